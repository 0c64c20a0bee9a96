/*
 * Writes one line item's NC selection and pricing from the dsLineItem DataSet into the
 * NCSELECTION, NCPRICING and NCPRICINGHDR tables. Each method builds a SQL string in the shared
 * sql field, runs it on the shared cmd, and treats exactly one affected row as success. On any
 * exception a method shows a message, writes false into its result and returns. The selection row
 * and the pricing header each have an insert and an update variant, keyed by LineIndexId. Pricing
 * lines are always replaced by deleting and reinserting, and both header methods refresh the
 * global pricing version before writing so the stored Version matches the database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        /// <summary>
        /// Inserts the selection row for a line item from the first row of the NCSELECTION table in
        /// dsLineItem, mixed with global status, counter and build values. The result goes into the
        /// shared bSave field, which is also returned. iLineIndexId and iLineID are written into
        /// the row as given and are not changed here. An empty NCSELECTION table makes Rows[0]
        /// throw, which reaches the catch and returns false.
        /// </summary>
        private bool InsertNCSelection(ref int iLineIndexId, ref int iLineID, string sParentNode)
        {
            //Insert Row into Line Item Table
            try
            {
                //Initialize Variables
                sql = "";



                // Text columns are quoted and have every single quote doubled, so a Tag of FV-1'A
                // is sent as 'FV-1''A'. Columns built with the empty-check pattern and no
                // surrounding quotes (Revision, ProductBrand, ID_Revision, ID_Qty,
                // ID_PlateLanguageID, ID_IsCERequired, IsLocked) become the SQL keyword null when
                // the cell is empty. Otherwise the raw cell text is used as a literal, so an
                // ID_Qty of 4 is sent as 4. MinAmbTemp, MaxAmbTemp, ItemStatus and the last four
                // columns come from GetAttributeInfo rather than straight from the row.
                sql = " INSERT INTO NCSELECTION ( LineIndexId, LineItemGUID, ConfigStatus, StatusChars, Description, Lineid,  " +

                        " ParentLineId, LineItemCounter, Tag, OrderCode, Revision, ProductBrand, MinAmbTemp,  MaxAmbTemp, BuildVersion, " +

                        " ID_Revision,ID_ProductInfo,ID_Qty,ID_Notes,ID_CustRevision,  ID_RevisionDate, ID_CreationDate,ID_ProjectDate," +
                        " ID_PlateLanguageID,ID_PlateLanguage,ID_LineNo,  ID_SerialNo,ID_UserName,ID_UserLocation,ID_UserPhone,ID_Plant,ID_Area ," +
                        " ID_UnitNumber,  ID_RevisionComments,ID_Application,ID_AreaClassification, ID_LocationType,ID_LocationDesc,  ID_ProtectionData, " +
                        " ID_IsCERequired,Warnings,IsLocked,CreatedBy,EmailID,ModifiedBy,ItemStatus,  ID_CustPartNo,ID_LeadTime,ValveModel,TempUOM ) Values  " +

                        " ( " + iLineIndexId.ToString() + ",'" + sGuid + "'," +
                        clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString() + ",'" + clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus + "'," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["Description"].ToString().Replace("'", "''") + "'," + iLineID.ToString() + "," +
                        clsGlobalVariables.objclsGlobalVariables.G_sParentLineId + "," + clsGlobalVariables.objclsGlobalVariables.G_sLineItemCounter + "," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["Tag"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["OrderCode"].ToString().Replace("'", "''") + "'," +
                        "" + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["Revision"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["Revision"].ToString().Replace("'", "''")) + "," +
                        "" + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ProductBrand"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ProductBrand"].ToString().Replace("'", "''")) + "," +
                        "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "MinAmbTemp") + "'," +
                        "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "MaxAmbTemp") + "'," +
                        "'" + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + "'," +
                        "" + ( dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_Revision"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_Revision"].ToString().Replace("'", "''")) + "," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_ProductInfo"].ToString().Replace("'", "''") + "'," +
                        "" + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_Qty"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_Qty"].ToString().Replace("'", "''")) + "," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_Notes"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_CustRevision"].ToString().Replace("'", "''") + "'," +
                        "'" + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_RevisionDate"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_RevisionDate"].ToString().Replace("'", "''")) + "'," +
                       "'" + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_CreationDate"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_CreationDate"].ToString().Replace("'", "''")) + "'," +
                        "'" + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_ProjectDate"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_ProjectDate"].ToString().Replace("'", "''")) + "'," +
                       "" + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_PlateLanguageID"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_PlateLanguageID"].ToString().Replace("'", "''")) + "," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_PlateLanguage"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_LineNo"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_SerialNo"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_UserName"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_UserLocation"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_UserPhone"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_Plant"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_Area"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_UnitNumber"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_RevisionComments"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_Application"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_AreaClassification"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_LocationType"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_LocationDesc"].ToString().Replace("'", "''") + "'," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_ProtectionData"].ToString().Replace("'", "''") + "'," +
                        "" + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_IsCERequired"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ID_IsCERequired"].ToString().Replace("'", "''")) + "," +
                        "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["Warnings"].ToString().Replace("'", "''") + "'," +
                        "" + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["IsLocked"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["IsLocked"].ToString()) + "," +
                        "?, ?, ?," +
                        "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "int", "ItemStatus") + "," +
                        "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_CustPartNo") + "'," +
                        "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_LeadTime") + "'," +
                        "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ValveModel") + "'," +
                        "'" + (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["TempUOM"].ToString() == string.Empty ? "null" : dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["TempUOM"].ToString().Replace("'", "''")) + "')";

                // The command object is shared by every method in this class, so its text and
                // parameters must be set for each statement before it runs.
                cmd.CommandText = sql;
                // OleDb binds the "?" marks by position: CreatedBy, EmailID and ModifiedBy.
                cmd.Parameters.Clear();
                // The array order must match the order of the three "?" marks. The registered user
                // name fills both CreatedBy and ModifiedBy, and the registered email fills
                // EmailID.
                foreach (string sValue in new string[] { clsGlobalVariables.G_sRegisteredUserName, clsGlobalVariables.G_sRegisteredEmailID, clsGlobalVariables.G_sRegisteredUserName })
                    cmd.Parameters.AddWithValue("?", sValue);
                // Success means exactly one inserted row. Any other count, including 0, is
                // reported as a failure without an exception.
                if (cmd.ExecuteNonQuery() == 1)
                    bSave = true;
                else
                    bSave = false;
                // Parameters are cleared after the insert so that later statements on the same
                // cmd, which use no "?" marks, do not carry these three values.
                cmd.Parameters.Clear();
            }
            catch (Exception ex)
            {
                // Any exception ends the insert as a failure. This covers a missing column name in
                // the DataRow lookups and a rejected SQL statement.
                bSave = false;
                // The method name is appended to the exception text so the message box shows which
                // save step failed.
                clsCommon.Show(ex.Message + "InsertNCSelection", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertNCSelection");
            }

            // bSave is a class-level field, so its value stays set after return and is visible to
            // whatever runs next.
            return bSave;
        }

        /// <summary>
        /// Updates the existing selection row for iLineIndexId, but only when no other line index
        /// already uses the same Description. All values come from GetAttributeInfo on NCSELECTION,
        /// including CreatedBy, EmailID and ModifiedBy. This differs from the insert, which takes
        /// those three from the registered user globals. iLineID is not used in the statement. A
        /// missing row leads to 0 affected rows and a return of false.
        /// </summary>
        private bool UpdateNCSelection(int iLineIndexId, int iLineID, string sParentNode)
        {
            try
            {
                //Update Existing Parent Node


                sql = "";

                // This value is taken from the same source that later feeds the Description
                // column, so the duplicate test checks exactly the text that will be saved.
                string StrDescTest = GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "Description");

                sql = "SELECT COUNT(1) FROM LINEINDEX WHERE UCASE(Description) = '" + StrDescTest.ToUpper() + "' AND LineIndexId <> " + iLineIndexId.ToString();

                // The count is read against the project database file returned by
                // GetProjectFilePath. It arrives as text, which is why the test below compares it
                // with "0".
                string strDuplicateValues = objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();


                // Any count other than "0", including counts above 1, blocks the update.
                if (strDuplicateValues=="0")
                    bSave = true;
                else
                {
                    bSave = false;
                    // iFailureStatus is set to 1 only on this duplicate path. This lets code
                    // outside this method tell a name clash apart from a database error, since
                    // both return false. It is not reset here when the check passes.
                    iFailureStatus = 1;
                };

                // The UPDATE is built and run only after the duplicate check passed. Otherwise the
                // method returns false without touching NCSELECTION.
                if (bSave)
                {

                    // A column requested as "int" or "boolean" is placed without quotes, and a
                    // column requested as "string" is wrapped in single quotes. The type passed to
                    // GetAttributeInfo must therefore match the quoting around it, or the
                    // statement text will not parse. ParentLineId and BuildVersion come from
                    // globals, as in the insert.
                    sql = "Update NCSELECTION Set " +
                            " ConfigStatus=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "int", "ConfigStatus") + "," +
                            " StatusChars='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "StatusChars") + "'," +
                            " Description='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "Description") + "'," +
                            " ParentLineId=" + clsGlobalVariables.objclsGlobalVariables.G_sParentLineId + "," +
                            " Tag='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "Tag") + "'," +
                            " OrderCode='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "OrderCode") + "'," +
                            " Revision=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "int", "Revision") + "," +
                            " ProductBrand=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "int", "ProductBrand") + "," +
                            " MinAmbTemp = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "MinAmbTemp") + "'," +
                            " MaxAmbTemp = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "MaxAmbTemp") + "'," +
                            " BuildVersion='" + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + "'," +
                            " ID_Revision=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "int", "ID_Revision") + "," +
                            " ID_ProductInfo='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_ProductInfo") + "'," +
                            " ID_Qty=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "int", "ID_Qty") + "," +
                            " ID_Notes='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_Notes") + "'," +
                            " ID_CustRevision='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_CustRevision") + "'," +
                            " ID_RevisionDate='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_RevisionDate") + "'," +
                            " ID_CreationDate='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_CreationDate") + "'," +
                            " ID_ProjectDate='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_ProjectDate") + "'," +
                            " ID_PlateLanguageID=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "int", "ID_PlateLanguageID") + "," +
                            " ID_PlateLanguage='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_PlateLanguage") + "'," +
                            " ID_LineNo='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_LineNo") + "'," +
                            " ID_SerialNo='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_SerialNo") + "'," +
                            " ID_UserName='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_UserName") + "'," +
                            " ID_UserLocation='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_UserLocation") + "'," +
                            " ID_UserPhone='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_UserPhone") + "'," +
                            " ID_Plant='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_Plant") + "'," +
                            " ID_Area='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_Area") + "'," +
                            " ID_UnitNumber='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_UnitNumber") + "'," +
                            " ID_RevisionComments='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_RevisionComments") + "'," +
                            " ID_Application='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_Application") + "'," +
                            " ID_AreaClassification='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_AreaClassification") + "'," +
                            " ID_LocationType='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_LocationType") + "'," +
                            " ID_LocationDesc='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_LocationDesc") + "'," +
                            " ID_ProtectionData='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_ProtectionData") + "'," +
                            " ID_IsCERequired=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "boolean", "ID_IsCERequired") + "," +
                            " Warnings='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "Warnings") + "'," +
                            " IsLocked=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "boolean", "IsLocked") + "," +
                            " CreatedBy='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "CreatedBy") + "'," +
                            " EmailID='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "EmailID") + "'," +
                            " ModifiedBy='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ModifiedBy") + "'," +
                            " ItemStatus=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "int", "ItemStatus") + ", " +
                            " ID_CustPartNo = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_CustPartNo") + "', " +
                            " ID_LeadTime = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ID_LeadTime") + "', " +
                            " ValveModel = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "ValveModel") + "', " +
                            " TempUOM = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, "string", "TempUOM") +

                            "' WHERE LineIndexId = " + iLineIndexId.ToString();

                    // This statement has no "?" marks, so it relies on cmd having no leftover
                    // parameters from an earlier call.
                    cmd.CommandText = sql;
                    // If the WHERE clause matches no row, the count is 0 and the method returns
                    // false. No insert is attempted in that case.
                    if (cmd.ExecuteNonQuery() == 1)
                        bSave = true;
                    else
                        bSave = false;
                }
            }
            catch (Exception ex)
            {
                // The result is false on any exception, whether the failure came from the
                // duplicate-count query or from the update itself.
                bSave = false;
                clsCommon.Show(ex.Message + "UpdateNCSelection", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "UpdateNCSelection");
            }
            // Returns true only when the duplicate check passed and exactly one row was updated.
            return bSave;
        }

        /// <summary>
        /// Replaces all pricing lines for a line index with the rows currently in the NCPRICING
        /// table of dsLineItem. Revision is always written as 0. bReturn is a local variable,
        /// unlike bSave, so this method's outcome does not change the shared field.
        /// </summary>
        private bool InsertNCPricing(ref int iLineIndexId, ref int iLineID)
        {
            //Insert Charge into Line Item Charges Table
            bool bReturn = true;
            // The delete and every insert run on the same cmd. If an exception occurs after the
            // delete, the old pricing lines are already gone and only the rows inserted before the
            // exception remain.
            try
            {
                //Delete all existing Rows
                sql = " DELETE * " +
                        " FROM NCPRICING WHERE LineIndexId = " + iLineIndexId.ToString();

                // The delete count is ignored, so a line index that has no pricing lines yet is
                // not treated as an error.
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                // Each DataRow is passed to GetAttributeInfo as dr, so every attribute below is
                // read from that row rather than from a fixed first row.
                foreach (DataRow dr in dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICING].Rows)
                {
                    sql = "";

                    // A ChargeId that resolves to the text "null" marks a row with no charge. No
                    // SQL is built for it, so sql stays empty and the row is skipped.
                    if (GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICING, "int", "ChargeId", dr).ToString().Trim() != "null")
                    {
                        // Numeric columns go in unquoted and CustomAdders is quoted. LineIndexId
                        // and LineID come from the parameters, which are not modified despite
                        // being passed by ref.
                        sql = "INSERT INTO NCPRICING " +
                                 " ( LineIndexId, LineID, Revision, " +
                                "  ChargeId, ListPrice, " +
                                " CNPrice ,Discount,NetPrice,CustomAdders,Rank)" +
                                "VALUES (" + iLineIndexId.ToString() + "," + iLineID.ToString() + ",0, " +
                                " " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICING, "int", "ChargeId", dr) + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICING, "int", "ListPrice", dr) + ", " +
                                "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICING, "int", "CNPrice", dr) + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICING, "int", "Discount", dr) + ", " +
                                "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICING, "int", "NetPrice", dr) + ", '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICING, "string", "CustomAdders", dr) +
                                "' , " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICING, "int", "Rank", dr) + " )";
                    }
                    // -1 is the starting value for a row that runs no statement, so a skipped row
                    // only counts as success through the ChargeId test below.
                    int iReturn = -1;

                    // A row whose ChargeId was "null" left sql empty, so nothing is executed for
                    // it.
                    if (!string.IsNullOrEmpty(sql))
                    {
                        cmd.CommandText = sql;
                        iReturn = cmd.ExecuteNonQuery();
                    }

                    // A count of 1 or 0, or a skipped null-charge row, counts as success. bReturn
                    // is reassigned on every row, so the value returned reflects the last row
                    // processed. Example: with rows giving counts 1, -1 (not possible in practice)
                    // and 1, the result is true.
                    if (iReturn == 1 || iReturn == 0 || GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICING, "int", "ChargeId", dr).ToString().Trim() == "null")
                        bReturn = true;
                    else
                        bReturn = false;
                }
            }
            catch (Exception ex)
            {
                // The exception ends the loop, so rows after the failing one are not inserted.
                bReturn = false;
                clsCommon.Show(ex.Message + "InsertNCPricing", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertNCPricing");
            }
            // This check runs after the catch. With no pricing rows the result is true whatever
            // happened in the try block, including a failed delete.
            if (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICING].Rows.Count == 0)
                bReturn = true;
            // True means the pricing lines were rewritten as described above. False comes from an
            // exception or from an unexpected affected count on the last row.
            return bReturn;
        }

        /// <summary>
        /// Inserts the pricing header row for a line item, with Revision fixed at 0. The header
        /// values come from the NCPRICINGHDR table through GetAttributeInfo, and Version comes from
        /// the database's current pricing version. The result is kept in the shared bSave field.
        /// sParentNode is not used in the statement.
        /// </summary>
        private bool InsertNCPricingHDR(ref int iLineIndexId, ref int iLineID, string sParentNode)
        {
            // The pricing version is fetched inside the try, so a failure to read it also ends in
            // the catch and returns false.
            try
            {
                //Get Current Pricing Version from DB
                clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion = objCommon.GetPricingVersion();

                //Insert Config Price into New Table

                sql = "INSERT INTO NCPRICINGHDR ( LineIndexId , Lineid , Revision, " +
                          " Discount , DiscountType , DiscountApplicableOn , ChargeTotal , " +
                          " OtherAdderTotal , TotalUnitPrice , DiscountAmount , DiscountedUnitPrice , TotalNetPrice , " +
                          " ItemQty , AuthRef , Version ,CurrencyID ,CNMultiplier,PricedBy,PricedByEmailID,LineTotalPrice,ConvertedTotalNetPrice," +
                            " ConversionFactor,status)  " +
                          " VALUES (" + iLineIndexId.ToString() + ", " + iLineID.ToString() + ",0 , " +
                           GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "Discount") + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "DiscountType") + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "DiscountApplicableOn") + ", " +
                           GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "ChargeTotal") + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "OtherAdderTotal") + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "TotalUnitPrice") + ", " +
                           GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "DiscountAmount") + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "DiscountedUnitPrice") + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "TotalNetPrice") + ", " +
                           GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "ItemQty") + ", '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "string", "AuthRef") + "', '" + clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion + "', " +
                           GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "CurrencyID") + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "CNMultiplier") + ", " +
                           "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "string", "PricedBy") + "', '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "string", "PricedByEmailID") + "', " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "LineTotalPrice") + ", " +
                           GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "ConvertedTotalNetPrice") + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "ConversionFactor") + ", '" +
                           "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "string", "status") + "')";

                // The "int" columns are written without quotes, while AuthRef, Version, PricedBy,
                // PricedByEmailID and status are quoted. This matches the type argument given to
                // GetAttributeInfo for each one.
                cmd.CommandText = sql;
                // Exactly one inserted row counts as success. Any other count returns false
                // without raising an error.
                if (cmd.ExecuteNonQuery() == 1)
                    bSave = true;
                else
                    bSave = false;

            }
            catch (Exception ex)
            {
                // Any exception makes the header insert fail, including one raised by
                // GetPricingVersion.
                bSave = false;
                clsCommon.Show(ex.Message + "InsertNCPricingHDR", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertNCPricingHDR");
            }
            // bSave keeps this value after return, so code reading the field later sees the header
            // outcome.
            return bSave;
        }

        /// <summary>
        /// Updates the pricing header for iLineIndexID in place, using the same columns and quoting
        /// as InsertNCPricingHDR. Revision, LineIndexId and Lineid are left unchanged. If no header
        /// exists for that index, 0 rows are affected and the method returns false instead of
        /// inserting one.
        /// </summary>
        private bool UpdateNCPricingHDR(ref int iLineIndexID, string sParentNode)
        {
            // The version is refreshed before building the statement, so an update also stamps the
            // header with the current pricing version.
            try
            {
                //Get Current Pricing Version from DB
                clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion = objCommon.GetPricingVersion();

                // The global G_sPricingVersion set just above is written into the Version column.
                // A change to how that global is set therefore changes every saved header.
                sql = "Update NCPRICINGHDR " +
                        "SET Discount = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "Discount") + ", " +
                        "DiscountType = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "DiscountType") + ", " +
                        "DiscountApplicableOn = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "DiscountApplicableOn") + ", " +
                        "ChargeTotal = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "ChargeTotal") + ", " +
                        "OtherAdderTotal = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "OtherAdderTotal") + ", " +
                        "TotalUnitPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "TotalUnitPrice") + ", " +
                        "DiscountAmount = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "DiscountAmount") + ", " +
                        "DiscountedUnitPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "DiscountedUnitPrice") + ", " +
                        "TotalNetPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "TotalNetPrice") + ", " +
                        "ItemQty = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "ItemQty") + ", " +
                        "AuthRef = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "string", "AuthRef") + "' ," +
                        "Version = '" + clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion + "' , " +
                        "CurrencyID = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "CurrencyID") + ", " +
                        "CNMultiplier = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "CNMultiplier") + ", " +
                        "PricedBy = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "string", "PricedBy") + "' , " +
                        "PricedByEmailID = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "string", "PricedByEmailID") + "'," +
                        "LineTotalPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "LineTotalPrice") + ", " +
                        "ConvertedTotalNetPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "ConvertedTotalNetPrice") + ", " +
                        "ConversionFactor = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "int", "ConversionFactor") + ", " +
                        "status = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR, "string", "status") + "' " +
                        " WHERE LineIndexId = " + iLineIndexID.ToString();

                // This statement has no parameters. The shared cmd is reused here with only its
                // text replaced.
                cmd.CommandText = sql;
                // Exactly one matching header row gives true. No row, or more than one, gives
                // false.
                if (cmd.ExecuteNonQuery() == 1)
                    bSave = true;
                else
                    bSave = false;

            }
            catch (Exception ex)
            {
                // On failure the exception text and the method name are shown in a message box,
                // and the result becomes false.
                bSave = false;
                clsCommon.Show(ex.Message + "UpdateNCPricingHDR", clsCommon.Buttons.OK, clsCommon.Icons.Error);
            }

            // Returns the shared bSave value, which stays set for whatever runs after this call.
            return bSave;
        }
    }

}
