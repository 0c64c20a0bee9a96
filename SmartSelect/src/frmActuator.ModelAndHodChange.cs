/*
 * Handlers react to edits on the actuator form's model, HOD-required, orientation and valve-size
 * combos. Each one sets G_bActuatorChanged and writes its selection into the line-item actuator
 * table through SaveActuatorAttributes. The model and HOD handlers rebuild dependent combos
 * through objActuator and compare the new value with the one already stored in row 0 of that
 * table. They also store a copy of the table in dtCopyDtActuator, and the model handler later
 * feeds that copy to QUAMEVANActuatorSizing. The model handler also copies its selection and
 * colour coding to cboActuatorModel_Sizing and colours txtOrderCode on the sizing-selection form.
 */
#region "Using"
using System;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using SmartSelect.Classes;

using System.Drawing;
#endregion

namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        #region "Actuator Events"
        /// <summary>
        /// Reacts to a new actuator model. First it runs model-specific refreshes: stroke and
        /// sizing for valve model 25, text-box fillers, and the ECU and stroke-time combos. Next it
        /// sets slot 13 of sQDAttributes and the colour styling. Last it saves ActModel and
        /// ActModelDesc and may store a snapshot of the actuator table. Exceptions are caught and
        /// shown, and the tooltip and the sizing-form mirror run after the try block either way.
        /// </summary>
        public void cboActuatorModel_TextChanged(System.Object sender, System.EventArgs e)
        {
            // While IsCallTextchange is set, the handler does nothing at all: no save, no
            // snapshot, no tooltip and no mirroring to the sizing form.
            if (IsCallTextchange)
                return;
            try
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                // Cleared on entry. It is set back to true only when the selected model differs
                // from the ActModel value already stored.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
                // With no model selected, the handler skips every refresh below and goes straight
                // to the else branch, which only disables cboECU.
                if (cboActuatorModel.SelectedValue != null)
                {
                    if (iValveModelID == 25)
                    {
                        // The (int) cast unboxes SelectedValue, so it works only when the combo's
                        // value is a boxed int. A null value is mapped to 0 first, so an empty
                        // make combo fails the test.
                        if ((int)(cboActMake.SelectedValue == null ? 0 : cboActMake.SelectedValue) == 2)
                        {
                            // The condition is rebuilt from scratch each time. Fail-position
                            // criteria are appended to the initial ones.
                            sCondition = "";
                            sCondition = SetInitialCondition() + GetFailPositionCondition();
                            // Null span and null model are each passed as 0. The other selections
                            // go through Convert, which also gives 0 for null.
                            objActuator.popActStroke(ref cboActStroke, sCondition, iValveModelID, Convert.ToInt32(cboActuatorType.SelectedValue), Convert.ToInt32(cboActMake.SelectedValue), cboAct3100Span.SelectedValue == null ? 0 : Convert.ToDouble(cboAct3100Span.SelectedValue), Convert.ToInt32(cboFailPosition.SelectedValue), cboActuatorModel.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorModel.SelectedValue));
                            // This branch is skipped while saved QUAMEVAN data is being loaded, so
                            // loading does not resize the actuator or overwrite StemThrust. It
                            // also needs actuator type, size and fail position all non-zero.
                            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty combo
                            // fails the test.
                            if (!_IsActSavedDataLoadingForQUAMEVAN && iValveModelID == 25 && Convert.ToInt32(cboActuatorType.SelectedValue) != 0 && Convert.ToInt32(cboActSize.SelectedValue) != 0 && Convert.ToInt32(cboFailPosition.SelectedValue) != 0)
                            {
                                // QUAMEVAN sizing works against the snapshot in dtCopyDtActuator.
                                // That snapshot is null until a user-driven change has stored one
                                // further down, and until then this sizing step is skipped.
                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                                {
                                    // Sizing takes the selection table of the current line item
                                    // together with the stored actuator snapshot, not the live
                                    // actuator table.
                                    objActuator.QUAMEVANActuatorSizing(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName], MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator);
                                    if (Convert.ToInt32(cboActMake.SelectedValue) == 2)
                                    {
                                        sColName = "StemThrust";
                                        // The value in txtMaxThurst is saved under the StemThrust
                                        // column right after sizing, and only for make 2.
                                        SaveActuatorAttributes(this.txtMaxThurst, sColName);
                                    }
                                }

                            }
                        }
                    }
                    // The single & evaluates both comparisons. With plain comparisons the result
                    // is the same as with &&.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 & iValveModelID == 25)
                    {
                        SetActCode(iValveModelID);

                    }
                    // The model already stored in row 0 is read here, before this handler saves
                    // ActModel at the end. For example, if "5" is stored and the value 7 is
                    // selected, "5" differs from "7" and bIsInComboloop becomes true.
                    string sActModel = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ActModel"].ToString();
                    if (sActModel != cboActuatorModel.SelectedValue.ToString())
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;
                    if (iValveModelID == 1 && cboActuatorType.SelectedValue != null)
                    {
                        // The (int) cast needs a boxed int in SelectedValue. FillTextBoxes runs
                        // only for type 4 with a size chosen and non-empty model text.
                        if (((int)cboActuatorType.SelectedValue == 4) && cboActSize.SelectedValue != null)
                        {
                            if (cboActuatorModel.Text != "")
                            {
                                FillTextBoxes();
                            }
                        }
                    }
                    if (iValveModelID == 9 && cboActSize.SelectedValue != null && cboActuatorModel.Text != "") //For CGSV
                    {
                        // Types 4, 2 and 3 all lead to the same filler. Any other type leaves the
                        // text boxes untouched.
                        if ((int)cboActuatorType.SelectedValue == 4 || (int)cboActuatorType.SelectedValue == 2 || (int)cboActuatorType.SelectedValue == 3)
                        {
                            FillTextBoxForCGSVPistonDA();
                        }
                    }
                    // Model 13 reuses the same filler, but only with actuator type 9.
                    if (iValveModelID == 13 && cboActSize.SelectedValue != null && cboActuatorModel.Text != "" && (int)cboActuatorType.SelectedValue == 9) //For CGSV
                    {
                        FillTextBoxForCGSVPistonDA();
                    }

                    // && binds tighter than ||, so valve model 14 enters this block whatever the
                    // actuator type is. Models 16, 17, 18, 26 and 27 enter only with type 12, 29
                    // or 14. For example, model 14 with type 5 enters and reaches the Emergency
                    // Closing Unit branch.
                    if (iValveModelID == 14 || ((iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18 || iValveModelID == 26 || iValveModelID == 27)) && (Convert.ToInt32(cboActuatorType.SelectedValue) == 12 || Convert.ToInt32(cboActuatorType.SelectedValue) == 29 || Convert.ToInt32(cboActuatorType.SelectedValue) == 14))
                    {
                        if (Convert.ToInt32(cboActuatorType.SelectedValue) == 29)
                        {
                            // Type 29 uses two ECU combos: cboECU is filled with the "ECUMech"
                            // list and cboECUElectrical with the "ECUElectric" list. lblECU's text
                            // changes here, but its Visible property is not set in this branch.
                            lblECU.Text = "ECU Mechanical/Electrical";
                            cboECU.Visible = true;
                            cboECU.Enabled = true;
                            objActuator.PopECU(ref cboECU, "ECUMech", cboPowerSupply.SelectedValue == null ? 0 : Convert.ToInt32(cboPowerSupply.SelectedValue), cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue), iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), Convert.ToInt32(cboActuatorModel.SelectedValue), cboActSize.SelectedValue == null ? 0 : Convert.ToInt32(cboActSize.SelectedValue));
                            cboECUElectrical.Enabled = true;
                            objActuator.PopECU(ref cboECUElectrical, "ECUElectric", cboPowerSupply.SelectedValue == null ? 0 : Convert.ToInt32(cboPowerSupply.SelectedValue), cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue), iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), Convert.ToInt32(cboActuatorModel.SelectedValue), cboActSize.SelectedValue == null ? 0 : Convert.ToInt32(cboActSize.SelectedValue));
                            // The electrical ECU choice is saved right after that combo is
                            // refilled.
                            SaveActuatorAttributes(this.cboECUElectrical, "ECUElectric");
                            // Stroke times are refreshed only when the model really changed. Valve
                            // model 17 is left out of the inner test, so its stroke-time combo is
                            // not refilled here.
                            if (sActModel != cboActuatorModel.SelectedValue.ToString())
                            {
                                if (((iValveModelID == 26 || iValveModelID == 27 || iValveModelID == 18 || iValveModelID == 14 || iValveModelID == 16) && Convert.ToInt32(cboActuatorType.SelectedValue) == 29))
                                {
                                    objActuator.PopStrokeTime(ref cboActSrokeTime, "", cboPowerSupply.SelectedValue == null ? 0 : Convert.ToInt32(cboPowerSupply.SelectedValue), cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue), iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboActSize.SelectedValue == null ? 0 : Convert.ToInt32(cboActSize.SelectedValue), cboActuatorModel.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorModel.SelectedValue));
                                }
                            }
                        }
                        else
                        {
                            // Every other type that reaches this block gets a single ECU combo
                            // filled with an empty filter key, and the label is made visible.
                            lblECU.Text = "Emergency Closing Unit";
                            lblECU.Visible = true;
                            cboECU.Visible = true;
                            cboECU.Enabled = true;
                            objActuator.PopECU(ref cboECU, "", cboPowerSupply.SelectedValue == null ? 0 : Convert.ToInt32(cboPowerSupply.SelectedValue), cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue), iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), Convert.ToInt32(cboActuatorModel.SelectedValue), cboActSize.SelectedValue == null ? 0 : Convert.ToInt32(cboActSize.SelectedValue));
                        }

                    }

                    // Model 15 needs a size and model text before FillTextBoxForRTK runs.
                    if (iValveModelID == 15 && cboActSize.SelectedValue != null)
                    {
                        if (cboActuatorModel.Text != "")
                        {
                            FillTextBoxForRTK();
                        }
                    }

                    if (iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18)
                    { //For CEC,PEC,HEC

                        // For models 16 to 18, types 15 and 16 use the same filler, with no check
                        // on size or model text.
                        if (Convert.ToInt32(cboActuatorType.SelectedValue) == 15 || Convert.ToInt32(cboActuatorType.SelectedValue) == 16)
                        {
                            FillTextBoxForRTK();
                        }
                    }

                    //Change the model display dynamically for CGSV for BPR & CCFM
                    if (cboActuatorType.DataSource != null && iValveModelID == 9 && (MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ProductBrand"].ToString() == "1" || MelvoLin.clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["ProductBrand"].ToString() == "2"))
                    {
                        // Turns on per-cell style fetching for the ActModel display column of the
                        // C1 combo.
                        cboActuatorModel.Splits[0].DisplayColumns["ActModel"].FetchStyle = true;
                        // The text of the second column of the current row is passed as the model
                        // to the group lookup. The result is a string whose characters are tested
                        // below.
                        string ActModel = cboActuatorModel.Columns[1].Text;
                        string group = clsObjectClass.objfrmSizingSelection.CheckGroupIdForSD(67, iValveModelID, ActModel);


                        // Slot 13 of sQDAttributes takes "2" or "1" for a matching group, or "0"
                        // otherwise. With HOD "Yes", only group 1 is checked, and it marks the
                        // slot "2". If the group does not match, the slot is set to "0" and the
                        // plain colours are restored; only these and the outer else also reset the
                        // back colour to White.
                        bool bHODRequired = cboHODRequired.Text.Contains("Yes");
                        // Contains is a substring test on group. With HOD not "Yes": group "1"
                        // gives slot "1" and Blue, group "2" gives slot "2" and DodgerBlue, and
                        // group "12" gives slot "1" because the "1" test comes first.
                        if (!bHODRequired && group.Contains(Convert.ToString(1)))
                        {
                            MelvoLin.clsGlobalVariables.sQDAttributes[13] = "1";
                            // Matched groups use myFont, and the non-matching branches use
                            // myFont2. The back colour is not touched here.
                            cboActuatorModel.EditorFont = myFont;
                            cboActuatorModel.EditorForeColor = System.Drawing.Color.Blue;
                            // The same font and colour are copied to the model combo on the
                            // sizing-selection form, so both forms show the same styling.
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.EditorFont = myFont;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.EditorForeColor = System.Drawing.Color.Blue;
                        }
                        else if (group.Contains(Convert.ToString(bHODRequired ? 1 : 2)))
                        {
                            MelvoLin.clsGlobalVariables.sQDAttributes[13] = "2";
                            cboActuatorModel.EditorFont = myFont;
                            cboActuatorModel.EditorForeColor = System.Drawing.Color.DodgerBlue;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.EditorFont = myFont;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.EditorForeColor = System.Drawing.Color.DodgerBlue;
                        }
                        else
                        {
                            MelvoLin.clsGlobalVariables.sQDAttributes[13] = "0";
                            cboActuatorModel.EditorFont = myFont2;
                            cboActuatorModel.EditorForeColor = System.Drawing.Color.Black;
                            cboActuatorModel.EditorBackColor = System.Drawing.Color.White;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.EditorFont = myFont2;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.EditorForeColor = System.Drawing.Color.Black;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.EditorBackColor = System.Drawing.Color.White;
                        }
                    }
                    else
                    {
                        // Reached when cboActuatorType has no data source, the valve model is not
                        // 9, or ProductBrand is neither "1" nor "2". Slot 13 becomes "0" and plain
                        // styling is set on both combos.
                        MelvoLin.clsGlobalVariables.sQDAttributes[13] = "0";
                        cboActuatorModel.EditorForeColor = System.Drawing.Color.Black;
                        cboActuatorModel.EditorBackColor = System.Drawing.Color.White;
                        cboActuatorModel.EditorFont = myFont2;

                        clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.EditorForeColor = System.Drawing.Color.Black;
                        clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.EditorBackColor = System.Drawing.Color.White;
                        clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.EditorFont = myFont2;
                    }

                    // LINQ Contains compares whole elements, so a single "0" in any slot wins over
                    // everything else. If there is no "0", any "2" gives DodgerBlue; otherwise the
                    // text is Blue. For example, slots all "1" except one "2" give DodgerBlue. The
                    // back colour is Gainsboro in every case.
                    if (MelvoLin.clsGlobalVariables.sQDAttributes.Contains("0") == true)
                    {
                        clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = System.Drawing.Color.Black;
                        clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = System.Drawing.Color.Gainsboro;
                    }
                    else if (MelvoLin.clsGlobalVariables.sQDAttributes.Contains("2") == true)
                    {
                        clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = System.Drawing.Color.DodgerBlue;
                        clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = System.Drawing.Color.Gainsboro;
                    }
                    else
                    {
                        clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = System.Drawing.Color.Blue;
                        clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = System.Drawing.Color.Gainsboro;
                    }
                }
                else
                {
                    // The same precedence applies as in the populated branch: model 14 always
                    // disables cboECU. Models 16 to 18 need type 12, 29 or 14, and models 26 and
                    // 27 are not listed here.
                    if (iValveModelID == 14 || ((iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18)) && ((Convert.ToInt32(cboActuatorType.SelectedValue) == 12 || Convert.ToInt32(cboActuatorType.SelectedValue) == 29 || Convert.ToInt32(cboActuatorType.SelectedValue) == 14)))
                    {
                        objActuator.DisableCombo(ref cboECU);
                    }
                }
                // Cleared before saving. Of these handlers, only cboValveSize_TextChanged sets it
                // to true, and only around its own save.
                bStaticComboChange = false;
                // The same combo is saved under two columns, ActModel and ActModelDesc.
                SaveActuatorAttributes(this.cboActuatorModel, "ActModel");
                SaveActuatorAttributes(this.cboActuatorModel, "ActModelDesc");
                // The snapshot is taken only for changes made outside data loading, the PopActSize
                // path, active-form initialization and population from the selection.
                // DataTable.Copy copies structure and rows, so later edits to the live table leave
                // the snapshot unchanged.
                if (!bIsActDataLoading && !bInPopActSizeForIssizChanged && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInitializingActiveForms && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.bPopFromSelection)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                }
            }
            catch (Exception ex)
            {
                // The handler name is appended to the message. The exception is not rethrown, so
                // the tooltip lines below still run.
                frmMsgBox.Show(ex.Message + " cboActuatorModel_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            //For adding tooltip while moving mouse over
            supValvetooltip.SetToolTip(this.cboActuatorModel, this.cboActuatorModel.Text);
            // The tooltip is set outside the try block, so it updates even after an exception.
            supValvetooltip.SetToolTip(clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing, this.cboActuatorModel.Text);
            // The selection is copied to the sizing form only when it is non-null. Clearing the
            // model here leaves the sizing combo's selection as it was.
            if(cboActuatorModel.SelectedValue !=null)
                clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedValue = cboActuatorModel.SelectedValue;




        }

        /// <summary>
        /// Reacts to a change in whether HOD is required. When the value differs from the stored
        /// ActHODReq, it refills cboActuatorModel in a way that depends on the valve model, using
        /// either PopModelOnHOD or a condition string passed to popActModelNo. It then saves the
        /// HOD value and, outside data loading, stores a snapshot and refreshes the line-item
        /// status and total price.
        /// </summary>
        private void cboHODRequired_TextChanged(System.Object sender, System.EventArgs e)
        {
            // Returns early under the same flag as the model handler, so nothing is saved and no
            // tooltip is set.
            if (IsCallTextchange)
                return;
            try
            {
                //Checking For Control Valve with product or without product
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
                // Both the HOD and the actuator type must be selected. Otherwise the handler goes
                // straight to saving.
                if (cboHODRequired.SelectedValue != null && cboActuatorType.SelectedValue != null)
                {
                    // When the selection equals the stored ActHODReq, no list is refilled and
                    // bIsInComboloop stays false.
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ActHODReq"].ToString() != cboHODRequired.SelectedValue.ToString())
                    {
                        // The action code is rebuilt for product type 101, or for product type 102
                        // when G_bIsControlValveWithProduct is set.
                        if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct) || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101)
                        {
                            SetActCode(iValveModelID);
                        }
                        // Reset on every real change. Here it is filled only for valve model 1, so
                        // later branches see an empty string unless they compute it again.
                        sAeroCond = "";
                        if (iValveModelID == 1)
                        {
                            sAeroCond = SetAeroFlowCondition(cboActuatorType.SelectedValue==null?"0":cboActuatorType.SelectedValue.ToString(), cboFailPosition.SelectedValue==null?"0":cboFailPosition.SelectedValue.ToString());
                        }
                        if (iValveModelID == 4 || iValveModelID == 3 || iValveModelID == 1)
                        {
                            // Requires a spring number or actuator type 4. The (int) cast needs a
                            // boxed int.
                            if (cboSpringNo.SelectedValue != null || (int)cboActuatorType.SelectedValue == 4)
                            {
                                if (iValveModelID == 1)
                                {
                                    // For model 1, any HOD value other than 3 uses PopModelOnHOD
                                    // with the HOD text. HOD 3 builds a condition instead, and
                                    // type 4 leaves out the spring-number condition. For example,
                                    // HOD 3 with type 4 gives initial, fail-position, service,
                                    // size and aero criteria.
                                    if ((int)(cboHODRequired.SelectedValue == null ? 0 : cboHODRequired.SelectedValue) != 3)
                                        objActuator.PopModelOnHOD(ref cboActuatorModel, cboHODRequired.Text, iValveModelID);
                                    else if (cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue != 4)
                                        objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + GetSpringNoCondition() + sAeroCond, cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                                    else if (cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue == 4)
                                        objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + sAeroCond, cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                                }
                                else
                                {
                                    // For models 3 and 4, HOD value 2 uses the HOD-based list. Any
                                    // other value uses the full condition including spring number.
                                    if ((int)cboHODRequired.SelectedValue == 2)
                                        objActuator.PopModelOnHOD(ref cboActuatorModel, cboHODRequired.Text, iValveModelID);
                                    else
                                    {
                                        objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + GetSpringNoCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                                        if (cboActuatorModel.SelectedValue != null)
                                        {
                                            // After the refill, model 3 with model value "5" or
                                            // "6" runs the extra DLO condition step, and only when
                                            // a model ended up selected.
                                            if (iValveModelID == 3 && (cboActuatorModel.SelectedValue.ToString() == "5" || cboActuatorModel.SelectedValue.ToString() == "6"))
                                                ActModelConditionForDLO();
                                        }
                                    }
                                }
                            }
                        }
                        else if (iValveModelID == 9 || iValveModelID == 13)
                        {
                            // Models 9 and 13 with HOD value 2 fill the list from a condition
                            // first, and PopModelOnHOD is then applied to that list.
                            if ((int)cboHODRequired.SelectedValue == 2)
                            {
                                if (iValveModelID != 13 && iValveModelID != 9)
                                {
                                    objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + GetSpringNoCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                                    objActuator.PopModelOnHOD(ref cboActuatorModel, cboHODRequired.Text, iValveModelID);
                                }
                                else
                                {
                                    string sCond = "";
                                    //CGSV additional parameter
                                    if (iValveModelID == 9)
                                    {
                                        // The value is converted through its string form. Types 4,
                                        // 2 and 3 use the full condition with spring number and
                                        // aero criteria.
                                        if (Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) == 4 || Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) == 2 || Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) == 3) //RB ACT+, RB BPR+, RB BPR
                                        {

                                            sAeroCond = SetAeroFlowCondition(cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue.ToString(), cboFailPosition.SelectedValue == null ? "0" : cboFailPosition.SelectedValue.ToString());
                                            sCond = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + GetSpringNoCondition() + sAeroCond;

                                            objActuator.popActModelNo(ref cboActuatorModel, sCond, cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                                        }
                                        else
                                        {
                                            // Other model-9 types use the condition from
                                            // SetIniConForCGSV with the size criteria appended.
                                            objActuator.popActModelNo(ref cboActuatorModel, objActuator.SetIniConForCGSV(iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue), cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue)) + GetActSizeCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                                        }
                                    }
                                    else
                                    {
                                        objActuator.popActModelNo(ref cboActuatorModel, objActuator.SetIniConForCGSV(iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue), cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue)) + GetActSizeCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                                    }
                                    // Runs for both model 9 and model 13, always after
                                    // popActModelNo has filled the list.
                                    objActuator.PopModelOnHOD(ref cboActuatorModel, cboHODRequired.Text, iValveModelID);
                                }
                            }
                            else
                            {
                                if (iValveModelID != 13 && iValveModelID != 9)
                                    objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + GetSpringNoCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));

                                // With HOD other than 2, model 9 with types 4, 2 or 3 builds a
                                // condition without spring number. Aero criteria are added only
                                // when the type is not 4. For example, type 4 keeps sAeroCond as
                                // "" from the reset above, so the condition ends with the size
                                // criteria.
                                if (iValveModelID == 9)
                                {
                                    if (Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) == 4 || Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) == 2 || Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) == 3) //RB ACT+, RB BPR+, RB BPR
                                    {
                                        string sCond = "";
                                        if (cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue != 4)
                                        {
                                            sAeroCond = SetAeroFlowCondition(cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue.ToString(), cboFailPosition.SelectedValue == null ? "0" : cboFailPosition.SelectedValue.ToString());

                                        }
                                        sCond = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + sAeroCond;
                                        objActuator.popActModelNo(ref cboActuatorModel, sCond, cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                                    }
                                    else
                                    {
                                        objActuator.popActModelNo(ref cboActuatorModel, objActuator.SetIniConForCGSV(iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue), cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue)) + GetActSizeCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                                    }
                                }
                                else
                                {
                                    // Model 13 with HOD other than 2 uses the SetIniConForCGSV
                                    // condition plus size only.
                                    objActuator.popActModelNo(ref cboActuatorModel, objActuator.SetIniConForCGSV(iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue), cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue)) + GetActSizeCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                                }
                            }
                        }
                        else if (iValveModelID == 10)
                        {
                            // For model 10, HOD value 2 uses the HOD-based list, and any other
                            // value calls popActModelNo with an empty condition.
                            if ((int)cboHODRequired.SelectedValue == 2)
                                objActuator.PopModelOnHOD(ref cboActuatorModel, cboHODRequired.Text, iValveModelID);
                            else
                                objActuator.popActModelNo(ref cboActuatorModel, "", cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                        }
                        // Set after any real HOD change, including valve models that matched none
                        // of the branches above.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;
                    }
                }
                bStaticComboChange = false;
                SaveActuatorAttributes(this.cboHODRequired, "ActHODReq");
                // The status and price refresh depends only on bIsActDataLoading. The snapshot
                // inside needs the three extra guards, the same ones the model handler uses.
                if (!bIsActDataLoading)
                {
                    if (!bInPopActSizeForIssizChanged && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInitializingActiveForms && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.bPopFromSelection)
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                    }
                    // The line-item status and total price are refreshed after the new HOD value
                    // has been saved.
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                }

            }
            catch (Exception ex)
            {
                // The error is shown with the handler name and not rethrown. The tooltip is still
                // set afterwards.
                frmMsgBox.Show(ex.Message + " cboHODRequired_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            supValvetooltip.SetToolTip(this.cboHODRequired, this.cboHODRequired.Text);
        }

        /// <summary>
        /// The action code is rebuilt only when the orientation differs from the stored ActOrient
        /// and the product-type test passes. The value is saved in every case, even when nothing is
        /// selected. Unlike the other handlers, this one does not touch bIsInComboloop.
        /// </summary>
        private void cboOrientation_TextChanged(System.Object sender, System.EventArgs e)
        {
            if (IsCallTextchange)
                return;
            try
            {
                //Checking For Control Valve with product
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                if (cboOrientation.SelectedValue != null)
                {
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ActOrient"].ToString() != cboOrientation.SelectedValue.ToString())
                    {
                        if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct) || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101)
                        {
                            SetActCode(iValveModelID);

                        }
                    }
                }
                bStaticComboChange = false;
                SaveActuatorAttributes(this.cboOrientation, "ActOrient");
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " cboOrientation_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            supValvetooltip.SetToolTip(this.cboOrientation, this.cboOrientation.Text);
        }
        /// <summary>
        /// Has no IsCallTextchange guard, so it saves the valve size even during changes that the
        /// other handlers ignore.
        /// </summary>
        private void cboValveSize_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // bStaticComboChange is true only for the duration of this save and is cleared
                // straight after it.
                bStaticComboChange = true;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                SaveActuatorAttributes(this.cboValveSize, "ValveSize");
                bStaticComboChange = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " cboValveSize_TextChanged ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            //For adding tooltip while moving mouse over
            supValvetooltip.SetToolTip(this.cboValveSize, this.cboValveSize.Text);
        }
        #endregion
    }
}
