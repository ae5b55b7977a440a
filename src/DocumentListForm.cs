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

    ResultContext session;
    LCGrid lgw;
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

    void fcLoad(object sender, EventArgs e)
    {
        this.loadForm();
    }

    void loadForm()
    {
        this.titleBar1.Title(this.GetSession().ConnectionName());

        this.lgw.InterlockingSignal = "DocumentListForm";
        this.lgw.SetGridSimpleColors();
        this.lgw.UseSimpleBackColor = true;            
        this.lgw.UseClasicDataGridViewMouseWheel = true;

        this.lgw.dgwMain.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(lgw_CellMouseDoubleClick);
        this.lgw.dgwMain.KeyPress += new KeyPressEventHandler(lgw_KeyPress);
        this.lgw.ScrollDataChanged += new EventHandler(lgw_ScrollDataChanged);
        this.lgw.FullText = true;
        this.lgw.VisibleFullTextButton = false;

        lgw.dgwMain.BackgroundColor = Color.White;
        lgw.ZebraGridColor = Color.FromArgb(247, 247, 247);
        lgw.dgwMain.BorderStyle = BorderStyle.None;

        lgw.dgwMain.Font = this.Font;
        lgw.dgwMain.RowTemplate.Height = 22;

        this.lgw.AllowSelectRows = false;
        lgw.dgwMain.RowHeadersVisible = false;

        //id_ad, naim_ad, prefix, address, data, id_korp, punkt_r
        this.lgw.AddColumn("nprefix", "nprefix", true, 100);
        this.lgw.AddColumn("address", "Адрес", true, 90);
        this.lgw.AddColumn("nad", "Адрес", true, 100);
        this.lgw.AddColumn("id_korp", "ID", new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, "Integer", true, 160);
        this.lgw.AddColumn("data", "Дата", new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, "DateTime", true, 160);
        this.lgw.AddColumn("id_ad", "ID", new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, "Integer", true, 160);
        this.lgw.AddColumn("id_kod", "ID", new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, "Integer", false, 160);
        this.lgw.AddColumn("punkt_r", "ID", new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, "Integer", false, 160);
        this.lgw.AddColumn("vDel", "Удален", false, 100);
        this.lgw.AddColumn("dDel", "Дата удаления", false, 110);
        this.lgw.AddColumn("mdDel", "Время удаления", false, 110);            

        this.lgw.dgwMain.RowHeadersDefaultCellStyle = this.lgw.dgwMain.DefaultCellStyle;
        this.lgw.dgwMain.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        this.lgw.dgwMain.CellBorderStyle = DataGridViewCellBorderStyle.None;

        BindingSource bnSource = new BindingSource();
        bnSource.DataSource = this.GetSession().ResultSet().Tables["Vixod"];
        // The batch id is quoted into the filter as a string, so id_punkt is compared as text and
        // only rows of the current batch are shown.
        bnSource.Filter = string.Format("id_punkt = '{0}'",this.GetSession().BatchId().ToString());
        lgw.dgwMain.DataSource = bnSource;
        // Pumps pending messages so the bound grid paints before Load returns.
        Application.DoEvents();
    }

    void lgw_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Character 13 is Enter; it reuses the open button so the same enabled check applies.
        if (e.KeyChar == (char)13)
        {
            this.buttonEnt.PerformClick();
        }
    }

    void lgw_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        // RowIndex -1 is the column header row; a double-click there must not open a document.
        if (e.RowIndex == -1) { return; }

        this.buttonEnt.PerformClick();
    }

    private void lgw_ScrollDataChanged(object sender, EventArgs e)
    {
        // Scrolling or rebinding can change the row count, so the open button state is recomputed
        // here.
        updateDataGrid();
    }

    void updateDataGrid()
    {
        //update buttons
        bool lEnabled = lgw.dgwMain.RowCount > 0;
        this.buttonEnt.Enabled = lEnabled;
    }

    void buttonOnClick(object sender, EventArgs e)
    {
        this.exesCancel();
    }

    void exesCancel()
    {
        this.DialogResult = DialogResult.Cancel;
    }

    private void fcKeyDown(object sender, KeyEventArgs e)
    {
        // Key code 27 is Escape; KeyPreview is on, so it reaches the form before the grid.
        if (e.KeyValue == 27)
        {
            this.buttonCn.PerformClick();
        }
    }

    void formActivated(object sender, EventArgs e)
    {
        this.buildContent();
    }

    void buildContent()
    {
        // Opens the document for the current grid row. Current is null when the filtered view is
        // empty, which is why the open button is disabled when the grid has no rows.
        DataRow dr = ((DataRowView)((BindingSource)lgw.dgwMain.DataSource).Current).Row;

        // The grid row is matched to VixodAdres by id_ad; if no row matches, newRow1[0] throws, so
        // every id_ad in Vixod needs a partner row there.
        DataRow[] newRow1 = this.GetSession().ResultSet().Tables["VixodAdres"].Select(string.Format("id_ad = '{0}'", dr["id_ad"].ToString()));

        // The values are cast straight from the matched row, so those columns must hold these
        // exact types or the cast throws.
        S3ObjectOpener rep = new S3ObjectOpener(this.GetSession().Session(), RecordCategory.Doklady, (ModuleKind)newRow1[0]["data"], newRow1[0]["address"].ToString(), (CounterpartyRef)newRow1[0]["nprefix"], (int)newRow1[0]["punkt_r"], this);

        rep.OpenObject();
    }

    void buttonCn_Click(object sender, EventArgs e)
    {
        // Wired to Shown, so the button state is set once the grid has its data.
        updateDataGrid();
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

        // Exports the grid's view of Vixod, so only the grid's columns go into the report.
        DataTable regdt = FileSystemPaths.GridExporter.ToDataTable(this.lgw, this.GetSession().ResultSet().Tables["Vixod"]);
        // The report is given the table name Vixod.
        regdt.TableName = "Vixod";

        ds.Tables.Add(regdt);
        ReportExporter frm = new ReportExporter(this.GetSession().Session(), ds);
        frm.SaveReport(fileName, descReport);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(DocumentListForm));
        this.lgw = new LCGrid();
        this.toolStrip1 = new ToolStrip();
        this.buttonCn = new ToolStripButton();
        this.buttonEnt = new ToolStripButton();
        this.buttonPrint = new ToolStripButton();
        this.titleBar1 = new TitleBar();
        this.toolStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // lgw
        // 
        this.lgw.AllowInsertKeyForSelectRows = false;
        this.lgw.AllowRowHeaderClickForSelectRows = true;
        this.lgw.AllowSearch = true;
        this.lgw.AllowSelectColumns = true;
        this.lgw.AllowSelectRows = false;
        this.lgw.AllowSortColumns = true;
        this.lgw.AllowSpaceBarKeyForSelectRows = false;
        this.lgw.AllowUserEditCells = false;
        this.lgw.AlwaysVisibleColNames = (List<string>)resources.GetObject("lgw.AlwaysVisibleColNames");
        this.lgw.CustomBackColorSelection = SystemColors.AppWorkspace;
        this.lgw.FirstVisibleDisplayIndexForMoveCursor = 0;
        this.lgw.FullRowGridColor = Color.FromArgb(176, 196, 222);
        this.lgw.FullText = false;
        this.lgw.InterlockingSignal = null;
        this.lgw.Location = new Point(0, 53);
        this.lgw.Name = "lgw";
        this.lgw.PrimaryGUIDKeyName = "id";
        this.lgw.SelectionGridColor = Color.FromArgb(0, 32, 96);
        this.lgw.Size = new Size(952, 445);
        this.lgw.TabIndex = 5;
        this.lgw.UseClasicDataGridViewMouseWheel = false;
        this.lgw.UseMoveCursorRightAfterEnterKeyPress = false;
        this.lgw.UseSimpleBackColor = false;
        this.lgw.VisibleFullTextButton = true;
        this.lgw.VisibleSearchColumnCaption = true;
        this.lgw.ZebraGridColor = Color.WhiteSmoke;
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
        this.buttonEnt.Click += new EventHandler(this.formActivated);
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
        this.Controls.Add(this.lgw);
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
        this.Load += new EventHandler(this.fcLoad);
        this.Shown += new EventHandler(this.buttonCn_Click);
        this.KeyDown += new KeyEventHandler(this.fcKeyDown);
        this.toolStrip1.ResumeLayout(false);
        this.toolStrip1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
