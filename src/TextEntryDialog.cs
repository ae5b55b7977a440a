/*
 * Modal dialog that edits the number pattern held by a DateFilterDialog model, with captions
 * chosen by the model's action code. The caller must call SetModel before showing it, because the
 * Load handler reads the model straight away. OK writes the text back only when it is not blank
 * and then closes with DialogResult.OK. Enter and Escape trigger the OK and Cancel buttons.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;


internal sealed class TextEntryDialog : Form {

    IContainer components;
    ToolStrip toolStrip;
    ToolStripButton okButton;
    ToolStripButton cancelButton;
    Panel panelForm;
    Label labelCislovanie;
    TextBox textCislovanie;
    Label label1;
    Label label2;
    Label label3;
    DateFilterDialog model;


	public TextEntryDialog()	{
		InitializeComponent();
	}
	
	public DateFilterDialog GetModel() {
		return model;
	}
	public void SetModel(DateFilterDialog value) {
		model = value;
	}
	
	private void OnLoad(object sender, EventArgs args) {
		LoadData();
	}
			
	private void LoadData() {
		// Only Faktura and Doklad set captions, so any other action code leaves the designer's "0"
		// text in both labels.
		switch (GetModel().GetActionCode()) {
			case ActionCode.Faktura:
				label2.Text = "Faktúry";
				label1.Text = LcsMessages.form_Numbering_help_invc;
			break;
			case ActionCode.Doklad:
				label2.Text = "Doklady";
				label1.Text = LcsMessages.form_Numbering_help_doc;
			break;
		}
		textCislovanie.Text = GetModel().GetNumberPattern();
	}
	
	private bool StoreData() {
		bool success = false;
		
        // Whitespace-only input counts as blank: the error is shown and false is returned, so the
        // dialog stays open. Non-blank text is stored untrimmed.
        if (string.IsNullOrEmpty(textCislovanie.Text.Trim())) {
            GetModel().GetNotifier().ShowError(LcsMessages.form_Numbering_warning);
            return success;
        }
        GetModel().SetNumberPattern(textCislovanie.Text);
		success = true;

		return success;
	}
	
	private void click_cancel(object sender, EventArgs args) {
		OnCancel();
	}
	private void OnCancel() {
		DialogResult = DialogResult.Cancel;
	}

	private void click_ok(object sender, EventArgs args) {
		OnOk();
	}
	private void OnOk() {
		// Setting DialogResult on a modal form closes it, so a failed store leaves the dialog open
		// for correction.
		if (StoreData())
			DialogResult = DialogResult.OK;
	}
    private void OnKeyDown(object sender, KeyEventArgs args) {
        // KeyPreview is true, so the form sees these keys before the focused text box and routes
        // them through the same button handlers.
        if (args.KeyValue == (int)Keys.Enter) {
            okButton.PerformClick();
        }

        if (args.KeyValue == (int)Keys.Escape) {
            cancelButton.PerformClick();
        }
    }

	
	protected override void Dispose( bool disposing ) {
		if(disposing && components != null)
			components.Dispose();
			
		base.Dispose(disposing);
	}

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextEntryDialog));
        this.toolStrip = new System.Windows.Forms.ToolStrip();
        this.okButton = new System.Windows.Forms.ToolStripButton();
        this.cancelButton = new System.Windows.Forms.ToolStripButton();
        this.panelForm = new System.Windows.Forms.Panel();
        this.label2 = new System.Windows.Forms.Label();
        this.labelCislovanie = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.textCislovanie = new System.Windows.Forms.TextBox();
        this.label1 = new System.Windows.Forms.Label();
        this.toolStrip.SuspendLayout();
        this.panelForm.SuspendLayout();
        this.SuspendLayout();
        // 
        // toolStrip
        // 
        this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.okButton,
        this.cancelButton});
        this.toolStrip.Location = new System.Drawing.Point(0, 0);
        this.toolStrip.Name = "toolStrip";
        this.toolStrip.Size = new System.Drawing.Size(462, 25);
        this.toolStrip.TabIndex = 3;
        this.toolStrip.Text = "toolStrip1";
        // 
        // okButton
        // 
        this.okButton.AutoToolTip = false;
        this.okButton.Image = ((System.Drawing.Image)(resources.GetObject("okButton.Image")));
        this.okButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.okButton.Name = "okButton";
        this.okButton.Size = new System.Drawing.Size(62, 22);
        this.okButton.Text = "Zapísať";
        this.okButton.Click += new System.EventHandler(this.click_ok);
        // 
        // cancelButton
        // 
        this.cancelButton.AutoToolTip = false;
        this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("cancelButton.Image")));
        this.cancelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new System.Drawing.Size(62, 22);
        this.cancelButton.Text = "Zrušiť";
        this.cancelButton.Click += new System.EventHandler(this.click_cancel);
        // 
        // panelForm
        // 
        this.panelForm.Controls.Add(this.label2);
        this.panelForm.Controls.Add(this.labelCislovanie);
        this.panelForm.Controls.Add(this.label3);
        this.panelForm.Controls.Add(this.textCislovanie);
        this.panelForm.Controls.Add(this.label1);
        this.panelForm.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelForm.Location = new System.Drawing.Point(0, 25);
        this.panelForm.Name = "panelForm";
        this.panelForm.Size = new System.Drawing.Size(462, 180);
        this.panelForm.TabIndex = 4;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.BackColor = System.Drawing.SystemColors.Control;
        this.label2.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
        this.label2.Location = new System.Drawing.Point(14, 74);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(15, 15);
        this.label2.TabIndex = 6;
        this.label2.Text = "0";
        // 
        // labelCislovanie
        // 
        this.labelCislovanie.AutoSize = true;
        this.labelCislovanie.BackColor = System.Drawing.Color.SteelBlue;
        this.labelCislovanie.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.labelCislovanie.ForeColor = System.Drawing.Color.White;
        this.labelCislovanie.Location = new System.Drawing.Point(14, 13);
        this.labelCislovanie.Name = "labelCislovanie";
        this.labelCislovanie.Size = new System.Drawing.Size(106, 15);
        this.labelCislovanie.TabIndex = 5;
        this.labelCislovanie.Text = "Príklad číslovania:";
        // 
        // label3
        // 
        this.label3.BackColor = System.Drawing.Color.SteelBlue;
        this.label3.Location = new System.Drawing.Point(14, 8);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(125, 27);
        this.label3.TabIndex = 8;
        // 
        // textCislovanie
        // 
        this.textCislovanie.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.textCislovanie.Location = new System.Drawing.Point(14, 37);
        this.textCislovanie.Name = "textCislovanie";
        this.textCislovanie.Size = new System.Drawing.Size(422, 23);
        this.textCislovanie.TabIndex = 4;
        // 
        // label1
        // 
        this.label1.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.label1.Location = new System.Drawing.Point(14, 112);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(422, 55);
        this.label1.TabIndex = 0;
        this.label1.Text = "0";
        // 
        // TextEntryDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(462, 205);
        this.Controls.Add(this.panelForm);
        this.Controls.Add(this.toolStrip);
        this.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "CislovanieCisloDokladu";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Vzor číslovania";
        this.Load += new System.EventHandler(this.OnLoad);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
        this.toolStrip.ResumeLayout(false);
        this.toolStrip.PerformLayout();
        this.panelForm.ResumeLayout(false);
        this.panelForm.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

	}
}
