/// <summary>
/// Columns of the group table (ReportTables.drtGroups) that ReportGridForm reads, and its captions.
/// </summary>
internal static class UserPrintColumns
{
    /// <summary>The group's display name (ReportGenerator.ResolveGroupNames).</summary>
    public static readonly string drtGroupName = StringTable.to(-954638807);

    /// <summary>Header of the name column.</summary>
    public const string drtFullname = "drtFullname";

    /// <summary>The group key (ReportGenerator.GetGroupKey).</summary>
    public static readonly string drtGroupKey = StringTable.to(-954627723);

    /// <summary>Sort expression that puts the largest all-time total first.</summary>
    public static readonly string drtGroupsSort = PrintCountColumns.drtTotal + " DESC";
}
