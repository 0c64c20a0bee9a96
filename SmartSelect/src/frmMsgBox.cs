/*
 * Shows a modal, themed message box built on one shared form instance and returns which button
 * closed it. A caller uses one of the two Show overloads: one takes the text and an icon choice,
 * the other builds localized text and icon from a MsgFor value plus a caption. Each call resets
 * the result, sizes and lays out the form, adds fresh buttons, sets the icon and then blocks in
 * ShowDialog. A button handler stores its DialogResult in the shared static field and closes the
 * form, and that field is what Show returns. Labels, panels, the picture box and the result all
 * live in static fields, so every call shares them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect;

namespace SmartSelect
{
    public class frmMsgBox : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// The single form every Show call reuses; it is created when the type is first touched, so
        /// its constructor and InitializeComponent run only once.
        /// </summary>
        public static frmMsgBox objMessageBox = new frmMsgBox();
        /// <summary>
        /// Written by the button handlers and read by Show after ShowDialog returns;
        /// BuildMessageBox resets it to Cancel, so closing without a button reports Cancel.
        /// </summary>
        public static DialogResult msgBoxResult = DialogResult.Cancel;
        /// <summary>
        /// Created once and refilled by each Show call; its text length and line breaks drive the
        /// height that BuildMessageBox computes.
        /// </summary>
        private static Label lblMessage = new Label();
        private static PictureBox picIconType = new PictureBox();
        private static C1.Win.C1Input.C1Button btnOK;
        private static C1.Win.C1Input.C1Button btnYes;
        private static C1.Win.C1Input.C1Button btnNo;
        private static C1.Win.C1Input.C1Button btnCancel;
        /// <summary>
        /// Outer layout reused across calls: row 0 holds the icon and message panel, row 1 the
        /// button strip; it is cleared and refilled on each build.
        /// </summary>
        private static TableLayoutPanel tlp = new TableLayoutPanel();
        /// <summary>
        /// Recreated in each BuildMessageBox, so buttons from an earlier call don't carry over into
        /// the new strip.
        /// </summary>
        private static FlowLayoutPanel flpButtons;
        private static TableLayoutPanel tlpMessagePanel = new TableLayoutPanel();
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The numbering starts at 1, so default(Buttons), which is 0, matches no case in
        /// ShowButtons and adds no buttons.
        /// </summary>
        public enum Buttons
        {
            OK = 1,
            YesNo = 2,
            YesNoCancel = 3,
            OKCancel = 4
        }

        /// <summary>
        /// Value 0 matches no case in ShowIcons, which leaves whatever image the picture box
        /// already holds.
        /// </summary>
        public enum Icons
        {
            Exclamation = 1,
            Error = 2,
            Info = 3,
            Success = 4,
            Question = 5
        }

        /// <summary>
        /// Only the members that have a case in GetMsgDesc yield text. Greater, Lesser and
        /// SelectAtleastOne return an empty string and keep the previous image.
        /// </summary>
        public enum MsgFor
        {
            Required = 1,
            Duplicate = 2,
            Greater = 3,
            Lesser = 4,
            CheckZero = 5,
            ValidDate = 6,
            AddDelete = 7,
            Fordelete = 8,
            DetailRecordDelete = 9,
            SaveDtlRecord = 10,
            SelectRec = 11,
            EmailRequired = 12,
            FilePath = 13,
            SaveQuestion = 14,
            DeleteQuestion = 15,
            SaveSuccess = 16,
            DeleteSuccess = 17,
            SelectRequest = 18,
            AddSuccess = 19,
            UpdateSuccess = 20,
            ApplySuccess = 21,
            SelectAtleastOne = 22,
            NoLineAvailable = 23,
            CalcBeforeSave = 24,
        }

        public frmMsgBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets the result, estimates a form height from the message, then rebuilds the layout.
        /// Must run after lblMessage.Text is set and before ShowButtons, which adds to the
        /// flpButtons it creates here.
        /// </summary>
        private static void BuildMessageBox(string title)
        {
            msgBoxResult = DialogResult.Cancel;
            int Height = lblMessage.Height;
            int iLength = lblMessage.Text.Length;
            int i = 4;
            char[] chrMessage = lblMessage.Text.ToCharArray();
            string st = lblMessage.Text;

            // Text over 40 characters with line breaks: one line is counted per break found within
            // 38 characters of the scan position. Longer text without breaks falls to the
            // length-based branches.
            if (iLength > 40 && lblMessage.Text.Contains("\r\n"))
            {
                int indx = 0;
                i = 1;
                // Example: a 50-character text with one break at index 20. At cnt 0 the break is
                // found at 20, so i becomes 2 and cnt jumps to 22 (then 23 after the loop step).
                // The remaining 27 characters have no break and are shorter than 40, so the loop
                // stops with i = 2.
                for (int cnt = 0; cnt < iLength; cnt++)
                {
                    if (indx <= iLength - 2 && st.Length > 2)
                    {
                        st = lblMessage.Text.Substring(cnt);
                    }
                    indx = st.IndexOf("\r\n");
                    if (indx == -1 && st.Length < 40)
                    {
                        break;
                    }
                    if (indx >= 0 && indx < 38)
                    {
                        i++;
                        cnt = cnt + indx + 2;
                    }
                }
                // Example: i = 2 gives 2 * 14 + 110 = 138 pixels.
                Height = (i * 14) + 110;
            }
            else if (iLength < 160)
            {
                // Anything under 160 characters, including short text with breaks, gets a fixed
                // 150.
                Height = 150;
            }
            else
            {
                // Integer division counts whole 40-character blocks. Example: 400 characters gives
                // 400 / 40 * 10 + 150 = 250.
                Height = (iLength / 40 * 10) + 150;
            }

            // The form's controls are cleared first so the reused tlp is the only child after the
            // rebuild.
            objMessageBox.Controls.Clear();
            objMessageBox.Text = title;
            // The width stays 350 and the height comes from above. AutoSize is also on, so the
            // layout can grow the form past this size.
            objMessageBox.Size = new Size(350, Height);
            objMessageBox.StartPosition = FormStartPosition.CenterScreen;
            objMessageBox.FormBorderStyle = FormBorderStyle.None;
            objMessageBox.AutoSize = true;

            tlp.RowCount = 2;
            tlp.ColumnCount = 0;
            tlp.Dock = DockStyle.Fill;
            // Row 0 takes the remaining space for the message; row 1 has a fixed 50 pixels for the
            // buttons.
            tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 50));
            tlp.Padding = new Padding(2, 15, 2, 2);
            tlp.AutoSize = true;

            lblMessage.Dock = DockStyle.Fill;
            lblMessage.Font = new System.Drawing.Font("Verdana", 8f, System.Drawing.FontStyle.Regular);

            flpButtons = new FlowLayoutPanel();
            // Right-to-left flow places the first button added at the right edge. This is why
            // ShowButtons adds buttons in reverse of their left-to-right order.
            flpButtons.FlowDirection = FlowDirection.RightToLeft;
            flpButtons.Padding = new Padding(0, 5, 5, 0);
            flpButtons.Dock = DockStyle.Fill;
            flpButtons.BackColor = Color.FromArgb(234, 237, 242);

            tlpMessagePanel.BackColor = Color.FromArgb(234, 237, 242);
            tlpMessagePanel.Dock = DockStyle.Fill;
            tlpMessagePanel.ColumnCount = 2;
            tlpMessagePanel.RowCount = 0;
            tlpMessagePanel.Padding = new Padding(4, 5, 4, 4);
            // Column 0 is a fixed 50 pixels for the icon and column 1 takes the rest for the text.
            // Adding picIconType before lblMessage puts them in that order.
            tlpMessagePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50));
            tlpMessagePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));

            tlpMessagePanel.Controls.Add(picIconType);
            tlpMessagePanel.Controls.Add(lblMessage);
            tlpMessagePanel.AutoSize = true;
            tlp.Controls.Clear();
            tlp.Controls.Add(tlpMessagePanel);
            tlp.Controls.Add(flpButtons);
            objMessageBox.Controls.Add(tlp);
            // FixedSingle is set again after the earlier None, so the border shown is the fixed
            // single one.
            objMessageBox.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        /// <summary>
        /// Builds the message for a MsgFor value and also sets picIconType as a side effect. The
        /// caller must not call ShowIcons afterwards, or that icon is replaced. Each resource
        /// string is formatted with the app culture and sCultureSymbol as argument 0.
        /// </summary>
        public static string GetMsgDesc(MsgFor msgFor, string sCaption)
        {
            string msg = "";
            switch (msgFor)
            {
                // The caption sits in different places per case: before the resource text with or
                // without a space, or after it. Some cases add "...!", "?" or " Details.", so
                // spacing depends on the resource text itself.
                case MsgFor.AddDelete:
                    msg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resAddDelete, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "...!";
                    picIconType.Image = Properties.Resources.Msg_warning;
                    break;
                case MsgFor.CheckZero:
                    msg = sCaption + " " + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.rescannotbeZero, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "...!";
                    picIconType.Image = Properties.Resources.Msg_warning;
                    break;
                case MsgFor.DeleteQuestion:
                    msg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resDeleteQuestion, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + sCaption + "?";
                    picIconType.Image = Properties.Resources.Msg_question;
                    break;
                case MsgFor.DetailRecordDelete:
                    msg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resDetailRecordDelete, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    picIconType.Image = Properties.Resources.Msg_info;
                    break;
                case MsgFor.Duplicate:
                    msg = sCaption + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resAlreadyExists, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "...!";
                    picIconType.Image = Properties.Resources.Msg_info;
                    break;
                case MsgFor.EmailRequired:
                    msg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resEmailAddressNotSpecified, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "...!";
                    picIconType.Image = Properties.Resources.Msg_warning;
                    break;
                case MsgFor.FilePath:
                    msg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resFilePathNotSpecified, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "...!";
                    picIconType.Image = Properties.Resources.Msg_warning;
                    break;
                case MsgFor.Fordelete:
                    msg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resFordelete, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + sCaption;
                    picIconType.Image = Properties.Resources.Msg_info;
                    break;
                case MsgFor.Required:
                    msg = sCaption + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.rescannotbeblank, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "...!";
                    picIconType.Image = Properties.Resources.Msg_warning;
                    break;
                case MsgFor.SaveDtlRecord:
                    msg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSaveDtlRecord, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + sCaption + " Details.";
                    picIconType.Image = Properties.Resources.Msg_info;
                    break;
                case MsgFor.SaveQuestion:
                    msg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resDoyouwanttosavethe, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + sCaption + "?";
                    picIconType.Image = Properties.Resources.Msg_question;
                    break;
                case MsgFor.SelectRec:
                    msg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPleaseSelectaRecord, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "...!";
                    picIconType.Image = Properties.Resources.Msg_info;
                    break;
                case MsgFor.ValidDate:
                    msg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPleaseentervalidDate, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "...!";
                    picIconType.Image = Properties.Resources.Msg_info;
                    break;
                case MsgFor.SaveSuccess:
                    msg = sCaption + " " + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSavedSuccessfully, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    picIconType.Image = Properties.Resources.Msg_success;
                    break;
                case MsgFor.DeleteSuccess:
                    msg = sCaption + " " + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resDeletedSuccessfully, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    picIconType.Image = Properties.Resources.Msg_success;
                    break;
                case MsgFor.SelectRequest:
                    msg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPleaseSelectAtleastOne, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + sCaption;
                    picIconType.Image = Properties.Resources.Msg_info;
                    break;
                case MsgFor.AddSuccess:
                    msg = sCaption + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resAddedSuccessfully, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    picIconType.Image = Properties.Resources.Msg_success;
                    break;
                case MsgFor.UpdateSuccess:
                    msg = sCaption + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resUpdatedSuccessfully, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    picIconType.Image = Properties.Resources.Msg_success;
                    break;
                case MsgFor.ApplySuccess:
                    msg = sCaption + " " + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resAppliedSuccessfully, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    picIconType.Image = Properties.Resources.Msg_success;
                    break;
                case MsgFor.NoLineAvailable:
                    msg = sCaption + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resNoLineItemsAvailable, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    picIconType.Image = Properties.Resources.Msg_info;
                    break;
                // This is the only case that uses cross_icon instead of one of the Msg_ images.
                case MsgFor.CalcBeforeSave:
                    msg = sCaption + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCalcBeforeSave, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    picIconType.Image = Properties.Resources.cross_icon;
                    break;
            }

            return msg;
        }

        /// <summary>
        /// Each button helper makes a new button, wires its static click handler and appends it to
        /// the current flpButtons. btnOK and the others always point to the latest instance.
        /// </summary>
        private static void ShowOKButton()
        {
            btnOK = new C1.Win.C1Input.C1Button();
            btnOK.Text = "OK";
            btnOK.Size = new Size(80, 25);
            btnOK.Click += new System.EventHandler(btnOK_Click);
            flpButtons.Controls.Add(btnOK);
        }

        private static void ShowCancelButton()
        {
            btnCancel = new C1.Win.C1Input.C1Button();
            btnCancel.Text = "Cancel";
            btnCancel.Size = new Size(80, 25);
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            flpButtons.Controls.Add(btnCancel);
        }

        private static void ShowYesButton()
        {
            btnYes = new C1.Win.C1Input.C1Button();
            btnYes.Text = "Yes";
            btnYes.Size = new Size(80, 25);
            btnYes.Click += new System.EventHandler(btnYes_Click);
            flpButtons.Controls.Add(btnYes);
        }

        private static void ShowNoButton()
        {
            btnNo = new C1.Win.C1Input.C1Button();
            btnNo.Text = "No";
            btnNo.Size = new Size(80, 25);
            btnNo.Click += new System.EventHandler(btnNo_Click);
            flpButtons.Controls.Add(btnNo);
        }

        /// <summary>
        /// Runs from the form's Load event. It picks the ribbon style, the input style and one back
        /// color from G_sStyleApplied and applies them to the form, the panels and any buttons that
        /// exist.
        /// </summary>
        private void SetMsgBoxStyle()
        {
            // These are the values when G_sStyleApplied is none of Silver, Black or Blue: Black
            // ribbon style, Custom button style and the same light back color as Silver.
            C1.Win.C1Ribbon.VisualStyle visStyle = C1.Win.C1Ribbon.VisualStyle.Office2007Black;
            C1.Win.C1Input.VisualStyle c1I_VisualStyle = C1.Win.C1Input.VisualStyle.Custom;
            Color BackColor = Color.FromArgb(234, 237, 242);

            if (clsGlobalVariables.objclsGlobalVariables.G_sStyleApplied == "Silver")
            {
                BackColor = Color.FromArgb(234, 237, 242);
                visStyle = C1.Win.C1Ribbon.VisualStyle.Office2007Silver;
                c1I_VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            }
            else if (clsGlobalVariables.objclsGlobalVariables.G_sStyleApplied == "Black")
            {
                BackColor = Color.FromArgb(227, 229, 233);
                visStyle = C1.Win.C1Ribbon.VisualStyle.Office2007Black;
                c1I_VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            }
            else if (clsGlobalVariables.objclsGlobalVariables.G_sStyleApplied == "Blue")
            {
                BackColor = Color.FromArgb(234, 241, 250);
                visStyle = C1.Win.C1Ribbon.VisualStyle.Office2007Blue;
                c1I_VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            }
            this.VisualStyle = visStyle;

            this.BackColor = BackColor;
            flpButtons.BackColor = BackColor;
            tlp.BackColor = BackColor;
            tlpMessagePanel.BackColor = BackColor;

            // The button fields are null until their first Show helper runs, so each one is
            // checked before it is styled.
            if (btnOK != null)
                btnOK.VisualStyle = c1I_VisualStyle;
            if (btnYes != null)
                btnYes.VisualStyle = c1I_VisualStyle;
            if (btnNo != null)
                btnNo.VisualStyle = c1I_VisualStyle;
            if (btnCancel != null)
                btnCancel.VisualStyle = c1I_VisualStyle;
        }

        /// <summary>
        /// Buttons are added right to left. YesNo shows Yes then No, YesNoCancel shows Yes, No,
        /// Cancel, and OKCancel shows OK, Cancel, reading from the left.
        /// </summary>
        private static void ShowButtons(Buttons MButtons)
        {
            switch (MButtons)
            {
                case Buttons.OK:
                    ShowOKButton();
                    break;
                case Buttons.YesNo:
                    ShowNoButton();
                    ShowYesButton();
                    break;
                case Buttons.YesNoCancel:
                    ShowCancelButton();
                    ShowNoButton();
                    ShowYesButton();
                    break;
                case Buttons.OKCancel:
                    ShowCancelButton();
                    ShowOKButton();
                    break;
            }
        }

        /// <summary>
        /// Used only by the Show overload that takes Icons. The MsgFor overload gets its image from
        /// GetMsgDesc instead.
        /// </summary>
        private static void ShowIcons(Icons MIcon)
        {
            switch (MIcon)
            {
                case Icons.Error:
                    picIconType.Image = Properties.Resources.Msg_error;
                    break;
                case Icons.Exclamation:
                    picIconType.Image = Properties.Resources.Msg_warning;
                    break;
                case Icons.Info:
                    picIconType.Image = Properties.Resources.Msg_info;
                    break;
                case Icons.Success:
                    picIconType.Image = Properties.Resources.Msg_success;
                    break;
                case Icons.Question:
                    picIconType.Image = Properties.Resources.Msg_question;
                    break;
            }
        }

        /// <summary>
        /// Each handler stores its result before closing, so that ShowDialog returns with
        /// msgBoxResult already set.
        /// </summary>
        private static void btnOK_Click(object sender, EventArgs e)
        {
            msgBoxResult = DialogResult.OK;
            // Closed as the other buttons close it: only a closed dialog gives the forms behind it
            // back their Enabled (a hidden one leaves them disabled under Mono).
            objMessageBox.Close();
            // Lets pending window messages run after the close; only the OK handler does this.
            Application.DoEvents();
        }

        private static void btnCancel_Click(object sender, EventArgs e)
        {
            msgBoxResult = DialogResult.Cancel;
            objMessageBox.Close();
        }

        private static void btnYes_Click(object sender, System.EventArgs e)
        {
            msgBoxResult = DialogResult.Yes;
            objMessageBox.Close();
        }

        private static void btnNo_Click(object sender, System.EventArgs e)
        {
            msgBoxResult = DialogResult.No;
            objMessageBox.Close();
        }

        /// <summary>
        /// Order matters: the text must be set before BuildMessageBox measures it, and the buttons
        /// need the flpButtons that BuildMessageBox creates. ShowDialog blocks until a handler
        /// closes the form.
        /// </summary>
        public static DialogResult Show(string Message, Buttons MButtons, Icons MIcon)
        {
            lblMessage.Text = Message;
            BuildMessageBox(clsGlobalVariables.G_sAppTitle);
            ShowButtons(MButtons);
            ShowIcons(MIcon);

            objMessageBox.ShowDialog();
            return msgBoxResult;
        }

        /// <summary>
        /// Here the icon comes from GetMsgDesc rather than ShowIcons, and the caption is merged
        /// into the localized text.
        /// </summary>
        public static DialogResult Show(string Caption, Buttons MButtons, MsgFor msgFor)
        {
            lblMessage.Text = GetMsgDesc(msgFor, Caption);
            BuildMessageBox(clsGlobalVariables.G_sAppTitle);
            ShowButtons(MButtons);

            objMessageBox.ShowDialog();
            return msgBoxResult;
        }

        /// <summary>
        /// Styling is applied on Load, after the buttons for this call already exist, so they get
        /// the theme.
        /// </summary>
        private void frmMsgBox_Load(object sender, EventArgs e)
        {
            SetMsgBoxStyle();
        }

        private void frmMsgBox_FormClosed(object sender, FormClosedEventArgs e)
        {
            GC.Collect();
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the fixed form properties: no control box, no minimize or maximize buttons, hidden
        /// from the taskbar and always on top. It also hooks Load to apply the theme.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMsgBox));
            this.SuspendLayout();
            // 
            // frmMsgBox
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ClientSize = new System.Drawing.Size(370, 137);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMsgBox";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.VisualStyleHolder = C1.Win.C1Ribbon.VisualStyle.Office2007Silver;
            this.Load += new System.EventHandler(this.frmMsgBox_Load);
            this.ResumeLayout(false);

        }
    }
}
