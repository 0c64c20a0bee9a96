using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using MelvoLin;
using Microsoft.Win32;
using SmartSelect.com.rendafenservice;
using SmartSelect.com.rendafenTestService;

namespace SmartSelect.Classes
{
    /// <summary>
    /// Registration, activation and privileges. Everything the licence server sends is kept in
    /// App.ctrl: the AppSettings table (registered e-mail, user name, quotation counter, connect
    /// dates) and the UserPrivileges table (brand, pricing, edit, SCV and margin-analysis
    /// privilege strings), both with encrypted names and values, and the Compatibility table
    /// (application and pricing versions that belong together). The licence, the registry keys
    /// and the stored privileges are written only after the server has accepted a registration
    /// or sent privileges; nothing here grants them on its own.
    /// </summary>
    public class clsRegistration
    {
        #region "Variables"

        /// <summary>Key the parameter and privilege strings are encrypted with.</summary>
        private const string sSecurityKey = "REGISTRATION_KEY_PLACEHOLDER";

        /// <summary>Key and vector source for the licence-file fields.</summary>
        private const string sLicenceKey = "LICENCE_KEY_PLACEHOLDER";

        /// <summary>Licence file written after a successful registration.</summary>
        private const string sLicenceFileName = "License.lic";

        /// <summary>Parameter names kept in AppSettings by this class.</summary>
        private const string sLastRunDateParamName = "LastRunDate";
        private const string sNextConnectDateParamName = "NextConnectDate";

        /// <summary>Days an installation may run before it has to reach the licence server again.</summary>
        private const int iConnectIntervalDays = 30;

        /// <summary>Seconds a reachability check of the licence server may take.</summary>
        private const int iConnectTimeoutMs = 3000;

        /// <summary>Pricing brands in the order of the per-brand status characters (RTK, Hydroseal, QUAMEVAN).</summary>
        private static readonly int[] arrPricingBrands = { 3, 4, 6 };

        public string G_activationKey = string.Empty;
        public string G_macAddress = string.Empty;
        public string G_appVersion = string.Empty;
        public string G_opSystem = string.Empty;
        public string G_osVersion = string.Empty;
        public int G_recordID;

        /// <summary>
        /// Application updates offered by the licence server, as "version;date;link" triples
        /// separated by ';' (read by frmUpdates).
        /// </summary>
        public string sUpdates = string.Empty;

        #endregion

        #region "Connection to the licence server"

        /// <summary>
        /// True when the machine has a network and the licence server answers at its configured
        /// address within a few seconds. With no address configured it is false at once.
        /// </summary>
        public static bool IsConnectedtoInternet()
        {
            return NetworkInterface.GetIsNetworkAvailable() && IsServerReachable();
        }

