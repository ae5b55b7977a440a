/// <summary>
/// Opaque stand-in for the program's hidden string table, which is not part of these sources.
/// Every id gives the token "s" followed by the id's digits without the minus sign; no text is decoded.
/// </summary>
internal static class StringTable
{
	public static string Get(int id)
	{
		return "s" + ((long)id).ToString(System.Globalization.CultureInfo.InvariantCulture).TrimStart('-');
	}

	public static string to(int id)
	{
		return Get(id);
	}
}
