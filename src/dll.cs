using System;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.IO;
using System.Xml.XPath;
using lcs3view;

internal sealed class XmlSettings
{
	string _Path;
	bool _ToFile;
	bool _ToFileELoaded;
	XmlDocument _XmlDocFile;
	XmlElement _XmlElementRoot;
	XmlNode _XmlNodeElementNode;
	XmlNode _XmlNodeVeluesNode;
	string _IniRoot;
	bool _LowerCase;
	string _LastValue;

	public XmlSettings(string Path, string IniRoot, bool LowerCase, bool ToFile)
	{
		// A null or empty root name falls back to "quavetra". That name is applied only when a new
		// document is built.
		if (string.IsNullOrEmpty(IniRoot))
			_IniRoot = "quavetra";
		else
			_IniRoot = IniRoot;
		this._LowerCase = LowerCase;
		if (_LowerCase)
		{
			_IniRoot = _IniRoot.ToLower();
		}
		this._LastValue = string.Empty;
		this._Path = Path;
		this._ToFile = ToFile;
		_Init();
	}

	public string GetLastValue()
	{
		return this._LastValue;
	}

	void SetLastValue(string value)
	{
		this._LastValue = value;
	}

	public string ReadValue(string NodeName, string ValueName, string DefaultRetVal)
	{
		string RetVal = DefaultRetVal;
		// Nothing was loaded from the file or string, so every read returns the caller's default
		// without touching the document.
		if (!this._ToFileELoaded)
		{
			return RetVal;
		}
		// Lower-casing the names here must match WriteValue and the root name chosen in the
		// constructor, or values written in one case are never found in the other.
		if (this._LowerCase)
		{
			NodeName = NodeName.ToLower();
			ValueName = ValueName.ToLower();
		}
		this._XmlNodeElementNode = _XmlElementRoot.SelectSingleNode(NodeName);
		if (this._XmlNodeElementNode == null)
		{
			return RetVal;
		}
		this._XmlNodeVeluesNode = _XmlNodeElementNode.SelectSingleNode(ValueName);
		if (this._XmlNodeVeluesNode == null)
		{
			return RetVal;
		}
		RetVal = _XmlNodeVeluesNode.InnerText;
		return RetVal;
	}

	public bool ReadBool(string NodeName, string ValueName, bool DefaultRetVal)
	{
		bool RetVal = DefaultRetVal;
		string ret = this.ReadValue(NodeName, ValueName, string.Empty);
		// An empty or missing value falls back to the default. Any other text must parse as a
		// boolean, or Convert.ToBoolean throws.
		if (ret != string.Empty)
		{
			RetVal = Convert.ToBoolean(ret);
		}
		return RetVal;
	}

	public int ReadInt(string NodeName, string ValueName, int DefaultRetVal)
	{
		int RetVal = DefaultRetVal;
		string ret = this.ReadValue(NodeName, ValueName, string.Empty);
		// An empty or missing value falls back to the default. Other text must parse as an Int32,
		// so "12" gives 12 while "1.5" or a value above Int32.MaxValue throws.
		if (ret != string.Empty)
		{
			RetVal = Convert.ToInt32(ret);
		}
		return RetVal;
	}

	public void WriteValue(string NodeName, string ValueName, string NewValue, bool SaveNow)
	{
		// With no loaded document, the first write starts a fresh one with a declaration and the
		// configured root. Anything in an unreadable file is then replaced on the next save to
		// file.
		if (!this._ToFileELoaded)
		{
			_InitXml();
		}
		if (this._LowerCase)
		{
			NodeName = NodeName.ToLower();
			ValueName = ValueName.ToLower();
		}
		this._XmlNodeElementNode = _XmlElementRoot.SelectSingleNode(NodeName);
		// A missing section or value element is created, so a write always leaves exactly one
		// addressable node for the pair.
		if (_XmlNodeElementNode == null)
		{
			var CNdoc = _XmlDocFile.CreateNode(XmlNodeType.Element, NodeName, string.Empty);
			_XmlElementRoot.AppendChild(CNdoc);
			this._XmlNodeElementNode = CNdoc;
		}
		this._XmlNodeVeluesNode = _XmlNodeElementNode.SelectSingleNode(ValueName);
		if (_XmlNodeVeluesNode == null)
		{
			var CNvn = _XmlDocFile.CreateNode(XmlNodeType.Element, ValueName, string.Empty);
			_XmlNodeElementNode.AppendChild(CNvn);
			this._XmlNodeVeluesNode = CNvn;
		}
		_XmlNodeVeluesNode.InnerText = NewValue;
		if (SaveNow)
		{
			this.Save();
		}
	}

