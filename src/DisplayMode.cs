/// <summary>
/// What a SalesLedger accumulates and DataExplorerForm shows: the summary table, or the detail table
/// (with a totals row in the two detail modes).
/// </summary>
internal enum DisplayMode
{
	Summary,
	Detail,
	DetailByItem,
	Resources
}
