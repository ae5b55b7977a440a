/// <summary>
/// Kind of a document within its module; stored as an int in the report tables. The stock kinds
/// keep the numbers that the module filter uses: 4 receipt, 5 issued delivery note, 6 received
/// delivery note.
/// </summary>
internal enum CounterpartyRef
{
	Normal = 0,
	CreditNote = 1,
	Advance = 2,
	None = 3,
	Receipt = 4,
	IssuedDeliveryNote = 5,
	ReceivedDeliveryNote = 6,
	IssueSlip = 7,
	ReceiptSlip = 8,
	TransferSlip = 9
}
