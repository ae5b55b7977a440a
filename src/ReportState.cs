using System.Windows.Forms;

/// <summary>
/// Holds the edit flags for a report, and EditDialog changes them.
/// </summary>
internal sealed class ReportState
{
    private AppContext workspace;

    private bool isReadOnly;

    private bool isModified;

    public ReportState(AppContext workspace)
    {
        this.Workspace = workspace;
    }

    public AppContext Workspace
    {
        get { return this.workspace; }
        set { this.workspace = value; }
    }

    public bool IsReadOnly
    {
        get { return this.isReadOnly; }
        set { this.isReadOnly = value; }
    }

    public bool IsModified
    {
        get { return this.isModified; }
        set { this.isModified = value; }
    }

    /// <summary>
    /// Returns true only when the dialog closes with OK. The dialog is disposed even if setup or
    /// showing it throws.
    /// </summary>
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
