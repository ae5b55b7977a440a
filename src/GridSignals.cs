/// <summary>
/// The grid's InterlockingSignal, the same key the program's other grids pass (ObjectBrowserForm, LookupForm).
/// </summary>
internal static class GridSignals
{
    public static readonly string ItemCount = StringTable.to(-954662279);
}
