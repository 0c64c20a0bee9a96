/*
 * Drives application startup from a borderless splash form. It prepares local database files and
 * the library connection string, then syncs user, brand and privilege settings, either from a web
 * service when online or from the locally stored privilege table when offline. It then fixes the
 * thread culture and uses per-user registry values to choose between the registration, activation,
 * update or main forms. Load creates the shared singletons, reads the welcome-screen flag and only
 * then attaches the Shown handler, which does most of the work. A three-second timer starts
 * enabled, but Shown switches it off at once and turns it back on at a single point; its tick then
 * opens either the user preferences dialog or the main form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using MelvoLin;
using Microsoft.Win32;
using System.Security.Principal;
using System.Security.AccessControl;
using SmartSelect.Classes;
using System.Data;
using System.Threading;
using System.Configuration;
using System.Globalization;
using SmartSelect.com.rendafenservice;

namespace SmartSelect
{    
    /// <summary>
    /// The startup forms, registry handle and timer are fields so that Shown, UpdateRegistry, the
    /// timer tick and FormClosing all work on the same instances.
    /// </summary>
    public class frmSplashScreen : Form
    {
        #region "Variable Declaration"
        /// <summary>
        /// Registry helper used by CheckRegistryForApplication for the welcome-screen key;
        /// FormClosing sets it to null, and CheckRegistryForApplication returns at once when it is
        /// null.
        /// </summary>
        clsMruMenu objclsMruMenu = new clsMruMenu();
        /// <summary>
        /// Set by outside code before the form loads; when true, Load, Shown and the timer tick all
        /// return immediately, so a second instance does no startup work.
        /// </summary>
        public bool IsAlreadyRunning;
        /// <summary>
        /// Shared between the Shown handler and UpdateRegistry; it is overwritten each time a key
        /// is opened or created, and the finally block in Shown resets it to null.
        /// </summary>
        RegistryKey regKey = null;
        /// <summary>
        /// Both follow-up forms are built when the splash form is constructed, shown modelessly
        /// from Shown or UpdateRegistry, and disposed in FormClosing.
        /// </summary>
        frmRegistration objfrmRegistration = new frmRegistration();
        frmActivation objfrmActivation = new frmActivation();
        /// <summary>
        /// Used for the calls made through this local name; other registration calls in the file go
        /// through clsObjectClass.objclsRegistration instead.
        /// </summary>
        clsRegistration objclsRegistration = clsObjectClass.getclsRegistration_Instance();
        /// <summary>
        /// Becomes true only just before the updates dialog that opens on a version mismatch, and
        /// is passed into that dialog's constructor.
        /// </summary>
        public bool IsCompatiblePricing = false;
        /// <summary>
        /// Folder for the default library files: a rooted path on the C drive when the directory
        /// separator is a backslash, otherwise a root-level folder; Shown creates it when absent.
        /// </summary>
        string sdefaultdb = System.IO.Path.DirectorySeparatorChar == '\\' ? "C:\\QUAMEVANDefault" : "/QUAMEVANDefault";
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Starts enabled with a 3000 ms interval; Shown disables it immediately, and it is enabled
        /// again only on the activated path when no application update is pending.
        /// </summary>
        private System.Windows.Forms.Timer tmrSplash;
        #endregion

        #region "Form Events"

        /// <summary>
        /// Only builds the designer components; all startup work waits for Load and Shown, although
        /// the timer is already enabled at this point.
        /// </summary>
        public frmSplashScreen()
        {
            InitializeComponent();
        }

        private void frmSplashScreen_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs once after Load, because Load attaches it to Shown. The order of steps matters:
        /// files and the library connection string are prepared before any preference query, and
        /// privileges are synced before the culture is set. The registry decision comes last,
        /// because most of its branches hide the splash and open another form, exit, or restart the
        /// timer.
        /// </summary>
        private void frmSplashScreen_Shown(object sender, EventArgs e)
        {
            #region   Check For First Run of Application

            string _sWelcomeScreenVisited = string.Empty;
            // Stops the timer first, so that a tick cannot open the main form while modal dialogs
            // opened further down are pumping messages.
            tmrSplash.Enabled = false;

            string activation = string.Empty;
            string userName = string.Empty;
            string userType = string.Empty;
            // Starts true; only the non-beta branch below clears it, and only when Defaults.lib
            // has just been copied. The online brand step later acts on that false value.
            bool isFresh = true;
            if (IsAlreadyRunning == true)
            {
                return;
            }

            // For foreign language
            if (clsObjectClass.objclsUserPreferences == null)
            {
                // Creates the user-preferences singleton when it is absent, since most steps below
                // call through clsObjectClass.objclsUserPreferences.
                clsObjectClass.clsUserPreferences_Instance();
            }

            // All later file paths are built by appending backslash-separated names to the
            // executable's folder.
            string ApplicationFolder0 = Path.GetDirectoryName(Application.ExecutablePath);
            string personalFolder0 = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            // FOR Copy App Ctrl if not exists
            if (!File.Exists(ApplicationFolder0 + "\\App.ctrl"))
            {
                // App.ctrl is seeded from the Database subfolder only when it is missing; an
                // existing copy is kept here and is replaced only in UpdateRegistry on a first
                // run. When it already exists and no email is cached, the registered email is read
                // from its parameters.
                if (File.Exists(ApplicationFolder0 + "\\Database\\App.ctrl"))
                {
                    File.Copy(ApplicationFolder0 + "\\Database\\App.ctrl", ApplicationFolder0 + "\\App.ctrl");
                }
            }
            else
            {
                //Get the Email id registered in Customer Registration
                if (MelvoLin.clsGlobalVariables.G_sRegisteredEmailID == "")
                {
                    MelvoLin.clsGlobalVariables.G_sRegisteredEmailID = objclsRegistration.GetParamValue(clsGlobalVariables.G_sEmailParamName);
                }
            }
            // The default folder must exist before a library file is copied into it. The
            // ReleaseType app setting chooses the library: "beta" in any letter case selects
            // Defaults_Test.lib for both the connection string and the copy below. The setting
            // must be present, since a missing key throws here, outside any try block.
            if (!Directory.Exists(sdefaultdb))
                Directory.CreateDirectory(sdefaultdb);

            // FOR Copy Library
            if (System.Configuration.ConfigurationManager.AppSettings["ReleaseType"].ToString().ToLower() == "beta")
                clsGlobalVariables.objclsGlobalVariables.sLibraryConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sdefaultdb + "\\Defaults_Test.lib;User Id=;Password=;";
            else
                clsGlobalVariables.objclsGlobalVariables.sLibraryConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sdefaultdb + "\\Defaults.lib;User Id=;Password=;";

            //Sync app.ctrl table
            clsObjectClass.objclsUserPreferences.UpdateAppCtrlTable();

            // FOR Copy Library
            if (System.Configuration.ConfigurationManager.AppSettings["ReleaseType"].ToString().ToLower() == "beta")
            {
                // The library is copied only when absent, so an existing library is kept. After a
                // fresh copy, the registered email is reloaded and saved as UP_UserEmail for
                // profile 1.
                if (!File.Exists(sdefaultdb + "\\Defaults_Test.lib"))
                {
                    File.Copy(ApplicationFolder0 + "\\Database\\Defaults_Test.lib", sdefaultdb + "\\Defaults_Test.lib");
                    MelvoLin.clsGlobalVariables.G_sRegisteredEmailID = objclsRegistration.GetParamValue(clsGlobalVariables.G_sEmailParamName);
                    // save email id in user preferences table
                    clsObjectClass.objclsUserPreferences.UpdateUserDefaults("UP_UserEmail", MelvoLin.clsGlobalVariables.G_sRegisteredEmailID, 1);
                    isFresh = true;
                }
            }
            else
            {
                if (!File.Exists(sdefaultdb + "\\Defaults.lib"))
                {
                    // Clearing isFresh here marks a newly copied non-beta library for the online
                    // brand step below.
                    isFresh = false;
                    File.Copy(ApplicationFolder0 + "\\Database\\Defaults.lib", sdefaultdb + "\\Defaults.lib");
                    MelvoLin.clsGlobalVariables.G_sRegisteredEmailID = objclsRegistration.GetParamValue(clsGlobalVariables.G_sEmailParamName);

                    // save email id in user preferences table
                    clsObjectClass.objclsUserPreferences.UpdateUserDefaults("UP_UserEmail", MelvoLin.clsGlobalVariables.G_sRegisteredEmailID, 1);
                }
            }

            // One try block covers both the online and the offline branch. Any failure skips the
            // rest of that branch, but the product-multiplier, culture and registry steps after
            // the catch still run.
            try
            {
                // User name stored for the applied profile; an empty value on the online path
                // triggers a lookup through the web service.
                userName = clsObjectClass.objCommon.GetUserName(clsObjectClass.objclsUserPreferences.GetAppliedProfileId());

                // The online path needs both internet and database reachability; otherwise the
                // offline branch rebuilds privileges from the locally stored table.
                if (clsRegistration.IsConnectedtoInternet() && clsRegistration.isDBaseConnected())
                {
                    if (userName == "")
                    {
                        MelvoLin.clsGlobalVariables.G_sRegisteredEmailID = objclsRegistration.GetParamValue(clsGlobalVariables.G_sEmailParamName);

                        // Sets process-wide ServicePointManager options so the web-service request
                        // uses TLS 1.2. They are set again before the second request, so that
                        // request is covered even when this block is skipped.
                        System.Net.ServicePointManager.Expect100Continue = true;
                        System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                        RendaFenWebService_New objcivirselect = new RendaFenWebService_New();
                        userName = objcivirselect.GetUserName(clsGlobalVariables.G_sRegisteredEmailID);

                        // An empty applied profile id falls back to profile 1; otherwise the id
                        // must parse as a 16-bit integer, and a non-numeric id throws into the
                        // catch below.
                        int iProfileID = (clsObjectClass.objclsUserPreferences.GetAppliedProfileId() == "" ? 1 : Convert.ToInt16(clsObjectClass.objclsUserPreferences.GetAppliedProfileId()));

                        clsObjectClass.objclsUserPreferences.UpdateUserDefaults("Up_UserName", userName, iProfileID);
                    }

                    System.Net.ServicePointManager.Expect100Continue = true;
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                    RendaFenWebService_New objcivirselect1 = new RendaFenWebService_New();
                    // A single call returns the privilege table for the registered email. Row 0
                    // feeds user type, brand and pricing codes; rows 1 to 3 feed the other
                    // privilege strings, but only when exactly four rows come back.
                    DataTable objdt = objcivirselect1.GetPrivilegeData(clsGlobalVariables.G_sRegisteredEmailID);
                    if (objdt.Rows.Count != 0)
                    {
                        // Only the first row's User Type column is used, and an empty value leaves
                        // the stored user type unchanged.
                        userType = Convert.ToString(objdt.Rows[0]["User Type"]);
                    }
                    if (userType != string.Empty)
                        clsObjectClass.objclsUserPreferences.UpdateUserDefaults("Up_UserType", userType, 1);

                    // Runs even when no user type came back from the service.
                    clsObjectClass.objclsUserPreferences.UpdateAppCtrlUserPref("UP_UserType");

                    // Managing Privileges in website and in application
                    if (objdt.Rows.Count > 0)
                    {
                        if (objdt.Columns.Contains("Brand"))
                        {
                            // Update-or-insert pattern used for every privilege below: the
                            // privilege name is encrypted with Encrypt_MD5, a result of 1 from
                            // CheckUserPrivilage_Brand means a stored row exists and is updated,
                            // and any other result inserts a new row.
                            string _sBrand = clsObjectClass.objclsRegistration.Encrypt_MD5("Brand", true);
                            if (clsObjectClass.objclsUserPreferences.CheckUserPrivilage_Brand(_sBrand) == 1)
                                clsObjectClass.objclsRegistration.UpdatePrivileges("Brand", objdt.Rows[0]["Brand"].ToString());
                            else
                                clsObjectClass.objclsRegistration.InsertPrivilegesinUserDefaults("Brand", objdt.Rows[0]["Brand"].ToString());

                            // Keeps the raw Brand value from the web row; the offline branch fills
                            // the same field from row 0 of UserPrivileges.
                            clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand = objdt.Rows[0]["Brand"].ToString();

                            // If the stored default brand is one of the two names tested, it is
                            // replaced by the BrandName of BrandId 3, read from the input database
                            // and written to profile 1 in the library database. The name is
                            // quote-escaped before being concatenated into the statement.
                            string _sBrandName = clsObjectClass.objCommon.GetDefaultValue("UP_Brand");

                            // If the default brand is Vellatra Controls or Mallard then set it to the brand with id 3
                            if (_sBrandName == "Vellatra Controls" || _sBrandName == "Mallard")
                            {
                                string strqueryName = "Select BrandName from Brands_Ref where BrandId=3";
                                string sBrandName = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strqueryName, clsGlobalVariables.objclsGlobalVariables.sInputConnString));

                                strqueryName = "UPDATE UserPreferences SET AttributeValue = '" + EscapeSqlValue(sBrandName) + "' WHERE AttributeName = 'UP_Brand' AND ProfileId = 1 ";
                                clsObjectClass.objCommon.ExecuteQuery(strqueryName, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                            }

                            // if App is new then add registered brand name in user preferences table
                            if (!isFresh)
                            {
                                // Writes the brand only when isFresh is false and the registered
                                // brand is not "1": the brand id is mapped to a name and stored as
                                // UP_Brand for profile 1.
                                if (!isFresh && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand != "1")
                                {
                                    clsObjectClass.objCommon.GetBrandNameFromId(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand);
                                    string strqueryUpdate = "UPDATE UserPreferences SET AttributeValue = '" +
                                       EscapeSqlValue(clsObjectClass.objCommon.GetBrandNameFromId(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand)) +
                                           "' WHERE AttributeName = 'UP_Brand' AND ProfileId = 1 ";
                                    clsObjectClass.objCommon.ExecuteQuery(strqueryUpdate, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                                }
                            }
                        }

                        // The per-brand privilege strings are built only when the web table has
                        // exactly four rows, because rows 1, 2 and 3 are read by index.
                        if (objdt.Rows.Count == 4)
                        {
                            clsObjectClass.objCommon.GetBrandNameFromId(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand);

                            // Brand names come back in table order and must line up with the
                            // per-brand columns that start at index 7 of the web table.
                            string strq = " SELECT BrandName  FROM Brands_Ref";
                            DataTable dtBrand = clsObjectClass.objCommon.FillDataTable(strq, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                            // t walks dtBrand and advances only on a match. A column is used only
                            // when the text after its first four characters equals the next
                            // unmatched brand name, and non-matching columns are skipped. Once
                            // every brand has matched, the next column reads past dtBrand and
                            // throws into the outer catch.
                            int t = 0;
                            for (int i = 7; i < objdt.Columns.Count; i++)
                            {
                                if ((dtBrand.Rows[t][0]).Equals(objdt.Columns[i].ColumnName.Substring(4)))
                                {
                                    t++;
                                    // Each match appends two characters to each string: the first
                                    // letter of the column suffix, then a code. Row 0 feeds web
                                    // and local pricing, and row 1 feeds edit rights, with Yes=1,
                                    // No=0, N/A=9, Engr=3 and App Engr=2; any other text is
                                    // appended as is. Example: a column whose suffix is Beta, with
                                    // Yes in row 0, appends "B1".
                                    clsGlobalVariables.G_sWebPrivilegesStatus = clsGlobalVariables.G_sWebPrivilegesStatus + (objdt.Columns[i].ColumnName.Substring(4, 1).ToString() + (objdt.Rows[0][i].ToString() == "Yes" ? "1" : (objdt.Rows[0][i].ToString() == "No" ? "0" : (objdt.Rows[0][i].ToString() == "N/A" ? "9" : (objdt.Rows[0][i].ToString() == "Engr" ? "3" : (objdt.Rows[0][i].ToString() == "App Engr" ? "2" : objdt.Rows[0][i].ToString()))))));
                                    clsGlobalVariables.G_sLocalPrivilegesStatus = clsGlobalVariables.G_sLocalPrivilegesStatus + (objdt.Columns[i].ColumnName.Substring(4, 1).ToString() + (objdt.Rows[0][i].ToString() == "Yes" ? "1" : (objdt.Rows[0][i].ToString() == "No" ? "0" : (objdt.Rows[0][i].ToString() == "N/A" ? "9" : (objdt.Rows[0][i].ToString() == "Engr" ? "3" : (objdt.Rows[0][i].ToString() == "App Engr" ? "2" : objdt.Rows[0][i].ToString()))))));
                                    clsGlobalVariables.G_sCheckForEdit = clsGlobalVariables.G_sCheckForEdit + (objdt.Columns[i].ColumnName.Substring(4, 1).ToString() + (objdt.Rows[1][i].ToString() == "Yes" ? "1" : (objdt.Rows[1][i].ToString() == "No" ? "0" : (objdt.Rows[1][i].ToString() == "N/A" ? "9" : (objdt.Rows[1][i].ToString() == "Engr" ? "3" : (objdt.Rows[1][i].ToString() == "App Engr" ? "2" : objdt.Rows[1][i].ToString()))))));
                                    // Row 2 feeds both the SCV and the custom flow curve strings
                                    // with the same mapping, except that Sales, not Yes, gives 1.
                                    clsGlobalVariables.G_SCVPrivileges = clsGlobalVariables.G_SCVPrivileges + (objdt.Columns[i].ColumnName.Substring(4, 1).ToString() + (objdt.Rows[2][i].ToString() == "Sales" ? "1" : (objdt.Rows[2][i].ToString() == "No" ? "0" : (objdt.Rows[2][i].ToString() == "N/A" ? "9" : (objdt.Rows[2][i].ToString() == "Engr" ? "3" : (objdt.Rows[2][i].ToString() == "App Engr" ? "2" : objdt.Rows[2][i].ToString()))))));
                                    clsGlobalVariables.G_CustomFlowCurvePrivileges = clsGlobalVariables.G_CustomFlowCurvePrivileges + (objdt.Columns[i].ColumnName.Substring(4, 1).ToString() + (objdt.Rows[2][i].ToString() == "Sales" ? "1" : (objdt.Rows[2][i].ToString() == "No" ? "0" : (objdt.Rows[2][i].ToString() == "N/A" ? "9" : (objdt.Rows[2][i].ToString() == "Engr" ? "3" : (objdt.Rows[2][i].ToString() == "App Engr" ? "2" : objdt.Rows[2][i].ToString()))))));
                                    // Row 3 uses its own mapping: User=1, Super User=2, No=0,
                                    // N/A=9; Engr has no code here and is appended as text.
                                    clsGlobalVariables.G_sMarginAnalysisPrivileges = clsGlobalVariables.G_sMarginAnalysisPrivileges + (objdt.Columns[i].ColumnName.Substring(4, 1).ToString() + (objdt.Rows[3][i].ToString() == "User" ? "1" : (objdt.Rows[3][i].ToString() == "No" ? "0" : (objdt.Rows[3][i].ToString() == "N/A" ? "9" : (objdt.Rows[3][i].ToString() == "Super User" ? "2" : objdt.Rows[3][i].ToString())))));
                                }
                            }
                            // Index 1 is the code right after the first brand letter, so only the
                            // first matched brand decides the DSH flag: "A1..." or "A4..." sets
                            // it.
                            if (clsGlobalVariables.G_SCVPrivileges != "")
                            {
                                if (clsGlobalVariables.G_SCVPrivileges.Substring(1, 1).Contains("1") || clsGlobalVariables.G_SCVPrivileges.Substring(1, 1).Contains("4"))
                                {
                                    clsGlobalVariables.G_IsSCVPrivilgesForDSH = true;
                                }
                            }

                            // Checks the first brand's code and the two characters at indexes 2
                            // and 3, which hold the second brand's letter and code. For "A0B1" the
                            // second test finds "1" and enables editing. A non-empty string
                            // shorter than four characters throws here.
                            if (clsGlobalVariables.G_sCheckForEdit != "")
                            {
                                if (clsGlobalVariables.G_sCheckForEdit.Substring(1, 1).Contains("1") || clsGlobalVariables.G_sCheckForEdit.Substring(2, 2).Contains("1"))
                                    clsGlobalVariables.G_IsEditableOPPrivileges = true;
                            }

                            // The four built strings are saved with the update-or-insert pattern,
                            // each under its own privilege name.
                            string _sPricingPrivileges = clsObjectClass.objclsRegistration.Encrypt_MD5(clsGlobalVariables.G_sPricingPrivileges, true);
                            if (clsObjectClass.objclsUserPreferences.CheckUserPrivilage_Brand(_sPricingPrivileges) == 1)
                                clsObjectClass.objclsRegistration.UpdatePrivileges(clsGlobalVariables.G_sPricingPrivileges, clsGlobalVariables.G_sLocalPrivilegesStatus);
                            else
                                clsObjectClass.objclsRegistration.InsertPrivilegesinUserDefaults(clsGlobalVariables.G_sPricingPrivileges, clsGlobalVariables.G_sLocalPrivilegesStatus);

                            string _sEditableOption = clsObjectClass.objclsRegistration.Encrypt_MD5(clsGlobalVariables.G_sEditableOption, true);
                            if (clsObjectClass.objclsUserPreferences.CheckUserPrivilage_Brand(_sEditableOption) == 1)
                                clsObjectClass.objclsRegistration.UpdatePrivileges(clsGlobalVariables.G_sEditableOption, clsGlobalVariables.G_sCheckForEdit);
                            else
                                clsObjectClass.objclsRegistration.InsertPrivilegesinUserDefaults(clsGlobalVariables.G_sEditableOption, clsGlobalVariables.G_sCheckForEdit);

                            string _sCVSPrivileges = clsObjectClass.objclsRegistration.Encrypt_MD5(clsGlobalVariables.G_sSCVDesc, true);
                            if (clsObjectClass.objclsUserPreferences.CheckUserPrivilage_Brand(_sCVSPrivileges) == 1)
                                clsObjectClass.objclsRegistration.UpdatePrivileges(clsGlobalVariables.G_sSCVDesc, clsGlobalVariables.G_SCVPrivileges);
                            else
                                clsObjectClass.objclsRegistration.InsertPrivilegesinUserDefaults(clsGlobalVariables.G_sSCVDesc, clsGlobalVariables.G_SCVPrivileges);

                            string _sMarginAnalysisPrivileges = clsObjectClass.objclsRegistration.Encrypt_MD5(clsGlobalVariables.G_sMarginAnalysisDesc, true);
                            if (clsObjectClass.objclsUserPreferences.CheckUserPrivilage_Brand(_sMarginAnalysisPrivileges) == 1)
                                clsObjectClass.objclsRegistration.UpdatePrivileges(clsGlobalVariables.G_sMarginAnalysisDesc, clsGlobalVariables.G_sMarginAnalysisPrivileges);
                            else
                                clsObjectClass.objclsRegistration.InsertPrivilegesinUserDefaults(clsGlobalVariables.G_sMarginAnalysisDesc, clsGlobalVariables.G_sMarginAnalysisPrivileges);
                        }
                        // Runs whenever the web table had rows, even when it did not have exactly
                        // four. The registered email and user name are then reloaded, and the user
                        // name falls back to the UP_UserName default when the parameter is empty.
                        objclsRegistration.CheckAppSettingUpdates();
                        MelvoLin.clsGlobalVariables.G_sRegisteredEmailID = objclsRegistration.GetParamValue(clsGlobalVariables.G_sEmailParamName);
                        MelvoLin.clsGlobalVariables.G_sRegisteredUserName = objclsRegistration.GetParamValue(clsGlobalVariables.G_sRegisteredUserNameParamName);
                        if (MelvoLin.clsGlobalVariables.G_sRegisteredUserName == "")
                        {
                            MelvoLin.clsGlobalVariables.G_sRegisteredUserName = clsObjectClass.objCommon.GetDefaultValue("UP_UserName");
                        }

                        objclsRegistration.GetWebPrivileges();

                        //  update local privileges as per new lic file from website
                        clsGlobalVariables.G_sLocalPrivilegesStatus = objclsRegistration.GetPrivilegesParamValue(clsGlobalVariables.G_sPricingPrivileges);
                        // Both the local and the web status are taken from the same stored pricing
                        // parameter, after GetWebPrivileges has run.
                        clsGlobalVariables.G_sWebPrivilegesStatus = objclsRegistration.GetPrivilegesParamValue(clsGlobalVariables.G_sPricingPrivileges);
                        if (clsGlobalVariables.G_sLocalPrivilegesStatus.Contains("P1"))
                        {
                            clsGlobalVariables.G_sLocalPrivilegesStatus.Replace("P1", "");
                        }
                        // setPrivilagesForBetaRelease receives the local status by reference and
                        // may change it before the "1" test below.
                        clsObjectClass.objCommon.setPrivilagesForBetaRelease(ref clsGlobalVariables.G_sLocalPrivilegesStatus);
                        if (clsGlobalVariables.G_sLocalPrivilegesStatus.Contains("P1"))
                        {
                            clsGlobalVariables.G_sLocalPrivilegesStatus.Replace("P1", "");
                        }
                        // A "1" anywhere in the local pricing status, as in "A1B0", triggers the
                        // date-manipulation and next-connect checks.
                        if (clsGlobalVariables.G_sLocalPrivilegesStatus.Contains("1"))
                        {
                            objclsRegistration.CheckDateManipulation();
                            objclsRegistration.CheckNextConnectDate();
                        }
                    }
                }
                // Offline: just set local privileges, user type and brand
                else
                {
                    // Offline, the user type comes from the stored default, and every privilege
                    // string is decrypted from UserPrivileges in the app.ctrl database.
                    userType = clsObjectClass.objCommon.GetDefaultValue("UP_UserType");

                    string strQuery = "SELECT ParamValue FROM UserPrivileges ";
                    DataTable dtParam = clsObjectClass.objCommon.FillDataTable(strQuery, clsGlobalVariables.objclsGlobalVariables.sAppCtrlConnString);

                    // Rows are read by position, so the table must hold at least five rows in this
                    // order: 0 brand, 1 pricing (used for both web and local status), 2 edit
                    // rights, 3 SCV, 4 margin analysis. Fewer rows throw into the catch below.
                    MelvoLin.clsGlobalVariables.G_sWebPrivilegesStatus = objclsRegistration.Decrypt_MD5(dtParam.Rows[1]["ParamValue"].ToString(), true);
                    MelvoLin.clsGlobalVariables.G_sLocalPrivilegesStatus = objclsRegistration.Decrypt_MD5(dtParam.Rows[1]["ParamValue"].ToString(), true);
                    MelvoLin.clsGlobalVariables.G_SCVPrivileges = objclsRegistration.Decrypt_MD5(dtParam.Rows[3]["ParamValue"].ToString(), true);
                    MelvoLin.clsGlobalVariables.G_sCheckForEdit = objclsRegistration.Decrypt_MD5(dtParam.Rows[2]["ParamValue"].ToString(), true);
                    MelvoLin.clsGlobalVariables.G_sMarginAnalysisPrivileges = objclsRegistration.Decrypt_MD5(dtParam.Rows[4]["ParamValue"].ToString(), true);

                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand = objclsRegistration.Decrypt_MD5(dtParam.Rows[0]["ParamValue"].ToString(), true);

                    // Same two-name brand replacement as in the online branch, so the default
                    // brand is corrected whether or not the machine is online.
                    string _sBrandName = clsObjectClass.objCommon.GetDefaultValue("UP_Brand");

                    // If the default brand is Vellatra Controls or Mallard then set it to the brand with id 3
                    if (_sBrandName == "Vellatra Controls" || _sBrandName == "Mallard")
                    {
                        string strqueryName = "Select BrandName from Brands_Ref where BrandId=3";
                        string sBrandName = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strqueryName, clsGlobalVariables.objclsGlobalVariables.sInputConnString));

                        strqueryName = "UPDATE UserPreferences SET AttributeValue = '" + EscapeSqlValue(sBrandName) + "' WHERE AttributeName = 'UP_Brand' AND ProfileId = 1 ";
                        clsObjectClass.objCommon.ExecuteQuery(strqueryName, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                    }

                    // for non licensed users the editable panel will be non editable
                    if (MelvoLin.clsGlobalVariables.G_sCheckForEdit != "")
                    {
                        // Same edit-rights test as online: a "1" at index 1, or in indexes 2 to 3,
                        // enables editing. The string must be empty or at least four characters
                        // long.
                        if (MelvoLin.clsGlobalVariables.G_sCheckForEdit.Substring(1, 1).Contains("1") || MelvoLin.clsGlobalVariables.G_sCheckForEdit.Substring(2, 2).Contains("1"))
                            MelvoLin.clsGlobalVariables.G_IsEditableOPPrivileges = true;
                    }

                    if (MelvoLin.clsGlobalVariables.G_sCheckForEdit != "")
                    {
                        if (MelvoLin.clsGlobalVariables.G_sCheckForEdit.Substring(1, 1).Contains("1") || MelvoLin.clsGlobalVariables.G_sCheckForEdit.Substring(2, 2).Contains("1"))
                            MelvoLin.clsGlobalVariables.G_IsEditableOPPrivileges = true;
                    }

                    // The decrypted values are written back with the update-or-insert pattern, so
                    // each privilege name has a stored row after an offline start.
                    string _sPricingPrivileges = clsObjectClass.objclsRegistration.Encrypt_MD5(clsGlobalVariables.G_sPricingPrivileges, true);
                    if (clsObjectClass.objclsUserPreferences.CheckUserPrivilage_Brand(_sPricingPrivileges) == 1)
                        clsObjectClass.objclsRegistration.UpdatePrivileges(clsGlobalVariables.G_sPricingPrivileges, clsGlobalVariables.G_sLocalPrivilegesStatus);
                    else
                        clsObjectClass.objclsRegistration.InsertPrivilegesinUserDefaults(clsGlobalVariables.G_sPricingPrivileges, clsGlobalVariables.G_sLocalPrivilegesStatus);

                    string _sEditableOption = clsObjectClass.objclsRegistration.Encrypt_MD5(clsGlobalVariables.G_sEditableOption, true);
                    if (clsObjectClass.objclsUserPreferences.CheckUserPrivilage_Brand(_sEditableOption) == 1)
                        clsObjectClass.objclsRegistration.UpdatePrivileges(clsGlobalVariables.G_sEditableOption, clsGlobalVariables.G_sCheckForEdit);
                    else
                        clsObjectClass.objclsRegistration.InsertPrivilegesinUserDefaults(clsGlobalVariables.G_sEditableOption, clsGlobalVariables.G_sCheckForEdit);

                    string _sCVPrivileges = clsObjectClass.objclsRegistration.Encrypt_MD5(clsGlobalVariables.G_sSCVDesc, true);
                    if (clsObjectClass.objclsUserPreferences.CheckUserPrivilage_Brand(_sCVPrivileges) == 1)
                        clsObjectClass.objclsRegistration.UpdatePrivileges(clsGlobalVariables.G_sSCVDesc, clsGlobalVariables.G_SCVPrivileges);
                    else
                        clsObjectClass.objclsRegistration.InsertPrivilegesinUserDefaults(clsGlobalVariables.G_sSCVDesc, clsGlobalVariables.G_SCVPrivileges);

                    string _sMarginAnalysisPrivileges = clsObjectClass.objclsRegistration.Encrypt_MD5(clsGlobalVariables.G_sMarginAnalysisDesc, true);
                    if (clsObjectClass.objclsUserPreferences.CheckUserPrivilage_Brand(_sMarginAnalysisPrivileges) == 1)
                        clsObjectClass.objclsRegistration.UpdatePrivileges(clsGlobalVariables.G_sMarginAnalysisDesc, clsGlobalVariables.G_sMarginAnalysisPrivileges);
                    else
                        clsObjectClass.objclsRegistration.InsertPrivilegesinUserDefaults(clsGlobalVariables.G_sMarginAnalysisDesc, clsGlobalVariables.G_sMarginAnalysisPrivileges);
                }
            }
            catch (Exception ex)
            {
                // The message depends on the cause of the failure. A lost database connection
                // shows the localized unable-to-connect text with the culture symbol; any other
                // exception shows its own message tagged with the form name. Startup continues
                // after the message.
                if (!clsRegistration.isDBaseConnected())
                {
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resUnableConnAppServer, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "..!! \n", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                }
                else
                {
                    frmMsgBox.Show(ex.Message + " : frmSplashScreen ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
            }

            // When the UserPreferences row with ID 69 exists, its UP_CNMultiplier value may be
            // rebuilt below; when the row is missing, nothing here changes.
            string _sProductQuery = "SELECT COUNT(1) FROM [UserPreferences] WHERE ID = 69";
            if (int.Parse(clsObjectClass.objCommon.GetQueryValue(_sProductQuery, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString).ToString()) != 0)
            {
                string sProfileId = string.Empty;

                _sProductQuery = "SELECT AttributeValue   FROM UserPreferences WHERE AttributeName='UP_CNMultiplier' ";

                // Only a value longer than seven characters is rebuilt, as a BrandId followed by 1
                // for every brand. Example: BrandIds 1, 2 and 3 give "1,1,2,1,3,1," before the
                // trailing comma is removed.
                if (Convert.ToString(clsObjectClass.objCommon.GetQueryValue(_sProductQuery, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString)).Length > 7)
                {
                    _sProductQuery = "SELECT ProfileId FROM [UserProfiles]";
                    DataTable objDT = clsObjectClass.objCommon.FillDataTable(_sProductQuery, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);

                    DataTable objDTBrand = new DataTable();
                    _sProductQuery = "SELECT BrandId FROM Brands_Ref";
                    objDTBrand = clsObjectClass.objCommon.FillDataTable(_sProductQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                    for (int i = 0; i < objDTBrand.Rows.Count; i++)
                    {
                        if (i != objDTBrand.Rows.Count - 1)
                        {
                            sProfileId += objDTBrand.Rows[i]["BrandId"].ToString() + ",1,";
                        }
                        else
                        {
                            sProfileId += objDTBrand.Rows[i]["BrandId"].ToString() + ",1,";
                        }
                    }
                    if (sProfileId.Length > 0)
                    {
                        // Removes only the final character, the comma after the last pair; an
                        // empty brand table leaves the value empty.
                        sProfileId = sProfileId.Remove(sProfileId.Length - 1, 1);
                    }

                    foreach (DataRow dr in objDT.Rows)
                    {
                        UpdateUserDefaults("69", "UP_CNMultiplier", sProfileId);
                    }
                }
            }

            // Convert Default Pref Lib Date Order into MM-dd-yyyy
            SmartSelect.Classes.clsUpgrade objclsupgradeCommon = new SmartSelect.Classes.clsUpgrade();
            // Runs on every start, after the privilege steps, whether or not those steps
            // succeeded.
            objclsupgradeCommon.UpdateDateDefaultLib();

            // Called after the online or offline branch, so a user name fetched from the web
            // service above has already been saved for the applied profile.
            clsObjectClass.objclsUserPreferences.UpdateAppCtrlUserPref("Up_UserName");
            clsObjectClass.objclsUserPreferences.UpdateAppCtrlUserPref("Up_UserPhone");
            clsObjectClass.objclsUserPreferences.UpdateAppCtrlUserPref("UP_UserEmail");
            // Check whether spray water contamination has a value, otherwise assign the default value
            string strqrySpraywaterCondensateVal = "Select AttributeValue from Userpreferences where ID = 70";
            // An empty ID 70 value gets the default 10; any existing text, including "0", is kept.
            if (clsObjectClass.objCommon.GetQueryValue(strqrySpraywaterCondensateVal, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString).ToString() == string.Empty)
            {
                clsObjectClass.objclsUserPreferences.UpdateSprayWaterCont("10", "70");
            }
            // Copy PRBK lib file to application path
            if (!File.Exists(ApplicationFolder0 + "\\CIRCORPRBK.lib"))
            {
                // Copies only when the file is missing from the executable folder; on a first run,
                // UpdateRegistry replaces an existing copy instead.
                if (File.Exists(ApplicationFolder0 + "\\Database\\CIRCORPRBK.lib"))
                {
                    File.Copy(ApplicationFolder0 + "\\Database\\CIRCORPRBK.lib", ApplicationFolder0 + "\\CIRCORPRBK.lib");
                }
            }
            // The culture comes from the profile's language symbol, but its separators and short
            // date pattern are then overridden, so numbers and dates always use 1,234.5 and
            // MM/dd/yyyy. A culture that normally writes 1.234,5 still writes 1,234.5 on this
            // thread. Both the current and the UI culture of this thread are set.
            clsGlobalVariables.objclsGlobalVariables.sCultureSymbol = clsObjectClass.objCommon.GetResourceSymbol(clsObjectClass.objclsUserPreferences.GetLanguageInProfile());
            clsGlobalVariables.objclsGlobalVariables.myCultureInfo = new CultureInfo(clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            clsGlobalVariables.objclsGlobalVariables.myCultureInfo.NumberFormat.NumberDecimalSeparator = ".";
            clsGlobalVariables.objclsGlobalVariables.myCultureInfo.NumberFormat.NumberGroupSeparator = ",";
            clsGlobalVariables.objclsGlobalVariables.myCultureInfo.DateTimeFormat.DateSeparator = "/";
            clsGlobalVariables.objclsGlobalVariables.myCultureInfo.DateTimeFormat.ShortDatePattern = "MM/dd/yyyy";
            Thread.CurrentThread.CurrentCulture = clsGlobalVariables.objclsGlobalVariables.myCultureInfo;
            Thread.CurrentThread.CurrentUICulture = clsGlobalVariables.objclsGlobalVariables.myCultureInfo;
            clsGlobalVariables.objclsGlobalVariables.G_strEnglish = "English";
            clsGlobalVariables.objclsGlobalVariables.G_strMetric = "Metric";

            try
            {
                // A missing AppRunCount key under the current user means a first run: app settings
                // are refreshed, and UpdateRegistry writes the marker and opens registration.
                regKey = Registry.CurrentUser;
                regKey = regKey.OpenSubKey("SOFTWARE\\RendaFen\\AppRunCount");

                if (regKey == null)
                {
                    objclsRegistration.CheckAppSettingUpdates();
                    UpdateRegistry();
                    return;
                }

                if (regKey != null)
                {

                    try
                    {
                        // A missing or undecodable Firstrun value throws into this catch, which
                        // treats the start as a first run as well.
                        _sWelcomeScreenVisited = objclsRegistration.Decrypt_MD5(regKey.GetValue("Firstrun").ToString(), true);
                    }
                    catch
                    {
                        regKey.Close();
                        UpdateRegistry();
                        return;
                    }
                    // Only the decrypted text YES leads to the activation checks; any other value
                    // opens registration.
                    if (_sWelcomeScreenVisited == "YES")
                    {
                        regKey = Registry.CurrentUser;
                        // If the KEY subkey is missing, regKey is null and the GetValue calls
                        // throw, which leaves bRes false and ends in a registration branch.
                        regKey = regKey.OpenSubKey("SOFTWARE\\RendaFen\\KEY");

                        bool bRes = false;
                        string activation1 = "";

                        // Both Status and Activate are required; if either value is missing,
                        // calling ToString on the null result throws, which also leaves bRes
                        // false.
                        try
                        {
                            activation = regKey.GetValue("Status").ToString();
                            activation1 = regKey.GetValue("Activate").ToString();
                            bRes = true;
                        }
                        catch
                        {

                            bRes = false;
                        }

                        if (regKey != null)
                        {
                            if (bRes)
                            {
                                // An empty Activate value opens registration without decoding
                                // Status.
                                if (activation1 != "")
                                {
                                    // Status is stored encrypted. After decryption, 0 opens the
                                    // activation form, 1 runs the full activated checks, and any
                                    // other value opens registration.
                                    activation = objclsRegistration.Decrypt_MD5(activation, true);

                                    if (activation == "0") // Allow for trial period
                                    {
                                        tmrSplash.Enabled = false;
                                        this.Hide();
                                        MelvoLin.clsGlobalVariables.G_sRegisteredEmailID = objclsRegistration.GetParamValue(clsGlobalVariables.G_sEmailParamName);
                                        objfrmActivation.Show();
                                        return;
                                    }
                                    else if (activation == "1") //Check Activated
                                    {
                                        try
                                        {

                                            // The decrypted Activate value must equal the
                                            // encrypted form of the registered email parameter;
                                            // otherwise the activation counts as expired and
                                            // registration opens.
                                            if (objclsRegistration.Decrypt_MD5(activation1, true) == objclsRegistration.Encrypt_MD5(objclsRegistration.GetParamValue(clsGlobalVariables.G_sEmailParamName), true))
                                            {
                                                string _sBrandQuery = "SELECT COUNT(1) FROM [UserPreferences] WHERE ID = 69";
                                                // Seeds UP_CNMultiplier only when row 69 does not
                                                // exist: BrandId 1 gets 0.5 and every other brand
                                                // gets 1, written for each profile. Example:
                                                // BrandIds 1, 2 and 3 give "1,0.5,2,1,3,1".
                                                if (int.Parse(clsObjectClass.objCommon.GetQueryValue(_sBrandQuery, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString).ToString()) == 0)
                                                {

                                                    _sBrandQuery = "SELECT ProfileId FROM [UserProfiles]";
                                                    DataTable objDT = clsObjectClass.objCommon.FillDataTable(_sBrandQuery, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);

                                                    _sBrandQuery = " SELECT BrandId,BrandDesc  FROM Brands_Ref";
                                                    DataTable dtBrand = clsObjectClass.objCommon.FillDataTable(_sBrandQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                                                    string sProfileId = string.Empty;
                                                    foreach (DataRow dr in dtBrand.Rows)
                                                    {
                                                        if (dr["BrandId"].ToString() == "1")
                                                        {
                                                            sProfileId += dr["BrandId"] + ",0.5,";
                                                        }
                                                        else
                                                        {
                                                            sProfileId += dr["BrandId"] + ",1,";
                                                        }
                                                    }
                                                    if (sProfileId.Length > 0)
                                                    {
                                                        sProfileId = sProfileId.Remove(sProfileId.Length - 1, 1);
                                                    }

                                                    foreach (DataRow dr in objDT.Rows)
                                                    {
                                                        clsObjectClass.objclsUserPreferences.WriteDefault("69", "UP_CNMultiplier", sProfileId, " ", "0", Convert.ToInt32(dr["ProfileId"]));
                                                    }
                                                    objDT.Dispose();
                                                    objDT = null;
                                                }
                                                // Managing Privileges in website and in application
                                                objclsRegistration.CheckCompatibilityData();

                                                // These registration calls run before
                                                // G_sCheckForEdit and the local pricing status are
                                                // examined below.
                                                objclsRegistration.InsertRecordInPricingVersionTable();

                                                objclsRegistration.CheckPrivileges();
                                                //  enable / disable privileges control.
                                                if (clsGlobalVariables.G_sCheckForEdit == "")
                                                {
                                                    // When no edit rights are loaded, a "No" row is
                                                    // inserted if none is stored, and the value is
                                                    // reloaded. An empty result is then set to "No" both
                                                    // in storage and in memory, so G_sCheckForEdit is
                                                    // not left empty on this path.
                                                    string _sEditableOption = clsObjectClass.objclsRegistration.Encrypt_MD5(clsGlobalVariables.G_sEditableOption, true);
                                                    if (clsObjectClass.objclsUserPreferences.CheckUserPrivilage_Brand(_sEditableOption) != 1)
                                                        clsObjectClass.objclsRegistration.InsertPrivilegesinUserDefaults(clsGlobalVariables.G_sEditableOption, "No");

                                                    clsGlobalVariables.G_sCheckForEdit = objclsRegistration.GetPrivilegesParamValue(clsGlobalVariables.G_sEditableOption);
                                                    if (clsGlobalVariables.G_sCheckForEdit == "")
                                                    {
                                                        clsObjectClass.objclsRegistration.UpdatePrivileges(clsGlobalVariables.G_sEditableOption, "No");
                                                        clsGlobalVariables.G_sCheckForEdit = "No";
                                                    }
                                                }

                                                // When the local pricing status contains no "1",
                                                // stored pricing is deleted.
                                                if (clsGlobalVariables.G_sLocalPrivilegesStatus.Contains("1") == false)
                                                {
                                                    objclsRegistration.DeletePricing();
                                                }
                                                // On a compatibility failure, the build version is
                                                // compared with the AppVersion of the Compatibility
                                                // row that has the highest CheckId. A different
                                                // version offers updates when they are available,
                                                // then exits the process whether or not updates were
                                                // shown. A matching version shows only the
                                                // compatibility warning, and only if a check still
                                                // fails.
                                                if (!objclsRegistration.CheckAppPricingCompatibility() || !objclsRegistration.IsPricingAppCompatible())
                                                {
                                                    try
                                                    {
                                                        // The build version text must match the stored
                                                        // AppVersion exactly; any difference counts as a
                                                        // mismatch.
                                                        string app_version = System.Convert.ToString(clsObjectClass.objCommon.GetBuildVersion());
                                                        _sBrandQuery = "SELECT AppVersion FROM Compatibility WHERE CheckId = (SELECT MAX(CheckId) FROM Compatibility)";
                                                        DataTable objdtcompatibility = clsObjectClass.objCommon.FillDataTable(_sBrandQuery, clsGlobalVariables.objclsGlobalVariables.sAppCtrlConnString);

                                                        if (objdtcompatibility != null)
                                                        {
                                                            if (objdtcompatibility.Rows.Count > 0)
                                                            {
                                                                if (app_version != System.Convert.ToString(objdtcompatibility.Rows[0]["AppVersion"]))
                                                                {
                                                                    if (objclsRegistration.checkForUpdates())
                                                                    {
                                                                        IsCompatiblePricing = true;
                                                                        Form objFrm = new frmUpdates(objclsRegistration.sUpdates, IsCompatiblePricing);
                                                                        objFrm.ShowDialog();
                                                                        objFrm.Close();
                                                                    }
                                                                    Environment.Exit(0);
                                                                }
                                                            }
                                                        }
                                                        // Repeats both checks, so the warning appears only
                                                        // if one of them still fails at this point.
                                                        if (!objclsRegistration.CheckAppPricingCompatibility() || !objclsRegistration.IsPricingAppCompatible())
                                                        {
                                                            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCompatibilityCheck), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        frmMsgBox.Show(ex.Message + " frmSplashScreen", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                                    }
                                                }
                                                // Writes the Pricing updates files for App updates process
                                                if (objclsRegistration.CheckForPricingUpdates())
                                                {
                                                    // Pricing updates open modally with the splash
                                                    // hidden, and startup then continues with the
                                                    // remaining checks.
                                                    tmrSplash.Enabled = false;
                                                    this.Hide();
                                                    Form objFormPricingUpdates = new frmUpdatePricing();
                                                    objFormPricingUpdates.ShowDialog();
                                                    objFormPricingUpdates.Close();
                                                    tmrSplash.Enabled = false;
                                                }
                                                // An older, incompatible version shows the warning
                                                // and ends the UI thread's message loop through
                                                // ExitThread.
                                                if (!objclsRegistration.CheckAppPricingCompatibility())//For Older version
                                                {
                                                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCompatibilityCheck), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                                    System.Windows.Forms.Application.ExitThread();
                                                }
                                                // Pending application updates open modally, and the
                                                // handler returns without restarting the timer.
                                                // Otherwise the timer is enabled, the only place
                                                // this happens, and about three seconds later the
                                                // tick opens the preferences dialog or the main
                                                // form.
                                                if (objclsRegistration.checkForUpdates())
                                                {
                                                    tmrSplash.Enabled = false;
                                                    this.Hide();
                                                    frmUpdates objFormUpdates = new frmUpdates(objclsRegistration.sUpdates);
                                                    objFormUpdates.ShowDialog();
                                                    objFormUpdates.Close();
                                                    tmrSplash.Enabled = false;
                                                    return;
                                                }
                                                else
                                                {
                                                    tmrSplash.Enabled = true;
                                                }
                                            }
                                            else //Activation expired
                                            {
                                                tmrSplash.Enabled = false;
                                                this.Hide();
                                                System.Windows.Forms.Application.DoEvents();
                                                objfrmRegistration.Show();
                                                tmrSplash.Enabled = false;
                                                return;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // Any exception on the activated path ends the handler
                                            // with the timer off and no form opened.
                                            return;
                                        }
                                    }
                                    else  //Reactivation
                                    {
                                        // Each registration branch follows the same sequence: stop
                                        // the timer, hide the splash, show the registration form
                                        // modelessly, then return.
                                        tmrSplash.Enabled = false;
                                        this.Hide();
                                        objfrmRegistration.Show();
                                        tmrSplash.Enabled = false;
                                        return;
                                    }
                                }
                                else
                                {
                                    tmrSplash.Enabled = false;
                                    this.Hide();
                                    objfrmRegistration.Show();
                                    tmrSplash.Enabled = false;
                                    return;
                                }
                            }
                            else
                            {
                                tmrSplash.Enabled = false;
                                this.Hide();
                                objfrmRegistration.Show();
                                tmrSplash.Enabled = false;
                                return;
                            }
                        }
                        else
                        {
                            tmrSplash.Enabled = false;
                            this.Hide();
                            objfrmRegistration.Show();
                            tmrSplash.Enabled = false;
                            return;
                        }
                    }
                    else
                    {
                        tmrSplash.Enabled = false;
                        this.Hide();
                        objfrmRegistration.Show();
                        tmrSplash.Enabled = false;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Registry failures end startup here without a message.
                return;
            }
            finally
            {
                // Clears the shared handle on every exit from the try, including the early
                // returns.
                regKey = null;
            }
            #endregion
        }

        /// <summary>
        /// The order of steps matters. The global and common singletons must exist before the build
        /// version is read. Shown is attached here, so it runs once after this handler. The welcome
        /// flag is read before the main form instance is created for the timer tick.
        /// </summary>
        private void frmSplashScreen_Load(object sender, EventArgs e)
        {
            if (IsAlreadyRunning == true)
            {
                return;
            }
            if (clsGlobalVariables.objclsGlobalVariables == null)
            {
                clsGlobalVariables.GetclsGlobalVariablesInstance();
            }
            if (clsObjectClass.objCommon == null)
            {
                clsObjectClass.clsCommon_Instance();
            }
            clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion = clsObjectClass.objCommon.GetBuildVersion();

            Shown += new EventHandler(frmSplashScreen_Shown);

            CheckRegistryForApplication();

            clsObjectClass.frmSmartSelectMain_Instance();
        }

        private void frmSplashScreen_Deactivate(object sender, EventArgs e)
        {
        }

        private void frmSplashScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both follow-up forms were created with the splash form, so they are disposed here
            // even if they were never shown. Clearing objclsMruMenu makes
            // CheckRegistryForApplication return early afterwards.
            objfrmRegistration.Dispose();
            objfrmRegistration = null;
            objfrmActivation.Dispose();
            objfrmActivation = null;
            objclsMruMenu = null;

        }
        #endregion

        #region "Method"

        /// <summary>
        /// Fires once per enable, because it disables the timer first. On a first load it opens the
        /// user preferences dialog modally, with this form as its argument; otherwise it hides the
        /// splash and shows the shared main form, creating it if needed.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            if (IsAlreadyRunning == true)
            {
                return;
            }
            tmrSplash.Enabled = false;
            if (clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime == true)
            {
                clsGlobalVariables.objclsGlobalVariables.bIsWelcomeScreenVisited = false;

                // The title is set before the dialog opens and cleared after it returns, then the
                // dialog is disposed; the splash is not hidden on this path.
                frmUserPreferences objfrmWelcomeScreen = new frmUserPreferences(this);
                objfrmWelcomeScreen.Text = "User Preferences";
                objfrmWelcomeScreen.ShowDialog();
                objfrmWelcomeScreen.Text = "";
                objfrmWelcomeScreen.Dispose();
            }
            else
            {
                tmrSplash.Enabled = false;
                clsGlobalVariables.objclsGlobalVariables.bIsWelcomeScreenVisited = true;

                this.Hide();
                // DoEvents lets the hidden splash repaint away before the main form is shown, and
                // runs again after the main form is shown.
                System.Windows.Forms.Application.DoEvents();
                if (clsObjectClass.objfrmSmartSelectMain == null)
                {
                    clsObjectClass.frmSmartSelectMain_Instance();
                }
                clsObjectClass.objfrmSmartSelectMain.Show();
                System.Windows.Forms.Application.DoEvents();
                tmrSplash.Enabled = false;
            }
        }

        #endregion
        /// <summary>
        /// With no values under the welcome-screen key, it writes ApplicationVisitCount as "0" and
        /// marks a first load. Otherwise, a stored count of 0 marks a first load and any other
        /// number does not. A non-numeric count, or one outside the 16-bit range, throws, since
        /// there is no try here.
        /// </summary>
        private void CheckRegistryForApplication()
        {
            if (objclsMruMenu == null)
            {
                return;
            }

            objclsMruMenu.Key = "SOFTWARE\\RendaFen\\WELCOME_SCREEN";
            List<string> MruList = new List<string>();

            // Reading Vendor Settings and filling the list..
            MruList = objclsMruMenu.GetAllValueNames();
            int ResNum = MruList.Count;

            if (MruList.Count == 0)
            {
                //Create Welcome Screen visit Count and write into the registry
                objclsMruMenu.KeyName = "ApplicationVisitCount";
                objclsMruMenu.WriteSubKeyValue("0", RegistryValueKind.String);
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime = true;
            }
            else // Registry is found
            {
                object value = new object();
                objclsMruMenu.KeyName = "ApplicationVisitCount";
                objclsMruMenu.ReadRegistryValue(ref value);

                if (Convert.ToInt16(value.ToString()) != 0)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime = false;
                }
                else
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime = true;
                }
                value = null;
            }
            MruList.Clear();
        }

      

        /// <summary>
        /// First-run path: writes the encrypted Firstrun marker under the AppRunCount key and flags
        /// a first load. App.ctrl and the PRBK library are replaced from the Database folder when
        /// both copies exist. The splash is then hidden and registration opens with the timer off.
        /// </summary>
        private void UpdateRegistry()
        {
            regKey = Registry.CurrentUser;
            regKey = regKey.CreateSubKey("SOFTWARE\\RendaFen\\AppRunCount");

            regKey.SetValue("Firstrun", objclsRegistration.Encrypt_MD5("YES", true));
            clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime = true;
            string ApplicationFolder01 = Path.GetDirectoryName(Application.ExecutablePath);

            //Sync app.ctrl table
            if (File.Exists(ApplicationFolder01 + "\\App.ctrl") && File.Exists(ApplicationFolder01 + "\\Database\\App.ctrl"))
            {
                // The old file is deleted first because File.Copy without the overwrite flag
                // throws when the target already exists.
                File.Delete(ApplicationFolder01 + "\\App.ctrl");
                File.Copy(ApplicationFolder01 + "\\Database\\App.ctrl", ApplicationFolder01 + "\\App.ctrl");
                clsObjectClass.objclsUserPreferences.UpdateAppCtrlTable();
            }
            clsObjectClass.objclsUserPreferences.UpdateAppCtrlUserPref("Up_UserName");
            clsObjectClass.objclsUserPreferences.UpdateAppCtrlUserPref("Up_UserPhone");
            clsObjectClass.objclsUserPreferences.UpdateAppCtrlUserPref("UP_UserEmail");
            //Copy Project Reference Book Lib 

            if (File.Exists(ApplicationFolder01 + "\\CIRCORPRBK.lib") && File.Exists(ApplicationFolder01 + "\\Database\\CIRCORPRBK.lib"))
            {
                File.Delete(ApplicationFolder01 + "\\CIRCORPRBK.lib");
                File.Copy(ApplicationFolder01 + "\\Database\\CIRCORPRBK.lib", ApplicationFolder01 + "\\CIRCORPRBK.lib");
            }

            tmrSplash.Enabled = false;
            this.Hide();
            objfrmRegistration.Show();
            tmrSplash.Enabled = false;
        }

       
        /// <summary>
        /// Sets AttributeValue for every UserPreferences row whose id equals sID. sID is
        /// concatenated without escaping, so callers pass a numeric literal such as "69"; the value
        /// itself is quote-escaped.
        /// </summary>
        private void UpdateUserDefaults(string sID, string sAttributeName, string sAttributeValue)
        {
            string _QueryString = "SELECT ProfileId FROM [UserProfiles]";
            DataTable objDT = clsObjectClass.objCommon.FillDataTable(_QueryString, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);

            foreach (DataRow dr in objDT.Rows)
            {
                _QueryString = " Update userPreferences SET AttributeValue ='" + EscapeSqlValue(sAttributeValue) + "' Where id=" + sID + "";
                clsObjectClass.objCommon.ExecuteQuery(_QueryString, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
            }

            objDT.Dispose();
            objDT = null;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: it's becomes
        /// it''s. A null value is returned as null, and concatenating it gives an empty literal ''.
        /// </summary>
        private static string EscapeSqlValue(string sValue)
        {
            return sValue == null ? sValue : sValue.Replace("'", "''");
        }

        /// <summary>
        /// Disposes the designer container, which owns the splash timer, before disposing the base
        /// form.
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
        /// Sets up the timer, background image and borderless window style, and wires Load,
        /// Activated, Deactivate and FormClosing; Shown is attached in Load instead.
        /// TransparencyKey set to the Control color makes pixels of that color in the form
        /// see-through.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSplashScreen));
            this.tmrSplash = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tmrSplash
            // 
            this.tmrSplash.Enabled = true;
            this.tmrSplash.Interval = 3000;
            this.tmrSplash.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmSplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = SmartSelect.Properties.Resources.imgSplashScreen;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(430, 279);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QUAMEVAN Select";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.Deactivate += new System.EventHandler(this.frmSplashScreen_Deactivate);
            this.Load += new System.EventHandler(this.frmSplashScreen_Load);
            this.Activated += new System.EventHandler(this.frmSplashScreen_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSplashScreen_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
