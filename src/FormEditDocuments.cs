using System.Windows.Forms;

/// <summary>
/// Shows the summary table of a BalanceAggregator, one row per record code.
/// </summary>
internal sealed class FormEditDocuments : Form
{
	private BalanceAggregator aggregator;
	private readonly DataGridView summaryGrid = new DataGridView();

	public FormEditDocuments()
	{
		summaryGrid.Dock = DockStyle.Fill;
		summaryGrid.ReadOnly = true;
		summaryGrid.AllowUserToAddRows = false;
		summaryGrid.AllowUserToDeleteRows = false;
		summaryGrid.RowHeadersVisible = false;
		Controls.Add(summaryGrid);
		Load += (sender, e) => summaryGrid.DataSource = aggregator.GetSummaryTable();
	}

	public void SetBalanceAggregator(BalanceAggregator value)
	{
		aggregator = value;
	}
}
