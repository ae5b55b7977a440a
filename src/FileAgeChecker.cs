using System;
using System.IO;

/// <summary>
/// The age check on the shared file of a synchronization partner (the link state 2 of
/// AppContext.LinkState()).
/// </summary>
internal static class FileAgeChecker
{
	/// <summary>
	/// True while the link holds: the link file names a partner, and the partner's shared file exists
	/// and was written no more than <paramref name="days"/> days ago. A false answer makes the caller
	/// empty the loaded data.
	/// </summary>
	public static bool LinkHolds(string linkFile, string sharedFile, int days)
	{
		if (string.IsNullOrEmpty(linkFile) || !File.Exists(sharedFile))
		{
			return false;
		}
		return (DateTime.Now - File.GetLastWriteTime(sharedFile)).TotalDays <= days;
	}
}
