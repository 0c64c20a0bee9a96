/*
 * Handles a change of the actuator size combo. It sets global change flags, then builds the shared
 * sCondition filter from helper fragments according to iValveModelID and the chosen actuator type.
 * With that filter it refills the dependent combos through objActuator: power supply, spring
 * number or span, spring range, stroke, HOD and actuator model. It then stores the new size,
 * refreshes accessories when the stored size differs, and updates line item status, price and
 * actuator code. It copies the selection to the matching controls on objfrmSizingSelection and,
 * for model 25, runs QUAMEVAN sizing. A finally block disables or flags combos for some actuator
 * type and fail position cases.
 */
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Command;
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.CSharp;
using MelvoLin;

namespace SmartSelect
{
    public partial class frmActuator : System.Windows.Forms.Form
    {
        #region "Events"

        /// <summary>
        /// Everything after the guard runs inside try, so an exception from any populate or
        /// conversion call is shown in a message box instead of escaping. The finally block, the
        /// tooltip update and the last sizing-form sync still run after such an error. Many
        /// branches test SelectedValue through Convert.ToInt32, which turns a null selection into
        /// 0. A missing type or fail position therefore behaves like the value 0, not like an
        /// error.
        /// </summary>
        public void cboActSize_TextChanged(object sender, System.EventArgs e)
        {
            // The return sits before try, so when IsCallTextchange is set nothing in this method
            // runs: no flags, no finally block, no tooltip or sizing-form update.
            if (IsCallTextchange)
            {
                return;
            }
            try
            {
                // Both flags are set on every call that passes the guard, even when no size is
                // selected and the filter and refill block below is skipped.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = true;
                // Only model 25 touches the size/spring/stroke flag. This method only ever sets it
                // to true and never clears it, so it stays set for later events.
                if (iValveModelID == 25)
                {
                    // For valve model 25, the size change counts as a size/spring/stroke change
                    // only when no first-time load and no actuator type or fail position change is
                    // in progress. That flag later gates QUAMEVANActuatorSizing at the end of the
                    // try block.
                    if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActOnLoadChangeFirstTime && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActTypeFailPostionValueChanged && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActFailPostionValueChanged)
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActSizeSpringStrokeValueChanged = true;
                    }
                }
                // The filter and refill work needs a selected size. It is also skipped while
                // objActuator reports that it is inside its actuator type check or its combo
                // disabling. Everything from the actSize capture onward still runs when this block
                // is skipped.
                if (cboActSize.SelectedValue != null && !objActuator.bInActTypChk && !objActuator.bInDisableCombo)
                {
                    // sCondition is a form field that the populate calls below read. Clearing it
                    // first means a model no branch matches, such as 10, or model 16 with a type
                    // other than 15, passes an empty filter and not the previous call's filter.
                    sCondition = "";
                    if (iValveModelID == 4 || iValveModelID == 3)
                    {
                        // Fragments are joined with no separator. Each helper must supply its own
                        // leading connector, as the local L.ActSizeId fragment built for models 26
                        // and 27 further down does with its leading AND.
                        sCondition = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition();
                    }
                    else if (iValveModelID == 2)
                    {
                        sCondition = SetInitialCondition() + GetFailPositionCondition() + GetActSizeCondition();
                    }
                    else if (iValveModelID == 5 || iValveModelID == 6)
                    {
                        // Models 5 and 6 also add the trim control fragment and a minimum air
                        // supply fragment. The supply fragment is keyed on the fail position, with
                        // "0" passed when none is selected.
                        sCondition = SetInitialCondition() + GetFailPositionCondition() + GetTrimControl() + GetActSizeCondition() + GetMinAvailAirSuply((cboFailPosition.SelectedValue != null ? cboFailPosition.SelectedValue.ToString() : "0"));
                    }
                    else if (iValveModelID == 7 || iValveModelID == 8)
                    {
                        // Models 7 and 8 use the flow direction fragment where models 5 and 6 use
                        // trim control. Otherwise the build is the same, including the "0"
                        // fallback for a missing fail position.
                        sCondition = SetInitialCondition() + GetFailPositionCondition() + GetFlowDirectionCondition() + GetActSizeCondition() + GetMinAvailAirSuply((cboFailPosition.SelectedValue != null ? cboFailPosition.SelectedValue.ToString() : "0"));
                    }

                    else if (iValveModelID == 1 || (iValveModelID == 9 && (Convert.ToInt32(cboActuatorType.SelectedValue) == 4 || Convert.ToInt32(cboActuatorType.SelectedValue) == 2 || Convert.ToInt32(cboActuatorType.SelectedValue) == 3)))
                    {
                        // sAeroCond is a form field appended as is. Model 1, and model 9 with
                        // actuator type 2, 3 or 4, form one group that gets the aero spring list
                        // and aero model filter further down.
                        sCondition = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + sAeroCond;

                    }
                    else if ((iValveModelID == 9 && Convert.ToInt32(cboActuatorType.SelectedValue) == 8))
                    {
                        // Model 9 with type 8 skips SetInitialCondition and takes its base
                        // condition from objActuator.SetIniConForCGSV, placed after the fail
                        // position and size fragments. A null type or fail position is passed as
                        // 0.
                        sCondition = GetFailPositionCondition() + GetActSizeCondition() + objActuator.SetIniConForCGSV(iValveModelID, (cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue)), (cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue)));
                    }
                    else if ((iValveModelID == 15))
                    {
                        sCondition = SetInitialCondition() + GetFailPositionCondition() + GetActSizeCondition();
                    }
                    else if ((iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18))
                    {
                        // For models 16 to 18 only actuator type 15 sets a filter here. Other
                        // types keep the empty filter unless the type 12, 14 or 29 check after
                        // this chain replaces it.
                        if (Convert.ToInt32(cboActuatorType.SelectedValue) == 15)
                        {
                            if (Convert.ToInt32(cboFailPosition.SelectedValue) == 5)
                            {
                                sCondition = SetInitialCondition() + GetActSizeCondition();
                            }
                            else
                            {
                                sCondition = SetInitialCondition() + GetActSizeCondition();
                            }
                        }
                    }
                    else if (iValveModelID == 25)
                    {
                        // Model 25 uses no service fragment, and its size fragment comes before
                        // the fail position fragment.
                        sCondition = SetInitialCondition() + GetActSizeCondition() + GetFailPositionCondition();
                    }

