/*
 * Writes the register values held in ModbusController's page arrays to an .xls or .xlsx workbook
 * through NPOI, reporting results in Form1.F1.label3. ExportExcel refuses to run while column 1 of
 * the passed grid is read-only. Otherwise it asks for a target path in a save dialog and uses
 * CheckFiles to make sure an existing file there can be opened for writing. It then builds one
 * sheet with a two-cell header row and one row per register, pairing a generated parameter code
 * with the register as a signed 16-bit value from FormLayoutHelper.UsToS. Pcount, the total length
 * of all sixteen page arrays, is the row count the importer demands when reading such a sheet
 * back.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using HorizontalAlignment = NPOI.SS.UserModel.HorizontalAlignment;

namespace WindowsFormsApp1
{
    /// <summary>
    /// Keeps no state between calls apart from the HFILE_ERROR field; each ExportExcel call builds
    /// and releases its own workbook and streams.
    /// </summary>
    public class ExcelExporter
    {
        /// <summary>
        /// Win32 flags that CheckFiles passes together to _lopen: read-write access (2) combined
        /// with the share mode 0x40, which denies no other opener, so the probe does not itself
        /// block other programs.
        /// </summary>
        public const Int32 OF_READWRITE = 2;
        public const Int32 OF_SHARE_DENY_NONE = 0x40;
        /// <summary>
        /// Value _lopen returns when the file cannot be opened; CheckFiles compares the handle
        /// against it.
        /// </summary>
        public readonly IntPtr HFILE_ERROR = new IntPtr(-1);

        /// <summary>
        /// Win32 _lopen, used here as an open test: it fails while another process holds the file
        /// with a share mode that excludes writing.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern IntPtr _lopen(string lpPathName, int iReadWrite);

        /// <summary>
        /// Releases the handle that a successful _lopen in CheckFiles returned.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern bool CloseHandle(IntPtr hObject);

        /// <summary>
        /// 参数导出
        /// </summary>
        /// <param name="fileName">文件名 123.xlsx</param>
        /// <param name="dgv">参数表格</param>
        /// <param name="fontname">字体名称 宋体</param>
        /// <param name="fontsize">字体大小 12</param>
        public void ExportExcel(string fileName, DataGridView dgv, string fontname, short fontsize)
        {
            // The label is cleared first, so an early return shows only the message set on that
            // path, or an empty label when the dialog is cancelled.
            Form1.F1.label3.Text = "";
            IWorkbook workbook;
            ISheet sheet;
            Stopwatch stopwatch = null;

            // Column 1 is the value column. p_show and a successful import unlock it after data
            // has been loaded, so while it is still read-only there is taken to be nothing to
            // export.
            if (dgv.Columns[1].ReadOnly == true)
            {
                Form1.F1.label3.ForeColor = System.Drawing.Color.OrangeRed;
                Form1.F1.label3.Text = "数据为空，不能导出空参数!!!";
                return;
            }


            // Stays empty when the dialog is cancelled. The empty extension then selects no
            // workbook type, and the method returns before the still-null stopwatch is used.
            string SaveFileName = "";
            SaveFileDialog saveDialog = new SaveFileDialog();
            // 设置文件类型 
            saveDialog.DefaultExt = "xls";
            saveDialog.Filter = "*.xls|*.xlsx";
            // 保存对话框是否记忆上次打开的目录 
            saveDialog.RestoreDirectory = true;
            // 设置保存对话框的标题 
            saveDialog.Title = "Excel文件保存路径";
            // The caller's name only pre-fills the dialog and is reused in the success message;
            // the path actually written is whatever the user confirms.
            saveDialog.FileName = fileName;

            MemoryStream memoryStream = new MemoryStream();
            // 如果用户选择的路径 
            if (System.Windows.Forms.DialogResult.OK == saveDialog.ShowDialog())
            {
                // Timing starts only after the user confirms, so the reported time covers the file
                // check, sheet building and writing, not time spent in the dialog.
                stopwatch = new Stopwatch();
                stopwatch.Start();
                // 获取用户输入的文件路径

                SaveFileName = saveDialog.FileName;
                // An existing file that cannot be opened for read-write stops the export here,
                // before anything is written; a path with no file yet passes.
                if (CheckFiles(SaveFileName) == false)
                {
                    Form1.F1.label3.ForeColor = System.Drawing.Color.OrangeRed;
                    Form1.F1.label3.Text = "文件被占用,请关闭文件" + SaveFileName;
                    workbook = null;
                    memoryStream.Close();
                    memoryStream.Dispose();
                    return;
                }
            }
            else
            {
                // Cancel path: only the stream is released here, and execution continues until the
                // extension check below ends it.
                workbook = null;
                memoryStream.Close();
                memoryStream.Dispose();
            }


            // 获取文件名称
            string extension = Path.GetExtension(SaveFileName).ToLower();
            // The lower-cased extension picks the format: .xlsx gives an XSSF (OOXML) workbook and
            // .xls an HSSF (binary) one. Any other extension, including the empty one from a
            // cancelled dialog, ends the method without writing.
            if (extension == ".xlsx")
            {
                workbook = new XSSFWorkbook();
            }
            else if (extension == ".xls")
            {
                workbook = new HSSFWorkbook();
            }
            else
            {
                workbook = null;
            }
            if (workbook != null)
            {
                // All rows go onto a single sheet named Sheet1; the importer reads the first
                // sheet, which is this one.
                sheet = workbook.CreateSheet("Sheet1");
            }
            else
            {
                return;
            }

            //样式  



            ICellStyle cellStyle = workbook.CreateCellStyle();//给单元格设置样式
            // This one style, with centred text and the given font, is assigned only to the header
            // cells; data cells keep the workbook's default style.
            cellStyle.Alignment = HorizontalAlignment.Center;//水平居中
            cellStyle.VerticalAlignment = VerticalAlignment.Center;//垂直居中

            IFont Normalfont = workbook.CreateFont();//设置字体
            Normalfont.FontName = fontname;
            Normalfont.FontHeightInPoints = fontsize;
            Normalfont.Color = 17;


            cellStyle.SetFont(Normalfont);

            // Row 0 is the header. Only the titles of the grid's first two columns are copied, so
            // the third cell that each data row creates has no header.
            IRow headerRow = sheet.CreateRow(0);
            for (int i = 0; i < 2; i++)
            {
                headerRow.CreateCell(i).SetCellValue(dgv.Columns[i].HeaderText);
                headerRow.GetCell(i).CellStyle = cellStyle;
            }
            // Data rows start at row 1 and follow page by page, each page's block starting after
            // the summed lengths of all earlier pages. For example, if Page00Values had 20
            // entries, P00.00 to P00.19 would fill rows 1 to 20 and P01.00 would start at row 21.
            for (int i = 0; i < ModbusController.Page00Values.Length; i++)
            {
                IRow dataRow = sheet.CreateRow(i + 1);

                // Three cells are created per row: column 0 gets the code, column 1 the value, and
                // column 2 stays an empty cell.
                for (int j = 0; j < 3; j++)
                {
                    ICell cell = dataRow.CreateCell(j);

                    if (j == 0)
                    {
                        // The code is the page label plus the index padded to two digits: index 5
                        // gives P00.05 and 12 gives P00.12, while 100 or more keeps all digits, as
                        // in P00.100.
                        cell.SetCellValue("P00." + i.ToString().PadLeft(2, '0'));
                    }
                    if (j == 1)//当前值
                    {
                        // Registers are stored unsigned, and UsToS writes them signed, so 65535
                        // appears as -1 and 32768 as -32768; the importer maps negatives back.
                        cell.SetCellValue(FormLayoutHelper.UsToS(ModbusController.Page00Values[i]));
                    }

                }
            }
            // Same layout for page 01, offset by the Page00 rows.
            for (int i = 0; i < ModbusController.Page01Values.Length; i++)
            {
                IRow dataRow = sheet.CreateRow(i + 1 + ModbusController.Page00Values.Length);

                for (int j = 0; j < 3; j++)
                {
                    ICell cell = dataRow.CreateCell(j);

                    if (j == 0)
                    {
                        cell.SetCellValue("P01." + i.ToString().PadLeft(2, '0'));
                    }
                    if (j == 1)//当前值
                    {
                        cell.SetCellValue(FormLayoutHelper.UsToS(ModbusController.Page01Values[i]));
                    }

                }
            }
            for (int i = 0; i < ModbusController.Page02Values.Length; i++)
            {
                IRow dataRow = sheet.CreateRow(i + 1 + ModbusController.Page00Values.Length + ModbusController.Page01Values.Length);

                for (int j = 0; j < 3; j++)
                {
                    ICell cell = dataRow.CreateCell(j);

                    if (j == 0)
                    {
                        cell.SetCellValue("P02." + i.ToString().PadLeft(2, '0'));
                    }
                    if (j == 1)//当前值
                    {
                        cell.SetCellValue(FormLayoutHelper.UsToS(ModbusController.Page02Values[i]));
                    }

                }
            }
            for (int i = 0; i < ModbusController.Page03Values.Length; i++)
            {
                IRow dataRow = sheet.CreateRow(i + 1 + ModbusController.Page00Values.Length + ModbusController.Page01Values.Length + ModbusController.Page02Values.Length);

                for (int j = 0; j < 3; j++)
                {
                    ICell cell = dataRow.CreateCell(j);

                    if (j == 0)
                    {
                        cell.SetCellValue("P03." + i.ToString().PadLeft(2, '0'));
                    }
                    if (j == 1)//当前值
                    {
                        cell.SetCellValue(FormLayoutHelper.UsToS(ModbusController.Page03Values[i]));
                    }

                }
            }
            for (int i = 0; i < ModbusController.Page04Values.Length; i++)
            {
                IRow dataRow = sheet.CreateRow(i + 1 + ModbusController.Page00Values.Length + ModbusController.Page01Values.Length + ModbusController.Page02Values.Length + ModbusController.Page03Values.Length);

                for (int j = 0; j < 3; j++)
                {
                    ICell cell = dataRow.CreateCell(j);

                    if (j == 0)
                    {
                        cell.SetCellValue("P04." + i.ToString().PadLeft(2, '0'));
                    }
                    if (j == 1)//当前值
                    {
                        cell.SetCellValue(FormLayoutHelper.UsToS(ModbusController.Page04Values[i]));
                    }

                }
            }
            for (int i = 0; i < ModbusController.Page05Values.Length; i++)
            {
                IRow dataRow = sheet.CreateRow(i + 1 + ModbusController.Page00Values.Length + ModbusController.Page01Values.Length + ModbusController.Page02Values.Length + ModbusController.Page03Values.Length + ModbusController.Page04Values.Length);

                for (int j = 0; j < 3; j++)
                {
                    ICell cell = dataRow.CreateCell(j);

                    if (j == 0)
                    {
                        cell.SetCellValue("P05." + i.ToString().PadLeft(2, '0'));
                    }
                    if (j == 1)//当前值
                    {
                        cell.SetCellValue(FormLayoutHelper.UsToS(ModbusController.Page05Values[i]));
                    }

                }
            }
            for (int i = 0; i < ModbusController.Page06Values.Length; i++)
            {
                IRow dataRow = sheet.CreateRow(i + 1 + ModbusController.Page00Values.Length + ModbusController.Page01Values.Length + ModbusController.Page02Values.Length + ModbusController.Page03Values.Length + ModbusController.Page04Values.Length + ModbusController.Page05Values.Length);

                for (int j = 0; j < 3; j++)
                {
                    ICell cell = dataRow.CreateCell(j);

                    if (j == 0)
                    {
                        cell.SetCellValue("P06." + i.ToString().PadLeft(2, '0'));
                    }
                    if (j == 1)//当前值
                    {
                        cell.SetCellValue(FormLayoutHelper.UsToS(ModbusController.Page06Values[i]));
                    }

                }
            }
            for (int i = 0; i < ModbusController.Page07Values.Length; i++)
            {
                IRow dataRow = sheet.CreateRow(i + 1 + ModbusController.Page00Values.Length + ModbusController.Page01Values.Length + ModbusController.Page02Values.Length + ModbusController.Page03Values.Length + ModbusController.Page04Values.Length + ModbusController.Page05Values.Length + ModbusController.Page06Values.Length);

                for (int j = 0; j < 3; j++)
                {
                    ICell cell = dataRow.CreateCell(j);

                    if (j == 0)
                    {
                        cell.SetCellValue("P07." + i.ToString().PadLeft(2, '0'));
                    }
                    if (j == 1)//当前值
                    {
                        cell.SetCellValue(FormLayoutHelper.UsToS(ModbusController.Page07Values[i]));
                    }

                }
            }
            for (int i = 0; i < ModbusController.Page08Values.Length; i++)
            {
                IRow dataRow = sheet.CreateRow(i + 1 + ModbusController.Page00Values.Length + ModbusController.Page01Values.Length + ModbusController.Page02Values.Length + ModbusController.Page03Values.Length + ModbusController.Page04Values.Length + ModbusController.Page05Values.Length + ModbusController.Page06Values.Length + ModbusController.Page07Values.Length);

                for (int j = 0; j < 3; j++)
                {
                    ICell cell = dataRow.CreateCell(j);

                    if (j == 0)
                    {
                        cell.SetCellValue("P08." + i.ToString().PadLeft(2, '0'));
                    }
                    if (j == 1)//当前值
                    {
                        cell.SetCellValue(FormLayoutHelper.UsToS(ModbusController.Page08Values[i]));
                    }

                }
            }
            for (int i = 0; i < ModbusController.Page09Values.Length; i++)
            {
                IRow dataRow = sheet.CreateRow(i + 1 + ModbusController.Page00Values.Length + ModbusController.Page01Values.Length + ModbusController.Page02Values.Length + ModbusController.Page03Values.Length + ModbusController.Page04Values.Length + ModbusController.Page05Values.Length + ModbusController.Page06Values.Length + ModbusController.Page07Values.Length + ModbusController.Page08Values.Length);

                for (int j = 0; j < 3; j++)
                {
                    ICell cell = dataRow.CreateCell(j);

                    if (j == 0)
                    {
                        cell.SetCellValue("P09." + i.ToString().PadLeft(2, '0'));
                    }
                    if (j == 1)//当前值
                    {
                        cell.SetCellValue(FormLayoutHelper.UsToS(ModbusController.Page09Values[i]));
                    }

                }
            }
            // The page written after 09 is 11, and each offset sums the lengths of exactly the
            // pages written before it.
            for (int i = 0; i < ModbusController.Page11Values.Length; i++)
            {
                IRow dataRow = sheet.CreateRow(i + 1 + ModbusController.Page00Values.Length + ModbusController.Page01Values.Length + ModbusController.Page02Values.Length + ModbusController.Page03Values.Length + ModbusController.Page04Values.Length + ModbusController.Page05Values.Length + ModbusController.Page06Values.Length + ModbusController.Page07Values.Length + ModbusController.Page08Values.Length + ModbusController.Page09Values.Length);

                for (int j = 0; j < 3; j++)
                {
                    ICell cell = dataRow.CreateCell(j);

                    if (j == 0)
                    {
                        cell.SetCellValue("P11." + i.ToString().PadLeft(2, '0'));
                    }
                    if (j == 1)//当前值
                    {
                        cell.SetCellValue(FormLayoutHelper.UsToS(ModbusController.Page11Values[i]));
                    }

                }
            }
            for (int i = 0; i < ModbusController.Page12Values.Length; i++)
            {
                IRow dataRow = sheet.CreateRow(i + 1 + ModbusController.Page00Values.Length + ModbusController.Page01Values.Length + ModbusController.Page02Values.Length + ModbusController.Page03Values.Length + ModbusController.Page04Values.Length + ModbusController.Page05Values.Length + ModbusController.Page06Values.Length + ModbusController.Page07Values.Length + ModbusController.Page08Values.Length + ModbusController.Page09Values.Length + ModbusController.Page11Values.Length);

                for (int j = 0; j < 3; j++)
                {
                    ICell cell = dataRow.CreateCell(j);

                    if (j == 0)
                    {
                        cell.SetCellValue("P12." + i.ToString().PadLeft(2, '0'));
                    }
                    if (j == 1)//当前值
                    {
                        cell.SetCellValue(FormLayoutHelper.UsToS(ModbusController.Page12Values[i]));
                    }

                }
            }
            for (int i = 0; i < ModbusController.Page13Values.Length; i++)
            {
                IRow dataRow = sheet.CreateRow(i + 1 + ModbusController.Page00Values.Length + ModbusController.Page01Values.Length + ModbusController.Page02Values.Length + ModbusController.Page03Values.Length + ModbusController.Page04Values.Length + ModbusController.Page05Values.Length + ModbusController.Page06Values.Length + ModbusController.Page07Values.Length + ModbusController.Page08Values.Length + ModbusController.Page09Values.Length + ModbusController.Page11Values.Length + ModbusController.Page12Values.Length);

                for (int j = 0; j < 3; j++)
                {
                    ICell cell = dataRow.CreateCell(j);

                    if (j == 0)
                    {
                        cell.SetCellValue("P13." + i.ToString().PadLeft(2, '0'));
                    }
                    if (j == 1)//当前值
                    {
                        cell.SetCellValue(FormLayoutHelper.UsToS(ModbusController.Page13Values[i]));
                    }

                }
            }
            // Page 14 is the last block written, so the sheet's last row index equals the total
            // number of data rows.
            for (int i = 0; i < ModbusController.Page14Values.Length; i++)
            {
                IRow dataRow = sheet.CreateRow(i + 1 + ModbusController.Page00Values.Length + ModbusController.Page01Values.Length + ModbusController.Page02Values.Length + ModbusController.Page03Values.Length + ModbusController.Page04Values.Length + ModbusController.Page05Values.Length + ModbusController.Page06Values.Length + ModbusController.Page07Values.Length + ModbusController.Page08Values.Length + ModbusController.Page09Values.Length + ModbusController.Page11Values.Length + ModbusController.Page12Values.Length + ModbusController.Page13Values.Length);

                for (int j = 0; j < 3; j++)
                {
                    ICell cell = dataRow.CreateCell(j);

                    if (j == 0)
                    {
                        cell.SetCellValue("P14." + i.ToString().PadLeft(2, '0'));
                    }
                    if (j == 1)//当前值
                    {
                        cell.SetCellValue(FormLayoutHelper.UsToS(ModbusController.Page14Values[i]));
                    }

                }
            }
            //导出excel  
            workbook.Write(memoryStream);
            // The workbook is serialised twice, first into the memory stream and then into the
            // target file. FileMode.Create replaces an existing file's content, which CheckFiles
            // confirmed could be opened.
            FileStream savefile = new FileStream(SaveFileName, FileMode.Create);
            workbook.Write(savefile);
            // Closing the FileStream flushes the bytes to disk and releases the file for other
            // programs.
            savefile.Close();
            workbook = null;
            memoryStream.Close();
            memoryStream.Dispose();
            stopwatch.Stop();
            // Milliseconds become seconds: 1530 ms is shown as 1.53s.
            double elapsed = (double)(stopwatch.ElapsedMilliseconds) / 1000;
            Form1.F1.label3.ForeColor = System.Drawing.Color.Green;
            // The message names the caller's fileName, not the path chosen in the dialog.
            Form1.F1.label3.Text = fileName + " 导出成功耗时" + elapsed.ToString() + "s";
        }

        /// <summary>
        /// Returns true for a path with no existing file, and false when _lopen cannot open the
        /// existing file for read-write. A successful handle is closed at once, so the check leaves
        /// no handle open.
        /// </summary>
        public bool CheckFiles(string FileNames)
        {
            if (File.Exists(FileNames) == false)
            {
                return true;
            }
            //文件读取模式改为 OF_READWRITE |OF_SHARE_DENY_NONE
            IntPtr vHandle = _lopen(FileNames, OF_READWRITE | OF_SHARE_DENY_NONE);
            // Any open failure is reported the same way as a file held by another program.
            if (vHandle == HFILE_ERROR)
                return false;
            CloseHandle(vHandle);//记得用完关闭文件
            return true;
        }

        /// <summary>
        /// Computed once when ExcelExporter's static fields are initialised; if the arrays were
        /// later replaced by ones of another length, Pcount keeps the old total. It sums all
        /// sixteen arrays, Page00Values through Page15Values, and ExcelImporter requires a sheet's
        /// last row index to equal it.
        /// </summary>
        public static int Pcount = ModbusController.Page00Values.Length + ModbusController.Page01Values.Length + ModbusController.Page02Values.Length + ModbusController.Page03Values.Length + ModbusController.Page04Values.Length + ModbusController.Page05Values.Length + ModbusController.Page06Values.Length + ModbusController.Page07Values.Length + ModbusController.Page08Values.Length + ModbusController.Page09Values.Length + ModbusController.Page10Values.Length + ModbusController.Page11Values.Length + ModbusController.Page12Values.Length + ModbusController.Page13Values.Length + ModbusController.Page14Values.Length + ModbusController.Page15Values.Length;
    }
}
