/// <summary>
/// The report period: a custom date range or a preset whose dates ReportOptions.ComputePeriodDate
/// works out from today. Saved as an int; the saved default 1 is LastTwoYears.
/// </summary>
internal enum DisplayFormat
{
	Custom,
	LastTwoYears,
	CurrentYear,
	PreviousYear,
	CurrentMonth,
	PreviousMonth
}
