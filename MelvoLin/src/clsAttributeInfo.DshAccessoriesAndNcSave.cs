/*
 * Saves NC line items to the project database and supplies the DSHACCESSORIES insert that SaveDSH
 * calls. SaveNC opens the shared Connection on the project file and begins one transaction. If
 * iLineIndexId is 0 it creates the line's ids and inserts its rows; otherwise it updates them, and
 * in both cases it then rewrites the tag and footnote rows. InsertDSHAccessories builds one INSERT
 * and runs it on the shared cmd, so the caller must already have bound cmd to an open connection
 * and transaction, as SaveDSH does. Both methods report success through the shared bSave field,
 * and SaveNC's finally commits only when bSave is true.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using MelvoLin;
namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        /// <summary>
        /// Inserts one DSHACCESSORIES row for the line and returns true only when exactly one row
        /// is affected. It opens no connection or transaction of its own: it overwrites the shared
        /// sql and cmd.CommandText and runs on cmd, so it writes inside whatever transaction the
        /// caller set on cmd. SaveDSH calls it for every new line, and for an existing line only
        /// when G_bAccessoriesChanged is set and no accessories row exists yet.
        /// </summary>
        private bool InsertDSHAccessories(int iLineIndexId, Int32 iLineID, string sParentNode)
        {
            //To Strore DSHACCesories Details of Nc
            try
            {
                sql = "";
                // Each value comes from GetAttributeInfo on the sDSHAccessories table. For "int"
                // columns the result goes into the SQL bare, so it must already be a valid numeric
                // literal. For "string" columns it is wrapped in single quotes here. The column
                // list and the value list are matched by position only, so a column added to one
                // list must be added at the same place in the other.
                sql = "INSERT INTO DSHACCESSORIES " +
                        "    (LineIndexId,LineID, " + 
                        "    LanguageID, " +
                        "    Positioner_MfrModel, " +
                        "    Positioner_Type, " +
                        "    Positioner_InputSignal, " +
                        "    Pos_OnIncSignal, " +
                        "    Pos_Gauges, " +
                        "    Pos_Bypass, " +
                        "    Pos_CamChar, " +
                        "    Pos_PositionFeedback, " +
                        "    Pos_ManufacturerCode, " +
                        "    Pos_LesliPartNo, " +
                        "    LImitSwitch_MfrModel, " +
                        "    LimitSwitch_Type, " +
                        "    LimitSwitch_ContactsRating, " +
                        "    LimitSwitch_ActuationPoints, " +
                        "    Airset_MfrModel, " +
                        "    Airset_Filter, " +
                        "    Airset_Gauge, " +
                        "    Airset_Range, " +
                        "    Solenoid_MfrModel, " +
                        "    Solenoid_Voltage, " +
                        "    Solenoid_Qty, " +
                        "    Solenoid_EnergizedQty, " +
                        "    Solenoid_DeenergizedQty, " +
                        "    LockupValve_MfrModel, " +
                        "    LockupValve_Range, " +
                        "    LockupValve_Connections, " +
                        "    LockupValve_SetPressure, " +
                        "    Tubing_MfrModel, " +
                        "    VolumeBooster_MfrModel, " +
                        "    VolumeTank_MfrModel, " +
                        "    VolumeTank_ManufacturerCode, " +
                        "    DataTag_Material, " +
                        "    DataTag_Information, " +
                        "    CustomPositioner_MfrModel, " +
                        "    CustomPositioner_InputSignal, " +
                        "    CustomLimitSwitch_MfrModel, " +
                        "    CustomLimitSwitch_Type, " +
                        "    CustomLimitSwitch_ContactsRating, " +
                        "    CustomAirset_MfrModel, " +
                        "    CustomAirset_Range, " +
                        "    CustomSolenoid_MfrModel, " +
                        "    CustomSolenoid_Voltage, " +
                        "    CustomLockupValve_MfrModel, " +
                        "    CustomVolumeTank_MfrModel, " +
                        "    CustomVolumeBooster_MfrModel, " +
                        "    PressController_MfrModel, " +
                        "    PressController_Action, " +
                        "    PressController_InputSignal, " +
                        "    PressController_Mode, " +
                        "    PressController_Mounting, " +
                        "    PressController_Options, " +
                        "    PressController_Output, " +
                        "    Brandid, " +
                        "    PressControllerOrderCode, " +
                        "    Tubing_Fittings_Matl, " +
                        "    Pos_Qty, " +
                        "    LimitSwitch_Qty, " +
                        "    Airset_Qty, " +
                        "    LockupValve_Qty, " +
                        "    VolumeBooster_Qty, " +
                        "    VolumeTank_Qty, " +
                        "    PressController_Qty ) " +
                        "    VALUES " +
                            "(" + iLineIndexId.ToString() + "," +
                            iLineID.ToString() + " ," +
                            clsGlobalVariables.objclsGlobalVariables.G_iDefaultLanguageID.ToString() + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "Positioner_MfrModel") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "Positioner_Type") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "Positioner_InputSignal") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "Pos_OnIncSignal") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "Pos_Gauges") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "Pos_Bypass") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "Pos_CamChar") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "Pos_PositionFeedback") + " ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "Pos_ManufacturerCode") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "Pos_LesliPartNo") + "' ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "LImitSwitch_MfrModel") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "LimitSwitch_Type") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "LimitSwitch_ContactsRating") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "LimitSwitch_ActuationPoints") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "Airset_MfrModel") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "Airset_Filter") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "Airset_Gauge") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "Airset_Range") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "Solenoid_MfrModel") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "Solenoid_Voltage") + " ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "Solenoid_Qty") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "Solenoid_EnergizedQty") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "Solenoid_DeenergizedQty") + "' ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "LockupValve_MfrModel") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "LockupValve_Range") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "LockupValve_Connections") + " ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "LockupValve_SetPressure") + "' ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "Tubing_MfrModel") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "VolumeBooster_MfrModel") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "VolumeTank_MfrModel") + " ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "VolumeTank_ManufacturerCode") + "' ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "DataTag_Material") + " ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "DataTag_Information") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "CustomPositioner_MfrModel") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "CustomPositioner_InputSignal") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "CustomLimitSwitch_MfrModel") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "CustomLimitSwitch_Type") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "CustomLimitSwitch_ContactsRating") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "CustomAirset_MfrModel") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "CustomAirset_Range") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "CustomSolenoid_MfrModel") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "CustomSolenoid_Voltage") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "CustomLockupValve_MfrModel") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "CustomVolumeTank_MfrModel") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "CustomVolumeBooster_MfrModel") + "' ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "PressController_MfrModel") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "PressController_Action") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "PressController_InputSignal") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "PressController_Mode") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "PressController_Mounting") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "PressController_Options") + " ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "PressController_Output") + " ," +
                            clsGlobalVariables.objclsGlobalVariables.G_iBrandID.ToString() + " ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "PressControllerOrderCode") + "' ," +
                            GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "int", "Tubing_Fittings_Matl") + " ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "Pos_Qty") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "LimitSwitch_Qty") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "Airset_Qty") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "LockupValve_Qty") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "VolumeBooster_Qty") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "VolumeTank_Qty") + "' ," +
                            "'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, "string", "PressController_Qty") + "')";
                // LanguageID and Brandid are not read from the accessories table. They come from
                // G_iDefaultLanguageID and G_iBrandID on the global object, so every row inserted
                // in one session carries the same language and brand.
                cmd.CommandText = sql;
                // Any affected-row count other than 1 counts as failure. The caller checks the
                // returned value and returns at once, and SaveDSH's finally then rolls back the
                // whole save because bSave is false.
                if (cmd.ExecuteNonQuery() == 1) bSave = true; else bSave = false;
            }
            catch (Exception ex)
            {
                // A failure is reported and logged but not rethrown, so the caller sees only
                // false. Setting the shared bSave to false also makes SaveDSH's finally roll back,
                // even if the caller ignored the return value.
                bSave = false;
                clsCommon.Show(ex.Message + "InsertAccessories", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertAccessories");
            }
            // The return value is the shared bSave field itself, so reading the field after the
            // call gives the same result.
            return bSave;
        }        
        /// <summary>
        /// Saves one NC line item in a single transaction and returns false if any step fails or
        /// throws. An iLineIndexId of 0 means a new line: both ids are then assigned here and
        /// passed back to the caller through the ref parameters. Otherwise the existing line is
        /// updated in place.
        /// </summary>
        public bool SaveNC(ref Int32 iLineID, ref int iLineIndexId, string sParentNode)
        {
            Int32 iRank;
            // Starts as null so that catch and finally can tell whether a transaction was begun
            // before anything failed.
            OleDbTransaction objTrans = null;

            try
            {
                // OleDbConnection allows ConnectionString to be set only while the connection is
                // closed, so an open shared Connection is closed first and then reopened on the
                // current project file.
                if (Connection.State == ConnectionState.Open) 
                    Connection.Close();
                Connection.ConnectionString = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
                Connection.Open();
                objTrans = Connection.BeginTransaction();

                // A new command is created for each save and bound to this transaction. Helpers
                // that write through the shared cmd field, such as InsertDSHAccessories, therefore
                // join the same commit or rollback.
                cmd = new OleDbCommand();
                cmd.Connection = Connection;
                cmd.CommandType = CommandType.Text;
                cmd.Transaction = objTrans;

                #region "INSERT Values to LineIndex,NCJoint,NCJointDetails,NCJointDimension,NCJointAccessory,NCLineItem,NCLineAttribute,NCPricingHdr,NCPricing Tables"
                // A LineIndexId of 0 selects the insert path; any other value is treated as an
                // existing line to update.
                if (iLineIndexId == 0)
                {
                    //Get Guid
                    Guid objGuid = System.Guid.NewGuid();
                    sGuid = objGuid.ToString();
                   
                    // The maximum LineID is read with GetQueryValue on the file path rather than
                    // on this Connection and objTrans. IIF/ISNULL turns an empty LINEINDEX into 0,
                    // so the first line ever saved gets LineID 1.
                    sql = "SELECT IIF(ISNULL(MAX(Lineid)),0,MAX(Lineid)) FROM LINEINDEX";
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());
                    // The new LineID is one past the current maximum; for example, a maximum of 7
                    // gives 8.
                    iLineID = iNewLineID + 1;

                    //iLineIndexId passed as reference used to get the newly inseted iLineIndexId
                    iLineIndexId = objCommon.GetMaxLineIndex() + 1;
                    // Rank is also one past the current maximum, which puts the new line at the
                    // end of the ordering. iLineIndexId, assigned just above, is returned to the
                    // caller through its ref parameter.
                    iRank = objCommon.GetMaxLineIndexRank() + 1;
                   
                    bInsertOrUpdate = true;

                    //INSERT to LINEINDEX Table
                    bSave = InsertLineIndex( ref iLineIndexId,   ref iLineID, iRank,  sParentNode);
                    if (bSave == false)
                    {
                        return bSave;
                    }                    

                    bSave = InsertNCSelection(ref iLineIndexId, ref iLineID , sParentNode);
                    if (bSave == false)
                    {
                        return bSave;
                    }                    
                    //NCPricingHDR Table
                    sql = "SELECT COUNT(1) from NCPRICINGHDR where LineIndexId = " + (iLineIndexId).ToString() + "";
                    // The count decides between update and insert for the pricing header: one or
                    // more existing rows for this LineIndexId means update, and none means insert.
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());

                    if (iNewLineID >= 1) bSave = UpdateNCPricingHDR( ref iLineIndexId , sParentNode);
                    else if (iNewLineID == 0) bSave = InsertNCPricingHDR( ref iLineIndexId, ref iLineID, sParentNode);

                    if (bSave == false)
                    {
                        return bSave;
                    }                    
                    
                    //NCPricing Table
                    sql = "SELECT COUNT(1) from NCPRICING where LineIndexId = " + (iLineIndexId).ToString() + "";
                    // NCPRICING uses the same count rule as the header: rows present are updated,
                    // and with none they are inserted.
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());

                    if (iNewLineID >= 1) bSave = UpdateNCPricing(ref iLineIndexId );
                    else if (iNewLineID == 0) bSave = InsertNCPricing(ref iLineIndexId , ref iLineID );

                    if (bSave == false)
                    {
                        return bSave;
                    }
                }
                else
                {
                    // On the update path the line index and selection rows are updated without any
                    // count check first.
                    bSave = UpdateLineIndex(ref iLineIndexId, sParentNode);
                    if (bSave == false)
                    {
                        return bSave;
                    }
                                        
                    bSave = UpdateNCSelection(iLineIndexId, iLineIndexId, sParentNode);
                    if (bSave == false)
                    {
                        return bSave;
                    }

                    //NCPricingHDR Table
                    sql = "SELECT COUNT(1) FROM NCPRICINGHDR WHERE LineIndexId = " + (iLineIndexId).ToString() + "";
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());

                    // On an existing line, an update happens only when the database count equals
                    // the row count in dsLineItem's NC pricing header table. Otherwise the insert
                    // helper runs. For example, 2 rows in the database and 2 in the table give an
                    // update; 2 and 3, or 0 in the database, give an insert.
                    if (iNewLineID >= 1 && dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows.Count == iNewLineID) bSave = UpdateNCPricingHDR(ref iLineIndexId, sParentNode);
                    else if (iNewLineID == 0 || dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows.Count != iNewLineID) bSave = InsertNCPricingHDR(ref iLineIndexId, ref iLineID, sParentNode);

                    if (bSave == false)
                    {
                        return bSave;
                    }
                    
                    //NCPricing Table
                    sql = "SELECT COUNT(1) FROM NCPRICING WHERE LineIndexId = " + (iLineIndexId).ToString() + "";
                    iNewLineID = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());

                    // The same count comparison applies to NCPRICING against dsLineItem's NC
                    // pricing table. Unlike SaveDSH's update path, no rows are deleted from other
                    // tables afterwards.
                    if (iNewLineID >= 1 && dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICING].Rows.Count == iNewLineID) bSave = UpdateNCPricing( ref iLineIndexId ); 
                    else if (iNewLineID == 0 || dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICING].Rows.Count != iNewLineID) bSave = InsertNCPricing(ref iLineIndexId , ref iLineID);

                    if (bSave == false)
                    {
                        return bSave;
                    }
                }
                #endregion

                // Holds the tag text read back from NCSELECTION; it ends up in row 0 of the tag
                // table.
                string str = "";

                // iLineIndexId is positive on both paths by this point, whether it was assigned
                // above or passed in, so in practice this block runs on every successful save.
                if (iLineIndexId > 0)
                {
                    sql = " SELECT tag FROM NCSELECTION WHERE LineIndexId=" + iLineIndexId.ToString();
                    // This read goes through this Connection and objTrans so that it sees the
                    // NCSELECTION row written earlier in this call. ToString is called on the
                    // result directly, so a missing row is not handled here.
                    str = objCommon.GetQueryValue(sql,Connection, objTrans).ToString();

                    System.Data.DataRow dr = null;

                    // If the tag table is empty, one row is added first so that row 0 always
                    // exists before it is overwritten.
                    if (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_TAGS_DTL].Rows.Count == 0)
                    {
                        dr = dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_TAGS_DTL].NewRow();
                        dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_TAGS_DTL].Rows.Add(dr);
                    }

                    // Only row 0 is forced to the line id, serial number 1 and the selection tag.
                    // Any further rows keep their own serial numbers and descriptions.
                    dr = dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_TAGS_DTL].Rows[0];
                    dr[0] = iLineID.ToString();
                    dr[1] = 1;
                    dr[2] = str;

                    // Tag rows are replaced wholesale: all rows for this LineIndexId are deleted,
                    // then every row in the tag table is inserted again with Revision '0'.
                    sql = " DELETE FROM NCITEM_TAGS_DTL WHERE LineIndexId=" + iLineIndexId.ToString();
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    for (int iRow = 0; iRow < dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_TAGS_DTL].Rows.Count; iRow++)
                    {
                        sql = " INSERT INTO NCITEM_TAGS_DTL (LineID,SerialNo,Description,LineIndexId,Revision) VALUES";
                        // SerialNo (column 1) goes into the SQL without quotes, so it must be
                        // numeric. The description (column 2) is quoted, with single quotes
                        // doubled.
                        sql += " (" + iLineID.ToString() + "," + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_TAGS_DTL].Rows[iRow][1].ToString() + ",";
                        sql += "'" + dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_TAGS_DTL].Rows[iRow][2].ToString().Replace("'", "''") + "', " + Convert.ToString(iLineIndexId) + ",'0')";
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                    }
                }
                //For Featurenotes

                if (iLineIndexId > 0)
                {
                    // Footnotes are deleted even when dsItemNotes is null. In that case the line
                    // ends up with no footnotes at all.
                    sql = " DELETE FROM NCITEM_FNOTES WHERE LineIndexId=" + iLineIndexId.ToString();
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    if (dsItemNotes != null)
                    {
                        // AcceptChanges runs before the loop, so rows marked deleted are dropped
                        // and are not inserted again.
                        dsItemNotes.AcceptChanges();

                        for (int iRow = 0; iRow < dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_FNotes].Rows.Count; iRow++)
                        {
                            // Columns 1 and 7 to 11 go into the SQL without quotes, so they must
                            // hold numeric or boolean literals. An empty column 9 becomes 0, and a
                            // DBNull Status becomes the SQL null. Unlike the DSH footnote insert,
                            // this one writes only up to Status and leaves out the later
                            // review-flag columns.
                            sql = " INSERT INTO NCitem_fnotes(lineid, fnoteid, fnotetitle, fnotedesc, Revision, GroupDesc, Remarks, Is_From_Library, Is_Default,GroupID,Is_Factory_Review,Is_Factory_Review_For_Mallard,LineIndexId,Status) VALUES" +
                                "(" + iLineID.ToString() + "," +
                                  dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_FNotes].Rows[iRow][1].ToString().Replace("'", "''") + ",'" +
                                   dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_FNotes].Rows[iRow][3].ToString().Replace("'", "''") + "','" +
                                   dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_FNotes].Rows[iRow][4].ToString().Replace("'", "''") + "',0,'" +
                                   dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_FNotes].Rows[iRow][2].ToString().Replace("'", "''") + "','" +
                                   dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_FNotes].Rows[iRow][5].ToString().Replace("'", "''") + "'," +
                                   dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_FNotes].Rows[iRow][7].ToString() + "," +
                                   dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_FNotes].Rows[iRow][8].ToString() + "," +
                                   (dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_FNotes].Rows[iRow][9].ToString() == "" ? "0" : dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_FNotes].Rows[iRow][9].ToString()) + "," +
                                   dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_FNotes].Rows[iRow][10].ToString() + "," +
                                   dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_FNotes].Rows[iRow][11].ToString() + "," +
                                   Convert.ToString(iLineIndexId) + "," +
                                   (dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_FNotes].Rows[iRow]["Status"] == DBNull.Value ? "null" : dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_FNotes].Rows[iRow]["Status"].ToString()) + ")";

                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The catch rolls back and disposes the transaction itself and sets objTrans to
                // null. finally then skips its own commit, rollback and dispose, so the
                // transaction is not ended twice, whatever bSave holds.
                if (objTrans != null)
                {
                    objTrans.Rollback();
                    objTrans.Dispose();
                    objTrans = null;
                }
                // The error is shown to the user and logged. The method returns false instead of
                // rethrowing, and finally still disposes cmd and closes the Connection.
                clsCommon.Show(ex.Message + "SaveNC", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "SaveNC");
                return false;
            }
            finally
            {
                // After a normal exit or an early return, commit or rollback is chosen from bSave,
                // so every early return with bSave false undoes this call's writes.
                if (objTrans != null)
                {
                    if (bSave) objTrans.Commit();
                    else
                        objTrans.Rollback();
                }
                if (cmd != null) cmd.Dispose();
                if (objTrans != null) objTrans.Dispose();
                // The shared Connection is always closed after the save, whether it was committed
                // or rolled back.
                Connection.Close();                
            }
            // This line is reached only when the try block finishes without returning. Every
            // failing step returns early, so bSave is true here and the transaction has just been
            // committed.
            return true;
        }        
    }
}
