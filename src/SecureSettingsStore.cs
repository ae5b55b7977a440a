/*
 * Keeps string settings in an in-memory DataTable and persists them as an encrypted XML file under
 * the common application data folder. The constructor fixes the file path and builds the table's
 * four columns; Load fills the table from the file and Save writes it back, while TryGetValue and
 * SetValue look up or change rows by key. The XML is encrypted with TripleDES using a key derived
 * from a fixed passphrase, then Base64-encoded into the file. Failures do not throw; the methods
 * return false and leave the exception message in LastError.
 */
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

sealed class SecureSettingsStore
{
    #region private
    /// <summary>
    /// Static and shared by every instance, so all stores derive the same key and can read each
    /// other's files.
    /// </summary>
    private static string mvarPassPhrase = StringTable.Get(-954644911);

    /// <summary>
    /// Holds the message of the latest failure; it is set only in catch blocks and never cleared,
    /// so it may describe an earlier call after a later success.
    /// </summary>
    private string mvarLastError;
    private DataTable mvarTable;
    private string mvarFilePath;
    #endregion private

    /// <summary>
    /// The path and columns are set here, so Load and Save work right after construction without
    /// further setup.
    /// </summary>
    public SecureSettingsStore()
    {
        FilePath(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + StringTable.Get(-954644949));
        CreateTable();
    }

    public string LastError()
    {
        return mvarLastError;
    }

    private void LastError(string value)
    {
        mvarLastError = value;
    }

    public DataTable Table()
    {
        return mvarTable;
    }

    public void Table(DataTable value)
    {
        mvarTable = value;
    }

    public string FilePath()
    {
        return mvarFilePath;
    }

    public void FilePath(string value)
    {
        mvarFilePath = value;
    }

    /// <summary>
    /// Returns true with an empty table when the file does not exist, which lets a first run
    /// proceed; false means reading, decrypting or parsing failed.
    /// </summary>
    public bool Load()
    {
        bool functionReturnValue = false;

        if (!File.Exists(FilePath()))
        {
            functionReturnValue = true;
            return functionReturnValue;
        }

        string xmlText = string.Empty;
        // ReadEncrypted has already recorded the reason in LastError.
        if (!ReadEncrypted(FilePath(), out xmlText))
            return functionReturnValue;

        try
        {
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            // With DTDs prohibited and no resolver, a document containing a DTD throws here and
            // ends in the catch, making Load return false.
            readerSettings.DtdProcessing = DtdProcessing.Prohibit;
            readerSettings.XmlResolver = null;

            using (StringReader textReader = new StringReader(xmlText))
            using (XmlReader xmlReader = XmlReader.Create(textReader, readerSettings))
            {
                // ReadXml reads into the table built by CreateTable; the schema written by Save
                // accompanies the data in the file.
                Table().ReadXml(xmlReader);
                functionReturnValue = true;
            }
        }
        catch (Exception theException)
        {
            LastError(theException.Message);
        }

        return functionReturnValue;
    }

    /// <summary>
    /// Serializes the table, encrypts it and overwrites the file; returns false with LastError set
    /// when either step fails.
    /// </summary>
    public bool Save()
    {
        bool functionReturnValue = false;

        using (StringWriter xmlWriter = new StringWriter())
        {
            try
            {
                // WriteSchema puts the column definitions, including the Guid type, into the XML
                // along with the rows.
                Table().WriteXml(xmlWriter, XmlWriteMode.WriteSchema);
            }
            catch (Exception theException)
            {
                LastError(theException.Message);
                return functionReturnValue;
            }

            if (!WriteEncrypted(FilePath(), xmlWriter.ToString()))
                return functionReturnValue;
        }

        functionReturnValue = true;
        return functionReturnValue;
    }

    /// <summary>
    /// Returns false and an empty string when the key is absent, so callers can tell a missing key
    /// from a stored empty value.
    /// </summary>
    public bool TryGetValue(string key, out string value)
    {
        bool functionReturnValue = false;

        value = string.Empty;

        DataRow settingRow = FindRow(key);
        if (settingRow != null)
        {
            value = settingRow[StringTable.Get(-954644865)].ToString();
            functionReturnValue = true;
        }

        return functionReturnValue;
    }

    /// <summary>
    /// Inserts a row for a new key or updates the value of an existing one; the change stays in
    /// memory until Save is called.
    /// </summary>
    public void SetValue(string key, string value)
    {
        DataRow settingRow = FindRow(key);

        if (settingRow == null)
        {
            settingRow = Table().NewRow();
            // Each new row gets a fresh Guid; the fourth column is set to an empty string.
            settingRow[StringTable.Get(-954638713)] = Guid.NewGuid();
            settingRow[StringTable.Get(-954644850)] = key;
            settingRow[StringTable.Get(-954644865)] = value;
            settingRow[StringTable.Get(-954644838)] = string.Empty;
            Table().Rows.Add(settingRow);
            return;
        }

        // For an existing key only the value column changes, and AcceptChanges marks the row as
        // unchanged.
        settingRow.BeginEdit();
        settingRow[StringTable.Get(-954644865)] = value;
        settingRow.AcceptChanges();
    }

