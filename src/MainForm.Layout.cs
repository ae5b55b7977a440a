/*
 * Builds the whole control tree of MainForm in one pass. A ToolStrip of summary labels sits at the
 * top, above a tab control with ten pages. Each page is assembled from title bars, initially
 * hidden ToolStrips, grids and custom summary or detail panels. Every control is created first,
 * layout is suspended on each container, then properties, child lists and handlers are set, and
 * layout is resumed and performed at the end. Docked positions come from the order of the
 * Controls.Add calls, because WinForms docks the last-added child first; the stored Location and
 * Size values match the layout that order produces.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

internal sealed partial class MainForm : Form
{
	/// <summary>
	/// Creates and wires every control of the form. It uses the instance fields directly, so it
	/// must run before any code that reads them, such as the handlers attached below. A second call
	/// would replace every field with new controls and add the new set to the form again.
	/// </summary>
	private void BuildLayout()
	{
		// Holds non-visual components created with this container, here the ImageList, so that
		// disposing the container disposes them too.
		components = new System.ComponentModel.Container();
		// Reads the resources compiled for the MainForm type. Every image, the ImageList stream,
		// the form icon and each grid's AlwaysVisibleColNames list come through this one manager.
		// A key that is not found gives null from GetObject, and the casts below then pass null on
		// rather than throwing.
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
		// Passing the container makes the ImageList add itself to components, which ties its
		// lifetime to the form's component container.
		iconList = new System.Windows.Forms.ImageList(components);
		summaryToolStrip = new System.Windows.Forms.ToolStrip();
		summaryLabelOne = new System.Windows.Forms.ToolStripLabel();
		summaryLabelTwo = new System.Windows.Forms.ToolStripLabel();
		statusLabel2 = new System.Windows.Forms.ToolStripLabel();
		summaryLabelFour = new System.Windows.Forms.ToolStripLabel();
		summaryLabelFive = new System.Windows.Forms.ToolStripLabel();
		summaryLabelSix = new System.Windows.Forms.ToolStripLabel();
		summaryLabelSeven = new System.Windows.Forms.ToolStripLabel();
		// The custom controls (SuppressibleTabControl, TitleBar, FilterHeader, SummaryBar,
		// LookupPanel, InfoPanel, ToggleLink, DocumentSummaryControl, AccountSummaryView) are
		// built with parameterless constructors and then set through methods rather than
		// properties, such as Title, SetActive and NameValue.
		mainModel = new SuppressibleTabControl();
		fourthTab = new System.Windows.Forms.TabPage();
		fifthPanel = new System.Windows.Forms.Panel();
		fifthState = new DocumentSummaryControl();
		fifthFilter = new TitleBar();
		fourthPanel = new System.Windows.Forms.Panel();
		fourthOptionTwo = new SummaryBar();
		fourthOptionOne = new SummaryBar();
		fourthFilterBox = new TitleBar();
		fourthToolPanel = new System.Windows.Forms.Panel();
		fourthState = new AccountSummaryView();
		fourthSearchBox = new TitleBar();
		mainTab = new System.Windows.Forms.TabPage();
		mainPanel = new System.Windows.Forms.Panel();
		// Ten lcdgv.LCGrid instances are created in this method. Each one is configured further
		// down with the same flag set, and they differ only in parent, size, tab index, name and
		// the resource key of their always-visible column list.
		documentsGrid = new lcdgv.LCGrid();
		topPanel = new System.Windows.Forms.Panel();
		firstToolStrip = new System.Windows.Forms.ToolStrip();
		firstToolLabel = new System.Windows.Forms.ToolStripLabel();
		documentFilterCombo = new System.Windows.Forms.ToolStripComboBox();
		firstToolButton = new System.Windows.Forms.ToolStripButton();
		secondToolButton = new System.Windows.Forms.ToolStripButton();
		thirdToolButton = new System.Windows.Forms.ToolStripButton();
		autoRefreshButton = new System.Windows.Forms.ToolStripButton();
		toolButtonThree = new System.Windows.Forms.ToolStripButton();
		toolButtonFive = new System.Windows.Forms.ToolStripButton();
		firstToolFilter = new TitleBar();
		leftPanel = new System.Windows.Forms.Panel();
		issuedOrdersSummary = new FilterHeader();
		receivedOrdersSummary = new FilterHeader();
		receivedDeliveryNotesSummary = new FilterHeader();
		issuedDeliveryNotesSummary = new FilterHeader();
		salesReceiptsSummary = new FilterHeader();
		otherPayablesSummary = new FilterHeader();
		otherReceivablesSummary = new FilterHeader();
		receivedInvoicesSummary = new FilterHeader();
		issuedInvoicesSummary = new FilterHeader();
		pathLabel = new System.Windows.Forms.Label();
		sizeLabel = new System.Windows.Forms.Label();
		titleLabel = new System.Windows.Forms.Label();
		subtitleLabel = new System.Windows.Forms.Label();
		statusLabel = new System.Windows.Forms.Label();
		countLabel = new System.Windows.Forms.Label();
		dateLabel = new System.Windows.Forms.Label();
		topFilterLabelBox = new TitleBar();
		secondTab = new System.Windows.Forms.TabPage();
		itemsGrid = new lcdgv.LCGrid();
		secondPanel = new System.Windows.Forms.Panel();
		secondToolStrip = new System.Windows.Forms.ToolStrip();
		secondToolLabel = new System.Windows.Forms.ToolStripLabel();
		moduleFilterCombo = new System.Windows.Forms.ToolStripComboBox();
		secondToolButton2 = new System.Windows.Forms.ToolStripButton();
		toolButtonSix = new System.Windows.Forms.ToolStripButton();
		secondToolFilter = new TitleBar();
		thirdTab = new System.Windows.Forms.TabPage();
		thirdPanel = new System.Windows.Forms.Panel();
		resourcesGrid = new lcdgv.LCGrid();
		thirdSplitter = new System.Windows.Forms.Splitter();
		thirdLeftPanel = new System.Windows.Forms.Panel();
		issuedResourcesGrid = new lcdgv.LCGrid();
		thirdRightPanel = new System.Windows.Forms.Panel();
		thirdToolStrip = new System.Windows.Forms.ToolStrip();
		thirdToolLabel = new System.Windows.Forms.ToolStripLabel();
		thirdToolCombo = new System.Windows.Forms.ToolStripComboBox();
		thirdToolButtonOne = new System.Windows.Forms.ToolStripButton();
		thirdToolButtonTwo = new System.Windows.Forms.ToolStripButton();
		thirdToolSplitButton = new System.Windows.Forms.ToolStripSplitButton();
		thirdMenuItemOne = new System.Windows.Forms.ToolStripMenuItem();
		thirdMenuItemTwo = new System.Windows.Forms.ToolStripMenuItem();
		thirdMenuItemThree = new System.Windows.Forms.ToolStripMenuItem();
		thirdToolButtonThree = new System.Windows.Forms.ToolStripButton();
		toolButtonOne = new System.Windows.Forms.ToolStripButton();
		toolButtonTwo = new System.Windows.Forms.ToolStripButton();
		toolButtonFour = new System.Windows.Forms.ToolStripButton();
		exportSplitButton = new System.Windows.Forms.ToolStripSplitButton();
		exportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		secondToolFilterTwo = new TitleBar();
		fifthTab = new System.Windows.Forms.TabPage();
		costCentresGrid = new lcdgv.LCGrid();
		sixthPanel = new System.Windows.Forms.Panel();
		fourthToolStrip = new System.Windows.Forms.ToolStrip();
		fourthToolButton = new System.Windows.Forms.ToolStripButton();
		toolButtonSeven = new System.Windows.Forms.ToolStripButton();
		sixthFilter = new TitleBar();
		sixthTab = new System.Windows.Forms.TabPage();
		projectsGrid = new lcdgv.LCGrid();
		seventhPanel = new System.Windows.Forms.Panel();
		fifthToolStrip = new System.Windows.Forms.ToolStrip();
		fifthToolButton = new System.Windows.Forms.ToolStripButton();
		toolButtonEight = new System.Windows.Forms.ToolStripButton();
		seventhFilter = new TitleBar();
		seventhTab = new System.Windows.Forms.TabPage();
		activitiesGrid = new lcdgv.LCGrid();
		eighthPanel = new System.Windows.Forms.Panel();
		sixthToolStrip = new System.Windows.Forms.ToolStrip();
		sixthToolButton = new System.Windows.Forms.ToolStripButton();
		toolButtonNine = new System.Windows.Forms.ToolStripButton();
		eighthFilter = new TitleBar();
		eighthTab = new System.Windows.Forms.TabPage();
		commentsGrid = new lcdgv.LCGrid();
		tenthPanel = new System.Windows.Forms.Panel();
		searchTextBox = new System.Windows.Forms.TextBox();
		tenthFilter = new TitleBar();
		ninthPanel = new System.Windows.Forms.Panel();
		seventhToolStrip = new System.Windows.Forms.ToolStrip();
		seventhToolButton = new System.Windows.Forms.ToolStripButton();
		toolButtonTen = new System.Windows.Forms.ToolStripButton();
		ninthFilter = new TitleBar();
		aboutTab = new System.Windows.Forms.TabPage();
		sidePanel = new System.Windows.Forms.Panel();
		sideState = new InfoPanel();
		sideOptionOne = new LookupPanel();
		sideOptionTwo = new LookupPanel();
		sideOptionThree = new LookupPanel();
		sideFilter = new TitleBar();
		aboutPanel = new System.Windows.Forms.Panel();
		sideLabelOne = new System.Windows.Forms.Label();
		sideLabelTwo = new System.Windows.Forms.Label();
		sideMenu = new ToggleLink();
		homeLink = new System.Windows.Forms.LinkLabel();
		aboutLabelOne = new System.Windows.Forms.Label();
		aboutLabelTwo = new System.Windows.Forms.Label();
		helpLink = new System.Windows.Forms.LinkLabel();
		aboutLabelThree = new System.Windows.Forms.Label();
		aboutLabelFour = new System.Windows.Forms.Label();
		aboutLabelFive = new System.Windows.Forms.Label();
		aboutLabelSix = new System.Windows.Forms.Label();
		aboutLabelSeven = new System.Windows.Forms.Label();
		aboutLabelEight = new System.Windows.Forms.Label();
		aboutLabelNine = new System.Windows.Forms.Label();
		aboutLabelTen = new System.Windows.Forms.Label();
		aboutLabelEleven = new System.Windows.Forms.Label();
		aboutLabelTwelve = new System.Windows.Forms.Label();
		aboutLabelThirteen = new System.Windows.Forms.Label();
		aboutLabelFourteen = new System.Windows.Forms.Label();
		aboutLabelFifteen = new System.Windows.Forms.Label();
		aboutLabelSixteen = new System.Windows.Forms.Label();
		aboutLabelSeventeen = new System.Windows.Forms.Label();
		aboutLabelEighteen = new System.Windows.Forms.Label();
		aboutLabelNineteen = new System.Windows.Forms.Label();
		aboutLabelTwenty = new System.Windows.Forms.Label();
		aboutLabelTwentyOne = new System.Windows.Forms.Label();
		aboutFilter = new TitleBar();
		sideTab = new System.Windows.Forms.TabPage();
		sideDetailsPanel = new System.Windows.Forms.Panel();
		priceListItemsGrid = new lcdgv.LCGrid();
		sideSplitter = new System.Windows.Forms.Splitter();
		sideResultsPanel = new System.Windows.Forms.Panel();
		priceListGrid = new lcdgv.LCGrid();
		sidePanelInner = new System.Windows.Forms.Panel();
		sideToolStrip = new System.Windows.Forms.ToolStrip();
		sideToolLabel = new System.Windows.Forms.ToolStripLabel();
		sideToolLabelTwo = new System.Windows.Forms.ToolStripLabel();
		sideToolButtonTwo = new System.Windows.Forms.ToolStripButton();
		sideToggleButton = new System.Windows.Forms.ToolStripButton();
		sideToolButton = new System.Windows.Forms.ToolStripButton();
		sideFilterTwo = new TitleBar();
		// Layout is suspended on every container before children are added or docked. Without
		// this, each Controls.Add, Dock or Size assignment would lay the container out again. The
		// matching ResumeLayout calls at the end must pair one-to-one with these calls, because
		// the framework counts suspensions.
		summaryToolStrip.SuspendLayout();
		mainModel.SuspendLayout();
		fourthTab.SuspendLayout();
		fifthPanel.SuspendLayout();
		fourthPanel.SuspendLayout();
		fourthToolPanel.SuspendLayout();
		mainTab.SuspendLayout();
		mainPanel.SuspendLayout();
		topPanel.SuspendLayout();
		firstToolStrip.SuspendLayout();
		leftPanel.SuspendLayout();
		secondTab.SuspendLayout();
		secondPanel.SuspendLayout();
		secondToolStrip.SuspendLayout();
		thirdTab.SuspendLayout();
		thirdPanel.SuspendLayout();
		thirdLeftPanel.SuspendLayout();
		thirdRightPanel.SuspendLayout();
		thirdToolStrip.SuspendLayout();
		fifthTab.SuspendLayout();
		sixthPanel.SuspendLayout();
		fourthToolStrip.SuspendLayout();
		sixthTab.SuspendLayout();
		seventhPanel.SuspendLayout();
		fifthToolStrip.SuspendLayout();
		seventhTab.SuspendLayout();
		eighthPanel.SuspendLayout();
		sixthToolStrip.SuspendLayout();
		eighthTab.SuspendLayout();
		tenthPanel.SuspendLayout();
		ninthPanel.SuspendLayout();
		seventhToolStrip.SuspendLayout();
		aboutTab.SuspendLayout();
		sidePanel.SuspendLayout();
		aboutPanel.SuspendLayout();
		sideTab.SuspendLayout();
		sideDetailsPanel.SuspendLayout();
		sideResultsPanel.SuspendLayout();
		sidePanelInner.SuspendLayout();
		sideToolStrip.SuspendLayout();
		// The form's own suspension comes last. Its ResumeLayout comes last as well, so the form
		// lays out only after all nested containers are resumed.
		SuspendLayout();
		//
		// iconList
		//
		iconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.to(-954648187))));
		// Pixels of this colour in the image strip are drawn transparent. Fuchsia and the Magenta
		// used by the toolbar buttons below are the same RGB value, 255, 0, 255.
		iconList.TransparentColor = System.Drawing.Color.Fuchsia;
		// SetKeyName attaches a string key to an image that already exists in the stream loaded
		// above. Keys are set for indexes 0 through 9, so the stream must hold at least ten
		// images; an index past the end makes the call throw.
		iconList.Images.SetKeyName(0, StringTable.to(-954648159));
		iconList.Images.SetKeyName(1, StringTable.to(-954648131));
		iconList.Images.SetKeyName(2, StringTable.to(-954648114));
		iconList.Images.SetKeyName(3, StringTable.to(-954648101));
		iconList.Images.SetKeyName(4, StringTable.to(-954648108));
		iconList.Images.SetKeyName(5, StringTable.to(-954648095));
		iconList.Images.SetKeyName(6, StringTable.to(-954648078));
		iconList.Images.SetKeyName(7, StringTable.to(-954648561));
		iconList.Images.SetKeyName(8, StringTable.to(-954648552));
		iconList.Images.SetKeyName(9, StringTable.to(-954648555));
		//
		// summaryToolStrip
		//
		summaryToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		summaryLabelOne
,		summaryLabelTwo
,		statusLabel2
,		summaryLabelFour
,		summaryLabelFive
,		summaryLabelSix
,		summaryLabelSeven});
		// A ToolStrip docks to the top by default. It is added to the form after the tab control,
		// so it is docked first and takes the top 25 pixels, and the tab control fills what is
		// left.
		summaryToolStrip.Location = new System.Drawing.Point(0, 0);
		// Name and Text values throughout this method are the results of StringTable.to calls.
		// Calls that pass the same argument are used again wherever two controls are meant to show
		// the same text.
		summaryToolStrip.Name = StringTable.to(-954644162);
		summaryToolStrip.Size = new System.Drawing.Size(1393, 25);
		summaryToolStrip.TabIndex = 1;
		// Every ToolStrip in this method gets its Text from this same argument.
		summaryToolStrip.Text = StringTable.to(-954644149);
		//
		// summaryLabelOne
		//
		summaryLabelOne.BackColor = System.Drawing.SystemColors.Control;
		// Every Font in this method, including the form's own Font, uses the family from this same
		// StringTable.to argument at 9 points. Only the style varies, between bold and regular.
		summaryLabelOne.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		// The seven summary labels alternate colours: SteelBlue first, DimGray for most labels,
		// and Tomato for the two narrow labels.
		summaryLabelOne.ForeColor = System.Drawing.Color.SteelBlue;
		summaryLabelOne.Name = StringTable.to(-954648517);
		summaryLabelOne.Size = new System.Drawing.Size(37, 22);
		summaryLabelOne.Text = StringTable.to(-954648500);
		//
		// summaryLabelTwo
		//
		summaryLabelTwo.BackColor = System.Drawing.SystemColors.Control;
		summaryLabelTwo.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		summaryLabelTwo.ForeColor = System.Drawing.Color.DimGray;
		summaryLabelTwo.Name = StringTable.to(-954648487);
		summaryLabelTwo.Size = new System.Drawing.Size(41, 22);
		summaryLabelTwo.Text = StringTable.to(-954648473);
		//
		// statusLabel2
		//
		statusLabel2.BackColor = System.Drawing.SystemColors.Control;
		statusLabel2.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		statusLabel2.ForeColor = System.Drawing.Color.Tomato;
		statusLabel2.Name = StringTable.to(-954648464);
		statusLabel2.Size = new System.Drawing.Size(16, 22);
		// This label and summaryLabelFive share the same Text argument and the same 16-pixel
		// width. They stand as two matching small markers between the wider DimGray labels.
		statusLabel2.Text = StringTable.to(-954648421);
		//
		// summaryLabelFour
		//
		summaryLabelFour.BackColor = System.Drawing.SystemColors.Control;
		summaryLabelFour.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		summaryLabelFour.ForeColor = System.Drawing.Color.DimGray;
		summaryLabelFour.Name = StringTable.to(-954648431);
		// The widths of the ToolStrip labels (37, 41, 16, 109, 16, 247 and 83) are the values
		// stored for design. A ToolStripLabel sizes itself from its text by default, so the widths
		// at run time follow the actual strings.
		summaryLabelFour.Size = new System.Drawing.Size(109, 22);
		summaryLabelFour.Text = StringTable.to(-954648388);
		//
		// summaryLabelFive
		//
		summaryLabelFive.BackColor = System.Drawing.SystemColors.Control;
		summaryLabelFive.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		summaryLabelFive.ForeColor = System.Drawing.Color.Tomato;
		summaryLabelFive.Name = StringTable.to(-954648380);
		summaryLabelFive.Size = new System.Drawing.Size(16, 22);
		summaryLabelFive.Text = StringTable.to(-954648421);
		//
		// summaryLabelSix
		//
		summaryLabelSix.BackColor = System.Drawing.SystemColors.Control;
		summaryLabelSix.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		summaryLabelSix.ForeColor = System.Drawing.Color.DimGray;
		summaryLabelSix.Name = StringTable.to(-954648340);
		summaryLabelSix.Size = new System.Drawing.Size(247, 22);
		summaryLabelSix.Text = StringTable.to(-954647797);
		//
		// summaryLabelSeven
		//
		summaryLabelSeven.BackColor = System.Drawing.SystemColors.Control;
		summaryLabelSeven.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		summaryLabelSeven.ForeColor = System.Drawing.Color.DimGray;
		// IsLink makes this ToolStripLabel draw as a hyperlink in LinkColor, so it behaves as the
		// clickable item of the summary strip.
		summaryLabelSeven.IsLink = true;
		summaryLabelSeven.LinkColor = System.Drawing.Color.LightSlateGray;
		summaryLabelSeven.Name = StringTable.to(-954647702);
		summaryLabelSeven.Size = new System.Drawing.Size(83, 22);
		summaryLabelSeven.Text = StringTable.to(-954647682);
		// Clicking the link label runs OnSyncClick. homeLink on the about page runs
		// OnSyncLinkClicked, which is a separate handler with a different signature.
		summaryLabelSeven.Click += new System.EventHandler(OnSyncClick);
		//
		// mainModel
		//
		mainModel.Controls.Add(fourthTab);
		// Tab pages appear in the order they are added, so fourthTab, added just before this line,
		// is the leftmost page and mainTab is second. A page's own TabIndex does not change that
		// order.
		mainModel.Controls.Add(mainTab);
		mainModel.Controls.Add(secondTab);
		mainModel.Controls.Add(thirdTab);
		mainModel.Controls.Add(fifthTab);
		mainModel.Controls.Add(sixthTab);
		mainModel.Controls.Add(seventhTab);
		mainModel.Controls.Add(eighthTab);
		mainModel.Controls.Add(aboutTab);
		mainModel.Controls.Add(sideTab);
		// With Dock Fill, the Location and Size below are recomputed by the form's layout. They
		// already equal the result: 25 pixels down and 864 minus 25, which is 839, pixels tall.
		mainModel.Dock = DockStyle.Fill;
		mainModel.Location = new System.Drawing.Point(0, 25);
		mainModel.Name = StringTable.to(-954647649);
		// SetSelectedIndex and AllowSelection are methods and properties of
		// SuppressibleTabControl. They are set before the page sizes, and they are called here
		// with index 0 and false.
		mainModel.SetSelectedIndex(0);
		mainModel.AllowSelection = false;
		mainModel.Size = new System.Drawing.Size(1393, 839);
		mainModel.TabIndex = 0;
		// TabStop false keeps keyboard Tab navigation from stopping on the tab headers themselves;
		// focus moves among the page contents instead.
		mainModel.TabStop = false;
		//
		// fourthTab
		//
		fourthTab.AutoScroll = true;
		// All four children dock Top, so they stack in reverse order of adding. fourthToolPanel,
		// added last, goes first at y 3 with height 228. fourthPanel follows at 231 (3 + 228) with
		// height 93, fifthFilter at 324 with height 24, and fifthPanel at 348 with height 60.
		// These values match their stored Locations.
		fourthTab.Controls.Add(fifthPanel);
		fourthTab.Controls.Add(fifthFilter);
		fourthTab.Controls.Add(fourthPanel);
		fourthTab.Controls.Add(fourthToolPanel);
		// Each page occupies 1385 by 811 pixels at (4, 24) inside the 1393 by 839 tab control.
		// That leaves 4 pixels on each side, 24 pixels at the top for the headers and 4 pixels at
		// the bottom.
		fourthTab.Location = new System.Drawing.Point(4, 24);
		fourthTab.Name = StringTable.to(-954647639);
		// A Padding of 3 insets docked children, so their widths come to 1385 minus 6, which is
		// 1379, and the bottom edge they can reach is 811 minus 3, which is 808.
		fourthTab.Padding = new System.Windows.Forms.Padding(3);
		fourthTab.Size = new System.Drawing.Size(1385, 811);
		// TabIndex 3 sets only keyboard focus order among sibling controls; this page is still
		// shown first because it was added first.
		fourthTab.TabIndex = 3;
		fourthTab.Text = StringTable.to(-954647624);
		fourthTab.UseVisualStyleBackColor = true;
		//
		// fifthPanel
		//
		fifthPanel.Controls.Add(fifthState);
		fifthPanel.Dock = DockStyle.Top;
		fifthPanel.Location = new System.Drawing.Point(3, 348);
		fifthPanel.Name = StringTable.to(-954647627);
		fifthPanel.Size = new System.Drawing.Size(1379, 60);
		fifthPanel.TabIndex = 4;
		//
		// fifthState
		//
		fifthState.BackColor = System.Drawing.Color.White;
		fifthState.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		// fifthState is not docked. It keeps a fixed 1241 by 57 size at (2, 2) inside its 60-pixel
		// panel, so it does not widen when the form grows.
		fifthState.Location = new System.Drawing.Point(2, 2);
		fifthState.Name = StringTable.to(-954647585);
		// The eight counters all start at zero, so the control shows a neutral state until later
		// code supplies real counts.
		fifthState.SetCinnostiCount(0);
		fifthState.SetDokladyCount(0);
		fifthState.SetKomentareCount(0);
		fifthState.SetPolozkyDokladuCount(0);
		fifthState.SetStrediskaCount(0);
		fifthState.SetUpominkyCount(0);
		fifthState.SetZakazkyCount(0);
		fifthState.SetZasobyCount(0);
		fifthState.Size = new System.Drawing.Size(1241, 57);
		fifthState.TabIndex = 0;
		//
		// fifthFilter
		//
		fifthFilter.BackColor = System.Drawing.Color.WhiteSmoke;
		// Several TitleBars and buttons share this Title or Text argument. Only topFilterLabelBox,
		// tenthFilter, sideFilter and aboutFilter use their own arguments.
		fifthFilter.Title(StringTable.to(-954642305));
		fifthFilter.LineColor(System.Drawing.Color.LightSlateGray);
		fifthFilter.Dock = DockStyle.Top;
		fifthFilter.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		fifthFilter.Location = new System.Drawing.Point(3, 324);
		fifthFilter.Name = StringTable.to(-954647570);
		fifthFilter.Size = new System.Drawing.Size(1379, 24);
		fifthFilter.TabIndex = 3;
		fifthFilter.TabStop = false;
		//
		// fourthPanel
		//
		fourthPanel.Controls.Add(fourthOptionTwo);
		fourthPanel.Controls.Add(fourthOptionOne);
		fourthPanel.Controls.Add(fourthFilterBox);
		// Inside fourthPanel, fourthFilterBox is the only docked child. It takes y 0 to 24, and
		// the two SummaryBars are placed by hand below it.
		fourthPanel.Dock = DockStyle.Top;
		fourthPanel.Location = new System.Drawing.Point(3, 231);
		fourthPanel.Name = StringTable.to(-954647565);
		fourthPanel.Size = new System.Drawing.Size(1379, 93);
		fourthPanel.TabIndex = 1;
		//
		// fourthOptionTwo
		//
		fourthOptionTwo.BackColor = System.Drawing.Color.White;
		fourthOptionTwo.Title(StringTable.to(-954648060));
		fourthOptionTwo.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		// The bars sit at y 27 and y 60 with height 31. 27 + 31 is 58 and 60 + 31 is 91, so both
		// fit in the 93-pixel panel with a 2-pixel gap between them. Each is a fixed 1188 pixels
		// wide.
		fourthOptionTwo.Location = new System.Drawing.Point(2, 60);
		fourthOptionTwo.AccentColor(System.Drawing.Color.SteelBlue);
		// The currency code starts as null, not as an empty string. Code that formats the totals
		// has to allow for that until a value is set.
		fourthOptionTwo.CurrencyCode(null);
		fourthOptionTwo.Name = StringTable.to(-954648019);
		// The decimal(int[]) constructor takes the low, middle and high 32 bits of the 96-bit
		// integer plus a flags word that holds scale and sign. Four zeros give the value 0 with
		// scale 0, so total, balance and overdue all start at zero.
		fourthOptionTwo.Total(new decimal(new int[] { 0, 0, 0, 0 }));
		fourthOptionTwo.Balance(new decimal(new int[] { 0, 0, 0, 0 }));
		fourthOptionTwo.Overdue(new decimal(new int[] { 0, 0, 0, 0 }));
		fourthOptionTwo.ItemCount(0);
		fourthOptionTwo.Size = new System.Drawing.Size(1188, 31);
		fourthOptionTwo.TabIndex = 3;
		//
		// fourthOptionOne
		//
		fourthOptionOne.BackColor = System.Drawing.Color.White;
		fourthOptionOne.Title(StringTable.to(-954648003));
		fourthOptionOne.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		fourthOptionOne.Location = new System.Drawing.Point(2, 27);
		fourthOptionOne.AccentColor(System.Drawing.Color.SeaGreen);
		fourthOptionOne.CurrencyCode(null);
		fourthOptionOne.Name = StringTable.to(-954647975);
		fourthOptionOne.Total(new decimal(new int[] { 0, 0, 0, 0 }));
		fourthOptionOne.Balance(new decimal(new int[] { 0, 0, 0, 0 }));
		fourthOptionOne.Overdue(new decimal(new int[] { 0, 0, 0, 0 }));
		// The item count starts at zero like the amounts. The bar above it is set the same way and
		// differs only in title, accent colour, vertical position and tab index.
		fourthOptionOne.ItemCount(0);
		fourthOptionOne.Size = new System.Drawing.Size(1188, 31);
		fourthOptionOne.TabIndex = 2;
		//
		// fourthFilterBox
		//
		fourthFilterBox.BackColor = System.Drawing.Color.WhiteSmoke;
		fourthFilterBox.Title(StringTable.to(-954642305));
		fourthFilterBox.LineColor(System.Drawing.Color.LightSlateGray);
		fourthFilterBox.Dock = DockStyle.Top;
		fourthFilterBox.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		fourthFilterBox.Location = new System.Drawing.Point(0, 0);
		fourthFilterBox.Name = StringTable.to(-954647956);
		fourthFilterBox.Size = new System.Drawing.Size(1379, 24);
		fourthFilterBox.TabIndex = 1;
		fourthFilterBox.TabStop = false;
		//
		// fourthToolPanel
		//
		fourthToolPanel.Controls.Add(fourthState);
		fourthToolPanel.Controls.Add(fourthSearchBox);
		// fourthToolPanel is added to the page last, so it docks first and takes the top 228
		// pixels of the page.
		fourthToolPanel.Dock = DockStyle.Top;
		fourthToolPanel.Location = new System.Drawing.Point(3, 3);
		fourthToolPanel.Name = StringTable.to(-954647952);
		fourthToolPanel.Size = new System.Drawing.Size(1379, 228);
		fourthToolPanel.TabIndex = 2;
		//
		// fourthState
		//
		fourthState.SetSecondary(true);
		// fourthState fills the panel, but fourthSearchBox is added after it and docks first at
		// the top. The fill therefore starts at y 24 with a height of 228 minus 24, which is 204,
		// as the stored values show.
		fourthState.Dock = DockStyle.Fill;
		fourthState.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		fourthState.Location = new System.Drawing.Point(0, 24);
		// The selected item text starts as an empty string, while the default item text on a later
		// line starts as null. The two setters receive different initial values.
		fourthState.SetSelectedItemText(string.Empty);
		fourthState.Name = StringTable.to(-954647931);
		fourthState.Size = new System.Drawing.Size(1379, 204);
		fourthState.SetDefaultItemText(null);
		fourthState.TabIndex = 3;
		// default(ReportData) is null if ReportData is a class, and a zero-filled value if it is a
		// struct.
		fourthState.SetMode(default(ReportData));
		fourthState.SetEnabled(false);
		fourthState.SetExtraChecked(false);
		// The control starts with its alternate mode on, but it is disabled and with the extra,
		// full and compact options unchecked.
		fourthState.CheckAltMode(true);
		fourthState.SetFullChecked(false);
		fourthState.SetCompactChecked(false);
		//
		// fourthSearchBox
		//
		fourthSearchBox.BackColor = System.Drawing.Color.WhiteSmoke;
		fourthSearchBox.Title(StringTable.to(-954642305));
		fourthSearchBox.LineColor(System.Drawing.Color.LightSlateGray);
		fourthSearchBox.Dock = DockStyle.Top;
		fourthSearchBox.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		fourthSearchBox.Location = new System.Drawing.Point(0, 0);
		fourthSearchBox.Name = StringTable.to(-954647913);
		fourthSearchBox.Size = new System.Drawing.Size(1379, 24);
		fourthSearchBox.TabIndex = 2;
		fourthSearchBox.TabStop = false;
		//
		// mainTab
		//
		mainTab.Controls.Add(mainPanel);
		// Docking runs in reverse order of adding. leftPanel goes first to the bottom, at 808
		// minus 242, which is 566. topPanel takes y 3 to 61. mainPanel, added first, fills the
		// rest: 566 minus 61 is 505 pixels, which matches its stored size.
		mainTab.Controls.Add(topPanel);
		mainTab.Controls.Add(leftPanel);
		mainTab.Location = new System.Drawing.Point(4, 24);
		mainTab.Name = StringTable.to(-954647877);
		mainTab.Padding = new System.Windows.Forms.Padding(3);
		mainTab.Size = new System.Drawing.Size(1385, 811);
		mainTab.TabIndex = 0;
		mainTab.Text = StringTable.to(-954638162);
		mainTab.UseVisualStyleBackColor = true;
		//
		// mainPanel
		//
		mainPanel.Controls.Add(documentsGrid);
		// mainPanel holds only the documents grid, which fills it. Resizing the form therefore
		// changes this grid's height while the header and bottom panels keep their heights.
		mainPanel.Dock = DockStyle.Fill;
		mainPanel.Location = new System.Drawing.Point(3, 61);
		mainPanel.Name = StringTable.to(-954647861);
		mainPanel.Size = new System.Drawing.Size(1379, 505);
		mainPanel.TabIndex = 2;
		//
		// documentsGrid
		//
		documentsGrid.AllowInsertKeyForSelectRows = false;
		// All ten grids in this method get this same block of flags: editing cells off, row
		// selection off except by row-header click, search, sorting and column choice on, and the
		// same three colours.
		documentsGrid.AllowRowHeaderClickForSelectRows = true;
		documentsGrid.AllowSearch = true;
		documentsGrid.AllowSelectColumns = true;
		documentsGrid.AllowSelectRows = false;
		documentsGrid.AllowSortColumns = true;
		documentsGrid.AllowSpaceBarKeyForSelectRows = false;
		documentsGrid.AllowUserEditCells = false;
		// Each grid's always-visible column names are stored in the resources as a serialised
		// List<string>. A missing key gives null. A resource of another type makes this cast throw
		// when the form is built.
		documentsGrid.AlwaysVisibleColNames = (System.Collections.Generic.List<string>)resources.GetObject(StringTable.to(-954647844));
		documentsGrid.CustomBackColorSelection = System.Drawing.SystemColors.AppWorkspace;
		documentsGrid.Dock = DockStyle.Fill;
		documentsGrid.FirstVisibleDisplayIndexForMoveCursor = 0;
		documentsGrid.FullRowGridColor = System.Drawing.Color.FromArgb(176, 196, 222);
		documentsGrid.FullText = false;
		documentsGrid.InterlockingSignal = null;
		documentsGrid.Location = new System.Drawing.Point(0, 0);
		documentsGrid.Name = StringTable.to(-954647818);
		// Every grid gets the same PrimaryGUIDKeyName argument, so all ten grids name their key
		// column the same way.
		documentsGrid.PrimaryGUIDKeyName = StringTable.to(-954638713);
		documentsGrid.SelectionGridColor = System.Drawing.Color.FromArgb(0, 32, 96);
		documentsGrid.Size = new System.Drawing.Size(1379, 505);
		documentsGrid.TabIndex = 0;
		documentsGrid.UseClasicDataGridViewMouseWheel = false;
		documentsGrid.UseMoveCursorRightAfterEnterKeyPress = false;
		documentsGrid.UseSimpleBackColor = false;
		documentsGrid.VisibleFullTextButton = true;
		documentsGrid.VisibleSearchColumnCaption = true;
		documentsGrid.ZebraGridColor = System.Drawing.Color.WhiteSmoke;
		//
		// topPanel
		//
		topPanel.Controls.Add(firstToolStrip);
		// Both children dock Top. firstToolFilter, added last, takes y 0 to 24, and firstToolStrip
		// docks below it at y 24.
		topPanel.Controls.Add(firstToolFilter);
		topPanel.Dock = DockStyle.Top;
		topPanel.Location = new System.Drawing.Point(3, 3);
		topPanel.Name = StringTable.to(-954647290);
		// The panel keeps its 58 pixels even while the hidden ToolStrip is left out of docking, so
		// 34 pixels under the title bar stay empty until the strip is shown.
		topPanel.Size = new System.Drawing.Size(1379, 58);
		topPanel.TabIndex = 1;
		//
		// firstToolStrip
		//
		firstToolStrip.GripStyle = ToolStripGripStyle.Hidden;
		// Items appear left to right in the order of this array. The filter combo comes second,
		// right after its caption label.
		firstToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		firstToolLabel
,		documentFilterCombo
,		firstToolButton
,		secondToolButton
,		thirdToolButton
,		autoRefreshButton
,		toolButtonThree
,		toolButtonFive});
		firstToolStrip.Location = new System.Drawing.Point(0, 24);
		firstToolStrip.Name = StringTable.to(-954647255);
		firstToolStrip.Size = new System.Drawing.Size(1377, 29);
		firstToolStrip.TabIndex = 2;
		firstToolStrip.Text = StringTable.to(-954644149);
		// This strip and the other seven page ToolStrips start hidden; only the summary strip at
		// the top of the form is visible from the start.
		firstToolStrip.Visible = false;
		//
		// firstToolLabel
		//
		firstToolLabel.Name = StringTable.to(-954647239);
		firstToolLabel.Size = new System.Drawing.Size(66, 26);
		// firstToolLabel and secondToolLabel use the same caption argument, and each stands just
		// before the filter combo on its own strip.
		firstToolLabel.Text = StringTable.to(-954647229);
		//
		// documentFilterCombo
		//
		documentFilterCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		// DropDownList limits the combo to its items, so the user cannot type free text. No items
		// are added in this method.
		documentFilterCombo.Name = StringTable.to(-954647216);
		documentFilterCombo.Size = new System.Drawing.Size(174, 29);
		// SelectedIndexChanged fires for code that sets SelectedIndex as well as for user picks,
		// so filling or preselecting this combo runs OnDocumentsFilterChanged.
		documentFilterCombo.SelectedIndexChanged += new System.EventHandler(OnDocumentsFilterChanged);
		//
		// firstToolButton
		//
		firstToolButton.AutoToolTip = false;
		// Toolbar images are looked up by resource key. A missing key gives a null Image, and the
		// button then shows only its text.
		firstToolButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954647181))));
		// Magenta pixels in the button image are drawn transparent. This matches the Fuchsia set
		// on the ImageList, since both names give the same colour.
		firstToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		firstToolButton.Name = StringTable.to(-954647147);
		firstToolButton.Size = new System.Drawing.Size(35, 26);
		firstToolButton.Text = StringTable.to(-954642305);
		firstToolButton.Click += new System.EventHandler(OnLeftPaneToggleClick);
		//
		// secondToolButton
		//
		secondToolButton.AutoToolTip = false;
		secondToolButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954647115))));
		secondToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		secondToolButton.Name = StringTable.to(-954647062);
		secondToolButton.Size = new System.Drawing.Size(120, 26);
		// secondToolButton and secondToolButton2 on the items page share this Text argument but
		// run different handlers: OnOpenDocumentsRowClick here and OnOpenItemDocumentClick there.
		secondToolButton.Text = StringTable.to(-954647055);
		secondToolButton.Click += new System.EventHandler(OnOpenDocumentsRowClick);
		//
		// thirdToolButton
		//
		thirdToolButton.AutoToolTip = false;
		thirdToolButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954647528))));
		thirdToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		thirdToolButton.Name = StringTable.to(-954647496);
		thirdToolButton.Size = new System.Drawing.Size(63, 26);
		thirdToolButton.Text = StringTable.to(-954647482);
		thirdToolButton.Click += new System.EventHandler(OnDocumentsReportClick);
		//
		// autoRefreshButton
		//
		autoRefreshButton.AutoToolTip = false;
		// With CheckOnClick, the button flips its Checked state before raising Click, so
		// OnPinToggleClick already sees the new state.
		autoRefreshButton.CheckOnClick = true;
		autoRefreshButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954647467))));
		autoRefreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		autoRefreshButton.Name = StringTable.to(-954647415);
		autoRefreshButton.Size = new System.Drawing.Size(108, 26);
		autoRefreshButton.Text = StringTable.to(-954647381);
		autoRefreshButton.Click += new System.EventHandler(OnPinToggleClick);
		//
		// toolButtonThree
		//
		toolButtonThree.AutoToolTip = false;
		toolButtonThree.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954647364))));
		toolButtonThree.ImageTransparentColor = System.Drawing.Color.Magenta;
		toolButtonThree.Name = StringTable.to(-954647332);
		toolButtonThree.Size = new System.Drawing.Size(113, 26);
		toolButtonThree.Text = StringTable.to(-954647302);
		toolButtonThree.Click += new System.EventHandler(OnOpenPaymentClick);
		//
		// toolButtonFive
		//
		toolButtonFive.AutoToolTip = false;
		toolButtonFive.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954646772))));
		toolButtonFive.ImageTransparentColor = System.Drawing.Color.Magenta;
		toolButtonFive.Name = StringTable.to(-954646743);
		toolButtonFive.Size = new System.Drawing.Size(61, 26);
		toolButtonFive.Text = StringTable.to(-954646736);
		// The same Text argument is used by every export-style button in this method, including
		// toolButtonFour, whose click runs OnPrintClick.
		toolButtonFive.Click += new System.EventHandler(OnDocumentsExportClick);
		//
		// firstToolFilter
		//
		firstToolFilter.BackColor = System.Drawing.Color.WhiteSmoke;
		firstToolFilter.Title(StringTable.to(-954642305));
		firstToolFilter.LineColor(System.Drawing.Color.LightSlateGray);
		firstToolFilter.Dock = DockStyle.Top;
		firstToolFilter.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		firstToolFilter.Location = new System.Drawing.Point(0, 0);
		firstToolFilter.Name = StringTable.to(-954646707);
		firstToolFilter.Size = new System.Drawing.Size(1379, 24);
		firstToolFilter.TabIndex = 1;
		firstToolFilter.TabStop = false;
		//
		// leftPanel
		//
		leftPanel.Controls.Add(issuedOrdersSummary);
		// All eleven docked children stack at the top in reverse order of adding.
		// topFilterLabelBox is at 0, issuedInvoicesSummary at 24, and so on in steps of 24, down
		// to issuedOrdersSummary, added first, at 216. Nine headers of 24 plus the title bar make
		// 240, which fits in the 242-pixel panel.
		leftPanel.Controls.Add(receivedOrdersSummary);
		leftPanel.Controls.Add(receivedDeliveryNotesSummary);
		leftPanel.Controls.Add(issuedDeliveryNotesSummary);
		leftPanel.Controls.Add(salesReceiptsSummary);
		leftPanel.Controls.Add(otherPayablesSummary);
		leftPanel.Controls.Add(otherReceivablesSummary);
		leftPanel.Controls.Add(receivedInvoicesSummary);
		leftPanel.Controls.Add(issuedInvoicesSummary);
		leftPanel.Controls.Add(pathLabel);
		leftPanel.Controls.Add(sizeLabel);
		leftPanel.Controls.Add(titleLabel);
		leftPanel.Controls.Add(subtitleLabel);
		leftPanel.Controls.Add(statusLabel);
		leftPanel.Controls.Add(countLabel);
		leftPanel.Controls.Add(dateLabel);
		leftPanel.Controls.Add(topFilterLabelBox);
		// Docked to the bottom, this panel keeps its 242-pixel height, and mainPanel above it
		// absorbs any change in page height.
		leftPanel.Dock = DockStyle.Bottom;
		leftPanel.Location = new System.Drawing.Point(3, 566);
		leftPanel.Name = StringTable.to(-954646698);
		leftPanel.Size = new System.Drawing.Size(1379, 242);
		leftPanel.TabIndex = 0;
		//
		// issuedOrdersSummary
		//
		issuedOrdersSummary.BackColor = System.Drawing.Color.FromArgb(230, 230, 242);
		// In docking order from the top, the summary headers alternate between the two background
		// colours 230, 230, 242 and 241, 241, 248, starting with the first colour. Each one is
		// made active with its labels shown.
		issuedOrdersSummary.SetActive(true);
		issuedOrdersSummary.Dock = DockStyle.Top;
		issuedOrdersSummary.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		issuedOrdersSummary.Location = new System.Drawing.Point(0, 216);
		issuedOrdersSummary.SetTitle(StringTable.to(-954638327));
		issuedOrdersSummary.Name = StringTable.to(-954646660);
		issuedOrdersSummary.Size = new System.Drawing.Size(1379, 24);
		issuedOrdersSummary.TabIndex = 17;
		issuedOrdersSummary.SetLabelsVisible(true);
		//
		// receivedOrdersSummary
		//
		receivedOrdersSummary.BackColor = System.Drawing.Color.FromArgb(241, 241, 248);
		receivedOrdersSummary.SetActive(true);
		receivedOrdersSummary.Dock = DockStyle.Top;
		receivedOrdersSummary.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		receivedOrdersSummary.Location = new System.Drawing.Point(0, 192);
		receivedOrdersSummary.SetTitle(StringTable.to(-954637870));
		receivedOrdersSummary.Name = StringTable.to(-954646631);
		receivedOrdersSummary.Size = new System.Drawing.Size(1379, 24);
		receivedOrdersSummary.TabIndex = 16;
		receivedOrdersSummary.SetLabelsVisible(true);
		//
		// receivedDeliveryNotesSummary
		//
		receivedDeliveryNotesSummary.BackColor = System.Drawing.Color.FromArgb(230, 230, 242);
		receivedDeliveryNotesSummary.SetActive(true);
		receivedDeliveryNotesSummary.Dock = DockStyle.Top;
		receivedDeliveryNotesSummary.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		receivedDeliveryNotesSummary.Location = new System.Drawing.Point(0, 168);
		receivedDeliveryNotesSummary.SetTitle(StringTable.to(-954650209));
		receivedDeliveryNotesSummary.Name = StringTable.to(-954646620);
		receivedDeliveryNotesSummary.Size = new System.Drawing.Size(1379, 24);
		receivedDeliveryNotesSummary.TabIndex = 15;
		receivedDeliveryNotesSummary.SetLabelsVisible(true);
		//
		// issuedDeliveryNotesSummary
		//
		issuedDeliveryNotesSummary.BackColor = System.Drawing.Color.FromArgb(241, 241, 248);
		issuedDeliveryNotesSummary.SetActive(true);
		issuedDeliveryNotesSummary.Dock = DockStyle.Top;
		issuedDeliveryNotesSummary.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		issuedDeliveryNotesSummary.Location = new System.Drawing.Point(0, 144);
		issuedDeliveryNotesSummary.SetTitle(StringTable.to(-954650254));
		issuedDeliveryNotesSummary.Name = StringTable.to(-954646579);
		issuedDeliveryNotesSummary.Size = new System.Drawing.Size(1379, 24);
		issuedDeliveryNotesSummary.TabIndex = 14;
		issuedDeliveryNotesSummary.SetLabelsVisible(true);
		//
		// salesReceiptsSummary
		//
		salesReceiptsSummary.BackColor = System.Drawing.Color.FromArgb(230, 230, 242);
		salesReceiptsSummary.SetActive(true);
		salesReceiptsSummary.Dock = DockStyle.Top;
		salesReceiptsSummary.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		salesReceiptsSummary.Location = new System.Drawing.Point(0, 120);
		salesReceiptsSummary.SetTitle(StringTable.to(-954650269));
		salesReceiptsSummary.Name = StringTable.to(-954646552);
		salesReceiptsSummary.Size = new System.Drawing.Size(1379, 24);
		salesReceiptsSummary.TabIndex = 13;
		salesReceiptsSummary.SetLabelsVisible(true);
		//
		// otherPayablesSummary
		//
		otherPayablesSummary.BackColor = System.Drawing.Color.FromArgb(241, 241, 248);
		otherPayablesSummary.SetActive(true);
		otherPayablesSummary.Dock = DockStyle.Top;
		otherPayablesSummary.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		otherPayablesSummary.Location = new System.Drawing.Point(0, 96);
		otherPayablesSummary.SetTitle(StringTable.to(-954633672));
		otherPayablesSummary.Name = StringTable.to(-954646530);
		otherPayablesSummary.Size = new System.Drawing.Size(1379, 24);
		otherPayablesSummary.TabIndex = 12;
		otherPayablesSummary.SetLabelsVisible(true);
		//
		// otherReceivablesSummary
		//
		otherReceivablesSummary.BackColor = System.Drawing.Color.FromArgb(230, 230, 242);
		otherReceivablesSummary.SetActive(true);
		otherReceivablesSummary.Dock = DockStyle.Top;
		otherReceivablesSummary.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		otherReceivablesSummary.Location = new System.Drawing.Point(0, 72);
		otherReceivablesSummary.SetTitle(StringTable.to(-954633709));
		otherReceivablesSummary.Name = StringTable.to(-954647034);
		otherReceivablesSummary.Size = new System.Drawing.Size(1379, 24);
		otherReceivablesSummary.TabIndex = 11;
		otherReceivablesSummary.SetLabelsVisible(true);
		//
		// receivedInvoicesSummary
		//
		receivedInvoicesSummary.BackColor = System.Drawing.Color.FromArgb(241, 241, 248);
		receivedInvoicesSummary.SetActive(true);
		receivedInvoicesSummary.Dock = DockStyle.Top;
		receivedInvoicesSummary.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		receivedInvoicesSummary.Location = new System.Drawing.Point(0, 48);
		receivedInvoicesSummary.SetTitle(StringTable.to(-954633218));
		receivedInvoicesSummary.Name = StringTable.to(-954646995);
		receivedInvoicesSummary.Size = new System.Drawing.Size(1379, 24);
		receivedInvoicesSummary.TabIndex = 10;
		receivedInvoicesSummary.SetLabelsVisible(true);
		//
		// issuedInvoicesSummary
		//
		issuedInvoicesSummary.BackColor = System.Drawing.Color.FromArgb(230, 230, 242);
		issuedInvoicesSummary.SetActive(true);
		issuedInvoicesSummary.Dock = DockStyle.Top;
		issuedInvoicesSummary.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		issuedInvoicesSummary.Location = new System.Drawing.Point(0, 24);
		issuedInvoicesSummary.SetTitle(StringTable.to(-954633258));
		issuedInvoicesSummary.Name = StringTable.to(-954646987);
		issuedInvoicesSummary.Size = new System.Drawing.Size(1379, 24);
		// This header has TabIndex 0, while the other eight have 10 to 17. It is therefore the
		// first child of leftPanel to get keyboard focus, even though it is the last one added.
		issuedInvoicesSummary.TabIndex = 0;
		issuedInvoicesSummary.SetLabelsVisible(true);
		//
		// pathLabel
		//
		pathLabel.BackColor = System.Drawing.Color.WhiteSmoke;
		// The seven labels are not docked. They sit at y 6, on top of the 24-pixel title bar, and
		// are drawn above it because they were added earlier and so are in front. Their WhiteSmoke
		// background matches the title bar's own background.
		pathLabel.Location = new System.Drawing.Point(915, 6);
		pathLabel.Name = StringTable.to(-954643048);
		pathLabel.Size = new System.Drawing.Size(162, 15);
		pathLabel.TabIndex = 9;
		pathLabel.Text = StringTable.to(-954661631);
		//
		// sizeLabel
		//
		sizeLabel.BackColor = System.Drawing.Color.WhiteSmoke;
		sizeLabel.Location = new System.Drawing.Point(783, 6);
		sizeLabel.Name = StringTable.to(-954643023);
		sizeLabel.Size = new System.Drawing.Size(127, 15);
		sizeLabel.TabIndex = 8;
		sizeLabel.Text = StringTable.to(-954646957);
		// Most of these labels are right-aligned in fixed-width boxes, so numbers set into them
		// line up on their right edge. dateLabel and pathLabel keep the default left alignment.
		sizeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
		//
		// titleLabel
		//
		titleLabel.BackColor = System.Drawing.Color.WhiteSmoke;
		titleLabel.Location = new System.Drawing.Point(642, 6);
		titleLabel.Name = StringTable.to(-954643148);
		titleLabel.Size = new System.Drawing.Size(127, 15);
		titleLabel.TabIndex = 7;
		titleLabel.Text = StringTable.to(-954646939);
		titleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
		//
		// subtitleLabel
		//
		subtitleLabel.BackColor = System.Drawing.Color.WhiteSmoke;
		subtitleLabel.Location = new System.Drawing.Point(517, 6);
		subtitleLabel.Name = StringTable.to(-954643154);
		subtitleLabel.Size = new System.Drawing.Size(113, 15);
		subtitleLabel.TabIndex = 6;
		subtitleLabel.Text = StringTable.to(-954662178);
		subtitleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
		//
		// statusLabel
		//
		statusLabel.BackColor = System.Drawing.Color.WhiteSmoke;
		// statusLabel at x 282 and countLabel at x 377 come before subtitleLabel at 517 on screen,
		// although their TabIndex values run in a different order than their positions.
		statusLabel.Location = new System.Drawing.Point(282, 6);
		statusLabel.Name = StringTable.to(-954644412);
		statusLabel.Size = new System.Drawing.Size(93, 15);
		statusLabel.TabIndex = 5;
		statusLabel.Text = StringTable.to(-954646912);
		statusLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
		//
		// countLabel
		//
		countLabel.BackColor = System.Drawing.Color.WhiteSmoke;
		countLabel.Location = new System.Drawing.Point(377, 6);
		countLabel.Name = StringTable.to(-954643186);
		countLabel.Size = new System.Drawing.Size(113, 15);
		countLabel.TabIndex = 4;
		countLabel.Text = StringTable.to(-954662219);
		countLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
		//
		// dateLabel
		//
		dateLabel.BackColor = System.Drawing.Color.WhiteSmoke;
		// Left to right, the columns start at x 161, 282, 377, 517, 642, 783 and 915. The labels
		// use the default top-left anchoring, so these positions stay fixed when the panel widens.
		dateLabel.Location = new System.Drawing.Point(161, 6);
		dateLabel.Name = StringTable.to(-954641560);
		dateLabel.Size = new System.Drawing.Size(103, 15);
		dateLabel.TabIndex = 2;
		dateLabel.Text = StringTable.to(-954646879);
		//
		// topFilterLabelBox
		//
		topFilterLabelBox.BackColor = System.Drawing.Color.WhiteSmoke;
		// This title bar uses its own Title argument rather than the one shared by most other
		// title bars.
		topFilterLabelBox.Title(StringTable.to(-954646860));
		topFilterLabelBox.LineColor(System.Drawing.Color.LightSlateGray);
		topFilterLabelBox.Dock = DockStyle.Top;
		topFilterLabelBox.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		topFilterLabelBox.Location = new System.Drawing.Point(0, 0);
		topFilterLabelBox.Name = StringTable.to(-954646805);
		topFilterLabelBox.Size = new System.Drawing.Size(1379, 24);
		topFilterLabelBox.TabIndex = 1;
		topFilterLabelBox.TabStop = false;
		//
		// secondTab
		//
		secondTab.Controls.Add(itemsGrid);
		// itemsGrid fills the page and secondPanel docks Top. secondPanel is added last, so it
		// takes y 3 to 60, 57 pixels, first.
		secondTab.Controls.Add(secondPanel);
		secondTab.Location = new System.Drawing.Point(4, 24);
		secondTab.Name = StringTable.to(-954646787);
		secondTab.Padding = new System.Windows.Forms.Padding(3);
		secondTab.Size = new System.Drawing.Size(1385, 811);
		secondTab.TabIndex = 1;
		secondTab.Text = StringTable.to(-954654460);
		secondTab.UseVisualStyleBackColor = true;
		//
		// itemsGrid
		//
		itemsGrid.AllowInsertKeyForSelectRows = false;
		itemsGrid.AllowRowHeaderClickForSelectRows = true;
		itemsGrid.AllowSearch = true;
		itemsGrid.AllowSelectColumns = true;
		itemsGrid.AllowSelectRows = false;
		itemsGrid.AllowSortColumns = true;
		itemsGrid.AllowSpaceBarKeyForSelectRows = false;
		itemsGrid.AllowUserEditCells = false;
		itemsGrid.AlwaysVisibleColNames = (System.Collections.Generic.List<string>)resources.GetObject(StringTable.to(-954654407));
		itemsGrid.CustomBackColorSelection = System.Drawing.SystemColors.AppWorkspace;
		itemsGrid.Dock = DockStyle.Fill;
		itemsGrid.FirstVisibleDisplayIndexForMoveCursor = 0;
		itemsGrid.FullRowGridColor = System.Drawing.Color.FromArgb(176, 196, 222);
		itemsGrid.FullText = false;
		itemsGrid.InterlockingSignal = null;
		// The grid starts below the 57-pixel header at y 60 and runs to the padded bottom at 808.
		// 808 minus 60 gives the stored height of 748.
		itemsGrid.Location = new System.Drawing.Point(3, 60);
		itemsGrid.Name = StringTable.to(-954654358);
		itemsGrid.PrimaryGUIDKeyName = StringTable.to(-954638713);
		itemsGrid.SelectionGridColor = System.Drawing.Color.FromArgb(0, 32, 96);
		itemsGrid.Size = new System.Drawing.Size(1379, 748);
		itemsGrid.TabIndex = 3;
		itemsGrid.UseClasicDataGridViewMouseWheel = false;
		itemsGrid.UseMoveCursorRightAfterEnterKeyPress = false;
		itemsGrid.UseSimpleBackColor = false;
		itemsGrid.VisibleFullTextButton = true;
		itemsGrid.VisibleSearchColumnCaption = true;
		itemsGrid.ZebraGridColor = System.Drawing.Color.WhiteSmoke;
		//
		// secondPanel
		//
		secondPanel.Controls.Add(secondToolStrip);
		secondPanel.Controls.Add(secondToolFilter);
		secondPanel.Dock = DockStyle.Top;
		secondPanel.Location = new System.Drawing.Point(3, 3);
		secondPanel.Name = StringTable.to(-954654339);
		secondPanel.Size = new System.Drawing.Size(1379, 57);
		secondPanel.TabIndex = 2;
		//
		// secondToolStrip
		//
		secondToolStrip.GripStyle = ToolStripGripStyle.Hidden;
		secondToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		secondToolLabel
,		moduleFilterCombo
,		secondToolButton2
,		toolButtonSix});
		// Like the other page strips, this one is hidden at start and docks below its title bar at
		// y 24.
		secondToolStrip.Location = new System.Drawing.Point(0, 24);
		secondToolStrip.Name = StringTable.to(-954654305);
		secondToolStrip.Size = new System.Drawing.Size(1377, 29);
		secondToolStrip.TabIndex = 3;
		secondToolStrip.Text = StringTable.to(-954644149);
		secondToolStrip.Visible = false;
		//
		// secondToolLabel
		//
		secondToolLabel.Name = StringTable.to(-954654298);
		secondToolLabel.Size = new System.Drawing.Size(66, 26);
		secondToolLabel.Text = StringTable.to(-954647229);
		//
		// moduleFilterCombo
		//
		moduleFilterCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		moduleFilterCombo.Name = StringTable.to(-954654264);
		moduleFilterCombo.Size = new System.Drawing.Size(174, 29);
		// As with the documents filter, setting SelectedIndex from code raises this event and runs
		// OnModuleFilterChanged.
		moduleFilterCombo.SelectedIndexChanged += new System.EventHandler(OnModuleFilterChanged);
		//
		// secondToolButton2
		//
		secondToolButton2.AutoToolTip = false;
		secondToolButton2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954654238))));
		secondToolButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
		secondToolButton2.Name = StringTable.to(-954654694);
		secondToolButton2.Size = new System.Drawing.Size(120, 26);
		secondToolButton2.Text = StringTable.to(-954647055);
		secondToolButton2.Click += new System.EventHandler(OnOpenItemDocumentClick);
		//
		// toolButtonSix
		//
		toolButtonSix.AutoToolTip = false;
		toolButtonSix.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954654664))));
		toolButtonSix.ImageTransparentColor = System.Drawing.Color.Magenta;
		toolButtonSix.Name = StringTable.to(-954654628);
		toolButtonSix.Size = new System.Drawing.Size(61, 26);
		toolButtonSix.Text = StringTable.to(-954646736);
		toolButtonSix.Click += new System.EventHandler(OnItemsExportClick);
		//
		// secondToolFilter
		//
		secondToolFilter.BackColor = System.Drawing.Color.WhiteSmoke;
		secondToolFilter.Title(StringTable.to(-954642305));
		secondToolFilter.LineColor(System.Drawing.Color.LightSlateGray);
		secondToolFilter.Dock = DockStyle.Top;
		secondToolFilter.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		secondToolFilter.Location = new System.Drawing.Point(0, 0);
		secondToolFilter.Name = StringTable.to(-954654594);
		secondToolFilter.Size = new System.Drawing.Size(1379, 24);
		secondToolFilter.TabIndex = 2;
		secondToolFilter.TabStop = false;
		//
		// thirdTab
		//
		thirdTab.Controls.Add(thirdPanel);
		// Docking runs from the last child added. thirdRightPanel takes the top 58 pixels, from y
		// 3 to 61. thirdLeftPanel docks left from x 3, 443 wide, to 446. The splitter takes x 446
		// to 452. thirdPanel fills from 452, so its width is 1382 minus 452, which is 930, and its
		// height is 808 minus 61, which is 747.
		thirdTab.Controls.Add(thirdSplitter);
		thirdTab.Controls.Add(thirdLeftPanel);
		thirdTab.Controls.Add(thirdRightPanel);
		thirdTab.Location = new System.Drawing.Point(4, 24);
		thirdTab.Name = StringTable.to(-954654566);
		thirdTab.Padding = new System.Windows.Forms.Padding(3);
		thirdTab.Size = new System.Drawing.Size(1385, 811);
		thirdTab.TabIndex = 2;
		thirdTab.Text = StringTable.to(-954654571);
		thirdTab.UseVisualStyleBackColor = true;
		//
		// thirdPanel
		//
		thirdPanel.Controls.Add(resourcesGrid);
		// thirdPanel fills what the left panel and splitter leave, so dragging the splitter
		// changes this panel's width in the opposite direction.
		thirdPanel.Dock = DockStyle.Fill;
		thirdPanel.Location = new System.Drawing.Point(452, 61);
		thirdPanel.Name = StringTable.to(-954654554);
		thirdPanel.Size = new System.Drawing.Size(930, 747);
		thirdPanel.TabIndex = 5;
		//
		// resourcesGrid
		//
		resourcesGrid.AllowInsertKeyForSelectRows = false;
		resourcesGrid.AllowRowHeaderClickForSelectRows = true;
		resourcesGrid.AllowSearch = true;
		resourcesGrid.AllowSelectColumns = true;
		resourcesGrid.AllowSelectRows = false;
		resourcesGrid.AllowSortColumns = true;
		resourcesGrid.AllowSpaceBarKeyForSelectRows = false;
		resourcesGrid.AllowUserEditCells = false;
		resourcesGrid.AlwaysVisibleColNames = (System.Collections.Generic.List<string>)resources.GetObject(StringTable.to(-954654517));
		resourcesGrid.CustomBackColorSelection = System.Drawing.SystemColors.AppWorkspace;
		resourcesGrid.Dock = DockStyle.Fill;
		resourcesGrid.FirstVisibleDisplayIndexForMoveCursor = 0;
		resourcesGrid.FullRowGridColor = System.Drawing.Color.FromArgb(176, 196, 222);
		resourcesGrid.FullText = false;
		resourcesGrid.InterlockingSignal = null;
		resourcesGrid.Location = new System.Drawing.Point(0, 0);
		resourcesGrid.Name = StringTable.to(-954654495);
		resourcesGrid.PrimaryGUIDKeyName = StringTable.to(-954638713);
		resourcesGrid.SelectionGridColor = System.Drawing.Color.FromArgb(0, 32, 96);
		resourcesGrid.Size = new System.Drawing.Size(930, 747);
		resourcesGrid.TabIndex = 0;
		resourcesGrid.UseClasicDataGridViewMouseWheel = false;
		resourcesGrid.UseMoveCursorRightAfterEnterKeyPress = false;
		resourcesGrid.UseSimpleBackColor = false;
		resourcesGrid.VisibleFullTextButton = true;
		resourcesGrid.VisibleSearchColumnCaption = true;
		resourcesGrid.ZebraGridColor = System.Drawing.Color.WhiteSmoke;
		//
		// thirdSplitter
		//
		thirdSplitter.Location = new System.Drawing.Point(446, 61);
		thirdSplitter.Name = StringTable.to(-954654475);
		thirdSplitter.Size = new System.Drawing.Size(6, 747);
		thirdSplitter.TabIndex = 4;
		thirdSplitter.TabStop = false;
		//
		// thirdLeftPanel
		//
		thirdLeftPanel.Controls.Add(issuedResourcesGrid);
		thirdLeftPanel.Dock = DockStyle.Left;
		thirdLeftPanel.Location = new System.Drawing.Point(3, 61);
		thirdLeftPanel.Name = StringTable.to(-954653924);
		// The 443-pixel width is only the starting width of the left grid area; the user can
		// change it by dragging the splitter.
		thirdLeftPanel.Size = new System.Drawing.Size(443, 747);
		thirdLeftPanel.TabIndex = 3;
		//
		// issuedResourcesGrid
		//
		issuedResourcesGrid.AllowInsertKeyForSelectRows = false;
		issuedResourcesGrid.AllowRowHeaderClickForSelectRows = true;
		issuedResourcesGrid.AllowSearch = true;
		issuedResourcesGrid.AllowSelectColumns = true;
		issuedResourcesGrid.AllowSelectRows = false;
		issuedResourcesGrid.AllowSortColumns = true;
		issuedResourcesGrid.AllowSpaceBarKeyForSelectRows = false;
		issuedResourcesGrid.AllowUserEditCells = false;
		issuedResourcesGrid.AlwaysVisibleColNames = (System.Collections.Generic.List<string>)resources.GetObject(StringTable.to(-954653913));
		issuedResourcesGrid.CustomBackColorSelection = System.Drawing.SystemColors.AppWorkspace;
		issuedResourcesGrid.Dock = DockStyle.Fill;
		issuedResourcesGrid.FirstVisibleDisplayIndexForMoveCursor = 0;
		issuedResourcesGrid.FullRowGridColor = System.Drawing.Color.FromArgb(176, 196, 222);
		issuedResourcesGrid.FullText = false;
		issuedResourcesGrid.InterlockingSignal = null;
		issuedResourcesGrid.Location = new System.Drawing.Point(0, 0);
		issuedResourcesGrid.Name = StringTable.to(-954653869);
		issuedResourcesGrid.PrimaryGUIDKeyName = StringTable.to(-954638713);
		issuedResourcesGrid.SelectionGridColor = System.Drawing.Color.FromArgb(0, 32, 96);
		issuedResourcesGrid.Size = new System.Drawing.Size(443, 747);
		issuedResourcesGrid.TabIndex = 0;
		issuedResourcesGrid.UseClasicDataGridViewMouseWheel = false;
		issuedResourcesGrid.UseMoveCursorRightAfterEnterKeyPress = false;
		issuedResourcesGrid.UseSimpleBackColor = false;
		issuedResourcesGrid.VisibleFullTextButton = true;
		issuedResourcesGrid.VisibleSearchColumnCaption = true;
		issuedResourcesGrid.ZebraGridColor = System.Drawing.Color.WhiteSmoke;
		//
		// thirdRightPanel
		//
		thirdRightPanel.Controls.Add(thirdToolStrip);
		thirdRightPanel.Controls.Add(secondToolFilterTwo);
		// Although named as the right panel, this panel is docked to the top and spans the full
		// page width above both grids.
		thirdRightPanel.Dock = DockStyle.Top;
		thirdRightPanel.Location = new System.Drawing.Point(3, 3);
		thirdRightPanel.Name = StringTable.to(-954653851);
		thirdRightPanel.Size = new System.Drawing.Size(1379, 58);
		thirdRightPanel.TabIndex = 2;
		//
		// thirdToolStrip
		//
		thirdToolStrip.GripStyle = ToolStripGripStyle.Hidden;
		// This strip carries ten items. Two of them are split buttons whose drop-down menus are
		// filled below.
		thirdToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		thirdToolLabel
,		thirdToolCombo
,		thirdToolButtonOne
,		thirdToolButtonTwo
,		thirdToolSplitButton
,		thirdToolButtonThree
,		toolButtonOne
,		toolButtonTwo
,		toolButtonFour
,		exportSplitButton});
		thirdToolStrip.Location = new System.Drawing.Point(0, 24);
		thirdToolStrip.Name = StringTable.to(-954653809);
		// This strip is stored 25 pixels tall against 29 for the other page strips; a ToolStrip's
		// height follows its tallest item.
		thirdToolStrip.Size = new System.Drawing.Size(1379, 25);
		thirdToolStrip.TabIndex = 4;
		thirdToolStrip.Text = StringTable.to(-954644149);
		thirdToolStrip.Visible = false;
		//
		// thirdToolLabel
		//
		thirdToolLabel.Name = StringTable.to(-954653794);
		thirdToolLabel.Size = new System.Drawing.Size(96, 22);
		// thirdToolCombo is 349 pixels wide against 174 for the other filter combos, so this
		// caption and combo take more of the strip.
		thirdToolLabel.Text = StringTable.to(-954653763);
		//
		// thirdToolCombo
		//
		thirdToolCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		thirdToolCombo.Name = StringTable.to(-954653756);
		thirdToolCombo.Size = new System.Drawing.Size(349, 25);
		// Choosing an item, or setting the index from code, runs OnClearSelectionClick. The name
		// says click, but the handler is attached to SelectedIndexChanged.
		thirdToolCombo.SelectedIndexChanged += new System.EventHandler(OnClearSelectionClick);
		//
		// thirdToolButtonOne
		//
		thirdToolButtonOne.AutoToolTip = false;
		thirdToolButtonOne.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954653722))));
		thirdToolButtonOne.ImageTransparentColor = System.Drawing.Color.Magenta;
		thirdToolButtonOne.Name = StringTable.to(-954654204);
		thirdToolButtonOne.Size = new System.Drawing.Size(35, 22);
		thirdToolButtonOne.Text = StringTable.to(-954642305);
		thirdToolButtonOne.Click += new System.EventHandler(OnFilterToggleClick);
		//
		// thirdToolButtonTwo
		//
		thirdToolButtonTwo.AutoToolTip = false;
		thirdToolButtonTwo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954654176))));
		thirdToolButtonTwo.ImageTransparentColor = System.Drawing.Color.Magenta;
		thirdToolButtonTwo.Name = StringTable.to(-954654137);
		thirdToolButtonTwo.Size = new System.Drawing.Size(35, 22);
		thirdToolButtonTwo.Text = StringTable.to(-954642305);
		thirdToolButtonTwo.Click += new System.EventHandler(OnDetailsToggleClick);
		//
		// thirdToolSplitButton
		//
		thirdToolSplitButton.AutoToolTip = false;
		// The three menu items each carry their own Click handler. The split button itself handles
		// only MouseDown.
		thirdToolSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
		thirdMenuItemOne
,		thirdMenuItemTwo
,		thirdMenuItemThree});
		thirdToolSplitButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954654112))));
		thirdToolSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		thirdToolSplitButton.Name = StringTable.to(-954654080);
		thirdToolSplitButton.Size = new System.Drawing.Size(75, 22);
		// thirdToolButton on the documents page uses this same Text argument.
		thirdToolSplitButton.Text = StringTable.to(-954647482);
		// MouseDown fires for a press anywhere on the split button, both on its main part and on
		// its arrow, before any ButtonClick. The handler receives the mouse button and location
		// and can tell the two apart from them.
		thirdToolSplitButton.MouseDown += new System.Windows.Forms.MouseEventHandler(OnSplitButtonMouseDown);
		//
		// thirdMenuItemOne
		//
		thirdMenuItemOne.Name = StringTable.to(-954654034);
		thirdMenuItemOne.Size = new System.Drawing.Size(110, 22);
		thirdMenuItemOne.Text = StringTable.to(-954654028);
		// The three items run OnItemsReportClick, OnProjectsReportClick and
		// OnResourcesReportClick. Only one runs per choice, and the menu closes after a choice.
		thirdMenuItemOne.Click += new System.EventHandler(OnItemsReportClick);
		//
		// thirdMenuItemTwo
		//
		thirdMenuItemTwo.Name = StringTable.to(-954653989);
		thirdMenuItemTwo.Size = new System.Drawing.Size(110, 22);
		thirdMenuItemTwo.Text = StringTable.to(-954653978);
		thirdMenuItemTwo.Click += new System.EventHandler(OnProjectsReportClick);
		//
		// thirdMenuItemThree
		//
		thirdMenuItemThree.Name = StringTable.to(-954653965);
		thirdMenuItemThree.Size = new System.Drawing.Size(110, 22);
		thirdMenuItemThree.Text = StringTable.to(-954653416);
		thirdMenuItemThree.Click += new System.EventHandler(OnResourcesReportClick);
		//
		// thirdToolButtonThree
		//
		thirdToolButtonThree.AutoToolTip = false;
		thirdToolButtonThree.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954653420))));
		thirdToolButtonThree.ImageTransparentColor = System.Drawing.Color.Magenta;
		thirdToolButtonThree.Name = StringTable.to(-954653388);
		thirdToolButtonThree.Size = new System.Drawing.Size(106, 22);
		thirdToolButtonThree.Text = StringTable.to(-954653358);
		thirdToolButtonThree.Click += new System.EventHandler(OnAssignmentOpenClick);
		//
		// toolButtonOne
		//
		toolButtonOne.AutoToolTip = false;
		toolButtonOne.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954653338))));
		toolButtonOne.ImageTransparentColor = System.Drawing.Color.Magenta;
		toolButtonOne.Name = StringTable.to(-954653282);
		toolButtonOne.Size = new System.Drawing.Size(122, 22);
		toolButtonOne.Text = StringTable.to(-954653252);
		toolButtonOne.Click += new System.EventHandler(OnOpenSelectedClick);
		//
		// toolButtonTwo
		//
		toolButtonTwo.AutoToolTip = false;
		toolButtonTwo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954653243))));
		toolButtonTwo.ImageTransparentColor = System.Drawing.Color.Magenta;
		toolButtonTwo.Name = StringTable.to(-954653188);
		toolButtonTwo.Size = new System.Drawing.Size(130, 22);
		toolButtonTwo.Text = StringTable.to(-954653667);
		toolButtonTwo.Click += new System.EventHandler(OnOpenSelectedAltClick);
		//
		// toolButtonFour
		//
		toolButtonFour.AutoToolTip = false;
		toolButtonFour.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954653637))));
		toolButtonFour.ImageTransparentColor = System.Drawing.Color.Magenta;
		toolButtonFour.Name = StringTable.to(-954653625);
		toolButtonFour.Size = new System.Drawing.Size(61, 22);
		toolButtonFour.Text = StringTable.to(-954646736);
		toolButtonFour.Click += new System.EventHandler(OnPrintClick);
		//
		// exportSplitButton
		//
		exportSplitButton.AutoToolTip = false;
		exportSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
		exportMenuItem});
		exportSplitButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954653591))));
		exportSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		exportSplitButton.Name = StringTable.to(-954653559);
		exportSplitButton.Size = new System.Drawing.Size(92, 22);
		exportSplitButton.Text = StringTable.to(-954653545);
		// Like the split button above, this one is wired through MouseDown rather than
		// ButtonClick, and it uses its own handler, OnSecondSplitButtonMouseDown.
		exportSplitButton.MouseDown += new System.Windows.Forms.MouseEventHandler(OnSecondSplitButtonMouseDown);
		//
		// exportMenuItem
		//
		exportMenuItem.Name = StringTable.to(-954653529);
		exportMenuItem.Size = new System.Drawing.Size(152, 22);
		exportMenuItem.Text = StringTable.to(-954653416);
		// This item shares its Text argument with thirdMenuItemThree, but its click runs
		// OnReloadClick.
		exportMenuItem.Click += new System.EventHandler(OnReloadClick);
		//
		// secondToolFilterTwo
		//
		secondToolFilterTwo.BackColor = System.Drawing.Color.WhiteSmoke;
		secondToolFilterTwo.Title(StringTable.to(-954642305));
		secondToolFilterTwo.LineColor(System.Drawing.Color.LightSlateGray);
		secondToolFilterTwo.Dock = DockStyle.Top;
		secondToolFilterTwo.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		secondToolFilterTwo.Location = new System.Drawing.Point(0, 0);
		secondToolFilterTwo.Name = StringTable.to(-954653492);
		secondToolFilterTwo.Size = new System.Drawing.Size(1379, 24);
		secondToolFilterTwo.TabIndex = 3;
		secondToolFilterTwo.TabStop = false;
		//
		// fifthTab
		//
		fifthTab.Controls.Add(costCentresGrid);
		// The cost-centre page uses the same two-piece layout as the items page: a 57-pixel header
		// docked at the top and a fill grid at y 60 with height 748.
		fifthTab.Controls.Add(sixthPanel);
		fifthTab.Location = new System.Drawing.Point(4, 24);
		fifthTab.Name = StringTable.to(-954653488);
		fifthTab.Padding = new System.Windows.Forms.Padding(3);
		fifthTab.Size = new System.Drawing.Size(1385, 811);
		fifthTab.TabIndex = 4;
		fifthTab.Text = StringTable.to(-954653466);
		fifthTab.UseVisualStyleBackColor = true;
		//
		// costCentresGrid
		//
		costCentresGrid.AllowInsertKeyForSelectRows = false;
		costCentresGrid.AllowRowHeaderClickForSelectRows = true;
		costCentresGrid.AllowSearch = true;
		costCentresGrid.AllowSelectColumns = true;
		costCentresGrid.AllowSelectRows = false;
		costCentresGrid.AllowSortColumns = true;
		costCentresGrid.AllowSpaceBarKeyForSelectRows = false;
		costCentresGrid.AllowUserEditCells = false;
		costCentresGrid.AlwaysVisibleColNames = (System.Collections.Generic.List<string>)resources.GetObject(StringTable.to(-954652913));
		costCentresGrid.CustomBackColorSelection = System.Drawing.SystemColors.AppWorkspace;
		costCentresGrid.Dock = DockStyle.Fill;
		costCentresGrid.FirstVisibleDisplayIndexForMoveCursor = 0;
		costCentresGrid.FullRowGridColor = System.Drawing.Color.FromArgb(176, 196, 222);
		costCentresGrid.FullText = false;
		costCentresGrid.InterlockingSignal = null;
		costCentresGrid.Location = new System.Drawing.Point(3, 60);
		costCentresGrid.Name = StringTable.to(-954652889);
		costCentresGrid.PrimaryGUIDKeyName = StringTable.to(-954638713);
		costCentresGrid.SelectionGridColor = System.Drawing.Color.FromArgb(0, 32, 96);
		costCentresGrid.Size = new System.Drawing.Size(1379, 748);
		costCentresGrid.TabIndex = 4;
		costCentresGrid.UseClasicDataGridViewMouseWheel = false;
		costCentresGrid.UseMoveCursorRightAfterEnterKeyPress = false;
		costCentresGrid.UseSimpleBackColor = false;
		costCentresGrid.VisibleFullTextButton = true;
		costCentresGrid.VisibleSearchColumnCaption = true;
		costCentresGrid.ZebraGridColor = System.Drawing.Color.WhiteSmoke;
		//
		// sixthPanel
		//
		sixthPanel.Controls.Add(fourthToolStrip);
		sixthPanel.Controls.Add(sixthFilter);
		sixthPanel.Dock = DockStyle.Top;
		sixthPanel.Location = new System.Drawing.Point(3, 3);
		sixthPanel.Name = StringTable.to(-954652875);
		sixthPanel.Size = new System.Drawing.Size(1379, 57);
		sixthPanel.TabIndex = 3;
		//
		// fourthToolStrip
		//
		fourthToolStrip.GripStyle = ToolStripGripStyle.Hidden;
		// This strip has only an open button and an export-style button, and it has no filter
		// combo.
		fourthToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		fourthToolButton
,		toolButtonSeven});
		fourthToolStrip.Location = new System.Drawing.Point(0, 24);
		fourthToolStrip.Name = StringTable.to(-954652846);
		fourthToolStrip.Size = new System.Drawing.Size(1377, 29);
		fourthToolStrip.TabIndex = 3;
		fourthToolStrip.Text = StringTable.to(-954644149);
		fourthToolStrip.Visible = false;
		//
		// fourthToolButton
		//
		fourthToolButton.AutoToolTip = false;
		fourthToolButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954652832))));
		fourthToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		fourthToolButton.Name = StringTable.to(-954652793);
		fourthToolButton.Size = new System.Drawing.Size(131, 26);
		fourthToolButton.Text = StringTable.to(-954652768);
		// OnOpenCostCentreClick is the only handler on this page besides the export click.
		fourthToolButton.Click += new System.EventHandler(OnOpenCostCentreClick);
		//
		// toolButtonSeven
		//
		toolButtonSeven.AutoToolTip = false;
		toolButtonSeven.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954652707))));
		toolButtonSeven.ImageTransparentColor = System.Drawing.Color.Magenta;
		toolButtonSeven.Name = StringTable.to(-954652676);
		toolButtonSeven.Size = new System.Drawing.Size(61, 26);
		toolButtonSeven.Text = StringTable.to(-954646736);
		toolButtonSeven.Click += new System.EventHandler(OnCostCentresExportClick);
		//
		// sixthFilter
		//
		sixthFilter.BackColor = System.Drawing.Color.WhiteSmoke;
		sixthFilter.Title(StringTable.to(-954642305));
		sixthFilter.LineColor(System.Drawing.Color.LightSlateGray);
		sixthFilter.Dock = DockStyle.Top;
		sixthFilter.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		sixthFilter.Location = new System.Drawing.Point(0, 0);
		sixthFilter.Name = StringTable.to(-954653179);
		sixthFilter.Size = new System.Drawing.Size(1379, 24);
		sixthFilter.TabIndex = 2;
		sixthFilter.TabStop = false;
		//
		// sixthTab
		//
		sixthTab.Controls.Add(projectsGrid);
		// The projects page repeats the two-piece layout: seventhPanel docks first at the top, and
		// projectsGrid fills from y 60.
		sixthTab.Controls.Add(seventhPanel);
		sixthTab.Location = new System.Drawing.Point(4, 24);
		sixthTab.Name = StringTable.to(-954653140);
		sixthTab.Padding = new System.Windows.Forms.Padding(3);
		sixthTab.Size = new System.Drawing.Size(1385, 811);
		sixthTab.TabIndex = 5;
		sixthTab.Text = StringTable.to(-954653124);
		sixthTab.UseVisualStyleBackColor = true;
		//
		// projectsGrid
		//
		projectsGrid.AllowInsertKeyForSelectRows = false;
		projectsGrid.AllowRowHeaderClickForSelectRows = true;
		projectsGrid.AllowSearch = true;
		projectsGrid.AllowSelectColumns = true;
		projectsGrid.AllowSelectRows = false;
		projectsGrid.AllowSortColumns = true;
		projectsGrid.AllowSpaceBarKeyForSelectRows = false;
		projectsGrid.AllowUserEditCells = false;
		projectsGrid.AlwaysVisibleColNames = (System.Collections.Generic.List<string>)resources.GetObject(StringTable.to(-954653106));
		projectsGrid.CustomBackColorSelection = System.Drawing.SystemColors.AppWorkspace;
		projectsGrid.Dock = DockStyle.Fill;
		projectsGrid.FirstVisibleDisplayIndexForMoveCursor = 0;
		projectsGrid.FullRowGridColor = System.Drawing.Color.FromArgb(176, 196, 222);
		projectsGrid.FullText = false;
		projectsGrid.InterlockingSignal = null;
		projectsGrid.Location = new System.Drawing.Point(3, 60);
		projectsGrid.Name = StringTable.to(-954653088);
		projectsGrid.PrimaryGUIDKeyName = StringTable.to(-954638713);
		projectsGrid.SelectionGridColor = System.Drawing.Color.FromArgb(0, 32, 96);
		projectsGrid.Size = new System.Drawing.Size(1379, 748);
		projectsGrid.TabIndex = 5;
		projectsGrid.UseClasicDataGridViewMouseWheel = false;
		projectsGrid.UseMoveCursorRightAfterEnterKeyPress = false;
		projectsGrid.UseSimpleBackColor = false;
		projectsGrid.VisibleFullTextButton = true;
		projectsGrid.VisibleSearchColumnCaption = true;
		projectsGrid.ZebraGridColor = System.Drawing.Color.WhiteSmoke;
		//
		// seventhPanel
		//
		seventhPanel.Controls.Add(fifthToolStrip);
		seventhPanel.Controls.Add(seventhFilter);
		seventhPanel.Dock = DockStyle.Top;
		seventhPanel.Location = new System.Drawing.Point(3, 3);
		seventhPanel.Name = StringTable.to(-954653072);
		seventhPanel.Size = new System.Drawing.Size(1379, 57);
		seventhPanel.TabIndex = 4;
		//
		// fifthToolStrip
		//
		fifthToolStrip.GripStyle = ToolStripGripStyle.Hidden;
		fifthToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		fifthToolButton
,		toolButtonEight});
		fifthToolStrip.Location = new System.Drawing.Point(0, 24);
		fifthToolStrip.Name = StringTable.to(-954653029);
		fifthToolStrip.Size = new System.Drawing.Size(1377, 29);
		fifthToolStrip.TabIndex = 3;
		fifthToolStrip.Text = StringTable.to(-954644149);
		fifthToolStrip.Visible = false;
		//
		// fifthToolButton
		//
		fifthToolButton.AutoToolTip = false;
		fifthToolButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954653013))));
		fifthToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		fifthToolButton.Name = StringTable.to(-954652984);
		fifthToolButton.Size = new System.Drawing.Size(125, 26);
		fifthToolButton.Text = StringTable.to(-954652969);
		fifthToolButton.Click += new System.EventHandler(OnOpenProjectClick);
		//
		// toolButtonEight
		//
		toolButtonEight.AutoToolTip = false;
		toolButtonEight.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954652929))));
		toolButtonEight.ImageTransparentColor = System.Drawing.Color.Magenta;
		toolButtonEight.Name = StringTable.to(-954652392);
		toolButtonEight.Size = new System.Drawing.Size(61, 26);
		toolButtonEight.Text = StringTable.to(-954646736);
		toolButtonEight.Click += new System.EventHandler(OnProjectsExportClick);
		//
		// seventhFilter
		//
		seventhFilter.BackColor = System.Drawing.Color.WhiteSmoke;
		seventhFilter.Title(StringTable.to(-954642305));
		seventhFilter.LineColor(System.Drawing.Color.LightSlateGray);
		seventhFilter.Dock = DockStyle.Top;
		seventhFilter.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		seventhFilter.Location = new System.Drawing.Point(0, 0);
		seventhFilter.Name = StringTable.to(-954652381);
		seventhFilter.Size = new System.Drawing.Size(1379, 24);
		seventhFilter.TabIndex = 2;
		seventhFilter.TabStop = false;
		//
		// seventhTab
		//
		seventhTab.Controls.Add(activitiesGrid);
		// The activities page repeats the two-piece layout: eighthPanel docks first at the top,
		// and activitiesGrid fills from y 60.
		seventhTab.Controls.Add(eighthPanel);
		seventhTab.Location = new System.Drawing.Point(4, 24);
		seventhTab.Name = StringTable.to(-954652364);
		seventhTab.Padding = new System.Windows.Forms.Padding(3);
		seventhTab.Size = new System.Drawing.Size(1385, 811);
		seventhTab.TabIndex = 6;
		seventhTab.Text = StringTable.to(-954643219);
		seventhTab.UseVisualStyleBackColor = true;
		//
		// activitiesGrid
		//
		activitiesGrid.AllowInsertKeyForSelectRows = false;
		activitiesGrid.AllowRowHeaderClickForSelectRows = true;
		activitiesGrid.AllowSearch = true;
		activitiesGrid.AllowSelectColumns = true;
		activitiesGrid.AllowSelectRows = false;
		activitiesGrid.AllowSortColumns = true;
		activitiesGrid.AllowSpaceBarKeyForSelectRows = false;
		activitiesGrid.AllowUserEditCells = false;
		activitiesGrid.AlwaysVisibleColNames = (System.Collections.Generic.List<string>)resources.GetObject(StringTable.to(-954652347));
		activitiesGrid.CustomBackColorSelection = System.Drawing.SystemColors.AppWorkspace;
		activitiesGrid.Dock = DockStyle.Fill;
		activitiesGrid.FirstVisibleDisplayIndexForMoveCursor = 0;
		activitiesGrid.FullRowGridColor = System.Drawing.Color.FromArgb(176, 196, 222);
		activitiesGrid.FullText = false;
		activitiesGrid.InterlockingSignal = null;
		activitiesGrid.Location = new System.Drawing.Point(3, 60);
		activitiesGrid.Name = StringTable.to(-954652292);
		activitiesGrid.PrimaryGUIDKeyName = StringTable.to(-954638713);
		activitiesGrid.SelectionGridColor = System.Drawing.Color.FromArgb(0, 32, 96);
		activitiesGrid.Size = new System.Drawing.Size(1379, 748);
		activitiesGrid.TabIndex = 6;
		activitiesGrid.UseClasicDataGridViewMouseWheel = false;
		activitiesGrid.UseMoveCursorRightAfterEnterKeyPress = false;
		activitiesGrid.UseSimpleBackColor = false;
		activitiesGrid.VisibleFullTextButton = true;
		activitiesGrid.VisibleSearchColumnCaption = true;
		activitiesGrid.ZebraGridColor = System.Drawing.Color.WhiteSmoke;
		//
		// eighthPanel
		//
		eighthPanel.Controls.Add(sixthToolStrip);
		eighthPanel.Controls.Add(eighthFilter);
		eighthPanel.Dock = DockStyle.Top;
		eighthPanel.Location = new System.Drawing.Point(3, 3);
		eighthPanel.Name = StringTable.to(-954652275);
		eighthPanel.Size = new System.Drawing.Size(1379, 57);
		eighthPanel.TabIndex = 5;
		//
		// sixthToolStrip
		//
		sixthToolStrip.GripStyle = ToolStripGripStyle.Hidden;
		sixthToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		sixthToolButton
,		toolButtonNine});
		sixthToolStrip.Location = new System.Drawing.Point(0, 24);
		sixthToolStrip.Name = StringTable.to(-954652267);
		sixthToolStrip.Size = new System.Drawing.Size(1377, 29);
		sixthToolStrip.TabIndex = 3;
		sixthToolStrip.Text = StringTable.to(-954644149);
		sixthToolStrip.Visible = false;
		//
		// sixthToolButton
		//
		sixthToolButton.AutoToolTip = false;
		sixthToolButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954652230))));
		sixthToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		sixthToolButton.Name = StringTable.to(-954652200);
		sixthToolButton.Size = new System.Drawing.Size(123, 26);
		sixthToolButton.Text = StringTable.to(-954652188);
		sixthToolButton.Click += new System.EventHandler(OnOpenActivityClick);
		//
		// toolButtonNine
		//
		toolButtonNine.AutoToolTip = false;
		toolButtonNine.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954652643))));
		toolButtonNine.ImageTransparentColor = System.Drawing.Color.Magenta;
		toolButtonNine.Name = StringTable.to(-954652609);
		toolButtonNine.Size = new System.Drawing.Size(61, 26);
		toolButtonNine.Text = StringTable.to(-954646736);
		toolButtonNine.Click += new System.EventHandler(OnActivitiesExportClick);
		//
		// eighthFilter
		//
		eighthFilter.BackColor = System.Drawing.Color.WhiteSmoke;
		eighthFilter.Title(StringTable.to(-954642305));
		eighthFilter.LineColor(System.Drawing.Color.LightSlateGray);
		eighthFilter.Dock = DockStyle.Top;
		eighthFilter.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		eighthFilter.Location = new System.Drawing.Point(0, 0);
		eighthFilter.Name = StringTable.to(-954652601);
		eighthFilter.Size = new System.Drawing.Size(1379, 24);
		eighthFilter.TabIndex = 2;
		eighthFilter.TabStop = false;
		//
		// eighthTab
		//
		eighthTab.Controls.Add(commentsGrid);
		// Three children here. ninthPanel docks first at the top, from 3 to 60. tenthPanel docks
		// at the bottom from 808 minus 217, which is 591. commentsGrid fills the gap, 591 minus
		// 60, which is 531 pixels, as stored.
		eighthTab.Controls.Add(tenthPanel);
		eighthTab.Controls.Add(ninthPanel);
		eighthTab.Location = new System.Drawing.Point(4, 24);
		eighthTab.Name = StringTable.to(-954652567);
		eighthTab.Padding = new System.Windows.Forms.Padding(3);
		eighthTab.Size = new System.Drawing.Size(1385, 811);
		eighthTab.TabIndex = 7;
		eighthTab.Text = StringTable.to(-954652545);
		eighthTab.UseVisualStyleBackColor = true;
		//
		// commentsGrid
		//
		commentsGrid.AllowInsertKeyForSelectRows = false;
		commentsGrid.AllowRowHeaderClickForSelectRows = true;
		commentsGrid.AllowSearch = true;
		commentsGrid.AllowSelectColumns = true;
		commentsGrid.AllowSelectRows = false;
		commentsGrid.AllowSortColumns = true;
		commentsGrid.AllowSpaceBarKeyForSelectRows = false;
		commentsGrid.AllowUserEditCells = false;
		commentsGrid.AlwaysVisibleColNames = (System.Collections.Generic.List<string>)resources.GetObject(StringTable.to(-954652540));
		commentsGrid.CustomBackColorSelection = System.Drawing.SystemColors.AppWorkspace;
		commentsGrid.Dock = DockStyle.Fill;
		commentsGrid.FirstVisibleDisplayIndexForMoveCursor = 0;
		commentsGrid.FullRowGridColor = System.Drawing.Color.FromArgb(176, 196, 222);
		commentsGrid.FullText = false;
		commentsGrid.InterlockingSignal = null;
		commentsGrid.Location = new System.Drawing.Point(3, 60);
		commentsGrid.Name = StringTable.to(-954652484);
		commentsGrid.PrimaryGUIDKeyName = StringTable.to(-954638713);
		commentsGrid.SelectionGridColor = System.Drawing.Color.FromArgb(0, 32, 96);
		commentsGrid.Size = new System.Drawing.Size(1379, 531);
		commentsGrid.TabIndex = 7;
		commentsGrid.UseClasicDataGridViewMouseWheel = false;
		commentsGrid.UseMoveCursorRightAfterEnterKeyPress = false;
		commentsGrid.UseSimpleBackColor = false;
		commentsGrid.VisibleFullTextButton = true;
		commentsGrid.VisibleSearchColumnCaption = true;
		commentsGrid.ZebraGridColor = System.Drawing.Color.WhiteSmoke;
		//
		// tenthPanel
		//
		tenthPanel.Controls.Add(searchTextBox);
		tenthPanel.Controls.Add(tenthFilter);
		// Docking this panel at the bottom fixes its 217-pixel height, so resizing the page
		// changes only the comments grid.
		tenthPanel.Dock = DockStyle.Bottom;
		tenthPanel.Location = new System.Drawing.Point(3, 591);
		tenthPanel.Name = StringTable.to(-954652478);
		tenthPanel.Size = new System.Drawing.Size(1379, 217);
		tenthPanel.TabIndex = 8;
		//
		// searchTextBox
		//
		searchTextBox.BackColor = System.Drawing.Color.White;
		// The text box fills the panel under the title bar: y 24 to 217, which is 193 pixels. It
		// has no border, allows several lines and cannot be edited by the user, so it serves as a
		// read-only display area.
		searchTextBox.BorderStyle = BorderStyle.None;
		searchTextBox.Dock = DockStyle.Fill;
		searchTextBox.Location = new System.Drawing.Point(0, 24);
		searchTextBox.Multiline = true;
		searchTextBox.Name = StringTable.to(-954652437);
		searchTextBox.ReadOnly = true;
		searchTextBox.Size = new System.Drawing.Size(1379, 193);
		searchTextBox.TabIndex = 4;
		//
		// tenthFilter
		//
		tenthFilter.BackColor = System.Drawing.Color.WhiteSmoke;
		// This title bar has its own Title argument. Unlike the other title bars in this method,
		// its TabStop is left at the TitleBar default.
		tenthFilter.Title(StringTable.to(-954652429));
		tenthFilter.LineColor(System.Drawing.Color.LightSlateGray);
		tenthFilter.Dock = DockStyle.Top;
		tenthFilter.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		tenthFilter.Location = new System.Drawing.Point(0, 0);
		tenthFilter.Name = StringTable.to(-954651856);
		tenthFilter.Size = new System.Drawing.Size(1379, 24);
		tenthFilter.TabIndex = 3;
		//
		// ninthPanel
		//
		ninthPanel.Controls.Add(seventhToolStrip);
		ninthPanel.Controls.Add(ninthFilter);
		ninthPanel.Dock = DockStyle.Top;
		ninthPanel.Location = new System.Drawing.Point(3, 3);
		ninthPanel.Name = StringTable.to(-954651814);
		ninthPanel.Size = new System.Drawing.Size(1379, 57);
		ninthPanel.TabIndex = 6;
		//
		// seventhToolStrip
		//
		seventhToolStrip.GripStyle = ToolStripGripStyle.Hidden;
		seventhToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		seventhToolButton
,		toolButtonTen});
		// Like the other page strips, seventhToolStrip starts hidden at y 24 under its title bar.
		seventhToolStrip.Location = new System.Drawing.Point(0, 24);
		seventhToolStrip.Name = StringTable.to(-954651805);
		seventhToolStrip.Size = new System.Drawing.Size(1377, 29);
		seventhToolStrip.TabIndex = 3;
		seventhToolStrip.Text = StringTable.to(-954644149);
		seventhToolStrip.Visible = false;
		//
		// seventhToolButton
		//
		seventhToolButton.AutoToolTip = false;
		seventhToolButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954651791))));
		seventhToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		seventhToolButton.Name = StringTable.to(-954651756);
		seventhToolButton.Size = new System.Drawing.Size(110, 26);
		seventhToolButton.Text = StringTable.to(-954651727);
		seventhToolButton.Click += new System.EventHandler(OnOpenCommentsClick);
		//
		// toolButtonTen
		//
		toolButtonTen.AutoToolTip = false;
		toolButtonTen.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954651685))));
		toolButtonTen.ImageTransparentColor = System.Drawing.Color.Magenta;
		toolButtonTen.Name = StringTable.to(-954651654);
		toolButtonTen.Size = new System.Drawing.Size(61, 26);
		toolButtonTen.Text = StringTable.to(-954646736);
		toolButtonTen.Click += new System.EventHandler(OnCommentsExportClick);
		//
		// ninthFilter
		//
		ninthFilter.BackColor = System.Drawing.Color.WhiteSmoke;
		ninthFilter.Title(StringTable.to(-954642305));
		ninthFilter.LineColor(System.Drawing.Color.LightSlateGray);
		ninthFilter.Dock = DockStyle.Top;
		ninthFilter.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		ninthFilter.Location = new System.Drawing.Point(0, 0);
		ninthFilter.Name = StringTable.to(-954652157);
		ninthFilter.Size = new System.Drawing.Size(1379, 24);
		ninthFilter.TabIndex = 2;
		ninthFilter.TabStop = false;
		//
		// aboutTab
		//
		aboutTab.AutoScroll = true;
		// Both panels dock Top. aboutPanel is added last and takes y 3 to 317. sidePanel follows
		// from 317 with height 321, ending at 638, so the rest of the page stays empty.
		aboutTab.Controls.Add(sidePanel);
		aboutTab.Controls.Add(aboutPanel);
		aboutTab.Location = new System.Drawing.Point(4, 24);
		aboutTab.Name = StringTable.to(-954652118);
		aboutTab.Padding = new System.Windows.Forms.Padding(3);
		aboutTab.Size = new System.Drawing.Size(1385, 811);
		aboutTab.TabIndex = 8;
		aboutTab.Text = StringTable.to(-954630495);
		aboutTab.UseVisualStyleBackColor = true;
		//
		// sidePanel
		//
		sidePanel.Controls.Add(sideState);
		sidePanel.Controls.Add(sideOptionOne);
		sidePanel.Controls.Add(sideOptionTwo);
		sidePanel.Controls.Add(sideOptionThree);
		sidePanel.Controls.Add(sideFilter);
		// sidePanel is placed below aboutPanel in the page, even though sidePanel is the first
		// child added.
		sidePanel.Dock = DockStyle.Top;
		sidePanel.Location = new System.Drawing.Point(3, 317);
		sidePanel.Name = StringTable.to(-954652121);
		sidePanel.Size = new System.Drawing.Size(1379, 321);
		sidePanel.TabIndex = 1;
		//
		// sideState
		//
		sideState.DetailOneValue(string.Empty);
		// All nineteen text slots of the info panel start as empty strings rather than null. The
		// panel therefore shows blanks until real values are set.
		sideState.BackColor = System.Drawing.Color.White;
		sideState.ContactValue(string.Empty);
		sideState.DetailThreeValue(string.Empty);
		sideState.DetailTwoValue(string.Empty);
		sideState.DetailFourValue(string.Empty);
		sideState.CodeValue(string.Empty);
		sideState.PrimaryLinkValue(string.Empty);
		sideState.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		sideState.NameValue(string.Empty);
		sideState.KindValue(string.Empty);
		sideState.OwnerValue(string.Empty);
		// sideState starts at y 148, 6 pixels below the lookup panels, which end at 27 + 115 =
		// 142. Its 168-pixel height ends at 316, within the 321-pixel panel.
		sideState.Location = new System.Drawing.Point(2, 148);
		sideState.SecondaryValue(string.Empty);
		sideState.Name = StringTable.to(-954652088);
		sideState.NotesValue(string.Empty);
		sideState.Size = new System.Drawing.Size(1190, 168);
		sideState.StatusValue(string.Empty);
		sideState.TabIndex = 4;
		sideState.PrimaryValue(string.Empty);
		sideState.SecondaryLinkValue(string.Empty);
		sideState.LocationValue(string.Empty);
		//
		// sideOptionOne
		//
		sideOptionOne.BackColor = System.Drawing.Color.White;
		sideOptionOne.Title(StringTable.to(-954652067));
		sideOptionOne.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		// The three lookup panels sit in a row at x 2, 401 and 800, each 392 wide with a 7-pixel
		// gap: 2 + 392 + 7 is 401, and 401 + 392 + 7 is 800. The row ends at 1192.
		sideOptionOne.Location = new System.Drawing.Point(800, 27);
		sideOptionOne.AccentColor(System.Drawing.Color.DarkGray);
		// Setting both the minimum and maximum size to the current size pins each lookup panel at
		// 392 by 115, whatever layout or autosize logic tries to apply.
		sideOptionOne.MaximumSize = new System.Drawing.Size(392, 115);
		sideOptionOne.MinimumSize = new System.Drawing.Size(392, 115);
		sideOptionOne.CityValue(string.Empty);
		sideOptionOne.Name = StringTable.to(-954652022);
		sideOptionOne.NameValue(string.Empty);
		sideOptionOne.CodeValue(string.Empty);
		sideOptionOne.Size = new System.Drawing.Size(392, 115);
		sideOptionOne.CountryValue(string.Empty);
		sideOptionOne.TabIndex = 3;
		sideOptionOne.StreetValue(string.Empty);
		//
		// sideOptionTwo
		//
		sideOptionTwo.BackColor = System.Drawing.Color.White;
		sideOptionTwo.Title(StringTable.to(-954652013));
		sideOptionTwo.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		sideOptionTwo.Location = new System.Drawing.Point(401, 27);
		sideOptionTwo.AccentColor(System.Drawing.Color.DarkGray);
		sideOptionTwo.MaximumSize = new System.Drawing.Size(392, 115);
		sideOptionTwo.MinimumSize = new System.Drawing.Size(392, 115);
		sideOptionTwo.CityValue(string.Empty);
		sideOptionTwo.Name = StringTable.to(-954652000);
		sideOptionTwo.NameValue(string.Empty);
		sideOptionTwo.CodeValue(string.Empty);
		sideOptionTwo.Size = new System.Drawing.Size(392, 115);
		sideOptionTwo.CountryValue(string.Empty);
		sideOptionTwo.TabIndex = 2;
		sideOptionTwo.StreetValue(string.Empty);
		//
		// sideOptionThree
		//
		sideOptionThree.BackColor = System.Drawing.Color.White;
		sideOptionThree.Title(StringTable.to(-954651977));
		sideOptionThree.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		sideOptionThree.Location = new System.Drawing.Point(2, 27);
		sideOptionThree.AccentColor(System.Drawing.Color.DarkGray);
		sideOptionThree.MaximumSize = new System.Drawing.Size(392, 115);
		sideOptionThree.MinimumSize = new System.Drawing.Size(392, 115);
		sideOptionThree.CityValue(string.Empty);
		sideOptionThree.Name = StringTable.to(-954651944);
		sideOptionThree.NameValue(string.Empty);
		sideOptionThree.CodeValue(string.Empty);
		sideOptionThree.Size = new System.Drawing.Size(392, 115);
		sideOptionThree.CountryValue(string.Empty);
		sideOptionThree.TabIndex = 1;
		sideOptionThree.StreetValue(string.Empty);
		//
		// sideFilter
		//
		sideFilter.BackColor = System.Drawing.Color.WhiteSmoke;
		// The side panel's title bar uses its own Title argument.
		sideFilter.Title(StringTable.to(-954661826));
		sideFilter.LineColor(System.Drawing.Color.LightSlateGray);
		sideFilter.Dock = DockStyle.Top;
		sideFilter.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		sideFilter.Location = new System.Drawing.Point(0, 0);
		sideFilter.Name = StringTable.to(-954651934);
		sideFilter.Size = new System.Drawing.Size(1379, 24);
		sideFilter.TabIndex = 0;
		sideFilter.TabStop = false;
		//
		// aboutPanel
		//
		aboutPanel.Controls.Add(sideLabelOne);
		// Only aboutFilter is docked. Every other child is placed by hand, and most are AutoSize
		// labels laid out in rows as a bold caption at x 9 followed by gray text starting one
		// pixel before the caption ends.
		aboutPanel.Controls.Add(sideLabelTwo);
		aboutPanel.Controls.Add(sideMenu);
		aboutPanel.Controls.Add(homeLink);
		aboutPanel.Controls.Add(aboutLabelOne);
		aboutPanel.Controls.Add(aboutLabelTwo);
		aboutPanel.Controls.Add(helpLink);
		aboutPanel.Controls.Add(aboutLabelThree);
		aboutPanel.Controls.Add(aboutLabelFour);
		aboutPanel.Controls.Add(aboutLabelFive);
		aboutPanel.Controls.Add(aboutLabelSix);
		aboutPanel.Controls.Add(aboutLabelSeven);
		aboutPanel.Controls.Add(aboutLabelEight);
		aboutPanel.Controls.Add(aboutLabelNine);
		aboutPanel.Controls.Add(aboutLabelTen);
		aboutPanel.Controls.Add(aboutLabelEleven);
		aboutPanel.Controls.Add(aboutLabelTwelve);
		aboutPanel.Controls.Add(aboutLabelThirteen);
		aboutPanel.Controls.Add(aboutLabelFourteen);
		aboutPanel.Controls.Add(aboutLabelFifteen);
		aboutPanel.Controls.Add(aboutLabelSixteen);
		aboutPanel.Controls.Add(aboutLabelSeventeen);
		aboutPanel.Controls.Add(aboutLabelEighteen);
		aboutPanel.Controls.Add(aboutLabelNineteen);
		aboutPanel.Controls.Add(aboutLabelTwenty);
		aboutPanel.Controls.Add(aboutLabelTwentyOne);
		aboutPanel.Controls.Add(aboutFilter);
		aboutPanel.Dock = DockStyle.Top;
		aboutPanel.Location = new System.Drawing.Point(3, 3);
		aboutPanel.Name = StringTable.to(-954651914);
		aboutPanel.Size = new System.Drawing.Size(1379, 314);
		aboutPanel.TabIndex = 6;
		//
		// sideLabelOne
		//
		sideLabelOne.AutoSize = true;
		sideLabelOne.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		sideLabelOne.ForeColor = System.Drawing.Color.Gray;
		// A bold SteelBlue caption at x 9, 38 wide, ends at 47, and this gray text starts at 46.
		// The same overlap by one pixel recurs in each caption-and-text row.
		sideLabelOne.Location = new System.Drawing.Point(46, 148);
		sideLabelOne.Name = StringTable.to(-954651362);
		sideLabelOne.Size = new System.Drawing.Size(775, 15);
		sideLabelOne.TabIndex = 27;
		sideLabelOne.Text = StringTable.to(-954651360);
		//
		// sideLabelTwo
		//
		sideLabelTwo.AutoSize = true;
		sideLabelTwo.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		sideLabelTwo.ForeColor = System.Drawing.Color.SteelBlue;
		sideLabelTwo.Location = new System.Drawing.Point(9, 148);
		sideLabelTwo.Name = StringTable.to(-954651601);
		sideLabelTwo.Size = new System.Drawing.Size(38, 15);
		sideLabelTwo.TabIndex = 26;
		// This caption uses the same Text argument as the last tab page, sideTab.
		sideLabelTwo.Text = StringTable.to(-954651599);
		//
		// sideMenu
		//
		sideMenu.BackColor = System.Drawing.Color.White;
		sideMenu.Cursor = Cursors.Hand;
		sideMenu.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		sideMenu.ForeColor = System.Drawing.Color.Gray;
		sideMenu.Location = new System.Drawing.Point(9, 286);
		sideMenu.Name = StringTable.to(-954651571);
		sideMenu.Size = new System.Drawing.Size(230, 21);
		// The toggle starts on. OnText and OffText give the two captions it switches between, and
		// AddToggled attaches OnToggleClick to its toggle event.
		sideMenu.IsOn(true);
		sideMenu.TabIndex = 8;
		sideMenu.OnText(StringTable.to(-954651539));
		sideMenu.OffText(StringTable.to(-954651513));
		sideMenu.AddToggled(new System.EventHandler(OnToggleClick));
		//
		// homeLink
		//
		homeLink.AutoSize = true;
		homeLink.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		homeLink.LinkColor = System.Drawing.Color.LightSlateGray;
		homeLink.Location = new System.Drawing.Point(411, 258);
		homeLink.Name = StringTable.to(-954651462);
		homeLink.Size = new System.Drawing.Size(85, 15);
		homeLink.TabIndex = 25;
		homeLink.TabStop = true;
		homeLink.Text = StringTable.to(-954651449);
		// A LinkLabel raises LinkClicked with the clicked link in the event arguments, and this
		// one runs OnSyncLinkClicked.
		homeLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(OnSyncLinkClicked);
		//
		// aboutLabelOne
		//
		aboutLabelOne.AutoSize = true;
		aboutLabelOne.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		aboutLabelOne.ForeColor = System.Drawing.Color.Gray;
		// The row at y 258 chains five controls, each starting one pixel before the previous one
		// ends: 9 + 73 = 82 next at 81, 81 + 331 = 412 next at 411, 411 + 85 = 496 next at 495,
		// and 495 + 121 = 616 next at 615. Because the labels are AutoSize but the positions are
		// fixed, a longer text overlaps the next control.
		aboutLabelOne.Location = new System.Drawing.Point(9, 258);
		aboutLabelOne.Name = StringTable.to(-954642953);
		aboutLabelOne.Size = new System.Drawing.Size(73, 15);
		aboutLabelOne.TabIndex = 24;
		aboutLabelOne.Text = StringTable.to(-954651416);
		//
		// aboutLabelTwo
		//
		aboutLabelTwo.AutoSize = true;
		aboutLabelTwo.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		aboutLabelTwo.ForeColor = System.Drawing.Color.Gray;
		aboutLabelTwo.Location = new System.Drawing.Point(81, 258);
		aboutLabelTwo.Name = StringTable.to(-954642968);
		aboutLabelTwo.Size = new System.Drawing.Size(331, 15);
		aboutLabelTwo.TabIndex = 23;
		aboutLabelTwo.Text = StringTable.to(-954651396);
		//
		// helpLink
		//
		helpLink.AutoSize = true;
		helpLink.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		helpLink.LinkColor = System.Drawing.Color.LightSlateGray;
		helpLink.Location = new System.Drawing.Point(615, 258);
		helpLink.Name = StringTable.to(-954650753);
		helpLink.Size = new System.Drawing.Size(71, 15);
		helpLink.TabIndex = 22;
		helpLink.TabStop = true;
		helpLink.Text = StringTable.to(-954650752);
		// The help link's LinkClicked event is wired to the OnHelpLinkClicked handler.
		helpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(OnHelpLinkClicked);
		//
		// aboutLabelThree
		//
		aboutLabelThree.AutoSize = true;
		aboutLabelThree.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		aboutLabelThree.ForeColor = System.Drawing.Color.Gray;
		aboutLabelThree.Location = new System.Drawing.Point(495, 258);
		aboutLabelThree.Name = StringTable.to(-954650707);
		aboutLabelThree.Size = new System.Drawing.Size(121, 15);
		aboutLabelThree.TabIndex = 20;
		aboutLabelThree.Text = StringTable.to(-954650697);
		//
		// aboutLabelFour
		//
		aboutLabelFour.AutoSize = true;
		aboutLabelFour.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		aboutLabelFour.ForeColor = System.Drawing.Color.Gray;
		// Gray detail text in this row starts at x 78, right after its 70-pixel bold caption that
		// begins at x 9.
		aboutLabelFour.Location = new System.Drawing.Point(78, 231);
		aboutLabelFour.Name = StringTable.to(-954650672);
		aboutLabelFour.Size = new System.Drawing.Size(409, 15);
		aboutLabelFour.TabIndex = 19;
		aboutLabelFour.Text = StringTable.to(-954650630);
		//
		// aboutLabelFive
		//
		aboutLabelFive.AutoSize = true;
		aboutLabelFive.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		aboutLabelFive.ForeColor = System.Drawing.Color.SteelBlue;
		aboutLabelFive.Location = new System.Drawing.Point(9, 231);
		aboutLabelFive.Name = StringTable.to(-954650995);
		aboutLabelFive.Size = new System.Drawing.Size(70, 15);
		aboutLabelFive.TabIndex = 18;
		// This caption uses the same Text argument as the comments page, eighthTab.
		aboutLabelFive.Text = StringTable.to(-954652545);
		//
		// aboutLabelSix
		//
		aboutLabelSix.AutoSize = true;
		aboutLabelSix.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		aboutLabelSix.ForeColor = System.Drawing.Color.Gray;
		aboutLabelSix.Location = new System.Drawing.Point(59, 210);
		aboutLabelSix.Name = StringTable.to(-954650985);
		aboutLabelSix.Size = new System.Drawing.Size(225, 15);
		aboutLabelSix.TabIndex = 17;
		aboutLabelSix.Text = StringTable.to(-954650951);
		//
		// aboutLabelSeven
		//
		aboutLabelSeven.AutoSize = true;
		aboutLabelSeven.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		aboutLabelSeven.ForeColor = System.Drawing.Color.SteelBlue;
		aboutLabelSeven.Location = new System.Drawing.Point(9, 210);
		aboutLabelSeven.Name = StringTable.to(-954609402);
		aboutLabelSeven.Size = new System.Drawing.Size(51, 15);
		aboutLabelSeven.TabIndex = 16;
		// This caption uses the same Text argument as the activities page, seventhTab.
		aboutLabelSeven.Text = StringTable.to(-954643219);
		//
		// aboutLabelEight
		//
		aboutLabelEight.AutoSize = true;
		aboutLabelEight.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		aboutLabelEight.ForeColor = System.Drawing.Color.Gray;
		aboutLabelEight.Location = new System.Drawing.Point(60, 189);
		aboutLabelEight.Name = StringTable.to(-954609368);
		aboutLabelEight.Size = new System.Drawing.Size(223, 15);
		aboutLabelEight.TabIndex = 15;
		aboutLabelEight.Text = StringTable.to(-954609358);
		//
		// aboutLabelNine
		//
		aboutLabelNine.AutoSize = true;
		aboutLabelNine.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		aboutLabelNine.ForeColor = System.Drawing.Color.SteelBlue;
		aboutLabelNine.Location = new System.Drawing.Point(9, 189);
		aboutLabelNine.Name = StringTable.to(-954609275);
		aboutLabelNine.Size = new System.Drawing.Size(52, 15);
		aboutLabelNine.TabIndex = 14;
		// This caption uses the same Text argument as the projects page, sixthTab.
		aboutLabelNine.Text = StringTable.to(-954653124);
		//
		// aboutLabelTen
		//
		aboutLabelTen.AutoSize = true;
		aboutLabelTen.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		aboutLabelTen.ForeColor = System.Drawing.Color.Gray;
		aboutLabelTen.Location = new System.Drawing.Point(67, 168);
		aboutLabelTen.Name = StringTable.to(-954609233);
		aboutLabelTen.Size = new System.Drawing.Size(229, 15);
		aboutLabelTen.TabIndex = 13;
		aboutLabelTen.Text = StringTable.to(-954609231);
		//
		// aboutLabelEleven
		//
		aboutLabelEleven.AutoSize = true;
		aboutLabelEleven.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		aboutLabelEleven.ForeColor = System.Drawing.Color.SteelBlue;
		aboutLabelEleven.Location = new System.Drawing.Point(9, 168);
		aboutLabelEleven.Name = StringTable.to(-954609636);
		aboutLabelEleven.Size = new System.Drawing.Size(59, 15);
		aboutLabelEleven.TabIndex = 12;
		// This caption uses the same Text argument as the cost-centre page, fifthTab.
		aboutLabelEleven.Text = StringTable.to(-954653466);
		//
		// aboutLabelTwelve
		//
		aboutLabelTwelve.AutoSize = true;
		aboutLabelTwelve.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		aboutLabelTwelve.ForeColor = System.Drawing.Color.Gray;
		aboutLabelTwelve.Location = new System.Drawing.Point(54, 127);
		aboutLabelTwelve.Name = StringTable.to(-954609626);
		aboutLabelTwelve.Size = new System.Drawing.Size(937, 15);
		aboutLabelTwelve.TabIndex = 11;
		aboutLabelTwelve.Text = StringTable.to(-954609592);
		//
		// aboutLabelThirteen
		//
		aboutLabelThirteen.AutoSize = true;
		aboutLabelThirteen.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		aboutLabelThirteen.ForeColor = System.Drawing.Color.SteelBlue;
		aboutLabelThirteen.Location = new System.Drawing.Point(9, 127);
		aboutLabelThirteen.Name = StringTable.to(-954608780);
		aboutLabelThirteen.Size = new System.Drawing.Size(45, 15);
		aboutLabelThirteen.TabIndex = 10;
		// This caption uses the same Text argument as thirdTab.
		aboutLabelThirteen.Text = StringTable.to(-954654571);
		//
		// aboutLabelFourteen
		//
		aboutLabelFourteen.AutoSize = true;
		aboutLabelFourteen.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		aboutLabelFourteen.ForeColor = System.Drawing.Color.Gray;
		aboutLabelFourteen.Location = new System.Drawing.Point(59, 106);
		aboutLabelFourteen.Name = StringTable.to(-954608743);
		aboutLabelFourteen.Size = new System.Drawing.Size(295, 15);
		aboutLabelFourteen.TabIndex = 9;
		aboutLabelFourteen.Text = StringTable.to(-954608734);
		//
		// aboutLabelFifteen
		//
		aboutLabelFifteen.AutoSize = true;
		aboutLabelFifteen.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		aboutLabelFifteen.ForeColor = System.Drawing.Color.SteelBlue;
		aboutLabelFifteen.Location = new System.Drawing.Point(9, 106);
		aboutLabelFifteen.Name = StringTable.to(-954609133);
		aboutLabelFifteen.Size = new System.Drawing.Size(50, 15);
		aboutLabelFifteen.TabIndex = 8;
		// This caption's Text argument matches none of the tab captions, unlike most of the
		// captions in this list.
		aboutLabelFifteen.Text = StringTable.to(-954609116);
		//
		// aboutLabelSixteen
		//
		aboutLabelSixteen.AutoSize = true;
		// White text on a SteelBlue background turns this label into a badge. It is the only label
		// here with a filled background.
		aboutLabelSixteen.BackColor = System.Drawing.Color.SteelBlue;
		aboutLabelSixteen.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		aboutLabelSixteen.ForeColor = System.Drawing.Color.White;
		// The badge starts at x 551, one pixel before aboutLabelTwentyOne (x 9, width 543) ends at
		// 552, so it reads as the end of that line.
		aboutLabelSixteen.Location = new System.Drawing.Point(551, 37);
		aboutLabelSixteen.Name = StringTable.to(-954609079);
		aboutLabelSixteen.Size = new System.Drawing.Size(113, 15);
		aboutLabelSixteen.TabIndex = 7;
		aboutLabelSixteen.Text = StringTable.to(-954609070);
		//
		// aboutLabelSeventeen
		//
		aboutLabelSeventeen.AutoSize = true;
		aboutLabelSeventeen.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		aboutLabelSeventeen.ForeColor = System.Drawing.Color.Gray;
		aboutLabelSeventeen.Location = new System.Drawing.Point(60, 85);
		aboutLabelSeventeen.Name = StringTable.to(-954609021);
		aboutLabelSeventeen.Size = new System.Drawing.Size(426, 15);
		aboutLabelSeventeen.TabIndex = 6;
		aboutLabelSeventeen.Text = StringTable.to(-954609004);
		//
		// aboutLabelEighteen
		//
		aboutLabelEighteen.AutoSize = true;
		aboutLabelEighteen.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		aboutLabelEighteen.ForeColor = System.Drawing.Color.SteelBlue;
		aboutLabelEighteen.Location = new System.Drawing.Point(9, 85);
		aboutLabelEighteen.Name = StringTable.to(-954608331);
		aboutLabelEighteen.Size = new System.Drawing.Size(52, 15);
		aboutLabelEighteen.TabIndex = 5;
		// This caption uses the same Text argument as mainTab.
		aboutLabelEighteen.Text = StringTable.to(-954638162);
		//
		// aboutLabelNineteen
		//
		aboutLabelNineteen.AutoSize = true;
		aboutLabelNineteen.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		aboutLabelNineteen.ForeColor = System.Drawing.Color.Gray;
		aboutLabelNineteen.Location = new System.Drawing.Point(47, 65);
		aboutLabelNineteen.Name = StringTable.to(-954608290);
		aboutLabelNineteen.Size = new System.Drawing.Size(622, 15);
		aboutLabelNineteen.TabIndex = 4;
		aboutLabelNineteen.Text = StringTable.to(-954608285);
		//
		// aboutLabelTwenty
		//
		aboutLabelTwenty.AutoSize = true;
		aboutLabelTwenty.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		aboutLabelTwenty.ForeColor = System.Drawing.Color.SteelBlue;
		aboutLabelTwenty.Location = new System.Drawing.Point(9, 65);
		aboutLabelTwenty.Name = StringTable.to(-954608550);
		aboutLabelTwenty.Size = new System.Drawing.Size(39, 15);
		aboutLabelTwenty.TabIndex = 3;
		// This top caption's Text argument matches none of the tab captions.
		aboutLabelTwenty.Text = StringTable.to(-954637451);
		//
		// aboutLabelTwentyOne
		//
		aboutLabelTwentyOne.AutoSize = true;
		aboutLabelTwentyOne.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		aboutLabelTwentyOne.ForeColor = System.Drawing.Color.Gray;
		aboutLabelTwentyOne.Location = new System.Drawing.Point(9, 37);
		aboutLabelTwentyOne.Name = StringTable.to(-954608529);
		aboutLabelTwentyOne.Size = new System.Drawing.Size(543, 15);
		aboutLabelTwentyOne.TabIndex = 2;
		aboutLabelTwentyOne.Text = StringTable.to(-954608528);
		//
		// aboutFilter
		//
		aboutFilter.BackColor = System.Drawing.Color.WhiteSmoke;
		// The about page's title bar shares its Title argument with aboutTab's Text.
		aboutFilter.Title(StringTable.to(-954630495));
		aboutFilter.LineColor(System.Drawing.Color.LightSlateGray);
		aboutFilter.Dock = DockStyle.Top;
		aboutFilter.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		aboutFilter.Location = new System.Drawing.Point(0, 0);
		aboutFilter.Name = StringTable.to(-954607799);
		aboutFilter.Size = new System.Drawing.Size(1379, 24);
		aboutFilter.TabIndex = 1;
		aboutFilter.TabStop = false;
		//
		// sideTab
		//
		sideTab.Controls.Add(sideDetailsPanel);
		// Same structure as thirdTab. sidePanelInner takes the top 58 pixels. sideResultsPanel
		// docks left, 353 wide, to x 356. The splitter takes 356 to 362. sideDetailsPanel fills
		// from 362: 1382 minus 362 is 1020 wide and 747 high.
		sideTab.Controls.Add(sideSplitter);
		sideTab.Controls.Add(sideResultsPanel);
		sideTab.Controls.Add(sidePanelInner);
		sideTab.Location = new System.Drawing.Point(4, 24);
		sideTab.Name = StringTable.to(-954607792);
		sideTab.Padding = new System.Windows.Forms.Padding(3);
		sideTab.Size = new System.Drawing.Size(1385, 811);
		sideTab.TabIndex = 9;
		sideTab.Text = StringTable.to(-954651599);
		sideTab.UseVisualStyleBackColor = true;
		//
		// sideDetailsPanel
		//
		sideDetailsPanel.Controls.Add(priceListItemsGrid);
		sideDetailsPanel.Dock = DockStyle.Fill;
		sideDetailsPanel.Location = new System.Drawing.Point(362, 61);
		sideDetailsPanel.Name = StringTable.to(-954607774);
		sideDetailsPanel.Size = new System.Drawing.Size(1020, 747);
		sideDetailsPanel.TabIndex = 6;
		//
		// priceListItemsGrid
		//
		priceListItemsGrid.AllowInsertKeyForSelectRows = false;
		priceListItemsGrid.AllowRowHeaderClickForSelectRows = true;
		priceListItemsGrid.AllowSearch = true;
		priceListItemsGrid.AllowSelectColumns = true;
		priceListItemsGrid.AllowSelectRows = false;
		priceListItemsGrid.AllowSortColumns = true;
		priceListItemsGrid.AllowSpaceBarKeyForSelectRows = false;
		priceListItemsGrid.AllowUserEditCells = false;
		priceListItemsGrid.AlwaysVisibleColNames = (System.Collections.Generic.List<string>)resources.GetObject(StringTable.to(-954607754));
		priceListItemsGrid.CustomBackColorSelection = System.Drawing.SystemColors.AppWorkspace;
		priceListItemsGrid.Dock = DockStyle.Fill;
		priceListItemsGrid.FirstVisibleDisplayIndexForMoveCursor = 0;
		priceListItemsGrid.FullRowGridColor = System.Drawing.Color.FromArgb(176, 196, 222);
		priceListItemsGrid.FullText = false;
		priceListItemsGrid.InterlockingSignal = null;
		priceListItemsGrid.Location = new System.Drawing.Point(0, 0);
		priceListItemsGrid.Name = StringTable.to(-954607697);
		priceListItemsGrid.PrimaryGUIDKeyName = StringTable.to(-954638713);
		priceListItemsGrid.SelectionGridColor = System.Drawing.Color.FromArgb(0, 32, 96);
		priceListItemsGrid.Size = new System.Drawing.Size(1020, 747);
		priceListItemsGrid.TabIndex = 0;
		priceListItemsGrid.UseClasicDataGridViewMouseWheel = false;
		priceListItemsGrid.UseMoveCursorRightAfterEnterKeyPress = false;
		priceListItemsGrid.UseSimpleBackColor = false;
		priceListItemsGrid.VisibleFullTextButton = true;
		priceListItemsGrid.VisibleSearchColumnCaption = true;
		priceListItemsGrid.ZebraGridColor = System.Drawing.Color.WhiteSmoke;
		//
		// sideSplitter
		//
		sideSplitter.Location = new System.Drawing.Point(356, 61);
		sideSplitter.Name = StringTable.to(-954607694);
		sideSplitter.Size = new System.Drawing.Size(6, 747);
		sideSplitter.TabIndex = 5;
		sideSplitter.TabStop = false;
		//
		// sideResultsPanel
		//
		sideResultsPanel.Controls.Add(priceListGrid);
		sideResultsPanel.Dock = DockStyle.Left;
		sideResultsPanel.Location = new System.Drawing.Point(3, 61);
		sideResultsPanel.Name = StringTable.to(-954607676);
		sideResultsPanel.Size = new System.Drawing.Size(353, 747);
		sideResultsPanel.TabIndex = 4;
		//
		// priceListGrid
		//
		priceListGrid.AllowInsertKeyForSelectRows = false;
		priceListGrid.AllowRowHeaderClickForSelectRows = true;
		priceListGrid.AllowSearch = true;
		priceListGrid.AllowSelectColumns = true;
		priceListGrid.AllowSelectRows = false;
		priceListGrid.AllowSortColumns = true;
		priceListGrid.AllowSpaceBarKeyForSelectRows = false;
		priceListGrid.AllowUserEditCells = false;
		priceListGrid.AlwaysVisibleColNames = (System.Collections.Generic.List<string>)resources.GetObject(StringTable.to(-954607634));
		priceListGrid.CustomBackColorSelection = System.Drawing.SystemColors.AppWorkspace;
		priceListGrid.Dock = DockStyle.Fill;
		priceListGrid.FirstVisibleDisplayIndexForMoveCursor = 0;
		priceListGrid.FullRowGridColor = System.Drawing.Color.FromArgb(176, 196, 222);
		priceListGrid.FullText = false;
		priceListGrid.InterlockingSignal = null;
		priceListGrid.Location = new System.Drawing.Point(0, 0);
		priceListGrid.Name = StringTable.to(-954608123);
		priceListGrid.PrimaryGUIDKeyName = StringTable.to(-954638713);
		priceListGrid.SelectionGridColor = System.Drawing.Color.FromArgb(0, 32, 96);
		priceListGrid.Size = new System.Drawing.Size(353, 747);
		priceListGrid.TabIndex = 0;
		priceListGrid.UseClasicDataGridViewMouseWheel = false;
		priceListGrid.UseMoveCursorRightAfterEnterKeyPress = false;
		priceListGrid.UseSimpleBackColor = false;
		priceListGrid.VisibleFullTextButton = true;
		priceListGrid.VisibleSearchColumnCaption = true;
		priceListGrid.ZebraGridColor = System.Drawing.Color.WhiteSmoke;
		//
		// sidePanelInner
		//
		sidePanelInner.Controls.Add(sideToolStrip);
		sidePanelInner.Controls.Add(sideFilterTwo);
		sidePanelInner.Dock = DockStyle.Top;
		sidePanelInner.Location = new System.Drawing.Point(3, 3);
		sidePanelInner.Name = StringTable.to(-954608082);
		sidePanelInner.Size = new System.Drawing.Size(1379, 58);
		sidePanelInner.TabIndex = 3;
		//
		// sideToolStrip
		//
		sideToolStrip.GripStyle = ToolStripGripStyle.Hidden;
		// The strip holds two labels and three buttons. Like the other page strips, it starts
		// hidden.
		sideToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		sideToolLabel
,		sideToolLabelTwo
,		sideToolButtonTwo
,		sideToggleButton
,		sideToolButton});
		sideToolStrip.Location = new System.Drawing.Point(0, 24);
		sideToolStrip.Name = StringTable.to(-954608077);
		sideToolStrip.Size = new System.Drawing.Size(1379, 25);
		sideToolStrip.TabIndex = 4;
		sideToolStrip.Text = StringTable.to(-954644149);
		sideToolStrip.Visible = false;
		//
		// sideToolLabel
		//
		sideToolLabel.Name = StringTable.to(-954608051);
		sideToolLabel.Size = new System.Drawing.Size(83, 22);
		sideToolLabel.Text = StringTable.to(-954608029);
		//
		// sideToolLabelTwo
		//
		sideToolLabelTwo.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		sideToolLabelTwo.ForeColor = System.Drawing.Color.DimGray;
		sideToolLabelTwo.Name = StringTable.to(-954608012);
		sideToolLabelTwo.Size = new System.Drawing.Size(15, 22);
		sideToolLabelTwo.Text = StringTable.to(-954642305);
		//
		// sideToolButtonTwo
		//
		sideToolButtonTwo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954607981))));
		sideToolButtonTwo.ImageTransparentColor = System.Drawing.Color.Magenta;
		sideToolButtonTwo.Name = StringTable.to(-954607950);
		sideToolButtonTwo.Size = new System.Drawing.Size(35, 22);
		sideToolButtonTwo.Text = StringTable.to(-954642305);
		// The three buttons run OnOpenClick, OnSecondaryToggleClick and OnExportClick in turn.
		sideToolButtonTwo.Click += new System.EventHandler(OnOpenClick);
		//
		// sideToggleButton
		//
		sideToggleButton.AutoToolTip = false;
		sideToggleButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954607909))));
		sideToggleButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		sideToggleButton.Name = StringTable.to(-954607879);
		sideToggleButton.Size = new System.Drawing.Size(35, 22);
		sideToggleButton.Text = StringTable.to(-954642305);
		sideToggleButton.Click += new System.EventHandler(OnSecondaryToggleClick);
		//
		// sideToolButton
		//
		sideToolButton.AutoToolTip = false;
		sideToolButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.to(-954607355))));
		sideToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		sideToolButton.Name = StringTable.to(-954607328);
		sideToolButton.Size = new System.Drawing.Size(61, 22);
		sideToolButton.Text = StringTable.to(-954646736);
		sideToolButton.Click += new System.EventHandler(OnExportClick);
		//
		// sideFilterTwo
		//
		sideFilterTwo.BackColor = System.Drawing.Color.WhiteSmoke;
		sideFilterTwo.Title(StringTable.to(-954642305));
		sideFilterTwo.LineColor(System.Drawing.Color.LightSlateGray);
		sideFilterTwo.Dock = DockStyle.Top;
		sideFilterTwo.Font = new System.Drawing.Font(StringTable.to(-954642152), 9F, System.Drawing.FontStyle.Bold);
		sideFilterTwo.Location = new System.Drawing.Point(0, 0);
		sideFilterTwo.Name = StringTable.to(-954607307);
		sideFilterTwo.Size = new System.Drawing.Size(1379, 24);
		sideFilterTwo.TabIndex = 3;
		sideFilterTwo.TabStop = false;
		//
		// MainForm
		//
		AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(1393, 864);
		// The tab control is added before the summary strip. The strip therefore docks first at
		// the top, and the tab control fills from y 25.
		Controls.Add(mainModel);
		Controls.Add(summaryToolStrip);
		Font = new System.Drawing.Font(StringTable.to(-954642152), 9F);
		// The form icon is a resource like the images; a missing key leaves a null Icon.
		Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.to(-954639057))));
		// Name and Text use the same argument, so the window caption equals the form's Name.
		Name = StringTable.to(-954607272);
		// With ShowInTaskbar false, the form gets no taskbar button of its own.
		ShowInTaskbar = false;
		Text = StringTable.to(-954607272);
		// FormClosed is raised after the form has closed, so OnFormClosedSaveState runs with the
		// controls still created but the window already gone.
		FormClosed += new System.Windows.Forms.FormClosedEventHandler(OnFormClosedSaveState);
		// Shown is raised only the first time the form is displayed, after this layout has been
		// built. OnLoadedRefreshAll therefore runs once per form instance, not each time the form
		// is shown again.
		Shown += new System.EventHandler(OnLoadedRefreshAll);
		// ResumeLayout(false) lifts the suspension without running the pending layout.
		// PerformLayout follows for containers whose children size themselves, such as the
		// ToolStrips and aboutPanel with its AutoSize labels.
		summaryToolStrip.ResumeLayout(false);
		summaryToolStrip.PerformLayout();
		mainModel.ResumeLayout(false);
		fourthTab.ResumeLayout(false);
		fifthPanel.ResumeLayout(false);
		fourthPanel.ResumeLayout(false);
		fourthToolPanel.ResumeLayout(false);
		mainTab.ResumeLayout(false);
		mainPanel.ResumeLayout(false);
		topPanel.ResumeLayout(false);
		// topPanel gets an explicit layout pass because it holds a ToolStrip whose size depends on
		// its items.
		topPanel.PerformLayout();
		firstToolStrip.ResumeLayout(false);
		firstToolStrip.PerformLayout();
		leftPanel.ResumeLayout(false);
		secondTab.ResumeLayout(false);
		secondPanel.ResumeLayout(false);
		secondPanel.PerformLayout();
		secondToolStrip.ResumeLayout(false);
		secondToolStrip.PerformLayout();
		thirdTab.ResumeLayout(false);
		thirdPanel.ResumeLayout(false);
		thirdLeftPanel.ResumeLayout(false);
		thirdRightPanel.ResumeLayout(false);
		thirdRightPanel.PerformLayout();
		thirdToolStrip.ResumeLayout(false);
		thirdToolStrip.PerformLayout();
		fifthTab.ResumeLayout(false);
		sixthPanel.ResumeLayout(false);
		sixthPanel.PerformLayout();
		fourthToolStrip.ResumeLayout(false);
		fourthToolStrip.PerformLayout();
		sixthTab.ResumeLayout(false);
		seventhPanel.ResumeLayout(false);
		seventhPanel.PerformLayout();
		fifthToolStrip.ResumeLayout(false);
		fifthToolStrip.PerformLayout();
		seventhTab.ResumeLayout(false);
		eighthPanel.ResumeLayout(false);
		eighthPanel.PerformLayout();
		sixthToolStrip.ResumeLayout(false);
		sixthToolStrip.PerformLayout();
		eighthTab.ResumeLayout(false);
		tenthPanel.ResumeLayout(false);
		tenthPanel.PerformLayout();
		ninthPanel.ResumeLayout(false);
		ninthPanel.PerformLayout();
		seventhToolStrip.ResumeLayout(false);
		seventhToolStrip.PerformLayout();
		aboutTab.ResumeLayout(false);
		sidePanel.ResumeLayout(false);
		aboutPanel.ResumeLayout(false);
		// aboutPanel's AutoSize labels need this pass to take their sizes from their texts before
		// the form lays out.
		aboutPanel.PerformLayout();
		sideTab.ResumeLayout(false);
		sideDetailsPanel.ResumeLayout(false);
		sideResultsPanel.ResumeLayout(false);
		sidePanelInner.ResumeLayout(false);
		sidePanelInner.PerformLayout();
		sideToolStrip.ResumeLayout(false);
		sideToolStrip.PerformLayout();
		// The form resumes last and then lays out once. Every nested container is already resumed
		// by then, so this pass works from final docking order and sizes.
		ResumeLayout(false);
		PerformLayout();
	}
}
