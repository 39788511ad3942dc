/*
 * Drives the main form through Ui to test Excel export and import of the parameter grid. The tests
 * set drive registers, export through button1 then button6, and read the file back with NPOI.
 * Imports go through button7, and the drive registers are checked once button3 has run. Bad sheets
 * must be refused without changing the stored values.
 */
using System.IO;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using WindowsFormsApp1;
using Xunit;

namespace Tests
{
    public class ExcelTests
    {
        private static string Exported(string name)
        {
            // button1 runs before the export, so the file holds the register values each test set
            // just before.
            Ui.Click(Ui.Form, "button1");
            string path = Path.Combine(Ui.Folder, name);
            // An existing file brings up a further dialog, which is answered by pressing OK or
            // Yes.
            if (File.Exists(path))
                Ui.ClickAnswering(Ui.Form, "button6", Ui.FileName(path), dialog => Ui.Press(dialog, "OK", "Yes"));
            else
                Ui.ClickAnswering(Ui.Form, "button6", Ui.FileName(path));
            // The success text checked is the same whatever file name was picked.
            Assert.StartsWith("123.xlsx 导出成功", Ui.Get(() => Ui.Form.label3.Text));
            return path;
        }

        private static IWorkbook Open(string path)
        {
            // WorkbookFactory opens both the .xlsx and .xls files.
            using (FileStream file = File.OpenRead(path))
                return WorkbookFactory.Create(file);
        }

        [Theory]
        [InlineData("export.xlsx")]
        [InlineData("export.xls")]
        public void ExportWritesAllLoadedParameters(string name)
        {
            Ui.Drive.Registers[0] = 315;
            // Register 1491 lands on row 305 (P14.91), where 65535 reads back as the signed value
            // -1.
            Ui.Drive.Registers[1491] = 65535;
            ISheet sheet = Open(Exported(name)).GetSheetAt(0);
            Assert.Equal("当前值", sheet.GetRow(0).GetCell(1).StringCellValue);
            // Row 0 is the header, so rows 1..Pcount hold the parameters and LastRowNum equals
            // Pcount.
            Assert.Equal(ExcelExporter.Pcount, sheet.LastRowNum);
            Assert.Equal(315, sheet.GetRow(1).GetCell(1).NumericCellValue);
            Assert.Equal("P14.91", sheet.GetRow(305).GetCell(0).StringCellValue);
            Assert.Equal(-1, sheet.GetRow(305).GetCell(1).NumericCellValue);
        }

        [Fact]
        public void ExportingTwiceToOnePathOverwritesTheFile()
        {
            Exported("twice.xlsx");
            Ui.Drive.Registers[1] = 8;
            // Row 2 holds register 1, so 8 shows that the second export replaced the first file.
            Assert.Equal(8, Open(Exported("twice.xlsx")).GetSheetAt(0).GetRow(2).GetCell(1).NumericCellValue);
        }

        [Fact]
        public void ExportBeforeAnyValuesAreLoadedIsRefused()
        {
            // With column 1 read-only, the export is refused with the empty-data message.
            Ui.Do(() => Ui.Form.dataGridView1.Columns[1].ReadOnly = true);
            Ui.Click(Ui.Form, "button6");
            Assert.Equal("数据为空，不能导出空参数!!!", Ui.Get(() => Ui.Form.label3.Text));
        }

        [Theory]
        [InlineData("import.xlsx")]
        [InlineData("import.xls")]
        public void ImportedValuesAreShownAndWrittenToTheDrive(string name)
        {
            string path = Exported(name);
            IWorkbook book = Open(path);
            // -5 in row 1 reaches register 0 as 65531 (65536 - 5). Row 303 sits two rows above
            // P14.91, so its value reaches register 1489.
            book.GetSheetAt(0).GetRow(1).GetCell(1).SetCellValue(-5);
            book.GetSheetAt(0).GetRow(303).GetCell(1).SetCellValue(123);
            using (FileStream file = File.Create(path))
                book.Write(file);
            Ui.ClickCell(Ui.Form.dataGridView2, 0, 0);
            Ui.ClickAnswering(Ui.Form, "button7", Ui.FileName(path));
            Assert.True(ExcelImporter.import_OK);
            Assert.Equal((short)-5, Ui.Get(() => Ui.Form.dataGridView1.Rows[0].Cells["当前值"].Value));
            Ui.Click(Ui.Form, "button3");
            Assert.Equal(65531, Ui.Drive.Registers[0]);
            Assert.Equal(123, Ui.Drive.Registers[1489]);
        }

        [Theory]
        [InlineData(304, "1", "读取参数表格内的参数数量与实际不一致!!!\r\n导入失败")]
        [InlineData(305, "abc", "读取参数表格内参数值有无效字符!!!\r\n导入失败")]
        [InlineData(305, "70000", "读取参数表格内参数值有无效字符!!!\r\n导入失败")]
        public void ABadSheetIsRefusedAndChangesNothing(int rows, string value, string message)
        {
            string path = Path.Combine(Ui.Folder, "bad" + rows + ".xlsx");
            IWorkbook book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("参数");
            for (int i = 1; i <= rows; i++)
                sheet.CreateRow(i).CreateCell(1).SetCellValue(value);
            using (FileStream file = File.Create(path))
                book.Write(file);
            // Page00Values[0] is raised by one, so any overwrite by the refused import would show
            // in the final assert.
            ushort before = ModbusController.Page00Values[0];
            ModbusController.Page00Values[0] = (ushort)(before + 1);
            Ui.ClickAnswering(Ui.Form, "button7", Ui.FileName(path));
            Assert.Equal(message, Ui.Get(() => Ui.Form.label3.Text));
            Assert.False(ExcelImporter.import_OK);
            Assert.Equal(before + 1, ModbusController.Page00Values[0]);
        }
    }
}
