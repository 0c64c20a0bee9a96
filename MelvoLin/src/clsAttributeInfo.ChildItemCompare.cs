/*
 * Copies a parent line item's data to its child line items in the project database, but only where
 * the parent and its first child differ. Each public compare method sets up and opens the shared
 * Connection and reads parent and child rows into DataTables through objCommon. It then begins a
 * transaction and binds it to the shared cmd, so the update helpers, which reuse cmd, write inside
 * that transaction. The finally block commits whenever objDAL is still set, so each failure path
 * rolls back and nulls objDAL before it ends. Errors are shown to the user through clsCommon.Show,
 * and the method returns false.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        #region Method to Compare Child Item Info

        /// <summary>
        /// Reads the parent's SELECTION row, its children's SELECTION rows and both sides'
        /// ITEM_TAGS_DTL rows. Only the first child row is compared, but the whole child table is
        /// handed to the update helpers. Returns true once the comparison and any resulting updates
        /// finish without an exception.
        /// </summary>
        public bool CompareChildItemInfo(ref int iLineIndexID)
        {
            int iParentTagCount = 0;
            int iChildTagCount = 0;
            DataTable dtParentTags = new DataTable();
            DataTable dtChildTags = new DataTable();
            DataTable dtParentItem = new DataTable();
            DataTable dtChildItem = new DataTable();
            OleDbTransaction objDAL = null;

            try
            {
                // Connection is a shared member whose string is reset and which is opened here and
                // closed in finally. Opening an OleDbConnection that is already open throws, so
                // these methods cannot be nested on the same instance.
                Connection.ConnectionString = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
                Connection.Open();
                sql = "";
                sql = "SELECT LineIndexId, LineId, ID_Qty,ID_UnitNumber,ID_LineNo,ID_LocationType,MinAmbTemp,MaxAmbTemp FROM SELECTION WHERE LineIndexId= " + iLineIndexID.ToString();
                // The reads are given sProjectConnString rather than the opened Connection. The
                // opened Connection is used only for the transaction and cmd below.
                dtParentItem = objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                sql = "";
                sql = "SELECT LineIndexId, LineId, ID_Qty,ID_UnitNumber,ID_LineNo,ID_LocationType,MinAmbTemp,MaxAmbTemp FROM SELECTION WHERE ParentLineId= " + iLineIndexID.ToString();
                // Children are the rows whose ParentLineId equals the parent's LineIndexId. The
                // column list is the same as the parent query's, so the loop below can pair the
                // columns by index.
                dtChildItem = objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                sql = "";
                sql = "SELECT Revision, SerialNo, Description FROM ITEM_TAGS_DTL WHERE LineIndexId= " + iLineIndexID.ToString();
                dtParentTags = objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                sql = "";
                // Uses the first child's LineIndexId. If there are no children, Rows[0] throws
                // here, before any transaction exists, so the catch shows the error and returns
                // false with nothing written.
                sql = "SELECT Revision, SerialNo, Description FROM ITEM_TAGS_DTL WHERE LineIndexId= " + Convert.ToInt32(Convert.ToString(dtChildItem.Rows[0]["LineIndexId"])).ToString();
                dtChildTags = objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                sql = "";
                sql = "SELECT COUNT(1) FROM ITEM_TAGS_DTL WHERE LineIndexId= " + iLineIndexID.ToString();
                // The parent and child tag counts decide between comparing the tags row by row and
                // updating the tags unconditionally.
                iParentTagCount = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString());

                sql = "";
                sql = "SELECT COUNT(1) FROM ITEM_TAGS_DTL WHERE LineIndexId = " + Convert.ToInt32(Convert.ToString(dtChildItem.Rows[0]["LineIndexId"])).ToString();
                iChildTagCount = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString());

                // The transaction begins only after all reads are done. cmd carries it, so
                // UpdateChildItemInfo and UpdateChildItemTagInfo write through this same
                // transaction.
                objDAL = Connection.BeginTransaction();
                cmd = new OleDbCommand();
                cmd.Connection = Connection;
                cmd.CommandType = CommandType.Text;
                cmd.Transaction = objDAL;

                // Starts at column 2 to skip LineIndexId and LineId, which differ between any
                // parent and child, so only ID_Qty through MaxAmbTemp are compared. Values are
                // compared as strings, so DBNull reads as "". A difference in any one column
                // triggers a single update call, and the scan stops there.
                for (int iCount = 2; iCount < dtParentItem.Columns.Count; iCount++)
                {
                    if (dtParentItem.Rows[0][iCount].ToString() != dtChildItem.Rows[0][iCount].ToString())
                    {
                        UpdateChildItemInfo(ref dtParentItem, ref dtChildItem);
                        break;
                    }
                }

                // When the counts are equal, tags are paired by their row position as returned by
                // the two queries, and only Description is compared. For example, parent
                // descriptions [A, B] against child [A, C] trigger the update at row 1. When the
                // counts differ, the comparison is skipped and the tags are updated directly.
                if (iParentTagCount == iChildTagCount)
                {
                    for (int iRow = 0; iRow < dtParentTags.Rows.Count; iRow++)
                    {
                        if (dtParentTags.Rows[iRow]["Description"].ToString() != dtChildTags.Rows[iRow]["Description"].ToString())
                        {
                            UpdateChildItemTagInfo(ref dtParentTags, ref dtChildItem, ref iLineIndexID);
                            break;
                        }
                    }
                }
                else
                {
                    UpdateChildItemTagInfo(ref dtParentTags, ref dtChildItem, ref iLineIndexID);
                }
                // The finally block still runs after this return and commits the transaction.
                return true;
            }
            catch (Exception ex)
            {
                // Rolling back and nulling objDAL stops the finally block from committing the same
                // transaction.
                if (objDAL != null)
                {
                    objDAL.Rollback();
                    objDAL = null;
                }
                // The method name is appended to the message directly, with no separator, so the
                // text shows where the error came from.
                clsCommon.Show(ex.Message + "CompareChildItemInfo", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                return false;
            }
            finally
            {
                // Cleanup order: the tables are disposed, the transaction is committed if it is
                // still live, then cmd is disposed and the connection closed. cmd is nulled, and
                // each compare method creates a new one after it opens the connection.
                if (dtParentItem != null)
                {
                    dtParentItem.Dispose();
                    dtParentItem = null;
                }
                if (dtChildItem != null)
                {
                    dtChildItem.Dispose();
                    dtChildItem = null;
                }
                if (objDAL != null)
                {
                    // This is the commit point for the successful path. Failure paths have already
                    // rolled back and set objDAL to null.
                    objDAL.Commit();
                    objDAL = null;
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (Connection != null)
                {
                    Connection.Close();
                }
            }
        }
        #endregion

        #region  Method to Compare Child Service Condition

        /// <summary>
        /// Applies the same parent-and-first-child pattern to service data. It compares the parent
        /// SERVICECONDITION row with the first child's, then the tag and labels in SELECTION, then
        /// the remaining SELECTION columns. It calls UpdateChildService and UpdateChildSelection
        /// where they differ. bIsServiceChanged is passed by ref into every UpdateChildService
        /// call, and this method raises it when the unit, shut-off pressure or service text differ.
        /// </summary>
        public bool CompareChildServiceCondition(ref int iLineIndexID)
        {
            DataTable dtSelection = new DataTable();
            DataTable dtParentSelection = new DataTable();
            DataTable dtService = new DataTable();
            DataTable dtChildSevice = new DataTable();
            OleDbTransaction objDAL = null;
            bool bIsServiceChanged = false;

            try
            {
                Connection.ConnectionString = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
                Connection.Open();
                sql = "";
                // Reads the parent's service conditions. This column list must stay identical to
                // the child query's list below, because the two rows are compared column by column
                // by index.
                sql = "SELECT  Revision, IsOrificePlate, MinFlowRate, NormFlowRate, MaxFlowRate, OtherFlowRate, ShutOffFlowRate, FlowRateUOM, MinInletPress, NormInletPress, MaxInletPress, OtherInletPress, ShutOffInletPress, InletPressUOM, MinOutletPress, NormOutletPress, MaxOutletPress, OtherOutletPress, ShutOffOutletPress, OutletPressUOM, MinPressDrop, NormPressDrop, MaxPressDrop, OtherPressDrop, ShutOffPressDrop, PressDropUOM, MinServiceTemp, NormServiceTemp, MaxServiceTemp, OtherServiceTemp, ShutOffServiceTemp, TempUOM, MinVapourPress, NormVapourPress, MaxVapourPress, OtherVapourPress,ShutOffVapourPress, VapourPressUOM, MinSpecificHeat, NormSpecificHeat, MaxSpecificHeat, OtherSpecificHeat, ShutOffSpecificHeat, MinCriticalPress, NormCriticalPress, MaxCriticalPress, OtherCriticalPress, ShutOffCriticalPress, CriticalPressUOM, MinViscosity, NormViscosity, MaxViscosity, OtherViscosity, ShutOffViscosity, ViscosityUOM, MinLiquidGF, NormLiquidGF, MaxLiquidGF, OtherLiquidGF, ShutOffLiquidGF, VelocityUOM, MinCompressFactor, NormCompressFactor, MaxCompressFactor, OtherCompressFactor, ShutOffCompressFactor, MinMolecularWt, NormMolecularWt, MaxMolecularWt, OtherMolecularWt, ShutOffMolecularWt, MolecularWtUOM, MinFlowRateTotal, NormFlowRateTotal, MaxFlowRateTotal, OtherFlowRateTotal, ShutOffFlowRateTotal, FlowRateTotalUOM, GasDensityUOM, GasPropertiesType, FlowRateType, MinInletSpecVol, NormInletSpecVol, MaxInletSpecVol,OtherInletSpecVol, ShutOffInletSpecVol, InletSpecVolUOM, MinOutletTemp, NormOutletTemp, MaxOutletTemp, OtherOutletTemp, ShutOffOutletTemp, MinIsBackPressureUsed, NormIsBackPressureUsed, MaxIsBackPressureUsed, OtherIsBackPressureUsed, ShutOffIsBackPressureUsed, IsCustomMinVapourPress, IsCustomNormVapourPress, IsCustomMaxVapourPress, IsCustomOtherVapourPress, IsCustomShutOffVapourPress, IsCustomMinViscosity, IsCustomNormViscosity, IsCustomMaxViscosity, IsCustomOtherViscosity, IsCustomShutOffViscosity, IsCustomMinLiquidGF, IsCustomNormLiquidGF, IsCustomMaxLiquidGF, IsCustomOtherLiquidGF, IsCustomShutOffLiquidGF, bNoServiceData, IsCustomMinCompressFactor, IsCustomNormCompressFactor,  IsCustomMaxCompressFactor, IsCustomOtherCompressFactor, IsCustomShutOffCompressFactor, MinOutletSpecVol, NormOutletSpecVol, MaxOutletSpecVol, OtherOutletSpecVol, ShutOffOutletSpecVol  FROM SERVICECONDITION WHERE LineIndexId= " + iLineIndexID.ToString();
                dtParentSelection = objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                sql = "";
                // Reads the parent SELECTION row. Its column order fixes the indices the later
                // loop relies on, starting at 11.
                sql = "SELECT LineIndexId, ValveModel, Tag, ServiceConditionLabel1,ServiceConditionLabel2 , ServiceConditionLabel3 , ServiceConditionLabel4 , ServiceConditionLabel5 , MinAmbTemp , MaxAmbTemp , StatusChars,  UOM, PipeLineInsulation, Thickness, PipeInSize, PipeOutSize, PipeInSch, PipeOutSch, PipeInOD, PipeOutOD, PipeInWall, PipeOutWall, FLUID_TYPE, FluidOtherName, FluidName, MinTemp, MinTempUOM, ShutOffTemp, MaxDesignTemp, MaxTempUOM, ShutOffPressure, DesignPressure, PressureUOM, AllowableSPL, Service, MaxDeltaP FROM SELECTION WHERE LineIndexId= " + iLineIndexID.ToString();
                dtSelection = objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                sql = "";
                sql = "SELECT LineIndexId,ValveModel, Tag, ServiceConditionLabel1 ,ServiceConditionLabel2 , ServiceConditionLabel3 , ServiceConditionLabel4 , ServiceConditionLabel5 , MinAmbTemp , MaxAmbTemp , StatusChars, UOM, PipeLineInsulation, Thickness, PipeInSize, PipeOutSize, PipeInSch, PipeOutSch, PipeInOD, PipeOutOD, PipeInWall, PipeOutWall, FLUID_TYPE, FluidOtherName, FluidName, MinTemp, MinTempUOM, ShutOffTemp, MaxDesignTemp, MaxTempUOM, ShutOffPressure, DesignPressure, PressureUOM, AllowableSPL, Service , MaxDeltaP FROM SELECTION WHERE ParentLineId= " + iLineIndexID.ToString();
                // Selects the parent's children by ParentLineId with the same columns. The tag and
                // label update later writes to all of these rows, but only row 0 is compared.
                dtChildSevice = objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                sql = "";
                // Reads the service conditions of the first child only. If there are no child
                // rows, Rows[0] throws here, before the transaction begins.
                sql = "SELECT  Revision, IsOrificePlate, MinFlowRate, NormFlowRate, MaxFlowRate, OtherFlowRate, ShutOffFlowRate, FlowRateUOM, MinInletPress, NormInletPress, MaxInletPress, OtherInletPress, ShutOffInletPress, InletPressUOM, MinOutletPress, NormOutletPress, MaxOutletPress, OtherOutletPress, ShutOffOutletPress, OutletPressUOM, MinPressDrop, NormPressDrop, MaxPressDrop, OtherPressDrop, ShutOffPressDrop, PressDropUOM, MinServiceTemp, NormServiceTemp, MaxServiceTemp, OtherServiceTemp, ShutOffServiceTemp, TempUOM, MinVapourPress, NormVapourPress, MaxVapourPress, OtherVapourPress,ShutOffVapourPress, VapourPressUOM, MinSpecificHeat, NormSpecificHeat, MaxSpecificHeat, OtherSpecificHeat, ShutOffSpecificHeat, MinCriticalPress, NormCriticalPress, MaxCriticalPress, OtherCriticalPress, ShutOffCriticalPress, CriticalPressUOM, MinViscosity, NormViscosity, MaxViscosity, OtherViscosity, ShutOffViscosity, ViscosityUOM, MinLiquidGF, NormLiquidGF, MaxLiquidGF, OtherLiquidGF, ShutOffLiquidGF, VelocityUOM, MinCompressFactor, NormCompressFactor, MaxCompressFactor, OtherCompressFactor, ShutOffCompressFactor, MinMolecularWt, NormMolecularWt, MaxMolecularWt, OtherMolecularWt, ShutOffMolecularWt, MolecularWtUOM, MinFlowRateTotal, NormFlowRateTotal, MaxFlowRateTotal, OtherFlowRateTotal, ShutOffFlowRateTotal, FlowRateTotalUOM, GasDensityUOM, GasPropertiesType, FlowRateType, MinInletSpecVol, NormInletSpecVol, MaxInletSpecVol,OtherInletSpecVol, ShutOffInletSpecVol, InletSpecVolUOM, MinOutletTemp, NormOutletTemp, MaxOutletTemp, OtherOutletTemp, ShutOffOutletTemp, MinIsBackPressureUsed, NormIsBackPressureUsed, MaxIsBackPressureUsed, OtherIsBackPressureUsed, ShutOffIsBackPressureUsed, IsCustomMinVapourPress, IsCustomNormVapourPress, IsCustomMaxVapourPress, IsCustomOtherVapourPress, IsCustomShutOffVapourPress, IsCustomMinViscosity, IsCustomNormViscosity, IsCustomMaxViscosity, IsCustomOtherViscosity, IsCustomShutOffViscosity, IsCustomMinLiquidGF, IsCustomNormLiquidGF, IsCustomMaxLiquidGF, IsCustomOtherLiquidGF, IsCustomShutOffLiquidGF, bNoServiceData, IsCustomMinCompressFactor, IsCustomNormCompressFactor,  IsCustomMaxCompressFactor, IsCustomOtherCompressFactor, IsCustomShutOffCompressFactor, MinOutletSpecVol, NormOutletSpecVol, MaxOutletSpecVol, OtherOutletSpecVol, ShutOffOutletSpecVol  FROM SERVICECONDITION WHERE LineIndexId= " + Convert.ToInt32(Convert.ToString(dtChildSevice.Rows[0]["LineIndexId"])).ToString();
                dtService = objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                objDAL = Connection.BeginTransaction();
                cmd = new OleDbCommand();
                cmd.Connection = Connection;
                cmd.CommandType = CommandType.Text;
                cmd.Transaction = objDAL;

                // Scans every service-condition column, from Revision onward.
                for (int iCount = 0; iCount < dtParentSelection.Columns.Count; iCount++)
                {
                    // Compares trimmed text, but treats a parent "0" against a child "" as equal.
                    // The reverse case, a parent "" against a child "0", still counts as a
                    // difference. The first difference triggers one UpdateChildService call and
                    // ends the scan.
                    if ((dtParentSelection.Rows[0][iCount].ToString().Trim() != dtService.Rows[0][iCount].ToString().Trim()) && (!((dtParentSelection.Rows[0][iCount].ToString() == "0" && dtService.Rows[0][iCount].ToString() == ""))))
                    {
                        if (!UpdateChildService(ref dtParentSelection, ref dtChildSevice, ref iLineIndexID, ref bIsServiceChanged))
                        {
                            // Rolls back and clears objDAL before returning, so the finally block
                            // cannot commit writes made so far.
                            objDAL.Rollback();
                            objDAL = null;
                            return false;
                        }
                        break;
                    }
                }

                //Comparing labels and tag
                if ((!((dtSelection.Rows[0]["Tag"].ToString() != dtChildSevice.Rows[0]["Tag"].ToString())) &&
                    !((dtSelection.Rows[0]["ServiceConditionLabel1"].ToString() != dtChildSevice.Rows[0]["ServiceConditionLabel1"].ToString())) &&
                    !((dtSelection.Rows[0]["ServiceConditionLabel2"].ToString() != dtChildSevice.Rows[0]["ServiceConditionLabel2"].ToString())) &&
                    !((dtSelection.Rows[0]["ServiceConditionLabel3"].ToString() != dtChildSevice.Rows[0]["ServiceConditionLabel3"].ToString())) &&
                    !((dtSelection.Rows[0]["ServiceConditionLabel4"].ToString() != dtChildSevice.Rows[0]["ServiceConditionLabel4"].ToString())) &&
                    !((dtSelection.Rows[0]["ServiceConditionLabel5"].ToString() != dtChildSevice.Rows[0]["ServiceConditionLabel5"].ToString()))))
                {
                   
                }
                else
                {
                    // When the tag or any of the five labels differs, all six values are copied to
                    // every child in one statement. OleDb binds ? placeholders by position and
                    // ignores the parameter names, so the AddWithValue calls must stay in the
                    // placeholder order.
                    sql = " UPDATE SELECTION "
                          + " SET "
                          + "  Tag = ?,"
                          + "  ServiceConditionLabel1 = ?,"
                          + "  ServiceConditionLabel2 = ?,"
                          + "  ServiceConditionLabel3 = ?,"
                          + "  ServiceConditionLabel4 = ?,"
                          + "  ServiceConditionLabel5 = ?"
                          + " WHERE ParentLineId = " +  iLineIndexID.ToString();
                    cmd.CommandText = sql;
                    // Clears any parameters left on the shared cmd by earlier helper calls, so
                    // only these six are bound.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Tag", Convert.ToString(dtSelection.Rows[0]["Tag"]));
                    cmd.Parameters.AddWithValue("@ServiceConditionLabel1", Convert.ToString(dtSelection.Rows[0]["ServiceConditionLabel1"]));
                    cmd.Parameters.AddWithValue("@ServiceConditionLabel2", Convert.ToString(dtSelection.Rows[0]["ServiceConditionLabel2"]));
                    cmd.Parameters.AddWithValue("@ServiceConditionLabel3", Convert.ToString(dtSelection.Rows[0]["ServiceConditionLabel3"]));
                    cmd.Parameters.AddWithValue("@ServiceConditionLabel4", Convert.ToString(dtSelection.Rows[0]["ServiceConditionLabel4"]));
                    cmd.Parameters.AddWithValue("@ServiceConditionLabel5", Convert.ToString(dtSelection.Rows[0]["ServiceConditionLabel5"]));
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                 // Raises the flag when UOM, ShutOffPressure or PressureUOM differ, or when
                 // Service differs. This method never lowers the flag. It must be set before the
                 // loop below so the UpdateChildService call there receives it.
                 if (!(!((dtSelection.Rows[0]["UOM"].ToString() != dtChildSevice.Rows[0]["UOM"].ToString())) &&
                     !((dtSelection.Rows[0]["ShutOffPressure"].ToString() != dtChildSevice.Rows[0]["ShutOffPressure"].ToString())) &&
                     !((dtSelection.Rows[0]["PressureUOM"].ToString() != dtChildSevice.Rows[0]["PressureUOM"].ToString()))) ||
                     (dtSelection.Rows[0]["Service"].ToString() != dtChildSevice.Rows[0]["Service"].ToString())
                    )
                {
                    bIsServiceChanged = true;
                }

                // Index 11 is UOM, so the scan skips LineIndexId, ValveModel, Tag, the five
                // labels, MinAmbTemp, MaxAmbTemp and StatusChars. On the first difference, both
                // the selection and the service data are rewritten. UpdateChildService can
                // therefore run a second time after the earlier loop has called it.
                for (int iCount = 11; iCount < dtSelection.Columns.Count; iCount++)
                {
                    if (dtSelection.Rows[0][iCount].ToString().Trim() != dtChildSevice.Rows[0][iCount].ToString().Trim())
                    {
                        // Rewrites the selection data first, then the service data. A false from
                        // either rolls back everything written in this transaction, including the
                        // tag and label update above.
                        if (!UpdateChildSelection(ref dtSelection, ref dtChildSevice, ref iLineIndexID))
                        {
                            objDAL.Rollback();
                            objDAL = null;
                            return false;
                        }
                        if (!UpdateChildService(ref dtParentSelection, ref dtChildSevice, ref iLineIndexID, ref bIsServiceChanged))
                        {
                            objDAL.Rollback();
                            objDAL = null;
                            return false;
                        }
                        break;
                    }
                }
                // The finally block commits after this return.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception after BeginTransaction rolls back here, and nulling objDAL keeps
                // finally from committing.
                if (objDAL != null)
                {
                    objDAL.Rollback();
                    objDAL = null;
                }
                clsCommon.Show(ex.Message + "CompareChildServiceCondition", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                return false;
            }
            finally
            {
                // Disposes all four tables and commits if objDAL is still set. It then releases
                // cmd and closes the shared Connection.
                if (dtSelection != null)
                {
                    dtSelection.Dispose();
                    dtSelection = null;
                }
                if (dtParentSelection != null)
                {
                    dtParentSelection.Dispose();
                    dtParentSelection = null;
                }
                if (dtChildSevice != null)
                {
                    dtChildSevice.Dispose();
                    dtChildSevice = null;
                }
                if (dtService != null)
                {
                    dtService.Dispose();
                    dtService = null;
                }
                if (objDAL != null)
                {
                    objDAL.Commit();
                    objDAL = null;
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (Connection != null)
                {
                    Connection.Close();
                }
            }
        }
        #endregion

        #region Method to Update Child Selection Data

        /// <summary>
        /// Copies the parent's selection data to all of its children. It runs inside the caller's
        /// transaction through the shared cmd. Errors are shown here and reported as false, and the
        /// caller must roll back its transaction when false is returned.
        /// </summary>
        private bool UpdateChildSelection(ref DataTable dtParentSelection, ref DataTable dtChildSelection, ref int iLineIndexID)
        {
            // The exception handler below covers both the per-child ambient temperature writes and
            // the bulk update.
            try
            {
                string sMinAmbTemp = string.Empty;
                string sMaxAmbTemp = string.Empty;

                // First pass, per child: when a child's UOM or MaxTempUOM differs from the
                // parent's, its ambient temperatures are converted from the child's MaxTempUOM to
                // the parent's. This keeps them consistent once the bulk update below gives the
                // child the parent's MaxTempUOM.
                if (dtChildSelection.Rows.Count > 0)
                {
                    for (int iIndex = 0; iIndex < dtChildSelection.Rows.Count; iIndex++)
                    {
                        if ((Convert.ToString(dtParentSelection.Rows[0]["UOM"]) != Convert.ToString(dtChildSelection.Rows[iIndex]["UOM"])) || (Convert.ToString(dtParentSelection.Rows[0]["MaxTempUOM"]) != Convert.ToString(dtChildSelection.Rows[iIndex]["MaxTempUOM"])))
                        {
                            sMinAmbTemp = Convert.ToString(dtChildSelection.Rows[iIndex]["MinAmbTemp"]);
                            if (sMinAmbTemp.Trim() != "" && Convert.ToDouble(sMinAmbTemp) != 0)
                            {
                                sMinAmbTemp = Convert.ToString(Math.Round(objCommon.ConvertTemperature(Convert.ToDouble(sMinAmbTemp), Convert.ToString(dtChildSelection.Rows[iIndex]["MaxTempUOM"]), Convert.ToString(dtParentSelection.Rows[0]["MaxTempUOM"])), 1));
                            }
                            sMaxAmbTemp = Convert.ToString(dtChildSelection.Rows[iIndex]["MaxAmbTemp"]);
                            // Handles the maximum the same way as the minimum, using the same
                            // source and target units.
                            if (sMaxAmbTemp.Trim() != "" && Convert.ToDouble(sMaxAmbTemp) != 0)
                            {
                                sMaxAmbTemp = Convert.ToString(Math.Round(objCommon.ConvertTemperature(Convert.ToDouble(sMaxAmbTemp), Convert.ToString(dtChildSelection.Rows[iIndex]["MaxTempUOM"]), Convert.ToString(dtParentSelection.Rows[0]["MaxTempUOM"])), 1));
                            }
                            sql = "";
                            // Each child is addressed by its own LineIndexId, and the write goes
                            // through the caller's transaction on cmd.
                            sql = "UPDATE SELECTION SET MinAmbTemp = ?,MaxAmbTemp = ? WHERE LineIndexId= " + Convert.ToInt32(dtChildSelection.Rows[iIndex]["LineIndexId"]).ToString();
                            cmd.CommandText = sql;
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@MinAmbTemp", sMinAmbTemp);
                            cmd.Parameters.AddWithValue("@MaxAmbTemp", sMaxAmbTemp);
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                    }
                    sMaxAmbTemp = string.Empty;
                    sMinAmbTemp = string.Empty;
                }

                sql = "";
                // One statement updates every child of the parent. Most fields are spliced into
                // the SQL as the parent's text, unquoted, or as the keyword null when the parent
                // value is empty. UOM, Thickness, FluidOtherName, MinTemp, MinTempUOM, MaxTempUOM
                // and PressureUOM go through ? placeholders instead. Advisories is always cleared.
                sql = "UPDATE SELECTION SET UOM = ?, PipeLineInsulation = " + (Convert.ToString(dtParentSelection.Rows[0]["PipeLineInsulation"]) != "" ? Convert.ToString(dtParentSelection.Rows[0]["PipeLineInsulation"]) : "null") + ", Thickness = ?, PipeInSize = " + (Convert.ToString(dtParentSelection.Rows[0]["PipeInSize"]) != "" ? Convert.ToString(dtParentSelection.Rows[0]["PipeInSize"]) : "null") + ", PipeOutSize = " + (Convert.ToString(dtParentSelection.Rows[0]["PipeOutSize"]) != "" ? Convert.ToString(dtParentSelection.Rows[0]["PipeOutSize"]) : "null") + ", PipeInSch = " + (Convert.ToString(dtParentSelection.Rows[0]["PipeInSch"]) != "" ? Convert.ToString(dtParentSelection.Rows[0]["PipeInSch"]) : "null") + ", PipeOutSch = " + (Convert.ToString(dtParentSelection.Rows[0]["PipeOutSch"]) != "" ? Convert.ToString(dtParentSelection.Rows[0]["PipeOutSch"]) : "null") + ", PipeInOD = " + (Convert.ToString(dtParentSelection.Rows[0]["PipeInOD"]) != "" ? Convert.ToString(dtParentSelection.Rows[0]["PipeInOD"]) : "null") + ", PipeOutOD = " + (Convert.ToString(dtParentSelection.Rows[0]["PipeOutOD"]) != "" ? Convert.ToString(dtParentSelection.Rows[0]["PipeOutOD"]) : "null") + ", PipeInWall = " + (Convert.ToString(dtParentSelection.Rows[0]["PipeInWall"]) != "" ? Convert.ToString(dtParentSelection.Rows[0]["PipeInWall"]) : "null") + ", PipeOutWall = " + (Convert.ToString(dtParentSelection.Rows[0]["PipeOutWall"]) != "" ? Convert.ToString(dtParentSelection.Rows[0]["PipeOutWall"]) : "null") + ", FLUID_TYPE = " + (Convert.ToString(dtParentSelection.Rows[0]["FLUID_TYPE"]) != "" ? Convert.ToString(dtParentSelection.Rows[0]["FLUID_TYPE"]) : "null") + ", FluidOtherName = ?, FluidName = " + (Convert.ToString(dtParentSelection.Rows[0]["FluidName"]) != "" ? Convert.ToString(dtParentSelection.Rows[0]["FluidName"]) : "null") + ", MinTemp = ?, MinTempUOM = ?, ShutOffTemp = " + (Convert.ToString(dtParentSelection.Rows[0]["ShutOffTemp"]) != "" ? Convert.ToString(dtParentSelection.Rows[0]["ShutOffTemp"]) : "null") + ", MaxDesignTemp = " + (Convert.ToString(dtParentSelection.Rows[0]["MaxDesignTemp"]) != "" ? Convert.ToString(dtParentSelection.Rows[0]["MaxDesignTemp"]) : "null") + ", MaxTempUOM = ?, ShutOffPressure = " + (Convert.ToString(dtParentSelection.Rows[0]["ShutOffPressure"]) != "" ? Convert.ToString(dtParentSelection.Rows[0]["ShutOffPressure"]) : "null") + ", DesignPressure = " + (Convert.ToString(dtParentSelection.Rows[0]["DesignPressure"]) != "" ? Convert.ToString(dtParentSelection.Rows[0]["DesignPressure"]) : "null") + ", PressureUOM = ?, AllowableSPL = " + (Convert.ToString(dtParentSelection.Rows[0]["AllowableSPL"]) != "" ? Convert.ToString(dtParentSelection.Rows[0]["AllowableSPL"]) : "null") + ", Service = " + (Convert.ToString(dtParentSelection.Rows[0]["Service"]) != "" ? Convert.ToString(dtParentSelection.Rows[0]["Service"]) : "null") + ", MaxDeltaP = " + (Convert.ToString(dtParentSelection.Rows[0]["MaxDeltaP"]) != "" ? Convert.ToString(dtParentSelection.Rows[0]["MaxDeltaP"]) : "null") + ", Advisories = null ";
                // When the global brand-changed flag is set, each child's ValveModel is reset to
                // the numeric value of e_ValveModels.InitialCalculation.
                if (clsGlobalVariables.objclsGlobalVariables.bIsBrandChangedInParentLineItem)
                    sql += ", ValveModel = " + Convert.ToUInt32(clsGlobalVariables.e_ValveModels.InitialCalculation);
                // The WHERE clause is appended last, so the optional ValveModel assignment stays
                // inside the SET list.
                sql += " WHERE ParentLineId = " + iLineIndexID.ToString();
                cmd.CommandText = sql;
                cmd.Parameters.Clear();
                // These seven values must be added in the same order as their ? placeholders in
                // the statement above, because OleDb binds them by position.
                cmd.Parameters.AddWithValue("@UOM", Convert.ToString(dtParentSelection.Rows[0]["UOM"]));
                cmd.Parameters.AddWithValue("@Thickness", Convert.ToString(dtParentSelection.Rows[0]["Thickness"]));
                cmd.Parameters.AddWithValue("@FluidOtherName", Convert.ToString(dtParentSelection.Rows[0]["FluidOtherName"]));
                cmd.Parameters.AddWithValue("@MinTemp", Convert.ToString(dtParentSelection.Rows[0]["MinTemp"]));
                cmd.Parameters.AddWithValue("@MinTempUOM", Convert.ToString(dtParentSelection.Rows[0]["MinTempUOM"]));
                cmd.Parameters.AddWithValue("@MaxTempUOM", Convert.ToString(dtParentSelection.Rows[0]["MaxTempUOM"]));
                cmd.Parameters.AddWithValue("@PressureUOM", Convert.ToString(dtParentSelection.Rows[0]["PressureUOM"]));
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();

                return true;
            }
            catch (Exception ex)
            {
                clsCommon.Show(ex.Message + "UpdateChildSelection", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                return false;
            }
            finally
            {

            }
        }
        #endregion
    }
}
