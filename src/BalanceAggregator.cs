using System;
using System.Data;

/// <summary>
/// Sums amounts P1 to P6 per record code Kod from the Evidence table into one summary row per code.
/// For example, two rows with Kod 5 and P1 of 10 and 2.5 give one row with P1 = 12.5.
/// </summary>
internal sealed class BalanceAggregator
{
	private AppContext _ledger;
	private ReportMode _filter;
	private ReportPresenter _dataSource;
	private DataTable _summaryTable;
	public BalanceAggregator(AppContext ledger, ReportMode filter, ReportPresenter dataSource)
	{
		this.SetLedger(ledger);
		this.SetFilter(filter);
		this.SetDataSource(dataSource);
		this.CreateSummaryTable();
	}
	public AppContext GetLedger()
	{
		return _ledger;
	}
	public void SetLedger(AppContext ledger)
	{
		_ledger = ledger;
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
	public bool ShowDialogAndCommit()
	{
		bool GetOpenModuleDocument = false;
		// With any filter other than None nothing is aggregated and the dialog is not shown, so
		// the method returns false.
		if (this.AggregateIfUnfiltered())
		{
			using (FormEditDocuments FormEditDocuments = new FormEditDocuments())
			{
				FormEditDocuments.SetBalanceAggregator(this);
				if (FormEditDocuments.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					GetOpenModuleDocument = true;
				}
			}
		}
		return GetOpenModuleDocument;
	}
	public bool AggregateIfUnfiltered()
	{
		bool Prepare = false;
		ReportMode mode = this.GetFilter();
		if (mode == ReportMode.None)
		{
			Prepare = this.Aggregate();
		}
		return Prepare;
	}
	private bool Aggregate()
	{
		foreach (DataRow Row in this.GetDataSource().Data().Tables["Evidence"].Rows)
		{
			DataRow FskRow;
			// Looks up an existing summary row for this code. Codes are unique in the summary
			// table, so at most the first match is used.
			DataRow[] FskRows = this.GetSummaryTable().Select(string.Format(
				@"Kod = '{0}'",
				Row["Kod"].ToString()));
			if (FskRows.Length == 0)
			{
				// A new row starts every sum at 0, so the addition below works the same for first
				// and later rows of a code.
				FskRow = this.GetSummaryTable().NewRow();
				FskRow["IdPro"] = Guid.NewGuid();
				FskRow["Kod"] = Row["Kod"];
				FskRow["NazevSeznamu"] = Row["NazevSeznamu"];
				FskRow["Nazev"] = Row["Nazev"];
				FskRow["Nazev2"] = Row["Nazev2"];
				FskRow["F1"] = Row["F1"];
				FskRow["F2"] = Row["F2"];
				FskRow["F3"] = Row["F3"];
				FskRow["P1"] = 0;
				FskRow["P2"] = 0;
				FskRow["P3"] = 0;
				FskRow["P4"] = 0;
				FskRow["P5"] = 0;
				FskRow["P6"] = 0;
				this.GetSummaryTable().Rows.Add(FskRow);
			}
			else
			{
				FskRow = FskRows[0];
			}
			FskRow.BeginEdit();
			// The casts require non-null decimal values in the source P columns. A DBNull value
			// there throws.
			FskRow["P1"] = (decimal)FskRow["P1"] + (decimal)Row["P1"];
			FskRow["P2"] = (decimal)FskRow["P2"] + (decimal)Row["P2"];
			FskRow["P3"] = (decimal)FskRow["P3"] + (decimal)Row["P3"];
			FskRow["P4"] = (decimal)FskRow["P4"] + (decimal)Row["P4"];
			FskRow["P5"] = (decimal)FskRow["P5"] + (decimal)Row["P5"];
			FskRow["P6"] = (decimal)FskRow["P6"] + (decimal)Row["P6"];
			// Accepting changes leaves each summary row Unchanged, so the table reports no pending
			// edits.
			FskRow.AcceptChanges();
		}
		return true;
	}
	/// <summary>
	/// Priprava dat
	/// </summary>
	private void CreateSummaryTable()
	{
		ReportMode mode = this.GetFilter();
		// The summary table is created only for filter None. Otherwise it stays null, which is why
		// Aggregate is reached only through AggregateIfUnfiltered.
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
