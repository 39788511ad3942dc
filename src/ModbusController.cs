/*
 * Reads and writes a drive's holding registers over one shared serial port using Modbus RTU with
 * unit id 1, for two forms: Form1 reads or writes whole parameter groups, and Form2 runs
 * trial-motion commands and polls status. Most operations follow one path: skip if the port is
 * already open, call Set_port to build a new RTU master and copy serial settings from a form, open
 * the port, make a first request through read_port, exchange registers one at a time with short
 * pauses, report on Form1.F1.label3 or Form2.F2.label15, and close the port. Group values live in
 * static PageNNValues arrays, where index i of group NN maps to register NN*100+i. Read flags
 * decide which groups may be written, so only values that came from the drive or from
 * ExcelImporter are sent. Trial motion depends on three calls: Memory saves seven registers into
 * Form2 and sets Form2.Unlock, Monitor refreshes the cached enable register P0306, and Restore
 * writes the saved values back and clears Unlock.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Modbus.Device;

namespace WindowsFormsApp1
{
    /// <summary>
    /// Holds only static state and static methods, so both forms share one port, one master, one
    /// set of group arrays and one set of flags; an operation started from either form changes what
    /// the other sees.
    /// </summary>
    public class ModbusController
    {
        
        /// <summary>
        /// One port object serves every operation; Set_port replaces its name, baud rate, data
        /// bits, stop bits and parity before each open, so the initial name is never the one used.
        /// </summary>
        public static SerialPort port = new SerialPort("com");
        /// <summary>
        /// Each array's length is the number of consecutive registers read and written for that
        /// group, starting at group number times 100; Page00Values covers registers 0 to 19.
        /// </summary>
        public static ushort[] Page00Values = new ushort[20];
        public static ushort[] Page01Values = new ushort[15];
        public static ushort[] Page02Values = new ushort[16];
        public static ushort[] Page03Values = new ushort[16];
        public static ushort[] Page04Values = new ushort[12];
        public static ushort[] Page05Values = new ushort[16];
        public static ushort[] Page06Values = new ushort[13];
        public static ushort[] Page07Values = new ushort[16];
        public static ushort[] Page08Values = new ushort[12];
        /// <summary>
        /// 36 entries map to registers 900 to 935, so this group includes registers 901 to 903 and
        /// 912, which the motion and save methods also write directly.
        /// </summary>
        public static ushort[] Page09Values = new ushort[36];
        public static ushort[] Page10Values = new ushort[0];
        public static ushort[] Page11Values = new ushort[4];
        public static ushort[] Page12Values = new ushort[25];
        public static ushort[] Page13Values = new ushort[12];
        /// <summary>
        /// The largest group: 92 entries map to registers 1400 to 1491.
        /// </summary>
        public static ushort[] Page14Values = new ushort[92];
        public static ushort[] Page15Values = new ushort[0];
        /// <summary>
        /// Cached copy of register 306. It starts as {0}, and only Monitor replaces it, so Hand_Run
        /// and both jog methods refuse to run until a Monitor poll has read a nonzero value.
        /// </summary>
        private static ushort[] P0306 = new ushort[1];


        //独立页面读取标志
        public static bool Allread_OK = false;
        /// <summary>
        /// Set by ReadOne once every register of that group has been read. Send_one writes a group
        /// when its own flag, Allread_OK or ExcelImporter.import_OK is true; nothing in this class
        /// clears these flags.
        /// </summary>
        public static bool P00read_OK = false;
        public static bool P01read_OK = false;
        public static bool P02read_OK = false;
        public static bool P03read_OK = false;
        public static bool P04read_OK = false;
        public static bool P05read_OK = false;
        public static bool P06read_OK = false;
        public static bool P07read_OK = false;
        public static bool P08read_OK = false;
        public static bool P09read_OK = false;
        public static bool P11read_OK = false;
        public static bool P12read_OK = false;
        public static bool P13read_OK = false;
        public static bool P14read_OK = false;

        //发送命令延时
        private static int send_delay;

        /// <summary>
        /// Replaced by a new RTU master on each Set_port call, so timeouts and retries set there
        /// apply to every request that follows until the next call.
        /// </summary>
        public static IModbusMaster master;
        //参数读取函数
        public static void Modbus_Read() {
            // Cleared before any traffic, so a read that fails part way leaves the full-read flag
            // false and Modbus_Send then refuses to write unless an import is flagged.
            Allread_OK = false;
            // Timing starts before the port is configured, so the reported time includes Set_port,
            // opening the port and read_port as well as the group reads.
            Stopwatch read_Time = new Stopwatch();
            read_Time.Start();
            // The in-progress text is set before the open-port check, so if the port is already
            // open the method does nothing more and this text stays on the label.
            Form1.F1.label3.ForeColor = System.Drawing.Color.Green;
            Form1.F1.label3.Text = "正在上传所有参数，请等待！！！";
            // An open port means another exchange is using it; the whole body, including the close
            // at the end, is skipped in that case.
            if (port.IsOpen == false)  
            {
                try
                {
                    // Configures the port from Form1's combo boxes. A bad setting throws, so the
                    // port isn't opened with the old one.
                    Set_port(1);
                    // Set_port rethrows on a bad setting, so control jumps to the catch below and
                    // the port is never opened.
                    port.Open();
                    // read_port catches its own errors and only shows them, so the group reads
                    // below start regardless of its outcome.
                    read_port();
                    // Reads 305 registers in all across the groups below, one request each, so the
                    // 2 ms pauses alone add at least 610 ms to a full read.
                    for (int i = 0; i < Page00Values.Length; i++)
                    {
                        // Asks unit 1 for a single holding register at address i; with i from 0 to
                        // 19 this covers registers 0 to 19.
                        ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)i, 1);
                        // Join on the current thread with a timeout can never complete, so it
                        // returns after 2 ms and acts as a short pause between requests.
                        System.Threading.Thread.CurrentThread.Join(2);
                        // Stored only after the request returns; an exception leaves this entry
                        // and all later entries with their previous values.
                        Page00Values[i] = _temp[0];
                    }
                    // Group 1 uses offset 100, so its 15 entries come from registers 100 to 114.
                    for (int i = 0; i < Page01Values.Length; i++)
                    {
                        ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i+100), 1);
                        System.Threading.Thread.CurrentThread.Join(2);
                        Page01Values[i] = _temp[0];
                    }
                    // Group 2: 16 entries from registers 200 to 215.
                    for (int i = 0; i < Page02Values.Length; i++)
                    {
                        ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i+200), 1);
                        System.Threading.Thread.CurrentThread.Join(2);
                        Page02Values[i] = _temp[0];
                    }
                    // Group 3: 16 entries from registers 300 to 315, which include the enable
                    // register 306.
                    for (int i = 0; i < Page03Values.Length; i++)
                    {
                        ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 300), 1);
                        System.Threading.Thread.CurrentThread.Join(2);
                        Page03Values[i] = _temp[0];
                    }
                    // Group 4: 12 entries from registers 400 to 411.
                    for (int i = 0; i < Page04Values.Length; i++)
                    {
                        ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 400), 1);
                        System.Threading.Thread.CurrentThread.Join(2);
                        Page04Values[i] = _temp[0];
                    }
                    // Group 5: 16 entries from registers 500 to 515.
                    for (int i = 0; i < Page05Values.Length; i++)
                    {
                        ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 500), 1);
                        System.Threading.Thread.CurrentThread.Join(2);
                        Page05Values[i] = _temp[0];
                    }
                    // Group 6: 13 entries from registers 600 to 612.
                    for (int i = 0; i < Page06Values.Length; i++)
                    {
                        ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 600), 1);
                        System.Threading.Thread.CurrentThread.Join(2);
                        Page06Values[i] = _temp[0];
                    }
                    // Group 7: 16 entries from registers 700 to 715.
                    for (int i = 0; i < Page07Values.Length; i++)
                    {
                        ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 700), 1);
                        System.Threading.Thread.CurrentThread.Join(2);
                        Page07Values[i] = _temp[0];
                    }
                    // Group 8: 12 entries from registers 800 to 811.
                    for (int i = 0; i < Page08Values.Length; i++)
                    {
                        ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 800), 1);
                        System.Threading.Thread.CurrentThread.Join(2);
                        Page08Values[i] = _temp[0];
                    }
                    // Group 9: 36 entries from registers 900 to 935.
                    for (int i = 0; i < Page09Values.Length; i++)
                    {
                        ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 900), 1);
                        System.Threading.Thread.CurrentThread.Join(2);
                        Page09Values[i] = _temp[0];
                    }
                    // Groups 10 and 15 have no loop here; the next group read is 11, with 4
                    // entries from registers 1100 to 1103.
                    for (int i = 0; i < Page11Values.Length; i++)
                    {
                        ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 1100), 1);
                        System.Threading.Thread.CurrentThread.Join(2);
                        Page11Values[i] = _temp[0];
                    }
                    // Group 12: 25 entries from registers 1200 to 1224, which include the homing
                    // registers 1201, 1204 and 1205.
                    for (int i = 0; i < Page12Values.Length; i++)
                    {
                        ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 1200), 1);
                        System.Threading.Thread.CurrentThread.Join(2);
                        Page12Values[i] = _temp[0];
                    }
                    // Group 13: 12 entries from registers 1300 to 1311.
                    for (int i = 0; i < Page13Values.Length; i++)
                    {
                        ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 1300), 1);
                        System.Threading.Thread.CurrentThread.Join(2);
                        Page13Values[i] = _temp[0];
                    }
                    // Group 14: 92 entries from registers 1400 to 1491, adding at least 184 ms of
                    // pauses on its own.
                    for (int i = 0; i < Page14Values.Length; i++)
                    {
                        ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 1400), 1);
                        System.Threading.Thread.CurrentThread.Join(2);
                        Page14Values[i] = _temp[0];
                    }
                    read_Time.Stop();
                    // Whole milliseconds divided by 1000.0 give seconds with fractions; 2350 ms is
                    // shown as 2.35.
                    double time = read_Time.ElapsedMilliseconds / 1000.0;
                    Form1.F1.label3.ForeColor = System.Drawing.Color.Green;
                    Form1.F1.label3.Text = "参数上传成功!!!耗时"+time.ToString()+"s";
                    // Reached only when every loop above has finished without an exception; this
                    // is the only line in the class that sets the full-read flag to true.
                    Allread_OK = true;
                    // The value column becomes editable only after a complete read, so a user
                    // can't edit values that never came from the drive.
                    Form1.F1.dataGridView1.Columns[1].ReadOnly = false;//下载完成才支持修改
                    
                }
                catch (Exception e)
                {
                    // On failure the groups already read keep their new values and the group in
                    // progress is partly updated, but Allread_OK stays false from the start of the
                    // method.
                    Form1.F1.label3.ForeColor = System.Drawing.Color.OrangeRed;
                    Form1.F1.label3.Text = e.Message + "参数上传失败!!!";
                }
                // Runs after both the success and the failure path, so the port is closed whenever
                // this method opened it.
                port.Close();
            }
        }
        //独立页面读取函数
        public static void ReadOne(int page)
        {
            // Times one group: the port setup, read_port and that group's reads.
            Stopwatch read_Time = new Stopwatch();
            read_Time.Start();
            Form1.F1.label3.ForeColor = System.Drawing.Color.Green;
            Form1.F1.label3.Text = "正在上传参数，请等待！！！";
            // As in Modbus_Read, an open port skips everything, and the in-progress text stays on
            // the label.
            if (port.IsOpen == false)
            {
                try
                {
                    // A bad port setting throws here, so neither the port nor the switch below is
                    // reached.
                    Set_port(1);
                    port.Open();
                    read_port();
                    // Page numbers 0 to 9 and 11 to 14 have cases; any other number, such as 10 or
                    // 15, matches none, so only read_port runs and the success message is still
                    // shown.
                    switch (page)
                    {
                        case 0:
                            // Same loop as in Modbus_Read, limited to group 0, registers 0 to 19.
                            for (int i = 0; i < Page00Values.Length; i++)
                            {
                                ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)i, 1);
                                System.Threading.Thread.CurrentThread.Join(2);
                                Page00Values[i] = _temp[0];
                            }
                            // Set once the whole group has arrived. If a read throws part
                            // way, the group doesn't count as read and Send_one refuses it.
                            P00read_OK = true;
                            // P00read_OK was set on the line above, so this branch runs whenever
                            // the loop completes and the value column is unlocked after any single
                            // group read.
                            if (Allread_OK || ExcelImporter.import_OK || P00read_OK)
                            {
                                Form1.F1.dataGridView1.Columns[1].ReadOnly = false;//下载完成才支持修改
                            }
                            // The flag and the column change above happen only in this case, so
                            // reading one group never marks another group as readable.
                            break;
                        case 1:
                            // Group 1, registers 100 to 114; the same pattern repeats in each case
                            // below with the group's own offset and flag.
                            for (int i = 0; i < Page01Values.Length; i++)
                            {
                                ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i+100), 1);
                                System.Threading.Thread.CurrentThread.Join(2);
                                Page01Values[i] = _temp[0];
                            }
                            P01read_OK = true;
                            if (Allread_OK || ExcelImporter.import_OK || P01read_OK)
                            {
                                Form1.F1.dataGridView1.Columns[1].ReadOnly = false;//下载完成才支持修改
                            }
                            break;
                        case 2:
                            // Group 2, registers 200 to 215.
                            for (int i = 0; i < Page02Values.Length; i++)
                            {
                                ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i+200), 1);
                                System.Threading.Thread.CurrentThread.Join(2);
                                Page02Values[i] = _temp[0];
                            }
                            P02read_OK = true;
                            if (Allread_OK || ExcelImporter.import_OK || P02read_OK)
                            {
                                Form1.F1.dataGridView1.Columns[1].ReadOnly = false;//下载完成才支持修改
                            }
                            break;
                        case 3:
                            // Group 3, registers 300 to 315.
                            for (int i = 0; i < Page03Values.Length; i++)
                            {
                                ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 300), 1);
                                System.Threading.Thread.CurrentThread.Join(2);
                                Page03Values[i] = _temp[0];
                            }
                            P03read_OK = true;
                            if (Allread_OK || ExcelImporter.import_OK || P03read_OK)
                            {
                                Form1.F1.dataGridView1.Columns[1].ReadOnly = false;//下载完成才支持修改
                            }
                            break;
                        case 4:
                            // Group 4, registers 400 to 411.
                            for (int i = 0; i < Page04Values.Length; i++)
                            {
                                ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 400), 1);
                                System.Threading.Thread.CurrentThread.Join(2);
                                Page04Values[i] = _temp[0];
                            }
                            P04read_OK = true;
                            if (Allread_OK || ExcelImporter.import_OK || P04read_OK)
                            {
                                Form1.F1.dataGridView1.Columns[1].ReadOnly = false;//下载完成才支持修改
                            }
                            break;
                        case 5:
                            // Group 5, registers 500 to 515.
                            for (int i = 0; i < Page05Values.Length; i++)
                            {
                                ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 500), 1);
                                System.Threading.Thread.CurrentThread.Join(2);
                                Page05Values[i] = _temp[0];
                            }
                            P05read_OK = true;
                            if (Allread_OK || ExcelImporter.import_OK || P05read_OK)
                            {
                                Form1.F1.dataGridView1.Columns[1].ReadOnly = false;//下载完成才支持修改
                            }
                            break;
                        case 6:
                            // Group 6, registers 600 to 612.
                            for (int i = 0; i < Page06Values.Length; i++)
                            {
                                ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 600), 1);
                                System.Threading.Thread.CurrentThread.Join(2);
                                Page06Values[i] = _temp[0];
                            }
                            P06read_OK = true;
                            if (Allread_OK || ExcelImporter.import_OK || P06read_OK)
                            {
                                Form1.F1.dataGridView1.Columns[1].ReadOnly = false;//下载完成才支持修改
                            }
                            break;
                        case 7:
                            // Group 7, registers 700 to 715.
                            for (int i = 0; i < Page07Values.Length; i++)
                            {
                                ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 700), 1);
                                System.Threading.Thread.CurrentThread.Join(2);
                                Page07Values[i] = _temp[0];
                            }
                            P07read_OK = true;
                            if (Allread_OK || ExcelImporter.import_OK || P07read_OK)
                            {
                                Form1.F1.dataGridView1.Columns[1].ReadOnly = false;//下载完成才支持修改
                            }
                            break;
                        case 8:
                            // Group 8, registers 800 to 811.
                            for (int i = 0; i < Page08Values.Length; i++)
                            {
                                ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 800), 1);
                                System.Threading.Thread.CurrentThread.Join(2);
                                Page08Values[i] = _temp[0];
                            }
                            P08read_OK = true;
                            if (Allread_OK || ExcelImporter.import_OK || P08read_OK)
                            {
                                Form1.F1.dataGridView1.Columns[1].ReadOnly = false;//下载完成才支持修改
                            }
                            break;
                        case 9:
                            // Group 9, registers 900 to 935.
                            for (int i = 0; i < Page09Values.Length; i++)
                            {
                                ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 900), 1);
                                System.Threading.Thread.CurrentThread.Join(2);
                                Page09Values[i] = _temp[0];
                            }
                            P09read_OK = true;
                            if (Allread_OK || ExcelImporter.import_OK || P09read_OK)
                            {
                                Form1.F1.dataGridView1.Columns[1].ReadOnly = false;//下载完成才支持修改
                            }
                            break;
                        // There is no case 10; case 11 reads registers 1100 to 1103.
                        case 11:
                            for (int i = 0; i < Page11Values.Length; i++)
                            {
                                ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 1100), 1);
                                System.Threading.Thread.CurrentThread.Join(2);
                                Page11Values[i] = _temp[0];
                            }
                            P11read_OK = true;
                            if (Allread_OK || ExcelImporter.import_OK || P11read_OK)
                            {
                                Form1.F1.dataGridView1.Columns[1].ReadOnly = false;//下载完成才支持修改
                            }
                            break;
                        case 12:
                            // Group 12, registers 1200 to 1224.
                            for (int i = 0; i < Page12Values.Length; i++)
                            {
                                ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 1200), 1);
                                System.Threading.Thread.CurrentThread.Join(2);
                                Page12Values[i] = _temp[0];
                            }
                            P12read_OK = true;
                            if (Allread_OK || ExcelImporter.import_OK || P12read_OK)
                            {
                                Form1.F1.dataGridView1.Columns[1].ReadOnly = false;//下载完成才支持修改
                            }
                            break;
                        case 13:
                            // Group 13, registers 1300 to 1311.
                            for (int i = 0; i < Page13Values.Length; i++)
                            {
                                ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 1300), 1);
                                System.Threading.Thread.CurrentThread.Join(2);
                                Page13Values[i] = _temp[0];
                            }
                            P13read_OK = true;
                            if (Allread_OK || ExcelImporter.import_OK || P13read_OK)
                            {
                                Form1.F1.dataGridView1.Columns[1].ReadOnly = false;//下载完成才支持修改
                            }
                            break;
                        case 14:
                            // Group 14, registers 1400 to 1491.
                            for (int i = 0; i < Page14Values.Length; i++)
                            {
                                ushort[] _temp = master.ReadHoldingRegisters(1, (ushort)(i + 1400), 1);
                                System.Threading.Thread.CurrentThread.Join(2);
                                Page14Values[i] = _temp[0];
                            }
                            P14read_OK = true;
                            if (Allread_OK || ExcelImporter.import_OK || P14read_OK)
                            {
                                Form1.F1.dataGridView1.Columns[1].ReadOnly = false;//下载完成才支持修改
                            }
                            break;
                    }
                    // Reached after any completed case, or after an unmatched page number.
                    read_Time.Stop();
                    double time = read_Time.ElapsedMilliseconds / 1000.0;
                    Form1.F1.label3.ForeColor = System.Drawing.Color.Green;
                    Form1.F1.label3.Text = "参数上传成功!!!耗时"+time.ToString()+"s";
                }
                catch (Exception e)
                {
                    // A failed read leaves that group's flag unchanged, so a group that was never
                    // read in full still can't be written through Send_one.
                    Form1.F1.label3.ForeColor = System.Drawing.Color.OrangeRed;
                    Form1.F1.label3.Text = e.Message + "参数上传失败!!!";
                }
                // Closes the port after success or failure; only the open-port skip above bypasses
                // it.
                port.Close();
            }
        }
        //参数下载函数
        public static void Modbus_Send() {//下载全部页
            // Times the whole write, from port setup to the last register.
            Stopwatch send_Time = new Stopwatch();
            send_Time.Start();
            Form1.F1.label3.ForeColor = System.Drawing.Color.Green;
            Form1.F1.label3.Text = "正在下载所有参数，请等待！！！";
            // With the port already open, nothing is checked or written and the in-progress text
            // stays on the label.
            if (port.IsOpen == false)
            {
                try
                {
                    // As in Send_one: values are written only once they were read or imported, so
                    // the arrays' initial zeros never reach the drive.
                    if (!(Allread_OK || ExcelImporter.import_OK)) { HintReadFirst(); return; }
                    // Reached only when a full read or an import has succeeded; HintReadFirst on
                    // the line above closes the port and shows its own message instead.
                    Set_port(1);
                    port.Open();
                    read_port();
                    // Writes the same 305 registers that Modbus_Read reads, in the same order and
                    // with the same address offsets; at 9600 baud the 35 ms pauses alone add about
                    // 10.7 seconds.
                    for (int i = 0; i < Page00Values.Length; i++)
                    {
                        // A fresh one-element array is sent for each register, so every frame
                        // writes exactly one address.
                        ushort[] _temp = new ushort[1];
                        _temp[0] = Page00Values[i];
                        // One register per frame. Each write is waited for, so frames never overlap
                        // on the port; the send_delay pause then spaces them on the line.
                        master.WriteMultipleRegistersAsync(1, (ushort)(i), _temp).Wait();
                        System.Threading.Thread.CurrentThread.Join(send_delay);
                    }
                    for (int i = 0; i < Page01Values.Length; i++)
                    {
                        ushort[] _temp = new ushort[1];
                        _temp[0] = Page01Values[i];
                        // Group 1 goes back to registers 100 to 114, the addresses it was read
                        // from.
                        master.WriteMultipleRegistersAsync(1, (ushort)(i + 100), _temp).Wait();
                        System.Threading.Thread.CurrentThread.Join(send_delay);
                    }
                    // Group 2: registers 200 to 215.
                    for (int i = 0; i < Page02Values.Length; i++)
                    {
                        ushort[] _temp = new ushort[1];
                        _temp[0] = Page02Values[i];
                        master.WriteMultipleRegistersAsync(1, (ushort)(i + 200), _temp).Wait();
                        System.Threading.Thread.CurrentThread.Join(send_delay);
                    }
                    // Group 3: registers 300 to 315, including 306, so the enable register
                    // receives whatever value this array holds.
                    for (int i = 0; i < Page03Values.Length; i++)
                    {
                        ushort[] _temp = new ushort[1];
                        _temp[0] = Page03Values[i];
                        master.WriteMultipleRegistersAsync(1, (ushort)(i + 300), _temp).Wait();
                        System.Threading.Thread.CurrentThread.Join(send_delay);
                    }
                    // Group 4: registers 400 to 411.
                    for (int i = 0; i < Page04Values.Length; i++)
                    {
                        ushort[] _temp = new ushort[1];
                        _temp[0] = Page04Values[i];
                        master.WriteMultipleRegistersAsync(1, (ushort)(i + 400), _temp).Wait();
                        System.Threading.Thread.CurrentThread.Join(send_delay);
                    }
                    // Group 5: registers 500 to 515.
                    for (int i = 0; i < Page05Values.Length; i++)
                    {
                        ushort[] _temp = new ushort[1];
                        _temp[0] = Page05Values[i];
                        master.WriteMultipleRegistersAsync(1, (ushort)(i + 500), _temp).Wait();
                        System.Threading.Thread.CurrentThread.Join(send_delay);
                    }
                    // Group 6: registers 600 to 612.
                    for (int i = 0; i < Page06Values.Length; i++)
                    {
                        ushort[] _temp = new ushort[1];
                        _temp[0] = Page06Values[i];
                        master.WriteMultipleRegistersAsync(1, (ushort)(i + 600), _temp).Wait();
                        System.Threading.Thread.CurrentThread.Join(send_delay);
                    }
                    // Group 7: registers 700 to 715.
                    for (int i = 0; i < Page07Values.Length; i++)
                    {
                        ushort[] _temp = new ushort[1];
                        _temp[0] = Page07Values[i];
                        master.WriteMultipleRegistersAsync(1, (ushort)(i + 700), _temp).Wait();
                        System.Threading.Thread.CurrentThread.Join(send_delay);
                    }
                    // Group 8: registers 800 to 811.
                    for (int i = 0; i < Page08Values.Length; i++)
                    {
                        ushort[] _temp = new ushort[1];
                        _temp[0] = Page08Values[i];
                        master.WriteMultipleRegistersAsync(1, (ushort)(i + 800), _temp).Wait();
                        System.Threading.Thread.CurrentThread.Join(send_delay);
                    }
                    // Group 9: registers 900 to 935, which include the motion registers 900 to 903
                    // and register 912.
                    for (int i = 0; i < Page09Values.Length; i++)
                    {
                        ushort[] _temp = new ushort[1];
                        _temp[0] = Page09Values[i];
                        master.WriteMultipleRegistersAsync(1, (ushort)(i + 900), _temp).Wait();
                        System.Threading.Thread.CurrentThread.Join(send_delay);
                    }
                    // Group 10 is skipped here as in the read; group 11 goes to registers 1100 to
                    // 1103.
                    for (int i = 0; i < Page11Values.Length; i++)
                    {
                        ushort[] _temp = new ushort[1];
                        _temp[0] = Page11Values[i];
                        master.WriteMultipleRegistersAsync(1, (ushort)(i + 1100), _temp).Wait();
                        System.Threading.Thread.CurrentThread.Join(send_delay);
                    }
                    // Group 12: registers 1200 to 1224.
                    for (int i = 0; i < Page12Values.Length; i++)
                    {
                        ushort[] _temp = new ushort[1];
                        _temp[0] = Page12Values[i];
                        master.WriteMultipleRegistersAsync(1, (ushort)(i + 1200), _temp).Wait();
                        System.Threading.Thread.CurrentThread.Join(send_delay);
                    }
                    // Group 13: registers 1300 to 1311.
                    for (int i = 0; i < Page13Values.Length; i++)
                    {
                        ushort[] _temp = new ushort[1];
                        _temp[0] = Page13Values[i];
                        master.WriteMultipleRegistersAsync(1, (ushort)(i + 1300), _temp).Wait();
                        System.Threading.Thread.CurrentThread.Join(send_delay);
                    }
                    // Group 14: registers 1400 to 1491.
                    for (int i = 0; i < Page14Values.Length; i++)
                    {
                        ushort[] _temp = new ushort[1];
                        _temp[0] = Page14Values[i];
                        master.WriteMultipleRegistersAsync(1, (ushort)(i + 1400), _temp).Wait();
                        System.Threading.Thread.CurrentThread.Join(send_delay);
                    }
                    send_Time.Stop();
                    // Converted to seconds as in Modbus_Read; 10675 ms is shown as 10.675.
                    double time = send_Time.ElapsedMilliseconds / 1000.0;
                    Form1.F1.label3.ForeColor = Color.Green;
                    Form1.F1.label3.Text = "参数写入成功!!!耗时" + time.ToString() + "s";
                }
                catch (Exception e)
                {
                    // Wait rethrows a failed write wrapped in an AggregateException, so the label
                    // shows that wrapper's message; registers written before the failure keep
                    // their new values on the drive.
                    Form1.F1.label3.ForeColor = Color.OrangeRed;
                    Form1.F1.label3.Text = e.Message + "参数写入失败！！！";
                }
                // Runs after success or failure; the early return for missing values skips it, and
                // HintReadFirst closes the port instead.
                port.Close();
            }
        }
        //独立页面参数下载函数
        public static void Send_one(int page){
            // Times the setup and one group's writes.
            Stopwatch send_Time = new Stopwatch();
            send_Time.Start();
            Form1.F1.label3.ForeColor = System.Drawing.Color.Green;
            Form1.F1.label3.Text = "正在下载参数，请等待！！！";
            // Unlike Modbus_Send, the flag check comes after the port is opened, because each case
            // checks its own group's flag.
            if (port.IsOpen == false)
            {
                try
                {
                    // A bad port setting throws before the port opens, so no case runs.
                    Set_port(1);
                    port.Open();
                    read_port();
                    // Page numbers without a case, such as 10 or 15, write nothing, and the
                    // success message is still shown.
                    switch (page)
                    {
                        case 0:
                            // A refused group calls HintReadFirst and returns from inside the try,
                            // which skips the port.Close at the end; HintReadFirst closing the
                            // port is what leaves it closed.
                            if (P00read_OK || Allread_OK || ExcelImporter.import_OK)//当页参数上传成功才能下载
                            {
                                for (int i = 0; i < Page00Values.Length; i++)
                                {
                                    ushort[] _temp = new ushort[1];
                                    _temp[0] = Page00Values[i];
                                    // Group 0 goes to registers 0 to 19, one frame per register,
                                    // each followed by send_delay.
                                    master.WriteMultipleRegistersAsync(1, (ushort)(i), _temp).Wait();
                                    System.Threading.Thread.CurrentThread.Join(send_delay);

                                }
                            }
                            else { HintReadFirst(); return; }
                            break;
                        case 1:
                            // Group 1 is allowed by its own flag, a full read or an import, and is
                            // written to registers 100 to 114.
                            if (P01read_OK || Allread_OK || ExcelImporter.import_OK)//当页参数上传成功才能下载
                            {
                                for (int i = 0; i < Page01Values.Length; i++)
                                {
                                    ushort[] _temp = new ushort[1];
                                    _temp[0] = Page01Values[i];
                                    master.WriteMultipleRegistersAsync(1, (ushort)(i + 100), _temp).Wait();
                                    System.Threading.Thread.CurrentThread.Join(send_delay);
                                }
                            }
                            else { HintReadFirst(); return; }
                            break;
                        case 2:
                            // Group 2, registers 200 to 215.
                            if (P02read_OK || Allread_OK || ExcelImporter.import_OK)//当页参数上传成功才能下载
                            {
                                for (int i = 0; i < Page02Values.Length; i++)
                                {
                                    ushort[] _temp = new ushort[1];
                                    _temp[0] = Page02Values[i];
                                    master.WriteMultipleRegistersAsync(1, (ushort)(i + 200), _temp).Wait();
                                    System.Threading.Thread.CurrentThread.Join(send_delay);
                                }
                            }
                            else { HintReadFirst(); return; }
                            break;
                        case 3:
                            // Group 3, registers 300 to 315.
                            if (P03read_OK || Allread_OK || ExcelImporter.import_OK)//当页参数上传成功才能下载
                            {
                                for (int i = 0; i < Page03Values.Length; i++)
                                {
                                    ushort[] _temp = new ushort[1];
                                    _temp[0] = Page03Values[i];
                                    master.WriteMultipleRegistersAsync(1, (ushort)(i + 300), _temp).Wait();
                                    System.Threading.Thread.CurrentThread.Join(send_delay);
                                }
                            }
                            else { HintReadFirst(); return; }
                            break;
                        case 4:
                            // Group 4, registers 400 to 411.
                            if (P04read_OK || Allread_OK || ExcelImporter.import_OK)//当页参数上传成功才能下载
                            {
                                for (int i = 0; i < Page04Values.Length; i++)
                                {
                                    ushort[] _temp = new ushort[1];
                                    _temp[0] = Page04Values[i];
                                    master.WriteMultipleRegistersAsync(1, (ushort)(i + 400), _temp).Wait();
                                    System.Threading.Thread.CurrentThread.Join(send_delay);
                                }
                            }
                            else { HintReadFirst(); return; }
                            break;
                        case 5:
                            // Group 5, registers 500 to 515.
                            if (P05read_OK || Allread_OK || ExcelImporter.import_OK)//当页参数上传成功才能下载
                            {
                                for (int i = 0; i < Page05Values.Length; i++)
                                {
                                    ushort[] _temp = new ushort[1];
                                    _temp[0] = Page05Values[i];
                                    master.WriteMultipleRegistersAsync(1, (ushort)(i + 500), _temp).Wait();
                                    System.Threading.Thread.CurrentThread.Join(send_delay);
                                }
                            }
                            else { HintReadFirst(); return; }
                            break;
                        case 6:
                            // Group 6, registers 600 to 612.
                            if (P06read_OK || Allread_OK || ExcelImporter.import_OK)//当页参数上传成功才能下载
                            {
                                for (int i = 0; i < Page06Values.Length; i++)
                                {
                                    ushort[] _temp = new ushort[1];
                                    _temp[0] = Page06Values[i];
                                    master.WriteMultipleRegistersAsync(1, (ushort)(i + 600), _temp).Wait();
                                    System.Threading.Thread.CurrentThread.Join(send_delay);
                                }
                            }
                            else { HintReadFirst(); return; }
                            break;
                        case 7:
                            // Group 7, registers 700 to 715.
                            if (P07read_OK || Allread_OK || ExcelImporter.import_OK)//当页参数上传成功才能下载
                            {
                                for (int i = 0; i < Page07Values.Length; i++)
                                {
                                    ushort[] _temp = new ushort[1];
                                    _temp[0] = Page07Values[i];
                                    master.WriteMultipleRegistersAsync(1, (ushort)(i + 700), _temp).Wait();
                                    System.Threading.Thread.CurrentThread.Join(send_delay);
                                }
                            }
                            else { HintReadFirst(); return; }
                            break;
                        case 8:
                            // Group 8, registers 800 to 811.
                            if (P08read_OK || Allread_OK || ExcelImporter.import_OK)//当页参数上传成功才能下载
                            {
                                for (int i = 0; i < Page08Values.Length; i++)
                                {
                                    ushort[] _temp = new ushort[1];
                                    _temp[0] = Page08Values[i];
                                    master.WriteMultipleRegistersAsync(1, (ushort)(i + 800), _temp).Wait();
                                    System.Threading.Thread.CurrentThread.Join(send_delay);
                                }
                            }
                            else { HintReadFirst(); return; }
                            break;
                        case 9:
                            // Group 9, registers 900 to 935.
                            if (P09read_OK || Allread_OK || ExcelImporter.import_OK)//当页参数上传成功才能下载
                            {
                                for (int i = 0; i < Page09Values.Length; i++)
                                {
                                    ushort[] _temp = new ushort[1];
                                    _temp[0] = Page09Values[i];
                                    master.WriteMultipleRegistersAsync(1, (ushort)(i + 900), _temp).Wait();
                                    System.Threading.Thread.CurrentThread.Join(send_delay);
                                }
                            }
                            else { HintReadFirst(); return; }
                            break;
                        case 11:
                            // Case 11 follows case 9 directly; its four values go to registers
                            // 1100 to 1103.
                            if (P11read_OK || Allread_OK || ExcelImporter.import_OK)//当页参数上传成功才能下载
                            {
                                for (int i = 0; i < Page11Values.Length; i++)
                                {
                                    ushort[] _temp = new ushort[1];
                                    _temp[0] = Page11Values[i];
                                    master.WriteMultipleRegistersAsync(1, (ushort)(i + 1100), _temp).Wait();
                                    System.Threading.Thread.CurrentThread.Join(send_delay);
                                }
                            }
                            else { HintReadFirst(); return; }
                            break;
                        case 12:
                            // Group 12, registers 1200 to 1224.
                            if (P12read_OK || Allread_OK || ExcelImporter.import_OK)//当页参数上传成功才能下载
                            {
                                for (int i = 0; i < Page12Values.Length; i++)
                                {
                                    ushort[] _temp = new ushort[1];
                                    _temp[0] = Page12Values[i];
                                    master.WriteMultipleRegistersAsync(1, (ushort)(i + 1200), _temp).Wait();
                                    System.Threading.Thread.CurrentThread.Join(send_delay);
                                }
                            }
                            else { HintReadFirst(); return; }
                            break;
                        case 13:
                            // Group 13, registers 1300 to 1311.
                            if (P13read_OK || Allread_OK || ExcelImporter.import_OK)//当页参数上传成功才能下载
                            {
                                for (int i = 0; i < Page13Values.Length; i++)
                                {
                                    ushort[] _temp = new ushort[1];
                                    _temp[0] = Page13Values[i];
                                    master.WriteMultipleRegistersAsync(1, (ushort)(i + 1300), _temp).Wait();
                                    System.Threading.Thread.CurrentThread.Join(send_delay);
                                }
                            }
                            else { HintReadFirst(); return; }
                            break;
                        case 14:
                            // Group 14, registers 1400 to 1491.
                            if (P14read_OK || Allread_OK || ExcelImporter.import_OK)//当页参数上传成功才能下载
                            {
                                for (int i = 0; i < Page14Values.Length; i++)
                                {
                                    ushort[] _temp = new ushort[1];
                                    _temp[0] = Page14Values[i];
                                    master.WriteMultipleRegistersAsync(1, (ushort)(i + 1400), _temp).Wait();
                                    System.Threading.Thread.CurrentThread.Join(send_delay);
                                }
                            }
                            else { HintReadFirst(); return; }
                            break;
                    }
                    // Reached only after a permitted group has been written in full, or after an
                    // unmatched page number; a refused group has already returned.
                    send_Time.Stop();
                    double time = send_Time.ElapsedMilliseconds / 1000.0;
                    Form1.F1.label3.ForeColor = System.Drawing.Color.Green;
                    Form1.F1.label3.Text = "参数写入成功!!!耗时" + time.ToString() + "s";
                }
                catch (Exception e)
                {
                    // As in Modbus_Send, a failed write shows the AggregateException message, and
                    // the registers already written keep their values.
                    Form1.F1.label3.ForeColor = System.Drawing.Color.OrangeRed;
                    Form1.F1.label3.Text = e.Message + "参数写入失败！！！";
                }
                // Closes the port after success or failure; it is skipped only by the refusal
                // return or by the open-port check.
                port.Close();
            }
        }

        //断电保持区写入
        public static void Send_EEPRom() {
            // With the port already open, nothing happens and no status text is set.
            if (port.IsOpen == false)
            {
                try
                {
                    // Uses Form1's port settings, like the group reads and writes.
                    Set_port(1);
                    port.Open();
                    read_port();
                    // The value 1 is written to register 912 as a single-element block.
                    ushort[] _temp = new ushort[] { 1 };
                    // The write is awaited, so the pause below starts only after the frame has
                    // been sent and answered.
                    master.WriteMultipleRegistersAsync(1, 912, _temp).Wait();
                    // The read-back comes one second after the write instead of the usual short
                    // pause.
                    System.Threading.Thread.CurrentThread.Join(1000);
                    // Success is reported only when register 912 reads back exactly 2; any other
                    // value, including the 1 just written, takes the failure branch.
                    if (master.ReadHoldingRegisters(1, 912, 1)[0]==2) {
                        Form1.F1.label3.ForeColor = System.Drawing.Color.Green;
                        Form1.F1.label3.Text = "断电保持区写入成功!!!";
                    }
                    else {
                        // Failure here means the read-back held another value; communication
                        // errors go to the catch instead.
                        Form1.F1.label3.ForeColor = System.Drawing.Color.OrangeRed;
                        Form1.F1.label3.Text = "断电保持区写入失败!!!";
                    }
                }
                catch (Exception e)
                {
                    // Only the exception text is shown, with no extra suffix.
                    Form1.F1.label3.ForeColor = System.Drawing.Color.OrangeRed;
                    Form1.F1.label3.Text = e.Message;
                }
                // Closes the port after success, failure or exception.
                port.Close();
            }

        }
        //参数临时保持，用于JOG及HOME操作后参数恢复
        public static void Memory() {
            // With the port already open, no snapshot is taken and Unlock keeps its value.
            if (port.IsOpen == false)  //打开COM口
            {
                try
                {
                    // The snapshot is taken only while Form2 is still locked. Setting Unlock
                    // afterwards stops later calls, until Restore has restored the values, from
                    // overwriting the saved values with trial-run values.
                    if (!Form2.Unlock)
                    {
                        // Trial-motion methods take their serial settings from Form2, unlike the
                        // parameter methods that use Form1.
                        Set_port(2);
                        port.Open();
                        read_port();
                        // Each saved value is the one-element array returned by the read, which
                        // Restore later sends back unchanged as a one-register write.
                        Form2.Init_P0004 = master.ReadHoldingRegisters(1, 4, 1);
                        System.Threading.Thread.CurrentThread.Join(2);
                        Form2.Init_P0019 = master.ReadHoldingRegisters(1, 19, 1);
                        System.Threading.Thread.CurrentThread.Join(2);
                        Form2.Init_P0901 = master.ReadHoldingRegisters(1, 901, 1);
                        System.Threading.Thread.CurrentThread.Join(2);
                        Form2.Init_P0902 = master.ReadHoldingRegisters(1, 902, 1);
                        System.Threading.Thread.CurrentThread.Join(2);
                        Form2.Init_P0903 = master.ReadHoldingRegisters(1, 903, 1);
                        System.Threading.Thread.CurrentThread.Join(2);
                        // Register 306 is saved as well, so Restore puts the enable state back to
                        // what it was before trial motion.
                        Form2.Init_P0306 = master.ReadHoldingRegisters(1, 306, 1);
                        System.Threading.Thread.CurrentThread.Join(2);
                        // Register 1204 is saved because GO_Home writes the homing speed there.
                        Form2.Init_P1204 = master.ReadHoldingRegisters(1, 1204, 1);
                        System.Threading.Thread.CurrentThread.Join(2);
                        // Reached only after all seven reads succeed; if one throws, Unlock stays
                        // false and the next call repeats the whole snapshot.
                        Form2.Unlock = true;
                    }
                }
                catch (Exception e)
                {
                    // Errors go to Form2.F2.label15, the status label the motion methods also use.
                    Form2.F2.label15.ForeColor = System.Drawing.Color.OrangeRed;
                    Form2.F2.label15.Text = e.Message;
                }
                // Closes the port after success or failure.
                port.Close(); //关闭COM口
            }
        }

        //速度定位模式
        public static void Hand_Run(short Pos_H,short Pos_L,short Spd,short Accdec) {
            // Motion commands are refused until Memory has saved the values Restore will write back.
            if (!Form2.Unlock)
            {
                return;
            }
            // Checked before the port is touched: a cached 0 stops the move, and since P0306
            // starts as {0}, Monitor must have read a nonzero value first.
            if (P0306[0] == 0)
            {
                Form2.F2.label15.ForeColor = System.Drawing.Color.OrangeRed;
                Form2.F2.label15.Text = "伺服未使能，不能试运行";
                return;
            }
            // With the port already open the command is dropped without any message.
            if (port.IsOpen == false) //--打开COM口
            {
                try
                {
                    // A bad setting throws here, and the catch shows it on label15.
                    Set_port(2); //--修改COM口参数
                    port.Open(); //--打开COM口
                    read_port(); //--读取当前COM口参数信息
                    ushort[] temp0004 = new ushort[1];
                    // Each register gets its own one-element array, because every write below
                    // sends one register.
                    ushort[] temp0900 = new ushort[1];
                    ushort[] temp0901 = new ushort[1];
                    ushort[] temp0902 = new ushort[1];
                    ushort[] temp0903 = new ushort[1];
                    ushort[] temp0019 = new ushort[1];
                    // Register 4 is set to 8 before the motion registers, the same value used by
                    // the jog and stop methods.
                    temp0004[0] = 8;
                    // A negative short becomes its 16-bit two's-complement pattern: Pos_H = -5
                    // gives 65536 - 5 = 65531, while 300 is sent as 300.
                    if (Pos_H < 0) { temp0901[0] = (ushort)(65536 + Pos_H); }
                    else { temp0901[0] = (ushort)Pos_H; }
                    if (Pos_L < 0) { temp0902[0] = (ushort)(65536 + Pos_L); }
                    else { temp0902[0] = (ushort)Pos_L; }
                    // The speed and ramp values are cast straight to ushort; a negative short
                    // gives the same bit pattern as the 65536 addition above.
                    temp0903[0] = (ushort)Spd;
                    temp0019[0] = (ushort)Accdec;
                    // Register 900 gets 1 here; Hand_Stop and JOG_Stop write 0 to it.
                    temp0900[0] = 1;
                    // Order matters: 4 first, then 901 to 903 and 19, and register 900 last, so
                    // the position, speed and ramp registers already hold their new values when
                    // 900 changes.
                    master.WriteMultipleRegistersAsync(1, 4, temp0004).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    master.WriteMultipleRegistersAsync(1, 901, temp0901).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    master.WriteMultipleRegistersAsync(1, 902, temp0902).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    master.WriteMultipleRegistersAsync(1, 903, temp0903).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    master.WriteMultipleRegistersAsync(1, 19, temp0019).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    // The last write sets register 900 to 1 and is followed by the same send_delay
                    // pause as the others.
                    master.WriteMultipleRegistersAsync(1, 900, temp0900).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                }
                catch (Exception e)
                {
                    // A failed write stops the sequence, so registers written before it keep their
                    // new values, and register 900 may not be set.
                    Form2.F2.label15.ForeColor = System.Drawing.Color.OrangeRed;
                    Form2.F2.label15.Text = e.Message;
                }
                port.Close(); //--关闭COM口
            }
        }
        /// <summary>
        /// Needs only Unlock; unlike Hand_Run it does not check P0306, so a stop can be sent even
        /// when the cached enable state is 0.
        /// </summary>
        public static void Hand_Stop(short Accdec) {
            if (!Form2.Unlock)
            {
                return;
            }
            // With the port already open the stop is dropped without any message.
            if (port.IsOpen == false) //--打开COM口
            {
                try
                {
                    Set_port(2); //--修改COM口参数
                    port.Open(); //--打开COM口
                    read_port(); //--读取当前COM口参数信息
                    ushort[] temp0004 = new ushort[1];
                    ushort[] temp0019 = new ushort[1];
                    ushort[] temp0900 = new ushort[1];
                    // Register 4 gets 8 again, matching Hand_Run.
                    temp0004[0] = 8;
                    // The ramp value goes to register 19, as in Hand_Run, before register 900 is
                    // cleared.
                    temp0019[0] = (ushort)Accdec;
                    temp0900[0] = 0;
                    // Order: 4, then 19, then 900 = 0 last.
                    master.WriteMultipleRegistersAsync(1, 4, temp0004).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    master.WriteMultipleRegistersAsync(1, 19, temp0019).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    master.WriteMultipleRegistersAsync(1, 900, temp0900).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                }
                catch (Exception e)
                {
                    // A failed write leaves register 900 unchanged if the failure happens before
                    // the last write.
                    Form2.F2.label15.ForeColor = System.Drawing.Color.OrangeRed;
                    Form2.F2.label15.Text = e.Message;
                }
                port.Close(); //--关闭COM口
            }
        }
        /// <summary>
        /// Same sequence as Hand_Run, but with a fixed position and no register 19 write.
        /// </summary>
        public static void JogCounterClockwise(short Spd) {
            if (!Form2.Unlock)
            {
                return;
            }
            // The same cached enable check as Hand_Run: a 0 in P0306 stops the jog before any
            // traffic.
            if (P0306[0] == 0)
            {
                Form2.F2.label15.ForeColor = System.Drawing.Color.OrangeRed;
                Form2.F2.label15.Text = "伺服未使能，不能试运行";
                return;
            }
            // With the port already open the jog is dropped without any message.
            if (port.IsOpen == false) //--打开COM口
            {
                try
                {
                    Set_port(2); //--修改COM口参数
                    port.Open(); //--打开COM口
                    read_port(); //--读取当前COM口参数信息
                    ushort[] temp0004 = new ushort[1];
                    ushort[] temp0900 = new ushort[1];
                    ushort[] temp0901 = new ushort[1];
                    ushort[] temp0902 = new ushort[1];
                    ushort[] temp0903 = new ushort[1];
                    // Fixed values: register 901 gets 1000 and register 902 gets 0.
                    int Pos_H = 1000;
                    int Pos_L = 0;
                    temp0004[0] = 8;
                    // Pos_H is 1000 here, so the non-negative branch runs and 1000 is written as
                    // is.
                    if (Pos_H < 0) { temp0901[0] = (ushort)(65536 + Pos_H); }
                    else { temp0901[0] = (ushort)Pos_H; }
                    if (Pos_L < 0) { temp0902[0] = (ushort)(65536 + Pos_L); }
                    else { temp0902[0] = (ushort)Pos_L; }
                    // Only the speed comes from the caller.
                    temp0903[0] = (ushort)Spd;
                    temp0900[0] = 1;
                    // Writes 4, 901, 902, 903 and then 900 = 1 last; register 19 is left as it is.
                    master.WriteMultipleRegistersAsync(1, 4, temp0004).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    master.WriteMultipleRegistersAsync(1, 901, temp0901).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    master.WriteMultipleRegistersAsync(1, 902, temp0902).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    master.WriteMultipleRegistersAsync(1, 903, temp0903).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    master.WriteMultipleRegistersAsync(1, 900, temp0900).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                }
                catch (Exception e)
                {
                    // Errors go to label15; writes already done stay on the drive.
                    Form2.F2.label15.ForeColor = System.Drawing.Color.OrangeRed;
                    Form2.F2.label15.Text = e.Message;
                }
                port.Close(); //--关闭COM口
            }
        }
        /// <summary>
        /// Mirror of JogCounterClockwise, differing only in the sign of the value written to
        /// register 901.
        /// </summary>
        public static void JogClockwise(short Spd) {
            if (!Form2.Unlock)
            {
                return;
            }
            // Same cached enable check as the other motion commands.
            if (P0306[0] == 0)
            {
                Form2.F2.label15.ForeColor = System.Drawing.Color.OrangeRed;
                Form2.F2.label15.Text = "伺服未使能，不能试运行";
                return;
            }
            if (port.IsOpen == false) //--打开COM口
            {
                try
                {
                    Set_port(2); //--修改COM口参数
                    port.Open(); //--打开COM口
                    read_port(); //--读取当前COM口参数信息
                    ushort[] temp0004 = new ushort[1];
                    ushort[] temp0900 = new ushort[1];
                    ushort[] temp0901 = new ushort[1];
                    ushort[] temp0902 = new ushort[1];
                    ushort[] temp0903 = new ushort[1];
                    // Pos_H is -1000, so register 901 gets 65536 - 1000 = 64536.
                    int Pos_H = -1000;
                    int Pos_L = 0;
                    temp0004[0] = 8;
                    if (Pos_H < 0) { temp0901[0] = (ushort)(65536 + Pos_H); }
                    else { temp0901[0] = (ushort)Pos_H; }
                    // Pos_L is 0, so register 902 gets 0.
                    if (Pos_L < 0) { temp0902[0] = (ushort)(65536 + Pos_L); }
                    else { temp0902[0] = (ushort)Pos_L; }
                    temp0903[0] = (ushort)Spd;
                    temp0900[0] = 1;
                    // Same write order as JogCounterClockwise: 4, 901, 902, 903, then 900 = 1.
                    master.WriteMultipleRegistersAsync(1, 4, temp0004).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    master.WriteMultipleRegistersAsync(1, 901, temp0901).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    master.WriteMultipleRegistersAsync(1, 902, temp0902).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    master.WriteMultipleRegistersAsync(1, 903, temp0903).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    master.WriteMultipleRegistersAsync(1, 900, temp0900).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                }
                catch (Exception e)
                {
                    // Errors go to label15, as in the other Form2 methods.
                    Form2.F2.label15.ForeColor = System.Drawing.Color.OrangeRed;
                    Form2.F2.label15.Text = e.Message;
                }
                port.Close(); //--关闭COM口
            }
        }
        /// <summary>
        /// Needs only Unlock, so a jog stop is sent even if the cached enable state is 0.
        /// </summary>
        public static void JOG_Stop() {
            if (!Form2.Unlock)
            {
                return;
            }
            if (port.IsOpen == false) //--打开COM口
            {
                try
                {
                    Set_port(2); //--修改COM口参数
                    port.Open(); //--打开COM口
                    read_port(); //--读取当前COM口参数信息
                    ushort[] temp0004 = new ushort[1];
                    ushort[] temp0900 = new ushort[1];
                    // Writes 8 to register 4, then 0 to register 900; no speed or ramp values are
                    // sent.
                    temp0004[0] = 8;
                    temp0900[0] = 0;
                    // Register 4 comes first, then 900, the same order the start commands use.
                    master.WriteMultipleRegistersAsync(1, 4, temp0004).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    master.WriteMultipleRegistersAsync(1, 900, temp0900).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                }
                catch (Exception e)
                {
                    // Errors go to label15; if the first write fails, register 900 is not cleared.
                    Form2.F2.label15.ForeColor = System.Drawing.Color.OrangeRed;
                    Form2.F2.label15.Text = e.Message;
                }
                port.Close(); //--关闭COM口
            }
        }
        /// <summary>
        /// Writes the opposite of the cached register-306 value, so the result depends on the last
        /// Monitor poll.
        /// </summary>
        public static void ToggleServoEnable() {
            // Only Unlock is checked here, so the enable can be switched from either state.
            if (!Form2.Unlock)
            {
                return;
            }
            if (port.IsOpen == false) //--打开COM口
            {
                try
                {
                    Set_port(2); //--修改COM口参数
                    port.Open(); //--打开COM口
                    read_port(); //--读取当前COM口参数信息
                    ushort[] temp0306 = new ushort[1];
                    // P0306 is not changed here; until the next Monitor poll updates it, a second
                    // toggle writes the same value again.
                    if (P0306[0] == 0)
                    {
                        // Cached 0 makes this write 1; any nonzero cached value takes the else
                        // branch and writes 0.
                        temp0306[0] = 1;
                        master.WriteMultipleRegistersAsync(1, 306, temp0306).Wait();
                        System.Threading.Thread.CurrentThread.Join(send_delay);
                    }
                    else
                    {
                        // Covers every nonzero cached value, not only 1.
                        temp0306[0] = 0;
                        master.WriteMultipleRegistersAsync(1, 306, temp0306).Wait();
                        System.Threading.Thread.CurrentThread.Join(send_delay);
                    }
                }
                catch (Exception e)
                {
                    // Errors go to label15; the cached value stays as it was.
                    Form2.F2.label15.ForeColor = System.Drawing.Color.OrangeRed;
                    Form2.F2.label15.Text = e.Message;
                }
                port.Close(); //--关闭COM口
            }
        }
        /// <summary>
        /// A single write of 1 to register 1201; no value is saved for it in Memory, so Restore
        /// does not write it back.
        /// </summary>
        public static void Set_Home() {
            if (!Form2.Unlock)
            {
                return;
            }
            if (port.IsOpen == false) //--打开COM口
            {
                try
                {
                    Set_port(2); //--修改COM口参数
                    port.Open(); //--打开COM口
                    read_port(); //--读取当前COM口参数信息
                    ushort[] temp1201 = new ushort[1];
                    // The value 1 is fixed; the method takes no arguments.
                    temp1201[0] = 1;
                    master.WriteMultipleRegistersAsync(1, 1201, temp1201).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                }
                catch (Exception e)
                {
                    // Errors go to label15.
                    Form2.F2.label15.ForeColor = System.Drawing.Color.OrangeRed;
                    Form2.F2.label15.Text = e.Message;
                }
                port.Close(); //--关闭COM口
            }
        }
        /// <summary>
        /// Pulses register 211: first 2, then 0 after send_delay, leaving it at 0 when both writes
        /// succeed.
        /// </summary>
        public static void ResetAlarm() {
            if (!Form2.Unlock)
            {
                return;
            }
            if (port.IsOpen == false) //--打开COM口
            {
                try
                {
                    Set_port(2); //--修改COM口参数
                    port.Open(); //--打开COM口
                    read_port(); //--读取当前COM口参数信息
                    ushort[] temp0211 = new ushort[1];
                    // The first write puts 2 into register 211.
                    temp0211[0] = 2;
                    master.WriteMultipleRegistersAsync(1, 211, temp0211).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    // The same array is reused with 0 for the second write.
                    temp0211[0] = 0;
                    master.WriteMultipleRegistersAsync(1, 211, temp0211).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                }
                catch (Exception e)
                {
                    // If the second write fails, register 211 keeps the 2 from the first.
                    Form2.F2.label15.ForeColor = System.Drawing.Color.OrangeRed;
                    Form2.F2.label15.Text = e.Message;
                }
                port.Close(); //--关闭COM口
            }
        }
        /// <summary>
        /// Homing: speed goes to 1204, then 1 to 1205 starts the move. 1204 is among the values
        /// Restore writes back afterwards.
        /// </summary>
        public static void GO_Home(short Spd) {
            // Unlock is the only check, so homing doesn't need a nonzero cached enable state.
            if (!Form2.Unlock)
            {
                return;
            }
            if (port.IsOpen == false) //--打开COM口
            {
                try
                {
                    Set_port(2); //--修改COM口参数
                    port.Open(); //--打开COM口
                    read_port(); //--读取当前COM口参数信息
                    ushort[] temp1204 = new ushort[1];
                    ushort[] temp1205 = new ushort[1];
                    // The speed is cast straight to ushort, so a negative short becomes its
                    // two's-complement pattern; -1 is sent as 65535.
                    temp1204[0] = (ushort)Spd;
                    temp1205[0] = 1;
                    // Register 1204 is written before 1205, so the speed is in place before the
                    // start value.
                    master.WriteMultipleRegistersAsync(1, 1204, temp1204).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    master.WriteMultipleRegistersAsync(1, 1205, temp1205).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                }
                catch (Exception e)
                {
                    // If the 1204 write fails, 1205 is never written.
                    Form2.F2.label15.ForeColor = System.Drawing.Color.OrangeRed;
                    Form2.F2.label15.Text = e.Message;
                }
                port.Close(); //--关闭COM口
            }
        }
        /// <summary>
        /// Writes 0 to register 1205, the register GO_Home sets to 1.
        /// </summary>
        public static void Stop_Home() {
            if (!Form2.Unlock)
            {
                return;
            }
            if (port.IsOpen == false) //--打开COM口
            {
                try
                {
                    Set_port(2); //--修改COM口参数
                    port.Open(); //--打开COM口
                    read_port(); //--读取当前COM口参数信息
                    ushort[] temp1205 = new ushort[1];
                    // The only value sent; register 1204 keeps the speed written by GO_Home until
                    // Restore sends the saved one.
                    temp1205[0] = 0;
                    master.WriteMultipleRegistersAsync(1, 1205, temp1205).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                }
                catch (Exception e)
                {
                    // Errors go to label15.
                    Form2.F2.label15.ForeColor = System.Drawing.Color.OrangeRed;
                    Form2.F2.label15.Text = e.Message;
                }
                port.Close(); //--关闭COM口
            }

        }
        /// <summary>
        /// Status poll for Form2: refreshes P0306 and fills labels 7 to 10 and the button8 state.
        /// </summary>
        public static void Monitor() {
            // Cleared before the Unlock check, so a locked form's status label ends up empty.
            Form2.F2.label15.Text = "";
            if (!Form2.Unlock)
            {
                return;
            }
            // The timer is off while the poll runs and is turned back on in both the success and
            // the catch branch, so a failed poll doesn't stop later ones.
            Form2.F2.timer1.Enabled = false; //关闭定时器
            // If the port is already open the body is skipped and timer1 stays disabled.
            if (port.IsOpen == false) //--打开COM口
            {
                try
                {
                    Set_port(2); //--修改COM口参数
                    port.Open(); //--打开COM口
                    // No read_port call here; the first real read is the enable register itself.
                    // The only place the cached enable state P0306 is refreshed.
                    P0306 = master.ReadHoldingRegisters(1, 306, 1);
                    System.Threading.Thread.CurrentThread.Join(2);
                    // Registers 913 and 920 are read one at a time; each value is shown after
                    // passing through FormLayoutHelper.UsToS.
                    ushort[] av = master.ReadHoldingRegisters(1, 913, 1);
                    System.Threading.Thread.CurrentThread.Join(2);
                    ushort[] As = master.ReadHoldingRegisters(1, 920, 1);
                    System.Threading.Thread.CurrentThread.Join(2);
                    // Two consecutive registers, 1216 and 1217, read in one request.
                    ushort[] stdR = master.ReadHoldingRegisters(1, 1216, 2);
                    System.Threading.Thread.CurrentThread.Join(2);
                    // Likewise registers 1218 and 1219 in one request.
                    ushort[] motorR = master.ReadHoldingRegisters(1, 1218, 2);
                    System.Threading.Thread.CurrentThread.Join(2);
                    Form2.F2.label7.Text = Convert.ToString(FormLayoutHelper.UsToS(av[0]));
                    Form2.F2.label8.Text = Convert.ToString(FormLayoutHelper.UsToS(As[0]));
                    // The first register's converted value is multiplied by 10000 and the second's
                    // added; converted values 12 and 3456 give 123456.
                    Form2.F2.label9.Text = Convert.ToString((FormLayoutHelper.UsToS(stdR[0]))*10000+(FormLayoutHelper.UsToS(stdR[1])));
                    Form2.F2.label10.Text = Convert.ToString((FormLayoutHelper.UsToS(motorR[0])) * 10000 + (FormLayoutHelper.UsToS(motorR[1])));
                    // Cached value 0 shows OFF on a silver button.
                    if (P0306[0] == 0)
                    {
                        Form2.F2.button8.BackColor = Color.Silver;
                        Form2.F2.button8.Text = "OFF";

                    }
                    // Cached value 1 shows ON on a green button; any other value leaves button8 as
                    // it was.
                    if (P0306[0] == 1)
                    {
                        Form2.F2.button8.BackColor = Color.Green;
                        Form2.F2.button8.Text = "ON";
                    }
                    // Success text is set only after every read and label update above has
                    // finished.
                    Form2.F2.label15.ForeColor = System.Drawing.Color.Green;
                    Form2.F2.label15.Text = "通讯正常";
                    // Re-enabled only after a full successful poll in this branch.
                    Form2.F2.timer1.Enabled = true; //重启定时器
                }
                catch (Exception e)
                {
                    // A failed poll leaves P0306 with its previous value if the first read failed,
                    // or with the new value if a later read failed.
                    Form2.F2.label15.ForeColor = System.Drawing.Color.OrangeRed;
                    Form2.F2.label15.Text = e.Message;
                    // Without this line a single communication error would stop the polling timer.
                    Form2.F2.timer1.Enabled = true; //重启定时器
                }
                // Closes the port after success or failure.
                port.Close(); //--关闭COM口
            }
        }
        /// <summary>
        /// Writes back the seven values Memory saved; with Unlock false it returns at once, so the
        /// saved arrays are never sent before Memory has filled them.
        /// </summary>
        public static void Restore() {
            if (!Form2.Unlock)
            {
                return;
            }
            // With the port already open, nothing is written and Unlock stays true.
            if (port.IsOpen == false) //--打开COM口
            {
                try
                {
                    // Uses Form2's port settings; like Monitor it skips read_port and goes
                    // straight to the writes.
                    Set_port(2); //--修改COM口参数
                    port.Open(); //--打开COM口
                    // Register 4 is restored first, then 901 to 903, 19, 306 and 1204.
                    master.WriteMultipleRegistersAsync(1, 4, Form2.Init_P0004).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    master.WriteMultipleRegistersAsync(1, 901, Form2.Init_P0901).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    master.WriteMultipleRegistersAsync(1, 902, Form2.Init_P0902).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    master.WriteMultipleRegistersAsync(1, 903, Form2.Init_P0903).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    master.WriteMultipleRegistersAsync(1, 19, Form2.Init_P0019).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    // The saved enable state goes back last but one, after the motion registers.
                    master.WriteMultipleRegistersAsync(1, 306, Form2.Init_P0306).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    // Restores the homing speed that GO_Home may have changed.
                    master.WriteMultipleRegistersAsync(1, 1204, Form2.Init_P1204).Wait();
                    System.Threading.Thread.CurrentThread.Join(send_delay);
                    // Restored, so the next connect saves the drive's values afresh, including
                    // any written from Form1 in between.
                    Form2.Unlock = false;
                }
                catch (Exception e)
                {
                    // A failed write leaves Unlock true, so Restore can run again and motion
                    // commands stay allowed.
                    Form2.F2.label15.ForeColor = System.Drawing.Color.OrangeRed;
                    Form2.F2.label15.Text = e.Message;
                }
                // Closes the port after success or failure.
                port.Close(); //--关闭COM口
            }

        }
        /// <summary>
        /// Builds a new RTU master on the shared port and copies the port settings from Form1
        /// (form = 1) or Form2 (form = 2). Any other value keeps the previous settings.
        /// </summary>
        public static void Set_port(int form) {
            // Runs before every open; callers rely on the rethrow below to skip opening the port.
            try
            {
                // The master is created on the port object before its settings change; the port is
                // opened only afterwards by the caller.
                master = ModbusSerialMaster.CreateRtu(port);
                // A request with no reply within 300 ms times out.
                master.Transport.ReadTimeout = 300; // 设置读取超时
                master.Transport.WriteTimeout = 300; // 设置写入超时
                // A failed request is retried up to 3 times before the exception reaches the
                // caller.
                master.Transport.Retries = 3; // 设置重试次数
                // For form 1, port name, baud rate and frame format come from Form1.F1's comboBox1
                // to comboBox3.
                if (form == 1)
                {
                    // The name comes straight from the combo box text; the port isn't opened here,
                    // so a bad name shows up only when the caller opens it.
                    port.PortName = Form1.F1.comboBox1.Text;
                    port.BaudRate = Convert.ToInt32(Form1.F1.comboBox2.Text);
                    // comboBox3 holds data bits, a parity letter and stop bits: for "8E1",
                    // character 0 gives 8 data bits, character 1 gives Even and character 2 gives
                    // one stop bit. Text shorter than three characters throws here or below.
                    port.DataBits = Convert.ToInt32(Form1.F1.comboBox3.Text.Substring(0, 1));
                    // Checks only the first stop-bit character, so "1.5" also matches here and
                    // sets One first.
                    if (Form1.F1.comboBox3.Text.Substring(2, 1) == "1") { port.StopBits = StopBits.One; }
                    // Runs after the "1" check and compares the whole rest of the text, so for
                    // "8N1.5" OnePointFive replaces the One set just above.
                    if (Form1.F1.comboBox3.Text.Substring(2) == "1.5") { port.StopBits = StopBits.OnePointFive; }
                    if (Form1.F1.comboBox3.Text.Substring(2, 1) == "2") { port.StopBits = StopBits.Two; }
                    // A parity letter other than N, O or E matches none of these lines, and the
                    // port keeps its previous parity.
                    if (Form1.F1.comboBox3.Text.Substring(1, 1) == "N") { port.Parity = Parity.None; }
                    if (Form1.F1.comboBox3.Text.Substring(1, 1) == "O") { port.Parity = Parity.Odd; }
                    if (Form1.F1.comboBox3.Text.Substring(1, 1) == "E") { port.Parity = Parity.Even; }
                }
                // Same parsing as for form 1, but from Form2.F2's combo boxes.
                if (form == 2)
                {
                    port.PortName = Form2.F2.comboBox1.Text;
                    port.BaudRate = Convert.ToInt32(Form2.F2.comboBox2.Text);
                    port.DataBits = Convert.ToInt32(Form2.F2.comboBox3.Text.Substring(0, 1));
                    if (Form2.F2.comboBox3.Text.Substring(2, 1) == "1") { port.StopBits = StopBits.One; }
                    if (Form2.F2.comboBox3.Text.Substring(2) == "1.5") { port.StopBits = StopBits.OnePointFive; }
                    if (Form2.F2.comboBox3.Text.Substring(2, 1) == "2") { port.StopBits = StopBits.Two; }
                    if (Form2.F2.comboBox3.Text.Substring(1, 1) == "N") { port.Parity = Parity.None; }
                    if (Form2.F2.comboBox3.Text.Substring(1, 1) == "O") { port.Parity = Parity.Odd; }
                    if (Form2.F2.comboBox3.Text.Substring(1, 1) == "E") { port.Parity = Parity.Even; }
                }
                // Pause after each write: 35 ms below 19200 baud and 5 ms from 19200 up, so 9600
                // gives 35 and 115200 gives 5.
                if (port.BaudRate < 19200) { send_delay = 35; }
                if (port.BaudRate >= 19200) { send_delay = 5; }
            }
            catch (Exception e)
            {
                // Errors are shown on both forms, because this method does not know which one is
                // visible, and passed on so the caller doesn't open the port with old settings.
                Form2.F2.label15.ForeColor = System.Drawing.Color.OrangeRed;
                // Reached when a conversion or Substring call throws; send_delay keeps its earlier
                // value.
                Form2.F2.label15.Text = e.Message;
                Form1.F1.label3.ForeColor = System.Drawing.Color.OrangeRed;
                Form1.F1.label3.Text = e.Message;
                // Rethrown unchanged, so the caller's catch also runs and sets its own status
                // text.
                throw;
            }
            // Callers open the port only after this returns, so the port is closed here.
            port.Close();
        }
        //读取当前COM口参数信息
        public static void read_port() {
            // Errors are caught and shown on both forms' status labels, so the caller goes on with
            // its own requests whether or not this one succeeded.
            try
            {
                // Reads register 306 and discards the result; only Monitor stores it in P0306.
                master.ReadHoldingRegisters(1, 306, 1);
                // The usual 2 ms pause before the caller's first request.
                System.Threading.Thread.CurrentThread.Join(2);
            }
            catch (Exception e)
            {
                // No rethrow, so the caller can't tell from this method whether the read failed.
                Form2.F2.label15.ForeColor = System.Drawing.Color.OrangeRed;
                Form2.F2.label15.Text = e.Message;
                Form1.F1.label3.ForeColor = System.Drawing.Color.OrangeRed;
                Form1.F1.label3.Text = e.Message;
            }
        }
        //读写判断，未读参数不能下载
        public static void HintReadFirst() {
            // Shows only on Form1.F1.label3, the status label of the group read and write methods.
            Form1.F1.label3.ForeColor = System.Drawing.Color.OrangeRed;
            Form1.F1.label3.Text = "当前页无参数值下载，请先上传参数！！！";
            // Closing here matters because Send_one returns from inside its try with the port
            // open, which skips its own close.
            port.Close();
        }
    }
}
