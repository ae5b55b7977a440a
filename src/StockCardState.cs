/// <summary>
/// The state that an item's stock card reports (FileSystemPaths.GridExporter.GetCardState(card)); the price export
/// leaves out the items of blocked cards.
/// </summary>
internal enum StockCardState
{
	Active,
	Blocked
}