    /// <summary>
    /// Linear scan with case-sensitive ordinal string comparison; the first matching row wins if a
    /// loaded file holds duplicate keys, and null means none matched.
    /// </summary>
    private DataRow FindRow(string key)
    {
        foreach (DataRow settingRow in Table().Rows)
        {
            if (settingRow[StringTable.Get(-954644850)].ToString() == key)
                return settingRow;
        }

        return null;
    }

    /// <summary>
    /// Reverses Encrypt: Base64 decode, then TripleDES decrypt, then UTF-8 decode; bad Base64 or a
    /// wrong key throws into the catch, leaving plainText null and returning false.
    /// </summary>
    private bool Decrypt(string encryptedText, out string plainText)
    {
        bool functionReturnValue = false;

        plainText = null;

        try
        {
            // FromBase64String ignores whitespace, so the trailing newline WriteEncrypted adds
            // does not break decoding.
            byte[] encryptedBytes = Convert.FromBase64String(encryptedText);

            // MD5 yields 16 bytes, a length TripleDES accepts as a key; no IV is set because ECB
            // mode does not use one.
            byte[] keyBytes = new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(mvarPassPhrase));

            TripleDESCryptoServiceProvider tripleDes = new TripleDESCryptoServiceProvider();
            tripleDes.Key = keyBytes;
            tripleDes.Mode = CipherMode.ECB;

            plainText = Encoding.UTF8.GetString(tripleDes.CreateDecryptor().TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length));
            functionReturnValue = true;
        }
        catch (Exception theException)
        {
            LastError(theException.Message);
        }

        return functionReturnValue;
    }

    /// <summary>
    /// Mirror of Decrypt with the same key derivation and mode, producing Base64 text; both must
    /// change together or saved files stop loading.
    /// </summary>
    private bool Encrypt(string plainText, out string encryptedText)
    {
        bool functionReturnValue = false;

        encryptedText = null;

        try
        {
            byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);

            byte[] keyBytes = new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(mvarPassPhrase));

            TripleDESCryptoServiceProvider tripleDes = new TripleDESCryptoServiceProvider();
            tripleDes.Key = keyBytes;
            tripleDes.Mode = CipherMode.ECB;

            encryptedText = Convert.ToBase64String(tripleDes.CreateEncryptor().TransformFinalBlock(plainBytes, 0, plainBytes.Length));
            functionReturnValue = true;
        }
        catch (Exception theException)
        {
            LastError(theException.Message);
        }

        return functionReturnValue;
    }

    /// <summary>
    /// Returns true only when encryption succeeded and the text was written; an exception closes
    /// the stream and records its message.
    /// </summary>
    private bool WriteEncrypted(string fileName, string plainText)
    {
        bool functionReturnValue = false;

        Encoding fileEncoding = Encoding.UTF8;
        FileStream fileStream = null;

        try
        {
            // FileMode.Create creates the file or truncates an existing one.
            fileStream = new FileStream(fileName, FileMode.Create);
            TextWriter swFile = new StreamWriter(fileStream, fileEncoding);

            string encryptedText;
            if (Encrypt(plainText, out encryptedText))
            {
                // The whole encrypted payload is one line followed by a newline.
                swFile.WriteLine(encryptedText);
                functionReturnValue = true;
            }

            swFile.Close();
            fileStream.Close();
        }
        catch (Exception theException)
        {
            functionReturnValue = false;
            if (fileStream != null)
            {
                fileStream.Close();
            }
            LastError(theException.Message);
        }

        return functionReturnValue;
    }

    /// <summary>
    /// Reads the entire file as UTF-8 text and passes it to Decrypt; the result is Decrypt's, or
    /// false if opening or reading throws.
    /// </summary>
    private bool ReadEncrypted(string fileName, out string plainText)
    {
        bool functionReturnValue = false;

        plainText = string.Empty;

        Stream fileStream = null;
        Encoding fileEncoding = Encoding.UTF8;

        try
        {
            fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            TextReader srFile = new StreamReader(fileStream, fileEncoding);

            string encryptedText = srFile.ReadToEnd();
            fileStream.Close();

            functionReturnValue = Decrypt(encryptedText, out plainText);
        }
        catch (Exception theException)
        {
            if (fileStream != null)
            {
                fileStream.Close();
            }
            LastError(theException.Message);
        }

        return functionReturnValue;
    }

    /// <summary>
    /// Column order and types here must match what TryGetValue, SetValue and FindRow index by name,
    /// and what Load reads back.
    /// </summary>
    private void CreateTable()
    {
        Table(new DataTable(StringTable.Get(-954644842)));

        Table().Columns.Add(StringTable.Get(-954638713), typeof(Guid));
        Table().Columns.Add(StringTable.Get(-954644850), typeof(string));
        Table().Columns.Add(StringTable.Get(-954644865), typeof(string));
        Table().Columns.Add(StringTable.Get(-954644838), typeof(string));
    }
}
