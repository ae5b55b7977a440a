/*
 * Handles the main form's events and the helpers behind them. Filters set through
 * BindingSource.Filter narrow the bound grids. Summary boxes and ledger reports are built from the
 * active view's DataSet, the record under a grid's current row is opened, and grid layouts and
 * toggles are saved when the form closes. Nearly every method reaches its data through
 * GetActiveView(), so the view's Data() tables must exist before these handlers fire. The stock
 * and price-list master/detail grids are bound on their first layout update, and from then on the
 * detail filter follows the master's current row. Export builds a fresh DataSet for the current
 * section and hands it to ReportExporter.
 */
using System;
using System.Windows.Forms;
using System.Data;
using lcdgv;
using System.ComponentModel;
using FlexCel.Report;
using lcs3view;
using System.Drawing.Imaging;
using quavetra;

sealed partial class MainForm : Form
{
	/// <summary>
	/// Returns the caption for a filter value. A value with no case, such as one cast from an
	/// out-of-range combo index, falls through the switch and returns the empty string rather than
	/// throwing.
	/// </summary>
	private string GetFilterCaption(DokladyModuleFilter filter)
	{
		String caption = string.Empty;
		switch (filter)
		{
			case DokladyModuleFilter.None:
				caption = StringTable.to(-954650294);
				break;
			case DokladyModuleFilter.VystaveneFaktury:
				caption = StringTable.to(-954633258);
				break;
			case DokladyModuleFilter.PrijateFaktury:
				caption = StringTable.to(-954633218);
				break;
			case DokladyModuleFilter.OstatniPohledavky:
				caption = StringTable.to(-954633709);
				break;
			case DokladyModuleFilter.OstatniZavazky:
				caption = StringTable.to(-954633672);
				break;
			case DokladyModuleFilter.Prodejky:
				caption = StringTable.to(-954650269);
				break;
			case DokladyModuleFilter.VystaveneDodListy:
				caption = StringTable.to(-954650254);
				break;
			case DokladyModuleFilter.PrijateDodListy:
				caption = StringTable.to(-954650209);
				break;
			case DokladyModuleFilter.PrijateObjednavky:
				caption = StringTable.to(-954637870);
				break;
			case DokladyModuleFilter.VystaveneObjednavky:
				caption = StringTable.to(-954638327);
				break;
		}
		return caption;
	}
	/// <summary>
	/// Builds one FilterHeader box per document kind and then switches each box on or off from the
	/// active view's filter flags. The four invoice and receivable/payable boxes get extra rows
	/// from the formatted numbers: the first number names the box (0 to 3 in the order the boxes
	/// appear) and the second names the row (1 to 3). The two "other" boxes skip row 2. The other
	/// five boxes get only the base row, with their labels hidden.
	/// </summary>
	private void LoadSummaryBoxes()
	{
		// The first row of each box uses the module filter text itself, so its figures match what
		// ApplyDocumentsFilter shows in the documents grid for the same filter value.
		FillSummaryRow(issuedInvoicesSummary, StringTable.to(-954650162), GetActiveView().ModuleFilterText(DokladyModuleFilter.VystaveneFaktury));
		FillSummaryRow(issuedInvoicesSummary, StringTable.to(-954650157), string.Format(StringTable.to(-954637604), 0.ToString(), 1.ToString()));
		FillSummaryRow(issuedInvoicesSummary, StringTable.to(-954650142), string.Format(StringTable.to(-954637604), 0.ToString(), 2.ToString()));
		FillSummaryRow(issuedInvoicesSummary, StringTable.to(-954650115), string.Format(StringTable.to(-954637604), 0.ToString(), 3.ToString()));
		// SetActive runs after the rows are added, so a box that is switched off still holds its
		// figures.
		issuedInvoicesSummary.SetActive(GetActiveView().Filter().IncludeIssuedInvoices());
		FillSummaryRow(receivedInvoicesSummary, StringTable.to(-954650162), GetActiveView().ModuleFilterText(DokladyModuleFilter.PrijateFaktury));
		FillSummaryRow(receivedInvoicesSummary, StringTable.to(-954650157), string.Format(StringTable.to(-954637604), 1.ToString(), 1.ToString()));
		FillSummaryRow(receivedInvoicesSummary, StringTable.to(-954650142), string.Format(StringTable.to(-954637604), 1.ToString(), 2.ToString()));
		FillSummaryRow(receivedInvoicesSummary, StringTable.to(-954650115), string.Format(StringTable.to(-954637604), 1.ToString(), 3.ToString()));
		receivedInvoicesSummary.SetActive(GetActiveView().Filter().IncludeReceivedInvoices());
		FillSummaryRow(otherReceivablesSummary, StringTable.to(-954650162), GetActiveView().ModuleFilterText(DokladyModuleFilter.OstatniPohledavky));
		FillSummaryRow(otherReceivablesSummary, StringTable.to(-954650157), string.Format(StringTable.to(-954637604), 2.ToString(), 1.ToString()));
		FillSummaryRow(otherReceivablesSummary, StringTable.to(-954650115), string.Format(StringTable.to(-954637604), 2.ToString(), 3.ToString()));
		otherReceivablesSummary.SetActive(GetActiveView().Filter().IncludeOtherReceivables());
		FillSummaryRow(otherPayablesSummary, StringTable.to(-954650162), GetActiveView().ModuleFilterText(DokladyModuleFilter.OstatniZavazky));
		FillSummaryRow(otherPayablesSummary, StringTable.to(-954650157), string.Format(StringTable.to(-954637604), 3.ToString(), 1.ToString()));
		FillSummaryRow(otherPayablesSummary, StringTable.to(-954650115), string.Format(StringTable.to(-954637604), 3.ToString(), 3.ToString()));
		otherPayablesSummary.SetActive(GetActiveView().Filter().IncludeOtherPayables());
		FillSummaryRow(salesReceiptsSummary, StringTable.to(-954650162), GetActiveView().ModuleFilterText(DokladyModuleFilter.Prodejky));
		// Boxes with only the base row hide their labels. The sales-receipt box and the two
		// delivery-note boxes share one flag, IncludeStockDocuments.
		salesReceiptsSummary.SetLabelsVisible(false);
		salesReceiptsSummary.SetActive(GetActiveView().Filter().IncludeStockDocuments());
		FillSummaryRow(issuedDeliveryNotesSummary, StringTable.to(-954650162), GetActiveView().ModuleFilterText(DokladyModuleFilter.VystaveneDodListy));
		issuedDeliveryNotesSummary.SetLabelsVisible(false);
		issuedDeliveryNotesSummary.SetActive(GetActiveView().Filter().IncludeStockDocuments());
		FillSummaryRow(receivedDeliveryNotesSummary, StringTable.to(-954650162), GetActiveView().ModuleFilterText(DokladyModuleFilter.PrijateDodListy));
		receivedDeliveryNotesSummary.SetLabelsVisible(false);
		receivedDeliveryNotesSummary.SetActive(GetActiveView().Filter().IncludeStockDocuments());
		// This check must come after the SetActive call just above it. Otherwise the
		// stock-document flag would switch the received delivery-note box back on when the view's
		// rights are not configured.
		if (!(GetActiveView().View().Rights().IsConfigured()))
		{
			receivedDeliveryNotesSummary.SetActive(false);
		}
		FillSummaryRow(receivedOrdersSummary, StringTable.to(-954650162), GetActiveView().ModuleFilterText(DokladyModuleFilter.PrijateObjednavky));
		receivedOrdersSummary.SetLabelsVisible(false);
		receivedOrdersSummary.SetActive(GetActiveView().Filter().IncludeReceivedOrders());
		FillSummaryRow(issuedOrdersSummary, StringTable.to(-954650162), GetActiveView().ModuleFilterText(DokladyModuleFilter.VystaveneObjednavky));
		issuedOrdersSummary.SetLabelsVisible(false);
		issuedOrdersSummary.SetActive(GetActiveView().Filter().IncludeIssuedOrders());
	}
	/// <summary>
	/// Adds a group under a new id and then its detail rows. The first detail row uses the filter
	/// as given, with the prefix turned on. The second uses the filter wrapped in a format. After
	/// that comes one row for each row that a Select on the same table returns. Each of those rows
	/// uses its column value twice: as the caption and inside its own narrower filter.
	/// </summary>
	private void FillSummaryRow(FilterHeader header, string caption, string filter)
	{
		// A fresh Guid for each call keeps the detail rows under this group. Several boxes reuse
		// the same caption key, so the caption alone could not tell their groups apart.
		Guid groupId = Guid.NewGuid();
		header.AddGroupRow(groupId, caption);
		AddSummaryValues(header, groupId, StringTable.to(-954650611), filter, true);
		AddSummaryValues(header, groupId, StringTable.to(-954650564), string.Format(StringTable.to(-954650549), filter), false);
		// Select returns rows in the DataTable's current state, so deleted rows do not produce
		// detail rows.
		DataRow[] rows = GetActiveView().Data().Tables[StringTable.to(-954658649)].Select(string.Format(StringTable.to(-954650543), filter));
		foreach (DataRow row in rows)
		{
			AddSummaryValues(header, groupId, row[StringTable.to(-954639152)].ToString(), string.Format(StringTable.to(-954650500), filter, row[StringTable.to(-954639152)].ToString()), false);
		}
	}
	/// <summary>
	/// Adds one detail row holding a count and four aggregated values for the rows that match the
	/// filter. DataTable.Compute needs an aggregate expression, and an aggregate over no rows can
	/// return DBNull, which Convert.ToDecimal cannot convert. For that reason an empty match adds a
	/// row of zeros and returns before any Compute runs.
	/// </summary>
	private void AddSummaryValues(FilterHeader header, Guid groupId, string caption, string filter, bool usePrefix)
	{
		if (GetActiveView().Data().Tables[StringTable.to(-954658649)].Select(filter).Length < 1)
		{
			header.AddDetailRow(groupId, caption, 0, 0, 0, 0, 0);
			return;
		}
		String prefix = string.Empty;
		// Only the first detail row of each group passes usePrefix = true. Its four expressions
		// therefore differ from the other rows' expressions by the prefix text, while the count
		// expression never takes the prefix.
		if (usePrefix)
		{
			prefix = StringTable.to(-954650471);
		}
		// Each Compute call scans the table again with the same filter, so one detail row costs
		// five passes plus the Select used for the empty check.
		int count = Convert.ToInt32(GetActiveView().Data().Tables[StringTable.to(-954658649)].Compute(StringTable.to(-954650473), filter));
		decimal valueOne = Convert.ToDecimal(GetActiveView().Data().Tables[StringTable.to(-954658649)].Compute(string.Format(StringTable.to(-954650460), prefix), filter));
		decimal valueTwo = Convert.ToDecimal(GetActiveView().Data().Tables[StringTable.to(-954658649)].Compute(string.Format(StringTable.to(-954650419), prefix), filter));
		decimal valueThree = Convert.ToDecimal(GetActiveView().Data().Tables[StringTable.to(-954658649)].Compute(string.Format(StringTable.to(-954650390), prefix), filter));
		decimal valueFour = Convert.ToDecimal(GetActiveView().Data().Tables[StringTable.to(-954658649)].Compute(string.Format(StringTable.to(-954649845), prefix), filter));
		header.AddDetailRow(groupId, caption, count, valueOne, valueTwo, valueThree, valueFour);
	}
	/// <summary>
	/// Ignored while isLoading is set, so programmatic changes to the combo do not refilter. The
	/// combo index is cast directly to the enum, which means the combo items must stay in the same
	/// order as the DokladyModuleFilter values.
	/// </summary>
	private void OnDocumentsFilterChanged(object sender, EventArgs e)
	{
		if (!(isLoading))
		{
			// The search box is closed and the selection cleared before refiltering. Otherwise
			// rows hidden by the new filter could stay selected, and BuildDocumentsReport prefers
			// SelectedRows whenever SelectedCount > 0.
			documentsGrid.CloseSearchBox();
			documentsGrid.UnSelectAll();
			ApplyDocumentsFilter((DokladyModuleFilter)(documentFilterCombo.SelectedIndex));
			// Runs after the filter changes because the number of visible rows, and with it the
			// enabled buttons, may change.
			UpdateDocumentsButtons();
		}
	}
	/// <summary>
	/// Builds the documents grid's BindingSource filter from the module filter text. When
	/// auto-refresh is on, a second condition is added. The joining text goes in only when the
	/// module filter is non-empty, so with an empty module filter the result is just the
	/// auto-refresh condition. With auto-refresh off, the module filter is used unchanged.
	/// </summary>
	private void ApplyDocumentsFilter(DokladyModuleFilter filterValue)
	{
		string filter = GetActiveView().ModuleFilterText(filterValue);
		if (GetAutoRefresh())
		{
			if (!(string.IsNullOrEmpty(filter)))
			{
				filter += StringTable.to(-954649835);
			}
			filter += StringTable.to(-954649823);
		}
		((BindingSource)(documentsGrid.dgwMain.DataSource)).Filter = filter;
	}
	/// <summary>
	/// Same isLoading guard as the documents filter. The index-to-enum cast applies here too.
	/// </summary>
	private void OnModuleFilterChanged(object sender, EventArgs e)
	{
		if (!(isLoading))
		{
			itemsGrid.CloseSearchBox();
			ApplyModuleFilter((DokladyModuleFilter)(moduleFilterCombo.SelectedIndex));
			UpdateItemsButtons();
		}
	}
	/// <summary>
	/// Unlike ApplyDocumentsFilter, adds no auto-refresh condition, so the items grid follows only
	/// the module filter.
	/// </summary>
	private void ApplyModuleFilter(DokladyModuleFilter filterValue)
	{
		((BindingSource)(itemsGrid.dgwMain.DataSource)).Filter = GetActiveView().ModuleFilterText(filterValue);
	}
	/// <summary>
	/// The toggle has to come before UpdateResourcesLayout, which reads GetDetailsVisible to decide
	/// whether the movements grid is limited to the current stock group.
	/// </summary>
	private void OnDetailsToggleClick(object sender, EventArgs e)
	{
		SetDetailsVisible(!GetDetailsVisible());
		UpdateResourcesLayout();
	}
	/// <summary>
	/// Re-running the stock layout also binds the stock grids on first use and reapplies the detail
	/// filter.
	/// </summary>
	private void OnFilterToggleClick(object sender, EventArgs e)
	{
		SetFilterVisible(!GetFilterVisible());
		UpdateResourcesLayout();
	}
	/// <summary>
	/// UpdatePriceListLayout reads GetSecondaryVisible, so the flag is flipped first and the items
	/// grid is then filtered or unfiltered to match.
	/// </summary>
	private void OnSecondaryToggleClick(object sender, EventArgs e)
	{
		SetSecondaryVisible(!GetSecondaryVisible());
		UpdatePriceListLayout();
	}
	private void OnLeftPaneToggleClick(object sender, EventArgs e)
	{
		SetLeftPaneVisible(!GetLeftPaneVisible());
	}
	private void OnDocumentsReportClick(object sender, EventArgs e)
	{
		BuildDocumentsReport();
	}
	/// <summary>
	/// Feeds a summary ledger from the documents grid and shows its dialog. Selected rows take
	/// priority. With nothing selected, the loop walks dgwMain.Rows instead, which holds only the
	/// rows that pass the BindingSource filter, so the report matches what is on screen. Each
	/// (decimal) unboxing needs its column to hold a decimal; a DBNull value makes the cast throw.
	/// </summary>
	private void BuildDocumentsReport()
	{
		SalesLedger ledger = new SalesLedger(GetActiveView().View(), DisplayMode.Summary);
		if (documentsGrid.SelectedCount > 0)
		{
			DataRow[] selectedRows = documentsGrid.SelectedRows;
			foreach (DataRow row in selectedRows)
			{
				// Reading the values of a DataRow in the Deleted state throws
				// DeletedRowInaccessibleException, so such rows are skipped.
				if (row.RowState != DataRowState.Deleted)
				{
					ledger.AccumulateSummary(row[StringTable.to(-954639152)].ToString(), (decimal)(row[StringTable.to(-954638152)]), (decimal)(row[StringTable.to(-954649778)]), (decimal)(row[StringTable.to(-954658796)]), (decimal)(row[StringTable.to(-954658755)]));
				}
			}
		}
		else
		{
			foreach (DataGridViewRow gridRow in documentsGrid.dgwMain.Rows)
			{
				DataRowView rowView = (DataRowView)(gridRow.DataBoundItem);
				// DataBoundItem is null for a grid row with no bound data, such as the new-row
				// placeholder, so those rows are skipped.
				if (rowView != null)
				{
					DataRow row = rowView.Row;
					ledger.AccumulateSummary(row[StringTable.to(-954639152)].ToString(), (decimal)(row[StringTable.to(-954638152)]), (decimal)(row[StringTable.to(-954649778)]), (decimal)(row[StringTable.to(-954658796)]), (decimal)(row[StringTable.to(-954658755)]));
				}
			}
		}
		// The dialog is shown once, after every row has been accumulated, whether or not any rows
		// were added.
		ledger.ShowEntryDialog();
	}
	private void OnClearSelectionClick(object sender, EventArgs e)
	{
		// Clears both stock grids, so BuildProjectsReport and BuildResourcesReport fall back to
		// all visible rows.
		if (!(isLoading))
		{
			issuedResourcesGrid.UnSelectAll();
			resourcesGrid.UnSelectAll();
		}
	}
	private void OnItemsReportClick(object sender, EventArgs e)
	{
		BuildItemsReport();
	}
	/// <summary>
	/// Unlike the other reports, this one ignores both the selection and the grid filter.
	/// DataTable.Select() with no arguments returns every current row of the table, with deleted
	/// rows left out.
	/// </summary>
	private void BuildItemsReport()
	{
		SalesLedger ledger = new SalesLedger(GetActiveView().View(), DisplayMode.DetailByItem);
		DataRow[] rows = GetActiveView().Data().Tables[StringTable.to(-954656448)].Select();
		foreach (DataRow row in rows)
		{
			ledger.AccumulateDetail(row[StringTable.to(-954638807)].ToString(), row[StringTable.to(-954637206)].ToString(), (decimal)(row[StringTable.to(-954657139)]), (decimal)(row[StringTable.to(-954657110)]), (decimal)(row[StringTable.to(-954657062)]), (decimal)(row[StringTable.to(-954657187)]), (decimal)(row[StringTable.to(-954657179)]), (decimal)(row[StringTable.to(-954657101)]));
		}
		ledger.ShowEntryDialog();
	}
	private void OnProjectsReportClick(object sender, EventArgs e)
	{
		BuildProjectsReport();
	}
	/// <summary>
	/// Uses the stock-group grid (issuedResourcesGrid) with the same selection-first pattern as the
	/// documents report. The second text given to the ledger joins two columns through a format
	/// string.
	/// </summary>
	private void BuildProjectsReport()
	{
		SalesLedger ledger = new SalesLedger(GetActiveView().View(), DisplayMode.Detail);
		if (issuedResourcesGrid.SelectedCount > 0)
		{
			DataRow[] selectedRows = issuedResourcesGrid.SelectedRows;
			foreach (DataRow row in selectedRows)
			{
				if (row.RowState != DataRowState.Deleted)
				{
					ledger.AccumulateDetail(row[StringTable.to(-954638807)].ToString(), string.Format(StringTable.to(-954649761), row[StringTable.to(-954637206)].ToString(), row[StringTable.to(-954637169)].ToString()), (decimal)(row[StringTable.to(-954657139)]), (decimal)(row[StringTable.to(-954657110)]), (decimal)(row[StringTable.to(-954657062)]), (decimal)(row[StringTable.to(-954657187)]), (decimal)(row[StringTable.to(-954657179)]), (decimal)(row[StringTable.to(-954657101)]));
				}
			}
		}
		else
		{
			foreach (DataGridViewRow gridRow in issuedResourcesGrid.dgwMain.Rows)
			{
				DataRowView rowView = (DataRowView)(gridRow.DataBoundItem);
				if (rowView != null)
				{
					DataRow row = rowView.Row;
					ledger.AccumulateDetail(row[StringTable.to(-954638807)].ToString(), string.Format(StringTable.to(-954649761), row[StringTable.to(-954637206)].ToString(), row[StringTable.to(-954637169)].ToString()), (decimal)(row[StringTable.to(-954657139)]), (decimal)(row[StringTable.to(-954657110)]), (decimal)(row[StringTable.to(-954657062)]), (decimal)(row[StringTable.to(-954657187)]), (decimal)(row[StringTable.to(-954657179)]), (decimal)(row[StringTable.to(-954657101)]));
				}
			}
		}
		ledger.ShowEntryDialog();
	}
	private void OnResourcesReportClick(object sender, EventArgs e)
	{
		BuildResourcesReport();
	}
	/// <summary>
	/// Reads the movements grid (resourcesGrid). Every row is passed under the same fixed caption
	/// with an empty second text, so the ledger receives all the chosen rows under one label.
	/// </summary>
	private void BuildResourcesReport()
	{
		SalesLedger ledger = new SalesLedger(GetActiveView().View(), DisplayMode.Resources);
		if (resourcesGrid.SelectedCount > 0)
		{
			DataRow[] selectedRows = resourcesGrid.SelectedRows;
			foreach (DataRow row in selectedRows)
			{
				if (row.RowState != DataRowState.Deleted)
				{
					ledger.AccumulateDetail(StringTable.to(-954649751), string.Empty, (decimal)(row[StringTable.to(-954657139)]), (decimal)(row[StringTable.to(-954657110)]), (decimal)(row[StringTable.to(-954657062)]), (decimal)(row[StringTable.to(-954657187)]), (decimal)(row[StringTable.to(-954657179)]), (decimal)(row[StringTable.to(-954657101)]));
				}
			}
		}
		else
		{
			foreach (DataGridViewRow gridRow in resourcesGrid.dgwMain.Rows)
			{
				DataRowView rowView = (DataRowView)(gridRow.DataBoundItem);
				if (rowView != null)
				{
					DataRow row = rowView.Row;
					ledger.AccumulateDetail(StringTable.to(-954649751), string.Empty, (decimal)(row[StringTable.to(-954657139)]), (decimal)(row[StringTable.to(-954657110)]), (decimal)(row[StringTable.to(-954657062)]), (decimal)(row[StringTable.to(-954657187)]), (decimal)(row[StringTable.to(-954657179)]), (decimal)(row[StringTable.to(-954657101)]));
				}
			}
		}
		ledger.ShowEntryDialog();
	}
	private void OnAssignmentOpenClick(object sender, EventArgs e)
	{
		OpenAssignment();
	}
	/// <summary>
	/// Opens a result dialog for the movements grid's current row. BindingSource.Current is null on
	/// an empty grid, which would make the DataRowView cast fail. The Guid cast needs that column
	/// to hold a Guid rather than DBNull.
	/// </summary>
	private void OpenAssignment()
	{
		DataRow row = ((DataRowView)(((BindingSource)(resourcesGrid.dgwMain.DataSource)).Current)).Row;
		ResultContext context = new ResultContext(GetActiveView().View(), string.Format(StringTable.to(-954649742), row[StringTable.to(-954638807)].ToString()), (Guid)row[StringTable.to(-954638713)], GetActiveView().Data());
		context.ShowResultDialog();
	}
	private void OnPinToggleClick(object sender, EventArgs e)
	{
		if (!(isLoading))
		{
			// Flipping auto-refresh and then calling the documents filter handler reapplies the
			// filter straight away, adding or removing the auto-refresh condition. Passing null as
			// the event args is fine because that handler never reads them.
			SetAutoRefresh(!GetAutoRefresh());
			OnDocumentsFilterChanged(this, null);
		}
	}
	/// <summary>
	/// Stores the layout and state of the form under the form's name. Each SetValue call records one key
	/// with its value kind. Nothing is persisted until Close() runs, so the order of the keys matters
	/// less than the final call.
	/// </summary>
	private void OnFormClosedSaveState(object sender, FormClosedEventArgs e)
	{
		DataRequest request = new DataRequest(GetActiveView().View(), this.Name);
		// Enum values are stored as integers, so code reading these keys back must cast them to
		// the same enum types.
		request.SetValue(StringTable.to(-954662578), ValueKind.Integer, (int)GetActiveView().Section());
		request.SetValue(StringTable.to(-954662574), ValueKind.Boolean, IsPanelExpanded());
		request.SetValue(StringTable.to(-954661976), ValueKind.Integer, (int)fourthState.GetMode());
		request.SetValue(StringTable.to(-954661966), ValueKind.Boolean, fourthState.IsCompactChecked());
		request.SetValue(StringTable.to(-954661934), ValueKind.Boolean, fourthState.IsAltModeChecked());
		request.SetValue(StringTable.to(-954661892), ValueKind.Boolean, fourthState.IsFullChecked());
		request.SetValue(StringTable.to(-954662372), ValueKind.Boolean, fourthState.IsExtraChecked());
		// Each grid's layout is stored as the string GridExporter.GetLayout returns for its
		// DataGridView.
		request.SetValue(StringTable.to(-954661708), ValueKind.String, FileSystemPaths.GridExporter.GetLayout(documentsGrid.dgwMain));
		request.SetValue(StringTable.to(-954661671), ValueKind.Boolean, GetLeftPaneVisible());
		request.SetValue(StringTable.to(-954661637), ValueKind.Boolean, GetAutoRefresh());
		request.SetValue(StringTable.to(-954660883), ValueKind.String, FileSystemPaths.GridExporter.GetLayout(itemsGrid.dgwMain));
		request.SetValue(StringTable.to(-954660525), ValueKind.String, FileSystemPaths.GridExporter.GetLayout(issuedResourcesGrid.dgwMain));
		request.SetValue(StringTable.to(-954660637), ValueKind.String, FileSystemPaths.GridExporter.GetLayout(resourcesGrid.dgwMain));
		request.SetValue(StringTable.to(-954660088), ValueKind.Boolean, GetFilterVisible());
		request.SetValue(StringTable.to(-954660074), ValueKind.Boolean, GetDetailsVisible());
		request.SetValue(StringTable.to(-954660120), ValueKind.String, FileSystemPaths.GridExporter.GetLayout(priceListItemsGrid.dgwMain));
		request.SetValue(StringTable.to(-954660112), ValueKind.Boolean, GetSecondaryVisible());
		request.SetValue(StringTable.to(-954659800), ValueKind.String, FileSystemPaths.GridExporter.GetLayout(costCentresGrid.dgwMain));
		request.SetValue(StringTable.to(-954659725), ValueKind.String, FileSystemPaths.GridExporter.GetLayout(projectsGrid.dgwMain));
		request.SetValue(StringTable.to(-954659058), ValueKind.String, FileSystemPaths.GridExporter.GetLayout(activitiesGrid.dgwMain));
		request.Close();
		request = null;
	}
	private void OnOpenSelectedClick(object sender, EventArgs e)
	{
		OpenDocumentNormal();
	}
	private void OpenDocumentNormal()
	{
		OpenDocumentRecord(false);
	}
	private void OnOpenSelectedAltClick(object sender, EventArgs e)
	{
		OpenDocumentAlternate();
	}
	private void OpenDocumentAlternate()
	{
		OpenDocumentRecord(true);
	}
	/// <summary>
	/// Opens the document linked to the movements grid's current row. The alternate flag picks both
	/// the column key and the message key, and the column name is built by putting the key into a
	/// template, so both variants read Guid columns named by the same pattern. Guid.Empty means
	/// there is no linked document: the user gets an info message naming the link, and nothing
	/// opens.
	/// </summary>
	private void OpenDocumentRecord(bool alternate)
	{
		string columnKey = StringTable.to(-954657463);
		string messageKey = StringTable.to(-954649704);
		if (alternate)
		{
			columnKey = StringTable.to(-954657468);
			messageKey = StringTable.to(-954649685);
		}
		DataRow current = ((DataRowView)(((BindingSource)(resourcesGrid.dgwMain.DataSource)).Current)).Row;
		if ((Guid)(current[string.Format(StringTable.to(-954657768), columnKey)]) == (Guid.Empty))
		{
			GetActiveView().View().ShowInfo(string.Format(StringTable.to(-954649691), messageKey));
		}
		else
		{
			// Looks up the linked document in the documents table by the Guid's string form. Only
			// the first match is used.
			DataRow[] documents = GetActiveView().Data().Tables[StringTable.to(-954638162)].Select(string.Format(StringTable.to(-954637028), current[string.Format(StringTable.to(-954657768), columnKey)].ToString()));
			// The opener gets the same four document columns that OpenDocumentRow reads straight
			// from a documents-grid row.
			S3ObjectOpener opener = new S3ObjectOpener(GetActiveView().View(), RecordCategory.Doklady, (ModuleKind)(documents[0][StringTable.to(-954658545)]), documents[0][StringTable.to(-954634550)].ToString(), (CounterpartyRef)(documents[0][StringTable.to(-954658518)]), (int)documents[0][StringTable.to(-954634556)], this);
			opener.OpenObject();
		}
	}
	private void OnOpenProjectClick(object sender, EventArgs e)
	{
		OpenProjectDetail();
	}
	/// <summary>
	/// Opens the project for the current projects-grid row. DBNull.ToString() returns the empty
	/// string, so a null key and an empty key both lead to the info message instead of opening. A
	/// non-empty key opens with the connection's YearExt and CounterpartyRef.None.
	/// </summary>
	private void OpenProjectDetail()
	{
		DataRow row = ((DataRowView)(((BindingSource)(projectsGrid.dgwMain.DataSource)).Current)).Row;
		if (string.IsNullOrEmpty(row[StringTable.to(-954638727)].ToString()))
		{
			GetActiveView().View().ShowInfo(StringTable.to(-954650002));
		}
		else
		{
			S3ObjectOpener opener = new S3ObjectOpener(GetActiveView().View(), RecordCategory.Zakazky, ModuleKind.OstatniPohledavky, GetActiveView().View().Connection().YearExt(), CounterpartyRef.None, row[StringTable.to(-954638727)].ToString(), this);
			opener.OpenObject();
		}
	}
	private void OnOpenCostCentreClick(object sender, EventArgs e)
	{
		OpenCostCentreDetail();
	}
	/// <summary>
	/// Same pattern as OpenProjectDetail, but for the cost-centre grid and the Strediska category.
	/// </summary>
	private void OpenCostCentreDetail()
	{
		DataRow row = ((DataRowView)(((BindingSource)(costCentresGrid.dgwMain.DataSource)).Current)).Row;
		if (string.IsNullOrEmpty(row[StringTable.to(-954638727)].ToString()))
		{
			GetActiveView().View().ShowInfo(StringTable.to(-954649907));
		}
		else
		{
			S3ObjectOpener opener = new S3ObjectOpener(GetActiveView().View(), RecordCategory.Strediska, ModuleKind.OstatniPohledavky, GetActiveView().View().Connection().YearExt(), CounterpartyRef.None, row[StringTable.to(-954638727)].ToString(), this);
			opener.OpenObject();
		}
	}
	private void OnOpenActivityClick(object sender, EventArgs e)
	{
		OpenActivityDetail();
	}
	/// <summary>
	/// Same pattern as OpenProjectDetail, but for the activities grid and the Cinnosti category.
	/// </summary>
	private void OpenActivityDetail()
	{
		DataRow row = ((DataRowView)(((BindingSource)(activitiesGrid.dgwMain.DataSource)).Current)).Row;
		if (string.IsNullOrEmpty(row[StringTable.to(-954638727)].ToString()))
		{
			GetActiveView().View().ShowInfo(StringTable.to(-954649308));
		}
		else
		{
			S3ObjectOpener opener = new S3ObjectOpener(GetActiveView().View(), RecordCategory.Cinnosti, ModuleKind.OstatniPohledavky, GetActiveView().View().Connection().YearExt(), CounterpartyRef.None, row[StringTable.to(-954638727)].ToString(), this);
			opener.OpenObject();
		}
	}
	private void OnOpenDocumentsRowClick(object sender, EventArgs e)
	{
		OpenDocumentRow();
	}
	/// <summary>
	/// The documents-grid row already carries the opener's columns, so no lookup in another table
	/// is needed.
	/// </summary>
	private void OpenDocumentRow()
	{
		DataRow row = ((DataRowView)(((BindingSource)(documentsGrid.dgwMain.DataSource)).Current)).Row;
		S3ObjectOpener opener = new S3ObjectOpener(GetActiveView().View(), RecordCategory.Doklady, (ModuleKind)(row[StringTable.to(-954658545)]), row[StringTable.to(-954634550)].ToString(), (CounterpartyRef)(row[StringTable.to(-954658518)]), (int)row[StringTable.to(-954634556)], this);
		opener.OpenObject();
	}
	private void OnOpenItemDocumentClick(object sender, EventArgs e)
	{
		OpenItemDocument();
	}
	/// <summary>
	/// An item row holds only a reference to its document, so the document row is first found in
	/// the documents table and the first match is opened.
	/// </summary>
	private void OpenItemDocument()
	{
		DataRow row = ((DataRowView)(((BindingSource)(itemsGrid.dgwMain.DataSource)).Current)).Row;
		DataRow[] documents = GetActiveView().Data().Tables[StringTable.to(-954638162)].Select(string.Format(StringTable.to(-954637028), row[StringTable.to(-954657712)].ToString()));
		S3ObjectOpener opener = new S3ObjectOpener(GetActiveView().View(), RecordCategory.Doklady, (ModuleKind)(documents[0][StringTable.to(-954658545)]), documents[0][StringTable.to(-954634550)].ToString(), (CounterpartyRef)(documents[0][StringTable.to(-954658518)]), (int)documents[0][StringTable.to(-954634556)], this);
		opener.OpenObject();
	}
	private void OnOpenPaymentClick(object sender, EventArgs e)
	{
		OpenPaymentRecord();
	}
	/// <summary>
	/// A value of 0 in the payment column means there is nothing to open; any other value is passed
	/// as an int to the Obecne opener.
	/// </summary>
	private void OpenPaymentRecord()
	{
		DataRow row = ((DataRowView)(((BindingSource)(documentsGrid.dgwMain.DataSource)).Current)).Row;
		if ((int)(row[StringTable.to(-954658314)]) == 0)
		{
			GetActiveView().View().ShowInfo(StringTable.to(-954649191));
		}
		else
		{
			S3ObjectOpener opener = new S3ObjectOpener(GetActiveView().View(), RecordCategory.Obecne, ModuleKind.OstatniPohledavky, GetActiveView().View().Connection().YearExt(), CounterpartyRef.None, (int)(row[StringTable.to(-954658314)]), this);
			opener.OpenObject();
		}
	}
	private void OnOpenCommentsClick(object sender, EventArgs e)
	{
		OpenCommentedDocument();
	}
	/// <summary>
	/// Comment rows that belong to the AdresarFirem module have no document behind them, so the
	/// user gets an info message. Any other comment row is matched against the documents table with
	/// a different filter template from the other lookups, and the first document found is opened.
	/// </summary>
	private void OpenCommentedDocument()
	{
		DataRow row = ((DataRowView)(((BindingSource)(commentsGrid.dgwMain.DataSource)).Current)).Row;
		if ((ModuleKind)(row[StringTable.to(-954658545)]) == ModuleKind.AdresarFirem)
		{
			GetActiveView().View().ShowInfo(StringTable.to(-954649114));
		}
		else
		{
			DataRow[] documents = GetActiveView().Data().Tables[StringTable.to(-954638162)].Select(string.Format(StringTable.to(-954649505), row[StringTable.to(-954638713)].ToString()));
			S3ObjectOpener opener = new S3ObjectOpener(GetActiveView().View(), RecordCategory.Doklady, (ModuleKind)(documents[0][StringTable.to(-954658545)]), documents[0][StringTable.to(-954634550)].ToString(), (CounterpartyRef)(documents[0][StringTable.to(-954658518)]), (int)documents[0][StringTable.to(-954634556)], this);
			opener.OpenObject();
		}
	}
	/// <summary>
	/// Brings every section's buttons in line with its grid's row count in one pass.
	/// </summary>
	private void OnLoadedRefreshAll(object sender, EventArgs e)
	{
		UpdateDocumentsButtons();
		UpdateItemsButtons();
		UpdateResourcesButtons();
		UpdatePriceListButtons();
		UpdateCostCentresButtons();
		UpdateProjectsButtons();
		UpdateActivitiesButtons();
		UpdateCommentsButtons();
	}
	private void OnPrintClick(object sender, EventArgs e)
	{
		ExportSectionReport();
	}
	private void OnExportClick(object sender, EventArgs e)
	{
		ExportSectionReport();
	}
	/// <summary>
	/// Builds the DataSet for the current section and saves it through ReportExporter. The first
	/// table always holds a single row with the status label text. Each section then adds the rows
	/// its grid shows, converted by ToDataTable and renamed after the source table. A section
	/// without a case, such as Obecne or Info, leaves the DataSet with only that header table, and
	/// both names stay empty.
	/// </summary>
	private void ExportSectionReport()
	{
		DataTable mainTable;
		DataSet reportData = new DataSet();
		DataTable detailTable;
		string reportName;
		string reportTitle;
		DataTable headerTable = new DataTable(StringTable.to(-954630495));
		headerTable.Columns.Add(StringTable.to(-954658809), typeof(string));
		DataRow headerRow = headerTable.NewRow();
		headerRow[StringTable.to(-954658809)] = (statusLabel2.Text);
		headerTable.Rows.Add(headerRow);
		reportData.Tables.Add(headerTable);
		reportName = string.Empty;
		reportTitle = string.Empty;
		switch (GetActiveView().Section())
		{
			case RecordCategory.Doklady:
				reportName = StringTable.to(-954649476);
				reportTitle = StringTable.to(-954649457);
				mainTable = FileSystemPaths.GridExporter.ToDataTable(documentsGrid, GetActiveView().Data().Tables[StringTable.to(-954638162)]);
				mainTable.TableName = StringTable.to(-954638162);
				reportData.Tables.Add(mainTable);
				break;
			case RecordCategory.PolozkyDokladu:
				reportName = StringTable.to(-954649447);
				reportTitle = StringTable.to(-954649437);
				mainTable = FileSystemPaths.GridExporter.ToDataTable(itemsGrid, GetActiveView().Data().Tables[StringTable.to(-954656363)]);
				mainTable.TableName = StringTable.to(-954656363);
				reportData.Tables.Add(mainTable);
				break;
			case RecordCategory.Zasoby:
				// With details shown, the export is a master/detail pair: the stock groups from
				// issuedResourcesGrid and, for each exported group, its movements. With details
				// hidden, only the movements grid is exported, and UpdateResourcesLayout will then
				// have removed its filter.
				String stockSort;
				if (GetDetailsVisible())
				{
					reportName = StringTable.to(-954649404);
					reportTitle = StringTable.to(-954649362);
					mainTable = FileSystemPaths.GridExporter.ToDataTable(issuedResourcesGrid, GetActiveView().Data().Tables[StringTable.to(-954638625)]);
					mainTable.TableName = StringTable.to(-954638625);
					reportData.Tables.Add(mainTable);
					detailTable = new DataTable();
					// Clone copies only the schema, so the detail table starts empty and receives
					// only the imported child rows.
					detailTable = GetActiveView().Data().Tables[StringTable.to(-954645800)].Clone();
					detailTable.TableName = StringTable.to(-954645800);
					stockSort = string.Empty;
					if (!string.IsNullOrEmpty(resourcesGrid.SortedColumnName))
					{
						// When the movements grid is sorted, the child rows follow the same column
						// and direction. An empty sort string makes Select keep the table's
						// default order.
						stockSort = string.Format(StringTable.to(-954641798), resourcesGrid.SortedColumnName, ((resourcesGrid.SortStyle == ListSortDirection.Ascending ? StringTable.to(-954649354) : StringTable.to(-954649349))));
					}
					// Going through the exported master rows, rather than the whole table, keeps
					// the detail rows limited to groups that the stock-group grid is showing.
					foreach (DataRow parentRow in mainTable.Rows)
					{
						DataRow[] childRows = GetActiveView().Data().Tables[StringTable.to(-954645800)].Select(string.Format(StringTable.to(-954648820), parentRow[StringTable.to(-954638713)].ToString()), stockSort);
						foreach (DataRow childRow in childRows)
						{
							detailTable.ImportRow(childRow);
						}
					}
					reportData.Tables.Add(detailTable);
					// Adding this relation creates a unique constraint on the master key and a
					// foreign key on the detail column. The exported master keys therefore need to
					// be distinct. Every detail row meets the foreign key because it was imported
					// only for a master row that is present.
					DataRelation stockRelation = new DataRelation(StringTable.to(-954650365), mainTable.Columns[StringTable.to(-954638713)], detailTable.Columns[StringTable.to(-954657498)]);
					reportData.Relations.Add(stockRelation);
					break;
				}
				else
				{
					reportName = StringTable.to(-954648785);
					reportTitle = StringTable.to(-954649362);
					mainTable = FileSystemPaths.GridExporter.ToDataTable(resourcesGrid, GetActiveView().Data().Tables[StringTable.to(-954645800)]);
					mainTable.TableName = StringTable.to(-954645800);
					reportData.Tables.Add(mainTable);
					break;
				}
			case RecordCategory.Cenik:
				// Price lists follow the same shape as the stock section: with the secondary pane
				// shown, price lists become the master and their items the children, joined
				// through a different child column. With the pane hidden, only the items grid is
				// exported.
				String priceSort;
				if (GetSecondaryVisible())
				{
					reportName = StringTable.to(-954648775);
					reportTitle = StringTable.to(-954648766);
					mainTable = FileSystemPaths.GridExporter.ToDataTable(priceListGrid, GetActiveView().Data().Tables[StringTable.to(-954636994)]);
					mainTable.TableName = StringTable.to(-954636994);
					reportData.Tables.Add(mainTable);
					detailTable = new DataTable();
					detailTable = GetActiveView().Data().Tables[StringTable.to(-954638709)].Clone();
					detailTable.TableName = StringTable.to(-954638709);
					priceSort = string.Empty;
					if (!string.IsNullOrEmpty(priceListItemsGrid.SortedColumnName))
					{
						priceSort = string.Format(StringTable.to(-954641798), priceListItemsGrid.SortedColumnName, ((priceListItemsGrid.SortStyle == ListSortDirection.Ascending ? StringTable.to(-954649354) : StringTable.to(-954649349))));
					}
					foreach (DataRow parentRow in mainTable.Rows)
					{
						DataRow[] childRows = GetActiveView().Data().Tables[StringTable.to(-954638709)].Select(string.Format(StringTable.to(-954648738), parentRow[StringTable.to(-954638713)].ToString()), priceSort);
						foreach (DataRow childRow in childRows)
						{
							detailTable.ImportRow(childRow);
						}
					}
					reportData.Tables.Add(detailTable);
					DataRelation priceRelation = new DataRelation(StringTable.to(-954650321), mainTable.Columns[StringTable.to(-954638713)], detailTable.Columns[StringTable.to(-954637234)]);
					reportData.Relations.Add(priceRelation);
					break;
				}
				else
				{
					reportName = StringTable.to(-954648718);
					reportTitle = StringTable.to(-954648766);
					mainTable = FileSystemPaths.GridExporter.ToDataTable(priceListItemsGrid, GetActiveView().Data().Tables[StringTable.to(-954638709)]);
					mainTable.TableName = StringTable.to(-954638709);
					reportData.Tables.Add(mainTable);
					break;
				}
			case RecordCategory.Strediska:
				reportName = StringTable.to(-954648689);
				reportTitle = StringTable.to(-954633530);
				mainTable = FileSystemPaths.GridExporter.ToDataTable(costCentresGrid, GetActiveView().Data().Tables[StringTable.to(-954645671)]);
				mainTable.TableName = StringTable.to(-954645671);
				reportData.Tables.Add(mainTable);
				break;
			case RecordCategory.Zakazky:
				reportName = StringTable.to(-954648676);
				reportTitle = StringTable.to(-954633489);
				mainTable = FileSystemPaths.GridExporter.ToDataTable(projectsGrid, GetActiveView().Data().Tables[StringTable.to(-954645681)]);
				mainTable.TableName = StringTable.to(-954645681);
				reportData.Tables.Add(mainTable);
				break;
			case RecordCategory.Cinnosti:
				reportName = StringTable.to(-954648657);
				reportTitle = StringTable.to(-954633479);
				mainTable = FileSystemPaths.GridExporter.ToDataTable(activitiesGrid, GetActiveView().Data().Tables[StringTable.to(-954645655)]);
				mainTable.TableName = StringTable.to(-954645655);
				reportData.Tables.Add(mainTable);
				break;
			case RecordCategory.Komentare:
				reportName = StringTable.to(-954648641);
				reportTitle = StringTable.to(-954648628);
				mainTable = FileSystemPaths.GridExporter.ToDataTable(commentsGrid, GetActiveView().Data().Tables[StringTable.to(-954637044)]);
				mainTable.TableName = StringTable.to(-954637044);
				reportData.Tables.Add(mainTable);
				break;
		}
		// The exporter receives the whole DataSet, including the relation added for the
		// master/detail cases.
		ReportExporter exporter = new ReportExporter(GetActiveView().View(), reportData);
		exporter.SaveReport(reportName, reportTitle);
	}
	private void OnItemsExportClick(object sender, EventArgs e)
	{
		ExportSectionReport();
	}
	private void OnDocumentsExportClick(object sender, EventArgs e)
	{
		ExportSectionReport();
	}
	private void OnCostCentresExportClick(object sender, EventArgs e)
	{
		ExportSectionReport();
	}
	private void OnProjectsExportClick(object sender, EventArgs e)
	{
		ExportSectionReport();
	}
	private void OnActivitiesExportClick(object sender, EventArgs e)
	{
		ExportSectionReport();
	}
	private void OnCommentsExportClick(object sender, EventArgs e)
	{
		ExportSectionReport();
	}
	private void OnSplitButtonMouseDown(object sender, MouseEventArgs e)
	{
		((ToolStripSplitButton)(sender)).ShowDropDown();
	}
	private void OnSecondSplitButtonMouseDown(object sender, MouseEventArgs e)
	{
		((ToolStripSplitButton)(sender)).ShowDropDown();
	}
	private void OnReloadClick(object sender, EventArgs e)
	{
		ReloadData();
	}
	/// <summary>
	/// Shows the wait cursor while the aggregator's dialog and commit run, then restores the
	/// default cursor.
	/// </summary>
	private void ReloadData()
	{
		this.Cursor = Cursors.WaitCursor;
		BalanceAggregator aggregator = new BalanceAggregator(GetActiveView().View(), ReportMode.None, GetActiveView());
		aggregator.ShowDialogAndCommit();
		this.Cursor = Cursors.Default;
	}

