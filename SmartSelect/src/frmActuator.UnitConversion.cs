/*
 * Converts the actuator form's pressure, thrust, torque and stroke values between English and
 * Metric units when the unit of measure changes, rewriting the text boxes in place.
 * ChangeActDataOnUOM resolves the previous and new units to gauge pressure units and converts each
 * filled pressure box through convertPressureToBarA and then convertPressureFromBarA. It converts
 * thrust boxes through ConvertStemThrust and finally rounds the results. The shared field
 * G_sUomForActStemThrust records whether the thrust text is in "lbf" or "N". Later blocks compare
 * it with the line item's UOM and update it, so a value already converted is not converted again.
 * The ConvertStemThrust(String) overload converts and saves the stored StemThrust attribute
 * instead, and ClearTexBox zeroes boxes by valve model.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SmartSelect.Classes;
using MelvoLin;
using QuaroDor;

namespace SmartSelect
{
    public partial class frmActuator : System.Windows.Forms.Form
    {
        /// <summary>
        /// This method is used to change the Actuator Data based on the New Uom
        /// </summary>
        /// <param name="sPrivUnit">Private UOM</param>
        /// <param name="sNewUnit">New UOM</param>
        /// <param name="iValModID">Valve Model ID</param>
        /// <returns>none</returns>
        private void ChangeActDataOnUOM(String sPrivUnit, String sNewUnit, Int32 iValModID)
        {
            // The converter supplies the two pressure calls that every pressure box below chains:
            // the value goes from the previous gauge unit into a common unit, then from that unit
            // into the new gauge unit.
            clsUnitsConversion objUnitConverison = new clsGetObjectsClass().clsUnitsConversion_Instance();
            // These working values are shared by all the fields. Each conversion assigns its
            // working value before reading it, so a number left over from one box never reaches
            // another.
            Double dBenchSetMin = 0;
            Double dBenchSetMax = 0;
            Double dUnitConvertedMinAirPress = 0;
            Double dUnitConvertedMaxAirPress = 0;
            Double dUnitConvertedBenchSetMin = 0;
            Double dUnitConvertedbenchSetMax = 0;
            // The two gauge-type strings hold "English" or "Metric" for the previous and new
            // display unit sets. They are worked out again before each thrust conversion that
            // reads them.
            String sGuageTypeForSCM = "";
            String sGuageTypeForVendorUOM = "";
            String sGuagePressUOM = "";
            String sGuagePressOnPrivUOM = "";
            // Set when the pressure block converts txtActThrust, so that the reconciliation near
            // the end of the method does not convert that box a second time.
            Boolean bActThrustConverted = false;

            try
            {
                // get the unit details from the  composition database
                String sNewdispUnitset = objActuator.GetDispUnit(sNewUnit);
                // Each unit string is first resolved to a display unit set and then to a gauge
                // pressure unit. The gauge units drive the pressure conversions, while the display
                // unit sets decide English or Metric for thrust.
                sGuagePressUOM = objActuator.GetGuageNewUnit(sNewdispUnitset);
                String sPrivdispUnitset = objActuator.GetDispUnit(sPrivUnit);
                sGuagePressOnPrivUOM = objActuator.GetGuageNewUnit(sPrivdispUnitset);
                // sUOM starts as "ENGLISH" and takes the selection table's first-row UOM when that
                // is not empty. It is used only to pick the rounding block at the end. An empty
                // table makes Rows[0] throw, which lands in the catch.
                String sUOM = "ENGLISH";
                if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                {
                    sUOM = (clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString());
                }

                // check whether the privunit is equal to new unit
                if (sGuagePressOnPrivUOM.Trim() != sGuagePressUOM.Trim())
                {
                    // for air supply press  max
                    if (txtMaxAllowAirPress.Text != "" && !(txtMaxAllowAirPress.Text == "0") && txtMaxAllowAirPress.Text != "N/A" && txtMaxAllowAirPress.Text != "CF")
                    {
                        // For models 1, 9, 13, 15, 16, 17 and 18 the maximum supply pressure goes
                        // straight from the previous gauge unit to the new one without rounding
                        // here. The final block rounds it to one decimal when sUOM is English or
                        // Metric.
                        if (iValveModelID == 1 || iValveModelID == 9 ||
                            iValveModelID == 13 || iValveModelID == 15 ||
                            iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18)
                        {
                            dUnitConvertedMaxAirPress = Convert.ToDouble(txtMaxAllowAirPress.Text);
                            dBenchSetMax = objUnitConverison.convertPressureToBarA(dUnitConvertedMaxAirPress, sGuagePressOnPrivUOM);
                            txtMaxAllowAirPress.Text = objUnitConverison.convertPressureFromBarA(dBenchSetMax, sGuagePressUOM).ToString();
                        }
                        else if (iValveModelID == 10)
                        {                           
                            // Model 10 converts only when the unit family changes. Moving from a
                            // unit outside psi a, psi g and atm into one of them, the value is
                            // read as bar g and written as psi g. Moving the other way, it is read
                            // as psi g and written as bar g. A change within the same family
                            // leaves the text untouched.
                            if ((sGuagePressOnPrivUOM != "psi a" && sGuagePressOnPrivUOM != "psi g" && sGuagePressOnPrivUOM != "atm") &&
                                    (sGuagePressUOM == "psi a" || sGuagePressUOM == "psi g" || sGuagePressUOM == "atm"))
                            {
                                dUnitConvertedMaxAirPress = Convert.ToDouble(txtMaxAllowAirPress.Text);
                                // The fixed "bar g" and "psi g" stand in for the real gauge units
                                // on this path, and the result is rounded to one decimal at once.
                                dBenchSetMax = objUnitConverison.convertPressureToBarA(dUnitConvertedMaxAirPress, "bar g");
                                txtMaxAllowAirPress.Text = Math.Round(Convert.ToDouble(objUnitConverison.convertPressureFromBarA(dBenchSetMax, "psi g")), 1).ToString();
                            }
                            else if ((sGuagePressOnPrivUOM == "psi a" || sGuagePressOnPrivUOM == "psi g" || sGuagePressOnPrivUOM == "atm") &&
                                (sGuagePressUOM != "psi a" && sGuagePressUOM != "psi g" && sGuagePressUOM != "atm"))
                            {
                                dUnitConvertedMaxAirPress = Convert.ToDouble(txtMaxAllowAirPress.Text);
                                dBenchSetMax = objUnitConverison.convertPressureToBarA(dUnitConvertedMaxAirPress, "psi g");
                                txtMaxAllowAirPress.Text = Math.Round(Convert.ToDouble(objUnitConverison.convertPressureFromBarA(dBenchSetMax, "bar g")), 1).ToString();
                            }

                            // For model 10 both air pressure boxes are re-enabled with a white
                            // background whenever the maximum box holds a value, whether or not a
                            // conversion took place.
                            txtMaxAllowAirPress.BackColor = Color.White;
                            txtMinReqAirPress.BackColor = Color.White;
                            txtMaxAllowAirPress.Enabled = true;
                            txtMinReqAirPress.Enabled = true;
                        }
                        else
                        {
                            //if the UOM changes from Metric to English then it should desplay the default value of 60 psi g
                            if (sGuagePressOnPrivUOM == "psig" || sGuagePressOnPrivUOM == "psi g")
                            {
                                // When the previous gauge unit is "psig" or "psi g", the typed
                                // value is discarded. A value of 60 in that previous unit is
                                // converted instead, so the box shows 60 psi g expressed in the
                                // new unit.
                                dUnitConvertedMaxAirPress = Convert.ToDouble("60");
                            }

                            else
                            {
                                dUnitConvertedMaxAirPress = Convert.ToDouble(txtMaxAllowAirPress.Text);
                            }
                            // The same two-step pressure conversion is used here whether the
                            // source value is the typed one or the default 60.
                            dBenchSetMax = objUnitConverison.convertPressureToBarA(dUnitConvertedMaxAirPress, sGuagePressOnPrivUOM);
                            txtMaxAllowAirPress.Text = objUnitConverison.convertPressureFromBarA(dBenchSetMax, sGuagePressUOM).ToString();
                        }
                    }
                    // for air supply press  min
                    if (txtMinReqAirPress.Text != "" && !(txtMinReqAirPress.Text == "0") && txtMinReqAirPress.Text != "N/A" && txtMinReqAirPress.Text != "CF")
                    {
                        // The minimum pressure uses the same split as the maximum, except that
                        // every model other than 10 converts directly. That includes models that
                        // took the default-60 path for the maximum.
                        if (iValveModelID != 10)
                        {
                            // No rounding happens here. The final block trims the value to one
                            // decimal.
                            dUnitConvertedMinAirPress = Convert.ToDouble(txtMinReqAirPress.Text);
                            dBenchSetMin = objUnitConverison.convertPressureToBarA(dUnitConvertedMinAirPress, sGuagePressOnPrivUOM);
                            txtMinReqAirPress.Text = objUnitConverison.convertPressureFromBarA(dBenchSetMin, sGuagePressUOM).ToString();
                        }
                        else
                        {
                            // Same family test as the model 10 maximum: only a switch between the
                            // psi a, psi g or atm group and any other unit converts, with fixed
                            // bar g and psi g endpoints.
                            if ((sGuagePressOnPrivUOM != "psi a" && sGuagePressOnPrivUOM != "psi g" && sGuagePressOnPrivUOM != "atm") &&
                                    (sGuagePressUOM == "psi a" || sGuagePressUOM == "psi g" || sGuagePressUOM == "atm"))
                            {
                                dUnitConvertedMinAirPress = Convert.ToDouble(txtMinReqAirPress.Text);
                                dBenchSetMax = objUnitConverison.convertPressureToBarA(dUnitConvertedMinAirPress, "bar g");
                                txtMinReqAirPress.Text = Math.Round(Convert.ToDouble(objUnitConverison.convertPressureFromBarA(dBenchSetMax, "psi g")), 1).ToString();
                            }
                            else if ((sGuagePressOnPrivUOM == "psi a" || sGuagePressOnPrivUOM == "psi g" || sGuagePressOnPrivUOM == "atm") &&
                                (sGuagePressUOM != "psi a" && sGuagePressUOM != "psi g" && sGuagePressUOM != "atm"))
                            {
                                dUnitConvertedMinAirPress = Convert.ToDouble(txtMinReqAirPress.Text);
                                dBenchSetMin = objUnitConverison.convertPressureToBarA(dUnitConvertedMinAirPress, "psi g");
                                txtMinReqAirPress.Text = Math.Round(Convert.ToDouble(objUnitConverison.convertPressureFromBarA(dBenchSetMin, "bar g")), 1).ToString();
                                // After rounding to one decimal, a result of exactly "1.9" is
                                // replaced by "2". Any other value stays as rounded.
                                if (txtMinReqAirPress.Text == "1.9")
                                {
                                    txtMinReqAirPress.Text = "2";
                                }
                            }
                        }
                    }
                    // for initial bench set
                    if (txtInitialBenchSet.Text != "" && !(txtInitialBenchSet.Text == "0") && txtInitialBenchSet.Text != "N/A" && txtInitialBenchSet.Text != "CF")
                    {
                        // Initial and final bench set convert for every model, directly between
                        // the two gauge units. Their rounding is left to the end of the method.
                        dBenchSetMin = Convert.ToDouble(txtInitialBenchSet.Text);
                        dUnitConvertedBenchSetMin = objUnitConverison.convertPressureToBarA(dBenchSetMin, sGuagePressOnPrivUOM);
                        txtInitialBenchSet.Text = objUnitConverison.convertPressureFromBarA(dUnitConvertedBenchSetMin, sGuagePressUOM).ToString();
                    }
                    // for final bench set
                    if (txtFinalBenchSet.Text != "" && !(txtFinalBenchSet.Text == "0") && txtFinalBenchSet.Text != "N/A" && txtFinalBenchSet.Text != "CF")
                    {
                        // dBenchSetMax is reused here as the raw final bench set value, after its
                        // earlier use for the maximum air pressure.
                        dBenchSetMax = Convert.ToDouble(txtFinalBenchSet.Text);
                        dUnitConvertedbenchSetMax = objUnitConverison.convertPressureToBarA(dBenchSetMax, sGuagePressOnPrivUOM);
                        txtFinalBenchSet.Text = objUnitConverison.convertPressureFromBarA(dUnitConvertedbenchSetMax, sGuagePressUOM).ToString();
                    }

                    // for initial bench set for 3100
                    String sPressureUOM = "ENGLISH";
                    String sPUOM = "";
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                    {
                        sPUOM = (clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString());
                    }
                    // The 3100 family is decided from the line item's PressureUOM, not from the
                    // units passed in. If its gauge unit equals clsCommon.psia, clsCommon.psig or
                    // clsCommon.Atmosphere the family is ENGLISH; otherwise it is METRIC.
                    String sGuagepress = GetGuageNewDispUnit(sPUOM);

                    if (sGuagepress == clsCommon.psia || sGuagepress == clsCommon.psig || sGuagepress == clsCommon.Atmosphere)
                    {
                        sPressureUOM = "ENGLISH";
                    }
                    else
                    {
                        sPressureUOM = "METRIC";

                    }
                    // The 3100 bench-set boxes are converted only when that family is METRIC. They
                    // are rounded here to two decimals, and the final rounding block never touches
                    // them.
                    if (sPressureUOM.ToUpper() == "METRIC" && txtInitialBenchSet_3100.Text != "" && !(txtInitialBenchSet_3100.Text == "0") && txtInitialBenchSet_3100.Text != "N/A" && txtInitialBenchSet_3100.Text != "CF")
                    {
                        // Conversion still uses the previous and new gauge units, so for these
                        // boxes the family test only decides whether to convert, not which units
                        // to convert between.
                        dBenchSetMin = Convert.ToDouble(txtInitialBenchSet_3100.Text);
                        dUnitConvertedBenchSetMin = objUnitConverison.convertPressureToBarA(dBenchSetMin, sGuagePressOnPrivUOM);
                        txtInitialBenchSet_3100.Text = Math.Round(objUnitConverison.convertPressureFromBarA(dUnitConvertedBenchSetMin, sGuagePressUOM), 2).ToString();
                    }
                    if (sPressureUOM.ToUpper() == "METRIC" && txtFinalBenchSet_3100.Text != "" && !(txtFinalBenchSet_3100.Text == "0") && txtFinalBenchSet_3100.Text != "N/A" && txtFinalBenchSet_3100.Text != "CF")
                    {
                        dBenchSetMax = Convert.ToDouble(txtFinalBenchSet_3100.Text);
                        dUnitConvertedbenchSetMax = objUnitConverison.convertPressureToBarA(dBenchSetMax, sGuagePressOnPrivUOM);
                        txtFinalBenchSet_3100.Text = Math.Round(objUnitConverison.convertPressureFromBarA(dUnitConvertedbenchSetMax, sGuagePressUOM), 2).ToString();
                    }
                    

                    // For Stem Thrust
                    if (iValveModelID != 1 && iValveModelID != 9 &&
                        iValveModelID != 13 &&
                        iValveModelID != 15 &&
                        iValveModelID != 16 && iValveModelID != 14 &&
                        iValveModelID != 17 &&
                        iValveModelID != 18 && iValveModelID != 10)
                    {
                        // Stem thrust is converted for every model outside 1, 9, 10, 13, 14, 15,
                        // 16, 17 and 18, and only when the box holds a value.
                        if (txtStemThrust.Text != "" && !(txtStemThrust.Text == "0") && txtStemThrust.Text != "N/A" && txtStemThrust.Text != "CF")
                        {
                            
                            // A display unit set of "psi g", "psi a" or "Atm" counts as English;
                            // anything else counts as Metric.
                            if (sPrivdispUnitset == "psi g" || sPrivdispUnitset == "psi a" || sPrivdispUnitset == "Atm")
                            {
                                sGuageTypeForSCM = "English";
                            }
                            else
                            {
                                sGuageTypeForSCM = "Metric";
                            }
                            if (sNewdispUnitset == "psi g" || sNewdispUnitset == "psi a" || sNewdispUnitset == "Atm")
                            {
                                sGuageTypeForVendorUOM = "English";
                            }
                            else
                            {
                                sGuageTypeForVendorUOM = "Metric";
                            }
                            // ConvertStemThrust returns a two-decimal string, which is then
                            // rounded to a whole number. For example, 1000 lbf going English to
                            // Metric becomes "4448.22" and then "4448". When both families match,
                            // the value comes back unchanged apart from rounding.
                            txtStemThrust.Text = Math.Round(Convert.ToDouble(ConvertStemThrust(sGuageTypeForSCM, sGuageTypeForVendorUOM, txtStemThrust.Text.Trim() == string.Empty ? "0" : txtStemThrust.Text.Trim())), 0).ToString();
                            // The flag records which unit the stem thrust text is now in. The two
                            // reconciliation blocks below compare it with the line item's UOM.
                            if (sGuageTypeForVendorUOM.ToUpper() == "ENGLISH")
                            {
                                clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                            }
                            else
                            {
                                clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                            }
                        }
                    }
                    // Models 9, 13, 15, 16, 17 and 18 carry actuator thrust and maximum allowable
                    // thrust instead. Each converts only when the families differ, and keeps
                    // ConvertStemThrust's two decimals rather than being rounded to a whole
                    // number.
                    if (iValveModelID == 9 || iValveModelID == 13 ||
                        iValveModelID == 15 ||
                        iValveModelID == 16 || iValveModelID == 17 ||
                        iValveModelID == 18)
                    {
                        if (txtActThrust.Text != "" && !(txtActThrust.Text == "0"))
                        {
                            if (sPrivdispUnitset == "psi g" || sPrivdispUnitset == "psi a" || sPrivdispUnitset == "Atm")
                            {
                                sGuageTypeForSCM = "English";
                            }
                            else
                            {
                                sGuageTypeForSCM = "Metric";
                            }
                            if (sNewdispUnitset == "psi g" || sNewdispUnitset == "psi a" || sNewdispUnitset == "Atm")
                            {
                                sGuageTypeForVendorUOM = "English";
                            }
                            else
                            {
                                sGuageTypeForVendorUOM = "Metric";
                            }
                            // Skipping the call when the families match means the value is not
                            // even re-rounded to two decimals.
                            if (sGuageTypeForSCM != sGuageTypeForVendorUOM)
                            {
                                txtActThrust.Text = ConvertStemThrust(sGuageTypeForSCM, sGuageTypeForVendorUOM, txtActThrust.Text.Trim() == string.Empty ? "0" : txtActThrust.Text.Trim());
                                bActThrustConverted = true;
                            }
                        }
                        if (txtMaxAllowThrust.Text != "" && !(txtMaxAllowThrust.Text == "0"))
                        {
                            if (sPrivdispUnitset == "psi g" || sPrivdispUnitset == "psi a" || sPrivdispUnitset == "Atm")
                            {
                                sGuageTypeForSCM = "English";
                            }
                            else
                            {
                                sGuageTypeForSCM = "Metric";
                            }
                            if (sNewdispUnitset == "psi g" || sNewdispUnitset == "psi a" || sNewdispUnitset == "Atm")
                            {
                                sGuageTypeForVendorUOM = "English";
                            }
                            else
                            {
                                sGuageTypeForVendorUOM = "Metric";
                            }
                            if (sGuageTypeForSCM != sGuageTypeForVendorUOM)
                            {
                                // The text is passed without the empty-to-"0" substitution. The
                                // outer test has already ruled out an empty box.
                                txtMaxAllowThrust.Text = ConvertStemThrust(sGuageTypeForSCM, sGuageTypeForVendorUOM, txtMaxAllowThrust.Text.Trim());
                            }
                        }
                    }
                }


                // This reconciliation runs only when the actuator UOM changed and the pressure UOM
                // did not. It compares the recorded thrust unit with the selection table's UOM
                // (default English) and converts when they disagree: "N" with English gives lbf,
                // and "lbf" with Metric gives N.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsUOMChangedForActuator == true && clsGlobalVariables.objclsGlobalVariables.G_bIsPressUOMChangedForAct == false)
                {
                    String sUOMChange = "English";
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        sUOMChange = (clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString());
                    }
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString()))
                    {
                        String sPressureUOMChange = (clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString());
                    }

                    if (clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust == "N" && (sUOMChange.ToUpper() == "ENGLISH"))
                    {
                        // ConvertStemThrust takes sPressureUOMNew ("Metric") as its source and
                        // sPressureUOMPriv ("English") as its target, so this path goes from N to
                        // lbf. For example, 4448 N becomes "999.95" and then 1000 after
                        // whole-number rounding.
                        String sPressureUOMPriv = "English";
                        String sPressureUOMNew = "Metric";
                       

                        // Stem thrust is skipped for model 10 and for "CF" or "N/A". An empty box
                        // converts as 0 and ends up "0".
                        if (iValveModelID != 10 && (txtStemThrust.Text.Trim() != "CF" && txtStemThrust.Text.Trim() != "N/A"))
                        {
                            txtStemThrust.Text = Math.Round(Convert.ToDouble(ConvertStemThrust(sPressureUOMNew, sPressureUOMPriv, txtStemThrust.Text.Trim() == string.Empty ? "0" : txtStemThrust.Text.Trim())), 0).ToString();
                            clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                        }
                        // Because the last term is iValveModelID != 10, this test passes for every
                        // model other than 10, so txtActThrust is converted here for all of them.
                        if (iValveModelID == 9 || iValveModelID == 13 ||
                                          iValveModelID == 15 ||
                                          iValveModelID == 16 || iValveModelID == 17 ||
                                          iValveModelID == 18 || (iValveModelID != 10))
                        {
                            // Actuator thrust keeps two decimals here and also moves the recorded
                            // unit to "lbf".
                            if (txtActThrust.Text.Trim() != "CF" && txtActThrust.Text.Trim() != "N/A")
                            {
                                txtActThrust.Text = ConvertStemThrust(sPressureUOMNew, sPressureUOMPriv, txtActThrust.Text.Trim() == "" ? "0" : txtActThrust.Text.Trim());
                                clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                            }
                        }
                        
                    }
                    else if ((clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust == "lbf") &&
                                    (sUOMChange.ToUpper() == "METRIC"))
                    {
                        // The opposite case: thrust recorded in lbf while the UOM is Metric. The
                        // call receives ("English", "Metric") and multiplies by 4.448222, so 1000
                        // lbf becomes 4448.22 and then 4448.
                        String sPressureUOMPriv = "Metric";
                        String sPressureUOMNew = "English";
                        
                        if (iValveModelID != 10 && (txtStemThrust.Text.Trim() != "CF" && txtStemThrust.Text.Trim() != "N/A"))
                        {
                            txtStemThrust.Text = Math.Round(Convert.ToDouble(ConvertStemThrust(sPressureUOMNew, sPressureUOMPriv, txtStemThrust.Text.Trim() == string.Empty ? "0" : txtStemThrust.Text.Trim())), 0).ToString();
                            clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                        }
                        // In this direction actuator thrust converts only for models 9, 13, 15,
                        // 16, 17 and 18.
                        if (iValveModelID == 9 || iValveModelID == 13 ||
                                           iValveModelID == 15 ||
                                           iValveModelID == 16 || iValveModelID == 17 ||
                                           iValveModelID == 18)
                        {
                            if (txtActThrust.Text.Trim() != "CF" && txtActThrust.Text.Trim() != "N/A")
                            {
                                txtActThrust.Text = ConvertStemThrust(sPressureUOMNew, sPressureUOMPriv, txtActThrust.Text.Trim() == "" ? "0" : txtActThrust.Text.Trim());
                                clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                            }
                        }
                    }
                }

                if (sPrivdispUnitset == "psi g" || sPrivdispUnitset == "psi a" || sPrivdispUnitset == "Atm")
                {
                    sGuageTypeForSCM = "English";
                }
                else
                {
                    sGuageTypeForSCM = "Metric";
                }
                if (sNewdispUnitset == "psi g" || sNewdispUnitset == "psi a" || sNewdispUnitset == "Atm")
                {
                    sGuageTypeForVendorUOM = "English";
                }
                else if (sNewdispUnitset != "psi g" && sNewdispUnitset != "psi a" && sNewdispUnitset != "Atm")
                {
                    sGuageTypeForVendorUOM = "Metric";

                }
                // A second reconciliation runs on every call, whatever the UOM-change flags say.
                // When the block above has converted stem thrust, it has already updated
                // G_sUomForActStemThrust, so neither branch here matches and the value is not
                // converted twice.
                String sUOMForThrust = "English";
                if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                {
                    sUOMForThrust = (clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString());
                }
                if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString()))
                {
                    String sPressureUOM = (clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["PressureUOM"].ToString());
                }

                if (clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust == "N" && (sUOMForThrust.ToUpper() == "ENGLISH"))
                {
                    String sPressureUOMPriv = "English";
                    String sPressureUOMNew = "Metric";
                    
                    if (iValveModelID != 10 && (txtStemThrust.Text.Trim() != "CF" && txtStemThrust.Text.Trim() != "N/A"))
                    {
                        // Same direction as the earlier N-to-lbf path: the stem thrust is
                        // multiplied by 0.2248089 and rounded to a whole number.
                        txtStemThrust.Text = Math.Round(Convert.ToDouble(ConvertStemThrust(sPressureUOMNew, sPressureUOMPriv, txtStemThrust.Text.Trim() != "" ? txtStemThrust.Text.Trim() : "0")), 0).ToString();

                        clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                    }

                    if (iValveModelID == 9 || iValveModelID == 13 ||
                                      iValveModelID == 15 ||
                                      iValveModelID == 16 || iValveModelID == 17 ||
                                     iValveModelID == 18)
                    {
                        // bActThrustConverted stops a second conversion of actuator thrust when
                        // the pressure block already switched its family during this call.
                        if (!bActThrustConverted && txtActThrust.Text.Trim() != "CF" && txtActThrust.Text.Trim() != "N/A")
                        {
                            txtActThrust.Text = ConvertStemThrust(sPressureUOMNew, sPressureUOMPriv, txtActThrust.Text.Trim() == "" ? "0" : txtActThrust.Text.Trim());
                        }
                    }
                    // Model 2 also converts torque from Metric to English by 0.7375621; for
                    // example, 100 N·m becomes "73.7562". The thrust unit flag is set to "lbf"
                    // here too.
                    if (iValveModelID == 2 && ((txtTorque.Text.Trim() != "CF" && txtTorque.Text.Trim() != "N/A")))
                    {
                        txtTorque.Text = ConvertTorque(sPressureUOMNew, sPressureUOMPriv, (txtTorque.Text.Trim() == "" ? "0" : txtTorque.Text.Trim()));
                        clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                    }
                }
                else if ((clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust == "lbf") &&
                    (sUOMForThrust.ToUpper() == "METRIC"))
                {
                    // The lbf-to-N direction: stem and actuator thrust are multiplied by 4.448222,
                    // and torque uses ConvertTorque's factor.
                    String sPressureUOMPriv = "Metric";
                    String sPressureUOMNew = "English";

                    if (iValveModelID != 10 && (txtStemThrust.Text.Trim() != "CF" && txtStemThrust.Text.Trim() != "N/A"))
                    {
                        // Stem thrust is rounded to a whole number after conversion, as on every
                        // other stem thrust path.
                        txtStemThrust.Text = Math.Round(Convert.ToDouble(ConvertStemThrust(sPressureUOMNew, sPressureUOMPriv, txtStemThrust.Text.Trim() == string.Empty ? "0" : txtStemThrust.Text.Trim())), 0).ToString();
                        clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                    }

                    if (iValveModelID == 9 || iValveModelID == 13 ||
                                      iValveModelID == 15 ||
                                      iValveModelID == 16 || iValveModelID == 17 ||
                                      iValveModelID == 18)
                    {
                        // Guarded by the same flag as the English branch, so a value the pressure
                        // block already converted stays as it is.
                        if (!bActThrustConverted && txtActThrust.Text.Trim() != "CF" && txtActThrust.Text.Trim() != "N/A")
                        {
                            txtActThrust.Text = ConvertStemThrust(sPressureUOMNew, sPressureUOMPriv, txtActThrust.Text.Trim() == "" ? "0" : txtActThrust.Text.Trim());
                        }
                    }
                    // Torque in this direction is multiplied by 1.355818, so 100 becomes
                    // "135.5818", and the flag is set to "N".
                    if (iValveModelID == 2 && ((txtTorque.Text.Trim() != "CF" && txtTorque.Text.Trim() != "N/A")))
                    {
                        txtTorque.Text = ConvertTorque(sPressureUOMNew, sPressureUOMPriv, (txtTorque.Text.Trim() == "" ? "0" : txtTorque.Text.Trim()));
                        clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                    }
                }
                // Final rounding is chosen by sUOM, read at the start. Both English and Metric
                // round the pressure and bench-set boxes to one decimal. txtMaxAir is rounded to a
                // whole number under English but to one decimal under Metric. Any other sUOM skips
                // rounding entirely.
                if (sUOM.ToUpper() == "ENGLISH")
                {
                    if (!string.IsNullOrEmpty(txtMaxAllowAirPress.Text) && txtMaxAllowAirPress.Text != "0" && txtMaxAllowAirPress.Text != "N/A" && txtMaxAllowAirPress.Text != "CF")
                    {
                        txtMaxAllowAirPress.Text = Math.Round(Convert.ToDouble(txtMaxAllowAirPress.Text), 1).ToString();
                    }
                    if (!string.IsNullOrEmpty(txtMinReqAirPress.Text) && txtMinReqAirPress.Text != "0" && txtMinReqAirPress.Text != "N/A" && txtMinReqAirPress.Text != "CF")
                    {
                        txtMinReqAirPress.Text = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text), 1).ToString();
                    }
                    if (!string.IsNullOrEmpty(txtInitialBenchSet.Text) && txtInitialBenchSet.Text != "0" && txtInitialBenchSet.Text != "N/A" && txtInitialBenchSet.Text != "CF")
                    {
                        txtInitialBenchSet.Text = Math.Round(Convert.ToDouble(txtInitialBenchSet.Text), 1).ToString();
                    }
                    if (!string.IsNullOrEmpty(txtFinalBenchSet.Text) && txtFinalBenchSet.Text != "0" && txtFinalBenchSet.Text != "N/A" && txtFinalBenchSet.Text != "CF")
                    {
                        txtFinalBenchSet.Text = Math.Round(Convert.ToDouble(txtFinalBenchSet.Text), 1).ToString();
                    }
                    // txtMaxAir and txtMinAir are excluded only for "", "0" and "N/A", not for
                    // "CF".
                    if (!string.IsNullOrEmpty(txtMaxAir.Text) && txtMaxAir.Text != "0" && txtMaxAir.Text != "N/A")
                    {
                        txtMaxAir.Text = Math.Round(Convert.ToDouble(txtMaxAir.Text)).ToString();
                    }
                    if (!string.IsNullOrEmpty(txtMinAir.Text) && txtMinAir.Text != "0" && txtMinAir.Text != "N/A")
                    {
                        // The rounded minimum air value is also copied to txtMinAir_Sizing on the
                        // sizing form held by clsObjectClass, keeping the two forms in step.
                        txtMinAir.Text = Math.Round(Convert.ToDouble(txtMinAir.Text), 1).ToString();
                        clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = txtMinAir.Text;
                    }
                }
                else if (sUOM.ToUpper() == "METRIC")
                {
                    if (!string.IsNullOrEmpty(txtMaxAllowAirPress.Text) && txtMaxAllowAirPress.Text != "0" && txtMaxAllowAirPress.Text != "N/A" && txtMaxAllowAirPress.Text != "CF")
                    {
                        txtMaxAllowAirPress.Text = Math.Round(Convert.ToDouble(txtMaxAllowAirPress.Text), 1).ToString();
                    }
                    if (!string.IsNullOrEmpty(txtMinReqAirPress.Text) && txtMinReqAirPress.Text != "0" && txtMinReqAirPress.Text != "N/A" && txtMinReqAirPress.Text != "CF")
                    {
                        txtMinReqAirPress.Text = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text), 1).ToString();
                    }
                    if (!string.IsNullOrEmpty(txtInitialBenchSet.Text) && txtInitialBenchSet.Text != "0" && txtInitialBenchSet.Text != "N/A" && txtInitialBenchSet.Text != "CF")
                    {
                        txtInitialBenchSet.Text = Math.Round(Convert.ToDouble(txtInitialBenchSet.Text), 1).ToString();
                    }
                    if (!string.IsNullOrEmpty(txtFinalBenchSet.Text) && txtFinalBenchSet.Text != "0" && txtFinalBenchSet.Text != "N/A" && txtFinalBenchSet.Text != "CF")
                    {
                        txtFinalBenchSet.Text = Math.Round(Convert.ToDouble(txtFinalBenchSet.Text), 1).ToString();
                    }
                    if (!string.IsNullOrEmpty(txtMaxAir.Text) && txtMaxAir.Text != "0" && txtMaxAir.Text != "N/A")
                    {
                        txtMaxAir.Text = Math.Round(Convert.ToDouble(txtMaxAir.Text), 1).ToString();
                    }
                    if (!string.IsNullOrEmpty(txtMinAir.Text) && txtMinAir.Text != "0" && txtMinAir.Text != "N/A")
                    {
                        txtMinAir.Text = Math.Round(Convert.ToDouble(txtMinAir.Text), 1).ToString();
                        clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = txtMinAir.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is prefixed with the method and form names so the failing step can
                // be traced.
                frmMsgBox.Show("ChangeActDataOnUOM -frmActuators : " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }



        }


        /// <summary>
        /// This method is used to Convert Torque onto PrivUom or NewUom
        /// </summary>
        /// <param name="sPrivUOM">Private UOM</param>
        /// <param name="sNewUOM">New UOM</param>
        /// <param name="sTorque">Torque</param>
        /// <returns>returns torque converted value</returns>
        public string ConvertTorque(string sPrivUOM, string sNewUOM, string sTorque)
        {
            Double dTorque = Convert.ToDouble(sTorque);
            Double dFTorque = 0;

            // Only the two English/Metric pairs convert. Any other pair, including the same family
            // twice, leaves dFTorque at 0 and returns "0". The & operator evaluates both
            // comparisons but gives the same result as &&.
            if ((sPrivUOM == "English" & sNewUOM == "Metric"))
            {
                // 1.355818 is the newton-metre value of one foot-pound-force, and 0.7375621 below
                // is its inverse.
                dFTorque = dTorque * 1.355818;
            }
            else if ((sPrivUOM == "Metric" & sNewUOM == "English"))
            {
                dFTorque = dTorque * 0.7375621;
            }

            // The torque result keeps four decimals, more than the thrust and stroke conversions.
            return Math.Round(dFTorque, 4).ToString();
        }


        /// <summary>
        /// This method is used to Convert Stem Thrust onto PrivUom or NewUom
        /// </summary>
        /// <param name="sPrivUOM">Private UOM</param>
        /// <param name="sNewUOM">New UOM</param>
        /// <param name="sStemThrust">Stem Thrust</param>
        /// <returns>returns stem thrust converted value</returns>
        public string ConvertStemThrust(string sPrivUOM, string sNewUOM, string sStemThrust)
        {
            // Unlike ConvertTorque, an unmatched pair (such as English to English) returns the
            // input itself, rounded to two decimals, because dStemThrust starts as the parsed
            // value.
            Double dSteamThrust = Convert.ToDouble(sStemThrust);
            Double dStemThrust = dSteamThrust;

            if ((sPrivUOM == "English" & sNewUOM == "Metric"))
            {
                // 4.448222 is newtons per pound-force and 0.2248089 is its inverse; 100 lbf to
                // Metric gives "444.82".
                dStemThrust = dSteamThrust * 4.448222;
            }
            else if ((sPrivUOM == "Metric" & sNewUOM == "English"))
            {
                dStemThrust = dSteamThrust * 0.2248089;
            }

            // The result is rounded to two decimals here. Callers that show stem thrust round it
            // again to a whole number.
            return Math.Round(dStemThrust, 2).ToString();
        }

        /// <summary>
        /// This method is used to convert stroke onto PrivUom or NewUom
        /// </summary>
        /// <param name="sPrivUOM">Private UOM</param>
        /// <param name="sNewUOM">New UOM</param>
        /// <param name="sStroke">Stroke</param>
        /// <returns>returns stroke converted value</returns>
        public string ConvertStrokeOnUom(string sPrivUOM, string sNewUOM, string sStroke)
        {
            // As with stem thrust, an unmatched pair returns the input rounded to two decimals.
            Double dStroke = Convert.ToDouble(sStroke);
            Double dFStroke = dStroke;

            if ((sPrivUOM == "English" & sNewUOM == "Metric"))
            {
                // 25.4 is millimetres per inch, so 2 in becomes "50.8". 0.03936996 converts
                // millimetres back to inches.
                dFStroke = dStroke * 25.4;
            }
            else if ((sPrivUOM == "Metric" & sNewUOM == "English"))
            {
                dFStroke = dStroke * 0.03936996;
            }

            return Math.Round(dFStroke, 2).ToString();
        }

        /// <summary>
        /// This method is used for convert Stem Thrust onto new Uom while changing the UOM
        /// </summary>
        /// <param name="sNewUOM">New Uom</param>
        public void ConvertStemThrust(String sNewUOM)
        {
            try
            {
                // This overload works on the stored attribute instead of a text box. It reads
                // StemThrust from the first row of the actuator table, converts it in one
                // direction chosen by sNewUOM, and writes it back through sAttributeValues and
                // Save().
                String sStemthrust = clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["StemThrust"].ToString();
                // An empty stored value is read as 0. A zero value, or an sNewUOM other than
                // "Metric" or "English", leaves dStemThrust at 0, so 0 is saved.
                Double dSteamThrust = Convert.ToDouble(sStemthrust == "" ? "0" : sStemthrust);
                Double dStemThrust = 0;
                if ((dSteamThrust != 0))
                {
                    if (sNewUOM == "Metric")
                    {
                        // The direction comes only from the target: Metric multiplies by 4.448222
                        // as lbf to N, and English multiplies by 0.2248089 as N to lbf.
                        dStemThrust = dSteamThrust * 4.448222;
                    }
                    else if (sNewUOM == "English")
                    {
                        dStemThrust = dSteamThrust * 0.2248089;
                    }
                }

                // The saved value is rounded to a whole number, for example 1000 lbf going to
                // Metric is stored as "4448".
                sAttributeValues[1] = Math.Round(dStemThrust).ToString();
                sAttributeValues[0] = "StemThrust";
                sAttributeValues[2] = "false";
                sAttributeValues[3] = "-";
                // All four slots of sAttributeValues are filled before Save() is called: the
                // attribute name, the rounded value, "false" and "-".
                Save();
            }
            catch (Exception ex)
            {
                // Any failure, including a missing table or row or an unparsable stored value, is
                // shown with the method name appended and nothing is saved.
                frmMsgBox.Show(ex.Message + "ConvertStemThrust", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// This method is used to clear the actuator value
        /// </summary>
        private void ClearTexBox()
        {
            try
            {
                // Resets depend on the valve model: model 10 keeps its minimum air pressure and
                // bench sets, and every other model has them set to "0".
                if (iValveModelID != 10)
                {
                    txtMinReqAirPress.Text = "0";
                    txtFinalBenchSet.Text = "0";
                    txtInitialBenchSet.Text = "0";
                }
                // Only models 9 and 13 have actuator thrust reset.
                if (iValveModelID == 9 || iValveModelID == 13)
                {
                    txtActThrust.Text = "0";
                }
                // Torque is zeroed for every model except 2, which is the model whose torque
                // ChangeActDataOnUOM converts.
                if (iValveModelID != 2)
                {
                    txtTorque.Text = "0";
                }

                // Model 25 also zeroes the 3100 bench sets and the txtFact_* and txtF* boxes.
                if (iValveModelID == 25)
                {
                    txtInitialBenchSet_3100.Text = "0";
                    txtFinalBenchSet_3100.Text = "0";
                    txtFact_Up.Text = "0";
                    txtFact_Down.Text = "0";
                    txtFact_Min.Text = "0";
                    txtFOpen.Text = "0";
                    txtFClose.Text = "0";
                    txtFMin.Text = "0";
                }
            }
            catch (Exception ex)
            {
                // Any exception while clearing is shown with the method name appended. The boxes
                // set before the failure stay at "0".
                frmMsgBox.Show(ex.Message + "ClearTexBox", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }
    }
}
