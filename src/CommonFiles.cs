/// <summary>
/// Files that ship with the program in the shell's template folder (AppContext.GetTemplatePath()).
/// </summary>
internal static class CommonFiles
{
    /// <summary>The workbook that ReportGridForm copies and fills with the grid.</summary>
    public const string Comm_ReportGridWorkbook = "ReportGrid.xlsx";
}
