using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class OptionsTests
{
	// A data file for the accounting API stand-in with the session values and the user's rights; every
	// right is 1 unless named in noRights.
	static string DataFile(params string[] noRights)
	{
		string[] rights = { "PrimaryRecipient", "SecondaryRecipient", "byi", "byx", "byh", "byw", "dag", "byj", "bym", "bys", "byy", "byd", "byz",
			"int_EnabledPages", "int_ReadOnlyPages", "int_HiddenPages", "int_DefaultPages", "int_LockedPages" };
		string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
		File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?><NewDataSet>" +
			"<Connection><cpk>1.0</cpk><cpn>false</cpn><cpt>false</cpt></Connection><Rights>" +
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
				Find<CurrencyTextBox>(form, "nFshi").Text = "150";
				Assert.Equal("99", Find<CurrencyTextBox>(form, "nFshi").Text);
				((ToolStrip)form.Controls["toolStrip2"]).Items["buttonApply"].PerformClick();
			});
			Assert.True(settings.EditPages());

			PageSettings read = new PageSettings(shell);
			read.ReadSettings();
			Assert.Equal(99, read.Version());
			Assert.False(read.IsEnabled());
			Assert.False(read.IsHidden());
			Assert.True(read.IsLocked());
		}
	}

	[Fact]
	public void ActivityValidationRefusesOrSwitchesOffAKindTheUserHasNoPagesFor()
	{
		using (AppContext shell = new AppContext(new[] { DataFile("int_HiddenPages") }))
		{
			PageSettings settings = new PageSettings(shell);
			settings.ReadSettings();
			settings.IsHidden(true);
			settings.IsLocked(true);
			Assert.False(settings.ValidateSettings(false));
			Assert.Equal(StringTable.to(-954634070), settings.Message());
			Assert.True(settings.IsHidden());

			Assert.True(settings.ValidateSettings(true));
			Assert.False(settings.IsHidden());
			PageSettings read = new PageSettings(shell);
			read.ReadSettings();
			Assert.False(read.IsHidden());
			Assert.True(read.IsLocked());
		}
	}
}
