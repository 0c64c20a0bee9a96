using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The program keeps its state in statics and Mono's WinForms is not safe across threads at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SmartSelect.Tests
{
    /// <summary>
    /// Runs WinForms code on one shared STA thread, one action at a time, with the modal forms it shows answered by a
    /// <see cref="Modal"/>, so a test never waits on a user. Fails when the code does not finish in time or met a box
    /// or form it did not expect.
    /// </summary>
    public static class UiRunner
    {
        private static System.Collections.Concurrent.BlockingCollection<Action> queue = new System.Collections.Concurrent.BlockingCollection<Action>();
        private static Thread uiThread;

        /// <summary>Runs the action; the boxes it shows are those given (text, answer). Returns the texts of the boxes met.</summary>
        public static List<string> Run(Action action, params (string, DialogResult)[] arrBoxes) => Run(action, new Modal(null, null, arrBoxes));

        public static List<string> Run(Action action, Modal modal, int timeoutMs = 60000)
        {
            Exception error = null;
            var done = new ManualResetEvent(false);
            lock (typeof(UiRunner))
            {
                if (uiThread == null)
                {
                    var actions = queue;
                    uiThread = new Thread(() => { Modal.CatchUnhandled(); foreach (Action a in actions.GetConsumingEnumerable()) a(); });
                    uiThread.SetApartmentState(ApartmentState.STA);
                    uiThread.Name = "UiRunner UI";
                    uiThread.IsBackground = true;
                    uiThread.Start();
                }
            }
            Modal.Current = modal;
            queue.Add(() =>
            {
                var answerer = new System.Windows.Forms.Timer { Interval = 100 };
                answerer.Tick += (s, e) => modal.Answer();
                answerer.Start();
                // A fixture that closed the main window leaves the program's cached forms disposed.
                foreach (var fi in typeof(SmartSelect.frmSmartSelectMain).Assembly.GetType("SmartSelect.Classes.clsObjectClass").GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
                    if (fi.GetValue(null) is Form cached && cached.IsDisposed)
                        fi.SetValue(null, null);
                try { action(); }
                catch (Exception ex) { error = ex; }
                finally { answerer.Stop(); answerer.Dispose(); done.Set(); }
            });
            if (!done.WaitOne(timeoutMs))
            {
                // The stuck thread is left behind; the next run gets a thread of its own.
                lock (typeof(UiRunner)) { queue = new System.Collections.Concurrent.BlockingCollection<Action>(); uiThread = null; }
                throw new TimeoutException("UI code did not finish; boxes seen: " + string.Join(" / ", modal.Seen) + "\n" + StackOf("UiRunner UI"));
            }
            return modal.Result(error);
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

        public static string TextOf(Control c)
        {
            string s = "";
            foreach (Control child in c.Controls)
                s += (child is Label || child is TextBoxBase ? child.Text + " " : "") + TextOf(child);
            return s;
        }
    }

    /// <summary>
    /// The one answerer of the modal forms a job shows, as its user answers them: a file dialog gets the file typed in
    /// and accepted (once); a box whose text holds one of the boxes' texts is answered by that box's button; a form the
    /// form handler takes (true) is the test's own, which answers it by its buttons. Any other box or form, and any
    /// exception the UI thread did not handle, is unexpected: it fails the run that met it (<see cref="Result"/>), after
    /// a box is left by its Cancel (No) button and a form by its Cancel button or its close box, so the job ends.
    /// </summary>
    public sealed class Modal
    {
        /// <summary>The run under way (the tests run one at a time).</summary>
        public static Modal Current;
        public string File;
        public readonly Func<Form, bool> Form;
        private readonly (string sText, DialogResult answer)[] arrBoxes;
        public readonly List<string> Seen = new List<string>();
        private readonly List<string> lstUnexpected = new List<string>();
        [ThreadStatic] private static bool bCatching;

        public Modal(string sFile, Func<Form, bool> form, params (string, DialogResult)[] arrBoxes)
        {
            File = sFile;
            Form = form;
            this.arrBoxes = arrBoxes;
        }

        /// <summary>An exception the UI thread's code let through goes to the run under way as unexpected (no exception box then).</summary>
        public static void CatchUnhandled()
        {
            if (bCatching)
                return;
            bCatching = true;
            Application.ThreadException += (s, e) => Current?.Unexpected("UNHANDLED " + e.Exception);
        }

        private void Unexpected(string sText)
        {
            // (An exception the test names among its boxes is one its job is known to meet.)
            lock (Seen) (arrBoxes.Any(b => sText.Contains(b.sText)) ? Seen : lstUnexpected).Add(sText);
        }

        private Form frmFileAnswered;

        /// <summary>Answers the modal forms open now; called by the UI thread's timer.</summary>
        public void Answer()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // (The file dialog answered stays up until its pressed button runs: it is not met again.)
                if (!f.Visible || !f.Modal || f == frmFileAnswered || (Form != null && Form(f)))
                    continue;
                if (f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm" && File != null)
                {
                    frmFileAnswered = f;
                    // Mono's file dialog: the file name typed, then Save/Open pressed.
                    object dlg = ConfigurationFixture.Field<object>(f, "owner");
                    ConfigurationFixture.Field<ComboBox>(dlg, "fileNameComboBox").Text = File;
                    Button btnOpenSave = ConfigurationFixture.Field<Button>(dlg, "openSaveButton");
                    File = null;
                    f.BeginInvoke((MethodInvoker)(() => btnOpenSave.PerformClick()));
                    continue;
                }
                string sText = f.Text + "|" + UiRunner.TextOf(f);
                // Mono's message box draws its text itself and keeps it in a private field.
                if (f.GetType().Assembly == typeof(Form).Assembly)
                    foreach (var fi in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                        if (fi.FieldType == typeof(string))
                            sText += fi.GetValue(f) + " ";
                lock (Seen) Seen.Add(sText);
                var box = arrBoxes.FirstOrDefault(b => sText.Contains(b.sText));
                if (box.sText != null && UiRunner.PressBoxButton(f, box.answer))
                    continue;
                Unexpected(f.GetType().Name + " " + sText);
                if (!UiRunner.PressBoxButton(f, DialogResult.Cancel))
                {
                    if (f.CancelButton != null)
                        f.CancelButton.PerformClick();
                    else
                        f.Close();
                }
            }
        }

        /// <summary>The texts of the boxes met; throws the run's error, or fails when the run met a box or form it did not expect.</summary>
        public List<string> Result(Exception error)
        {
            if (Current == this)
                Current = null;
            lock (Seen)
            {
                if (error != null)
                    throw new Exception("UI code failed" + (lstUnexpected.Count > 0 ? "; unexpected: " + string.Join(" / ", lstUnexpected) : ""), error);
                Assert.True(lstUnexpected.Count == 0, "Unexpected box or form: " + string.Join(" / ", lstUnexpected));
                return new List<string>(Seen);
            }
        }

        /// <summary>
        /// Runs a handler's clicks on a modal form from the message loop, once the form is up (not from the answering tick);
        /// meanwhile the form stays the handler's. True, as a form handler returns for a form it takes.
        /// </summary>
        public static bool Later(Form f, Action act)
        {
            lock (busy)
                if (!busy.Add(f))
                    return true;
            f.BeginInvoke((Action)(() => { try { act(); } finally { lock (busy) busy.Remove(f); } }));
            return true;
        }

        private static readonly HashSet<Form> busy = new HashSet<Form>();

        /// <summary>
        /// A form handler for a form of type T the job shows: its text recorded with the boxes', then the form left by its own
        /// button, else its Cancel button, else (a form with no button) by its close box: the title bar's, which closes it.
        /// </summary>
        public static Func<Form, bool> Leave<T>(string sButton = null) where T : Form => f =>
        {
            if (!(f is T))
                return false;
            lock (busy)
                if (busy.Contains(f))
                    return true;
            if (Current != null)
                lock (Current.Seen) Current.Seen.Add(f.Text + "|" + UiRunner.TextOf(f));
            return Later(f, () =>
            {
                if (sButton != null)
                    ConfigurationFixture.Click(f, sButton);
                else if (f.CancelButton is Button btn)
                    btn.PerformClick();
                else
                    UserSteps.CloseBox(f);
            });
        };

        /// <summary>A form handler for the form of type T: answered once, its buttons clicked in turn outside the answering tick, then its Close when it is still shown.</summary>
        public static Func<Form, bool> Once<T>(params string[] arrButtons) where T : Form => f =>
        {
            if (!(f is T) || f.Tag != null)
                return f is T;
            f.Tag = "answered";
            f.BeginInvoke((MethodInvoker)(() =>
            {
                foreach (string sButton in arrButtons)
                    ConfigurationFixture.Click(f, sButton);
                if (f.Visible)
                    ConfigurationFixture.Click(f, "btnClose");
            }));
            return true;
        };
    }
}
