/*
 * Provides a report options panel beside a read-only summary grid bound to a caller-supplied
 * DataTable. User edits to the options raise a shared change event only when the loading flag is
 * clear. The constructor subscribes OnContentChanged to that event, so each raise first refreshes
 * the visibility of options and the column headers, then runs any handlers added later. A caller
 * reads and writes the options through the Get/Set/Is pairs, then binds the data with BindData.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Bevel;

sealed class AccountSummaryView : UserControl {
    #region Variable Declaration
    /// <summary>
    /// While true, the change handlers stay silent, so changes the code makes to controls itself do
    /// not raise the event again.
    /// </summary>
    bool loading = true;
    EventHandler contentChanged = null;
    System.ComponentModel.IContainer components;
    Panel optionsPanel;
    Label modeLabel;
    ComboBox modeComboBox;
    ComboBox itemComboBox;
    CheckBox enabledCheckBox;
    GroupBox modeGroupBox;
    GroupBox itemGroupBox;
    RadioButton itemRadioButton;
    RadioButton secondaryRadioButton;
    Label itemLabel;
    CheckBox fullCheckBox;
    CheckBox extraCheckBox;
    Label optionsLabel;
    CheckBox compactCheckBox;
    CheckBox altModeCheckBox;
    DataGridView summaryGrid;
    BevelControl modeBevel;
    DataGridViewTextBoxColumn typeColumn;
    DataGridViewTextBoxColumn cashColumn;
    DataGridViewTextBoxColumn cardColumn;
    /// <summary>
    /// Text of the entry that SetDefaultItemText inserts at index 0 of the item list; it also fills
    /// the column headers while the item radio button is unchecked.
    /// </summary>
    string defaultItemText = string.Empty;
    /// <summary>
    /// Holds the last item text that was read or set, and is returned unchanged while the item list
    /// is disabled.
    /// </summary>
    string selectedItemText = string.Empty;
    #endregion
    #region Public Methods/Functions/Events
    /// <summary>
    /// The flag stays set until the end, so the setters below do not raise the event.
    /// OnContentChanged is added here, ahead of any outside handler.
    /// </summary>
    public AccountSummaryView() {
        this.loading = true;
        InitializeComponent();
        SetMode(ReportData.Cash);
        SetEnabled(false);
        SetSecondary(true);
        AddContentChanged(new EventHandler(OnContentChanged));
        UpdateOptions();
        this.loading = false;
    }

    /// <summary>
    /// Retries a compare-exchange until no other thread has replaced the delegate between the read
    /// and the swap. Delegate.Combine with a null field yields just the handler.
    /// </summary>
    public void AddContentChanged(EventHandler handler) {
        EventHandler current, previous;
        current = this.contentChanged;
        do {
            previous = current;
            EventHandler combined = (EventHandler)Delegate.Combine(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref this.contentChanged, combined, previous);
        } while (current != previous);
    }

    /// <summary>
    /// Works in the same retry loop as AddContentChanged, using Delegate.Remove instead of
    /// Delegate.Combine.
    /// </summary>
    public void RemoveContentChanged(EventHandler handler) {
        EventHandler current, previous;
        current = this.contentChanged;
        do {
            previous = current;
            EventHandler remaining = (EventHandler)Delegate.Remove(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref this.contentChanged, remaining, previous);
        } while (current != previous);
    }

    /// <summary>
    /// Treats the combo index as the enum's numeric value, so the enum order must match the item
    /// order "Cash", "Card".
    /// </summary>
    public ReportData GetMode() { return (ReportData)(this.modeComboBox.SelectedIndex); }
    public void SetMode(ReportData value) { this.modeComboBox.SelectedIndex = (int)value; }
    public bool IsEnabled() { return enabledCheckBox.Checked; }
    public void SetEnabled(bool value) { this.enabledCheckBox.Checked = value; }
    public bool IsSecondary() { return secondaryRadioButton.Checked; }
    public void SetSecondary(bool value) {
        secondaryRadioButton.Checked = value;
        itemRadioButton.Checked = !value;
    }
    public string GetDefaultItemText() { return defaultItemText; }
    /// <summary>
    /// Each call inserts another entry at index 0, so two calls leave two default entries. A null
    /// value skips the insert, and the selection moves to 0 only when nothing is selected.
    /// </summary>
    public void SetDefaultItemText(string value) {
        defaultItemText = value;
        if (defaultItemText != null) {
            itemComboBox.Items.Insert(0, defaultItemText);
            if (itemComboBox.SelectedIndex < 0) itemComboBox.SelectedIndex = 0;
        }
    }
    /// <summary>
    /// Index 0 is the default entry, so it maps to an empty string rather than to its text.
    /// </summary>
    public string GetSelectedItemText() {
        if (itemComboBox.Enabled) {
            if (itemComboBox.SelectedIndex == 0) selectedItemText = string.Empty;
            else selectedItemText = itemComboBox.SelectedItem.ToString();
        }
        return selectedItemText;
    }
    /// <summary>
    /// A null or empty value selects the default entry. The combo changes only when it has items
    /// and is enabled.
    /// </summary>
    public void SetSelectedItemText(string value) {
        selectedItemText = value;
        if (itemComboBox.Items.Count > 0) {
            if (itemComboBox.Enabled) {
                if (string.IsNullOrEmpty(selectedItemText)) { itemComboBox.SelectedIndex = 0; }
                else itemComboBox.SelectedItem = selectedItemText;
            }
        }
    }
    public bool IsAltModeChecked() { return altModeCheckBox.Checked; }
    public void CheckAltMode(bool value) { altModeCheckBox.Checked = value; }
    public bool IsExtraChecked() { return extraCheckBox.Checked; }
    public void SetExtraChecked(bool value) { extraCheckBox.Checked = value; }
    public bool IsCompactChecked() { return compactCheckBox.Checked; }
    public void SetCompactChecked(bool value) { compactCheckBox.Checked = value; }
    public bool IsFullChecked() { return fullCheckBox.Checked; }
    public void SetFullChecked(bool value) { fullCheckBox.Checked = value; }
    public void AddItem(string value) { itemComboBox.Items.Add(value); }
    public void BindData(System.Data.DataTable dt) {
        // Turning off auto-generation keeps the three designer columns, which match table fields
        // by name: type, cash and card.
        summaryGrid.AutoGenerateColumns = false;
        summaryGrid.DataSource = dt;
    }
    #endregion
    #region Events Handling
    private void OnContentChanged(object sender, EventArgs e) {
        this.loading = true;
        UpdateOptions();
        this.loading = false;
    }

    /// <summary>
    /// Applies the rules between options. Clearing the enabled box disables the item controls and
    /// forces the secondary radio on. The Compact and Full boxes show only in Cash mode, and Alt
    /// only in Card mode. For example, with the item radio checked and "X" selected, the headers
    /// become "Each Day (X)" and "Total Count (X)".
    /// </summary>
    private void UpdateOptions() {
        itemComboBox.Enabled = enabledCheckBox.Checked;
        itemRadioButton.Enabled = enabledCheckBox.Checked;
        if (!enabledCheckBox.Checked) { secondaryRadioButton.Checked = true; }
        compactCheckBox.Visible = GetMode() == ReportData.Cash;
        altModeCheckBox.Visible = GetMode() == ReportData.Card;
        fullCheckBox.Visible = GetMode() == ReportData.Cash;
        string itemText = GetDefaultItemText();
        if (itemRadioButton.Checked) { itemText = itemComboBox.SelectedItem.ToString(); }
        summaryGrid.Columns["cash"].HeaderText = string.Format("Each Day ({0})", itemText);
        summaryGrid.Columns["card"].HeaderText = string.Format("Total Count ({0})", itemText);
    }

    private void ModeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
        if (!this.loading) {
            if (this.contentChanged != null) {
                this.contentChanged(this, null);
            }
        }
    }
    private void EnabledCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (!this.loading) {
            if (this.contentChanged != null) {
                this.contentChanged(this, null);
            }
        }
    }
    private void ItemComboBox_SelectedIndexChanged(object sender, EventArgs e) {
        if (!this.loading) {
            if (this.contentChanged != null) {
                this.contentChanged(this, null);
            }
        }
    }
    /// <summary>
    /// Clearing Compact checks Full, so a click never leaves both boxes unchecked.
    /// </summary>
    private void CompactCheckBox_Click(object sender, EventArgs e) {
        if (!this.loading) {
            if (!compactCheckBox.Checked) { fullCheckBox.Checked = true; }
            contentChanged.Invoke(this, null);
        }
    }
    private void SecondaryRadioButton_Click(object sender, EventArgs e) {
        if (!this.loading) {
            if (this.contentChanged != null) {
                this.contentChanged(this, null);
            }
        }
    }
    private void ItemRadioButton_Click(object sender, EventArgs e) {
        if (!this.loading) {
            if (this.contentChanged != null) {
                this.contentChanged(this, null);
            }
        }
    }

    /// <summary>
    /// Every click re-checks the box, so the user cannot clear it. This handler raises no event.
    /// </summary>
    private void AltModeCheckBox_Click(object sender, EventArgs e) {
        altModeCheckBox.Checked = true;
    }

    private void ExtraCheckBox_Click(object sender, EventArgs e) {
        if (!this.loading) {
            if (this.contentChanged != null) {
                this.contentChanged(this, null);
            }
        }
    }

    /// <summary>
    /// The mirror of CompactCheckBox_Click: clearing Full checks Compact.
    /// </summary>
    private void FullCheckBox_Click(object sender, EventArgs e) {
        if (!this.loading) {
            if (!fullCheckBox.Checked) { compactCheckBox.Checked = true; }
            contentChanged.Invoke(this, null);
        }
    }

    /// <summary>
    /// Colours only rows whose bound "closing" field is true, and casts "cash" and "card" to
    /// decimal. For example, cash 0 and card 12.5 in Card mode give SteelBlue. When both amounts
    /// are zero, the row is DarkGray. Text on these rows is white.
    /// </summary>
    private void SummaryGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
        if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0)) {
            System.Data.DataRowView drv = summaryGrid.Rows[e.RowIndex].DataBoundItem as System.Data.DataRowView;
            if (drv != null) {
                if ((bool)drv["closing"]) {
                    if (((decimal)drv["cash"] != 0) || ((decimal)drv["card"] != 0)) {
                        e.CellStyle.BackColor = (GetMode() == ReportData.Cash) ? Color.SeaGreen : Color.SteelBlue;
                    }
                    else {
                        e.CellStyle.BackColor = Color.DarkGray;
                    }
                    e.CellStyle.ForeColor = Color.White;
                }
            }
        }
    }
    #endregion
    #region Dispose
    /// <summary>
    /// Frees the designer component container only on explicit disposal, then lets the base class
    /// dispose the child controls.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion
    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        this.optionsPanel = new Panel();
        this.modeGroupBox = new GroupBox();
        this.modeLabel = new Label();
        this.modeComboBox = new ComboBox();
        this.modeBevel = new BevelControl();
        this.altModeCheckBox = new CheckBox();
        this.fullCheckBox = new CheckBox();
        this.extraCheckBox = new CheckBox();
        this.optionsLabel = new Label();
        this.compactCheckBox = new CheckBox();
        this.itemGroupBox = new GroupBox();
        this.itemRadioButton = new RadioButton();
        this.secondaryRadioButton = new RadioButton();
        this.itemComboBox = new ComboBox();
        this.itemLabel = new Label();
        this.enabledCheckBox = new CheckBox();
        this.summaryGrid = new DataGridView();
        this.typeColumn = new DataGridViewTextBoxColumn();
        this.cashColumn = new DataGridViewTextBoxColumn();
        this.cardColumn = new DataGridViewTextBoxColumn();
        this.optionsPanel.SuspendLayout();
        this.modeGroupBox.SuspendLayout();
        this.itemGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.summaryGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // optionsPanel
        // 
        this.optionsPanel.Controls.Add(this.modeGroupBox);
        this.optionsPanel.Controls.Add(this.itemGroupBox);
        this.optionsPanel.Dock = DockStyle.Fill;
        this.optionsPanel.Location = new Point(726, 0);
        this.optionsPanel.Name = "optionsPanel";
        this.optionsPanel.Size = new Size(465, 315);
        this.optionsPanel.TabIndex = 1;
        // 
        // modeGroupBox
        // 
        this.modeGroupBox.Controls.Add(this.modeLabel);
        this.modeGroupBox.Controls.Add(this.modeComboBox);
        this.modeGroupBox.Controls.Add(this.modeBevel);
        this.modeGroupBox.Controls.Add(this.altModeCheckBox);
        this.modeGroupBox.Controls.Add(this.fullCheckBox);
        this.modeGroupBox.Controls.Add(this.extraCheckBox);
        this.modeGroupBox.Controls.Add(this.optionsLabel);
        this.modeGroupBox.Controls.Add(this.compactCheckBox);
        this.modeGroupBox.Location = new Point(0, 2);
        this.modeGroupBox.Name = "modeGroupBox";
        this.modeGroupBox.Size = new Size(462, 113);
        this.modeGroupBox.TabIndex = 7;
        this.modeGroupBox.TabStop = false;
        this.modeGroupBox.Text = "Mode of Collection";
        // 
        // modeLabel
        // 
        this.modeLabel.AutoSize = true;
        this.modeLabel.BackColor = Color.DarkGray;
        this.modeLabel.ForeColor = Color.White;
        this.modeLabel.Location = new Point(9, 25);
        this.modeLabel.Name = "modeLabel";
        this.modeLabel.Size = new Size(63, 15);
        this.modeLabel.TabIndex = 0;
        this.modeLabel.Text = "Payment";
        // 
        // modeComboBox
        // 
        this.modeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.modeComboBox.FormattingEnabled = true;
        this.modeComboBox.Items.AddRange(new object[] {
            "Cash",
            "Card"});
        this.modeComboBox.Location = new Point(82, 21);
        this.modeComboBox.Name = "modeComboBox";
        this.modeComboBox.Size = new Size(179, 23);
        this.modeComboBox.TabIndex = 1;
        this.modeComboBox.SelectedIndexChanged += new EventHandler(this.ModeComboBox_SelectedIndexChanged);
        // 
        // modeBevel
        // 
        this.modeBevel.BackColor = Color.DarkGray;
        this.modeBevel.BevelStyle = BevelStyle.Flat;
        this.modeBevel.BevelType = BevelType.StyleBox;
        this.modeBevel.HighlightColor = Color.DarkGray;
        this.modeBevel.Location = new Point(6, 20);
        this.modeBevel.Name = "bevelControl1";
        this.modeBevel.ShadowColor = Color.DarkGray;
        this.modeBevel.Size = new Size(72, 27);
        this.modeBevel.TabIndex = 7;
        this.modeBevel.Text = "bevelControl1";
        // 
        // altModeCheckBox
        // 
        this.altModeCheckBox.AutoSize = true;
        this.altModeCheckBox.Location = new Point(82, 59);
        this.altModeCheckBox.Name = "altModeCheckBox";
        this.altModeCheckBox.Size = new Size(106, 19);
        this.altModeCheckBox.TabIndex = 6;
        this.altModeCheckBox.Text = "Avg. Daily Sale";
        this.altModeCheckBox.UseVisualStyleBackColor = true;
        this.altModeCheckBox.Click += new EventHandler(this.AltModeCheckBox_Click);
        // 
        // fullCheckBox
        // 
        this.fullCheckBox.AutoSize = true;
        this.fullCheckBox.Location = new Point(82, 85);
        this.fullCheckBox.Name = "fullCheckBox";
        this.fullCheckBox.Size = new Size(134, 19);
        this.fullCheckBox.TabIndex = 5;
        this.fullCheckBox.Text = "Closing Balances";
        this.fullCheckBox.UseVisualStyleBackColor = true;
        this.fullCheckBox.Click += new EventHandler(this.FullCheckBox_Click);
        // 
        // extraCheckBox
        // 
        this.extraCheckBox.AutoSize = true;
        this.extraCheckBox.Location = new Point(225, 58);
        this.extraCheckBox.Name = "extraCheckBox";
        this.extraCheckBox.Size = new Size(130, 19);
        this.extraCheckBox.TabIndex = 4;
        this.extraCheckBox.Text = "Summary Balances";
        this.extraCheckBox.UseVisualStyleBackColor = true;
        this.extraCheckBox.Click += new EventHandler(this.ExtraCheckBox_Click);
        // 
        // optionsLabel
        // 
        this.optionsLabel.AutoSize = true;
        this.optionsLabel.Location = new Point(9, 59);
        this.optionsLabel.Name = "optionsLabel";
        this.optionsLabel.Size = new Size(52, 15);
        this.optionsLabel.TabIndex = 3;
        this.optionsLabel.Text = "Options";
        // 
        // compactCheckBox
        // 
        this.compactCheckBox.AutoSize = true;
        this.compactCheckBox.Location = new Point(82, 59);
        this.compactCheckBox.Name = "compactCheckBox";
        this.compactCheckBox.Size = new Size(125, 19);
        this.compactCheckBox.TabIndex = 2;
        this.compactCheckBox.Text = "Details by Machine";
        this.compactCheckBox.UseVisualStyleBackColor = true;
        this.compactCheckBox.Click += new EventHandler(this.CompactCheckBox_Click);
        // 
        // itemGroupBox
        // 
        this.itemGroupBox.Controls.Add(this.itemRadioButton);
        this.itemGroupBox.Controls.Add(this.secondaryRadioButton);
        this.itemGroupBox.Controls.Add(this.itemComboBox);
        this.itemGroupBox.Controls.Add(this.itemLabel);
        this.itemGroupBox.Controls.Add(this.enabledCheckBox);
        this.itemGroupBox.Location = new Point(0, 122);
        this.itemGroupBox.Name = "itemGroupBox";
        this.itemGroupBox.Size = new Size(462, 77);
        this.itemGroupBox.TabIndex = 6;
        this.itemGroupBox.TabStop = false;
        this.itemGroupBox.Text = "Machine Usage Ratio";
        // 
        // itemRadioButton
        // 
        this.itemRadioButton.AutoSize = true;
        this.itemRadioButton.Location = new Point(351, 46);
        this.itemRadioButton.Name = "itemRadioButton";
        this.itemRadioButton.Size = new Size(75, 19);
        this.itemRadioButton.TabIndex = 7;
        this.itemRadioButton.TabStop = true;
        this.itemRadioButton.Text = "Internal";
        this.itemRadioButton.UseVisualStyleBackColor = true;
        this.itemRadioButton.Click += new EventHandler(this.ItemRadioButton_Click);
        // 
        // secondaryRadioButton
        // 
        this.secondaryRadioButton.AutoSize = true;
        this.secondaryRadioButton.Location = new Point(351, 21);
        this.secondaryRadioButton.Name = "secondaryRadioButton";
        this.secondaryRadioButton.Size = new Size(98, 19);
        this.secondaryRadioButton.TabIndex = 6;
        this.secondaryRadioButton.TabStop = true;
        this.secondaryRadioButton.Text = "Member Wise";
        this.secondaryRadioButton.UseVisualStyleBackColor = true;
        this.secondaryRadioButton.Click += new EventHandler(this.SecondaryRadioButton_Click);
        // 
        // itemComboBox
        // 
        this.itemComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.itemComboBox.FormattingEnabled = true;
        this.itemComboBox.Location = new Point(163, 18);
        this.itemComboBox.Name = "itemComboBox";
        this.itemComboBox.Size = new Size(59, 23);
        this.itemComboBox.TabIndex = 3;
        this.itemComboBox.SelectedIndexChanged += new EventHandler(this.ItemComboBox_SelectedIndexChanged);
        // 
        // itemLabel
        // 
        this.itemLabel.AutoSize = true;
        this.itemLabel.Location = new Point(229, 23);
        this.itemLabel.Name = "itemLabel";
        this.itemLabel.Size = new Size(111, 15);
        this.itemLabel.TabIndex = 5;
        this.itemLabel.Text = "Restaurant Usage:";
        // 
        // enabledCheckBox
        // 
        this.enabledCheckBox.AutoSize = true;
        this.enabledCheckBox.Location = new Point(9, 21);
        this.enabledCheckBox.Name = "enabledCheckBox";
        this.enabledCheckBox.Size = new Size(145, 19);
        this.enabledCheckBox.TabIndex = 4;
        this.enabledCheckBox.Text = "Classify Restaurant by";
        this.enabledCheckBox.UseVisualStyleBackColor = true;
        this.enabledCheckBox.CheckedChanged += new EventHandler(this.EnabledCheckBox_CheckedChanged);
        // 
        // summaryGrid
        // 
        this.summaryGrid.AllowUserToAddRows = false;
        this.summaryGrid.AllowUserToDeleteRows = false;
        this.summaryGrid.AllowUserToResizeRows = false;
        this.summaryGrid.BackgroundColor = Color.White;
        this.summaryGrid.BorderStyle = BorderStyle.None;
        this.summaryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.summaryGrid.Columns.AddRange(new DataGridViewColumn[] {
        this.typeColumn,
        this.cashColumn,
        this.cardColumn});
        dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = SystemColors.Window;
        dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9F);
        dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle1.SelectionBackColor = Color.White;
        dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
        dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
        this.summaryGrid.DefaultCellStyle = dataGridViewCellStyle1;
        this.summaryGrid.Dock = DockStyle.Left;
        this.summaryGrid.GridColor = Color.WhiteSmoke;
        this.summaryGrid.Location = new Point(0, 0);
        this.summaryGrid.Name = "summaryGrid";
        this.summaryGrid.ReadOnly = true;
        this.summaryGrid.RowHeadersVisible = false;
        this.summaryGrid.RowTemplate.Height = 25;
        this.summaryGrid.Size = new Size(726, 315);
        this.summaryGrid.TabIndex = 3;
        this.summaryGrid.CellFormatting += new DataGridViewCellFormattingEventHandler(this.SummaryGrid_CellFormatting);
        // 
        // typeColumn
        // 
        this.typeColumn.DataPropertyName = "type";
        this.typeColumn.HeaderText = "Customer";
        this.typeColumn.Name = "type";
        this.typeColumn.ReadOnly = true;
        this.typeColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.typeColumn.Width = 425;
        // 
        // cashColumn
        // 
        this.cashColumn.DataPropertyName = "cash";
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.TopRight;
        dataGridViewCellStyle2.Format = "0,0.00";
        dataGridViewCellStyle2.NullValue = null;
        this.cashColumn.DefaultCellStyle = dataGridViewCellStyle2;
        this.cashColumn.HeaderText = "Each Day";
        this.cashColumn.Name = "cash";
        this.cashColumn.ReadOnly = true;
        this.cashColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.cashColumn.Width = 150;
        // 
        // cardColumn
        // 
        this.cardColumn.DataPropertyName = "card";
        dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.TopRight;
        dataGridViewCellStyle3.Format = "0,0.00";
        dataGridViewCellStyle3.NullValue = null;
        this.cardColumn.DefaultCellStyle = dataGridViewCellStyle3;
        this.cardColumn.HeaderText = "Each Day";
        this.cardColumn.Name = "card";
        this.cardColumn.ReadOnly = true;
        this.cardColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.cardColumn.Width = 150;
        // 
        // AccountSummaryView
        // 
        this.AutoScaleDimensions = new SizeF(7F, 15F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.optionsPanel);
        this.Controls.Add(this.summaryGrid);
        this.Font = new Font("Microsoft Sans Serif", 9F);
        this.Name = "AccountSummaryView";
        this.Size = new Size(1191, 315);
        this.optionsPanel.ResumeLayout(false);
        this.modeGroupBox.ResumeLayout(false);
        this.modeGroupBox.PerformLayout();
        this.itemGroupBox.ResumeLayout(false);
        this.itemGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.summaryGrid)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion
}
