using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace iKeeperMail.Tests
{
    // Test helpers: a fresh database, the stubs/ folder, and a UI thread that answers message boxes.
    static class Ui
    {
        public static List<String> Messages = new List<String>();
        public static DialogResult Answer = DialogResult.Yes;

        // A database made by the start's own code, as on a first start
        public static DBManager FreshDb()
        {
            File.Delete(Constant.APP_DB_FILE);
            Program.createDatabase();
            Messages.Clear();
            Answer = DialogResult.Yes;
            return new DBManager();
        }

        public static String Stubs
        {
            get
            {
                String dir = Constant.APP_STARTUP_PATH;
                while (!File.Exists(Path.Combine(dir, "stubs", "shutdown")))
                {
                    dir = Path.GetDirectoryName(dir);
                }
                return Path.Combine(dir, "stubs");
            }
        }

        public static String Today
        {
            get { return DateTime.Now.DayOfWeek.ToString().Substring(0, 3).ToUpper(); }
        }

        // Runs the body on an STA thread that answers every message box with Answer
        public static void Run(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
                closer.Interval = 50;
                closer.Tick += (s, e) =>
                {
                    foreach (Form form in new ArrayList(Application.OpenForms))
                    {
                        if (form.GetType().Name == "MessageBoxForm" && form.Visible && form.DialogResult == DialogResult.None)
                        {
                            Messages.Add((String)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                            form.DialogResult = Answer;
                        }
                    }
                };
                closer.Start();
                try
                {
                    body();
                }
                catch (Exception e)
                {
                    error = e;
                }
                closer.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(60000))
            {
                throw new TimeoutException("UI thread hung");
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        // Acts once on the first visible form of type T, e.g. while it is shown modally
        public static void When<T>(Action<T> act) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    if (form is T && form.Visible)
                    {
                        timer.Dispose();
                        act((T)form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static T Find<T>(Control parent, String name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Type(Control parent, String name, String text)
        {
            Find<TextBox>(parent, name).Text = text;
        }

        public static void Click(Control parent, String name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        // Logs in on the next lock screen that shows
        public static void Login(String user, String password)
        {
            When<FullScreen>(full =>
            {
                Find<ComboBox>(full, "comboUser").SelectedItem = user;
                Type(full, "textBoxPassword", password);
                Click(full, "loginButton");
            });
        }

        // Starts the program's Tray and logs in on its lock screen
        public static Tray LoginTray(String user, String password)
        {
            Login(user, password);
            return new Tray();
        }

        // Ends the Tray's minute thread and closes it
        public static void Stop(Tray tray)
        {
            ((Thread)typeof(Tray).GetField("thread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tray)).Abort();
            tray.Dispose();
        }

        // Lets the UI thread's timers run for the given time
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
