// Stand-in for the accounting system's data API (namespace MonS3API), which cannot be had here.
// The database handle: its agendas are the tables of one DataSet XML data file, each named by the agenda
// token the program asks for, with columns named by the column tokens it reads. GetRows takes the rows of
// one agenda, evaluates the where list as a DataColumn expression over that table (a text condition is
// used as written, so a condition that is not an expression fails naming itself), sorts, pages
// (count -1 = all) and returns a result before its first row. What-lists are not applied: every column
// comes back. The accounting years are the rows of the file's "Years" table (Year, Ext, Start, End, Current).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace MonS3API
{
	public class MonS3APIDataBase : MonS3APIDataAgenda
	{
		public const string YearsTable = "Years";

		private readonly DataSet data = new DataSet();

		public MonS3APIDataBase(string dataFile)
		{
			data.ReadXml(dataFile, XmlReadMode.Auto);
			foreach (DataTable table in data.Tables)
			{
				TypeColumns(table);
			}
		}

		public override MonS3APIDataSelectResult GetRows(string agenda, MonS3APIDataWhatList what, MonS3APIDataWhereList where, MonS3APIDataSortList sort, int start, int count)
		{
			DataTable table = data.Tables[agenda];
			if (table == null)
			{
				throw new ArgumentException("Agenda not in the data file: " + agenda, nameof(agenda));
			}
			string filter = where == null ? string.Empty : where.ToExpression(table);
			string order = sort == null ? string.Empty : sort.ToExpression();
			IEnumerable<DataRow> rows = table.Select(filter, order);
			if (start > 0)
			{
				rows = rows.Skip(start);
			}
			if (count >= 0)
			{
				rows = rows.Take(count);
			}
			return new MonS3APIDataSelectResult(rows.ToArray());
		}

		/// <summary>The accounting years of the data file in the order they are listed.</summary>
		public List<MonS3APIYear> GetYears()
		{
			List<MonS3APIYear> years = new List<MonS3APIYear>();
			DataTable table = data.Tables[YearsTable];
			if (table == null)
			{
				return years;
			}
			foreach (DataRow row in table.Rows)
			{
				years.Add(ToYear(row));
			}
			return years;
		}

		/// <summary>The year marked current in the data file, else the last one listed.</summary>
		public MonS3APIYear GetCurrentYear()
		{
			DataTable table = data.Tables[YearsTable];
			if (table == null || table.Rows.Count == 0)
			{
				return null;
			}
			foreach (DataRow row in table.Rows)
			{
				if (table.Columns.Contains("Current") && new MonS3APIValue(row["Current"]).AsBool)
				{
					return ToYear(row);
				}
			}
			return ToYear(table.Rows[table.Rows.Count - 1]);
		}

		private static MonS3APIYear ToYear(DataRow row)
		{
			DataTable table = row.Table;
			return new MonS3APIYear(
				new MonS3APIValue(row["Year"]).AsInt,
				table.Columns.Contains("Ext") ? new MonS3APIValue(row["Ext"]).AsString : string.Empty,
				table.Columns.Contains("Start") ? new MonS3APIValue(row["Start"]).AsDate : DateTime.MinValue,
				table.Columns.Contains("End") ? new MonS3APIValue(row["End"]).AsDate : DateTime.MinValue);
		}

		private static readonly Regex IntText = new Regex(@"^-?(0|[1-9][0-9]{0,8})$");
		private static readonly Regex DecimalText = new Regex(@"^-?(0|[1-9][0-9]*)\.[0-9]+$");
		private static readonly Regex DateText = new Regex(@"^[0-9]{4}-[0-9]{2}-[0-9]{2}(T[0-9]{2}:[0-9]{2}(:[0-9]{2})?)?$");
		private static readonly Regex BoolText = new Regex(@"^(true|false)$");

		// A file without a schema gives string columns; a column whose filled values are all of one kind
		// (whole numbers without leading zeros, decimals, true/false, ISO dates) takes that type, so that
		// conditions and sorts compare values, not text. Empty values become DBNull.
		private static void TypeColumns(DataTable table)
		{
			foreach (DataColumn column in table.Columns.Cast<DataColumn>().ToList())
			{
				if (column.DataType != typeof(string) || column.ColumnMapping == MappingType.Hidden)
				{
					continue;
				}
				List<string> values = table.Rows.Cast<DataRow>().Select(r => r[column] as string).Where(v => !string.IsNullOrEmpty(v)).ToList();
				if (values.Count == 0)
				{
					continue;
				}
				Type type = null;
				Func<string, object> parse = null;
				if (values.All(v => BoolText.IsMatch(v)))
				{
					type = typeof(bool); parse = v => v == "true";
				}
				else if (values.All(v => IntText.IsMatch(v)))
				{
					type = typeof(int); parse = v => int.Parse(v, CultureInfo.InvariantCulture);
				}
				else if (values.All(v => IntText.IsMatch(v) || DecimalText.IsMatch(v)))
				{
					type = typeof(decimal); parse = v => decimal.Parse(v, CultureInfo.InvariantCulture);
				}
				else if (values.All(v => DateText.IsMatch(v)))
				{
					type = typeof(DateTime); parse = v => DateTime.Parse(v, CultureInfo.InvariantCulture);
				}
				if (type == null)
				{
					continue;
				}
				DataColumn typed = new DataColumn(column.ColumnName + "\u0001", type);
				table.Columns.Add(typed);
				foreach (DataRow row in table.Rows)
				{
					string v = row[column] as string;
					row[typed] = string.IsNullOrEmpty(v) ? (object)DBNull.Value : parse(v);
				}
				int ordinal = column.Ordinal;
				string name = column.ColumnName;
				table.Columns.Remove(column);
				typed.ColumnName = name;
				typed.SetOrdinal(ordinal);
			}
			table.AcceptChanges();
		}
	}
}
