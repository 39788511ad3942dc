/*
 * Fills two Windows Forms grids on the main form with a servo drive's parameter tables, and shows
 * a longer help text for a chosen parameter. P_Init writes one row per parameter group, P00 to
 * P15, into dataGridView2. Each PNN_Init method rebuilds dataGridView1 for one group: it sizes the
 * grid from the length of the matching ModbusController.PageNNValues array, then writes the
 * factory value, description, range, unit and mode columns row by row. explain(p, y) maps a group
 * number and a row number to a help paragraph in textBox3. Every method is static and reaches its
 * controls through Form1.F1, so that instance and its named columns must exist before any call.
 */
using System.Windows.Forms;


namespace WindowsFormsApp1
{
    /// <summary>
    /// Holds no state of its own; every method writes straight into controls of Form1.F1. All
    /// sixteen page loaders share dataGridView1, so the grid shows whichever loader ran last, and
    /// nothing here remembers which page that was.
    /// </summary>
    public class ParameterGridLoader
    {
        //表格初始化
        public static void P_Init()
        {
            // Rows.Add with a count appends that many blank rows in one call. No Clear precedes
            // it, so a second call keeps the earlier rows and appends 16 more, while the labels
            // below still land on rows 0 to 15 only.
            Form1.F1.dataGridView2.Rows.Add(16);

            // Builds the group labels: i.ToString().PadLeft(2, '0') turns 3 into "03" and leaves
            // 12 as "12", so row 3 reads "P03" and row 12 reads "P12". The two-digit width matches
            // the group prefixes the page loaders write, such as "P03." in P03_Init.
            for (int i = 0; i < 16; i++)
            {
                // The string indexer picks the cell by column name, so a grid without a column
                // named 参数组 throws an ArgumentException here instead of skipping the write; the
                // same holds for every named column used below.
                Form1.F1.dataGridView2.Rows[i].Cells["参数组"].Value = "P" + i.ToString().PadLeft(2, '0');
            }

            // Row i of the group grid is group Pi, so these descriptions are tied to row order.
            // Each group's parameter loader is the method PNN_Init with the same number.
            Form1.F1.dataGridView2.Rows[0].Cells["组说明"].Value = "模式选择，位置控制参数";
            // Row 1 groups speed control with torque limits; its loader P01_Init puts the speed
            // settings in rows 0 to 8 and the torque limits in rows 10 to 14.
            Form1.F1.dataGridView2.Rows[1].Cells["组说明"].Value = "速度控制与转矩限制参数";
            Form1.F1.dataGridView2.Rows[2].Cells["组说明"].Value = "模拟量控制，I/O强制与取反";
            Form1.F1.dataGridView2.Rows[3].Cells["组说明"].Value = "功能辅助性参数";
            // Rows 4, 6, 7 and 8 carry the same 厂家内部参数 text, yet their loaders still fill every
            // column. Only the reserved groups further down get name-only loaders.
            Form1.F1.dataGridView2.Rows[4].Cells["组说明"].Value = "厂家内部参数";
            Form1.F1.dataGridView2.Rows[5].Cells["组说明"].Value = "适配电机参数";
            Form1.F1.dataGridView2.Rows[6].Cells["组说明"].Value = "厂家内部参数";
            Form1.F1.dataGridView2.Rows[7].Cells["组说明"].Value = "厂家内部参数";
            Form1.F1.dataGridView2.Rows[8].Cells["组说明"].Value = "厂家内部参数";
            // Row 9 is the communication control and monitoring group; its loader P09_Init writes
            // the largest fixed table here, 36 rows, and explain(9, y) has the most help cases.
            Form1.F1.dataGridView2.Rows[9].Cells["组说明"].Value = "通讯控制与通讯监控参数";
            // Rows 10 and 12 to 15 share one reserved-group text; their loaders P10_Init and
            // P12_Init to P15_Init only write the parameter names and leave every other column
            // empty.
            Form1.F1.dataGridView2.Rows[10].Cells["组说明"].Value = "厂家保留参数组";
            // Row 11 is the baud rate and station number group; P11_Init fills three rows, and
            // explain(11, y) has help for each of them.
            Form1.F1.dataGridView2.Rows[11].Cells["组说明"].Value = "通讯波特率站号参数";
            Form1.F1.dataGridView2.Rows[12].Cells["组说明"].Value = "厂家保留参数组";
            Form1.F1.dataGridView2.Rows[13].Cells["组说明"].Value = "厂家保留参数组";
            Form1.F1.dataGridView2.Rows[14].Cells["组说明"].Value = "厂家保留参数组";
            Form1.F1.dataGridView2.Rows[15].Cells["组说明"].Value = "厂家保留参数组";

        }
        /// <summary>
        /// Rebuilds dataGridView1 for group P00. The row count comes from Page00Values.Length, but
        /// the column values are fixed literals for rows 0 to 19, so the array needs at least 20
        /// elements or an indexed write throws ArgumentOutOfRangeException. Rows past 19 get only a
        /// name. The column blocks are independent of each other, so their order does not matter;
        /// only the Clear and Add must come first.
        /// </summary>
        public static void P00_Init()
        {
            // Clearing first drops the page that was shown before. Without it the new rows would
            // be appended after the old ones, and the fixed indexes below would overwrite the old
            // page's top rows instead of the new rows.
            Form1.F1.dataGridView1.Rows.Clear();
            // Rows.Add(count) creates blank rows whose cells start with a null Value, so any cell
            // not written below stays empty on screen.
            Form1.F1.dataGridView1.Rows.Add(ModbusController.Page00Values.Length);

            // Names row i "P00." plus a two-digit index; for example row 7 becomes "P00.07".
            // Because of this, the visible label of row i is the same parameter that explain(0, i)
            // describes.
            for (int i = 0; i < ModbusController.Page00Values.Length; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Cells["参数"].Value = "P00." + i.ToString().PadLeft(2, '0');
            }

            // Factory values are stored as display strings, not numbers. Some carry a trailing
            // "*", and row 2 is just "***", so code that reads this column back cannot expect
            // every cell to parse as an integer.
            Form1.F1.dataGridView1.Rows[0].Cells["出厂值"].Value = "315";
            Form1.F1.dataGridView1.Rows[1].Cells["出厂值"].Value = "07*";
            Form1.F1.dataGridView1.Rows[2].Cells["出厂值"].Value = "***";
            Form1.F1.dataGridView1.Rows[3].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[4].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[5].Cells["出厂值"].Value = "300*";
            Form1.F1.dataGridView1.Rows[6].Cells["出厂值"].Value = "80";
            Form1.F1.dataGridView1.Rows[7].Cells["出厂值"].Value = "30";
            Form1.F1.dataGridView1.Rows[8].Cells["出厂值"].Value = "120";
            Form1.F1.dataGridView1.Rows[9].Cells["出厂值"].Value = "100*";
            Form1.F1.dataGridView1.Rows[10].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[11].Cells["出厂值"].Value = "300";
            Form1.F1.dataGridView1.Rows[12].Cells["出厂值"].Value = "10000";
            Form1.F1.dataGridView1.Rows[13].Cells["出厂值"].Value = "100";
            Form1.F1.dataGridView1.Rows[14].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[15].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[16].Cells["出厂值"].Value = "20";
            Form1.F1.dataGridView1.Rows[17].Cells["出厂值"].Value = "400";
            Form1.F1.dataGridView1.Rows[18].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[19].Cells["出厂值"].Value = "100*";



            // Descriptions go into 参数说明 in the same row order as the factory values. Rows 12 and
            // 13 are the electronic gear numerator and denominator and work as a pair; their
            // defaults 10000 and 100 give a ratio of 10000 / 100 = 100.
            Form1.F1.dataGridView1.Rows[0].Cells["参数说明"].Value = "权限密码";
            Form1.F1.dataGridView1.Rows[1].Cells["参数说明"].Value = "电机代码";
            Form1.F1.dataGridView1.Rows[2].Cells["参数说明"].Value = "程序版本";
            Form1.F1.dataGridView1.Rows[3].Cells["参数说明"].Value = "默认面板显示";
            Form1.F1.dataGridView1.Rows[4].Cells["参数说明"].Value = "控制方式选择";
            Form1.F1.dataGridView1.Rows[5].Cells["参数说明"].Value = "速度比例增益";
            Form1.F1.dataGridView1.Rows[6].Cells["参数说明"].Value = "速度积分常数";
            Form1.F1.dataGridView1.Rows[7].Cells["参数说明"].Value = "转矩指令滤波";
            Form1.F1.dataGridView1.Rows[8].Cells["参数说明"].Value = "速度低通滤波";
            Form1.F1.dataGridView1.Rows[9].Cells["参数说明"].Value = "位置比例增益";
            Form1.F1.dataGridView1.Rows[10].Cells["参数说明"].Value = "位置前馈增益";
            Form1.F1.dataGridView1.Rows[11].Cells["参数说明"].Value = "位置前馈低通截止频率";
            // explain(0, 12) and explain(0, 13) show one shared help text for this pair, so
            // editing one gear row's meaning means checking both help branches.
            Form1.F1.dataGridView1.Rows[12].Cells["参数说明"].Value = "位置电子齿轮分子";
            Form1.F1.dataGridView1.Rows[13].Cells["参数说明"].Value = "位置电子齿轮分母";
            Form1.F1.dataGridView1.Rows[14].Cells["参数说明"].Value = "指令脉冲输入方式";
            Form1.F1.dataGridView1.Rows[15].Cells["参数说明"].Value = "位置模式方向取反";
            Form1.F1.dataGridView1.Rows[16].Cells["参数说明"].Value = "定位完成范围";
            Form1.F1.dataGridView1.Rows[17].Cells["参数说明"].Value = "位置超差范围";
            Form1.F1.dataGridView1.Rows[18].Cells["参数说明"].Value = "位置超差错误无效";
            Form1.F1.dataGridView1.Rows[19].Cells["参数说明"].Value = "位置指令平滑滤波";


            // Ranges are display text with a full-width tilde "～" between the bounds, for example
            // "5～2000" for row 5. Nothing in this file checks edits against them; they only inform
            // the reader.
            Form1.F1.dataGridView1.Rows[0].Cells["参数范围"].Value = "0～9999";
            Form1.F1.dataGridView1.Rows[1].Cells["参数范围"].Value = "0～69";
            // Row 2 has the dash string as its range and "***" as its factory value; the help text
            // from explain(0, 2) says this value can be viewed but not changed.
            Form1.F1.dataGridView1.Rows[2].Cells["参数范围"].Value = "—";
            Form1.F1.dataGridView1.Rows[3].Cells["参数范围"].Value = "0～20";
            // Row 4's range 0～11 matches the twelve control modes, numbered 0 to 11, that the help
            // text of explain(0, 4) lists.
            Form1.F1.dataGridView1.Rows[4].Cells["参数范围"].Value = "0～11";
            Form1.F1.dataGridView1.Rows[5].Cells["参数范围"].Value = "5～2000";
            Form1.F1.dataGridView1.Rows[6].Cells["参数范围"].Value = "1～1000";
            Form1.F1.dataGridView1.Rows[7].Cells["参数范围"].Value = "1～500";
            Form1.F1.dataGridView1.Rows[8].Cells["参数范围"].Value = "1～500";
            Form1.F1.dataGridView1.Rows[9].Cells["参数范围"].Value = "1～1000";
            Form1.F1.dataGridView1.Rows[10].Cells["参数范围"].Value = "0～100";
            Form1.F1.dataGridView1.Rows[11].Cells["参数范围"].Value = "1～1200";
            Form1.F1.dataGridView1.Rows[12].Cells["参数范围"].Value = "1～32767";
            Form1.F1.dataGridView1.Rows[13].Cells["参数范围"].Value = "1～32767";
            Form1.F1.dataGridView1.Rows[14].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[15].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[16].Cells["参数范围"].Value = "0～3000";
            Form1.F1.dataGridView1.Rows[17].Cells["参数范围"].Value = "0～3000";
            Form1.F1.dataGridView1.Rows[18].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[19].Cells["参数范围"].Value = "0～20000";




            // Fills the unit column; rows with no unit get the same dash string as the empty
            // ranges above.
            Form1.F1.dataGridView1.Rows[0].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[1].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[2].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[3].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[4].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[5].Cells["单位"].Value = "Hz";
            Form1.F1.dataGridView1.Rows[6].Cells["单位"].Value = "ms";
            Form1.F1.dataGridView1.Rows[7].Cells["单位"].Value = "%";
            Form1.F1.dataGridView1.Rows[8].Cells["单位"].Value = "%";
            // Row 9's unit 1/s belongs to the position proportional gain; its default "100*" keeps
            // the asterisk as part of the string, as in the factory value column.
            Form1.F1.dataGridView1.Rows[9].Cells["单位"].Value = "1/s";
            Form1.F1.dataGridView1.Rows[10].Cells["单位"].Value = "%";
            Form1.F1.dataGridView1.Rows[11].Cells["单位"].Value = "Hz";
            Form1.F1.dataGridView1.Rows[12].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[13].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[14].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[15].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[16].Cells["单位"].Value = "脉冲";
            // Row 17's unit "×100脉冲" scales the stored number: the default 400 stands for 400 ×
            // 100 = 40000 pulses. The help text from explain(0, 17) calls this the range beyond
            // which an excess-deviation alarm is raised.
            Form1.F1.dataGridView1.Rows[17].Cells["单位"].Value = "×100脉冲";
            Form1.F1.dataGridView1.Rows[18].Cells["单位"].Value = "0～20000";
            // Row 19's unit is 1ms, and the help text from explain(0, 19) says a setting of 0
            // switches the smoothing filter off.
            Form1.F1.dataGridView1.Rows[19].Cells["单位"].Value = "1ms";


            // Rows 0 to 4 apply to every mode and rows 5 to 8 to "P，S", written one by one. The
            // text uses a full-width comma, so any comparison against these strings must use "，"
            // and not the ASCII comma.
            Form1.F1.dataGridView1.Rows[0].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[1].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[2].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[3].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[4].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[5].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[6].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[7].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[8].Cells["模式"].Value = "P，S";

            // Rows 9 to 19 are all "P", so a loop writes them with an offset. i runs from 0 to 10
            // and targets row i + 9; i = 0 gives row 9 and i = 10 gives row 19. The bound 11 is
            // tied to the 20-row layout, so adding a row to P00 means changing this bound as well
            // as the fixed blocks above.
            for (int i = 0; i < 11; i++)
            {
                Form1.F1.dataGridView1.Rows[i + 9].Cells["模式"].Value = "P";
            }




        }

