using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MonS3API;
using Xunit;

public class DataTests
{
	// A data file for the accounting API stand-in: one table per agenda, rows as given.
	static string DataFile(string body)
	{
		string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
		File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?><NewDataSet>" + body + "</NewDataSet>");
		return file;
	}

	const string Rows =
		"<t><id>1</id><name>Alder Trading</name><flag>true</flag><amount>10.50</amount></t>" +
		"<t><id>2</id><name>Birch Supplies</name><flag>false</flag><amount>20.00</amount></t>" +
		"<t><id>3</id><name>Cedar Alder</name><flag>true</flag><amount>30.00</amount></t>" +
		"<t><id>4</id><name>Dogwood</name><flag>false</flag><amount>40.00</amount></t>" +
		"<Years><Year>2024</Year><Ext>24</Ext><Start>2024-01-01</Start><End>2024-12-31</End><Current>false</Current></Years>" +
		"<Years><Year>2025</Year><Ext>25</Ext><Start>2025-01-01</Start><End>2025-12-31</End><Current>true</Current></Years>";

	[Fact]
	public void SelectRowsGivesNullForNothingAndOtherwiseStandsOnTheFirstRow()
	{
		MonS3APIDataBase db = new MonS3APIDataBase(DataFile(Rows));
		Assert.Null(DateHelper.SelectRows(db, "t", DateHelper.QueryBuilder.And("amount > 100")));

		MonS3APIDataSelectResult result = DateHelper.SelectRows(db, "t", DateHelper.QueryBuilder.And("amount > 15"));
		Assert.Equal(3, result.Count);
		Assert.Equal("Birch Supplies", result.GetColByName("name").AsString);
		Assert.True(result.Next());
		Assert.Equal(3, result.GetColByName("id").AsInt);

		// The same through the agenda handle, with what before where.
		MonS3APIDataAgenda agenda = db;
		Assert.Equal(1, DateHelper.SelectRows(agenda, "t", DateHelper.QueryBuilder.Columns(new[] { "id" }), null, null, 0, -1).GetColByName("id").AsInt);
	}

	[Fact]
	public void YearsComeFromTheDataFileAndCanBeLimitedToARange()
	{
		string file = DataFile(Rows);
		MonS3APIDataBase db = new MonS3APIDataBase(file);
		Assert.Equal(2, DateHelper.GetYears(db, false, new DateTime(2025, 3, 1)).Count);
		List<MonS3APIYear> years = DateHelper.GetYears(db, true, new DateTime(2025, 3, 1));
		Assert.Equal(2025, Assert.Single(years).Year);
		Assert.Equal(2024, DateHelper.FindYear(db, "24").Year);
		Assert.Equal("25", new AgendaConnection(file).CurrentYear().Ext);
	}

	[Fact]
	public void DataRequestKeepsWritesUntilCloseAndReadsThemBackAsTheKindAsks()
	{
		AppContext shell = new AppContext(new[] { DataFile(Rows) });
		try
		{
			string section = "t" + Guid.NewGuid().ToString("N");
			DataRequest write = new DataRequest(shell, section);
			write.SetValue("count", ValueKind.Integer, 5);
			write.SetValue("flag", ValueKind.Boolean, false);
			write.SetValue("text", ValueKind.String, "abc");

			// Nothing is on disk before Close.
			Assert.Equal(1, new DataRequest(shell, section).GetValue("count", ValueKind.Integer, 1));
			write.Close();

			DataRequest read = new DataRequest(shell, section);
			Assert.Equal(5, read.GetValue("count", ValueKind.Integer, 1));
			Assert.Equal(false, read.GetValue("flag", ValueKind.Boolean, true));
			Assert.Equal("abc", read.GetValue("text", ValueKind.String, string.Empty));
			// Missing keys give the default converted to the kind.
			Assert.Equal(1, read.GetValue("other", ValueKind.Integer, PricingMode.Economic));
			Assert.Equal(true, read.GetValue("other", ValueKind.Boolean, true));
			Assert.Equal("7", read.GetValue("other", ValueKind.String, 7));
			read.Close();
		}
		finally
		{
			shell.Close();
		}
	}

