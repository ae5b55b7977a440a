/// <summary>
/// How the price export chooses a customer's list price among the candidate prices of an item
/// (ReportPresenter.ComputePrices): the first found, the lowest group price, the lowest including the
/// base price, or the highest.
/// </summary>
internal enum SummaryMode
{
	First,
	Lowest,
	LowestWithBase,
	Highest
}
