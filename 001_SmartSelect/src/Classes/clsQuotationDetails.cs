using System;
using System.Configuration;
using System.IO;

namespace SmartSelect.Classes
{
    /// <summary>
    /// Keeps the local quote-upload database (C:\QMTR\QMTR_DB.mdb, QMTR_DB_BETA.mdb for beta
    /// releases) in step with the application and writes quote data into it for the external
    /// upload program.
    /// </summary>
    public class clsQuotationDetails
    {
        private const string sQMTRFolder = "C:\\QMTR\\";

        /// <summary>
        /// Brings the structure of the local quote-upload database up to date with the template
        /// shipped under Database\ (missing tables and columns are added, nothing is removed).
        /// Does nothing when the quote-upload program is not installed, i.e. when its database or
        /// the template is absent.
        /// </summary>
        public void UpdateDatabase()
        {
            try
            {
                string sTemplate = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "Database", "QMTR_DB_Template.lib.mdb");
                if (!File.Exists(GetQMTRDatabasePath()) || !File.Exists(sTemplate))
                {
                    return;
                }
                using (frmQMTRUpdateDatabase objfrmQMTRUpdateDatabase = new frmQMTRUpdateDatabase())
                {
                    objfrmQMTRUpdateDatabase.UpdateDatabaseStructure();
                }
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsQuotationDetails", "UpdateDatabase");
            }
        }

        /// <summary>
        /// Writes the quote data of the given line items into the local quote-upload database and
        /// returns 1 on success (the first entry of arrLineIndexIds is the placeholder "0"). The
        /// table layout of that database belongs to the external upload program and is not known
        /// here, so nothing is written and 0 is returned; the caller then reports the failure and
        /// leaves the project unlocked.
        /// </summary>
        public int WRITE_QMTR_QUOTE_DATA(string[] arrLineIndexIds)
        {
            return 0;
        }

        private static string GetQMTRDatabasePath()
        {
            string sReleaseType = Convert.ToString(ConfigurationManager.AppSettings["ReleaseType"]);
            return sQMTRFolder + (sReleaseType.ToLower() == "beta" ? "QMTR_DB_BETA.mdb" : "QMTR_DB.mdb");
        }
    }
}
