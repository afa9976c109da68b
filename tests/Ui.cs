using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using App.Configuration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
    // Runs the program's forms on one thread with a message loop, as Application.Run does,
    // and answers the modal dialogs that a step opens, as a person would.
    internal static class Ui
    {
        public const string Secret = "dope-stand-in-secret";
        private static Control marshal;
        // What the message boxes answered so far said
        public static readonly List<string> Said = new List<string>();

        static Ui()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Control created = null;
            Thread thread = new Thread(() =>
            {
                created = new Control();
                IntPtr handle = created.Handle;
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            marshal = created;
        }

        public static void Run(Action body)
        {
            Exception error = null;
            marshal.Invoke(new Action(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            }));
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static void WaitFor(Func<bool> condition, int seconds = 20)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > until)
                    throw new TimeoutException("condition not met in " + seconds + " s");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static void Pause(int milliseconds)
        {
            DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
            WaitFor(() => DateTime.Now > until);
        }

        // Acts on the next modal dialog once it is shown
        public static void Answer(Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                timer.Dispose();
                act(dialog);
            };
            timer.Start();
        }

        // Answers the next message box with the given button and keeps its text in Said
        public static void Reply(DialogResult result)
        {
            Answer(box =>
            {
                Said.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.DialogResult = result;
            });
        }

        // Types a path into the next file dialog and presses its Open/Save button
        public static void ChooseFile(string path)
        {
            Answer(dialog =>
            {
                List<Control> all = Descendants(dialog).ToList();
                all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                all.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandchild in Descendants(child))
                    yield return grandchild;
            }
        }

        public static string InStartup(string name)
        {
            return Path.Combine(Application.StartupPath, name);
        }

        // Starts the program as Main does; fresh: as on the first run
        public static MainForm Start(bool fresh = true)
        {
            if (fresh)
            {
                foreach (string name in new[] { "Setting.txt", "AFT.txt", "bm.txt" })
                    File.Delete(InStartup(name));
            }
            MainForm form = MyProject.Forms.MainForm;
            form.Show();
            WaitFor(() => form.StatusLabel.Text != "");
            return form;
        }

        // Closes the window, answering Yes when it asks
        public static void Exit(MainForm form)
        {
            if (form.ResultList.Items.Count > 0)
                Reply(DialogResult.Yes);
            form.Close();
            WaitFor(() => form.IsDisposed);
        }

        // A licence record of state 3 and MWS settings for the stand-in: tests start behind the check
        public static void BehindLicence()
        {
            string[] columns = Enumerable.Repeat("0", 24).ToArray();
            columns[0] = "3";
            columns[1] = "2027/12/31";
            columns[2] = "SELLER1";
            columns[3] = "http://127.0.0.1:18932/Products/2011-10-01";
            columns[4] = "A1VC38T7YXB528";
            ResultBuffer.ro = new TsvRecord(string.Join("\t", columns));
            SettingsFile.Current.accessKeyId = "AKID1";
            SettingsFile.Current.secretKey = Secret;
            SettingsFile.Current.rankingLimitText = "100000";
            SettingsFile.Current.excludeAcceptable = true;
        }

        public static string[] Row(ListViewItem item)
        {
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        // The addresses the browser stand-in was given since the last call (sorted), once there are that many
        public static string[] Browsed(int count)
        {
            string log = Environment.GetEnvironmentVariable("DOPE_BROWSER_LOG") ?? "/tmp/dope-browser.log";
            WaitFor(() => count == 0 || File.Exists(log) && File.ReadAllLines(log).Length >= count);
            string[] lines = File.Exists(log) ? File.ReadAllLines(log) : new string[0];
            File.Delete(log);
            return lines.OrderBy(line => line, StringComparer.Ordinal).ToArray();
        }

        public static object Call(object target, string method, params object[] arguments)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, arguments);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }
    }
}
