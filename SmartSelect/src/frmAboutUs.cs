/*
 * Builds a fixed-size about dialog in code: a bold title, one caption/value label pair per row of
 * a two-column array, and an OK button. Values are read once, when the form is constructed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.Classes;

namespace SmartSelect
{
    /// <summary>
    /// About box: application title, build version and date, pricing data version and the
    /// registered user.
    /// </summary>
    public class frmAboutUs : Form
    {
        public frmAboutUs()
        {
            Name = "frmAboutUs";
            Text = "About";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(380, 190);
            Font = new Font("Verdana", 8.25F);

            // With no objCommon the build date falls back to an empty string instead of throwing.
            string sBuildDate = clsObjectClass.objCommon != null ? clsObjectClass.objCommon.GetBuildDate() : "";
            // The user name has doubled single quotes collapsed to one, so a''b shows as a'b.
            string[,] sLines =
            {
                { "Version", clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion },
                { "Build date", sBuildDate },
                { "Pricing data", clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion },
                { "Registered user", Convert.ToString(clsGlobalVariables.objclsGlobalVariables.G_sUserName).Replace("''", "'") },
            };

            Controls.Add(new Label { Text = clsGlobalVariables.G_sAppTitle, Font = new Font("Verdana", 11F, FontStyle.Bold), Location = new Point(16, 14), AutoSize = true });
            for (int i = 0; i < sLines.GetLength(0); i++)
            {
                // Rows start at y=50 and are 24 px apart (50, 74, 98, 122), which keeps them above
                // the OK button at 152.
                Controls.Add(new Label { Text = sLines[i, 0] + ":", Location = new Point(16, 50 + i * 24), AutoSize = true });
                Controls.Add(new Label { Text = sLines[i, 1], Location = new Point(140, 50 + i * 24), AutoSize = true });
            }
            Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(284, 152), Size = new Size(80, 26) };
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            // OK is both the accept and cancel button, so Enter and Escape both close the dialog
            // with DialogResult.OK.
            CancelButton = btnOk;
        }
    }
}
