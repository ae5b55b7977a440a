using System;
using System.Collections.Generic;
using System.Windows.Forms;
using lcdgv;

internal sealed partial class ListFilterForm : Form
{
	#region Windows Form Designer generated code

	//Form overrides dispose to clean up the component list.
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	//Required by the Windows Form Designer
	private System.ComponentModel.IContainer components;
	private ToolStrip toolStrip1;
	private ToolStripButton cmdOK;
	private ToolStripButton cmdCancel;
	private LCGrid lcGrid1;
	private GroupBox GroupBox1;
	private GroupBox GroupBox2;
	private CheckBox checkBox1;
	private Label Label1;
	private ComboBox comboBox1;
	private Label Label2;
	private Panel Panel1;
	private PictureBox PictureBox1;
	private Label Label3;

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListFilterForm));
		this.toolStrip1 = new System.Windows.Forms.ToolStrip();
		this.cmdOK = new System.Windows.Forms.ToolStripButton();
		this.cmdCancel = new System.Windows.Forms.ToolStripButton();
		this.lcGrid1 = new lcdgv.LCGrid();
		this.GroupBox1 = new System.Windows.Forms.GroupBox();
		this.GroupBox2 = new System.Windows.Forms.GroupBox();
		this.comboBox1 = new System.Windows.Forms.ComboBox();
		this.Label2 = new System.Windows.Forms.Label();
		this.Label1 = new System.Windows.Forms.Label();
		this.checkBox1 = new System.Windows.Forms.CheckBox();
		this.Panel1 = new System.Windows.Forms.Panel();
		this.PictureBox1 = new System.Windows.Forms.PictureBox();
		this.Label3 = new System.Windows.Forms.Label();
		this.toolStrip1.SuspendLayout();
		this.GroupBox1.SuspendLayout();
		this.GroupBox2.SuspendLayout();
		this.Panel1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
		this.SuspendLayout();
		//
		//toolStrip1
		//
		this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.cmdOK,
        this.cmdCancel});
		this.toolStrip1.Location = new System.Drawing.Point(0, 0);
		this.toolStrip1.Name = "toolStrip1";
		this.toolStrip1.Size = new System.Drawing.Size(579, 25);
		this.toolStrip1.TabIndex = 1;
		this.toolStrip1.Text = "toolStrip1";
		//
		//cmdOK
		//
		this.cmdOK.AutoToolTip = false;
		this.cmdOK.Image = ((System.Drawing.Image)(resources.GetObject("cmdOK.Image")));
		this.cmdOK.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdOK.Name = "cmdOK";
		this.cmdOK.Size = new System.Drawing.Size(43, 22);
		this.cmdOK.Text = "&OK";
		this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
		//
		//cmdCancel
		//
		this.cmdCancel.AutoToolTip = false;
		this.cmdCancel.Image = ((System.Drawing.Image)(resources.GetObject("cmdCancel.Image")));
		this.cmdCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.cmdCancel.Name = "cmdCancel";
		this.cmdCancel.Size = new System.Drawing.Size(51, 22);
		this.cmdCancel.Text = "&Storno";
		this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
		//
		//lcGrid1
		//
		this.lcGrid1.AllowInsertKeyForSelectRows = false;
		this.lcGrid1.AllowRowHeaderClickForSelectRows = true;
		this.lcGrid1.AllowSearch = true;
		this.lcGrid1.AllowSelectColumns = true;
		this.lcGrid1.AllowSelectRows = false;
		this.lcGrid1.AllowSortColumns = true;
		this.lcGrid1.AllowSpaceBarKeyForSelectRows = false;
		this.lcGrid1.AllowUserEditCells = false;
		this.lcGrid1.AlwaysVisibleColNames = (List<string>)resources.GetObject("lcGrid1.AlwaysVisibleColNames");
		this.lcGrid1.CustomBackColorSelection = System.Drawing.SystemColors.AppWorkspace;
		this.lcGrid1.FirstVisibleDisplayIndexForMoveCursor = 0;
		this.lcGrid1.Font = new System.Drawing.Font("Tahoma", 9F);
		this.lcGrid1.FullRowGridColor = System.Drawing.Color.FromArgb(176, 196, 222);
		this.lcGrid1.FullText = false;
		this.lcGrid1.InterlockingSignal = null;
		this.lcGrid1.Location = new System.Drawing.Point(14, 25);
		this.lcGrid1.Name = "lcGrid1";
		this.lcGrid1.PrimaryGUIDKeyName = "IdPro";
		this.lcGrid1.SelectionGridColor = System.Drawing.Color.FromArgb(0, 32, 96);
		this.lcGrid1.Size = new System.Drawing.Size(521, 195);
		this.lcGrid1.TabIndex = 6;
		this.lcGrid1.UseClasicDataGridViewMouseWheel = false;
		this.lcGrid1.UseMoveCursorRightAfterEnterKeyPress = false;
		this.lcGrid1.UseSimpleBackColor = false;
		this.lcGrid1.VisibleFullTextButton = true;
		this.lcGrid1.VisibleSearchColumnCaption = true;
		this.lcGrid1.ZebraGridColor = System.Drawing.Color.WhiteSmoke;
		//
		//GroupBox1
		//
		this.GroupBox1.Controls.Add(this.lcGrid1);
		this.GroupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
		this.GroupBox1.Location = new System.Drawing.Point(14, 37);
		this.GroupBox1.Name = "GroupBox1";
		this.GroupBox1.Size = new System.Drawing.Size(551, 238);
		this.GroupBox1.TabIndex = 10;
		this.GroupBox1.TabStop = false;
		this.GroupBox1.Text = "Seznamy vybraných záznamů kmenových sloupcù databáze";
		//
		//GroupBox2
		//
		this.GroupBox2.Controls.Add(this.comboBox1);
		this.GroupBox2.Controls.Add(this.Label2);
		this.GroupBox2.Controls.Add(this.Label1);
		this.GroupBox2.Controls.Add(this.checkBox1);
		this.GroupBox2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
		this.GroupBox2.Location = new System.Drawing.Point(14, 282);
		this.GroupBox2.Name = "GroupBox2";
		this.GroupBox2.Size = new System.Drawing.Size(551, 170);
		this.GroupBox2.TabIndex = 11;
		this.GroupBox2.TabStop = false;
		this.GroupBox2.Text = "Dodatečné možnosti";
		//
		//comboBox1
		//
		this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBox1.Font = new System.Drawing.Font("Tahoma", 9F);
		this.comboBox1.FormattingEnabled = true;
		this.comboBox1.Items.AddRange(new object[] {
        "Ekonomický subjekt (není dosud plně funkční)",
        "------------------------------"});
		this.comboBox1.Location = new System.Drawing.Point(94, 131);
		this.comboBox1.Name = "comboBox1";
		this.comboBox1.Size = new System.Drawing.Size(441, 23);
		this.comboBox1.TabIndex = 7;
		//
		//Label2
		//
		this.Label2.AutoSize = true;
		this.Label2.Font = new System.Drawing.Font("Tahoma", 9F);
		this.Label2.Location = new System.Drawing.Point(14, 135);
		this.Label2.Name = "Label2";
		this.Label2.Size = new System.Drawing.Size(76, 15);
		this.Label2.TabIndex = 6;
		this.Label2.Text = "K datové sérii:";
		//
		//Label1
		//
		this.Label1.Font = new System.Drawing.Font("Tahoma", 9F);
		this.Label1.ForeColor = System.Drawing.Color.Gray;
		this.Label1.Location = new System.Drawing.Point(29, 45);
		this.Label1.Name = "Label1";
		this.Label1.Size = new System.Drawing.Size(516, 83);
		this.Label1.TabIndex = 5;
		this.Label1.Text = "Po provedení změn, které se týkají jen záznamů kmenových sloupců aplikace, se na z" +
