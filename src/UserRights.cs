using System;
using MonS3API;

/// <summary>
/// The rights of the user of the session, read from the data file's Rights table (one row, a column per
/// member; a module right of 0 means no access) and its UserValues table (Key, Value).
/// </summary>
public class UserRights
{
    public const string RightsTable = "Rights";
    public const string ValuesTable = "UserValues";

    private readonly AgendaConnection connection;

    public UserRights(AgendaConnection connection)
    {
        this.connection = connection;
    }

    public int PrimaryRecipient() { return Right("PrimaryRecipient"); }
    public int SecondaryRecipient() { return Right("SecondaryRecipient"); }
    public bool IsConfigured() { return Value("IsConfigured").AsBool; }
    public int byi() { return Right("byi"); }
    public int byx() { return Right("byx"); }
    public int byh() { return Right("byh"); }
    public int byw() { return Right("byw"); }
    public int StockDocumentsRight() { return Right("StockDocumentsRight"); }
    public int ReceivedOrdersRight() { return Right("ReceivedOrdersRight"); }
    public int IssuedOrdersRight() { return Right("IssuedOrdersRight"); }
    public int StockMovementsRight() { return Right("StockMovementsRight"); }
    public int CentresRight() { return Right("CentresRight"); }
    public int ContractsRight() { return Right("ContractsRight"); }
    public int ActivitiesRight() { return Right("ActivitiesRight"); }
    public int SelectedScreen() { return Right("SelectedScreen"); }
    public int EmailDataFile() { return Right("EmailDataFile"); }
    public int UserTrackID() { return Right("UserTrackID"); }
    public int int_EnabledPages() { return Right("int_EnabledPages"); }
    public int int_ReadOnlyPages() { return Right("int_ReadOnlyPages"); }
    public int int_HiddenPages() { return Right("int_HiddenPages"); }
    public int int_DefaultPages() { return Right("int_DefaultPages"); }
    public int int_LockedPages() { return Right("int_LockedPages"); }
    public bool isDialogSchemeAll() { return Value("isDialogSchemeAll").AsBool; }

    /// <summary>Whether the user has a value under the key.</summary>
    public bool fn_bool_HasValue(string key)
    {
        return FindValue(key) != null;
    }

    /// <summary>The user's value under the key, or null.</summary>
    public object fn_GetValue(string key)
    {
        MonS3APIDataSelectResult row = FindValue(key);
        return row == null ? null : row.GetColByName("Value").Value;
    }

    private MonS3APIDataSelectResult FindValue(string key)
    {
        MonS3APIDataWhereList where = new MonS3APIDataWhereList();
        where.AddWhere("Key", MonS3APIDataWhereOperator.Eq, MonS3APIValue.CreateString(key));
        MonS3APIDataSelectResult row = connection.DataBase().GetRows(ValuesTable, null, where, null, 0, 1);
        return row.Next() ? row : null;
    }

    private int Right(string column)
    {
        return Value(column).AsInt;
    }

    private MonS3APIValue Value(string column)
    {
        MonS3APIDataSelectResult row = connection.DataBase().GetRows(RightsTable, null, null, null, 0, 1);
        row.Next();
        return row.GetColByName(column);
    }
}
