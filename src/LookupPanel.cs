using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Fixed-size detail card of five read-only text boxes plus a button that opens a web search.
/// </summary>
internal sealed class LookupPanel : System.Windows.Forms.UserControl
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label lf;
    private System.Windows.Forms.TextBox location;
    private System.Windows.Forms.Label roll;
    private System.Windows.Forms.TextBox dyelot;
    private System.Windows.Forms.Label yardsMtlAmount;
    private System.Windows.Forms.TextBox UPrice;
    private Bevel.BevelControl bevelControl1;
    private Bevel.BevelControl bevelControl2;
    private System.Windows.Forms.Label startartsMtlAmoint;
    private System.Windows.Forms.TextBox startMtlAmoint;
    private System.Windows.Forms.Label yardsMtl;
    private System.Windows.Forms.TextBox SP_No;
    private System.Windows.Forms.Button Process;
    private System.Windows.Forms.PictureBox Azure;
    private System.Drawing.Color LFColor = System.Drawing.Color.SteelBlue;

    public LookupPanel()
    {
        this.InitializeComponent();
    }

    public string Title()
    {
        return this.yardsMtl.Text;
    }

    public void Title(string value)
    {
        this.yardsMtl.Text = value;
    }

    public string FirstValue()
    {
        return this.location.Text;
    }

    public void FirstValue(string value)
    {
        this.location.Text = value;
    }

    public string Query()
    {
        return this.dyelot.Text;
    }

    public void Query(string value)
    {
        this.dyelot.Text = value;
        // The button is enabled only while the query text is non-empty; the search itself does not
        // check this again.
        this.Process.Enabled = !string.IsNullOrEmpty(this.dyelot.Text);
    }

    public string CodeValue()
    {
        return this.SP_No.Text;
    }

    public void CodeValue(string value)
    {
        this.SP_No.Text = value;
    }

    public string ValueText()
    {
        return this.UPrice.Text;
    }

    public void ValueText(string value)
    {
        this.UPrice.Text = value;
    }

    public string FourthValue()
    {
        return this.startMtlAmoint.Text;
    }

    public void FourthValue(string value)
    {
        this.startMtlAmoint.Text = value;
    }

    public System.Drawing.Color AccentColor()
    {
        return this.LFColor;
    }

    public void AccentColor(System.Drawing.Color value)
    {
        this.LFColor = value;
        this.Azure.BackColor = this.LFColor;
        this.bevelControl1.ShadowColor = this.LFColor;
        this.bevelControl2.BackColor = this.LFColor;
        this.bevelControl2.HighlightColor = this.LFColor;
        this.bevelControl2.ShadowColor = this.LFColor;
        this.yardsMtl.BackColor = this.LFColor;
    }

    private void Azure_Click(object sender, EventArgs e)
    {
        // With UseShellExecute set, the URL is passed to the shell, which opens it in the default
        // browser.
        string projectAppend = this.projectAppend();
        System.Diagnostics.ProcessStartInfo processStartInfo1 = new System.Diagnostics.ProcessStartInfo();
        processStartInfo1.UseShellExecute = true;
        // string.Format with one argument returns the URL unchanged, since it has no placeholders
        // left after projectAppend.
        processStartInfo1.FileName = string.Format(projectAppend);
        System.Diagnostics.Process.Start(processStartInfo1);
    }

    /// <summary>
    /// Builds the search URL from Query and ValueText; each value fills both the q and oq
    /// parameters.
    /// </summary>
    private string projectAppend()
    {
        string str1 = "https://www.google.co.th/search?client=firefox-b-ab&q={0}+{1}&oq={0}+{1}&gs_l=serp.3..0l10.388.388.0.494.1.1.0.0.0.0.173.173.0j1.1.0.....0...1c.1.64.serp..0.0.0.YO-yCShgNlE";
        // Both values are URL-encoded so spaces and symbols cannot break the query string. For
        // example, "A 1" becomes "A+1", giving q=A+1+B.
        string str2 = System.Web.HttpUtility.UrlEncode(this.Query());
        return string.Format(str1, str2, System.Web.HttpUtility.UrlEncode(this.ValueText()));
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
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(LookupPanel));
        this.lf = new System.Windows.Forms.Label();
        this.location = new System.Windows.Forms.TextBox();
        this.roll = new System.Windows.Forms.Label();
        this.dyelot = new System.Windows.Forms.TextBox();
        this.yardsMtlAmount = new System.Windows.Forms.Label();
        this.yardsMtl = new System.Windows.Forms.Label();
        this.SP_No = new System.Windows.Forms.TextBox();
        this.UPrice = new System.Windows.Forms.TextBox();
        this.startartsMtlAmoint = new System.Windows.Forms.Label();
        this.startMtlAmoint = new System.Windows.Forms.TextBox();
        this.Process = new System.Windows.Forms.Button();
        this.Azure = new System.Windows.Forms.PictureBox();
        this.bevelControl2 = new Bevel.BevelControl();
        this.bevelControl1 = new Bevel.BevelControl();
        ((System.ComponentModel.ISupportInitialize)(this.Azure)).BeginInit();
        this.SuspendLayout();
        this.lf.AutoSize = true;
        this.lf.Location = new System.Drawing.Point(19, 37);
        this.lf.Name = "lf";
        this.lf.Size = new System.Drawing.Size(39, 15);
        this.lf.TabIndex = 0;
        this.lf.Text = "F.R. #:";
        this.location.BackColor = System.Drawing.Color.WhiteSmoke;
        this.location.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.location.Location = new System.Drawing.Point(61, 37);
        this.location.Name = "location";
        this.location.ReadOnly = true;
        this.location.Size = new System.Drawing.Size(327, 16);
        this.location.TabIndex = 1;
        this.roll.AutoSize = true;
        this.roll.Location = new System.Drawing.Point(24, 55);
        this.roll.Name = "roll";
        this.roll.Size = new System.Drawing.Size(33, 15);
        this.roll.TabIndex = 2;
        this.roll.Text = "Roll#";
        this.dyelot.BackColor = System.Drawing.Color.WhiteSmoke;
        this.dyelot.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.dyelot.Location = new System.Drawing.Point(61, 55);
        this.dyelot.Name = "dyelot";
        this.dyelot.ReadOnly = true;
        this.dyelot.Size = new System.Drawing.Size(327, 16);
        this.dyelot.TabIndex = 3;
        this.yardsMtlAmount.AutoSize = true;
        this.yardsMtlAmount.Location = new System.Drawing.Point(21, 74);
        this.yardsMtlAmount.Name = "yardsMtlAmount";
        this.yardsMtlAmount.Size = new System.Drawing.Size(37, 15);
        this.yardsMtlAmount.TabIndex = 4;
        this.yardsMtlAmount.Text = "QTY:";
        this.yardsMtl.AutoSize = true;
        this.yardsMtl.BackColor = System.Drawing.Color.SteelBlue;
        this.yardsMtl.ForeColor = System.Drawing.Color.White;
        this.yardsMtl.Location = new System.Drawing.Point(29, 8);
        this.yardsMtl.Name = "eDate";
        this.yardsMtl.Size = new System.Drawing.Size(15, 15);
        this.yardsMtl.TabIndex = 7;
        this.yardsMtl.Text = "E";
        this.SP_No.BackColor = System.Drawing.Color.WhiteSmoke;
        this.SP_No.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.SP_No.Location = new System.Drawing.Point(61, 74);
        this.SP_No.Name = "SP_No";
        this.SP_No.ReadOnly = true;
        this.SP_No.Size = new System.Drawing.Size(72, 16);
        this.SP_No.TabIndex = 8;
        this.UPrice.BackColor = System.Drawing.Color.WhiteSmoke;
        this.UPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.UPrice.Location = new System.Drawing.Point(136, 74);
        this.UPrice.Name = "UPrice";
        this.UPrice.ReadOnly = true;
        this.UPrice.Size = new System.Drawing.Size(251, 16);
        this.UPrice.TabIndex = 9;
        this.startartsMtlAmoint.AutoSize = true;
        this.startartsMtlAmoint.Location = new System.Drawing.Point(31, 92);
        this.startartsMtlAmoint.Name = "startartsMtlAmoint";
        this.startartsMtlAmoint.Size = new System.Drawing.Size(27, 15);
        this.startartsMtlAmoint.TabIndex = 10;
        this.startartsMtlAmoint.Text = "FOB";
        this.startMtlAmoint.BackColor = System.Drawing.Color.WhiteSmoke;
        this.startMtlAmoint.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.startMtlAmoint.Location = new System.Drawing.Point(61, 92);
        this.startMtlAmoint.Name = "startMtlAmoint";
        this.startMtlAmoint.ReadOnly = true;
        this.startMtlAmoint.Size = new System.Drawing.Size(327, 16);
        this.startMtlAmoint.TabIndex = 11;
        this.Process.Location = new System.Drawing.Point(285, 1);
        this.Process.Name = "Process";
        this.Process.Size = new System.Drawing.Size(101, 27);
        this.Process.TabIndex = 12;
        this.Process.Text = "Process";
        this.Process.UseVisualStyleBackColor = true;
        this.Process.Click += new System.EventHandler(this.Azure_Click);
        this.Azure.BackColor = System.Drawing.Color.SteelBlue;
        this.Azure.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("Azure.Image")));
        this.Azure.Location = new System.Drawing.Point(6, 6);
        this.Azure.Name = "Azure";
        this.Azure.Size = new System.Drawing.Size(16, 16);
        this.Azure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.Azure.TabIndex = 13;
        this.Azure.TabStop = false;
        this.bevelControl2.BackColor = System.Drawing.Color.SteelBlue;
        this.bevelControl2.BevelStyle = Bevel.BevelStyle.Flat;
        this.bevelControl2.BevelType = Bevel.BevelType.Diagonal;
        this.bevelControl2.HighlightColor = System.Drawing.Color.SteelBlue;
        this.bevelControl2.Location = new System.Drawing.Point(2, 2);
        this.bevelControl2.Name = "bevelControl1";
        this.bevelControl2.ShadowColor = System.Drawing.Color.SteelBlue;
        this.bevelControl2.Size = new System.Drawing.Size(385, 27);
        this.bevelControl2.TabIndex = 6;
        this.bevelControl2.Text = "bevelControl1";
        this.bevelControl1.BevelStyle = Bevel.BevelStyle.Flat;
        this.bevelControl1.BevelType = Bevel.BevelType.Diagonal;
        this.bevelControl1.HighlightColor = System.Drawing.Color.White;
        this.bevelControl1.Location = new System.Drawing.Point(0, 0);
        this.bevelControl1.Name = "bevelControl2";
        this.bevelControl1.ShadowColor = System.Drawing.Color.SteelBlue;
        this.bevelControl1.Size = new System.Drawing.Size(392, 115);
        this.bevelControl1.TabIndex = 5;
        this.bevelControl1.Text = "bevelControl2";
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.Controls.Add(this.Azure);
        this.Controls.Add(this.Process);
        this.Controls.Add(this.startMtlAmoint);
        this.Controls.Add(this.startartsMtlAmoint);
        this.Controls.Add(this.UPrice);
        this.Controls.Add(this.SP_No);
        this.Controls.Add(this.yardsMtl);
        this.Controls.Add(this.bevelControl2);
        this.Controls.Add(this.yardsMtlAmount);
        this.Controls.Add(this.dyelot);
        this.Controls.Add(this.roll);
        this.Controls.Add(this.location);
        this.Controls.Add(this.lf);
        this.Controls.Add(this.bevelControl1);
        this.DoubleBuffered = true;
        this.Font = new System.Drawing.Font("Verdana", 9F);
        this.MaximumSize = new System.Drawing.Size(392, 115);
        this.MinimumSize = new System.Drawing.Size(392, 115);
        this.Name = "B39_ExportExcel_Confirm";
        this.Size = new System.Drawing.Size(392, 115);
        ((System.ComponentModel.ISupportInitialize)(this.Azure)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
