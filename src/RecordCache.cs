/*
 * Keeps a "Looks" DataTable of agenda content rows keyed by ContentID, filled through the MonS3API
 * database and saved to an XML cache file. A separate index file stores the newest item's time,
 * its ContentID and a version number. PromptImport shows an ImportForm modally and EmbedIn docks
 * one inside a parent, and both first call PrepareCache to run LoadRecords. With a usable cache,
 * LoadRecords reads agenda rows newest first and stops at the item recorded in the index, adding
 * or updating only newer rows. Otherwise it adds every row not yet in the table, and any change is
 * written back to both files.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using MonS3API;

internal sealed class RecordCache
{
    /// <summary>
    /// These two fields are filled from the index by LoadCache and mark where the newest-first read
    /// in LoadRecords stops.
    /// </summary>
    private int lastContentId;

    private ImportForm importForm;

    private AppContext appContext;

    private DataTable table;

    private DataRow currentRow;

    private bool isReady;

    private string basePath;

    private string statusText;

    private bool hasFilter;

    private bool isStale;

    /// <summary>
    /// Set to true by PromptImport and false by EmbedIn, and only this class can change it.
    /// </summary>
    private bool isModal;

    private DateTime lastModified = DateTime.MinValue;

    public RecordCache(AppContext appContext)
      : base()
    {
        Window(appContext);
        BuildTable();
    }

    public AppContext Window()
    {
        return appContext;
    }

    public void Window(AppContext value)
    {
        appContext = value;
    }

    public DataTable Table()
    {
        return table;
    }

    public void Table(DataTable value)
    {
        table = value;
    }

    public DataRow CurrentRow()
    {
        return currentRow;
    }

    public void CurrentRow(DataRow value)
    {
        currentRow = value;
    }

    public bool IsReady()
    {
        return isReady;
    }

    public void IsReady(bool value)
    {
        isReady = value;
    }

    public string BasePath()
    {
        return basePath;
    }

    public void BasePath(string value)
    {
        basePath = value;
    }

    public string StatusText()
    {
        return statusText;
    }

    public void StatusText(string value)
    {
        statusText = value;
    }

    public bool HasFilter()
    {
        return hasFilter;
    }

    public void HasFilter(bool value)
    {
        hasFilter = value;
    }

    public bool IsStale()
    {
        return isStale;
    }

    public void IsStale(bool value)
    {
        isStale = value;
    }

    public bool IsModal()
    {
        return isModal;
    }

    private void IsModal(bool value)
    {
        isModal = value;
    }

    /// <summary>
    /// The prefix is joined to the file name with no separator, so PathPrefix must supply any
    /// trailing separator itself.
    /// </summary>
    public string GetCachePath()
    {
        string format = @"{0}Ayarlar_HQ000001.aKe";
        return string.Format(format, Window().Connection().PathPrefix());
    }

    public string GetIndexPath()
    {
        string format = @"{0}Talvifen000001.aKe";
        return string.Format(format, Window().Connection().PathPrefix());
    }

    /// <summary>
    /// LoadCache compares this with the version stored in the index, so raising it makes every
    /// existing cache be rejected and rebuilt by a full read.
    /// </summary>
    public int GetCacheVersion()
    {
        return 1;
    }

    /// <summary>
    /// Returns false if loading fails, the form won't prepare, or the dialog closes with anything
    /// but OK. The using block disposes the form on each of these paths, and the form is never
    /// stored, so HandleCommand and SaveLayout do nothing in this mode.
    /// </summary>
    public bool PromptImport()
    {
        bool result = false;
        IsModal(true);
        if (!PrepareCache())
        {
            return result;
        }

        using (ImportForm form = new ImportForm())
        {
            form.Context(this);
            if (!form.PrepareForShow())
            {
                return result;
            }
            if (form.ShowDialog() == DialogResult.OK)
            {
                result = true;
            }
        }

        return result;
    }

    /// <summary>
    /// If either the load or PrepareForShow fails, only HideProgress is called. On success, EndWait
    /// runs first and then the progress panel is hidden.
    /// </summary>
    public bool EmbedIn(Control parent)
    {
        bool result = false;
        IsModal(false);
        Window().ProgressPanel().Visible = true;
        Window().GetMainPanel().BackgroundImage = null;
        Window().UpdateStatus(@"Now playing minimized", false);
        if (!PrepareCache())
        {
            Window().HideProgress();
            return result;
        }

        importForm = new ImportForm();
        importForm.Context(this);
        // Clearing TopLevel before setting Parent is required for a form to become a child
        // control.
        importForm.TopLevel = false;
        importForm.Parent = parent;
        importForm.FormBorderStyle = FormBorderStyle.None;
        importForm.Dock = DockStyle.Fill;
        if (!importForm.PrepareForShow())
        {
            Window().HideProgress();
            return result;
        }

        Application.DoEvents();
        importForm.Show();
        Window().EndWait();
        Window().HideProgress();
        result = true;
        return result;
    }

    /// <summary>
    /// Returns LoadRecords' result, with the call placed between BeginBatch and EndBatch on the
    /// connection.
    /// </summary>
    public bool PrepareCache()
    {
        bool result = false;
        Window().Connection().BeginBatch();
        result = LoadRecords();
        Window().Connection().EndBatch();
        return result;
    }

    /// <summary>
    /// Forwards only to the form kept by EmbedIn.
    /// </summary>
    public void HandleCommand(DialogSettings settings)
    {
        if (importForm != null)
        {
            importForm.HandleCommand(settings);
        }
    }

    public void SaveLayout()
    {
        if (importForm != null)
        {
            importForm.SaveLayout();
        }
    }

    private bool LoadRecords()
    {
        bool result = false;
        // A selected screen of 0 stops the load with an error before the table is touched.
        if (Window().Rights().SelectedScreen() == 0)
        {
            Window().ShowError(@"Ekran ayarları yapılmadıysa yazı bilgisini göstermek için bir ekran seçmelisiniz!");
            return result;
        }

        Table().Clear();
        Table().AcceptChanges();
        // The cache is used only if the file exists, IsStale is false and LoadCache succeeds;
        // otherwise the full read path runs.
        bool fromCache = File.Exists(GetCachePath());
        if (IsStale())
        {
            fromCache = false;
        }

        if (fromCache && !LoadCache())
        {
            fromCache = false;
        }

        string status = (fromCache ? @"Now playing from tunefile" : @"Now playing from agenda");
        // Clears the cancel flag so that only a cancel made during this load stops the loop.
        Window().SetCancelled(false);
        Window().UpdateStatus(status, true);
        Window().Connection().BeginBatch();
        // Sorting by date and then time, both descending, puts the newest item first, which is
        // what lets the cached path stop at the first known item.
        MonS3APIDataSortList sort = new MonS3APIDataSortList();
        sort.AddSort(@"date", MonS3APIDataSortType.Descending);
        sort.AddSort(@"time", MonS3APIDataSortType.Descending);
        MonS3APIDataSelectResult agenda = DateHelper.SelectRows(Window().Connection().DataBase(), @"ContentType IN (?)", DateHelper.QueryBuilder.And(new string[]
        {
            @"Content"
        }), null, sort, 0, -1);
        DataRow dataRow = null;
        DateTime itemTime = DateTime.MinValue;
        DateTime newestTime = DateTime.MinValue;
        int newestContentId = 0;
        int contentId = 0;
        bool exists = false;
        bool changed = false;
        // When agenda is null, the loop is skipped, changed stays false and nothing is saved.
        if (agenda != null)
        {
            // The first row's time becomes the stamp saved for the next run: its date plus the
            // hours and minutes of its time, with seconds dropped. For example, a time of 14:35:50
            // adds 14 hours and 35 minutes.
            DateTime date = agenda.GetColByName(@"date").AsDate;
            TimeSpan time = agenda.GetColByName(@"time").AsTime;
            DateTime dateWithHours = date.AddHours(time.Hours);
            TimeSpan timeMinutes = agenda.GetColByName(@"time").AsTime;
            newestTime = dateWithHours.AddMinutes(timeMinutes.Minutes);
            newestContentId = agenda.GetColByName(@"ContentID").AsInt;
            do
            {
                // Pumping messages here keeps the UI responsive and lets a cancel be seen. A
                // cancelled load returns false at the check below without saving.
                Application.DoEvents();
                if (Window().IsCancelled())
                {
                    break;
                }

                contentId = agenda.GetColByName(@"ContentID").AsInt;
                dataRow = Table().Rows.Find(contentId);
                exists = dataRow != null;
                if (fromCache)
                {
                    DateTime itemDate = agenda.GetColByName(@"date").AsDate;
                    TimeSpan itemClock = agenda.GetColByName(@"time").AsTime;
                    DateTime itemWithHours = itemDate.AddHours(itemClock.Hours);
                    itemTime = itemWithHours.AddMinutes(agenda.GetColByName(@"time").AsTime.Minutes);
                    // && binds tighter than ||, so the loop stops at the exact saved item or at
                    // anything older. With a saved 10:00 and id 7, a 10:00 row with id 8 is still
                    // processed, while a 10:00 row with id 7 and a 09:59 row both stop it.
                    if (itemTime == lastModified && agenda.GetColByName(@"ContentID").AsInt == lastContentId || itemTime < lastModified)
                    {
                        break;
                    }

                    // On the cached path, rows already present are updated in place and unknown
                    // ones are added.
                    if (!exists)
                    {
                        dataRow = Table().NewRow();
                        dataRow[@"ContentRow"] = Guid.NewGuid();
                        dataRow[@"ContentID"] = contentId;
                        Table().Rows.Add(dataRow);
                    }
                }
                else
                {
                    // On the full path, existing rows are skipped, so when a ContentID repeats the
                    // newest row wins. continue in a do-while jumps to the condition, so Next
                    // still advances.
                    if (exists)
                    {
                        continue;
                    }

                    dataRow = Table().NewRow();
                    dataRow[@"ContentRow"] = Guid.NewGuid();
                    dataRow[@"ContentID"] = contentId;
                    Table().Rows.Add(dataRow);
                }

                dataRow.BeginEdit();
                dataRow[@"Time"] = agenda.GetColByName(@"time").AsString;
                dataRow[@"ItemName"] = agenda.GetColByName(@"ItemName").AsString;
                dataRow[@"LookName"] = agenda.GetColByName(@"LookName").AsString;
                dataRow[@"Colors"] = agenda.GetColByName(@"Colors").AsString;
                dataRow[@"Text"] = agenda.GetColByName(@"Text").AsString;
                dataRow[@"AudioName"] = agenda.GetColByName(@"AudioName").AsString;
                dataRow[@"TTLookName"] = agenda.GetColByName(@"TTLookName").AsString;
                dataRow[@"TTForeColor"] = agenda.GetColByName(@"TTForeColor").AsString;
                // Each row's changes are accepted as it is filled, so the table has nothing
                // pending when it is written.
                dataRow.AcceptChanges();
                changed = true;
            }
            while (agenda.Next());
        }

        if (Window().IsCancelled())
        {
            return result;
        }

        // The saved stamp and id come from the first, newest row, which the next cached load will
        // stop at.
        if (changed)
        {
            SaveCache(newestTime, newestContentId);
        }

        Window().EndWait();
        result = true;
        return result;
    }

    private bool LoadCache()
    {
        bool result = false;
        // A missing version reads as 0 and so fails the check below. lastModified and
        // lastContentId are set even then, but they are only used on the cached path, which
        // LoadRecords leaves once LoadCache returns false.
        XmlSettings settings = new XmlSettings(GetIndexPath(), null, false, true);
        lastModified = XmlConvert.ToDateTime(settings.ReadValue(@"data", @"lastmodified", XmlConvert.ToString(DateTime.MinValue, XmlDateTimeSerializationMode.Local)), XmlDateTimeSerializationMode.Local);
        lastContentId = settings.ReadInt(@"data", @"lastcontentid", 0);
        int version = settings.ReadInt(@"data", @"version", 0);
        settings.Save();
        settings.Release();
        settings = null;
        if (version != GetCacheVersion())
        {
            return result;
        }

        try
        {
            FileInfo fileInfo = new FileInfo(GetCachePath());
            using (Stream stream = fileInfo.OpenRead())
            {
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                // Prohibiting DTDs and clearing the resolver keeps the reader from loading any
                // external content referenced by the cache file.
                readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                readerSettings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(stream, readerSettings))
                {
                    // The table read here replaces the one BuildTable made, and its columns come
                    // from the schema SaveCache writes together with the data.
                    DataTable cached = new DataTable();
                    cached.ReadXml(reader);
                    Table(cached);
                    result = true;
                }
            }
        }
        catch (Exception)
        {
        }

        return result;
    }

    /// <summary>
    /// The data file is written before the index, and a failed write returns false before the index
    /// is touched, so the stored stamp and version are only updated after the data is written.
    /// </summary>
    private bool SaveCache(DateTime newestTime, int newestContentId)
    {
        bool result = false;
        try
        {
            FileInfo fileInfo = new FileInfo(GetCachePath());
            // FileInfo.Create overwrites any existing cache file.
            using (Stream stream = fileInfo.Create())
            {
                Table().WriteXml(stream, XmlWriteMode.WriteSchema);
                stream.Flush();
            }
        }
        catch (Exception)
        {
            return result;
        }

        XmlSettings settings = new XmlSettings(GetIndexPath(), null, false, true);
        settings.WriteValue(@"data", @"lastmodified", XmlConvert.ToString(newestTime, XmlDateTimeSerializationMode.Local), false);
        settings.WriteInt(@"data", @"lastcontentid", newestContentId, false);
        settings.WriteInt(@"data", @"version", GetCacheVersion(), false);
        settings.Save();
        settings.Release();
        settings = null;
        result = true;
        return result;
    }

    /// <summary>
    /// Making ContentID the primary key is what makes Rows.Find work in LoadRecords.
    /// </summary>
    private void BuildTable()
    {
        Table(new DataTable(@"Looks"));
        Table().Columns.Add(@"ContentRow", typeof(Guid));
        Table().Columns.Add(@"Time", typeof(string));
        Table().Columns.Add(@"ContentID", typeof(int));
        Table().Columns.Add(@"ItemName", typeof(string));
        Table().Columns.Add(@"LookName", typeof(string));
        Table().Columns.Add(@"Colors", typeof(string));
        Table().Columns.Add(@"Text", typeof(string));
        Table().Columns.Add(@"AudioName", typeof(string));
        Table().Columns.Add(@"TTLookName", typeof(string));
        Table().Columns.Add(@"TTForeColor", typeof(string));
        Table().PrimaryKey = new DataColumn[1] { Table().Columns[@"ContentID"] };
    }
}
