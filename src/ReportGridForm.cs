/*
 * Shows a report's groups table from a ReportGenerator model in a grid, draws a proportional bar
 * in the total-count column, and offers a details view and an Excel export. SetModel must be
 * called before Refresh, because LoadGrid and every handler read the model through GetModel.
 * Refresh runs LoadGrid, which fills the toolbar labels, takes the bar scale from the first sorted
 * row, rebuilds the columns, reattaches the grid handlers and calls BindGrid to bind the table and
 * apply the sort. OnCellPainting scales each bar against maxCount, and UpdateButtons enables the
 * detail buttons only while the binding has rows.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;

using lcs3view;
using lcdgv;

sealed partial class ReportGridForm : Form
{
    /// <summary>
    /// Column and direction that BindGrid applies; LoadGrid resets them to total descending, and
    /// gridMain_Sorted records the grid's latest sort here.
    /// </summary>
    string sortColumnName;
    ListSortDirection sortDirection;
    BindingSource bindingSource;
    /// <summary>
    /// Denominator for the bar widths in OnCellPainting; it stays 0 when the table is empty or the
    /// first row's total is not positive, and then every bar has zero width.
    /// </summary>
    decimal maxCount = 0;
    ReportGenerator model;


    #region "Constructors"

    public ReportGridForm()
    {
        InitializeComponent();
    }

    #endregion //End Constructors

    #region "Custom Methods"

    public ReportGenerator GetModel()
    {
        return this.model;
    }

    public void SetModel(ReportGenerator value)
    {
        this.model = value;
    }

    /// <summary>
    /// Hides Control.Refresh with new, so a caller holding this form as a Control or Form gets the
    /// base method instead. LoadGrid always returns true here.
    /// </summary>
    public new bool Refresh()
    {
        return LoadGrid();
    }

    private bool LoadGrid()
    {
        lblTotalCountPrints.Text = string.Format("{0} فقره", GetModel().BuildTitle());

        lblTotalCountPrintsLose.Text = string.Format("{0} چاپ و {1} فقره چاپ", GetModel().RunningTotal().ToString("N0"), GetModel().ResolveAgendaName());

        maxCount = 0;

        // An empty filter selects every row, ordered by the drtGroupsSort expression. Only the
        // first row's total is read, so it is the bar scale only when that order puts the largest
        // total first.
        DataRow[] rows = GetModel().Data().Tables[ReportTables.drtGroups].Select(string.Empty, UserPrintColumns.drtGroupsSort);

        if (rows.Length > 0)
        {
            if ((decimal)rows[0][PrintCountColumns.drtTotal] > 0)
            {
                maxCount = (decimal)rows[0][PrintCountColumns.drtTotal];
            }
        }

        gridMain.InterlockingSignal = GridSignals.ItemCount;

        gridMain.SetGridSimpleColors();
        gridMain.UseSimpleBackColor = true;
        gridMain.UseClasicDataGridViewMouseWheel = true;
        gridMain.FullText = true;
        gridMain.VisibleFullTextButton = false;

        gridMain.dgwMain.BackgroundColor = Color.White;
        gridMain.ZebraGridColor = Color.FromArgb(247, 247, 247);
        gridMain.dgwMain.BorderStyle = BorderStyle.None;
        gridMain.dgwMain.Font = this.Font;

        gridMain.dgwMain.RowTemplate.Height = 22;

        // A second Refresh builds the columns anew instead of adding them again.
        gridMain.dgwMain.Columns.Clear();
        gridMain.AddColumn(UserPrintColumns.drtGroupName, UserPrintColumns.drtFullname, true, 300);
        // N0 shows whole numbers with group separators of the current culture, rounding any
        // fraction, so 12345.6 appears as 12,346 in invariant culture.
        gridMain.AddColumn(PrintCountColumns.drtTotal, string.Format("تعداد عملیات {0} ", GetModel().ResolveAgendaName()), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, "N0", true, 230);

        gridMain.AddColumn(PrintCountColumns.drtCurrentMonth, string.Format("تعداد {0} برای {1} ", GetModel().PeriodLabel().ToLower(), GetModel().ResolveAgendaName()), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, "N0", true, 190);
        gridMain.AddColumn(PrintCountColumns.drtPreviousMonth, string.Format("تعداد {0} برای {1} ", GetModel().MonthLabel().ToLower(), GetModel().ResolveAgendaName()), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, "N0", true, 190);
        gridMain.AddColumn(PrintCountColumns.drtCurrentYear, string.Format("تعداد {0} برای {1} ", GetModel().PriorMonthLabel().ToLower(), GetModel().ResolveAgendaName()), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, "N0", true, 190);
        gridMain.AddColumn(PrintCountColumns.drtPreviousYear, string.Format("تعداد {0} برای {1} ", GetModel().YearLabel().ToLower(), GetModel().ResolveAgendaName()), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, "N0", true, 190);

        // The header of the last column depends on the grouping mode in the model's options.
        gridMain.AddColumn(UserPrintColumns.drtGroupKey, GetModel().Options().GroupingMode() == ModeKind.Standard ? "ضمایم" : "بطلانی", true, 80);

        // These handlers are attached on every load, so any left by an earlier load are taken off
        // first and each event runs its handler once.
        gridMain.Sorted -= gridMain_Sorted;
        gridMain.ScrollDataChanged -= gridMain_ScrollDataChanged;
        gridMain.dgwMain.CellMouseDoubleClick -= dgwMain_CellMouseDoubleClick;
        gridMain.dgwMain.KeyPress -= dgwMain_KeyPress;
        gridMain.dgwMain.CellPainting -= OnCellPainting;
        gridMain.Sorted += gridMain_Sorted;
        gridMain.ScrollDataChanged += gridMain_ScrollDataChanged;
        gridMain.dgwMain.CellMouseDoubleClick += dgwMain_CellMouseDoubleClick;
        gridMain.dgwMain.KeyPress += dgwMain_KeyPress;
        gridMain.dgwMain.CellPainting += OnCellPainting;

        // The row-header cells take the data cells' style; their content is the image that
        // OnCellPainting draws.
        gridMain.dgwMain.RowHeadersDefaultCellStyle = gridMain.dgwMain.DefaultCellStyle;
        gridMain.dgwMain.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        gridMain.dgwMain.CellBorderStyle = DataGridViewCellBorderStyle.None;

        gridMain.dgwMain.ColumnHeadersHeight = 40;

        // Each load drops any sort the user chose before and starts again from the largest totals
        // down.
        sortColumnName = PrintCountColumns.drtTotal;
        sortDirection = ListSortDirection.Descending;

        // BindGrid runs after the columns and sort fields are set, since it binds the data and
        // sorts by sortColumnName.
        BindGrid();

        // With no rows the status panel stays open with the missing-data message; otherwise it is
        // hidden.
        if (GetModel().Data().Tables[ReportTables.drtGroups].Select().Length > 0)
        {
            HideStatus();
        }
        else
        {
            ShowStatus(InfoMessages.goInfoTableDataMissing);
        }

        Application.DoEvents();

        return true;
    }

    private void gridMain_ScrollDataChanged(object sender, EventArgs e)
    {
        UpdateButtons();
    }

    private void dgwMain_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        // Row index -1 is the column-header row, so double-clicks on headers open no details.
        if (e.RowIndex == -1)
            return;

        // PerformClick raises Click only while the button is enabled, so with no bound rows
        // nothing opens.
        btnFilter.PerformClick();
    }

    private void dgwMain_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == (char)Keys.Enter)
        {
            btnFilter.PerformClick();
        }
    }

    private void ShowStatus(string text)
    {
        lblStatusSearch.Text = text;
        pnlSearchStatus.Visible = true;

        Application.DoEvents();
    }

    private void HideStatus()
    {
        pnlSearchStatus.Visible = false;
        Application.DoEvents();
    }

    /// <summary>
    /// Draws two kinds of cell itself and leaves the rest to the grid. Row-header cells get image 0
    /// of imageList1, two pixels in from the left. Total cells get a green bar whose width is the
    /// row's share of maxCount, then the count as text. For example, with maxCount 400 and a total
    /// of 100, barPercent is 25.00; in a 230-pixel cell the width is 230 / 100 * 25 = 57.5, which
    /// Convert.ToInt32 rounds to even, giving 58.
    /// </summary>
    protected void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        DataRowView row = null, row1 = null;
        string columnName;
        decimal barPercent;
        Color barColor;
        int imageval;

        // A column index below 0 means the row-header cell.
        if (e.RowIndex > -1 && e.ColumnIndex < 0)
        {
            row1 = gridMain.MainGrid.Rows[e.RowIndex].DataBoundItem as DataRowView;
            imageval = 0;

            if (row1 != null)
            {
                e.PaintBackground(e.ClipBounds, false);

                Point position = e.CellBounds.Location;
                position.X += 2;

                imageList1.Draw(e.Graphics, position, imageval);
                e.Handled = true;
            }
        }

        if (e.RowIndex > -1 && e.ColumnIndex > -1)
        {
            row = gridMain.MainGrid.Rows[e.RowIndex].DataBoundItem as DataRowView;

            if (row != null)
            {
                columnName = gridMain.dgwMain.Columns[e.ColumnIndex].Name;

                if (columnName == PrintCountColumns.drtTotal)
                {
                    e.PaintBackground(e.ClipBounds, true);

                    barPercent = 0;
                    barColor = Color.Empty;

                    // Zero or negative counts get no bar, because the color stays Empty and the
                    // width stays 0. The maxCount check guards against dividing by zero.
                    if ((decimal)row[columnName] > 0)
                    {
                        barColor = Color.Green;

                        if (maxCount != 0)
                        {
                            // The percent is rounded to two decimals, with midpoints away from
                            // zero, before it becomes a width.
                            barPercent = Math.Round((decimal)row[columnName] / maxCount * 100, 2, MidpointRounding.AwayFromZero);
                        }
                    }

                    Point cellLocation = e.CellBounds.Location;

                    e.PaintBackground(e.ClipBounds, true);

                    int barWidth = Convert.ToInt32(Convert.ToDecimal(e.CellBounds.Width) / 100 * barPercent);

                    // Alpha 155 makes the bar partly see-through over the background painted just
                    // before.
                    using (SolidBrush brush = new SolidBrush(Color.FromArgb(155, barColor)))
                        e.Graphics.FillRectangle(brush, cellLocation.X, cellLocation.Y, barWidth, e.CellBounds.Height);

                    Color textColor = Color.Black;

                    // Text in the grid's current row turns white to stand out against the
                    // selection color.
                    if (e.RowIndex == gridMain.dgwMain.CurrentCell.RowIndex)
                    {
                        textColor = Color.White;
                    }

                    // The text is right-aligned and set two pixels down inside the cell bounds.
                    TextRenderer.DrawText(e.Graphics, String.Format("{0}", ((decimal)row[columnName]).ToString("N0")), e.CellStyle.Font, new Rectangle(cellLocation.X, cellLocation.Y + 2, e.CellBounds.Width, e.CellBounds.Height), textColor, TextFormatFlags.Right);

                    e.Handled = true;
                }
            }
        }
    }

    private void gridMain_Sorted(object sender, EventArgs e)
    {
        sortColumnName = gridMain.SortedColumnName;
        sortDirection = gridMain.SortStyle;
    }

    /// <summary>
    /// A new BindingSource is made on each call, over the groups table of the model's DataSet.
    /// After sorting, MoveFirst makes the top row current, which is the row ShowDetails reads.
    /// </summary>
    private void BindGrid()
    {
        bindingSource = new BindingSource();
        bindingSource.DataSource = GetModel().Data();
        bindingSource.DataMember = ReportTables.drtGroups;

        gridMain.dgwMain.DataSource = bindingSource;

        if (gridMain.dgwMain.DataSource != null)
        {
            gridMain.SortColumn(sortColumnName, sortDirection);
            ((BindingSource)gridMain.dgwMain.DataSource).MoveFirst();
        }

        UpdateButtons();
    }

    /// <summary>
    /// Needs BindGrid to have run, since bindingSource is created there. Also runs whenever the
    /// grid reports a scroll-data change.
    /// </summary>
    private void UpdateButtons()
    {
        bool allow = bindingSource.Count > 0;

        btnDetails.Enabled = allow;
        btnFilter.Enabled = allow;
    }

    #endregion //End Custom Methods

    #region "Events"

    /// <summary>
    /// Events already queued are let through before the grid takes focus; any exception from Select
    /// is ignored.
    /// </summary>
    private void frmMain_Shown(object sender, EventArgs e)
    {
        Application.DoEvents();

        try
        {
            gridMain.Select();
        }
        catch
        {
        }
    }

    private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
    {
        ReleaseView();
    }

    private void ReleaseView()
    {
    }

    private void btnFilter_Click(object sender, EventArgs e)
    {
        ShowDetails();
    }

    private void ShowDetails()
    {
        // This uses the row under the binding source's current position. The detail view is passed
        // its user name and its id Guid.
        DataRow buffer = ((DataRowView)bindingSource.Current).Row;

        // The id is read from the column named by the same StringTable key that the designer sets
        // as the grid's PrimaryGUIDKeyName.
        ResultContext detailsForm = new ResultContext(GetModel().Session(), string.Format("جزئیات اضمحلال فقرات مربوط به {0}", buffer[UserPrintColumns.drtGroupName].ToString()), (Guid)buffer[StringTable.to(-954638713)], GetModel().Data());
        detailsForm.Open();
    }

    private void btnDetails_Click(object sender, EventArgs e)
    {
        ShowDetails();
    }

    /// <summary>
    /// Asks for a target file, copies the report workbook template to a temp file, exports the grid
    /// into that copy, then copies it to the chosen path and starts it with Process.Start. Each
    /// failure shows the error through the session and restores the cursor before returning.
    /// </summary>
    internal void ExportToExcel()
    {
        using SaveFileDialog dialog = new SaveFileDialog();
        dialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
        dialog.DefaultExt = ".xls";

        if (dialog.ShowDialog() != DialogResult.OK)
        {
            return;
        }

        this.Cursor = Cursors.WaitCursor;

        // The temp name is the temp-folder string followed by a new Guid, with no extension, so
        // each export gets its own file.
        string fileName = GetModel().Session().GetTempFolder() + Guid.NewGuid().ToString();
        // The temp path is recorded in the session's temp-file list before the file is created.
        GetModel().Session().GetTempFiles().Add(fileName);

        File.Copy(GetModel().Session().GetTemplatePath() + CommonFiles.Comm_ReportGridWorkbook, fileName, true);

        //Create the report

        FileSystemPaths.GridExporter report = new FileSystemPaths.GridExporter();

        if (!report.ExportGrid(gridMain.dgwMain, fileName, 1, 1, 1, true, ExcelTitles.Comm_ExcelVerticalTitle, ExcelTitles.Comm_ExcelHorizontalTitle))
        {
            GetModel().Session().ShowError(report.GetLastError());

            this.Cursor = Cursors.Default;
            return;
        }

        try
        {
            // Copying over an existing target is allowed; an open or locked target ends up in the
            // catch below.
            File.Copy(fileName, dialog.FileName, true);
        }
        catch (Exception ex)
        {
            GetModel().Session().ShowError(string.Format(Environment.NewLine + "هنگام ذخیره خروجی به فایل با مشکل مواجه شده است." + Environment.NewLine + "پیام:" + Environment.NewLine + "{0}.", ex.Message));

            this.Cursor = Cursors.Default;
            return;
        }

        Process.Start(dialog.FileName);

        this.Cursor = Cursors.Default;
    }

    private void cmdExcel_Click(object sender, EventArgs e)
    {
        RunExportAction();
    }

    private void RunExportAction()
    {
        // The toolbar's Excel button goes through the session's action handler with the
        // ExportExcel code rather than calling ExportToExcel directly.
        GetModel().Session().GetActionHandler().Invoke(ActionCode.ExportExcel, false);
    }

    #endregion
}
