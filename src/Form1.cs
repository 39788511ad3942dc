/*
 * Main window of the parameter tool. Clicking a group row fills the parameter grid through that
 * group's loader, clicking a parameter row shows its explanation, and an edited value is stored in
 * the matching ushort page held by ModbusController. The buttons pass reads, writes, the power-off
 * save and Excel export or import to their helper classes, and the grid is refreshed after each
 * read. CurrentGroup ties the selected row to both GroupLoaders and Page, so both must keep the
 * same 16-entry order.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    /// <summary>
    /// 主窗口：参数组、参数表、说明、串口设置与参数读写按钮
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set to this window in the constructor; being public and static, it gives other classes
        /// access to the window's public controls.
        /// </summary>
        public static Form1 F1;
        /// <summary>
        /// 当前显示的参数组
        /// </summary>
        public static int CurrentGroup;

        /// <summary>
        /// Row i of the group grid loads group Pi.
        /// </summary>
        private static readonly Action[] GroupLoaders =
        {
            ParameterGridLoader.P00_Init, ParameterGridLoader.P01_Init, ParameterGridLoader.P02_Init, ParameterGridLoader.P03_Init,
            ParameterGridLoader.P04_Init, ParameterGridLoader.P05_Init, ParameterGridLoader.P06_Init, ParameterGridLoader.P07_Init,
            ParameterGridLoader.P08_Init, ParameterGridLoader.P09_Init, ParameterGridLoader.P10_Init, ParameterGridLoader.P11_Init,
            ParameterGridLoader.P12_Init, ParameterGridLoader.P13_Init, ParameterGridLoader.P14_Init, ParameterGridLoader.P15_Init
        };

        public Form1()
        {
            InitializeComponent();
            // F1 is assigned right after InitializeComponent and before Load fires, so code that
            // reaches the grids through F1 finds them already created.
            F1 = this;
            // ModbusController reports port errors on both windows, so the trial-run window exists from the start.
            Form2.F2 = new Form2();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            ParameterGridLoader.P_Init();
            // CurrentGroup starts at 0, so group P00 is loaded first to match it.
            ParameterGridLoader.P00_Init();
            // The port list is taken once at load; a port that appears later is not listed.
            comboBox1.Items.AddRange(SerialPort.GetPortNames());
            // Index 0 selects the first designer entries, 9600 baud and 8N1.
            comboBox2.SelectedIndex = 0;
            comboBox3.SelectedIndex = 0;
            FormLayoutHelper.setTag(this);
            // The size at load time is stored before the Resize handler is attached, so that
            // handler has a base size from its first call.
            FormLayoutHelper.OriginalWidth = Width;
            FormLayoutHelper.OriginalHeight = Height;
            Resize += FormLayoutHelper.Form1_Resize;
        }

        //参数组选择
        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header was clicked, and it would be out of range for
            // GroupLoaders.
            if (e.RowIndex < 0)
            {
                return;
            }
            CurrentGroup = e.RowIndex;
            GroupLoaders[CurrentGroup]();
            FormLayoutHelper.p_show();
        }

        //参数说明
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ParameterGridLoader.explain(CurrentGroup, e.RowIndex);
        }

        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing control, so the handler is removed before it is added to
            // keep it from stacking on each edit.
            e.Control.KeyPress -= FormLayoutHelper.TextBoxDec_KeyPress;
            e.Control.KeyPress += FormLayoutHelper.TextBoxDec_KeyPress;
        }

        //修改的参数值存入当前组的寄存器数组，负数存为 65536 + 值
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int data = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells[1].Value);
                // Example: -1 is stored as 65535 and 300 stays 300. Text that is not a number or a
                // value above 65535 throws, and the catch handles it.
                Page(CurrentGroup)[e.RowIndex] = Convert.ToUInt16(data < 0 ? 65536 + data : data);
            }
            catch (Exception ex)
            {
                label3.ForeColor = Color.OrangeRed;
                label3.Text = ex.Message + "请输入正确的数字！";
            }
        }

        private static ushort[] Page(int group)
        {
            // A new array of references is built on each call, so the page returned is
            // ModbusController's own array and writes to it reach that page.
            return new[]
            {
                ModbusController.Page00Values, ModbusController.Page01Values, ModbusController.Page02Values, ModbusController.Page03Values,
                ModbusController.Page04Values, ModbusController.Page05Values, ModbusController.Page06Values, ModbusController.Page07Values,
                ModbusController.Page08Values, ModbusController.Page09Values, ModbusController.Page10Values, ModbusController.Page11Values,
                ModbusController.Page12Values, ModbusController.Page13Values, ModbusController.Page14Values, ModbusController.Page15Values
            }[group];
        }

        //读取全部参数
        private void button1_Click(object sender, EventArgs e)
        {
            ModbusController.Modbus_Read();
            FormLayoutHelper.p_show();
        }

        //读取当前组
        private void button2_Click(object sender, EventArgs e)
        {
            ModbusController.ReadOne(CurrentGroup);
            FormLayoutHelper.p_show();
        }

        //写入全部参数
        private void button3_Click(object sender, EventArgs e)
        {
            ModbusController.Modbus_Send();
        }

        //写入当前组
        private void button4_Click(object sender, EventArgs e)
        {
            ModbusController.Send_one(CurrentGroup);
        }

        //保存到断电保持区
        private void button5_Click(object sender, EventArgs e)
        {
            ModbusController.Send_EEPRom();
        }

        //导出Excel
        private void button6_Click(object sender, EventArgs e)
        {
            // Only the parameter grid of the current group is written, to a fixed file name.
            new ExcelExporter().ExportExcel("123.xlsx", dataGridView1, "宋体", 12);
        }

        //导入Excel
        private void button7_Click(object sender, EventArgs e)
        {
            new ExcelImporter().ImportExcel("参数文件");
        }

        //打开试运行窗口
        private void button8_Click(object sender, EventArgs e)
        {
            // After the trial-run window has been disposed, a new instance replaces it before
            // Show.
            if (Form2.F2.IsDisposed)
            {
                Form2.F2 = new Form2();
            }
            Form2.F2.Show();
        }
    }
}
