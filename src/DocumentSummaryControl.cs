/*
 * Shows eight record counts, each beside a link label, and passes link clicks on to subscribed
 * navigation handlers. A caller pushes counts through the Set...Count methods. Each one updates
 * the displayed number and greys out both the link and its count when the value is zero. Clicking
 * an enabled link invokes the handler chain with the matching RecordCategory as the sender.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;


/// <summary>
/// Panel with record counts and links to the record lists.
/// </summary>
internal sealed class DocumentSummaryControl : UserControl {

	/// <summary>
	/// Counts start at 0, matching the "0" text the designer gives each count label, so the display
	/// and the getters agree before any setter runs.
	/// </summary>
	private int dokladyCount = 0;
	private int polozkyDokladuCount = 0;
	private int upominkyCount = 0;
	private int zasobyCount = 0;
	private int strediskaCount = 0;
	private int zakazkyCount = 0;
	private int cinnostiCount = 0;
	private int komentareCount = 0;

	/// <summary>
	/// Multicast chain that every link click invokes. The constructor seeds it with a private no-op
	/// handler that outside callers cannot detach, so the chain is non-null after construction.
	/// </summary>
	private EventHandler linkHandler;

    private IContainer components;
    private Bevel.BevelControl bevelCheatSheet;
    private Label labelStrediska;
    private Label labelZakazky;
    private Label labelCinnosti;
    private Label labelKomentare;
    private Label labelDoklady;
    private Label labelPolozky;
    private Label labelUpominky;
    private Label labelZasoby;
    private LinkLabel linkDoklady;
    private LinkLabel linkStrediska;
    private LinkLabel linkPolozky;
    private LinkLabel linkZakazky;
    private LinkLabel linkUpominky;
    private LinkLabel linkCinnosti;
    private LinkLabel linkZasoby;
    private LinkLabel linkKomentare;

	public DocumentSummaryControl() {
		// InitializeComponent has to run first because the setters and click handlers use the
		// controls it creates.
		InitializeComponent();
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
	/// Stores the count, shows it, and enables the link and count label only for a nonzero value.
	/// For example, 5 shows "5" with both enabled, while 0 shows "0" greyed out so the link cannot
	/// be clicked. Negative values also enable them, since only zero is tested.
	/// </summary>
	public void SetDokladyCount(int value) {
		dokladyCount = value;
		labelDoklady.Text = dokladyCount.ToString();
		linkDoklady.Enabled = (dokladyCount != 0);
		labelDoklady.Enabled = (dokladyCount != 0);
	}
	public int GetPolozkyDokladuCount() {
		return polozkyDokladuCount;
	}
	/// <summary>
	/// This setter enables linkPolozky, whose click opens PolozkyDokladu.
	/// </summary>
	public void SetPolozkyDokladuCount(int value) {
		// Follows the same pattern as SetDokladyCount, and the matching getter returns the last
		// value stored here.
		polozkyDokladuCount = value;
		labelPolozky.Text = polozkyDokladuCount.ToString();
		linkPolozky.Enabled = (polozkyDokladuCount != 0);
		labelPolozky.Enabled = (polozkyDokladuCount != 0);
	}
	public int GetUpominkyCount() {
		return upominkyCount;
	}
	/// <summary>
	/// This setter enables linkUpominky, whose click opens Upominky.
	/// </summary>
	public void SetUpominkyCount(int value) {
		upominkyCount = value;
		labelUpominky.Text = upominkyCount.ToString();
		linkUpominky.Enabled = (upominkyCount != 0);
		labelUpominky.Enabled = (upominkyCount != 0);
	}
	public int GetZasobyCount() {
		return zasobyCount;
	}
	/// <summary>
	/// This setter enables linkZasoby, whose click opens Zasoby.
	/// </summary>
	public void SetZasobyCount(int value) {
		zasobyCount = value;
		labelZasoby.Text = zasobyCount.ToString();
		linkZasoby.Enabled = (zasobyCount != 0);
		labelZasoby.Enabled = (zasobyCount != 0);
	}
	public int GetStrediskaCount() {
		return strediskaCount;
	}
	/// <summary>
	/// This setter enables linkStrediska, whose click opens Strediska.
	/// </summary>
	public void SetStrediskaCount(int value) {
		strediskaCount = value;
		labelStrediska.Text = strediskaCount.ToString();
		linkStrediska.Enabled = (strediskaCount != 0);
		labelStrediska.Enabled = (strediskaCount != 0);
	}
	public int GetZakazkyCount() {
		return zakazkyCount;
	}
	/// <summary>
	/// This setter enables linkZakazky, whose click opens Zakazky.
	/// </summary>
	public void SetZakazkyCount(int value) {
		zakazkyCount = value;
		labelZakazky.Text = zakazkyCount.ToString();
		linkZakazky.Enabled = (zakazkyCount != 0);
		labelZakazky.Enabled = (zakazkyCount != 0);
	}
	public int GetCinnostiCount() {
		return cinnostiCount;
	}
	/// <summary>
	/// This setter enables linkCinnosti, whose click opens Cinnosti.
	/// </summary>
	public void SetCinnostiCount(int value) {
		cinnostiCount = value;
		labelCinnosti.Text = cinnostiCount.ToString();
		linkCinnosti.Enabled = (cinnostiCount != 0);
		labelCinnosti.Enabled = (cinnostiCount != 0);
	}
	public int GetKomentareCount() {
		return komentareCount;
	}
	/// <summary>
	/// This setter enables linkKomentare, whose click opens Komentare.
	/// </summary>
	public void SetKomentareCount(int value) {
		komentareCount = value;
		labelKomentare.Text = komentareCount.ToString();
		linkKomentare.Enabled = (komentareCount != 0);
		labelKomentare.Enabled = (komentareCount != 0);
	}

	/// <summary>
	/// No-op target that keeps linkHandler populated even when no caller has subscribed.
	/// </summary>
	private void OnNavigatedDefault(object sender, EventArgs args) {
	}

	private void linkDoklady_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args) {
		// The sender argument carries the boxed RecordCategory instead of the link label, and the
		// event args are null, so subscribers must read the category from sender.
		linkHandler(RecordCategory.Doklady, null);
	}
	private void linkStrediska_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args) {
		linkHandler(RecordCategory.Strediska, null);
	}
	private void linkPolozky_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args) {
		linkHandler(RecordCategory.PolozkyDokladu, null);
	}
	private void linkZakazky_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args) {
		linkHandler(RecordCategory.Zakazky, null);
	}
	private void linkUpominky_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args) {
		linkHandler(RecordCategory.Upominky, null);
	}
	private void linkCinnosti_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args) {
		linkHandler(RecordCategory.Cinnosti, null);
	}
	private void linkZasoby_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args) {
		linkHandler(RecordCategory.Zasoby, null);
	}
	private void linkKomentare_LinkClicked(object sender, LinkLabelLinkClickedEventArgs args) {
		linkHandler(RecordCategory.Komentare, null);
	}

	/// <summary>
	/// Disposes the components container, if one was assigned, before the base control releases its
	/// own resources.
	/// </summary>
	protected override void Dispose( bool disposing ) {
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
		this.labelDoklady = new System.Windows.Forms.Label();
		this.labelPolozky = new System.Windows.Forms.Label();
		this.labelUpominky = new System.Windows.Forms.Label();
		this.labelZasoby = new System.Windows.Forms.Label();
		this.linkDoklady = new System.Windows.Forms.LinkLabel();
		this.linkStrediska = new System.Windows.Forms.LinkLabel();
		this.linkPolozky = new System.Windows.Forms.LinkLabel();
		this.linkZakazky = new System.Windows.Forms.LinkLabel();
		this.linkUpominky = new System.Windows.Forms.LinkLabel();
		this.linkCinnosti = new System.Windows.Forms.LinkLabel();
		this.linkZasoby = new System.Windows.Forms.LinkLabel();
		this.linkKomentare = new System.Windows.Forms.LinkLabel();
		this.labelStrediska = new System.Windows.Forms.Label();
		this.labelZakazky = new System.Windows.Forms.Label();
		this.labelCinnosti = new System.Windows.Forms.Label();
		this.labelKomentare = new System.Windows.Forms.Label();
		this.bevelCheatSheet = new Bevel.BevelControl();
		this.SuspendLayout();
		// 
		// labelDoklady
		// 
		this.labelDoklady.Location = new System.Drawing.Point(131, 8);
		this.labelDoklady.Name = "labelDKKoncepty";
		this.labelDoklady.Size = new System.Drawing.Size(57, 15);
		this.labelDoklady.TabIndex = 12;
		this.labelDoklady.Text = "0";
		this.labelDoklady.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// labelPolozky
		// 
		this.labelPolozky.Location = new System.Drawing.Point(455, 8);
		this.labelPolozky.Name = "labelDKVydane";
		this.labelPolozky.Size = new System.Drawing.Size(57, 15);
		this.labelPolozky.TabIndex = 14;
		this.labelPolozky.Text = "0";
		this.labelPolozky.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// labelUpominky
		// 
		this.labelUpominky.Location = new System.Drawing.Point(804, 8);
		this.labelUpominky.Name = "labelDKSchvalene";
		this.labelUpominky.Size = new System.Drawing.Size(57, 15);
		this.labelUpominky.TabIndex = 16;
		this.labelUpominky.Text = "0";
		this.labelUpominky.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// labelZasoby
		// 
		this.labelZasoby.Location = new System.Drawing.Point(1083, 8);
		this.labelZasoby.Name = "labelDKZrusene";
		this.labelZasoby.Size = new System.Drawing.Size(57, 15);
		this.labelZasoby.TabIndex = 18;
		this.labelZasoby.Text = "0";
		this.labelZasoby.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
		// labelStrediska
		// 
		this.labelStrediska.Location = new System.Drawing.Point(131, 31);
		this.labelStrediska.Name = "label1";
		this.labelStrediska.Size = new System.Drawing.Size(57, 15);
		this.labelStrediska.TabIndex = 20;
		this.labelStrediska.Text = "0";
		this.labelStrediska.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// labelZakazky
		// 
		this.labelZakazky.Location = new System.Drawing.Point(455, 31);
		this.labelZakazky.Name = "label2";
		this.labelZakazky.Size = new System.Drawing.Size(57, 15);
		this.labelZakazky.TabIndex = 22;
		this.labelZakazky.Text = "0";
		this.labelZakazky.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// labelCinnosti
		// 
		this.labelCinnosti.Location = new System.Drawing.Point(804, 31);
		this.labelCinnosti.Name = "label3";
		this.labelCinnosti.Size = new System.Drawing.Size(57, 15);
		this.labelCinnosti.TabIndex = 24;
		this.labelCinnosti.Text = "0";
		this.labelCinnosti.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// labelKomentare
		// 
		this.labelKomentare.Location = new System.Drawing.Point(1083, 31);
		this.labelKomentare.Name = "label4";
		this.labelKomentare.Size = new System.Drawing.Size(57, 15);
		this.labelKomentare.TabIndex = 26;
		this.labelKomentare.Text = "0";
		this.labelKomentare.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// linkDoklady
		// 
		this.linkDoklady.AutoSize = true;
		this.linkDoklady.Location = new System.Drawing.Point(6, 8);
		this.linkDoklady.Name = "linkKoncepty";
		this.linkDoklady.Size = new System.Drawing.Size(127, 15);
		this.linkDoklady.TabIndex = 27;
		this.linkDoklady.TabStop = true;
		this.linkDoklady.Text = "Neuložené doklady:";
		this.linkDoklady.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDoklady_LinkClicked);
		// 
		// linkStrediska
		// 
		this.linkStrediska.AutoSize = true;
		this.linkStrediska.Location = new System.Drawing.Point(6, 31);
		this.linkStrediska.Name = "linkVydane";
		this.linkStrediska.Size = new System.Drawing.Size(130, 15);
		this.linkStrediska.TabIndex = 28;
		this.linkStrediska.TabStop = true;
		this.linkStrediska.Text = "Kusovníky upomienky:";
		this.linkStrediska.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkStrediska_LinkClicked);
		// 
		// linkPolozky
		// 
		this.linkPolozky.AutoSize = true;
		this.linkPolozky.Location = new System.Drawing.Point(283, 8);
		this.linkPolozky.Name = "linkSchvalene";
		this.linkPolozky.Size = new System.Drawing.Size(174, 15);
		this.linkPolozky.TabIndex = 29;
		this.linkPolozky.TabStop = true;
		this.linkPolozky.Text = "Články nevyhovujúce filtrom:";
		this.linkPolozky.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPolozky_LinkClicked);
		// 
		// linkZakazky
		// 
		this.linkZakazky.AutoSize = true;
		this.linkZakazky.Location = new System.Drawing.Point(283, 31);
		this.linkZakazky.Name = "linkZrusene";
		this.linkZakazky.Size = new System.Drawing.Size(124, 15);
		this.linkZakazky.TabIndex = 30;
		this.linkZakazky.TabStop = true;
		this.linkZakazky.Text = "Zrušené doklady:";
		this.linkZakazky.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkZakazky_LinkClicked);
		// 
		// linkUpominky
		// 
		this.linkUpominky.AutoSize = true;
		this.linkUpominky.Location = new System.Drawing.Point(610, 8);
		this.linkUpominky.Name = "linkZakazky";
		this.linkUpominky.Size = new System.Drawing.Size(192, 15);
		this.linkUpominky.TabIndex = 31;
		this.linkUpominky.TabStop = true;
		this.linkUpominky.Text = "Vybrané doklady - Upomienky:";
		this.linkUpominky.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUpominky_LinkClicked);
		// 
		// linkCinnosti
		// 
		this.linkCinnosti.AutoSize = true;
		this.linkCinnosti.Location = new System.Drawing.Point(610, 31);
		this.linkCinnosti.Name = "linkPoDatSpl";
		this.linkCinnosti.Size = new System.Drawing.Size(126, 15);
		this.linkCinnosti.TabIndex = 32;
		this.linkCinnosti.TabStop = true;
		this.linkCinnosti.Text = "Neuzavreté zákazky:";
		this.linkCinnosti.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCinnosti_LinkClicked);
		// 
		// linkZasoby
		// 
		this.linkZasoby.AutoSize = true;
		this.linkZasoby.Location = new System.Drawing.Point(948, 8);
		this.linkZasoby.Name = "linkPoNedatSpl";
		this.linkZasoby.Size = new System.Drawing.Size(134, 15);
		this.linkZasoby.TabIndex = 33;
		this.linkZasoby.TabStop = true;
		this.linkZasoby.Text = "Otvorené komentáre:";
		this.linkZasoby.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkZasoby_LinkClicked);
		// 
		// linkKomentare
		// 
		this.linkKomentare.AutoSize = true;
		this.linkKomentare.Location = new System.Drawing.Point(948, 31);
		this.linkKomentare.Name = "linkPoDobre";
		this.linkKomentare.Size = new System.Drawing.Size(142, 15);
		this.linkKomentare.TabIndex = 34;
		this.linkKomentare.TabStop = true;
		this.linkKomentare.Text = "Neobchodované články:";
		this.linkKomentare.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkKomentare_LinkClicked);
		// 
		// DocumentSummaryControl
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		this.Controls.Add(this.linkKomentare);
		this.Controls.Add(this.linkZasoby);
		this.Controls.Add(this.linkCinnosti);
		this.Controls.Add(this.linkUpominky);
		this.Controls.Add(this.linkZakazky);
		this.Controls.Add(this.linkPolozky);
		this.Controls.Add(this.linkStrediska);
		this.Controls.Add(this.linkDoklady);
		this.Controls.Add(this.labelKomentare);
		this.Controls.Add(this.labelCinnosti);
		this.Controls.Add(this.labelZakazky);
		this.Controls.Add(this.labelStrediska);
		this.Controls.Add(this.labelZasoby);
		this.Controls.Add(this.labelUpominky);
		this.Controls.Add(this.labelPolozky);
		this.Controls.Add(this.labelDoklady);
		this.Controls.Add(this.bevelCheatSheet);
		this.Font = new System.Drawing.Font("Segoe UI", 9F);
		this.Name = "LcsCheatSheet";
		this.Size = new System.Drawing.Size(1241, 93);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion
}
