/// <summary>
/// The filter under which BalanceAggregator sums the records; it aggregates only under None.
/// </summary>
internal enum ReportMode
{
	None
}
