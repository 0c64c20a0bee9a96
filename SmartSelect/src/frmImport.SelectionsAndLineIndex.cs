/*
 * These import-form members write selected line items from in-memory DataTables into the project
 * database as SQL INSERT text. They send it through the form's shared conn and objTrans.
 * LoadLineItemIndex picks a source table by the line item's ProductType and adds one LINEINDEX
 * row. LoadAdditionalSelection and LoadNCSelection add one row to sTableName for each selection
 * row whose LineIndexId is in the chosen list. Every statement is built in the form's sInsert
 * field, and numeric values pass through FormatSqlNumber. AddLIDXSelForUpgrade copies LineId into
 * blank LineIndexId cells, so those rows can match the LineIndexId filters the loaders use.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using System.Web;
using SmartSelect.Classes;

using C1.Win.C1Command;
using MelvoLin;
using System.Collections.Generic;


namespace SmartSelect
{
    public partial class frmImport : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Copies each selected row of dtAddSelection into sTableName and returns false at the
        /// first insert that reports -1 or on any exception. It returns true when every matching
        /// row was inserted, or when no row matched. Before building the statement it edits the
        /// row's StatusChars in the DataTable and commits that edit, so the source table keeps the
        /// changed value after the call.
        /// </summary>
        private bool LoadAdditionalSelection(DataTable dtAddSelection, string sSelLineItem, int iResGuid, int iNewLid, string sTableName, string sNewDescription, int iNewLineIndexId, string sLineItemGUID)
        {
            try
            {
                int iRevision = 0;
                int iNewLineItemCtr = 0;
                // sSelLineItem is pasted into a DataTable filter expression, so it has to be a
                // comma-separated list such as "12,15", which matches rows whose LineIndexId is 12
                // or 15.
                string sFilter = "LineIndexid" + " in(" + sSelLineItem + ")";
                string  sDescr = "";                
                    // Select returns an array of rows, so editing rows and calling AcceptChanges
                    // inside the loop does not change which rows are visited.
                    foreach (DataRow dr in dtAddSelection.Select(sFilter))
                    {
                        // The description and the form's iNewLineId field are set only when
                        // iResGuid is 0. For any other value neither is assigned here. The insert
                        // then uses whatever iNewLineId already holds, and sDescr as left by
                        // earlier passes, which is empty on the first pass.
                        if (iResGuid == 0)
                        {
                            // A non-blank sNewDescription replaces the description of every
                            // matching row, not only the first.
                            if (sNewDescription.Trim() != "")
                            {
                                sDescr = sNewDescription;
                            }
                            else
                            {
                                // HtmlEncode below turns a single quote into &#39;, so a
                                // source quote does not reach the SQL as a bare quote.
                                sDescr = dr["Description"].ToString() !="" ? dr["Description"].ToString() : "";
                            }
                            // iNewLineId is a form field rather than a local, so the value set
                            // here is still there for later rows and later calls.
                            iNewLineId = iNewLid;
                        }

                        string sConfigStatus = dr["ConfigStatus"].ToString();
                        string sStatusChars = dr["StatusChars"].ToString();

                        // A 9-character StatusChars gets its first character forced to 0 and a 1
                        // appended, giving 10 characters. For example, 123456789 becomes 023456789
                        // and then 0234567891. The cell is written twice, and only the
                        // 10-character value stays in the row.
                        if (sStatusChars.Length == 9)
                        {
                            sStatusChars = sStatusChars.Remove(0, 1);
                            sStatusChars = sStatusChars.Insert(0, "0");
                            dr["StatusChars"] = sStatusChars;
                            sStatusChars = sStatusChars + "1";
                            dr["StatusChars"] = sStatusChars;
                            // AcceptChanges commits pending edits for the whole table, so every
                            // row in it is marked Unchanged, not only this one.
                            dtAddSelection.AcceptChanges();
                        }
                        // Every non-empty StatusChars, including the 10-character result above,
                        // gets its first character set to 0, and ConfigStatus is then written as
                        // 0. For example, 1111111111 becomes 0111111111. An empty StatusChars
                        // leaves ConfigStatus as read from the row.
                        if (sStatusChars != "")
                        {
                            sStatusChars = sStatusChars.Remove(0, 1);
                            sStatusChars = sStatusChars.Insert(0, "0");
                            dr["StatusChars"] = sStatusChars;
                            dtAddSelection.AcceptChanges();
                            sConfigStatus = "0";
                        }
                        // A ParentLineId of 0 marks a top-level item and is kept as 0. Any other
                        // parent is passed through GetChildParentId, and the result is what gets
                        // stored.
                        string iParentId = "0";
                        if (dr["ParentLineId"].ToString() == "0")
                        {
                            iParentId = "0";
                        }
                        else
                        {
                            iParentId = GetChildParentId(dr);
                        }
                        // The LineItemCounter value comes from GetNewLineIdCounter for the
                        // resolved parent, not from the source row.
                        iNewLineItemCtr = GetNewLineIdCounter("LineItemCounter", iParentId, dr);

                        // Encoding runs on every pass of the loop, so with several matching rows a
                        // description carried over from an earlier row is encoded again, for
                        // example & becomes &amp; and then &amp;amp;.
                        sDescr = HttpUtility.HtmlEncode(sDescr);
                        sDescr = sDescr.Replace("'", "''");

                        sInsert = string.Empty;
                        // Column names are looked up through dtAddSelection.Columns, so every
                        // listed column must exist in the table. A missing one yields null,
                        // .ColumnName throws, and the catch below reports failure. Every matching
                        // row is written with the same LineIndexId (iNewLineIndexId) and the same
                        // LineItemGUID, and with Revision 0. StatusChars is re-read from the
                        // edited row. The part columns go through FormatSqlNumber, which turns
                        // blanks into null and can throw FormatException on text that is not
                        // numeric.
                        sInsert = "INSERT INTO "+sTableName+"(" +
                                dtAddSelection.Columns["LineIndexId"].ColumnName + "," +
                                dtAddSelection.Columns["LineItemGUID"].ColumnName + "," +
                                dtAddSelection.Columns["ConfigStatus"].ColumnName + "," +
                                dtAddSelection.Columns["StatusChars"].ColumnName + "," +
                                dtAddSelection.Columns["Description"].ColumnName + "," +
                                dtAddSelection.Columns["LineId"].ColumnName + "," +
                                dtAddSelection.Columns["ParentLineId"].ColumnName + "," +
                                dtAddSelection.Columns["LineItemCounter"].ColumnName + "," +
                                dtAddSelection.Columns["Revision"].ColumnName + "," +
                                dtAddSelection.Columns["Compliance"].ColumnName + "," +
                                dtAddSelection.Columns["End_Ext_Special"].ColumnName + "," +
                                dtAddSelection.Columns["GuidingRing"].ColumnName + "," +
                                dtAddSelection.Columns["GuideBush"].ColumnName + "," +
                                dtAddSelection.Columns["GlandBush_LanternRing"].ColumnName + "," +
                                dtAddSelection.Columns["Bonnet_SeatGasket"].ColumnName + "," +
                                dtAddSelection.Columns["DiscStackStud"].ColumnName + " ," +
                                dtAddSelection.Columns["DiscStackNut"].ColumnName + "," +
                                dtAddSelection.Columns["PostGuideBush"].ColumnName + "," +
                                dtAddSelection.Columns["GlandPacking"].ColumnName + "," +
                                dtAddSelection.Columns["CapNut"].ColumnName + ") " +
                                "values (" + iNewLineIndexId +
            ",'" + sLineItemGUID.Replace("'", "''") + "' " +
            "," + FormatSqlNumber(sConfigStatus) + 
            ",'" + (dr["StatusChars"].ToString() != "" ? dr["StatusChars"].ToString().Replace("'", "''") : "") + "'" +
            ",'" + sDescr + "'" +
            "," + iNewLineId +
            " ," + FormatSqlNumber(iParentId) +
            ", " + iNewLineItemCtr +
            ", " + iRevision +
            ", " + FormatSqlNumber(dr["Compliance"]) +
            "," + FormatSqlNumber(dr["End_Ext_Special"]) +
            "," + FormatSqlNumber(dr["GuidingRing"]) +
            "," + FormatSqlNumber(dr["GuideBush"]) +
            "," + FormatSqlNumber(dr["GlandBush_LanternRing"]) +
            "," + FormatSqlNumber(dr["Bonnet_SeatGasket"]) +
            "," + FormatSqlNumber(dr["DiscStackStud"]) +
            "," + FormatSqlNumber(dr["DiscStackNut"]) +
            "," + FormatSqlNumber(dr["PostGuideBush"]) +
            "," + FormatSqlNumber(dr["GlandPacking"]) +
            "," + FormatSqlNumber(dr["CapNut"]) + ")";



                        // sQuery and sInsert are form fields, so their last values remain after
                        // the call.
                        sQuery = sInsert;
                        // A -1 result ends the loop. Inserts already sent through objTrans for
                        // earlier rows are not undone by this method.
                        if (clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) == -1)
                        {
                            return false;
                        }
                    }

                return true;
            }
            catch (Exception ex)
            {
                // An exception inside this method is shown to the user and reported as failure to
                // the caller.
                frmMsgBox.Show(ex.Message + "frmImport:LoadAdditionalSelection", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return false;
            }
        }


        /// <summary>
        /// Follows the same steps as LoadAdditionalSelection for rows of dtNCSelection, over a much
        /// wider column list. It has no try/catch, so a missing column, a FormatException from
        /// FormatSqlNumber or a database exception passes straight to the caller. It returns false
        /// only when ExecuteQuery reports -1.
        /// </summary>
        private bool LoadNCSelection(DataTable dtNCSelection, string sSelLineItem, int iResGuid, int iNewLid, string sTableName, string sNewDescription, int iNewLineIndexId, string sLineItemGUID)
        {

            int iRevision = 0;
            int iNewLineItemCtr = 0;
            string sFilter = "LineIndexid" + " in(" + sSelLineItem + ")";
            string sDescr = "";
            foreach (DataRow dr in dtNCSelection.Select(sFilter))
            {
                if (iResGuid == 0)
                {
                    if (sNewDescription.Trim() != "")
                    {
                        sDescr = sNewDescription;
                    }
                    else
                    {
                        sDescr = dr["Description"].ToString() != "" ? dr["Description"].ToString() : "";
                    }
                    // As in LoadAdditionalSelection, iNewLineId and sDescr change only when
                    // iResGuid is 0. Otherwise they carry whatever value they held before.
                    iNewLineId = iNewLid;
                }

                string sConfigStatus = dr["ConfigStatus"].ToString();
                string sStatusChars = dr["StatusChars"].ToString();

                // Only the 9-character case is rewritten here: first character set to 0 and a 1
                // appended, for example 123456789 becomes 0234567891. StatusChars of any other
                // length is stored as read, and ConfigStatus is not forced to 0 because of it.
                if (sStatusChars.Length == 9)
                {
                    sStatusChars = sStatusChars.Remove(0, 1);
                    sStatusChars = sStatusChars.Insert(0, "0");
                    dr["StatusChars"] = sStatusChars;
                    sStatusChars = sStatusChars + "1";
                    dr["StatusChars"] = sStatusChars;
                    dtNCSelection.AcceptChanges();
                }
                #region :: Version Compatibility ::

                // ConfigStatus is reset to 0 whenever objUpgrade.IsVersionMatch rejects the row's
                // BuildVersion. A row built under a non-matching version is therefore imported
                // with status 0.
                string sBuildVersion = dr["BuildVersion"].ToString();
                if (!(objUpgrade.IsVersionMatch(sBuildVersion)))
                {
                    sConfigStatus = "0";
                }

                #endregion
                string iParentId = "0";
                if (dr["ParentLineId"].ToString() == "0")
                {
                    iParentId = "0";
                }
                else
                {
                    iParentId = GetChildParentId(dr);
                }
                iNewLineItemCtr = GetNewLineIdCounter("LineItemCounter", iParentId, dr);
                // Encoding runs on every pass, so a description carried from an earlier row is
                // encoded again, just as in LoadAdditionalSelection.
                sDescr = HttpUtility.HtmlEncode(sDescr);
                sDescr = sDescr.Replace("'", "''");

                // Text columns are written as quoted literals with embedded single quotes doubled,
                // and a blank value becomes an empty string. Numeric and flag columns go through
                // FormatSqlNumber. Date columns are written as the text that the cell's ToString
                // produces. Revision is always 0, and LineIndexId and LineItemGUID come from the
                // arguments, not from the row.
                sInsert = "INSERT INTO " + sTableName + "(" +
                                                dtNCSelection.Columns["LineIndexId"].ColumnName + "," +
                                                dtNCSelection.Columns["LineItemGUID"].ColumnName + "," +
                                                dtNCSelection.Columns["ConfigStatus"].ColumnName + "," +
                                                dtNCSelection.Columns["StatusChars"].ColumnName + "," +
                                                dtNCSelection.Columns["Description"].ColumnName + "," +
                                                dtNCSelection.Columns["LineId"].ColumnName + "," +
                                                dtNCSelection.Columns["ParentLineId"].ColumnName + "," +
                                                dtNCSelection.Columns["LineItemCounter"].ColumnName + "," +
                                                dtNCSelection.Columns["Tag"].ColumnName + "," +
                                                dtNCSelection.Columns["OrderCode"].ColumnName + "," +
                                                dtNCSelection.Columns["Revision"].ColumnName + "," +
                                                dtNCSelection.Columns["ProductBrand"].ColumnName + "," +
                                                dtNCSelection.Columns["MinAmbTemp"].ColumnName + "," +
                                                dtNCSelection.Columns["MaxAmbTemp"].ColumnName + "," +
                                                dtNCSelection.Columns["BuildVersion"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_Revision"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_ProductInfo"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_Qty"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_Notes"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_CustRevision"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_RevisionDate"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_RequiredDate"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_CreationDate"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_ProjectDate"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_PlateLanguageID"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_PlateLanguage"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_LineNo"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_SerialNo"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_UserName"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_UserLocation"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_UserPhone"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_Plant"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_Area"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_UnitNumber"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_RevisionComments"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_Application"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_AreaClassification"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_LocationType"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_LocationDesc"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_ProtectionData"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_IsCERequired"].ColumnName + "," +
                                                dtNCSelection.Columns["Warnings"].ColumnName + "," +
                                                dtNCSelection.Columns["IsLocked"].ColumnName + "," +
                                                dtNCSelection.Columns["CreatedBy"].ColumnName + "," +
                                                dtNCSelection.Columns["EmailID"].ColumnName + "," +
                                                dtNCSelection.Columns["ModifiedBy"].ColumnName + "," +
                                                dtNCSelection.Columns["ItemStatus"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_CustPartNo"].ColumnName + "," +
                                                dtNCSelection.Columns["ID_LeadTime"].ColumnName + "," +
                                                dtNCSelection.Columns["ValveModel"].ColumnName + "," +
                                                dtNCSelection.Columns["TempUOM"].ColumnName + ") " +

                        "values (" + iNewLineIndexId +
    ",'" + sLineItemGUID.Replace("'", "''") + "'" +
    ", " + FormatSqlNumber(sConfigStatus) + 
    ",'" + (dr["StatusChars"].ToString() != "" ? dr["StatusChars"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + sDescr + "'" +
    "," + iNewLineId +
    "," + FormatSqlNumber(iParentId) +
    "," + iNewLineItemCtr +
    ",'" + (dr["Tag"].ToString() != "" ? dr["Tag"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["OrderCode"].ToString() != "" ? dr["OrderCode"].ToString().Replace("'", "''") : "") + "'" +
    "," + iRevision +
    "," + FormatSqlNumber(dr["ProductBrand"]) +
    "," + FormatSqlNumber(dr["MinAmbTemp"]) +
    "," + FormatSqlNumber(dr["MaxAmbTemp"]) +
    ",'" + (dr["BuildVersion"].ToString() != "" ? dr["BuildVersion"].ToString().Replace("'", "''") : "") + "'" +
    "," + FormatSqlNumber(dr["ID_Revision"]) +
    ",'" + (dr["ID_ProductInfo"].ToString() != "" ? dr["ID_ProductInfo"].ToString().Replace("'", "''") : "") + "'" +
    "," + FormatSqlNumber(dr["ID_Qty"]) +
    ",'" + (dr["ID_Notes"].ToString() != "" ? dr["ID_Notes"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ID_CustRevision"].ToString() != "" ? dr["ID_CustRevision"].ToString().Replace("'", "''") : "null") + "'" +
    ",'" + (dr["ID_RevisionDate"].ToString() != "" ? dr["ID_RevisionDate"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ID_RequiredDate"].ToString() != "" ? dr["ID_RequiredDate"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ID_CreationDate"].ToString() != "" ? dr["ID_CreationDate"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ID_ProjectDate"].ToString() != "" ? dr["ID_ProjectDate"].ToString().Replace("'", "''") : "") + "'" +
    "," + FormatSqlNumber(dr["ID_PlateLanguageID"]) +
    ",'" + (dr["ID_PlateLanguage"].ToString() != "" ? dr["ID_PlateLanguage"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ID_LineNo"].ToString() != "" ? dr["ID_LineNo"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ID_SerialNo"].ToString() != "" ? dr["ID_SerialNo"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ID_UserName"].ToString() != "" ? dr["ID_UserName"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ID_UserLocation"].ToString() != "" ? dr["ID_UserLocation"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ID_UserPhone"].ToString() != "" ? dr["ID_UserPhone"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ID_Plant"].ToString() != "" ? dr["ID_Plant"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ID_Area"].ToString() != "" ? dr["ID_Area"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ID_UnitNumber"].ToString() != "" ? dr["ID_UnitNumber"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ID_RevisionComments"].ToString() != "" ? dr["ID_RevisionComments"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ID_Application"].ToString() != "" ? dr["ID_Application"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ID_AreaClassification"].ToString() != "" ? dr["ID_AreaClassification"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ID_LocationType"].ToString() != "" ? dr["ID_LocationType"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ID_LocationDesc"].ToString() != "" ? dr["ID_LocationDesc"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ID_ProtectionData"].ToString() != "" ? dr["ID_ProtectionData"].ToString().Replace("'", "''") : "null") + "'" +
    "," + FormatSqlNumber(dr["ID_IsCERequired"]) +
    ",'" + (dr["Warnings"].ToString() != "" ? dr["Warnings"].ToString().Replace("'", "''") : "") + "'" +
    "," + FormatSqlNumber(dr["IsLocked"]) +
    ",'" + (dr["CreatedBy"].ToString() != "" ? dr["CreatedBy"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["EmailID"].ToString() != "" ? dr["EmailID"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ModifiedBy"].ToString() != "" ? dr["ModifiedBy"].ToString().Replace("'", "''") : "") + "'" +
    "," + FormatSqlNumber(dr["ItemStatus"]) +
    ",'" + (dr["ID_CustPartNo"].ToString() != "" ? dr["ID_CustPartNo"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ID_LeadTime"].ToString() != "" ? dr["ID_LeadTime"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["ValveModel"].ToString() != "" ? dr["ValveModel"].ToString().Replace("'", "''") : "") + "'" +
    ",'" + (dr["TempUOM"].ToString() != "" ? dr["TempUOM"].ToString().Replace("'", "''") : "") + "')";


                sQuery = sInsert;
                // As in the other loader, a -1 result stops the loop without undoing earlier
                // inserts in objTrans.
                if (clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) == -1)
                {
                    return false;
                }
            }
            // Also reached when no row matched the filter, in which case nothing was inserted.
            return true;
        }


        /// <summary>
        /// Edits the rows of dtSelection in place.
        /// </summary>
        private void AddLIDXSelForUpgrade(ref DataTable dtSelection)
        {
            try
            {

                foreach (DataRow drSel in dtSelection.Rows)
                {
                    // Convert.ToString turns DBNull into an empty string, so both null and empty
                    // LineIndexId cells are filled.
                    if (Convert.ToString(drSel["LineIndexId"]) == "")
                    {
                        // The DataRow converts the LineId text to the LineIndexId column's type.
                        // For example, a row with LineId 42 and no LineIndexId ends with
                        // LineIndexId 42. Text the column type cannot accept throws and lands in
                        // the catch.
                        drSel["LineIndexId"] = drSel["LineId"].ToString();
                    }
                }
            }
            catch (Exception exp)
            {
                // The error is shown but not passed on, and the method returns normally. Rows
                // after the one that failed are left unfilled, and the caller cannot tell.
                frmMsgBox.Show(exp.Message + "frmImport:AddLIDXSelForUpgrade", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// To enter Data into LineIndex table.
        /// </summary>
        /// <param name="dtSelection">GateSelection</param>
        /// <param name="dtDSHSelection">Datasheet Selection</param>
        /// <param name="sSelLineItem">Line Item Selected in the Project Tree made during Configuration</param>
        private bool LoadLineItemIndex(int iResGuid, int iNewLid, ref DataTable dtSelection, ref DataTable dtDSHSelection, ref DataTable dtNCDSHSelection, ref DataTable dtHydroSelNew, string sSelLineItem, int iLineIdIndex, string sLineItemGUID, string sNewDescription, DataTable dtLineItem)
        {
            // Builds one LINEINDEX row for the selected line item from the first matching row of
            // the selection table chosen by ProductType. It returns false on a -1 insert result or
            // on any exception, which is shown to the user. It also advances the form's
            // MultiValveId counter for visible multi-valve items, so the order of calls decides
            // the group ids.
            string sFilter = string.Empty;
            DataRow[] CurrentRow, ProductCurrentRows;
            string sStatus = "0";
            try
            {
                // The same sSelLineItem list is matched against LineNo in dtLineItem here, and
                // against LineIndexId in the selection tables further down.
                sFilter = "LineNo in(" + sSelLineItem + ")";
                ProductCurrentRows = dtLineItem.Select(sFilter);

                string grSub = "0";
                // This assumes the line item exists; if it does not, indexing [0] throws and the
                // method reports the error and returns false. A blank ProductType is treated as
                // 101.
                if (Convert.ToString(ProductCurrentRows[0]["ProductType"]) != "")
                {
                    grSub = Convert.ToString(ProductCurrentRows[0]["ProductType"]);
                }
                else
                {
                    grSub = "101";
                }


                // ProductType chooses the source table. 101 reads dtSelection, 106 reads
                // dtNCDSHSelection, 107 reads dtHydroSelNew, and any other value reads
                // dtDSHSelection. For example, ProductType 104 would read dtDSHSelection.
                sFilter = "LineIndexId" + " in(" + sSelLineItem + ")";

                if (grSub == "101")
                {
                    CurrentRow = dtSelection.Select(sFilter);
                }
                else if (grSub == "106")
                {
                    CurrentRow = dtNCDSHSelection.Select(sFilter);
                }
                else if (grSub == "107")
                {
                    CurrentRow = dtHydroSelNew.Select(sFilter);
                }
                else
                {
                    CurrentRow = dtDSHSelection.Select(sFilter);
                }


                // Only the first matching selection row is used. If the chosen table has no
                // matching row, CurrentRow[0] throws and the catch returns false.
                if (sNewDescription.Trim() == "")
                {
                    sNewDescription = (CurrentRow[0]["Description"].ToString() != "" ? CurrentRow[0]["Description"].ToString() : "");
                }
                string iParentID = "0";
                if (CurrentRow[0]["ParentLineId"].ToString() == "0")
                {
                    iParentID = "0";
                }
                else
                {
                    iParentID = GetChildParentId(CurrentRow[0]);
                }
                // Parent and counter are resolved as in the selection loaders, so LINEINDEX and
                // the selection rows get their parent and counter values from the same two
                // helpers.
                int iNewLineItemCtr = GetNewLineIdCounter("LineItemCounter", iParentID, CurrentRow[0]);
                // The description is encoded but its quotes are not doubled before being written.
                // The same encoded text goes into both Description and NewDescription.
                sNewDescription = HttpUtility.HtmlEncode(sNewDescription);
                // ConfigStatus is reset to 0 when the row's BuildVersion fails
                // objUpgrade.IsVersionMatch, the same rule LoadNCSelection applies.
                sStatus = CurrentRow[0]["ConfigStatus"].ToString();

                #region :: Version Compatibility ::

                string sBuildVersion = CurrentRow[0]["BuildVersion"].ToString();
                if (!(objUpgrade.IsVersionMatch(sBuildVersion)))
                {
                    sStatus = "0";
                }

                #endregion

                string strIsMultiValve = "false";
                string strIsHiddenForTree = "false";

                DataRow[] CurrentLIN;
                // Only IsMultiValve is checked for existence. When that column exists,
                // IsHiddenForTree is read too and must also be present. A blank value in either
                // column counts as false.
                CurrentLIN = dtLineItem.Select("LineNo In(" + sSelLineItem + ")");
                if (CurrentLIN[0].Table.Columns.Contains("IsMultiValve"))
                {
                    strIsMultiValve = Convert.ToString(CurrentLIN[0]["IsMultiValve"]) == "" ? "false" : Convert.ToString(CurrentLIN[0]["IsMultiValve"]);
                    strIsHiddenForTree = Convert.ToString(CurrentLIN[0]["IsHiddenForTree"]) == "" ? "false" : Convert.ToString(CurrentLIN[0]["IsHiddenForTree"]);
                }

                int MultiValveIndexId = 0;
                // A visible multi-valve item starts a new group by incrementing the form's
                // MultiValveId. A hidden one reuses the current id and so joins the latest group.
                // For example, with MultiValveId at 3, a visible item gets 4, and a hidden item
                // after it also gets 4. Items that are not multi-valve leave the counter alone and
                // are written with MultiValveID 0.
                if (strIsMultiValve.ToLower() == "true" && strIsHiddenForTree.ToLower() == "false")
                {
                    MultiValveIndexId = MultiValveId + 1;
                    MultiValveId = MultiValveIndexId;
                }
                else if (strIsMultiValve.ToLower() == "true" && strIsHiddenForTree.ToLower() == "true")
                {
                    MultiValveIndexId = MultiValveId;
                    MultiValveId = MultiValveIndexId;
                }




                //Get Max Rank
                int iRank;
                // A top-level item is ranked one past the current highest LINEINDEX rank. A child
                // takes its parent's Rank, so children sort with their parent.
                if (iParentID == "0")
                {
                    iRank = clsObjectClass.objCommon.GetMaxLineIndexRank() + 1;
                }
                else
                {
                    // The parent's rank is read with the project connection string instead of the
                    // conn/objTrans pair used for the insert. If that query returns no row, or a
                    // null Rank, an exception is thrown and the method returns false.
                    string sSql = "select Rank from LINEINDEX where LineIndexId=" + FormatSqlNumber(iParentID);
                    DataTable dt = new DataTable();
                    clsGlobalVariables objclsGlobalVariables = MelvoLin.clsGlobalVariables.objclsGlobalVariables;
                    dt = clsObjectClass.objCommon.FillDataTable(sSql, objclsGlobalVariables.sProjectConnString);
                    iRank = Convert.ToInt32(dt.Rows[0][0]);
                }

                // Revision is always 0, LineId comes from iNewLid, and ProductId is the
                // ProductType code chosen above. The two flags go through FormatSqlNumber, so
                // false is written as False. ConfigStatus is written as quoted text here, not as a
                // number as the selection loaders do.
                sInsert = "INSERT INTO LINEINDEX (" +
                                        "LineIndexId" +
                                        ",LineItemGUID" +
                                        ",Revision" +
                                        ",LineId" +
                                        ",ProductId" +
                                        ",ParentLineId" +
                                        ",LineItemCounter" +
                                        ",Description" +
                                        ",ConfigStatus" +
                                        ",IsLocked" +
                                        ",MultiValveID" +
                                        ",IsMultiValve" +
                                        ",IsHiddenForTree" +
                                        ",Rank" +
                                        ",NewDescription" +
                                        ") VALUES (  " +
                                        "  " + iLineIdIndex +
                                        ",'" + sLineItemGUID.Replace("'", "''") + "'" +
                                        "," + 0 +
                                        "," + iNewLid +
                                        "," + FormatSqlNumber(grSub) +
                                        "," + FormatSqlNumber(iParentID) +
                                        "," + iNewLineItemCtr +
                                        "," + "'" + sNewDescription + "'" +
                                        "," + "'" + sStatus.Replace("'", "''") + "'" +
                                        "," + FormatSqlNumber(CurrentRow[0]["IsLocked"]) +
                                        "," + (strIsMultiValve.ToLower() == "true" ? MultiValveId : 0) +
                                        "," + FormatSqlNumber(strIsMultiValve) +
                                        "," + FormatSqlNumber(strIsHiddenForTree) +
                                        "," + iRank +
                                        ",'" + sNewDescription + "')";
                if (clsObjectClass.objCommon.ExecuteQuery(sInsert, conn, objTrans) == -1)
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                frmMsgBox.Show(exp.Message + "frmImport:LoadLineItemIndex", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Turns a cell or string into SQL literal text. Empty or DBNull gives null, and true or
        /// false in any letter case gives True or False. Numbers parsed with the current culture
        /// are written back in invariant round-trip form, so with a comma-decimal culture, 1,5
        /// becomes 1.5. Any other text throws FormatException.
        /// </summary>
        private static string FormatSqlNumber(object value)
        {
            string s = Convert.ToString(value);
            if (s == "")
            {
                return "null";
            }
            bool b;
            // Boolean text is tested before numbers, so the literal true is never treated as a
            // number, while 1 and 0 fall through and stay numeric.
            if (bool.TryParse(s, out b))
            {
                return b.ToString();
            }
            double d;
            // NumberStyles.Float allows a sign, decimal point and exponent but not group
            // separators. With a culture such as en-US, 1,500 therefore fails to parse and reaches
            // the throw.
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d))
            {
                return d.ToString("R", CultureInfo.InvariantCulture);
            }
            // LoadAdditionalSelection and LoadLineItemIndex catch this and return false.
            // LoadNCSelection lets it reach its caller.
            throw new FormatException("Invalid numeric value: " + s);
        }
    }
}
