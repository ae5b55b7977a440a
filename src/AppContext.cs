using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Licence;

/// <summary>
/// The shell: the main window and the session that every module is handed. It holds the panel that the
/// current module fills, the progress panel with its bar, the section tool strip, the status/wait text
/// with its cancel flag, the message boxes, the action channel that modules and forms call, the
/// accounting connection and the user's rights, the paths and the licence answers.
/// </summary>
internal sealed class AppContext : Form
{
	Panel _MainPanel;
	Panel _ProgressPanel;
	Label _ProgressText;
	ProgressBar _Progress;
	ToolStrip _SectionBar;
	MessageForm _WaitForm;

	LicenceService _Licence;
	AppInfo2 _Info;
	string _DataFile;
	AgendaConnection _Connection;
	UserRights _Rights;
	IInputControl _Current;
	ActivityImporter _Activities;
	RecordCache _Cache;
	bool _Cancelled;
	MessageLevel _Level;
	int _LinkState;
	string _LinkFile;
	string _TempFolder;
	List<string> _TempFiles;

	/// <summary>
	/// args[0] names the accounting data file; it is opened when a module first asks for the connection.
	/// </summary>
	public AppContext(string[] args)
	{
		_DataFile = args.Length > 0 ? args[0] : string.Empty;
		_Licence = new LicenceService();
		_Info = new AppInfo2(Application.StartupPath);
		_Info.LoadVersionInfo();
		Directory.CreateDirectory(_Info.ConfigDirectory());
		_Level = MessageLevel.NORMAL;
		// Nothing sets a link with a synchronization partner, so there is none.
		_LinkState = 0;
		_LinkFile = string.Empty;
		_TempFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) + Path.DirectorySeparatorChar;
		Directory.CreateDirectory(_TempFolder);
		_TempFiles = new List<string>();
		InitializeComponent();
		_WaitForm = new MessageForm(this);
	}

	void InitializeComponent()
	{
		_MainPanel = new Panel();
		_ProgressPanel = new Panel();
		_ProgressText = new Label();
		_Progress = new ProgressBar();
		_SectionBar = new ToolStrip();
		SuspendLayout();

		_MainPanel.Name = "MainPanel";
		_MainPanel.Dock = DockStyle.Fill;
		_MainPanel.BackgroundImageLayout = ImageLayout.Center;

		_ProgressText.Name = "ProgressText";
		_ProgressText.Dock = DockStyle.Fill;
		_ProgressText.TextAlign = ContentAlignment.MiddleLeft;
		_Progress.Name = "Progress";
		_Progress.Dock = DockStyle.Right;
		_Progress.Width = 400;
		_ProgressPanel.Name = "ProgressPanel";
		_ProgressPanel.Dock = DockStyle.Bottom;
		_ProgressPanel.Height = 32;
		_ProgressPanel.Padding = new Padding(6);
		_ProgressPanel.Visible = false;
		_ProgressPanel.Controls.Add(_ProgressText);
		_ProgressPanel.Controls.Add(_Progress);

		// One button per section; the name follows the pattern that the report uses to find a
		// section's button again.
		_SectionBar.Name = "SectionBar";
		_SectionBar.Dock = DockStyle.Top;
		foreach (DialogSettings setting in Enum.GetValues(typeof(DialogSettings)))
		{
			ToolStripButton button = new ToolStripButton(setting.ToString());
			button.Name = string.Format(StringTable.to(-954635690), setting.ToString());
			button.Tag = setting;
			button.Click += new EventHandler(this.Section_Click);
			_SectionBar.Items.Add(button);
		}
		// The modules, each opened behind the licence check.
		ToolStripDropDownButton modules = new ToolStripDropDownButton("Modules");
		modules.Name = "Modules";
		AddModule(modules, "CustomerReport", delegate { OnAction(ActionCode.SHOW_MESSAGES_FORM_TOP, false); });
		AddModule(modules, "GridReport", delegate { OpenGridReport(); });
		AddModule(modules, "Activities", delegate { OpenActivities(); });
		AddModule(modules, "ContentCache", delegate { OpenContentCache(); });
		AddModule(modules, "Preview", delegate { OnAction(ActionCode.Preview, false); });
		AddModule(modules, "Embedded", delegate { OnAction(ActionCode.Embedded, false); });
		_SectionBar.Items.Add(modules);

		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(1120, 600);
		Controls.Add(_MainPanel);
		Controls.Add(_ProgressPanel);
		Controls.Add(_SectionBar);
		Font = new Font("Segoe UI", 9F);
		Name = "AppContext";
		StartPosition = FormStartPosition.CenterScreen;
		Text = Application.ProductName;
		Shown += new EventHandler(this.AppContext_Shown);
		FormClosed += new FormClosedEventHandler(this.AppContext_FormClosed);
		ResumeLayout(false);
		PerformLayout();
	}

	void AppContext_Shown(object sender, EventArgs e)
	{
		StartModule();
	}

	void AddModule(ToolStripDropDownButton modules, string name, Action open)
	{
		modules.DropDownItems.Add(name, null, delegate { StartModule(open); }).Name = name;
	}

	void StartModule()
	{
		StartModule(delegate { OnAction(ActionCode.SHOW_MESSAGES_FORM_TOP, false); });
	}

	/// <summary>
	/// Asks the licence first: while the subscription has ended, the subscription-ended screen is the
	/// only module.
	/// </summary>
	void StartModule(Action open)
	{
		if (SubscriptionEnded())
		{
			OpenModule(new FormHost(this));
			return;
		}
		open();
	}

	void AppContext_FormClosed(object sender, FormClosedEventArgs e)
	{
		CloseModule();
		foreach (string file in _TempFiles)
		{
			if (File.Exists(file))
				File.Delete(file);
		}
		if (Directory.Exists(_TempFolder))
			Directory.Delete(_TempFolder, true);
	}

	void Section_Click(object sender, EventArgs e)
	{
		DialogSettings setting = (DialogSettings)((ToolStripItem)sender).Tag;
		if (_Activities != null)
			_Activities.HandleCommand(setting);
		else if (_Cache != null)
			_Cache.HandleCommand(setting);
		else
			_Current.Bind(setting);
	}

	/// <summary>
	/// Closes the current module, then lets the next one fill the main panel.
	/// </summary>
	public void OpenModule(IInputControl module)
	{
		CloseModule();
		_Current = module;
		module.ShowIn(GetMainPanel());
	}

	/// <summary>
	/// The activities and the content cache are modules without IInputControl; the shell calls them by
	/// their own names: LoadIntoPanel / EmbedIn fill the panel, HandleCommand takes the sections,
	/// SaveLayout saves their layout on close.
	/// </summary>
	public bool OpenActivities()
	{
		CloseModule();
		_Activities = new ActivityImporter(this);
		return _Activities.LoadIntoPanel(GetMainPanel());
	}

	public bool OpenContentCache()
	{
		CloseModule();
		_Cache = new RecordCache(this);
		return _Cache.EmbedIn(GetMainPanel());
	}

	/// <summary>
	/// The grid report reads its preferences when it is created, so they are read (at the NORMAL level:
	/// edited) first.
	/// </summary>
	public bool OpenGridReport()
	{
		PreferencesModel preferences = new PreferencesModel(this);
		if (Level() == MessageLevel.NORMAL ? !preferences.ShowEditor() : !preferences.LoadFromSession())
			return false;
		OpenModule(new ReportGenerator(this, preferences));
		return true;
	}

	void CloseModule()
	{
		if (_Current != null)
			_Current.Close();
		_Current = null;
		if (_Activities != null)
			_Activities.SaveLayout();
		if (_Cache != null)
			_Cache.SaveLayout();
		// Their forms stay theirs, so the shell takes them out of the panel.
		if (_Activities != null || _Cache != null)
			while (GetMainPanel().Controls.Count > 0)
				GetMainPanel().Controls[0].Dispose();
		_Activities = null;
		_Cache = null;
	}

	/// <summary>
	/// The shell's action handler: modules and forms send their commands here.
	/// </summary>
	void OnAction(ActionCode code, bool value)
	{
		switch (code)
		{
			case ActionCode.RenewLicense:
			case ActionCode.ChangeLicense:
				// Asks the licence again; a refused licence keeps the subscription-ended screen.
				StartModule();
				break;
			case ActionCode.Preview:
				OpenModule(new FormHost2(this));
				break;
			case ActionCode.Embedded:
				OpenModule(new ChildViewHost(this));
				break;
			case ActionCode.ExportExcel:
				// Both reports are ActionCode.Report: the grid report is told apart by the module created.
				if (_Current is ReportGenerator)
					((ReportGenerator)_Current).ExportToExcel();
				break;
			case ActionCode.SHOW_MESSAGES_FORM_TOP:
				// The customer report, (re)loaded with its options: value tells that the report's own link has
				// just had them edited; otherwise they are edited first at the NORMAL level.
				ReportOptions options = new ReportOptions(this);
				if (!value && Level() == MessageLevel.NORMAL ? options.EditOptions() : options.LoadOptions())
					OpenModule(new ReportPresenter(this, options));
				break;
			case ActionCode.ContactSupport:
				using (NoticeDialog notice = new NoticeDialog())
				{
					notice.SetInfo(_Info);
					notice.ShowDialog(this);
				}
				break;
		}
	}

	public StateChangedHandler GetActionHandler()
	{
		return new StateChangedHandler(this.OnAction);
	}

	public Control GetMainPanel()
	{
		return _MainPanel;
	}

	public Control ProgressPanel()
	{
		return _ProgressPanel;
	}

	public ProgressBar Progress()
	{
		return _Progress;
	}

	public ToolStrip SectionBar()
	{
		return _SectionBar;
	}

	/// <summary>
	/// Shows the status text in the progress panel and in the wait window; while a cancellable loop
	/// runs (cancellable) the wait window's link that cancels it is shown.
	/// </summary>
	public void UpdateStatus(string text, bool cancellable)
	{
		_ProgressText.Text = text;
		Cursor = Cursors.WaitCursor;
		_WaitForm.SetLinkVisible(cancellable);
		if (!_WaitForm.Visible)
			_WaitForm.Show(this);
		_WaitForm.SetMessage(text);
	}

	public void UpdateStatus(string text, bool cancellable, bool showBar)
	{
		_Progress.Visible = showBar;
		UpdateStatus(text, cancellable);
	}

	public void SetCancelled(bool value)
	{
		_Cancelled = value;
	}

	public bool IsCancelled()
	{
		return _Cancelled;
	}

	/// <summary>
	/// Ends the wait state that UpdateStatus opened.
	/// </summary>
	public void EndWait()
	{
		_WaitForm.Hide();
		Cursor = Cursors.Default;
	}

	public void HideProgress()
	{
		_ProgressPanel.Visible = false;
	}

	public void ShowError(string text)
	{
		MessageBox.Show(this, text, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
	}

	public void ShowInfo(string text)
	{
		MessageBox.Show(this, text, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
	}

	/// <summary>
	/// The connection to the accounting data file named on the command line, opened on first use.
	/// </summary>
	public AgendaConnection Connection()
	{
		if (_Connection == null)
			_Connection = new AgendaConnection(_DataFile);
		return _Connection;
	}

	/// <summary>
	/// The rights of the session's user, read on first use.
	/// </summary>
	public UserRights Rights()
	{
		if (_Rights == null)
			_Rights = new UserRights(Connection());
		return _Rights;
	}

	public bool SubscriptionEnded()
	{
		return _Licence.SubscriptionEnded();
	}

	public LicenseLevel GetLicenseLevel()
	{
		return (LicenseLevel)Enum.Parse(typeof(LicenseLevel), _Licence.Level());
	}

	/// <summary>
	/// The link with a synchronization partner: 0 = no link.
	/// </summary>
	public int LinkState()
	{
		return _LinkState;
	}

	/// <summary>
	/// The partner's shared file whose age the link checks.
	/// </summary>
	public string LinkFile()
	{
		return _LinkFile;
	}

	public MessageLevel Level()
	{
		return _Level;
	}

	/// <summary>
	/// The company whose accounting data the session opened.
	/// </summary>
	public Company GetCompany()
	{
		return new Company(Connection().AgendaName(), Connection().Currency());
	}

	/// <summary>
	/// Whether the licence covers the entities of a Basic session; the licence stand-in refuses.
	/// </summary>
	public bool HasEntities()
	{
		return _Licence.HasEntities();
	}

	/// <summary>
	/// Opens the licence options: the licence is asked again, as the licence screen's buttons do.
	/// </summary>
	public void ShowOptions(bool renew, bool change)
	{
		OnAction(ActionCode.ChangeLicense, false);
	}

	/// <summary>
	/// Grants the user the named control in the accounting system; the data file is read-only, so
	/// nothing is recorded.
	/// </summary>
	public void GrantControl(string name)
	{
	}

	/// <summary>
	/// The session's settings that the dialogs read.
	/// </summary>
	public SessionSettings Settings()
	{
		return new SessionSettings(this);
	}

	public string ConfigDirectory()
	{
		return _Info.ConfigDirectory();
	}

	/// <summary>
	/// The templates ship beside the program.
	/// </summary>
	public string GetTemplatePath()
	{
		return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
	}

	/// <summary>
	/// The extension of the report templates (workbooks).
	/// </summary>
	public string Extension
	{
		get { return "xlsx"; }
	}

	/// <summary>
	/// The session's own temporary folder, deleted on exit.
	/// </summary>
	public string GetTempFolder()
	{
		return _TempFolder;
	}

	/// <summary>
	/// Files made for the session; they are deleted on exit.
	/// </summary>
	public List<string> GetTempFiles()
	{
		return _TempFiles;
	}

	/// <summary>
	/// The help file beside the program, named after it.
	/// </summary>
	public string HelpFile()
	{
		return Path.ChangeExtension(Application.ExecutablePath, ".chm");
	}
}
