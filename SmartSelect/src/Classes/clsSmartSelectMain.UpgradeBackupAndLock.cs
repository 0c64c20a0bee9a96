/*
 * Opens and upgrades an older project file, backs the file up first, and records, restores and
 * changes lock flags on line items. UpgradationRoutine compares the file's version and schema with
 * the application's and takes one of four paths: a silent upgrade, a refusal, a prompted upgrade,
 * or an in-place table alteration. TakeProjectBackUp and MakeUnique copy the file under a
 * non-clashing name before anything is changed. SaveLockStatus writes the LINEINDEX and SELECTION
 * lock flags into two shared static strings, and SetPrevLockStatus later writes those strings back
 * to the tables. LockLineItem, UnLockLineItem and GetItemLockStatus set or read IsLocked across
 * the selection tables for one line item, or for all rows when the id is zero.
 */
using System;
using System.Collections.Generic;

using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using System.Text;
using SmartSelect;
using System.Data;
using MelvoLin;
using SmartSelect.Classes;
using System.Data.Odbc;

namespace SmartSelect.Classes
{
    partial class clsSmartSelectMain
    {

        #region "Upgradation Routine"
        /// <summary>
        /// This Function is Used for Checking Upgradation Routine. 
        /// Different Version's Upgrade routine differs as per Requirement.
        /// checking is collection for Different Versions.
        /// </summary>
        public bool UpgradationRoutine()
        {
            // Starts as true and is set to false only by a refusal or by the catch. A failed
            // backup returns false directly instead of going through this value.
            bool retValue = true;
            // This shared flag is set before any check runs and is not reset anywhere in this
            // method.
            bIsFromUpgrade = true;
            clsUpgrade objUpgrade = new clsUpgrade();
            string sTemp = string.Empty;
            // One dialog instance serves every path. The silent path calls UpgradeProject on it,
            // the Yes path shows it modally, and the No path uses only its helper methods.
            frmUpdateVersion FrmUpVer = new frmUpdateVersion();
            try
            {
                // The checks below read the chosen file both by its path and through the project
                // connection string, so the connection string is pointed at it first.
                clsObjectClass.objCommon.GetConnectionForProject(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectFilePath);
                // When the versions match and chkMallardLineItemExist is true, the project is
                // upgraded at once, with no prompt and no backup. When the versions match but
                // chkMallardLineItemExist is false, control falls through to the table-definition
                // check further down.
                if(objUpgrade.IsVersionMatch() && objUpgrade.chkMallardLineItemExist())
                {
                    // Once this branch finishes, control still reaches the quotation update and
                    // the reconnect after the if chain.
                    FrmUpVer.UpgradeProject();
                }
                else if (!objUpgrade.IsVersionMatch())  // Is the Version Match or Not, Project/Library File and Add-In Version must be Same
                {
                    // Get the Project Version 
                    string sFileVersion = objUpgrade.GetProjectVersion();
                    // A file stamped with a newer version than the application is refused. The
                    // routine returns false and leaves the file unchanged.
                    if (objUpgrade.IsHigherVersion(sFileVersion))
                    {

                        // The resource text gets a trailing period and is formatted with the
                        // current culture symbol as its only argument.
                        frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCantOpenFile + ".", new object[] { MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol }), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        retValue = false;
                    }
                    else if (objUpgrade.IsHigherPricingVersion())
                    {

                        // This check runs only when the file version is not higher. A newer
                        // pricing version is also refused with false.
                        frmMsgBox.Show("Pricing version of selected Project is higher than the current Application Pricing Version,hence can not open the Project.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        retValue = false;

                    }
                   
                    else
                    {
                        
                       
                        

                            // The prompt joins five formatted resource strings around the file
                            // version. Yes runs the full upgrade dialog and unlocks the project.
                            // No keeps the project locked and applies the step-by-step data
                            // updates below.
                            if (frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPrjFileAldyCreated, new object[] { MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol })
                                                    + " " + sFileVersion + ".\n" +
                                                    String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resInvalidLITem, new object[] { MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol })
                                                    + ".\n" +
                                                    String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDoYouUpgrade, new object[] { MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol })
                                                    + "?\n" +
                                                    String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resNoOptionNotUpgrade, new object[] { MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol })
                                                    + " && " +
                                                    String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resNochangesPermited + ".", new object[] { MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol })

