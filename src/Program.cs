using System;
using System.Windows.Forms;

internal static class Program
{
	/// <summary>
	/// Runs the shell; the first argument names the accounting data file.
	/// </summary>
	[STAThread]
	static void Main(string[] args)
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		Application.Run(new AppContext(args));
	}
}
