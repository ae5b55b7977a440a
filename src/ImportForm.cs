/// <summary>
/// The content list of RecordCache, in LookupForm's shape: Context attaches the cache, PrepareForShow
/// binds its table, HandleCommand takes the shell's section command, SaveLayout keeps the grid
/// layout. Select and Close are shown only in a modal run (RecordCache.IsModal).
/// </summary>
internal sealed class ImportForm : System.Windows.Forms.Form
{
	private System.Windows.Forms.BindingSource bindingSource;

	private System.Windows.Forms.ToolStrip toolStrip;

	private System.Windows.Forms.ToolStripButton selectButton;

	private System.Windows.Forms.ToolStripButton closeButton;

	private System.Windows.Forms.ToolStripButton filterButton;

	private System.Windows.Forms.ToolStripLabel statusLabel;

	private lcdgv.LCGrid grid;

	private RecordCache cache;

	public ImportForm()
	{
		InitializeComponent();
	}

	public RecordCache Context()
	{
		return cache;
	}

	public void Context(RecordCache value)
	{
		cache = value;
	}

	public bool PrepareForShow()
	{
		selectButton.Visible = Context().IsModal();
		closeButton.Visible = Context().IsModal();
		statusLabel.Text = Context().StatusText();
		statusLabel.Visible = !string.IsNullOrEmpty(Context().StatusText());
		grid.AddColumn("Time", "Time", visible: true, 130);
		grid.AddColumn("ItemName", "ItemName", visible: true, 200);
		grid.AddColumn("LookName", "LookName", visible: true, 150);
		grid.AddColumn("Text", "Text", visible: true, 300);
		grid.AddColumn("AudioName", "AudioName", visible: true, 150);
		grid.AddColumn("Colors", "Colors", visible: false, 100);
		grid.AddColumn("TTLookName", "TTLookName", visible: false, 100);
		grid.AddColumn("TTForeColor", "TTForeColor", visible: false, 100);
		grid.AddColumn("ContentID", "ContentID", visible: false, 80);
		grid.dgwMain.CellMouseDoubleClick += OnCellMouseDoubleClick;
		bindingSource = new System.Windows.Forms.BindingSource();
		bindingSource.DataSource = Context().Table();
		grid.dgwMain.DataSource = bindingSource;
		DataRequest request = new DataRequest(Context().Window(), Name);
		FileSystemPaths.GridExporter.ApplyLayout(grid.dgwMain, request.GetValue(StringTable.Get(-954611646), ValueKind.String, string.Empty).ToString());
		request.Close();
		filterButton.Visible = false;
		selectButton.Enabled = bindingSource.Count > 0;
		Context().Window().EndWait();
		return true;
	}

	public void HandleCommand(DialogSettings command)
	{
		if (command != DialogSettings.Search)
		{
			return;
		}
		ShowFilterDialog();
	}

	/// <summary>
	/// Before PrepareForShow there is no binding and nothing to store.
	/// </summary>
	public bool SaveLayout()
	{
		if (bindingSource != null)
		{
			DataRequest request = new DataRequest(Context().Window(), Name);
			request.SetValue(StringTable.Get(-954611646), ValueKind.String, FileSystemPaths.GridExporter.GetLayout(grid.dgwMain));
			request.Close();
		}
		return true;
	}

	/// <summary>
	/// Keeps the rows whose item, look or text contains the entered text; when none does, the user
	/// is told and the full list stays.
	/// </summary>
	private void ShowFilterDialog()
	{
		bindingSource.Filter = string.Empty;
		filterButton.Visible = false;
		DateFilterDialog dialog = new DateFilterDialog(Context().Window(), ActionCode.Find);
		if (!dialog.Execute())
		{
			return;
		}
		string text = dialog.GetSearchText().Replace("'", "''");
		bindingSource.Filter = string.Format("ItemName LIKE '%{0}%' OR LookName LIKE '%{0}%' OR Text LIKE '%{0}%'", text);
		if (bindingSource.Count < 1)
		{
			Context().Window().ShowInfo(string.Format(StringTable.Get(-954611534), dialog.GetSearchText()));
			bindingSource.Filter = string.Empty;
			return;
		}
		filterButton.Text = dialog.GetSearchText();
		filterButton.Visible = true;
	}

	private void OnFilterButtonClick(object sender, System.EventArgs e)
	{
		bindingSource.Filter = string.Empty;
		filterButton.Visible = false;
	}

	private void OnCellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
	{
		if (e.RowIndex != -1 && Context().IsModal())
		{
			SelectCurrent();
		}
	}

	private void OnSelectClick(object sender, System.EventArgs e)
	{
		SelectCurrent();
	}

	private void SelectCurrent()
	{
		Context().CurrentRow(((System.Data.DataRowView)bindingSource.Current).Row);
		DialogResult = System.Windows.Forms.DialogResult.OK;
	}

	private void OnCloseClick(object sender, System.EventArgs e)
	{
		DialogResult = System.Windows.Forms.DialogResult.Cancel;
	}

	private void OnKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == System.Windows.Forms.Keys.F3 || (e.Control && e.KeyCode == System.Windows.Forms.Keys.F))
		{
			ShowFilterDialog();
		}
		if (Context().IsModal())
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Enter)
			{
				selectButton.PerformClick();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				closeButton.PerformClick();
			}
		}
	}

	private void OnFormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
	{
		SaveLayout();
	}

	private void InitializeComponent()
	{
		toolStrip = new System.Windows.Forms.ToolStrip();
		selectButton = new System.Windows.Forms.ToolStripButton();
		closeButton = new System.Windows.Forms.ToolStripButton();
		filterButton = new System.Windows.Forms.ToolStripButton();
		statusLabel = new System.Windows.Forms.ToolStripLabel();
		grid = new lcdgv.LCGrid();
		toolStrip.SuspendLayout();
		SuspendLayout();
		toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[4] { selectButton, closeButton, filterButton, statusLabel });
		toolStrip.Name = "toolStrip";
		selectButton.Name = "selectButton";
		selectButton.Text = StringTable.Get(-954632796);
		selectButton.Click += OnSelectClick;
		closeButton.Name = "closeButton";
		closeButton.Text = StringTable.Get(-954606562);
		closeButton.Click += OnCloseClick;
		filterButton.Name = "filterButton";
		filterButton.ForeColor = System.Drawing.Color.DarkOrchid;
		filterButton.Click += OnFilterButtonClick;
		statusLabel.Name = "statusLabel";
		statusLabel.ForeColor = System.Drawing.Color.DimGray;
		grid.AllowSelectRows = false;
		grid.AllowSortColumns = true;
		grid.AllowUserEditCells = false;
		grid.Dock = System.Windows.Forms.DockStyle.Fill;
		grid.Name = "grid";
		grid.PrimaryGUIDKeyName = "ContentRow";
		ClientSize = new System.Drawing.Size(900, 600);
		Controls.Add(grid);
		Controls.Add(toolStrip);
		KeyPreview = true;
		MinimizeBox = false;
		Name = "ImportForm";
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		Text = "ImportForm";
		FormClosed += OnFormClosed;
		KeyDown += OnKeyDown;
		toolStrip.ResumeLayout(performLayout: false);
		toolStrip.PerformLayout();
		ResumeLayout(performLayout: false);
		PerformLayout();
	}
}