                                                    , frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question) == DialogResult.Yes)
                            {

                                // When the upgrade was started from an unlock action, no backup is
                                // taken. Otherwise a failed backup ends the routine with false
                                // before any change is made, and the quotation update and
                                // reconnect are skipped.
                                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.bUpgradeFromUnlock)
                                    if (!this.TakeProjectBackUp(sFileVersion))
                                        return false;

                                // The flag is raised only while the dialog and the follow-up UI
                                // refresh run, and it is cleared at the end of this block. If an
                                // exception is thrown in between, the flag stays set.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsUpgraded = true;

                                // The dialog runs modally, so every step below waits until the
                                // user closes it.
                                FrmUpVer.ShowDialog();
                                FrmUpVer.Dispose();
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked = false;
                                // Writes the lock flags held in the shared LI and CV strings back
                                // into LINEINDEX and SELECTION, after the project-level lock has
                                // been cleared.
                                SetPrevLockStatus();
                                clsObjectClass.objfrmSmartSelectMain.EnableDisableBasedOnProjectLock(true);
                                clsObjectClass.objfrmSmartSelectMain.SetAllTreeNodeIcons();
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsUpgraded = false;

                            }
                            else
                            {
                                // The No path takes the same backup as the Yes path and exits the
                                // same way if the backup fails.
                                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.bUpgradeFromUnlock)
                                    if (!this.TakeProjectBackUp(sFileVersion))
                                        return false;

                                // Creates the multiplier table when the file lacks it, so the
                                // defaults loaded next have a table to go into.
                                if (!clsObjectClass.objCommon.IsTableExist("BRAND_CNMULTIPLIER", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString))
                                    objUpgrade.AddCnMultiPlier("BRAND_CNMULTIPLIER");

                                clsObjectClass.objCommon.LoadDefaultsCNMultiplier();

                                // The project is marked locked before the version stamp is
                                // updated. This path ends by calling
                                // EnableDisableBasedOnProjectLock with false, the opposite of the
                                // Yes path.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked = true;
                                objUpgrade.UpdateVersion();

                                // Takes a snapshot of the current LINEINDEX and SELECTION lock
                                // flags into the shared strings. It runs after the version update
                                // and before the later update calls in this block.
                                SaveLockStatus();

                                objUpgrade.UpdateDefaultValForV110("T");

                                // Remove(0, 1) drops the leading character, so "v2.0.0" is
                                // compared as "2.0.0" against "2.0.1". An empty version string
                                // would throw here, the catch would run, and the routine would
                                // return false.
                                if (FrmUpVer.IsOlderThanNewVesion(sFileVersion.Remove(0, 1), "2.0.1")) // If Old Locked File i.e v.2.0.1 or v.2.0.0 then only run. Else Not.
                                    objUpgrade.UpdateForVersionV200("0");//v1.5

                                objUpgrade.UpdateLockFor200("T");

                                // The version string is matched exactly, including its leading "v"
                                // and its case. A version not listed here gets none of these extra
                                // steps.
                                switch (sFileVersion)
                                {
                                    // Files from v1.0.0 through v1.2.0 need both the status
                                    // character update and the currency update.
                                    case "v1.0.0":
                                    case "v1.0.1":
                                    case "v1.0.2":
                                    case "v1.0.3":
                                    case "v1.0.4":
                                    case "v1.0.5":
                                    case "v1.0.6":
                                    case "v1.1.0":
                                    case "v1.1.1":
                                    case "v1.1.2":
                                    case "v1.1.3":
                                    case "v1.1.4":
                                    case "v1.2.0":
                                        FrmUpVer.UpdateStatusChar();
                                        FrmUpVer.UpdateProjectCurrency();//JJ2275
                                        break;

                                    // Files from v2.0.0 through v2.2.3 already have the status
                                    // change, so only the currency update is applied.
                                    case "v2.0.0":
                                    case "v2.0.1":
                                    case "v2.1.0"://v1.4
                                    case "v2.2.0":
                                    case "v2.2.1":
                                    case "v2.2.2":
                                    case "v2.2.3":
                                        FrmUpVer.UpdateProjectCurrency();
                                        break;
                                    // Update the Table for Dseries Actuator
                                    case"v2.3.0":
                                        {
                                            // Only v2.3.0 files get this step. Full SELECTION,
                                            // ACCESSORIES and ACTUATOR tables are read by file
                                            // path, and all three are passed together to the D
                                            // series order-code update.
                                            DataTable dtselDetails;
                                            DataTable dtAccDetails;
                                            DataTable dtActuatorDetails;
                                            string queryselection;
                                            string queryAccDetails;
                                            string queryActDetails;
                                            queryselection = "SELECT * FROM SELECTION";
                                            queryAccDetails = "SELECT * FROM ACCESSORIES";
                                            queryActDetails = "SELECT * FROM ACTUATOR";
                                            dtselDetails = clsObjectClass.objCommon.FillDataTable(queryselection, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                            dtAccDetails = clsObjectClass.objCommon.FillDataTable(queryAccDetails, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                            dtActuatorDetails = clsObjectClass.objCommon.FillDataTable(queryActDetails, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                                            clsObjectClass.objCommon.UpdateDSeriesOrderCodeForActType(dtselDetails, dtAccDetails, dtActuatorDetails);
                                        }
                                        break;
                                }
                                // On the No path the UI is switched to its locked state as the
                                // last step.
                                clsObjectClass.objfrmSmartSelectMain.EnableDisableBasedOnProjectLock(false);


                            }



                        // Both answers to the prompt end here as a successful open, unless a
                        // backup failed and the routine already returned.
                        retValue = true;
                        // Marks the file as opened from an older version, except when the upgrade
                        // came from an unlock action.
                        if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.bUpgradeFromUnlock)
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.bOpenedOldFile = true;
                    }

                }
                else if (!objUpgrade.IsTableDefinitationChange())
                {
                    // The versions match, chkMallardLineItemExist was false, and the table
                    // definitions are unchanged, so only the version stamp is rewritten.
                    objUpgrade.UpdateVersion();
                    retValue = true;
                }
                else
                {
                    // The table definitions differ. Each of the four tables is checked and
                    // altered, and then the project is unlocked for editing.
                    objUpgrade.CheckForAlterTable("SELECTION");
                    objUpgrade.CheckForAlterTable("PROJECTINFO");
                    objUpgrade.CheckForAlterTable("SELECTION_ADDITIONAL");//v1.5
                    objUpgrade.CheckForAlterTable("ITEM_FNotes");
                    clsObjectClass.objfrmSmartSelectMain.EnableDisableBasedOnProjectLock(true);//cr 2618 27 aug    // bug no 2504 issue 1
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked = false;//2618 27 aug   // bug no 2504 issue 1
                    retValue = true;

                }
                // Runs after every branch that completes normally, including the refusals, but not
                // after an early return or an exception.
                clsQuotationDetails objQuotationDetails = new clsQuotationDetails();
                objQuotationDetails.UpdateDatabase();
                // Reconnects to the same project file after all schema and data changes.
                clsObjectClass.objCommon.GetConnectionForProject(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectFilePath);
            }

            catch (Exception ex)
            {
                // Errors are shown and the caller gets false, so it does not open the project.
                frmMsgBox.Show(ex.Message + " clsSmartSelectMain:UpgradationRoutine ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                // Any exception from the checks, the updates or the dialog ends the routine with
                // false. Changes already written to the file are not undone here.
                retValue = false;

            }
            objUpgrade = null;
            return retValue;
        }

        #endregion
        /// <summary>
        /// To take Backup of Project
        /// </summary>
        /// <returns></returns>
        private bool TakeProjectBackUp(string FileVersion)
        {
            // Returns true once the copy succeeds. Returns false when free space is short or when
            // any step throws.
            bool retValue = true;
            try
            {
                //BOC to check if system is having space for project file backup
                DriveInfo LocalDrive = new DriveInfo(Path.GetPathRoot(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal)));
                // Free space is measured on the root of the drive that holds the user's Personal
                // folder, because that is where the backup folder is created.
                Double Free = LocalDrive.AvailableFreeSpace;
                FileInfo FilePath = new FileInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectFilePath);
                Double FileLength = Convert.ToDouble(FilePath.Length);                
                // Compares in bytes. The message converts to MB by dividing by 1048576, so a
                // 5242880-byte file asks for "5 MB", and a 3000000-byte file shows the unrounded
                // double 2.86102294921875.
                if (Free < FileLength)
                {
                    frmMsgBox.Show("Insufficient disk space for taking backup. Please make " + ((FileLength / 1048576)).ToString() + " MB space available before the application can proceed.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    retValue = false;
                }
                else
                {
                    //EOC to check if system is having space for project file backup
                    // If Backup Folder Not Exist, Means First Time Taking BackUp, so Create That Folder
                    if (Directory.Exists(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "QUAMEVANBackup")) == false)
                    {
                        // The first backup creates the folder. When the folder already exists, any
                        // backup.csp inside it is deleted before the new copy is made.
                        Directory.CreateDirectory(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "QUAMEVANBackup"));
                    }
                    else
                    {
                        //v1.5.2 - Duplicate file not getting overwritten - issue fixed

                        if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + "QUAMEVANBackup" + @"\" + "backup.csp"))
                        {
                            File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + "QUAMEVANBackup" + @"\" + "backup.csp");
                        }
                    }
                    // Replace removes every ".csp" in the file name before the version is
                    // appended. For example, "Plant.csp" with version "v2.3.0" becomes
                    // "Plant_v2.3.0" and is copied as "Plant_v2.3.0.csb".
                    string Source_File = FilePath.Name.ToString().Replace(".csp", "") + "_" + FileVersion;

                    //v1.5.2 - Duplicate file not getting overwritten - issue fixed

                    if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + "QUAMEVANBackup" + @"\" + Source_File + ".csb"))
                    {
                        // An earlier backup of the same file and version is never overwritten. The
                        // copy goes to the next free bracketed name, such as
                        // "Plant_v2.3.0[1].csb".
                        string UniqueProjectPath = MakeUnique(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + "QUAMEVANBackup" + @"\" + Source_File + ".csb");
                        FilePath.CopyTo(UniqueProjectPath);
                        // Records where this backup was written, for use elsewhere in the class.
                        sBackupfilePath = UniqueProjectPath;
                    }
                    else
                    {
                        // No backup with this name exists yet, so the plain name is used and
                        // recorded.
                        FilePath.CopyTo(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + "QUAMEVANBackup" + @"\" + Source_File + ".csb");
                        sBackupfilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + "QUAMEVANBackup" + @"\" + Source_File + ".csb";
                    }
                    retValue = true;
                }
            }
            catch (Exception ex)
            {
                // Copy or drive errors are shown to the user, and the caller stops the upgrade on
                // false.
                frmMsgBox.Show(ex.Message + " clsSmartSelectMain:TakeProjectBackUp ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                retValue = false;
            }
            return retValue;
        }

        //v1.5.2 - Duplicate file not getting overwritten - issue fixed
        public string MakeUnique(string path)
        {
            // Returns the path unchanged when no file exists there. Otherwise it returns the first
            // "name[i].ext" with i counting up from 1 that does not exist.
            try
            {
                string dir = Path.GetDirectoryName(path);
                // The base name is captured once, before the loop, so suffixes replace each other
                // instead of stacking. If "a.csb" and "a[1].csb" exist, the result is "a[2].csb",
                // not "a[1][2].csb".
                string filename = Path.GetFileNameWithoutExtension(path);
                string extension = Path.GetExtension(path);
                int i = 1;

                while (File.Exists(path))
                {
                    path = Path.Combine(dir, filename + "[" + (i++) + "]" + extension);
                }
            }
            catch (Exception ex)
            {
                // On error the message is shown in a plain message box, and the path computed so
                // far is returned.
                MessageBox.Show(ex.Message);
            }

            return path;
        }
        // v2.5.0 
        #region "Lock and Unlock - Save Status of LI and CV"

        private void SetPrevLockStatus()
        {
            // Reads the space-separated "id-flag" strings that SaveLockStatus builds. An empty
            // string means there is nothing to restore.
            string sLIStatus = MelvoLin.clsGlobalVariables.LILockStatus;
            string sCVStatus = MelvoLin.clsGlobalVariables.CVLockStatus;

            try
            {      // v1.5.1.0 - PRB0044278 - Bc70-D locked BC70-6B L Quote.spdf not updated with Lock and unlock icons & no popup appeared

                string[] arrLI;
                string[] arrCV;
                if (sLIStatus != "")
                {
                    // Split with no arguments splits on whitespace. Each token, such as "12-1",
                    // becomes UPDATE LINEINDEX SET IsLocked=1 WHERE LineIndexId=12.
                    arrLI = sLIStatus.Split();
                    foreach (string item in arrLI)
                    {
                        // A token without a hyphen has no second part. Indexing it throws, the
                        // catch shows the error, and the remaining tokens, including all CV
                        // tokens, are skipped.
                        string[] str = item.Split('-');
                        string strQry = "UPDATE LINEINDEX SET IsLocked=" + str[1] + " WHERE LineIndexId=" + str[0];
                        clsObjectClass.objCommon.ExecuteQuery(strQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                    }

                }
                if (sCVStatus != "")
                {
                    // CV tokens update SELECTION rows that match on LineIndexId, so one token
                    // covers every SELECTION row of that line item.
                    arrCV = sCVStatus.Split();
                    foreach (string item in arrCV)
                    {
                        string[] str = item.Split('-');
                        string strQry = "UPDATE SELECTION SET IsLocked=" + str[1] + " WHERE LineIndexId=" + str[0];
                        clsObjectClass.objCommon.ExecuteQuery(strQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are shown but not passed back, so the caller continues with whatever
                // flags were already written.
                frmMsgBox.Show(ex.Message + " SetPrevLockStatus", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Builds the format that SetPrevLockStatus reads back. Each row becomes "LineIndexId-1"
        /// when locked or "LineIndexId-0" when not, joined by single spaces.
        /// </summary>
        private void SaveLockStatus()
        {
            DataTable dtLI = null;
            DataTable dtCV = null;
            string sqlQuery = "SELECT * FROM LINEINDEX";
            string sqlQueryCV = "SELECT * FROM SELECTION";
            try
            {

                dtLI = clsObjectClass.objCommon.FillDataTable(sqlQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtCV = clsObjectClass.objCommon.FillDataTable(sqlQueryCV, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                // Both strings are cleared first, so an earlier snapshot is never mixed into this
                // one.
                MelvoLin.clsGlobalVariables.CVLockStatus = "";
                MelvoLin.clsGlobalVariables.LILockStatus = "";

                // With no rows, the string stays empty, and SetPrevLockStatus then restores
                // nothing for that table.
                if (dtLI.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtLI.Rows)
                    {
                        // A DBNull IsLocked makes Convert.ToBoolean throw. The catch then leaves
                        // the string holding only the rows built before that row.
                        if (Convert.ToBoolean(dr["IsLocked"]))
                            MelvoLin.clsGlobalVariables.LILockStatus += dr["LineIndexId"]?.ToString() + "-1";
                        else
                            MelvoLin.clsGlobalVariables.LILockStatus += dr["LineIndexId"]?.ToString() + "-0";

                        MelvoLin.clsGlobalVariables.LILockStatus += " ";
                    }
                    // Drops the separator after the last token. For example, rows (12, locked) and
                    // (15, unlocked) give "12-1 15-0".
                    MelvoLin.clsGlobalVariables.LILockStatus = MelvoLin.clsGlobalVariables.LILockStatus.TrimEnd(' ');


                }

                // SELECTION can hold several rows per LineIndexId, and each row adds its own
                // token.
                if (dtCV.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtCV.Rows)
                    {
                        if (Convert.ToBoolean(dr["IsLocked"]))
                            MelvoLin.clsGlobalVariables.CVLockStatus += dr["LineIndexId"]?.ToString() + "-1";
                        else
                            MelvoLin.clsGlobalVariables.CVLockStatus += dr["LineIndexId"]?.ToString() + "-0";

                        MelvoLin.clsGlobalVariables.CVLockStatus += " ";
                    }
                    MelvoLin.clsGlobalVariables.CVLockStatus = MelvoLin.clsGlobalVariables.CVLockStatus.TrimEnd(' ');

                }
            }
            catch (Exception ex)
            {
                // Failures are shown only, and the shared strings keep what was built up to the
                // failure.
                frmMsgBox.Show(ex.Message + " SaveLockStatus", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

            }

        }
        // v2.5.0 

        #endregion

        #region "Lock/Unlock the LineIndex and CV"
        /// <summary>
        /// Method for lock LineIndex and CV
        /// </summary>
        /// <param name="iLineIndexId">LineIndexId</param>
        public void LockLineItem(int iLineIndexId)
        {
            // One builder is reused for each statement and emptied by setting Length to 0 after
            // each run, so no query text carries into the next one.
            StringBuilder strbQry = new StringBuilder();

            //locking CV
            strbQry.Append(" UPDATE Selection ");
            // This method has no try/catch. A failed statement throws to the caller and leaves
            // earlier statements applied.
            strbQry.Append(" SET IsLocked = true ");
            strbQry.Append(" WHERE LineIndexId = " + iLineIndexId);
            clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            strbQry.Length = 0;

            //locking CVFNotes
            strbQry.Append(" UPDATE Selection ");
            strbQry.Append(" SET IsLocked = true ");
            // Rows whose ParentLineId is this item, such as attached notes, are locked along with
            // the item itself.
            strbQry.Append(" WHERE ParentLineId = " + iLineIndexId);
            clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            strbQry.Length = 0;

            //locking LineIndex Info
            strbQry.Append(" UPDATE LineIndex ");
            strbQry.Append(" SET IsLocked = true ");
            strbQry.Append(" WHERE LineIndexId = " + iLineIndexId);
            clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            strbQry.Length = 0;

            //Locking LineIndex FNotes
            strbQry.Append(" UPDATE LineIndex ");
            strbQry.Append(" SET IsLocked = true ");
            strbQry.Append(" WHERE ParentLineId = " + iLineIndexId);
            clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            strbQry.Length = 0;

            //Locking Dseries Line
            strbQry.Append(" UPDATE DSHSELECTION ");
            strbQry.Append(" SET IsLocked = true ");
            strbQry.Append(" WHERE LineIndexId = " + iLineIndexId);
            clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            strbQry.Length = 0;

            // v2.4.0 
            // Locking Non certified line item changes

            strbQry.Append(" UPDATE NCSELECTION ");
            strbQry.Append(" SET IsLocked = true ");
            strbQry.Append(" WHERE LineIndexId = " + iLineIndexId);
            clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            strbQry.Length = 0;
            // v2.4.0 
            // Locking Non certified line item changes

            // Locking Huntleigh Line item
            if (Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID) == (int)MelvoLin.clsGlobalVariables.e_Brand.HL)
            {
                // Uses the first LINEINDEX row of dsLineItem, whatever iLineIndexId is. An empty
                // table throws here, and null or DBNull counts as not multi-valve.
                object objValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"];
                bool bIsMultiValve = false;
                if ((objValue != null) && (objValue != System.DBNull.Value))
                {
                    bIsMultiValve = Convert.ToBoolean(objValue);
                }

                if (bIsMultiValve)
                {
                    // For a multi-valve item, every HSPRVSelection row that shares the first
                    // in-memory row's MultiValveID is locked, not only rows with this LineIndexId.
                    int HLMultiValveId = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["MultiValveID"]);

                    strbQry.Append(" UPDATE HSPRVSelection ");
                    strbQry.Append(" SET IsLocked = true ");
                    strbQry.Append(" WHERE MultiValveID = " + HLMultiValveId);
                    clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                    strbQry.Length = 0;

                    strbQry.Append(" UPDATE HSPRVSelection ");
                    strbQry.Append(" SET IsLocked = true ");
                    strbQry.Append(" WHERE ParentLineId = " + iLineIndexId);
                    clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                    strbQry.Length = 0;
                }

                else
                {
                    // For a single valve, rows are matched by LineIndexId, and the child rows by
                    // ParentLineId.
                    strbQry.Append(" UPDATE HSPRVSelection ");
                    strbQry.Append(" SET IsLocked = true ");
                    strbQry.Append(" WHERE LineIndexId = " + iLineIndexId);
                    clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                    strbQry.Length = 0;

                    strbQry.Append(" UPDATE HSPRVSelection ");
                    strbQry.Append(" SET IsLocked = true ");
                    strbQry.Append(" WHERE ParentLineId = " + iLineIndexId);
                    clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                    strbQry.Length = 0;
                }

            }
            // Locking Huntleigh Line item
        }

        /// <summary>
        /// Method for Unlock LineIndex
        /// </summary>
        /// <param name="iLineIndexId">LineIndexId</param>
        public void UnLockLineItem(int iLineIndexId)
        {
            try
            {

                // An id of 0 turns the LineIndexId-filtered updates for Selection, LineIndex,
                // DSHSelection and NCSelection into updates of every row in those tables.
                StringBuilder strbQry = new StringBuilder();
                //if lineIndexId is Zero that means we have to Unlock whole Project
                if (iLineIndexId != 0)
                {
                    strbQry.Append("UPDATE Selection SET IsLocked=false WHERE LineIndexId=" + iLineIndexId);
                }
                else
                {
                    strbQry.Append("UPDATE Selection SET IsLocked=false");
                }

                clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                strbQry.Length = 0;

                // Reads ProductBrand from a child row of this item. When no child exists, the null
                // result converts to 0, so the child update below still runs.
                int brandId = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue("select ProductBrand from Selection where ParentLineId = " + iLineIndexId, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                // Child rows are left locked for the HL and CNAct brands. Every other brand, and
                // the no-child case, unlocks them.
                if (brandId != Convert.ToInt32(clsGlobalVariables.e_Brand.HL) && brandId != Convert.ToInt32(clsGlobalVariables.e_Brand.CNAct))
                {
                    strbQry.Append(" UPDATE Selection ");
                    strbQry.Append(" SET IsLocked = false ");
                    strbQry.Append(" WHERE ParentLineId = " + iLineIndexId);

                    clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                strbQry.Length = 0;


                //Updation of LineIndex
                if (iLineIndexId != 0)
                {

                    strbQry.Append("UPDATE LineIndex SET IsLocked=false WHERE LineIndexId=" + iLineIndexId);
                }
                else
                {
                    strbQry.Append("UPDATE LineIndex SET IsLocked=false");
                }

                clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                strbQry.Length = 0;

                // The brand is read again with the same query after the LineIndex update, and it
                // decides whether the LineIndex child rows are unlocked.
                brandId = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue("select ProductBrand from Selection where ParentLineId = " + iLineIndexId, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                if (brandId != Convert.ToInt32(clsGlobalVariables.e_Brand.HL) && brandId != Convert.ToInt32(clsGlobalVariables.e_Brand.CNAct))
                {
                    strbQry.Append(" UPDATE LineIndex ");
                    strbQry.Append(" SET IsLocked = false ");
                    strbQry.Append(" WHERE ParentLineId = " + iLineIndexId);
                    clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }

                strbQry.Length = 0;
                if (iLineIndexId != 0)
                {
                    strbQry.Append("UPDATE DSHSelection SET IsLocked=false WHERE LineIndexId=" + iLineIndexId);
                }
                else
                {
                    strbQry.Append("UPDATE DSHSelection SET IsLocked=false");
                }

                clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                strbQry.Length = 0;
                // DSHSelection child rows are unlocked whatever the brand. With an id of 0, only
                // rows with ParentLineId 0 are matched.
                strbQry.Append(" UPDATE DSHSelection ");
                strbQry.Append(" SET IsLocked = false ");
                strbQry.Append(" WHERE ParentLineId = " + iLineIndexId);


                clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                // v2.4.0 
                // unlocking non certified line
                strbQry.Length = 0;
                if (iLineIndexId != 0)
                {
                    strbQry.Append("UPDATE NCSelection SET IsLocked=false WHERE LineIndexId=" + iLineIndexId);
                }
                else
                {
                    strbQry.Append("UPDATE NCSelection SET IsLocked=false");
                }

                // NCSelection gets no child-row update, only the id-based or whole-table update.
                clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                strbQry.Length = 0;

                // As in LockLineItem, this uses the global brand and the first rows of the
                // in-memory dataset, so it acts on whichever item that dataset holds.
                if (Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID) == (int)MelvoLin.clsGlobalVariables.e_Brand.HL)
                {

                    object objValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"];
                    bool bIsMultiValve = false;
                    if ((objValue != null) && (objValue != System.DBNull.Value))
                    {
                        bIsMultiValve = Convert.ToBoolean(objValue);
                    }

                    if (bIsMultiValve)
                    {

                        int HLMultiValveId = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["MultiValveID"]);

                        strbQry.Append(" UPDATE HSPRVSelection ");
                        strbQry.Append(" SET IsLocked = false ");
                        strbQry.Append(" WHERE MultiValveID = " + HLMultiValveId);
                        clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        strbQry.Length = 0;

                        strbQry.Append(" UPDATE HSPRVSelection ");
                        strbQry.Append(" SET IsLocked = false ");
                        strbQry.Append(" WHERE ParentLineId = " + iLineIndexId);
                        clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        strbQry.Length = 0;
                    }
                    else
                    {
                        strbQry.Append(" UPDATE HSPRVSelection ");
                        strbQry.Append(" SET IsLocked = false ");
                        strbQry.Append(" WHERE LineIndexId = " + iLineIndexId);
                        clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        strbQry.Length = 0;

                        strbQry.Append(" UPDATE HSPRVSelection ");
                        strbQry.Append(" SET IsLocked = false ");
                        strbQry.Append(" WHERE ParentLineId = " + iLineIndexId);
                        clsObjectClass.objCommon.ExecuteQuery(strbQry.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        strbQry.Length = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // An error is shown, and the statements after the failing one do not run. Earlier
                // updates stay written.
                frmMsgBox.Show(ex.Message + " UnLockLineItem", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Getting the Locked Status of the LineItem
        /// </summary>
        /// <param name="iLineId"></param>
        /// <returns></returns>
        public bool GetItemLockStatus(int iLineId)
        {
            // Stays false when the query fails or returns no value.
            bool bStatus = false;
            object LockValue = null;
            try
            {
                string QueryGetStatus = string.Empty;

                // Reads the item's own LineIndex row only. The lock state of child rows is not
                // considered.
                QueryGetStatus = "SELECT IsLocked AS Locked FROM LineIndex WHERE LineIndexId = " + iLineId;

                LockValue = clsObjectClass.objCommon.GetQueryValue(QueryGetStatus, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " GetItemLockStatus", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            if (LockValue != null)
            {
                // The cast expects a boxed bool. A value of any other type, including DBNull,
                // throws here, outside the try block.
                bStatus = (bool)LockValue;
            }

            return bStatus;
        }

        #endregion
    }
}
