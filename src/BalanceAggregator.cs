/*
 * Sums the Evidence rows of a presenter's data set into one summary row per Kod, then opens an
 * edit dialog over that summary. The constructor stores the context, mode and presenter and builds
 * the empty summary table, but only when the mode is ReportMode.None; in any other mode the
 * summary table stays null. ShowDialogAndCommit runs the aggregation first and opens
 * FormEditDocuments with this instance only if aggregation ran, so the dialog only sees a built
 * table.
 */
using System;
using System.Data;

internal sealed class BalanceAggregator
{
	private AppContext _context;
	private ReportMode _filter;
	private ReportPresenter _dataSource;
	private DataTable _summaryTable;
	public BalanceAggregator(AppContext context, ReportMode filter, ReportPresenter dataSource)
	{
		this.SetContext(context);
		this.SetFilter(filter);
		this.SetDataSource(dataSource);
		// Runs after SetFilter because it reads the filter to decide whether to build the table at
		// all.
		this.CreateSummaryTable();
	}
	public AppContext GetContext()
	{
		return _context;
	}
	public void SetContext(AppContext context)
	{
		_context = context;
	}
	public ReportMode GetFilter()
	{
		return _filter;
	}
	public void SetFilter(ReportMode filter)
	{
		_filter = filter;
	}
	public ReportPresenter GetDataSource()
	{
		return _dataSource;
	}
	public void SetDataSource(ReportPresenter dataSource)
	{
		_dataSource = dataSource;
	}
	public DataTable GetSummaryTable()
	{
		return _summaryTable;
	}
	public void SetSummaryTable(DataTable summaryTable)
	{
		_summaryTable = summaryTable;
	}
	/// <summary>
	/// Returns true only when the mode is None and the user closes the dialog with OK; the using
	/// block disposes the form either way.
	/// </summary>
	public bool ShowDialogAndCommit()
	{
		bool result = false;
		if (this.AggregateIfUnfiltered())
		{
			using (FormEditDocuments form = new FormEditDocuments())
			{
				form.SetBalanceAggregator(this);
				if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					result = true;
				}
			}
		}
		return result;
	}
	/// <summary>
	/// Other modes skip aggregation and return false, which also stops ShowDialogAndCommit from
	/// opening the dialog. Each call adds the Evidence totals onto the existing summary rows again,
	/// so calling it twice doubles every sum.
	/// </summary>
	public bool AggregateIfUnfiltered()
	{
		bool aggregated = false;
		ReportMode mode = this.GetFilter();
		if (mode == ReportMode.None)
		{
			aggregated = this.Aggregate();
		}
		return aggregated;
	}
	private bool Aggregate()
	{
		// Groups by Kod: two Evidence rows with Kod 5 and P1 values of 10 and 2.5 give one summary
		// row with P1 of 12.5.
		foreach (DataRow Row in this.GetDataSource().Data().Tables["Evidence"].Rows)
		{
			DataRow summaryRow;
			DataRow[] summaryRows = this.GetSummaryTable().Select(string.Format(
				@"Kod = '{0}'",
				Row["Kod"].ToString()));
			// The first Evidence row seen for a Kod creates the summary row. Its descriptive
			// columns are copied from that row, and P1 to P6 start at zero so the same addition
			// below works for new and existing rows.
			if (summaryRows.Length == 0)
			{
				summaryRow = this.GetSummaryTable().NewRow();
				summaryRow["IdPro"] = Guid.NewGuid();
				summaryRow["Kod"] = Row["Kod"];
				summaryRow["NazevSeznamu"] = Row["NazevSeznamu"];
				summaryRow["Nazev"] = Row["Nazev"];
				summaryRow["Nazev2"] = Row["Nazev2"];
				summaryRow["F1"] = Row["F1"];
				summaryRow["F2"] = Row["F2"];
				summaryRow["F3"] = Row["F3"];
				summaryRow["P1"] = 0;
				summaryRow["P2"] = 0;
				summaryRow["P3"] = 0;
				summaryRow["P4"] = 0;
				summaryRow["P5"] = 0;
				summaryRow["P6"] = 0;
				this.GetSummaryTable().Rows.Add(summaryRow);
			}
			else
			{
				summaryRow = summaryRows[0];
			}
			summaryRow.BeginEdit();
			// The Evidence P columns must hold decimal values. A DBNull or another type makes the
			// cast throw, which stops the loop midway and leaves partial sums in the table.
			summaryRow["P1"] = (decimal)summaryRow["P1"] + (decimal)Row["P1"];
			summaryRow["P2"] = (decimal)summaryRow["P2"] + (decimal)Row["P2"];
			summaryRow["P3"] = (decimal)summaryRow["P3"] + (decimal)Row["P3"];
			summaryRow["P4"] = (decimal)summaryRow["P4"] + (decimal)Row["P4"];
			summaryRow["P5"] = (decimal)summaryRow["P5"] + (decimal)Row["P5"];
			summaryRow["P6"] = (decimal)summaryRow["P6"] + (decimal)Row["P6"];
			// Commits the edit and marks the row unchanged, so the summary table carries no
			// pending changes into the dialog.
			summaryRow.AcceptChanges();
		}
		// Always returns true; an empty Evidence table leaves the summary empty but still counts
		// as aggregated.
		return true;
	}
	/// <summary>
	/// Priprava dat
	/// </summary>
	private void CreateSummaryTable()
	{
		ReportMode mode = this.GetFilter();
		if (mode != ReportMode.None)
		{
			return;
		}
		this.SetSummaryTable(new DataTable("DocumentsData"));
		this.GetSummaryTable().Columns.Add("IdPro", typeof(Guid));
		this.GetSummaryTable().Columns.Add("Kod", typeof(int));
		this.GetSummaryTable().Columns.Add("NazevSeznamu", typeof(string));
		this.GetSummaryTable().Columns.Add("Nazev", typeof(string));
		this.GetSummaryTable().Columns.Add("Nazev2", typeof(string));
		this.GetSummaryTable().Columns.Add("F1", typeof(string));
		this.GetSummaryTable().Columns.Add("F2", typeof(string));
		this.GetSummaryTable().Columns.Add("F3", typeof(string));
		this.GetSummaryTable().Columns.Add("P1", typeof(decimal));
		this.GetSummaryTable().Columns.Add("P2", typeof(decimal));
		this.GetSummaryTable().Columns.Add("P3", typeof(decimal));
		this.GetSummaryTable().Columns.Add("P4", typeof(decimal));
		this.GetSummaryTable().Columns.Add("P5", typeof(decimal));
		this.GetSummaryTable().Columns.Add("P6", typeof(decimal));
	}
}
