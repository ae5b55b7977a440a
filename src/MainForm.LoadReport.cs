/*
 * Sets up the whole module window from one active view in a single pass. It reads saved settings
 * through a DataRequest, fills the summary and balance panels from the view's totals, then
 * configures and binds a run of grids one after another. Each grid goes through the same steps in
 * the same order: style it, hook its events, add its columns, apply a saved column layout, then
 * set its data source. The counts on fifthState use the same table keys as the grids, so they
 * describe the tables those grids show. The isLoading flag and the request cover the whole method
 * and are released together just before its single return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lcdgv;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Drawing;
using FlexCel.Core;
using FlexCel.Export;
using FlexCel.Report;
using FlexCel.Render;
using System.Drawing.Printing;

internal sealed partial class MainForm : Form
{
	/// <summary>
	/// Runs top to bottom and never returns early; its only return statement yields true, so a
	/// caller gets true when setup finishes and an exception otherwise. Every event subscription
	/// below uses += and none is removed here, so each further call adds another set of handlers to
	/// the same controls.
	/// </summary>
	public bool LoadReport()
	{
		// isLoading stays true for the whole setup and is cleared only just before the return.
		// Change handlers that fire while grids and option boxes are filled can test it and skip
		// work that expects a finished window. An exception anywhere below leaves it true and
		// leaves request open.
		isLoading = true;

		// The request is built from the active view's View() and this form's Name. Every setting
		// below is read through it with a value kind and a fallback argument. The section is read
		// as an integer and cast to RecordCategory, with RecordCategory.Info as the fallback. It
		// is stored on the view now, before any grid exists, and applied again through
		// ChangeSection at the end.
		DataRequest request = new DataRequest(GetActiveView().View(), Name); GetActiveView().SetSection((RecordCategory)request.GetValue(StringTable.Get(-954662578), ValueKind.Integer, (int)RecordCategory.Info));

		// All eight tool strips are made visible before UpdateToolStripLayout runs, so the layout
		// is computed with every strip in place.
		firstToolStrip.Visible = true; secondToolStrip.Visible = true; thirdToolStrip.Visible = true; sideToolStrip.Visible = true; fourthToolStrip.Visible = true;
		fifthToolStrip.Visible = true; sixthToolStrip.Visible = true; seventhToolStrip.Visible = true; UpdateToolStripLayout();

		// The panel state is a boolean setting with false as its fallback argument.
		SetPanelExpanded((bool)request.GetValue(StringTable.Get(-954662574), ValueKind.Boolean, false));

		// The pane titles are formatted from statusLabel2.Text as it stands at this moment. Changing
		// that label later does not update titles already set.
		fourthSearchBox.Title(string.Format(StringTable.Get(-954662543), statusLabel2.Text)); fourthFilterBox.Title(string.Format(StringTable.Get(-954662501), statusLabel2.Text)); fifthFilter.Title(string.Format(StringTable.Get(-954662479), statusLabel2.Text));

		// The summary panels are filled only with no synchronization link (link state 0) and only
		// when the session has a company.
		// Every other case takes the else branch, which disables the panels and shows placeholder
		// text instead of summary values.
		if (GetActiveView().View().LinkState() == 0 && !GetActiveView().View().GetCompany().IsEmpty())
		{ sideOptionThree.NameValue(GetActiveView().Totals().InvoiceName()); sideOptionThree.StreetValue(GetActiveView().Totals().InvoiceStreet()); sideOptionThree.CityValue(GetActiveView().Totals().InvoiceCity()); sideOptionThree.CodeValue(GetActiveView().Totals().InvoiceZip()); sideOptionThree.CountryValue(GetActiveView().Totals().InvoiceCountry());
			// The postal block follows the invoice block field for field: name, street, city, zip
			// and country go into the matching setters of sideOptionTwo.
			sideOptionTwo.NameValue(GetActiveView().Totals().PostalName()); sideOptionTwo.StreetValue(GetActiveView().Totals().PostalStreet()); sideOptionTwo.CityValue(GetActiveView().Totals().PostalCity()); sideOptionTwo.CodeValue(GetActiveView().Totals().PostalZip()); sideOptionTwo.CountryValue(GetActiveView().Totals().PostalCountry());
			// The accent colour is set only, never reset, in this method. A panel turns DarkOrange
			// only when PostalDiffers is true on this load, and a false result leaves whatever
			// colour the control already had.
			if (GetActiveView().Totals().PostalDiffers()) sideOptionTwo.AccentColor(System.Drawing.Color.DarkOrange);
			// The delivery block fills sideOptionOne in the same way, and DeliveryDiffers below
			// decides its accent colour in the same way.
			sideOptionOne.NameValue(GetActiveView().Totals().DeliveryName()); sideOptionOne.StreetValue(GetActiveView().Totals().DeliveryStreet()); sideOptionOne.CityValue(GetActiveView().Totals().DeliveryCity()); sideOptionOne.CodeValue(GetActiveView().Totals().DeliveryZip()); sideOptionOne.CountryValue(GetActiveView().Totals().DeliveryCountry());
			if (GetActiveView().Totals().DeliveryDiffers()) sideOptionOne.AccentColor(System.Drawing.Color.DarkOrange);
			// The sideState setters are filled by position, not by meaning. NameValue receives the
			// code, CodeValue the registration number, KindValue the tax number, LocationValue the
			// bank account and NotesValue the bank code. Keep this mapping in mind when reading
			// values back from sideState.
			sideState.NameValue(GetActiveView().Totals().Code()); sideState.CodeValue(GetActiveView().Totals().RegistrationNumber()); sideState.KindValue(GetActiveView().Totals().TaxNumber()); sideState.LocationValue(GetActiveView().Totals().BankAccount()); sideState.NotesValue(GetActiveView().Totals().BankCode());
			string statusText;
			// When due days exist, DueDays() is turned into text and placed into a format
			// template. For example, a value of 14 becomes "14" inside that template. Otherwise a
			// fixed text is shown, taken from the same string table entry that the no-discount
			// case below uses.
			if (GetActiveView().Totals().HasDueDays()) { statusText = string.Format(StringTable.Get(-954662415), GetActiveView().Totals().DueDays().ToString()); } else statusText = StringTable.Get(-954662408);
			sideState.StatusValue(statusText);
			string ownerText;
			// The discount is formatted with the same numeric format entry that the amount columns
			// of the grids below use. The company currency is passed as the second format
			// argument. When HasDiscount is false, the fallback text is the same one used for
			// missing due days.
			if (GetActiveView().Totals().HasDiscount()) { ownerText = string.Format(StringTable.Get(-954662906), GetActiveView().Totals().Discount().ToString(StringTable.Get(-954641060)), GetActiveView().View().GetCompany().Currency()); } else ownerText = StringTable.Get(-954662408);
			sideState.OwnerValue(ownerText);
			// The contact slots are also filled by position: ContactValue gets the note,
			// PrimaryValue the phone, SecondaryValue the mobile, PrimaryLinkValue the fax and
			// SecondaryLinkValue the email.
			sideState.ContactValue(GetActiveView().Totals().Note()); sideState.PrimaryValue(GetActiveView().Totals().Phone()); sideState.SecondaryValue(GetActiveView().Totals().Mobile()); sideState.PrimaryLinkValue(GetActiveView().Totals().Fax()); sideState.SecondaryLinkValue(GetActiveView().Totals().Email());
			// The four detail slots receive, in order, the web address, price groups, price lists
			// and activity from Totals.
			sideState.DetailOneValue(GetActiveView().Totals().Web()); sideState.DetailTwoValue(GetActiveView().Totals().PriceGroups()); sideState.DetailThreeValue(GetActiveView().Totals().PriceLists()); sideState.DetailFourValue(GetActiveView().Totals().Activity());
		}
		else
		{ sideOptionThree.NameValue(StringTable.Get(-954662870)); sideOptionThree.Enabled = false; sideOptionTwo.NameValue(sideOptionThree.NameValue()); sideOptionTwo.Enabled = false;
			// In this branch sideState receives text only in NotesValue, and all four panels end
			// up disabled.
			sideOptionOne.NameValue(sideOptionThree.NameValue()); sideOptionOne.Enabled = false; sideState.NotesValue(StringTable.Get(-954662831)); sideState.Enabled = false; }

		// The currency code is set first, because the amounts are formatted with it.
		fourthOptionOne.CurrencyCode(GetActiveView().View().GetCompany().Currency()); fourthOptionOne.ItemCount(GetActiveView().Totals().ReceivableCount()); fourthOptionOne.Total(GetActiveView().Totals().ReceivableTotal()); fourthOptionOne.Balance(GetActiveView().Totals().ReceivableOverdue()); fourthOptionOne.Overdue(GetActiveView().Totals().ReceivableOverdue30());
		// With no documents counted, the bar is greyed.
		if (fourthOptionOne.ItemCount() == 0) fourthOptionOne.ResetColors();
		// The payable bar is filled in the same order as the receivable bar. Note that Balance
		// receives PayableOverdue and Overdue receives PayableOverdue30, just as the receivable
		// bar receives the matching receivable figures.
		fourthOptionTwo.CurrencyCode(GetActiveView().View().GetCompany().Currency()); fourthOptionTwo.ItemCount(GetActiveView().Totals().PayableCount()); fourthOptionTwo.Total(GetActiveView().Totals().PayableTotal()); fourthOptionTwo.Balance(GetActiveView().Totals().PayableOverdue()); fourthOptionTwo.Overdue(GetActiveView().Totals().PayableOverdue30());
		// The check reads ItemCount back from the control, so it tests what the control stored. A
		// zero payable count greys this bar on its own, whatever the receivable bar shows.
		if (fourthOptionTwo.ItemCount() == 0) fourthOptionTwo.ResetColors();
		// fourthState takes the currency as its default item text before any rows are added. Its
		// state is set below once every entry is in, so these calls must stay in this order.
		fourthState.SetDefaultItemText(GetActiveView().View().GetCompany().Currency());
		// Declared here but assigned only after the documents grid has its columns and its saved
		// layout.
		BindingSource documentsSource;
		// Tables[...] returns null for a name the data set does not hold, so the table under this
		// key must exist, or the Rows access fails.
		IEnumerator rowEnumerator = GetActiveView().Data().Tables[StringTable.Get(-954658283)].Rows.GetEnumerator();
		// The as-cast gives null when the enumerator is not disposable, and a using block over
		// null disposes nothing. This therefore works for either kind of enumerator.
		using (rowEnumerator as IDisposable)
			while (rowEnumerator.MoveNext())
			{
				DataRow row = (DataRow)rowEnumerator.Current;
				// One entry is added per row, in table order, with no check for duplicates. A
				// DBNull value becomes an empty string through ToString.
				fourthState.AddItem(row[StringTable.Get(-954658230)].ToString());
			}
		// SetMode reads an integer setting cast to ReportData, with ReportData.Cash as the
		// fallback. These setters run before AddContentChanged below, so none of them reaches
		// OnFourthStateChanged through that subscription.
		fourthState.SetEnabled(false); fourthState.SetSelectedItemText(string.Empty); fourthState.SetSecondary(true); fourthState.SetMode((ReportData)request.GetValue(StringTable.Get(-954661976), ValueKind.Integer, (int)ReportData.Cash));
		// Both checkbox settings here, and the two on the next line, have true as their fallback
		// argument.
		fourthState.SetCompactChecked((bool)request.GetValue(StringTable.Get(-954661966), ValueKind.Boolean, true)); fourthState.CheckAltMode((bool)request.GetValue(StringTable.Get(-954661934), ValueKind.Boolean, true));
		fourthState.SetFullChecked((bool)request.GetValue(StringTable.Get(-954661892), ValueKind.Boolean, true)); fourthState.SetExtraChecked((bool)request.GetValue(StringTable.Get(-954662372), ValueKind.Boolean, true));
		// The handler is attached only once every entry and option is in place, so filling the
		// control does not trigger it.
		fourthState.AddContentChanged(new EventHandler(OnFourthStateChanged));
		// The handler is called once by hand with null event data, so the state set above takes
		// effect even though no change event carried it. OnFourthStateChanged must therefore
		// accept a null EventArgs.
		OnFourthStateChanged(this, null);
		// The first count uses the same table key as documentsSource below, and the second uses
		// the same key as itemsSource. These numbers are the raw row counts of the tables those
		// grids are bound to, whatever filter the grids later apply.
		fifthState.SetDokladyCount(GetActiveView().Data().Tables[StringTable.Get(-954638162)].Rows.Count); fifthState.SetPolozkyDokladuCount(GetActiveView().Data().Tables[StringTable.Get(-954656363)].Rows.Count);
		// The reminder count comes from Totals rather than from a table in the data set.
		fifthState.SetUpominkyCount(GetActiveView().Totals().ReminderCount());
		fifthState.SetZasobyCount(GetActiveView().Data().Tables[StringTable.Get(-954645800)].Rows.Count);
		// Cost centre, project and activity counts use DataTable.Select with one shared filter
		// expression and count only the matching rows. Their grids below bind the whole tables.
		// For example, a table with 12 rows of which 9 match shows 9 here while the bound table
		// still holds 12.
		fifthState.SetStrediskaCount(GetActiveView().Data().Tables[StringTable.Get(-954645671)].Select(StringTable.Get(-954662343)).Length);
		fifthState.SetZakazkyCount(GetActiveView().Data().Tables[StringTable.Get(-954645681)].Select(StringTable.Get(-954662343)).Length);
		fifthState.SetCinnostiCount(GetActiveView().Data().Tables[StringTable.Get(-954645655)].Select(StringTable.Get(-954662343)).Length);
		// The comment count is a plain row count of the table that commentsSource binds further
		// down.
		fifthState.SetKomentareCount(GetActiveView().Data().Tables[StringTable.Get(-954637044)].Rows.Count);

		// Unlike fourthState, no manual call follows, so OnFifthStateChanged runs only when the
		// control raises its event.
		fifthState.AddNavigated(new EventHandler(OnFifthStateChanged));

		firstToolFilter.Title(string.Format(StringTable.Get(-954662323), statusLabel2.Text));
		// Runs after both the fourth and fifth panels are filled.
		LoadSummaryBoxes();
		// Every grid in this method is given the same InterlockingSignal value, from the same
		// string table entry.
		documentsGrid.InterlockingSignal = StringTable.Get(-954662279);
		documentsGrid.SetGridSimpleColors(); documentsGrid.UseSimpleBackColor = true;
		documentsGrid.UseClasicDataGridViewMouseWheel = true; documentsGrid.AllowSelectRows = true;
		// The paint and mouse handlers are attached before the data source is set, so they also
		// see the rows created when binding happens later in this block.
		documentsGrid.dgwMain.CellPainting += OnDocumentsCellPainting; documentsGrid.dgwMain.CellMouseEnter += OnDocumentsCellMouseEnter;
		documentsGrid.dgwMain.CellMouseLeave += OnDocumentsCellMouseLeave; documentsGrid.dgwMain.CellMouseDoubleClick += OnDocumentsCellDoubleClick;
		documentsGrid.dgwMain.KeyPress += OnDocumentsKeyPress;
		// ScrollDataChanged is an event of the wrapper control, not of the inner DataGridView, and
		// each grid gets its own handler for it.
		documentsGrid.ScrollDataChanged += OnDocumentsScrollDataChanged;
		// The zebra colour is RGB 247 on every channel, a light grey. The items, resources, price
		// list item, cost centre, project and activity grids reuse the same value.
		documentsGrid.FullText = true; documentsGrid.VisibleFullTextButton = false; documentsGrid.ZebraGridColor = System.Drawing.Color.FromArgb(247, 247, 247);
		documentsGrid.dgwMain.BorderStyle = BorderStyle.None;
		// The font is copied from the form, and rows are 22 pixels tall. The grids below repeat
		// both settings.
		documentsGrid.dgwMain.Font = this.Font; documentsGrid.dgwMain.RowTemplate.Height = 22;

		// The first column uses the longer AddColumn overload with its own cell, right alignment
		// and a format entry, and a width of 29.
		documentsGrid.AddColumn(StringTable.Get(-954634510), StringTable.Get(-954662283), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641999), true, 29);
		// Freezing index 0 keeps the first column in view during horizontal scrolling.
		documentsGrid.dgwMain.Columns[0].Frozen = true;
		documentsGrid.AddColumn(StringTable.Get(-954658495), StringTable.Get(-954662270), true, 100); documentsGrid.AddColumn(StringTable.Get(-954637472), StringTable.Get(-954662237), true, 120);
		documentsGrid.AddColumn(StringTable.Get(-954637166), StringTable.Get(-954637166), true, 280);
		// The amount columns share one format entry, the same one used for the discount text.
		// Their boolean argument is true for some and false for others.
		documentsGrid.AddColumn(StringTable.Get(-954638152), StringTable.Get(-954662219), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 120);
		documentsGrid.AddColumn(StringTable.Get(-954638115), StringTable.Get(-954662178), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 120);
		documentsGrid.AddColumn(StringTable.Get(-954658796), StringTable.Get(-954662163), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 120);
		documentsGrid.AddColumn(StringTable.Get(-954658755), StringTable.Get(-954662159), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 120);
		documentsGrid.AddColumn(StringTable.Get(-954639152), StringTable.Get(-954661631), true, 60); documentsGrid.AddColumn(StringTable.Get(-954638135), StringTable.Get(-954661616), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 180);
		documentsGrid.AddColumn(StringTable.Get(-954638110), StringTable.Get(-954661537), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 180);
		documentsGrid.AddColumn(StringTable.Get(-954658745), StringTable.Get(-954661498), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 180);
		documentsGrid.AddColumn(StringTable.Get(-954658717), StringTable.Get(-954661425), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 180);
		documentsGrid.AddColumn(StringTable.Get(-954658386), StringTable.Get(-954661380), true, 120); documentsGrid.AddColumn(StringTable.Get(-954658384), StringTable.Get(-954661881), true, 120);
		documentsGrid.AddColumn(StringTable.Get(-954658330), StringTable.Get(-954661848), false, 100); documentsGrid.AddColumn(StringTable.Get(-954658809), StringTable.Get(-954661826), true, 300);
		documentsGrid.AddColumn(StringTable.Get(-954642496), StringTable.Get(-954642496), false, 150); documentsGrid.AddColumn(StringTable.Get(-954634959), StringTable.Get(-954661814), false, 80);
		documentsGrid.AddColumn(StringTable.Get(-954634929), StringTable.Get(-954642450), false, 150); documentsGrid.AddColumn(StringTable.Get(-954658501), StringTable.Get(-954661817), true, 150);
		documentsGrid.AddColumn(StringTable.Get(-954658478), StringTable.Get(-954661803), false, 100); documentsGrid.AddColumn(StringTable.Get(-954658462), StringTable.Get(-954661774), false, 100);
		documentsGrid.AddColumn(StringTable.Get(-954658436), StringTable.Get(-954661748), false, 100); documentsGrid.AddColumn(StringTable.Get(-954658661), StringTable.Get(-954661743), false, 100);
		// The layout is applied only after every column exists, so a saved layout can reach all of
		// them. The setting is read as a string with string.Empty as the fallback.
		FileSystemPaths.GridExporter.ApplyLayout(documentsGrid.dgwMain, (string)request.GetValue(StringTable.Get(-954661708), ValueKind.String, string.Empty));

		// Width 29 is set again after ApplyLayout, so a saved width cannot change the first
		// column. Copying DefaultCellStyle into the row header style makes the headers match the
		// cells.
		documentsGrid.dgwMain.Columns[0].Width = 29; documentsGrid.dgwMain.RowHeadersDefaultCellStyle = documentsGrid.dgwMain.DefaultCellStyle;
		documentsGrid.dgwMain.CellBorderStyle = DataGridViewCellBorderStyle.None;

		documentsSource = new BindingSource();

		// The grid is bound only after its columns and layout are set. It uses the table under the
		// same key that fifthState counted.
		documentsSource.DataSource = GetActiveView().Data().Tables[StringTable.Get(-954638162)];

		documentsGrid.dgwMain.DataSource = documentsSource;
		BindingSource itemsSource, costCentresSource, projectsSource, activitiesSource;
		// One combo entry is added per enum value, in the order Enum.GetValues returns them, which
		// is ascending by underlying value.
		foreach (quavetra.DokladyModuleFilter filter in Enum.GetValues(typeof(quavetra.DokladyModuleFilter)))
		{
			documentFilterCombo.Items.Add(GetFilterCaption(filter));
		}

		// The enum must have at least one value. Setting SelectedIndex to 0 on an empty combo
		// throws ArgumentOutOfRangeException.
		documentFilterCombo.SelectedIndex = 0;

		SetLeftPaneVisible((bool)request.GetValue(StringTable.Get(-954661671), ValueKind.Boolean, true));
		SetAutoRefresh((bool)request.GetValue(StringTable.Get(-954661637), ValueKind.Boolean, false));

		// The selected index is cast straight to the enum. This gives the intended member only
		// when the enum values run 0, 1, 2 and so on in the same order as the combo items; for
		// example, index 0 picks the member whose value is 0.
		ApplyDocumentsFilter((quavetra.DokladyModuleFilter)documentFilterCombo.SelectedIndex);
		// The sort runs after the filter. It uses the column whose key is also the third column of
		// itemsGrid.
		documentsGrid.SortColumn(StringTable.Get(-954637472), System.ComponentModel.ListSortDirection.Descending);

		// On an empty list MoveFirst is skipped. Otherwise the binding position goes to index 0
		// once the filter and sort calls have run.
		if (documentsSource.Count > 0) documentsSource.MoveFirst();

		secondToolFilter.Title(string.Format(StringTable.Get(-954661114), statusLabel2.Text));

		// The items grid gets double-click, key press and scroll handlers but no CellPainting
		// handler, and row selection is switched off, unlike the documents grid.
		itemsGrid.dgwMain.CellMouseDoubleClick += OnItemsCellDoubleClick; itemsGrid.dgwMain.KeyPress += OnItemsKeyPress;
		itemsGrid.ScrollDataChanged += OnItemsScrollDataChanged;
		itemsGrid.InterlockingSignal = StringTable.Get(-954662279);
		itemsGrid.SetGridSimpleColors(); itemsGrid.UseSimpleBackColor = true;
		itemsGrid.UseClasicDataGridViewMouseWheel = true;
		itemsGrid.FullText = true; itemsGrid.VisibleFullTextButton = false;
		itemsGrid.AllowSelectRows = false;
		// An explicit white background sits behind the same light grey zebra colour used on the
		// documents grid.
		itemsGrid.dgwMain.BackgroundColor = Color.White; itemsGrid.ZebraGridColor = System.Drawing.Color.FromArgb(247, 247, 247);
		itemsGrid.dgwMain.BorderStyle = BorderStyle.None;
		itemsGrid.dgwMain.Font = this.Font; itemsGrid.dgwMain.RowTemplate.Height = 22;

		// The items columns reuse several keys and headers from the documents grid, so a change to
		// a shared string table entry affects both grids.
		itemsGrid.AddColumn(StringTable.Get(-954637166), StringTable.Get(-954661017), true, 300);
		itemsGrid.AddColumn(StringTable.Get(-954637126), StringTable.Get(-954637126), true, 150);
		itemsGrid.AddColumn(StringTable.Get(-954637472), StringTable.Get(-954662237), true, 120);
		// The right-aligned columns here use two format entries. This one is also the format of
		// several issued and available resource columns.
		itemsGrid.AddColumn(StringTable.Get(-954658077), StringTable.Get(-954660988), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954660945), true, 120);
		itemsGrid.AddColumn(StringTable.Get(-954637064), StringTable.Get(-954660956), true, 50);
		itemsGrid.AddColumn(StringTable.Get(-954656306), StringTable.Get(-954660931), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 120);
		itemsGrid.AddColumn(StringTable.Get(-954639152), StringTable.Get(-954661631), true, 60);
		itemsGrid.AddColumn(StringTable.Get(-954656299), StringTable.Get(-954660926), true, 80);
		// This column passes an empty format string, so its values show without either numeric
		// format.
		itemsGrid.AddColumn(StringTable.Get(-954636417), StringTable.Get(-954660899), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, string.Empty, false, 100);
		itemsGrid.AddColumn(StringTable.Get(-954658478), StringTable.Get(-954661803), false, 100);
		itemsGrid.AddColumn(StringTable.Get(-954658462), StringTable.Get(-954661774), false, 100);
		itemsGrid.AddColumn(StringTable.Get(-954658436), StringTable.Get(-954661748), false, 100);
		itemsGrid.AddColumn(StringTable.Get(-954658495), StringTable.Get(-954662270), true, 100);
		itemsGrid.AddColumn(StringTable.Get(-954658809), StringTable.Get(-954661826), true, 300);
		itemsGrid.AddColumn(StringTable.Get(-954658501), StringTable.Get(-954661817), true, 150);

		// Unlike the documents grid, nothing is forced after ApplyLayout, so a saved layout can
		// set the width of every items column.
		FileSystemPaths.GridExporter.ApplyLayout(itemsGrid.dgwMain, (string)request.GetValue(StringTable.Get(-954660883), ValueKind.String, string.Empty));
		itemsGrid.dgwMain.RowHeadersDefaultCellStyle = itemsGrid.dgwMain.DefaultCellStyle;
		itemsGrid.dgwMain.CellBorderStyle = DataGridViewCellBorderStyle.None;
		{
			itemsSource = new BindingSource();
			// The items grid binds the whole table under the same key that fifthState counted.
			itemsSource.DataSource = GetActiveView().Data().Tables[StringTable.Get(-954656363)];
			itemsGrid.dgwMain.DataSource = itemsSource;

			// The combo is filled from the same enum as documentFilterCombo, so its indexes match
			// the same members.
			foreach (quavetra.DokladyModuleFilter filter in Enum.GetValues(typeof(quavetra.DokladyModuleFilter)))
			{
				moduleFilterCombo.Items.Add(GetFilterCaption(filter));
			}

			// As with documentFilterCombo, the enum must have a value, or this assignment throws.
			moduleFilterCombo.SelectedIndex = 0;
			secondToolFilterTwo.Title(string.Format(StringTable.Get(-954661367), statusLabel2.Text));

			// The issued resources grid keeps the shared signal and simple colours. Setting
			// alternating rows to white later cancels any zebra effect.
			issuedResourcesGrid.InterlockingSignal = StringTable.Get(-954662279);
			issuedResourcesGrid.SetGridSimpleColors(); issuedResourcesGrid.UseSimpleBackColor = true;
			issuedResourcesGrid.UseClasicDataGridViewMouseWheel = true;
			issuedResourcesGrid.AllowSelectRows = true;
			issuedResourcesGrid.dgwMain.BackgroundColor = Color.White;
			issuedResourcesGrid.dgwMain.AlternatingRowsDefaultCellStyle.BackColor = Color.White;
			issuedResourcesGrid.dgwMain.RowHeadersDefaultCellStyle = issuedResourcesGrid.dgwMain.DefaultCellStyle;
			// Its cells go through OnIssuedResourcesCellPainting, and its row headers are narrowed
			// to 20 pixels with no border.
			issuedResourcesGrid.dgwMain.CellPainting += OnIssuedResourcesCellPainting;
			issuedResourcesGrid.dgwMain.RowHeadersWidth = 20; issuedResourcesGrid.dgwMain.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			issuedResourcesGrid.dgwMain.CellBorderStyle = DataGridViewCellBorderStyle.None;
			issuedResourcesGrid.ScrollDataChanged += OnIssuedResourcesScrollDataChanged;
			issuedResourcesGrid.FullText = true; issuedResourcesGrid.VisibleFullTextButton = false;
			issuedResourcesGrid.dgwMain.BorderStyle = BorderStyle.None;
			issuedResourcesGrid.dgwMain.Font = this.Font; issuedResourcesGrid.dgwMain.RowTemplate.Height = 22;

			// Only the first column and one amount column pass true for the boolean argument; the
			// others pass false.
			issuedResourcesGrid.AddColumn(StringTable.Get(-954638807), StringTable.Get(-954661315), true, 200);
			issuedResourcesGrid.AddColumn(StringTable.Get(-954638727), StringTable.Get(-954638727), false, 150);
			issuedResourcesGrid.AddColumn(StringTable.Get(-954637169), StringTable.Get(-954661311), false, 100);
			issuedResourcesGrid.AddColumn(StringTable.Get(-954637206), StringTable.Get(-954661274), false, 100);
			// The columns from here on use the same keys, headers and formats as the last six
			// columns of resourcesGrid, so changing one of those entries changes both grids.
			issuedResourcesGrid.AddColumn(StringTable.Get(-954657101), StringTable.Get(-954661247), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954660945), false, 150);
			issuedResourcesGrid.AddColumn(StringTable.Get(-954657187), StringTable.Get(-954661194), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 150);
			issuedResourcesGrid.AddColumn(StringTable.Get(-954657179), StringTable.Get(-954661155), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 150);
			issuedResourcesGrid.AddColumn(StringTable.Get(-954657062), StringTable.Get(-954661126), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954660945), false, 150);
			issuedResourcesGrid.AddColumn(StringTable.Get(-954657139), StringTable.Get(-954660567), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 150);
			issuedResourcesGrid.AddColumn(StringTable.Get(-954657110), StringTable.Get(-954660555), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 150);
			// The saved layout is read from its own setting key, separate from those of the other
			// grids.
			FileSystemPaths.GridExporter.ApplyLayout(issuedResourcesGrid.dgwMain, (string)request.GetValue(StringTable.Get(-954660525), ValueKind.String, string.Empty));
			// resourcesGrid goes through the same setup as the documents grid, but without
			// CellPainting or mouse hover handlers.
			resourcesGrid.InterlockingSignal = StringTable.Get(-954662279);
			resourcesGrid.SetGridSimpleColors(); resourcesGrid.UseSimpleBackColor = true;
			resourcesGrid.UseClasicDataGridViewMouseWheel = true; resourcesGrid.AllowSelectRows = true;
			resourcesGrid.dgwMain.CellMouseDoubleClick += OnResourcesCellDoubleClick; resourcesGrid.dgwMain.KeyPress += OnResourcesKeyPress;
			resourcesGrid.ScrollDataChanged += OnResourcesScrollDataChanged;
			resourcesGrid.FullText = true; resourcesGrid.VisibleFullTextButton = false; resourcesGrid.ZebraGridColor = System.Drawing.Color.FromArgb(247, 247, 247);
			resourcesGrid.dgwMain.BorderStyle = BorderStyle.None;
			resourcesGrid.dgwMain.Font = this.Font; resourcesGrid.dgwMain.RowTemplate.Height = 22;

			// The first column is the widest at 300 pixels. Most of the others pass false for the
			// boolean argument.
			resourcesGrid.AddColumn(StringTable.Get(-954638807), StringTable.Get(-954660482), true, 300);
			resourcesGrid.AddColumn(StringTable.Get(-954637206), StringTable.Get(-954661274), false, 100);
			resourcesGrid.AddColumn(StringTable.Get(-954637192), StringTable.Get(-954660467), false, 110);
			resourcesGrid.AddColumn(StringTable.Get(-954638727), StringTable.Get(-954638727), false, 130);
			resourcesGrid.AddColumn(StringTable.Get(-954637126), StringTable.Get(-954637126), false, 130);
			resourcesGrid.AddColumn(StringTable.Get(-954637132), StringTable.Get(-954660442), false, 130);
			resourcesGrid.AddColumn(StringTable.Get(-954637101), StringTable.Get(-954637101), false, 80);
			resourcesGrid.AddColumn(StringTable.Get(-954637064), StringTable.Get(-954660403), false, 90);
			resourcesGrid.AddColumn(StringTable.Get(-954636467), StringTable.Get(-954660387), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 160);
			resourcesGrid.AddColumn(StringTable.Get(-954636460), StringTable.Get(-954660356), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 160);
			resourcesGrid.AddColumn(StringTable.Get(-954656985), StringTable.Get(-954660839), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 150);
			resourcesGrid.AddColumn(StringTable.Get(-954656948), StringTable.Get(-954660806), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 150);
			resourcesGrid.AddColumn(StringTable.Get(-954656939), StringTable.Get(-954660799), false, 140);
			resourcesGrid.AddColumn(StringTable.Get(-954656895), StringTable.Get(-954660759), false, 140);
			resourcesGrid.AddColumn(StringTable.Get(-954656843), StringTable.Get(-954660746), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 150);
			resourcesGrid.AddColumn(StringTable.Get(-954656813), StringTable.Get(-954660720), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 150);
			resourcesGrid.AddColumn(StringTable.Get(-954656775), StringTable.Get(-954660676), true, 140);
			resourcesGrid.AddColumn(StringTable.Get(-954657237), StringTable.Get(-954660667), false, 140);
			// From here on, the columns repeat the key, header and format of the
			// issuedResourcesGrid columns one for one.
			resourcesGrid.AddColumn(StringTable.Get(-954657101), StringTable.Get(-954661247), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954660945), false, 150);
			resourcesGrid.AddColumn(StringTable.Get(-954657187), StringTable.Get(-954661194), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 150);
			resourcesGrid.AddColumn(StringTable.Get(-954657179), StringTable.Get(-954661155), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 150);
			resourcesGrid.AddColumn(StringTable.Get(-954657062), StringTable.Get(-954661126), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954660945), true, 150);
			resourcesGrid.AddColumn(StringTable.Get(-954657139), StringTable.Get(-954660567), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 150);
			resourcesGrid.AddColumn(StringTable.Get(-954657110), StringTable.Get(-954660555), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 150);
			// The layout is applied after all 24 columns exist, as with the earlier grids.
			FileSystemPaths.GridExporter.ApplyLayout(resourcesGrid.dgwMain, (string)request.GetValue(StringTable.Get(-954660637), ValueKind.String, string.Empty));

			resourcesGrid.dgwMain.RowHeadersDefaultCellStyle = resourcesGrid.dgwMain.DefaultCellStyle;
			resourcesGrid.dgwMain.CellBorderStyle = DataGridViewCellBorderStyle.None;

			// Both visibility settings have false as their fallback. UpdateResourcesLayout runs
			// after both are applied, so it lays out the final state.
			SetFilterVisible((bool)request.GetValue(StringTable.Get(-954660088), ValueKind.Boolean, false)); SetDetailsVisible((bool)request.GetValue(StringTable.Get(-954660074), ValueKind.Boolean, false)); UpdateResourcesLayout();
			sideFilterTwo.Title(string.Format(StringTable.Get(-954660035), statusLabel2.Text));

			// priceListGrid is set up like issuedResourcesGrid: white background, white
			// alternating rows, custom painting and 20 pixel row headers.
			priceListGrid.InterlockingSignal = StringTable.Get(-954662279);
			priceListGrid.SetGridSimpleColors(); priceListGrid.UseSimpleBackColor = true;
			priceListGrid.UseClasicDataGridViewMouseWheel = true; priceListGrid.AllowSelectRows = true;
			priceListGrid.dgwMain.BackgroundColor = Color.White;
			priceListGrid.dgwMain.AlternatingRowsDefaultCellStyle.BackColor = Color.White;
			priceListGrid.dgwMain.RowHeadersDefaultCellStyle = priceListGrid.dgwMain.DefaultCellStyle;
			priceListGrid.dgwMain.CellPainting += OnPriceListCellPainting;
			priceListGrid.dgwMain.RowHeadersWidth = 20; priceListGrid.dgwMain.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			priceListGrid.dgwMain.CellBorderStyle = DataGridViewCellBorderStyle.None;
			priceListGrid.ScrollDataChanged += OnPriceListScrollDataChanged;
			priceListGrid.FullText = true; priceListGrid.VisibleFullTextButton = false;
			// Column sorting is turned off on this grid only.
			priceListGrid.AllowSortColumns = false; priceListGrid.dgwMain.BorderStyle = BorderStyle.None;
			priceListGrid.dgwMain.Font = this.Font; priceListGrid.dgwMain.RowTemplate.Height = 22;

			// The price list grid has three columns and no ApplyLayout call, so its widths always
			// come from the values here.
			priceListGrid.AddColumn(StringTable.Get(-954638807), StringTable.Get(-954661315), true, 200);
			priceListGrid.AddColumn(StringTable.Get(-954638727), StringTable.Get(-954638727), false, 150);
			priceListGrid.AddColumn(StringTable.Get(-954638352), StringTable.Get(-954661311), false, 100);
			// The first column fills whatever width the other two leave. This is set after the
			// columns are added, because Columns[0] must exist.
			priceListGrid.dgwMain.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

			// The price list items grid takes the zebra style, not the white style of
			// priceListGrid.
			priceListItemsGrid.InterlockingSignal = StringTable.Get(-954662279);
			priceListItemsGrid.SetGridSimpleColors(); priceListItemsGrid.UseSimpleBackColor = true;
			priceListItemsGrid.UseClasicDataGridViewMouseWheel = true; priceListItemsGrid.AllowSelectRows = true;
			priceListItemsGrid.ScrollDataChanged += OnPriceListItemsScrollDataChanged;
			priceListItemsGrid.FullText = true; priceListItemsGrid.VisibleFullTextButton = false; priceListItemsGrid.ZebraGridColor = System.Drawing.Color.FromArgb(247, 247, 247);
			priceListItemsGrid.dgwMain.BorderStyle = BorderStyle.None;
			priceListItemsGrid.dgwMain.Font = this.Font; priceListItemsGrid.dgwMain.RowTemplate.Height = 22;

			priceListItemsGrid.AddColumn(StringTable.Get(-954638807), StringTable.Get(-954637166), true, 300);
			priceListItemsGrid.AddColumn(StringTable.Get(-954637206), StringTable.Get(-954661274), false, 100);
			priceListItemsGrid.AddColumn(StringTable.Get(-954637192), StringTable.Get(-954660467), false, 110);
			priceListItemsGrid.AddColumn(StringTable.Get(-954637169), StringTable.Get(-954661311), false, 110);
			priceListItemsGrid.AddColumn(StringTable.Get(-954638727), StringTable.Get(-954638727), false, 130);
			priceListItemsGrid.AddColumn(StringTable.Get(-954637126), StringTable.Get(-954637126), true, 130);
			priceListItemsGrid.AddColumn(StringTable.Get(-954637132), StringTable.Get(-954660442), false, 130);
			priceListItemsGrid.AddColumn(StringTable.Get(-954637101), StringTable.Get(-954637101), false, 80);
			// The price and amount columns share the same format entry used throughout the other
			// grids.
			priceListItemsGrid.AddColumn(StringTable.Get(-954636542), StringTable.Get(-954660001), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 90);
			priceListItemsGrid.AddColumn(StringTable.Get(-954637064), StringTable.Get(-954660403), true, 70);
			priceListItemsGrid.AddColumn(StringTable.Get(-954636513), StringTable.Get(-954636499), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 90);
			priceListItemsGrid.AddColumn(StringTable.Get(-954636483), StringTable.Get(-954659987), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 90);
			priceListItemsGrid.AddColumn(StringTable.Get(-954636467), StringTable.Get(-954660387), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 160);
			priceListItemsGrid.AddColumn(StringTable.Get(-954636460), StringTable.Get(-954660356), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 160);
			priceListItemsGrid.AddColumn(StringTable.Get(-954636417), StringTable.Get(-954659971), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 160);
			priceListItemsGrid.AddColumn(StringTable.Get(-954636772), StringTable.Get(-954659943), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 160);
			priceListItemsGrid.AddColumn(StringTable.Get(-954636381), StringTable.Get(-954659905), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 160);
			priceListItemsGrid.AddColumn(StringTable.Get(-954636361), StringTable.Get(-954659880), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 160);
			priceListItemsGrid.AddColumn(StringTable.Get(-954636325), StringTable.Get(-954659865), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), false, 160);
			priceListItemsGrid.AddColumn(StringTable.Get(-954636305), StringTable.Get(-954660339), false, 90);
			priceListItemsGrid.AddColumn(StringTable.Get(-954636299), StringTable.Get(-954660316), false, 90);
			priceListItemsGrid.AddColumn(StringTable.Get(-954636402), StringTable.Get(-954660251), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 160);
			priceListItemsGrid.AddColumn(StringTable.Get(-954636755), StringTable.Get(-954660219), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 160);
			priceListItemsGrid.AddColumn(StringTable.Get(-954636743), StringTable.Get(-954660148), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 160);
			// The layout is applied after all columns exist, from its own setting key.
			FileSystemPaths.GridExporter.ApplyLayout(priceListItemsGrid.dgwMain, (string)request.GetValue(StringTable.Get(-954660120), ValueKind.String, string.Empty));

			priceListItemsGrid.dgwMain.RowHeadersDefaultCellStyle = priceListItemsGrid.dgwMain.DefaultCellStyle;
			priceListItemsGrid.dgwMain.CellBorderStyle = DataGridViewCellBorderStyle.None;

			// CellFormatting is attached after the columns and layout are set. No data source is
			// set for this grid in this method.
			priceListItemsGrid.dgwMain.CellFormatting += OnPriceListItemsCellFormatting;

			// SetSecondaryVisible reads a boolean with false as the fallback.
			// UpdatePriceListLayout runs after it so the layout reflects that state.
			SetSecondaryVisible((bool)request.GetValue(StringTable.Get(-954660112), ValueKind.Boolean, false)); UpdatePriceListLayout();
			sixthFilter.Title(string.Format(StringTable.Get(-954659554), statusLabel2.Text));

			// Unlike the earlier grids, AllowSelectRows is not set for the cost centre, project
			// and activity grids.
			costCentresGrid.InterlockingSignal = StringTable.Get(-954662279);
			costCentresGrid.SetGridSimpleColors(); costCentresGrid.UseSimpleBackColor = true;
			costCentresGrid.UseClasicDataGridViewMouseWheel = true;
			costCentresGrid.ZebraGridColor = System.Drawing.Color.FromArgb(247, 247, 247);
			costCentresGrid.dgwMain.BorderStyle = BorderStyle.None;
			costCentresGrid.dgwMain.Font = this.Font; costCentresGrid.dgwMain.RowTemplate.Height = 22;
			costCentresGrid.dgwMain.CellMouseDoubleClick += OnCostCentresCellDoubleClick; costCentresGrid.dgwMain.KeyPress += OnCostCentresKeyPress;
			costCentresGrid.ScrollDataChanged += OnCostCentresScrollDataChanged;
			costCentresGrid.FullText = true; costCentresGrid.VisibleFullTextButton = false;

			// The cost centre, project and activity grids define the same six columns with the
			// same keys, formats and widths. Only the header of the second column differs.
			costCentresGrid.AddColumn(StringTable.Get(-954638727), StringTable.Get(-954638727), true, 150);
			costCentresGrid.AddColumn(StringTable.Get(-954638807), StringTable.Get(-954659485), true, 300);
			costCentresGrid.AddColumn(StringTable.Get(-954656712), StringTable.Get(-954659452), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 150);
			costCentresGrid.AddColumn(StringTable.Get(-954656701), StringTable.Get(-954659403), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 150);
			costCentresGrid.AddColumn(StringTable.Get(-954656662), StringTable.Get(-954659354), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 150);
			costCentresGrid.AddColumn(StringTable.Get(-954656643), StringTable.Get(-954659838), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 150);
			// Each of the three grids reads its own saved layout key.
			FileSystemPaths.GridExporter.ApplyLayout(costCentresGrid.dgwMain, (string)request.GetValue(StringTable.Get(-954659800), ValueKind.String, string.Empty));

			costCentresGrid.dgwMain.RowHeadersDefaultCellStyle = costCentresGrid.dgwMain.DefaultCellStyle;
			costCentresGrid.dgwMain.CellBorderStyle = DataGridViewCellBorderStyle.None;

			{
				costCentresSource = new BindingSource();

				// The grid binds the whole table, while fifthState counted only the rows matching
				// its filter expression.
				costCentresSource.DataSource = GetActiveView().Data().Tables[StringTable.Get(-954645671)];

				costCentresGrid.dgwMain.DataSource = costCentresSource;

				seventhFilter.Title(string.Format(StringTable.Get(-954659789), statusLabel2.Text));

				// projectsGrid repeats the cost centre setup exactly, apart from its handlers and
				// the second column header.
				projectsGrid.InterlockingSignal = StringTable.Get(-954662279);
				projectsGrid.SetGridSimpleColors(); projectsGrid.UseSimpleBackColor = true;
				projectsGrid.UseClasicDataGridViewMouseWheel = true;
				projectsGrid.ZebraGridColor = System.Drawing.Color.FromArgb(247, 247, 247);
				projectsGrid.dgwMain.BorderStyle = BorderStyle.None;
				projectsGrid.dgwMain.Font = this.Font; projectsGrid.dgwMain.RowTemplate.Height = 22;
				projectsGrid.dgwMain.CellMouseDoubleClick += OnProjectsCellDoubleClick; projectsGrid.dgwMain.KeyPress += OnProjectsKeyPress;
				projectsGrid.ScrollDataChanged += OnProjectsScrollDataChanged;
				projectsGrid.FullText = true; projectsGrid.VisibleFullTextButton = false;

				projectsGrid.AddColumn(StringTable.Get(-954638727), StringTable.Get(-954638727), true, 150);
				projectsGrid.AddColumn(StringTable.Get(-954638807), StringTable.Get(-954659729), true, 300);
				projectsGrid.AddColumn(StringTable.Get(-954656712), StringTable.Get(-954659452), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 150);
				projectsGrid.AddColumn(StringTable.Get(-954656701), StringTable.Get(-954659403), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 150);
				projectsGrid.AddColumn(StringTable.Get(-954656662), StringTable.Get(-954659354), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 150);
				projectsGrid.AddColumn(StringTable.Get(-954656643), StringTable.Get(-954659838), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 150);
				FileSystemPaths.GridExporter.ApplyLayout(projectsGrid.dgwMain, (string)request.GetValue(StringTable.Get(-954659725), ValueKind.String, string.Empty));

				projectsGrid.dgwMain.RowHeadersDefaultCellStyle = projectsGrid.dgwMain.DefaultCellStyle;
				projectsGrid.dgwMain.CellBorderStyle = DataGridViewCellBorderStyle.None;

				{
					projectsSource = new BindingSource();

					// Bound to the table counted with the shared filter expression earlier.
					projectsSource.DataSource = GetActiveView().Data().Tables[StringTable.Get(-954645681)];

					projectsGrid.dgwMain.DataSource = projectsSource;

					eighthFilter.Title(string.Format(StringTable.Get(-954659708), statusLabel2.Text));

					// activitiesGrid repeats the same setup a third time.
					activitiesGrid.InterlockingSignal = StringTable.Get(-954662279);
					activitiesGrid.SetGridSimpleColors(); activitiesGrid.UseSimpleBackColor = true;
					activitiesGrid.UseClasicDataGridViewMouseWheel = true;
					activitiesGrid.ZebraGridColor = System.Drawing.Color.FromArgb(247, 247, 247);
					activitiesGrid.dgwMain.BorderStyle = BorderStyle.None;
					activitiesGrid.dgwMain.Font = this.Font; activitiesGrid.dgwMain.RowTemplate.Height = 22;
					activitiesGrid.dgwMain.CellMouseDoubleClick += OnActivitiesCellDoubleClick; activitiesGrid.dgwMain.KeyPress += OnActivitiesKeyPress;
					activitiesGrid.ScrollDataChanged += OnActivitiesScrollDataChanged;
					activitiesGrid.FullText = true; activitiesGrid.VisibleFullTextButton = false;

					activitiesGrid.AddColumn(StringTable.Get(-954638727), StringTable.Get(-954638727), true, 150);
					activitiesGrid.AddColumn(StringTable.Get(-954638807), StringTable.Get(-954659605), true, 300);
					activitiesGrid.AddColumn(StringTable.Get(-954656712), StringTable.Get(-954659452), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 150);
					activitiesGrid.AddColumn(StringTable.Get(-954656701), StringTable.Get(-954659403), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 150);
					activitiesGrid.AddColumn(StringTable.Get(-954656662), StringTable.Get(-954659354), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 150);
					activitiesGrid.AddColumn(StringTable.Get(-954656643), StringTable.Get(-954659838), new DataGridViewTextBoxCell(), DataGridViewContentAlignment.TopRight, StringTable.Get(-954641060), true, 150);
					FileSystemPaths.GridExporter.ApplyLayout(activitiesGrid.dgwMain, (string)request.GetValue(StringTable.Get(-954659058), ValueKind.String, string.Empty));

					activitiesGrid.dgwMain.RowHeadersDefaultCellStyle = activitiesGrid.dgwMain.DefaultCellStyle;
					activitiesGrid.dgwMain.CellBorderStyle = DataGridViewCellBorderStyle.None;

					{
						activitiesSource = new BindingSource();

						// Bound to the third of the tables counted with the shared filter
						// expression.
						activitiesSource.DataSource = GetActiveView().Data().Tables[StringTable.Get(-954645655)];

						activitiesGrid.dgwMain.DataSource = activitiesSource;

						ninthFilter.Title(string.Format(StringTable.Get(-954659056), statusLabel2.Text));

						// commentsGrid skips UseSimpleBackColor and the zebra colour, and white
						// alternating rows keep every row the same.
						commentsGrid.InterlockingSignal = StringTable.Get(-954662279);
						commentsGrid.SetGridSimpleColors();
						commentsGrid.UseClasicDataGridViewMouseWheel = true;
						commentsGrid.dgwMain.BackgroundColor = Color.White;
						commentsGrid.dgwMain.AlternatingRowsDefaultCellStyle.BackColor = Color.White;
						commentsGrid.dgwMain.RowHeadersDefaultCellStyle = commentsGrid.dgwMain.DefaultCellStyle;
						commentsGrid.dgwMain.CellPainting += OnCommentsCellPainting;
						commentsGrid.dgwMain.RowHeadersWidth = 20;
						// Column headers are hidden because the grid shows a single text column.
						commentsGrid.dgwMain.ColumnHeadersVisible = false;
						commentsGrid.dgwMain.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
						commentsGrid.dgwMain.CellBorderStyle = DataGridViewCellBorderStyle.None;
						commentsGrid.FullText = true; commentsGrid.VisibleFullTextButton = false;
						commentsGrid.dgwMain.CellMouseDoubleClick += OnCommentsCellDoubleClick; commentsGrid.dgwMain.KeyPress += OnCommentsKeyPress;
						commentsGrid.ScrollDataChanged += OnCommentsScrollDataChanged;

						// The one column is as wide as the primary screen in pixels, for example
						// 1920 on a 1920 pixel wide screen, so it spans the pane at any width up
						// to that.
						commentsGrid.AddColumn(StringTable.Get(-954637011), StringTable.Get(-954658971), true, Screen.PrimaryScreen.Bounds.Width);

						BindingSource commentsSource;

						{
							commentsSource = new BindingSource();
							commentsSource.DataSource = GetActiveView().Data().Tables[StringTable.Get(-954637044)];

							commentsGrid.dgwMain.DataSource = commentsSource;
							// This binds the searchTextBox property named by the string table
							// entry to the same column the grid shows. Because the text box and
							// the grid share commentsSource, the text box follows the grid's
							// current row.
							searchTextBox.DataBindings.Add(StringTable.Get(-954658920), commentsSource, StringTable.Get(-954637011));

							// ChangeSection is called with the section stored at the start, now
							// that every grid is bound. Whatever the section change does runs
							// against the filled window while isLoading is still true.
							GetActiveView().ChangeSection(GetActiveView().Section());

							// The settings request is closed only after all saved values have been
							// read. isLoading is cleared last, so any handler that runs during
							// setup still sees that loading is in progress.
							request.Close(); request = null; isLoading = false;
							// This is the method's only return, so the result is always true when
							// setup gets this far.
							return true;
						}
					}
				}
			}
		}
	}
}
