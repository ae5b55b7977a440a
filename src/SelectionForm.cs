using System;
using System.Drawing;
using System.Windows.Forms;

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
		this.DallToS00.SetHighlightColor(System.Drawing.Color.DarkGray);
		this.DallToS00.SetBackColor(System.Drawing.Color.Gray);
		this.DallToS00.SetHighlight(true);
		this.DallToS00.SetTextTop("Contact support for assistance.");
		this.DallToS00.Font = new System.Drawing.Font("Segoe UI", 9F);
		this.DallToS00.Location = new System.Drawing.Point(545, 74);
		this.DallToS00.SetImage((System.Drawing.Image)(resources.GetObject("DallToS00.Image")));
		this.DallToS00.Name = "DallToS00";
		this.DallToS00.Size = new System.Drawing.Size(495, 141);
		this.DallToS00.TabIndex = 4;
		this.DallToS00.SetForeColor(System.Drawing.Color.White);
		this.DallToS00.SetText("DallToS00");
		this.DallToS00.AddClick(new System.EventHandler(this.CancelBtn_Click));
		// 
		// DallToS0
		// 
		this.DallToS0.SetHighlightColor(System.Drawing.Color.DarkGray);
		this.DallToS0.SetBackColor(System.Drawing.Color.Gray);
		this.DallToS0.SetHighlight(true);
		this.DallToS0.SetTextTop(resources.GetString("DallToS0.TextTop"));
		this.DallToS0.Font = new System.Drawing.Font("Segoe UI", 9F);
		this.DallToS0.Location = new System.Drawing.Point(37, 74);
		this.DallToS0.SetImage((System.Drawing.Image)(resources.GetObject("DallToS0.Image")));
		this.DallToS0.Name = "DallToS0";
		this.DallToS0.Size = new System.Drawing.Size(495, 141);
		this.DallToS0.TabIndex = 1;
		this.DallToS0.SetForeColor(System.Drawing.Color.White);
		this.DallToS0.SetText("DallToS0");
		this.DallToS0.AddClick(new System.EventHandler(this.LicenseGet_Click));
		// 
		// DallToF
		// 
		this.DallToF.SetHighlightColor(System.Drawing.Color.DarkGray);
		this.DallToF.SetBackColor(System.Drawing.Color.Gray);
		this.DallToF.SetHighlight(true);
		this.DallToF.SetTextTop(resources.GetString("DallToF.TextTop"));
		this.DallToF.Font = new System.Drawing.Font("Segoe UI", 9F);
		this.DallToF.Location = new System.Drawing.Point(37, 235);
		this.DallToF.SetImage((System.Drawing.Image)(resources.GetObject("DallToF.Image")));
		this.DallToF.Name = "DallToF";
		this.DallToF.Size = new System.Drawing.Size(495, 141);
		this.DallToF.TabIndex = 0;
		this.DallToF.SetForeColor(System.Drawing.Color.White);
		this.DallToF.SetText("DallToF");
		this.DallToF.AddClick(new System.EventHandler(this.LicenseChange_Click));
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
