/*
 * Holds two report options and the application context, and lets the user edit them through a
 * modal dialog. EditWithDialog passes this object to the dialog and returns true only when the
 * dialog closes with OK. The dialog is disposed in every case, even if showing it throws.
 */
using System.Windows.Forms;

internal sealed class ReportState
{
    private AppContext workspace;

    private bool groupByCategory;

    private bool sortDescending;

    public ReportState(AppContext workspace)
    {
        this.Workspace = workspace;
    }

    public AppContext Workspace
    {
        get { return this.workspace; }
        set { this.workspace = value; }
    }

    public bool GroupByCategory
    {
        get { return this.groupByCategory; }
        set { this.groupByCategory = value; }
    }

    public bool SortDescending
    {
        get { return this.sortDescending; }
        set { this.sortDescending = value; }
    }

    public bool EditWithDialog()
    {
        bool result = false;
        EditDialog dialog = new EditDialog();
        try
        {
            dialog.SetReportState(this);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                result = true;
            }
        }
        finally
        {
            dialog.Dispose();
        }
        return result;
    }
}
