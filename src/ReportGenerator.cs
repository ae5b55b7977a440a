internal sealed partial class ReportGenerator : IInputControl
{
    /// <summary>
    /// Form that hosts the grid. It is created in ShowIn, and Close closes and
    /// disposes it, then resets it to null.
    /// </summary>
    private ReportGridForm gridForm;

    /// <summary>
    /// Set to each year in turn by the year loop in LoadDocuments. AddDocument copies its Ext into
    /// each document row and FillItemTotals filters item rows by its Year, so both must run inside
    /// that loop.
    /// </summary>
    private MonS3API.MonS3APIYear currentYear;

    /// <summary>
    /// Created anew in LoadData, and only after BatchInfo opens. AddDocument calls Read on it for
    /// each document before taking the domestic and foreign amounts from it.
    /// </summary>
    private AmountCalculator calculator;

    /// <summary>
    /// Shared column map that ConfigureColumns rewrites at the start of every LoadDocuments call.
    /// The query, AddDocument, FillItemTotals, MatchesFilters and GetGroupKey all read whichever
    /// kind was configured last, so rows must be read only after their own kind is configured.
    /// </summary>
    private ReportPresenter.FieldNames columns = new ReportPresenter.FieldNames();

    /// <summary>
    /// InitializeData sets this from FromDate when date filtering is on. Otherwise it stays
    /// MinValue, so the lower bound is open.
    /// </summary>
    private System.DateTime rangeFrom = System.DateTime.MinValue;

    /// <summary>
    /// InitializeData starts this at MaxValue and replaces it with ToDate only when date filtering
    /// and IsToDateSet are both on.
    /// </summary>
    private System.DateTime rangeTo = System.DateTime.MinValue;

    private string periodLabel = string.Empty;

    /// <summary>
    /// The four month and year windows are computed from the clock once, in InitializeData.
    /// AddDocument adds a document's amount to a group total only when the document date falls
    /// inside the window, with both ends included.
    /// </summary>
    private System.DateTime currentMonthStart = System.DateTime.MinValue;

    /// <summary>
    /// Midnight of the last day of the current month, found as one day before the first day of the
    /// next month.
    /// </summary>
    private System.DateTime currentMonthEnd = System.DateTime.MinValue;

    private string monthLabel = string.Empty;

    private System.DateTime previousMonthStart = System.DateTime.MinValue;

    /// <summary>
    /// Midnight of the last day of the month before the current one, found the same way as
    /// currentMonthEnd.
    /// </summary>
    private System.DateTime previousMonthEnd = System.DateTime.MinValue;

    private string priorMonthLabel = string.Empty;

    private System.DateTime currentYearStart = System.DateTime.MinValue;

    private System.DateTime currentYearEnd = System.DateTime.MinValue;

    private string yearLabel = string.Empty;

    private System.DateTime previousYearStart = System.DateTime.MinValue;

    /// <summary>
    /// Together with previousYearStart, this spans January 1 to December 31 of the year before
    /// today's year.
    /// </summary>
    private System.DateTime previousYearEnd = System.DateTime.MinValue;

    /// <summary>
    /// Name of the document-table column that is summed into every group total and into the running
    /// total. InitializeData picks it from IsWithoutVat and IsInDomesticCurrency.
    /// </summary>
    private string amountColumn = string.Empty;

    /// <summary>
    /// Item-total column that is added to amountColumn in every sum. InitializeData picks it
    /// together with amountColumn, so the two always refer to the same VAT and currency choice.
    /// </summary>
    private string extraColumn = string.Empty;

    private AppContext session;

    private PreferencesModel options;

    /// <summary>
    /// Holds the two tables that InitializeData builds: the group table and the document table,
    /// each row keyed by a Guid. AddDocument fills both, ResolveGroupNames edits group names and
    /// ClearData empties them.
    /// </summary>
    private System.Data.DataSet data;

    /// <summary>
    /// years is refilled on every LoadData and holds at least one year afterwards. runningTotal is
    /// the sum of amountColumn plus extraColumn over every added document, and InitializeData and
    /// ClearData reset it to zero.
    /// </summary>
    private System.Collections.Generic.List<MonS3API.MonS3APIYear> years; private ReportSession batchInfo; private decimal runningTotal;

    public ReportGenerator(AppContext appContext, PreferencesModel preferences)
    {
        Session(appContext);
        Options(preferences);
        // InitializeData reads Options() for the date range and the amount columns. Preferences
        // must therefore be assigned before it runs, which is the order of these three calls.
        InitializeData();
    }

    public AppContext Session()
    {
        return session;
    }

    public void Session(AppContext value)
    {
        session = value;
    }

    public ActionCode Action
    {
        // The action code is fixed: this control always reports ActionCode.Report, whatever the
        // preferences say.
        get
        {
            return ActionCode.Report;
        }
    }

    private sealed partial class ColumnMap
    {
        private ObjectKind kind;

        private string sourceName;

        private bool enabled;

        private string column01;

        private string column02;

        private string column03;

        private string column04;

        private string column05;

        private string column06;

        private string column07;

        private string column08;

        private string column09;

        private string column10;

        private string column11;

        private string column12;

        private string column13;

        private string column14;

        private string column15;

        private string column16;

        private string column17;

        private string column18;

        private string column19;

        private string column20;

        private string column21;

        private string column22;

        private string column23;

        private string column24;

        private string column25;

        private string column26;

        private string column27;

        private string column28;

        private string column29;

        private string column30;

        private string column31;

        private string column32;

        private string column33;

        private string column34;

        private string column35;

        private string column36;

        private string column37;

        private string column38;

        private string column39;

        private string column40;
    }

    public PreferencesModel Options()
    {
        return options;
    }

    public void Options(PreferencesModel value)
    {
        options = value;
    }

    public System.Data.DataSet Data()
    {
        return data;
    }

    public void Data(System.Data.DataSet value)
    {
        data = value;
    }

    public System.Collections.Generic.List<MonS3API.MonS3APIYear> Years()
    {
        return years;
    }

    public void Years(System.Collections.Generic.List<MonS3API.MonS3APIYear> value)
    {
        years = value;
    }

    public ReportSession BatchInfo()
    {
        return batchInfo;
    }

    public void BatchInfo(ReportSession value)
    {
        batchInfo = value;
    }

    public string PeriodLabel()
    {
        return periodLabel;
    }

    public string MonthLabel()
    {
        return monthLabel;
    }

    public string PriorMonthLabel()
    {
        return priorMonthLabel;
    }

    public string YearLabel()
    {
        return yearLabel;
    }

    /// <summary>
    /// The suffix depends on IsWithoutVat, which is the same flag InitializeData uses to pick the
    /// totalled columns.
    /// </summary>
    public string BuildTitle()
    {
        // The title is built in three parts. The base text comes first, then a part added only in
        // evpt_Main empty-value mode, then one of two suffixes chosen by the VAT flag.
        string title = StringTable.to(-954637451);

        EmptyValue emptyMode = Options().EmptyValue();

        if (emptyMode == EmptyValue.evpt_Main)
        {
            title += StringTable.to(-954628362);
        }

        title += (Options().IsWithoutVat() ? StringTable.to(-954627790) : StringTable.to(-954627807));

        return title;
    }

    /// <summary>
    /// The preference currency replaces the agenda name only when IsCurrencyFiltered is set and IsInDomesticCurrency is
    /// not.
    /// </summary>
    public string ResolveAgendaName()
    {
        // The connection's agenda name is the default. For example, with currency filtering on and
        // domestic currency off, a Currency preference of EUR becomes the returned name.
        string name = Session().Connection().AgendaName();

        if (Options().IsCurrencyFiltered())
        {
            if (!Options().IsInDomesticCurrency())
            {
                name = Options().Currency();
            }
        }

        return name;
    }

    public decimal RunningTotal()
    {
        return runningTotal;
    }

    public void RunningTotal(decimal value)
    {
        runningTotal = value;
    }

    public bool ShowIn(System.Windows.Forms.Control container)
    {
        // result stays false on every early return. Only the last steps set it to true, after the
        // form is shown.
        bool result = false;

        // This clears a cancel flag left by an earlier Close, so the periodic IsCancelled check in
        // LoadDocuments does not stop this new load at once.
        Session().SetCancelled(false);

        // HideProgress and the background reset run on both the failure path and the success path, so the
        // UI never keeps the loading image.
        if (!Prepare())
        {
            Session().HideProgress();

            Session().GetMainPanel().BackgroundImage = null;

            return result;
        }

        Session().HideProgress();

        Session().GetMainPanel().BackgroundImage = null;

        // The status is set only after Prepare succeeds, so a failed load never shows it.
        Session().UpdateStatus(StringTable.to(-954637961), false);

        gridForm = new ReportGridForm();

        gridForm.SetModel(this);

        // A Form must stop being top-level before it can take a Parent control. With no border and
        // Fill docking, it then appears as a panel filling the container.
        gridForm.TopLevel = false;

        gridForm.Parent = container;

        gridForm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;

        gridForm.Dock = System.Windows.Forms.DockStyle.Fill;

        // DoEvents lets the container handle pending layout and paint messages before the grid
        // refresh starts its own work.
        System.Windows.Forms.Application.DoEvents();

        // A failed refresh leaves gridForm created but not shown. Close still disposes
        // it.
        if (!(gridForm.Refresh()))
        {
            return result;
        }

        // DoEvents runs again so the refreshed grid lays out before Show makes it visible.
        System.Windows.Forms.Application.DoEvents();

        gridForm.Show();

        // LoadData has already called EndWait once after loading. This second call follows the
        // grid becoming visible and runs only on the success path.
        Session().EndWait();

        result = true;

        return result;
    }

    public void Close()
    {
        // The cancel flag is set first, so a load still running in LoadDocuments stops at its next
        // ten-row check.
        Session().SetCancelled(true);

        if (gridForm != null)
        {
            // The form is closed, then disposed, then set to null. A second Close call therefore
            // finds null and does nothing.
            gridForm.Close();

            gridForm.Dispose();

            gridForm = null;
        }
    }

    /// <summary>
    /// The body is empty, so settings passed here have no effect on this report.
    /// </summary>
    public void Bind(DialogSettings settings)
    {
    }

    /// <summary>
    /// The shell's Excel export (ActionCode.ExportExcel) of this report is the grid's export.
    /// </summary>
    public void ExportToExcel()
    {
        gridForm.ExportToExcel();
    }

    /// <summary>
    /// BeginBatch and EndBatch bracket the whole load so that EndBatch always follows BeginBatch, also when LoadData
    /// throws.
    /// </summary>
    public bool Prepare()
    {
        bool result = false;

        Session().Connection().BeginBatch();

        try
        {
            // LoadData's result passes straight through. If LoadData throws, the exception
            // propagates out of Prepare after EndBatch has run.
            result = LoadData();
        }
        finally
        {
            Session().Connection().EndBatch();
        }

        return result;
    }

    private bool LoadData()
    {
        bool result = false;

        // The status and the background image set here stay in place until ShowIn clears them, on
        // its failure path or its success path.
        Session().UpdateStatus(StringTable.to(-954627763), true, true);

        Session().GetMainPanel().BackgroundImage = ImageResources.GetManager();

        // Each load gets a new ReportSession on the connection's database. If it fails to open, an
        // error is shown and false returns before any document is read or any year is fetched.
        BatchInfo(new ReportSession(Session().Connection().DataBase(), string.Empty));

        if (BatchInfo().Open())
        {
            calculator = new AmountCalculator();
        }
        else
        {
            Session().ShowError(StringTable.to(-954636206));

            return result;
        }

        // DateHelper receives the date-filter flag and FromDate. When it returns no years, the
        // connection's current year is added, so the year loop in LoadDocuments always runs at
        // least once.
        Years(DateHelper.GetYears(Session().Connection().DataBase(), Options().IsDateFiltered(), Options().FromDate()));

        if (Years().Count < 1)
        {
            Years().Add(Session().Connection().CurrentYear());
        }

        // A Debit session record loads Debit and then Simulation, each only when its include flag
        // is set. Any other record loads only Credit. LoadDocuments returns false only after a
        // cancel, and that ends the load with false. Documents of every loaded kind go into the
        // same two tables and may share groups.
        if (Options().SessionRecord() == SessionRecord.Debit)
        {
            if (Options().IsDebitIncluded())
            {
                if (!(LoadDocuments(ObjectKind.Debit)))
                {
                    return result;
                }
            }

            if (Options().IsSimulationIncluded())
            {
                if (!(LoadDocuments(ObjectKind.Simulation)))
                {
                    return result;
                }
            }
        }
        else
        {
            if (Options().IsCreditIncluded())
            {
                if (!(LoadDocuments(ObjectKind.Credit)))
                {
                    return result;
                }
            }
        }

        // Group names are resolved once, after every kind has loaded. A group can collect
        // documents of more than one kind, so its name is settled only when all of them are in.
        if (!(ResolveGroupNames()))
        {
            return result;
        }

        // Loading is finished by this point: the status changes and the wait state ends before the
        // link check, which may still clear the tables.
        Session().UpdateStatus(StringTable.to(-954636251), true, false);

        Session().EndWait();

        // With LinkState 1 the data is always cleared after a message. With LinkState 2 it is cleared only
        // when the file age check returns false. The result is still true, so the grid shows with
        // empty tables.
        bool clear = false;

        if (Session().LinkState() == 1)
        {
            clear = true;

            Session().ShowInfo(StringTable.to(-954636099));
        }

        if (Session().LinkState() == 2)
        {
            // Only a false result from LinkHolds clears the data. Its arguments are the session's
            // link file and a path built from the common application data folder plus a fixed
            // string.
            if (!(FileAgeChecker.LinkHolds(Session().LinkFile(), FileSystemPaths.GridExporter.GetFolderPrefix(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData)) + StringTable.to(-954635735), 30)))
            {
                clear = true;
            }
        }

        if (clear)
        {
            // ClearData empties the rows of both tables and resets RunningTotal, but keeps the
            // columns, so the grid can still bind to the tables.
            ClearData();
        }

        result = true;

        return result;
    }

    private bool ResolveGroupNames()
    {
        // groupId is shared across rows, but TryParse writes it on every call and sets it to 0
        // when the text does not parse. A previous row's id therefore never carries over.
        int groupId = 0;

        foreach (System.Data.DataRow row in (Data().Tables[StringTable.to(-954627720)]).Rows)
        {
            row.BeginEdit();

            // Every group row gets its name replaced by a looked-up name, overriding the
            // CompanyColumn text that AddDocument stored. When a lookup returns null, the name
            // from AddDocument stays.
            if (Options().GroupingMode() == ModeKind.Standard)
            {
                // In GroupingMode 0 the key is a numeric id written by GetGroupKey. The empty key
                // produced when the empty-value mode is not Main reads as id 0.
                System.Int32.TryParse((row[StringTable.to(-954627723)]).ToString(), out groupId);

                // For example, key "42" parses to 42 and the lookup query is formatted with 42.
                // Non-numeric text also gives 0, so it gets the fixed label without any query.
                if (groupId == 0)
                {
                    row[StringTable.to(-954638807)] = StringTable.to(-954627711);
                }
                else
                {
                    MonS3API.MonS3APIDataSelectResult found = DateHelper.SelectRows(Session().Connection().DataBase(), StringTable.to(-954635644), DateHelper.QueryBuilder.And(string.Format(StringTable.to(-954637266), groupId)));

                    if (found != null)
                    {
                        row[StringTable.to(-954638807)] = found.GetColByName(StringTable.to(-954635548)).AsString;
                    }
                }
            }
            else
            {
                // In other modes the key is text from UserNameColumn. Empty text gets its own
                // fixed label; any other text is inserted as-is into the query format.
                if (string.IsNullOrEmpty((row[StringTable.to(-954627723)]).ToString()))
                {
                    row[StringTable.to(-954638807)] = StringTable.to(-954627632);
                }
                else
                {
                    MonS3API.MonS3APIDataSelectResult found = DateHelper.SelectRows(Session().Connection().DataBase(), StringTable.to(-954635644), DateHelper.QueryBuilder.And(string.Format(StringTable.to(-954628087), (row[StringTable.to(-954627723)]).ToString())));

                    if (found != null)
                    {
                        row[StringTable.to(-954638807)] = found.GetColByName(StringTable.to(-954635548)).AsString;
                    }
                }
            }

            // AcceptChanges ends the edit begun above and marks the row unchanged, so the group
            // table holds no pending changes when the grid binds to it.
            row.AcceptChanges();
        }

        return true;
    }

    private bool LoadDocuments(ObjectKind kind)
    {
        bool result = false;

        string caption = default(string);

        int rowIndex = 0;

        int yearIndex = 0;

        // ConfigureColumns must run before the year loop, because every query condition and every
        // column read below uses this kind's column names.
        ConfigureColumns(kind);

        MonS3API.MonS3APIDataWhereList where;

        MonS3API.MonS3APIDataSelectResult rows;

        System.DateTime rangeEnd;

        foreach (MonS3API.MonS3APIYear year in Years())
        {
            // currentYear is set before any row of this year is read, since AddDocument and
            // FillItemTotals read it.
            currentYear = year;

            yearIndex++;

            // The progress bar restarts at zero for each year. Its Maximum is set later, from the
            // row count of that year's query.
            Session().Progress().Value = 0;

            caption = StringTable.to(-954628065);

            switch (kind)
            {
                case ObjectKind.Credit:
                    caption += StringTable.to(-954628046);

                    break;
                case ObjectKind.Debit:
                    caption += StringTable.to(-954627985);

                    break;
                case ObjectKind.Simulation:
                    caption += StringTable.to(-954627957);

                    break;
            }

            // For example, the second of three years formats the caption with "2" and "3".
            caption += string.Format(StringTable.to(-954627906), yearIndex.ToString(), Years().Count.ToString());

            Session().UpdateStatus(caption, true, true);

            where = DateHelper.QueryBuilder.And(string.Format(StringTable.to(-954634290), year.Year), string.Format(StringTable.to(-954634257), columns.NumberColumn()));

            // Simulation's ConditionColumn is empty, so its query gets no such condition. Debit
            // and Credit always get one.
            if (!(string.IsNullOrEmpty(columns.ConditionColumn())))
            {
                where.AddOperatorAND();

                DateHelper.QueryBuilder.And(ref where, string.Format(StringTable.to(-954634241), columns.ConditionColumn()));
            }

            // The upper bound is open, set to MaxValue, unless IsToDateSet supplies ToDate.
            // It mirrors rangeFrom and rangeTo in InitializeData.
            if (Options().IsDateFiltered())
            {
                rangeEnd = (Options().IsToDateSet()) ? Options().ToDate() : System.DateTime.MaxValue;

                where.AddOperatorAND();

                where.AddBracketStart();

                // Both date conditions sit inside one bracket, so the range joins the rest of the
                // query as a single ANDed term. Both bounds apply to this kind's DateColumn.
                DateHelper.QueryBuilder.And(ref where, string.Format(StringTable.to(-954634739), columns.DateColumn(), DateHelper.QueryBuilder.DateLiteral(Options().FromDate())), string.Format(StringTable.to(-954634734), columns.DateColumn(), DateHelper.QueryBuilder.DateLiteral(rangeEnd)));

                where.AddBracketEnd();
            }

            // The currency condition uses this kind's CurrencyColumn and the Currency preference.
            // It applies to every kind, Simulation included.
            if (Options().IsCurrencyFiltered())
            {
                where.AddOperatorAND();

                DateHelper.QueryBuilder.And(ref where, string.Format(StringTable.to(-954634588), columns.CurrencyColumn(), Options().Currency()));
            }

            // Kind was stored as ModuleKind from the same ObjectKind value in ConfigureColumns.
            // Casting back compares the underlying value, so these checks see the kind that was
            // configured.
            if ((ObjectKind)columns.Kind() == ObjectKind.Simulation)
            {
                where.AddOperatorAND();

                DateHelper.QueryBuilder.And(ref where, StringTable.to(-954634636));
            }

            // Debit and Credit get a fixed two-part condition that Simulation never receives.
            if ((ObjectKind)columns.Kind() == ObjectKind.Debit || (ObjectKind)columns.Kind() == ObjectKind.Credit)
            {
                where.AddOperatorAND();

                DateHelper.QueryBuilder.And(ref where, StringTable.to(-954634717), StringTable.to(-954627869));

                // This adds a condition comparing the PaidDateColumn against MinValue. Simulation has
                // no PaidDateColumn, so it never gets this condition.
                if (Options().IsPaidDateFiltered())
                {
                    where.AddOperatorAND();

                    DateHelper.QueryBuilder.And(ref where, string.Format(StringTable.to(-954627856), columns.PaidDateColumn(), DateHelper.QueryBuilder.DateLiteral(System.DateTime.MinValue)));
                }
            }

            // The select runs over this kind's agenda with the assembled conditions. A null result
            // skips the row loop, and the bar still jumps to Maximum below.
            rows = DateHelper.SelectRows(Session().Connection().DataBase(), columns.Agenda(), where);

            if (rows != null)
            {
                rowIndex = 0;

                Session().Progress().Maximum = rows.Count;

                // The do-while handles the current row before calling Next, so a returned result
                // is taken to already sit on its first row.
                do
                {
                    // Rows rejected by MatchesFilters still count toward progress but add nothing
                    // to the tables or totals.
                    if (MatchesFilters(rows))
                    {
                        AddDocument(rows);
                    }

                    rowIndex++;

                    // Progress updates, the cancel check and DoEvents happen only on every tenth
                    // row. For example, with 25 rows they run after rows 10 and 20, and the bar is
                    // then set to 25 after the loop.
                    if ((rowIndex % 10) == 0)
                    {
                        Session().Progress().Value = rowIndex;

                        if (Session().IsCancelled())
                        {
                            // break leaves only this year's row loop, and the year loop goes on.
                            // Each remaining year still runs its query and up to ten rows before
                            // its own check stops it. The method then returns false.
                            break;
                        }

                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                while (rows.Next());
            }

            Session().Progress().Value = Session().Progress().Maximum;

            System.Windows.Forms.Application.DoEvents();
        }

        // A cancel seen at any point leaves result false, which makes LoadData return false and
        // ShowIn skip the grid.
        if (!(Session().IsCancelled()))
        {
            result = true;
        }

        return result;
    }

    /// <summary>
    /// Adds one document row, assigns it to a group and updates the group and running totals.
    /// calculator.Read must run before the amounts are read from it.
    /// </summary>
    private void AddDocument(MonS3API.MonS3APIDataSelectResult source)
    {
        // The row comes from the document table's schema. It is added to that table before its
        // group is known, and the group link is written afterwards.
        System.Data.DataRow row = (Data().Tables[StringTable.to(-954638162)]).NewRow();

        System.Data.DataRow groupRow;

        System.DateTime documentDate;

        string groupKey = string.Empty;

        System.Data.DataRow[] found;

        string groupName = string.Empty;

        documentDate = System.DateTime.MinValue;

        // A value of 1 in this column makes the document inclusive. The flag is passed on to
        // FillItemTotals and from there into every RateMath conversion.
        bool isInclusive = source.GetColByName(StringTable.to(-954638558)).AsInt == 1;

        // Each document gets a new Guid. Its group link starts as the empty Guid until a group row
        // is found or created below.
        row[StringTable.to(-954638713)] = System.Guid.NewGuid();

        row[StringTable.to(-954627327)] = (default(System.Guid));

        row[StringTable.to(-954634550)] = currentYear.Ext;

        // This id column is also the value FillItemTotals matches against the items' parent
        // column.
        row[StringTable.to(-954634556)] = source.GetColByName(columns.IdColumn()).AsInt;

        // The kind is stored as an int, so rows of different kinds in the one table can still be
        // told apart.
        row[StringTable.to(-954658545)] = (int)columns.Kind();

        row[StringTable.to(-954658495)] = source.GetColByName(columns.NumberColumn()).AsString;

        documentDate = source.GetColByName(columns.DateColumn()).AsDate;

        row[StringTable.to(-954637472)] = documentDate;

        row[StringTable.to(-954637166)] = source.GetColByName(columns.TextColumn()).AsString;

        row[StringTable.to(-954658478)] = source.GetColByName(columns.CentreColumn()).AsString;

        row[StringTable.to(-954658462)] = source.GetColByName(columns.ContractColumn()).AsString;

        row[StringTable.to(-954658436)] = source.GetColByName(columns.ActivityColumn()).AsString;

        // Defaults to true. It is overwritten only for kinds that define the PaidDateColumn.
        row[StringTable.to(-954658345)] = true;

        if (!(string.IsNullOrEmpty(columns.PaidDateColumn())))
        {
            row[StringTable.to(-954658384)] = source.GetColByName(columns.PaidDateColumn()).AsDate;

            // A paid date equal to MinValue sets the flag to false. Any other date sets it to
            // true.
            row[StringTable.to(-954658345)] = (((System.DateTime)(row[StringTable.to(-954658384)])) != System.DateTime.MinValue);
        }

        // Simulation has an empty PaymentColumn, so its cell is never assigned and stays DBNull.
        if (!(string.IsNullOrEmpty(columns.PaymentColumn())))
        {
            row[StringTable.to(-954658330)] = source.GetColByName(columns.PaymentColumn()).AsString;
        }

        row[StringTable.to(-954658314)] = source.GetColByName(columns.CompanyIdColumn()).AsInt;

        row[StringTable.to(-954658809)] = source.GetColByName(columns.CompanyColumn()).AsString;

        row[StringTable.to(-954598336)] = source.GetColByName(columns.UserNameColumn()).AsString;

        // Read must come before the DomesticAmount and ForeignAmount calls below. It takes the
        // source row and the document group mapped from the configured kind.
        calculator.Read(source, ToDocumentGroup((ObjectKind)columns.Kind()));

        row[StringTable.to(-954639152)] = source.GetColByName(columns.CurrencyColumn()).AsString;

        // An empty CurrencyColumn value means the primary and secondary amount columns hold the same values.
        // Otherwise the primary comes from the ForeignAmount/ForeignAmountWithVat/RemainingForeignColumn variants and the secondary from
        // DomesticAmount/DomesticAmountWithVat/RemainingColumn.
        if (string.IsNullOrEmpty((row[StringTable.to(-954639152)]).ToString()))
        {
            row[StringTable.to(-954638152)] = calculator.DomesticAmount();

            row[StringTable.to(-954638115)] = calculator.DomesticAmountWithVat();

            row[StringTable.to(-954658796)] = source.GetColByName(columns.RemainingColumn()).AsDecimal;

            // The difference between the with-VAT amount and the remaining amount is stored. For
            // example, 1210 with 210 remaining gives 1000.
            row[StringTable.to(-954658755)] = ((decimal)(row[StringTable.to(-954638115)]) - (decimal)(row[StringTable.to(-954658796)]));

            row[StringTable.to(-954638135)] = row[StringTable.to(-954638152)];

            row[StringTable.to(-954638110)] = row[StringTable.to(-954638115)];

            row[StringTable.to(-954658745)] = row[StringTable.to(-954658796)];

            row[StringTable.to(-954658717)] = row[StringTable.to(-954658755)];

            // This flag records which branch filled the amounts. It is true only when CurrencyColumn is
            // non-empty.
            row[StringTable.to(-954658680)] = false;
        }
        else
        {
            row[StringTable.to(-954638152)] = calculator.ForeignAmount();

            row[StringTable.to(-954638115)] = calculator.ForeignAmountWithVat();

            row[StringTable.to(-954658796)] = source.GetColByName(columns.RemainingForeignColumn()).AsDecimal;

            row[StringTable.to(-954658755)] = ((decimal)(row[StringTable.to(-954638115)]) - (decimal)(row[StringTable.to(-954658796)]));

            // In this branch the secondary set is filled from the domestic calculator values and
            // the domestic remaining column. Its own subtraction is repeated rather than copied
            // from the primary set.
            row[StringTable.to(-954638135)] = calculator.DomesticAmount();

            row[StringTable.to(-954638110)] = calculator.DomesticAmountWithVat();

            row[StringTable.to(-954658745)] = source.GetColByName(columns.RemainingColumn()).AsDecimal;

            row[StringTable.to(-954658717)] = ((decimal)(row[StringTable.to(-954638110)]) - (decimal)(row[StringTable.to(-954658745)]));

            row[StringTable.to(-954658680)] = true;
        }

        // The four item-total columns start at 0, so Simulation rows, which skip FillItemTotals,
        // still hold decimals. The casts that read extraColumn in the sums below need a decimal
        // there, not DBNull.
        row[StringTable.to(-954638090)] = 0;

        row[StringTable.to(-954637511)] = 0;

        row[StringTable.to(-954637540)] = 0;

        row[StringTable.to(-954637497)] = 0;

        if ((ObjectKind)columns.Kind() == ObjectKind.Debit || (ObjectKind)columns.Kind() == ObjectKind.Credit)
        {
            FillItemTotals(source.GetColByName(columns.IdColumn()).AsInt, row, isInclusive);
        }

        (Data().Tables[StringTable.to(-954638162)]).Rows.Add(row);

        GetGroupKey(source, out groupKey, out groupName);

        // The group table is searched for this key. Single quotes are doubled so that a key such
        // as ab'c, written as ab''c, stays one literal inside the filter expression.
        found = (Data().Tables[StringTable.to(-954627720)]).Select(string.Format(StringTable.to(-954627285), groupKey.Replace("'", "''")));

        // The first document with a new key creates the group row. Later documents reuse found[0].
        // The stored name is the first document's CompanyColumn text until ResolveGroupNames
        // replaces it.
        if (found.Length < 1)
        {
            groupRow = (Data().Tables[StringTable.to(-954627720)]).NewRow();

            groupRow[StringTable.to(-954638713)] = System.Guid.NewGuid();

            groupRow[StringTable.to(-954638807)] = groupName;

            groupRow[StringTable.to(-954627723)] = groupKey;

            // All five totals start at 0 because they are read back and cast to decimal when the
            // sums below add to them.
            groupRow[StringTable.to(-954627265)] = 0;

            groupRow[StringTable.to(-954627258)] = 0;

            groupRow[StringTable.to(-954627243)] = 0;

            groupRow[StringTable.to(-954627208)] = 0;

            groupRow[StringTable.to(-954627185)] = 0;

            (Data().Tables[StringTable.to(-954627720)]).Rows.Add(groupRow);
        }
        else
        {
            groupRow = found[0];
        }

        row.BeginEdit();

        // The document is linked to its group through the group row's Guid.
        row[StringTable.to(-954627327)] = groupRow[StringTable.to(-954638713)];

        row.AcceptChanges();

        groupRow.BeginEdit();

        // Every document adds amountColumn plus extraColumn to the first total. The windows below
        // add the same sum again only when the document date is inside them. For example, 1000
        // plus 0, dated in the current month, goes into the first, current-month and current-year
        // totals, but not the previous-month or previous-year totals.
        groupRow[StringTable.to(-954627265)] = ((decimal)(groupRow[StringTable.to(-954627265)]) + (decimal)(row[amountColumn]) + (decimal)(row[extraColumn]));

        if ((documentDate >= currentMonthStart) && (documentDate <= currentMonthEnd))
        {
            groupRow[StringTable.to(-954627258)] = ((decimal)(groupRow[StringTable.to(-954627258)]) + (decimal)(row[amountColumn]) + (decimal)(row[extraColumn]));
        }

        if ((documentDate >= previousMonthStart) && (documentDate <= previousMonthEnd))
        {
            groupRow[StringTable.to(-954627243)] = ((decimal)(groupRow[StringTable.to(-954627243)]) + (decimal)(row[amountColumn]) + (decimal)(row[extraColumn]));
        }

        if ((documentDate >= currentYearStart) && (documentDate <= currentYearEnd))
        {
            groupRow[StringTable.to(-954627208)] = ((decimal)(groupRow[StringTable.to(-954627208)]) + (decimal)(row[amountColumn]) + (decimal)(row[extraColumn]));
        }

        if ((documentDate >= previousYearStart) && (documentDate <= previousYearEnd))
        {
            groupRow[StringTable.to(-954627185)] = ((decimal)(groupRow[StringTable.to(-954627185)]) + (decimal)(row[amountColumn]) + (decimal)(row[extraColumn]));
        }

        groupRow.AcceptChanges();

        // The running total receives the same sum as the first group total, so it equals the sum
        // of all groups' first totals until ClearData resets both.
        RunningTotal(RunningTotal() + (decimal)(row[amountColumn]) + (decimal)(row[extraColumn]));
    }

    private void FillItemTotals(int documentId, System.Data.DataRow row, bool isInclusive)
    {
        // The query selects items of the current year whose parent column equals the document id,
        // together with a fixed condition.
        MonS3API.MonS3APIDataSelectResult items = DateHelper.SelectRows(Session().Connection().DataBase(), columns.ItemsAgenda(), DateHelper.QueryBuilder.And(string.Format(StringTable.to(-954634290), currentYear.Year), string.Format(StringTable.to(-954634273), columns.ItemsParentColumn(), documentId), StringTable.to(-954627182)));

        decimal remainingBase = 0;

        decimal remainingVat = 0;

        decimal totalVat = 0;

        decimal totalBase = 0;

        decimal amount = 0;

        // When no item rows come back, all four sums stay 0 and the row receives zeros.
        if (items != null)
        {
            do
            {
                // The item price is negated before conversion. For example, a price of 100 becomes
                // -100.
                amount = items.GetColByName(StringTable.to(-954635870)).AsDecimal * ((decimal)(-1));

                // ConvertAmount splits the amount using the item's price type, cast from its int
                // column, and the item's rate. BaseOnly yields the base part and VatOnly the VAT
                // part, both using the document's inclusive flag.
                totalBase += RateMath.ConvertAmount(amount, (CalcMode)(items.GetColByName(StringTable.to(-954658085)).AsInt), items.GetColByName(StringTable.to(-954636417)).AsDecimal, CalcMode.BaseOnly, isInclusive);

                totalVat += RateMath.ConvertAmount(amount, (CalcMode)(items.GetColByName(StringTable.to(-954658085)).AsInt), items.GetColByName(StringTable.to(-954636417)).AsDecimal, CalcMode.VatOnly, isInclusive);

                // When CurrencyColumn is empty, remaining simply tracks the running totals. Otherwise it is
                // summed from a separate item column without negation.
                if (string.IsNullOrEmpty(row[StringTable.to(-954639152)].ToString()))
                {
                    remainingBase = totalBase;

                    remainingVat = totalVat;
                }
                else
                {
                    // The foreign price column is read as-is, without the negation applied above,
                    // and then split the same way.
                    amount = items.GetColByName(StringTable.to(-954656763)).AsDecimal;

                    remainingBase += RateMath.ConvertAmount(amount, (CalcMode)(items.GetColByName(StringTable.to(-954658085)).AsInt), items.GetColByName(StringTable.to(-954636417)).AsDecimal, CalcMode.BaseOnly, isInclusive);

                    remainingVat += RateMath.ConvertAmount(amount, (CalcMode)(items.GetColByName(StringTable.to(-954658085)).AsInt), items.GetColByName(StringTable.to(-954636417)).AsDecimal, CalcMode.VatOnly, isInclusive);
                }
            }
            while (items.Next());
        }

        // Each pair is stored as base and base plus VAT. For example, a base of -100 with VAT of
        // -21 gives -121. These four columns are the extraColumn candidates that InitializeData
        // chooses between.
        row[StringTable.to(-954638090)] = remainingBase;

        row[StringTable.to(-954637511)] = (remainingBase + remainingVat);

        row[StringTable.to(-954637540)] = totalBase;

        row[StringTable.to(-954637497)] = (totalBase + totalVat);
    }

    private DocumentGroup ToDocumentGroup(ObjectKind kind)
    {
        // Each kind maps to one document group. Any kind other than the three listed falls back to
        // the same group as Debit.
        if (kind == ObjectKind.Debit) { return DocumentGroup.VystaveneFaktury; }

        if (kind == ObjectKind.Credit) { return DocumentGroup.PrijateFaktury; }

        if (kind == ObjectKind.Simulation) { return DocumentGroup.SkladoveDoklady; }

        return DocumentGroup.VystaveneFaktury;
    }

    private void ConfigureColumns(ObjectKind kind)
    {
        // Each kind's block sets every entry of the map. A kind outside the three blocks leaves
        // the previous configuration in place.
        if (kind == ObjectKind.Debit)
        {
            columns.SetKind((ModuleKind)kind);

            columns.SetAgenda(StringTable.to(-954655430));

            columns.SetActive(true);

            columns.SetIdColumn(StringTable.to(-954638352));

            columns.SetDateColumn(StringTable.to(-954655435));

            columns.SetNumberColumn(StringTable.to(-954658495));

            columns.SetCompanyIdColumn(StringTable.to(-954655419));

            columns.SetUserNameColumn(StringTable.to(-954655403));

            columns.SetFilterColumn(string.Empty);

            columns.SetFilterValue(string.Empty);

            columns.SetTextColumn(StringTable.to(-954637166));

            columns.SetConditionColumn(StringTable.to(-954655391));

            columns.SetCurrencyColumn(StringTable.to(-954639152));

            columns.SetRemainingColumn(StringTable.to(-954655373));

            columns.SetRemainingForeignColumn(StringTable.to(-954655357));

            columns.SetDueDateColumn(StringTable.to(-954655344));

            columns.SetPaidDateColumn(StringTable.to(-954658345));

            columns.SetPaymentColumn(StringTable.to(-954658330));

            columns.SetCompanyColumn(StringTable.to(-954655326));

            columns.SetStreetColumn(StringTable.to(-954655310));

            columns.SetCityColumn(StringTable.to(-954655294));

            columns.SetZipColumn(StringTable.to(-954655268));

            columns.SetCreditNoteColumn(StringTable.to(-954658401));

            columns.SetCancellationColumn(StringTable.to(-954632745));

            columns.SetKindColumn(StringTable.to(-954655252));

            columns.SetCentreColumn(StringTable.to(-954658478));

            columns.SetContractColumn(StringTable.to(-954658462));

            columns.SetActivityColumn(StringTable.to(-954658436));

            columns.SetItemsAgenda(StringTable.to(-954655237));

            columns.SetItemsParentColumn(StringTable.to(-954638352));

            columns.SetItemsKindColumn(string.Empty);

            columns.SetItemsTextColumn(StringTable.to(-954637166));

            columns.SetItemsCodeColumn(StringTable.to(-954655734));

            columns.SetItemsSkipColumn(string.Empty);

            columns.SetItemsQuantityColumn(StringTable.to(-954658077));

            columns.SetItemsPriceColumn(StringTable.to(-954635870));

            columns.SetItemsForeignPriceColumn(StringTable.to(-954656763));

            columns.SetItemsPriceTypeColumn(StringTable.to(-954658085));

            columns.SetItemsVatRateColumn(StringTable.to(-954636417));

            columns.SetItemsUnitColumn(StringTable.to(-954637064));

            columns.SetItemsCentreColumn(StringTable.to(-954658478));

            columns.SetItemsContractColumn(StringTable.to(-954658462));

            columns.SetItemsActivityColumn(StringTable.to(-954658436));
        }

        // Credit differs from Debit only in the agenda, the company id and user name columns, the
        // company and address columns, and the items agenda. All other entries are the same.
        if (kind == ObjectKind.Credit)
        {
            columns.SetKind((ModuleKind)kind);

            columns.SetAgenda(StringTable.to(-954655739));

            columns.SetActive(true);

            columns.SetIdColumn(StringTable.to(-954638352));

            columns.SetDateColumn(StringTable.to(-954655435));

            columns.SetNumberColumn(StringTable.to(-954658495));

            columns.SetCompanyIdColumn(StringTable.to(-954655724));

            columns.SetUserNameColumn(StringTable.to(-954655708));

            columns.SetFilterColumn(string.Empty);

            columns.SetFilterValue(string.Empty);

            columns.SetTextColumn(StringTable.to(-954637166));

            columns.SetConditionColumn(StringTable.to(-954655391));

            columns.SetCurrencyColumn(StringTable.to(-954639152));

            columns.SetRemainingColumn(StringTable.to(-954655373));

            columns.SetRemainingForeignColumn(StringTable.to(-954655357));

            columns.SetDueDateColumn(StringTable.to(-954655344));

            columns.SetPaidDateColumn(StringTable.to(-954658345));

            columns.SetPaymentColumn(StringTable.to(-954658330));

            columns.SetCompanyColumn(StringTable.to(-954655696));

            columns.SetStreetColumn(StringTable.to(-954655680));

            columns.SetCityColumn(StringTable.to(-954655664));

            columns.SetZipColumn(StringTable.to(-954655646));

            columns.SetCreditNoteColumn(StringTable.to(-954658401));

            columns.SetCancellationColumn(StringTable.to(-954632745));

            columns.SetKindColumn(StringTable.to(-954655252));

            columns.SetCentreColumn(StringTable.to(-954658478));

            columns.SetContractColumn(StringTable.to(-954658462));

            columns.SetActivityColumn(StringTable.to(-954658436));

            columns.SetItemsAgenda(StringTable.to(-954655630));

            columns.SetItemsParentColumn(StringTable.to(-954638352));

            columns.SetItemsKindColumn(string.Empty);

            columns.SetItemsTextColumn(StringTable.to(-954637166));

            columns.SetItemsCodeColumn(StringTable.to(-954655734));

            columns.SetItemsSkipColumn(string.Empty);

            columns.SetItemsQuantityColumn(StringTable.to(-954658077));

            columns.SetItemsPriceColumn(StringTable.to(-954635870));

            columns.SetItemsForeignPriceColumn(StringTable.to(-954656763));

            columns.SetItemsPriceTypeColumn(StringTable.to(-954658085));

            columns.SetItemsVatRateColumn(StringTable.to(-954636417));

            columns.SetItemsUnitColumn(StringTable.to(-954637064));

            columns.SetItemsCentreColumn(StringTable.to(-954658478));

            columns.SetItemsContractColumn(StringTable.to(-954658462));

            columns.SetItemsActivityColumn(StringTable.to(-954658436));
        }

        // Simulation leaves the condition, due date, paid date, payment, credit note, cancellation
        // and kind columns empty. Its empty condition and paid date columns are what make
        // LoadDocuments and AddDocument skip those steps. Its company and address columns match
        // Debit's.
        if (kind == ObjectKind.Simulation)
        {
            columns.SetKind((ModuleKind)kind);

            columns.SetAgenda(StringTable.to(-954654833));

            columns.SetActive(true);

            columns.SetIdColumn(StringTable.to(-954658104));

            columns.SetDateColumn(StringTable.to(-954654818));

            columns.SetNumberColumn(StringTable.to(-954654806));

            columns.SetCompanyIdColumn(StringTable.to(-954654789));

            columns.SetUserNameColumn(StringTable.to(-954654795));

            columns.SetFilterColumn(string.Empty);

            columns.SetFilterValue(string.Empty);

            columns.SetTextColumn(StringTable.to(-954654783));

            columns.SetConditionColumn(string.Empty);

            columns.SetCurrencyColumn(StringTable.to(-954639152));

            columns.SetRemainingColumn(StringTable.to(-954654766));

            columns.SetRemainingForeignColumn(StringTable.to(-954654737));

            columns.SetDueDateColumn(string.Empty);

            columns.SetPaidDateColumn(string.Empty);

            columns.SetPaymentColumn(string.Empty);

            columns.SetCompanyColumn(StringTable.to(-954655326));

            columns.SetStreetColumn(StringTable.to(-954655310));

            columns.SetCityColumn(StringTable.to(-954655294));

            columns.SetZipColumn(StringTable.to(-954655268));

            columns.SetCreditNoteColumn(string.Empty);

            columns.SetCancellationColumn(string.Empty);

            columns.SetKindColumn(string.Empty);

            columns.SetCentreColumn(StringTable.to(-954658478));

            columns.SetContractColumn(StringTable.to(-954658462));

            columns.SetActivityColumn(StringTable.to(-954658436));

            columns.SetItemsAgenda(StringTable.to(-954658212));

            columns.SetItemsParentColumn(StringTable.to(-954658104));

            columns.SetItemsKindColumn(StringTable.to(-954654721));

            columns.SetItemsTextColumn(StringTable.to(-954638807));

            columns.SetItemsCodeColumn(StringTable.to(-954637126));

            columns.SetItemsSkipColumn(StringTable.to(-954655220));

            columns.SetItemsQuantityColumn(StringTable.to(-954658077));

            columns.SetItemsPriceColumn(StringTable.to(-954635870));

            columns.SetItemsForeignPriceColumn(StringTable.to(-954656763));

            columns.SetItemsPriceTypeColumn(StringTable.to(-954658085));

            columns.SetItemsVatRateColumn(StringTable.to(-954658091));

            columns.SetItemsUnitColumn(StringTable.to(-954637067));

            columns.SetItemsCentreColumn(StringTable.to(-954658478));

            columns.SetItemsContractColumn(StringTable.to(-954658462));

            columns.SetItemsActivityColumn(StringTable.to(-954658436));
        }
    }

    /// <summary>
    /// The method returns false at the first enabled filter that rejects the row. Filters that are
    /// switched off are skipped entirely.
    /// </summary>
    private bool MatchesFilters(MonS3API.MonS3APIDataSelectResult source)
    {
        bool found;

        bool result = false;

        found = false;

        if (Options().IsCompanyFiltered())
        {
            found = false;

            // The company filter is case-insensitive substring matching. For example, filter
            // "abc;xyz" matches company "ABC Ltd" because "abc ltd" contains "abc". An empty part,
            // as from a trailing semicolon, matches every company, because Contains with an empty
            // string is true.
            foreach (string part in (Options().CompanyFilter().ToLower()).Split(new char[] {
            ';'}))
            {
                if ((source.GetColByName(columns.CompanyColumn()).AsString.ToLower()).Contains(part))
                {
                    found = true;

                    break;
                }
            }

            // With excluding off, a row is rejected when nothing matched. With excluding on, it is
            // rejected when something matched.
            if (found == Options().IsCompanyFilterExcluding())
            {
                return result;
            }
        }

        if (Options().IsCentreFiltered())
        {
            found = false;

            // The centre, contract and activity filters need an exact, case-sensitive match of a
            // whole part. For example, "A;B" matches "A" but not "a" or "AB".
            foreach (string part in (Options().CentreFilter()).Split(new char[] {
            ';'}))
            {
                if ((source.GetColByName(columns.CentreColumn()).AsString) == part)
                {
                    found = true;

                    break;
                }
            }

            if (found == Options().IsCentreFilterExcluding())
            {
                return result;
            }
        }

        if (Options().IsContractFiltered())
        {
            found = false;

            foreach (string part in (Options().ContractFilter()).Split(new char[] {
            ';'}))
            {
                if ((source.GetColByName(columns.ContractColumn()).AsString) == part)
                {
                    found = true;

                    break;
                }
            }

            if (found == Options().IsContractFilterExcluding())
            {
                return result;
            }
        }

        if (Options().IsActivityFiltered())
        {
            found = false;

            foreach (string part in (Options().ActivityFilter()).Split(new char[] {
            ';'}))
            {
                if ((source.GetColByName(columns.ActivityColumn()).AsString) == part)
                {
                    found = true;

                    break;
                }
            }

            if (found == Options().IsActivityFilterExcluding())
            {
                return result;
            }
        }

        // Reaching here means every enabled filter passed. With no filter enabled, every row is
        // accepted.
        result = true;

        return result;
    }

    private void ClearData()
    {
        // Only the rows are cleared. The table schemas stay, so later code and the grid can still
        // use the columns.
        foreach (System.Data.DataTable table in Data().Tables)
        {
            table.Clear();
        }

        RunningTotal(decimal.Zero);
    }

    private void GetGroupKey(MonS3API.MonS3APIDataSelectResult source, out string key, out string name)
    {
        int groupId = default(int);

        key = string.Empty;

        name = string.Empty;

        EmptyValue emptyMode = Options().EmptyValue();

        // In any mode other than evpt_Main, key and name stay empty, so every document falls into
        // one group. ResolveGroupNames then gives that group a fixed label.
        if (emptyMode != EmptyValue.evpt_Main)
        {
            return;
        }

        // GroupingMode 0 keys by the numeric CompanyIdColumn. Other modes key by the UserNameColumn text.
        // ResolveGroupNames branches the same way.
        if (Options().GroupingMode() == ModeKind.Standard)
        {
            groupId = source.GetColByName(columns.CompanyIdColumn()).AsInt;

            key = groupId.ToString();
        }
        else
        {
            key = source.GetColByName(columns.UserNameColumn()).AsString;
        }

        // The name always comes from CompanyColumn, whichever column supplied the key.
        name = source.GetColByName(columns.CompanyColumn()).AsString;
    }

    private void InitializeData()
    {
        // InitializeData runs once, from the constructor. It builds the schema, resets the total,
        // fixes the date windows from today and picks the summed columns.
        System.DateTime today = System.DateTime.Today;

        Data(new System.Data.DataSet());

        // The group table holds a Guid, a name, a key and five decimal totals. The totals are in
        // the order AddDocument updates them: the one always added to, then current month,
        // previous month, current year and previous year.
        System.Data.DataTable table = new System.Data.DataTable(StringTable.to(-954627720));

        table.Columns.Add(StringTable.to(-954638713), typeof(System.Guid));

        table.Columns.Add(StringTable.to(-954638807), typeof(string));

        table.Columns.Add(StringTable.to(-954627723), typeof(string));

        table.Columns.Add(StringTable.to(-954627265), typeof(decimal));

        table.Columns.Add(StringTable.to(-954627258), typeof(decimal));

        table.Columns.Add(StringTable.to(-954627243), typeof(decimal));

        table.Columns.Add(StringTable.to(-954627208), typeof(decimal));

        table.Columns.Add(StringTable.to(-954627185), typeof(decimal));

        (Data().Tables).Add(table);

        // The document table holds one row per loaded document. Its second column is the Guid of
        // the group row that the document belongs to.
        table = new System.Data.DataTable(StringTable.to(-954638162));

        table.Columns.Add(StringTable.to(-954638713), typeof(System.Guid));

        table.Columns.Add(StringTable.to(-954627327), typeof(System.Guid));

        table.Columns.Add(StringTable.to(-954658495), typeof(string));

        table.Columns.Add(StringTable.to(-954637472), typeof(System.DateTime));

        table.Columns.Add(StringTable.to(-954637166), typeof(string));

        table.Columns.Add(StringTable.to(-954638152), typeof(decimal));

        table.Columns.Add(StringTable.to(-954638115), typeof(decimal));

        table.Columns.Add(StringTable.to(-954658796), typeof(decimal));

        table.Columns.Add(StringTable.to(-954658755), typeof(decimal));

        table.Columns.Add(StringTable.to(-954639152), typeof(string));

        table.Columns.Add(StringTable.to(-954638135), typeof(decimal));

        table.Columns.Add(StringTable.to(-954638110), typeof(decimal));

        table.Columns.Add(StringTable.to(-954658745), typeof(decimal));

        table.Columns.Add(StringTable.to(-954658717), typeof(decimal));

        table.Columns.Add(StringTable.to(-954658384), typeof(System.DateTime));

        table.Columns.Add(StringTable.to(-954658345), typeof(bool));

        table.Columns.Add(StringTable.to(-954658330), typeof(string));

        table.Columns.Add(StringTable.to(-954658314), typeof(int));

        table.Columns.Add(StringTable.to(-954598336), typeof(string));

        table.Columns.Add(StringTable.to(-954658809), typeof(string));

        table.Columns.Add(StringTable.to(-954658680), typeof(bool));

        table.Columns.Add(StringTable.to(-954658478), typeof(string));

        table.Columns.Add(StringTable.to(-954658462), typeof(string));

        table.Columns.Add(StringTable.to(-954658436), typeof(string));

        table.Columns.Add(StringTable.to(-954638090), typeof(decimal));

        table.Columns.Add(StringTable.to(-954637511), typeof(decimal));

        table.Columns.Add(StringTable.to(-954637540), typeof(decimal));

        table.Columns.Add(StringTable.to(-954637497), typeof(decimal));

        table.Columns.Add(StringTable.to(-954634550), typeof(string));

        table.Columns.Add(StringTable.to(-954634556), typeof(int));

        table.Columns.Add(StringTable.to(-954658545), typeof(int));

        (Data().Tables).Add(table);

        RunningTotal(decimal.Zero);

        rangeFrom = System.DateTime.MinValue;

        rangeTo = System.DateTime.MaxValue;

        if (Options().IsDateFiltered())
        {
            rangeFrom = Options().FromDate();

            if (Options().IsToDateSet())
            {
                rangeTo = Options().ToDate();
            }
        }

        periodLabel = StringTable.to(-954637366);

        currentMonthStart = new System.DateTime(today.Year, (System.DateTime.Today).Month, 1);

        // The end of the month comes from adding a month and subtracting one day. For example, in
        // February this yields the 28th or, in a leap year, the 29th.
        currentMonthEnd = (currentMonthStart.AddMonths(1)).AddDays(-1.0D);

        monthLabel = StringTable.to(-954637818);

        // AddMonths(-1) handles the year change: in January the previous month starts on December
        // 1 of the prior year.
        previousMonthStart = (new System.DateTime((System.DateTime.Today).Year, (System.DateTime.Today).Month, 1)).AddMonths(-1);

        previousMonthEnd = (previousMonthStart.AddMonths(1)).AddDays(-1.0D);

        priorMonthLabel = StringTable.to(-954637697);

        currentYearStart = new System.DateTime((System.DateTime.Today).Year, 1, 1);

        // Both year windows end at midnight of December 31, the same form as the month windows.
        currentYearEnd = new System.DateTime((System.DateTime.Today).Year, 12, 31);

        yearLabel = StringTable.to(-954637681);

        previousYearStart = new System.DateTime(((System.DateTime.Today).Year) - 1, 1, 1);

        previousYearEnd = new System.DateTime(((System.DateTime.Today).Year) - 1, 12, 31);

        // IsWithoutVat picks which pair of amount columns is summed, and IsInDomesticCurrency picks between the
        // primary and secondary set. extraColumn pairs with the matching item-total column.
        if (Options().IsWithoutVat())
        {
            amountColumn = (Options().IsInDomesticCurrency()) ? StringTable.to(-954638135) : StringTable.to(-954638152);

            extraColumn = (Options().IsInDomesticCurrency()) ? StringTable.to(-954637540) : StringTable.to(-954638090);
        }
        else
        {
            amountColumn = (Options().IsInDomesticCurrency()) ? StringTable.to(-954638110) : StringTable.to(-954638115);

            extraColumn = (Options().IsInDomesticCurrency()) ? StringTable.to(-954637497) : StringTable.to(-954637511);
        }
    }
}
