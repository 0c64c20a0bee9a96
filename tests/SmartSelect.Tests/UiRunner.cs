using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

// The program keeps its state in statics and Mono's WinForms is not safe across threads at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SmartSelect.Tests
{
    /// <summary>
    /// Runs WinForms code on one shared STA thread, one action at a time. Every modal dialog that opens
    /// meanwhile is answered (a message box by its Cancel or No button, else its only one; other forms closed with Cancel) and its text recorded, so
    /// a test never waits on a user. Fails when the code does not finish in time.
    /// </summary>
    public static class UiRunner
    {
        private static System.Collections.Concurrent.BlockingCollection<Action> queue = new System.Collections.Concurrent.BlockingCollection<Action>();
        private static Thread uiThread;

        public static List<string> Run(Action action, int timeoutMs = 60000)
        {
            var dialogs = new List<string>();
            Exception error = null;
            var done = new ManualResetEvent(false);
            lock (typeof(UiRunner))
            {
                if (uiThread == null)
                {
                    var actions = queue;
                    uiThread = new Thread(() => { foreach (Action a in actions.GetConsumingEnumerable()) a(); });
                    uiThread.SetApartmentState(ApartmentState.STA);
                    uiThread.Name = "UiRunner UI";
                    uiThread.IsBackground = true;
                    uiThread.Start();
                }
            }
            queue.Add(() =>
            {
                var closer = new System.Windows.Forms.Timer { Interval = 200 };
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
                    {
                        if (!f.Modal || !f.Visible) continue;
                        string sText = TextOf(f);
                        // Mono's message box draws its text itself and keeps it in a private field.
                        foreach (var fi in f.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                            if (fi.FieldType == typeof(string) && f.GetType().Assembly == typeof(Form).Assembly)
                                sText += fi.GetValue(f) + " ";
                        dialogs.Add(f.Text + "|" + sText);
                        if (PressBoxButton(f, DialogResult.Cancel)) continue;
                        f.DialogResult = DialogResult.Cancel;
                        f.Close();
                    }
                };
                closer.Start();
                // A fixture that closed the main window leaves the program's cached forms disposed.
                foreach (var fi in typeof(SmartSelect.frmSmartSelectMain).Assembly.GetType("SmartSelect.Classes.clsObjectClass").GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
                    if (fi.GetValue(null) is Form cached && cached.IsDisposed)
                        fi.SetValue(null, null);
                try { action(); }
                catch (Exception ex) { error = ex; }
                finally { closer.Stop(); closer.Dispose(); done.Set(); }
            });
            if (!done.WaitOne(timeoutMs))
            {
                // The stuck thread is left behind; the next run gets a thread of its own.
                lock (typeof(UiRunner)) { queue = new System.Collections.Concurrent.BlockingCollection<Action>(); uiThread = null; }
                throw new TimeoutException("UI code did not finish; dialogs seen: " + string.Join(" / ", dialogs) + "\n" + StackOf("UiRunner UI"));
            }
            if (error != null)
                throw new Exception("UI code failed", error);
            return dialogs;
        }

        /// <summary>
        /// Answers a message box (the program's frmMsgBox or Mono's) as a user does: presses its visible, enabled button
        /// for the answer, else the nearest it has (OK for Yes, No for Cancel and back), else its first. False for a form that is no box.
        /// </summary>
        public static bool PressBoxButton(Form f, DialogResult answer)
        {
            if (!(f is SmartSelect.frmMsgBox) && f.GetType().Name != "MessageBoxForm")
                return false;
            var buttons = new List<Button>();
            var controls = new Stack<Control>(new[] { f });
            while (controls.Count > 0)
                foreach (Control c in controls.Pop().Controls)
                {
                    if (c is Button b && b.Visible && b.Enabled) buttons.Add(b);
                    controls.Push(c);
                }
            bool bYes = answer == DialogResult.OK || answer == DialogResult.Yes;
            foreach (string sText in new[] { answer.ToString(), bYes ? "OK" : "No", bYes ? "Yes" : "Cancel" })
                foreach (Button b in buttons)
                    if (b.Text == sText) { b.PerformClick(); return true; }
            if (buttons.Count == 0)
                return false;
            buttons[0].PerformClick();
            return true;
        }

        [DllImport("libc")] private static extern int getpid();
        [DllImport("libc")] private static extern int kill(int pid, int sig);
        [DllImport("libc")] private static extern int dup(int fd);
        [DllImport("libc")] private static extern int dup2(int fdFrom, int fdTo);
        [DllImport("libc")] private static extern int fflush(IntPtr file);

        /// <summary>
        /// Where a stuck UI thread stands: Mono prints every thread's stack to standard output on SIGQUIT;
        /// standard output goes to a file meanwhile, and the named thread's part of it is returned.
        /// </summary>
        public static string StackOf(string sThreadName)
        {
            try
            {
                string sFile = Path.GetTempFileName(), sDump;
                using (var fs = new FileStream(sFile, FileMode.Create))
                {
                    fflush(IntPtr.Zero);
                    int iOut = dup(1);
                    dup2((int)fs.SafeFileHandle.DangerousGetHandle(), 1);
                    kill(getpid(), 3);
                    Thread.Sleep(3000);
                    fflush(IntPtr.Zero);
                    dup2(iOut, 1);
                }
                sDump = File.ReadAllText(sFile);
                File.Delete(sFile);
                int iStart = sDump.IndexOf("\"" + sThreadName + "\"");
                if (iStart < 0)
                    return sDump;
                int iEnd = sDump.IndexOf("\n\n", iStart);
                return sDump.Substring(iStart, (iEnd < 0 ? sDump.Length : iEnd) - iStart);
            }
            catch (Exception ex)
            {
                return "no stack: " + ex.Message;
            }
        }

        private static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }

        public static string TextOf(Control c)
        {
            string s = "";
            foreach (Control child in c.Controls)
                s += (child is Label || child is TextBoxBase ? child.Text + " " : "") + TextOf(child);
            return s;
        }
    }
}
