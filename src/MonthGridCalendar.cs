/*
 * Renders a month as a 7x7 grid inside a WinForms user control, with weekday names in row 0 and
 * six Monday-first weeks below. The date on show, the marked dates, the selected date and the
 * color settings live in fields. Each change to the date, the marks or the selection runs
 * UpdateCalendar, which repaints every day cell from those fields. Clicking a cell stores its date
 * as the selection and fires the date-changed delegate. The prev and next buttons move the shown
 * date one month at a time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.ComponentModel;
using System.Data;
public sealed class MonthGridCalendar : UserControl
{
	#region Variables

	private IContainer components;
	private DataGridView mGView;
	private Panel mHeaderPanel;
	private Panel mPrevPanel;
	private Button mPrevButton;
	private Panel mNextPanel;
	private Button mNextButton;
	private Label mCMonth;

	/// <summary>
	/// Only the keys are read; MarkDate stores 0 as the value. A key matches only when it is a
	/// midnight date, because lookups use DateTime.Date.
	/// </summary>
	Dictionary<DateTime, int> mMarkedDates;

	/// <summary>
	/// Only the year and month are used to build the grid, so the day and time are ignored.
	/// </summary>
	DateTime mShownDate = DateTime.Now;

	Color mOtherMonthForeColor = Color.Silver;
	Color mOtherMonthBackColor = Color.White;

	Color mOtherMonthMarkedForeColor = Color.DarkGray;

	Color mOtherMonthMarkedBackColor = Color.FromArgb(0xff, 0xdc, 0x9b);
	Color mMarkedForeColor = Color.White;
	Color mMarkedBackColor = Color.Orange;

	Color mCurrentMonthForeColor = Color.Black;
	Color mCurrentMonthBackColor = Color.White;
	Color mWeekdayHeaderForeColor = Color.White;

	Color mWeekdayHeaderBackColor = Color.SteelBlue;
	Color mSelectedForeColor = Color.White;
	Color mSelectedBackColor = Color.PowderBlue;

	Color mTodayForeColor = Color.Red;
	Color mWeekendForeColor= Color.Gainsboro;
    Color mWeekendBackColor = Color.Silver;

	/// <summary>
	/// Backing delegate for the selected-date notification, changed only through
	/// AddSelectedDateChanged and RemoveSelectedDateChanged.
	/// </summary>
	EventHandler dateChanged;

	/// <summary>
	/// MinValue means no date is selected, so no cell gets the selected colors.
	/// </summary>
	DateTime mSelectedDate = DateTime.MinValue;
    #endregion

    #region Constructor

    public MonthGridCalendar()
    {
        // InitializeComponent must run first because it creates mGView, which InitializeGrid
        // fills.
        InitializeComponent();
        InitializeGrid();
    }
    #endregion
    #region Properties and Events

    /// <summary>
    /// Lock-free subscribe: it combines the handler with the delegate it last read, then swaps only
    /// if the field still holds that delegate. If another thread changed it in the meantime,
    /// CompareExchange returns the newer delegate and the loop retries, so no concurrent
    /// subscription is lost.
    /// </summary>
    public void AddSelectedDateChanged(EventHandler value)
    {
        EventHandler handler = this.dateChanged;
        EventHandler assumed;
        do
        {
            assumed = handler;
            EventHandler value2 = (EventHandler)Delegate.Combine(assumed, value);
            handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.dateChanged, value2, assumed);
        } while (handler != assumed);
    }

    /// <summary>
    /// Same compare-and-retry loop as AddSelectedDateChanged, but it uses Delegate.Remove to drop
    /// one occurrence of the handler.
    /// </summary>
    public void RemoveSelectedDateChanged(EventHandler value)
    {
        EventHandler eventHandler = this.dateChanged;
        EventHandler assumed;
        do
        {
            assumed = eventHandler;
            EventHandler value2 = (EventHandler)Delegate.Remove(assumed, value);
            eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.dateChanged, value2, assumed);
        } while (eventHandler != assumed);
    }

    /// <summary>
    /// Each call adds another HandleSelectedDateChanged subscription. It also replaces the
    /// marked-date dictionary and clears the selection before the grid is drawn.
    /// </summary>
    public void InitializeGrid()
    {
        AddSelectedDateChanged(new EventHandler(HandleSelectedDateChanged));
        SetMarkedDates(new Dictionary<DateTime, int>());
        mSelectedDate = DateTime.MinValue;
        mGView.ColumnCount = 7;
        mGView.RowCount = 7;
        // The weekday names are fixed text, while the month label above the grid follows the
        // current culture.
        mGView.Rows[0].Cells[0].Value = "Mo";
        mGView.Rows[0].Cells[1].Value = "Tu";
        mGView.Rows[0].Cells[2].Value = "We";
        mGView.Rows[0].Cells[3].Value = "Th";
        mGView.Rows[0].Cells[4].Value = "Fri";
        mGView.Rows[0].Cells[5].Value = "Sa";
        mGView.Rows[0].Cells[6].Value = "Sun";
        for (int i = 0; i < mGView.ColumnCount; i++)
        {
            FormatWeekdayHeader(0, i);
        }
        UpdateCalendar();
    }

    public void MarkDate(DateTime dt)
    {
        // Storing the Date part only keeps the key comparable with the midnight dates
        // UpdateCalendar looks up. A date that is already marked causes no redraw.
        if (!GetMarkedDates().ContainsKey(dt.Date))
        {
            GetMarkedDates().Add(dt.Date, 0);
            Refresh();
        }
    }
    /// <summary>
    /// Hides Control.Refresh with 'new', so only calls made through a MonthGridCalendar reference
    /// rebuild the grid. A call through a Control reference runs the base method.
    /// </summary>
    public new void Refresh()
    {
        UpdateCalendar();
    }

    public DateTime GetShownDate()
    {
        return mShownDate;
    }
    public void SetShownDate(DateTime dt)
    {
        mShownDate = dt;
        Refresh();
    }

    public int GetRowHeight()
    {
        return mGView.RowTemplate.Height;
    }
    /// <summary>
    /// RowTemplate affects only rows created later, so the loop also resizes the seven rows that
    /// already exist.
    /// </summary>
    public void SetRowHeight(int RowHeight)
    {
        mGView.RowTemplate.Height = RowHeight;
        for (int x = 0; x < mGView.Rows.Count; x++)
        {
            mGView.Rows[x].Height = RowHeight;
        }
    }

    public Dictionary<DateTime, int> GetMarkedDates()
    {
        return mMarkedDates;
    }
    /// <summary>
    /// Replaces the dictionary without redrawing; call Refresh to show the new marks.
    /// </summary>
    public void SetMarkedDates(Dictionary<DateTime, int> value)
    {
        mMarkedDates = value;
    }

    public Color GetOtherMonthMarkedForeColor()
    {
        return mOtherMonthMarkedForeColor;
    }
    /// <summary>
    /// Like every color setter here, this only stores the value. The grid shows it after the next
    /// UpdateCalendar, for example through Refresh, SetShownDate, MarkDate or SetSelectedDate.
    /// </summary>
    public void SetOtherMonthMarkedForeColor(Color value)
    {
        mOtherMonthMarkedForeColor = value;
    }

    public Color GetOtherMonthMarkedBackColor()
    {
        return mOtherMonthMarkedBackColor;
    }
    public void SetOtherMonthMarkedBackColor(Color value)
    {
        mOtherMonthMarkedBackColor = value;
    }

    public Color GetOtherMonthForeColor()
    {
        return mOtherMonthForeColor;
    }
    public void SetOtherMonthForeColor(Color value)
    {
        mOtherMonthForeColor = value;
    }

    public Color GetOtherMonthBackColor()
    {
        return mOtherMonthBackColor;
    }
    public void SetOtherMonthBackColor(Color value)
    {
        mOtherMonthBackColor = value;
    }

    public Color GetMarkedForeColor()
    {
        return mMarkedForeColor;
    }
    public void SetMarkedForeColor(Color value)
    {
        mMarkedForeColor = value;
    }

    public Color GetMarkedBackColor()
    {
        return mMarkedBackColor;
    }
    public void SetMarkedBackColor(Color value)
    {
        mMarkedBackColor = value;
    }

    public Color GetCurrentMonthForeColor()
    {
        return mCurrentMonthForeColor;
    }
    public void SetCurrentMonthForeColor(Color value)
    {
        mCurrentMonthForeColor = value;
    }

    public Color GetCurrentMonthBackColor()
    {
        return mCurrentMonthBackColor;
    }
    public void SetCurrentMonthBackColor(Color value)
    {
        mCurrentMonthBackColor = value;
    }

    public Color GetWeekdayHeaderForeColor()
    {
        return mWeekdayHeaderForeColor;
    }
    public void SetWeekdayHeaderForeColor(Color value)
    {
        mWeekdayHeaderForeColor = value;
    }

    public Color GetWeekdayHeaderBackColor()
    {
        return mWeekdayHeaderBackColor;
    }
    public void SetWeekdayHeaderBackColor(Color value)
    {
        mWeekdayHeaderBackColor = value;
    }

    public Color GetSelectedForeColor()
    {
        return mSelectedForeColor;
    }
    public void SetSelectedForeColor(Color value)
    {
        mSelectedForeColor = value;
    }

    public Color GetSelectedBackColor()
    {
        return mSelectedBackColor;
    }
    public void SetSelectedBackColor(Color value)
    {
        mSelectedBackColor = value;
    }

    public Color GetTodayForeColor()
    {
        return mTodayForeColor;
    }
    public void SetTodayForeColor(Color value)
    {
        mTodayForeColor = value;
    }

    public Color GetWeekendForeColor()
    {
        return mWeekendForeColor;
    }
    public void SetWeekendForeColor(Color value)
    {
        mWeekendForeColor = value;
    }

    public Color GetWeekendBackColor()
    {
        return mWeekendBackColor;
    }
    public void SetWeekendBackColor(Color value)
    {
        mWeekendBackColor = value;
    }

    public DateTime GetSelectedDate()
    {
        return mSelectedDate;
    }
    /// <summary>
    /// A value with a time part is stored as given but never equals a cell's midnight date, so no
    /// cell is highlighted. The redraw runs before listeners are notified, so handlers already see
    /// the updated grid.
    /// </summary>
    public void SetSelectedDate(DateTime value)
    {
        mSelectedDate = value;
        Refresh();
        // The handler added in InitializeGrid keeps the delegate non-null, so this call has a
        // target.
        dateChanged(this, null);
    }

    #endregion

    #region Event Handler

    public void HandleSelectedDateChanged(object sender, EventArgs e)
    {
    }
    #endregion
    #region Other Functions
    /// <summary>
    /// Rebuilds all 42 day cells from mShownDate. Row 0 holds the weekday names, and rows 1 to 6
    /// hold six Monday-first weeks. Each day cell's Tag keeps its date for OnCellSelected.
    /// </summary>
    void UpdateCalendar()
    {
        // The label combines the culture's month name with the year, for example "March 2024"
        // under an English culture.
        DateTimeFormatInfo formatInfo = CultureInfo.CurrentCulture.DateTimeFormat;
        this.mCMonth.Text = string.Format("{0} {1}", formatInfo.GetMonthName(GetShownDate().Month), GetShownDate().Year.ToString());
        this.mGView.ClearSelection();
        int DayOfWeekIndex = 0;
        // Drawing always starts from the 1st of the shown month, whatever day mShownDate holds.
        DateTime pdate = new DateTime(mShownDate.Year, mShownDate.Month, 1);
        DateTime ddate = DateTime.MinValue;
        // Converts .NET's Sunday-first DayOfWeek into a Monday-first column index, so Monday is
        // column 0 and Sunday is column 6.
        switch (pdate.DayOfWeek)
        {
            case DayOfWeek.Monday:
                DayOfWeekIndex = 0;
                break;
            case DayOfWeek.Tuesday:
                DayOfWeekIndex = 1;
                break;
            case DayOfWeek.Wednesday:
                DayOfWeekIndex = 2;
                break;
            case DayOfWeek.Thursday:
                DayOfWeekIndex = 3;
                break;
            case DayOfWeek.Friday:
                DayOfWeekIndex = 4;
                break;
            case DayOfWeek.Saturday:
                DayOfWeekIndex = 5;
                break;
            case DayOfWeek.Sunday:
                DayOfWeekIndex = 6;
                break;
        }
        #region First ROW
        // Fills the columns of row 1 that come before the 1st with the last days of the previous
        // month. If the 1st falls on a Wednesday (index 2), cell 0 gets the 1st minus 2 days and
        // cell 1 gets the 1st minus 1 day.
        if (DayOfWeekIndex > 0)
        {
            for (int i = 0; i < DayOfWeekIndex; i++)
            {
                ddate = pdate.AddDays((DayOfWeekIndex - i) * -1);
                if (GetMarkedDates().ContainsKey(ddate.Date))
                {
                    FormatSpecialDate(1, i);
                }
                else
                {
                    FormatNormalDate(1, i);
                }
                this.mGView.Rows[1].Cells[i].Value = ddate.Day.ToString();
                this.mGView.Rows[1].Cells[i].Tag = ddate.Date;
                if (ddate.Date == DateTime.Now.Date)
                {
                    mGView.Rows[1].Cells[i].Value += "";
                }
                // The selected style overrides the marked, normal and weekend colors. The today
                // style runs last, so today keeps its fore color and bold font even when it is
                // selected.
                if (ddate.Date == GetSelectedDate())
                {
                    FormatSelectedDate(1, i);
                }
                if (ddate.Date == System.DateTime.Now.Date)
                {
                    FormatToday(1, i);
                }
            }
        }
        #endregion
        #region Rest Rows
        // Row 1 starts at the column of the 1st, and every later row starts at column 0 because
        // DayOfWeekIndex is reset after each row. Together with the leading cells this fills 42
        // cells. For a 31-day month starting on Sunday, the 1st lands in row 1 column 6, days 2 to
        // 29 fill rows 2 to 5, and row 6 holds the 30th, the 31st and five days of the next month.
        for (int i = 1; i <= 6; i++)
        {
            for (int j = DayOfWeekIndex; j <= 6; j++)
            {
                // Once pdate passes the end of the month, the trailing cells switch to the
                // other-month styles.
                if (pdate.Month == mShownDate.Month)
                {
                    if (GetMarkedDates().ContainsKey(pdate.Date))
                    {
                        FormatSpecialDateCurrentMonth(i, j);
                    }
                    else
                    {
                        FormatNormalDateCurrentMonth(i, j);
                    }
                }
                else
                {
                    if (GetMarkedDates().ContainsKey(pdate.Date))
                    {
                        FormatSpecialDate(i, j);
                    }
                    else
                    {
                        FormatNormalDate(i, j);
                    }

                }
                this.mGView.Rows[i].Cells[j].Value =pdate.Day.ToString();
                // The Tag stores the cell's midnight date, which OnCellSelected turns into the
                // selection.
                this.mGView.Rows[i].Cells[j].Tag = pdate.Date;
                if (pdate.Date == DateTime.Now.Date)
                {
                    mGView.Rows[i].Cells[j].Value += "";
                }
                if (pdate.Date == GetSelectedDate())
                {
                    FormatSelectedDate(i, j);
                }
                if (pdate.Date == System.DateTime.Now.Date)
                {
                    FormatToday(i, j);
                }
                pdate = pdate.AddDays(1);
            }
            DayOfWeekIndex = 0;
        }
        #endregion
    }

    /// <summary>
    /// Marked day outside the shown month. Every format method resets the font, which clears a bold
    /// font left from an earlier "today" cell.
    /// </summary>
    void FormatSpecialDate(int i,int J )
    {
        this.mGView.Rows[i].Cells[J].Style.ForeColor = GetOtherMonthMarkedForeColor();
        this.mGView.Rows[i].Cells[J].Style.BackColor = GetOtherMonthMarkedBackColor();
        this.mGView.Rows[i].Cells[J].Style.Font = this.mGView.Font;
    }

    /// <summary>
    /// Columns 5 and 6 are Saturday and Sunday in the Monday-first layout. Weekend colors take the
    /// place of the other-month colors, but marked dates never get weekend colors.
    /// </summary>
    void FormatNormalDate(int i, int J)
    {
        bool bCheckSaturdayOrSunday = (J == 5 || J == 6);
        this.mGView.Rows[i].Cells[J].Style.ForeColor = (bCheckSaturdayOrSunday == true ? GetWeekendForeColor() : GetOtherMonthForeColor());
        this.mGView.Rows[i].Cells[J].Style.BackColor = bCheckSaturdayOrSunday == true ? GetWeekendBackColor() : GetOtherMonthBackColor();
        this.mGView.Rows[i].Cells[J].Style.Font = this.mGView.Font;
    }

    void FormatSpecialDateCurrentMonth(int i, int J)
    {
        this.mGView.Rows[i].Cells[J].Style.ForeColor = GetMarkedForeColor();
        this.mGView.Rows[i].Cells[J].Style.BackColor = GetMarkedBackColor();
        this.mGView.Rows[i].Cells[J].Style.Font = this.mGView.Font;
    }
    void FormatNormalDateCurrentMonth(int i, int J)
    {
        bool bCheckSaturdayOrSunday = (J == 5 || J == 6);
        this.mGView.Rows[i].Cells[J].Style.ForeColor = (bCheckSaturdayOrSunday == true ? GetWeekendForeColor() : GetCurrentMonthForeColor());
        this.mGView.Rows[i].Cells[J].Style.BackColor = bCheckSaturdayOrSunday == true ? GetWeekendBackColor() : GetCurrentMonthBackColor();
        this.mGView.Rows[i].Cells[J].Style.Font = this.mGView.Font;
    }
    void FormatSelectedDate(int i, int J)
    {
        this.mGView.Rows[i].Cells[J].Style.ForeColor = GetSelectedForeColor();
        this.mGView.Rows[i].Cells[J].Style.BackColor = GetSelectedBackColor();
        this.mGView.Rows[i].Cells[J].Style.Font = this.mGView.Font;
    }

    void FormatWeekdayHeader(int i, int J)
    {
        this.mGView.Rows[i].Cells[J].Style.ForeColor = GetWeekdayHeaderForeColor();
        this.mGView.Rows[i].Cells[J].Style.BackColor = GetWeekdayHeaderBackColor();
        this.mGView.Rows[i].Cells[J].Style.Font = this.mGView.Font;
    }

    /// <summary>
    /// Changes only the fore color and font weight, so the cell keeps its background from the
    /// earlier style.
    /// </summary>
    void FormatToday(int i, int J)
    {
        this.mGView.Rows[i].Cells[J].Style.ForeColor = GetTodayForeColor();
        this.mGView.Rows[i].Cells[J].Style.Font = new Font(mGView.Font, FontStyle.Bold);
    }
    /// <summary>
    /// AddMonths clamps the day to the end of the month, for example 31 January plus one month
    /// gives 28 or 29 February. This does no harm because only the year and month are drawn. Select
    /// gives focus back to the grid after the button click.
    /// </summary>
    void NextMonth(object sender, EventArgs e)
    {
        SetShownDate(GetShownDate().AddMonths(1));
        this.mGView.Select();
    }

    void PreviousMonth(object sender, EventArgs e)
    {
        SetShownDate(GetShownDate().AddMonths(-1));
        this.mGView.Select();
    }
    /// <summary>
    /// Runs on the grid's SelectionChanged. A click on the weekday row is undone without changing
    /// the date. A cell without a Tag, which is any cell not yet drawn, is ignored.
    /// </summary>
    void OnCellSelected(object sender, EventArgs e)
    {
        if (mGView.CurrentCell != null && mGView.CurrentCell.RowIndex == 0)
        {
            this.mGView.ClearSelection();
            return;
        }
        if (mGView.CurrentCell != null && mGView.CurrentCell.Tag != null)
        {
            SetSelectedDate((DateTime)mGView.CurrentCell.Tag);
        }
    }
    #endregion

    #region Designer

    protected override void Dispose(bool disposing)
    {
        // components is disposed only when it has been set.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a read-only grid with single-cell selection, no column or row headers and no
    /// user-added rows. Above it sits a header panel with the month label between the prev and next
    /// buttons. The grid's SelectionChanged is wired to OnCellSelected, and the buttons are wired
    /// to PreviousMonth and NextMonth. The button images are loaded by name from the control's
    /// resources.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MonthGridCalendar));
        this.mGView = new DataGridView();
        this.mHeaderPanel = new Panel();
        this.mCMonth = new Label();
        this.mNextPanel = new Panel();
        this.mNextButton = new Button();
        this.mPrevPanel = new Panel();
        this.mPrevButton = new Button();
        ((ISupportInitialize)this.mGView).BeginInit();
        this.mHeaderPanel.SuspendLayout();
        this.mNextPanel.SuspendLayout();
        this.mPrevPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // mGView
        // 
        this.mGView.AllowUserToAddRows = false;
        this.mGView.AllowUserToDeleteRows = false;
        this.mGView.AllowUserToOrderColumns = true;
        this.mGView.AllowUserToResizeColumns = false;
        this.mGView.AllowUserToResizeRows = false;
        this.mGView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.mGView.BackgroundColor = Color.White;
        this.mGView.BorderStyle = BorderStyle.None;
        this.mGView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.mGView.ColumnHeadersVisible = false;
        this.mGView.Cursor = Cursors.Hand;
        cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        cellStyle.BackColor = SystemColors.Window;
        cellStyle.Font = new Font(DefaultFont.FontFamily, 9f);
        cellStyle.ForeColor = SystemColors.ControlText;
        cellStyle.SelectionBackColor = SystemColors.Highlight;
        cellStyle.SelectionForeColor = SystemColors.HighlightText;
        cellStyle.WrapMode = DataGridViewTriState.False;
        this.mGView.DefaultCellStyle = cellStyle;
        this.mGView.Dock = DockStyle.Fill;
        this.mGView.EnableHeadersVisualStyles = false;
        this.mGView.GridColor = Color.Gainsboro;
        this.mGView.Location = new Point(0, 24);
        this.mGView.MultiSelect = false;
        this.mGView.Name = "mGView";
        this.mGView.ReadOnly = true;
        this.mGView.RowHeadersVisible = false;
        this.mGView.RowTemplate.Height = 30;
        this.mGView.SelectionMode = DataGridViewSelectionMode.CellSelect;
        this.mGView.Size = new Size(466, 317);
        this.mGView.TabIndex = 0;
        this.mGView.SelectionChanged += new EventHandler(this.OnCellSelected);
        // 
        // mHeaderPanel
        // 
        this.mHeaderPanel.Controls.Add(this.mCMonth);
        this.mHeaderPanel.Controls.Add(this.mNextPanel);
        this.mHeaderPanel.Controls.Add(this.mPrevPanel);
        this.mHeaderPanel.Dock = DockStyle.Top;
        this.mHeaderPanel.Location = new Point(0, 0);
        this.mHeaderPanel.Name = "mHeaderPanel";
        this.mHeaderPanel.Size = new Size(466, 24);
        this.mHeaderPanel.TabIndex = 4;
        // 
        // mCMonth
        // 
        this.mCMonth.BackColor = Color.White;
        this.mCMonth.Dock = DockStyle.Fill;
        this.mCMonth.Font = new Font(DefaultFont.FontFamily, 9f, FontStyle.Bold);
        this.mCMonth.Location = new Point(44, 0);
        this.mCMonth.Name = "mCMonth";
        this.mCMonth.Size = new Size(378, 24);
        this.mCMonth.TabIndex = 2;
        this.mCMonth.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // mNextPanel
        // 
        this.mNextPanel.Controls.Add(this.mNextButton);
        this.mNextPanel.Dock = DockStyle.Right;
        this.mNextPanel.Location = new Point(422, 0);
        this.mNextPanel.Name = "mNextPanel";
        this.mNextPanel.Size = new Size(44, 24);
        this.mNextPanel.TabIndex = 1;
        // 
        // mNextButton
        // 
        this.mNextButton.BackColor = Color.WhiteSmoke;
        this.mNextButton.Dock = DockStyle.Fill;
        this.mNextButton.FlatAppearance.BorderSize = 0;
        this.mNextButton.FlatStyle = FlatStyle.Flat;
        this.mNextButton.Font = new Font(DefaultFont.FontFamily, 9f, FontStyle.Bold);
        this.mNextButton.ForeColor = Color.DarkGray;
        this.mNextButton.Image = (Image)resources.GetObject("mNextButton.Image");
        this.mNextButton.Location = new Point(0, 0);
        this.mNextButton.Name = "mNextButton";
        this.mNextButton.Size = new Size(44, 24);
        this.mNextButton.TabIndex = 5;
        this.mNextButton.TabStop = false;
        this.mNextButton.UseVisualStyleBackColor = false;
        this.mNextButton.Click += new EventHandler(this.NextMonth);
        // 
        // mPrevPanel
        // 
        this.mPrevPanel.Controls.Add(this.mPrevButton);
        this.mPrevPanel.Dock = DockStyle.Left;
        this.mPrevPanel.Location = new Point(0, 0);
        this.mPrevPanel.Name = "mPrevPanel";
        this.mPrevPanel.Size = new Size(44, 24);
        this.mPrevPanel.TabIndex = 0;
        // 
        // mPrevButton
        // 
        this.mPrevButton.BackColor = Color.WhiteSmoke;
        this.mPrevButton.Dock = DockStyle.Fill;
        this.mPrevButton.FlatAppearance.BorderSize = 0;
        this.mPrevButton.FlatStyle = FlatStyle.Flat;
        this.mPrevButton.Font = new Font(DefaultFont.FontFamily, 9f, FontStyle.Bold);
        this.mPrevButton.ForeColor = Color.DarkGray;
        this.mPrevButton.Image = (Image)resources.GetObject("mPrevButton.Image");
        this.mPrevButton.Location = new Point(0, 0);
        this.mPrevButton.Name = "mPrevButton";
        this.mPrevButton.Size = new Size(44, 24);
        this.mPrevButton.TabIndex = 5;
        this.mPrevButton.TabStop = false;
        this.mPrevButton.UseVisualStyleBackColor = false;
        this.mPrevButton.Click += new EventHandler(this.PreviousMonth);
        // 
        // MonthGridCalendar
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.mGView);
        this.Controls.Add(this.mHeaderPanel);
        this.Name = "MonthGridCalendar";
        this.Size = new Size(466, 341);
        ((ISupportInitialize)this.mGView).EndInit();
        this.mHeaderPanel.ResumeLayout(false);
        this.mNextPanel.ResumeLayout(false);
        this.mPrevPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    #endregion
}
