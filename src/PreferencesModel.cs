using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

using MonS3API;

sealed class PreferencesModel
{
    #region private
    private AppContext mvarSession;
    private SessionRecord mvarSessionRecord;
    private bool mvarIsActive;
    private bool mvarIsVisible;
    private bool mvarIsEnabled;
    private bool mvarIsLocked;
    private bool mvarIsReadOnly;
    private string mvarTitle;
    private bool mvarIsDirty;
    private ModeKind mvarUpdateMode;
    private bool mvarIsArchived;
    private DateTime mvarCreatedDate;
    private bool mvarIsPublished;
    private DateTime mvarModifiedDate;
    private DisplayFormat mvarDisplayFormat;
    private bool mvarIsExpanded;
    private string mvarOwnerName;
    private bool mvarIsShared;
    private bool mvarIsHidden;
    private string mvarGroupName;
    private bool mvarIsDefault;
    private bool mvarIsPinned;
    private string mvarContactEmail;
    private bool mvarIsNotified;
    private bool mvarIsApproved;
    private string mvarNotes;
    private bool mvarIsSelected;
    private bool mvarIsRequired;
    private bool mvarIsSynced;
    private List<string> mvarPageNames;
    #endregion private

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

    public bool IsActive()
    {
        return mvarIsActive;
    }

    public void IsActive(bool value)
    {
        mvarIsActive = value;
    }

    public bool IsVisible()
    {
        return mvarIsVisible;
    }

    public void IsVisible(bool value)
    {
        mvarIsVisible = value;
    }

    public bool IsEnabled()
    {
        return mvarIsEnabled;
    }

    public void IsEnabled(bool value)
    {
        mvarIsEnabled = value;
    }

    public bool IsLocked()
    {
        return mvarIsLocked;
    }

    public void IsLocked(bool value)
    {
        mvarIsLocked = value;
    }

    public bool IsReadOnly()
    {
        return mvarIsReadOnly;
    }

    public void IsReadOnly(bool value)
    {
        mvarIsReadOnly = value;
    }

    public string Title()
    {
        return mvarTitle;
    }

    public void Title(string value)
    {
        mvarTitle = value;
    }

    public bool IsDirty()
    {
        return mvarIsDirty;
    }

    public void IsDirty(bool value)
    {
        mvarIsDirty = value;
    }

    public ModeKind UpdateMode()
    {
        return mvarUpdateMode;
    }

    public void UpdateMode(ModeKind value)
    {
        mvarUpdateMode = value;
    }

    public bool IsArchived()
    {
        return mvarIsArchived;
    }

    public void IsArchived(bool value)
    {
        mvarIsArchived = value;
    }

    public DateTime CreatedDate()
    {
        return mvarCreatedDate;
    }

    public void CreatedDate(DateTime value)
    {
        mvarCreatedDate = value;
    }

    public bool IsPublished()
    {
        return mvarIsPublished;
    }

    public void IsPublished(bool value)
    {
        mvarIsPublished = value;
    }

    public DateTime ModifiedDate()
    {
        return mvarModifiedDate;
    }

    public void ModifiedDate(DateTime value)
    {
        mvarModifiedDate = value;
    }

    public DisplayFormat DisplayFormat()
    {
        return mvarDisplayFormat;
    }

    public void DisplayFormat(DisplayFormat value)
    {
        mvarDisplayFormat = value;
    }

    public bool IsExpanded()
    {
        return mvarIsExpanded;
    }

    public void IsExpanded(bool value)
    {
        mvarIsExpanded = value;
    }

    public string OwnerName()
    {
        return mvarOwnerName;
    }

    public void OwnerName(string value)
    {
        mvarOwnerName = value;
    }

    public bool IsShared()
    {
        return mvarIsShared;
    }

    public void IsShared(bool value)
    {
        mvarIsShared = value;
    }

    public bool IsHidden()
    {
        return mvarIsHidden;
    }

    public void IsHidden(bool value)
    {
        mvarIsHidden = value;
    }

    public string GroupName()
    {
        return mvarGroupName;
    }

    public void GroupName(string value)
    {
        mvarGroupName = value;
    }

    public bool IsDefault()
    {
        return mvarIsDefault;
    }

    public void IsDefault(bool value)
    {
        mvarIsDefault = value;
    }

    public bool IsPinned()
    {
        return mvarIsPinned;
    }

    public void IsPinned(bool value)
    {
        mvarIsPinned = value;
    }

    public string ContactEmail()
    {
        return mvarContactEmail;
    }

    public void ContactEmail(string value)
    {
        mvarContactEmail = value;
    }

