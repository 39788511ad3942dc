using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DriveStandIn;
using WindowsFormsApp1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The program as Main starts it (Application.Run(new Form1())) on a thread of its own, joined
    /// by a socat pseudo-terminal pair to the drive stand-in. Tests act on the windows through Invoke.
    /// </summary>
    static class Ui
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "servo-tests-" + Process.GetCurrentProcess().Id);
        public static readonly string ProgramPort = Path.Combine(Folder, "program");
        public static readonly Drive Drive;
        public static readonly Form1 Form;

        static Ui()
        {
            Directory.CreateDirectory(Folder);
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + ProgramPort + " pty,raw,echo=0,link=" + Path.Combine(Folder, "drive"))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            Thread thread = null;
            // Under Mono, a window thread still running at exit is aborted wherever it is, mid-paint
            // too, and the finalizers that follow then wait on the display for ever: end it first,
            // while the line to the drive is still there for what the closing windows write.
            AppDomain.CurrentDomain.ProcessExit += (s, e) =>
            {
                if (Form != null)
                {
                    Form.Invoke((Action)Application.ExitThread);
                    thread.Join();
                }
                socat.Kill();
            };
            while (!File.Exists(Path.Combine(Folder, "drive")))
                Thread.Sleep(20);
            Drive = new Drive(Path.Combine(Folder, "drive"));
            Drive.Start();
            // Shown, not Load: under Mono, Load comes before the window exists, and an Invoke then
            // runs on the calling thread, beside the window's own first layout.
            ManualResetEvent shown = new ManualResetEvent(false);
            thread = new Thread(() =>
            {
                Form1 form = new Form1();
                form.Shown += (s, e) => shown.Set();
                Application.Run(form);
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            shown.WaitOne();
            // The window's thread runs this; it names no field of Ui, whose initialisation this is.
            Form1 form1 = Form1.F1;
            string port = ProgramPort;
            form1.Invoke((Action)(() =>
            {
                form1.comboBox1.Text = port;
                form1.comboBox2.Text = "115200";
            }));
            Form = form1;
        }

        public static void Do(Action action)
        {
            Form.Invoke(action);
        }

        public static T Get<T>(Func<T> read)
        {
            return (T)Form.Invoke(read);
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string button)
        {
            Do(() => Find<Button>(form, button).PerformClick());
        }

        /// <summary>Calls a control's protected On... method, as a mouse or key would.</summary>
        public static void Raise(Control control, string method, EventArgs args)
        {
            Do(() => control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args }));
        }

        public static void ClickCell(DataGridView grid, int row, int column)
        {
            Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(column, row));
        }

        /// <summary>Opens the trial-run window from Form1 and sets its port as the user would.</summary>
        public static Form2 OpenForm2()
        {
            Click(Form, "button8");
            Form2 form2 = Form2.F2;
            Do(() =>
            {
                form2.comboBox1.Text = ProgramPort;
                form2.comboBox2.Text = "115200";
            });
            return form2;
        }

        /// <summary>Waits for the next Monitor poll of timer1 to show its values.</summary>
        public static void Poll(Form2 form2)
        {
            Do(() => form2.label7.Text = "?");
            for (int i = 0; i < 200 && Get(() => form2.label7.Text) == "?"; i++)
                Thread.Sleep(20);
        }

        /// <summary>Clicks a button whose work opens dialogs, and answers each dialog in turn.</summary>
        public static void ClickAnswering(Form form, string button, params Action<Form>[] answers)
        {
            IAsyncResult click = Form.BeginInvoke((Action)(() => Find<Button>(form, button).PerformClick()));
            Form answered = null;
            foreach (Action<Form> answer in answers)
            {
                Form dialog = null;
                for (int i = 0; i < 500 && dialog == null; i++, Thread.Sleep(20))
                    dialog = Get(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is Form1) && !(f is Form2) && f.Visible && f != answered));
                Assert.NotNull(dialog);
                Form.BeginInvoke((Action)(() => answer(dialog)));
                answered = dialog;
            }
            Form.EndInvoke(click);
        }

        /// <summary>A file dialog's answer: types the path and presses Save or Open.</summary>
        public static Action<Form> FileName(string path)
        {
            return dialog =>
            {
                AllControls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Press(dialog, "Save", "Open");
            };
        }

        public static void Press(Form dialog, params string[] texts)
        {
            AllControls(dialog).OfType<Button>().First(b => texts.Contains(b.Text)).PerformClick();
        }

        private static Control[] AllControls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c))).ToArray();
        }
    }
}
