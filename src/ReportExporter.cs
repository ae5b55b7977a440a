/*
 * Asks the user where to save, fills a template workbook from the held DataSet through
 * FlexCelReport and writes it to that path, then opens the result through the shell. The workspace
 * supplies the file extension, template folder, status text, error display and end of the wait
 * state. The constructor sets the workspace and dataset, and every step reads them back through
 * the getters. SaveReport returns true when the run finished without throwing, whether or not the
 * file then opened.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using FlexCel.Core;
using FlexCel.Report;

internal sealed class ReportExporter
{
    private DataSet dsReport;
    private AppContext workspace;

    //Constructor
    public ReportExporter(AppContext workspace, DataSet dataset)
    {
        SetWorkspace(workspace);
        SetData(dataset);
    }

    public AppContext GetWorkspace()
    {
        return workspace;
    }
    public void SetWorkspace(AppContext value)
    {
        workspace = value;
    }

    public DataSet GetData()
    {
        return dsReport;
    }
    public void SetData(DataSet value)
    {
        dsReport = value;
    }

    public bool SaveReport(string reportTemplate, string fileSave)
    {
        bool saved = false;
        using SaveFileDialog dialog = new SaveFileDialog();
        dialog.FileName = fileSave;
        // The report run writes a workbook, so the file is offered with the templates' extension.
        dialog.Filter = string.Format("*.{0} | *.{0}", GetWorkspace().Extension);
        dialog.FilterIndex = 0;
        // Cancelling the dialog skips the run and returns false.
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            string templatefile = string.Empty;
            // The local copy drops the template name's first character, e.g. "xSales" gives Path +
            // "Sales." + Extension; it is used whenever it exists, otherwise the full name is. An
            // empty name has no first character to drop.
            string templatelocalcopy = string.Format(@"{0}{1}.{2}", GetWorkspace().GetTemplatePath(), reportTemplate.Substring(Math.Min(1, reportTemplate.Length)), GetWorkspace().Extension);

            if (System.IO.File.Exists(templatelocalcopy))
            {
                templatefile = templatelocalcopy;
            }
            else
            {
                templatefile = string.Format(@"{0}{1}.{2}", GetWorkspace().GetTemplatePath(), reportTemplate, GetWorkspace().Extension);
            }

            // EndWait below closes this wait state after both a successful run and a caught
            // failure.
            GetWorkspace().UpdateStatus("Generating PDF file, Please Wait...", false);

            var report = new FlexCelReport(true);
            report.AddTable(GetData());
            try
            {
                // OpenFile catches its own errors, so failures shown by the catch come from the
                // run; saved stays false then.
                report.Run(templatefile, dialog.FileName);
                OpenFile(dialog.FileName);
                saved = true;
            }
            catch (Exception ex)
            {
                GetWorkspace().ShowError(string.Format("Unable to Print {0}, {1}", dialog.FileName, ex.Message));
            }
            report = null;
            GetWorkspace().EndWait();
        }
        return saved;
    }
    public bool OpenFile(string fileName)
    {
        bool opened = false;
        System.Diagnostics.ProcessStartInfo psi;
        psi = new System.Diagnostics.ProcessStartInfo(fileName);
        // Shell execution opens the file with the program registered for its extension instead of
        // starting it as an executable.
        psi.UseShellExecute = true;

        try
        {
            // Any exception from Start is swallowed, leaving opened false.
            System.Diagnostics.Process.Start(psi);
            opened = true;
        }
        catch
        {
        }

        return opened;
    }
}
