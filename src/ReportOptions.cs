using System;
using System.Windows.Forms;

internal sealed class ReportOptions
{
    /// <summary>
    /// Report options loaded from and saved to a settings store, then checked against what the
    /// session allows.
    /// </summary>
    public ReportOptions(AppContext context)
    {
        Session(context);
    }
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
    public bool IncludeSales()
    {
        return includeSales;
    }
    public void IncludeSales(bool value)
    {
        includeSales = value;
    }
    public bool IncludeReturns()
    {
        return includeReturns;
    }
    public void IncludeReturns(bool value)
    {
        includeReturns = value;
    }
    public bool IncludeCredits()
    {
        return includeCredits;
    }
    public void IncludeCredits(bool value)
    {
        includeCredits = value;
    }
    public bool IncludeDiscounts()
    {
        return includeDiscounts;
    }
    public void IncludeDiscounts(bool value)
    {
        includeDiscounts = value;
    }
    public bool IncludeTaxes()
    {
        return includeTaxes;
    }
    public void IncludeTaxes(bool value)
    {
        includeTaxes = value;
    }
    public bool IncludeFees()
    {
        return includeFees;
    }
    public void IncludeFees(bool value)
    {
        includeFees = value;
    }
    public bool IncludeRefunds()
    {
        return includeRefunds;
    }
    public void IncludeRefunds(bool value)
    {
        includeRefunds = value;
    }
    public bool IncludeAdjustments()
    {
        return includeAdjustments;
    }
    public void IncludeAdjustments(bool value)
    {
        includeAdjustments = value;
    }
    public DateTime FromDate()
    {
        return fromDate;
    }
    public void FromDate(DateTime value)
    {
        fromDate = value;
    }
    public bool UseCustomRange()
    {
        return useCustomRange;
    }
    public void UseCustomRange(bool value)
    {
        useCustomRange = value;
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
    public bool ShowZeroRows()
    {
        return showZeroRows;
    }
    public void ShowZeroRows(bool value)
    {
        showZeroRows = value;
    }
    public bool ShowSubtotals()
    {
        return showSubtotals;
    }
    public void ShowSubtotals(bool value)
    {
        showSubtotals = value;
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
    public string SortField()
    {
        return sortField;
    }
    public void SortField(string value)
    {
        sortField = value;
    }
    public bool PrintHeader()
    {
        return printHeader;
    }
    public void PrintHeader(bool value)
    {
        printHeader = value;
    }
    public bool PrintFooter()
    {
        return printFooter;
    }
    public void PrintFooter(bool value)
    {
        printFooter = value;
    }
    public bool PrintPageNumbers()
    {
        return printPageNumbers;
    }
    public void PrintPageNumbers(bool value)
    {
        printPageNumbers = value;
    }
    public bool Landscape()
    {
        return landscape;
    }
    public void Landscape(bool value)
    {
        landscape = value;
    }
    public bool AutoFit()
    {
        return autoFit;
    }
    public void AutoFit(bool value)
    {
        autoFit = value;
    }
    /// <summary>
    /// Options are reloaded before the dialog opens, so unsaved in-memory changes are replaced by
    /// stored values.
    /// </summary>
    public bool EditOptions()
    {
        bool result = false;
        if (!LoadOptions())
        {
            return result;
        }
        using (OptionsForm2 form = new OptionsForm2())
        {
            form.SetSettings(this);
            if (form.ShowDialog() == DialogResult.OK)
            {
                bool flag = SaveOptions();
                result = flag;
            }
        }
        return result;
    }
    public bool LoadOptions()
    {
        DataRequest request = new DataRequest(Session(), StringTable.to(-954642813));
        IncludeSales((bool)request.GetValue(StringTable.to(-954642793), ValueKind.Boolean, true));
        IncludeReturns((bool)request.GetValue(StringTable.to(-954642755), ValueKind.Boolean, true));
        IncludeCredits((bool)request.GetValue(StringTable.to(-954642747), ValueKind.Boolean, true));
        IncludeDiscounts((bool)request.GetValue(StringTable.to(-954642720), ValueKind.Boolean, true));
        IncludeTaxes((bool)request.GetValue(StringTable.to(-954633976), ValueKind.Boolean, true));
        IncludeFees((bool)request.GetValue(StringTable.to(-954633967), ValueKind.Boolean, true));
        IncludeRefunds((bool)request.GetValue(StringTable.to(-954633924), ValueKind.Boolean, true));
        IncludeAdjustments((bool)request.GetValue(StringTable.to(-954633895), ValueKind.Boolean, true));
        Period((DisplayFormat)request.GetValue(StringTable.to(-954633876), ValueKind.Integer, 1));
        // Dates are stored as strings in the current culture's format; a date written under
        // another culture that does not parse here falls back to today, as a missing one does.
        DateTime storedDate;
        FromDate(DateTime.TryParse((string)request.GetValue(StringTable.to(-954633866), ValueKind.String, Convert.ToString(DateTime.Today)), out storedDate) ? storedDate : DateTime.Today);
        UseCustomRange((bool)request.GetValue(StringTable.to(-954633852), ValueKind.Boolean, false));
        ToDate(DateTime.TryParse((string)request.GetValue(StringTable.to(-954633815), ValueKind.String, Convert.ToString(DateTime.Today)), out storedDate) ? storedDate : DateTime.Today);
        ShowZeroRows((bool)request.GetValue(StringTable.to(-954633793), ValueKind.Boolean, true));
        ShowSubtotals((bool)request.GetValue(StringTable.to(-954633790), ValueKind.Boolean, true));
        GroupByCategory((bool)request.GetValue(StringTable.to(-954633750), ValueKind.Boolean, true));
        SortDescending((bool)request.GetValue(StringTable.to(-954633741), ValueKind.Boolean, true));
        Level((DataSourceKind)request.GetValue(StringTable.to(-954634218), ValueKind.Integer, 0));
        Filter((string)request.GetValue(StringTable.to(-954634202), ValueKind.String, string.Empty));
        PrintHeader((bool)request.GetValue(StringTable.to(-954634166), ValueKind.Boolean, true));
        PrintFooter((bool)request.GetValue(StringTable.to(-954634151), ValueKind.Boolean, true));
        PrintPageNumbers((bool)request.GetValue(StringTable.to(-954634130), ValueKind.Boolean, true));
        Landscape((bool)request.GetValue(StringTable.to(-954634116), ValueKind.Boolean, false));
        AutoFit((bool)request.GetValue(StringTable.to(-954634108), ValueKind.Boolean, false));
        // Close is called only after every value is read; an exception above skips it.
        request.Close();
        request = null;
        // When this session check is true, the stored level is overridden with the default,
        // whatever was saved.
        if (Session().Connection().IsRestricted())
        {
            Level(DataSourceKind.Default);
        }
        // Preset periods recompute the range from today on every load, so stored dates only
        // persist for the Custom period or when adjustments are off.
        if (IncludeAdjustments() && Period() != DisplayFormat.Custom)
        {
            FromDate(ComputePeriodDate(Period(), true));
            ToDate(ComputePeriodDate(Period(), false));
        }
        return true;
    }
    public bool SaveOptions()
    {
        // The keys and kinds here must stay paired with those in LoadOptions, or values load back
        // with the wrong type or default.
        DataRequest request = new DataRequest(Session(), StringTable.to(-954642813));
        request.SetValue(StringTable.to(-954642793), ValueKind.Boolean, IncludeSales());
        request.SetValue(StringTable.to(-954642755), ValueKind.Boolean, IncludeReturns());
        request.SetValue(StringTable.to(-954642747), ValueKind.Boolean, IncludeCredits());
        request.SetValue(StringTable.to(-954642720), ValueKind.Boolean, IncludeDiscounts());
        request.SetValue(StringTable.to(-954633976), ValueKind.Boolean, IncludeTaxes());
        request.SetValue(StringTable.to(-954633967), ValueKind.Boolean, IncludeFees());
        request.SetValue(StringTable.to(-954633924), ValueKind.Boolean, IncludeRefunds());
        request.SetValue(StringTable.to(-954633895), ValueKind.Boolean, IncludeAdjustments());
        request.SetValue(StringTable.to(-954633876), ValueKind.Integer, (int)Period());
        request.SetValue(StringTable.to(-954633866), ValueKind.String, Convert.ToString(FromDate()));
        request.SetValue(StringTable.to(-954633852), ValueKind.Boolean, UseCustomRange());
        request.SetValue(StringTable.to(-954633815), ValueKind.String, Convert.ToString(ToDate()));
        request.SetValue(StringTable.to(-954633793), ValueKind.Boolean, ShowZeroRows());
        request.SetValue(StringTable.to(-954633790), ValueKind.Boolean, ShowSubtotals());
        request.SetValue(StringTable.to(-954633750), ValueKind.Boolean, GroupByCategory());
        request.SetValue(StringTable.to(-954633741), ValueKind.Boolean, SortDescending());
        request.SetValue(StringTable.to(-954634218), ValueKind.Integer, (int)Level());
        request.SetValue(StringTable.to(-954634202), ValueKind.String, Filter());
        request.SetValue(StringTable.to(-954634166), ValueKind.Boolean, PrintHeader());
        request.SetValue(StringTable.to(-954634151), ValueKind.Boolean, PrintFooter());
        request.SetValue(StringTable.to(-954634130), ValueKind.Boolean, PrintPageNumbers());
        request.SetValue(StringTable.to(-954634116), ValueKind.Boolean, Landscape());
        request.SetValue(StringTable.to(-954634108), ValueKind.Boolean, AutoFit());
        request.Close();
        request = null;
        return true;
    }
    /// <summary>
    /// With b true, each option the session does not permit is switched off and checking continues;
    /// with b false, the first such option stops checking and sets ErrorMessage.
    /// </summary>
    public bool Validate(bool b)
    {
        bool result = false;
        string format = StringTable.to(-954634070);
        // This flag chooses which of two session checks governs credits and discounts.
        bool flag = Session().Connection().cpt();
        if (IncludeSales() && (int)Session().Rights().PrimaryRecipient() == 0)
        {
            if (b)
            {
                IncludeSales(false);
            }
            else
            {
                ErrorMessage(string.Format(format, StringTable.to(-954633258)));
                return result;
            }
        }
        if (IncludeReturns() && (int)Session().Rights().SecondaryRecipient() == 0)
        {
            if (b)
            {
                IncludeReturns(false);
            }
            else
            {
                ErrorMessage(string.Format(format, StringTable.to(-954633218)));
                return result;
            }
        }
        if (IncludeCredits())
        {
            if (flag)
            {
                if ((int)Session().Rights().byi() == 0)
                {
                    if (b)
                    {
                        IncludeCredits(false);
                    }
                    else
                    {
                        ErrorMessage(string.Format(format, StringTable.to(-954633709)));
                        return result;
                    }
                }
            }
            else if ((int)Session().Rights().byx() == 0)
            {
                if (b)
                {
                    IncludeCredits(false);
                }
                else
                {
                    ErrorMessage(string.Format(format, StringTable.to(-954633709)));
                    return result;
                }
            }
        }
        if (IncludeDiscounts())
        {
            if (flag)
            {
                if ((int)Session().Rights().byh() == 0)
                {
                    if (b)
                    {
                        IncludeDiscounts(false);
                    }
                    else
                    {
                        ErrorMessage(string.Format(format, StringTable.to(-954633672)));
                        return result;
                    }
                }
            }
            else if ((int)Session().Rights().byw() == 0)
            {
                if (b)
                {
                    IncludeDiscounts(false);
                }
                else
                {
                    ErrorMessage(string.Format(format, StringTable.to(-954633672)));
                    return result;
                }
            }
        }
        if (IncludeTaxes() && (int)Session().Rights().TaxesRight() == 0)
        {
            if (b)
            {
                IncludeTaxes(false);
            }
            else
            {
                ErrorMessage(string.Format(format, StringTable.to(-954633662)));
                return result;
            }
        }
        if (IncludeFees() && (int)Session().Rights().FeesRight() == 0)
        {
            if (b)
            {
                IncludeFees(false);
            }
            else
            {
                ErrorMessage(string.Format(format, StringTable.to(-954633643)));
                return result;
            }
        }
        if (IncludeRefunds() && (int)Session().Rights().RefundsRight() == 0)
        {
            if (b)
            {
                IncludeRefunds(false);
            }
            else
            {
                ErrorMessage(string.Format(format, StringTable.to(-954633600)));
                return result;
            }
        }
        if (ShowSubtotals() && (int)Session().Rights().SubtotalsRight() == 0)
        {
            if (b)
            {
                ShowSubtotals(false);
            }
            else
            {
                ErrorMessage(string.Format(format, StringTable.to(-954633553)));
                return result;
            }
        }
        if (PrintHeader() && (int)Session().Rights().HeaderRight() == 0)
        {
            if (b)
            {
                PrintHeader(false);
            }
            else
            {
                ErrorMessage(string.Format(format, StringTable.to(-954633530)));
                return result;
            }
        }
        if (PrintFooter() && (int)Session().Rights().FooterRight() == 0)
        {
            if (b)
            {
                PrintFooter(false);
            }
            else
            {
                ErrorMessage(string.Format(format, StringTable.to(-954633489)));
                return result;
            }
        }
        if (PrintPageNumbers() && (int)Session().Rights().PageNumbersRight() == 0)
        {
            if (b)
            {
                PrintPageNumbers(false);
            }
            else
            {
                ErrorMessage(string.Format(format, StringTable.to(-954633479)));
                return result;
            }
        }
        // When this session check fails, returns and refunds are refused again even if their own
        // checks passed, with an extra suffix on the message.
        if (!Session().Rights().IsConfigured())
        {
            if (IncludeReturns())
            {
                if (b)
                {
                    IncludeReturns(false);
                }
                else
                {
                    ErrorMessage(string.Format(format, StringTable.to(-954633218)) + StringTable.to(-954632960));
                    return result;
                }
            }
            if (IncludeRefunds())
            {
                if (b)
                {
                    IncludeRefunds(false);
                }
                else
                {
                    ErrorMessage(string.Format(format, StringTable.to(-954633600)) + StringTable.to(-954632960));
                    return result;
                }
            }
        }
        // SortField is rebuilt only after every check passes; a failed validation leaves it
        // unchanged.
        SortField(BuildPeriodLabel());
        result = true;
        return result;
    }
    /// <summary>
    /// Returns the start or end of a preset period as a date with no time part; for Custom or any
    /// other value it returns today's date.
    /// </summary>
    public DateTime ComputePeriodDate(DisplayFormat i, bool start)
    {
        DateTime d;
        DateTime today = DateTime.Now;
        d = today.Date;
        DisplayFormat format = i;
        switch (format)
        {
            // Spans last year and this year, e.g. in 2024 start is 1 Jan 2023 and end is 31 Dec
            // 2024.
            case DisplayFormat.LastTwoYears:
                DateTime d2;
                if (!start)
                {
                    DateTime today2 = DateTime.Today;
                    d2 = new DateTime(today2.Year, 12, 31);
                }
                else
                    d2 = new DateTime(DateTime.Today.Year - 1, 1, 1);
                d = d2;
                break;
            case DisplayFormat.CurrentYear:
                DateTime d3;
                if (!start)
                {
                    DateTime today3 = DateTime.Today;
                    d3 = new DateTime(today3.Year, 12, 31);
                }
                else
                    d3 = new DateTime(DateTime.Today.Year, 1, 1);
                d = d3;
                break;
            case DisplayFormat.PreviousYear:
                DateTime d4;
                if (!start)
                {
                    DateTime today4 = DateTime.Today;
                    d4 = new DateTime(today4.Year - 1, 12, 31);
                }
                else
                    d4 = new DateTime(DateTime.Today.Year - 1, 1, 1);
                d = d4;
                break;
            case DisplayFormat.CurrentMonth:
                DateTime d5;
                if (!start)
                {
                    DateTime today5 = DateTime.Today;
                    DateTime today6 = DateTime.Today;
                    // First day of the month plus one month minus one day gives the last day; for
                    // February 2024 that is the 29th.
                    d5 = new DateTime(today5.Year, today6.Month, 1).AddMonths(1).AddDays(-1.0);
                }
                else
                    d5 = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                d = d5;
                break;
            case DisplayFormat.PreviousMonth:
                DateTime d6;
                // AddMonths handles the year change, so in January this is 1 December of the prior
                // year.
                DateTime d7 = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
                if (!start)
                {
                    d6 = d7.AddMonths(1).AddDays(-1.0);
                }
                else
                    d6 = d7;
                d = d6;
                break;
        }
        return d;
    }
    /// <summary>
    /// The label falls back to the default text when adjustments are off or the period has no case.
    /// </summary>
    public string BuildPeriodLabel()
    {
        string result = StringTable.to(-954632835);
        if (IncludeAdjustments())
        {
            switch (Period())
            {
                case DisplayFormat.Custom:
                    // The second date is appended only when UseCustomRange is set; both use the
                    // same format string.
                    result = string.Format(StringTable.to(-954642265), FromDate().ToString(StringTable.to(-954642256))) + (UseCustomRange() ? string.Format(StringTable.to(-954642232), ToDate().ToString(StringTable.to(-954642256))) : string.Empty);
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
    AppContext session;
    string errorMessage;
    string caption;
    DataSourceKind level;
    string filter;
    bool includeSales;
    bool includeReturns;
    bool includeCredits;
    bool includeDiscounts;
    bool includeTaxes;
    bool includeFees;
    bool includeRefunds;
    bool includeAdjustments;
    DateTime fromDate;
    bool useCustomRange;
    DateTime toDate;
    DisplayFormat period;
    bool showZeroRows;
    bool showSubtotals;
    bool groupByCategory;
    bool sortDescending;
    string sortField;
    bool printHeader;
    bool printFooter;
    bool printPageNumbers;
    bool landscape;
    bool autoFit;
}
