using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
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

	static List<int> Ids(MonS3APIDataSelectResult result)
	{
		List<int> ids = new List<int>();
		if (result != null)
			do ids.Add(result.GetColByName("id").AsInt); while (result.Next());
		return ids;
	}

	[Fact]
	public void SelectRowsEvaluatesTheWhereListThenSortsAndPages()
	{
		MonS3APIDataBase db = new MonS3APIDataBase(DataFile(Rows));
		Func<MonS3APIDataWhereList> where = () =>
		{
			// (name contains "alder" OR flag = false) AND amount > 15
			MonS3APIDataWhereList list = new MonS3APIDataWhereList();
			list.AddBracketStart();
			list.AddWhere("name", MonS3APIDataWhereOperator.PloseSeznamProhledavaVText, MonS3APIValue.CreateString("ALDER"));
			list.AddOperatorOR();
			list.AddWhere("flag", MonS3APIDataWhereOperator.Eq, MonS3APIValue.CreateBool(false));
			list.AddBracketEnd();
			list.AddOperatorAND();
			DateHelper.QueryBuilder.jr(ref list, "amount > 15");
			return list;
		};
		MonS3APIDataSortList sort = new MonS3APIDataSortList();
		sort.AddSort("amount", MonS3APIDataSortType.Descending);

		Assert.Equal(new[] { 4, 3, 2 }, Ids(DateHelper.SelectRows(db, "t", where(), null, sort, 0, -1)));
		Assert.Equal(new[] { 3 }, Ids(DateHelper.SelectRows(db, "t", where(), null, sort, 1, 1)));

		// Condition texts are AND-joined by jr and OR-joined by js.
		Assert.Equal(new[] { 3 }, Ids(DateHelper.SelectRows(db, "t", DateHelper.QueryBuilder.jr("flag = true", "amount > 15"))));
		MonS3APIDataWhereList or = new MonS3APIDataWhereList();
		DateHelper.QueryBuilder.js(ref or, "id = 1", "id = 4");
		Assert.Equal(new[] { 1, 4 }, Ids(DateHelper.SelectRows(db, "t", or)));
	}

	[Fact]
	public void SelectRowsGivesNullForNothingAndOtherwiseStandsOnTheFirstRow()
	{
		MonS3APIDataBase db = new MonS3APIDataBase(DataFile(Rows));
		Assert.Null(DateHelper.SelectRows(db, "t", DateHelper.QueryBuilder.jr("amount > 100")));

		MonS3APIDataSelectResult result = DateHelper.SelectRows(db, "t", DateHelper.QueryBuilder.jr("amount > 15"));
		Assert.Equal(3, result.Count);
		Assert.Equal("Birch Supplies", result.GetColByName("name").AsString);
		Assert.True(result.Next());
		Assert.Equal(3, result.GetColByName("id").AsInt);

		// The same through the agenda handle, with what before where.
		MonS3APIDataAgenda agenda = db;
		Assert.Equal(1, DateHelper.SelectRows(agenda, "t", DateHelper.QueryBuilder.Columns(new[] { "id" }), null, null, 0, -1).GetColByName("id").AsInt);
	}

	[Fact]
	public void AConditionThatIsNoExpressionFailsNamingItself()
	{
		MonS3APIDataBase db = new MonS3APIDataBase(DataFile(Rows));
		Exception error = Assert.ThrowsAny<Exception>(() => DateHelper.SelectRows(db, "t", DateHelper.QueryBuilder.jr(StringTable.to(-954634290))));
		Assert.Contains(StringTable.to(-954634290), error.Message);
	}

	[Fact]
	public void YearsComeFromTheDataFileAndCanBeLimitedToARange()
	{
		string file = DataFile(Rows);
		MonS3APIDataBase db = new MonS3APIDataBase(file);
		Assert.Equal(2, DateHelper.jq(db, false, new DateTime(2025, 3, 1)).Count);
		List<MonS3APIYear> years = DateHelper.jq(db, true, new DateTime(2025, 3, 1));
		Assert.Equal(2025, Assert.Single(years).Year);
		Assert.Equal(2024, DateHelper.jq(db, "24").Year);
		Assert.Equal("25", new AgendaConnection(file).cpr().Ext);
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
			"<" + stores + "><" + id + ">2</" + id + "><" + name + ">Spare</" + name + "></" + stores + ">";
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
			}
			finally
			{
				shell.Close();
			}
		}
	}
}
