/*
 * Fills actuator spring-number, span and orientation combo boxes from database queries, and looks
 * up valve travel, mostly driven by the first row of the line-item selection table. Most populate
 * methods build SQL text in the shared sQuery field and append the caller's filter text. They run
 * it through objCommon.FillDataTable into the shared dt field. They then either disable the combo
 * on an empty result, or bind a copy of the rows and restore a saved selection. Spring-number
 * results are mirrored onto the sizing form's spring combo, and missing selections can reset
 * actuator-type combos on the actuator and sizing forms. The public methods catch exceptions and
 * report them in a message box instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;

namespace SmartSelect.Classes
{
    partial class clsActuator
    {
        /// <summary>
        /// Picks a spring-number query by valve model, runs it and binds the rows to cmbBox and to
        /// the sizing form's spring combo. When the fail, size and type combos are not all
        /// selected, it instead resets actuator-type combos for some models. sFilterStmt is
        /// expected to start with its own AND clauses, because it is appended directly after the
        /// join condition of each query. iSignalLoss is only consulted for the signal-loss fail
        /// mode in the RTK-style branch.
        /// </summary>
        public void popActSpringNo(ref C1.Win.C1List.C1Combo cmbBox, ref C1.Win.C1List.C1Combo cmbFail, ref C1.Win.C1List.C1Combo cmbActSize, ref C1.Win.C1List.C1Combo cmbActType, string sFilterStmt, int iValveModelId, int iSignalLoss)
        {
            try
            {

                string[] sValveSize;
                string[] sValveModel;

                // An empty ValveSize or ValveModel cell is replaced by "0" before splitting on
                // '|', so each array always has at least one element.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString() == "")
                {
                    sValveSize = "0".Split('|');
                }
                else
                {
                    sValveSize = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString().Split('|');
                }
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == "")
                {
                    sValveModel = "0".Split('|');
                }
                else
                {
                    sValveModel = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString().Split('|');
                }
                // sQuery is cleared first so that a model matching none of the branches below does
                // not reuse text from an earlier call.
                sQuery = "";
                // All three combos must have a selection, because the later branches read
                // cmbActType and cmbFail values and the Tick16 branch reads cmbActSize.
                if (cmbFail.SelectedValue != null && cmbActSize.SelectedValue != null && cmbActType.SelectedValue != null)
                {
                    // With an empty filter no query runs, so the checks below see the shared dt
                    // field as the previous call left it.
                    if (!string.IsNullOrEmpty(sFilterStmt))
                    {
                        // Branch order matters: G1000_Vee and G2000_Linear are sorted by
                        // StandardSpring descending, while the next branch catches every model not
                        // in its exclusion list. That list names exactly the models that the
                        // later, more specific branches handle.
                        if (iValveModelId == (int)mdlSmartSelect.enumValveModel.G1000_Vee || iValveModelId == (int)mdlSmartSelect.enumValveModel.G2000_Linear)
                        {
                            sQuery = "SELECT Distinct (R.ActSpringNo),R.ActSpringNoId,StandardSpring,R.Rank FROM ActSpringNo_Ref R, Actuator_L L  WHERE R.ActSpringNoId = L.ActSpringNoId  " + sFilterStmt + " ORDER BY StandardSpring DESC ";
                        }

                        else if (iValveModelId != (int)mdlSmartSelect.enumValveModel.G2Trim25 && iValveModelId != (int)mdlSmartSelect.enumValveModel.Tick4_Globe && iValveModelId != (int)mdlSmartSelect.enumValveModel.Tick8_Angle &&
                                iValveModelId != (int)mdlSmartSelect.enumValveModel.Tick12_3WayDivertor && iValveModelId != (int)mdlSmartSelect.enumValveModel.Tick16_3WayMixing && iValveModelId != (int)mdlSmartSelect.enumValveModel.A3100_Chemical_Polymerization_B_HHI_Linear &&
                                iValveModelId != (int)mdlSmartSelect.enumValveModel.RTrim_40 && iValveModelId != (int)mdlSmartSelect.enumValveModel.RTrim_50)
                        {
                            // The generic path and the G2Trim25 path with the three D2030751
                            // actuator types produce the same rank-ordered query.
                            sQuery = "SELECT Distinct (R.ActSpringNo),R.ActSpringNoId,StandardSpring,R.Rank FROM ActSpringNo_Ref R, Actuator_L L  WHERE R.ActSpringNoId = L.ActSpringNoId  " + sFilterStmt + " ORDER BY [R.Rank] ASC ";
                        }
                        else if (iValveModelId == (int)mdlSmartSelect.enumValveModel.G2Trim25 && (Convert.ToInt16(cmbActType.SelectedValue) == (int)mdlSmartSelect.enmActTypes.D2030751AR || Convert.ToInt16(cmbActType.SelectedValue) == (int)mdlSmartSelect.enmActTypes.D2030751GA || Convert.ToInt16(cmbActType.SelectedValue) == (int)mdlSmartSelect.enmActTypes.D2030751TA))
                        {
                            sQuery = "SELECT Distinct (R.ActSpringNo),R.ActSpringNoId,StandardSpring,R.Rank FROM ActSpringNo_Ref R, Actuator_L L  WHERE R.ActSpringNoId = L.ActSpringNoId  " + sFilterStmt + " ORDER BY [R.Rank] ASC ";
                        }
                        else if (iValveModelId == (int)mdlSmartSelect.enumValveModel.A3100_Chemical_Polymerization_B_HHI_Linear)
                        {
                            // The Stroke cell is converted directly to an int here, so an empty or
                            // non-numeric cell throws and lands in the catch below.
                            int iStroke = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Stroke"]);
                            sQuery = "SELECT StrokeMM from Stroke_Ref where StrokeID =" + iStroke.ToString();

                            // A custom stroke has no StrokeMM row to filter on, so the spring
                            // combo is pushed behind the form's free-text span box. That box is
                            // shown with a highlighted background for manual entry.
                            if (iStroke == (int)mdlSmartSelect.enmStroke.Custom)
                            {
                                clsObjectClass.objfrmActuator.cboSpringNo.SendToBack();
                                clsObjectClass.objfrmActuator.txt_OtherSpanPnu.Visible = true;
                                clsObjectClass.objfrmActuator.txt_OtherSpanPnu.BackColor = Color.FromArgb(255, 255, 128);
                                clsObjectClass.objfrmActuator.txt_OtherSpanPnu.BringToFront();
                            }
                            else
                            {
                                // The stroke length looked up from Stroke_Ref becomes a minimum:
                                // only actuators whose ActStroke is at least that long are listed.
                                double dStrokeMM = Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                                sQuery = "SELECT Distinct (R.ActSpringNo),R.ActSpringNoID,R.Rank FROM ActSpringNo_Ref R, Act3100_SpringRng_Diapragm_Piston_Area L  WHERE R.ActSpringNoId = L.ActSpringNoId  " + sFilterStmt + " AND ActStroke >= " + dStrokeMM.ToString() + " ORDER BY [R.Rank] ASC ";
                            }


                        }
                        else if (iValveModelId == (int)mdlSmartSelect.enumValveModel.G2Trim25 && Convert.ToInt16(cmbActType.SelectedValue) == (int)mdlSmartSelect.enmActTypes.Handwheel)
                        {
                            sQuery = "";
                            // G2Trim25 with a Handwheel actuator type joins a different table,
                            // ActCGSVActSize_L, so its spring list comes from that link table
                            // rather than Actuator_L.
                            sQuery = "SELECT DISTINCT (R.ActSpringNo),R.ActSpringNoId,R.Rank  FROM ActSpringNo_Ref R , ActCGSVActSize_L L  WHERE R.ActSpringNoId = L.ActSpringNoId  " + sFilterStmt + " ORDER BY [R.Rank] ASC ";
                        }
                        else if (((iValveModelId == (int)mdlSmartSelect.enumValveModel.Tick4_Globe || iValveModelId == (int)mdlSmartSelect.enumValveModel.Tick8_Angle || iValveModelId == (int)mdlSmartSelect.enumValveModel.Tick12_3WayDivertor || iValveModelId == (int)mdlSmartSelect.enumValveModel.Tick16_3WayMixing || iValveModelId == (int)mdlSmartSelect.enumValveModel.RTrim_40 || iValveModelId == (int)mdlSmartSelect.enumValveModel.RTrim_50)) && MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection))
                        {

                            // The value from CalStemThrustForRTK drives both the dLmin tier below
                            // and the FiniMax and FfinMin thresholds added to the query.
                            double dFiniMax =CalStemThrustForRTK(iValveModelId);


                            // Empty Stroke, ValveSize and TrimSize cells are treated as ID 0
                            // before conversion, so these conversions do not fail on blanks.
                            int iStroke = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Stroke"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Stroke"].ToString());
                            // PopValue turns the stroke ID into the stroke text used in the
                            // ValveStroke filter. For HM actuators the HM type ID is passed as the
                            // last argument, so the HM variant of that lookup is used.
                            string sValveStrokeOpt = PopValue(iStroke, "", "Stroke", 0);
                            if (Convert.ToInt16(cmbActType.SelectedValue) == (int)mdlSmartSelect.enmActTypes.HM)
                                sValveStrokeOpt = PopValue(iStroke, "", "Stroke", (int)mdlSmartSelect.enmActTypes.HM);

                            // For a custom stroke the CustomStroke cell is used verbatim instead
                            // of a looked-up value.
                            if (iStroke == (int)mdlSmartSelect.enmStroke.Custom)
                            {
                                sValveStrokeOpt = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["CustomStroke"].ToString();
                            }
                            int iValveSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString());
                            // Valve size and trim size IDs are turned into numeric sizes through
                            // PopValue, because the thresholds below compare actual sizes, not
                            // IDs.
                            double dValveSize = Convert.ToDouble(PopValue(iValveSize, "", "ValveSize", 0));
                            int iTrimSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimSize"].ToString());
                            double dTrimSize = Convert.ToDouble(PopValue(iTrimSize, "", "TrimSize", 0));
                            // dLmin is a tiered minimum chosen from dFiniMax and the packing. The
                            // tiers are checked in ascending order, so the last matching one wins.
                            // Example: packing other than "116" with dFiniMax 60000 passes both
                            // checks and ends at 1800; with 20000 it ends at 960. With packing
                            // "116" the same values give 6000 and 3200, and anything up to 10000
                            // keeps 1200.
                            double dLmin = 360;
                            if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Packing"].ToString() != "116")
                            {
                                if (dFiniMax > 10000) { dLmin = 960; }
                                if (dFiniMax > 56000) { dLmin = 1800; }
                            }
                            else if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Packing"].ToString() == "116")
                            {
                                dLmin = 1200;
                                if (dFiniMax > 10000) { dLmin = 3200; }
                                if (dFiniMax > 56000) { dLmin = 6000; }
                            }

                            // Each variable holds either 0 or the ValveSizeCondID whose size
                            // condition the valve meets. The query later accepts any non-zero ID.
                            // Unmet conditions contribute ID 0, so they only match rows stored
                            // with condition 0.
                            int valveTypeIDMatch = 0;
                            int valveTypeIDLessThan = 0;
                            int valveTypeIDMoreThan = 0;
                            int valveTypeIDValveSize40 = 0;
                            int valveTypeIDValveSize25 = 0;
                            int valveTypeIDValveSize65 = 0;
                            int valveTypeIDValveSize80 = 0;
                            int valveTypeIDValveSize32 = 0;

                            // Worked example for dValveSize 50. The checks for <=100, <=150 and
                            // >=40 give 4, 5 and 6. The <=40, 25, 65 and 80 checks give 0. The
                            // 40/50/32 check gives 11. The resulting OR list is therefore 4, 5, 6,
                            // 0, 0, 0, 0, 11.
                            if (dValveSize <= 100) { valveTypeIDMatch = 4; }
                            if (dValveSize <= 150) { valveTypeIDLessThan = 5; }
                            if (dValveSize >= 40) { valveTypeIDMoreThan = 6; }
                            if (dValveSize <= 40) { valveTypeIDValveSize40 = 7; }
                            if (dValveSize == 25) { valveTypeIDValveSize25 = 8; }
                            if (dValveSize == 65) { valveTypeIDValveSize65 = 9; }
                            if (dValveSize == 80) { valveTypeIDValveSize80 = 10; }
                            if (dValveSize == 40 || dValveSize == 50 || dValveSize == 32) { valveTypeIDValveSize32 = 11; }
                            // The base RTK query returns the plain spring number. The branches
                            // below may replace it with a display text combining L.Span and the
                            // spring number, aliased back to ActSpringNo so that the binding code
                            // does not change.
                            sQuery = "SELECT DISTINCT (R.ActSpringNo),R.ActSpringNoId,R.Rank FROM ActSpringNo_Ref R, ActFliterRTK_L L  WHERE R.ActSpringNoId = L.ActSpringNoId  " + sFilterStmt;

                            if ((iValveModelId == (int)mdlSmartSelect.enumValveModel.Tick4_Globe) || (iValveModelId == (int)mdlSmartSelect.enumValveModel.Tick16_3WayMixing))
                            {
                                // Tick4_Globe and Tick16_3WayMixing label each entry with its span
                                // in bar g.
                                sQuery = "SELECT DISTINCT  CStr(L.Span) + ' (bar g) ( '+ (R.ActSpringNo)+' ) ' as ActSpringNo,R.ActSpringNoId,R.Rank FROM ActSpringNo_Ref R, ActFliterRTK_L L  WHERE R.ActSpringNoId = L.ActSpringNoId  " + sFilterStmt;
                            }

                            // RTrim models add the bar g unit only for HM actuators; other
                            // actuator types show the span without a unit.
                            if (iValveModelId == (int)mdlSmartSelect.enumValveModel.RTrim_40 || iValveModelId == (int)mdlSmartSelect.enumValveModel.RTrim_50)
                            {
                                if (Convert.ToInt16(cmbActType.SelectedValue) == (int)mdlSmartSelect.enmActTypes.HM)
                                {
                                    sQuery = "SELECT DISTINCT CStr(L.Span) + ' (bar g) ( '+ (R.ActSpringNo)+' ) ' as ActSpringNo,R.ActSpringNoId,R.Rank FROM ActSpringNo_Ref R, ActFliterRTK_L L  WHERE R.ActSpringNoId = L.ActSpringNoId " + sFilterStmt;
                                }
                                else
                                {
                                    sQuery = "SELECT DISTINCT CStr(L.Span) + ' ( '+ (R.ActSpringNo)+' ) ' as ActSpringNo,R.ActSpringNoId,R.Rank FROM ActSpringNo_Ref R, ActFliterRTK_L L  WHERE R.ActSpringNoId = L.ActSpringNoId  " + sFilterStmt;
                                }

                            }

                            // Tick4_Globe skips all stroke, size and force filters and relies only
                            // on sFilterStmt.
                            if (iValveModelId != (int)mdlSmartSelect.enumValveModel.Tick4_Globe)
                            {
                                sQuery = sQuery + " AND L.ValveStroke = " + Convert.ToDouble(sValveStrokeOpt == string.Empty ? "0" : sValveStrokeOpt);
                                sQuery = sQuery + " AND ( ValveSizeCondID = " + valveTypeIDMatch.ToString() + " OR ValveSizeCondID = " + valveTypeIDLessThan.ToString() + " OR ValveSizeCondID = " + valveTypeIDMoreThan.ToString() + " OR ValveSizeCondID = " + valveTypeIDValveSize40.ToString() + " OR ValveSizeCondID = " + valveTypeIDValveSize25.ToString() + " OR ValveSizeCondID = " + valveTypeIDValveSize65.ToString() + " OR ValveSizeCondID = " + valveTypeIDValveSize80.ToString() + " OR ValveSizeCondID = " + valveTypeIDValveSize32.ToString() + " ) ";
                                if (iValveModelId != (int)mdlSmartSelect.enumValveModel.Tick16_3WayMixing)
                                {
                                    // The force filter depends on the fail mode. Open, or signal
                                    // loss moving downward, requires FiniMax above dFiniMax.
                                    // Close, or signal loss moving upward, requires FiniMin above
                                    // dLmin and FfinMin above dFiniMax minus ten times the trim
                                    // size. For example, dFiniMax 12000 with trim size 40 gives
                                    // 11600. Any other fail mode adds no force filter.
                                    if (Convert.ToInt32(cmbFail.SelectedValue) == (int)mdlSmartSelect.enmActFail.Open || (Convert.ToInt32(cmbFail.SelectedValue) == (int)mdlSmartSelect.enmActFail.SignalLoss && iSignalLoss == (int)mdlSmartSelect.enmSignalLoss.Downward))
                                        sQuery = sQuery + " AND L.FiniMax > " + dFiniMax.ToString();
                                    else if (Convert.ToInt32(cmbFail.SelectedValue) == (int)mdlSmartSelect.enmActFail.Close || (Convert.ToInt32(cmbFail.SelectedValue) == (int)mdlSmartSelect.enmActFail.SignalLoss && iSignalLoss == (int)mdlSmartSelect.enmSignalLoss.Upward))
                                        sQuery = sQuery + " AND  L.FiniMin > " + dLmin.ToString() + " AND L.FfinMin > " + (dFiniMax - (10 * dTrimSize)).ToString();

                                }
                                else
                                {
                                    // Tick16_3WayMixing always uses the FiniMax threshold,
                                    // whatever the fail mode.
                                    sQuery = sQuery + " AND L.FiniMax > " + dFiniMax.ToString();
                                }
                            }

                            if (iValveModelId == (int)mdlSmartSelect.enumValveModel.Tick16_3WayMixing)
                            {
                                // Only Tick16_3WayMixing also restricts the list to the actuator
                                // size chosen in cmbActSize.
                                sQuery = sQuery + " And L.ActSizeID = " + cmbActSize.SelectedValue;
                            }
                            sQuery += " ORDER BY R.Rank";
                        }

                        // The result lands in the shared dt field, which the code below reads and
                        // then disposes.
                        dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    }

                    // No rows disables both spring combos. For the B2000, B3000, G2000 and G1000
                    // models, it also rebuilds the actuator-type list, updates the line-item
                    // status and selects the first actuator type.
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        DisableCombo(ref cmbBox);
                        DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
                        if (iValveModelId == (int)mdlSmartSelect.enumValveModel.B2000_Metal_Seated || iValveModelId == (int)mdlSmartSelect.enumValveModel.B3000_Metal_Seated
                            || iValveModelId == (int)mdlSmartSelect.enumValveModel.G2000_Linear || iValveModelId == (int)mdlSmartSelect.enumValveModel.G1000_Vee)
                        {
                            popActTypeForInValid(ref cmbActType, iValveModelId);
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                            clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = false;
                            cmbActType.SelectedIndex = 0;
                            // The sizing form keeps two actuator-type combos, and the brand
                            // decides which one mirrors the reset: PCN uses CmbActType, every
                            // other brand uses cboActuatorType_Sizing.
                            if ((int)MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != (int)mdlSmartSelect.enumBrand.PCN)
                            {
                                clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.SelectedIndex = 0;
                            }
                            else
                            {
                                clsObjectClass.objfrmSizingSelection.CmbActType.SelectedIndex = 0;
                            }
                        }
                    }
                    else
                    {
                        // The spring number already saved on the line item is read before
                        // rebinding. The code below treats "0" as no saved value.
                        string sActSpringNo = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuatorTableName, "int", "ActSpringNo");

                        // IsCallTextchange is held true while both data sources are replaced and
                        // reset to false afterwards, so code reading it can see that a rebind is
                        // in progress.
                        clsObjectClass.objfrmActuator.IsCallTextchange = true;
                        cmbBox.Enabled = true;
                        cmbBox.ClearItems();
                        // Clearing DataSource before assigning a new one makes sure the combo
                        // rebinds to the new table rather than keeping the old columns.
                        cmbBox.DataSource = null;
                        cmbBox.EditorBackColor = System.Drawing.Color.White;
                        // Each combo gets its own dt.Copy(), so disposing dt at the end of the
                        // method leaves both combos with their own tables.
                        cmbBox.DataSource = dt.Copy();
                        cmbBox.DisplayMember = "ActSpringNo";
                        cmbBox.ValueMember = "ActSpringNoID";
                        cmbBox.ColumnHeaders = false;
                        clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.Enabled = true;
                        clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ClearItems();
                        clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.DataSource = null;
                        clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = System.Drawing.Color.White;
                        clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.DataSource = dt.Copy();
                        clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.DisplayMember = "ActSpringNo";
                        clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ValueMember = "ActSpringNoID";
                        clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ColumnHeaders = false;
                        clsObjectClass.objfrmActuator.IsCallTextchange = false;
                        // The first item is selected by default on both combos. A saved spring
                        // number, when present, then overrides that default.
                        if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                        {
                            cmbBox.SelectedIndex = 0;
                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedIndex = 0;

                        }
                        cmbBox.ColumnWidth = cmbBox.Width;
                        cmbBox.ExtendRightColumn = true;
                        clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ColumnWidth = cmbBox.Width;
                        clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.ExtendRightColumn = true;
                        if (sActSpringNo != "0")
                        {
                            // The saved spring number is looked up in cmbBox, and the sizing combo
                            // is given the same index, so both lists must have the same row order.
                            // They do, because they are bound to copies of the same table.
                            cmbBox.SelectedIndex = FindInCombo1(cmbBox, sActSpringNo, true);
                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedIndex = cmbBox.SelectedIndex;
                        }
                        else if ((sActSpringNo == "0") && cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                        {
                            cmbBox.SelectedIndex = 0;
                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedIndex = 0;
                        }
                    }
                    // dt is disposed here whether or not binding happened, since the combos hold
                    // copies.
                    if (dt != null)
                    {
                        dt.Dispose();
                    }
                }
                else
                {
                    // This path runs when any of the fail, size or type combos has no selection,
                    // and only for the B2000, B3000, G2000 and G1000 models.
                    if ((iValveModelId == (int)mdlSmartSelect.enumValveModel.B2000_Metal_Seated || iValveModelId == (int)mdlSmartSelect.enumValveModel.B3000_Metal_Seated || iValveModelId == (int)mdlSmartSelect.enumValveModel.G2000_Linear || iValveModelId == (int)mdlSmartSelect.enumValveModel.G1000_Vee) && (cmbFail.SelectedValue == null || cmbActSize.SelectedValue == null || cmbActType.SelectedValue == null || cmbActSize.SelectedValue == null))
                    {
                        popActTypeForInValid(ref cmbActType, iValveModelId);
                        // The error message is suppressed during data loading, when the active
                        // form is UpdatedMain or AdvanceSizingMain, or once
                        // G_bIquaroDorSelectionInitialized is set, so restoring saved data does
                        // not pop up dialogs.
                        if (!bIsDataLoad && (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)mdlSmartSelect.enmCurrentActiveForm.UpdatedMain && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)mdlSmartSelect.enmCurrentActiveForm.AdvanceSizingMain) && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIquaroDorSelectionInitialized)
                        {
                            // B3000_Metal_Seated uses the localized resource text formatted with
                            // the culture symbol, while the other models get a fixed English
                            // shutoff-force message.
                            if (iValveModelId != (int)mdlSmartSelect.enumValveModel.B3000_Metal_Seated)
                                sMesg = "Selected actuator model does not meet shutoff force requirements.";
                            else
                                sMesg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resInvalidSelectionNoSpringavailableforthisSelection, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                            frmMsgBox.Show(sMesg, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        }
                        // Whether or not a message was shown, the line-item status is updated and
                        // the invalid-selection label is hidden.
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                        clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = false;
                        if (iValveModelId == (int)mdlSmartSelect.enumValveModel.B3000_Metal_Seated || iValveModelId == (int)mdlSmartSelect.enumValveModel.B2000_Metal_Seated
                            || iValveModelId == (int)mdlSmartSelect.enumValveModel.G1000_Vee || iValveModelId == (int)mdlSmartSelect.enumValveModel.G2000_Linear
                            || iValveModelId == (int)mdlSmartSelect.enumValveModel.E2000_Soft_Seated_Discharge_Pressure || iValveModelId == (int)mdlSmartSelect.enumValveModel.A5000_Scotch_Yoke_Globe
                            || iValveModelId == (int)mdlSmartSelect.enumValveModel.PC6_Vee || iValveModelId == (int)mdlSmartSelect.enumValveModel.PC9
                            || iValveModelId == (int)mdlSmartSelect.enumValveModel.G2Trim25 || iValveModelId == (int)mdlSmartSelect.enumValveModel.PC8_Linear || iValveModelId == (int)mdlSmartSelect.enumValveModel.EZ
                            || iValveModelId == (int)mdlSmartSelect.enumValveModel.Tick4_Globe || iValveModelId == (int)mdlSmartSelect.enumValveModel.Tick8_Angle
                            || iValveModelId == (int)mdlSmartSelect.enumValveModel.Tick12_3WayDivertor || iValveModelId == (int)mdlSmartSelect.enumValveModel.Tick16_3WayMixing)
                        {
                            // The model's default actuator type is selected only when the
                            // actuator-type combo has items to search.
                            string sActTypeDefault = GetActDefaultType(iValveModelId);

                            if (cmbActType.ListCount > 0)
                            {
                                // The default type is looked up in cmbActType, and the resulting index
                                // is applied to the actuator type combos.
                                cmbActType.SelectedIndex = FindInCombo1(cmbActType, sActTypeDefault, true);
                                if ((int)MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != (int)mdlSmartSelect.enumBrand.PCN)
                                {
                                    clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.SelectedIndex = cmbActType.SelectedIndex;
                                }
                                else
                                {
                                    clsObjectClass.objfrmSizingSelection.CmbActType.SelectedIndex = cmbActType.SelectedIndex;
                                }

                            }
                        }

                    }
                }


            }
            catch (Exception e)
            {
                // The exception text is suffixed with the method name, and the method returns
                // normally, leaving any combos as they were at the point of failure.
                frmMsgBox.Show(e.Message + " popActSpringNo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Fills cmbBox with distinct spring spans in psig for the A3100 model. Both the display
        /// and the value member come from the Span_psig column. Unlike popActSpringNo it needs only
        /// the fail and actuator-type selections and does not touch the sizing form.
        /// </summary>
        public void popActSpan_Psig(ref C1.Win.C1List.C1Combo cmbBox, ref C1.Win.C1List.C1Combo cmbFail, ref C1.Win.C1List.C1Combo cmbActSize, ref C1.Win.C1List.C1Combo cmbActType, string sFilterStmt, int iValveModelId)
        {
            try
            {
                string[] sValveSize;
                string[] sValveModel;

                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString() == "")
                {
                    sValveSize = "0".Split('|');
                }
                else
                {
                    sValveSize = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString().Split('|');
                }
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == "")
                {
                    sValveModel = "0".Split('|');
                }
                else
                {
                    sValveModel = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString().Split('|');
                }
                sQuery = "";
                if (cmbFail.SelectedValue != null && cmbActType.SelectedValue != null)
                {
                    if (!string.IsNullOrEmpty(sFilterStmt))
                    {
                        // The filter here follows WHERE directly, so a leading AND is cut off by
                        // removing its first four characters. For example, "AND L.ActSizeID = 3"
                        // becomes "L.ActSizeID = 3".
                        if (sFilterStmt.Trim().StartsWith("AND"))
                        {
                            sFilterStmt = sFilterStmt.Remove(0, 4);
                        }
                        // Only A3100 builds a span query. For any other model sQuery stays empty
                        // at the FillDataTable call.
                        if (iValveModelId == (int)mdlSmartSelect.enumValveModel.A3100_Chemical_Polymerization_B_HHI_Linear)
                        {
                            int iStroke = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Stroke"]);
                            sQuery = "SELECT StrokeMM from Stroke_Ref where StrokeID =" + iStroke.ToString();

                            if (iStroke == (int)mdlSmartSelect.enmStroke.Custom)
                            {
                                clsObjectClass.objfrmActuator.cboSpringNo.SendToBack();
                                clsObjectClass.objfrmActuator.txt_OtherSpanPnu.Visible = true;
                                clsObjectClass.objfrmActuator.txt_OtherSpanPnu.BackColor = Color.FromArgb(255, 255, 128);
                                clsObjectClass.objfrmActuator.txt_OtherSpanPnu.BringToFront();
                                // A custom stroke shows the free-text span box and clears the
                                // stroke lookup so that no stroke query is run.
                                sQuery = "";
                            }
                            else
                            {
                                // The actuator stroke chosen on the form takes priority. Only when
                                // none is chosen, or it is 0, is the stroke looked up from
                                // Stroke_Ref by the line item's stroke ID.
                                double dStrokeMM = Convert.ToInt32(clsObjectClass.objfrmActuator.cboActStroke.SelectedValue == null ? "0" : clsObjectClass.objfrmActuator.cboActStroke.SelectedValue.ToString());
                                if (dStrokeMM == 0)
                                {
                                    dStrokeMM = Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                                }
                                else
                                {
                                    dStrokeMM = Convert.ToInt32(clsObjectClass.objfrmActuator.cboActStroke.SelectedValue == null ? "0" : clsObjectClass.objfrmActuator.cboActStroke.SelectedValue.ToString());
                                }
                                // For the SAMSOMNotKorea make the stroke must match exactly. Other
                                // makes accept any actuator stroke at least as long. In both cases
                                // the list is narrowed to the selected actuator model when one is
                                // chosen.
                                if (iValveModelId == (int)mdlSmartSelect.enumValveModel.A3100_Chemical_Polymerization_B_HHI_Linear && clsObjectClass.objfrmActuator.cboActMake.SelectedValue != null && Convert.ToInt32(clsObjectClass.objfrmActuator.cboActMake.SelectedValue) == (int)mdlSmartSelect.enumMake.SAMSOMNotKorea)
                                {
                                    if (Convert.ToInt32(clsObjectClass.objfrmActuator.cboActMake.SelectedValue) == (int)mdlSmartSelect.enumMake.SAMSOMNotKorea)
                                    {
                                        if (clsObjectClass.objfrmActuator.cboActuatorModel.SelectedValue != null)
                                        {
                                            sQuery = "SELECT  Distinct Span_psigPrint as Span_psig,Span_psig  FROM  Act3100_SpringRng_Diapragm_Piston_Area L  WHERE " + sFilterStmt + "AND ActStroke = " + dStrokeMM.ToString() + "And ActModelId=" + clsObjectClass.objfrmActuator.cboActuatorModel.SelectedValue;
                                        }
                                        else
                                        {
                                            sQuery = "SELECT  Distinct Span_psigPrint as Span_psig,Span_psig  FROM  Act3100_SpringRng_Diapragm_Piston_Area L  WHERE " + sFilterStmt + "AND ActStroke = " + dStrokeMM.ToString();
                                        }
                                        // Spans of 0 are excluded so the list only offers real
                                        // span values.
                                        sQuery += "And Span_psig not in(0)";
                                    }
                                }
                                else
                                {
                                    if (clsObjectClass.objfrmActuator.cboActuatorModel.SelectedValue != null)
                                    {
                                        sQuery = "SELECT  Distinct Span_psigPrint as Span_psig,Span_psig  FROM  Act3100_SpringRng_Diapragm_Piston_Area L  WHERE " + sFilterStmt + "AND ActStroke >= " + dStrokeMM.ToString() + "And ActModelId=" + clsObjectClass.objfrmActuator.cboActuatorModel.SelectedValue;
                                    }
                                    else
                                    {
                                        sQuery = "SELECT  Distinct Span_psigPrint as Span_psig,Span_psig  FROM  Act3100_SpringRng_Diapragm_Piston_Area L  WHERE " + sFilterStmt + "AND ActStroke >= " + dStrokeMM.ToString();
                                    }

                                    sQuery += "And Span_psig not in(0)";
                                }
                            }


                        }

                        dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                    }
                    // An empty result disables cmbBox and the sizing spring combo, even though
                    // this method only fills cmbBox when rows exist.
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        DisableCombo(ref cmbBox);
                        DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
                    }
                    else
                    {
                        // The saved ActSpringNo attribute is what this method matches against the
                        // span list.
                        string sActSpan = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuatorTableName, "int", "ActSpringNo");
                        clsObjectClass.objfrmActuator.IsCallTextchange = true;
                        cmbBox.Enabled = true;
                        cmbBox.ClearItems();
                        cmbBox.DataSource = null;
                        cmbBox.EditorBackColor = System.Drawing.Color.White;
                        cmbBox.DataSource = dt.Copy();
                        // Rebind refreshes the combo's columns from the new copy before the
                        // display and value members are set.
                        cmbBox.Rebind();
                        cmbBox.DisplayMember = "Span_psig";
                        cmbBox.ValueMember = "Span_psig";
                        cmbBox.ColumnHeaders = false;
                        clsObjectClass.objfrmActuator.IsCallTextchange = false;
                        // Selection order: if items exist and the first is not already selected,
                        // index 0 is chosen and the saved value is not applied. The saved value is
                        // applied only when the list is empty or already at index 0.
                        if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                        {
                            cmbBox.SelectedIndex = 0;

                        }
                        else if (sActSpan != "0")
                        {
                            cmbBox.SelectedIndex = FindInCombo1(cmbBox, sActSpan, true);
                        }
                        else if ((sActSpan == "0") && cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                        {
                            cmbBox.SelectedIndex = 0;
                        }
                        cmbBox.ColumnWidth = cmbBox.Width;
                        cmbBox.ExtendRightColumn = true;
                    }
                    if (dt != null)
                    {
                        dt.Dispose();
                    }
                }
            }
            catch (Exception e)
            {
                frmMsgBox.Show(e.Message + " popActSpringNo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Runs the spring-number query for the given filter, sorted by StandardSpring descending,
        /// and returns the table instead of binding it. The caller therefore owns the returned
        /// table and should dispose it.
        /// </summary>
        public DataTable popActSpringNoDLO(ref C1.Win.C1List.C1Combo cmbBox, string sFilterStmt, int iDLOModID)
        {
            dt = null;
            // A new empty table is created first, so if the query throws the caller still receives
            // a non-null, empty table.
            dt = new DataTable();
            try
            {
                sQuery = "SELECT DISTINCT(R.ActSpringNo),R.ActSpringNoId,StandardSpring FROM ActSpringNo_Ref R, Actuator_L L  WHERE R.ActSpringNoId = L.ActSpringNoId  " + sFilterStmt + " ORDER BY [StandardSpring] DESC ";
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
            }
            catch (Exception e)
            {
                frmMsgBox.Show(e.Message + " popActSpringNo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dt;
        }

        /// <summary>
        /// Fills cmbBox with actuator orientations other than 'No Actuator' whose KmaxCondition
        /// matches sFilterStmt, ordered by Rank. Any single quotes in the value are doubled so that
        /// it stays inside the SQL string literal.
        /// </summary>
        public void popOrientation(ref C1.Win.C1List.C1Combo cmbBox, string sFilterStmt)
        {
            try
            {

                // Every value except "3" gets DISTINCT rows. For "3" the rows are listed without
                // DISTINCT, so repeated orientations appear as often as they are stored.
                if (sFilterStmt != "3")
                {
                    sQuery = "SELECT DISTINCT ActOrientation,ActOrientationID,Rank FROM ActOrientation_Ref WHERE ActOrientation <> 'No Actuator' AND KmaxCondition = '" + sFilterStmt.Replace("'", "''") + " 'ORDER By Rank ASC";
                }
                else
                {
                    sQuery = "SELECT ActOrientation,ActOrientationID,Rank FROM ActOrientation_Ref WHERE ActOrientation <> 'No Actuator' AND KmaxCondition = '" + sFilterStmt.Replace("'", "''") + " 'ORDER By Rank ASC";
                }
                    dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        DisableCombo(ref cmbBox);
                    }
                    else
                    {
                        cmbBox.Enabled = true;
                        cmbBox.ClearItems();
                        cmbBox.DataSource = null;
                        cmbBox.EditorBackColor = System.Drawing.Color.White;
                        // IsCallTextchange is raised only around the DataSource assignment in this
                        // method.
                        clsObjectClass.objfrmActuator.IsCallTextchange = true;
                        cmbBox.DataSource = dt.Copy();
                        clsObjectClass.objfrmActuator.IsCallTextchange = false;
                        cmbBox.DisplayMember = "ActOrientation";
                        cmbBox.ValueMember = "ActOrientationID";
                        cmbBox.ColumnHeaders = false;
                        // The first orientation is always selected after binding; no saved value
                        // is restored here.
                        if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                        {
                            cmbBox.SelectedIndex = 0;

                        }
                        cmbBox.ColumnWidth = cmbBox.Width;
                        cmbBox.ExtendRightColumn = true;
                    }
                    // The combo holds a copy, so the queried table can be disposed here.
                    if (dt != null)
                    {
                        dt.Dispose();
                    }
            }
            catch (Exception e)
            {
                frmMsgBox.Show(e.Message + " popOrientation", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Returns the valve travel text for the line item's trim, travel, rated-CV, size, cage and
        /// trim-type IDs. The result is "0" when no row matches, when formatting gives an empty
        /// string, or when the selection table is DSHSELECTION.
        /// </summary>
        public string GetVlvTravel(DataTable dtSelection)
        {
            // DSHSELECTION tables return "0" at once, before any column is read.
            if (dtSelection.TableName == "DSHSELECTION")
            {
                return "0";
            }
            string sTrimType = "";
            string sTravel = "";
            string sRatedCV = "";
            string sValveSize = "";
            string sCageType = "";
            string sTrimChar = "";
            string sValveTravel = "0";

            try
            {
                // Only the first row of dtSelection is used. A table with no rows throws here, and
                // the catch returns the initial "0".
                sTrimChar = dtSelection.Rows[0]["TrimChar"].ToString();
                sTravel = dtSelection.Rows[0]["Travel"].ToString();
                sRatedCV = dtSelection.Rows[0]["RatedCV"].ToString();
                sValveSize = dtSelection.Rows[0]["ValveSize"].ToString();
                sCageType = dtSelection.Rows[0]["CageType"].ToString();
                sTrimType = dtSelection.Rows[0]["TrimType"].ToString();
                sQuery = "";
                // Each ID goes through FormatIdForQuery, so blanks become 0 and non-numeric text
                // throws before the query runs.
                sQuery = "SELECT Travel FROM RatedCV_L WHERE TrimCharID = " + FormatIdForQuery(sTrimChar) + " AND TravelID = " + FormatIdForQuery(sTravel) + " AND RatedCVID = " + FormatIdForQuery(sRatedCV) +
                        " AND ValveSizeID = " + FormatIdForQuery(sValveSize) + " AND CageTypeID = " + FormatIdForQuery(sCageType) + " AND TrimTypeID = " + FormatIdForQuery(sTrimType) + " AND ValveModelID = 1";

                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                if (dt != null && dt.Rows.Count > 0)
                {
                    // The last character of the stored Travel text is dropped; a five-character
                    // value keeps its first four. An empty Travel value makes Substring throw,
                    // leaving sValveTravel at "0".
                    sValveTravel = Convert.ToString(dt.Rows[0]["Travel"]).Substring(0, dt.Rows[0]["Travel"].ToString().Length - 1);
                }
                // ChangeSizeFormate reformats the travel text, and an empty result is normalised
                // back to "0".
                string sValveTravelNew = ChangeSizeFormate(sValveTravel);
                sValveTravel = (sValveTravelNew == "") ? "0" : sValveTravelNew;
                if (dt != null)
                {
                    dt.Dispose();
                }
            }
            catch (Exception e)
            {
                frmMsgBox.Show(e.Message + " GetVlvTravel", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sValveTravel;
        }

        /// <summary>
        /// Turns an ID cell's text into a number for SQL: an empty string gives "0". Otherwise the
        /// text is parsed as an int and written with invariant culture, so "12" stays "12".
        /// Non-numeric text throws a FormatException that the caller's catch handles.
        /// </summary>
        private static string FormatIdForQuery(string sValue)
        {
            return sValue == "" ? "0" : Convert.ToInt32(sValue).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

    }
}