	/// <summary>
	/// Shows the tab of the presenter's current section (ReportPresenter.ChangeSection calls this).
	/// Upominky has no tab of its own, so the tab shown stays as it is.
	/// </summary>
	internal void ShowSection()
	{
		switch (GetActiveView().Section())
		{
			case RecordCategory.Obecne:
				mainModel.SetSelectedTab(fourthTab);
				break;
			case RecordCategory.Doklady:
				mainModel.SetSelectedTab(mainTab);
				break;
			case RecordCategory.PolozkyDokladu:
				mainModel.SetSelectedTab(secondTab);
				break;
			case RecordCategory.Zasoby:
				mainModel.SetSelectedTab(thirdTab);
				break;
			case RecordCategory.Strediska:
				mainModel.SetSelectedTab(fifthTab);
				break;
			case RecordCategory.Zakazky:
				mainModel.SetSelectedTab(sixthTab);
				break;
			case RecordCategory.Cinnosti:
				mainModel.SetSelectedTab(seventhTab);
				break;
			case RecordCategory.Komentare:
				mainModel.SetSelectedTab(eighthTab);
				break;
			case RecordCategory.Info:
				mainModel.SetSelectedTab(aboutTab);
				break;
			case RecordCategory.Cenik:
				mainModel.SetSelectedTab(sideTab);
				break;
		}
	}
	/// <summary>
	/// Recomputes the turnover summary from the options of fourthState and shows it there. The
	/// Cash mode sums the issued invoices and sales, the Card mode the received invoices; e may be
	/// null (LoadReport calls this directly).
	/// </summary>
	private void OnFourthStateChanged(object sender, EventArgs e)
	{
		bool cashMode = fourthState.GetMode() == ReportData.Cash;
		// The compact and full options are passed as true only in cash mode, and the alternate
		// option only outside it. An option that is still checked from the other mode is therefore
		// sent as false.
		GetActiveView().CalculateSummary(fourthState.IsExtraChecked(), fourthState.IsEnabled(), fourthState.GetSelectedItemText(), fourthState.IsSecondary(), cashMode && fourthState.IsCompactChecked(), cashMode && fourthState.IsFullChecked(), !cashMode && fourthState.IsAltModeChecked());
		// The table is rebound after CalculateSummary so that fourthState shows the newly computed
		// rows.
		fourthState.BindData(GetActiveView().Data().Tables[StringTable.to(-954637451)]);
	}
	/// <summary>
	/// The overview links pass the section they lead to as the sender.
	/// </summary>
	private void OnFifthStateChanged(object sender, EventArgs e)
	{
		// The cast needs the sender to be a boxed RecordCategory; any other sender throws
		// InvalidCastException.
		GetActiveView().ChangeSection((RecordCategory)sender);
	}
	/// <summary>
	/// Each section's refresher enables the buttons that act on the current row only while its
	/// grid shows rows.
	/// </summary>
	private static bool HasRows(LCGrid grid)
	{
		// The as-cast returns null when DataSource is not a BindingSource, for example on a stock
		// or price-list grid before its layout method binds it. That case counts as no rows.
		BindingSource source = grid.dgwMain.DataSource as BindingSource;
		return source != null && source.Count > 0;
	}
	private void UpdateDocumentsButtons()
	{
		// These three buttons all act on the current document row, so they share one state.
		bool hasRows = HasRows(documentsGrid);
		secondToolButton.Enabled = hasRows;
		thirdToolButton.Enabled = hasRows;
		toolButtonThree.Enabled = hasRows;
	}
	private void UpdateItemsButtons()
	{
		secondToolButton2.Enabled = HasRows(itemsGrid);
	}
	private void UpdateResourcesButtons()
	{
		bool hasRows = HasRows(resourcesGrid);
		thirdToolButtonThree.Enabled = hasRows;
		toolButtonOne.Enabled = hasRows;
		toolButtonTwo.Enabled = hasRows;
	}
	private void UpdatePriceListButtons()
	{
		sideToolButton.Enabled = HasRows(priceListItemsGrid);
	}
	private void UpdateCostCentresButtons()
	{
		fourthToolButton.Enabled = HasRows(costCentresGrid);
	}
	private void UpdateProjectsButtons()
	{
		fifthToolButton.Enabled = HasRows(projectsGrid);
	}
	private void UpdateActivitiesButtons()
	{
		sixthToolButton.Enabled = HasRows(activitiesGrid);
	}
	private void UpdateCommentsButtons()
	{
		seventhToolButton.Enabled = HasRows(commentsGrid);
	}
	/// <summary>
	/// Lays out the section tool strips once they are all visible.
	/// </summary>
	private void UpdateToolStripLayout()
	{
		firstToolStrip.PerformLayout(); secondToolStrip.PerformLayout(); thirdToolStrip.PerformLayout(); sideToolStrip.PerformLayout();
		fourthToolStrip.PerformLayout(); fifthToolStrip.PerformLayout(); sixthToolStrip.PerformLayout(); seventhToolStrip.PerformLayout();
	}
	/// <summary>
	/// Binds the stock grids on first use (stock groups left, movements right). While the left
	/// grid is shown, the movements are limited to its current row by the parent condition the
	/// export uses.
	/// </summary>
	private void UpdateResourcesLayout()
	{
		// Both grids are bound together the first time this runs. The movements grid's null
		// DataSource is the only sign of first use, so after binding the master is not checked
		// again. Each grid gets its own BindingSource, which gives the master a Current row
		// independent of the details.
		if (resourcesGrid.dgwMain.DataSource == null)
		{
			BindingSource detailSource = new BindingSource();
			detailSource.DataSource = GetActiveView().Data().Tables[StringTable.to(-954645800)];
			resourcesGrid.dgwMain.DataSource = detailSource;
			BindingSource masterSource = new BindingSource();
			masterSource.DataSource = GetActiveView().Data().Tables[StringTable.to(-954638625)];
			issuedResourcesGrid.dgwMain.DataSource = masterSource;
		}
		BindingSource details = (BindingSource)resourcesGrid.dgwMain.DataSource;
		BindingSource master = issuedResourcesGrid.dgwMain.DataSource as BindingSource;
		// Example: if the stock group under the master's current row has key K, the movements are
		// filtered to K. If details are hidden or the master is empty (Current is null),
		// RemoveFilter shows every movement.
		if (GetDetailsVisible() && master != null && master.Current != null)
		{
			details.Filter = string.Format(StringTable.to(-954648820), ((DataRowView)master.Current).Row[StringTable.to(-954638713)].ToString());
		}
		else
		{
			details.RemoveFilter();
		}
		// The filter can change how many movements are visible, so the buttons are updated
		// afterwards.
		UpdateResourcesButtons();
	}
	/// <summary>
	/// Same as UpdateResourcesLayout for the price lists (left) and their items (right).
	/// </summary>
	private void UpdatePriceListLayout()
	{
		// Binding happens only once here too, keyed on the items grid's DataSource. The filter
		// condition uses its own template and the price-list key column.
		if (priceListItemsGrid.dgwMain.DataSource == null)
		{
			BindingSource detailSource = new BindingSource();
			detailSource.DataSource = GetActiveView().Data().Tables[StringTable.to(-954638709)];
			priceListItemsGrid.dgwMain.DataSource = detailSource;
			BindingSource masterSource = new BindingSource();
			masterSource.DataSource = GetActiveView().Data().Tables[StringTable.to(-954636994)];
			priceListGrid.dgwMain.DataSource = masterSource;
		}
		BindingSource details = (BindingSource)priceListItemsGrid.dgwMain.DataSource;
		BindingSource master = priceListGrid.dgwMain.DataSource as BindingSource;
		if (GetSecondaryVisible() && master != null && master.Current != null)
		{
			details.Filter = string.Format(StringTable.to(-954648738), ((DataRowView)master.Current).Row[StringTable.to(-954638713)].ToString());
		}
		else
		{
			details.RemoveFilter();
		}
		UpdatePriceListButtons();
	}
	/// <summary>
	/// Empties the price-list tables that the price export fills.
	/// </summary>
	private void ClearView()
	{
		// Clears the items table before the price-list table, the reverse of their master/detail
		// order.
		GetActiveView().Data().Tables[StringTable.to(-954638709)].Clear();
		GetActiveView().Data().Tables[StringTable.to(-954636994)].Clear();
	}
	/// <summary>
	/// Shows the price-list tables again after the price export filled them.
	/// </summary>
	private void RefreshView()
	{
		UpdatePriceListLayout();
	}
	/// <summary>
	/// Double-click on a row (not the header) and Enter do what the section's open button does.
	/// </summary>
	private void OnDocumentsCellDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
	{
		// Row index -1 is the column header, so a double-click there does nothing.
		if (e.RowIndex == -1)
		{
			return;
		}
		secondToolButton.PerformClick();
	}
	private void OnDocumentsKeyPress(object sender, KeyPressEventArgs e)
	{
		// Keys.Enter is 13, the carriage return that KeyPress reports for the Enter key.
		if (e.KeyChar == (char)Keys.Enter)
		{
			secondToolButton.PerformClick();
		}
	}
	private void OnItemsCellDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
	{
		if (e.RowIndex == -1)
		{
			return;
		}
		secondToolButton2.PerformClick();
	}
	private void OnItemsKeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == (char)Keys.Enter)
		{
			secondToolButton2.PerformClick();
		}
	}
	private void OnResourcesCellDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
	{
		if (e.RowIndex == -1)
		{
			return;
		}
		thirdToolButtonThree.PerformClick();
	}
	private void OnResourcesKeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == (char)Keys.Enter)
		{
			thirdToolButtonThree.PerformClick();
		}
	}
	private void OnCostCentresCellDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
	{
		if (e.RowIndex == -1)
		{
			return;
		}
		fourthToolButton.PerformClick();
	}
	private void OnCostCentresKeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == (char)Keys.Enter)
		{
			fourthToolButton.PerformClick();
		}
	}
	private void OnProjectsCellDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
	{
		if (e.RowIndex == -1)
		{
			return;
		}
		fifthToolButton.PerformClick();
	}
	private void OnProjectsKeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == (char)Keys.Enter)
		{
			fifthToolButton.PerformClick();
		}
	}
	private void OnActivitiesCellDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
	{
		if (e.RowIndex == -1)
		{
			return;
		}
		sixthToolButton.PerformClick();
	}
	private void OnActivitiesKeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == (char)Keys.Enter)
		{
			sixthToolButton.PerformClick();
		}
	}
	private void OnCommentsCellDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
	{
		if (e.RowIndex == -1)
		{
			return;
		}
		seventhToolButton.PerformClick();
	}
	private void OnCommentsKeyPress(object sender, KeyPressEventArgs e)
	{
		if (e.KeyChar == (char)Keys.Enter)
		{
			seventhToolButton.PerformClick();
		}
	}
	/// <summary>
	/// A grid's visible rows changed: its section's buttons follow, and a master grid limits its
	/// detail grid to the new current row.
	/// </summary>
	private void OnDocumentsScrollDataChanged(object sender, EventArgs e)
	{
		UpdateDocumentsButtons();
	}
	private void OnItemsScrollDataChanged(object sender, EventArgs e)
	{
		UpdateItemsButtons();
	}
	private void OnIssuedResourcesScrollDataChanged(object sender, EventArgs e)
	{
		// The stock-group grid is the master, so a change in its rows re-runs the whole layout.
		// The movements filter then follows the new current row.
		UpdateResourcesLayout();
	}
	private void OnResourcesScrollDataChanged(object sender, EventArgs e)
	{
		UpdateResourcesButtons();
	}
	private void OnPriceListScrollDataChanged(object sender, EventArgs e)
	{
		// The price-list grid is the master, so a change re-runs its layout and the items filter
		// follows the new current row.
		UpdatePriceListLayout();
	}
	private void OnPriceListItemsScrollDataChanged(object sender, EventArgs e)
	{
		UpdatePriceListButtons();
	}
	private void OnCostCentresScrollDataChanged(object sender, EventArgs e)
	{
		UpdateCostCentresButtons();
	}
	private void OnProjectsScrollDataChanged(object sender, EventArgs e)
	{
		UpdateProjectsButtons();
	}
	private void OnActivitiesScrollDataChanged(object sender, EventArgs e)
	{
		UpdateActivitiesButtons();
	}
	private void OnCommentsScrollDataChanged(object sender, EventArgs e)
	{
		UpdateCommentsButtons();
	}
	/// <summary>
	/// Draws image imageIndex of iconList in the row header of a bound row.
	/// </summary>
	private void PaintRowIcon(DataGridViewCellPaintingEventArgs e, int imageIndex)
	{
		// An index outside iconList leaves e.Handled false, so the grid paints the header cell in
		// its default way.
		if (imageIndex < 0 || imageIndex >= iconList.Images.Count)
		{
			return;
		}
		// The background is painted first, without the selection highlight (false), so the icon
		// sits on the plain header background.
		e.PaintBackground(e.ClipBounds, false);
		System.Drawing.Point position = e.CellBounds.Location;
		// Example: with a 22-pixel header and 16-pixel images, the icon is drawn 2 pixels from the
		// left and (22 − 16) / 2 = 3 pixels from the top.
		position.X += 2;
		position.Y += (e.CellBounds.Height - iconList.ImageSize.Height) / 2;
		iconList.Draw(e.Graphics, position, imageIndex);
		// Setting Handled stops the grid's own header painting from drawing over the icon.
		e.Handled = true;
	}
	private static DataRowView RowHeaderRow(LCGrid grid, DataGridViewCellPaintingEventArgs e)
	{
		// A row index above -1 excludes the column-header row, and a negative column index means
		// the row-header cell. The method returns null for every other cell and for rows with no
		// bound DataRowView.
		if (e.RowIndex > -1 && e.ColumnIndex < 0)
		{
			return grid.dgwMain.Rows[e.RowIndex].DataBoundItem as DataRowView;
		}
		return null;
	}
	/// <summary>
	/// Document rows carry their document kind's icon, comment rows their module's icon; the
	/// stock-group and price-list rows the first icon.
	/// </summary>
	private void OnDocumentsCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
	{
		DataRowView row = RowHeaderRow(documentsGrid, e);
		if (row != null)
		{
			// The column value is used directly as the image index, so it must be stored as an
			// Int32. Values outside iconList are dropped by PaintRowIcon.
			PaintRowIcon(e, (int)row[StringTable.to(-954658518)]);
		}
	}
	private void OnCommentsCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
	{
		DataRowView row = RowHeaderRow(commentsGrid, e);
		if (row != null)
		{
			PaintRowIcon(e, (int)row[StringTable.to(-954658545)]);
		}
	}
	private void OnIssuedResourcesCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
	{
		if (RowHeaderRow(issuedResourcesGrid, e) != null)
		{
			PaintRowIcon(e, 0);
		}
	}
	private void OnPriceListCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
	{
		if (RowHeaderRow(priceListGrid, e) != null)
		{
			PaintRowIcon(e, 0);
		}
	}
	/// <summary>
	/// Document rows open on double-click, so the pointer shows a hand over them.
	/// </summary>
	private void OnDocumentsCellMouseEnter(object sender, DataGridViewCellEventArgs e)
	{
		// Only data rows set the hand cursor. Leaving any cell restores the default cursor, header
		// cells included.
		if (e.RowIndex > -1)
		{
			documentsGrid.dgwMain.Cursor = Cursors.Hand;
		}
	}
	private void OnDocumentsCellMouseLeave(object sender, DataGridViewCellEventArgs e)
	{
		documentsGrid.dgwMain.Cursor = Cursors.Default;
	}
	/// <summary>
	/// A negative price difference (own price below the list price) is shown in red.
	/// </summary>
	private void OnPriceListItemsCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
	{
		// The guard limits colouring to data cells of the named difference column. Negative
		// indexes come from header formatting and are ignored.
		if (e.RowIndex < 0 || e.ColumnIndex < 0 || priceListItemsGrid.dgwMain.Columns[e.ColumnIndex].Name != StringTable.to(-954636772))
		{
			return;
		}
		// The type test means DBNull and values that are not decimal are skipped without a failed
		// cast. Zero stays in the default colour, and only values below zero turn red.
		if (e.Value is decimal && (decimal)e.Value < 0)
		{
			e.CellStyle.ForeColor = System.Drawing.Color.Red;
		}
	}
}
