/// <summary>
/// Status texts of ReportGridForm.
/// </summary>
internal static class InfoMessages
{
    /// <summary>Shown instead of the grid when the group table has no rows.</summary>
    public const string goInfoTableDataMissing = "goInfoTableDataMissing";
}
