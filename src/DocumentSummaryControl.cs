using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;


/// <summary>
/// Panel with record counts and links to the record lists.
/// </summary>
internal sealed class DocumentSummaryControl : UserControl {

	private int dokladyCount = 0;
	private int polozkyDokladuCount = 0;
	private int upominkyCount = 0;
	private int zasobyCount = 0;
	private int strediskaCount = 0;
	private int zakazkyCount = 0;
	private int cinnostiCount = 0;
	private int komentareCount = 0;

	/// <summary>
	/// Subscribers get a RecordCategory value as the sender and null as the event args, so they
	/// must read the category from the sender, not from the link.
	/// </summary>
	private EventHandler linkHandler;

    private IContainer components;
    private Bevel.BevelControl bevelCheatSheet;
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label labelDKKoncepty;
    private Label labelDKVydane;
    private Label labelDKSchvalene;
    private Label labelDKZrusene;
    private LinkLabel linkKoncepty;
    private LinkLabel linkVydane;
    private LinkLabel linkSchvalene;
    private LinkLabel linkZrusene;
    private LinkLabel linkZakazky;
    private LinkLabel linkPoDatSpl;
    private LinkLabel linkPoNedatSpl;
    private LinkLabel linkPoDobre;

	public DocumentSummaryControl() {
		InitializeComponent();
		// The private no-op handler keeps linkHandler non-null. Outside code cannot remove it
		// because the method is private, so the link handlers below can invoke it without a null
		// check.
		AddNavigated(new EventHandler(this.OnNavigatedDefault));
	}

	/// <summary>
	/// to add target form handler
	/// </summary>
	public void AddNavigated(EventHandler handler) {
		this.linkHandler += handler;
	}
	/// <summary>
	/// to remove target form handler
	/// </summary>
	public void RemoveNavigated(EventHandler handler) {
		this.linkHandler -= handler;
	}

	public int GetDokladyCount() {
		return dokladyCount;
	}
	/// <summary>
	/// A zero count disables both the link and its count label, so an empty list cannot be opened
	/// from here. Any non-zero value, negatives included, enables them.
	/// </summary>
	public void SetDokladyCount(int value) {
		dokladyCount = value;
		labelDKKoncepty.Text = dokladyCount.ToString();
		linkKoncepty.Enabled = (dokladyCount != 0);
		labelDKKoncepty.Enabled = (dokladyCount != 0);
	}
	public int GetPolozkyDokladuCount() {
		return polozkyDokladuCount;
	}
	/// <summary>
	/// This setter enables linkSchvalene, whose click opens PolozkyDokladu.
	/// </summary>
	public void SetPolozkyDokladuCount(int value) {
		polozkyDokladuCount = value;
		labelDKVydane.Text = polozkyDokladuCount.ToString();
		linkSchvalene.Enabled = (polozkyDokladuCount != 0);
		labelDKVydane.Enabled = (polozkyDokladuCount != 0);
	}
	public int GetUpominkyCount() {
		return upominkyCount;
	}
	/// <summary>
	/// This setter enables linkZakazky, whose click opens Upominky.
	/// </summary>
	public void SetUpominkyCount(int value) {
		upominkyCount = value;
		labelDKSchvalene.Text = upominkyCount.ToString();
		linkZakazky.Enabled = (upominkyCount != 0);
		labelDKSchvalene.Enabled = (upominkyCount != 0);
	}
	public int GetZasobyCount() {
		return zasobyCount;
	}
	/// <summary>
	/// This setter enables linkPoNedatSpl, whose click opens Zasoby.
	/// </summary>
	public void SetZasobyCount(int value) {
		zasobyCount = value;
		labelDKZrusene.Text = zasobyCount.ToString();
		linkPoNedatSpl.Enabled = (zasobyCount != 0);
		labelDKZrusene.Enabled = (zasobyCount != 0);
	}
	public int GetStrediskaCount() {
		return strediskaCount;
	}
	/// <summary>
	/// This setter enables linkVydane, whose click opens Strediska.
	/// </summary>
	public void SetStrediskaCount(int value) {
		strediskaCount = value;
		label1.Text = strediskaCount.ToString();
		linkVydane.Enabled = (strediskaCount != 0);
		label1.Enabled = (strediskaCount != 0);
	}
	public int GetZakazkyCount() {
		return zakazkyCount;
	}
	/// <summary>
	/// This setter enables linkZrusene, whose click opens Zakazky.
	/// </summary>
	public void SetZakazkyCount(int value) {
		zakazkyCount = value;
		label2.Text = zakazkyCount.ToString();
		linkZrusene.Enabled = (zakazkyCount != 0);
		label2.Enabled = (zakazkyCount != 0);
	}
	public int GetCinnostiCount() {
		return cinnostiCount;
	}
	/// <summary>
	/// This setter enables linkPoDatSpl, whose click opens Cinnosti.
	/// </summary>
	public void SetCinnostiCount(int value) {
		cinnostiCount = value;
		label3.Text = cinnostiCount.ToString();
		linkPoDatSpl.Enabled = (cinnostiCount != 0);
		label3.Enabled = (cinnostiCount != 0);
	}
	public int GetKomentareCount() {
		return komentareCount;
	}
	/// <summary>
	/// This setter enables linkPoDobre, whose click opens Komentare.
	/// </summary>
	public void SetKomentareCount(int value) {
		komentareCount = value;
		label4.Text = komentareCount.ToString();
		linkPoDobre.Enabled = (komentareCount != 0);
		label4.Enabled = (komentareCount != 0);
	}

