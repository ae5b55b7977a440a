using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Header bar built from bevel strips and labels. Each setter stores its value and updates its
/// label immediately; the getter returns the stored field, not the label text.
/// </summary>
internal sealed class SummaryBar : System.Windows.Forms.UserControl
{
    private System.ComponentModel.IContainer components;
    private Bevel.BevelControl bevelControl1;
    private Bevel.BevelControl bevelControl2;
    private System.Windows.Forms.Label eDate;
    private System.Windows.Forms.Label gate_No;
    private System.Windows.Forms.Label qty;
    private System.Windows.Forms.Label lDate;
    private System.Windows.Forms.Label location;
    private System.Windows.Forms.Label roll;
    private System.Windows.Forms.Label dyelot;
    private System.Windows.Forms.Label tOalQty;
    private System.Windows.Forms.Label actQty;
    private Bevel.BevelControl actQtyBev;
    private string currency;
    private int count;
    private decimal total;
    private decimal balance;
    private decimal Bin;
    private System.Drawing.Color OneColor = System.Drawing.Color.SteelBlue;

    public SummaryBar()
    {
        this.InitializeComponent();
    }

    public System.Drawing.Color AccentColor()
    {
        return this.OneColor;
    }

    public void AccentColor(System.Drawing.Color value)
    {
        this.OneColor = value;
        this.bevelControl2.ShadowColor = this.OneColor;
        this.bevelControl1.BackColor = this.OneColor;
        this.bevelControl1.HighlightColor = this.OneColor;
        this.bevelControl1.ShadowColor = this.OneColor;
        this.eDate.BackColor = this.OneColor;
    }

    public string Title()
    {
        return this.eDate.Text;
    }

    public void Title(string value)
    {
        this.eDate.Text = value;
    }

    public string CurrencyCode()
    {
        return this.currency;
    }

    public void CurrencyCode(string value)
    {
        this.currency = value;
    }

    public int ItemCount()
    {
        return this.count;
    }

    public void ItemCount(int value)
    {
        this.count = value;
        this.qty.Text = this.count.ToString();
    }

    public decimal Total()
    {
        return this.total;
    }

    public void Total(decimal value)
    {
        this.total = value;
        // The currency code is read at format time, so set CurrencyCode before Total, Balance or
        // Overdue, or the amount shows the old code. Changing the code later does not redraw
        // amounts already shown.
        this.actQty.Text = string.Format(StringTable.to(-954641798), this.total.ToString(StringTable.to(-954641060)), this.CurrencyCode());
    }

    public decimal Balance()
    {
        return this.balance;
    }

    public void Balance(decimal value)
    {
        this.balance = value;
        // Any nonzero balance, negative included, turns bold; only exactly zero returns it to
        // regular.
        if (this.balance != 0)
        {
            // A new Font is built from the current one on every call, and the replaced Font is not
            // disposed here.
            this.tOalQty.Font = new System.Drawing.Font(this.tOalQty.Font, System.Drawing.FontStyle.Bold);
        }
        else
        {
            this.tOalQty.Font = new System.Drawing.Font(this.tOalQty.Font, System.Drawing.FontStyle.Regular);
        }
        this.tOalQty.Text = string.Format(StringTable.to(-954641798), this.balance.ToString(StringTable.to(-954641060)), this.CurrencyCode());
    }

    public decimal Overdue()
    {
        return this.Bin;
    }

    public void Overdue(decimal value)
    {
        this.Bin = value;
        // Nonzero overdue shows white bold text on orange plus the orange frame; zero hides the
        // frame and greys the text.
        if (this.Bin != 0)
        {
            this.location.ForeColor = System.Drawing.Color.White;
            this.location.BackColor = System.Drawing.Color.DarkOrange;
            this.location.Font = new System.Drawing.Font(this.location.Font, System.Drawing.FontStyle.Bold);
            this.actQtyBev.Visible = true;
        }
        else
        {
            this.location.ForeColor = System.Drawing.Color.FromName("DarkGray");
            this.location.BackColor = System.Drawing.Color.White;
            this.location.Font = new System.Drawing.Font(this.location.Font, System.Drawing.FontStyle.Regular);
            this.actQtyBev.Visible = false;
        }
        // The label is repainted on every call with the same format used for total and balance.
        this.location.Text = string.Format(StringTable.to(-954641798), this.Bin.ToString(StringTable.to(-954641060)), this.CurrencyCode());
    }

