using System.Windows.Forms;
using WindowsFormsApp1;
using Xunit;

namespace Tests
{
    public class Form2Tests
    {
        private static ushort[] Registers { get { return Ui.Drive.Registers; } }

        /// <summary>Opens the window, connects and waits for a poll with the servo on or off.</summary>
        private static Form2 Connected(ushort servo)
        {
            // Register 306 is the servo enable. It is set before connecting so that the first poll
            // already shows the wanted state.
            Registers[306] = servo;
            Form2 form2 = Ui.OpenForm2();
            Ui.Click(form2, "button1");
            Assert.True(Form2.Unlock);
            Ui.Poll(form2);
            return form2;
        }

        private static void Set(Form2 form2, string input, int value)
        {
            // This runs on the window's thread, and the int converts to the control's decimal
            // Value.
            Ui.Do(() => Ui.Find<NumericUpDown>(form2, input).Value = value);
        }

        [Fact]
        public void ConnectingSavesTheValuesAndMonitorShowsTheDrive()
        {
            Form2.Unlock = false;
            Registers[4] = 5;
            Registers[1204] = 30;
            Registers[913] = 1500;
            // The labels read the registers as signed values, so 65436 shows as -100. The pairs at
            // 1216–1219 combine as high times 10000 plus low: 12 and 3456 give 123456, and 65535
            // (-1) and 0 give -10000.
            Registers[920] = 65436;
            Registers[1216] = 12;
            Registers[1217] = 3456;
            Registers[1218] = 65535;
            Registers[1219] = 0;
            Form2 form2 = Connected(1);
            Assert.Equal(5, Form2.Init_P0004[0]);
            Assert.Equal(30, Form2.Init_P1204[0]);
            Assert.Equal("1500", Ui.Get(() => form2.label7.Text));
            Assert.Equal("-100", Ui.Get(() => form2.label8.Text));
            Assert.Equal("123456", Ui.Get(() => form2.label9.Text));
            Assert.Equal("-10000", Ui.Get(() => form2.label10.Text));
            Assert.Equal("ON", Ui.Get(() => form2.button8.Text));
        }

        [Fact]
        public void ServoButtonFlipsTheEnableRegister()
        {
            Form2 form2 = Connected(0);
            // Each press flips register 306, and the next poll turns the button text to ON.
            Ui.Click(form2, "button8");
            Assert.Equal(1, Registers[306]);
            Ui.Poll(form2);
            Assert.Equal("ON", Ui.Get(() => form2.button8.Text));
            Ui.Click(form2, "button8");
            Assert.Equal(0, Registers[306]);
        }

        [Fact]
        public void TrialRunWritesItsParametersAndStartsThenStops()
        {
            Form2 form2 = Connected(1);
            // The trial run writes 8 to register 4 and the four inputs to 901, 902, 903 and 19,
            // with -2 becoming 65534. It then starts by setting 900 to 1. Stop writes the changed
            // numericUpDown4 again before clearing 900.
            Set(form2, "numericUpDown1", 1);
            Set(form2, "numericUpDown2", -2);
            Set(form2, "numericUpDown3", 300);
            Set(form2, "numericUpDown4", 50);
            Ui.Click(form2, "button2");
            Assert.Equal(new ushort[] { 8, 1, 65534, 300, 50, 1 }, new[] { Registers[4], Registers[901], Registers[902], Registers[903], Registers[19], Registers[900] });
            Set(form2, "numericUpDown4", 70);
            Ui.Click(form2, "button3");
            Assert.Equal(70, Registers[19]);
            Assert.Equal(0, Registers[900]);
        }

        [Fact]
        public void RunIsRefusedBeforeConnectingAndWithTheServoOff()
        {
            // 7 is a marker: a refused run must leave register 900 untouched.
            Registers[900] = 7;
            Form2.Unlock = false;
            Form2 form2 = Ui.OpenForm2();
            Ui.Click(form2, "button2");
            Assert.Equal(7, Registers[900]);
            form2 = Connected(0);
            // The click and the read of label15 share one Invoke, so the message is read right
            // after the click.
            Assert.Equal("伺服未使能，不能试运行", Ui.Get(() =>
            {
                Ui.Find<Button>(form2, "button2").PerformClick();
                return form2.label15.Text;
            }));
            Assert.Equal(7, Registers[900]);
        }

