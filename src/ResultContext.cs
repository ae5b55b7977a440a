/*
 * Bundles a session, a connection name, a batch id and a result DataSet, and opens forms with
 * itself as their context. ShowResultDialog reports whether DocumentListForm closed with OK, while
 * Open shows ObjectBrowserForm and discards its result.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

internal sealed class ResultContext
{
    /// <summary>
    /// The values are only assigned, not checked, so a null session or DataSet is passed on to the
    /// forms as it is.
    /// </summary>
    public ResultContext(AppContext context, string connectionName, Guid batchId, DataSet resultSet)
    {
        Session(context);
        ConnectionName(connectionName);
        BatchId(batchId);
        ResultSet(resultSet);
    }
    public AppContext Session()
    {
        return session;
    }
    public void Session(AppContext value)
    {
        session = value;
    }
    public string ConnectionName()
    {
        return connectionName;
    }
    public void ConnectionName(string value)
    {
        connectionName = value;
    }
    public Guid BatchId()
    {
        return batchId;
    }
    public void BatchId(Guid value)
    {
        batchId = value;
    }
    public DataSet ResultSet()
    {
        return resultSet;
    }
    public void ResultSet(DataSet value)
    {
        resultSet = value;
    }
    public bool ShowResultDialog()
    {
        bool result = false;
        DocumentListForm form = new DocumentListForm();
        // The try/finally disposes the form as a using block would, even if SetSession or
        // ShowDialog throws.
        try
        {
            form.SetSession(this);
            if (form.ShowDialog() == DialogResult.OK)
            {
                result = true;
            }
        }
        finally
        {
            form.Dispose();
        }
        return result;
    }
    /// <summary>
    /// Shows the documents of one group of the grid report (ObjectBrowserForm, filtered by BatchId).
    /// </summary>
    public void Open()
    {
        // Unlike ShowResultDialog, no outcome is returned; the dialog result is ignored.
        using (ObjectBrowserForm form = new ObjectBrowserForm())
        {
            form.SetContext(this);
            form.ShowDialog();
        }
    }
    AppContext session;
    string connectionName;
    Guid batchId;
    DataSet resultSet;
}
