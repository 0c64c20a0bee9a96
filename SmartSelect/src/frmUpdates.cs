/*
 * Shows a fixed dialog offering up to two update downloads, parsed from a semicolon-separated
 * string given to the constructor. Clicking a link opens its stored target through the shell and
 * then ends the process. The boolean mode flag chooses between two flows. When set, only an Exit
 * button is offered, and closing ends the UI thread's message loop. Otherwise "Remind me later"
 * hides the dialog and continues to the user preferences dialog on first load, or to the shared
 * main form.
 */
using System;
using System.Drawing;
using System.Management;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;

using SmartSelect.Classes;
using SmartSelect.LanguageResources;

using MelvoLin;
using C1.Win.C1Input;

namespace SmartSelect
{
    public class frmUpdates : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Holds the split fields in groups of three: version, suffix, then the link target stored
        /// in the label's Tag.
        /// </summary>
        private string[] arrUpdates;
        /// <summary>
        /// When true, the dialog offers only Exit, and closing calls Application.ExitThread instead
        /// of continuing to another form.
        /// </summary>
        private bool bToDisplayOk;
        private IContainer components;
        private LinkLabel lnkUpdate2;
        private C1Button btnLater;
        private C1Button btnOk;
        private Label lblMesg;
        private LinkLabel lnkUpdate1;
        /// <summary>
        /// Left empty by the parameterless constructor, so Split yields one element and no link is
        /// shown.
        /// </summary>
        private string sLatestUpdates = "";

        public frmUpdates()
        {
            InitializeComponent();
        }

        public frmUpdates(string sUpdates)
        {
            InitializeComponent();
            sLatestUpdates = sUpdates;
        }

        public frmUpdates(string sUpdates, bool IsCompatiblePricing)
        {
            InitializeComponent();
            sLatestUpdates = sUpdates;
            bToDisplayOk = IsCompatiblePricing;
        }

