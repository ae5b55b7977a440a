/*
 * A dialog that lists rows supplied by a RowImporter in a grid, opens the current row's record
 * through S3ObjectOpener, or exports the listed rows through ReportExporter. The importer must be
 * set with SetContext before the form loads, because LoadGrid binds the grid to its ImportedRows.
 * Double-click and Enter both go through the Open button's PerformClick, and Escape goes through
 * the Exit button. The Open button is enabled only while the grid has rows, so all three paths do
 * nothing on an empty list.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using lcdgv;
using FlexCel.Core;
using FlexCel.XlsAdapter;

internal sealed class DocumentPickerForm : Form
{
    private IContainer components;
    private ToolStrip toolStripMenu;
    private ToolStripButton toolStripButtonExit;
    private TitleBar beperiod;
    private LCGrid documentGrid;
    private ToolStripButton toolStripButtonOpen;
    private ToolStripButton tsAddPrint;
    /// <summary>
    /// Supplies the grid rows and the session that opening and exporting pass on. GetContext
    /// returns it unchecked.
    /// </summary>
    private RowImporter importer;

    public DocumentPickerForm()
    {
        InitializeComponent();
    }

    #region конструктор

    public RowImporter GetContext()
    {
        return importer;
    }

    public void SetContext(RowImporter value)
    {
        importer = value;
    }

    /// <summary>
    /// Load fires once per form instance, so the handlers that LoadGrid attaches are attached only
    /// once.
    /// </summary>
    void DocumentPickerForm_Load(object sender, EventArgs e)
    {
        LoadGrid();
    }




    /// <summary>
    /// Установка дизайна таблицы
    /// </summary>
    private void LoadGrid()
    {
        documentGrid.InterlockingSignal = "ÑÏÈÑÎÊ ÏÎÑÒÀÂÙÈÊÎÂ";
        documentGrid.SetGridSimpleColors();
        documentGrid.UseSimpleBackColor = true;
        documentGrid.UseClasicDataGridViewMouseWheel = true;
        documentGrid.dgwMain.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.documentGrid_CellMouseDoubleClick);
        documentGrid.dgwMain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.documentGrid_KeyPress);
        documentGrid.ScrollDataChanged += new EventHandler(this.documentGrid_ScrollDataChanged);

        documentGrid.FullText = true;
        documentGrid.VisibleFullTextButton = false;
        documentGrid.dgwMain.BackgroundColor = Color.White;
        documentGrid.ZebraGridColor = Color.FromArgb(247, 247, 247);
        //настройка внешнего вида
        documentGrid.dgwMain.BorderStyle = BorderStyle.None;
        // The grid takes the form's font, which InitializeComponent sets to Verdana 9.
        documentGrid.dgwMain.Font = Font;
        documentGrid.dgwMain.RowTemplate.Height = 22;
        documentGrid.AllowSelectRows = false;
        // убираем полоску с заголовком строк
        documentGrid.dgwMain.RowHeadersVisible = false;
        // Open reads f_GUID, f_NUMDOC, f_GUIDORG and f_SUMM from the bound rows by name, so those
        // column names must match the row source.
        documentGrid.AddColumn("f_GUID", "ÄÎÏ", true, 100);
        documentGrid.AddColumn("f_NAMEDOC", "ÍÀÈÌÅÍÎÂÀÍÈÅ", true, 120);
        documentGrid.AddColumn("f_NUMDOC", "ÍÎÌÅÐ", true, 120);
        documentGrid.AddColumn("f_DATEDOC", "f_DATEDOC", false, 280);
        // The "##,##0.00" format shows 1234567.5 as 1,234,567.50, with the current culture's
        // separators.
        documentGrid.AddColumn("f_SUMM", "Ñóììà", new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, "##,##0.00", false, 120);
        documentGrid.AddColumn("f_VAT", "Íäñ", new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, "##,##0.00", true, 120);
        documentGrid.AddColumn("f_CURRENCY", "Âàëþòà", true, 60);
        documentGrid.AddColumn("f_COURS", "Êóðñ", true, 120);
        documentGrid.AddColumn("f_ZKGUID", "GUID ÇÊ", true, 200);
        documentGrid.AddColumn("f_NAMEZK", "f_NAMEZK", false, 150);
        documentGrid.AddColumn("f_DATETYPEPAY", "Äàòà îïëàòû", false, 80);
        documentGrid.AddColumn("f_TYPEPAY", "Òèï îïëàòû", false, 150);
        documentGrid.AddColumn("f_GUIDORG", "GUID Îðãàíèçàöèè", true, 100);
        documentGrid.dgwMain.RowHeadersDefaultCellStyle = documentGrid.dgwMain.DefaultCellStyle;//скрытие столбца индикатора вводимой строки
        documentGrid.dgwMain.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        documentGrid.dgwMain.CellBorderStyle = DataGridViewCellBorderStyle.None;

        // Open casts DataSource back to BindingSource and its Current to DataRowView. ImportedRows
        // must therefore yield a DataTable or DataView.
        BindingSource bs = new BindingSource();
        bs.DataSource = GetContext().ImportedRows();
        documentGrid.dgwMain.DataSource = bs;


        // Processes pending window messages before Load returns.
        Application.DoEvents();
    }

    /// <summary>
    /// Событие изменение выделенной строки в таблице
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void documentGrid_ScrollDataChanged(object sender, EventArgs e)
    {
        GridButtonEnabled();
    }

    /// <summary>
    /// Если в таблице нет строк то кнопки вжиматиения помошника выделяются
    /// </summary>
    private void GridButtonEnabled()
    {
        // A disabled ToolStripButton ignores PerformClick, so with zero rows the double-click and
        // Enter paths to Open are blocked too.
        Boolean hasRows = (documentGrid.dgwMain.RowCount > 0);
        toolStripButtonOpen.Enabled = hasRows;
    }



    /// <summary>
    /// Событие отпустить двойным щелчком мыши по таблице
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void documentGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        // Row index -1 is the column header row, so double-clicking a header does not open a
        // document.
        if (e.RowIndex == -1)
        {
            return;
        }
        toolStripButtonOpen.PerformClick();
    }

    /// <summary>
    /// Событие отпустить кнопку enter клавиатуры на таблице
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void documentGrid_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Enter arrives as character 13, which equals (char)Keys.Enter.
        if (e.KeyChar == (char)Keys.Enter)
        {
            toolStripButtonOpen.PerformClick();
        }
    }

    /// <summary>
    /// Событие отпустить кнопку выход меню
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void ToolStripButtonExitClick(object sender, System.EventArgs e)
    {
        this.Exit();
    }

    #endregion

    #region выход

    /// <summary>
    /// Выход из окна 
    /// </summary>
    private void Exit()
    {
        // When the form is shown with ShowDialog, assigning DialogResult closes it and ShowDialog
        // returns Cancel.
        this.DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Событие нажатия на кнопку выход клавиатуры
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void DocumentPickerForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // KeyPreview is true, so the form sees Escape even while the grid has focus.
        if (e.KeyValue == (int)Keys.Escape)
        {
            toolStripButtonExit.PerformClick();
        }
    }

    #endregion

    #region выбор орг
    void ToolStripButtonOpenClick(object sender, EventArgs e)
    {
        Open();
    }

    /// <summary>
    /// Событя выбрать только если есть выборка
    /// </summary>
    private void Open()
    {

        // Takes the DataRow under the grid cursor through the BindingSource's current position.
        DataRow dr = ((DataRowView)((BindingSource)this.documentGrid.dgwMain.DataSource).Current).Row;

        //по клавише ОТКРЫТЬ открывается окно для просмотра для этого 
        S3ObjectOpener cls_открыть_окно = new S3ObjectOpener(GetContext().Session(),
                                            RecordCategory.Doklady,
                                            (ModuleKind)dr["f_GUID"],
                                            dr["f_NUMDOC"].ToString(),
                                            (CounterpartyRef)dr["f_GUIDORG"],
                                            dr["f_SUMM"],
                                            this);

        // The f_GUID and f_GUIDORG cells are cast from object, so they must already hold
        // ModuleKind and CounterpartyRef values. f_SUMM is passed through uncast.
        cls_открыть_окно.OpenObject();
    }
    #endregion

    #region помошник при обновлении данных по запросу в таблице

    /// <summary>
    /// Shown runs after the rows are bound in Load, so the Open button state reflects the initial
    /// row count.
    /// </summary>
    private void DocumentPickerForm_Shown(object sender, EventArgs e)
    {

        //если в таблице нет строк кнопка открыть помошника отжимается
        GridButtonEnabled();
    }

    #endregion


    #region печать
    void TsAddPrintClick(object sender, EventArgs e)
    {
        //выводим данные в ексель файл
        DataSet dst = new DataSet();
        String сообщение = "Вывод в exel файл произведен успешно.";
        String заголовок = "Внимание ;)";
        // Builds a table from the grid and the same imported rows, puts it in a DataSet, and lets
        // ReportExporter save it with the success message and caption.
        DataTable dt = FileSystemPaths.GridExporter.ToDataTable(
                                documentGrid,
                                GetContext().ImportedRows());
        dt.TableName = "fit_сводная_таблица";
        dst.Tables.Add(dt);

        ReportExporter exporter = new ReportExporter(GetContext().Session(),
                                dst);
        exporter.SaveReport(сообщение, заголовок);
    }
    #endregion




    /// <summary>
    /// Событие освобождения ресурсоев  
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Designer components are released only on an explicit Dispose. On the finalizer path,
        // disposing is false.
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// The controls are added grid, then beperiod, then toolStripMenu. Docking lays out the
    /// last-added control first, so the toolstrip takes rows 0 to 25 and beperiod takes 25 to 49.
    /// The grid fills the remaining 413 pixels. Several grid settings here, such as FullText,
    /// VisibleFullTextButton, UseSimpleBackColor and ZebraGridColor, are overwritten by LoadGrid at
    /// Load.
    /// </summary>
    void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentPickerForm));
        this.toolStripMenu = new System.Windows.Forms.ToolStrip();
        this.toolStripButtonExit = new System.Windows.Forms.ToolStripButton();
        this.toolStripButtonOpen = new System.Windows.Forms.ToolStripButton();
        this.tsAddPrint = new System.Windows.Forms.ToolStripButton();
        this.documentGrid = new lcdgv.LCGrid();
        this.beperiod = new TitleBar();
        this.toolStripMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // toolStripMenu
        // 
        this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripButtonExit,
        this.toolStripButtonOpen,
        this.tsAddPrint});
        this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
        this.toolStripMenu.Name = "toolStripMenu";
        this.toolStripMenu.Size = new System.Drawing.Size(1144, 25);
        this.toolStripMenu.TabIndex = 4;
        this.toolStripMenu.Text = "toolStrip1";
        // 
        // toolStripButtonExit
        // 
        this.toolStripButtonExit.AutoToolTip = false;
        this.toolStripButtonExit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonExit.Image")));
        this.toolStripButtonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripButtonExit.Name = "toolStripButtonExit";
        this.toolStripButtonExit.Size = new System.Drawing.Size(57, 22);
        this.toolStripButtonExit.Text = "Âûõîä";
        this.toolStripButtonExit.Click += new System.EventHandler(this.ToolStripButtonExitClick);
        // 
        // toolStripButtonOpen
        // 
        this.toolStripButtonOpen.AutoToolTip = false;
        this.toolStripButtonOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOpen.Image")));
        this.toolStripButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripButtonOpen.Name = "toolStripButtonOpen";
        this.toolStripButtonOpen.Size = new System.Drawing.Size(120, 22);
        this.toolStripButtonOpen.Text = "Îòêðûòü äîêóìåíò";
        this.toolStripButtonOpen.Click += new System.EventHandler(this.ToolStripButtonOpenClick);
        // 
        // tsAddPrint
        // 
        this.tsAddPrint.AutoToolTip = false;
        this.tsAddPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsAddPrint.Image")));
        this.tsAddPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsAddPrint.Name = "tsAddPrint";
        this.tsAddPrint.Size = new System.Drawing.Size(61, 22);
        this.tsAddPrint.Text = "Ýêñïîðò";
        this.tsAddPrint.Click += new System.EventHandler(this.TsAddPrintClick);
        // 
        // documentGrid
        // 
        this.documentGrid.AllowInsertKeyForSelectRows = false;
        this.documentGrid.AllowRowHeaderClickForSelectRows = true;
        this.documentGrid.AllowSearch = true;
        this.documentGrid.AllowSelectColumns = true;
        this.documentGrid.AllowSelectRows = false;
        this.documentGrid.AllowSortColumns = true;
        this.documentGrid.AllowSpaceBarKeyForSelectRows = false;
        this.documentGrid.AllowUserEditCells = false;
        this.documentGrid.AlwaysVisibleColNames = ((System.Collections.Generic.List<string>)(resources.GetObject("documentGrid.AlwaysVisibleColNames")));
        this.documentGrid.CustomBackColorSelection = System.Drawing.SystemColors.AppWorkspace;
        this.documentGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.documentGrid.FirstVisibleDisplayIndexForMoveCursor = 0;
        this.documentGrid.FullRowGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
        this.documentGrid.FullText = false;
        this.documentGrid.InterlockingSignal = null;
        this.documentGrid.Location = new System.Drawing.Point(0, 49);
        this.documentGrid.Name = "documentGrid";
        this.documentGrid.PrimaryGUIDKeyName = "f_GUIDORG";
        this.documentGrid.SelectionGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(32)))), ((int)(((byte)(96)))));
        this.documentGrid.Size = new System.Drawing.Size(1144, 413);
        this.documentGrid.TabIndex = 6;
        this.documentGrid.UseClasicDataGridViewMouseWheel = false;
        this.documentGrid.UseMoveCursorRightAfterEnterKeyPress = false;
        this.documentGrid.UseSimpleBackColor = false;
        this.documentGrid.VisibleFullTextButton = true;
        this.documentGrid.VisibleSearchColumnCaption = true;
        this.documentGrid.ZebraGridColor = System.Drawing.Color.WhiteSmoke;
        // 
        // beperiod
        // 
        this.beperiod.BackColor = System.Drawing.Color.WhiteSmoke;
        this.beperiod.Title("Ïåðèîä");
        this.beperiod.LineColor(System.Drawing.Color.LightSlateGray);
        this.beperiod.Dock = System.Windows.Forms.DockStyle.Top;
        this.beperiod.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
        this.beperiod.Location = new System.Drawing.Point(0, 25);
        this.beperiod.Name = "beperiod";
        this.beperiod.Size = new System.Drawing.Size(1144, 24);
        this.beperiod.TabIndex = 5;
        this.beperiod.TabStop = false;
        // 
        // DocumentPickerForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1144, 462);
        this.Controls.Add(this.documentGrid);
        this.Controls.Add(this.beperiod);
        this.Controls.Add(this.toolStripMenu);
        this.Font = new System.Drawing.Font("Verdana", 9F);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "DocumentPickerForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Ñïèñîê äîêóìåíòîâ";
        this.Load += new System.EventHandler(this.DocumentPickerForm_Load);
        this.Shown += new System.EventHandler(this.DocumentPickerForm_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DocumentPickerForm_KeyDown);
        this.toolStripMenu.ResumeLayout(false);
        this.toolStripMenu.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
