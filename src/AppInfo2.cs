/*
 * Works out an application's version and its configuration folder from the folder it was started
 * in. The constructor stores that folder with a trailing separator; LoadVersionInfo reads a file's
 * version information from it, then takes the configuration folder from a settings file there or,
 * failing that, from a default whose place depends on the major version. ConfigDirectory,
 * ProductVersion and VersionNumber stay unset until LoadVersionInfo has run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

internal sealed class AppInfo2
{
    private string _string_BasePath;
    private string _string_ConfigDirectory;
    private string _string_ProductVersion;
    private decimal _decimal_VersionNumber;

    [DllImport("shell32.dll")]
    private static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, uint dwFlags, [Out] StringBuilder pszPath);

    public AppInfo2(string stringEXEPath)
    {
        BasePath(WithTrailingSeparator(stringEXEPath));
    }

    public string BasePath()
    {
        return _string_BasePath;
    }

    private void BasePath(string stringData)
    {
        _string_BasePath = stringData;
    }

    public string ConfigDirectory()
    {
        return _string_ConfigDirectory;
    }

    private void ConfigDirectory(string stringData)
    {
        _string_ConfigDirectory = stringData;
    }

    public string ProductVersion()
    {
        return _string_ProductVersion;
    }

    private void ProductVersion(string stringData)
    {
        _string_ProductVersion = stringData;
    }

    public decimal VersionNumber()
    {
        return _decimal_VersionNumber;
    }

    private void VersionNumber(decimal decimalData)
    {
        _decimal_VersionNumber = decimalData;
    }

    public void LoadVersionInfo()
    {
        int intVersn;
        string stringResrcDb;
        try
        {
            var fileNfo = FileVersionInfo.GetVersionInfo(this.BasePath() + StringTable.to(-954646064));
            ProductVersion(fileNfo.ProductVersion);
            // The divisor string is padded with '0' to one character more than the minor part has
            // digits, so the minor part divided by it becomes the fraction added to the major
            // part.
            var divsr = Convert.ToDecimal(StringTable.to(-954641313).PadRight(fileNfo.ProductMinorPart.ToString().Length + 1, '0'));
            VersionNumber(fileNfo.ProductMajorPart + fileNfo.ProductMinorPart / divsr);
            intVersn = fileNfo.ProductMajorPart;
        }
        catch
        {
            // Any failure reading the version leaves the major part at 0, which selects the branch
            // for versions below 13.
            intVersn = 0;
        }

        stringResrcDb = string.Empty;
        if (intVersn >= 13)
            stringResrcDb = WithTrailingSeparator(DocumentsFolder()) + StringTable.to(-954646048);
        else stringResrcDb = this.BasePath() + StringTable.to(-954646523);

        string stringFileUpd = this.BasePath() + StringTable.to(-954646511);
        IniFile fleUpd;
        // The settings file wins only when it exists and gives a non-empty value; otherwise the
        // version-based default is used.
        if (File.Exists(stringFileUpd))
        {
            fleUpd = new IniFile(stringFileUpd);
            ConfigDirectory(fleUpd.GetItem(StringTable.to(-954646495), StringTable.to(-954646479), string.Empty));
        }

        if (string.IsNullOrEmpty(ConfigDirectory()))
            ConfigDirectory(stringResrcDb);
        ConfigDirectory(WithTrailingSeparator(ConfigDirectory()));
    }

    public string DocumentsFolder()
    {
        // 260 characters is the buffer size the call expects; its return code is not read, so
        // whatever the buffer holds afterwards is returned.
        var DirPath = new StringBuilder(260);
        SHGetFolderPath(System.IntPtr.Zero, 0x2e, System.IntPtr.Zero, 0, DirPath);
        return DirPath.ToString();
    }

    /// <summary>
    /// Adds the separator only when missing, so C:\App becomes C:\App\ while C:\App\ comes back
    /// unchanged.
    /// </summary>
    private string WithTrailingSeparator(string stringDir)
    {
        char chrValue = System.IO.Path.DirectorySeparatorChar;
        if (stringDir.EndsWith(chrValue.ToString()) == true)
        {
            return stringDir;
        }
        else
            return stringDir + System.IO.Path.DirectorySeparatorChar;
    }
}
