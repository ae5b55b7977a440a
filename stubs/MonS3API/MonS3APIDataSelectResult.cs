// Stand-in for the accounting system's data API (namespace MonS3API), which cannot be had here.
// The rows a GetRows call selected. It starts before its first row; Next moves on and tells whether a
// row is current; GetColByName reads a column of the current row.
using System;
using System.Data;

namespace MonS3API
{
	public class MonS3APIDataSelectResult
	{
		private readonly DataRow[] rows;
		private int position = -1;

		public MonS3APIDataSelectResult(DataRow[] rows)
		{
			this.rows = rows;
		}

		public int Count
		{
			get { return rows.Length; }
		}

		public bool Next()
		{
			if (position < rows.Length)
			{
				position++;
			}
			return position < rows.Length;
		}

		public MonS3APIValue GetColByName(string column)
		{
			if (position < 0 || position >= rows.Length)
			{
				throw new InvalidOperationException("No current row to read " + column + " from.");
			}
			DataRow row = rows[position];
			if (!row.Table.Columns.Contains(column))
			{
				throw new ArgumentException("Column not in agenda " + row.Table.TableName + ": " + column, nameof(column));
			}
			return new MonS3APIValue(row[column]);
		}
	}
}
