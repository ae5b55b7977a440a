/*
 * Holds the main window's controls as fields and keeps a set of view flags in step with them. The
 * constructor calls BuildLayout. Each Set method first stores its flag and then applies it to
 * controls: it shows or hides panels, the filter label and combo, or the results pane, and it
 * relabels or re-enables toolbar buttons and menu items. The matching Get methods read only the
 * stored field and never query the controls. The active ReportPresenter is kept in one field that
 * is read and written through a plain getter and setter pair.
 */
using System.ComponentModel;
using System.Windows.Forms;
using lcdgv;
using lcs3view;

internal sealed partial class MainForm : Form
{
    private bool isLoading;
    /// <summary>
    /// filterVisible, detailsVisible, leftPaneVisible, autoRefresh, panelExpanded and
    /// secondaryVisible each back a Get/Set pair below. These are the only values those getters
    /// report, so a control changed directly on screen is not reflected here until its setter runs.
    /// </summary>
    private bool filterVisible;
    private bool detailsVisible;
    private bool leftPaneVisible;
    private bool autoRefresh;
    private bool panelExpanded;
    private bool secondaryVisible;
    private AgendaTable currentJob;
    private bool isDirty;
    private IContainer components;
    private SuppressibleTabControl mainModel;
    private TabPage mainTab;
    private Panel mainPanel;
    private Panel topPanel;
    private Panel leftPanel;
    private FilterHeader issuedInvoicesSummary;
    private TitleBar topFilterLabelBox;
    private Label titleLabel;
    private Label subtitleLabel;
    private Label statusLabel;
    private Label countLabel;
    private Label dateLabel;
    private Label sizeLabel;
    private Label pathLabel;
    private LCGrid documentsGrid;
    private FilterHeader receivedInvoicesSummary;
    private FilterHeader otherPayablesSummary;
    private FilterHeader otherReceivablesSummary;
    private FilterHeader salesReceiptsSummary;
    private FilterHeader issuedDeliveryNotesSummary;
    private FilterHeader receivedDeliveryNotesSummary;
    private FilterHeader receivedOrdersSummary;
    private FilterHeader issuedOrdersSummary;
    private TabPage secondTab;
    private LCGrid itemsGrid;
    private Panel secondPanel;
    private TabPage thirdTab;
    private Panel thirdPanel;
    private Splitter thirdSplitter;
    private Panel thirdLeftPanel;
    private Panel thirdRightPanel;
    private LCGrid issuedResourcesGrid;
    private LCGrid resourcesGrid;
    private TabPage fourthTab;
    private Panel fourthPanel;
    private TitleBar fourthFilterBox;
    private SummaryBar fourthOptionOne;
    private SummaryBar fourthOptionTwo;
    private Panel fourthToolPanel;
    private TitleBar fourthSearchBox;
    private AccountSummaryView fourthState;
    private TabPage fifthTab;
    private TabPage sixthTab;
    private TabPage seventhTab;
    private TabPage eighthTab;
    private ToolStrip firstToolStrip;
    private ToolStripLabel firstToolLabel;
    private ToolStripComboBox documentFilterCombo;
    private ToolStripButton firstToolButton;
    private ToolStripButton secondToolButton;
    private ToolStripButton thirdToolButton;
    private TitleBar firstToolFilter;
    private ToolStrip secondToolStrip;
    private ToolStripLabel secondToolLabel;
    private ToolStripComboBox moduleFilterCombo;
    private ToolStripButton secondToolButton2;
    private TitleBar secondToolFilter;
    private TitleBar secondToolFilterTwo;
    private ToolStrip thirdToolStrip;
    private ToolStripLabel thirdToolLabel;
    private ToolStripComboBox thirdToolCombo;
    private ToolStripButton thirdToolButtonOne;
    private ToolStripButton thirdToolButtonTwo;
    private ToolStripSplitButton thirdToolSplitButton;
    private ToolStripMenuItem thirdMenuItemOne;
    private ToolStripMenuItem thirdMenuItemTwo;
    private ToolStripMenuItem thirdMenuItemThree;
    private ToolStripButton thirdToolButtonThree;
    private Panel fifthPanel;
    private TitleBar fifthFilter;
    private DocumentSummaryControl fifthState;
    private ToolStripButton autoRefreshButton;
    private LCGrid costCentresGrid;
    private Panel sixthPanel;
    private ToolStrip fourthToolStrip;
    private ToolStripButton fourthToolButton;
    private TitleBar sixthFilter;
    private LCGrid projectsGrid;
    private Panel seventhPanel;
    private ToolStrip fifthToolStrip;
    private ToolStripButton fifthToolButton;
    private TitleBar seventhFilter;
    private LCGrid activitiesGrid;
    private Panel eighthPanel;
    private ToolStrip sixthToolStrip;
    private ToolStripButton sixthToolButton;
    private TitleBar eighthFilter;
    private LCGrid commentsGrid;
    private Panel ninthPanel;
    private ToolStrip seventhToolStrip;
    private ToolStripButton seventhToolButton;
    private TitleBar ninthFilter;
    private Panel tenthPanel;
    private TitleBar tenthFilter;
    private TextBox searchTextBox;
    private ImageList iconList;
    private ToolStripButton toolButtonOne;
    private ToolStripButton toolButtonTwo;
    private ToolStripButton toolButtonThree;
    private ToolStripButton toolButtonFour;
    private ToolStripButton toolButtonFive;
    private ToolStripButton toolButtonSix;
    private ToolStripButton toolButtonSeven;
    private ToolStripButton toolButtonEight;
    private ToolStripButton toolButtonNine;
    private ToolStripButton toolButtonTen;
    private ToolStripSplitButton exportSplitButton;
    private ToolStripMenuItem exportMenuItem;
    private ToolStrip summaryToolStrip;
    private ToolStripLabel summaryLabelOne;
    private ToolStripLabel summaryLabelTwo;
    private ToolStripLabel statusLabel2;
    private ToolStripLabel summaryLabelFour;
    private ToolStripLabel summaryLabelFive;
    private ToolStripLabel summaryLabelSix;
    private ToolStripLabel summaryLabelSeven;
    private TabPage aboutTab;
    private Panel aboutPanel;
    private LinkLabel homeLink;
    private Label aboutLabelOne;
    private Label aboutLabelTwo;
    private LinkLabel helpLink;
    private Label aboutLabelThree;
    private Label aboutLabelFour;
    private Label aboutLabelFive;
    private Label aboutLabelSix;
    private Label aboutLabelSeven;
    private Label aboutLabelEight;
    private Label aboutLabelNine;
    private Label aboutLabelTen;
    private Label aboutLabelEleven;
    private Label aboutLabelTwelve;
    private Label aboutLabelThirteen;
    private Label aboutLabelFourteen;
    private Label aboutLabelFifteen;
    private Label aboutLabelSixteen;
    private Label aboutLabelSeventeen;
    private Label aboutLabelEighteen;
    private Label aboutLabelNineteen;
    private Label aboutLabelTwenty;
    private Label aboutLabelTwentyOne;
    private TitleBar aboutFilter;
    private Panel sidePanel;
    private ToggleLink sideMenu;
    private InfoPanel sideState;
    private LookupPanel sideOptionOne;
    private LookupPanel sideOptionTwo;
    private LookupPanel sideOptionThree;
    private TitleBar sideFilter;
    private TabPage sideTab;
    private Panel sidePanelInner;
    private ToolStrip sideToolStrip;
    private ToolStripLabel sideToolLabel;
    private ToolStripButton sideToggleButton;
    private ToolStripButton sideToolButton;
    private TitleBar sideFilterTwo;
    private Panel sideResultsPanel;
    private LCGrid priceListGrid;
    private Splitter sideSplitter;
    private Panel sideDetailsPanel;
    private LCGrid priceListItemsGrid;
    private Label sideLabelOne;
    private Label sideLabelTwo;
    private ToolStripLabel sideToolLabelTwo;
    private ToolStripButton sideToolButtonTwo;
    private ReportPresenter activeView;

