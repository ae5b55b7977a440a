/// <summary>
/// The state that an item's stock card reports (FileSystemPaths.GridExporter.ajs(card)); the price export
/// leaves out the items of blocked cards.
/// </summary>
internal enum bq
{
	Active,
	Blocked
}
