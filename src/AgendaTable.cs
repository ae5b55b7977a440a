/*
 * Fills an in-memory table of number-and-text rows from one database selection and then shows it
 * in a filter dialog. The constructor stores the context and builds the empty three-column table;
 * ShowEditor checks the user's track id, runs Load, and opens ListFilterForm with this object as
 * its context. Load wraps fn_bool_PrepareTables in a connection batch, and that method clears and
 * refills the same table, keeping only rows whose track id matches the one the rights give, or all
 * rows when none applies.
 */
using MonS3API;
using System;
using System.Data;
using System.Windows.Forms;

internal sealed class AgendaTable
{
    private AppContext _ar_Context;
    private int _int_StoreNumber;
    private PricingMode _bg_Pricing;
    private bool _bool_UseLastPurchasePrice;
    /// <summary>
    /// Created by the constructor with its columns; later loads refill this same instance rather
    /// than replace it.
    /// </summary>
    private DataTable _dtTbl_Table;
    private string _string_StoreName;
    private string _string_ErrorText;

    public AgendaTable(AppContext arContext)
    {
        Context(arContext);
        sub_CreateDataTable();
    }

    public AppContext Context()
    {
        return _ar_Context;
    }

    public void Context(AppContext arData)
    {
        _ar_Context = arData;
    }

    public int StoreNumber()
    {
        return _int_StoreNumber;
    }

    public void StoreNumber(int intData)
    {
        _int_StoreNumber = intData;
    }

    public PricingMode Pricing()
    {
        return _bg_Pricing;
    }

    public void Pricing(PricingMode bgData)
    {
        _bg_Pricing = bgData;
    }

    public bool UseLastPurchasePrice()
    {
        return _bool_UseLastPurchasePrice;
    }

    public void UseLastPurchasePrice(bool boolData)
    {
        _bool_UseLastPurchasePrice = boolData;
    }

    public DataTable Table()
    {
        return _dtTbl_Table;
    }

    public void Table(DataTable dtTblData)
    {
        _dtTbl_Table = dtTblData;
    }

    public string StoreName()
    {
        return _string_StoreName;
    }

    public void StoreName(string stringData)
    {
        _string_StoreName = stringData;
    }

    public string ErrorText()
    {
        return _string_ErrorText;
    }

    private void ErrorText(string stringData)
    {
        _string_ErrorText = stringData;
    }

    /// <summary>
    /// Returns true only when the dialog closes with OK; a zero user track id or a false Load shows
    /// an error and returns false without opening the dialog.
    /// </summary>
    public bool ShowEditor()
    {
        var boolReturn = default(bool);
        if (this.Context().Rights().UserTrackID() == 0)
        {
            this.Context().ShowError(StringTable.to(-954600433));
            return boolReturn;
        }
        if (!Load())
        {
            this.Context().ShowError(ErrorText());
            return boolReturn;
        }

        using (var obj_Frm = new ListFilterForm())
        {
            obj_Frm.SetContext(this);
            if (obj_Frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                boolReturn = true;
            }
        }
        return boolReturn;
    }

    public bool Load()
    {
        bool boolReturn = false;
        this.Context().Connection().BeginBatch();
        boolReturn = fn_bool_PrepareTables();
        this.Context().Connection().EndBatch();
        return boolReturn;
    }

    private bool fn_bool_PrepareTables()
    {
        string[] strcFld;
        DataRow drRow;
        // A value of 0 means no filtering; it changes only when the first rights value is present
        // and the second is absent, and then it takes the third value converted to an int.
        int intUserTrackID = 0;
        MonS3APIDataSelectResult dbsStoresRslt;

        if (this.Context().Rights().fn_bool_HasValue(StringTable.to(-954599602)))
        {
            if (!this.Context().Rights().fn_bool_HasValue(StringTable.to(-954599591)))
                intUserTrackID = Convert.ToInt32(this.Context().Rights().fn_GetValue(StringTable.to(-954599575)));
        }
        MonS3APIDataAgenda dbAgenda = this.Context().Connection().DataBase();
        strcFld = new string[] { StringTable.to(-954599560) };
        dbsStoresRslt = DateHelper.SelectRows(dbAgenda, StringTable.to(-954638367), DateHelper.QueryBuilder.Columns(strcFld), null, null, 0, -1);
        // A null result returns true before the table is cleared, so rows from an earlier load
        // stay in place.
        if (dbsStoresRslt == null)
            return true;
        // A repeated load replaces the rows of the one before.
        this.Table().Clear();

        // The row the result is on is read before the first Next, and the loop ends when Next
        // returns false; e.g. with filter 7 and track ids 3, 7, 7, two rows are added.
        do
        {
            if (intUserTrackID == 0 || dbsStoresRslt.GetColByName(StringTable.to(-954638352)).AsInt == intUserTrackID)
            {
                drRow = this.Table().NewRow();
                // Every row gets a fresh Guid key.
                drRow[StringTable.to(-954638713)] = Guid.NewGuid();
                drRow[StringTable.to(-954638352)] = dbsStoresRslt.GetColByName(StringTable.to(-954638352)).AsInt;
                drRow[StringTable.to(-954638807)] = dbsStoresRslt.GetColByName(StringTable.to(-954638807)).AsString;
                this.Table().Rows.Add(drRow);
            }
        }
        while (dbsStoresRslt.Next());
        return true;
    }

    private void sub_CreateDataTable()
    {
        // These column names must match the ones fn_bool_PrepareTables writes into each new row.
        Table(new DataTable(StringTable.to(-954656448)));
        Table().Columns.Add(StringTable.to(-954638713), typeof(Guid));
        Table().Columns.Add(StringTable.to(-954638352), typeof(int));
        Table().Columns.Add(StringTable.to(-954638807), typeof(string));
    }
}
