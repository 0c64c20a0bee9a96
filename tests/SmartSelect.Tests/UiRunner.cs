using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace SmartSelect.Tests
{
    /// <summary>
    /// Runs WinForms code on its own STA thread with a message loop. Every modal dialog that opens
    /// meanwhile (message boxes, frmMsgBox, prompts) is closed with Cancel and its text recorded, so
    /// a test never waits on a user. Fails when the code does not finish in time.
    /// </summary>
    public static class UiRunner
    {
        public static List<string> Run(Action action, int timeoutMs = 60000)
        {
            var dialogs = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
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
                        f.DialogResult = DialogResult.Cancel;
                        f.Close();
                    }
                };
                closer.Start();
                try { action(); }
                catch (Exception ex) { error = ex; }
                finally { closer.Stop(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(timeoutMs))
                throw new TimeoutException("UI code did not finish; dialogs seen: " + string.Join(" / ", dialogs));
            if (error != null)
                throw new Exception("UI code failed", error);
            return dialogs;
        }

        private static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }

        private static string TextOf(Control c)
        {
            string s = "";
            foreach (Control child in c.Controls)
                s += (child is Label || child is TextBoxBase ? child.Text + " " : "") + TextOf(child);
            return s;
        }
    }
}
