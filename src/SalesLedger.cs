/*
 * Adds decimal values per key into an in-memory DataTable and shows it in DataExplorerForm. The
 * constructor builds only one table: Summary when Mode is Summary, otherwise Details, with the
 * other table left null. AccumulateSummary therefore needs Summary mode, while AccumulateDetail
 * and the totals need any other mode. Callers feed values through the Accumulate methods, which
 * find or create the row for a key and add to its running sums. ShowEntryDialog then, in the
 * Detail and DetailByItem modes, appends a totals row before opening the form on this object.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

internal sealed class SalesLedger
{
    public SalesLedger(AppContext context, DisplayMode mode)
    {
        Session(context);
        Mode(mode);
        CreateTables();
    }
    public AppContext Session()
    {
        return session;
    }
    public void Session(AppContext value)
    {
        session = value;
    }
    public DisplayMode Mode()
    {
        return mode;
    }
    public void Mode(DisplayMode value)
    {
        mode = value;
    }
    public DataTable Summary()
    {
        return summary;
    }
    public void Summary(DataTable dataTable)
    {
        summary = dataTable;
    }
    public DataTable Details()
    {
        return details;
    }
    public void Details(DataTable dataTable)
    {
        details = dataTable;
    }
    public bool ShowEntryDialog()
    {
        bool result = false;
        // The totals row is built anew on every call in a detail mode.
        if (Mode() == DisplayMode.Detail || Mode() == DisplayMode.DetailByItem)
        {
            AddTotalsRow();
        }
        using (DataExplorerForm form = new DataExplorerForm())
        {
            form.Data = this;
            if (form.ShowDialog() == DialogResult.OK)
            {
                result = true;
            }
        }
        return result;
    }
    /// <summary>
    /// Rows are keyed by text: Select finds the row whose key equals the escaped text, and if none
    /// exists a row with a new Guid and zeroed sums is added first. Each call adds the four
    /// decimals to their columns and 1 to the int count. Example: two calls with the same text and
    /// amount 10 then 5 leave one row with amount 15 and count 2.
    /// </summary>
    public void AccumulateSummary(string text, decimal exchange_rate, decimal amount, decimal highest, decimal smallest)
    {
        DataRow dataRow;
        DataRow[] array = Summary().Select(string.Format(StringTable.to(-954614163), EscapeFilterValue(text)));
        if (array.Length < 1)
        {
            dataRow = Summary().NewRow();
            dataRow[StringTable.to(-954638713)] = Guid.NewGuid();
            dataRow[StringTable.to(-954639152)] = text;
            // The zeros are written as int values and converted to each column's type on
            // assignment, so the decimal and int casts below hold on the first update.
            dataRow[StringTable.to(-954637353)] = 0;
            dataRow[StringTable.to(-954637338)] = 0;
            dataRow[StringTable.to(-954614160)] = 0;
            dataRow[StringTable.to(-954658345)] = 0;
            dataRow[StringTable.to(-954658034)] = 0;
            Summary().Rows.Add(dataRow);
        }
        else
        {
            dataRow = array[0];
        }
        dataRow.BeginEdit();
        dataRow[StringTable.to(-954637353)] = (decimal)dataRow[StringTable.to(-954637353)] + exchange_rate;
        dataRow[StringTable.to(-954637338)] = (decimal)dataRow[StringTable.to(-954637338)] + amount;
        dataRow[StringTable.to(-954614160)] = (decimal)dataRow[StringTable.to(-954614160)] + highest;
        dataRow[StringTable.to(-954658345)] = (decimal)dataRow[StringTable.to(-954658345)] + smallest;
        dataRow[StringTable.to(-954658034)] = (int)dataRow[StringTable.to(-954658034)] + 1;
        // AcceptChanges ends the edit begun above and commits it, so every row, new or updated, is
        // left Unchanged.
        dataRow.AcceptChanges();
    }
    /// <summary>
    /// Rows are keyed by text2 only. text is stored when the row is created, and a later call with
    /// the same text2 but different text keeps the first one. Six decimals are summed, there is no
    /// count column, and the flag column starts false to mark an ordinary row.
    /// </summary>
    public void AccumulateDetail(string text, string text2, decimal exchange_rate, decimal amount, decimal highest, decimal smallest, decimal amount2, decimal highest2)
    {
        DataRow dataRow;
        DataRow[] array = Details().Select(string.Format(StringTable.to(-954627285), EscapeFilterValue(text2)));
        if (array.Length < 1)
        {
            dataRow = Details().NewRow();
            dataRow[StringTable.to(-954638713)] = Guid.NewGuid();
            dataRow[StringTable.to(-954638807)] = text;
            dataRow[StringTable.to(-954627723)] = text2;
            dataRow[StringTable.to(-954614137)] = 0;
            dataRow[StringTable.to(-954614124)] = 0;
            dataRow[StringTable.to(-954614107)] = 0;
            dataRow[StringTable.to(-954614071)] = 0;
            dataRow[StringTable.to(-954614055)] = 0;
            dataRow[StringTable.to(-954614039)] = 0;
            dataRow[StringTable.to(-954637327)] = false;
            Details().Rows.Add(dataRow);
        }
        else
        {
            dataRow = array[0];
        }
        dataRow.BeginEdit();
        dataRow[StringTable.to(-954614137)] = (decimal)dataRow[StringTable.to(-954614137)] + exchange_rate;
        dataRow[StringTable.to(-954614124)] = (decimal)dataRow[StringTable.to(-954614124)] + amount;
        dataRow[StringTable.to(-954614107)] = (decimal)dataRow[StringTable.to(-954614107)] + highest;
        dataRow[StringTable.to(-954614071)] = (decimal)dataRow[StringTable.to(-954614071)] + smallest;
        dataRow[StringTable.to(-954614055)] = (decimal)dataRow[StringTable.to(-954614055)] + amount2;
        dataRow[StringTable.to(-954614039)] = (decimal)dataRow[StringTable.to(-954614039)] + highest2;
        dataRow.AcceptChanges();
    }
    /// <summary>
    /// Doubles each single quote, the escape DataTable.Select filters use inside quoted literals;
    /// for example a'b becomes a''b. Null comes back as null.
    /// </summary>
    static string EscapeFilterValue(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }
    /// <summary>
    /// Sums every non-deleted detail row into a new flagged row; a totals row already present is
    /// removed first, so it is neither counted nor kept.
    /// </summary>
    void AddTotalsRow()
    {
        DataRow dataRow;
        // Select returns an array, so removing the matched rows while looping over it does not
        // disturb the loop. Remove takes each row out of the table entirely instead of marking it
        // Deleted.
        foreach (DataRow totals in Details().Select(string.Format("[{0}] = true", StringTable.to(-954637327))))
        {
            Details().Rows.Remove(totals);
        }
        decimal d = 0m;
        decimal d2 = 0m;
        decimal d3 = 0m;
        decimal d4 = 0m;
        decimal d5 = 0m;
        decimal d6 = 0m;
        foreach (DataRow dataRow2 in Details().Rows)
        {
            // Deleted rows are skipped because reading their current values throws.
            if (dataRow2.RowState != DataRowState.Deleted)
            {
                d += (decimal)dataRow2[StringTable.to(-954614137)];
                d2 += (decimal)dataRow2[StringTable.to(-954614124)];
                d3 += (decimal)dataRow2[StringTable.to(-954614107)];
                d4 += (decimal)dataRow2[StringTable.to(-954614071)];
                d5 += (decimal)dataRow2[StringTable.to(-954614055)];
                d6 += (decimal)dataRow2[StringTable.to(-954614039)];
            }
        }
        // Example: two detail rows holding 10 and 5 in one column give a totals row with 15 there.
        // The Guid and text2 columns are left null, and no AcceptChanges follows, so the row stays
        // Added.
        dataRow = Details().NewRow();
        dataRow[StringTable.to(-954614137)] = d;
        dataRow[StringTable.to(-954614124)] = d2;
        dataRow[StringTable.to(-954614107)] = d3;
        dataRow[StringTable.to(-954614071)] = d4;
        dataRow[StringTable.to(-954614055)] = d5;
        dataRow[StringTable.to(-954614039)] = d6;
        dataRow[StringTable.to(-954638807)] = StringTable.to(-954654766);
        dataRow[StringTable.to(-954637327)] = true;
        Details().Rows.Add(dataRow);
    }
    /// <summary>
    /// Column names here must match those used by the Accumulate methods and AddTotalsRow. The
    /// count column is int and every sum column is decimal, which the casts in those methods rely
    /// on.
    /// </summary>
    void CreateTables()
    {
        if (Mode() == DisplayMode.Summary)
        {
            Summary(new DataTable(StringTable.to(-954614020)));
            Summary().Columns.Add(StringTable.to(-954638713), typeof(Guid));
            Summary().Columns.Add(StringTable.to(-954639152), typeof(string));
            Summary().Columns.Add(StringTable.to(-954637353), typeof(decimal));
            Summary().Columns.Add(StringTable.to(-954637338), typeof(decimal));
            Summary().Columns.Add(StringTable.to(-954614160), typeof(decimal));
            Summary().Columns.Add(StringTable.to(-954658345), typeof(decimal));
            Summary().Columns.Add(StringTable.to(-954658034), typeof(int));
            return;
        }
        Details(new DataTable(StringTable.to(-954621683)));
        Details().Columns.Add(StringTable.to(-954638713), typeof(Guid));
        Details().Columns.Add(StringTable.to(-954638807), typeof(string));
        Details().Columns.Add(StringTable.to(-954627723), typeof(string));
        Details().Columns.Add(StringTable.to(-954614137), typeof(decimal));
        Details().Columns.Add(StringTable.to(-954614124), typeof(decimal));
        Details().Columns.Add(StringTable.to(-954614107), typeof(decimal));
        Details().Columns.Add(StringTable.to(-954614071), typeof(decimal));
        Details().Columns.Add(StringTable.to(-954614055), typeof(decimal));
        Details().Columns.Add(StringTable.to(-954614039), typeof(decimal));
        Details().Columns.Add(StringTable.to(-954637327), typeof(bool));
    }
    AppContext session;
    DisplayMode mode;
    DataTable summary;
    DataTable details;
}