        /// <summary>
        /// Rebuilds dataGridView1 for group P01 in the same way as P00_Init, with fixed values for
        /// rows 0 to 14. Page01Values therefore needs at least 15 elements, and any extra rows get
        /// only a name. Rows 0 to 8 hold speed settings, row 9 is reserved, and rows 10 to 14 hold
        /// torque limits.
        /// </summary>
        public static void P01_Init()
        {
            Form1.F1.dataGridView1.Rows.Clear();
            // Clear and Add must run in this order for the same reason as in P00_Init: the fixed
            // row indexes below assume the grid holds only this page.
            Form1.F1.dataGridView1.Rows.Add(ModbusController.Page01Values.Length);

            for (int i = 0; i < ModbusController.Page01Values.Length; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Cells["参数"].Value = "P01." + i.ToString().PadLeft(2, '0');
            }

            // Row 9 has "保留" in both the factory value and description columns. Negative defaults,
            // such as "-300*" in row 11 and "-100" in row 13, fall inside the negative ranges
            // written further down, "-600～0" for both rows.
            Form1.F1.dataGridView1.Rows[0].Cells["出厂值"].Value = "1";
            Form1.F1.dataGridView1.Rows[1].Cells["出厂值"].Value = "120";
            Form1.F1.dataGridView1.Rows[2].Cells["出厂值"].Value = "500";
            Form1.F1.dataGridView1.Rows[3].Cells["出厂值"].Value = "3600";
            Form1.F1.dataGridView1.Rows[4].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[5].Cells["出厂值"].Value = "100";
            Form1.F1.dataGridView1.Rows[6].Cells["出厂值"].Value = "300";
            Form1.F1.dataGridView1.Rows[7].Cells["出厂值"].Value = "-100";
            Form1.F1.dataGridView1.Rows[8].Cells["出厂值"].Value = "500";
            Form1.F1.dataGridView1.Rows[9].Cells["出厂值"].Value = "保留";
            Form1.F1.dataGridView1.Rows[10].Cells["出厂值"].Value = "300*";
            Form1.F1.dataGridView1.Rows[11].Cells["出厂值"].Value = "-300*";
            Form1.F1.dataGridView1.Rows[12].Cells["出厂值"].Value = "100";
            Form1.F1.dataGridView1.Rows[13].Cells["出厂值"].Value = "-100";
            Form1.F1.dataGridView1.Rows[14].Cells["出厂值"].Value = "100";


            // Rows 10 to 13 are internal and external torque limits for CCW and CW. The help text
            // from explain(1, 12) says the active limit is the smallest of the system overload
            // capacity, the internal limit and the external limit. For example, an internal limit
            // of 300 and an external limit of 100 give 100 % once the external input is on.
            Form1.F1.dataGridView1.Rows[0].Cells["参数说明"].Value = "驱动禁止输入无效";
            Form1.F1.dataGridView1.Rows[1].Cells["参数说明"].Value = "JOG运行速度";
            Form1.F1.dataGridView1.Rows[2].Cells["参数说明"].Value = "加减速时间常数";
            Form1.F1.dataGridView1.Rows[3].Cells["参数说明"].Value = "最高速度限制";
            Form1.F1.dataGridView1.Rows[4].Cells["参数说明"].Value = "内部速度1";
            Form1.F1.dataGridView1.Rows[5].Cells["参数说明"].Value = "内部速度2";
            Form1.F1.dataGridView1.Rows[6].Cells["参数说明"].Value = "内部速度3";
            Form1.F1.dataGridView1.Rows[7].Cells["参数说明"].Value = "内部速度4";
            Form1.F1.dataGridView1.Rows[8].Cells["参数说明"].Value = "到达速度";
            Form1.F1.dataGridView1.Rows[9].Cells["参数说明"].Value = "保留";
            Form1.F1.dataGridView1.Rows[10].Cells["参数说明"].Value = "内部CCW转矩限制";
            Form1.F1.dataGridView1.Rows[11].Cells["参数说明"].Value = "内部CW转矩限制";
            Form1.F1.dataGridView1.Rows[12].Cells["参数说明"].Value = "外部CCW转矩限制";
            Form1.F1.dataGridView1.Rows[13].Cells["参数说明"].Value = "外部CW转矩限制";
            // Row 14 is the torque limit for speed trial and JOG runs; the help text from
            // explain(1, 14) expresses it in percent of rated torque, so 100 means one rated
            // torque, which is also its default.
            Form1.F1.dataGridView1.Rows[14].Cells["参数说明"].Value = "速度试运行、JOG运行转矩限制";




            // Speed settings use symmetric ranges such as "-3000～3000", so the sign carries the
            // direction. Rows 3 and 8 start at 0 because their help texts in explain(1, 3) and
            // explain(1, 8) say they apply regardless of direction.
            Form1.F1.dataGridView1.Rows[0].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[1].Cells["参数范围"].Value = "-3000～3000";
            Form1.F1.dataGridView1.Rows[2].Cells["参数范围"].Value = "0～10000";
            // Row 3's range allows up to 6000, but explain(1, 3) says a value above the rated
            // speed is capped at the rated speed. With the P05 rated-speed default of 3000, the
            // default 3600 here acts as 3000.
            Form1.F1.dataGridView1.Rows[3].Cells["参数范围"].Value = "0～6000";
            Form1.F1.dataGridView1.Rows[4].Cells["参数范围"].Value = "-3000～3000";
            Form1.F1.dataGridView1.Rows[5].Cells["参数范围"].Value = "-3000～3000";
            Form1.F1.dataGridView1.Rows[6].Cells["参数范围"].Value = "-3000～3000";
            Form1.F1.dataGridView1.Rows[7].Cells["参数范围"].Value = "-3000～3000";
            Form1.F1.dataGridView1.Rows[8].Cells["参数范围"].Value = "0～3000";
            Form1.F1.dataGridView1.Rows[9].Cells["参数范围"].Value = "—";
            Form1.F1.dataGridView1.Rows[10].Cells["参数范围"].Value = "0～600";
            // The CW limits in rows 11 and 13 take negative ranges, while the CCW limits in rows
            // 10 and 12 take positive ones, so the sign tells the two directions apart.
            Form1.F1.dataGridView1.Rows[11].Cells["参数范围"].Value = "-600～0";
            Form1.F1.dataGridView1.Rows[12].Cells["参数范围"].Value = "0～600";
            Form1.F1.dataGridView1.Rows[13].Cells["参数范围"].Value = "-600～0";
            Form1.F1.dataGridView1.Rows[14].Cells["参数范围"].Value = "0～300";



            // Speed rows use r/min, torque-limit rows use %, and row 2 uses ms. explain(1, 2)
            // defines row 2 as the time to ramp from 0 to 1000 r/min, so with a linear ramp the
            // default 500 ms reaches 3000 r/min after about 1500 ms.
            Form1.F1.dataGridView1.Rows[0].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[1].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[2].Cells["单位"].Value = "ms";
            Form1.F1.dataGridView1.Rows[3].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[4].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[5].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[6].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[7].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[8].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[9].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[10].Cells["单位"].Value = "%";
            Form1.F1.dataGridView1.Rows[11].Cells["单位"].Value = "%";
            Form1.F1.dataGridView1.Rows[12].Cells["单位"].Value = "%";
            Form1.F1.dataGridView1.Rows[13].Cells["单位"].Value = "%";
            Form1.F1.dataGridView1.Rows[14].Cells["单位"].Value = "%";



            // "S" marks the speed-only rows, and reserved row 9 gets the dash string here as it
            // does in every other column.
            Form1.F1.dataGridView1.Rows[0].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[1].Cells["模式"].Value = "S";
            Form1.F1.dataGridView1.Rows[2].Cells["模式"].Value = "S";
            Form1.F1.dataGridView1.Rows[3].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[4].Cells["模式"].Value = "S";
            Form1.F1.dataGridView1.Rows[5].Cells["模式"].Value = "S";
            Form1.F1.dataGridView1.Rows[6].Cells["模式"].Value = "S";
            Form1.F1.dataGridView1.Rows[7].Cells["模式"].Value = "S";
            Form1.F1.dataGridView1.Rows[8].Cells["模式"].Value = "S";
            Form1.F1.dataGridView1.Rows[9].Cells["模式"].Value = "—";
            Form1.F1.dataGridView1.Rows[10].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[11].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[12].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[13].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[14].Cells["模式"].Value = "S";





        }

        /// <summary>
        /// Rebuilds dataGridView1 for group P02, which covers analog speed and torque input
        /// settings and the input and output terminal control words. It has fixed values for rows 0
        /// to 15, so Page02Values needs at least 16 elements.
        /// </summary>
        public static void P02_Init()
        {
            Form1.F1.dataGridView1.Rows.Clear();
            Form1.F1.dataGridView1.Rows.Add(ModbusController.Page02Values.Length);

            for (int i = 0; i < ModbusController.Page02Values.Length; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Cells["参数"].Value = "P02." + i.ToString().PadLeft(2, '0');
            }

            // The defaults in rows 0 and 5 match the help texts: 1 V of speed input gives 300
            // r/min, and 1 V of torque input gives 30 % of rated torque. At these defaults a 2 V
            // speed input asks for 2 × 300 = 600 r/min.
            Form1.F1.dataGridView1.Rows[0].Cells["出厂值"].Value = "300";
            Form1.F1.dataGridView1.Rows[1].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[2].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[3].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[4].Cells["出厂值"].Value = "300";
            Form1.F1.dataGridView1.Rows[5].Cells["出厂值"].Value = "30";
            Form1.F1.dataGridView1.Rows[6].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[7].Cells["出厂值"].Value = "0";
            // Row 8's default of 2500 r/min is the speed cap that explain(2, 8) applies while in
            // torque control.
            Form1.F1.dataGridView1.Rows[8].Cells["出厂值"].Value = "2500";
            Form1.F1.dataGridView1.Rows[9].Cells["出厂值"].Value = "300";
            Form1.F1.dataGridView1.Rows[10].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[11].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[12].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[13].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[14].Cells["出厂值"].Value = "0";
            // Row 15's default 16 is in units of 0.1 ms, per the unit column below, so the
            // debounce time is 16 × 0.1 = 1.6 ms.
            Form1.F1.dataGridView1.Rows[15].Cells["出厂值"].Value = "16";


            // Rows 10 to 13 split the eight input terminals into a low and a high group of four,
            // each with a force-ON word and an invert word. Row 14 is the invert word for the
            // outputs.
            Form1.F1.dataGridView1.Rows[0].Cells["参数说明"].Value = "模拟量速度指令增益";
            Form1.F1.dataGridView1.Rows[1].Cells["参数说明"].Value = "模拟量速度指令方向取反";
            Form1.F1.dataGridView1.Rows[2].Cells["参数说明"].Value = "模拟量速度指令零偏补偿";
            Form1.F1.dataGridView1.Rows[3].Cells["参数说明"].Value = "模拟速度指令无控制作用区";
            Form1.F1.dataGridView1.Rows[4].Cells["参数说明"].Value = "模拟速度指令滤波器";
            Form1.F1.dataGridView1.Rows[5].Cells["参数说明"].Value = "模拟转矩指令增益";
            Form1.F1.dataGridView1.Rows[6].Cells["参数说明"].Value = "模拟转矩指令输入方向取反";
            Form1.F1.dataGridView1.Rows[7].Cells["参数说明"].Value = "模拟转矩指令零偏补偿";
            Form1.F1.dataGridView1.Rows[8].Cells["参数说明"].Value = "转矩控制时最大速度限制";
            Form1.F1.dataGridView1.Rows[9].Cells["参数说明"].Value = "模拟转矩指令滤波器";
            Form1.F1.dataGridView1.Rows[10].Cells["参数说明"].Value = "低4位输入端子强制ON控制字";
            Form1.F1.dataGridView1.Rows[11].Cells["参数说明"].Value = "高4位输入端子强制ON控制字";
            Form1.F1.dataGridView1.Rows[12].Cells["参数说明"].Value = "低4位输入端子取反控制字";
            Form1.F1.dataGridView1.Rows[13].Cells["参数说明"].Value = "高4位输入端子取反控制字";
            Form1.F1.dataGridView1.Rows[14].Cells["参数说明"].Value = "输出端子取反控制字";
            Form1.F1.dataGridView1.Rows[15].Cells["参数说明"].Value = "输入端子去抖动时间常数";



            // The ranges "0～1111" in rows 10 to 14 are binary digits, one per terminal, according
            // to explain(2, 10) to explain(2, 14). Reading the rightmost digit as bit 0, "0101"
            // sets bits 0 and 2, which for row 10 the help text maps to SON and FSTP.
            Form1.F1.dataGridView1.Rows[0].Cells["参数范围"].Value = "0～3000";
            Form1.F1.dataGridView1.Rows[1].Cells["参数范围"].Value = "0～1";
            // The zero-offset ranges in rows 2 and 7 are -500～500. explain(3, 4) says the
            // automatic zero adjustment stores its results in P02.02 and P02.07, which are the
            // rows P02_Init labels with those numbers.
            Form1.F1.dataGridView1.Rows[2].Cells["参数范围"].Value = "-500～500";
            Form1.F1.dataGridView1.Rows[3].Cells["参数范围"].Value = "-500～500";
            Form1.F1.dataGridView1.Rows[4].Cells["参数范围"].Value = "1～1000";
            Form1.F1.dataGridView1.Rows[5].Cells["参数范围"].Value = "1～300";
            Form1.F1.dataGridView1.Rows[6].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[7].Cells["参数范围"].Value = "-500～500";
            Form1.F1.dataGridView1.Rows[8].Cells["参数范围"].Value = "0～4000";
            Form1.F1.dataGridView1.Rows[9].Cells["参数范围"].Value = "1～1000";
            Form1.F1.dataGridView1.Rows[10].Cells["参数范围"].Value = "0～1111";
            Form1.F1.dataGridView1.Rows[11].Cells["参数范围"].Value = "0～1111";
            Form1.F1.dataGridView1.Rows[12].Cells["参数范围"].Value = "0～1111";
            Form1.F1.dataGridView1.Rows[13].Cells["参数范围"].Value = "0～1111";
            Form1.F1.dataGridView1.Rows[14].Cells["参数范围"].Value = "0～1111";
            Form1.F1.dataGridView1.Rows[15].Cells["参数范围"].Value = "1～1000";




            // Row 0's unit is r/min per volt and row 5's is percent per volt, which fits the gain
            // wording of the help text. Both strings contain full-width parentheses and spaces, so
            // they are not plain ASCII.
            Form1.F1.dataGridView1.Rows[0].Cells["单位"].Value = "（r/min）/ V";
            Form1.F1.dataGridView1.Rows[1].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[2].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[3].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[4].Cells["单位"].Value = "Hz";
            Form1.F1.dataGridView1.Rows[5].Cells["单位"].Value = "% / V";
            Form1.F1.dataGridView1.Rows[6].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[7].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[8].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[9].Cells["单位"].Value = "Hz";
            Form1.F1.dataGridView1.Rows[10].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[11].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[12].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[13].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[14].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[15].Cells["单位"].Value = "0.1ms";



            // Rows 0 to 4 apply to speed mode "S", rows 5 to 9 to torque mode "T", and the
            // terminal words in rows 10 to 15 to every mode.
            Form1.F1.dataGridView1.Rows[0].Cells["模式"].Value = "S";
            Form1.F1.dataGridView1.Rows[1].Cells["模式"].Value = "S";
            Form1.F1.dataGridView1.Rows[2].Cells["模式"].Value = "S";
            Form1.F1.dataGridView1.Rows[3].Cells["模式"].Value = "S";
            Form1.F1.dataGridView1.Rows[4].Cells["模式"].Value = "S";
            Form1.F1.dataGridView1.Rows[5].Cells["模式"].Value = "T";
            Form1.F1.dataGridView1.Rows[6].Cells["模式"].Value = "T";
            Form1.F1.dataGridView1.Rows[7].Cells["模式"].Value = "T";
            Form1.F1.dataGridView1.Rows[8].Cells["模式"].Value = "T";
            Form1.F1.dataGridView1.Rows[9].Cells["模式"].Value = "T";
            Form1.F1.dataGridView1.Rows[10].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[11].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[12].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[13].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[14].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[15].Cells["模式"].Value = "ALL";


        }