	public void WriteBool(string NodeName, string ValueName, bool NewValue, bool SaveNow)
	{
		WriteValue(NodeName, ValueName, Convert.ToString(NewValue), SaveNow);
	}

	public void WriteInt(string NodeName, string ValueName, int NewValue, bool SaveNow)
	{
		WriteValue(NodeName, ValueName, Convert.ToString(NewValue), SaveNow);
	}

	public void Save()
	{
		if (!this._ToFileELoaded)
		{
			_InitXml();
		}
		// In string mode nothing goes to disk. The serialized XML is only available afterwards
		// through GetLastValue.
		if (this._ToFile)
		{
			_XmlDocFile.Save(_Path);
		}
		else
		{
			StringWriter writer = new StringWriter();
			_XmlDocFile.Save(writer);
			SetLastValue(writer.ToString());
		}
	}

	public void Release()
	{
		_XmlDocFile = null;
	}

	/// <summary>
	/// In string mode _Path holds the XML text itself rather than a file path.
	/// </summary>
	void _Init()
	{
		StringReader strReader;
		this._ToFileELoaded = false;
		if (this._ToFile)
		{
			if (File.Exists(_Path) == false)
			{
				return;
			}
		}
		else
		{
			if (string.IsNullOrEmpty(_Path))
			{
				return;
			}
		}
		this._XmlDocFile = new XmlDocument();
		// Setting the resolver to null stops Load from fetching external DTDs or entities named in
		// the settings text.
		this._XmlDocFile.XmlResolver = null;
		try
		{
			if (this._ToFile)
			{
				_XmlDocFile.Load(_Path);
			}
			else
			{
				strReader = new StringReader(_Path);
				_XmlDocFile.Load(strReader);
			}
		}
		catch
		{
			return;
		}
		this._XmlElementRoot = _XmlDocFile.DocumentElement;
		this._ToFileELoaded = true;
	}

	void _InitXml()
	{
		_XmlDocFile = new XmlDocument();
		XmlNode XNode = _XmlDocFile.CreateNode(XmlNodeType.XmlDeclaration, string.Empty, string.Empty);
		_XmlDocFile.AppendChild(XNode);
		XmlElement XElem = _XmlDocFile.CreateElement(string.Empty, _IniRoot, string.Empty);
		_XmlDocFile.AppendChild(XElem);
		this._XmlElementRoot = XElem;
		this._ToFileELoaded = true;
	}
}

internal sealed class S3ObjectOpener
{
	AppContext _Context;
	RecordCategory _Kind;
	ModuleKind _DocumentKind;
	string _FilterValue;
	CounterpartyRef _WarehouseKind;
	object _Payload;
	System.Windows.Forms.IWin32Window _Owner;

	public S3ObjectOpener(AppContext context, RecordCategory kind, ModuleKind documentKind, string filterValue, CounterpartyRef warehouseKind, object payload, System.Windows.Forms.IWin32Window owner)
	{
		this.SetContext(context);
		this.SetKind(kind);
		this.SetDocumentKind(documentKind);
		this.SetFilterValue(filterValue);
		this.SetWarehouseKind(warehouseKind);
		this.SetPayload(payload);
		this.SetOwner(owner);
	}

	public AppContext GetContext()
	{
		return this._Context;
	}

	public void SetContext(AppContext value)
	{
		this._Context = value;
	}

	public RecordCategory GetKind()
	{
		return this._Kind;
	}

	public void SetKind(RecordCategory value)
	{
		this._Kind = value;
	}

	public ModuleKind GetDocumentKind()
	{
		return this._DocumentKind;
	}

	public void SetDocumentKind(ModuleKind value)
	{
		this._DocumentKind = value;
	}

	public string GetFilterValue()
	{
		return this._FilterValue;
	}

	public void SetFilterValue(string value)
	{
		this._FilterValue = value;
	}

	public CounterpartyRef GetWarehouseKind()
	{
		return this._WarehouseKind;
	}

	public void SetWarehouseKind(CounterpartyRef value)
	{
		this._WarehouseKind = value;
	}

