// Stand-in for the registration/licence web-service proxies (RendaFen service): a licence server that always refuses.
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Net;

namespace SmartSelect.com.rendafenservice
{
    /// <summary>
    /// The live licence server. It knows no user, grants no privilege and has nothing to
    /// download; its address comes from the appSettings key "RendaFenServiceUrl".
    /// </summary>
    public class RendaFenWebService_New : Component
    {
        public RendaFenWebService_New()
        {
            Url = ConfigurationManager.AppSettings["RendaFenServiceUrl"] ?? "";
        }

        public string Url { get; set; }

        public string GetUserName(string sEmail)
        {
            return RendaFenRefusal.NoUser;
        }

        public DataTable GetPrivilegeData(string sEmail)
        {
            return RendaFenRefusal.NoPrivileges();
        }

        public string getPrivilegesStatus(string sEmail)
        {
            return RendaFenRefusal.NoUser;
        }

        public void StoreUserInformation(string sFirstName, string sLastName, string sCompany, string sPhone, string sEmail,
            string sMacAddress, string sOpSystem, string sOsVersion, string sBrand, string sAppVersion, string sActivationKey,
            string sSource, string sStatus, out bool bIsModified, out int iRecordID, short iUserType, out string sErrorMsg)
        {
            bIsModified = false;
            iRecordID = 0;
            sErrorMsg = RendaFenRefusal.RegistrationRefused;
        }

        public string GetPriceFilePath(string sPriceVersion, int iBrandId)
        {
            throw RendaFenRefusal.NothingToDownload(Url);
        }

        public int GetCheckSum(string sPriceVersion, int iBrandId)
        {
            throw RendaFenRefusal.NothingToDownload(Url);
        }
    }

    internal static class RendaFenRefusal
    {
        public const string NoUser = "";
        public const string RegistrationRefused = "The licence server refused the registration.";

        public static DataTable NoPrivileges()
        {
            return new DataTable("Privileges");
        }

        public static WebException NothingToDownload(string sUrl)
        {
            return new WebException("The licence server at '" + sUrl + "' has nothing to download.", WebExceptionStatus.ProtocolError);
        }
    }
}

namespace SmartSelect.com.rendafenTestService
{
    using SmartSelect.com.rendafenservice;

    /// <summary>
    /// The test licence server; refuses like the live one. Its address comes from the
    /// appSettings key "RendaFenTestServiceUrl".
    /// </summary>
    public class RendaFenWebServiceTest : Component
    {
        public RendaFenWebServiceTest()
        {
            Url = ConfigurationManager.AppSettings["RendaFenTestServiceUrl"] ?? "";
        }

        public string Url { get; set; }

        public string getPrivilegesStatus(string sEmail)
        {
            return RendaFenRefusal.NoUser;
        }

        public string GetPriceFilePath(string sPriceVersion, int iBrandId)
        {
            throw RendaFenRefusal.NothingToDownload(Url);
        }

        public int GetCheckSum(string sPriceVersion, int iBrandId)
        {
            throw RendaFenRefusal.NothingToDownload(Url);
        }

        /// <summary>Nothing to download: no bytes (the caller writes nothing for null).</summary>
        public byte[] DownloadFile(string sPriceVersion, int iBrandId)
        {
            return null;
        }
    }
}
