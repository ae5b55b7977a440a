/*
 * Loads activity rows from the MonS3API database into one DataTable and shows them in a
 * LookupForm, either as a modal dialog (RunImportDialog) or embedded in a parent control
 * (LoadIntoPanel). Both entry points call ImportWithLock, which wraps LoadActivities in a batch on
 * the connection. LoadActivities reads a fresh PageSettings, clears the table and counters, then
 * fills planned activities through AddPlannedRow and documents through AddDocumentRow. Each added
 * row also adds its date to dayCounts and raises the matching total and overdue counters, which
 * the form reads through the public getters. The context's cancel flag is checked throughout the
 * loops, and a cancel makes a load return false.
 */
using MonS3API;
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

internal sealed class ActivityImporter
{
  /// <summary>
  /// Embedded form created only by LoadIntoPanel; in dialog mode it stays null, so HandleCommand
  /// and SaveLayout do nothing then.
  /// </summary>
  private LookupForm lookupForm;

  private AppContext context;

  private DataTable table;

  private DataRow row;

  private string statusText;

  private PageSettings session;

  private DateTime cutoffDate;

  /// <summary>
  /// Agenda ids the load is limited to; an empty list sets matchAll, which loads every agenda.
  /// </summary>
  private List<int> selectedIds;

  private bool matchAll;

  /// <summary>
  /// Keys are the dates, with time dropped, of the loaded rows; the dictionary is cleared on each
  /// reload.
  /// </summary>
  private Dictionary<DateTime, int> dayCounts;

  /// <summary>
  /// Each counter starts a load at 0 when its kind is enabled and at -1 when it is disabled, then
  /// grows by one per added row; each overdue counter starts at the same value as its total.
  /// </summary>
  private int totalCount;

  private int overdueCount;

  private int serviceCount;

  private int overdueServiceCount;

  private int orderCount;

  private int overdueOrderCount;

  private int quoteCount;

  private int overdueQuoteCount;

  private int inquiryCount;

  private int overdueInquiryCount;

  /// <summary>
  /// True when shown through RunImportDialog, false when embedded through LoadIntoPanel.
  /// </summary>
  private bool modal;

  public ActivityImporter(AppContext context)
  {
    // The context must be set first, because InitializeTable builds a PageSettings from it.
    this.SetContext(context);
    this.InitializeTable();
  }

  public AppContext GetContext()
  {
    return this.context;
  }

  public void SetContext(AppContext value)
  {
    this.context = value;
  }

  public DataTable GetTable()
  {
    return this.table;
  }

  public void SetTable(DataTable value)
  {
    this.table = value;
  }

  public DataRow GetRow()
  {
    return this.row;
  }

  public void SetRow(DataRow value)
  {
    this.row = value;
  }

  public string GetStatusText()
  {
    return this.statusText;
  }

  public void SetStatusText(string value)
  {
    this.statusText = value;
  }

  public PageSettings GetSession()
  {
    return this.session;
  }

  public void SetSession(PageSettings value)
  {
    this.session = value;
  }

  public DateTime GetCutoffDate()
  {
    return this.cutoffDate;
  }

  public void SetCutoffDate(DateTime value)
  {
    this.cutoffDate = value;
  }

  public List<int> GetSelectedIds()
  {
    return this.selectedIds;
  }

  public void SetSelectedIds(List<int> value)
  {
    this.selectedIds = value;
  }

  public bool GetMatchAll()
  {
    return this.matchAll;
  }

  private void SetMatchAll(bool value)
  {
    this.matchAll = value;
  }

  public Dictionary<DateTime, int> GetDayCounts()
  {
    return this.dayCounts;
  }

  public void SetDayCounts(Dictionary<DateTime, int> value)
  {
    this.dayCounts = value;
  }

  public int GetTotalCount()
  {
    return this.totalCount;
  }

  private void SetTotalCount(int value)
  {
    this.totalCount = value;
  }

  public int GetOverdueCount()
  {
    return this.overdueCount;
  }

  private void SetOverdueCount(int value)
  {
    this.overdueCount = value;
  }

  public int GetServiceCount()
  {
    return this.serviceCount;
  }

