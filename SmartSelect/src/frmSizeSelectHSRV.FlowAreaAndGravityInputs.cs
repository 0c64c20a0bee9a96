/*
 * Event handlers for the sizing form's flow-rate, area, unit and fluid-property inputs. The
 * TextChanged handlers for flow, viscosity and density compare the new text against a stored
 * baseline value and unit. An edit that is more than a unit re-expression calls ClearRequiredArea,
 * and each value is written through InsertTxtValueToServiceCondition. Unit combo handlers convert
 * the displayed number and then advance the baselines held in oldFlowRateValue and oldFlowRateUnit
 * (index 1 vapor, index 2 liquid). KeyPress handlers vet each keystroke through validateDecimal,
 * Leave handlers turn an empty box into "0", and IsDataLoading keeps several writes from happening
 * while the form is being filled.
 */
namespace SmartSelect
{
    using System;
    using MelvoLin;
    using System.Windows.Forms;


    public partial class frmSizeSelectHSRV : System.Windows.Forms.Form
    {

        /// <summary>
        /// Runs on every change to the vapor flow box, whether the user types or
        /// cboReqPFlowUOM2_TextChanged assigns a converted value. It clears the required area only
        /// for genuine edits, refreshes the required-field label and the preliminary total, and
        /// advances the stored vapor baseline in oldFlowRateValue[1].
        /// </summary>
        private void txtReqPressFlow2_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The re-expression check runs only when the box is non-blank and a unit is
                // selected. It also needs IsDataLoading to be false and
                // isSkipConvertedFlowRateCheck to be true, so loading data never clears the
                // required area.
                if (txtReqPressFlow2.Text.Trim() != "" && cboReqPFlowUOM2.SelectedValue != null && !IsDataLoading && isSkipConvertedFlowRateCheck)
                {
                    // The check converts the stored baseline (oldFlowRateUnit[1],
                    // oldFlowRateValue[1]) into the selected unit and compares it, as text, with
                    // the box. During a unit switch the baseline still holds the old pair, so if
                    // ConvertFlowRate turns 100 into 50 and the box now reads "50", nothing is
                    // cleared. Typing "60" does not match and clears the area.
                    if(ConvertFlowRate(oldFlowRateUnit[1], oldFlowRateValue[1], cboReqPFlowUOM2.SelectedValue.ToString()).ToString() != txtReqPressFlow2.Text)
                    {
                        ClearRequiredArea();
                    }
                }
                // The test is not trimmed, so a box holding only spaces keeps the black label. The
                // leading " * " with red text marks the field as still required.
                if (!string.IsNullOrEmpty(txtReqPressFlow2.Text))
                {
                    lblFlowCapacity2.ForeColor = System.Drawing.Color.Black;
                    lblFlowCapacity2.Text = "    Vapor Flow Capacity";
                }
                else
                {
                    lblFlowCapacity2.Text = " * Vapor Flow Capacity";
                    lblFlowCapacity2.ForeColor = System.Drawing.Color.Red;
                }
                if (!string.IsNullOrEmpty(txtReqPressFlow2.Text) && !string.IsNullOrEmpty(txtReqPressFlow3.Text))
                {
                    txtPreliminaryFlow.Text = (Convert.ToDouble(txtReqPressFlow2.Text) + Convert.ToDouble(txtReqPressFlow3.Text)).ToString();
                }
                // A lone "-" or "." is the start of a number being typed, so it is neither stored
                // in the service condition nor parsed as the new baseline.
                if (txtReqPressFlow2.Text.Trim() != "-" && txtReqPressFlow2.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition((txtReqPressFlow2.Text), "VaporFlowRate");

                    // The parsed value becomes the baseline for the next re-expression check and
                    // unit conversion. Because it is updated after the check above, the check
                    // always compares against the value from before this change.
                    if (txtReqPressFlow2.Text.Trim() != string.Empty) { oldFlowRateValue[1] = Convert.ToDouble(txtReqPressFlow2.Text);  }
                }

            }
            catch (Exception ex)
            {
                // The handler name is appended to the exception text in the message box, and the
                // same exception is written to the error log under the form's log name.
                frmMsgBox.Show(ex.Message + "txtReqPressFlow2_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtReqPressFlow2_TextChanged");
            }
        }
        /// <summary>
        /// Converts the vapor flow to a newly selected unit. This happens only for Two-Phase fluid
        /// (compared case-insensitively) with two-phase type index 0 or 1. For any other fluid or
        /// type, the vapor flow box is blanked instead.
        /// </summary>
        private void cboReqPFlowUOM2_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(cboFluidType.Text) && cboFluidType.Text.ToUpper() == "TWO-PHASE")
                {
                    if (cboTwoPhaseType.SelectedIndex == 0 || cboTwoPhaseType.SelectedIndex == 1)
                    {
                        if (cboReqPFlowUOM2.Text != string.Empty)
                        {
                            // SelectedValue is read here before any null test. A null value
                            // throws, and the empty catch at the end then ends the handler
                            // silently.
                            objHydroPRVParameters.Q_Unit = cboReqPFlowUOM2.SelectedValue.ToString();
                            objHydroPRVParameters.W_Unit = cboReqPFlowUOM2.SelectedValue.ToString();
                            if (txtReqPressFlow2.Text.Trim() != "")
                            {
                                // The order of these steps matters. The current number is saved as
                                // the baseline first. Assigning the converted text then raises
                                // txtReqPressFlow2_TextChanged while oldFlowRateUnit[1] still
                                // names the previous unit, so that handler sees a plain
                                // re-expression and does not clear the required area.
                                oldFlowRateValue[1] = Convert.ToDouble(txtReqPressFlow2.Text);

                                // Assigning Text raises TextChanged only when the string actually
                                // changes, so selecting the same unit again causes no second pass
                                // through the flow handler.
                                if (cboReqPFlowUOM2.SelectedValue != null) txtReqPressFlow2.Text = ConvertFlowRate(oldFlowRateUnit[1], Convert.ToDouble(txtReqPressFlow2.Text), cboReqPFlowUOM2.SelectedValue.ToString()).ToString();
                            }
                            // Both branches take the unit back from objHydroPRVParameters. After
                            // this line, oldFlowRateUnit[1] names the unit now shown, ready to be
                            // the from-unit for the next switch.
                            if (objHydroPRVParameters.Q_Unit == "")
                            {
                                oldFlowRateUnit[1] = (string)objHydroPRVParameters.Q_Unit;
                            }
                            else
                            {
                                oldFlowRateUnit[1] = (string)objHydroPRVParameters.W_Unit;
                            }

                        }
                    }
                    else
                    {
                        // Blanking the box re-enters txtReqPressFlow2_TextChanged with empty text,
                        // which turns the vapor label red with the required marker.
                        txtReqPressFlow2.Text = "";
                    }
                }
                else
                {
                    txtReqPressFlow2.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Liquid flow counterpart of the vapor handler, limited to Two-Phase fluid with type index
        /// 0 or 1. Any other fluid or type blanks the box. A blank or whitespace-only box also
        /// resets the label and stores an empty liquid flow.
        /// </summary>
        private void txtReqPressFlow3_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(cboFluidType.Text) && cboFluidType.Text.ToUpper() == "TWO-PHASE")
                {
                    if (cboTwoPhaseType.SelectedIndex == 0 || cboTwoPhaseType.SelectedIndex == 1)
                    {
                        if (txtReqPressFlow3.Text.Trim() != "")
                        {
                            // Same re-expression check as for vapor, using the liquid baseline at
                            // index 2 and cboReqPFlowUOM3. It is skipped while data is loading or
                            // when isSkipConvertedFlowRateCheck is false.
                            if (isSkipConvertedFlowRateCheck && !IsDataLoading && cboReqPFlowUOM3.SelectedValue != null)
                            {
                                if (ConvertFlowRate(oldFlowRateUnit[2], oldFlowRateValue[2], cboReqPFlowUOM3.SelectedValue.ToString()).ToString() != txtReqPressFlow3.Text)
                                {
                                    ClearRequiredArea();
                                }
                            }
                            if (!string.IsNullOrEmpty(txtReqPressFlow3.Text))
                            {
                                lblFlowCapacity3.ForeColor = System.Drawing.Color.Black;
                                lblFlowCapacity3.Text = "    Liquid Flow Capacity";
                            }
                            else
                            {
                                lblFlowCapacity3.Text = " * Liquid Flow Capacity";
                                lblFlowCapacity3.ForeColor = System.Drawing.Color.Red;
                            }
                            // Guards against a partial number ("-" or ".") before storing the
                            // value, parsing the baseline, or summing.
                            if (txtReqPressFlow3.Text.Trim() != "-" && txtReqPressFlow3.Text.Trim() != ".")
                            {
                                InsertTxtValueToServiceCondition((txtReqPressFlow3.Text), "LiquidFlowRate");
                                if (txtReqPressFlow3.Text.Trim() != string.Empty) { oldFlowRateValue[2] = Convert.ToDouble(txtReqPressFlow3.Text); }

                                // The total is recomputed here as well, so an edit to either flow
                                // box refreshes txtPreliminaryFlow, provided both boxes are
                                // non-empty.
                                if (!string.IsNullOrEmpty(txtReqPressFlow2.Text) && !string.IsNullOrEmpty(txtReqPressFlow3.Text))
                                {
                                    txtPreliminaryFlow.Text = (Convert.ToDouble(txtReqPressFlow2.Text) + Convert.ToDouble(txtReqPressFlow3.Text)).ToString();
                                }
                            }
                        }
                        else
                        {
                            // Assigning "" to a whitespace-only box re-enters this handler once.
                            // The second pass lands here again, assigns an unchanged "", and
                            // stops.
                            txtReqPressFlow3.Text = "";
                            lblFlowCapacity3.Text = " * Liquid Flow Capacity";
                            lblFlowCapacity3.ForeColor = System.Drawing.Color.Red;
                            InsertTxtValueToServiceCondition((txtReqPressFlow3.Text), "LiquidFlowRate");
                        }
                    }
                    else
                    {
                        txtReqPressFlow3.Text = "";
                    }
                }
                else
                {
                    txtReqPressFlow3.Text = "";
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtReqPressFlow3_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtReqPressFlow3_TextChanged");
            }
        }

        /// <summary>
        /// Unlike the vapor unit handler, this one is not gated on fluid type. It converts whenever
        /// the combo has text and the liquid box is non-blank.
        /// </summary>
        private void cboReqPFlowUOM3_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (cboReqPFlowUOM3.Text != string.Empty)
                {
                    objHydroPRVParameters.Q_Unit = cboReqPFlowUOM3.SelectedValue.ToString();
                    objHydroPRVParameters.W_Unit = cboReqPFlowUOM3.SelectedValue.ToString();
                    if (txtReqPressFlow3.Text.Trim() != "" && cboReqPFlowUOM3.SelectedValue != null)
                    {
                        // As in the vapor case, the baseline value is stored before the converted
                        // text is assigned. The unit at index 2 is advanced only afterwards, so
                        // txtReqPressFlow3_TextChanged treats the assignment as a re-expression.
                        oldFlowRateValue[2] = Convert.ToDouble(txtReqPressFlow3.Text);
                        txtReqPressFlow3.Text = ConvertFlowRate(oldFlowRateUnit[2], Convert.ToDouble(txtReqPressFlow3.Text), cboReqPFlowUOM3.SelectedValue.ToString()).ToString();
                    }
                    // Either branch ends with oldFlowRateUnit[2] holding the unit now shown, so
                    // the next switch converts from it.
                    if (objHydroPRVParameters.Q_Unit == "")
                    {
                        oldFlowRateUnit[2] = (string)objHydroPRVParameters.Q_Unit;
                    }
                    else
                    {
                        oldFlowRateUnit[2] = (string)objHydroPRVParameters.W_Unit;
                    }
                }
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// Converts an area by going through square inches. The input is first turned into square
        /// inches from str_InputUM, and that result is then converted to str_OutputUM. Each unit
        /// therefore needs only a to-inch and a from-inch conversion in objUnitsConversion.
        /// </summary>
        public double convertArea(double dbl_InputNumber, string str_InputUM, string str_OutputUM)
        {
            double functionReturnValue = 0;
            double dbl_Area_Inch2 = 0;
            //------inch^2
            dbl_Area_Inch2 = objUnitsConversion.ConvertAreaToInches(dbl_InputNumber, str_InputUM);

            functionReturnValue = objUnitsConversion.ConvertAreaFromInches(dbl_Area_Inch2, str_OutputUM);

            return functionReturnValue;
        }

        /// <summary>
        /// Re-expresses the preliminary area in the newly chosen unit. It also records the unit in
        /// row 0 of the service condition table and keeps s_AreaOldUnit as the from-unit for the
        /// next change.
        /// </summary>
        private void cboRequiredArea_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {

                // The unit is written to the data set only when the form is not loading, so
                // loading saved data does not rewrite the row it is reading from.
                if (!IsDataLoading)
                {
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["RequiredAreaUOM"] = cboRequiredArea.SelectedValue;
                }
                // The label is refreshed even during loading, from sSelectedAreaUnit rather than
                // from the combo.
                lblSelectedAreaUnit.Text = sSelectedAreaUnit;
                if (cboRequiredArea.Text != string.Empty && !IsDataLoading)
                {
                    // If the area box is empty, dCalculatedOrificeArea keeps whatever value it
                    // held from an earlier change.
                    if (txtPreliminaryArea.Text != string.Empty)
                    {
                        dCalculatedOrificeArea = Convert.ToDouble(txtPreliminaryArea.Text);
                    }
                    s_AreaNewUnit = cboRequiredArea.SelectedValue.ToString();
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["RequiredAreaUOM"] = cboRequiredArea.SelectedValue;

                    // Conversion needs a non-blank area, both units known and a non-zero area. On
                    // the first change s_AreaOldUnit may still be null, so no conversion happens
                    // and only the unit is recorded.
                    if (txtPreliminaryArea.Text.Trim() != "" && s_AreaNewUnit != null && s_AreaOldUnit != null
                        && dCalculatedOrificeArea != 0)
                    {
                        //Convert Area in new unit and display in the Required Area textbox

                        double dblConvertedAreaToReqAreaUOM = Math.Round(convertArea(dCalculatedOrificeArea, s_AreaOldUnit, s_AreaNewUnit), 3);

                        // The converted area is rounded to three places, for example 16.12903
                        // shows as "16.129". When chkNoServiceConditions is checked, the box is
                        // blanked instead.
                        if (!chkNoServiceConditions.Checked)
                        {
                            txtPreliminaryArea.Text = dblConvertedAreaToReqAreaUOM.ToString();
                        }
                        else
                        {
                            txtPreliminaryArea.Text = "";
                        }

                    }
                    // The old unit advances even when no conversion took place, so the next change
                    // converts from the unit shown now.
                    s_AreaOldUnit = s_AreaNewUnit;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboRequiredArea_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboRequiredArea_TextChanged");
            }
        }

        /// <summary>
        /// Copies the selected inlet loss unit into the InletLossUOM column of row 0, except while
        /// loading or when the combo text is empty.
        /// </summary>
        private void cboInletLossPer_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(cboInletLossPer.Text) && !IsDataLoading)
                {
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["InletLossUOM"] = cboInletLossPer.SelectedValue;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboInletLossPer_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboInletLossPer_TextChanged");
            }
        }
        /// <summary>
        /// Builds the text the box would hold once the key is applied. It then hands that text,
        /// together with the current text and caret position, to validateDecimal. The result
        /// becomes e.Handled, and WinForms drops the key when Handled is true. The numeric
        /// arguments are 9 and 3, and the final flag is false.
        /// </summary>
        private void txtMassFluxTwoPhase_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strText = null;
                if (txtMassFluxTwoPhase.SelectionLength > 0)
                {
                    // With a selection, the key's character replaces the selected text. Without
                    // one, it is inserted at the caret.
                    strText = txtMassFluxTwoPhase.Text.Replace(txtMassFluxTwoPhase.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strText = txtMassFluxTwoPhase.Text.Insert(txtMassFluxTwoPhase.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(strText, txtMassFluxTwoPhase.Text, txtMassFluxTwoPhase.SelectionStart, 9, 3, (int)e.KeyChar, false);
                // Enter (character 13) puts focus back on this same box.
                if (e.KeyChar == (char)13)
                {
                    txtMassFluxTwoPhase.Focus();
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtMassFluxTwoPhase_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtMassFluxTwoPhase_KeyPress");
            }
        }
        /// <summary>
        /// Same keystroke filter as the mass flux box, with arguments 9 and 3 and the flag false.
        /// Enter refocuses the box.
        /// </summary>
        private void txtCombinedSpvol90P1_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strText = null;
                if (txtCombinedSpvol90P1.SelectionLength > 0)
                {
                    strText = txtCombinedSpvol90P1.Text.Replace(txtCombinedSpvol90P1.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strText = txtCombinedSpvol90P1.Text.Insert(txtCombinedSpvol90P1.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(strText, txtCombinedSpvol90P1.Text, txtCombinedSpvol90P1.SelectionStart, 9, 3, (int)e.KeyChar, false);
                if (e.KeyChar == (char)13)
                {
                    txtCombinedSpvol90P1.Focus();
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtCombinedSpvol90P1_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtCombinedSpvol90P1_KeyPress");
            }
        }
        /// <summary>
        /// Same keystroke filter, with arguments 9 and 3 and the flag false. Enter refocuses the
        /// box.
        /// </summary>
        private void txtCombinedSpvolInlet_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strText = null;
                if (txtCombinedSpvolInlet.SelectionLength > 0)
                {
                    strText = txtCombinedSpvolInlet.Text.Replace(txtCombinedSpvolInlet.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strText = txtCombinedSpvolInlet.Text.Insert(txtCombinedSpvolInlet.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(strText, txtCombinedSpvolInlet.Text, txtCombinedSpvolInlet.SelectionStart, 9, 3, (int)e.KeyChar, false);
                if (e.KeyChar == (char)13)
                {
                    txtCombinedSpvolInlet.Focus();
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtCombinedSpvolInlet_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtCombinedSpvolInlet_KeyPress");
            }
        }
        /// <summary>
        /// Same filter but with arguments 3 and 3, so this box is held to different limits than the
        /// 9-and-3 boxes. Enter moves focus on to txtAtmPress.
        /// </summary>
        private void txtSpecificGravity_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strText = null;
                if (txtSpecificGravity.SelectionLength > 0)
                {
                    strText = txtSpecificGravity.Text.Replace(txtSpecificGravity.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strText = txtSpecificGravity.Text.Insert(txtSpecificGravity.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(strText, txtSpecificGravity.Text, txtSpecificGravity.SelectionStart, 3, 3, (int)e.KeyChar, false);
                if (e.KeyChar == (char)13)
                {
                    txtAtmPress.Focus();
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtSpecificGravity_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtSpecificGravity_KeyPress");
            }
        }

        /// <summary>
        /// Same filter with arguments 4 and 3 and the flag false. Enter refocuses the box.
        /// </summary>
        private void txtVaporPressure_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strText = null;
                if (txtVaporPressure.SelectionLength > 0)
                {
                    strText = txtVaporPressure.Text.Replace(txtVaporPressure.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strText = txtVaporPressure.Text.Insert(txtVaporPressure.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(strText, txtVaporPressure.Text, txtVaporPressure.SelectionStart, 4, 3, (int)e.KeyChar, false);
                if (e.KeyChar == (char)13)
                {
                    txtVaporPressure.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtSpecificGravity_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtSpecificGravity_KeyPress");
            }
        }

        /// <summary>
        /// Same filter with arguments 9 and 3 and the flag false. Enter refocuses the box.
        /// </summary>
        private void txtDensity1_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strText = null;
                if (txtDensity1.SelectionLength > 0)
                {
                    strText = txtDensity1.Text.Replace(txtDensity1.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strText = txtDensity1.Text.Insert(txtDensity1.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(strText, txtDensity1.Text, txtDensity1.SelectionStart, 9, 3, (int)e.KeyChar, false);
                if (e.KeyChar == (char)13)
                {
                    txtDensity1.Focus();
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtDensity1_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtDensity1_KeyPress");
            }
        }
        /// <summary>
        /// Same filter with arguments 9 and 3 and the flag false. Enter refocuses the box.
        /// </summary>
        private void txtCompress_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strText = null;
                if (txtCompress.SelectionLength > 0)
                {
                    strText = txtCompress.Text.Replace(txtCompress.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strText = txtCompress.Text.Insert(txtCompress.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(strText, txtCompress.Text, txtCompress.SelectionStart, 9, 3, (int)e.KeyChar, false);
                if (e.KeyChar == (char)13)
                {
                    txtCompress.Focus();
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtCompress_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtCompress_KeyPress");
            }
        }

        /// <summary>
        /// One box serves two layouts. For Two-Phase fluid with a type index above 0, every change
        /// clears the required area and drives lblCompressibility. For Liquid fluid it drives
        /// lblMolecularWeight. In both cases, and for other fluids too, the value is stored as
        /// SpecificGravity.
        /// </summary>
        private void txtSpecificGravity_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // This comparison is case-sensitive and uses SelectedIndex > 0, unlike the flow
                // handlers, which accept index 0 or 1 and compare case-insensitively.
                if (cboFluidType.Text == "Two-Phase" && cboTwoPhaseType.SelectedIndex > 0)
                {
                    ClearRequiredArea();

                    if (!string.IsNullOrEmpty(txtSpecificGravity.Text))
                    {
                        lblCompressibility.ForeColor = System.Drawing.Color.Black;
                        lblCompressibility.Text = "Sp. Gravity";
                    }
                    else
                    {
                        lblCompressibility.Text = "* Sp. Gravity";
                        lblCompressibility.ForeColor = System.Drawing.Color.Red;
                    }
                }
                if (cboFluidType.Text == "Liquid")
                {
                    if (!string.IsNullOrEmpty(txtSpecificGravity.Text))
                    {
                        lblMolecularWeight.ForeColor = System.Drawing.Color.Black;
                        lblMolecularWeight.Text = "Specific Gravity";
                    }
                    else
                    {
                        lblMolecularWeight.Text = "* Specific Gravity";
                        lblMolecularWeight.ForeColor = System.Drawing.Color.Red;
                    }
                }
                // Storing is skipped only for a lone "-" or "."; an empty box is still written.
                if (txtSpecificGravity.Text.Trim() != "-" && txtSpecificGravity.Text.Trim() != ".") InsertTxtValueToServiceCondition((txtSpecificGravity.Text), "SpecificGravity");

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtSpecificGravity_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtSpecificGravity_TextChanged");
            }
        }

        /// <summary>
        /// Detects whether the viscosity text is just the previous value re-expressed in the
        /// selected unit. If not, it clears the required area. It then stores the value and
        /// advances the baseline sOldViscValue.
        /// </summary>
        private void txtViscosity_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (cboViscosity.SelectedValue != null && txtViscosity.Text.Trim() != "")
                {
                    // The stored baseline (sOldViscValue in sOldViscUnit) is converted to
                    // centipoise and then into the unit selected in cboViscosity. The result is
                    // rounded to three places and compared as text with the box. Any mismatch,
                    // such as a typed edit, calls ClearRequiredArea.
                    double dblCentipoise_Input = objclsUnitsConversion.convertViscosityToCentipoise(sOldViscValue, sOldViscUnit, Convert.ToDouble(txtViscosity.Text));
                    if (Convert.ToString(Math.Round(objclsUnitsConversion.convertViscosityFromCentipoise(dblCentipoise_Input, cboViscosity.SelectedValue.ToString(), Convert.ToDouble(txtViscosity.Text)), 3)) != txtViscosity.Text)
                    {
                        ClearRequiredArea();
                    }
                }
                if (txtViscosity.Text.Trim() != "-" && txtViscosity.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition((txtViscosity.Text), "Viscosity");
                    // Only the value baseline advances here; sOldViscUnit is not changed by this
                    // handler.
                    if (txtViscosity.Text != string.Empty) { sOldViscValue = Convert.ToDouble(txtViscosity.Text); }
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtViscosity_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtViscosity_TextChanged");
            }
        }

        /// <summary>
        /// This handler and the three below have empty bodies, so checking these radio buttons has
        /// no effect here.
        /// </summary>
        private void rdoInletLossPer_CheckedChanged(System.Object sender, System.EventArgs e)
        {
        }

        private void rdoInletLoss_CheckedChanged(System.Object sender, System.EventArgs e)
        {
        }

        private void rbOverPressPer_CheckedChanged(System.Object sender, System.EventArgs e)
        {
        }

        private void rbOverPress_CheckedChanged(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Writes to the same SpecificGravity key and the same lblCompressibility label as
        /// txtSpecificGravity_TextChanged. Whichever of the two boxes changed last decides the
        /// stored value. Unlike that handler, this one has no fluid-type test and never clears the
        /// required area.
        /// </summary>
        private void txtSpecificeGravityTwoPMassFlux_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtSpecificeGravityTwoPMassFlux.Text))
                {
                    lblCompressibility.ForeColor = System.Drawing.Color.Black;
                    lblCompressibility.Text = "Specifice Gravity";
                }
                else
                {
                    lblCompressibility.Text = "* Specifice Gravity";
                    lblCompressibility.ForeColor = System.Drawing.Color.Red;
                }
                if (txtSpecificeGravityTwoPMassFlux.Text.Trim() != "-" && txtSpecificeGravityTwoPMassFlux.Text.Trim() != ".") InsertTxtValueToServiceCondition((txtSpecificeGravityTwoPMassFlux.Text), "SpecificGravity");

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtSpecificeGravityTwoPMassFlux_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtSpecificeGravityTwoPMassFlux_TextChanged");
            }
        }

        /// <summary>
        /// Liquid density at inlet for two-phase subcooled input. It marks the radio label as
        /// required when empty, runs the same re-expression check used for viscosity, stores the
        /// value, and advances sOldDensTPSCValue.
        /// </summary>
        private void txtLiquidDensityTwoPhaseSubCooled_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtLiquidDensityTwoPhaseSubCooled.Text))
                {
                    rdoLiqDnstAtInlet.ForeColor = System.Drawing.Color.Black;
                    rdoLiqDnstAtInlet.Text = "Liq.Dnst. @Inlet";
                }
                else
                {
                    rdoLiqDnstAtInlet.Text = "* Liq.Dnst. @Inlet";
                    rdoLiqDnstAtInlet.ForeColor = System.Drawing.Color.Red;
                }

                if (cboDensityUnit.SelectedValue != null && txtLiquidDensityTwoPhaseSubCooled.Text.Trim() != "")
                {
                    // The baseline (sOldDensTPSCValue in sOldDensUnit) goes to the common density
                    // unit and back into the cboDensityUnit selection. After rounding to three
                    // places, any difference from the box text calls ClearRequiredArea.
                    double dblKGM3_Input = objclsUnitsConversion.convertDensityToKg3H(sOldDensTPSCValue, sOldDensUnit);
                    if (Convert.ToString(Math.Round(objclsUnitsConversion.convertDensityFromKg3H(dblKGM3_Input, cboDensityUnit.SelectedValue.ToString()), 3)) != txtLiquidDensityTwoPhaseSubCooled.Text)
                    {
                        ClearRequiredArea();
                    }
                }

                if (txtLiquidDensityTwoPhaseSubCooled.Text.Trim() != "-" && txtLiquidDensityTwoPhaseSubCooled.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition((txtLiquidDensityTwoPhaseSubCooled.Text), "LiqDensityAtInlet_Tphase");
                    // The baseline is updated after the check, so the check always compares
                    // against the value from before this change.
                    if (txtLiquidDensityTwoPhaseSubCooled.Text.Trim() != string.Empty) { sOldDensTPSCValue = Convert.ToDouble(txtLiquidDensityTwoPhaseSubCooled.Text); }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtLiquidDensityTwoPhaseSubCooled_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtLiquidDensityTwoPhaseSubCooled_TextChanged");
            }
        }

        /// <summary>
        /// An empty box becomes "0" before the shared decimal check runs, so that check never sees
        /// blank text. The same holds for txtBuildup and txtConstSuper below.
        /// </summary>
        private void txtVarSuper_Leave(System.Object sender, System.EventArgs e)
        {
            if (txtVarSuper.TextLength == 0)
            {
                txtVarSuper.Text = "0";
            }
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtBuildup_Leave(System.Object sender, System.EventArgs e)
        {
            if (txtBuildup.TextLength == 0)
            {
                txtBuildup.Text = "0";
            }
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtConstSuper_Leave(System.Object sender, System.EventArgs e)
        {
            if (txtConstSuper.TextLength == 0)
            {
                txtConstSuper.Text = "0";
            }
            textboxCheckdecimalonLeave(sender, e);
        }

        /// <summary>
        /// Same keystroke filter as the fluid boxes, but with the final flag true, as for all the
        /// superimposed, built-up and inlet loss boxes. Enter moves focus to the matching unit
        /// combo, cboBuiltUp.
        /// </summary>
        private void txtBuildup_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strText = null;
                if (txtBuildup.SelectionLength > 0)
                {
                    strText = txtBuildup.Text.Replace(txtBuildup.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strText = txtBuildup.Text.Insert(txtBuildup.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(strText, txtBuildup.Text, txtBuildup.SelectionStart, 9, 3, (int)e.KeyChar, true);
                if (e.KeyChar == (char)13)
                {
                    cboBuiltUp.Focus();
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtBuildup_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtBuildup_KeyPress");
            }
        }

        /// <summary>
        /// Keystroke filter with arguments 9 and 3 and the flag true. Enter moves focus to
        /// cboConstSuper.
        /// </summary>
        private void txtConstSuper_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strText = null;
                if (txtConstSuper.SelectionLength > 0)
                {
                    strText = txtConstSuper.Text.Replace(txtConstSuper.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strText = txtConstSuper.Text.Insert(txtConstSuper.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(strText, txtConstSuper.Text, txtConstSuper.SelectionStart, 9, 3, (int)e.KeyChar, true);
                if (e.KeyChar == (char)13)
                {
                    cboConstSuper.Focus();
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtConstSuper_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtConstSuper_KeyPress");
            }
        }

        /// <summary>
        /// Keystroke filter with arguments 9 and 3 and the flag true. Enter moves focus to
        /// cboVarSuper.
        /// </summary>
        private void txtVarSuper_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strText = null;
                if (txtVarSuper.SelectionLength > 0)
                {
                    strText = txtVarSuper.Text.Replace(txtVarSuper.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strText = txtVarSuper.Text.Insert(txtVarSuper.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(strText, txtVarSuper.Text, txtVarSuper.SelectionStart, 9, 3, (int)e.KeyChar, true);
                if (e.KeyChar == (char)13)
                {
                    cboVarSuper.Focus();
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtVarSuper_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtVarSuper_KeyPress");
            }
        }

        /// <summary>
        /// Keystroke filter with arguments 9 and 3 and the flag true. Enter moves focus straight to
        /// btnCalculate.
        /// </summary>
        private void txtInletLossPer_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strText = null;
                if (txtInletLossPer.SelectionLength > 0)
                {
                    strText = txtInletLossPer.Text.Replace(txtInletLossPer.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strText = txtInletLossPer.Text.Insert(txtInletLossPer.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(strText, txtInletLossPer.Text, txtInletLossPer.SelectionStart, 9, 3, (int)e.KeyChar, true);
                if (e.KeyChar == (char)13)
                {
                    btnCalculate.Focus();
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtInletLossPer_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtInletLossPer_KeyPress");
            }
        }

        /// <summary>
        /// Keystroke filter with arguments 9 and 3 and the flag true. Enter moves focus to the
        /// inlet loss unit combo, cboInletLossPer.
        /// </summary>
        private void txtInletLoss_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strText = null;
                if (txtInletLoss.SelectionLength > 0)
                {
                    strText = txtInletLoss.Text.Replace(txtInletLoss.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strText = txtInletLoss.Text.Insert(txtInletLoss.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(strText, txtInletLoss.Text, txtInletLoss.SelectionStart, 9, 3, (int)e.KeyChar, true);
                if (e.KeyChar == (char)13)
                {
                    cboInletLossPer.Focus();
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtInletLoss_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtInletLoss_KeyPress");
            }
        }
    }
}
