/*
 * Displays a one-row summary strip with a title, an item count and three currency amounts, the
 * last highlighted in orange when nonzero. Each setter stores its value in a field and immediately
 * rewrites the matching label. The amount labels include the currency code read at that moment,
 * but the CurrencyCode setter only stores it. So the currency must be set before Total, Balance
 * and Overdue. ResetColors greys the whole strip out through AccentColor.
 */
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

internal sealed class SummaryBar : System.Windows.Forms.UserControl
{
    private System.ComponentModel.IContainer components;
    private Bevel.BevelControl bevelControl1;
    private Bevel.BevelControl bevelControl2;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Label countCaption;
    private System.Windows.Forms.Label countLabel;
    private System.Windows.Forms.Label totalCaption;
    private System.Windows.Forms.Label overdueLabel;
    private System.Windows.Forms.Label overdueCaption;
    private System.Windows.Forms.Label balanceCaption;
    private System.Windows.Forms.Label balanceLabel;
    private System.Windows.Forms.Label totalLabel;
    private Bevel.BevelControl overdueFrame;
    private string currency;
    private int count;
    private decimal total;
    private decimal balance;
    private decimal overdue;
    private System.Drawing.Color accentColor = System.Drawing.Color.SteelBlue;

    public SummaryBar()
    {
        this.InitializeComponent();
    }

    public System.Drawing.Color AccentColor()
    {
        return this.accentColor;
    }

    /// <summary>
    /// Recolors the title strip (bevelControl1 and titleLabel) fully, but only the shadow of the
    /// full-width backdrop bevelControl2.
    /// </summary>
    public void AccentColor(System.Drawing.Color value)
    {
        this.accentColor = value;
        this.bevelControl2.ShadowColor = this.accentColor;
        this.bevelControl1.BackColor = this.accentColor;
        this.bevelControl1.HighlightColor = this.accentColor;
        this.bevelControl1.ShadowColor = this.accentColor;
        this.titleLabel.BackColor = this.accentColor;
    }

    public string Title()
    {
        return this.titleLabel.Text;
    }

    public void Title(string value)
    {
        this.titleLabel.Text = value;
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
        this.countLabel.Text = this.count.ToString();
    }

    public decimal Total()
    {
        return this.total;
    }

    /// <summary>
    /// The currency code is read here, so changing it later leaves this label stale until Total is
    /// set again.
    /// </summary>
    public void Total(decimal value)
    {
        this.total = value;
        this.totalLabel.Text = string.Format(StringTable.to(-954641798), this.total.ToString(StringTable.to(-954641060)), this.CurrencyCode());
    }

    public decimal Balance()
    {
        return this.balance;
    }

    /// <summary>
    /// Any nonzero balance, negative or positive, turns the label bold; only exactly zero returns
    /// it to regular style.
    /// </summary>
    public void Balance(decimal value)
    {
        this.balance = value;
        if (this.balance != 0)
        {
            this.balanceLabel.Font = new System.Drawing.Font(this.balanceLabel.Font, System.Drawing.FontStyle.Bold);
        }
        else
        {
            this.balanceLabel.Font = new System.Drawing.Font(this.balanceLabel.Font, System.Drawing.FontStyle.Regular);
        }
        this.balanceLabel.Text = string.Format(StringTable.to(-954641798), this.balance.ToString(StringTable.to(-954641060)), this.CurrencyCode());
    }

    public decimal Overdue()
    {
        return this.overdue;
    }

    /// <summary>
    /// A nonzero amount, e.g. 12.5 or -3, gives white bold text on dark orange with the frame
    /// shown. Zero gives dark gray regular text on white and hides the frame. The designer starts
    /// both orange and visible, so this must run once for zero to look neutral.
    /// </summary>
    public void Overdue(decimal value)
    {
        this.overdue = value;
        if (this.overdue != 0)
        {
            this.overdueLabel.ForeColor = System.Drawing.Color.White;
            this.overdueLabel.BackColor = System.Drawing.Color.DarkOrange;
            this.overdueLabel.Font = new System.Drawing.Font(this.overdueLabel.Font, System.Drawing.FontStyle.Bold);
            this.overdueFrame.Visible = true;
        }
        else
        {
            this.overdueLabel.ForeColor = System.Drawing.Color.FromName("DarkGray");
            this.overdueLabel.BackColor = System.Drawing.Color.White;
            this.overdueLabel.Font = new System.Drawing.Font(this.overdueLabel.Font, System.Drawing.FontStyle.Regular);
            this.overdueFrame.Visible = false;
        }
        this.overdueLabel.Text = string.Format(StringTable.to(-954641798), this.overdue.ToString(StringTable.to(-954641060)), this.CurrencyCode());
    }

