/*
 * Upgrades the data in a project file in place, using SQL statements built from strings and run on
 * that file. UpdateParentID re-points parent references from LineId to LineIndexId.
 * UpdateForVersionV232 and UpdateForVersionV240 each take a line id, where "0" means every line.
 * They load SELECTION and related tables into DataTables once, test each selection row against
 * fixed code values, and write corrected fields or rebuilt order codes back with UPDATE
 * statements. Because the tables are read before any write, checks later in a loop see the values
 * as loaded, not the values just written. Any exception ends the routine and shows a message box
 * that names the routine.
 */
using System;
using System.Data;
using MelvoLin;
using QuaroDor;

namespace SmartSelect.Classes
{
    public partial class clsUpgrade
    {
        #region "Update ParentLineId"

        /// <summary>
        /// Rewrites each ParentLineId from a LineId reference to the parent's LineIndexId, in both
        /// LINEINDEX and SELECTION. For example, a row with LineId 12 and ParentLineId 5 gets
        /// ParentLineId 40 in both tables when the LINEINDEX row with LineId 5 has LineIndexId 40.
        /// </summary>
        private void UpdateParentID()
        {
            string sSQl = string.Empty;
            DataTable dt = new DataTable();
            string strParentLineIndexId=string.Empty;
            try
            {
                // The whole table is read into memory once. The updates below change only the
                // database, so the loop keeps seeing the original ParentLineId values and maps no
                // row twice within one run.
                sSQl = "SELECT * FROM LINEINDEX";
                dt = clsObjectClass.objCommon.FillDataTable(sSQl, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                sSQl = "";

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Rows with no parent are left unchanged. This covers a blank value, a null
                    // (which Convert.ToString turns into a blank) and "0".
                    if (!string.IsNullOrEmpty( Convert.ToString(dt.Rows[i]["ParentLineId"]))  && Convert.ToString(dt.Rows[i]["ParentLineId"]) != "0")
                    {
                        // The stored ParentLineId is treated as a LineId and looked up to find the
                        // parent row's LineIndexId. The ids are concatenated unquoted, so they
                        // must be numeric.
                        sSQl = "SELECT LineIndexId FROM LINEINDEX WHERE LineId = " + Convert.ToString(dt.Rows[i]["ParentLineId"]);
                        strParentLineIndexId = clsObjectClass.objCommon.GetQueryValue(sSQl, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();

                        // Both updates key on this row's LineId, so every SELECTION row carrying
                        // that LineId receives the same new parent value.
                        sSQl = "UPDATE LINEINDEX SET ParentLineId = " + strParentLineIndexId + " WHERE LineId = " + Convert.ToString(dt.Rows[i]["LineId"]);
                        clsObjectClass.objCommon.ExecuteQuery(sSQl, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                        sSQl = "UPDATE SELECTION SET ParentLineId = " + strParentLineIndexId + " WHERE LineId = " + Convert.ToString(dt.Rows[i]["LineId"]);
                        clsObjectClass.objCommon.ExecuteQuery(sSQl, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops the remaining rows and shows the message with the method name
                // appended. Rows already updated keep their new values.
                frmMsgBox.Show(ex.Message + " UpdateParentID", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion


        #region "Update For Version V2.3.2"

        /// <summary>
        /// Applies fixed corrections to selection data: order-code character swaps for valve models
        /// 7 and 9, field resets, and calls to the Invalidate helpers for combinations the checks
        /// single out. sLineId "0" selects all lines. Any other value is placed unquoted into the
        /// WHERE clauses, so it must be a numeric Lineid.
        /// </summary>
        public void UpdateForVersionV232(string sLineId)
        {
            try
            {
                string strSelect = "";
                string sSQL = "";
                string sSQL1 = "";
                string sSQL2 = "";
                string sSQL4 = "";
                string sLineIndexId = string.Empty;
               
                DataTable dtSelection = new DataTable();
                DataTable dtServiceCondition = new DataTable();
                DataTable dtActuator = new DataTable();
                DataTable dtAccessories = new DataTable();
                DataTable dtpricing = new DataTable();
               

                // The same filter is applied to all five tables, so the related rows loaded below
                // belong to the same set of lines as the selection rows.
                if (sLineId == "0")
                {
                    strSelect = "SELECT * FROM SELECTION";
                    sSQL = "SELECT * FROM SERVICECONDITION";
                    sSQL1 = "SELECT * FROM ACTUATOR";
                    sSQL2 = "SELECT * FROM ACCESSORIES";
                    sSQL4 = "SELECT * FROM Pricing";
                }
                else
                {
                    strSelect = "SELECT * FROM SELECTION WHERE Lineid = " + sLineId;
                    sSQL = "SELECT * FROM SERVICECONDITION WHERE Lineid = " + sLineId;
                    sSQL1 = "SELECT * FROM ACTUATOR WHERE Lineid=" + sLineId;
                    sSQL2 = "SELECT * FROM ACCESSORIES WHERE Lineid=" + sLineId;
                    sSQL4 = "SELECT * FROM Pricing WHERE Lineid=" + sLineId;
                }

                // All five tables are loaded before any change is made. Every condition below
                // reads these snapshots rather than the database.
                dtSelection = clsObjectClass.objCommon.FillDataTable(strSelect, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtServiceCondition = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtActuator = clsObjectClass.objCommon.FillDataTable(sSQL1, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtAccessories = clsObjectClass.objCommon.FillDataTable(sSQL2, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtpricing= clsObjectClass.objCommon.FillDataTable(sSQL4, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

               
                // Pricing rows go to RemoveChargeId exactly as loaded, before any selection check
                // runs.
                if (dtpricing.Rows.Count > 0)
                {
                    RemoveChargeId(dtpricing);
                }

                if (dtAccessories.Rows.Count > 0 && dtSelection.Rows.Count > 0)
                {
                    // This first pass walks the accessory rows, not the selection rows. It finds
                    // selection rows to hand to InvalidateAccessoryFor223.
                    for (int i = 0; i < dtAccessories.Rows.Count; i++)
                    {
                        // Each accessory row is matched to its selection row by LineIndexId. A
                        // blank LineIndexId becomes 0 so the filter expression stays valid. Only
                        // the first match is used.
                        DataRow[] drSel = dtSelection.Select("LineIndexId = " + (dtAccessories.Rows[i]["LineIndexId"].ToString() == "" ? "0" : dtAccessories.Rows[i]["LineIndexId"].ToString()));
                        // Brand "2" with any valve model except 9, together with air set model 5,
                        // 6 or 7 on the accessory row, sends that selection row to
                        // InvalidateAccessoryFor223. The row is identified by its index in
                        // dtSelection.
                        if (drSel.Length > 0 && Convert.ToString(drSel[0]["ProductBrand"]) == "2" && Convert.ToString(drSel[0]["ValveModel"]) != Convert.ToString(9))
                        {
                            if (Convert.ToString(dtAccessories.Rows[i]["Airset_MfrModel"]) == "5" || Convert.ToString(dtAccessories.Rows[i]["Airset_MfrModel"]) == "6" || Convert.ToString(dtAccessories.Rows[i]["Airset_MfrModel"]) == "7")
                            {
                               
                                InvalidateAccessoryFor223(ref dtSelection, dtSelection.Rows.IndexOf(drSel[0]));
                            }
                        }
                    }
                }

                if (dtSelection.Rows.Count > 0)
                {
                    // Each block below is a separate if, so one row can receive several updates.
                    // Every write goes to the database keyed by Lineid.
                    for (int i = 0; i < dtSelection.Rows.Count; i++)
                    {
                        // ValveModel is parsed as a 16-bit integer here. A blank or non-numeric
                        // value throws, and the catch then ends the whole run.
                        if (System.Convert.ToInt16(System.Convert.ToString(dtSelection.Rows[i]["ValveModel"])) == 7)
                        {
                            string sOrderCode = System.Convert.ToString(dtSelection.Rows[i]["OrderCode"]);
                            // Replaces the character at zero-based index 14, the 15th character,
                            // with a dash. For example, "ABCDEFGHIJKLMNOPQ" becomes
                            // "ABCDEFGHIJKLMN-PQ". OrderCode must be at least 15 characters long
                            // or Remove throws.
                            sOrderCode = sOrderCode.Remove(14, 1);
                            sOrderCode = sOrderCode.Insert(14, "-");
                            dtSelection.AcceptChanges();
                            // Single quotes in the code are doubled so the value stays inside the
                            // SQL string literal.
                            strSelect = "UPDATE SELECTION SET OrderCode = '" + sOrderCode.Replace("'", "''") + "' WHERE Lineid = " + System.Convert.ToString(dtSelection.Rows[i]["Lineid"]);
                            clsObjectClass.objCommon.ExecuteQuery(strSelect, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        }

                        if (System.Convert.ToInt16(System.Convert.ToString(dtSelection.Rows[i]["ValveModel"])) == 9)
                        {
                            string strOrderCode = System.Convert.ToString(dtSelection.Rows[i]["OrderCode"]);
                            string strCageType = string.Empty;
                            int iBodyType = -1;
                            int iTrimChar = -1;

                            // CageType and TrimChar go through Convert.ToInt32, so both must hold
                            // numeric values for model 9 rows.
                            iBodyType = Convert.ToInt32(dtSelection.Rows[i]["CageType"]);
                            iTrimChar = Convert.ToInt32(dtSelection.Rows[i]["TrimChar"]);
                            // Cage 101 takes A with trim 101 or B with trim 102. Cages 103, 104,
                            // 109 and 110 map to C, D, E and F whatever the trim. Cage 102, cage
                            // 101 with any other trim, and any other cage give no letter.
                            switch (iBodyType)
                            {
                                case 101:
                                    if (iTrimChar == 101)
                                    {
                                        strCageType = "A";
                                    }
                                    else if (iTrimChar == 102)
                                    {
                                        strCageType = "B";
                                    }
                                    break;
                                case 103:
                                    strCageType = "C";
                                    break;
                                case 104:
                                    strCageType = "D";
                                    break;
                                case 109:
                                    strCageType = "E";
                                    break;
                                case 110:
                                    strCageType = "F";
                                    break;
                                case 102:
                                    //// As there is no order code character for NPS 10 (V100)
                                    break;
                            }

                            // With no letter for the cage and trim (cage 102, or cage 101 with
                            // another trim) the code keeps the character it holds.
                            if (strCageType != string.Empty && System.Convert.ToString(dtSelection.Rows[i]["ProductBrand"]) == System.Convert.ToString(3))
                            {
                                // Brand 3 codes carry the cage letter at zero-based index 19, the
                                // 20th character. For example, cage 103 on a brand 3 row puts C
                                // there.
                                strOrderCode = strOrderCode.Remove(19, 1);
                                strOrderCode = strOrderCode.Insert(19, strCageType);
                            }
                            else if (strCageType != string.Empty)
                            {
                                // Other brands carry the cage letter at zero-based index 7, the
                                // 8th character. For example, cage 101 with trim 102 puts B there.
                                strOrderCode = strOrderCode.Remove(7, 1);
                                strOrderCode = strOrderCode.Insert(7, strCageType);
                            }

                            dtSelection.AcceptChanges();
                            // This UPDATE runs even when no letter applied, in which case it
                            // writes the stored code back unchanged.
                            strSelect = "UPDATE SELECTION SET OrderCode = '" + strOrderCode.Replace("'", "''") + "' WHERE Lineid = " + System.Convert.ToString(dtSelection.Rows[i]["Lineid"]);
                            clsObjectClass.objCommon.ExecuteQuery(strSelect, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        }

                        // A model 9 row with TrimMatl 134 gets CageMaterial 110 in the database.
                        // The in-memory row is not changed.
                        if (System.Convert.ToString(dtSelection.Rows[i]["ValveModel"]) == System.Convert.ToString(9) && System.Convert.ToString(dtSelection.Rows[i]["TrimMatl"]) == Convert.ToString(134))
                        {
                            strSelect = "";
                            dtSelection.AcceptChanges();
                            strSelect = "UPDATE SELECTION SET CageMaterial = " + Convert.ToString(110) + " WHERE Lineid = " + System.Convert.ToString(dtSelection.Rows[i]["Lineid"]);
                            clsObjectClass.objCommon.ExecuteQuery(strSelect, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            
                        }
                  
                        // A model 1 row with TrimType 106 has Travel in SELECTION and Stroke in
                        // ACTUATOR both set to 101 for its line. The actuator is then invalidated
                        // for this row.
                        if (System.Convert.ToString(dtSelection.Rows[i]["ValveModel"]) == System.Convert.ToString(1) && System.Convert.ToString(dtSelection.Rows[i]["TrimType"]) == Convert.ToString(106))
                        {
                            strSelect = "";
                            dtSelection.AcceptChanges();
                            strSelect = "UPDATE SELECTION SET Travel = " + Convert.ToString(101) + " WHERE Lineid = " + System.Convert.ToString(dtSelection.Rows[i]["Lineid"]);
                            clsObjectClass.objCommon.ExecuteQuery(strSelect, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            
                            dtActuator.AcceptChanges();
                            // The stroke update keys on the selection row's Lineid, so every
                            // actuator row of that line is changed.
                            strSelect = "UPDATE ACTUATOR SET Stroke = " + Convert.ToString(101) + " WHERE Lineid = " + System.Convert.ToString(dtSelection.Rows[i]["Lineid"]);
                            clsObjectClass.objCommon.ExecuteQuery(strSelect, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                          
                            
                            InvalidateActuatorFor223(ref dtSelection, i);
                        }

                        // Service-condition and actuator rows are found by this row's LineIndexId,
                        // with a blank id read as 0. Only the first match of each is used below.
                        DataRow[] drSvc = dtServiceCondition.Select("LineIndexId = " + (dtSelection.Rows[i]["LineIndexId"].ToString() == "" ? "0" : dtSelection.Rows[i]["LineIndexId"].ToString()));
                        DataRow[] drAct = dtActuator.Select("LineIndexId = " + (dtSelection.Rows[i]["LineIndexId"].ToString() == "" ? "0" : dtSelection.Rows[i]["LineIndexId"].ToString()));
                        // Gas property type 2, fluid type 2 and fluid name 41 must all hold. The
                        // line is then flagged through InvalidLineItemFor231 only if at least one
                        // of the five flow rates is filled in. With all five blank the line is
                        // kept.
                        if (drSvc.Length > 0 && System.Convert.ToString(drSvc[0]["GasPropertiesType"]) == "2" && System.Convert.ToString(dtSelection.Rows[i]["FLUID_TYPE"]) == "2" && System.Convert.ToString(dtSelection.Rows[i]["FluidName"]) == "41")
                        {
                           if (System.Convert.ToString(drSvc[0]["MinFlowRate"]) != string.Empty || System.Convert.ToString(drSvc[0]["NormFlowRate"]) != string.Empty ||
                                System.Convert.ToString(drSvc[0]["MaxFlowRate"]) != string.Empty || System.Convert.ToString(drSvc[0]["OtherFlowRate"]) != string.Empty
                                || System.Convert.ToString(drSvc[0]["ShutOffFlowRate"]) != string.Empty)
                           {
                            InvalidLineItemFor231(ref dtSelection, i);
                           }
                        }

                        // A model 9 row whose first actuator row has an ActType other than 0 or 7,
                        // and which has a non-blank Accessory value, has its actuator, accessory
                        // and pricing invalidated in that order. A row with no actuator row is
                        // skipped.
                        if (System.Convert.ToString(dtSelection.Rows[i]["ValveModel"]) == System.Convert.ToString(9) && drAct.Length > 0 && System.Convert.ToString(drAct[0]["ActType"]) != Convert.ToString("0") && System.Convert.ToString(drAct[0]["ActType"]) != Convert.ToString("7") && System.Convert.ToString(dtSelection.Rows[i]["Accessory"])!="")
                        {
                             InvalidateActuatorFor223(ref dtSelection, i);
                            InvalidateAccessoryFor223(ref dtSelection, i);
                            InvalidatePricingFor232(ref dtSelection, i);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reports the failure with the method name. Updates already written for earlier
                // rows remain in the database.
                frmMsgBox.Show(ex.Message + " UpdateForVersionV232", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

        #region "Update For Version V2.4.0"
        /// <summary>
        /// Rebuilds the tail of the order code for valve models 2, 3 and 4 from actuator and
        /// accessory settings. Each row's code is built as a list of position/value pieces, which
        /// are sorted, joined and appended to a kept prefix of the stored code. sLineId "0"
        /// processes all lines; any other value must be a numeric Lineid.
        /// </summary>
        public void UpdateForVersionV240(string sLineId)
        {
            try
            {
                string strSelect = "";
                string sSQL = "";
                string sSQL1 = "";
                string sSQL2 = "";
                string sSQL4 = "";
                string sLineIndexId = string.Empty;
                // Holds three pairs of (column name, value): ActSpringNo, Tubing_Fittings_Matl and
                // Airset_MfrModel. Each pair is used to look up fixed order-code pieces.
                string[,] strAttribArray = new string[3, 2];

                DataTable dtSelection = new DataTable();
                DataTable dtVaildation = new DataTable();
                DataTable dtActuator = new DataTable();
                DataTable dtAccessories = new DataTable();
                DataTable dtServiceCondition = new DataTable();

                if (sLineId == "0")
                {
                    strSelect = "SELECT * FROM SELECTION";
                    sSQL = "SELECT * FROM SERVICECONDITION";
                    sSQL1 = "SELECT * FROM ACTUATOR";
                    sSQL2 = "SELECT * FROM ACCESSORIES";
                }
                else
                {
                    strSelect = "SELECT * FROM SELECTION WHERE Lineid = " + sLineId;
                    sSQL = "SELECT * FROM SERVICECONDITION WHERE Lineid = " + sLineId;
                    sSQL1 = "SELECT * FROM ACTUATOR WHERE Lineid=" + sLineId;
                    sSQL2 = "SELECT * FROM ACCESSORIES WHERE Lineid=" + sLineId;
                }

                // The tables are read once. Only the selection, actuator and accessory tables
                // drive the loop below.
                dtSelection = clsObjectClass.objCommon.FillDataTable(strSelect, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtActuator = clsObjectClass.objCommon.FillDataTable(sSQL1, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtAccessories = clsObjectClass.objCommon.FillDataTable(sSQL2, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtServiceCondition = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                if (dtSelection.Rows.Count > 0)
                {
                    for (int i = 0; i < dtSelection.Rows.Count; i++)
                    {
                        // Actuator and accessory rows are matched by LineIndexId, with a blank id
                        // read as 0. The first match of each is used throughout.
                        DataRow[] drAct = dtActuator.Select("LineIndexId = " + (dtSelection.Rows[i]["LineIndexId"].ToString() == "" ? "0" : dtSelection.Rows[i]["LineIndexId"].ToString()));
                        DataRow[] drAcc = dtAccessories.Select("LineIndexId = " + (dtSelection.Rows[i]["LineIndexId"].ToString() == "" ? "0" : dtSelection.Rows[i]["LineIndexId"].ToString()));
                        // Only models 2, 3 and 4 that have both an actuator row and an accessory
                        // row get a rebuilt code. All other rows are left untouched.
                        if ((dtSelection.Rows[i]["ValveModel"].ToString() == "2" || dtSelection.Rows[i]["ValveModel"].ToString() == "3" || dtSelection.Rows[i]["ValveModel"].ToString() == "4") && drAct.Length > 0 && drAcc.Length > 0)
                        {
                            // ActSpringNo is read again from the project file. A blank value
                            // becomes "0" because the value is placed unquoted into the lookup
                            // query.
                            sSQL4 = "Select ActSpringNo from Actuator where LineIndexId=" + dtSelection.Rows[i]["LineIndexId"]?.ToString();
                            DataTable dt1 = clsObjectClass.objCommon.FillDataTable(sSQL4, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            if (dt1.Rows.Count > 0)
                            {
                                strAttribArray[0, 0] = dt1.Columns[0].ColumnName.ToString();
                                strAttribArray[0, 1] = (dt1.Rows[0][0].ToString() == "" ? "0" : dt1.Rows[0][0].ToString());
                            }
                            // The column names are taken from the result set itself, so the names
                            // stored in strAttribArray match the columns as returned.
                            sSQL4 = " Select Tubing_Fittings_Matl,Airset_MfrModel from ACCESSORIES where LineIndexId=" + dtSelection.Rows[i]["LineIndexId"]?.ToString();
                            DataTable dt2 = clsObjectClass.objCommon.FillDataTable(sSQL4, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            if (dt2.Rows.Count > 0)
                            {
                                strAttribArray[1, 0] = dt2.Columns[0].ColumnName.ToString();
                                strAttribArray[1, 1] = dt2.Rows[0][0].ToString();
                                strAttribArray[2, 0] = dt2.Columns[1].ColumnName.ToString();
                                strAttribArray[2, 1] = dt2.Rows[0][1].ToString();
                            }
                            // Collects the pieces of the new tail as rows of (position, value).
                            // Attribute lookups, fixed rules and dashes all feed this table before
                            // it is sorted.
                            DataTable dtOrderCode = new DataTable();
                            dtOrderCode.Columns.Add("OrderCodePosition", typeof(int));
                            dtOrderCode.Columns.Add("PositionValue", typeof(string));
                            DataTable dtOrderCodeRow = new DataTable();
                            char nextchar;
                            string NextCE; string NextString;
                            // Length of the 3 by 2 array is 6, so this loop runs three times, once
                            // per attribute pair.
                            for (int j = 0; j < strAttribArray.Length / 2; j++)
                            {
                                // The inner SELECT yields the attribute's value when
                                // UpgradeOrderCode has a row for that value, column and valve
                                // model, and -1 otherwise. An unlisted value therefore falls back
                                // to the rows stored under AttributeID -1. For example,
                                // Airset_MfrModel 5 with no row for 5 on this model reads the -1
                                // rows for Airset_MfrModel.
                                sSQL4 = "select OrderCodePosition,PositionValue from UpgradeOrderCode where AttributeID=(SELECT IIf(Count(AttributeID)<>0," + strAttribArray[j, 1] + ",-1)FROM UpgradeOrderCode WHERE AttributeID=" + strAttribArray[j, 1] + "and AttributeColumn='" + strAttribArray[j, 0] + "' and ValveModelID=" + dtSelection.Rows[i]["ValveModel"]?.ToString() + ") and AttributeColumn='" + strAttribArray[j, 0] + "' and ValveModelID=" + dtSelection.Rows[i]["ValveModel"]?.ToString() + "";
                                // This lookup runs on the input connection string, not on the
                                // project file.
                                dtOrderCodeRow = clsObjectClass.objCommon.FillDataTable(sSQL4, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                                // Merge adds the returned rows to the collected pieces. A lookup
                                // that returns no rows adds nothing.
                                dtOrderCode.Merge(dtOrderCodeRow);
                            }
                            // A space means "no character". Each fixed rule below checks for it
                            // before adding a piece.
                            nextchar = ' ';
                            if (dtSelection.Rows[i]["ValveModel"].ToString() == "3" || dtSelection.Rows[i]["ValveModel"].ToString() == "4")
                            {
                                // Minimum required air pressure comes from the first actuator row,
                                // with a blank value read as 0.
                                double iMinReq = Convert.ToDouble(drAct[0]["MinReqAirPress"].ToString() == "" ? "0.0" : drAct[0]["MinReqAirPress"].ToString());
                                // Pressures already in atm, psia or psig, in the spellings listed,
                                // are used as stored.
                                if (dtSelection.Rows[i]["PressureUOM"].ToString() != "Atm" && dtSelection.Rows[i]["PressureUOM"].ToString() != "atm" && dtSelection.Rows[i]["PressureUOM"].ToString() != "psi a" && dtSelection.Rows[i]["PressureUOM"].ToString() != "psia" && dtSelection.Rows[i]["PressureUOM"].ToString() != "psi g" && dtSelection.Rows[i]["PressureUOM"].ToString() != "psig")
                                {
                                    // For gauge units the value is converted to psig. The unit
                                    // passed to the converter is the actuator row's PressureUOM,
                                    // while this test reads the selection row's unit.
                                    if (dtSelection.Rows[i]["PressureUOM"].ToString() == "bar g" || dtSelection.Rows[i]["PressureUOM"].ToString() == "barg" || dtSelection.Rows[i]["PressureUOM"].ToString() == "bar[g]" || dtSelection.Rows[i]["PressureUOM"].ToString() == "MPag" || dtSelection.Rows[i]["PressureUOM"].ToString() == "MPa g" || dtSelection.Rows[i]["PressureUOM"].ToString() == "MPa[g]" || dtSelection.Rows[i]["PressureUOM"].ToString() == "kPa g" || dtSelection.Rows[i]["PressureUOM"].ToString() == "kPag" || dtSelection.Rows[i]["PressureUOM"].ToString() == "kPa[g]" || dtSelection.Rows[i]["PressureUOM"].ToString() == "kgf/cm2 g" || dtSelection.Rows[i]["PressureUOM"].ToString() == "kgf/cm2g" || dtSelection.Rows[i]["PressureUOM"].ToString() == "kg/cm²[g]")
                                    {
                                        iMinReq = new clsGetObjectsClass().clsUnitsConversion_Instance().ConvertPressureToPSIG(Convert.ToDouble(iMinReq), drAct[0]["PressureUOM"].ToString());
                                    }
                                    // For absolute units the value is converted to psig and then
                                    // from psig to psi a.
                                    if (dtSelection.Rows[i]["PressureUOM"].ToString() == "bar a" || dtSelection.Rows[i]["PressureUOM"].ToString() == "bara" || dtSelection.Rows[i]["PressureUOM"].ToString() == "bar[a]" || dtSelection.Rows[i]["PressureUOM"].ToString() == "MPa a" || dtSelection.Rows[i]["PressureUOM"].ToString() == "MPaa" || dtSelection.Rows[i]["PressureUOM"].ToString() == "MPa[a]" || dtSelection.Rows[i]["PressureUOM"].ToString() == "kPa a" || dtSelection.Rows[i]["PressureUOM"].ToString() == "kPaa" || dtSelection.Rows[i]["PressureUOM"].ToString() == "kPa[a]" || dtSelection.Rows[i]["PressureUOM"].ToString() == "kgf/cm2 a" || dtSelection.Rows[i]["PressureUOM"].ToString() == "kgf/cm2a" || dtSelection.Rows[i]["PressureUOM"].ToString() == "kg/cm²[a]")
                                    {
                                        QuaroDor.clsUnitsConversion objclsUnitsConversion = new clsGetObjectsClass().clsUnitsConversion_Instance();
                                        iMinReq = objclsUnitsConversion.ConvertPressureToPSIG(Convert.ToDouble(iMinReq), drAct[0]["PressureUOM"].ToString());
                                        iMinReq = objclsUnitsConversion.ConvertPressureFromPSIG(Convert.ToDouble(iMinReq), "psi a");
                                    }
                                }
                                // The pressure is rounded up to a whole number, then up again to
                                // the next even number if it is odd. For example, 35.2 becomes 36
                                // and stays 36, while 36.4 becomes 37 and then 38. The even value
                                // selects the character.
                                iMinReq = System.Math.Ceiling(iMinReq);

                                if (System.Convert.ToInt16(iMinReq % 2) == 0)
                                {
                                    nextchar = UPGetMinRequiredPressOrderCode(iMinReq);
                                }
                                else
                                {
                                    iMinReq = iMinReq + 1;
                                    nextchar = UPGetMinRequiredPressOrderCode(iMinReq);
                                }

                                // A character returned by UPGetMinRequiredPressOrderCode is placed
                                // at position 14. A space returned means no piece is added.
                                if (nextchar != ' ')
                                {
                                    DataRow dr;
                                    dr = dtOrderCode.NewRow();
                                    dr[0] = "14";
                                    dr[1] = nextchar;
                                    dtOrderCode.Rows.Add(dr);
                                }
                            }
                            // Positioner models 2, 3 and 4 give C, D and G with feedback 1, and A,
                            // B and E with feedback 2. Model 1 gives 0 and any other model gives
                            // X.
                            if (drAcc[0]["Positioner_MfrModel"].ToString() == "2" || drAcc[0]["Positioner_MfrModel"].ToString() == "3" || drAcc[0]["Positioner_MfrModel"].ToString() == "4")
                            {
                                if (drAcc[0]["Positioner_MfrModel"].ToString() == "2" && drAcc[0]["Pos_PositionFeedback"].ToString() == "1")
                                {
                                    nextchar = 'C';
                                }
                                if (drAcc[0]["Positioner_MfrModel"].ToString() == "2" && drAcc[0]["Pos_PositionFeedback"].ToString() == "2")
                                {
                                    nextchar = 'A';
                                }
                                if (drAcc[0]["Positioner_MfrModel"].ToString() == "3" && drAcc[0]["Pos_PositionFeedback"].ToString() == "1")
                                {
                                    nextchar = 'D';
                                }
                                if (drAcc[0]["Positioner_MfrModel"].ToString() == "3" && drAcc[0]["Pos_PositionFeedback"].ToString() == "2")
                                {
                                    nextchar = 'B';
                                }
                                if (drAcc[0]["Positioner_MfrModel"].ToString() == "4" && drAcc[0]["Pos_PositionFeedback"].ToString() == "1")
                                {
                                    nextchar = 'G';
                                }
                                if (drAcc[0]["Positioner_MfrModel"].ToString() == "4" && drAcc[0]["Pos_PositionFeedback"].ToString() == "2")
                                {
                                    nextchar = 'E';
                                }
                            }
                            else if (drAcc[0]["Positioner_MfrModel"].ToString() == "1") { nextchar = '0'; }
                            else { nextchar = 'X'; }
                            if (nextchar != ' ')
                            {
                                DataRow dr;
                                dr = dtOrderCode.NewRow();
                                // The positioner piece sits at position 18 for valve model 2 and
                                // at 17 for models 3 and 4.
                                if (dtSelection.Rows[i]["ValveModel"].ToString() == "2") { dr[0] = "18"; }
                                else { dr[0] = "17"; }
                                dr[1] = nextchar;
                                dtOrderCode.Rows.Add(dr);
                            }
                            // Solenoid model 2 gives A with voltage 3, B with voltage 1 and X with
                            // any other voltage. Models 0 and 1 give 0, and any other model gives
                            // X.
                            if (drAcc[0]["Solenoid_MfrModel"].ToString() == "2")
                            {
                                if (drAcc[0]["Solenoid_MfrModel"].ToString() == "2" && drAcc[0]["Solenoid_Voltage"].ToString() == "3")
                                {
                                    nextchar = 'A';
                                }
                                else if (drAcc[0]["Solenoid_MfrModel"].ToString() == "2" && drAcc[0]["Solenoid_Voltage"].ToString() == "1")
                                {
                                    nextchar = 'B';
                                }
                                else { nextchar = 'X'; }
                            }
                            else if (drAcc[0]["Solenoid_MfrModel"].ToString() == "0" || drAcc[0]["Solenoid_MfrModel"].ToString() == "1") { nextchar = '0'; }
                            else { nextchar = 'X'; }

                            // Every solenoid branch above sets a character, so this piece is
                            // always added: at position 20 for valve model 2, or 19 otherwise.
                            if (nextchar != ' ')
                            {
                                DataRow dr;
                                dr = dtOrderCode.NewRow();
                                if (dtSelection.Rows[i]["ValveModel"].ToString() == "2") { dr[0] = "20"; }
                                else { dr[0] = "19"; }
                                dr[1] = nextchar;
                                dtOrderCode.Rows.Add(dr);
                            }

                            // For valve models 3 and 4, limit switch model 3 gives 1 or 2 by
                            // quantity, model 2 gives 5 or 6, and model 6 gives 9. Other
                            // quantities give X, models 0 and 1 give 0, and any other model gives
                            // X.
                            if (dtSelection.Rows[i]["ValveModel"].ToString() == "3" || dtSelection.Rows[i]["ValveModel"].ToString() == "4")
                            {
                                if (drAcc[0]["LImitSwitch_MfrModel"].ToString() == "3" || drAcc[0]["LImitSwitch_MfrModel"].ToString() == "2" || drAcc[0]["LImitSwitch_MfrModel"].ToString() == "6")
                                {
                                    if (drAcc[0]["LImitSwitch_MfrModel"].ToString() == "3" && drAcc[0]["LimitSwitch_Qty"].ToString() == "1")
                                    {
                                        nextchar = '1';
                                    }
                                    else if (drAcc[0]["LImitSwitch_MfrModel"].ToString() == "3" && drAcc[0]["LimitSwitch_Qty"].ToString() == "2")
                                    {
                                        nextchar = '2';
                                    }
                                    else if (drAcc[0]["LImitSwitch_MfrModel"].ToString() == "2" && drAcc[0]["LimitSwitch_Qty"].ToString() == "1")
                                    {
                                        nextchar = '5';
                                    }
                                    else if (drAcc[0]["LImitSwitch_MfrModel"].ToString() == "2" && drAcc[0]["LimitSwitch_Qty"].ToString() == "2")
                                    {
                                        nextchar = '6';
                                    }
                                    else if (drAcc[0]["LImitSwitch_MfrModel"].ToString() == "6")
                                    {
                                        nextchar = '9';
                                    }
                                    else { nextchar = 'X'; }
                                }
                                else if (drAcc[0]["LImitSwitch_MfrModel"].ToString() == "1" || drAcc[0]["LImitSwitch_MfrModel"].ToString() == "0")
                                {
                                    nextchar = '0';
                                }
                                else { nextchar = 'X'; }
                            }
                            else if (drAcc[0]["LImitSwitch_MfrModel"].ToString() == "3" || drAcc[0]["LImitSwitch_MfrModel"].ToString() == "5" || drAcc[0]["LImitSwitch_MfrModel"].ToString() == "2" || drAcc[0]["LImitSwitch_MfrModel"].ToString() == "4" || drAcc[0]["LImitSwitch_MfrModel"].ToString() == "6")
                            {
                                // For valve model 2 the table also covers limit switch models 5
                                // (giving 3 or 4) and 4 (giving 7 or 8) by quantity. Model 6 gives
                                // 9 whatever the quantity.
                                if (drAcc[0]["LImitSwitch_MfrModel"].ToString() == "3" && drAcc[0]["LimitSwitch_Qty"].ToString() == "1")
                                {
                                    nextchar = '1';
                                }
                                if (drAcc[0]["LImitSwitch_MfrModel"].ToString() == "3" && drAcc[0]["LimitSwitch_Qty"].ToString() == "2")
                                {
                                    nextchar = '2';
                                }
                                if (drAcc[0]["LImitSwitch_MfrModel"].ToString() == "5" && drAcc[0]["LimitSwitch_Qty"].ToString() == "1")
                                {
                                    nextchar = '3';
                                }
                                if (drAcc[0]["LImitSwitch_MfrModel"].ToString() == "5" && drAcc[0]["LimitSwitch_Qty"].ToString() == "2")
                                {
                                    nextchar = '4';
                                }
                                if (drAcc[0]["LImitSwitch_MfrModel"].ToString() == "2" && drAcc[0]["LimitSwitch_Qty"].ToString() == "1")
                                {
                                    nextchar = '5';
                                }
                                if (drAcc[0]["LImitSwitch_MfrModel"].ToString() == "2" && drAcc[0]["LimitSwitch_Qty"].ToString() == "2")
                                {
                                    nextchar = '6';
                                }
                                if (drAcc[0]["LImitSwitch_MfrModel"].ToString() == "4" && drAcc[0]["LimitSwitch_Qty"].ToString() == "1")
                                {
                                    nextchar = '7';
                                }
                                if (drAcc[0]["LImitSwitch_MfrModel"].ToString() == "4" && drAcc[0]["LimitSwitch_Qty"].ToString() == "2")
                                {
                                    nextchar = '8';
                                }
                                if (drAcc[0]["LImitSwitch_MfrModel"].ToString() == "6")
                                {
                                    nextchar = '9';
                                }
                            }
                            else if (drAcc[0]["LImitSwitch_MfrModel"].ToString() == "1" || drAcc[0]["LImitSwitch_MfrModel"].ToString() == "0")
                            {
                                nextchar = '0';
                            }
                            else
                            {
                                nextchar = 'X';
                            }
                            if (nextchar != ' ')
                            {
                                DataRow dr;
                                dr = dtOrderCode.NewRow();
                                // The limit switch piece sits at position 21 for valve model 2 and
                                // at 20 otherwise.
                                if (dtSelection.Rows[i]["ValveModel"].ToString() == "2") { dr[0] = "21"; }
                                else { dr[0] = "20"; }
                                dr[1] = nextchar;
                                dtOrderCode.Rows.Add(dr);
                            }

                            // For models 3 and 4 this character is 0 only when lockup valve,
                            // volume booster and volume tank are all model "1", and X otherwise.
                            // For model 2, booster model "2" with the other two at "1" gives A,
                            // all three at "1" give 0, and anything else gives X.
                            if (dtSelection.Rows[i]["ValveModel"].ToString() == "3" || dtSelection.Rows[i]["ValveModel"].ToString() == "4")
                            {
                                if (drAcc[0]["LockupValve_MfrModel"].ToString() == "1" && drAcc[0]["VolumeBooster_MfrModel"].ToString() == "1" && drAcc[0]["VolumeTank_MfrModel"].ToString() == "1")
                                {
                                    nextchar = '0';
                                }
                                else
                                {
                                    nextchar = 'X';
                                }
                            }
                            else if (drAcc[0]["VolumeBooster_MfrModel"].ToString() == "2" && drAcc[0]["LockupValve_MfrModel"].ToString() == "1" && drAcc[0]["VolumeTank_MfrModel"].ToString() == "1")
                            {
                                nextchar = 'A';
                            }
                            else if (drAcc[0]["LockupValve_MfrModel"].ToString() == "1" && drAcc[0]["VolumeBooster_MfrModel"].ToString() == "1" && drAcc[0]["VolumeTank_MfrModel"].ToString() == "1")
                            {
                                nextchar = '0';
                            }
                            else
                            {
                                nextchar = 'X';
                            }
                            if (nextchar != ' ')
                            {
                                DataRow dr;
                                dr = dtOrderCode.NewRow();
                                // The lockup, booster and tank piece sits at position 22 for valve
                                // model 2 and at 21 otherwise.
                                if (dtSelection.Rows[i]["ValveModel"].ToString() == "2") { dr[0] = "22"; }
                                else { dr[0] = "21"; }
                                dr[1] = nextchar;
                                dtOrderCode.Rows.Add(dr);
                            }
                            NextCE = "";
                            // The CE flag is compared case-insensitively with "true". Otherwise
                            // two spaces are used so the piece still takes two characters. For
                            // example, a model 2 row with the flag set gets "CE" at position 23.
                            if (dtSelection.Rows[i]["ID_IsCERequired"].ToString().ToLower() == "true")
                            {
                                NextCE = "CE";
                            }
                            else
                            {
                                NextCE = "  ";
                            }
                            // NextCE is never empty at this point, so the CE piece is always
                            // added.
                            if (NextCE != "")
                            {
                                DataRow dr;
                                dr = dtOrderCode.NewRow();
                                if (dtSelection.Rows[i]["ValveModel"].ToString() == "2")
                                {
                                    dr[0] = "23";
                                }
                                else
                                {
                                    dr[0] = "22";
                                }
                                dr[1] = NextCE;
                                dtOrderCode.Rows.Add(dr);
                            }
                            // Fixed dashes go at positions 11 and 15 for models 3 and 4, and at 16
                            // for model 2.
                            if (dtSelection.Rows[i]["ValveModel"].ToString() == "3" || dtSelection.Rows[i]["ValveModel"].ToString() == "4")
                            {
                                DataRow dr;
                                dr = dtOrderCode.NewRow();
                                dr[0] = "11";
                                dr[1] = '-';
                                dtOrderCode.Rows.Add(dr);

                                dr = dtOrderCode.NewRow();
                                dr[0] = "15";
                                dr[1] = '-';
                                dtOrderCode.Rows.Add(dr);
                            }
                            else
                            {
                                DataRow dr;
                                dr = dtOrderCode.NewRow();
                                dr[0] = "16";
                                dr[1] = '-';
                                dtOrderCode.Rows.Add(dr);
                            }
                            DataView dv = dtOrderCode.DefaultView;
                            // OrderCodePosition is an integer column, so the sort is numeric and 9
                            // comes before 11 rather than after it as text would place it. The
                            // sorted copy replaces dtOrderCode.
                            dv.Sort = "OrderCodePosition";
                            dtOrderCode = dv.ToTable();

                            NextString = "";
                            // Pieces are joined only in sorted order. Positions decide order but
                            // not place, so a position with no piece leaves no gap, and two pieces
                            // at one position both appear.
                            for (int k = 0; k < dtOrderCode.Rows.Count; k++)
                            {
                                NextString = NextString + dtOrderCode.Rows[k]["PositionValue"].ToString();
                            }
                            string NextOrderCode = string.Empty;
                            if (dtSelection.Rows[i]["ValveModel"].ToString() == "3" || dtSelection.Rows[i]["ValveModel"].ToString() == "4")
                            {
                                // Models 3 and 4 keep the first 10 characters of the stored code,
                                // and model 2 keeps the first 15. This is the length just before
                                // the first fixed dash at position 11 or 16. The stored code must
                                // be at least that long or Substring throws.
                                NextOrderCode = dtSelection.Rows[i]["OrderCode"].ToString().Substring(0, 10);
                            }
                            else
                            {
                                NextOrderCode = dtSelection.Rows[i]["OrderCode"].ToString().Substring(0, 15);
                            }
                            // The rebuilt code is written by LineIndexId, unlike the Lineid-keyed
                            // updates in UpdateForVersionV232. Quotes are doubled so the code
                            // stays inside the SQL literal.
                            sSQL4 = "Update Selection set OrderCode='" + (NextOrderCode + NextString).Replace("'", "''") + "' where LineIndexId=" + dtSelection.Rows[i]["LineIndexId"]?.ToString();
                            clsObjectClass.objCommon.ExecuteQuery(sSQL4, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Reports the failure with the method name. Codes already rewritten for earlier
                // rows stay in the database.
                frmMsgBox.Show(ex.Message + " UpdateForVersionV240", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion

    }
}
