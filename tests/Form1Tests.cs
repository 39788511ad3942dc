using System.Linq;
using System.Windows.Forms;
using WindowsFormsApp1;
using Xunit;

namespace Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// As the assertions below show, dataGridView1 lists the parameters of the chosen group and
        /// dataGridView2 lists the sixteen groups.
        /// </summary>
        private static DataGridView Parameters { get { return Ui.Form.dataGridView1; } }
        private static DataGridView Groups { get { return Ui.Form.dataGridView2; } }

        /// <summary>
        /// The column is looked up by its header name, and the read runs on the window's thread
        /// because the grid belongs to it.
        /// </summary>
        private static object Cell(int row, string column)
        {
            return Ui.Get(() => Parameters.Rows[row].Cells[column].Value);
        }

        /// <summary>Reads group P00 and opens one of its values for editing.</summary>
        private static void EditValue(int row)
        {
            // Reading group 0 from the drive first gives the value cell something to edit, and
            // BeginEdit(true) creates the EditingControl the tests type into.
            Ui.ClickCell(Groups, 0, 0);
            Ui.Click(Ui.Form, "button2");
            Ui.Do(() =>
            {
                Parameters.CurrentCell = Parameters.Rows[row].Cells[1];
                Parameters.BeginEdit(true);
            });
        }

        [Fact]
        public void StartListsTheGroupsAndFillsThePortBoxes()
        {
            // Groups P00 through P15 make sixteen rows, so row 15 is P15.
            Assert.Equal(16, Ui.Get(() => Groups.Rows.Count));
            Assert.Equal("P15", Ui.Get(() => Groups.Rows[15].Cells["参数组"].Value));
            Assert.Equal("通讯控制与通讯监控参数", Ui.Get(() => Groups.Rows[9].Cells["组说明"].Value));
            Assert.Equal(new[] { "9600", "19200", "38400", "57600", "115200" }, Ui.Get(() => Ui.Form.comboBox2.Items.Cast<string>().ToArray()));
            Assert.Equal(new[] { "8N1", "8E1", "8O1", "8N2" }, Ui.Get(() => Ui.Form.comboBox3.Items.Cast<string>().ToArray()));
        }

        [Fact]
        public void ReadAllFillsEveryGroupWithTheDrivesValues()
        {
            // Register addresses are group times 100 plus index: 105 lands in Page01Values[5] and
            // 1491 in Page14Values[91]. 65535 checks that the largest unsigned value comes back
            // unchanged.
            Ui.Drive.Registers[0] = 315;
            Ui.Drive.Registers[105] = 1500;
            Ui.Drive.Registers[1491] = 65535;
            Ui.Click(Ui.Form, "button1");
            Assert.StartsWith("参数上传成功", Ui.Get(() => Ui.Form.label3.Text));
            Assert.True(ModbusController.Allread_OK);
            Assert.Equal(315, ModbusController.Page00Values[0]);
            Assert.Equal(1500, ModbusController.Page01Values[5]);
            Assert.Equal(65535, ModbusController.Page14Values[91]);
        }

        [Fact]
        public void ReadAllWithTheDriveSilentReportsTheErrorInLabel3()
        {
            Ui.Drive.Stop();
            try
            {
                Ui.Click(Ui.Form, "button1");
            }
            finally
            {
                Ui.Drive.Start();
            }
            Assert.False(ModbusController.Allread_OK);
            Assert.EndsWith("参数上传失败!!!", Ui.Get(() => Ui.Form.label3.Text));
            // The failure must be reported as text, not as the message of a null-reference
            // exception.
            Assert.DoesNotContain("Object reference", Ui.Get(() => Ui.Form.label3.Text));
        }

        [Fact]
        public void ChoosingAGroupShowsItsParametersAndLoadedValues()
        {
            // 301 is P03.01, so after the full read, row 1 of group 3 shows 42, boxed as a short.
            Ui.Drive.Registers[301] = 42;
            Ui.Click(Ui.Form, "button1");
            Ui.ClickCell(Groups, 3, 0);
            Assert.Equal(3, Form1.CurrentGroup);
            Assert.Equal(16, Ui.Get(() => Parameters.Rows.Count));
            Assert.Equal("P03.15", Cell(15, "参数"));
            Assert.Equal((short)42, Cell(1, "当前值"));
            // Returning to group 0 leaves the shared grid as the other tests expect it.
            Ui.ClickCell(Groups, 0, 0);
            Assert.Equal("P00.00", Cell(0, "参数"));
        }

        [Fact]
        public void ChoosingAParameterShowsItsHelp()
        {
            Ui.ClickCell(Groups, 0, 0);
            // Row 4 of group 0 is P00.04, whose help text describes the control mode.
            Ui.ClickCell(Parameters, 4, 0);
            Assert.StartsWith("通过此参数可设置交流伺服驱动单元的控制方式", Ui.Get(() => Ui.Form.textBox3.Text));
        }

        [Fact]
        public void ReadGroupShowsTheDrivesValuesOfTheShownGroup()
        {
            // With all three flags cleared, only a successful read of group 11 can allow writing
            // it.
            ModbusController.Allread_OK = false;
            ModbusController.P11read_OK = false;
            ExcelImporter.import_OK = false;
            Ui.Drive.Registers[1101] = 9;
            Ui.ClickCell(Groups, 11, 0);
            // Because 1102 lies inside group 11, this makes the group read fail. Missing is reset
            // in finally so later reads are complete.
            Ui.Drive.Missing = 1102;
            try
            {
                Ui.Click(Ui.Form, "button2");
            }
            finally
            {
                Ui.Drive.Missing = -1;
            }
            Assert.EndsWith("参数上传失败!!!", Ui.Get(() => Ui.Form.label3.Text));
            Assert.False(ModbusController.P11read_OK);
            // After the failed read, writing the shown group is refused.
            Ui.Click(Ui.Form, "button4");
            Assert.Equal("当前页无参数值下载，请先上传参数！！！", Ui.Get(() => Ui.Form.label3.Text));
            // The second read has nothing missing, so it succeeds and row 1 shows the 9 put in
            // register 1101.
            Ui.Click(Ui.Form, "button2");
            Assert.True(ModbusController.P11read_OK);
            Assert.Equal((short)9, Cell(1, "当前值"));
            Ui.ClickCell(Groups, 0, 0);
        }

        [Fact]
        public void AValueTypedNegativeReachesTheDriveAsItsSixteenBitPattern()
        {
            // -1000 is stored as its 16-bit pattern, 65536 - 1000 = 64536, both in the page array
            // and on the drive.
            EditValue(2);
            Ui.Do(() =>
            {
                Parameters.EditingControl.Text = "-1000";
                Parameters.EndEdit();
            });
            Assert.Equal(64536, ModbusController.Page00Values[2]);
            Ui.Click(Ui.Form, "button4");
            Assert.StartsWith("参数写入成功", Ui.Get(() => Ui.Form.label3.Text));
            Assert.Equal(64536, Ui.Drive.Registers[2]);
        }

        [Fact]
        public void KeysInAValueAreDigitsBackspaceOrMinus()
        {
            // The letter is swallowed through Handled and produces a message, while the minus
            // passes and clears label3. CancelEdit then leaves P00.03 unchanged.
            EditValue(3);
            Control box = Ui.Get(() => Parameters.EditingControl);
            KeyPressEventArgs letter = new KeyPressEventArgs('a');
            Ui.Raise(box, "OnKeyPress", letter);
            Assert.True(letter.Handled);
            Assert.Equal("请输入正确的数字！", Ui.Get(() => Ui.Form.label3.Text));
            KeyPressEventArgs minus = new KeyPressEventArgs('-');
            Ui.Raise(box, "OnKeyPress", minus);
            Assert.False(minus.Handled);
            Assert.Equal("", Ui.Get(() => Ui.Form.label3.Text));
            Ui.Do(() => Parameters.CancelEdit());
        }

        [Fact]
        public void WriteAllSendsEveryGroupToTheDrive()
        {
            // After the full read, three drive registers are changed away from the values read so
            // that write-all must restore them. A read value of 65535 wraps to 0 under the cast,
            // which still differs.
            Ui.Click(Ui.Form, "button1");
            ushort read = ModbusController.Page14Values[89];
            Ui.Drive.Registers[1489] = (ushort)(read + 1);
            Ui.Drive.Registers[5] = (ushort)(ModbusController.Page00Values[5] + 1);
            Ui.Drive.Registers[1491] = (ushort)(ModbusController.Page14Values[91] + 1);
            // A drive that takes longer to answer than the pause between writes.
            Ui.Drive.Delay = 10;
            try
            {
                Ui.Click(Ui.Form, "button3");
            }
            finally
            {
                Ui.Drive.Delay = 0;
            }
            Assert.StartsWith("参数写入成功", Ui.Get(() => Ui.Form.label3.Text));
            Assert.Equal(read, Ui.Drive.Registers[1489]);
            Assert.Equal(ModbusController.Page14Values[91], Ui.Drive.Registers[1491]);
            Assert.Equal(ModbusController.Page00Values[5], Ui.Drive.Registers[5]);
        }

        [Fact]
        public void WritingWhatWasNotReadIsRefused()
        {
            // No full read, no read of group 5 and no import, so both the group write and the
            // write-all must refuse, and register 500 (P05.00) keeps 77.
            ModbusController.Allread_OK = false;
            ModbusController.P05read_OK = false;
            ExcelImporter.import_OK = false;
            Ui.Drive.Registers[500] = 77;
            Ui.ClickCell(Groups, 5, 0);
            Ui.Click(Ui.Form, "button4");
            Ui.ClickCell(Groups, 0, 0);
            Assert.Equal("当前页无参数值下载，请先上传参数！！！", Ui.Get(() => Ui.Form.label3.Text));
            Assert.Equal(77, Ui.Drive.Registers[500]);
            Ui.Click(Ui.Form, "button3");
            Assert.Equal("当前页无参数值下载，请先上传参数！！！", Ui.Get(() => Ui.Form.label3.Text));
            Assert.Equal(77, Ui.Drive.Registers[500]);
        }

        [Fact]
        public void StoringToEepromReportsSuccess()
        {
            // Button5 stores to EEPROM, and the test expects register 912 to hold 2 afterwards.
            Ui.Click(Ui.Form, "button5");
            Assert.Equal("断电保持区写入成功!!!", Ui.Get(() => Ui.Form.label3.Text));
            Assert.Equal(2, Ui.Drive.Registers[912]);
        }

        [Fact]
        public void ResizingKeepsTheControlsInProportion()
        {
            int width = (int)FormLayoutHelper.OriginalWidth;
            // The Tag holds colon-separated layout numbers: index 0 is the original width and
            // index 2 the original left.
            string[] tag = Ui.Get(() => Parameters.Tag.ToString().Split(':'));
            Ui.Do(() => Ui.Form.Width = 2 * width);
            // Doubling the form doubles Left exactly and Width to within one pixel of rounding.
            // Restoring the width gives back the exact original for later tests.
            Assert.Equal(2 * int.Parse(tag[2]), Ui.Get(() => Parameters.Left));
            Assert.InRange(Ui.Get(() => Parameters.Width), 2 * int.Parse(tag[0]) - 1, 2 * int.Parse(tag[0]));
            Ui.Do(() => Ui.Form.Width = width);
            Assert.Equal(int.Parse(tag[0]), Ui.Get(() => Parameters.Width));
        }
    }
}