                    // This check runs after the chain, so for these models with type 12, 14 or 29
                    // it replaces any filter the chain built. It also refills the power supply
                    // combo for the current type, model, fail position and size, with 0 for any
                    // missing value.
                    if ((iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18 || iValveModelID == 14 || iValveModelID == 26 || iValveModelID == 27))
                    {
                        if (Convert.ToInt32(cboActuatorType.SelectedValue) == 12 || Convert.ToInt32(cboActuatorType.SelectedValue) == 14 || Convert.ToInt32(cboActuatorType.SelectedValue) == 29)
                        {
                            sCondition = SetInitialCondition() + GetActSizeCondition() + GetFailPositionCondition();
                            objActuator.popPowerSupply(ref cboPowerSupply, (cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue)), iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboActSize.SelectedValue == null ? 0 : Convert.ToInt32(cboActSize.SelectedValue));
                        }
                    }

                    // For models 26 and 27 with type 29, the power supply combo is enabled before
                    // it is refilled with the same arguments as above.
                    if (iValveModelID == 26 || iValveModelID == 27)
                    {
                        if (Convert.ToInt32(cboActuatorType.SelectedValue) == 29)
                        {
                            cboPowerSupply.Enabled = true;
                            objActuator.popPowerSupply(ref cboPowerSupply, (cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue)), iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboActSize.SelectedValue == null ? 0 : Convert.ToInt32(cboActSize.SelectedValue));
                        }
                    }

                    // By operator precedence this reads as (type 14 and fail position 6) or fail
                    // position 7. Fail position 7 therefore refills the power supply for any model
                    // and actuator type.
                    if ((Convert.ToInt32(cboActuatorType.SelectedValue) == 14 && Convert.ToString(cboFailPosition.SelectedValue) == "6") || Convert.ToString(cboFailPosition.SelectedValue) == "7")
                    {
                        objActuator.popPowerSupply(ref cboPowerSupply, (cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue)), iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboActSize.SelectedValue == null ? 0 : Convert.ToInt32(cboActSize.SelectedValue));
                    }
                    // Exactly one branch of this chain fills the spring side (spring number, span
                    // or range) or disables it. Which one runs depends on model, type and make.
                    // Models 2, 3 and 4 use spring numbers filtered by the increase-signal
                    // selection, with 0 when it is empty.
                    if ((iValveModelID == 3 || iValveModelID == 2 || iValveModelID == 4))
                    {
                        objActuator.popActSpringNo(ref cboSpringNo, ref cboFailPosition, ref cboActSize, ref cboActuatorType, sCondition, iValveModelID, (cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue)));
                    }
                    else if (iValveModelID == 25 && Convert.ToInt32(cboActuatorType.SelectedValue) != 27 && Convert.ToInt32(cboActMake.SelectedValue) == 1)
                    {
                        // Model 25, make 1, any type but 27: spring numbers are filled and
                        // cboSpringNo is raised above cboAct3100Span. The make 2 branch does the
                        // reverse.
                        objActuator.popActSpringNo(ref cboSpringNo, ref cboFailPosition, ref cboActSize, ref cboActuatorType, sCondition, iValveModelID, (cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue)));
                        cboSpringNo.BringToFront();
                        cboAct3100Span.SendToBack();

                        if (iValveModelID == 25 && Convert.ToInt32(cboActuatorType.SelectedValue) != 27 && Convert.ToInt32(cboActMake.SelectedValue) == 1)
                        {
                            // The stroke filter is rebuilt from the initial and fail position
                            // fragments. Size and spring number are added only when popActSpringNo
                            // has left a nonzero spring selected. With spring 0 the stroke list is
                            // not narrowed by size through the filter.
                            sCondition = "";
                            sCondition = SetInitialCondition() + GetFailPositionCondition();
                            if (Convert.ToInt32(cboSpringNo.SelectedValue) != 0)
                            {
                                sCondition = sCondition + GetActSizeCondition() + GetSpringNoCondition();
                            }
                            // Besides the filter, the stroke fill gets type, make, span and size
                            // as separate arguments. A missing span or size is passed as 0.
                            objActuator.popActStroke(ref cboActStroke, sCondition, iValveModelID, Convert.ToInt32(cboActuatorType.SelectedValue), Convert.ToInt32(cboActMake.SelectedValue), (cboAct3100Span.SelectedValue == null ? 0 : Convert.ToDouble(cboAct3100Span.SelectedValue)), Convert.ToInt32(cboFailPosition.SelectedValue), (cboActSize.SelectedValue == null ? 0 : Convert.ToInt32(cboActSize.SelectedValue)));
                        }
                    }
                    else if (iValveModelID == 25 && Convert.ToInt32(cboActMake.SelectedValue) == 2)
                    {
                        // Make 2 of model 25 shows spans in psig in place of spring numbers,
                        // filled from the same filter built for model 25 above.
                        objActuator.popActSpan_Psig(ref cboAct3100Span, ref cboFailPosition, ref cboActSize, ref cboActuatorType, sCondition, iValveModelID);
                        cboAct3100Span.BringToFront();
                        cboSpringNo.SendToBack();
                    }
                    else if ((iValveModelID == 1 || (iValveModelID == 9 && (Convert.ToInt32(cboActuatorType.SelectedValue) == 4 || Convert.ToInt32(cboActuatorType.SelectedValue) == 2 || Convert.ToInt32(cboActuatorType.SelectedValue) == 3))))
                    {
                        // The editor color is saved before the refill so the last fallback branch
                        // can put it back unchanged on both forms.
                        Color c = cboSpringNo.EditorBackColor;
                        objActuator.popActSpringNoAero(ref cboSpringNo, ref cboFailPosition, ref cboActSize, ref cboActuatorType, sCondition);
                        cboSpringNo.BringToFront();
                        //Comparted to find supply above the actuator
                        if ((cntmsgChk >= 1) && (cboSpringNo.ListCount > 0) && Convert.ToSingle(txtMinReqAirPress.Text == "N/A" || txtMinReqAirPress.Text == "CF" || txtMinReqAirPress.Text == "" ? "0" : txtMinReqAirPress.Text) > Convert.ToSingle(txtMaxAllowAirPress.Text == "N/A" || txtMaxAllowAirPress.Text == "CF" || txtMaxAllowAirPress.Text == "" ? "0" : txtMaxAllowAirPress.Text))
                        {
                            // Red means a message check has run (cntmsgChk at least 1), springs
                            // are listed, and the minimum required air pressure exceeds the
                            // maximum allowed. "N/A", "CF" and empty text count as 0, so required
                            // "45" against allowed "N/A" compares 45 > 0 and turns red. Other
                            // non-numeric text makes Convert.ToSingle throw, which the catch
                            // reports.
                            cboSpringNo.EditorBackColor = Color.Red;
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = Color.Red;
                        }
                        else if (Convert.ToSingle(txtMinReqAirPress.Text == "N/A" || txtMinReqAirPress.Text == "CF" || txtMinReqAirPress.Text == "" ? "0" : txtMinReqAirPress.Text) <= Convert.ToSingle(txtMaxAllowAirPress.Text == "N/A" || txtMaxAllowAirPress.Text == "CF" || txtMaxAllowAirPress.Text == "" ? "0" : txtMaxAllowAirPress.Text) && cboSpringNo.ListCount > 0)
                        {
                            // White when required pressure is at or below allowed and springs are
                            // listed. For example, 30 against 45 gives white whatever cntmsgChk
                            // holds.
                            cboSpringNo.EditorBackColor = Color.White;
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = Color.White;
                        }
                        else if (cboSpringNo.ListCount == 0)
                        {
                            // Gainsboro marks an empty spring list when neither pressure branch
                            // applied.
                            cboSpringNo.EditorBackColor = Color.Gainsboro;
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = Color.Gainsboro;
                        }
                        else if (cboSpringNo.SelectedValue != null)
                        {
                            // Reached when springs are listed but the red test failed on
                            // cntmsgChk. For example, cntmsgChk 0 with required 45 over allowed 30
                            // lands here, and a selected spring shows white.
                            cboSpringNo.EditorBackColor = Color.White;
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = Color.White;
                        }
                        else
                        {
                            // No branch matched and no spring is selected, so both forms get back
                            // the color held before the refill.
                            cboSpringNo.EditorBackColor = c;
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = c;
                        }
                    }
                    else if (iValveModelID == 9)
                    {
                        // Model 9 with type 8 uses plain spring numbers and makes the spring combo
                        // visible on both forms.
                        if (Convert.ToInt32(cboActuatorType.SelectedValue) == 8)
                        {
                            objActuator.popActSpringNo(ref cboSpringNo, ref cboFailPosition, ref cboActSize, ref cboActuatorType, sCondition, iValveModelID, (cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue)));
                            cboSpringNo.Visible = true;
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.Visible = true;
                        }
                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == 10 || Convert.ToInt32(cboActuatorType.SelectedValue) == 11)
                        {
                            // Types 10 and 11 fill the spring range list. The spring label on both
                            // forms becomes "Span (Spring No)".
                            objActuator.popActSpringRange(ref cboSpringRange, sCondition, "", "", iValveModelID, ref cboActuatorType);
                            lblSpringNo.Text = "Span (Spring No)";
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span (Spring No)";
                        }
                        else
                        {
                            // Any other model 9 type has no spring choice: range and number are
                            // disabled on both forms, and the label is still changed to the span
                            // wording.
                            objActuator.DisableCombo(ref cboSpringRange);
                            objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);

                            objActuator.DisableCombo(ref cboSpringNo);
                            lblSpringNo.Text = "Span (Spring No)";
                            SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.lblSpringNo_Sizing.Text = "Span (Spring No)";
                            objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
                        }
                    }
                    else if (iValveModelID == 13 || iValveModelID == 10)
                    {
                        // Models 10 and 13 never offer spring range or spring number, so both are
                        // disabled on this form and on the sizing form.
                        objActuator.DisableCombo(ref cboSpringRange);
                        objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
                        objActuator.DisableCombo(ref cboSpringNo);
                        objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
                    }
                    else if (iValveModelID == 15 || iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18 || iValveModelID == 26 || iValveModelID == 27)
                    {

                        // Type 13 has no springs for these models, so both spring combos are
                        // disabled on both forms.
                        if (Convert.ToInt32(cboActuatorType.SelectedValue) == 13)
                        {
                            objActuator.DisableCombo(ref cboSpringRange);
                            objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
                            objActuator.DisableCombo(ref cboSpringNo);
                            objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
                        }
                        else if (Convert.ToInt32(cboActuatorType.SelectedValue) == 15)
                        {
                            // For type 15 the filter is replaced, not extended. Models 26 and 27
                            // prefix a size restriction, so size 12 gives "AND L.ActSizeId = 12 "
                            // followed by the initial condition. Models 15 to 18 use the initial
                            // condition alone.
                            string sqCond = string.Empty;
                            if (Convert.ToInt32(cboActuatorType.SelectedValue) == 15)
                            {
                                if (iValveModelID == 26 || iValveModelID == 27)
                                {
                                    sqCond = "AND L.ActSizeId = " + Convert.ToInt32(cboActSize.SelectedValue) + " ";
                                }
                            }
                            sCondition = sqCond + SetInitialCondition();
                            objActuator.popActSpringNo(ref cboSpringNo, ref cboFailPosition, ref cboActSize, ref cboActuatorType, sCondition, iValveModelID, (cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue)));
                        }
                        else
                        {
                            // Types other than 13 and 15 for these models also get no spring
                            // combos.
                            objActuator.DisableCombo(ref cboSpringRange);
                            objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
                            objActuator.DisableCombo(ref cboSpringNo);
                            objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
                        }

                    }
                    else
                    {
                        // Models with no branch above end here, such as 5 to 8 and 14. So does
                        // model 25 when neither make branch matched, for example make 1 with type
                        // 27. They get a spring range list built from the filter.
                        objActuator.popActSpringRange(ref cboSpringRange, sCondition, "", "", iValveModelID, ref cboActuatorType);
                        // The refill keeps the first range chosen without a change event, so brand 2 fills its thrust from it here.
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2) FillTextBoxesForMalard(cboSpringRange.Text.Trim());
                    }
                    // Models 7 and 8 fill HOD from objActuator and then pass the list through
                    // popHODFor5400.
                    if (iValveModelID == 7 || iValveModelID == 8)
                    {
                        objActuator.popHOD(ref cboHODRequired, "", iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue));
                        popHODFor5400(ref cboHODRequired);
                    }
                    else if (iValveModelID == 1 && (int)cboActuatorType.SelectedValue != 0 && (int)cboActuatorType.SelectedValue != 13)
                    {
                        // Model 1 fills HOD only when a type other than 0 and 13 is selected.
                        // Other models keep the HOD list they already have.
                        objActuator.popHOD(ref cboHODRequired, "", iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue));
                    }

                    if (cboActSize.SelectedValue != null)
                    {
                        // An HOD value of 2 takes the first model-number path, which ends with
                        // PopModelOnHOD narrowing the list by the HOD text. Any other value,
                        // including no selection read as 0, takes the second path.
                        if ((int)(cboHODRequired.SelectedValue == null ? 0 : cboHODRequired.SelectedValue) == 2)
                        {
                            //if HOD Yes then model no is popped.
                            if ((iValveModelID != 13 && Convert.ToInt32(cboActuatorType.SelectedValue) != 8 && iValveModelID != 15 && iValveModelID != 17 && iValveModelID != 16 && iValveModelID != 18))
                            {
                                // This is the general model filter: initial, fail position,
                                // service, size and spring number. Model 9 reaches it unless its
                                // type is 8, and it also receives size and type as display text.
                                objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + GetSpringNoCondition(), ((ComboBox)cboActSize).Text, ((ComboBox)cboActuatorType).Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), (cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue)));
                            }
                            else
                            {
                                if ((iValveModelID == 9 && (Convert.ToInt32(cboActuatorType.SelectedValue) == 4 || Convert.ToInt32(cboActuatorType.SelectedValue) == 2 || Convert.ToInt32(cboActuatorType.SelectedValue) == 3)))
                                {
                                    objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + GetSpringNoCondition(), ((ComboBox)cboActSize).Text, ((ComboBox)cboActuatorType).Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), (cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue)));
                                }
                                else if ((iValveModelID == 13 || iValveModelID == 9))
                                    objActuator.popActModelNo(ref cboActuatorModel, objActuator.SetIniConForCGSV(iValveModelID, (cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue)), (cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue))) + GetActSizeCondition(), ((ComboBox)cboActSize).Text, ((ComboBox)cboActuatorType).Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), (cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue)));
                                else if (iValveModelID == 15)
                                {
                                    // Model 15 drops the service fragment from the model filter.
                                    objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetActSizeCondition() + GetSpringNoCondition(), ((ComboBox)cboActSize).Text, ((ComboBox)cboActuatorType).Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), (cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue)));
                                }
                                else if ((iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18))
                                {
                                    if (Convert.ToInt32(cboActuatorType.SelectedValue) == 15)
                                    {
                                        string sqCond = string.Empty;
                                        if (Convert.ToInt32(cboFailPosition.SelectedValue) == 5)
                                        {
                                            sqCond = SetInitialCondition() + GetActSizeCondition() + GetSpringNoCondition();
                                        }
                                        else
                                        {
                                            sqCond = SetInitialCondition() + GetActSizeCondition() + GetSpringNoCondition();
                                        }
                                        // Both fail position paths build the same initial, size
                                        // and spring filter for type 15.
                                        objActuator.popActModelNo(ref cboActuatorModel, sqCond, ((ComboBox)cboActSize).Text, ((ComboBox)cboActuatorType).Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), (cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue)));
                                    }
                                    else if ((iValveModelID == 17 || iValveModelID == 18))
                                    {
                                        // Models 17 and 18 with type 16 filter models by initial
                                        // condition and size only, with no spring fragment.
                                        if (Convert.ToInt32(cboActuatorType.SelectedValue) == 16)
                                        {
                                            string sqCond = "";
                                            sqCond = SetInitialCondition() + GetActSizeCondition();
                                            objActuator.popActModelNo(ref cboActuatorModel, sqCond, ((ComboBox)cboActSize).Text, ((ComboBox)cboActuatorType).Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), (cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue)));
                                        }
                                    }
                                }
                            }
                            // Model 3 is the only model that gets this follow-up, and only after
                            // the model list is filled with 5 or 6 selected.
                            if (cboActuatorModel.SelectedValue != null && iValveModelID == 3)
                            {
                                //For DLO Actuator
                                if (cboActuatorModel.SelectedValue.ToString() == "5" || cboActuatorModel.SelectedValue.ToString() == "6")
                                    ActModelConditionForDLO();
                            }

                            // Runs for every model on the HOD value 2 path, even when none of the
                            // fills above ran, so the current list is still narrowed by the HOD
                            // text.
                            objActuator.PopModelOnHOD(ref cboActuatorModel, ((ComboBox)cboHODRequired).Text, iValveModelID);
                        }
                        else
                        {
                            // Without HOD value 2, the general filter also appends sAeroCond.
                            // Models 9, 13, 14, 15 to 18, 25, 26 and 27 go to the else. There 14,
                            // 26 and 27 match no inner branch and their model list is not
                            // refilled.
                            if ((iValveModelID != 13 && iValveModelID != 9 && iValveModelID != 25 && iValveModelID != 15 && iValveModelID != 16 && iValveModelID != 17 && iValveModelID != 18 && iValveModelID != 14 && iValveModelID != 26 && iValveModelID != 27))
                            {
                                objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + GetSpringNoCondition() + sAeroCond, ((ComboBox)cboActSize).Text, ((ComboBox)cboActuatorType).Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), (cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue)));
                            }
                            else
                            {
                                // Model 9 with type 2, 3 or 4 uses the general filter plus
                                // sAeroCond. Any other model 9 type falls through to the
                                // SetIniConForCGSV branch.
                                if ((iValveModelID == 9 && (Convert.ToInt32(cboActuatorType.SelectedValue) == 4 || Convert.ToInt32(cboActuatorType.SelectedValue) == 2 || Convert.ToInt32(cboActuatorType.SelectedValue) == 3)))
                                {
                                    objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + GetSpringNoCondition() + sAeroCond, ((ComboBox)cboActSize).Text, ((ComboBox)cboActuatorType).Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), (cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue)));
                                }
                                else if ((iValveModelID == 13 || iValveModelID == 9))
                                    objActuator.popActModelNo(ref cboActuatorModel, objActuator.SetIniConForCGSV(iValveModelID, (cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue)), (cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue))) + GetActSizeCondition(), ((ComboBox)cboActSize).Text, ((ComboBox)cboActuatorType).Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), (cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue)));
                                else if (iValveModelID == 15)
                                {
                                    objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetActSizeCondition() + GetSpringNoCondition(), ((ComboBox)cboActSize).Text, ((ComboBox)cboActuatorType).Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), (cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue)));
                                }
                                else if (iValveModelID == 25)
                                {
                                    // Model 25 filters models by initial condition, size and
                                    // spring number, without the fail position or service
                                    // fragments.
                                    objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetActSizeCondition() + GetSpringNoCondition(), ((ComboBox)cboActSize).Text, ((ComboBox)cboActuatorType).Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), (cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue)));
                                }
                                else if ((iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18))
                                {
                                    if (Convert.ToInt32(cboActuatorType.SelectedValue) == 15)
                                    {
                                        string sqCond = string.Empty;
                                        if (Convert.ToInt32(cboFailPosition.SelectedValue) == 5)
                                        {
                                            sqCond = SetInitialCondition() + GetActSizeCondition() + GetSpringNoCondition();
                                        }
                                        else
                                        {
                                            sqCond = SetInitialCondition() + GetActSizeCondition() + GetSpringNoCondition();
                                        }
                                        objActuator.popActModelNo(ref cboActuatorModel, sqCond, ((ComboBox)cboActSize).Text, ((ComboBox)cboActuatorType).Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), (cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue)));
                                    }
                                    else if ((iValveModelID == 17 || iValveModelID == 18))
                                    {
                                        if (Convert.ToInt32(cboActuatorType.SelectedValue) == 16)
                                        {
                                            string sqCond = "";
                                            sqCond = SetInitialCondition() + GetActSizeCondition();
                                            objActuator.popActModelNo(ref cboActuatorModel, sqCond, ((ComboBox)cboActSize).Text, ((ComboBox)cboActuatorType).Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), (cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue)));
                                        }
                                    }
                                }
                            }
                            if (cboActuatorModel.SelectedValue != null && iValveModelID == 3)
                            {
                                //For DLO Actuator
                                if (cboActuatorModel.SelectedValue.ToString() == "5" || cboActuatorModel.SelectedValue.ToString() == "6")
                                    ActModelConditionForDLO();
                            }
                        }
                    }
                }
                // The stored size is read before the save below overwrites row 0. The later
                // comparison then sees old against new. With no copied table or no rows, actSize
                // stays empty.
                string actSize = string.Empty;
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                {
                    actSize = Convert.ToString(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ActSize"]);
                }

                bStaticComboChange = false;
                if (!bIsActDataLoading)
                {
                    // Saving is skipped while bIsActDataLoading is set. Otherwise the size goes to
                    // the line item attributes and, when a size is selected, to row 0 of
                    // dtCopyDtActuator.
                    SaveActuatorAttributes(cboActSize, "ActSize");
                    if (cboActSize.SelectedValue != null)
                    {
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ActSize"] = cboActSize.SelectedValue;
                        }
                    }
                }
                if (!objActuator.bIsDataLoad)
                {
                    // Accessories refresh only when the size really changed. Stored "3" and new 4
                    // triggers a refresh, stored "0" never does, and an empty actSize from a
                    // missing table always counts as different.
                    if (actSize != "0" && cboActSize.SelectedValue != null && actSize != cboActSize.SelectedValue.ToString())
                    {
                        // The refresh is skipped only when all three hold: objActuator is
                        // populating actuator types, ChkValveSizeCondition returns true, and the
                        // valve model has not changed.
                        if (!(objActuator.bInPopActType && ChkValveSizeCondition() && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsValveModelChanged))
                        {
                            // The implicit tubing flag is raised just around
                            // FillDependentAccessories and lowered right after it.
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly = true;
                            if (SmartSelect.Classes.clsObjectClass.objfrmAccessories == null)
                            {
                                // The accessories form is created on first use so
                                // FillDependentAccessories has an instance to run on.
                                SmartSelect.Classes.clsObjectClass.frmAccessories_Instance();
                            }
                            SmartSelect.Classes.clsObjectClass.objfrmAccessories.FillDependentAccessories("ActSize");
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsTubingChangeImplicitly = false;
                        }
                    }
                }

                if (!bIsActDataLoading)
                {
                    // Line item status and total price are refreshed only outside actuator data
                    // loading, the same gate the save above uses.
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                }
                // The actuator code is set for product type 101, and for 102 only when
                // G_bIsControlValveWithProduct is true.
                if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct) || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101)
                {
                    SetActCode(iValveModelID);
                }

                // The note shows for any item after the first. Index 0, or -1 with no selection,
                // hides it.
                if (cboActSize.SelectedIndex > 0)
                {
                    txtActSizeMsg.Visible = true;
                    txtActSizeMsg.Text = "NOTE : Smaller actuator size is available.";
                }
                else
                {
                    txtActSizeMsg.Visible = false;
                }
                // Sync to the sizing form happens here only when its size combo already has a data
                // source and a size is selected.
                if (SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.DataSource != null)
                {
                    if (cboActSize.SelectedValue != null)
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.SelectedValue = cboActSize.SelectedValue;
                    }
                }
                // QUAMEVAN sizing runs for model 25 only after a size, spring or stroke change,
                // with both actuator type and fail position chosen, and not while its saved data
                // is loading.
                if (!_IsActSavedDataLoadingForQUAMEVAN && iValveModelID == 25 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_ActSizeSpringStrokeValueChanged && Convert.ToInt32(cboActuatorType.SelectedValue) != 0 && Convert.ToInt32(cboFailPosition.SelectedValue) != 0)
                {
                    // QUAMEVAN sizing reads the current line item's selection table, named by
                    // objActuator, together with the copied actuator table. It does nothing when
                    // the copy is null.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                    {
                        objActuator.QUAMEVANActuatorSizing(MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName], MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator);
                    }
                }
            }
            catch (Exception ex)
            {
                // The handler name is appended to the message to show where the error came from.
                frmMsgBox.Show(ex.Message + " cboActSize_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // The finally block runs after success or after a caught error. With type 12 or 14
                // and no data source on the size combo, stroke time, power supply, ECU and model
                // are disabled here. Their sizing-form counterparts are disabled too, except ECU.
                // The line item status is set and the invalid selection note is shown.
                if ((Convert.ToInt32(cboActuatorType.SelectedValue) == 12 || Convert.ToInt32(cboActuatorType.SelectedValue) == 14) && cboActSize.DataSource == null)
                {
                    objActuator.DisableCombo(ref cboActSrokeTime);
                    objActuator.DisableCombo(ref cboPowerSupply);
                    objActuator.DisableCombo(ref cboECU);
                    objActuator.DisableCombo(ref cboActuatorModel);

                    objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing);
                    objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing);
                    objActuator.DisableCombo(ref SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing);
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                    txtInvalidSelection.Visible = true;
                }
                else if (iValveModelID == 1 || iValveModelID == 9)
                {
                    // Models 1 and 9 with type 4 and fail position 1 or 2 read VolumeTank_MfrModel
                    // from row 0 of the accessories table. An empty value counts as 0.
                    if (Convert.ToInt32(cboActuatorType.SelectedValue) == 4)
                    {
                        if (Convert.ToInt32(cboFailPosition.SelectedValue) == 1 || Convert.ToInt32(cboFailPosition.SelectedValue) == 2)
                        {
                            string sFailCloseOpen = MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sAccTableName].Rows[0]["VolumeTank_MfrModel"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[objActuator.sAccTableName].Rows[0]["VolumeTank_MfrModel"].ToString();
                            if (Convert.ToInt16(sFailCloseOpen) == 0 || Convert.ToInt16(sFailCloseOpen) == 1)
                            {
                                // A volume tank value of 0 or 1 marks the line item status for
                                // form 2 with state 2.
                                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                            }
                        }
                    }
                }
            }

            // Tooltip
            supValvetooltip.SetToolTip(this.cboActSize, ((ComboBox)cboActSize).Text);
            // This runs outside try and finally on every call that passed the guard. It sets the
            // sizing form's size again whether or not that combo has a data source.
            if (cboActSize.SelectedValue != null)
            {
                SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.SelectedValue = cboActSize.SelectedValue;
            }
        }
        #endregion
    }
}