        /// <summary>
        /// Rebuilds dataGridView1 for group P03, which holds trial-run switches, enable and brake
        /// delays, and other helper settings. It has fixed values for rows 0 to 15, so Page03Values
        /// needs at least 16 elements; rows 5 and 15 are reserved.
        /// </summary>
        public static void P03_Init()
        {
            Form1.F1.dataGridView1.Rows.Clear();
            Form1.F1.dataGridView1.Rows.Add(ModbusController.Page03Values.Length);

            for (int i = 0; i < ModbusController.Page03Values.Length; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Cells["参数"].Value = "P03." + i.ToString().PadLeft(2, '0');
            }

            // Most rows are 0/1 switches with a default of 0. Row 5 gets the dash string as its
            // factory value, and rows 11 and 12 default to 100 ms of delay.
            Form1.F1.dataGridView1.Rows[0].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[1].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[2].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[3].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[4].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[5].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[6].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[7].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[8].Cells["出厂值"].Value = "1";
            Form1.F1.dataGridView1.Rows[9].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[10].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[11].Cells["出厂值"].Value = "100";
            Form1.F1.dataGridView1.Rows[12].Cells["出厂值"].Value = "100";
            Form1.F1.dataGridView1.Rows[13].Cells["出厂值"].Value = "1";
            Form1.F1.dataGridView1.Rows[14].Cells["出厂值"].Value = "1";
            Form1.F1.dataGridView1.Rows[15].Cells["出厂值"].Value = "0";


            // Rows 0 and 1 only start a run when their mode is selected: per explain(3, 0) and
            // explain(3, 1), the value is set to 1 and then the panel's SET key is pressed. JOG
            // takes its speed from P01.01.
            Form1.F1.dataGridView1.Rows[0].Cells["参数说明"].Value = "速度试运行";
            Form1.F1.dataGridView1.Rows[1].Cells["参数说明"].Value = "JOG运行";
            Form1.F1.dataGridView1.Rows[2].Cells["参数说明"].Value = "编码器调零运行";
            Form1.F1.dataGridView1.Rows[3].Cells["参数说明"].Value = "开环运行";
            Form1.F1.dataGridView1.Rows[4].Cells["参数说明"].Value = "模拟通道零偏自动调整";
            Form1.F1.dataGridView1.Rows[5].Cells["参数说明"].Value = "保留";
            Form1.F1.dataGridView1.Rows[6].Cells["参数说明"].Value = "伺服强制使能";
            Form1.F1.dataGridView1.Rows[7].Cells["参数说明"].Value = "系统参数初始化";
            Form1.F1.dataGridView1.Rows[8].Cells["参数说明"].Value = "驱动器风扇开关";
            // Row 9 selects what the arrival output reports. Its range 0～4 matches the five
            // settings listed by explain(3, 9), which refer to P00.16, P01.08, P03.16, P03.17 and
            // P09.05.
            Form1.F1.dataGridView1.Rows[9].Cells["参数说明"].Value = "到达输出选择";
            Form1.F1.dataGridView1.Rows[10].Cells["参数说明"].Value = "模拟量速度指令最低速度";
            Form1.F1.dataGridView1.Rows[11].Cells["参数说明"].Value = "机械刹车松开延时";
            Form1.F1.dataGridView1.Rows[12].Cells["参数说明"].Value = "伺服使能保持时间";
            Form1.F1.dataGridView1.Rows[13].Cells["参数说明"].Value = "脉冲指令滤波选择";
            Form1.F1.dataGridView1.Rows[14].Cells["参数说明"].Value = "伺服失能下桥臂开关";
            Form1.F1.dataGridView1.Rows[15].Cells["参数说明"].Value = "保留";



            // Switch rows use 0～1; row 9 uses 0～4 and row 13 uses 1～4. Row 10 is the only signed
            // range, -500～500 r/min, for the minimum analog speed.
            Form1.F1.dataGridView1.Rows[0].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[1].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[2].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[3].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[4].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[5].Cells["参数范围"].Value = "—";
            Form1.F1.dataGridView1.Rows[6].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[7].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[8].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[9].Cells["参数范围"].Value = "0～4";
            Form1.F1.dataGridView1.Rows[10].Cells["参数范围"].Value = "-500～500";
            Form1.F1.dataGridView1.Rows[11].Cells["参数范围"].Value = "0～30000";
            Form1.F1.dataGridView1.Rows[12].Cells["参数范围"].Value = "0～30000";
            Form1.F1.dataGridView1.Rows[13].Cells["参数范围"].Value = "1～4";
            Form1.F1.dataGridView1.Rows[14].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[15].Cells["参数范围"].Value = "—";


            // Only rows 10 to 12 carry units; every other row gets the dash string.
            Form1.F1.dataGridView1.Rows[0].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[1].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[2].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[3].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[4].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[5].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[6].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[7].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[8].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[9].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[10].Cells["单位"].Value = "r/min";
            // Rows 11 and 12 are delays in ms. explain(3, 11) applies row 11 after enable before
            // the brake opens, and explain(3, 12) applies row 12 after disable before the motor
            // coil loses power.
            Form1.F1.dataGridView1.Rows[11].Cells["单位"].Value = "ms";
            Form1.F1.dataGridView1.Rows[12].Cells["单位"].Value = "ms";
            Form1.F1.dataGridView1.Rows[13].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[14].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[15].Cells["单位"].Value = "—";

            // Modes mix "S" for speed-only rows 0, 1 and 10 with "ALL" for most others. Rows 5 and
            // 13 get the dash string in this column.
            Form1.F1.dataGridView1.Rows[0].Cells["模式"].Value = "S";
            Form1.F1.dataGridView1.Rows[1].Cells["模式"].Value = "S";
            Form1.F1.dataGridView1.Rows[2].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[3].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[4].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[5].Cells["模式"].Value = "—";
            Form1.F1.dataGridView1.Rows[6].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[7].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[8].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[9].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[10].Cells["模式"].Value = "S";
            Form1.F1.dataGridView1.Rows[11].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[12].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[13].Cells["模式"].Value = "—";
            Form1.F1.dataGridView1.Rows[14].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[15].Cells["模式"].Value = "ALL";


        }

        /// <summary>
        /// Rebuilds dataGridView1 for group P04, which holds current-loop gains, the speed integral
        /// separation point and position-deviation breakpoints. It has fixed values for rows 0 to
        /// 10, so Page04Values needs at least 11 elements.
        /// </summary>
        public static void P04_Init()
        {
            Form1.F1.dataGridView1.Rows.Clear();
            Form1.F1.dataGridView1.Rows.Add(ModbusController.Page04Values.Length);

            for (int i = 0; i < ModbusController.Page04Values.Length; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Cells["参数"].Value = "P04." + i.ToString().PadLeft(2, '0');
            }

            // Row 1's unit is ×0.1 ms, so its default "80*" stands for 8.0 ms. Row 3's range
            // 100～400 is a percentage, with a default of 100.
            Form1.F1.dataGridView1.Rows[0].Cells["出厂值"].Value = "50*";
            Form1.F1.dataGridView1.Rows[1].Cells["出厂值"].Value = "80*";
            Form1.F1.dataGridView1.Rows[2].Cells["出厂值"].Value = "100";
            Form1.F1.dataGridView1.Rows[3].Cells["出厂值"].Value = "100";
            Form1.F1.dataGridView1.Rows[4].Cells["出厂值"].Value = "1000";
            Form1.F1.dataGridView1.Rows[5].Cells["出厂值"].Value = "300";
            Form1.F1.dataGridView1.Rows[6].Cells["出厂值"].Value = "100";
            Form1.F1.dataGridView1.Rows[7].Cells["出厂值"].Value = "20";
            Form1.F1.dataGridView1.Rows[8].Cells["出厂值"].Value = "2500";
            Form1.F1.dataGridView1.Rows[9].Cells["出厂值"].Value = "100";
            Form1.F1.dataGridView1.Rows[10].Cells["出厂值"].Value = "100";


            // Rows 7 and 8 are position-deviation breakpoints in pulses, defaulting to 20 and
            // 2500. Row 9 holds the gain change rate for breakpoint 0 and row 10 the rate for
            // breakpoint 1, so the rows pair up 7 with 9 and 8 with 10.
            Form1.F1.dataGridView1.Rows[0].Cells["参数说明"].Value = "电流比例增益";
            Form1.F1.dataGridView1.Rows[1].Cells["参数说明"].Value = "电流积分时间常数";
            Form1.F1.dataGridView1.Rows[2].Cells["参数说明"].Value = "电流积分分离点";
            Form1.F1.dataGridView1.Rows[3].Cells["参数说明"].Value = "电流比例增益变化率";
            Form1.F1.dataGridView1.Rows[4].Cells["参数说明"].Value = "电流指令低通滤波器截止频率";
            Form1.F1.dataGridView1.Rows[5].Cells["参数说明"].Value = "速度积分分离点";
            Form1.F1.dataGridView1.Rows[6].Cells["参数说明"].Value = "速度积分分离点的速度比例增益变化率";
            Form1.F1.dataGridView1.Rows[7].Cells["参数说明"].Value = "位置偏差拐点 0";
            Form1.F1.dataGridView1.Rows[8].Cells["参数说明"].Value = "位置偏差拐点 1";
            Form1.F1.dataGridView1.Rows[9].Cells["参数说明"].Value = "位置偏差拐点 0 的位置比例增益变化率";
            Form1.F1.dataGridView1.Rows[10].Cells["参数说明"].Value = "位置偏差拐点 1 的位置比例增益变化率";


            // Row 6's range starts at 10 and rows 9 and 10 start at 5, so these gain rates cannot
            // be set to 0 % according to the text shown.
            Form1.F1.dataGridView1.Rows[0].Cells["参数范围"].Value = "1～500";
            Form1.F1.dataGridView1.Rows[1].Cells["参数范围"].Value = "1～10000";
            Form1.F1.dataGridView1.Rows[2].Cells["参数范围"].Value = "0～500";
            Form1.F1.dataGridView1.Rows[3].Cells["参数范围"].Value = "100～400";
            Form1.F1.dataGridView1.Rows[4].Cells["参数范围"].Value = "1～1500";
            Form1.F1.dataGridView1.Rows[5].Cells["参数范围"].Value = "0～3000";
            Form1.F1.dataGridView1.Rows[6].Cells["参数范围"].Value = "10～400";
            Form1.F1.dataGridView1.Rows[7].Cells["参数范围"].Value = "0～30000";
            Form1.F1.dataGridView1.Rows[8].Cells["参数范围"].Value = "0～30000";
            Form1.F1.dataGridView1.Rows[9].Cells["参数范围"].Value = "5～500";
            Form1.F1.dataGridView1.Rows[10].Cells["参数范围"].Value = "5～500";


            // Row 1 is the only time unit here, ×0.1 ms; rows 7 and 8 count pulses, and the rate
            // rows use %.
            Form1.F1.dataGridView1.Rows[0].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[1].Cells["单位"].Value = "×0.1ms";
            Form1.F1.dataGridView1.Rows[2].Cells["单位"].Value = "%";
            Form1.F1.dataGridView1.Rows[3].Cells["单位"].Value = "%";
            Form1.F1.dataGridView1.Rows[4].Cells["单位"].Value = "Hz";
            Form1.F1.dataGridView1.Rows[5].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[6].Cells["单位"].Value = "%";
            Form1.F1.dataGridView1.Rows[7].Cells["单位"].Value = "脉冲";
            Form1.F1.dataGridView1.Rows[8].Cells["单位"].Value = "脉冲";
            Form1.F1.dataGridView1.Rows[9].Cells["单位"].Value = "%";
            Form1.F1.dataGridView1.Rows[10].Cells["单位"].Value = "%";

            // The current and speed rows 0 to 6 apply to "P，S", and the position-deviation rows 7
            // to 10 only to "P".
            Form1.F1.dataGridView1.Rows[0].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[1].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[2].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[3].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[4].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[5].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[6].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[7].Cells["模式"].Value = "P";
            Form1.F1.dataGridView1.Rows[8].Cells["模式"].Value = "P";
            Form1.F1.dataGridView1.Rows[9].Cells["模式"].Value = "P";
            Form1.F1.dataGridView1.Rows[10].Cells["模式"].Value = "P";





        }

