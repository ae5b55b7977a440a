using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Xunit;

public class ActivityTests
{
	// A data file for the accounting API stand-in: each row is its agenda's name, then column/value pairs.
	static string DataFile(params object[][] rows)
	{
		StringBuilder body = new StringBuilder();
		foreach (object[] row in rows)
		{
			string table = XmlConvert.EncodeName((string)row[0]);
			body.Append("<" + table + ">");
			for (int i = 1; i < row.Length; i += 2)
				body.Append("<" + row[i] + ">" + row[i + 1] + "</" + row[i] + ">");
			body.Append("</" + table + ">");
		}
		string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
		File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?><NewDataSet>" + body + "</NewDataSet>");
		return file;
	}

	static string Day(int daysFromToday)
	{
		return DateTime.Today.AddDays(daysFromToday).ToString("yyyy-MM-dd");
	}

	const string Planned = "AC;AGD_ID_GLOB;AGD_PRIJMENI;AGD_JMENO;AGD_AKTIVNI_FLAG;DA_TYP;DA_PLAN_DO_DATUM;DA_PLAN_DO_HODINA;DA_PLAN_DO_MINUTA;DA_UDALOST;DA_POPIS;DA_DO_USER;FIRM_CELE_JMENO_FIRMY;OSOB_CEL_JMENO;ID_AGENDA";
	const string Documents = "DA_ID_GLOB;DA_TYP;DA_DATUM_REALIZACE;DA_CAS_REALIZACE;DA_PLAN_DO_DATUM;DA_CAS_DO;DA_UDALOST;DA_POPIS;DA_DALSI_INFO;DA_USER;DA_NAZEV;DA_ARCH_FLAG;FIRM_CELE_JMENO_FIRMY;OSOB_BUS_CELE_JMENO;DA_ARCH_USER;ID_AGENDA";

	static object[] PlannedRow(string name, int day)
	{
		return new object[] { Planned, "DA_TYP", "000", "DA_PLAN_DO_DATUM", Day(day), "AGD_AKTIVNI_FLAG", 1, "MAI_PRIJEM", "m",
			"datumAktivity", Day(day), "DA_PLAN_DO_HODINA", "14:00", "DA_PLAN_DO_MINUTA", "00:30", "casAktivity", "14:30", "realizovalKdo", "u", "nazevAktivity", name,
			"popisAktivity", "p", "dalsiInfo", "i", "sortOrder", Day(day), "aktivitaPlanovana", "true", "aktivitaPlanovanaPopis", "p", "ID_AGENDA", 0 };
	}

	static object[] DocumentRow(string name, int day)
	{
		return new object[] { Documents, "AC" + DateTime.Today.Year, "true", "DA_TYP", "001", "DA_DATUM_REALIZACE", Day(day), "MAI_PRIJEM", "m",
			"DA_CAS_REALIZACE", "09:00", "realizovalKdo", "u", "nazevAktivity", name, "popisAktivity", "p", "dalsiInfo", "i", "ID_AGENDA", 1 };
	}

	[Fact]
	public void ActivitiesLoadIntoTheLookupTableWithinThePageSettingsDays()
	{
		string file = DataFile(
			new object[] { "Rights", "int_EnabledPages", 1, "int_ReadOnlyPages", 1, "int_HiddenPages", 1, "int_DefaultPages", 1, "int_LockedPages", 1 },
			new object[] { "Years", "Year", DateTime.Today.Year, "Ext", "y", "Start", DateTime.Today.Year + "-01-01", "End", DateTime.Today.Year + "-12-31" },
			PlannedRow("planned in", -10), PlannedRow("planned out", -40),
			DocumentRow("document in", -40), DocumentRow("document out", -10));
		using (AppContext shell = new AppContext(new[] { file }))
		{
			PageSettings settings = new PageSettings(shell);
			settings.ReadSettings();
			settings.Days(30);
			settings.IncludePlanned(true);
			settings.OnlyActive(true);
			settings.IncludeServices(true);
			settings.IncludeOrders(true);
			settings.IncludeQuotes(true);
			settings.IncludeInquiries(true);
			settings.SaveSettings();

			ActivityImporter importer = new ActivityImporter(shell);
			Assert.True(importer.ImportWithLock());

			// Planned activities from the cutoff on, documents before it.
			Assert.Equal(DateTime.Today.AddDays(-30), importer.GetCutoffDate());
			Assert.Equal(new[] { "document in", "planned in" }, importer.GetTable().Rows.Cast<DataRow>().Select(r => (string)r["nazevAktivity"]).OrderBy(n => n));
			DataRow planned = importer.GetTable().Select("nazevAktivity = 'planned in'")[0];
			Assert.Equal(DateTime.Today.AddDays(-10).AddHours(14).AddMinutes(30), planned["datumAktivity"]);
			Assert.Equal((int)ActivityKind.ObjednavkaPrijata, importer.GetTable().Select("nazevAktivity = 'document in'")[0]["mintypAktivit"]);
			Assert.Equal(2, importer.GetDayCounts().Count);

			// Each kind counts its rows and those dated before today; a kind switched on but empty counts 0.
			Assert.Equal(1, importer.GetTotalCount());
			Assert.Equal(1, importer.GetOverdueCount());
			Assert.Equal(1, importer.GetOrderCount());
			Assert.Equal(1, importer.GetOverdueOrderCount());
			Assert.Equal(0, importer.GetQuoteCount());
		}
	}

