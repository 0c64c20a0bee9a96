/*
 * Saves one control-valve line item of the open project inside a single OLE DB transaction. A
 * LineIndexId of 0 inserts a new line; any other value updates the existing one. SaveCV reopens
 * the shared Connection, starts a transaction and binds the shared cmd to it. It then calls the
 * class's Insert and Update helpers table by table, choosing between them by counting the rows
 * already stored for the LineIndexId. Afterwards it rewrites the tag and footnote rows from the
 * in-memory datasets, and the DSH tables too when product type 102 carries a control valve. A
 * false step result or an exception rolls back and restores the caller's ids, while success
 * commits, clears the change flags and recalculates the project total cost.
 */
#region "clsAttributeInfo"

using System;
using System.Data;
using System.Data.OleDb;
using C1.Win.C1TrueDBGrid;
using System.ComponentModel;
using System.Data.SqlClient;

namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        #region "SaveCV"
        /// <summary>
        /// Returns true only when every step reported success. After a successful insert, iLineID
        /// and iLineIndexId hold the newly assigned ids. After any failure they hold the values
        /// that were passed in. sParentNode is handed unchanged to most of the helper steps.
        /// </summary>
        public Boolean SaveCV(ref int iLineID, ref int iLineIndexId, string sParentNode)
        {
            // Stays null until the connection is open and the transaction has started, which is
            // why the rollback and dispose in finally check it first.
            OleDbTransaction ot = null;
            // The caller's ids are copied here so that finally can put them back when the save
            // fails. An insert that had already assigned new ids then hands the caller its
            // original values.
            int iLineID1 = iLineID;
            int iLineIndexId1=iLineIndexId;                  
            int iRank=0;           
            try
            {
                // The shared connection is closed first because OleDbConnection refuses a new
                // ConnectionString while it is open.
                if (Connection.State == ConnectionState.Open)
                {
                    Connection.Close();
                }

                // Points the connection at the project file named in the global settings, so the
                // save always writes to the project that is currently open.
                Connection.ConnectionString = (clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                Connection.Open();

                // Every statement issued through cmd below belongs to this transaction, which is
                // committed or rolled back exactly once in finally.
                ot = Connection.BeginTransaction();

                // Assigned to the class field cmd, which the tag and footnote statements near the
                // end reuse; it is disposed in finally.
                cmd = new OleDbCommand();

                cmd.Connection = Connection;

                cmd.CommandType = CommandType.Text;

                // Binding the transaction is required, because an OLE DB command on a connection
                // with a pending local transaction will not execute unless its Transaction is set.
                cmd.Transaction = ot;



                // A LineIndexId of 0 marks a line not yet stored, so this branch assigns both ids;
                // any other value goes to the update branch.
                if (iLineIndexId == 0)
                {   //INSERT
                    // A fresh GUID for the new line item is placed in the class field sGuid before
                    // any insert step runs.
                    Guid newGuid = new Guid();
                    newGuid = Guid.NewGuid();
                    sGuid = newGuid.ToString();

                    // IIF(ISNULL(...)) turns the NULL that MAX returns on an empty LINEINDEX into
                    // 0, so the first line of a project gets LineID 1.
                    sql = "SELECT IIF(ISNULL(MAX(Lineid)),0,MAX(Lineid)) FROM LINEINDEX";

                    // iNewLineID is a shared scratch field. Here it holds the highest LineID, and
                    // further down it is reused for each row count.
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, (clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())).ToString());

                    // The next LineID is the maximum plus one, so a highest Lineid of 7 gives 8.
                    // LineIndexId is numbered the same way from GetMaxLineIndex. Both reach the
                    // caller through ref.
                    iLineID = iNewLineID + 1;                   
                    iLineIndexId = objCommon.GetMaxLineIndex()+1;                    

                    // Records the insert path in the class field bInsertOrUpdate; the update
                    // branch sets it to false.
                    bInsertOrUpdate = true;

                    // G_sParentLineId is used as a LineIndexId in the query. When it is non-zero,
                    // the new line takes the Rank stored on that parent row. With no parent, it
                    // takes the next rank after the highest one, so a highest rank of 4 gives 5.
                    if (Convert.ToInt32(clsGlobalVariables.objclsGlobalVariables.G_sParentLineId)!=0)
                    {
                        string sql1 = "select Rank from LINEINDEX where LineIndexId=" + clsGlobalVariables.objclsGlobalVariables.G_sParentLineId;
                        // get parent node rank, if no parent exists then take the next rank
                        iRank = Convert.ToInt32(clsGlobalVariables.objclsGlobalVariables.G_sParentLineId);
                        iRank = Convert.ToInt32(objCommon.GetQueryValue(sql1, (clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())));
                    }
                    else
                        iRank = objCommon.GetMaxLineIndexRank() + 1;

                    //Inserting Data in LINEINDEX Table
                    bSave = InsertLineIndex(ref iLineIndexId, ref iLineID, iRank, sParentNode);
                    // Return If Data is not save in LINEINDEX
                    if (bSave == false)
                    {
                        // Returning from inside try still runs finally, which sees bSave false,
                        // rolls back and restores the ids. Every early return below behaves the
                        // same way.
                        return bSave;
                    }

                    // Inserting Data in SELECTION Tbale                 
                    bSave = InsertSelection(ref iLineIndexId, ref iLineID, sParentNode);
                    // Return If Data is not save in SELECTION 

                    if (bSave == false)
                    {
                        return bSave;
                    }

                    // Inserting Data in SELECTION_ADDITIONAL Tbale                 
                    bSave = InsertSelection_Additional(ref iLineIndexId, ref iLineID, sParentNode);
                    // Return If Data is not save in SELECTION_ADDITIONAL Table

                    if (bSave == false)
                    {
                        return bSave;
                    }
                    // Inserting Data in SERVICECONDITIONS Table
                    bSave = InsertServiceConditions(ref iLineIndexId, ref iLineID, sParentNode);

                    if (bSave == false)
                    {
                        return bSave;
                    }                 

                    // Inserting Data in ACCESSORIES Table
                    sql = "SELECT COUNT(1) from ACCESSORIES where LineIndexId = " + iLineIndexId.ToString();

                    // Counts the ACCESSORIES rows already stored for the new LineIndexId.
                    // Accessories are saved only when G_bAccessoriesChanged is set: one row means
                    // an update, none means an insert. With the flag off, or any other count, no
                    // call is made and bSave keeps the previous step's true result.
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, (clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())).ToString());

                    if (clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged == true && iNewLineID == 1)
                        bSave = UpdateAccessories(ref iLineID, sParentNode);
                    else if (clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged == true && iNewLineID == 0)
                        bSave = InsertAccessories(ref iLineIndexId, ref iLineID, sParentNode);

                    if (bSave == false)
                    {
                        return bSave;
                    }

                    // Inserting Data in ACTUATOR Table
                    sql = "SELECT COUNT(1) from ACTUATOR where LineIndexId = " + iLineIndexId.ToString();
                    // The actuator rule differs from the accessories rule on this path. An update
                    // needs G_bActuatorChanged and exactly one stored row, while an insert runs
                    // whenever no row exists, whether or not the flag is set.
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, (clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())).ToString());

                    if (clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged == true && iNewLineID == 1)
                        bSave = UpdateActuator(ref iLineID, sParentNode);
                    else if (iNewLineID == 0)
                        bSave = InsertActuator(ref iLineIndexId, ref iLineID, sParentNode);

                    if (bSave == false)
                    {
                        return bSave;
                    }

                    // Inserting Data in PRICINGHDR Table
                    sql = "SELECT COUNT(1) from PRICINGHDR where LineIndexId = " + iLineIndexId.ToString();
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, (clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())).ToString());

                    // Pricing header rows are saved without checking any change flag: one or more
                    // stored rows lead to an update, zero to an insert.
                    if (iNewLineID >= 1)
                        bSave = UpdatePricingHDR(ref iLineID, sParentNode);
                    else if (iNewLineID == 0)
                        bSave = InsertPricingHDR(ref iLineIndexId, ref iLineID, sParentNode);

                    if (bSave == false)
                    {
                        return bSave;
                    }

                    // Inserting Data in PRICING Table
                    sql = "SELECT COUNT(1) from PRICING where LineIndexId = " + iLineIndexId.ToString();
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, (clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())).ToString());

                    // Pricing rows follow the same count rule as the header.
                    if (iNewLineID >= 1)
                        bSave = UpdatePricing(ref iLineID);
                    else if (iNewLineID == 0)
                        bSave = InsertPricing(ref iLineIndexId, ref iLineID);


                    if (bSave == false)
                    {
                        return bSave;
                    }

                    // Inserting Data in LEAKAGECALCULATOR Table
                    sql = "SELECT COUNT(1) from LeakageCalculator where LineIndexId = " + iLineIndexId.ToString();
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, (clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())).ToString());

                    // Leakage calculator rows also use the count rule, with no change flag checked
                    // on this insert path.
                    if (iNewLineID >= 1)
                        bSave = UpdateLeakageCalculator(ref iLineID);
                    else if (iNewLineID == 0)
                        bSave = InsertLeakageCalculator(ref iLineIndexId, ref iLineID, sParentNode);

                    if (bSave == false)
                    {
                        return bSave;
                    }

                    // The DSH steps run only for product type 102 when
                    // G_bIsControlValveWithProduct is set. The same test guards the DSH updates,
                    // tags and footnotes further down.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
                    {
                        //Service ConditionDSH
                        bSave = InsertDshServiceConditions(ref iLineIndexId, ref iLineID);
                        if (bSave == false)
                        {
                            return bSave;
                        }

                        // InsertDSHSelection takes the ids by value, unlike the other insert
                        // helpers, so it cannot change them.
                        bSave = InsertDSHSelection(iLineIndexId, iLineID, sParentNode);
                        // Return If Data is not save in DSHSELECTION 
                        if (bSave == false)
                        {
                            return bSave;
                        }


                        // Inserting Data in PRICINGHDRDSH Table
                        sql = "SELECT COUNT(1) from DSHPRICINGHDR where LineIndexId = " + iLineIndexId.ToString();
                        iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, (clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())).ToString());

                        // The DSH pricing header and DSH pricing rows follow the main pricing rule
                        // on this path: any stored row means an update, none means an insert.
                        if (iNewLineID >= 1)
                            bSave = UpdateDshPricingHDR(ref iLineID, sParentNode);
                        else if (iNewLineID == 0)
                            bSave = InsertDshPricingHDR(ref iLineIndexId, ref iLineID, sParentNode);

                        if (bSave == false)
                        {
                            return bSave;
                        }

                        // Inserting Data in PRICINGDSH Table
                        sql = "SELECT COUNT(1) from DSHPRICING where LineIndexId = " + iLineIndexId.ToString();
                        iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, (clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())).ToString());

                        if (iNewLineID >= 1)
                            bSave = UpdateDshPricing(ref iLineID);
                        else if (iNewLineID == 0)
                            bSave = InsertDshPricing(ref iLineIndexId, ref iLineID);


                        if (bSave == false)
                        {
                            return bSave;
                        }

                    }

                }
                else
                {//UPDATE
                    // On the update path the line already exists, so its ids stay as passed in.
                    // Each dependent table is updated, or inserted where its row is missing.
                    bInsertOrUpdate = false;
                    //Updating LineIndex
                    bSave = UpdateLineIndex(ref iLineIndexId, sParentNode);

                    if (bSave == false)
                    {
                        return bSave;
                    }

                    sql = "SELECT COUNT(*) FROM SELECTION WHERE LineIndexId=" + iLineIndexId.ToString();

                    // The count is compared as text with "1" and is read through
                    // sProjectConnString rather than GetProjectFilePath. Exactly one SELECTION row
                    // leads to an update. Zero or several rows fall to the else branch, which
                    // inserts.
                    if (objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString() == "1")
                    {

                        // Updating SELECTION needs only the LineIndexId; the LineID is not passed.
                        bSave = UpdateSelection(ref iLineIndexId, sParentNode);
                        //Updating Selection

                        if (bSave == false)
                        {
                            return bSave;
                        }


                        // Inserting Data in SELECTION_ADDITIONAL Tbale                 
                        sql = "SELECT COUNT(1) FROM SELECTION_ADDITIONAL WHERE LineIndexId = " + iLineIndexId.ToString();
                        iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, (clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())).ToString());

                        // A line with a selection row may still lack SELECTION_ADDITIONAL, so that
                        // table is inserted when the count is 0 and updated otherwise.
                        if (iNewLineID == 0)
                        {
                            bSave = InsertSelection_Additional(ref iLineIndexId, ref iLineID, sParentNode);
                        }
                        else
                        {
                            bSave = UpdateSelection_Additional(ref iLineIndexId, sParentNode);
                        }

                        // Return If Data is not save in SELECTION_ADDITIONAL                 

                        if (bSave == false)
                        {
                            return bSave;
                        }

                        //Updating Service Condition
                        if (clsGlobalVariables.objclsGlobalVariables.bOrificeApplied==false)
                        {
                            // Service conditions are left as stored while bOrificeApplied is set.
                            // In that case bSave keeps the true result of the SELECTION_ADDITIONAL
                            // step.
                            bSave = UpdateServiceConditions(ref iLineIndexId, sParentNode);

                            if (bSave == false)
                            {
                                return bSave;
                            }
                        }                        

                    }
                    else
                    {
                        // Before the missing selection rows are inserted, sGuid is reloaded from
                        // this line's LINEINDEX row, so the field holds the GUID already stored
                        // for the line rather than a value left by an earlier save. This branch
                        // does not touch SELECTION_ADDITIONAL.
                        sGuid = objCommon.GetQueryValue("SELECT LineItemGUID FROM LINEINDEX WHERE LineIndexId=" + iLineIndexId.ToString(), clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString();
                        //Inserting Selection
                        bSave = InsertSelection(ref iLineIndexId, ref iLineID, sParentNode);
                        // Return If Data is not save in SELECTION 
                        if (bSave == false)
                        {
                            return bSave;
                        }

                        //InsertServiceConditions
                        bSave = InsertServiceConditions(ref iLineIndexId, ref iLineID, sParentNode);

                        if (bSave == false)
                        {
                            return bSave;
                        }

                    }


                    //Check the Accessories Changed Flag and Accessories are added
                    sql = "SELECT COUNT(1) FROM ACCESSORIES WHERE LineIndexId = " + iLineIndexId.ToString();
                    // Accessories follow the same rule as on the insert path: flag set with one
                    // row updates, flag set with no row inserts, and otherwise nothing runs.
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, (clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())).ToString());
                    //update
                    if (clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged == true && iNewLineID == 1)
                        bSave = UpdateAccessories(ref iLineIndexId, sParentNode);
                    // Insert
                    else if (clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged == true && iNewLineID == 0)
                        bSave = InsertAccessories(ref iLineIndexId, ref iLineID, sParentNode);

                    if (bSave == false)
                    {
                        return bSave;
                    }

                    //Update Actuator
                    sql = "SELECT COUNT(1) FROM ACTUATOR WHERE LineIndexId = " + iLineIndexId.ToString();
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, (clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())).ToString());
                    // Unlike the insert path, the actuator is inserted here only when
                    // G_bActuatorChanged is set; with the flag off, no actuator call is made.
                    if (clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged == true && iNewLineID == 1)
                        bSave = UpdateActuator(ref iLineIndexId, sParentNode);

                    else if (clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged == true && iNewLineID == 0)
                        bSave = InsertActuator(ref iLineIndexId, ref iLineID, sParentNode);

                    if (bSave == false)
                    {
                        return bSave;
                    }

                    // Inserting Data in PRICINGHDR Table
                    sql = "SELECT COUNT(1) FROM PRICINGHDR WHERE LineIndexId = " + iLineIndexId.ToString();
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, (clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())).ToString());

                    // An update requires the stored row count to match the number of rows held in
                    // dsLineItem's PRICINGHDR table. No stored rows, or any mismatch, leads to
                    // InsertPricingHDR. For example, 2 stored rows and 3 in memory go to the
                    // insert call.
                    if (iNewLineID >= 1 && (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows.Count == iNewLineID))
                        bSave = UpdatePricingHDR(ref iLineIndexId, sParentNode);
                    else if (iNewLineID == 0 || (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows.Count != iNewLineID))
                        bSave = InsertPricingHDR(ref iLineIndexId, ref iLineID, sParentNode);

                    if (bSave == false)
                    {
                        return bSave;
                    }

                    // Inserting Data in PRICING Table
                    sql = "SELECT COUNT(1) FROM PRICING WHERE LineIndexId = " + iLineIndexId.ToString();
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, (clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())).ToString());
                    // Pricing uses the same match between stored and in-memory counts as the
                    // header above.
                    if (iNewLineID >= 1 && (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPricing].Rows.Count == iNewLineID))
                        bSave = UpdatePricing(ref iLineIndexId);
                    else if (iNewLineID == 0 || (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPricing].Rows.Count != iNewLineID))
                        bSave = InsertPricing(ref iLineIndexId, ref iLineID);


                    if (bSave == false)
                    {
                        return bSave;
                    }


                    // Inserting Data in LEAKAGE Table
                    sql = "SELECT COUNT(1) FROM LeakageCalculator WHERE LineIndexId = " + iLineIndexId.ToString();
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, (clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())).ToString());
                    // An existing leakage row is always updated. A missing one is inserted only
                    // when IsLeakageChanged is set; otherwise bSave stays true from the pricing
                    // step.
                    if (iNewLineID == 1)
                        bSave = UpdateLeakageCalculator(ref iLineIndexId);
                    else if (clsGlobalVariables.objclsGlobalVariables.IsLeakageChanged == true && iNewLineID == 0)
                        bSave = InsertLeakageCalculator(ref iLineIndexId, ref iLineID, sParentNode);

                    if (bSave == false)
                    {
                        return bSave;
                    }

                    // For DSH lines the service conditions and the selection are always updated
                    // here, with no count check.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
                    {
                        bSave = UpdateDshServiceConditions(ref iLineIndexId, ref iLineID);
                        if (bSave == false)
                        {
                            return bSave;
                        }

                        bSave = UpdateDSHSelection(iLineIndexId, sParentNode);
                        // Return If Data is not save in DSHSELECTION 
                        if (bSave == false)
                        {
                            return bSave;
                        }


                        // Inserting Data in PRICINGHDRDSH Table
                        sql = "SELECT COUNT(1) FROM DSHPRICINGHDR WHERE LineIndexId = " + iLineIndexId.ToString();
                        iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, (clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())).ToString());

                        // The DSH pricing header and DSH pricing rows use the same count match as
                        // the main pricing tables. For example, one stored row with one row in
                        // memory leads to an update.
                        if (iNewLineID >= 1 && (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows.Count == iNewLineID))
                            bSave = UpdateDshPricingHDR(ref iLineIndexId, sParentNode);
                        else if (iNewLineID == 0 || (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows.Count != iNewLineID))
                            bSave = InsertDshPricingHDR(ref iLineIndexId, ref iLineID, sParentNode);

                        if (bSave == false)
                        {
                            return bSave;
                        }

                        // Inserting Data in PRICINGDSH Table
                        sql = "SELECT COUNT(1) FROM DSHPRICING WHERE LineIndexId = " + iLineIndexId.ToString();
                        iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, (clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())).ToString());

                        if (iNewLineID >= 1 && (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPricing].Rows.Count == iNewLineID))
                            bSave = UpdateDshPricing(ref iLineIndexId);
                        else if (iNewLineID == 0 || (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPricing].Rows.Count != iNewLineID))
                            bSave = InsertDshPricing(ref iLineIndexId, ref iLineID);


                        if (bSave == false)
                        {
                            return bSave;
                        }

                    }


                }

                // A Garverex valve (brand 5) keeps the choices of its actuator page in GARVEREXACTUATOR.
                if (iLineIndexId > 0 && GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ProductBrand") == "5")
                {
                    sql = "SELECT COUNT(1) FROM GARVEREXACTUATOR WHERE LineIndexId = " + iLineIndexId.ToString();
                    // This count runs through the open Connection and transaction ot, whereas the
                    // earlier lookups receive a connection string. Exactly one row leads to an
                    // update; zero or several lead to an insert.
                    if (Convert.ToInt32(objCommon.GetQueryValue(sql, Connection, ot)) == 1)
                        bSave = UpdateGarverexActuator(ref iLineIndexId, sParentNode);
                    else
                        bSave = InsertGarverexActuator(ref iLineIndexId, ref iLineID, sParentNode);

                    if (bSave == false)
                    {
                        return bSave;
                    }
                }

                // Tag and footnote rows are rewritten only for a line with a positive id.
                if (iLineIndexId > 0)
                {

                    // Inserting Tag No Values in ITEM_TAGS_DTL Table 

                    string sTag = "";
                    sql = " SELECT tag FROM selection WHERE LineIndexId=" + iLineIndexId.ToString();
                    // The tag read from SELECTION through this transaction's connection becomes
                    // the description of tag row 1.
                    sTag = objCommon.GetQueryValue(sql, Connection, ot).ToString();

                    DataRow drTag = null;
                    // The tag table in dsLineItem is given at least one row. Row 0 is then
                    // overwritten with the LineID, serial number 1 and the selection tag, while
                    // any further rows keep their values.
                    if (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL].Rows.Count == 0)
                    {
                        drTag = dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL].NewRow();
                        dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL].Rows.Add(drTag);
                    }
                    drTag = dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL].Rows[0];
                    drTag[0] = iLineID.ToString();
                    drTag[1] = 1;
                    drTag[2] = sTag;


                    // deleting data from ITEM_TAGS_DTL          
                    sql = " DELETE FROM item_tags_dtl WHERE LineIndexId=" + iLineIndexId.ToString();
                    // Existing tag rows for the line are deleted first, and every row of the
                    // in-memory table is inserted afterwards. The stored set therefore ends up
                    // matching dsLineItem, with no duplicates left from earlier saves.
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();

                    // inserting item tag no values
                    for (int i = 0; i < dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL].Rows.Count; i++)
                    {
                        // Columns 1 and 2 of each row supply SerialNo and Description. Quotes in
                        // the description are doubled so they stay inside the SQL string literal,
                        // and Revision is always written as '0'.
                        sql = " INSERT INTO item_tags_dtl(LineID,SerialNo,Description,LineIndexId,Revision) VALUES("
                            + iLineID.ToString() + ","
                                + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL].Rows[i][1].ToString() + ",'"
                                + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL].Rows[i][2].ToString().Replace("'", "''")
                                + "', " + Convert.ToString(iLineIndexId)
                                + ",'0')";

                        // executing sql                
                        cmd.CommandText = sql;
                        // Each statement runs through cmd and so inside the transaction. A failure
                        // throws to the catch, and the whole save is rolled back.
                        cmd.ExecuteNonQuery();
                    }

                }

                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
                {

                    if (iLineIndexId > 0)
                    {

                        // Inserting Tag No Values in DSHITEM_TAGS_DTL Table 

                        string sTag = "";
                        // The DSH tag table in dsLineItem is refreshed and rewritten exactly as
                        // above, with the tag read from DSHSELECTION instead of SELECTION.
                        sql = " SELECT tag FROM dshselection WHERE LineIndexId=" + iLineIndexId.ToString();
                        sTag = objCommon.GetQueryValue(sql, Connection, ot).ToString();

                        DataRow drTag = null;
                        if (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL].Rows.Count == 0)
                        {
                            drTag = dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL].NewRow();
                            dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL].Rows.Add(drTag);
                        }
                        drTag = dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL].Rows[0];
                        drTag[0] = iLineID.ToString();
                        drTag[1] = 1;
                        drTag[2] = sTag;

                        // deleting data from DSHITEM_TAGS_DTL          
                        sql = " DELETE FROM dshitem_tags_dtl WHERE LineIndexId=" + iLineIndexId.ToString();
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();

                        // inserting item tag no values
                        for (int i = 0; i < dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL].Rows.Count; i++)
                        {
                            sql = " INSERT INTO dshitem_tags_dtl(LineID,SerialNo,Description,LineIndexId,Revision) VALUES("
                                + iLineID.ToString() + ","
                                    + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL].Rows[i][1].ToString() + ",'"
                                    + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL].Rows[i][2].ToString().Replace("'", "''")
                                    + "', " + Convert.ToString(iLineIndexId)
                                    + ",'0')";

                            // executing sql                
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                        }

                    }
                }


                if (iLineIndexId > 0)
                {

                    // Footnotes use the same delete-then-insert rewrite, taken from dsItemNotes
                    // rather than dsLineItem. When dsItemNotes is null, the stored notes for the
                    // line are deleted and none are written back.
                    sql = " DELETE FROM item_fnotes WHERE LineIndexId=" + iLineIndexId.ToString();
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();

                    if (dsItemNotes != null)
                    {
                        // AcceptChanges removes rows marked as deleted from the Rows collection,
                        // so the loop reads only live rows; reading fields of a deleted row would
                        // throw.
                        dsItemNotes.AcceptChanges();
                        for (int i = 0; i < dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows.Count; i++)
                        {
                            // Columns are mapped by position: 1 is fnoteid, 3 the title, 4 the
                            // description, 2 GroupDesc and 5 Remarks. Columns 7 and 8 are the
                            // library and default flags, 9 is GroupID with empty becoming 0, and
                            // 10 and 11 are the general and Mallard review flags. Revision is
                            // fixed at 0, and Status becomes SQL null when the cell is DBNull.
                            sql = " INSERT INTO item_fnotes(lineid, fnoteid, fnotetitle, fnotedesc, Revision, GroupDesc, Remarks, Is_From_Library, Is_Default,GroupID,Is_Factory_Review,Is_Factory_Review_For_Mallard,LineIndexId,Status,Is_Factory_Review_For_RTK,Is_Factory_Review_For_Hydroseal,Is_Factory_Review_For_Garverex,Is_Factory_Review_For_QUAMEVAN) VALUES("
                                + iLineID.ToString() + ","
                                    + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[i][1].ToString().Replace("'", "''") + ",'"
                                    + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[i][3].ToString().Replace("'", "''") + "','"
                                    + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[i][4].ToString().Replace("'", "''") + "'" + ","
                                    + 0 + ",'"
                                    + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[i][2].ToString().Replace("'", "''") + "','"
                                    + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[i][5].ToString().Replace("'", "''") + "'," 
                                    + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[i][7].ToString() + ","
                                    + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[i][8].ToString() + "," 
                                    + (dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[i][9].ToString() == "" ? "0" :
                                    dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[i][9].ToString()) + ","
                                    + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[i][10].ToString() + ","
                                    + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[i][11].ToString() + ","
                                    + Convert.ToString(iLineIndexId) + ","
                                    + (dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[i]["Status"] == DBNull.Value ? "null" :
                                    dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[i]["Status"].ToString()) + ","
                                    // Nor does a note moved in from the list bring the RTK flag of older note tables.
                                    + (dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[i]["Is_Factory_Review_For_RTK"].ToString() == "" ? "False" :
                                    dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[i]["Is_Factory_Review_For_RTK"].ToString()) + ","
                                    // A library note brings no Hydroseal review flag: it is not one.
                                    + (dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[i]["Is_Factory_Review_For_Hydroseal"].ToString() == "" ? "False" :
                                    dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[i]["Is_Factory_Review_For_Hydroseal"].ToString()) + ","
                                    + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[i]["Is_Factory_Review_For_Garverex"].ToString() + ","
                                    + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[i]["Is_Factory_Review_For_QUAMEVAN"].ToString()
                                    + ")";
                            // executing sql
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }

                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
                {

                    if (iLineIndexId > 0)
                    {

                        // The DSH notes table in dsItemNotes is rewritten the same way into
                        // DSHitem_fnotes, after its stored rows for the line are deleted.
                        sql = " DELETE FROM DSHitem_fnotes WHERE LineIndexId=" + iLineIndexId.ToString();
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();

                        if (dsItemNotes != null)
                        {
                            dsItemNotes.AcceptChanges();
                            for (int i = 0; i < dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows.Count; i++)
                            {
                                // DSH notes carry no QUAMEVAN column. The RTK, Hydroseal and
                                // Garverex flags come from columns 12, 13 and 14 with no default
                                // for empty values. The remaining columns map as in item_fnotes.
                                sql = " INSERT INTO DSHitem_fnotes(lineid, fnoteid, fnotetitle, fnotedesc, Revision, GroupDesc, Remarks, Is_From_Library, Is_Default,GroupID,Is_Factory_Review,Is_Factory_Review_For_Mallard,LineIndexId, Status,Is_Factory_Review_For_RTK,Is_Factory_Review_For_Hydroseal,Is_Factory_Review_For_Garverex) VALUES("
                                    + iLineID.ToString() + ","
                                        + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[i][1].ToString().Replace("'", "''") + ",'"
                                        + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[i][3].ToString().Replace("'", "''") + "','"
                                        + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[i][4].ToString().Replace("'", "''") + "'" + ","
                                        + 0 + ",'"
                                        + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[i][2].ToString().Replace("'", "''") + "','"
                                        + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[i][5].ToString().Replace("'", "''") + "',"
                                        + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[i][7].ToString() + ","
                                        + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[i][8].ToString() + ","
                                        + (dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[i][9].ToString() == "" ? "0" :
                                        dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[i][9].ToString()) + ","
                                        + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[i][10].ToString() + ","
                                        + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[i][11].ToString() + ","
                                        + Convert.ToString(iLineIndexId) + ","
                                        + (dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[i]["Status"] == DBNull.Value ? "null" :
                                        dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[i]["Status"].ToString()) + ","
                                        + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[i][12].ToString() + ","
                                        + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[i][13].ToString() + ","
                                        + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[i][14].ToString()
                                        + ")";
                                // executing sql
                                cmd.CommandText = sql;
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // Change flags are cleared only after every step has reported success, so a save
                // that returned early leaves them set for the next attempt.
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
                // Any exception, whether from a helper, a lookup or an ExecuteNonQuery, is shown
                // to the user, logged and turned into a false result. Setting bSave to false makes
                // finally roll back.
                bSave = false;
                // "SaveCv" is appended to the message with no separator between them.
                clsCommon.Show(ex.Message + "SaveCv", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "SaveCv");
                // Returning false from the catch still passes through finally before the caller
                // receives the result.
                return false;
            }
            finally
            {
                // finally runs on every exit, whether a normal end, an early return or an
                // exception, and decides between commit and rollback solely from the bSave field.
                if (bSave)
                {
                    ot.Commit();
                }
                else
                {
                    // ot is null when opening the connection or starting the transaction failed,
                    // and then there is nothing to roll back.
                    if (ot != null) ot.Rollback();

                    // Restores the ids copied at entry, so the caller does not keep ids that
                    // belong to rows that were rolled back.
                    iLineID = iLineID1;
                    iLineIndexId = iLineIndexId1;                  
                }

                // cmd and ot are disposed here; the field cmd keeps referring to the disposed
                // command until the next save creates a new one.
                if (cmd != null) cmd.Dispose();
                if (ot != null) ot.Dispose();
                // The connection is closed on every exit, so the next save starts by reopening it
                // with the current project path.
                Connection.Close();
            }

            // The project total cost is recalculated only after the commit, once the connection
            // has been closed.
            if (bSave == true)
            {
                UpdateProjectTotalCost();
            }
            return bSave;

        }
        #endregion
    }
}
#endregion
