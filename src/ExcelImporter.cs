/*
 * Reads a parameter sheet chosen in an open-file dialog back into ModbusController's page arrays.
 * ImportExcel opens the file with the NPOI reader matching its extension and checks that the first
 * sheet's last row index equals ExcelExporter.Pcount. It then validates column B of every data row
 * into a list of unsigned 16-bit strings before copying any of them. Only when all rows pass are
 * the values copied page by page into the arrays. After that, import_OK is set, the grid's value
 * column is unlocked and FormLayoutHelper.p_show refreshes the shown group. GetCellValue turns a
 * cell of any type into the text that is parsed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace WindowsFormsApp1
{
    class ExcelImporter
    {
        /// <summary>
        /// 是否参数导入成功
        /// </summary>
        public static bool import_OK;

        /// <summary>
        /// 导入excel
        /// </summary>
        public void ImportExcel(string fileName)
        {
            // Cleared at the start, so after any failed import the flag reads false and p_show
            // relies on the Modbus read flags alone.
            import_OK = false;
            Form1.F1.label3.Text = "";
            Stopwatch stopwatch = null;
            // Stays empty if the dialog is cancelled; new FileInfo on an empty path throws
            // ArgumentException, which the catch below reports as a failed import.
            string fileDir = "";//设置初始路径
            IWorkbook workbook = null;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Excel(*.xls)|*.xls|Excel(*.xlsx)|*.xlsx";
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            dialog.Multiselect = false;
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                fileDir = dialog.FileName;
            }

            try
            {
                // Only existence is tested here; a file that does not exist leaves workbook null
                // and is reported after the try.
                FileInfo fileInfo = new FileInfo(fileDir);
                if (fileInfo.Exists)
                {
                    // using closes the file also when a reader throws on a broken file. The match
                    // ignores case, so ".XLS" reads like ".xls". Any other extension selects no
                    // reader and the null check below reports the failure.
                    using (FileStream fileStream = fileInfo.OpenRead())
                    switch (fileInfo.Extension.ToLowerInvariant())
                    {
                        case ".xls":
                            //把xls文件读入workbook变量里，之后就可以关闭了

                            workbook = new HSSFWorkbook(fileStream);
                            break;
                        case ".xlsx":
                            //把xlsx文件读入workbook变量里，之后就可以关闭了

                            workbook = new XSSFWorkbook(fileStream);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Open or parse errors, such as a file held open elsewhere or unreadable content,
                // end here with the exception text, before the stopwatch starts.
                Form1.F1.label3.ForeColor = System.Drawing.Color.OrangeRed;
                Form1.F1.label3.Text = ex.Message + " 导入失败导入文件可能被占用，或无效文件内容";
                return;
            }
            // Timing starts after the file is parsed, so the reported time covers validation and
            // copying only.
            stopwatch = new Stopwatch();
            stopwatch.Start();
            if (workbook == null)
            {
                Form1.F1.label3.ForeColor = System.Drawing.Color.OrangeRed;
                // This message names the caller's fileName, since no workbook was read from the
                // chosen path.
                Form1.F1.label3.Text = fileName + " 导入失败导入文件可能被占用，或无效文件内容";
                return;
            }

            // Only the first sheet is read, which is the Sheet1 the exporter writes.
            ISheet sheet = workbook.GetSheetAt(0);//获取文件第一个sheet工作区
            // A sheet without a header row counts 0 cells here; its row count is checked below.
            int cellCount = sheet.GetRow(0)?.LastCellNum ?? 0;
            // LastRowNum is the zero-based index of the last row. With the header at row 0, it
            // equals the number of data rows when none are skipped: a header plus 150 data rows
            // gives 150.
            int rowCount = sheet.LastRowNum;

            List<string> tempvalue = new List<string>();

            // Any other row count aborts before a single row is parsed.
            if (rowCount == ExcelExporter.Pcount)
            {
                // Rows 1 to rowCount are read in order. The code in column A is not checked, so
                // values are matched to registers purely by position.
                for (int i = 0; i < rowCount; i++)
                {
                    IRow row = sheet.GetRow(i + 1);


                    if (row != null)
                    {
                        // An absent row and an absent value cell both stop the import with the
                        // invalid-table message. An existing but blank cell yields an empty string
                        // and fails at the parse instead.
                        if (row.GetCell(1) != null)
                        {
                            // Every row is validated into tempvalue before any register array is
                            // written, so one bad cell leaves all arrays unchanged.
                            // Only values that fit a register, from -65536 to 65535, pass.
                            if (int.TryParse(GetCellValue(row.GetCell(1)), out int data) && data >= -65536 && data <= 65535)
                            {
                                if (data < 0)
                                {
                                    // Negative values go back to unsigned register form: -1
                                    // becomes 65535 and -32768 becomes 32768.
                                    tempvalue.Add((65536 + data).ToString());
                                }
                                else
                                    tempvalue.Add(data.ToString());
                            }
                            else
                            {
                                // Text such as a fractional number, "True" from a boolean cell or
                                // the empty string from a blank cell fails int.TryParse or the
                                // range test and ends the import here.
                                Form1.F1.label3.ForeColor = System.Drawing.Color.OrangeRed;
                                Form1.F1.label3.Text = "读取参数表格内参数值有无效字符!!!" + "\r\n" + "导入失败";
                                return;
                            }
                        }
                        else
                        {
                            Form1.F1.label3.ForeColor = System.Drawing.Color.OrangeRed;
                            Form1.F1.label3.Text = "读取参数表格内有无效表格!!!" + "\r\n" + "导入失败";
                            return;
                        }
                    }
                    else
                    {
                        Form1.F1.label3.ForeColor = System.Drawing.Color.OrangeRed;
                        Form1.F1.label3.Text = "读取参数表格内有无效表格!!!" + "\r\n" + "导入失败";
                        return;
                    }
                }
            }
            else
            {
                Form1.F1.label3.ForeColor = System.Drawing.Color.OrangeRed;
                Form1.F1.label3.Text = "读取参数表格内的参数数量与实际不一致!!!" + "\r\n" + "导入失败";
                return;
            }

            // Values leave the list from the front in sheet order: the first Page00Values.Length
            // entries go to Page00, the next ones to Page01, and so on. Convert.ToUInt16 cannot
            // overflow because every entry was mapped into 0 to 65535 above.
            for (int i = 0; i < ModbusController.Page00Values.Length; i++)
            {
                ModbusController.Page00Values[i] = Convert.ToUInt16(tempvalue[0]);
                tempvalue.RemoveAt(0);
            }
            for (int i = 0; i < ModbusController.Page01Values.Length; i++)
            {
                ModbusController.Page01Values[i] = Convert.ToUInt16(tempvalue[0]);
                tempvalue.RemoveAt(0);
            }
            for (int i = 0; i < ModbusController.Page02Values.Length; i++)
            {
                ModbusController.Page02Values[i] = Convert.ToUInt16(tempvalue[0]);
                tempvalue.RemoveAt(0);
            }
            for (int i = 0; i < ModbusController.Page03Values.Length; i++)
            {
                ModbusController.Page03Values[i] = Convert.ToUInt16(tempvalue[0]);
                tempvalue.RemoveAt(0);
            }
            for (int i = 0; i < ModbusController.Page04Values.Length; i++)
            {
                ModbusController.Page04Values[i] = Convert.ToUInt16(tempvalue[0]);
                tempvalue.RemoveAt(0);
            }
            for (int i = 0; i < ModbusController.Page05Values.Length; i++)
            {
                ModbusController.Page05Values[i] = Convert.ToUInt16(tempvalue[0]);
                tempvalue.RemoveAt(0);
            }
            for (int i = 0; i < ModbusController.Page06Values.Length; i++)
            {
                ModbusController.Page06Values[i] = Convert.ToUInt16(tempvalue[0]);
                tempvalue.RemoveAt(0);
            }
            for (int i = 0; i < ModbusController.Page07Values.Length; i++)
            {
                ModbusController.Page07Values[i] = Convert.ToUInt16(tempvalue[0]);
                tempvalue.RemoveAt(0);
            }
            for (int i = 0; i < ModbusController.Page08Values.Length; i++)
            {
                ModbusController.Page08Values[i] = Convert.ToUInt16(tempvalue[0]);
                tempvalue.RemoveAt(0);
            }
            for (int i = 0; i < ModbusController.Page09Values.Length; i++)
            {
                ModbusController.Page09Values[i] = Convert.ToUInt16(tempvalue[0]);
                tempvalue.RemoveAt(0);
            }
            // After Page09 the copy continues with Page11, in the same page order the exporter
            // writes.
            for (int i = 0; i < ModbusController.Page11Values.Length; i++)
            {
                ModbusController.Page11Values[i] = Convert.ToUInt16(tempvalue[0]);
                tempvalue.RemoveAt(0);
            }
            for (int i = 0; i < ModbusController.Page12Values.Length; i++)
            {
                ModbusController.Page12Values[i] = Convert.ToUInt16(tempvalue[0]);
                tempvalue.RemoveAt(0);
            }
            for (int i = 0; i < ModbusController.Page13Values.Length; i++)
            {
                ModbusController.Page13Values[i] = Convert.ToUInt16(tempvalue[0]);
                tempvalue.RemoveAt(0);
            }
            // The loop stops two entries short of Page14's length. The last two Page14 registers
            // therefore keep their previous values, and any entries still in the list are not
            // applied.
            for (int i = 0; i < ModbusController.Page14Values.Length - 2; i++)
            {
                ModbusController.Page14Values[i] = Convert.ToUInt16(tempvalue[0]);
                tempvalue.RemoveAt(0);
            }
            stopwatch.Stop();
            double elapsed = (double)(stopwatch.ElapsedMilliseconds) / 1000;
            Form1.F1.label3.ForeColor = System.Drawing.Color.Green;
            Form1.F1.label3.Text = fileName + " 导入成功耗时" + elapsed.ToString() + "s";
            // The flag and the unlocked column are set before p_show, because p_show fills the
            // grid only when import_OK or a read flag is true. The unlocked column also lets
            // ExcelExporter.ExportExcel run.
            import_OK = true;
            Form1.F1.dataGridView1.Columns[1].ReadOnly = false;
            FormLayoutHelper.p_show();
        }

        /// <summary>
        /// Excel转化字符串
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        private static string GetCellValue(ICell cell)
        {
            // A null cell yields an empty string, which the caller's int.TryParse rejects.
            if (cell == null)
                return string.Empty;
            switch (cell.CellType)
            {
                case CellType.Blank:
                    return string.Empty;

                // bool.ToString gives "True" or "False", never an integer.
                case CellType.Boolean:
                    return cell.BooleanCellValue.ToString();

                case CellType.Error:
                    return cell.ErrorCellValue.ToString();
                case CellType.Formula:
                    IWorkbook book = cell.Sheet.Workbook;
                    try
                    {
                        // Evaluation replaces the formula with its result so ToString() returns
                        // the value. The workbook gives the evaluator for its own format (.xls or
                        // .xlsx). If evaluation throws, the cell's cached numeric result is
                        // returned instead.
                        IFormulaEvaluator formulaEvaluator = book.GetCreationHelper().CreateFormulaEvaluator();
                        formulaEvaluator.EvaluateInCell(cell);
                        return cell.ToString();
                    }
                    catch
                    {
                        return cell.NumericCellValue.ToString();
                    }

                case CellType.String:
                    return cell.StringCellValue;
            }
            // Numeric cells, and any type not listed above, fall through to ICell.ToString().
            return cell.ToString();
        }
    }
}
