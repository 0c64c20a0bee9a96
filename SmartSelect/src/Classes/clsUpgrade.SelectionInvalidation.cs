/*
 * Upgrades the rows of an open project to the rules of later releases by marking affected lines as
 * incomplete. Each UpdateForVersion method loads its tables once with FillDataTable, either for
 * every line (sLineId "0") or for one line. It then walks the rows and passes each row that meets
 * a version's condition to an invalidation helper. The helpers shown here reread the line's
 * StatusChars from the database, overwrite one character with a status code, and write that string
 * and ConfigStatus back to the selection table and to LINEINDEX. The updates go straight to the
 * project file, so later checks in the same method still test the rows as they were loaded. Every
 * method catches its own exceptions and shows them in a dialog instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SmartSelect.Classes
{
    public partial class clsUpgrade
    {
        /// <summary>
        /// Applies the V2.1.0 rules. Actuator rows whose ActType and ValveModel pair matches the
        /// listed combinations go to SetActuatorAsIncomplete. SELECTION rows that match one exact
        /// model, cage, size and rated Cv combination with CustomRatedCV "0" get status 3, and
        /// their custom rated Cv is cleared. CombineModel then runs over the actuator table.
        /// </summary>
        public void UpdateForVersionV210(string sLineId)
        {
            // In the selection loop this holds the StatusChars text read back for a line, not a
            // query.
            string sSQL = string.Empty;
            int Count = 0;
            // Its members are used as column names when the selection rows are indexed below.
            MelvoLin.clsGlobalVariables.Attributes AttributeInfo = new MelvoLin.clsGlobalVariables.Attributes();
            try
            {
                string strpre_SELECT = string.Empty;
                string strpre_ACTUATOR = string.Empty;
                // "0" means every line. Any other value is added unquoted to the WHERE clause, so
                // it is expected to be a numeric line id.
                if (sLineId == "0")
                {
                    strpre_SELECT = "SELECT * FROM SELECTION";
                    strpre_ACTUATOR = "SELECT * FROM ACTUATOR";
                }
                else
                {
                    strpre_SELECT = "SELECT * FROM SELECTION WHERE Lineid = " + sLineId;
                    strpre_ACTUATOR = "SELECT * FROM ACTUATOR WHERE Lineid = " + sLineId;
                }
                clsObjectClass.objCommon.GetBuildVersion();
                DataTable dtSELECTION = clsObjectClass.objCommon.FillDataTable(strpre_SELECT, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                DataTable dtACTUATOR = clsObjectClass.objCommon.FillDataTable(strpre_ACTUATOR, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                
                if (dtACTUATOR.Rows.Count > 0)
                {
                    Count = 0;
                    while (Count < dtACTUATOR.Rows.Count)
                    {
                        // Both columns are tested for empty text first. Convert.ToInt32 throws on
                        // an empty string or DBNull, which would end the whole method in the catch
                        // below.
                        if (Convert.ToString(dtACTUATOR.Rows[Count]["ActType"]) != string.Empty && Convert.ToString(dtACTUATOR.Rows[Count]["ValveModel"]) != string.Empty)
                        {
                            // For example, ActType 9 with ValveModel 13 matches, and so does
                            // ActType 9, 10 or 11 with ValveModel 9. ActType 8 with ValveModel 9
                            // does not match this test and is handled by the two checks that
                            // follow.
                            if ((Convert.ToInt32(dtACTUATOR.Rows[Count]["ActType"]) == 9 && Convert.ToInt32(dtACTUATOR.Rows[Count]["ValveModel"]) == 13) ||
                                ((Convert.ToInt32(dtACTUATOR.Rows[Count]["ActType"]) == 9 || Convert.ToInt32(dtACTUATOR.Rows[Count]["ActType"]) == 10 || Convert.ToInt32(dtACTUATOR.Rows[Count]["ActType"]) == 11) && Convert.ToInt32(dtACTUATOR.Rows[Count]["ValveModel"]) == 9))
                            {
                                SetActuatorAsIncomplete(ref dtACTUATOR, Count);
                            }
                            if (Convert.ToInt32(dtACTUATOR.Rows[Count]["ValveModel"]) == 9 && Convert.ToInt32(dtACTUATOR.Rows[Count]["ActType"]) == 8)
                            {
                                // The valve size is read from the actuator's line, found by its
                                // LineIndexId. An actuator without a selection row is skipped here.
                                DataRow[] drSel = dtSELECTION.Select("LineIndexId = " + (dtACTUATOR.Rows[Count]["LineIndexId"].ToString() == "" ? "0" : dtACTUATOR.Rows[Count]["LineIndexId"].ToString()));
                                // The valve size codes are compared as text, so only the exact
                                // strings "107", "108" and "109" pass.
                                if (drSel.Length > 0 && (Convert.ToString(drSel[0]["ValveSize"]) == "109" || Convert.ToString(drSel[0]["ValveSize"]) == "108" || Convert.ToString(drSel[0]["ValveSize"]) == "107"))
                                {
                                    if (Convert.ToString(dtACTUATOR.Rows[Count]["ActSize"]) == "44")
                                    {
                                            SetActuatorAsIncomplete(ref dtACTUATOR, Count);  
                                    }
                                }
                            }
                            // Every ActType 8 actuator on ValveModel 9 is passed here whatever its
                            // valve size. A row that passed the size and ActSize 44 check above is
                            // therefore passed to SetActuatorAsIncomplete a second time.
                            if (Convert.ToInt32(dtACTUATOR.Rows[Count]["ValveModel"]) == 9 && Convert.ToInt32(dtACTUATOR.Rows[Count]["ActType"]) == 8 )
                            {
                                SetActuatorAsIncomplete(ref dtACTUATOR, Count);  
                            }
                        }
                        Count = Count + 1;
                    }
                }
                //Detail.V210.010
                for (int i = 0; i < dtSELECTION.Rows.Count; i++)
                {
                    //Detail.02.019
                    if (Convert.ToString(dtSELECTION.Rows[i]["ValveModel"]) != string.Empty && Convert.ToString(dtSELECTION.Rows[i][AttributeInfo.CageType]) != string.Empty && Convert.ToString(dtSELECTION.Rows[i][AttributeInfo.ValveSize]) != string.Empty &&
                        Convert.ToString(dtSELECTION.Rows[i][AttributeInfo.RatedCV]) != string.Empty && Convert.ToInt32(dtSELECTION.Rows[i]["ValveModel"]) == 1 && Convert.ToInt32(dtSELECTION.Rows[i][AttributeInfo.CageType]) == 102 &&
                        Convert.ToInt32(dtSELECTION.Rows[i][AttributeInfo.ValveSize]) == 112 && Convert.ToString(dtSELECTION.Rows[i][AttributeInfo.RatedCV]) == "583" && Convert.ToString(dtSELECTION.Rows[i][AttributeInfo.CustomRatedCV]) == "0")
                    {
                        // The stored StatusChars are reread with the row's LineIndexId value as
                        // the Lineid key. The write below then starts from the database string,
                        // not from the loaded one.
                        strpre_SELECT = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + dtSELECTION.Rows[i]["LineIndexId"].ToString();
                        sSQL = clsObjectClass.objCommon.GetQueryValue(strpre_SELECT, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();
                        // The first character is replaced with the status code 3, so "1111"
                        // becomes "3111". An empty status string makes Remove throw, and the outer
                        // catch then ends the loop.
                        sSQL = sSQL.Remove(0, 1);
                        sSQL = sSQL.Insert(0, "3");
                        strpre_SELECT = "";
                        // Single quotes in the status text are doubled so that the SQL literal
                        // stays intact. The custom rated Cv is set to an empty string along with
                        // the status.
                        strpre_SELECT = "UPDATE SELECTION SET ConfigStatus = 3, StatusChars = '" + sSQL.Replace("'", "''") + "' , CustomRatedCv ='' WHERE LineIndexId = " + dtSELECTION.Rows[i]["LineIndexId"].ToString();
                        clsObjectClass.objCommon.ExecuteQuery(strpre_SELECT, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        strpre_SELECT = "";
                        // This keeps the LINEINDEX status for the same id in step with the
                        // SELECTION row.
                        strpre_SELECT = "UPDATE LINEINDEX SET ConfigStatus = 3 WHERE Lineid = " + dtSELECTION.Rows[i]["LineIndexId"].ToString();
                        clsObjectClass.objCommon.ExecuteQuery(strpre_SELECT, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }
                }
                // This receives the actuator table loaded at the start. The table is not refilled
                // after the updates above.
                CombineModel(ref dtACTUATOR);
            }
            catch (Exception ex)
            {
                // The error is shown but not rethrown, so the caller goes on to its next step.
                frmMsgBox.Show(ex.Message + " UpdateForVersionV210", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Applies the V2.2.0 rules. ValveModel 9 lines with any flow rate entered are invalidated,
        /// and the pricing charge ids are updated. Actuator rows that match the listed ActType,
        /// hand-operator or spring values are flagged, ValveModel 1 lines with rating "124" are
        /// flagged, and accessories with some limit switch set-ups are flagged.
        /// </summary>
        public void UpdateForVersionV220(string sLineId)
        {
            string sSQL = string.Empty;
            int i = 0;
            int Count = 0;
            // The tables start empty so that the Dispose calls in finally have an object even if a
            // fill throws first.
            DataTable dtSELECTION = new DataTable();
            DataTable dtACCESSORIES = new DataTable();
            DataTable dtPricing = new DataTable();
            DataTable dtACTUATOR = new DataTable();
            DataTable dtPROJINFO = new DataTable();
            MelvoLin.clsGlobalVariables.Attributes AttributeInfo = new MelvoLin.clsGlobalVariables.Attributes(); 
            try
            {
                string strpre_SELECT = string.Empty;
                string strpre_PROJECTINFO = string.Empty;
                string strpre_PRICING = string.Empty;
                string strpre_ACTUATOR = string.Empty;
                string strpre_ACCESSORIES = string.Empty;
                if (sLineId == "0")
                {
                    strpre_SELECT = "SELECT * FROM SELECTION";
                    strpre_PROJECTINFO = "SELECT * FROM Servicecondition";
                    strpre_PRICING = "SELECT * FROM Pricing";
                    strpre_ACTUATOR = "SELECT * FROM Actuator";
                    strpre_ACCESSORIES = "SELECT * FROM ACCESSORIES";

                }
                else
                {
                    strpre_SELECT = "SELECT * FROM SELECTION WHERE Lineid = " + sLineId;
                    strpre_PROJECTINFO = "SELECT * FROM Servicecondition WHERE Lineid = " + sLineId;
                    strpre_PRICING = "SELECT * FROM Pricing WHERE Lineid = " + sLineId;
                    strpre_ACTUATOR = "SELECT * FROM Actuator WHERE Lineid = " + sLineId;
                    strpre_ACCESSORIES = "SELECT * FROM ACCESSORIES WHERE Lineid = " + sLineId;
                }
                clsObjectClass.objCommon.GetBuildVersion();
                dtSELECTION = clsObjectClass.objCommon.FillDataTable(strpre_SELECT, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtPROJINFO = clsObjectClass.objCommon.FillDataTable(strpre_PROJECTINFO, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtPricing = clsObjectClass.objCommon.FillDataTable(strpre_PRICING, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtACTUATOR = clsObjectClass.objCommon.FillDataTable(strpre_ACTUATOR, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtACCESSORIES = clsObjectClass.objCommon.FillDataTable(strpre_ACCESSORIES, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                //Detail.V220.01
                if (dtPROJINFO.Rows.Count > 0 && dtSELECTION.Rows.Count > 0)
                {
                    Count = 0;
                    while (Count < dtPROJINFO.Rows.Count)
                    {
                        // Each service condition row is paired with the selection row of its
                        // LineIndexId. A service condition row without one is skipped.
                        DataRow[] drSel = dtSELECTION.Select("LineIndexId = " + (dtPROJINFO.Rows[Count]["LineIndexId"].ToString() == "" ? "0" : dtPROJINFO.Rows[Count]["LineIndexId"].ToString()));
                        // ValveModel is tested for empty text before Convert.ToInt32, which would
                        // otherwise throw.
                        if (drSel.Length > 0 && Convert.ToString(drSel[0]["ValveModel"]) != string.Empty && Convert.ToInt32(drSel[0]["ValveModel"]) == 9)
                        {
                            // A single non-empty flow rate among the five columns is enough to
                            // invalidate the line.
                            if (Convert.ToString(dtPROJINFO.Rows[Count]["MinFlowRate"]) != string.Empty || Convert.ToString(dtPROJINFO.Rows[Count]["NormFlowRate"]) != string.Empty || Convert.ToString(dtPROJINFO.Rows[Count]["MaxFlowRate"]) != string.Empty || Convert.ToString(dtPROJINFO.Rows[Count]["OtherFlowRate"]) != string.Empty || Convert.ToString(dtPROJINFO.Rows[Count]["ShutOffFlowRate"]) != string.Empty)
                            {
                                // IndexOf turns the matched DataRow back into the row index that
                                // the helper expects.
                                InvalidateLineItemforV220(ref dtSELECTION, dtSELECTION.Rows.IndexOf(drSel[0]));
                            }
                        }
                        Count = Count + 1;
                    }
                }
                if (dtPricing.Rows.Count > 0)
                {
                    // This runs only when the pricing query returned rows.
                    UpdatePricingChargeId(dtPricing);
                }
                //Detail.V220.02
                if (dtACTUATOR.Rows.Count > 0)
                {
                    Count = 0;
                    while (Count < dtACTUATOR.Rows.Count)
                    {
                        if (Convert.ToString(dtACTUATOR.Rows[Count]["ActType"]) != string.Empty && Convert.ToString(dtACTUATOR.Rows[Count]["ValveModel"]) != string.Empty)
                        {
                            // For example, ValveModel 1 with ActHODReq "2" and ActType 1 or 6
                            // matches. So does ValveModel 9 with ActType 8 and ActSpringNo "90".
                            if ((Convert.ToInt32(dtACTUATOR.Rows[Count]["ValveModel"]) == 1 && Convert.ToString(dtACTUATOR.Rows[Count]["ActHODReq"]) == "2" &&(Convert.ToInt32(dtACTUATOR.Rows[Count]["ActType"]) == 1 || Convert.ToInt32(dtACTUATOR.Rows[Count]["ActType"]) == 6))
                                ||(Convert.ToInt32(dtACTUATOR.Rows[Count]["ValveModel"]) == 9 && Convert.ToInt32(dtACTUATOR.Rows[Count]["ActType"]) == 8 && Convert.ToString(dtACTUATOR.Rows[Count]["ActSpringNo"]) == "90"))
                            {
                                SetActuatorTabAsIncomplete(ref dtACTUATOR, Count);
                            }
                        }
                        Count = Count + 1;
                    }
                }
                //Detail.V220.03
                if (dtSELECTION.Rows.Count > 0)
                {
                    for (i = 0; i < dtSELECTION.Rows.Count; i++)
                    {
                        // Rating is compared as text, so only the exact string "124" passes.
                        if (Convert.ToString(dtSELECTION.Rows[i]["ValveModel"]) != string.Empty && Convert.ToInt32(dtSELECTION.Rows[i]["ValveModel"]) == 1 && Convert.ToString(dtSELECTION.Rows[i]["Rating"]) == "124")
                        {
                            // The selection row itself is passed, so the actuator tab of this
                            // line (by its LineId) is flagged.
                            SetActuatorTabAsIncomplete(ref dtSELECTION, i);
                        }
                    }
                }
                if (dtACCESSORIES.Rows.Count > 0)
                {
                    Count = 0;
                    while (Count < dtACCESSORIES.Rows.Count)
                    {
                        // The column name is used with its stored spelling. The empty test keeps
                        // Convert.ToInt32 from throwing on the next line.
                        if (Convert.ToString(dtACCESSORIES.Rows[Count]["LImitSwitch_MfrModel"]) != string.Empty)
                        {
                            // For example, limit switch model 2 with quantity "1" and actuation
                            // points "1" is flagged. Model 1 is never flagged, whatever its
                            // quantity.
                            if (Convert.ToInt32(dtACCESSORIES.Rows[Count]["LImitSwitch_MfrModel"]) != 1 && Convert.ToString(dtACCESSORIES.Rows[Count]["LimitSwitch_Qty"]) == "1" && Convert.ToString(dtACCESSORIES.Rows[Count]["LimitSwitch_ActuationPoints"]) == "1")
                            {
                                SetAccessoriesAsIncomplete(ref dtACCESSORIES, Count);
                            }
                        }
                        Count = Count + 1;
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " UpdateForVersionV220", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // These run whether or not the upgrade threw.
                dtSELECTION.Dispose();
                dtPROJINFO.Dispose(); 
                dtPricing.Dispose();
                dtACTUATOR.Dispose(); 
            }
        }

        /// <summary>
        /// Applies the V2.2.3 rules. It first sets the DLO and D-series order codes on the loaded
        /// rows, sets the project currency for a full-project run, and updates the pricing currency
        /// factor. It then invalidates the actuator status of metric lines that have an actuator
        /// and the accessory status of lines with certain positioner or non-default lockup valve
        /// set-ups. Lines with ValveModel "0" and entered flow rates get their selection status
        /// invalidated.
        /// </summary>
        public void UpdateForVersionV223(string sLineId)
        {
            string sSQL = string.Empty;
            int Count = 0;
            DataTable dtSELECTION = new DataTable();
            DataTable dtPROJINFO = new DataTable();
            DataTable dtPricing = new DataTable();
            DataTable dtACTUATOR = new DataTable();
            DataTable dtACCESSORIES = new DataTable();
            DataTable dtPROJECTINFO = new DataTable();
            DataTable dtLINEINDEX = new DataTable();
            MelvoLin.clsGlobalVariables.Attributes AttributeInfo = new MelvoLin.clsGlobalVariables.Attributes();
            try
            {
                string strpre_SELECT = string.Empty;
                string strpre_PROJECTINFO = string.Empty;
                string strpre_PRICING = string.Empty;
                string strpre_ACTUATOR = string.Empty;
                string strpre_ACCESSORIES = string.Empty;
                string strpre_LINEINDEX = string.Empty;
                string strpre_PROJINFO = string.Empty;
                if (sLineId == "0")
                {
                    strpre_SELECT = "SELECT * FROM SELECTION";
                    strpre_PROJECTINFO = "SELECT * FROM Servicecondition";
                    strpre_ACTUATOR = "SELECT * FROM Actuator";
                    strpre_ACCESSORIES = "SELECT * FROM ACCESSORIES";
                    strpre_PROJINFO = "SELECT * FROM ProjectInfo";
                    strpre_LINEINDEX = "SELECT * FROM LINEINDEX";

                }
                else
                {
                    strpre_SELECT = "SELECT * FROM SELECTION WHERE Lineid = " + sLineId;
                    strpre_PROJECTINFO = "SELECT * FROM Servicecondition WHERE Lineid = " + sLineId;
                    strpre_ACTUATOR = "SELECT * FROM Actuator WHERE Lineid = " + sLineId;
                    strpre_ACCESSORIES = "SELECT * FROM ACCESSORIES WHERE Lineid = " + sLineId;
                    // ProjectInfo is read unfiltered even when one line is upgraded.
                    strpre_PROJINFO = "SELECT * FROM ProjectInfo";
                    strpre_LINEINDEX = "SELECT * FROM LINEINDEX WHERE Lineid = " + sLineId;
                }
                clsObjectClass.objCommon.GetBuildVersion();
                dtSELECTION = clsObjectClass.objCommon.FillDataTable(strpre_SELECT, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                //Detail.USC.030 -- Set OrderCode for DLO for version V223
                clsObjectClass.objCommon.SetOrderCodeForDLO(dtSELECTION);
                dtLINEINDEX = clsObjectClass.objCommon.FillDataTable(strpre_LINEINDEX, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                // dtPROJECTINFO receives the ProjectInfo query, while dtPROJINFO, filled below,
                // receives the Servicecondition query.
                dtPROJECTINFO = clsObjectClass.objCommon.FillDataTable(strpre_PROJINFO, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtACTUATOR = clsObjectClass.objCommon.FillDataTable(strpre_ACTUATOR, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtACCESSORIES = clsObjectClass.objCommon.FillDataTable(strpre_ACCESSORIES, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtPROJINFO = clsObjectClass.objCommon.FillDataTable(strpre_PROJECTINFO, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                //Detail.U332.030 
                clsObjectClass.objCommon.UpdateDSeriesOrderCode(dtSELECTION, dtACCESSORIES, dtACTUATOR);
                //Detail.V223.01 -- set the project currency in the projectInfo table
                if (dtPROJECTINFO.Rows.Count > 0 && sLineId == "0")
                {
                    sSQL = string.Empty;
                    // The inner try lets a failed currency update show its message and the rest of
                    // the upgrade continue.
                    try
                    {
                        // This has no WHERE clause, so every ProjectInfo row gets currency 156. It
                        // runs only in a full-project upgrade where ProjectInfo has rows.
                        sSQL = "UPDATE PROJECTINFO SET ProjectCurrency = 156";
                        clsObjectClass.objCommon.ExecuteQuery(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }
                    catch (Exception ex)
                    {
                        frmMsgBox.Show(ex.Message + "clsUpgrade : SetAccessoriesAsIncomplete", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    }
                }
                sSQL = string.Empty; ;
                Count = 0;
                // This takes the line id directly. dtPricing is never filled in this method.
                UpdatePricingCurrencyFactor(sLineId);
                if (dtACTUATOR.Rows.Count > 0 && dtSELECTION.Rows.Count > 0)
                {
                    Count = 0;
                    while (Count < dtACTUATOR.Rows.Count)
                    {
                        // This compares an actuator row with the selection row of its
                        // LineIndexId, and the invalidation marks that line. An actuator row
                        // without a selection row is skipped.
                        DataRow[] drSel = dtSELECTION.Select("LineIndexId = " + (dtACTUATOR.Rows[Count]["LineIndexId"].ToString() == "" ? "0" : dtACTUATOR.Rows[Count]["LineIndexId"].ToString()));
                        // ActType is compared as text, so any value other than "0", including an
                        // empty one, counts as an actuator. UOM must equal "Metric" exactly.
                        if (drSel.Length > 0 && Convert.ToString(dtACTUATOR.Rows[Count]["ActType"]) != "0" && Convert.ToString(drSel[0]["UOM"]) == "Metric")
                        {
                            InvalidateActuatorFor223(ref dtSELECTION, dtSELECTION.Rows.IndexOf(drSel[0]));
                        }
                        Count = Count + 1;
                    }
                }
                if (dtACCESSORIES.Rows.Count > 0 && dtSELECTION.Rows.Count > 0)
                {
                    Count = 0;
                    while (Count < dtACCESSORIES.Rows.Count)
                    {
                        // The selection row is looked up by the accessory's LineIndexId. Both
                        // this test and InvalidateAccessoryFor223 below act on that row, and an
                        // accessory row without one is skipped.
                        DataRow[] drSel = dtSELECTION.Select("LineIndexId = " + (dtACCESSORIES.Rows[Count]["LineIndexId"].ToString() == "" ? "0" : dtACCESSORIES.Rows[Count]["LineIndexId"].ToString()));
                        // For example, positioner model 2 with feedback "3" matches, and so does
                        // ProductBrand "1" with positioner model 5. Positioner model 1 with
                        // feedback "3" does not match unless the brand test holds.
                        if (drSel.Length > 0 && ((Convert.ToString(dtACCESSORIES.Rows[Count]["Positioner_MfrModel"]) != "1" && Convert.ToString(dtACCESSORIES.Rows[Count]["Pos_PositionFeedback"]) == "3") || (Convert.ToString(drSel[0]["ProductBrand"]) == "1" && Convert.ToString(dtACCESSORIES.Rows[Count]["Positioner_MfrModel"]) == "5")))
                        {
                            InvalidateAccessoryFor223(ref dtSELECTION, dtSELECTION.Rows.IndexOf(drSel[0]));
                        }
                        // This check runs for every accessory row, even when no selection row was
                        // found above.
                        if (Convert.ToString(dtACCESSORIES.Rows[Count]["LockupValve_MfrModel"]) != "1")
                        {
                            if (dtSELECTION.Rows.Count > 0)
                            {
                                // The lockup check looks up the unit system by the accessory's
                                // LineIndexId, as the positioner check above does.
                                DataRow[] dr = dtSELECTION.Select(" LineIndexId = " + dtACCESSORIES.Rows[Count]["LineIndexId"]);
                                if (dr.Length > 0)
                                {
                                    // UOM is compared case-insensitively here. A line can pass
                                    // both this check and the positioner check, and the second
                                    // call then rewrites the same character 3, which leaves the
                                    // status unchanged.
                                    if (Convert.ToString(dr[0]["UOM"]).ToLower() == "metric")
                                    {
                                        // The line that gets invalidated is the selection row
                                        // found by LineIndexId.
                                        InvalidateAccessoryFor223(ref dtSELECTION, dtSELECTION.Rows.IndexOf(dr[0]));
                                    }

                                }
                            }
                        }

                        Count = Count + 1;
                    }
                }
                if (dtPROJINFO.Rows.Count > 0 && dtSELECTION.Rows.Count > 0)
                {
                    Count = 0;
                    while (Count < dtSELECTION.Rows.Count)
                    {
                        // ValveModel is compared as text, so an empty value does not pass.
                        if (Convert.ToString(dtSELECTION.Rows[Count]["ValveModel"]) == "0")
                        {
                            // The service condition row is found by the selection's LineIndexId.
                            // A line without one is skipped.
                            DataRow[] drSvc = dtPROJINFO.Select("LineIndexId = " + (dtSELECTION.Rows[Count]["LineIndexId"].ToString() == "" ? "0" : dtSELECTION.Rows[Count]["LineIndexId"].ToString()));
                            if (drSvc.Length > 0 && (Convert.ToString(drSvc[0]["MinFlowRate"]) != string.Empty || Convert.ToString(drSvc[0]["NormFlowRate"]) != string.Empty || Convert.ToString(drSvc[0]["MaxFlowRate"]) != string.Empty || Convert.ToString(drSvc[0]["OtherFlowRate"]) != string.Empty || Convert.ToString(drSvc[0]["ShutOffFlowRate"]) != string.Empty))
                            {
                                // The loop index is passed directly, because the loop walks
                                // dtSELECTION itself.
                                InvalidateSelectionFor223(ref dtSELECTION, Count);
                            }
                        }
                        Count = Count + 1;
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " UpdateForVersionV223", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // These run whether or not the upgrade threw.
                dtSELECTION.Dispose();
                dtPROJINFO.Dispose();
                dtPricing.Dispose();
                dtACTUATOR.Dispose();
            }
        }//function ends

        /// <summary>
        /// Sets the selection status of one line to incomplete (3). It reads StatusChars by the
        /// row's LineId, replaces character 0, so "1111" becomes "3111", and writes ConfigStatus 3
        /// to SELECTION and LINEINDEX. An empty status string makes Remove throw, and the local
        /// catch then shows the error with neither table updated.
        /// </summary>
        private void InvalidateSelectionFor223(ref DataTable dtSELECTION, int iCnt)
        {
            int Incomplete;
            string strStatusChar = string.Empty;
            string strSql = string.Empty;
            try
            {
                Incomplete = 3;
                strStatusChar = Convert.ToString(clsObjectClass.objCommon.GetQueryValue("SELECT StatusChars FROM SELECTION WHERE LineId = " + dtSELECTION.Rows[iCnt]["LineId"], MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                strStatusChar = strStatusChar.Remove(0, 1);
                strStatusChar = strStatusChar.Insert(0, Incomplete.ToString());
                strSql = "UPDATE SELECTION SET ConfigStatus = " + Incomplete + " ,StatusChars = '" + strStatusChar.Replace("'", "''") + "' WHERE LineId = " + dtSELECTION.Rows[iCnt]["LineId"];
                clsObjectClass.objCommon.ExecuteQuery(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                strSql = "";
                strSql = "UPDATE LINEINDEX SET ConfigStatus = " + Incomplete + " WHERE Lineid = " + dtSELECTION.Rows[iCnt]["Lineid"].ToString();
                clsObjectClass.objCommon.ExecuteQuery(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " InvalidateSelectionFor223", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Performs the same steps as InvalidateSelectionFor223: character 0 of StatusChars becomes
        /// 3, and ConfigStatus 3 is written to SELECTION and LINEINDEX. Its error dialog shows the
        /// text "InvalidateSelectionFor223".
        /// </summary>
        public void InvalidateSelectnbefor250(ref DataTable dtSELECTION, int iCnt)
        {
            int Incomplete;
            string strStatusChar = string.Empty;
            string strSql = string.Empty;
            try
            {
                Incomplete = 3;
                strStatusChar = Convert.ToString(clsObjectClass.objCommon.GetQueryValue("SELECT StatusChars FROM SELECTION WHERE LineId = " + dtSELECTION.Rows[iCnt]["LineId"], MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                strStatusChar = strStatusChar.Remove(0, 1);
                strStatusChar = strStatusChar.Insert(0, Incomplete.ToString());
                strSql = "UPDATE SELECTION SET ConfigStatus = " + Incomplete + " ,StatusChars = '" + strStatusChar.Replace("'", "''") + "' WHERE LineId = " + dtSELECTION.Rows[iCnt]["LineId"];
                clsObjectClass.objCommon.ExecuteQuery(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                strSql = "";
                strSql = "UPDATE LINEINDEX SET ConfigStatus = " + Incomplete + " WHERE Lineid = " + dtSELECTION.Rows[iCnt]["Lineid"].ToString();
                clsObjectClass.objCommon.ExecuteQuery(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " InvalidateSelectionFor223", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Works on an NCSELECTION line. It clears the line's OrderCode, sets character 5 of
        /// StatusChars to 0, and writes ConfigStatus 0 to NCSELECTION and LINEINDEX. StatusChars
        /// must have at least six characters, or Remove throws after the OrderCode has already been
        /// cleared.
        /// </summary>
        public void InvalidateNCSelectnbefor1530(ref DataTable dtNCSELECTION, int iCnt)
        {
            int Incomplete;
            string strStatusChar = string.Empty;
            string strSql = string.Empty;
            try
            {
                // LineindexId goes through Convert.ToInt32, so an empty value throws before any
                // update is made.
                strSql = "UPDATE NCSELECTION SET OrderCode = '' WHERE Lineid = " + (Convert.ToInt32(dtNCSELECTION.Rows[iCnt]["LineindexId"]));
                clsObjectClass.objCommon.ExecuteQuery(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                // This helper writes code 0, while the other helpers in this class write 3.
                Incomplete = 0;
                strStatusChar = Convert.ToString(clsObjectClass.objCommon.GetQueryValue("SELECT StatusChars FROM NCSELECTION WHERE LineId = " + dtNCSELECTION.Rows[iCnt]["LineId"], MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                // This replaces the character at position 5 with the new code and keeps the other
                // positions. For example, "111111" becomes "111110".
                strStatusChar = strStatusChar.Remove(5, 1);
                strStatusChar = strStatusChar.Insert(5, Incomplete.ToString());
                strSql = "UPDATE NCSELECTION SET ConfigStatus = " + Incomplete + " ,StatusChars = '" + strStatusChar.Replace("'", "''") + "' WHERE LineId = " + dtNCSELECTION.Rows[iCnt]["LineId"];
                clsObjectClass.objCommon.ExecuteQuery(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                strSql = "";
                strSql = "UPDATE LINEINDEX SET ConfigStatus = " + Incomplete + " WHERE Lineid = " + dtNCSELECTION.Rows[iCnt]["Lineid"].ToString();
                clsObjectClass.objCommon.ExecuteQuery(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " InvalidateSelectionFor223", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Sets the accessory status of one SELECTION line to incomplete. Character 3 of
        /// StatusChars becomes 3, so "1111" becomes "1113", and ConfigStatus 3 is written to
        /// SELECTION and LINEINDEX. StatusChars needs at least four characters.
        /// </summary>
        public void InvalidateAccessoryFor223(ref DataTable dtSELECTION, int iCnt)
        {
            int Incomplete;
            string strStatusChar = string.Empty;
            string strSql = string.Empty;
            try
            {
                
                Incomplete = 3;
                strStatusChar = Convert.ToString(clsObjectClass.objCommon.GetQueryValue("SELECT StatusChars FROM SELECTION WHERE LineId = " + dtSELECTION.Rows[iCnt]["LineId"], MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                strStatusChar = strStatusChar.Remove(3, 1);
                strStatusChar = strStatusChar.Insert(3, Incomplete.ToString());
                strSql = "UPDATE SELECTION SET ConfigStatus = " + Incomplete + " ,StatusChars = '" + strStatusChar.Replace("'", "''") + "' WHERE LineId = " + dtSELECTION.Rows[iCnt]["LineId"];
                clsObjectClass.objCommon.ExecuteQuery(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                strSql = "";
                strSql = "UPDATE LINEINDEX SET ConfigStatus = " + Incomplete + " WHERE Lineid = " + dtSELECTION.Rows[iCnt]["Lineid"].ToString();
                clsObjectClass.objCommon.ExecuteQuery(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " InvalidateAccessoryFor223", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        /// <summary>
        /// Sets the actuator status of one SELECTION line to incomplete. Character 1 of StatusChars
        /// becomes 3, so "1111" becomes "1311", and ConfigStatus 3 is written to SELECTION and
        /// LINEINDEX. StatusChars needs at least two characters.
        /// </summary>
        public void InvalidateActuatorFor223(ref DataTable dtSELECTION, int iCnt)
        {
            int Incomplete;
            string strStatusChar = string.Empty;
            string strSql = string.Empty;
            try
            {
                Incomplete = 3;
                strStatusChar = Convert.ToString(clsObjectClass.objCommon.GetQueryValue("SELECT StatusChars FROM SELECTION WHERE LineId = " + dtSELECTION.Rows[iCnt]["LineId"], MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                strStatusChar = strStatusChar.Remove(1, 1);
                strStatusChar = strStatusChar.Insert(1, Incomplete.ToString());
                strSql = "UPDATE SELECTION SET ConfigStatus = " + Incomplete + " ,StatusChars = '" + strStatusChar.Replace("'", "''") + "' WHERE LineId = " + dtSELECTION.Rows[iCnt]["LineId"];
                clsObjectClass.objCommon.ExecuteQuery(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                strSql = "";
                strSql = "UPDATE LINEINDEX SET ConfigStatus = " + Incomplete + " WHERE Lineid = " + dtSELECTION.Rows[iCnt]["Lineid"].ToString();
                clsObjectClass.objCommon.ExecuteQuery(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " InvalidateActuatorFor223", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Performs the same steps as InvalidateActuatorFor223, but reads and writes StatusChars in
        /// DSHSELECTION. The LINEINDEX update is unchanged, and the row's LineId is the key for
        /// both tables.
        /// </summary>
        public void InvalidateDSHActuatorFor223(ref DataTable dtSELECTION, int iCnt)
        {
            int Incomplete;
            string strStatusChar = string.Empty;
            string strSql = string.Empty;
            try
            {
                Incomplete = 3;
                strStatusChar = Convert.ToString(clsObjectClass.objCommon.GetQueryValue("SELECT StatusChars FROM DSHSELECTION WHERE LineId = " + dtSELECTION.Rows[iCnt]["LineId"], MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                strStatusChar = strStatusChar.Remove(1, 1);
                strStatusChar = strStatusChar.Insert(1, Incomplete.ToString());
                strSql = "UPDATE DSHSELECTION SET ConfigStatus = " + Incomplete + " ,StatusChars = '" + strStatusChar.Replace("'", "''") + "' WHERE LineId = " + dtSELECTION.Rows[iCnt]["LineId"];
                clsObjectClass.objCommon.ExecuteQuery(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                strSql = "";
                strSql = "UPDATE LINEINDEX SET ConfigStatus = " + Incomplete + " WHERE Lineid = " + dtSELECTION.Rows[iCnt]["Lineid"].ToString();
                clsObjectClass.objCommon.ExecuteQuery(strSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " InvalidateActuatorFor223", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Applies the V2.3.0 rules. D-series order codes are updated by actuator type and then in
        /// general, with the three tables reloaded between the two calls. Brand 1, 2 or 3 lines
        /// with ValveModel 9 and trim "131" get their selection status invalidated. ValveModel 1
        /// lines whose actuator has ActType 1 get their actuator status invalidated.
        /// </summary>
        public void UpdateForVersionV230(string sLineId)
        {
            string sSQL = string.Empty;
            int i = 0;
            DataTable dtSELECTION = new DataTable();
            DataTable dtACCESSORIES = new DataTable();
            DataTable dtACTUATOR = new DataTable();
            try
            {
                string pre_SELECT = "";
                string pre_ACCESSORIES = "";
                string pre_ACTUATOR = "";
                if (sLineId == "0")
                {
                    pre_SELECT = "SELECT * FROM SELECTION";
                    pre_ACCESSORIES = "SELECT * FROM ACCESSORIES";
                    pre_ACTUATOR = "SELECT * FROM ACTUATOR";
                }
                else
                {
                    pre_SELECT = "SELECT * FROM SELECTION WHERE Lineid = " + sLineId;
                    pre_ACCESSORIES = "SELECT * FROM ACCESSORIES WHERE Lineid=" + sLineId;
                    pre_ACTUATOR = "SELECT * FROM ACTUATOR WHERE Lineid=" + sLineId;
                }
                dtSELECTION = clsObjectClass.objCommon.FillDataTable(pre_SELECT, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtACCESSORIES = clsObjectClass.objCommon.FillDataTable(pre_ACCESSORIES, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtACTUATOR = clsObjectClass.objCommon.FillDataTable(pre_ACTUATOR, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                clsObjectClass.objCommon.UpdateDSeriesOrderCodeForActType(dtSELECTION, dtACCESSORIES, dtACTUATOR);
                // Refilling here means UpdateDSeriesOrderCode sees the database state after the
                // first call, not the rows loaded before it.
                dtSELECTION = clsObjectClass.objCommon.FillDataTable(pre_SELECT, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtACCESSORIES = clsObjectClass.objCommon.FillDataTable(pre_ACCESSORIES, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtACTUATOR = clsObjectClass.objCommon.FillDataTable(pre_ACTUATOR, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                clsObjectClass.objCommon.UpdateDSeriesOrderCode(dtSELECTION, dtACCESSORIES, dtACTUATOR);
                if (dtSELECTION.Rows.Count > 0)
                {
                    i = 0;
                    while (i < dtSELECTION.Rows.Count)
                    {
                        // 1.ToString() is "1", so ProductBrand must be the exact text "1", "2" or
                        // "3".
                        if (Convert.ToString(dtSELECTION.Rows[i]["ProductBrand"]) == 1.ToString() || Convert.ToString(dtSELECTION.Rows[i]["ProductBrand"]) == 2.ToString() || Convert.ToString(dtSELECTION.Rows[i]["ProductBrand"]) == 3.ToString())
                        {
                            if (Convert.ToString(dtSELECTION.Rows[i]["ValveModel"]) == 9.ToString() && Convert.ToString(dtSELECTION.Rows[i]["TrimMatl"]) == "131")
                            {
                                InvalidateSelectionFor223(ref dtSELECTION, i);
                            }
                        }
                        i = i + 1;
                    }
                }
                if (dtSELECTION.Rows.Count > 0)
                {
                    i = 0;
                    while (i < dtSELECTION.Rows.Count)
                    {
                        if (Convert.ToString(dtSELECTION.Rows[i]["ValveModel"]) == Convert.ToString(1))
                        {

                            // The actuator row is found by the selection's LineIndexId. A line
                            // without one is skipped.
                            DataRow[] drAct = dtACTUATOR.Select("LineIndexId = " + (dtSELECTION.Rows[i]["LineIndexId"].ToString() == "" ? "0" : dtSELECTION.Rows[i]["LineIndexId"].ToString()));
                            if (drAct.Length > 0 && Convert.ToString(drAct[0]["ActType"]) == Convert.ToString(1))
                            {
                                // The selection row index is passed, so the actuator character of
                                // that line's StatusChars is the one set to 3.
                                InvalidateActuatorFor223(ref dtSELECTION, i);
                            }

                        }
                        i = i + 1;
                    }
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " UpdateForVersionV230", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

    }
}
