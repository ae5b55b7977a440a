/*
 * Dialog that shows the rows of the context's table in a grid and lets the user pick one row,
 * together with a checkbox flag and a pricing choice. On Load it binds the table and restores the
 * last selection and option values through a DataRequest keyed by the form's registry name. On OK
 * it writes the chosen row's number and name and both options into the AgendaTable, then stores
 * them again for the next opening. SetContext must be called before the form is shown, because
 * Load dereferences the context.
 */
using System;
using System.Data;
using System.Windows.Forms;

/// <summary>
/// Dialogove okno pro nastaveni trideni v tabulkovem seznamu.
/// </summary>
internal sealed partial class ListFilterForm : Form
{
	/// <summary>
	/// BindingSource
	/// </summary>
	private BindingSource _bindingSource;
	/// <summary>
	/// Parametry otevirane databaze
	/// </summary>
	private AgendaTable _context;
	/// <summary>
	/// Konstruktor
	/// </summary>
	public ListFilterForm()
	{
		InitializeComponent();
	}
	/// <summary>
	/// Parametry otevirane databaze
	/// </summary>
	public AgendaTable GetContext()
	{
		return _context;
	}
	/// <summary>
	/// Parametry otevirane databaze
	/// </summary>
	public void SetContext(AgendaTable context)
	{
		_context = context;
	}

	private void ListFilterForm_Load(object sender, EventArgs e)
	{
		this.SetControls();
	}

	private void SetControls()
	{
		lcGrid1.InterlockingSignal = "d0ae4ca45dd84b48a024b0c7";
		lcGrid1.SetGridSimpleColors();
		lcGrid1.UseSimpleBackColor = true;
		lcGrid1.UseClasicDataGridViewMouseWheel = true;
		lcGrid1.dgwMain.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DataGridView_CellMouseDoubleClick);
		lcGrid1.dgwMain.KeyPress += new KeyPressEventHandler(this.DataGridView_KeyPress);
		lcGrid1.ScrollDataChanged += new EventHandler(lcGrid1_ScrollDataChanged);
		lcGrid1.FullText = true;
		lcGrid1.VisibleFullTextButton = false;
		lcGrid1.dgwMain.RowHeadersVisible = false;
		lcGrid1.dgwMain.BackgroundColor = System.Drawing.Color.White;
		lcGrid1.ZebraGridColor = System.Drawing.Color.FromArgb(247, 247, 247);
		lcGrid1.dgwMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
		lcGrid1.dgwMain.Font = this.Font;
		lcGrid1.dgwMain.RowTemplate.Height = 22;
		lcGrid1.dgwMain.RowHeadersVisible = true;

		lcGrid1.AddColumn(StringTable.to(-954638807), "Název seznamu", true, 100);
		lcGrid1.dgwMain.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		lcGrid1.AddColumn(StringTable.to(-954638352), "Nr.", true, 90);

		_bindingSource = new BindingSource();
		// SaveDataOfControls reads the binding source's Current row, so the saved row is whichever
		// row is selected in the grid.
		_bindingSource.DataSource = this.GetContext().Table();
		lcGrid1.dgwMain.DataSource = _bindingSource;

		DataRequest LCReg = new DataRequest(this.GetContext().Context(), "FormEditDataProviderParams");
		// Reselects the row whose number column equals the number saved on the previous OK,
		// falling back to 0 when nothing was stored.
		FileSystemPaths.GridExporter.SelectRowByValue(_bindingSource, StringTable.to(-954638352), (int)LCReg.GetValue("NrColumnVisibleIndex", ValueKind.Integer, 0));
		checkBox1.Checked = (bool)LCReg.GetValue("CheckBox1Checked", ValueKind.Boolean, true);
		// The combo index maps directly onto PricingMode through the cast in SaveDataOfControls:
		// index 0 is Money and 1 is Economic, so the designer's item order must match the enum
		// order. Economic is the default.
		comboBox1.SelectedIndex = (int)LCReg.GetValue("DocumentsInDataSeriesSelectedIndex", ValueKind.Integer, PricingMode.Economic);
		LCReg.Close();
		LCReg = null;

		Application.DoEvents();
	}

	private bool SaveDataOfControls()
	{
		// Needs a current row; the casts throw if the grid is empty or the number cell does not
		// hold an int.
		this.GetContext().StoreNumber((int)((DataRowView)_bindingSource.Current).Row[StringTable.to(-954638352)]);
		this.GetContext().StoreName(((DataRowView)_bindingSource.Current).Row[StringTable.to(-954638807)].ToString());
		this.GetContext().UseLastPurchasePrice(this.checkBox1.Checked);
		this.GetContext().Pricing((PricingMode)comboBox1.SelectedIndex);

		//UlozeniDatProDalsiPouzti
		DataRequest LCReg = new DataRequest(this.GetContext().Context(), "FormEditDataProviderParams");
		// Persists the values just written into the context under the same keys that SetControls
		// reads, so the next opening restores them.
		LCReg.SetValue("NrColumnVisibleIndex", ValueKind.Integer, this.GetContext().StoreNumber());
		LCReg.SetValue("CheckBox1Checked", ValueKind.Boolean, this.GetContext().UseLastPurchasePrice());
		LCReg.SetValue("DocumentsInDataSeriesSelectedIndex", ValueKind.Integer, (int)this.GetContext().Pricing());
		LCReg.Close();
		LCReg = null;

		// When the dialog-scheme rights check returns false, GrantControl is called with the
		// settings-save key before the dialog returns.
		if (!this.GetContext().Context().Rights().isDialogSchemeAll())
		{
			this.GetContext().Context().GrantControl("UlozeniNastaveni");
		}

		return true;
	}

	private void cmdCancel_Click(object sender, EventArgs e)
	{
		this.Cancel_Processing();
	}

	private void Cancel_Processing()
	{
		// Setting DialogResult on a modal form closes it.
		this.DialogResult = DialogResult.Cancel;
	}

	private void cmdOK_Click(object sender, EventArgs e)
	{
		this.OK_Processing();
	}

	private void OK_Processing()
	{
		// DialogResult is set only when saving reports success, so otherwise the form stays open.
		// SaveDataOfControls as shown returns true whenever it completes without throwing.
		if (this.SaveDataOfControls())
		{
			this.DialogResult = DialogResult.OK;
		}
	}
	/// <summary>
	/// Zpracuje stisk klavesy
	/// </summary>
	private void DataGridView_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Enter and Escape in the grid act as the OK and Cancel buttons and go through the same
		// click handlers.
		if (e.KeyChar == (char)Keys.Enter)
		{
			cmdOK.PerformClick();
		}
		if (e.KeyChar == (char)Keys.Escape)
		{
			cmdCancel.PerformClick();
		}
	}
	/// <summary>
	/// Zpracuje ukoncovaci kliknuti na bunku DataGridView
	/// </summary>
	private void DataGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
	{
		// Row index -1 is the column header row, so double-clicking a header, for example to sort,
		// does not confirm the dialog.
		if (e.RowIndex == -1)
		{
			return;
		}
		else
		{
			cmdOK.PerformClick();
		}
	}

	private void lcGrid1_ScrollDataChanged(object sender, EventArgs e)
	{
		this.RefreshCommandButtons();
	}

	private void RefreshCommandButtons()
	{
		// After each ScrollDataChanged event, OK is enabled only while the grid has at least one
		// row, which keeps SaveDataOfControls from running without a current row.
		cmdOK.Enabled = lcGrid1.dgwMain.RowCount > 0;
	}
}
