// Stand-in for the outside report library FlexCel (FlexCel.Report.FlexCelReport), which cannot be had here.
// Run writes every table added to the report to a sheet of a workbook (the sheet named after the table), on top of
// the template workbook when one exists; the work is handed on to ClosedXML.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using ClosedXML.Excel;

namespace FlexCel.Report
{
	public class FlexCelReport
	{
		private readonly List<DataTable> tables = new List<DataTable>();

		/// <param name="flag">The original's constructor switch; it changes nothing in this stand-in.</param>
		public FlexCelReport(bool flag)
		{
		}

		/// <summary>Adds every table of the data set.</summary>
		public void AddTable(DataSet data)
		{
			foreach (DataTable table in data.Tables) tables.Add(table);
		}

		/// <summary>Writes each added table to its sheet (headers in row 1, rows below) and saves the workbook as outFile.</summary>
		public void Run(string template, string outFile)
		{
			XLWorkbook workbook;
			if (File.Exists(template))
			{
				// Read into memory: the workbook keeps reading its source until it is saved.
				workbook = new XLWorkbook(new MemoryStream(File.ReadAllBytes(template)));
			}
			else
			{
				workbook = new XLWorkbook();
			}
			using (workbook)
			{
				foreach (DataTable table in tables)
				{
					IXLWorksheet sheet;
					if (!workbook.TryGetWorksheet(table.TableName, out sheet)) sheet = workbook.Worksheets.Add(table.TableName);
					for (int c = 0; c < table.Columns.Count; c++) sheet.Cell(1, c + 1).Value = table.Columns[c].ColumnName;
					int r = 2;
					foreach (DataRow row in table.Rows)
					{
						if (row.RowState == DataRowState.Deleted) continue;
						for (int c = 0; c < table.Columns.Count; c++) sheet.Cell(r, c + 1).Value = XLCellValue.FromObject(row[c] is DBNull ? null : row[c]);
						r++;
					}
				}
				// Saved through a stream: the output name need not carry a workbook extension.
				using (FileStream output = File.Create(outFile)) workbook.SaveAs(output);
			}
		}
	}
}
