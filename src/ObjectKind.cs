/// <summary>
/// The document modules of the grid report. Written as an int into the same module column as
/// ModuleKind and read back from it, so each value is the matching ModuleKind's: issued invoices,
/// received invoices, stock documents.
/// </summary>
internal enum ObjectKind
{
	Debit = 0,
	Credit = 1,
	Simulation = 4
}
