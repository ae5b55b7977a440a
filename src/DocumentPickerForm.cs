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
    private LCGrid ixgridGUIDORG;
    private ToolStripButton toolStripButtonOpen;
    private ToolStripButton tsAddPrint;
    private RowImporter po;

    public DocumentPickerForm()
    {
        InitializeComponent();
    }

    #region конструктор

    public RowImporter GetContext()
    {
        return po;
    }

    public void SetContext(RowImporter _po)
    {
        po = _po;
    }

    void cls_OrgLoad(object sender, EventArgs e)
    {
        GridGUIDLOAD();
    }




    /// <summary>
    /// Установка дизайна таблицы
    /// </summary>
    private void GridGUIDLOAD()
    {
        ixgridGUIDORG.InterlockingSignal = "ÑÏÈÑÎÊ ÏÎÑÒÀÂÙÈÊÎÂ";
        ixgridGUIDORG.SetGridSimpleColors();
        ixgridGUIDORG.UseSimpleBackColor = true;
        ixgridGUIDORG.UseClasicDataGridViewMouseWheel = true;
        // The handlers are attached in Load rather than in InitializeComponent. They are attached
        // once because Load runs once per form.
        ixgridGUIDORG.dgwMain.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ixgridGUIDORG_CellMouseDoubleClick);
        ixgridGUIDORG.dgwMain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ixgridGUIDORG_KeyPress);
        ixgridGUIDORG.ScrollDataChanged += new EventHandler(this.ixgridGUIDORG_ScrollDataChanged);

        ixgridGUIDORG.FullText = true;
        ixgridGUIDORG.VisibleFullTextButton = false;
        ixgridGUIDORG.dgwMain.BackgroundColor = Color.White;
        ixgridGUIDORG.ZebraGridColor = Color.FromArgb(247, 247, 247);
        //настройка внешнего вида
        ixgridGUIDORG.dgwMain.BorderStyle = BorderStyle.None;
        ixgridGUIDORG.dgwMain.Font = Font;
        ixgridGUIDORG.dgwMain.RowTemplate.Height = 22;
        ixgridGUIDORG.AllowSelectRows = false;
        // убираем полоску с заголовком строк
        ixgridGUIDORG.dgwMain.RowHeadersVisible = false;
        // These field names must match the columns of ImportedRows. Open reads f_GUID, f_NUMDOC,
        // f_GUIDORG and f_SUMM by name, so renaming a column here or in the source breaks opening.
        ixgridGUIDORG.AddColumn("f_GUID", "ÄÎÏ", true, 100);
        ixgridGUIDORG.AddColumn("f_NAMEDOC", "ÍÀÈÌÅÍÎÂÀÍÈÅ", true, 120);
        ixgridGUIDORG.AddColumn("f_NUMDOC", "ÍÎÌÅÐ", true, 120);
        ixgridGUIDORG.AddColumn("f_DATEDOC", "f_DATEDOC", false, 280);
        ixgridGUIDORG.AddColumn("f_SUMM", "Ñóììà", new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, "##,##0.00", false, 120);
        ixgridGUIDORG.AddColumn("f_VAT", "Íäñ", new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, "##,##0.00", true, 120);
        ixgridGUIDORG.AddColumn("f_CURRENCY", "Âàëþòà", true, 60);
        ixgridGUIDORG.AddColumn("f_COURS", "Êóðñ", true, 120);
        ixgridGUIDORG.AddColumn("f_ZKGUID", "GUID ÇÊ", true, 200);
        ixgridGUIDORG.AddColumn("f_NAMEZK", "f_NAMEZK", false, 150);
        ixgridGUIDORG.AddColumn("f_DATETYPEPAY", "Äàòà îïëàòû", false, 80);
        ixgridGUIDORG.AddColumn("f_TYPEPAY", "Òèï îïëàòû", false, 150);
        ixgridGUIDORG.AddColumn("f_GUIDORG", "GUID Îðãàíèçàöèè", true, 100);
        ixgridGUIDORG.dgwMain.RowHeadersDefaultCellStyle = ixgridGUIDORG.dgwMain.DefaultCellStyle;//скрытие столбца индикатора вводимой строки
        ixgridGUIDORG.dgwMain.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        ixgridGUIDORG.dgwMain.CellBorderStyle = DataGridViewCellBorderStyle.None;

        BindingSource bs = new BindingSource();
        // SetContext must be called before the form loads. Otherwise GetContext returns null and
        // this line throws.
        bs.DataSource = GetContext().ImportedRows();
        ixgridGUIDORG.dgwMain.DataSource = bs;


        // Runs pending window messages, such as painting of the newly bound grid, before Load
        // returns.
        Application.DoEvents();
    }

    /// <summary>
    /// Событие изменение выделенной строки в таблице
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ixgridGUIDORG_ScrollDataChanged(object sender, EventArgs e)
    {
        // Re-checks the row count whenever the grid's data or scroll position changes, so the Open
        // button follows filtering and searching.
        GridButtonEnabled();
    }

    /// <summary>
    /// Если в таблице нет строк то кнопки вжиматиения помошника выделяются
    /// </summary>
    private void GridButtonEnabled()
    {
        Boolean boo = (ixgridGUIDORG.dgwMain.RowCount > 0);
        toolStripButtonOpen.Enabled = boo;
    }



    /// <summary>
    /// Событие отпустить двойным щелчком мыши по таблице
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ixgridGUIDORG_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        // A row index of -1 is the column header row. Without this check, double-clicking a header
        // would open whichever row is current.
        if ((e.RowIndex == -1))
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
    private void ixgridGUIDORG_KeyPress(object sender, KeyPressEventArgs e)
    {
        KeyPressEventArgs ex = e;
        // Char 13 is the carriage return sent by Enter. Because the check runs on the inner grid's
        // KeyPress, it only fires while the grid has focus.
        if (ex.KeyChar == 13)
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
        // On a modal form, setting DialogResult closes it. Here the caller always sees Cancel.
        this.DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Событие нажатия на кнопку выход клавиатуры
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cls_OrgKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        KeyEventArgs e13 = e;
        // Key value 27 is Escape. The form has KeyPreview set, so this fires even while the grid
        // has focus.
        if (e13.KeyValue == 27)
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

        // BindingSource.Current is only non-null while the grid has rows. Enter and double-click
        // reach this method through PerformClick, which does nothing while the Open button is
        // disabled, so GridButtonEnabled keeps this method away from an empty list.
        DataRow dr = ((DataRowView)((BindingSource)this.ixgridGUIDORG.dgwMain.DataSource).Current).Row;

        //по клавише ОТКРЫТЬ открывается окно для просмотра для этого 
        S3ObjectOpener cls_открыть_окно = new S3ObjectOpener(GetContext().Session(),
                                            RecordCategory.Doklady,
                                            (ModuleKind)dr["f_GUID"],
                                            dr["f_NUMDOC"].ToString(),
                                            (CounterpartyRef)dr["f_GUIDORG"],
                                            dr["f_SUMM"],
                                            this);

        cls_открыть_окно.OpenObject();
    }
    #endregion

    #region помошник при обновлении данных по запросу в таблице

    /// <summary>
    /// Shown comes after Load has bound the rows, so RowCount here reflects the real list.
    /// </summary>
    private void cls_OrgShown(object sender, EventArgs e)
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
        // The export takes its layout from the grid and its rows from the same ImportedRows source
        // as the display.
        DataTable dt = FileSystemPaths.GridExporter.ToDataTable(
                                ixgridGUIDORG,
                                GetContext().ImportedRows());
        // The table name becomes the name of the exported sheet data, so keep it stable if reports
        // depend on it.
        dt.TableName = "fit_сводная_таблица";
        dst.Tables.Add(dt);

        ReportExporter wm = new ReportExporter(GetContext().Session(),
                                dst);
        wm.SaveReport(сообщение, заголовок);
    }
    #endregion




    /// <summary>
    /// Событие освобождения ресурсоев  
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        base.Dispose(disposing);
    }

    void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentPickerForm));
        this.toolStripMenu = new System.Windows.Forms.ToolStrip();
        this.toolStripButtonExit = new System.Windows.Forms.ToolStripButton();
        this.toolStripButtonOpen = new System.Windows.Forms.ToolStripButton();
        this.tsAddPrint = new System.Windows.Forms.ToolStripButton();
        this.ixgridGUIDORG = new lcdgv.LCGrid();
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
        // ixgridGUIDORG
        // 
        this.ixgridGUIDORG.AllowInsertKeyForSelectRows = false;
        this.ixgridGUIDORG.AllowRowHeaderClickForSelectRows = true;
        this.ixgridGUIDORG.AllowSearch = true;
        this.ixgridGUIDORG.AllowSelectColumns = true;
        this.ixgridGUIDORG.AllowSelectRows = false;
        this.ixgridGUIDORG.AllowSortColumns = true;
        this.ixgridGUIDORG.AllowSpaceBarKeyForSelectRows = false;
        this.ixgridGUIDORG.AllowUserEditCells = false;
        this.ixgridGUIDORG.AlwaysVisibleColNames = ((System.Collections.Generic.List<string>)(resources.GetObject("ixgridGUIDORG.AlwaysVisibleColNames")));
        this.ixgridGUIDORG.CustomBackColorSelection = System.Drawing.SystemColors.AppWorkspace;
        this.ixgridGUIDORG.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ixgridGUIDORG.FirstVisibleDisplayIndexForMoveCursor = 0;
        this.ixgridGUIDORG.FullRowGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
        this.ixgridGUIDORG.FullText = false;
        this.ixgridGUIDORG.InterlockingSignal = null;
        this.ixgridGUIDORG.Location = new System.Drawing.Point(0, 49);
        this.ixgridGUIDORG.Name = "ixgridGUIDORG";
        this.ixgridGUIDORG.PrimaryGUIDKeyName = "f_GUIDORG";
        this.ixgridGUIDORG.SelectionGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(32)))), ((int)(((byte)(96)))));
        this.ixgridGUIDORG.Size = new System.Drawing.Size(1144, 413);
        this.ixgridGUIDORG.TabIndex = 6;
        this.ixgridGUIDORG.UseClasicDataGridViewMouseWheel = false;
        this.ixgridGUIDORG.UseMoveCursorRightAfterEnterKeyPress = false;
        this.ixgridGUIDORG.UseSimpleBackColor = false;
        this.ixgridGUIDORG.VisibleFullTextButton = true;
        this.ixgridGUIDORG.VisibleSearchColumnCaption = true;
        this.ixgridGUIDORG.ZebraGridColor = System.Drawing.Color.WhiteSmoke;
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
        this.Controls.Add(this.ixgridGUIDORG);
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
        this.Load += new System.EventHandler(this.cls_OrgLoad);
        this.Shown += new System.EventHandler(this.cls_OrgShown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cls_OrgKeyDown);
        this.toolStripMenu.ResumeLayout(false);
        this.toolStripMenu.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
