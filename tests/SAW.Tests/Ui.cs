using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SAW.Tests
{
    /// <summary>
    /// Drives the windows as a user would: runs the test thread's message loop until a condition
    /// holds, clicks controls, and answers the modal boxes that a job opens.
    /// </summary>
    static class Ui
    {
        public static void PumpUntil(Func<bool> done, int seconds = 60)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(1);
            }
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Raise(Control control, string method)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EventArgs) }, null)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void Click(Control control)
        {
            Raise(control, "OnClick");
        }

        public static void Click(Control root, string name)
        {
            Click(Find<Control>(root, name));
        }

        public static void DoubleClick(Control control)
        {
            Raise(control, "OnDoubleClick");
        }

        /// <summary>
        /// Picks a file in the program's own file dialog; true once the dialog has accepted it.
        /// </summary>
        public static bool PickFile(Form dialog, string path)
        {
            if (!dialog.GetType().FullName.Contains("DialogForm")) return false;
            Control[] all = dialog.Controls.Cast<Control>().ToArray();
            all.First(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("*")).Text = path;
            ((Button)all.First(c => c is Button && (c.Text == "Open" || c.Text == "Save"))).PerformClick();
            // A path in another folder first takes the dialog there; a later try accepts it.
            return !dialog.Visible;
        }
    }

    /// <summary>
    /// While it lives, a timer answers each modal box that opens: message boxes with Reply (their
    /// texts are kept in Messages), any other box through Handle, which returns true once done.
    /// </summary>
    sealed class Answerer : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public Func<string, DialogResult> Reply = text => DialogResult.Yes;
        public Func<Form, bool> Handle = form => false;
        private readonly HashSet<Form> handled = new HashSet<Form>();
        private readonly Timer timer = new Timer();

        public Answerer()
        {
            timer.Interval = 30;
            timer.Tick += Tick;
            timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || !form.Modal || handled.Contains(form)) continue;
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    handled.Add(form);
                    string message = (string)text.GetValue(form);
                    Messages.Add(message);
                    form.BeginInvoke(new Action(() => form.DialogResult = Reply(message)));
                }
                else
                {
                    handled.Add(form);
                    form.BeginInvoke(new Action(() => { if (!Handle(form)) handled.Remove(form); }));
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