    public bool IsNotified()
    {
        return mvarIsNotified;
    }

    public void IsNotified(bool value)
    {
        mvarIsNotified = value;
    }

    public bool IsApproved()
    {
        return mvarIsApproved;
    }

    public void IsApproved(bool value)
    {
        mvarIsApproved = value;
    }

    public string Notes()
    {
        return mvarNotes;
    }

    public void Notes(string value)
    {
        mvarNotes = value;
    }

    public bool IsSelected()
    {
        return mvarIsSelected;
    }

    public void IsSelected(bool value)
    {
        mvarIsSelected = value;
    }

    public bool IsRequired()
    {
        return mvarIsRequired;
    }

    public void IsRequired(bool value)
    {
        mvarIsRequired = value;
    }

    public bool IsSynced()
    {
        return mvarIsSynced;
    }

    public void IsSynced(bool value)
    {
        mvarIsSynced = value;
    }

    public EmptyValue EmptyValue()
    {
        return default(EmptyValue);
    }

    public List<string> PageNames()
    {
        return mvarPageNames;
    }

    public void PageNames(List<string> value)
    {
        mvarPageNames = value;
    }

    public bool ShowEditor()
    {
        bool functionReturnValue = false;

        if (!LoadFromSession())
            return functionReturnValue;

        using (OptionsForm optionsForm = new OptionsForm())
        {
            optionsForm.SetConfig(this);

            if (optionsForm.ShowDialog() == DialogResult.OK)
            {
                functionReturnValue = SaveToSession();
            }
        }

        return functionReturnValue;
    }

    public bool LoadFromSession()
    {
        bool functionReturnValue = false;

        Session().Connection().BeginBatch();
        functionReturnValue = ReadSettings();
        Session().Connection().EndBatch();

        return functionReturnValue;
    }

    public bool SaveToSession()
    {
        DataRequest theData = new DataRequest(Session(), StringTable.Get(-954627162));

        theData.SetValue(StringTable.Get(-954627129), ValueKind.Integer, (int)SessionRecord());
        theData.SetValue(StringTable.Get(-954642793), ValueKind.Boolean, IsActive());
        theData.SetValue(StringTable.Get(-954642755), ValueKind.Boolean, IsVisible());
        theData.SetValue(StringTable.Get(-954627113), ValueKind.Boolean, IsEnabled());
        theData.SetValue(StringTable.Get(-954627075), ValueKind.Boolean, IsLocked());
        theData.SetValue(StringTable.Get(-954627580), ValueKind.Boolean, IsReadOnly());
        theData.SetValue(StringTable.Get(-954627544), ValueKind.String, Title());
        theData.SetValue(StringTable.Get(-954627527), ValueKind.Boolean, IsDirty());
        theData.SetValue(StringTable.Get(-954627519), ValueKind.Integer, (int)UpdateMode());
        theData.SetValue(StringTable.Get(-954633895), ValueKind.Boolean, IsArchived());
        theData.SetValue(StringTable.Get(-954633876), ValueKind.Integer, (int)DisplayFormat());
        theData.SetValue(StringTable.Get(-954633866), ValueKind.String, XmlConvert.ToString(CreatedDate(), XmlDateTimeSerializationMode.Local));
        theData.SetValue(StringTable.Get(-954633852), ValueKind.Boolean, IsPublished());
        theData.SetValue(StringTable.Get(-954633815), ValueKind.String, XmlConvert.ToString(ModifiedDate(), XmlDateTimeSerializationMode.Local));
        theData.SetValue(StringTable.Get(-954627502), ValueKind.Boolean, IsExpanded());
        theData.SetValue(StringTable.Get(-954658809), ValueKind.String, OwnerName());
        theData.SetValue(StringTable.Get(-954627482), ValueKind.Boolean, IsShared());
        theData.SetValue(StringTable.Get(-954627447), ValueKind.Boolean, IsHidden());
        theData.SetValue(StringTable.Get(-954658478), ValueKind.String, GroupName());
        theData.SetValue(StringTable.Get(-954627428), ValueKind.Boolean, IsDefault());
        theData.SetValue(StringTable.Get(-954627418), ValueKind.Boolean, IsPinned());
        theData.SetValue(StringTable.Get(-954658462), ValueKind.String, ContactEmail());
        theData.SetValue(StringTable.Get(-954627401), ValueKind.Boolean, IsNotified());
        theData.SetValue(StringTable.Get(-954627365), ValueKind.Boolean, IsApproved());
        theData.SetValue(StringTable.Get(-954658436), ValueKind.String, Notes());
        theData.SetValue(StringTable.Get(-954627352), ValueKind.Boolean, IsSelected());
        theData.SetValue(StringTable.Get(-954634116), ValueKind.Boolean, IsRequired());
        theData.SetValue(StringTable.Get(-954627332), ValueKind.Boolean, IsSynced());

        theData.Close();

        return true;
    }