"áložce Zobrazení vizuálních složek v části Nabídka modulů zobrazí moduly plně ak" +
"tualizované za provedené změny (dokáže se plně vypořádat i s přidanými sloupci v" +
" databázi).";
		//
		//checkBox1
		//
		this.checkBox1.AutoSize = true;
		this.checkBox1.Font = new System.Drawing.Font("Tahoma", 9F);
		this.checkBox1.Location = new System.Drawing.Point(14, 25);
		this.checkBox1.Name = "checkBox1";
		this.checkBox1.Size = new System.Drawing.Size(318, 19);
		this.checkBox1.TabIndex = 0;
		this.checkBox1.Text = "Aktualizovat nabídku modulů po uložení seznamu hodnot";
		this.checkBox1.UseVisualStyleBackColor = true;
		//
		//Panel1
		//
		this.Panel1.BackColor = System.Drawing.Color.White;
		this.Panel1.Controls.Add(this.PictureBox1);
		this.Panel1.Controls.Add(this.Label3);
		this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.Panel1.Location = new System.Drawing.Point(0, 465);
		this.Panel1.Name = "Panel1";
		this.Panel1.Size = new System.Drawing.Size(579, 44);
		this.Panel1.TabIndex = 12;
		//
		//PictureBox1
		//
		this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
		this.PictureBox1.Location = new System.Drawing.Point(5, 5);
		this.PictureBox1.Name = "PictureBox1";
		this.PictureBox1.Size = new System.Drawing.Size(16, 16);
		this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		this.PictureBox1.TabIndex = 2;
		this.PictureBox1.TabStop = false;
		//
		//Label3
		//
		this.Label3.Location = new System.Drawing.Point(28, 7);
		this.Label3.Name = "Label3";
		this.Label3.Size = new System.Drawing.Size(545, 32);
		this.Label3.TabIndex = 0;
		this.Label3.Text = "Funkce nastavuje nesystémové atributy pro všechny tabulkové seznamy (browsy) v div" +
"ných modulech vyvolaných ve vašem programu.";
		//
		//ListFilterForm
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(579, 509);
		this.Controls.Add(this.Panel1);
		this.Controls.Add(this.GroupBox2);
		this.Controls.Add(this.GroupBox1);
		this.Controls.Add(this.toolStrip1);
		this.Font = new System.Drawing.Font("Tahoma", 9F);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "FormEditDataProviderParams";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Nastavit nesystémové atributy pro kmenové sloupce tabulek";
		this.Load += new System.EventHandler(this.ListFilterForm_Load);
		this.toolStrip1.ResumeLayout(false);
		this.toolStrip1.PerformLayout();
		this.GroupBox1.ResumeLayout(false);
		this.GroupBox2.ResumeLayout(false);
		this.GroupBox2.PerformLayout();
		this.Panel1.ResumeLayout(false);
		this.Panel1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	#endregion
}