        /// <summary>
        /// Rebuilds dataGridView1 for group P05, the motor data: inertia, rated torque, speed and
        /// current, pole pairs, encoder data and overload curve points. It has fixed values for
        /// rows 0 to 15, so Page05Values needs at least 16 elements.
        /// </summary>
        public static void P05_Init()
        {
            Form1.F1.dataGridView1.Rows.Clear();
            Form1.F1.dataGridView1.Rows.Add(ModbusController.Page05Values.Length);

            for (int i = 0; i < ModbusController.Page05Values.Length; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Cells["参数"].Value = "P05." + i.ToString().PadLeft(2, '0');
            }

            // Most defaults here end with "*", which is kept as part of the display string. Row
            // 2's rated speed of 3000 is the cap that explain(1, 3) applies to P01's maximum
            // speed.
            Form1.F1.dataGridView1.Rows[0].Cells["出厂值"].Value = "18*";
            Form1.F1.dataGridView1.Rows[1].Cells["出厂值"].Value = "24*";
            Form1.F1.dataGridView1.Rows[2].Cells["出厂值"].Value = "3000*";
            Form1.F1.dataGridView1.Rows[3].Cells["出厂值"].Value = "3300*";
            Form1.F1.dataGridView1.Rows[4].Cells["出厂值"].Value = "30*";
            Form1.F1.dataGridView1.Rows[5].Cells["出厂值"].Value = "4*";
            Form1.F1.dataGridView1.Rows[6].Cells["出厂值"].Value = "2500*";
            Form1.F1.dataGridView1.Rows[7].Cells["出厂值"].Value = "2650*";
            Form1.F1.dataGridView1.Rows[8].Cells["出厂值"].Value = "50";
            // Row 9's "300*" is the system overload capacity. The help texts for P01.10 and P01.11
            // cap the internal torque limits at this value, so a P01.10 of 300 exactly reaches it.
            Form1.F1.dataGridView1.Rows[9].Cells["出厂值"].Value = "300*";
            Form1.F1.dataGridView1.Rows[10].Cells["出厂值"].Value = "120*";
            Form1.F1.dataGridView1.Rows[11].Cells["出厂值"].Value = "200*";
            Form1.F1.dataGridView1.Rows[12].Cells["出厂值"].Value = "400*";
            Form1.F1.dataGridView1.Rows[13].Cells["出厂值"].Value = "100";
            Form1.F1.dataGridView1.Rows[14].Cells["出厂值"].Value = "450";
            Form1.F1.dataGridView1.Rows[15].Cells["出厂值"].Value = "900*";




            // Rows 9 to 12 describe the overload curve: the maximum overload, the torque where
            // detection starts, and a characteristic torque with its maximum overload time.
            Form1.F1.dataGridView1.Rows[0].Cells["参数说明"].Value = "电机转子惯量";
            Form1.F1.dataGridView1.Rows[1].Cells["参数说明"].Value = "电机额定转矩";
            Form1.F1.dataGridView1.Rows[2].Cells["参数说明"].Value = "电机额定转速";
            Form1.F1.dataGridView1.Rows[3].Cells["参数说明"].Value = "超速报警的检测速度";
            Form1.F1.dataGridView1.Rows[4].Cells["参数说明"].Value = "电机额定电流";
            Form1.F1.dataGridView1.Rows[5].Cells["参数说明"].Value = "电机磁极对数";
            Form1.F1.dataGridView1.Rows[6].Cells["参数说明"].Value = "编码器线数";
            Form1.F1.dataGridView1.Rows[7].Cells["参数说明"].Value = "编码器零点偏移量";
            Form1.F1.dataGridView1.Rows[8].Cells["参数说明"].Value = "编码器调零时的电流";
            Form1.F1.dataGridView1.Rows[9].Cells["参数说明"].Value = "系统允许的最大过载能力";
            Form1.F1.dataGridView1.Rows[10].Cells["参数说明"].Value = "过载转矩起始检测点";
            Form1.F1.dataGridView1.Rows[11].Cells["参数说明"].Value = "过载特征点的转矩";
            Form1.F1.dataGridView1.Rows[12].Cells["参数说明"].Value = "过载特征点的最大过载时间";
            Form1.F1.dataGridView1.Rows[13].Cells["参数说明"].Value = "最大连续制动时间";
            Form1.F1.dataGridView1.Rows[14].Cells["参数说明"].Value = "最大速度放大器饱和时间";
            Form1.F1.dataGridView1.Rows[15].Cells["参数说明"].Value = "电流检测系数";




            // Row 5, the pole-pair count, has the narrowest range, 1～6. Rows 12 and 14 allow up to
            // 30000 in ×10 ms steps, which is 300000 ms.
            Form1.F1.dataGridView1.Rows[0].Cells["参数范围"].Value = "1～32767";
            Form1.F1.dataGridView1.Rows[1].Cells["参数范围"].Value = "1～1000";
            Form1.F1.dataGridView1.Rows[2].Cells["参数范围"].Value = "0～3000";
            Form1.F1.dataGridView1.Rows[3].Cells["参数范围"].Value = "0～5000";
            Form1.F1.dataGridView1.Rows[4].Cells["参数范围"].Value = "1～1000";
            Form1.F1.dataGridView1.Rows[5].Cells["参数范围"].Value = "1～6";
            Form1.F1.dataGridView1.Rows[6].Cells["参数范围"].Value = "1～10000";
            Form1.F1.dataGridView1.Rows[7].Cells["参数范围"].Value = "0～9999";
            Form1.F1.dataGridView1.Rows[8].Cells["参数范围"].Value = "0～100";
            Form1.F1.dataGridView1.Rows[9].Cells["参数范围"].Value = "0～600";
            Form1.F1.dataGridView1.Rows[10].Cells["参数范围"].Value = "0～600";
            Form1.F1.dataGridView1.Rows[11].Cells["参数范围"].Value = "0～600";
            Form1.F1.dataGridView1.Rows[12].Cells["参数范围"].Value = "0～30000";
            Form1.F1.dataGridView1.Rows[13].Cells["参数范围"].Value = "0～10000";
            Form1.F1.dataGridView1.Rows[14].Cells["参数范围"].Value = "0～30000";
            Form1.F1.dataGridView1.Rows[15].Cells["参数范围"].Value = "1～32767";


            // Several units carry scale factors. Row 1 uses ×0.1 N·m, so 24 means 2.4 N·m; row 4
            // uses ×0.1 A, so 30 means 3.0 A; row 12 uses ×10 ms, so 400 means 4000 ms.
            Form1.F1.dataGridView1.Rows[0].Cells["单位"].Value = "×10-5kg·m2";
            Form1.F1.dataGridView1.Rows[1].Cells["单位"].Value = "×0.1N·m";
            Form1.F1.dataGridView1.Rows[2].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[3].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[4].Cells["单位"].Value = "×0.1A";
            Form1.F1.dataGridView1.Rows[5].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[6].Cells["单位"].Value = "线/转";
            Form1.F1.dataGridView1.Rows[7].Cells["单位"].Value = "脉冲";
            Form1.F1.dataGridView1.Rows[8].Cells["单位"].Value = "%";
            Form1.F1.dataGridView1.Rows[9].Cells["单位"].Value = "%";
            Form1.F1.dataGridView1.Rows[10].Cells["单位"].Value = "%";
            Form1.F1.dataGridView1.Rows[11].Cells["单位"].Value = "%";
            Form1.F1.dataGridView1.Rows[12].Cells["单位"].Value = "×10ms";
            Form1.F1.dataGridView1.Rows[13].Cells["单位"].Value = "×10ms";
            Form1.F1.dataGridView1.Rows[14].Cells["单位"].Value = "×10ms";
            Form1.F1.dataGridView1.Rows[15].Cells["单位"].Value = "—";


            // A single loop sets the mode of every row to "P，S". Because it runs to
            // Page05Values.Length instead of a fixed index, it also covers rows beyond the 16
            // described ones.
            for (int i = 0; i < ModbusController.Page05Values.Length; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Cells["模式"].Value = "P，S";
            }




        }

        /// <summary>
        /// Rebuilds dataGridView1 for group P06, which holds gain constants, keypad and trial-run
        /// switches, motor thermal settings, open-loop run values and the IPM current limit. It has
        /// fixed values for rows 0 to 12, so Page06Values needs at least 13 elements.
        /// </summary>
        public static void P06_Init()
        {
            Form1.F1.dataGridView1.Rows.Clear();
            Form1.F1.dataGridView1.Rows.Add(ModbusController.Page06Values.Length);

            for (int i = 0; i < ModbusController.Page06Values.Length; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Cells["参数"].Value = "P06." + i.ToString().PadLeft(2, '0');
            }

            // Rows 6 to 8 form the thermal model: the torque where detection starts (105 %), the
            // torque tied to the thermal time constant (130 %), and that time constant, 900 in
            // seconds per the unit column.
            Form1.F1.dataGridView1.Rows[0].Cells["出厂值"].Value = "400*";
            Form1.F1.dataGridView1.Rows[1].Cells["出厂值"].Value = "436*";
            Form1.F1.dataGridView1.Rows[2].Cells["出厂值"].Value = "300";
            Form1.F1.dataGridView1.Rows[3].Cells["出厂值"].Value = "37";
            Form1.F1.dataGridView1.Rows[4].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[5].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[6].Cells["出厂值"].Value = "105*";
            Form1.F1.dataGridView1.Rows[7].Cells["出厂值"].Value = "130*";
            Form1.F1.dataGridView1.Rows[8].Cells["出厂值"].Value = "900*";
            Form1.F1.dataGridView1.Rows[9].Cells["出厂值"].Value = "20";
            Form1.F1.dataGridView1.Rows[10].Cells["出厂值"].Value = "150";
            Form1.F1.dataGridView1.Rows[11].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[12].Cells["出厂值"].Value = "180*";





            // Rows 9 and 10 set the open-loop run current and speed. explain(3, 3) reserves that
            // run mode for the motor maker.
            Form1.F1.dataGridView1.Rows[0].Cells["参数说明"].Value = "电流增益当量常数";
            Form1.F1.dataGridView1.Rows[1].Cells["参数说明"].Value = "速度增益当量常数";
            Form1.F1.dataGridView1.Rows[2].Cells["参数说明"].Value = "位置前馈增益当量";
            Form1.F1.dataGridView1.Rows[3].Cells["参数说明"].Value = "键盘重复周期";
            Form1.F1.dataGridView1.Rows[4].Cells["参数说明"].Value = "非运行状态下位置偏差清零无效";
            Form1.F1.dataGridView1.Rows[5].Cells["参数说明"].Value = "试运行受输入端子控制无效";
            Form1.F1.dataGridView1.Rows[6].Cells["参数说明"].Value = "电机热过载的转矩起始检测点";
            Form1.F1.dataGridView1.Rows[7].Cells["参数说明"].Value = "电机热时间常数对应的转矩";
            Form1.F1.dataGridView1.Rows[8].Cells["参数说明"].Value = "电机热时间常数";
            Form1.F1.dataGridView1.Rows[9].Cells["参数说明"].Value = "开环运行电流";
            Form1.F1.dataGridView1.Rows[10].Cells["参数说明"].Value = "开环运行转速";
            Form1.F1.dataGridView1.Rows[11].Cells["参数说明"].Value = "编码器调零模式";
            Form1.F1.dataGridView1.Rows[12].Cells["参数说明"].Value = "IPM 模块最大电流限制";



            // Row 3's range 2～200 keeps the keypad repeat period above zero. Rows 6 and 7 share
            // 10～300 %, and row 12 uses 1～1000 in ×0.1 A.
            Form1.F1.dataGridView1.Rows[0].Cells["参数范围"].Value = "1～5000";
            Form1.F1.dataGridView1.Rows[1].Cells["参数范围"].Value = "1～5000";
            Form1.F1.dataGridView1.Rows[2].Cells["参数范围"].Value = "1～1000";
            Form1.F1.dataGridView1.Rows[3].Cells["参数范围"].Value = "2～200";
            Form1.F1.dataGridView1.Rows[4].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[5].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[6].Cells["参数范围"].Value = "10～300";
            Form1.F1.dataGridView1.Rows[7].Cells["参数范围"].Value = "10～300";
            Form1.F1.dataGridView1.Rows[8].Cells["参数范围"].Value = "0～10000";
            Form1.F1.dataGridView1.Rows[9].Cells["参数范围"].Value = "0～100";
            Form1.F1.dataGridView1.Rows[10].Cells["参数范围"].Value = "0～3000";
            Form1.F1.dataGridView1.Rows[11].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[12].Cells["参数范围"].Value = "1～1000";



            Form1.F1.dataGridView1.Rows[0].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[1].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[2].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[3].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[4].Cells["单位"].Value = "—  ";
            Form1.F1.dataGridView1.Rows[5].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[6].Cells["单位"].Value = "%";
            Form1.F1.dataGridView1.Rows[7].Cells["单位"].Value = "%";
            // Row 8 is the only row measured in seconds, S; with the default 900 the thermal time
            // constant is 900 s.
            Form1.F1.dataGridView1.Rows[8].Cells["单位"].Value = "S";
            Form1.F1.dataGridView1.Rows[9].Cells["单位"].Value = "%";
            Form1.F1.dataGridView1.Rows[10].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[11].Cells["单位"].Value = "—";
            // Row 12 uses ×0.1 A, so its default "180*" stands for 18.0 A.
            Form1.F1.dataGridView1.Rows[12].Cells["单位"].Value = "×0.1A";

            // Row 2, the position feedforward constant, applies only to "P", and row 5, trial-run
            // input control, only to "S"; every other row is "P，S".
            Form1.F1.dataGridView1.Rows[0].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[1].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[2].Cells["模式"].Value = "P";
            Form1.F1.dataGridView1.Rows[3].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[4].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[5].Cells["模式"].Value = "S";
            Form1.F1.dataGridView1.Rows[6].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[7].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[8].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[9].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[10].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[11].Cells["模式"].Value = "P，S";
            Form1.F1.dataGridView1.Rows[12].Cells["模式"].Value = "P，S";



        }

