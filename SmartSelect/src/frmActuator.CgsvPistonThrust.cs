/*
 * Fills the actuator form with thrust, air-pressure, span and bench-set values for valve models 9
 * and 13 when a piston actuator is chosen, and saves the stroke the user types.
 * FillTextBoxForCGSVPistonDA is the main path: it asks objActuator for the required thrust, gets
 * an effective area from the size combo (actuator type 9) or from a row of ActCGSVActSize_L (types
 * 10 and 11), and writes the results in psi g. ChangeActDataOnUOM then converts them to the
 * selected unit, and CompareMinReqTOMinSupply runs when the rounded minimum required air pressure
 * has changed. GetActThrustForCGSV and GetActAreaForCGSVSPDia run similar lookups against the same
 * table. All of them share the sQuery field and sOldActuatorpressureUnit, and they read row 0 of
 * the line item's selection and actuator tables, so both tables must hold at least one row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using C1.Win.C1List;
using MelvoLin;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        /// <summary>
        /// Recomputes the actuator outputs for the current valve model and combo selections. Values
        /// are computed in psi g first and converted to the user's pressure unit only at the end of
        /// each branch. Any exception is caught and shown in a message box, so a failure part way
        /// through leaves the text boxes partly updated.
        /// </summary>
        private void FillTextBoxForCGSVPistonDA()
        {
            //filled for actuator type Piston Actuator Double Acting and Piston Actuator Small Differential Area
            Double dblThrust = 0;
            // Effective actuator area in square inches. It is the divisor for every pressure
            // derived from a thrust below.
            Double dblActArea = 0;
            string sAirSupply = string.Empty;
            string sThrust = string.Empty;
            Double dblMaxActStemThrust = 0;
            Double dblValveSeatShutoffLoad = 0;
            Double dblSpan = 0;
            string sFinalBenchSet = "0";
            string sInitialBenchSet = "0";
            // Receives the ActCGSVActSize_L rows in the type 10/11 branch. It starts as an empty
            // table, so the Rows.Count check after that branch also works when no query has run.
            System.Data.DataTable dTable = new DataTable();

            // Stays empty when the line item has no PressureUOM. GetGuageNewDispUnit and
            // ChangeActDataOnUOM then receive an empty string.
            string sSelUOM = "";
                
            try
            {
                if (!String.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                    sSelUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();

                // Snapshot of the minimum required air pressure before it is recalculated, so a
                // change can be detected at the end. English units round to whole numbers and
                // other units to 2 decimals, and the placeholders "", "N/A" and "CF" count as 0.
                // For example, "42.6" becomes "43" in English units.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString() == "English")   //OLE Change
                    sAirSupply = Math.Round(Convert.ToDouble((txtMinReqAirPress.Text == "" || txtMinReqAirPress.Text == "N/A" || txtMinReqAirPress.Text == "CF") ? "0" : txtMinReqAirPress.Text)).ToString();
                else
                    sAirSupply = Math.Round(Convert.ToDouble((txtMinReqAirPress.Text == "" || txtMinReqAirPress.Text == "N/A" || txtMinReqAirPress.Text == "CF") ? "0" : txtMinReqAirPress.Text), 2).ToString();

                // Actuator type 9 on valve model 9 or 13. The area here comes from the size combo
                // text rather than from a table lookup, and both combos must have a selection.
                if (cboActuatorType.SelectedValue != null && cboActSize.SelectedValue != null && (iValveModelID == 9 || iValveModelID == 13) && Convert.ToInt32(cboActuatorType.SelectedValue) == 9)
                {
                    if (iValveModelID == 9)
                        dblThrust = Math.Round(objActuator.CalculateThrustForCGSV(iValveModelID), 2);
                    else if (iValveModelID == 13)
                        dblThrust = Math.Round(objActuator.CalculateThrustFor300(iValveModelID), 2);
                    dblActArea = Convert.ToDouble(((C1Combo)cboActSize).Text.Replace("\"", "").Replace("sq. inch.", ""));
                    dblMaxActStemThrust = objActuator.GetMaxStemThrust("0", iValveModelID, ((C1Combo)cboActuatorType).SelectedValue.ToString());
                    // Maximum allowable air pressure is the maximum stem thrust spread over the
                    // area, capped at 150. For example, 9000 / 50 = 180, which is shown as 150.
                    Double dblActAirPress = Math.Round(dblMaxActStemThrust / dblActArea, 2);
                    if (dblActAirPress > 150)
                    {
                        txtMaxAllowAirPress.Text = "150";
                    }
                    else
                    {
                        txtMaxAllowAirPress.Text = dblActAirPress.ToString();
                    }
                    txtMaxAllowThrust.Text = Math.Round(dblMaxActStemThrust, 2).ToString();                    
                    // Minimum required air pressure is the required thrust over the area plus 10.
                    // For example, 2000 / 50 + 10 = 50.
                    txtMinReqAirPress.Text = Math.Round(dblThrust / dblActArea + 10, 2).ToString();                    

                    // Only model 9 fills the span here: (thrust − seat shutoff load) / area. For
                    // example, (2000 − 500) / 50 = 30. The spring label on this form and on the
                    // sizing form is renamed to "Span" to match.
                    if (iValveModelID != 13)
                    {
                        dblValveSeatShutoffLoad = objActuator.GetValveSeatShutoffLoad(iValveModelID);
                        dblSpan = dblThrust - dblValveSeatShutoffLoad;
                        txtSpan.Text = Math.Round(dblSpan / dblActArea, 2).ToString();
                        lblSpringNo.Text = "Span";
                        clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span";
                    }
                    // For model 9 the actuator thrust is filled only when a stroke value exists.
                    // Model 13 fills it unconditionally below.
                    if (iValveModelID == 9)
                    {
                        string sStrokeVal = objActuator.GetStrokeVal();
                        if (!string.IsNullOrEmpty(sStrokeVal))
                        {
                            sStrokeVal = sStrokeVal.Replace("\"", "");
                            txtActThrust.Text = Convert.ToString(GetActThrustForCGSV());
                        }
                    }
                    if (iValveModelID == 13)
                        txtActThrust.Text = Convert.ToString(GetActThrustForCGSV());

                    // The stem thrust is written in lbf only when the gauge display unit is not
                    // psig. Otherwise the text box keeps its previous value.
                    if (GetGuageNewDispUnit(sSelUOM) != "psig")                     
                    {
                        txtStemThrust.Text = Convert.ToString(Math.Round(dblThrust, 0));
                        clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                    }
                    // Piston type 9 has no bench set, so both bench fields show "N/A".
                    txtInitialBenchSet.Text = "N/A";                    
                    txtFinalBenchSet.Text = "N/A";
                    // Converts the psi g values just written into the selected pressure unit. This
                    // must run before sNewAirSupply is read so that both snapshots use the same
                    // unit.
                    ChangeActDataOnUOM("psi g", sSelUOM, iValveModelID);
                    string sNewAirSupply = "0";
                    //code for CompareMinReqTOMinSupply()
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString() == "English") //OLE Change                        
                        sNewAirSupply = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text == "" ? "0" : txtMinReqAirPress.Text)).ToString();
                    else
                        sNewAirSupply = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text == "" ? "0" : txtMinReqAirPress.Text), 2).ToString();

                    // Compares rounded strings rather than raw text, so a change only in digits
                    // beyond the rounding does not trigger the comparison with the minimum supply.
                    if (sAirSupply != sNewAirSupply)
                    {
                        CompareMinReqTOMinSupply();
                    }

                }
                else 
                if (cboActuatorType.SelectedValue != null && cboActSize.SelectedValue != null)
                {
                    // Actuator types 10 and 11. Area, bench sets and actuator thrust come from a
                    // database row chosen by thrust and air supply.
                    if (Convert.ToInt32(cboActuatorType.SelectedValue) == 10 ||
                        Convert.ToInt32(cboActuatorType.SelectedValue) == 11)
                    {
                        // Effective area value returned by GetPackingForCGSV for this line item.
                        // It is used only in the fail position 1 formula below.
                        Double dblSpDiaEffAreaForCGSV = GetPackingForCGSV(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName]);

                        Double dblInitialBenchSet = 0;
                        Double dblFinalBenchSet = 0;
                        Double dblMaxAirSupply = 0;
                        Double dblMinAirSupply = 0;
                        Double dblDanielsAerFlow = 0;
                        if (iValveModelID == 9)
                            sThrust = Math.Round(objActuator.CalculateThrustForCGSV(iValveModelID), 2).ToString();
                        else if (iValveModelID == 13)
                            sThrust = Math.Round(objActuator.CalculateThrustFor300(iValveModelID), 2).ToString();

                        // An empty thrust string, which happens when the model is neither 9 nor
                        // 13, is treated as 0. A zero thrust then drops the thrust filter from the
                        // query.
                        dblThrust = Convert.ToDouble(sThrust == "" ? "0" : sThrust);

                        // Minimum air supply from the actuator table, converted to psi g when the
                        // stored unit is something else. On first use, sOldActuatorpressureUnit is
                        // taken from the selection table's PressureUOM (or the literal "0" when
                        // that is empty). The value persists across calls.
                        string sGirdMinSupply = Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["MinAir"]);
                        string sAirSupplyUOM1 = (MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString());
                        if (sOldActuatorpressureUnit == "")
                            sOldActuatorpressureUnit = sAirSupplyUOM1;
                        if (sOldActuatorpressureUnit != "psi g" && sOldActuatorpressureUnit != "psig")
                        {
                            sGirdMinSupply = clsObjectClass.objfrmActuator.ChangeValOnUOM(sOldActuatorpressureUnit, "psi g", sGirdMinSupply).ToString();
                        }


                        dblMinAirSupply = Convert.ToDouble(sGirdMinSupply == "" ? "0" : sGirdMinSupply);

                        // The WHERE clause is built by string concatenation. Each optional
                        // condition ends in AND so the next one can follow, and the
                        // ActTypeId/ActModelId/ActSizeId/SpringRangeID clause closes the chain.
                        string sActSizeQuery = "";
                        //set the query for getting the max air supply by checking the actual min air supply 
                        sActSizeQuery = "SELECT EffectiveArea,InitialBenchset,FinalBenchSet,Thrust  FROM ActCGSVActSize_L L  WHERE ";


                        if (cboActuatorType.SelectedValue != null)
                        {
                            if ((int)cboActuatorType.SelectedValue == Convert.ToInt32(Classes.clsActuator.e_ActType.Piston_Cylinders_DA) || (int)cboActuatorType.SelectedValue == Convert.ToInt32(Classes.clsActuator.e_ActType.Piston_Cylinders_Double_Acting_Spring_Return) || (int)cboActuatorType.SelectedValue == Convert.ToInt32(Classes.clsActuator.e_ActType.Piston_Cylinders_Single_Acting_Spring_Return))
                            {
                                sActSizeQuery = sActSizeQuery + " L.ValveModelID = " + iValveModelID + " AND ";
                            }
                            

                        }
                        
                        // The thrust filter applies only to a positive thrust. This branch uses a
                        // strict AirSupply < minimum, whereas GetActAreaForCGSVSPDia uses <=. With
                        // no known minimum air supply, the query pins AirSupply to 87.18.
                        if (dblThrust > 0)
                        {
                            sActSizeQuery = sActSizeQuery + " Thrust >=" + dblThrust + " AND";
                        }
                        if (dblMinAirSupply > 0)
                        {
                            sActSizeQuery = sActSizeQuery + " AirSupply <" + dblMinAirSupply + " AND";
                        }
                        else
                        {
                            sActSizeQuery = sActSizeQuery + " AirSupply = " + 87.18 + " AND";
                        }
                        // Always true here, because the enclosing branch is entered only for types
                        // 10 and 11. A null combo value is sent as 0.
                        if (Convert.ToInt32(cboActuatorType.SelectedValue) == 10 || Convert.ToInt32(cboActuatorType.SelectedValue) == 11)
                        {
                            sActSizeQuery = sActSizeQuery + " ActTypeId = " + Convert.ToInt32(cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue) + " AND ActModelId = " + Convert.ToInt32(cboActuatorModel.SelectedValue == null ? "0" : cboActuatorModel.SelectedValue) + " AND  ActSizeId = " + Convert.ToInt32(cboActSize.SelectedValue == null ? "0" : cboActSize.SelectedValue) + " AND  SpringRangeID = " + Convert.ToInt32(cboSpringRange.SelectedValue == null ? "0" : cboSpringRange.SelectedValue);
                        }
                        dTable = clsObjectClass.objCommon.FillDataTable(sActSizeQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                        // The last returned row supplies area, bench sets and actuator thrust. The
                        // query has no ORDER BY, so which row comes last depends on the database.
                        if (dTable != null && dTable.Rows.Count > 0)
                        {
                            dblActArea = Convert.ToDouble(dTable.Rows[dTable.Rows.Count - 1]["EffectiveArea"].ToString());
                            sFinalBenchSet = dTable.Rows[dTable.Rows.Count - 1]["FinalBenchSet"].ToString();
                            sInitialBenchSet = dTable.Rows[dTable.Rows.Count - 1]["InitialBenchSet"].ToString();
                            Double dblActThrust = Convert.ToDouble(dTable.Rows[dTable.Rows.Count - 1]["Thrust"].ToString());

                            txtInitialBenchSet.Text = sInitialBenchSet;
                            txtFinalBenchSet.Text = sFinalBenchSet;

                            // The maximum stem thrust is fetched after the row, because the fail
                            // position formulas below divide it by the area read from that row.
                            dblMaxActStemThrust = objActuator.GetMaxStemThrust("0", iValveModelID, ((C1Combo)cboActuatorType).SelectedValue.ToString());

                            txtActThrust.Text = dblActThrust.ToString();
                            if (GetGuageNewDispUnit(sSelUOM) != "psig")  
                            {
                                txtStemThrust.Text = Convert.ToString(Math.Round(dblThrust, 0));
                                clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                            }
                            txtMaxAllowThrust.Text = dblMaxActStemThrust.ToString();


                            // The bench-based pressures are computed only when both bench values
                            // are numeric. With "N/A", the pressure boxes keep their previous
                            // text.
                            if (sInitialBenchSet != "N/A" && sFinalBenchSet != "N/A")
                            {
                                dblInitialBenchSet = Convert.ToDouble(sInitialBenchSet);
                                dblFinalBenchSet = Convert.ToDouble(sFinalBenchSet);


                                // Fail position 1: minimum required = final bench + packing value
                                // / area + 10. For example, 20 + 500/50 + 10 = 40. Maximum
                                // allowable is max stem thrust / area − initial bench for type 10,
                                // or 150 for type 11, capped at 150. For example, 9000/50 − 5 =
                                // 175, which becomes 150.
                                if (Convert.ToInt32(cboFailPosition.SelectedValue) == 1)
                                {
                                    dblMaxAirSupply = dblFinalBenchSet + Convert.ToDouble(dblSpDiaEffAreaForCGSV) / dblActArea + Convert.ToDouble(10);

                                    if (Convert.ToInt32(cboActuatorType.SelectedValue) == 10)
                                        dblDanielsAerFlow = dblMaxActStemThrust / dblActArea - dblInitialBenchSet;
                                    else
                                        dblDanielsAerFlow = Convert.ToDouble(150);

                                    if (dblDanielsAerFlow > 150)
                                        dblDanielsAerFlow = Convert.ToDouble(150);

                                    txtMaxAllowAirPress.Text = "0";
                                    txtMinReqAirPress.Text = "0";

                                    txtMaxAllowAirPress.Text = Math.Round(dblDanielsAerFlow, 2).ToString();
                                    txtMinReqAirPress.Text = Math.Round(dblMaxAirSupply, 2).ToString();
                                }
                                else if (Convert.ToInt32(cboFailPosition.SelectedValue) == 2)
                                {
                                    // Fail position 2: minimum required = final bench + thrust /
                                    // area + 10, and maximum allowable = max stem thrust / area +
                                    // final bench. For example, 20 + 2000/50 + 10 = 70, and
                                    // 9000/50 + 20 = 200, capped to 150. Any other fail position
                                    // leaves both boxes unchanged.
                                    dblMaxAirSupply = dblFinalBenchSet + dblThrust / dblActArea + Convert.ToDouble(10);
                                    dblDanielsAerFlow = dblMaxActStemThrust / dblActArea + dblFinalBenchSet;

                                    txtMaxAllowAirPress.Text = "0";
                                    txtMinReqAirPress.Text = "0";

                                    txtMinReqAirPress.Text = Math.Round(dblMaxAirSupply, 2).ToString();
                                    if (dblDanielsAerFlow > 150)
                                        dblDanielsAerFlow = Convert.ToDouble(150);

                                    txtMaxAllowAirPress.Text = Math.Round(dblDanielsAerFlow, 2).ToString();

                                }
                            }
                        }
                        // No matching size row, and the combos are not being disabled
                        // programmatically. If no actuator model is selected either, the
                        // invalid-selection message is shown and the actuator type is reset to the
                        // first entry. iCountForPiston limits this to the first time it happens.
                        if (dTable.Rows.Count <= 0 && !objActuator.bInDisableCombo)
                        {
                                if (Convert.ToInt32(cboActuatorModel.SelectedValue) == 0 || cboActuatorModel.SelectedValue == null)
                                {
                                    if (iCountForPiston == 0)
                                    {
                                        frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resInvalidSelection + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                        iCountForPiston++;
                                        cboActuatorType.SelectedIndex = 0;
                                    }
                                }
                        }

                        // Runs whether or not a row was found, so any values already in the boxes
                        // are still converted to the selected unit.
                        ChangeActDataOnUOM("psi g", sSelUOM, iValveModelID);

                        //Code for CompareMinReqTOMinSupply()
                        string sNewAirSupply = "0";
                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString() == "English") //OLE Change                        
                            sNewAirSupply = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text == "" ? "0" : txtMinReqAirPress.Text)).ToString();
                        else
                            sNewAirSupply = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text == "" ? "0" : txtMinReqAirPress.Text), 2).ToString();

                        if (sAirSupply != sNewAirSupply)
                        {
                            CompareMinReqTOMinSupply();
                        }


                    }

                }
                // A separate pass that runs after the piston branches. For valve model 9 with
                // actuator types 2, 3 or 4, it fills span, area and actuator code from Actuator_L.
                if (iValveModelID == 9)
                {
                    if (Convert.ToInt32(cboActuatorType.SelectedValue) == 4 || Convert.ToInt32(cboActuatorType.SelectedValue) == 2 || Convert.ToInt32(cboActuatorType.SelectedValue) == 3)
                    {
                        //11 Aerflow changes for Spring Diaphram                
                        sQuery = " SELECT Span,EffectiveArea,ActCode,InitialLoadMin,FinalBench,InitialBench FROM Actuator_L L WHERE   L.ActTypeID = " + (cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue) + " AND L.ActFailPositionID = " + (cboFailPosition.SelectedValue == null ? "0" : cboFailPosition.SelectedValue) + " AND    L.ActSizeID = " + (cboActSize.SelectedValue == null ? "0" : cboActSize.SelectedValue);

                        // The spring number filter is added for types 2 and 3 only. Type 4 is
                        // matched without it.
                        if ((cboActuatorType.SelectedValue != null) && ((int)cboActuatorType.SelectedValue != 4))
                            sQuery = sQuery + " AND   L.ActSpringNoID = " + (cboSpringNo.SelectedValue == null ? "0" : cboSpringNo.SelectedValue);

                        // GetServiceCondition and SetAeroFlowCondition append extra clauses after
                        // the valve model filter. Their text must start with its own AND to keep
                        // the query valid.
                        sQuery = sQuery + GetServiceCondition() + " AND   L.ValveModelID = " + iValveModelID + SetAeroFlowCondition(cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue.ToString(), cboFailPosition.SelectedValue == null ? "0" : cboFailPosition.SelectedValue.ToString());


                        if (sQuery != "")
                        {
                            DataTable dtValue = new DataTable();
                            dtValue = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                            // Only the first matching row is used. Span is shown rounded to 1
                            // decimal.
                            if (dtValue.Rows.Count > 0)
                            {

                                DataRow Dr;
                                Dr = dtValue.Rows[0];
                                txtSpan.Text = Math.Round(Convert.ToDouble(Dr["Span"].ToString()), 1).ToString();
                                txtEffArea.Text = Dr["EffectiveArea"].ToString();
                                txtActCode.Text = Dr["ActCode"].ToString();
                                if (iValveModelID == 4 || iValveModelID == 3)
                                {
                                    txtMaxData.Text = Dr["MaxAir"].ToString();
                                    txtMinData.Text = Dr["MinAir"].ToString();
                                    txtMaxPressData.Text = Dr["MaxPressure"].ToString();
                                    CalculateValues();//to calculate Max Air pressure in psi g           
                                }
                                if (iValveModelID == 5 || iValveModelID == 6)
                                {
                                    if (Dr["ActFailPositionID"].ToString() == "1")
                                    {
                                        txtFinalBenchSet.Text = Dr["Bench"].ToString();
                                        txtInitialBenchSet.Text = "0";
                                    }
                                    else if (Dr["ActFailPositionID"].ToString() == "2")
                                    {
                                        txtInitialBenchSet.Text = Dr["Bench"].ToString();
                                        txtFinalBenchSet.Text = "0";
                                    }
                                    txtStemThrust.Text = Math.Round(Convert.ToDouble(Dr["Trust"].ToString()), 0).ToString();

                                    clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                                    txtMinReqAirPress.Text = txtFinalBenchSet.Text;

                                    ChangeActDataOnUOM("psi g", sSelUOM, iValveModelID);
                                }
                                else if (iValveModelID == 7 || iValveModelID == 8)
                                {
                                    string sActSpringNo;
                                    sActSpringNo = Dr["ActSpringNoID"].ToString();
                                    txtFinalBenchSet.Text = objActuator.GetSpringNoFromID(sActSpringNo);
                                    txtInitialBenchSet.Text = Dr["Bench"].ToString();
                                    txtStemThrust.Text = Math.Round(Convert.ToDouble(Dr["Trust"].ToString()), 0).ToString();

                                    clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";//to display UOM for StemThrust
                                    txtMaxAllowAirPress.Text = Dr["MaxPressure"].ToString();
                                    txtMinReqAirPress.Text = txtFinalBenchSet.Text;

                                    ChangeActDataOnUOM("psi g", sSelUOM, iValveModelID);
                                }
                                //11 Aerflow changes for Spring Diaphram   
                                else if (iValveModelID == 1 || iValveModelID == 9 
                                        && (Convert.ToInt32(cboActuatorType.SelectedValue) == 4 
                                        || Convert.ToInt32(cboActuatorType.SelectedValue) == 2 
                                        || Convert.ToInt32(cboActuatorType.SelectedValue) == 3))
                                {
                                    // The spring combo text is split at 'p' and the leading piece
                                    // is taken as the span. For example, "15psi" gives "15". Type
                                    // 4 goes on even when the text has no 'p', in which case the
                                    // whole text is used.
                                    string[] arrSprnNo = cboSpringNo.Text.Split('p');
                                    if (arrSprnNo.Length > 1 || (int)cboActuatorType.SelectedValue == 4)
                                    {
                                        txtSpan.Text = arrSprnNo[0].ToString();
                                        SaveActuatorAttributes(txtSpan, "SpanWithSpring");

                                        sQuery = "";
                                        // Re-queries Actuator_L with the span from the spring text
                                        // added as a filter (for types other than 4), to get the
                                        // initial load and bench values for that exact span.
                                        sQuery = " SELECT Span,EffectiveArea,ActCode,InitialLoadMin,FinalBench,InitialBench FROM Actuator_L L WHERE   L.ActTypeID = " + (cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue) + " AND L.ActFailPositionID = " + (cboFailPosition.SelectedValue == null ? "0" : cboFailPosition.SelectedValue) + " AND L.ActSizeID = " + (cboActSize.SelectedValue == null ? "0" : cboActSize.SelectedValue);
                                        if ((cboActuatorType.SelectedValue != null) && ((int)cboActuatorType.SelectedValue != 4))
                                            sQuery = sQuery + " AND L.ActSpringNoID = " + (cboSpringNo.SelectedValue == null ? "0" : cboSpringNo.SelectedValue) + " AND L.Span = " + arrSprnNo[0].ToString();
                                        sQuery = sQuery + GetServiceCondition() + " AND L.ValveModelID = " + iValveModelID + SetAeroFlowCondition(cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue.ToString(), cboFailPosition.SelectedValue == null ? "0" : cboFailPosition.SelectedValue.ToString());

                                        DataTable dtValue3 = new DataTable();
                                        dtValue3 = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                                        if (dtValue3.Rows.Count > 0)
                                        {

                                            DataRow Dr3;
                                            Dr3 = dtValue3.Rows[0];
                                            // cntmsgChk is reset when the user, rather than a
                                            // find-in-combo, has moved the spring number away from
                                            // the stored sSpringNo. This lets later messages be
                                            // shown again.
                                            if (!objActuator.InFindInCombo && sSpringNo != cboSpringNo.Text)
                                            {
                                                cntmsgChk = 0;
                                            }

                                            txtInitialLoadMin.Text = Dr3["InitialLoadMin"].ToString();

                                            string sfinal = Dr3["FinalBench"].ToString();
                                            string sinitial = Dr3["InitialBench"].ToString();
                                            // Passes the final and initial bench values, as
                                            // strings, for the aeroflow pressure calculation. The
                                            // result is then converted to the selected unit.
                                            CalculateAeroFlowValues(sfinal, sinitial);
                                            ChangeActDataOnUOM("psi g", sSelUOM, iValveModelID);
                                        }
                                        dtValue3.Dispose();
                                    }
                                }

                                // Marks whether the Actuator_L lookup found a row. On no match,
                                // span, area and code are set to "0" and the flag is cleared.
                                bIsAllValField = true;
                            }
                            else
                            {
                                txtSpan.Text = "0";
                                txtEffArea.Text = "0";
                                txtActCode.Text = "0";
                                bIsAllValField = false;
                            }
                        }
                    }
                    
                }
            }
            catch (Exception Ex)
            {
                // The message carries the method's label so the failing routine can be identified
                // from the dialog.
                frmMsgBox.Show(Ex.Message + " FillTextBoxForCGSV", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Returns the ActCGSVActSize_L rows (distinct area, bench sets, span and thrust) matching
        /// the required thrust and minimum air supply for valve model 9 or 13. If an exception
        /// occurs before the lookup, an empty table is returned, so callers must check Rows.Count.
        /// The query text is also left in the shared sQuery field.
        /// </summary>
        private DataTable GetActAreaForCGSVSPDia()
        {
            //filled for actuator type Piston Actuator Single Acting Spring Return
            DataTable dtTable = new DataTable();
            try
            {
                sQuery = "";
                string sActThrust = string.Empty;

                if (iValveModelID == 9)
                    sActThrust = Math.Round(objActuator.CalculateThrustForCGSV(iValveModelID), 2).ToString();
                else if (iValveModelID == 13)
                    sActThrust = Math.Round(objActuator.CalculateThrustFor300(iValveModelID), 2).ToString();
                // No thrust is computed for valve models other than 9 and 13. The empty string
                // becomes 0, and the thrust filter is then omitted.
                Double dblActThrust = Convert.ToDouble(sActThrust == "" ? "0" : sActThrust);

                string sGirdMinSupply = Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["MinAir"]);
                //stemthrust,minimumairsupply are diffent uom need to change
                string sAirSupplyUOM1 = (MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString());
                if (sOldActuatorpressureUnit == "")
                    sOldActuatorpressureUnit = sAirSupplyUOM1;
                // The minimum air supply is converted to psi g, because the table's AirSupply
                // column is compared in psi g. sOldActuatorpressureUnit is shared with the other
                // two lookups.
                if (sOldActuatorpressureUnit != "psi g" && sOldActuatorpressureUnit != "psig")
                {
                    sGirdMinSupply = clsObjectClass.objfrmActuator.ChangeValOnUOM(sOldActuatorpressureUnit, "psi g", sGirdMinSupply).ToString();
                }



                Double dblMinAirSupply = Convert.ToDouble(sGirdMinSupply == "" ? "0" : sGirdMinSupply);


                sQuery = "";
                sQuery = "SELECT DISTINCT EffectiveArea,InitialBenchset,FinalBenchSet,Span,Thrust  FROM ActCGSVActSize_L L  WHERE ";
                sQuery = sQuery + " L.ValveModelID = " + iValveModelID + " AND ";
                if (dblActThrust > 0)
                {
                    sQuery = sQuery + " Thrust >=" + dblActThrust + " AND";
                }
                // Unlike FillTextBoxForCGSVPistonDA, this uses <=, so a row whose AirSupply equals
                // the minimum supply is included. A zero minimum falls back to AirSupply = 87.18.
                if (dblMinAirSupply > 0)
                {
                    sQuery = sQuery + " AirSupply <=" + dblMinAirSupply + " AND";
                }
                else
                {
                    sQuery = sQuery + " AirSupply =" + 87.18 + " AND";
                }
                // The type, fail position, size and spring number filters are appended only for
                // actuator type 8.
                if (Convert.ToInt32(cboActuatorType.SelectedValue) == 8)
                {
                    sQuery = sQuery + " ActTypeId = " + Convert.ToInt32(cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue) + " AND ActFailPositionID = " + Convert.ToInt32(cboFailPosition.SelectedValue == null ? "0" : cboFailPosition.SelectedValue) + " AND  ActSizeId = " + Convert.ToInt32(cboActSize.SelectedValue == null ? "0" : cboActSize.SelectedValue) + " AND  ActSpringNoId = " + Convert.ToInt32(cboSpringNo.SelectedValue == null ? "0" : cboSpringNo.SelectedValue);
                }

                dtTable = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + " GetActAreaForCGSVSPDia", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dtTable;
        }


        /// <summary>
        /// Looks up a single Thrust from ActCGSVActSize_L for the current selection, using an air
        /// supply snapped to a fixed step. Any error shows a message and returns 0.
        /// </summary>
        public double GetActThrustForCGSV()
        {
            QuaroDor.clsGetObjectsClass objsizingGetclass = new QuaroDor.clsGetObjectsClass();
            objsizingGetclass.clsUnitsConversion_Instance();
            double dblActThrust = 0;
            try
            {
                string sActThrust = string.Empty;
                if (iValveModelID == 9)
                    sActThrust = Math.Round(objActuator.CalculateThrustForCGSV(iValveModelID), 2).ToString();
                else if (iValveModelID == 13)
                    sActThrust = Math.Round(objActuator.CalculateThrustFor300(iValveModelID), 2).ToString();
                // The thrust is computed the same way as in the other lookups, but this query
                // filters only on air supply and the combo ids.
                Double dblThrust = Convert.ToDouble(sActThrust == "" ? "0" : sActThrust);


                string sGirdMinSupply = Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["MinAir"]);
                //stemthrust,minimumairsupply are diffent uom need to change
                string sAirSupplyUOM1 = (MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString());

                if (sOldActuatorpressureUnit == "")
                    sOldActuatorpressureUnit = sAirSupplyUOM1;
                if (sOldActuatorpressureUnit != "psi g" && sOldActuatorpressureUnit != "psig")
                {
                    sGirdMinSupply = clsObjectClass.objfrmActuator.ChangeValOnUOM(sOldActuatorpressureUnit, "psi g", sGirdMinSupply).ToString();
                }


                Double dblMinAirSupply = Convert.ToDouble(sGirdMinSupply == "" ? "0" : sGirdMinSupply);
                sQuery = "";
                sQuery = "SELECT Thrust  FROM ActCGSVActSize_L L  WHERE ";

                // Snaps the minimum air supply down to a multiple of 7.265, or uses 87.18 when the
                // value is 0 or above 87.18. For example, 30 / 7.265 = 4.129…, the integer part 4
                // is kept, and 4 × 7.265 = 29.06. The integer part is found by splitting the
                // number's text at '.'.
                if (dblMinAirSupply == 0 || dblMinAirSupply > 87.18)
                {
                    dblMinAirSupply = 87.18;
                }
                else
                {
                    Double dt = 7.265; ;
                    dblMinAirSupply = Convert.ToInt32(Convert.ToString(Convert.ToDouble(dblMinAirSupply / dt)).Split('.')[0]) * dt;
                    
                }




                // Matches the snapped air supply exactly, so it must equal a stored AirSupply
                // value to find a row.
                sQuery = sQuery + " AirSupply =" + dblMinAirSupply + " AND";

                // The type, model and size filters are added only for actuator type 9.
                if (Convert.ToInt32(cboActuatorType.SelectedValue) == 9)
                {
                    sQuery = sQuery + " ActTypeId = " + Convert.ToInt32(cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue) + " AND ActModelId = " + Convert.ToInt32(cboActuatorModel.SelectedValue == null ? "0" : cboActuatorModel.SelectedValue) + " AND  ActSizeId = " + Convert.ToInt32(cboActSize.SelectedValue == null ? "0" : cboActSize.SelectedValue);
                }

                // The first value returned by the query is converted to a double.
                dblActThrust = Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + " GetActThrustForCGSV", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dblActThrust;
        }

     
        /// <summary>
        /// Saves the stroke as the user types, provided the text is empty or parses as a number. A
        /// lone "." is ignored. SetTableName runs first so the save targets the current table.
        /// </summary>
        private void txtStroke_TextChanged(object sender, EventArgs e)
        {
            try
            {
                objActuator.SetTableName();

                if (txtStroke.Text.Trim() != "." && txtStroke.Text.Trim()!=".")
                {
                    Double dblStroke = 0;
                    if (txtStroke.Text.Trim() == string.Empty || double.TryParse(txtStroke.Text.Trim(), out dblStroke))
                    {
                        // Valve model 10 stores the value under CustomStroke and returns, so it
                        // never reaches the Stroke save below.
                        if (iValveModelID == 10)
                        {

                            clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = true;

                            bCalFieldChange = true;
                            sColName = "CustomStroke";
                            clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                            SaveActuatorAttributes(txtStroke, sColName);
                            return;
                        }
                    }

                    if (txtStroke.Text.Trim() == string.Empty || double.TryParse(txtStroke.Text.Trim(), out dblStroke))
                    {
                        // Models 26 and 27 do not save the stroke. All other models store it under
                        // Stroke after setting the change flags that SaveActuatorAttributes and
                        // later recalculation rely on.
                        if (iValveModelID != 27 && iValveModelID != 26)
                        {
                            clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = true;

                            bCalFieldChange = true;
                            sColName = "Stroke";
                            clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                            SaveActuatorAttributes(txtStroke, sColName);
                        }
                    }

                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + "txtStroke_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Rejects key presses that would make the stroke an invalid decimal. It builds the text
        /// that would result from the key and lets validateDecimal decide whether to block it.
        /// </summary>
        private void txtStroke_KeyPress(object sender, KeyPressEventArgs e)
        {
            //get the value for keychar 
            try
            {
                int intKeyChar = Convert.ToInt32(e.KeyChar);
                string strNewValue = string.Empty;
                //To validate the textbox.
                if (this.txtStroke.SelectionLength > 0)
                {
                    // With a selection, every occurrence of the selected text is replaced by the
                    // key character. Otherwise the character is inserted at the caret.
                    strNewValue = this.txtStroke.Text.Replace(this.txtStroke.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strNewValue = this.txtStroke.Text.Insert(this.txtStroke.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(strNewValue, this.txtStroke.Text, this.txtStroke.SelectionStart, 5, 1, e.KeyChar, false);
                // A decimal point cannot be the first character typed into an empty box.
                if ((intKeyChar == 46) && (this.txtStroke.Text.Trim() == "")) //acsii value of "."
                {
                    e.Handled = true;
                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + "txtStroke_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

       
    }
}
