internal enum ReportData
{
	Cash = 0,
	Card = 1
}
