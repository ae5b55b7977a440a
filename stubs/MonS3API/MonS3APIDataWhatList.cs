// Stand-in for the accounting system's data API (namespace MonS3API), which cannot be had here.
// The columns a GetRows call asks for. The stand-in returns every column, so the list is only kept.
using System.Collections.Generic;

namespace MonS3API
{
	public class MonS3APIDataWhatList
	{
		private readonly List<string> columns = new List<string>();

		public bool All { get; private set; }

		public void AddAll()
		{
			All = true;
		}

		public void Add(string column)
		{
			columns.Add(column);
		}

		public IList<string> Columns
		{
			get { return columns; }
		}
	}
}
