/*
 * Shows the rows of the session's "Vixod" table that belong to the current batch in a read-only
 * grid, and lets the user open the document behind the selected row or print the list. SetSession
 * must be called before the form loads, because the Load handler reads the session straight away
 * to set the title and bind the grid. The Enter key, a double-click and the toolbar button all go
 * through buttonEnt, so they all end in openDocument. openDocument finds the row's partner in
 * "VixodAdres" and passes its fields to S3ObjectOpener. The Open button is enabled only while the
 * grid has rows, and Escape triggers the Exit button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FlexCel.Core;
using FlexCel.XlsAdapter;
using lcdgv;

/// <summary>
/// Форма адресного реестра
/// </summary>
sealed class DocumentListForm : Form
{
    private IContainer components = null;
    private TitleBar titleBar1;
    private ToolStrip toolStrip1;
    private ToolStripButton buttonCn;
    private ToolStripButton buttonEnt;
    private ToolStripButton buttonPrint;

    /// <summary>
    /// Holds the value from SetSession. If it is still null when Load fires, the first GetSession()
    /// call in loadForm throws a NullReferenceException.
    /// </summary>
    ResultContext session;
    LCGrid grid;
    /// <summary>
    /// Объект конструктора
    /// </summary>
    public DocumentListForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Менеджер данных формы
    /// </summary>
    public ResultContext GetSession() { return session; }

    public void SetSession(ResultContext value) { session = value; }

    void formLoad(object sender, EventArgs e)
    {
        this.loadForm();
    }

    void loadForm()
    {
        this.titleBar1.Title(this.GetSession().ConnectionName());

        // Several of these settings override the defaults set in InitializeComponent, for example
        // FullText false to true and UseSimpleBackColor false to true, so the values set here are
        // the ones in effect.
        this.grid.InterlockingSignal = "DocumentListForm";
        this.grid.SetGridSimpleColors();
        this.grid.UseSimpleBackColor = true;            
        this.grid.UseClasicDataGridViewMouseWheel = true;

        // Both handlers call buttonEnt.PerformClick() instead of openDocument directly.
        // ToolStripItem.PerformClick does nothing while the item is disabled, so an empty grid
        // never reaches openDocument.
        this.grid.dgwMain.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(grid_CellMouseDoubleClick);
        this.grid.dgwMain.KeyPress += new KeyPressEventHandler(grid_KeyPress);
        this.grid.ScrollDataChanged += new EventHandler(grid_ScrollDataChanged);
        this.grid.FullText = true;
        this.grid.VisibleFullTextButton = false;

        grid.dgwMain.BackgroundColor = Color.White;
        grid.ZebraGridColor = Color.FromArgb(247, 247, 247);
        grid.dgwMain.BorderStyle = BorderStyle.None;

        grid.dgwMain.Font = this.Font;
        grid.dgwMain.RowTemplate.Height = 22;

        this.grid.AllowSelectRows = false;
        grid.dgwMain.RowHeadersVisible = false;

        //id_ad, naim_ad, prefix, address, data, id_korp, punkt_r
        this.grid.AddColumn("nprefix", "nprefix", true, 100);
        this.grid.AddColumn("address", "Адрес", true, 90);
        this.grid.AddColumn("nad", "Адрес", true, 100);
        this.grid.AddColumn("id_korp", "ID", new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, "Integer", true, 160);
        this.grid.AddColumn("data", "Дата", new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, "DateTime", true, 160);
        this.grid.AddColumn("id_ad", "ID", new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, "Integer", true, 160);
        this.grid.AddColumn("id_kod", "ID", new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, "Integer", false, 160);
        this.grid.AddColumn("punkt_r", "ID", new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, "Integer", false, 160);
        this.grid.AddColumn("vDel", "Удален", false, 100);
        this.grid.AddColumn("dDel", "Дата удаления", false, 110);
        this.grid.AddColumn("mdDel", "Время удаления", false, 110);            

        this.grid.dgwMain.RowHeadersDefaultCellStyle = this.grid.dgwMain.DefaultCellStyle;
        this.grid.dgwMain.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        this.grid.dgwMain.CellBorderStyle = DataGridViewCellBorderStyle.None;

        // Binding goes through a BindingSource because openDocument casts the grid's DataSource
        // back to one to read Current. The filter keeps rows whose id_punkt equals the batch id as
        // text; a batch id of 42 gives "id_punkt = '42'".
        BindingSource bnSource = new BindingSource();
        bnSource.DataSource = this.GetSession().ResultSet().Tables["Vixod"];
        bnSource.Filter = string.Format("id_punkt = '{0}'",this.GetSession().BatchId().ToString());
        grid.dgwMain.DataSource = bnSource;
        Application.DoEvents();
    }

    void grid_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == (char)Keys.Enter)
        {
            this.buttonEnt.PerformClick();
        }
    }

    void grid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        // Row index -1 is the column header row, so double-clicking a header does not open a
        // document.
        if (e.RowIndex == -1) { return; }

        this.buttonEnt.PerformClick();
    }

    private void grid_ScrollDataChanged(object sender, EventArgs e)
    {
        updateButtons();
    }

    void updateButtons()
    {
        //update buttons
        bool lEnabled = grid.dgwMain.RowCount > 0;
        this.buttonEnt.Enabled = lEnabled;
    }

    void buttonOnClick(object sender, EventArgs e)
    {
        this.cancel();
    }

    void cancel()
    {
        // Setting DialogResult closes the form when it is shown with ShowDialog.
        this.DialogResult = DialogResult.Cancel;
    }

    private void formKeyDown(object sender, KeyEventArgs e)
    {
        // This works from any control because InitializeComponent sets KeyPreview, so the form
        // gets key events before its children.
        if (e.KeyValue == (int)Keys.Escape)
        {
            this.buttonCn.PerformClick();
        }
    }

    void buttonEnt_Click(object sender, EventArgs e)
    {
        this.openDocument();
    }

    void openDocument()
    {
        // Current is the row at the BindingSource position, so it refers to the filtered view and
        // not to a raw table index.
        DataRow dr = ((DataRowView)((BindingSource)grid.dgwMain.DataSource).Current).Row;

        // The grid row is matched to VixodAdres by id_ad; if no row matches, addressRows[0] throws, so
        // every id_ad in Vixod needs a partner row there.
        DataRow[] addressRows = this.GetSession().ResultSet().Tables["VixodAdres"].Select(string.Format("id_ad = '{0}'", dr["id_ad"].ToString()));

        // These are unboxing casts, so "data", "nprefix" and "punkt_r" must already hold exactly
        // these types (for the enums, their underlying type). A DBNull in any of them throws
        // InvalidCastException.
        S3ObjectOpener opener = new S3ObjectOpener(this.GetSession().Session(), RecordCategory.Doklady, (ModuleKind)addressRows[0]["data"], addressRows[0]["address"].ToString(), (CounterpartyRef)addressRows[0]["nprefix"], (int)addressRows[0]["punkt_r"], this);

        opener.OpenObject();
    }

    void formShown(object sender, EventArgs e)
    {
        updateButtons();
    }

    void toolButtonPrint(object sender, EventArgs e)
    {
        this.print();
    }

    void print()
    {

        System.Data.DataSet ds = new System.Data.DataSet();
        string fileName = "Адресный реестр"; // имя файла Отчета
        string descReport = "Адресный реестр"; // заголовок для окна предпросмотра

        // The grid and the full Vixod table are passed together to build the table for export. The
        // result is renamed "Vixod" before it is added to the DataSet.
        DataTable regdt = FileSystemPaths.GridExporter.ToDataTable(this.grid, this.GetSession().ResultSet().Tables["Vixod"]);
        regdt.TableName = "Vixod";

        ds.Tables.Add(regdt);
        ReportExporter exporter = new ReportExporter(this.GetSession().Session(), ds);
        exporter.SaveReport(fileName, descReport);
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
    /// Sets up the controls and wires the Load, Shown, KeyDown and button handlers that drive the
    /// rest of the form.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(DocumentListForm));
        this.grid = new LCGrid();
        this.toolStrip1 = new ToolStrip();
        this.buttonCn = new ToolStripButton();
        this.buttonEnt = new ToolStripButton();
        this.buttonPrint = new ToolStripButton();
        this.titleBar1 = new TitleBar();
        this.toolStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // grid
        // 
        this.grid.AllowInsertKeyForSelectRows = false;
        this.grid.AllowRowHeaderClickForSelectRows = true;
        this.grid.AllowSearch = true;
        this.grid.AllowSelectColumns = true;
        this.grid.AllowSelectRows = false;
        this.grid.AllowSortColumns = true;
        this.grid.AllowSpaceBarKeyForSelectRows = false;
        this.grid.AllowUserEditCells = false;
        this.grid.AlwaysVisibleColNames = (List<string>)resources.GetObject("grid.AlwaysVisibleColNames");
        this.grid.CustomBackColorSelection = SystemColors.AppWorkspace;
        this.grid.FirstVisibleDisplayIndexForMoveCursor = 0;
        this.grid.FullRowGridColor = Color.FromArgb(176, 196, 222);
        this.grid.FullText = false;
        this.grid.InterlockingSignal = null;
        this.grid.Location = new Point(0, 53);
        this.grid.Name = "grid";
        this.grid.PrimaryGUIDKeyName = "id";
        this.grid.SelectionGridColor = Color.FromArgb(0, 32, 96);
        this.grid.Size = new Size(952, 445);
        this.grid.TabIndex = 5;
        this.grid.UseClasicDataGridViewMouseWheel = false;
        this.grid.UseMoveCursorRightAfterEnterKeyPress = false;
        this.grid.UseSimpleBackColor = false;
        this.grid.VisibleFullTextButton = true;
        this.grid.VisibleSearchColumnCaption = true;
        this.grid.ZebraGridColor = Color.WhiteSmoke;
        // 
        // toolStrip1
        // 
        this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.buttonCn,
            this.buttonEnt,
            this.buttonPrint});
        this.toolStrip1.Location = new Point(0, 0);
        this.toolStrip1.Name = "toolStrip1";
        this.toolStrip1.Size = new Size(952, 25);
        this.toolStrip1.TabIndex = 6;
        this.toolStrip1.Text = "toolStrip1";
        // 
        // buttonCn
        // 
        this.buttonCn.AutoToolTip = false;
        this.buttonCn.Image = (Image)resources.GetObject("buttonCn.Image");
        this.buttonCn.ImageTransparentColor = Color.Magenta;
        this.buttonCn.Name = "buttonCn";
        this.buttonCn.Size = new Size(57, 22);
        this.buttonCn.Text = "Выход";
        this.buttonCn.Click += new EventHandler(this.buttonOnClick);
        // 
        // buttonEnt
        // 
        this.buttonEnt.AutoToolTip = false;
        this.buttonEnt.Image = (Image)resources.GetObject("buttonEnt.Image");
        this.buttonEnt.ImageTransparentColor = Color.Magenta;
        this.buttonEnt.Name = "buttonEnt";
        this.buttonEnt.Size = new Size(120, 22);
        this.buttonEnt.Text = "Открыть документ";
        this.buttonEnt.Click += new EventHandler(this.buttonEnt_Click);
        // 
        // buttonPrint
        // 
        this.buttonPrint.AutoToolTip = false;
        this.buttonPrint.Image = (Image)resources.GetObject("buttonPrint.Image");
        this.buttonPrint.ImageTransparentColor = Color.Magenta;
        this.buttonPrint.Name = "buttonPrint";
        this.buttonPrint.Size = new Size(61, 22);
        this.buttonPrint.Text = "Печать";
        this.buttonPrint.Click += new EventHandler(this.toolButtonPrint);
        // 
        // titleBar1
        // 
        this.titleBar1.BackColor = Color.WhiteSmoke;
        this.titleBar1.Title("Адресный реестр");
        this.titleBar1.LineColor(Color.LightSlateGray);
        this.titleBar1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
        this.titleBar1.Location = new Point(0, 29);
        this.titleBar1.Name = "titleBar1";
        this.titleBar1.Size = new Size(952, 24);
        this.titleBar1.TabIndex = 4;
        this.titleBar1.TabStop = false;
        // 
        // DocumentListForm
        // 
        this.AutoScaleDimensions = new SizeF(7F, 15F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(952, 498);
        this.Controls.Add(this.toolStrip1);
        this.Controls.Add(this.grid);
        this.Controls.Add(this.titleBar1);
        this.Font = new Font("Segoe UI", 9F);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = (Icon)resources.GetObject("$this.Icon");
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "DocumentListForm";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Адресный реестр";
        this.Load += new EventHandler(this.formLoad);
        this.Shown += new EventHandler(this.formShown);
        this.KeyDown += new KeyEventHandler(this.formKeyDown);
        this.toolStrip1.ResumeLayout(false);
        this.toolStrip1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
