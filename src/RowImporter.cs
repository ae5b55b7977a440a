/*
 * Copies the rows of a source DataTable that match a fixed filter into a new table with the same
 * columns, then shows DocumentPickerForm with this object as its context.
 */
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

internal sealed class RowImporter
{
    public RowImporter(AppContext context, DataTable rows)
    {
        Session(context);
        SourceRows(rows);
    }
    public AppContext Session()
    {
        return session;
    }
    public void Session(AppContext value)
    {
        session = value;
    }
    public DataTable SourceRows()
    {
        return sourceRows;
    }
    public void SourceRows(DataTable value)
    {
        sourceRows = value;
    }
    public DataTable ImportedRows()
    {
        return importedRows;
    }
    public void ImportedRows(DataTable value)
    {
        importedRows = value;
    }
    public bool ShowImportDialog()
    {
        bool result = false;
        // As written, CopyRows returns true whenever it returns, so the dialog is shown unless
        // copying throws.
        if (!CopyRows())
        {
            return result;
        }
        using (DocumentPickerForm form = new DocumentPickerForm())
        {
            form.SetContext(this);
            if (form.ShowDialog() == DialogResult.OK)
            {
                result = true;
            }
        }
        return result;
    }
    /// <summary>
    /// Each call replaces ImportedRows with a schema-only Clone of SourceRows, so repeated calls do
    /// not accumulate rows.
    /// </summary>
    public bool CopyRows()
    {
        ImportedRows(new DataTable());
        ImportedRows(SourceRows().Clone());
        DataRow[] array = SourceRows().Select(StringTable.to(-954619653));
        foreach (DataRow row in array)
        {
            // ImportRow copies the row's values and row state into the cloned table and leaves the
            // source row in SourceRows.
            ImportedRows().ImportRow(row);
        }
        return true;
    }
    AppContext session;
    DataTable sourceRows;
    DataTable importedRows;
}
