using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

using FlexCel.Core;
using FlexCel.Pdf;
using FlexCel.Report;
using FlexCel.Render;

internal sealed class OptionsForm : Form
{
	
	#region Fields (4) 

private bool expanded;
private bool loading;
private string selectedItemText = string.Empty;
private PreferencesModel config;

	#endregion Fields 
 
	#region Constructors (1) 

public OptionsForm()
	{
		InitializeComponent();
		
	}
 
	#endregion Constructors 

	#region Properties 

public PreferencesModel GetConfig()
	{
		return this.config;
	}
	public void SetConfig(PreferencesModel value)
	{
		 config = value;
	}
	
	public bool IsExpanded()
		{
			return expanded;
		}
	public void SetExpanded(bool value)
		{
			expanded = value;
			expandToggle.IsOn(!this.expanded);
			if (expanded)
				this.Height = 682;
			else
				this.Height = 353;
		}

 	public string GetSelectedItemText()
		{
			if (ccComboBox.Enabled)
			{
				if (ccComboBox.SelectedIndex <= 0)//not selected
					selectedItemText = string.Empty;
				else
					selectedItemText = ccComboBox.SelectedItem.ToString();
			}

			return selectedItemText;
		}
	public void SetSelectedItemText(string value)
		{
			selectedItemText = value;
			if (ccComboBox.Items.Count > 0)
			{
				if (ccComboBox.Enabled)
				{
					if (string.IsNullOrEmpty(selectedItemText))
						ccComboBox.SelectedIndex = 0;
					else
						ccComboBox.SelectedItem = selectedItemText;
				}
			}
		}
	
		public bool GetSelectionRadioChecked()
		{
			return selectionRadioButton.Checked;
		}
		public void SetSelectionRadioChecked(bool value)
		{
			selectionRadioButton.Checked = value;
			otherRadioButton.Checked = !value;
		}
 
	#endregion Properties 

	#region Methods 

    private void OnFormLoad(object sender, EventArgs e)
	{
		LoadConfig();
	}
		 
		private void LoadConfig()
		{
			
			 loading = true;
			
			 ccComboBox.Items.Clear();
			 ccComboBox.Items.Add(GetConfig().Session().Settings().NoneItemText());
			 foreach (string MyCC in GetConfig().Currencies())
				{
					ccComboBox.Items.Add(MyCC);
				}
			 
			SetExpanded(GetConfig().IsEditorExpanded());
			
			documentsComboBox.SelectedIndex = (int)GetConfig().SessionRecord();
			vatComboBox.SelectedIndex = GetConfig().IsWithoutVat() ? 0 : 1;
			
			ccEnabledCheckBox.Checked = GetConfig().IsCurrencyFiltered();
			
			//cc
			SetSelectedItemText(GetConfig().Currency());
			
			SetSelectionRadioChecked(GetConfig().IsInDomesticCurrency());
			
			debitCheckBox.Checked = GetConfig().IsDebitIncluded();
			
			creditCheckBox.Checked = GetConfig().IsCreditIncluded();
			
			simulationCheckBox.Checked = GetConfig().IsSimulationIncluded();
			
			paidDateCheckBox.Checked = GetConfig().IsPaidDateFiltered();
			
			
			standardGroupingRadioButton.Checked = GetConfig().GroupingMode() == ModeKind.Standard;
			alternateGroupingRadioButton.Checked = GetConfig().GroupingMode() == ModeKind.Alternate;
			
			//from date
			fromDateCheckBox.Checked = GetConfig().IsDateFiltered();
			dateRangeEditor.Period(GetConfig().DisplayFormat());
			if (GetConfig().DisplayFormat() == DisplayFormat.Custom)
			{
				dateRangeEditor.FromDate(GetConfig().FromDate());
				dateRangeEditor.UseToDate(GetConfig().IsToDateSet());
				dateRangeEditor.ToDate(GetConfig().ToDate());
			}
			
			companyCheckBox.Checked = GetConfig().IsCompanyFiltered();
			
			companyTextBox.Text = GetConfig().CompanyFilter();
			
			companyExtraCheckBox.Checked = GetConfig().IsCompanyFilterExcluding();

			firstPickerCheckBox.Checked = GetConfig().IsCentreFiltered();
			firstPickerBox.Value(GetConfig().CentreFilter());
			firstExtraCheckBox.Checked = GetConfig().IsCentreFilterExcluding();
			secondPickerCheckBox.Checked = GetConfig().IsContractFiltered();
			secondPickerBox.Value(GetConfig().ContractFilter());
			secondExtraCheckBox.Checked = GetConfig().IsContractFilterExcluding();
			thirdPickerCheckBox.Checked = GetConfig().IsActivityFiltered();
			thirdPickerBox.Value(GetConfig().ActivityFilter());
			thirdExtraCheckBox.Checked = GetConfig().IsActivityFilterExcluding();
						
			
			 loading = false;
		}
		
		private bool SaveConfig()
		{
			bool result = false;
			string fmt1 = StringTable.Get(-954634070);
			
			if (documentsComboBox.SelectedIndex == 0)
			{
				if (debitCheckBox.Checked && GetConfig().Session().Rights().PrimaryRecipient() == 0)
				{
					GetConfig().Session().ShowError(string.Format(fmt1,StringTable.Get(-954633258)));
					return result;
				}
				if (simulationCheckBox.Checked && GetConfig().Session().Rights().EmailDataFile() == 0)
				{
					GetConfig().Session().ShowError(string.Format(fmt1,StringTable.Get(-954626789)));
					return result;
				}
			}
			else
			{
				if (creditCheckBox.Checked && GetConfig().Session().Rights().SecondaryRecipient() == 0)
				{
					GetConfig().Session().ShowError(string.Format(fmt1,StringTable.Get(-954633218)));
					return result;
				}
				
				if (!GetConfig().Session().Rights().IsConfigured() && creditCheckBox.Checked)
				{
					GetConfig().Session().ShowError(string.Format(fmt1,StringTable.Get(-954633218)) + StringTable.Get(-954632960));
					return result;
				}
			}
			
			GetConfig().IsEditorExpanded(expanded);
			
			GetConfig().SessionRecord((SessionRecord)documentsComboBox.SelectedIndex);
			
			GetConfig().IsCurrencyFiltered(ccEnabledCheckBox.Checked);
			
			//cc
			GetConfig().Currency(GetSelectedItemText());
			
			GetConfig().IsInDomesticCurrency(GetSelectionRadioChecked());
			
			GetConfig().IsDebitIncluded(debitCheckBox.Checked);
			
			GetConfig().IsCreditIncluded(creditCheckBox.Checked);
			
			GetConfig().IsSimulationIncluded(simulationCheckBox.Checked);
			
			GetConfig().IsPaidDateFiltered(paidDateCheckBox.Checked);
			
			GetConfig().GroupingMode(standardGroupingRadioButton.Checked ? ModeKind.Standard : ModeKind.Alternate);
			
			//from date
			GetConfig().IsDateFiltered(fromDateCheckBox.Checked);
			GetConfig().DisplayFormat(dateRangeEditor.Period());
			GetConfig().FromDate(dateRangeEditor.FromDate());
			GetConfig().IsToDateSet(dateRangeEditor.UseToDate());
			GetConfig().ToDate(dateRangeEditor.ToDate());
			
			GetConfig().IsCompanyFiltered(companyCheckBox.Checked);
			
			GetConfig().CompanyFilter(companyTextBox.Text);
			
			GetConfig().IsCompanyFilterExcluding(companyExtraCheckBox.Checked);

			GetConfig().IsCentreFiltered(firstPickerCheckBox.Checked);
			GetConfig().CentreFilter(firstPickerBox.Value());
			GetConfig().IsCentreFilterExcluding(firstExtraCheckBox.Checked);
			GetConfig().IsContractFiltered(secondPickerCheckBox.Checked);
			GetConfig().ContractFilter(secondPickerBox.Value());
			GetConfig().IsContractFilterExcluding(secondExtraCheckBox.Checked);
			GetConfig().IsActivityFiltered(thirdPickerCheckBox.Checked);
			GetConfig().ActivityFilter(thirdPickerBox.Value());
			GetConfig().IsActivityFilterExcluding(thirdExtraCheckBox.Checked);
			
			GetConfig().IsWithoutVat(vatComboBox.SelectedIndex == 0);
			
			return true;
		}
 