        /// <summary>
        /// Rebuilds dataGridView1 for group P07, which holds the speed calculation constant, speed
        /// filter coefficients, cutoffs and split points, carrier and loop frequencies, and dead
        /// time. It has fixed values for rows 0 to 15, so Page07Values needs at least 16 elements.
        /// </summary>
        public static void P07_Init()
        {
            Form1.F1.dataGridView1.Rows.Clear();
            Form1.F1.dataGridView1.Rows.Add(ModbusController.Page07Values.Length);

            for (int i = 0; i < ModbusController.Page07Values.Length; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Cells["参数"].Value = "P07." + i.ToString().PadLeft(2, '0');
            }

            // The four cutoffs in rows 4 to 7 rise from 110 Hz to 240 Hz, and the four split
            // points in rows 8 to 11 rise from 1 r/min to 35 r/min, so filter n pairs with split
            // point n.
            Form1.F1.dataGridView1.Rows[0].Cells["出厂值"].Value = "48";
            Form1.F1.dataGridView1.Rows[1].Cells["出厂值"].Value = "5";
            Form1.F1.dataGridView1.Rows[2].Cells["出厂值"].Value = "32000";
            Form1.F1.dataGridView1.Rows[3].Cells["出厂值"].Value = "26000";
            Form1.F1.dataGridView1.Rows[4].Cells["出厂值"].Value = "110";
            Form1.F1.dataGridView1.Rows[5].Cells["出厂值"].Value = "130";
            Form1.F1.dataGridView1.Rows[6].Cells["出厂值"].Value = "170";
            Form1.F1.dataGridView1.Rows[7].Cells["出厂值"].Value = "240";
            Form1.F1.dataGridView1.Rows[8].Cells["出厂值"].Value = "1";
            Form1.F1.dataGridView1.Rows[9].Cells["出厂值"].Value = "3";
            Form1.F1.dataGridView1.Rows[10].Cells["出厂值"].Value = "10";
            Form1.F1.dataGridView1.Rows[11].Cells["出厂值"].Value = "35";
            Form1.F1.dataGridView1.Rows[12].Cells["出厂值"].Value = "100";
            Form1.F1.dataGridView1.Rows[13].Cells["出厂值"].Value = "100";
            Form1.F1.dataGridView1.Rows[14].Cells["出厂值"].Value = "100";
            Form1.F1.dataGridView1.Rows[15].Cells["出厂值"].Value = "320";




            // Row 1's own description marks it read-only; the grid itself does not lock the cell.
            Form1.F1.dataGridView1.Rows[0].Cells["参数说明"].Value = "速度计算当量";
            Form1.F1.dataGridView1.Rows[1].Cells["参数说明"].Value = "最小速度单位（只读）";
            Form1.F1.dataGridView1.Rows[2].Cells["参数说明"].Value = "速度滤波器滤波系数 α";
            Form1.F1.dataGridView1.Rows[3].Cells["参数说明"].Value = "速度滤波器滤波系数 β";
            Form1.F1.dataGridView1.Rows[4].Cells["参数说明"].Value = "速度滤波器 0 截止频率";
            Form1.F1.dataGridView1.Rows[5].Cells["参数说明"].Value = "速度滤波器 1 截止频率";
            Form1.F1.dataGridView1.Rows[6].Cells["参数说明"].Value = "速度滤波器 2 截止频率";
            Form1.F1.dataGridView1.Rows[7].Cells["参数说明"].Value = "速度滤波器 3 截止频率";
            Form1.F1.dataGridView1.Rows[8].Cells["参数说明"].Value = "速度滤波器分离点 0";
            Form1.F1.dataGridView1.Rows[9].Cells["参数说明"].Value = "速度滤波器分离点 1";
            Form1.F1.dataGridView1.Rows[10].Cells["参数说明"].Value = "速度滤波器分离点 2";
            Form1.F1.dataGridView1.Rows[11].Cells["参数说明"].Value = "速度滤波器分离点 3";
            Form1.F1.dataGridView1.Rows[12].Cells["参数说明"].Value = "载波频率";
            Form1.F1.dataGridView1.Rows[13].Cells["参数说明"].Value = "速度环调制频率";
            Form1.F1.dataGridView1.Rows[14].Cells["参数说明"].Value = "位置环调制频率";
            Form1.F1.dataGridView1.Rows[15].Cells["参数说明"].Value = "死区时间";



            Form1.F1.dataGridView1.Rows[0].Cells["参数范围"].Value = "1～1000";
            Form1.F1.dataGridView1.Rows[1].Cells["参数范围"].Value = "1～5";
            Form1.F1.dataGridView1.Rows[2].Cells["参数范围"].Value = "1～32767";
            Form1.F1.dataGridView1.Rows[3].Cells["参数范围"].Value = "1～32767";
            Form1.F1.dataGridView1.Rows[4].Cells["参数范围"].Value = "1～2000";
            Form1.F1.dataGridView1.Rows[5].Cells["参数范围"].Value = "1～2000";
            Form1.F1.dataGridView1.Rows[6].Cells["参数范围"].Value = "1～2000";
            Form1.F1.dataGridView1.Rows[7].Cells["参数范围"].Value = "1～2000";
            Form1.F1.dataGridView1.Rows[8].Cells["参数范围"].Value = "1～3000";
            Form1.F1.dataGridView1.Rows[9].Cells["参数范围"].Value = "1～3000";
            Form1.F1.dataGridView1.Rows[10].Cells["参数范围"].Value = "1～3000";
            Form1.F1.dataGridView1.Rows[11].Cells["参数范围"].Value = "1～3000";
            Form1.F1.dataGridView1.Rows[12].Cells["参数范围"].Value = "30~200";
            Form1.F1.dataGridView1.Rows[13].Cells["参数范围"].Value = "10～200";
            Form1.F1.dataGridView1.Rows[14].Cells["参数范围"].Value = "1～200";
            Form1.F1.dataGridView1.Rows[15].Cells["参数范围"].Value = "150～1000";



            // Rows 12 to 14 use ×0.1 kHz, so the default 100 means 10.0 kHz. Row 15 uses 0.01 µs
            // steps, so 320 means 3.2 µs.
            Form1.F1.dataGridView1.Rows[0].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[1].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[2].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[3].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[4].Cells["单位"].Value = "Hz";
            Form1.F1.dataGridView1.Rows[5].Cells["单位"].Value = "Hz";
            Form1.F1.dataGridView1.Rows[6].Cells["单位"].Value = "Hz";
            Form1.F1.dataGridView1.Rows[7].Cells["单位"].Value = "Hz";
            Form1.F1.dataGridView1.Rows[8].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[9].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[10].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[11].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[12].Cells["单位"].Value = "×0.1kHz";
            Form1.F1.dataGridView1.Rows[13].Cells["单位"].Value = "×0.1kHz";
            Form1.F1.dataGridView1.Rows[14].Cells["单位"].Value = "×0.1kHz";
            Form1.F1.dataGridView1.Rows[15].Cells["单位"].Value = "0.01us";


            // As in P05_Init, one loop gives every row the mode "P，S", bounded by the array
            // length.
            for (int i = 0; i < ModbusController.Page07Values.Length; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Cells["模式"].Value = "P，S";
            }




        }

        /// <summary>
        /// Rebuilds dataGridView1 for group P08, which holds fault-detection switches, the current
        /// regulator type and speed-response fault limits, followed by two reserved rows and a
        /// checksum row. It has fixed values for rows 0 to 11, so Page08Values needs at least 12
        /// elements.
        /// </summary>
        public static void P08_Init()
        {
            Form1.F1.dataGridView1.Rows.Clear();
            Form1.F1.dataGridView1.Rows.Add(ModbusController.Page08Values.Length);

            for (int i = 0; i < ModbusController.Page08Values.Length; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Cells["参数"].Value = "P08." + i.ToString().PadLeft(2, '0');
            }

            // Rows 9 and 10 are reserved and get the dash string, and row 11, the checksum, shows
            // only "*" as its factory value.
            Form1.F1.dataGridView1.Rows[0].Cells["出厂值"].Value = "1";
            Form1.F1.dataGridView1.Rows[1].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[2].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[3].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[4].Cells["出厂值"].Value = "1";
            Form1.F1.dataGridView1.Rows[5].Cells["出厂值"].Value = "1";
            Form1.F1.dataGridView1.Rows[6].Cells["出厂值"].Value = "50";
            Form1.F1.dataGridView1.Rows[7].Cells["出厂值"].Value = "600";
            Form1.F1.dataGridView1.Rows[8].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[9].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[10].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[11].Cells["出厂值"].Value = "*";




            // Rows 2 to 4 have descriptions ending in 无效, meaning "disabled"; together with their
            // 0～1 ranges, 1 turns the named detection off, the same convention explain(0, 18)
            // spells out for P00.18.
            Form1.F1.dataGridView1.Rows[0].Cells["参数说明"].Value = "主电路欠压故障检测方式";
            Form1.F1.dataGridView1.Rows[1].Cells["参数说明"].Value = "主电路欠压运行允许";
            Form1.F1.dataGridView1.Rows[2].Cells["参数说明"].Value = "再生制动故障检测无效";
            Form1.F1.dataGridView1.Rows[3].Cells["参数说明"].Value = "速度放大器饱和故障检测无效";
            Form1.F1.dataGridView1.Rows[4].Cells["参数说明"].Value = "电机过热故障检测无效";
            Form1.F1.dataGridView1.Rows[5].Cells["参数说明"].Value = "电流调节器类型";
            Form1.F1.dataGridView1.Rows[6].Cells["参数说明"].Value = "电流指令过载保护的比例";
            Form1.F1.dataGridView1.Rows[7].Cells["参数说明"].Value = "速度响应故障检测速度误差";
            Form1.F1.dataGridView1.Rows[8].Cells["参数说明"].Value = "速度响应故障检测时间";
            Form1.F1.dataGridView1.Rows[9].Cells["参数说明"].Value = "保留";
            Form1.F1.dataGridView1.Rows[10].Cells["参数说明"].Value = "保留";
            Form1.F1.dataGridView1.Rows[11].Cells["参数说明"].Value = "校验和";




            // Rows 0 to 5 are selectors. Row 0 allows 0～2, and rows 1 to 5 are 0/1 switches.
            Form1.F1.dataGridView1.Rows[0].Cells["参数范围"].Value = "0～2";
            Form1.F1.dataGridView1.Rows[1].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[2].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[3].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[4].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[5].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[6].Cells["参数范围"].Value = "50";
            Form1.F1.dataGridView1.Rows[7].Cells["参数范围"].Value = "600";
            Form1.F1.dataGridView1.Rows[8].Cells["参数范围"].Value = "0";
            Form1.F1.dataGridView1.Rows[9].Cells["参数范围"].Value = "—";
            Form1.F1.dataGridView1.Rows[10].Cells["参数范围"].Value = "—";
            Form1.F1.dataGridView1.Rows[11].Cells["参数范围"].Value = "*";



            // Row 7 measures a speed error in r/min, and row 8 a time in ×10 ms steps, so a
            // setting of 5 there would mean 50 ms.
            Form1.F1.dataGridView1.Rows[0].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[1].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[2].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[3].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[4].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[5].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[6].Cells["单位"].Value = "%";
            Form1.F1.dataGridView1.Rows[7].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[8].Cells["单位"].Value = "×10 ms";
            Form1.F1.dataGridView1.Rows[9].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[10].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[11].Cells["单位"].Value = "—";



            // Every row, including reserved rows and the checksum, gets "P，S" through a loop
            // bounded by Page08Values.Length.
            for (int i = 0; i < ModbusController.Page08Values.Length; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Cells["模式"].Value = "P，S";
            }




        }

