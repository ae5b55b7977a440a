using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using lcdgv;

namespace FileSystemPaths
{
    /// <summary>
    /// Helpers for the program's grids and paths: a grid's column layout as a string and back, a grid's rows as a
    /// table for the reports, the grid written to a workbook, and the folder prefix of the program's shared files.
    /// </summary>
    internal sealed class GridExporter
    {
        private string lastError = string.Empty;

        /// <summary>
        /// The column layout: one "name=displayIndex,width,visible" entry a column, separated by ';'.
        /// </summary>
        public static string GetLayout(DataGridView grid)
        {
            return string.Join(";", grid.Columns.Cast<DataGridViewColumn>().Select(c =>
                string.Format(CultureInfo.InvariantCulture, "{0}={1},{2},{3}", c.Name, c.DisplayIndex, c.Width, c.Visible ? 1 : 0)));
        }

        /// <summary>
        /// Puts back a layout made by GetLayout. Columns the string does not name, and names the grid has no
        /// column for, are left alone; an empty string changes nothing.
        /// </summary>
        public static void ApplyLayout(DataGridView grid, string layout)
        {
            Dictionary<DataGridViewColumn, int[]> saved = new Dictionary<DataGridViewColumn, int[]>();
            foreach (string entry in layout.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int split = entry.LastIndexOf('=');
                DataGridViewColumn column = grid.Columns[entry.Substring(0, split)];
                if (column != null)
                {
                    saved[column] = entry.Substring(split + 1).Split(',').Select(v => int.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                }
            }
            if (saved.Count == 0)
            {
                return;
            }
            // The columns are moved to the end one by one in their saved order; columns the layout does not name
            // keep their place among them, after a saved column of the same place.
            List<DataGridViewColumn> order = grid.Columns.Cast<DataGridViewColumn>()
                .OrderBy(c => saved.ContainsKey(c) ? saved[c][0] : c.DisplayIndex).ThenBy(c => saved.ContainsKey(c) ? 0 : 1).ThenBy(c => c.DisplayIndex).ToList();
            int last = grid.Columns.Count - 1;
            foreach (DataGridViewColumn column in order)
            {
                column.DisplayIndex = last;
                // Mono's grid puts a column given the last index just before the last one; an index past the
                // end (which it takes) puts it last.
                if (column.DisplayIndex != last)
                {
                    column.DisplayIndex = last + 1;
                }
            }
            foreach (KeyValuePair<DataGridViewColumn, int[]> entry in saved)
            {
                entry.Key.Width = entry.Value[1];
                entry.Key.Visible = entry.Value[2] != 0;
            }
        }

        /// <summary>
        /// The rows the user selected in the grid, or every row the grid shows when none is selected, as a new
        /// table: the grid's key column, then the grid's visible columns in their display order, typed as in the
        /// source table.
        /// </summary>
        public static DataTable ToDataTable(LCGrid grid, DataTable source)
        {
            DataTable table = new DataTable(source.TableName);
            List<string> names = new List<string>();
            if (!string.IsNullOrEmpty(grid.PrimaryGUIDKeyName) && source.Columns.Contains(grid.PrimaryGUIDKeyName))
            {
                names.Add(grid.PrimaryGUIDKeyName);
            }
            foreach (DataGridViewColumn column in grid.dgwMain.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex))
            {
                if (source.Columns.Contains(column.DataPropertyName) && !names.Contains(column.DataPropertyName))
                {
                    names.Add(column.DataPropertyName);
                }
            }
            foreach (string name in names)
            {
                table.Columns.Add(name, source.Columns[name].DataType);
            }
            IEnumerable<DataRow> rows = grid.SelectedCount > 0
                ? grid.SelectedRows
                : grid.dgwMain.Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem as DataRowView).Where(v => v != null).Select(v => v.Row);
            foreach (DataRow row in rows)
            {
                table.Rows.Add(names.Select(n => row[n]).ToArray());
            }
            return table;
        }

        /// <summary>
        /// The folder as a prefix for the program's files under it: full path, no closing separator (the
        /// callers add the separator with the file's relative path).
        /// </summary>
        public static string GetFolderPrefix(string folder)
        {
            return Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        }

        /// <summary>
        /// The state of a stock card, read from its "Blocked" flag (the card's column that the code does not
        /// name; the accounting data file holds it under this name).
        /// </summary>
        public static StockCardState GetCardState(MonS3API.MonS3APIDataSelectResult card)
        {
            return card.GetColByName("Blocked").AsBool ? StockCardState.Blocked : StockCardState.Active;
        }

        /// <summary>
        /// Makes current the row of the list whose column holds the value (a remembered choice); without such a
        /// row the position stays.
        /// </summary>
        public static void SelectRowByValue(BindingSource source, string column, int value)
        {
            int index = source.Find(column, value);
            if (index >= 0)
            {
                source.Position = index;
            }
        }

        /// <summary>
        /// Writes the grid's visible columns and rows into the workbook file (an empty file gets a new workbook),
        /// on the sheet with the given number: the horizontal title across the top row from startRow, the vertical
        /// title down the first column from startColumn, then the column headers (when withHeaders) and the rows.
        /// Returns false and keeps the reason for GetLastError when the file cannot be read or written.
        /// </summary>
        public bool ExportGrid(DataGridView grid, string file, int startRow, int startColumn, int sheetNumber, bool withHeaders, string verticalTitle, string horizontalTitle)
        {
            try
            {
                XLWorkbook workbook;
                if (new FileInfo(file).Length > 0)
                {
                    // Read into memory: the workbook keeps reading its source until it is saved over the same file.
                    workbook = new XLWorkbook(new MemoryStream(File.ReadAllBytes(file)));
                }
                else
                {
                    workbook = new XLWorkbook();
                }
                using (workbook)
                {
                    while (workbook.Worksheets.Count < sheetNumber)
                    {
                        workbook.Worksheets.Add();
                    }
                    IXLWorksheet sheet = workbook.Worksheet(sheetNumber);
                    List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                    int firstColumn = startColumn + 1;
                    int row = startRow + 1;
                    sheet.Cell(startRow, firstColumn).Value = horizontalTitle;
                    sheet.Cell(startRow, firstColumn).Style.Font.Bold = true;
                    if (withHeaders)
                    {
                        for (int c = 0; c < columns.Count; c++)
                        {
                            sheet.Cell(row, firstColumn + c).Value = columns[c].HeaderText;
                            sheet.Cell(row, firstColumn + c).Style.Font.Bold = true;
                        }
                        row++;
                    }
                    int firstDataRow = row;
                    foreach (DataGridViewRow gridRow in grid.Rows)
                    {
                        if (gridRow.IsNewRow)
                        {
                            continue;
                        }
                        for (int c = 0; c < columns.Count; c++)
                        {
                            object value = gridRow.Cells[columns[c].Index].Value;
                            sheet.Cell(row, firstColumn + c).Value = XLCellValue.FromObject(value is DBNull ? null : value);
                        }
                        row++;
                    }
                    IXLCell vertical = sheet.Cell(firstDataRow - (withHeaders ? 1 : 0), startColumn);
                    vertical.Value = verticalTitle;
                    vertical.Style.Alignment.TextRotation = 90;
                    vertical.Style.Font.Bold = true;
                    if (row - 1 > vertical.Address.RowNumber)
                    {
                        sheet.Range(vertical.Address.RowNumber, startColumn, row - 1, startColumn).Merge();
                    }
                    using (FileStream output = File.Create(file)) workbook.SaveAs(output);
                }
                return true;
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
                return false;
            }
        }

        public string GetLastError()
        {
            return lastError;
        }
    }
}
