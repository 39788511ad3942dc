/*
 * Forwards the trial-run window's buttons to static ModbusController methods and polls the drive's
 * state with a timer. Clicking button1 runs ModbusController.Memory first, and monitoring starts
 * only if that leaves Unlock set. Each timer tick then calls Monitor. Jogging starts on mouse
 * press and stops on release. Closing the window stops the timer and then calls Restore.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    /// <summary>
    /// 试运行窗口：连接、伺服使能、试运行、JOG、回原点、报警复位与状态监视
    /// </summary>
    public partial class Form2 : Form
    {
        public static Form2 F2;
        /// <summary>
        /// Set by ModbusController.Memory once the values that trial runs change are saved.
        /// </summary>
        public static bool Unlock;
        public static ushort[] Init_P0004, Init_P0019, Init_P0901, Init_P0902, Init_P0903, Init_P0306, Init_P1204;

        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            // The port list is read only at load, so a port added later appears only when the
            // window is opened again.
            comboBox1.Items.AddRange(SerialPort.GetPortNames());
            comboBox2.SelectedIndex = 0;
            comboBox3.SelectedIndex = 0;
            // setTag runs before the Resize handler is attached, so no resize is handled before
            // the tags are set.
            FormLayoutHelper.setTag(this);
            Resize += FormLayoutHelper.Form2_Resize;
        }

        //连接：保存试运行会修改的参数，之后开始监视
        private void button1_Click(object sender, EventArgs e)
        {
            ModbusController.Memory();
            // If Memory leaves Unlock false, the timer is switched off and Monitor never runs.
            timer1.Enabled = Unlock;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            ModbusController.Monitor();
        }

        //伺服使能
        private void button8_Click(object sender, EventArgs e)
        {
            ModbusController.ToggleServoEnable();
        }

        //试运行
        private void button2_Click(object sender, EventArgs e)
        {
            // Each decimal-to-short cast throws OverflowException for a value outside
            // -32768..32767.
            ModbusController.Hand_Run((short)numericUpDown1.Value, (short)numericUpDown2.Value, (short)numericUpDown3.Value, (short)numericUpDown4.Value);
        }

        //停止
        private void button3_Click(object sender, EventArgs e)
        {
            // Passes the same numericUpDown4 value that Hand_Run gets as its fourth argument.
            ModbusController.Hand_Stop((short)numericUpDown4.Value);
        }

        //JOG 逆时针，松开停止
        private void button4_MouseDown(object sender, MouseEventArgs e)
        {
            ModbusController.JogCounterClockwise((short)numericUpDown5.Value);
        }

        //JOG 顺时针，松开停止
        private void button5_MouseDown(object sender, MouseEventArgs e)
        {
            ModbusController.JogClockwise((short)numericUpDown5.Value);
        }

        /// <summary>
        /// Release sends JOG_Stop, because the MouseDown handlers only start jogging.
        /// </summary>
        private void JOG_MouseUp(object sender, MouseEventArgs e)
        {
            ModbusController.JOG_Stop();
        }

        //设置原点
        private void button6_Click(object sender, EventArgs e)
        {
            ModbusController.Set_Home();
        }

        //回原点
        private void button7_Click(object sender, EventArgs e)
        {
            ModbusController.GO_Home((short)numericUpDown6.Value);
        }

        //停止回原点
        private void button9_Click(object sender, EventArgs e)
        {
            ModbusController.Stop_Home();
        }

        //报警复位
        private void button10_Click(object sender, EventArgs e)
        {
            ModbusController.ResetAlarm();
        }

        //关闭窗口时恢复试运行前的参数
        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer stops first, so no Monitor tick follows the Restore call.
            timer1.Enabled = false;
            ModbusController.Restore();
        }
    }
}
