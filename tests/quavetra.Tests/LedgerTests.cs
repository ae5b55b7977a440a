using System;
using System.Data;
using System.IO;
using ClosedXML.Excel;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class LedgerTests
{
	/// <summary>
	/// Runs show (which opens a modal dialog of type T), hands the dialog to inspect once it is visible, then
	/// closes it.
	/// </summary>
	static void WithDialog<T>(Action show, Action<T> inspect) where T : Form
	{
		Exception failure = null;
		bool seen = false;
		Timer timer = new Timer();
		timer.Interval = 50;
		timer.Tick += delegate
		{
			T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
			if (dialog == null)
				return;
			timer.Stop();
			seen = true;
			try { inspect(dialog); }
			catch (Exception e) { failure = e; }
			dialog.DialogResult = DialogResult.Cancel;
		};
		timer.Start();
		show();
		timer.Stop();
		Assert.True(seen);
		if (failure != null)
			throw failure;
	}

	static void AddDetail(SalesLedger ledger, string key, decimal value)
	{
		DataRow row = ledger.Details().NewRow();
		row[StringTable.to(-954638713)] = Guid.NewGuid();
		row[StringTable.to(-954627723)] = key;
		foreach (int column in new[] { -954614137, -954614124, -954614107, -954614071, -954614055, -954614039 })
			row[StringTable.to(column)] = value;
		row[StringTable.to(-954637327)] = false;
		ledger.Details().Rows.Add(row);
	}

	[Fact]
	public void DetailLedgerShowsItsRowsWithATotalsRowInTheViewer()
	{
		using (AppContext shell = new AppContext(new string[0]))
		{
			SalesLedger ledger = new SalesLedger(shell, DisplayMode.Detail);
			Assert.Null(ledger.Summary());
			AddDetail(ledger, "a", 1.5m);
			AddDetail(ledger, "b", 2m);

			WithDialog<DataExplorerForm>(() => ledger.ShowEntryDialog(), viewer =>
			{
				DataGridView detailGrid = viewer.Controls.OfType<SuppressibleTabControl>().Single().TabPages[1].Controls.OfType<DataGridView>().Single();
				Assert.Equal(3, detailGrid.Rows.Count);
			});

			// Opened again, the viewer shows the same rows with one totals row.
			WithDialog<DataExplorerForm>(() => ledger.ShowEntryDialog(), viewer => { });
			Assert.Equal(3, ledger.Details().Rows.Count);
			DataRow totals = ledger.Details().Rows[2];
			Assert.True((bool)totals[StringTable.to(-954637327)]);
			Assert.Equal(3.5m, totals[StringTable.to(-954614039)]);
			Assert.Equal(StringTable.to(-954654766), totals[StringTable.to(-954638807)]);
		}
	}

	[Fact]
	public void ResourcesLedgerGetsNoTotalsRowAndSummaryLedgerNoDetails()
	{
		using (AppContext shell = new AppContext(new string[0]))
		{
			SalesLedger resources = new SalesLedger(shell, DisplayMode.Resources);
			AddDetail(resources, string.Empty, 4m);
			WithDialog<DataExplorerForm>(() => resources.ShowEntryDialog(), viewer => { });
			Assert.Equal(1, resources.Details().Rows.Count);

			SalesLedger summary = new SalesLedger(shell, DisplayMode.Summary);
			Assert.Null(summary.Details());
			Assert.Equal(7, summary.Summary().Columns.Count);
			// The summary key filter is a hidden format (SalesLedger.cs:80): the token is no filter expression.
			Assert.Throws<EvaluateException>(() => summary.AccumulateSummary("x", 1m, 1m, 1m, 1m));
		}
	}

	/// <summary>
	/// Answers the save dialog that the export opens with the given file.
	/// </summary>
	static void SaveAs(string file)
	{
		Timer timer = new Timer();
		timer.Interval = 50;
		timer.Tick += delegate
		{
			Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.AcceptButton != null && f.GetType().FullName.StartsWith("System.Windows.Forms."));
			if (dialog == null)
				return;
			timer.Stop();
			ComboBox name = All(dialog).OfType<ComboBox>().First(c => c.Text == StringTable.Get(-954621648));
			name.Text = file;
			dialog.AcceptButton.PerformClick();
		};
		timer.Start();
	}

	static System.Collections.Generic.IEnumerable<Control> All(Control parent)
	{
		foreach (Control child in parent.Controls)
		{
			yield return child;
			foreach (Control inner in All(child))
				yield return inner;
		}
	}

	[Fact]
	public void ExportWritesTheShownTableToTheChosenFile()
	{
		string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
		try
		{
			using (AppContext shell = new AppContext(new string[0]))
			{
				SalesLedger ledger = new SalesLedger(shell, DisplayMode.DetailByItem);
				AddDetail(ledger, "k1", 2.25m);
				WithDialog<DataExplorerForm>(() => ledger.ShowEntryDialog(), viewer =>
				{
					SaveAs(file);
					viewer.Controls.OfType<ToolStrip>().Single().Items[1].PerformClick();
				});
			}
			using (XLWorkbook book = new XLWorkbook(file))
			{
				IXLWorksheet sheet = book.Worksheet(StringTable.to(-954621683));
				Assert.Equal(StringTable.to(-954627723), sheet.Cell(1, 3).GetString());
				Assert.Equal("k1", sheet.Cell(2, 3).GetString());
				Assert.Equal(2.25, sheet.Cell(3, 4).GetDouble());
			}

			// The customer report exports with an empty template name when no section matches; a name
			// typed without extension gets the workbook's.
			File.Delete(file);
			DataSet header = new DataSet();
			header.Tables.Add("t").Columns.Add("c");
			using (AppContext shell = new AppContext(new string[0]))
			{
				SaveAs(Path.ChangeExtension(file, null));
				Assert.True(new ReportExporter(shell, header).SaveReport(string.Empty, StringTable.Get(-954621648)));
			}
			Assert.True(File.Exists(file));
		}
		finally
		{
			File.Delete(file);
		}
	}

	[Fact]
	public void DocumentPickerOpensTheChosenDocumentInTheViewer()
	{
		string data = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
		File.WriteAllText(data, "<NewDataSet><Years><Year>2024</Year><Ext>24</Ext></Years><Connection><AgendaKey>1.0</AgendaKey></Connection></NewDataSet>");
		try
		{
			using (AppContext shell = new AppContext(new[] { data }))
			{
				DataTable rows = new DataTable();
				rows.Columns.Add("f_GUID", typeof(int));
				rows.Columns.Add("f_NUMDOC", typeof(string));
				rows.Columns.Add("f_GUIDORG", typeof(int));
				// The sum column holds a money amount, as its two-decimal display format shows.
				rows.Columns.Add("f_SUMM", typeof(decimal));
				rows.Rows.Add((int)ModuleKind.SkladoveDoklady, "24", (int)CounterpartyRef.ReceiptSlip, 42m);
				RowImporter importer = new RowImporter(shell, rows);
				// The rows it picks are chosen by a hidden filter (RowImporter.cs:62).
				Assert.Throws<EvaluateException>(() => importer.CopyRows());

				importer.ImportedRows(rows);
				using (DocumentPickerForm picker = new DocumentPickerForm())
				{
					picker.SetContext(importer);
					picker.Show();
					Application.DoEvents();
					ToolStrip menu = (ToolStrip)picker.Controls["toolStripMenu"];
					menu.Items["toolStripButtonOpen"].PerformClick();
				}
				Form viewer = Application.OpenForms.Cast<Form>().Single(f => f.Name == "lcs3view");
				Assert.Equal("ReceiptSlips\r\n42\r\n2024", viewer.Controls["record"].Text);
				viewer.Close();
			}
		}
		finally
		{
			File.Delete(data);
		}
	}

	[Fact]
	public void BalancesSumEachCodesAmountsIntoOneShownRow()
	{
		using (AppContext shell = new AppContext(new string[0]))
		{
			ReportPresenter presenter = new ReportPresenter(shell, new ReportOptions(shell));
			DataTable evidence = presenter.Data().Tables.Add("Evidence");
			foreach (string column in new[] { "Kod", "NazevSeznamu", "Nazev", "Nazev2", "F1", "F2", "F3" })
				evidence.Columns.Add(column, column == "Kod" ? typeof(int) : typeof(string));
			for (int p = 1; p <= 6; p++)
				evidence.Columns.Add("P" + p, typeof(decimal));
			evidence.Rows.Add(5, "a", "n", "n2", "f", "f", "f", 10m, 1m, 1m, 1m, 1m, 1m);
			evidence.Rows.Add(7, "b", "n", "n2", "f", "f", "f", 3m, 1m, 1m, 1m, 1m, 1m);
			evidence.Rows.Add(5, "a", "n", "n2", "f", "f", "f", 2.5m, 1m, 1m, 1m, 1m, 4m);

			BalanceAggregator balances = new BalanceAggregator(shell, ReportMode.None, presenter);
			WithDialog<FormEditDocuments>(() => balances.ShowDialogAndCommit(), shown =>
				Assert.Equal(2, shown.Controls.OfType<DataGridView>().Single().Rows.Count));

			DataRow five = balances.GetSummaryTable().Select("Kod = 5").Single();
			Assert.Equal(12.5m, five["P1"]);
			Assert.Equal(5m, five["P6"]);
		}
	}
}
