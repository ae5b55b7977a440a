#pragma warning disable 1591

sealed partial class ReportGridForm
{
	#region "Fields"

	private global::System.ComponentModel.IContainer components;
	private global::System.Windows.Forms.ToolStrip toolStrip1;
	private global::System.Windows.Forms.Panel pnlSearchStatus;
	private global::System.Windows.Forms.Panel pnlGrid;
	private global::lcdgv.LCGrid gridMain;
	private global::System.Windows.Forms.ImageList imageList1;
	private global::System.Windows.Forms.PictureBox imgLoadingStatus;
	private global::System.Windows.Forms.Label lblStatusSearch;
	private global::System.Windows.Forms.ToolStripButton btnFilter;
	private global::System.Windows.Forms.ToolStripButton btnDetails;
	private global::System.Windows.Forms.ToolStripLabel lblPrint;
	private global::System.Windows.Forms.ToolStripLabel lblTotalCountPrints;
	private global::System.Windows.Forms.ToolStripLabel lblTotalCountPrintsLose;
	private global::System.Windows.Forms.ToolStripButton cmdExcel;

	#endregion

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::ReportGridForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnDetails = new System.Windows.Forms.ToolStripButton();
            this.cmdExcel = new System.Windows.Forms.ToolStripButton();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.lblPrint = new System.Windows.Forms.ToolStripLabel();
            this.lblTotalCountPrints = new System.Windows.Forms.ToolStripLabel();
            this.lblTotalCountPrintsLose = new System.Windows.Forms.ToolStripLabel();
            this.pnlSearchStatus = new System.Windows.Forms.Panel();
            this.imgLoadingStatus = new System.Windows.Forms.PictureBox();
            this.lblStatusSearch = new System.Windows.Forms.Label();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.gridMain = new lcdgv.LCGrid();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1.SuspendLayout();
            this.pnlSearchStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLoadingStatus)).BeginInit();
            this.pnlGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnDetails,
            this.cmdExcel,
            this.btnFilter,
            this.lblPrint,
            this.lblTotalCountPrints,
            this.lblTotalCountPrintsLose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1014, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnDetails
            // 
            this.btnDetails.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnDetails.AutoToolTip = false;
            this.btnDetails.Image = ((System.Drawing.Image)(resources.GetObject("btnDetails.Image")));
            this.btnDetails.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(138, 22);
            this.btnDetails.Text = "جزئیات اضمحلال";
            this.btnDetails.Click += this.btnDetails_Click;
            // 
            // cmdExcel
            // 
            this.cmdExcel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cmdExcel.AutoToolTip = false;
            this.cmdExcel.Image = ((System.Drawing.Image)(resources.GetObject("cmdExcel.Image")));
            this.cmdExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdExcel.Name = "cmdExcel";
            this.cmdExcel.Size = new System.Drawing.Size(128, 22);
            this.cmdExcel.Text = "خروجی Excel";
            this.cmdExcel.Click += this.cmdExcel_Click;
            // 
            // btnFilter
            // 
            this.btnFilter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnFilter.AutoToolTip = false;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(162, 22);
            this.btnFilter.Text = "فیلتر اطلاعات جدول";
            this.btnFilter.Click += this.btnFilter_Click;
            // 
            // lblPrint
            // 
            this.lblPrint.BackColor = System.Drawing.SystemColors.Control;
            this.lblPrint.Font = new System.Drawing.Font("tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblPrint.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblPrint.Name = "lblPrint";
            this.lblPrint.Size = new System.Drawing.Size(37, 22);
            this.lblPrint.Text = "چاپ: ";
            // 
            // lblTotalCountPrints
            // 
            this.lblTotalCountPrints.BackColor = System.Drawing.SystemColors.Control;
            this.lblTotalCountPrints.Font = new System.Drawing.Font("tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTotalCountPrints.ForeColor = System.Drawing.Color.DimGray;
            this.lblTotalCountPrints.Name = "lblTotalCountPrints";
            this.lblTotalCountPrints.Size = new System.Drawing.Size(16, 22);
            this.lblTotalCountPrints.Text = "...";
            // 
            // lblTotalCountPrintsLose
            // 
            this.lblTotalCountPrintsLose.ActiveLinkColor = System.Drawing.Color.White;
            this.lblTotalCountPrintsLose.BackColor = System.Drawing.SystemColors.Control;
            this.lblTotalCountPrintsLose.Font = new System.Drawing.Font("tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTotalCountPrintsLose.ForeColor = System.Drawing.Color.Tomato;
            this.lblTotalCountPrintsLose.Name = "lblTotalCountPrintsLose";
            this.lblTotalCountPrintsLose.Size = new System.Drawing.Size(16, 22);
            this.lblTotalCountPrintsLose.Text = "...";
            // 
            // pnlSearchStatus
            // 
            this.pnlSearchStatus.BackColor = System.Drawing.Color.DarkOrange;
            this.pnlSearchStatus.Controls.Add(this.imgLoadingStatus);
            this.pnlSearchStatus.Controls.Add(this.lblStatusSearch);
            this.pnlSearchStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSearchStatus.Location = new System.Drawing.Point(0, 265);
            this.pnlSearchStatus.Name = "pnlSearchStatus";
            this.pnlSearchStatus.Size = new System.Drawing.Size(1014, 37);
            this.pnlSearchStatus.TabIndex = 1;
            // 
            // imgLoadingStatus
            // 
            this.imgLoadingStatus.Image = ((System.Drawing.Image)(resources.GetObject("imgLoadingStatus.Image")));
            this.imgLoadingStatus.Location = new System.Drawing.Point(7, 9);
            this.imgLoadingStatus.Name = "imgLoadingStatus";
            this.imgLoadingStatus.Size = new System.Drawing.Size(16, 16);
            this.imgLoadingStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgLoadingStatus.TabIndex = 1;
            this.imgLoadingStatus.TabStop = false;
            // 
            // lblStatusSearch
            // 
            this.lblStatusSearch.AutoSize = true;
            this.lblStatusSearch.Font = new System.Drawing.Font("tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblStatusSearch.ForeColor = System.Drawing.Color.White;
            this.lblStatusSearch.Location = new System.Drawing.Point(30, 10);
            this.lblStatusSearch.Name = "lblStatusSearch";
            this.lblStatusSearch.Size = new System.Drawing.Size(15, 15);
            this.lblStatusSearch.TabIndex = 0;
            this.lblStatusSearch.Text = "...";
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.gridMain);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 25);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(1014, 240);
            this.pnlGrid.TabIndex = 2;
            // 
            // gridMain
            // 
            this.gridMain.AllowInsertKeyForSelectRows = false;
            this.gridMain.AllowRowHeaderClickForSelectRows = true;
            this.gridMain.AllowSearch = true;
            this.gridMain.AllowSelectColumns = true;
            this.gridMain.AllowSelectRows = false;
            this.gridMain.AllowSortColumns = true;
            this.gridMain.AllowSpaceBarKeyForSelectRows = false;
            this.gridMain.AllowUserEditCells = false;
            this.gridMain.AlwaysVisibleColNames = ((System.Collections.Generic.List<string>)(resources.GetObject("gridMain.AlwaysVisibleColNames")));
            this.gridMain.CustomBackColorSelection = System.Drawing.SystemColors.AppWorkspace;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.FirstVisibleDisplayIndexForMoveCursor = 0;
            this.gridMain.FullRowGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
            this.gridMain.FullText = false;
            this.gridMain.InterlockingSignal = null;
            this.gridMain.Location = new System.Drawing.Point(0, 0);
            this.gridMain.Name = "gridMain";
            this.gridMain.PrimaryGUIDKeyName = StringTable.to(-954638713);
            this.gridMain.SelectionGridColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(32)))), ((int)(((byte)(96)))));
            this.gridMain.Size = new System.Drawing.Size(1014, 240);
            this.gridMain.TabIndex = 3;
            this.gridMain.UseClasicDataGridViewMouseWheel = false;
            this.gridMain.UseMoveCursorRightAfterEnterKeyPress = false;
            this.gridMain.UseSimpleBackColor = false;
            this.gridMain.VisibleFullTextButton = true;
            this.gridMain.VisibleSearchColumnCaption = true;
            this.gridMain.ZebraGridColor = System.Drawing.Color.WhiteSmoke;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 302);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.pnlSearchStatus);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.Text = "frmMain";
            this.FormClosed += this.frmMain_FormClosed;
            this.Shown += this.frmMain_Shown;
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlSearchStatus.ResumeLayout(false);
            this.pnlSearchStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLoadingStatus)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
	}
}

#pragma warning restore 1591
