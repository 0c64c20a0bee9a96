/*
 * Builds a small fixed-size dialog entirely in code, centred on its parent and kept out of the
 * taskbar. It shows a bold title made from clsGlobalVariables.G_sAppTitle, a fixed prompt about
 * reviewing preferences, and a single OK button. Nothing is read back from the form; the caller
 * gets only the dialog result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MelvoLin;

namespace SmartSelect
{
    /// <summary>
    /// Welcome dialog shown once, over the user preferences, on the first run of the
    /// application: it asks the user to review and save the preferences before starting.
    /// </summary>
    public class frmWelcomeScreen : Form
    {
        public frmWelcomeScreen()
        {
            Name = "frmWelcomeScreen";
            Text = "Welcome";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 170);
            Font = new Font("Verdana", 8.25F);

            Label lblTitle = new Label
            {
                Text = "Welcome to " + clsGlobalVariables.G_sAppTitle,
                Font = new Font("Verdana", 11F, FontStyle.Bold),
                Location = new Point(16, 14),
                AutoSize = true
            };
            Label lblText = new Label
            {
                Text = "Before you start, please review your user preferences: units of measure, language, brand, "
                       + "default service conditions and, where available, currency settings.\r\n\r\n"
                       + "Save the preferences to continue. They can be changed later from the Settings tab.",
                Location = new Point(16, 44),
                Size = new Size(388, 80)
            };
            // Because the button's DialogResult is set, a click closes a modal dialog with OK
            // without needing a Click handler.
            Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(324, 132), Size = new Size(80, 26) };
            Controls.Add(lblTitle);
            Controls.Add(lblText);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            // Enter and Escape both press the same OK button, so closing the dialog from the
            // keyboard gives OK rather than Cancel.
            CancelButton = btnOk;
        }
    }
}