    public void ResetColors()
    {
        // Setting the accent to Silver also recolours the title strip, and every value label below
        // copies that colour.
        this.AccentColor(System.Drawing.Color.Silver);
        this.gate_No.ForeColor = this.AccentColor();
        this.qty.ForeColor = this.AccentColor();
        this.lDate.ForeColor = this.AccentColor();
        this.actQty.ForeColor = this.AccentColor();
        this.dyelot.ForeColor = this.AccentColor();
        this.tOalQty.ForeColor = this.AccentColor();
        this.roll.ForeColor = this.AccentColor();
        // This overrides the overdue foreground, so calling Overdue afterwards restores white or
        // grey text.
        this.location.ForeColor = this.AccentColor();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.eDate = new System.Windows.Forms.Label();
        this.gate_No = new System.Windows.Forms.Label();
        this.qty = new System.Windows.Forms.Label();
        this.lDate = new System.Windows.Forms.Label();
        this.location = new System.Windows.Forms.Label();
        this.roll = new System.Windows.Forms.Label();
        this.dyelot = new System.Windows.Forms.Label();
        this.tOalQty = new System.Windows.Forms.Label();
        this.actQty = new System.Windows.Forms.Label();
        this.actQtyBev = new Bevel.BevelControl();
        this.bevelControl1 = new Bevel.BevelControl();
        this.bevelControl2 = new Bevel.BevelControl();
        this.SuspendLayout();
        this.eDate.AutoSize = true;
        this.eDate.BackColor = System.Drawing.Color.SteelBlue;
        this.eDate.ForeColor = System.Drawing.Color.White;
        this.eDate.Location = new System.Drawing.Point(9, 8);
        this.eDate.Name = "eDate";
        this.eDate.Size = new System.Drawing.Size(15, 15);
        this.eDate.TabIndex = 9;
        this.eDate.Text = "E";
        this.gate_No.AutoSize = true;
        this.gate_No.Location = new System.Drawing.Point(166, 8);
        this.gate_No.Name = "GateNo";
        this.gate_No.Size = new System.Drawing.Size(54, 15);
        this.gate_No.TabIndex = 10;
        this.gate_No.Text = "Gate No";
        this.qty.Location = new System.Drawing.Point(229, 8);
        this.qty.Name = "qty";
        this.qty.Size = new System.Drawing.Size(26, 15);
        this.qty.TabIndex = 11;
        this.qty.Text = "E";
        this.qty.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.lDate.AutoSize = true;
        this.lDate.Location = new System.Drawing.Point(268, 8);
        this.lDate.Name = "lDate";
        this.lDate.Size = new System.Drawing.Size(115, 15);
        this.lDate.TabIndex = 12;
        this.lDate.Text = "total arrival amount";
        this.dyelot.AutoSize = true;
        this.dyelot.Location = new System.Drawing.Point(545, 8);
        this.dyelot.Name = "dyelot";
        this.dyelot.Size = new System.Drawing.Size(116, 15);
        this.dyelot.TabIndex = 14;
        this.dyelot.Text = "yearly arrival amount";
        this.roll.AutoSize = true;
        this.roll.Location = new System.Drawing.Point(835, 8);
        this.roll.Name = "roll";
        this.roll.Size = new System.Drawing.Size(178, 15);
        this.roll.TabIndex = 16;
        this.roll.Text = "Bulk LORVARA Ref# (FIO)";
        this.tOalQty.Font = new System.Drawing.Font("Verdana", 9F);
        this.tOalQty.Location = new System.Drawing.Point(668, 8);
        this.tOalQty.Name = "tOalQty";
        this.tOalQty.Size = new System.Drawing.Size(154, 15);
        this.tOalQty.TabIndex = 18;
        this.tOalQty.Text = "E";
        this.tOalQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.actQty.Location = new System.Drawing.Point(395, 8);
        this.actQty.Name = "locationMtlAmount";
        this.actQty.Size = new System.Drawing.Size(136, 15);
        this.actQty.TabIndex = 19;
        this.actQty.Text = "E";
        this.actQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.location.BackColor = System.Drawing.Color.DarkOrange;
        this.location.Location = new System.Drawing.Point(1027, 8);
        this.location.Name = StringTable.to(-954615088);
        this.location.Size = new System.Drawing.Size(154, 15);
        this.location.TabIndex = 21;
        this.location.Text = "E";
        this.location.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.actQtyBev.BackColor = System.Drawing.Color.DarkOrange;
        this.actQtyBev.BevelStyle = Bevel.BevelStyle.Flat;
        this.actQtyBev.BevelType = Bevel.BevelType.Box;
        this.actQtyBev.HighlightColor = System.Drawing.Color.DarkOrange;
        this.actQtyBev.Location = new System.Drawing.Point(1024, 2);
        this.actQtyBev.Name = "actQtyBev";
        this.actQtyBev.ShadowColor = System.Drawing.Color.DarkOrange;
        this.actQtyBev.Size = new System.Drawing.Size(161, 27);
        this.actQtyBev.TabIndex = 20;
        this.bevelControl1.BackColor = System.Drawing.Color.SteelBlue;
        this.bevelControl1.BevelStyle = Bevel.BevelStyle.Flat;
        this.bevelControl1.BevelType = Bevel.BevelType.Diagonal;
        this.bevelControl1.HighlightColor = System.Drawing.Color.SteelBlue;
        this.bevelControl1.Location = new System.Drawing.Point(2, 2);
        this.bevelControl1.Name = "bevelControl1";
        this.bevelControl1.ShadowColor = System.Drawing.Color.SteelBlue;
        this.bevelControl1.Size = new System.Drawing.Size(159, 27);
        this.bevelControl1.TabIndex = 8;
        this.bevelControl1.Text = "bevelControl1";
        this.bevelControl2.BevelStyle = Bevel.BevelStyle.Flat;
        this.bevelControl2.BevelType = Bevel.BevelType.Diagonal;
        this.bevelControl2.HighlightColor = System.Drawing.Color.White;
        this.bevelControl2.Location = new System.Drawing.Point(0, 0);
        this.bevelControl2.Name = "bevelControl2";
        this.bevelControl2.ShadowColor = System.Drawing.Color.SteelBlue;
        this.bevelControl2.Size = new System.Drawing.Size(1189, 32);
        this.bevelControl2.TabIndex = 7;
        this.bevelControl2.Text = "bevelControl2";
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.Controls.Add(this.location);
        this.Controls.Add(this.actQtyBev);
        this.Controls.Add(this.actQty);
        this.Controls.Add(this.tOalQty);
        this.Controls.Add(this.roll);
        this.Controls.Add(this.dyelot);
        this.Controls.Add(this.lDate);
        this.Controls.Add(this.qty);
        this.Controls.Add(this.gate_No);
        this.Controls.Add(this.eDate);
        this.Controls.Add(this.bevelControl1);
        this.Controls.Add(this.bevelControl2);
        this.Font = new System.Drawing.Font("Verdana", 9F);
        this.Name = "B39_ExportExcel";
        this.Size = new System.Drawing.Size(1241, 31);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
