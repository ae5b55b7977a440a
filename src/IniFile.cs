using System;
using System.IO;

/// <summary>
/// Reads one INI file: [section] headers and key=value lines.
/// </summary>
internal class IniFile
{
	private readonly string path;

	public IniFile(string path)
	{
		this.path = path;
	}

	public string GetItem(string section, string key, string defaultValue)
	{
		string current = null;
		foreach (var raw in File.ReadAllLines(path))
		{
			var line = raw.Trim();
			if (line.StartsWith("[") && line.EndsWith("]"))
			{
				current = line.Substring(1, line.Length - 2).Trim();
				continue;
			}
			var eq = line.IndexOf('=');
			if (eq > 0 && string.Equals(current, section, StringComparison.OrdinalIgnoreCase)
				&& string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
				return line.Substring(eq + 1).Trim();
		}
		return defaultValue;
	}
}
