using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Tank_OS.My;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TankOS.Tests
{
    // Runs every test on one UI thread, answers the message boxes that a click opens, and starts
    // each test from a fresh account-less state, with the mail settings pointing at this machine.
    // stubs/ comes first on PATH, so the shutdown stand-in answers instead of the machine's own.
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        internal static readonly string Root = FindRoot();
        internal const int SmtpPort = 2525;
        internal static readonly string ShutdownLog = Path.Combine(Path.GetTempPath(), "tankos-test-shutdown.log");

        static Ui()
        {
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Root, "stubs") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("SHUTDOWN_LOG", ShutdownLog);
            var thread = new Thread(() => { foreach (var action in queue.GetConsumingEnumerable()) action(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        private static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs"))) dir = dir.Parent;
            return dir.FullName;
        }

        // Runs the test body on the UI thread, after closing every form and clearing the settings.
        internal static void Run(Action body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            queue.Add(() =>
            {
                try
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
                    MyProject.Computer.Audio.Stop();
                    foreach (System.Configuration.SettingsProperty setting in MySettings.Default.Properties)
                        if (setting.PropertyType == typeof(string)) MySettings.Default[setting.Name] = "";
                    MySettings.Default.Save();
                    MySettings.Default["SmtpHost"] = "localhost";
                    MySettings.Default["SmtpPort"] = SmtpPort;
                    body();
                }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            done.Wait();
            if (error != null) throw new Exception(error.Message, error);
        }

        // Does the action, answering each message box it opens with the next answer (OK once they
        // run out), and returns the texts of the boxes in the order they appeared.
        internal static List<string> Answer(Action action, params DialogResult[] answers)
        {
            var texts = new List<string>();
            var next = new Queue<DialogResult>(answers);
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                box.DialogResult = next.Count > 0 ? next.Dequeue() : DialogResult.OK;
            };
            timer.Start();
            try { action(); Pump(100); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        // Does the action and lets fill answer the dialog (a file or font dialog) that it opens.
        internal static void Dialog(Action action, Action<Form> fill)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                if (dialog == null) return;
                timer.Stop();
                fill(dialog);
            };
            timer.Start();
            try { action(); Pump(100); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        // Does the action and, in the file dialog that it opens, types the path and clicks Open or Save.
        internal static void PickFile(Action action, string path)
        {
            Dialog(action, dialog =>
            {
                var label = dialog.Controls.OfType<Label>().First(l => l.Text == "File name:");
                dialog.Controls.OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - label.Top)).First().Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            });
        }

        // Clicks a control with the left mouse button, as X delivers a user's click.
        internal static void MouseClick(Control control)
        {
            var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            var form = control.FindForm();
            form.Activate();
            Assert.True(Pump(2000, () => Form.ActiveForm == form));
            foreach (var msg in new[] { 0x201, 0x202 })
            {
                if (control.IsDisposed) break;
                var m = Message.Create(control.Handle, msg, (IntPtr)1, (IntPtr)0x00050005);
                wndProc.Invoke(control, new object[] { m });
            }
            Pump(100);
        }

        // Clicks a link label's link, as a user's click does.
        internal static void ClickLink(LinkLabel link)
        {
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        // Lets the message loop run until the condition holds or the time is up.
        internal static bool Pump(int milliseconds, Func<bool> until = null)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (until != null && until()) return true;
                Thread.Sleep(10);
            }
            return until == null || until();
        }

        internal static bool IsOpen(Form form)
        {
            return !form.IsDisposed && form.Visible;
        }

        // Logs in from the program's start with a new account and returns the Home it opens.
        internal static Tank_OS.Form2 LoginToHome(string user = "tank", string password = "secret1")
        {
            var login = MyProject.Forms.Form1;
            login.Show();
            login.TextBox1.Text = user;
            login.TextBox2.Text = password;
            login.Button1.PerformClick();
            return MyProject.Forms.Form2;
        }
    }
}