  private void SetServiceCount(int value)
  {
    this.serviceCount = value;
  }

  public int GetOverdueServiceCount()
  {
    return this.overdueServiceCount;
  }

  private void SetOverdueServiceCount(int value)
  {
    this.overdueServiceCount = value;
  }

  public int GetOrderCount()
  {
    return this.orderCount;
  }

  private void SetOrderCount(int value)
  {
    this.orderCount = value;
  }

  public int GetOverdueOrderCount()
  {
    return this.overdueOrderCount;
  }

  private void SetOverdueOrderCount(int value)
  {
    this.overdueOrderCount = value;
  }

  public int GetQuoteCount()
  {
    return this.quoteCount;
  }

  private void SetQuoteCount(int value)
  {
    this.quoteCount = value;
  }

  public int GetOverdueQuoteCount()
  {
    return this.overdueQuoteCount;
  }

  private void SetOverdueQuoteCount(int value)
  {
    this.overdueQuoteCount = value;
  }

  public int GetInquiryCount()
  {
    return this.inquiryCount;
  }

  private void SetInquiryCount(int value)
  {
    this.inquiryCount = value;
  }

  public int GetOverdueInquiryCount()
  {
    return this.overdueInquiryCount;
  }

  private void SetOverdueInquiryCount(int value)
  {
    this.overdueInquiryCount = value;
  }

  public bool GetModal()
  {
    return this.modal;
  }

  private void SetModal(bool value)
  {
    this.modal = value;
  }

  /// <summary>
  /// Loads the data, then shows a new LookupForm modally and returns true only when the dialog
  /// closes with OK. A failed or cancelled load returns false without showing the form.
  /// </summary>
  public bool RunImportDialog()
  {
    bool result = false;
    this.SetModal(true);
    if (!this.ImportWithLock())
    {
      return result;
    }
    using (LookupForm form = new LookupForm())
    {
      form.Context(this);
      form.PrepareForShow();
      if (form.ShowDialog() == DialogResult.OK)
      {
        result = true;
      }
    }
    return result;
  }

  /// <summary>
  /// Loads the data and embeds a LookupForm that fills parent. Every exit calls EndWait and
  /// HideProgress, so the progress panel shown at the start is hidden again. Returns false when the
  /// load fails or PrepareForShow returns false.
  /// </summary>
  public bool LoadIntoPanel(Control parent)
  {
    bool result = false;
    this.SetModal(false);
    this.GetContext().ProgressPanel().Visible = true;
    this.GetContext().GetMainPanel().BackgroundImage = null;
    this.GetContext().UpdateStatus("Startuji modul...", false);
    if (!this.ImportWithLock())
    {
      this.GetContext().EndWait();
      this.GetContext().HideProgress();
      return result;
    }
    this.lookupForm = new LookupForm();
    this.lookupForm.Context(this);
    // A form must stop being top-level before a control can become its parent; WinForms throws
    // otherwise.
    this.lookupForm.TopLevel = false;
    this.lookupForm.Parent = parent;
    this.lookupForm.FormBorderStyle = FormBorderStyle.None;
    this.lookupForm.Dock = DockStyle.Fill;
    if (!this.lookupForm.PrepareForShow())
    {
      this.GetContext().EndWait();
      this.GetContext().HideProgress();
      return result;
    }
    // Processes pending window messages so the parent repaints before the form appears.
    Application.DoEvents();
    this.lookupForm.Show();
    this.GetContext().EndWait();
    this.GetContext().HideProgress();
    result = true;
    return result;
  }

  /// <summary>
  /// Runs the whole load between the BeginBatch and EndBatch calls on the same object, so they bracket every
  /// query the load makes.
  /// </summary>
  public bool ImportWithLock()
  {
    bool result = false;
    this.GetContext().Connection().BeginBatch();
    result = this.LoadActivities();
    this.GetContext().Connection().EndBatch();
    return result;
  }

  /// <summary>
  /// Forwards only to the embedded form, so it does nothing until LoadIntoPanel has created one.
  /// </summary>
  public void HandleCommand(DialogSettings settings)
  {
    if (this.lookupForm != null)
    {
      this.lookupForm.HandleCommand(settings);
    }
  }

