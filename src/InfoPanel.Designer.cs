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
        this.txtUser_UID = new System.Windows.Forms.TextBox();
        this.label2 = new System.Windows.Forms.Label();
        this.txtDistCode = new System.Windows.Forms.TextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.txtDistName = new System.Windows.Forms.TextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.txtBlockName = new System.Windows.Forms.TextBox();
        this.label6 = new System.Windows.Forms.Label();
        this.txtPanchayatName = new System.Windows.Forms.TextBox();
        this.label7 = new System.Windows.Forms.Label();
        this.txtUserName = new System.Windows.Forms.TextBox();
        this.lblVillageName = new System.Windows.Forms.Label();
        this.txtSpId = new System.Windows.Forms.TextBox();
        this.lblSPName = new System.Windows.Forms.Label();
        this.txtSevaCenterName = new System.Windows.Forms.TextBox();
        this.lblSPDate = new System.Windows.Forms.Label();
        this.txtSevaDate = new System.Windows.Forms.TextBox();
        this.lblTime = new System.Windows.Forms.LinkLabel();
        this.txtSevaCenterUId = new System.Windows.Forms.TextBox();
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
        // txtUser_UID
        // 
        this.txtUser_UID.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtUser_UID.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtUser_UID.Location = new System.Drawing.Point(96, 9);
        this.txtUser_UID.Name = "txtUser_UID";
        this.txtUser_UID.ReadOnly = true;
        this.txtUser_UID.Size = new System.Drawing.Size(120, 16);
        this.txtUser_UID.TabIndex = 8;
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
        // txtDistCode
        // 
        this.txtDistCode.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtDistCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtDistCode.Location = new System.Drawing.Point(96, 28);
        this.txtDistCode.Name = "txtDistCode";
        this.txtDistCode.ReadOnly = true;
        this.txtDistCode.Size = new System.Drawing.Size(120, 16);
        this.txtDistCode.TabIndex = 10;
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
        // txtDistName
        // 
        this.txtDistName.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtDistName.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtDistName.Location = new System.Drawing.Point(96, 46);
        this.txtDistName.Name = "txtDistName";
        this.txtDistName.ReadOnly = true;
        this.txtDistName.Size = new System.Drawing.Size(120, 16);
        this.txtDistName.TabIndex = 14;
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
        // txtBlockName
        // 
        this.txtBlockName.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtBlockName.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtBlockName.Location = new System.Drawing.Point(96, 65);
        this.txtBlockName.Name = "txtBlockName";
        this.txtBlockName.ReadOnly = true;
        this.txtBlockName.Size = new System.Drawing.Size(365, 16);
        this.txtBlockName.TabIndex = 15;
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
        // txtPanchayatName
        // 
        this.txtPanchayatName.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtPanchayatName.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtPanchayatName.Location = new System.Drawing.Point(317, 9);
        this.txtPanchayatName.Name = "txtPanchayatName";
        this.txtPanchayatName.ReadOnly = true;
        this.txtPanchayatName.Size = new System.Drawing.Size(143, 16);
        this.txtPanchayatName.TabIndex = 16;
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
        // txtUserName
        // 
        this.txtUserName.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtUserName.Location = new System.Drawing.Point(317, 28);
        this.txtUserName.Name = "txtUserName";
        this.txtUserName.ReadOnly = true;
        this.txtUserName.Size = new System.Drawing.Size(143, 16);
        this.txtUserName.TabIndex = 19;
        // 
        // lblVillageName
        // 
        this.lblVillageName.AutoSize = true;
        this.lblVillageName.Location = new System.Drawing.Point(274, 46);
        this.lblVillageName.Name = "lblVillageName";
        this.lblVillageName.Size = new System.Drawing.Size(39, 15);
        this.lblVillageName.TabIndex = 20;
        this.lblVillageName.Text = "खसरा:";
        // 
        // txtSpId
        // 
        this.txtSpId.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtSpId.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtSpId.Location = new System.Drawing.Point(317, 46);
        this.txtSpId.Name = "txtSpId";
        this.txtSpId.ReadOnly = true;
        this.txtSpId.Size = new System.Drawing.Size(143, 16);
        this.txtSpId.TabIndex = 21;
        // 
        // lblSPName
        // 
        this.lblSPName.AutoSize = true;
        this.lblSPName.Location = new System.Drawing.Point(471, 9);
        this.lblSPName.Name = "lblSPName";
        this.lblSPName.Size = new System.Drawing.Size(45, 15);
        this.lblSPName.TabIndex = 22;
        this.lblSPName.Text = "सेवा क.";
        // 
        // txtSevaCenterName
        // 
        this.txtSevaCenterName.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtSevaCenterName.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtSevaCenterName.Location = new System.Drawing.Point(521, 9);
        this.txtSevaCenterName.Name = "txtSevaCenterName";
        this.txtSevaCenterName.ReadOnly = true;
        this.txtSevaCenterName.Size = new System.Drawing.Size(261, 16);
        this.txtSevaCenterName.TabIndex = 26;
        // 
        // lblSPDate
        // 
        this.lblSPDate.AutoSize = true;
        this.lblSPDate.Location = new System.Drawing.Point(479, 28);
        this.lblSPDate.Name = "lblSPDate";
        this.lblSPDate.Size = new System.Drawing.Size(38, 15);
        this.lblSPDate.TabIndex = 23;
        this.lblSPDate.Text = "Date:";
        // 
        // txtSevaDate
        // 
        this.txtSevaDate.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtSevaDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtSevaDate.Location = new System.Drawing.Point(521, 28);
        this.txtSevaDate.Name = "txtSevaDate";
        this.txtSevaDate.ReadOnly = true;
        this.txtSevaDate.Size = new System.Drawing.Size(261, 16);
        this.txtSevaDate.TabIndex = 27;
        // 
        // lblTime
        // 
        this.lblTime.AutoSize = true;
        this.lblTime.Location = new System.Drawing.Point(476, 46);
        this.lblTime.Name = "lblTime";
        this.lblTime.Size = new System.Drawing.Size(41, 15);
        this.lblTime.TabIndex = 40;
        this.lblTime.TabStop = true;
        this.lblTime.Text = "Time:";
        this.lblTime.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblTime_LinkClicked);
        // 
        // txtSevaCenterUId
        // 
        this.txtSevaCenterUId.BackColor = System.Drawing.Color.WhiteSmoke;
        this.txtSevaCenterUId.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtSevaCenterUId.Location = new System.Drawing.Point(521, 46);
        this.txtSevaCenterUId.Name = "txtSevaCenterUId";
        this.txtSevaCenterUId.ReadOnly = true;
        this.txtSevaCenterUId.Size = new System.Drawing.Size(261, 16);
        this.txtSevaCenterUId.TabIndex = 28;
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
        this.Controls.Add(this.lblTime);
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
        this.Controls.Add(this.txtSevaCenterUId);
        this.Controls.Add(this.txtSevaDate);
        this.Controls.Add(this.txtSevaCenterName);
        this.Controls.Add(this.lblSPDate);
        this.Controls.Add(this.lblSPName);
        this.Controls.Add(this.txtSpId);
        this.Controls.Add(this.lblVillageName);
        this.Controls.Add(this.txtUserName);
        this.Controls.Add(this.label7);
        this.Controls.Add(this.txtPanchayatName);
        this.Controls.Add(this.txtBlockName);
        this.Controls.Add(this.txtDistName);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.txtDistCode);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.txtUser_UID);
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
    private System.Windows.Forms.TextBox txtUser_UID;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox txtDistCode;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox txtDistName;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox txtBlockName;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox txtPanchayatName;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.TextBox txtUserName;
    private System.Windows.Forms.Label lblVillageName;
    private System.Windows.Forms.TextBox txtSpId;
    private System.Windows.Forms.Label lblSPName;
    private System.Windows.Forms.TextBox txtSevaCenterName;
    private System.Windows.Forms.Label lblSPDate;
    private System.Windows.Forms.TextBox txtSevaDate;
    private System.Windows.Forms.LinkLabel lblTime;
    private System.Windows.Forms.TextBox txtSevaCenterUId;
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