        private void frmUpdates_Load(object sender, EventArgs e)
        {
            SetUILanguage();
            if (bToDisplayOk == true)
            {
                btnOk.Visible = true;
                btnLater.Visible = false;
                lblMesg.Visible = true;
            }
            else
            {
                btnOk.Visible = false;
                btnLater.Visible = true;
            }
            lblMesg.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resNewApplicationVersionAvailable);
            // Example: "a;b;c" splits into three fields, so the first link reads "..._version_a_b"
            // with Tag "c". Six or more fields also fill the second link.
            arrUpdates = sLatestUpdates.Split(';');
            if (arrUpdates.Length > 2)
            {
                // Split never yields null elements, so only an empty first field keeps the first
                // link hidden.
                if ((arrUpdates[0] != null) && (arrUpdates[0] != string.Empty))
                {
                    lnkUpdate1.Visible = true;
                    lnkUpdate1.Text = "QUAMEVAN Select" + "_version_" + arrUpdates[0] + "_" + arrUpdates[1];
                    lnkUpdate1.Tag = arrUpdates[2];
                }
                if (arrUpdates.Length > 5)
                {
                    if ((arrUpdates[3] != null) && (arrUpdates[3] != string.Empty))
                    {
                        lnkUpdate2.Visible = true;
                        lnkUpdate2.Text = "QUAMEVAN Select" + "_version_" + arrUpdates[3] + "_" + arrUpdates[4];
                        lnkUpdate2.Tag = arrUpdates[5];
                    }
                }
            }
        }

        private void frmUpdates_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Mirrors btnLater_Click so that closing the dialog continues the same startup flow as
            // choosing later.
            if (bToDisplayOk == false)
            {
                if (clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime == true)
                {
                    // The dialog is hidden before the modal preferences dialog opens, so the two
                    // are not shown together.
                    this.Hide();
                    clsGlobalVariables.objclsGlobalVariables.bIsWelcomeScreenVisited = false;
                    frmUserPreferences objfrmuserpreference = new frmUserPreferences();
                    objfrmuserpreference.ShowDialog();
                }
                else
                {
                    clsGlobalVariables.objclsGlobalVariables.bIsWelcomeScreenVisited = true;
                    this.Hide();
                    // DoEvents lets the hide take effect before the main form is shown.
                    Application.DoEvents();
                    if (!clsObjectClass.objfrmSmartSelectMain.IsDisposed)
                    {
                        clsObjectClass.objfrmSmartSelectMain.Show();
                    }
                    Application.DoEvents();
                }
            }
            else
            {
                Application.ExitThread();
            }
        }

        private void lnkUpdate1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Tag is set only in Load, when the link is also made visible, so a clickable link
            // always has a target.
            Process.Start(lnkUpdate1.Tag.ToString());
            // Ends the process with code 0 right after launching the target, without closing the
            // remaining forms.
            Environment.Exit(0);
        }

        private void lnkUpdate2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(lnkUpdate2.Tag.ToString());
            Environment.Exit(0);
        }

        private void btnLater_Click(object sender, EventArgs e)
        {
            if (clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime == true )
            {
                this.Hide();
                clsGlobalVariables.objclsGlobalVariables.bIsWelcomeScreenVisited = false;
                frmUserPreferences objfrmuserpreference = new frmUserPreferences();
                objfrmuserpreference.ShowDialog();
            }
            else
            {
                this.Hide();
                clsGlobalVariables.objclsGlobalVariables.bIsWelcomeScreenVisited = true;
                Application.DoEvents();
                clsObjectClass.objfrmSmartSelectMain.Show();
                Application.DoEvents();
            }
        }

        private void SetUILanguage()
        {
            try
            {
                // Fills the format string with the culture symbol. Any failure is shown in a
                // message box instead of stopping the form's Load.
                btnLater.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resRemindmelater, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmUpdates:SetUILanguage", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Ends the current thread's message loop. This also fires FormClosing, which takes the
            // ExitThread branch while the flag is set.
            Application.ExitThread();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both links start hidden, and btnOk starts hidden too. Load decides which of them become
        /// visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.lnkUpdate2 = new LinkLabel();
            this.btnLater = new C1Button();
            this.btnOk = new C1Button();
            this.lblMesg = new Label();
            this.lnkUpdate1 = new LinkLabel();
            base.SuspendLayout();
            this.lnkUpdate2.AutoSize = true;
            this.lnkUpdate2.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lnkUpdate2.Location = new Point(12, 0x4c);
            this.lnkUpdate2.Name = "lnkUpdate2";
            this.lnkUpdate2.Size = new Size(0x40, 13);
            this.lnkUpdate2.TabIndex = 1;
            this.lnkUpdate2.TabStop = true;
            this.lnkUpdate2.Text = "linkLabel2";
            this.lnkUpdate2.Visible = false;
            this.lnkUpdate2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkUpdate2_LinkClicked);
            this.btnLater.AutoSize = true;
            this.btnLater.Location = new Point(0x176, 0x59);
            this.btnLater.Name = "btnLater";
            this.btnLater.Size = new Size(100, 0x17);
            this.btnLater.TabIndex = 3;
            this.btnLater.Text = "Remind me later";
            this.btnLater.UseVisualStyleBackColor = true;
            this.btnLater.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.btnLater.Click += new EventHandler(this.btnLater_Click);
            this.btnOk.AutoSize = true;
            this.btnOk.Location = new Point(0x135, 0x59);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x3b, 0x17);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "Exit";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Visible = false;
            this.btnOk.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Blue;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.lblMesg.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblMesg.Location = new Point(13, 0x10);
            this.lblMesg.Name = "lblMesg";
            this.lblMesg.Size = new Size(0x1d4, 0x23);
            this.lblMesg.TabIndex = 5;
            this.lnkUpdate1.AutoSize = true;
            this.lnkUpdate1.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lnkUpdate1.Location = new Point(12, 0x39);
            this.lnkUpdate1.Name = "lnkUpdate1";
            this.lnkUpdate1.Size = new Size(0x40, 13);
            this.lnkUpdate1.TabIndex = 0;
            this.lnkUpdate1.TabStop = true;
            this.lnkUpdate1.Text = "linkLabel1";
            this.lnkUpdate1.Visible = false;
            this.lnkUpdate1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkUpdate1_LinkClicked);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BackgroundColor = Color.FromArgb(0xea, 0xed, 0xf2);
            base.ClientSize = new Size(0x1e6, 0x7c);
            base.ControlBox = false;
            base.Controls.Add(this.lblMesg);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.btnLater);
            base.Controls.Add(this.lnkUpdate2);
            base.Controls.Add(this.lnkUpdate1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmUpdates";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "QUAMEVAN Select Updates";
            base.TopMost = true;
            base.FormClosing += new FormClosingEventHandler(this.frmUpdates_FormClosing);
            base.Load += new EventHandler(this.frmUpdates_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
