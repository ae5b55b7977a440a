/*
 * Loads report preferences from the session's stored settings, lets the user edit them in
 * OptionsForm, and writes them back under the same keys. ShowEditor drives the flow:
 * LoadFromSession reads every value inside a connection batch, the form receives this instance,
 * and SaveToSession runs only when the dialog returns OK. ReadSettings and SaveToSession use the
 * same section and the same key for each value, so a key changed on one side must change on the
 * other. ReadSettings also rebuilds the list of currency codes from the accounting database each
 * time it runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

using MonS3API;

/// <summary>
/// Each setting is a private field exposed as a getter and setter method pair sharing one name; the
/// pairs do no validation, so any value the form or caller supplies is stored and later saved as
/// is.
/// </summary>
sealed class PreferencesModel
{
    #region private
    /// <summary>
    /// Source of both the settings store, through DataRequest, and the database connection used for
    /// batching and the currency query.
    /// </summary>
    private AppContext mvarSession;
    /// <summary>
    /// Persisted as an integer through a cast; ReadSettings defaults it to 0 when no value is
    /// stored.
    /// </summary>
    private SessionRecord mvarSessionRecord;
    private bool mvarIsDebitIncluded;
    private bool mvarIsCreditIncluded;
    private bool mvarIsSimulationIncluded;
    private bool mvarIsPaidDateFiltered;
    private bool mvarIsCurrencyFiltered;
    private string mvarCurrency;
    private bool mvarIsInDomesticCurrency;
    /// <summary>
    /// Round-trips as an integer; ReadSettings defaults it to ModeKind.Standard.
    /// </summary>
    private ModeKind mvarGroupingMode;
    private bool mvarIsDateFiltered;
    private DateTime mvarFromDate;
    /// <summary>
    /// Read and saved independently of mvarToDate, which is always stored even when this flag is
    /// false.
    /// </summary>
    private bool mvarIsToDateSet;
    private DateTime mvarToDate;
    private DisplayFormat mvarDisplayFormat;
    private bool mvarIsCompanyFiltered;
    private string mvarCompanyFilter;
    private bool mvarIsCompanyFilterExcluding;
    private bool mvarIsCentreFiltered;
    private string mvarCentreFilter;
    private bool mvarIsCentreFilterExcluding;
    private bool mvarIsContractFiltered;
    private string mvarContractFilter;
    private bool mvarIsContractFilterExcluding;
    private bool mvarIsActivityFiltered;
    private string mvarActivityFilter;
    private bool mvarIsActivityFilterExcluding;
    private bool mvarIsEditorExpanded;
    private bool mvarIsWithoutVat;
    /// <summary>
    /// Replaced by a new list on every ReadSettings call, so a reference taken before a reload
    /// keeps the old contents.
    /// </summary>
    private List<string> mvarCurrencies;
    #endregion private

    /// <summary>
    /// Only the session is stored; every other setting keeps its type default until LoadFromSession
    /// runs.
    /// </summary>
    public PreferencesModel(AppContext theSession)
    {
        Session(theSession);
    }

    public AppContext Session()
    {
        return mvarSession;
    }

    public void Session(AppContext theSession)
    {
        mvarSession = theSession;
    }

    public SessionRecord SessionRecord()
    {
        return mvarSessionRecord;
    }

    public void SessionRecord(SessionRecord value)
    {
        mvarSessionRecord = value;
    }

    public bool IsDebitIncluded()
    {
        return mvarIsDebitIncluded;
    }

    public void IsDebitIncluded(bool value)
    {
        mvarIsDebitIncluded = value;
    }

    public bool IsCreditIncluded()
    {
        return mvarIsCreditIncluded;
    }

    public void IsCreditIncluded(bool value)
    {
        mvarIsCreditIncluded = value;
    }

    public bool IsSimulationIncluded()
    {
        return mvarIsSimulationIncluded;
    }

    public void IsSimulationIncluded(bool value)
    {
        mvarIsSimulationIncluded = value;
    }

    public bool IsPaidDateFiltered()
    {
        return mvarIsPaidDateFiltered;
    }

    public void IsPaidDateFiltered(bool value)
    {
        mvarIsPaidDateFiltered = value;
    }

    public bool IsCurrencyFiltered()
    {
        return mvarIsCurrencyFiltered;
    }

    public void IsCurrencyFiltered(bool value)
    {
        mvarIsCurrencyFiltered = value;
    }

    public string Currency()
    {
        return mvarCurrency;
    }

    public void Currency(string value)
    {
        mvarCurrency = value;
    }

    public bool IsInDomesticCurrency()
    {
        return mvarIsInDomesticCurrency;
    }

    public void IsInDomesticCurrency(bool value)
    {
        mvarIsInDomesticCurrency = value;
    }

    public ModeKind GroupingMode()
    {
        return mvarGroupingMode;
    }

    public void GroupingMode(ModeKind value)
    {
        mvarGroupingMode = value;
    }

    public bool IsDateFiltered()
    {
        return mvarIsDateFiltered;
    }

    public void IsDateFiltered(bool value)
    {
        mvarIsDateFiltered = value;
    }

    public DateTime FromDate()
    {
        return mvarFromDate;
    }

    public void FromDate(DateTime value)
    {
        mvarFromDate = value;
    }

    public bool IsToDateSet()
    {
        return mvarIsToDateSet;
    }

    public void IsToDateSet(bool value)
    {
        mvarIsToDateSet = value;
    }

    public DateTime ToDate()
    {
        return mvarToDate;
    }

    public void ToDate(DateTime value)
    {
        mvarToDate = value;
    }

    public DisplayFormat DisplayFormat()
    {
        return mvarDisplayFormat;
    }

    public void DisplayFormat(DisplayFormat value)
    {
        mvarDisplayFormat = value;
    }

    public bool IsCompanyFiltered()
    {
        return mvarIsCompanyFiltered;
    }

    public void IsCompanyFiltered(bool value)
    {
        mvarIsCompanyFiltered = value;
    }

    public string CompanyFilter()
    {
        return mvarCompanyFilter;
    }

    public void CompanyFilter(string value)
    {
        mvarCompanyFilter = value;
    }

    public bool IsCompanyFilterExcluding()
    {
        return mvarIsCompanyFilterExcluding;
    }

    public void IsCompanyFilterExcluding(bool value)
    {
        mvarIsCompanyFilterExcluding = value;
    }

    public bool IsCentreFiltered()
    {
        return mvarIsCentreFiltered;
    }

    public void IsCentreFiltered(bool value)
    {
        mvarIsCentreFiltered = value;
    }

    public string CentreFilter()
    {
        return mvarCentreFilter;
    }

    public void CentreFilter(string value)
    {
        mvarCentreFilter = value;
    }

    public bool IsCentreFilterExcluding()
    {
        return mvarIsCentreFilterExcluding;
    }

    public void IsCentreFilterExcluding(bool value)
    {
        mvarIsCentreFilterExcluding = value;
    }

    public bool IsContractFiltered()
    {
        return mvarIsContractFiltered;
    }

    public void IsContractFiltered(bool value)
    {
        mvarIsContractFiltered = value;
    }

    public string ContractFilter()
    {
        return mvarContractFilter;
    }

    public void ContractFilter(string value)
    {
        mvarContractFilter = value;
    }

    public bool IsContractFilterExcluding()
    {
        return mvarIsContractFilterExcluding;
    }

    public void IsContractFilterExcluding(bool value)
    {
        mvarIsContractFilterExcluding = value;
    }

    public bool IsActivityFiltered()
    {
        return mvarIsActivityFiltered;
    }

    public void IsActivityFiltered(bool value)
    {
        mvarIsActivityFiltered = value;
    }

    public string ActivityFilter()
    {
        return mvarActivityFilter;
    }

    public void ActivityFilter(string value)
    {
        mvarActivityFilter = value;
    }

    public bool IsActivityFilterExcluding()
    {
        return mvarIsActivityFilterExcluding;
    }

    public void IsActivityFilterExcluding(bool value)
    {
        mvarIsActivityFilterExcluding = value;
    }

    public bool IsEditorExpanded()
    {
        return mvarIsEditorExpanded;
    }

    public void IsEditorExpanded(bool value)
    {
        mvarIsEditorExpanded = value;
    }

    public bool IsWithoutVat()
    {
        return mvarIsWithoutVat;
    }

    public void IsWithoutVat(bool value)
    {
        mvarIsWithoutVat = value;
    }

    /// <summary>
    /// Returns the type's default value, which is zero or null depending on whether EmptyValue is a
    /// value or reference type; nothing is stored.
    /// </summary>
    public EmptyValue EmptyValue()
    {
        return default(EmptyValue);
    }

    public List<string> Currencies()
    {
        return mvarCurrencies;
    }

    public void Currencies(List<string> value)
    {
        mvarCurrencies = value;
    }

    /// <summary>
    /// Returns true only when the settings loaded, the user confirmed the dialog and the save ran;
    /// a cancelled dialog returns false and leaves the stored settings untouched, though the
    /// in-memory fields still hold what was loaded.
    /// </summary>
    public bool ShowEditor()
    {
        bool functionReturnValue = false;

        // The form must not open on stale or default fields, so a failed load ends here before any
        // UI is shown.
        if (!LoadFromSession())
            return functionReturnValue;

        using (OptionsForm optionsForm = new OptionsForm())
        {
            // The form gets this instance itself, so it works with the values just loaded by
            // LoadFromSession.
            optionsForm.SetConfig(this);

            // Any result other than OK, such as closing the window, skips the save.
            if (optionsForm.ShowDialog() == DialogResult.OK)
            {
                functionReturnValue = SaveToSession();
            }
        }

        return functionReturnValue;
    }

    /// <summary>
    /// Wraps the read in BeginBatch and EndBatch so the many individual reads run as one batch on
    /// the connection; the result is whatever ReadSettings returns.
    /// </summary>
    public bool LoadFromSession()
    {
        bool functionReturnValue = false;

        Session().Connection().BeginBatch();
        functionReturnValue = ReadSettings();
        Session().Connection().EndBatch();

        return functionReturnValue;
    }

    /// <summary>
    /// Writes all twenty-eight settings into one DataRequest and closes it; it always returns true,
    /// so failures can only surface as exceptions from the calls below.
    /// </summary>
    public bool SaveToSession()
    {
        // Same section key as ReadSettings, so both methods address one group of stored values.
        DataRequest theData = new DataRequest(Session(), StringTable.Get(-954627162));

        // Enums are stored as their underlying integers; ReadSettings casts them back, and an
        // integer with no matching member still casts without error.
        theData.SetValue(StringTable.Get(-954627129), ValueKind.Integer, (int)SessionRecord());
        theData.SetValue(StringTable.Get(-954642793), ValueKind.Boolean, IsDebitIncluded());
        theData.SetValue(StringTable.Get(-954642755), ValueKind.Boolean, IsCreditIncluded());
        theData.SetValue(StringTable.Get(-954627113), ValueKind.Boolean, IsSimulationIncluded());
        theData.SetValue(StringTable.Get(-954627075), ValueKind.Boolean, IsPaidDateFiltered());
        theData.SetValue(StringTable.Get(-954627580), ValueKind.Boolean, IsCurrencyFiltered());
        theData.SetValue(StringTable.Get(-954627544), ValueKind.String, Currency());
        theData.SetValue(StringTable.Get(-954627527), ValueKind.Boolean, IsInDomesticCurrency());
        theData.SetValue(StringTable.Get(-954627519), ValueKind.Integer, (int)GroupingMode());
        theData.SetValue(StringTable.Get(-954633895), ValueKind.Boolean, IsDateFiltered());
        theData.SetValue(StringTable.Get(-954633876), ValueKind.Integer, (int)DisplayFormat());
        // Dates are written as XML strings with the local offset, matching the
        // XmlDateTimeSerializationMode.Local parse in ReadSettings so the value comes back as
        // local time.
        theData.SetValue(StringTable.Get(-954633866), ValueKind.String, XmlConvert.ToString(FromDate(), XmlDateTimeSerializationMode.Local));
        theData.SetValue(StringTable.Get(-954633852), ValueKind.Boolean, IsToDateSet());
        theData.SetValue(StringTable.Get(-954633815), ValueKind.String, XmlConvert.ToString(ToDate(), XmlDateTimeSerializationMode.Local));
        theData.SetValue(StringTable.Get(-954627502), ValueKind.Boolean, IsCompanyFiltered());
        theData.SetValue(StringTable.Get(-954658809), ValueKind.String, CompanyFilter());
        theData.SetValue(StringTable.Get(-954627482), ValueKind.Boolean, IsCompanyFilterExcluding());
        theData.SetValue(StringTable.Get(-954627447), ValueKind.Boolean, IsCentreFiltered());
        theData.SetValue(StringTable.Get(-954658478), ValueKind.String, CentreFilter());
        theData.SetValue(StringTable.Get(-954627428), ValueKind.Boolean, IsCentreFilterExcluding());
        theData.SetValue(StringTable.Get(-954627418), ValueKind.Boolean, IsContractFiltered());
        theData.SetValue(StringTable.Get(-954658462), ValueKind.String, ContractFilter());
        theData.SetValue(StringTable.Get(-954627401), ValueKind.Boolean, IsContractFilterExcluding());
        theData.SetValue(StringTable.Get(-954627365), ValueKind.Boolean, IsActivityFiltered());
        theData.SetValue(StringTable.Get(-954658436), ValueKind.String, ActivityFilter());
        theData.SetValue(StringTable.Get(-954627352), ValueKind.Boolean, IsActivityFilterExcluding());
        theData.SetValue(StringTable.Get(-954634116), ValueKind.Boolean, IsEditorExpanded());
        theData.SetValue(StringTable.Get(-954627332), ValueKind.Boolean, IsWithoutVat());

        // Close is called only after every value is set.
        theData.Close();

        return true;
    }

    /// <summary>
    /// Reads each setting with a fallback used when nothing is stored, then loads the currency
    /// list; it returns true whenever it completes without throwing.
    /// </summary>
    private bool ReadSettings()
    {
        DataRequest theData = new DataRequest(Session(), StringTable.Get(-954627162));

        // The bool and enum casts unbox the object GetValue returns, so a stored value of another
        // type throws InvalidCastException instead of falling back to the default.
        SessionRecord((SessionRecord)theData.GetValue(StringTable.Get(-954627129), ValueKind.Integer, 0));
        // Debit, credit and simulation entries default to included, so a first run shows
        // everything.
        IsDebitIncluded((bool)theData.GetValue(StringTable.Get(-954642793), ValueKind.Boolean, true));
        IsCreditIncluded((bool)theData.GetValue(StringTable.Get(-954642755), ValueKind.Boolean, true));
        IsSimulationIncluded((bool)theData.GetValue(StringTable.Get(-954627113), ValueKind.Boolean, true));
        IsPaidDateFiltered((bool)theData.GetValue(StringTable.Get(-954627075), ValueKind.Boolean, false));
        IsCurrencyFiltered((bool)theData.GetValue(StringTable.Get(-954627580), ValueKind.Boolean, false));
        // Strings default to empty, and ToString turns the returned object into the string the
        // setter needs.
        Currency(theData.GetValue(StringTable.Get(-954627544), ValueKind.String, string.Empty).ToString());
        IsInDomesticCurrency((bool)theData.GetValue(StringTable.Get(-954627527), ValueKind.Boolean, true));
        // Defaults for enums are passed as integers to match ValueKind.Integer, then cast back to
        // the enum type.
        GroupingMode((ModeKind)theData.GetValue(StringTable.Get(-954627519), ValueKind.Integer, (int)ModeKind.Standard));
        IsDateFiltered((bool)theData.GetValue(StringTable.Get(-954633895), ValueKind.Boolean, true));
        DisplayFormat((DisplayFormat)theData.GetValue(StringTable.Get(-954633876), ValueKind.Integer, (int)global::DisplayFormat.LastTwoYears));
        // When no date is stored the default is today's date serialized the same way, so both
        // paths go through one XmlConvert.ToDateTime parse; a stored string that is not a valid
        // XML date throws FormatException.
        FromDate(XmlConvert.ToDateTime(theData.GetValue(StringTable.Get(-954633866), ValueKind.String, XmlConvert.ToString(DateTime.Today, XmlDateTimeSerializationMode.Local)).ToString(), XmlDateTimeSerializationMode.Local));
        IsToDateSet((bool)theData.GetValue(StringTable.Get(-954633852), ValueKind.Boolean, false));
        ToDate(XmlConvert.ToDateTime(theData.GetValue(StringTable.Get(-954633815), ValueKind.String, XmlConvert.ToString(DateTime.Today, XmlDateTimeSerializationMode.Local)).ToString(), XmlDateTimeSerializationMode.Local));
        IsCompanyFiltered((bool)theData.GetValue(StringTable.Get(-954627502), ValueKind.Boolean, false));
        CompanyFilter(theData.GetValue(StringTable.Get(-954658809), ValueKind.String, string.Empty).ToString());
        IsCompanyFilterExcluding((bool)theData.GetValue(StringTable.Get(-954627482), ValueKind.Boolean, false));
        IsCentreFiltered((bool)theData.GetValue(StringTable.Get(-954627447), ValueKind.Boolean, false));
        CentreFilter(theData.GetValue(StringTable.Get(-954658478), ValueKind.String, string.Empty).ToString());
        IsCentreFilterExcluding((bool)theData.GetValue(StringTable.Get(-954627428), ValueKind.Boolean, false));
        IsContractFiltered((bool)theData.GetValue(StringTable.Get(-954627418), ValueKind.Boolean, false));
        ContractFilter(theData.GetValue(StringTable.Get(-954658462), ValueKind.String, string.Empty).ToString());
        IsContractFilterExcluding((bool)theData.GetValue(StringTable.Get(-954627401), ValueKind.Boolean, false));
        IsActivityFiltered((bool)theData.GetValue(StringTable.Get(-954627365), ValueKind.Boolean, false));
        ActivityFilter(theData.GetValue(StringTable.Get(-954658436), ValueKind.String, string.Empty).ToString());
        IsActivityFilterExcluding((bool)theData.GetValue(StringTable.Get(-954627352), ValueKind.Boolean, false));
        IsEditorExpanded((bool)theData.GetValue(StringTable.Get(-954634116), ValueKind.Boolean, false));
        // VAT exclusion defaults to on, unlike the filter flags above, which default to off.
        IsWithoutVat((bool)theData.GetValue(StringTable.Get(-954627332), ValueKind.Boolean, true));

        // Close is called before the database query, so the settings request is finished before
        // the currency rows are read.
        theData.Close();

        //
        // Load the currencies from the accounting database..
        //
        Currencies(new List<string>());

        // Starts from row 0 with a -1 count argument; a null result leaves Currencies as the empty
        // list created just above.
        MonS3APIDataSelectResult currencyRows = DateHelper.SelectRows(Session().Connection().DataBase(), StringTable.Get(-954626804), null, null, null, 0, -1);

        if (currencyRows != null)
        {
            // The do-while adds the current row before calling Next, so the result is treated as
            // already positioned on its first row; each row adds one code, and duplicates are
            // kept.
            do
            {
                Currencies().Add(currencyRows.GetColByName(StringTable.Get(-954656411)).AsString);
            } while (currencyRows.Next());
        }

        return true;
    }
}
