/*
 * Validates the actuator part of the current line item. It reads row 0 of several tables in
 * clsAttributeInfo.dsLineItem, compares those values with the actuator form's combos and text
 * boxes, and sets the outcome. The outcome is a status written through
 * clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm, SetStatusChars, the visibility
 * and text of txtInvalidSelection, and warning colours on fields, several of which are mirrored on
 * clsObjectClass.objfrmSizingSelection. A first if/else-if chain picks one result and jumps to the
 * label last when it needs to skip the rest. Every block after last then runs in order, so later
 * checks (brand text, the brand 3 block, three-valve, air-pressure colours, fail tank, pressure
 * limits and XON_EXLLV) can overwrite what the chain decided. Any exception stops the work where
 * it occurred and is shown in a message box.
 */
using C1.Win.C1Chart;
using MelvoLin;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace SmartSelect
{
    public partial class frmActuator : Form
    {
        /// <summary>
        /// Performs Actuator Validations.
        /// </summary>
        public void ValidateActuator()
        {
            // The whole validation sits in one try. A missing table or row, an empty cell that
            // Convert cannot parse, or a combo value that does not unbox to int ends the method at
            // that point and goes to the catch. Whatever status and colours were set before the
            // failure stay as they are.
            try
            {
                // These calls run before any table lookup. objclsActuator.sActuatorTableName is
                // read later, and objActuator's sSelectionTableName, sActuatorTableName and
                // sAccTableName name the tables that nearly every row lookup in this method
                // indexes.
                clsObjectClass.clsActuator_Instance();
                clsObjectClass.objclsActuator.SetTableName();
                objActuator.SetTableName();
                // The returned name is compared with literal texts such as "None", "Other", "Other
                // Pneumatic", "Other Electric" and "Piston Cylinders DA", both in the first chain
                // and in the three-valve block after last.
                string sActuatorType = GetActuatorType();
                // Each lookup in this method reads Rows[0] only, so the current line item must be
                // the first row of each table. An empty table throws and ends in the catch.
                string preSetVal = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOffPressure"].ToString();
                if (preSetVal.Length == 0) { preSetVal = "0"; }
                // The same empty-to-"0" rule applies here. A line item with neither value set
                // therefore compares 0 with 0 and passes the shut-off mismatch test.
                string ShutOffDeltaPreSetVal = clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ShuttOffDeltaP"].ToString();
                if (ShutOffDeltaPreSetVal.Length == 0) { ShutOffDeltaPreSetVal = "0"; }
                // iValveModelID is a field. It is refreshed only when the main form's clicked tree
                // node exists and has a parent; otherwise it keeps the value from an earlier call,
                // and every model check below uses that value.
                if (frmSmartSelectMain.ClickedNode != null && frmSmartSelectMain.ClickedNode.Parent != null)
                {

                    // GetAttributeInfo returns text. The literal "null" maps to 0, and any other
                    // text is parsed by Convert.ToInt16, so "7" gives 7 and a non-numeric value
                    // throws into the catch.
                    this.iValveModelID = (clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objActuator.sSelectionTableName, "int", "ValveModel") == "null") ? Convert.ToInt16(0)
                                      : Convert.ToInt16(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(objActuator.sSelectionTableName, "int", "ValveModel"));
                }
                // Start of the first chain: only one branch runs, tested in this order. For
                // example, a "None" type that passes ChkValveSizeCondition is accepted even when
                // the two shut-off values differ, because that test comes later.
                if (sActuatorType == "None" && ChkValveSizeCondition())
                {
                    // The status is set to 1 only when G_iCurrentActiveForm is 1 or 2. From any
                    // other form the stored status is left alone and only the notice is hidden.
                    // The same guard recurs throughout this method.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                    {
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                    }
                    this.txtInvalidSelection.Visible = false;
                }
                else if (Math.Round(Convert.ToDouble(preSetVal)) != Math.Round(Convert.ToDouble(ShutOffDeltaPreSetVal)))
                {
                    // Shut-off pressure on the selection row must match the actuator row's
                    // shut-off delta P after each is rounded with Math.Round. For example, 100.4
                    // and 99.6 both round to 100 and pass, while 100.4 against 101.5 gives 100
                    // against 102, which sets status 0 and shows the notice.
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                    this.txtInvalidSelection.Visible = true;
                }
                else if (sActuatorType == "Other" || sActuatorType == "Other Pneumatic" || sActuatorType == "Other Electric")
                {
                    // The generic "Other" type names get status 2 and a hidden notice without any
                    // air or size checks.
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                    this.txtInvalidSelection.Visible = false;
                }
                else if(clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    // Product type 102 branch. It reads ValveModel from the sDSHSelection table,
                    // not from iValveModelID, and an empty cell skips the whole inner test.
                    if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ValveModel"].ToString() != "")
                    {
                        // The three-valve model passes here. Status 1 is written only from forms 1
                        // or 2, and the notice is hidden.
                        if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ValveModel"]) == (int)EnumValveModel.Three_Valve)
                        {
                            if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                            }
                            this.txtInvalidSelection.Visible = false;
                        }
                        else if (IsMinAirSupLesMinReqAir())
                        {
                            // Only colours change in this sub-branch: the status and notice stay
                            // as they were. Both this form's txtMinAir and the sizing form's
                            // txtMinAir_Sizing turn red, so the two forms stay in step.
                            txtMinAir.BackColor = Color.Red;
                            txtMinReqAirPress.BackColor = Color.Red;
                            clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = Color.Red;
                        }
                        else if (IsMinAirSupLesMinReqAir() == false)
                        {
                            // This resets only the two min-air fields. txtMinReqAirPress is not
                            // reset here; the colour block after last decides it.
                            txtMinAir.BackColor = Color.White;
                            clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = Color.White;
                        }                      
                    }
                    // Still inside the product type 102 branch. For NPT1, a failing size condition
                    // writes "CF" into stem thrust and sets status 2 and status chars 2, whatever
                    // the ValveModel test above did.
                    if (iValveModelID == (int)EnumValveModel.NPT1 )
                    {
                        if (ChkValveSizeCondition() == false)
                        {
                            txtStemThrust.Text = "CF";
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                            SetStatusChars(2);
                            this.txtInvalidSelection.Visible = false;
                        }
                    }
                }
                else if (iValveModelID == (int)EnumValveModel.NPT1)
                {

                    // NPT1 outside product type 102. A failing size condition gives the same "CF"
                    // result as in the 102 branch and skips all the checks below.
                    if (ChkValveSizeCondition() == false)
                    {
                        txtStemThrust.Text = "CF";
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                        SetStatusChars(2);
                        this.txtInvalidSelection.Visible = false;
                    }
                    else if (cboSpringNo.EditorBackColor == Color.Red
                          || cboActSize.EditorBackColor == Color.Red)
                    {
                        // A spring or actuator-size combo already coloured red marks the item
                        // invalid with status 0. The spring combo's colour is then recomputed from
                        // the current selection and air pressures, on both forms.
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                        SetStatusChars(0);
                        this.txtInvalidSelection.Visible = true;
                        // With neither a selected value nor a data source there is nothing to
                        // choose from. Such a combo is greyed rather than left red.
                        if (this.cboSpringNo.SelectedValue == null && this.cboSpringNo.DataSource == null)
                        {
                            cboSpringNo.EditorBackColor = System.Drawing.Color.Gainsboro;
                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = System.Drawing.Color.Gainsboro;
                        }
                        else
                        {
                            // When items are listed, the spring combo turns red if min required
                            // air exceeds max allowed air; otherwise it is white if a spring is
                            // chosen and red if not.
                            if (cboSpringNo.ListCount > 0)
                            {
                                // A text of "N/A", "CF" or empty counts as 0 before the float
                                // comparison. For example, min "45" against max "N/A" gives 45 >
                                // 0, so the combo turns red. Any other non-numeric text throws
                                // into the catch.
                                if ((float)Convert.ToDouble(txtMinReqAirPress.Text == "N/A" || txtMinReqAirPress.Text == "CF" || txtMinReqAirPress.Text == "" ? "0" : txtMinReqAirPress.Text) > (float)Convert.ToDouble(txtMaxAllowAirPress.Text == "N/A" || txtMaxAllowAirPress.Text == "CF" || txtMaxAllowAirPress.Text == "" ? "0" : txtMaxAllowAirPress.Text))
                                {
                                    cboSpringNo.EditorBackColor = System.Drawing.Color.Red;
                                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = System.Drawing.Color.Red;
                                }
                                else if (this.cboSpringNo.SelectedValue != null)
                                {
                                    cboSpringNo.EditorBackColor = System.Drawing.Color.White;
                                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = System.Drawing.Color.White;
                                }
                                else
                                {
                                    cboSpringNo.EditorBackColor = System.Drawing.Color.Red;
                                    clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = System.Drawing.Color.Red;
                                }
                            }
                            else if (this.cboSpringNo.SelectedValue != null)
                            {
                                // With an empty list, the colour depends only on whether a value
                                // is selected: white if one is, red if not.
                                cboSpringNo.EditorBackColor = System.Drawing.Color.White;
                                clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = System.Drawing.Color.White;
                            }
                            else
                            {
                                cboSpringNo.EditorBackColor = System.Drawing.Color.Red;
                                clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = System.Drawing.Color.Red;
                            }
                        }
                    }
                    else
                    {

                        // The SmartPowerPiloted and SmartPowerDirectActed types are first looked
                        // for in the combo's selected value. On a match they get status 2, a
                        // hidden notice, and a jump to last that skips the air checks.
                        if (iValveModelID == (int)EnumValveModel.NPT1)
                        {
                            if ((Convert.ToInt32(this.cboActuatorType.SelectedValue) == (int)(EnumActuatorTypes.SmartPowerPilotedQTY)) || (Convert.ToInt32(this.cboActuatorType.SelectedValue) == (int)(EnumActuatorTypes.SmartPowerDirectActedQTY)))
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                                SetStatusChars(2);
                                this.txtInvalidSelection.Visible = false;
                                goto last;
                            }
                        }
                        if (iValveModelID == (int)EnumValveModel.NPT1)
                        {
                            // The same test is repeated against the ActType saved on the actuator
                            // row. It matches when the saved type is a SmartPower type even though
                            // the combo shows another type or none. An empty ActType cell makes
                            // Convert.ToInt32("") throw into the catch.
                            if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"].ToString()) == (int)(EnumActuatorTypes.SmartPowerPilotedQTY)
                                || Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsActuator.sActuatorTableName].Rows[0]["ActType"].ToString()) == (int)(EnumActuatorTypes.SmartPowerDirectActedQTY))
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                                SetStatusChars(2);
                                this.txtInvalidSelection.Visible = false;
                                goto last;
                            }
                        }

                        // A real type was chosen (not a SmartPower type, and not the values 0 or
                        // 5), but neither the spring nor the actuator-size combo has a data
                        // source. No size can be offered, so the item gets status 0, the notice is
                        // shown, and the combos are greyed.
                        if (iValveModelID == (int)EnumValveModel.NPT1
                            && Convert.ToInt32(this.cboActuatorType.SelectedValue) != (int)(EnumActuatorTypes.SmartPowerPilotedQTY)
                            && Convert.ToInt32(this.cboActuatorType.SelectedValue) != (int)(EnumActuatorTypes.SmartPowerDirectActedQTY)
                            && Convert.ToInt32(this.cboActuatorType.SelectedValue) != 0
                            && Convert.ToInt32(this.cboActuatorType.SelectedValue) != 5
                            && this.cboSpringNo.DataSource == null && this.cboActSize.DataSource == null)
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                            this.txtInvalidSelection.Visible = true;
                            SetStatusChars(0);
                            cboActSize.EditorBackColor = System.Drawing.Color.Gainsboro;
                            cboSpringNo.EditorBackColor = System.Drawing.Color.Gainsboro;
                            clsObjectClass.objfrmSizingSelection.cboSpringNo_Sizing.EditorBackColor = System.Drawing.Color.Gainsboro;
                        }
                        else
                        {
                            // This path needs a selection-row TrimType of "104" or "105", a
                            // FlowDirect of "102", and any actuator type other than the three
                            // SmartPower types. It then gives status 2 and jumps to last, skipping
                            // the air checks. A DBNull TrimType or FlowDirect skips the test.
                            if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"] != DBNull.Value)
                            {
                                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "104" ||
                                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "105")
                                {
                                    if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["FlowDirect"] != DBNull.Value &&
                                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["FlowDirect"].ToString() == "102")
                                    {
                                        // A null selected value is treated as 0. The (int) cast
                                        // unboxes, so a selected value that is not a boxed int
                                        // throws InvalidCastException into the catch.
                                        if ((int)((object)this.cboActuatorType.SelectedValue == null ? 0 : this.cboActuatorType.SelectedValue)
                                        != (int)(EnumActuatorTypes.SmartPowerAuxiliaryQTY) &&
                                      (int)((object)this.cboActuatorType.SelectedValue == null ? 0 : this.cboActuatorType.SelectedValue)
                                        != (int)(EnumActuatorTypes.SmartPowerPilotedQTY) &&
                                       (int)((object)this.cboActuatorType.SelectedValue == null ? 0 : this.cboActuatorType.SelectedValue)
                                       != (int)(EnumActuatorTypes.SmartPowerDirectActedQTY))
                                        {
                                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                                            SetStatusChars(2);
                                            this.txtInvalidSelection.Visible = false;
                                            goto last;
                                        }
                                    }
                                }
                            }
                            // Otherwise the air checks decide. If the min supply is below min
                            // required, or min required is above max allowed, the item gets status
                            // 0 and the notice is shown.
                            if (IsMinAirSupLesMinReqAir() || IsMinReqAirIsGrtThanMaxAll())
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                                this.txtInvalidSelection.Visible = true;
                                SetStatusChars(0);
                            }
                            else
                            {
                                // Both air checks pass. Status 1 is written only from forms 1 or
                                // 2, but the status chars become 1 and the notice is hidden from
                                // any form.
                                if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                                {
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                                }

                                this.txtInvalidSelection.Visible = false;
                                SetStatusChars(1);
                                //Reset the back color after invalid
                                this.txtMinAir.BackColor = System.Drawing.Color.White;
                                clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = System.Drawing.Color.White;
                            }
                        }
                    }
                }
                else if (iValveModelID == (int)EnumValveModel.Three_Valve && Convert.ToInt32(this.cboActuatorType.SelectedValue) != 4)
                {
                    // A three-valve model with an actuator type value other than 4 is invalid
                    // here. The three-valve block after last tests this case again by type name
                    // and can override the result.
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                    SetStatusChars(0);
                    this.txtInvalidSelection.Visible = true;
                }
                else if (IsMinAirSupLesMinReqAir())
                {
                    // Low air supply. Unlike the product type 102 branch, this also sets status 0
                    // and shows the notice besides marking three fields red.
                    this.txtMinAir.BackColor = System.Drawing.Color.Red;
                    clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = System.Drawing.Color.Red;
                    this.txtMinReqAirPress.BackColor = System.Drawing.Color.Red;
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                    SetStatusChars(0);
                    this.txtInvalidSelection.Visible = true;
                }
                else if (IsMinReqAirIsGrtThanMaxAll())
                {
                    // msgCountRTK moves from 0 to 1 only while bIsActDataLoading is false; nothing
                    // else in this method reads it.
                    if (msgCountRTK == 0 && bIsActDataLoading == false)
                    {
                        msgCountRTK = 1;
                    }

                    // Min required air above max allowed air: both pressure fields turn red and
                    // the item gets status 0.
                    this.txtMaxAllowAirPress.BackColor = System.Drawing.Color.Red;
                    this.txtMinReqAirPress.BackColor = System.Drawing.Color.Red;
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                    SetStatusChars(0);
                    this.txtInvalidSelection.Visible = true;
                }
                else if (this.cboECU.DataSource != null && this.cboECU.SelectedValue != null && iValveModelID == (int)(EnumValveModel.HiProp) && Convert.ToUInt16(this.cboECU.SelectedValue) != 101)
                {
                    // HiProp model with the ECU combo bound and selected to a value other than 101
                    // gives status 2. Convert.ToUInt16 throws on a negative or non-numeric value.
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                    SetStatusChars(2);
                    this.txtInvalidSelection.Visible = false;
                }
                else
                {
                    // Fallback branch. For the listed valve models and the listed actuator types,
                    // an unbound actuator model combo means no model can be offered, so the item
                    // gets status 0 and jumps to last.
                    if (iValveModelID == (int)(EnumValveModel.Clarke) ||
                        iValveModelID == (int)(EnumValveModel.Kammer) ||
                        iValveModelID == (int)(EnumValveModel.Masoneilan_87) ||
                        iValveModelID == (int)(EnumValveModel.Fisher_4660x) ||
                        iValveModelID == (int)(EnumValveModel.Fisher_585x) ||
                        iValveModelID == (int)(EnumValveModel.HiProp) ||
                        iValveModelID == (int)(EnumValveModel.V150) ||
                        iValveModelID == (int)(EnumValveModel.V500_53_071) ||
                        iValveModelID == (int)(EnumValveModel.Ultraseal_531_3))
                    {
                        // A null selected value skips this test. The casts unbox, so a value that
                        // is not a boxed int throws into the catch.
                        if (this.cboActuatorType.SelectedValue != null)
                            if ((int)this.cboActuatorType.SelectedValue == (int)(EnumActuatorTypes.DirectActedLowHystQTY) ||
                                (int)this.cboActuatorType.SelectedValue == (int)(EnumActuatorTypes.DirectActedHighHystQTY) ||
                                 (int)this.cboActuatorType.SelectedValue == (int)(EnumActuatorTypes.NEQHystQTY) ||
                                 (int)this.cboActuatorType.SelectedValue == (int)(EnumActuatorTypes.NETHystQTY) ||
                                  (int)this.cboActuatorType.SelectedValue == 4 ||
                                   (int)this.cboActuatorType.SelectedValue == 2 ||
                                   (int)this.cboActuatorType.SelectedValue == 3 ||
                                    (int)this.cboActuatorType.SelectedValue == (int)(EnumActuatorTypes.V150ActuatorType) ||
                                     (int)this.cboActuatorType.SelectedValue == (int)(EnumActuatorTypes.V150FailOpen) ||
                                      (int)this.cboActuatorType.SelectedValue == (int)(EnumActuatorTypes.PneumaticProportioningQTY) ||
                                      (int)this.cboActuatorType.SelectedValue == (int)(EnumActuatorTypes.V500FailOpen) ||
                                       (int)this.cboActuatorType.SelectedValue == (int)(EnumActuatorTypes.V500FailClose))
                            {
                                if (this.cboActuatorModel.DataSource == null)
                                {
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                                    SetStatusChars(0);
                                    this.txtInvalidSelection.Visible = true;
                                    goto last;
                                }
                            }
                    }

                    if (Convert.ToInt32(this.cboActuatorType.SelectedValue) != (int)(EnumActuatorTypes.V150ActuatorType) ||
                        Convert.ToInt32(this.cboActuatorType.SelectedValue) != (int)(EnumActuatorTypes.V150FailOpen) ||
                        Convert.ToInt32(this.cboActuatorType.SelectedValue) != (int)(EnumActuatorTypes.V500FailOpen))
                    {
                        // A disabled txtMinAir keeps its colour. When it is enabled, it and its
                        // sizing-form copy are reset to white; the two pressure fields are reset
                        // in either case.
                        if (this.txtMinAir.Enabled)
                        {
                            this.txtMinAir.BackColor = System.Drawing.Color.White;
                            clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = System.Drawing.Color.White;
                        }
                        this.txtMinReqAirPress.BackColor = System.Drawing.Color.White;
                        this.txtMaxAllowAirPress.BackColor = System.Drawing.Color.White;
                    }
                    // The fallback writes status chars 1 only from forms 1 or 2. It never calls
                    // SetLineItemStatusForForm, so the stored line item status keeps whatever it
                    // held before.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                    {
                        SetStatusChars(1);
                    }
                }
            // Every branch of the first chain ends here, either by falling through or by goto.
            // From here on, each block runs in order and may overwrite the status and notice. The
            // notice text is set only when a type is selected and the brand is Vanessa or
            // Masoneilan, and every one of these cases uses the same resource formatted with
            // sCultureSymbol.
            last:
                if (this.cboActuatorType.SelectedValue != null)
                    if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)EnumBrands.Vanessa)
                    {
                        if ((int)this.cboActuatorType.SelectedValue == (int)(EnumActuatorTypes.V500FailOpen) ||
                           (int)this.cboActuatorType.SelectedValue == (int)(EnumActuatorTypes.V500FailClose))
                        {
                            this.txtInvalidSelection.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resresActuatorInvalidMsg, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        }
                        else
                        {
                            this.txtInvalidSelection.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resresActuatorInvalidMsg, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        }
                    }
                    
                    else
                  if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)EnumBrands.Masoneilan)
                    {
                        this.txtInvalidSelection.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resresActuatorInvalidMsg, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }

                // Block for brand ID 3. An empty ShutOff cell becomes "0"; otherwise
                // Convert.ToInt32 parses the cell object, and the result is compared with the
                // General shut-off class below.
                if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                {

                    int ishut = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOff"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["ShutOff"]);
                    // Masoneilan_87 skips stem thrust and the inner checks. It still reaches the
                    // V500, V150 and zero-model checks further down this block.
                    if (iValveModelID != (int)(EnumValveModel.Masoneilan_87))
                    {
                        // The stem thrust is computed once and rounded to 2 decimals here, and it
                        // is used only at last1 once the inner chain finishes.
                        double dActThrust = Math.Round(objActuator.CalStemThrustForRTK(iValveModelID), 2);

                        // The inner chain runs the same checks in the same order as the first
                        // chain: low supply first, then min required above max allowed.
                        if (IsMinAirSupLesMinReqAir())
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                            SetStatusChars(0);
                        }
                        else if (IsMinReqAirIsGrtThanMaxAll())
                        {
                            if (msgCountRTK == 0 && bIsActDataLoading == false)
                            {
                                msgCountRTK = 1;
                            }
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                            SetStatusChars(0);
                            this.txtInvalidSelection.Visible = true;
                        }
                        else if (cboActSize.ListCount == 0 && this.cboActuatorType.SelectedValue != null)
                        {
                            // No actuator sizes are listed although a type is selected. This is
                            // invalid unless the combo text is "None" or the value is 5. The
                            // "Other" test after it then overrides to status 2 whenever the valve
                            // model is known.
                            if (((System.Windows.Forms.Control)this.cboActuatorType).Text != "None"
                                && (int)this.cboActuatorType.SelectedValue != 5)
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                                SetStatusChars(0);
                                this.txtInvalidSelection.Visible = true;
                            }

                            if (((System.Windows.Forms.Control)this.cboActuatorType).Text == "Other" && iValveModelID != 0)
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                                SetStatusChars(2);
                                this.txtInvalidSelection.Visible = false;
                            }
                            // V500_53_071 with TrimType "120" and no actuator model data. The two
                            // messages are shown when an unrounded thrust from a fresh
                            // CalStemThrustForRTK call exceeds 19000 for fail-close or 30000 for
                            // fail-open.
                            if (iValveModelID == (int)EnumValveModel.V500_53_071 && clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["TrimType"].ToString() == "120" && this.cboActuatorModel.DataSource == null)
                            {
                                // For example, a thrust of 25000 shows the messages for FailClose
                                // but hides them for FailOpen. Showing them sets status 2 and
                                // jumps to last1, which skips the two hide lines below.
                                if ((objActuator.CalStemThrustForRTK(iValveModelID) > 19000 && (int)this.cboActuatorType.SelectedValue == (int)EnumActuatorTypes.V500FailClose) || (objActuator.CalStemThrustForRTK(iValveModelID) > 30000 && (int)this.cboActuatorType.SelectedValue == (int)EnumActuatorTypes.V500FailOpen))
                                {
                                    this.txtActSizeMsg.Text = "No standard RTK actuator is available.";
                                    this.txtActSizeMsg.Visible = true;
                                    textPerforatedPlug.Text = "Consult factory for Prestressing RTK actuator / choose a non RTK actuator.";
                                    textPerforatedPlug.Visible = true;
                                    textPerforatedPlug.BringToFront();
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                                    SetStatusChars(2);
                                    this.txtInvalidSelection.Visible = false;
                                    goto last1;
                                }
                            }
                            this.txtActSizeMsg.Visible = false;
                            textPerforatedPlug.Visible = false;
                        }
                        else if (this.cboActuatorType.SelectedValue != null && cboShutOffClass.ListCount > 0 && this.cboShutOffClass.SelectedValue != null && ishut == (int)EnumUltraIntShutOffClass.General)
                        {
                            // The shut-off class combo is listed and selected, and the stored
                            // ShutOff equals the General class. That gives status 2 with the
                            // notice hidden.
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                            SetStatusChars(2);
                            this.txtInvalidSelection.Visible = false;
                        }
                        else
                        {
                            // Every other case in the inner chain passes with status 1 and status
                            // chars 1, without the active-form guard used elsewhere.
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                            SetStatusChars(1);
                            this.txtInvalidSelection.Visible = false;
                        }

                    // Every path of the inner chain reaches last1. A rounded thrust above 80000
                    // forces "CF" and status 2 over any inner result; for example, 80000.004
                    // rounds to 80000 and does not trigger it.
                    last1: if (dActThrust > 80000)
                        {
                            this.txtStemThrust.Text = "CF";
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                            SetStatusChars(2);
                            this.txtInvalidSelection.Visible = false;
                        }
                    }

                    // V500 checks. FailOpen with a perforated plug, or either V500 type with
                    // labyrinth trim, shows the note and sets status 2. The note text replaces the
                    // resource message written at last. An empty PlugType or TrimType cell counts
                    // as 0.
                    if (this.cboActuatorType.SelectedValue != null)
                    {
                        if ((int)this.cboActuatorType.SelectedValue == (int)(EnumActuatorTypes.V500FailOpen))
                        {
                            if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PlugType"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PlugType"]) == (int)EnumUl_PlugType.PERFORTATED_PLUG)
                            {
                                this.txtInvalidSelection.Visible = true;
                                this.txtInvalidSelection.Text = "Note : Please Consult Factory";
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                            }
                        }

                        if ((int)this.cboActuatorType.SelectedValue == (int)(EnumActuatorTypes.V500FailOpen) ||
                            (int)this.cboActuatorType.SelectedValue == (int)(EnumActuatorTypes.V500FailClose))
                        {
                            if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["TrimType"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["TrimType"]) == (int)EnumUl_TrimType.LABYRINTH)
                            {
                                this.txtInvalidSelection.Visible = true;
                                this.txtInvalidSelection.Text = "Note : Please Consult Factory";
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                            }
                        }
                    }
                    // V150 with type value 13 is set to status 1 here, overriding earlier results
                    // within the brand 3 block.
                    if (iValveModelID == (int)(EnumValveModel.V150) && this.cboActuatorType.SelectedValue != null)
                        if ((int)this.cboActuatorType.SelectedValue == 13)
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                            SetStatusChars(1);
                            this.txtInvalidSelection.Visible = false;
                        }
                    // A valve model ID of 0 is set to status 1 and comes last in the brand 3
                    // block, so it wins there. This includes the case where GetAttributeInfo
                    // returned "null".
                    if (iValveModelID == 0)
                    {
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                        SetStatusChars(1);
                        this.txtInvalidSelection.Visible = false;
                    }
                }

                // This block runs for every brand. A three-valve model is valid only with the type
                // name "Piston Cylinders DA"; any other name sets status 0. It overrides earlier
                // results for three-valve items.
                if (iValveModelID == (int)EnumValveModel.Three_Valve && sActuatorType != "Piston Cylinders DA")
                {
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                    this.txtInvalidSelection.Visible = true;
                }
                else if (iValveModelID == (int)EnumValveModel.Three_Valve && sActuatorType == "Piston Cylinders DA")
                {
                    if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                    {
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                    }
                    this.txtInvalidSelection.Visible = false;
                }

                // Air field colours. If only min required above max allowed holds, min air turns
                // white; if only low supply holds, max allowed turns grey. If neither holds, the
                // next branch applies, and if both hold no branch runs and the colours stay.
                if (!IsMinAirSupLesMinReqAir() && IsMinReqAirIsGrtThanMaxAll())
                {
                    this.txtMinAir.BackColor = System.Drawing.Color.White;
                    clsObjectClass.objfrmSizingSelection.txtMinAir_Sizing.BackColor = System.Drawing.Color.White;
                }
                else if (!IsMinReqAirIsGrtThanMaxAll() && IsMinAirSupLesMinReqAir())
                {
                    this.txtMaxAllowAirPress.BackColor = System.Drawing.Color.Gainsboro;
                }
                else if (IsMinAirSupLesMinReqAir() == false && IsMinReqAirIsGrtThanMaxAll() == false)
                {
                    // With no air problem, a three-valve model gets both pressure fields editable,
                    // enabled and white. Other models get them grey and read-only.
                    if (iValveModelID == (int)(EnumValveModel.Three_Valve))
                    {
                        this.txtMaxAllowAirPress.BackColor = System.Drawing.Color.White;
                        this.txtMinReqAirPress.BackColor = System.Drawing.Color.White;
                        this.txtMaxAllowAirPress.ReadOnly = false;
                        this.txtMinReqAirPress.ReadOnly = false;
                        this.txtMaxAllowAirPress.Enabled = true;
                        this.txtMinReqAirPress.Enabled = true;
                    }
                    else
                    {
                        this.txtMaxAllowAirPress.BackColor = System.Drawing.Color.Gainsboro;
                        this.txtMinReqAirPress.BackColor = System.Drawing.Color.Gainsboro;
                        this.txtMaxAllowAirPress.ReadOnly = true;
                        this.txtMinReqAirPress.ReadOnly = true;
                    }
                }
                // && binds tighter than ||. NPT1 therefore enters for any actuator type, while
                // Masoneilan_87 enters only for type values 4, 2 or 3.
                if (iValveModelID == (int)EnumValveModel.NPT1 || iValveModelID == (int)EnumValveModel.Masoneilan_87 &&
                  (Convert.ToInt32(this.cboActuatorType.SelectedValue) == 4 ||
                  Convert.ToInt32(this.cboActuatorType.SelectedValue) == 2 ||
                   Convert.ToInt32(this.cboActuatorType.SelectedValue) == 3))
                {
                    // Here min required above max allowed marks both pressure fields red, sets
                    // status 0 and shows the notice.
                    if (IsMinReqAirIsGrtThanMaxAll())
                    {
                        this.txtMaxAllowAirPress.BackColor = System.Drawing.Color.Red;
                        this.txtMinReqAirPress.BackColor = System.Drawing.Color.Red;
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                        this.txtInvalidSelection.Visible = true;
                    }
                }

                if (iValveModelID == (int)(EnumValveModel.Masoneilan_87) || iValveModelID == (int)(EnumValveModel.NPT1))
                {
                    // For Masoneilan_87 or NPT1 with type value 4 and fail position Closed or
                    // Open, the accessory row's VolumeTank_MfrModel decides the next step.
                    if (Convert.ToInt32(this.cboActuatorType.SelectedValue) == 4)
                    {
                        if (Convert.ToInt32(this.cboFailPosition.SelectedValue) == (int)(clsActuator.e_ActFailPosition.Closed) ||
                            Convert.ToInt32(this.cboFailPosition.SelectedValue) == (int)(clsActuator.e_ActFailPosition.Open))
                        {
                            // An empty volume tank cell becomes "0", which matches neither listed
                            // size. A non-numeric value makes Convert.ToInt16 throw into the
                            // catch.
                            string FTVol = ((clsAttributeInfo.dsLineItem.Tables[objActuator.sAccTableName].Rows[0]["VolumeTank_MfrModel"].ToString()) == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[objActuator.sAccTableName].Rows[0]["VolumeTank_MfrModel"].ToString());
                            // Volume tank FT1_L or FT2_L sets status 2; the notice is not changed.
                            if (Convert.ToInt16(FTVol) == (int)(EnumFailTankVolume.FT1_L) || Convert.ToInt16(FTVol) == (int)(EnumFailTankVolume.FT2_L))
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                            }
                        }
                    }
                }

                // Three-valve pressure limits depend on the row's PressureUOM, compared in lower
                // case. "psi a", "psi g" and "atm" use the limits 87 and 29, and any other unit
                // uses 6 and 2.
                if (iValveModelID == (int)(EnumValveModel.Three_Valve))
                {
                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]).ToLower() == "psi a" ||
                        Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]).ToLower() == "psi g" ||
                        Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]).ToLower() == "atm")
                    {
                        if (this.txtMaxAllowAirPress.Text != "" &&
                            this.txtMinReqAirPress.Text != "" &&
                            this.txtMaxAllowAirPress.Text != "N/A" &&
                            this.txtMinReqAirPress.Text != "N/A")
                        {
                            string sMaxAllowedPress = this.txtMaxAllowAirPress.Text;
                            string sMinReqPress = this.txtMinReqAirPress.Text;
                            // Max allowed below 87 or min required above 29 gives status 2. For
                            // example, max 80 fails because 80 < 87, while max 100 with min 20
                            // passes and gives status 1 from forms 1 or 2.
                            if (Convert.ToDouble(sMaxAllowedPress) < 87 || Convert.ToDouble(sMinReqPress) > 29)
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                            }
                            else
                            {
                                if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 ||
                                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                                {
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (this.txtMaxAllowAirPress.Text != "" &&
                          this.txtMinReqAirPress.Text != "" &&
                          this.txtMaxAllowAirPress.Text != "N/A" &&
                          this.txtMinReqAirPress.Text != "N/A")
                        {
                            string sMaxAllowedPress = this.txtMaxAllowAirPress.Text;
                            string sMinReqPress = this.txtMinReqAirPress.Text;
                            // The same limit test with 6 and 2. For example, max 7 with min 1.5
                            // passes, while max 5 fails because 5 < 6.
                            if (Convert.ToDouble(sMaxAllowedPress) < 6 || Convert.ToDouble(sMinReqPress) > 2)
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                            }
                            else
                            {
                                if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 ||
                                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                                {
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                                }
                            }
                        }
                    }
                }
                //Noise error
                if (iValveModelID == (int)(EnumValveModel.XON_EXLLV)
                    && this.cboActuatorType.SelectedValue != null)
                {
                    // XON_EXLLV with a type value other than 0 or 25, and all six text boxes
                    // reading exactly "0", gives status 0. The match is on text, so "0.0" does not
                    // count. The notice is shown through clsObjectClass.objfrmActuator rather than
                    // this.
                    if ((int)this.cboActuatorType.SelectedValue != 0
                        && (int)this.cboActuatorType.SelectedValue != 25
                        && this.txtFact_Up.Text == "0"
                        && this.txtFact_Down.Text == "0"
                        && this.txtFact_Min.Text == "0"
                        && this.txtFOpen.Text == "0"
                        && this.txtFClose.Text == "0"
                        && this.txtFMin.Text == "0")
                    {
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                        clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = true;
                    }
                    // The listed cage types show txtCF, hide the notice and set status 2,
                    // overriding the status 0 just set. An empty CageType cell makes
                    // Convert.ToInt32 throw into the catch.
                    if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["CageType"].ToString()) == (int)(EnumXON_CageType.Stub_Guide) ||
                        Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["CageType"].ToString()) == (int)(EnumXON_CageType.Low_Flow_Stub_Guide) ||
                        Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["CageType"].ToString()) == (int)(EnumXON_CageType.Anti_Cavitation))
                    {
                        this.txtCF.Visible = true;
                        clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = false;
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                    }

                    // The make checks run after the cage-type check and can override it. Emerson
                    // with the customised pneumatic type gives status 2. Emerson or third-party
                    // with type 0 or 5 gives status 1, and with the pneumatic, 19 or SmartPower
                    // types gives status 2.
                    if (this.cboActMake.SelectedValue != null)
                    {
                        if (Convert.ToInt32(this.cboActMake.SelectedValue) == (int)(EnumActuatorManufacturer.Emerson) &&
                            (int)this.cboActuatorType.SelectedValue == (int)(EnumActuatorTypes.PneumaticCuatomizedQTY))
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                            clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = false;

                        }
                        if (Convert.ToInt32(this.cboActMake.SelectedValue) == (int)(EnumActuatorManufacturer.Emerson) ||
                            Convert.ToInt32(this.cboActMake.SelectedValue) == (int)(EnumActuatorManufacturer.Other_3rd_Party))
                        {
                            if ((int)this.cboActuatorType.SelectedValue == 0 ||
                                (int)this.cboActuatorType.SelectedValue == 5)
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                                clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = false;
                            }
                            if ((int)this.cboActuatorType.SelectedValue == (int)(EnumActuatorTypes.PneumaticQTY) ||
                                (int)this.cboActuatorType.SelectedValue == 19 ||
                                (int)this.cboActuatorType.SelectedValue == (int)(EnumActuatorTypes.SmartPowerPilotedQTY) ||
                                (int)this.cboActuatorType.SelectedValue == (int)(EnumActuatorTypes.SmartPowerDirectActedQTY))
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                                clsObjectClass.objfrmActuator.txtInvalidSelection.Visible = false;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The exception message, with " ValidateActuator" appended, is shown in an OK
                // error box. The method then returns normally, so callers get no exception.
                frmMsgBox.Show(ex.Message + " ValidateActuator", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}
