/*
 * Keeps the back-pressure and related inputs of the HSRV sizing form in step with row 0 of the
 * shared service-condition table, and filters keystrokes on its numeric boxes. Each unit combo
 * writes its unit to the table, converts its paired text box through bar A into the new unit, and
 * records the old value and unit in oldBackPressureValue and oldBackPressureUnit. The paired text
 * handlers read the same slots to tell such a conversion from a user edit, and only a user edit
 * calls ClearRequiredArea. KeyPress handlers pass the would-be text to validateDecimal and move
 * focus to a unit combo on Enter.
 */
using System;
using System.Windows.Forms;
using MelvoLin;
using QuaroDor;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;

namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the constant superimposed pressure unit, using slot 1 of oldBackPressureValue
        /// and oldBackPressureUnit. The other slots are 0 for built-up, 2 for variable
        /// superimposed, 3 for total back pressure and 4 for inlet loss percent (value only).
        /// </summary>
        private void cboConstSuper_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // While IsDataLoading is set, the unit is applied to the form but not written back
                // into row 0, so loading an item does not rewrite its stored unit.
                if (!string.IsNullOrEmpty(cboConstSuper.Text) && !IsDataLoading)
                {
                    clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["ConstSuperimposedPressUOM"] = cboConstSuper.SelectedValue;
                }

                if (cboConstSuper.Text != string.Empty)
                {
                    // objHydroPRVParameters.PcfUnit is one field shared by the three unit handlers
                    // here, so it holds the unit of whichever combo changed last. When this
                    // combo's text is empty, the value left by another handler stays in place.
                    objHydroPRVParameters.PcfUnit = cboConstSuper.SelectedValue.ToString();
                }

                // On the first call oldBackPressureUnit[1] is still null, so the text is left as
                // entered and only the unit is recorded below, to serve as the source unit next
                // time.
                if (objHydroPRVParameters.PcfUnit != null && oldBackPressureUnit[1] != null && txtConstSuper.Text != string.Empty)
                {
                    // The pre-conversion value is stored before the text is replaced, and the old
                    // unit is overwritten only afterwards. The assignment fires
                    // txtConstSuper_TextChanged, which converts this stored value from the
                    // still-old unit into the new combo unit, gets the same rounded string, and so
                    // does not call ClearRequiredArea.
                    oldBackPressureValue[1] = Convert.ToDouble(txtConstSuper.Text);
                    // Converts from the old unit to bar A, then into the new unit, and rounds to 3
                    // decimals. For example, when old and new units match, 2.5 goes to bar A and
                    // back, and rounding gives "2.5" again.
                    txtConstSuper.Text = Math.Round(objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(Convert.ToDouble(txtConstSuper.Text), oldBackPressureUnit[1]), objHydroPRVParameters.PcfUnit), 3).ToString();
                }

                // Recorded after the conversion, so the next unit change converts from this unit.
                oldBackPressureUnit[1] = objHydroPRVParameters.PcfUnit;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboConstSuper_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboConstSuper_TextChanged");
            }
        }

        /// <summary>
        /// Same pattern as cboConstSuper_TextChanged for the variable superimposed pressure, using
        /// slot 2 of the old value and unit arrays and the VarSuperimposedPressUOM column.
        /// </summary>
        private void cboVarSuper_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(cboVarSuper.Text) && !IsDataLoading)
                {
                    clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["VarSuperimposedPressUOM"] = cboVarSuper.SelectedValue;
                }

                if (cboVarSuper.Text != string.Empty)
                {
                    objHydroPRVParameters.PcfUnit = cboVarSuper.SelectedValue.ToString();
                }

                if (objHydroPRVParameters.PcfUnit != null && oldBackPressureUnit[2] != null && txtVarSuper.Text != string.Empty)
                {
                    oldBackPressureValue[2] = Convert.ToDouble(txtVarSuper.Text);
                    txtVarSuper.Text = Math.Round(objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(Convert.ToDouble(txtVarSuper.Text), oldBackPressureUnit[2]), objHydroPRVParameters.PcfUnit), 3).ToString();
                }

                oldBackPressureUnit[2] = objHydroPRVParameters.PcfUnit;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboVarSuper_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboVarSuper_TextChanged");
            }
        }

        /// <summary>
        /// Same pattern for total back pressure on slot 3, except that the unit is written to the
        /// table whenever no data is loading, even when the combo text is empty.
        /// </summary>
        private void cboTotalBackP_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsDataLoading)
                {
                    clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["TotalBackPressUOM"] = cboTotalBackP.SelectedValue;
                }
                if (cboTotalBackP.Text != string.Empty)
                {
                    objHydroPRVParameters.PcfUnit = cboTotalBackP.SelectedValue.ToString();
                }

                if (objHydroPRVParameters.PcfUnit != null && oldBackPressureUnit[3] != null && txtTotalBackPress.Text != string.Empty)
                {
                    oldBackPressureValue[3] = Convert.ToDouble(txtTotalBackPress.Text);
                    txtTotalBackPress.Text = Math.Round(objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(Convert.ToDouble(txtTotalBackPress.Text), oldBackPressureUnit[3]), objHydroPRVParameters.PcfUnit), 3).ToString();
                }

                oldBackPressureUnit[3] = objHydroPRVParameters.PcfUnit;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboTotalBackP_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboTotalBackP_TextChanged");
            }
        }

        #region *** Calculation Events ***
        /// <summary>
        /// Runs on every edit of the built-up back pressure, including the edit made by a unit
        /// conversion. It rebuilds the text the stored value would show in the current unit
        /// (oldBackPressureValue[0] converted from oldBackPressureUnit[0], rounded to 3) and
        /// compares strings with the box, an empty box counting as "0". Only a mismatch clears
        /// results. Example: stored 4, same unit, box "4.2" gives "4" against "4.2", so
        /// ClearRequiredArea runs; "4.0" also differs as a string and clears too.
        /// </summary>
        private void txtBuildup_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboBuiltUp.SelectedValue != null)
                {
                    if (Math.Round(objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(oldBackPressureValue[0], oldBackPressureUnit[0]), cboBuiltUp.SelectedValue.ToString()), 3).ToString() != (txtBuildup.Text == "" ? "0" : txtBuildup.Text))
                    {
                        ClearRequiredArea();
                    }
                }

                if (txtBuildup.Text.Trim() != "-" && txtBuildup.Text.Trim() != ".")
                {
                    // Runs before the new value is stored in the table and before
                    // oldBackPressureValue[0] is updated.
                    CalculateTotalBackPressure();
                }

                if (txtBuildup.Text.Trim() != "-" && txtBuildup.Text.Trim() != ".")
                {
                    // An empty box is stored as "0", while oldBackPressureValue[0] keeps its last
                    // number. The comparison above then sets that older number against "0", for
                    // example 4 against "0", and clears results.
                    if (txtBuildup.Text != string.Empty)
                    {
                        InsertTxtValueToServiceCondition(txtBuildup.Text, "BuiltUpBackPressure");
                        oldBackPressureValue[0] = Convert.ToDouble(txtBuildup.Text);
                    }
                    else
                    {
                        InsertTxtValueToServiceCondition("0", "BuiltUpBackPressure");
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtBuildup_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtBuildup_TextChanged");
            }
        }

        /// <summary>
        /// Same as txtBuildup_TextChanged for the constant superimposed pressure on slot 1.
        /// cboConstSuper_TextChanged relies on this string comparison to avoid clearing results
        /// after it converts the box.
        /// </summary>
        private void txtConstSuper_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboConstSuper.SelectedValue != null)
                {
                    if (Math.Round(objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(oldBackPressureValue[1], oldBackPressureUnit[1]), cboConstSuper.SelectedValue.ToString()), 3).ToString() != (txtConstSuper.Text == "" ? "0" : txtConstSuper.Text))
                    {
                        ClearRequiredArea();
                    }
                }

                if (txtConstSuper.Text.Trim() != "-" && txtConstSuper.Text.Trim() != ".")
                {
                    CalculateTotalBackPressure();
                }

                if (txtConstSuper.Text.Trim() != "-" && txtConstSuper.Text.Trim() != ".")
                {
                    if (txtConstSuper.Text != string.Empty)
                    {
                        InsertTxtValueToServiceCondition(txtConstSuper.Text, "ConstSuperimposedPress");
                        oldBackPressureValue[1] = Convert.ToDouble(txtConstSuper.Text);
                    }
                    else
                    {
                        InsertTxtValueToServiceCondition("0", "ConstSuperimposedPress");
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtConstSuper_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtConstSuper_TextChanged");
            }
        }

        /// <summary>
        /// Same as txtBuildup_TextChanged for the variable superimposed pressure on slot 2, with
        /// the VarSuperimposedPress column.
        /// </summary>
        private void txtVarSuper_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboVarSuper.SelectedValue != null)
                {
                    if (Math.Round(objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(oldBackPressureValue[2], oldBackPressureUnit[2]), cboVarSuper.SelectedValue.ToString()), 3).ToString() != (txtVarSuper.Text == "" ? "0" : txtVarSuper.Text))
                    {
                        ClearRequiredArea();
                    }
                }

                if (txtVarSuper.Text.Trim() != "-" && txtVarSuper.Text.Trim() != ".")
                {
                    CalculateTotalBackPressure();
                }

                if (txtVarSuper.Text.Trim() != "-" && txtVarSuper.Text.Trim() != ".")
                {
                    if (txtVarSuper.Text != string.Empty)
                    {
                        InsertTxtValueToServiceCondition(txtVarSuper.Text, "VarSuperimposedPress");
                        oldBackPressureValue[2] = Convert.ToDouble(txtVarSuper.Text);
                    }
                    else
                    {
                        InsertTxtValueToServiceCondition("0", "VarSuperimposedPress");
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtVarSuper_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtVarSuper_TextChanged");
            }
        }

        /// <summary>
        /// Stores total back pressure as typed, an empty box included, with no "0" substitute as in
        /// the handlers above. It never clears results, and keeps slot 3 current so
        /// cboTotalBackP_TextChanged can convert it.
        /// </summary>
        private void txtTotalBackPress_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (txtTotalBackPress.Text.Trim() != "-" && txtTotalBackPress.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition(txtTotalBackPress.Text, "TotalBackPress");
                    if (txtTotalBackPress.Text != string.Empty)
                    {
                        oldBackPressureValue[3] = Convert.ToDouble(txtTotalBackPress.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtTotalBackPress_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtTotalBackPress_TextChanged");
            }
        }

        /// <summary>
        /// Inlet loss percent keeps its last number in slot 4 of oldBackPressureValue, with no
        /// unit. Numbers are compared, not strings: stored 3 against "3.5" clears results, while
        /// "3.0" parses to 3 and does not.
        /// </summary>
        private void txtInletLossPer_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (txtInletLossPer.Text.Trim() != "-" && txtInletLossPer.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition(txtInletLossPer.Text, "InletLossPercent");

                    // Emptying the box neither clears results nor updates slot 4.
                    if (txtInletLossPer.Text != "" && oldBackPressureValue[4] != Convert.ToDouble(txtInletLossPer.Text))
                    {
                        ClearRequiredArea();
                    }

                    if (txtInletLossPer.Text != string.Empty)
                    {
                        oldBackPressureValue[4] = Convert.ToDouble(txtInletLossPer.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtInletLossPer_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtInletLossPer_TextChanged");
            }
        }

        /// <summary>
        /// Stores the inlet loss text as typed, with no comparison and no clearing of results.
        /// </summary>
        private void txtInletLoss_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (txtInletLoss.Text.Trim() != "-" && txtInletLoss.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition(txtInletLoss.Text, "InletLoss");
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtInletLoss_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtInletLoss_TextChanged");
            }
        }
        #endregion

        #region *** Events ***
        /// <summary>
        /// KeyPress fires before the character reaches Text, so the handler builds the text as it
        /// would be after the key: the selection replaced by the key, or the key inserted at the
        /// caret. validateDecimal gets that candidate, the current text, caret position, two fixed
        /// numeric arguments, the key code and a flag. Its result becomes e.Handled, and true
        /// suppresses the key. Enter then moves focus to the unit combo.
        /// </summary>
        private void txtReqPressFlow_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strValue;
                if (this.txtReqPressFlow.SelectionLength > 0)
                {
                    // String.Replace substitutes every occurrence of the selected substring in the
                    // text, not only the selected span.
                    strValue = this.txtReqPressFlow.Text.Replace(this.txtReqPressFlow.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strValue = this.txtReqPressFlow.Text.Insert(this.txtReqPressFlow.SelectionStart, e.KeyChar.ToString());
                }
                // The last argument is true here and on the pressure and temperature boxes, and
                // false on the preliminary, second and third required flow boxes.
                e.Handled = clsObjectClass.objCommon.validateDecimal(strValue, txtReqPressFlow.Text, txtReqPressFlow.SelectionStart, 9, 3, (int)e.KeyChar, true);

                if (e.KeyChar == (char)(System.Windows.Forms.Keys.Enter))
                {
                    cboReqPFlowUOM.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtReqPressFlow_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtReqPressFlow_KeyPress");
            }
        }

        /// <summary>
        /// Same filtering as txtReqPressFlow_KeyPress with the last flag false. Enter sends focus
        /// to cboReqPFlowUOM, the combo the first required flow box also uses.
        /// </summary>
        private void txtPreliminaryFlow_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strValue;
                if (this.txtPreliminaryFlow.SelectionLength > 0)
                {
                    strValue = this.txtPreliminaryFlow.Text.Replace(this.txtPreliminaryFlow.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strValue = this.txtPreliminaryFlow.Text.Insert(this.txtPreliminaryFlow.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(strValue, txtPreliminaryFlow.Text, txtPreliminaryFlow.SelectionStart, 9, 3, (int)e.KeyChar, false);

                if (e.KeyChar == (char)(System.Windows.Forms.Keys.Enter))
                {
                    cboReqPFlowUOM.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtPreliminaryFlow_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtPreliminaryFlow_KeyPress");
            }
        }

        /// <summary>
        /// Same filtering with the last flag false; Enter moves focus to cboReqPFlowUOM2.
        /// </summary>
        private void txtReqPressFlow2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strValue;
                if (this.txtReqPressFlow2.SelectionLength > 0)
                {
                    strValue = this.txtReqPressFlow2.Text.Replace(this.txtReqPressFlow2.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strValue = this.txtReqPressFlow2.Text.Insert(this.txtReqPressFlow2.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(strValue, txtReqPressFlow2.Text, txtReqPressFlow2.SelectionStart, 9, 3, (int)e.KeyChar, false);

                if (e.KeyChar == (char)(System.Windows.Forms.Keys.Enter))
                {
                    cboReqPFlowUOM2.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtReqPressFlow2_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtReqPressFlow2_KeyPress");
            }
        }

        /// <summary>
        /// Same filtering with the last flag false; Enter moves focus to cboReqPFlowUOM3.
        /// </summary>
        private void txtReqPressFlow3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strValue;
                if (this.txtReqPressFlow3.SelectionLength > 0)
                {
                    strValue = this.txtReqPressFlow3.Text.Replace(this.txtReqPressFlow3.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strValue = this.txtReqPressFlow3.Text.Insert(this.txtReqPressFlow3.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(strValue, txtReqPressFlow3.Text, txtReqPressFlow3.SelectionStart, 9, 3, (int)e.KeyChar, false);

                if (e.KeyChar == (char)(System.Windows.Forms.Keys.Enter))
                {
                    cboReqPFlowUOM3.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtReqPressFlow3_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtReqPressFlow3_KeyPress");
            }
        }

        /// <summary>
        /// Same filtering with the last flag true; Enter moves focus to cboSysMAWPUOM.
        /// </summary>
        private void txtSysMAWP_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strValue;
                if (this.txtSysMAWP.SelectionLength > 0)
                {
                    strValue = this.txtSysMAWP.Text.Replace(this.txtSysMAWP.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strValue = this.txtSysMAWP.Text.Insert(this.txtSysMAWP.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(strValue, txtSysMAWP.Text, txtSysMAWP.SelectionStart, 9, 3, (int)e.KeyChar, true);
                if (e.KeyChar == (char)(System.Windows.Forms.Keys.Enter))
                {
                    cboSysMAWPUOM.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtSysMAWP_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtSysMAWP_KeyPress");
            }
        }

        /// <summary>
        /// Same filtering with the last flag true and Enter going to cboOpPressUOM, followed by a
        /// compressibility recalculation.
        /// </summary>
        private void txtOperatePress_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strValue;
                if (this.txtOperatePress.SelectionLength > 0)
                {
                    strValue = this.txtOperatePress.Text.Replace(this.txtOperatePress.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strValue = this.txtOperatePress.Text.Insert(this.txtOperatePress.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(strValue, txtOperatePress.Text, txtOperatePress.SelectionStart, 9, 3, (int)e.KeyChar, true);
                if (e.KeyChar == (char)(System.Windows.Forms.Keys.Enter))
                {
                    cboOpPressUOM.Focus();
                }
                // Runs on every key press, rejected ones included, and at this point Text does not
                // yet contain the typed character.
                Calculate_Compressibility();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtOperatePress_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtOperatePress_KeyPress");
            }
        }

        /// <summary>
        /// Same filtering with the last flag true; Enter moves focus to cboSetPUOM.
        /// </summary>
        private void txtSetPress_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strValue;
                if (this.txtSetPress.SelectionLength > 0)
                {
                    strValue = this.txtSetPress.Text.Replace(this.txtSetPress.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strValue = this.txtSetPress.Text.Insert(this.txtSetPress.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(strValue, txtSetPress.Text, txtSetPress.SelectionStart, 9, 3, (int)e.KeyChar, true);
                if (e.KeyChar == (char)(System.Windows.Forms.Keys.Enter))
                {
                    cboSetPUOM.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtSetPress_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtSetPress_KeyPress");
            }
        }
        /// <summary>
        /// Same filtering with the last flag true; Enter moves focus to cboSatSteamUOM.
        /// </summary>
        private void txtSatSteam_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strValue;
                if (this.txtSatSteam.SelectionLength > 0)
                {
                    strValue = this.txtSatSteam.Text.Replace(this.txtSatSteam.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strValue = this.txtSatSteam.Text.Insert(this.txtSatSteam.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(strValue, txtSatSteam.Text, txtSatSteam.SelectionStart, 9, 3, (int)e.KeyChar, true);
                if (e.KeyChar == (char)(System.Windows.Forms.Keys.Enter))
                {
                    cboSatSteamUOM.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtSatSteam_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtSatSteam_KeyPress");
            }
        }

        /// <summary>
        /// Relieving temperature filter, flag true, Enter to cboRelievUOM. This and the three
        /// temperature handlers below have no try/catch, so an exception from validateDecimal or
        /// Focus leaves the handler.
        /// </summary>
        private void txtRelievTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string strValue;
            if (this.txtRelievTemp.SelectionLength > 0)
            {
                strValue = this.txtRelievTemp.Text.Replace(this.txtRelievTemp.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                strValue = this.txtRelievTemp.Text.Insert(this.txtRelievTemp.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = clsObjectClass.objCommon.validateDecimal(strValue, txtRelievTemp.Text, txtRelievTemp.SelectionStart, 9, 3, (int)e.KeyChar, true);

            if (e.KeyChar == (char)(System.Windows.Forms.Keys.Enter))
            {
                cboRelievUOM.Focus();
            }

        }
        /// <summary>
        /// Same filtering for operating temperature, Enter going to cboOperateUOM. Like the
        /// operating pressure handler, it then calls Calculate_Compressibility on every key, before
        /// the character reaches Text.
        /// </summary>
        private void txtOperateTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string strValue;
            if (this.txtOperateTemp.SelectionLength > 0)
            {
                strValue = this.txtOperateTemp.Text.Replace(this.txtOperateTemp.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                strValue = this.txtOperateTemp.Text.Insert(this.txtOperateTemp.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = clsObjectClass.objCommon.validateDecimal(strValue, txtOperateTemp.Text, txtOperateTemp.SelectionStart, 9, 3, (int)e.KeyChar, true);
            if (e.KeyChar == (char)(System.Windows.Forms.Keys.Enter))
            {
                cboOperateUOM.Focus();
            }

            Calculate_Compressibility();
        }
        /// <summary>
        /// Same filtering for minimum design temperature; Enter moves focus to cboMinDesUOM.
        /// </summary>
        private void txtMinDesignTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string strValue;
            if (this.txtMinDesignTemp.SelectionLength > 0)
            {
                strValue = this.txtMinDesignTemp.Text.Replace(this.txtMinDesignTemp.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                strValue = this.txtMinDesignTemp.Text.Insert(this.txtMinDesignTemp.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = clsObjectClass.objCommon.validateDecimal(strValue, txtMinDesignTemp.Text, txtMinDesignTemp.SelectionStart, 9, 3, (int)e.KeyChar, true);
            if (e.KeyChar == (char)(System.Windows.Forms.Keys.Enter))
            {
                cboMinDesUOM.Focus();
            }
        }

        /// <summary>
        /// Same filtering for maximum design temperature; Enter moves focus to cboMaxDesUOM.
        /// </summary>
        private void txtMaxDesignTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string strValue;
            if (this.txtMaxDesignTemp.SelectionLength > 0)
            {
                strValue = this.txtMaxDesignTemp.Text.Replace(this.txtMaxDesignTemp.SelectedText, e.KeyChar.ToString());
            }
            else
            {
                strValue = this.txtMaxDesignTemp.Text.Insert(this.txtMaxDesignTemp.SelectionStart, e.KeyChar.ToString());
            }
            e.Handled = clsObjectClass.objCommon.validateDecimal(strValue, txtMaxDesignTemp.Text, txtMaxDesignTemp.SelectionStart, 9, 3, (int)e.KeyChar, true);
            if (e.KeyChar == (char)(System.Windows.Forms.Keys.Enter))
            {
                cboMaxDesUOM.Focus();
            }
        }

        private void chkHasRuptureDisk_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Calls SetKdValue on each click; the check box state is not read here.
        /// </summary>
        private void chkPRVInstalled_Click(object sender, System.EventArgs e)
        {
            try
            {
                SetKdValue();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "chkPRVInstalled_Click", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "chkPRVInstalled_Click");
            }
        }

        /// <summary>
        /// Copies the check state into IsLiquidOnlyAtInlet of row 0 of the service-condition table.
        /// </summary>
        private void chkLiquidAtInlet_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (chkLiquidAtInlet.Checked)
                {
                    clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["IsLiquidOnlyAtInlet"] = true;
                }
                else
                {
                    clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["IsLiquidOnlyAtInlet"] = false;
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "chkLiquidAtInlet_Click", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "chkLiquidAtInlet_Click");
            }
        }

        /// <summary>
        /// Checking writes IsSaturatedSteam, runs SatTempCalculation, then disables both the
        /// saturated-steam and relieving-temperature boxes. Unchecking re-enables only
        /// txtRelievTemp, so txtSatSteam stays disabled. There is no try/catch here.
        /// </summary>
        private void chkSaturatedSteam_Click(object sender, System.EventArgs e)
        {
            if (chkSaturatedSteam.Checked)
            {
                clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["IsSaturatedSteam"] = true;

                SatTempCalculation();

                txtSatSteam.Enabled = false;
                txtRelievTemp.Enabled = false;
            }
            else
            {
                txtRelievTemp.Enabled = true;

                clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["IsSaturatedSteam"] = false;
            }
        }

        /// <summary>
        /// Rebuilds the form for a new two-phase type. Controls are hidden,
        /// ClearCompressibilitySpGravityViscosity runs unless loading, and ShowHideFormControls
        /// shows the set for the new type. The capacity unit list is then refilled by cboFluidType
        /// and defaults applied by cboSizeUOM. The three flow boxes keep their text only when the
        /// fluid type reads "Two-Phase".
        /// </summary>
        private void cboTwoPhaseType_TextChanged(object sender, System.EventArgs e)
        {
            // Set only when cboFluidType reads "Two-Phase"; further down it decides whether the
            // flow boxes are emptied.
            bool isLiquidTwoPhase = false;

            try
            {
                this.HideFormControls();
                if (!this.IsDataLoading)
                {
                    // Skipped while IsDataLoading, so loading an item does not run this clear.
                    this.ClearCompressibilitySpGravityViscosity();
                }
                this.ShowHideFormControls();

                if (!IsDataLoading)
                {
                    // TwoPhaseTypeId is written here as a double; for a two-phase fluid it is
                    // written again below as the raw SelectedValue.
                    clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["TwoPhaseTypeId"] = Convert.ToDouble(cboTwoPhaseType.SelectedValue);
                }

                if (cboFluidType.Text == "Two-Phase")
                {
                    isLiquidTwoPhase = true;
                    // Selection is cleared before FillFluidName refills the list, so no earlier
                    // selection remains.
                    cboFluidName.SelectedIndex = -1;
                    FillFluidName();
                }

                // Fluid types other than these four leave the capacity unit list as it is.
                if (cboFluidType.Text == "Gas" || cboFluidType.Text == "Liquid" || cboFluidType.Text == "Steam")
                {
                    FillCapacityUOM();
                }
                else if (cboFluidType.Text == "Two-Phase")
                {
                    FillCapacityUOMTwoPhaseLiquid();
                    if (cboTwoPhaseType.Text != string.Empty && !IsDataLoading)
                    {
                        clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["TwoPhaseTypeId"] = cboTwoPhaseType.SelectedValue;
                    }
                }

                if (!IsDataLoading)
                {
                    // Only "English" and "Metric" get defaults, and both first set the default
                    // fluid name. English then runs SetDefaultValue and Metric runs
                    // SetIndexRequiredCapacity; any other text applies nothing.
                    if (cboSizeUOM.Text == "English")
                    {
                        SetDefaultFluidName();
                        SetDefaultValue();
                    }
                    else if (cboSizeUOM.Text == "Metric")
                    {
                        SetDefaultFluidName();
                        SetIndexRequiredCapacity();
                    }
                }

                // Preliminary flow becomes the sum of the second and third required flows; for
                // example "120" and "30.5" give "150.5". If either is empty, it keeps its text.
                // For a non-two-phase fluid the next block blanks it again.
                if (!string.IsNullOrEmpty(txtReqPressFlow2.Text) && !string.IsNullOrEmpty(txtReqPressFlow3.Text))
                {
                    this.txtPreliminaryFlow.Text = (Convert.ToDouble(this.txtReqPressFlow2.Text) + Convert.ToDouble(this.txtReqPressFlow3.Text)).ToString();
                }

                // For any fluid other than two-phase, all three flow boxes are emptied and results
                // cleared.
                if (!isLiquidTwoPhase)
                {
                    this.txtPreliminaryFlow.Text = "";
                    this.txtReqPressFlow2.Text = "";
                    this.txtReqPressFlow3.Text = "";
                    this.ClearRequiredArea();
                    isLiquidTwoPhase = false;
                }

                // User preference defaults are applied only while G_bIsItemSaved is false.
                if (!clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                {
                    SetDefaultValueFromUserPreferences();
                }

                // Shows btnFireSizing when the size basis value is 3; no branch here hides it.
                if (Convert.ToInt32(cboSizeBasis.SelectedValue) == 3)
                {
                    btnFireSizing.Visible = true;
                }
            }
            catch (Exception ex)
            {

                frmMsgBox.Show(ex.Message + "cboTwoPhaseType_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error); clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboTwoPhaseType_TextChanged");
            }

        }

        #endregion
    }
}
