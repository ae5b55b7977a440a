// Stand-in for the accounting system's data API (namespace MonS3API), which cannot be had here.
// One item of a where list: a column condition, a condition text, AND, OR, or a bracket.
using System;
using System.Data;

namespace MonS3API
{
	public class MonS3APIDataWhere
	{
		public enum ItemKind { Column, Text, And, Or, BracketStart, BracketEnd }

		public MonS3APIDataWhere(ItemKind kind, string column = null, MonS3APIDataWhereOperator op = MonS3APIDataWhereOperator.Eq, MonS3APIValue value = null)
		{
			Kind = kind;
			Column = column;
			Operator = op;
			Value = value;
		}

		public ItemKind Kind { get; }
		public string Column { get; }
		public MonS3APIDataWhereOperator Operator { get; }
		public MonS3APIValue Value { get; }

		internal string ToExpression(DataTable table)
		{
			switch (Kind)
			{
				case ItemKind.And: return " AND ";
				case ItemKind.Or: return " OR ";
				case ItemKind.BracketStart: return "(";
				case ItemKind.BracketEnd: return ")";
				case ItemKind.Text: return "(" + Column.Replace('"', '\'') + ")"; // the API's "text" literals
			}
			if (!table.Columns.Contains(Column))
			{
				throw new ArgumentException("Column not in agenda " + table.TableName + ": " + Column);
			}
			string column = "[" + Column.Replace("]", "\\]") + "]";
			if (Operator == MonS3APIDataWhereOperator.PloseSeznamProhledavaVText)
			{
				string text = Value == null ? string.Empty : Value.AsString;
				string escaped = text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
				return "CONVERT(" + column + ", 'System.String') LIKE '%" + escaped + "%'";
			}
			return Value == null || Value.Value == null ? column + " IS NULL" : column + " = " + Value.ToLiteral();
		}
	}
}
