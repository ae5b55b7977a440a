using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;

internal sealed class NoticeDialog : Form
{
	System.ComponentModel.IContainer components;
	PictureBox Logo;
	Label MessageText;
	Button YesBtn;
	Button CancelBtn;
	Timer ActivateTimer;
	Label LinkCaption;
	LinkLabel Link;
	AppInfo2 _Info;
	string _Message;
	string _LinkText;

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
		return _Info;
	}

	public void SetInfo(AppInfo2 value)
	{
		_Info = value;
	}

	public string GetMessage()
	{
		return _Message;
	}

	public void SetMessage(string value)
	{
		_Message = value;
	}

	public string GetLinkText()
	{
		return _LinkText;
	}

	public void SetLinkText(string value)
	{
		_LinkText = value;
	}

	private void NoticeDialog_Load(object sender, EventArgs e)
	{
		this.ShowTexts();
	}

	private void ShowTexts()
	{
		MessageText.Text = this.GetMessage();
		// The link and its caption appear only when a link text is set.
		bool hasLink = !string.IsNullOrEmpty(this.GetLinkText());
		LinkCaption.Visible = hasLink;
		Link.Visible = hasLink;
		Link.Text = GetLinkText();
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
				SystemParametersInfo(0x2001, 0, 0, 3);
				ShowWindowAsync(Handle, 1);
				SetForegroundWindow(Handle);
				SystemParametersInfo(0x2001, 200000, 200000, 3);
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

	private void Link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		StopTimer();
		ProcessStartInfo psi = new ProcessStartInfo();
		psi.UseShellExecute = true;
		// The link text is handed to the shell to open, so it must be something the shell can
		// open.
		psi.FileName = string.Format("{0}", Link.Text);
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
		this.MessageText = new System.Windows.Forms.Label();
		this.YesBtn = new System.Windows.Forms.Button();
		this.CancelBtn = new System.Windows.Forms.Button();
		this.ActivateTimer = new System.Windows.Forms.Timer(this.components);
		this.LinkCaption = new System.Windows.Forms.Label();
		this.Link = new System.Windows.Forms.LinkLabel();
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
		// MessageText
		// 
		this.MessageText.Location = new System.Drawing.Point(63, 14);
		this.MessageText.Name = "MessageText";
		this.MessageText.Size = new System.Drawing.Size(395, 207);
		this.MessageText.TabIndex = 1;
		this.MessageText.Text = "DallText";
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
		// LinkCaption
		// 
		this.LinkCaption.AutoSize = true;
		this.LinkCaption.Location = new System.Drawing.Point(14, 239);
		this.LinkCaption.Name = "LinkCaption";
		this.LinkCaption.Size = new System.Drawing.Size(98, 15);
		this.LinkCaption.TabIndex = 4;
		this.LinkCaption.Text = "DallLinkText";
		// 
		// Link
		// 
		this.Link.AutoSize = true;
		this.Link.Location = new System.Drawing.Point(114, 239);
		this.Link.Name = "Link";
		this.Link.Size = new System.Drawing.Size(15, 15);
		this.Link.TabIndex = 5;
		this.Link.TabStop = true;
		this.Link.Text = "DallText";
		this.Link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Link_LinkClicked);
		// 
		// NoticeDialog
		// 
		this.AcceptButton = this.YesBtn;
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.CancelBtn;
		this.ClientSize = new System.Drawing.Size(472, 272);
		this.Controls.Add(this.Link);
		this.Controls.Add(this.LinkCaption);
		this.Controls.Add(this.CancelBtn);
		this.Controls.Add(this.YesBtn);
		this.Controls.Add(this.MessageText);
		this.Controls.Add(this.Logo);
		this.Font = new System.Drawing.Font("Segoe UI", 9F);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "NoticeDialog";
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
