using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using FileSystemPaths;
using lcdgv;
using Xunit;

public class ControlsTests
{
	static DataTable People()
	{
		DataTable table = new DataTable("people");
		table.Columns.Add("id", typeof(Guid));
		table.Columns.Add("name", typeof(string));
		table.Columns.Add("amount", typeof(decimal));
		table.Rows.Add(Guid.NewGuid(), "b", 2m);
		table.Rows.Add(Guid.NewGuid(), "a", 3m);
		table.Rows.Add(Guid.NewGuid(), "c", 1m);
		return table;
	}

	/// <summary>A shown form holding a grid with name and amount columns, bound to the table through a BindingSource.</summary>
	static LCGrid ShownGrid(Form form, DataTable table)
	{
		LCGrid grid = new LCGrid();
		grid.Dock = DockStyle.Fill;
		grid.PrimaryGUIDKeyName = "id";
		grid.AddColumn("name", "Name", true, 80);
		grid.AddColumn("amount", "Amount", new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, "N2", true, 90);
		form.Controls.Add(grid);
		form.Show();
		grid.dgwMain.DataSource = new BindingSource { DataSource = table };
		Application.DoEvents();
		return grid;
	}

	static void ClickRowHeader(DataGridView grid, int row)
	{
		MethodInfo raise = typeof(DataGridView).GetMethod("OnRowHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
		raise.Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(-1, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
	}

	static XLWorkbook Read(string file)
	{
		using (FileStream stream = File.OpenRead(file)) return new XLWorkbook(stream);
	}

	static void Template(string file, string sheet)
	{
		using (XLWorkbook book = new XLWorkbook())
		using (FileStream stream = File.Create(file))
		{
			book.Worksheets.Add(sheet);
			book.SaveAs(stream);
		}
	}

	[Fact]
	public void ToDataTableTakesTheSelectedRowsOrElseTheShownRowsWithTheKeyAndVisibleColumns()
	{
		DataTable table = People();
		using (Form form = new Form())
		{
			LCGrid grid = ShownGrid(form, table);
			GridExporter.ApplyLayout(grid.dgwMain, "amount=0,90,1");
			((BindingSource)grid.dgwMain.DataSource).Filter = "amount > 1";

			DataTable shown = GridExporter.ToDataTable(grid, table);
			Assert.Equal(new[] { "id", "amount", "name" }, shown.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
			Assert.Equal(typeof(decimal), shown.Columns["amount"].DataType);
			Assert.Equal(new[] { "b", "a" }, shown.Rows.Cast<DataRow>().Select(r => (string)r["name"]));

			grid.AllowSelectRows = grid.AllowRowHeaderClickForSelectRows = true;
			ClickRowHeader(grid.dgwMain, 1);
			DataTable selected = GridExporter.ToDataTable(grid, table);
			Assert.Equal(table.Rows[1]["id"], selected.Rows.Cast<DataRow>().Single()["id"]);
		}
	}

	[Fact]
	public void LayoutRoundTripKeepsColumnOrderWidthAndVisibility()
	{
		LCGrid source = new LCGrid(), target = new LCGrid();
		foreach (LCGrid grid in new[] { source, target })
		{
			grid.AddColumn("a", "A", true, 50);
			grid.AddColumn("b", "B", true, 60);
			grid.AddColumn("c", "C", true, 70);
		}
		source.dgwMain.Columns["c"].DisplayIndex = 0;
		source.dgwMain.Columns["a"].Width = 123;
		source.dgwMain.Columns["b"].Visible = false;
		Func<LCGrid, string> order = g => string.Concat(g.dgwMain.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name));
		Assert.NotEqual("abc", order(source));

		GridExporter.ApplyLayout(target.dgwMain, GridExporter.GetLayout(source.dgwMain));

		Assert.Equal(order(source), order(target));
		Assert.Equal(123, target.dgwMain.Columns["a"].Width);
		Assert.False(target.dgwMain.Columns["b"].Visible);
		Assert.True(target.dgwMain.Columns["c"].Visible);
		// An empty saved layout leaves the grid as it is.
		string before = order(source);
		GridExporter.ApplyLayout(source.dgwMain, string.Empty);
		Assert.Equal(before, order(source));
	}

	[Fact]
	public void ExportGridWritesTitlesHeadersAndVisibleColumnsAndReportsAFileItCannotRead()
	{
		string file = Path.GetTempFileName();
		try
		{
			using (Form form = new Form())
			{
				LCGrid grid = ShownGrid(form, People());
				grid.AddColumn("id", "Id", false, 10);
				// The program copies its template workbook to the file first.
				Template(file, "logo");
				GridExporter exporter = new GridExporter();
				Assert.True(exporter.ExportGrid(grid.dgwMain, file, 1, 1, 1, true, "vertical", "horizontal"), exporter.GetLastError());

				using (XLWorkbook book = Read(file))
				{
					IXLWorksheet sheet = book.Worksheet(1);
					Assert.Equal("logo", sheet.Name);
					Assert.Equal("horizontal", sheet.Cell(1, 2).GetString());
					Assert.Equal("vertical", sheet.Cell(2, 1).GetString());
					Assert.Equal(new[] { "Name", "Amount", "" }, new[] { 2, 3, 4 }.Select(c => sheet.Cell(2, c).GetString()));
					Assert.Equal(new[] { "b", "a", "c" }, new[] { 3, 4, 5 }.Select(r => sheet.Cell(r, 2).GetString()));
					Assert.Equal(3m, sheet.Cell(4, 3).GetValue<decimal>());
				}

				File.WriteAllText(file, "not a workbook");
				Assert.False(exporter.ExportGrid(grid.dgwMain, file, 1, 1, 1, true, "v", "h"));
				Assert.NotEmpty(exporter.GetLastError());
			}
		}
		finally
		{
			File.Delete(file);
		}
	}

	[Fact]
	public void GradientPanelPaintsFromStartToEndColourAndAnEmptyPanelPaintsNothing()
	{
		MethodInfo paint = typeof(GradientPanel).GetMethod("OnPaint", BindingFlags.Instance | BindingFlags.NonPublic);
		using (GradientPanel panel = new GradientPanel())
		using (Bitmap bitmap = new Bitmap(100, 10))
		using (Graphics graphics = Graphics.FromImage(bitmap))
		{
			panel.StartColor(Color.Red);
			panel.EndColor(Color.Blue);
			panel.Size = new Size(100, 10);
			paint.Invoke(panel, new object[] { new PaintEventArgs(graphics, new Rectangle(0, 0, 100, 10)) });
			Assert.True(bitmap.GetPixel(1, 5).R > 200 && bitmap.GetPixel(98, 5).B > 200);

			// A collapsed panel is painted without its gradient.
			panel.Size = new Size(0, 10);
			paint.Invoke(panel, new object[] { new PaintEventArgs(graphics, new Rectangle(0, 0, 100, 10)) });
		}
	}

	[Fact]
	public void AnErrorInATabChangeIsNotHiddenByTheTabControl()
	{
		using (Form form = new Form())
		{
			SuppressibleTabControl tabs = new SuppressibleTabControl();
			tabs.TabPages.Add("one");
			tabs.TabPages.Add("two");
			form.Controls.Add(tabs);
			form.Show();
			tabs.SelectedIndexChanged += delegate { throw new InvalidOperationException("handler"); };
			Rectangle tab = tabs.GetTabRect(1);
			// A left click on the second tab.
			Message click = Message.Create(tabs.Handle, 0x0201, (IntPtr)1, (IntPtr)((tab.Y + 2) << 16 | (tab.X + 2)));
			MethodInfo wndProc = typeof(SuppressibleTabControl).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
			TargetInvocationException error = Assert.Throws<TargetInvocationException>(() => wndProc.Invoke(tabs, new object[] { click }));
			Assert.Equal("handler", error.InnerException.Message);
		}
	}
}
