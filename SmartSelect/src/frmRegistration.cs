/*
 * Runs the registration window, which collects a user's name, company, phone, email, brand and
 * user type, checks them, and stores the registration both remotely and locally. The Shown handler
 * fills the user-type and brand combos, and the Leave and KeyPress handlers check each field as
 * the user moves between boxes. btnRegister_Click repeats every check, then sends the details to
 * the web service and reads back privilege data. Only when the service reports the record as
 * modified does it write the license file, registry keys, settings rows and privilege strings,
 * open a web page keyed by the returned record ID, and show frmActivation. State is shared through
 * the clsGlobalVariables statics and the clsObjectClass instances, so later forms read what this
 * one writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1Ribbon;
using System.Net;
using System.Configuration;
using System.IO;
using MelvoLin;
using SmartSelect.com.rendafenservice;
using System.Diagnostics;
using System.Web;
using System.Management;
using System.Net.NetworkInformation;
using SmartSelect.LanguageResources;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmRegistration : C1RibbonForm
    {
        #region "Form Variables"

        /// <summary>
        /// Holds the user-type rows only long enough for frmRegistration_Shown to copy them into
        /// cboUserType. That handler's finally block disposes this table, so the combo must never
        /// be bound to it directly.
        /// </summary>
        private DataTable dtUserType;
        /// <summary>
        /// Shared registration instance from clsObjectClass. Its G_ fields (MAC address, record ID,
        /// activation key, OS and app version) carry values from the web-service call to the
        /// license, registry and web-page steps that follow in btnRegister_Click and callWebPage.
        /// </summary>
        private clsRegistration objclsRegistration = clsObjectClass.getclsRegistration_Instance();
        private RegExValidate objRegExValidate = new RegExValidate();
        #endregion

        #region "Constructor"
        public frmRegistration()
        {
            InitializeComponent();
        }
        #endregion

        #region "Events"



        /// <summary>
        /// ExitThread ends the message loop of this UI thread, so Cancel closes the application,
        /// not just this form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Application.ExitThread();
        }

        /// <summary>
        /// Validates the form, registers the user with the web service, and on success persists
        /// everything locally and hands over to frmActivation. Every early return restores the
        /// default cursor and re-enables btnRegister, because the button is disabled for the whole
        /// run to stop a second click from starting a second registration.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            btnRegister.Enabled = false;
            RectangleF sFrame = new RectangleF();
            sFrame.Height = 200;
            sFrame.Width = 200;
            bool bIsModified = false;
            string sErrorMsg = "";

            // The checks run from cheapest to most specific: network, application database, empty
            // fields, email format, brand, user type, then email match. The first failure stops
            // the method.
            if (!clsRegistration.IsConnectedtoInternet())
            {
                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resUnableconnectserver, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "..!! \n" + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlschkNtwrkConn, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                this.Cursor = Cursors.Default;
                btnRegister.Enabled = true;
                return;
            }
            if (!clsRegistration.isDBaseConnected())
            {
                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resUnableConnAppServer, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "..!! \n" + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please contact support@selectsupport.example", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                this.Cursor = Cursors.Default;
                btnRegister.Enabled = true;
                return;
            }
            // Only an exact empty string counts as blank here; a field holding only spaces passes
            // this test, unlike the trimmed checks in the Leave handlers.
            if (txtFirstname.Text == string.Empty || txtLastname.Text == string.Empty
                || txtCompany.Text == string.Empty
                || txtPhoneNo.Text == string.Empty || txtEmail.Text == string.Empty
                || txtReEmail.Text == string.Empty)
            {
                MessageBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlsenterallthefields, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resIncompleteInfo, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Cursor = Cursors.Default;
                btnRegister.Enabled = true;
                return;
            }
            // Uses the static RegExValidate.Process on the trimmed address, the same test that
            // txtEmail_Leave applies.
            if (RegExValidate.Process(ValidationTypes.Email, txtEmail.Text.Trim()) == false)
            {
                supRegister.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resValidemailadd, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), txtEmail);
                this.Cursor = Cursors.Default;
                btnRegister.Enabled = true;
                return;
            }

            // SelectedIndex stays -1 because frmRegistration_Shown clears both combos after
            // loading them. A value of -1 therefore means the user never picked an item, and
            // cboBrand.SelectedValue would have nothing to convert further down.
            if (cboBrand.SelectedIndex == -1)
            {
                supRegister.Show("Please select a Brand..!!", cboBrand);
                cboBrand.Focus();
                this.Cursor = Cursors.Default;
                btnRegister.Enabled = true;
                return;
            }
            if (cboUserType.SelectedIndex == -1)
            {
                supRegister.Show("Please select a User Type..!!", cboUserType);
                cboUserType.Focus();
                this.Cursor = Cursors.Default;
                btnRegister.Enabled = true;
                return;
            }
            // This path shows no message of its own; lblEmailErr, set by the Leave handlers, is
            // the user's only sign of a mismatch.
            if (txtReEmail.Text.Trim() != txtEmail.Text.Trim())
            {
                this.Cursor = Cursors.Default;
                btnRegister.Enabled = true;
                return;
            }

            // Any exception in this block only shows the cannot-connect message. bIsModified keeps
            // whatever the service returned before the failure, so a failure after
            // StoreUserInformation still lets the local save below run.
            try
            {
                objclsRegistration.G_macAddress = objclsRegistration.getMacAddress();
                // TLS 1.2 and Expect100Continue are set process-wide before each proxy is created,
                // so the HTTPS call is made under that protocol setting.
                System.Net.ServicePointManager.Expect100Continue = true;
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                SmartSelect.com.rendafenservice.RendaFenWebService_New objQUAMEVANWebService = new SmartSelect.com.rendafenservice.RendaFenWebService_New(); ;
                objclsRegistration.SetUserInformation(txtEmail.Text.Trim());
                clsGlobalVariables.G_sRegisteredEmailID = txtEmail.Text.Trim();
                // Sends the typed values as entered, untrimmed, except that the email was also
                // trimmed for SetUserInformation and the global. The service returns three out
                // values: bIsModified (whether registration succeeded), the record ID later put in
                // the web-page query, and an error text appended to the failure message.
                objQUAMEVANWebService.StoreUserInformation(txtFirstname.Text, txtLastname.Text, txtCompany.Text, txtPhoneNo.Text, txtEmail.Text, objclsRegistration.G_macAddress, objclsRegistration.G_opSystem, objclsRegistration.G_osVersion, cboBrand.SelectedValue.ToString(), objclsRegistration.G_appVersion, objclsRegistration.G_activationKey, "S","1", out bIsModified, out objclsRegistration.G_recordID, Convert.ToInt16(cboUserType.SelectedValue), out sErrorMsg);

                string sUserType = string.Empty;
                ///To get the Privileges and User Type Data  from the Web service

                System.Net.ServicePointManager.Expect100Continue = true;
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                com.rendafenservice.RendaFenWebService_New objWS = new com.rendafenservice.RendaFenWebService_New();
                // First privilege read: it stores the user type in the app-control store, and the
                // Brand and For Edit values when the returned table has those columns. The
                // privilege data is read again after the local save.
                DataTable dtprivilege = objWS.GetPrivilegeData(clsGlobalVariables.G_sRegisteredEmailID);

                if (dtprivilege.Rows.Count != 0)
                {
                    sUserType = Convert.ToString(dtprivilege.Rows[0]["User Type"]);
                }
                if (sUserType != string.Empty)
                {
                    clsObjectClass.objclsUserPreferences.UpdateAppCtrl("Up_UserType", sUserType, 1);
                }
                if (dtprivilege.Columns.Contains("Brand"))
                {
                    // Privilege rows are keyed by the Encrypt_MD5 form of their caption. A lookup
                    // result of 1 means a row already exists and is updated; any other result
                    // inserts a new one. The same upsert pattern repeats for every privilege
                    // below.
                    string encryptBrandCaption = clsObjectClass.objclsRegistration.Encrypt_MD5("Brand", true);
                    if (clsObjectClass.objclsUserPreferences.CheckUserPrivilage_Brand(encryptBrandCaption) == 1)
                    {
                        clsObjectClass.objclsRegistration.UpdatePrivileges("Brand", dtprivilege.Rows[0]["Brand"].ToString());
                    }
                    else
                    {
                        clsObjectClass.objclsRegistration.InsertPrivilegesinUserDefaults("Brand", dtprivilege.Rows[0]["Brand"].ToString());
                    }
                    // The brand value kept here is read again later in this method to choose the
                    // brand label written to UP_Brand.
                    clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand = dtprivilege.Rows[0]["Brand"].ToString();
                }
                if (dtprivilege.Columns.Contains("For Edit"))
                {
                    string encryptForEditCaption = clsObjectClass.objclsRegistration.Encrypt_MD5(clsGlobalVariables.G_sEditableOption, true);
                    if (clsObjectClass.objclsUserPreferences.CheckUserPrivilage_Brand(encryptForEditCaption) == 1)
                    {
                        // On update this writes the current G_sCheckForEdit, and on insert it
                        // writes the row's For Edit value. Only after the write is the global set
                        // to the row's value.
                        clsObjectClass.objclsRegistration.UpdatePrivileges(clsGlobalVariables.G_sEditableOption, clsGlobalVariables.G_sCheckForEdit);
                    }
                    else
                    {
                        clsObjectClass.objclsRegistration.InsertPrivilegesinUserDefaults(clsGlobalVariables.G_sEditableOption, dtprivilege.Rows[0]["For Edit"].ToString());
                    }
                    clsGlobalVariables.G_sCheckForEdit = dtprivilege.Rows[0]["For Edit"].ToString();
                }

                clsObjectClass.objclsUserPreferences.UpdateAppCtrl("Up_UserEmail", txtEmail.Text, 1);
            }
            catch
            {
                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resUnableconnectserver + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            if (bIsModified)
            {
                // The first and last names are DES-encrypted separately and joined by a space.
                // FileMode.Create replaces any license file left by an earlier registration.
                objclsRegistration.CreateLicense(objclsRegistration.encryptString_DES(txtFirstname.Text) + " " + objclsRegistration.encryptString_DES(txtLastname.Text), objclsRegistration.encryptString_DES(txtEmail.Text), objclsRegistration.encryptString_DES(objclsRegistration.G_macAddress), System.IO.FileMode.Create);
                objclsRegistration.CreateRegKey(objclsRegistration.G_activationKey);
                objclsRegistration.CreateUserRefKey();
                // Settings rows are stored under the Encrypt_MD5 form of their parameter name, so
                // the lookup hashes the name the same way. A count above zero leads to an update
                // and zero to an insert, which keeps one row per parameter.
                string sQry = "SELECT COUNT(1) FROM [AppSettings] WHERE ParamName = '" + objclsRegistration.Encrypt_MD5(clsGlobalVariables.G_sEmailParamName, true) + "'";

                if (int.Parse(clsObjectClass.objCommon.GetQueryValue(sQry, clsGlobalVariables.objclsGlobalVariables.sAppCtrlConnString).ToString()) > 0)
                {
                    objclsRegistration.UpdateAppSettings(clsGlobalVariables.G_sEmailParamName, txtEmail.Text.Trim());
                }
                else
                {
                    objclsRegistration.InsertAppSettings(clsGlobalVariables.G_sEmailParamName, txtEmail.Text.Trim());
                }

                // Same upsert for the registered user name, stored as the trimmed first and last
                // names joined by one space.
                sQry = "SELECT COUNT(1) FROM [AppSettings] WHERE ParamName = '" + objclsRegistration.Encrypt_MD5(clsGlobalVariables.G_sRegisteredUserNameParamName, true) + "'";

                if (int.Parse(clsObjectClass.objCommon.GetQueryValue(sQry, clsGlobalVariables.objclsGlobalVariables.sAppCtrlConnString).ToString()) > 0)
                {
                    objclsRegistration.UpdateAppSettings(clsGlobalVariables.G_sRegisteredUserNameParamName, txtFirstname.Text.Trim() + " " + txtLastname.Text.Trim());
                }
                else
                {
                    objclsRegistration.InsertAppSettings(clsGlobalVariables.G_sRegisteredUserNameParamName, txtFirstname.Text.Trim() + " " + txtLastname.Text.Trim());
                }

                clsObjectClass.objclsUserPreferences.UpdateUserDefaults("UP_UserPhone", txtPhoneNo.Text, 1);
                clsObjectClass.objclsUserPreferences.UpdateUserDefaults("UP_UserName", txtFirstname.Text.Trim() + " " + txtLastname.Text.Trim(), 1);
                clsObjectClass.objclsUserPreferences.UpdateUserDefaults("UP_UserLocation", txtCompany.Text, 1);

                string sBrand = string.Empty;
                // Maps the registered brand code "3", "4" or "6" to a fixed brand label. Any other
                // code, including empty, leaves sBrand empty, and that empty value is still
                // written to UP_Brand.
                if(clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand=="3")
                {
                    sBrand = "RTK";
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand == "4")
                {
                    sBrand = "Hydroseal";
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand == "6")
                {
                    sBrand = "QUAMEVAN";
                }
                clsObjectClass.objclsUserPreferences.UpdateUserDefaults("UP_Brand", sBrand, 1);

                string sUserType = string.Empty;
                ///To get the Privileges and User Type Data  from the Web service

                System.Net.ServicePointManager.Expect100Continue = true;
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                com.rendafenservice.RendaFenWebService_New objWS = new com.rendafenservice.RendaFenWebService_New();
                // Second call to the privilege service with the same email. This time the user
                // type goes to the user-defaults store rather than the app-control store.
                DataTable dtprivilege = objWS.GetPrivilegeData(clsGlobalVariables.G_sRegisteredEmailID);

                if (dtprivilege.Rows.Count != 0)
                {
                    sUserType = Convert.ToString(dtprivilege.Rows[0]["User Type"]);
                }
                if (sUserType != string.Empty)
                {
                    clsObjectClass.objclsUserPreferences.UpdateUserDefaults("Up_UserType", sUserType, 1);
                }

                // The privilege strings are built only when exactly four rows come back. Row 0
                // feeds the pricing status strings, row 1 the edit rights, row 2 the SCV and
                // custom flow-curve rights, and row 3 the margin-analysis rights. Any other row
                // count skips building the strings and their storage.
                if (dtprivilege.Rows.Count == 4)
                {
                    // Columns before index 7 are not privilege columns. Each column from index 7
                    // on adds two characters to each string: the fifth character of the column
                    // name, then a code. For example, a column whose name has K as its fifth
                    // character and whose row-0 value is "Engr" adds "K3" to both status strings.
                    for (int iCol = 7; iCol < dtprivilege.Columns.Count; iCol++)
                    {
                        // Values are matched exactly: Yes→1, No→0, N/A→9, Engr→3, App Engr→2. Any
                        // other value is appended unchanged, so it can add more than one
                        // character. The strings are appended to their current global value, and
                        // nothing here clears them first.
                        clsGlobalVariables.G_sWebPrivilegesStatus = clsGlobalVariables.G_sWebPrivilegesStatus + dtprivilege.Columns[iCol].ColumnName.Substring(4, 1)
                            + ((dtprivilege.Rows[0][iCol].ToString() == "Yes") ? "1" :
                            (dtprivilege.Rows[0][iCol].ToString() == "No") ? "0" :
                            (dtprivilege.Rows[0][iCol].ToString() == "N/A") ? "9" :
                            (dtprivilege.Rows[0][iCol].ToString() == "Engr") ? "3" :
                            (dtprivilege.Rows[0][iCol].ToString() == "App Engr") ? "2" : dtprivilege.Rows[0][iCol].ToString());

                        clsGlobalVariables.G_sLocalPrivilegesStatus = clsGlobalVariables.G_sLocalPrivilegesStatus + dtprivilege.Columns[iCol].ColumnName.Substring(4, 1)
                         + ((dtprivilege.Rows[0][iCol].ToString() == "Yes") ? "1" :
                         (dtprivilege.Rows[0][iCol].ToString() == "No") ? "0" :
                         (dtprivilege.Rows[0][iCol].ToString() == "N/A") ? "9" :
                         (dtprivilege.Rows[0][iCol].ToString() == "Engr") ? "3" :
                         (dtprivilege.Rows[0][iCol].ToString() == "App Engr") ? "2" : dtprivilege.Rows[0][iCol].ToString());

                        clsGlobalVariables.G_sCheckForEdit = clsGlobalVariables.G_sCheckForEdit + dtprivilege.Columns[iCol].ColumnName.Substring(4, 1)
                           + ((dtprivilege.Rows[1][iCol].ToString() == "Yes") ? "1" :
                           (dtprivilege.Rows[1][iCol].ToString() == "No") ? "0" :
                           (dtprivilege.Rows[1][iCol].ToString() == "N/A") ? "9" :
                           (dtprivilege.Rows[1][iCol].ToString() == "Engr") ? "3" :
                           (dtprivilege.Rows[1][iCol].ToString() == "App Engr") ? "2" : dtprivilege.Rows[1][iCol].ToString());

                        // Row 2 uses "Sales" where the other rows use "Yes" for code 1. The SCV
                        // and custom flow-curve strings are built from the same row, so they end
                        // up identical apart from their starting values.
                        clsGlobalVariables.G_SCVPrivileges = clsGlobalVariables.G_SCVPrivileges + dtprivilege.Columns[iCol].ColumnName.Substring(4, 1)
                          + ((dtprivilege.Rows[2][iCol].ToString() == "Sales") ? "1" :
                          (dtprivilege.Rows[2][iCol].ToString() == "No") ? "0" :
                          (dtprivilege.Rows[2][iCol].ToString() == "N/A") ? "9" :
                          (dtprivilege.Rows[2][iCol].ToString() == "Engr") ? "3" :
                          (dtprivilege.Rows[2][iCol].ToString() == "App Engr") ? "2" : dtprivilege.Rows[2][iCol].ToString());
                         
                        clsGlobalVariables.G_CustomFlowCurvePrivileges = clsGlobalVariables.G_CustomFlowCurvePrivileges + dtprivilege.Columns[iCol].ColumnName.Substring(4, 1)
                         + ((dtprivilege.Rows[2][iCol].ToString() == "Sales") ? "1" :
                         (dtprivilege.Rows[2][iCol].ToString() == "No") ? "0" :
                         (dtprivilege.Rows[2][iCol].ToString() == "N/A") ? "9" :
                         (dtprivilege.Rows[2][iCol].ToString() == "Engr") ? "3" :
                         (dtprivilege.Rows[2][iCol].ToString() == "App Engr") ? "2" : dtprivilege.Rows[2][iCol].ToString());
                        
                        // Row 3 has its own scale: User→1, Super User→2, No→0, N/A→9, with no Engr
                        // codes.
                        clsGlobalVariables.G_sMarginAnalysisPrivileges = clsGlobalVariables.G_sMarginAnalysisPrivileges + dtprivilege.Columns[iCol].ColumnName.Substring(4, 1)
                      + ((dtprivilege.Rows[3][iCol].ToString() == "User") ? "1" :
                      (dtprivilege.Rows[3][iCol].ToString() == "No") ? "0" :
                      (dtprivilege.Rows[3][iCol].ToString() == "N/A") ? "9" :
                      (dtprivilege.Rows[3][iCol].ToString() == "Super User") ? "2" : dtprivilege.Rows[3][iCol].ToString());
                    }
                    if (clsGlobalVariables.G_SCVPrivileges != "")
                    {
                        // Index 0 holds the first column's letter and index 1 its code. The test
                        // therefore checks whether the first privilege column's SCV code is 1 or
                        // 4.
                        if (clsGlobalVariables.G_SCVPrivileges.Substring(1, 1).Contains("1") || clsGlobalVariables.G_SCVPrivileges.Substring(1, 1).Contains("4"))
                        {
                            clsGlobalVariables.G_IsSCVPrivilgesForDSH = true;
                        }
                    }
                    if (clsGlobalVariables.G_sCheckForEdit != "")
                    {
                        // Substring(1,1) is the first column's code, Substring(2,2) covers indexes
                        // 2 and 3, and Substring(3,3) covers indexes 3 to 5. The string therefore
                        // needs at least six characters, and the flag is set if any of those spans
                        // contains the character 1.
                        if ((clsGlobalVariables.G_sCheckForEdit.Substring(1, 1).Contains("1")) || (clsGlobalVariables.G_sCheckForEdit.Substring(2, 2).Contains("1")) || clsGlobalVariables.G_sCheckForEdit.Substring(3, 3).Contains("1"))
                        {
                            clsGlobalVariables.G_IsEditableOPPrivileges = true;
                        }
                    }

                    // The pricing entry stores the local status string. The web status string
                    // built in the same loop is kept only in its global.
                    string encryptPricingCaption = clsObjectClass.objclsRegistration.Encrypt_MD5(clsGlobalVariables.G_sPricingPrivileges, true);
                    if (clsObjectClass.objclsUserPreferences.CheckUserPrivilage_Brand(encryptPricingCaption) == 1)
                    {
                        clsObjectClass.objclsRegistration.UpdatePrivileges(clsGlobalVariables.G_sPricingPrivileges, clsGlobalVariables.G_sLocalPrivilegesStatus);
                    }
                    else
                    {
                        clsObjectClass.objclsRegistration.InsertPrivilegesinUserDefaults(clsGlobalVariables.G_sPricingPrivileges, clsGlobalVariables.G_sLocalPrivilegesStatus);
                    }
                    string encryptForEditCaption = clsObjectClass.objclsRegistration.Encrypt_MD5(clsGlobalVariables.G_sEditableOption, true);
                    if (clsObjectClass.objclsUserPreferences.CheckUserPrivilage_Brand(encryptForEditCaption) == 1)
                    {
                        clsObjectClass.objclsRegistration.UpdatePrivileges(clsGlobalVariables.G_sEditableOption, clsGlobalVariables.G_sCheckForEdit);
                    }
                    else
                    {
                        clsObjectClass.objclsRegistration.InsertPrivilegesinUserDefaults(clsGlobalVariables.G_sEditableOption, clsGlobalVariables.G_sCheckForEdit);
                    }

                    string encryptSCVCaption = clsObjectClass.objclsRegistration.Encrypt_MD5(clsGlobalVariables.G_sSCVDesc, true);
                    if (clsObjectClass.objclsUserPreferences.CheckUserPrivilage_Brand(encryptSCVCaption) == 1)
                    {
                        clsObjectClass.objclsRegistration.UpdatePrivileges(clsGlobalVariables.G_sSCVDesc, clsGlobalVariables.G_SCVPrivileges);
                    }
                    else
                    {
                        clsObjectClass.objclsRegistration.InsertPrivilegesinUserDefaults(clsGlobalVariables.G_sSCVDesc, clsGlobalVariables.G_SCVPrivileges);
                    }

                    string encryptMarginAnalysisCaption = clsObjectClass.objclsRegistration.Encrypt_MD5(clsGlobalVariables.G_sMarginAnalysisDesc, true);
                    if (clsObjectClass.objclsUserPreferences.CheckUserPrivilage_Brand(encryptMarginAnalysisCaption) == 1)
                    {
                        clsObjectClass.objclsRegistration.UpdatePrivileges(clsGlobalVariables.G_sMarginAnalysisDesc, clsGlobalVariables.G_sMarginAnalysisPrivileges);
                    }
                    else
                    {
                        clsObjectClass.objclsRegistration.InsertPrivilegesinUserDefaults(clsGlobalVariables.G_sMarginAnalysisDesc, clsGlobalVariables.G_sMarginAnalysisPrivileges);
                    }
                }

                // Pushes the four user-preference entries, by name, into the app-control store so
                // that both stores hold the same values.
                clsObjectClass.objclsUserPreferences.UpdateAppCtrlUserPref("Up_UserName");
                clsObjectClass.objclsUserPreferences.UpdateAppCtrlUserPref("Up_UserPhone");
                clsObjectClass.objclsUserPreferences.UpdateAppCtrlUserPref("UP_UserEmail");
                clsObjectClass.objclsUserPreferences.UpdateAppCtrlUserPref("UP_UserType");
               
                sQry = "Select AttributeValue from Userpreferences where ID = 70";
                // Writes the default only when the stored AttributeValue for row 70 is empty. An
                // existing value is left as it is.
                if (clsObjectClass.objCommon.GetQueryValue(sQry, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString).ToString() == string.Empty)
                {
                    clsObjectClass.objclsUserPreferences.UpdateSprayWaterCont("10", "70");
                }

                sQry = "SELECT COUNT(1) FROM [UserPreferences] WHERE ID = 69";

                // Row 69 is created only on first registration, when no row with that ID exists.
                // It gets one entry per user profile.
                if (int.Parse(clsObjectClass.objCommon.GetQueryValue(sQry, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString).ToString()) == 0)
                {
                    sQry = "SELECT ProfileId FROM [UserProfiles]";

                    DataTable dt = clsObjectClass.objCommon.FillDataTable(sQry, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);

                    sQry = " SELECT BrandId,BrandDesc  FROM Brands_Ref";

                    DataTable dtBrands = clsObjectClass.objCommon.FillDataTable(sQry, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                    string sBrandIds = string.Empty;

                    foreach (DataRow dBrandRow in dtBrands.Rows)
                    {
                        // Builds pairs of brand ID and 1. Brands 2 and 5 give "2,1,5,1," and the
                        // trailing comma is then removed to give "2,1,5,1". With no brands the
                        // string stays empty and is left alone.
                        sBrandIds = sBrandIds + dBrandRow["BrandId"]?.ToString() + ",1,";
                    }

                    if (sBrandIds.Length > 0)
                        sBrandIds = sBrandIds.Remove(sBrandIds.Length - 1, 1);

                    foreach (DataRow dr in dt.Rows)
                    {
                        clsObjectClass.objclsUserPreferences.WriteDefault("69", "UP_CNMultiplier", sBrandIds, " ", "0", Convert.ToInt32(dr["ProfileId"]));
                    }
                    dt.Dispose();
                    dt = null;
                }

                // Reads back the user name just written to settings, so the global matches what is
                // stored.
                clsGlobalVariables.G_sRegisteredUserName = objclsRegistration.GetParamValue(clsGlobalVariables.G_sRegisteredUserNameParamName);
                try
                {
                    // The form is hidden before the success message, and DoEvents lets pending
                    // window messages run before frmActivation opens modally. This method stays
                    // blocked until that dialog closes.
                    if (callWebPage())
                    {
                        this.SendToBack();
                        this.Hide();
                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resRegistsuccessful + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Success);
                        Application.DoEvents();
                        frmActivation objFrmActivation = new frmActivation();
                        objFrmActivation.ShowDialog();
                        this.Cursor = Cursors.Default;
                    }
                    else
                    {

                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resErrprocessingPlstryagain, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        btnRegister.Enabled = true;

                    }
                }
                catch (Exception)
                {

                    btnRegister.Enabled = true;

                }

            }
            else
            {
                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resErrprocessingPlstryagain, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + sErrorMsg, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                btnRegister.Enabled = true;
            }
            // Repeated here so every path that reaches the end, including the one through
            // frmActivation, leaves the button enabled and the cursor restored.
            btnRegister.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        private void txtReEmail_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the configured page with the record ID as the search value and returns true once
        /// Process.Start succeeds. A missing setting fails on ToString, and that failure, or any
        /// failure to start, shows the exception text and returns false.
        /// </summary>
        private bool callWebPage()
        {
            try
            {
                string sWebPageURL = ConfigurationSettings.AppSettings["SendMailWebPage"].ToString();
                string sBuildVersion = ConfigurationSettings.AppSettings["BuildVersion"].ToString();
                // UrlEncode with Encoding.Unicode encodes the UTF-16 bytes, so each ASCII digit is
                // followed by %00. For example, record ID 12 becomes "1%002%00".
                Process.Start(sWebPageURL + "?search=" + HttpUtility.UrlEncode(objclsRegistration.G_recordID.ToString(), System.Text.Encoding.Unicode));
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(),"callWebPage");
                return false;
            }
        }

        /// <summary>
        /// Lets through letters and control keys such as Backspace and Tab and discards every other
        /// key. Spaces are not letters, so they are blocked as well.
        /// </summary>
        private void txtLastname_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsLetter(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as the last name, except that whitespace is blocked even when it is also a
        /// control character, so Tab is discarded here.
        /// </summary>
        private void txtFirstname_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsLetter(e.KeyChar) || Char.IsControl(e.KeyChar)) || Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// An empty box and a trimmed length under 3 get different messages. "  ab" trims to two
        /// characters and fails the length check. Focus puts the caret back in the box so the user
        /// can correct it at once.
        /// </summary>
        private void txtFirstname_Leave(object sender, EventArgs e)
        {
            if (txtFirstname.Text == string.Empty)
            {
                supRegister.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resFnameCantBlank, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), txtFirstname);
                txtFirstname.Focus();
                return;
            }
            else if (txtFirstname.Text.Trim().Length < 3)
            {
                supRegister.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resFnametooshort, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), txtFirstname);
                txtFirstname.Focus();
                return;
            }
            supRegister.Hide();
        }

        /// <summary>
        /// Trims before testing, so a box holding only spaces counts as blank. No minimum length
        /// beyond one character is applied.
        /// </summary>
        private void txtLastname_Leave(object sender, EventArgs e)
        {
            if (txtLastname.Text.Trim() == string.Empty)
            {
                supRegister.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resLnamecantblank, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), txtLastname);
                txtLastname.Focus();
                return;
            }
            supRegister.Hide();
        }

        /// <summary>
        /// Shows the format tooltip or hides it, then updates the mismatch label. The label stays
        /// hidden while the re-type box is empty, so the user is not warned before typing there.
        /// The trimmed text is written back afterwards.
        /// </summary>
        private void txtEmail_Leave(object sender, EventArgs e)
        {
            if (RegExValidate.Process(ValidationTypes.Email, txtEmail.Text.Trim()) == false)
            {
                supRegister.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resValidemailadd, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), txtEmail);
            }
            else
            {
                supRegister.Hide();
            }
            if (txtReEmail.Text.Trim() != txtEmail.Text.Trim() && txtReEmail.Text != string.Empty)
            {
                lblEmailErr.Visible = true;
            }
            else
            {
                lblEmailErr.Visible = false;
            }
            txtEmail.Text = txtEmail.Text.Trim();
        }

        /// <summary>
        /// Compares the trimmed values, so leaving the re-type box empty while the email box has
        /// text shows the mismatch label.
        /// </summary>
        private void txtReEmail_Leave(object sender, EventArgs e)
        {
            if (txtReEmail.Text.Trim() != txtEmail.Text.Trim())
            {
                lblEmailErr.Visible = true;
            }
            else
            {
                lblEmailErr.Visible = false;
            }
            txtReEmail.Text = txtReEmail.Text.Trim();
        }

        /// <summary>
        /// Labels are set from the language resources before the form is first shown.
        /// </summary>
        private void frmRegistration_Load(object sender, EventArgs e)
        {
            SetUILanguage();
            this.txtFirstname.Focus();
        }

        /// <summary>
        /// Closing the window by any means ends the thread's message loop, as Cancel does.
        /// </summary>
        private void frmRegistration_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.ExitThread();
        }

        /// <summary>
        /// Loads the combos at Shown rather than in the constructor. The shared common object is
        /// created first if it does not exist yet, because both queries go through it.
        /// </summary>
        private void frmRegistration_Shown(object sender, EventArgs e)
        {
            try
            {
                if (clsObjectClass.objCommon == null)
                {
                    clsObjectClass.clsCommon_Instance();
                }
                dtUserType = clsObjectClass.objCommon.FillDataTable("SELECT UserTypeID, UserType FROM UserType_Ref ORDER BY UserTypeRank", clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                // Clearing DataSource first drops the old binding before the new one is set. The
                // combo is bound to a copy because the source table is disposed in the finally
                // block.
                cboUserType.DataSource = null;
                cboUserType.DataSource = dtUserType.Copy();
                cboUserType.DataMember = "UserType";
                cboUserType.DisplayMember = "UserType";
                cboUserType.ValueMember = "UserTypeID";
                cboUserType.DataMode = C1.Win.C1List.DataModeEnum.Normal;
                cboUserType.ColumnHeaders = false;
                cboUserType.ColumnWidth = cboUserType.Width;
                // UserTypeID stays the ValueMember, read as SelectedValue at registration, but its
                // column is hidden so only the type name is shown.
                cboUserType.Splits[0].DisplayColumns["UserTypeID"].Visible = false;
                cboUserType.SelectedIndex = -1;
                cboBrand.ClearFields();
                clsObjectClass.objclsUserPreferences.FillBrandCombo(ref cboBrand);
                cboBrand.SelectedIndex = -1;
            }
            catch
            {
                //handle exception if user tries to open registration form without proper  dll
            }
            finally
            {
                if (dtUserType != null)
                    dtUserType.Dispose();
            }
        }

        /// <summary>
        /// Each label takes its resource text, formatted with the current culture and culture
        /// symbol. Company and Email get a trailing asterisk added here, so any mandatory mark on
        /// the other labels has to come from the resource text. Any failure shows the message
        /// tagged with this method's name.
        /// </summary>
        private void SetUILanguage()
        {
            try
            {
                lblFirstName.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resFirstName, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblLastName.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resLastName, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblCompany.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resCompany, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblCompany.Text += "*";
                lblPhoneNo.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPhoneNo, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblEmail.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEmail, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblEmail.Text += "*";
                lblReTypeEmail.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resRetypeEmail, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblFieldmarkmandatory.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resFieldMarkMadatory, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblmust3charlongwithnospa.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resmustbeatleast3charachterlongwithnospaces, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblmustbe1charlongwithnospac.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resmustbeatleast1charachterlongwithnospaces, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblyouractivationkeysenttothismailid.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resyouractivationkeywillbesenttothisemailid, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblEmailErr.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resemailaddressdontmatch, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                btnRegister.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resRegister, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                btnCancel.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resExit, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmRegistration:SetUILanguage", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void frmRegistration_LocationChanged(object sender, EventArgs e)
        {
        }

        #endregion

    }
}
