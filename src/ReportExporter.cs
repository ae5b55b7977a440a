using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using FlexCel.Core;
using FlexCel.Report;

/// <summary>
/// Fills a FlexCel spreadsheet template with every table of the data set, writes the result to a
/// user-chosen file and opens it.
/// </summary>
internal sealed class ReportExporter
{
    private DataSet dsReport;
    private AppContext printClass;

    //Constructor
    public ReportExporter(AppContext PrintClass, DataSet dataset)
    {
        SetWorkspace(PrintClass);
        SetData(dataset);
    }

    public AppContext GetWorkspace()
    {
        return printClass;
    }
    public void SetWorkspace(AppContext PrintClass)
    {
        printClass = PrintClass;
    }

    public DataSet GetData()
    {
        return dsReport;
    }
    public void SetData(DataSet din)
    {
        dsReport = din;
    }

    public bool SaveReport(string reportTemplate, string fileSave)
    {
        bool dsave = false;
        using SaveFileDialog sa = new SaveFileDialog();
        sa.FileName = fileSave;
        // The report run writes a workbook, so the file is offered with the templates' extension.
        sa.Filter = string.Format("*.{0} | *.{0}", GetWorkspace().Extension);
        sa.FilterIndex = 0;
        if (sa.ShowDialog() == DialogResult.OK)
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

            GetWorkspace().UpdateStatus("Generating PDF file, Please Wait...", false);

            var report1 = new FlexCelReport(true);
            // Each table of the data set is added, so the template can refer to them by name.
            report1.AddTable(GetData());
            try
            {
                report1.Run(templatefile, sa.FileName);
                // OpenFile catches its own errors, so a file that saves but fails to open still
                // returns true.
                OpenFile(sa.FileName);
                dsave = true;
            }
            catch (Exception ex)
            {
                GetWorkspace().ShowError(string.Format("Unable to Print {0}, {1}", sa.FileName, ex.Message));
            }
            report1 = null;
            // Runs after both success and failure, after any error text has been shown.
            GetWorkspace().EndWait();
        }
        return dsave;
    }
    /// <summary>
    /// Opens the file with its associated application; returns false instead of throwing.
    /// </summary>
    public bool OpenFile(string fileName)
    {
        bool OpenFile = false;
        System.Diagnostics.ProcessStartInfo psi;
        psi = new System.Diagnostics.ProcessStartInfo(fileName);
        psi.UseShellExecute = true;

        try
        {
            System.Diagnostics.Process.Start(psi);
            OpenFile = true;
        }
        catch
        {
        }

        return OpenFile;
    }
}
