/// <summary>
/// The total columns of the group table, in the order ReportGenerator.InitializeData sets their period labels.
/// </summary>
internal static class PrintCountColumns
{
    /// <summary>All-time total.</summary>
    public static readonly string drtManazelCount = StringTable.to(-954627265);

    /// <summary>Current month.</summary>
    public static readonly string drtPrintCountCost = StringTable.to(-954627258);

    /// <summary>Previous month.</summary>
    public static readonly string drtCopyCountCost = StringTable.to(-954627243);

    /// <summary>Current year.</summary>
    public static readonly string drtTranPrintCountCost = StringTable.to(-954627208);

    /// <summary>Previous year.</summary>
    public static readonly string drtPrintCountLoseCost = StringTable.to(-954627185);
}
