/*
 * Restores a saved actuator selection from the first row of a DataTable into this form's combos
 * and text boxes, and mirrors many of the values onto the sizing selection form reached through
 * clsObjectClass. The actuator type is restored first because almost every later branch reads
 * cboActuatorType.SelectedValue together with iValveModelID. Those two values decide which lists
 * are refilled, which saved values apply, and which controls are disabled or marked red. Numeric
 * fields follow with per-type N/A rules, then the shut-off pressure conversions and the custom
 * text fields. The bInLoadData and bInLoadDataForOther flags are raised around parts of the load,
 * and the Valvesize field carries state between branches.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using SmartSelect.Classes;
using C1.Win.C1List;
using FarPoint.Win.Spread;
using System.Configuration;

namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        /// <summary>
        /// Reads only row 0 of a copy of DtAct, so the table must hold at least one row. With no
        /// rows, the first row access throws and the catch at the end shows a message instead of
        /// loading anything. sPrivUom and sNewUom only decide whether the min and max air values
        /// are converted. Most saved fields are applied only when their text is non-empty, so an
        /// empty column leaves the control as earlier code left it.
        /// </summary>
        private void LoadData(ref DataTable DtAct, string sPrivUom, string sNewUom)
        {
            try
            {
                // All reads below go to this copy. DtAct itself is never reassigned here, even
                // though it is passed by ref.
                DataTable dtActuator1 = DtAct.Copy();
                string sTemp = string.Empty;

                //Max. Allow Air Pressure
                bInLoadData = true;
                // bInLoadData, raised just above, stays true until just before the custom stroke
                // and custom text fields near the end. The catch does not lower it.
                sTemp = dtActuator1.Rows[0]["MaxAir"].ToString();
                if (!String.IsNullOrEmpty(sTemp))
                {
                    txtMaxAir.Text = sTemp;
                }
                // The saved minimum is also written to the sizing form's box, so both forms start
                // from the same value.
                sTemp = dtActuator1.Rows[0]["MinAir"].ToString();
                if (!String.IsNullOrEmpty(sTemp))
                {
                    txtMinAir.Text = sTemp;
                    clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = sTemp;
                }

                // The conversion runs only after both boxes hold the saved text, and only when
                // IsUOMChanged reports a change between the previous and new units.
                if (IsUOMChanged(sPrivUom, sNewUom) == true)
                {
                    ChangeMinMaxAirOnUOM(sPrivUom, sNewUom, iValveModelID);
                }
                // sMinAir is captured after the possible conversion, so it holds the converted
                // minimum. The boxes themselves are rewritten with the raw saved values later in
                // the method.
                sMinAir = txtMinAir.Text;

                // dt and GTemp are filled in the span section. GTemp holds the line item's trim
                // type, which is later compared with the Firesafe trim type for actuator type 15.
                DataTable dt;
                int GTemp;

                /// Code Writtern For Actuator Make
                if (iValveModelID == 25)
                {
                    sTemp = dtActuator1.Rows[0]["ActMake"].ToString();
                    // The make list is refilled only when a make was saved. flag_Actuator on the
                    // sizing form is held false during the refill and set true again before
                    // FindInCombo1 locates the saved make.
                    if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                        objActuator.popActuatorMake(ref cboActMake, iValveModelID);
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                        cboActMake.SelectedIndex = objActuator.FindInCombo1(cboActMake, sTemp, true);

                    }
                }
                /// Code Writtern For Actuator Type
                sTemp = dtActuator1.Rows[0]["ActType"].ToString();
                // Types 22, 7 and 23 raise bInLoadDataForOther before the type list is filled,
                // then select the saved type by assigning SelectedValue. Every other type fills
                // the list first and selects by search, except type 5.
                if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                {
                    if (sTemp == "22" || sTemp == "7" || sTemp == "23")
                    {
                        bInLoadDataForOther = true;
                        if (iValveModelID == 1)
                        {
                            // On model 1, when ChkValveSizeCondition returns false, the type list
                            // is filled with popActTypeForInValid. Stem thrust then shows CF, the
                            // line item status is set with arguments 2 and 2, and txtLineId shows
                            // the global line index. bInAeroCondition is true only while these
                            // steps run.
                            if (!ChkValveSizeCondition())
                            {
                                bInAeroCondition = true;
                                objActuator.popActTypeForInValid(ref cboActuatorType, iValveModelID);
                                txtStemThrust.Text = "CF";
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);         //for invalid     
                                txtInvalidSelection.Visible = false;
                                txtLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                                bInAeroCondition = false;
                            }
                            else
                            {
                                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                                objActuator.popActType(ref cboActuatorType, iValveModelID);
                                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                            }

                        }
                        else
                        {
                            
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                            objActuator.popActType(ref cboActuatorType, iValveModelID);
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                        }
                        cboActuatorType.SelectedValue = sTemp;
                    }
                    else
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = false;
                        objActuator.popActType(ref cboActuatorType, iValveModelID);
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.flag_Actuator = true;
                        // Type 5 is selected by assigning the integer 5 to SelectedValue. Other
                        // types in this branch are located by FindInCombo1 using the saved text.
                        if ((sTemp == "5"))
                        {
                            cboActuatorType.SelectedValue = 5;
                        }
                        else
                        {
                            cboActuatorType.SelectedIndex = objActuator.FindInCombo1(cboActuatorType, sTemp, true);
                        }
                    }

                    // bInLoadDataForOther is raised for the SetOtherValue calls below and lowered
                    // once they finish. For types 22, 7 and 23 it was already raised before the
                    // list was filled.
                    bInLoadDataForOther = true;
                    // A combo with no selection counts as type 0 in this test and in the one
                    // below.
                    if (Convert.ToInt32(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 22)
                    {
                        SetOtherValue(ref cboActuatorType, ref txtActType, dtActuator1.Rows[0]["CustomActType"].ToString(), sTemp);
                        SetOtherValue(ref clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing, ref clsObjectClass.objfrmSizingSelection.txtActTypeSizing, dtActuator1.Rows[0]["CustomActType"].ToString(), sTemp);
                    }
                    // The test for 23 and its else together cover every type, so one pair of
                    // SetOtherValue calls always runs, and type 22 also runs the pair above. Each
                    // pair passes the saved CustomActType and saved type, first with this form's
                    // combo and text box, then with the sizing form's.
                    if (Convert.ToInt32(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 23)
                    {
                        SetOtherValue(ref cboActuatorType, ref txtActType, dtActuator1.Rows[0]["CustomActType"].ToString(), sTemp);
                        SetOtherValue(ref clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing, ref clsObjectClass.objfrmSizingSelection.txtActTypeSizing, dtActuator1.Rows[0]["CustomActType"].ToString(), sTemp);
                    }
                    else
                    {
                        SetOtherValue(ref cboActuatorType, ref txtActType, dtActuator1.Rows[0]["CustomActType"].ToString(), sTemp);
                        SetOtherValue(ref clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing, ref clsObjectClass.objfrmSizingSelection.txtActTypeSizing, dtActuator1.Rows[0]["CustomActType"].ToString(), sTemp);
                    }
                    bInLoadDataForOther = false;
                }

                else
                {
                    // When no type was saved, brand 2 selects the entry FindInCombo1 finds for
                    // "0". Other brands leave the type combo as it is.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2)
                    {
                        cboActuatorType.SelectedIndex = objActuator.FindInCombo1(cboActuatorType, "0", true);
                    }
                }

                //Max. Action Overtravel
                if (iValveModelID == 7 ||
                   iValveModelID == 8 ||
                   iValveModelID == 5 ||
                   iValveModelID == 6 ||
                   iValveModelID == 25)
                {
                    // For models 7, 8, 5, 6 and 25 the action list depends on the shown type text.
                    // "None" fills the list through popActActionForSelsaraNone, and model 25 with
                    // type value 0 then disables it on both forms.
                    if (cboActuatorType.Text == "None")
                    {
                        popActActionForSelsaraNone(cboActuatorAction);

                        if (cboActuatorType.SelectedValue != null && (iValveModelID == 25) && ((int)cboActuatorType.SelectedValue == 0))
                        {
                            objActuator.DisableCombo(ref cboActuatorAction);
                            objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing);
                        }
                    }
                    else
                    {
                        // Otherwise the saved action is searched with FindInCombo, and the sizing
                        // form receives the resulting SelectedValue, not the saved text.
                        sTemp = dtActuator1.Rows[0]["ActAction"].ToString();
                        if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                        {
                            cboActuatorAction.SelectedIndex = objActuator.FindInCombo(cboActuatorAction, sTemp, true);
                            clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.SelectedValue = cboActuatorAction.SelectedValue;
                        }
                    }
                }
                else
                {
                    // A type combo with no selection is treated as type 0 for models outside the
                    // list above.
                    if ((cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) != 23 && (cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) != 22)
                    {
                        // Disabling is always done on this form and the sizing form together, as
                        // in every DisableCombo pair in this method.
                        objActuator.DisableCombo(ref cboActuatorAction);
                        objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing);
                    }
                }

                //Fail Position
                if (cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue == 0 &&
                    (iValveModelID == 7 ||
                     iValveModelID == 8 ||
                     iValveModelID == 5 ||
                     iValveModelID == 6))
                {
                    // Type 0 on models 7, 8, 5 and 6 fills the fail position list through
                    // popFailPosSelsaraNone and applies no saved value. Model 25 is not part of
                    // this set, unlike in the action rule above.
                    popFailPosSelsaraNone(cboFailPosition);
                }
                else
                {
                    // In every other case a saved fail position is searched. An empty one disables
                    // the fail position combo on both forms instead.
                    sTemp = dtActuator1.Rows[0]["ActFailPosition"].ToString();
                    if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                    {
                        cboFailPosition.SelectedIndex = objActuator.FindInCombo(cboFailPosition, sTemp, true);
                    }
                    else
                    {
                        objActuator.DisableCombo(ref cboFailPosition);
                        objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing);
                    }
                }

                //Increasing Input Signal
                if (iValveModelID == 1)
                {
                    // Model 1 with a type other than 0 and 5 enables and refills the increasing
                    // signal list. It passes SetInitialCondition() + GetFailPositionCondition() as
                    // the third argument, so the fail position must be restored before this point.
                    if (Convert.ToInt32(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 0)
                    {
                    if (Convert.ToInt32(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 5)
                    {
                        cboOnIncrSignal.Enabled = true;
                        objActuator.popIncrInputSignal(ref cboOnIncrSignal, iValveModelID, SetInitialCondition() + GetFailPositionCondition());

                        // Types 4 and 9 with fail positions 1, 2 or 4 leave the list filled but
                        // lock it. A fail position with no selection leaves the list unlocked.
                        if (System.Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) == 4 || System.Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) == 9)
                        {
                        // The values are parsed through ToString here, so this test does not
                        // depend on SelectedValue holding a boxed int.
                        if (cboFailPosition.SelectedValue != null && (System.Convert.ToInt32(cboFailPosition.SelectedValue.ToString()) == 1 || System.Convert.ToInt32(cboFailPosition.SelectedValue.ToString()) == 2 || System.Convert.ToInt32(cboFailPosition.SelectedValue.ToString()) == 4))
                        {
                            cboOnIncrSignal.Enabled = false;
                        }
                    }
                }
                }
                }
                // The saved increasing-signal value is searched for every model, including models
                // whose list was not refilled above.
                sTemp = dtActuator1.Rows[0]["ActOnIncrInputSignal"].ToString();
                if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                {
                    cboOnIncrSignal.SelectedIndex = objActuator.FindInCombo(cboOnIncrSignal, sTemp, true);
                }

                sTemp = dtActuator1.Rows[0]["ActSize"].ToString();
                // Size is set only when the list already has a DataSource and the saved value is
                // neither empty nor "0". Whether it matched an entry is checked after the power
                // supply section.
                if (cboActSize.DataSource != null && !String.IsNullOrEmpty(sTemp) && sTemp != "0")
                {
                    cboActSize.SelectedValue = sTemp;
                }

                //Power Supply
                if ((iValveModelID == 14) ||
                    ((iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 26 || iValveModelID == 27 || iValveModelID == 18) &&
                      (Convert.ToInt32(cboActuatorType.SelectedValue) == 12 ||
                       Convert.ToInt32(cboActuatorType.SelectedValue) == 29 ||
                       Convert.ToInt32(cboActuatorType.SelectedValue) == 14)))
                {
                    // Entry happens for model 14 with any type, or for models 16, 17, 26, 27 and
                    // 18 with types 12, 29 or 14. The inner test then keeps only types 12, 14 and
                    // 29, so model 14 with another type does nothing here. Spring combos are
                    // disabled, the option lists are refilled, and then the saved values are
                    // searched in each list.
                    if (Convert.ToInt32(cboActuatorType.SelectedValue) == 12 ||
                       Convert.ToInt32(cboActuatorType.SelectedValue) == 14 ||
                       Convert.ToInt32(cboActuatorType.SelectedValue) == 29)
                    {
                        objActuator.DisableCombo(ref cboSpringNo);
                        objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
                        objActuator.DisableCombo(ref cboSpringRange);
                        objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
                    // The lists are filled in dependency order. The input signal list comes first;
                    // the increasing-signal and feedback lists then read its current selection,
                    // with no selection counting as 0. Saved selections are applied only after all
                    // lists are filled, so the dependent lists are built before the saved input
                    // signal is restored.
                    objActuator.popActInputSignal(ref cboInputSignal, "");
                    objActuator.popActOnIncreasingSignal(ref cboOnIncreasingSignal, (cboInputSignal.SelectedValue == null ? 0 : System.Convert.ToInt32(cboInputSignal.SelectedValue)), iValveModelID);
                    objActuator.popActPositionFeedback(ref cboPositionFeedback, (cboInputSignal.SelectedValue == null ? 0 : System.Convert.ToInt32(cboInputSignal.SelectedValue)), (cboActuatorType.SelectedValue == null ? 0 : System.Convert.ToInt32(cboActuatorType.SelectedValue)), iValveModelID);
                    objActuator.popActLimitSwitches(ref cboLimitSwitches, (cboActuatorType.SelectedValue == null ? 0 : System.Convert.ToInt32(cboActuatorType.SelectedValue)));
                    objActuator.popActAntiCondHeater(ref cboAntiCondensationHeater, "");
                    // The power supply list is filtered by type, model, fail position and size,
                    // each falling back to 0 when its combo has no selection. This is why size and
                    // fail position are restored before this section.
                    objActuator.popPowerSupply(ref cboPowerSupply, (cboActuatorType.SelectedValue == null ? 0 : System.Convert.ToInt32(cboActuatorType.SelectedValue)), iValveModelID, (cboFailPosition.SelectedValue == null ? 0 : System.Convert.ToInt32(cboFailPosition.SelectedValue)), (cboActSize.SelectedValue == null ? 0 : System.Convert.ToInt32(cboActSize.SelectedValue)));
                    sTemp = dtActuator1.Rows[0]["ActPowerSupply"].ToString();
                    if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                    {
                        // The sizing form gets the same index rather than the value, so its list
                        // must be in the same order for both forms to show the same entry. The
                        // stroke time pair below follows the same rule.
                        cboPowerSupply.SelectedIndex = objActuator.FindInCombo(cboPowerSupply, sTemp, true);
                        clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.SelectedIndex = cboPowerSupply.SelectedIndex;
                    }
                    sTemp = dtActuator1.Rows[0]["ActSrokeTime"].ToString();
                    if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                    {
                        cboActSrokeTime.SelectedIndex = objActuator.FindInCombo(cboActSrokeTime, sTemp, true);
                        clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.SelectedIndex = cboActSrokeTime.SelectedIndex;
                    }
                    sTemp = dtActuator1.Rows[0]["InputSignal"].ToString();
                    if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                    {
                        cboInputSignal.SelectedIndex = objActuator.FindInCombo(cboInputSignal, sTemp, true);
                    }
                    sTemp = dtActuator1.Rows[0]["OnIncreasingSignal"].ToString();
                    if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                    {
                        cboOnIncreasingSignal.SelectedIndex = objActuator.FindInCombo(cboOnIncreasingSignal, sTemp, true);
                    }
                    sTemp = dtActuator1.Rows[0]["PositionFeedback"].ToString();
                    if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                    {
                        cboPositionFeedback.SelectedIndex = objActuator.FindInCombo(cboPositionFeedback, sTemp, true);
                    }
                    sTemp = dtActuator1.Rows[0]["LimitSwitches"].ToString();
                    if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                    {
                        cboLimitSwitches.SelectedIndex = objActuator.FindInCombo(cboLimitSwitches, sTemp, true);
                    }
                    sTemp = dtActuator1.Rows[0]["AntiCondensationHeater"].ToString();
                    if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                    {
                        cboAntiCondensationHeater.SelectedIndex = objActuator.FindInCombo(cboAntiCondensationHeater, sTemp, true);
                    }
                    }
                }

                // sTemp is read again here so the check below tests the saved ActSize.
                sTemp = dtActuator1.Rows[0]["ActSize"].ToString();
                // If the saved size matched no entry, SelectedValue is still null. Outside brand 3
                // and type 29, this marks size and model red on this form, clears both model
                // selections and sets the line item status with arguments 2 and 3.
                if (cboActSize.DataSource != null && cboActSize.SelectedValue == null && !String.IsNullOrEmpty(sTemp) && sTemp != "0")
                {
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3 && ((cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) != 29))
                    {
                        cboActSize.EditorBackColor = Color.Red;
                        cboActuatorModel.EditorBackColor = Color.Red;
                        cboActuatorModel.SelectedIndex = -1;
                        clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.EditorBackColor = Color.Red;
                        clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedIndex = -1;
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 3);         //for invalid     
                        txtInvalidSelection.Visible = false;
                    }
                }
                //Spring Range
                sTemp = dtActuator1.Rows[0]["ActSpringNo"].ToString();
                // The saved spring number is restored by model. Model 1 with saved type 4 searches
                // with SpanWithSpring as an extra argument; other model 1 types assign by value.
                // Models 9 and 25 have their own rules, and all other models search and copy the
                // index.
                if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                {
                    if (iValveModelID == 1)
                    {

                        // This test reads the saved ActType column, not the combo, and counts an
                        // empty value as 0.
                        if (System.Convert.ToInt32(String.IsNullOrEmpty(dtActuator1.Rows[0]["ActType"].ToString()) ? "0" : dtActuator1.Rows[0]["ActType"].ToString()) == 4)
                        {
                            cboSpringNo.SelectedIndex = objActuator.FindInCombo(cboSpringNo, sTemp, true, dtActuator1.Rows[0]["SpanWithSpring"].ToString());
                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedIndex = cboSpringNo.SelectedIndex;
                        }
                        else
                        {
                            if (cboSpringNo.DataSource != null)
                            {
                                cboSpringNo.SelectedValue = sTemp;
                                clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedValue = sTemp;

                                // Here the red check runs after the assignment, so it shows
                                // whether the saved spring number matched an entry on this form.
                                if (cboSpringNo.SelectedValue == null && !String.IsNullOrEmpty(sTemp) && sTemp != "0")
                                {
                                    cboSpringNo.EditorBackColor = Color.Red;
                                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = Color.Red;
                                }
                            }
                        }
                        
                    }

                    // For Selsara
                    else if (iValveModelID == 9)
                    {
                        // To Set Spring No if valvesize id = 110
                        if ((MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows.Count > 0))
                        {
                            // Valvesize is refreshed from the line item's selection table only for
                            // model 9, and only when that table has rows; an empty ValveSize
                            // counts as 0. Otherwise the field keeps its earlier value, which the
                            // ActModel section also reads.
                            Valvesize = System.Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveSize"].ToString() == "" ? 0 : System.Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveSize"].ToString()));
                        }
                        // Below 110, springs 95, 96 and 97 are assigned by value when a DataSource
                        // exists. Other springs, and every spring at size 110 or above, are
                        // searched with FindInCombo and the index is copied to the sizing form.
                        if (Valvesize < 110)
                        {
                            if (sTemp == "95" || sTemp == "96" || sTemp == "97")
                            {
                               if (cboSpringNo.DataSource != null)
                                {
                                // In this branch and in the model 25 branch below, the red check
                                // runs before the assignment. It therefore tests the selection
                                // left by earlier code, not whether the saved value matched.
                                if (cboSpringNo.SelectedValue == null && !String.IsNullOrEmpty(sTemp) && sTemp != "0")
                                {
                                    cboSpringNo.EditorBackColor = Color.Red;
                                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = Color.Red;
                                }
                                cboSpringNo.SelectedValue = sTemp;
                                clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedValue = sTemp;
                                }
                            }
                            else
                            {
                                cboSpringNo.SelectedIndex = objActuator.FindInCombo(cboSpringNo, sTemp, true);
                                clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedIndex = cboSpringNo.SelectedIndex;
                            }
                        }
                        else
                        {
                            cboSpringNo.SelectedIndex = objActuator.FindInCombo(cboSpringNo, sTemp, true);
                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedIndex = cboSpringNo.SelectedIndex;
                        }
                    }
                    else if(iValveModelID == 25)
                    {
                        if (cboSpringNo.DataSource != null)
                        {
                            if (cboSpringNo.SelectedValue == null && !String.IsNullOrEmpty(sTemp) && sTemp != "0")
                            {
                                cboSpringNo.EditorBackColor = Color.Red;
                                clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = Color.Red;
                            }
                            cboSpringNo.SelectedValue = sTemp;
                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedValue = sTemp;
                        }
                    }
                    
                    else
                    {
                        cboSpringNo.SelectedIndex = objActuator.FindInCombo(cboSpringNo, sTemp, true);
                        clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedIndex = cboSpringNo.SelectedIndex;
                    }
                }

                // Stroke is assigned by value when its list has a DataSource. Model 25 with make 2
                // repeats this after the model has been restored further down.
                sTemp = dtActuator1.Rows[0]["Stroke"].ToString();
                if (cboActStroke.DataSource != null && !String.IsNullOrEmpty(sTemp) && sTemp != "")
                {
                    cboActStroke.SelectedValue = sTemp;
                }
                if (iValveModelID == 25)
                {
                    // Only model 25 restores the bench set, factor and force text boxes, each only
                    // when its saved text is non-empty.
                    sTemp = dtActuator1.Rows[0]["InitialBenchSet3100"].ToString();
                    if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                    {
                        txtInitialBenchSet_3100.Text = sTemp;
                    }
                    sTemp = dtActuator1.Rows[0]["FinalBenchSet3100"].ToString();
                    if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                    {
                        txtFinalBenchSet_3100.Text = sTemp;
                    }
                    sTemp = dtActuator1.Rows[0]["FactUp"].ToString();
                    if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                    {
                        txtFact_Up.Text = sTemp;
                    }
                    sTemp = dtActuator1.Rows[0]["FactDown"].ToString();
                    if ((!String.IsNullOrEmpty(sTemp) && sTemp != ""))
                    {
                        txtFact_Down.Text = sTemp;
                    }
                    sTemp = dtActuator1.Rows[0]["FactMin"].ToString();
                    if ((!String.IsNullOrEmpty(sTemp) && sTemp != ""))
                    {
                        txtFact_Min.Text = sTemp;
                    }
                    sTemp = dtActuator1.Rows[0]["FOpen"].ToString();
                    if ((!String.IsNullOrEmpty(sTemp) && sTemp != ""))
                    {
                        txtFOpen.Text = sTemp;
                    }
                    sTemp = dtActuator1.Rows[0]["FClose"].ToString();
                    if ((!String.IsNullOrEmpty(sTemp) && sTemp != ""))
                    {
                        txtFClose.Text = sTemp;
                    }
                    sTemp = dtActuator1.Rows[0]["FMin"].ToString();
                    if ((!String.IsNullOrEmpty(sTemp) && sTemp != ""))
                    {
                        txtFMin.Text = sTemp;
                    }
                }
                sTemp = dtActuator1.Rows[0]["Span"].ToString();
                // The saved span is applied only when the span combo already has a selection, and
                // never for an empty value or "0".
                if ((!String.IsNullOrEmpty(sTemp) && sTemp != "" && sTemp != "0" && cboAct3100Span.SelectedValue != null))
                {
                    cboAct3100Span.SelectedValue = sTemp;
                }
                sTemp = dtActuator1.Rows[0]["StemThrust"].ToString();
                if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                {
                    // StemThrust fills txtMaxThurst here for every model. txtStemThrust gets the
                    // same column later, and only when the actuator UOM flag is not set.
                    txtMaxThurst.Text = sTemp;
                }
                if (iValveModelID == 25)
                {
                    sTemp = dtActuator1.Rows[0]["SafetyFactor"].ToString();
                    if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                    {
                        txtSafetyFactor.Text = sTemp;
                    }
                }

                // A non-empty, non-zero spring range is searched on both forms. Exactly "0"
                // disables both combos, and an empty value does neither.
                sTemp = dtActuator1.Rows[0]["ActSpringRange"].ToString();
                if (!String.IsNullOrEmpty(sTemp) && sTemp != "" && sTemp != "0")
                {

                    cboSpringRange.SelectedIndex = objActuator.FindInCombo(cboSpringRange, sTemp, true);
                    clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.SelectedIndex = cboSpringRange.SelectedIndex;
                }
                else if (sTemp == "0")
                {
                    objActuator.DisableCombo(ref cboSpringRange);
                    objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);

                    // Models 26 and 27 with type 15, on a trim type other than Firesafe, switch
                    // the range area to custom spring entry. A saved CustomOtherSpring is shown,
                    // both labels read Spring Setting (Range), stroke is disabled and the spring
                    // text box is brought to the front.
                    if ((iValveModelID == 26 || iValveModelID == 27) && (Convert.ToInt32(cboActuatorType.SelectedValue) == 15))
                    {
                        // To Act Spring Range For 3/4 PC Fire Safe
                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() != ((int)clsSmartSelect.enumTrimType.Firesafe).ToString())
                        {

                            // Convert.ToString turns DBNull into an empty string, so this test
                            // only checks whether a custom spring was saved.
                            if ((Convert.ToString(dtActuator1.Rows[0]["CustomOtherSpring"]) != null && Convert.ToString(dtActuator1.Rows[0]["CustomOtherSpring"]) != String.Empty))
                            {
                                this.txt_OtherSpringPnu.Text = dtActuator1.Rows[0]["CustomOtherSpring"].ToString();
                            }
                            this.lblSpringRange.Text = "Spring Setting (Range)";
                            clsObjectClass.objfrmSizingSelection.lblSpringRange_Sizing.Text = "Spring Setting (Range)";
                            this.lblActStroke.SendToBack();
                            this.lblSpringRange.BringToFront();
                            this.cboActSrokeTime.SendToBack();
                            this.cboActStroke.Enabled = false;

                            //some spring actuator has input as custom spring
                            if (iValveModelID == 26 || iValveModelID == 27)
                            {
                                this.txt_OtherSpringPnu.BringToFront();
                            }
                            else
                            {
                                this.cboSpringRange.BringToFront();
                                this.txt_OtherSpringPnu.SendToBack();
                            }
                        }

                    }
                }
                // DoEvents lets the message loop process pending window messages here, so handlers
                // queued by the assignments above can run before the model is restored.
                System.Windows.Forms.Application.DoEvents();

                /// To Load Data Model
                sTemp = dtActuator1.Rows[0]["ActModel"].ToString();
                if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                {
                    // Model "61" with Valvesize 109 is assigned by value and marked red on both
                    // forms if it did not match. Every other non-zero model is searched with
                    // FindInCombo1 and the index is copied to the sizing form.
                    if (Valvesize == 109 && sTemp == "61")
                    {
                        if (cboActuatorModel.DataSource != null)
                        {
                            cboActuatorModel.SelectedValue = sTemp;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedValue = sTemp;

                            if (cboActuatorModel.SelectedValue == null && !String.IsNullOrEmpty(sTemp) && sTemp != "0")
                            {
                                cboActuatorModel.EditorBackColor = Color.Red;
                                clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.EditorBackColor = Color.Red;
                            }
                        }
                    }
                    else
                    {
                        if (cboActuatorModel.DataSource != null && sTemp != "0")
                        {
                            cboActuatorModel.SelectedIndex = objActuator.FindInCombo1(cboActuatorModel, sTemp, true);
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedIndex = cboActuatorModel.SelectedIndex;
                        }


                        // For models 26 and 27 with type 15, a saved CustomOtherModel is shown and
                        // the custom spring box is brought to the front.
                        if (iValveModelID == 26 ||
                            iValveModelID == 27)
                        {
                            if (Convert.ToInt32(cboActuatorType.SelectedValue) == 15)
                            {
                                if ((Convert.ToString(dtActuator1.Rows[0]["CustomOtherModel"]) != null && Convert.ToString(dtActuator1.Rows[0]["CustomOtherModel"]) != String.Empty))
                                {
                                    this.txt_OtherModelPnu.Text = dtActuator1.Rows[0]["CustomOtherModel"].ToString();
                                }
                                this.txt_OtherSpringPnu.BringToFront();
                            }
                        }
                    }
                }

                //For Ball Valve Make
                if (iValveModelID == 25)
                {

                    // Make value 2 on model 25 reapplies the saved stroke now that make, type and
                    // model are set. No make selection counts as 0.
                    if ((int)(cboActMake.SelectedValue == null ? 0 : cboActMake.SelectedValue) == 2)
                    {
                        sTemp = dtActuator1.Rows[0]["Stroke"].ToString();
                        if (cboActStroke.DataSource != null && !String.IsNullOrEmpty(sTemp) && sTemp != "")
                        {
                            cboActStroke.SelectedValue = sTemp;
                        }
                    }
                }

                //For Ball Valve Actuator IsValid
                if (iValveModelID == 25)
                {
                    // The saved validity flag sets the line item status, the invalid notice and
                    // clsActuator.bIsActValid. "1" gives status 1, a hidden notice and true; "2"
                    // gives status 0, a visible notice and false. Any other value, or a stroke
                    // list without a DataSource, leaves all three unchanged.
                    sTemp = dtActuator1.Rows[0]["ActIsValid"].ToString();

                    if (cboActStroke.DataSource != null && !String.IsNullOrEmpty(sTemp) && sTemp != "")
                    {
                        if (sTemp == "1")
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                            clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = false;
                            clsActuator.bIsActValid = true;
                        }
                        else if (sTemp == "2")
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                            clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = true;
                            clsActuator.bIsActValid = false;
                        }
                    }
                }

                //Power Supply
                sTemp = dtActuator1.Rows[0]["ActPowerSupply"].ToString();
                if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                {
                    cboPowerSupply.SelectedIndex = objActuator.FindInCombo(cboPowerSupply, sTemp, true);
                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.SelectedIndex = cboPowerSupply.SelectedIndex;
                }

                // To Update Actuator Size and Model in Siznzing Selection Form
                if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3) && cboActuatorType.SelectedValue != null && ((int)cboActuatorType.SelectedValue) == 29)
                {
                    // Brand 3 with type 29 restores model and stroke time a second time, with the
                    // same rules as the model section above, after the power supply step.
                    sTemp = dtActuator1.Rows[0]["ActModel"].ToString();
                    if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                    {
                        if (Valvesize == 109 && sTemp == "61")
                        {
                            if (cboActuatorModel.DataSource != null)
                            {
                                cboActuatorModel.SelectedValue = sTemp;
                                clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedValue = sTemp;

                                if (cboActuatorModel.SelectedValue == null && !String.IsNullOrEmpty(sTemp) && sTemp != "0")
                                {
                                    cboActuatorModel.EditorBackColor = Color.Red;
                                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.EditorBackColor = Color.Red;
                                }
                            }
                        }
                        else
                        {
                            if (cboActuatorModel.DataSource != null && sTemp != "0")
                            {
                                cboActuatorModel.SelectedIndex = objActuator.FindInCombo1(cboActuatorModel, sTemp, true);
                                clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedIndex = cboActuatorModel.SelectedIndex;
                            }
                        }
                    }

                    sTemp = dtActuator1.Rows[0]["ActSrokeTime"].ToString();
                    if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                    {
                        cboActSrokeTime.SelectedIndex = objActuator.FindInCombo(cboActSrokeTime, sTemp, true);
                        clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.SelectedIndex = cboActSrokeTime.SelectedIndex;
                    }
                }


                // Brand 3 on model 26 shows the saved custom texts and brings their boxes to the
                // front. Type 29 uses model and spring; type 15 uses size, span, model and spring.
                if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3) && iValveModelID == 26)
                {
                    if(Convert.ToInt32(cboActuatorType.SelectedValue) == 29)
                    {
                        if ((Convert.ToString(dtActuator1.Rows[0]["CustomOtherModel"]) != null && Convert.ToString(dtActuator1.Rows[0]["CustomOtherModel"]) != String.Empty))
                        {
                            this.txt_OtherModelPnu.Text = dtActuator1.Rows[0]["CustomOtherModel"].ToString();
                        }
                        this.txt_OtherModelPnu.BringToFront();

                        if ((Convert.ToString(dtActuator1.Rows[0]["CustomOtherSpring"]) != null && Convert.ToString(dtActuator1.Rows[0]["CustomOtherSpring"]) != String.Empty))
                        {
                            this.txt_OtherSpringPnu.Text = dtActuator1.Rows[0]["CustomOtherSpring"].ToString();
                        }
                        this.txt_OtherSpringPnu.BringToFront();
                    }
                    else if(Convert.ToInt32(cboActuatorType.SelectedValue) == 15)
                    {
                        if ((Convert.ToString(dtActuator1.Rows[0]["CustomOtherActSize"]) != null && Convert.ToString(dtActuator1.Rows[0]["CustomOtherActSize"]) != String.Empty))
                        {
                            this.txt_OtherActSizePnu.Text = dtActuator1.Rows[0]["CustomOtherActSize"].ToString();
                        }
                        this.txt_OtherActSizePnu.BringToFront();

                        if ((Convert.ToString(dtActuator1.Rows[0]["CustomOtherSpan"]) != null && Convert.ToString(dtActuator1.Rows[0]["CustomOtherSpan"]) != String.Empty))
                        {
                            this.txt_OtherSpanPnu.Text = dtActuator1.Rows[0]["CustomOtherSpan"].ToString();
                        }
                        this.txt_OtherSpanPnu.BringToFront();

                        if ((Convert.ToString(dtActuator1.Rows[0]["CustomOtherModel"]) != null && Convert.ToString(dtActuator1.Rows[0]["CustomOtherModel"]) != String.Empty))
                        {
                            this.txt_OtherModelPnu.Text = dtActuator1.Rows[0]["CustomOtherModel"].ToString();
                        }
                        this.txt_OtherModelPnu.BringToFront();

                        if ((Convert.ToString(dtActuator1.Rows[0]["CustomOtherSpring"]) != null && Convert.ToString(dtActuator1.Rows[0]["CustomOtherSpring"]) != String.Empty))
                        {
                            this.txt_OtherSpringPnu.Text = dtActuator1.Rows[0]["CustomOtherSpring"].ToString();
                        }
                        this.txt_OtherSpringPnu.BringToFront();
                    }
                }

                //HOD Required
                sTemp = dtActuator1.Rows[0]["ActHODReq"].ToString();
                // The HOD list is refilled only for model 1 when the shown type is neither None
                // nor Manual (Handwheel Only). The saved HOD value, read before this test, is
                // searched in every case.
                if (iValveModelID == 1 && cboActuatorType.Text != "None" && cboActuatorType.Text != "Manual (Handwheel Only)")
                {
                    objActuator.popHOD(ref cboHODRequired, "", iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue));
                }
                if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                {
                    cboHODRequired.SelectedIndex = objActuator.FindInCombo(cboHODRequired, sTemp, true);
                }


                //ECU Required
                if (iValveModelID == 14 ||
                    iValveModelID == 17 || iValveModelID == 16 ||
                    iValveModelID == 18 || iValveModelID == 26 || iValveModelID == 27)
                {
                    // ECU applies to models 14, 17, 16, 18, 26 and 27 with types 12, 14 or 29, the
                    // same types that trigger the power supply section.
                    if (Convert.ToInt32(cboActuatorType.SelectedValue) == 12 ||
                        Convert.ToInt32(cboActuatorType.SelectedValue) == 14 ||
                        Convert.ToInt32(cboActuatorType.SelectedValue) == 29)
                    {
                        sTemp = dtActuator1.Rows[0]["EmergencyClosingUnit"].ToString();
                        if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                        {
                            cboECU.SelectedIndex = objActuator.FindInCombo(cboECU, sTemp, true);
                        }
                    }
                }

                // Worked cases: model 1 with type 3 and a saved "0" shows N/A. Another model with
                // type 7 and a saved "0" gets 60, converted for the saved pressure unit. A
                // non-zero value with any other type shows as saved. Reaching the last test with
                // "0" leaves the box unchanged on the Selsara sealed model.
                sTemp = dtActuator1.Rows[0]["MaxAllowAirPress"].ToString();
                if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                {
                    if (((cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 7 || (cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 0 || (cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 6 || sTemp == "0")
                        && iValveModelID == 1)
                    {
                        txtMaxAllowAirPress.Text = "N/A";
                    }
                    else if (sTemp == "0" && ((cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 7 || (cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 0) && iValveModelID != 1)
                    {
                        // The box is set to 60 first and then overwritten with the value
                        // ChangeMaxAllowAirPressValueOnUOM returns. sTemp is reused to hold the
                        // gauge unit derived from the saved PressureUOM.
                        txtMaxAllowAirPress.Text = "60";
                        sTemp = objActuator.GetGuageNewUnit(objActuator.GetDispUnit(dtActuator1.Rows[0]["PressureUOM"].ToString()));
                        txtMaxAllowAirPress.Text = ChangeMaxAllowAirPressValueOnUOM(sTemp);
                    }
                    else if (!(sTemp == "0") || iValveModelID != (int)clsSmartSelect.enumValveType.Selsara_Diaphragm_Sealed_Valves)
                    {
                        txtMaxAllowAirPress.Text = sTemp;
                    }


                }
                else if (String.IsNullOrEmpty(sTemp) && sTemp == "")
                {
                    // An empty saved value is filled only for types 7, 0 and 6: N/A on model 1,
                    // the converted 60 on any other model.
                    if ((cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 7 || (cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 0 || (cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 6)
                    {
                        if (iValveModelID == 1)
                        {
                            txtMaxAllowAirPress.Text = "N/A";
                        }
                        else
                        {
                            txtMaxAllowAirPress.Text = "60";
                            sTemp = objActuator.GetGuageNewUnit(objActuator.GetDispUnit(dtActuator1.Rows[0]["PressureUOM"].ToString()));
                            txtMaxAllowAirPress.Text = ChangeMaxAllowAirPressValueOnUOM(sTemp);
                        }
                    }

                }


                //Span (EPT span : Based on case diameter)
                dt = new DataTable();
                GTemp = 0;
                // GTemp stays 0 when the line item has no Selection table. Otherwise the table's
                // first row supplies TrimType, with empty counting as 0, and a table without rows
                // throws into the catch.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"] != null && MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains("Selection"))
                {
                    dt = MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Copy();
                    GTemp = Convert.ToInt32(dt.Rows[0]["TrimType"].ToString() == "" ? "0" : dt.Rows[0]["TrimType"].ToString());
                }
                // Model 1 with type 4 in the line item's actuator table takes Span from that table
                // rather than from the saved row. Every other case uses the saved Span.
                if (iValveModelID == 1)
                {
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ActType"].ToString() == "4")
                    {
                        sTemp = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["Span"].ToString();
                    }
                    else
                    {
                        sTemp = dtActuator1.Rows[0]["Span"].ToString();
                    }
                }
                else
                {
                    sTemp = dtActuator1.Rows[0]["Span"].ToString();
                }



                if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                {
                    txtSpan.Text = sTemp;
                }

                //Min. Required Air Pressure
                sTemp = dtActuator1.Rows[0]["MinReqAirPress"].ToString();

                if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                {
                    // Type 6 shows "N/A" only when the value is 0, while types 7 and 0 always do.
                    // The Selsara sealed valve keeps the raw value.
                    if ((cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 7 || (cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 0 || ((cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 6 && sTemp == "0"))
                    {
                        if (iValveModelID != (int)clsSmartSelect.enumValveType.Selsara_Diaphragm_Sealed_Valves)
                        {
                            txtMinReqAirPress.Text = "N/A";
                        }
                        else
                        {
                            txtMinReqAirPress.Text = sTemp;
                        }
                    }
                    else if (!(sTemp == "0") || iValveModelID != (int)clsSmartSelect.enumValveType.Selsara_Diaphragm_Sealed_Valves)
                    {
                        txtMinReqAirPress.Text = sTemp;
                    }
                    // To Load Min Req Air Pressure For 3 / 4 PC Fire Safe
                    if (GTemp == (int)clsSmartSelect.enumTrimType.Firesafe)
                    {
                        // With Firesafe trim and type 15, the text just written is replaced with
                        // 0, but only when a saved value existed.
                        if (Convert.ToInt32(cboActuatorType.SelectedValue) == 15)
                        {
                            txtMinReqAirPress.Text = "0";
                        }
                    }
                }

                //Bench Set Range
                sTemp = dtActuator1.Rows[0]["BenchSetting"].ToString();
                if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                {

                    // Types 7 and 0 always show N/A, type 6 only for a saved 0, and any other type
                    // shows the saved text. For example, type 6 with "15" shows 15, while type 6
                    // with "0" shows N/A.
                    if ((cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 7 || (cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 0 || ((cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 6 && sTemp == "0"))
                    {
                        txtBenchSetRange.Text = "N/A";
                    }
                    else
                    {
                        txtBenchSetRange.Text = sTemp;
                    }
                }


                //Stem Thrust
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsUOMChangedForActuator)
                {
                    // Stem thrust and its global unit are set only when G_bIsUOMChangedForActuator
                    // is false. The unit follows the line item's UOM: empty counts as English,
                    // English in any letter case gives lbf, and any other text gives N.
                    sTemp = dtActuator1.Rows[0]["StemThrust"].ToString();
                    if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                    {
                        txtStemThrust.Text = sTemp;
                    }
                    string sUOMType = "English";
                    if (!String.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                    {
                        sUOMType = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                    }
                    if (sUOMType.ToUpper() == "ENGLISH")
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "lbf";
                    }
                    else
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUomForActStemThrust = "N";
                    }
                }

                //Intial Benchset and Final BenchSet changed at the time od loading
                sTemp = dtActuator1.Rows[0]["InitialBenchSet"].ToString();
                if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                {
                    // Model 13 with saved type 9 shows "N/A" only for a zero value. The Selsara
                    // sealed valve shows 0 as blank.
                    if ((cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 7 || (cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 0 || (cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 6 || (iValveModelID == 13 && MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ActType"].ToString() == "9" && sTemp == "0"))
                    {
                        txtInitialBenchSet.Text = "N/A";
                    }
                    else
                    {
                        if (iValveModelID == (int)clsSmartSelect.enumValveType.Selsara_Diaphragm_Sealed_Valves && sTemp == "0")
                        {
                            txtInitialBenchSet.Text = "";
                        }
                        else
                        {
                            txtInitialBenchSet.Text = sTemp;
                        }
                        // Code for Initial Bench Load for 3/4 PC Fire Safe
                        if (GTemp == (int)clsSmartSelect.enumTrimType.Firesafe) // To SET 3 / 4 PC FIRE SAFE
                        {
                            // With Firesafe trim and type 15, the initial bench set becomes 0
                            // after the saved value has been written.
                            if (Convert.ToInt32(cboActuatorType.SelectedValue) == 15)
                            {
                                txtInitialBenchSet.Text = "0";
                            }
                        }
                    }
                }
                sTemp = dtActuator1.Rows[0]["FinalBenchSet"].ToString();
                if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                {
                    // The final bench set uses the same N/A, blank and Firesafe rules as the
                    // initial bench set above.
                    if ((cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 7 || (cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 0 || (cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 6 || (iValveModelID == 13 && MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ActType"].ToString() == "9" && sTemp == "0"))
                    {
                        txtFinalBenchSet.Text = "N/A";
                    }
                    else
                    {
                        if (iValveModelID == (int)clsSmartSelect.enumValveType.Selsara_Diaphragm_Sealed_Valves && sTemp == "0")
                        {
                            txtFinalBenchSet.Text = "";
                        }
                        else
                        {
                            txtFinalBenchSet.Text = sTemp;
                        }

                        if (GTemp == (int)clsSmartSelect.enumTrimType.Firesafe) // To Set Final Bench Setting For 3 /4 PC Fire Safe
                        {
                            if (Convert.ToInt32(cboActuatorType.SelectedValue) == 15)
                            {
                                txtFinalBenchSet.Text = "0";
                            }
                        }
                    }
                }
                // Model 2 shows the saved torque even when it is empty.
                if (iValveModelID == 2)
                {
                    string sTorque = "";
                    sTorque = dtActuator1.Rows[0]["Torque"].ToString();
                    txtTorque.Text = sTorque;
                }

                // MaxAir and MinAir are written again from the saved row, replacing any text the
                // unit conversion near the top produced. sMinAir keeps the value captured after
                // that conversion.
                sTemp = dtActuator1.Rows[0]["MaxAir"].ToString();
                if (!String.IsNullOrEmpty(sTemp))
                {
                    txtMaxAir.Text = sTemp;
                }
                sTemp = dtActuator1.Rows[0]["MinAir"].ToString();
                if (!String.IsNullOrEmpty(sTemp))
                {
                    txtMinAir.Text = sTemp;
                    clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.Text = sTemp;
                }

                // For model 9 with type 8 and a max air text other than "0", the saved size is
                // applied again.
                if (iValveModelID == 9)
                {
                    if ((cboActuatorType.SelectedValue == null ? 0 : (int)cboActuatorType.SelectedValue) == 8 && txtMaxAir.Text != "0")
                    {
                        sTemp = dtActuator1.Rows[0]["ActSize"].ToString();
                        if (cboActSize.DataSource != null && !String.IsNullOrEmpty(sTemp) && sTemp != "0")
                        {
                            cboActSize.SelectedValue = sTemp;
                        }
                    }
                }

                //Orientation
                sTemp = dtActuator1.Rows[0]["ActOrient"].ToString();
                if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                {
                    cboOrientation.SelectedIndex = objActuator.FindInCombo(cboOrientation, sTemp, true);
                }

                //Set Benchsetting = N/A,if Actuator Type ="None"
                if ((dtActuator1.Rows[0]["ActType"].ToString() == "0") || (String.IsNullOrEmpty(dtActuator1.Rows[0]["ActType"].ToString())))
                {
                    // A saved type of 0, or an empty one, overrides both bench set fields with N/A
                    // regardless of the rules above. The min required pressure gets N/A too,
                    // except on the Selsara sealed model.
                    txtInitialBenchSet.Text = "N/A";
                    txtFinalBenchSet.Text = "N/A";
                    if (iValveModelID != (int)clsSmartSelect.enumValveType.Selsara_Diaphragm_Sealed_Valves)
                    {
                        txtMinReqAirPress.Text = "N/A";
                    }
                }

                //Shut off Delta
                sTemp = "";
                sTemp = dtActuator1.Rows[0]["ShuttOffDeltaP"].ToString();

                // The line item's pressure unit is normalized through GetDispUnit1 and
                // GetGuageNewUnit before it is compared with the saved unit. When they differ, the
                // saved value is converted with the saved unit first and the target second, the
                // same order as the psi g call below.
                string sShutOffPress_CurrentUnit = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                sShutOffPress_CurrentUnit = GetDispUnit1(sShutOffPress_CurrentUnit);
                sShutOffPress_CurrentUnit = objActuator.GetGuageNewUnit(sShutOffPress_CurrentUnit);
                string sShutOffPress_NewUnit = dtActuator1.Rows[0]["PressureUOM"].ToString();
                if (sShutOffPress_CurrentUnit != sShutOffPress_NewUnit)
                {
                    sTemp = objActuator.ChangeShutOffPressureOnUnit(sShutOffPress_NewUnit, sShutOffPress_CurrentUnit, sTemp);
                }
                if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                {
                    // The value is shown rounded to two decimals, so 12.3456 shows 12.35. An empty
                    // value or an empty conversion result shows 0.
                    txtShutOffDelta.Text = Math.Round(Convert.ToDouble(sTemp), 2).ToString();
                }
                else
                {
                    txtShutOffDelta.Text = "0";
                }


                sTemp = "";

                sTemp = dtActuator1.Rows[0]["ShuttOffDeltaP"].ToString();
                string sShutOffPress1_CurrentUnit = dtActuator1.Rows[0]["PressureUom"].ToString();
                // The psi g figure starts as "0" and is converted only when both the saved value
                // and the saved unit are present, so a missing one shows 0. It is rounded to one
                // decimal, so 7.26 shows 7.3.
                string sShutOffPress1_NewUnit = "0";
                if (!String.IsNullOrEmpty(sTemp) && !String.IsNullOrEmpty(sShutOffPress1_CurrentUnit))
                {
                    sShutOffPress1_NewUnit = objActuator.ChangeShutOffPressureOnUnit(sShutOffPress1_CurrentUnit, "psi g", sTemp);
                }

                txtShutoffDeltapsig.Text = Math.Round(Convert.ToDouble(sShutOffPress1_NewUnit), 1).ToString();
                // bInLoadData drops here, before the custom stroke and custom text fields are
                // written, so those assignments run with it false.
                bInLoadData = false;
                // CustomStroke is restored only when the form's actuator table name equals the
                // global DSH actuator table name.
                if (objActuator.sActuatorTableName.ToString() == MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHActuator.ToString())
                {
                    sTemp = dtActuator1.Rows[0]["CustomStroke"].ToString();
                    if (!String.IsNullOrEmpty(sTemp) && sTemp != "" && (iValveModelID == (int)clsSmartSelect.enumValveType.Selsara_Diaphragm_Sealed_Valves))
                    {
                        // The Selsara sealed valve accepts only 4.5 or 115. A saved 4.5 or 115 is
                        // shown; any other saved stroke becomes 4.5 for the psi g, psi a and atm
                        // units and 115 for every other unit.
                        if (sTemp != "4.5" && sTemp != "115")
                        {
                            string sPress_Unit = dtActuator1.Rows[0]["PressureUom"].ToString();
                            if (sPress_Unit == "psi g" || sPress_Unit == "psi a" || sPress_Unit == "atm")
                            {
                                txtStroke.Text = "4.5";
                            }
                            else
                            {
                                txtStroke.Text = "115";
                            }
                        }
                        else
                        {
                            txtStroke.Text = sTemp;
                        }
                    }
                    else
                    {
                        // When the model is not the Selsara sealed one, or the saved stroke is
                        // empty, a non-empty saved custom stroke is shown unchanged.
                        sTemp = dtActuator1.Rows[0]["CustomStroke"].ToString();
                        if (!String.IsNullOrEmpty(sTemp) && sTemp != "")
                        {
                            txtStroke.Text = sTemp;

                        }
                    }
                }

                // Types 22, 23, 6, 19, 20 and 7 copy every custom text column to both forms with
                // no emptiness check, so empty saved text clears the boxes. Brand 3 puts the
                // custom type into txtOtherActType on the sizing form; other brands use
                // txtActTypeSizing.
                if (Convert.ToInt32(cboActuatorType.SelectedValue) == 22 ||
                    Convert.ToInt32(cboActuatorType.SelectedValue) == 23 ||
                    Convert.ToInt32(cboActuatorType.SelectedValue) == 6 ||
                    Convert.ToInt32(cboActuatorType.SelectedValue) == 19 ||
                    Convert.ToInt32(cboActuatorType.SelectedValue) == 20 ||
                    Convert.ToInt32(cboActuatorType.SelectedValue) == 7)
                {
                    this.txt_OtherActSizePnu.Text = dtActuator1.Rows[0]["CustomOtherActSize"].ToString();
                    this.txt_OtherModelPnu.Text = dtActuator1.Rows[0]["CustomOtherModel"].ToString();
                    this.txt_OtherSpanPnu.Text = dtActuator1.Rows[0]["CustomOtherSpan"].ToString();
                    this.txt_OtherSpringPnu.Text = dtActuator1.Rows[0]["CustomOtherSpring"].ToString();
                    this.txt_ECUOtherElec.Text = dtActuator1.Rows[0]["CustomOtherECU"].ToString();
                    this.txtActType.Text = dtActuator1.Rows[0]["CustomActType"].ToString();
                    clsObjectClass.objfrmSizingSelection.txt_OtherActSizePnuSizing.Text = dtActuator1.Rows[0]["CustomOtherActSize"].ToString();
                    clsObjectClass.objfrmSizingSelection.txt_OtherModelPnu_Sizing.Text = dtActuator1.Rows[0]["CustomOtherModel"].ToString();
                    clsObjectClass.objfrmSizingSelection.txt_OtherSpanPnuSizing_Sizing.Text = dtActuator1.Rows[0]["CustomOtherSpan"].ToString();
                    clsObjectClass.objfrmSizingSelection.txt_OtherSpringPnu_Sizng.Text = dtActuator1.Rows[0]["CustomOtherSpring"].ToString();
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3)
                    {
                        clsObjectClass.objfrmSizingSelection.txtActTypeSizing.Text = dtActuator1.Rows[0]["CustomActType"].ToString();
                    }
                    else
                    {
                        clsObjectClass.objfrmSizingSelection.txtOtherActType.Text = dtActuator1.Rows[0]["CustomActType"].ToString();
                    }
                }
            }
            catch (Exception Ex)
            {
                // Any exception from the load is reported with LoadData appended to its message.
                // Controls keep whatever values were already set before the failure.
                frmMsgBox.Show(Ex.Message + " LoadData", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}
