/// <summary>
/// Table names of the grid report's DataSet (ReportGenerator.InitializeData) that ReportGridForm shows.
/// </summary>
internal static class ReportTables
{
    /// <summary>The group table: one row per group with its totals.</summary>
    public static readonly string drtGroups = StringTable.to(-954627720);
}
