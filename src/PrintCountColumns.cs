/// <summary>
/// The total columns of the group table, in the order ReportGenerator.InitializeData sets their period labels.
/// </summary>
internal static class PrintCountColumns
{
    /// <summary>All-time total.</summary>
    public static readonly string drtTotal = StringTable.to(-954627265);

    /// <summary>Current month.</summary>
    public static readonly string drtCurrentMonth = StringTable.to(-954627258);

    /// <summary>Previous month.</summary>
    public static readonly string drtPreviousMonth = StringTable.to(-954627243);

    /// <summary>Current year.</summary>
    public static readonly string drtCurrentYear = StringTable.to(-954627208);

    /// <summary>Previous year.</summary>
    public static readonly string drtPreviousYear = StringTable.to(-954627185);
}
