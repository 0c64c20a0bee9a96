using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmartSelect.Common
{
    /// <summary>
    /// Settings dialog named by the report code (alias only, not opened anywhere yet): a plain
    /// dialog frame with OK and Cancel.
    /// </summary>
    public class frmSettings : Form
    {
        public frmSettings()
        {
            Name = "frmSettings";
            Text = "Settings";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 160);
            Font = new Font("Verdana", 8.25F);

            Button btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(184, 124), Size = new Size(80, 26) };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(270, 124), Size = new Size(80, 26) };
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }
    }
}
