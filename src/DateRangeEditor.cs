using System;
using System.Windows.Forms;

/// <summary>
/// Period editor of the options dialogs: a preset (DisplayFormat) chosen in a list, the from date,
/// and the to date used only while its check box is on. A preset fills both dates itself and locks
/// them; only the Custom period lets the user pick the range.
/// </summary>
internal sealed class DateRangeEditor : UserControl
{
    private ComboBox periodList;
    private DateTimePicker fromPicker;
    private CheckBox toCheck;
    private DateTimePicker toPicker;

    public DateRangeEditor()
    {
        periodList = new ComboBox();
        fromPicker = new DateTimePicker();
        toCheck = new CheckBox();
        toPicker = new DateTimePicker();
        SuspendLayout();
        periodList.DropDownStyle = ComboBoxStyle.DropDownList;
        periodList.Items.AddRange(new object[] { DisplayFormat.Custom, DisplayFormat.LastTwoYears, DisplayFormat.CurrentYear,
            DisplayFormat.PreviousYear, DisplayFormat.CurrentMonth, DisplayFormat.PreviousMonth });
        periodList.SelectedIndex = 0;
        periodList.SetBounds(0, 1, 150, 23);
        periodList.SelectedIndexChanged += new EventHandler(OnChanged);
        fromPicker.Format = DateTimePickerFormat.Short;
        fromPicker.SetBounds(156, 1, 120, 23);
        toCheck.SetBounds(284, 3, 18, 19);
        toCheck.CheckedChanged += new EventHandler(OnChanged);
        toPicker.Format = DateTimePickerFormat.Short;
        toPicker.SetBounds(306, 1, 120, 23);
        Controls.AddRange(new Control[] { periodList, fromPicker, toCheck, toPicker });
        Size = new System.Drawing.Size(439, 25);
        ResumeLayout(false);
        ShowPeriod();
    }

    public DisplayFormat Period()
    {
        return (DisplayFormat)periodList.SelectedItem;
    }

    /// <summary>
    /// A value the list does not hold leaves the current period.
    /// </summary>
    public void Period(DisplayFormat value)
    {
        if (periodList.Items.Contains(value))
        {
            periodList.SelectedItem = value;
        }
    }

    public DateTime FromDate()
    {
        return fromPicker.Value.Date;
    }

    public void FromDate(DateTime value)
    {
        fromPicker.Value = value;
    }

    public DateTime ToDate()
    {
        return toPicker.Value.Date;
    }

    public void ToDate(DateTime value)
    {
        toPicker.Value = value;
    }

    public bool UseToDate()
    {
        return toCheck.Checked;
    }

    public void UseToDate(bool value)
    {
        toCheck.Checked = value;
    }

    private void OnChanged(object sender, EventArgs e)
    {
        ShowPeriod();
    }

    /// <summary>
    /// A preset puts its own dates in (the same computation the report options use on load), with
    /// its end date in use, and locks them; Custom frees them, the to date only while its check box
    /// is on.
    /// </summary>
    private void ShowPeriod()
    {
        bool custom = Period() == DisplayFormat.Custom;
        if (!custom)
        {
            ReportOptions presets = new ReportOptions(null);
            fromPicker.Value = presets.ComputePeriodDate(Period(), true);
            toPicker.Value = presets.ComputePeriodDate(Period(), false);
            toCheck.Checked = true;
        }
        fromPicker.Enabled = custom;
        toCheck.Enabled = custom;
        toPicker.Enabled = custom && toCheck.Checked;
    }
}
