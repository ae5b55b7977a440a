using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using MonS3API;
using Xunit;

public class PresenterTests
{
	static string T(int id)
	{
		return StringTable.to(id);
	}

	// One agenda row of a data file: columns named by the tokens of the given ids.
	static string Row(int agenda, params object[] idsAndValues)
	{
		string row = "";
		for (int i = 0; i < idsAndValues.Length; i += 2)
			row += "<" + T((int)idsAndValues[i]) + ">" + idsAndValues[i + 1] + "</" + T((int)idsAndValues[i]) + ">";
		return "<" + T(agenda) + ">" + row + "</" + T(agenda) + ">";
	}

	static string DataFile(string body)
	{
		string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
		File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?><NewDataSet>" + body +
			"<Years><Year>2024</Year><Ext>24</Ext><Start>2024-01-01</Start><End>2024-12-31</End><Current>false</Current></Years>" +
			"<Years><Year>2025</Year><Ext>25</Ext><Start>2025-01-01</Start><End>2025-12-31</End><Current>true</Current></Years></NewDataSet>");
		return file;
	}

	static object Call(object target, string method, params object[] args)
	{
		try
		{
			return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
		}
		catch (TargetInvocationException e)
		{
			throw e.InnerException;
		}
	}

	static void Set(object target, string field, object value)
	{
		target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
	}

	// The shell is created with the data file but not shown, so its start (the licence screen) does not
	// run; the test creates the module itself.
	static void WithPresenter(string body, Action<AppContext, ReportOptions, ReportPresenter> test)
	{
		AppContext shell = new AppContext(new[] { DataFile(body) });
		try
		{
			ReportOptions options = new ReportOptions(shell);
			test(shell, options, new ReportPresenter(shell, options));
		}
		finally
		{
			shell.Dispose();
		}
	}

	[Fact]
	public void LoadStopsAtTheHiddenCompanyCondition()
	{
		string body = "<SelectedCompanies><Key>1</Key></SelectedCompanies>" + Row(-954635644, -954638352, 1, -954635548, "Alder Trading");
		WithPresenter(body, (shell, options, presenter) =>
		{
			// The session opens on the file's database; the company is then selected by a condition
			// that is a hidden string (ReportPresenter.LoadCompany), which the data API cannot evaluate.
			Exception stop = Assert.ThrowsAny<Exception>(() => presenter.LoadData());
			Assert.Contains(T(-954635625), stop.Message);
			Assert.Equal(LoadingStatus.SUCCESS, presenter.Session().Status());
			Assert.Null(presenter.Totals());
			Assert.Empty(presenter.ProcessedIds());
		});
	}

	[Fact]
	public void DocumentRowTakesTheDocumentsAmountsThenStopsAtAHiddenCondition()
	{
		string due = DateTime.Today.AddDays(-40).ToString("yyyy-MM-dd");
		object[] common = { -954638558, 1, -954655435, "2025-03-01", -954658495, "F1", -954637166, "Text", -954658478, "C1",
			-954658462, "Z1", -954658436, "A1", -954655252, T(-954636575), -954658401, "false", -954632745, 0, -954655344, due,
			-954658345, "", -954658330, "Bank", -954655419, 1, -954655326, "Alder Trading", -954655310, "1 Mill Lane",
			-954655294, "Northfield", -954655268, "10001", -954638135, "100.00", -954638110, "121.00", -954638152, "4.00",
			-954638115, "4.84", -954655373, "121.00", -954655357, "4.84", -954657848, "2025-04-01", -954657832, "2025-05-01", -954657816, "" };
		string body = Row(-954655430, new object[] { -954638352, 1, -954639152, "" }.Concat(common).ToArray()) +
			Row(-954655430, new object[] { -954638352, 2, -954639152, "EUR" }.Concat(common).ToArray()) +
			Row(-954655237, -954638352, 1);
		WithPresenter(body, (shell, options, presenter) =>
		{
			Call(presenter, "SetupFields", ModuleKind.VystaveneFaktury);
			Set(presenter, "currentYear", shell.Connection().CurrentYear());
			Set(presenter, "calculator", new AmountCalculator());
			presenter.SetTotals(new ReportPresenter.ReportTotals());
			MonS3APIDataSelectResult documents = DateHelper.SelectRows(shell.Connection().DataBase(), T(-954655430), null);

			// A domestic document's row is stored, then its items are selected by hidden conditions.
			Exception stop = Assert.ThrowsAny<Exception>(() => Call(presenter, "AddDocument", documents));
			Assert.Contains(T(-954634290), stop.Message);
			DataRow row = presenter.Data().Tables[T(-954638162)].Rows.Cast<DataRow>().Single();
			Assert.Equal((int)CounterpartyRef.Normal, row[T(-954658518)]);
			Assert.Equal(40, row[T(-954658364)]);
			Assert.Equal(false, row[T(-954658345)]);
			Assert.Equal(false, row[T(-954658680)]);
			Assert.Equal(100m, row[T(-954638152)]);
			Assert.Equal(121m, row[T(-954638115)]);
			Assert.Equal(100m, row[T(-954638135)]);
			Assert.Equal(121m, row[T(-954638110)]);
			Assert.Equal(0m, row[T(-954658755)]);
			Assert.Equal(2, row[T(-954658661)]);
			Assert.Equal(2, presenter.Totals().ReminderCount());

			// A foreign document stops earlier, at the currency list's hidden filter, before its row is stored.
			documents.Next();
			stop = Assert.ThrowsAny<Exception>(() => Call(presenter, "AddDocument", documents));
			Assert.Contains(T(-954658272), stop.Message);
			Assert.Equal(1, presenter.Data().Tables[T(-954638162)].Rows.Count);
		});
	}

	[Theory]
	[InlineData(100, (int)CalcMode.WithoutVat, (int)CalcMode.WithVat, true, 121)]
	[InlineData(121, (int)CalcMode.WithVat, (int)CalcMode.WithoutVat, true, 100)]
	[InlineData(121, (int)CalcMode.WithVat, (int)CalcMode.VatOnly, true, 21)]
	[InlineData(121, (int)CalcMode.WithVatCoefficient, (int)CalcMode.WithoutVat, true, 99.99)]
	[InlineData(0.99, (int)CalcMode.WithoutVat, (int)CalcMode.WithVat, true, 1.20)]
	[InlineData(0.99, (int)CalcMode.WithoutVat, (int)CalcMode.WithVat, false, 1.1979)]
	[InlineData(50, (int)CalcMode.BaseOnly, (int)CalcMode.WithVat, true, 50)]
	[InlineData(10, (int)CalcMode.VatOnly, (int)CalcMode.BaseOnly, true, 0)]
	public void RateMathSplitsAPriceIntoBaseAndVat(double amount, int source, int target, bool round, double expected)
	{
		Assert.Equal((decimal)expected, RateMath.ConvertAmount((decimal)amount, (CalcMode)source, 21m, (CalcMode)target, round));
	}

	[Fact]
	public void SummaryModesChooseWhichPricesCompeteAndStopAtTheHiddenSort()
	{
		// An item at 100 without VAT whose price-group slot holds group A at 80.
		string body = Row(-954636953, -954638352, 7, -954638819, 3, -954635824, "100.00", -954635795, "false", -954635950, "21.00",
			-954635783, "A", -954636274, "", -954636264, "80.00", -954636245, "false");
		WithPresenter(body, (shell, options, presenter) =>
		{
			MonS3APIDataSelectResult item = DateHelper.SelectRows(shell.Connection().DataBase(), T(-954636953), null);
			DataTable prices = (DataTable)presenter.GetType().GetField("priceTable", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(presenter);
			Func<string[], SummaryMode, string> candidates = (groups, mode) =>
			{
				prices.Rows.Clear();
				Call(presenter, "CollectPriceRows", item, groups.ToList(), mode);
				return string.Join(" ", prices.Rows.Cast<DataRow>().Select(r => r[T(-954635825)] + ":" + ((decimal)r[T(-954635870)]).ToString(CultureInfo.InvariantCulture)));
			};
			// A found group price stands alone under First and Lowest; LowestWithBase and Highest add
			// the base price; with no group price found the base price is the only candidate.
			Assert.Equal("A:80.00", candidates(new[] { "A" }, SummaryMode.First));
			Assert.Equal("A:80.00", candidates(new[] { "A" }, SummaryMode.Lowest));
			Assert.Equal("A:80.00 :100.00", candidates(new[] { "A" }, SummaryMode.LowestWithBase));
			Assert.Equal("A:80.00 :100.00", candidates(new[] { "A" }, SummaryMode.Highest));
			Assert.Equal(":100.00", candidates(new[] { "B" }, SummaryMode.First));

			// The choice among them sorts by a hidden sort expression.
			object[] args = { item, new[] { "A" }.ToList(), new System.Collections.Generic.List<int>(), SummaryMode.First, 0m, 0m, 0m, 0m, 0m, 0m, 0, "" };
			Exception stop = Assert.ThrowsAny<Exception>(() => Call(presenter, "ComputePrices", args));
			Assert.Contains(T(-954635924), stop.Message);
		});
	}
}
