using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

public class GridReportTests
{
	static string T(int id)
	{
		return StringTable.to(id);
	}

	// A data file with the current year, one issued invoice, the currencies the preferences list, and the
	// session's agenda name.
	static string DataFile()
	{
		int year = DateTime.Today.Year;
		string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
		File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?><NewDataSet>" +
			"<Connection><AgendaName>Test company</AgendaName></Connection>" +
			"<Years><Year>" + year + "</Year><Ext>" + year % 100 + "</Ext><Start>" + year + "-01-01</Start><End>" + year + "-12-31</End><Current>true</Current></Years>" +
			"<" + T(-954655430) + "><" + T(-954638352) + ">1</" + T(-954638352) + "></" + T(-954655430) + ">" +
			"<" + T(-954626804) + "><" + T(-954656411) + ">Page A</" + T(-954656411) + "></" + T(-954626804) + ">" +
			"<" + T(-954626804) + "><" + T(-954656411) + ">Page B</" + T(-954656411) + "></" + T(-954626804) + ">" +
			"</NewDataSet>");
		return file;
	}

	// The shell is created but not shown, so the licence screen does not run; the test makes the module.
	// The preferences are read first, as the shell does, then set for the case.
	static void WithReport(Action<PreferencesModel> setup, Action<AppContext, ReportGenerator> test)
	{
		AppContext shell = new AppContext(new[] { DataFile() });
		try
		{
			PreferencesModel preferences = new PreferencesModel(shell);
			Assert.True(preferences.LoadFromSession());
			preferences.SessionRecord(SessionRecord.Debit);
			preferences.GroupingMode(ModeKind.Standard);
			preferences.IsCompanyFiltered(false);
			preferences.IsCentreFiltered(false);
			preferences.IsContractFiltered(false);
			preferences.IsActivityFiltered(false);
			setup(preferences);
			test(shell, new ReportGenerator(shell, preferences));
		}
		finally
		{
			shell.Close();
		}
	}

	// Groups as the load leaves them: key 0 is the group whose name the report sets itself.
	static Guid AddGroup(ReportGenerator report, decimal total, decimal month, decimal priorMonth, decimal year, decimal priorYear)
	{
		DataRow group = report.Data().Tables[ReportTables.drtGroups].NewRow();
		Guid id = Guid.NewGuid();
		group[T(-954638713)] = id;
		group[UserPrintColumns.drtGroupKey] = "0";
		group[PrintCountColumns.drtTotal] = total;
		group[PrintCountColumns.drtCurrentMonth] = month;
		group[PrintCountColumns.drtPreviousMonth] = priorMonth;
		group[PrintCountColumns.drtCurrentYear] = year;
		group[PrintCountColumns.drtPreviousYear] = priorYear;
		report.Data().Tables[ReportTables.drtGroups].Rows.Add(group);
		return id;
	}

	static ReportGridForm GridForm(AppContext shell)
	{
		return shell.GetMainPanel().Controls.OfType<ReportGridForm>().Single();
	}

	static Control Find(Control form, string name)
	{
		return form.Controls.Find(name, true).Single();
	}

	[Fact]
	public void GroupingStopsAtTheHiddenDocumentConditionWithTheGroupTableAndItsFivePeriodTotalsReady()
	{
		WithReport(p => { p.IsDebitIncluded(true); p.IsSimulationIncluded(true); }, (shell, report) =>
		{
			DataTable groups = report.Data().Tables[ReportTables.drtGroups];
			foreach (string total in new[] { PrintCountColumns.drtTotal, PrintCountColumns.drtCurrentMonth, PrintCountColumns.drtPreviousMonth, PrintCountColumns.drtCurrentYear, PrintCountColumns.drtPreviousYear })
				Assert.Equal(typeof(decimal), groups.Columns[total].DataType);
			Assert.Equal(typeof(string), groups.Columns[UserPrintColumns.drtGroupName].DataType);
			Assert.Equal(typeof(string), groups.Columns[UserPrintColumns.drtGroupKey].DataType);

			// The issued invoices are queried year by year; the query's condition is a hidden string.
			EvaluateException stop = Assert.Throws<EvaluateException>(() => report.ShowIn(shell.GetMainPanel()));
			Assert.Contains(T(-954634290), stop.Message);
			Assert.Empty(groups.Rows);
			Assert.Empty(shell.GetMainPanel().Controls.OfType<ReportGridForm>());
		});
	}

	[Fact]
	public void WithNoDocumentKindTheGridShowsItsMissingDataStatus()
	{
		WithReport(p => { p.IsDebitIncluded(false); p.IsSimulationIncluded(false); }, (shell, report) =>
		{
			Assert.True(report.ShowIn(shell.GetMainPanel()));
			ReportGridForm form = GridForm(shell);
			Assert.Equal(7, ((lcdgv.LCGrid)Find(form, "gridMain")).dgwMain.Columns.Count);
			Assert.Equal(InfoMessages.goInfoTableDataMissing, Find(form, "lblStatusSearch").Text);
			Assert.False(((ToolStrip)Find(form, "toolStrip1")).Items["btnFilter"].Enabled);
			report.Close();
			Assert.True(form.IsDisposed);
		});
	}

	[Fact]
	public void AnEmptyGroupKeyTakesGroupZerosNameARepeatedRefreshKeepsTheColumnsAndTheDetailsButtonShowsDetails()
	{
		WithReport(p => { p.IsDebitIncluded(false); p.IsSimulationIncluded(false); }, (shell, report) =>
		{
			// Groups of documents without the grouping value have an empty key.
			AddGroup(report, 10m, 0m, 0m, 10m, 0m);
			DataRow group = report.Data().Tables[ReportTables.drtGroups].Rows[0];
			group[UserPrintColumns.drtGroupKey] = string.Empty;
			Assert.True(report.ShowIn(shell.GetMainPanel()));
			Assert.Equal(T(-954627711), group[UserPrintColumns.drtGroupName]);

			ReportGridForm form = GridForm(shell);
			Assert.True(form.Refresh());
			Assert.Equal(7, ((lcdgv.LCGrid)Find(form, "gridMain")).dgwMain.Columns.Count);

			// The details button opens the group's details form, whose load stops at its hidden filter
			// (Mono then reports the form disposed); a file dialog in its place is cancelled.
			bool fileDialog = false;
			Timer cancel = new Timer { Interval = 50 };
			cancel.Tick += delegate
			{
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().FullName.StartsWith("System.Windows.Forms."));
				if (dialog != null)
				{
					fileDialog = true;
					dialog.DialogResult = DialogResult.Cancel;
				}
			};
			// Mono leaves its thread's context on a dialog whose showing failed, and the dialog's end posts a quit
			// message that would end the next dialog: the context is put back after and the message taken.
			object thread = typeof(Application).GetNestedType("MWFThread", BindingFlags.NonPublic).GetProperty("Current", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
			PropertyInfo context = thread.GetType().GetProperty("Context", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			object before = context.GetValue(thread);
			cancel.Start();
			Exception stop = Record.Exception(() => ((ToolStrip)Find(form, "toolStrip1")).Items["btnDetails"].PerformClick());
			cancel.Stop();
			context.SetValue(thread, before);
			Application.DoEvents();
			Assert.False(fileDialog);
			Assert.Contains(nameof(ObjectBrowserForm), stop?.Message);
		});
	}

	[Fact]
	public void TheGridSortedByTotalIsExportedIntoACopyOfTheTemplateAndReadBack()
	{
		WithReport(p => { p.IsDebitIncluded(false); p.IsSimulationIncluded(false); }, (shell, report) =>
		{
			AddGroup(report, 120m, 20m, 0m, 120m, 0m);
			AddGroup(report, 1200m, 100m, 200m, 700m, 500m);
			AddGroup(report, 450m, 0m, 50m, 450m, 0m);
			Assert.True(report.ShowIn(shell.GetMainPanel()));
			DataGridView grid = ((lcdgv.LCGrid)Find(GridForm(shell), "gridMain")).dgwMain;

			// What ExportToExcel does after its file dialog: a copy of the shipped template, filled by GridExporter.
			string file = shell.GetTempFolder() + Guid.NewGuid();
			File.Copy(shell.GetTemplatePath() + CommonFiles.Comm_ReportGridWorkbook, file, true);
			FileSystemPaths.GridExporter exporter = new FileSystemPaths.GridExporter();
			Assert.True(exporter.ExportGrid(grid, file, 1, 1, 1, true, ExcelTitles.Comm_ExcelVerticalTitle, ExcelTitles.Comm_ExcelHorizontalTitle), exporter.GetLastError());

			using (FileStream input = File.OpenRead(file))
			using (XLWorkbook book = new XLWorkbook(input))
			{
				IXLWorksheet sheet = book.Worksheet(1);
				Assert.Equal(ExcelTitles.Comm_ExcelHorizontalTitle, sheet.Cell(1, 2).GetString());
				Assert.Equal(UserPrintColumns.drtFullname, sheet.Cell(2, 2).GetString());
				Assert.Equal(new[] { 1200.0, 450.0, 120.0 }, new[] { 3, 4, 5 }.Select(r => sheet.Cell(r, 3).GetDouble()));
				Assert.Equal(new[] { 100.0, 200.0, 700.0, 500.0 }, new[] { 4, 5, 6, 7 }.Select(c => sheet.Cell(3, c).GetDouble()));
				// Group 0's name is the report's own label.
				Assert.Equal(T(-954627711), sheet.Cell(3, 2).GetString());
			}
		});
	}

	[Fact]
	public void TheDetailsOfAGroupStopAtTheirHiddenFilter()
	{
		WithReport(p => { p.IsDebitIncluded(false); p.IsSimulationIncluded(false); }, (shell, report) =>
		{
			Guid group = AddGroup(report, 10m, 0m, 0m, 10m, 0m);
			DataTable documents = report.Data().Tables[T(-954638162)];
			DataRow document = documents.NewRow();
			document[T(-954638713)] = Guid.NewGuid();
			document[T(-954627327)] = group;
			documents.Rows.Add(document);

			using (ObjectBrowserForm form = new ObjectBrowserForm())
			{
				form.SetContext(new ResultContext(shell, "caption", group, report.Data()));
				EvaluateException stop = Assert.Throws<EvaluateException>(() => form.ReloadGrid());
				Assert.Contains(T(-954598292), stop.Message);
				Assert.Equal(T(-954658495), ((lcdgv.LCGrid)Find(form, T(-954647818))).dgwMain.Columns[0].Name);
			}
		});
	}

	[Fact]
	public void PreferencesAreSavedAndReadBack()
	{
		AppContext shell = new AppContext(new[] { DataFile() });
		try
		{
			PreferencesModel saved = new PreferencesModel(shell);
			saved.SessionRecord(SessionRecord.Credit);
			saved.GroupingMode(ModeKind.Alternate);
			saved.DisplayFormat(DisplayFormat.Custom);
			saved.FromDate(new DateTime(2024, 2, 3));
			saved.ToDate(new DateTime(2024, 5, 6));
			saved.IsDebitIncluded(false);
			saved.IsWithoutVat(false);
			saved.IsCentreFiltered(true);
			saved.Currency("EUR");
			saved.CentreFilter("A;B");
			saved.ActivityFilter(string.Empty);
			Assert.True(saved.SaveToSession());

			PreferencesModel read = new PreferencesModel(shell);
			Assert.True(read.LoadFromSession());
			Assert.Equal(SessionRecord.Credit, read.SessionRecord());
			Assert.Equal(ModeKind.Alternate, read.GroupingMode());
			Assert.Equal(DisplayFormat.Custom, read.DisplayFormat());
			Assert.Equal(new DateTime(2024, 2, 3), read.FromDate());
			Assert.Equal(new DateTime(2024, 5, 6), read.ToDate());
			Assert.False(read.IsDebitIncluded());
			Assert.False(read.IsWithoutVat());
			Assert.True(read.IsCentreFiltered());
			Assert.Equal("EUR", read.Currency());
			Assert.Equal("A;B", read.CentreFilter());
			Assert.Equal(string.Empty, read.ActivityFilter());
			Assert.Equal(new List<string> { "Page A", "Page B" }, read.Currencies());
		}
		finally
		{
			shell.Close();
		}
	}
}
