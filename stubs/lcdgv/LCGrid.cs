// Stand-in for the outside grid control lcdgv.LCGrid (a UserControl around a DataGridView), which cannot be had here.
// It does the work of the members the program calls: columns, row selection keyed by the primary key column,
// sorting, colours, the search box, the column chooser, and the scroll/data-changed notification.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace lcdgv
{
	public class LCGrid : UserControl
	{
		/// <summary>The inner grid; MainGrid is the same object.</summary>
		public DataGridView dgwMain;

		private readonly Panel searchPanel;
		private readonly Label searchCaption;
		private readonly TextBox searchBox;
		private readonly CheckBox fullTextButton;
		private readonly Button closeSearchButton;
		private readonly HashSet<object> selectedKeys = new HashSet<object>();
		private IBindingListView searchView;
		private string baseFilter;
		private bool allowSortColumns = true;
		private bool allowUserEditCells;
		private bool fullText;
		private bool useSimpleBackColor;
		private bool visibleFullTextButton;
		private bool visibleSearchColumnCaption;
		private Color zebraGridColor = Color.WhiteSmoke;
		private Color selectionGridColor = Color.FromArgb(0, 32, 96);
		private Color fullRowGridColor = Color.FromArgb(176, 196, 222);
		private Color customBackColorSelection = SystemColors.AppWorkspace;

		public event EventHandler ScrollDataChanged;
		public event EventHandler Sorted;

		public LCGrid()
		{
			dgwMain = new InnerGrid(this);
			dgwMain.Dock = DockStyle.Fill;
			dgwMain.AutoGenerateColumns = false;
			dgwMain.AllowUserToAddRows = false;
			dgwMain.AllowUserToDeleteRows = false;
			dgwMain.MultiSelect = false;
			dgwMain.ReadOnly = true;
			dgwMain.CellFormatting += OnCellFormatting;
			dgwMain.CurrentCellChanged += (s, e) => dgwMain.Invalidate();
			dgwMain.RowHeaderMouseClick += OnRowHeaderMouseClick;
			dgwMain.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
			dgwMain.KeyPress += OnGridKeyPress;
			dgwMain.Scroll += (s, e) => OnScrollDataChanged();
			dgwMain.DataBindingComplete += (s, e) => OnScrollDataChanged();
			dgwMain.Sorted += (s, e) => Sorted?.Invoke(this, e);

			searchCaption = new Label { AutoSize = true, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(2, 5, 2, 0) };
			searchBox = new TextBox { Dock = DockStyle.Fill };
			searchBox.TextChanged += (s, e) => ApplySearch();
			searchBox.KeyDown += OnSearchBoxKeyDown;
			fullTextButton = new CheckBox { Appearance = Appearance.Button, Dock = DockStyle.Right, AutoSize = true, Text = "Full text" };
			fullTextButton.CheckedChanged += (s, e) => { fullText = fullTextButton.Checked; ApplySearch(); };
			closeSearchButton = new Button { Dock = DockStyle.Right, Width = 24, Text = "x" };
			closeSearchButton.Click += (s, e) => CloseSearchBox();
			searchPanel = new Panel { Dock = DockStyle.Top, Height = 24, Visible = false };
			searchPanel.Controls.Add(searchBox);
			searchPanel.Controls.Add(searchCaption);
			searchPanel.Controls.Add(fullTextButton);
			searchPanel.Controls.Add(closeSearchButton);

			Controls.Add(dgwMain);
			Controls.Add(searchPanel);
			AllowSearch = true;
			AllowSelectColumns = true;
			VisibleFullTextButton = true;
			VisibleSearchColumnCaption = true;
			UseClasicDataGridViewMouseWheel = true;
			AlwaysVisibleColNames = new List<string>();
			ApplyColors();
		}

		public DataGridView MainGrid
		{
			get { return dgwMain; }
		}

		// --- switches ---
		public bool AllowInsertKeyForSelectRows { get; set; }
		public bool AllowRowHeaderClickForSelectRows { get; set; }
		public bool AllowSpaceBarKeyForSelectRows { get; set; }
		public bool AllowSelectRows { get; set; }
		public bool AllowSearch { get; set; }
		public bool AllowSelectColumns { get; set; }
		public bool UseClasicDataGridViewMouseWheel { get; set; }
		public bool UseMoveCursorRightAfterEnterKeyPress { get; set; }
		public int FirstVisibleDisplayIndexForMoveCursor { get; set; }
		public List<string> AlwaysVisibleColNames { get; set; }
		/// <summary>The name of the channel this grid belongs to; kept as given.</summary>
		public string InterlockingSignal { get; set; }
		/// <summary>The column whose value identifies a row for the row selection.</summary>
		public string PrimaryGUIDKeyName { get; set; }

		public bool AllowSortColumns
		{
			get { return allowSortColumns; }
			set
			{
				allowSortColumns = value;
				foreach (DataGridViewColumn column in dgwMain.Columns) column.SortMode = SortModeFor();
			}
		}

		public bool AllowUserEditCells
		{
			get { return allowUserEditCells; }
			set { allowUserEditCells = value; dgwMain.ReadOnly = !value; }
		}

		/// <summary>True: the search looks in every visible column; false: only in the current column.</summary>
		public bool FullText
		{
			get { return fullText; }
			set { fullText = value; fullTextButton.Checked = value; }
		}

		public bool VisibleFullTextButton
		{
			get { return visibleFullTextButton; }
			set { visibleFullTextButton = value; fullTextButton.Visible = value; }
		}

		public bool VisibleSearchColumnCaption
		{
			get { return visibleSearchColumnCaption; }
			set { visibleSearchColumnCaption = value; searchCaption.Visible = value; }
		}

		// --- colours ---
		/// <summary>Back colour of every other row.</summary>
		public Color ZebraGridColor { get { return zebraGridColor; } set { zebraGridColor = value; ApplyColors(); } }
		/// <summary>Back colour of the current cell (with white text).</summary>
		public Color SelectionGridColor { get { return selectionGridColor; } set { selectionGridColor = value; ApplyColors(); } }
		/// <summary>Back colour of the rest of the current row.</summary>
		public Color FullRowGridColor { get { return fullRowGridColor; } set { fullRowGridColor = value; ApplyColors(); } }
		/// <summary>Back colour of the rows the user has selected (ticked).</summary>
		public Color CustomBackColorSelection { get { return customBackColorSelection; } set { customBackColorSelection = value; dgwMain.Invalidate(); } }

		/// <summary>True: the whole current row, current cell included, has one plain colour (FullRowGridColor) and keeps its text colour.</summary>
		public bool UseSimpleBackColor { get { return useSimpleBackColor; } set { useSimpleBackColor = value; ApplyColors(); } }

		/// <summary>Sets the plain colour scheme: system highlight for the current cell, no zebra stripes.</summary>
		public void SetGridSimpleColors()
		{
			selectionGridColor = SystemColors.Highlight;
			fullRowGridColor = SystemColors.GradientInactiveCaption;
			customBackColorSelection = SystemColors.Info;
			zebraGridColor = SystemColors.Window;
			ApplyColors();
		}

		private void ApplyColors()
		{
			dgwMain.AlternatingRowsDefaultCellStyle.BackColor = zebraGridColor;
			dgwMain.DefaultCellStyle.SelectionBackColor = useSimpleBackColor ? fullRowGridColor : selectionGridColor;
			dgwMain.DefaultCellStyle.SelectionForeColor = useSimpleBackColor ? dgwMain.DefaultCellStyle.ForeColor : Color.White;
			dgwMain.Invalidate();
		}

		private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex < 0) return;
			if (IsSelected(dgwMain.Rows[e.RowIndex])) e.CellStyle.BackColor = customBackColorSelection;
			if (dgwMain.CurrentCell != null && dgwMain.CurrentCell.RowIndex == e.RowIndex) e.CellStyle.BackColor = fullRowGridColor;
		}

		// --- columns ---
		public void AddColumn(string name, string header, bool visible, int width)
		{
			AddColumn(name, header, new DataGridViewTextBoxCell(), DataGridViewContentAlignment.NotSet, null, visible, width);
		}

		/// <summary>Adds a column bound to the data column <paramref name="name"/>. The format is a .NET format string, or the
		/// keywords "Integer" (whole number, no separators) and "DateTime" (short date and time).</summary>
		public void AddColumn(string name, string header, DataGridViewCell template, DataGridViewContentAlignment align, string format, bool visible, int width)
		{
			DataGridViewColumn column = new DataGridViewColumn(template);
			column.Name = name;
			column.DataPropertyName = name;
			column.HeaderText = header;
			column.Visible = visible;
			column.Width = width;
			column.SortMode = SortModeFor();
			if (align != DataGridViewContentAlignment.NotSet) column.DefaultCellStyle.Alignment = align;
			if (format == "Integer") format = "0";
			else if (format == "DateTime") format = "g";
			if (!string.IsNullOrEmpty(format)) column.DefaultCellStyle.Format = format;
			dgwMain.Columns.Add(column);
		}

		private DataGridViewColumnSortMode SortModeFor()
		{
			return allowSortColumns ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.Programmatic;
		}

		private void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right || !AllowSelectColumns) return;
			// The column chooser: every column with a tick for its visibility; the always-visible ones cannot be unticked.
			ContextMenuStrip menu = new ContextMenuStrip();
			foreach (DataGridViewColumn column in dgwMain.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex))
			{
				DataGridViewColumn target = column;
				ToolStripMenuItem item = new ToolStripMenuItem(column.HeaderText) { Checked = column.Visible };
				item.Enabled = AlwaysVisibleColNames == null || !AlwaysVisibleColNames.Contains(column.Name);
				item.Click += (s, a) => target.Visible = !target.Visible;
				menu.Items.Add(item);
			}
			menu.Show(dgwMain, dgwMain.PointToClient(Cursor.Position));
		}

		// --- sorting ---
		public void SortColumn(string column, ListSortDirection dir)
		{
			dgwMain.Sort(dgwMain.Columns[column], dir);
		}

		public string SortedColumnName
		{
			get { return dgwMain.SortedColumn == null ? string.Empty : dgwMain.SortedColumn.Name; }
		}

		public ListSortDirection SortStyle
		{
			get { return dgwMain.SortOrder == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending; }
		}

		// --- row selection ---
		/// <summary>The rows the user has selected, in the order of the bound table.</summary>
		public DataRow[] SelectedRows
		{
			get
			{
				DataTable table = BoundTable();
				if (table == null || selectedKeys.Count == 0) return new DataRow[0];
				return table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && selectedKeys.Contains(KeyOf(r))).ToArray();
			}
		}

		public int SelectedCount
		{
			get { return SelectedRows.Length; }
		}

		public void UnSelectAll()
		{
			selectedKeys.Clear();
			dgwMain.Invalidate();
		}

		private object KeyOf(DataRow row)
		{
			if (!string.IsNullOrEmpty(PrimaryGUIDKeyName) && row.Table.Columns.Contains(PrimaryGUIDKeyName)) return row[PrimaryGUIDKeyName];
			return row;
		}

		private bool IsSelected(DataGridViewRow gridRow)
		{
			DataRowView view = gridRow.DataBoundItem as DataRowView;
			return view != null && selectedKeys.Count > 0 && selectedKeys.Contains(KeyOf(view.Row));
		}

		private void ToggleSelection(int rowIndex)
		{
			if (!AllowSelectRows || rowIndex < 0 || rowIndex >= dgwMain.Rows.Count) return;
			DataRowView view = dgwMain.Rows[rowIndex].DataBoundItem as DataRowView;
			if (view == null) return;
			object key = KeyOf(view.Row);
			if (!selectedKeys.Remove(key)) selectedKeys.Add(key);
			dgwMain.InvalidateRow(rowIndex);
		}

		private void OnRowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (AllowRowHeaderClickForSelectRows && e.Button == MouseButtons.Left) ToggleSelection(e.RowIndex);
		}

		private DataTable BoundTable()
		{
			object source = dgwMain.DataSource;
			IList list = source is BindingSource ? ((BindingSource)source).List : source is IListSource ? ((IListSource)source).GetList() : source as IList;
			DataView view = list as DataView;
			return view == null ? null : view.Table;
		}

		// --- keys ---
		private bool ProcessGridKey(Keys key)
		{
			DataGridViewCell current = dgwMain.CurrentCell;
			if (key == Keys.Insert && AllowSelectRows && AllowInsertKeyForSelectRows && current != null)
			{
				// Insert selects the row and moves down, so a run of rows is selected by holding it.
				ToggleSelection(current.RowIndex);
				if (current.RowIndex + 1 < dgwMain.Rows.Count) dgwMain.CurrentCell = dgwMain.Rows[current.RowIndex + 1].Cells[current.ColumnIndex];
				return true;
			}
			if (key == Keys.Space && AllowSelectRows && AllowSpaceBarKeyForSelectRows && current != null)
			{
				ToggleSelection(current.RowIndex);
				return true;
			}
			if (key == Keys.Enter && current != null && !dgwMain.IsCurrentCellInEditMode)
			{
				// Enter moves right only when asked; otherwise the cursor stays, so the grid's KeyPress handlers act on
				// the row the user pressed Enter on.
				if (UseMoveCursorRightAfterEnterKeyPress) MoveCursorRight(current);
				return true;
			}
			if (key == (Keys.Control | Keys.F) && AllowSearch)
			{
				OpenSearchBox(string.Empty);
				return true;
			}
			return false;
		}

		private void MoveCursorRight(DataGridViewCell current)
		{
			int display = dgwMain.Columns[current.ColumnIndex].DisplayIndex;
			DataGridViewColumn next = dgwMain.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.DisplayIndex > display).OrderBy(c => c.DisplayIndex).FirstOrDefault();
			int row = current.RowIndex;
			if (next == null && row + 1 < dgwMain.Rows.Count)
			{
				// Past the last column the cursor goes to the next row, at the first visible column from the given display index on.
				next = dgwMain.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.DisplayIndex >= FirstVisibleDisplayIndexForMoveCursor).OrderBy(c => c.DisplayIndex).FirstOrDefault();
				row++;
			}
			if (next != null) dgwMain.CurrentCell = dgwMain.Rows[row].Cells[next.Index];
		}

		private void OnGridKeyPress(object sender, KeyPressEventArgs e)
		{
			if (!AllowSearch || dgwMain.IsCurrentCellInEditMode || char.IsControl(e.KeyChar)) return;
			if (e.KeyChar == ' ' && AllowSelectRows && AllowSpaceBarKeyForSelectRows) return;
			OpenSearchBox(e.KeyChar.ToString());
		}

		// --- search ---
		private void OpenSearchBox(string text)
		{
			if (!searchPanel.Visible)
			{
				searchView = dgwMain.DataSource as IBindingListView;
				if (searchView == null && dgwMain.DataSource is IListSource) searchView = ((IListSource)dgwMain.DataSource).GetList() as IBindingListView;
				baseFilter = searchView == null ? null : searchView.Filter;
				searchPanel.Visible = true;
			}
			searchBox.Text = text;
			searchBox.Focus();
			searchBox.SelectionStart = searchBox.Text.Length;
		}

		/// <summary>Hides the search box and gives the grid back the rows the search had filtered out.</summary>
		public void CloseSearchBox()
		{
			if (!searchPanel.Visible) return;
			searchPanel.Visible = false;
			searchBox.Text = string.Empty;
			if (searchView != null) searchView.Filter = baseFilter;
			searchView = null;
			dgwMain.Focus();
			OnScrollDataChanged();
		}

		private void ApplySearch()
		{
			DataGridViewColumn current = dgwMain.CurrentCell == null ? null : dgwMain.Columns[dgwMain.CurrentCell.ColumnIndex];
			searchCaption.Text = fullText || current == null ? string.Empty : current.HeaderText;
			if (!searchPanel.Visible || searchView == null) return;
			string text = searchBox.Text;
			IEnumerable<DataGridViewColumn> columns = fullText || current == null
				? dgwMain.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible)
				: new[] { current };
			string like = text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
			string search = string.Join(" OR ", columns.Where(c => !string.IsNullOrEmpty(c.DataPropertyName))
				.Select(c => string.Format("CONVERT([{0}], 'System.String') LIKE '%{1}%'", c.DataPropertyName.Replace("]", "\\]"), like)));
			if (text.Length == 0 || search.Length == 0) searchView.Filter = baseFilter;
			else searchView.Filter = string.IsNullOrEmpty(baseFilter) ? search : "(" + baseFilter + ") AND (" + search + ")";
			OnScrollDataChanged();
		}

		private void OnSearchBoxKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape) { CloseSearchBox(); e.Handled = true; }
			else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down) { dgwMain.Focus(); e.Handled = true; }
		}

		private void OnScrollDataChanged()
		{
			ScrollDataChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>The inner grid: hands its keys and the mouse wheel to the LCGrid's switches.</summary>
		private sealed class InnerGrid : DataGridView
		{
			private readonly LCGrid owner;

			public InnerGrid(LCGrid owner)
			{
				this.owner = owner;
			}

			protected override bool ProcessDataGridViewKey(KeyEventArgs e)
			{
				return owner.ProcessGridKey(e.KeyData) || base.ProcessDataGridViewKey(e);
			}

			protected override void OnMouseWheel(MouseEventArgs e)
			{
				if (owner.UseClasicDataGridViewMouseWheel || RowCount == 0)
				{
					base.OnMouseWheel(e);
					return;
				}
				// One row a notch instead of the system's several lines.
				int first = FirstDisplayedScrollingRowIndex - Math.Sign(e.Delta);
				if (first >= 0 && first < RowCount) FirstDisplayedScrollingRowIndex = first;
			}
		}
	}
}
