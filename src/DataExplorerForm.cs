/*
 * Shows a SalesLedger in one of two read-only grids, chosen by its Mode(), and can export the
 * table being shown. Data must be set before the form loads, because the Load handler runs
 * ShowData, which calls the ledger without a null check. In summary mode the first row matching a
 * filter gets the session company's name before binding. In detail mode, CellFormatting highlights
 * rows whose flag column is true. Escape clicks the close button, which sets DialogResult to
 * Cancel and so closes a form shown with ShowDialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

internal sealed class DataExplorerForm : Form
{
    private System.ComponentModel.IContainer components;

    private ToolStrip toolStrip;

    private ToolStripButton closeButton;

    private SuppressibleTabControl tabControl;

    private TabPage summaryPage;

    private DataGridView summaryGrid;

    private TabPage detailPage;

    private DataGridView detailGrid;

    private DataGridViewTextBoxColumn detailColumn1;

    private DataGridViewTextBoxColumn detailColumn2;

    private DataGridViewTextBoxColumn detailColumn3;

    private DataGridViewTextBoxColumn detailColumn4;

    private DataGridViewTextBoxColumn detailColumn5;

    private DataGridViewTextBoxColumn detailColumn6;

    private DataGridViewTextBoxColumn detailColumn7;

    private DataGridViewTextBoxColumn summaryColumn1;

    private DataGridViewTextBoxColumn summaryColumn2;

    private DataGridViewTextBoxColumn summaryColumn3;

    private DataGridViewTextBoxColumn summaryColumn4;

    private DataGridViewTextBoxColumn summaryColumn5;

    private DataGridViewTextBoxColumn summaryColumn6;

    private ToolStripButton exportButton;

    private SalesLedger data;

    public DataExplorerForm()
    {
        this.InitializeComponent();
    }

    public SalesLedger Data
    {
        get { return this.data; }
        set { this.data = value; }
    }

    private void DataExplorerForm_Load(object sender, EventArgs e)
    {
        this.ShowData();
    }

    private void ShowData()
    {
        BindingSource bindingSource = new BindingSource();
        // Mode picks both the tab page and which grid is bound; the other grid is left with no
        // data source.
        if (this.Data.Mode() == DisplayMode.Summary)
        {
            // Only the first row matched by the filter is changed; AcceptChanges then marks that
            // row unchanged, so the name does not stay a pending edit.
            DataRow[] rows = this.Data.Summary().Select(StringTable.Get(-954621667));
            if (rows.Length > 0)
            {
                rows[0].BeginEdit();
                rows[0][StringTable.Get(-954639152)] = this.Data.Session().GetCompany().GetName();
                rows[0].AcceptChanges();
            }
            // The page is picked in code because InitializeComponent sets AllowSelection to false
            // and makes the tab headers only 1 pixel tall.
            this.tabControl.SetSelectedTab(this.summaryPage);
            bindingSource.DataSource = this.Data.Summary();
            // With automatic columns off, only the designer columns appear, each matched to a
            // table column by DataPropertyName.
            this.summaryGrid.AutoGenerateColumns = false;
            this.summaryGrid.DataSource = bindingSource;
        }
        else
        {
            this.tabControl.SetSelectedTab(this.detailPage);
            bindingSource.DataSource = this.Data.Details();
            this.detailGrid.AutoGenerateColumns = false;
            this.detailGrid.DataSource = bindingSource;
        }
        Application.DoEvents();
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        this.CloseForm();
    }

    private void CloseForm()
    {
        DialogResult = DialogResult.Cancel;
    }

    private void DataExplorerForm_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyValue == (int)Keys.Escape)
        {
            // KeyPreview is set, so the form receives the key before the focused grid does.
            this.closeButton.PerformClick();
        }
    }

    private void detailGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        // Header cells have an index of -1 and are not styled.
        if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
        {
            DataRowView rowView = this.detailGrid.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (rowView != null)
            {
                // The flag column is unboxed straight to bool, so every bound row must hold a real
                // bool there; true paints each cell of that row.
                if ((bool)rowView[StringTable.Get(-954637327)])
                {
                    e.CellStyle.BackColor = Color.SteelBlue;
                    e.CellStyle.ForeColor = Color.White;
                }
            }
        }
    }

    private void exportButton_Click(object sender, EventArgs e)
    {
        this.Export();
    }

    private void Export()
    {
        DataSet dataSet = new DataSet();
        DataTable source = new DataTable();
        DataTable copy = new DataTable();
        string reportName = string.Empty;
        string reportType = string.Empty;
        ReportExporter exporter;
        if (this.Data.Mode() == DisplayMode.Summary)
        {
            reportName = StringTable.Get(-954621651);
            reportType = StringTable.Get(-954621648);
            source = this.Data.Summary();
        }
        else
        {
            reportName = StringTable.Get(-954621625);
            reportType = StringTable.Get(-954621648);
            source = this.Data.Details();
        }
        // Clone copies only the schema and ImportRow copies each row, so the ledger's own table is
        // never attached to the new DataSet, since a table can belong to only one DataSet.
        copy = source.Clone();
        foreach (DataRow row in source.Rows)
        {
            copy.ImportRow(row);
        }
        dataSet.Tables.Add(copy);
        exporter = new ReportExporter(this.Data.Session(), dataSet);
        exporter.SaveReport(reportName, reportType);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataExplorerForm));
        DataGridViewCellStyle summaryGridStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle summaryColumn2Style = new DataGridViewCellStyle();
        DataGridViewCellStyle summaryColumn3Style = new DataGridViewCellStyle();
        DataGridViewCellStyle summaryColumn4Style = new DataGridViewCellStyle();
        DataGridViewCellStyle summaryColumn5Style = new DataGridViewCellStyle();
        DataGridViewCellStyle summaryColumn6Style = new DataGridViewCellStyle();
        DataGridViewCellStyle detailGridStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle detailColumn2Style = new DataGridViewCellStyle();
        DataGridViewCellStyle detailColumn3Style = new DataGridViewCellStyle();
        DataGridViewCellStyle detailColumn4Style = new DataGridViewCellStyle();
        DataGridViewCellStyle detailColumn5Style = new DataGridViewCellStyle();
        DataGridViewCellStyle detailColumn6Style = new DataGridViewCellStyle();
        DataGridViewCellStyle detailColumn7Style = new DataGridViewCellStyle();
        this.toolStrip = new ToolStrip();
        this.closeButton = new ToolStripButton();
        this.exportButton = new ToolStripButton();
        this.tabControl = new SuppressibleTabControl();
        this.summaryPage = new TabPage();
        this.summaryGrid = new DataGridView();
        this.summaryColumn1 = new DataGridViewTextBoxColumn();
        this.summaryColumn2 = new DataGridViewTextBoxColumn();
        this.summaryColumn3 = new DataGridViewTextBoxColumn();
        this.summaryColumn4 = new DataGridViewTextBoxColumn();
        this.summaryColumn5 = new DataGridViewTextBoxColumn();
        this.summaryColumn6 = new DataGridViewTextBoxColumn();
        this.detailPage = new TabPage();
        this.detailGrid = new DataGridView();
        this.detailColumn1 = new DataGridViewTextBoxColumn();
        this.detailColumn2 = new DataGridViewTextBoxColumn();
        this.detailColumn3 = new DataGridViewTextBoxColumn();
        this.detailColumn4 = new DataGridViewTextBoxColumn();
        this.detailColumn5 = new DataGridViewTextBoxColumn();
        this.detailColumn6 = new DataGridViewTextBoxColumn();
        this.detailColumn7 = new DataGridViewTextBoxColumn();
        this.toolStrip.SuspendLayout();
        this.tabControl.SuspendLayout();
        this.summaryPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.summaryGrid).BeginInit();
        this.detailPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.detailGrid).BeginInit();
        this.SuspendLayout();
        ToolStripItemCollection toolStripItems = this.toolStrip.Items;
        ToolStripItem[] newToolStripItems = new ToolStripItem[2];
        newToolStripItems[0] = this.closeButton;
        newToolStripItems[1] = this.exportButton;
        toolStripItems.AddRange(newToolStripItems);
        this.toolStrip.Location = new Point(0, 0);
        this.toolStrip.Name = StringTable.Get(-954644162);
        this.toolStrip.Size = new Size(1160, 25);
        this.toolStrip.TabIndex = 2;
        this.toolStrip.Text = StringTable.Get(-954644149);
        this.closeButton.AutoToolTip = false;
        this.closeButton.Image = (Image)resources.GetObject(StringTable.Get(-954632771));
        this.closeButton.ImageTransparentColor = Color.Magenta;
        this.closeButton.Name = StringTable.Get(-954632761);
        this.closeButton.Size = new Size(57, 22);
        this.closeButton.Text = StringTable.Get(-954644100);
        this.closeButton.Click += this.closeButton_Click;
        this.exportButton.AutoToolTip = false;
        this.exportButton.Image = (Image)resources.GetObject(StringTable.Get(-954597858));
        this.exportButton.ImageTransparentColor = Color.Magenta;
        this.exportButton.Name = StringTable.Get(-954597856);
        this.exportButton.Size = new Size(61, 22);
        this.exportButton.Text = StringTable.Get(-954646736);
        this.exportButton.Click += this.exportButton_Click;
        this.tabControl.Controls.Add(this.summaryPage);
        this.tabControl.Controls.Add(this.detailPage);
        this.tabControl.Dock = DockStyle.Fill;
        this.tabControl.ItemSize = new Size(60, 1);
        this.tabControl.Location = new Point(0, 25);
        this.tabControl.Name = StringTable.Get(-954647649);
        this.tabControl.SetSelectedIndex(0);
        this.tabControl.AllowSelection = false;
        this.tabControl.Size = new Size(1160, 555);
        this.tabControl.TabIndex = 3;
        this.summaryPage.Controls.Add(this.summaryGrid);
        this.summaryPage.Location = new Point(4, 5);
        this.summaryPage.Name = StringTable.Get(-954647877);
        this.summaryPage.Padding = new Padding(3);
        this.summaryPage.Size = new Size(1152, 546);
        this.summaryPage.TabIndex = 0;
        this.summaryPage.Text = StringTable.Get(-954647877);
        this.summaryPage.UseVisualStyleBackColor = true;
        this.summaryGrid.AllowUserToAddRows = false;
        this.summaryGrid.AllowUserToDeleteRows = false;
        this.summaryGrid.AllowUserToResizeRows = false;
        this.summaryGrid.BackgroundColor = Color.White;
        this.summaryGrid.BorderStyle = BorderStyle.None;
        this.summaryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DataGridViewColumnCollection summaryColumns = this.summaryGrid.Columns;
        DataGridViewColumn[] newSummaryColumns = new DataGridViewColumn[6];
        newSummaryColumns[0] = this.summaryColumn1;
        newSummaryColumns[1] = this.summaryColumn2;
        newSummaryColumns[2] = this.summaryColumn3;
        newSummaryColumns[3] = this.summaryColumn4;
        newSummaryColumns[4] = this.summaryColumn5;
        newSummaryColumns[5] = this.summaryColumn6;
        summaryColumns.AddRange(newSummaryColumns);
        summaryGridStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        summaryGridStyle.BackColor = SystemColors.Window;
        summaryGridStyle.Font = new Font(StringTable.Get(-954642152), 9f);
        summaryGridStyle.ForeColor = SystemColors.ControlText;
        summaryGridStyle.SelectionBackColor = Color.White;
        summaryGridStyle.SelectionForeColor = SystemColors.ControlText;
        summaryGridStyle.WrapMode = DataGridViewTriState.False;
        this.summaryGrid.DefaultCellStyle = summaryGridStyle;
        this.summaryGrid.Dock = DockStyle.Fill;
        this.summaryGrid.GridColor = Color.WhiteSmoke;
        this.summaryGrid.Location = new Point(3, 3);
        this.summaryGrid.Name = StringTable.Get(-954621611);
        this.summaryGrid.ReadOnly = true;
        this.summaryGrid.RowHeadersVisible = false;
        this.summaryGrid.Size = new Size(1146, 540);
        this.summaryGrid.TabIndex = 0;
        this.summaryColumn1.DataPropertyName = StringTable.Get(-954639152);
        this.summaryColumn1.HeaderText = StringTable.Get(-954661631);
        this.summaryColumn1.Name = StringTable.Get(-954639152);
        this.summaryColumn1.ReadOnly = true;
        this.summaryColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.summaryColumn1.Width = 220;
        this.summaryColumn2.DataPropertyName = StringTable.Get(-954637353);
        summaryColumn2Style.Alignment = DataGridViewContentAlignment.TopRight;
        summaryColumn2Style.Format = StringTable.Get(-954641060);
        summaryColumn2Style.NullValue = null;
        this.summaryColumn2.DefaultCellStyle = summaryColumn2Style;
        this.summaryColumn2.HeaderText = StringTable.Get(-954662219);
        this.summaryColumn2.Name = StringTable.Get(-954637353);
        this.summaryColumn2.ReadOnly = true;
        this.summaryColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.summaryColumn2.Width = 150;
        this.summaryColumn3.DataPropertyName = StringTable.Get(-954637338);
        summaryColumn3Style.Alignment = DataGridViewContentAlignment.TopRight;
        summaryColumn3Style.Format = StringTable.Get(-954641060);
        summaryColumn3Style.NullValue = null;
        this.summaryColumn3.DefaultCellStyle = summaryColumn3Style;
        this.summaryColumn3.HeaderText = StringTable.Get(-954662178);
        this.summaryColumn3.Name = StringTable.Get(-954637338);
        this.summaryColumn3.ReadOnly = true;
        this.summaryColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.summaryColumn3.Width = 150;
        this.summaryColumn4.DataPropertyName = StringTable.Get(-954614160);
        summaryColumn4Style.Alignment = DataGridViewContentAlignment.TopRight;
        summaryColumn4Style.BackColor = Color.FromArgb(221, 255, 221);
        summaryColumn4Style.Format = StringTable.Get(-954641060);
        summaryColumn4Style.NullValue = null;
        this.summaryColumn4.DefaultCellStyle = summaryColumn4Style;
        this.summaryColumn4.HeaderText = StringTable.Get(-954662163);
        this.summaryColumn4.Name = StringTable.Get(-954614160);
        this.summaryColumn4.ReadOnly = true;
        this.summaryColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.summaryColumn4.Width = 150;
        this.summaryColumn5.DataPropertyName = StringTable.Get(-954658345);
        summaryColumn5Style.Alignment = DataGridViewContentAlignment.TopRight;
        summaryColumn5Style.Format = StringTable.Get(-954641060);
        summaryColumn5Style.NullValue = null;
        this.summaryColumn5.DefaultCellStyle = summaryColumn5Style;
        this.summaryColumn5.HeaderText = StringTable.Get(-954662159);
        this.summaryColumn5.Name = StringTable.Get(-954658345);
        this.summaryColumn5.ReadOnly = true;
        this.summaryColumn5.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.summaryColumn5.Width = 150;
        this.summaryColumn6.DataPropertyName = StringTable.Get(-954658034);
        summaryColumn6Style.Alignment = DataGridViewContentAlignment.TopRight;
        this.summaryColumn6.DefaultCellStyle = summaryColumn6Style;
        this.summaryColumn6.HeaderText = StringTable.Get(-954621574);
        this.summaryColumn6.Name = StringTable.Get(-954658034);
        this.summaryColumn6.ReadOnly = true;
        this.summaryColumn6.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.summaryColumn6.Width = 150;
        this.detailPage.Controls.Add(this.detailGrid);
        this.detailPage.Location = new Point(4, 5);
        this.detailPage.Name = StringTable.Get(-954654566);
        this.detailPage.Padding = new Padding(3);
        this.detailPage.Size = new Size(1152, 546);
        this.detailPage.TabIndex = 1;
        this.detailPage.Text = StringTable.Get(-954654566);
        this.detailPage.UseVisualStyleBackColor = true;
        this.detailGrid.AllowUserToAddRows = false;
        this.detailGrid.AllowUserToDeleteRows = false;
        this.detailGrid.AllowUserToResizeRows = false;
        this.detailGrid.BackgroundColor = Color.White;
        this.detailGrid.BorderStyle = BorderStyle.None;
        this.detailGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DataGridViewColumnCollection detailColumns = this.detailGrid.Columns;
        DataGridViewColumn[] newDetailColumns = new DataGridViewColumn[7];
        newDetailColumns[0] = this.detailColumn1;
        newDetailColumns[1] = this.detailColumn2;
        newDetailColumns[2] = this.detailColumn3;
        newDetailColumns[3] = this.detailColumn4;
        newDetailColumns[4] = this.detailColumn5;
        newDetailColumns[5] = this.detailColumn6;
        newDetailColumns[6] = this.detailColumn7;
        detailColumns.AddRange(newDetailColumns);
        detailGridStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        detailGridStyle.BackColor = SystemColors.Window;
        detailGridStyle.Font = new Font(StringTable.Get(-954642152), 9f);
        detailGridStyle.ForeColor = SystemColors.ControlText;
        detailGridStyle.SelectionBackColor = Color.White;
        detailGridStyle.SelectionForeColor = SystemColors.ControlText;
        detailGridStyle.WrapMode = DataGridViewTriState.False;
        this.detailGrid.DefaultCellStyle = detailGridStyle;
        this.detailGrid.Dock = DockStyle.Fill;
        this.detailGrid.GridColor = Color.WhiteSmoke;
        this.detailGrid.Location = new Point(3, 3);
        this.detailGrid.Name = StringTable.Get(-954621547);
        this.detailGrid.ReadOnly = true;
        this.detailGrid.RowHeadersVisible = false;
        this.detailGrid.Size = new Size(1146, 540);
        this.detailGrid.TabIndex = 1;
        this.detailGrid.CellFormatting += this.detailGrid_CellFormatting;
        this.detailColumn1.DataPropertyName = StringTable.Get(-954638807);
        this.detailColumn1.HeaderText = StringTable.Get(-954642502);
        this.detailColumn1.Name = StringTable.Get(-954638807);
        this.detailColumn1.ReadOnly = true;
        this.detailColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.detailColumn1.Width = 200;
        this.detailColumn2.DataPropertyName = StringTable.Get(-954614137);
        detailColumn2Style.Alignment = DataGridViewContentAlignment.TopRight;
        detailColumn2Style.Format = StringTable.Get(-954641060);
        detailColumn2Style.NullValue = null;
        this.detailColumn2.DefaultCellStyle = detailColumn2Style;
        this.detailColumn2.HeaderText = StringTable.Get(-954660567);
        this.detailColumn2.Name = StringTable.Get(-954614137);
        this.detailColumn2.ReadOnly = true;
        this.detailColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.detailColumn2.Width = 130;
        this.detailColumn3.DataPropertyName = StringTable.Get(-954614124);
        detailColumn3Style.Alignment = DataGridViewContentAlignment.TopRight;
        detailColumn3Style.Format = StringTable.Get(-954641060);
        detailColumn3Style.NullValue = null;
        this.detailColumn3.DefaultCellStyle = detailColumn3Style;
        this.detailColumn3.HeaderText = StringTable.Get(-954660555);
        this.detailColumn3.Name = StringTable.Get(-954614124);
        this.detailColumn3.ReadOnly = true;
        this.detailColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.detailColumn3.Width = 130;
        this.detailColumn4.DataPropertyName = StringTable.Get(-954614107);
        detailColumn4Style.Alignment = DataGridViewContentAlignment.TopRight;
        detailColumn4Style.BackColor = Color.FromArgb(221, 255, 221);
        detailColumn4Style.Format = StringTable.Get(-954641060);
        detailColumn4Style.NullValue = null;
        this.detailColumn4.DefaultCellStyle = detailColumn4Style;
        this.detailColumn4.HeaderText = StringTable.Get(-954661126);
        this.detailColumn4.Name = StringTable.Get(-954614107);
        this.detailColumn4.ReadOnly = true;
        this.detailColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.detailColumn4.Width = 130;
        this.detailColumn5.DataPropertyName = StringTable.Get(-954614071);
        detailColumn5Style.Alignment = DataGridViewContentAlignment.TopRight;
        detailColumn5Style.Format = StringTable.Get(-954641060);
        detailColumn5Style.NullValue = null;
        this.detailColumn5.DefaultCellStyle = detailColumn5Style;
        this.detailColumn5.HeaderText = StringTable.Get(-954661194);
        this.detailColumn5.Name = StringTable.Get(-954614071);
        this.detailColumn5.ReadOnly = true;
        this.detailColumn5.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.detailColumn5.Width = 130;
        this.detailColumn6.DataPropertyName = StringTable.Get(-954614055);
        detailColumn6Style.Alignment = DataGridViewContentAlignment.TopRight;
        detailColumn6Style.Format = StringTable.Get(-954641060);
        detailColumn6Style.NullValue = null;
        this.detailColumn6.DefaultCellStyle = detailColumn6Style;
        this.detailColumn6.HeaderText = StringTable.Get(-954661155);
        this.detailColumn6.Name = StringTable.Get(-954614055);
        this.detailColumn6.ReadOnly = true;
        this.detailColumn6.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.detailColumn6.Width = 130;
        this.detailColumn7.DataPropertyName = StringTable.Get(-954614039);
        detailColumn7Style.Alignment = DataGridViewContentAlignment.TopRight;
        detailColumn7Style.BackColor = Color.FromArgb(255, 221, 221);
        detailColumn7Style.Format = StringTable.Get(-954641060);
        detailColumn7Style.NullValue = null;
        this.detailColumn7.DefaultCellStyle = detailColumn7Style;
        this.detailColumn7.HeaderText = StringTable.Get(-954661247);
        this.detailColumn7.Name = StringTable.Get(-954614039);
        this.detailColumn7.ReadOnly = true;
        this.detailColumn7.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.detailColumn7.Width = 130;
        base.AutoScaleDimensions = new SizeF(7f, 15f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(1160, 580);
        base.Controls.Add(this.tabControl);
        base.Controls.Add(this.toolStrip);
        base.Font = new Font(StringTable.Get(-954642152), 9f);
        base.FormBorderStyle = FormBorderStyle.FixedSingle;
        base.Icon = (Icon)resources.GetObject(StringTable.Get(-954639057));
        base.KeyPreview = true;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringTable.Get(-954621531);
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringTable.Get(-954647482);
        base.Load += this.DataExplorerForm_Load;
        base.KeyDown += this.DataExplorerForm_KeyDown;
        this.toolStrip.ResumeLayout(false);
        this.toolStrip.PerformLayout();
        this.tabControl.ResumeLayout(false);
        this.summaryPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)this.summaryGrid).EndInit();
        this.detailPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)this.detailGrid).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