        /// <summary>
        /// Rebuilds dataGridView1 for group P09, the communication page. Rows 0 to 5 are commands
        /// written over the link, row 12 saves settings, and rows 13 onward are live readings. It
        /// has fixed values for rows 0 to 35, so Page09Values needs at least 36 elements; this is
        /// the longest table in the file.
        /// </summary>
        public static void P09_Init()
        {
            Form1.F1.dataGridView1.Rows.Clear();
            Form1.F1.dataGridView1.Rows.Add(ModbusController.Page09Values.Length);

            for (int i = 0; i < ModbusController.Page09Values.Length; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Cells["参数"].Value = "P09." + i.ToString().PadLeft(2, '0');
            }

            // Only the writable command rows 0 to 5 and the save row 12 have a factory value of
            // "0"; the reserved and monitoring rows show the dash string.
            Form1.F1.dataGridView1.Rows[0].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[1].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[2].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[3].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[4].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[5].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[6].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[7].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[8].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[9].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[10].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[11].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[12].Cells["出厂值"].Value = "0";
            Form1.F1.dataGridView1.Rows[13].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[14].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[15].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[16].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[17].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[18].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[19].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[20].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[21].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[22].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[23].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[24].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[25].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[26].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[27].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[28].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[29].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[30].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[31].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[32].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[33].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[34].Cells["出厂值"].Value = "—";
            Form1.F1.dataGridView1.Rows[35].Cells["出厂值"].Value = "—";


            // Several values are split across two rows: a high part counted in units of 10000 and
            // a low part. The help text gives total = high × 10000 + low for rows 1/2, 14/15,
            // 16/17 and 18/19. For example, high 3 and low 2500 give 32500 pulses.
            Form1.F1.dataGridView1.Rows[0].Cells["参数说明"].Value = "通讯控制启停";
            Form1.F1.dataGridView1.Rows[1].Cells["参数说明"].Value = "运行脉冲数高4位（X10000）";
            Form1.F1.dataGridView1.Rows[2].Cells["参数说明"].Value = "运行脉冲数低4位";
            Form1.F1.dataGridView1.Rows[3].Cells["参数说明"].Value = "位置模式速度";
            Form1.F1.dataGridView1.Rows[4].Cells["参数说明"].Value = "速度模式速度";
            Form1.F1.dataGridView1.Rows[5].Cells["参数说明"].Value = "转矩模式转矩";
            Form1.F1.dataGridView1.Rows[6].Cells["参数说明"].Value = "保留";
            Form1.F1.dataGridView1.Rows[7].Cells["参数说明"].Value = "保留";
            Form1.F1.dataGridView1.Rows[8].Cells["参数说明"].Value = "保留";
            Form1.F1.dataGridView1.Rows[9].Cells["参数说明"].Value = "保留";
            Form1.F1.dataGridView1.Rows[10].Cells["参数说明"].Value = "保留";
            Form1.F1.dataGridView1.Rows[11].Cells["参数说明"].Value = "保留";
            // Row 12 is the save command. explain(9, 12) says writing 1 stores the settings in
            // non-volatile memory and the row reads back 2 once saving has succeeded.
            Form1.F1.dataGridView1.Rows[12].Cells["参数说明"].Value = "EEPROM存储";
            Form1.F1.dataGridView1.Rows[13].Cells["参数说明"].Value = "当前电机速度";
            Form1.F1.dataGridView1.Rows[14].Cells["参数说明"].Value = "当前位置高4位（X10000）";
            Form1.F1.dataGridView1.Rows[15].Cells["参数说明"].Value = "当前位置低4位";
            Form1.F1.dataGridView1.Rows[16].Cells["参数说明"].Value = "位置指令高4位（X10000）";
            Form1.F1.dataGridView1.Rows[17].Cells["参数说明"].Value = "位置指令低4位";
            Form1.F1.dataGridView1.Rows[18].Cells["参数说明"].Value = "位置偏差高4位（X10000）";
            Form1.F1.dataGridView1.Rows[19].Cells["参数说明"].Value = "位置偏差低4位";
            Form1.F1.dataGridView1.Rows[20].Cells["参数说明"].Value = "当前电机转矩";
            Form1.F1.dataGridView1.Rows[21].Cells["参数说明"].Value = "当前电机电流";
            Form1.F1.dataGridView1.Rows[22].Cells["参数说明"].Value = "当前母线电压";
            Form1.F1.dataGridView1.Rows[23].Cells["参数说明"].Value = "当前控制方式";
            Form1.F1.dataGridView1.Rows[24].Cells["参数说明"].Value = "当前位置指令脉冲频率";
            Form1.F1.dataGridView1.Rows[25].Cells["参数说明"].Value = "当前速度指令";
            Form1.F1.dataGridView1.Rows[26].Cells["参数说明"].Value = "当前转矩指令";
            Form1.F1.dataGridView1.Rows[27].Cells["参数说明"].Value = "保留";
            Form1.F1.dataGridView1.Rows[28].Cells["参数说明"].Value = "报错代码";
            Form1.F1.dataGridView1.Rows[29].Cells["参数说明"].Value = "输入端子状态SON/ALMS/FSTP/RSTP";
            Form1.F1.dataGridView1.Rows[30].Cells["参数说明"].Value = "输入端子状态CLE/INH/FIL";
            Form1.F1.dataGridView1.Rows[31].Cells["参数说明"].Value = "输出端子状态SDRY/ALM/COIN/SCMP";
            Form1.F1.dataGridView1.Rows[32].Cells["参数说明"].Value = "编码器输入信号A/B/Z";
            Form1.F1.dataGridView1.Rows[33].Cells["参数说明"].Value = "编码器输入信号U/V/W";
            Form1.F1.dataGridView1.Rows[34].Cells["参数说明"].Value = "保留";
            Form1.F1.dataGridView1.Rows[35].Cells["参数说明"].Value = "保留";


            // High parts range over -32767～32767 and low parts over -9999～9999. The low part
            // therefore stays below one unit of the high part, so -23500 splits into high -2 and
            // low -3500.
            Form1.F1.dataGridView1.Rows[0].Cells["参数范围"].Value = "0～1";
            Form1.F1.dataGridView1.Rows[1].Cells["参数范围"].Value = "-32767～32767";
            Form1.F1.dataGridView1.Rows[2].Cells["参数范围"].Value = "-32767～32767";
            Form1.F1.dataGridView1.Rows[3].Cells["参数范围"].Value = "0～3000";
            Form1.F1.dataGridView1.Rows[4].Cells["参数范围"].Value = "-3000～3000";
            Form1.F1.dataGridView1.Rows[5].Cells["参数范围"].Value = "-300～300";
            Form1.F1.dataGridView1.Rows[6].Cells["参数范围"].Value = "—";
            Form1.F1.dataGridView1.Rows[7].Cells["参数范围"].Value = "—";
            Form1.F1.dataGridView1.Rows[8].Cells["参数范围"].Value = "—";
            Form1.F1.dataGridView1.Rows[9].Cells["参数范围"].Value = "—";
            Form1.F1.dataGridView1.Rows[10].Cells["参数范围"].Value = "—";
            Form1.F1.dataGridView1.Rows[11].Cells["参数范围"].Value = "—";
            Form1.F1.dataGridView1.Rows[12].Cells["参数范围"].Value = "0～2";
            Form1.F1.dataGridView1.Rows[13].Cells["参数范围"].Value = "-3000～3000";
            Form1.F1.dataGridView1.Rows[14].Cells["参数范围"].Value = "-32767～32767";
            Form1.F1.dataGridView1.Rows[15].Cells["参数范围"].Value = "-9999～9999";
            Form1.F1.dataGridView1.Rows[16].Cells["参数范围"].Value = "-32767～32767";
            Form1.F1.dataGridView1.Rows[17].Cells["参数范围"].Value = "-9999～9999";
            Form1.F1.dataGridView1.Rows[18].Cells["参数范围"].Value = "-32767～32767";
            Form1.F1.dataGridView1.Rows[19].Cells["参数范围"].Value = "-9999～9999";
            Form1.F1.dataGridView1.Rows[20].Cells["参数范围"].Value = "-300～300";
            Form1.F1.dataGridView1.Rows[21].Cells["参数范围"].Value = "0～32767";
            Form1.F1.dataGridView1.Rows[22].Cells["参数范围"].Value = "0～32767";
            // Row 23's range 0～11 matches the twelve control modes of P00.04 listed by explain(0,
            // 4).
            Form1.F1.dataGridView1.Rows[23].Cells["参数范围"].Value = "0～11";
            Form1.F1.dataGridView1.Rows[24].Cells["参数范围"].Value = "—";
            Form1.F1.dataGridView1.Rows[25].Cells["参数范围"].Value = "-3000～3000";
            Form1.F1.dataGridView1.Rows[26].Cells["参数范围"].Value = "-300～300";
            Form1.F1.dataGridView1.Rows[27].Cells["参数范围"].Value = "—";
            Form1.F1.dataGridView1.Rows[28].Cells["参数范围"].Value = "0～32";
            // Rows 29 to 33 show terminal and encoder states as four binary digits, "0000～1111",
            // one digit per signal named in the description.
            Form1.F1.dataGridView1.Rows[29].Cells["参数范围"].Value = "0000～1111";
            Form1.F1.dataGridView1.Rows[30].Cells["参数范围"].Value = "0000～1111";
            Form1.F1.dataGridView1.Rows[31].Cells["参数范围"].Value = "0000～1111";
            Form1.F1.dataGridView1.Rows[32].Cells["参数范围"].Value = "0000～1111";
            Form1.F1.dataGridView1.Rows[33].Cells["参数范围"].Value = "0000～1111";
            Form1.F1.dataGridView1.Rows[34].Cells["参数范围"].Value = "—";
            Form1.F1.dataGridView1.Rows[35].Cells["参数范围"].Value = "—";


            // Position rows 14 to 19 use encoder units instead of command pulses, which the help
            // texts for those rows also state. Row 21 uses 0.1 A, so a reading of 25 means 2.5 A.
            Form1.F1.dataGridView1.Rows[0].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[1].Cells["单位"].Value = "脉冲";
            Form1.F1.dataGridView1.Rows[2].Cells["单位"].Value = "脉冲";
            Form1.F1.dataGridView1.Rows[3].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[4].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[5].Cells["单位"].Value = "%";
            Form1.F1.dataGridView1.Rows[6].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[7].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[8].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[9].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[10].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[11].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[12].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[13].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[14].Cells["单位"].Value = "编码器单位";
            Form1.F1.dataGridView1.Rows[15].Cells["单位"].Value = "编码器单位";
            Form1.F1.dataGridView1.Rows[16].Cells["单位"].Value = "编码器单位";
            Form1.F1.dataGridView1.Rows[17].Cells["单位"].Value = "编码器单位";
            Form1.F1.dataGridView1.Rows[18].Cells["单位"].Value = "编码器单位";
            Form1.F1.dataGridView1.Rows[19].Cells["单位"].Value = "编码器单位";
            Form1.F1.dataGridView1.Rows[20].Cells["单位"].Value = "%";
            Form1.F1.dataGridView1.Rows[21].Cells["单位"].Value = "0.1A";
            Form1.F1.dataGridView1.Rows[22].Cells["单位"].Value = "V";
            Form1.F1.dataGridView1.Rows[23].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[24].Cells["单位"].Value = "脉冲";
            Form1.F1.dataGridView1.Rows[25].Cells["单位"].Value = "r/min";
            Form1.F1.dataGridView1.Rows[26].Cells["单位"].Value = "%";
            Form1.F1.dataGridView1.Rows[27].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[28].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[29].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[30].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[31].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[32].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[33].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[34].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[35].Cells["单位"].Value = "—";

            // Command rows take the mode of the setting they drive: row 3 "P", row 4 "S", row 5
            // "T". The monitoring rows use P, S or T where they concern one mode and "ALL"
            // otherwise.
            Form1.F1.dataGridView1.Rows[0].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[1].Cells["模式"].Value = "P";
            Form1.F1.dataGridView1.Rows[2].Cells["模式"].Value = "P";
            Form1.F1.dataGridView1.Rows[3].Cells["模式"].Value = "P";
            Form1.F1.dataGridView1.Rows[4].Cells["模式"].Value = "S";
            Form1.F1.dataGridView1.Rows[5].Cells["模式"].Value = "T";
            Form1.F1.dataGridView1.Rows[6].Cells["模式"].Value = "—";
            Form1.F1.dataGridView1.Rows[7].Cells["模式"].Value = "—";
            Form1.F1.dataGridView1.Rows[8].Cells["模式"].Value = "—";
            Form1.F1.dataGridView1.Rows[9].Cells["模式"].Value = "—";
            Form1.F1.dataGridView1.Rows[10].Cells["模式"].Value = "—";
            Form1.F1.dataGridView1.Rows[11].Cells["模式"].Value = "—";
            Form1.F1.dataGridView1.Rows[12].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[13].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[14].Cells["模式"].Value = "P";
            Form1.F1.dataGridView1.Rows[15].Cells["模式"].Value = "P";
            Form1.F1.dataGridView1.Rows[16].Cells["模式"].Value = "P";
            Form1.F1.dataGridView1.Rows[17].Cells["模式"].Value = "P";
            Form1.F1.dataGridView1.Rows[18].Cells["模式"].Value = "P";
            Form1.F1.dataGridView1.Rows[19].Cells["模式"].Value = "P";
            Form1.F1.dataGridView1.Rows[20].Cells["模式"].Value = "T";
            Form1.F1.dataGridView1.Rows[21].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[22].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[23].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[24].Cells["模式"].Value = "P";
            Form1.F1.dataGridView1.Rows[25].Cells["模式"].Value = "S";
            Form1.F1.dataGridView1.Rows[26].Cells["模式"].Value = "T";
            Form1.F1.dataGridView1.Rows[27].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[28].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[29].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[30].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[31].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[32].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[33].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[34].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[35].Cells["模式"].Value = "ALL";

        }


        /// <summary>
        /// Group P10 writes only the "P10.NN" names. The description, range, unit, mode and factory
        /// value cells keep the null values Rows.Add gave them.
        /// </summary>
        public static void P10_Init()
        {
            Form1.F1.dataGridView1.Rows.Clear();
            Form1.F1.dataGridView1.Rows.Add(ModbusController.Page10Values.Length);

            for (int i = 0; i < ModbusController.Page10Values.Length; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Cells["参数"].Value = "P10." + i.ToString().PadLeft(2, '0');
            }

        }


        /// <summary>
        /// Rebuilds dataGridView1 for group P11, the serial link settings: baud rate code, station
        /// number and parity. It has fixed values for rows 0 to 2, so Page11Values needs at least 3
        /// elements.
        /// </summary>
        public static void P11_Init()
        {
            Form1.F1.dataGridView1.Rows.Clear();
            Form1.F1.dataGridView1.Rows.Add(ModbusController.Page11Values.Length);

            for (int i = 0; i < ModbusController.Page11Values.Length; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Cells["参数"].Value = "P11." + i.ToString().PadLeft(2, '0');
            }

            // The baud default 3 maps to 9600 bps in the table from explain(11, 0), and the parity
            // default 0 means no parity according to explain(11, 2).
            Form1.F1.dataGridView1.Rows[0].Cells["出厂值"].Value = "3";
            Form1.F1.dataGridView1.Rows[1].Cells["出厂值"].Value = "1";
            Form1.F1.dataGridView1.Rows[2].Cells["出厂值"].Value = "0";



            Form1.F1.dataGridView1.Rows[0].Cells["参数说明"].Value = "波特率";
            Form1.F1.dataGridView1.Rows[1].Cells["参数说明"].Value = "通讯站号";
            Form1.F1.dataGridView1.Rows[2].Cells["参数说明"].Value = "校验";



            // The station number takes 1～255. explain(11, 1) says it is the only thing that tells
            // slaves apart on the link, so each drive on a link needs its own value.
            Form1.F1.dataGridView1.Rows[0].Cells["参数范围"].Value = "1～6";
            Form1.F1.dataGridView1.Rows[1].Cells["参数范围"].Value = "1～255";
            Form1.F1.dataGridView1.Rows[2].Cells["参数范围"].Value = "0～2";

            Form1.F1.dataGridView1.Rows[0].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[1].Cells["单位"].Value = "—";
            Form1.F1.dataGridView1.Rows[2].Cells["单位"].Value = "—";

            Form1.F1.dataGridView1.Rows[0].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[1].Cells["模式"].Value = "ALL";
            Form1.F1.dataGridView1.Rows[2].Cells["模式"].Value = "ALL";



        }

        /// <summary>
        /// Group P12 writes only the "P12.NN" names; all other columns stay empty.
        /// </summary>
        public static void P12_Init()
        {
            Form1.F1.dataGridView1.Rows.Clear();
            Form1.F1.dataGridView1.Rows.Add(ModbusController.Page12Values.Length);

            for (int i = 0; i < ModbusController.Page12Values.Length; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Cells["参数"].Value = "P12." + i.ToString().PadLeft(2, '0');
            }

        }

        /// <summary>
        /// Group P13 writes only the "P13.NN" names; all other columns stay empty.
        /// </summary>
        public static void P13_Init()
        {
            Form1.F1.dataGridView1.Rows.Clear();
            Form1.F1.dataGridView1.Rows.Add(ModbusController.Page13Values.Length);

            for (int i = 0; i < ModbusController.Page13Values.Length; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Cells["参数"].Value = "P13." + i.ToString().PadLeft(2, '0');
            }

        }

        /// <summary>
        /// Group P14 writes only the "P14.NN" names; all other columns stay empty.
        /// </summary>
        public static void P14_Init()
        {
            Form1.F1.dataGridView1.Rows.Clear();
            Form1.F1.dataGridView1.Rows.Add(ModbusController.Page14Values.Length);

            for (int i = 0; i < ModbusController.Page14Values.Length; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Cells["参数"].Value = "P14." + i.ToString().PadLeft(2, '0');
            }

        }

        /// <summary>
        /// Group P15 writes only the "P15.NN" names; all other columns stay empty.
        /// </summary>
        public static void P15_Init()
        {
            Form1.F1.dataGridView1.Rows.Clear();
            Form1.F1.dataGridView1.Rows.Add(ModbusController.Page15Values.Length);

            for (int i = 0; i < ModbusController.Page15Values.Length; i++)
            {
                Form1.F1.dataGridView1.Rows[i].Cells["参数"].Value = "P15." + i.ToString().PadLeft(2, '0');
            }

        }