	static object[] ContentRow(int id, int day, string time)
	{
		return new object[] { "ContentType IN (?)", "Content", "true", "ContentID", id, "date", Day(day), "time", time, "ItemName", "item " + id,
			"LookName", "l", "Colors", "c", "Text", "t", "AudioName", "a", "TTLookName", "tl", "TTForeColor", "tf" };
	}

	static string ContentFile(string folder, params object[][] rows)
	{
		return DataFile(new[] { new object[] { "Connection", "PathPrefix", folder }, new object[] { "Rights", "SelectedScreen", 1 } }.Concat(rows).ToArray());
	}

	static string NewFolder()
	{
		string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
		Directory.CreateDirectory(folder);
		return folder;
	}

	static DataGridView ContentGrid(AppContext shell)
	{
		return ((lcdgv.LCGrid)shell.GetMainPanel().Controls.OfType<ImportForm>().Single().Controls["grid"]).dgwMain;
	}

	[Fact]
	public void TheCacheIsWrittenAndReadBackWithOnlyNewerRowsAdded()
	{
		string folder = NewFolder();
		using (AppContext shell = new AppContext(new[] { ContentFile(folder, ContentRow(1, -2, "10:00"), ContentRow(2, -1, "08:15")) }))
		{
			Assert.True(shell.OpenContentCache());
			Assert.Equal(2, ContentGrid(shell).Rows.Count);
		}

		// The agenda now holds one newer row and one older than the cache's newest: the load reads the
		// cache, adds the newer row and stops at the older one.
		using (AppContext shell = new AppContext(new[] { ContentFile(folder, ContentRow(3, 0, "07:00"), ContentRow(9, -3, "12:00")) }))
		{
			RecordCache cache = new RecordCache(shell);
			Assert.True(cache.PrepareCache());
			Assert.Equal(new[] { 1, 2, 3 }, cache.Table().Rows.Cast<DataRow>().Select(r => (int)r["ContentID"]).OrderBy(i => i));
			Assert.Equal("item 2", cache.Table().Rows.Find(2)["ItemName"]);
			XmlSettings index = new XmlSettings(cache.GetIndexPath(), null, false, true);
			Assert.Equal(3, index.ReadInt("data", "lastcontentid", 0));
		}
	}

	// Answers the modal dialog that the action opens: types the text into the box and presses the button.
	static void Answer(Action action, string box, string text, int button)
	{
		Timer timer = new Timer();
		timer.Interval = 50;
		timer.Tick += delegate
		{
			Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
			if (form == null)
				return;
			timer.Stop();
			form.Controls.Find(box, true)[0].Text = text;
			form.Controls.OfType<ToolStrip>().Single().Items[button].PerformClick();
		};
		timer.Start();
		action();
		timer.Stop();
	}

	[Fact]
	public void TheSearchSectionFiltersTheContentListByTheTextEntryDialogsText()
	{
		using (AppContext shell = new AppContext(new[] { ContentFile(NewFolder(), ContentRow(1, -2, "10:00"), ContentRow(2, -1, "08:15")) }))
		{
			Assert.True(shell.OpenContentCache());
			ToolStripItem search = shell.SectionBar().Items[(int)DialogSettings.Search];
			Answer(search.PerformClick, "textCislovanie", "item 2", 0);
			Assert.Equal(new object[] { 2 }, ContentGrid(shell).Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["ContentID"]));

			// Cancel leaves the whole list.
			Answer(search.PerformClick, "textCislovanie", "item 1", 1);
			Assert.Equal(2, ContentGrid(shell).Rows.Count);
		}
	}

	[Fact]
	public void InputDialogAppliesTheEnteredTextToItsState()
	{
		using (AppContext shell = new AppContext(new string[0]))
		{
			AppState state = new AppState(shell);
			bool ok = false;
			Answer(() => ok = state.Execute(), "TextBoxHqText", " text ", 0);
			Assert.True(ok);
			Assert.Equal(" text ", state.DisplayText());
		}
	}
}
