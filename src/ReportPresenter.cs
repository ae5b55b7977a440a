/*
 * Loads accounting documents of the selected companies into an in-memory DataSet and shows them in
 * an embedded report form. ShowIn calls LoadData, which runs LoadCore inside a connection batch:
 * LoadCore opens a ReportSession, reads company details into ReportTotals through LoadCompany,
 * then calls LoadModule for each module the filter enables. LoadModule reconfigures the shared
 * FieldNames with SetupFields, collects document ids year by year and hands each fetched document
 * to AddDocument. AddDocument writes the document row and fans out to items, dimensions, optional
 * stock movements, group sums and receivable and payable totals. CalculateSummary and RunExport
 * work later on the same tables, which CreateTables defines once in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using quavetra;

internal sealed partial class ReportPresenter : IInputControl
	{
		public sealed partial class ReportTotals
		{
			/// <summary>
			/// Holds the details of the loaded company together with running receivable, payable
			/// and reminder figures. LoadCompany replaces the whole instance for each company key
			/// and fills the address, identity and contact members, while AddDocument adds to the
			/// counts and sums as documents load. ResetData zeroes only the eight receivable and
			/// payable members, so addresses, contact data and the reminder count outlive a reset.
			/// </summary>
			private string invoiceName;

			private string invoiceStreet;

			private string invoiceCity;

			private string invoiceZip;

			private string invoiceCountry;

			/// <summary>
			/// The five postal members are compared one by one with the five invoice members in
			/// LoadCompany to decide postalDiffers.
			/// </summary>
			private string postalName;

			private string postalStreet;

			private string postalCity;

			private string postalZip;

			private string postalCountry;

			/// <summary>
			/// True when any of the five postal parts differs from its invoice counterpart. The
			/// comparison is the ordinal, case-sensitive string equality of C#, so a change only in
			/// letter case also counts as different.
			/// </summary>
			private bool postalDiffers;

			/// <summary>
			/// The delivery members are compared with the invoice address, not with the postal one,
			/// to decide deliveryDiffers.
			/// </summary>
			private string deliveryName;

			private string deliveryStreet;

			private string deliveryCity;

			private string deliveryZip;

			private string deliveryCountry;

			private bool deliveryDiffers;

			/// <summary>
			/// Counted by AddDocument only for unpaid, uncancelled documents whose remaining amount
			/// classifies as a receivable; a document with a remaining amount of zero adds nothing
			/// to either side.
			/// </summary>
			private int receivableCount;

			private decimal receivableTotal;

			/// <summary>
			/// receivableOverdue takes documents more than 0 days past due and receivableOverdue30
			/// only those more than 30 days past due. A document 45 days late adds to both, so the
			/// 30-day figure is always part of the overdue one.
			/// </summary>
			private decimal receivableOverdue;

			private decimal receivableOverdue30;

			/// <summary>
			/// The payable members mirror the receivable ones and are filled from the opposite
			/// branches of the classification in AddDocument.
			/// </summary>
			private int payableCount;

			private decimal payableTotal;

			private decimal payableOverdue;

			private decimal payableOverdue30;

			private string code;

			private string registrationNumber;

			private string taxNumber;

			private string bankAccount;

			private string bankCode;

			/// <summary>
			/// Stored as a flag and value pair read straight from the company record.
			/// </summary>
			private bool hasDueDays;

			private decimal dueDays;

			/// <summary>
			/// BuildExport applies the discount to list prices only when this flag is set, whatever
			/// percentage the discount member holds.
			/// </summary>
			private bool hasDiscount;

			private decimal discount;

			private string note;

			private string phone;

			private string mobile;

			private string fax;

			private string email;

			private string web;

			/// <summary>
			/// Semicolon-separated price group codes, turned into the list of codes to try by
			/// ExpandPriceGroups during BuildExport.
			/// </summary>
			private string priceGroups;

			/// <summary>
			/// Semicolon-separated numeric ids; FilterValidPriceLists keeps those that parse, have
			/// a record and are valid today.
			/// </summary>
			private string priceLists;

			private string activity;

			/// <summary>
			/// Summed over all documents by AddDocument from CountReminders and left untouched by
			/// ResetData.
			/// </summary>
			private int reminderCount;

			public string InvoiceName()
			{
				return this.invoiceName;
			}

			public void SetInvoiceName(string value)
			{
				this.invoiceName = value;
			}

			public string InvoiceStreet()
			{
				return this.invoiceStreet;
			}

			public void SetInvoiceStreet(string value)
			{
				this.invoiceStreet = value;
			}

			public string InvoiceCity()
			{
				return this.invoiceCity;
			}

			public void SetInvoiceCity(string value)
			{
				this.invoiceCity = value;
			}

			public string InvoiceZip()
			{
				return this.invoiceZip;
			}

			public void SetInvoiceZip(string value)
			{
				this.invoiceZip = value;
			}

			public string InvoiceCountry()
			{
				return this.invoiceCountry;
			}

			public void SetInvoiceCountry(string value)
			{
				this.invoiceCountry = value;
			}

			public string PostalName()
			{
				return this.postalName;
			}

			public void SetPostalName(string value)
			{
				this.postalName = value;
			}

			public string PostalStreet()
			{
				return this.postalStreet;
			}

			public void SetPostalStreet(string value)
			{
				this.postalStreet = value;
			}

			public string PostalCity()
			{
				return this.postalCity;
			}

			public void SetPostalCity(string value)
			{
				this.postalCity = value;
			}

			public string PostalZip()
			{
				return this.postalZip;
			}

			public void SetPostalZip(string value)
			{
				this.postalZip = value;
			}

			public string PostalCountry()
			{
				return this.postalCountry;
			}

			public void SetPostalCountry(string value)
			{
				this.postalCountry = value;
			}

			public bool PostalDiffers()
			{
				return this.postalDiffers;
			}

			public void SetPostalDiffers(bool value)
			{
				this.postalDiffers = value;
			}

			public string DeliveryName()
			{
				return this.deliveryName;
			}

			public void SetDeliveryName(string value)
			{
				this.deliveryName = value;
			}

			public string DeliveryStreet()
			{
				return this.deliveryStreet;
			}

			public void SetDeliveryStreet(string value)
			{
				this.deliveryStreet = value;
			}

			public string DeliveryCity()
			{
				return this.deliveryCity;
			}

			public void SetDeliveryCity(string value)
			{
				this.deliveryCity = value;
			}

			public string DeliveryZip()
			{
				return this.deliveryZip;
			}

			public void SetDeliveryZip(string value)
			{
				this.deliveryZip = value;
			}

			public string DeliveryCountry()
			{
				return this.deliveryCountry;
			}

			public void SetDeliveryCountry(string value)
			{
				this.deliveryCountry = value;
			}

			public bool DeliveryDiffers()
			{
				return this.deliveryDiffers;
			}

			public void SetDeliveryDiffers(bool value)
			{
				this.deliveryDiffers = value;
			}

			public int ReceivableCount()
			{
				return this.receivableCount;
			}

			public void SetReceivableCount(int value)
			{
				this.receivableCount = value;
			}

			public decimal ReceivableTotal()
			{
				return this.receivableTotal;
			}

			public void SetReceivableTotal(decimal value)
			{
				this.receivableTotal = value;
			}

			public decimal ReceivableOverdue()
			{
				return this.receivableOverdue;
			}

			public void SetReceivableOverdue(decimal value)
			{
				this.receivableOverdue = value;
			}

			public decimal ReceivableOverdue30()
			{
				return this.receivableOverdue30;
			}

			public void SetReceivableOverdue30(decimal value)
			{
				this.receivableOverdue30 = value;
			}

			public int PayableCount()
			{
				return this.payableCount;
			}

			public void SetPayableCount(int value)
			{
				this.payableCount = value;
			}

			public decimal PayableTotal()
			{
				return this.payableTotal;
			}

			public void SetPayableTotal(decimal value)
			{
				this.payableTotal = value;
			}

			public decimal PayableOverdue()
			{
				return this.payableOverdue;
			}

			public void SetPayableOverdue(decimal value)
			{
				this.payableOverdue = value;
			}

			public decimal PayableOverdue30()
			{
				return this.payableOverdue30;
			}

			public void SetPayableOverdue30(decimal value)
			{
				this.payableOverdue30 = value;
			}

			public string Code()
			{
				return this.code;
			}

			public void SetCode(string value)
			{
				this.code = value;
			}

			public string RegistrationNumber()
			{
				return this.registrationNumber;
			}

			public void SetRegistrationNumber(string value)
			{
				this.registrationNumber = value;
			}

			public string TaxNumber()
			{
				return this.taxNumber;
			}

			public void SetTaxNumber(string value)
			{
				this.taxNumber = value;
			}

			public string BankAccount()
			{
				return this.bankAccount;
			}

			public void SetBankAccount(string value)
			{
				this.bankAccount = value;
			}

			public string BankCode()
			{
				return this.bankCode;
			}

			public void SetBankCode(string value)
			{
				this.bankCode = value;
			}

			public bool HasDueDays()
			{
				return this.hasDueDays;
			}

			public void SetHasDueDays(bool value)
			{
				this.hasDueDays = value;
			}

			public decimal DueDays()
			{
				return this.dueDays;
			}

			public void SetDueDays(decimal value)
			{
				this.dueDays = value;
			}

			public bool HasDiscount()
			{
				return this.hasDiscount;
			}

			public void SetHasDiscount(bool value)
			{
				this.hasDiscount = value;
			}

			public decimal Discount()
			{
				return this.discount;
			}

			public void SetDiscount(decimal value)
			{
				this.discount = value;
			}

			public string Note()
			{
				return this.note;
			}

			public void SetNote(string value)
			{
				this.note = value;
			}

			public string Phone()
			{
				return this.phone;
			}

			public void SetPhone(string value)
			{
				this.phone = value;
			}

			public string Mobile()
			{
				return this.mobile;
			}

			public void SetMobile(string value)
			{
				this.mobile = value;
			}

			public string Fax()
			{
				return this.fax;
			}

			public void SetFax(string value)
			{
				this.fax = value;
			}

			public string Email()
			{
				return this.email;
			}

			public void SetEmail(string value)
			{
				this.email = value;
			}

			public string Web()
			{
				return this.web;
			}

			public void SetWeb(string value)
			{
				this.web = value;
			}

			public string PriceGroups()
			{
				return this.priceGroups;
			}

			public void SetPriceGroups(string value)
			{
				this.priceGroups = value;
			}

			public string PriceLists()
			{
				return this.priceLists;
			}

			public void SetPriceLists(string value)
			{
				this.priceLists = value;
			}

			public string Activity()
			{
				return this.activity;
			}

			public void SetActivity(string value)
			{
				this.activity = value;
			}

			public int ReminderCount()
			{
				return this.reminderCount;
			}

			public void SetReminderCount(int value)
			{
				this.reminderCount = value;
			}
		}

		internal sealed partial class FieldNames
		{
			/// <summary>
			/// Describes, for the module being loaded, which agenda to query and which column holds
			/// each piece of document and item data. SetupFields overwrites the members for a known
			/// ModuleKind at the start of each LoadModule, so the instance only ever describes one
			/// module at a time. An empty string marks a column the module lacks; the code that
			/// reads an optional column tests it with string.IsNullOrEmpty first.
			/// </summary>
			private ModuleKind kind;

			private string agenda;

			private bool active;

			private string idColumn;

			private string dateColumn;

			private string numberColumn;

			private string companyIdColumn;

			private string userNameColumn;

			/// <summary>
			/// Set only for the two order modules, which share one agenda; this column and value
			/// pair is what separates received from issued orders in CollectDocumentIds.
			/// </summary>
			private string filterColumn;

			private string filterValue;

			private string textColumn;

			/// <summary>
			/// When set, CollectDocumentIds adds a clause on this column to the base query; stock
			/// documents and orders leave it empty.
			/// </summary>
			private string conditionColumn;

			private string currencyColumn;

			/// <summary>
			/// AddDocument reads the domestic remaining column for every document and the foreign
			/// one only when the document carries a currency.
			/// </summary>
			private string remainingColumn;

			private string remainingForeignColumn;

			/// <summary>
			/// Both date columns are empty for stock documents and orders, in which case
			/// AddDocument marks the row as paid with 0 overdue days.
			/// </summary>
			private string dueDateColumn;

			private string paidDateColumn;

			private string paymentColumn;

			private string companyColumn;

			private string streetColumn;

			private string cityColumn;

			private string zipColumn;

			/// <summary>
			/// Stock documents and orders leave this empty, so none of their documents becomes a
			/// credit note through it.
			/// </summary>
			private string creditNoteColumn;

			private string cancellationColumn;

			/// <summary>
			/// Set only for the invoice modules; in AddDocument any value other than one fixed
			/// entry turns the document into an Advance.
			/// </summary>
			private string kindColumn;

			private string centreColumn;

			private string contractColumn;

			private string activityColumn;

			/// <summary>
			/// Items are queried from this agenda by ItemsParentColumn equal to the document id
			/// within the report year; ItemsKindColumn narrows the query only when AddItems
			/// receives a non-empty kind value.
			/// </summary>
			private string itemsAgenda;

			private string itemsParentColumn;

			private string itemsKindColumn;

			/// <summary>
			/// A non-zero value in this column drops the item from the items table and from the
			/// dimension sums.
			/// </summary>
			private string itemsSkipColumn;

			private string itemsTextColumn;

			private string itemsCodeColumn;

			private string itemsQuantityColumn;

			private string itemsPriceColumn;

			/// <summary>
			/// Fills the second price column of the item row for foreign-currency documents; the
			/// amounts AddItems sums always come from the column filled from ItemsPriceColumn.
			/// </summary>
			private string itemsForeignPriceColumn;

			/// <summary>
			/// Read as an int and cast to CalcMode; in AddItems it decides how the item price
			/// splits into amounts without and with VAT.
			/// </summary>
			private string itemsPriceTypeColumn;

			private string itemsVatRateColumn;

			private string itemsUnitColumn;

			private string itemsCentreColumn;

			private string itemsContractColumn;

			private string itemsActivityColumn;

			public ModuleKind Kind()
			{
				return this.kind;
			}

			public void SetKind(ModuleKind value)
			{
				this.kind = value;
			}

			public string Agenda()
			{
				return this.agenda;
			}

			public void SetAgenda(string value)
			{
				this.agenda = value;
			}

			public void SetActive(bool value)
			{
				this.active = value;
			}

			public string IdColumn()
			{
				return this.idColumn;
			}

			public void SetIdColumn(string value)
			{
				this.idColumn = value;
			}

			public string DateColumn()
			{
				return this.dateColumn;
			}

			public void SetDateColumn(string value)
			{
				this.dateColumn = value;
			}

			public string NumberColumn()
			{
				return this.numberColumn;
			}

			public void SetNumberColumn(string value)
			{
				this.numberColumn = value;
			}

			public string CompanyIdColumn()
			{
				return this.companyIdColumn;
			}

			public void SetCompanyIdColumn(string value)
			{
				this.companyIdColumn = value;
			}

			public string UserNameColumn()
			{
				return this.userNameColumn;
			}

			public void SetUserNameColumn(string value)
			{
				this.userNameColumn = value;
			}

			public string FilterColumn()
			{
				return this.filterColumn;
			}

			public void SetFilterColumn(string value)
			{
				this.filterColumn = value;
			}

			public string FilterValue()
			{
				return this.filterValue;
			}

			public void SetFilterValue(string value)
			{
				this.filterValue = value;
			}

			public string TextColumn()
			{
				return this.textColumn;
			}

			public void SetTextColumn(string value)
			{
				this.textColumn = value;
			}

			public string ConditionColumn()
			{
				return this.conditionColumn;
			}

			public void SetConditionColumn(string value)
			{
				this.conditionColumn = value;
			}

			public string CurrencyColumn()
			{
				return this.currencyColumn;
			}

			public void SetCurrencyColumn(string value)
			{
				this.currencyColumn = value;
			}

			public string RemainingColumn()
			{
				return this.remainingColumn;
			}

			public void SetRemainingColumn(string value)
			{
				this.remainingColumn = value;
			}

			public string RemainingForeignColumn()
			{
				return this.remainingForeignColumn;
			}

			public void SetRemainingForeignColumn(string value)
			{
				this.remainingForeignColumn = value;
			}

			public string DueDateColumn()
			{
				return this.dueDateColumn;
			}

			public void SetDueDateColumn(string value)
			{
				this.dueDateColumn = value;
			}

			public string PaidDateColumn()
			{
				return this.paidDateColumn;
			}

			public void SetPaidDateColumn(string value)
			{
				this.paidDateColumn = value;
			}

			public string PaymentColumn()
			{
				return this.paymentColumn;
			}

			public void SetPaymentColumn(string value)
			{
				this.paymentColumn = value;
			}

			public string CompanyColumn()
			{
				return this.companyColumn;
			}

			public void SetCompanyColumn(string value)
			{
				this.companyColumn = value;
			}

			public string StreetColumn()
			{
				return this.streetColumn;
			}

			public void SetStreetColumn(string value)
			{
				this.streetColumn = value;
			}

			public string CityColumn()
			{
				return this.cityColumn;
			}

			public void SetCityColumn(string value)
			{
				this.cityColumn = value;
			}

			public string ZipColumn()
			{
				return this.zipColumn;
			}

			public void SetZipColumn(string value)
			{
				this.zipColumn = value;
			}

			public string CreditNoteColumn()
			{
				return this.creditNoteColumn;
			}

			public void SetCreditNoteColumn(string value)
			{
				this.creditNoteColumn = value;
			}

			public string CancellationColumn()
			{
				return this.cancellationColumn;
			}

			public void SetCancellationColumn(string value)
			{
				this.cancellationColumn = value;
			}

			public string KindColumn()
			{
				return this.kindColumn;
			}

			public void SetKindColumn(string value)
			{
				this.kindColumn = value;
			}

			public string CentreColumn()
			{
				return this.centreColumn;
			}

			public void SetCentreColumn(string value)
			{
				this.centreColumn = value;
			}

			public string ContractColumn()
			{
				return this.contractColumn;
			}

			public void SetContractColumn(string value)
			{
				this.contractColumn = value;
			}

			public string ActivityColumn()
			{
				return this.activityColumn;
			}

			public void SetActivityColumn(string value)
			{
				this.activityColumn = value;
			}

			public string ItemsAgenda()
			{
				return this.itemsAgenda;
			}

			public void SetItemsAgenda(string value)
			{
				this.itemsAgenda = value;
			}

			public string ItemsParentColumn()
			{
				return this.itemsParentColumn;
			}

			public void SetItemsParentColumn(string value)
			{
				this.itemsParentColumn = value;
			}

			public string ItemsKindColumn()
			{
				return this.itemsKindColumn;
			}

			public void SetItemsKindColumn(string value)
			{
				this.itemsKindColumn = value;
			}

			public string ItemsSkipColumn()
			{
				return this.itemsSkipColumn;
			}

			public void SetItemsSkipColumn(string value)
			{
				this.itemsSkipColumn = value;
			}

			public string ItemsTextColumn()
			{
				return this.itemsTextColumn;
			}

			public void SetItemsTextColumn(string value)
			{
				this.itemsTextColumn = value;
			}

			public string ItemsCodeColumn()
			{
				return this.itemsCodeColumn;
			}

			public void SetItemsCodeColumn(string value)
			{
				this.itemsCodeColumn = value;
			}

			public string ItemsQuantityColumn()
			{
				return this.itemsQuantityColumn;
			}

			public void SetItemsQuantityColumn(string value)
			{
				this.itemsQuantityColumn = value;
			}

			public string ItemsPriceColumn()
			{
				return this.itemsPriceColumn;
			}

			public void SetItemsPriceColumn(string value)
			{
				this.itemsPriceColumn = value;
			}

			public string ItemsForeignPriceColumn()
			{
				return this.itemsForeignPriceColumn;
			}

			public void SetItemsForeignPriceColumn(string value)
			{
				this.itemsForeignPriceColumn = value;
			}

			public string ItemsPriceTypeColumn()
			{
				return this.itemsPriceTypeColumn;
			}

			public void SetItemsPriceTypeColumn(string value)
			{
				this.itemsPriceTypeColumn = value;
			}

			public string ItemsVatRateColumn()
			{
				return this.itemsVatRateColumn;
			}

			public void SetItemsVatRateColumn(string value)
			{
				this.itemsVatRateColumn = value;
			}

			public string ItemsUnitColumn()
			{
				return this.itemsUnitColumn;
			}

			public void SetItemsUnitColumn(string value)
			{
				this.itemsUnitColumn = value;
			}

			public string ItemsCentreColumn()
			{
				return this.itemsCentreColumn;
			}

			public void SetItemsCentreColumn(string value)
			{
				this.itemsCentreColumn = value;
			}

			public string ItemsContractColumn()
			{
				return this.itemsContractColumn;
			}

			public void SetItemsContractColumn(string value)
			{
				this.itemsContractColumn = value;
			}

			public string ItemsActivityColumn()
			{
				return this.itemsActivityColumn;
			}

			public void SetItemsActivityColumn(string value)
			{
				this.itemsActivityColumn = value;
			}
		}

		/// <summary>
		/// Created in ShowIn only after loading succeeds and set back to null by Close;
		/// ChangeSection checks it for null, so a section change works before the form exists.
		/// </summary>
		private MainForm mainForm;

		/// <summary>
		/// The year LoadModule is iterating. CollectDocumentIds, AddDocument, AddItems and
		/// AddStockMovements read it instead of taking a parameter, so they only make sense inside
		/// that loop.
		/// </summary>
		private MonS3API.MonS3APIYear currentYear;

		/// <summary>
		/// Created in LoadCore only after the session opens. AddDocument calls Read on it for each
		/// document and then reads its amount getters, so those getters reflect the most recent
		/// Read.
		/// </summary>
		private AmountCalculator calculator;

		/// <summary>
		/// Scratch table of candidate prices for one item during BuildExport. It is not part of the
		/// DataSet, so ResetData leaves it alone, and ComputePrices empties it before each item.
		/// </summary>
		private DataTable priceTable;

		private AppContext view;

		private RecordCategory section;

		/// <summary>
		/// The report options deciding which modules, period, data source level and extras are
		/// loaded; most loading methods consult it directly rather than through parameters.
		/// </summary>
		private ReportOptions filter;

		/// <summary>
		/// Set only by ResetData within this class, so it turns true only when LoadCore has reset
		/// the loaded data.
		/// </summary>
		private bool initialized;

		/// <summary>
		/// Overwritten for each company key in LoadCompany; after loading it holds the id of the
		/// last company read.
		/// </summary>
		private int currentCompanyId;

		private string userName;

		private string caption;

		/// <summary>
		/// Filled in LoadCore and never left empty there, because the connection's current year is
		/// added when the lookup returns no year.
		/// </summary>
		private List<MonS3API.MonS3APIYear> years;

		/// <summary>
		/// Holds every report table. CreateTables defines them and the rest of the class addresses
		/// them by name, so a table or column name must agree between CreateTables and its users.
		/// </summary>
		private DataSet data;

		private ReportPresenter.ReportTotals totals;

		/// <summary>
		/// Ids of the companies read by LoadCompany, in key order; CollectDocumentIds runs one
		/// query per id when the data source level is ById.
		/// </summary>
		private List<int> processedIds;

		private ReportSession session;

		/// <summary>
		/// A single instance reused across modules; it only describes the module SetupFields
		/// configured last.
		/// </summary>
		private ReportPresenter.FieldNames fields = new ReportPresenter.FieldNames();

		/// <summary>
		/// The view and the options are stored first because every later method reads them through
		/// View and Filter. The processed-id list starts empty for LoadCompany to fill.
		/// </summary>
		public ReportPresenter(AppContext context, ReportOptions options)
		{
			this.SetView(context);
			this.SetFilter(options);
			this.SetProcessedIds(new List<int>());
			// The whole schema is built here, so every table exists, empty, before any load, and
			// methods such as CalculateSummary can address the tables even when nothing was
			// loaded.
			this.CreateTables();
		}

		public AppContext View()
		{
			return this.view;
		}

		public void SetView(AppContext value)
		{
			this.view = value;
		}

		/// <summary>
		/// Fixed to ActionCode.Report whatever state the presenter is in.
		/// </summary>
		public ActionCode Action
		{
			get
			{
				return ActionCode.Report;
			}
		}

		public RecordCategory Section()
		{
			return this.section;
		}

		public void SetSection(RecordCategory value)
		{
			this.section = value;
		}

		public ReportOptions Filter()
		{
			return this.filter;
		}

		public void SetFilter(ReportOptions value)
		{
			this.filter = value;
		}

		public bool Initialized()
		{
			return this.initialized;
		}

		private void SetInitialized(bool value)
		{
			this.initialized = value;
		}

		public int CompanyId()
		{
			return this.currentCompanyId;
		}

		public void SetCompanyId(int value)
		{
			this.currentCompanyId = value;
		}

		public string UserName()
		{
			return this.userName;
		}

		public void SetUserName(string value)
		{
			this.userName = value;
		}

		public string Caption()
		{
			return this.caption;
		}

		public void SetCaption(string value)
		{
			this.caption = value;
		}

		public List<MonS3API.MonS3APIYear> Years()
		{
			return this.years;
		}

		public void SetYears(List<MonS3API.MonS3APIYear> value)
		{
			this.years = value;
		}

		public DataSet Data()
		{
			return this.data;
		}

		public void SetData(DataSet value)
		{
			this.data = value;
		}

		public ReportPresenter.ReportTotals Totals()
		{
			return this.totals;
		}

		public void SetTotals(ReportPresenter.ReportTotals value)
		{
			this.totals = value;
		}

		public List<int> ProcessedIds()
		{
			return this.processedIds;
		}

		public void SetProcessedIds(List<int> value)
		{
			this.processedIds = value;
		}

		public ReportSession Session()
		{
			return this.session;
		}

		public void SetSession(ReportSession value)
		{
			this.session = value;
		}

		/// <summary>
		/// Stores the category, recolours the section bar to match, then asks the embedded form to
		/// show the section. Before ShowIn has created the form, or after Close, only the first two
		/// steps run.
		/// </summary>
		public void ChangeSection(RecordCategory category)
		{
			this.SetSection(category);
			this.HighlightSection(category);
			if (this.mainForm != null)
			{
				this.mainForm.ShowSection();
			}
		}

		/// <summary>
		/// Loads the data and, on success, hosts a MainForm inside the given parent control.
		/// Returns false when loading fails or when the form's LoadReport fails; in the second case
		/// the form has already been created and assigned to mainForm.
		/// </summary>
		public bool ShowIn(Control parent)
		{
			bool result = false;
			// Clears a cancellation left from an earlier run, so LoadModule and CollectDocumentIds
			// do not stop at once on a stale flag.
			this.View().SetCancelled(false);
			if (!this.LoadData())
			{
				// Progress display and the background image set by LoadCore are removed on both
				// the failure and the success path.
				this.View().HideProgress();
				this.View().GetMainPanel().BackgroundImage = null;
				result = false;
			}
			else
			{
				this.View().HideProgress();
				this.View().GetMainPanel().BackgroundImage = null;
				this.View().UpdateStatus(StringTable.to(-954637961), false);
				this.mainForm = new MainForm();
				this.mainForm.SetActiveView(this);
				// TopLevel must be switched off before Parent is assigned, because Windows Forms
				// refuses to place a top-level form inside another control.
				this.mainForm.TopLevel = false;
				this.mainForm.Parent = parent;
				// With no border and fill docking, the form takes up the whole parent area like an
				// ordinary child panel.
				this.mainForm.FormBorderStyle = FormBorderStyle.None;
				this.mainForm.Dock = DockStyle.Fill;
				if (!this.mainForm.LoadReport())
				{
					result = false;
				}
				else
				{
					// Pending window messages are processed before Show, so the parent can repaint
					// after the progress display was hidden.
					Application.DoEvents();
					this.mainForm.Show();
					this.View().EndWait();
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// Closing and disposing the form, then clearing the field, returns the presenter to its
		/// pre-ShowIn state for ChangeSection; a second call finds null and does nothing.
		/// </summary>
		public void Close()
		{
			if (this.mainForm != null)
			{
				this.mainForm.Close();
				this.mainForm.Dispose();
				this.mainForm = null;
			}
		}

		/// <summary>
		/// Maps each listed DialogSettings value to the RecordCategory of the same name; any other
		/// value leaves the section unchanged.
		/// </summary>
		public void Bind(DialogSettings settings)
		{
			switch (settings)
			{
			case DialogSettings.Info:
				this.ChangeSection(RecordCategory.Info);
				break;
			case DialogSettings.Obecne:
				this.ChangeSection(RecordCategory.Obecne);
				break;
			case DialogSettings.Doklady:
				this.ChangeSection(RecordCategory.Doklady);
				break;
			case DialogSettings.PolozkyDokladu:
				this.ChangeSection(RecordCategory.PolozkyDokladu);
				break;
			case DialogSettings.Zasoby:
				this.ChangeSection(RecordCategory.Zasoby);
				break;
			case DialogSettings.Cenik:
				this.ChangeSection(RecordCategory.Cenik);
				break;
			case DialogSettings.Strediska:
				this.ChangeSection(RecordCategory.Strediska);
				break;
			case DialogSettings.Zakazky:
				this.ChangeSection(RecordCategory.Zakazky);
				break;
			case DialogSettings.Cinnosti:
				this.ChangeSection(RecordCategory.Cinnosti);
				break;
			case DialogSettings.Komentare:
				this.ChangeSection(RecordCategory.Komentare);
				break;
			}
		}

		/// <summary>
		/// Wraps LoadCore in BeginBatch and EndBatch on the connection. LoadCore reports failure
		/// through its return value, so each of its early returns still reaches EndBatch.
		/// </summary>
		public bool LoadData()
		{
			bool result = false;
			this.View().Connection().BeginBatch();
			result = this.LoadCore();
			this.View().Connection().EndBatch();
			return result;
		}

		/// <summary>
		/// Returns a display name for the seven document modules; AdresarFirem and any other value
		/// give an empty string.
		/// </summary>
		public string DocumentKindName(ModuleKind kind)
		{
			switch (kind)
			{
			case ModuleKind.OstatniPohledavky:
				return StringTable.to(-954633709);
			case ModuleKind.OstatniZavazky:
				return StringTable.to(-954633672);
			case ModuleKind.PrijateFaktury:
				return StringTable.to(-954633218);
			case ModuleKind.PrijateObjednavky:
				return StringTable.to(-954637870);
			case ModuleKind.SkladoveDoklady:
				return StringTable.to(-954633662);
			case ModuleKind.VystaveneFaktury:
				return StringTable.to(-954633258);
			case ModuleKind.VystaveneObjednavky:
				return StringTable.to(-954638327);
			}
			return string.Empty;
		}

		/// <summary>
		/// Fills the summary table with seven rows: this and last month, this and last quarter,
		/// this and last year, and a grand total that is the only row with its last column true.
		/// Documents are picked from the documents table with a filter built from the chosen
		/// modules, the currency and the unpaid flag. Each contribution is the base amount plus the
		/// advance column, in domestic or document currency, and the same is done for the
		/// VAT-inclusive pair.
		/// </summary>
		public void CalculateSummary(bool unpaidOnly, bool filterCurrency, string currency, bool inDomesticCurrency, bool includeIssuedInvoices, bool includeSales, bool includeReceivedInvoices)
		{
			// Module clauses are joined with a separator entry only from the second one on,
			// because the check finds the text still empty before the first clause.
			string text = string.Empty;
			if (includeIssuedInvoices)
			{
				if (!string.IsNullOrEmpty(text))
				{
					text += StringTable.to(-954638316);
				}
				// The issued and received invoice clauses share one format that also takes the
				// numbers 1 and 3, while the sales clause uses a one-argument format.
				text = text + string.Format(StringTable.to(-954638301), this.ModuleFilterText(DokladyModuleFilter.VystaveneFaktury), 1.ToString(), 3.ToString());
			}
			if (includeSales)
			{
				if (!string.IsNullOrEmpty(text))
				{
					text += StringTable.to(-954638316);
				}
				text += string.Format(StringTable.to(-954638226), this.ModuleFilterText(DokladyModuleFilter.Prodejky));
			}
			if (includeReceivedInvoices)
			{
				if (!string.IsNullOrEmpty(text))
				{
					text += StringTable.to(-954638316);
				}
				text = text + string.Format(StringTable.to(-954638301), this.ModuleFilterText(DokladyModuleFilter.PrijateFaktury), 1.ToString(), 3.ToString());
			}
			// The joined module text is passed once more through the same one-argument format
			// before the currency and unpaid clauses are appended; with no module flag set this is
			// applied to an empty string.
			text = string.Format(StringTable.to(-954638226), text);
			if (filterCurrency)
			{
				text += string.Format(StringTable.to(-954638214), currency);
			}
			if (unpaidOnly)
			{
				text += StringTable.to(-954638208);
			}
			// DataTable.Select evaluates the built expression against the documents table; an
			// expression that does not parse makes Select throw here.
			DataRow[] rows = this.Data().Tables[StringTable.to(-954638162)].Select(text);
			DateTime rangeFrom = DateTime.MinValue;
			DateTime rangeTo = DateTime.MaxValue;
			// The report range applies only when the period filter is on. Without a to-date the end
			// stays open at DateTime.MaxValue.
			if (this.Filter().FilterByPeriod())
			{
				rangeFrom = this.Filter().FromDate();
				if (this.Filter().UseToDate())
				{
					rangeTo = this.Filter().ToDate();
				}
			}
			decimal total = new decimal(0);
			decimal totalWithVat = new decimal(0);
			// Month windows run from the first day to the last day of the month at midnight and
			// are compared inclusively against each row's date.
			DateTime thisMonthStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			DateTime nextMonthStart = thisMonthStart.AddMonths(1);
			DateTime thisMonthEnd = nextMonthStart.AddDays(-1.0);
			decimal thisMonthSum = new decimal(0);
			decimal thisMonthSumWithVat = new decimal(0);
			bool thisMonthInRange = false;
			// A window counts only when it lies wholly inside the report range. With a period from
			// day 1 of month 3, no to-date, and today in month 5, both month windows and this
			// quarter qualify, while last quarter (months 1 to 3) and both years do not; those
			// stay at 0 and get the out-of-range suffix on their label.
			if (thisMonthStart >= rangeFrom && thisMonthEnd <= rangeTo)
			{
				thisMonthInRange = true;
			}
			// Built again from today rather than from thisMonthStart; in month 1, AddMonths(-1)
			// moves into the last month of the previous year.
			DateTime lastMonthStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
			DateTime lastMonthNext = lastMonthStart.AddMonths(1);
			DateTime lastMonthEnd = lastMonthNext.AddDays(-1.0);
			decimal lastMonthSum = new decimal(0);
			decimal lastMonthSumWithVat = new decimal(0);
			bool lastMonthInRange = false;
			if (lastMonthStart >= rangeFrom && lastMonthEnd <= rangeTo)
			{
				lastMonthInRange = true;
			}
			DateTime thisQuarterStart;
			DateTime thisQuarterEnd;
			DateTime lastQuarterStart;
			DateTime lastQuarterEnd;
			// The quarter bounds come from GetQuarterRange and are tested against the range in the
			// same way as the months.
			this.GetQuarterRange(out thisQuarterStart, out thisQuarterEnd, out lastQuarterStart, out lastQuarterEnd);
			decimal thisQuarterSum = new decimal(0);
			decimal thisQuarterSumWithVat = new decimal(0);
			decimal lastQuarterSum = new decimal(0);
			decimal lastQuarterSumWithVat = new decimal(0);
			bool thisQuarterInRange = false;
			if (thisQuarterStart >= rangeFrom && thisQuarterEnd <= rangeTo)
			{
				thisQuarterInRange = true;
			}
			bool lastQuarterInRange = false;
			if (lastQuarterStart >= rangeFrom && lastQuarterEnd <= rangeTo)
			{
				lastQuarterInRange = true;
			}
			// Years are whole calendar years of today's year and the one before, bounded by the
			// first and last day.
			DateTime thisYearStart = new DateTime(DateTime.Today.Year, 1, 1);
			DateTime thisYearEnd = new DateTime(DateTime.Today.Year, 12, 31);
			decimal thisYearSum = new decimal(0);
			decimal thisYearSumWithVat = new decimal(0);
			bool thisYearInRange = false;
			if (thisYearStart >= rangeFrom && thisYearEnd <= rangeTo)
			{
				thisYearInRange = true;
			}
			DateTime lastYearStart = new DateTime(DateTime.Today.Year - 1, 1, 1);
			DateTime lastYearEnd = new DateTime(DateTime.Today.Year - 1, 12, 31);
			decimal lastYearSum = new decimal(0);
			decimal lastYearSumWithVat = new decimal(0);
			bool lastYearInRange = false;
			if (lastYearStart >= rangeFrom && lastYearEnd <= rangeTo)
			{
				lastYearInRange = true;
			}
			// The first name of each pair is used with inDomesticCurrency; the second reads each
			// document's amount in its own currency, as AddDocument stores it. The advance columns
			// follow the same choice, matching how AddItems writes them.
			string amountColumn = inDomesticCurrency ? StringTable.to(-954638135) : StringTable.to(-954638152);
			string amountWithVatColumn = inDomesticCurrency ? StringTable.to(-954638110) : StringTable.to(-954638115);
			string advanceColumn = inDomesticCurrency ? StringTable.to(-954637540) : StringTable.to(-954638090);
			string advanceWithVatColumn = inDomesticCurrency ? StringTable.to(-954637497) : StringTable.to(-954637511);
			// A row can fall into several windows at once, for instance this month, this quarter
			// and this year. The grand total takes every selected row, whether or not it falls in
			// any window.
			foreach (DataRow row in rows)
			{
				DateTime date = (DateTime)row[StringTable.to(-954637472)];
				if (thisMonthInRange && date >= thisMonthStart && date <= thisMonthEnd)
				{
					// A row with amount 1000 and advance column -200 adds 800. AddItems stores
					// domestic advance deductions as negated item prices, so advances lower these
					// sums.
					thisMonthSum += (decimal)row[amountColumn] + (decimal)row[advanceColumn];
					thisMonthSumWithVat += (decimal)row[amountWithVatColumn] + (decimal)row[advanceWithVatColumn];
				}
				if (lastMonthInRange && date >= lastMonthStart && date <= lastMonthEnd)
				{
					lastMonthSum += (decimal)row[amountColumn] + (decimal)row[advanceColumn];
					lastMonthSumWithVat += (decimal)row[amountWithVatColumn] + (decimal)row[advanceWithVatColumn];
				}
				if (thisQuarterInRange && date >= thisQuarterStart && date <= thisQuarterEnd)
				{
					thisQuarterSum += (decimal)row[amountColumn] + (decimal)row[advanceColumn];
					thisQuarterSumWithVat += (decimal)row[amountWithVatColumn] + (decimal)row[advanceWithVatColumn];
				}
				if (lastQuarterInRange && date >= lastQuarterStart && date <= lastQuarterEnd)
				{
					lastQuarterSum += (decimal)row[amountColumn] + (decimal)row[advanceColumn];
					lastQuarterSumWithVat += (decimal)row[amountWithVatColumn] + (decimal)row[advanceWithVatColumn];
				}
				if (thisYearInRange && date >= thisYearStart && date <= thisYearEnd)
				{
					thisYearSum += (decimal)row[amountColumn] + (decimal)row[advanceColumn];
					thisYearSumWithVat += (decimal)row[amountWithVatColumn] + (decimal)row[advanceWithVatColumn];
				}
				if (lastYearInRange && date >= lastYearStart && date <= lastYearEnd)
				{
					lastYearSum += (decimal)row[amountColumn] + (decimal)row[advanceColumn];
					lastYearSumWithVat += (decimal)row[amountWithVatColumn] + (decimal)row[advanceWithVatColumn];
				}
				total += (decimal)row[amountColumn] + (decimal)row[advanceColumn];
				totalWithVat += (decimal)row[amountWithVatColumn] + (decimal)row[advanceWithVatColumn];
			}
			// The summary table is cleared first, so a repeated call replaces the seven rows
			// instead of adding to them.
			this.Data().Tables[StringTable.to(-954637451)].Clear();
			string outOfRange = StringTable.to(-954637439);
			DataRow summaryRow = this.Data().Tables[StringTable.to(-954637451)].NewRow();
			// Each summary row gets a fresh Guid key; the label is a fixed entry plus the
			// out-of-range suffix when the window was skipped.
			summaryRow[StringTable.to(-954638713)] = Guid.NewGuid();
			summaryRow[StringTable.to(-954638807)] = StringTable.to(-954637366) + (thisMonthInRange ? string.Empty : outOfRange);
			summaryRow[StringTable.to(-954637353)] = thisMonthSum;
			summaryRow[StringTable.to(-954637338)] = thisMonthSumWithVat;
			summaryRow[StringTable.to(-954637327)] = false;
			this.Data().Tables[StringTable.to(-954637451)].Rows.Add(summaryRow);
			summaryRow = this.Data().Tables[StringTable.to(-954637451)].NewRow();
			summaryRow[StringTable.to(-954638713)] = Guid.NewGuid();
			summaryRow[StringTable.to(-954638807)] = StringTable.to(-954637818) + (lastMonthInRange ? string.Empty : outOfRange);
			summaryRow[StringTable.to(-954637353)] = lastMonthSum;
			summaryRow[StringTable.to(-954637338)] = lastMonthSumWithVat;
			summaryRow[StringTable.to(-954637327)] = false;
			this.Data().Tables[StringTable.to(-954637451)].Rows.Add(summaryRow);
			summaryRow = this.Data().Tables[StringTable.to(-954637451)].NewRow();
			summaryRow[StringTable.to(-954638713)] = Guid.NewGuid();
			summaryRow[StringTable.to(-954638807)] = StringTable.to(-954637791) + (thisQuarterInRange ? string.Empty : outOfRange);
			summaryRow[StringTable.to(-954637353)] = thisQuarterSum;
			summaryRow[StringTable.to(-954637338)] = thisQuarterSumWithVat;
			summaryRow[StringTable.to(-954637327)] = false;
			this.Data().Tables[StringTable.to(-954637451)].Rows.Add(summaryRow);
			summaryRow = this.Data().Tables[StringTable.to(-954637451)].NewRow();
			summaryRow[StringTable.to(-954638713)] = Guid.NewGuid();
			summaryRow[StringTable.to(-954638807)] = StringTable.to(-954637756) + (lastQuarterInRange ? string.Empty : outOfRange);
			summaryRow[StringTable.to(-954637353)] = lastQuarterSum;
			summaryRow[StringTable.to(-954637338)] = lastQuarterSumWithVat;
			summaryRow[StringTable.to(-954637327)] = false;
			this.Data().Tables[StringTable.to(-954637451)].Rows.Add(summaryRow);
			summaryRow = this.Data().Tables[StringTable.to(-954637451)].NewRow();
			summaryRow[StringTable.to(-954638713)] = Guid.NewGuid();
			summaryRow[StringTable.to(-954638807)] = StringTable.to(-954637697) + (thisYearInRange ? string.Empty : outOfRange);
			summaryRow[StringTable.to(-954637353)] = thisYearSum;
			summaryRow[StringTable.to(-954637338)] = thisYearSumWithVat;
			summaryRow[StringTable.to(-954637327)] = false;
			this.Data().Tables[StringTable.to(-954637451)].Rows.Add(summaryRow);
			summaryRow = this.Data().Tables[StringTable.to(-954637451)].NewRow();
			summaryRow[StringTable.to(-954638713)] = Guid.NewGuid();
			summaryRow[StringTable.to(-954638807)] = StringTable.to(-954637681) + (lastYearInRange ? string.Empty : outOfRange);
			summaryRow[StringTable.to(-954637353)] = lastYearSum;
			summaryRow[StringTable.to(-954637338)] = lastYearSumWithVat;
			summaryRow[StringTable.to(-954637327)] = false;
			this.Data().Tables[StringTable.to(-954637451)].Rows.Add(summaryRow);
			summaryRow = this.Data().Tables[StringTable.to(-954637451)].NewRow();
			summaryRow[StringTable.to(-954638713)] = Guid.NewGuid();
			// The total label gets no suffix, because the total does not depend on the period
			// windows.
			summaryRow[StringTable.to(-954638807)] = StringTable.to(-954637668);
			summaryRow[StringTable.to(-954637353)] = total;
			summaryRow[StringTable.to(-954637338)] = totalWithVat;
			// Only this last row carries true in the flag column, marking it as the grand total.
			summaryRow[StringTable.to(-954637327)] = true;
			this.Data().Tables[StringTable.to(-954637451)].Rows.Add(summaryRow);
		}

		/// <summary>
		/// Builds one module clause for the filter that CalculateSummary passes to
		/// DataTable.Select. Most filters use a one-argument format with the module number, while
		/// the three stock-document filters share a two-argument format with the stock module
		/// number and the values 4, 5 and 6 respectively. Any other filter value gives an empty
		/// string.
		/// </summary>
		public string ModuleFilterText(DokladyModuleFilter moduleFilter)
		{
			string result = string.Empty;
			switch (moduleFilter)
			{
			case DokladyModuleFilter.VystaveneFaktury:
				result = string.Format(StringTable.to(-954637641), ((int)ModuleKind.VystaveneFaktury).ToString());
				break;
			case DokladyModuleFilter.PrijateFaktury:
				result = string.Format(StringTable.to(-954637641), ((int)ModuleKind.PrijateFaktury).ToString());
				break;
			case DokladyModuleFilter.OstatniPohledavky:
				result = string.Format(StringTable.to(-954637641), ((int)ModuleKind.OstatniPohledavky).ToString());
				break;
			case DokladyModuleFilter.OstatniZavazky:
				result = string.Format(StringTable.to(-954637641), ((int)ModuleKind.OstatniZavazky).ToString());
				break;
			case DokladyModuleFilter.Prodejky:
				result = string.Format(StringTable.to(-954637604), ((int)ModuleKind.SkladoveDoklady).ToString(), 4.ToString());
				break;
			case DokladyModuleFilter.VystaveneDodListy:
				result = string.Format(StringTable.to(-954637604), ((int)ModuleKind.SkladoveDoklady).ToString(), 5.ToString());
				break;
			case DokladyModuleFilter.PrijateDodListy:
				result = string.Format(StringTable.to(-954637604), ((int)ModuleKind.SkladoveDoklady).ToString(), 6.ToString());
				break;
			case DokladyModuleFilter.PrijateObjednavky:
				result = string.Format(StringTable.to(-954637641), ((int)ModuleKind.PrijateObjednavky).ToString());
				break;
			case DokladyModuleFilter.VystaveneObjednavky:
				result = string.Format(StringTable.to(-954637641), ((int)ModuleKind.VystaveneObjednavky).ToString());
				break;
			}
			return result;
		}

		/// <summary>
		/// Looks up a row of the companies table by the Guid that AddCompanyLink returned and gives
		/// its name, or an empty string when nothing matches. The empty Guid returned when company
		/// links are off never matches, because AddCompanyLink only stores rows under new Guids.
		/// </summary>
		public string FindCompanyName(Guid id)
		{
			string result = string.Empty;
			DataRow[] rows = this.Data().Tables[StringTable.to(-954637044)].Select(string.Format(StringTable.to(-954637028), id.ToString()));
			if (rows.Length > 0)
			{
				result = rows[0][StringTable.to(-954637011)].ToString();
			}
			return result;
		}

		/// <summary>
		/// Runs BuildExport inside a connection batch after clearing any earlier cancellation.
		/// EndWait and EndBatch follow whatever BuildExport returns, including its early returns on
		/// a hierarchy error or a cancellation.
		/// </summary>
		public bool RunExport(AgendaTable agenda, string title)
		{
			bool result = false;
			this.View().Connection().BeginBatch();
			this.View().SetCancelled(false);
			result = this.BuildExport(agenda, title);
			this.View().EndWait();
			this.View().Connection().EndBatch();
			return result;
		}

		/// <summary>
		/// Fills the export table with one row per item of the agenda's store number that has a
		/// stock card not in the Blocked state, comparing the card's own sale price with a list
		/// price chosen from the company's price lists and groups. The group table is seeded from
		/// the hierarchy loader before items are read, so GetOrAddGroupRow finds real groups first
		/// and only adds placeholders for group ids the hierarchy lacks. Returns false on a
		/// hierarchy error or a cancellation, leaving rows already added in place.
		/// </summary>
		private bool BuildExport(AgendaTable agenda, string title)
		{
			DataRow dataRow = null;
			bool result = false;
			decimal price = new decimal(0);
			decimal priceWithVat = new decimal(0);
			decimal vatRate = new decimal(0);
			decimal listPrice = new decimal(0);
			decimal listPriceWithVat = new decimal(0);
			decimal listVatRate = new decimal(0);
			int listSourceId = 0;
			string listCode = string.Empty;
			decimal purchasePrice = new decimal(0);
			decimal discount = new decimal(0);
			// The discount stays 0 unless the company flag is set, which later skips ApplyDiscount
			// entirely.
			if (this.Totals().HasDiscount())
			{
				discount = this.Totals().Discount();
			}
			// The rule for choosing among candidate prices is read once for the agenda's store
			// number and used for every item.
			SummaryMode mode = this.GetSummaryMode(agenda.StoreNumber());
			// Both lists come from Totals, which holds only the last company loaded by
			// LoadCompany.
			List<int> priceLists = this.FilterValidPriceLists(this.Totals().PriceLists());
			List<string> priceGroups = this.ExpandPriceGroups(this.Totals().PriceGroups());
			DataTable exportTable = this.Data().Tables[StringTable.to(-954638709)];
			HierarchyLoader loader = new HierarchyLoader(this.View().Connection().DataBase(), this.View().Connection().AgendaKey(), false);
			// A failed hierarchy load shows the loader's label as an error and returns false
			// before any export row is written.
			if (!loader.LoadHierarchy())
			{
				this.View().ShowError(loader.GetLabel());
				return result;
			}
			DataTable groupTable = this.Data().Tables[StringTable.to(-954636994)];
			// Only hierarchy rows of this store number are copied, with six columns taken over
			// unchanged; the Guid is copied rather than regenerated, so export rows point at the
			// hierarchy's own Guids.
			foreach (DataRow source in loader.GetResultTable().Select(string.Format(StringTable.to(-954636979), agenda.StoreNumber())))
			{
				dataRow = groupTable.NewRow();
				dataRow[StringTable.to(-954638713)] = source[StringTable.to(-954638713)];
				dataRow[StringTable.to(-954638675)] = source[StringTable.to(-954638675)];
				dataRow[StringTable.to(-954638807)] = source[StringTable.to(-954638807)];
				dataRow[StringTable.to(-954638692)] = source[StringTable.to(-954638692)];
				dataRow[StringTable.to(-954638727)] = source[StringTable.to(-954638727)];
				dataRow[StringTable.to(-954638352)] = source[StringTable.to(-954638352)];
				groupTable.Rows.Add(dataRow);
			}
			MonS3API.MonS3APIDataSelectResult items = DateHelper.SelectRows(this.View().Connection().DataBase(), StringTable.to(-954636953), DateHelper.QueryBuilder.And(new string[]
			{
				string.Format(StringTable.to(-954636938), agenda.StoreNumber()),
				StringTable.to(-954636924)
			}), null, null, 0, -1);
			// The counter is 1 for the first item, so the status line first updates at the 50th
			// item and then every 50 items.
			int count = 0;
			if (items != null)
			{
				do
				{
					count++;
					// A cancellation returns false at once, leaving the rows added so far in the
					// export and group tables.
					if (this.View().IsCancelled())
					{
						return result;
					}
					if (count % 50 == 0)
					{
						this.View().UpdateStatus(string.Format(StringTable.to(-954636888), count, items.Count), true);
					}
					MonS3API.MonS3APIDataSelectResult card = DateHelper.SelectRows(this.View().Connection().DataBase(), StringTable.to(-954637281), DateHelper.QueryBuilder.And(new string[]
					{
						string.Format(StringTable.to(-954637266), items.GetColByName(StringTable.to(-954638352)).AsInt)
					}), null, null, 0, -1);
					// Items with no card, or with a Blocked card, get no export row; they still
					// advance the counter.
					if (card != null && FileSystemPaths.GridExporter.GetCardState(card) != StockCardState.Blocked)
					{
						// The export row refers to its group by the group row's Guid, whether
						// copied from the hierarchy or newly made by GetOrAddGroupRow.
						DataRow groupRow = this.GetOrAddGroupRow(items.GetColByName(StringTable.to(-954637252)).AsInt);
						// Gives the card price without and with VAT and its rate, plus the chosen
						// list price with its VAT values, its source id and its price group code.
						this.ComputePrices(items, priceGroups, priceLists, mode, out price, out priceWithVat, out vatRate, out listPrice, out listPriceWithVat, out listVatRate, out listSourceId, out listCode);
						dataRow = exportTable.NewRow();
						dataRow[StringTable.to(-954638713)] = Guid.NewGuid();
						dataRow[StringTable.to(-954637234)] = groupRow[StringTable.to(-954638713)];
						dataRow[StringTable.to(-954637206)] = items.GetColByName(StringTable.to(-954638819)).AsInt;
						dataRow[StringTable.to(-954637192)] = items.GetColByName(StringTable.to(-954638352)).AsInt;
						dataRow[StringTable.to(-954637169)] = items.GetColByName(StringTable.to(-954637252)).AsInt;
						dataRow[StringTable.to(-954638807)] = items.GetColByName(StringTable.to(-954637166)).AsString;
						dataRow[StringTable.to(-954638727)] = items.GetColByName(StringTable.to(-954637138)).AsString;
						dataRow[StringTable.to(-954637126)] = items.GetColByName(StringTable.to(-954637126)).AsString;
						dataRow[StringTable.to(-954637132)] = items.GetColByName(StringTable.to(-954637119)).AsString;
						dataRow[StringTable.to(-954637101)] = items.GetColByName(StringTable.to(-954637079)).AsString;
						dataRow[StringTable.to(-954637064)] = items.GetColByName(StringTable.to(-954637067)).AsString;
						dataRow[StringTable.to(-954636542)] = items.GetColByName(StringTable.to(-954636542)).AsDecimal;
						dataRow[StringTable.to(-954636513)] = items.GetColByName(StringTable.to(-954636499)).AsDecimal;
						dataRow[StringTable.to(-954636483)] = items.GetColByName(StringTable.to(-954636483)).AsDecimal;
						dataRow[StringTable.to(-954636467)] = price;
						dataRow[StringTable.to(-954636460)] = priceWithVat;
						dataRow[StringTable.to(-954636417)] = vatRate;
						// Without configured rights the purchase price is written as 0, and
						// markup, margin and difference below are 0 too, so no cost figure reaches
						// the export.
						if (!this.View().Rights().IsConfigured())
						{
							dataRow[StringTable.to(-954636402)] = 0;
						}
						else
						{
							// The card's own purchase column is written first and only replaced
							// when a receipt price is found.
							dataRow[StringTable.to(-954636402)] = items.GetColByName(StringTable.to(-954636400)).AsDecimal;
							// The card's purchase price is the default. It is replaced by the
							// latest receipt price only when the agenda asks for it and a receipt
							// exists.
							if (agenda.UseLastPurchasePrice() && this.TryGetLastPurchasePrice(items.GetColByName(StringTable.to(-954638819)).AsInt, items.GetColByName(StringTable.to(-954638352)).AsInt, out purchasePrice))
							{
								dataRow[StringTable.to(-954636402)] = purchasePrice;
							}
						}
						// The discount reduces only the list prices, not the card price, and is
						// rounded to 2 decimals on each of the two prices separately.
						if (discount != new decimal(0))
						{
							// With a list price of 199.99 and a discount of 10, the deduction
							// 19.999 rounds to 20.00 and 179.99 is stored.
							listPrice = this.ApplyDiscount(listPrice, discount, 2);
							listPriceWithVat = this.ApplyDiscount(listPriceWithVat, discount, 2);
						}
						dataRow[StringTable.to(-954636381)] = listPrice;
						dataRow[StringTable.to(-954636361)] = listPriceWithVat;
						dataRow[StringTable.to(-954636325)] = listVatRate;
						dataRow[StringTable.to(-954636305)] = listCode;
						dataRow[StringTable.to(-954636299)] = listSourceId;
						// Compares the card sale price with the discounted list price; see
						// PercentDifference for the sign and the zero case.
						dataRow[StringTable.to(-954636772)] = this.PercentDifference((decimal)dataRow[StringTable.to(-954636467)], (decimal)dataRow[StringTable.to(-954636381)]);
						if (!this.View().Rights().IsConfigured())
						{
							dataRow[StringTable.to(-954636755)] = 0;
							dataRow[StringTable.to(-954636743)] = 0;
						}
						else
						{
							// Markup or margin and the plain difference are both measured from the
							// discounted list price against the purchase price written above.
							dataRow[StringTable.to(-954636755)] = this.MarkupOrMargin((decimal)dataRow[StringTable.to(-954636381)], (decimal)dataRow[StringTable.to(-954636402)], agenda.Pricing());
							dataRow[StringTable.to(-954636743)] = (decimal)dataRow[StringTable.to(-954636381)] - (decimal)dataRow[StringTable.to(-954636402)];
						}
						exportTable.Rows.Add(dataRow);
					}
				}
				while (items.Next());
			}
			result = true;
			return result;
		}

		/// <summary>
		/// Returns how far otherPrice lies below basePrice as a percentage of basePrice, rounded to
		/// 2 decimals away from zero; the result is negative when otherPrice is higher. For base 80
		/// and other 60 it is 25.00, and a base of 0 returns 0 instead of dividing by zero.
		/// </summary>
		private decimal PercentDifference(decimal basePrice, decimal otherPrice)
		{
			if (basePrice == new decimal(0))
			{
				return new decimal(0);
			}
			decimal difference = basePrice - otherPrice;
			return Math.Round(new decimal(100) * difference / basePrice, 2, MidpointRounding.AwayFromZero);
		}

		/// <summary>
		/// Subtracts percent of price, rounding only the deduction to the given number of decimals,
		/// away from zero. A negative percent raises the price by the same rule.
		/// </summary>
		private decimal ApplyDiscount(decimal price, decimal percent, int decimals)
		{
			decimal discountAmount = Math.Round(price * percent / new decimal(100), decimals, MidpointRounding.AwayFromZero);
			return price - discountAmount;
		}

		/// <summary>
		/// PricingMode.Money gives markup on the purchase price, any other mode gives margin on the
		/// sale price, both rounded to 2 decimals away from zero. With sale 120 and purchase 100,
		/// markup is 120/100*100-100 = 20.00 and margin is 100-100/120*100 = 16.67. A zero divisor
		/// returns 0.
		/// </summary>
		private decimal MarkupOrMargin(decimal salePrice, decimal purchasePrice, PricingMode mode)
		{
			decimal result = new decimal(0);
			if (mode == PricingMode.Money)
			{
				if (purchasePrice == new decimal(0))
				{
					return result;
				}
				result = Math.Round(salePrice / purchasePrice * new decimal(100) - new decimal(100), 2, MidpointRounding.AwayFromZero);
			}
			else
			{
				if (salePrice == new decimal(0))
				{
					return result;
				}
				result = Math.Round(new decimal(100) - purchasePrice / salePrice * new decimal(100), 2, MidpointRounding.AwayFromZero);
			}
			return result;
		}

		/// <summary>
		/// Reads the receipts of the item in the store, sorted by a date column newest first, and
		/// returns the price of the newest one. Among receipts sharing the newest date, the one
		/// with the highest number column wins. Returns false with price 0 when there is no
		/// receipt.
		/// </summary>
		private bool TryGetLastPurchasePrice(int storeId, int itemId, out decimal price)
		{
			bool result = false;
			price = new decimal(0);
			DateTime lastDate = DateTime.MinValue;
			int lastNumber = 0;
			MonS3API.MonS3APIDataSortList sortList = new MonS3API.MonS3APIDataSortList();
			sortList.AddSort(StringTable.to(-954636748), MonS3API.MonS3APIDataSortType.Descending);
			MonS3API.MonS3APIDataSelectResult receipts = DateHelper.SelectRows(this.View().Connection().DataBase(), StringTable.to(-954636732), DateHelper.QueryBuilder.And(new string[]
			{
				string.Format(StringTable.to(-954636713), storeId),
				string.Format(StringTable.to(-954636677), itemId),
				StringTable.to(-954636664)
			}), null, sortList, 0, -1);
			if (receipts != null)
			{
				// The first row is taken as the current best, so a single receipt gives its price
				// directly.
				lastDate = receipts.GetColByName(StringTable.to(-954636748)).AsDate;
				lastNumber = receipts.GetColByName(StringTable.to(-954636643)).AsInt;
				price = receipts.GetColByName(StringTable.to(-954636628)).AsDecimal;
				result = true;
				do
				{
					// Rows are sorted by date only, newest first, so the first older date ends the
					// scan and only rows tied on the newest date are compared by number. Two
					// receipts on that day numbered 7 and 9 give the price of number 9 whichever
					// comes first.
					if (receipts.GetColByName(StringTable.to(-954636748)).AsDate < lastDate)
					{
						break;
					}
					if (receipts.GetColByName(StringTable.to(-954636643)).AsInt > lastNumber)
					{
						lastNumber = receipts.GetColByName(StringTable.to(-954636643)).AsInt;
						price = receipts.GetColByName(StringTable.to(-954636628)).AsDecimal;
					}
				}
				while (receipts.Next());
			}
			return result;
		}

		/// <summary>
		/// Returns the group row whose id matches, or adds a placeholder row with a new Guid, 0 in
		/// its second column, fixed name and code entries and the given id, so every export row can
		/// point at a group. The placeholder's second name column copies its name.
		/// </summary>
		private DataRow GetOrAddGroupRow(int groupId)
		{
			DataRow[] rows = this.Data().Tables[StringTable.to(-954636994)].Select(string.Format(StringTable.to(-954637266), groupId));
			if (rows.Length > 0)
			{
				return rows[0];
			}
			DataRow dataRow = this.Data().Tables[StringTable.to(-954636994)].NewRow();
			dataRow[StringTable.to(-954638713)] = Guid.NewGuid();
			dataRow[StringTable.to(-954638675)] = 0;
			dataRow[StringTable.to(-954638807)] = StringTable.to(-954636610);
			dataRow[StringTable.to(-954638692)] = dataRow[StringTable.to(-954638807)];
			dataRow[StringTable.to(-954638727)] = StringTable.to(-954636608);
			dataRow[StringTable.to(-954638352)] = groupId;
			this.Data().Tables[StringTable.to(-954636994)].Rows.Add(dataRow);
			return dataRow;
		}

		/// <summary>
		/// Reads the rule stored on the record with this number, in the agenda that GetOrAddStore
		/// and FilterValidPriceLists also query, and maps four known text values to SummaryMode. A
		/// missing record, a null text or any other value gives First.
		/// </summary>
		private SummaryMode GetSummaryMode(int agendaIndex)
		{
			MonS3API.MonS3APIDataSelectResult agenda = DateHelper.SelectRows(this.View().Connection().DataBase(), StringTable.to(-954638367), DateHelper.QueryBuilder.And(new string[]
			{
				string.Format(StringTable.to(-954637266), agendaIndex)
			}), null, null, 0, -1);
			if (agenda != null)
			{
				string text = agenda.GetColByName(StringTable.to(-954636578)).AsString;
				if (text != null)
				{
					if (text == StringTable.to(-954645041))
					{
						return SummaryMode.First;
					}
					if (text == StringTable.to(-954636567))
					{
						return SummaryMode.Lowest;
					}
					if (text == StringTable.to(-954636575))
					{
						return SummaryMode.LowestWithBase;
					}
					if (text == StringTable.to(-954636551))
					{
						return SummaryMode.Highest;
					}
				}
			}
			return SummaryMode.First;
		}

		/// <summary>
		/// Parses the semicolon list of ids and keeps those whose record exists and is valid today.
		/// When the record's first flag is false the entry is valid; when it is true, a second flag
		/// must also be true and today must fall within the from and to dates. For "3;abc;7;" only
		/// 3 and 7 are looked up, because the other parts do not parse as integers.
		/// </summary>
		private List<int> FilterValidPriceLists(string ids)
		{
			List<int> list = new List<int>();
			int id = 0;
			string[] parts = ids.Split(new char[]
			{
				';'
			});
			for (int i = 0; i < parts.Length; i++)
			{
				string text = parts[i];
				bool valid = false;
				if (int.TryParse(text, out id))
				{
					MonS3API.MonS3APIDataSelectResult priceList = DateHelper.SelectRows(this.View().Connection().DataBase(), StringTable.to(-954638367), DateHelper.QueryBuilder.And(new string[]
					{
						string.Format(StringTable.to(-954637266), id)
					}), null, null, 0, -1);
					if (priceList != null)
					{
						if (priceList.GetColByName(StringTable.to(-954638383)).AsBool)
						{
							if (priceList.GetColByName(StringTable.to(-954636559)).AsBool)
							{
								DateTime validFrom = priceList.GetColByName(StringTable.to(-954636026)).AsDate;
								DateTime validTo = priceList.GetColByName(StringTable.to(-954636015)).AsDate;
								// A missing to-date, read as DateTime.MinValue, is widened to
								// DateTime.MaxValue so the list has no end.
								if (validTo == DateTime.MinValue)
								{
									validTo = DateTime.MaxValue;
								}
								// Today's date without time is compared with both stored dates,
								// and both bounds are inclusive.
								if (DateTime.Now.Date >= validFrom)
								{
									if (DateTime.Now.Date <= validTo)
									{
										valid = true;
									}
								}
							}
						}
						else
						{
							valid = true;
						}
					}
				}
				if (valid)
				{
					list.Add(id);
				}
			}
			return list;
		}

		/// <summary>
		/// Turns the company's semicolon list of price group codes into the list of codes to try. A
		/// code whose record has the flag set is replaced by its own semicolon list of member
		/// codes; other existing codes are kept as they are, and codes with no record are dropped.
		/// Order follows the input and duplicates stay, so for A;B where B expands to C;D the
		/// result is A, C, D.
		/// </summary>
		private List<string> ExpandPriceGroups(string codes)
		{
			List<string> list = new List<string>();
			string[] parts = codes.Split(new char[]
			{
				';'
			});
			foreach (string text in parts)
			{
				if (!string.IsNullOrEmpty(text))
				{
					MonS3API.MonS3APIDataSelectResult group = DateHelper.SelectRows(this.View().Connection().DataBase(), StringTable.to(-954636000), DateHelper.QueryBuilder.And(new string[]
					{
						string.Format(StringTable.to(-954635981), text)
					}), null, null, 0, -1);
					if (group != null)
					{
						if (group.GetColByName(StringTable.to(-954635961)).AsBool)
						{
							string members = group.GetColByName(StringTable.to(-954643271)).AsString;
							string[] memberCodes = members.Split(new char[]
							{
								';'
							});
							foreach (string member in memberCodes)
							{
								if (!string.IsNullOrEmpty(member))
								{
									list.Add(member);
								}
							}
						}
						else
						{
							list.Add(text);
						}
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Works out two prices for one item: the card's own price without and with VAT, and a list
		/// price chosen from candidate rows according to mode. Candidates come from every
		/// configured price list that contains the item; only when none of them does are they taken
		/// from the item's own row. All outputs start at zero before anything is read.
		/// </summary>
		private void ComputePrices(MonS3API.MonS3APIDataSelectResult item, List<string> priceGroups, List<int> priceLists, SummaryMode mode, out decimal price, out decimal priceWithVat, out decimal vatRate, out decimal listPrice, out decimal listPriceWithVat, out decimal listVatRate, out int listSourceId, out string listCode)
		{
			price = new decimal(0);
			priceWithVat = new decimal(0);
			vatRate = new decimal(0);
			listPrice = new decimal(0);
			listPriceWithVat = new decimal(0);
			listVatRate = new decimal(0);
			listSourceId = 0;
			listCode = string.Empty;
			vatRate = item.GetColByName(StringTable.to(-954635950)).AsDecimal;
			// The base price is read with no group, which always succeeds, and converted to a
			// value without VAT.
			this.TryGetPrice(item, string.Empty, false, CalcMode.WithoutVat, out price);
			priceWithVat = RateMath.ConvertAmount(price, CalcMode.WithoutVat, vatRate, CalcMode.WithVat, true);
			// Clearing the rows and accepting the change leaves the scratch table empty before
			// this item's candidates are gathered.
			this.priceTable.Rows.Clear();
			this.priceTable.AcceptChanges();
			bool found = false;
			foreach (int listId in priceLists)
			{
				// The same item id is looked up in each list, using the same number filter that is
				// applied to store numbers elsewhere in this class.
				MonS3API.MonS3APIDataSelectResult listItem = DateHelper.SelectRows(this.View().Connection().DataBase(), StringTable.to(-954636953), DateHelper.QueryBuilder.And(new string[]
				{
					string.Format(StringTable.to(-954636938), listId),
					string.Format(StringTable.to(-954637266), item.GetColByName(StringTable.to(-954638352)).AsInt)
				}), null, null, 0, -1);
				if (listItem == null)
				{
					continue;
				}
				found = true;
				this.CollectPriceRows(listItem, priceGroups, mode);
			}
			if (!found)
			{
				this.CollectPriceRows(item, priceGroups, mode);
			}
			DataRow dataRow = null;
			// Each call of CollectPriceRows adds at least one row, either a matched group price or
			// the base price, so after the calls above this test holds.
			if (this.priceTable.Rows.Count > 0)
			{
				// Each mode sorts the candidates by its own sort expression and keeps the first
				// row; with several price lists, the candidates of all of them compete in one
				// sort.
				switch (mode)
				{
				case SummaryMode.First:
					dataRow = this.priceTable.Select(string.Empty, StringTable.to(-954635924))[0];
					break;
				case SummaryMode.Lowest:
					dataRow = this.priceTable.Select(string.Empty, StringTable.to(-954635907))[0];
					break;
				case SummaryMode.LowestWithBase:
					dataRow = this.priceTable.Select(string.Empty, StringTable.to(-954635901))[0];
					break;
				case SummaryMode.Highest:
					dataRow = this.priceTable.Select(string.Empty, StringTable.to(-954635886))[0];
					break;
				}
				listVatRate = (decimal)dataRow[StringTable.to(-954636417)];
				listPrice = (decimal)dataRow[StringTable.to(-954635870)];
				// The VAT-inclusive list price is converted at the chosen row's own VAT rate, not
				// at the card's rate.
				listPriceWithVat = RateMath.ConvertAmount(listPrice, CalcMode.WithoutVat, listVatRate, CalcMode.WithVat, true);
				// The source id is the number column of the row the price came from, and the code
				// is its price group, empty for a base price.
				listSourceId = (int)dataRow[StringTable.to(-954635847)];
				listCode = dataRow[StringTable.to(-954635825)].ToString();
			}
		}

		/// <summary>
		/// Adds one candidate per price group that this row prices, then adds the row's base price
		/// unless a group matched and the mode is First or Lowest. LowestWithBase and Highest
		/// therefore always weigh the base price against the group prices, and with no matching
		/// group the base price is the only candidate from this row.
		/// </summary>
		private void CollectPriceRows(MonS3API.MonS3APIDataSelectResult item, List<string> priceGroups, SummaryMode mode)
		{
			decimal price = new decimal(0);
			bool found = false;
			foreach (string group in priceGroups)
			{
				if (!this.TryGetPrice(item, group, false, CalcMode.WithoutVat, out price))
				{
					continue;
				}
				found = true;
				DataRow dataRow = this.priceTable.NewRow();
				// Sequence numbers follow the current row count of the shared scratch table, so
				// they keep increasing across calls for the same item.
				dataRow[StringTable.to(-954638675)] = this.priceTable.Rows.Count + 1;
				dataRow[StringTable.to(-954635870)] = price;
				dataRow[StringTable.to(-954636417)] = item.GetColByName(StringTable.to(-954635950)).AsDecimal;
				dataRow[StringTable.to(-954635847)] = item.GetColByName(StringTable.to(-954638819)).AsInt;
				dataRow[StringTable.to(-954635825)] = group;
				this.priceTable.Rows.Add(dataRow);
			}
			bool addBasePrice = true;
			if (found)
			{
				if (mode == SummaryMode.First || mode == SummaryMode.Lowest)
				{
					addBasePrice = false;
				}
			}
			if (addBasePrice)
			{
				this.TryGetPrice(item, string.Empty, false, CalcMode.WithoutVat, out price);
				DataRow dataRow = this.priceTable.NewRow();
				dataRow[StringTable.to(-954638675)] = this.priceTable.Rows.Count + 1;
				dataRow[StringTable.to(-954635870)] = price;
				dataRow[StringTable.to(-954636417)] = item.GetColByName(StringTable.to(-954635950)).AsDecimal;
				dataRow[StringTable.to(-954635847)] = item.GetColByName(StringTable.to(-954638819)).AsInt;
				dataRow[StringTable.to(-954635825)] = string.Empty;
				this.priceTable.Rows.Add(dataRow);
			}
		}

		/// <summary>
		/// Gives the row's base price or the price stored for a price group, converted to target
		/// and rounded to 2 decimals away from zero. The base price comes from a price column and a
		/// with-VAT flag, converted at the row's VAT rate; an empty group returns it with true.
		/// </summary>
		private bool TryGetPrice(MonS3API.MonS3APIDataSelectResult item, string priceGroup, bool acceptMissing, CalcMode target, out decimal price)
		{
			bool result = false;
			price = Math.Round(RateMath.ConvertAmount(item.GetColByName(StringTable.to(-954635824)).AsDecimal, item.GetColByName(StringTable.to(-954635795)).AsBool ? CalcMode.WithVat : CalcMode.WithoutVat, item.GetColByName(StringTable.to(-954635950)).AsDecimal, target, true), 2, MidpointRounding.AwayFromZero);
			if (string.IsNullOrEmpty(priceGroup))
			{
				result = true;
				return result;
			}
			string text = string.Empty;
			// Up to nine group slots are scanned, and the first empty code ends the scan. A
			// matching slot whose extra column is non-empty also ends it without taking a price.
			// The loop does not stop at a match, so a later slot with the same code replaces the
			// price; for slots A, B, empty and group B, slot 2's price is taken and slot 3 ends
			// the scan.
			for (int i = 1; i <= 9; i++)
			{
				text = item.GetColByName(string.Format(StringTable.to(-954635783), i)).AsString;
				if (string.IsNullOrEmpty(text))
				{
					break;
				}
				if (text == priceGroup)
				{
					if (!string.IsNullOrEmpty(item.GetColByName(string.Format(StringTable.to(-954636274), i)).AsString))
					{
						break;
					}
					price = Math.Round(RateMath.ConvertAmount(item.GetColByName(string.Format(StringTable.to(-954636264), i)).AsDecimal, item.GetColByName(string.Format(StringTable.to(-954636245), i)).AsBool ? CalcMode.WithVat : CalcMode.WithoutVat, item.GetColByName(StringTable.to(-954635950)).AsDecimal, target, true), 2, MidpointRounding.AwayFromZero);
					result = true;
				}
			}
			// When no slot matched, price still holds the base price; acceptMissing turns that
			// into success, otherwise false is returned. Every call in this class passes false.
			if (!result)
			{
				if (acceptMissing)
				{
					result = true;
					return result;
				}
			}
			return result;
		}

		/// <summary>
		/// Performs the whole load: opens the session, reads the companies, picks the years, loads
		/// each module the filter enables in a fixed order, names the dimension rows, and then may
		/// clear everything depending on the view's link state. Each failure returns false at once,
		/// leaving whatever was loaded so far in the tables.
		/// </summary>
		private bool LoadCore()
		{
			bool result = false;
			this.View().UpdateStatus(StringTable.to(-954636251), true, false);
			this.View().GetMainPanel().BackgroundImage = ImageResources.GetManager();
			// A new ReportSession is created on each load; only a successful Open creates the
			// calculator AddDocument needs.
			this.SetSession(new ReportSession(this.View().Connection().DataBase(), string.Empty));
			if (this.Session().Open())
			{
				this.calculator = new AmountCalculator();
			}
			else
			{
				this.View().ShowError(StringTable.to(-954636206));
				return result;
			}
			if (!this.LoadCompany())
			{
				return result;
			}
			// The loaded years follow the period filter and its start date. When none are
			// returned, the current year is used, so the module loops always run at least once.
			this.SetYears(DateHelper.GetYears(this.View().Connection().DataBase(), this.Filter().FilterByPeriod(), this.Filter().FromDate()));
			if (this.Years().Count < 1)
			{
				this.Years().Add(this.View().Connection().CurrentYear());
			}
			// Modules load one after another into the same tables, so documents of all enabled
			// modules end up side by side in the documents table and share the same totals.
			if (this.Filter().IncludeIssuedInvoices() && !this.LoadModule(ModuleKind.VystaveneFaktury))
			{
				return result;
			}
			if (this.Filter().IncludeReceivedInvoices() && !this.LoadModule(ModuleKind.PrijateFaktury))
			{
				return result;
			}
			if (this.Filter().IncludeOtherReceivables() && !this.LoadModule(ModuleKind.OstatniPohledavky))
			{
				return result;
			}
			if (this.Filter().IncludeOtherPayables() && !this.LoadModule(ModuleKind.OstatniZavazky))
			{
				return result;
			}
			if (this.Filter().IncludeStockDocuments() && !this.LoadModule(ModuleKind.SkladoveDoklady))
			{
				return result;
			}
			if (this.Filter().IncludeReceivedOrders() && !this.LoadModule(ModuleKind.PrijateObjednavky))
			{
				return result;
			}
			if (this.Filter().IncludeIssuedOrders() && !this.LoadModule(ModuleKind.VystaveneObjednavky))
			{
				return result;
			}
			if (!this.FillDimensionNames())
			{
				return result;
			}
			// The status is set again after all modules, once the per-document progress updates
			// are over.
			this.View().UpdateStatus(StringTable.to(-954636251), true, false);
			this.View().EndWait();
			bool reset = false;
			// Link state 1 always resets the data after an information message. Link state 2
			// resets it only when FileAgeChecker.LinkHolds fails for the view's link file against
			// a path in the common application data folder, with 30 passed as the limit. Any other
			// state keeps the data.
			if (this.View().LinkState() == 1)
			{
				reset = true;
				this.View().ShowInfo(StringTable.to(-954636099));
			}
			if (this.View().LinkState() == 2 && !FileAgeChecker.LinkHolds(this.View().LinkFile(), FileSystemPaths.GridExporter.GetFolderPrefix(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + StringTable.to(-954635735), 30))
			{
				reset = true;
			}
			if (reset)
			{
				// The reset runs after everything was loaded, so the loaded rows are discarded
				// while the company details in Totals stay, since ResetData does not touch them.
				this.ResetData();
			}
			result = true;
			return result;
		}

		/// <summary>
		/// Empties every table of the DataSet and zeroes the eight receivable and payable totals,
		/// then marks the presenter initialized. Company details, the reminder count and the
		/// scratch price table are kept.
		/// </summary>
		private void ResetData()
		{
			foreach (DataTable dataTable in this.Data().Tables)
			{
				dataTable.Clear();
			}
			this.Totals().SetReceivableTotal(new decimal(0));
			this.Totals().SetReceivableCount(0);
			this.Totals().SetReceivableOverdue(new decimal(0));
			this.Totals().SetReceivableOverdue30(new decimal(0));
			this.Totals().SetPayableTotal(new decimal(0));
			this.Totals().SetPayableCount(0);
			this.Totals().SetPayableOverdue(new decimal(0));
			this.Totals().SetPayableOverdue30(new decimal(0));
			this.SetInitialized(true);
		}

		/// <summary>
		/// Derives the current and previous calendar quarter from today's month. In month 5 the
		/// current quarter runs from day 1 of month 4 to the last day of month 6, and the previous
		/// one from day 1 of month 1 to the last day of month 3; in months 1 to 3 the previous
		/// quarter is the last three months of the year before.
		/// </summary>
		private void GetQuarterRange(out DateTime thisQuarterStart, out DateTime thisQuarterEnd, out DateTime lastQuarterStart, out DateTime lastQuarterEnd)
		{
			thisQuarterStart = DateTime.MinValue;
			thisQuarterEnd = DateTime.MinValue;
			lastQuarterStart = DateTime.MinValue;
			lastQuarterEnd = DateTime.MinValue;
			int month = DateTime.Today.Month;
			switch (month)
			{
			case 1:
			case 2:
			case 3:
				thisQuarterStart = new DateTime(DateTime.Today.Year, 1, 1);
				break;
			case 4:
			case 5:
			case 6:
				thisQuarterStart = new DateTime(DateTime.Today.Year, 4, 1);
				break;
			case 7:
			case 8:
			case 9:
				thisQuarterStart = new DateTime(DateTime.Today.Year, 7, 1);
				break;
			case 10:
			case 11:
			case 12:
				thisQuarterStart = new DateTime(DateTime.Today.Year, 10, 1);
				break;
			}
			// Ends are the next start minus one day, so months of 30 and 31 days need no special
			// handling.
			thisQuarterEnd = thisQuarterStart.AddMonths(3).AddDays(-1.0);
			lastQuarterStart = thisQuarterStart.AddMonths(-3);
			lastQuarterEnd = thisQuarterStart.AddDays(-1.0);
		}

		/// <summary>
		/// Colours the section bar button whose name, compared in lower case, equals the name
		/// formatted from the category, and resets other buttons whose names start with a fixed
		/// prefix to the bar's background colour. Items that are not ToolStripButton, and buttons
		/// without the prefix, keep their colour.
		/// </summary>
		private void HighlightSection(RecordCategory category)
		{
			string buttonName = string.Format(StringTable.to(-954635690), category.ToString()).ToLower();
			foreach (ToolStripItem toolStripItem in this.View().SectionBar().Items)
			{
				if (!(toolStripItem is ToolStripButton))
				{
					continue;
				}
				if (toolStripItem.Name.ToLower() == buttonName)
				{
					((ToolStripButton)toolStripItem).BackColor = Color.FromName(StringTable.to(-954635654));
				}
				else if (toolStripItem.Name.ToLower().StartsWith(StringTable.to(-954635657)))
				{
					((ToolStripButton)toolStripItem).BackColor = this.View().SectionBar().BackColor;
				}
			}
		}

		/// <summary>
		/// Reads each selected company key, records its id in ProcessedIds, and fills a new
		/// ReportTotals from the company record, deciding whether the postal and delivery addresses
		/// differ from the invoice address. Fails, after showing an error, on the first key with no
		/// record or with more than one record.
		/// </summary>
		private bool LoadCompany()
		{
			bool result = false;
			// Every key is processed, but each one replaces Totals and the company id. Only
			// the last company's details remain, while every id is added to the processed list.
			foreach (string key in this.View().Connection().SelectedCompanyKeys())
			{
				MonS3API.MonS3APIDataSelectResult company = DateHelper.SelectRows(this.View().Connection().DataBase(), StringTable.to(-954635644), DateHelper.QueryBuilder.And(new string[]
				{
					string.Format(StringTable.to(-954635625), key)
				}), null, null, 0, -1);
				if (company == null)
				{
					this.View().ShowError(StringTable.to(-954635590));
					return result;
				}
				this.SetCompanyId(company.GetColByName(StringTable.to(-954638352)).AsInt);
				this.ProcessedIds().Add(this.CompanyId());
				// The same column fills UserName here and Code below; UserName is what the ByUser
				// level filters on in CollectDocumentIds.
				this.SetUserName(company.GetColByName(StringTable.to(-954635538)).AsString);
				// The caption and the invoice name are read from the same column.
				this.SetCaption(company.GetColByName(StringTable.to(-954635548)).AsString);
				this.SetTotals(new ReportPresenter.ReportTotals());
				this.Totals().SetInvoiceName(company.GetColByName(StringTable.to(-954635548)).AsString);
				this.Totals().SetInvoiceStreet(company.GetColByName(StringTable.to(-954635532)).AsString);
				this.Totals().SetInvoiceCity(company.GetColByName(StringTable.to(-954635004)).AsString);
				this.Totals().SetInvoiceZip(company.GetColByName(StringTable.to(-954634986)).AsString);
				this.Totals().SetInvoiceCountry(company.GetColByName(StringTable.to(-954634970)).AsString);
				this.Totals().SetPostalName(company.GetColByName(StringTable.to(-954638807)).AsString);
				this.Totals().SetPostalStreet(company.GetColByName(StringTable.to(-954642496)).AsString);
				this.Totals().SetPostalCity(company.GetColByName(StringTable.to(-954634959)).AsString);
				this.Totals().SetPostalZip(company.GetColByName(StringTable.to(-954634929)).AsString);
				this.Totals().SetPostalCountry(company.GetColByName(StringTable.to(-954638582)).AsString);
				// The postal address differs when any of its five parts differ; the same street
				// and city with another zip is enough to set the flag.
				if (this.Totals().InvoiceName() != this.Totals().PostalName() || this.Totals().InvoiceStreet() != this.Totals().PostalStreet() || this.Totals().InvoiceCity() != this.Totals().PostalCity() || this.Totals().InvoiceZip() != this.Totals().PostalZip() || this.Totals().InvoiceCountry() != this.Totals().PostalCountry())
				{
					this.Totals().SetPostalDiffers(true);
				}
				else
				{
					this.Totals().SetPostalDiffers(false);
				}
				this.Totals().SetDeliveryName(company.GetColByName(StringTable.to(-954634917)).AsString);
				this.Totals().SetDeliveryStreet(company.GetColByName(StringTable.to(-954634901)).AsString);
				this.Totals().SetDeliveryCity(company.GetColByName(StringTable.to(-954634885)).AsString);
				this.Totals().SetDeliveryZip(company.GetColByName(StringTable.to(-954634891)).AsString);
				this.Totals().SetDeliveryCountry(company.GetColByName(StringTable.to(-954634875)).AsString);
				// Delivery parts are compared with the invoice address, so a delivery address
				// equal to the postal one can still differ.
				if (this.Totals().InvoiceName() != this.Totals().DeliveryName() || this.Totals().InvoiceStreet() != this.Totals().DeliveryStreet() || this.Totals().InvoiceCity() != this.Totals().DeliveryCity() || this.Totals().InvoiceZip() != this.Totals().DeliveryZip() || this.Totals().InvoiceCountry() != this.Totals().DeliveryCountry())
				{
					this.Totals().SetDeliveryDiffers(true);
				}
				else
				{
					this.Totals().SetDeliveryDiffers(false);
				}
				this.Totals().SetCode(company.GetColByName(StringTable.to(-954635538)).AsString);
				this.Totals().SetRegistrationNumber(company.GetColByName(StringTable.to(-954634860)).AsString);
				this.Totals().SetTaxNumber(company.GetColByName(StringTable.to(-954634846)).AsString);
				this.Totals().SetBankAccount(company.GetColByName(StringTable.to(-954634819)).AsString);
				this.Totals().SetBankCode(company.GetColByName(StringTable.to(-954634802)).AsString);
				this.Totals().SetHasDueDays(company.GetColByName(StringTable.to(-954634791)).AsBool);
				this.Totals().SetDueDays(company.GetColByName(StringTable.to(-954634775)).AsDecimal);
				this.Totals().SetHasDiscount(company.GetColByName(StringTable.to(-954643051)).AsBool);
				this.Totals().SetDiscount(company.GetColByName(StringTable.to(-954634779)).AsDecimal);
				this.Totals().SetNote(company.GetColByName(StringTable.to(-954643006)).AsString);
				// Phone joins three columns and mobile two, with no separator between them; parts
				// 1, 23 and 45 give 12345.
				this.Totals().SetPhone(company.GetColByName(StringTable.to(-954634763)).AsString + company.GetColByName(StringTable.to(-954635257)).AsString + company.GetColByName(StringTable.to(-954635242)).AsString);
				this.Totals().SetMobile(company.GetColByName(StringTable.to(-954635232)).AsString + company.GetColByName(StringTable.to(-954635216)).AsString);
				this.Totals().SetFax(company.GetColByName(StringTable.to(-954635199)).AsString);
				this.Totals().SetEmail(company.GetColByName(StringTable.to(-954642596)).AsString);
				this.Totals().SetWeb(company.GetColByName(StringTable.to(-954635171)).AsString);
				this.Totals().SetPriceGroups(company.GetColByName(StringTable.to(-954643271)).AsString);
				this.Totals().SetPriceLists(company.GetColByName(StringTable.to(-954635156)).AsString);
				this.Totals().SetActivity(company.GetColByName(StringTable.to(-954645655)).AsString);
				int companyNumber = 0;
				// The company-level link is looked up with an empty year extension and the company
				// id as the document id.
				this.AddCompanyLink(ModuleKind.AdresarFirem, this.ModuleCode(ModuleKind.AdresarFirem), string.Empty, this.CompanyId().ToString(), out companyNumber);
				// The check comes after Totals and the link row were filled, so a key matching
				// several records leaves them set for that company when false is returned.
				if (company.Count > 1)
				{
					this.View().ShowError(string.Format(StringTable.to(-954635143), this.Caption(), key));
					return result;
				}
			}
			result = true;
			return result;
		}

		/// <summary>
		/// Loads one module: SetupFields switches the column layout, then for each year the
		/// document ids are collected and each document is fetched by year and id and passed to
		/// AddDocument. Returns true unless the view is cancelled by the end.
		/// </summary>
		private bool LoadModule(ModuleKind kind)
		{
			bool result = false;
			this.SetupFields(kind);
			// The id list is reused across years; CollectDocumentIds clears it before filling it
			// for each year.
			List<int> ids = new List<int>();
			foreach (MonS3API.MonS3APIYear year in this.Years())
			{
				// Every helper called below reads this field for the year, so it must be set
				// before CollectDocumentIds.
				this.currentYear = year;
				this.View().Progress().Value = 0;
				if (!this.CollectDocumentIds(ids))
				{
					return false;
				}
				// The progress maximum becomes the number of documents for this year once the ids
				// are known.
				this.View().Progress().Maximum = ids.Count;
				this.View().Progress().Value = 0;
				foreach (int id in ids)
				{
					// Each document is fetched on its own by year and id, so the ids collected
					// above only need the id column.
					MonS3API.MonS3APIDataSelectResult document = DateHelper.SelectRows(this.View().Connection().DataBase(), this.fields.Agenda(), DateHelper.QueryBuilder.And(new string[]
					{
						string.Format(StringTable.to(-954634290), year.Year),
						string.Format(StringTable.to(-954634273), this.fields.IdColumn(), id)
					}), null, null, 0, -1);
					if (document != null)
					{
						this.AddDocument(document);
					}
					// Cancelling stops this year's documents; for the next year CollectDocumentIds
					// sees the cancellation and returns false, which ends the module.
					if (this.View().IsCancelled())
					{
						break;
					}
					this.View().Progress().Value += 1;
					// Window messages are processed between documents so the progress bar repaints
					// and a cancel request can be seen.
					Application.DoEvents();
				}
				this.View().Progress().Value = this.View().Progress().Maximum;
				Application.DoEvents();
			}
			if (!this.View().IsCancelled())
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Builds the query for the current module and year and fills ids with the matching
		/// document ids, after clearing it. Clauses are chained with AND in this order: year and
		/// number, the optional condition column, the period, a bracketed group of alternatives for
		/// invoices or stock documents, the optional module filter column, and the data source
		/// restriction. Returns false when the view is cancelled.
		/// </summary>
		private bool CollectDocumentIds(List<int> ids)
		{
			bool result = false;
			ids.Clear();
			int count = 0;
			MonS3API.MonS3APIDataWhereList whereList = DateHelper.QueryBuilder.And(new string[]
			{
				string.Format(StringTable.to(-954634290), this.currentYear.Year),
				string.Format(StringTable.to(-954634257), this.fields.NumberColumn())
			});
			if (!string.IsNullOrEmpty(this.fields.ConditionColumn()))
			{
				whereList.AddOperatorAND();
				DateHelper.QueryBuilder.And(ref whereList, new string[]
				{
					string.Format(StringTable.to(-954634241), this.fields.ConditionColumn())
				});
			}
			if (this.Filter().FilterByPeriod())
			{
				// Without a to-date the upper bound is DateTime.MaxValue, so the filter is
				// open-ended.
				DateTime toDate = this.Filter().UseToDate() ? this.Filter().ToDate() : DateTime.MaxValue;
				whereList.AddOperatorAND();
				// The brackets keep the two date bounds together as one unit within the AND chain.
				whereList.AddBracketStart();
				DateHelper.QueryBuilder.And(ref whereList, new string[]
				{
					string.Format(StringTable.to(-954634739), this.fields.DateColumn(), DateHelper.QueryBuilder.DateLiteral(this.Filter().FromDate())),
					string.Format(StringTable.to(-954634734), this.fields.DateColumn(), DateHelper.QueryBuilder.DateLiteral(toDate))
				});
				whereList.AddBracketEnd();
			}
			// For both invoice modules, five fixed alternatives are joined with OR inside
			// brackets, so any one of them admits a document.
			if (this.fields.Kind() == ModuleKind.VystaveneFaktury || this.fields.Kind() == ModuleKind.PrijateFaktury)
			{
				whereList.AddOperatorAND();
				whereList.AddBracketStart();
				DateHelper.QueryBuilder.Or(ref whereList, new string[]
				{
					StringTable.to(-954634717),
					StringTable.to(-954634704),
					StringTable.to(-954634687),
					StringTable.to(-954634666),
					StringTable.to(-954634649)
				});
				whereList.AddBracketEnd();
			}
			if (this.fields.Kind() == ModuleKind.SkladoveDoklady)
			{
				whereList.AddOperatorAND();
				whereList.AddBracketStart();
				DateHelper.QueryBuilder.Or(ref whereList, new string[]
				{
					StringTable.to(-954634636),
					StringTable.to(-954634620)
				});
				// With configured rights a third alternative joins the two for stock documents.
				if (this.View().Rights().IsConfigured())
				{
					whereList.AddOperatorOR();
					DateHelper.QueryBuilder.Or(ref whereList, new string[]
					{
						StringTable.to(-954634604)
					});
				}
				whereList.AddBracketEnd();
			}
			if (!string.IsNullOrEmpty(this.fields.FilterColumn()))
			{
				whereList.AddOperatorAND();
				DateHelper.QueryBuilder.And(ref whereList, new string[]
				{
					string.Format(StringTable.to(-954634588), this.fields.FilterColumn(), this.fields.FilterValue())
				});
			}
			// One query per processed company. The shared clauses are copied into a new list and
			// the company clause is added to the copy, so whereList stays the same for the next
			// company. ids keeps growing across companies.
			if (this.Filter().Level() == DataSourceKind.ById)
			{
				foreach (int companyId in this.ProcessedIds())
				{
					if (this.View().IsCancelled())
					{
						break;
					}
					MonS3API.MonS3APIDataWhereList companyWhereList = new MonS3API.MonS3APIDataWhereList();
					foreach (MonS3API.MonS3APIDataWhere item in whereList)
					{
						companyWhereList.Add(item);
					}
					companyWhereList.AddOperatorAND();
					DateHelper.QueryBuilder.And(ref companyWhereList, new string[]
					{
						string.Format(StringTable.to(-954634273), this.fields.CompanyIdColumn(), companyId)
					});
					MonS3API.MonS3APIDataSelectResult documents = DateHelper.SelectRows(this.View().Connection().DataBase(), this.fields.Agenda(), companyWhereList, null, null, 0, -1);
					if (documents != null)
					{
						// The progress maximum is reset for each company, so the bar restarts with
						// each query.
						this.View().Progress().Maximum = documents.Count;
						count = 0;
						do
						{
							ids.Add(documents.GetColByName(this.fields.IdColumn()).AsInt);
							count++;
							// Progress, cancellation and message processing are checked every 10
							// ids; a cancellation stops reading this result, and the outer loop
							// stops at its next company.
							if (count % 10 == 0)
							{
								this.View().Progress().Value = count;
								if (this.View().IsCancelled())
								{
									break;
								}
								Application.DoEvents();
							}
						}
						while (documents.Next());
					}
				}
			}
			else
			{
				// ByUser filters on the UserName taken from the last company read in LoadCompany.
				if (this.Filter().Level() == DataSourceKind.ByUser)
				{
					whereList.AddOperatorAND();
					DateHelper.QueryBuilder.And(ref whereList, new string[]
					{
						string.Format(StringTable.to(-954634588), this.fields.UserNameColumn(), this.UserName())
					});
				}
				// ByText applies the filter's text with a search operator to the module's company
				// column.
				if (this.Filter().Level() == DataSourceKind.ByText)
				{
					whereList.AddOperatorAND();
					whereList.AddWhere(this.fields.CompanyColumn(), MonS3API.MonS3APIDataWhereOperator.PloseSeznamProhledavaVText, MonS3API.MonS3APIValue.CreateString(this.Filter().Filter()));
				}
				MonS3API.MonS3APIDataSelectResult documents = DateHelper.SelectRows(this.View().Connection().DataBase(), this.fields.Agenda(), whereList, null, null, 0, -1);
				if (documents != null)
				{
					this.View().Progress().Maximum = documents.Count;
					count = 0;
					do
					{
						ids.Add(documents.GetColByName(this.fields.IdColumn()).AsInt);
						count++;
						if (count % 10 == 0)
						{
							this.View().Progress().Value = count;
							if (this.View().IsCancelled())
							{
								break;
							}
							Application.DoEvents();
						}
					}
					while (documents.Next());
				}
			}
			// The bar is filled at the end even when reading stopped early.
			this.View().Progress().Value = this.View().Progress().Maximum;
			Application.DoEvents();
			if (!this.View().IsCancelled())
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Both order modules share DocumentGroup.Objednavky; any other value falls back to
		/// VystaveneFaktury.
		/// </summary>
		private DocumentGroup ToDocumentGroup(ModuleKind kind)
		{
			switch (kind)
			{
			case ModuleKind.OstatniPohledavky:
				return DocumentGroup.OstatniPohledavky;
			case ModuleKind.OstatniZavazky:
				return DocumentGroup.OstatniZavazky;
			case ModuleKind.PrijateFaktury:
				return DocumentGroup.PrijateFaktury;
			case ModuleKind.PrijateObjednavky:
			case ModuleKind.VystaveneObjednavky:
				return DocumentGroup.Objednavky;
			case ModuleKind.SkladoveDoklady:
				return DocumentGroup.SkladoveDoklady;
			case ModuleKind.VystaveneFaktury:
				return DocumentGroup.VystaveneFaktury;
			}
			return DocumentGroup.VystaveneFaktury;
		}

		/// <summary>
		/// Turns one fetched document into a row of the documents table and updates everything
		/// derived from it: items and dimensions through AddItems, optional stock movements, the
		/// group sums per module, kind and currency, the currency list, the reminder count and, for
		/// unpaid uncancelled documents, the receivable or payable totals. The row is added to its
		/// table before AddItems, because AddItems writes the advance amounts back into it.
		/// </summary>
		private void AddDocument(MonS3API.MonS3APIDataSelectResult document)
		{
			DataRow dataRow = this.Data().Tables[StringTable.to(-954638162)].NewRow();
			// A column equal to 1 sets the flag passed as the last argument of
			// RateMath.ConvertAmount for this document's items and movements.
			bool roundingFlag = document.GetColByName(StringTable.to(-954638558)).AsInt == 1;
			int overdueDays = 0;
			dataRow[StringTable.to(-954638713)] = Guid.NewGuid();
			// Year extension and id together identify the source document of the row.
			dataRow[StringTable.to(-954634550)] = this.currentYear.Ext;
			dataRow[StringTable.to(-954634556)] = document.GetColByName(this.fields.IdColumn()).AsInt;
			int companyNumber;
			// Returns the empty Guid and a number of 0 when company links are off; see
			// AddCompanyLink.
			dataRow[StringTable.to(-954634539)] = this.AddCompanyLink(this.fields.Kind(), this.ModuleCode(this.fields.Kind()), this.currentYear.Ext, document.GetColByName(this.fields.IdColumn()).AsInt.ToString(), out companyNumber);
			dataRow[StringTable.to(-954634510)] = companyNumber;
			dataRow[StringTable.to(-954658545)] = (int)this.fields.Kind();
			// The checks run in order and later ones win: a credit-note flag gives CreditNote, a
			// kind column value other than the fixed entry gives Advance even for a credit note,
			// and for stock documents ToStockKind replaces both.
			CounterpartyRef kind = CounterpartyRef.Normal;
			if (!string.IsNullOrEmpty(this.fields.CreditNoteColumn()) && document.GetColByName(this.fields.CreditNoteColumn()).AsBool)
			{
				kind = CounterpartyRef.CreditNote;
			}
			if (!string.IsNullOrEmpty(this.fields.KindColumn()) && document.GetColByName(this.fields.KindColumn()).AsString != StringTable.to(-954636575))
			{
				kind = CounterpartyRef.Advance;
			}
			if (this.fields.Kind() == ModuleKind.SkladoveDoklady)
			{
				kind = this.ToStockKind(document.GetColByName(StringTable.to(-954658532)).AsString);
			}
			dataRow[StringTable.to(-954658518)] = (int)kind;
			dataRow[StringTable.to(-954658501)] = this.KindText(kind);
			// Number, date, text and the three dimension codes come from the module's own columns;
			// the dimension codes are later the fallback for items that leave theirs empty.
			dataRow[StringTable.to(-954658495)] = document.GetColByName(this.fields.NumberColumn()).AsString;
			dataRow[StringTable.to(-954637472)] = document.GetColByName(this.fields.DateColumn()).AsDate;
			dataRow[StringTable.to(-954637166)] = document.GetColByName(this.fields.TextColumn()).AsString;
			dataRow[StringTable.to(-954658478)] = document.GetColByName(this.fields.CentreColumn()).AsString;
			dataRow[StringTable.to(-954658462)] = document.GetColByName(this.fields.ContractColumn()).AsString;
			dataRow[StringTable.to(-954658436)] = document.GetColByName(this.fields.ActivityColumn()).AsString;
			// A zero value maps to Zadny, a negative one to Stornovany and a positive one to
			// Stornujici; modules without the column count as Zadny.
			if (!string.IsNullOrEmpty(this.fields.CancellationColumn()))
			{
				if (document.GetColByName(this.fields.CancellationColumn()).AsInt == 0)
				{
					dataRow[StringTable.to(-954658418)] = CancellationState.Zadny;
				}
				else if (document.GetColByName(this.fields.CancellationColumn()).AsInt < 0)
				{
					dataRow[StringTable.to(-954658418)] = CancellationState.Stornovany;
				}
				else
				{
					dataRow[StringTable.to(-954658418)] = CancellationState.Stornujici;
				}
			}
			else
			{
				dataRow[StringTable.to(-954658418)] = CancellationState.Zadny;
			}
			dataRow[StringTable.to(-954658401)] = kind == CounterpartyRef.CreditNote;
			// Without a due-date column the due date stays unset in the row.
			if (!string.IsNullOrEmpty(this.fields.DueDateColumn()))
			{
				dataRow[StringTable.to(-954658386)] = document.GetColByName(this.fields.DueDateColumn()).AsDate;
			}
			if (!string.IsNullOrEmpty(this.fields.PaidDateColumn()))
			{
				// An empty paid date, read as DateTime.MinValue, means unpaid: overdue days are
				// today minus the due date, never below 0, and the paid flag is false. Due 12 days
				// ago gives 12; due in 5 days gives -5, stored as 0. A set paid date, and any
				// module without the column, counts as paid with 0 days.
				dataRow[StringTable.to(-954658384)] = document.GetColByName(this.fields.PaidDateColumn()).AsDate;
				if ((DateTime)dataRow[StringTable.to(-954658384)] == DateTime.MinValue)
				{
					overdueDays = (int)(DateTime.Today.Date.ToOADate() - ((DateTime)dataRow[StringTable.to(-954658386)]).Date.ToOADate());
					if (overdueDays < 0)
					{
						overdueDays = 0;
					}
					dataRow[StringTable.to(-954658364)] = overdueDays;
					dataRow[StringTable.to(-954658345)] = false;
				}
				else
				{
					dataRow[StringTable.to(-954658364)] = 0;
					dataRow[StringTable.to(-954658345)] = true;
				}
			}
			else
			{
				dataRow[StringTable.to(-954658364)] = 0;
				dataRow[StringTable.to(-954658345)] = true;
			}
			if (!string.IsNullOrEmpty(this.fields.PaymentColumn()))
			{
				dataRow[StringTable.to(-954658330)] = document.GetColByName(this.fields.PaymentColumn()).AsString;
			}
			// Counterparty id, name and address are copied from the document itself, not from the
			// company record.
			dataRow[StringTable.to(-954658314)] = document.GetColByName(this.fields.CompanyIdColumn()).AsInt;
			dataRow[StringTable.to(-954658809)] = document.GetColByName(this.fields.CompanyColumn()).AsString;
			dataRow[StringTable.to(-954642496)] = document.GetColByName(this.fields.StreetColumn()).AsString;
			dataRow[StringTable.to(-954634959)] = document.GetColByName(this.fields.CityColumn()).AsString;
			dataRow[StringTable.to(-954634929)] = document.GetColByName(this.fields.ZipColumn()).AsString;
			// Read must come before the amount getters below, which return the values of the last
			// document read.
			this.calculator.Read(document, this.ToDocumentGroup(this.fields.Kind()));
			dataRow[StringTable.to(-954639152)] = document.GetColByName(this.fields.CurrencyColumn()).AsString;
			// Domestic documents have an empty currency and add nothing to the currency table.
			this.AddCurrency(dataRow[StringTable.to(-954639152)].ToString());
			// For a document with no currency, both pairs of amount columns get the same domestic
			// values and the foreign flag is false. The remaining amount is negated for a credit
			// note, and the paid part is the VAT-inclusive amount minus the remaining one: 1210
			// with 210 remaining gives 1000.
			if (string.IsNullOrEmpty(dataRow[StringTable.to(-954639152)].ToString()))
			{
				dataRow[StringTable.to(-954638152)] = this.calculator.DomesticAmount();
				dataRow[StringTable.to(-954638115)] = this.calculator.DomesticAmountWithVat();
				dataRow[StringTable.to(-954658796)] = document.GetColByName(this.fields.RemainingColumn()).AsDecimal;
				if (kind == CounterpartyRef.CreditNote)
				{
					dataRow[StringTable.to(-954658796)] = (decimal)dataRow[StringTable.to(-954658796)] * new decimal(-1);
				}
				dataRow[StringTable.to(-954658755)] = (decimal)dataRow[StringTable.to(-954638115)] - (decimal)dataRow[StringTable.to(-954658796)];
				dataRow[StringTable.to(-954638135)] = dataRow[StringTable.to(-954638152)];
				dataRow[StringTable.to(-954638110)] = dataRow[StringTable.to(-954638115)];
				dataRow[StringTable.to(-954658745)] = dataRow[StringTable.to(-954658796)];
				dataRow[StringTable.to(-954658717)] = dataRow[StringTable.to(-954658755)];
				dataRow[StringTable.to(-954658680)] = false;
			}
			else
			{
				// For a foreign-currency document, the first pair of amount columns holds the
				// foreign amounts and the second pair the domestic ones. The domestic remaining
				// amount is read from its own column and, for a credit note, reversed like the
				// foreign one.
				dataRow[StringTable.to(-954638152)] = this.calculator.ForeignAmount();
				dataRow[StringTable.to(-954638115)] = this.calculator.ForeignAmountWithVat();
				dataRow[StringTable.to(-954658796)] = document.GetColByName(this.fields.RemainingForeignColumn()).AsDecimal;
				if (kind == CounterpartyRef.CreditNote)
				{
					dataRow[StringTable.to(-954658796)] = (decimal)dataRow[StringTable.to(-954658796)] * new decimal(-1);
				}
				dataRow[StringTable.to(-954658755)] = (decimal)dataRow[StringTable.to(-954638115)] - (decimal)dataRow[StringTable.to(-954658796)];
				dataRow[StringTable.to(-954638135)] = this.calculator.DomesticAmount();
				dataRow[StringTable.to(-954638110)] = this.calculator.DomesticAmountWithVat();
				dataRow[StringTable.to(-954658745)] = document.GetColByName(this.fields.RemainingColumn()).AsDecimal;
				if (kind == CounterpartyRef.CreditNote)
				{
					dataRow[StringTable.to(-954658745)] = (decimal)dataRow[StringTable.to(-954658745)] * new decimal(-1);
				}
				dataRow[StringTable.to(-954658717)] = (decimal)dataRow[StringTable.to(-954638110)] - (decimal)dataRow[StringTable.to(-954658745)];
				dataRow[StringTable.to(-954658680)] = true;
			}
			// Advance columns start at 0 and are overwritten by AddItems when the document has
			// items.
			dataRow[StringTable.to(-954638090)] = 0;
			dataRow[StringTable.to(-954637511)] = 0;
			dataRow[StringTable.to(-954637540)] = 0;
			dataRow[StringTable.to(-954637497)] = 0;
			// The per-document count is stored in the row and added to the running reminder count.
			dataRow[StringTable.to(-954658661)] = this.CountReminders(document);
			this.Totals().SetReminderCount(this.Totals().ReminderCount() + (int)dataRow[StringTable.to(-954658661)]);
			this.Data().Tables[StringTable.to(-954638162)].Rows.Add(dataRow);
			// Stock documents restrict their items to one fixed kind value; other modules pass an
			// empty kind, which adds no clause.
			this.AddItems(document.GetColByName(this.fields.IdColumn()).AsInt, (this.fields.Kind() == ModuleKind.SkladoveDoklady) ? StringTable.to(-954658641) : string.Empty, dataRow, roundingFlag);
			if (this.Filter().IncludeStockMovements())
			{
				// Stock movements are collected only when they are asked for.
				this.AddStockMovements(document.GetColByName(this.fields.IdColumn()).AsInt, dataRow, roundingFlag);
			}
			// One group row per combination of module, document kind and currency: the first
			// document creates it with count 1 and its eight amounts, later ones add to the count
			// and to each amount.
			DataRow[] groupRows = this.Data().Tables[StringTable.to(-954658649)].Select(string.Format(StringTable.to(-954658613), ((int)this.fields.Kind()).ToString(), ((int)dataRow[StringTable.to(-954658518)]).ToString(), dataRow[StringTable.to(-954639152)].ToString()));
			if (groupRows.Length < 1)
			{
				DataRow groupRow = this.Data().Tables[StringTable.to(-954658649)].NewRow();
				groupRow[StringTable.to(-954638713)] = Guid.NewGuid();
				groupRow[StringTable.to(-954658545)] = (int)this.fields.Kind();
				groupRow[StringTable.to(-954658518)] = dataRow[StringTable.to(-954658518)];
				groupRow[StringTable.to(-954658034)] = 1;
				groupRow[StringTable.to(-954639152)] = dataRow[StringTable.to(-954639152)];
				groupRow[StringTable.to(-954638152)] = dataRow[StringTable.to(-954638152)];
				groupRow[StringTable.to(-954638115)] = dataRow[StringTable.to(-954638115)];
				groupRow[StringTable.to(-954658796)] = dataRow[StringTable.to(-954658796)];
				groupRow[StringTable.to(-954658755)] = dataRow[StringTable.to(-954658755)];
				groupRow[StringTable.to(-954638135)] = dataRow[StringTable.to(-954638135)];
				groupRow[StringTable.to(-954638110)] = dataRow[StringTable.to(-954638110)];
				groupRow[StringTable.to(-954658745)] = dataRow[StringTable.to(-954658745)];
				groupRow[StringTable.to(-954658717)] = dataRow[StringTable.to(-954658717)];
				this.Data().Tables[StringTable.to(-954658649)].Rows.Add(groupRow);
			}
			else
			{
				groupRows[0][StringTable.to(-954658034)] = (int)groupRows[0][StringTable.to(-954658034)] + 1;
				groupRows[0][StringTable.to(-954638152)] = (decimal)groupRows[0][StringTable.to(-954638152)] + (decimal)dataRow[StringTable.to(-954638152)];
				groupRows[0][StringTable.to(-954638115)] = (decimal)groupRows[0][StringTable.to(-954638115)] + (decimal)dataRow[StringTable.to(-954638115)];
				groupRows[0][StringTable.to(-954658796)] = (decimal)groupRows[0][StringTable.to(-954658796)] + (decimal)dataRow[StringTable.to(-954658796)];
				groupRows[0][StringTable.to(-954658755)] = (decimal)groupRows[0][StringTable.to(-954658755)] + (decimal)dataRow[StringTable.to(-954658755)];
				groupRows[0][StringTable.to(-954638135)] = (decimal)groupRows[0][StringTable.to(-954638135)] + (decimal)dataRow[StringTable.to(-954638135)];
				groupRows[0][StringTable.to(-954638110)] = (decimal)groupRows[0][StringTable.to(-954638110)] + (decimal)dataRow[StringTable.to(-954638110)];
				groupRows[0][StringTable.to(-954658745)] = (decimal)groupRows[0][StringTable.to(-954658745)] + (decimal)dataRow[StringTable.to(-954658745)];
				groupRows[0][StringTable.to(-954658717)] = (decimal)groupRows[0][StringTable.to(-954658717)] + (decimal)dataRow[StringTable.to(-954658717)];
				groupRows[0].AcceptChanges();
			}
			// Only unpaid documents that are not cancelled reach the totals. The domestic
			// remaining amount is used; it was negated for credit notes above, so it is negated
			// back here before classification.
			if (!(bool)dataRow[StringTable.to(-954658345)] && (int)dataRow[StringTable.to(-954658418)] == (int)CancellationState.Zadny)
			{
				bool isReceivable = false;
				bool isPayable = false;
				decimal remaining = new decimal(0);
				remaining = (decimal)dataRow[StringTable.to(-954658745)];
				if (kind == CounterpartyRef.CreditNote)
				{
					remaining *= new decimal(-1);
				}
				// Side and sign decide the bucket: on the issued side a positive remaining is a
				// receivable, on the received side a payable, and a credit note swaps them. A
				// negative remaining lands in the opposite bucket with its sign flipped, so totals
				// only add positive amounts, and zero adds nothing. An issued credit note with raw
				// remaining 500 is stored as -500, turned back into 500 and counted as a payable
				// of 500.
				bool issuedSide = this.fields.Kind() == ModuleKind.VystaveneFaktury || this.fields.Kind() == ModuleKind.OstatniPohledavky;
				bool receivedSide = this.fields.Kind() == ModuleKind.PrijateFaktury || this.fields.Kind() == ModuleKind.OstatniZavazky;
				if (issuedSide && kind != CounterpartyRef.CreditNote)
				{
					if (remaining > new decimal(0))
					{
						isReceivable = true;
					}
					else if (remaining < new decimal(0))
					{
						isPayable = true;
						remaining *= new decimal(-1);
					}
				}
				else if (receivedSide && kind == CounterpartyRef.CreditNote)
				{
					if (remaining > new decimal(0))
					{
						isReceivable = true;
					}
					else if (remaining < new decimal(0))
					{
						isPayable = true;
						remaining *= new decimal(-1);
					}
				}
				else if (receivedSide && kind != CounterpartyRef.CreditNote)
				{
					if (remaining > new decimal(0))
					{
						isPayable = true;
					}
					else if (remaining < new decimal(0))
					{
						isReceivable = true;
						remaining *= new decimal(-1);
					}
				}
				else if (issuedSide && kind == CounterpartyRef.CreditNote)
				{
					if (remaining > new decimal(0))
					{
						isPayable = true;
					}
					else if (remaining < new decimal(0))
					{
						isReceivable = true;
						remaining *= new decimal(-1);
					}
				}
				if (isReceivable)
				{
					this.Totals().SetReceivableCount(this.Totals().ReceivableCount() + 1);
					this.Totals().SetReceivableTotal(this.Totals().ReceivableTotal() + remaining);
					// Positive overdue days add to the overdue sum, and more than 30 days add to
					// the 30-day sum as well.
					if ((int)dataRow[StringTable.to(-954658364)] > 0)
					{
						this.Totals().SetReceivableOverdue(this.Totals().ReceivableOverdue() + remaining);
						if ((int)dataRow[StringTable.to(-954658364)] > 30)
						{
							this.Totals().SetReceivableOverdue30(this.Totals().ReceivableOverdue30() + remaining);
						}
					}
				}
				if (isPayable)
				{
					this.Totals().SetPayableCount(this.Totals().PayableCount() + 1);
					this.Totals().SetPayableTotal(this.Totals().PayableTotal() + remaining);
					if ((int)dataRow[StringTable.to(-954658364)] > 0)
					{
						this.Totals().SetPayableOverdue(this.Totals().PayableOverdue() + remaining);
						if ((int)dataRow[StringTable.to(-954658364)] > 30)
						{
							this.Totals().SetPayableOverdue30(this.Totals().PayableOverdue30() + remaining);
						}
					}
				}
			}
		}

		/// <summary>
		/// Looks up the link for a document identified by module code, year extension and id,
		/// returns its company number through companyNumber, and, when the link has a name, adds a
		/// row to the companies table under a new Guid and returns that Guid. Each call adds its
		/// own row, so one company linked from two documents appears twice with different Guids; a
		/// link without a name returns the empty Guid but still gives the number.
		/// </summary>
		private Guid AddCompanyLink(ModuleKind kind, string moduleCode, string yearExt, string documentId, out int companyNumber)
		{
			Guid result = default(Guid);
			companyNumber = 0;
			// Company links are looked up only when they are asked for. Otherwise this returns an
			// empty Guid and a company number of 0 without querying.
			if (!this.Filter().IncludeCompanyLinks())
			{
				return result;
			}
			MonS3API.MonS3APIDataSelectResult link = DateHelper.SelectRows(this.View().Connection().DataBase(), StringTable.to(-954658022), DateHelper.QueryBuilder.And(new string[]
			{
				StringTable.to(-954658006),
				string.Format(StringTable.to(-954657989), moduleCode),
				string.Format(StringTable.to(-954657984), yearExt),
				string.Format(StringTable.to(-954657943), documentId)
			}), null, null, 0, -1);
			if (link == null)
			{
				return result;
			}
			companyNumber = link.GetColByName(StringTable.to(-954634510)).AsInt;
			string name = link.GetColByName(StringTable.to(-954637011)).AsString;
			if (!string.IsNullOrEmpty(name))
			{
				result = Guid.NewGuid();
				DataRow dataRow = this.Data().Tables[StringTable.to(-954637044)].NewRow();
				dataRow[StringTable.to(-954638713)] = result;
				dataRow[StringTable.to(-954658545)] = kind;
				dataRow[StringTable.to(-954637011)] = name;
				dataRow[StringTable.to(-954634510)] = companyNumber;
				this.Data().Tables[StringTable.to(-954637044)].Rows.Add(dataRow);
			}
			return result;
		}

		/// <summary>
		/// Maps each module, including AdresarFirem, to the code used in link lookups; other values
		/// give an empty string.
		/// </summary>
		private string ModuleCode(ModuleKind kind)
		{
			string result = string.Empty;
			switch (kind)
			{
			case ModuleKind.OstatniPohledavky:
				result = StringTable.to(-954657936);
				break;
			case ModuleKind.OstatniZavazky:
				result = StringTable.to(-954657911);
				break;
			case ModuleKind.PrijateFaktury:
				result = StringTable.to(-954657914);
				break;
			case ModuleKind.PrijateObjednavky:
				result = StringTable.to(-954657889);
				break;
			case ModuleKind.SkladoveDoklady:
				result = StringTable.to(-954657900);
				break;
			case ModuleKind.VystaveneFaktury:
				result = StringTable.to(-954657875);
				break;
			case ModuleKind.VystaveneObjednavky:
				result = StringTable.to(-954657862);
				break;
			case ModuleKind.AdresarFirem:
				result = StringTable.to(-954657869);
				break;
			}
			return result;
		}

		/// <summary>
		/// Counts the reminder dates set on an invoice or on another receivable or payable,
		/// checking the first, second and third columns in turn and stopping at the first empty
		/// one, read as DateTime.MinValue. First and second set with third empty gives 2, and an
		/// empty first gives 0 even when later ones are set. Other modules give 0.
		/// </summary>
		private int CountReminders(MonS3API.MonS3APIDataSelectResult document)
		{
			int count = 0;
			string firstColumn;
			string secondColumn;
			string thirdColumn;
			switch (this.fields.Kind())
			{
			case ModuleKind.VystaveneFaktury:
			case ModuleKind.PrijateFaktury:
				firstColumn = StringTable.to(-954657848);
				secondColumn = StringTable.to(-954657832);
				thirdColumn = StringTable.to(-954657816);
				break;
			case ModuleKind.OstatniPohledavky:
			case ModuleKind.OstatniZavazky:
				firstColumn = StringTable.to(-954657800);
				secondColumn = StringTable.to(-954658293);
				thirdColumn = StringTable.to(-954658278);
				break;
			default:
				return count;
			}
			if (document.GetColByName(firstColumn).AsDate == DateTime.MinValue)
			{
				return count;
			}
			count++;
			if (document.GetColByName(secondColumn).AsDate == DateTime.MinValue)
			{
				return count;
			}
			count++;
			if (document.GetColByName(thirdColumn).AsDate == DateTime.MinValue)
			{
				return count;
			}
			count++;
			return count;
		}

		/// <summary>
		/// Adds the currency code to the currency table once; empty codes and codes already present
		/// are skipped.
		/// </summary>
		private void AddCurrency(string currency)
		{
			if (!string.IsNullOrEmpty(currency))
			{
				DataRow[] rows = this.Data().Tables[StringTable.to(-954658283)].Select(string.Format(StringTable.to(-954658272), currency));
				if (rows.Length < 1)
				{
					DataRow dataRow = this.Data().Tables[StringTable.to(-954658283)].NewRow();
					dataRow[StringTable.to(-954638713)] = Guid.NewGuid();
					dataRow[StringTable.to(-954658230)] = currency;
					this.Data().Tables[StringTable.to(-954658283)].Rows.Add(dataRow);
				}
			}
		}

		/// <summary>
		/// Reads the stock movements of a document for the current year, decides the direction and
		/// the sign of each, and passes it to AddMovement. Only stock documents and the two invoice
		/// modules have a movement kind; other modules return at once.
		/// </summary>
		private void AddStockMovements(int documentId, DataRow document, bool roundingFlag)
		{
			string movementKind;
			switch (this.fields.Kind())
			{
			case ModuleKind.SkladoveDoklady:
				movementKind = StringTable.to(-954658641);
				break;
			case ModuleKind.VystaveneFaktury:
				movementKind = StringTable.to(-954636551);
				break;
			case ModuleKind.PrijateFaktury:
				movementKind = StringTable.to(-954658236);
				break;
			default:
				return;
			}
			MonS3API.MonS3APIDataSelectResult movements = DateHelper.SelectRows(this.View().Connection().DataBase(), StringTable.to(-954658212), DateHelper.QueryBuilder.And(new string[]
			{
				string.Format(StringTable.to(-954634290), this.currentYear.Year),
				string.Format(StringTable.to(-954658193), movementKind),
				string.Format(StringTable.to(-954658188), documentId)
			}), null, null, 0, -1);
			if (movements == null)
			{
				return;
			}
			StockMovementDirection direction = StockMovementDirection.Prijem;
			do
			{
				decimal price = movements.GetColByName(StringTable.to(-954635870)).AsDecimal;
				bool isCreditNote = (bool)document[StringTable.to(-954658401)];
				bool isReturn = movements.GetColByName(StringTable.to(-954658151)).AsBool;
				bool isCancelling = (CancellationState)document[StringTable.to(-954658418)] == CancellationState.Stornujici;
				// For movements whose kind column equals the same fixed entry passed for stock
				// documents: with the filter's GroupByCategory on they are skipped, otherwise they
				// are kept with price 0. A continue in this do-while jumps to the Next call, so
				// skipping still advances.
				if (movements.GetColByName(StringTable.to(-954658134)).AsString == StringTable.to(-954658641))
				{
					if (this.Filter().GroupByCategory())
					{
						continue;
					}
					price = new decimal(0);
				}
				// A movement with this flag set has its price zeroed when the filter's
				// SortDescending is on.
				if (movements.GetColByName(StringTable.to(-954658117)).AsBool && this.Filter().SortDescending())
				{
					price = new decimal(0);
				}
				// For invoices, a movement that is neither on a credit note nor a return is a
				// receipt for received invoices and an issue for issued ones; a credit note alone
				// or a return alone reverses that, and a cancelling document reverses it once
				// more. The price is negated exactly when the direction goes against the module's
				// usual one, so a cancelling issued invoice gives a receipt at minus the price.
				switch ((ModuleKind)document[StringTable.to(-954658545)])
				{
				case ModuleKind.PrijateFaktury:
					if (!isCreditNote && !isReturn)
					{
						if (isCancelling)
						{
							direction = StockMovementDirection.Vydej;
							price *= new decimal(-1);
						}
						else
						{
							direction = StockMovementDirection.Prijem;
						}
					}
					else if (isCreditNote && !isReturn)
					{
						if (isCancelling)
						{
							direction = StockMovementDirection.Prijem;
						}
						else
						{
							direction = StockMovementDirection.Vydej;
							price *= new decimal(-1);
						}
					}
					else if (!isCreditNote)
					{
						if (isReturn)
						{
							if (isCancelling)
							{
								direction = StockMovementDirection.Prijem;
							}
							else
							{
								direction = StockMovementDirection.Vydej;
								price *= new decimal(-1);
							}
						}
					}
					break;
				case ModuleKind.VystaveneFaktury:
					if (!isCreditNote && !isReturn)
					{
						if (isCancelling)
						{
							direction = StockMovementDirection.Prijem;
							price *= new decimal(-1);
						}
						else
						{
							direction = StockMovementDirection.Vydej;
						}
					}
					else if (isCreditNote && !isReturn)
					{
						if (isCancelling)
						{
							direction = StockMovementDirection.Vydej;
						}
						else
						{
							direction = StockMovementDirection.Prijem;
							price *= new decimal(-1);
						}
					}
					else if (!isCreditNote)
					{
						if (isReturn)
						{
							if (isCancelling)
							{
								direction = StockMovementDirection.Vydej;
							}
							else
							{
								direction = StockMovementDirection.Prijem;
								price *= new decimal(-1);
							}
						}
					}
					break;
				case ModuleKind.SkladoveDoklady:
					// For stock documents, the two document kinds that are not issued delivery
					// notes (receipts and received delivery notes) go in as receipts unless the
					// movement is a return. Issued delivery notes are the reverse, as in
					// AddDimensions.
					if ((CounterpartyRef)document[StringTable.to(-954658518)] == CounterpartyRef.IssuedDeliveryNote)
					{
						if (isReturn)
						{
							direction = StockMovementDirection.Prijem;
							price *= new decimal(-1);
						}
						else
						{
							direction = StockMovementDirection.Vydej;
						}
					}
					else if (isReturn)
					{
						direction = StockMovementDirection.Vydej;
						price *= new decimal(-1);
					}
					else
					{
						direction = StockMovementDirection.Prijem;
					}
					break;
				}
				// Movement id, price type, VAT rate, quantity, store and item are read from the
				// movement row itself.
				this.AddMovement(document, movements.GetColByName(StringTable.to(-954658104)).AsInt, direction, price, (CalcMode)movements.GetColByName(StringTable.to(-954658085)).AsInt, movements.GetColByName(StringTable.to(-954658091)).AsDecimal, movements.GetColByName(StringTable.to(-954658077)).AsDecimal, movements.GetColByName(StringTable.to(-954658051)).AsInt, movements.GetColByName(StringTable.to(-954657521)).AsInt, roundingFlag);
			}
			while (movements.Next());
		}

		/// <summary>
		/// Adds one movement to the per-item, per-group and per-store totals for its direction,
		/// records it as the item's latest movement in that direction when it is the newest, and
		/// writes a detail row. The direction picks one of two text values that select the receipt
		/// or issue family of columns through a format string.
		/// </summary>
		private void AddMovement(DataRow document, int movementId, StockMovementDirection direction, decimal price, CalcMode priceType, decimal vatRate, decimal quantity, int storeId, int itemId, bool roundingFlag)
		{
			DataRow itemRow = this.GetOrAddStockItem(storeId, itemId);
			DataRow groupRow = this.GetOrAddStockGroup(storeId, (int)itemRow[StringTable.to(-954637169)]);
			DataRow storeRow = this.GetOrAddStore(storeId);
			itemRow.BeginEdit();
			itemRow[StringTable.to(-954657508)] = storeRow[StringTable.to(-954638713)];
			itemRow[StringTable.to(-954657498)] = groupRow[StringTable.to(-954638713)];
			// Unit prices without and with VAT are converted from the movement's price type; the
			// amounts multiply them by the quantity and round to 2 decimals away from zero, so
			// 1.005 times 3 gives 3.02.
			decimal unitPrice = RateMath.ConvertAmount(price, priceType, vatRate, CalcMode.WithoutVat, roundingFlag);
			decimal unitPriceWithVat = RateMath.ConvertAmount(price, priceType, vatRate, CalcMode.WithVat, roundingFlag);
			decimal amount = Math.Round(unitPrice * quantity, 2, MidpointRounding.AwayFromZero);
			decimal amountWithVat = Math.Round(unitPriceWithVat * quantity, 2, MidpointRounding.AwayFromZero);
			string text = (direction == StockMovementDirection.Prijem) ? StringTable.to(-954657468) : StringTable.to(-954657463);
			itemRow[string.Format(StringTable.to(-954657454), text)] = (decimal)itemRow[string.Format(StringTable.to(-954657454), text)] + quantity;
			itemRow[string.Format(StringTable.to(-954657435), text)] = (decimal)itemRow[string.Format(StringTable.to(-954657435), text)] + amount;
			itemRow[string.Format(StringTable.to(-954657395), text)] = (decimal)itemRow[string.Format(StringTable.to(-954657395), text)] + amountWithVat;
			// A movement becomes the latest when the item has no last date yet, which is DBNull
			// from GetOrAddStockItem, or the document is dated later; on the same date the higher
			// movement id wins. Its unit prices, date, id, document number and document row Guid
			// are then stored.
			bool isLatest = false;
			if (itemRow[string.Format(StringTable.to(-954657387), text)] == DBNull.Value || (DateTime)itemRow[string.Format(StringTable.to(-954657387), text)] < (DateTime)document[StringTable.to(-954637472)])
			{
				isLatest = true;
			}
			else if ((DateTime)itemRow[string.Format(StringTable.to(-954657387), text)] == (DateTime)document[StringTable.to(-954637472)] && movementId > (int)itemRow[string.Format(StringTable.to(-954657347), text)])
			{
				isLatest = true;
			}
			if (isLatest)
			{
				itemRow[string.Format(StringTable.to(-954657343), text)] = unitPrice;
				itemRow[string.Format(StringTable.to(-954657298), text)] = unitPriceWithVat;
				itemRow[string.Format(StringTable.to(-954657387), text)] = document[StringTable.to(-954637472)];
				itemRow[string.Format(StringTable.to(-954657347), text)] = movementId;
				itemRow[string.Format(StringTable.to(-954657289), text)] = document[StringTable.to(-954658495)];
				itemRow[string.Format(StringTable.to(-954657768), text)] = document[StringTable.to(-954638713)];
			}
			itemRow.AcceptChanges();
			// Group and store rows get the same amount, VAT-inclusive amount and quantity as the
			// item, so each level sums the levels below it.
			groupRow.BeginEdit();
			groupRow[StringTable.to(-954657508)] = storeRow[StringTable.to(-954638713)];
			groupRow[string.Format(StringTable.to(-954657435), text)] = (decimal)groupRow[string.Format(StringTable.to(-954657435), text)] + amount;
			groupRow[string.Format(StringTable.to(-954657395), text)] = (decimal)groupRow[string.Format(StringTable.to(-954657395), text)] + amountWithVat;
			groupRow[string.Format(StringTable.to(-954657454), text)] = (decimal)groupRow[string.Format(StringTable.to(-954657454), text)] + quantity;
			groupRow.AcceptChanges();
			storeRow.BeginEdit();
			storeRow[string.Format(StringTable.to(-954657435), text)] = (decimal)storeRow[string.Format(StringTable.to(-954657435), text)] + amount;
			storeRow[string.Format(StringTable.to(-954657395), text)] = (decimal)storeRow[string.Format(StringTable.to(-954657395), text)] + amountWithVat;
			storeRow[string.Format(StringTable.to(-954657454), text)] = (decimal)storeRow[string.Format(StringTable.to(-954657454), text)] + quantity;
			storeRow.AcceptChanges();
			// The detail row is linked to the item row by its Guid and to the document row by the
			// document's Guid.
			this.AddMovementDetail((Guid)itemRow[StringTable.to(-954638713)], document, direction, unitPrice, unitPriceWithVat, amount, amountWithVat, vatRate, quantity, storeId, itemId);
		}

		/// <summary>
		/// Writes one row per movement, linking it to the stock item row and to the document row by
		/// Guid, with the direction stored both as a number and as one of two text labels.
		/// </summary>
		private void AddMovementDetail(Guid itemRowId, DataRow document, StockMovementDirection direction, decimal unitPrice, decimal unitPriceWithVat, decimal amount, decimal amountWithVat, decimal vatRate, decimal quantity, int storeId, int itemId)
		{
			DataRow dataRow = this.Data().Tables[StringTable.to(-954657733)].NewRow();
			dataRow[StringTable.to(-954638713)] = Guid.NewGuid();
			dataRow[StringTable.to(-954657714)] = itemRowId;
			dataRow[StringTable.to(-954657712)] = document[StringTable.to(-954638713)];
			dataRow[StringTable.to(-954657669)] = (int)direction;
			if (direction == StockMovementDirection.Prijem)
			{
				dataRow[StringTable.to(-954657653)] = StringTable.to(-954657633);
			}
			else
			{
				dataRow[StringTable.to(-954657653)] = StringTable.to(-954657630);
			}
			dataRow[StringTable.to(-954657602)] = unitPrice;
			dataRow[StringTable.to(-954657585)] = unitPriceWithVat;
			dataRow[StringTable.to(-954657572)] = amount;
			dataRow[StringTable.to(-954657566)] = amountWithVat;
			dataRow[StringTable.to(-954636417)] = vatRate;
			dataRow[StringTable.to(-954658077)] = quantity;
			dataRow[StringTable.to(-954637206)] = storeId;
			dataRow[StringTable.to(-954637192)] = itemId;
			dataRow[StringTable.to(-954658495)] = document[StringTable.to(-954658495)];
			dataRow[StringTable.to(-954637472)] = document[StringTable.to(-954637472)];
			this.Data().Tables[StringTable.to(-954657733)].Rows.Add(dataRow);
		}

		/// <summary>
		/// Returns the stock item row for the store and item pair, creating it on first use.
		/// Counters start at 0 and the two last-date columns at DBNull, which AddMovement relies on
		/// to treat the first movement in each direction as the latest. Name, group and prices come
		/// from the item record; with no record the name is a fixed entry and the group id is 0, so
		/// GetOrAddStockGroup then looks up group 0.
		/// </summary>
		private DataRow GetOrAddStockItem(int storeId, int itemId)
		{
			DataRow[] rows = this.Data().Tables[StringTable.to(-954645800)].Select(string.Format(StringTable.to(-954657552), storeId.ToString(), itemId.ToString()));
			if (rows.Length > 0)
			{
				return rows[0];
			}
			DataRow dataRow = this.Data().Tables[StringTable.to(-954645800)].NewRow();
			dataRow[StringTable.to(-954638713)] = Guid.NewGuid();
			dataRow[StringTable.to(-954637206)] = storeId;
			dataRow[StringTable.to(-954637192)] = itemId;
			dataRow[StringTable.to(-954656985)] = 0;
			dataRow[StringTable.to(-954656948)] = 0;
			dataRow[StringTable.to(-954656939)] = DBNull.Value;
			dataRow[StringTable.to(-954656899)] = 0;
			dataRow[StringTable.to(-954656895)] = string.Empty;
			dataRow[StringTable.to(-954656854)] = default(Guid);
			dataRow[StringTable.to(-954656843)] = 0;
			dataRow[StringTable.to(-954656813)] = 0;
			dataRow[StringTable.to(-954656775)] = DBNull.Value;
			dataRow[StringTable.to(-954657274)] = 0;
			dataRow[StringTable.to(-954657237)] = string.Empty;
			dataRow[StringTable.to(-954657219)] = default(Guid);
			dataRow[StringTable.to(-954657187)] = 0;
			dataRow[StringTable.to(-954657179)] = 0;
			dataRow[StringTable.to(-954657139)] = 0;
			dataRow[StringTable.to(-954657110)] = 0;
			dataRow[StringTable.to(-954657101)] = 0;
			dataRow[StringTable.to(-954657062)] = 0;
			MonS3API.MonS3APIDataSelectResult item = DateHelper.SelectRows(this.View().Connection().DataBase(), StringTable.to(-954636953), DateHelper.QueryBuilder.And(new string[]
			{
				string.Format(StringTable.to(-954636938), storeId),
				string.Format(StringTable.to(-954637266), itemId)
			}), null, null, 0, -1);
			if (item != null)
			{
				dataRow[StringTable.to(-954638807)] = item.GetColByName(StringTable.to(-954637166)).AsString;
				dataRow[StringTable.to(-954637169)] = item.GetColByName(StringTable.to(-954637252)).AsInt;
				dataRow[StringTable.to(-954638727)] = item.GetColByName(StringTable.to(-954637138)).AsString;
				dataRow[StringTable.to(-954637126)] = item.GetColByName(StringTable.to(-954637126)).AsString;
				dataRow[StringTable.to(-954637132)] = item.GetColByName(StringTable.to(-954637119)).AsString;
				dataRow[StringTable.to(-954637101)] = item.GetColByName(StringTable.to(-954637079)).AsString;
				dataRow[StringTable.to(-954637064)] = item.GetColByName(StringTable.to(-954637067)).AsString;
				// Unlike TryGetPrice, no Math.Round is applied to these two prices.
				dataRow[StringTable.to(-954636467)] = RateMath.ConvertAmount(item.GetColByName(StringTable.to(-954635824)).AsDecimal, item.GetColByName(StringTable.to(-954635795)).AsBool ? CalcMode.WithVat : CalcMode.WithoutVat, item.GetColByName(StringTable.to(-954635950)).AsDecimal, CalcMode.WithoutVat, true);
				dataRow[StringTable.to(-954636460)] = RateMath.ConvertAmount(item.GetColByName(StringTable.to(-954635824)).AsDecimal, item.GetColByName(StringTable.to(-954635795)).AsBool ? CalcMode.WithVat : CalcMode.WithoutVat, item.GetColByName(StringTable.to(-954635950)).AsDecimal, CalcMode.WithVat, true);
			}
			else
			{
				dataRow[StringTable.to(-954638807)] = StringTable.to(-954657054);
				dataRow[StringTable.to(-954637169)] = 0;
			}
			this.Data().Tables[StringTable.to(-954645800)].Rows.Add(dataRow);
			return dataRow;
		}

		/// <summary>
		/// Returns the per-store group row for the pair of ids, creating it with zero totals on
		/// first use; name and code come from the group record, or a fixed name is used when there
		/// is none.
		/// </summary>
		private DataRow GetOrAddStockGroup(int storeId, int groupId)
		{
			DataRow[] rows = this.Data().Tables[StringTable.to(-954638625)].Select(string.Format(StringTable.to(-954657035), storeId.ToString(), groupId.ToString()));
			if (rows.Length > 0)
			{
				return rows[0];
			}
			DataRow dataRow = this.Data().Tables[StringTable.to(-954638625)].NewRow();
			dataRow[StringTable.to(-954638713)] = Guid.NewGuid();
			dataRow[StringTable.to(-954637206)] = storeId;
			dataRow[StringTable.to(-954637169)] = groupId;
			dataRow[StringTable.to(-954657187)] = 0;
			dataRow[StringTable.to(-954657179)] = 0;
			dataRow[StringTable.to(-954657101)] = 0;
			dataRow[StringTable.to(-954657139)] = 0;
			dataRow[StringTable.to(-954657110)] = 0;
			dataRow[StringTable.to(-954657062)] = 0;
			MonS3API.MonS3APIDataSelectResult group = DateHelper.SelectRows(this.View().Connection().DataBase(), StringTable.to(-954638811), DateHelper.QueryBuilder.And(new string[]
			{
				string.Format(StringTable.to(-954636938), storeId),
				string.Format(StringTable.to(-954637266), groupId)
			}), null, null, 0, -1);
			if (group != null)
			{
				dataRow[StringTable.to(-954638807)] = group.GetColByName(StringTable.to(-954638807)).AsString;
				dataRow[StringTable.to(-954638727)] = group.GetColByName(StringTable.to(-954638727)).AsString;
			}
			else
			{
				dataRow[StringTable.to(-954638807)] = StringTable.to(-954656456);
			}
			this.Data().Tables[StringTable.to(-954638625)].Rows.Add(dataRow);
			return dataRow;
		}

		/// <summary>
		/// Returns the store row for the id, creating it with zero totals on first use; its name
		/// and one more text column come from the store record, or a fixed name is used when there
		/// is none.
		/// </summary>
		private DataRow GetOrAddStore(int storeId)
		{
			DataRow[] rows = this.Data().Tables[StringTable.to(-954656448)].Select(string.Format(StringTable.to(-954656419), storeId.ToString()));
			if (rows.Length > 0)
			{
				return rows[0];
			}
			DataRow dataRow = this.Data().Tables[StringTable.to(-954656448)].NewRow();
			dataRow[StringTable.to(-954638713)] = Guid.NewGuid();
			dataRow[StringTable.to(-954637206)] = storeId;
			dataRow[StringTable.to(-954657187)] = 0;
			dataRow[StringTable.to(-954657179)] = 0;
			dataRow[StringTable.to(-954657101)] = 0;
			dataRow[StringTable.to(-954657139)] = 0;
			dataRow[StringTable.to(-954657110)] = 0;
			dataRow[StringTable.to(-954657062)] = 0;
			MonS3API.MonS3APIDataSelectResult store = DateHelper.SelectRows(this.View().Connection().DataBase(), StringTable.to(-954638367), DateHelper.QueryBuilder.And(new string[]
			{
				string.Format(StringTable.to(-954637266), storeId)
			}), null, null, 0, -1);
			if (store != null)
			{
				dataRow[StringTable.to(-954638807)] = store.GetColByName(StringTable.to(-954638807)).AsString;
				dataRow[StringTable.to(-954656411)] = store.GetColByName(StringTable.to(-954656397)).AsString;
			}
			else
			{
				dataRow[StringTable.to(-954638807)] = StringTable.to(-954656381);
			}
			this.Data().Tables[StringTable.to(-954656448)].Rows.Add(dataRow);
			return dataRow;
		}

		/// <summary>
		/// Copies the document's items into the items table, feeds each item's amounts into the
		/// dimension tables, and for invoices sums advance deductions, which it writes back into
		/// the document row at the end. When the document has no items, its own domestic amounts go
		/// to the dimensions instead and the advance columns stay at 0.
		/// </summary>
		private void AddItems(int documentId, string itemKind, DataRow document, bool roundingFlag)
		{
			decimal domesticAdvanceBase = new decimal(0);
			decimal amount = new decimal(0);
			decimal amountWithVat = new decimal(0);
			decimal domesticAdvanceVat = new decimal(0);
			decimal advanceBase = new decimal(0);
			decimal advanceVat = new decimal(0);
			MonS3API.MonS3APIDataWhereList whereList = DateHelper.QueryBuilder.And(new string[]
			{
				string.Format(StringTable.to(-954634290), this.currentYear.Year),
				string.Format(StringTable.to(-954634273), this.fields.ItemsParentColumn(), documentId)
			});
			if (!string.IsNullOrEmpty(itemKind))
			{
				whereList.AddOperatorAND();
				DateHelper.QueryBuilder.And(ref whereList, new string[]
				{
					string.Format(StringTable.to(-954634588), this.fields.ItemsKindColumn(), itemKind)
				});
			}
			MonS3API.MonS3APIDataSelectResult items = DateHelper.SelectRows(this.View().Connection().DataBase(), this.fields.ItemsAgenda(), whereList, null, null, 0, -1);
			if (items == null)
			{
				this.AddDimensions(document[StringTable.to(-954658478)].ToString(), document[StringTable.to(-954658462)].ToString(), document[StringTable.to(-954658436)].ToString(), (ModuleKind)document[StringTable.to(-954658545)], (CounterpartyRef)document[StringTable.to(-954658518)], (decimal)document[StringTable.to(-954638135)], (decimal)document[StringTable.to(-954638110)]);
				return;
			}
			do
			{
				bool include = true;
				// An item is skipped only when the module has a skip column and its value is
				// non-zero; skipped items add nothing anywhere.
				if (!string.IsNullOrEmpty(this.fields.ItemsSkipColumn()) && items.GetColByName(this.fields.ItemsSkipColumn()).AsInt != 0)
				{
					include = false;
				}
				if (include)
				{
					DataRow dataRow = this.Data().Tables[StringTable.to(-954656363)].NewRow();
					dataRow[StringTable.to(-954638713)] = Guid.NewGuid();
					dataRow[StringTable.to(-954657712)] = document[StringTable.to(-954638713)];
					dataRow[StringTable.to(-954637166)] = items.GetColByName(this.fields.ItemsTextColumn()).AsString;
					if (string.IsNullOrEmpty(this.fields.ItemsCodeColumn()))
					{
						dataRow[StringTable.to(-954637126)] = string.Empty;
					}
					else
					{
						dataRow[StringTable.to(-954637126)] = items.GetColByName(this.fields.ItemsCodeColumn()).AsString;
					}
					dataRow[StringTable.to(-954637472)] = document[StringTable.to(-954637472)];
					dataRow[StringTable.to(-954658077)] = items.GetColByName(this.fields.ItemsQuantityColumn()).AsDecimal;
					dataRow[StringTable.to(-954656322)] = items.GetColByName(this.fields.ItemsPriceColumn()).AsDecimal;
					// Foreign-currency documents keep the foreign item price in the second price
					// column; the sums below use the first column in every case.
					if ((bool)document[StringTable.to(-954658680)])
					{
						dataRow[StringTable.to(-954656306)] = items.GetColByName(this.fields.ItemsForeignPriceColumn()).AsDecimal;
					}
					else
					{
						dataRow[StringTable.to(-954656306)] = items.GetColByName(this.fields.ItemsPriceColumn()).AsDecimal;
					}
					dataRow[StringTable.to(-954656293)] = items.GetColByName(this.fields.ItemsPriceTypeColumn()).AsInt;
					dataRow[StringTable.to(-954656299)] = RateMath.PriceTypeLabel((CalcMode)dataRow[StringTable.to(-954656293)]);
					dataRow[StringTable.to(-954636417)] = items.GetColByName(this.fields.ItemsVatRateColumn()).AsDecimal;
					dataRow[StringTable.to(-954637064)] = items.GetColByName(this.fields.ItemsUnitColumn()).AsString;
					dataRow[StringTable.to(-954658478)] = items.GetColByName(this.fields.ItemsCentreColumn()).AsString;
					// Centre, contract and activity fall back to the document's values when the
					// item leaves them empty, so dimension sums use the most specific code
					// available.
					if (string.IsNullOrEmpty(dataRow[StringTable.to(-954658478)].ToString()))
					{
						dataRow[StringTable.to(-954658478)] = document[StringTable.to(-954658478)];
					}
					dataRow[StringTable.to(-954658462)] = items.GetColByName(this.fields.ItemsContractColumn()).AsString;
					if (string.IsNullOrEmpty(dataRow[StringTable.to(-954658462)].ToString()))
					{
						dataRow[StringTable.to(-954658462)] = document[StringTable.to(-954658462)];
					}
					dataRow[StringTable.to(-954658436)] = items.GetColByName(this.fields.ItemsActivityColumn()).AsString;
					if (string.IsNullOrEmpty(dataRow[StringTable.to(-954658436)].ToString()))
					{
						dataRow[StringTable.to(-954658436)] = document[StringTable.to(-954658436)];
					}
					dataRow[StringTable.to(-954658495)] = document[StringTable.to(-954658495)];
					dataRow[StringTable.to(-954658809)] = document[StringTable.to(-954658809)];
					dataRow[StringTable.to(-954658545)] = document[StringTable.to(-954658545)];
					dataRow[StringTable.to(-954658518)] = document[StringTable.to(-954658518)];
					dataRow[StringTable.to(-954658501)] = document[StringTable.to(-954658501)];
					dataRow[StringTable.to(-954639152)] = document[StringTable.to(-954639152)];
					this.Data().Tables[StringTable.to(-954656363)].Rows.Add(dataRow);
					amount = new decimal(0);
					amountWithVat = new decimal(0);
					// The item price splits into an amount without VAT and one with VAT according
					// to its price type: for WithoutVat the price is the base and the
					// VAT-inclusive amount is derived, for WithVat and WithVatCoefficient the
					// reverse, BaseOnly gives no VAT-inclusive amount and VatOnly no base.
					switch ((CalcMode)dataRow[StringTable.to(-954656293)])
					{
					case CalcMode.WithoutVat:
						amount = (decimal)dataRow[StringTable.to(-954656322)];
						amountWithVat = RateMath.ConvertAmount(amount, CalcMode.WithoutVat, (decimal)dataRow[StringTable.to(-954636417)], CalcMode.WithVat, roundingFlag);
						break;
					case CalcMode.WithVat:
						amountWithVat = (decimal)dataRow[StringTable.to(-954656322)];
						amount = RateMath.ConvertAmount(amountWithVat, CalcMode.WithVat, (decimal)dataRow[StringTable.to(-954636417)], CalcMode.WithoutVat, roundingFlag);
						break;
					case CalcMode.WithVatCoefficient:
						amountWithVat = (decimal)dataRow[StringTable.to(-954656322)];
						amount = RateMath.ConvertAmount(amountWithVat, CalcMode.WithVatCoefficient, (decimal)dataRow[StringTable.to(-954636417)], CalcMode.WithoutVat, roundingFlag);
						break;
					case CalcMode.BaseOnly:
						amount = (decimal)dataRow[StringTable.to(-954656322)];
						amountWithVat = new decimal(0);
						break;
					case CalcMode.VatOnly:
						amountWithVat = (decimal)dataRow[StringTable.to(-954656322)];
						amount = new decimal(0);
						break;
					}
					CounterpartyRef documentKind = (CounterpartyRef)document[StringTable.to(-954658518)];
					// Delivery notes multiply by a separate column of the item instead of the
					// quantity stored in the item row; otherwise a price of 10 with quantity 3
					// gives an amount of 30.
					if (documentKind == CounterpartyRef.ReceivedDeliveryNote || documentKind == CounterpartyRef.IssuedDeliveryNote)
					{
						amount *= items.GetColByName(StringTable.to(-954656261)).AsDecimal;
						amountWithVat *= items.GetColByName(StringTable.to(-954656261)).AsDecimal;
					}
					else
					{
						amount *= (decimal)dataRow[StringTable.to(-954658077)];
						amountWithVat *= (decimal)dataRow[StringTable.to(-954658077)];
					}
					this.AddDimensions(dataRow[StringTable.to(-954658478)].ToString(), dataRow[StringTable.to(-954658462)].ToString(), dataRow[StringTable.to(-954658436)].ToString(), (ModuleKind)document[StringTable.to(-954658545)], (CounterpartyRef)document[StringTable.to(-954658518)], amount, amountWithVat);
					// For invoices, an item with the advance flag set adds its negated price,
					// split into base and VAT, to the domestic advance sums. For a domestic
					// document the document-currency sums take the running domestic values; for a
					// foreign one they accumulate from the item's foreign price column instead.
					if (this.fields.Kind() == ModuleKind.VystaveneFaktury || this.fields.Kind() == ModuleKind.PrijateFaktury)
					{
						if (items.GetColByName(StringTable.to(-954656760)).AsBool)
						{
							decimal deduction = items.GetColByName(StringTable.to(-954635870)).AsDecimal * new decimal(-1);
							domesticAdvanceBase += RateMath.ConvertAmount(deduction, (CalcMode)items.GetColByName(StringTable.to(-954658085)).AsInt, items.GetColByName(StringTable.to(-954636417)).AsDecimal, CalcMode.BaseOnly, roundingFlag);
							domesticAdvanceVat += RateMath.ConvertAmount(deduction, (CalcMode)items.GetColByName(StringTable.to(-954658085)).AsInt, items.GetColByName(StringTable.to(-954636417)).AsDecimal, CalcMode.VatOnly, roundingFlag);
							if (string.IsNullOrEmpty(dataRow[StringTable.to(-954639152)].ToString()))
							{
								advanceBase = domesticAdvanceBase;
								advanceVat = domesticAdvanceVat;
							}
							else
							{
								deduction = items.GetColByName(StringTable.to(-954656763)).AsDecimal;
								advanceBase += RateMath.ConvertAmount(deduction, (CalcMode)items.GetColByName(StringTable.to(-954658085)).AsInt, items.GetColByName(StringTable.to(-954636417)).AsDecimal, CalcMode.BaseOnly, roundingFlag);
								advanceVat += RateMath.ConvertAmount(deduction, (CalcMode)items.GetColByName(StringTable.to(-954658085)).AsInt, items.GetColByName(StringTable.to(-954636417)).AsDecimal, CalcMode.VatOnly, roundingFlag);
							}
						}
					}
				}
			}
			while (items.Next());
			// The four advance columns are written once after all items; each VAT-inclusive column
			// is base plus VAT, so a base of -100 and VAT of -21 give -121.
			document.BeginEdit();
			document[StringTable.to(-954638090)] = advanceBase;
			document[StringTable.to(-954637511)] = advanceBase + advanceVat;
			document[StringTable.to(-954637540)] = domesticAdvanceBase;
			document[StringTable.to(-954637497)] = domesticAdvanceBase + domesticAdvanceVat;
			document.AcceptChanges();
		}

		/// <summary>
		/// Adds an amount pair to the centre, contract and activity tables that the filter enables.
		/// Issued invoices and other receivables count on the receipt side, received invoices and
		/// other payables on the issue side, and stock documents follow their kind, with kinds
		/// other than delivery notes and receipts left on the receipt side. Orders create the
		/// dimension rows but add nothing to them.
		/// </summary>
		private void AddDimensions(string centre, string contract, string activity, ModuleKind kind, CounterpartyRef documentKind, decimal amount, decimal amountWithVat)
		{
			StockMovementDirection direction = StockMovementDirection.Prijem;
			bool apply = true;
			switch (kind)
			{
			case ModuleKind.VystaveneFaktury:
			case ModuleKind.OstatniPohledavky:
				direction = StockMovementDirection.Prijem;
				break;
			case ModuleKind.PrijateFaktury:
			case ModuleKind.OstatniZavazky:
				direction = StockMovementDirection.Vydej;
				break;
			case ModuleKind.SkladoveDoklady:
				if (documentKind == CounterpartyRef.Receipt || documentKind == CounterpartyRef.ReceivedDeliveryNote)
				{
					direction = StockMovementDirection.Prijem;
				}
				else if (documentKind == CounterpartyRef.IssuedDeliveryNote)
				{
					direction = StockMovementDirection.Vydej;
				}
				break;
			case ModuleKind.PrijateObjednavky:
			case ModuleKind.VystaveneObjednavky:
				apply = false;
				break;
			}
			if (this.Filter().IncludeCentres())
			{
				this.AddDimensionAmount(StringTable.to(-954645671), centre, amount, amountWithVat, direction, apply);
			}
			if (this.Filter().IncludeContracts())
			{
				this.AddDimensionAmount(StringTable.to(-954645681), contract, amount, amountWithVat, direction, apply);
			}
			if (this.Filter().IncludeActivities())
			{
				this.AddDimensionAmount(StringTable.to(-954645655), activity, amount, amountWithVat, direction, apply);
			}
		}

		/// <summary>
		/// Finds or creates the row for the code and adds the amounts to the pair of columns for
		/// the direction. The row is created even when apply is false, so the code appears with
		/// zero totals.
		/// </summary>
		private void AddDimensionAmount(string tableName, string code, decimal amount, decimal amountWithVat, StockMovementDirection direction, bool apply)
		{
			DataRow[] rows = this.Data().Tables[tableName].Select(string.Format(StringTable.to(-954656746), code));
			DataRow dataRow;
			if (rows.Length > 0)
			{
				dataRow = rows[0];
			}
			else
			{
				dataRow = this.Data().Tables[tableName].NewRow();
				dataRow[StringTable.to(-954638713)] = Guid.NewGuid();
				dataRow[StringTable.to(-954638727)] = code;
				dataRow[StringTable.to(-954656712)] = 0;
				dataRow[StringTable.to(-954656701)] = 0;
				dataRow[StringTable.to(-954656662)] = 0;
				dataRow[StringTable.to(-954656643)] = 0;
				this.Data().Tables[tableName].Rows.Add(dataRow);
			}
			if (apply)
			{
				dataRow.BeginEdit();
				if (direction == StockMovementDirection.Prijem)
				{
					dataRow[StringTable.to(-954656712)] = (decimal)dataRow[StringTable.to(-954656712)] + amount;
					dataRow[StringTable.to(-954656701)] = (decimal)dataRow[StringTable.to(-954656701)] + amountWithVat;
				}
				else
				{
					dataRow[StringTable.to(-954656662)] = (decimal)dataRow[StringTable.to(-954656662)] + amount;
					dataRow[StringTable.to(-954656643)] = (decimal)dataRow[StringTable.to(-954656643)] + amountWithVat;
				}
				dataRow.AcceptChanges();
			}
		}

		/// <summary>
		/// Names every row of the three dimension tables: an empty code gets a fixed name, and
		/// other codes get the name from their agenda for the connection's current year, not the
		/// report year. A code with no record keeps its name column unset.
		/// </summary>
		private bool FillDimensionNames()
		{
			string agenda = string.Empty;
			string tableName = string.Empty;
			string emptyName = string.Empty;
			for (int i = 1; i <= 3; i++)
			{
				switch (i)
				{
				case 1:
					agenda = StringTable.to(-954656636);
					tableName = StringTable.to(-954645671);
					emptyName = StringTable.to(-954656618);
					break;
				case 2:
					agenda = StringTable.to(-954656549);
					tableName = StringTable.to(-954645681);
					emptyName = StringTable.to(-954656555);
					break;
				case 3:
					agenda = StringTable.to(-954656527);
					tableName = StringTable.to(-954645655);
					emptyName = StringTable.to(-954655998);
					break;
				}
				foreach (DataRow dataRow in this.Data().Tables[tableName].Rows)
				{
					dataRow.BeginEdit();
					if (string.IsNullOrEmpty(dataRow[StringTable.to(-954638727)].ToString()))
					{
						dataRow[StringTable.to(-954638807)] = emptyName;
					}
					else
					{
						MonS3API.MonS3APIDataSelectResult record = DateHelper.SelectRows(this.View().Connection().DataBase(), agenda, DateHelper.QueryBuilder.And(new string[]
						{
							string.Format(StringTable.to(-954634290), this.View().Connection().CurrentYear().Year),
							string.Format(StringTable.to(-954635981), dataRow[StringTable.to(-954638727)].ToString())
						}), null, null, 0, -1);
						if (record != null)
						{
							dataRow[StringTable.to(-954638807)] = record.GetColByName(StringTable.to(-954638807)).AsString;
						}
					}
					dataRow.AcceptChanges();
				}
			}
			return true;
		}

		/// <summary>
		/// Maps three fixed codes to Receipt, ReceivedDeliveryNote and IssuedDeliveryNote; anything
		/// else gives None, which AddDimensions and AddStockMovements both handle like a receipt.
		/// </summary>
		private CounterpartyRef ToStockKind(string code)
		{
			CounterpartyRef result = CounterpartyRef.None;
			if (code == StringTable.to(-954658236))
			{
				result = CounterpartyRef.Receipt;
			}
			else if (code == StringTable.to(-954655951))
			{
				result = CounterpartyRef.ReceivedDeliveryNote;
			}
			else if (code == StringTable.to(-954645065))
			{
				result = CounterpartyRef.IssuedDeliveryNote;
			}
			return result;
		}

		/// <summary>
		/// Gives a label from the module and the document kind, starting from a default entry that
		/// stays for any combination without its own label, such as a stock document of kind None.
		/// </summary>
		private string KindText(CounterpartyRef kind)
		{
			string result = StringTable.to(-954655927);
			switch (this.fields.Kind())
			{
			case ModuleKind.VystaveneFaktury:
				switch (kind)
				{
				case CounterpartyRef.Normal:
					result = StringTable.to(-954655909);
					break;
				case CounterpartyRef.Advance:
					result = StringTable.to(-954655901);
					break;
				case CounterpartyRef.CreditNote:
					result = StringTable.to(-954655872);
					break;
				}
				break;
			case ModuleKind.PrijateFaktury:
				switch (kind)
				{
				case CounterpartyRef.Normal:
					result = StringTable.to(-954655833);
					break;
				case CounterpartyRef.Advance:
					result = StringTable.to(-954655784);
					break;
				case CounterpartyRef.CreditNote:
					result = StringTable.to(-954656253);
					break;
				}
				break;
			case ModuleKind.OstatniPohledavky:
				switch (kind)
				{
				case CounterpartyRef.Normal:
					result = StringTable.to(-954656178);
					break;
				case CounterpartyRef.CreditNote:
					result = StringTable.to(-954656161);
					break;
				}
				break;
			case ModuleKind.OstatniZavazky:
				switch (kind)
				{
				case CounterpartyRef.Normal:
					result = StringTable.to(-954656133);
					break;
				case CounterpartyRef.CreditNote:
					result = StringTable.to(-954656139);
					break;
				}
				break;
			case ModuleKind.SkladoveDoklady:
				switch (kind)
				{
				case CounterpartyRef.Receipt:
					result = StringTable.to(-954656110);
					break;
				case CounterpartyRef.ReceivedDeliveryNote:
					result = StringTable.to(-954656083);
					break;
				case CounterpartyRef.IssuedDeliveryNote:
					result = StringTable.to(-954656053);
					break;
				}
				break;
			case ModuleKind.PrijateObjednavky:
				result = StringTable.to(-954656032);
				break;
			case ModuleKind.VystaveneObjednavky:
				result = StringTable.to(-954655457);
				break;
			}
			return result;
		}

		/// <summary>
		/// Loads the column layout for one module into fields. Each branch sets every member, so
		/// nothing carries over from the previous module, while a kind without a branch, such as
		/// AdresarFirem, leaves the previous layout in place. Both order modules share one agenda
		/// and are told apart by FilterColumn and FilterValue.
		/// </summary>
		private void SetupFields(ModuleKind kind)
		{
			switch (kind)
			{
			case ModuleKind.VystaveneFaktury:
				this.fields.SetKind(kind);
				this.fields.SetAgenda(StringTable.to(-954655430));
				this.fields.SetActive(true);
				this.fields.SetIdColumn(StringTable.to(-954638352));
				this.fields.SetDateColumn(StringTable.to(-954655435));
				this.fields.SetNumberColumn(StringTable.to(-954658495));
				this.fields.SetCompanyIdColumn(StringTable.to(-954655419));
				this.fields.SetUserNameColumn(StringTable.to(-954655403));
				this.fields.SetFilterColumn(string.Empty);
				this.fields.SetFilterValue(string.Empty);
				this.fields.SetTextColumn(StringTable.to(-954637166));
				this.fields.SetConditionColumn(StringTable.to(-954655391));
				this.fields.SetCurrencyColumn(StringTable.to(-954639152));
				this.fields.SetRemainingColumn(StringTable.to(-954655373));
				this.fields.SetRemainingForeignColumn(StringTable.to(-954655357));
				this.fields.SetDueDateColumn(StringTable.to(-954655344));
				this.fields.SetPaidDateColumn(StringTable.to(-954658345));
				this.fields.SetPaymentColumn(StringTable.to(-954658330));
				this.fields.SetCompanyColumn(StringTable.to(-954655326));
				this.fields.SetStreetColumn(StringTable.to(-954655310));
				this.fields.SetCityColumn(StringTable.to(-954655294));
				this.fields.SetZipColumn(StringTable.to(-954655268));
				this.fields.SetCreditNoteColumn(StringTable.to(-954658401));
				this.fields.SetCancellationColumn(StringTable.to(-954632745));
				this.fields.SetKindColumn(StringTable.to(-954655252));
				this.fields.SetCentreColumn(StringTable.to(-954658478));
				this.fields.SetContractColumn(StringTable.to(-954658462));
				this.fields.SetActivityColumn(StringTable.to(-954658436));
				this.fields.SetItemsAgenda(StringTable.to(-954655237));
				this.fields.SetItemsParentColumn(StringTable.to(-954638352));
				this.fields.SetItemsKindColumn(string.Empty);
				this.fields.SetItemsTextColumn(StringTable.to(-954637166));
				this.fields.SetItemsCodeColumn(StringTable.to(-954655734));
				this.fields.SetItemsSkipColumn(string.Empty);
				this.fields.SetItemsQuantityColumn(StringTable.to(-954658077));
				this.fields.SetItemsPriceColumn(StringTable.to(-954635870));
				this.fields.SetItemsForeignPriceColumn(StringTable.to(-954656763));
				this.fields.SetItemsPriceTypeColumn(StringTable.to(-954658085));
				this.fields.SetItemsVatRateColumn(StringTable.to(-954636417));
				this.fields.SetItemsUnitColumn(StringTable.to(-954637064));
				this.fields.SetItemsCentreColumn(StringTable.to(-954658478));
				this.fields.SetItemsContractColumn(StringTable.to(-954658462));
				this.fields.SetItemsActivityColumn(StringTable.to(-954658436));
				break;
			case ModuleKind.PrijateFaktury:
				this.fields.SetKind(kind);
				this.fields.SetAgenda(StringTable.to(-954655739));
				this.fields.SetActive(true);
				this.fields.SetIdColumn(StringTable.to(-954638352));
				this.fields.SetDateColumn(StringTable.to(-954655435));
				this.fields.SetNumberColumn(StringTable.to(-954658495));
				this.fields.SetCompanyIdColumn(StringTable.to(-954655724));
				this.fields.SetUserNameColumn(StringTable.to(-954655708));
				this.fields.SetFilterColumn(string.Empty);
				this.fields.SetFilterValue(string.Empty);
				this.fields.SetTextColumn(StringTable.to(-954637166));
				this.fields.SetConditionColumn(StringTable.to(-954655391));
				this.fields.SetCurrencyColumn(StringTable.to(-954639152));
				this.fields.SetRemainingColumn(StringTable.to(-954655373));
				this.fields.SetRemainingForeignColumn(StringTable.to(-954655357));
				this.fields.SetDueDateColumn(StringTable.to(-954655344));
				this.fields.SetPaidDateColumn(StringTable.to(-954658345));
				this.fields.SetPaymentColumn(StringTable.to(-954658330));
				this.fields.SetCompanyColumn(StringTable.to(-954655696));
				this.fields.SetStreetColumn(StringTable.to(-954655680));
				this.fields.SetCityColumn(StringTable.to(-954655664));
				this.fields.SetZipColumn(StringTable.to(-954655646));
				this.fields.SetCreditNoteColumn(StringTable.to(-954658401));
				this.fields.SetCancellationColumn(StringTable.to(-954632745));
				this.fields.SetKindColumn(StringTable.to(-954655252));
				this.fields.SetCentreColumn(StringTable.to(-954658478));
				this.fields.SetContractColumn(StringTable.to(-954658462));
				this.fields.SetActivityColumn(StringTable.to(-954658436));
				this.fields.SetItemsAgenda(StringTable.to(-954655630));
				this.fields.SetItemsParentColumn(StringTable.to(-954638352));
				this.fields.SetItemsKindColumn(string.Empty);
				this.fields.SetItemsTextColumn(StringTable.to(-954637166));
				this.fields.SetItemsCodeColumn(StringTable.to(-954655734));
				this.fields.SetItemsSkipColumn(string.Empty);
				this.fields.SetItemsQuantityColumn(StringTable.to(-954658077));
				this.fields.SetItemsPriceColumn(StringTable.to(-954635870));
				this.fields.SetItemsForeignPriceColumn(StringTable.to(-954656763));
				this.fields.SetItemsPriceTypeColumn(StringTable.to(-954658085));
				this.fields.SetItemsVatRateColumn(StringTable.to(-954636417));
				this.fields.SetItemsUnitColumn(StringTable.to(-954637064));
				this.fields.SetItemsCentreColumn(StringTable.to(-954658478));
				this.fields.SetItemsContractColumn(StringTable.to(-954658462));
				this.fields.SetItemsActivityColumn(StringTable.to(-954658436));
				break;
			case ModuleKind.OstatniPohledavky:
				this.fields.SetKind(kind);
				this.fields.SetAgenda(StringTable.to(-954655603));
				this.fields.SetActive(true);
				this.fields.SetIdColumn(StringTable.to(-954638352));
				this.fields.SetDateColumn(StringTable.to(-954655588));
				this.fields.SetNumberColumn(StringTable.to(-954658495));
				this.fields.SetCompanyIdColumn(StringTable.to(-954655570));
				this.fields.SetUserNameColumn(StringTable.to(-954655560));
				this.fields.SetFilterColumn(string.Empty);
				this.fields.SetFilterValue(string.Empty);
				this.fields.SetTextColumn(StringTable.to(-954637166));
				this.fields.SetConditionColumn(StringTable.to(-954655564));
				this.fields.SetCurrencyColumn(StringTable.to(-954639152));
				this.fields.SetRemainingColumn(StringTable.to(-954655550));
				this.fields.SetRemainingForeignColumn(StringTable.to(-954655357));
				this.fields.SetDueDateColumn(StringTable.to(-954655524));
				this.fields.SetPaidDateColumn(StringTable.to(-954655511));
				this.fields.SetPaymentColumn(StringTable.to(-954655493));
				this.fields.SetCompanyColumn(StringTable.to(-954655500));
				this.fields.SetStreetColumn(StringTable.to(-954654970));
				this.fields.SetCityColumn(StringTable.to(-954654960));
				this.fields.SetZipColumn(StringTable.to(-954654932));
				this.fields.SetCreditNoteColumn(StringTable.to(-954654914));
				this.fields.SetCancellationColumn(StringTable.to(-954632745));
				this.fields.SetKindColumn(string.Empty);
				this.fields.SetCentreColumn(StringTable.to(-954654901));
				this.fields.SetContractColumn(StringTable.to(-954658462));
				this.fields.SetActivityColumn(StringTable.to(-954658436));
				this.fields.SetItemsAgenda(StringTable.to(-954654905));
				this.fields.SetItemsParentColumn(StringTable.to(-954654890));
				this.fields.SetItemsKindColumn(string.Empty);
				this.fields.SetItemsTextColumn(StringTable.to(-954637166));
				this.fields.SetItemsCodeColumn(string.Empty);
				this.fields.SetItemsSkipColumn(string.Empty);
				this.fields.SetItemsQuantityColumn(StringTable.to(-954658077));
				this.fields.SetItemsPriceColumn(StringTable.to(-954635870));
				this.fields.SetItemsForeignPriceColumn(StringTable.to(-954656763));
				this.fields.SetItemsPriceTypeColumn(StringTable.to(-954658085));
				this.fields.SetItemsVatRateColumn(StringTable.to(-954636417));
				this.fields.SetItemsUnitColumn(StringTable.to(-954637064));
				this.fields.SetItemsCentreColumn(StringTable.to(-954654901));
				this.fields.SetItemsContractColumn(StringTable.to(-954658462));
				this.fields.SetItemsActivityColumn(StringTable.to(-954658436));
				break;
			case ModuleKind.OstatniZavazky:
				this.fields.SetKind(kind);
				this.fields.SetAgenda(StringTable.to(-954654878));
				this.fields.SetActive(true);
				this.fields.SetIdColumn(StringTable.to(-954638352));
				this.fields.SetDateColumn(StringTable.to(-954655588));
				this.fields.SetNumberColumn(StringTable.to(-954658495));
				this.fields.SetCompanyIdColumn(StringTable.to(-954655570));
				this.fields.SetUserNameColumn(StringTable.to(-954655560));
				this.fields.SetFilterColumn(string.Empty);
				this.fields.SetFilterValue(string.Empty);
				this.fields.SetTextColumn(StringTable.to(-954637166));
				this.fields.SetConditionColumn(StringTable.to(-954655564));
				this.fields.SetCurrencyColumn(StringTable.to(-954639152));
				this.fields.SetRemainingColumn(StringTable.to(-954655550));
				this.fields.SetRemainingForeignColumn(StringTable.to(-954655357));
				this.fields.SetDueDateColumn(StringTable.to(-954655524));
				this.fields.SetPaidDateColumn(StringTable.to(-954655511));
				this.fields.SetPaymentColumn(StringTable.to(-954655493));
				this.fields.SetCompanyColumn(StringTable.to(-954655500));
				this.fields.SetStreetColumn(StringTable.to(-954654970));
				this.fields.SetCityColumn(StringTable.to(-954654960));
				this.fields.SetZipColumn(StringTable.to(-954654932));
				this.fields.SetCreditNoteColumn(StringTable.to(-954654914));
				this.fields.SetCancellationColumn(StringTable.to(-954632745));
				this.fields.SetKindColumn(string.Empty);
				this.fields.SetCentreColumn(StringTable.to(-954654901));
				this.fields.SetContractColumn(StringTable.to(-954658462));
				this.fields.SetActivityColumn(StringTable.to(-954658436));
				this.fields.SetItemsAgenda(StringTable.to(-954654852));
				this.fields.SetItemsParentColumn(StringTable.to(-954654890));
				this.fields.SetItemsKindColumn(string.Empty);
				this.fields.SetItemsTextColumn(StringTable.to(-954637166));
				this.fields.SetItemsCodeColumn(string.Empty);
				this.fields.SetItemsSkipColumn(string.Empty);
				this.fields.SetItemsQuantityColumn(StringTable.to(-954658077));
				this.fields.SetItemsPriceColumn(StringTable.to(-954635870));
				this.fields.SetItemsForeignPriceColumn(StringTable.to(-954656763));
				this.fields.SetItemsPriceTypeColumn(StringTable.to(-954658085));
				this.fields.SetItemsVatRateColumn(StringTable.to(-954636417));
				this.fields.SetItemsUnitColumn(StringTable.to(-954637064));
				this.fields.SetItemsCentreColumn(StringTable.to(-954654901));
				this.fields.SetItemsContractColumn(StringTable.to(-954658462));
				this.fields.SetItemsActivityColumn(StringTable.to(-954658436));
				break;
			case ModuleKind.SkladoveDoklady:
				this.fields.SetKind(kind);
				this.fields.SetAgenda(StringTable.to(-954654833));
				this.fields.SetActive(true);
				this.fields.SetIdColumn(StringTable.to(-954658104));
				this.fields.SetDateColumn(StringTable.to(-954654818));
				this.fields.SetNumberColumn(StringTable.to(-954654806));
				this.fields.SetCompanyIdColumn(StringTable.to(-954654789));
				this.fields.SetUserNameColumn(StringTable.to(-954654795));
				this.fields.SetFilterColumn(string.Empty);
				this.fields.SetFilterValue(string.Empty);
				this.fields.SetTextColumn(StringTable.to(-954654783));
				this.fields.SetConditionColumn(string.Empty);
				this.fields.SetCurrencyColumn(StringTable.to(-954639152));
				this.fields.SetRemainingColumn(StringTable.to(-954654766));
				this.fields.SetRemainingForeignColumn(StringTable.to(-954654737));
				this.fields.SetDueDateColumn(string.Empty);
				this.fields.SetPaidDateColumn(string.Empty);
				this.fields.SetPaymentColumn(string.Empty);
				this.fields.SetCompanyColumn(StringTable.to(-954655326));
				this.fields.SetStreetColumn(StringTable.to(-954655310));
				this.fields.SetCityColumn(StringTable.to(-954655294));
				this.fields.SetZipColumn(StringTable.to(-954655268));
				this.fields.SetCreditNoteColumn(string.Empty);
				this.fields.SetCancellationColumn(string.Empty);
				this.fields.SetKindColumn(string.Empty);
				this.fields.SetCentreColumn(StringTable.to(-954658478));
				this.fields.SetContractColumn(StringTable.to(-954658462));
				this.fields.SetActivityColumn(StringTable.to(-954658436));
				this.fields.SetItemsAgenda(StringTable.to(-954658212));
				this.fields.SetItemsParentColumn(StringTable.to(-954658104));
				this.fields.SetItemsKindColumn(StringTable.to(-954654721));
				this.fields.SetItemsTextColumn(StringTable.to(-954638807));
				this.fields.SetItemsCodeColumn(StringTable.to(-954637126));
				this.fields.SetItemsSkipColumn(StringTable.to(-954655220));
				this.fields.SetItemsQuantityColumn(StringTable.to(-954658077));
				this.fields.SetItemsPriceColumn(StringTable.to(-954635870));
				this.fields.SetItemsForeignPriceColumn(StringTable.to(-954656763));
				this.fields.SetItemsPriceTypeColumn(StringTable.to(-954658085));
				this.fields.SetItemsVatRateColumn(StringTable.to(-954658091));
				this.fields.SetItemsUnitColumn(StringTable.to(-954637067));
				this.fields.SetItemsCentreColumn(StringTable.to(-954658478));
				this.fields.SetItemsContractColumn(StringTable.to(-954658462));
				this.fields.SetItemsActivityColumn(StringTable.to(-954658436));
				break;
			case ModuleKind.PrijateObjednavky:
				this.fields.SetKind(kind);
				this.fields.SetAgenda(StringTable.to(-954655203));
				this.fields.SetActive(true);
				this.fields.SetIdColumn(StringTable.to(-954638352));
				this.fields.SetDateColumn(StringTable.to(-954655435));
				this.fields.SetNumberColumn(StringTable.to(-954658495));
				this.fields.SetCompanyIdColumn(StringTable.to(-954655188));
				this.fields.SetUserNameColumn(StringTable.to(-954654795));
				this.fields.SetFilterColumn(StringTable.to(-954655175));
				this.fields.SetFilterValue(StringTable.to(-954645041));
				this.fields.SetTextColumn(StringTable.to(-954637166));
				this.fields.SetConditionColumn(string.Empty);
				this.fields.SetCurrencyColumn(StringTable.to(-954639152));
				this.fields.SetRemainingColumn(StringTable.to(-954654766));
				this.fields.SetRemainingForeignColumn(StringTable.to(-954654737));
				this.fields.SetDueDateColumn(string.Empty);
				this.fields.SetPaidDateColumn(string.Empty);
				this.fields.SetPaymentColumn(string.Empty);
				this.fields.SetCompanyColumn(StringTable.to(-954655326));
				this.fields.SetStreetColumn(StringTable.to(-954655310));
				this.fields.SetCityColumn(StringTable.to(-954655294));
				this.fields.SetZipColumn(StringTable.to(-954655268));
				this.fields.SetCreditNoteColumn(string.Empty);
				this.fields.SetCancellationColumn(string.Empty);
				this.fields.SetKindColumn(string.Empty);
				this.fields.SetCentreColumn(StringTable.to(-954658478));
				this.fields.SetContractColumn(StringTable.to(-954658462));
				this.fields.SetActivityColumn(StringTable.to(-954658436));
				this.fields.SetItemsAgenda(StringTable.to(-954655160));
				this.fields.SetItemsParentColumn(StringTable.to(-954638352));
				this.fields.SetItemsKindColumn(string.Empty);
				this.fields.SetItemsTextColumn(StringTable.to(-954637166));
				this.fields.SetItemsCodeColumn(StringTable.to(-954637126));
				this.fields.SetItemsSkipColumn(StringTable.to(-954655220));
				this.fields.SetItemsQuantityColumn(StringTable.to(-954658077));
				this.fields.SetItemsPriceColumn(StringTable.to(-954635870));
				this.fields.SetItemsForeignPriceColumn(StringTable.to(-954656763));
				this.fields.SetItemsPriceTypeColumn(StringTable.to(-954637338));
				this.fields.SetItemsVatRateColumn(StringTable.to(-954636417));
				this.fields.SetItemsUnitColumn(StringTable.to(-954637067));
				this.fields.SetItemsCentreColumn(StringTable.to(-954658478));
				this.fields.SetItemsContractColumn(StringTable.to(-954658462));
				this.fields.SetItemsActivityColumn(StringTable.to(-954658436));
				break;
			case ModuleKind.VystaveneObjednavky:
				this.fields.SetKind(kind);
				this.fields.SetAgenda(StringTable.to(-954655203));
				this.fields.SetActive(true);
				this.fields.SetIdColumn(StringTable.to(-954638352));
				this.fields.SetDateColumn(StringTable.to(-954655435));
				this.fields.SetNumberColumn(StringTable.to(-954658495));
				this.fields.SetCompanyIdColumn(StringTable.to(-954655188));
				this.fields.SetUserNameColumn(StringTable.to(-954654795));
				this.fields.SetFilterColumn(StringTable.to(-954655175));
				this.fields.SetFilterValue(StringTable.to(-954636567));
				this.fields.SetTextColumn(StringTable.to(-954637166));
				this.fields.SetConditionColumn(string.Empty);
				this.fields.SetCurrencyColumn(StringTable.to(-954639152));
				this.fields.SetRemainingColumn(StringTable.to(-954654766));
				this.fields.SetRemainingForeignColumn(StringTable.to(-954654737));
				this.fields.SetDueDateColumn(string.Empty);
				this.fields.SetPaidDateColumn(string.Empty);
				this.fields.SetPaymentColumn(string.Empty);
				this.fields.SetCompanyColumn(StringTable.to(-954655326));
				this.fields.SetStreetColumn(StringTable.to(-954655310));
				this.fields.SetCityColumn(StringTable.to(-954655294));
				this.fields.SetZipColumn(StringTable.to(-954655268));
				this.fields.SetCreditNoteColumn(string.Empty);
				this.fields.SetCancellationColumn(string.Empty);
				this.fields.SetKindColumn(string.Empty);
				this.fields.SetCentreColumn(StringTable.to(-954658478));
				this.fields.SetContractColumn(StringTable.to(-954658462));
				this.fields.SetActivityColumn(StringTable.to(-954658436));
				this.fields.SetItemsAgenda(StringTable.to(-954655160));
				this.fields.SetItemsParentColumn(StringTable.to(-954638352));
				this.fields.SetItemsKindColumn(string.Empty);
				this.fields.SetItemsTextColumn(StringTable.to(-954637166));
				this.fields.SetItemsCodeColumn(StringTable.to(-954637126));
				this.fields.SetItemsSkipColumn(StringTable.to(-954655220));
				this.fields.SetItemsQuantityColumn(StringTable.to(-954658077));
				this.fields.SetItemsPriceColumn(StringTable.to(-954635870));
				this.fields.SetItemsForeignPriceColumn(StringTable.to(-954656763));
				this.fields.SetItemsPriceTypeColumn(StringTable.to(-954637338));
				this.fields.SetItemsVatRateColumn(StringTable.to(-954636417));
				this.fields.SetItemsUnitColumn(StringTable.to(-954637067));
				this.fields.SetItemsCentreColumn(StringTable.to(-954658478));
				this.fields.SetItemsContractColumn(StringTable.to(-954658462));
				this.fields.SetItemsActivityColumn(StringTable.to(-954658436));
				break;
			}
		}

		/// <summary>
		/// Defines the schema of every report table in a new DataSet, replacing any previous one,
		/// plus the standalone scratch price table. Column types must match the casts elsewhere:
		/// the overdue-days column is int because AddDocument reads it with an int cast, and the
		/// amount columns are decimal for the decimal casts.
		/// </summary>
		private void CreateTables()
		{
			this.SetData(new DataSet());
			// Documents table with one row per loaded document, keyed by a Guid that item rows,
			// movement detail rows and the latest-document columns of stock items refer to.
			DataTable dataTable = new DataTable(StringTable.to(-954638162));
			dataTable.Columns.Add(StringTable.to(-954638713), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954634539), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954634510), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954658495), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954637472), typeof(DateTime));
			dataTable.Columns.Add(StringTable.to(-954637166), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954638152), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954638115), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954658796), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954658755), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954639152), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954638135), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954638110), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954658745), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954658717), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954658386), typeof(DateTime));
			dataTable.Columns.Add(StringTable.to(-954658384), typeof(DateTime));
			dataTable.Columns.Add(StringTable.to(-954658364), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954658345), typeof(bool));
			dataTable.Columns.Add(StringTable.to(-954658330), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954658314), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954658809), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954642496), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954634959), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954634929), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954658545), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954658518), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954658501), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954658680), typeof(bool));
			dataTable.Columns.Add(StringTable.to(-954658478), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954658462), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954658436), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954658401), typeof(bool));
			dataTable.Columns.Add(StringTable.to(-954658418), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954638090), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954637511), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954637540), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954637497), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954658661), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954634550), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954634556), typeof(int));
			this.Data().Tables.Add(dataTable);
			// Items table; each row points to its document row through a Guid column and repeats
			// the document's number, company, module, kind and currency.
			dataTable = new DataTable(StringTable.to(-954656363));
			dataTable.Columns.Add(StringTable.to(-954638713), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954657712), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954637166), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954637126), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954637472), typeof(DateTime));
			dataTable.Columns.Add(StringTable.to(-954658077), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954656306), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954656322), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954656293), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954656299), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954636417), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954637064), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954658478), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954658462), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954658436), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954658495), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954658809), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954658545), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954658518), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954658501), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954639152), typeof(string));
			this.Data().Tables.Add(dataTable);
			// Group summary table keyed in practice by module, document kind and currency, with a
			// document count and the eight amount columns.
			dataTable = new DataTable(StringTable.to(-954658649));
			dataTable.Columns.Add(StringTable.to(-954638713), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954658545), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954658518), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954658034), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954639152), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954638152), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954638115), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954658796), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954658755), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954638135), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954638110), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954658745), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954658717), typeof(decimal));
			this.Data().Tables.Add(dataTable);
			// Stores table; the six decimal columns hold the receipt and issue totals that
			// AddMovement adds to.
			dataTable = new DataTable(StringTable.to(-954656448));
			dataTable.Columns.Add(StringTable.to(-954638713), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954637206), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954638807), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954656411), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954657187), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954657179), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954657139), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954657110), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954657101), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954657062), typeof(decimal));
			this.Data().Tables.Add(dataTable);
			// Stock groups per store, linked to their store row by Guid and carrying the same six
			// totals.
			dataTable = new DataTable(StringTable.to(-954638625));
			dataTable.Columns.Add(StringTable.to(-954638713), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954637206), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954637169), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954657508), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954638807), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954638727), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954657187), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954657179), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954657139), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954657110), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954657101), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954657062), typeof(decimal));
			this.Data().Tables.Add(dataTable);
			// Stock items per store; the two DateTime last-date columns accept DBNull, which
			// GetOrAddStockItem sets on creation.
			dataTable = new DataTable(StringTable.to(-954645800));
			dataTable.Columns.Add(StringTable.to(-954638713), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954637206), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954637192), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954637169), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954657508), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954657498), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954638807), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954638727), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954637126), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954637132), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954637101), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954637064), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954636467), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954636460), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954656985), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954656948), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954656939), typeof(DateTime));
			dataTable.Columns.Add(StringTable.to(-954656899), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954656895), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954656854), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954656843), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954656813), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954656775), typeof(DateTime));
			dataTable.Columns.Add(StringTable.to(-954657274), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954657237), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954657219), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954657187), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954657179), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954657139), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954657110), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954657101), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954657062), typeof(decimal));
			this.Data().Tables.Add(dataTable);
			// Movement detail rows, one per movement, linked to the item row and the document row
			// by Guid.
			dataTable = new DataTable(StringTable.to(-954657733));
			dataTable.Columns.Add(StringTable.to(-954638713), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954657714), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954657712), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954657669), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954657653), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954657602), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954657585), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954657572), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954657566), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954636417), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954658077), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954637206), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954637192), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954658495), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954637472), typeof(DateTime));
			this.Data().Tables.Add(dataTable);
			// Summary table that CalculateSummary clears and refills with seven rows.
			dataTable = new DataTable(StringTable.to(-954637451));
			dataTable.Columns.Add(StringTable.to(-954638713), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954638807), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954637353), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954637338), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954637327), typeof(bool));
			this.Data().Tables.Add(dataTable);
			// Currency table holding each non-empty currency code once.
			dataTable = new DataTable(StringTable.to(-954658283));
			dataTable.Columns.Add(StringTable.to(-954638713), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954658230), typeof(string));
			this.Data().Tables.Add(dataTable);
			// The three dimension tables share one layout: Guid, code, name and a receipt and an
			// issue pair of amounts.
			dataTable = new DataTable(StringTable.to(-954645671));
			dataTable.Columns.Add(StringTable.to(-954638713), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954638727), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954638807), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954656712), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954656701), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954656662), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954656643), typeof(decimal));
			this.Data().Tables.Add(dataTable);
			dataTable = new DataTable(StringTable.to(-954645681));
			dataTable.Columns.Add(StringTable.to(-954638713), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954638727), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954638807), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954656712), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954656701), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954656662), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954656643), typeof(decimal));
			this.Data().Tables.Add(dataTable);
			dataTable = new DataTable(StringTable.to(-954645655));
			dataTable.Columns.Add(StringTable.to(-954638713), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954638727), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954638807), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954656712), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954656701), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954656662), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954656643), typeof(decimal));
			this.Data().Tables.Add(dataTable);
			// Companies table filled by AddCompanyLink and searched by FindCompanyName.
			dataTable = new DataTable(StringTable.to(-954637044));
			dataTable.Columns.Add(StringTable.to(-954638713), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954658545), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954637011), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954634510), typeof(int));
			this.Data().Tables.Add(dataTable);
			// Export table filled by BuildExport, one row per item with a usable stock card.
			dataTable = new DataTable(StringTable.to(-954638709));
			dataTable.Columns.Add(StringTable.to(-954638713), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954637234), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954637206), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954637192), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954637169), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954638807), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954638727), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954637126), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954637132), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954637101), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954637064), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954636542), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954636513), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954636483), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954636467), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954636460), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954636417), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954636402), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954636381), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954636361), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954636325), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954636305), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954636299), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954636772), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954636755), typeof(decimal));
			dataTable.Columns.Add(StringTable.to(-954636743), typeof(decimal));
			this.Data().Tables.Add(dataTable);
			// Export group table, seeded from the hierarchy and extended by GetOrAddGroupRow.
			dataTable = new DataTable(StringTable.to(-954636994));
			dataTable.Columns.Add(StringTable.to(-954638713), typeof(Guid));
			dataTable.Columns.Add(StringTable.to(-954638675), typeof(int));
			dataTable.Columns.Add(StringTable.to(-954638807), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954638692), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954638727), typeof(string));
			dataTable.Columns.Add(StringTable.to(-954638352), typeof(int));
			this.Data().Tables.Add(dataTable);
			// The price table is kept outside the DataSet; its last column is not filled by
			// CollectPriceRows.
			this.priceTable = new DataTable();
			this.priceTable.Columns.Add(StringTable.to(-954638675), typeof(int));
			this.priceTable.Columns.Add(StringTable.to(-954635870), typeof(decimal));
			this.priceTable.Columns.Add(StringTable.to(-954636417), typeof(decimal));
			this.priceTable.Columns.Add(StringTable.to(-954635847), typeof(int));
			this.priceTable.Columns.Add(StringTable.to(-954635825), typeof(string));
			this.priceTable.Columns.Add(StringTable.to(-954638352), typeof(int));
		}
	}
