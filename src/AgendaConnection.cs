using System;
using System.Collections.Generic;
using MonS3API;

/// <summary>
/// The connection to the accounting data that the shell hands out: the database handle of the data file
/// that Main opened, the bracket around a load, the current year, the selected company keys and the
/// session values that the data file's Connection table holds (one row, a column per member).
/// </summary>
public class AgendaConnection
{
    public const string ConnectionTable = "Connection";
    public const string CompaniesTable = "SelectedCompanies";

    private readonly MonS3APIDataBase dataBase;

    public AgendaConnection(string dataFile)
    {
        dataBase = new MonS3APIDataBase(dataFile);
    }

    public MonS3APIDataBase DataBase()
    {
        return dataBase;
    }

    /// <summary>Opens a load; the data file is read as a whole, so the bracket holds nothing.</summary>
    public void BeginBatch()
    {
    }

    /// <summary>Closes a load.</summary>
    public void EndBatch()
    {
    }

    /// <summary>The current accounting year.</summary>
    public MonS3APIYear CurrentYear()
    {
        return dataBase.GetCurrentYear();
    }

    /// <summary>The keys of the selected companies.</summary>
    public IEnumerable<string> SelectedCompanyKeys()
    {
        List<string> keys = new List<string>();
        MonS3APIDataSelectResult rows = dataBase.GetRows(CompaniesTable, null, null, null, 0, -1);
        while (rows.Next())
            keys.Add(rows.GetColByName("Key").AsString);
        return keys;
    }

    public decimal AgendaKey()
    {
        return Value("AgendaKey").AsDecimal;
    }

    /// <summary>Whether the session is restricted.</summary>
    public bool IsRestricted()
    {
        return Value("IsRestricted").AsBool;
    }

    public bool cpt()
    {
        return Value("cpt").AsBool;
    }

    /// <summary>The agenda name.</summary>
    public string AgendaName()
    {
        return Value("AgendaName").AsString;
    }

    /// <summary>The path prefix.</summary>
    public string PathPrefix()
    {
        return Value("PathPrefix").AsString;
    }

    public string YearExt()
    {
        return Value("YearExt").AsString;
    }

    /// <summary>The home currency of the agenda's company.</summary>
    public string Currency()
    {
        return Value("Currency").AsString;
    }

    private MonS3APIValue Value(string column)
    {
        MonS3APIDataSelectResult row = dataBase.GetRows(ConnectionTable, null, null, null, 0, 1);
        row.Next();
        return row.GetColByName(column);
    }
}
