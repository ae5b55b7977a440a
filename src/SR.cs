using System.Resources;

/// <summary>
/// The options dialog's resource strings: GetString reads the text kept under a key in SR.resx.
/// </summary>
internal static class SR
{
    internal const string DarVal_ParamsForm_DescHFSPlus = "DarVal_ParamsForm_DescHFSPlus";
    internal const string DarVal_ParamsForm_DescUFS = "DarVal_ParamsForm_DescUFS";

    static ResourceManager resources;

    internal static string GetString(string name)
    {
        if (resources == null)
            resources = new ResourceManager(typeof(SR));
        return resources.GetString(name);
    }
}
