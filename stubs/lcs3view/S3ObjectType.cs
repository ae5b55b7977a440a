// Stands in for lcs3view.S3ObjectType, the kinds of record that the accounting system's record viewer
// (lcs3view) can open. Members as the program names them.
namespace lcs3view
{
	public enum S3ObjectType
	{
		Model,
		Projects,
		Organizations,
		Activities,
		InvoicesIssued,
		InvoicesReceived,
		OtherReceivables,
		OtherPayables,
		IssueSlips,
		ReceiptSlips,
		TransferSlips,
		OrdersReceived,
		OrdersIssued,
		nsstSearchRow,
		nsstRessavesRow,
		nsstExitRow
	}
}
