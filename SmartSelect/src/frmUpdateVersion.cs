/*
 * Upgrades an opened project database from the build version stored in it to the application's
 * build version, while this dialog shows progress. When the form is first shown, the Shown handler
 * reads both version strings, builds a heading, hides the step indicators and calls
 * UpgradeProject. UpgradeProject uses the project's version string to choose where to enter a
 * fixed chain of clsUpgrade steps, and runs from there to the last step. It then applies finishing
 * updates and UpdateStatusChar, revealing labels and check marks as each stage ends. All methods
 * share the sQuery field for their query text, and each catches its own errors and reports them in
 * a message box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using C1.Win.C1Input;
using C1.Win.C1Ribbon;
using MelvoLin;

namespace SmartSelect
{
    /// <summary>
    /// Progress dialog that runs the whole upgrade from its Shown event. Its public labels can also
    /// be read or changed by code that creates the form.
    /// </summary>
    public class frmUpdateVersion : C1RibbonForm
    {
        private System.ComponentModel.IContainer components;
        private Label lblUpdatePrjMsg;
        public Label lblUpdaionComplet;
        public Label lblUpdateDataStr;
        public Label lblUpdateDataVal;
        private C1Button btnOk;
        private PictureBox pctUpDaraStr;
        private PictureBox pctUpDataVal;
        public Label lblUpdateMsg;
        /// <summary>
        /// Query text shared by every method below. Each method overwrites it before running a
        /// query, so after any call it holds only the last query used.
        /// </summary>
        private string sQuery = "";
        #region " Constructor "

        public frmUpdateVersion()
        {
            InitializeComponent();
        }

        #endregion

        #region " Windows Form Designer generated code "

        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The English texts set here are placeholders that SetUILanguage replaces
        /// on Load. Both PictureBoxes use the same check-mark image and start out visible, so the
        /// Shown handler hides them before the upgrade begins.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUpdatePrjMsg = new Label();
            this.lblUpdateDataStr = new Label();
            this.lblUpdateDataVal = new Label();
            this.lblUpdaionComplet = new Label();
            this.btnOk = new C1Button();
            this.pctUpDaraStr = new PictureBox();
            this.pctUpDataVal = new PictureBox();
            this.lblUpdateMsg = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.pctUpDaraStr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctUpDataVal)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUpdatePrjMsg
            // 
            this.lblUpdatePrjMsg.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdatePrjMsg.Location = new Point(12, 21);
            this.lblUpdatePrjMsg.Name = "lblUpdatePrjMsg";
            this.lblUpdatePrjMsg.Size = new Size(505, 39);
            this.lblUpdatePrjMsg.TabIndex = 0;
            this.lblUpdatePrjMsg.Text = "Updating Project ....";
            // 
            // lblUpdateDataStr
            // 
            this.lblUpdateDataStr.AutoSize = true;
            this.lblUpdateDataStr.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdateDataStr.Location = new Point(25, 77);
            this.lblUpdateDataStr.Name = "lblUpdateDataStr";
            this.lblUpdateDataStr.Size = new Size(188, 13);
            this.lblUpdateDataStr.TabIndex = 1;
            this.lblUpdateDataStr.Text = "Updating Database Structure ...";
            // 
            // lblUpdateDataVal
            // 
            this.lblUpdateDataVal.AutoSize = true;
            this.lblUpdateDataVal.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdateDataVal.Location = new Point(25, 101);
            this.lblUpdateDataVal.Name = "lblUpdateDataVal";
            this.lblUpdateDataVal.Size = new Size(146, 13);
            this.lblUpdateDataVal.TabIndex = 2;
            this.lblUpdateDataVal.Text = "Updating Data Values ...";
            // 
            // lblUpdaionComplet
            // 
            this.lblUpdaionComplet.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdaionComplet.Location = new Point(25, 141);
            this.lblUpdaionComplet.Name = "lblUpdaionComplet";
            this.lblUpdaionComplet.Size = new Size(501, 28);
            this.lblUpdaionComplet.TabIndex = 5;
            this.lblUpdaionComplet.Text = "Process complete. Project upgraded. Certain line items may be invalidated.";
            // 
            // btnOk
            // 
            this.btnOk.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOk.Location = new Point(434, 212);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(83, 26);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "Finish";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this.btnOk.Click += new EventHandler(this.btnOk_Click_1);
            // 
            // pctUpDaraStr
            // 
            this.pctUpDaraStr.Image = global::SmartSelect.Properties.Resources.green_check_mark1;
            this.pctUpDaraStr.Location = new Point(245, 66);
            this.pctUpDaraStr.Name = "pctUpDaraStr";
            this.pctUpDaraStr.Size = new Size(23, 24);
            this.pctUpDaraStr.TabIndex = 8;
            this.pctUpDaraStr.TabStop = false;
            // 
            // pctUpDataVal
            // 
            this.pctUpDataVal.Image = global::SmartSelect.Properties.Resources.green_check_mark1;
            this.pctUpDataVal.Location = new Point(245, 90);
            this.pctUpDataVal.Name = "pctUpDataVal";
            this.pctUpDataVal.Size = new Size(23, 24);
            this.pctUpDataVal.TabIndex = 9;
            this.pctUpDataVal.TabStop = false;
            // 
            // lblUpdateMsg
            // 
            this.lblUpdateMsg.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdateMsg.Location = new Point(25, 181);
            this.lblUpdateMsg.Name = "lblUpdateMsg";
            this.lblUpdateMsg.Size = new Size(492, 28);
            this.lblUpdateMsg.TabIndex = 10;
            // 
            // frmUpdateVersion
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(523, 241);
            this.Controls.Add(this.lblUpdateMsg);
            this.Controls.Add(this.pctUpDataVal);
            this.Controls.Add(this.pctUpDaraStr);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblUpdaionComplet);
            this.Controls.Add(this.lblUpdateDataVal);
            this.Controls.Add(this.lblUpdateDataStr);
            this.Controls.Add(this.lblUpdatePrjMsg);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdateVersion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frmUpdateVersion_Load);
            this.Shown += new EventHandler(this.frmUpdateVersion_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pctUpDaraStr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctUpDataVal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
      
        #endregion

        #region " Form LOAD Event"

        /// <summary>
        /// Runs before the form is first displayed. It replaces the designer texts with localized
        /// ones and applies the shared back colour and application title.
        /// </summary>
        private void frmUpdateVersion_Load(object sender, System.EventArgs e)
        {
            SetUILanguage();
            //Change the Backcolor to changed setting
            this.BackColor = clsObjectClass.objCommon.SetFormStyleColor();
            this.Dock = DockStyle.Fill;
            this.Text = clsGlobalVariables.G_sAppTitle;
        }
        /// <summary>
        /// Shown fires after the form is first painted, so the dialog is already on screen when the
        /// upgrade starts. The upgrade runs on the UI thread, and the DoEvents calls give the
        /// labels a chance to repaint between stages.
        /// </summary>
        private void frmUpdateVersion_Shown(object sender, EventArgs e)
        {
            try
            {
                Application.DoEvents();
                sQuery = "";
                sQuery = "SELECT BuildVersion FROM Version";
                // The application version comes from the input connection and the project version
                // from the project file. A null result would throw at ToString and end up in the
                // catch below.
                string sAppBuildVersion = clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
                sQuery = "";
                sQuery = "SELECT BuildVersion FROM ProjectInfo";
                string sPrjBuildVersion = clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();
                Application.DoEvents();
                // Builds the heading in this order: project text, project file name, from-version
                // text, the project version (e.g. v2.3.1), to-version text, then the application
                // version, joined by single spaces. This overwrites the plain text that
                // SetUILanguage set on Load.
                lblUpdatePrjMsg.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resUpdatingProject, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName + " " + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resFromVer, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + sPrjBuildVersion + " " + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resToVersion, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + sAppBuildVersion;
                // Every stage indicator and the Finish button start hidden. UpgradeProject then
                // reveals them one at a time as each stage completes.
                lblUpdateDataStr.Visible = false;
                lblUpdateDataVal.Visible = false;
                pctUpDaraStr.Visible = false;
                pctUpDataVal.Visible = false;
                lblUpdaionComplet.Visible = false;
                lblUpdateMsg.Visible = false;
                btnOk.Visible = false;
                Application.DoEvents();
                // UpgradeProject catches its own exceptions and returns normally. The two lines
                // after it therefore run even after it has reported an error.
                UpgradeProject();
                Application.DoEvents();
                lblUpdaionComplet.Visible = true;
                btnOk.Visible = true;
            }
            catch
            {
                // Only failures in this handler itself land here, such as the version queries. In
                // that case the completion text and the Finish button stay hidden.
                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resErrUpdPrj + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion
        #region " Function EVENTS"

        /// <summary>
        /// Finish only closes the dialog, and it becomes visible only after UpgradeProject has
        /// returned.
        /// </summary>
        private void btnOk_Click_1(object sender, System.EventArgs e)
        {
            this.Close();
        }
        
        #endregion

        #region " Developer Defined functions "

        /// <summary>
        /// Runs the structural update, then the version-specific steps chosen by the project's
        /// build version, then the finishing steps shared by every version. Any exception stops the
        /// remaining steps, shows an error and is not rethrown.
        /// </summary>
        public void UpgradeProject()
        {
            try
            {
                // A fresh clsUpgrade is created for each run and released at the end.
                clsUpgrade upgrade = new clsUpgrade();
                // Passed by reference only to UpdateForVersionV112. If that step sets it, a
                // warning is shown in lblUpdateMsg at the end.
                bool mCurrentTable = false;
                sQuery = "";
                // GetCurrentVersion is called before UpdateVersion and the per-version steps, and
                // that order is kept here.
                upgrade.GetCurrentVersion();
                sQuery = "";
                sQuery = "SELECT BuildVersion FROM ProjectInfo";
                // The version is read again from the project file. The switch below compares it as
                // an exact string, so a value not listed runs no version step, but the finishing
                // steps after the switch still run.
                string sPrjBuildVersion = clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();
                Application.DoEvents();
                // The structure label appears before UpdateVersion runs, and its check mark only
                // after UpdateVersion returns. The data-values label then appears for the steps
                // that follow.
                lblUpdateDataStr.Visible = true;
                upgrade.UpdateVersion();
                pctUpDaraStr.Visible = true;
                lblUpdateDataVal.Visible = true;
                Application.DoEvents();
                // Each case enters the cumulative chain at the first step the project still needs
                // and runs through UpdateForVersionV1530. For example, "v2.3.1" runs V231, V232,
                // V240, V250, V251, V252 and V1530, which is seven calls. Every step receives the
                // same "0" argument.
                switch (sPrjBuildVersion)
                {
                    case "v1.0.0":
                    case "v1.0.1":
                    case "v1.0.2":
                    case "v1.0.3":
                    case "v1.0.4":
                    case "v1.0.5":
                    case "v1.0.6":
                    case "v1.1.0":
                        {
                            // Only the oldest group, v1.0.0 through v1.1.0, runs the two V110
                            // steps. UpdateDefaultValForV110 alone gets "F".
                            upgrade.UpdateForV110("0");
                            upgrade.UpdateDefaultValForV110("F");
                            upgrade.UpdateForV111("0");
                            // This is the only step that can set mCurrentTable. It runs only for
                            // projects at v1.1.2 or older.
                            upgrade.UpdateForVersionV112("0", ref mCurrentTable);
                            upgrade.UpdateForVersionV113("0");
                            upgrade.UpdateForVersionV200("0");
                            upgrade.UpdateForVersionV201("0");
                            upgrade.UpdateForVersionV210("0");
                            upgrade.UpdateForVersionV220("0");
                            upgrade.UpdateForVersionV223("0");
                            upgrade.UpdateForVersionV230("0");
                            upgrade.UpdateForVersionV231("0");
                            upgrade.UpdateForVersionV232("0");
                            upgrade.UpdateForVersionV240("0");
                            upgrade.UpdateForVersionV250("0");
                            upgrade.UpdateForVersionV251("0");
                            upgrade.UpdateForVersionV252("0");
                            upgrade.UpdateForVersionV1530("0");
                        }
                        break;
                    case "v1.1.1":
                        {
                            upgrade.UpdateForV111("0");
                            upgrade.UpdateForVersionV112("0", ref mCurrentTable);
                            upgrade.UpdateForVersionV113("0");
                            upgrade.UpdateForVersionV200("0");
                            upgrade.UpdateForVersionV201("0");
                            upgrade.UpdateForVersionV210("0");
                            upgrade.UpdateForVersionV220("0");
                            upgrade.UpdateForVersionV223("0");
                            upgrade.UpdateForVersionV230("0");
                            upgrade.UpdateForVersionV231("0");
                            upgrade.UpdateForVersionV232("0");
                            upgrade.UpdateForVersionV240("0");
                            upgrade.UpdateForVersionV250("0");
                            upgrade.UpdateForVersionV251("0");
                            upgrade.UpdateForVersionV252("0");
                            upgrade.UpdateForVersionV1530("0");
                        }
                        break;
                    case "v1.1.2":
                        {
                            upgrade.UpdateForVersionV112("0", ref mCurrentTable);
                            upgrade.UpdateForVersionV113("0");
                            upgrade.UpdateForVersionV200("0");
                            upgrade.UpdateForVersionV201("0");
                            upgrade.UpdateForVersionV210("0");
                            upgrade.UpdateForVersionV220("0");
                            upgrade.UpdateForVersionV223("0");
                            upgrade.UpdateForVersionV230("0");
                            upgrade.UpdateForVersionV231("0");
                            upgrade.UpdateForVersionV232("0");
                            upgrade.UpdateForVersionV240("0");
                            upgrade.UpdateForVersionV250("0");
                            upgrade.UpdateForVersionV251("0");
                            upgrade.UpdateForVersionV252("0");
                            upgrade.UpdateForVersionV1530("0");
                        }
                        break;
                    // v1.1.3, v1.1.4 and v1.2.0 share one entry point, starting at V113.
                    case "v1.1.3":
                    case "v1.1.4":
                    case "v1.2.0":
                        {
                            upgrade.UpdateForVersionV113("0");
                            upgrade.UpdateForVersionV200("0");
                            upgrade.UpdateForVersionV201("0");
                            upgrade.UpdateForVersionV210("0");
                            upgrade.UpdateForVersionV220("0");
                            upgrade.UpdateForVersionV223("0");
                            upgrade.UpdateForVersionV230("0");
                            upgrade.UpdateForVersionV231("0");
                            upgrade.UpdateForVersionV232("0");
                            upgrade.UpdateForVersionV240("0");
                            upgrade.UpdateForVersionV250("0");
                            upgrade.UpdateForVersionV251("0");
                            upgrade.UpdateForVersionV252("0");
                            upgrade.UpdateForVersionV1530("0");
                        }
                        break;
                    case "v2.0.0":
                        {
                            upgrade.UpdateForVersionV200("0");
                            upgrade.UpdateForVersionV201("0");
                            upgrade.UpdateForVersionV210("0");
                            upgrade.UpdateForVersionV220("0");
                            upgrade.UpdateForVersionV223("0");
                            upgrade.UpdateForVersionV230("0");
                            upgrade.UpdateForVersionV231("0");
                            upgrade.UpdateForVersionV232("0");
                            upgrade.UpdateForVersionV240("0");
                            upgrade.UpdateForVersionV250("0");
                            upgrade.UpdateForVersionV251("0");
                            upgrade.UpdateForVersionV252("0");
                            upgrade.UpdateForVersionV1530("0");
                        }
                        break;
                   
                    // v2.0.1 runs exactly the same sequence as v2.0.0, starting again at V200.
                    case "v2.0.1":
                        {
                            upgrade.UpdateForVersionV200("0");
                            upgrade.UpdateForVersionV201("0");
                            upgrade.UpdateForVersionV210("0");
                            upgrade.UpdateForVersionV220("0");
                            upgrade.UpdateForVersionV223("0");
                            upgrade.UpdateForVersionV230("0");
                            upgrade.UpdateForVersionV231("0");
                            upgrade.UpdateForVersionV232("0");
                            upgrade.UpdateForVersionV240("0");
                            upgrade.UpdateForVersionV250("0");
                            upgrade.UpdateForVersionV251("0");
                            upgrade.UpdateForVersionV252("0");
                            upgrade.UpdateForVersionV1530("0");
                        }
                        break;
                    case "v2.1.0":
                        {
                            upgrade.UpdateForVersionV210("0");
                            upgrade.UpdateForVersionV220("0");
                            upgrade.UpdateForVersionV223("0");
                            upgrade.UpdateForVersionV230("0");
                            upgrade.UpdateForVersionV231("0");
                            upgrade.UpdateForVersionV232("0");
                            upgrade.UpdateForVersionV240("0");
                            upgrade.UpdateForVersionV250("0");
                            upgrade.UpdateForVersionV251("0");
                            upgrade.UpdateForVersionV252("0");
                            upgrade.UpdateForVersionV1530("0");
                        }
                        break;
                    case "v2.2.0":
                        {
                            upgrade.UpdateForVersionV220("0");
                            upgrade.UpdateForVersionV223("0");
                            upgrade.UpdateForVersionV230("0");
                            upgrade.UpdateForVersionV231("0");
                            upgrade.UpdateForVersionV232("0");
                            upgrade.UpdateForVersionV240("0");
                            upgrade.UpdateForVersionV250("0");
                            upgrade.UpdateForVersionV251("0");
                            upgrade.UpdateForVersionV252("0");
                            upgrade.UpdateForVersionV1530("0");
                        }
                        break;
                    // v2.2.1 to v2.2.3 share one entry point, starting at V223.
                    case "v2.2.1":
                    case "v2.2.2":
                    case "v2.2.3":
                        {
                            upgrade.UpdateForVersionV223("0");
                            upgrade.UpdateForVersionV230("0");
                            upgrade.UpdateForVersionV231("0");
                            upgrade.UpdateForVersionV232("0");
                            upgrade.UpdateForVersionV240("0");
                            upgrade.UpdateForVersionV250("0");
                            upgrade.UpdateForVersionV251("0");
                            upgrade.UpdateForVersionV252("0");
                             upgrade.UpdateForVersionV1530("0");
                        }
                        break;
                    case "v2.3.0":
                        {
                            upgrade.UpdateForVersionV230("0");
                            upgrade.UpdateForVersionV231("0");
                            upgrade.UpdateForVersionV232("0");
                            upgrade.UpdateForVersionV240("0");
                            upgrade.UpdateForVersionV250("0");
                            upgrade.UpdateForVersionV251("0");
                            upgrade.UpdateForVersionV252("0");
                            upgrade.UpdateForVersionV1530("0");
                        }
                        break;
                    case "v2.3.1":
                        {
                            upgrade.UpdateForVersionV231("0");
                            upgrade.UpdateForVersionV232("0");
                            upgrade.UpdateForVersionV240("0");
                            upgrade.UpdateForVersionV250("0");
                            upgrade.UpdateForVersionV251("0");
                            upgrade.UpdateForVersionV252("0");
                            upgrade.UpdateForVersionV1530("0");
                        }
                        break;
                    case "v2.3.2":
                        {
                            upgrade.UpdateForVersionV232("0");
                            upgrade.UpdateForVersionV240("0");
                            upgrade.UpdateForVersionV250("0");
                            upgrade.UpdateForVersionV251("0");
                            upgrade.UpdateForVersionV252("0");
                            upgrade.UpdateForVersionV1530("0");
                        }
                        break;
                    // v2.3.3 enters at V232, the same as v2.3.2, so both run six steps.
                    case "v2.3.3":
                        {
                            upgrade.UpdateForVersionV232("0");
                            upgrade.UpdateForVersionV240("0");
                            upgrade.UpdateForVersionV250("0");
                            upgrade.UpdateForVersionV251("0");
                            upgrade.UpdateForVersionV252("0");
                            upgrade.UpdateForVersionV1530("0");
                        }
                        break;
                    case "v2.4.0":
                        {
                            upgrade.UpdateForVersionV240("0");
                            upgrade.UpdateForVersionV250("0");
                            upgrade.UpdateForVersionV251("0");
                            upgrade.UpdateForVersionV252("0");
                            upgrade.UpdateForVersionV1530("0");
                        }
                        break;
                    // From v2.5.0, MaintainRelationshipForActuator is called in place of
                    // UpdateForVersionV251. V252 and V1530 then follow as in the other cases.
                    case "v2.5.0":
                        {
                            upgrade.UpdateForVersionV250("0");
                            upgrade.MaintainRelationshipForActuator();
                            upgrade.UpdateForVersionV252("0");
                            upgrade.UpdateForVersionV1530("0");
                        }
                        break;
                    case "v2.5.1":
                        {
                            upgrade.UpdateForVersionV251("0");
                            upgrade.UpdateForVersionV252("0");
                            upgrade.UpdateForVersionV1530("0");
                        }
                        break;
                    case "v2.5.2":
                        {
                            upgrade.UpdateForVersionV252("0");
                            upgrade.UpdateForVersionV1530("0");
                        }
                        break;
                    // The newest listed version runs only the final step, and the finishing steps
                    // below still apply to it.
                    case "v15.3.0":
                        {
                            upgrade.UpdateForVersionV1530("0");
                        }
                        break;
                }
                DataTable dtSelection = new DataTable();
                DataTable dtServiceCondition = new DataTable();
                DataTable dtActuator = new DataTable();
                DataTable dtAccessories = new DataTable();
                #region "CR209001Start"
                sQuery = "Select * from Selection";
                // These tables are reloaded from the project file after the version steps, so they
                // reflect the upgraded data. Only dtSelection is read later in this method.
                dtSelection = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                sQuery = "";
                sQuery = "Select * from ServiceCondition";
                dtServiceCondition = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                sQuery = ("Select *from Actuator");
                dtActuator = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                sQuery = "Select *from Accessories";
                dtAccessories = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                #endregion
                #region "AnnualPriceRevisionCheck Start"
                // The price-revision check applies only if at least one Selection row has
                // ProductBrand equal to 1.
                if (dtSelection.Select("ProductBrand=1").Length>0)
                {
                    // Substring(1, Length - 1) drops the leading "v", so "v2.4.0" becomes "2.4.0".
                    // An empty value or one that is not a parsable version throws here, and the
                    // remaining steps are skipped via the catch.
                    if (IsOlderThanNewVesion(sPrjBuildVersion.Substring(1,sPrjBuildVersion.Length-1), "2.5.1"))
                    {
                        // Combined with the previous test, this limits the message to versions
                        // strictly below 2.5.0. For example, "2.4.0" sets it, while "2.5.0",
                        // "2.5.1" and "15.3.0" do not.
                        if (sPrjBuildVersion.Substring(1, sPrjBuildVersion.Length - 1).ToString() != "2.5.0" && sPrjBuildVersion.Substring(1, sPrjBuildVersion.Length - 1).ToString() != "2.5.1")
                        {
                            // Only stored in the shared global here. This method does not display
                            // it.
                            clsGlobalVariables.objclsGlobalVariables.sMultiplierMsgForV240 = "There is a price revision with effect from 15/Jan/2014. Please remember to update the CN Multiplier.";
                        }
                    }
                }
                #endregion
                // These finishing steps run for every version, including strings not matched by
                // the switch, and they run in this order.
                upgrade.AddConstraint();
                upgrade.UpdateTableBuildVersion("0");
                upgrade.UpdateProjectInfoVersion();
                upgrade.UpdateProjectInfoCNMultiplier();
                clsObjectClass.objCommon.LoadDefaultsConversionFactor();
                upgrade.UpdateProjectInfoBrand();
                // Recomputes the status characters for all Selection rows once the schema and
                // project info are up to date.
                this.UpdateStatusChar();
                Application.DoEvents();
                // The data-values check mark appears only if every step above completed without an
                // exception.
                pctUpDataVal.Visible = true;

                Application.DoEvents();
                // Set only by UpdateForVersionV112, so this warning can appear only for projects
                // at v1.1.2 or older.
                if (mCurrentTable == true)
                {
                    lblUpdateMsg.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resAeroflowStdCagesNotValid, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    lblUpdateMsg.Visible = true;
                }
                mCurrentTable = false;
                upgrade = null;
            }
            catch(Exception)
            {
                // The error is reported but not rethrown, so the caller continues and shows the
                // completion text and the Finish button.
                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resErrUpdPrj + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Returns true when OldVersion is earlier than or equal to Newversion, and false only when
        /// it is strictly newer. System.Version compares each numeric part in turn, so "15.3.0"
        /// against "2.5.1" gives false (15 &gt; 2), unlike a string comparison. Equal input, such
        /// as "2.5.1" against "2.5.1", gives true. Both strings need two to four numeric parts,
        /// otherwise the constructor throws.
        /// </summary>
        public bool IsOlderThanNewVesion(string OldVersion, string Newversion)
        {
            Version oldVersion = new Version(OldVersion);
            Version newVersion = new Version(Newversion);
            if (oldVersion.CompareTo(newVersion) > 0)
            {

                return false;

            }
            return true;
        }

        /// <summary>
        /// Loads every Selection row and, for each one, passes clsUpgrade.UpgradesStatusChar the
        /// rows that share its LineId, together with that id. A group of three rows with LineId 7
        /// is therefore passed three times, once for each of its rows.
        /// </summary>
        public void UpdateStatusChar()
        {
            clsUpgrade objclsUpgrade = new clsUpgrade();
            try
            {
                sQuery = @"SELECT * FROM SELECTION ";
                DataTable dtSelection = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                for (int RowCount = 0; RowCount < dtSelection.Rows.Count; RowCount++)
                {
                    // An empty LineId (a DB null) selects the rows whose LineId is null and passes
                    // 0 as the id.
                    string Value = dtSelection.Rows[RowCount]["LineId"].ToString();
                    // The id is inserted directly into the filter. LineId 7 gives "LineId in(7)",
                    // evaluated by DataTable.Select against the loaded rows only.
                    string Expression = Value == "" ? "LineId IS NULL" : "LineId in("+Value+")";
                    DataRow[] dr = dtSelection.Select(Expression);
                    // Convert.ToInt32 throws on a LineId that is not an integer. That ends the
                    // loop in the catch, and the rows after it are left unprocessed.
                    objclsUpgrade.UpgradesStatusChar(dr, Convert.ToInt32(Value == "" ? "0" : Value));
                }
            }
            catch (Exception Ex)
            {
                // Errors are reported with the method label in front and are not rethrown, so
                // UpgradeProject carries on with its remaining lines.
                frmMsgBox.Show("FrmUpdateVersion:UpdateStatusChar" + Ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            objclsUpgrade = null;
        }
        #endregion

        #region " User Defined functions "

        /// <summary>
        /// Each text comes from the Resource strings and is formatted with the current culture,
        /// passing sCultureSymbol as argument 0. Any {0} in a resource text becomes that symbol,
        /// and texts without placeholders come out unchanged. lblUpdateMsg is not set here and gets
        /// text only from UpgradeProject.
        /// </summary>
        private void SetUILanguage()
        {
            try
            {
                lblUpdatePrjMsg.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resUpdatingProject, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblUpdateDataStr.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resUpdatingDatabaseStructure, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblUpdateDataVal.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resUpdatingDataValues, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblUpdaionComplet.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resProcesscompleteProjectupgradedCertainlineitemsmaybeinvalidated, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                btnOk.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resFinish, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmUpdateVersion:SetUILanguage", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// If ProjectInfo has at least one row, sets ProjectCurrency to 156 in every row, since the
        /// UPDATE has no WHERE clause. An empty table leaves everything unchanged.
        /// </summary>
        public void UpdateProjectCurrency()
        {
            DataTable dtProjectInfo = new DataTable();
            string sSelectQuery = "SELECT * FROM ProjectInfo";
            // This query runs outside the try, so a failure here goes to the caller instead of the
            // message box below.
            dtProjectInfo = clsObjectClass.objCommon.FillDataTable(sSelectQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            if (dtProjectInfo.Rows.Count > 0)
            {
                sQuery = string.Empty;
                try
                {
                    sQuery = "UPDATE PROJECTINFO SET ProjectCurrency = 156";
                    clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                }
                catch (Exception Ex)
                {
                    // Failures of the UPDATE are shown with a method label and are not rethrown.
                    frmMsgBox.Show(Ex.Message + "clsUpgrade : UpdateProjectCurrency", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

                }
            }
        }
#endregion
    }
}
