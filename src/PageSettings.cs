/// <summary>
/// Holds the page-check options as one record: a number of days, six on/off flags and the last
/// validation message, all loaded from and saved to a single settings section.
/// </summary>
internal sealed class PageSettings
{
    /// <summary>
    /// The context supplies both the settings store that DataRequest opens and the rights counts
    /// that ValidateSettings checks.
    /// </summary>
    private AppContext _ar_Context;
    /// <summary>
    /// Set only by ValidateSettings when it reports a problem; nothing clears it, so it can still
    /// hold text from an earlier call.
    /// </summary>
    private string _string_Message;
    private int _int_Days;
    private bool _bool_IncludePlanned;
    private bool _bool_OnlyActive;
    private bool _bool_IncludeServices;
    private bool _bool_IncludeOrders;
    private bool _bool_IncludeQuotes;
    private bool _bool_IncludeInquiries;

    public PageSettings(AppContext arContext)
    {
        Context(arContext);
    }

    public AppContext Context()
    {
        return _ar_Context;
    }

    public void Context(AppContext arData)
    {
        _ar_Context = arData;
    }

    public string Message()
    {
        return _string_Message;
    }

    private void Message(string stringData)
    {
        _string_Message = stringData;
    }

    public int Days()
    {
        return _int_Days;
    }

    /// <summary>
    /// No range check is made; any int, including 0 or a negative value, is stored and saved as
    /// given.
    /// </summary>
    public void Days(int intData)
    {
        _int_Days = intData;
    }

    public bool IncludePlanned()
    {
        return _bool_IncludePlanned;
    }

    public void IncludePlanned(bool boolData)
    {
        _bool_IncludePlanned = boolData;
    }

    public bool OnlyActive()
    {
        return _bool_OnlyActive;
    }

    public void OnlyActive(bool boolData)
    {
        _bool_OnlyActive = boolData;
    }

    public bool IncludeServices()
    {
        return _bool_IncludeServices;
    }

    public void IncludeServices(bool boolData)
    {
        _bool_IncludeServices = boolData;
    }

    public bool IncludeOrders()
    {
        return _bool_IncludeOrders;
    }

    public void IncludeOrders(bool boolData)
    {
        _bool_IncludeOrders = boolData;
    }

    public bool IncludeQuotes()
    {
        return _bool_IncludeQuotes;
    }

    public void IncludeQuotes(bool boolData)
    {
        _bool_IncludeQuotes = boolData;
    }

    public bool IncludeInquiries()
    {
        return _bool_IncludeInquiries;
    }

    public void IncludeInquiries(bool boolData)
    {
        _bool_IncludeInquiries = boolData;
    }

    /// <summary>
    /// Loads the stored values first so the dialog starts from them; returns true only when OK is
    /// pressed and saving returns true, and Cancel stores nothing.
    /// </summary>
    public bool EditPages()
    {
        var boolReturn = default(bool);
        if (!ReadSettings())
            return boolReturn;

        using (var obj_Frm = new OptionsForm3())
        {
            obj_Frm.SetSettings(this);
            if (obj_Frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var boolSaved = SaveSettings();
                if (boolSaved == false)
                    return boolReturn;
                else
                    boolReturn = boolSaved;
            }
        }
        return boolReturn;
    }

    public bool ReadSettings()
    {
        // SaveSettings opens the same section and writes the same seven keys, so the values
        // written there are the ones read back here.
        DataRequest obj_Request = new DataRequest(this.Context(), StringTable.to(-954613195));
        // Each key falls back to the given default when absent: 90 for the days and true for
        // every flag.
        Days((int) obj_Request.GetValue(StringTable.to(-954613166), ValueKind.Integer, 90));
        IncludePlanned((bool) obj_Request.GetValue(StringTable.to(-954613145), ValueKind.Boolean, true));
        OnlyActive((bool) obj_Request.GetValue(StringTable.to(-954613131), ValueKind.Boolean, true));
        IncludeServices((bool) obj_Request.GetValue(StringTable.to(-954613097), ValueKind.Boolean, true));
        IncludeOrders((bool) obj_Request.GetValue(StringTable.to(-954613081), ValueKind.Boolean, true));
        IncludeQuotes((bool) obj_Request.GetValue(StringTable.to(-954613054), ValueKind.Boolean, true));
        IncludeInquiries((bool) obj_Request.GetValue(StringTable.to(-954613016), ValueKind.Boolean, true));
        obj_Request.Close();
        obj_Request = null;
        return true;
    }

