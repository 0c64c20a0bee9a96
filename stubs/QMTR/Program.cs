// Stands in for QMTR.exe, the quote-upload program that SmartSelect starts from <exe>\QMTR\
// ("Upload Quotes") and waits for: it sends the quotes SmartSelect wrote into the quote database
// (C:\QMTR\QMTR_DB.mdb or QMTR_DB_BETA.mdb; /QMTR/ off Windows) to the quotation system. With no
// quotation system to reach, each quote not yet uploaded is written as a text file into the
// folder Uploaded beside the database, and marked uploaded.
using System;
using System.Data;
using System.IO;
using JetOleDb;

namespace QMTR
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string sFolder = Path.DirectorySeparatorChar == '\\' ? "C:\\QMTR\\" : "/QMTR/";
            int iUploaded = 0;
            foreach (string sName in new[] { "QMTR_DB.mdb", "QMTR_DB_BETA.mdb" })
            {
                string sDatabase = Path.Combine(sFolder, sName);
                if (File.Exists(sDatabase))
                {
                    iUploaded += Upload(sDatabase, Path.Combine(sFolder, "Uploaded"));
                }
            }
            Console.WriteLine(iUploaded + " quote(s) uploaded.");
            return 0;
        }

        private static int Upload(string sDatabase, string sOutbox)
        {
            using (var objConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sDatabase + ";"))
            {
                objConnection.Open();
                DataTable dtQuotes = Fill(objConnection, "SELECT QuoteRefNo, ProjectName, CustomerName, CurrencyID, TotalNetPrice FROM Quote WHERE Uploaded = 0");
                foreach (DataRow drQuote in dtQuotes.Rows)
                {
                    string sQuoteRefNo = Convert.ToString(drQuote["QuoteRefNo"]);
                    using (var objWriter = new StringWriter())
                    {
                        objWriter.WriteLine("Quote\t" + sQuoteRefNo + "\t" + drQuote["ProjectName"] + "\t" + drQuote["CustomerName"] + "\t" + drQuote["CurrencyID"] + "\t" + drQuote["TotalNetPrice"]);
                        foreach (DataRow drLine in Fill(objConnection, "SELECT LineIndexId, Description, ItemQty, UnitPrice, TotalNetPrice FROM QuoteLine WHERE QuoteRefNo = ?", sQuoteRefNo).Rows)
                        {
                            objWriter.WriteLine("Line\t" + string.Join("\t", drLine.ItemArray));
                        }
                        Directory.CreateDirectory(sOutbox);
                        File.WriteAllText(Path.Combine(sOutbox, string.Join("_", sQuoteRefNo.Split(Path.GetInvalidFileNameChars())) + ".txt"), objWriter.ToString());
                    }
                    using (var objCommand = new OleDbCommand("UPDATE Quote SET Uploaded = -1 WHERE QuoteRefNo = ?", objConnection))
                    {
                        objCommand.Parameters.AddWithValue("?", sQuoteRefNo);
                        objCommand.ExecuteNonQuery();
                    }
                }
                return dtQuotes.Rows.Count;
            }
        }

        private static DataTable Fill(OleDbConnection objConnection, string sQuery, params object[] arrValues)
        {
            using (var objCommand = new OleDbCommand(sQuery, objConnection))
            {
                foreach (object objValue in arrValues)
                {
                    objCommand.Parameters.AddWithValue("?", objValue);
                }
                var dtResult = new DataTable();
                new OleDbDataAdapter(objCommand).Fill(dtResult);
                return dtResult;
            }
        }
    }
}