		private void OnCancelClick(object sender, EventArgs e)
		{
			CancelDialog();
		}
		
			private void CancelDialog()
			{
				DialogResult = DialogResult.Cancel;
			}

		private void OnOkClick(object sender, EventArgs e)
		{
			AcceptDialog();
		}
		private void AcceptDialog()
			{
				
				toolStrip.Select();
				
				if (SaveConfig())
					DialogResult = DialogResult.OK;
			}
		
		private void OnFormShown(object sender, EventArgs e)
		{
			UpdateControlStates();
			Application.DoEvents();//process the resize		
		}
				
		private void UpdateControlStates()
			{
				ccComboBox.Enabled			= ccEnabledCheckBox.Checked;
				otherRadioButton.Enabled 		= ccEnabledCheckBox.Checked;
				if (!ccEnabledCheckBox.Checked)
					selectionRadioButton.Checked = true;
				
				debitCheckBox.Visible			= documentsComboBox.SelectedIndex == 0;
				creditCheckBox.Visible			= documentsComboBox.SelectedIndex == 1;
				simulationCheckBox.Visible			= documentsComboBox.SelectedIndex == 0;
									
				dateRangeEditor.Enabled 		= fromDateCheckBox.Checked;
				
				
				companyTextBox.Enabled			= companyCheckBox.Checked;
				companyExtraCheckBox.Enabled			= companyCheckBox.Checked;

				firstPickerBox.Enabled			= firstPickerCheckBox.Checked;
				firstExtraCheckBox.Enabled			= firstPickerCheckBox.Checked;
				secondPickerBox.Enabled			= secondPickerCheckBox.Checked;
				secondExtraCheckBox.Enabled			= secondPickerCheckBox.Checked;
				thirdPickerBox.Enabled			= thirdPickerCheckBox.Checked;
				thirdExtraCheckBox.Enabled			= thirdPickerCheckBox.Checked;				
			}
		
		
 
			private void OnDocumentsChanged(object sender, EventArgs e)
			{
				if (!loading)
					UpdateControlStates();
			}

			private void OnCcCheckedChanged(object sender, EventArgs e)
			{
				if (!loading)
					UpdateControlStates();
			}

			private void OnFromDateCheckedChanged(object sender, EventArgs e)
			{
				if (!loading)
					UpdateControlStates();
			}



			private void OnCompanyCheckedChanged(object sender, EventArgs e)
			{
				if (!loading)
					UpdateControlStates();
			}

			private void OnFirstPickerCheckedChanged(object sender, EventArgs e)
			{
				if (!loading)
					UpdateControlStates();
			}

			private void OnSecondPickerCheckedChanged(object sender, EventArgs e)
			{
				if (!loading)
					UpdateControlStates();
			}

			private void OnThirdPickerCheckedChanged(object sender, EventArgs e)
			{
				if (!loading)
					UpdateControlStates();
			}

	private void OnExpandToggled(object sender, EventArgs e)
	{
		
		SetExpanded(!IsExpanded());

	} 
	
	  
 
	private void OnFormKeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyValue == 13)
		{
			okButton.PerformClick();
		}
		
		if (e.KeyValue == 27)
		{
			cancelButton.PerformClick();
		}
	}
	
	private void OnFirstPickerButtonClick(object sender, EventArgs e)
	{
		
		PickFirstValue();
		
	}
	
		private void PickFirstValue()
			{
				PickerDialog myDialog = new PickerDialog(GetConfig().Session(),PickerKind.Primary,GetConfig().Session().Settings().PickerSource());
				myDialog.InitialValue(firstPickerBox.Value());
				myDialog.Caption(StringTable.Get(-954626759));
				
				if (myDialog.ShowPicker())
					firstPickerBox.Value(myDialog.SelectedValue());
			}


	private void OnSecondPickerButtonClick(object sender, EventArgs e)
	{
		PickSecondValue();
	}
	
		private void PickSecondValue()
			{
				PickerDialog myDialog = new PickerDialog(GetConfig().Session(),PickerKind.Secondary,GetConfig().Session().Settings().PickerSource());
				
				myDialog.InitialValue(secondPickerBox.Value());
				myDialog.Caption(StringTable.Get(-954627060));
				
				
				if (myDialog.ShowPicker())
					secondPickerBox.Value(myDialog.SelectedValue());
			}



	private void OnThirdPickerButtonClick(object sender, EventArgs e)
	{
		PickThirdValue();
	}
	
		private void PickThirdValue()
			{
				PickerDialog myDialog = new PickerDialog(GetConfig().Session(),PickerKind.Tertiary,GetConfig().Session().Settings().PickerSource());
				
				myDialog.InitialValue(thirdPickerBox.Value());
				myDialog.Caption(StringTable.Get(-954626855));
				
				if (myDialog.ShowPicker())
					thirdPickerBox.Value(myDialog.SelectedValue());
			}
 
