/*
 * A modal options dialog loads a ReportOptions object into its check boxes, radio buttons and date
 * range editor when the form loads, and writes the controls back into that object when the user
 * confirms. The caller must supply the options through SetSettings before the form is shown,
 * because Load and Shown both call m_Settings.Session(). Confirming runs RetrieveOptionsInfo,
 * which validates the values. The dialog only gets an OK result once validation and the licence
 * check both pass; otherwise it stays open. For a Basic licence, a one-shot two-second timer
 * brings the window forward after it is shown, and each toolbar or link action stops that timer
 * first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Part of the dialog's state lives in its controls. Grouping, sort order and the expanded flag
/// have no control of their own and are kept in bool fields.
/// </summary>
sealed class OptionsForm2: Form
{
    /// <summary>
    /// These Win32 imports are used only by ShowFormInFront, to raise a minimized window to the
    /// foreground.
    /// </summary>
    [DllImport("user32.dll")]
    public static extern bool SystemParametersInfo(uint action, uint parametro, uint valor, uint flags);

    [DllImport("user32.dll")]
    public static extern bool SetForegroundWindow(IntPtr hWnd);

    [DllImport("User32.dll")]
    private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

    // Devuelve las opciones de ejecución de este formulario.
    public ReportOptions GetSettings()
    {
        // Holds whatever RetrieveOptionsInfo last wrote. A Process attempt that failed validation
        // has already written the control values, so those values remain even after a later
        // Cancel.
        return m_Settings;
    }

    // Establece las opciones de ejecución de este formulario.
    public void SetSettings(ReportOptions value)
    {
        // Must be called before the form loads. With a null value, DarValParamsForm_Load throws
        // when it calls Session().
        m_Settings = value;
    }

    public bool IsAdvancedVisible()
    {
        return m_bExpanded;
    }

    public void SetAdvancedVisible(bool value)
    {
        // Callers go through this method rather than setting m_bExpanded directly, so the toggle,
        // the separator and the height stay in step with the flag.
        m_bExpanded = value;
        // The toggle shows the opposite state: when it is on, it offers to switch to extended
        // mode. Expanding therefore turns it off.
        m_tglExtendedMode.IsOn( !m_bExpanded );
        m_bvlSepInfoParamsForm.Visible = m_bExpanded;

        // Expanded gives a 690-pixel form; collapsed gives 345, which cuts off the groups laid out
        // lower in the form.
        if( m_bExpanded )
            Height = 690;
        else
            Height = 345;
    }

    // Método constructor.
    public OptionsForm2()
    {
        InitializeComponent();
    }

    // Procesar el evento Load.
    private void DarValParamsForm_Load(object sender, EventArgs e)
    {
        // Fills the controls from m_Settings before the form is first painted.
        ShowOptionsInfo();
    }

    // Visualizar las opciones pasadas de configuración en el diálogo.
    private void ShowOptionsInfo()
    {
        // The licence level picks the description text. Basic also hides the open-on-error box,
        // and any other level hides the Advanced Options toolbar button.
        if( m_Settings.Session().GetLicenseLevel() == LicenseLevel.Basic )
        {
            m_lblInfoParamsECData.Text          = SR.GetString( SR.DarVal_ParamsForm_DescHFSPlus );
            m_chkOpenOptionFormOnError.Visible  = false;
        }
        else
        {
            m_lblInfoParamsECData.Text  = SR.GetString( SR.DarVal_ParamsForm_DescUFS );
            m_switcher1.Visible         = false;
        }
        // An empty or null caption keeps the designer text of the Process button.
        if( !String.IsNullOrEmpty( m_Settings.Caption() ) )
            m_btnProcess.Text = m_Settings.Caption();

        // From here on, each control is paired with one setting, and RetrieveOptionsInfo writes
        // back the same pairs. An option added here must also be added there, or its edits are
        // lost.
        m_chkOpenOptionFormOnError.Checked = m_Settings.OpenOnError();
        // The AdvancedVisible setting holds whether the advanced section is expanded, and is saved
        // back from the same state.
        SetAdvancedVisible( m_Settings.AdvancedVisible() );

        // Opciones generales.
        m_chkCorruptedFilesActivated.Checked    = m_Settings.IncludeIssuedInvoices();
        m_chkPartialExecution.Checked           = m_Settings.IncludeReceivedInvoices();
        m_chkRequestDirectoryProcess.Checked    = m_Settings.IncludeOtherReceivables();
        m_chkUseTempWorkDirectory.Checked       = m_Settings.IncludeOtherPayables();
        m_chkSTJustReportingDarVal.Checked      = m_Settings.IncludeStockDocuments();
        m_chkSTOCRPIImageProc.Checked           = m_Settings.IncludeReceivedOrders();
        m_chkSTPrevDarVal.Checked               = m_Settings.IncludeIssuedOrders();

        // Opciones de ejecución.
        m_chkConvOMEOptionActivated.Checked     = m_Settings.FilterByPeriod();
        // Period is always loaded, but the dates are loaded only for Custom. For any other period
        // the editor keeps the dates set in InitializeComponent.
        m_dateRangeEditor.Period( m_Settings.Period() );
        if( m_Settings.Period() == DisplayFormat.Custom )
        {
            m_dateRangeEditor.FromDate( m_Settings.FromDate() );
            m_dateRangeEditor.UseToDate( m_Settings.UseToDate() );
            m_dateRangeEditor.ToDate( m_Settings.ToDate() );
        }

        // Opciones de informes.
        m_chkForcedCompleteReport.Checked   = m_Settings.IncludeCompanyLinks();
        m_chkRequestShowHTMLReport.Checked  = m_Settings.IncludeStockMovements();
        // These two values have no control. They sit in fields so the link dialog can edit them
        // without touching m_Settings.
        m_bGroupByCategory                  = m_Settings.GroupByCategory();
        m_bSortDescending                   = m_Settings.SortDescending();

        // Opciones de proceso.
        m_rbnCompleteProcess.Checked        = m_Settings.Level() == DataSourceKind.Default;
        m_rbnOnlyComparationCube.Checked    = m_Settings.Level() == DataSourceKind.ById;
        m_rbnOnlyFinalSummary.Checked       = m_Settings.Level() == DataSourceKind.ByUser;

        m_chkIgnoreCasingConversionProc.Checked = m_Settings.IncludeCentres();
        m_chkReportAfterExcelAndPpt.Checked     = m_Settings.IncludeContracts();
        m_chkReportAfterComparison.Checked      = m_Settings.IncludeActivities();
    }

    // Recuperar las opciones introducidas en el diálogo de configuración.
    private bool RetrieveOptionsInfo()
    {
        bool bRetValue = false;

        // Every value is written into m_Settings before Validate runs, so a failed validation
        // still leaves m_Settings changed.
        m_Settings.OpenOnError( m_chkOpenOptionFormOnError.Checked );
        m_Settings.AdvancedVisible( IsAdvancedVisible() );

        // Opciones generales.
        m_Settings.IncludeIssuedInvoices( m_chkCorruptedFilesActivated.Checked );
        m_Settings.IncludeReceivedInvoices( m_chkPartialExecution.Checked );
        m_Settings.IncludeOtherReceivables( m_chkRequestDirectoryProcess.Checked );
        m_Settings.IncludeOtherPayables( m_chkUseTempWorkDirectory.Checked );
        m_Settings.IncludeStockDocuments( m_chkSTJustReportingDarVal.Checked );
        m_Settings.IncludeReceivedOrders( m_chkSTOCRPIImageProc.Checked );
        m_Settings.IncludeIssuedOrders( m_chkSTPrevDarVal.Checked );

        // Opciones de ejecución.
        m_Settings.FilterByPeriod( m_chkConvOMEOptionActivated.Checked );
        // The dates are copied back whatever the period, even though ShowOptionsInfo loads them
        // only for Custom.
        m_Settings.Period( m_dateRangeEditor.Period() );
        m_Settings.FromDate( m_dateRangeEditor.FromDate() );
        m_Settings.UseToDate( m_dateRangeEditor.UseToDate() );
        m_Settings.ToDate( m_dateRangeEditor.ToDate() );

        // Opciones de informes.
        m_Settings.IncludeCompanyLinks( m_chkForcedCompleteReport.Checked );
        m_Settings.IncludeStockMovements( m_chkRequestShowHTMLReport.Checked );
        m_Settings.GroupByCategory( m_bGroupByCategory );
        m_Settings.SortDescending( m_bSortDescending );

        // Opciones de proceso.
        if( m_rbnCompleteProcess.Checked )
            m_Settings.Level( DataSourceKind.Default );
        else if( m_rbnOnlyComparationCube.Checked )
            m_Settings.Level( DataSourceKind.ById );
        else
            m_Settings.Level( DataSourceKind.ByUser );

        m_Settings.IncludeCentres( m_chkIgnoreCasingConversionProc.Checked );
        m_Settings.IncludeContracts( m_chkReportAfterExcelAndPpt.Checked );
        m_Settings.IncludeActivities( m_chkReportAfterComparison.Checked );

        // On failure the advanced section is expanded and the error is shown. Returning false
        // leaves DialogResult unset, so the dialog stays open for correction.
        if( !m_Settings.Validate( false ) )
        {
            SetAdvancedVisible( true );
            m_Settings.Session().ShowError( m_Settings.ErrorMessage() );
            return bRetValue;
        }

        bRetValue = true;

        return bRetValue;
    }

    // Procesar el evento Click del componente cancel.
    private void m_btnCancel_Click(object sender, System.EventArgs e)
    {
        m_btnCancel_Click();
    }

    private void m_btnCancel_Click()
    {
        // Stops any pending tick so ShowFormInFront cannot run while the dialog is closing.
        StopTimer();

        DialogResult = DialogResult.Cancel;
    }

    // Procesar el evento Click del componente Process.
    private void m_btnProcess_Click(object sender, System.EventArgs e)
    {
        m_btnProcess_Click();
    }

    // Procesar el evento Click del componente Process.
    private void m_btnProcess_Click()
    {
        StopTimer();

        // Moves focus to the toolbar before the controls are read.
        m_tbrOptions.Select();

        if( RetrieveOptionsInfo() )
        {
            // With a Basic licence and no entities, the settings are already written and
            // validated, but the method returns without an OK result, so the dialog stays open.
            if( (m_Settings.Session().GetLicenseLevel() == LicenseLevel.Basic) &&
                    (!m_Settings.Session().HasEntities()))
            {
                return;
            }

            DialogResult = DialogResult.OK;
        }
    }

    // Nuestra utilización parcial requiere refrescar la pantalla adecuadamente para
    // que se vea su Form (RDP con Vista).
    private void ShowFormInFront()
    {
        // Bringing the window forward is best-effort; any exception is swallowed.
        try
        {
            // The foreground lock timeout is set to zero around the show and foreground calls,
            // then set to 200000 afterwards.
            if( WindowState == FormWindowState.Minimized )
            {
                // SPI_SETFOREGROUNDLOCKTIMEOUT = 8193
                SystemParametersInfo( 8193, 0, 0, 3 );

                ShowWindowAsync( this.Handle, 1 );
                SetForegroundWindow( this.Handle );

                SystemParametersInfo( 8193, 200000, 200000, 3);
            }

            // Mientras que un usuario no restaure al estado normal la ventana,
            // no se hará visible (RDP, no RDA).
            TopMost = true;
            // Setting TopMost on and straight off raises the window above others once, without
            // leaving it pinned on top.
            TopMost = false;
        }
        catch
        {   /* Ignore that error. */
        }
    }

    private void StartTimer()
    {
        // The timer interval is 2000 ms, so the first tick comes two seconds after this call.
        m_Timer.Enabled = true;
    }

    private void StopTimer()
    {
        m_Timer.Enabled = false;
    }

    private void DarValParamsForm_Shown_1(object sender, EventArgs e)
    {
        // Only a Basic licence starts the timer.
        if (this.m_Settings.Session().GetLicenseLevel() == LicenseLevel.Basic)
        {
            StartTimer();
        }

        // Syncs the enabled states once after loading. Setting Checked to its current value raises
        // no CheckedChanged, so the handlers may not have run.
        ShowControlStatus();
    }

    private void m_Timer_Tick(object sender, EventArgs e)
    {
        // Stopping before acting makes the timer fire only once.
        StopTimer();

        ShowFormInFront();
    }

    // Implementación de eventos ///////////////////////////////////////////////

    // Procesar el evento KeyDown.
    private void DarValParamsForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // KeyPreview is on, so the form sees Enter and Escape before the focused control does. The
        // keys route through the toolbar buttons' click handlers.
        if( e.KeyValue == (int)Keys.Enter )  // Presionónada la tecla enter.
        {
            m_btnProcess.PerformClick();
        }

        if( e.KeyValue == (int)Keys.Escape )  // Presionónada la tecla escape.
        {
            m_btnCancel.PerformClick();
        }
    }

    private void ShowControlStatus()
    {
        // The enabled states depend only on these two check boxes. The radio button handlers also
        // call this method, although it reads no radio state.
        m_dateRangeEditor.Enabled = m_chkConvOMEOptionActivated.Checked;
        m_lblLink  .Enabled = m_chkRequestShowHTMLReport.Checked;
    }

    private void m_chkConvOMEOptionActivated_CheckedChanged(object sender, System.EventArgs e)
    {
        ShowControlStatus();
    }

    private void m_chkRequestShowHTMLReport_CheckedChanged(object sender, System.EventArgs e)
    {
        ShowControlStatus();
    }

    // Procesar el evento LinkClicked.
    private void m_lblLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
        LinkLabelOptions();
    }

    private void LinkLabelOptions()
    {
        StopTimer();

        // Only the two fields are passed to the dialog, and they are copied back only when
        // EditWithDialog returns true. m_Settings changes only later, in RetrieveOptionsInfo.
        ReportState lState = new ReportState( m_Settings.Session() );
        lState.GroupByCategory  = m_bGroupByCategory;
        lState.SortDescending   = m_bSortDescending;

        if( lState.EditWithDialog() )
        {
            m_bGroupByCategory  = lState.GroupByCategory;
            m_bSortDescending   = lState.SortDescending;
        }

    }

    private void m_rbnCompleteProcess_CheckedChanged(object sender, EventArgs e)
    {
        ShowControlStatus();
    }

    private void m_rbnOnlyComparationCube_CheckedChanged(object sender, EventArgs e)
    {
        ShowControlStatus();
    }

    private void m_rbnOnlyFinalSummary_CheckedChanged(object sender, EventArgs e)
    {
        ShowControlStatus();
    }

    private void Switch_ExtendedMode(object sender, EventArgs e)
    {
         // Flips the current state; SetAdvancedVisible then updates the toggle, separator and
         // height to match.
         SetAdvancedVisible( !IsAdvancedVisible() );
    }

    private void switcher1_Click(object sender, EventArgs e)
    {
         ShowSessionOptions();
    }

    private void ShowSessionOptions()
    {
         // Stops the timer so the front-raising tick cannot interrupt the session options window.
         StopTimer();
         m_Settings.Session().ShowOptions(true, true);
    }

    #region Windows Form Designer generated code
    protected override void Dispose(bool disposing)
    {
        // The components container owns the timer, so disposing it also disposes m_Timer.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    // Método necesario para la compatibilidad con el Diseñador.
    // No se puede modificar el contenido de este método con el editor de código.
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm2));
        this.m_tbrOptions = new System.Windows.Forms.ToolStrip();
        this.m_btnProcess = new System.Windows.Forms.ToolStripButton();
        this.m_btnCancel = new System.Windows.Forms.ToolStripButton();
        this.m_switcher1 = new System.Windows.Forms.ToolStripButton();
        this.m_Timer = new System.Windows.Forms.Timer(this.components);
        this.m_gpbGeneralOptions = new System.Windows.Forms.GroupBox();
        this.m_chkSTPrevDarVal = new System.Windows.Forms.CheckBox();
        this.m_chkSTOCRPIImageProc = new System.Windows.Forms.CheckBox();
        this.m_chkSTJustReportingDarVal = new System.Windows.Forms.CheckBox();
        this.m_chkUseTempWorkDirectory = new System.Windows.Forms.CheckBox();
        this.m_chkRequestDirectoryProcess = new System.Windows.Forms.CheckBox();
        this.m_chkPartialExecution = new System.Windows.Forms.CheckBox();
        this.m_chkCorruptedFilesActivated = new System.Windows.Forms.CheckBox();
        this.m_gbxDarValExecutionOptions = new System.Windows.Forms.GroupBox();
        this.m_panel4 = new BorderedPanel();
        this.m_lblNote4 = new System.Windows.Forms.Label();
        this.m_dateRangeEditor = new DateRangeEditor();
        this.m_chkConvOMEOptionActivated = new System.Windows.Forms.CheckBox();
        this.m_gbxDarValReportOptions = new System.Windows.Forms.GroupBox();
        this.m_chkReportAfterComparison = new System.Windows.Forms.CheckBox();
        this.m_chkReportAfterExcelAndPpt = new System.Windows.Forms.CheckBox();
        this.m_chkIgnoreCasingConversionProc = new System.Windows.Forms.CheckBox();
        this.m_lblLink = new System.Windows.Forms.LinkLabel();
        this.m_chkRequestShowHTMLReport = new System.Windows.Forms.CheckBox();
        this.m_chkForcedCompleteReport = new System.Windows.Forms.CheckBox();
        this.m_gdbDarValOptionsToProcess = new System.Windows.Forms.GroupBox();
        this.m_panel3 = new BorderedPanel();
        this.m_lblNOTE = new System.Windows.Forms.Label();
        this.m_rbnOnlyFinalSummary = new System.Windows.Forms.RadioButton();
        this.m_rbnOnlyComparationCube = new System.Windows.Forms.RadioButton();
        this.m_rbnCompleteProcess = new System.Windows.Forms.RadioButton();
        this.m_gdbExecutionParamsInfo = new System.Windows.Forms.GroupBox();
        this.m_lblInfoParamsECData = new System.Windows.Forms.Label();
        this.m_pibInfoParamsECData = new System.Windows.Forms.PictureBox();
        this.m_bvlSepInfoParamsForm = new Bevel.BevelControl();
        this.m_tglExtendedMode = new ToggleLink();
        this.m_chkOpenOptionFormOnError = new System.Windows.Forms.CheckBox();
        this.m_tbrOptions.SuspendLayout();
        this.m_gpbGeneralOptions.SuspendLayout();
        this.m_gbxDarValExecutionOptions.SuspendLayout();
        this.m_panel4.SuspendLayout();
        this.m_gbxDarValReportOptions.SuspendLayout();
        this.m_gdbDarValOptionsToProcess.SuspendLayout();
        this.m_panel3.SuspendLayout();
        this.m_gdbExecutionParamsInfo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.m_pibInfoParamsECData)).BeginInit();
        this.SuspendLayout();
        // 
        // m_tbrOptions
        // 
        this.m_tbrOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_btnProcess,
            this.m_btnCancel,
            this.m_switcher1});
        this.m_tbrOptions.Location = new System.Drawing.Point(0, 0);
        this.m_tbrOptions.Name = "m_tbrOptions";
        this.m_tbrOptions.Size = new System.Drawing.Size(654, 25);
        this.m_tbrOptions.TabIndex = 0;
        this.m_tbrOptions.Text = "toolBar1";
        // 
        // m_btnProcess
        // 
        this.m_btnProcess.AutoToolTip = false;
        this.m_btnProcess.Image = ((System.Drawing.Image)(resources.GetObject("m_btnProcess.Image")));
        this.m_btnProcess.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.m_btnProcess.Name = "m_btnProcess";
        this.m_btnProcess.Size = new System.Drawing.Size(43, 22);
        this.m_btnProcess.Text = "&Ok";
        this.m_btnProcess.Click += new System.EventHandler(this.m_btnProcess_Click);
        // 
        // m_btnCancel
        // 
        this.m_btnCancel.AutoToolTip = false;
        this.m_btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("m_btnCancel.Image")));
        this.m_btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.m_btnCancel.Name = "m_btnCancel";
        this.m_btnCancel.Size = new System.Drawing.Size(62, 22);
        this.m_btnCancel.Text = "Cancel";
        this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
        // 
        // m_switcher1
        // 
        this.m_switcher1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.m_switcher1.AutoToolTip = false;
        this.m_switcher1.Image = ((System.Drawing.Image)(resources.GetObject("m_switcher1.Image")));
        this.m_switcher1.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.m_switcher1.Name = "m_switcher1";
        this.m_switcher1.Size = new System.Drawing.Size(102, 22);
        this.m_switcher1.Text = "Advanced Options";
        this.m_switcher1.Click += new System.EventHandler(this.switcher1_Click);
        // 
        // m_Timer
        // 
        this.m_Timer.Interval = 2000;
        this.m_Timer.Tick += new System.EventHandler(this.m_Timer_Tick);
        // 
        // m_gpbGeneralOptions
        // 
        this.m_gpbGeneralOptions.Controls.Add(this.m_chkSTPrevDarVal);
        this.m_gpbGeneralOptions.Controls.Add(this.m_chkSTOCRPIImageProc);
        this.m_gpbGeneralOptions.Controls.Add(this.m_chkSTJustReportingDarVal);
        this.m_gpbGeneralOptions.Controls.Add(this.m_chkUseTempWorkDirectory);
        this.m_gpbGeneralOptions.Controls.Add(this.m_chkRequestDirectoryProcess);
        this.m_gpbGeneralOptions.Controls.Add(this.m_chkPartialExecution);
        this.m_gpbGeneralOptions.Controls.Add(this.m_chkCorruptedFilesActivated);
        this.m_gpbGeneralOptions.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.m_gpbGeneralOptions.Location = new System.Drawing.Point(14, 317);
        this.m_gpbGeneralOptions.Name = "m_gpbGeneralOptions";
        this.m_gpbGeneralOptions.Size = new System.Drawing.Size(625, 106);
        this.m_gpbGeneralOptions.TabIndex = 2;
        this.m_gpbGeneralOptions.TabStop = false;
        this.m_gpbGeneralOptions.Text = "General options";
        // 
        // m_chkSTPrevDarVal
        // 
        this.m_chkSTPrevDarVal.AutoSize = true;
        this.m_chkSTPrevDarVal.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_chkSTPrevDarVal.Location = new System.Drawing.Point(336, 53);
        this.m_chkSTPrevDarVal.Name = "m_chkSTPrevDarVal";
        this.m_chkSTPrevDarVal.Size = new System.Drawing.Size(163, 19);
        this.m_chkSTPrevDarVal.TabIndex = 6;
        this.m_chkSTPrevDarVal.Text = "Prev dar validation check";
        this.m_chkSTPrevDarVal.UseVisualStyleBackColor = true;
        // 
        // m_chkSTOCRPIImageProc
        // 
        this.m_chkSTOCRPIImageProc.AutoSize = true;
        this.m_chkSTOCRPIImageProc.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_chkSTOCRPIImageProc.Location = new System.Drawing.Point(335, 27);
        this.m_chkSTOCRPIImageProc.Name = "m_chkSTOCRPIImageProc";
        this.m_chkSTOCRPIImageProc.Size = new System.Drawing.Size(144, 19);
        this.m_chkSTOCRPIImageProc.TabIndex = 5;
        this.m_chkSTOCRPIImageProc.Text = "OCR, PI Image Proc";
        this.m_chkSTOCRPIImageProc.UseVisualStyleBackColor = true;
        // 
        // m_chkSTJustReportingDarVal
        // 
        this.m_chkSTJustReportingDarVal.AutoSize = true;
        this.m_chkSTJustReportingDarVal.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_chkSTJustReportingDarVal.Location = new System.Drawing.Point(9, 80);
        this.m_chkSTJustReportingDarVal.Name = "m_chkSTJustReportingDarVal";
        this.m_chkSTJustReportingDarVal.Size = new System.Drawing.Size(408, 19);
        this.m_chkSTJustReportingDarVal.TabIndex = 4;
        this.m_chkSTJustReportingDarVal.Text = "I want to make just the final report no reprocessing all the previous documents a" +
    "nd cases of my study";
        this.m_chkSTJustReportingDarVal.UseVisualStyleBackColor = true;
        // 
        // m_chkUseTempWorkDirectory
        // 
        this.m_chkUseTempWorkDirectory.AutoSize = true;
        this.m_chkUseTempWorkDirectory.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_chkUseTempWorkDirectory.Location = new System.Drawing.Point(183, 53);
        this.m_chkUseTempWorkDirectory.Name = "m_chkUseTempWorkDirectory";
        this.m_chkUseTempWorkDirectory.Size = new System.Drawing.Size(127, 19);
        this.m_chkUseTempWorkDirectory.TabIndex = 3;
        this.m_chkUseTempWorkDirectory.Text = "Use Temporal folder";
        this.m_chkUseTempWorkDirectory.UseVisualStyleBackColor = true;
        // 
        // m_chkRequestDirectoryProcess
        // 
        this.m_chkRequestDirectoryProcess.AutoSize = true;
        this.m_chkRequestDirectoryProcess.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_chkRequestDirectoryProcess.Location = new System.Drawing.Point(9, 53);
        this.m_chkRequestDirectoryProcess.Name = "m_chkRequestDirectoryProcess";
        this.m_chkRequestDirectoryProcess.Size = new System.Drawing.Size(147, 19);
        this.m_chkRequestDirectoryProcess.TabIndex = 2;
        this.m_chkRequestDirectoryProcess.Text = "Case folder selector";
        this.m_chkRequestDirectoryProcess.UseVisualStyleBackColor = true;
        // 
        // m_chkPartialExecution
        // 
        this.m_chkPartialExecution.AutoSize = true;
        this.m_chkPartialExecution.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_chkPartialExecution.Location = new System.Drawing.Point(183, 27);
        this.m_chkPartialExecution.Name = "m_chkPartialExecution";
        this.m_chkPartialExecution.Size = new System.Drawing.Size(114, 19);
        this.m_chkPartialExecution.TabIndex = 1;
        this.m_chkPartialExecution.Text = "Partial execution";
        this.m_chkPartialExecution.UseVisualStyleBackColor = true;
        // 
        // m_chkCorruptedFilesActivated
        // 
        this.m_chkCorruptedFilesActivated.AutoSize = true;
        this.m_chkCorruptedFilesActivated.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_chkCorruptedFilesActivated.Location = new System.Drawing.Point(9, 27);
        this.m_chkCorruptedFilesActivated.Name = "m_chkCorruptedFilesActivated";
        this.m_chkCorruptedFilesActivated.Size = new System.Drawing.Size(133, 19);
        this.m_chkCorruptedFilesActivated.TabIndex = 0;
        this.m_chkCorruptedFilesActivated.Text = "Extract corrupt files";
        this.m_chkCorruptedFilesActivated.UseVisualStyleBackColor = true;
        // 
        // m_gbxDarValExecutionOptions
        // 
        this.m_gbxDarValExecutionOptions.Controls.Add(this.m_panel4);
        this.m_gbxDarValExecutionOptions.Controls.Add(this.m_dateRangeEditor);
        this.m_gbxDarValExecutionOptions.Controls.Add(this.m_chkConvOMEOptionActivated);
        this.m_gbxDarValExecutionOptions.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.m_gbxDarValExecutionOptions.Location = new System.Drawing.Point(14, 120);
        this.m_gbxDarValExecutionOptions.Name = "m_gbxDarValExecutionOptions";
        this.m_gbxDarValExecutionOptions.Size = new System.Drawing.Size(625, 126);
        this.m_gbxDarValExecutionOptions.TabIndex = 3;
        this.m_gbxDarValExecutionOptions.TabStop = false;
        this.m_gbxDarValExecutionOptions.Text = "Normal options";
        // 
        // m_panel4
        // 
        this.m_panel4.BackColor = System.Drawing.Color.WhiteSmoke;
        this.m_panel4.BorderColor = System.Drawing.Color.White;
        this.m_panel4.Controls.Add(this.m_lblNote4);
        this.m_panel4.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_panel4.Location = new System.Drawing.Point(9, 62);
        this.m_panel4.Name = "m_panel4";
        this.m_panel4.Size = new System.Drawing.Size(608, 55);
        this.m_panel4.TabIndex = 5;
        // 
        // m_lblNote4
        // 
        this.m_lblNote4.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_lblNote4.ForeColor = System.Drawing.Color.Gray;
        this.m_lblNote4.Location = new System.Drawing.Point(23, 5);
        this.m_lblNote4.Name = "m_lblNote4";
        this.m_lblNote4.Size = new System.Drawing.Size(577, 46);
        this.m_lblNote4.TabIndex = 2;
        this.m_lblNote4.Text = resources.GetString("m_lblNote4.Text");
        // 
        // m_dateRangeEditor
        // 
        this.m_dateRangeEditor.FromDate(new System.DateTime(2011, 11, 5, 0, 0, 0, 0));
        this.m_dateRangeEditor.ToDate(new System.DateTime(2011, 11, 5, 0, 0, 0, 0));
        this.m_dateRangeEditor.UseToDate(true);
        this.m_dateRangeEditor.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_dateRangeEditor.Location = new System.Drawing.Point(181, 30);
        this.m_dateRangeEditor.MaximumSize = new System.Drawing.Size(439, 25);
        this.m_dateRangeEditor.MinimumSize = new System.Drawing.Size(439, 25);
        this.m_dateRangeEditor.Name = "m_dateRangeEditor";
        this.m_dateRangeEditor.Period(DisplayFormat.Custom);
        this.m_dateRangeEditor.Size = new System.Drawing.Size(439, 25);
        this.m_dateRangeEditor.TabIndex = 1;
        // 
        // m_chkConvOMEOptionActivated
        // 
        this.m_chkConvOMEOptionActivated.AutoSize = true;
        this.m_chkConvOMEOptionActivated.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_chkConvOMEOptionActivated.Location = new System.Drawing.Point(9, 33);
        this.m_chkConvOMEOptionActivated.Name = "m_chkConvOMEOptionActivated";
        this.m_chkConvOMEOptionActivated.Size = new System.Drawing.Size(157, 19);
        this.m_chkConvOMEOptionActivated.TabIndex = 0;
        this.m_chkConvOMEOptionActivated.Text = "Backup OME containers";
        this.m_chkConvOMEOptionActivated.UseVisualStyleBackColor = true;
        this.m_chkConvOMEOptionActivated.CheckedChanged += new System.EventHandler(this.m_chkConvOMEOptionActivated_CheckedChanged);
        // 
        // m_gbxDarValReportOptions
        // 
        this.m_gbxDarValReportOptions.Controls.Add(this.m_chkReportAfterComparison);
        this.m_gbxDarValReportOptions.Controls.Add(this.m_chkReportAfterExcelAndPpt);
        this.m_gbxDarValReportOptions.Controls.Add(this.m_chkIgnoreCasingConversionProc);
        this.m_gbxDarValReportOptions.Controls.Add(this.m_lblLink);
        this.m_gbxDarValReportOptions.Controls.Add(this.m_chkRequestShowHTMLReport);
        this.m_gbxDarValReportOptions.Controls.Add(this.m_chkForcedCompleteReport);
        this.m_gbxDarValReportOptions.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.m_gbxDarValReportOptions.Location = new System.Drawing.Point(14, 429);
        this.m_gbxDarValReportOptions.Name = "m_gbxDarValReportOptions";
        this.m_gbxDarValReportOptions.Size = new System.Drawing.Size(625, 78);
        this.m_gbxDarValReportOptions.TabIndex = 4;
        this.m_gbxDarValReportOptions.TabStop = false;
        // 
        // m_chkReportAfterComparison
        // 
        this.m_chkReportAfterComparison.AutoSize = true;
        this.m_chkReportAfterComparison.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_chkReportAfterComparison.Location = new System.Drawing.Point(357, 48);
        this.m_chkReportAfterComparison.Name = "m_chkReportAfterComparison";
        this.m_chkReportAfterComparison.Size = new System.Drawing.Size(107, 19);
        this.m_chkReportAfterComparison.TabIndex = 5;
        this.m_chkReportAfterComparison.Text = "Incremental..";
        this.m_chkReportAfterComparison.UseVisualStyleBackColor = true;
        // 
        // m_chkReportAfterExcelAndPpt
        // 
        this.m_chkReportAfterExcelAndPpt.AutoSize = true;
        this.m_chkReportAfterExcelAndPpt.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_chkReportAfterExcelAndPpt.Location = new System.Drawing.Point(183, 48);
        this.m_chkReportAfterExcelAndPpt.Name = "m_chkReportAfterExcelAndPpt";
        this.m_chkReportAfterExcelAndPpt.Size = new System.Drawing.Size(105, 19);
        this.m_chkReportAfterExcelAndPpt.TabIndex = 4;
        this.m_chkReportAfterExcelAndPpt.Text = "Excel and Ppt";
        this.m_chkReportAfterExcelAndPpt.UseVisualStyleBackColor = true;
        // 
        // m_chkIgnoreCasingConversionProc
        // 
        this.m_chkIgnoreCasingConversionProc.AutoSize = true;
        this.m_chkIgnoreCasingConversionProc.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_chkIgnoreCasingConversionProc.Location = new System.Drawing.Point(9, 48);
        this.m_chkIgnoreCasingConversionProc.Name = "m_chkIgnoreCasingConversionProc";
        this.m_chkIgnoreCasingConversionProc.Size = new System.Drawing.Size(111, 19);
        this.m_chkIgnoreCasingConversionProc.TabIndex = 3;
        this.m_chkIgnoreCasingConversionProc.Text = "Open xml files";
        this.m_chkIgnoreCasingConversionProc.UseVisualStyleBackColor = true;
        // 
        // m_lblLink
        // 
        this.m_lblLink.AutoSize = true;
        this.m_lblLink.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_lblLink.Location = new System.Drawing.Point(175, 23);
        this.m_lblLink.Name = "m_lblLink";
        this.m_lblLink.Size = new System.Drawing.Size(154, 15);
        this.m_lblLink.TabIndex = 2;
        this.m_lblLink.TabStop = true;
        this.m_lblLink.Text = "Deduplicate between cases";
        this.m_lblLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.m_lblLink_LinkClicked);
        // 
        // m_chkRequestShowHTMLReport
        // 
        this.m_chkRequestShowHTMLReport.AutoSize = true;
        this.m_chkRequestShowHTMLReport.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_chkRequestShowHTMLReport.Location = new System.Drawing.Point(9, 22);
        this.m_chkRequestShowHTMLReport.Name = "m_chkRequestShowHTMLReport";
        this.m_chkRequestShowHTMLReport.Size = new System.Drawing.Size(150, 19);
        this.m_chkRequestShowHTMLReport.TabIndex = 1;
        this.m_chkRequestShowHTMLReport.Text = "Detailed HTML report";
        this.m_chkRequestShowHTMLReport.UseVisualStyleBackColor = true;
        this.m_chkRequestShowHTMLReport.CheckedChanged += new System.EventHandler(this.m_chkRequestShowHTMLReport_CheckedChanged);
        // 
        // m_chkForcedCompleteReport
        // 
        this.m_chkForcedCompleteReport.AutoSize = true;
        this.m_chkForcedCompleteReport.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_chkForcedCompleteReport.Location = new System.Drawing.Point(357, 22);
        this.m_chkForcedCompleteReport.Name = "m_chkForcedCompleteReport";
        this.m_chkForcedCompleteReport.Size = new System.Drawing.Size(168, 19);
        this.m_chkForcedCompleteReport.TabIndex = 0;
        this.m_chkForcedCompleteReport.Text = "Create complete report";
        this.m_chkForcedCompleteReport.UseVisualStyleBackColor = true;
        // 
        // m_gdbDarValOptionsToProcess
        // 
        this.m_gdbDarValOptionsToProcess.Controls.Add(this.m_panel3);
        this.m_gdbDarValOptionsToProcess.Controls.Add(this.m_rbnOnlyFinalSummary);
        this.m_gdbDarValOptionsToProcess.Controls.Add(this.m_rbnOnlyComparationCube);
        this.m_gdbDarValOptionsToProcess.Controls.Add(this.m_rbnCompleteProcess);
        this.m_gdbDarValOptionsToProcess.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.m_gdbDarValOptionsToProcess.Location = new System.Drawing.Point(14, 516);
        this.m_gdbDarValOptionsToProcess.Name = "m_gdbDarValOptionsToProcess";
        this.m_gdbDarValOptionsToProcess.Size = new System.Drawing.Size(625, 121);
        this.m_gdbDarValOptionsToProcess.TabIndex = 5;
        this.m_gdbDarValOptionsToProcess.TabStop = false;
        this.m_gdbDarValOptionsToProcess.Text = "Detailed process options";
        // 
        // m_panel3
        // 
        this.m_panel3.BackColor = System.Drawing.Color.WhiteSmoke;
        this.m_panel3.BorderColor = System.Drawing.Color.White;
        this.m_panel3.Controls.Add(this.m_lblNOTE);
        this.m_panel3.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_panel3.Location = new System.Drawing.Point(9, 57);
        this.m_panel3.Name = "m_panel3";
        this.m_panel3.Size = new System.Drawing.Size(605, 54);
        this.m_panel3.TabIndex = 4;
        // 
        // m_lblNOTE
        // 
        this.m_lblNOTE.ForeColor = System.Drawing.Color.Gray;
        this.m_lblNOTE.Location = new System.Drawing.Point(23, 5);
        this.m_lblNOTE.Name = "m_lblNOTE";
        this.m_lblNOTE.Size = new System.Drawing.Size(575, 46);
        this.m_lblNOTE.TabIndex = 2;
        this.m_lblNOTE.Text = resources.GetString("m_lblNOTE.Text");
        // 
        // m_rbnOnlyFinalSummary
        // 
        this.m_rbnOnlyFinalSummary.AutoSize = true;
        this.m_rbnOnlyFinalSummary.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_rbnOnlyFinalSummary.Location = new System.Drawing.Point(211, 27);
        this.m_rbnOnlyFinalSummary.Name = "m_rbnOnlyFinalSummary";
        this.m_rbnOnlyFinalSummary.Size = new System.Drawing.Size(114, 19);
        this.m_rbnOnlyFinalSummary.TabIndex = 2;
        this.m_rbnOnlyFinalSummary.TabStop = true;
        this.m_rbnOnlyFinalSummary.Text = "Only F_S report";
        this.m_rbnOnlyFinalSummary.UseVisualStyleBackColor = true;
        this.m_rbnOnlyFinalSummary.CheckedChanged += new System.EventHandler(this.m_rbnOnlyFinalSummary_CheckedChanged);
        // 
        // m_rbnOnlyComparationCube
        // 
        this.m_rbnOnlyComparationCube.AutoSize = true;
        this.m_rbnOnlyComparationCube.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_rbnOnlyComparationCube.Location = new System.Drawing.Point(136, 27);
        this.m_rbnOnlyComparationCube.Name = "m_rbnOnlyComparationCube";
        this.m_rbnOnlyComparationCube.Size = new System.Drawing.Size(36, 19);
        this.m_rbnOnlyComparationCube.TabIndex = 1;
        this.m_rbnOnlyComparationCube.TabStop = true;
        this.m_rbnOnlyComparationCube.Text = "CC";
        this.m_rbnOnlyComparationCube.UseVisualStyleBackColor = true;
        this.m_rbnOnlyComparationCube.CheckedChanged += new System.EventHandler(this.m_rbnOnlyComparationCube_CheckedChanged);
        // 
        // m_rbnCompleteProcess
        // 
        this.m_rbnCompleteProcess.AutoSize = true;
        this.m_rbnCompleteProcess.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_rbnCompleteProcess.Location = new System.Drawing.Point(9, 27);
        this.m_rbnCompleteProcess.Name = "m_rbnCompleteProcess";
        this.m_rbnCompleteProcess.Size = new System.Drawing.Size(85, 19);
        this.m_rbnCompleteProcess.TabIndex = 0;
        this.m_rbnCompleteProcess.TabStop = true;
        this.m_rbnCompleteProcess.Text = "Complete";
        this.m_rbnCompleteProcess.UseVisualStyleBackColor = true;
        this.m_rbnCompleteProcess.CheckedChanged += new System.EventHandler(this.m_rbnCompleteProcess_CheckedChanged);
        // 
        // m_gdbExecutionParamsInfo
        // 
        this.m_gdbExecutionParamsInfo.Controls.Add(this.m_lblInfoParamsECData);
        this.m_gdbExecutionParamsInfo.Controls.Add(this.m_pibInfoParamsECData);
        this.m_gdbExecutionParamsInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.m_gdbExecutionParamsInfo.Location = new System.Drawing.Point(14, 37);
        this.m_gdbExecutionParamsInfo.Name = "m_gdbExecutionParamsInfo";
        this.m_gdbExecutionParamsInfo.Size = new System.Drawing.Size(625, 73);
        this.m_gdbExecutionParamsInfo.TabIndex = 6;
        this.m_gdbExecutionParamsInfo.TabStop = false;
        this.m_gdbExecutionParamsInfo.Text = "Execution parameters information";
        // 
        // m_lblInfoParamsECData
        // 
        this.m_lblInfoParamsECData.Font = new System.Drawing.Font("Tahoma", 9F);
        this.m_lblInfoParamsECData.Location = new System.Drawing.Point(54, 18);
        this.m_lblInfoParamsECData.Name = "m_lblInfoParamsECData";
        this.m_lblInfoParamsECData.Size = new System.Drawing.Size(561, 48);
        this.m_lblInfoParamsECData.TabIndex = 1;
        this.m_lblInfoParamsECData.Text = "There isn\'t any htm report generation and the \'Open sheet\' is switched off. The d" +
    "uration of the process may be from 25% to 50% faster.";
        // 
        // m_pibInfoParamsECData
        // 
        this.m_pibInfoParamsECData.Image = ((System.Drawing.Image)(resources.GetObject("m_pibInfoParamsECData.Image")));
        this.m_pibInfoParamsECData.Location = new System.Drawing.Point(9, 18);
        this.m_pibInfoParamsECData.Name = "m_pibInfoParamsECData";
        this.m_pibInfoParamsECData.Size = new System.Drawing.Size(32, 32);
        this.m_pibInfoParamsECData.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.m_pibInfoParamsECData.TabIndex = 0;
        this.m_pibInfoParamsECData.TabStop = false;
        // 
        // m_bvlSepInfoParamsForm
        // 
        this.m_bvlSepInfoParamsForm.BevelStyle = Bevel.BevelStyle.Lowered;
        this.m_bvlSepInfoParamsForm.BevelType = default(Bevel.BevelType);
        this.m_bvlSepInfoParamsForm.HighlightColor = System.Drawing.SystemColors.ButtonHighlight;
        this.m_bvlSepInfoParamsForm.Location = new System.Drawing.Point(14, 292);
        this.m_bvlSepInfoParamsForm.Name = "m_bvlSepInfoParamsForm";
        this.m_bvlSepInfoParamsForm.ShadowColor = System.Drawing.SystemColors.ButtonShadow;
        this.m_bvlSepInfoParamsForm.Size = new System.Drawing.Size(503, 3);
        this.m_bvlSepInfoParamsForm.TabIndex = 8;
        this.m_bvlSepInfoParamsForm.TabStop = false;
        this.m_bvlSepInfoParamsForm.Text = "bevelControl1";
        // 
        // m_tglExtendedMode
        // 
        this.m_tglExtendedMode.BackColor = System.Drawing.SystemColors.Control;
        this.m_tglExtendedMode.Cursor = System.Windows.Forms.Cursors.Hand;
        this.m_tglExtendedMode.Location = new System.Drawing.Point(524, 283);
        this.m_tglExtendedMode.Name = "m_tglExtendedMode";
        this.m_tglExtendedMode.Size = new System.Drawing.Size(114, 21);
        this.m_tglExtendedMode.IsOn(true);
        this.m_tglExtendedMode.TabIndex = 7;
        this.m_tglExtendedMode.OnText("To extended mode");
        this.m_tglExtendedMode.OffText("To normal mode");
        this.m_tglExtendedMode.AddToggled(new System.EventHandler(this.Switch_ExtendedMode));
        // 
        // m_chkOpenOptionFormOnError
        // 
        this.m_chkOpenOptionFormOnError.AutoSize = true;
        this.m_chkOpenOptionFormOnError.Location = new System.Drawing.Point(14, 258);
        this.m_chkOpenOptionFormOnError.Name = "m_chkOpenOptionFormOnError";
        this.m_chkOpenOptionFormOnError.Size = new System.Drawing.Size(314, 19);
        this.m_chkOpenOptionFormOnError.TabIndex = 9;
        this.m_chkOpenOptionFormOnError.Text = "Open this window automatically if I get this problem again.";
        this.m_chkOpenOptionFormOnError.UseVisualStyleBackColor = true;
        // 
        // DarValParamsForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(654, 651);
        this.Controls.Add(this.m_chkOpenOptionFormOnError);
        this.Controls.Add(this.m_bvlSepInfoParamsForm);
        this.Controls.Add(this.m_tglExtendedMode);
        this.Controls.Add(this.m_gdbExecutionParamsInfo);
        this.Controls.Add(this.m_gdbDarValOptionsToProcess);
        this.Controls.Add(this.m_gbxDarValReportOptions);
        this.Controls.Add(this.m_gbxDarValExecutionOptions);
        this.Controls.Add(this.m_gpbGeneralOptions);
        this.Controls.Add(this.m_tbrOptions);
        this.Font = new System.Drawing.Font("Tahoma", 9F);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "DarValParamsForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "MetaDa";
        this.Load += new System.EventHandler(this.DarValParamsForm_Load);
        this.Shown += new System.EventHandler(this.DarValParamsForm_Shown_1);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DarValParamsForm_KeyDown);
        this.m_tbrOptions.ResumeLayout(false);
        this.m_tbrOptions.PerformLayout();
        this.m_gpbGeneralOptions.ResumeLayout(false);
        this.m_gpbGeneralOptions.PerformLayout();
        this.m_gbxDarValExecutionOptions.ResumeLayout(false);
        this.m_gbxDarValExecutionOptions.PerformLayout();
        this.m_panel4.ResumeLayout(false);
        this.m_panel4.PerformLayout();
        this.m_gbxDarValReportOptions.ResumeLayout(false);
        this.m_gbxDarValReportOptions.PerformLayout();
        this.m_gdbDarValOptionsToProcess.ResumeLayout(false);
        this.m_gdbDarValOptionsToProcess.PerformLayout();
        this.m_panel3.ResumeLayout(false);
        this.m_panel3.PerformLayout();
        this.m_gdbExecutionParamsInfo.ResumeLayout(false);
        this.m_gdbExecutionParamsInfo.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.m_pibInfoParamsECData)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    /// <summary>
    /// Loaded from m_Settings, edited by the link dialog, and saved back on Process.
    /// </summary>
    private bool                    m_bGroupByCategory;
    private bool                    m_bSortDescending;
    /// <summary>
    /// True when the advanced section is shown. Change it only through SetAdvancedVisible so the
    /// layout follows.
    /// </summary>
    private bool                    m_bExpanded;
    private IContainer              components;
    private ToolStrip               m_tbrOptions;
    private System.Windows.Forms.ToolStripButton    m_btnProcess;
    private System.Windows.Forms.ToolStripButton    m_btnCancel;
    private System.Windows.Forms.Timer              m_Timer;
    private System.Windows.Forms.GroupBox           m_gpbGeneralOptions;
    private System.Windows.Forms.CheckBox           m_chkPartialExecution;
    private System.Windows.Forms.CheckBox           m_chkCorruptedFilesActivated;
    private System.Windows.Forms.GroupBox           m_gbxDarValExecutionOptions;
    private System.Windows.Forms.CheckBox           m_chkConvOMEOptionActivated;
    private System.Windows.Forms.CheckBox           m_chkUseTempWorkDirectory;
    private System.Windows.Forms.CheckBox           m_chkRequestDirectoryProcess;
    private System.Windows.Forms.CheckBox           m_chkSTJustReportingDarVal;
    private System.Windows.Forms.CheckBox           m_chkSTPrevDarVal;
    private System.Windows.Forms.CheckBox           m_chkSTOCRPIImageProc;
    private System.Windows.Forms.GroupBox           m_gbxDarValReportOptions;
    private System.Windows.Forms.CheckBox           m_chkForcedCompleteReport;
    private System.Windows.Forms.CheckBox           m_chkRequestShowHTMLReport;
    private System.Windows.Forms.LinkLabel          m_lblLink;
    private System.Windows.Forms.GroupBox           m_gdbDarValOptionsToProcess;
    private System.Windows.Forms.RadioButton        m_rbnOnlyFinalSummary;
    private System.Windows.Forms.RadioButton        m_rbnOnlyComparationCube;
    private System.Windows.Forms.RadioButton        m_rbnCompleteProcess;
    private BorderedPanel                           m_panel3;
    private System.Windows.Forms.Label              m_lblNOTE;
    private DateRangeEditor                         m_dateRangeEditor;
    private BorderedPanel                           m_panel4;
    private System.Windows.Forms.Label              m_lblNote4;
    private System.Windows.Forms.CheckBox           m_chkReportAfterComparison;
    private System.Windows.Forms.CheckBox           m_chkReportAfterExcelAndPpt;
    private System.Windows.Forms.CheckBox           m_chkIgnoreCasingConversionProc;
    private System.Windows.Forms.GroupBox           m_gdbExecutionParamsInfo;
    private System.Windows.Forms.Label              m_lblInfoParamsECData;
    private System.Windows.Forms.PictureBox         m_pibInfoParamsECData;
    private ToggleLink                              m_tglExtendedMode;
    private Bevel.BevelControl      m_bvlSepInfoParamsForm;
    private System.Windows.Forms.ToolStripButton m_switcher1;
    private System.Windows.Forms.CheckBox m_chkOpenOptionFormOnError;
    /// <summary>
    /// The options being edited. It is read on Load and Shown and written by RetrieveOptionsInfo,
    /// and must be set before the form is shown.
    /// </summary>
    private ReportOptions                           m_Settings;
}
