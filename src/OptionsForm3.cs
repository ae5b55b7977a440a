/*
 * A modal dialog that edits a PageSettings object. loadSettings copies its values into the
 * controls on Load, and saveSettings writes them back and validates them when OK is pressed. Each
 * checkbox is paired with one settings member by the matching lines in loadSettings and
 * saveSettings, so the two methods must change together. Enter and Escape act as OK and Cancel
 * anywhere on the form because KeyPreview is on. The "title" checkbox is enabled only while
 * chFixSort is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing; 
using System.Windows.Forms;
using lcdgv;

/// <summary>
/// Форма опций
/// </summary>
sealed class OptionsForm3 : Form
{

    /// <summary>
    /// True only while loadSettings fills the controls, so the CheckedChanged handler skips
    /// updateControls during that time. formShown then applies updateControls once.
    /// </summary>
    bool lFormLoad = false;

    private IContainer components = null;
    private ToolStrip toolStrip1;
    private ToolStripButton buttonApply;
    private ToolStripButton buttonCn;
    private GroupBox groupBox1;
    private Label label1;
    private CurrencyTextBox nDays;
    private CheckBox chkVisibleTitle;
    private Label label2;
    private GroupBox groupBox2;
    private CheckBox chkVisibleClChange;
    private CheckBox chkVisibleClSource;
    private CheckBox chkVisibleClPromItem;
    private CheckBox chkVisibleClProm;
    private CheckBox chFixSort;
    private Label label3;

    /// <summary>
    /// Объект конструктора
    /// </summary>
    public OptionsForm3()
    {
        InitializeComponent();
    }

    PageSettings settings;

    /// <summary>
    /// Менеджер данных формы
    /// </summary>
    public PageSettings GetSettings() { return settings; }

    public void SetSettings(PageSettings value) { settings = value; }

    void formLoad(object sender, EventArgs e)
    {
        this.loadSettings();
    }

    void loadSettings()
    {
        this.lFormLoad = true;
        this.nDays.SetValue(this.GetSettings().Days());

        this.chFixSort.Checked = this.GetSettings().IncludePlanned();
        this.chkVisibleTitle.Checked = this.GetSettings().OnlyActive();

        this.chkVisibleClProm.Checked = this.GetSettings().IncludeServices();
        this.chkVisibleClPromItem.Checked = this.GetSettings().IncludeOrders();
        this.chkVisibleClSource.Checked = this.GetSettings().IncludeQuotes();
        this.chkVisibleClChange.Checked = this.GetSettings().IncludeInquiries();
        this.lFormLoad = false;
    }

    bool saveSettings()
    {
        bool lRes = false;

        // ParseValue is cast to int; the designer limits nDays to 0 through 99 with no decimals.
        // All values are written before validation, so on failure the settings object keeps the
        // edited values while the dialog stays open.
        this.GetSettings().Days((int)this.nDays.ParseValue());
        this.GetSettings().IncludePlanned(this.chFixSort.Checked);
        this.GetSettings().OnlyActive(this.chkVisibleTitle.Checked);

        this.GetSettings().IncludeServices(this.chkVisibleClProm.Checked);
        this.GetSettings().IncludeOrders(this.chkVisibleClPromItem.Checked);
        this.GetSettings().IncludeQuotes(this.chkVisibleClSource.Checked);
        this.GetSettings().IncludeInquiries(this.chkVisibleClChange.Checked);
        // When validation fails, the settings' own Message is shown through its Context, and false
        // keeps the dialog open.
        if (!this.GetSettings().ValidateSettings(false))
        {
            this.GetSettings().Context().ShowError(this.GetSettings().Message());
            return lRes;
        }

        lRes = true;
        return lRes;
    }

    void buttonCnClick(object sender, EventArgs e)
    {
        this.exCancel();
    }

    void exCancel()
    {
        this.DialogResult = DialogResult.Cancel;
    }

    void buttonApplyClick(object sender, EventArgs e)
    {
        this.exOk();
    }

    void exOk()
    {
        // Moves focus off the input controls before their values are read, so the focused
        // control's Leave handling runs first.
        toolStrip1.Select();

        if (!this.saveSettings()) 
        {
            return;
        }
        
        // Reached only after saveSettings succeeds. With ShowDialog this closes the form and
        // returns OK.
        this.DialogResult = DialogResult.OK;
    }

    void formShown(object sender, EventArgs e)
    {
        this.updateControls();
    }

    void formKeyDown(object sender, KeyEventArgs e)
    {
        // Enter is caught at form level, so pressing it inside nDays also submits the dialog.
        if (e.KeyValue == (int)Keys.Enter)
        {
            buttonApply.PerformClick();
        }
        if (e.KeyValue == (int)Keys.Escape)
        {
            this.buttonCn.PerformClick();
        }
    }

    void updateControls()
    {
        // A disabled chkVisibleTitle still keeps its Checked state, and saveSettings still stores
        // it.
        chkVisibleTitle.Enabled = chFixSort.Checked;
    }

    void chFixSortCheckedChanged(object sender, EventArgs e)
    {
        if (lFormLoad) { return; }

        this.updateControls();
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
        ComponentResourceManager resources = new ComponentResourceManager(typeof(OptionsForm3));
        this.toolStrip1 = new ToolStrip();
        this.buttonApply = new ToolStripButton();
        this.buttonCn = new ToolStripButton();
        this.groupBox1 = new GroupBox();
        this.label2 = new Label();
        this.nDays = new CurrencyTextBox();
        this.label1 = new Label();
        this.chkVisibleTitle = new CheckBox();
        this.groupBox2 = new GroupBox();
        this.label3 = new Label();
        this.chkVisibleClChange = new CheckBox();
        this.chkVisibleClSource = new CheckBox();
        this.chkVisibleClPromItem = new CheckBox();
        this.chkVisibleClProm = new CheckBox();
        this.chFixSort = new CheckBox();
        this.toolStrip1.SuspendLayout();
        this.groupBox1.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.SuspendLayout();
        // 
        // toolStrip1
        // 
        this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.buttonApply,
            this.buttonCn});
        this.toolStrip1.Location = new Point(0, 0);
        this.toolStrip1.Name = "toolStrip2";
        this.toolStrip1.Size = new Size(482, 25);
        this.toolStrip1.TabIndex = 1;
        this.toolStrip1.Text = "toolStrip1";
        // 
        // buttonApply
        // 
        this.buttonApply.AutoToolTip = false;
        this.buttonApply.Image = (Image)resources.GetObject("buttonApply.Image");
        this.buttonApply.ImageTransparentColor = Color.Magenta;
        this.buttonApply.Name = "buttonApply";
        this.buttonApply.Size = new Size(57, 22);
        this.buttonApply.Text = "ОК";
        this.buttonApply.Click += new EventHandler(this.buttonApplyClick);
        // 
        // buttonCn
        // 
        this.buttonCn.AutoToolTip = false;
        this.buttonCn.Image = (Image)resources.GetObject("buttonCn.Image");
        this.buttonCn.ImageTransparentColor = Color.Magenta;
        this.buttonCn.Name = "buttonCn";
        this.buttonCn.Size = new Size(62, 22);
        this.buttonCn.Text = "Отмена";
        this.buttonCn.Click += new EventHandler(this.buttonCnClick);
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.label2);
        this.groupBox1.Controls.Add(this.nDays);
        this.groupBox1.Controls.Add(this.label1);
        this.groupBox1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
        this.groupBox1.Location = new Point(19, 278);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new Size(449, 91);
        this.groupBox1.TabIndex = 3;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Параметры";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new Font("Segoe UI", 9F);
        this.label2.Location = new Point(14, 55);
        this.label2.Name = "label2";
        this.label2.Size = new Size(379, 15);
        this.label2.TabIndex = 2;
        this.label2.Text = "Значение проверяется при сохранении настроек.";
        // 
        // nDays
        // 
        this.nDays.SetFormatEnabled(true);
        this.nDays.SetDecimalDigits(0);
        this.nDays.SetDecimalSeparator(",");
        this.nDays.SetGroupSeparator(" ");
        this.nDays.SetValue(new decimal(new int[] {
            0,
            0,
            0,
            0}));
        this.nDays.Font = new Font("Segoe UI", 9F);
        this.nDays.Location = new Point(203, 17);
        this.nDays.SetMaximum("99");
        this.nDays.SetMinimum("0");
        this.nDays.Name = "nDays";
        this.nDays.AssignValue(new decimal(new int[] {
            0,
            0,
            0,
            0}));
        this.nDays.Size = new Size(44, 23);
        this.nDays.TabIndex = 1;
        this.nDays.Text = "0";
        this.nDays.TextAlign = HorizontalAlignment.Right;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new Font("Segoe UI", 9F);
        this.label1.Location = new Point(14, 21);
        this.label1.Name = "label1";
        this.label1.Size = new Size(399, 15);
        this.label1.TabIndex = 0;
        this.label1.Text = "Значение:";
        // 
        // chkVisibleTitle
        // 
        this.chkVisibleTitle.AutoSize = true;
        this.chkVisibleTitle.Font = new Font("Segoe UI", 9F);
        this.chkVisibleTitle.Location = new Point(266, 21);
        this.chkVisibleTitle.Name = "chkVisibleTitle";
        this.chkVisibleTitle.Size = new Size(170, 19);
        this.chkVisibleTitle.TabIndex = 3;
        this.chkVisibleTitle.Text = "Показывать заголовок";
        this.chkVisibleTitle.UseVisualStyleBackColor = true;
        // 
        // groupBox2
        // 
        this.groupBox2.Controls.Add(this.label3);
        this.groupBox2.Controls.Add(this.chkVisibleClChange);
        this.groupBox2.Controls.Add(this.chkVisibleClSource);
        this.groupBox2.Controls.Add(this.chkVisibleClPromItem);
        this.groupBox2.Controls.Add(this.chkVisibleClProm);
        this.groupBox2.Controls.Add(this.chkVisibleTitle);
        this.groupBox2.Controls.Add(this.chFixSort);
        this.groupBox2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
        this.groupBox2.Location = new Point(19, 37);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new Size(450, 228);
        this.groupBox2.TabIndex = 5;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "Отображение";
        // 
        // label3
        // 
        this.label3.Font = new Font("Segoe UI", 9F);
        this.label3.Location = new Point(14, 180);
        this.label3.Name = "label3";
        this.label3.Size = new Size(429, 37);
        this.label3.TabIndex = 8;
        this.label3.Text = "Изменения вступят в силу после повторного открытия окна.";
        // 
        // chkVisibleClChange
        // 
        this.chkVisibleClChange.AutoSize = true;
        this.chkVisibleClChange.Font = new Font("Segoe UI", 9F);
        this.chkVisibleClChange.Location = new Point(14, 132);
        this.chkVisibleClChange.Name = "chkVisibleClChange";
        this.chkVisibleClChange.Size = new Size(170, 19);
        this.chkVisibleClChange.TabIndex = 7;
        this.chkVisibleClChange.Text = "Колонка «Изменение»";
        this.chkVisibleClChange.UseVisualStyleBackColor = true;
        // 
        // chkVisibleClSource
        // 
        this.chkVisibleClSource.AutoSize = true;
        this.chkVisibleClSource.Font = new Font("Segoe UI", 9F);
        this.chkVisibleClSource.Location = new Point(14, 104);
        this.chkVisibleClSource.Name = "chkVisibleClSource";
        this.chkVisibleClSource.Size = new Size(184, 19);
        this.chkVisibleClSource.TabIndex = 6;
        this.chkVisibleClSource.Text = "Колонка «Источник»";
        this.chkVisibleClSource.UseVisualStyleBackColor = true;
        // 
        // chkVisibleClPromItem
        // 
        this.chkVisibleClPromItem.AutoSize = true;
        this.chkVisibleClPromItem.Font = new Font("Segoe UI", 9F);
        this.chkVisibleClPromItem.Location = new Point(14, 76);
        this.chkVisibleClPromItem.Name = "chkVisibleClPromItem";
        this.chkVisibleClPromItem.Size = new Size(187, 19);
        this.chkVisibleClPromItem.TabIndex = 5;
        this.chkVisibleClPromItem.Text = "Колонка «Элемент»";
        this.chkVisibleClPromItem.UseVisualStyleBackColor = true;
        // 
        // chkVisibleClProm
        // 
        this.chkVisibleClProm.AutoSize = true;
        this.chkVisibleClProm.Font = new Font("Segoe UI", 9F);
        this.chkVisibleClProm.Location = new Point(14, 48);
        this.chkVisibleClProm.Name = "chkVisibleClProm";
        this.chkVisibleClProm.Size = new Size(213, 19);
        this.chkVisibleClProm.TabIndex = 4;
        this.chkVisibleClProm.Text = "Колонка «Промежуточный»";
        this.chkVisibleClProm.UseVisualStyleBackColor = true;
        // 
        // chFixSort
        // 
        this.chFixSort.AutoSize = true;
        this.chFixSort.Font = new Font("Segoe UI", 9F);
        this.chFixSort.Location = new Point(14, 21);
        this.chFixSort.Name = "chFixSort";
        this.chFixSort.Size = new Size(105, 19);
        this.chFixSort.TabIndex = 0;
        this.chFixSort.Text = "Включить";
        this.chFixSort.UseVisualStyleBackColor = true;
        this.chFixSort.CheckedChanged += new EventHandler(this.chFixSortCheckedChanged);
        // 
        // OptionsForm3
        // 
        this.AutoScaleDimensions = new SizeF(7F, 15F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(482, 383);
        this.Controls.Add(this.groupBox2);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.toolStrip1);
        this.Font = new Font("Segoe UI", 9F);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = (Icon)resources.GetObject("$this.Icon");
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "OptionsForm3";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Параметры";
        this.Load += new EventHandler(this.formLoad);
        this.Shown += new EventHandler(this.formShown);
        this.KeyDown += new KeyEventHandler(this.formKeyDown);
        this.toolStrip1.ResumeLayout(false);
        this.toolStrip1.PerformLayout();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
