/*
 * Fills the actuator form's air-pressure, bench-set, span and thrust text boxes for two valve
 * families. One family is computed from a CGSV catalog row plus a packing friction term; the other
 * from rows of the RTK filter table, filtered by stroke, size and thrust. Both fill methods first
 * snapshot the shown minimum required air pressure and read units and codes from row 0 of the line
 * item's selection table. They then query the input database with SQL text built by concatenation,
 * write the results into the boxes and convert them with ChangeActDataOnUOM. They call
 * CompareMinReqTOMinSupply when the rounded minimum required pressure text has changed.
 * ToSqlNumber turns cell values into invariant-culture numbers for those queries, and each method
 * except ToSqlNumber catches its own exceptions and shows the message with a method tag instead of
 * throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SmartSelect
{
    public partial class frmActuator : Form
    {

        #region "Event V2017 R1 BUG3835"
        /// <summary>
        /// Calls popActModelNoForDLO to repopulate the actuator model combo only when the valve
        /// size code is none of 101–104 and the trim size code is one of 101–105. For example,
        /// valve "105" with trim "103" triggers it, while valve "101" with any trim does not. An
        /// unselected combo counts as "0", so a missing valve size passes the first test but a
        /// missing trim size fails the second.
        /// </summary>
        private void ActModelConditionForDLO()
        {
            try
            {
                string sValvesize = "0";
                string strTrimSize = "0";
                if (cboValveSize.SelectedValue != null)
                {
                    sValvesize = cboValveSize.SelectedValue.ToString();
                }

                if (cboTrimSize.SelectedValue != null)
                {
                    strTrimSize = cboTrimSize.SelectedValue.ToString();
                }

                if (sValvesize != "101" && sValvesize != "102" && sValvesize != "103" && sValvesize != "104")
                {
                    if (strTrimSize == "101" || strTrimSize == "102" || strTrimSize == "103" || strTrimSize == "104" || strTrimSize == "105")
                    {
                        // The combo is passed by ref together with its current value. If no
                        // actuator model is selected, SelectedValue is null and ToString throws,
                        // which ends in the catch below rather than repopulating.
                        objActuator.popActModelNoForDLO(ref cboActuatorModel, cboActuatorModel.SelectedValue.ToString());
                    }
                }
            }
            //3840 handling
            catch (Exception ex)
            {
                // Errors are shown, not rethrown, so the caller carries on as if the method had
                // succeeded; the method name is appended so the message shows where it came from.
                frmMsgBox.Show(ex.Message + " ActModelConditionForDLO", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Returns a packing friction term for the CGSV minimum air pressure: area factor × 3.1428
        /// × stem diameter × (stem diameter + 0.5905494) × shut-off pressure in psig, with the
        /// pressure floored at 1000. The stem diameter comes from the first ActCgsvThrust_L row
        /// matching the selection's size, rating, packing, shut-off and flow direction codes plus
        /// iValveModelID. The result is 0 when no row matches, when the packing code is not
        /// 111–114, or when an exception is caught before the product is computed.
        /// </summary>
        private double GetPackingForCGSV(DataTable dtSelection)
        {
            double sPackArea = 0; double shutOffPresure = 0;
            string sValue = string.Empty;
            DataTable dtCheck = new DataTable();
            double d = 0; int iPacking = 0;
            double dAreaTerm = 0;
            try
            {
                // Shut-off pressure and its unit are read from row 0 of the line item selection
                // table, not from dtSelection; the call in FillTextBoxForCGSVSPDia passes that
                // same table. An empty cell is read as 0.
                sValue = Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOffPressure"]);
                shutOffPresure = Convert.ToDouble(sValue == "" ? "0" : sValue);

                // Converts to psig so that the 1000 floor and the formula below work in one unit,
                // whatever pressure unit the item was entered in.
                shutOffPresure = Convert.ToDouble(objActuator.ChangeShutOffPressureOnUnit(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]), "psig", shutOffPresure.ToString()));
                // Every value taken from dtSelection goes through ToSqlNumber, so the SQL text
                // only receives an invariant-culture number or "0". A non-numeric cell therefore
                // matches rows with code 0 instead of breaking the statement.
                sQuery = "SELECT * FROM ActCgsvThrust_L WHERE "
                     + " ValveSize = " + ToSqlNumber(dtSelection.Rows[0]["ValveSize"])
                     + " AND RatingStd = " + ToSqlNumber(dtSelection.Rows[0]["RatingStd"])
                     + " AND Rating =" + ToSqlNumber(dtSelection.Rows[0]["Rating"])
                     + " AND  Material =" + ToSqlNumber(dtSelection.Rows[0]["Packing"])
                     + " AND  Shutoff =" + ToSqlNumber(dtSelection.Rows[0]["ShutOff"])
                     + " AND  FlowDirect =" + ToSqlNumber(dtSelection.Rows[0]["FlowDirect"])
                    + " AND  ValveModelId = " + iValveModelID.ToString();//1104
                dtCheck = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dtCheck != null && dtCheck.Rows.Count > 0)
                {
                    // An empty stem diameter becomes 0, which makes the final product 0.
                    d = Convert.ToDouble(Convert.ToString(dtCheck.Rows[0]["ValveStemDia"]) == "" ? "0" : dtCheck.Rows[0]["ValveStemDia"]);

                    // Packing is the same code used as Material in the query. Convert.ToInt16
                    // throws for values outside the short range, which ends in the catch with a 0
                    // result.
                    iPacking = Convert.ToInt16(dtSelection.Rows[0]["Packing"].ToString() == "" ? "0" : dtSelection.Rows[0]["Packing"].ToString());

                    // Packing codes 113 and 114 use area factor 0.03, and codes 111 and 112 use
                    // 0.15. Any other code leaves the factor at 0, so the result is 0.
                    if (iPacking == 113 || iPacking == 114)
                    {
                        dAreaTerm = 0.03;
                    }
                    else if (iPacking == 111 || iPacking == 112)
                    {
                        dAreaTerm = 0.15;
                    }
                }
                double shutOffPres = 0;
                // Pressures below 1000 psig are raised to 1000. Example: packing 113, stem
                // diameter 1 and 500 psig give 0.03 × 3.1428 × 1 × 1.5905494 × 1000 ≈ 149.96.
                if (shutOffPresure < 1000)
                {
                    shutOffPres = 1000;
                }
                else
                {
                    shutOffPres = shutOffPresure;
                }

                sPackArea = dAreaTerm * 3.1428 * d * (d + 0.5905494) * shutOffPres;
                dtCheck.Dispose();
                dtCheck = null;

            }

            //3840
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " GetPackingForCGSV", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sPackArea;
        }

        /// <summary>
        /// Normalises a cell value for inlining into SQL. It parses the value with the current
        /// culture (sign, decimal point, exponent and surrounding spaces allowed, no thousands
        /// separators) and writes it back with the invariant culture. Example: under a culture
        /// using a comma decimal, "2,5" becomes "2.5"; in en-US, "1,000" fails to parse and becomes
        /// "0". Null and DBNull convert to an empty string and also give "0".
        /// </summary>
        private static string ToSqlNumber(object oValue)
        {
            double dValue;
            string sValue = Convert.ToString(oValue);
            if (double.TryParse(sValue, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.CurrentCulture, out dValue))
            {
                return dValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return "0";
        }

        /// <summary>
        /// Fills the CGSV boxes for spring diaphragm actuators from the last row of
        /// GetActAreaForCGSVSPDia. Span and labels are set whenever catalog rows exist, and the
        /// 87.18 maximum and dThrust are set in every case. The pressure, thrust and bench boxes,
        /// the psi g conversion and the supply check run only for actuator type 8 with an actuator
        /// size selected.
        /// </summary>
        private void FillTextBoxForCGSVSPDia()
        {
            double dEffArea = 0;
            double dFinalSet = 0;
            double dInitSet = 0;
            string sTextValue = string.Empty;
            double dActThrust = 0;
            string p1Min = "0";
            string chkUOMLength = string.Empty;
            double sSpan = 0;
            double dMaxRec = 0;
            try
            {
                // PressureUOM stays "" when the cell is empty, and GetGuageNewDispUnit and
                // ChangeActDataOnUOM then receive the empty string.
                string sPressureUom = "";
                //V2018 R1 Bug#5583
                if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                {
                    sPressureUom = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                }
                // Snapshot of the minimum required air pressure before anything is recalculated.
                // It is rounded to whole units for English items and to 2 decimals otherwise, and
                // "", "N/A" and "CF" count as 0. At the end it is compared with the recalculated
                // value, rounded the same way, to decide whether the supply check runs.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString() == "English")
                {
                    p1Min = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text == "" || txtMinReqAirPress.Text == "N/A" || txtMinReqAirPress.Text == "CF" ? "0" : txtMinReqAirPress.Text)).ToString();
                }
                else
                {
                    p1Min = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text == "" || txtMinReqAirPress.Text == "N/A" || txtMinReqAirPress.Text == "CF" ? "0" : txtMinReqAirPress.Text), 2).ToString();
                }
                DataTable dtCatalog = GetActAreaForCGSVSPDia();
                if (dtCatalog != null && dtCatalog.Rows.Count > 0)
                {
                    // The last catalog row supplies all five values. If there are no rows, they
                    // all stay 0, including the effective area used as a divisor below.
                    dEffArea = Convert.ToDouble(dtCatalog.Rows[dtCatalog.Rows.Count - 1]["EffectiveArea"].ToString());

                    dFinalSet = Convert.ToDouble(dtCatalog.Rows[dtCatalog.Rows.Count - 1]["FinalBenchSet"].ToString());

                    dInitSet = Convert.ToDouble(dtCatalog.Rows[dtCatalog.Rows.Count - 1]["InitialBenchSet"].ToString());

                    dActThrust = Convert.ToDouble(dtCatalog.Rows[dtCatalog.Rows.Count - 1]["Thrust"].ToString());
                    sSpan = Convert.ToDouble(dtCatalog.Rows[dtCatalog.Rows.Count - 1]["Span"].ToString());

                    //V2018 R1 Bug#5583
                    txtSpan.Text = Math.Round(sSpan).ToString();

                    // Called after txtSpan is written, with the spring combo's selected index as
                    // text, which is "-1" when nothing is selected.
                    Combine_Span_Spring(cboSpringNo.SelectedIndex.ToString());

                    lblSpringNo.Text = "Span (Spring No)";
                    lblLockinLastPosition.Text = "Lock in Last Position";
                    lblSpringRange.Text = "Spring Setting (Range)";
                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringRange_Sizing.Text = "Spring Setting (Range)";
                    //#4844 - ECU name changed to solenoid name
                    lblECU.Visible = false;
                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span (Spring No)";
                }

                // Written before the type check and before the conversion below, so every actuator
                // type gets this maximum.
                txtMaxAllowAirPress.Text = "87.18";//5454 

                // dThrust is a form field, not a local, so the rounded CGSV thrust stays on the
                // form after this method returns; it is computed for every actuator type.
                dThrust = Math.Round(objActuator.CalculateThrustForCGSV(iValveModelID), 2);
                // Only actuator type 8 with a size chosen writes the pressure, thrust and bench
                // boxes and runs the conversion and supply check. For other types those boxes keep
                // their previous text.
                if (cboActuatorType.SelectedValue != null && cboActSize.SelectedValue != null && Convert.ToInt32(cboActuatorType.SelectedValue) == 8)//3703
                {
                    if (cboFailPosition.SelectedValue != null && cboFailPosition.SelectedValue.ToString() == "2")
                    {
                        // Fail position "2" adds the valve thrust per effective area: final bench
                        // set + thrust / area + 3. Example: final set 15, thrust 600 and area 50
                        // give 15 + 12 + 3 = 30. Fail position "1" uses the packing term from
                        // GetPackingForCGSV instead of the thrust, and any other value leaves the
                        // box unchanged.
                        txtMinReqAirPress.Text = Math.Round((dFinalSet + dThrust / dEffArea + 3), 2).ToString();
                    }
                    else if (cboFailPosition.SelectedValue != null && cboFailPosition.SelectedValue.ToString() == "1")
                    {

                        double dPackArea = GetPackingForCGSV(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName]);
                        txtMinReqAirPress.Text = Math.Round((dFinalSet + dPackArea / dEffArea + 3), 2).ToString();
                    }

                    // Maximum stem thrust for this valve model and actuator type, shown rounded to
                    // 2 decimals next to the catalog actuator thrust.
                    dMaxRec = objActuator.GetMaxStemThrust("", iValveModelID, cboActuatorType.SelectedValue.ToString());
                    txtMaxAllowThrust.Text = Math.Round(dMaxRec, 2).ToString();
                    txtActThrust.Text = Math.Round(dActThrust, 2).ToString();

                    //V2017 R3 BUG#4412, Gauge, lbf
                    if (GetGuageNewDispUnit(sPressureUom) != "psig")
                    {
                        // The stem thrust box and the shared lbf unit are written only when the
                        // display unit for the item's pressure unit is not psig; otherwise the box
                        // keeps its previous text.
                        txtStemThrust.Text = Convert.ToString(Math.Round(dThrust));
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                    }

                    txtInitialBenchSet.Text = Math.Round(dInitSet, 2).ToString();
                    txtFinalBenchSet.Text = Math.Round(dFinalSet, 2).ToString();

                    //V2013 Actuator thrust change
                    ChangeActDataOnUOM("psi g", sPressureUom, iValveModelID);
                    //3840
                    chkUOMLength = "0";
                    //V2018 BUG#6328              
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString() == "English")
                    {
                        // The recalculated value is read after ChangeActDataOnUOM and rounded with
                        // the same precision as p1Min, so an unchanged pressure compares equal.
                        // Here only an empty box counts as 0.
                        chkUOMLength = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text == "" ? "0" : txtMinReqAirPress.Text)).ToString();
                    }
                    else
                    {
                        chkUOMLength = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text == "" ? "0" : txtMinReqAirPress.Text), 2).ToString();
                    }
                    // The supply comparison runs only when the rounded value changed and the
                    // bCompareMinReqTOMinSupply flag is false; this method never sets that flag.
                    if (p1Min != chkUOMLength && !bCompareMinReqTOMinSupply)
                    {
                        CompareMinReqTOMinSupply();
                    }
                }
            }
            //3840 handling
            catch (Exception ex)
            {
                // A failure part way through leaves the boxes written so far in place; the message
                // is shown and the method returns.
                frmMsgBox.Show(ex.Message + " FillTextBoxForCGSV", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Fills the RTK actuator boxes. The main branch (model 15, or models 16, 17, 18, 26 and 27
        /// with actuator type 15) computes a stem thrust term and filters ActFliterRTK_L by stroke,
        /// valve size condition ids and, per fail position, thrust limits. It then derives bench
        /// settings and the minimum required pressure from the first returned row. A second branch
        /// handles Globe HP and Breather valves with actuator type L2A6 from the nominal area
        /// alone. Both branches are followed by a bar g conversion and the supply comparison.
        /// </summary>
        private void FillTextBoxForRTK()
        {
            double sActuatorTerm = 0;
            string sValue = string.Empty;
            double span = 0;
            string p1Min = "0";
            string sTextValue = string.Empty;
            double finiMin = 0;
            double finiMax = 0;
            double ffinMax = 0;
            double dEffArea = 0;
            double dFinalSet = 0;
            double dInitSet = 0;
            string chkUOMLength = string.Empty;
            double dVar = 0;
            string sPressureUom = "";
            try
            {
                //V2018 R1 Bug#5583
                if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                {
                    sPressureUom = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                }
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString() == "English")
                {
                    // Same snapshot as in the CGSV fill: rounded according to the item UOM and
                    // compared with the converted value at the end.
                    p1Min = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text == "" || txtMinReqAirPress.Text == "N/A" || txtMinReqAirPress.Text == "CF" ? "0" : txtMinReqAirPress.Text)).ToString();
                }
                else
                {
                    p1Min = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text == "" || txtMinReqAirPress.Text == "N/A" || txtMinReqAirPress.Text == "CF" ? "0" : txtMinReqAirPress.Text), 2).ToString();
                }

                //#3070 - NP-01 changed based on finimd and ffinMax values which is available in ActualSizing_L
                if (iValveModelID == 15 || ((iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18 || iValveModelID == 26 || iValveModelID == 27) && Convert.ToInt32(cboActuatorType.SelectedValue) == 15))
                {
                    // sActuatorTerm drives the packing term band, the FiniMax and FfinMin filters,
                    // the bench interpolation and the pressure formulas below, and it is shown as
                    // stem thrust at the end.
                    sActuatorTerm = objActuator.CalStemThrustForRTK(iValveModelID);//3065 #3070 Actuator end loss fix
                    int iStroke = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Stroke"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Stroke"].ToString());
                    DataTable dt = new DataTable();
                    // The stroke code is resolved to its value with PopValue. Actuator type 15
                    // uses the overload that also takes the actuator type, and code 138 replaces
                    // the value with the CustomStroke text; the result later passes through
                    // ToSqlNumber.
                    string s1 = objActuator.PopValue(iStroke, "", "Stroke");
                    // Convert.ToInt16 and Convert.ToInt32 return 0 for a null SelectedValue, so an
                    // unselected actuator type matches none of the type tests in this method.
                    int actModelSel = Convert.ToInt16(cboActuatorType.SelectedValue);
                    if (Convert.ToInt16(cboActuatorType.SelectedValue) == 15)
                    {
                        s1 = objActuator.PopValue(iStroke, "", "Stroke", actModelSel);
                    }
                    if (iStroke == 138)
                    {
                        s1 = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["CustomStroke"].ToString();
                    }

                    #region "Filter by valve size condition - V2017 R5"

                    int iValveSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ValveSize"].ToString());
                    double iValveSizeVal = Convert.ToDouble(objActuator.PopValue(iValveSize, "", "ValveSize"));

                    int trimSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["TrimSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["TrimSize"].ToString());
                    double iTrimSizeVal = Convert.ToDouble(objActuator.PopValue(trimSize, "", "TrimSize"));
                    // Packing term bands by stem thrust: 360, 960 and 1800 for packing codes other
                    // than "116", and 1200, 3200 and 6000 for "116", stepping up above 10000 and
                    // again above 56000. Example: thrust 20000 with packing "116" gives 3200;
                    // thrust 60000 passes both tests and ends at the higher value.
                    double Packingterm = 360;//3065 NP-07
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Packing"].ToString() != "116")
                    {
                        if (sActuatorTerm > 10000)
                        {
                            Packingterm = 960;
                        }
                        if (sActuatorTerm > 56000)
                        {
                            Packingterm = 1800;
                        }
                    }
                    else if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Packing"].ToString() == "116")
                    {
                        Packingterm = 1200;
                        if (sActuatorTerm > 10000)
                        {
                            Packingterm = 3200;
                        }
                        if (sActuatorTerm > 56000)
                        {
                            Packingterm = 6000;
                        }
                    }

                    // Each id is set only when its size rule holds and otherwise stays 0, so the
                    // query's OR list also matches condition id 0. Example: size 40 sets 4, 5, 6,
                    // 7 and 11; size 200 sets only 6.
                    int valveSizeCondID1 = 0;
                    int valveSizeCondID2 = 0;
                    int valveSizeCondID3 = 0;
                    int valveSizeCondID4 = 0;
                    int valveSizeCondID5 = 0;
                    int valveSizeCondID6 = 0;
                    int valveSizeCondID7 = 0;
                    int valveSizeCondID8 = 0;

                    if (iValveSizeVal <= 100)
                    {
                        valveSizeCondID1 = 4;
                    }

                    if (iValveSizeVal <= 150)
                    {
                        valveSizeCondID2 = 5;
                    }

                    if (iValveSizeVal >= 40)
                    {
                        valveSizeCondID3 = 6;
                    }

                    if (iValveSizeVal <= 40)
                    {
                        valveSizeCondID4 = 7;
                    }

                    if (iValveSizeVal == 25 || iValveSizeVal == 32)
                    {
                        valveSizeCondID5 = 8;
                    }

                    if (iValveSizeVal == 65)
                    {
                        valveSizeCondID6 = 9;
                    }

                    if (iValveSizeVal == 80)
                    {
                        valveSizeCondID7 = 10;
                    }

                    if (iValveSizeVal == 40 || iValveSizeVal == 50)
                    {
                        valveSizeCondID8 = 11;
                    }

                    #endregion

                    // The condition appends WHERE fragments from SetInitialCondition,
                    // GetActSizeCondition and GetSpringNoCondition to the ValveModelID filter.
                    string sCondition = string.Empty;

                    //V2017 R5 NP-13
                    if (Convert.ToInt32(cboFailPosition.SelectedValue) == (int)FailPosition.SPDCD)
                    {
                        sCondition = SetInitialCondition() + GetActSizeCondition() + GetSpringNoCondition();
                    }
                    else
                    {
                        sCondition = SetInitialCondition() + GetActSizeCondition() + GetSpringNoCondition();
                    }

                    //3065 changes Condition added
                    //V2017 R5 NP-13
                    sQuery = "SELECT DISTINCT InitialBench,FinalBench,MinActuArea,Span,FiniMin,FiniMax,FfinMax,NomActArea FROM ActFliterRTK_L L  WHERE ValveModelID = " + iValveModelID.ToString() + sCondition;
                    // RTK_VB keeps only the model and condition filters, while every other model
                    // adds the stroke and size-condition filters. Lined 4-way and Lined S valves
                    // first rebuild the query without the actuator size condition.
                    if (iValveModelID != (int)ValveModelType.RTK_VB)
                    {
                        //NP-17
                        if (iValveModelID == (int)ValveModelType.Lined_4_way_Valve || iValveModelID == (int)ValveModelType.Lined_S_Valve)
                        {
                            sCondition = SetInitialCondition() + GetSpringNoCondition();
                            sQuery = "SELECT DISTINCT InitialBench,FinalBench,MinActuArea,Span,FiniMin,FiniMax,FfinMax,NomActArea FROM ActFliterRTK_L L  WHERE ValveModelID = " + iValveModelID.ToString() + sCondition;
                        }

                        sQuery = sQuery + " AND L.ValveStroke = " + ToSqlNumber(s1);
                        //#3065 changes added
                        sQuery = sQuery + " AND ( ValveSizeCondID = " + valveSizeCondID1 + " OR ValveSizeCondID = " + valveSizeCondID2 + " OR ValveSizeCondID = " + valveSizeCondID3
                            + "OR ValveSizeCondID = " + valveSizeCondID4 + " OR ValveSizeCondID = " + valveSizeCondID5 + "OR ValveSizeCondID = " + valveSizeCondID6
                            + "OR ValveSizeCondID = " + valveSizeCondID7 + "OR ValveSizeCondID = " + valveSizeCondID8 + "  ) ";
                        // In these tests && binds tighter than ||, so "SPDNO || SPDCD && Retract"
                        // means SPDNO, or SPDCD with Retract. The retract direction requires
                        // FiniMax at least the stem thrust. The out direction requires FiniMin at
                        // least the packing term and FfinMin at least the thrust minus 10 × trim
                        // size; for example, thrust 5000 and trim 20 give FfinMin >= 4800. Any
                        // other fail position adds no thrust filter.
                        if (iValveModelID != (int)ValveModelType.Breather_Valve && iValveModelID != (int)ValveModelType.Lined_4_way_Valve && iValveModelID != (int)ValveModelType.Lined_S_Valve)
                        {
                            //V2017 R5 NP-13
                            if (Convert.ToInt32(cboFailPosition.SelectedValue) == (int)FailPosition.SPDNO || Convert.ToInt32(cboFailPosition.SelectedValue) == (int)FailPosition.SPDCD && Convert.ToInt32(cboOnIncrSignal.SelectedValue) == (int)OnIncrSignalTypes.Retract)
                            {
                                sQuery += " AND L.FiniMax >= " + sActuatorTerm.ToString(System.Globalization.CultureInfo.InvariantCulture);
                            }
                            else if (Convert.ToInt32(cboFailPosition.SelectedValue) == (int)FailPosition.SPDNC || Convert.ToInt32(cboFailPosition.SelectedValue) == (int)FailPosition.SPDCD && Convert.ToInt32(cboOnIncrSignal.SelectedValue) == (int)OnIncrSignalTypes.Out)
                            {
                                sQuery = sQuery + " AND  L.FiniMin >= " + Packingterm.ToString(System.Globalization.CultureInfo.InvariantCulture)
                                    + " AND L.FfinMin >= " + (sActuatorTerm - (10 * iTrimSizeVal)).ToString(System.Globalization.CultureInfo.InvariantCulture);
                            }
                        }
                        else
                        {
                            // Breather and Lined valves use a strict FiniMax > thrust whatever the
                            // fail position.
                            sQuery = sQuery + " AND L.FiniMax > " + sActuatorTerm.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        }
                    }

                    // Only the first returned row is used, and since the query has no ORDER BY,
                    // which matching row comes first is up to the database.
                    dt = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                    // If no row matches, this branch writes none of the boxes, but the stem thrust
                    // display, the conversion and the supply comparison below still run.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // MinActuArea goes into dEffArea and NomActArea into dVar; the
                        // out-direction formulas below interpolate between these two areas.
                        dEffArea = Convert.ToDouble(dt.Rows[0]["MinActuArea"].ToString());
                        dVar = Convert.ToDouble(dt.Rows[0]["NomActArea"].ToString());

                        dFinalSet = Convert.ToDouble(dt.Rows[0]["FinalBench"]);
                        dInitSet = Convert.ToDouble(dt.Rows[0]["InitialBench"]);
                        // For C4ACH5 actuators, txtSpan and Combine_Span_Spring are skipped, but
                        // the row's span is still used to compute the final bench set.
                        if (Convert.ToInt32(cboActuatorType.SelectedValue) != (int)NCORActType.C4ACH5)
                        {
                            txtSpan.Text = dt.Rows[0]["Span"].ToString();
                        }
                        span = Convert.ToDouble(dt.Rows[0]["Span"]);
                        finiMin = Convert.ToDouble(dt.Rows[0]["FiniMin"].ToString());
                        finiMax = Convert.ToDouble(dt.Rows[0]["FiniMax"].ToString());
                        ffinMax = Convert.ToDouble(dt.Rows[0]["FfinMax"].ToString());

                        if (Convert.ToInt32(cboActuatorType.SelectedValue) != (int)NCORActType.C4ACH5)
                        {
                            Combine_Span_Spring(cboSpringNo.SelectedIndex.ToString());
                        }
                        lblSpringNo.Text = "Span(Spring No)";
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span(Spring No)";

                        // For RTK_VB, cvaluenew = 0.25 × 3.14 × (144 − trim²) × shut-off pressure
                        // in MPa a, and Minbasepres = 1.1 − cvaluenew / 1700. The larger of 1.8
                        // and Minbasepres is shown. Example: trim 8 at 1 MPa gives 62.8 and then
                        // 1.063, so 1.8 is shown; Minbasepres exceeds 1.8 only when cvaluenew is
                        // below −1190.
                        if (iValveModelID == (int)ValveModelType.RTK_VB)
                        {
                            //5082-valuetemporary fix for dPi on 09-Jul-18 calculation issue
                            double dPi = 3.14;
                            string shutOffPressure = string.Empty;
                            double shutOffPres = 0;
                            double cvaluenew = 0;
                            int rtkTrimSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["TrimSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["TrimSize"].ToString());
                            double trimSizeVal = Convert.ToDouble(objActuator.PopValue(rtkTrimSize, "", "TrimSize"));
                            shutOffPressure = Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOffPressure"]);
                            shutOffPres = Convert.ToDouble(shutOffPressure == "" ? "0" : shutOffPressure);
                            shutOffPres = Convert.ToDouble(objActuator.ChangeShutOffPressureOnUnit(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]), "MPa a", shutOffPres.ToString()));
                            cvaluenew = 0.25 * dPi * (144 - trimSizeVal * trimSizeVal) * shutOffPres;

                            txtInitialBenchSet.Text = dInitSet.ToString();
                            txtFinalBenchSet.Text = dFinalSet.ToString();
                            txtMaxAllowAirPress.Text = "6"; // Changes for  #5010
                            double DesBasePress = 1.8;
                            double Minbasepres = 1.1 - (cvaluenew / 1700);
                            if (DesBasePress > Minbasepres)
                            {
                                txtMinReqAirPress.Text = DesBasePress.ToString();
                            }
                            else
                            {
                                txtMinReqAirPress.Text = Minbasepres.ToString();
                            }
                        }

                        if (iValveModelID == (int)ValveModelType.Globe_Valve || iValveModelID == (int)ValveModelType.Globe_HP_Valve)
                        {
                            #region "Initial Bench start, Final Bench End - based - V2017 R1 Call back ID -9 SC and GHP, NP-12 - part of Bug3835"

                            // For C4ACH5 in the retract direction, the initial bench is the
                            // catalog value when thrust ≤ FiniMin. Otherwise it is (thrust −
                            // FiniMin) / (FfinMax − FiniMin) × (final − initial) + initial.
                            // Example: FiniMin 1000, FfinMax 3000, thrust 2000 and catalog 0.8–2.4
                            // give 1.6. The final bench is the initial bench plus span; values are
                            // written unrounded and read back from the boxes.
                            if (Convert.ToInt32(cboActuatorType.SelectedValue) == (int)NCORActType.C4ACH5)
                            {
                                if (Convert.ToInt32(cboFailPosition.SelectedValue) == (int)FailPosition.SPDNO || Convert.ToInt32(cboFailPosition.SelectedValue) == (int)FailPosition.SPDCD && Convert.ToInt32(cboOnIncrSignal.SelectedValue) == (int)OnIncrSignalTypes.Retract)
                                {
                                    if (sActuatorTerm <= finiMin)
                                    {
                                        txtInitialBenchSet.Text = dInitSet.ToString();
                                    }
                                    else
                                        txtInitialBenchSet.Text = Convert.ToString((sActuatorTerm - finiMin) / (ffinMax - finiMin) * (dFinalSet - dInitSet) + dInitSet);

                                    txtFinalBenchSet.Text = Convert.ToString(Convert.ToDouble(txtInitialBenchSet.Text) + span);

                                    //#5010 changes added
                                    txtMaxAllowAirPress.Text = "6";
                                    // Retract-direction minimum pressure = final bench + packing
                                    // term / (10 × nominal area) + 0.2. Example: final 2.6,
                                    // packing term 360 and area 300 give 2.6 + 0.12 + 0.2 = 2.92.
                                    txtMinReqAirPress.Text = Convert.ToString(Convert.ToDouble(txtFinalBenchSet.Text) + Packingterm / (10 * dVar) + 0.2);
                                }
                                else if (Convert.ToInt32(cboFailPosition.SelectedValue) == (int)FailPosition.SPDNC || Convert.ToInt32(cboFailPosition.SelectedValue) == (int)FailPosition.SPDCD && Convert.ToInt32(cboOnIncrSignal.SelectedValue) == (int)OnIncrSignalTypes.Out)
                                {
                                    txtInitialBenchSet.Text = dInitSet.ToString();
                                    txtFinalBenchSet.Text = Convert.ToString(Convert.ToDouble(txtInitialBenchSet.Text) + span);
                                    //#5010 changes added
                                    txtMaxAllowAirPress.Text = "6";

                                    // Out-direction minimum pressure = final bench + 0.2 + thrust
                                    // / (10 × area). The area moves from nominal toward minimum by
                                    // the fraction (final − catalog initial) / (catalog final −
                                    // catalog initial). Example: initial 0.8 and span 1.2 give
                                    // final 2.0; with catalog final 2.4 the fraction is 0.75, so
                                    // areas 300 and 260 give 270, and thrust 5400 gives 2.0 + 0.2
                                    // + 2 = 4.2.
                                    txtMinReqAirPress.Text = Convert.ToString(Convert.ToDouble(txtFinalBenchSet.Text) + 0.2 + sActuatorTerm / (10 * (dVar - (Convert.ToDouble(txtFinalBenchSet.Text) - dInitSet) / (dFinalSet - dInitSet) * (dVar - dEffArea))));
                                }
                            }
                            #endregion
                        }

                        // Breather valves with C4ACH5 use the retract-style initial bench
                        // interpolation but always the out-style pressure formula, whatever the
                        // fail position.
                        if (iValveModelID == (int)ValveModelType.Breather_Valve && Convert.ToInt32(cboActuatorType.SelectedValue) == (int)NCORActType.C4ACH5)
                        {
                            //#5010 changes added
                            dVar = Convert.ToDouble(dt.Rows[0]["NomActArea"].ToString());
                            if (sActuatorTerm <= finiMin)
                            {
                                txtInitialBenchSet.Text = dInitSet.ToString();
                            }
                            else
                                txtInitialBenchSet.Text = Convert.ToString((sActuatorTerm - finiMin) / (ffinMax - finiMin) * (dFinalSet - dInitSet) + dInitSet);
                            txtFinalBenchSet.Text = Convert.ToString(Convert.ToDouble(txtInitialBenchSet.Text) + span);
                            txtMaxAllowAirPress.Text = "6";
                            txtMinReqAirPress.Text = Convert.ToString(Convert.ToDouble(txtFinalBenchSet.Text) + 0.2 + sActuatorTerm / (10 * (dVar - (Convert.ToDouble(txtFinalBenchSet.Text) - dInitSet) / (dFinalSet - dInitSet) * (dVar - dEffArea))));
                        }
                        else if ((iValveModelID == (int)ValveModelType.Lined_4_way_Valve || iValveModelID == (int)ValveModelType.Lined_S_Valve) && Convert.ToInt32(cboActuatorType.SelectedValue) == (int)NCORActType.C4ACH5)
                        {
                            //V2017 R5 - NP-11                          

                            #region "NP-11"
                            if (Convert.ToInt32(cboFailPosition.SelectedValue) == (int)FailPosition.SPDNO || Convert.ToInt32(cboFailPosition.SelectedValue) == (int)FailPosition.SPDCD && Convert.ToInt32(cboOnIncrSignal.SelectedValue) == (int)OnIncrSignalTypes.Retract)
                            {
                                // Lined valves with C4ACH5 in the retract direction interpolate
                                // the initial bench with FfinMax as for Globe valves and add the
                                // packing term to the pressure.
                                if (sActuatorTerm <= finiMin)
                                {
                                    txtInitialBenchSet.Text = dInitSet.ToString();
                                }
                                else
                                {
                                    //5128-while displaying value, the user didnt read spring range; grater value has to be consider so as 'ffinMax'
                                    //V2018 R1 BUG#5129
                                    if (iValveModelID == (int)ValveModelType.Lined_4_way_Valve || iValveModelID == (int)ValveModelType.Lined_S_Valve)
                                    {
                                        if (Convert.ToInt32(cboActuatorType.SelectedValue) == (int)NCORActType.C4ACH5)
                                        {
                                            txtInitialBenchSet.Text = Convert.ToString((sActuatorTerm - finiMin) / (ffinMax - finiMin) * (dFinalSet - dInitSet) + dInitSet);
                                        }
                                    }
                                    else
                                    {
                                        txtInitialBenchSet.Text = Convert.ToString((sActuatorTerm - finiMin) / (finiMax - finiMin) * (dFinalSet - dInitSet) + dInitSet);
                                    }                                
                                }

                                txtFinalBenchSet.Text = Convert.ToString(Convert.ToDouble(txtInitialBenchSet.Text) + span);

                                //#5010 changes added
                                txtMaxAllowAirPress.Text = "6";
                                txtMinReqAirPress.Text = Convert.ToString(Convert.ToDouble(txtFinalBenchSet.Text) + Packingterm / (10 * dVar) + 0.2);

                            }
                            else
                            {
                                // Any other fail position keeps the catalog initial bench and uses
                                // the out-style area interpolation for the minimum pressure.
                                txtInitialBenchSet.Text = dInitSet.ToString();

                                txtFinalBenchSet.Text = Convert.ToString(Convert.ToDouble(txtInitialBenchSet.Text) + span);
                                //#5010                   
                                txtMaxAllowAirPress.Text = "6";
                                txtMinReqAirPress.Text = Convert.ToString(Convert.ToDouble(txtFinalBenchSet.Text) + 0.2 + sActuatorTerm / (10 * (dVar - (Convert.ToDouble(txtFinalBenchSet.Text) - dInitSet) / (dFinalSet - dInitSet) * (dVar - dEffArea))));
                            }
                            #endregion
                        }
                    }
                }
                else if (iValveModelID == (int)ValveModelType.Globe_HP_Valve || iValveModelID == (int)ValveModelType.Breather_Valve)
                {
                    //V2017 R5 NP-14
                    if (Convert.ToInt32(cboActuatorType.SelectedValue) == (int)NCORActType.L2A6)
                    {
                        // Reached only when the first branch did not apply. The stroke filter here
                        // is ValveStroke >= stroke rather than equality, there is no spring number
                        // condition, and only NomActArea is read.
                        sActuatorTerm = objActuator.CalStemThrustForRTK(iValveModelID);
                        int iStroke = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Stroke"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Stroke"].ToString());
                        DataTable dt = new DataTable();
                        string s1 = objActuator.PopValue(iStroke, "", "Stroke");

                        int iValveSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ValveSize"].ToString());
                        double iValveSizeVal = Convert.ToDouble(objActuator.PopValue(iValveSize, "", "ValveSize"));

                        int valveSizeCondID1 = 0;
                        int valveSizeCondID2 = 0;
                        int valveSizeCondID3 = 0;
                        int valveSizeCondID4 = 0;
                        int valveSizeCondID5 = 0;
                        int valveSizeCondID6 = 0;
                        int valveSizeCondID7 = 0;
                        int valveSizeCondID8 = 0;

                        if (iValveSizeVal <= 100)
                        {
                            valveSizeCondID1 = 4;
                        }

                        if (iValveSizeVal <= 150)
                        {
                            valveSizeCondID2 = 5;
                        }

                        if (iValveSizeVal >= 40)
                        {
                            valveSizeCondID3 = 6;
                        }

                        if (iValveSizeVal <= 40)
                        {
                            valveSizeCondID4 = 7;
                        }

                        if (iValveSizeVal == 25 || iValveSizeVal == 32)
                        {
                            valveSizeCondID5 = 8;
                        }

                        if (iValveSizeVal == 65)
                        {
                            valveSizeCondID6 = 9;
                        }

                        if (iValveSizeVal == 80)
                        {
                            valveSizeCondID7 = 10;
                        }

                        if (iValveSizeVal == 40 || iValveSizeVal == 50)
                        {
                            valveSizeCondID8 = 11;
                        }

                        int trimSize = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["TrimSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["TrimSize"].ToString());
                        double trimSizeValue = Convert.ToDouble(objActuator.PopValue(trimSize, "", "TrimSize"));

                        string sCondition = string.Empty;
                        sCondition = SetInitialCondition() + GetActSizeCondition();

                        sQuery = "SELECT DISTINCT NomActArea FROM ActFliterRTK_L L  WHERE ValveModelID = " + iValveModelID.ToString() + sCondition;

                        sQuery = sQuery + " AND L.ValveStroke >= " + ToSqlNumber(s1);
                        sQuery = sQuery + " AND ( ValveSizeCondID = " + valveSizeCondID1 + " OR ValveSizeCondID = " + valveSizeCondID2 + " OR ValveSizeCondID = " + valveSizeCondID3
                            + "OR ValveSizeCondID = " + valveSizeCondID4 + " OR ValveSizeCondID = " + valveSizeCondID5 + "OR ValveSizeCondID = " + valveSizeCondID6
                            + "OR ValveSizeCondID = " + valveSizeCondID7 + "OR ValveSizeCondID = " + valveSizeCondID8 + "   ) ";

                        dt = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                        if (dt != null && dt.Rows.Count > 0)
                        {
                            dEffArea = Convert.ToDouble(dt.Rows[0]["NomActArea"].ToString());

                            txtInitialBenchSet.Text = "N/A";
                            txtFinalBenchSet.Text = "N/A";

                            //#5010 changes added
                            txtMaxAllowAirPress.Text = "6";

                            // The bench boxes show N/A. Span = (thrust − 10 × trim) / (10 × area)
                            // and minimum pressure = thrust / (10 × area) + 0.2. Example: thrust
                            // 5000, trim 20 and area 100 give span 4.8 and minimum 5.2.
                            txtSpan.Text = Convert.ToString((sActuatorTerm - 10 * trimSizeValue) / (10 * dEffArea));
                            //#5010 changes added
                            txtMinReqAirPress.Text = Convert.ToString(sActuatorTerm / (10 * dEffArea) + 0.2);
                        }
                    }
                }

                //V2013 - Stem thrust change #3607
                if (GetGuageNewDispUnit(sPressureUom) != "barg")
                {
                    //#5012 BUg#5129-temorarily displayed dvalue in stemthrust vs dv only
                    txtStemThrust.Text = Convert.ToString(Math.Round(sActuatorTerm, 2));
                    // If neither branch ran, sActuatorTerm is still 0 and 0 is shown as the stem
                    // thrust in N.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                }

                //V2013 Actuator data change
                // The air boxes are in bar g only where a branch above wrote them (each writes a maximum allowed of 6);
                // the others keep the item's unit and are put back after the conversion (which converts the stem thrust).
                string[] arrAirPress = { txtMaxAllowAirPress.Text, txtMinReqAirPress.Text, txtInitialBenchSet.Text, txtFinalBenchSet.Text };
                ChangeActDataOnUOM("bar g", sPressureUom, iValveModelID);
                // The test looks only at the maximum box; when it reads 6, all four converted
                // values are kept together.
                if (arrAirPress[0] != "6")
                {
                    txtMaxAllowAirPress.Text = arrAirPress[0];
                    txtMinReqAirPress.Text = arrAirPress[1];
                    txtInitialBenchSet.Text = arrAirPress[2];
                    txtFinalBenchSet.Text = arrAirPress[3];
                }

                //3840
                chkUOMLength = "0";
                //V2018 BUG#6328
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString() == "English")
                {
                    // Here "N/A" also counts as 0. The rounding matches the snapshot taken at the
                    // start, so an unchanged pressure compares equal.
                    chkUOMLength = Convert.ToString(Math.Round(Convert.ToDouble(txtMinReqAirPress.Text == "" || txtMinReqAirPress.Text == "N/A" ? "0" : txtMinReqAirPress.Text)));
                }
                else
                {
                    chkUOMLength = Convert.ToString(Math.Round(Convert.ToDouble(txtMinReqAirPress.Text == "" || txtMinReqAirPress.Text == "N/A" ? "0" : txtMinReqAirPress.Text), 2));
                }

                //V2018 BUG#6328
                if (p1Min != chkUOMLength)
                {
                    // Unlike the CGSV fill, no flag is checked; the comparison runs whenever the
                    // rounded value differs.
                    CompareMinReqTOMinSupply();
                }
            }
            //3840 handling
            catch (Exception ex)
            {
                // The tag is appended without a space, so it runs straight on from the exception
                // text.
                frmMsgBox.Show(ex.Message + "FillTextBoxForRTK", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion
    }
}
