// Stand-in for the accounting system's data API (namespace MonS3API), which cannot be had here.
// The sort of a GetRows call: columns in order, each ascending or descending.
using System.Collections.Generic;
using System.Linq;

namespace MonS3API
{
	public class MonS3APIDataSortList
	{
		private readonly List<KeyValuePair<string, MonS3APIDataSortType>> items = new List<KeyValuePair<string, MonS3APIDataSortType>>();

		public void AddSort(string column, MonS3APIDataSortType type)
		{
			items.Add(new KeyValuePair<string, MonS3APIDataSortType>(column, type));
		}

		internal string ToExpression()
		{
			return string.Join(", ", items.Select(i => "[" + i.Key.Replace("]", "\\]") + "] " + (i.Value == MonS3APIDataSortType.Descending ? "DESC" : "ASC")));
		}
	}
}
