/*
 * Holds the HSRV save path and its multivalve pricing helpers. SaveHSRV opens one transaction on
 * the shared Connection and points cmd at it. It then writes the line index, selection, service
 * conditions, pricing header and pricing rows, the item tags for product type 107, and finally the
 * factory notes. Its finally block commits when bSave is true and rolls back otherwise. The
 * _Multivalve helpers take their rows from dsHSPRVPricing and the others from dsLineItem; each
 * runs on the command its caller prepared and returns false on failure.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        #region----------------- Multivalve --------------


       
        /// <summary>
        /// Multivalve twin of UpdateHSRVPricingHDR that rewrites the HSRVPRICINGHDR row for
        /// iLineIndexID from row 0 of dsHSPRVPricing's tables and succeeds only when exactly one
        /// row changes. Following GetAttributeInfo_Multivalve, blank numbers arrive as null and
        /// blank text as an empty quoted string.
        /// </summary>
        private bool UpdateHSRVPricingHDR_Multivalve(int iLineIndexID, string sParentNode)
        {
            try
            {
                // Version is refreshed from GetPricingVersion on every save rather than kept from
                // the loaded header.
                clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion = objCommon.GetPricingVersion();

                sql = "Update HSRVPRICINGHDR SET " +
                      "Discount = " + GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "Discount") +
                      ", DiscountType = " + GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "DiscountType") +
                      ", DiscountApplicableOn = " + GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "DiscountApplicableOn") +
                      ", ChargeTotal = " + GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "ChargeTotal") +
                      ", OtherAdderTotal = " + GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "OtherAdderTotal") +
                      ", TotalUnitPrice = " + GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "TotalUnitPrice") +
                      ", DiscountAmount = " + GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "DiscountAmount") +
                      ", DiscountedUnitPrice = " + GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "DiscountedUnitPrice") +
                      ", TotalNetPrice = " + GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "TotalNetPrice") +
                      ", ItemQty = " + GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "ItemQty") +
                      ", AuthRef = '" + GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "string", "AuthRef") +
                      "' ,Version = '" + clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion +
                      "' , CurrencyID = " + GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "CurrencyID") +
                      ", CNMultiplier = " + GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "CNMultiplier") +
                      ", PricedBy = '" + GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "string", "PricedBy") +
                      "' , PricedByEmailID = '" + GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "string", "PricedByEmailID") +
                      "',LineTotalPrice = " + GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "LineTotalPrice") +
                      ", ConvertedTotalNetPrice = " + GetAttributeInfo_Multivalve(clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR, "int", "ConvertedTotalNetPrice") +
                      ", ConversionFactor = " + GetAttributeInfo_Multivalve(clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR, "int", "ConversionFactor") +
                      ", Markup = " + GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "Markup") +
                      ", MarkupApplicableOn = " + GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "MarkupApplicableOn") +
                      ", status = '" + GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "string", "status") +
                      "'  WHERE LineIndexId = " + iLineIndexID.ToString();

                cmd.CommandText = sql;
                int iRes = cmd.ExecuteNonQuery();
                if (iRes == 1)
                    bSave = true;
                else
                    bSave = false;
            }
            catch (Exception ex)
            {
                // Only the message is shown here with no error log, and false makes the caller
                // roll back.
                bSave = false;
                clsCommon.Show(ex.Message + "UpdatePricingHDR", clsCommon.Buttons.OK, clsCommon.Icons.Error);
            }

            return bSave;

        }

        /// <summary>
        /// Updates each stored HSRVPRICING row in place from dsHSPRVPricing, matching on
        /// LineIndexId, ChargeId and Rank; since ChargeId is set to the same value it is matched
        /// on, it never changes here. Each statement resets the flag, with 0 or 1 affected rows
        /// counting as success, so the last row decides. An empty source table returns true.
        /// </summary>
        private bool UpdateHSRVPricing_Multivalve(int iLineIndexID)
        {
            bool b = false;
            try
            {

                foreach (DataRow dr in dsHSPRVPricing.Tables["HSRVPRICING"].Rows)
                {
                    sql = "UPDATE HSRVPRICING SET " +
                        "ChargeId = " + GetAttributeInfo("HSRVPRICING", "int", "ChargeId", dr) +
                        ", ListPrice = " + GetAttributeInfo("HSRVPRICING", "int", "ListPrice", dr) +
                        ", CNPrice = " + GetAttributeInfo("HSRVPRICING", "int", "CNPrice", dr) +
                        ", Discount = " + GetAttributeInfo("HSRVPRICING", "int", "Discount", dr) +
                        ", NetPrice = " + GetAttributeInfo("HSRVPRICING", "int", "NetPrice", dr) +
                        ", CustomAdders = '" + GetAttributeInfo("HSRVPRICING", "string", "CustomAdders", dr) +
                         "' WHERE LineIndexId = " + iLineIndexID.ToString() +
                         " AND ChargeId = " + GetAttributeInfo("HSRVPRICING", "int", "ChargeId", dr) +
                         " AND Rank = " + GetAttributeInfo("HSRVPRICING", "int", "Rank", dr);

                    int c = -1;

                    cmd.CommandText = sql;
                    c = cmd.ExecuteNonQuery();
                    if (c == 1 || c == 0)
                        b = true;
                    else
                        b = false;
                }


            }
            catch (Exception ex)
            {
                b = false;
                clsCommon.Show(ex.Message + "UpdatePricing", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "UpdatePricing");
            }
            if (dsHSPRVPricing.Tables["HSRVPRICING"].Rows.Count == 0)
                b = true;
            return b;

        }

        /// <summary>
        /// Replaces every HSRVPRICING row of the line index by deleting by LineIndexId, then
        /// inserting each dsHSPRVPricing row with the given ids and Revision 0. SaveHSRV comes here
        /// when stored and in-memory row counts differ, so the delete keeps old rows from staying
        /// beside the new set.
        /// </summary>
        private bool InsertHSRVPricing_Multivalve(int iLineIndexId, int iLineId)
        {
            bool b = true;
            try
            {
                sql = " DELETE * FROM HSRVPRICING WHERE LineIndexId = " + iLineIndexId.ToString();
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
                foreach (DataRow dr in dsHSPRVPricing.Tables["HSRVPRICING"].Rows)
                {
                    sql = "";
                    sql = @"INSERT INTO HSRVPRICING (
		                                        LineIndexId , LineID,Revision,
		                                         ValveModelId,
		                                         ChargeId, ListPrice, CNPrice ,Discount,NetPrice,CustomAdders,Rank)VALUES (" +
                                         iLineIndexId.ToString() + "," +
                                         iLineId.ToString() + ",0," +
                                         GetAttributeInfo("HSRVPRICING", "int", "ValveModelId", dr) + ", " +
                                         GetAttributeInfo("HSRVPRICING", "int", "ChargeId", dr) + ", " +
                                         GetAttributeInfo("HSRVPRICING", "int", "ListPrice", dr) + ", " +
                                         GetAttributeInfo("HSRVPRICING", "int", "CNPrice", dr) + ", " +
                                         GetAttributeInfo("HSRVPRICING", "int", "Discount", dr) + ", " +
                                         GetAttributeInfo("HSRVPRICING", "int", "NetPrice", dr) + ", " +
                                         "'" + GetAttributeInfo("HSRVPRICING", "string", "CustomAdders", dr) + "' , " +
                                         GetAttributeInfo("HSRVPRICING", "int", "Rank", dr) +
                                         " )";
                    int c = -1;
                    cmd.CommandText = sql;
                    c = cmd.ExecuteNonQuery();
                    if (c == 1 || c == 0)
                        b = true;
                    else
                        b = false;
                }
            }
            catch (Exception ex)
            {
                b = false;
                clsCommon.Show(ex.Message + "InsertPricing", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertPricing");
            }
            if (dsLineItem.Tables["HSRVPRICING"].Rows.Count == 0)
                b = true;
            return b;
        }

        /// <summary>
        /// Inserts a new HSRVPRICINGHDR row for the multivalve line with Revision 0 and the current
        /// pricing version, returning true only when one row is added. The 25 column names and
        /// values must stay in step.
        /// </summary>
        private bool InsertHSRVPricingHDR_Multivalve(int iLineIndexId, int iLineID, string sParentNode)
        {
            try
            {
                clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion = objCommon.GetPricingVersion();

                sql = @"INSERT INTO HSRVPRICINGHDR(
		LineIndexId ,
		Lineid ,
		Revision, 
		Discount,
		DiscountType ,
		DiscountApplicableOn ,
		ChargeTotal ,
		OtherAdderTotal ,
		TotalUnitPrice ,
		DiscountAmount , 
		DiscountedUnitPrice ,
		TotalNetPrice , 
		ItemQty , AuthRef , Version ,CurrencyID ,CNMultiplier,PricedBy,PricedByEmailID,
LineTotalPrice,
ConvertedTotalNetPrice,ConversionFactor,
Markup,MarkupApplicableOn,status) VALUES (" + iLineIndexId.ToString() + ", " +
                      iLineID.ToString() + @",0 , " +
                      GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "Discount") + ", " +
                      GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "DiscountType") + ", " +
                      GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "DiscountApplicableOn") + ", " +
                      GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "ChargeTotal") + ", " +
                      GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "OtherAdderTotal") + ", " +
                      GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "TotalUnitPrice") + ", " +
                      GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "DiscountAmount") + ", " +
                      GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "DiscountedUnitPrice") + ", " +
                      GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "TotalNetPrice") + ", " +
                      GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "ItemQty") + ", '" +
                      GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "string", "AuthRef") + "' ,'" +
                      clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion + "', " +
                      GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "CurrencyID") + ", " +
                      GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "CNMultiplier") + ", '" +
                      GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "string", "PricedBy") + "' , '" +
                      GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "string", "PricedByEmailID") + "', " +
                      GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "int", "LineTotalPrice") + ", " +
                      GetAttributeInfo_Multivalve(clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR, "int", "ConvertedTotalNetPrice") + ", " +
                      GetAttributeInfo_Multivalve(clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR, "int", "ConversionFactor") + ", " +
                      GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR, "int", "Markup") + ", " +
                      GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR, "int", "MarkupApplicableOn") + ", '" +
                      GetAttributeInfo_Multivalve("HSRVPRICINGHDR", "string", "status") +
                      "')";
                cmd.CommandText = sql;
                if (cmd.ExecuteNonQuery() == 1)
                    bSave = true;
                else
                    bSave = false;

            }
            catch (Exception ex)
            {
                bSave = false;
                clsCommon.Show(ex.Message + "InsertHSRVPricingHDR_Multivalve", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertHSRVPricingHDR_Multivalve");
            }
            return bSave;
        }
        #endregion
        /// <summary>
        /// Saves an HSRV line item in one transaction. iLineIndexId 0 means a new line: fresh
        /// LineID, LineIndexId and rank are allocated and written back through the ref parameters,
        /// and every table is inserted. A nonzero id updates the line index and selection, then
        /// picks insert or update for the pricing tables by comparing stored and in-memory row
        /// counts. The tags for product type 107 and the factory notes are then deleted and
        /// rewritten, and any helper returning false ends the method with a rollback.
        /// </summary>
        public bool SaveHSRV(ref int iLineID, ref int iLineIndexId, string sParentNode)
        {
            int iRank;
            OleDbTransaction odbtTran = null;
            try
            {
                // Connection is static, so it is closed if an earlier save left it open, then
                // pointed at the current project file.
                if (Connection.State == ConnectionState.Open) Connection.Close();
                Connection.ConnectionString = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
                Connection.Open();
                odbtTran = Connection.BeginTransaction();
                cmd = new OleDbCommand();
                cmd.Connection = Connection;
                cmd.CommandType = CommandType.Text;
                cmd.Transaction = odbtTran;

                // For a new line, Lineid becomes the largest stored one plus 1, or 1 on an empty
                // table because the query turns a null maximum into 0. LineIndexId and rank are
                // also one past their maxima, and a nonzero global G_iRank replaces the computed
                // rank.
                if (iLineIndexId == 0)
                {
                    Guid objGuid = Guid.NewGuid();
                    sGuid = objGuid.ToString();
                    sql = "SELECT IIF(ISNULL(MAX(Lineid)),0,MAX(Lineid)) FROM LINEINDEX";
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());
                    iLineID = iNewLineID + 1;
                    iLineIndexId = objCommon.GetMaxLineIndex() + 1;
                    iRank = objCommon.GetMaxLineIndexRank() + 1;
                    bInsertOrUpdate = true;
                    if (clsGlobalVariables.objclsGlobalVariables.G_iRank != 0)
                        iRank = clsGlobalVariables.objclsGlobalVariables.G_iRank;
                    bSave = InsertLineIndex(ref iLineIndexId, ref iLineID, iRank, sParentNode);

                    if (!bSave) return bSave;

                    bSave = InsertHSRVSelection(ref iLineIndexId, ref iLineID, ref sParentNode);
                    if (!bSave) return bSave;
                    bSave = InsertHSRVServiceConditions(ref iLineIndexId, ref iLineID, sParentNode);
                    if (!bSave) return bSave;
                    // Convert.ToString turns DBNull into an empty string, so a blank IsMultiValve
                    // skips Convert.ToBoolean, which would throw on DBNull, and is treated as a
                    // single valve.
                    if (Convert.ToString(dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                    {
                        // iNewLineID is reused here to hold a row count: 1 or more stored header
                        // rows means update, 0 means insert.
                        sql = "SELECT COUNT(1) from HSRVPRICINGHDR where LineIndexId = " + iLineIndexId.ToString();
                        iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());
                        if (iNewLineID >= 1)
                            bSave = UpdateHSRVPricingHDR_Multivalve(iLineID, sParentNode);
                        else if (iNewLineID == 0)
                            bSave = InsertHSRVPricingHDR_Multivalve(iLineIndexId, iLineID, sParentNode);
                        if (!bSave) return bSave;
                        bSave = InsertHSRVPricing_Multivalve(iLineIndexId, iLineID);
                        if (!bSave) return bSave;
                    }
                    else
                    {
                        sql = "SELECT COUNT(1) from HSRVPRICINGHDR where LineIndexId = " + iLineIndexId.ToString();
                        iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());
                        if (iNewLineID >= 1)
                            bSave = UpdateHSRVPricingHDR(ref iLineID, sParentNode);
                        else if (iNewLineID == 0)
                            bSave = InsertHSRVPricingHDR(ref iLineIndexId, ref iLineID, sParentNode);
                        if (!bSave) return bSave;
                        bSave = InsertHSRVPricing(ref iLineIndexId, ref iLineID);
                        if (!bSave) return bSave;
                    }
                }
                else
                {
                    bInsertOrUpdate = false;
                    bSave = UpdateLineIndex(ref iLineIndexId, sParentNode);
                    if (!bSave) return bSave;

                    // Exactly one stored selection row means update. Any other count, including 0,
                    // goes to the insert branch, which first reloads the line's GUID into sGuid.
                    sql = "SELECT COUNT(*) FROM HSPRVSELECTION WHERE LineIndexId=" + iLineIndexId.ToString();
                    int iLineIndexIdValue = iLineIndexId;
                    if (objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString() == "1")
                    {
                        bSave = UpdateHSRVSelection(ref iLineIndexId, sParentNode);
                        if (!bSave) return bSave;

                        // Finds every selection row that shares this line's multivalveid, in
                        // LineIndexID order. If multivalveid is NULL the equality matches nothing,
                        // Dt is empty, and only the current line's service conditions are updated.
                        string sMultiValveSql = @"SELECT LineIndexID, InletxOutletSizes, multivalveid, isMultiValve 
                                FROM HSPRVSELECTION 
                                WHERE Multivalveid = (SELECT multivalveid FROM HSPRVSELECTION WHERE LineIndexID=" + iLineIndexId.ToString() + ") ORDER BY LineIndexID";

                        DataTable Dt = objCommon.FillDataTable(sMultiValveSql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        bool bIsupdateTagSerialNo = false;

                        if (Dt != null && Dt.Rows.Count > 0)
                        {
                            // Each multivalve sibling gets its service conditions updated, and tag
                            // serials are updated for the siblings but not for the line being
                            // saved. Saving 12 in a group of 12, 13 and 14 calls the update for 12
                            // with false, then for 13 and 14 with true. iLineIndexId is set back
                            // to 12 after each call so later steps use the saved line. The first
                            // row not flagged as multivalve updates the current line and ends the
                            // loop.
                            for (int i = 0; i < Dt.Rows.Count; i++)
                            {
                                if (Convert.ToBoolean(Dt.Rows[i]["isMultiValve"].ToString()))
                                {
                                    iLineIndexId = Convert.ToInt32(Dt.Rows[i]["LineIndexID"].ToString());
                                    if (iLineIndexIdValue == iLineIndexId) bIsupdateTagSerialNo = false;
                                    else bIsupdateTagSerialNo = true;
                                    bSave = UpdateHSRVServiceConditions(ref iLineIndexId, sParentNode, bIsupdateTagSerialNo);
                                    iLineIndexId = iLineIndexIdValue;
                                    if (!bSave) return bSave;
                                }
                                else
                                {
                                    bIsupdateTagSerialNo = false;
                                    bSave = UpdateHSRVServiceConditions(ref iLineIndexId, sParentNode, bIsupdateTagSerialNo);
                                    if (!bSave) return bSave;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            bIsupdateTagSerialNo = false;
                            bSave = UpdateHSRVServiceConditions(ref iLineIndexId, sParentNode, bIsupdateTagSerialNo);
                            if (!bSave) return bSave;
                        }
                    }
                    else
                    {
                        sGuid = objCommon.GetQueryValue("SELECT LineItemGUID FROM LINEINDEX WHERE LineIndexId=" + iLineIndexId.ToString(), clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString();
                        bSave = InsertHSRVSelection(ref iLineIndexId, ref iLineID, ref sParentNode);
                        if (!bSave) return bSave;

                        bSave = InsertHSRVServiceConditions(ref iLineIndexId, ref iLineID, sParentNode);
                        if (!bSave) return bSave;
                    }
                    // Multivalve pricing is saved from dsHSPRVPricing. When the stored count is at
                    // least 1 and equals the in-memory count, the rows are updated; otherwise they
                    // are inserted. For example, 2 stored rows and 3 in memory lead to
                    // InsertHSRVPricing_Multivalve, which deletes the 2 and writes all 3.
                    if (Convert.ToString(dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                    {
                        sql = "SELECT COUNT(1) FROM HSRVPRICINGHDR WHERE LineIndexId = " + iLineIndexId.ToString();
                        iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());
                        // With no pricing tables loaded the method returns true. bSave is still
                        // true at this point, so finally commits what was written so far, and the
                        // tag and notes steps are skipped.
                        if (dsHSPRVPricing.Tables.Count == 0) return true;
                        if (iNewLineID >= 1 && dsHSPRVPricing.Tables["HSRVPRICINGHDR"].Rows.Count == iNewLineID)
                            bSave = UpdateHSRVPricingHDR_Multivalve(iLineIndexId, sParentNode);
                        else if (iNewLineID == 0 || dsHSPRVPricing.Tables["HSRVPRICINGHDR"].Rows.Count != iNewLineID)
                            bSave = InsertHSRVPricingHDR_Multivalve(iLineIndexId, iLineID, sParentNode);
                        if (!bSave) return bSave;
                        sql = "SELECT COUNT(1) FROM HSRVPRICING WHERE LineIndexId = " + iLineIndexId.ToString();
                        iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());
                        if (iNewLineID >= 1 && dsHSPRVPricing.Tables["HSRVPRICING"].Rows.Count == iNewLineID)
                            bSave = UpdateHSRVPricing_Multivalve(iLineIndexId);
                        else if (iNewLineID == 0 || dsHSPRVPricing.Tables["HSRVPRICING"].Rows.Count != iNewLineID)
                            bSave = InsertHSRVPricing_Multivalve(iLineIndexId, iLineID);
                        if (!bSave) return bSave;
                    }
                    else
                    {
                        // The same count rule applies to the single-valve tables in dsLineItem; a
                        // mismatch on HSRVPRICING goes to InsertHSRVPricing, which clears by
                        // lineid before inserting.
                        sql = "SELECT COUNT(1) FROM HSRVPRICINGHDR WHERE LineIndexId = " + iLineIndexId.ToString();
                        iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());
                        if (iNewLineID >= 1 && dsLineItem.Tables["HSRVPRICINGHDR"].Rows.Count == iNewLineID)
                            bSave = UpdateHSRVPricingHDR(ref iLineIndexId, sParentNode);
                        else if (iNewLineID == 0 || dsLineItem.Tables["HSRVPRICINGHDR"].Rows.Count != iNewLineID)
                            bSave = InsertHSRVPricingHDR(ref iLineIndexId, ref iLineID, sParentNode);
                        if (!bSave) return bSave;
                        sql = "SELECT COUNT(1) FROM HSRVPRICING WHERE LineIndexId = " + iLineIndexId.ToString();
                        iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());
                        if (iNewLineID >= 1 && dsLineItem.Tables["HSRVPRICING"].Rows.Count == iNewLineID)
                            bSave = UpdateHSRVPricing(ref iLineIndexId);
                        else if (iNewLineID == 0 || dsLineItem.Tables["HSRVPRICING"].Rows.Count != iNewLineID)
                            bSave = InsertHSRVPricing(ref iLineIndexId, ref iLineID);
                        if (!bSave) return bSave;
                    }
                }
                // Item tags are rebuilt only when the product type is 107, with the tag text taken
                // from the selection row.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                {
                    if (iLineIndexId > 0)
                    {
                        string sRTKType = "";
                        sql = " SELECT tag FROM HSPRVSelection WHERE LineIndexId=" + iLineIndexId.ToString();
                        // This read goes through Connection and odbtTran, so it runs inside this
                        // transaction and sees the selection row just written.
                        sRTKType = objCommon.GetQueryValue(sql, Connection, odbtTran).ToString();


                        DataRow drnew = null;
                        // An empty tags table gets one new row so that row 0 always exists. Row 0
                        // is then overwritten with the LineID, serial 1 and the tag text at the
                        // e_ItemTagsData positions.
                        if (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL].Rows.Count == 0)
                        {
                            drnew = dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL].NewRow();
                            dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL].Rows.Add(drnew);
                        }
                        drnew = dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL].Rows[0];
                        drnew[0] = iLineID.ToString();
                        drnew[1] = 1;
                        drnew[2] = sRTKType;
                        // Stored tags for the line index are deleted, and every in-memory row is
                        // inserted again with Revision '0' and its description's quotes doubled.
                        sql = " DELETE FROM HSRVITEM_TAGS_DTL WHERE LineIndexId=" + iLineIndexId.ToString();
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                        for (int i = 0; i < dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL].Rows.Count; i++)
                        {
                            sql = " INSERT INTO HSRVITEM_TAGS_DTL (LineID,SerialNo,Description,LineIndexId,Revision) VALUES(" +
                                iLineID.ToString() + "," +
                                dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL].Rows[i][1].ToString() + ",'" +
                                dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL].Rows[i][2].ToString().Replace("'", "''") + "', " +
                                                            Convert.ToString(iLineIndexId) + ",'0')";
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                // Factory notes are rewritten in full: the stored notes for the chosen LineIndexId
                // are deleted, then each in-memory note row is inserted.
                if (iLineIndexId > 0)
                {
                    int lineIndexFnotes;

                    // When the current form is 10 and the line is multivalve, notes are filed
                    // under the global G_iFnoteTag instead of this line's index.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 10 && (Convert.ToString(dsLineItem.Tables["LineIndex"].Rows[0]["IsMultiValve"]) != string.Empty && Convert.ToBoolean(dsLineItem.Tables["LineIndex"].Rows[0]["IsMultiValve"])))
                    {
                        lineIndexFnotes = clsGlobalVariables.objclsGlobalVariables.G_iFnoteTag;
                    }
                    else lineIndexFnotes = iLineIndexId;
                    sql = " DELETE FROM HSRVITEM_FNotes WHERE LineIndexId=" + lineIndexFnotes.ToString();
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();

                    if (dsItemNotes.Tables["HSRVITEM_FNotes"].Rows.Count > 0)
                    {
                        // AcceptChanges removes rows marked Deleted, whose values could not be
                        // read in the loop, and keeps the rest for insertion.
                        dsItemNotes.AcceptChanges();
                        for (int i = 0; i < dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows.Count; i++)
                        {
                            // Values are read by the e_FactoryNotes positions: 1 FNoteID, 3 title,
                            // 4 description, 2 category stored as GroupDesc, 5 remarks, and 7 to
                            // 11 the flags and GroupID. Text fields have their quotes doubled. A
                            // blank GroupID becomes 0 and a DBNull Status becomes null, while the
                            // other flags are written unquoted as they stand.
                            sql = " INSERT INTO HSRVITEM_FNotes(" +
                                    "lineid, fnoteid, fnotetitle, fnotedesc, Revision, GroupDesc, Remarks, Is_From_Library, Is_Default,GroupID,Is_Factory_Review,Is_Factory_Review_For_Mallard,LineIndexId,Status,Is_Factory_Review_For_RTK,Is_Factory_Review_For_Hydroseal" +
                                    ") VALUES(" +
                                    iLineID.ToString() + "," +
                                       dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][1].ToString().Replace("'", "''") + ",'" +
                                       dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][3].ToString().Replace("'", "''") + "','" +
                                       dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][4].ToString().Replace("'", "''") + "'," +
                                       0 + ",'" +
                                       dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][2].ToString().Replace("'", "''") + "','" +
                                       dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][5].ToString().Replace("'", "''") + "'," +
                                       dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][7].ToString() + "," +
                                       dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][8].ToString() + "," +
                                       (dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][9].ToString() == "" ? "0" : dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][9].ToString()) + "," +
                                           dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][10].ToString() + "," +
                                           dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i][11].ToString() + "," +
                                       Convert.ToString(lineIndexFnotes) + "," +
                                       (dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i]["Status"] == DBNull.Value ? "null" : dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i]["Status"].ToString()) + "," +
                                       dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i]["Is_Factory_Review_For_RTK"].ToString() + "," +
                                       dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_FNotes].Rows[i]["Is_Factory_Review_For_Hydroseal"].ToString() +
                                    ")";
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                // Returning here still runs finally, which commits when bSave is true.
                return bSave;
            }
            catch (Exception ex)
            {
                // After Rollback the transaction's Connection property becomes null, and the
                // finally guard relies on that to skip a second rollback or a commit.
                if (odbtTran != null)
                {
                    odbtTran.Rollback();
                }
                clsCommon.Show(ex.Message + "SaveHSRV", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "SaveHSRV");
                return false;
            }
            finally
            {
                if (odbtTran != null && odbtTran.Connection != null)
                {
                    if (bSave)
                        odbtTran.Commit();
                    else
                        odbtTran.Rollback();
                }
                if (cmd != null) cmd.Dispose();
                if (odbtTran != null) odbtTran.Dispose();
                Connection.Close();
            }
        }

        /// <summary>
        /// Single-valve twin of UpdateHSRVPricing_Multivalve that reads its rows from dsLineItem.
        /// Each row updates the stored row with the same LineIndexId, ChargeId and Rank, and 0 or 1
        /// affected rows counts as success. The last statement sets the result, and an empty table
        /// returns true.
        /// </summary>
        private bool UpdateHSRVPricing(ref int iLineIndexID)
        {
            bool b = false;
            try
            {

                foreach (DataRow dr in dsLineItem.Tables["HSRVPRICING"].Rows)
                {
                    sql = "UPDATE HSRVPRICING SET " +
                        "ChargeId = " + GetAttributeInfo("HSRVPRICING", "int", "ChargeId", dr) +
                        ", ListPrice = " + GetAttributeInfo("HSRVPRICING", "int", "ListPrice", dr) +
                        ", CNPrice = " + GetAttributeInfo("HSRVPRICING", "int", "CNPrice", dr) +
                        ", Discount = " + GetAttributeInfo("HSRVPRICING", "int", "Discount", dr) +
                        ", NetPrice = " + GetAttributeInfo("HSRVPRICING", "int", "NetPrice", dr) +
                        ", CustomAdders = '" + GetAttributeInfo("HSRVPRICING", "string", "CustomAdders", dr) +
                         "' WHERE LineIndexId = " + iLineIndexID.ToString() +
                         " AND ChargeId = " + GetAttributeInfo("HSRVPRICING", "int", "ChargeId", dr) +
                         " AND Rank = " + GetAttributeInfo("HSRVPRICING", "int", "Rank", dr);

                    int c = -1;
                    cmd.CommandText = sql;
                    c = cmd.ExecuteNonQuery();
                    if (c == 1 || c == 0)
                        b = true;
                    else
                        b = false;
                }


            }
            catch (Exception ex)
            {
                b = false;
                clsCommon.Show(ex.Message + "UpdatePricing", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "UpdatePricing");
            }
            if (dsLineItem.Tables["HSRVPRICING"].Rows.Count == 0)
                b = true;
            return b;

        }
    }
}
