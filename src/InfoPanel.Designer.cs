partial class InfoPanel
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.label1 = new System.Windows.Forms.Label();
        this.txtName = new System.Windows.Forms.TextBox();
        this.label2 = new System.Windows.Forms.Label();
        this.txtCode = new System.Windows.Forms.TextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.txtKind = new System.Windows.Forms.TextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.txtLocation = new System.Windows.Forms.TextBox();
        this.label6 = new System.Windows.Forms.Label();
        this.txtStatus = new System.Windows.Forms.TextBox();
        this.label7 = new System.Windows.Forms.Label();
        this.txtOwner = new System.Windows.Forms.TextBox();
        this.lblContact = new System.Windows.Forms.Label();
        this.txtContact = new System.Windows.Forms.TextBox();
        this.lblPrimary = new System.Windows.Forms.Label();
        this.txtPrimary = new System.Windows.Forms.TextBox();
        this.lblSecondary = new System.Windows.Forms.Label();
        this.txtSecondary = new System.Windows.Forms.TextBox();
        this.lnkPrimaryLink = new System.Windows.Forms.LinkLabel();
        this.txtPrimaryLink = new System.Windows.Forms.TextBox();
        this.txtSecondaryLink = new System.Windows.Forms.TextBox();
        this.lblNotes = new System.Windows.Forms.Label();
        this.txtNotes = new System.Windows.Forms.TextBox();
        this.lblDetailOne = new System.Windows.Forms.Label();
        this.lblDetailTwo = new System.Windows.Forms.Label();
        this.lblDetailThree = new System.Windows.Forms.Label();
        this.lblDetailFour = new System.Windows.Forms.Label();
        this.txtDetailOne = new System.Windows.Forms.TextBox();
        this.txtDetailTwo = new System.Windows.Forms.TextBox();
        this.txtDetailThree = new System.Windows.Forms.TextBox();
        this.txtDetailFour = new System.Windows.Forms.TextBox();
        this.lnkSecondaryLink = new System.Windows.Forms.LinkLabel();
        this.bevelControl1 = new Bevel.BevelControl();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(75, 9);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(18, 15);
        this.label1.TabIndex = 7;
        this.label1.Text = "ID:";
        // 
        // txtName
        // 
        this.txtName.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtName.Location = new System.Drawing.Point(96, 9);
        this.txtName.Name = "txtName";
        this.txtName.ReadOnly = true;
        this.txtName.Size = new System.Drawing.Size(120, 16);
        this.txtName.TabIndex = 8;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(67, 28);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(26, 15);
        this.label2.TabIndex = 9;
        this.label2.Text = "जिला:";
        // 
        // txtCode
        // 
        this.txtCode.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtCode.Location = new System.Drawing.Point(96, 28);
        this.txtCode.Name = "txtCode";
        this.txtCode.ReadOnly = true;
        this.txtCode.Size = new System.Drawing.Size(120, 16);
        this.txtCode.TabIndex = 10;
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(17, 46);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(75, 15);
        this.label4.TabIndex = 11;
        this.label4.Text = "विकासखंड नाम:";
        // 
        // txtKind
        // 
        this.txtKind.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtKind.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtKind.Location = new System.Drawing.Point(96, 46);
        this.txtKind.Name = "txtKind";
        this.txtKind.ReadOnly = true;
        this.txtKind.Size = new System.Drawing.Size(120, 16);
        this.txtKind.TabIndex = 14;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Location = new System.Drawing.Point(49, 65);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(43, 15);
        this.label5.TabIndex = 12;
        this.label5.Text = "ब्लॉक:";
        // 
        // txtLocation
        // 
        this.txtLocation.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtLocation.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtLocation.Location = new System.Drawing.Point(96, 65);
        this.txtLocation.Name = "txtLocation";
        this.txtLocation.ReadOnly = true;
        this.txtLocation.Size = new System.Drawing.Size(365, 16);
        this.txtLocation.TabIndex = 15;
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(229, 9);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(84, 15);
        this.label6.TabIndex = 13;
        this.label6.Text = "पंचायत राज नाम:";
        // 
        // txtStatus
        // 
        this.txtStatus.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtStatus.Location = new System.Drawing.Point(317, 9);
        this.txtStatus.Name = "txtStatus";
        this.txtStatus.ReadOnly = true;
        this.txtStatus.Size = new System.Drawing.Size(143, 16);
        this.txtStatus.TabIndex = 16;
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Location = new System.Drawing.Point(275, 28);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(38, 15);
        this.label7.TabIndex = 18;
        this.label7.Text = "ग्राम:";
        // 
        // txtOwner
        // 
        this.txtOwner.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtOwner.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtOwner.Location = new System.Drawing.Point(317, 28);
        this.txtOwner.Name = "txtOwner";
        this.txtOwner.ReadOnly = true;
        this.txtOwner.Size = new System.Drawing.Size(143, 16);
        this.txtOwner.TabIndex = 19;
        // 
        // lblContact
        // 
        this.lblContact.AutoSize = true;
        this.lblContact.Location = new System.Drawing.Point(274, 46);
        this.lblContact.Name = "lblContact";
        this.lblContact.Size = new System.Drawing.Size(39, 15);
        this.lblContact.TabIndex = 20;
        this.lblContact.Text = "खसरा:";
        // 
        // txtContact
        // 
        this.txtContact.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtContact.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtContact.Location = new System.Drawing.Point(317, 46);
        this.txtContact.Name = "txtContact";
        this.txtContact.ReadOnly = true;
        this.txtContact.Size = new System.Drawing.Size(143, 16);
        this.txtContact.TabIndex = 21;
        // 
        // lblPrimary
        // 
        this.lblPrimary.AutoSize = true;
        this.lblPrimary.Location = new System.Drawing.Point(471, 9);
        this.lblPrimary.Name = "lblPrimary";
        this.lblPrimary.Size = new System.Drawing.Size(45, 15);
        this.lblPrimary.TabIndex = 22;
        this.lblPrimary.Text = "सेवा क.";
        // 
        // txtPrimary
        // 
        this.txtPrimary.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtPrimary.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtPrimary.Location = new System.Drawing.Point(521, 9);
        this.txtPrimary.Name = "txtPrimary";
        this.txtPrimary.ReadOnly = true;
        this.txtPrimary.Size = new System.Drawing.Size(261, 16);
        this.txtPrimary.TabIndex = 26;
        // 
        // lblSecondary
        // 
        this.lblSecondary.AutoSize = true;
        this.lblSecondary.Location = new System.Drawing.Point(479, 28);
        this.lblSecondary.Name = "lblSecondary";
        this.lblSecondary.Size = new System.Drawing.Size(38, 15);
        this.lblSecondary.TabIndex = 23;
        this.lblSecondary.Text = "Date:";
        // 
        // txtSecondary
        // 
        this.txtSecondary.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtSecondary.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtSecondary.Location = new System.Drawing.Point(521, 28);
        this.txtSecondary.Name = "txtSecondary";
        this.txtSecondary.ReadOnly = true;
        this.txtSecondary.Size = new System.Drawing.Size(261, 16);
        this.txtSecondary.TabIndex = 27;
        // 
        // lnkPrimaryLink
        // 
        this.lnkPrimaryLink.AutoSize = true;
        this.lnkPrimaryLink.Location = new System.Drawing.Point(476, 46);
        this.lnkPrimaryLink.Name = "lnkPrimaryLink";
        this.lnkPrimaryLink.Size = new System.Drawing.Size(41, 15);
        this.lnkPrimaryLink.TabIndex = 40;
        this.lnkPrimaryLink.TabStop = true;
        this.lnkPrimaryLink.Text = "Time:";
        this.lnkPrimaryLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPrimaryLink_LinkClicked);
        // 
        // txtPrimaryLink
        // 
        this.txtPrimaryLink.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtPrimaryLink.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtPrimaryLink.Location = new System.Drawing.Point(521, 46);
        this.txtPrimaryLink.Name = "txtPrimaryLink";
        this.txtPrimaryLink.ReadOnly = true;
        this.txtPrimaryLink.Size = new System.Drawing.Size(261, 16);
        this.txtPrimaryLink.TabIndex = 28;
        // 
        // txtSecondaryLink
        // 
        this.txtSecondaryLink.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtSecondaryLink.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtSecondaryLink.Location = new System.Drawing.Point(521, 65);
        this.txtSecondaryLink.Name = StringTable.to(-954643384);
        this.txtSecondaryLink.ReadOnly = true;
        this.txtSecondaryLink.Size = new System.Drawing.Size(261, 16);
        this.txtSecondaryLink.TabIndex = 29;
        // 
        // lblNotes
        // 
        this.lblNotes.AutoSize = true;
        this.lblNotes.Location = new System.Drawing.Point(31, 83);
        this.lblNotes.Name = StringTable.to(-954643388);
        this.lblNotes.Size = new System.Drawing.Size(62, 15);
        this.lblNotes.TabIndex = 30;
        this.lblNotes.Text = StringTable.to(-954643370);
        // 
        // txtNotes
        // 
        this.txtNotes.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtNotes.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtNotes.Location = new System.Drawing.Point(96, 83);
        this.txtNotes.Multiline = true;
        this.txtNotes.Name = StringTable.to(-954643359);
        this.txtNotes.ReadOnly = true;
        this.txtNotes.Size = new System.Drawing.Size(1090, 74);
        this.txtNotes.TabIndex = 31;
        // 
        // lblDetailOne
        // 
        this.lblDetailOne.AutoSize = true;
        this.lblDetailOne.Location = new System.Drawing.Point(797, 9);
        this.lblDetailOne.Name = StringTable.to(-954643338);
        this.lblDetailOne.Size = new System.Drawing.Size(56, 15);
        this.lblDetailOne.TabIndex = 32;
        this.lblDetailOne.Text = StringTable.to(-954643328);
        // 
        // lblDetailTwo
        // 
        this.lblDetailTwo.AutoSize = true;
        this.lblDetailTwo.Location = new System.Drawing.Point(820, 28);
        this.lblDetailTwo.Name = StringTable.to(-954643281);
        this.lblDetailTwo.Size = new System.Drawing.Size(34, 15);
        this.lblDetailTwo.TabIndex = 33;
        this.lblDetailTwo.Text = StringTable.to(-954643271);
        // 
        // lblDetailThree
        // 
        this.lblDetailThree.AutoSize = true;
        this.lblDetailThree.Location = new System.Drawing.Point(810, 46);
        this.lblDetailThree.Name = StringTable.to(-954643276);
        this.lblDetailThree.Size = new System.Drawing.Size(43, 15);
        this.lblDetailThree.TabIndex = 34;
        this.lblDetailThree.Text = StringTable.to(-954643258);
        // 
        // lblDetailFour
        // 
        this.lblDetailFour.AutoSize = true;
        this.lblDetailFour.Location = new System.Drawing.Point(802, 65);
        this.lblDetailFour.Name = StringTable.to(-954643245);
        this.lblDetailFour.Size = new System.Drawing.Size(51, 15);
        this.lblDetailFour.TabIndex = 35;
        this.lblDetailFour.Text = StringTable.to(-954643219);
        // 
        // txtDetailOne
        // 
        this.txtDetailOne.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtDetailOne.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtDetailOne.Location = new System.Drawing.Point(857, 9);
        this.txtDetailOne.Name = StringTable.to(-954643212);
        this.txtDetailOne.ReadOnly = true;
        this.txtDetailOne.Size = new System.Drawing.Size(328, 16);
        this.txtDetailOne.TabIndex = 36;
        // 
        // txtDetailTwo
        // 
        this.txtDetailTwo.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtDetailTwo.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtDetailTwo.Location = new System.Drawing.Point(857, 28);
        this.txtDetailTwo.Name = StringTable.to(-954642683);
        this.txtDetailTwo.ReadOnly = true;
        this.txtDetailTwo.Size = new System.Drawing.Size(328, 16);
        this.txtDetailTwo.TabIndex = 37;
        // 
        // txtDetailThree
        // 
        this.txtDetailThree.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtDetailThree.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtDetailThree.Location = new System.Drawing.Point(857, 46);
        this.txtDetailThree.Name = StringTable.to(-954642666);
        this.txtDetailThree.ReadOnly = true;
        this.txtDetailThree.Size = new System.Drawing.Size(328, 16);
        this.txtDetailThree.TabIndex = 38;
        // 
        // txtDetailFour
        // 
        this.txtDetailFour.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtDetailFour.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtDetailFour.Location = new System.Drawing.Point(857, 65);
        this.txtDetailFour.Name = StringTable.to(-954642655);
        this.txtDetailFour.ReadOnly = true;
        this.txtDetailFour.Size = new System.Drawing.Size(328, 16);
        this.txtDetailFour.TabIndex = 39;
        // 
        // lnkSecondaryLink
        // 
        this.lnkSecondaryLink.AutoSize = true;
        this.lnkSecondaryLink.Location = new System.Drawing.Point(477, 65);
        this.lnkSecondaryLink.Name = StringTable.to(-954642621);
        this.lnkSecondaryLink.Size = new System.Drawing.Size(40, 15);
        this.lnkSecondaryLink.TabIndex = 41;
        this.lnkSecondaryLink.TabStop = true;
        this.lnkSecondaryLink.Text = StringTable.to(-954642596);
        this.lnkSecondaryLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSecondaryLink_LinkClicked);
        // 
        // bevelControl1
        // 
        this.bevelControl1.BevelStyle = Bevel.BevelStyle.NotFlat;
        this.bevelControl1.BevelType = Bevel.BevelType.Raised;
        this.bevelControl1.HighlightColor = System.Drawing.Color.White;
        this.bevelControl1.Location = new System.Drawing.Point(0, 0);
        this.bevelControl1.Name = "bevelControl1";
        this.bevelControl1.ShadowColor = System.Drawing.Color.SteelBlue;
        this.bevelControl1.Size = new System.Drawing.Size(1190, 165);
        this.bevelControl1.TabIndex = 6;
        this.bevelControl1.Text = "bevelControl1";
        // 
        // InfoPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.Controls.Add(this.lnkSecondaryLink);
        this.Controls.Add(this.lnkPrimaryLink);
        this.Controls.Add(this.txtDetailFour);
        this.Controls.Add(this.txtDetailThree);
        this.Controls.Add(this.txtDetailTwo);
        this.Controls.Add(this.txtDetailOne);
        this.Controls.Add(this.lblDetailFour);
        this.Controls.Add(this.lblDetailThree);
        this.Controls.Add(this.lblDetailTwo);
        this.Controls.Add(this.lblDetailOne);
        this.Controls.Add(this.txtNotes);
        this.Controls.Add(this.lblNotes);
        this.Controls.Add(this.txtSecondaryLink);
        this.Controls.Add(this.txtPrimaryLink);
        this.Controls.Add(this.txtSecondary);
        this.Controls.Add(this.txtPrimary);
        this.Controls.Add(this.lblSecondary);
        this.Controls.Add(this.lblPrimary);
        this.Controls.Add(this.txtContact);
        this.Controls.Add(this.lblContact);
        this.Controls.Add(this.txtOwner);
        this.Controls.Add(this.label7);
        this.Controls.Add(this.txtStatus);
        this.Controls.Add(this.txtLocation);
        this.Controls.Add(this.txtKind);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.txtCode);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.txtName);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.bevelControl1);
        this.Font = new System.Drawing.Font("Arial Unicode MS", 9F);
        this.Name = "UC_Header";
        this.Size = new System.Drawing.Size(1190, 164);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox txtName;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox txtCode;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox txtKind;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox txtLocation;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox txtStatus;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.TextBox txtOwner;
    private System.Windows.Forms.Label lblContact;
    private System.Windows.Forms.TextBox txtContact;
    private System.Windows.Forms.Label lblPrimary;
    private System.Windows.Forms.TextBox txtPrimary;
    private System.Windows.Forms.Label lblSecondary;
    private System.Windows.Forms.TextBox txtSecondary;
    private System.Windows.Forms.LinkLabel lnkPrimaryLink;
    private System.Windows.Forms.TextBox txtPrimaryLink;
    private System.Windows.Forms.TextBox txtSecondaryLink;
    private System.Windows.Forms.Label lblNotes;
    private System.Windows.Forms.TextBox txtNotes;
    private System.Windows.Forms.Label lblDetailOne;
    private System.Windows.Forms.Label lblDetailTwo;
    private System.Windows.Forms.Label lblDetailThree;
    private System.Windows.Forms.Label lblDetailFour;
    private System.Windows.Forms.TextBox txtDetailOne;
    private System.Windows.Forms.TextBox txtDetailTwo;
    private System.Windows.Forms.TextBox txtDetailThree;
    private System.Windows.Forms.TextBox txtDetailFour;
    private System.Windows.Forms.LinkLabel lnkSecondaryLink;
    private Bevel.BevelControl bevelControl1;
}