    private bool ReadSettings()
    {
        DataRequest theData = new DataRequest(Session(), StringTable.Get(-954627162));

        SessionRecord((SessionRecord)theData.GetValue(StringTable.Get(-954627129), ValueKind.Integer, 0));
        IsActive((bool)theData.GetValue(StringTable.Get(-954642793), ValueKind.Boolean, true));
        IsVisible((bool)theData.GetValue(StringTable.Get(-954642755), ValueKind.Boolean, true));
        IsEnabled((bool)theData.GetValue(StringTable.Get(-954627113), ValueKind.Boolean, true));
        IsLocked((bool)theData.GetValue(StringTable.Get(-954627075), ValueKind.Boolean, false));
        IsReadOnly((bool)theData.GetValue(StringTable.Get(-954627580), ValueKind.Boolean, false));
        Title(theData.GetValue(StringTable.Get(-954627544), ValueKind.String, string.Empty).ToString());
        IsDirty((bool)theData.GetValue(StringTable.Get(-954627527), ValueKind.Boolean, true));
        UpdateMode((ModeKind)theData.GetValue(StringTable.Get(-954627519), ValueKind.Integer, (int)ModeKind.Standard));
        IsArchived((bool)theData.GetValue(StringTable.Get(-954633895), ValueKind.Boolean, true));
        DisplayFormat((DisplayFormat)theData.GetValue(StringTable.Get(-954633876), ValueKind.Integer, (int)global::DisplayFormat.LastTwoYears));
        CreatedDate(XmlConvert.ToDateTime(theData.GetValue(StringTable.Get(-954633866), ValueKind.String, XmlConvert.ToString(DateTime.Today, XmlDateTimeSerializationMode.Local)).ToString(), XmlDateTimeSerializationMode.Local));
        IsPublished((bool)theData.GetValue(StringTable.Get(-954633852), ValueKind.Boolean, false));
        ModifiedDate(XmlConvert.ToDateTime(theData.GetValue(StringTable.Get(-954633815), ValueKind.String, XmlConvert.ToString(DateTime.Today, XmlDateTimeSerializationMode.Local)).ToString(), XmlDateTimeSerializationMode.Local));
        IsExpanded((bool)theData.GetValue(StringTable.Get(-954627502), ValueKind.Boolean, false));
        OwnerName(theData.GetValue(StringTable.Get(-954658809), ValueKind.String, string.Empty).ToString());
        IsShared((bool)theData.GetValue(StringTable.Get(-954627482), ValueKind.Boolean, false));
        IsHidden((bool)theData.GetValue(StringTable.Get(-954627447), ValueKind.Boolean, false));
        GroupName(theData.GetValue(StringTable.Get(-954658478), ValueKind.String, string.Empty).ToString());
        IsDefault((bool)theData.GetValue(StringTable.Get(-954627428), ValueKind.Boolean, false));
        IsPinned((bool)theData.GetValue(StringTable.Get(-954627418), ValueKind.Boolean, false));
        ContactEmail(theData.GetValue(StringTable.Get(-954658462), ValueKind.String, string.Empty).ToString());
        IsNotified((bool)theData.GetValue(StringTable.Get(-954627401), ValueKind.Boolean, false));
        IsApproved((bool)theData.GetValue(StringTable.Get(-954627365), ValueKind.Boolean, false));
        Notes(theData.GetValue(StringTable.Get(-954658436), ValueKind.String, string.Empty).ToString());
        IsSelected((bool)theData.GetValue(StringTable.Get(-954627352), ValueKind.Boolean, false));
        IsRequired((bool)theData.GetValue(StringTable.Get(-954634116), ValueKind.Boolean, false));
        IsSynced((bool)theData.GetValue(StringTable.Get(-954627332), ValueKind.Boolean, true));

        theData.Close();

        //
        // Load the page names from the accounting database..
        //
        PageNames(new List<string>());

        MonS3APIDataSelectResult pageRows = DateHelper.SelectRows(Session().Connection().DataBase(), StringTable.Get(-954626804), null, null, null, 0, -1);

        if (pageRows != null)
        {
            do
            {
                PageNames().Add(pageRows.GetColByName(StringTable.Get(-954656411)).AsString);
            } while (pageRows.Next());
        }

        return true;
    }
}