#region Designer
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripButton okButton;
		private System.Windows.Forms.ToolStripButton cancelButton;
		private System.Windows.Forms.Panel mainPanel;
		private SectionHeader generalHeader;
		private System.Windows.Forms.Panel headerPanel;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.PictureBox iconPictureBox;
		private System.Windows.Forms.Label descriptionLabel;
		private System.Windows.Forms.GroupBox dateGroupBox;
		private System.Windows.Forms.Label dateHintLabel;
		private System.Windows.Forms.CheckBox fromDateCheckBox;
		private System.Windows.Forms.GroupBox outputFormatGroupBox;
		private System.Windows.Forms.RadioButton alternateGroupingRadioButton;
		private System.Windows.Forms.Label outputFormatHintLabel;
		private System.Windows.Forms.RadioButton standardGroupingRadioButton;
		private System.Windows.Forms.GroupBox scheduleGroupBox;
		private System.Windows.Forms.Label scheduleLabel;
		private System.Windows.Forms.ComboBox documentsComboBox;
		private Bevel.BevelControl scheduleBevel;
		private System.Windows.Forms.CheckBox creditCheckBox;
		private System.Windows.Forms.CheckBox simulationCheckBox;
		private System.Windows.Forms.CheckBox paidDateCheckBox;
		private System.Windows.Forms.Label sendLabel;
		private System.Windows.Forms.CheckBox debitCheckBox;
		private System.Windows.Forms.GroupBox ccGroupBox;
		private System.Windows.Forms.RadioButton otherRadioButton;
		private System.Windows.Forms.RadioButton selectionRadioButton;
		private System.Windows.Forms.ComboBox ccComboBox;
		private System.Windows.Forms.Label ccLabel;
		private System.Windows.Forms.CheckBox ccEnabledCheckBox;
		private System.Windows.Forms.GroupBox bodyGroupBox;
		private System.Windows.Forms.CheckBox companyExtraCheckBox;
		private System.Windows.Forms.TextBox companyTextBox;
		private System.Windows.Forms.CheckBox companyCheckBox;
		private System.Windows.Forms.Label bodyHintLabel;
		private System.Windows.Forms.Label subjectHintLabel;
		private System.Windows.Forms.CheckBox thirdExtraCheckBox;
		private System.Windows.Forms.CheckBox thirdPickerCheckBox;
		private TextPickerBox thirdPickerBox;
		private System.Windows.Forms.CheckBox secondExtraCheckBox;
		private System.Windows.Forms.CheckBox secondPickerCheckBox;
		private TextPickerBox secondPickerBox;
		private System.Windows.Forms.CheckBox firstExtraCheckBox;
		private System.Windows.Forms.CheckBox firstPickerCheckBox;
		private TextPickerBox firstPickerBox;
		private SectionHeader bodyHeader;
		private ToggleLink expandToggle;
		private System.Windows.Forms.ComboBox vatComboBox;

		  
	private DateRangeEditor dateRangeEditor;

 
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.okButton = new System.Windows.Forms.ToolStripButton();
			this.cancelButton = new System.Windows.Forms.ToolStripButton();
			this.mainPanel = new System.Windows.Forms.Panel();
			this.expandToggle = new ToggleLink();
			this.bodyHeader = new SectionHeader();
			this.bodyGroupBox = new System.Windows.Forms.GroupBox();
			this.bodyHintLabel = new System.Windows.Forms.Label();
			this.subjectHintLabel = new System.Windows.Forms.Label();
			this.thirdExtraCheckBox = new System.Windows.Forms.CheckBox();
			this.thirdPickerCheckBox = new System.Windows.Forms.CheckBox();
			this.thirdPickerBox = new TextPickerBox();
			this.secondExtraCheckBox = new System.Windows.Forms.CheckBox();
			this.secondPickerCheckBox = new System.Windows.Forms.CheckBox();
			this.secondPickerBox = new TextPickerBox();
			this.firstExtraCheckBox = new System.Windows.Forms.CheckBox();
			this.firstPickerCheckBox = new System.Windows.Forms.CheckBox();
			this.firstPickerBox = new TextPickerBox();
			this.companyExtraCheckBox = new System.Windows.Forms.CheckBox();
			this.companyTextBox = new System.Windows.Forms.TextBox();
			this.companyCheckBox = new System.Windows.Forms.CheckBox();
			this.scheduleGroupBox = new System.Windows.Forms.GroupBox();
			this.vatComboBox = new System.Windows.Forms.ComboBox();
			this.scheduleLabel = new System.Windows.Forms.Label();
			this.documentsComboBox = new System.Windows.Forms.ComboBox();
			this.scheduleBevel = new Bevel.BevelControl();
			this.creditCheckBox = new System.Windows.Forms.CheckBox();
			this.simulationCheckBox = new System.Windows.Forms.CheckBox();
			this.paidDateCheckBox = new System.Windows.Forms.CheckBox();
			this.sendLabel = new System.Windows.Forms.Label();
			this.debitCheckBox = new System.Windows.Forms.CheckBox();
			this.ccGroupBox = new System.Windows.Forms.GroupBox();
			this.otherRadioButton = new System.Windows.Forms.RadioButton();
			this.selectionRadioButton = new System.Windows.Forms.RadioButton();
			this.ccComboBox = new System.Windows.Forms.ComboBox();
			this.ccLabel = new System.Windows.Forms.Label();
			this.ccEnabledCheckBox = new System.Windows.Forms.CheckBox();
			this.outputFormatGroupBox = new System.Windows.Forms.GroupBox();
			this.alternateGroupingRadioButton = new System.Windows.Forms.RadioButton();
			this.outputFormatHintLabel = new System.Windows.Forms.Label();
			this.standardGroupingRadioButton = new System.Windows.Forms.RadioButton();
			this.dateGroupBox = new System.Windows.Forms.GroupBox();
			this.dateRangeEditor = new DateRangeEditor();
			this.dateHintLabel = new System.Windows.Forms.Label();
			this.fromDateCheckBox = new System.Windows.Forms.CheckBox();
			this.generalHeader = new SectionHeader();
			this.headerPanel = new System.Windows.Forms.Panel();
			this.descriptionLabel = new System.Windows.Forms.Label();
			this.titleLabel = new System.Windows.Forms.Label();
			this.iconPictureBox = new System.Windows.Forms.PictureBox();
			this.toolStrip.SuspendLayout();
			this.mainPanel.SuspendLayout();
			this.bodyGroupBox.SuspendLayout();
			this.scheduleGroupBox.SuspendLayout();
			this.ccGroupBox.SuspendLayout();
			this.outputFormatGroupBox.SuspendLayout();
			this.dateGroupBox.SuspendLayout();
			this.headerPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip
			// 
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.okButton,
            this.cancelButton});
			this.toolStrip.Location = new System.Drawing.Point(0, 0);
			this.toolStrip.Name = StringTable.Get(-954644162);
			this.toolStrip.Size = new System.Drawing.Size(641, 25);
			this.toolStrip.TabIndex = 0;
			this.toolStrip.Text = StringTable.Get(-954598247);
			// 
			// okButton
			// 
			this.okButton.AutoToolTip = false;
			this.okButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-954632806))));
			this.okButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.okButton.Name = StringTable.Get(-954632792);
			this.okButton.Size = new System.Drawing.Size(86, 22);
			this.okButton.Text = StringTable.Get(-954632196);
			this.okButton.Click += OnOkClick;
			// 
			// cancelButton
			// 
			this.cancelButton.AutoToolTip = false;
			this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-954632771))));
			this.cancelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cancelButton.Name = StringTable.Get(-954632761);
			this.cancelButton.Size = new System.Drawing.Size(62, 22);
			this.cancelButton.Text = StringTable.Get(-954632745);
			this.cancelButton.Click += OnCancelClick;
			// 
			// mainPanel
			// 
			this.mainPanel.Controls.Add(this.expandToggle);
			this.mainPanel.Controls.Add(this.bodyHeader);
			this.mainPanel.Controls.Add(this.bodyGroupBox);
			this.mainPanel.Controls.Add(this.scheduleGroupBox);
			this.mainPanel.Controls.Add(this.ccGroupBox);
			this.mainPanel.Controls.Add(this.outputFormatGroupBox);
			this.mainPanel.Controls.Add(this.dateGroupBox);
			this.mainPanel.Controls.Add(this.generalHeader);
			this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainPanel.Location = new System.Drawing.Point(0, 70);
			this.mainPanel.Name = StringTable.Get(-954642162);
			this.mainPanel.Size = new System.Drawing.Size(641, 589);
			this.mainPanel.TabIndex = 1;
			// 
			// expandToggle
			// 
			this.expandToggle.BackColor = System.Drawing.SystemColors.Control;
			this.expandToggle.Cursor = System.Windows.Forms.Cursors.Hand;
			this.expandToggle.Location = new System.Drawing.Point(525, 230);
			this.expandToggle.Name = StringTable.Get(-954630463);
			this.expandToggle.Size = new System.Drawing.Size(107, 18);
			this.expandToggle.IsOn(true);
			this.expandToggle.TabIndex = 12;
			this.expandToggle.OnText(StringTable.Get(-954642417));
			this.expandToggle.OffText(StringTable.Get(-954642388));
			this.expandToggle.AddToggled(OnExpandToggled);
			// 
			// bodyHeader
			// 
			this.bodyHeader.BackColor = System.Drawing.Color.Transparent;
			this.bodyHeader.LineColor(System.Drawing.Color.SteelBlue);
			this.bodyHeader.ForeColor = System.Drawing.Color.SteelBlue;
			this.bodyHeader.Location = new System.Drawing.Point(12, 256);
			this.bodyHeader.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.bodyHeader.Name = StringTable.Get(-954626136);
			this.bodyHeader.Size = new System.Drawing.Size(617, 16);
			this.bodyHeader.TabIndex = 11;
			this.bodyHeader.TabStop = false;
			this.bodyHeader.Text = StringTable.Get(-954626115);
			this.bodyHeader.ShowLine(false);
			// 
			// bodyGroupBox
			// 
			this.bodyGroupBox.Controls.Add(this.bodyHintLabel);
			this.bodyGroupBox.Controls.Add(this.subjectHintLabel);
			this.bodyGroupBox.Controls.Add(this.thirdExtraCheckBox);
			this.bodyGroupBox.Controls.Add(this.thirdPickerCheckBox);
			this.bodyGroupBox.Controls.Add(this.thirdPickerBox);
			this.bodyGroupBox.Controls.Add(this.secondExtraCheckBox);
			this.bodyGroupBox.Controls.Add(this.secondPickerCheckBox);
			this.bodyGroupBox.Controls.Add(this.secondPickerBox);
			this.bodyGroupBox.Controls.Add(this.firstExtraCheckBox);
			this.bodyGroupBox.Controls.Add(this.firstPickerCheckBox);
			this.bodyGroupBox.Controls.Add(this.firstPickerBox);
			this.bodyGroupBox.Controls.Add(this.companyExtraCheckBox);
			this.bodyGroupBox.Controls.Add(this.companyTextBox);
			this.bodyGroupBox.Controls.Add(this.companyCheckBox);
			this.bodyGroupBox.Location = new System.Drawing.Point(16, 381);
			this.bodyGroupBox.Name = StringTable.Get(-954630511);
			this.bodyGroupBox.Size = new System.Drawing.Size(611, 196);
			this.bodyGroupBox.TabIndex = 10;
			this.bodyGroupBox.TabStop = false;
			this.bodyGroupBox.Text = StringTable.Get(-954598918);
			// 
			// bodyHintLabel
			// 
			this.bodyHintLabel.ForeColor = System.Drawing.Color.Gray;
			this.bodyHintLabel.Location = new System.Drawing.Point(28, 154);
			this.bodyHintLabel.Name = StringTable.Get(-954642968);
			this.bodyHintLabel.Size = new System.Drawing.Size(500, 33);
			this.bodyHintLabel.TabIndex = 13;
			this.bodyHintLabel.Text = StringTable.Get(-954626106);
			// 
			// subjectHintLabel
			// 
			this.subjectHintLabel.AutoSize = true;
			this.subjectHintLabel.ForeColor = System.Drawing.Color.Gray;
			this.subjectHintLabel.Location = new System.Drawing.Point(28, 50);
			this.subjectHintLabel.Name = StringTable.Get(-954643048);
			this.subjectHintLabel.Size = new System.Drawing.Size(515, 15);
			this.subjectHintLabel.TabIndex = 12;
			this.subjectHintLabel.Text = StringTable.Get(-954617575);
			// 
			// thirdExtraCheckBox
			// 
			this.thirdExtraCheckBox.AutoSize = true;
			this.thirdExtraCheckBox.Location = new System.Drawing.Point(540, 125);
			this.thirdExtraCheckBox.Name = StringTable.Get(-954617390);
			this.thirdExtraCheckBox.Size = new System.Drawing.Size(64, 19);
			this.thirdExtraCheckBox.TabIndex = 11;
			this.thirdExtraCheckBox.Text = StringTable.Get(-954617350);
			this.thirdExtraCheckBox.UseVisualStyleBackColor = true;
			// 
			// thirdPickerCheckBox
			// 
			this.thirdPickerCheckBox.AutoSize = true;
			this.thirdPickerCheckBox.Location = new System.Drawing.Point(8, 125);
			this.thirdPickerCheckBox.Name = StringTable.Get(-954617353);
			this.thirdPickerCheckBox.Size = new System.Drawing.Size(100, 19);
			this.thirdPickerCheckBox.TabIndex = 10;
			this.thirdPickerCheckBox.Text = StringTable.Get(-954617832);
			this.thirdPickerCheckBox.UseVisualStyleBackColor = true;
			this.thirdPickerCheckBox.CheckedChanged += OnThirdPickerCheckedChanged;
			// 
			// thirdPickerBox
			// 
			this.thirdPickerBox.Value(string.Empty);
			this.thirdPickerBox.IsReadOnly(true);
			this.thirdPickerBox.Font = new System.Drawing.Font(StringTable.Get(-954642152), 9F);
			this.thirdPickerBox.Location = new System.Drawing.Point(156, 122);
			this.thirdPickerBox.MaximumSize = new System.Drawing.Size(2000, 24);
			this.thirdPickerBox.MaxInputLength(32767);
			this.thirdPickerBox.Name = StringTable.Get(-954617795);
			this.thirdPickerBox.ButtonEnabled(true);
			this.thirdPickerBox.ButtonImage(((System.Drawing.Image)(resources.GetObject(StringTable.Get(-954617779)))));
			this.thirdPickerBox.Size = new System.Drawing.Size(372, 24);
			this.thirdPickerBox.TabIndex = 9;
			this.thirdPickerBox.ButtonText(null);
			this.thirdPickerBox.AddButtonClicked(OnThirdPickerButtonClick);
			// 
			// secondExtraCheckBox
			// 
			this.secondExtraCheckBox.AutoSize = true;
			this.secondExtraCheckBox.Location = new System.Drawing.Point(540, 101);
			this.secondExtraCheckBox.Name = StringTable.Get(-954617757);
			this.secondExtraCheckBox.Size = new System.Drawing.Size(64, 19);
			this.secondExtraCheckBox.TabIndex = 8;
			this.secondExtraCheckBox.Text = StringTable.Get(-954617350);
			this.secondExtraCheckBox.UseVisualStyleBackColor = true;
			// 
			// secondPickerCheckBox
			// 
			this.secondPickerCheckBox.AutoSize = true;
			this.secondPickerCheckBox.Location = new System.Drawing.Point(8, 101);
			this.secondPickerCheckBox.Name = StringTable.Get(-954617717);
			this.secondPickerCheckBox.Size = new System.Drawing.Size(98, 19);
			this.secondPickerCheckBox.TabIndex = 7;
			this.secondPickerCheckBox.Text = StringTable.Get(-954617700);
			this.secondPickerCheckBox.UseVisualStyleBackColor = true;
			this.secondPickerCheckBox.CheckedChanged += OnSecondPickerCheckedChanged;
			// 
			// secondPickerBox
			// 
			this.secondPickerBox.Value(string.Empty);
			this.secondPickerBox.IsReadOnly(true);
			this.secondPickerBox.Font = new System.Drawing.Font(StringTable.Get(-954642152), 9F);
			this.secondPickerBox.Location = new System.Drawing.Point(156, 98);
			this.secondPickerBox.MaximumSize = new System.Drawing.Size(2000, 24);
			this.secondPickerBox.MaxInputLength(32767);
			this.secondPickerBox.Name = StringTable.Get(-954617695);
			this.secondPickerBox.ButtonEnabled(true);
			this.secondPickerBox.ButtonImage(((System.Drawing.Image)(resources.GetObject(StringTable.Get(-954617679)))));
			this.secondPickerBox.Size = new System.Drawing.Size(372, 24);
			this.secondPickerBox.TabIndex = 6;
			this.secondPickerBox.ButtonText(null);
			this.secondPickerBox.AddButtonClicked(OnSecondPickerButtonClick);
			// 
			// firstExtraCheckBox
			// 
			this.firstExtraCheckBox.AutoSize = true;
			this.firstExtraCheckBox.Location = new System.Drawing.Point(540, 77);
			this.firstExtraCheckBox.Name = StringTable.Get(-954617641);
			this.firstExtraCheckBox.Size = new System.Drawing.Size(64, 19);
			this.firstExtraCheckBox.TabIndex = 5;
			this.firstExtraCheckBox.Text = StringTable.Get(-954617350);
			this.firstExtraCheckBox.UseVisualStyleBackColor = true;
			// 
			// firstPickerCheckBox
			// 
			this.firstPickerCheckBox.AutoSize = true;
			this.firstPickerCheckBox.Location = new System.Drawing.Point(8, 77);
			this.firstPickerCheckBox.Name = StringTable.Get(-954617603);
			this.firstPickerCheckBox.Size = new System.Drawing.Size(104, 19);
			this.firstPickerCheckBox.TabIndex = 4;
			this.firstPickerCheckBox.Text = StringTable.Get(-954617084);
			this.firstPickerCheckBox.UseVisualStyleBackColor = true;
			this.firstPickerCheckBox.CheckedChanged += OnFirstPickerCheckedChanged;
			// 
			// firstPickerBox
			// 
			this.firstPickerBox.Value(string.Empty);
			this.firstPickerBox.IsReadOnly(true);
			this.firstPickerBox.Font = new System.Drawing.Font(StringTable.Get(-954642152), 9F);
			this.firstPickerBox.Location = new System.Drawing.Point(156, 74);
			this.firstPickerBox.MaximumSize = new System.Drawing.Size(2000, 24);
			this.firstPickerBox.MaxInputLength(32767);
			this.firstPickerBox.Name = StringTable.Get(-954617025);
			this.firstPickerBox.ButtonEnabled(true);
			this.firstPickerBox.ButtonImage(((System.Drawing.Image)(resources.GetObject(StringTable.Get(-954617011)))));
			this.firstPickerBox.Size = new System.Drawing.Size(372, 24);
			this.firstPickerBox.TabIndex = 3;
			this.firstPickerBox.ButtonText(null);
			this.firstPickerBox.AddButtonClicked(OnFirstPickerButtonClick);
			// 
			// companyExtraCheckBox
			// 
			this.companyExtraCheckBox.AutoSize = true;
			this.companyExtraCheckBox.Location = new System.Drawing.Point(540, 29);
			this.companyExtraCheckBox.Name = StringTable.Get(-954616991);
			this.companyExtraCheckBox.Size = new System.Drawing.Size(64, 19);
			this.companyExtraCheckBox.TabIndex = 2;
			this.companyExtraCheckBox.Text = StringTable.Get(-954617350);
			this.companyExtraCheckBox.UseVisualStyleBackColor = true;
			// 
			// companyTextBox
			// 
			this.companyTextBox.Location = new System.Drawing.Point(156, 26);
			this.companyTextBox.Name = StringTable.Get(-954616948);
			this.companyTextBox.Size = new System.Drawing.Size(372, 23);
			this.companyTextBox.TabIndex = 1;
			// 
			// companyCheckBox
			// 
			this.companyCheckBox.AutoSize = true;
			this.companyCheckBox.Location = new System.Drawing.Point(8, 29);
			this.companyCheckBox.Name = StringTable.Get(-954616941);
			this.companyCheckBox.Size = new System.Drawing.Size(146, 19);
			this.companyCheckBox.TabIndex = 0;
			this.companyCheckBox.Text = StringTable.Get(-954616901);
			this.companyCheckBox.UseVisualStyleBackColor = true;
			this.companyCheckBox.CheckedChanged += OnCompanyCheckedChanged;
			// 
			// scheduleGroupBox
			// 
			this.scheduleGroupBox.Controls.Add(this.vatComboBox);
			this.scheduleGroupBox.Controls.Add(this.scheduleLabel);
			this.scheduleGroupBox.Controls.Add(this.documentsComboBox);
			this.scheduleGroupBox.Controls.Add(this.scheduleBevel);
			this.scheduleGroupBox.Controls.Add(this.creditCheckBox);
			this.scheduleGroupBox.Controls.Add(this.simulationCheckBox);
			this.scheduleGroupBox.Controls.Add(this.paidDateCheckBox);
			this.scheduleGroupBox.Controls.Add(this.sendLabel);
			this.scheduleGroupBox.Controls.Add(this.debitCheckBox);
			this.scheduleGroupBox.Location = new System.Drawing.Point(16, 32);
			this.scheduleGroupBox.Name = StringTable.Get(-954631389);
			this.scheduleGroupBox.Size = new System.Drawing.Size(611, 74);
			this.scheduleGroupBox.TabIndex = 9;
			this.scheduleGroupBox.TabStop = false;
			this.scheduleGroupBox.Text = StringTable.Get(-954638162);
			// 
			// vatComboBox
			// 
			this.vatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.vatComboBox.FormattingEnabled = true;
            this.vatComboBox.Items.AddRange(new object[] {
            StringTable.Get(-954646464),
            StringTable.Get(-954646403)});
			this.vatComboBox.Location = new System.Drawing.Point(181, 18);
			this.vatComboBox.Name = StringTable.Get(-954616852);
			this.vatComboBox.Size = new System.Drawing.Size(76, 23);
			this.vatComboBox.TabIndex = 8;
			// 
			// scheduleLabel
			// 
			this.scheduleLabel.AutoSize = true;
			this.scheduleLabel.BackColor = System.Drawing.Color.DarkGray;
			this.scheduleLabel.ForeColor = System.Drawing.Color.White;
			this.scheduleLabel.Location = new System.Drawing.Point(8, 22);
			this.scheduleLabel.Name = StringTable.Get(-954643154);
			this.scheduleLabel.Size = new System.Drawing.Size(63, 15);
			this.scheduleLabel.TabIndex = 0;
			this.scheduleLabel.Text = StringTable.Get(-954628904);
			// 
			// documentsComboBox
			// 
			this.documentsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.documentsComboBox.FormattingEnabled = true;
            this.documentsComboBox.Items.AddRange(new object[] {
            StringTable.Get(-954628887),
            StringTable.Get(-954628344)});
			this.documentsComboBox.Location = new System.Drawing.Point(78, 18);
			this.documentsComboBox.Name = StringTable.Get(-954628321);
			this.documentsComboBox.Size = new System.Drawing.Size(97, 23);
			this.documentsComboBox.TabIndex = 1;
			this.documentsComboBox.SelectedIndexChanged += OnDocumentsChanged;
			// 
			// scheduleBevel
			// 
			this.scheduleBevel.BackColor = System.Drawing.Color.DarkGray;
			this.scheduleBevel.BevelStyle = Bevel.BevelStyle.Raised;
			this.scheduleBevel.BevelType = Bevel.BevelType.TopSquare;
			this.scheduleBevel.HighlightColor = System.Drawing.Color.DarkGray;
			this.scheduleBevel.Location = new System.Drawing.Point(5, 17);
			this.scheduleBevel.Name = StringTable.Get(-954644275);
			this.scheduleBevel.ShadowColor = System.Drawing.Color.DarkGray;
			this.scheduleBevel.Size = new System.Drawing.Size(70, 23);
			this.scheduleBevel.TabIndex = 7;
			this.scheduleBevel.Text = StringTable.Get(-954644275);
			// 
			// creditCheckBox
			// 
			this.creditCheckBox.AutoSize = true;
			this.creditCheckBox.Location = new System.Drawing.Point(322, 23);
			this.creditCheckBox.Name = StringTable.Get(-954630839);
			this.creditCheckBox.Size = new System.Drawing.Size(106, 19);
			this.creditCheckBox.TabIndex = 6;
			this.creditCheckBox.Text = StringTable.Get(-954628318);
			this.creditCheckBox.UseVisualStyleBackColor = true;
			// 
			// simulationCheckBox
			// 
			this.simulationCheckBox.AutoSize = true;
			this.simulationCheckBox.Location = new System.Drawing.Point(322, 46);
			this.simulationCheckBox.Name = StringTable.Get(-954628283);
			this.simulationCheckBox.Size = new System.Drawing.Size(134, 19);
			this.simulationCheckBox.TabIndex = 5;
			this.simulationCheckBox.Text = StringTable.Get(-954628249);
			this.simulationCheckBox.UseVisualStyleBackColor = true;
			// 
			// paidDateCheckBox
			// 
			this.paidDateCheckBox.AutoSize = true;
			this.paidDateCheckBox.Location = new System.Drawing.Point(460, 22);
			this.paidDateCheckBox.Name = StringTable.Get(-954628211);
			this.paidDateCheckBox.Size = new System.Drawing.Size(130, 19);
			this.paidDateCheckBox.TabIndex = 4;
			this.paidDateCheckBox.Text = StringTable.Get(-954628184);
			this.paidDateCheckBox.UseVisualStyleBackColor = true;
			// 
			// sendLabel
			// 
			this.sendLabel.AutoSize = true;
			this.sendLabel.Location = new System.Drawing.Point(267, 23);
			this.sendLabel.Name = StringTable.Get(-954643148);
			this.sendLabel.Size = new System.Drawing.Size(52, 15);
			this.sendLabel.TabIndex = 3;
			this.sendLabel.Text = StringTable.Get(-954628175);
			// 
			// debitCheckBox
			// 
			this.debitCheckBox.AutoSize = true;
			this.debitCheckBox.Location = new System.Drawing.Point(322, 23);
			this.debitCheckBox.Name = StringTable.Get(-954630784);
			this.debitCheckBox.Size = new System.Drawing.Size(125, 19);
			this.debitCheckBox.TabIndex = 2;
			this.debitCheckBox.Text = StringTable.Get(-954628130);
			this.debitCheckBox.UseVisualStyleBackColor = true;
			// 
			// ccGroupBox
			// 
			this.ccGroupBox.Controls.Add(this.otherRadioButton);
			this.ccGroupBox.Controls.Add(this.selectionRadioButton);
			this.ccGroupBox.Controls.Add(this.ccComboBox);
			this.ccGroupBox.Controls.Add(this.ccLabel);
			this.ccGroupBox.Controls.Add(this.ccEnabledCheckBox);
			this.ccGroupBox.Location = new System.Drawing.Point(368, 276);
			this.ccGroupBox.Name = StringTable.Get(-954632736);
			this.ccGroupBox.Size = new System.Drawing.Size(259, 98);
			this.ccGroupBox.TabIndex = 8;
			this.ccGroupBox.TabStop = false;
			this.ccGroupBox.Text = StringTable.Get(-954661631);
			// 
			// otherRadioButton
			// 
			this.otherRadioButton.AutoSize = true;
			this.otherRadioButton.Location = new System.Drawing.Point(154, 70);
			this.otherRadioButton.Name = StringTable.Get(-954628121);
			this.otherRadioButton.Size = new System.Drawing.Size(75, 19);
			this.otherRadioButton.TabIndex = 7;
			this.otherRadioButton.TabStop = true;
			this.otherRadioButton.Text = StringTable.Get(-954628108);
			this.otherRadioButton.UseVisualStyleBackColor = true;
			// 
			// selectionRadioButton
			// 
			this.selectionRadioButton.AutoSize = true;
			this.selectionRadioButton.Location = new System.Drawing.Point(154, 48);
			this.selectionRadioButton.Name = StringTable.Get(-954628579);
			this.selectionRadioButton.Size = new System.Drawing.Size(98, 19);
			this.selectionRadioButton.TabIndex = 6;
			this.selectionRadioButton.TabStop = true;
			this.selectionRadioButton.Text = StringTable.Get(-954628576);
			this.selectionRadioButton.UseVisualStyleBackColor = true;
			// 
			// ccComboBox
			// 
			this.ccComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ccComboBox.FormattingEnabled = true;
			this.ccComboBox.Location = new System.Drawing.Point(154, 16);
			this.ccComboBox.Name = StringTable.Get(-954628531);
			this.ccComboBox.Size = new System.Drawing.Size(98, 23);
			this.ccComboBox.TabIndex = 3;
			// 
			// ccLabel
			// 
			this.ccLabel.AutoSize = true;
			this.ccLabel.Location = new System.Drawing.Point(37, 50);
			this.ccLabel.Name = StringTable.Get(-954643023);
			this.ccLabel.Size = new System.Drawing.Size(111, 15);
			this.ccLabel.TabIndex = 5;
			this.ccLabel.Text = StringTable.Get(-954628527);
			// 
			// ccEnabledCheckBox
			// 
			this.ccEnabledCheckBox.AutoSize = true;
			this.ccEnabledCheckBox.Location = new System.Drawing.Point(8, 18);
			this.ccEnabledCheckBox.Name = StringTable.Get(-954628478);
			this.ccEnabledCheckBox.Size = new System.Drawing.Size(145, 19);
			this.ccEnabledCheckBox.TabIndex = 4;
			this.ccEnabledCheckBox.Text = StringTable.Get(-954628438);
			this.ccEnabledCheckBox.UseVisualStyleBackColor = true;
			this.ccEnabledCheckBox.CheckedChanged += OnCcCheckedChanged;
			// 
			// outputFormatGroupBox
			// 
			this.outputFormatGroupBox.Controls.Add(this.alternateGroupingRadioButton);
			this.outputFormatGroupBox.Controls.Add(this.outputFormatHintLabel);
			this.outputFormatGroupBox.Controls.Add(this.standardGroupingRadioButton);
			this.outputFormatGroupBox.Location = new System.Drawing.Point(16, 276);
			this.outputFormatGroupBox.Name = StringTable.Get(-954630166);
			this.outputFormatGroupBox.Size = new System.Drawing.Size(343, 97);
			this.outputFormatGroupBox.TabIndex = 7;
			this.outputFormatGroupBox.TabStop = false;
			this.outputFormatGroupBox.Text = StringTable.Get(-954616835);
			// 
			// alternateGroupingRadioButton
			// 
			this.alternateGroupingRadioButton.AutoSize = true;
			this.alternateGroupingRadioButton.Location = new System.Drawing.Point(8, 23);
			this.alternateGroupingRadioButton.Name = StringTable.Get(-954617340);
			this.alternateGroupingRadioButton.Size = new System.Drawing.Size(78, 19);
			this.alternateGroupingRadioButton.TabIndex = 1;
			this.alternateGroupingRadioButton.TabStop = true;
			this.alternateGroupingRadioButton.Text = StringTable.Get(-954617302);
			this.alternateGroupingRadioButton.UseVisualStyleBackColor = true;
			// 
			// outputFormatHintLabel
			// 
			this.outputFormatHintLabel.ForeColor = System.Drawing.Color.Gray;
			this.outputFormatHintLabel.Location = new System.Drawing.Point(6, 43);
			this.outputFormatHintLabel.Name = StringTable.Get(-954643186);
			this.outputFormatHintLabel.Size = new System.Drawing.Size(331, 46);
			this.outputFormatHintLabel.TabIndex = 6;
			this.outputFormatHintLabel.Text = StringTable.Get(-954617293);
			// 
			// standardGroupingRadioButton
			// 
			this.standardGroupingRadioButton.AutoSize = true;
			this.standardGroupingRadioButton.Location = new System.Drawing.Point(94, 23);
			this.standardGroupingRadioButton.Name = StringTable.Get(-954616478);
			this.standardGroupingRadioButton.Size = new System.Drawing.Size(169, 19);
			this.standardGroupingRadioButton.TabIndex = 0;
			this.standardGroupingRadioButton.TabStop = true;
			this.standardGroupingRadioButton.Text = StringTable.Get(-954616458);
			this.standardGroupingRadioButton.UseVisualStyleBackColor = true;
			// 
			// dateGroupBox
			// 
			this.dateGroupBox.Controls.Add(this.dateRangeEditor);
			this.dateGroupBox.Controls.Add(this.dateHintLabel);
			this.dateGroupBox.Controls.Add(this.fromDateCheckBox);
			this.dateGroupBox.Location = new System.Drawing.Point(16, 114);
			this.dateGroupBox.Name = StringTable.Get(-954630711);
			this.dateGroupBox.Size = new System.Drawing.Size(611, 109);
			this.dateGroupBox.TabIndex = 5;
			this.dateGroupBox.TabStop = false;
			this.dateGroupBox.Text = StringTable.Get(-954630695);
			// 
			// dateRangeEditor
			// 
			this.dateRangeEditor.FromDate(new System.DateTime(2020, 8, 11, 0, 0, 0, 0));
			this.dateRangeEditor.ToDate(new System.DateTime(2020, 8, 11, 0, 0, 0, 0));
			this.dateRangeEditor.UseToDate(true);
			this.dateRangeEditor.Font = new System.Drawing.Font(StringTable.Get(-954642152), 9F);
			this.dateRangeEditor.Location = new System.Drawing.Point(168, 26);
			this.dateRangeEditor.MaximumSize = new System.Drawing.Size(439, 25);
			this.dateRangeEditor.MinimumSize = new System.Drawing.Size(439, 25);
			this.dateRangeEditor.Name = StringTable.Get(-954630688);
			this.dateRangeEditor.Period(DisplayFormat.Custom);
			this.dateRangeEditor.Size = new System.Drawing.Size(439, 25);
			this.dateRangeEditor.TabIndex = 5;
			// 
			// dateHintLabel
			// 
			this.dateHintLabel.ForeColor = System.Drawing.Color.Gray;
			this.dateHintLabel.Location = new System.Drawing.Point(16, 59);
			this.dateHintLabel.Name = StringTable.Get(-954641560);
			this.dateHintLabel.Size = new System.Drawing.Size(589, 46);
			this.dateHintLabel.TabIndex = 4;
			this.dateHintLabel.Text = resources.GetString(StringTable.Get(-954632445));
			// 
			// fromDateCheckBox
			// 
			this.fromDateCheckBox.AutoSize = true;
			this.fromDateCheckBox.Location = new System.Drawing.Point(8, 29);
			this.fromDateCheckBox.Name = StringTable.Get(-954630668);
			this.fromDateCheckBox.Size = new System.Drawing.Size(157, 19);
			this.fromDateCheckBox.TabIndex = 0;
			this.fromDateCheckBox.Text = StringTable.Get(-954631137);
			this.fromDateCheckBox.UseVisualStyleBackColor = true;
			this.fromDateCheckBox.CheckedChanged += OnFromDateCheckedChanged;
			// 
			// generalHeader
			// 
			this.generalHeader.BackColor = System.Drawing.Color.Transparent;
			this.generalHeader.LineColor(System.Drawing.Color.SteelBlue);
			this.generalHeader.ForeColor = System.Drawing.Color.SteelBlue;
			this.generalHeader.Location = new System.Drawing.Point(12, 12);
			this.generalHeader.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.generalHeader.Name = StringTable.Get(-954616399);
			this.generalHeader.Size = new System.Drawing.Size(617, 16);
			this.generalHeader.TabIndex = 0;
			this.generalHeader.TabStop = false;
			this.generalHeader.Text = StringTable.Get(-954616358);
			this.generalHeader.ShowLine(false);
			// 
			// headerPanel
			// 
			this.headerPanel.BackColor = System.Drawing.SystemColors.Control;
			this.headerPanel.Controls.Add(this.descriptionLabel);
			this.headerPanel.Controls.Add(this.titleLabel);
			this.headerPanel.Controls.Add(this.iconPictureBox);
			this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.headerPanel.Location = new System.Drawing.Point(0, 25);
			this.headerPanel.Name = StringTable.Get(-954598549);
			this.headerPanel.Size = new System.Drawing.Size(641, 45);
			this.headerPanel.TabIndex = 2;
			// 
			// descriptionLabel
			// 
			this.descriptionLabel.AutoSize = true;
			this.descriptionLabel.Location = new System.Drawing.Point(52, 24);
			this.descriptionLabel.Name = StringTable.Get(-954644412);
			this.descriptionLabel.Size = new System.Drawing.Size(335, 15);
			this.descriptionLabel.TabIndex = 2;
			this.descriptionLabel.Text = StringTable.Get(-954616333);
			// 
			// titleLabel
			// 
			this.titleLabel.AutoSize = true;
			this.titleLabel.Font = new System.Drawing.Font(StringTable.Get(-954642152), 9F, System.Drawing.FontStyle.Bold);
			this.titleLabel.ForeColor = System.Drawing.Color.Gray;
			this.titleLabel.Location = new System.Drawing.Point(52, 8);
			this.titleLabel.Name = StringTable.Get(-954616716);
			this.titleLabel.Size = new System.Drawing.Size(366, 15);
			this.titleLabel.TabIndex = 1;
			this.titleLabel.Text = StringTable.Get(-954616678);
			// 
			// iconPictureBox
			// 
			this.iconPictureBox.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-954616039))));
			this.iconPictureBox.Location = new System.Drawing.Point(12, 6);
			this.iconPictureBox.Name = StringTable.Get(-954616031);
			this.iconPictureBox.Size = new System.Drawing.Size(32, 32);
			this.iconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.iconPictureBox.TabIndex = 0;
			this.iconPictureBox.TabStop = false;
			// 
			// OptionsForm
			// 
			this.ClientSize = new System.Drawing.Size(641, 659);
			this.Controls.Add(this.mainPanel);
			this.Controls.Add(this.headerPanel);
			this.Controls.Add(this.toolStrip);
			this.Font = new System.Drawing.Font(StringTable.Get(-954642152), 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.Get(-954639057))));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StringTable.Get(-954616009);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = StringTable.Get(-954615960);
			this.Load += OnFormLoad;
			this.Shown += OnFormShown;
			this.KeyDown += OnFormKeyDown;
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.mainPanel.ResumeLayout(false);
			this.bodyGroupBox.ResumeLayout(false);
			this.bodyGroupBox.PerformLayout();
			this.scheduleGroupBox.ResumeLayout(false);
			this.scheduleGroupBox.PerformLayout();
			this.ccGroupBox.ResumeLayout(false);
			this.ccGroupBox.PerformLayout();
			this.outputFormatGroupBox.ResumeLayout(false);
			this.outputFormatGroupBox.PerformLayout();
			this.dateGroupBox.ResumeLayout(false);
			this.dateGroupBox.PerformLayout();
			this.headerPanel.ResumeLayout(false);
			this.headerPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
#endregion
 
	#endregion Methods 
}