  public void SaveLayout()
  {
    if (this.lookupForm != null)
    {
      this.lookupForm.SaveLayout();
    }
  }

  /// <summary>
  /// Full reload. It reads the settings, resets the table and counters, and queries only the kinds
  /// the settings enable. Returns false on bad settings or when cancelled through IsCancelled.
  /// </summary>
  private bool LoadActivities()
  {
    bool result = false;
    this.GetContext().UpdateStatus("Vybírám aktivity, čekejte prosím...", false);
    // Cleared first so that a cancel left over from an earlier load does not stop this one.
    this.GetContext().SetCancelled(false);
    // Settings are re-read from a new PageSettings on every load, not kept from the last one.
    this.SetSession(new PageSettings(this.GetContext()));
    if (!this.GetSession().ReadSettings())
    {
      this.GetContext().ShowError(string.Format("Po nastavené datum je v kontaktech zobrazeny příliš velký počet aktivit ({0:### ### ##0} aktivit).\r\nVyhledání Aktivit přeruším.\r\nProsím, upravte nastavení aktivit téhle sady.\r\n\r\nNemám vybrány oblasti pro vyhledani.\r\nProsím, upravte nastavení aktivity.", this.GetSession().Message()));
      return result;
    }
    if (!this.GetSession().ValidateSettings(true))
    {
      return result;
    }
    this.GetTable().Clear();
    // AcceptChanges after Clear leaves the emptied table with no pending row changes.
    this.GetTable().AcceptChanges();
    this.GetDayCounts().Clear();
    // Example: with planned activities off and services on, totalCount starts at -1 and
    // serviceCount at 0.
    this.SetTotalCount((!this.GetSession().IncludePlanned()) ? -1 : 0);
    this.SetOverdueCount(this.GetTotalCount());
    this.SetServiceCount((!this.GetSession().IncludeServices()) ? -1 : 0);
    this.SetOverdueServiceCount(this.GetServiceCount());
    this.SetOrderCount((!this.GetSession().IncludeOrders()) ? -1 : 0);
    this.SetOverdueOrderCount(this.GetOrderCount());
    this.SetQuoteCount((!this.GetSession().IncludeQuotes()) ? -1 : 0);
    this.SetOverdueQuoteCount(this.GetQuoteCount());
    this.SetInquiryCount((!this.GetSession().IncludeInquiries()) ? -1 : 0);
    this.SetOverdueInquiryCount(this.GetInquiryCount());
    // The cutoff is today minus Days() days, with the time dropped. For example, Days 7 on
    // the 10th gives a cutoff of the 3rd at 00:00.
    this.SetCutoffDate(DateTime.Now.Date.AddDays(this.GetSession().Days() * -1));
    this.SetMatchAll(this.GetSelectedIds().Count == 0);
    // Planned activities load first. A false return means a cancel and stops the load, with the
    // rows added so far still in the table.
    if (this.GetSession().IncludePlanned() && !this.LoadPlannedActivities())
    {
      return result;
    }
    // Documents are queried only when at least one document kind is enabled.
    if (this.GetSession().IncludeServices() || this.GetSession().IncludeOrders() || this.GetSession().IncludeQuotes() || this.GetSession().IncludeInquiries())
    {
      if (!this.LoadDocuments())
      {
        return result;
      }
    }
    this.GetContext().EndWait();
    bool discard = false;
    // LinkState 1 shows a notice and discards the results. LinkState 2 discards them when
    // FileAgeChecker.LinkHolds returns false for the link file and the synchr_main.sqlite path
    // under the common application data folder.
    if (this.GetContext().LinkState() == 1)
    {
      discard = true;
      this.GetContext().ShowInfo("Je propojena s horikem starší verzí 3.3.x.\r\nPropojení s horikem bude aktivovano v dalším spouštění CRM");
    }
    if (this.GetContext().LinkState() == 2 && !FileAgeChecker.LinkHolds(this.GetContext().LinkFile(), FileSystemPaths.GridExporter.GetFolderPrefix(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + "/lcs3/synchr_main.sqlite", 30))
    {
      discard = true;
    }
    // Discarded results still return true, with an empty table and zeroed counters.
    if (discard)
    {
      this.ResetCounts();
    }
    result = true;
    return result;
  }

  /// <summary>
  /// Empties the table and dayCounts and sets every counter to 0, including those of disabled kinds
  /// that LoadActivities had set to -1.
  /// </summary>
  private void ResetCounts()
  {
    this.GetTable().Clear();
    this.GetDayCounts().Clear();
    this.SetTotalCount(0);
    this.SetOverdueCount(0);
    this.SetQuoteCount(0);
    this.SetOverdueQuoteCount(0);
    this.SetOrderCount(0);
    this.SetOverdueOrderCount(0);
    this.SetInquiryCount(0);
    this.SetOverdueInquiryCount(0);
    this.SetServiceCount(0);
    this.SetOverdueServiceCount(0);
  }

  /// <summary>
  /// Queries each enabled document type in every yearly dataset that DateHelper.GetYears returns for the
  /// cutoff. The types are tried in the order order, quote, inquiry, service.
  /// </summary>
  private bool LoadDocuments()
  {
    bool result = false;
    // Codes used in the DA_TYP condition; for example, with orders and services enabled the list
    // is 001, 000.
    List<string> documentTypes = new List<string>();
    if (this.GetSession().IncludeOrders())
    {
      documentTypes.Add("001");
    }
    if (this.GetSession().IncludeQuotes())
    {
      documentTypes.Add("002");
    }
    if (this.GetSession().IncludeInquiries())
    {
      documentTypes.Add("003");
    }
    if (this.GetSession().IncludeServices())
    {
      documentTypes.Add("000");
    }
    // Years come from DateHelper.GetYears for the cutoff; a cancel stops the loop before the next
    // year starts.
    foreach (MonS3APIYear year in DateHelper.GetYears(this.GetContext().Connection().DataBase(), true, this.GetCutoffDate()))
    {
      if (this.GetContext().IsCancelled())
      {
        break;
      }
      foreach (string documentType in documentTypes)
      {
        // The first entry is built from the year value. The others require DA_TYP to equal the
        // code and the realization date to run from the DateTime(1,1,1) literal up to, but not
        // including, the cutoff. So documents end before the cutoff, while planned activities
        // start at it.
        string[] conditions = new string[4];
        conditions[0] = string.Format("AC{0}", year.Year);
        conditions[1] = string.Format("DA_TYP=\"{0}\"", documentType);
        conditions[2] = string.Format("DA_DATUM_REALIZACE>={0}", DateHelper.QueryBuilder.DateLiteral(new DateTime(1, 1, 1)));
        conditions[3] = string.Format("DA_DATUM_REALIZACE<{0}", DateHelper.QueryBuilder.DateLiteral(this.GetCutoffDate()));
        MonS3APIDataWhereList monS3APIDataWhereList = DateHelper.QueryBuilder.And(conditions);
        MonS3APIDataSelectResult monS3APIDataSelectResult = DateHelper.SelectRows(this.GetContext().Connection().DataBase(), "DA_ID_GLOB;DA_TYP;DA_DATUM_REALIZACE;DA_CAS_REALIZACE;DA_PLAN_DO_DATUM;DA_CAS_DO;DA_UDALOST;DA_POPIS;DA_DALSI_INFO;DA_USER;DA_NAZEV;DA_ARCH_FLAG;FIRM_CELE_JMENO_FIRMY;OSOB_BUS_CELE_JMENO;DA_ARCH_USER;ID_AGENDA", monS3APIDataWhereList, null, null, 0, -1);
        if (monS3APIDataSelectResult != null)
        {
          // The do-while handles the current row before calling Next, so the first row of a
          // non-null result is read without a preceding Next.
          do
          {
            if (this.GetContext().IsCancelled())
            {
              // This break leaves only the row loop. The remaining types of this year are still
              // queried but add no rows, and the check after the type loop then ends the year
              // loop.
              break;
            }
            // Example: with selected ids 3 and 5, a row with ID_AGENDA 5 is added and a row with
            // ID_AGENDA 4 is skipped.
            if (this.GetMatchAll() || this.GetSelectedIds().Contains(monS3APIDataSelectResult.GetColByName("ID_AGENDA").AsInt))
            {
              this.AddDocumentRow(monS3APIDataSelectResult, documentType);
            }
          }
          while (monS3APIDataSelectResult.Next());
        }
      }
      if (this.GetContext().IsCancelled())
      {
        break;
      }
    }
    // Returns false after any cancel, even when rows were already added.
    if (!this.GetContext().IsCancelled())
    {
      result = true;
    }
    return result;
  }

  /// <summary>
  /// Builds one table row from the current result row. documentType picks the kind and label; an
  /// unrecognised code keeps Aktivita with an empty label.
  /// </summary>
  private void AddDocumentRow(MonS3APIDataSelectResult selectResult, string documentType)
  {
    DataRow dataRow = this.GetTable().NewRow();
    // ID is a new Guid for each row, not a value read from the database.
    dataRow["ID"] = Guid.NewGuid();
    dataRow["MAI_PRIJEM"] = selectResult.GetColByName("MAI_PRIJEM").AsString;
    ActivityKind mintypAktivit = ActivityKind.Aktivita;
    string text = string.Empty;
    if (documentType != null)
    {
      if (documentType == "001")
      {
        mintypAktivit = ActivityKind.ObjednavkaPrijata;
        text = "Objednávka přijatá";
      }
      else if (documentType == "002")
      {
        mintypAktivit = ActivityKind.NabidkaVydana;
        text = "Nabídka vydáná";
      }
      else if (documentType == "003")
      {
        mintypAktivit = ActivityKind.PoptavkaPrijata;
        text = "Poptávka přijatá";
      }
      else if (documentType == "000")
      {
        mintypAktivit = ActivityKind.ServisDoklad;
        text = "Servisní doklad";
      }
    }
    dataRow["mintypAktivit"] = mintypAktivit;
    dataRow["typAktivity"] = text;
    dataRow["datumAktivity"] = selectResult.GetColByName("DA_DATUM_REALIZACE").AsDate;
    dataRow["casAktivity"] = selectResult.GetColByName("DA_CAS_REALIZACE").AsString;
    dataRow["realizovalKdo"] = selectResult.GetColByName("realizovalKdo").AsString;
    dataRow["nazevAktivity"] = selectResult.GetColByName("nazevAktivity").AsString;
    dataRow["popisAktivity"] = selectResult.GetColByName("popisAktivity").AsString;
    dataRow["dalsiInfo"] = selectResult.GetColByName("dalsiInfo").AsString;
    // Document rows sort by their realization date and are never marked as planned.
    dataRow["sortOrder"] = selectResult.GetColByName("DA_DATUM_REALIZACE").AsDate;
    dataRow["aktivitaPlanovana"] = false;
    dataRow["aktivitaPlanovanaPopis"] = string.Empty;
    // key2 holds the agenda id as text here; planned rows fill it with a looked-up surname
    // instead.
    dataRow["key2"] = selectResult.GetColByName("ID_AGENDA").AsString;
    this.GetTable().Rows.Add(dataRow);
    // Only the date part is used as the dayCounts key, so rows on the same day share one entry.
    if (!this.GetDayCounts().ContainsKey(((DateTime)dataRow["datumAktivity"]).Date))
    {
      this.GetDayCounts().Add(((DateTime)dataRow["datumAktivity"]).Date, 0);
    }
    // Overdue compares dates without time: a row dated today is not overdue, while a row dated
    // yesterday is.
    bool overdue = ((DateTime)dataRow["datumAktivity"]).Date < DateTime.Now.Date;
    // Aktivita matches no case, so a row from an unrecognised code raises no counter.
    switch (mintypAktivit)
    {
      case ActivityKind.ServisDoklad:
        this.SetServiceCount(this.GetServiceCount() + 1);
        if (overdue)
        {
          this.SetOverdueServiceCount(this.GetOverdueServiceCount() + 1);
        }
        break;
      case ActivityKind.ObjednavkaPrijata:
        this.SetOrderCount(this.GetOrderCount() + 1);
        if (overdue)
        {
          this.SetOverdueOrderCount(this.GetOverdueOrderCount() + 1);
        }
        break;
      case ActivityKind.NabidkaVydana:
        this.SetQuoteCount(this.GetQuoteCount() + 1);
        if (overdue)
        {
          this.SetOverdueQuoteCount(this.GetOverdueQuoteCount() + 1);
        }
        break;
      case ActivityKind.PoptavkaPrijata:
        this.SetInquiryCount(this.GetInquiryCount() + 1);
        if (overdue)
        {
          this.SetOverdueInquiryCount(this.GetOverdueInquiryCount() + 1);
        }
        break;
    }
  }

  private bool LoadPlannedActivities()
  {
    bool result = false;
    MonS3APIDataSelectResult monS3APIDataSelectResult;
    // With no selected ids, one query covers all agendas; otherwise one query runs per selected
    // id, adding an AC condition built from that id (id 7 gives AC="AC7"). Both require DA_TYP
    // "000" and a planned-to date on or after the cutoff.
    if (this.GetMatchAll())
    {
      string[] array = new string[]
      {
        "DA_TYP=\"000\"",
        $"DA_PLAN_DO_DATUM >= {DateHelper.QueryBuilder.DateLiteral(this.GetCutoffDate())}"
      };
      MonS3APIDataWhereList monS3APIDataWhereList = DateHelper.QueryBuilder.And(array);
      // With OnlyActive set, the query is also limited to rows whose active flag is 1.
      if (this.GetSession().OnlyActive())
      {
        // AddOperatorAND joins the extra condition to the list built above.
        monS3APIDataWhereList.AddOperatorAND();
        DateHelper.QueryBuilder.And(ref monS3APIDataWhereList, new string[]
        {
          "AGD_AKTIVNI_FLAG=1"
        });
      }
      monS3APIDataSelectResult = DateHelper.SelectRows(this.GetContext().Connection().DataBase(), "AC;AGD_ID_GLOB;AGD_PRIJMENI;AGD_JMENO;AGD_AKTIVNI_FLAG;DA_TYP;DA_PLAN_DO_DATUM;DA_PLAN_DO_HODINA;DA_PLAN_DO_MINUTA;DA_UDALOST;DA_POPIS;DA_DO_USER;FIRM_CELE_JMENO_FIRMY;OSOB_CEL_JMENO;ID_AGENDA", monS3APIDataWhereList, null, null, 0, -1);
      if (monS3APIDataSelectResult != null)
      {
        do
        {
          if (this.GetContext().IsCancelled())
          {
            break;
          }
          this.AddPlannedRow(monS3APIDataSelectResult);
        }
        while (monS3APIDataSelectResult.Next());
      }
    }
    else
    {
      // A cancel skips the remaining ids; the break inside the row loop ends only the current id's
      // rows.
      foreach (int current in this.GetSelectedIds())
      {
        if (this.GetContext().IsCancelled())
        {
          break;
        }
        string[] array2 = new string[]
        {
          $"AC=\"AC{current}\"",
          "DA_TYP=\"000\"",
          $"DA_PLAN_DO_DATUM >= {DateHelper.QueryBuilder.DateLiteral(this.GetCutoffDate())}"
        };
        MonS3APIDataWhereList monS3APIDataWhereList2 = DateHelper.QueryBuilder.And(array2);
        if (this.GetSession().OnlyActive())
        {
          monS3APIDataWhereList2.AddOperatorAND();
          DateHelper.QueryBuilder.And(ref monS3APIDataWhereList2, new string[]
          {
            "AGD_AKTIVNI_FLAG=1"
          });
        }
        monS3APIDataSelectResult = DateHelper.SelectRows(this.GetContext().Connection().DataBase(), "AC;AGD_ID_GLOB;AGD_PRIJMENI;AGD_JMENO;AGD_AKTIVNI_FLAG;DA_TYP;DA_PLAN_DO_DATUM;DA_PLAN_DO_HODINA;DA_PLAN_DO_MINUTA;DA_UDALOST;DA_POPIS;DA_DO_USER;FIRM_CELE_JMENO_FIRMY;OSOB_CEL_JMENO;ID_AGENDA", monS3APIDataWhereList2, null, null, 0, -1);
        if (monS3APIDataSelectResult != null)
        {
          do
          {
            if (this.GetContext().IsCancelled())
            {
              break;
            }
            this.AddPlannedRow(monS3APIDataSelectResult);
          }
          while (monS3APIDataSelectResult.Next());
        }
      }
    }
    if (!this.GetContext().IsCancelled())
    {
      result = true;
    }
    return result;
  }

  /// <summary>
  /// Builds a planned row. ResolveActivityKind maps the numeric DA_TYP to the kind and label, and
  /// the planned hour and minute are added to the date.
  /// </summary>
  private void AddPlannedRow(MonS3APIDataSelectResult selectResult)
  {
    DataRow dataRow = this.GetTable().NewRow();
    dataRow["ID"] = Guid.NewGuid();
    dataRow["MAI_PRIJEM"] = selectResult.GetColByName("MAI_PRIJEM").AsString;
    ActivityKind mintypAktivit = ActivityKind.Aktivita;
    string text = string.Empty;
    this.ResolveActivityKind(selectResult.GetColByName("DA_TYP").AsInt, out mintypAktivit, out text);
    dataRow["mintypAktivit"] = mintypAktivit;
    dataRow["typAktivity"] = text;
    DateTime dateTime = selectResult.GetColByName("datumAktivity").AsDate;
    TimeSpan timeSpan = selectResult.GetColByName("DA_PLAN_DO_HODINA").AsTime;
    // The hours of the planned hour column and the minutes of the planned minute column are added
    // to the date. For example, the 5th at 00:00 plus 14 hours and 30 minutes gives the 5th at 14:30.
    DateTime dateTime2 = dateTime.AddHours(timeSpan.Hours);
    // Only the Minutes part of this TimeSpan is added, just as only Hours was taken from the hour
    // column; a value of 14:30 in the hour column adds 14 hours and nothing for its minutes.
    timeSpan = selectResult.GetColByName("DA_PLAN_DO_MINUTA").AsTime;
    dataRow["datumAktivity"] = dateTime2.AddMinutes(timeSpan.Minutes);
    dataRow["casAktivity"] = selectResult.GetColByName("casAktivity").AsString;
    dataRow["realizovalKdo"] = selectResult.GetColByName("realizovalKdo").AsString;
    dataRow["nazevAktivity"] = selectResult.GetColByName("nazevAktivity").AsString;
    dataRow["popisAktivity"] = selectResult.GetColByName("popisAktivity").AsString;
    dataRow["dalsiInfo"] = selectResult.GetColByName("dalsiInfo").AsString;
    dataRow["sortOrder"] = selectResult.GetColByName("sortOrder").AsDate;
    dataRow["aktivitaPlanovana"] = selectResult.GetColByName("aktivitaPlanovana").AsBool;
    dataRow["aktivitaPlanovanaPopis"] = selectResult.GetColByName("aktivitaPlanovanaPopis").AsString;
    dataRow["key2"] = string.Empty;
    // key2 stays empty unless ID_AGENDA is positive and the AGDJMN lookup for AC="AC{id}" returns
    // a result; in that case key2 takes AGDJMN_PRIJMENI from it. This runs one extra query per
    // qualifying row.
    int agendaId = selectResult.GetColByName("ID_AGENDA").AsInt;
    if (agendaId > 0)
    {
      MonS3APIDataSelectResult monS3APIDataSelectResult = DateHelper.SelectRows(this.GetContext().Connection().DataBase(), "AGDJMN", DateHelper.QueryBuilder.And(new string[]
      {
        $"AC=\"AC{agendaId}\""
      }), null, null, 0, -1);
      if (monS3APIDataSelectResult != null)
      {
        dataRow["key2"] = monS3APIDataSelectResult.GetColByName("AGDJMN_PRIJMENI").AsString;
      }
    }
    this.GetTable().Rows.Add(dataRow);
    if (!this.GetDayCounts().ContainsKey(((DateTime)dataRow["datumAktivity"]).Date))
    {
      this.GetDayCounts().Add(((DateTime)dataRow["datumAktivity"]).Date, 0);
    }
    bool overdue = ((DateTime)dataRow["datumAktivity"]).Date < DateTime.Now.Date;
    // Planned rows raise only totalCount and overdueCount, never the per-kind document counters.
    this.SetTotalCount(this.GetTotalCount() + 1);
    if (overdue)
    {
      this.SetOverdueCount(this.GetOverdueCount() + 1);
    }
  }

  /// <summary>
  /// Maps a numeric DA_TYP to a kind and label. Codes that are not listed, such as 13, keep the
  /// defaults Aktivita and "Aktivita".
  /// </summary>
  private void ResolveActivityKind(int kindCode, out ActivityKind kind, out string kindText)
  {
    kind = ActivityKind.Aktivita;
    kindText = "Aktivita";
    switch (kindCode)
    {
      case 0:
        kind = ActivityKind.Aktivita;
        kindText = "Aktivita";
        return;
      case 10:
        kind = ActivityKind.EmailOdeslany;
        kindText = "E-mail odeslaný";
        return;
      case 11:
        kind = ActivityKind.PostaOdeslana;
        kindText = "Pošta odeslaná";
        return;
      case 12:
        kind = ActivityKind.FaxOdeslany;
        kindText = "Fax odeslaný";
        return;
      case 15:
        kind = ActivityKind.Servis;
        kindText = "Servis";
        return;
      case 20:
        kind = ActivityKind.Telefon;
        kindText = "Telefon";
        return;
      case 21:
        kind = ActivityKind.Schuzka;
        kindText = "Schůzka";
        return;
      case 30:
        kind = ActivityKind.Ukol;
        kindText = "Úkol";
        return;
      case 40:
        kind = ActivityKind.EmailPrijaty;
        kindText = "E-mail přijatý";
        return;
      case 41:
        kind = ActivityKind.PostaPrijata;
        kindText = "Pošta přijatá";
        return;
      case 42:
        kind = ActivityKind.FaxPrijaty;
        kindText = "Fax přijatý";
        return;
      case 50:
        kind = ActivityKind.AktivitaPartnera;
        kindText = "Partner";
        return;
      case 60:
        kind = ActivityKind.GDPR;
        kindText = "GDPR";
        return;
    }
  }

  /// <summary>
  /// Creates the table schema, an empty selectedIds list, a MinValue cutoff, an empty dayCounts and
  /// a PageSettings. It must run before any load, because LoadActivities uses the table, dayCounts
  /// and selectedIds directly.
  /// </summary>
  private void InitializeTable()
  {
    this.SetTable(new DataTable("aktivity"));
    this.GetTable().Columns.Add("ID", typeof(Guid));
    this.GetTable().Columns.Add("MAI_PRIJEM", typeof(string));
    this.GetTable().Columns.Add("key2", typeof(string));
    this.GetTable().Columns.Add("mintypAktivit", typeof(int));
    this.GetTable().Columns.Add("datumAktivity", typeof(DateTime));
    this.GetTable().Columns.Add("casAktivity", typeof(string));
    this.GetTable().Columns.Add("realizovalKdo", typeof(string));
    this.GetTable().Columns.Add("nazevAktivity", typeof(string));
    this.GetTable().Columns.Add("popisAktivity", typeof(string));
    this.GetTable().Columns.Add("dalsiInfo", typeof(string));
    this.GetTable().Columns.Add("sortOrder", typeof(DateTime));
    this.GetTable().Columns.Add("aktivitaPlanovana", typeof(bool));
    this.GetTable().Columns.Add("aktivitaPlanovanaPopis", typeof(string));
    this.GetTable().Columns.Add("typAktivity", typeof(string));
    this.SetSelectedIds(new List<int>());
    this.SetCutoffDate(DateTime.MinValue);
    this.SetDayCounts(new Dictionary<DateTime, int>());
    this.SetSession(new PageSettings(this.GetContext()));
  }
}
