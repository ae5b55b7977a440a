using System;
using System.Linq;
using System.IO;
using Xunit;

public class MainFormTests
{
	static string Table(string name, params string[] columns)
	{
		return "<xs:element name=\"" + name + "\"><xs:complexType><xs:sequence>" + string.Concat(columns.Select(c => "<xs:element name=\"" + c + "\" type=\"xs:string\" minOccurs=\"0\"/>")) + "</xs:sequence></xs:complexType></xs:element>";
	}

	// A small data file: the current year, the session values and an empty list of selected companies (an inline schema gives
	// the empty table).
	static string DataFile()
	{
		string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
		File.WriteAllText(file, "<NewDataSet><xs:schema id=\"NewDataSet\" xmlns:xs=\"http://www.w3.org/2001/XMLSchema\" xmlns:msdata=\"urn:schemas-microsoft-com:xml-msdata\">"
			+ "<xs:element name=\"NewDataSet\" msdata:IsDataSet=\"true\"><xs:complexType><xs:choice maxOccurs=\"unbounded\">"
			+ Table("SelectedCompanies", "Key") + Table("Years", "Year", "Ext", "Start", "End", "Current") + Table("Connection", "IsRestricted")
			+ "</xs:choice></xs:complexType></xs:element></xs:schema>"
			+ "<Years><Year>2025</Year><Ext>25</Ext><Start>2025-01-01</Start><End>2025-12-31</End><Current>true</Current></Years><Connection><IsRestricted>false</IsRestricted></Connection></NewDataSet>");
		return file;
	}

	static void SetModules(ReportOptions options, bool on)
	{
		options.IncludeIssuedInvoices(on); options.IncludeReceivedInvoices(on); options.IncludeOtherReceivables(on); options.IncludeOtherPayables(on);
		options.IncludeStockDocuments(on); options.IncludeReceivedOrders(on); options.IncludeIssuedOrders(on);
	}

	// The shell is not shown, so its start (the licence screen) does not run; the test sends the action
	// that the report's own link sends after editing the options.
	[Fact]
	public void ShellActionLoadsTheReportAndItsWindowStopsAtTheSummaryHeadersBinding()
	{
		string data = DataFile();
		using (AppContext shell = new AppContext(new[] { data }))
		{
			// The saved options ask for no module's documents, so the load reads no document agenda.
			ReportOptions saved = new ReportOptions(shell);
			saved.LoadOptions();
			SetModules(saved, false);
			saved.SaveOptions();
			try
			{
				// The action loads the options, the presenter loads the data and creates the window, whose
				// layout builds the document-type summaries: FilterHeader binds its labels by a property name
				// that is a hidden string (FilterHeader.cs:188).
				Exception stop = Assert.ThrowsAny<Exception>(() => shell.GetActionHandler().Invoke(ActionCode.SHOW_MESSAGES_FORM_TOP, true));
				Assert.Contains(StringTable.to(-954658920), stop.Message);
				Assert.Contains("FilterHeader", stop.StackTrace);
				Assert.Contains("MainForm..ctor", stop.StackTrace);
				Assert.Contains("ReportPresenter.ShowIn", stop.StackTrace);
			}
			finally
			{
				SetModules(saved, true);
				saved.SaveOptions();
				File.Delete(data);
			}
		}
	}
}
