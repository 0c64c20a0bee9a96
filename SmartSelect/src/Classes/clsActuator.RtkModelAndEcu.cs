/*
 * Fills the actuator model and ECU combo boxes for the current valve selection, and computes the
 * stem thrust those lists are filtered against. PopModelRTK and PopECU read the selection row from
 * MelvoLin.clsAttributeInfo.dsLineItem. Each calls CalStemThrustForRTK for the thrust floor and
 * PopValue to turn stroke and size IDs into millimetre text, then queries ActFliterRTK_L and binds
 * the result. All methods write the shared sQuery field, and PopValue replaces it on every call,
 * so each caller builds its own query only after those helper calls return. The model list is
 * mirrored onto the sizing form's combo. Failures go to a message box and are not rethrown.
 */
using System;
using System.Linq;
using System.Data;
using C1.Win.C1List;
using QuaroDor;

namespace SmartSelect.Classes
{
    internal partial class clsActuator
    {
        /// <summary>
        /// Builds the candidate actuator model list in two queries: first models whose filter row
        /// fits the valve, fail position, size, power supply, stroke and thrust; then the subset
        /// that has a stroke-time entry for this exact travel and stroke speed. The result is bound
        /// to cmbBox and to the sizing form's model combo. Uses the class fields dt and sQuery as
        /// working storage, and sFilterStmt is not read here.
        /// </summary>
        public void PopModelRTK(ref C1.Win.C1List.C1Combo cmbBox, string sFilterStmt, int iPowerSupply, int iActType,
       int iValveModelId, int iFailPos, double dStrokeTime, int iActSize)
        {
            try
            {
                // Valve model 14 without an actuator size cannot be matched, so both model combos
                // are disabled and no query runs.
                if (iValveModelId == 14 && iActSize == 0)
                {

                    DisableCombo(ref cmbBox);
                    DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing);
                    return;
                }
                else if (iValveModelId == 18)
                {
                    // For valve model 18 with actuator type 12 or 14, fail positions 6 and 7 are
                    // looked up as fail position 1.
                    if (iActType == 12 || iActType == 14)
                    {
                        if (iFailPos == 6 || iFailPos == 7)
                        {
                            iFailPos = 1;
                        }
                    }

                }

                // When the selection table is absent, nothing is queried and both combos keep
                // their current contents and state.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection))
                {
                    // The thrust is used below as a strict lower bound (MaxThrust >), so a result
                    // of 0 admits every filter row with positive MaxThrust.
                    double dMaxThrust = CalStemThrustForRTK(iValveModelId);

                    // An empty Stroke cell is read as ID 0. Text that is not an integer throws
                    // here and ends in the catch at the bottom, with the combos left untouched.
                    int iStroke = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Stroke"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Stroke"].ToString());
                    // Service IDs 1, 2 and 3 collapse to 1, and every other value, including an
                    // empty cell read as 0, becomes 2. The collapsed value is only used for
                    // actuator type 14.
                    int iService = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Service"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Service"].ToString());
                    // Condition for CEPP and Expert Service to Electric  

                    if (iService == 1 || iService == 2 || iService == 3)
                    {
                        iService = 1;
                    }
                    else
                    {
                        iService = 2;
                    }
                    // End of Condition for CEPP and Expert Service to Electric  
                    string sStroke = PopValue(iStroke, "", "Stroke", iActType);
                    // Stroke ID 138 takes its length from the free-text CustomStroke cell instead
                    // of the reference table. If that text is empty, the stroke condition falls
                    // back to 0.
                    if (iStroke == 138)
                    {
                        sStroke = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["CustomStroke"].ToString();
                    }
                    int iValveSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString());
                    // PopValue yields "0" when the size lookup fails or is not an integer, so
                    // dValveSize is 0 in that case and only the <= thresholds below match.
                    double dValveSize = Convert.ToDouble(PopValue(iValveSize, "", "ValveSize", 0));

                    // This remap is not limited by actuator type, so for model 18 every actuator
                    // type with fail position 6 or 7 is queried as fail position 1.
                    if (iValveModelId == 18)
                    {
                        if (iFailPos == 6 || iFailPos == 7)
                        {
                            iFailPos = 1;
                        }
                    }

                    // Stroke and thrust use strict comparisons. For example, a 20 mm stroke and a
                    // 5000 N thrust keep only rows with ActStroke > 20 and MaxThrust > 5000.
                    sQuery = "SELECT  ActModelId , MaxThrust From ActFliterRTK_L  WHERE  ValveModelID = " + iValveModelId.ToString() +
                         " AND ActFailPositionID = " + iFailPos.ToString() + " AND ActTypeId = " + iActType.ToString() +
                         " AND ActSizeID  = " + iActSize.ToString() + " AND ActPowerSupplyID  = " + iPowerSupply.ToString() +
                         " AND ActStroke > " + Convert.ToDouble(sStroke == string.Empty ? "0" : sStroke).ToString() +
                         " AND MaxThrust > " + dMaxThrust.ToString();

                    // Model 14 narrows the filter to a single ValveSizeCondID, chosen from the raw
                    // ValveSize ID rather than from the millimetre value.
                    if (iValveModelId == 14)
                    {
                        int iEMReqType = 0;
                        // Reads ValveSize through the sSelection table name and converts the cell
                        // object directly, so an empty or null cell throws into the catch instead
                        // of becoming 0.
                        int ival = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveSize"]);
                        if (ival == 103 || ival == 116)
                        {
                            iEMReqType = 1; //  6,9
                        }
                        else if (ival == 104 || ival == 105)
                        {
                            iEMReqType = 2; // 8
                        }
                        else if (ival == 107)
                        {
                            iEMReqType = 3; // 12 25
                        }
                        else
                        {
                            // Any other size ID maps to condition 0, which only matches filter
                            // rows stored with ValveSizeCondID 0.
                            iEMReqType = 0;
                        }
                        sQuery = sQuery + " AND ValveSizeCondID = " + iEMReqType.ToString();
                    }

                    // Every size rule that holds contributes its condition ID, and each rule that
                    // fails contributes 0, so the OR list also admits rows with condition 0. For
                    // example, 50 mm gives 4, 5, 6, 0, 0, 0, 0, 11, and 40 mm gives 4, 5, 6, 7, 0,
                    // 0, 0, 11.
                    if (iValveModelId != 14)
                    {
                        int iEMReqType = 0;
                        int iEMReqType1 = 0;
                        int iEMReqType2 = 0;
                        int iEMReqType3 = 0;
                        int iEMReqType4 = 0;
                        int iEMReqType5 = 0;
                        int iEMReqType6 = 0;
                        int iEMReqType7 = 0;

                        if (dValveSize <= 100)
                        {
                            iEMReqType = 4; // ANSI - < 4"
                        }
                        if (dValveSize <= 150)
                        {
                            iEMReqType1 = 5; //< 6"
                        }
                        if (dValveSize >= 40)
                        {
                            iEMReqType2 = 6; // ANSI - > 40 mm
                        }
                        if (dValveSize <= 40)
                        {
                            iEMReqType3 = 7; // ANSI - < 40 mm (DN 25,32)
                        }
                        if (dValveSize == 25)
                        {
                            iEMReqType4 = 8; // ANSI - < 25 mm (DN 20)
                        }
                        if (dValveSize == 65)
                        {
                            iEMReqType5 = 9; // ANSI - < 65 mm (DN 65)
                        }
                        if (dValveSize == 80)
                        {
                            iEMReqType6 = 10; // ANSI - < 80 mm (DN 80)
                        }
                        if (dValveSize == 40 || dValveSize == 50 || dValveSize == 32)
                        {
                            iEMReqType7 = 11; // ANSI - < 40 mm (DN 25,32)
                        }
                        sQuery = sQuery + " AND ( ValveSizeCondID = " + iEMReqType.ToString() + " OR ValveSizeCondID = "
                            + iEMReqType1.ToString() + " OR ValveSizeCondID = " + iEMReqType2.ToString() +
                            "OR ValveSizeCondID = " + iEMReqType3.ToString() + " OR ValveSizeCondID = " + iEMReqType4.ToString() +
                            "OR ValveSizeCondID = " + iEMReqType5.ToString() + "OR ValveSizeCondID = " + iEMReqType6.ToString() +
                            "OR ValveSizeCondID = " + iEMReqType7.ToString() + " ) ";
                    }
                    // The collapsed service value is only applied when the actuator type is 14.
                    if (iActType == 14)
                    {
                        sQuery = sQuery + " AND Service = " + iService.ToString();
                    }
                    // Stores the first-stage candidates in the shared dt field. Only their
                    // ActModelId column is read afterwards.
                    dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                    if (dt.Rows.Count > 0)
                    {
                        // The second query matches the stroke-time table on exact travel and
                        // stroke speed. Travel uses the same stroke text as the first query, and
                        // stroke speed is the dStrokeTime argument as passed.
                        sQuery = "SELECT DISTINCT R.ActModel , R.ActModelID FROM ActStrokeTime_L L, ActModel_Ref R  WHERE R.ActModelId = L.ActModelId AND ValveTravel = "
                            + Convert.ToDouble(sStroke == string.Empty ? "0" : sStroke).ToString() + " AND L.ActStrokeSpeed = " + dStrokeTime.ToString();


                        // Appends the candidate IDs as one OR group. For example, candidates 5 and
                        // 9 append " AND ( L.ActModelId= 5 OR  L.ActModelId= 9", and the
                        // parenthesis is closed just after the loop.
                        for (int i = 0; i <= dt.Rows.Count - 1; i++)
                        {
                            string sOpr = string.Empty;
                            if (i == 0)
                            {
                                sOpr = " AND (";
                            }
                            else
                            {
                                sOpr = " OR ";
                            }
                            sQuery = sQuery + sOpr + " L.ActModelId= " + dt.Rows[i]["ActModelId"] + "";
                        }
                        // Always true inside this branch, because the loop only runs when dt has
                        // rows. It closes the group opened on the first pass.
                        if (dt.Rows.Count > 0)
                        {
                            sQuery = sQuery + ")";
                        }

                        // dt is replaced by the distinct model names and IDs that are bound below.
                        dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                        // No candidate has a matching stroke-time row, so both combos are cleared
                        // and disabled rather than left showing stale models.
                        if (dt == null || dt.Rows.Count <= 0)
                        {
                            cmbBox.SelectedIndex = -1;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedIndex = -1;
                            DisableCombo(ref cmbBox);
                            DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing);

                        }
                        else
                        {
                            // The flag is raised while both combos are cleared and rebound, and
                            // lowered again before the first item is selected, so the selection
                            // change below happens with the flag false.
                            clsObjectClass.objfrmActuator.IsCallTextchange = true;


                            cmbBox.Enabled = true;
                            cmbBox.ClearItems();
                            cmbBox.Text = "";
                            cmbBox.DataSource = null;
                            cmbBox.EditorBackColor = System.Drawing.Color.White;
                            // Each combo binds its own copy of dt, which lets dt be disposed at
                            // the end without affecting the bound lists.
                            cmbBox.DataSource = dt.Copy();
                            cmbBox.DisplayMember = "ActModel";
                            cmbBox.ValueMember = "ActModelId";
                            cmbBox.ColumnHeaders = false;

                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.Enabled = true;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ClearItems();
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.Text = "";
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.DataSource = null;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.EditorBackColor = System.Drawing.Color.White;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.DataSource = dt.Copy();
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.DisplayMember = "ActModel";
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ValueMember = "ActModelId";
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ColumnHeaders = false;

                            clsObjectClass.objfrmActuator.IsCallTextchange = false;


                            // The first model is selected in both combos only when cmbBox is not
                            // already on index 0. If it is, the sizing combo's selection is not
                            // reset here.
                            if (cmbBox.ListCount > 0)
                            {
                                if (cmbBox.SelectedIndex != 0)
                                {
                                    cmbBox.SelectedIndex = 0;
                                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedIndex = 0;
                                }
                            }
                            // Stretches the single visible column to the combo width on both
                            // forms.
                            cmbBox.ColumnWidth = cmbBox.Width;
                            cmbBox.ExtendRightColumn = true;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ColumnWidth = cmbBox.Width;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ExtendRightColumn = true;
                        }
                    }
                    else if (dt == null || dt.Rows.Count <= 0)
                    {
                        cmbBox.SelectedIndex = -1;
                        clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedIndex = -1;
                        DisableCombo(ref cmbBox);
                        DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing);
                    }
                    // dt is disposed after binding. The combos keep their own copies.
                    if (dt != null)
                    {
                        dt.Dispose();
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions end the method with a message naming it. The combos stay in whatever
                // state was reached when the failure happened.
                frmMsgBox.Show(ex.Message + " PopModelRTK", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Fills the ECU combo for an already chosen actuator model. The ECU column joined from
        /// ActFliterRTK_L depends on the actuator type and, for types 29 and 15, on sFilterStmt,
        /// and fixed ECU lists replace the filter query in some plug, trim and size cases. Only
        /// cmbBox is updated; the sizing form is not touched.
        /// </summary>
        public void PopECU(ref C1.Win.C1List.C1Combo cmbBox, string sFilterStmt, int iPowerSupply, int iActType,
            int iValveModelId, int iFailPos, int iActModelID, int iActSizeId)
        {
            try
            {
                // Without a selection table the ECU combo is left unchanged.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection))
                {
                    double dMaxThrust = CalStemThrustForRTK(iValveModelId);
                    int iStroke = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Stroke"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Stroke"].ToString());
                    // Plug type and trim type are read only for the fixed-list overrides in the
                    // "ECUMech" branch. Empty cells read as 0.
                    int iPlugType = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["PlugType"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["PlugType"].ToString());
                    int iTrimType = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimType"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimType"].ToString());
                    // This empty table is replaced by the query result below, and that result is
                    // the table that gets disposed.
                    DataTable dtECU = new DataTable();

                    // Stroke is resolved as in PopModelRTK, including the custom stroke for ID
                    // 138. The actuator type is passed so that PopValue keeps non-integer stroke
                    // text for types 29 and 15.
                    string sStroke = PopValue(iStroke, "", "Stroke", iActType);
                    if (iStroke == 138)
                    {
                        sStroke = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["CustomStroke"].ToString();
                    }
                    if (iActType == 29 || iActType == 15)
                    {
                        // For types 29 and 15, sFilterStmt selects which ECU column of the filter
                        // table is joined: "ECUMech" or "ECUElectric".
                        if (sFilterStmt == "ECUMech")
                        {
                            // The mechanical variant requires a strictly longer stroke but accepts
                            // thrust equal to the requirement, and it also matches actuator size
                            // and model.
                            sQuery = "SELECT  DISTINCT R.ActEcu, R.ActEcuID From ActFliterRTK_L L , ActEcu_Ref R WHERE  R.ActEcuID = L.ECUMech AND  ValveModelID = " + iValveModelId.ToString() +
                                 " AND ActFailPositionID = " + iFailPos.ToString() + " AND ActTypeId = " + iActType.ToString() + " AND ActPowerSupplyID  = " + iPowerSupply.ToString() +
                                 " AND ActStroke > " + Convert.ToDouble(sStroke == string.Empty ? "0" : sStroke).ToString() +
                                 " AND MaxThrust >= " + dMaxThrust.ToString() + " AND ActSizeId =" + iActSizeId.ToString() + ""
                                 + " AND Actmodelid =" + iActModelID.ToString();


                            // For models 27, 26 and 18 with plug type 107, 108 or 109 and one of
                            // the listed sizes, the filter query is replaced by a fixed pair of
                            // ECU IDs, 105 and 101, taken straight from ActEcu_Ref.
                            if (iActSizeId != 0)
                            {
                                if (iValveModelId == 27 || iValveModelId == 26 || iValveModelId == 18)
                                {
                                    if (iPlugType == 109 || iPlugType == 107 || iPlugType == 108)
                                    {
                                        switch (iActSizeId)
                                        {
                                            case 92:
                                            case 95:
                                            case 99:
                                            case 102:
                                            case 103:
                                                sQuery = "SELECT ActEcu, ActEcuID From  ActEcu_Ref where ActEcuID in (105,101)";
                                                break;
                                        }
                                    }
                                }
                            }
                            // This check runs after the one above and overrides it. For example,
                            // model 26 with plug 107, size 92 and trim 121 first gets the pair,
                            // and then fail position 1 narrows the list to ECU 105. Fail positions
                            // other than 1, 2 and 9 keep the earlier query.
                            if (iActSizeId != 0)
                            {
                                if (iValveModelId == 26 && iTrimType == 121)
                                {
                                    if (iFailPos == 1)
                                    {
                                        sQuery = "SELECT ActEcu, ActEcuID From  ActEcu_Ref where ActEcuID = 105";
                                    }
                                    else if (iFailPos == 2 || iFailPos == 9)
                                    {
                                        sQuery = "SELECT ActEcu, ActEcuID From  ActEcu_Ref where ActEcuID = 101";
                                    }
                                }
                            }

                        }
                        else if (sFilterStmt == "ECUElectric")
                        {
                            // The electric variant accepts a stroke equal to the requirement (>=),
                            // unlike the mechanical one.
                            sQuery = "SELECT  DISTINCT R.ActEcu, R.ActEcuID From ActFliterRTK_L L , ActEcu_Ref R WHERE  R.ActEcuID = L.ECUElectric AND  ValveModelID = " + iValveModelId.ToString() +
                                 " AND ActFailPositionID = " + iFailPos.ToString() + " AND ActTypeId = " + iActType.ToString() + " AND ActPowerSupplyID  = " + iPowerSupply.ToString() +
                                 " AND ActStroke >= " + Convert.ToDouble(sStroke == string.Empty ? "0" : sStroke).ToString() +
                                 " AND MaxThrust >= " + dMaxThrust.ToString() + " AND ActSizeId =" + iActSizeId.ToString() + "" + " AND ActModelId = " + iActModelID.ToString();
                        }
                    }
                    else
                    {
                        // All other actuator types join on ActEcuID with strict stroke and thrust
                        // comparisons and no actuator size condition.
                        sQuery = "SELECT  DISTINCT R.ActEcu, R.ActEcuID From ActFliterRTK_L L , ActEcu_Ref R WHERE  R.ActEcuID = L.ActEcuID AND  ValveModelID = " + iValveModelId.ToString() +
                                  " AND ActFailPositionID = " + iFailPos.ToString() + " AND ActTypeId = " + iActType.ToString() + " AND ActPowerSupplyID  = " + iPowerSupply.ToString() +
                                  " AND ActStroke > " + Convert.ToDouble(sStroke == string.Empty ? "0" : sStroke).ToString() +
                                  " AND MaxThrust > " + dMaxThrust.ToString() + " AND ActModelId = " + iActModelID.ToString();
                    }

                    dtECU = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                    // No ECU matched, so the combo is cleared and disabled.
                    if (dtECU == null || dtECU.Rows.Count <= 0)
                    {
                        cmbBox.SelectedIndex = -1;
                        DisableCombo(ref cmbBox);
                    }
                    else
                    {
                        // The text-change flag is held true only while the list is rebound, and it
                        // is already false when the first ECU is selected.
                        clsObjectClass.objfrmActuator.IsCallTextchange = true;


                        cmbBox.Enabled = true;
                        cmbBox.ClearItems();
                        cmbBox.Text = "";
                        cmbBox.DataSource = null;
                        cmbBox.EditorBackColor = System.Drawing.Color.White;
                        // Binds a copy so that dtECU can be disposed once binding is done.
                        cmbBox.DataSource = dtECU.Copy();
                        cmbBox.DisplayMember = "ActEcu";
                        cmbBox.ValueMember = "ActEcuID";
                        cmbBox.ColumnHeaders = false;
                        clsObjectClass.objfrmActuator.IsCallTextchange = false;
                        if (cmbBox.ListCount > 0)
                        {
                            if (cmbBox.SelectedIndex != 0)
                                cmbBox.SelectedIndex = 0;
                        }
                        cmbBox.ColumnWidth = cmbBox.Width;
                        cmbBox.ExtendRightColumn = true;

                    }
                    if (dtECU != null)
                    {
                        dtECU.Dispose();
                    }

                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " PopECU", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        public string PopValue(int ID, string UOM, string Name, int iActType = 0)
        {
            string sRetValue = string.Empty;
            try
            {
                sQuery = "SELECT DISTINCT " + Name + "MM From " + Name + "_Ref Where " + Name + "ID = " + ID.ToString();
                object objRetValue = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (objRetValue != null)
                {
                    // Only brand 3 with actuator type 29 or 15 keeps the raw text, so "12.5" is
                    // returned as is. In every other case int.TryParse turns "12.5" into "0".
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                    {
                        if (iActType == 29 || iActType == 15)
                        {
                            sRetValue = Convert.ToString(objRetValue);
                        }
                        else
                        {
                            if (int.TryParse(Convert.ToString(objRetValue), out int result))
                            {
                                sRetValue = Convert.ToString(objRetValue);
                            }
                            else
                            {
                                sRetValue = "0";
                            }
                        }
                    }
                    else
                    {
                        if (int.TryParse(Convert.ToString(objRetValue), out int result))
                        {
                            sRetValue = Convert.ToString(objRetValue);
                        }
                        else
                        {
                            sRetValue = "0";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " PopValue", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }



            // A DBNull value converts to an empty string and ends here as "0", as does any failed
            // lookup.
            if (sRetValue != string.Empty)
            {
                return sRetValue;
            }
            return "0";
        }

        /// <summary>
        /// Returns the required actuator thrust for the current selection, as a table value or from
        /// a trim-area formula. The formula is 0.25·π·d²·P plus 10·d plus a packing allowance,
        /// where d is the trim size in mm and P is the shut-off pressure in MPa, so the result is
        /// in newtons. Returns 0 when the selection table is absent, the trim size is 0, or the
        /// valve model has no branch below. Sets RtkthurstCalculated true only on the table path,
        /// and false for models 14, 16, 17 and 18.
        /// </summary>
        public double CalStemThrustForRTK(int iValveModelID)
        {
            #region Formulae
            //26Q   (1/4)πD^2P My R      +my(30 mmHg) 0.21 MPa
            //26Q   (1/4)πD^2P My Q      +my(30 mmHg)
            //27Q   (1/4)πD^2P My PTFE   +my(30 mmHg)
            //27Q   (1/4)πD^2P My Q      +my(30 mmHg)
            //15Q   (1/4)π(D0^2-D^2)In P +my(30 mmHg)
            #endregion
            double my = 3.14;
            // dActForce stays 0 for model IDs that no branch handles, and whatever it holds when
            // an exception is caught is returned.
            double dActForce = 0;
            string sShutOffPressure = string.Empty;
            double dShutOffPressure = 0;

            QuaroDor.clsGetObjectsClass objUnitConv = new QuaroDor.clsGetObjectsClass();
            objUnitConv.clsUnitsConversion_Instance();

            if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection))
            {
                int iTrimSizeID = 0, iValveSize = 0, iValveType = 0;
                // Product type 102 reads the line item through sSelectionTableName, and 101 reads
                // table index 1. Any other product type leaves all three IDs at 0, which returns 0
                // below.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    iTrimSizeID = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimSize"].ToString());
                    iValveSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString());
                    iValveType = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveType"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveType"].ToString());
                }
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101)
                {
                    iTrimSizeID = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[1].Rows[0]["TrimSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[1].Rows[0]["TrimSize"].ToString());
                    iValveSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[1].Rows[0]["ValveSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[1].Rows[0]["ValveSize"].ToString());
                    iValveType = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[1].Rows[0]["ValveType"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[1].Rows[0]["ValveType"].ToString());
                }

                // For model 18 with valve type 112, the trim size is taken from the first
                // RatedCV_L row for this valve size. No row keeps the line-item trim size, and a
                // non-integer value gives 0.
                if (iValveModelID == 18 && iValveType == 112)
                {
                    sQuery = "";
                    sQuery = "SELECT DISTINCT TrimSizeID  FROM RatedCV_L L WHERE  L.ValveModelID = " + iValveModelID.ToString() + " AND ValveSizeID = " + iValveSize.ToString() + " AND ValveTypeID = 112 ";
                    object obj = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    if (obj != null)
                    {
                        if (int.TryParse(Convert.ToString(obj), out int result))
                        {
                            iTrimSizeID = Convert.ToInt32(obj);
                        }
                        else
                        {
                            iTrimSizeID = 0;
                        }
                    }
                }

                // A zero trim size returns 0 before any pressure is read, which makes callers
                // accept any filter row with a positive MaxThrust.
                if (iTrimSizeID == 0)
                {
                    return 0;
                }
                // The trim size in mm comes through PopValue, so a non-integer value becomes 0,
                // and the formulas then reduce to their allowance constants.
                double dTrimSize = Convert.ToDouble(PopValue(iTrimSizeID, "", "TrimSize"));
                try
                {

                    // An empty shut-off pressure reads as 0. The value is then converted from the
                    // row's PressureUOM to "MPa a" so that it can multiply mm² directly into
                    // newtons.
                    sShutOffPressure = Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[1].Rows[0]["ShutOffPressure"]);
                    dShutOffPressure = Convert.ToDouble(sShutOffPressure == "" ? "0" : sShutOffPressure);
                    dShutOffPressure = Convert.ToDouble(ChangeShutOffPressureOnUnit(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[1].Rows[0]["PressureUOM"]), "MPa a", dShutOffPressure.ToString()));
                    string sActType = clsObjectClass.objfrmActuator.grpReference.Controls["cboActuatorType"].Text;
                    int iValveSizeID = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveSize"].ToString());
                    string sUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["UOM"].ToString();
                    double dUOMLimit = 0;
                    string sQuery = "";
                    // English selections compare the size in inches against 3, and metric
                    // selections compare the size in mm against 80.
                    if (sUOM.ToUpper() == "ENGLISH")
                    {
                        sQuery = "Select ValveSizeIn From ValveSize_ref where ValveSizeID= " + iValveSizeID.ToString();
                        dUOMLimit = 3;///inch
                    }
                    else if (sUOM.ToUpper() == "METRIC")
                    {
                        sQuery = "Select ValveSizeMM From ValveSize_ref where ValveSizeID= " + iValveSizeID.ToString();
                        dUOMLimit = 80;
                    }
                    double iValSize = Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                    //Variables: Valve Size and Shut Off. Applies to globe valve type 120 and 121 of Valve Model 26 only.
                    if (iValveModelID == 26 && iValSize >= dUOMLimit)
                    {
                        // Model 26 at or above the size limit with trim type 120 or 121 takes its
                        // thrust from StemThrustPressureBalance_RTK, matched on size, gland
                        // packing, shut-off and rating, instead of the formula. For example, a 100
                        // mm metric valve qualifies because 100 >= 80. This returns at once, so no
                        // formula below runs.
                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[1].Rows[0]["TrimType"].ToString() == "120" || MelvoLin.clsAttributeInfo.dsLineItem.Tables[1].Rows[0]["TrimType"].ToString() == "121")
                        {
                            RtkthurstCalculated = true;
                            int ivalveSize, iglandPacking, ishutOff, iRating;
                            ivalveSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[1].Rows[0]["ValveSize"].ToString());
                            iglandPacking = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[1].Rows[0]["GlandPacking"].ToString());
                            ishutOff = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[1].Rows[0]["ShutOff"]);
                            iRating = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[1].Rows[0]["Rating"]);
                            sQuery = "Select ActuatorForce_N from StemThrustPressureBalance_RTK where ValveSizeID= " + ivalveSize.ToString() + " And GlandPackingID = " + iglandPacking.ToString() + " And ShutOffID =" + ishutOff.ToString() + " And RatingID =" + iRating.ToString() + "";
                            dActForce = Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                            return dActForce;
                        }
                    }
                    // For models 14, 16, 17 and 18 the allowance steps up when the previous sum is
                    // too large. The sum is recomputed with 960 when it exceeds 10000, and that
                    // recomputed value is tested against 56000 to add 1800. For example, d = 50
                    // and P = 1 MPa give 1962.5 + 500 + 360 = 2822.5 N, which stays below 10000.
                    if (iValveModelID == 14 || iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18)
                    {
                        RtkthurstCalculated = false;

                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[1].Rows[0]["Packing"].ToString() != "116")
                        {
                            dActForce = 0.25 * my * dTrimSize * dTrimSize * dShutOffPressure + 10 * dTrimSize + 360;
                            if (dActForce > 10000)
                            {
                                dActForce = 0.25 * my * dTrimSize * dTrimSize * dShutOffPressure + (10 * dTrimSize + 960);
                            }
                            if (dActForce > 56000)
                            {
                                dActForce = 0.25 * my * dTrimSize * dTrimSize * dShutOffPressure + (10 * dTrimSize + 1800);
                            }
                        }
                        else if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[1].Rows[0]["Packing"].ToString() == "116")
                        {
                            // Packing 116 uses larger allowances of 1200, 3200 and 6000. With d =
                            // 50 and P = 1 MPa the result is 1962.5 + 500 + 1200 = 3662.5 N.
                            dActForce = 0.25 * my * dTrimSize * dTrimSize * dShutOffPressure + (10 * dTrimSize + 1200);
                            if (dActForce > 10000)
                            {
                                dActForce = 0.25 * my * dTrimSize * dTrimSize * dShutOffPressure + (10 * dTrimSize + 3200);
                            }
                            if (dActForce > 56000)
                            {
                                dActForce = 0.25 * my * dTrimSize * dTrimSize * dShutOffPressure + (10 * dTrimSize + 6000);
                            }
                        }
                    }
                    else if (iValveModelID == 15)
                    {
                        // Model 15 uses the area 144 − d² in place of d². For example, d = 10 and
                        // P = 1 MPa give 0.25·3.14·44 + 100 + 360 = 494.54 N.
                        dActForce = 0.25 * my * (144 - dTrimSize * dTrimSize) * dShutOffPressure + (10 * dTrimSize + 360);
                    }
                    else if (iValveModelID == 26 || iValveModelID == 27)
                    {
                        // Models 26 and 27 choose the allowance once, from the band the bare sum
                        // of pressure term and 10·d falls in: below 10000, below 56000, or below
                        // 80000. A bare sum of 80000 or more gets no allowance.
                        double iActForce1 = 0;
                        double iActForce2 = 0;
                        iActForce1 = 0.25 * my * dTrimSize * dTrimSize * dShutOffPressure;
                        iActForce2 = 10 * dTrimSize;
                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[1].Rows[0]["GlandPacking"].ToString() == "101")
                        {
                            // Gland packing 101 adds 1200, 3200 or 6000. With d = 50 and P = 1 MPa
                            // the bare sum is 2462.5, below 10000, so the result is 3662.5 N.
                            dActForce = iActForce1 + iActForce2;
                            if (dActForce < 10000)
                            {
                                dActForce = iActForce1 + (iActForce2 + 1200);
                            }
                            else if (dActForce < 56000)
                            {
                                dActForce = iActForce1 + (iActForce2 + 3200);
                            }
                            else if (dActForce < 80000)
                            {
                                dActForce = iActForce1 + (iActForce2 + 6000);
                            }
                        }
                        else
                        {
                            // Other gland packings add 360, 960 or 1800. The same d = 50 and P = 1
                            // MPa example gives 2822.5 N.
                            dActForce = iActForce1 + iActForce2;
                            if (dActForce < 10000)
                            {
                                dActForce = iActForce1 + (iActForce2 + 360);
                            }
                            else if (dActForce < 56000)
                            {
                                dActForce = iActForce1 + (iActForce2 + 960);
                            }
                            else if (dActForce < 80000)
                            {
                                dActForce = iActForce1 + (iActForce2 + 1800);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed lookup or conversion is reported, and the method still returns the
                    // force computed so far, which may be 0.
                    frmMsgBox.Show(ex.Message + "CalStemThrustForRTK", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }

            }
            // Callers insert this value into their SQL filters as the thrust floor.
            return dActForce;
        }
    }
}