        [Fact]
        public void JogRunsWhileTheButtonIsHeld()
        {
            Form2 form2 = Connected(1);
            Set(form2, "numericUpDown5", 200);
            // Jog runs only between mouse down and up. Forward writes 1000 to 901, and reverse
            // writes -1000, which is 64536.
            MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            Ui.Raise(Ui.Find<Button>(form2, "button4"), "OnMouseDown", mouse);
            Assert.Equal(new ushort[] { 1000, 0, 200, 1 }, new[] { Registers[901], Registers[902], Registers[903], Registers[900] });
            Ui.Raise(Ui.Find<Button>(form2, "button4"), "OnMouseUp", mouse);
            Assert.Equal(0, Registers[900]);
            Ui.Raise(Ui.Find<Button>(form2, "button5"), "OnMouseDown", mouse);
            Assert.Equal(64536, Registers[901]);
            Assert.Equal(1, Registers[900]);
            Ui.Raise(Ui.Find<Button>(form2, "button5"), "OnMouseUp", mouse);
            Assert.Equal(0, Registers[900]);
        }

        [Fact]
        public void HomingSetsGoesAndStops()
        {
            Form2 form2 = Connected(1);
            // Button6 sets 1201 to 1, button7 writes the homing input to 1204 and starts with 1205
            // = 1, and button9 clears 1205.
            Registers[1201] = 0;
            Ui.Click(form2, "button6");
            Assert.Equal(1, Registers[1201]);
            Set(form2, "numericUpDown6", 150);
            Ui.Click(form2, "button7");
            Assert.Equal(150, Registers[1204]);
            Assert.Equal(1, Registers[1205]);
            Ui.Click(form2, "button9");
            Assert.Equal(0, Registers[1205]);
        }

        [Fact]
        public void ResetAlarmLeavesTheResetRegisterIdle()
        {
            Form2 form2 = Connected(1);
            // Alarm reset must finish with register 211 at 0 whatever it held before.
            Registers[211] = 9;
            Ui.Click(form2, "button10");
            Assert.Equal(0, Registers[211]);
        }

        [Fact]
        public void ClosingTheWindowWritesTheSavedValuesBack()
        {
            // Jog, homing and the servo button change registers after the values are saved.
            // Closing restores 3, 11, 40 and 60, and leaves 306 at 1.
            Form2.Unlock = false;
            Registers[4] = 3;
            Registers[901] = 11;
            Registers[19] = 40;
            Registers[1204] = 60;
            Form2 form2 = Connected(1);
            Ui.Raise(Ui.Find<Button>(form2, "button4"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Ui.Click(form2, "button7");
            Ui.Click(form2, "button8");
            Ui.Do(() => form2.Close());
            Assert.Equal(new ushort[] { 3, 11, 40, 60, 1 }, new[] { Registers[4], Registers[901], Registers[19], Registers[1204], Registers[306] });
            // Changed from Form1 between two trial runs: the next run saves and restores the new value.
            Registers[4] = 6;
            // Reconnecting saves 6 anew, so closing writes 6 back, not the earlier 3.
            form2 = Connected(1);
            Ui.Do(() => form2.Close());
            Assert.Equal(6, Registers[4]);
        }

        [Fact]
        public void ResizingKeepsTheControlsInProportion()
        {
            Form2 form2 = Ui.OpenForm2();
            Button connect = Ui.Find<Button>(form2, "button1");
            string[] tag = Ui.Get(() => connect.Tag.ToString().Split(':'));
            // As in Form1, doubling the width doubles Left, and restoring it gives back the
            // original width.
            Ui.Do(() => form2.Width = 2 * (int)FormLayoutHelper.OriginalWidth);
            Assert.Equal(2 * int.Parse(tag[2]), Ui.Get(() => connect.Left));
            Ui.Do(() => form2.Width = (int)FormLayoutHelper.OriginalWidth);
            Assert.Equal(int.Parse(tag[0]), Ui.Get(() => connect.Width));
        }
    }
}
