/// <summary>
/// Lookup window that shows an importer's table in a grid beside a detail text box, a month
/// calendar and a status panel. The importer passed to Context(value) supplies the table, counts
/// and modal flag, so it must be set before PrepareForShow builds the view; afterwards every
/// handler reads it again through Context(). Filtering goes through one BindingSource: the search
/// dialog and the calendar each set its Filter, ClearFilter resets both, and UpdateButtons ties the
/// Select button to the filtered row count. The grid layout is read back when the view is built and
/// written again when the form closes.
/// </summary>
internal sealed class LookupForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Created in InitializeView and null before it, which SaveLayout checks so that a form closed
	/// before being prepared writes no layout.
	/// </summary>
	private System.Windows.Forms.BindingSource bindingSource;

	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.ToolStrip toolStrip;

	private System.Windows.Forms.ToolStripButton selectButton;

	private System.Windows.Forms.ToolStripButton closeButton;

	private System.Windows.Forms.ToolStripLabel infoLabel;

	private System.Windows.Forms.ToolStripLabel statusLabel;

	private lcdgv.LCGrid grid;

	private System.Windows.Forms.ImageList imageList;

	private System.Windows.Forms.Panel rightPanel;

	private System.Windows.Forms.Panel detailTitlePanel;

	private System.Windows.Forms.TextBox detailTextBox;

	private System.Windows.Forms.Panel detailPanel;

	private System.Windows.Forms.Panel calendarTitlePanel;

	private System.Windows.Forms.Panel calendarPanel;

	private MonthGridCalendar calendar;

	private TitleBar detailTitleBar;

	private TitleBar calendarTitleBar;

	private System.Windows.Forms.ToolStripButton filterButton;

	private System.Windows.Forms.Panel statusPanelHost;

	private StatusPanel statusPanel;

	private System.Windows.Forms.Panel statusTitlePanel;

	private TitleBar statusTitleBar;

	private System.Windows.Forms.Panel splitterPanel;

	private ActivityImporter importer;

	public LookupForm()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Getter and setter share the name Context; the getter returns null until the setter has run.
	/// </summary>
	public ActivityImporter Context()
	{
		return importer;
	}

	public void Context(ActivityImporter value)
	{
		importer = value;
	}

	/// <summary>
	/// Builds the grid, bindings and side panels; always returns true.
	/// </summary>
	public bool PrepareForShow()
	{
		InitializeView();
		return true;
	}

	/// <summary>
	/// Only the Search command is handled; it opens the same dialog as F3 and Ctrl+F.
	/// </summary>
	public void HandleCommand(DialogSettings command)
	{
		if (command != DialogSettings.Search)
		{
			return;
		}
		ShowFilterDialog();
	}

	/// <summary>
	/// Stores the grid layout as a string under the form's Name, the same request key
	/// InitializeView reads the layout from at startup. Always returns true.
	/// </summary>
	public bool SaveLayout()
	{
		if (bindingSource != null)
		{
			DataRequest request = new DataRequest(Context().GetContext(), Name);
			request.SetValue(StringTable.Get(-954611646), ValueKind.String, FileSystemPaths.GridExporter.GetLayout(grid.dgwMain));
			request.Close();
			request = null;
		}
		return true;
	}

	private void ShowFilterDialog()
	{
		// Clearing first drops any calendar day filter, so a search replaces it instead of
		// combining with it.
		ClearFilter();
		DateFilterDialog dialog = new DateFilterDialog(Context().GetContext(), ActionCode.Find);
		if (dialog.Execute())
		{
			// Single quotes are doubled before being formatted into the filter expression, so
			// O'Brien becomes O''Brien.
			bindingSource.Filter = string.Format(StringTable.Get(-954611628), dialog.GetSearchText().Replace("'", "''"));
			// A search with no matches shows a message and removes the filter again, leaving the
			// full list visible.
			if (bindingSource.Count < 1)
			{
				Context().GetContext().ShowInfo(string.Format(StringTable.Get(-954611534), dialog.GetSearchText()));
				bindingSource.Filter = string.Empty;
				return;
			}
			bindingSource.MoveFirst();
			filterButton.Text = string.Format(StringTable.Get(-954610883), dialog.GetSearchText());
			filterButton.ForeColor = System.Drawing.Color.DarkOrchid;
			filterButton.Visible = true;
			statusLabel.Visible = false;
			infoLabel.Visible = false;
		}
		else
		{
			bindingSource.Filter = string.Empty;
		}
	}

	/// <summary>
	/// UpdateStatus opens a wait state that EndWait closes at the end. Columns are defined before
	/// the data is bound, then the saved layout is applied, then the list is sorted descending on
	/// the first column added.
	/// </summary>
	private void InitializeView()
	{
		Context().GetContext().UpdateStatus(StringTable.Get(-954637961), cancellable: false);
		// Select and Close only make sense when the importer is modal, picking a row. Double-click,
		// Enter and Escape check the same flag.
		selectButton.Visible = Context().GetModal();
		closeButton.Visible = Context().GetModal();
		bool hasStatus = !string.IsNullOrEmpty(Context().GetStatusText());
		statusLabel.Text = Context().GetStatusText();
		statusLabel.Visible = hasStatus;
		infoLabel.Visible = hasStatus;
		grid.InterlockingSignal = StringTable.Get(-954662279);
		grid.SetGridSimpleColors();
		grid.UseSimpleBackColor = true;
		grid.UseClasicDataGridViewMouseWheel = true;
		grid.AllowSelectRows = false;
		grid.FullText = true;
		grid.VisibleFullTextButton = false;
		grid.dgwMain.BackgroundColor = System.Drawing.Color.White;
		grid.ZebraGridColor = System.Drawing.Color.FromArgb(247, 247, 247);
		grid.dgwMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
		grid.dgwMain.Font = Font;
		grid.dgwMain.RowTemplate.Height = 22;
		grid.AddColumn(StringTable.Get(-954654818), StringTable.Get(-954610748), new System.Windows.Forms.DataGridViewTextBoxCell(), System.Windows.Forms.DataGridViewContentAlignment.TopRight, StringTable.Get(-954610719), visible: true, 100);
		grid.AddColumn(StringTable.Get(-954613689), StringTable.Get(-954611192), visible: true, 100);
		grid.AddColumn(StringTable.Get(-954637166), StringTable.Get(-954637166), visible: true, 400);
		grid.AddColumn(StringTable.Get(-954613578), StringTable.Get(-954661826), visible: true, 300);
		grid.AddColumn(StringTable.Get(-954613634), StringTable.Get(-954611172), visible: true, 130);
		grid.AddColumn(StringTable.Get(-954658478), StringTable.Get(-954661803), visible: false, 100);
		grid.AddColumn(StringTable.Get(-954658462), StringTable.Get(-954661774), visible: false, 100);
		grid.AddColumn(StringTable.Get(-954658436), StringTable.Get(-954661748), visible: false, 100);
		grid.AddColumn(StringTable.Get(-954613608), StringTable.Get(-954611161), new System.Windows.Forms.DataGridViewTextBoxCell(), System.Windows.Forms.DataGridViewContentAlignment.TopRight, StringTable.Get(-954611152), visible: false, 100);
		grid.AddColumn(StringTable.Get(-954613611), StringTable.Get(-954613611), new System.Windows.Forms.DataGridViewCheckBoxCell(), System.Windows.Forms.DataGridViewContentAlignment.TopCenter, string.Empty, visible: true, 60);
		grid.AddColumn(StringTable.Get(-954613594), StringTable.Get(-954611135), visible: false, 130);
		grid.dgwMain.CellMouseDoubleClick += OnCellMouseDoubleClick;
		grid.ScrollDataChanged += OnScrollDataChanged;
		grid.dgwMain.CellPainting += OnCellPainting;
		// Row headers take the normal cell style because OnCellPainting draws the row's icon into
		// them.
		grid.dgwMain.RowHeadersDefaultCellStyle = grid.dgwMain.DefaultCellStyle;
		grid.dgwMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
		grid.dgwMain.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
		bindingSource = new System.Windows.Forms.BindingSource();
		bindingSource.DataSource = Context().GetTable();
		grid.dgwMain.DataSource = bindingSource;
		// The detail box is bound to the same binding source, so it follows the grid's current row
		// and respects the active filter.
		detailTextBox.DataBindings.Add(StringTable.Get(-954658920), bindingSource, StringTable.Get(-954634802));
		DataRequest request = new DataRequest(Context().GetContext(), Name);
		FileSystemPaths.GridExporter.ApplyLayout(grid.dgwMain, request.GetValue(StringTable.Get(-954611646), ValueKind.String, string.Empty).ToString());
		grid.SortColumn(StringTable.Get(-954654818), System.ComponentModel.ListSortDirection.Descending);
		request.Close();
		request = null;
		// The calendar opens on the current month, replacing the month set in InitializeComponent.
		calendar.SetShownDate(System.DateTime.Now);
		calendar.AddSelectedDateChanged(OnSelectedDateChanged);
		filterButton.Visible = false;
		statusPanel.AddLinkClickedHandler(OnStatusLinkClicked);
		UpdateCounts();
		UpdateButtons();
		Context().GetContext().EndWait();
	}

	private void OnStatusLinkClicked(object sender, System.EventArgs e)
	{
		ImportIfAvailable();
	}

	/// <summary>
	/// Filters to the selected day: from is its midnight and to is the next midnight, each passed
	/// to the format as month, day and year, six arguments in that order. Choosing a day replaces
	/// any search filter.
	/// </summary>
	private void OnSelectedDateChanged(object sender, System.EventArgs e)
	{
		System.DateTime from = calendar.GetSelectedDate().Date;
		System.DateTime to = calendar.GetSelectedDate().Date.AddDays(1.0);
		string format = StringTable.Get(-954611090);
		object[] args = new object[6]
		{
			from.Month.ToString(),
			from.Day.ToString(),
			from.Year.ToString(),
			to.Month.ToString(),
			to.Day.ToString(),
			to.Year.ToString()
		};
		bindingSource.Filter = string.Format(format, args);
		// The filter stays applied even with zero matches. The button turns grey so the empty day
		// remains visible and can be cleared, and Select is disabled until rows show again.
		UpdateButtons();
		if (bindingSource.Count > 0)
		{
			filterButton.Text = string.Format(StringTable.Get(-954611051), from.ToShortDateString());
			filterButton.ForeColor = System.Drawing.Color.DarkOrchid;
		}
		else
		{
			filterButton.Text = string.Format(StringTable.Get(-954610430), from.ToShortDateString());
			filterButton.ForeColor = System.Drawing.Color.DimGray;
		}
		filterButton.Visible = true;
		statusLabel.Visible = false;
		infoLabel.Visible = false;
	}

	/// <summary>
	/// Draws only row header cells of data rows (ColumnIndex -1, RowIndex 0 or more). An int column
	/// of the bound row indexes imageList, and the icon is drawn 2 pixels in from the cell corner
	/// over the plain background. Handled = true stops default header painting; rows without a
	/// DataRowView keep it.
	/// </summary>
	protected void OnCellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
	{
		if (e.RowIndex <= -1 || e.ColumnIndex >= 0)
		{
			return;
		}
		System.Data.DataRowView rowView = grid.MainGrid.Rows[e.RowIndex].DataBoundItem as System.Data.DataRowView;
		if (rowView != null)
		{
			int imageIndex = (int)rowView[StringTable.Get(-954613700)];
			e.PaintBackground(e.ClipBounds, cellsPaintSelectionBackground: false);
			System.Drawing.Point location = e.CellBounds.Location;
			location.X += 2;
			location.Y += 2;
			imageList.Draw(e.Graphics, location, imageIndex);
			e.Handled = true;
		}
	}

	private void OnScrollDataChanged(object sender, System.EventArgs e)
	{
		UpdateButtons();
	}

	/// <summary>
	/// SelectCurrent casts bindingSource.Current, so Select is enabled only while the filtered view
	/// has a row.
	/// </summary>
	private void UpdateButtons()
	{
		bool hasRows = bindingSource.Count > 0;
		selectButton.Enabled = hasRows;
	}

	/// <summary>
	/// RowIndex -1 is the column header row, so double-clicking a header never selects.
	/// </summary>
	private void OnCellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
	{
		if (e.RowIndex != -1 && Context().GetModal())
		{
			SelectCurrent();
		}
	}

	private void OnSelectClick(object sender, System.EventArgs e)
	{
		SelectCurrent();
	}

	/// <summary>
	/// Hands the underlying DataRow to the importer; setting DialogResult to OK closes the form
	/// when it was shown as a dialog.
	/// </summary>
	private void SelectCurrent()
	{
		Context().SetRow(((System.Data.DataRowView)bindingSource.Current).Row);
		DialogResult = System.Windows.Forms.DialogResult.OK;
	}

	private void OnCloseClick(object sender, System.EventArgs e)
	{
		CloseForm();
	}

	/// <summary>
	/// Closes with Cancel without calling SetRow.
	/// </summary>
	private void CloseForm()
	{
		DialogResult = System.Windows.Forms.DialogResult.Cancel;
	}

	/// <summary>
	/// KeyPreview is set in InitializeComponent, so these keys reach the form even while the grid
	/// has focus; F3 and Ctrl+F open the search in any mode.
	/// </summary>
	private void OnKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyValue == (int)System.Windows.Forms.Keys.F3)
		{
			ShowFilterDialog();
		}
		if (e.Control && e.KeyValue == (int)System.Windows.Forms.Keys.F)
		{
			ShowFilterDialog();
		}
		if (Context().GetModal())
		{
			if (e.KeyValue == (int)System.Windows.Forms.Keys.Enter)
			{
				selectButton.PerformClick();
			}
			if (e.KeyValue == (int)System.Windows.Forms.Keys.Escape)
			{
				closeButton.PerformClick();
			}
		}
	}

	/// <summary>
	/// Puts focus on the grid once the form is visible; any exception from Select is ignored.
	/// </summary>
	private void OnShown(object sender, System.EventArgs e)
	{
		try
		{
			grid.Select();
		}
		catch
		{
		}
	}

	/// <summary>
	/// Re-imports through the importer, then refreshes calendar marks, status values and the Select
	/// button before ending the wait state.
	/// </summary>
	private void ReloadData()
	{
		Context().ImportWithLock();
		UpdateCounts();
		UpdateButtons();
		Context().GetContext().EndWait();
	}

	/// <summary>
	/// Calendar marks come from the importer's per-day counts; the status panel gets five pairs of
	/// values, each a count with its matching Overdue getter.
	/// </summary>
	private void UpdateCounts()
	{
		calendar.SetMarkedDates(Context().GetDayCounts());
		calendar.Refresh();
		statusPanel.SetValue1Count(Context().GetTotalCount());
		statusPanel.SetValue1Text(Context().GetOverdueCount());
		statusPanel.SetValue2Count(Context().GetServiceCount());
		statusPanel.SetValue2Text(Context().GetOverdueServiceCount());
		statusPanel.SetValue3Count(Context().GetOrderCount());
		statusPanel.SetValue3Text(Context().GetOverdueOrderCount());
		statusPanel.SetValue4Count(Context().GetQuoteCount());
		statusPanel.SetValue4Text(Context().GetOverdueQuoteCount());
		statusPanel.SetValue5Count(Context().GetInquiryCount());
		statusPanel.SetValue5Text(Context().GetOverdueInquiryCount());
	}

	/// <summary>
	/// The layout is saved on every close, whichever path closed the form.
	/// </summary>
	private void OnFormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
	{
		SaveLayout();
	}

	private void OnFilterButtonClick(object sender, System.EventArgs e)
	{
		ClearFilter();
	}

	/// <summary>
	/// MinValue clears the calendar selection; the filter button hides, the status labels return
	/// and focus goes back to the grid.
	/// </summary>
	private void ClearFilter()
	{
		calendar.SetSelectedDate(System.DateTime.MinValue);
		calendar.Refresh();
		bindingSource.Filter = string.Empty;
		UpdateButtons();
		filterButton.Visible = false;
		statusLabel.Visible = true;
		infoLabel.Visible = true;
		grid.Select();
	}

	/// <summary>
	/// Reached from the status panel link; the reload runs only when the session's EditPages check
	/// returns true.
	/// </summary>
	private void ImportIfAvailable()
	{
		if (Context().GetSession().EditPages())
		{
			ReloadData();
		}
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
	/// Builds and docks the toolbar, grid, splitter and right-hand panel, and hooks the form's key,
	/// shown and closed events. Several grid and calendar settings made here, such as FullText, the
	/// zebra colour and the shown month, are replaced by InitializeView when the form is prepared,
	/// so runtime behaviour is set there.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LookupForm));
		toolStrip = new System.Windows.Forms.ToolStrip();
		selectButton = new System.Windows.Forms.ToolStripButton();
		closeButton = new System.Windows.Forms.ToolStripButton();
		filterButton = new System.Windows.Forms.ToolStripButton();
		infoLabel = new System.Windows.Forms.ToolStripLabel();
		statusLabel = new System.Windows.Forms.ToolStripLabel();
		grid = new lcdgv.LCGrid();
		imageList = new System.Windows.Forms.ImageList(components);
		rightPanel = new System.Windows.Forms.Panel();
		detailPanel = new System.Windows.Forms.Panel();
		detailTextBox = new System.Windows.Forms.TextBox();
		statusTitlePanel = new System.Windows.Forms.Panel();
		statusTitleBar = new TitleBar();
		statusPanelHost = new System.Windows.Forms.Panel();
		statusPanel = new StatusPanel();
		calendarTitlePanel = new System.Windows.Forms.Panel();
		calendarTitleBar = new TitleBar();
		calendarPanel = new System.Windows.Forms.Panel();
		calendar = new MonthGridCalendar();
		detailTitlePanel = new System.Windows.Forms.Panel();
		detailTitleBar = new TitleBar();
		splitterPanel = new System.Windows.Forms.Panel();
		toolStrip.SuspendLayout();
		rightPanel.SuspendLayout();
		detailPanel.SuspendLayout();
		statusTitlePanel.SuspendLayout();
		statusPanelHost.SuspendLayout();
		calendarTitlePanel.SuspendLayout();
		calendarPanel.SuspendLayout();
		detailTitlePanel.SuspendLayout();
		SuspendLayout();
		toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[5] { selectButton, closeButton, filterButton, infoLabel, statusLabel });
		toolStrip.Location = new System.Drawing.Point(0, 0);
		toolStrip.Name = StringTable.Get(-954644162);
		toolStrip.Size = new System.Drawing.Size(1052, 25);
		toolStrip.TabIndex = 1;
		toolStrip.Text = StringTable.Get(-954644149);
		selectButton.AutoToolTip = false;
		selectButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(-954632806));
		selectButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		selectButton.Name = StringTable.Get(-954632792);
		selectButton.Size = new System.Drawing.Size(43, 22);
		selectButton.Text = StringTable.Get(-954632796);
		selectButton.Click += OnSelectClick;
		closeButton.AutoToolTip = false;
		closeButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(-954632771));
		closeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		closeButton.Name = StringTable.Get(-954632761);
		closeButton.Size = new System.Drawing.Size(51, 22);
		closeButton.Text = StringTable.Get(-954606562);
		closeButton.Click += OnCloseClick;
		filterButton.AutoToolTip = false;
		filterButton.Font = new System.Drawing.Font(StringTable.Get(-954642152), 9f, System.Drawing.FontStyle.Bold);
		filterButton.ForeColor = System.Drawing.Color.SteelBlue;
		filterButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(-954610217));
		filterButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		filterButton.Name = StringTable.Get(-954610185);
		filterButton.Size = new System.Drawing.Size(35, 22);
		filterButton.Text = StringTable.Get(-954642305);
		filterButton.Click += OnFilterButtonClick;
		infoLabel.BackColor = System.Drawing.SystemColors.Control;
		infoLabel.Font = new System.Drawing.Font(StringTable.Get(-954642152), 9f, System.Drawing.FontStyle.Bold);
		infoLabel.ForeColor = System.Drawing.Color.SteelBlue;
		infoLabel.Name = StringTable.Get(-954648517);
		infoLabel.Size = new System.Drawing.Size(37, 22);
		infoLabel.Text = StringTable.Get(-954648500);
		statusLabel.BackColor = System.Drawing.SystemColors.Control;
		statusLabel.Font = new System.Drawing.Font(StringTable.Get(-954642152), 9f, System.Drawing.FontStyle.Bold);
		statusLabel.ForeColor = System.Drawing.Color.DimGray;
		statusLabel.Name = StringTable.Get(-954606424);
		statusLabel.Size = new System.Drawing.Size(16, 22);
		statusLabel.Text = StringTable.Get(-954648421);
		grid.AllowInsertKeyForSelectRows = false;
		grid.AllowRowHeaderClickForSelectRows = true;
		grid.AllowSearch = true;
		grid.AllowSelectColumns = true;
		grid.AllowSelectRows = false;
		grid.AllowSortColumns = true;
		grid.AllowSpaceBarKeyForSelectRows = false;
		grid.AllowUserEditCells = false;
		grid.AlwaysVisibleColNames = (System.Collections.Generic.List<string>)resources.GetObject(StringTable.Get(-954610659));
		grid.CustomBackColorSelection = System.Drawing.SystemColors.AppWorkspace;
		grid.Dock = System.Windows.Forms.DockStyle.Fill;
		grid.FirstVisibleDisplayIndexForMoveCursor = 0;
		grid.FullRowGridColor = System.Drawing.Color.FromArgb(176, 196, 222);
		grid.FullText = false;
		grid.InterlockingSignal = null;
		grid.Location = new System.Drawing.Point(0, 25);
		grid.Name = StringTable.Get(-954610636);
		grid.PrimaryGUIDKeyName = StringTable.Get(-954638713);
		grid.SelectionGridColor = System.Drawing.Color.FromArgb(0, 32, 96);
		grid.Size = new System.Drawing.Size(571, 839);
		grid.TabIndex = 2;
		grid.UseClasicDataGridViewMouseWheel = false;
		grid.UseMoveCursorRightAfterEnterKeyPress = false;
		grid.UseSimpleBackColor = false;
		grid.VisibleFullTextButton = true;
		grid.VisibleSearchColumnCaption = true;
		grid.ZebraGridColor = System.Drawing.Color.WhiteSmoke;
		imageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject(StringTable.Get(-954610619));
		imageList.TransparentColor = System.Drawing.Color.Transparent;
		imageList.Images.SetKeyName(0, StringTable.Get(-954610589));
		imageList.Images.SetKeyName(1, StringTable.Get(-954610570));
		imageList.Images.SetKeyName(2, StringTable.Get(-954610559));
		imageList.Images.SetKeyName(3, StringTable.Get(-954610517));
		imageList.Images.SetKeyName(4, StringTable.Get(-954610499));
		imageList.Images.SetKeyName(5, StringTable.Get(-954610495));
		imageList.Images.SetKeyName(6, StringTable.Get(-954610473));
		imageList.Images.SetKeyName(7, StringTable.Get(-954610459));
		imageList.Images.SetKeyName(8, StringTable.Get(-954609910));
		imageList.Images.SetKeyName(9, StringTable.Get(-954609915));
		imageList.Images.SetKeyName(10, StringTable.Get(-954609874));
		imageList.Images.SetKeyName(11, StringTable.Get(-954609869));
		imageList.Images.SetKeyName(12, StringTable.Get(-954609850));
		imageList.Images.SetKeyName(13, StringTable.Get(-954609822));
		imageList.Images.SetKeyName(14, StringTable.Get(-954609781));
		imageList.Images.SetKeyName(15, StringTable.Get(-954609774));
		imageList.Images.SetKeyName(16, StringTable.Get(-954609753));
		rightPanel.Controls.Add(detailPanel);
		rightPanel.Controls.Add(statusTitlePanel);
		rightPanel.Controls.Add(statusPanelHost);
		rightPanel.Controls.Add(calendarTitlePanel);
		rightPanel.Controls.Add(calendarPanel);
		rightPanel.Controls.Add(detailTitlePanel);
		rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
		rightPanel.Location = new System.Drawing.Point(576, 25);
		rightPanel.Name = StringTable.Get(-954609739);
		rightPanel.Size = new System.Drawing.Size(476, 839);
		rightPanel.TabIndex = 3;
		detailPanel.BackColor = System.Drawing.Color.White;
		detailPanel.Controls.Add(detailTextBox);
		detailPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		detailPanel.Location = new System.Drawing.Point(0, 27);
		detailPanel.Name = StringTable.Get(-954609723);
		detailPanel.Padding = new System.Windows.Forms.Padding(7);
		detailPanel.Size = new System.Drawing.Size(476, 295);
		detailPanel.TabIndex = 2;
		detailTextBox.BackColor = System.Drawing.Color.White;
		detailTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
		detailTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
		detailTextBox.Location = new System.Drawing.Point(7, 7);
		detailTextBox.Multiline = true;
		detailTextBox.Name = StringTable.Get(-954643359);
		detailTextBox.ReadOnly = true;
		detailTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
		detailTextBox.Size = new System.Drawing.Size(462, 281);
		detailTextBox.TabIndex = 1;
		statusTitlePanel.Controls.Add(statusTitleBar);
		statusTitlePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		statusTitlePanel.Location = new System.Drawing.Point(0, 322);
		statusTitlePanel.Name = StringTable.Get(-954609681);
		statusTitlePanel.Size = new System.Drawing.Size(476, 27);
		statusTitlePanel.TabIndex = 5;
		statusTitleBar.BackColor = System.Drawing.Color.WhiteSmoke;
		statusTitleBar.Title(StringTable.Get(-954609679));
		statusTitleBar.LineColor(System.Drawing.Color.LightSlateGray);
		statusTitleBar.Dock = System.Windows.Forms.DockStyle.Top;
		statusTitleBar.Font = new System.Drawing.Font(StringTable.Get(-954642152), 9f, System.Drawing.FontStyle.Bold);
		statusTitleBar.Location = new System.Drawing.Point(0, 0);
		statusTitleBar.Name = StringTable.Get(-954610142);
		statusTitleBar.Size = new System.Drawing.Size(476, 24);
		statusTitleBar.TabIndex = 3;
		statusTitleBar.TabStop = false;
		statusPanelHost.Controls.Add(statusPanel);
		statusPanelHost.Dock = System.Windows.Forms.DockStyle.Bottom;
		statusPanelHost.Location = new System.Drawing.Point(0, 349);
		statusPanelHost.Name = StringTable.Get(-954610124);
		statusPanelHost.Size = new System.Drawing.Size(476, 151);
		statusPanelHost.TabIndex = 6;
		statusPanel.BackColor = System.Drawing.Color.White;
		statusPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		statusPanel.Font = new System.Drawing.Font(StringTable.Get(-954642152), 9f);
		statusPanel.Location = new System.Drawing.Point(0, 0);
		statusPanel.Name = StringTable.Get(-954647585);
		statusPanel.Size = new System.Drawing.Size(476, 151);
		statusPanel.TabIndex = 0;
		calendarTitlePanel.BackColor = System.Drawing.SystemColors.Control;
		calendarTitlePanel.Controls.Add(calendarTitleBar);
		calendarTitlePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		calendarTitlePanel.Location = new System.Drawing.Point(0, 500);
		calendarTitlePanel.Name = StringTable.Get(-954610088);
		calendarTitlePanel.Size = new System.Drawing.Size(476, 27);
		calendarTitlePanel.TabIndex = 3;
		calendarTitleBar.BackColor = System.Drawing.Color.WhiteSmoke;
		calendarTitleBar.Title(StringTable.Get(-954610080));
		calendarTitleBar.LineColor(System.Drawing.Color.LightSlateGray);
		calendarTitleBar.Dock = System.Windows.Forms.DockStyle.Top;
		calendarTitleBar.Font = new System.Drawing.Font(StringTable.Get(-954642152), 9f, System.Drawing.FontStyle.Bold);
		calendarTitleBar.Location = new System.Drawing.Point(0, 0);
		calendarTitleBar.Name = StringTable.Get(-954646805);
		calendarTitleBar.Size = new System.Drawing.Size(476, 24);
		calendarTitleBar.TabIndex = 3;
		calendarTitleBar.TabStop = false;
		calendarPanel.BackColor = System.Drawing.Color.White;
		calendarPanel.Controls.Add(calendar);
		calendarPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
		calendarPanel.Location = new System.Drawing.Point(0, 527);
		calendarPanel.Name = StringTable.Get(-954610021);
		calendarPanel.Padding = new System.Windows.Forms.Padding(7);
		calendarPanel.Size = new System.Drawing.Size(476, 312);
		calendarPanel.TabIndex = 4;
		calendar.SetTodayForeColor(System.Drawing.Color.Tomato);
		calendar.SetWeekdayHeaderBackColor(System.Drawing.Color.SteelBlue);
		calendar.SetWeekdayHeaderForeColor(System.Drawing.Color.White);
		calendar.Location = new System.Drawing.Point(0, 3);
		calendar.SetMarkedDates((System.Collections.Generic.Dictionary<System.DateTime, int>)resources.GetObject(StringTable.Get(-954610003)));
		calendar.SetMarkedBackColor(System.Drawing.Color.Orange);
		calendar.SetMarkedForeColor(System.Drawing.Color.White);
		calendar.Name = StringTable.Get(-954609970);
		calendar.SetCurrentMonthBackColor(System.Drawing.Color.White);
		calendar.SetCurrentMonthForeColor(System.Drawing.Color.Black);
		calendar.SetOtherMonthMarkedBackColor(System.Drawing.Color.FromArgb(255, 220, 155));
		calendar.SetOtherMonthMarkedForeColor(System.Drawing.Color.DarkGray);
		calendar.SetOtherMonthBackColor(System.Drawing.Color.White);
		calendar.SetOtherMonthForeColor(System.Drawing.Color.Silver);
		calendar.SetRowHeight(40);
		calendar.SetSelectedDate(new System.DateTime(0L));
		calendar.SetSelectedBackColor(System.Drawing.Color.PowderBlue);
		calendar.SetSelectedForeColor(System.Drawing.Color.White);
		calendar.SetShownDate(new System.DateTime(2018, 7, 13, 19, 43, 3, 135));
		calendar.Size = new System.Drawing.Size(475, 309);
		calendar.TabIndex = 0;
		calendar.SetWeekendBackColor(System.Drawing.Color.Silver);
		calendar.SetWeekendForeColor(System.Drawing.Color.Gainsboro);
		detailTitlePanel.BackColor = System.Drawing.SystemColors.Control;
		detailTitlePanel.Controls.Add(detailTitleBar);
		detailTitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
		detailTitlePanel.Location = new System.Drawing.Point(0, 0);
		detailTitlePanel.Name = StringTable.Get(-954609956);
		detailTitlePanel.Size = new System.Drawing.Size(476, 27);
		detailTitlePanel.TabIndex = 0;
		detailTitleBar.BackColor = System.Drawing.Color.WhiteSmoke;
		detailTitleBar.Title(StringTable.Get(-954609948));
		detailTitleBar.LineColor(System.Drawing.Color.LightSlateGray);
		detailTitleBar.Dock = System.Windows.Forms.DockStyle.Top;
		detailTitleBar.Font = new System.Drawing.Font(StringTable.Get(-954642152), 9f, System.Drawing.FontStyle.Bold);
		detailTitleBar.Location = new System.Drawing.Point(0, 0);
		detailTitleBar.Name = StringTable.Get(-954601212);
		detailTitleBar.Size = new System.Drawing.Size(476, 24);
		detailTitleBar.TabIndex = 2;
		detailTitleBar.TabStop = false;
		splitterPanel.Dock = System.Windows.Forms.DockStyle.Right;
		splitterPanel.Location = new System.Drawing.Point(571, 25);
		splitterPanel.Name = StringTable.Get(-954601170);
		splitterPanel.Size = new System.Drawing.Size(5, 839);
		splitterPanel.TabIndex = 4;
		AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(1052, 864);
		base.Controls.Add(grid);
		base.Controls.Add(splitterPanel);
		base.Controls.Add(rightPanel);
		base.Controls.Add(toolStrip);
		base.Font = new System.Drawing.Font(StringTable.Get(-954642152), 9f);
		base.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.Get(-954639057));
		KeyPreview = true;
		base.MinimizeBox = false;
		base.Name = StringTable.Get(-954601156);
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		Text = StringTable.Get(-954601156);
		FormClosed += OnFormClosed;
		Shown += OnShown;
		KeyDown += OnKeyDown;
		toolStrip.ResumeLayout(performLayout: false);
		toolStrip.PerformLayout();
		rightPanel.ResumeLayout(performLayout: false);
		detailPanel.ResumeLayout(performLayout: false);
		detailPanel.PerformLayout();
		statusTitlePanel.ResumeLayout(performLayout: false);
		statusPanelHost.ResumeLayout(performLayout: false);
		calendarTitlePanel.ResumeLayout(performLayout: false);
		calendarPanel.ResumeLayout(performLayout: false);
		detailTitlePanel.ResumeLayout(performLayout: false);
		ResumeLayout(performLayout: false);
		PerformLayout();
	}
}
