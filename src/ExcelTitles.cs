/// <summary>
/// Titles that GridExporter.ExportGrid writes with the grid report.
/// </summary>
internal static class ExcelTitles
{
    public const string Comm_ExcelVerticalTitle = "Comm_ExcelVerticalTitle";

    public const string Comm_ExcelHorizontalTitle = "Comm_ExcelHorizontalTitle";
}
