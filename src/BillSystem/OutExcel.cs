/*
 * Exports a WinForms DataGridView to an Excel workbook through COM interop. It starts a hidden
 * Excel instance and writes a title row, a header row and one sheet row per grid row, using the
 * visible columns only. It then saves the active sheet under fileName, in a format chosen from the
 * Excel version. Each cell is formatted according to its value type, and Excel is quit in a
 * finally block whether or not the export succeeded.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace BillSystem
{
    public class OutExcel
    {
       

        /// <summary>
        /// Writes the visible columns of dgv to a new sheet: row 1 holds the merged title, row 2
        /// the headers, and the data starts at row 3. Returns false for an empty grid or when filling
        /// or saving the sheet fails.
        /// </summary>
        public bool OutToExcelFromDataGridView(string title, DataGridView dgv,bool isShowExcel, string fileName)
        {
            // Counted first so the title merge spans exactly the visible columns; for example, 5
            // columns with 2 hidden give a merge over A1:C1.
            int visibleColumns = 0;
            // The next sheet column to write. It advances only for visible grid columns, so hidden
            // columns leave no gap on the sheet.
            int exceli = 1;

            // An empty grid returns false before Excel is started.
            if (dgv.Rows.Count == 0) return false;
            Excel.Application excel = new Excel.ApplicationClass();
            if (excel == null)
        {
            MessageBox.Show("无法创建Excel对象,可能您的计算机未安装Excel!");
            return false;
        }
            try
            {
                excel.Application.Workbooks.Add(true);
                excel.Visible = false;
                foreach (DataGridViewColumn col in dgv.Columns )
                {
                   if( col.Visible) visibleColumns += 1;
                }
                Excel.Worksheet workSheet = (Excel.Worksheet)excel.ActiveSheet;
                workSheet.get_Range(workSheet.Cells[1, 1], workSheet.Cells[1, visibleColumns]).Merge();
                excel.Cells[1, 1] = title;
                ((Excel.Range)excel.Cells[1, 1]).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                exceli = 1;
                for (int k = 0; k < dgv.ColumnCount; k++)
                {
                    if (dgv.Columns[k].Visible)
                    {
                        excel.Cells[2, exceli] = dgv.Columns[k].HeaderText;
                        ((Excel.Range)excel.Cells[2, exceli]).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        exceli++;
                    }
                }
                // Grid row k goes to sheet row k + 3, below the title and header rows, so grid row
                // 0 lands on sheet row 3.
                for (int k = 0; k < dgv.RowCount; k++)
                {
                    exceli = 1;
                    for (int i = 0; i < dgv.ColumnCount; i++)
                    {
                        if (dgv.Columns[i].Visible)
                        {
                            if (dgv[i, k].Value == null || dgv[i, k].Value == DBNull.Value)
                            {
                                // An empty cell stays empty on the sheet.
                                excel.Cells[k + 3, exceli] = "";
                            }
                            else if (dgv[i, k].ValueType == typeof(string))
                            {
                                // A leading apostrophe makes Excel keep the value as text, so a
                                // string such as 00123 keeps its leading zeros instead of becoming
                                // a number.
                                excel.Cells[k + 3, exceli] = "'" + dgv[i, k].Value.ToString();
                                ((Excel.Range)excel.Cells[k + 3, exceli]).HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                            }
                            else if (dgv[i, k].ValueType == typeof(DateTime))
                            {
                                // The value goes through its string form, is parsed back with the
                                // current culture, and is written as year-month-day text without
                                // the time of day.
                                excel.Cells[k + 3, exceli] = DateTime.Parse(dgv[i, k].Value.ToString()).ToString("yyyy-MM-dd");
                                ((Excel.Range)excel.Cells[k + 3, exceli]).HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                            }
                            else if (dgv[i, k].ValueType == typeof(decimal))
                            {
                                // N2 uses the current culture's grouping and two decimals; for
                                // example, 1234.5 becomes 1,234.50 under a culture with comma
                                // grouping and a dot decimal.
                                excel.Cells[k + 3, exceli] = decimal.Parse(dgv[i, k].Value.ToString()).ToString("N2");
                                ((Excel.Range)excel.Cells[k + 3, exceli]).HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                            }
                            else
                            {
                                excel.Cells[k + 3, exceli] = dgv[i, k].Value.ToString();
                                ((Excel.Range)excel.Cells[k + 3, exceli]).HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

                            }
                            exceli++;
                        }
                    }
                }
                
                int fileFormat;
                string version = excel.Application.Version;

                // The version string is parsed as a number and compared with 12 to choose the
                // format code passed to SaveAs.
                if (Convert.ToDouble(version) < 12)
                {
                    fileFormat = -4243;
                }
                else
                {
                    fileFormat = 56;
                }
                workSheet.SaveAs(fileName, fileFormat, Type.Missing,
                         Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            }
            catch
            {
                // Any failure while filling or saving the sheet is swallowed and reported only as
                // false; the finally block still quits Excel.
                return false;
            }
            finally
            {
                // Quits Excel on both the success and the failure path; clearing the reference and
                // calling GC.Collect lets the runtime release its COM wrapper.
                excel.Quit();
                excel = null;
                GC.Collect();
            }
            // Reached only when the try block completed, because the catch returns first.
            return true;
        }

        /// <summary>
        /// Asks every process with the given name to close its main window, and kills each one
        /// whose CloseMainWindow returns false, such as a process with no main window. Any error is
        /// rethrown wrapped in an Exception with an empty message.
        /// </summary>
        private void   KillProcess(string processName)
        {

            //得到所有打开的进程   
            try
            {
                Process[] thisproc = Process.GetProcessesByName(processName);
                for (int i = 0; i < thisproc.Length; i++)
                {
                    Process p = thisproc[i];
                    if (!p.CloseMainWindow())
                        p.Kill();
                }
            }
            catch (Exception Exc)
            {
                throw new Exception("", Exc);
            }
        }
    }
}
