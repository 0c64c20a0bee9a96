/*
 * Holds three operations of the main form that all work through the global variables object and
 * the clsObjectClass singletons. SaveAs writes the open project to a .csp file the user picks,
 * then rewrites the quote and GUID columns of PROJECTINFO depending on whether the target is a
 * different file or the same one, and on the lock and Rep flags. It reads PROJECTINFO from the
 * current file before the save. In the copy branch it then switches the global project path and
 * connection to the new file before any updates run. SetUILanguage fills every ribbon and status
 * caption from localized resources. CopyForAlternateSolution checks the lock flags, preferences
 * and save state before it copies the clicked line item, optionally under a parent line the user
 * picks.
 */
namespace SmartSelect
{
    using C1.Win.C1Command;
    using C1.Win.C1Ribbon;
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Data;
    using System.Data.OleDb;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class frmSmartSelectMain : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region Save As ProjectFile
        /// <summary>
        /// Saves the current project under a name from a dialog; returns early only on a ';' in the
        /// name, and reports any exception in a message box instead of throwing.
        /// </summary>
        private void SaveAs()
        {
            try
            {
                // Captured before the dialog so the code below can tell "save to same file" from
                // "save to a new file", and can still read the old file's ProjectGUID after the
                // global path has been switched.
                string sExistingProjFile = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectFilePath;
                string sFileToSave;
                MelvoLin.clsProjectAttribute objclsProjectAttrMain = new MelvoLin.clsProjectAttribute();
                object objprojectGUID = null;
                string sQuery = string.Empty;
                string sConnString = string.Empty;
                bool isLocked = false;
                string sQuoteRefNo = "";
                string strInitialQuoteStatus = "0";

                // The registration and preferences singletons must exist before
                // GetDefaultValueFromAppCtrl is called; the preferences instance is created lazily
                // here if it is missing.
                SmartSelect.Classes.clsObjectClass.getclsRegistration_Instance();
                if (SmartSelect.Classes.clsObjectClass.objclsUserPreferences == null)
                {
                    SmartSelect.Classes.clsObjectClass.clsUserPreferences_Instance();
                }
                // Compared below with "Rep" by exact, case-sensitive equality, so any other
                // spelling takes the non-Rep branches.
                string sUserType = SmartSelect.Classes.clsObjectClass.objclsUserPreferences.GetDefaultValueFromAppCtrl("UP_UserType");

                // Cleared before any saving, so the project that results is never treated as a
                // final proposal by code that reads this flag afterwards.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsFinalProposal = false;

                // Read from the project that is open now; every later use of dtProjInfo.Rows[0]
                // therefore sees the source project's values, even after the connection has moved
                // to the new file.
                DataTable dtProjInfo = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable("SELECT * from PROJECTINFO", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                // Scans every PROJECTINFO row. isLocked ends true if any row is locked, and
                // bIsDiffQuotationNum is set if the user is a Rep and any row has QuoteToRep set.
                // Neither flag is ever cleared in this loop.
                foreach (DataRow drProjInfoRow in dtProjInfo.Rows)
                {
                    if (Convert.ToBoolean(drProjInfoRow["IsProjectLocked"]))
                    {
                        if (sUserType == "Rep" && Convert.ToBoolean(drProjInfoRow["QuoteToRep"]))
                        {

                        }
                        else
                        {
                            frmSaveAsProject objSaveAsProject = new frmSaveAsProject();
                            objSaveAsProject.Close();
                        }
                        // Set for every locked row whatever the Rep check above decided; it later
                        // chooses between the locked and unlocked handling of a same-file save.
                        isLocked = true;
                    }
                    if (sUserType == "Rep" && Convert.ToBoolean(drProjInfoRow["QuoteToRep"]))
                    {
                        // This is a form field, not a local. This method only ever sets it to
                        // true, so a value set by an earlier call stays set when the method runs
                        // again.
                        bIsDiffQuotationNum = true;
                    }
                }

                System.Windows.Forms.SaveFileDialog dlgSaveAs = new System.Windows.Forms.SaveFileDialog();
                dlgSaveAs.Title = MelvoLin.clsGlobalVariables.G_sAppTitle + " " + string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSaveProjectAs, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                // Records which tree branch was clicked in the global sParenNode. Convert.ToString
                // on a TreeNode uses TreeNode.ToString, which gives "TreeNode: " followed by the
                // node text, not the bare text.
                if (clickedNode != null)
                {
                    if (clickedNode.Parent != null)
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode = Convert.ToString(clickedNode.Parent);
                    }
                    else
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode = Convert.ToString(clickedNode);
                    }
                }

                dlgSaveAs.DefaultExt = ".csp";
                dlgSaveAs.Filter = MelvoLin.clsGlobalVariables.G_sAppTitle + " (*.csp)|*.csp";
                // The dialog result is not checked; the code continues with whatever FileName
                // holds when the dialog closes.
                dlgSaveAs.ShowDialog();
                sFileToSave = dlgSaveAs.FileName.ToString();

                // A ';' would break the Jet connection string below, where the path is
                // concatenated after "Data Source=" and ';' separates the keys. Rejecting it here
                // stops the save before anything is written.
                if (dlgSaveAs.FileName.Contains(";"))
                {
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resInvldCharPlsEntValFname + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    return;
                }

                // The project info form singleton is created here if missing, because both save
                // branches below set its text boxes.
                if (SmartSelect.Classes.clsObjectClass.objfrmProjectInfo == null)
                {
                    SmartSelect.Classes.clsObjectClass.frmProjectInfo_Instance();
                }
                // Plain string equality, so it is case-sensitive: with an old path of C:\P\a.csp
                // and a chosen path of c:\p\A.csp, this copy branch runs even though Windows
                // treats both as the same file.
                if (sExistingProjFile != sFileToSave)
                {
                    // SaveAsToDataBase returns the path it actually saved to; an empty return
                    // skips everything below and shows no message.
                    sFileToSave = objclsProjectAttrMain.SaveAsToDataBase(sFileToSave);
                    if (sFileToSave != "")
                    {
                        // The order matters: close the old connection, repoint the global path,
                        // then open the new one. The updates that follow go through
                        // sProjectConnString and must reach the new file, not the source.
                        SmartSelect.Classes.clsObjectClass.objCommon.CloseConnection(MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject);
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectFilePath = sFileToSave;
                        SmartSelect.Classes.clsObjectClass.objCommon.GetConnectionForProject(sFileToSave);
                        RefreshTree();
                        // A missing ReleaseType app setting makes ToString throw, which the catch
                        // below reports. The value is compared case-insensitively, so "Beta" and
                        // "BETA" both add the " - B" marker.
                        if (System.Configuration.ConfigurationManager.AppSettings["ReleaseType"].ToString().ToLower() != "beta")
                        {
                            if (SmartSelect.Classes.clsObjectClass.objCommon.GetBuildDate() != "")
                            {
                                // With title A, version V, build date D and path P, the caption
                                // reads "A V : Dated :D :- P"; the else branch drops the " : Dated
                                // :D" part when the build date is empty.
                                this.Text = MelvoLin.clsGlobalVariables.G_sAppTitle + " " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + " : Dated :" + SmartSelect.Classes.clsObjectClass.objCommon.GetBuildDate() + " :- " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectFilePath;
                            }
                            else
                            {
                                this.Text = MelvoLin.clsGlobalVariables.G_sAppTitle + " " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + " :- " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectFilePath;
                            }
                        }
                        else
                        {
                            if (SmartSelect.Classes.clsObjectClass.objCommon.GetBuildDate() != "")
                            {
                                this.Text = MelvoLin.clsGlobalVariables.G_sAppTitle + " " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + " - B : Dated :" + SmartSelect.Classes.clsObjectClass.objCommon.GetBuildDate() + " :- " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectFilePath;
                            }
                            else
                            {
                                this.Text = MelvoLin.clsGlobalVariables.G_sAppTitle + " " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + " - B :- " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectFilePath;
                            }
                        }


                        // For a Rep saving a project sent with QuoteToRep, the quote reference
                        // moves into InitialQuoteNo with status 1, and QuoteToRep and QuoteRefNo
                        // are cleared. None of these UPDATEs has a WHERE clause, so each one
                        // changes every PROJECTINFO row.
                        if (sUserType == "Rep" && Convert.ToBoolean(dtProjInfo.Rows[0]["QuoteToRep"]))
                        {
                            sQuoteRefNo = dtProjInfo.Rows[0]["QuoteRefNo"].ToString();
                            // Single quotes are doubled for the SQL literal: a reference of Q'1 is
                            // written as 'Q''1'.
                            sQuery = "UPDATE PROJECTINFO SET InitialQuoteNo = '" + sQuoteRefNo.Replace("'", "''") + "', InitialQuoteStatus = 1, QuoteToRep = 0,QuoteRefNo = '' ";
                            SmartSelect.Classes.clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        }
                        else
                        {
                            // Status becomes 1 only when a Rep's source project already had
                            // InitialQuoteStatus set; every other case writes 0.
                            strInitialQuoteStatus = "0";
                            if (sUserType == "Rep" && Convert.ToBoolean(dtProjInfo.Rows[0]["InitialQuoteStatus"]))
                            {
                                strInitialQuoteStatus = "1";
                            }
                            sQuery = "UPDATE PROJECTINFO SET InitialQuoteStatus = " + strInitialQuoteStatus;
                            SmartSelect.Classes.clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        }

                        sQuery = "SELECT ProjectGUID FROM PROJECTINFO";

                        // The GUID is read from the old file through a separate Jet connection, so
                        // the new copy keeps the source project's ProjectGUID instead of the one
                        // SaveAsToDataBase left in it.
                        sConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sExistingProjFile + ";User Id=;Password=";
                        objprojectGUID = SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sQuery, sConnString);
                        sQuery = string.Empty;
                        sQuery = "UPDATE PROJECTINFO SET ProjectGUID = '" + objprojectGUID.ToString().Replace("'", "''") + "' ";
                        SmartSelect.Classes.clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                        // InitializeForm runs first so the project info form shows the new file's
                        // data; customer and project name are enabled again after it.
                        SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.InitializeForm();
                        SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.txtCustName.Enabled = true;
                        SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.txtProjectName.Enabled = true;

                        // Uses the same Rows[0] flag as the update above, so the read-only
                        // InitialQuoteNo box shows exactly the reference that was just written.
                        if (sUserType == "Rep" && Convert.ToBoolean(dtProjInfo.Rows[0]["QuoteToRep"]))
                        {
                            SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.txtInitialQuoteNo.ReadOnly = true;
                            SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.txtInitialQuoteNo.Text = sQuoteRefNo;
                        }
                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPrjSavedSucfly + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Success);

                        // Selecting the root node by its key "tvwitemProject" and focusing the
                        // tree leaves the UI on the project node after the save.
                        trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                        trvProject.Focus();

                    }
                }
                else if (sExistingProjFile == sFileToSave)
                {
                    // Same-file save. A locked project keeps or renews its GUID depending on
                    // bIsDiffQuotationNum; an unlocked one always gets a fresh GUID and an empty
                    // QuoteRefNo.
                    if (isLocked == true)
                    {
                        if (sUserType == "Rep" && Convert.ToBoolean(dtProjInfo.Rows[0]["QuoteToRep"]))
                        {
                            sQuoteRefNo = dtProjInfo.Rows[0]["QuoteRefNo"].ToString();
                            // Unlike the new-file branch, this update leaves QuoteToRep and
                            // QuoteRefNo in place; only the branch at 201 clears them.
                            sQuery = "UPDATE PROJECTINFO SET InitialQuoteNo = '" + sQuoteRefNo.Replace("'", "''") + "', InitialQuoteStatus = 1  ";
                            SmartSelect.Classes.clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        }
                        else
                        {
                            strInitialQuoteStatus = "0";
                            if (sUserType == "Rep" && Convert.ToBoolean(dtProjInfo.Rows[0]["InitialQuoteStatus"]))
                            {
                                strInitialQuoteStatus = "1";
                            }
                            sQuery = "UPDATE PROJECTINFO SET InitialQuoteStatus = " + strInitialQuoteStatus;
                            SmartSelect.Classes.clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        }
                        // With no differing quotation number, the GUID is read from the file at
                        // sExistingProjFile and written back. Here that is the same path being
                        // saved.
                        if (bIsDiffQuotationNum == false && isLocked != false)
                        {
                            sQuery = "SELECT ProjectGUID FROM PROJECTINFO";

                            sConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sExistingProjFile + ";User Id=;Password=";
                            objprojectGUID = SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sQuery, sConnString);
                            sQuery = string.Empty;
                            sQuery = "UPDATE PROJECTINFO SET ProjectGUID = '" + objprojectGUID.ToString().Replace("'", "''") + "' ";
                            SmartSelect.Classes.clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        }
                        else
                        {
                            sQuery = string.Empty;
                            // A new GUID is generated and QuoteToRep is cleared, and the form's
                            // QuoteRefNo box is emptied to match the blank value just stored.
                            sQuery = "UPDATE PROJECTINFO SET QuoteRefNo = '' , ProjectGUID = '" + Convert.ToString(Guid.NewGuid()) + "',QuoteToRep = 0";
                            SmartSelect.Classes.clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                            SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.txtQuoteRefNo.Text = "";
                        }


                        if (SmartSelect.Classes.clsObjectClass.objfrmProjectInfo == null)
                        {
                            SmartSelect.Classes.clsObjectClass.frmProjectInfo_Instance();
                        }
                        SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.txtCustName.Enabled = true;
                        SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.txtProjectName.Enabled = true;
                        if (sUserType == "Rep" && Convert.ToBoolean(dtProjInfo.Rows[0]["QuoteToRep"]))
                        {
                            SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.txtInitialQuoteNo.ReadOnly = true;
                            SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.txtInitialQuoteNo.Text = sQuoteRefNo;
                        }
                        // After a same-file save of a locked project, the project is marked
                        // unlocked through clsProjectInfo, whose singleton is created first if
                        // missing.
                        bool blnIsProjLocked = false;
                        if (SmartSelect.Classes.clsObjectClass.objclsProjectInfo == null)
                        {
                            SmartSelect.Classes.clsObjectClass.clsProjectInfo_Instance();
                        }
                        SmartSelect.Classes.clsObjectClass.objclsProjectInfo.SetProjLocked(blnIsProjLocked);

                    }
                    else
                    {
                        sQuery = string.Empty;
                        // An unlocked same-file save gives the project a new ProjectGUID and
                        // clears QuoteRefNo, so the stored project gets a new identity even though
                        // the path is unchanged.
                        sQuery = "UPDATE PROJECTINFO SET QuoteRefNo = '' , ProjectGUID = '" + Convert.ToString(Guid.NewGuid()) + "'";
                        SmartSelect.Classes.clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                        if (SmartSelect.Classes.clsObjectClass.objfrmProjectInfo == null)
                        {
                            SmartSelect.Classes.clsObjectClass.frmProjectInfo_Instance();
                        }
                        SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.txtQuoteRefNo.Text = "";
                    }
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPrjSavedSucfly + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Success);

                    trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                    trvProject.Focus();

                }
                else
                {
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPrjSavedSucfly + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Success);
                }
                dlgSaveAs.Dispose();
                objclsProjectAttrMain = null;
            }
            catch (Exception exp)
            {
                // Any failure is shown with the method name as a prefix and not rethrown, so the
                // caller always sees a normal return and gets no signal that the save failed.
                frmMsgBox.Show("frmSmartSelectMain - SaveAs() :" + exp.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion


        /// <summary>
        /// Sets each caption by formatting a resource string with the current culture, passing
        /// sCultureSymbol as the only argument. A resource with a {0} placeholder gets the symbol
        /// inserted; one without is used unchanged.
        /// </summary>
        private void SetUILanguage()
        {
            try
            {
                this.tabProject.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resProject, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.tabItems.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resItems, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.tabConfiguration.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.requaroDorSelection, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.tabUtilities.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resUtilities, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.tabSettings.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSettings, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.tabHelp.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resHelp, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                // Three separate buttons here and below all take the resSave caption, so changing
                // that resource renames every one of them.
                this.cmdProjectInfoSave.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSave, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdNewProjectlnk.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resNew, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdOpenProjectlnk.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resOpen, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdSaveAsProjlnk.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSaveAs, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdProjectInfo.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resProjectInfo, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdExitApplnk.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resClose, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdAddLinelnk.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resAdd, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdAddNewCV.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resControlValve, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdItemSavelnk.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSave, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdCopyItemslnk.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCopy, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdCopyItemToLibrarylnk.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCopyItemToLibrary, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdItemDeletelnk.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resDelete, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdSaveConfiglnk.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSave, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdItemInfo.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resItemInformation, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdSizingSelectlnk.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.requaroDor, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdActuator.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resActuator, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdAccessories.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resAccessories, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdMateriallnk.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMaterials, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdItemFactoryNotes.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resQAPlan, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdOutPut.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resReports, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdSpecificationSheet.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPrintReports, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdDrawing.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resDrawing, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdCVCurveOutPut.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resFlowCurve, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdImportlnk.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resImport, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdExportlnk.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resExport, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdSearchTaglnk.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSearchTag, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdFactoryNoteslnk.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resFactoryNotes, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdUserPrefrencedlnk.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPreferences, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdHelpContentslnk.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resHelpContents, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                this.cmdAboutSmartSelectlnk.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resAboutRendaFen, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                // The status bar pane is reset to the localized ready text along with the
                // captions.
                this.sbarRightPane.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resReady, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            }
            catch (Exception exp)
            {
                // Captions are set in sequence, so an exception stops the work at the failing
                // line. The captions after it keep their previous text, and only the message is
                // shown.
                frmMsgBox.Show(exp.Message + " frmSmartSelectMain :  SetUILanguage()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #region "Popup Menus"
        /// <summary>
        /// Copies the clicked line item. The three flags choose a copy with alternates, as primary,
        /// or as an alternate, and iSelectedParentLineId is replaced by the user's choice when
        /// copying as an alternate.
        /// </summary>
        private void CopyForAlternateSolution(bool isCopyWithAlternate,bool isCopyAsPrimary,bool isCopyAsAlternate,int iSelectedParentLineId)
        {
            try
            {
                // The save-node flag is cleared on the singleton main form before any early
                // return, so even a blocked copy leaves it false.
                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsSaveNodeActive = false;
                // A locked project or a locked line item ends the call silently, before
                // preferences are saved or any state is changed.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    return;
                }
                // -1 means no parent has been chosen. It is reset here so an earlier selection
                // cannot carry into this copy.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexIdForSelectedParent = -1;
                // The copy only proceeds if SavePreferences returns true; otherwise nothing else
                // is touched.
                if (SavePreferences() == true)
                {
                    IsCopyingItem = true;
                    // An unsaved item zeroes the current line IDs and passes 29 with all four copy
                    // arguments to CheckLineItemSaved instead of copying here.
                    if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID = 0;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;
                        CheckLineItemSaved(29, isCopyWithAlternate, isCopyAsPrimary, isCopyAsAlternate, iSelectedParentLineId);
                    }
                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
                    {
                        // A saved item whose configuration changed is routed through
                        // CheckConfigurationChange with the same arguments instead.
                        CheckConfigurationChange(29, isCopyWithAlternate, isCopyAsPrimary, isCopyAsAlternate, iSelectedParentLineId);
                    }
                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID != 0 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved == true)
                    {
                           // The selection dialog reports the chosen parent only through the
                           // global G_iLineIndexIdForSelectedParent. If the user picks nothing, it
                           // stays at the -1 set above.
                           if(isCopyAsAlternate)
                            { 
                                frmAltSolnSelection objAltSolnSel = new frmAltSolnSelection();
                                objAltSolnSel.ShowDialog();
                                iSelectedParentLineId = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexIdForSelectedParent;
                            }
                           // Ordinary copies always run; an alternate copy runs only when a parent
                           // was chosen. For example, if the dialog is closed with no choice, the
                           // ID is -1 and nothing is copied.
                           if ( isCopyAsAlternate ==false || (isCopyAsAlternate && iSelectedParentLineId != -1))
                           {
                               // trvProject is passed by ref so CopyAlternate can change the tree.
                               // The follow-up refresh runs only when the copy returns true.
                               if (SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.CopyAlternate(ref trvProject, ClickedNode, true, false, false, false, isCopyWithAlternate, isCopyAsPrimary, isCopyAsAlternate, iSelectedParentLineId))
                                {
                                    RefreshTree();
                                    object sender = new object();
                                    // Calls the AfterSelect handler directly with a placeholder
                                    // sender, so the selection logic for ClickedNode reruns as if
                                    // the user had clicked it.
                                    trvProject_AfterSelect(sender, new TreeViewEventArgs(ClickedNode));
                                    SetSelectedNodeForm();
                                    // The current line index is taken from the first row of the
                                    // LINEINDEX table in dsLineItem, so that table must hold at
                                    // least one row after the copy.
                                    iCurrentLineidIndex = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString());
                                }
                           }
                    }
                    IsCopyingItem = false;
                }
            }
            catch (Exception exp)
            {
                frmMsgBox.Show("frmSmartSelectMain - CopyForAlternateSolution() :" + exp.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

    }
}
