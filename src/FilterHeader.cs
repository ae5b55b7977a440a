/*
 * Shows a one-line header strip whose two drop-down lists form a master-detail pair over an
 * in-memory DataSet, where the right list holds only the detail rows linked through a DataRelation
 * to the row selected in the left list. Callers fill it with AddGroupRow and then AddDetailRow,
 * and four value labels show the numeric columns of whichever detail row is selected. SetActive
 * switches between this full view and a title-only view, while a TextChanged handler on the
 * quantity label recolours the labels from its bound text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

sealed class FilterHeader : UserControl
{

    private string _Text;
    private IContainer components;
    private Label label_Text;
    private ComboBox comboBox_CategoryList;
    /// <summary>
    /// Holds the two related tables; it is created at declaration so InitializeComboData can add
    /// tables to it during construction.
    /// </summary>
    private DataSet _ComboData = new DataSet();
    private Label label_Quantity;
    private ComboBox comboBox_ProductList;
    private Label label_Total_PC;
    private Label label_Total_WT;
    private Label label_Total_PRICE;
    private Label label_Total_QT;
    private Label label_Total_Title;
    private bool _LabelsVisible = true;
    private bool _Active = true;
    /// <summary>
    /// Title colour used while active and whenever the quantity text does not select the gray
    /// scheme; it matches the colour the designer gives label_Text.
    /// </summary>
    private Color _TitleColor = Color.SteelBlue;

    public FilterHeader()
    {
        // The controls must exist before InitializeComboData binds to them, so this call has to
        // come first; reversing the two would throw a NullReferenceException on the first combo
        // box assignment.
        InitializeComponent();
        

        InitializeComboData();
    }

    public string GetTitle()
    {
        return _Text;
    }
    public void SetTitle(string value)
    {
        _Text = value;
        // Only stores and shows the text; its colour is left to SetActive and the quantity
        // handler.
        label_Text.Text = _Text;
    }

    public bool GetLabelsVisible()
    {
        return _LabelsVisible;
    }

    public void SetLabelsVisible(bool value)
    {
        // Only label_Total_QT and label_Total_PRICE are affected, and a later SetActive call sets
        // both to _Active again, so call this after SetActive for the setting to stick.
        _LabelsVisible = value;
        label_Total_QT.Visible = _LabelsVisible;
        label_Total_PRICE.Visible = _LabelsVisible;
    }

    public bool GetActive()
    {
        return _Active;
    }

    public void SetActive(bool value)
    {
        _Active = value;

        // Inactive shows the gray title label beside label_Text and hides every filter control;
        // active hides the title label and shows the rest.
        label_Total_Title.Visible = !_Active;

        if (_Active)
        {
            label_Text.ForeColor = _TitleColor;
            label_Text.Text = _Text;
        }
        else
        {
            // When inactive, label_Text takes the title label's gray so both titles match; its
            // text is set in both branches.
            label_Text.ForeColor = label_Total_Title.ForeColor;
            label_Text.Text = _Text;        // リーフノード以外でも表示する
        }

        comboBox_CategoryList.Visible = _Active;
        label_Quantity.Visible = _Active;
        label_Total_QT.Visible = _Active;
        label_Total_PC.Visible = _Active;
        label_Total_WT.Visible = _Active;
        label_Total_PRICE.Visible = _Active;
        comboBox_ProductList.Visible = _Active;
    }

    public void AddGroupRow(Guid ID, string Name)
    {
        // Adds a parent row; because the relation was created with constraints, a duplicate ID is
        // rejected with a ConstraintException.
        DataRow _Row = _ComboData.Tables[StringTable.Get(-954658518)].NewRow();
        _Row[StringTable.Get(-954638713)] = ID;
        _Row[StringTable.Get(-954630016)] = Name;

        _ComboData.Tables[StringTable.Get(-954658518)].Rows.Add(_Row);
    }

    public void AddDetailRow(Guid CategoryID, string ProductNoName, int Quantity, decimal TotalWeight, decimal Price, decimal TotalPrice, decimal Amount)
    {
        DataRow _Row = _ComboData.Tables[StringTable.Get(-954629985)].NewRow();
        // Each detail row gets a fresh Guid key, so two calls with identical arguments add two
        // separate rows.
        _Row[StringTable.Get(-954638713)] = Guid.NewGuid();
        // CategoryID is the link to the parent table and must equal an ID already added through
        // AddGroupRow, or the relation's foreign-key constraint throws when the row is added.
        _Row[StringTable.Get(-954629970)] = CategoryID;
        _Row[StringTable.Get(-954630016)] = ProductNoName;

        _Row[StringTable.Get(-954658034)] = Quantity;
        _Row[StringTable.Get(-954638152)] = TotalWeight;
        _Row[StringTable.Get(-954638115)] = Price;
        _Row[StringTable.Get(-954658796)] = TotalPrice;
        _Row[StringTable.Get(-954658755)] = Amount;

        _ComboData.Tables[StringTable.Get(-954629985)].Rows.Add(_Row);

    }

    private void InitializeComboData()
    {
        // Set Category
        DataTable _CategoryTable = new DataTable(StringTable.Get(-954658518));
        _CategoryTable.Columns.Add(StringTable.Get(-954638713), typeof(Guid));
        _CategoryTable.Columns.Add(StringTable.Get(-954630016), typeof(string));
        _ComboData.Tables.Add(_CategoryTable);

        // Set ProductNoList
        DataTable _ProductNoTable = new DataTable(StringTable.Get(-954629985));
        _ProductNoTable.Columns.Add(StringTable.Get(-954638713), typeof(Guid));
        _ProductNoTable.Columns.Add(StringTable.Get(-954629970), typeof(Guid));
        _ProductNoTable.Columns.Add(StringTable.Get(-954630016), typeof(string));

        _ProductNoTable.Columns.Add(StringTable.Get(-954658034), typeof(int));
        _ProductNoTable.Columns.Add(StringTable.Get(-954638152), typeof(decimal));
        _ProductNoTable.Columns.Add(StringTable.Get(-954638115), typeof(decimal));
        _ProductNoTable.Columns.Add(StringTable.Get(-954658796), typeof(decimal));
        _ProductNoTable.Columns.Add(StringTable.Get(-954658755), typeof(decimal));

        _ComboData.Tables.Add(_ProductNoTable);

        // リレーションとバインディングを定義
        DataRelation _Category_ProductRelation = new DataRelation(StringTable.Get(-954629954),
                                                                           _ComboData.Tables[StringTable.Get(-954658518)].Columns[StringTable.Get(-954638713)],
                                                                           _ComboData.Tables[StringTable.Get(-954629985)].Columns[StringTable.Get(-954629970)]);

        // Adding the relation also creates a unique constraint on the parent key column and a
        // foreign-key constraint on the child column, which the two Add methods then depend on.
        _ComboData.Relations.Add(_Category_ProductRelation);

        BindingSource _Category_BindingSource = new BindingSource();
        _Category_BindingSource.DataSource = _ComboData;
        _Category_BindingSource.DataMember = StringTable.Get(-954658518);

        comboBox_CategoryList.DataSource = _Category_BindingSource;
        comboBox_CategoryList.DisplayMember = StringTable.Get(-954630016);

        BindingSource _ProductList_BindingSource = new BindingSource();
        // Using the category binding source as data source and the relation name as member makes
        // this list follow the category list: selecting another category refilters it to that
        // category's child rows.
        _ProductList_BindingSource.DataSource = _Category_BindingSource;
        _ProductList_BindingSource.DataMember = StringTable.Get(-954629954);

        comboBox_ProductList.DataSource = _ProductList_BindingSource;
        comboBox_ProductList.DisplayMember = StringTable.Get(-954630016);

        // Bound without formatting, so the raw quantity text drives label_Quantity_TextChanged; the
        // handler compares against this unformatted text.
        label_Quantity.DataBindings.Add(StringTable.Get(-954658920), _ProductList_BindingSource, StringTable.Get(-954658034));

        // Unlike label_Quantity, these four apply the same format string, and
        // DataSourceUpdateMode.Never keeps label text from being written back to the table.
        label_Total_PC.DataBindings.Add(StringTable.Get(-954658920), _ProductList_BindingSource, StringTable.Get(-954638152), true, DataSourceUpdateMode.Never, null, StringTable.Get(-954641060));
        label_Total_WT.DataBindings.Add(StringTable.Get(-954658920), _ProductList_BindingSource, StringTable.Get(-954638115), true, DataSourceUpdateMode.Never, null, StringTable.Get(-954641060));
        label_Total_PRICE.DataBindings.Add(StringTable.Get(-954658920), _ProductList_BindingSource, StringTable.Get(-954658796), true, DataSourceUpdateMode.Never, null, StringTable.Get(-954641060));
        label_Total_QT.DataBindings.Add(StringTable.Get(-954658920), _ProductList_BindingSource, StringTable.Get(-954658755), true, DataSourceUpdateMode.Never, null, StringTable.Get(-954641060));

    }

    private void label_Quantity_TextChanged(object sender, EventArgs e)
    {
        // When inactive the value labels are hidden, so recolouring is skipped and label_Text
        // keeps the colour SetActive gave it.
        if (!GetActive())
        {
            return;
        }

        // The raw quantity text is compared with one fixed string; a match turns the title and
        // every value label the title label's gray, and any other text restores the normal
        // colours.
        if (label_Quantity.Text == StringTable.Get(-954641983))
        {
            label_Text.ForeColor = label_Total_Title.ForeColor;
            label_Quantity.ForeColor = label_Total_Title.ForeColor;
            label_Total_PC.ForeColor = label_Total_Title.ForeColor;
            label_Total_WT.ForeColor = label_Total_Title.ForeColor;
            label_Total_PRICE.ForeColor = label_Total_Title.ForeColor;
            label_Total_QT.ForeColor = label_Total_Title.ForeColor;
        }
        else
        {
            // label_Text returns to _TitleColor while the five value labels share one named colour
            // from the string table.
            label_Text.ForeColor = _TitleColor;
            label_Quantity.ForeColor = Color.FromName(StringTable.Get(-954629939));
            label_Total_PC.ForeColor = Color.FromName(StringTable.Get(-954629939));
            label_Total_WT.ForeColor = Color.FromName(StringTable.Get(-954629939));
            label_Total_PRICE.ForeColor = Color.FromName(StringTable.Get(-954629939));
            label_Total_QT.ForeColor = Color.FromName(StringTable.Get(-954629939));
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    # region コンポーネント デザイナで生成されたコード
    /// <summary>
    /// Creates and places the child controls and hooks label_Quantity's TextChanged handler before
    /// InitializeComboData binds that label.
    /// </summary>
    private void InitializeComponent()
    {
        label_Text = new Label();
        comboBox_CategoryList = new ComboBox();
        label_Quantity = new Label();
        comboBox_ProductList = new ComboBox();
        label_Total_PC = new Label();
        label_Total_WT = new Label();
        label_Total_PRICE = new Label();
        label_Total_QT = new Label();
        label_Total_Title = new Label();
        this.SuspendLayout();
        // 
        // label_Text
        // 
        label_Text.AutoSize = true;
        label_Text.Font = new Font(StringTable.Get(-954642152), 9F, FontStyle.Bold);
        label_Text.ForeColor = Color.SteelBlue;
        label_Text.Location = new Point(6, 6);
        label_Text.Name = StringTable.Get(-954629933);
        label_Text.Size = new Size(15, 15);
        label_Text.TabIndex = 1;
        label_Text.Text = StringTable.Get(-954642305);
        // 
        // comboBox_CategoryList
        // 
        comboBox_CategoryList.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox_CategoryList.FormattingEnabled = true;
        comboBox_CategoryList.Location = new Point(164, 0);
        comboBox_CategoryList.Name = StringTable.Get(-954629913);
        comboBox_CategoryList.Size = new Size(108, 23);
        comboBox_CategoryList.TabIndex = 2;
        // 
        // label_Quantity
        // 
        label_Quantity.Location = new Point(304, 6);
        label_Quantity.Name = StringTable.Get(-954629365);
        label_Quantity.Size = new Size(71, 15);
        label_Quantity.TabIndex = 3;
        label_Quantity.Text = StringTable.Get(-954642118);
        label_Quantity.TextAlign = ContentAlignment.TopRight;
        label_Quantity.TextChanged += new System.EventHandler(label_Quantity_TextChanged);
        // 
        // comboBox_ProductList
        // 
        comboBox_ProductList.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox_ProductList.FormattingEnabled = true;
        comboBox_ProductList.Location = new Point(918, 0);
        comboBox_ProductList.Name = StringTable.Get(-954629350);
        comboBox_ProductList.Size = new Size(167, 23);
        comboBox_ProductList.TabIndex = 4;
        // 
        // label_Total_PC
        // 
        label_Total_PC.Location = new Point(379, 6);
        label_Total_PC.Name = StringTable.Get(-954629336);
        label_Total_PC.Size = new Size(111, 15);
        label_Total_PC.TabIndex = 5;
        label_Total_PC.Text = StringTable.Get(-954642118);
        label_Total_PC.TextAlign = ContentAlignment.TopRight;
        // 
        // label_Total_WT
        // 
        label_Total_WT.Location = new Point(519, 6);
        label_Total_WT.Name = StringTable.Get(-954629316);
        label_Total_WT.Size = new Size(111, 15);
        label_Total_WT.TabIndex = 6;
        label_Total_WT.Text = StringTable.Get(-954642118);
        label_Total_WT.TextAlign = ContentAlignment.TopRight;
        // 
        // label_Total_PRICE
        // 
        label_Total_PRICE.Location = new Point(659, 6);
        label_Total_PRICE.Name = StringTable.Get(-954629312);
        label_Total_PRICE.Size = new Size(111, 15);
        label_Total_PRICE.TabIndex = 7;
        label_Total_PRICE.Text = StringTable.Get(-954642118);
        label_Total_PRICE.TextAlign = ContentAlignment.TopRight;
        // 
        // label_Total_QT
        // 
        label_Total_QT.Location = new Point(799, 6);
        label_Total_QT.Name = StringTable.Get(-954629268);
        label_Total_QT.Size = new Size(111, 15);
        label_Total_QT.TabIndex = 8;
        label_Total_QT.Text = StringTable.Get(-954642118);
        label_Total_QT.TextAlign = ContentAlignment.TopRight;
        // 
        // label_Total_Title
        // 
        label_Total_Title.AutoSize = true;
        label_Total_Title.Font = new Font(StringTable.Get(-954642152), 9F, FontStyle.Bold);
        label_Total_Title.ForeColor = Color.Gray;
        label_Total_Title.Location = new Point(290, 6);
        label_Total_Title.Name = StringTable.Get(-954629259);
        label_Total_Title.Size = new Size(74, 15);
        label_Total_Title.TabIndex = 9;
        label_Total_Title.Text = StringTable.Get(-954629217);
        // 
        // FilterHeader
        // 
        this.AutoScaleDimensions = new SizeF(7F, 15F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(label_Total_Title);
        this.Controls.Add(label_Total_QT);
        this.Controls.Add(label_Total_PRICE);
        this.Controls.Add(label_Total_WT);
        this.Controls.Add(label_Total_PC);
        this.Controls.Add(comboBox_ProductList);
        this.Controls.Add(label_Quantity);
        this.Controls.Add(comboBox_CategoryList);
        this.Controls.Add(label_Text);
        this.DoubleBuffered = true;
        this.Font = new Font(StringTable.Get(-954642152), 9F);
        this.Name = StringTable.Get(-954629186);
        this.Size = new Size(1128, 24);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    # endregion


}
