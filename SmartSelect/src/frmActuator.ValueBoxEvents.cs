/*
 * Event handlers on the actuator form react to user edits in its text boxes. Most TextChanged
 * handlers share one sequence: put a column name into the shared sColName field, raise the global
 * G_bActuatorChanged flag, and pass the text box and column to SaveActuatorAttributes. The
 * KeyPress handlers for minimum and maximum air work out what the text would become after the key
 * and let validateDecimal decide whether the key is suppressed. The Leave handlers compare the two
 * air values and set bCalFieldChange; leaving minimum air also rebuilds the dependent
 * spring-range, size, HOD and model combos according to iValveModelID, then calls
 * ValidateActuator. Several handlers copy values or combo states across to the sizing-selection
 * form so the two screens stay in step.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SmartSelect.Classes;
using MelvoLin;
using SmartSelect.LanguageResources;

namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        #region Events
        #region Text Change Event:

        /// <summary>
        /// Stores the text under the FinalBenchSet3100 column. G_bActuatorChanged is raised before
        /// the save, so it is already true even if SaveActuatorAttributes throws. Any exception is
        /// shown in a message box and is not rethrown, so a failed save does not stop the typing.
        /// </summary>
        private void txtFinalBenchSet_3100_TextChanged(object sender, EventArgs e)
        {
            try
            {
                sColName = "FinalBenchSet3100";
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(txtFinalBenchSet_3100, sColName);

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtFinalBenchSet_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same sequence as the bench-set handler, saving the box under the FactUp column.
        /// </summary>
        private void txtFact_Up_TextChanged(object sender, EventArgs e)
        {
            try
            {
                sColName = "FactUp";
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(txtFact_Up, sColName);

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtFinalBenchSet_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same sequence, saving under the FactDown column.
        /// </summary>
        private void txtFact_Down_TextChanged(object sender, EventArgs e)
        {
            try
            {
                sColName = "FactDown";
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(txtFact_Down, sColName);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtFinalBenchSet_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same sequence, saving under the FactMin column.
        /// </summary>
        private void txtFact_Min_TextChanged(object sender, EventArgs e)
        {
            try
            {
                sColName = "FactMin";
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(txtFact_Min, sColName);

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtFinalBenchSet_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same sequence, saving under the FOpen column.
        /// </summary>
        private void txtFOpen_TextChanged(object sender, EventArgs e)
        {
            try
            {
                sColName = "FOpen";
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(txtFOpen, sColName);


            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtFinalBenchSet_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same sequence, saving under the FClose column.
        /// </summary>
        private void txtFClose_TextChanged(object sender, EventArgs e)
        {
            try
            {
                sColName = "FClose";
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(txtFClose, sColName);


            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtFinalBenchSet_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same sequence, saving under the FMin column.
        /// </summary>
        private void txtFMin_TextChanged(object sender, EventArgs e)
        {
            try
            {
                sColName = "FMin";
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(txtFMin, sColName);


            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtFinalBenchSet_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same sequence, saving under the Span column.
        /// </summary>
        private void txtSpan_TextChanged(object sender, EventArgs e)
        {
            try
            {
                sColName = "Span";
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(txtSpan, sColName);

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtFinalBenchSet_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same sequence, saving the bench setting range under the BenchSetting column.
        /// </summary>
        private void txtBenchSetRange_TextChanged(object sender, EventArgs e)
        {
            try
            {
                sColName = "BenchSetting";
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(txtBenchSetRange, sColName);


            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtBenchSetRange_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Serves more than one text box. When the raising box has the Tag "MaxThrust", that box is
        /// saved. Otherwise txtStemThrust is saved. Both paths use the StemThrust column and raise
        /// the changed flag. Casting sender to TextBox throws if the handler is wired to another
        /// control type, and that exception lands in the catch below.
        /// </summary>
        private void txtStemThrust_TextChanged(object sender, EventArgs e)
        {
            try
            {               
                if (((TextBox)sender).Tag != null && ((TextBox)sender).Tag.ToString() == "MaxThrust")
                {
                    sColName = "StemThrust";
                    clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                    SaveActuatorAttributes((TextBox)sender, sColName);
                }
                else
                {
                    sColName = "StemThrust";
                    clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                    SaveActuatorAttributes(txtStemThrust, sColName);
                }
                // The sizing form's box always gets txtStemThrust's text, whichever box raised the
                // event. A change made in the box tagged MaxThrust is therefore saved but not
                // copied across by this line.
                clsObjectClass.objfrmSizingSelection.txtStemThurst.Text = txtStemThrust.Text;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtStemThrust_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same sequence, saving the shut-off pressure box under the ShuttOffPressureID column.
        /// </summary>
        private void txtShuttoffPress_TextChanged(object sender, EventArgs e)
        {
            try
            {
                sColName = "ShuttOffPressureID";
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(txtShuttoffPress, sColName);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtShuttoffPress_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// bStaticComboChange is set to true just for the duration of this save and cleared
        /// straight after it, around the usual Torque column save.
        /// </summary>
        private void txtTorque_TextChanged(object sender, EventArgs e)
        {
            try
            {
                bStaticComboChange = true;
                sColName = "Torque";
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(txtTorque, sColName);
                bStaticComboChange = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtTorque_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion Text Change Event:
        #region KeyPress Event
        /// <summary>
        /// Event trigger when textmaxair Key pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMaxAir_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            // Character code of the pressed key. The value 46 is the '.' character, which is
            // tested below.
            try
            {
                int iValue = Convert.ToInt32(e.KeyChar);
                string sValueEnter = "";
                // Builds the text as it would look after the key. With a selection, the selected
                // text is swapped for the key through String.Replace. Otherwise the key is
                // inserted at the caret. For example, "12.5" with the caret at 2 and key '3'
                // becomes "123.5".
                if (txtMaxAir.SelectionLength > 0)
                {
                    sValueEnter = txtMaxAir.Text.Replace(txtMaxAir.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    sValueEnter = txtMaxAir.Text.Insert(txtMaxAir.SelectionStart, e.KeyChar.ToString());
                }
                // The validator's result becomes e.Handled. In WinForms, true drops the key so it
                // never reaches the box. Both the prospective text and the current text are
                // passed, along with the caret and the key code.
                e.Handled = clsObjectClass.objCommon.validateDecimal(sValueEnter, this.txtMaxAir.Text, txtMaxAir.SelectionStart, 3, 2, (int)e.KeyChar, false);
                // Overrides the validator: a '.' is always rejected while the box is empty or
                // holds only spaces, so the value cannot begin with a bare point.
                if (iValue == 46 && txtMaxAir.Text.Trim() == "")
                {
                 
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtMaxAir_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Event trigger when Min Air Key pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMinAir_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as for maximum air, applied to the minimum air box with the same
            // arguments.
            try
            {
                int iValue = Convert.ToInt32(e.KeyChar);
                
                string sValueEnter = "";
                if (txtMinAir.SelectionLength > 0)
                {
                    sValueEnter = txtMinAir.Text.Replace(txtMinAir.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    sValueEnter = txtMinAir.Text.Insert(txtMinAir.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(sValueEnter, this.txtMinAir.Text, txtMinAir.SelectionStart, 3, 2, (int)e.KeyChar, false);
                // As for maximum air, a leading '.' is refused whatever the validator returned.
                if (iValue == 46 && txtMinAir.Text.Trim() == "")
                {
                   
                    e.Handled = true;
                    
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtMinAir_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }
        #endregion KeyPress Event
        #region Leave Event
        /// <summary>
        /// Event trigger when textmax air leaved
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMaxAir_Leave(object sender, EventArgs e)
        {
            try
            {
               
                if (txtMaxAir.Text.Trim() != "." && txtMinAir.Text.Trim() != ".")
                {
                    // bCalFieldChange is only ever set here, never cleared. For example, max "6"
                    // and min "4" sets it. Max "3" and min "4" leaves it as it was. Both values
                    // are parsed with the current culture and then narrowed to float.
                    if ((float)Convert.ToDouble(txtMaxAir.Text.Trim() == "" ? "0" : txtMaxAir.Text.Trim()) >= (float)Convert.ToDouble(txtMinAir.Text.Trim() == "" ? "0" : txtMinAir.Text.Trim()))
                    {

                        bCalFieldChange = true;

                    }
                }
              
                }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtMaxAir_Leave", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
      /// <summary>
      /// Fire after the min air leaved
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
        public void txtMinAir_Leave(object sender, EventArgs e)
        {
            try
            {
                // While objActuator reports bInDisableCombo, the handler returns at once. It then
                // does not touch bCompareMinReqTOMinSupply and does not call ValidateActuator.
                if (objActuator.bInDisableCombo == true)
                {
                    return;
                }
                // Stays true while the combos are rebuilt and is cleared again just before
                // ValidateActuator on the normal path.
                bCompareMinReqTOMinSupply = true;
                if (txtMaxAir.Text.Trim() != "." && txtMinAir.Text.Trim() != ".")
                {
                    // Except for valve model 10, an empty box is written back as "0" on this form
                    // and on the sizing form. Later steps can then parse the text without meeting
                    // an empty string.
                    if (txtMinAir.Text=="" && iValveModelID!=10)
                    {
                        txtMinAir.Text = "0";
                        clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = "0";
                    }

                    sMinAir = txtMinAir.Text;
                    // Same max-versus-min test as in txtMaxAir_Leave, so bCalFieldChange can also
                    // be raised from this box.
                    if ((float)Convert.ToDouble(txtMaxAir.Text.Trim() == "" ? "0" : txtMaxAir.Text.Trim()) >= (float)Convert.ToDouble(txtMinAir.Text.Trim() == "" ? "0" : txtMinAir.Text.Trim()))
                    {

                        bCalFieldChange = true;

                    }

                    if (iValveModelID == 5 || iValveModelID == 6 || iValveModelID == 8 || iValveModelID == 7)//use for single acting if min supply press is 0 it was not calculate
                    {
                        // A nonzero minimum air adds a GetMinAvailAirSuply term, keyed by fail
                        // position or "0", to the spring-range filter. A value such as "0.0"
                        // passes the string checks but fails the numeric one, so it goes to the
                        // else branch.
                        if (!string.IsNullOrEmpty(txtMinAir.Text) && txtMinAir.Text != "0" && Convert.ToDouble(txtMinAir.Text) != 0)
                        {
                            // The spring-range filter is only rebuilt once actuator type, fail
                            // position and actuator size all have a selected value.
                            if (cboActuatorType.SelectedValue != null && cboFailPosition.SelectedValue != null && cboActSize.SelectedValue != null)
                            {

                                sCondition = "";
                                // Models 5 and 6 filter by trim control, while models 7 and 8
                                // filter by flow direction. The other condition terms are shared.
                                if (iValveModelID == 5 || iValveModelID == 6)
                                {
                                    sCondition = SetInitialCondition() + GetFailPositionCondition() + GetTrimControl() + GetActSizeCondition() + GetMinAvailAirSuply(cboFailPosition.SelectedValue != null ? cboFailPosition.SelectedValue.ToString() : "0");
                                }
                                else if (iValveModelID == 8 || iValveModelID == 7)
                                {
                                    sCondition = SetInitialCondition() + GetFailPositionCondition() + GetFlowDirectionCondition() + GetActSizeCondition() + GetMinAvailAirSuply(cboFailPosition.SelectedValue != null ? cboFailPosition.SelectedValue.ToString() : "0");
                                }
                               
                                // The spring-range combo is refilled only when the entered value
                                // differs from iMinReqValue. For example, with iMinReqValue 4,
                                // entering "4" leaves the combo as it is, and entering "5" refills
                                // it.
                                if (iMinReqValue != Convert.ToDouble(txtMinAir.Text))
                                {
                                    objActuator.popActSpringRange(ref cboSpringRange, sCondition, "", "", iValveModelID,ref cboActuatorType);

                                }
                                // If this form's spring range has no data source (outside
                                // saved-data loading), or the sizing form's has none, an info
                                // message is shown. Minimum air is then reset to "0" on both
                                // forms. The sizing-form test is not limited by binLoadSaveData.
                                if ((cboSpringRange.DataSource == null && binLoadSaveData == false) || clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.DataSource == null)
                                {
                                    sMesg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resNoSpringSettingRangeAvailableforFinalBenchSetAvailMinAirPres, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    frmMsgBox.Show(sMesg, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                    txtMinAir.Text = "0";
                                    clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = "0";
                                }
                                // The actuator type is saved again through the overload that also
                                // takes txtActType, after the spring range may have changed.
                                this.SaveActuatorAttributes(cboActuatorType, "ActType", txtActType);
                            }

                        }
                        else
                        {
                            // Zero-air path: same filter without the minimum-air-supply term. The
                            // text is known to be non-empty here because of the earlier
                            // empty-to-"0" step.
                            if (cboActuatorType.SelectedValue != null && cboFailPosition.SelectedValue != null && cboActSize.SelectedValue != null)
                            {
                                sCondition = "";
                                if (iValveModelID == 5 || iValveModelID == 6)
                                {
                                    sCondition = SetInitialCondition() + GetFailPositionCondition() + GetTrimControl() + GetActSizeCondition();
                                }
                                else if (iValveModelID == 8 || iValveModelID == 7)
                                {
                                    sCondition = SetInitialCondition() + GetFailPositionCondition() + GetFlowDirectionCondition() + GetActSizeCondition();
                                }
                               
                                if (iMinReqValue != Convert.ToDouble(txtMinAir.Text))
                                {
                                    objActuator.popActSpringRange(ref cboSpringRange, sCondition, "", "", iValveModelID,ref cboActuatorType);

                                } 
                            }
                        }

                    }
                    else if (iValveModelID == 4 || iValveModelID == 3 || iValveModelID == 2)
                    {
                        // For models 2, 3 and 4, only the required-versus-supplied comparison
                        // runs. No combos are rebuilt.
                        CompareMinReqTOMinSupply(); 
                    }
                    else if (iValveModelID == 9 || iValveModelID == 13)
                    {
                        // Models 9 and 13 do nothing further while actuator type is unselected or
                        // 0. The existing note ties the 0 case to the form's loading defaults.
                        if (cboActuatorType.SelectedValue != null && ((int)cboActuatorType.SelectedValue) != 0)//call when onload for actuator type is not change form default value the default value is last value of the combo
                        {
                            if (iValveModelID == 9)
                            {
                                // For model 9 with actuator type 2, 3 or 4, the size and HOD
                                // combos are refilled from the initial, fail-position, service and
                                // aero-flow conditions. The on-increasing-signal value is passed
                                // as 0 when nothing is selected.
                                if (Convert.ToInt32(cboActuatorType.SelectedValue) == 4 || Convert.ToInt32(cboActuatorType.SelectedValue) == 2 || Convert.ToInt32(cboActuatorType.SelectedValue) == 3)
                                {
                                    sAeroCond = SetAeroFlowCondition(cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue.ToString(), cboFailPosition.SelectedValue == null ? "0" : cboFailPosition.SelectedValue.ToString());
                                    sCondition = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + sAeroCond;
                                    objActuator.popActSize(ref cboActSize, sCondition, iValveModelID, Convert.ToInt32(cboActuatorType.SelectedValue),ref cboActuatorType, Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                                    objActuator.popHOD(ref cboHODRequired, "", iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue));

                                }
                            }
                            // Model 9 with actuator type 8 refills size and HOD from the same
                            // condition as the branch above.
                            if (iValveModelID == 9 && Convert.ToInt32(cboActuatorType.SelectedValue) == 8)
                            {
                                sAeroCond = SetAeroFlowCondition(cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue.ToString(), cboFailPosition.SelectedValue == null ? "0" : cboFailPosition.SelectedValue.ToString());
                                sCondition = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + sAeroCond;
                                objActuator.popActSize(ref cboActSize, sCondition, iValveModelID, Convert.ToInt32(cboActuatorType.SelectedValue), ref cboActuatorType, Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                                objActuator.popHOD(ref cboHODRequired, "", iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue));

                            }
                            if (iValveModelID == 13)
                            {
                                // Model 13 refills size and HOD the same way for actuator types 2,
                                // 3, 4 and 9.
                                if (Convert.ToInt32(cboActuatorType.SelectedValue) == 4 || Convert.ToInt32(cboActuatorType.SelectedValue) == 2 || Convert.ToInt32(cboActuatorType.SelectedValue) == 3 || Convert.ToInt32(cboActuatorType.SelectedValue) == 9)
                                {
                                    sAeroCond = SetAeroFlowCondition(cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue.ToString(), cboFailPosition.SelectedValue == null ? "0" : cboFailPosition.SelectedValue.ToString());
                                    sCondition = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + sAeroCond;
                                    objActuator.popActSize(ref cboActSize, sCondition, iValveModelID, Convert.ToInt32(cboActuatorType.SelectedValue), ref cboActuatorType, Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                                    objActuator.popHOD(ref cboHODRequired, "", iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue));
                                }
                            }
                            // Once a size is selected, the model combo is refilled. Model 9 with
                            // type 2, 3 or 4 uses the aero-flow condition plus size. Every other
                            // case uses SetIniConForCGSV plus the size condition.
                            if (cboActSize.SelectedValue != null)
                            {
                                // When HOD has the selected value 2, the refilled model list is
                                // also narrowed by PopModelOnHOD using the HOD combo's display
                                // text.
                                if (cboHODRequired.SelectedValue != null && ((int)cboHODRequired.SelectedValue) == 2)
                                {
                                    if (iValveModelID == 9)
                                    {
                                        if (Convert.ToInt32(cboActuatorType.SelectedValue) == 4 || Convert.ToInt32(cboActuatorType.SelectedValue) == 2 || Convert.ToInt32(cboActuatorType.SelectedValue) == 3)
                                        {
                                            sAeroCond = SetAeroFlowCondition(cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue.ToString(), cboFailPosition.SelectedValue == null ? "0" : cboFailPosition.SelectedValue.ToString());
                                            sCondition = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + sAeroCond;
                                        }
                                        else
                                        {
                                            sCondition = objActuator.SetIniConForCGSV(iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue), cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue)) + GetActSizeCondition();
                                        }
                                    }
                                    else
                                    {
                                        sCondition = objActuator.SetIniConForCGSV(iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue), cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue)) + GetActSizeCondition();
                                    }
                                    objActuator.popActModelNo(ref cboActuatorModel, sCondition, cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue), 0, 0);
                                    objActuator.PopModelOnHOD(ref cboActuatorModel, cboHODRequired.Text, iValveModelID);
                                }
                                else
                                {
                                    if (iValveModelID == 9)
                                    {
                                        if (Convert.ToInt32(cboActuatorType.SelectedValue) == 4 || Convert.ToInt32(cboActuatorType.SelectedValue) == 2 || Convert.ToInt32(cboActuatorType.SelectedValue) == 3)
                                        {
                                            sAeroCond = SetAeroFlowCondition(cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue.ToString(), cboFailPosition.SelectedValue == null ? "0" : cboFailPosition.SelectedValue.ToString());
                                            sCondition = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + sAeroCond;
                                        }
                                        else
                                        {
                                            sCondition = objActuator.SetIniConForCGSV(iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue), cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue)) + GetActSizeCondition();
                                        }
                                    }
                                    else
                                    {
                                        sCondition = objActuator.SetIniConForCGSV(iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue), cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue)) + GetActSizeCondition();
                                    }
                                    objActuator.popActModelNo(ref cboActuatorModel, sCondition, cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue), 0, 0);
                                }
                            }
                            else// clear all combo and text box
                            {
                                // With no size selected, the dependent text boxes are cleared. The
                                // spring-number and model combos are disabled on both forms so
                                // neither shows stale choices.
                                this.ClearTexBox();
                                objActuator.DisableCombo(ref cboSpringNo);
                                objActuator.DisableCombo(ref cboActuatorModel);
                                objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
                                objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing);

                            }
                          
                            // Runs after the size and model combos are rebuilt, so the comparison
                            // sees their current state.
                            CompareMinReqTOMinSupply();
                            // Compares the combo's display text, so renaming the "Other Electric"
                            // or "Other Pneumatic" entries changes this outcome. For other types,
                            // having no size also disables HOD and the model combos.
                            if(cboActSize.SelectedValue==null && cboActuatorType.Text!="Other Electric" && cboActuatorType.Text!="Other Pneumatic")
                            {
                                objActuator.DisableCombo(ref cboHODRequired);
                                objActuator.DisableCombo(ref cboActuatorModel);
                                objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing);
                            }
                           
                        }
                         
                    }
                    else if (iValveModelID == 15 || iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18 || iValveModelID ==1 || iValveModelID == 26 || iValveModelID == 27)
                    {
                        // For these models the comparison runs unless the required-pressure box
                        // shows "CF".
                        if (txtMinReqAirPress.Text != "CF")
                        {
                            CompareMinReqTOMinSupply();
                        }
                        else
                        { 
                            // Leaving here skips the flag reset and the ValidateActuator call at
                            // the end of the handler.
                            return;
                        }
                    }
                   
                   
                    // For model 9, spring range is only offered for actuator types 10 and 11. For
                    // any other type the spring-range combo is disabled on both forms.
                    if (iValveModelID == 9)
                    {
                        if (Convert.ToInt32(cboActuatorType.SelectedValue) == 10 || Convert.ToInt32(cboActuatorType.SelectedValue) == 11)
                        {
                            objActuator.popActSpringRange(ref cboSpringRange,   GetFailPositionCondition() + GetActSizeCondition() + objActuator.SetIniConForCGSV(iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue)
                                                                                , cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue)), "", "", iValveModelID,ref cboActuatorType);
                        }
                        else
                        {

                            objActuator.DisableCombo(ref cboSpringRange);
                            objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
                        }
                    }
                   
                }

                // Normal exit clears the comparison flag and then validates the actuator
                // selections built above.
                bCompareMinReqTOMinSupply = false;
                ValidateActuator();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtMinAir_Leave", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

        }
            // Writes bCalFieldChange as True or False to the console. It runs after the try/catch,
            // so it also runs when an exception was shown.
            Console.Write(bCalFieldChange);
        }
        #endregion Leave Event
        /// <summary>
        /// Event trigger when the valve model changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtValveModel_TextChanged(object sender, EventArgs e)
        {
           

            try
            {
                // The valve model ID is re-read from the ValveModel attribute of the selection
                // table only when the clicked tree node has a parent. Otherwise the existing
                // iValveModelID is kept. The text "null" maps to 0, and the attribute is looked up
                // twice.
                if (frmSmartSelectMain.ClickedNode.Parent != null)
                {
                    this.iValveModelID = Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objActuator.sSelectionTableName, "int", "ValveModel") == "null" ? "0" : MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objActuator.sSelectionTableName, "int", "ValveModel"));
                }
                // All four slots of the shared sAttributeValues array are filled before Save is
                // called, which then runs with the valve model's name, value, "false" and "-".
                this.sAttributeValues[1] = this.iValveModelID.ToString();
                this.sAttributeValues[0] = "ValveModel";
                this.sAttributeValues[2] = "false";
                this.sAttributeValues[3] = "-";
                this.Save();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtValveModel_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Fire when trim char change 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTrimChar_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string sSeries = txtTrimChar.Text;
                DataTable dtrimcontrol = new DataTable();
                string sWhere = "";
                // Chooses a parenthesised trim label by valve model: plug throttling for models 2
                // and 3, cage throttling for model 4. Models 5 and 6 use the trim control combo's
                // selected text. Any other model leaves sWhere empty.
                if (iValveModelID == 3)
                {
                    sWhere = "(Plug Throttling)";
                }
                else if (iValveModelID == 4)
                {
                    sWhere = "(Cage Throttling)";
                }
                else if(iValveModelID == 2)
                {
                    sWhere = "(Plug Throttling)";
                }
                else if (iValveModelID == 5 ||iValveModelID==6)
                {
                    if (cboTrimControl.SelectedText != "")
                    {
                        sTrimcontrol = cboTrimControl.SelectedText.ToString();
                        sWhere ="(" + sTrimcontrol + ")"; 
                    }
                }
                // Models 5 and 6 also pass the trim control's selected value to CreateTable. Model
                // 1 builds no table, so the combo is bound to the new empty DataTable.
                if (iValveModelID == 5 || iValveModelID == 6)
                {
                    dtrimcontrol = this.objActuator.CreateTable(sSeries, sWhere, cboTrimControl.SelectedValue.ToString());
                }
                else if (iValveModelID != 1)
                {
                    dtrimcontrol = this.objActuator.CreateTable(sSeries, sWhere);
                }
                // The binding step runs on every path, including model 1 and an empty sWhere.
                this.BindComboBox(ref cboTrimControl, dtrimcontrol);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtTrimChar_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void txtActType_TextChanged(object sender, EventArgs e)
        {
            try
            {

                // The changed flag and bActOnLoadChange are both raised around saving the actuator
                // type from the combo with txtActType.
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(cboActuatorType, "ActType", txtActType); 
                clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = true;

                // The text is copied to txtActTypeSizing on the sizing form, except for brand
                // Brand.CIRCONTROL, which uses txtOtherActType instead.
                if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID != (int)MelvoLin.clsGlobalSizing.Brand.CIRCONTROL)
                {
                    clsObjectClass.objfrmSizingSelection.txtActTypeSizing.Text = txtActType.Text;
                }
                else
                {
                    clsObjectClass.objfrmSizingSelection.txtOtherActType.Text = txtActType.Text;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtActType_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void txtActType_MouseMove(object sender, MouseEventArgs e)
        {
            // Sets the tooltip to the box's current text on every mouse move, so the whole value
            // can be read on hover. This handler has no try/catch.
            supValvetooltip.SetToolTip(txtActType, txtActType.Text);
        }

        #region Shut Off Delta
        private void txtShutOffDelta_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // objActuator.SetTableName runs first so the table name is set before the save
                // below. bStaticComboChange is true only around the save and the aero-flow step.
                objActuator.SetTableName();
                this.bStaticComboChange = true;
                this.sColName = "ShuttOffDeltaP";
                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                this.SaveActuatorAttributes(txtShutOffDelta, this.sColName);
                // For valve model 1, ClassChangeForAeroFlow is called after the save, unless
                // bIsAeroInvalidMsg is set.
                if ((iValveModelID == 1) && !bIsAeroInvalidMsg)
                {
                    ClassChangeForAeroFlow();
                }
                this.bStaticComboChange = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " txtShutOffDelta_TextChanged_1", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion
    }

      
        #endregion Events
}