    /// <summary>
    /// Writes every value as it stands and returns true; no rights check happens here, and
    /// ValidateSettings(true) performs that check before calling it.
    /// </summary>
    public bool SaveSettings()
    {
        var obj_Request = new DataRequest(this.Context(), StringTable.to(-954613195));
        obj_Request.SetValue(StringTable.to(-954613166), ValueKind.Integer, Days());
        obj_Request.SetValue(StringTable.to(-954613145), ValueKind.Boolean, IncludePlanned());
        obj_Request.SetValue(StringTable.to(-954613131), ValueKind.Boolean, OnlyActive());
        obj_Request.SetValue(StringTable.to(-954613097), ValueKind.Boolean, IncludeServices());
        obj_Request.SetValue(StringTable.to(-954613081), ValueKind.Boolean, IncludeOrders());
        obj_Request.SetValue(StringTable.to(-954613054), ValueKind.Boolean, IncludeQuotes());
        obj_Request.SetValue(StringTable.to(-954613016), ValueKind.Boolean, IncludeInquiries());
        obj_Request.Close();
        obj_Request = null;
        return true;
    }

    /// <summary>
    /// bool_Save selects the mode: true turns off each flag whose rights count is 0, saves, and
    /// returns true; false changes nothing, stores a message for the first such flag, and returns
    /// false. For example, with planned and orders on and both their counts 0, report mode names
    /// only planned, while save mode clears both and saves.
    /// </summary>
    public bool ValidateSettings(bool bool_Save)
    {
        bool boolReturn = false;
        // The template takes one argument, the name of the option that failed.
        var strTemplate = StringTable.to(-954634070);
        // Checks run in the order planned, quotes, orders, inquiries, services, so in report mode
        // the message names the first failing flag in that order.
        if (IncludePlanned())
        {
            // Only a count of exactly 0 fails and any other value passes; each flag has its own
            // count: planned with int_EnabledPages, quotes with int_ReadOnlyPages, orders with
            // int_HiddenPages, inquiries with int_DefaultPages, services with int_LockedPages.
            if (Context().Rights().int_EnabledPages() == 0)
            {
                // Save mode carries on after clearing a flag, so one call turns off every
                // disallowed flag.
                if (bool_Save)
                    IncludePlanned(false);
                else
                {
                    Message(string.Format(strTemplate, StringTable.to(-954613007)));
                    return boolReturn;
                }
            }
        }
        if (IncludeQuotes())
        {
            if (Context().Rights().int_ReadOnlyPages() == 0)
            {
                if (bool_Save)
                    IncludeQuotes(false);
                else
                {
                    Message(string.Format(strTemplate, StringTable.to(-954612458)));
                    return boolReturn;
                }
            }
        }
        if (IncludeOrders())
        {
            if (Context().Rights().int_HiddenPages() == 0)
            {
                if (bool_Save)
                    IncludeOrders(false);
                else
                {
                    Message(string.Format(strTemplate, StringTable.to(-954633643)));
                    return boolReturn;
                }
            }
        }
        if (IncludeInquiries())
        {
            if (Context().Rights().int_DefaultPages() == 0)
            {
                if (bool_Save)
                    IncludeInquiries(false);
                else
                {
                    Message(string.Format(strTemplate, StringTable.to(-954612418)));
                    return boolReturn;
                }
            }
        }
        if (IncludeServices())
        {
            if (Context().Rights().int_LockedPages() == 0)
            {
                if (bool_Save)
                    IncludeServices(false);
                else
                {
                    Message(string.Format(strTemplate, StringTable.to(-954612805)));
                    return boolReturn;
                }
            }
        }
        // The return of SaveSettings is not used here, and a flag that is already off is never
        // checked, so it passes whatever the rights say.
        if (bool_Save)
            SaveSettings();
        boolReturn = true;
        return boolReturn;
    }
}
