/*
 * Computes actuator sizing values for the actuator form from its text boxes and the first row of
 * the line item's selection table, and writes the results back into form fields. The minimum
 * required air pressure comes from a linear scale over the gauge range, and the initial and final
 * bench sets come from it and the span. Torque and minimum thrust are read from lookup tables
 * through queries built from the valve size, the shut-off pressure and the combo selections.
 * Torque is converted between English and Metric when the source and target systems differ. The
 * methods pass values through shared text boxes, so call order matters: CalcInitialBenchset reads
 * txtMinReqAirPress, and the V (Metal Seat) path of CalcMinReqAirPres reads txtInitialBenchSet.
 * Exceptions are caught and shown in a message box with the method name appended.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using QuaroDor;
using MelvoLin;
using SmartSelect.Classes;
using System.Reflection;
using System.Globalization;

namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        #region "Calculations"

        /// <summary>
        /// Derives the initial bench set as minimum required air pressure minus span. For example,
        /// 30 minus 12 gives 18. Only single and double acting models are handled; any other model
        /// leaves every field unchanged.
        /// </summary>
        private void CalcInitialBenchset()
        {
            float fMinReqAirPressure = 0;
            float fOpeningPressure = 0;

            float fMaxPressure = 0;
            float fMinPressure = 0;
            float MaxReqAirPressure = 0;
            float MinReqAirPressure = 0;

            double dShutOff = 0;


            // The flag is set before the try and cleared after the catch, so it is cleared again
            // even when an exception is shown in the message box.
            bInCalIniBenchSet = true;
            try
            {
                if (iValveModelID == (int)ValveModel.SingleActing)
                {
                    // Matches the exact display text of the shut-off class. Any other class,
                    // including an empty selection, writes nothing.
                    if (cboShutOffClass.Text.ToString() == "IV (Metal Seat)" || cboShutOffClass.Text.ToString() == "VI (Soft Seat)")
                    {
                        fMinReqAirPressure = (float)Convert.ToDouble(txtMinReqAirPress.Text.Trim());
                        fOpeningPressure = (float)Convert.ToDouble(txtSpan.Text.Trim());

                        if (fMinReqAirPressure >= fOpeningPressure)
                        {
                            txtInitialBenchSet.Text = (Math.Round(fMinReqAirPressure - fOpeningPressure, 2)).ToString();
                        }
                        else
                        {
                            txtInitialBenchSet.Text = "0";
                        }
                    }
                    else if (cboShutOffClass.Text.ToString() == "V (Metal Seat)")
                    {
                        // Blank gauge fields count as 0 so the parse does not throw. A zero in
                        // txtMaxPressData skips the division below.
                        fMaxPressure = (float)Convert.ToDouble(txtMaxData.Text.Trim() == "" ? "0" : txtMaxData.Text.Trim());
                        fMinPressure = (float)Convert.ToDouble(txtMinData.Text.Trim() == "" ? "0" : txtMinData.Text.Trim());
                        MaxReqAirPressure = (float)Convert.ToDouble(txtMaxPressData.Text.Trim() == "" ? "0" : txtMaxPressData.Text.Trim());

                        string sShutoffPressUom = "";
                        string ValDispNae = "";
                        // Only the first row of the selection table is read. An empty PressureUOM
                        // leaves the display unit as "", and that empty unit is passed to the
                        // conversion below.
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                        {
                            sShutoffPressUom = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                            ValDispNae = objActuator.GetDispUnit(sShutoffPressUom);
                        }
                        if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOffPressure"].ToString()))
                        {
                            // Here MinReqAirPressure holds the line item's shut-off pressure,
                            // passed with its display unit and "psi g" to
                            // ChangeShutOffPressureOnUnit. If the column is empty, it stays 0, and
                            // the scaled result below falls back to the gauge minimum.
                            dShutOff = Convert.ToDouble(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOffPressure"].ToString());
                            MinReqAirPressure = (float)Convert.ToDouble(objActuator.ChangeShutOffPressureOnUnit(ValDispNae, "psi g", dShutOff.ToString()));
                        }

                        // Requires a positive gauge range and a non-zero maximum pressure before
                        // dividing. Otherwise the minimum required air pressure is forced to 0,
                        // and the bench set then follows the zero path unless the span is also 0
                        // or negative.
                        if (fMaxPressure > fMinPressure && MaxReqAirPressure != 0)
                        {
                            // Scales the shut-off pressure across the gauge range. For example,
                            // max 60, min 20, max pressure 100 and shut-off 50 give (40 / 100 *
                            // 50) + 20 = 40.
                            fMinReqAirPressure = ((fMaxPressure - fMinPressure) / MaxReqAirPressure * MinReqAirPressure) + fMinPressure;
                        }
                        else
                        {
                            fMinReqAirPressure = 0;
                        }
                        // The scaled value is written back first, so the bench set below and later
                        // readers of txtMinReqAirPress see the same rounded figure.
                        txtMinReqAirPress.Text = Math.Round(fMinReqAirPressure, 2).ToString();

                        fOpeningPressure = (float)Convert.ToDouble(txtSpan.Text.Trim());
                        if (fMinReqAirPressure >= fOpeningPressure)
                        {
                            // Only the V class applies a 1.25 factor. Continuing the example, with
                            // span 12: (40 - 12) * 1.25 = 35.
                            txtInitialBenchSet.Text = (Math.Round((fMinReqAirPressure - fOpeningPressure) * 1.25, 2)).ToString();
                        }
                        else
                        {
                            txtInitialBenchSet.Text = "0";
                        }
                    }
                }
                else if (iValveModelID == (int)ValveModel.DoubleActing)
                {
                    // Double acting uses the plain difference with no factor. It has no else
                    // branch, so when the minimum is below the span, txtInitialBenchSet keeps
                    // whatever it held before.
                    fMinReqAirPressure = (float)Convert.ToDouble(txtMinReqAirPress.Text.Trim());
                    fOpeningPressure = (float)Convert.ToDouble(txtSpan.Text.Trim());
                    if (fMinReqAirPressure >= fOpeningPressure)
                    {
                        txtInitialBenchSet.Text = (Math.Round(fMinReqAirPressure - fOpeningPressure, 2)).ToString();
                    }
                }
                // No need to test NA condition since the modifications had been already done in base valve

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "CalcInitialBenchset", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            bInCalIniBenchSet = false;
        }

        /// <summary>
        /// Looks up the torque for the selected valve size at the smallest tabulated shut-off
        /// pressure at or above the current one, converts it to the line item's unit system, sets
        /// the global stem-thrust unit, and saves the torque attribute.
        /// </summary>
        public void CalcTorque()
        {
            clsGetObjectsClass objClass = new clsGetObjectsClass();

            objClass.clsUnitsConversion_Instance();
            DataTable dtGetActTorqInfo = new DataTable();
            string StrTorqSelc;
            int iValveSizeID = 0;
            string sStrShutOffPressure = "";
            // An empty ValveSize leaves the id at 0, so the query then filters on valveSizeId = 0.
            if (
                !string.IsNullOrEmpty(
                     Convert.ToString(
                      MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ValveSize"])))
            {
                iValveSizeID = Convert.ToInt32(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ValveSize"]));
            }

            sStrShutOffPressure = "0";
            try
            {
                // GetShutOfPressVal replaces the "0" default. A null or empty result is treated as
                // "0" on the next line.
                sStrShutOffPressure = GetShutOfPressVal();
                // Math.Round with no digits rounds to the nearest whole number and sends halves to
                // the even neighbour, so 147.5 becomes 148 and 146.5 becomes 146.
                double dShutOffPressure = Math.Round(Convert.ToDouble(!string.IsNullOrEmpty(sStrShutOffPressure) ? sStrShutOffPressure : "0"));

                //Get torque value from selected valve size & shutoff pressure

                StrTorqSelc = "SELECT Torque FROM ActTorque_L WHERE valveSizeId =" + iValveSizeID + " AND ShutOffPressure >=" + dShutOffPressure + " ORDER BY ShutOffPressure ASC";

                dtGetActTorqInfo = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(StrTorqSelc, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                string strActTorq;
                // No row, or an empty Torque cell, yields an empty string. That empties the torque
                // field and skips both the conversion and the save.
                if (dtGetActTorqInfo != null && dtGetActTorqInfo.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(dtGetActTorqInfo.Rows[0]["Torque"].ToString()))
                    {
                        strActTorq = dtGetActTorqInfo.Rows[0]["Torque"].ToString();
                    }
                    else
                    {
                        strActTorq = "";
                    }
                }
                else
                {
                    strActTorq = "";
                }
                txtTorque.Text = strActTorq.ToString();
                // The stem-thrust unit is reset to lbf on every call, including when no torque is
                // found. It becomes "N" only when the target system is Metric.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";

                // UOM Conversion - Start
                string tempToTorqueUOM = "psi g";
                // The source unit is fixed at "psi g". Its display unit decides whether the
                // tabulated torque is treated as English or Metric.
                string actuatorTorqueUom = "psi g";
                if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                {
                    actuatorTorqueUom = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                }
                // The target unit starts from the line item's PressureUOM, or "psi g" when that is
                // empty, mapped through the display unit and then the gauge unit.
                string ValDispNae = objActuator.GetDispUnit(actuatorTorqueUom);
                ValDispNae = objActuator.GetGuageNewUnit(ValDispNae);
                string tempTorqueUom = objActuator.GetDispUnit(tempToTorqueUOM);

                // "0" and "N/A" are treated like an empty torque: they are neither converted nor
                // saved.
                if (!string.IsNullOrEmpty(txtTorque.Text) && txtTorque.Text != "0" && txtTorque.Text != "N/A")
                {
                    // Only psi g, psi a and Atm count as English. Every other display unit counts
                    // as Metric.
                    if (tempTorqueUom == "psi g" || tempTorqueUom == "psi a" || tempTorqueUom == "Atm")
                    {
                        tempToTorqueUOM = "English";
                    }
                    else
                    {
                        tempToTorqueUOM = "Metric";
                    }
                    if (ValDispNae == "psi g" || ValDispNae == "psi a" || ValDispNae == "Atm")
                    {
                        actuatorTorqueUom = "English";
                    }
                    else
                    {
                        actuatorTorqueUom = "Metric";
                    }
                    // A non-empty UOM column in the line item overrides the system derived from
                    // PressureUOM above.
                    if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        actuatorTorqueUom = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }
                    // Conversion runs only when the source and target systems differ. The
                    // converted result is rounded to two decimals before it is shown.
                    if (tempToTorqueUOM != actuatorTorqueUom)
                    {
                        txtTorque.Text = Convert.ToString(Math.Round(Convert.ToDouble(ConvertTorque(tempToTorqueUOM, actuatorTorqueUom, txtTorque.Text.Trim())), 2));
                    }

                    if (actuatorTorqueUom.ToUpper() == "METRIC")
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                    }

                    // The torque is saved only on this path, after any conversion, so the saved
                    // value is in the target system.
                    SaveActuatorAttributes(txtTorque, "Torque");
                }
                // UOM Conversion - End
                if (dtGetActTorqInfo != null)
                {
                    dtGetActTorqInfo.Dispose();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "CalcTorque", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Scales the minimum required air pressure over the gauge range from the shut-off delta,
        /// and sets the final bench set equal to it. It returns false only when the V (Metal Seat)
        /// bench set plus span exceeds the gauge maximum. Otherwise it returns true, including
        /// after a caught exception.
        /// </summary>
        private bool CalcMinReqAirPres()
        {
            // used Control.text since combo box is object
            bInCalMinReqAirsup = true;
            // These parses and the unit conversion run before the try. A non-numeric entry
            // therefore throws out of the method instead of reaching the message box below.
            float MaxReqAirPressure = (float)Convert.ToDouble(txtMaxData.Text.Trim() == "" ? "0" : txtMaxData.Text.Trim());
            float MinReqAirPressure = (float)Convert.ToDouble(txtMinData.Text.Trim() == "" ? "0" : txtMinData.Text.Trim());
            float Shutoffpress = (float)Convert.ToDouble(txtMaxPressData.Text.Trim() == "" ? "0" : txtMaxPressData.Text.Trim());

            float ShutOffPressure = 0;

            string StrShutPressUOM = "";
            string ValDisplayName = "";

            if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
            {
                StrShutPressUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                ValDisplayName = objActuator.GetDispUnit(StrShutPressUOM);
            }
            double dShutOff = Convert.ToDouble(txtShutOffDelta.Text.Trim() == "" ? "0" : txtShutOffDelta.Text.Trim());
            // The shut-off delta is passed with the line item's display unit and "psi g" to
            // ChangeShutOffPressureOnUnit. A blank delta becomes 0, so the result collapses to the
            // gauge minimum.
            ShutOffPressure = (float)Convert.ToDouble(objActuator.ChangeShutOffPressureOnUnit(ValDisplayName, "psi g", dShutOff.ToString()));

            float fActualMinReqAirPressure = 0;
            float OpeningPressure = 0;
            try
            {
                // When the gauge maximum is not above the minimum (both blank counts as 0 and 0),
                // the minimum required air pressure and the final bench set are both set to "0".
                if (MaxReqAirPressure > MinReqAirPressure)
                {
                    if (iValveModelID == (int)ValveModel.SingleActing)
                    {

                        if (cboShutOffClass.Text.ToString() == "IV (Metal Seat)" || cboShutOffClass.Text.ToString() == "VI (Soft Seat)")
                        {  // added checking with active combo 
                            // Included max values to avoid error when none selected
                            fActualMinReqAirPressure = ((MaxReqAirPressure - MinReqAirPressure) / Shutoffpress * ShutOffPressure) + MinReqAirPressure;
                            txtMinReqAirPress.Text = (Math.Round(fActualMinReqAirPressure, 2)).ToString();
                            // The rounded value is also kept numerically for the order code,
                            // separate from the text field.
                            MinReqAirPressOrderCode = Math.Round(fActualMinReqAirPressure, 2);
                        }
                        else if (cboShutOffClass.Text.ToString() == "V (Metal Seat)")
                        {
                            // Recalculate Minreqairpress using gauge scr
                            OpeningPressure = (float)Convert.ToDouble(txtInitialBenchSet.Text.Trim());
                            // The V class works backwards from the bench set: minimum required air
                            // pressure = initial bench set + span. For example, 35 + 12 = 47.
                            fActualMinReqAirPressure = (float)Convert.ToDouble(txtSpan.Text.Trim());
                            fActualMinReqAirPressure = OpeningPressure + fActualMinReqAirPressure;

                            // The gauge-maximum check runs only when txtMinData is filled in.
                            // Without it, the sum is never written to txtMinReqAirPress.
                            if (txtMinData.Text != "")
                            {
                                // If the sum exceeds the gauge maximum (for example 47 against
                                // 40), txtMinReqAirPress keeps its old value, the final bench set
                                // copies that old value, and the method reports false.
                                if ((float)Convert.ToDouble(fActualMinReqAirPressure.ToString()) > (float)Convert.ToDouble(txtMaxData.Text.Trim() != "" ? txtMaxData.Text : "0"))
                                {
                                    txtFinalBenchSet.Text = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text), 2).ToString();
                                    return false;
                                }
                                else
                                {
                                    txtMinReqAirPress.Text = (Math.Round(fActualMinReqAirPressure, 2)).ToString();
                                }
                            }

                        }
                        // For single acting, the final bench set mirrors whatever
                        // txtMinReqAirPress now holds, including when no shut-off class matched.
                        txtFinalBenchSet.Text = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text), 2).ToString();
                    }
                    else if (iValveModelID == (int)ValveModel.DoubleActing)
                    {
                        // Double acting always uses the scaled formula, whatever the shut-off
                        // class.
                        fActualMinReqAirPressure = ((MaxReqAirPressure - MinReqAirPressure) / Shutoffpress * ShutOffPressure) + MinReqAirPressure;
                        txtMinReqAirPress.Text = (Math.Round(fActualMinReqAirPressure, 2)).ToString();
                        MinReqAirPressOrderCode = Math.Round(fActualMinReqAirPressure, 2);
                        txtFinalBenchSet.Text = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text), 2).ToString();
                    }
                }
                else
                {
                    if (iValveModelID == (int)ValveModel.SingleActing)
                    {
                        txtMinReqAirPress.Text = "0";
                        txtFinalBenchSet.Text = "0";
                    }
                    else if (iValveModelID == (int)ValveModel.DoubleActing)
                    {
                        txtMinReqAirPress.Text = "0";
                        txtFinalBenchSet.Text = "0";
                    }
                }

                bInCalMinReqAirsup = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "CalcMinReqAirPres", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return true;
        }

        /// <summary>
        /// Follows the same branches as CalcMinReqAirPres, but on the non-zero paths it never
        /// writes txtMinReqAirPress. It only recomputes the order code and copies the existing
        /// field into the final bench set.
        /// </summary>
        private bool CalcMinReqAirPresLoading()
        {
            // used Control.text since combo box is object
            bInCalMinReqAirsup = true;
            float MaxReqAirPressure = (float)Convert.ToDouble(txtMaxData.Text.Trim() == "" ? "0" : txtMaxData.Text.Trim());
            float MinReqAirPressure = (float)Convert.ToDouble(txtMinData.Text.Trim() == "" ? "0" : txtMinData.Text.Trim());
            float Shutoffpress = (float)Convert.ToDouble(txtMaxPressData.Text.Trim() == "" ? "0" : txtMaxPressData.Text.Trim());

            float ShutOffPressure = 0;

            string StrShutPressUOM = "";
            string ValDisplayName = "";

            // The display unit is read from the line item's first row, as in CalcMinReqAirPres.
            if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
            {
                StrShutPressUOM = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                ValDisplayName = objActuator.GetDispUnit(StrShutPressUOM);
            }
            double dShutOff = Convert.ToDouble(txtShutOffDelta.Text.Trim() == "" ? "0" : txtShutOffDelta.Text.Trim());
            ShutOffPressure = (float)Convert.ToDouble(objActuator.ChangeShutOffPressureOnUnit(ValDisplayName, "psi g", dShutOff.ToString()));

            float fActualMinReqAirPressure = 0;
            float OpeningPressure = 0;
            try
            {
                if (MaxReqAirPressure > MinReqAirPressure)
                {
                    if (iValveModelID == (int)ValveModel.SingleActing)
                    {

                        if (cboShutOffClass.Text.ToString() == "IV (Metal Seat)" || cboShutOffClass.Text.ToString() == "VI (Soft Seat)")
                        {  // added checking with active combo 
                            // Included max values to avoid error when none selected
                            fActualMinReqAirPressure = ((MaxReqAirPressure - MinReqAirPressure) / Shutoffpress * ShutOffPressure) + MinReqAirPressure;
                            // Only the order code is updated here. The text box keeps the value it
                            // already holds.
                            MinReqAirPressOrderCode = Math.Round(fActualMinReqAirPressure, 2);
                        }
                        else if (cboShutOffClass.Text.ToString() == "V (Metal Seat)")
                        {
                            // Recalculate Minreqairpress using gauge scr
                            if (txtInitialBenchSet.Text != "N/A" && txtSpan.Text != "N/A")
                            {
                                OpeningPressure = (float)Convert.ToDouble(txtInitialBenchSet.Text.Trim());
                                fActualMinReqAirPressure = (float)Convert.ToDouble(txtSpan.Text.Trim());
                                fActualMinReqAirPressure = OpeningPressure + fActualMinReqAirPressure;

                                if (txtMinData.Text != "")
                                {
                                    // An over-range sum returns false with the final bench set
                                    // copied from the existing minimum required air pressure.
                                    if ((float)Convert.ToDouble(fActualMinReqAirPressure.ToString()) > (float)Convert.ToDouble(txtMaxData.Text.Trim() != "" ? txtMaxData.Text : "0"))
                                    {
                                        txtFinalBenchSet.Text = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text), 2).ToString();
                                        return false;
                                    }
                                }
                            }
                        }
                        txtFinalBenchSet.Text = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text), 2).ToString();
                    }
                    else if (iValveModelID == (int)ValveModel.DoubleActing)
                    {
                        fActualMinReqAirPressure = ((MaxReqAirPressure - MinReqAirPressure) / Shutoffpress * ShutOffPressure) + MinReqAirPressure;
                        MinReqAirPressOrderCode = Math.Round(fActualMinReqAirPressure, 2);
                        txtFinalBenchSet.Text = Math.Round(Convert.ToDouble(txtMinReqAirPress.Text), 2).ToString();
                    }
                }
                else
                {
                    // The zero path does write the text boxes, just as CalcMinReqAirPres does.
                    if (iValveModelID == (int)ValveModel.SingleActing)
                    {
                        txtMinReqAirPress.Text = "0";
                        txtFinalBenchSet.Text = "0";
                    }
                    else if (iValveModelID == (int)ValveModel.DoubleActing)
                    {
                        txtMinReqAirPress.Text = "0";
                        txtFinalBenchSet.Text = "0";
                    }
                }
                bInCalMinReqAirsup = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "CalcMinReqAirPresLoading", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return true;
        }

        #endregion

        #region "Reset"

        /// <summary>
        /// Returns the smallest Trust value, as text, among actuator rows rated at or above the
        /// current shut-off pressure. It returns "0" when the model has no branch, nothing matches,
        /// or an exception is caught.
        /// </summary>
        public string CalMinimumThrust(int iValModID)
        {
            string strMinTrust = "0";
            strMinTrust = GetShutOfPressVal();
            //Setting default value
            string strtempMinTrust = "0";


            try
            {
                // The value is parsed with the current culture and formatted invariantly, so the
                // number is always written into the SQL with a period as the decimal separator.
                string sMinPressure = Convert.ToDouble(strMinTrust).ToString(CultureInfo.InvariantCulture);
                // The branch is chosen by the iValModID argument, but every query filters on the
                // field iValveModelID. Another model runs no query.
                sQuery = "";
                // Actuated models filter on flow direction. The two cylinder-control models filter
                // on trim control instead and use identical queries. A null combo SelectedValue is
                // sent as 0.
                if (iValModID == (int)ValveModel.Actuated || iValModID == (int)ValveModel.ActuatedwithPositioner)
                {
                    sQuery = "";
                    sQuery = "SELECT Min(Trust) as Thrust From Actuator_L WHERE TrimSizeID = " + (cboTrimSize.SelectedValue == null ? "0" : cboTrimSize.SelectedValue) + " AND ValveSizeID = " + (cboValveSize.SelectedValue == null ? "0" : cboValveSize.SelectedValue) +
                            " AND FlowDirect= " + (cboFlowDirection.SelectedValue == null ? "0" : cboFlowDirection.SelectedValue) +
                            " AND MaxPressure >= " + sMinPressure + " AND ValveModelID = " + iValveModelID;
                }
                else if (iValModID == (int)ValveModel.AnalogCylindercontrol)
                {
                    sQuery = "";
                    sQuery = "SELECT Min(Trust) as Thrust From Actuator_L WHERE TrimSizeID = " + (cboTrimSize.SelectedValue == null ? "0" : cboTrimSize.SelectedValue) + " AND ValveSizeID = " + (cboValveSize.SelectedValue == null ? "0" : cboValveSize.SelectedValue) +
                            " AND TrimControlID = " + (cboTrimControl.SelectedValue == null ? "0" : cboTrimControl.SelectedValue) +
                            " AND MaxPressure >= " + sMinPressure + " AND ValveModelID = " + iValveModelID;
                }
                else if (iValModID == (int)ValveModel.DigitalCylindercontrol)
                {
                    sQuery = "";
                    sQuery = "SELECT Min(Trust) as Thrust From Actuator_L WHERE TrimSizeID = " + (cboTrimSize.SelectedValue == null ? "0" : cboTrimSize.SelectedValue) + " AND ValveSizeID = " + (cboValveSize.SelectedValue == null ? "0" : cboValveSize.SelectedValue) +
                            " AND TrimControlID = " + (cboTrimControl.SelectedValue == null ? "0" : cboTrimControl.SelectedValue) +
                            " AND MaxPressure >= " + sMinPressure + " AND ValveModelID = " + iValveModelID;
                }

                DataTable dtActuatorMaxTrust = new DataTable();
                dtActuatorMaxTrust = (SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));

                //Minimum Trust
                if (dtActuatorMaxTrust != null && dtActuatorMaxTrust.Rows.Count > 0)
                {
                    // MIN over no matching rows still returns one row with a null Thrust. Its
                    // empty text falls back to "0" below.
                    strtempMinTrust = dtActuatorMaxTrust.Rows[0]["Thrust"].ToString();

                    //Setting default value
                    if (string.IsNullOrEmpty(strtempMinTrust))
                        strtempMinTrust = "0";
                }
                // The table is disposed only on the normal path. An exception before this point
                // goes straight to the catch.
                if (dtActuatorMaxTrust != null)
                {
                    dtActuatorMaxTrust.Dispose();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "CalMinimumThrust", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return strtempMinTrust;
        }

        /// <summary>
        /// Used to obtain the Valve travel
        /// </summary>
        /// <param name="dtSelection"></param>
        private void CalValTravel(DataTable dtSelection)
        {
            // Fills the stroke combo with the valve travel entry that matches the travel from
            // GetVlvTravel, showing it in inches or millimetres depending on the line item's UOM.
            try
            {
                DataTable dtValveTravelCollection = new DataTable();
                string strUOM = "";
                // An empty UOM leaves strUOM as "". Neither query is then built, and an empty
                // query string is passed to FillDataTable.
                if (!string.IsNullOrEmpty(dtSelection.Rows[0]["UOM"].ToString()))
                {
                    strUOM = dtSelection.Rows[0]["UOM"].ToString();
                }
                string VTravel = "0";
                VTravel = objActuator.GetVlvTravel(dtSelection);
                // Single quotes are doubled so the travel fits inside the quoted SQL literal. A
                // null travel becomes an empty literal.
                string sSafeTravel = (VTravel ?? "").Replace("'", "''");

                sQuery = "";
                if (strUOM == "English")
                {
                    // CSTR returns the travel as text, so the combo shows it as a string.
                    sQuery = "" +
                        " SELECT CSTR(ValveTravel_InVal) AS ValveTravel_In, ValveTravelID " +
                        " FROM ActValveTravel_Ref WHERE ValveTravel_InVal = '" + sSafeTravel + "'";
                }
                else if (strUOM == "Metric")
                {
                    // The Metric query shows the millimetre column but still matches on the inch
                    // column, so the travel is compared against inch values in both cases.
                    sQuery = "" +
                        " SELECT CSTR(ValveTravel_mmVal) AS ValveTravel_mm , ValveTravelID " +
                        " FROM ActValveTravel_Ref WHERE ValveTravel_InVal = '" + sSafeTravel + "'";
                }
                dtValveTravelCollection = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                // The combo is bound to a copy, so disposing dtValveTravelCollection below leaves
                // the combo's data intact.
                BindComboBox(ref this.cboStroke, dtValveTravelCollection.Copy());

                cboStroke.TextAlign = HorizontalAlignment.Left;
                if (dtValveTravelCollection != null)
                {
                    dtValveTravelCollection.Dispose();
                }
            }
            catch (Exception ex)
            {
                // The method name is taken through reflection for the message text instead of
                // being written as a literal, as the other methods do.
                frmMsgBox.Show(ex.Message + " " + MethodInfo.GetCurrentMethod().Name, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }
        #endregion
    }
}
