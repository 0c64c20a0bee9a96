/*
 * Builds database filter text and computes actuator sizing figures for the actuator form. It reads
 * its inputs from the form's combo boxes and text boxes and from the first row of line-item
 * tables, then writes the results back into text boxes. SetInitialCondition turns the current
 * selections into an AND-joined condition that depends on the valve model. CalculateValues
 * snapshots the minimum required air pressure, runs the model's Calc steps so that stem thrust is
 * derived from the bench set already written, reconciles units, and re-checks supply when the
 * rounded pressure changed. CalculateAeroFlowValues sizes valve models 1 and 9 by actuator type
 * and fail position. The global G_sUomForActStemThrust records whether the displayed thrust is in
 * lbf or N, and the calculations set it after writing thrust so that later conversions know the
 * current unit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Command;
using System.Data.Sql;
using System.Data.SqlClient;
using C1.Win.C1SuperTooltip;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        #region Set Condition
        /// <summary>
        /// Builds the extra lookup filter as ' AND L.column = value' clauses chosen by
        /// iValveModelID, stores it in the sCondition field and returns it. A combo box with no
        /// selection contributes 0. Valve models not matched below leave the condition empty,
        /// including model 9 with an actuator type other than 2, 3 or 4. Example: model 4 with
        /// valve size 12, shut-off pressure 150 and actuator type 2 gives ' AND L.ValveSizeID = 12
        /// AND L.MaxPressure &gt;= 150 AND L.ActTypeID = 2 AND L.ValveModelID = 4'.
        /// </summary>
        string SetInitialCondition()
        {
            string sShutoff_PressVal = "0";
            // Reset first so that an unmatched model, or an exception thrown before any
            // assignment, returns an empty condition rather than the one from the previous call.
            sCondition = "";
            
            try
            {
                
                // The shut-off pressure is inserted unquoted as a lower bound on L.MaxPressure, so
                // it is expected to be numeric text.
                sShutoff_PressVal = GetShutOfPressVal();
                if (iValveModelID == 3)
                {
                    // ShutOffID is matched with LIKE and wildcards on both sides, so any row whose
                    // ShutOffID contains the selected value as a substring passes, not only an
                    // exact match.
                    sCondition = " AND L.TrimSizeID = " + (cboTrimSize.SelectedValue == null ? "0" : cboTrimSize.SelectedValue) + " AND L.ShutOffID LIKE '%" + (cboShutOffClass.SelectedValue == null ? "0" : cboShutOffClass.SelectedValue) + "%' AND L.MaxPressure >= " + sShutoff_PressVal + " AND L.ActTypeID = " + (cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue) + " AND L.ValveModelID = " + iValveModelID;
                }
                else if (iValveModelID == 4)
                {
                    sCondition = " AND L.ValveSizeID = " + (cboValveSize.SelectedValue == null ? "0" : cboValveSize.SelectedValue) + " AND L.MaxPressure >= " + sShutoff_PressVal + " AND L.ActTypeID = " + (cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue) + " AND L.ValveModelID = " + iValveModelID;
                }
                else if (iValveModelID == 2)
                {
                    sCondition = " AND L.TrimSizeID = " + (cboTrimSize.SelectedValue == null ? "0" : cboTrimSize.SelectedValue) + " AND L.ValveSizeID = " + (cboValveSize.SelectedValue == null ? "0" : cboValveSize.SelectedValue) + " AND L.MaxPressure >= " + sShutoff_PressVal + " AND L.ActTypeID = " + (cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue) + " AND L.ValveModelID = " + iValveModelID;
                }
                else if (iValveModelID == 5)
                {
                    // Models 5 and 6 build the same fragment, adding L.TrimControlID to the trim
                    // size and valve size filters.
                    sCondition = " AND  L.TrimSizeID = " + (cboTrimSize.SelectedValue == null ? "0" : cboTrimSize.SelectedValue) + " AND L.ValveSizeID = " + (cboValveSize.SelectedValue == null ? "0" : cboValveSize.SelectedValue) + " AND L.TrimControlID = " + (cboTrimControl.SelectedValue == null ? "0" : cboTrimControl.SelectedValue) + " AND L.MaxPressure >= " + sShutoff_PressVal + " AND L.ActTypeID = " + (cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue) + " AND L.ValveModelID = " + iValveModelID;
                }
                else if (iValveModelID == 6)
                {
                    sCondition = " AND  L.TrimSizeID = " + (cboTrimSize.SelectedValue == null ? "0" : cboTrimSize.SelectedValue) + " AND L.ValveSizeID = " + (cboValveSize.SelectedValue == null ? "0" : cboValveSize.SelectedValue) + " AND L.TrimControlID = " + (cboTrimControl.SelectedValue == null ? "0" : cboTrimControl.SelectedValue) + " AND L.MaxPressure >= " + sShutoff_PressVal + " AND L.ActTypeID = " + (cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue) + " AND L.ValveModelID = " + iValveModelID;
                }
                else if (iValveModelID == 7 || iValveModelID == 8)
                {
                    // Models 7 and 8 filter on L.FlowDirect from the flow-direction combo in place
                    // of a trim control.
                    sCondition = " AND  L.TrimSizeID = " + (cboTrimSize.SelectedValue == null ? "0" : cboTrimSize.SelectedValue) + " AND L.ValveSizeID = " + (cboValveSize.SelectedValue == null ? "0" : cboValveSize.SelectedValue) + " AND L.FlowDirect= " + (cboFlowDirection.SelectedValue == null ? "0" : cboFlowDirection.SelectedValue) + " AND L.MaxPressure >= " + sShutoff_PressVal + " AND L.ActTypeID = " + (cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue) + " AND L.ValveModelID = " + iValveModelID;
                }
                else if (iValveModelID == 1 || (iValveModelID == 9 && ((Convert.ToInt32(cboActuatorType.SelectedValue) == 4) || (Convert.ToInt32(cboActuatorType.SelectedValue) == 2) || (Convert.ToInt32(cboActuatorType.SelectedValue) == 3))) || iValveModelID == 15 || iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18 || iValveModelID == 14 || iValveModelID == 26 || iValveModelID == 27)
                    sCondition = "AND L.ActTypeID = " + (cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue) + " AND L.ValveModelID = " + iValveModelID;
                else if (iValveModelID == 25)
                    sCondition = " AND L.ActTypeID = " + (cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue) + " AND L.ActuatorMakeID = " + (cboActMake.SelectedValue == null ? "0" : cboActMake.SelectedValue);
            }
            catch (Exception ex)
            {
                // The error is only shown to the user; the method still returns whatever
                // sCondition held when the exception occurred.
                frmMsgBox.Show(ex.Message + " SetInitialCondition", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            
            return sCondition;
        }
        #endregion
        #region Actuator Sizing Calculation

        /// <summary>
        /// Calcaulte the Values in Actuator Sizing
        /// </summary>
        /// 
        private void CalculateAeroFlowValues(string sFinalBench, string sInitialBench)
        {
            // Results start at zero. For any valve model other than 1 or 9, none of them is filled
            // and actType stays empty, so no sizing branch below runs and only the stem-thrust
            // unit is set to lbf.
            string actType = "";
            string sFailPosCode = "";
            double dblStemThrust = 0;
            double dblSpan = 0;
            double dblInitialBench = 0;
            double dblFinalBenchSet = 0;
            double dblMaxAirPress = 0;
            double dblMinAirPress = 0;
            double dblEffArea = 0;
            double dblStemDia = 0;
            double dblMaxStemThrust = 0;
            try
            {
                string sShutoff_PressVal = "0";
                sShutoff_PressVal = GetShutOfPressVal();
                if (iValveModelID == 1)
                {
                    sShutoff_PressVal = GetShutOfPressVal();
                    // Model 1 derives the stem thrust from the selection table and the shut-off
                    // pressure, and reads its stem diameter from the same table. The maximum stem
                    // thrust then depends on that diameter, the valve model and the actuator type.
                    dblStemThrust = objActuator.CallToCalThrust(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName], sShutoff_PressVal);
                    dblSpan = Convert.ToDouble(txtSpan.Text.Trim() == "" ? "0" : txtSpan.Text.Trim());
                    dblInitialBench = Convert.ToDouble(txtInitialLoadMin.Text.Trim() == "" ? "0" : txtInitialLoadMin.Text.Trim());
                    actType = (cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue.ToString());
                    sFailPosCode = (cboFailPosition.SelectedValue == null ? "0" : cboFailPosition.SelectedValue.ToString());                  
                    dblEffArea = Convert.ToDouble(txtEffArea.Text.Trim() == "" ? "0" : txtEffArea.Text.Trim());
                    dblStemDia = objActuator.CallToGetStemDia(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName]);
                    // ToString is called on SelectedValue directly, so with no actuator type
                    // selected this throws and the catch reports it.
                    dblMaxStemThrust = objActuator.GetMaxStemThrust(dblStemDia.ToString(), iValveModelID, (cboActuatorType.SelectedValue).ToString());
                }
                else if (iValveModelID == 9)
                {
                    sShutoff_PressVal = Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOffPressure"]);
                    dblStemThrust = objActuator.CalculateThrustForCGSV(iValveModelID);
                    // Model 9 reads packing load and stem diameter from fields of
                    // clsObjectClass.objclsActuator. The packing load is rounded to a whole number
                    // into the iPackingLoad field, which the bench and air-pressure formulas below
                    // use. Model 1 uses whatever value that field already holds.
                    iPackingLoad = Convert.ToInt32(clsObjectClass.objclsActuator.dPackingLoadDseries);
                    dblSpan = Convert.ToDouble(txtSpan.Text.Trim() == "" ? "0" : txtSpan.Text.Trim());
                    dblInitialBench = Convert.ToDouble(txtInitialLoadMin.Text.Trim() == "" ? "0" : txtInitialLoadMin.Text.Trim());
                    actType = (cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue.ToString());
                    sFailPosCode = (cboFailPosition.SelectedValue == null ? "0" : cboFailPosition.SelectedValue.ToString());
                    
                    dblEffArea = Convert.ToDouble(txtEffArea.Text.Trim() == "" ? "0" : txtEffArea.Text.Trim());
                    dblStemDia = clsObjectClass.objclsActuator.dSTEMDIADseriesds;
                    dblMaxStemThrust = objActuator.GetMaxStemThrust(dblStemDia.ToString(),iValveModelID, (cboActuatorType.SelectedValue).ToString());
                }

                string sDisplayPressureUnit = "";
                string sCalcPressUnit = "";
                if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                {
                    sDisplayPressureUnit = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                    sCalcPressUnit = objActuator.GetDispUnit(sDisplayPressureUnit);
                    sCalcPressUnit = objActuator.GetGuageNewUnit(sCalcPressUnit);
                }

                // Converted here for the actuator type 4 branch, but a non-numeric shut-off value
                // throws even when that branch is not taken.
                double dblShutOfMaxPressure = Convert.ToDouble(sShutoff_PressVal);
                {
                    {
                        // For actuator types 2 and 3 with fail position 1, the initial bench set
                        // is the larger of the stem thrust and the entered initial load, divided
                        // by the effective area. Example: thrust 400, entered load 300 and area 50
                        // give 8. Span 10 then gives a final bench set of 18, and packing load 100
                        // gives a minimum of 18 + 2 + 5 = 25.
                        if (actType == "2" || actType == "3") 
                        {
                            if (sFailPosCode == "1")
                            {
                                if (dblStemThrust < Convert.ToDouble(dblInitialBench))
                                {
                                    // Division by the effective area uses doubles, so an empty or
                                    // zero area yields infinity or NaN in the displayed values
                                    // rather than an exception.
                                    dblInitialBench = Convert.ToDouble(dblInitialBench) / dblEffArea;
                                }
                                else
                                {
                                    dblInitialBench = dblStemThrust / dblEffArea;
                                }
                                dblFinalBenchSet = dblSpan + dblInitialBench;
                                dblMinAirPress = dblFinalBenchSet + (Convert.ToDouble(iPackingLoad)/dblEffArea) + Convert.ToDouble(5);
                                // Type 2 bounds the maximum by the maximum stem thrust over the
                                // area, less the initial bench set: 5000 / 50 - 8 = 92 in the
                                // example above. Type 3 uses 150 outright.
                                if (actType == "2")
                                {
                                    dblMaxAirPress = (dblMaxStemThrust/dblEffArea)  - dblInitialBench;
                                }
                                else
                                {                               
                                    dblMaxAirPress = 150;
                                }
                                // Either result is capped at 150.
                                if (dblMaxAirPress > 150)
                                    dblMaxAirPress = Convert.ToDouble(150);
                                txtInitialBenchSet.Text = "0";
                                txtFinalBenchSet.Text = "0";
                                txtMaxAllowAirPress.Text = "0";
                                txtMinReqAirPress.Text = "0";
                                // Stem thrust is shown to whole units and the pressures to two
                                // decimals.
                                txtStemThrust.Text = System.Math.Round(dblStemThrust, 0).ToString(); 
                                txtInitialBenchSet.Text = System.Math.Round(dblInitialBench, 2).ToString();
                                txtFinalBenchSet.Text = System.Math.Round(dblFinalBenchSet, 2).ToString();
                                txtMaxAllowAirPress.Text = System.Math.Round(dblMaxAirPress, 2).ToString();
                                txtMinReqAirPress.Text = System.Math.Round(dblMinAirPress, 2).ToString();
                            }
                        }
                        // Fail position 2 swaps the roles. The initial bench set is the larger of
                        // the packing load and the entered load over the area, and stem thrust
                        // enters the minimum instead. Example: packing load 200, entered load 300
                        // and area 50 give 6; span 10 gives 16; thrust 400 gives 16 + 8 + 5 = 29.
                        // This block needs fail code 2 and the one above needs code 1, so at most
                        // one of them rescales dblInitialBench.
                        if (actType == "2" || actType == "3") 
                        {
                            if (sFailPosCode == "2")
                            {
                                if (Convert.ToDouble(iPackingLoad) < dblInitialBench)
                                {
                                    dblInitialBench = Convert.ToDouble(dblInitialBench) / dblEffArea;
                                }
                                else
                                {
                                    dblInitialBench = Convert.ToDouble(iPackingLoad) / dblEffArea;
                                }
                                dblFinalBenchSet = dblSpan + dblInitialBench;
                                dblMinAirPress = dblFinalBenchSet + (dblStemThrust / dblEffArea) + Convert.ToDouble(5);
                                // Here the maximum adds the final bench set instead of subtracting
                                // the initial one: with a maximum stem thrust of 5000 it is 100 +
                                // 16 = 116, which is below the cap.
                                dblMaxAirPress = (dblMaxStemThrust/dblEffArea) + dblFinalBenchSet;

                                txtInitialBenchSet.Text = "0";
                                txtFinalBenchSet.Text = "0";
                                txtMaxAllowAirPress.Text = "0";
                                txtMinReqAirPress.Text = "0";

                                txtStemThrust.Text = System.Math.Round(dblStemThrust, 0).ToString();
                                txtInitialBenchSet.Text = System.Math.Round(dblInitialBench, 2).ToString();
                                txtFinalBenchSet.Text = System.Math.Round(dblFinalBenchSet, 2).ToString();
                                txtMinReqAirPress.Text = System.Math.Round(dblMinAirPress, 2).ToString();
                              
                                // The 150 cap is applied after the other fields are written and
                                // just before the maximum is displayed.
                                if (dblMaxAirPress > 150)
                                    dblMaxAirPress = Convert.ToDouble(150) ;

                                txtMaxAllowAirPress.Text = System.Math.Round(dblMaxAirPress, 2).ToString();
                            }
                        }
                        // Actuator type 4 has no bench set, so both bench fields show N/A. The
                        // span is recalculated as the CalMinReqiThrust result over the area,
                        // replacing what was in txtSpan.
                        if (actType == "4")
                        {
                            txtMinReqAirPress.Text = "0";
                            double dblMinReg = objActuator.CalMinReqiThrust(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName], dblStemThrust, dblShutOfMaxPressure, dblStemDia);

                            txtInitialBenchSet.Text = "0";
                            txtInitialBenchSet.Text = "N/A";
                            txtFinalBenchSet.Text = "0";
                            txtFinalBenchSet.Text = "N/A";

                            txtSpan.Text = "0";
                            dblSpan = dblMinReg / dblEffArea;
                            txtSpan.Text = System.Math.Round(dblSpan, 2).ToString();
                            txtStemThrust.Text = System.Math.Round(dblStemThrust, 0).ToString();

                            txtMaxAllowAirPress.Text = "0";
                            // The maximum is the maximum stem thrust over the area with no bench
                            // term, capped at 150. The minimum is the stem thrust over the area
                            // plus 5.
                            dblMaxAirPress = dblMaxStemThrust / dblEffArea; 
                            if (dblMaxAirPress > 150)
                                dblMaxAirPress = Convert.ToDouble(150);
                            txtMaxAllowAirPress.Text = System.Math.Round(dblMaxAirPress, 2).ToString();
                            dblMinAirPress = dblStemThrust / dblEffArea + Convert.ToDouble(5); ;
                            txtMinReqAirPress.Text = System.Math.Round(dblMinAirPress, 2).ToString();
                            // make backcolor white for lockup value
                            txtMinAir.BackColor = Color.White;
                            // The txtMinAir_Sizing box on the form held in
                            // clsObjectClass.objfrmSizingSelection gets the same white background,
                            // keeping both forms alike.
                            clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = Color.White;                          
                        }
                        else if(actType == "1")
                        {
                            if (sFailPosCode == "1")
                            {
                                txtInitialBenchSet.Text = "0";
                                txtInitialBenchSet.Text = System.Math.Round(Convert.ToDouble(sInitialBench), 2).ToString();

                                txtFinalBenchSet.Text = "0";
                                txtFinalBenchSet.Text = System.Math.Round(Convert.ToDouble(sFinalBench), 2).ToString();

                                txtMaxAllowAirPress.Text = "0";
                                txtMaxAllowAirPress.Text = "60";

                                txtMinReqAirPress.Text = "0";
                                dblMinAirPress = Convert.ToDouble(sFinalBench) + (Convert.ToDouble(iPackingLoad) / dblEffArea) + 3;
                                txtMinReqAirPress.Text = System.Math.Round(dblMinAirPress, 2).ToString();
                                // make backcolor white for lockup value
                                txtMinAir.BackColor = Color.White;
                                clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = Color.White;  
                                // Only fail position 1 greys txtMinReqAirPress here; fail position
                                // 2 leaves its background as it was.
                                txtMinReqAirPress.BackColor = Color.Gainsboro;
                            }
                            else if (sFailPosCode == "2")
                            {
                                txtInitialBenchSet.Text = "0";
                                txtInitialBenchSet.Text = System.Math.Round(Convert.ToDouble(sInitialBench), 2).ToString();

                                txtFinalBenchSet.Text = "0";
                                txtFinalBenchSet.Text = System.Math.Round(Convert.ToDouble(sFinalBench), 2).ToString();

                                txtMaxAllowAirPress.Text = "0";
                                txtMaxAllowAirPress.Text = "60";

                                txtMinReqAirPress.Text = "0";
                                // With fail position 2 the stem thrust over the area replaces the
                                // packing-load term: final bench 15, thrust 400 and area 50 give
                                // 15 + 8 + 3 = 26.
                                dblMinAirPress = Convert.ToDouble(sFinalBench) + (dblStemThrust / dblEffArea) + 3;
                                txtMinReqAirPress.Text = System.Math.Round(dblMinAirPress, 2).ToString();
                                // make backcolor white for lockup value
                                txtMinAir.BackColor = Color.White;
                                clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = Color.White;  
                            }
                             // Runs for every fail code of type 1, including codes other than 1
                             // and 2, which leave the other fields untouched.
                             txtStemThrust.Text = System.Math.Round(dblStemThrust,0).ToString();
                        }
                        // For valve model 1, a TrimType of 104 or 105 with FlowDirect 102 replaces
                        // every computed value with CF unless the actuator type is 5, 6 or 7, and
                        // sets the line item status through the main form. These columns come from
                        // the table named by the global sSelection, not the
                        // objActuator.sSelectionTableName table used above.
                        if (iValveModelID == 1)
                        {
                            if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"] != DBNull.Value)
                            {
                                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "104" || MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "105")
                                {
                                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["FlowDirect"] != DBNull.Value && MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["FlowDirect"].ToString() == "102")
                                    {

                                        // The (int) cast unboxes SelectedValue, so it needs a
                                        // boxed int. A value of any other type throws an
                                        // InvalidCastException that the catch reports.
                                        if ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 5 && (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 6 && (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 7)
                                        {
                                            txtStemThrust.Text = "CF";
                                            txtInitialBenchSet.Text = "CF";
                                            txtFinalBenchSet.Text = "CF";
                                            txtMaxAllowAirPress.Text = "CF";
                                            txtMinReqAirPress.Text = "CF";
                                            txtMinAir.BackColor = Color.White;
                                            clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = Color.White;  
                                            txtMinReqAirPress.BackColor = Color.Gainsboro;
                                            txtMaxAllowAirPress.BackColor = Color.Gainsboro;
                                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                                            txtInvalidSelection.Visible = false;
                                        }
                                    }
                                }
                            }
                        }
                        // All outputs above are in lbf, so the shared unit flag is set to match
                        // before CalculateValues checks it for conversion.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                    }
                }
                
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "CalculateAeroFlowValues", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Calcaulte the Values in Actuator Sizing
        /// </summary>
        private bool CalculateValues()
        {
            // While data is being loaded or the form initialised, nothing is recalculated and the
            // call reports success.
            if (bInLoadData || bInInitialiseForm)
                return true;

            // Stays true except on the model 3 'V (Metal Seat)' path, where CalcMinReqAirPres
            // decides it.
            bool bIsDataSave = true;
            string dPreviousMinReqAirPress = "0";
            try
            {
                string displayPressureUnit = "";
                if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                {
                    displayPressureUnit = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                    
                }                
                // The minimum required pressure is captured before recalculation so that a change
                // can be detected at the end. It is rounded to 0 decimals for English line items
                // and 2 otherwise, with N/A, CF or an empty box counting as 0. Math.Round rounds
                // halves to even, so 24.5 becomes 24.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString() == "English")
                    dPreviousMinReqAirPress = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text == "" || txtMinReqAirPress.Text == "N/A" || txtMinReqAirPress.Text == "CF" ? "0" : txtMinReqAirPress.Text), 0).ToString();
                else
                    dPreviousMinReqAirPress = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text == "" || txtMinReqAirPress.Text == "N/A" || txtMinReqAirPress.Text == "CF" ? "0" : txtMinReqAirPress.Text), 2).ToString();

                // On both model 3 paths, CalcStemThrust must follow CalcInitialBenchset because it
                // reads txtInitialBenchSet. Any other shut-off class text runs no calculation, and
                // only the torque is zeroed.
                if (iValveModelID == 3) //TMA
                {
                    if (cboShutOffClass.Text.ToString() == "IV (Metal Seat)" || cboShutOffClass.Text.ToString() == "VI (Soft Seat)")
                    {
                        CalcMinReqAirPres();
                        CalcInitialBenchset();
                        CalcStemThrust();
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                    }
                    else if (cboShutOffClass.Text.ToString() == "V (Metal Seat)")
                    {
                        CalcInitialBenchset();
                        CalcStemThrust();
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                        // Here the minimum required air pressure is calculated last, and its
                        // return value becomes this method's result.
                        bIsDataSave = CalcMinReqAirPres();
                    }
                    txtTorque.Text = "0";
                }
                else if (iValveModelID == 4) //VA
                {
                    CalcMinReqAirPres();
                    CalcInitialBenchset();
                    CalcStemThrust();
                    txtTorque.Text = "0";
                }
                else if (iValveModelID == 2) // AMA Condition
                {
                    // Model 2 sizes by torque instead of bench set and stem thrust. The minimum
                    // required air pressure box shows the selected spring number text, or 0 when
                    // 'No Actuator' is chosen.
                    CalcTorque();
                    txtMinReqAirPress.Text = "0";
                    txtMinReqAirPress.Text = this.cboSpringNo.Text == "No Actuator" ? "0" : this.cboSpringNo.Text;
                    txtInitialBenchSet.Text = "0";
                }

                //convert to proper displayUnit..
                if (displayPressureUnit != "psi g" && displayPressureUnit != "psig")
                {
                    // Any unit other than 'psi g' or 'psig', including an empty PressureUOM, goes
                    // through ChangeActDataOnUOM with 'Psi g' as the new unit and the line item's
                    // pressure unit as the previous one.
                    string sNewUnit = "";
                    string sPreviousUnit = "";
                    sNewUnit = "Psi g";
                    sPreviousUnit = displayPressureUnit;
                    ChangeActDataOnUOM(sNewUnit, sPreviousUnit, iValveModelID);
                    string Uom = GetGuageNewDispUnit(GetDispUnit1(displayPressureUnit));
                    // In this branch displayPressureUnit is never 'psi g' or 'psig', so the test
                    // turns on Uom, derived from it through GetDispUnit1 and GetGuageNewDispUnit.
                    // Valve models 1 and 10 keep their computed maximum.
                    if (iValveModelID != 1 && (displayPressureUnit == "psi g" || displayPressureUnit == "psig" || Uom == "psi g" || Uom == "psig") && iValveModelID !=10 )
                        txtMaxAllowAirPress.Text = "60";
                }
                else
                {
                    // The display is already in psi g, so only the thrust unit is reconciled with
                    // the line item's UOM, which defaults to English when empty.
                    string lineItemUOM = "English";
                    if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        lineItemUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }
                    string displayUOM = "English";
                    if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString()))
                    {
                        displayUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString();                      
                    }

                    // Toggle is set to the system the thrust is currently in, and lineToggle to
                    // the line item's system.
                    string lineToggle = "English";
                    string Toggle = "English";
                    //Convert ActuatorThrust results in to lbf
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust == "N" && lineItemUOM.ToUpper() == "ENGLISH")
                    {

                        //To display the results in English UOM
                        lineToggle = "English";
                        Toggle = "Metric";

                        // Models 1 and 14 match neither list below, so their thrust text is not
                        // converted and the flag stays N. Models outside both lists convert
                        // txtStemThrust, rounded to whole units. Models 9, 13 and 15 to 18 convert
                        // txtActThrust without rounding.
                        if (iValveModelID != 1 && iValveModelID != 9 && iValveModelID != 13 && iValveModelID != 15 && iValveModelID != 16 && iValveModelID != 14 && iValveModelID != 17 && iValveModelID != 18)
                        {
                            txtStemThrust.Text = Math.Round(Convert.ToDouble(ConvertStemThrust(Toggle, lineToggle, txtStemThrust.Text.Trim())), 0).ToString();
                            // The flag changes only after a conversion, so a repeated call does
                            // not convert the same text twice.
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                        }
                        if (iValveModelID == 9 || iValveModelID == 13 || iValveModelID == 15 || iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18)
                        {
                            txtActThrust.Text = ConvertStemThrust(Toggle, lineToggle, txtActThrust.Text.Trim());
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                        }
                    }
                    //Convert ActuatorThrust results in to N
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust == "lbf" && lineItemUOM.ToUpper() == "METRIC")
                    {
                        //To display the results in metric UOM
                        lineToggle = "Metric";
                        // This is the reverse conversion, lbf to N, for metric line items. The
                        // block above fires only for English line items, so at most one of the two
                        // runs per call.
                        Toggle = "English";

                        if (iValveModelID != 1 && iValveModelID != 9 && iValveModelID != 13 && iValveModelID != 15 && iValveModelID != 16 && iValveModelID != 14 && iValveModelID != 17 && iValveModelID != 18)
                        {
                            txtStemThrust.Text = Math.Round(Convert.ToDouble(ConvertStemThrust(Toggle, lineToggle, txtStemThrust.Text.Trim())), 0).ToString();
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                        }
                        if (iValveModelID == 9 || iValveModelID == 13 || iValveModelID == 15 || iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18)
                        {
                            txtActThrust.Text = ConvertStemThrust(Toggle, lineToggle, txtActThrust.Text.Trim());
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                        }
                    }
                }

                // Skipped while saved data is being loaded. Otherwise, for models 2, 3 and 4, the
                // rounded new minimum is compared as text with the snapshot, and
                // CompareMinReqTOMinSupply runs only when it changed. Example for English: 24.6
                // before and 25.4 after both round to 25, so no comparison is made.
                if (!binLoadSaveData)
                {
                    if (iValveModelID == 4 || iValveModelID == 3 || iValveModelID == 2)
                    {
                        string dCurrentMinReqAirPress = "0";

                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString() == "English")
                            dCurrentMinReqAirPress = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text == "" ? "0" : txtMinReqAirPress.Text), 0).ToString();
                        else
                            dCurrentMinReqAirPress = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text == "" ? "0" : txtMinReqAirPress.Text), 2).ToString();

                        if (dPreviousMinReqAirPress != dCurrentMinReqAirPress)
                        {
                            CompareMinReqTOMinSupply();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After the message, the method still returns bIsDataSave as it stood when the
                // exception occurred.
                frmMsgBox.Show(ex.Message + "CalculateValues", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            return bIsDataSave;

        }

        #region Calc
        /// <summary>
        /// Calculating Stem Thrust
        /// </summary>
        private void CalcStemThrust()
        {
            // Both inputs are parsed before the try, so non-numeric text throws out to the caller
            // instead of into this method's catch. CalculateValues calls this inside its own try.
            float dInitialBenchSet = (float)Convert.ToDouble(txtInitialBenchSet.Text == "" ? "0" : txtInitialBenchSet.Text);
            float dblEffArea = (float)Convert.ToDouble(txtEffArea.Text == "" ? "0" : txtEffArea.Text);
            try
            {
                // Only models 3 and 4 write a value. For other models the text is left as it was,
                // yet the unit flag is still set to lbf below.
                if (iValveModelID == 3) //TMA
                {
                    if (cboShutOffClass.Text.ToString() == "IV (Metal Seat)" || cboShutOffClass.Text.ToString() == "VI (Soft Seat)")
                    {
                        // Stem thrust is the initial bench set times the effective area, rounded
                        // to whole units: bench 12 and area 50 give 600.
                        txtStemThrust.Text = Math.Round(dInitialBenchSet * dblEffArea, 0).ToString();
                    }
                    else if (cboShutOffClass.Text.ToString() == "V (Metal Seat)")
                    {
                        // 'V (Metal Seat)' adds a factor of 1.25, so the same inputs give 750. Any
                        // other shut-off class text leaves the box unchanged.
                        txtStemThrust.Text = Math.Round((dInitialBenchSet * dblEffArea) * 1.25, 0).ToString();
                    }
                }
                else if (iValveModelID == 4) //VA
                {
                    txtStemThrust.Text = Math.Round(dInitialBenchSet * dblEffArea, 0).ToString();
                }

                //Assign Stem Thrust UOM as lbf
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "CalcStemThrust", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion
    }
    #endregion
}
