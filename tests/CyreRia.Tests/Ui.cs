using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CyreRia;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CyreRia.Tests
{
    /// <summary>
    /// Runs test code on one WinForms thread, starts main forms as the program does, and answers
    /// the modal dialogs they open: a message box is closed and its text kept, any other dialog
    /// goes to Answer.
    /// </summary>
    public static class Ui
    {
        private static Form host;
        private static bool answering;
        public static List<string> Messages = new List<string>();
        public static Func<Form, bool> Answer = form => false;

        /// <summary>
        /// Started on first use, not from a static constructor: the thread touches this class,
        /// which would wait for its own type initializer.
        /// </summary>
        private static void StartThread()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                host = new Form();
                IntPtr handle = host.Handle;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                timer.Tick += (s, e) => CloseDialogs();
                timer.Start();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            SerialPump.Pump.Start(() => Program.mainform == null ? null : Program.mainform.sp);
        }

        private static void CloseDialogs()
        {
            foreach (Form form in new List<Form>(ToList(Application.OpenForms)))
            {
                if (!form.Modal) continue;
                GVMessageBox box = form as GVMessageBox;
                if (box != null)
                {
                    lock (Messages) Messages.Add(box.LB_MESSAGE.Text);
                    box.DialogResult = DialogResult.OK;
                }
                else if (!answering)
                {
                    // Answered after this tick: a dialog's answer may open another modal box,
                    // which only a later tick can close.
                    answering = true;
                    Form dialog = form;
                    host.BeginInvoke(new Action(() =>
                    {
                        if (Answer(dialog)) Answer = f => false;
                        answering = false;
                    }));
                }
            }
        }

        private static IEnumerable<Form> ToList(FormCollection forms)
        {
            foreach (Form form in forms) yield return form;
        }

        public static void Run(Action action)
        {
            Exception error = null;
            lock (Messages)
            {
                if (host == null) StartThread();
            }
            host.Invoke(new Action(() => { try { action(); } catch (Exception e) { error = e; } }));
            if (error != null) throw new Exception(error.Message, error);
        }

        public static T Get<T>(Func<T> func)
        {
            T value = default(T);
            Run(() => value = func());
            return value;
        }

        /// <summary>
        /// Waits, with the UI thread running, until the condition holds or the time is up.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                if (Get(condition)) return true;
                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>
        /// Starts a main form in a new empty folder holding the given Config.ini lines, as
        /// Program.Main does (the form is never closed: closing ends the process).
        /// </summary>
        public static mainForm Start(params string[] config)
        {
            string folder = Path.Combine(Path.GetTempPath(), "cyreria-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            if (config.Length > 0) File.WriteAllLines(Path.Combine(folder, "Config.ini"), config);
            return Get(() =>
            {
                Environment.CurrentDirectory = folder;
                Program.password = Program.oldpassword = "gv350m";
                Program.mainform = new mainForm();
                Program.mainform.Show();
                Application.DoEvents();
                return Program.mainform;
            });
        }

        /// <summary>
        /// Answers the next file dialog with the given path.
        /// </summary>
        public static void AnswerFile(string path)
        {
            Answer = form =>
            {
                List<Control> all = new List<Control>();
                Collect(form, all);
                ComboBox name = (ComboBox)all.Find(c => c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown);
                Button save = (Button)all.Find(c => c is Button && (c.Text.Contains("Save") || c.Text.Contains("Open")));
                if (name == null || save == null) return false;
                name.Text = path;
                save.PerformClick();
                return true;
            };
        }

        private static void Collect(Control parent, List<Control> all)
        {
            foreach (Control c in parent.Controls)
            {
                all.Add(c);
                Collect(c, all);
            }
        }

        public static readonly string[] Quiet = { "[Setting]", "ComStart=NO", "QuickWizard=NO", "CommandBack=NO", "CommandTimeout=10", "CommandSlowClock=NO" };

        /// <summary>
        /// Calls a private member of the main form (a menu handler or a file routine).
        /// </summary>
        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }
    }
}
