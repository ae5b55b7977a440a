/*
 * A fixed-size white panel shows five rows of stock figures, each a right-aligned count in grey
 * beside a note in red, plus a link at the bottom. Callers fill each row through a pair of
 * setters, one for the count and one for the note. A click on the link is passed to every handler
 * registered through AddLinkClickedHandler. The constructor registers an empty handler first, so
 * the shared delegate is not null when the link fires.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

internal sealed class StatusPanel : System.Windows.Forms.UserControl
{
	/// <summary>
	/// Holds the combined click subscribers. It is changed only by the compare-and-swap loops
	/// below.
	/// </summary>
	private System.EventHandler linkClicked;

	private System.ComponentModel.IContainer components = null;

	private System.Windows.Forms.Label lblQtyTitle;

	private System.Windows.Forms.Label lblInStockTitle;

	private System.Windows.Forms.Label lblTransferingToAnotherStoreNumTitle;

	private System.Windows.Forms.Label lblTransferingToAnotherBranchNumTitle;

	private System.Windows.Forms.Label lblPendingRequestNumTitle;

	private System.Windows.Forms.Label lblPendingShortageNumTitle;

	private System.Windows.Forms.Label lblOtherLocationsTitle;

	private System.Windows.Forms.Label lblTransferingToAnotherStoreQty;

	private System.Windows.Forms.Label lblTransferingToAnotherStoreNum;

	private System.Windows.Forms.LinkLabel goToStocksLinkLabel;

	private System.Windows.Forms.Label lblQty;

	private System.Windows.Forms.Label lblQtyRemain;

	private System.Windows.Forms.Label lblTransferingToAnotherBranchQty;

	private System.Windows.Forms.Label lblTransferingToAnotherBranchNum;

	private System.Windows.Forms.Label lblPendingRequestQty;

	private System.Windows.Forms.Label lblPendingRequestNum;

	private System.Windows.Forms.Label lblPendingShortageQty;

	private System.Windows.Forms.Label lblPendingShortageNum;

	/// <summary>
	/// Shown by the count setters when they are given a negative value.
	/// </summary>
	private string emptyValueText = StringTable.to(-954601145);

	/// <summary>
	/// Format string for the note labels. It receives the number as its first argument.
	/// </summary>
	private string countFormat = StringTable.to(-954601135);

	public StatusPanel()
	{
		this.InitializeComponent();
		// Without this empty handler, a click before any subscriber is added would invoke a null
		// delegate.
		this.AddLinkClickedHandler(new System.EventHandler(this.OnDefaultLinkClicked));
	}

	public void AddLinkClickedHandler(System.EventHandler handler)
	{
		// Builds the combined delegate from a snapshot and stores it only if the field still holds
		// that snapshot. If another thread changed the field in between, the loop retries with the
		// newly seen value, so no concurrent add is lost.
		System.EventHandler eventHandler = this.linkClicked;
		System.EventHandler eventHandler2;
		do
		{
			eventHandler2 = eventHandler;
			System.EventHandler value = (System.EventHandler)System.Delegate.Combine(eventHandler2, handler);
			eventHandler = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.linkClicked, value, eventHandler2);
		}
		while (eventHandler != eventHandler2);
	}

	/// <summary>
	/// Same retry loop as adding. Removing a handler that is not subscribed leaves the list
	/// unchanged.
	/// </summary>
	public void RemoveLinkClickedHandler(System.EventHandler handler)
	{
		System.EventHandler eventHandler = this.linkClicked;
		System.EventHandler eventHandler2;
		do
		{
			eventHandler2 = eventHandler;
			System.EventHandler value = (System.EventHandler)System.Delegate.Remove(eventHandler2, handler);
			eventHandler = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.linkClicked, value, eventHandler2);
		}
		while (eventHandler != eventHandler2);
	}

	/// <summary>
	/// Zero counts as a real value: 0 shows "0", while -1 shows emptyValueText.
	/// </summary>
	public void SetValue1Count(int value)
	{
		this.lblQty.Text = ((value >= 0) ? value.ToString() : this.emptyValueText);
	}

	/// <summary>
	/// Only positive values produce a note: 3 gives countFormat filled with "3", while 0 or less
	/// clears the label.
	/// </summary>
	public void SetValue1Text(int value)
	{
		this.lblQtyRemain.Text = ((value > 0) ? string.Format(this.countFormat, value.ToString()) : string.Empty);
	}

	/// <summary>
	/// Rows 2 to 5 follow the same rules on the rows at y = 28, 48, 68 and 88.
	/// </summary>
	public void SetValue2Count(int value)
	{
		this.lblTransferingToAnotherStoreQty.Text = ((value >= 0) ? value.ToString() : this.emptyValueText);
	}

	public void SetValue2Text(int value)
	{
		this.lblTransferingToAnotherStoreNum.Text = ((value > 0) ? string.Format(this.countFormat, value.ToString()) : string.Empty);
	}

	public void SetValue3Count(int value)
	{
		this.lblTransferingToAnotherBranchQty.Text = ((value >= 0) ? value.ToString() : this.emptyValueText);
	}

	public void SetValue3Text(int value)
	{
		this.lblTransferingToAnotherBranchNum.Text = ((value > 0) ? string.Format(this.countFormat, value.ToString()) : string.Empty);
	}

	public void SetValue4Count(int value)
	{
		this.lblPendingRequestQty.Text = ((value >= 0) ? value.ToString() : this.emptyValueText);
	}

	public void SetValue4Text(int value)
	{
		this.lblPendingRequestNum.Text = ((value > 0) ? string.Format(this.countFormat, value.ToString()) : string.Empty);
	}

	public void SetValue5Count(int value)
	{
		this.lblPendingShortageQty.Text = ((value >= 0) ? value.ToString() : this.emptyValueText);
	}

	public void SetValue5Text(int value)
	{
		this.lblPendingShortageNum.Text = ((value > 0) ? string.Format(this.countFormat, value.ToString()) : string.Empty);
	}

	private void OnDefaultLinkClicked(object sender, System.EventArgs e)
	{
	}

	private void goToStocksLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		// EventArgs is passed as null, so handlers must not read e.
		this.linkClicked.Invoke(this, null);
	}

	protected override void Dispose(bool disposing)
	{
		// The container is disposed only on an explicit Dispose, not during finalization.
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}

		base.Dispose(disposing);
	}

	/// <summary>
	/// Layout is suspended while the labels are placed, then resumed once they are all added.
	/// </summary>
	private void InitializeComponent()
	{
		this.lblQtyTitle = new System.Windows.Forms.Label();
		this.lblInStockTitle = new System.Windows.Forms.Label();
		this.lblTransferingToAnotherStoreNumTitle = new System.Windows.Forms.Label();
		this.lblTransferingToAnotherBranchNumTitle = new System.Windows.Forms.Label();
		this.lblPendingRequestNumTitle = new System.Windows.Forms.Label();
		this.lblPendingShortageNumTitle = new System.Windows.Forms.Label();
		this.lblOtherLocationsTitle = new System.Windows.Forms.Label();
		this.lblTransferingToAnotherStoreQty = new System.Windows.Forms.Label();
		this.lblTransferingToAnotherStoreNum = new System.Windows.Forms.Label();
		this.goToStocksLinkLabel = new System.Windows.Forms.LinkLabel();
		this.lblQty = new System.Windows.Forms.Label();
		this.lblQtyRemain = new System.Windows.Forms.Label();
		this.lblTransferingToAnotherBranchQty = new System.Windows.Forms.Label();
		this.lblTransferingToAnotherBranchNum = new System.Windows.Forms.Label();
		this.lblPendingRequestQty = new System.Windows.Forms.Label();
		this.lblPendingRequestNum = new System.Windows.Forms.Label();
		this.lblPendingShortageQty = new System.Windows.Forms.Label();
		this.lblPendingShortageNum = new System.Windows.Forms.Label();
		base.SuspendLayout();
		this.lblQtyTitle.AutoSize = true;
		this.lblQtyTitle.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f, FontStyle.Bold);
		this.lblQtyTitle.ForeColor = System.Drawing.Color.DimGray;
		this.lblQtyTitle.Location = new System.Drawing.Point(6, 8);
		this.lblQtyTitle.Name = StringTable.to(-954641560);
		this.lblQtyTitle.Size = new System.Drawing.Size(49, 15);
		this.lblQtyTitle.TabIndex = 10;
		this.lblQtyTitle.Text = StringTable.to(-954654766);
		this.lblInStockTitle.AutoSize = true;
		this.lblInStockTitle.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f);
		this.lblInStockTitle.ForeColor = System.Drawing.Color.DimGray;
		this.lblInStockTitle.Location = new System.Drawing.Point(58, 8);
		this.lblInStockTitle.Name = StringTable.to(-954644412);
		this.lblInStockTitle.Size = new System.Drawing.Size(98, 15);
		this.lblInStockTitle.TabIndex = 11;
		this.lblInStockTitle.Text = StringTable.to(-954601082);
		this.lblTransferingToAnotherStoreNumTitle.AutoSize = true;
		this.lblTransferingToAnotherStoreNumTitle.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f);
		this.lblTransferingToAnotherStoreNumTitle.ForeColor = System.Drawing.Color.DimGray;
		this.lblTransferingToAnotherStoreNumTitle.Location = new System.Drawing.Point(58, 28);
		this.lblTransferingToAnotherStoreNumTitle.Name = StringTable.to(-954643186);
		this.lblTransferingToAnotherStoreNumTitle.Size = new System.Drawing.Size(213, 15);
		this.lblTransferingToAnotherStoreNumTitle.TabIndex = 12;
		this.lblTransferingToAnotherStoreNumTitle.Text = StringTable.to(-954601041);
		this.lblTransferingToAnotherBranchNumTitle.AutoSize = true;
		this.lblTransferingToAnotherBranchNumTitle.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f);
		this.lblTransferingToAnotherBranchNumTitle.ForeColor = System.Drawing.Color.DimGray;
		this.lblTransferingToAnotherBranchNumTitle.Location = new System.Drawing.Point(58, 48);
		this.lblTransferingToAnotherBranchNumTitle.Name = StringTable.to(-954643154);
		this.lblTransferingToAnotherBranchNumTitle.Size = new System.Drawing.Size(196, 15);
		this.lblTransferingToAnotherBranchNumTitle.TabIndex = 13;
		this.lblTransferingToAnotherBranchNumTitle.Text = StringTable.to(-954600964);
		this.lblPendingRequestNumTitle.AutoSize = true;
		this.lblPendingRequestNumTitle.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f);
		this.lblPendingRequestNumTitle.ForeColor = System.Drawing.Color.DimGray;
		this.lblPendingRequestNumTitle.Location = new System.Drawing.Point(58, 68);
		this.lblPendingRequestNumTitle.Name = StringTable.to(-954643148);
		this.lblPendingRequestNumTitle.Size = new System.Drawing.Size(196, 15);
		this.lblPendingRequestNumTitle.TabIndex = 14;
		this.lblPendingRequestNumTitle.Text = StringTable.to(-954601397);
		this.lblPendingShortageNumTitle.AutoSize = true;
		this.lblPendingShortageNumTitle.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f);
		this.lblPendingShortageNumTitle.ForeColor = System.Drawing.Color.DimGray;
		this.lblPendingShortageNumTitle.Location = new System.Drawing.Point(58, 88);
		this.lblPendingShortageNumTitle.Name = StringTable.to(-954643023);
		this.lblPendingShortageNumTitle.Size = new System.Drawing.Size(182, 15);
		this.lblPendingShortageNumTitle.TabIndex = 15;
		this.lblPendingShortageNumTitle.Text = StringTable.to(-954601344);
		this.lblOtherLocationsTitle.AutoSize = true;
		this.lblOtherLocationsTitle.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f, FontStyle.Bold);
		this.lblOtherLocationsTitle.ForeColor = System.Drawing.Color.DimGray;
		this.lblOtherLocationsTitle.Location = new System.Drawing.Point(6, 108);
		this.lblOtherLocationsTitle.Name = StringTable.to(-954643048);
		this.lblOtherLocationsTitle.Size = new System.Drawing.Size(169, 15);
		this.lblOtherLocationsTitle.TabIndex = 16;
		this.lblOtherLocationsTitle.Text = StringTable.to(-954601253);
		this.lblTransferingToAnotherStoreQty.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f, FontStyle.Bold);
		this.lblTransferingToAnotherStoreQty.ForeColor = System.Drawing.Color.DimGray;
		this.lblTransferingToAnotherStoreQty.Location = new System.Drawing.Point(269, 28);
		this.lblTransferingToAnotherStoreQty.Name = StringTable.to(-954600676);
		this.lblTransferingToAnotherStoreQty.Size = new System.Drawing.Size(61, 15);
		this.lblTransferingToAnotherStoreQty.TabIndex = 18;
		this.lblTransferingToAnotherStoreQty.Text = StringTable.to(-954648421);
		this.lblTransferingToAnotherStoreQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.lblTransferingToAnotherStoreNum.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f, FontStyle.Bold);
		this.lblTransferingToAnotherStoreNum.ForeColor = System.Drawing.Color.Tomato;
		this.lblTransferingToAnotherStoreNum.Location = new System.Drawing.Point(335, 28);
		this.lblTransferingToAnotherStoreNum.Name = StringTable.to(-954600671);
		this.lblTransferingToAnotherStoreNum.Size = new System.Drawing.Size(124, 15);
		this.lblTransferingToAnotherStoreNum.TabIndex = 19;
		this.lblTransferingToAnotherStoreNum.Text = StringTable.to(-954648421);
		this.goToStocksLinkLabel.AutoSize = true;
		this.goToStocksLinkLabel.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f, FontStyle.Bold);
		this.goToStocksLinkLabel.LinkColor = System.Drawing.Color.DimGray;
		this.goToStocksLinkLabel.Location = new System.Drawing.Point(174, 108);
		this.goToStocksLinkLabel.Name = StringTable.to(-954600631);
		this.goToStocksLinkLabel.Size = new System.Drawing.Size(80, 15);
		this.goToStocksLinkLabel.TabIndex = 20;
		this.goToStocksLinkLabel.TabStop = true;
		this.goToStocksLinkLabel.Text = StringTable.to(-954600610);
		this.goToStocksLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.goToStocksLinkLabel_LinkClicked);
		this.lblQty.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f, FontStyle.Bold);
		this.lblQty.ForeColor = System.Drawing.Color.DimGray;
		this.lblQty.Location = new System.Drawing.Point(269, 8);
		this.lblQty.Name = StringTable.to(-954600583);
		this.lblQty.Size = new System.Drawing.Size(61, 15);
		this.lblQty.TabIndex = 21;
		this.lblQty.Text = StringTable.to(-954648421);
		this.lblQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.lblQtyRemain.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f, FontStyle.Bold);
		this.lblQtyRemain.ForeColor = System.Drawing.Color.Tomato;
		this.lblQtyRemain.Location = new System.Drawing.Point(335, 8);
		this.lblQtyRemain.Name = StringTable.to(-954600576);
		this.lblQtyRemain.Size = new System.Drawing.Size(124, 15);
		this.lblQtyRemain.TabIndex = 22;
		this.lblQtyRemain.Text = StringTable.to(-954648421);
		this.lblTransferingToAnotherBranchQty.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f, FontStyle.Bold);
		this.lblTransferingToAnotherBranchQty.ForeColor = System.Drawing.Color.DimGray;
		this.lblTransferingToAnotherBranchQty.Location = new System.Drawing.Point(269, 48);
		this.lblTransferingToAnotherBranchQty.Name = StringTable.to(-954600530);
		this.lblTransferingToAnotherBranchQty.Size = new System.Drawing.Size(61, 15);
		this.lblTransferingToAnotherBranchQty.TabIndex = 23;
		this.lblTransferingToAnotherBranchQty.Text = StringTable.to(-954648421);
		this.lblTransferingToAnotherBranchQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.lblTransferingToAnotherBranchNum.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f, FontStyle.Bold);
		this.lblTransferingToAnotherBranchNum.ForeColor = System.Drawing.Color.Tomato;
		this.lblTransferingToAnotherBranchNum.Location = new System.Drawing.Point(335, 48);
		this.lblTransferingToAnotherBranchNum.Name = StringTable.to(-954600498);
		this.lblTransferingToAnotherBranchNum.Size = new System.Drawing.Size(124, 15);
		this.lblTransferingToAnotherBranchNum.TabIndex = 24;
		this.lblTransferingToAnotherBranchNum.Text = StringTable.to(-954648421);
		this.lblPendingRequestQty.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f, FontStyle.Bold);
		this.lblPendingRequestQty.ForeColor = System.Drawing.Color.DimGray;
		this.lblPendingRequestQty.Location = new System.Drawing.Point(269, 68);
		this.lblPendingRequestQty.Name = StringTable.to(-954600467);
		this.lblPendingRequestQty.Size = new System.Drawing.Size(61, 15);
		this.lblPendingRequestQty.TabIndex = 25;
		this.lblPendingRequestQty.Text = StringTable.to(-954648421);
		this.lblPendingRequestQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.lblPendingRequestNum.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f, FontStyle.Bold);
		this.lblPendingRequestNum.ForeColor = System.Drawing.Color.Tomato;
		this.lblPendingRequestNum.Location = new System.Drawing.Point(335, 68);
		this.lblPendingRequestNum.Name = StringTable.to(-954600948);
		this.lblPendingRequestNum.Size = new System.Drawing.Size(124, 15);
		this.lblPendingRequestNum.TabIndex = 26;
		this.lblPendingRequestNum.Text = StringTable.to(-954648421);
		this.lblPendingShortageQty.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f, FontStyle.Bold);
		this.lblPendingShortageQty.ForeColor = System.Drawing.Color.DimGray;
		this.lblPendingShortageQty.Location = new System.Drawing.Point(269, 88);
		this.lblPendingShortageQty.Name = StringTable.to(-954600926);
		this.lblPendingShortageQty.Size = new System.Drawing.Size(61, 15);
		this.lblPendingShortageQty.TabIndex = 27;
		this.lblPendingShortageQty.Text = StringTable.to(-954648421);
		this.lblPendingShortageQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
		this.lblPendingShortageNum.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f, FontStyle.Bold);
		this.lblPendingShortageNum.ForeColor = System.Drawing.Color.Tomato;
		this.lblPendingShortageNum.Location = new System.Drawing.Point(335, 88);
		this.lblPendingShortageNum.Name = StringTable.to(-954600884);
		this.lblPendingShortageNum.Size = new System.Drawing.Size(124, 15);
		this.lblPendingShortageNum.TabIndex = 28;
		this.lblPendingShortageNum.Text = StringTable.to(-954648421);
		base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		base.Controls.Add(this.lblPendingShortageNum);
		base.Controls.Add(this.lblPendingShortageQty);
		base.Controls.Add(this.lblPendingRequestNum);
		base.Controls.Add(this.lblPendingRequestQty);
		base.Controls.Add(this.lblTransferingToAnotherBranchNum);
		base.Controls.Add(this.lblTransferingToAnotherBranchQty);
		base.Controls.Add(this.lblQtyRemain);
		base.Controls.Add(this.lblQty);
		base.Controls.Add(this.goToStocksLinkLabel);
		base.Controls.Add(this.lblTransferingToAnotherStoreNum);
		base.Controls.Add(this.lblTransferingToAnotherStoreQty);
		base.Controls.Add(this.lblOtherLocationsTitle);
		base.Controls.Add(this.lblPendingShortageNumTitle);
		base.Controls.Add(this.lblPendingRequestNumTitle);
		base.Controls.Add(this.lblTransferingToAnotherBranchNumTitle);
		base.Controls.Add(this.lblTransferingToAnotherStoreNumTitle);
		base.Controls.Add(this.lblInStockTitle);
		base.Controls.Add(this.lblQtyTitle);
		base.Font = new System.Drawing.Font(StringTable.to(-954642152), 9f);
		base.Name = StringTable.to(-954600851);
		base.Size = new System.Drawing.Size(466, 142);
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