	private void OnNavigatedDefault(object sender, EventArgs args) {
	}

	/// <summary>
	/// Each link handler passes the category as the sender and ignores the clicked LinkLabel. Which
	/// handler a link uses is set in InitializeComponent, not by the handler names.
	/// </summary>
	private void linkKoncepty_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args) {
		linkHandler(RecordCategory.Doklady, null);
	}
	private void linkVydane_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args) {
		linkHandler(RecordCategory.Strediska, null);
	}
	private void linkPolozky_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args) {
		linkHandler(RecordCategory.PolozkyDokladu, null);
	}
	private void linkZakazky_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args) {
		linkHandler(RecordCategory.Zakazky, null);
	}
	private void linkPoDatSpl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args) {
		linkHandler(RecordCategory.Upominky, null);
	}
	private void linkPoNedatSpl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args) {
		linkHandler(RecordCategory.Cinnosti, null);
	}
	private void linkPoDobre_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args) {
		linkHandler(RecordCategory.Zasoby, null);
	}
	private void linkkomentare_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args) {
		linkHandler(RecordCategory.Komentare, null);
	}

	protected override void Dispose( bool disposing ) {
		// Only components is disposed here; the child controls are released by base.Dispose
		// through the Controls collection.
		if(disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

#region Component Designer generated code
	
	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.labelDKKoncepty = new System.Windows.Forms.Label();
		this.labelDKVydane = new System.Windows.Forms.Label();
		this.labelDKSchvalene = new System.Windows.Forms.Label();
		this.labelDKZrusene = new System.Windows.Forms.Label();
		this.linkKoncepty = new System.Windows.Forms.LinkLabel();
		this.linkVydane = new System.Windows.Forms.LinkLabel();
		this.linkSchvalene = new System.Windows.Forms.LinkLabel();
		this.linkZrusene = new System.Windows.Forms.LinkLabel();
		this.linkZakazky = new System.Windows.Forms.LinkLabel();
		this.linkPoDatSpl = new System.Windows.Forms.LinkLabel();
		this.linkPoNedatSpl = new System.Windows.Forms.LinkLabel();
		this.linkPoDobre = new System.Windows.Forms.LinkLabel();
		this.label1 = new System.Windows.Forms.Label();
		this.label2 = new System.Windows.Forms.Label();
		this.label3 = new System.Windows.Forms.Label();
		this.label4 = new System.Windows.Forms.Label();
		this.bevelCheatSheet = new Bevel.BevelControl();
		this.SuspendLayout();
		// 
		// labelDKKoncepty
		// 
		this.labelDKKoncepty.Location = new System.Drawing.Point(131, 8);
		this.labelDKKoncepty.Name = "labelDKKoncepty";
		this.labelDKKoncepty.Size = new System.Drawing.Size(57, 15);
		this.labelDKKoncepty.TabIndex = 12;
		this.labelDKKoncepty.Text = "0";
		this.labelDKKoncepty.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// labelDKVydane
		// 
		this.labelDKVydane.Location = new System.Drawing.Point(455, 8);
		this.labelDKVydane.Name = "labelDKVydane";
		this.labelDKVydane.Size = new System.Drawing.Size(57, 15);
		this.labelDKVydane.TabIndex = 14;
		this.labelDKVydane.Text = "0";
		this.labelDKVydane.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// labelDKSchvalene
		// 
		this.labelDKSchvalene.Location = new System.Drawing.Point(804, 8);
		this.labelDKSchvalene.Name = "labelDKSchvalene";
		this.labelDKSchvalene.Size = new System.Drawing.Size(57, 15);
		this.labelDKSchvalene.TabIndex = 16;
		this.labelDKSchvalene.Text = "0";
		this.labelDKSchvalene.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// labelDKZrusene
		// 
		this.labelDKZrusene.Location = new System.Drawing.Point(1083, 8);
		this.labelDKZrusene.Name = "labelDKZrusene";
		this.labelDKZrusene.Size = new System.Drawing.Size(57, 15);
		this.labelDKZrusene.TabIndex = 18;
		this.labelDKZrusene.Text = "0";
		this.labelDKZrusene.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// bevelCheatSheet
		// 
		this.bevelCheatSheet.BevelStyle = Bevel.BevelStyle.None;
		this.bevelCheatSheet.BevelType = Bevel.BevelType.FourSides;
		this.bevelCheatSheet.HighlightColor = System.Drawing.Color.White;
		this.bevelCheatSheet.Location = new System.Drawing.Point(0, 0);
		this.bevelCheatSheet.Name = "bevelCheatSheet";
		this.bevelCheatSheet.ShadowColor = System.Drawing.Color.SteelBlue;
		this.bevelCheatSheet.Size = new System.Drawing.Size(1189, 58);
		this.bevelCheatSheet.TabIndex = 8;
		this.bevelCheatSheet.Text = null;
		// 
		// label1
		// 
		this.label1.Location = new System.Drawing.Point(131, 31);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(57, 15);
		this.label1.TabIndex = 20;
		this.label1.Text = "0";
		this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// label2
		// 
		this.label2.Location = new System.Drawing.Point(455, 31);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(57, 15);
		this.label2.TabIndex = 22;
		this.label2.Text = "0";
		this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// label3
		// 
		this.label3.Location = new System.Drawing.Point(804, 31);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(57, 15);
		this.label3.TabIndex = 24;
		this.label3.Text = "0";
		this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// label4
		// 
		this.label4.Location = new System.Drawing.Point(1083, 31);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(57, 15);
		this.label4.TabIndex = 26;
		this.label4.Text = "0";
		this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// linkKoncepty
		// 
		this.linkKoncepty.AutoSize = true;
		this.linkKoncepty.Location = new System.Drawing.Point(6, 8);
		this.linkKoncepty.Name = "linkKoncepty";
		this.linkKoncepty.Size = new System.Drawing.Size(127, 15);
		this.linkKoncepty.TabIndex = 27;
		this.linkKoncepty.TabStop = true;
		this.linkKoncepty.Text = "Neuložené doklady:";
		this.linkKoncepty.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkKoncepty_LinkClicked);
		// 
		// linkVydane
		// 
		this.linkVydane.AutoSize = true;
		this.linkVydane.Location = new System.Drawing.Point(6, 31);
		this.linkVydane.Name = "linkVydane";
		this.linkVydane.Size = new System.Drawing.Size(130, 15);
		this.linkVydane.TabIndex = 28;
		this.linkVydane.TabStop = true;
		this.linkVydane.Text = "Kusovníky upomienky:";
		this.linkVydane.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkVydane_LinkClicked);
		// 
		// linkSchvalene
		// 
		this.linkSchvalene.AutoSize = true;
		this.linkSchvalene.Location = new System.Drawing.Point(283, 8);
		this.linkSchvalene.Name = "linkSchvalene";
		this.linkSchvalene.Size = new System.Drawing.Size(174, 15);
		this.linkSchvalene.TabIndex = 29;
		this.linkSchvalene.TabStop = true;
		this.linkSchvalene.Text = "Články nevyhovujúce filtrom:";
		this.linkSchvalene.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPolozky_LinkClicked);
		// 
		// linkZrusene
		// 
		this.linkZrusene.AutoSize = true;
		this.linkZrusene.Location = new System.Drawing.Point(283, 31);
		this.linkZrusene.Name = "linkZrusene";
		this.linkZrusene.Size = new System.Drawing.Size(124, 15);
		this.linkZrusene.TabIndex = 30;
		this.linkZrusene.TabStop = true;
		this.linkZrusene.Text = "Zrušené doklady:";
		this.linkZrusene.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkZakazky_LinkClicked);
		// 
		// linkZakazky
		// 
		this.linkZakazky.AutoSize = true;
		this.linkZakazky.Location = new System.Drawing.Point(610, 8);
		this.linkZakazky.Name = "linkZakazky";
		this.linkZakazky.Size = new System.Drawing.Size(192, 15);
		this.linkZakazky.TabIndex = 31;
		this.linkZakazky.TabStop = true;
		this.linkZakazky.Text = "Vybrané doklady - Upomienky:";
		this.linkZakazky.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPoDatSpl_LinkClicked);
		// 
		// linkPoDatSpl
		// 
		this.linkPoDatSpl.AutoSize = true;
		this.linkPoDatSpl.Location = new System.Drawing.Point(610, 31);
		this.linkPoDatSpl.Name = "linkPoDatSpl";
		this.linkPoDatSpl.Size = new System.Drawing.Size(126, 15);
		this.linkPoDatSpl.TabIndex = 32;
		this.linkPoDatSpl.TabStop = true;
		this.linkPoDatSpl.Text = "Neuzavreté zákazky:";
		this.linkPoDatSpl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPoNedatSpl_LinkClicked);
		// 
		// linkPoNedatSpl
		// 
		this.linkPoNedatSpl.AutoSize = true;
		this.linkPoNedatSpl.Location = new System.Drawing.Point(948, 8);
		this.linkPoNedatSpl.Name = "linkPoNedatSpl";
		this.linkPoNedatSpl.Size = new System.Drawing.Size(134, 15);
		this.linkPoNedatSpl.TabIndex = 33;
		this.linkPoNedatSpl.TabStop = true;
		this.linkPoNedatSpl.Text = "Otvorené komentáre:";
		this.linkPoNedatSpl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPoDobre_LinkClicked);
		// 
		// linkPoDobre
		// 
		this.linkPoDobre.AutoSize = true;
		this.linkPoDobre.Location = new System.Drawing.Point(948, 31);
		this.linkPoDobre.Name = "linkPoDobre";
		this.linkPoDobre.Size = new System.Drawing.Size(142, 15);
		this.linkPoDobre.TabIndex = 34;
		this.linkPoDobre.TabStop = true;
		this.linkPoDobre.Text = "Neobchodované články:";
		this.linkPoDobre.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkkomentare_LinkClicked);
		// 
		// DocumentSummaryControl
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		this.Controls.Add(this.linkPoDobre);
		this.Controls.Add(this.linkPoNedatSpl);
		this.Controls.Add(this.linkPoDatSpl);
		this.Controls.Add(this.linkZakazky);
		this.Controls.Add(this.linkZrusene);
		this.Controls.Add(this.linkSchvalene);
		this.Controls.Add(this.linkVydane);
		this.Controls.Add(this.linkKoncepty);
		this.Controls.Add(this.label4);
		this.Controls.Add(this.label3);
		this.Controls.Add(this.label2);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.labelDKZrusene);
		this.Controls.Add(this.labelDKSchvalene);
		this.Controls.Add(this.labelDKVydane);
		this.Controls.Add(this.labelDKKoncepty);
		this.Controls.Add(this.bevelCheatSheet);
		this.Font = new System.Drawing.Font("Segoe UI", 9F);
		this.Name = "LcsCheatSheet";
		this.Size = new System.Drawing.Size(1241, 93);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion
}
