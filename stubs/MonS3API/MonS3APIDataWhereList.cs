// Stand-in for the accounting system's data API (namespace MonS3API), which cannot be had here.
// A where list: conditions joined by the AND/OR items between them, grouped by brackets.
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace MonS3API
{
	public class MonS3APIDataWhereList : IEnumerable<MonS3APIDataWhere>
	{
		private readonly List<MonS3APIDataWhere> items = new List<MonS3APIDataWhere>();

		public void AddWhere(string column, MonS3APIDataWhereOperator op, MonS3APIValue value)
		{
			items.Add(new MonS3APIDataWhere(MonS3APIDataWhere.ItemKind.Column, column, op, value));
		}

		/// <summary>A condition given as text, evaluated as an expression over the agenda's columns.</summary>
		public void AddWhere(string condition)
		{
			items.Add(new MonS3APIDataWhere(MonS3APIDataWhere.ItemKind.Text, condition));
		}

		public void AddOperatorAND()
		{
			items.Add(new MonS3APIDataWhere(MonS3APIDataWhere.ItemKind.And));
		}

		public void AddOperatorOR()
		{
			items.Add(new MonS3APIDataWhere(MonS3APIDataWhere.ItemKind.Or));
		}

		public void AddBracketStart()
		{
			items.Add(new MonS3APIDataWhere(MonS3APIDataWhere.ItemKind.BracketStart));
		}

		public void AddBracketEnd()
		{
			items.Add(new MonS3APIDataWhere(MonS3APIDataWhere.ItemKind.BracketEnd));
		}

		public void Add(MonS3APIDataWhere item)
		{
			items.Add(item);
		}

		internal string ToExpression(DataTable table)
		{
			StringBuilder expression = new StringBuilder();
			foreach (MonS3APIDataWhere item in items)
			{
				expression.Append(item.ToExpression(table));
			}
			return expression.ToString();
		}

		public IEnumerator<MonS3APIDataWhere> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return items.GetEnumerator();
		}
	}
}
