/*
 * Shows the rows of the context's result set that match the context's batch id, in a read-only
 * grid inside a maximized dialog, and opens the current row in a `startup` viewer. `SetContext`
 * must be called before the form loads, because `Form_Load` calls `ReloadGrid`, which reads the
 * context to set the title, build the columns and bind the data. Double-clicking a data row,
 * pressing Enter in the grid and clicking the Open button all go through the Open button's click.
 * That click runs `OpenSelectedObject`, which wraps the viewer call in `BeginBatch`/`EndBatch` on
 * the session's connection. Escape and the Close button set `DialogResult` to `Cancel`.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System;
using System.Data;
using lcs3view;

internal sealed class ObjectBrowserForm : Form
{
	private BindingSource bindingSource;

	private System.ComponentModel.IContainer components;
	private ToolStrip toolStrip;

	private ToolStripButton closeButton;
	private Panel contentPanel;

	private lcdgv.LCGrid grid;
	private ToolStripButton openButton;
	private TitleBar titleBar;
	/// <summary>
	/// Not checked for null: `ReloadGrid` and `OpenSelectedObject` both dereference it, so it must
	/// be set before `Load` fires.
	/// </summary>
	private ResultContext context;

	public ObjectBrowserForm()
	{
		InitializeComponent();
	}

	public ResultContext GetContext()
	{
		return context;
	}

	public void SetContext(ResultContext value)
	{
		context = value;
	}

	/// <summary>
	/// Runs from `Form_Load`. Several grid settings made here, such as `FullText`,
	/// `UseSimpleBackColor` and `ZebraGridColor`, replace the designer values set in
	/// `InitializeComponent`, and the title bar's designer title is replaced by the connection
	/// name.
	/// </summary>
	public void ReloadGrid()
	{
		titleBar.Title(GetContext().ConnectionName());
		grid.InterlockingSignal = StringTable.to(-954662279);
		grid.SetGridSimpleColors();
		grid.UseSimpleBackColor = true;
		grid.UseClasicDataGridViewMouseWheel = true;
		grid.FullText = true;
		grid.VisibleFullTextButton = false;
		grid.dgwMain.BackgroundColor = Color.White;
		grid.ZebraGridColor = Color.FromArgb(247, 247, 247);
		grid.dgwMain.BorderStyle = BorderStyle.None;
		grid.dgwMain.Font = Font;
		grid.dgwMain.RowTemplate.Height = 22;
		grid.AllowSelectRows = false;
		grid.dgwMain.RowHeadersVisible = false;
		// Two `AddColumn` overloads are used. The short one takes two strings, a flag and a
		// number. The long one also passes a text-box cell, top-right alignment and one shared
		// third string, and it is used for every right-aligned column.
		grid.AddColumn(StringTable.to(-954658495), StringTable.to(-954662270), true, 100);
		grid.AddColumn(StringTable.to(-954637472), StringTable.to(-954662237), true, 120);
		grid.AddColumn(StringTable.to(-954637166), StringTable.to(-954637166), true, 280);
		grid.AddColumn(StringTable.to(-954638152), StringTable.to(-954662219), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.to(-954641060), true, 120);
		grid.AddColumn(StringTable.to(-954638115), StringTable.to(-954662178), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.to(-954641060), true, 120);
		grid.AddColumn(StringTable.to(-954658796), StringTable.to(-954662163), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.to(-954641060), true, 120);
		grid.AddColumn(StringTable.to(-954658755), StringTable.to(-954662159), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.to(-954641060), false, 120);
		grid.AddColumn(StringTable.to(-954639152), StringTable.to(-954661631), true, 60);
		grid.AddColumn(StringTable.to(-954638135), StringTable.to(-954661616), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.to(-954641060), false, 180);
		grid.AddColumn(StringTable.to(-954638110), StringTable.to(-954661537), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.to(-954641060), false, 180);
		grid.AddColumn(StringTable.to(-954658745), StringTable.to(-954661498), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.to(-954641060), false, 180);
		grid.AddColumn(StringTable.to(-954658717), StringTable.to(-954661425), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.to(-954641060), false, 180);
		grid.AddColumn(StringTable.to(-954658384), StringTable.to(-954661881), true, 120);
		grid.AddColumn(StringTable.to(-954658330), StringTable.to(-954661848), false, 100);
		grid.AddColumn(StringTable.to(-954658809), StringTable.to(-954661826), true, 300);
		grid.AddColumn(StringTable.to(-954598336), StringTable.to(-954598317), true, 60);
		grid.AddColumn(StringTable.to(-954658478), StringTable.to(-954661803), false, 100);
		grid.AddColumn(StringTable.to(-954658462), StringTable.to(-954661774), false, 100);
		grid.AddColumn(StringTable.to(-954658436), StringTable.to(-954661748), false, 100);
		// Handlers are hooked only after all the columns exist.
		grid.ScrollDataChanged += new System.EventHandler(Grid_ScrollDataChanged);
		grid.dgwMain.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(Grid_CellMouseDoubleClick);
		grid.dgwMain.KeyPress += new KeyPressEventHandler(Grid_KeyPress);
		grid.dgwMain.RowHeadersDefaultCellStyle = grid.dgwMain.DefaultCellStyle;
		grid.dgwMain.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
		grid.dgwMain.CellBorderStyle = DataGridViewCellBorderStyle.None;
		// The binding source picks one member of the result set, and its filter is built by
		// formatting the batch id into a filter string, so only that batch's rows reach the grid.
		bindingSource = new BindingSource();
		bindingSource.DataSource = GetContext().ResultSet();
		bindingSource.DataMember = StringTable.to(-954638162);
		bindingSource.Filter = string.Format(StringTable.to(-954598292), GetContext().BatchId().ToString());
		grid.dgwMain.DataSource = bindingSource;
		// Open reads the current row, so it starts disabled on an empty list.
		UpdateOpenButton();
	}

	private void Grid_ScrollDataChanged(object sender, System.EventArgs e)
	{
		UpdateOpenButton();
	}

	/// <summary>
	/// `bindingSource.Count` counts only the rows that pass the filter. With zero rows `Current` is
	/// null, and the cast in `OpenSelectedObject` would fail, so Open must stay disabled then.
	/// </summary>
	private void UpdateOpenButton()
	{
		bool hasRows = bindingSource.Count > 0;
		openButton.Enabled = hasRows;
	}

	/// <summary>
	/// Row index -1 is the column header row, so a double-click on a header opens nothing. Going
	/// through `PerformClick` means the Open button's enabled state also governs double-click and
	/// Enter.
	/// </summary>
	private void Grid_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
	{
		if (e.RowIndex == -1)
		{
			return;
		}
		openButton.PerformClick();
	}

	/// <summary>
	/// '\r' is the character that the Enter key produces.
	/// </summary>
	private void Grid_KeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == '\r')
		{
			openButton.PerformClick();
		}
	}

	private void Form_Load(object sender, System.EventArgs e)
	{
		ReloadGrid();
	}

	private void CloseButton_Click(object sender, System.EventArgs e)
	{
		CloseForm();
	}

	/// <summary>
	/// On a form shown modally, assigning `DialogResult` closes the form.
	/// </summary>
	private void CloseForm()
	{
		DialogResult = DialogResult.Cancel;
	}

	/// <summary>
	/// Key value 27 is Escape. `KeyPreview` is set to true, so the form sees this key even while
	/// the grid has focus.
	/// </summary>
	private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyValue == 27)
		{
			closeButton.PerformClick();
		}
	}

	private void OpenButton_Click(object sender, System.EventArgs e)
	{
		OpenSelectedObject();
	}

	/// <summary>
	/// The row's kind column is cast to `ObjectKind` to choose the viewer object type. Any kind
	/// other than `Credit` or `Simulation` keeps the default `nsstSearchRow`. The year comes from
	/// `DateHelper.FindYear` applied to another column's text. The id column must hold a boxed int,
	/// or the `(int)` cast throws.
	/// </summary>
	private void OpenSelectedObject()
	{
		Cursor = Cursors.WaitCursor;
		GetContext().Session().Connection().BeginBatch();
		DataRow row = ((DataRowView)bindingSource.Current).Row;
		S3ObjectType objectType = S3ObjectType.nsstSearchRow;
		switch ((ObjectKind)row[StringTable.to(-954658545)])
		{
			case ObjectKind.Debit:
				objectType = S3ObjectType.nsstSearchRow;
				break;
			case ObjectKind.Credit:
				objectType = S3ObjectType.nsstRessavesRow;
				break;
			case ObjectKind.Simulation:
				objectType = S3ObjectType.nsstExitRow;
				break;
		}
		int year = DateHelper.FindYear(GetContext().Session().Connection().DataBase(), row[StringTable.to(-954634550)].ToString()).Year;
		startup viewer = new startup(GetContext().Session().Connection().DataBase(), (int)row[StringTable.to(-954634556)], GetContext().Session().Connection().AgendaKey(), year, this);
		viewer.InterlockingSignal = StringTable.to(-954598258);
		viewer.ShowObject(objectType);
		GetContext().Session().Connection().EndBatch();
		Cursor = Cursors.Default;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The tool strip is added to `Controls` after the panel, so it takes the top 25 pixels and the
	/// panel fills the rest. Inside the panel, the title bar docks at the top and the grid fills
	/// what remains.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectBrowserForm));
		toolStrip = new ToolStrip();
		closeButton = new ToolStripButton();
		openButton = new ToolStripButton();
		contentPanel = new Panel();
		grid = new lcdgv.LCGrid();
		titleBar = new TitleBar();
		toolStrip.SuspendLayout();
		contentPanel.SuspendLayout();
		SuspendLayout();
		toolStrip.Items.AddRange(new ToolStripItem[]
		{
			closeButton,
			openButton
		});
		toolStrip.Location = new Point(0, 0);
		toolStrip.Name = StringTable.to(-954644162);
		toolStrip.Size = new Size(913, 25);
		toolStrip.TabIndex = 1;
		toolStrip.Text = StringTable.to(-954598247);
		closeButton.AutoToolTip = false;
		closeButton.Image = (Image)resources.GetObject(StringTable.to(-954632771));
		closeButton.ImageTransparentColor = Color.Magenta;
		closeButton.Name = StringTable.to(-954632761);
		closeButton.Size = new Size(57, 22);
		closeButton.Text = StringTable.to(-954644100);
		closeButton.Click += new System.EventHandler(CloseButton_Click);
		openButton.AutoToolTip = false;
		openButton.Image = (Image)resources.GetObject(StringTable.to(-954598226));
		openButton.ImageTransparentColor = Color.Magenta;
		openButton.Name = StringTable.to(-954598220);
		openButton.Size = new Size(164, 22);
		openButton.Text = StringTable.to(-954598184);
		openButton.Click += new System.EventHandler(OpenButton_Click);
		contentPanel.Controls.Add(grid);
		contentPanel.Controls.Add(titleBar);
		contentPanel.Dock = DockStyle.Fill;
		contentPanel.Location = new Point(0, 25);
		contentPanel.Name = StringTable.to(-954642162);
		contentPanel.Size = new Size(913, 567);
		contentPanel.TabIndex = 2;
		grid.AllowInsertKeyForSelectRows = false;
		grid.AllowRowHeaderClickForSelectRows = true;
		grid.AllowSearch = true;
		grid.AllowSelectColumns = true;
		grid.AllowSelectRows = false;
		grid.AllowSortColumns = true;
		grid.AllowSpaceBarKeyForSelectRows = false;
		grid.AllowUserEditCells = false;
		grid.AlwaysVisibleColNames = (System.Collections.Generic.List<string>)resources.GetObject(StringTable.to(-954647844));
		grid.CustomBackColorSelection = SystemColors.AppWorkspace;
		grid.Dock = DockStyle.Fill;
		grid.FirstVisibleDisplayIndexForMoveCursor = 0;
		grid.FullRowGridColor = Color.FromArgb(176, 196, 222);
		grid.FullText = false;
		grid.InterlockingSignal = null;
		grid.Location = new Point(0, 24);
		grid.Name = StringTable.to(-954647818);
		grid.PrimaryGUIDKeyName = StringTable.to(-954638713);
		grid.SelectionGridColor = Color.FromArgb(0, 32, 96);
		grid.Size = new Size(913, 543);
		grid.TabIndex = 6;
		grid.UseClasicDataGridViewMouseWheel = false;
		grid.UseMoveCursorRightAfterEnterKeyPress = false;
		grid.UseSimpleBackColor = false;
		grid.VisibleFullTextButton = true;
		grid.VisibleSearchColumnCaption = true;
		grid.ZebraGridColor = Color.WhiteSmoke;
		titleBar.BackColor = Color.WhiteSmoke;
		titleBar.Title(StringTable.to(-954648421));
		titleBar.LineColor(Color.LightSlateGray);
		titleBar.Dock = DockStyle.Top;
		titleBar.Font = new Font(StringTable.to(-954642152), 9f, FontStyle.Bold);
		titleBar.Location = new Point(0, 0);
		titleBar.Name = StringTable.to(-954598152);
		titleBar.Size = new Size(913, 24);
		titleBar.TabIndex = 7;
		titleBar.TabStop = false;
		AutoScaleDimensions = new SizeF(7f, 15f);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(913, 592);
		Controls.Add(contentPanel);
		Controls.Add(toolStrip);
		Font = new Font(StringTable.to(-954642152), 9f);
		Icon = (Icon)resources.GetObject(StringTable.to(-954639057));
		KeyPreview = true;
		MinimizeBox = false;
		Name = StringTable.to(-954597622);
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = StringTable.to(-954597608);
		WindowState = FormWindowState.Maximized;
		Load += new System.EventHandler(Form_Load);
		KeyDown += new System.Windows.Forms.KeyEventHandler(Form_KeyDown);
		toolStrip.ResumeLayout(false);
		toolStrip.PerformLayout();
		contentPanel.ResumeLayout(false);
		ResumeLayout(false);
		PerformLayout();
	}
}