	public object GetPayload()
	{
		return this._Payload;
	}

	public void SetPayload(object value)
	{
		this._Payload = value;
	}

	public System.Windows.Forms.IWin32Window GetOwner()
	{
		return this._Owner;
	}

	public void SetOwner(System.Windows.Forms.IWin32Window value)
	{
		this._Owner = value;
	}

	public void OpenObject()
	{
		// The call pair here and after the switch wraps the viewer. Every branch, including the
		// empty ones, falls through to the closing call.
		this.GetContext().Connection().BeginBatch();

		var fy = 0;
		// The year passed to the viewer stays 0 when no filter value is given. Otherwise it is the
		// year of the date parsed from that value.
		if (!string.IsNullOrEmpty(this.GetFilterValue()))
			fy = DateHelper.jq(this.GetContext().Connection().DataBase(), this.GetFilterValue()).Year;

		switch (this.GetKind())
		{
			case RecordCategory.Obecne:
				var s3s = new startup(this.GetContext().Connection().DataBase(), this.GetPayload(), this.GetContext().Connection().cpk(), fy, this.GetOwner());
				s3s.InterlockingSignal = "StartupModel";
				s3s.ShowObject(S3ObjectType.Model);
				break;
			case RecordCategory.Zakazky:
				var s3s0 = new startup(this.GetContext().Connection().DataBase(), this.GetPayload(), this.GetContext().Connection().cpk(), fy, this.GetOwner());
				s3s0.InterlockingSignal = "StartupModel";
				s3s0.ShowObject(S3ObjectType.Projects);
				break;
			case RecordCategory.Strediska:
				var s3s1 = new startup(this.GetContext().Connection().DataBase(), this.GetPayload(), this.GetContext().Connection().cpk(), fy, this.GetOwner());
				s3s1.InterlockingSignal = "StartupModel";
				s3s1.ShowObject(S3ObjectType.Organizations);
				break;
			case RecordCategory.Cinnosti:
				var s3s2 = new startup(this.GetContext().Connection().DataBase(), this.GetPayload(), this.GetContext().Connection().cpk(), fy, this.GetOwner());
				s3s2.InterlockingSignal = "StartupModel";
				s3s2.ShowObject(S3ObjectType.Activities);
				break;
			case RecordCategory.Doklady:
				// This also serves as the fallback when the document kind or warehouse kind
				// matches no case below.
				S3ObjectType s3OT = S3ObjectType.InvoicesIssued;
				switch (this.GetDocumentKind())
				{
					case ModuleKind.VystaveneFaktury:
						s3OT = S3ObjectType.InvoicesIssued;
						break;
					case ModuleKind.PrijateFaktury:
						s3OT = S3ObjectType.InvoicesReceived;
						break;
					case ModuleKind.OstatniPohledavky:
						s3OT = S3ObjectType.OtherReceivables;
						break;
					case ModuleKind.OstatniZavazky:
						s3OT = S3ObjectType.OtherPayables;
						break;
					case ModuleKind.SkladoveDoklady:
						// A warehouse kind outside the three slip types leaves the issued-invoice
						// default in place.
						switch (this.GetWarehouseKind())
						{
							case CounterpartyRef.IssueSlip:
								s3OT = S3ObjectType.IssueSlips;
								break;
							case CounterpartyRef.ReceiptSlip:
								s3OT = S3ObjectType.ReceiptSlips;
								break;
							case CounterpartyRef.TransferSlip:
								s3OT = S3ObjectType.TransferSlips;
								break;
						}
						break;
					case ModuleKind.PrijateObjednavky:
						s3OT = S3ObjectType.OrdersReceived;
						break;
					case ModuleKind.VystaveneObjednavky:
						s3OT = S3ObjectType.OrdersIssued;
						break;
				}
				var s3s4 = new startup(this.GetContext().Connection().DataBase(), this.GetPayload(), this.GetContext().Connection().cpk(), fy, this.GetOwner());
				s3s4.InterlockingSignal = "StartupModel";
				s3s4.ShowObject(s3OT);
				break;
			// These categories open no viewer.
			case RecordCategory.PolozkyDokladu:

				break;
			case RecordCategory.Zasoby:

				break;
		}

		this.GetContext().Connection().EndBatch();
	}
}

