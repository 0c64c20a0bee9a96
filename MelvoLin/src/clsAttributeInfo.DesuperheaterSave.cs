/*
 * Saves one DSH line item into the project database file inside a single OLE DB transaction. When
 * iLineIndexId is zero it creates the line with fresh ids; otherwise it updates the rows already
 * stored under that line index. Each table section is written by its own Insert or Update helper
 * in this partial class, chosen from a row count read from the database and, for some sections, a
 * changed flag or the row count in dsLineItem. Tag detail and footnote rows are then deleted and
 * rewritten from the in-memory data sets. The shared bSave field decides in the finally block
 * whether the transaction is committed or rolled back.
 */
#region

using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using C1.Win.C1Input;

#endregion

namespace MelvoLin
{
	public partial class clsAttributeInfo
	{
        /// <summary>
        /// Returns true only when every section is written. For a new line, the ref parameters
        /// carry the assigned LineID and LineIndexId back to the caller. Any helper that returns
        /// false makes the method return at once, and because bSave is then false, finally rolls
        /// back everything written so far.
        /// </summary>
        public  bool SaveDSH(ref int iLineID, ref int iLineIndexId, string sParentNode)
        {
            // Only used in the new-line branch, where it becomes the next rank after the current
            // maximum.
            int iRank;
            OleDbTransaction trans = null;
            try
            {
                // OleDbConnection does not allow ConnectionString to change while it is open, so
                // an open connection is closed before being pointed at the current project file.
                if (Connection.State == ConnectionState.Open) Connection.Close();
                Connection.ConnectionString = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
                Connection.Open();
                // All writes made through cmd belong to this transaction; finally commits or rolls
                // it back depending on bSave.
                trans = Connection.BeginTransaction();

                // cmd is a class field rather than a local, and it is disposed in finally.
                cmd = new OleDbCommand();

                cmd.Connection = Connection;
                cmd.CommandType = CommandType.Text;
                // OLE DB rejects a command run on a connection with a pending transaction unless
                // the command's Transaction is set to it.
                cmd.Transaction = trans;


                // Zero means the line has never been saved, so new ids are allocated and every
                // section is inserted.
                if (iLineIndexId == 0)
                {
                    // A new GUID is stored in the sGuid field before any insert helper runs.
                    Guid id = Guid.NewGuid();
                    sGuid = id.ToString();

                    // IIF(ISNULL(MAX(...)),0,...) turns an empty LINEINDEX table into 0, so the
                    // first line gets LineID 1. If the current maximum is 7, the new line gets 8.
                    sql = "SELECT IIF(ISNULL(MAX(Lineid)),0,MAX(Lineid)) FROM LINEINDEX";
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());

                    iLineID = iNewLineID + 1;
                    // The line index id and the rank are each one more than the maxima returned by
                    // objCommon.
                    iLineIndexId = objCommon.GetMaxLineIndex() + 1;

                    iRank = objCommon.GetMaxLineIndexRank() + 1;

                    bInsertOrUpdate = true;
                    // Sections are written in a fixed order: line index, service conditions,
                    // selection, accessories, actuator, pricing header, pricing.
                    bSave = InsertLineIndex(ref iLineIndexId, ref iLineID, iRank, sParentNode);
                    if (!bSave)
                    {
                        return bSave;
                    }

                    bSave = InsertDshServiceConditions(ref iLineIndexId, ref iLineID);
                    if (!bSave)
                    {
                        return bSave;
                    }

                    bSave = InsertDSHSelection(iLineIndexId, iLineID, sParentNode);
                    if (!bSave)
                    {
                        return bSave;
                    }

                    bSave = InsertDSHAccessories(iLineIndexId, iLineID, sParentNode);
                    if (!bSave)
                    {
                        return bSave;
                    }
                    // iNewLineID is reused here as a row count. The actuator row is updated only
                    // when it exists once and the actuator-changed flag is set, and inserted when
                    // none exists. In any other case, such as one row with the flag clear, nothing
                    // is written and bSave keeps its earlier true value.
                    sql = "SELECT COUNT(1) from DSHACTUATOR where LineIndexId = " + iLineIndexId.ToString();
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());
                    if (clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged && iNewLineID == 1)
                        bSave = UpdateDSHActuator(ref iLineID, sParentNode);
                    else if (iNewLineID == 0)
                        bSave = InsertDSHActuator(ref iLineIndexId, ref iLineID, sParentNode);
                    if (!bSave)
                    {
                        return bSave;
                    }

                    // One or more existing pricing header rows are updated; none means a fresh
                    // insert.
                    sql = "SELECT COUNT(1) from DSHPRICINGHDR where LineIndexId = " + iLineIndexId.ToString();
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());
                    if (iNewLineID >= 1)
                        bSave = UpdateDshPricingHDR(ref iLineID, sParentNode);
                    else if (iNewLineID == 0)
                        bSave = InsertDshPricingHDR(ref iLineIndexId, ref iLineID, sParentNode);                   
                    if (!bSave)
                    {
                        return bSave;
                    }

