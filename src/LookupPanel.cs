/*
 * Shows four read-only text values under a colored title strip and opens a web search for the
 * street and city values when its button is clicked. Each value has a getter and a setter that
 * pass straight through to a text box. Setting the street value also toggles the button. The click
 * handler hands BuildSearchUrl's result to the shell, so the street and city setters must run
 * first for the search to carry any text.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

internal sealed class LookupPanel : System.Windows.Forms.UserControl
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label nameLabel;
    private System.Windows.Forms.TextBox nameBox;
    private System.Windows.Forms.Label streetLabel;
    private System.Windows.Forms.TextBox streetBox;
    private System.Windows.Forms.Label cityLabel;
    private System.Windows.Forms.TextBox cityBox;
    private Bevel.BevelControl bevelControl1;
    private Bevel.BevelControl bevelControl2;
    private System.Windows.Forms.Label countryLabel;
    private System.Windows.Forms.TextBox countryBox;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.TextBox codeBox;
    private System.Windows.Forms.Button searchButton;
    private System.Windows.Forms.PictureBox iconBox;
    /// <summary>
    /// Starts as SteelBlue, matching the colors InitializeComponent gives the icon, title and
    /// header bevel.
    /// </summary>
    private System.Drawing.Color accentColor = System.Drawing.Color.SteelBlue;

    public LookupPanel()
    {
        this.InitializeComponent();
    }

    public string Title()
    {
        return this.titleLabel.Text;
    }

    public void Title(string value)
    {
        this.titleLabel.Text = value;
    }

    public string NameValue()
    {
        return this.nameBox.Text;
    }

    public void NameValue(string value)
    {
        this.nameBox.Text = value;
    }

    public string StreetValue()
    {
        return this.streetBox.Text;
    }

    public void StreetValue(string value)
    {
        this.streetBox.Text = value;
        // The button is enabled only while the street text is non-empty; the search itself does not
        // check this again.
        this.searchButton.Enabled = !string.IsNullOrEmpty(this.streetBox.Text);
    }

    public string CodeValue()
    {
        return this.codeBox.Text;
    }

    public void CodeValue(string value)
    {
        this.codeBox.Text = value;
    }

    public string CityValue()
    {
        return this.cityBox.Text;
    }

    public void CityValue(string value)
    {
        this.cityBox.Text = value;
    }

    public string CountryValue()
    {
        return this.countryBox.Text;
    }

    public void CountryValue(string value)
    {
        this.countryBox.Text = value;
    }

    public System.Drawing.Color AccentColor()
    {
        return this.accentColor;
    }

    /// <summary>
    /// Recolors the icon, the title and every color of the header bevel, but only the shadow of the
    /// outer bevel, whose white highlight stays.
    /// </summary>
    public void AccentColor(System.Drawing.Color value)
    {
        this.accentColor = value;
        this.iconBox.BackColor = this.accentColor;
        this.bevelControl1.ShadowColor = this.accentColor;
        this.bevelControl2.BackColor = this.accentColor;
        this.bevelControl2.HighlightColor = this.accentColor;
        this.bevelControl2.ShadowColor = this.accentColor;
        this.titleLabel.BackColor = this.accentColor;
    }

    private void searchButton_Click(object sender, EventArgs e)
    {
        string url = this.BuildSearchUrl();
        System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
        // Shell execution lets the system open the URL with the program registered for its scheme
        // instead of treating it as an executable path.
        startInfo.UseShellExecute = true;
        // string.Format with one argument returns the URL unchanged, since it has no placeholders
        // left after BuildSearchUrl.
        startInfo.FileName = string.Format(url);
        System.Diagnostics.Process.Start(startInfo);
    }

    /// <summary>
    /// Builds the search URL from StreetValue and CityValue; each value fills both the q and oq
    /// parameters.
    /// </summary>
    private string BuildSearchUrl()
    {
        string urlFormat = "https://www.google.co.th/search?client=firefox-b-ab&q={0}+{1}&oq={0}+{1}&gs_l=serp.3..0l10.388.388.0.494.1.1.0.0.0.0.173.173.0j1.1.0.....0...1c.1.64.serp..0.0.0.YO-yCShgNlE";
        // UrlEncode turns spaces into '+', so street "12 Main St" and city "Paris" give
        // q=12+Main+St+Paris.
        string street = System.Web.HttpUtility.UrlEncode(this.StreetValue());
        return string.Format(urlFormat, street, System.Web.HttpUtility.UrlEncode(this.CityValue()));
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The text boxes are read-only, so values arrive only through the setters. Earlier-added
    /// controls sit higher in z-order, so the full-size bevelControl1, added last, is the backdrop,
    /// and the title label is drawn over the header bevel. Equal minimum and maximum sizes fix the
    /// panel at 392x115.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(LookupPanel));
        this.nameLabel = new System.Windows.Forms.Label();
        this.nameBox = new System.Windows.Forms.TextBox();
        this.streetLabel = new System.Windows.Forms.Label();
        this.streetBox = new System.Windows.Forms.TextBox();
        this.cityLabel = new System.Windows.Forms.Label();
        this.titleLabel = new System.Windows.Forms.Label();
        this.codeBox = new System.Windows.Forms.TextBox();
        this.cityBox = new System.Windows.Forms.TextBox();
        this.countryLabel = new System.Windows.Forms.Label();
        this.countryBox = new System.Windows.Forms.TextBox();
        this.searchButton = new System.Windows.Forms.Button();
        this.iconBox = new System.Windows.Forms.PictureBox();
        this.bevelControl2 = new Bevel.BevelControl();
        this.bevelControl1 = new Bevel.BevelControl();
        ((System.ComponentModel.ISupportInitialize)(this.iconBox)).BeginInit();
        this.SuspendLayout();
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new System.Drawing.Point(19, 37);
        this.nameLabel.Name = "nameLabel";
        this.nameLabel.Size = new System.Drawing.Size(39, 15);
        this.nameLabel.TabIndex = 0;
        this.nameLabel.Text = "F.R. #:";
        this.nameBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.nameBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.nameBox.Location = new System.Drawing.Point(61, 37);
        this.nameBox.Name = "nameBox";
        this.nameBox.ReadOnly = true;
        this.nameBox.Size = new System.Drawing.Size(327, 16);
        this.nameBox.TabIndex = 1;
        this.streetLabel.AutoSize = true;
        this.streetLabel.Location = new System.Drawing.Point(24, 55);
        this.streetLabel.Name = "streetLabel";
        this.streetLabel.Size = new System.Drawing.Size(33, 15);
        this.streetLabel.TabIndex = 2;
        this.streetLabel.Text = "Roll#";
        this.streetBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.streetBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.streetBox.Location = new System.Drawing.Point(61, 55);
        this.streetBox.Name = "streetBox";
        this.streetBox.ReadOnly = true;
        this.streetBox.Size = new System.Drawing.Size(327, 16);
        this.streetBox.TabIndex = 3;
        this.cityLabel.AutoSize = true;
        this.cityLabel.Location = new System.Drawing.Point(21, 74);
        this.cityLabel.Name = "cityLabel";
        this.cityLabel.Size = new System.Drawing.Size(37, 15);
        this.cityLabel.TabIndex = 4;
        this.cityLabel.Text = "QTY:";
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.SteelBlue;
        this.titleLabel.ForeColor = System.Drawing.Color.White;
        this.titleLabel.Location = new System.Drawing.Point(29, 8);
        this.titleLabel.Name = "titleLabel";
        this.titleLabel.Size = new System.Drawing.Size(15, 15);
        this.titleLabel.TabIndex = 7;
        this.titleLabel.Text = "E";
        this.codeBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.codeBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.codeBox.Location = new System.Drawing.Point(61, 74);
        this.codeBox.Name = "codeBox";
        this.codeBox.ReadOnly = true;
        this.codeBox.Size = new System.Drawing.Size(72, 16);
        this.codeBox.TabIndex = 8;
        this.cityBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.cityBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.cityBox.Location = new System.Drawing.Point(136, 74);
        this.cityBox.Name = "cityBox";
        this.cityBox.ReadOnly = true;
        this.cityBox.Size = new System.Drawing.Size(251, 16);
        this.cityBox.TabIndex = 9;
        this.countryLabel.AutoSize = true;
        this.countryLabel.Location = new System.Drawing.Point(31, 92);
        this.countryLabel.Name = "countryLabel";
        this.countryLabel.Size = new System.Drawing.Size(27, 15);
        this.countryLabel.TabIndex = 10;
        this.countryLabel.Text = "FOB";
        this.countryBox.BackColor = System.Drawing.Color.WhiteSmoke;
        this.countryBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.countryBox.Location = new System.Drawing.Point(61, 92);
        this.countryBox.Name = "countryBox";
        this.countryBox.ReadOnly = true;
        this.countryBox.Size = new System.Drawing.Size(327, 16);
        this.countryBox.TabIndex = 11;
        this.searchButton.Location = new System.Drawing.Point(285, 1);
        this.searchButton.Name = "searchButton";
        this.searchButton.Size = new System.Drawing.Size(101, 27);
        this.searchButton.TabIndex = 12;
        this.searchButton.Text = "Process";
        this.searchButton.UseVisualStyleBackColor = true;
        this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
        this.iconBox.BackColor = System.Drawing.Color.SteelBlue;
        this.iconBox.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("iconBox.Image")));
        this.iconBox.Location = new System.Drawing.Point(6, 6);
        this.iconBox.Name = "iconBox";
        this.iconBox.Size = new System.Drawing.Size(16, 16);
        this.iconBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.iconBox.TabIndex = 13;
        this.iconBox.TabStop = false;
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
        this.Controls.Add(this.iconBox);
        this.Controls.Add(this.searchButton);
        this.Controls.Add(this.countryBox);
        this.Controls.Add(this.countryLabel);
        this.Controls.Add(this.cityBox);
        this.Controls.Add(this.codeBox);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.bevelControl2);
        this.Controls.Add(this.cityLabel);
        this.Controls.Add(this.streetBox);
        this.Controls.Add(this.streetLabel);
        this.Controls.Add(this.nameBox);
        this.Controls.Add(this.nameLabel);
        this.Controls.Add(this.bevelControl1);
        this.DoubleBuffered = true;
        this.Font = new System.Drawing.Font("Verdana", 9F);
        this.MaximumSize = new System.Drawing.Size(392, 115);
        this.MinimumSize = new System.Drawing.Size(392, 115);
        this.Name = "B39_ExportExcel_Confirm";
        this.Size = new System.Drawing.Size(392, 115);
        ((System.ComponentModel.ISupportInitialize)(this.iconBox)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
