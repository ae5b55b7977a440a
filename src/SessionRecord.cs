/// <summary>
/// Which documents the grid report loads; saved as an int and set from a combo box index:
/// 0 loads the debit and/or simulation documents, 1 the credit documents.
/// </summary>
internal enum SessionRecord
{
	Debit = 0,
	Credit = 1
}