    /// <summary>
    /// Every setter writes to controls held in fields, so those fields must be non-null before any
    /// setter is called, or it throws NullReferenceException.
    /// </summary>
    public MainForm()
    {
        BuildLayout();
    }

    public ReportPresenter GetActiveView()
    {
        return activeView;
    }

    /// <summary>
    /// No check is made, so passing null clears the active view and GetActiveView then returns
    /// null.
    /// </summary>
    public void SetActiveView(ReportPresenter view)
    {
        activeView = view;
    }

    public bool IsPanelExpanded()
    {
        return panelExpanded;
    }

    /// <summary>
    /// The flag is stored before the branch so IsPanelExpanded agrees with the layout. The toggle
    /// link gets the inverse of the flag: expanding passes false, collapsing passes true.
    /// </summary>
    public void SetPanelExpanded(bool expanded)
    {
        panelExpanded = expanded;
        sideMenu.IsOn(!panelExpanded);
        if (panelExpanded)
        {
            // Expanded, the side panel takes a fixed height of 271 pixels and the title bar's
            // caption and line are shown.
            sidePanel.Height = 271;
            sideFilter.captionLabel.Visible = true;
            sideFilter.linePanel.Visible = true;
            return;
        }
        // Collapsed, the side panel shrinks to exactly its title bar's height, so only that bar
        // stays on screen. For example, a 24-pixel title bar leaves a 24-pixel panel. The caption
        // and line are then hidden as well.
        sidePanel.Height = sideFilter.Height;
        sideFilter.captionLabel.Visible = false;
        sideFilter.linePanel.Visible = false;
    }

