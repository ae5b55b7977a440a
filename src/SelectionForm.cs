using System;
using System.Drawing;
using System.Windows.Forms;

internal sealed class SelectionForm : Form
{
	System.ComponentModel.IContainer components;
	ImageButton ChangeLicenseButton;
	ImageButton RenewLicenseButton;
	Label TitleLabel;
	ImageButton ContactSupportButton;
	FormHost _ParentWindow;

	public SelectionForm()
	{
		InitializeComponent();
	}

	public FormHost GetParentWindow()
	{
		return _ParentWindow;
	}

	public void SetParentWindow(FormHost value)
	{
		_ParentWindow = value;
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

	private void ContactSupport_Click(object sender, EventArgs e)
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
		this.TitleLabel = new System.Windows.Forms.Label();
		this.ContactSupportButton = new ImageButton();
		this.RenewLicenseButton = new ImageButton();
		this.ChangeLicenseButton = new ImageButton();
		this.SuspendLayout();
		// 
		// TitleLabel
		// 
		this.TitleLabel.AutoSize = true;
		this.TitleLabel.BackColor = System.Drawing.Color.Gray;
		this.TitleLabel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.TitleLabel.ForeColor = System.Drawing.Color.Gainsboro;
		this.TitleLabel.Location = new System.Drawing.Point(37, 28);
		this.TitleLabel.Name = "TitleLabel";
		this.TitleLabel.Size = new System.Drawing.Size(209, 20);
		this.TitleLabel.TabIndex = 3;
		this.TitleLabel.Text = "SubscriptionEnded";
		// 
		// ContactSupportButton
		// 
		this.ContactSupportButton.SetHighlightColor(System.Drawing.Color.DarkGray);
		this.ContactSupportButton.SetBackColor(System.Drawing.Color.Gray);
		this.ContactSupportButton.SetHighlight(true);
		this.ContactSupportButton.SetTextTop("Contact support for assistance.");
		this.ContactSupportButton.Font = new System.Drawing.Font("Segoe UI", 9F);
		this.ContactSupportButton.Location = new System.Drawing.Point(545, 74);
		this.ContactSupportButton.SetImage((System.Drawing.Image)(resources.GetObject("ContactSupportButton.Image")));
		this.ContactSupportButton.Name = "ContactSupportButton";
		this.ContactSupportButton.Size = new System.Drawing.Size(495, 141);
		this.ContactSupportButton.TabIndex = 4;
		this.ContactSupportButton.SetForeColor(System.Drawing.Color.White);
		this.ContactSupportButton.SetText("DallToS00");
		this.ContactSupportButton.AddClick(new System.EventHandler(this.ContactSupport_Click));
		// 
		// RenewLicenseButton
		// 
		this.RenewLicenseButton.SetHighlightColor(System.Drawing.Color.DarkGray);
		this.RenewLicenseButton.SetBackColor(System.Drawing.Color.Gray);
		this.RenewLicenseButton.SetHighlight(true);
		this.RenewLicenseButton.SetTextTop(resources.GetString("RenewLicenseButton.TextTop"));
		this.RenewLicenseButton.Font = new System.Drawing.Font("Segoe UI", 9F);
		this.RenewLicenseButton.Location = new System.Drawing.Point(37, 74);
		this.RenewLicenseButton.SetImage((System.Drawing.Image)(resources.GetObject("RenewLicenseButton.Image")));
		this.RenewLicenseButton.Name = "RenewLicenseButton";
		this.RenewLicenseButton.Size = new System.Drawing.Size(495, 141);
		this.RenewLicenseButton.TabIndex = 1;
		this.RenewLicenseButton.SetForeColor(System.Drawing.Color.White);
		this.RenewLicenseButton.SetText("DallToS0");
		this.RenewLicenseButton.AddClick(new System.EventHandler(this.LicenseGet_Click));
		// 
		// ChangeLicenseButton
		// 
		this.ChangeLicenseButton.SetHighlightColor(System.Drawing.Color.DarkGray);
		this.ChangeLicenseButton.SetBackColor(System.Drawing.Color.Gray);
		this.ChangeLicenseButton.SetHighlight(true);
		this.ChangeLicenseButton.SetTextTop(resources.GetString("ChangeLicenseButton.TextTop"));
		this.ChangeLicenseButton.Font = new System.Drawing.Font("Segoe UI", 9F);
		this.ChangeLicenseButton.Location = new System.Drawing.Point(37, 235);
		this.ChangeLicenseButton.SetImage((System.Drawing.Image)(resources.GetObject("ChangeLicenseButton.Image")));
		this.ChangeLicenseButton.Name = "ChangeLicenseButton";
		this.ChangeLicenseButton.Size = new System.Drawing.Size(495, 141);
		this.ChangeLicenseButton.TabIndex = 0;
		this.ChangeLicenseButton.SetForeColor(System.Drawing.Color.White);
		this.ChangeLicenseButton.SetText("DallToF");
		this.ChangeLicenseButton.AddClick(new System.EventHandler(this.LicenseChange_Click));
		// 
		// SelectionForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.Gray;
		this.ClientSize = new System.Drawing.Size(1107, 517);
		this.Controls.Add(this.ContactSupportButton);
		this.Controls.Add(this.TitleLabel);
		this.Controls.Add(this.RenewLicenseButton);
		this.Controls.Add(this.ChangeLicenseButton);
		this.Font = new System.Drawing.Font("Segoe UI", 9F);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Name = "SelectionForm";
		this.ShowInTaskbar = false;
		this.Text = "Dall1Dialog";
		this.ResumeLayout(false);
		this.PerformLayout();

	}

	#endregion
}