        /// <summary>
        /// True when the licence server (the application server behind the web service) gives an
        /// HTTP answer of any kind at its configured address within a few seconds.
        /// </summary>
        public static bool isDBaseConnected()
        {
            if (!IsServerReachable())
            {
                return false;
            }
            try
            {
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(GetServiceUrl());
                objRequest.Method = "GET";
                objRequest.Timeout = iConnectTimeoutMs;
                objRequest.ReadWriteTimeout = iConnectTimeoutMs;
                using (objRequest.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException ex)
            {
                // An HTTP error page still comes from the server.
                return ex.Response != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string GetServiceUrl()
        {
            using (RendaFenWebService_New objService = new RendaFenWebService_New())
            {
                return objService.Url;
            }
        }

        private static bool IsServerReachable()
        {
            try
            {
                Uri objUri;
                if (!Uri.TryCreate(GetServiceUrl(), UriKind.Absolute, out objUri))
                {
                    return false;
                }
                using (TcpClient objClient = new TcpClient())
                {
                    IAsyncResult objResult = objClient.BeginConnect(objUri.Host, objUri.Port, null, null);
                    if (!objResult.AsyncWaitHandle.WaitOne(iConnectTimeoutMs))
                    {
                        return false;
                    }
                    objClient.EndConnect(objResult);
                    return objClient.Connected;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region "Encryption"

        /// <summary>
        /// Encrypts a string with Triple DES (ECB, PKCS7) and returns it Base64-encoded. With
        /// bUseHashing the key is the MD5 hash of the security key, otherwise its own bytes.
        /// </summary>
        public string Encrypt_MD5(string sText, bool bUseHashing)
        {
            byte[] arrText = Encoding.UTF8.GetBytes(sText ?? string.Empty);
            using (TripleDESCryptoServiceProvider objTripleDES = CreateTripleDES(bUseHashing))
            using (ICryptoTransform objTransform = objTripleDES.CreateEncryptor())
            {
                byte[] arrResult = objTransform.TransformFinalBlock(arrText, 0, arrText.Length);
                return Convert.ToBase64String(arrResult);
            }
        }

        /// <summary>
        /// Reverses Encrypt_MD5. An empty string gives an empty string; text that was not made by
        /// Encrypt_MD5 with the same key throws.
        /// </summary>
        public string Decrypt_MD5(string sCipherText, bool bUseHashing)
        {
            if (string.IsNullOrEmpty(sCipherText))
            {
                return string.Empty;
            }
            byte[] arrCipher = Convert.FromBase64String(sCipherText.Trim());
            using (TripleDESCryptoServiceProvider objTripleDES = CreateTripleDES(bUseHashing))
            using (ICryptoTransform objTransform = objTripleDES.CreateDecryptor())
            {
                byte[] arrResult = objTransform.TransformFinalBlock(arrCipher, 0, arrCipher.Length);
                return Encoding.UTF8.GetString(arrResult);
            }
        }

        private static TripleDESCryptoServiceProvider CreateTripleDES(bool bUseHashing)
        {
            byte[] arrKey;
            if (bUseHashing)
            {
                using (MD5CryptoServiceProvider objMD5 = new MD5CryptoServiceProvider())
                {
                    arrKey = objMD5.ComputeHash(Encoding.UTF8.GetBytes(sSecurityKey));
                }
            }
            else
            {
                arrKey = Encoding.UTF8.GetBytes(sSecurityKey);
                Array.Resize(ref arrKey, 24);
            }
            TripleDESCryptoServiceProvider objTripleDES = new TripleDESCryptoServiceProvider();
            objTripleDES.Key = arrKey;
            objTripleDES.Mode = CipherMode.ECB;
            objTripleDES.Padding = PaddingMode.PKCS7;
            return objTripleDES;
        }

        /// <summary>Encrypts one licence-file field with DES (CBC, PKCS7), Base64-encoded.</summary>
        public string encryptString_DES(string sText)
        {
            byte[] arrText = Encoding.UTF8.GetBytes(sText ?? string.Empty);
            using (DESCryptoServiceProvider objDES = CreateDES())
            using (ICryptoTransform objTransform = objDES.CreateEncryptor())
            {
                return Convert.ToBase64String(objTransform.TransformFinalBlock(arrText, 0, arrText.Length));
            }
        }

        /// <summary>Reverses encryptString_DES; an empty string gives an empty string.</summary>
        public string decryptString_DES(string sCipherText)
        {
            if (string.IsNullOrEmpty(sCipherText))
            {
                return string.Empty;
            }
            byte[] arrCipher = Convert.FromBase64String(sCipherText.Trim());
            using (DESCryptoServiceProvider objDES = CreateDES())
            using (ICryptoTransform objTransform = objDES.CreateDecryptor())
            {
                return Encoding.UTF8.GetString(objTransform.TransformFinalBlock(arrCipher, 0, arrCipher.Length));
            }
        }

        private static DESCryptoServiceProvider CreateDES()
        {
            byte[] arrHash;
            using (MD5CryptoServiceProvider objMD5 = new MD5CryptoServiceProvider())
            {
                arrHash = objMD5.ComputeHash(Encoding.UTF8.GetBytes(sLicenceKey));
            }
            DESCryptoServiceProvider objDES = new DESCryptoServiceProvider();
            byte[] arrKey = new byte[8];
            byte[] arrIV = new byte[8];
            Array.Copy(arrHash, 0, arrKey, 0, 8);
            Array.Copy(arrHash, 8, arrIV, 0, 8);
            objDES.Key = arrKey;
            objDES.IV = arrIV;
            objDES.Mode = CipherMode.CBC;
            objDES.Padding = PaddingMode.PKCS7;
            return objDES;
        }

        #endregion

        #region "User information, licence and registry"

        /// <summary>
        /// Physical address of the first working network adapter that is not a loopback or
        /// tunnel adapter, as twelve hex digits; empty when there is none.
        /// </summary>
        public string getMacAddress()
        {
            try
            {
                foreach (NetworkInterface objAdapter in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (objAdapter.NetworkInterfaceType == NetworkInterfaceType.Loopback
                        || objAdapter.NetworkInterfaceType == NetworkInterfaceType.Tunnel)
                    {
                        continue;
                    }
                    string sAddress = objAdapter.GetPhysicalAddress().ToString();
                    if (sAddress != string.Empty && objAdapter.OperationalStatus == OperationalStatus.Up)
                    {
                        return sAddress;
                    }
                }
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsRegistration", "getMacAddress");
            }
            return string.Empty;
        }

        /// <summary>
        /// Fills the values sent with a registration: the activation key belonging to the e-mail
        /// address (the server mails it to that address, and the activation dialog compares the
        /// typed key with it), the operating system and the application version.
        /// </summary>
        public void SetUserInformation(string sEmailID)
        {
            G_activationKey = Encrypt_MD5((sEmailID ?? string.Empty).Trim(), true);
            G_opSystem = Environment.OSVersion.Platform.ToString();
            G_osVersion = Environment.OSVersion.Version.ToString();
            G_appVersion = string.Empty;
            try
            {
                if (clsObjectClass.objCommon == null)
                {
                    clsObjectClass.clsCommon_Instance();
                }
                G_appVersion = clsObjectClass.objCommon.GetBuildVersion();
            }
            catch (Exception)
            {
            }
            if (string.IsNullOrEmpty(G_appVersion))
            {
                G_appVersion = Convert.ToString(ConfigurationManager.AppSettings["BuildVersion"]);
            }
        }

        /// <summary>
        /// Writes the licence file (user name, e-mail and MAC address, each already encrypted by
        /// the caller) into the application folder.
        /// </summary>
        public void CreateLicense(string sUserName, string sEmailID, string sMacAddress, FileMode objFileMode)
        {
            try
            {
                using (FileStream objStream = new FileStream(Path.Combine(Application.StartupPath, sLicenceFileName), objFileMode, FileAccess.Write))
                using (StreamWriter objWriter = new StreamWriter(objStream))
                {
                    objWriter.WriteLine(sUserName);
                    objWriter.WriteLine(sEmailID);
                    objWriter.WriteLine(sMacAddress);
                }
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsRegistration", "CreateLicense");
            }
        }

        /// <summary>
        /// Writes HKCU\SOFTWARE\RendaFen\KEY for a registration the server has accepted: Status
        /// "0" (registered, not yet activated) and Activate derived from the activation key, both
        /// encrypted. Activation later sets Status to "1"; the start-up check compares Activate
        /// with the registered e-mail address.
        /// </summary>
        public void CreateRegKey(string sActivationKey)
        {
            try
            {
                using (RegistryKey objKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\RendaFen\\KEY"))
                {
                    objKey.SetValue("Status", Encrypt_MD5("0", true));
                    objKey.SetValue("Activate", Encrypt_MD5(sActivationKey, true));
                }
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsRegistration", "CreateRegKey");
            }
        }

        /// <summary>
        /// Writes HKCU\SOFTWARE\RendaFen\USERREF with the record number the server gave the
        /// registration and the registered e-mail address, both encrypted.
        /// </summary>
        public void CreateUserRefKey()
        {
            try
            {
                using (RegistryKey objKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\RendaFen\\USERREF"))
                {
                    objKey.SetValue("RecordID", Encrypt_MD5(G_recordID.ToString(CultureInfo.InvariantCulture), true));
                    objKey.SetValue("Email", Encrypt_MD5(clsGlobalVariables.G_sRegisteredEmailID, true));
                }
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsRegistration", "CreateUserRefKey");
            }
        }

        #endregion

        #region "AppSettings"

        /// <summary>Decrypted value of an AppSettings parameter; empty when it is not stored.</summary>
        public string GetParamValue(string sParamName)
        {
            try
            {
                object objValue = clsParameterQuery.GetValue("SELECT ParamValue FROM AppSettings WHERE ParamName = ?", AppCtrlConnString(), Encrypt_MD5(sParamName, true));
                return Decrypt_MD5(Convert.ToString(objValue), true);
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsRegistration", "GetParamValue");
                return string.Empty;
            }
        }

        /// <summary>Stored (encrypted) name of an AppSettings parameter; empty when it is not stored.</summary>
        public string GetParamName(string sParamName)
        {
            try
            {
                object objValue = clsParameterQuery.GetValue("SELECT ParamName FROM AppSettings WHERE ParamName = ?", AppCtrlConnString(), Encrypt_MD5(sParamName, true));
                return Convert.ToString(objValue);
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsRegistration", "GetParamName");
                return string.Empty;
            }
        }

        public void InsertAppSettings(string sParamName, string sParamValue)
        {
            clsParameterQuery.Execute("INSERT INTO AppSettings (ParamName, ParamValue) VALUES (?, ?)", AppCtrlConnString(), Encrypt_MD5(sParamName, true), Encrypt_MD5(sParamValue, true));
        }

        public void UpdateAppSettings(string sParamName, string sParamValue)
        {
            clsParameterQuery.Execute("UPDATE AppSettings SET ParamValue = ? WHERE ParamName = ?", AppCtrlConnString(), Encrypt_MD5(sParamValue, true), Encrypt_MD5(sParamName, true));
        }

        private void SaveAppSetting(string sParamName, string sParamValue)
        {
            if (GetParamName(sParamName) == string.Empty)
            {
                InsertAppSettings(sParamName, sParamValue);
            }
            else
            {
                UpdateAppSettings(sParamName, sParamValue);
            }
        }

        /// <summary>
        /// Makes sure App.ctrl has the AppSettings and UserPrivileges tables this class keeps the
        /// server's data in (an App.ctrl from an older installation may lack them).
        /// </summary>
        public void CheckAppSettingUpdates()
        {
            try
            {
                EnsureTable(AppCtrlConnString(), "AppSettings", "ParamName", "ParamValue");
                EnsureTable(AppCtrlConnString(), "UserPrivileges", "ParamName", "ParamValue");
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsRegistration", "CheckAppSettingUpdates");
            }
        }

        /// <summary>Value of a user preference of the default profile in App.ctrl; empty when absent.</summary>
        public string GetAttributeValue(string sAttributeName)
        {
            try
            {
                return Convert.ToString(clsParameterQuery.GetValue("SELECT AttributeValue FROM UserPreferences WHERE AttributeName = ? AND ProfileId = 1", AppCtrlConnString(), sAttributeName));
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsRegistration", "GetAttributeValue");
                return string.Empty;
            }
        }

        #endregion

        #region "Privileges"

        /// <summary>
        /// Key of a privilege row. The rows are looked up with a trailing blank after the
        /// encrypted name (clsUserPreferences.CheckUserPrivilage_Brand), so they are stored so.
        /// </summary>
        private string PrivilegeKey(string sPrivilegeName)
        {
            return Encrypt_MD5(sPrivilegeName, true) + " ";
        }

        /// <summary>Adds a privilege row. Rows are read back in insertion order when off-line.</summary>
        public void InsertPrivilegesinUserDefaults(string sPrivilegeName, string sPrivilegeValue)
        {
            clsParameterQuery.Execute("INSERT INTO UserPrivileges (ParamName, ParamValue) VALUES (?, ?)", AppCtrlConnString(), PrivilegeKey(sPrivilegeName), Encrypt_MD5(sPrivilegeValue, true));
        }

        public void UpdatePrivileges(string sPrivilegeName, string sPrivilegeValue)
        {
            clsParameterQuery.Execute("UPDATE UserPrivileges SET ParamValue = ? WHERE ParamName = ?", AppCtrlConnString(), Encrypt_MD5(sPrivilegeValue, true), PrivilegeKey(sPrivilegeName));
        }

        /// <summary>Decrypted value of a stored privilege; empty when it is not stored.</summary>
        public string GetPrivilegesParamValue(string sPrivilegeName)
        {
            try
            {
                object objValue = clsParameterQuery.GetValue("SELECT ParamValue FROM UserPrivileges WHERE ParamName = ?", AppCtrlConnString(), PrivilegeKey(sPrivilegeName));
                return Decrypt_MD5(Convert.ToString(objValue), true);
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsRegistration", "GetPrivilegesParamValue");
                return string.Empty;
            }
        }

        private void SavePrivilege(string sPrivilegeName, string sPrivilegeValue)
        {
            object objCount = clsParameterQuery.GetValue("SELECT COUNT(ParamName) FROM UserPrivileges WHERE ParamName = ?", AppCtrlConnString(), PrivilegeKey(sPrivilegeName));
            if (Convert.ToInt32(objCount) > 0)
            {
                UpdatePrivileges(sPrivilegeName, sPrivilegeValue);
            }
            else
            {
                InsertPrivilegesinUserDefaults(sPrivilegeName, sPrivilegeValue);
            }
        }

        /// <summary>
        /// Asks the licence server for the privileges of the registered e-mail address and stores
        /// what it sends: the brand, and from a four-row answer the pricing, edit, SCV and
        /// margin-analysis strings (brand initial + code per brand column from column 7 on).
        /// Without a connection or without an answer nothing is stored.
        /// </summary>
        public void GetWebPrivileges()
        {
            try
            {
                if (!IsConnectedtoInternet())
                {
                    return;
                }
                DataTable dtPrivilege;
                using (RendaFenWebService_New objService = new RendaFenWebService_New())
                {
                    dtPrivilege = objService.GetPrivilegeData(clsGlobalVariables.G_sRegisteredEmailID);
                }
                if (dtPrivilege == null || dtPrivilege.Rows.Count == 0)
                {
                    return;
                }
                if (dtPrivilege.Columns.Contains("Brand"))
                {
                    SavePrivilege("Brand", Convert.ToString(dtPrivilege.Rows[0]["Brand"]));
                }
                if (dtPrivilege.Rows.Count == 4)
                {
                    string sPricing = string.Empty;
                    string sEdit = string.Empty;
                    string sSCV = string.Empty;
                    string sMargin = string.Empty;
                    for (int iCol = 7; iCol < dtPrivilege.Columns.Count; iCol++)
                    {
                        string sInitial = dtPrivilege.Columns[iCol].ColumnName.Substring(4, 1);
                        sPricing += sInitial + PrivilegeCode(dtPrivilege.Rows[0][iCol], "Yes");
                        sEdit += sInitial + PrivilegeCode(dtPrivilege.Rows[1][iCol], "Yes");
                        sSCV += sInitial + PrivilegeCode(dtPrivilege.Rows[2][iCol], "Sales");
                        sMargin += sInitial + MarginPrivilegeCode(dtPrivilege.Rows[3][iCol]);
                    }
                    SavePrivilege(clsGlobalVariables.G_sPricingPrivileges, sPricing);
                    SavePrivilege(clsGlobalVariables.G_sEditableOption, sEdit);
                    SavePrivilege(clsGlobalVariables.G_sSCVDesc, sSCV);
                    SavePrivilege(clsGlobalVariables.G_sMarginAnalysisDesc, sMargin);
                }
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsRegistration", "GetWebPrivileges");
            }
        }

        private static string PrivilegeCode(object objValue, string sGranted)
        {
            string sValue = Convert.ToString(objValue);
            if (sValue == sGranted) return "1";
            if (sValue == "No") return "0";
            if (sValue == "N/A") return "9";
            if (sValue == "Engr") return "3";
            if (sValue == "App Engr") return "2";
            return sValue;
        }

        private static string MarginPrivilegeCode(object objValue)
        {
            string sValue = Convert.ToString(objValue);
            if (sValue == "User") return "1";
            if (sValue == "No") return "0";
            if (sValue == "N/A") return "9";
            if (sValue == "Super User") return "2";
            return sValue;
        }

        /// <summary>
        /// Loads the stored privileges into the globals (registered brand, pricing, edit, SCV and
        /// margin-analysis strings) and sets the editable-output and SCV-for-DSH flags from them,
        /// by the same rules the start-up uses.
        /// </summary>
        public void CheckPrivileges()
        {
            try
            {
                clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand = GetPrivilegesParamValue("Brand");
                clsGlobalVariables.G_sLocalPrivilegesStatus = GetPrivilegesParamValue(clsGlobalVariables.G_sPricingPrivileges);
                clsGlobalVariables.G_sWebPrivilegesStatus = clsGlobalVariables.G_sLocalPrivilegesStatus;
                clsGlobalVariables.G_sCheckForEdit = GetPrivilegesParamValue(clsGlobalVariables.G_sEditableOption);
                clsGlobalVariables.G_SCVPrivileges = GetPrivilegesParamValue(clsGlobalVariables.G_sSCVDesc);
                clsGlobalVariables.G_CustomFlowCurvePrivileges = clsGlobalVariables.G_SCVPrivileges;
                clsGlobalVariables.G_sMarginAnalysisPrivileges = GetPrivilegesParamValue(clsGlobalVariables.G_sMarginAnalysisDesc);

                string sSCV = clsGlobalVariables.G_SCVPrivileges;
                clsGlobalVariables.G_IsSCVPrivilgesForDSH = sSCV.Length > 1 && (sSCV.Substring(1, 1) == "1" || sSCV.Substring(1, 1) == "4");

                string sEdit = clsGlobalVariables.G_sCheckForEdit;
                clsGlobalVariables.G_IsEditableOPPrivileges = (sEdit.Length > 1 && sEdit.Substring(1, 1) == "1")
                    || (sEdit.Length > 2 && sEdit.Substring(2, Math.Min(2, sEdit.Length - 2)).Contains("1"));
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsRegistration", "CheckPrivileges");
            }
        }

        #endregion

        #region "Connect dates"

        /// <summary>
        /// Compares the clock with the last run time stored in AppSettings. A clock set back
        /// before that time marks the next-connect date as exceeded (final proposals are then
        /// refused until the licence server is reached); otherwise the run time is stored.
        /// </summary>
        public void CheckDateManipulation()
        {
            try
            {
                DateTime dtLastRun;
                string sLastRun = GetParamValue(sLastRunDateParamName);
                if (sLastRun != string.Empty
                    && DateTime.TryParseExact(sLastRun, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtLastRun)
                    && DateTime.Now < dtLastRun)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsNextConnectDateExceeded = true;
                    return;
                }
                SaveAppSetting(sLastRunDateParamName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsRegistration", "CheckDateManipulation");
            }
        }

        /// <summary>
        /// When the licence server knows the registered user, the next date by which it has to be
        /// reached again is moved on and stored. The next-connect date counts as exceeded when
        /// none is stored or it has passed.
        /// </summary>
        public void CheckNextConnectDate()
        {
            try
            {
                if (IsConnectedtoInternet())
                {
                    string sUserName;
                    using (RendaFenWebService_New objService = new RendaFenWebService_New())
                    {
                        sUserName = objService.GetUserName(clsGlobalVariables.G_sRegisteredEmailID);
                    }
                    if (!string.IsNullOrEmpty(sUserName))
                    {
                        SaveAppSetting(sNextConnectDateParamName, DateTime.Today.AddDays(iConnectIntervalDays).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                    }
                }
                DateTime dtNextConnect;
                bool bValid = DateTime.TryParseExact(GetParamValue(sNextConnectDateParamName), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtNextConnect);
                if (!bValid || DateTime.Today > dtNextConnect)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsNextConnectDateExceeded = true;
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.G_bIsNextConnectDateExceeded = true;
                clsException.WriteErrorLog(ex, "clsRegistration", "CheckNextConnectDate");
            }
        }

        #endregion

        #region "Compatibility, pricing versions and updates"

        private static string BuildVersion()
        {
            if (clsObjectClass.objCommon == null)
            {
                clsObjectClass.clsCommon_Instance();
            }
            return Convert.ToString(clsObjectClass.objCommon.GetBuildVersion()).Trim();
        }

        /// <summary>
        /// Makes sure App.ctrl has the Compatibility table with its columns: CheckId (running
        /// number), AppVersion, ProductBrandId and PricingVersion, i.e. the application and
        /// pricing versions the licence server lists as belonging together.
        /// </summary>
        public void CheckCompatibilityData()
        {
            try
            {
                EnsureTable(AppCtrlConnString(), "Compatibility", "CheckId", "AppVersion", "ProductBrandId", "PricingVersion");
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsRegistration", "CheckCompatibilityData");
            }
        }

        /// <summary>True when the compatibility list names the running application version.</summary>
        public bool IsPricingAppCompatible()
        {
            try
            {
                object objCount = clsParameterQuery.GetValue("SELECT COUNT(1) FROM Compatibility WHERE AppVersion = ?", AppCtrlConnString(), BuildVersion());
                return Convert.ToInt32(objCount) > 0;
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsRegistration", "IsPricingAppCompatible");
                return false;
            }
        }

        /// <summary>
        /// True when the pricing data of every brand that has pricing loaded (a version in the
        /// price book's Version table) is listed as compatible with the running application
        /// version. Brands without pricing data do not count.
        /// </summary>
        public bool CheckAppPricingCompatibility()
        {
            try
            {
                string sBuildVersion = BuildVersion();
                DataTable dtVersion = clsParameterQuery.Fill("SELECT ProductBrandId, Version FROM Version", PricingConnString());
                foreach (DataRow drVersion in dtVersion.Rows)
                {
                    string sPricingVersion = Convert.ToString(drVersion["Version"]).Trim();
                    if (sPricingVersion == string.Empty)
                    {
                        continue;
                    }
                    object objCount = clsParameterQuery.GetValue("SELECT COUNT(1) FROM Compatibility WHERE AppVersion = ? AND ProductBrandId = ? AND PricingVersion = ?",
                        AppCtrlConnString(), sBuildVersion, Convert.ToInt32(drVersion["ProductBrandId"]), sPricingVersion);
                    if (Convert.ToInt32(objCount) == 0)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsRegistration", "CheckAppPricingCompatibility");
                return false;
            }
        }

        /// <summary>Adds an empty Version row to the price book for each pricing brand that has none.</summary>
        public void InsertRecordInPricingVersionTable()
        {
            try
            {
                foreach (int iBrandId in arrPricingBrands)
                {
                    object objCount = clsParameterQuery.GetValue("SELECT COUNT(1) FROM Version WHERE ProductBrandId = ?", PricingConnString(), iBrandId);
                    if (Convert.ToInt32(objCount) == 0)
                    {
                        clsParameterQuery.Execute("INSERT INTO Version (ProductBrandId, Version) VALUES (?, ?)", PricingConnString(), iBrandId, string.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsRegistration", "InsertRecordInPricingVersionTable");
            }
        }

        /// <summary>
        /// Pricing version to download for a brand: the newest version the compatibility list
        /// gives for this application version and brand, when it differs from the version in the
        /// price book; empty when there is nothing newer. iIndex is the brand's position in the
        /// per-brand status string (0 RTK, 1 Hydroseal, 2 QUAMEVAN).
        /// </summary>
        public string GetBrandUpdatedPricingVersion(int iBrandId, int iIndex)
        {
            try
            {
                DataTable dtLatest = clsParameterQuery.Fill("SELECT PricingVersion FROM Compatibility WHERE AppVersion = ? AND ProductBrandId = ? ORDER BY CheckId DESC",
                    AppCtrlConnString(), BuildVersion(), iBrandId);
                if (dtLatest.Rows.Count == 0)
                {
                    return string.Empty;
                }
                string sLatest = Convert.ToString(dtLatest.Rows[0]["PricingVersion"]).Trim();
                string sLocal = Convert.ToString(clsParameterQuery.GetValue("SELECT Version FROM Version WHERE ProductBrandId = ?", PricingConnString(), iBrandId)).Trim();
                return (sLatest != string.Empty && sLatest != sLocal) ? sLatest : string.Empty;
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsRegistration", "GetBrandUpdatedPricingVersion");
                return string.Empty;
            }
        }

        /// <summary>
        /// True when the licence server can be reached, lets the registered user download pricing
        /// for a brand ('1' in its per-brand status) and that brand has a newer pricing version.
        /// </summary>
        public bool CheckForPricingUpdates()
        {
            try
            {
                if (!IsConnectedtoInternet())
                {
                    return false;
                }
                string sStatus;
                if (Convert.ToString(ConfigurationManager.AppSettings["WebServiceRef"]).ToLower() == "main")
                {
                    using (RendaFenWebService_New objService = new RendaFenWebService_New())
                    {
                        sStatus = objService.getPrivilegesStatus(clsGlobalVariables.G_sRegisteredEmailID);
                    }
                }
                else
                {
                    using (RendaFenWebServiceTest objService = new RendaFenWebServiceTest())
                    {
                        sStatus = objService.getPrivilegesStatus(clsGlobalVariables.G_sRegisteredEmailID);
                    }
                }
                sStatus = sStatus ?? string.Empty;
                for (int iIndex = 0; iIndex < sStatus.Length && iIndex < arrPricingBrands.Length; iIndex++)
                {
                    if (sStatus[iIndex] == '1' && GetBrandUpdatedPricingVersion(arrPricingBrands[iIndex], iIndex) != string.Empty)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsRegistration", "CheckForPricingUpdates");
            }
            return false;
        }

        /// <summary>
        /// True when the licence server offers a newer application version; sUpdates then holds
        /// its "version;date;link" entries. Such an offer comes only from the server, and no call
        /// of the service proxy delivers one, so there is never an update to offer: sUpdates is
        /// empty and the result is false.
        /// </summary>
        public bool checkForUpdates()
        {
            sUpdates = string.Empty;
            return false;
        }

        /// <summary>Removes the local pricing data of every brand (no pricing privilege).</summary>
        public void DeletePricing()
        {
            foreach (int iBrandId in arrPricingBrands)
            {
                DeletePricingBrandWise(iBrandId);
            }
        }

        /// <summary>
        /// Empties the price-book tables of one brand (3 RTK, 4 Hydroseal, 6 QUAMEVAN) and clears
        /// its pricing version, so the next update loads it again.
        /// </summary>
        public void DeletePricingBrandWise(int iBrandId)
        {
            string[] arrTables;
            switch (iBrandId)
            {
                case 3:
                    arrTables = new string[] { "Pricing_RTK_L" };
                    break;
                case 4:
                    arrTables = new string[] { "Hydroseal_BaseCharge", "Hydroseal_1500_OpenLiftCharge", "Hydroseal_1500_PackedLiftCharge",
                        "Hydroseal_1500_GagAdderCharge", "Hydroseal_2500_GagAdderCharge", "Hydroseal_2500_LiftCharge", "Hydroseal_AccessaryAdderCharge" };
                    break;
                case 6:
                    arrTables = new string[] { "Pricing_QUAMEVAN_L" };
                    break;
                default:
                    return;
            }
            try
            {
                if (clsObjectClass.objCommon == null)
                {
                    clsObjectClass.clsCommon_Instance();
                }
                foreach (string sTable in arrTables)
                {
                    if (clsObjectClass.objCommon.IsTableExist(sTable, PricingConnString()))
                    {
                        clsParameterQuery.Execute("DELETE FROM [" + sTable + "]", PricingConnString());
                    }
                }
                clsParameterQuery.Execute("UPDATE Version SET Version = ? WHERE ProductBrandId = ?", PricingConnString(), string.Empty, iBrandId);
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsRegistration", "DeletePricingBrandWise");
            }
        }

        #endregion

        #region "Database helpers"

        private static string AppCtrlConnString()
        {
            return clsGlobalVariables.objclsGlobalVariables.sAppCtrlConnString;
        }

        private static string PricingConnString()
        {
            return clsGlobalVariables.objclsGlobalVariables.sPricingConnString;
        }

        /// <summary>
        /// Creates a table when it is missing, or adds the columns it lacks. Columns whose name
        /// ends in "Id" are numbers, the others text.
        /// </summary>
        private static void EnsureTable(string sConnString, string sTableName, params string[] arrColumns)
        {
            using (OleDbConnection objConnection = new OleDbConnection(sConnString))
            {
                objConnection.Open();
                DataTable dtTables = objConnection.GetSchema("Tables", new string[] { null, null, sTableName });
                if (dtTables.Rows.Count == 0)
                {
                    string sColumns = string.Empty;
                    foreach (string sColumn in arrColumns)
                    {
                        sColumns += (sColumns == string.Empty ? "" : ", ") + "[" + sColumn + "] " + ColumnType(sColumn);
                    }
                    using (OleDbCommand objCommand = new OleDbCommand("CREATE TABLE [" + sTableName + "] (" + sColumns + ")", objConnection))
                    {
                        objCommand.ExecuteNonQuery();
                    }
                    return;
                }
                DataTable dtColumns;
                using (OleDbCommand objCommand = new OleDbCommand("SELECT * FROM [" + sTableName + "] WHERE 1 = 2", objConnection))
                using (OleDbDataAdapter objAdapter = new OleDbDataAdapter(objCommand))
                {
                    dtColumns = new DataTable();
                    objAdapter.Fill(dtColumns);
                }
                foreach (string sColumn in arrColumns)
                {
                    if (!dtColumns.Columns.Contains(sColumn))
                    {
                        using (OleDbCommand objCommand = new OleDbCommand("ALTER TABLE [" + sTableName + "] ADD COLUMN [" + sColumn + "] " + ColumnType(sColumn), objConnection))
                        {
                            objCommand.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        private static string ColumnType(string sColumn)
        {
            return sColumn.EndsWith("Id", StringComparison.Ordinal) ? "Integer" : "Text(255)";
        }

        #endregion
    }
}