    private bool GetFilterVisible()
    {
        return filterVisible;
    }

    /// <summary>
    /// The button text is picked from one of two StringTable keys by the flag. The label and combo
    /// beside it are shown or hidden together, so the combo never appears without its label.
    /// </summary>
    private void SetFilterVisible(bool visible)
    {
        filterVisible = visible;
        if (filterVisible)
        {
            thirdToolButtonOne.Text = StringTable.to(-954655141);
        }
        else
        {
            thirdToolButtonOne.Text = StringTable.to(-954655092);
        }
        thirdToolLabel.Visible = filterVisible;
        thirdToolCombo.Visible = filterVisible;
    }

    private bool GetDetailsVisible()
    {
        return detailsVisible;
    }

    /// <summary>
    /// Hiding the details pane also disables thirdMenuItemTwo, so that menu item can only be used
    /// while thirdLeftPanel is visible. Turning the pane back on re-enables it.
    /// </summary>
    private void SetDetailsVisible(bool visible)
    {
        detailsVisible = visible;
        if (detailsVisible)
        {
            // This pair of keys is the same one SetSecondaryVisible uses, so both toggle buttons
            // show the same wording for the same state.
            thirdToolButtonTwo.Text = StringTable.to(-954655045);
        }
        else
        {
            thirdToolButtonTwo.Text = StringTable.to(-954655025);
        }
        thirdLeftPanel.Visible = detailsVisible;
        thirdMenuItemTwo.Enabled = detailsVisible;
    }

    private bool GetSecondaryVisible()
    {
        return secondaryVisible;
    }

    /// <summary>
    /// Only the visibility of the results panel follows this flag. Its button relabels using the
    /// same two keys as the details toggle above.
    /// </summary>
    private void SetSecondaryVisible(bool visible)
    {
        secondaryVisible = visible;
        if (secondaryVisible)
        {
            sideToggleButton.Text = StringTable.to(-954655045);
        }
        else
        {
            sideToggleButton.Text = StringTable.to(-954655025);
        }
        sideResultsPanel.Visible = secondaryVisible;
    }

    private bool GetLeftPaneVisible()
    {
        return leftPaneVisible;
    }

    /// <summary>
    /// The button text changes with the flag from one StringTable key to another, and leftPanel
    /// follows the flag directly. Calling the method with the value already stored still rewrites
    /// both, with no visible change.
    /// </summary>
    private void SetLeftPaneVisible(bool visible)
    {
        leftPaneVisible = visible;
        if (leftPaneVisible)
        {
            firstToolButton.Text = StringTable.to(-954655018);
        }
        else
        {
            firstToolButton.Text = StringTable.to(-954662649);
        }
        leftPanel.Visible = leftPaneVisible;
    }

    private bool GetAutoRefresh()
    {
        return autoRefresh;
    }

    /// <summary>
    /// The flag is copied into the button's Checked state, so the pressed look of the toolbar
    /// button always matches GetAutoRefresh after this call.
    /// </summary>
    private void SetAutoRefresh(bool enabled)
    {
        autoRefresh = enabled;
        autoRefreshButton.Checked = autoRefresh;
    }
}
