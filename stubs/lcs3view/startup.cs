// Stands in for lcs3view.startup, the accounting system's record viewer, which opens one record of the
// accounting data in the accounting system's own window. The real viewer cannot be had here; this stand-in
// opens a plain window that shows which record of which kind was asked for (kind, record key, year).
using System.Drawing;
using System.Windows.Forms;
using MonS3API;

namespace lcs3view
{
	public class startup
	{
		private readonly object key;
		private readonly int year;
		private readonly IWin32Window owner;

		public startup(MonS3APIDataBase database, object key, decimal agendaKey, int year, IWin32Window owner)
		{
			this.key = key;
			this.year = year;
			this.owner = owner;
		}

		/// <summary>The name of the signal that the viewer's window uses to stay in step with its caller.</summary>
		public string InterlockingSignal { get; set; }

		/// <summary>Opens the viewer's window on the record of the given kind.</summary>
		public void ShowObject(S3ObjectType type)
		{
			Form viewer = new Form();
			viewer.Name = "lcs3view";
			viewer.Text = "lcs3view: " + type;
			viewer.ClientSize = new Size(360, 110);
			viewer.StartPosition = FormStartPosition.CenterParent;
			Label record = new Label();
			record.Name = "record";
			record.Dock = DockStyle.Fill;
			record.Padding = new Padding(12);
			record.Text = string.Format("{0}\r\n{1}\r\n{2}", type, key, year);
			viewer.Controls.Add(record);
			viewer.Show(owner);
		}
	}
}
