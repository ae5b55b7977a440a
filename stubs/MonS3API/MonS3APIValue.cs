// Stand-in for the accounting system's data API (namespace MonS3API), which cannot be had here.
// A column value or a condition value. Reads convert loosely: an empty value is 0, false, "" or
// DateTime.MinValue, AsString is never null, and text is parsed as the read asks.
using System;
using System.Globalization;

namespace MonS3API
{
	public class MonS3APIValue
	{
		private readonly object value;

		public MonS3APIValue(object value)
		{
			this.value = value is DBNull ? null : value;
		}

		public static MonS3APIValue CreateString(string value)
		{
			return new MonS3APIValue(value ?? string.Empty);
		}

		public static MonS3APIValue CreateBool(bool value)
		{
			return new MonS3APIValue(value);
		}

		public object Value
		{
			get { return value; }
		}

		private bool IsEmpty
		{
			get { return value == null || (value is string s && s.Trim().Length == 0); }
		}

		public string AsString
		{
			get
			{
				if (value == null) return string.Empty;
				if (value is DateTime d) return d.ToString(CultureInfo.CurrentCulture);
				return Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
			}
		}

		public decimal AsDecimal
		{
			get
			{
				if (IsEmpty) return 0m;
				if (value is bool b) return b ? 1m : 0m;
				if (value is string s) return decimal.Parse(s.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture);
				return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
			}
		}

		public int AsInt
		{
			get
			{
				if (value is int i) return i;
				return (int)Math.Round(AsDecimal);
			}
		}

		public bool AsBool
		{
			get
			{
				if (IsEmpty) return false;
				if (value is bool b) return b;
				if (value is string s && bool.TryParse(s.Trim(), out bool parsed)) return parsed;
				return AsDecimal != 0m;
			}
		}

		public DateTime AsDate
		{
			get
			{
				if (IsEmpty) return DateTime.MinValue;
				if (value is DateTime d) return d;
				return DateTime.Parse(AsString, CultureInfo.InvariantCulture);
			}
		}

		public TimeSpan AsTime
		{
			get
			{
				if (IsEmpty) return TimeSpan.Zero;
				if (value is TimeSpan t) return t;
				if (value is DateTime d) return d.TimeOfDay;
				return TimeSpan.Parse(AsString, CultureInfo.InvariantCulture);
			}
		}

		/// <summary>The value as a literal of a DataColumn expression.</summary>
		internal string ToLiteral()
		{
			switch (value)
			{
				case null: return "NULL";
				case bool b: return b ? "true" : "false";
				case DateTime d: return "#" + d.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
				case string s: return "'" + s.Replace("'", "''") + "'";
				default: return Convert.ToString(value, CultureInfo.InvariantCulture);
			}
		}
	}
}
