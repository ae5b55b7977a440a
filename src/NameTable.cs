/// <summary>
/// Holds one shared static map, null at start, from names to integer offsets.
/// </summary>
internal sealed class NameTable
{
    internal static System.Collections.Generic.Dictionary<string, int> NameOffsets;
}
