/*
 * Writes a line item's HSRV pricing header and pricing rows, and the SCV line index, into the
 * project database through the static Connection and the class's cmd field. SaveSCV and
 * SaveHSPRVPricingData_Multivalve each close and reopen Connection on the project file path, start
 * one transaction and point cmd at it. They then call helpers that set the shared bSave and sql
 * fields. Their finally block commits when bSave is true and rolls back otherwise.
 * SaveHSRVFormData copies one form field into row 0 of a dsHSPRVPricing table, the same row
 * GetAttributeInfo_Multivalve later reads values from.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Resources;
namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        #region Variables

        /// <summary>
        /// Folder of the running executable; the lowercase connection below builds its data source
        /// from it, so its database file is looked up next to the program.
        /// </summary>
        public static string dbPath = Application.StartupPath;
        /// <summary>
        /// Static, so every instance shares it. Each save method closes it if open and reassigns
        /// its connection string first, so two saves must not run at once.
        /// </summary>
        public static OleDbConnection Connection = new OleDbConnection();
        /// <summary>
        /// Jet OLE DB connection to L_DB.mdb in the startup folder with an empty user and password;
        /// the save methods shown here all work through Connection.
        /// </summary>
        public static OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbPath + "\\L_DB.mdb;User Id=;Password=;");

        #endregion
   
        #region Enum

        /// <summary>
        /// Column positions of a factory-notes row. SaveHSRV reads the same positions by number
        /// when it rebuilds HSRVITEM_FNotes: 1 FNoteID, 2 category, 3 title, 4 description, 5
        /// remarks, and 7 to 11 the library, default, GroupID and review flags.
        /// </summary>
        private enum e_FactoryNotes
        {
            LineID = 0,
            FNoteID = 1,
            Category = 2,
            FNoteTitle = 3,
            FNoteDesc = 4,
            Remarks = 5,
            DeleteIt = 6,
            Is_From_Library = 7,
            Is_Default = 8,
            GroupID = 9,
            Is_Factory_Review = 10,
            Is_Factory_Review_For_Mallard = 11,
            Is_Factory_Review_For_RTK = 12,
            Is_Factory_Review_For_Hydroseal = 13,
            Is_Factory_Review_For_Garverex = 14,
        }
     
       
        public enum e_Tables
        {
            Selection = 0,
            item_tags_dtl = 1,
            ServiceConditions = 2,
            Accessories = 3,
            Actuator = 4,
            Pricing = 5,
            PricingHDR = 6,
            LineIndex = 7,
            DshServiceCondition = 8,
            DSHSelection = 9

        }

        /// <summary>
        /// Column positions in the item-tags table; SaveHSRV fills row 0 by these positions with
        /// the LineID at 0, serial 1 at 1 and the tag text at 2.
        /// </summary>
        public enum e_ItemTagsData
        {
            LineID = 0,
            SerialNo = 1,
            Desc = 2
        }

      

        /// <summary>
        /// Same positions as the Values array that SaveHSRVFormData takes: attribute name, value,
        /// IsCustom flag, custom text.
        /// </summary>
        public enum e_dsAttributes
        {
            AttributeName = 0,
            AttributeValueID = 1,
            IsCustomAttributeValue = 2,
            CustomAttributeValue = 3

        }

  
        
   

       

        #endregion 

        #region class

        public class TreeNode
        {
            public const string Project = "TreeNode: Project";
            public const string Template_Library = "TreeNode: Template Library";
        }
    

   
        #endregion 
    


        #region Update

        /// <summary>
        /// Rewrites the existing HSRVPRICINGHDR row for iLineIndexID from the current attribute
        /// values and reports success only when exactly one row changed, so a missing row gives 0
        /// and false. It runs on whatever command and transaction the caller left in cmd, and it
        /// sets the shared bSave field as well as returning it.
        /// </summary>
        private bool UpdateHSRVPricingHDR(ref int iLineIndexID, string sParentNode)
        {
            try
            {
                // Refreshes the global pricing version before the SQL text is built, so the stored
                // Version is whatever GetPricingVersion returns now, not a value loaded with the
                // line.
                clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion = objCommon.GetPricingVersion();
                // Values marked "int" are spliced in without quotes and "string" ones between
                // single quotes. Each GetAttributeInfo result must therefore already be valid SQL
                // text for its slot, such as the word null that GetAttributeInfo_Multivalve gives
                // for a blank number.
                sql = "Update HSRVPRICINGHDR SET Discount = " + GetAttributeInfo("HSRVPRICINGHDR", "int", "Discount") +
                    ", DiscountType = " + GetAttributeInfo("HSRVPRICINGHDR", "int", "DiscountType") +
                    ", DiscountApplicableOn = " + GetAttributeInfo("HSRVPRICINGHDR", "int", "DiscountApplicableOn") +
                    ", ChargeTotal = " + GetAttributeInfo("HSRVPRICINGHDR", "int", "ChargeTotal") +
                    ", OtherAdderTotal = " + GetAttributeInfo("HSRVPRICINGHDR", "int", "OtherAdderTotal") +
                    ", TotalUnitPrice = " + GetAttributeInfo("HSRVPRICINGHDR", "int", "TotalUnitPrice") +
                    ", DiscountAmount = " + GetAttributeInfo("HSRVPRICINGHDR", "int", "DiscountAmount") +
                    ", DiscountedUnitPrice = " + GetAttributeInfo("HSRVPRICINGHDR", "int", "DiscountedUnitPrice") +
                    ", TotalNetPrice = " + GetAttributeInfo("HSRVPRICINGHDR", "int", "TotalNetPrice") +
                    ", ItemQty = " + GetAttributeInfo("HSRVPRICINGHDR", "int", "ItemQty") +
                    ", AuthRef = '" + GetAttributeInfo("HSRVPRICINGHDR", "string", "AuthRef") +
                    "' ,Version = '" + clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion +
                    "' , CurrencyID = " + GetAttributeInfo("HSRVPRICINGHDR", "int", "CurrencyID") +
                    ", CNMultiplier = " + GetAttributeInfo("HSRVPRICINGHDR", "int", "CNMultiplier") +
                    ", PricedBy = '" + GetAttributeInfo("HSRVPRICINGHDR", "string", "PricedBy") +
                    "' , PricedByEmailID = '" + GetAttributeInfo("HSRVPRICINGHDR", "string", "PricedByEmailID") +
                    "',LineTotalPrice = " + GetAttributeInfo("HSRVPRICINGHDR", "int", "LineTotalPrice") +
                    ", ConvertedTotalNetPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR, "int", "ConvertedTotalNetPrice") +
                    ", ConversionFactor = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR, "int", "ConversionFactor") +
                    ", Markup = " + GetAttributeInfo("HSRVPRICINGHDR", "int", "Markup") +
                    ", MarkupApplicableOn = " + GetAttributeInfo("HSRVPRICINGHDR", "int", "MarkupApplicableOn") +
                    ", status = '" + GetAttributeInfo("HSRVPRICINGHDR", "string", "status") +
                    "'  WHERE LineIndexId = " + iLineIndexID.ToString();

                cmd.CommandText = sql;
                int iResult = cmd.ExecuteNonQuery();
                if (iResult == 1)
                    bSave = true;
                else
                    bSave = false;
            }
            catch (Exception ex)
            {
                // Any error is shown with the method tag appended and false goes back, so the
                // caller rolls back; this path writes no error log.
                bSave = false;
                clsCommon.Show(ex.Message + "UpdatePricingHDR", clsCommon.Buttons.OK, clsCommon.Icons.Error);
            }
            return bSave;
        }
        #endregion

        #region Insert


        /// <summary>
        /// Adds a new HSRVPRICINGHDR row keyed by the given LineIndexId and LineID with Revision 0,
        /// taking every other column from GetAttributeInfo. It returns true only when exactly one
        /// row is inserted, and like the update it depends on cmd already carrying the caller's
        /// transaction.
        /// </summary>
        private bool InsertHSRVPricingHDR(ref int iLineIndexId, ref int iLineID, string sParentNode)
        {
            try
            {
                clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion = objCommon.GetPricingVersion();
                // The 25 column names and the value list must stay in the same order, and each
                // added column needs a matching value with the same quoting.
                sql = "INSERT INTO HSRVPRICINGHDR( LineIndexId , Lineid , Revision,  Discount , DiscountType , DiscountApplicableOn , ChargeTotal , OtherAdderTotal , TotalUnitPrice , DiscountAmount , DiscountedUnitPrice , TotalNetPrice ,  ItemQty , AuthRef , Version ,CurrencyID ,CNMultiplier,PricedBy,PricedByEmailID,LineTotalPrice,ConvertedTotalNetPrice,ConversionFactor,Markup,MarkupApplicableOn,status) VALUES (" +
                    iLineIndexId +
                    ", " + iLineID + ",0 , " +
                    GetAttributeInfo("HSRVPRICINGHDR", "int", "Discount") + ", " +
                    GetAttributeInfo("HSRVPRICINGHDR", "int", "DiscountType") + ", " +
                    GetAttributeInfo("HSRVPRICINGHDR", "int", "DiscountApplicableOn") + ", " +
                    GetAttributeInfo("HSRVPRICINGHDR", "int", "ChargeTotal") + ", " +
                    GetAttributeInfo("HSRVPRICINGHDR", "int", "OtherAdderTotal") + ", " +
                    GetAttributeInfo("HSRVPRICINGHDR", "int", "TotalUnitPrice") + ", " +
                    GetAttributeInfo("HSRVPRICINGHDR", "int", "DiscountAmount") + ", " +
                    GetAttributeInfo("HSRVPRICINGHDR", "int", "DiscountedUnitPrice") + ", " +
                    GetAttributeInfo("HSRVPRICINGHDR", "int", "TotalNetPrice") + ", " +
                    GetAttributeInfo("HSRVPRICINGHDR", "int", "ItemQty") + ", '" +
                    GetAttributeInfo("HSRVPRICINGHDR", "string", "AuthRef") + "', '" +
                    clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion + "', " +
                    GetAttributeInfo("HSRVPRICINGHDR", "int", "CurrencyID") + ", " +
                    GetAttributeInfo("HSRVPRICINGHDR", "int", "CNMultiplier") + ", '" +
                    GetAttributeInfo("HSRVPRICINGHDR", "string", "PricedBy") + "', '" +
                    GetAttributeInfo("HSRVPRICINGHDR", "string", "PricedByEmailID") + "', " +
                    GetAttributeInfo("HSRVPRICINGHDR", "int", "LineTotalPrice") + ", " +
                    GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR, "int", "ConvertedTotalNetPrice") + ", " +
                    GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR, "int", "ConversionFactor") + ", " +
                    GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR, "int", "Markup") + ", " +
                    GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR, "int", "MarkupApplicableOn") + ", '" +
                    GetAttributeInfo("HSRVPRICINGHDR", "string", "status") + "')";

                cmd.CommandText = sql;
                if (cmd.ExecuteNonQuery() == 1)
                    bSave = true;
                else
                    bSave = false;
            }
            catch (Exception ex)
            {
                bSave = false;
                clsCommon.Show(ex.Message + "InsertPricing", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertPricing");
            }
            return bSave;
        }

        /// <summary>
        /// Replaces the line's pricing rows by deleting every HSRVPRICING row whose lineid matches,
        /// then inserting one row per DataRow in dsLineItem's HSRVPRICING table with Revision 0.
        /// The flag is reset after each insert, so it reflects the last one, and an empty source
        /// table counts as success.
        /// </summary>
        private bool InsertHSRVPricing(ref int iLineIndexId, ref int iLineID)
        {
            bool bFlag = true;
            try
            {
                // Clearing first keeps rows from an earlier save from lingering beside the new
                // set; the delete count is ignored, so a line with nothing stored still carries
                // on.
                sql = " DELETE * FROM HSRVPRICING WHERE lineid = " + iLineID.ToString();
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                foreach (DataRow dr in dsLineItem.Tables["HSRVPRICING"].Rows)
                {
                    sql = "";
                    sql = "INSERT INTO HSRVPRICING ( LineIndexId, LineID, Revision, ValveModelId, ChargeId, ListPrice, CNPrice ,Discount,NetPrice,CustomAdders,Rank)VALUES (" +
                        iLineIndexId.ToString() + "," + iLineID.ToString() + ",0, " +
                        GetAttributeInfo("HSRVPRICING", "int", "ValveModelId", dr) + ", " +
                        GetAttributeInfo("HSRVPRICING", "int", "ChargeId", dr) + ", " +
                        GetAttributeInfo("HSRVPRICING", "int", "ListPrice", dr) + ", " +
                        GetAttributeInfo("HSRVPRICING", "int", "CNPrice", dr) + ", " +
                        GetAttributeInfo("HSRVPRICING", "int", "Discount", dr) + ", " +
                        GetAttributeInfo("HSRVPRICING", "int", "NetPrice", dr) + ", '" +
                        GetAttributeInfo("HSRVPRICING", "string", "CustomAdders", dr) + "' , " +
                        GetAttributeInfo("HSRVPRICING", "int", "Rank", dr) + " )";

                    int iReturn = -1;
                    cmd.CommandText = sql;
                    iReturn = cmd.ExecuteNonQuery();
                    if (iReturn == 1 || iReturn == 0)
                        bFlag = true;
                    else
                        bFlag = false;

                }
            }
            catch (Exception ex)
            {
                bFlag = false;
                clsCommon.Show(ex.Message + "InsertPricing", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertPricing");
            }
            if (dsLineItem.Tables["HSRVPRICING"].Rows.Count == 0)
                bFlag = true;
            return bFlag;
        }
        #endregion

        /// <summary>
        /// Copies one form field into row 0 of the named dsHSPRVPricing table, writing nothing if
        /// the table or column is absent. Both the text "null" and an empty string store DBNull.
        /// Companion columns are found by prefix: for column Discount, Values[3] goes to
        /// CustomDiscount and Values[2] to IsCustomDiscount, each only if it exists. Values[0] is
        /// read before the try, so a null array or name throws to the caller, while a table with no
        /// rows raises an error that is shown and logged.
        /// </summary>
        public void SaveHSRVFormData(ref string[] Values, string sTableName)
        {
            string ColumnName = Values[0].ToString();
            string Custom = "Custom";
            string Is = "Is";
            try
            {
                if (dsHSPRVPricing.Tables.Contains(sTableName) && dsHSPRVPricing.Tables[sTableName].Columns.Contains(ColumnName))
                {
                    if (Values[1] == "null")
                        dsHSPRVPricing.Tables[sTableName].Rows[0][ColumnName] = DBNull.Value;
                    else
                    {
                        if (Values[1] == "")
                            dsHSPRVPricing.Tables[sTableName].Rows[0][ColumnName] = DBNull.Value;
                        else
                            dsHSPRVPricing.Tables[sTableName].Rows[0][ColumnName] = Values[1];
                    }
                    if (dsHSPRVPricing.Tables[sTableName].Columns.Contains(Custom + ColumnName))
                        dsHSPRVPricing.Tables[sTableName].Rows[0][Custom + ColumnName] = Values[3];
                    if (dsHSPRVPricing.Tables[sTableName].Columns.Contains(Is + Custom + ColumnName))
                        dsHSPRVPricing.Tables[sTableName].Rows[0][Is + Custom + ColumnName] = Values[2];
                }
            }
            catch (Exception ex)
            {
                clsCommon.Show(ex.Message + "SaveHSRVFormData", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "SaveHSRVFormData");
            }
        }

        #region Pricing Data_Multivalve
        /// <summary>
        /// Saves the multivalve pricing held in dsHSPRVPricing in one transaction. The header
        /// update runs first, and the pricing rows are replaced only if it succeeded. Both ids come
        /// from row 0 of its LINEINDEX table.
        /// </summary>
        public bool SaveHSPRVPricingData_Multivalve()
        {
            OleDbTransaction myTransaction = null;

            try
            {
                // Closing first lets the connection string be changed, since another save may have
                // left the static connection open.
                if (Connection.State == ConnectionState.Open)
                    Connection.Close();
                Connection.ConnectionString = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
                Connection.Open();
                myTransaction = Connection.BeginTransaction();
                cmd = new OleDbCommand();
                cmd.Connection = Connection;
                cmd.CommandType = CommandType.Text;
                cmd.Transaction = myTransaction;

                // An empty DataRow item is DBNull rather than null, so the Convert.ToString test
                // is what catches a blank id. When it is blank neither step runs and bSave keeps
                // its earlier value, which then decides commit or rollback.
                if (dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"] != null && Convert.ToString(dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"]) != "")
                {
                    bSave = UpdateHSRVPricingHDR_Multivalve(Convert.ToInt32(dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"]), "0");
                }
                if (bSave)
                {
                    if (dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"] != null && Convert.ToString(dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"]) != "")
                    {
                        bSave = InsertHSRVPricing_Multivalve(Convert.ToInt32(dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"]), Convert.ToInt32(dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineId"]));
                    }
                    return bSave;
                }
                else
                    return bSave;
            }
            catch (Exception ex)
            {
                bSave = false;
                clsCommon.Show(ex.Message + "SaveHSPRVPricingData_Multivalve", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "SaveHSPRVPricingData_Multivalve");
                return bSave;
            }
            finally
            {
                // Commit or rollback is chosen only here, from bSave, so every path above must
                // leave bSave false on failure.
                if (myTransaction != null)
                {
                    if (bSave)
                    {
                        myTransaction.Commit();
                    }
                    else
                    {
                        myTransaction.Rollback();
                    }
                }
                if (cmd != null)
                    cmd.Dispose();
                if (myTransaction != null)
                    myTransaction.Dispose();
                Connection.Close();
            }
        }

        /// <summary>
        /// Returns row 0's value in the named dsHSPRVPricing column as SQL text with single quotes
        /// doubled, so O'Neil becomes O''Neil. If the table is missing or the value is blank or
        /// whitespace, types "int", "boolean" and "datetime" give the word null and any other type
        /// gives an empty string. Only the datetime test ignores case. A missing column or a table
        /// with no rows is shown and logged, and the empty string comes back.
        /// </summary>
        public string GetAttributeInfo_Multivalve(string sTableName, string DataType, string AttributeColName)
        {
            string value = "";
            try
            {
                if (dsHSPRVPricing.Tables.Contains(sTableName) && Convert.ToString(dsHSPRVPricing.Tables[sTableName].Rows[0][AttributeColName]).Trim() != "")
                {
                    value = dsHSPRVPricing.Tables[sTableName].Rows[0][AttributeColName].ToString().Replace("'", "''");
                }
                else
                {
                    if (DataType == "int" || DataType == "boolean" || DataType.ToLower() == "datetime")
                        return "null";
                    else
                        return value.Replace("'", "''");
                }
            }
            catch (Exception ex)
            {
                clsCommon.Show(ex.Message + "GetAttributeInfo", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "GetAttributeInfo");
            }
            return value;
        }

        #endregion

        #region main save
        /// <summary>
        /// Saves the SCV line index in one transaction. With iLineIndexId 0 it allocates new ids
        /// and inserts a LINEINDEX row; otherwise it updates the existing one. On success the
        /// global change flags are cleared and UpdateProjectTotalCost runs after the connection
        /// closes. On failure the ref ids are set back to their incoming values, so the caller
        /// never keeps ids that were not saved.
        /// </summary>
        public bool SaveSCV(ref int iLineID, ref int iLineIndexId, string sParentNode)
        {
            int Rank;
            int ilineIDOld = iLineID;
            int iLineIndexIdOld = iLineIndexId;
            OleDbTransaction myTransaction = null;
            try
            {
                
                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }
                Connection.ConnectionString = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
                Connection.Open();
               

                myTransaction = Connection.BeginTransaction();
                cmd = new OleDbCommand();
                cmd.Connection = Connection;
                cmd.CommandType = CommandType.Text;
                cmd.Transaction = myTransaction;

                // For a new line the query turns a null maximum into 0, so the first line gets
                // LineID 1; with a largest Lineid of 41 the new one is 42. LineIndexId is likewise
                // one past the current maximum.
                if (iLineIndexId == 0)
                {
                    Guid gg = Guid.NewGuid();
                    sGuid = gg.ToString();
                    sql = "SELECT IIF(ISNULL(MAX(Lineid)),0,MAX(Lineid)) FROM LINEINDEX";
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());
                    iLineID = iNewLineID + 1;
                    iLineIndexId = objCommon.GetMaxLineIndex() + 1;
                    // A nonzero parent line id makes the new line take the Rank stored on the
                    // parent's LINEINDEX row instead of one past the highest rank.
                    if (Convert.ToInt32(clsGlobalVariables.objclsGlobalVariables.G_sParentLineId) != 0)
                    {
                            string strSQL = "select Rank from LINEINDEX where LineIndexId=" + clsGlobalVariables.objclsGlobalVariables.G_sParentLineId;
                            Rank = Convert.ToInt32(clsGlobalVariables.objclsGlobalVariables.G_sParentLineId);
                            Rank = Convert.ToInt32(objCommon.GetQueryValue(strSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                    }
                    else
                        Rank = objCommon.GetMaxLineIndexRank() + 1;
                    bInsertOrUpdate = true;
                    bSave = InsertLineIndex(ref iLineIndexId, ref iLineID, Rank, sParentNode);
                    if (!bSave)
                     return bSave;

                }
                else
                {
                    bInsertOrUpdate = false;
                    bSave = UpdateLineIndex(ref iLineIndexId, sParentNode);
                    if (!bSave)
                        return bSave;
                }
                if (bSave)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bServiceConditionChanged = false;
                    clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = false;
                    clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = false;
                    clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = false;
                    clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = false;
                }
            }
            catch (Exception ex)
            {
                bSave = false;
                // The transaction is rolled back and set to null here so that finally, which also
                // checks myTransaction, does not roll back or dispose it a second time.
                if (myTransaction != null)
                {
                    myTransaction.Rollback();
                    myTransaction.Dispose();
                    myTransaction = null;
                }
                clsCommon.Show(ex.Message + "SaveCv", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "SaveCv");
                return false;
            }
            finally
            {
                // Restoring the ids matters because the new-line branch has already overwritten
                // the ref parameters.
                if (bSave)
                {
                    if (myTransaction != null)
                        myTransaction.Commit();
                }
                else
                {
                    if (myTransaction != null)
                        myTransaction.Rollback();
                    iLineID = ilineIDOld;
                    iLineIndexId = iLineIndexIdOld;
                }
                if (cmd != null)
                    cmd.Dispose();
                if (myTransaction != null)
                    myTransaction.Dispose();
                Connection.Close();
            }
            // This runs only after the commit and after Connection is closed.
            if (bSave)
            {
                UpdateProjectTotalCost();
            }
            return bSave;
        }
        #endregion

    }
}