internal sealed class NoticeDialog : Form
{
	System.ComponentModel.IContainer components;
	PictureBox Logo;
	Label DallText;
	Button YesBtn;
	Button CancelBtn;
	Timer ActivateTimer;
	Label DallText0;
	LinkLabel DallLink;
	AppInfo2 _NP;
	string _DallText;
	string _DallLinkText;

	[DllImport("user32.dll", EntryPoint = "SystemParametersInfo")]
	public static extern bool SystemParametersInfo(uint uiAction, uint uiParam, uint pvParam, uint fWinIni);

	[DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
	public static extern bool SetForegroundWindow(IntPtr hWnd);

	[DllImport("User32.dll", EntryPoint = "ShowWindowAsync")]
	static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

	public NoticeDialog()
	{
		InitializeComponent();
	}

	public AppInfo2 GetInfo()
	{
		return _NP;
	}

	public void SetInfo(AppInfo2 value)
	{
		_NP = value;
	}

	public string GetMessage()
	{
		return _DallText;
	}

	public void SetMessage(string value)
	{
		_DallText = value;
	}

	public string GetLinkText()
	{
		return _DallLinkText;
	}

	public void SetLinkText(string value)
	{
		_DallLinkText = value;
	}

	private void NoticeDialog_Load(object sender, EventArgs e)
	{
		this.ShowTexts();
	}

	private void ShowTexts()
	{
		DallText.Text = this.GetMessage();
		// The link and its caption appear only when a link text is set.
		bool @default = !string.IsNullOrEmpty(this.GetLinkText());
		DallText0.Visible = @default;
		DallLink.Visible = @default;
		DallLink.Text = GetLinkText();
	}

	private void OK_Btn_Click(object sender, EventArgs e)
	{
		DoOK();
	}

	private void DoOK()
	{
		StopTimer();
		DialogResult = DialogResult.Yes;
	}

	void CancelBtn_Click(object sender, EventArgs e)
	{
		DoNo();
	}

	void DoNo()
	{
		StopTimer();
		DialogResult = DialogResult.No;
	}

	void RestoreWindow()
	{
		// Any failure while restoring or raising the window is ignored, so the notice still stays
		// usable.
		try
		{
			if (WindowState == FormWindowState.Minimized)
			{
				// The first system-parameter call changes a system-wide setting before the window
				// is restored and focused. The last call sets it again afterwards, so the order of
				// these four calls matters.
				SystemParametersInfo((uint)0x2001, 0, 0, 3);
				ShowWindowAsync(Handle, 1);
				SetForegroundWindow(Handle);
				SystemParametersInfo((uint)0x2001, 200000, 200000, 3);
			}
			// Switching TopMost on and off brings the form to the front without leaving it pinned
			// above other windows.
			TopMost = true;
			TopMost = false;
		}
		catch { }
	}

	void StartTimer()
	{
		ActivateTimer.Enabled = true;
	}

	void StopTimer()
	{
		ActivateTimer.Enabled = false;
	}

	/// <summary>
	/// Two seconds after the form is first shown, the timer raises it once. Closing by either
	/// button or the link stops the timer first.
	/// </summary>
	void NoticeDialog_Shown(object sender, EventArgs e)
	{
		StartTimer();
	}

	private void Timer_Tick(object sender, EventArgs e)
	{
		StopTimer();
		RestoreWindow();
	}

	private void DallLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		StopTimer();
		ProcessStartInfo psi = new ProcessStartInfo();
		psi.UseShellExecute = true;
		// The link text is handed to the shell to open, so it must be something the shell can
		// open.
		psi.FileName = string.Format("{0}", (object)DallLink.Text);
		Process.Start(psi);
		// Following the link also closes the notice with Yes.
		DoOK();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoticeDialog));
		this.Logo = new System.Windows.Forms.PictureBox();
		this.DallText = new System.Windows.Forms.Label();
		this.YesBtn = new System.Windows.Forms.Button();
		this.CancelBtn = new System.Windows.Forms.Button();
		this.ActivateTimer = new System.Windows.Forms.Timer(this.components);
		this.DallText0 = new System.Windows.Forms.Label();
		this.DallLink = new System.Windows.Forms.LinkLabel();
		((System.ComponentModel.ISupportInitialize)(this.Logo)).BeginInit();
		this.SuspendLayout();
		// 
		// Logo
		// 
		this.Logo.Image = ((System.Drawing.Image)(resources.GetObject("Logo.Image")));
		this.Logo.Location = new System.Drawing.Point(14, 14);
		this.Logo.Name = "Logo";
		this.Logo.Size = new System.Drawing.Size(32, 32);
		this.Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		this.Logo.TabIndex = 0;
		this.Logo.TabStop = false;
		// 
		// DallText
		// 
		this.DallText.Location = new System.Drawing.Point(63, 14);
		this.DallText.Name = "DallText";
		this.DallText.Size = new System.Drawing.Size(395, 207);
		this.DallText.TabIndex = 1;
		this.DallText.Text = "DallText";
		// 
		// YesBtn
		// 
		this.YesBtn.Location = new System.Drawing.Point(276, 233);
		this.YesBtn.Name = "YesBtn";
		this.YesBtn.Size = new System.Drawing.Size(87, 27);
		this.YesBtn.TabIndex = 2;
		this.YesBtn.Text = "&Ano";
		this.YesBtn.UseVisualStyleBackColor = true;
		this.YesBtn.Click += new System.EventHandler(this.OK_Btn_Click);
		// 
		// CancelBtn
		// 
		this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.CancelBtn.Location = new System.Drawing.Point(371, 233);
		this.CancelBtn.Name = "CancelBtn";
		this.CancelBtn.Size = new System.Drawing.Size(87, 27);
		this.CancelBtn.TabIndex = 3;
		this.CancelBtn.Text = "Ne";
		this.CancelBtn.UseVisualStyleBackColor = true;
		this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
		// 
		// ActivateTimer
		// 
		this.ActivateTimer.Interval = 2000;
		this.ActivateTimer.Tick += new System.EventHandler(this.Timer_Tick);
		// 
		// DallText0
		// 
		this.DallText0.AutoSize = true;
		this.DallText0.Location = new System.Drawing.Point(14, 239);
		this.DallText0.Name = "DallText0";
		this.DallText0.Size = new System.Drawing.Size(98, 15);
		this.DallText0.TabIndex = 4;
		this.DallText0.Text = "DallLinkText";
		// 
		// DallLink
		// 
		this.DallLink.AutoSize = true;
		this.DallLink.Location = new System.Drawing.Point(114, 239);
		this.DallLink.Name = "DallLink";
		this.DallLink.Size = new System.Drawing.Size(15, 15);
		this.DallLink.TabIndex = 5;
		this.DallLink.TabStop = true;
		this.DallLink.Text = "DallText";
		this.DallLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DallLink_LinkClicked);
		// 
		// NoticeDialog
		// 
		this.AcceptButton = this.YesBtn;
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.CancelBtn;
		this.ClientSize = new System.Drawing.Size(472, 272);
		this.Controls.Add(this.DallLink);
		this.Controls.Add(this.DallText0);
		this.Controls.Add(this.CancelBtn);
		this.Controls.Add(this.YesBtn);
		this.Controls.Add(this.DallText);
		this.Controls.Add(this.Logo);
		this.Font = new System.Drawing.Font("Segoe UI", 9F);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "Dall0Dialog";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Contact";
		this.Load += new System.EventHandler(this.NoticeDialog_Load);
		this.Shown += new System.EventHandler(this.NoticeDialog_Shown);
		((System.ComponentModel.ISupportInitialize)(this.Logo)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	#endregion
}

