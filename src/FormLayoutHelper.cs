/*
 * Shared helpers for the forms: proportional resizing of controls, key filtering for number text
 * boxes, conversion of unsigned register values to signed ones, and refreshing the parameter grid.
 * setTag stores each control's starting width, height, left, top and font size in its Tag. The
 * resize handlers divide the form's current size by OriginalWidth and OriginalHeight, and
 * setControls scales the stored values by those ratios. p_show copies the page array chosen by
 * Form1.CurrentGroup into the grid's 当前值 column once a read or import flag allows it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    /// <summary>
    /// 封装的方法
    /// </summary>
    public class FormLayoutHelper
    {
        /// <summary>
        /// Divisor for the form width in the resize handlers. Each control's recorded width and
        /// left are multiplied by Width / OriginalWidth, so a form twice this wide doubles every
        /// control's width and left.
        /// </summary>
        public static float OriginalWidth;//记录窗体的宽度
        /// <summary>
        /// Divisor for the form height, used the same way as OriginalWidth; both need the form's
        /// starting size before the first resize event.
        /// </summary>
        public static float OriginalHeight;//记录窗体的高度

        /// <summary>
        /// 设置控件的Tag属性以记录控件的初始位置和大小。
        /// </summary>
        /// <param name="cons"></param>
        public static void setTag(Control cons)
        {
            // Only child controls are tagged, not the container passed in. The recursion covers
            // nested containers, and it has to run before setControls, which reads these tags.
            foreach (Control con in cons.Controls)
            {
                // The Tag format is width:height:left:top:fontsize, for example "120:30:10:45:9";
                // setControls reads the first four fields.
                con.Tag = con.Width + ":" + con.Height + ":" + con.Left + ":" + con.Top + ":" + con.Font.Size;
                if (con.Controls.Count > 0)
                    setTag(con);
            }
        }

        /// <summary>
        /// Form1的窗体改变大小事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void Form1_Resize(object sender, EventArgs e)
        {
            // Example: with OriginalWidth = 800 and a new width of 1200, newx is 1.5 and every
            // recorded width and left grows by half.
            float newx = (Form1.F1.Width) / OriginalWidth;//窗体新宽度比率
            // Height is scaled separately, so a form stretched only horizontally keeps every
            // control's height and top.
            float newy = (Form1.F1.Height) / OriginalHeight;//窗体新高度比率
            setControls(newx, newy, Form1.F1);//调用方法
        }

        /// <summary>
        /// Same as Form1_Resize, applied to Form2.F2 with the same OriginalWidth and OriginalHeight.
        /// </summary>
        public static void Form2_Resize(object sender, EventArgs e)
        {
            // Scales Form2's controls from their own recorded tags, using Form2.F2's current size.
            float newx = (Form2.F2.Width) / OriginalWidth;//窗体新宽度比率
            float newy = (Form2.F2.Height) / OriginalHeight;//窗体新高度比率
            setControls(newx, newy, Form2.F2);//调用方法
        }

        public static EventHandler F2_Resize { get; internal set; }

        /// <summary>
        /// 根据记录的初始控件位置，依据当前层的窗体变化比率进行控件位置调整。
        /// </summary>
        public static void setControls(float newx, float newy, Control cons)
        {
            //遍历窗体中的控件，重新设置控件的宽高和坐标。
            foreach (Control con in cons.Controls)
            {
                // con.Tag must hold setTag's string; a control added after setTag has a null Tag,
                // and ToString throws here.
                string[] mytag = con.Tag.ToString().Split(':');//获取控件的Tag属性值，并分割后存储字符串数组
                // Each value comes from the recorded size, not the current one, so repeated
                // resizes do not pile up rounding. The casts truncate: 75 * 1.5 = 112.5 gives 112.
                float a = Convert.ToSingle(mytag[0]) * newx;//根据窗体缩放比例确定控件的值
                con.Width = (int)a;//宽度  
                a = Convert.ToSingle(mytag[1]) * newy;//高度
                con.Height = (int)(a);
                a = Convert.ToSingle(mytag[2]) * newx;//左边距离
                con.Left = (int)(a);
                a = Convert.ToSingle(mytag[3]) * newy;//上边缘距离
                con.Top = (int)(a);
                // Children are scaled by the same form-level ratios, applied to their positions
                // recorded relative to their parent.
                if (con.Controls.Count > 0)
                    setControls(newx, newy, con);
            }
        }


        /// <summary>
        /// TextBoxDec的KeyPress事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void TextBoxDec_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The label is cleared on every key press, so an earlier error message disappears with
            // the next key.
            Form1.F1.label3.Text = "";
            // Digits pass untouched, and so do backspace (char 8) and '-'. Every other character,
            // including '.', is swallowed by setting Handled, and the user is asked for a valid
            // number.
            if (!((e.KeyChar >= '0') && (e.KeyChar <= '9')))
            {
                if ((e.KeyChar != 8) && (e.KeyChar != '-'))
                {
                    Form1.F1.label3.ForeColor = Color.OrangeRed;
                    Form1.F1.label3.Text = "请输入正确的数字！";
                    e.Handled = true;
                }

                return;
            }
        }

        /// <summary>
        /// 无符号传有符号转换
        /// </summary>
        /// <param name="dataIn"></param>
        /// <returns></returns>
        public static short UsToS(ushort dataIn)
        {
            short result;
            // Values above 32767 are the negative half of a 16-bit two's-complement number: 65535
            // - 65536 = -1 and 32768 gives -32768, while 0 to 32767 stay unchanged.
            if (dataIn > 32767)
            {
                result = (short)(dataIn - 65536);
            }
            else
                result = (short)dataIn;
            return result;
        }
        /// <summary>
        /// 界面参数显示
        /// </summary>
        public static void p_show()
        {
            // Form1.CurrentGroup selects the displayed parameter group. Values with no case (10, or
            // anything above 14) leave the grid untouched.
            switch (Form1.CurrentGroup)
            {
                case 0:
                    // Each group also checks its own read flag besides Allread_OK and import_OK,
                    // so it shows values once any of the three is set; otherwise the grid and its
                    // read-only state stay as they are.
                    if (ModbusController.Allread_OK || ExcelImporter.import_OK || ModbusController.P00read_OK)
                    {
                        for (int i = 0; i < ModbusController.Page00Values.Length; i++)
                        {
                            // Row i of the grid shows register i of the page, so the grid needs at
                            // least as many rows as the array has entries, or Rows[i] throws.
                            Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value = UsToS(ModbusController.Page00Values[i]);
                        }
                        // Unlocking column 1 is what later lets ExcelExporter.ExportExcel run.
                        Form1.F1.dataGridView1.Columns[1].ReadOnly = false;
                    }
                    break;
                case 1:
                    if (ModbusController.Allread_OK || ExcelImporter.import_OK || ModbusController.P01read_OK)
                    {
                        for (int i = 0; i < ModbusController.Page01Values.Length; i++)
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value = UsToS(ModbusController.Page01Values[i]);
                        }
                        Form1.F1.dataGridView1.Columns[1].ReadOnly = false;
                    }
                    break;
                case 2:
                    if (ModbusController.Allread_OK || ExcelImporter.import_OK || ModbusController.P02read_OK)
                    {
                        for (int i = 0; i < ModbusController.Page02Values.Length; i++)
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value = UsToS(ModbusController.Page02Values[i]);
                        }
                        Form1.F1.dataGridView1.Columns[1].ReadOnly = false;
                    }
                    break;
                case 3:
                    if (ModbusController.Allread_OK || ExcelImporter.import_OK || ModbusController.P03read_OK)
                    {
                        for (int i = 0; i < ModbusController.Page03Values.Length; i++)
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value = UsToS(ModbusController.Page03Values[i]);
                        }
                        Form1.F1.dataGridView1.Columns[1].ReadOnly = false;
                    }
                    break;
                case 4:
                    if (ModbusController.Allread_OK || ExcelImporter.import_OK || ModbusController.P04read_OK)
                    {
                        for (int i = 0; i < ModbusController.Page04Values.Length; i++)
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value = UsToS(ModbusController.Page04Values[i]);
                        }
                        Form1.F1.dataGridView1.Columns[1].ReadOnly = false;
                    }
                    break;
                case 5:
                    if (ModbusController.Allread_OK || ExcelImporter.import_OK || ModbusController.P05read_OK)
                    {
                        for (int i = 0; i < ModbusController.Page05Values.Length; i++)
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value = UsToS(ModbusController.Page05Values[i]);
                        }
                        Form1.F1.dataGridView1.Columns[1].ReadOnly = false;
                    }
                    break;
                case 6:
                    if (ModbusController.Allread_OK || ExcelImporter.import_OK || ModbusController.P06read_OK)
                    {
                        for (int i = 0; i < ModbusController.Page06Values.Length; i++)
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value = UsToS(ModbusController.Page06Values[i]);
                        }
                        Form1.F1.dataGridView1.Columns[1].ReadOnly = false;
                    }
                    break;
                case 7:
                    if (ModbusController.Allread_OK || ExcelImporter.import_OK || ModbusController.P07read_OK)
                    {
                        for (int i = 0; i < ModbusController.Page07Values.Length; i++)
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value = UsToS(ModbusController.Page07Values[i]);
                        }
                        Form1.F1.dataGridView1.Columns[1].ReadOnly = false;
                    }
                    break;
                case 8:
                    if (ModbusController.Allread_OK || ExcelImporter.import_OK || ModbusController.P08read_OK)
                    {
                        for (int i = 0; i < ModbusController.Page08Values.Length; i++)
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value = UsToS(ModbusController.Page08Values[i]);
                        }
                        Form1.F1.dataGridView1.Columns[1].ReadOnly = false;
                    }
                    break;
                case 9:
                    if (ModbusController.Allread_OK || ExcelImporter.import_OK || ModbusController.P09read_OK)
                    {
                        for (int i = 0; i < ModbusController.Page09Values.Length; i++)
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value = UsToS(ModbusController.Page09Values[i]);

                        }
                        Form1.F1.dataGridView1.Columns[1].ReadOnly = false;
                    }
                    break;
                case 11:
                    if (ModbusController.Allread_OK || ExcelImporter.import_OK || ModbusController.P11read_OK)
                    {
                        for (int i = 0; i < ModbusController.Page11Values.Length; i++)
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value = UsToS(ModbusController.Page11Values[i]);
                        }
                        Form1.F1.dataGridView1.Columns[1].ReadOnly = false;
                    }
                    break;
                case 12:
                    if (ModbusController.Allread_OK || ExcelImporter.import_OK || ModbusController.P12read_OK)
                    {
                        for (int i = 0; i < ModbusController.Page12Values.Length; i++)
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value = UsToS(ModbusController.Page12Values[i]);
                        }
                        Form1.F1.dataGridView1.Columns[1].ReadOnly = false;
                    }
                    break;
                case 13:
                    if (ModbusController.Allread_OK || ExcelImporter.import_OK || ModbusController.P13read_OK)
                    {
                        for (int i = 0; i < ModbusController.Page13Values.Length; i++)
                        {
                            Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value = UsToS(ModbusController.Page13Values[i]);
                        }
                        Form1.F1.dataGridView1.Columns[1].ReadOnly = false;
                    }
                    break;
                case 14:
                    if (ModbusController.Allread_OK || ExcelImporter.import_OK || ModbusController.P14read_OK)
                    {
                        for (int i = 0; i < ModbusController.Page14Values.Length; i++)
                        {
                            // Every Page14 entry is shown, including the last two, which an import
                            // does not overwrite.
                            Form1.F1.dataGridView1.Rows[i].Cells["当前值"].Value = UsToS(ModbusController.Page14Values[i]);
                        }
                        Form1.F1.dataGridView1.Columns[1].ReadOnly = false;
                    }
                    break;
            }
        }
    }
}
