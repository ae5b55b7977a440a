/// <summary>
/// Holds the page-check options as one record: a version number, six on/off flags and the last
/// validation message, all loaded from and saved to a single settings section.
/// </summary>
internal sealed class PageSettings
{
    private AppContext _ar_Context;
    private string _string_Message;
    private int _int_Version;
    private bool _bool_IsEnabled;
    private bool _bool_IsVisible;
    private bool _bool_IsLocked;
    private bool _bool_IsHidden;
    private bool _bool_IsReadOnly;
    private bool _bool_IsDefault;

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

    public int Version()
    {
        return _int_Version;
    }

    public void Version(int intData)
    {
        _int_Version = intData;
    }

    public bool IsEnabled()
    {
        return _bool_IsEnabled;
    }

    public void IsEnabled(bool boolData)
    {
        _bool_IsEnabled = boolData;
    }

    public bool IsVisible()
    {
        return _bool_IsVisible;
    }

    public void IsVisible(bool boolData)
    {
        _bool_IsVisible = boolData;
    }

    public bool IsLocked()
    {
        return _bool_IsLocked;
    }

    public void IsLocked(bool boolData)
    {
        _bool_IsLocked = boolData;
    }

    public bool IsHidden()
    {
        return _bool_IsHidden;
    }

    public void IsHidden(bool boolData)
    {
        _bool_IsHidden = boolData;
    }

    public bool IsReadOnly()
    {
        return _bool_IsReadOnly;
    }

    public void IsReadOnly(bool boolData)
    {
        _bool_IsReadOnly = boolData;
    }

    public bool IsDefault()
    {
        return _bool_IsDefault;
    }

    public void IsDefault(bool boolData)
    {
        _bool_IsDefault = boolData;
    }

    /// <summary>
    /// Returns true only when the dialog was confirmed with OK and the save succeeded; a cancelled
    /// dialog or a failed read returns false and saves nothing.
    /// </summary>
    public bool EditPages()
    {
        var boolReturn = default(bool);
        if (!ReadSettings())
            return boolReturn;

        using (var obj_Frm = new OptionsForm3())
        {
            // The dialog edits this same instance, so changes made in it are already in the fields
            // when SaveSettings runs.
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
        // Read and save both open the same section and keys, so any key added here must also be
        // written in SaveSettings.
        DataRequest obj_Request = new DataRequest(this.Context(), StringTable.to(-954613195));
        // Each key falls back to the given default when absent: 90 for the version and true for
        // every flag.
        Version((int) obj_Request.GetValue(StringTable.to(-954613166), ValueKind.Integer, 90));
        IsEnabled((bool) obj_Request.GetValue(StringTable.to(-954613145), ValueKind.Boolean, true));
        IsVisible((bool) obj_Request.GetValue(StringTable.to(-954613131), ValueKind.Boolean, true));
        IsLocked((bool) obj_Request.GetValue(StringTable.to(-954613097), ValueKind.Boolean, true));
        IsHidden((bool) obj_Request.GetValue(StringTable.to(-954613081), ValueKind.Boolean, true));
        IsReadOnly((bool) obj_Request.GetValue(StringTable.to(-954613054), ValueKind.Boolean, true));
        IsDefault((bool) obj_Request.GetValue(StringTable.to(-954613016), ValueKind.Boolean, true));
        // Closing releases the request; every path through this method reaches it because no step
        // returns early.
        obj_Request.Close();
        obj_Request = null;
        return true;
    }

    public bool SaveSettings()
    {
        var obj_Request = new DataRequest(this.Context(), StringTable.to(-954613195));
        obj_Request.SetValue(StringTable.to(-954613166), ValueKind.Integer, Version());
        obj_Request.SetValue(StringTable.to(-954613145), ValueKind.Boolean, IsEnabled());
        obj_Request.SetValue(StringTable.to(-954613131), ValueKind.Boolean, IsVisible());
        obj_Request.SetValue(StringTable.to(-954613097), ValueKind.Boolean, IsLocked());
        obj_Request.SetValue(StringTable.to(-954613081), ValueKind.Boolean, IsHidden());
        obj_Request.SetValue(StringTable.to(-954613054), ValueKind.Boolean, IsReadOnly());
        obj_Request.SetValue(StringTable.to(-954613016), ValueKind.Boolean, IsDefault());
        obj_Request.Close();
        obj_Request = null;
        return true;
    }

    /// <summary>
    /// With bool_Save true, any flag whose page count is zero is switched off, and then everything
    /// is saved; with it false, the first such flag sets Message and returns false without changing
    /// anything.
    /// </summary>
    public bool ValidateSettings(bool bool_Save)
    {
        bool boolReturn = false;
        // The same template is used for every flag, so only the inserted name changes between
        // messages.
        var strTemplate = StringTable.to(-954634070);
        // Checks run in the order enabled, read-only, hidden, default, locked, so in report mode
        // the message names the first failing flag in that order.
        if (IsEnabled())
        {
            if (Context().Current().int_EnabledPages() == 0)
            {
                if (bool_Save)
                    IsEnabled(false);
                else
                {
                    Message(string.Format(strTemplate, StringTable.to(-954613007)));
                    return boolReturn;
                }
            }
        }
        if (IsReadOnly())
        {
            if (Context().Current().int_ReadOnlyPages() == 0)
            {
                if (bool_Save)
                    IsReadOnly(false);
                else
                {
                    Message(string.Format(strTemplate, StringTable.to(-954612458)));
                    return boolReturn;
                }
            }
        }
        if (IsHidden())
        {
            if (Context().Current().int_HiddenPages() == 0)
            {
                if (bool_Save)
                    IsHidden(false);
                else
                {
                    Message(string.Format(strTemplate, StringTable.to(-954633643)));
                    return boolReturn;
                }
            }
        }
        if (IsDefault())
        {
            if (Context().Current().int_DefaultPages() == 0)
            {
                if (bool_Save)
                    IsDefault(false);
                else
                {
                    Message(string.Format(strTemplate, StringTable.to(-954612418)));
                    return boolReturn;
                }
            }
        }
        if (IsLocked())
        {
            if (Context().Current().int_LockedPages() == 0)
            {
                if (bool_Save)
                    IsLocked(false);
                else
                {
                    Message(string.Format(strTemplate, StringTable.to(-954612805)));
                    return boolReturn;
                }
            }
        }
        // Saving happens only after every check has run, so the stored flags already include any
        // that were switched off.
        if (bool_Save)
            SaveSettings();
        boolReturn = true;
        return boolReturn;
    }
}
