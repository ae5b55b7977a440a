/// <summary>
/// Which documents the report loads (ReportOptions.Level): Default adds no company condition; the
/// others take those with the selected company's id, those with its user name, or those whose company
/// name contains the filter text. Saved as an int (default 0); the options dialog's three radio
/// buttons set the first three values in this order.
/// </summary>
internal enum DataSourceKind
{
	Default,
	ById,
	ByUser,
	ByText
}
