/*
 * Resets the actuator option controls on this form and on the sizing screen once the valve model
 * or the actuator type has changed. It first applies model-specific visibility and the "none" type
 * rules, then runs a main reset that is gated on a chosen type, on model 0 or on bInAeroCondition.
 * That reset syncs the type combo, refills or clears fail position, HOD, increasing signal, size,
 * spring, action and orientation, and resets bench set, air pressure and stem thrust with unit
 * conversion. After the gate it handles the "Other" types per brand, KIARE custom trim and a
 * special SVEJ case. The steps share iValveModelID, the type combo's selection, the global brand
 * and load flags, and row 0 of the line item's selection table.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1List;
using C1.Win.C1Input;
using MelvoLin;
using QuaroDor;
using SmartSelect.Classes;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;
using ObjectClass = SmartSelect.Classes.clsObjectClass;

namespace SmartSelect
{
    public partial class frmActuator : System.Windows.Forms.Form
    {
        /// <summary>
        /// Resets the actuator options after the valve model or actuator type changes. It clears or
        /// disables the dependent combos, fills fixed choices for some models, sets default air
        /// pressure and stem thrust, and keeps the matching fields on the sizing screen in step.
        /// Any exception is caught at the end and shown in a message box with the method name, so a
        /// failure partway through leaves the controls that were already changed as they are.
        /// </summary>
        public void InitializeForm()
        {
            try
            {
             
                    // Only the 3100 series shows the stroke and make pickers. It gets a default
                    // safety factor of 1.3, and its actuator action combo is locked.
                    if (iValveModelID == (int)ObjectClass.Valve.OVT.SERIES3100)
                    {
                        // The stroke and make combos and their labels are shown together here and
                        // hidden together in the else arm, so the two pickers and their labels
                        // always match.
                        cboActStroke.Visible = true;
                        cboActMake.Visible = true;
                        lblActStroke.Visible = true;
                        lblActMake.Visible = true;
                        txtSafetyFactor.Text = "1.3";
                        // The pneumatic "Other" model and size text boxes are emptied, so text
                        // typed for an earlier actuator type does not stay on a 3100 line item.
                        txt_OtherModelPnu.Text = "";
                        txt_OtherActSizePnu.Text = "";
                        cboActuatorAction.Enabled = false;
                      
                    }
                    else
                    {
                        // The 3100 pickers are only hidden here and their selections are not
                        // cleared. cboActStroke is cleared later, and only in the 3100
                        // fail-position arm of the main reset.
                        cboActStroke.Visible = false;
                        cboActMake.Visible = false;
                        lblActStroke.Visible = false;
                        lblActMake.Visible = false;
                        // For models other than the 3100 series, the safety factor is blanked so
                        // that no 3100 default carries over.
                        txtSafetyFactor.Text = "";
                     
                    }
                  
                    // The brand comes from the shared global settings object, so the same valve
                    // model ID can take a different path depending on the brand active when this
                    // runs.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)OVT.Brand.Becker)
                    {
                        // For Becker, the listed models treat actuator types 0 and 5, and any type
                        // whose text is "Other", as having no signal or accessory options.
                        if (iValveModelID == (int)ObjectClass.Valve.OVT.JOSEF || iValveModelID == (int)ObjectClass.Valve.OVT.KACE || iValveModelID == (int)ObjectClass.Valve.OVT.KAIRAK || iValveModelID == (int)ObjectClass.Valve.OVT.JACIR1 || iValveModelID == (int)ObjectClass.Valve.OVT.KIMAX || iValveModelID == (int)ObjectClass.Valve.OVT.SVEJ || iValveModelID == (int)ObjectClass.Valve.OVT.SVDI)
                        {
                            if (cboActuatorType.SelectedValue != null)
                            {
                                // SelectedValue is unboxed straight to int, so this check depends
                                // on the type combo holding integer values. The null test above
                                // guards only the unboxing.
                                if ((int)cboActuatorType.SelectedValue == 0 || (int)cboActuatorType.SelectedValue == 5 || cboActuatorType.Text == "Other")
                                {
                                    // grpRTK is disabled as a whole group. This is separate from
                                    // the per-combo DisableCombo calls below.
                                    grpRTK.Enabled = false;
                                    // Each combo is first set to index -1 so no earlier choice
                                    // remains, and then it is passed by reference to DisableCombo.
                                    // The sizing screen's power supply and stroke time combos get
                                    // the same treatment in step, so both screens agree.
                                    cboInputSignal.SelectedIndex = -1;
                                    objActuator.DisableCombo(ref cboInputSignal);
                                    cboOnIncreasingSignal.SelectedIndex = -1;
                                    objActuator.DisableCombo(ref cboOnIncreasingSignal);
                                    cboPositionFeedback.SelectedIndex = -1;
                                    objActuator.DisableCombo(ref cboPositionFeedback);
                                    cboLimitSwitches.SelectedIndex = -1;
                                    objActuator.DisableCombo(ref cboLimitSwitches);
                                    cboAntiCondensationHeater.SelectedIndex = -1;
                                    objActuator.DisableCombo(ref cboAntiCondensationHeater);
                                    cboPowerSupply.SelectedIndex = -1;
                                    objActuator.DisableCombo(ref cboPowerSupply);
                                    clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.SelectedIndex = -1;
                                    objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing);
                                    cboActSrokeTime.SelectedIndex = -1;
                                    objActuator.DisableCombo(ref cboActSrokeTime);
                                    clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.SelectedIndex = -1;
                                    objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing);
                                    // An "Other" actuator type is typed in as free text. The text
                                    // box is brought over the combo on this form and on the sizing
                                    // screen. Becker uses a different text box on the sizing
                                    // screen from the other brands.
                                    if (cboActuatorType.Text == "Other")
                                    {
                                        txtActType.BringToFront();
                                        // This sits inside a branch that is only reached for
                                        // Becker, so the non-Becker arm is never taken from here.
                                        if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID != (int)OVT.Brand.Becker)
                                        {
                                            clsObjectClass.objfrmSizingSelection.txtActTypeSizing.BringToFront();
                                        }
                                        else
                                        {
                                            clsObjectClass.objfrmSizingSelection.txtOtherActType.BringToFront();
                                        }
                                        // These five combos were already cleared and disabled a
                                        // few lines above in the same branch, so for "Other" they
                                        // end up in the same state.
                                        cboInputSignal.SelectedIndex = -1;
                                        objActuator.DisableCombo(ref cboInputSignal);
                                        cboOnIncreasingSignal.SelectedIndex = -1;
                                        objActuator.DisableCombo(ref cboOnIncreasingSignal);
                                        cboPositionFeedback.SelectedIndex = -1;
                                        objActuator.DisableCombo(ref cboPositionFeedback);
                                        cboLimitSwitches.SelectedIndex = -1;
                                        objActuator.DisableCombo(ref cboLimitSwitches);
                                        cboAntiCondensationHeater.SelectedIndex = -1;
                                        objActuator.DisableCombo(ref cboAntiCondensationHeater);
                                    }
                                }
                            }
                        }
                    }



                    // "None" is matched against the displayed text, not the value. For SVEJ and
                    // SVDI it clears the power, stroke time, signal and accessory combos on both
                    // screens.
                    if (cboActuatorType.Text == "None")
                    {
                        if (iValveModelID == (int)ObjectClass.Valve.OVT.SVEJ || iValveModelID == (int)ObjectClass.Valve.OVT.SVDI)
                        {
                            // Unlike the Becker block above, this does not depend on the brand, so
                            // SVEJ and SVDI with a "None" type are cleared for every brand.
                            cboPowerSupply.SelectedIndex = -1;
                            objActuator.DisableCombo(ref cboPowerSupply);
                            clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.SelectedIndex = -1;
                            objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing);
                            cboActSrokeTime.SelectedIndex = -1;
                            objActuator.DisableCombo(ref cboActSrokeTime);
                            clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.SelectedIndex = -1;
                            objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing);
                            cboInputSignal.SelectedIndex = -1;
                            objActuator.DisableCombo(ref cboInputSignal);
                            cboOnIncreasingSignal.SelectedIndex = -1;
                            objActuator.DisableCombo(ref cboOnIncreasingSignal);
                            cboPositionFeedback.SelectedIndex = -1;
                            objActuator.DisableCombo(ref cboPositionFeedback);
                            cboLimitSwitches.SelectedIndex = -1;
                            objActuator.DisableCombo(ref cboLimitSwitches);
                            cboAntiCondensationHeater.SelectedIndex = -1;
                            objActuator.DisableCombo(ref cboAntiCondensationHeater);
                        }

                    }

                    // SVEJ and SVDI are treated as direct acting. Actuator action and both air
                    // fields are locked, and the HOD combo stays enabled.
                    if (iValveModelID == (int)ObjectClass.Valve.OVT.SVEJ || iValveModelID == (int)ObjectClass.Valve.OVT.SVDI)
                    {
                       
                        //for direct acting
                        cboActuatorAction.Enabled = false;
                        // Gainsboro gray is the color this method gives to fields the user cannot
                        // edit. It is set together with Enabled = false on both air fields.
                        txtMaxAir.BackColor = Color.Gainsboro;
                        txtMinAir.BackColor = Color.Gainsboro;
                        txtMinAir.Enabled = false;
                        txtMaxAir.Enabled = false;
                        // HOD is enabled here, but the HOD rule in the main reset further down may
                        // fill it or clear it again for SVEJ and SVDI.
                        cboHODRequired.Enabled = true;

                        // Inside this SVEJ/SVDI branch the model can never be 0, so in practice
                        // this gate depends only on the type text or on bInAeroCondition.
                        if (cboActuatorType.Text != "" || iValveModelID == 0 || bInAeroCondition == true)
                        {
                            // The nested checks act as one AND. They bring the real type combo
                            // back over the "Other" text boxes only when an actuator load change
                            // is under way and the type is none of 0, 6, 22, 23, 13, 5 or 7. A
                            // null SelectedValue counts as 0, so it never passes.
                            if (clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange == true)
                                if ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 0)
                                    if ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 6)
                                        if ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 22)
                                            if ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 23)
                                                if ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 13)
                                                    if ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 5 && iValveModelID != 0)
                                                        if ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 7 && cboActuatorType.Text != "" && cboActuatorType.ListCount > 0)
                                                        {
                                                            // Example: with bActOnLoadChange true, a type value
                                                            // of 9, non-empty text and a filled list, every
                                                            // nested test passes and the real type combo comes
                                                            // back to the front. With a value of 5, the chain
                                                            // stops at the sixth test and the text boxes stay
                                                            // where they were.
                                                            cboActuatorType.BringToFront();
                                                            txtActType.SendToBack();
                                                            if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID != (int)OVT.Brand.Becker)
                                                            {
                                                                clsObjectClass.objfrmSizingSelection.txtActTypeSizing.SendToBack();
                                                            }
                                                            else
                                                            {
                                                                clsObjectClass.objfrmSizingSelection.txtOtherActType.SendToBack();
                                                            }
                                                            // All four pneumatic "Other" text boxes on both
                                                            // screens are sent back, so the controls they cover
                                                            // show through again.
                                                            txt_OtherActSizePnu.SendToBack();
                                                            clsObjectClass.objfrmSizingSelection.txt_OtherActSizePnuSizing.SendToBack();
                                                            txt_OtherModelPnu.SendToBack();
                                                            clsObjectClass.objfrmSizingSelection.txt_OtherModelPnu_Sizing.SendToBack();
                                                            txt_OtherSpanPnu.SendToBack();
                                                            clsObjectClass.objfrmSizingSelection.txt_OtherSpanPnuSizing_Sizing.SendToBack();
                                                            txt_OtherSpringPnu.SendToBack();
                                                            clsObjectClass.objfrmSizingSelection.txt_OtherSpringPnu_Sizng.SendToBack();
                                                        }
                        }



                    }
                

                // The table name must be set before any row is read from
                // objActuator.sSelectionTableName further down.
                objActuator.SetTableName();

                // The main reset runs when a type is chosen, when no valve model is set, or when
                // bInAeroCondition is true.
                if (cboActuatorType.Text != "" || iValveModelID == 0 || bInAeroCondition == true)
                {

                    // The reset is skipped only during a load change with a specific type that is
                    // not in the list. It runs on a plain load, for the "none"-like types 0, 5, 6,
                    // 7, 13, 22 and 23, for model 0, or when the type text is empty.
                    if (clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange == false || (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 0 ||
                        (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 6 ||
                        (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 22 ||
                        (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 23 ||
                        (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 13 ||
                        (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 5 ||
                        iValveModelID == 0 ||
                        (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 7 ||
                        cboActuatorType.Text == "")
                    {

                        // This inner test is narrower than the outer one because 7, 22 and 23 are
                        // not in its list. Example: during a load change with type 22, the outer
                        // gate passes but this test fails. The type combo sync and the z-order
                        // change are then skipped, while the fail position, HOD and other resets
                        // below still run.
                        if (clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange == false || ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 6 || (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 0
                                || (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 5 || (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 13 || cboActuatorType.Text == "" || iValveModelID == 0))
                        {

                            // This condition is true for almost every value, since no value equals
                            // both 7 and 6. In effect it lets every value through to the branches
                            // below.
                            if ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 7 || cboActuatorType.Text == "" || (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 6 ||
                                (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 22 || (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 23)
                            {

                                // For type 5 the combo selects its own current value again, and
                                // the matching sizing combo is set to the same index. Becker keeps
                                // this on CmbActType and the other brands on
                                // cboActuatorType_Sizing. The bIsInComboloop flag stops this from
                                // running again while a combo loop is in progress.
                                if ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 5)
                                {
                                    if (!clsGlobalVariables.objclsGlobalVariables.bIsInComboloop)
                                    {
                                        if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)OVT.Brand.Becker)
                                        {
                                            // This line reads SelectedValue.ToString() directly.
                                            // The branch is entered only when the value is 5, so
                                            // it is never null here.
                                            cboActuatorType.SelectedIndex = objActuator.FindInCombo1(cboActuatorType, cboActuatorType.SelectedValue.ToString(), true);
                                            // The sizing screen is set by index rather than by
                                            // value, so it lines up only when CmbActType lists the
                                            // same items in the same order as cboActuatorType.
                                            clsObjectClass.objfrmSizingSelection.CmbActType.SelectedIndex = cboActuatorType.SelectedIndex;
                                        }
                                        else
                                        {
                                            cboActuatorType.SelectedIndex = objActuator.FindInCombo1(cboActuatorType, cboActuatorType.SelectedValue.ToString(), true);
                                            // The index is copied only when the sizing combo has a
                                            // DataSource, so an unbound sizing combo keeps its
                                            // current state.
                                            if ((object)clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.DataSource != null)
                                                clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.SelectedIndex = cboActuatorType.SelectedIndex;
                                        }
                                    }
                                }
                                else if ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 7 || (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 23 || (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 22)
                                {
                                    if (!clsGlobalVariables.objclsGlobalVariables.bIsInComboloop)
                                    {
                                        if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)OVT.Brand.Becker)
                                        {
                                            cboActuatorType.SelectedIndex = objActuator.FindInCombo1(cboActuatorType, cboActuatorType.SelectedValue.ToString(), true);
                                            clsObjectClass.objfrmSizingSelection.CmbActType.SelectedIndex = cboActuatorType.SelectedIndex;
                                        }
                                        else
                                        {
                                            cboActuatorType.SelectedIndex = objActuator.FindInCombo1(cboActuatorType, cboActuatorType.SelectedValue.ToString(), true);
                                            if ((object)clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.DataSource != null)
                                                clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.SelectedIndex = cboActuatorType.SelectedIndex;
                                        }
                                    }
                                }
                                else if (cboActuatorType.ListCount > 0)
                                {
                                    // Any other type with a filled list ends up here, including
                                    // type 0 and an empty text. It brings the real type combo
                                    // forward and sends every "Other" text box back on both
                                    // screens.
                                    cboActuatorType.BringToFront();
                                    txtActType.SendToBack();
                                    if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID != (int)OVT.Brand.Becker)
                                    {
                                        clsObjectClass.objfrmSizingSelection.txtActTypeSizing.SendToBack();
                                    }
                                    else
                                    {
                                        clsObjectClass.objfrmSizingSelection.txtOtherActType.SendToBack();
                                    }
                                    txt_OtherActSizePnu.SendToBack();
                                    clsObjectClass.objfrmSizingSelection.txt_OtherActSizePnuSizing.SendToBack();
                                    txt_OtherModelPnu.SendToBack();
                                    clsObjectClass.objfrmSizingSelection.txt_OtherModelPnu_Sizing.SendToBack();
                                    txt_OtherSpanPnu.SendToBack();
                                    clsObjectClass.objfrmSizingSelection.txt_OtherSpanPnuSizing_Sizing.SendToBack();
                                    txt_OtherSpringPnu.SendToBack();
                                    clsObjectClass.objfrmSizingSelection.txt_OtherSpringPnu_Sizng.SendToBack();

                                    // The chosen type is saved only for an existing line item. It
                                    // is not saved while a new item or a new project is being set
                                    // up.
                                    if (!clsObjectClass.objfrmSmartSelectMain.IsNewItemAdded && !clsObjectClass.objfrmSmartSelectMain.IsNewProjectCreated)
                                    {
                                        SaveActuatorAttributes(cboActuatorType, "ActType", txtActType);
                                    }
                                }
                            }
                        }


                        // Model 0 and these models have no fail position, so the fail-position
                        // combo is cleared and disabled on both screens.
                        if (iValveModelID == 0 || iValveModelID == (int)ObjectClass.Valve.OVT.IPSOLON
                            || iValveModelID == (int)ObjectClass.Valve.OVT.IK || iValveModelID == (int)ObjectClass.Valve.OVT.KMAX
                            || iValveModelID == (int)ObjectClass.Valve.OVT.EJR)
                        {
                            cboFailPosition.SelectedIndex = -1;
                            objActuator.DisableCombo(ref cboFailPosition);
                            clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.SelectedIndex = -1;
                            objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing);
                        }
                        else if (iValveModelID == (int)ObjectClass.Valve.OVT.EJ || iValveModelID == (int)ObjectClass.Valve.OVT.SVCE || iValveModelID == (int)ObjectClass.Valve.OVT.SVCE || iValveModelID == (int)ObjectClass.Valve.OVT.SVIN || iValveModelID == (int)ObjectClass.Valve.OVT.SVPU)
                        {
                            // For EJ, SVCE, SVIN and SVPU, popFailPosMalardNone fills a fixed fail
                            // position and the combo is then locked. The user sees a value but
                            // cannot change it, and the sizing screen's combo is left as it is.
                            popFailPosMalardNone(cboFailPosition);
                            cboFailPosition.Enabled = false;

                        }
                        else if (iValveModelID == (int)ObjectClass.Valve.OVT.NP)
                        {
                            int intActType;
                            // Convert.ToInt16 turns a null value into 0, but it throws if the
                            // value does not fit in a short.
                            intActType = Convert.ToInt16(cboActuatorType.SelectedValue);
                            // NP offers a fail position only for the "Electric" and "Other" types.
                            // Every other type clears it.
                            if (cboActuatorType.Text != "Electric" && cboActuatorType.Text != "Other")
                            {
                                // Only the exact text "Other" counts here. For NP, "Other
                                // Pneumatic" and "Other Electric" have their fail position cleared
                                // at this point, and they are refilled in the block after the main
                                // reset only when the brand is Primary.
                                cboFailPosition.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboFailPosition);
                                clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.SelectedIndex = -1;
                                objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing);
                            }
                            else
                            {
                                // popFailPosition receives the type value as text, for example "6"
                                // for type 6. Only this form's combo is enabled, whereas SVCM
                                // below enables both screens.
                                objActuator.popFailPosition(ref cboFailPosition, intActType.ToString());
                                cboFailPosition.Enabled = true;
                            }
                        }
                        else if (iValveModelID == (int)ObjectClass.Valve.OVT.SVCM)
                        {
                            int intActType;
                            intActType = Convert.ToInt16(cboActuatorType.SelectedValue);

                            // SVCM offers a fail position only for the three "Other" types, and it
                            // enables it on both screens.
                            if (cboActuatorType.Text != "Other" && cboActuatorType.Text != "Other Pneumatic" && cboActuatorType.Text != "Other Electric")
                            {
                                cboFailPosition.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboFailPosition);
                                clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.SelectedIndex = -1;
                                objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing);
                            }
                            else
                            {
                                objActuator.popFailPosition(ref cboFailPosition, intActType.ToString());
                                cboFailPosition.Enabled = true;
                                clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.Enabled = true;
                            }
                        }
                        else if (iValveModelID == (int)ObjectClass.Valve.OVT.JOSEF)
                        {
                            cboFailPosition.SelectedIndex = -1;
                            objActuator.DisableCombo(ref cboFailPosition);
                            clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.SelectedIndex = -1;
                            objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing);
                        }
                        else if (iValveModelID == (int)ObjectClass.Valve.OVT.JACIR1)
                        {
                            bool bReadOnly;
                            bReadOnly = false;
                            // bFromActTypeFailChange is set just around popFailPosition so that
                            // the handlers it triggers can tell the fill came from a type change.
                            bFromActTypeFailChange = true;
                            // This overload takes the SetInitialCondition filter, the current
                            // actuator action value (0 when none is selected), the type combo and
                            // the model, so the action combo's state at this moment shapes the
                            // list. The action combo is cleared for JACIR1 later in this method,
                            // after this fill has read it.
                            objActuator.popFailPosition(ref cboFailPosition, SetInitialCondition(), bReadOnly, (int)(cboActuatorAction.SelectedValue == null ? 0 : cboActuatorAction.SelectedValue), cboActuatorType, iValveModelID);
                            bFromActTypeFailChange = false;
                            cboFailPosition.Enabled = true;
                            clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.Enabled = true;
                        }
                        else if (iValveModelID == (int)ObjectClass.Valve.OVT.KACE || iValveModelID == (int)ObjectClass.Valve.OVT.KAIRAK || iValveModelID == (int)ObjectClass.Valve.OVT.KIMAX)
                        {
                            // KACE, KAIRAK and KIMAX clear the fail position on both screens, as
                            // JOSEF does.
                            cboFailPosition.SelectedIndex = -1;
                            objActuator.DisableCombo(ref cboFailPosition);
                            clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.SelectedIndex = -1;
                            objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing);
                        }
                        else if (iValveModelID == (int)ObjectClass.Valve.OVT.SERIES3100)
                        {
                            // This is the last arm. A model that matches none of these arms, such
                            // as KIARE, keeps its fail position unchanged.
                            cboFailPosition.SelectedIndex = -1;
                            objActuator.DisableCombo(ref cboFailPosition);
                            clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.SelectedIndex = -1;
                            objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing);
                            // The stroke combo is cleared and disabled together with the fail
                            // position. It was made visible for the 3100 series at the top of this
                            // method.
                            cboActStroke.SelectedIndex = -1;
                            objActuator.DisableCombo(ref cboActStroke);
                        }


                        // Both arms clear the same combos, so for JOSEF the "Other" test makes no
                        // difference here.
                        if (iValveModelID == (int)ObjectClass.Valve.OVT.JOSEF)
                        {
                            if (cboActuatorType.Text != "Other")
                            {


                                cboPowerSupply.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboPowerSupply);
                                clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.SelectedIndex = -1;
                                objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing);
                                cboActSrokeTime.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboActSrokeTime);
                                clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.SelectedIndex = -1;
                                objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing);
                                // The ECU combo is cleared and disabled only for JOSEF in this
                                // method. Type 22 only hides it further down.
                                cboECU.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboECU);
                                cboInputSignal.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboInputSignal);
                                cboOnIncreasingSignal.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboOnIncreasingSignal);
                                cboPositionFeedback.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboPositionFeedback);
                                cboLimitSwitches.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboLimitSwitches);
                                cboAntiCondensationHeater.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboAntiCondensationHeater);
                            }
                            else
                            {
                                cboPowerSupply.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboPowerSupply);
                                clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.SelectedIndex = -1;
                                objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing);
                                cboActSrokeTime.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboActSrokeTime);
                                clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.SelectedIndex = -1;
                                objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing);
                                cboECU.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboECU);
                                cboInputSignal.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboInputSignal);
                                cboOnIncreasingSignal.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboOnIncreasingSignal);
                                cboPositionFeedback.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboPositionFeedback);
                                cboLimitSwitches.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboLimitSwitches);
                                cboAntiCondensationHeater.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboAntiCondensationHeater);
                            }
                        }

                        // The actuator size is cleared here and again below, before the spring and
                        // range resets.
                        cboActSize.SelectedIndex = -1;
                        // Only the sizing screen copy is disabled at this point. This form's size
                        // combo is cleared but stays enabled until the repeat further down.
                        clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.SelectedIndex = -1;
                        objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActSize_Sizing);

                        // HOD rule. The models not listed here clear HOD, except KMAX with type 0,
                        // which gets a fixed list that cannot be edited. NP and SVCM fill HOD for
                        // Electric, Other or an empty type. The Jacir, K and SVEJ/SVDI group fills
                        // it only for "Other" with a value other than 13.
                        if (iValveModelID != (int)ObjectClass.Valve.OVT.NP && iValveModelID != (int)ObjectClass.Valve.OVT.SVCM && iValveModelID != (int)ObjectClass.Valve.OVT.JACIR1 && iValveModelID != (int)ObjectClass.Valve.OVT.KACE && iValveModelID != (int)ObjectClass.Valve.OVT.KIMAX && iValveModelID != (int)ObjectClass.Valve.OVT.KAIRAK && iValveModelID != (int)ObjectClass.Valve.OVT.SVEJ && iValveModelID != (int)ObjectClass.Valve.OVT.SVDI)
                        {
                            // KMAX is the only model in this group whose HOD can stay filled: type
                            // 0 gets the fixed list, any other value clears it, and a null value
                            // falls to the outer else and is cleared too.
                            if (iValveModelID == (int)ObjectClass.Valve.OVT.KMAX && cboActuatorType.SelectedValue != null)
                            {
                                if ((int)cboActuatorType.SelectedValue == 0)
                                {
                                    // popDataForKMAXNone is also used for orientation. The second
                                    // argument selects the attribute, here "ActHODReq".
                                    objActuator.popDataForKMAXNone(cboHODRequired, "ActHODReq");
                                    cboHODRequired.Enabled = false;
                                }
                                else
                                {
                                    cboHODRequired.SelectedIndex = -1;
                                    objActuator.DisableCombo(ref cboHODRequired);
                                }
                            }
                            else
                            {
                                cboHODRequired.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboHODRequired);
                            }
                        }
                        else if (iValveModelID == (int)ObjectClass.Valve.OVT.NP || iValveModelID == (int)ObjectClass.Valve.OVT.SVCM)
                        {
                            if (cboActuatorType.Text != "Electric" && cboActuatorType.Text != "Other" && cboActuatorType.Text != "")
                            {
                                cboHODRequired.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboHODRequired);
                            }
                            else  //NC-NO
                            {
                                int IntActTypeVal;

                                // A null value becomes 0 before the call, so popHOD always
                                // receives the model and a type number, even with nothing
                                // selected. Every popHOD call in this method passes an empty
                                // string as its second argument.
                                IntActTypeVal = cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue);
                                objActuator.popHOD(ref cboHODRequired, "", iValveModelID, IntActTypeVal);
                                cboHODRequired.Enabled = true;
                            }
                        }
                        else if (iValveModelID == (int)ObjectClass.Valve.OVT.JACIR1 || iValveModelID == (int)ObjectClass.Valve.OVT.KACE || iValveModelID == (int)ObjectClass.Valve.OVT.KAIRAK || iValveModelID == (int)ObjectClass.Valve.OVT.KIMAX ||
                                 iValveModelID == (int)ObjectClass.Valve.OVT.SVEJ || iValveModelID == (int)ObjectClass.Valve.OVT.SVDI)
                        {
                            // The cast here has no null guard. A null SelectedValue would throw,
                            // unless the text is something other than "Other", because the OR
                            // stops before the cast in that case.
                            if (cboActuatorType.Text != "Other" || (int)cboActuatorType.SelectedValue == 13)
                            {
                                cboHODRequired.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboHODRequired);
                            }
                            else  //NC-NO
                            {
                                int IntActTypeVal;

                                IntActTypeVal = cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue);
                                objActuator.popHOD(ref cboHODRequired, "", iValveModelID, IntActTypeVal);
                                cboHODRequired.Enabled = true;
                            }
                        }


                        // The increasing-signal combo follows the same three model groups as HOD
                        // above.
                        if (iValveModelID != (int)ObjectClass.Valve.OVT.NP && iValveModelID != (int)ObjectClass.Valve.OVT.SVCM && iValveModelID != (int)ObjectClass.Valve.OVT.JACIR1 && iValveModelID != (int)ObjectClass.Valve.OVT.KACE
                            && iValveModelID != (int)ObjectClass.Valve.OVT.KAIRAK && iValveModelID != (int)ObjectClass.Valve.OVT.KIMAX && iValveModelID != (int)ObjectClass.Valve.OVT.SVEJ && iValveModelID != (int)ObjectClass.Valve.OVT.SVDI)
                        {
                            // cboOnIncrSignal is a different control from cboOnIncreasingSignal,
                            // which the earlier blocks clear. This rule touches only
                            // cboOnIncrSignal.
                            cboOnIncrSignal.SelectedIndex = -1;
                            objActuator.DisableCombo(ref cboOnIncrSignal);
                        }
                        else if (iValveModelID == (int)ObjectClass.Valve.OVT.NP || iValveModelID == (int)ObjectClass.Valve.OVT.SVCM)
                        {
                            // For NP and SVCM, a type with text is cleared unless it is 6, 22 or
                            // 7. Types 6 and 7, or an empty type, are then filled, while 22 and 23
                            // are left as they were.
                            if (((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 6) &&
                                ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 22) &&
                                ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 7) &&
                                cboActuatorType.Text != "")
                            {
                                // Example: type 13 with the text "Electric" is cleared here. A
                                // null type with empty text counts as 0, reaches the else and is
                                // filled. Type 22 also reaches the else, where the inner test
                                // leaves the combo as it was.
                                cboOnIncrSignal.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboOnIncrSignal);
                            }
                            else
                            {
                                // The second test treats a null SelectedValue as 0, like the
                                // first. It is reached only when the first test has already passed.
                                if (((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 22) && ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 23))
                                {
                                    objActuator.popIncrInputSignal(ref cboOnIncrSignal, iValveModelID, SetInitialCondition() + GetFailPositionCondition());
                                    cboOnIncrSignal.Enabled = true;
                                }
                            }
                        }
                        else if (iValveModelID == (int)ObjectClass.Valve.OVT.JACIR1 || iValveModelID == (int)ObjectClass.Valve.OVT.KACE || iValveModelID == (int)ObjectClass.Valve.OVT.KAIRAK || iValveModelID == (int)ObjectClass.Valve.OVT.KIMAX
                                || iValveModelID == (int)ObjectClass.Valve.OVT.SVEJ || iValveModelID == (int)ObjectClass.Valve.OVT.SVDI)
                        {
                            // This group uses the same three no-signal conditions as the Becker
                            // block near the top: type 0, type 5 or the text "Other".
                            if ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 0 || (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 5 || cboActuatorType.Text == "Other")
                            {
                                cboOnIncrSignal.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboOnIncrSignal);
                            }
                            else
                            {
                                // The filter is built by joining SetInitialCondition with
                                // GetFailPositionCondition, so the fail position must be set
                                // before this point.
                                objActuator.popIncrInputSignal(ref cboOnIncrSignal, iValveModelID, SetInitialCondition() + GetFailPositionCondition());
                                cboOnIncrSignal.Enabled = true;
                            }
                        }






                        // Here this form's size combo is disabled as well, which the earlier clear
                        // did not do.
                        cboActSize.SelectedIndex = -1;
                        objActuator.DisableCombo(ref cboActSize);
                        clsObjectClass.objfrmSizingSelection.cboActSize_Sizing.SelectedIndex = -1;
                        objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActSize_Sizing);
                        // For KMAX, any chosen type gets a fixed spring number list that cannot be
                        // edited. When no type is chosen, the spring number is cleared.
                        if (iValveModelID == (int)ObjectClass.Valve.OVT.KMAX)
                        {
                            // Unlike HOD and orientation, the KMAX spring number list only needs
                            // some value to be selected. It does not require that value to be 0.
                            if (cboActuatorType.SelectedValue != null)
                            {
                                // Only this form's spring combo is filled. The sizing screen's
                                // copy is disabled without being filled.
                                objActuator.popDataForKMAXNone_SpringNo(cboSpringNo, "ActSpringNo");
                                cboSpringNo.Enabled = false;
                                clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.Enabled = false;
                            }
                            else
                            {
                                cboSpringNo.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboSpringNo);
                                clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedIndex = -1;
                                objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
                            }
                        }
                        else
                        {
                            cboSpringNo.SelectedIndex = -1;
                            objActuator.DisableCombo(ref cboSpringNo);
                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.SelectedIndex = -1;
                            objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing);
                        }

                        // Spring range is cleared and disabled on both screens for every model, so
                        // no range from the previous actuator remains.
                        cboSpringRange.SelectedIndex = -1;
                        objActuator.DisableCombo(ref cboSpringRange);
                        clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing.SelectedIndex = -1;
                        objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboSpringRange_Sizing);
                        // The only action inside this nested check is for NP, where HOD is cleared
                        // again for a type other than Electric, Other or empty. This matches the
                        // HOD rule above.
                        if (iValveModelID != (int)ObjectClass.Valve.OVT.EJ && iValveModelID != (int)ObjectClass.Valve.OVT.SVCE)
                        {
                            if (iValveModelID == (int)ObjectClass.Valve.OVT.NP)
                            {
                                if (cboActuatorType.Text != "Electric" && cboActuatorType.Text != "Other" && cboActuatorType.Text != "")
                                {
                                    cboHODRequired.SelectedIndex = -1;
                                    objActuator.DisableCombo(ref cboHODRequired);
                                }
                            }
                        }

                        // The actuator model is always cleared and disabled on both screens during
                        // a reset.
                        cboActuatorModel.SelectedIndex = -1;
                        objActuator.DisableCombo(ref cboActuatorModel);
                        clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedIndex = -1;
                        objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing);

                        // Action is cleared on both screens for model 0 and for the listed models,
                        // including NP and SVCM. The "Other" type blocks after the main reset may
                        // fill it again.
                        if (iValveModelID == 0 || iValveModelID == (int)ObjectClass.Valve.OVT.IPSOLON || iValveModelID == (int)ObjectClass.Valve.OVT.IK || iValveModelID == (int)ObjectClass.Valve.OVT.KMAX
                            || iValveModelID == (int)ObjectClass.Valve.OVT.NP || iValveModelID == (int)ObjectClass.Valve.OVT.SVCM || iValveModelID == (int)ObjectClass.Valve.OVT.EJR
                            || iValveModelID == (int)ObjectClass.Valve.OVT.JOSEF || iValveModelID == (int)ObjectClass.Valve.OVT.JACIR1 || iValveModelID == (int)ObjectClass.Valve.OVT.KACE || iValveModelID == (int)ObjectClass.Valve.OVT.KAIRAK || iValveModelID == (int)ObjectClass.Valve.OVT.KIMAX || iValveModelID == (int)ObjectClass.Valve.OVT.SVEJ || iValveModelID == (int)ObjectClass.Valve.OVT.SVDI)
                        {
                            cboActuatorAction.SelectedIndex = -1;
                            objActuator.DisableCombo(ref cboActuatorAction);
                            clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.SelectedIndex = -1;
                            objActuator.DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing);
                        }
                        else if (iValveModelID == (int)ObjectClass.Valve.OVT.EJ || iValveModelID == (int)ObjectClass.Valve.OVT.SVCE || iValveModelID == (int)ObjectClass.Valve.OVT.SVCE || iValveModelID == (int)ObjectClass.Valve.OVT.SVIN || iValveModelID == (int)ObjectClass.Valve.OVT.SVPU)
                        {
                            // EJ, SVCE, SVIN and SVPU get a fixed action from
                            // popActActionForMalardNone, locked on both screens, matching their
                            // fixed fail position. Models in neither list, such as the 3100
                            // series, keep their action combo unchanged here.
                            popActActionForMalardNone(cboActuatorAction);
                            cboActuatorAction.Enabled = false;
                            clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.Enabled = false;
                        }
                        // Orientation is filled with fixed data only for KMAX with type 0. Every
                        // other case clears it.
                        if (iValveModelID == (int)ObjectClass.Valve.OVT.KMAX)
                        {
                            if (cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue == 0)
                            {
                                objActuator.popDataForKMAXNone(cboOrientation, "ActOrientation");
                                cboOrientation.Enabled = false;
                            }
                            else
                            {
                                cboOrientation.SelectedIndex = -1;
                                objActuator.DisableCombo(ref cboOrientation);
                            }
                        }
                        // This second test follows the KMAX branch instead of being an else. The
                        // two tests exclude each other, so exactly one of them runs.
                        if (iValveModelID != (int)ObjectClass.Valve.OVT.KMAX)
                        {
                            cboOrientation.SelectedIndex = -1;
                            objActuator.DisableCombo(ref cboOrientation);
                        }

                        // Bench set values show "N/A" and span shows 0 until an actuator is sized
                        // again.
                        txtInitialBenchSet.Text = "N/A";
                        txtFinalBenchSet.Text = "N/A";
                        txtSpan.Text = "0";

                        // The 3100 series force fields are reset for the 3100 series and for model
                        // 0 only.
                        if (iValveModelID == (int)ObjectClass.Valve.OVT.SERIES3100)
                        {
                            txtInitialBenchSet_3100.Text = "N/A";
                            txtFinalBenchSet_3100.Text = "N/A";
                            txtFact_Up.Text = "0";
                            txtFact_Down.Text = "0";
                            txtFact_Min.Text = "0";
                            txtFOpen.Text = "0";
                            txtFClose.Text = "0";
                            txtFMin.Text = "0";
                        }
                        if (iValveModelID == 0)
                        {
                            // Model 0 means no valve model is set, so the 3100 fields are reset as
                            // well and no 3100 numbers from an earlier selection remain.
                            txtInitialBenchSet_3100.Text = "N/A";
                            txtFinalBenchSet_3100.Text = "N/A";
                            txtFact_Up.Text = "0";
                            txtFact_Down.Text = "0";
                            txtFact_Min.Text = "0";
                            txtFOpen.Text = "0";
                            txtFClose.Text = "0";
                            txtFMin.Text = "0";

                        }
                        // Only KIARE lets the user edit the two air pressure fields. On every
                        // other model they are read-only and show "N/A" for the minimum.
                        if (iValveModelID != (int)ObjectClass.Valve.OVT.KIARE)
                        {
                            // For KIARE the minimum is not overwritten, so a value the user typed
                            // survives the reset.
                            txtMinReqAirPress.Text = "N/A";

                        }
                        if (iValveModelID == (int)ObjectClass.Valve.OVT.KIARE)
                        {
                            // An editable state needs BackColor, ReadOnly and Enabled together.
                            // The else arm sets only the color and ReadOnly, so Enabled keeps
                            // whatever value it had before.
                            txtMaxAllowAirPress.BackColor = System.Drawing.Color.White;
                            txtMinReqAirPress.BackColor = System.Drawing.Color.White;
                            txtMaxAllowAirPress.ReadOnly = false;
                            txtMinReqAirPress.ReadOnly = false;
                            txtMaxAllowAirPress.Enabled = true;
                            txtMinReqAirPress.Enabled = true;


                        }
                        else
                        {

                            txtMinReqAirPress.BackColor = Color.Gainsboro;
                            txtMaxAllowAirPress.BackColor = Color.Gainsboro;
                            txtMaxAllowAirPress.ReadOnly = true;
                            txtMinReqAirPress.ReadOnly = true;

                        }

                        // For NP with type 5, 6 or 7, a stem thrust of "CF" is replaced with a
                        // thrust calculated from the shut-off pressure. The calculated value is in
                        // English units, so a Metric line item is converted. If
                        // ChkValveSizeCondition fails, CalVal stays 0 and the Metric branch writes
                        // 0.
                        if (iValveModelID == (int)ObjectClass.Valve.OVT.NP)
                        {
                            if ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 5 || ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 6 || (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 7))
                            {
                                // The replacement runs only while the thrust text is exactly "CF".
                                // A number already in the field is kept.
                                if (txtStemThrust.Text == "CF")
                                {
                                    string strShuOffVal;
                                    double CalVal = 0;
                                    strShuOffVal = "0";
                                    strShuOffVal = GetShutOfPressVal();
                                    CalVal = 0;

                                    if (ChkValveSizeCondition())
                                    {
                                        // CallToCalThrust gets the line item's selection table and
                                        // the shut-off pressure text. The result is rounded here
                                        // and again when written, which gives the same integer,
                                        // for example 1234.6 becomes 1235.
                                        CalVal = System.Math.Round(objActuator.CallToCalThrust(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection], strShuOffVal));
                                        txtStemThrust.Text = System.Math.Round(CalVal, 0).ToString();
                                    }

                                    string strLineItemUOM;
                                    strLineItemUOM = string.Empty;

                                    // Row 0 of the selection table is read without a row-count
                                    // check, so the table must already hold the line item.
                                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["UOM"].ToString()))
                                    {
                                        strLineItemUOM = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["UOM"].ToString();
                                    }
                                    // Example: a calculated 1235 in English units on a Metric line
                                    // item goes to ConvertStemThrust from "English" to "Metric",
                                    // and the result is rounded to a whole number before display.
                                    // Any other UOM, including empty, keeps the English value.
                                    if (strLineItemUOM == "Metric")
                                    {
                                        txtStemThrust.Text = System.Math.Round(Convert.ToDouble(ConvertStemThrust("English", strLineItemUOM, Math.Round(CalVal, 0).ToString())), 0).ToString();
                                    }
                                }
                            }
                        }


                        // These three strings carry the unit chain: the unit the defaults are
                        // written in, the unit read from the line item, and the gauge unit derived
                        // from it.
                        string strGaugeUnit;
                        string strNewUOM;
                        string strUOMFrmDS;
                        strGaugeUnit = "";
                        strNewUOM = "";
                        strUOMFrmDS = "";

                        // The default maximum allowed air pressure is 87.18 for JACIR1 and 60 for
                        // the other models, except KIARE, which keeps its own value. These
                        // defaults are in psi g.
                        if (iValveModelID == (int)ObjectClass.Valve.OVT.JACIR1)
                        {
                            txtMaxAllowAirPress.Text = "87.18";
                        }
                        else
                        {
                            if (iValveModelID != (int)ObjectClass.Valve.OVT.KIARE)
                            {
                                // KIARE is skipped, so its maximum, which the user can edit, is
                                // not overwritten.
                                txtMaxAllowAirPress.Text = "60";
                            }
                        }
                        // strGaugeUnit is the source unit that is passed to IsUOMChanged and
                        // ChangeMaxAllowAirPressOnUOM below.
                        strGaugeUnit = "psi g";

                        // When the stored pressure unit is empty, psi g is used, which keeps the
                        // defaults above unchanged.
                        if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString()))
                        {
                            // The stored pressure unit is mapped to a display unit by GetDispUnit
                            // and then to a gauge unit by GetGuageNewUnit. Only that final value
                            // is compared with psi.
                            strUOMFrmDS = objActuator.GetDispUnit(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"].ToString());
                        }
                        else { strUOMFrmDS = "psi g"; }

                        strNewUOM = objActuator.GetGuageNewUnit(strUOMFrmDS);

                        // If the display unit is psi, the default is written again without
                        // conversion. For any other unit, ChangeMaxAllowAirPressOnUOM converts the
                        // value from psi g.
                        if (strNewUOM == "psig" || strNewUOM == "psi g")
                        {
                            if (iValveModelID == (int)ObjectClass.Valve.OVT.JACIR1)
                            {
                                txtMaxAllowAirPress.Text = "87.18";
                            }
                            else
                            {
                                if (iValveModelID != (int)ObjectClass.Valve.OVT.KIARE)
                                {
                                    // The field is blanked and then set to "60". Setting the text
                                    // to a different value each time raises a text change event
                                    // even when the field already held "60".
                                    txtMaxAllowAirPress.Text = "";
                                    txtMaxAllowAirPress.Text = "60";
                                }
                            }
                        }
                        else
                        {
                            // This branch does not check the model, so the call also runs for
                            // KIARE. For JACIR1 the value starts from 87.18, and for the other
                            // models from 60.
                            if (IsUOMChanged(strGaugeUnit, strNewUOM))
                            {
                                ChangeMaxAllowAirPressOnUOM(strGaugeUnit, strNewUOM);
                            }
                        }
                        // NP has no maximum allowed air pressure, so it shows "N/A" even after the
                        // conversion above.
                        if (iValveModelID == (int)ObjectClass.Valve.OVT.NP)
                        {
                            txtMaxAllowAirPress.Text = "N/A";
                        }

                        // Bench set range, effective area and actuator code are cleared on every
                        // pass through the main reset, whatever the model.
                        txtBenchSetRange.Text = "0";
                        txtEffArea.Text = "";
                        txtActCode.Text = "";
                        // Stem thrust resets to 0 for every model not listed here. EJ, SVCE, SVIN
                        // and SVPU with type 0 get a minimum thrust instead, and the other listed
                        // models keep their current value.
                        if (iValveModelID != (int)ObjectClass.Valve.OVT.EJR && iValveModelID != (int)ObjectClass.Valve.OVT.SVCM && iValveModelID != (int)ObjectClass.Valve.OVT.NP && iValveModelID != (int)ObjectClass.Valve.OVT.EJ && iValveModelID != (int)ObjectClass.Valve.OVT.SVCE && iValveModelID != (int)ObjectClass.Valve.OVT.SVIN && iValveModelID != (int)ObjectClass.Valve.OVT.SVPU && iValveModelID != (int)ObjectClass.Valve.OVT.JOSEF && iValveModelID != (int)ObjectClass.Valve.OVT.JACIR1 && iValveModelID != (int)ObjectClass.Valve.OVT.KACE && iValveModelID != (int)ObjectClass.Valve.OVT.KIMAX && iValveModelID != (int)ObjectClass.Valve.OVT.KAIRAK && iValveModelID != (int)ObjectClass.Valve.OVT.SVEJ && iValveModelID != (int)ObjectClass.Valve.OVT.SVDI)
                        {
                            txtStemThrust.Text = "0";
                        }
                        else if (iValveModelID == (int)ObjectClass.Valve.OVT.EJ || iValveModelID == (int)ObjectClass.Valve.OVT.SVCE || iValveModelID == (int)ObjectClass.Valve.OVT.SVIN || iValveModelID == (int)ObjectClass.Valve.OVT.SVPU)
                        {
                            // This unboxes SelectedValue only after a null check.
                            if (cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue == 0)
                            {
                                // A result that rounds to 0 stays "0" and skips the unit
                                // conversion below.
                                txtStemThrust.Text = System.Math.Round(Convert.ToDouble(CalMinimumThrust(iValveModelID)), 0).ToString();
                                if (txtStemThrust.Text != "" && txtStemThrust.Text != "0")
                                {
                                    // CalMinimumThrust returns English units. A non-zero result is
                                    // converted when the line item's UOM is different. If the UOM
                                    // is empty, strUOMFrmDS keeps the pressure unit read earlier.
                                    strNewUOM = "English";
                                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString()))
                                    {
                                        strUOMFrmDS = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["UOM"].ToString();
                                    }

                                    // Example: a Metric line item makes strUOMFrmDS "Metric",
                                    // which differs from "English", so the rounded thrust is
                                    // converted. An English line item leaves it unchanged.
                                    if (strNewUOM != strUOMFrmDS)
                                    {
                                        txtStemThrust.Text = System.Math.Round(Convert.ToDouble(ConvertStemThrust(strNewUOM, strUOMFrmDS, txtStemThrust.Text.Trim())), 0).ToString();
                                    }
                                }

                            }

                        }

                        // Torque is used only for KMAX. The other models hide it and zero it.
                        if (iValveModelID != (int)ObjectClass.Valve.OVT.KMAX)
                        {
                            txtTorque.Visible = false;
                            lblTorque.Visible = false;
                            lblTorqueUOM.Visible = false;
                            txtTorque.Text = "0";
                        }
                        else
                        {
                            // For KMAX the torque fields are shown and the value is kept, so a
                            // torque entered before the reset stays.
                            txtTorque.Visible = true;
                            lblTorque.Visible = true;
                            lblTorqueUOM.Visible = true;
                        }
                    }



                    // For the Primary brand or SVCM, the "Other Pneumatic" and "Other Electric"
                    // types open the action, HOD and fail position combos. Only "Other Electric"
                    // also gets a power supply list. The increasing signal is always cleared for
                    // these types.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)OVT.Brand.Primary || iValveModelID == (int)ObjectClass.Valve.OVT.SVCM)
                    {
                        if (cboActuatorType.Text == "Other Pneumatic" || cboActuatorType.Text == "Other Electric")
                        {


                            short intActType;
                            // Convert.ToInt16 gives 0 for a null value. The same short is passed
                            // to the action, power supply and fail position fills below.
                            intActType = Convert.ToInt16(cboActuatorType.SelectedValue);

                            if (cboActuatorType.Text == "Other Pneumatic")
                            {
                                objActuator.popActActionOtherPnu(ref cboActuatorAction, intActType);
                                cboActuatorAction.Enabled = true;
                                clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.Enabled = true;
                                int IntActTypeVal;
                                IntActTypeVal = cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue);
                                objActuator.popHOD(ref cboHODRequired, "", iValveModelID, IntActTypeVal);
                                cboHODRequired.Enabled = true;
                            }
                            else
                            {
                                objActuator.popActActionOtherPnu(ref cboActuatorAction, intActType);
                                cboActuatorAction.Enabled = true;

                                int IntActTypeVal;
                                IntActTypeVal = cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue);
                                objActuator.popHOD(ref cboHODRequired, "", iValveModelID, IntActTypeVal);
                                cboHODRequired.Enabled = true;
                                // Only "Other Electric" fills and enables power supply, on both
                                // screens. "Other Pneumatic" leaves power supply as the earlier
                                // steps left it.
                                objActuator.popPowerSupplyOtherElectric(ref cboPowerSupply, intActType);
                                cboPowerSupply.Enabled = true;
                                clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.Enabled = true;
                                clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.Enabled = true;
                            }

                            // The fail position is filled after the action and HOD, and it is
                            // enabled on both screens. cboOnIncrSignal is cleared for both "Other"
                            // types, even if the NP/SVCM rule in the main reset had just filled
                            // it.
                            objActuator.popFailPosition(ref cboFailPosition, intActType.ToString());
                            cboFailPosition.Enabled = true;
                            cboOnIncrSignal.SelectedIndex = -1;
                            objActuator.DisableCombo(ref cboOnIncrSignal);
                            clsObjectClass.objfrmSizingSelection.cboFailPosition_Sizing.Enabled = true;
                        }

                    }


                    // This block only ever hides the packing note, and the note is cleared and
                    // hidden again a few lines below.
                    if (objActuator.sSelectionTableName != clsGlobalVariables.objclsGlobalVariables.sDSHSelection && !string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Packing"].ToString()))
                    {
                        // The empty check above keeps Convert.ToInt32 from seeing blank text. Any
                        // non-numeric Packing value would still throw and go to the catch at the
                        // end.
                        if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["Packing"]) != 108)
                        {
                            txtPackingNote.Text = "";
                            txtPackingNote.Visible = false;
                        }
                    }
                    // The lock-up message is cleared and hidden on every pass through this gate,
                    // so no earlier message stays on screen.
                    txtLockUpMsg.Text = "";
                    txtLockUpMsg.Visible = false;

                    txtPackingNote.Text = "";
                    txtPackingNote.Visible = false;

                    bool bCFValueSet = false;
                    // For NP with trim type 104 or 105 and flow direction 102, a real actuator
                    // (not type 5, 6 or 7) marks the line item as CF status. The table is checked
                    // with Contains before row 0 is read.
                    if (iValveModelID == (int)ObjectClass.Valve.OVT.NP && clsAttributeInfo.dsLineItem.Tables.Contains(clsGlobalVariables.objclsGlobalVariables.sSelection) && clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"] != System.DBNull.Value)
                    {
                        if ((clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "104" || clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "105"))
                        {
                            if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["FlowDirect"] != System.DBNull.Value && clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["FlowDirect"].ToString() == "102")
                            {
                                // Example: NP with TrimType "105", FlowDirect "102" and actuator
                                // type 9 shows the CF marker and sets status 2. The same line item
                                // with type 6 leaves the marker hidden.
                                if ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 5 && (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 6 && (int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) != 7)
                                {
                                    txtCF.Visible = true;
                                    // The status is set on the main form through
                                    // SetLineItemStatusForForm(2, 2) and on this form through
                                    // SetStatusChars(2). The invalid-selection marker is hidden so
                                    // that only CF shows.
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                                    txtInvalidSelection.Visible = false;
                                    SetStatusChars(2);
                                    bCFValueSet = true;
                                }
                            }
                        }
                    }
                    // The CF marker is hidden unless the block above set it during this call.
                    if (!bCFValueSet)
                    {
                        txtCF.Visible = false;
                    }

                    // Thrust values reset only when the actuator table is the global actuator
                    // table. The thrust fields are shown only for SVCM and EJR.
                    if (iValveModelID == (int)ObjectClass.Valve.OVT.SVCM || iValveModelID == (int)ObjectClass.Valve.OVT.EJR)
                        if (objActuator.sActuatorTableName.ToString() == clsGlobalVariables.objclsGlobalVariables.sActuator.ToString())
                        {
                            // sActuatorTableName is compared as text with the global actuator
                            // table name. When another table is in use, both thrust fields keep
                            // their contents.
                            txtActThrust.Text = "0";
                            txtMaxAllowThrust.Text = "0";
                        }

                    if (iValveModelID != (int)ObjectClass.Valve.OVT.SVCM && iValveModelID != (int)ObjectClass.Valve.OVT.EJR)
                    {
                        // For SVCM and EJR the thrust controls are not hidden here, so their
                        // visibility stays as it was set elsewhere.
                        lblActThrust.Visible = false;
                        lblMaxAllowThrust.Visible = false;
                        txtActThrust.Visible = false;
                        txtMaxAllowThrust.Visible = false;
                        lblMaxAllowThrustUnit.Visible = false;
                        lblActThrustUnit.Visible = false;
                    }

                    // CheckPhuOther is true only during the SetOtherValuePnu calls, so those calls
                    // can tell this is a type 22 or 23 fill. Type 22 maps size, orientation and
                    // model to "Other" text boxes, hides the ECU and spring boxes, and puts stroke
                    // time in front.
                    if ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 22)
                    {
                        CheckPhuOther = true;
                        // Each SetOtherValuePnu call pairs a combo with the text box that stands
                        // in for it. The orientation call takes two text boxes, one per screen,
                        // while size and model are mapped screen by screen.
                        SetOtherValuePnu(cboActSize, txt_OtherActSizePnu);
                        SetOtherValuePnu(clsObjectClass.objfrmSizingSelection.cboActSize_Sizing, clsObjectClass.objfrmSizingSelection.txt_OtherActSizePnuSizing);
                        SetOtherValuePnu(cboOrientation, txt_OtherSpanPnu, clsObjectClass.objfrmSizingSelection.txt_OtherSpanPnuSizing_Sizing);
                        SetOtherValuePnu(cboActuatorModel, txt_OtherModelPnu);
                        SetOtherValuePnu(clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing, clsObjectClass.objfrmSizingSelection.txt_OtherModelPnu_Sizing);

                        cboECU.Visible = false;
                        txt_ECUOtherElec.Visible = false;
                        CheckPhuOther = false;
                        txt_OtherSpringPnu.Visible = false;
                        clsObjectClass.objfrmSizingSelection.txt_OtherSpringPnu_Sizng.Visible = false;
                        clsObjectClass.objfrmSizingSelection.txt_OtherSpringPnu_Sizng.SendToBack();

                        txt_OtherSpringPnu.SendToBack();
                        // For type 22, stroke time is brought to the front on both screens. The
                        // other arms bring power supply forward instead.
                        cboActSrokeTime.BringToFront();
                        clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing.BringToFront();

                    }
                    else if ((int)(cboActuatorType.SelectedValue == null ? 0 : cboActuatorType.SelectedValue) == 23)
                    {
                        CheckPhuOther = true;
                        SetOtherValuePnu(cboActSize, txt_OtherActSizePnu);
                        SetOtherValuePnu(clsObjectClass.objfrmSizingSelection.cboActSize_Sizing, clsObjectClass.objfrmSizingSelection.txt_OtherActSizePnuSizing);
                        // For type 23, stroke time maps to the model text box and the actuator
                        // model maps to the spring text box. This pairing differs from type 22.
                        SetOtherValuePnu(cboActSrokeTime, txt_OtherModelPnu);
                        SetOtherValuePnu(clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing, clsObjectClass.objfrmSizingSelection.txt_OtherModelPnu_Sizing);
                        SetOtherValuePnu(cboOrientation, txt_OtherSpanPnu, clsObjectClass.objfrmSizingSelection.txt_OtherSpanPnuSizing_Sizing);
                        SetOtherValuePnu(cboActuatorModel, txt_OtherSpringPnu);
                        SetOtherValuePnu(clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing, clsObjectClass.objfrmSizingSelection.txt_OtherSpringPnu_Sizng);
                        CheckPhuOther = false;

                        txt_OtherSpanPnu.SendToBack();
                        cboPowerSupply.BringToFront();
                        clsObjectClass.objfrmSizingSelection.txt_OtherSpanPnuSizing_Sizing.SendToBack();
                        clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.BringToFront();
                        // The span text boxes on both screens are sent back and then hidden, while
                        // power supply comes to the front.
                        txt_OtherSpanPnu.Visible = false;
                        clsObjectClass.objfrmSizingSelection.txt_OtherSpanPnuSizing_Sizing.Visible = false;
                    }
                    else
                    {
                        // Every other type, including no selection, runs the same mappings as type
                        // 23, but CheckPhuOther stays false, so SetOtherValuePnu can tell these
                        // calls apart from an "Other" fill.
                        SetOtherValuePnu(cboActSize, txt_OtherActSizePnu);
                        SetOtherValuePnu(clsObjectClass.objfrmSizingSelection.cboActSize_Sizing, clsObjectClass.objfrmSizingSelection.txt_OtherActSizePnuSizing);

                        SetOtherValuePnu(cboActSrokeTime, txt_OtherModelPnu);
                        SetOtherValuePnu(clsObjectClass.objfrmSizingSelection.cboActSrokeTime_Sizing, clsObjectClass.objfrmSizingSelection.txt_OtherModelPnu_Sizing);
                        SetOtherValuePnu(cboOrientation, txt_OtherSpanPnu, clsObjectClass.objfrmSizingSelection.txt_OtherSpanPnuSizing_Sizing);
                        SetOtherValuePnu(cboActuatorModel, txt_OtherSpringPnu);
                        SetOtherValuePnu(clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing, clsObjectClass.objfrmSizingSelection.txt_OtherSpringPnu_Sizng);

                        // Unlike type 22, this arm hides only the ECU text box and leaves cboECU
                        // visible as it was.
                        txt_ECUOtherElec.Visible = false;
                        txt_OtherSpanPnu.SendToBack();
                        clsObjectClass.objfrmSizingSelection.txt_OtherSpanPnuSizing_Sizing.SendToBack();
                        cboPowerSupply.BringToFront();
                        clsObjectClass.objfrmSizingSelection.cboPowerSupply_Sizing.BringToFront();

                        txt_OtherSpanPnu.Visible = false;
                        clsObjectClass.objfrmSizingSelection.txt_OtherSpanPnuSizing_Sizing.Visible = false;
                        // This repeats the sizing screen size mapping from the start of this
                        // branch.
                        SetOtherValuePnu(clsObjectClass.objfrmSizingSelection.cboActSize_Sizing, clsObjectClass.objfrmSizingSelection.txt_OtherActSizePnuSizing);
                    }
                }
                // The table name "SELECTION" is hard-coded here, unlike the lookups by variable
                // above. This runs for SVEJ with trim 121 and type 29. Convert.ToInt16 turns a
                // null value into 0, so a missing type does not match 29.
                if (iValveModelID == (int)ObjectClass.Valve.OVT.SVEJ && clsAttributeInfo.dsLineItem.Tables["SELECTION"].Rows[0]["TrimType"].ToString() == "121" && Convert.ToInt16(cboActuatorType.SelectedValue) == 29)
                {
                    // This runs outside the main reset gate, so it applies even when the gate's
                    // conditions fail. Both text boxes are emptied before the fill, so
                    // SetOtherValuePnu starts from blank text.
                    CheckPhuOther = true;
                    txt_OtherModelPnu.Text = "";
                    txt_OtherSpringPnu.Text = "";
                    // The target text boxes are reached through clsObjectClass.objfrmActuator
                    // rather than this instance. They are the same controls only when that shared
                    // reference points at this form.
                    SetOtherValuePnu(cboActuatorModel, clsObjectClass.objfrmActuator.txt_OtherModelPnu);
                    // Here stroke time maps to the spring text box. In the type 23 pairing above,
                    // the actuator model maps to that box instead.
                    SetOtherValuePnu(cboActSrokeTime, clsObjectClass.objfrmActuator.txt_OtherSpringPnu);
                    CheckPhuOther = false;
                }
                //// for custom trim chars
                if (iValveModelID != (int)ObjectClass.Valve.OVT.KIARE)
                {
                    // Only KIARE shows the custom trim text, which is read-only and set to
                    // "Customized" when the stored value is empty. The other models show the trim
                    // combo.
                    txt_otherTrimChar.Visible = false;
                    txt_otherTrimChar.SendToBack();
                    cboTrimControl.BringToFront();
                }
                else
                {
                    txt_otherTrimChar.Visible = true;
                    // Row 0 of the selection table is read without a row check, so KIARE needs a
                    // loaded line item at this point.
                    txt_otherTrimChar.Text = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["CustomTrimChar"].ToString();
                    if (txt_otherTrimChar.Text == "")
                        txt_otherTrimChar.Text = "Customized";
                    txt_otherTrimChar.Enabled = false;
                    txt_otherTrimChar.ReadOnly = true;
                    txt_otherTrimChar.BringToFront();
                    cboTrimControl.SendToBack();

                }


                // The Alternate brand repeats the "Other" type action and HOD fill, but without
                // the fail position or power supply.
                if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)OVT.Brand.Alternate)
                {
                   

                    if (cboActuatorType.Text == "Other Pneumatic" || cboActuatorType.Text == "Other Electric")
                    {

                        short intActType;
                        // The short from Convert.ToInt16 feeds the action fill, while HOD gets the
                        // same value through Convert.ToInt32 with an explicit null check. Both
                        // give 0 for null.
                        intActType = Convert.ToInt16(cboActuatorType.SelectedValue);
                        objActuator.popActActionOtherPnu(ref cboActuatorAction, intActType);
                        cboActuatorAction.Enabled = true;
                        clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.Enabled = true;
                        int IntActTypeVal;
                        IntActTypeVal = cboActuatorType.SelectedValue == null ? 0 : Convert.ToInt32(cboActuatorType.SelectedValue);
                        objActuator.popHOD(ref cboHODRequired, "", iValveModelID, IntActTypeVal);
                        cboHODRequired.Enabled = true;
                    }
                    
                    //------For Act Type - Other
                    if (cboActuatorType.SelectedValue != null && (int)cboActuatorType.SelectedValue == (int)ObjectClass.Actuator.ActType.OTHERS)
                    {
                        // The null test comes first, so the unboxing cast never sees null. For
                        // OTHERS, the free-text type boxes are sent behind the combos on this form
                        // and on the sizing screen.
                        txtActType.SendToBack();
                        if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID != (int)OVT.Brand.Becker)
                        {
                            clsObjectClass.objfrmSizingSelection.txtActTypeSizing.SendToBack();
                        }
                        else
                        {
                            clsObjectClass.objfrmSizingSelection.txtOtherActType.SendToBack();
                        }
                    }
                }


            }
            catch (System.Exception exc)
            {
                // The method name is added to the message text so that the message box shows where
                // the error came from.
                frmMsgBox.Show(exc.Message + " InitializeForm", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}