                    // Pricing rows follow the same count rule as the pricing header.
                    sql = "SELECT COUNT(1) from DSHPRICING where LineIndexId = " + iLineIndexId.ToString();
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());
                    if (iNewLineID >= 1)
                        bSave = UpdateDshPricing(ref iLineID);
                    else if (iNewLineID == 0)
                        bSave = InsertDshPricing(ref iLineIndexId, ref iLineID);
                    
                    if (!bSave)
                    {
                        return bSave;
                    }

                }
                else
                {
                    // Existing line: the line index, service conditions and selection are updated
                    // without any count check.
                    bSave = UpdateLineIndex(ref iLineIndexId, sParentNode);
                    if (!bSave)
                    {
                        return bSave;
                    }

                    bSave = UpdateDshServiceConditions(ref iLineIndexId, ref iLineID);
                    if (!bSave)
                    {
                        return bSave;
                    }

                    bSave = UpdateDSHSelection(iLineIndexId, sParentNode);
                    if (!bSave)
                    {
                        return bSave;
                    }
                    // Accessories are written only when G_bAccessoriesChanged is set: updated if
                    // exactly one row exists, inserted if none. With the flag clear, the stored
                    // rows are left as they are.
                    sql = "SELECT COUNT(1) FROM DSHACCESSORIES WHERE LineIndexId = " + iLineIndexId.ToString();
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());
                    if (clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged && iNewLineID == 1)
                        bSave = UpdateDSHAccessories(ref iLineIndexId, sParentNode);
                    else if (clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged && iNewLineID == 0)
                        bSave = InsertDSHAccessories(iLineIndexId, iLineID, sParentNode);
                    if (!bSave)
                    {
                        return bSave;
                    }
                    sql = "SELECT COUNT(1) FROM DSHACTUATOR WHERE LineIndexId = " + iLineIndexId.ToString();
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());
                    // The actuator follows the same flag-and-count rule as the accessories.
                    if (clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged && iNewLineID == 1)
                        bSave = UpdateDSHActuator(ref iLineIndexId, sParentNode);
                    else if (clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged && iNewLineID == 0)
                        bSave = InsertDSHActuator(ref iLineIndexId, ref iLineID, sParentNode);
                    if (!bSave)
                    {
                        return bSave;
                    }

                    sql = "SELECT COUNT(1) FROM DSHPRICINGHDR WHERE LineIndexId = " + iLineIndexId.ToString();
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());
                    // An update is chosen only when the stored row count matches the number of
                    // rows in dsLineItem's pricing header table; zero rows or any mismatch leads
                    // to an insert instead. For example, 2 stored rows against 3 in memory gives
                    // an insert.
                    if (iNewLineID >= 1 && dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows.Count == iNewLineID)
                        bSave = UpdateDshPricingHDR(ref iLineIndexId, sParentNode);
                    else if (iNewLineID == 0 || (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows.Count != iNewLineID))
                        bSave = InsertDshPricingHDR(ref iLineIndexId, ref iLineID, sParentNode);
                    if (!bSave)
                    {
                        return bSave;
                    }

                    sql = "SELECT COUNT(1) FROM DSHPRICING WHERE LineIndexId = " + iLineIndexId.ToString();
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());
                    // Pricing uses the same rule against the sDSHPricing table of dsLineItem.
                    if (iNewLineID >= 1 && dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPricing].Rows.Count == iNewLineID)
                        bSave = UpdateDshPricing(ref iLineIndexId);
                    else if (iNewLineID == 0 || (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPricing].Rows.Count != iNewLineID))
                        bSave = InsertDshPricing(ref iLineIndexId, ref iLineID);
                    if(!bSave)
                    {
                        return bSave;
                    }
                    // Every earlier failure has already returned, so this block runs whenever the
                    // update path gets this far. It clears this line index from the non-DSH
                    // SELECTION, SERVICECONDITION, ACCESSORIES, ACTUATOR, ITEM_FNOTES,
                    // ITEM_TAGS_DTL, PRICING and PRICINGHDR tables. Because the deletes run on
                    // cmd, a later failure rolls them back.
                    if (bSave)
                    {
                        sql = " DELETE FROM SELECTION WHERE LineIndexId=" + iLineIndexId.ToString();
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();

                        sql = " DELETE FROM SERVICECONDITION WHERE LineIndexId=" + iLineIndexId.ToString();
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();

                        sql = " DELETE FROM ACCESSORIES WHERE LineIndexId=" + iLineIndexId.ToString();
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();

                        sql = " DELETE FROM ACTUATOR WHERE LineIndexId=" + iLineIndexId.ToString();
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();

                        sql = " DELETE FROM ITEM_FNOTES WHERE LineIndexId=" + iLineIndexId.ToString();
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();

                        sql = " DELETE FROM ITEM_TAGS_DTL WHERE LineIndexId=" + iLineIndexId.ToString();
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();

                        sql = " DELETE FROM PRICING WHERE LineIndexId=" + iLineIndexId.ToString();
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();

                        sql = " DELETE FROM PRICINGHDR WHERE LineIndexId=" + iLineIndexId.ToString();
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                    }
                }
                // Both branches reach this point, and the tag rows are rewritten for any positive
                // line index id.
                if (iLineIndexId > 0)
                {
                    string sTAGDTL = "";
                    sql = " SELECT tag FROM dshselection WHERE LineIndexId=" + iLineIndexId.ToString();
                    // The tag is read through the open connection and transaction, so the query
                    // sees the dshselection row written earlier in this same transaction.
                    sTAGDTL = objCommon.GetQueryValue(sql, Connection, trans).ToString();

                    DataRow dr = null;
                    // The tag table is given at least one row, so that the first row can be
                    // overwritten with this line's LineID, serial number 1 and the selection tag.
                    // Any further rows are kept unchanged.
                    if (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL].Rows.Count == 0)
                    {
                        dr = dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL].NewRow();
                        dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL].Rows.Add(dr);
                    }
                    dr = dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL].Rows[0];
                    dr[0] = iLineID.ToString();
                    dr[1] = 1;
                    dr[2] = sTAGDTL;


                    // Existing tag rows are deleted first, so the loop below leaves exactly the
                    // rows held in memory.
                    sql = " DELETE FROM dshitem_tags_dtl WHERE LineIndexId=" + iLineIndexId.ToString();
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();

                    for (int intCounter = 0; intCounter < dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL].Rows.Count; intCounter++)
                    {
                        // Single quotes in the description are doubled to keep the SQL string
                        // literal intact. The serial number goes in unquoted, LineID comes from
                        // iLineID rather than the row, and Revision is written as '0'.
                        sql = " INSERT INTO dshitem_tags_dtl(LineID,SerialNo,Description,LineIndexId,Revision)" +
                              " VALUES(" + iLineID.ToString() + "," + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL].Rows[intCounter][1].ToString() + ",'" +
                              dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL].Rows[intCounter][2].ToString().Replace("'", "''") + "', " + Convert.ToString(iLineIndexId) +",'0')";
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                    }
                }
                if (iLineIndexId > 0)
                {
                    // The delete runs even when dsItemNotes is null, in which case the line is
                    // left with no footnotes.
                    sql = " DELETE FROM DSHITEM_FNotes WHERE LineIndexId=" + iLineIndexId.ToString();
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();


                    if (dsItemNotes != null)
                    {
                        // AcceptChanges removes rows marked Deleted from the table before the
                        // loop. Reading a field of a deleted row would throw, and without this
                        // step such notes would be inserted again.
                        dsItemNotes.AcceptChanges();
                        for (int intCounter = 0; intCounter < dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows.Count; intCounter++)
                        {
                            // Columns 1 and 7 to 14 are placed in the SQL without quotes, so they
                            // must hold numeric or boolean literals. An empty column 9 becomes 0, as
                            // does an empty column 13 (the library's default notes, merged in by the
                            // notes page, have no Hydroseal review flag), and a DBNull Status
                            // becomes null.
                            sql = " INSERT INTO DSHITEM_FNotes(lineid, fnoteid, fnotetitle, fnotedesc, Revision, GroupDesc, Remarks, Is_From_Library, Is_Default,GroupID,Is_Factory_Review,Is_Factory_Review_For_Mallard,LineIndexId,Status,Is_Factory_Review_For_PRIVEVIO,Is_Factory_Review_For_Mivazo,Is_Factory_Review_For_Garverex)" +
                                    " VALUES(" + iLineID.ToString() + "," +
                                    dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[intCounter][1].ToString().Replace("'", "''") + ",'" + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[intCounter][3].ToString().Replace("'", "''") + "','" + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[intCounter][4].ToString().Replace("'", "''") + "',0,'" + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[intCounter][2].ToString().Replace("'", "''") + "','" + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[intCounter][5].ToString().Replace("'", "''") + "'," + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[intCounter][7].ToString() + "," + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[intCounter][8].ToString() + "," + (dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[intCounter][9].ToString() == "" ? "0" : dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[intCounter][9].ToString()) + "," + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[intCounter][10].ToString() + "," + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[intCounter][11].ToString() + "," +
                                    Convert.ToString(iLineIndexId) + "," + (dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[intCounter]["Status"] == DBNull.Value ? "null" : dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[intCounter]["Status"].ToString()) + "," + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[intCounter][12].ToString() + "," + (dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[intCounter][13].ToString() == "" ? "0" : dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[intCounter][13].ToString()) + "," + dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[intCounter][14].ToString() + ")";
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                
                // Reached with bSave true, so finally commits the transaction.
                return bSave;

            }
            catch (Exception oException)
            {
                // Setting bSave false makes finally roll back. The message shown has "SaveDSH"
                // appended, and the exception is also written to the error log.
                bSave = false;
                clsCommon.Show(oException.Message + "SaveDSH", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(oException, "clsAttributeInfo", "SaveDSH");
                return false;
            }
            finally
            {
                // trans stays null if the failure came before BeginTransaction, for example when
                // Open throws; there is then nothing to commit or roll back.
                if (trans != null)
                {
                    // The outcome depends on the bSave field rather than on the value returned, so
                    // every early return with false ends in a rollback.
                    if (bSave)
                    {
                        trans.Commit();
                    }
                    else
                        trans.Rollback();
                }
                if (cmd != null) cmd.Dispose();
                if (trans != null) trans.Dispose();
                // The connection is closed on every exit path; the next call reopens it with the
                // current project file path.
                Connection.Close();
            }
        }
	}
}
