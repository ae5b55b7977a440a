/*
 * Holds the option set for one report and moves it between a DataRequest opened on the session and
 * an options dialog. EditOptions calls LoadOptions to fill the fields, shows OptionsForm2 on this
 * object, and calls SaveOptions to write the same keys back only when the dialog returns OK.
 * Validate checks the include flags against the session's rights. It either switches refused
 * options off or stops at the first one with ErrorMessage set, and on success stores
 * BuildPeriodLabel's text in PeriodLabel. LoadOptions and BuildPeriodLabel both rely on
 * ComputePeriodDate and on the Period, FilterByPeriod and date fields kept here.
 */
using System;
using System.Windows.Forms;

internal sealed class ReportOptions
{
    /// <summary>
    /// Only the session is set here. Every option keeps its field default (false, null,
    /// DateTime.MinValue or enum value 0) until LoadOptions runs, so a caller that reads options
    /// before loading sees those defaults.
    /// </summary>
    public ReportOptions(AppContext context)
    {
        Session(context);
    }
    /// <summary>
    /// Each option is a pair of methods sharing one name. The one without arguments reads the field
    /// and the one with an argument writes it. The writers do no checks, so any value, null
    /// included, is accepted.
    /// </summary>
    public AppContext Session()
    {
        return session;
    }
    public void Session(AppContext value)
    {
        session = value;
    }
    public string ErrorMessage()
    {
        return errorMessage;
    }
    /// <summary>
    /// This writer has no access modifier and is therefore private, so ErrorMessage changes only
    /// inside this class. In the shown code that means only when Validate stops on a refused
    /// option.
    /// </summary>
    void ErrorMessage(string value)
    {
        errorMessage = value;
    }
    public string Caption()
    {
        return caption;
    }
    public void Caption(string value)
    {
        caption = value;
    }
    public DataSourceKind Level()
    {
        return level;
    }
    public void Level(DataSourceKind value)
    {
        level = value;
    }
    public string Filter()
    {
        return filter;
    }
    public void Filter(string value)
    {
        filter = value;
    }
    public bool IncludeIssuedInvoices()
    {
        return includeIssuedInvoices;
    }
    public void IncludeIssuedInvoices(bool value)
    {
        includeIssuedInvoices = value;
    }
    public bool IncludeReceivedInvoices()
    {
        return includeReceivedInvoices;
    }
    public void IncludeReceivedInvoices(bool value)
    {
        includeReceivedInvoices = value;
    }
    public bool IncludeOtherReceivables()
    {
        return includeOtherReceivables;
    }
    public void IncludeOtherReceivables(bool value)
    {
        includeOtherReceivables = value;
    }
    public bool IncludeOtherPayables()
    {
        return includeOtherPayables;
    }
    public void IncludeOtherPayables(bool value)
    {
        includeOtherPayables = value;
    }
    public bool IncludeStockDocuments()
    {
        return includeStockDocuments;
    }
    public void IncludeStockDocuments(bool value)
    {
        includeStockDocuments = value;
    }
    public bool IncludeReceivedOrders()
    {
        return includeReceivedOrders;
    }
    public void IncludeReceivedOrders(bool value)
    {
        includeReceivedOrders = value;
    }
    public bool IncludeIssuedOrders()
    {
        return includeIssuedOrders;
    }
    public void IncludeIssuedOrders(bool value)
    {
        includeIssuedOrders = value;
    }
    public bool FilterByPeriod()
    {
        return filterByPeriod;
    }
    public void FilterByPeriod(bool value)
    {
        filterByPeriod = value;
    }
    public DateTime FromDate()
    {
        return fromDate;
    }
    public void FromDate(DateTime value)
    {
        fromDate = value;
    }
    public bool UseToDate()
    {
        return useToDate;
    }
    public void UseToDate(bool value)
    {
        useToDate = value;
    }
    public DateTime ToDate()
    {
        return toDate;
    }
    public void ToDate(DateTime value)
    {
        toDate = value;
    }
    public DisplayFormat Period()
    {
        return period;
    }
    public void Period(DisplayFormat value)
    {
        period = value;
    }
    public bool IncludeCompanyLinks()
    {
        return includeCompanyLinks;
    }
    public void IncludeCompanyLinks(bool value)
    {
        includeCompanyLinks = value;
    }
    public bool IncludeStockMovements()
    {
        return includeStockMovements;
    }
    public void IncludeStockMovements(bool value)
    {
        includeStockMovements = value;
    }
    public bool GroupByCategory()
    {
        return groupByCategory;
    }
    public void GroupByCategory(bool value)
    {
        groupByCategory = value;
    }
    public bool SortDescending()
    {
        return sortDescending;
    }
    public void SortDescending(bool value)
    {
        sortDescending = value;
    }
    public string PeriodLabel()
    {
        return periodLabel;
    }
    public void PeriodLabel(string value)
    {
        periodLabel = value;
    }
    public bool IncludeCentres()
    {
        return includeCentres;
    }
    public void IncludeCentres(bool value)
    {
        includeCentres = value;
    }
    public bool IncludeContracts()
    {
        return includeContracts;
    }
    public void IncludeContracts(bool value)
    {
        includeContracts = value;
    }
    public bool IncludeActivities()
    {
        return includeActivities;
    }
    public void IncludeActivities(bool value)
    {
        includeActivities = value;
    }
    public bool AdvancedVisible()
    {
        return advancedVisible;
    }
    public void AdvancedVisible(bool value)
    {
        advancedVisible = value;
    }
    public bool OpenOnError()
    {
        return openOnError;
    }
    public void OpenOnError(bool value)
    {
        openOnError = value;
    }
    /// <summary>
    /// Returns true only when the dialog closes with OK and SaveOptions then returns true. Cancel
    /// or any other dialog result skips saving and returns false. Loading first means the form is
    /// given the stored values, the recomputed preset dates and the restriction override from
    /// LoadOptions.
    /// </summary>
    public bool EditOptions()
    {
        bool result = false;
        // As written, LoadOptions returns true whenever it returns at all. An exception in it
        // propagates out of EditOptions before the form is created.
        if (!LoadOptions())
        {
            return result;
        }
        // The using block disposes the form after ShowDialog returns, whether or not SaveOptions
        // ran or threw.
        using (OptionsForm2 form = new OptionsForm2())
        {
            // The form is handed this object itself, so anything it writes through the option
            // setters lands in these fields and is what SaveOptions then stores.
            form.SetSettings(this);
            if (form.ShowDialog() == DialogResult.OK)
            {
                result = SaveOptions();
            }
        }
        return result;
    }
    /// <summary>
    /// Reads every option field except session, caption, errorMessage and periodLabel, each under
    /// its own key. The value passed third to GetValue is used for each. Most flags pass true
    /// there, while UseToDate, AdvancedVisible and OpenOnError pass false, Period passes 1 and
    /// Level passes 0.
    /// </summary>
    public bool LoadOptions()
    {
        // SaveOptions opens its request with the same argument and writes each option with the
        // same key argument used here. The two methods must stay paired key for key, or a saved
        // value is read back from a different entry.
        DataRequest request = new DataRequest(Session(), StringTable.to(-954642813));
        IncludeIssuedInvoices((bool)request.GetValue(StringTable.to(-954642793), ValueKind.Boolean, true));
        IncludeReceivedInvoices((bool)request.GetValue(StringTable.to(-954642755), ValueKind.Boolean, true));
        IncludeOtherReceivables((bool)request.GetValue(StringTable.to(-954642747), ValueKind.Boolean, true));
        IncludeOtherPayables((bool)request.GetValue(StringTable.to(-954642720), ValueKind.Boolean, true));
        IncludeStockDocuments((bool)request.GetValue(StringTable.to(-954633976), ValueKind.Boolean, true));
        IncludeReceivedOrders((bool)request.GetValue(StringTable.to(-954633967), ValueKind.Boolean, true));
        IncludeIssuedOrders((bool)request.GetValue(StringTable.to(-954633924), ValueKind.Boolean, true));
        FilterByPeriod((bool)request.GetValue(StringTable.to(-954633895), ValueKind.Boolean, true));
        // The stored integer is cast straight to DisplayFormat without a range check. A number
        // with no matching case gives today for both dates in ComputePeriodDate and the default
        // text in BuildPeriodLabel.
        Period((DisplayFormat)request.GetValue(StringTable.to(-954633876), ValueKind.Integer, 1));
        // Dates are stored as strings in the current culture's format; a date written under
        // another culture that does not parse here falls back to today, as a missing one does.
        DateTime storedDate;
        FromDate(DateTime.TryParse((string)request.GetValue(StringTable.to(-954633866), ValueKind.String, Convert.ToString(DateTime.Today)), out storedDate) ? storedDate : DateTime.Today);
        UseToDate((bool)request.GetValue(StringTable.to(-954633852), ValueKind.Boolean, false));
        ToDate(DateTime.TryParse((string)request.GetValue(StringTable.to(-954633815), ValueKind.String, Convert.ToString(DateTime.Today)), out storedDate) ? storedDate : DateTime.Today);
        IncludeCompanyLinks((bool)request.GetValue(StringTable.to(-954633793), ValueKind.Boolean, true));
        IncludeStockMovements((bool)request.GetValue(StringTable.to(-954633790), ValueKind.Boolean, true));
        GroupByCategory((bool)request.GetValue(StringTable.to(-954633750), ValueKind.Boolean, true));
        SortDescending((bool)request.GetValue(StringTable.to(-954633741), ValueKind.Boolean, true));
        // Level is read as an integer and cast, and is replaced just below when the connection is
        // restricted.
        Level((DataSourceKind)request.GetValue(StringTable.to(-954634218), ValueKind.Integer, 0));
        Filter((string)request.GetValue(StringTable.to(-954634202), ValueKind.String, string.Empty));
        IncludeCentres((bool)request.GetValue(StringTable.to(-954634166), ValueKind.Boolean, true));
        IncludeContracts((bool)request.GetValue(StringTable.to(-954634151), ValueKind.Boolean, true));
        IncludeActivities((bool)request.GetValue(StringTable.to(-954634130), ValueKind.Boolean, true));
        AdvancedVisible((bool)request.GetValue(StringTable.to(-954634116), ValueKind.Boolean, false));
        OpenOnError((bool)request.GetValue(StringTable.to(-954634108), ValueKind.Boolean, false));
        // Close is called only after every value is read; an exception above skips it.
        request.Close();
        request = null;
        // The override happens after reading and only in memory; the stored value is untouched
        // until SaveOptions runs, which then writes DataSourceKind.Default back.
        if (Session().Connection().IsRestricted())
        {
            Level(DataSourceKind.Default);
        }
        // Preset periods recompute the range from today on every load, so stored dates only
        // persist for the Custom period or when filtering by period is off.
        if (FilterByPeriod() && Period() != DisplayFormat.Custom)
        {
            // Example: with Period CurrentYear, FromDate becomes 1 January and ToDate 31 December
            // of the current year, replacing whatever dates were just read.
            FromDate(ComputePeriodDate(Period(), true));
            ToDate(ComputePeriodDate(Period(), false));
        }
        return true;
    }
    /// <summary>
    /// Writes the same options LoadOptions reads, under the same keys and value kinds. Enums are
    /// stored as their int values and dates as Convert.ToString text in the current culture.
    /// Returns true whenever it returns; Caption, ErrorMessage and PeriodLabel are never stored.
    /// </summary>
    public bool SaveOptions()
    {
        DataRequest request = new DataRequest(Session(), StringTable.to(-954642813));
        request.SetValue(StringTable.to(-954642793), ValueKind.Boolean, IncludeIssuedInvoices());
        request.SetValue(StringTable.to(-954642755), ValueKind.Boolean, IncludeReceivedInvoices());
        request.SetValue(StringTable.to(-954642747), ValueKind.Boolean, IncludeOtherReceivables());
        request.SetValue(StringTable.to(-954642720), ValueKind.Boolean, IncludeOtherPayables());
        request.SetValue(StringTable.to(-954633976), ValueKind.Boolean, IncludeStockDocuments());
        request.SetValue(StringTable.to(-954633967), ValueKind.Boolean, IncludeReceivedOrders());
        request.SetValue(StringTable.to(-954633924), ValueKind.Boolean, IncludeIssuedOrders());
        request.SetValue(StringTable.to(-954633895), ValueKind.Boolean, FilterByPeriod());
        request.SetValue(StringTable.to(-954633876), ValueKind.Integer, (int)Period());
        // FromDate and ToDate are written even under a preset period, although LoadOptions
        // replaces them from ComputePeriodDate on the next load.
        request.SetValue(StringTable.to(-954633866), ValueKind.String, Convert.ToString(FromDate()));
        request.SetValue(StringTable.to(-954633852), ValueKind.Boolean, UseToDate());
        request.SetValue(StringTable.to(-954633815), ValueKind.String, Convert.ToString(ToDate()));
        request.SetValue(StringTable.to(-954633793), ValueKind.Boolean, IncludeCompanyLinks());
        request.SetValue(StringTable.to(-954633790), ValueKind.Boolean, IncludeStockMovements());
        request.SetValue(StringTable.to(-954633750), ValueKind.Boolean, GroupByCategory());
        request.SetValue(StringTable.to(-954633741), ValueKind.Boolean, SortDescending());
        request.SetValue(StringTable.to(-954634218), ValueKind.Integer, (int)Level());
        request.SetValue(StringTable.to(-954634202), ValueKind.String, Filter());
        request.SetValue(StringTable.to(-954634166), ValueKind.Boolean, IncludeCentres());
        request.SetValue(StringTable.to(-954634151), ValueKind.Boolean, IncludeContracts());
        request.SetValue(StringTable.to(-954634130), ValueKind.Boolean, IncludeActivities());
        request.SetValue(StringTable.to(-954634116), ValueKind.Boolean, AdvancedVisible());
        request.SetValue(StringTable.to(-954634108), ValueKind.Boolean, OpenOnError());
        request.Close();
        request = null;
        return true;
    }
    /// <summary>
    /// With switchOff true, each option the session does not permit is switched off and checking
    /// continues; with switchOff false, the first such option stops checking and sets ErrorMessage.
    /// </summary>
    public bool Validate(bool switchOff)
    {
        // result stays false until the end. Every early return sits in a switchOff false branch,
        // so with switchOff true the method always reaches the end and returns true.
        bool result = false;
        // format is a composite format with one placeholder. Each refusal fills it with the text
        // for the refused option.
        string format = StringTable.to(-954634070);
        // This flag chooses which of two session checks governs other receivables and other
        // payables.
        bool flag = Session().Connection().cpt();
        // A zero from the rights method counts as not permitted. Example: with switchOff false,
        // IncludeIssuedInvoices true and PrimaryRecipient() returning 0, ErrorMessage gets format
        // filled with this option's text, false is returned, and no later option is checked.
        if (IncludeIssuedInvoices() && Session().Rights().PrimaryRecipient() == 0)
        {
            if (switchOff)
            {
                IncludeIssuedInvoices(false);
            }
            else
            {
                ErrorMessage(string.Format(format, StringTable.to(-954633258)));
                return result;
            }
        }
        if (IncludeReceivedInvoices() && Session().Rights().SecondaryRecipient() == 0)
        {
            if (switchOff)
            {
                IncludeReceivedInvoices(false);
            }
            else
            {
                ErrorMessage(string.Format(format, StringTable.to(-954633218)));
                return result;
            }
        }
        // For other receivables, flag picks the byi check when true and the byx check when false.
        // The refusal text is the same whichever check failed.
        if (IncludeOtherReceivables())
        {
            if (flag)
            {
                if (Session().Rights().byi() == 0)
                {
                    if (switchOff)
                    {
                        IncludeOtherReceivables(false);
                    }
                    else
                    {
                        ErrorMessage(string.Format(format, StringTable.to(-954633709)));
                        return result;
                    }
                }
            }
            else if (Session().Rights().byx() == 0)
            {
                if (switchOff)
                {
                    IncludeOtherReceivables(false);
                }
                else
                {
                    ErrorMessage(string.Format(format, StringTable.to(-954633709)));
                    return result;
                }
            }
        }
        // Other payables follow the same pattern with byh and byw, using the flag read once before
        // any check.
        if (IncludeOtherPayables())
        {
            if (flag)
            {
                if (Session().Rights().byh() == 0)
                {
                    if (switchOff)
                    {
                        IncludeOtherPayables(false);
                    }
                    else
                    {
                        ErrorMessage(string.Format(format, StringTable.to(-954633672)));
                        return result;
                    }
                }
            }
            else if (Session().Rights().byw() == 0)
            {
                if (switchOff)
                {
                    IncludeOtherPayables(false);
                }
                else
                {
                    ErrorMessage(string.Format(format, StringTable.to(-954633672)));
                    return result;
                }
            }
        }
        // From here each option has a single rights check of its own. Options not listed in this
        // method, such as IncludeCompanyLinks, GroupByCategory and SortDescending, are left as
        // they are.
        if (IncludeStockDocuments() && Session().Rights().StockDocumentsRight() == 0)
        {
            if (switchOff)
            {
                IncludeStockDocuments(false);
            }
            else
            {
                ErrorMessage(string.Format(format, StringTable.to(-954633662)));
                return result;
            }
        }
        if (IncludeReceivedOrders() && Session().Rights().ReceivedOrdersRight() == 0)
        {
            if (switchOff)
            {
                IncludeReceivedOrders(false);
            }
            else
            {
                ErrorMessage(string.Format(format, StringTable.to(-954633643)));
                return result;
            }
        }
        if (IncludeIssuedOrders() && Session().Rights().IssuedOrdersRight() == 0)
        {
            if (switchOff)
            {
                IncludeIssuedOrders(false);
            }
            else
            {
                ErrorMessage(string.Format(format, StringTable.to(-954633600)));
                return result;
            }
        }
        if (IncludeStockMovements() && Session().Rights().StockMovementsRight() == 0)
        {
            if (switchOff)
            {
                IncludeStockMovements(false);
            }
            else
            {
                ErrorMessage(string.Format(format, StringTable.to(-954633553)));
                return result;
            }
        }
        if (IncludeCentres() && Session().Rights().CentresRight() == 0)
        {
            if (switchOff)
            {
                IncludeCentres(false);
            }
            else
            {
                ErrorMessage(string.Format(format, StringTable.to(-954633530)));
                return result;
            }
        }
        if (IncludeContracts() && Session().Rights().ContractsRight() == 0)
        {
            if (switchOff)
            {
                IncludeContracts(false);
            }
            else
            {
                ErrorMessage(string.Format(format, StringTable.to(-954633489)));
                return result;
            }
        }
        if (IncludeActivities() && Session().Rights().ActivitiesRight() == 0)
        {
            if (switchOff)
            {
                IncludeActivities(false);
            }
            else
            {
                ErrorMessage(string.Format(format, StringTable.to(-954633479)));
                return result;
            }
        }
        // When this session check fails, received invoices and issued orders are refused again
        // even if their own checks passed, with an extra suffix on the message.
        if (!Session().Rights().IsConfigured())
        {
            if (IncludeReceivedInvoices())
            {
                if (switchOff)
                {
                    IncludeReceivedInvoices(false);
                }
                else
                {
                    // The suffix is appended after formatting, so it follows the formatted message
                    // instead of being substituted into format.
                    ErrorMessage(string.Format(format, StringTable.to(-954633218)) + StringTable.to(-954632960));
                    return result;
                }
            }
            if (IncludeIssuedOrders())
            {
                if (switchOff)
                {
                    IncludeIssuedOrders(false);
                }
                else
                {
                    ErrorMessage(string.Format(format, StringTable.to(-954633600)) + StringTable.to(-954632960));
                    return result;
                }
            }
        }
        // PeriodLabel is rebuilt only after every check passes; a failed validation leaves it
        // unchanged.
        PeriodLabel(BuildPeriodLabel());
        result = true;
        return result;
    }
    /// <summary>
    /// Returns the first day (start true) or last day (start false) of the preset range, built from
    /// today's year and month with no time part. Any period without a case, Custom included, gives
    /// today for both ends.
    /// </summary>
    public DateTime ComputePeriodDate(DisplayFormat period, bool start)
    {
        DateTime d;
        d = DateTime.Now.Date;
        switch (period)
        {
            // LastTwoYears covers the previous and the current calendar year: in year Y it runs
            // from 1 January of Y-1 to 31 December of Y.
            case DisplayFormat.LastTwoYears:
                if (!start)
                {
                    d = new DateTime(DateTime.Today.Year, 12, 31);
                }
                else
                    d = new DateTime(DateTime.Today.Year - 1, 1, 1);
                break;
            case DisplayFormat.CurrentYear:
                if (!start)
                {
                    d = new DateTime(DateTime.Today.Year, 12, 31);
                }
                else
                    d = new DateTime(DateTime.Today.Year, 1, 1);
                break;
            case DisplayFormat.PreviousYear:
                if (!start)
                {
                    d = new DateTime(DateTime.Today.Year - 1, 12, 31);
                }
                else
                    d = new DateTime(DateTime.Today.Year - 1, 1, 1);
                break;
            case DisplayFormat.CurrentMonth:
                if (!start)
                {
                    // The month end is the first of the next month minus one day, which yields 28,
                    // 29, 30 or 31 as the month needs.
                    d = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1.0);
                }
                else
                    d = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                break;
            case DisplayFormat.PreviousMonth:
                // Stepping back one month from the first of the current month crosses the year in
                // January, giving December of the previous year. Its end is then found the same
                // way as for CurrentMonth.
                DateTime monthStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
                if (!start)
                {
                    d = monthStart.AddMonths(1).AddDays(-1.0);
                }
                else
                    d = monthStart;
                break;
        }
        return d;
    }
    /// <summary>
    /// The label falls back to the default text when filtering by period is off or the period has
    /// no case.
    /// </summary>
    public string BuildPeriodLabel()
    {
        string result = StringTable.to(-954632835);
        if (FilterByPeriod())
        {
            // Only Custom uses the stored dates; each preset case returns a fixed text whatever
            // FromDate and ToDate hold.
            switch (Period())
            {
                case DisplayFormat.Custom:
                    // The second date is appended only when UseToDate is set; both use the
                    // same format string.
                    result = string.Format(StringTable.to(-954642265), FromDate().ToString(StringTable.to(-954642256))) + (UseToDate() ? string.Format(StringTable.to(-954642232), ToDate().ToString(StringTable.to(-954642256))) : string.Empty);
                    break;
                case DisplayFormat.LastTwoYears:
                    result = StringTable.to(-954642217);
                    break;
                case DisplayFormat.CurrentYear:
                    result = StringTable.to(-954642180);
                    break;
                case DisplayFormat.PreviousYear:
                    result = StringTable.to(-954641652);
                    break;
                case DisplayFormat.CurrentMonth:
                    result = StringTable.to(-954641635);
                    break;
                case DisplayFormat.PreviousMonth:
                    result = StringTable.to(-954641602);
                    break;
            }
        }
        return result;
    }
    /// <summary>
    /// Must be set before LoadOptions, SaveOptions or Validate, since each of them dereferences it
    /// directly for requests and rights checks.
    /// </summary>
    AppContext session;
    /// <summary>
    /// Written only by Validate when it stops on a refused option. A later passing Validate leaves
    /// the old message in place.
    /// </summary>
    string errorMessage;
    /// <summary>
    /// Neither loaded nor saved here; it holds whatever a caller sets.
    /// </summary>
    string caption;
    DataSourceKind level;
    string filter;
    bool includeIssuedInvoices;
    bool includeReceivedInvoices;
    bool includeOtherReceivables;
    bool includeOtherPayables;
    bool includeStockDocuments;
    bool includeReceivedOrders;
    bool includeIssuedOrders;
    bool filterByPeriod;
    DateTime fromDate;
    bool useToDate;
    DateTime toDate;
    DisplayFormat period;
    bool includeCompanyLinks;
    bool includeStockMovements;
    bool groupByCategory;
    bool sortDescending;
    /// <summary>
    /// Filled only at the end of a passing Validate. LoadOptions and SaveOptions neither read nor
    /// write it.
    /// </summary>
    string periodLabel;
    bool includeCentres;
    bool includeContracts;
    bool includeActivities;
    bool advancedVisible;
    bool openOnError;
}