    /// <summary>
    /// Paints every caption and value label Silver, but leaves the overdue label's background and
    /// frame alone. A later Overdue call overwrites that label's text color.
    /// </summary>
    public void ResetColors()
    {
        this.AccentColor(System.Drawing.Color.Silver);
        this.countCaption.ForeColor = this.AccentColor();
        this.countLabel.ForeColor = this.AccentColor();
        this.totalCaption.ForeColor = this.AccentColor();
        this.totalLabel.ForeColor = this.AccentColor();
        this.balanceCaption.ForeColor = this.AccentColor();
        this.balanceLabel.ForeColor = this.AccentColor();
        this.overdueCaption.ForeColor = this.AccentColor();
        this.overdueLabel.ForeColor = this.AccentColor();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// overdueFrame is added right after overdueLabel, so it sits just behind the label.
    /// bevelControl2, added last, is the backdrop behind everything.
    /// </summary>
    private void InitializeComponent()
    {
        this.titleLabel = new System.Windows.Forms.Label();
        this.countCaption = new System.Windows.Forms.Label();
        this.countLabel = new System.Windows.Forms.Label();
        this.totalCaption = new System.Windows.Forms.Label();
        this.overdueLabel = new System.Windows.Forms.Label();
        this.overdueCaption = new System.Windows.Forms.Label();
        this.balanceCaption = new System.Windows.Forms.Label();
        this.balanceLabel = new System.Windows.Forms.Label();
        this.totalLabel = new System.Windows.Forms.Label();
        this.overdueFrame = new Bevel.BevelControl();
        this.bevelControl1 = new Bevel.BevelControl();
        this.bevelControl2 = new Bevel.BevelControl();
        this.SuspendLayout();
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.SteelBlue;
        this.titleLabel.ForeColor = System.Drawing.Color.White;
        this.titleLabel.Location = new System.Drawing.Point(9, 8);
        this.titleLabel.Name = "eDate";
        this.titleLabel.Size = new System.Drawing.Size(15, 15);
        this.titleLabel.TabIndex = 9;
        this.titleLabel.Text = "E";
        this.countCaption.AutoSize = true;
        this.countCaption.Location = new System.Drawing.Point(166, 8);
        this.countCaption.Name = "GateNo";
        this.countCaption.Size = new System.Drawing.Size(54, 15);
        this.countCaption.TabIndex = 10;
        this.countCaption.Text = "Gate No";
        this.countLabel.Location = new System.Drawing.Point(229, 8);
        this.countLabel.Name = "qty";
        this.countLabel.Size = new System.Drawing.Size(26, 15);
        this.countLabel.TabIndex = 11;
        this.countLabel.Text = "E";
        this.countLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.totalCaption.AutoSize = true;
        this.totalCaption.Location = new System.Drawing.Point(268, 8);
        this.totalCaption.Name = "lDate";
        this.totalCaption.Size = new System.Drawing.Size(115, 15);
        this.totalCaption.TabIndex = 12;
        this.totalCaption.Text = "total arrival amount";
        this.balanceCaption.AutoSize = true;
        this.balanceCaption.Location = new System.Drawing.Point(545, 8);
        this.balanceCaption.Name = "dyelot";
        this.balanceCaption.Size = new System.Drawing.Size(116, 15);
        this.balanceCaption.TabIndex = 14;
        this.balanceCaption.Text = "yearly arrival amount";
        this.overdueCaption.AutoSize = true;
        this.overdueCaption.Location = new System.Drawing.Point(835, 8);
        this.overdueCaption.Name = "roll";
        this.overdueCaption.Size = new System.Drawing.Size(178, 15);
        this.overdueCaption.TabIndex = 16;
        this.overdueCaption.Text = "Bulk LORVARA Ref# (FIO)";
        this.balanceLabel.Font = new System.Drawing.Font("Verdana", 9F);
        this.balanceLabel.Location = new System.Drawing.Point(668, 8);
        this.balanceLabel.Name = "tOalQty";
        this.balanceLabel.Size = new System.Drawing.Size(154, 15);
        this.balanceLabel.TabIndex = 18;
        this.balanceLabel.Text = "E";
        this.balanceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.totalLabel.Location = new System.Drawing.Point(395, 8);
        this.totalLabel.Name = "locationMtlAmount";
        this.totalLabel.Size = new System.Drawing.Size(136, 15);
        this.totalLabel.TabIndex = 19;
        this.totalLabel.Text = "E";
        this.totalLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.overdueLabel.BackColor = System.Drawing.Color.DarkOrange;
        this.overdueLabel.Location = new System.Drawing.Point(1027, 8);
        this.overdueLabel.Name = StringTable.to(-954615088);
        this.overdueLabel.Size = new System.Drawing.Size(154, 15);
        this.overdueLabel.TabIndex = 21;
        this.overdueLabel.Text = "E";
        this.overdueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.overdueFrame.BackColor = System.Drawing.Color.DarkOrange;
        this.overdueFrame.BevelStyle = Bevel.BevelStyle.Flat;
        this.overdueFrame.BevelType = Bevel.BevelType.Box;
        this.overdueFrame.HighlightColor = System.Drawing.Color.DarkOrange;
        this.overdueFrame.Location = new System.Drawing.Point(1024, 2);
        this.overdueFrame.Name = "actQtyBev";
        this.overdueFrame.ShadowColor = System.Drawing.Color.DarkOrange;
        this.overdueFrame.Size = new System.Drawing.Size(161, 27);
        this.overdueFrame.TabIndex = 20;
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
        this.Controls.Add(this.overdueLabel);
        this.Controls.Add(this.overdueFrame);
        this.Controls.Add(this.totalLabel);
        this.Controls.Add(this.balanceLabel);
        this.Controls.Add(this.overdueCaption);
        this.Controls.Add(this.balanceCaption);
        this.Controls.Add(this.totalCaption);
        this.Controls.Add(this.countLabel);
        this.Controls.Add(this.countCaption);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.bevelControl1);
        this.Controls.Add(this.bevelControl2);
        this.Font = new System.Drawing.Font("Verdana", 9F);
        this.Name = "B39_ExportExcel";
        this.Size = new System.Drawing.Size(1241, 31);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
