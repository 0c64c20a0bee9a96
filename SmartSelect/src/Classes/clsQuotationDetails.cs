using System;
using System.Configuration;
using System.Data;
using System.IO;
using MelvoLin;

namespace SmartSelect.Classes
{
    /// <summary>
    /// Keeps the local quote-upload database (C:\QMTR\QMTR_DB.mdb, QMTR_DB_BETA.mdb for beta
    /// releases; /QMTR/ off Windows) in step with the application and writes quote data into it
    /// for the external upload program.
    /// </summary>
    public class clsQuotationDetails
    {
        private static readonly string sQMTRFolder = Path.DirectorySeparatorChar == '\\' ? "C:\\QMTR\\" : "/QMTR/";

        /// <summary>
        /// Brings the structure of the local quote-upload database up to date with the template
        /// shipped under Database\ (missing tables and columns are added, nothing is removed) in
        /// frmQMTRUpdateDatabase, which does it when shown. Does nothing when the quote-upload
        /// program is not installed, i.e. when its database or the template is absent.
        /// </summary>
        public void UpdateDatabase()
        {
            try
            {
                if (!File.Exists(GetQMTRDatabasePath()) || !File.Exists(TemplatePath()))
                {
                    return;
                }
                using (frmQMTRUpdateDatabase objfrmQMTRUpdateDatabase = new frmQMTRUpdateDatabase())
                {
                    objfrmQMTRUpdateDatabase.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsQuotationDetails", "UpdateDatabase");
            }
        }

        /// <summary>
        /// Writes the quote of the given line items (the first entry of arrLineIndexIds is the
        /// placeholder "0") into the local quote-upload database for the upload program: the
        /// project's quote (Quote: reference, project, customer, currency, total) and one QuoteLine
        /// per item with its quantity and prices from its product's pricing header. A quote
        /// written again replaces its earlier rows; the database is made from the template when
        /// there is none yet. Returns 1 on success, 0 on failure (the caller then reports it and
        /// leaves the project unlocked).
        /// </summary>
        public int WRITE_QMTR_QUOTE_DATA(string[] arrLineIndexIds)
        {
            try
            {
                string sDatabase = GetQMTRDatabasePath();
                if (!File.Exists(sDatabase))
                {
                    Directory.CreateDirectory(sQMTRFolder);
                    File.Copy(TemplatePath(), sDatabase);
                }
                string sQMTRConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sDatabase + ";User Id=;Password=;";
                string sProjectConnString = clsGlobalVariables.objclsGlobalVariables.sProjectConnString;
                DataTable dtProject = clsParameterQuery.Fill("SELECT QuoteRefNo, ProjectGUID, Name, CustomerName, ProjectCurrency FROM PROJECTINFO", sProjectConnString);
                if (dtProject.Rows.Count == 0)
                {
                    return 0;
                }
                DataRow drProject = dtProject.Rows[0];
                string sQuoteRefNo = Convert.ToString(drProject["QuoteRefNo"]);
                clsParameterQuery.Execute("DELETE FROM QuoteLine WHERE QuoteRefNo = ?", sQMTRConnString, sQuoteRefNo);
                clsParameterQuery.Execute("DELETE FROM Quote WHERE QuoteRefNo = ?", sQMTRConnString, sQuoteRefNo);
                double dTotal = 0;
                foreach (string sLineIndexId in arrLineIndexIds)
                {
                    int iLineIndexId;
                    if (!int.TryParse(sLineIndexId, out iLineIndexId) || iLineIndexId == 0)
                    {
                        continue;
                    }
                    // The pricing header of the item's product (as margin analysis reads them).
                    int iProductId = Convert.ToInt32(clsParameterQuery.GetValue("SELECT ProductId FROM LINEINDEX WHERE LineIndexId = ?", sProjectConnString, iLineIndexId) ?? 0);
                    string sHeader = iProductId == 102 ? "DSHPRICINGHDR" : iProductId == 106 ? "NCPRICINGHDR" : iProductId == 107 ? "HSRVPRICINGHDR" : "PRICINGHDR";
                    DataTable dtLine = clsParameterQuery.Fill("SELECT LINEINDEX.Description, PHDR.ItemQty, PHDR.DiscountedUnitPrice, PHDR." + (iProductId == 102 ? "LineTotalPrice" : "TotalNetPrice") + " AS TotalNetPrice FROM LINEINDEX LEFT JOIN " + sHeader + " PHDR ON LINEINDEX.LineIndexId = PHDR.LineIndexId WHERE LINEINDEX.LineIndexId = ?",
                        sProjectConnString, iLineIndexId);
                    if (dtLine.Rows.Count == 0)
                    {
                        continue;
                    }
                    DataRow drLine = dtLine.Rows[0];
                    clsParameterQuery.Execute("INSERT INTO QuoteLine (QuoteRefNo, LineIndexId, Description, ItemQty, UnitPrice, TotalNetPrice) VALUES (?, ?, ?, ?, ?, ?)",
                        sQMTRConnString, sQuoteRefNo, iLineIndexId, drLine["Description"], drLine["ItemQty"], drLine["DiscountedUnitPrice"], drLine["TotalNetPrice"]);
                    dTotal += drLine["TotalNetPrice"] == DBNull.Value ? 0 : Convert.ToDouble(drLine["TotalNetPrice"]);
                }
                clsParameterQuery.Execute("INSERT INTO Quote (QuoteRefNo, ProjectGUID, ProjectName, CustomerName, CurrencyID, TotalNetPrice, Uploaded) VALUES (?, ?, ?, ?, ?, ?, 0)",
                    sQMTRConnString, sQuoteRefNo, drProject["ProjectGUID"], drProject["Name"], drProject["CustomerName"], drProject["ProjectCurrency"], dTotal);
                return 1;
            }
            catch (Exception ex)
            {
                clsException.WriteErrorLog(ex, "clsQuotationDetails", "WRITE_QMTR_QUOTE_DATA");
                return 0;
            }
        }

        private static string TemplatePath()
        {
            return clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\Database\\QMTR_DB_Template.lib.mdb";
        }

        private static string GetQMTRDatabasePath()
        {
            string sReleaseType = Convert.ToString(ConfigurationManager.AppSettings["ReleaseType"]);
            return sQMTRFolder + (sReleaseType.ToLower() == "beta" ? "QMTR_DB_BETA.mdb" : "QMTR_DB.mdb");
        }
    }
}