        //参数说明区域
        public static void explain(int p, int y)
        {
            // p picks the group and y the row within it, matching the "Pp.yy" labels the loaders
            // write. The blocks for p are separate if statements, not an else chain, but p has one
            // value, so at most one runs. Groups 0, 1, 2, 3, 9 and 11 have texts. For any other p,
            // or a y past a group's last case, nothing is assigned and textBox3 keeps its previous
            // text. The texts use "\r\n" for line breaks.
            if (p == 0)
            {
                if (y == 0)
                {
                    Form1.F1.textBox3.Text = "1： 用于防止参数被误修改。 一般情况下需要设置参数时先将本参数设置为所需密码，然后设置参数。调试完后，最后再将本参数设置为 0，确保以后参数不会被误修改；\r\n2： 密码分级别， 对应用户参数、 系统参数和全部参数；\r\n3： 修改型号代码参数（P00.01） 必须使用型号代码密码，其他密码不能修改该参数；\r\n4： 用户密码为315；";
                }
                else if (y == 1)
                {
                    // The model code help says that restoring defaults depends on this value being
                    // right, because each model code carries different default parameters.
                    Form1.F1.textBox3.Text = "①对应同一系列不同功率级别的伺服驱动器和电机； \r\n②不同的型号代码对应的参数缺省值不同，在使用恢复缺省参数功能时，必须保证本参数的正确性；\r\n③修改本参数时，先设置密码才能修改本参数；";
                }
                else if (y == 2)
                {
                    Form1.F1.textBox3.Text = "可以查看软件版本号，但不能修改。";
                }
                else if (y == 3)
                {
                    // Lists the panel display choices shown after power-on, one per line in the
                    // form "number：meaning".
                    Form1.F1.textBox3.Text = "选择伺服驱动器上电后显示器的显示状态。 \r\n0：显示电机转速； \r\n1：显示电机绝对位置低5位； \r\n2：显示电机绝对位置高5位； \r\n3：显示当前位置低5位； \r\n4：显示当前位置高5位； \r\n5：显示位置指令(指令脉冲积累量)低5位； \r\n6：显示位置指令(指令脉冲积累量)高5位； \r\n7：显示位置偏差低5位； \r\n8：显示位置偏差高5位；  \r\n9：显示电机转矩； \r\n10：显示母线电压； \r\n11：显示电机电流； \r\n12：显示直线速度； \r\n13：显示控制方式； \r\n14：显示位置指令脉冲频率； \r\n15：显示速度指令； \r\n16：显示转矩指令； \r\n17：显示一转中转子绝对位置； \r\n18：显示输入端子状态； \r\n19：显示输出端子状态； \r\n20：显示编码器输入信号； \r\n21：显示运行状态； \r\n22：显示报警代码；";
                }
                else if (y == 4)
                {
                    // Lists the twelve control modes 0 to 11. The same numbering is used by the
                    // P00.04 range and by P09.23, which reports the current mode.
                    Form1.F1.textBox3.Text = "通过此参数可设置交流伺服驱动单元的控制方式： \r\n0：位置控制方式； \r\n1：速度控制方式； \r\n2：试运行控制方式； \r\n3：JOG控制方式； \r\n4：编码器调零方式； \r\n5：开环运行方式(用于测试电机及编码器)； \r\n6：外部模拟量速度控制方式； \r\n7：外部模拟量转矩控制方式； \r\n8：通讯位置模式； \r\n9：通讯速度模式； \r\n10：通讯转矩模式； \r\n11：多段位置模式";
                }
                else if (y == 5)
                {
                    Form1.F1.textBox3.Text = "①设定速度环调节器的比例增益； \r\n②设置值越大，增益越高，刚度越大。根据驱动器和负载情况确定。通常负载惯量越大，设定值越大； \r\n③在系统不产生振荡的条件下，尽量设定的较大。";
                }
                else if (y == 6)
                {
                    Form1.F1.textBox3.Text = "①设定速度环调节器的积分时间常数； \r\n②设置值越小，积分速度越快，刚度越大。根据驱动器和负载情况确定。通常负载惯量越大，设定值越小； \r\n③在系统不产生振荡的条件下，尽量设定的较小。";
                }
                else if (y == 7)
                {
                    Form1.F1.textBox3.Text = "①设定转矩指令滤波器特性。可以抑制转矩产生的共振（电机发出尖锐的振动噪声）； \r\n②如果电机发出尖锐的振动噪声，请减小本参数； \r\n③数值越小，截止频率越低，电机产生的噪音越小。如果负载惯量很大，可以适当减小设定值。数值太小，造成响应变慢，可能会引起不稳定； \r\n④数值越大，截止频率越高，响应加快。如果需要较高的机械刚性，可以适当增加设定值。";
                }
                else if (y == 8)
                {
                    Form1.F1.textBox3.Text = "①设定速度检测低通滤波器特性； \r\n②数值越小，截止频率越低，电机产生的噪音越小。如果负载惯量很大，可以适当减小设定值。数值太小，造成响应变慢，可能会引起振荡； \r\n③数值越大，截止频率越高，速度反馈响应越快。如果需要较高的速度响应，可以适当增加设定值。";
                }
                else if (y == 9)
                {
                    // Position gain help for P00.09: a larger value lowers lag for a given pulse
                    // rate but can cause oscillation or overshoot.
                    Form1.F1.textBox3.Text = "①设定位置环调节器的比例增益； \r\n②设置值越大，增益越高，刚度越大，相同频率指令脉冲条件下，位置滞后量越小。但数值太大可能会引起振荡或超调； \r\n③参数值根据具体的伺服驱动器型号和负载情况确定。";
                }
                else if (y == 10)
                {
                    Form1.F1.textBox3.Text = "①设定位置环的前馈增益； \r\n②设定为100％时，表示在任何频率的指令脉冲下，位置滞后量总是为0； \r\n③位置环的前馈增益增大，控制系统的高速响应特性提高，但会使系统的位置环不稳定，容易产生振荡； \r\n④除非需要很高的响应，位置环的前馈增益通常为0。";
                }
                else if (y == 11)
                {
                    Form1.F1.textBox3.Text = "①设定位置环前馈量的低通滤波器截止频率； \r\n②本滤波器的作用是增加复合位置控制的稳定性。";
                }
                else if (y == 12)
                {
                    // P00.12 and P00.13 share this text. With their defaults 10000 and 100, the
                    // gear ratio is 10000 / 100 = 100.
                    Form1.F1.textBox3.Text = "①设置位置指令脉冲的分倍频（电子齿轮）； \r\n②在位置控制方式下，通过对P00.12参数，P00.13参数的设置，可以很方便地与各种脉冲源相匹配，以达到用户理想的控制分辨率（即角度/脉冲）；";
                }
                else if (y == 13)
                {
                    Form1.F1.textBox3.Text = "①设置位置指令脉冲的分倍频（电子齿轮）； \r\n②在位置控制方式下，通过对P00.12参数，P00.13参数的设置，可以很方便地与各种脉冲源相匹配，以达到用户理想的控制分辨率（即角度/脉冲）；";
                }
                else if (y == 14)
                {
                    // P00.14 chooses the pulse input form: 0 for pulse plus direction, 1 for A/B
                    // quadrature. This matches its 0～1 range.
                    Form1.F1.textBox3.Text = "①设置位置指令脉冲的输入形式； \r\n设置为0：脉冲 ＋ 方向； \r\n设置为1：A + B正交脉冲；";
                }
                else if (y == 15)
                {
                    Form1.F1.textBox3.Text = "设置为0：正常； \r\n设置为1：位置指令脉冲方向反向。";
                }
                else if (y == 16)
                {
                    // COIN turns on when the remaining pulses in the deviation counter are at or
                    // below P00.16. With the default of 20, a remainder of 20 turns it on and 21
                    // leaves it off.
                    Form1.F1.textBox3.Text = "①设定位置控制下定位完成脉冲范围；\r\n②本参数提供了位置控制方式下伺服驱动器判断是否完成定位的依据。\r\n当位置偏差计数器内的剩余脉冲数小于或等于本参数设定值时，伺服驱动器认为定位已完成，定位完成信号COIN ON，否则COIN OFF";
                }
                else if (y == 17)
                {
                    // P00.17 is scaled by 100 through its unit, so the default 400 raises the
                    // alarm once the deviation exceeds 40000 pulses.
                    Form1.F1.textBox3.Text = "①设置位置超差报警检测范围；\r\n②在位置控制方式下，当位置偏差计数器的计数值超过本参数值时，伺服驱动器给出位置超差报警";
                }
                else if (y == 18)
                {
                    Form1.F1.textBox3.Text = "设置为0：位置超差报警检测有效；\r\n设置为1：位置超差报警检测无效，停止检测位置超差错误。";
                }
                else if (y == 19)
                {
                    // A value of 0 bypasses the smoothing filter. Other values act as an
                    // exponential time constant in ms, which delays pulses without dropping any.
                    Form1.F1.textBox3.Text = "①对指令脉冲进行平滑滤波，具有指数形式的加减速，数值表示时间常数。设置为0时，滤波器不起作用。\r\n②滤波器不会丢失输入脉冲，但会出现指令延迟现象；\r\n③此滤波器用于上位控制器无加减速功能；";
                }
            }

            if (p == 1)
            {
                if (y == 0)
                {
                    // For P01.00, 1 disables the CCW/CW drive-inhibit inputs, so FSTP and RSTP
                    // being off no longer raises an alarm.
                    Form1.F1.textBox3.Text = "设0：CCW、CW输入禁止有效；\r\n设1：CCW、CW输入禁止无效；取消CCW、CW输入禁止；无论FSTP、RSTP开关状态如何，CCW、CW驱动都允许。FSTP、RSTP都OFF，也不会产生驱动禁止输入错误报警。";
                }
                else if (y == 1)
                {
                    Form1.F1.textBox3.Text = "设置JOG操作的运行速度。";
                }
                else if (y == 2)
                {
                    // The ramp is linear and set per 1000 r/min, so 500 ms to 1000 r/min becomes
                    // 250 ms to 500 r/min.
                    Form1.F1.textBox3.Text = "①设置值是表示电机从0～1000  r/min的加速时间；；\r\n②加减速特性是线性的；\r\n③仅用于速度控制方式，位置控制方式无效。";
                }
                else if (y == 3)
                {
                    Form1.F1.textBox3.Text = "①设置伺服电机的最高限速，与旋转方向无关；\r\n②如果设置值超过额定转速，则实际限速为额定转速。";
                }
                else if (y == 4)
                {
                    // P01.04 to P01.07 share one text that maps the SC1/SC2 input pair to the four
                    // internal speeds, so rows 4 to 7 all show the same help.
                    Form1.F1.textBox3.Text = "内部速度模式下当：\r\nSC1  OFF ，SC2  OFF ：运行内部速度1；\r\nSC1  ON  ，SC2  OFF ：运行内部速度1；\r\nSC1  ON  ，SC2  OFF ：内部速度2；\r\nSC1  OFF ，SC2  ON  ：运行内部速度3；\r\nSC1  ON ，SC2  ON  ：运行内部速度4；";
                }
                else if (y == 5)
                {
                    Form1.F1.textBox3.Text = "内部速度模式下当：\r\nSC1  OFF ，SC2  OFF ：运行内部速度1；\r\nSC1  ON  ，SC2  OFF ：运行内部速度1；\r\nSC1  ON  ，SC2  OFF ：内部速度2；\r\nSC1  OFF ，SC2  ON  ：运行内部速度3；\r\nSC1  ON ，SC2  ON  ：运行内部速度4；";
                }
                else if (y == 6)
                {
                    Form1.F1.textBox3.Text = "内部速度模式下当：\r\nSC1  OFF ，SC2  OFF ：运行内部速度1；\r\nSC1  ON  ，SC2  OFF ：运行内部速度1；\r\nSC1  ON  ，SC2  OFF ：内部速度2；\r\nSC1  OFF ，SC2  ON  ：运行内部速度3；\r\nSC1  ON ，SC2  ON  ：运行内部速度4；";
                }
                else if (y == 7)
                {
                    Form1.F1.textBox3.Text = "内部速度模式下当：\r\nSC1  OFF ，SC2  OFF ：运行内部速度1；\r\nSC1  ON  ，SC2  OFF ：运行内部速度1；\r\nSC1  ON  ，SC2  OFF ：内部速度2；\r\nSC1  OFF ，SC2  ON  ：运行内部速度3；\r\nSC1  ON ，SC2  ON  ：运行内部速度4；";
                }
                else if (y == 8)
                {
                    // The speed-arrival output SCMP uses a comparator with hysteresis around the
                    // P01.08 setting, according to this text.
                    Form1.F1.textBox3.Text = "①设置到达速度，与旋转方向无关；\r\n②在速度控制方式下，如果电机速度超过本设定值+-10转内，则SCMP ON，否则SCMP OFF；\t\r\n③比较器具有迟滞特性";
                }
                else if (y == 9)
                {
                    Form1.F1.textBox3.Text = "保留参数，无作用。";
                }
                else if (y == 10)
                {
                    // Internal limits are percentages of rated torque and are capped at the system
                    // overload capacity, P05.09, whose default is 300.
                    Form1.F1.textBox3.Text = "①设置伺服电机CCW方向的内部转矩限制值；\r\n②设置值是额定转矩的百分比；\r\n③任何时候，这个限制都有效；\r\n④如果设置值超过系统允许的最大过载能力，则实际转矩限制为系统允许的最大过载能力。";
                }
                else if (y == 11)
                {
                    Form1.F1.textBox3.Text = "①设置伺服电机CW方向的内部转矩限制值；\r\n②设置值是额定转矩的百分比；\r\n③任何时候，这个限制都有效；\r\n④如果设置值超过系统允许的最大过载能力，则实际转矩限制为系统允许的最大过载能力。";
                }
                else if (y == 12)
                {
                    // External limits take effect only while the matching F/RIL input is on, and
                    // then the smallest of the three limits applies.
                    Form1.F1.textBox3.Text = "①设置伺服电机CCW方向的外部转矩限制值；\r\n②设置值是额定转矩的百分比；\r\n③仅在CCW转矩限制输入端子（F/RIL）ON时有效；\r\n④当限制有效时，实际转矩限制为系统允许的最大过载能力、内部CCW转矩限制、外部CCW转矩限制三者中的最小值。";
                }
                else if (y == 13)
                {
                    Form1.F1.textBox3.Text = "①设置伺服电机CW方向的外部转矩限制值；\r\n②设置值是额定转矩的百分比；\r\n③仅在CW转矩限制输入端子（F/RIL）ON时有效；\r\n④当限制有效时，实际转矩限制为系统允许的最大过载能力、内部CW转矩限制、外部CW转矩限制三者中的最小值。";
                }
                else if (y == 14)
                {
                    Form1.F1.textBox3.Text = "①设置在速度试运行、JOG运行方式下的转矩限制值；\r\n②与旋转方向无关，双向有效；\r\n③设置值是额定转矩的百分比，1倍额定转矩，设为100；\r\n④内外部转矩限制仍然有效。";
                }
            }

            if (p == 2)
            {
                if (y == 0)
                {
                    // Default 300 means 1 V of analog input commands 300 r/min, so 10 V would
                    // command 3000 r/min.
                    Form1.F1.textBox3.Text = "设定模拟量速度输入电压和电机转速度的比例关系。\r\n默认1V模拟电压电机转300转。";
                }
                else if (y == 1)
                {
                    Form1.F1.textBox3.Text = "设置为0：模拟量速度指令为正时，速度方向为CCW；\r\n设置为1：模拟量速度指令为正时，速度方向为CW。";
                }
                else if (y == 2)
                {
                    Form1.F1.textBox3.Text = "对模拟量速度输入的零偏补偿量。";
                }
                else if (y == 3)
                {
                    Form1.F1.textBox3.Text = "模拟量速度输入电压位于无控制作用区时指令为0。";
                }
                else if (y == 4)
                {
                    Form1.F1.textBox3.Text = "①对模拟量速度输入的低通滤波器；\r\n②设置值越大，对速度输入模拟量响应速度越快，信号噪声影响越大；设置值越小，响应速度越慢，信号噪声影响越小。";
                }
                else if (y == 5)
                {
                    // Default 30 means 1 V commands 30 % of rated torque, so 3 V would command 90
                    // %.
                    Form1.F1.textBox3.Text = "设定模拟量转矩输入电压和电机转矩之间的比例关系。\r\n默认1V模拟电压电机出力额定30%的扭矩。";
                }
                else if (y == 6)
                {
                    Form1.F1.textBox3.Text = "设置为0：模拟量转矩指令为正时，转矩方向为CCW；\r\n设置为1：模拟量转矩指令为正时，转矩方向为CW。";
                }
                else if (y == 7)
                {
                    Form1.F1.textBox3.Text = "对模拟量转矩输入的零偏补偿量。";
                }
                else if (y == 8)
                {
                    Form1.F1.textBox3.Text = "①在转矩控制时，电机运行速度限制在本参数以内；\r\n②可防止轻载出现超速现象。";
                }
                else if (y == 9)
                {
                    Form1.F1.textBox3.Text = "对模拟量转矩输入的低通滤波器。设置值越大，对转矩输入模拟量响应速度越快，信号噪声影响越大；设置值越小，响应速度越慢，信号噪声影响越小。";
                }
                else if (y == 10)
                {
                    // The low word covers SON, ALMS, FSTP and RSTP, as bits 0 to 3. Setting a bit
                    // forces that input on internally.
                    Form1.F1.textBox3.Text = "设置输入端子内部强制ON有效。用4位二进制数表示，0表示不强制ON，1表示强制ON。\r\n0位：SON使能；1位：ALMS报警复位；2位：FSTP CCW驱动禁止；3位：RSTP CW驱动禁止。";
                }
                else if (y == 11)
                {
                    // The high word covers CLE/SC1, INH/SC2, FIL and RIL, as bits 0 to 3. This is
                    // the same layout that P02.13 uses for inversion.
                    Form1.F1.textBox3.Text = "设置输入端子内部强制ON有效。用4位二进制数表示，0表示不强制ON，1表示强制ON。\r\n0位：CLE/SC1 偏差计数器清零/速度选择1；1位：INH/SC2 指令脉冲禁止/速度选择2；2位：FIL CCW力矩限制；3位：RIL CW力矩限制。";
                }
                else if (y == 12)
                {
                    Form1.F1.textBox3.Text = "设置输入端子取反。用4位二进制数表示，0表示不取反，1表示强制取反。\r\n0位：SON使能；1位：ALMS报警复位；2位：FSTP CCW驱动禁止；3位：RSTP CW驱动禁止。";
                }
                else if (y == 13)
                {
                    Form1.F1.textBox3.Text = "设置输入端子取反。用4位二进制数表示，0表示不取反，1表示强制取反。\r\n0位：CLE/SC1 偏差计数器清零/速度选择1；1位：INH/SC2 指令脉冲禁止/速度选择2；2位：FIL CCW力矩限制；3位：RIL CW力矩限制。";
                }
                else if (y == 14)
                {
                    // The output-invert help describes bits 0 to 2, SRDY, ALM and COIN, and its
                    // range is written as 0～1111.
                    Form1.F1.textBox3.Text = "设置输出端子取反。用5位二进制数表示，0表示不取反，1表示强制取反。\r\n0位：SRDY伺服准备好；1位：ALM伺服报警；2位：COIN完成信号；";
                }
                else if (y == 15)
                {
                    Form1.F1.textBox3.Text = "对输入端子去抖动滤波时间。";
                }
            }

            if (p == 3)
            {
                if (y == 0)
                {
                    Form1.F1.textBox3.Text = "试运行模式下，设为1，并按SET键进入速度试运行，速度由按键设定。";
                }
                else if (y == 1)
                {
                    Form1.F1.textBox3.Text = "JOG模式下，设为1，并按SET键进入JOG运行，速度P01.01设定。";
                }
                else if (y == 2)
                {
                    Form1.F1.textBox3.Text = "编码器调零功能为电机厂家使用。";
                }
                else if (y == 3)
                {
                    Form1.F1.textBox3.Text = "开环运行方式为电机厂家使用。";
                }
                else if (y == 4)
                {
                    // Auto zero adjustment writes its result into P02.02 and P02.07. The offsets
                    // shown for those rows may therefore come from this run rather than from
                    // manual entry.
                    Form1.F1.textBox3.Text = "①设置是否使能模拟通道自动调整功能，驱动器将自动校正模拟通道的零漂电压；\r\n②调整后的零漂值将自动存储入对应的功能码（P02.02和P02.07）。";
                }
                else if (y == 5)
                {
                    Form1.F1.textBox3.Text = "保留参数，无作用";
                }
                else if (y == 6)
                {
                    Form1.F1.textBox3.Text = "设置为0：SON由IO口输入信号决定；\r\n设置为1：SON将强制为ON（与输入信号无关）。";
                }
                else if (y == 7)
                {
                    Form1.F1.textBox3.Text = "保留参数，无作用";
                }
                else if (y == 8)
                {
                    Form1.F1.textBox3.Text = "设0风扇关闭\r\n设1风扇打开。\r\n为厂家测试使用。";
                }
                else if (y == 9)
                {
                    // Lists settings 0 to 4 for the arrival output. Each refers to another
                    // parameter, such as P00.16 for position arrival and P01.08 for speed arrival,
                    // with a tolerance from P03.16 or P03.17.
                    Form1.F1.textBox3.Text = "设 0：根据 P00.04 控制模式默认输出。到达端口在位置模式用作位置到达，速度模式用作速度到达，转矩模式用作转矩到达；\r\n设 1：将端口固定输出位置到达（定位完成范围与偏差计数器比较），偏差值小于等于定位完成范围（P00.16参数），端口输出 ON；\r\n设 2：将端口固定输出速度到达（到达速度设定与实际转速比较）实际速度在速度到达值（P01.08参数）±(P03.16参数)范围内， 端口输出 ON；\r\n 设 3：将端口固定输出转矩到达（模拟量指令转矩与实际转矩比较）实际转矩在到达模拟转矩指令±(P03.17参数)范围内，端口输出 ON；\r\n 设 4：将端口固定输出转矩到达(通讯设定转矩与实际转矩比较）实际转矩在通讯设定转矩（P09.05参数）±(P03.17参数)范围内，端口输出 ON；";
                }
                else if (y == 10)
                {
                    Form1.F1.textBox3.Text = "在模拟量速度控制时，用作最低速度限制，也就是起跳速度。当模拟速度指令低于该速度，电机不运行。";
                }
                else if (y == 11)
                {
                    Form1.F1.textBox3.Text = "当接通使能后，电机刹车延时设定的时间再放开。";
                }
                else if (y == 12)
                {
                    Form1.F1.textBox3.Text = "当关闭使能后，电机线圈延时设定时间再失电。";
                }
                else if (y == 13)
                {
                    Form1.F1.textBox3.Text = "脉冲滤波";
                }
                else if (y == 14)
                {
                    Form1.F1.textBox3.Text = "厂家测试用，用户不用更改。";
                }
                else if (y == 15)
                {
                    Form1.F1.textBox3.Text = "保留";
                }
            }

            if (p == 9)
            {
                if (y == 0)
                {
                    // P09.00 acts as a start button (1) and a stop button (0), and should be set
                    // last, after the other command rows. In communication position mode it drops
                    // back to 0 by itself once the target pulse count is reached.
                    Form1.F1.textBox3.Text = "设为1，通讯控制模式启动；设为0，通讯控制模式停止；\r\n需在所有参数都设定完之后再设定为1，相当于启动按钮，将其置0则相当于停止按钮。通讯位置模式下，当电机完成目标脉冲数就会跳转为0。";
                }
                else if (y == 1)
                {
                    // P09.01 and P09.02 together set the pulse target: for example 5 and 1234 give
                    // 5 × 10000 + 1234 = 51234 pulses.
                    Form1.F1.textBox3.Text = "设通讯位置模式下运行脉冲数高位，设1代表10000脉冲数；\r\n通讯位置模式设定总脉冲=P09.01*10000+P09.02。";
                }
                else if (y == 2)
                {
                    Form1.F1.textBox3.Text = "设通讯位置模式下运行脉冲数低位，设1代表1脉冲数；\r\n通讯位置模式设定总脉冲=P09.01*10000+P09.02。";
                }
                else if (y == 3)
                {
                    Form1.F1.textBox3.Text = "设通讯位置模式下电机运行速度。";
                }
                else if (y == 4)
                {
                    Form1.F1.textBox3.Text = "设通讯速度模式下电机运行速度。";
                }
                else if (y == 5)
                {
                    Form1.F1.textBox3.Text = "设通讯转矩模式下电机运行转矩。";
                }
                else if (y == 6)
                {
                    Form1.F1.textBox3.Text = "保留参数，无作用";
                }
                else if (y == 7)
                {
                    Form1.F1.textBox3.Text = "保留参数，无作用";
                }
                else if (y == 8)
                {
                    Form1.F1.textBox3.Text = "保留参数，无作用";
                }
                else if (y == 9)
                {
                    Form1.F1.textBox3.Text = "保留参数，无作用";
                }
                else if (y == 10)
                {
                    Form1.F1.textBox3.Text = "保留参数，无作用";
                }
                else if (y == 11)
                {
                    Form1.F1.textBox3.Text = "保留参数，无作用";
                }
                else if (y == 12)
                {
                    // Writing 1 to P09.12 saves the communication settings, and the row reads back
                    // 2 once the save has succeeded.
                    Form1.F1.textBox3.Text = "设1将通讯设定参数保存至断电保持区，保存完毕返回值2保存成功。";
                }
                else if (y == 13)
                {
                    Form1.F1.textBox3.Text = "供用户通讯读取电机当前实时转速。";
                }
                else if (y == 14)
                {
                    // Position feedback combines two rows as P09.14 × 10000 + P09.15 in encoder
                    // units; for example 2 and 345 give 20345.
                    Form1.F1.textBox3.Text = "供用户通讯读取电机编码器反馈实时位置低位。\r\n位置反馈值 = P09.14 * 10000 + P09.15，位置反馈值基于编码器单位。";
                }
                else if (y == 15)
                {
                    Form1.F1.textBox3.Text = "供用户通讯读取实时电机编码器反馈位置高位。\r\n位置反馈值 = P09.14 * 10000 + P09.15，位置反馈值基于编码器单位。";
                }
                else if (y == 16)
                {
                    Form1.F1.textBox3.Text = "供用户通讯读取驱动器接收到的实时位置指令低位。\r\n位置指令脉冲数=P09.16*10000+P09.17，位置指令基于编码器单位。";
                }
                else if (y == 17)
                {
                    Form1.F1.textBox3.Text = "供用户通讯读取驱动器接收到的实时位置指令高位。\r\n位置指令脉冲数=P09.16*10000+P09.17，位置指令基于编码器单位。";
                }
                else if (y == 18)
                {
                    Form1.F1.textBox3.Text = "供用户通讯读取驱动器偏差计数器实时跟随差值低位。\r\n位置偏差值=P09.18*10000+P09.19，偏差值基于编码器单位。";
                }
                else if (y == 19)
                {
                    Form1.F1.textBox3.Text = "供用户通讯读取驱动器偏差计数器实时跟随差值低位。\r\n位置偏差值=P09.18*10000+P09.19，偏差值基于编码器单位。";
                }
                else if (y == 20)
                {
                    Form1.F1.textBox3.Text = "供用户通讯读取电机实时转矩百分比。";
                }
                else if (y == 21)
                {
                    Form1.F1.textBox3.Text = "供用户通讯读取电机实时电流(单位0.1A)。";
                }
                else if (y == 22)
                {
                    Form1.F1.textBox3.Text = "供用户通讯读取驱动器实时母线电压。";
                }
                else if (y == 23)
                {
                    Form1.F1.textBox3.Text = "供用户通讯读取驱动器当前的控制方式。";
                }
                else if (y == 24)
                {
                    Form1.F1.textBox3.Text = "保留参数，无作用";
                }
                else if (y == 25)
                {
                    Form1.F1.textBox3.Text = "供用户通讯读取驱动器当前的速度指令值。";
                }
                else if (y == 26)
                {
                    Form1.F1.textBox3.Text = "供用户通讯读取驱动器当前的转矩指令值。";
                }
                else if (y == 27)
                {
                    Form1.F1.textBox3.Text = "供用户通讯读取电机转子绝对位置的圈数。";
                }
                else if (y == 28)
                {
                    // The single-turn absolute position is given here as P09.28 × 10000 + P09.29;
                    // for example 1 and 500 give 10500.
                    Form1.F1.textBox3.Text = "供用户通讯读取电机单圈中转子绝对位置。\r\n单圈电机绝对位置=P09.28*10000+P09.29";
                }
                else if (y == 29)
                {
                    Form1.F1.textBox3.Text = "供用户通讯读取电机单圈中转子绝对位置。\r\n单圈电机绝对位置=P09.28*10000+P09.29";
                }
                else if (y == 30)
                {
                    Form1.F1.textBox3.Text = "供用户通讯读取驱动器当前的报警状态。\r\n报警代码含义参考报警一览表。";
                }
                else if (y == 31)
                {
                    // P09.31 to P09.33 report digital inputs DI1 to DI7 and outputs DO1 to DO5 as
                    // grouped terminal states.
                    Form1.F1.textBox3.Text = "供用户通讯监控驱动器当前的输入端子状态。DI1 / DI2 / DI3 / DI4";
                }
                else if (y == 32)
                {
                    Form1.F1.textBox3.Text = "供用户通讯监控驱动器当前的输入端子状态。DI5 / DI6 / DI7";
                }
                else if (y == 33)
                {
                    Form1.F1.textBox3.Text = "供用户通讯监控驱动器当前的输出端子状态。DO1 / DO2 / DO3 / DO4 / DO5";
                }
                else if (y == 34)
                {
                    Form1.F1.textBox3.Text = "供用户通讯监控驱动器当前的编码器状态。";
                }
                else if (y == 35)
                {
                    Form1.F1.textBox3.Text = "供用户通讯监控驱动器当前的编码器电池状态。";
                }
            }

            if (p == 11)
            {
                if (y == 0)
                {
                    // Maps codes 1 to 6 to 2400, 4800, 9600, 19200, 38400 and 57600 bps; the P11
                    // default 3 selects 9600 bps. The slave's rate must match the master's.
                    Form1.F1.textBox3.Text = "设1，2400bps；\r\n设2，4800bps；\r\n设3，9600bps；\r\n设4，19200bps；\r\n设5，38400bps；\r\n设6，57600bps；\r\n通讯主从控制时，伺服从站波特率设置必须与主站保持一致。";
                }
                else if (y == 1)
                {
                    Form1.F1.textBox3.Text = "通讯主从控制时，伺服从站的通讯站号是区分控制对象的唯一标识。";
                }
                else if (y == 2)
                {
                    // Maps 0, 1 and 2 to no parity, odd parity and even parity. As with the baud
                    // rate, the slave must match the master.
                    Form1.F1.textBox3.Text = "设0，无校验（None）\r\n设1，奇校验（Odd）\r\n设2，偶校验（Even）\r\n通讯主从控制时，伺服从站校验方式设置必须与主站保持一致。";
                }
            }
        }
    }
}
