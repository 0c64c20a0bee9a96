using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmartSelect
{
    /// <summary>
    /// Small progress window shown while the steam conditioning valve workbook is opened. The
    /// caller sets iProgressValue (0 to 100) and calls SetProgressBarValue.
    /// </summary>
    public class frmSCVNavigation : Form
    {
        public int iProgressValue = 0;
        private ProgressBar pbLoading;
        private Label lblLoading;

        public frmSCVNavigation()
        {
            Name = "frmSCVNavigation";
            Text = "";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ClientSize = new Size(320, 70);
            Font = new Font("Verdana", 8.25F);

            lblLoading = new Label { Text = "Loading steam conditioning valve, please wait...", Location = new Point(12, 10), AutoSize = true };
            pbLoading = new ProgressBar { Location = new Point(12, 36), Size = new Size(296, 20), Minimum = 0, Maximum = 100 };
            Controls.Add(lblLoading);
            Controls.Add(pbLoading);
        }

        /// <summary>
        /// Moves the bar to iProgressValue (kept within 0..100). Does nothing once the window is
        /// closed.
        /// </summary>
        public void SetProgressBarValue()
        {
            if (IsDisposed || pbLoading.IsDisposed)
                return;
            pbLoading.Value = Math.Max(pbLoading.Minimum, Math.Min(pbLoading.Maximum, iProgressValue));
            pbLoading.Refresh();
            lblLoading.Refresh();
            Application.DoEvents();
        }
    }
}
