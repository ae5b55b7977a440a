// Stand-in for the accounting system's data API (namespace MonS3API), which cannot be had here.
// An accounting year: its number, the extension that names its data, and its first and last day.
using System;

namespace MonS3API
{
	public class MonS3APIYear
	{
		public MonS3APIYear(int year, string ext, DateTime start, DateTime end)
		{
			Year = year;
			Ext = ext ?? string.Empty;
			Start = start;
			End = end;
		}

		public int Year { get; }
		public string Ext { get; }
		public DateTime Start { get; }
		public DateTime End { get; }
	}
}