	// Stores (-954638367, flag -954638383) and stock groups (-954638811) as HierarchyLoader reads them.
	static string Groups()
	{
		string id = StringTable.to(-954638352), flag = StringTable.to(-954638383);
		string parent = StringTable.to(-954638836), store = StringTable.to(-954638819), code = StringTable.to(-954638796), name = StringTable.to(-954638807), key = StringTable.to(-954638727);
		Func<string, string, string> col = (c, v) => "<" + c + ">" + v + "</" + c + ">";
		Func<int, int, int, string, string> group = (p, s, c, n) => "<" + StringTable.to(-954638811) + ">" + col(parent, p.ToString()) + col(store, s.ToString()) + col(code, c.ToString()) + col(name, n) + col(id, (c * 10).ToString()) + col(key, "G" + c) + "</" + StringTable.to(-954638811) + ">";
		string stores = "<" + StringTable.to(-954638367) + ">" + col(id, "1") + col(flag, "true") + "</" + StringTable.to(-954638367) + ">" +
			"<" + StringTable.to(-954638367) + ">" + col(id, "2") + col(flag, "false") + "</" + StringTable.to(-954638367) + ">";
		return stores + group(0, 2, 1, "Tools") + group(1, 2, 2, "Hammers") + group(0, 1, 3, "Flagged");
	}

	[Fact]
	public void HierarchyLoaderLeavesOutTheGroupsOfFlaggedStoresUnlessAllAreShown()
	{
		MonS3APIDataBase db = new MonS3APIDataBase(DataFile(Groups()));
		HierarchyLoader loader = new HierarchyLoader(db, 1m, false);
		Assert.True(loader.LoadHierarchy());
		DataTable table = loader.GetResultTable();
		Assert.Equal(2, table.Rows.Count);
		Assert.Equal(new[] { "Tools", "Hammers" }, new[] { table.Rows[0][StringTable.to(-954638692)], table.Rows[1][StringTable.to(-954638692)] });
		Assert.Equal(2, table.Rows[1][StringTable.to(-954638675)]);
		Assert.False((bool)table.Rows[0][StringTable.to(-954638709)]);

		HierarchyLoader all = new HierarchyLoader(db, 1m, true);
		all.LoadHierarchy();
		Assert.Equal(3, all.GetResultTable().Rows.Count);
		Assert.Single(all.GetResultTable().Select(StringTable.to(-954638709) + " = true"));
	}

	[Fact]
	public void AgendaTableListsTheStoresOrOnlyTheUsersOwn()
	{
		string id = StringTable.to(-954638352), name = StringTable.to(-954638807), stores = StringTable.to(-954638367);
		string rows = "<" + stores + "><" + id + ">1</" + id + "><" + name + ">Main</" + name + "></" + stores + ">" +
			"<" + stores + "><" + id + ">2</" + id + "><" + name + ">Spare</" + name + "></" + stores + "><Rights><UserTrackID>2</UserTrackID><isDialogSchemeAll>true</isDialogSchemeAll></Rights>";
		Func<string, string> value = key => "<UserValues><Key>" + key + "</Key><Value>2</Value></UserValues>";
		// Without the first user value every store is listed; with it (and without the second) only the user's own.
		foreach (string values in new[] { value(StringTable.to(-954599575)), value(StringTable.to(-954599602)) + value(StringTable.to(-954599575)) })
		{
			AppContext shell = new AppContext(new[] { DataFile(rows + values) });
			try
			{
				AgendaTable agenda = new AgendaTable(shell);
				Assert.True(agenda.Load());
				DataTable table = agenda.Table();
				bool own = values.Contains(StringTable.to(-954599602));
				Assert.Equal(own ? new object[] { "Spare" } : new object[] { "Main", "Spare" }, table.Select().Select(r => r[name]).ToArray());
				if (own)
					continue;

				// The chooser opens on the stores; OK hands back the chosen store's number and name. Its Load runs
				// the message loop, so it is answered a tick after it shows, once the modal loop runs.
				object[] listed = null;
				ListFilterForm seen = null;
				Timer timer = new Timer();
				timer.Interval = 50;
				timer.Tick += delegate
				{
					ListFilterForm chooser = Application.OpenForms.OfType<ListFilterForm>().FirstOrDefault(f => f.Visible);
					if (chooser == null || chooser != seen)
					{
						seen = chooser;
						return;
					}
					timer.Stop();
					DataGridView grid = ((lcdgv.LCGrid)chooser.Controls.Find("lcGrid1", true)[0]).dgwMain;
					listed = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Value).ToArray();
					grid.CurrentCell = grid.Rows[1].Cells[0];
					((ToolStrip)chooser.Controls.Find("toolStrip1", true)[0]).Items["cmdOK"].PerformClick();
				};
				timer.Start();
				AgendaTable chosen = new AgendaTable(shell);
				Assert.True(chosen.ShowEditor());
				Assert.Equal(new object[] { "Main", "Spare" }, listed);
				Assert.Equal(2, chosen.StoreNumber());
				Assert.Equal("Spare", chosen.StoreName());
			}
			finally
			{
				shell.Close();
			}
		}
	}
}