internal sealed class SelectionForm : Form
{
	System.ComponentModel.IContainer components;
	ImageButton DallToF;
	ImageButton DallToS0;
	Label DallText;
	ImageButton DallToS00;
	FormHost _EP;

	public SelectionForm()
	{
		InitializeComponent();
	}

	public FormHost GetParentWindow()
	{
		return _EP;
	}

	public void SetParentWindow(FormHost value)
	{
		_EP = value;
	}

	/// <summary>
	/// Always true, so closing this form is never refused.
	/// </summary>
	public bool AllowClose()
	{
		return true;
	}

	private void LicenseGet_Click(object sender, EventArgs e)
	{
		RenewLicense();
	}

	/// <summary>
	/// Each choice hands off to the parent window's context with an action code. The form itself
	/// neither closes nor changes any state.
	/// </summary>
	void RenewLicense()
	{
		this.GetParentWindow().GetContext().GetActionHandler().Invoke(ActionCode.RenewLicense, false);
	}

	private void LicenseChange_Click(object sender, EventArgs e)
	{
		this.ChangeLicense();
	}

	void ChangeLicense()
	{
		this.GetParentWindow().GetContext().GetActionHandler().Invoke(ActionCode.ChangeLicense, false);
	}

	private void CancelBtn_Click(object sender, EventArgs e)
	{
		ContactSupport();
	}

