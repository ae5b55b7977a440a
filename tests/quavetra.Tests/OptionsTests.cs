using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class OptionsTests
{
	// A data file for the accounting API stand-in with the session values and the user's rights; every
	// right is 1 unless named in noRights.
	static string DataFile(params string[] noRights)
	{
		string[] rights = { "PrimaryRecipient", "SecondaryRecipient", "byi", "byx", "byh", "byw", "StockDocumentsRight", "ReceivedOrdersRight", "IssuedOrdersRight", "StockMovementsRight", "CentresRight", "ContractsRight", "ActivitiesRight",
			"int_EnabledPages", "int_ReadOnlyPages", "int_HiddenPages", "int_DefaultPages", "int_LockedPages" };
		string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
		File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?><NewDataSet>" +
			"<Connection><AgendaKey>1.0</AgendaKey><IsRestricted>false</IsRestricted><cpt>false</cpt></Connection><Rights>" +
			string.Concat(rights.Select(r => "<" + r + ">" + (noRights.Contains(r) ? 0 : 1) + "</" + r + ">")) +
			"<IsConfigured>true</IsConfigured></Rights></NewDataSet>");
		return file;
	}

	// Runs act on the first open form of type T once the modal loop shows it.
	static void OnDialog<T>(Action<T> act) where T : Form
	{
		Timer timer = new Timer();
		timer.Interval = 50;
		timer.Tick += delegate
		{
			T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
			if (form != null)
			{
				timer.Stop();
				act(form);
			}
		};
		timer.Start();
	}

	static T Find<T>(Control form, string name) where T : Control
	{
		return (T)form.Controls.Find(name, true).Single();
	}

	[Fact]
	public void ActivitySettingsAreEditedInTheDialogAndSavedWithTheDaysKeptInRange()
	{
		using (AppContext shell = new AppContext(new[] { DataFile() }))
		{
			PageSettings settings = new PageSettings(shell);
			OnDialog<OptionsForm3>(form =>
			{
				Find<CheckBox>(form, "chFixSort").Checked = false;
				Find<CheckBox>(form, "chkVisibleClPromItem").Checked = false;
				// The box allows 0 to 99: more is brought down to 99.
				Find<CurrencyTextBox>(form, "nDays").Text = "150";
				Assert.Equal("99", Find<CurrencyTextBox>(form, "nDays").Text);
				((ToolStrip)form.Controls["toolStrip2"]).Items["buttonApply"].PerformClick();
			});
			Assert.True(settings.EditPages());

			PageSettings read = new PageSettings(shell);
			read.ReadSettings();
			Assert.Equal(99, read.Days());
			Assert.False(read.IncludePlanned());
			Assert.False(read.IncludeOrders());
			Assert.True(read.IncludeServices());
		}
	}

	[Fact]
	public void TheDaysBoxReadsItsOwnSeparatorsTakesAMinusIntoEmptyTextAndRewritesATextThatLostItsValue()
	{
		MethodInfo keyPress = typeof(CurrencyTextBox).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
		using (CurrencyTextBox box = new CurrencyTextBox())
		{
			box.SetDecimalSeparator(",");
			box.SetGroupSeparator(" ");
			box.SetValue(1234.5m);
			Assert.Equal("1 234,50", box.Text);
			Assert.Equal(1234.5m, box.GetValue());

			// A minus typed over the integer part leaves text that reads 0; the old value typed over all
			// of it is written again.
			box.SetValue(5m);
			box.Text = "-,00";
			box.SelectAll();
			keyPress.Invoke(box, new object[] { new KeyPressEventArgs('5') });
			Assert.Equal("5,00", box.Text);

			box.Text = string.Empty;
			box.SelectionStart = 0;
			keyPress.Invoke(box, new object[] { new KeyPressEventArgs('-') });
		}
	}

	[Fact]
	public void ActivityValidationRefusesOrSwitchesOffAKindTheUserHasNoPagesFor()
	{
		using (AppContext shell = new AppContext(new[] { DataFile("int_HiddenPages") }))
		{
			PageSettings settings = new PageSettings(shell);
			settings.ReadSettings();
			settings.IncludeOrders(true);
			settings.IncludeServices(true);
			Assert.False(settings.ValidateSettings(false));
			Assert.Equal(StringTable.to(-954634070), settings.Message());
			Assert.True(settings.IncludeOrders());

			Assert.True(settings.ValidateSettings(true));
			Assert.False(settings.IncludeOrders());
			PageSettings read = new PageSettings(shell);
			read.ReadSettings();
			Assert.False(read.IncludeOrders());
			Assert.True(read.IncludeServices());
		}
	}
	[Fact]
	public void ReportOptionsEditedInTheDialogAreSavedAndReadBack()
	{
		using (AppContext shell = new AppContext(new[] { DataFile() }))
		{
			ReportOptions original = new ReportOptions(shell);
			original.LoadOptions();
			try
			{
				ReportOptions options = new ReportOptions(shell);
				bool stayedOpen = false;
				OnDialog<OptionsForm2>(form =>
				{
					string[] modules = { "m_chkCorruptedFilesActivated", "m_chkPartialExecution", "m_chkRequestDirectoryProcess",
						"m_chkUseTempWorkDirectory", "m_chkSTJustReportingDarVal", "m_chkSTOCRPIImageProc", "m_chkSTPrevDarVal" };
					for (int i = 0; i < modules.Length; i++)
						Find<CheckBox>(form, modules[i]).Checked = i % 2 == 1;
					Find<CheckBox>(form, "m_chkConvOMEOptionActivated").Checked = true;
					Find<DateRangeEditor>(form, "m_dateRangeEditor").Period(DisplayFormat.PreviousYear);
					Find<CheckBox>(form, "m_chkRequestShowHTMLReport").Checked = true;

					// The link opens the sub-dialog whose two flags come back into the options.
					OnDialog<EditDialog>(sub =>
					{
						foreach (CheckBox box in sub.Controls.OfType<CheckBox>())
							box.Checked = false;
						((Button)sub.AcceptButton).PerformClick();
					});
					LinkLabel link = Find<LinkLabel>(form, "m_lblLink");
					typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
						.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });

					ToolStrip bar = Find<ToolStrip>(form, "m_tbrOptions");
					bar.Items["m_btnProcess"].PerformClick();
					// The licence is Basic without entities: OK writes the options back but the dialog stays.
					stayedOpen = form.Visible && form.DialogResult == DialogResult.None;
					bar.Items["m_btnCancel"].PerformClick();
				});
				Assert.False(options.EditOptions());
				Assert.True(stayedOpen);

				int year = DateTime.Today.Year - 1;
				Assert.Equal(new DateTime(year, 1, 1), options.FromDate());
				Assert.Equal(new DateTime(year, 12, 31), options.ToDate());
				Assert.False(options.GroupByCategory());
				Assert.False(options.SortDescending());
				options.SaveOptions();

				ReportOptions read = new ReportOptions(shell);
				read.LoadOptions();
				Assert.Equal(new[] { false, true, false, true, false, true, false },
					new[] { read.IncludeIssuedInvoices(), read.IncludeReceivedInvoices(), read.IncludeOtherReceivables(), read.IncludeOtherPayables(),
						read.IncludeStockDocuments(), read.IncludeReceivedOrders(), read.IncludeIssuedOrders() });
				Assert.True(read.FilterByPeriod());
				Assert.Equal(DisplayFormat.PreviousYear, read.Period());
				Assert.Equal(new DateTime(year, 1, 1), read.FromDate());
				Assert.Equal(new DateTime(year, 12, 31), read.ToDate());
				Assert.False(read.GroupByCategory());
			}
			finally
			{
				original.SaveOptions();
			}
		}
	}

	[Fact]
	public void ReportOptionsSavedUnderAnotherCultureStillLoad()
	{
		CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
		using (AppContext shell = new AppContext(new[] { DataFile() }))
		{
			ReportOptions original = new ReportOptions(shell);
			original.LoadOptions();
			try
			{
				// Saved where dates read day first, loaded where they read month first.
				System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
				ReportOptions saved = new ReportOptions(shell);
				saved.LoadOptions();
				saved.Period(DisplayFormat.Custom);
				saved.FromDate(new DateTime(2025, 12, 31));
				saved.SaveOptions();
				System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
				ReportOptions read = new ReportOptions(shell);
				Assert.True(read.LoadOptions());
				Assert.Equal(DateTime.Today, read.FromDate());
			}
			finally
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = culture;
				original.SaveOptions();
			}
		}
	}

	[Fact]
	public void TheRightsCheckRefusesAModuleTheUserMayNotSeeOrSwitchesItOff()
	{
		using (AppContext shell = new AppContext(new[] { DataFile("PrimaryRecipient") }))
		{
			ReportOptions options = new ReportOptions(shell);
			options.IncludeIssuedInvoices(true);
			options.IncludeReceivedInvoices(true);
			Assert.False(options.Validate(false));
			Assert.Equal(StringTable.to(-954634070), options.ErrorMessage());
			Assert.True(options.IncludeIssuedInvoices());

			Assert.True(options.Validate(true));
			Assert.False(options.IncludeIssuedInvoices());
			Assert.True(options.IncludeReceivedInvoices());
		}
	}
}
