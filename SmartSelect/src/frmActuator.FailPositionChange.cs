using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1List;
using SmartSelect.LanguageResources;
using MelvoLin;
using FarPoint.Win.Spread;
using OVT.CustomControls;

namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        /// <summary>
        /// Handles a change of cboFailPosition text. All of the work sits in one try block, so an
        /// exception at any step stops the remaining steps. Form flags that were set earlier in the
        /// pass keep whatever value they had at that moment. Many tests unbox
        /// cboActuatorType.SelectedValue with a direct (int) cast, which works only when the value
        /// is a boxed int. A null or any other type there throws and ends up in the catch. The
        /// tooltip is refreshed after the catch, so it runs whether or not an exception occurred,
        /// but not after the early return below.
        /// </summary>
        public void cboFailPosition_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // When IsCallTextchange is set, the handler returns at once. Because this return
                // is inside the try, it also skips the tooltip refresh that follows the catch, and
                // it leaves every flag and combo untouched.
                if (IsCallTextchange)
                    return;

                // For brand 6 the fail position drives the actuator action. A fail position of 1
                // sets action 4, a fail position of 2 sets action 5, and any other value leaves
                // the action as it is. The mapping is applied only when both combos have items and
                // a fail position is selected.
                if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 6)
                {
                    if (cboActuatorAction.ListCount > 0 && cboFailPosition.ListCount > 0 && cboFailPosition.SelectedValue != null)
                    {
                        if (Convert.ToInt32(cboFailPosition.SelectedValue) == 1)
                        {
                            cboActuatorAction.SelectedValue = 4;
                        }
                        else if (Convert.ToInt32(cboFailPosition.SelectedValue) == 2)
                        {
                            cboActuatorAction.SelectedValue = 5;
                        }
                    }

                }



                // This is set on every pass that gets past the IsCallTextchange guard, and nothing
                // in this handler clears it again.
                clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = true;

                // For model 25 outside the first on-load change, the fail position is marked as
                // the value that changed and the size/spring/stroke flag is cleared. The end of
                // the handler clears G_ActFailPostionValueChanged again under the same first-time
                // test, so it stays true only while the code in between runs.
                if ((iValveModelID == 25) && (!clsGlobalVariables.objclsGlobalVariables.G_ActOnLoadChangeFirstTime))
                {
                    clsGlobalVariables.objclsGlobalVariables.G_ActSizeSpringStrokeValueChanged = false;
                    clsGlobalVariables.objclsGlobalVariables.G_ActFailPostionValueChanged = true;


                }


                // A valve model ID of 0 or less skips the whole dependent refresh. The flag reset,
                // the attribute save, the lock-up note, validation and the sizing-form sync
                // further down still run.
                if (iValveModelID > 0)
                {

                    // With no fail position selected, nothing is repopulated. The label reset and
                    // the combo disabling that follow this block still run for the actuator type.
                    if (cboFailPosition.SelectedValue != null)
                    {
                        // The selected value is compared as a string. A fail position of "3" skips
                        // all repopulation, SetActCode, and the status and price update inside
                        // this block.
                        if (cboFailPosition.SelectedValue.ToString() != "3")
                        {
                            // ClearTexBox runs before any combo is repopulated, so the pop calls
                            // and FillTextBoxes below start from the state it leaves.
                            ClearTexBox();

                            #region For ON/OFF Input Single Source For DA and FC
                            // ON/OFF input signal for models 14–18, 26 and 27. It applies only
                            // when the actuator type is none of the two positioner types,
                            // FIELD_BUS or the external explosion-proof limit switch. Models 26
                            // and 27 that do have the external explosion-proof limit switch type
                            // fail this test and reach the 26/27 branch below instead.
                            if ((iValveModelID == 16 || iValveModelID == 14 || iValveModelID == 15 || iValveModelID == 17 || iValveModelID == 18 || iValveModelID == 26 || iValveModelID == 27) && (Convert.ToInt32(cboActuatorType.SelectedValue) != (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Valve_Positioner && Convert.ToInt32(cboActuatorType.SelectedValue) != (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Valve_Positioner_EP && Convert.ToInt32(cboActuatorType.SelectedValue) != (int)Classes.clsActuator.enum_ActuatorTypeCategory.FIELD_BUS && Convert.ToInt32(cboActuatorType.SelectedValue) != (int)Classes.clsActuator.enum_ActuatorTypeCategory.External_Explosion_Proof_Limit_Switch))
                            {
                                // Convert.ToInt32 turns a null SelectedValue into 0, so the type
                                // test above can pass with no actuator type chosen. This null
                                // check keeps the signal combo from being enabled and repopulated
                                // in that case.
                                if (cboActuatorType.SelectedValue != null && cboFailPosition.SelectedValue != null)
                                {
                                    cboOnIncrSignal.Enabled = true;
                                    objActuator.popIncrInputSignal(ref cboOnIncrSignal, iValveModelID, SetInitialCondition() + GetFailPositionCondition());
                                }
                            }

                            #endregion
                            else if (iValveModelID == 1 || iValveModelID == 9)
                            {
                                // Models 1 and 9 always get the signal list rebuilt from the
                                // initial and fail-position conditions. Only afterwards can the
                                // type and fail position disable it, so a disabled combo still
                                // holds the new list.
                                if (cboActuatorType.SelectedValue != null && cboFailPosition.SelectedValue != null)
                                {
                                    cboOnIncrSignal.Enabled = true;
                                    objActuator.popIncrInputSignal(ref cboOnIncrSignal, iValveModelID, SetInitialCondition() + GetFailPositionCondition());
                                    // For spring diaphragm/rolling diaphragm and spring cylinder
                                    // types, a fail position of Fail_Cloe or Fail_Open leaves the
                                    // user no choice of signal, so the combo is disabled.
                                    if (Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Spring_Diaphragm_Rolling_Diaphragm || Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Spring_Cylinder)
                                    {
                                        if (Convert.ToInt32(cboFailPosition.SelectedValue.ToString()) == (int)Classes.clsActuator.enum_FailPosition.Fail_Cloe || Convert.ToInt32(cboFailPosition.SelectedValue.ToString()) == (int)Classes.clsActuator.enum_FailPosition.Fail_Open)
                                            cboOnIncrSignal.Enabled = false;
                                    }
                                    // With the same two types and FC_Fail_Lock_in_Prs_, the signal
                                    // is both locked and forced to Double. Any selection made by
                                    // popIncrInputSignal is replaced.
                                    if ((Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Spring_Diaphragm_Rolling_Diaphragm || Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Spring_Cylinder) && Convert.ToInt32(cboFailPosition.SelectedValue.ToString()) == (int)Classes.clsActuator.enum_FailPosition.FC_Fail_Lock_in_Prs_)
                                    {
                                        cboOnIncrSignal.Enabled = false;
                                        cboOnIncrSignal.SelectedValue = (int)Classes.clsActuator.enum_IncrInputSignal.Double;
                                    }
                                }
                            }
                            else if (iValveModelID == 26 || iValveModelID == 27)
                            {

                                // Only models 26 and 27 with the external explosion-proof limit
                                // switch type reach this branch, because the ON/OFF branch above
                                // already took those models with every other non-excluded type.
                                if (Convert.ToInt32(cboActuatorType.SelectedValue.ToString()) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.External_Explosion_Proof_Limit_Switch && cboFailPosition.SelectedValue != null)
                                {
                                    cboOnIncrSignal.Enabled = true;
                                    objActuator.popIncrInputSignal(ref cboOnIncrSignal, iValveModelID, SetInitialCondition() + GetFailPositionCondition());
                                }
                            }

                            //*************** popup Actuator Size datagrid 

                            if (cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.EP_converter_P_I)
                            {
                                // sCondition and sAeroCond are form fields. They are cleared first
                                // so that a filter built by an earlier event cannot leak into this
                                // size lookup.
                                sCondition = "";
                                sAeroCond = "";

                                // Because && binds tighter than ||, model 1 always gets an
                                // aero-flow condition here. Model 9 gets one only with the
                                // springless cylinder, spring diaphragm/rolling diaphragm or air
                                // quality booster type. A missing type or fail position is passed
                                // to SetAeroFlowCondition as "0".
                                if (iValveModelID == 1 || iValveModelID == 9 && (Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Spring_Cylinder_Cylinder_Springless || Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Spring_Diaphragm_Rolling_Diaphragm || Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Air_Quality_Booster)
                                   )
                                    sAeroCond = SetAeroFlowCondition(cboActuatorType.SelectedValue == null ? "0" : cboActuatorType.SelectedValue.ToString(), cboFailPosition.SelectedValue == null ? "0" : cboFailPosition.SelectedValue.ToString());


                                // This is the filter for popActSize, chosen per model. Models 2–4
                                // add the service condition, 5–6 add the trim control, 7–8 add the
                                // flow direction, and 1 (or 9 with an aero type) add service plus
                                // the aero condition. Other model 9 types, 25, 15, 26 and 27 use
                                // only the initial and fail-position parts. Example: model 7 gives
                                // SetInitialCondition() + GetFailPositionCondition() +
                                // GetFlowDirectionCondition(). A model that matches no branch
                                // leaves sCondition empty.
                                if (iValveModelID == 4 || iValveModelID == 3 || iValveModelID == 2)
                                {
                                    sCondition = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition();
                                }

                                else if (iValveModelID == 5 || iValveModelID == 6)
                                {
                                    sCondition = SetInitialCondition() + GetFailPositionCondition() + GetTrimControl();
                                }
                                else if (iValveModelID == 7 || iValveModelID == 8)
                                {
                                    sCondition = SetInitialCondition() + GetFailPositionCondition() + GetFlowDirectionCondition();
                                }
                                else if (iValveModelID == 1 || iValveModelID == 9 && (Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Spring_Diaphragm_Rolling_Diaphragm || Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Spring_Cylinder_Cylinder_Springless || Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Air_Quality_Booster)
                                    )
                                {
                                    sCondition = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + sAeroCond;
                                }
                                else if (iValveModelID == 9)
                                {
                                    sCondition = SetInitialCondition() + GetFailPositionCondition();
                                }
                                else if (iValveModelID == 25)
                                {
                                    sCondition = SetInitialCondition() + GetFailPositionCondition();
                                }
                                else if (iValveModelID == 15)
                                {
                                    sCondition = SetInitialCondition() + GetFailPositionCondition();
                                }
                                else if (iValveModelID == 26 || iValveModelID == 27)
                                {
                                    sCondition = SetInitialCondition() + GetFailPositionCondition();
                                }
                                else if ((iValveModelID == 16 || iValveModelID == 14 || iValveModelID == 17 || iValveModelID == 18 || iValveModelID == 26 || iValveModelID == 27) && (Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.External_Explosion_Proof_Limit_Switch || Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.LS_ELECTRIC_ELECTRONIC_TYPE || Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Valve_Positioner || Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Valve_Positioner_EP) || (Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.FIELD_BUS || Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.External_Explosion_Proof_Limit_Switch))
                                {
                                    // For these models and types the size filter is
                                    // SetInitialCondition() alone, whatever the fail position is.
                                    if (Convert.ToInt32(cboFailPosition.SelectedValue) == (int)Classes.clsActuator.enum_FailPosition.Fail_In_Last_Position)
                                    {
                                        sCondition = SetInitialCondition();
                                    }
                                    else
                                        sCondition = SetInitialCondition();
                                }
                                if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0][MelvoLin.Actuator.ActSize].ToString()) && !bFromActTypeFailChange)
                                {

                                    var getsvalue = clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0][MelvoLin.Actuator.ActSize].ToString();

                                }

                                // This stays set while size, stroke, HOD, spring and model are
                                // repopulated, and it is cleared just before the power-supply
                                // step.
                                bStopMsgForClassChange = true;

                                // bIndefaultSelection is raised only around popActSize and
                                // popActStroke, and it is lowered under the same test afterwards.
                                // When the handler runs from inside popActType, the flag is left
                                // exactly as that caller set it.
                                if (!objActuator.bInPopActType)
                                    objActuator.bIndefaultSelection = true;
                                // popActSize gets the current type and fail position. It gets 0
                                // for the input signal when none is selected, and it may change
                                // cboActuatorType through its ref argument.
                                objActuator.popActSize(ref cboActSize, sCondition, iValveModelID, Convert.ToInt32(cboActuatorType.SelectedValue), ref cboActuatorType, Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));

                                //*************** popup Actuator Stroke
                                if (iValveModelID == 25 && Convert.ToInt32(cboActMake.SelectedValue) == (int)SmartSelect.Classes.clsActuator.enum_Actuator_Make.LPG_Stainless)
                                {

                                    // Model 25 with the LPG_Stainless make rebuilds the stroke
                                    // list from the initial and fail-position conditions. It uses
                                    // the size that popActSize has just selected, or 0 when no
                                    // size is selected.
                                    sCondition = "";
                                    sCondition = SetInitialCondition() + GetFailPositionCondition();

                                    objActuator.popActStroke(ref cboActStroke, sCondition, iValveModelID, Convert.ToInt32(cboActuatorType.SelectedValue), Convert.ToInt32(cboActMake.SelectedValue), 0, Convert.ToInt32(cboFailPosition.SelectedValue), cboActSize.SelectedValue == null ? 0 : Convert.ToInt32(cboActSize.SelectedValue));

                                }

                                if (!objActuator.bInPopActType)
                                    objActuator.bIndefaultSelection = false;
                                // For model 1, a selected size and a type other than None or
                                // EL_I_Converter refill HOD and reset the minimum-air box to white
                                // on this form and on the sizing form. The else branch is reached
                                // only when no size is selected or the type is None or
                                // EL_I_Converter, so in practice it disables HOD when model 1 has
                                // no size and a type other than the positioners.
                                if (iValveModelID == 1 && cboActSize.SelectedValue != null && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.None && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.EL_I_Converter)
                                {
                                    objActuator.popHOD(ref cboHODRequired, "", iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue));
                                    txtMinAir.BackColor = Color.White;
                                    Classes.clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = Color.White;
                                }
                                else if (iValveModelID == 1 && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.None && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.EL_I_Converter
                                                           && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.Electical_Positioner && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Positioner)
                                { objActuator.DisableCombo(ref cboHODRequired); }

                                // Models 26 and 27 refill HOD only for the external
                                // explosion-proof limit switch type, with an empty filter.
                                if (iValveModelID == 26 || iValveModelID == 27)
                                {
                                    if ((int)cboActuatorType.SelectedValue == (int)Classes.clsActuator.enum_ActuatorTypeCategory.External_Explosion_Proof_Limit_Switch)
                                    {
                                        objActuator.popHOD(ref cboHODRequired, "", iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue));
                                    }
                                }

                                // This is the spring/span filter. It is built only after
                                // popActSize has refilled cboActSize and adds GetActSizeCondition
                                // to most models. Models 5–8 also append the minimum available air
                                // supply for the current fail position, passing "0" when none is
                                // selected. Model 25 drops the fail position, adds service, and
                                // adds the size part only when cboActSize has a selected index of
                                // 0 or more. Models 16–18 get a filter only with the external
                                // explosion-proof limit switch type, and any other model not
                                // listed keeps an empty filter.
                                sCondition = "";

                                if (iValveModelID == 4 || iValveModelID == 3 || iValveModelID == 2 )
                                {
                                    sCondition = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition();
                                }
                                else if (iValveModelID == 5 || iValveModelID == 6)
                                {
                                    sCondition = SetInitialCondition() + GetFailPositionCondition() + GetActSizeCondition() + GetTrimControl() + GetMinAvailAirSuply(cboFailPosition.SelectedValue != null ? cboFailPosition.SelectedValue.ToString() : "0");
                                }
                                else if (iValveModelID == 7 || iValveModelID == 8)
                                {
                                    sCondition = SetInitialCondition() + GetFailPositionCondition() + GetActSizeCondition() + GetFlowDirectionCondition() + GetMinAvailAirSuply(cboFailPosition.SelectedValue != null ? cboFailPosition.SelectedValue.ToString() : "0");
                                }

                                else if (iValveModelID == 1 || iValveModelID == 9 && (Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Spring_Diaphragm_Rolling_Diaphragm || Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Spring_Cylinder_Cylinder_Springless || Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Air_Quality_Booster)
                                   )
                                {
                                    sCondition = SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + sAeroCond;
                                }
                                else if (iValveModelID == 15)
                                {
                                    sCondition = SetInitialCondition() + GetFailPositionCondition() + GetActSizeCondition();
                                }
                                else if (iValveModelID == 25)
                                {
                                    if (Convert.ToInt32(cboActSize.SelectedIndex) >= 0)
                                        sCondition = SetInitialCondition() + GetServiceCondition() + GetActSizeCondition();
                                    else
                                        sCondition = SetInitialCondition() + GetServiceCondition();
                                }
                                else if (iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18)
                                {

                                    if (Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.External_Explosion_Proof_Limit_Switch)
                                    {
                                        if (Convert.ToInt32(cboFailPosition.SelectedValue) == (int)Classes.clsActuator.enum_FailPosition.Fail_In_Last_Position)
                                        {
                                            sCondition = SetInitialCondition() + GetActSizeCondition();
                                        }
                                        else
                                            sCondition = SetInitialCondition() + GetActSizeCondition();
                                    }
                                }

                                // This chooses how springs are repopulated. Models 2–4 use
                                // popActSpringNo, but only when no data load is running and the
                                // type is not a positioner. During a load these models match none
                                // of the later branches either, so their springs are left alone.
                                if ((iValveModelID == 3 || iValveModelID == 2 || iValveModelID == 4) && !objActuator.bIsDataLoad)
                                {
                                    if ((int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Positioner && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.Electical_Positioner)
                                    {
                                        objActuator.popActSpringNo(ref cboSpringNo, ref cboFailPosition, ref cboActSize, ref cboActuatorType, sCondition, iValveModelID, cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                                    }
                                }
                                else if (iValveModelID == 1 || iValveModelID == 9 &&
                                                              (Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Spring_Diaphragm_Rolling_Diaphragm || Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Spring_Cylinder_Cylinder_Springless || Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Air_Quality_Booster)
                                                              && !objActuator.bIsDataLoad)
                                {
                                    // The spring combo's current editor color is kept here so that
                                    // the last branch of the color check can restore it.
                                    Color ok = cboSpringNo.EditorBackColor;
                                    objActuator.popActSpringNoAero(ref cboSpringNo, ref cboFailPosition, ref cboActSize, ref cboActuatorType, sCondition);

                                    // Red flags a spring whose minimum required air pressure
                                    // exceeds the maximum allowed. This is shown only after at
                                    // least one earlier message check and only when springs exist.
                                    // "N/A" and "CF" count as 0. An empty text also counts as 0,
                                    // as in the next test.
                                    if (cntmsgChk >= 1 && cboSpringNo.ListCount > 0 && (float)Convert.ToDouble(txtMinReqAirPress.Text == "N/A" || txtMinReqAirPress.Text == "CF" || txtMinReqAirPress.Text == "" ? "0" : txtMinReqAirPress.Text) > (float)Convert.ToDouble(txtMaxAllowAirPress.Text == "N/A" || txtMaxAllowAirPress.Text == "CF" || txtMaxAllowAirPress.Text == "" ? "0" : txtMaxAllowAirPress.Text))
                                    {
                                        cboSpringNo.EditorBackColor = Color.Red;
                                        Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = Color.Red;
                                    }
                                    else if ((float)Convert.ToDouble(txtMinReqAirPress.Text == "N/A" || txtMinReqAirPress.Text == "CF" || txtMinReqAirPress.Text == "" ? "0" : txtMinReqAirPress.Text) < (float)Convert.ToDouble(txtMaxAllowAirPress.Text == "N/A" || txtMaxAllowAirPress.Text == "CF" || txtMaxAllowAirPress.Text == "" ? "0" : txtMaxAllowAirPress.Text) && cboSpringNo.ListCount > 0)
                                    {
                                        // White requires the minimum to be strictly below the
                                        // maximum with springs present, whatever cntmsgChk is.
                                        // Example: min 35 and max 30 with cntmsgChk 0 fails both
                                        // tests and keeps the saved color. Min 30 and max 30 also
                                        // keeps the saved color. Min 35 and max 30 with cntmsgChk
                                        // 1 turns red.
                                        cboSpringNo.EditorBackColor = Color.White;
                                        Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = Color.White;
                                    }
                                    else if (cboSpringNo.ListCount == 0)
                                    {
                                        // An empty spring list is greyed on both forms, whatever
                                        // the pressures are.
                                        cboSpringNo.EditorBackColor = Color.Gainsboro;
                                        Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = Color.Gainsboro;
                                    }
                                    else
                                    {
                                        cboSpringNo.EditorBackColor = ok;
                                        Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = ok;
                                    }

                                    // Only model 1 with the spring diaphragm/rolling diaphragm
                                    // type refills the text boxes after the spring list is
                                    // rebuilt.
                                    if (iValveModelID == 1 && Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Spring_Diaphragm_Rolling_Diaphragm)
                                    {
                                        FillTextBoxes();
                                    }
                                    // The aero-flow invalid-selection message is raised for model
                                    // 1 only, and only while bIsAeroInvalidMsg is false.
                                    if (iValveModelID == 1 && !bIsAeroInvalidMsg)
                                    {
                                        MsgForAeroFlowInvalidSelection();
                                    }
                                }
                                else
                                {
                                    //***************popup Active Spring

                                    if ((iValveModelID == 7 || iValveModelID == 8 || iValveModelID == 5 || iValveModelID == 6) && !objActuator.bIsDataLoad)
                                    {
                                        // Models 5–8 fill a spring range instead of a spring
                                        // number. The two empty string arguments mean no extra
                                        // range values are passed.
                                        objActuator.popActSpringRange(ref cboSpringRange, sCondition, "", "", iValveModelID, ref cboActuatorType);
                                    }
                                    else if (iValveModelID == 25 && Convert.ToInt32(cboActuatorType.SelectedValue) != (int)Classes.clsActuator.enum_ActuatorTypeCategory.Deluxe_Spring_Diaphragm && Convert.ToInt32(cboActMake.SelectedValue) == (int)SmartSelect.Classes.clsActuator.enum_Actuator_Make.LPG_Stainless)
                                    {
                                        // Model 25 with the LPG_Stainless make and a non-deluxe
                                        // type builds its own spring filter in the order initial,
                                        // size, fail position. It then puts the spring combo in
                                        // front of the span combo.
                                        string sSpring = SetInitialCondition() + GetActSizeCondition() + GetFailPositionCondition();

                                        objActuator.popActSpringNo(ref cboSpringNo, ref cboFailPosition, ref cboActSize, ref cboActuatorType, sSpring, iValveModelID, cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue));
                                        cboSpringNo.BringToFront();
                                        cboAct3100Span.SendToBack();
                                    }
                                    else if (iValveModelID == 25 && Convert.ToInt32(cboActMake.SelectedValue) == (int)SmartSelect.Classes.clsActuator.enum_Actuator_Make.Anubav_READ)
                                    {

                                        // Model 25 with the Anubav_READ make fills the model
                                        // number from the form's condition chain, passing 0 for
                                        // the last two arguments. The span is filled from the
                                        // model-25 spring filter built above. The span combo and
                                        // the model combos are then brought forward on both forms,
                                        // and the stroke is disabled when no model came back.
                                        objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetActSizeCondition() + GetSpringNoCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue), 0,0);
                                        objActuator.popActSpan_Psig(ref cboAct3100Span, ref cboFailPosition, ref cboActSize, ref cboActuatorType, sCondition, iValveModelID);
                                        cboAct3100Span.BringToFront();
                                        cboSpringNo.SendToBack();
                                        cboActuatorModel.Visible = true;
                                        cboActuatorModel.Enabled = true;
                                        cboActuatorModel.BringToFront();
                                        Classes.clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.Visible = true;
                                        Classes.clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.Enabled = true;
                                        Classes.clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.BringToFront();
                                        if (cboActuatorModel.ListCount == 0)
                                        {
                                            objActuator.DisableCombo(ref cboActStroke);
                                        }
                                    }
                                    else if (iValveModelID == 15 || iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18 || iValveModelID == 26 || (iValveModelID == 27 && Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.External_Explosion_Proof_Limit_Switch || Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.FIELD_BUS))
                                    {
                                        // Parentheses make the final FIELD_BUS test independent of
                                        // the model, so any model reaching this else with the
                                        // FIELD_BUS type matches, as do models 15–18, 26, and 27
                                        // with the external explosion-proof limit switch. Without
                                        // a size, the spring and model combos on both forms are
                                        // disabled.
                                        if (cboActSize.SelectedValue == null)
                                        {
                                            objActuator.DisableCombo(ref cboSpringNo);
                                            objActuator.DisableCombo(ref cboActuatorModel);
                                            objActuator.DisableCombo(ref Classes.clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing);
                                            objActuator.DisableCombo(ref Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);

                                        }
                                    }
                                }
                                // Model 3 reruns the DLO class change only outside a class change,
                                // a data load or popActType, and only for non-positioner types.
                                // This keeps it from being triggered while one of those is already
                                // running.
                                if (iValveModelID == 3 && !bInClassChangeForDLO && !bInLoadData && !objActuator.bInPopActType && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Positioner && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.Electical_Positioner)
                                {
                                    ClassChangeforDLO();
                                }

                                // Model 9 with a real, non-positioner type refills HOD and then,
                                // when a size is selected, refills the actuator model. A HOD
                                // answer of Yes adds a PopModelOnHOD pass that narrows the models
                                // by the HOD text.
                                if (iValveModelID == 9 && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.None && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Positioner && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.Electical_Positioner)
                                {
                                    objActuator.popHOD(ref cboHODRequired, "", iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue));
                                    if (cboActSize.SelectedValue != null)
                                    {
                                        if (cboHODRequired.SelectedValue != null && (int)cboHODRequired.SelectedValue == (int)Classes.clsActuator.enum_BoolType.Yes)
                                        {
                                            if (iValveModelID == 9)
                                            {
                                                // Aero types use the form's condition chain
                                                // including service and spring number, and they pass
                                                // the input signal. Other types use
                                                // objActuator.SetIniConForCGSV plus the size
                                                // condition, with 0 for the signal.
                                                if (Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Spring_Cylinder_Cylinder_Springless || Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Spring_Diaphragm_Rolling_Diaphragm || Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Air_Quality_Booster)
                                                {
                                                    objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + GetSpringNoCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue),0,0);
                                                }
                                                else
                                                {
                                                    objActuator.popActModelNo(ref cboActuatorModel, objActuator.SetIniConForCGSV(iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue), cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue)) + GetActSizeCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue),0,0,0);
                                                }
                                            }
                                            else
                                            {
                                                objActuator.popActModelNo(ref cboActuatorModel, objActuator.SetIniConForCGSV(iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue), cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue)) + GetActSizeCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue),0,0,0);
                                            }
                                            objActuator.PopModelOnHOD(ref cboActuatorModel, cboHODRequired.Text, iValveModelID);
                                        }
                                        else
                                        {
                                            if (iValveModelID == 9)
                                            {
                                                if (Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Spring_Cylinder_Cylinder_Springless || Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Spring_Diaphragm_Rolling_Diaphragm || Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Air_Quality_Booster)
                                                {
                                                    objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetServiceCondition() + GetActSizeCondition() + GetSpringNoCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue),0,0);
                                                }
                                                else
                                                {
                                                    objActuator.popActModelNo(ref cboActuatorModel, objActuator.SetIniConForCGSV(iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue), cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue)) + GetActSizeCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue),0,0,0);
                                                }
                                            }
                                            else
                                            {
                                                objActuator.popActModelNo(ref cboActuatorModel, objActuator.SetIniConForCGSV(iValveModelID, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue), cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue)) + GetActSizeCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue),0,0,0);
                                            }
                                        }
                                    }
                                    // A model combo that was never given a data source leaves the
                                    // spring combos on both forms disabled.
                                    if (cboActuatorModel.DataSource == null)
                                    {
                                        objActuator.DisableCombo(ref cboSpringNo);
                                        objActuator.DisableCombo(ref Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
                                    }
                                }
                                //*************** popup Power Supply
                                bStopMsgForClassChange = false;
                                // Precedence lets model 14 pass with any type, while models 16–18,
                                // 26 and 27 need a positioner, EP positioner or FIELD_BUS type.
                                // Only FIELD_BUS does any work inside, so other passing types
                                // change nothing here.
                                if (iValveModelID == 14 || (iValveModelID == 16 || iValveModelID == 17 || iValveModelID == 18 || iValveModelID == 26 || iValveModelID == 27)
                                    && (Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Valve_Positioner || Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Valve_Positioner_EP || Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.FIELD_BUS))
                                {
                                    if (Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.FIELD_BUS)
                                    {
                                        // The power supply is filtered by type, model, fail
                                        // position and size. A missing fail position or size is
                                        // passed as 0.
                                        objActuator.popPowerSupply(ref cboPowerSupply, cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue), iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboActSize.SelectedValue == null ? 0 : Convert.ToInt32(cboActSize.SelectedValue));
                                        if (cboPowerSupply.SelectedValue != null)
                                        {
                                            // For models 26 and 27 with FIELD_BUS and no model
                                            // chosen yet, the model list is refilled with the
                                            // power supply included, so that stroke time can be
                                            // looked up against a model.
                                            if (cboActuatorModel.SelectedValue == null)
                                            {
                                                if (iValveModelID == 26 || iValveModelID == 27)
                                                {
                                                    if (Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.FIELD_BUS)
                                                    {
                                                        objActuator.popActModelNo(ref cboActuatorModel, SetInitialCondition() + GetFailPositionCondition() + GetActSizeCondition() + GetSpringNoCondition(), cboActSize.Text, cboActuatorType.Text, iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboOnIncrSignal.SelectedValue == null ? 0 : Convert.ToInt32(cboOnIncrSignal.SelectedValue), cboPowerSupply.SelectedValue == null ? 0 : Convert.ToInt32(cboPowerSupply.SelectedValue),0);
                                                    }
                                                }
                                            }
                                            // Stroke time depends on power supply, type, model,
                                            // fail position, size and actuator model. A missing
                                            // value is sent as 0.
                                            objActuator.PopStrokeTime(ref cboActSrokeTime, "", cboPowerSupply.SelectedValue == null ? 0 : Convert.ToInt32(cboPowerSupply.SelectedValue), cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue), iValveModelID, cboFailPosition.SelectedValue == null ? 0 : Convert.ToInt32(cboFailPosition.SelectedValue), cboActSize.SelectedValue == null ? 0 : Convert.ToInt32(cboActSize.SelectedValue), cboActuatorModel.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorModel.SelectedValue));

                                            // The trim type comes from row 0 of the selection
                                            // table, and an empty value reads as 0. Model 26 with
                                            // three-way-valve trim keeps its model and ECU combos
                                            // even when no stroke time is chosen.
                                            int iTrim = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0][MelvoLin.Actuator.TrimType].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0][MelvoLin.Actuator.TrimType].ToString());
                                            if (!(iValveModelID == 26 && iTrim == (int)Classes.clsActuator.enum_TrimControl.Three_way_valve))
                                            {
                                                if (cboActSrokeTime.SelectedValue == null)
                                                {
                                                    objActuator.DisableCombo(ref cboActuatorModel);
                                                    objActuator.DisableCombo(ref cboECU);
                                                }
                                            }
                                        }
                                        // Without a power supply, the stroke time and both ECU
                                        // combos are disabled.
                                        if (cboPowerSupply.SelectedValue == null)
                                        {
                                            objActuator.DisableCombo(ref cboActSrokeTime);
                                            objActuator.DisableCombo(ref cboECUElectrical);
                                            objActuator.DisableCombo(ref cboECU);
                                        }
                                    }

                                }

                                // Models 2–4 compare required and available air supply only after
                                // springs have been repopulated.
                                if (iValveModelID == 4 || iValveModelID == 3 || iValveModelID == 2 )
                                {
                                    CompareMinReqTOMinSupply();
                                }
                            }
                            //For Brand Calculation for #19719
                            if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct) || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101))
                            {
                                // The actuator code is recalculated for product type 101, or for
                                // 102 when G_bIsControlValveWithProduct is true.
                                SetActCode(iValveModelID);
                            }

                            if (!bIsActDataLoading)
                            {
                                // The line-item status and the total price are refreshed only
                                // outside an actuator data load, so loading saved data does not
                                // mark the line item as changed.
                                Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0); //Actuator
                                // calculate total line item price
                                Classes.clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                            }
                        }
                    }

                    //Reset the label visibility
                    if ((int)cboActuatorType.SelectedValue == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Valve_Positioner_EP || (int)cboActuatorType.SelectedValue == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Valve_Positioner || (int)cboActuatorType.SelectedValue == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Weather_Proof_Limit_Switch_Box_IP65 || (int)cboActuatorType.SelectedValue == (int)Classes.clsActuator.enum_ActuatorTypeCategory.FIELD_BUS)
                    {
                        txtLockUpMsg.Text = "";
                        txtLockUpMsg.Visible = false;
                    }

                    // With no size selected and a type other than the two positioners or the EP
                    // converter, the dependent combos are disabled. The model and stroke combos
                    // are kept for the Anubav_READ make, whose model list is filled without a
                    // size.
                    if (cboActSize.SelectedValue == null && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.Electical_Positioner && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Positioner && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.EP_converter_P_I)
                    {
                        objActuator.DisableCombo(ref cboSpringNo);
                        if (cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.External_Explosion_Proof_Limit_Switch && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Valve_Actuator_with_Positioner_And_Limit_Switch && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.External_Explosion_Proof_Torque_Switches && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.Deluxe_Spring_Diaphragm && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Valve_Actuator_EP_with_Positioner_And_Limit_Switch)
                            objActuator.DisableCombo(ref cboHODRequired);

                        // The ternary yields a boxed object, either 0 or the selected value, and
                        // that object is then unboxed to int. A missing make therefore compares as
                        // 0.
                        if ((int)(cboActMake.SelectedValue == null ? 0 : cboActMake.SelectedValue) != (int)SmartSelect.Classes.clsActuator.enum_Actuator_Make.Anubav_READ)
                        {
                            objActuator.DisableCombo(ref cboActuatorModel);
                        }


                        // A voltage-free limit switch keeps its stroke combo even without a size.
                        if (cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue != (int)Classes.clsActuator.enum_ActuatorTypeCategory.Voltage_Free_Limit_Switch)
                        {
                            if ((int)(cboActMake.SelectedValue == null ? 0 : cboActMake.SelectedValue) != (int)SmartSelect.Classes.clsActuator.enum_Actuator_Make.Anubav_READ)
                            {
                                objActuator.DisableCombo(ref cboActStroke);
                            }
                        }

                        // The sizing form's spring combo is disabled in every no-size case, unlike
                        // the model combo, which is kept for Anubav_READ.
                        objActuator.DisableCombo(ref Classes.clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);

                        if ((int)(cboActMake.SelectedValue == null ? 0 : cboActMake.SelectedValue) != (int)SmartSelect.Classes.clsActuator.enum_Actuator_Make.Anubav_READ)
                        {
                            objActuator.DisableCombo(ref Classes.clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing);
                        }


                    }
                }

                // This is cleared on every pass that reaches this point, whichever branches ran
                // above.
                bStaticComboChange = false;

                // Outside a data load, the fail position is written to the line item under
                // ActFailPosition. It is mirrored into the first row of dtCopyDtActuator only when
                // that table exists and has at least one row.
                if (!bIsActDataLoading)
                {
                    SaveActuatorAttributes(cboFailPosition, "ActFailPosition");
                    if (cboFailPosition.SelectedValue != null)
                    {
                        if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                        {
                            clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ActFailPosition"] = cboFailPosition.SelectedValue;
                        }
                    }
                }


                // For model 25 the fail position is saved here whether or not actuator data is
                // loading, so during a load it is written once and otherwise twice. The QUAMEVAN
                // sizing is then run against the selection table and the copied actuator table.
                if (iValveModelID == 25)
                {
                    SaveActuatorAttributes(cboFailPosition, "ActFailPosition");
                    if (cboFailPosition.SelectedValue != null)
                    {
                        if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows.Count > 0)
                        {
                            clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Rows[0]["ActFailPosition"] = cboFailPosition.SelectedValue;
                        }

                    }

                    // QUAMEVAN sizing runs only when a fail position is chosen and saved data is
                    // not being reloaded for it. A null dtCopyDtActuator skips the sizing, but an
                    // empty one is still passed in.
                    if (cboFailPosition.SelectedValue != null && !_IsActSavedDataLoadingForQUAMEVAN)
                    {
                        if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                        {
                            // The whole selection table of the line item is passed, together with
                            // the copied actuator table, and not just their first rows.
                            objActuator.QUAMEVANActuatorSizing((clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName]), (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator));
                        }
                    }
                }

                // Models 1 and 9 with the spring diaphragm/rolling diaphragm type, a fail position
                // of Fail_Cloe or Fail_Open, and an initialised sizing form check the volume tank
                // accessory.
                if ((iValveModelID == 1 || iValveModelID == 9)
                    && Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Spring_Diaphragm_Rolling_Diaphragm
                    && (Convert.ToInt32(cboFailPosition.SelectedValue) == (int)Classes.clsActuator.enum_FailPosition.Fail_Cloe || Convert.ToInt32(cboFailPosition.SelectedValue) == (int)Classes.clsActuator.enum_FailPosition.Fail_Open)
                    && Classes.clsObjectClass.objfrmSizingSelection.ISActInitialise == true)
                {
                    // VolumeTank_MfrModel from row 0 of the accessory table is read as a short,
                    // with an empty value counted as 0. A value of 0 or 1 shows the note. Example:
                    // "" becomes "0", which is 0, so the note shows, while "5" hides it.
                    // Non-numeric text throws into the catch.
                    if (Convert.ToInt16((clsAttributeInfo.dsLineItem.Tables[objActuator.sAccTableName].Rows[0]["VolumeTank_MfrModel"].ToString() == "") ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sAccTableName].Rows[0]["VolumeTank_MfrModel"].ToString()) == 0 || Convert.ToInt16((clsAttributeInfo.dsLineItem.Tables[objActuator.sAccTableName].Rows[0]["VolumeTank_MfrModel"].ToString() == "") ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sAccTableName].Rows[0]["VolumeTank_MfrModel"].ToString()) == 1)
                    {
                        txtLockUpMsg.Visible = true;
                        // The message box is skipped while saved data is loading, but the note
                        // label is set either way.
                        if (!binLoadSaveData)
                        {

                            SmartSelect.frmMsgBox.Show("Please select Volume Tank in Accessories.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        }
                        txtLockUpMsg.Text = "NOTE - Please select Volume Tank in Accessories.";

                    }
                    else
                    {
                        txtLockUpMsg.Text = "";
                        txtLockUpMsg.Visible = false;
                    }
                }
                else if ((iValveModelID == 1 || iValveModelID == 9)
                    && Convert.ToInt32(cboActuatorType.SelectedValue) == (int)Classes.clsActuator.enum_ActuatorTypeCategory.Pneumatic_Spring_Diaphragm_Rolling_Diaphragm && Convert.ToInt32(cboFailPosition.SelectedValue) == (int)Classes.clsActuator.enum_FailPosition.FC_Fail_Lock_in_Prs_)
                {
                    // With FC_Fail_Lock_in_Prs_ the same 0-or-1 test is made on
                    // LockupValve_MfrModel. The note text comes from a resource string formatted
                    // with the culture info and sCultureSymbol, and no message box is shown.
                    if (Convert.ToInt16((clsAttributeInfo.dsLineItem.Tables[objActuator.sAccTableName].Rows[0]["LockupValve_MfrModel"].ToString() == "") ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sAccTableName].Rows[0]["LockupValve_MfrModel"].ToString()) == 0 || Convert.ToInt16((clsAttributeInfo.dsLineItem.Tables[objActuator.sAccTableName].Rows[0]["LockupValve_MfrModel"].ToString() == "") ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sAccTableName].Rows[0]["LockupValve_MfrModel"].ToString()) == 1)
                    {
                        txtLockUpMsg.Visible = true;
                        txtLockUpMsg.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPlsSelLckvalAcce, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                    }
                    else
                    {
                        txtLockUpMsg.Text = "";
                        txtLockUpMsg.Visible = false;
                    }
                }
                else
                {
                    // Every other combination of model, type and fail position hides the note, so
                    // each pass leaves the label either set or cleared.
                    txtLockUpMsg.Text = "";
                    txtLockUpMsg.Visible = false;
                }

                // Validation runs after every refresh and note has been applied, so it sees the
                // final state of the combos.
                ValidateActuator();


                #region ♠ Fail Position - Actuator-Sizing Data - Logic

                // The sizing form is updated only when its own combo already has a selection. A
                // sizing combo with nothing selected is left unfilled.
                if (Classes.clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.SelectedValue != null && cboFailPosition.SelectedValue != null)
                    Classes.clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.SelectedValue = cboFailPosition.SelectedValue;
                #endregion
                // For brand 3, and only when IsValueChangingFailPosition is set, actuator type 15
                // with trim other than 121, no sizes and the invalid-selection text showing brings
                // the spring range combo forward and disables HOD.
                if(clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                {
                    if (IsValueChangingFailPosition)
                    {
                        int Trim = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0][MelvoLin.Actuator.TrimType].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0][MelvoLin.Actuator.TrimType].ToString());
                        if (cboActuatorType.SelectedValue != null && cboActuatorType.ListCount > 0 && cboActSize.ListCount == 0 && txtInvalidSelection.Visible && Convert.ToInt16(cboActuatorType.SelectedValue) == 15 && Trim != 121)
                        {
                            cboSpringRange.BringToFront();
                            txt_OtherSpringPnu.SendToBack();
                            objActuator.DisableCombo(ref cboHODRequired);
                        }
                    }
                }
                // This is cleared on every pass that reaches this point, so the brand-3 check
                // reacts only once to each time the flag is set.
                IsValueChangingFailPosition = false;
                // This pairs with the model-25 step at the top of the handler.
                // G_ActFailPostionValueChanged is lowered again outside the first on-load change,
                // whichever model set it.
                if (!clsGlobalVariables.objclsGlobalVariables.G_ActOnLoadChangeFirstTime)
                {
                    if (clsGlobalVariables.objclsGlobalVariables.G_ActFailPostionValueChanged)
                        clsGlobalVariables.objclsGlobalVariables.G_ActFailPostionValueChanged = false;
                }
            }
            catch (Exception er)
            { frmMsgBox.Show(er.Message + " cboFailPosition_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error); }

            // Tool tip to view combo box data
            supValvetooltip.SetToolTip(cboFailPosition, cboFailPosition.Text);
        }
    }
}