	void ContactSupport()
	{
		this.GetParentWindow().GetContext().GetActionHandler().Invoke(ActionCode.ContactSupport, false);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectionForm));
		this.DallText = new System.Windows.Forms.Label();
		this.DallToS00 = new ImageButton();
		this.DallToS0 = new ImageButton();
		this.DallToF = new ImageButton();
		this.SuspendLayout();
		// 
		// DallText
		// 
		this.DallText.AutoSize = true;
		this.DallText.BackColor = System.Drawing.Color.Gray;
		this.DallText.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.DallText.ForeColor = System.Drawing.Color.Gainsboro;
		this.DallText.Location = new System.Drawing.Point(37, 28);
		this.DallText.Name = "DallText";
		this.DallText.Size = new System.Drawing.Size(209, 20);
		this.DallText.TabIndex = 3;
		this.DallText.Text = "SubscriptionEnded";
		// 
		// DallToS00
		// 
		this.DallToS00.akl(System.Drawing.Color.DarkGray);
		this.DallToS00.akm(System.Drawing.Color.Gray);
		this.DallToS00.akl(true);
		this.DallToS00.akm("Contact support for assistance.");
		this.DallToS00.Font = new System.Drawing.Font("Segoe UI", 9F);
		this.DallToS00.Location = new System.Drawing.Point(545, 74);
		this.DallToS00.akl((System.Drawing.Image)(resources.GetObject("DallToS00.Image")));
		this.DallToS00.Name = "DallToS00";
		this.DallToS00.Size = new System.Drawing.Size(495, 141);
		this.DallToS00.TabIndex = 4;
		this.DallToS00.akn(System.Drawing.Color.White);
		this.DallToS00.akl("DallToS00");
		this.DallToS00.akl(new System.EventHandler(this.CancelBtn_Click));
		// 
		// DallToS0
		// 
		this.DallToS0.akl(System.Drawing.Color.DarkGray);
		this.DallToS0.akm(System.Drawing.Color.Gray);
		this.DallToS0.akl(true);
		this.DallToS0.akm(resources.GetString("DallToS0.TextTop"));
		this.DallToS0.Font = new System.Drawing.Font("Segoe UI", 9F);
		this.DallToS0.Location = new System.Drawing.Point(37, 74);
		this.DallToS0.akl((System.Drawing.Image)(resources.GetObject("DallToS0.Image")));
		this.DallToS0.Name = "DallToS0";
		this.DallToS0.Size = new System.Drawing.Size(495, 141);
		this.DallToS0.TabIndex = 1;
		this.DallToS0.akn(System.Drawing.Color.White);
		this.DallToS0.akl("DallToS0");
		this.DallToS0.akl(new System.EventHandler(this.LicenseGet_Click));
		// 
		// DallToF
		// 
		this.DallToF.akl(System.Drawing.Color.DarkGray);
		this.DallToF.akm(System.Drawing.Color.Gray);
		this.DallToF.akl(true);
		this.DallToF.akm(resources.GetString("DallToF.TextTop"));
		this.DallToF.Font = new System.Drawing.Font("Segoe UI", 9F);
		this.DallToF.Location = new System.Drawing.Point(37, 235);
		this.DallToF.akl((System.Drawing.Image)(resources.GetObject("DallToF.Image")));
		this.DallToF.Name = "DallToF";
		this.DallToF.Size = new System.Drawing.Size(495, 141);
		this.DallToF.TabIndex = 0;
		this.DallToF.akn(System.Drawing.Color.White);
		this.DallToF.akl("DallToF");
		this.DallToF.akl(new System.EventHandler(this.LicenseChange_Click));
		// 
		// SelectionForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.Gray;
		this.ClientSize = new System.Drawing.Size(1107, 517);
		this.Controls.Add(this.DallToS00);
		this.Controls.Add(this.DallText);
		this.Controls.Add(this.DallToS0);
		this.Controls.Add(this.DallToF);
		this.Font = new System.Drawing.Font("Segoe UI", 9F);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Name = "Dall1Dialog";
		this.ShowInTaskbar = false;
		this.Text = "Dall1Dialog";
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	#endregion
}
