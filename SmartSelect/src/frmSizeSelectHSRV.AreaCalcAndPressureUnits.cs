/*
 * Drives the HSRV sizing form's area calculation and the change handlers for fluid, sizing basis,
 * unit system, flow unit and pressure fields. Calculate_Area copies the form into
 * objHydroPRVParameters, runs the sizing step and writes the results back to text boxes. For one
 * brand it also refills the model combo through the shared clsObjectClass selection object.
 * Pressure handlers share the oldPressureUnit and oldPressureValue arrays, one slot per field (0
 * atmospheric, 1 system MAWP, 2 operating, 3 set, 4 overpressure), so a value can be converted
 * from its previous unit. Most handlers write the choice into row 0 of the service condition
 * table, and IsDataLoading holds back clearing, recalculation and change-marking while a saved
 * item loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1List;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using MelvoLin;
namespace SmartSelect
{
    /// <summary>
    /// HSRV Sizing Selection
    /// </summary>
    public partial class frmSizeSelectHSRV : System.Windows.Forms.Form
    {
        #region calcArea

        /// <summary>
        /// Does nothing unless isFromCalculateArea is true and ValidateEntry passes. bValidateEntry
        /// starts false, so a call with the flag cleared leaves every result box untouched.
        /// Exceptions are shown and logged here, not rethrown, so callers such as
        /// cboSizeUOM_TextChanged carry on.
        /// </summary>
        public void Calculate_Area()
        {
            try
            {
                int fluidTypeID = 0;

                int selectedModelID = 0;

                bool bValidateEntry = false;

                // The fluid type ID stays 0 when the fluid combo has no data source;
                // Convert.ToInt32 of a null SelectedValue also gives 0.
                if (cboFluidType.DataSource != null)
                {
                    fluidTypeID = Convert.ToInt32(cboFluidType.SelectedValue);
                }

                if (isFromCalculateArea == true)
                {
                    bValidateEntry = ValidateEntry();
                }

                if (bValidateEntry == true)
                {
                    // The form values must be copied into objHydroPRVParameters before
                    // CalculateSizingParameters runs, because that call works on the same object
                    // passed by ref, and every result read below comes from it.
                    SetDataFromUserSelection();
                    objSizing_HydroPRV.CalculateSizingParameters(ref objHydroPRVParameters);

                    // Results are rounded for display, for example an inlet loss of 2.34567 shows
                    // as 2.346.
                    txtInletLoss.Text = Math.Round(objHydroPRVParameters.ActualInletLoss, 3).ToString();
                    // With no service conditions checked, the area, noise and reaction force boxes
                    // are blanked instead of filled; the inlet loss above is shown in both cases.
                    if (chkNoServiceConditions.Checked == false)
                    {
                        // The area is shown in the unit picked in cboRequiredArea. Any unit other
                        // than in2 or mm2 leaves the previous text in place, and a null selection
                        // throws into the catch below.
                        if (cboRequiredArea.SelectedValue.ToString() == "in2")
                        {
                            txtPreliminaryArea.Text = Math.Round(objHydroPRVParameters.A_Preliminary_Inch, 3).ToString();
                        }
                        else if (cboRequiredArea.SelectedValue.ToString() == "mm2")
                        {
                            txtPreliminaryArea.Text = Math.Round((objHydroPRVParameters.A_Preliminary_mm), 3).ToString();
                        }
                        // A NaN area rounds and prints as the text NaN, so it is replaced by 0 and
                        // the area read back below is 0 rather than NaN.
                        if (txtPreliminaryArea.Text == "NaN")
                        {
                            txtPreliminaryArea.Text = "0";
                        }
                        txtNoise.Text = Math.Round(objHydroPRVParameters.Lp, 2).ToString();
                        txtNoise100.Text = Math.Round(objHydroPRVParameters.L100, 2).ToString();
                        // Reaction force is refreshed only once a real model is chosen; an empty
                        // combo or the Initial Calculation entry leaves the box as it was.
                        if (c1Combo1.Text != "" && c1Combo1.Text != "Initial Calculation")
                        {
                            txtReactionForce.Text = Math.Round(objHydroPRVParameters.F, 2).ToString();
                        }
                    }
                    else
                    {
                        txtPreliminaryArea.Text = "";
                        txtNoise.Text = "";
                        txtNoise100.Text = "";
                        txtReactionForce.Text = "";
                    }
                    // The model list is rebuilt only for a user edit that passes
                    // ValidateSelection. isUOMChanged is true for the whole of
                    // cboSizeUOM_TextChanged, so a unit-system switch never refills the combo
                    // here.
                    if (ValidateSelection() == true && IsDataLoading == false && isUOMChanged == false)
                    {
                        // Only brand value 4 goes through model repopulation; other brands keep
                        // the current combo contents.
                        if (Convert.ToInt32(cboBrand.SelectedValue) == 4)
                        {
                            double dTemperature = Convert.ToDouble(txtRelievTemp.Text);
                            dTemperatureInF = objUnitsConversion.ConvertTemperatureToDegF(dTemperature, cboRelievUOM.SelectedValue.ToString());

                            dTemperatureInF = Math.Round(dTemperatureInF, 3);

                            double dPressure = Convert.ToDouble(txtSetPress.Text);
                            dPressureInPSIG = objUnitsConversion.ConvertPressureToPSIG(dPressure, cboSetPUOM.SelectedValue.ToString());
                            dPressureInPSIG = Math.Round(dPressureInPSIG, 3);

                            if (this.txtPreliminaryArea.Text != "")
                            {
                                // If the area box is empty, CalculatedOrificeArea keeps its
                                // previous value, already in inches, and that value is passed to
                                // PopValveModel below.
                                CalculatedOrificeArea = Convert.ToDouble(this.txtPreliminaryArea.Text);
                            }

                            // The shared selection object is created on first use so the field
                            // writes below have an instance to land on.
                            if (clsObjectClass.objclquaroDorSelectionHSPRV == null)
                                clsObjectClass.clquaroDorSelectionHSPRV_Instance();
                            if (c1Combo1.DataSource != null)
                            {
                                // The current model ID is captured before PopValveModel rebuilds
                                // c1Combo1, so FindInCombo can reselect it afterwards.
                                selectedModelID = Convert.ToInt32(this.c1Combo1.SelectedValue);
                            }

                            // CalculatedOrificeArea holds the area in the display unit at this
                            // point; it is converted to inches so the stored requiredOrificeArea
                            // and the PopValveModel argument share one unit.
                            if (this.txtPreliminaryArea.Text != "")
                            {
                                CalculatedOrificeArea = objUnitsConversion.ConvertAreaToInches(this.CalculatedOrificeArea, this.cboRequiredArea.SelectedValue.ToString());
                            }

                            if (this.txtPreliminaryArea.Text != "")
                            {
                                clsObjectClass.objclquaroDorSelectionHSPRV.requiredOrificeArea = Math.Round(this.CalculatedOrificeArea, 3);
                            }
                            // Each field is copied only when its box has text, so an empty box
                            // leaves the selection object's earlier value in place.
                            if (txtRelievTemp.Text.Trim() != String.Empty)
                            {
                                clsObjectClass.objclquaroDorSelectionHSPRV.relievingTemp = Math.Round(this.dTemperatureInF, 3);
                            }

                            if (txtSetPress.Text.Trim() != String.Empty)
                            {
                                clsObjectClass.objclquaroDorSelectionHSPRV.setPress = Math.Round(this.dPressureInPSIG, 3);
                            }
                            if (cboFluidType.DataSource != null)
                            {
                                clsObjectClass.objclquaroDorSelectionHSPRV.fluidTypeID = Convert.ToInt32(cboFluidType.SelectedValue);
                            }
                            // Only model ID 19 gets a temperature correction factor, computed from
                            // the °F relieving temperature already stored on the selection object;
                            // every other model uses 1.
                            if (selectedModelID == 19)
                            {
                                clsObjectClass.objclquaroDorSelectionHSPRV.tempCorFactor = GetTempCorrectionFactor(clsObjectClass.objclquaroDorSelectionHSPRV.relievingTemp, 188, 0);
                            }
                            else
                            {
                                clsObjectClass.objclquaroDorSelectionHSPRV.tempCorFactor = 1;
                            }
                            // PopValveModel refills c1Combo1 by ref from the brand, the °F
                            // temperature, the psig pressure, the area in inches and the fluid
                            // type.
                            clsObjectClass.objclquaroDorSelectionHSPRV.PopValveModel(Convert.ToInt32(cboBrand.SelectedValue.ToString()), ref c1Combo1, this.dTemperatureInF, this.dPressureInPSIG, this.CalculatedOrificeArea, fluidTypeID);

                            // Restores the user's earlier model choice in the refilled list;
                            // selectedModelID is 0 when the combo had no data source.
                            FindInCombo(ref c1Combo1, selectedModelID);
                        }
                    }

                    // The orifice area ID comes from whichever of c1Combo2 or c1Combo3 is bound by
                    // orificeareaid, matched case-insensitively, with c1Combo2 checked first. If
                    // neither is, 0 is passed, and a null SelectedValue also converts to 0.
                    double dblOrificeArea = 0;
                    if (c1Combo2.ValueMember.ToString().ToLower() == "orificeareaid")
                    {
                        dblOrificeArea = Convert.ToDouble(c1Combo2.SelectedValue);
                    }
                    else if (c1Combo3.ValueMember.ToString().ToLower() == "orificeareaid")
                    {
                        dblOrificeArea = Convert.ToDouble(c1Combo3.SelectedValue);
                    }
                    // Capacity is recalculated for the chosen orifice on every validated run,
                    // including when service conditions are off.
                    CalculateCapacity_ValveSelected(dblOrificeArea);

                    // Only user-driven runs flag the configuration as changed, so loading a saved
                    // item does not mark it changed.
                    if (IsDataLoading == false)
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is reported and logged but swallowed, so any result boxes already set
                // in this run keep their new text.
                frmMsgBox.Show(ex.Message + "Calculate_Area", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "Calculate_Area");
            }

        }
        #endregion

        /// <summary>
        /// Keeps the fluid-name controls consistent: it fills molecular weight and k for named
        /// non-liquids, switches between the name combo and the free-text other-name box, marks
        /// missing required inputs and stores the selection. Unlike most handlers here, errors are
        /// rethrown.
        /// </summary>
        private void cboFluidName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboFluidName.Text != string.Empty)
                {
                    // Molecular weight and k are looked up only for a user edit of a fluid that is
                    // neither liquid nor Other; those two keep what the user typed.
                    if ((IsDataLoading == false) && cboFluidType.Text != "Liquid" && cboFluidName.Text != "Other")
                    {
                        FillMolWtAndK();
                    }

                    // Convert.ToInt32 turns a null SelectedValue into 0, which falls to the last
                    // branch. For value 43 the free-text box is laid over the combo and tinted
                    // pale yellow as an input cue, and both k and molecular weight become
                    // editable.
                    if (Convert.ToInt32(cboFluidName.SelectedValue) == 43)
                    {
                        txtKCpCv.Enabled = true;
                        txtMolWeight.Enabled = true;
                        txtFluidNameOther.BringToFront();
                        this.txtFluidNameOther.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
                        txtFluidNameOther.Visible = true;
                        cboFluidName.SendToBack();
                    }
                    else if (Convert.ToInt32(cboFluidName.SelectedValue) == 39)
                    {
                        // For value 39 the other-name text is cleared and hidden and k is enabled,
                        // while the molecular weight box keeps whatever enabled state it had.
                        txtFluidNameOther.SendToBack();
                        this.txtFluidNameOther.BackColor = System.Drawing.Color.White;
                        txtFluidNameOther.Text = "";
                        txtFluidNameOther.Visible = false;
                        cboFluidName.BringToFront();
                        txtKCpCv.Enabled = true;
                    }
                    else if (Convert.ToInt32(cboFluidName.SelectedValue) != 43 && Convert.ToInt32(cboFluidName.SelectedValue) != 39)
                    {
                        // A fluid whose text is Other behaves like value 43, except that the
                        // free-text box is also cleared; any other fluid hides that box and locks
                        // k and molecular weight.
                        if (cboFluidName.Text != "Other")
                        {
                            txtFluidNameOther.SendToBack();
                            this.txtFluidNameOther.BackColor = System.Drawing.Color.White;
                            txtFluidNameOther.Text = "";
                            txtFluidNameOther.Visible = false;
                            cboFluidName.BringToFront();
                            txtKCpCv.Enabled = false;
                            txtMolWeight.Enabled = false;
                        }
                        else
                        {
                            txtFluidNameOther.BringToFront();
                            this.txtFluidNameOther.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
                            txtFluidNameOther.Text = "";
                            txtFluidNameOther.Visible = true;
                            cboFluidName.SendToBack();
                            txtKCpCv.Enabled = true;
                            txtMolWeight.Enabled = true;
                        }
                    }


                }

                // For value 43 the k and molecular weight labels mark required fields with an
                // asterisk and red text while their box is empty. k is required for Gas and
                // Two-Phase, molecular weight for Gas only. This runs even when the name text is
                // empty.
                if (Convert.ToInt32(cboFluidName.SelectedValue) == 43)
                {
                    if (cboFluidType.Text == "Gas" || cboFluidType.Text == "Two-Phase")
                    {
                        if (!string.IsNullOrEmpty(txtKCpCv.Text))
                        {
                            label29.ForeColor = System.Drawing.Color.Black;
                            label29.Text = "k (Cp/Cv)";
                        }
                        else
                        {
                            label29.Text = "  *k (Cp/Cv)";
                            label29.ForeColor = System.Drawing.Color.Red;
                        }

                    }

                    if (cboFluidType.Text == "Gas")
                    {
                        if (!string.IsNullOrEmpty(txtMolWeight.Text))
                        {
                            lblMolecularWeight.ForeColor = System.Drawing.Color.Black;
                            lblMolecularWeight.Text = " Molecular Weight";
                        }
                        else
                        {
                            lblMolecularWeight.Text = "  *Molecular Weight";
                            lblMolecularWeight.ForeColor = System.Drawing.Color.Red;
                        }

                    }

                }

                // A new fluid clears the previous area, except while loading or when the change
                // comes through the fluid type handler via isFromFluidType.
                if (IsDataLoading == false && isFromFluidType == false)
                {
                    ClearRequiredArea();
                }

                if (!string.IsNullOrEmpty(cboFluidName.Text))
                {
                    if (IsDataLoading == false)
                    {
                        // Row 0 of the service condition table is written only for user edits, not
                        // while loading.
                        clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["FluidNameId"] = cboFluidName.SelectedValue;
                    }
                }

                // The other name is saved only when non-empty, so clearing the box does not blank
                // the stored value.
                if (!string.IsNullOrEmpty(txtFluidNameOther.Text))
                {
                    if (IsDataLoading == false)
                    {
                        clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["FluidOtherName"] = txtFluidNameOther.Text;
                    }
                }
            }
            catch (Exception)
            {
                // Errors propagate to whatever raised the event rather than being shown here.
                throw;
            }
        }
        /// <summary>
        /// Stores the chosen sizing standard whenever the combo has text, including while loading.
        /// </summary>
        private void cboStandard_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(cboStandard.Text))
                {
                    clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SizingStandard"] = cboStandard.SelectedValue;
                }

            }

            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboStandard_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboStandard_TextChanged");
            }
        }
        private void cboSizeBasis_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsDataLoading == false && cboSizeBasis.SelectedValue != null)
                {
                    //Two-Phase Fire basis are not available
                    if (Convert.ToInt32(cboSizeBasis.SelectedValue) == 3 && cboFluidType.Text == "Two-Phase")
                    {
                        // Basis value 3 is refused for Two-Phase: the user is told and the combo
                        // goes back to its first entry. The cast needs SelectedValue to be a boxed
                        // int; anything else throws into the catch.
                        int tempBasis = (int)cboSizeBasis.SelectedValue;
                        frmMsgBox.Show("Fire sizing not available for Two-Phase.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        if (tempBasis == 3)
                            cboSizeBasis.SelectedIndex = 0;
                        else
                            cboSizeBasis.SelectedValue = tempBasis;
                    }
                    else
                    {
                        // The sizing basis is written to the row only when the set-pressure unit
                        // combo has text.
                        if (!string.IsNullOrEmpty(cboSetPUOM.Text))
                        {
                            clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SizingBasis"] = cboSizeBasis.SelectedValue;
                        }
                        if (IsDataLoading == false)
                        {
                            // For Two-Phase a new basis blanks the preliminary flow, and
                            // OverPressureRadioEnableDisable then runs for the new basis.
                            if (cboFluidType.Text == "Two-Phase")
                            {
                                txtPreliminaryFlow.Text = "";
                            }
                            OverPressureRadioEnableDisable();
                        }
                        // ClearRequiredArea runs for every accepted user change of basis, so the
                        // shown area is removed whenever the basis it was computed for changes.
                        ClearRequiredArea();
                    }
                }
                // Also reached after the Two-Phase refusal, so even a refused basis marks the
                // configuration changed.
                if (IsDataLoading == false)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboSizeBasis_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboSizeBasis_TextChanged");
            }
        }
        /// <summary>
        /// Switches the whole form between English and Metric units: refills the unit combos,
        /// resets base units, stores the choice and recalculates when flow and area already have
        /// values. The two flags set first are cleared in finally, so they drop back to false on
        /// the early return, on success and after an error.
        /// </summary>
        private void cboSizeUOM_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // isUOMChanged stops Calculate_Area from rebuilding the model list while the unit
                // system changes; the other flag is held true alongside it for the same span.
                iquaroDorDataChanging_basesOnUnit = true;
                isUOMChanged = true;

                // The displayed area is captured before FillRequiredAreaCombo changes the area
                // unit list.
                if (txtPreliminaryArea.Text != string.Empty)
                {
                    dCalculatedOrificeArea = Convert.ToDouble(txtPreliminaryArea.Text);
                }
                // Reselects the current model and reruns its handler so model-dependent fields
                // follow the new unit system.
                if (c1Combo1.SelectedValue != null && c1Combo1.DataSource != null && IsDataLoading == false)
                {
                    int modelID = Convert.ToInt32(c1Combo1.SelectedValue);
                    FindInCombo(ref c1Combo1, modelID);
                    c1Combo1_TextChanged(sender, e);
                }
                if (cboSizeUOM.Text == "English")
                {
                    FillViscosityCombo();
                    if (cboFluidType.Text == "Gas" || cboFluidType.Text == "Liquid" || cboFluidType.Text == "Steam")
                    {
                        FillCapacityUOM();
                    }
                    else if (cboFluidType.Text == "Two-Phase")
                    {
                        FillCapacityUOMTwoPhaseLiquid();
                    }

                    // English fixes the pressure and atmospheric units to psig and psi a; Metric
                    // instead takes them from the current combo selections.
                    objHydroPRVParameters.PcfUnit = "psig";
                    AtmPressUnit = "psi a";
                    FillPressureCombo();
                    s_tempNewUnit = "°F";
                    // Default values are reset only for a user switch to English; neither loading
                    // nor the Metric branch calls SetDefaultValue.
                    if (IsDataLoading == false)
                    {
                        SetDefaultValue();
                    }

                    FillTempUOM();
                    FillDensityCombo();
                    FillMassFluxCombo();
                    FillSpecificeVolume();
                    sSelectedAreaUnit = "in2";
                    FillRequiredAreaCombo();
                    // A saved item keeps its stored orifice area unit; otherwise the area unit
                    // defaults to in2 here and to mm2 in the Metric branch.
                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved == true)
                    {
                        s_AreaNewUnit = clsGlobalVariables.objclsGlobalVariables.G_sOrificeAreaUomHSPRV;
                    }
                    else
                    {
                        s_AreaNewUnit = "in2";
                    }

                }
                else if (cboSizeUOM.Text == "Metric")
                {
                    FillViscosityCombo();
                    if (cboFluidType.Text == "Gas" || cboFluidType.Text == "Liquid" || cboFluidType.Text == "Steam")
                    {
                        FillCapacityUOM();
                    }
                    else if (cboFluidType.Text == "Two-Phase")
                    {
                        FillCapacityUOMTwoPhaseLiquid();
                    }

                    if (cboSetPUOM.SelectedValue != null)
                    {
                        objHydroPRVParameters.PcfUnit = cboSetPUOM.SelectedValue.ToString();
                    }
                    if (cboAtmPressUOM.SelectedValue != null)
                    {
                        AtmPressUnit = cboAtmPressUOM.SelectedValue.ToString();
                    }
                    FillPressureCombo();
                    s_tempNewUnit = "°C";
                    FillTempUOM();

                    SetIndexRequiredCapacity();
                    // The density and specific volume combos are filled in an order that depends
                    // on rdoDensity: with density checked, specific volume is filled first.
                    if (rdoDensity.Checked == false)
                    {
                        FillDensityCombo();
                        FillSpecificeVolume();
                    }
                    else
                    {
                        FillSpecificeVolume();
                        FillDensityCombo();
                    }

                    FillMassFluxCombo();

                    sSelectedAreaUnit = "mm2";


                    FillRequiredAreaCombo();
                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved == true)
                    {
                        s_AreaNewUnit = clsGlobalVariables.objclsGlobalVariables.G_sOrificeAreaUomHSPRV;
                    }
                    else
                    {
                        s_AreaNewUnit = "mm2";
                    }

                }
                if (IsDataLoading == false)
                {
                    clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["UOMSelected"] = cboSizeUOM.Text;
                }
                // An empty flow box is set to empty text; with a flow present, a non-empty area
                // triggers recalculation with isValidate off, and it is set back on afterwards.
                // Calculate_Area still does nothing unless isFromCalculateArea is set.
                if (txtPreliminaryFlow.Text.Trim() == "")
                { txtPreliminaryFlow.Text = ""; }
                else if (txtPreliminaryArea.Text.Trim() != "")
                {
                    isValidate = false;
                    Calculate_Area();

                    isValidate = true;
                }
                return;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboSizeUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboSizeUOM_TextChanged");
            }
            finally
            {
                iquaroDorDataChanging_basesOnUnit = false;
                isUOMChanged = false;
            }
        }
        /// <summary>
        /// Converts the preliminary and required flow values when the flow unit changes, using
        /// oldFlowRateUnit[0] as the source unit, then records the new unit as the next source.
        /// Only the second half is inside try, and its catch discards every error, so a failure
        /// there stops the remaining steps without any message.
        /// </summary>
        private void cboReqPFlowUOM_TextChanged(object sender, EventArgs e)
        {
            if (IsDataLoading == false)
            {
                if (cboReqPFlowUOM.SelectedValue != null)
                {
                    SetRequiredCapacityUOM(cboReqPFlowUOM.SelectedValue.ToString());
                }
                clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["FlowRateUOM"] = cboReqPFlowUOM.SelectedValue;
            }
            if (cboReqPFlowUOM.Text != string.Empty)
            {
                // Volumetric and mass flow units are both set to the same combo value, so the
                // sizing parameters see one unit for either kind of flow.
                objHydroPRVParameters.Q_Unit = cboReqPFlowUOM.SelectedValue.ToString();
                objHydroPRVParameters.W_Unit = cboReqPFlowUOM.SelectedValue.ToString();
                lblSelectedCapacityUnit.Text = cboReqPFlowUOM.Text;
            }
            try
            {
                if (cboReqPFlowUOM.SelectedValue != null)
                {
                    // The values in the old unit are saved before the conversions overwrite the
                    // boxes.
                    if (txtPreliminaryFlow.Text.Trim() != "")
                    {
                        oldPreFlowRateValue[0] = Convert.ToDouble(txtPreliminaryFlow.Text);
                    }
                    if (txtReqPressFlow.Text.Trim() != "")
                    {
                        oldReqFlowRateValue[3] = Convert.ToDouble(txtReqPressFlow.Text);
                    }
                    // Preliminary flow is converted for every fluid type except Two-Phase, where
                    // it is converted only when cboTwoPhaseType is at index 2. A value parsing as
                    // infinity is replaced with 0 instead of converted.
                    if (cboFluidType.Text != "Two-Phase" || cboTwoPhaseType.SelectedIndex == 2)
                    {
                        if (txtPreliminaryFlow.Text.Trim() != "")
                        {
                            if (double.IsInfinity(Convert.ToDouble(txtPreliminaryFlow.Text.Trim())) == true)
                            {
                                txtPreliminaryFlow.Text = "0";
                            }
                            else if (cboReqPFlowUOM.SelectedValue != null)
                            {
                                txtPreliminaryFlow.Text = ConvertFlowRate(oldFlowRateUnit[0], Convert.ToDouble(txtPreliminaryFlow.Text), cboReqPFlowUOM.SelectedValue.ToString()).ToString();
                            }
                        }
                    }
                    if (txtReqPressFlow.Text.Trim() != "")
                    {
                        // Required flow is converted from the same old unit slot as the
                        // preliminary flow, whatever the fluid type.
                        txtReqPressFlow.Text = ConvertFlowRate(oldFlowRateUnit[0], Convert.ToDouble(txtReqPressFlow.Text), cboReqPFlowUOM.SelectedValue.ToString()).ToString();
                    }
                    // Both units were set to the new value above whenever the combo had text, so
                    // this stores the new unit as the source for the next change; with empty combo
                    // text it stores whatever the units already held.
                    if (objHydroPRVParameters.Q_Unit == "")
                    {
                        oldFlowRateUnit[0] = objHydroPRVParameters.Q_Unit;
                    }
                    else
                    {
                        oldFlowRateUnit[0] = objHydroPRVParameters.W_Unit;
                    }
                    if (!string.IsNullOrEmpty(txtReqPressFlow.Text))
                    {
                        // Infinity or NaN results are kept out of the stored FlowRate.
                        if (txtReqPressFlow.Text.Trim() != "Infinity" && txtReqPressFlow.Text.ToUpper() != "NAN")
                        {
                            clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["FlowRate"] = Convert.ToDouble(txtReqPressFlow.Text);
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Converts the atmospheric pressure to the newly chosen unit through bar absolute: the
        /// value is read in oldPressureUnit[0], converted to bar a, then to AtmPressUnit and
        /// rounded to three places. oldPressureValue[0] is set before the text changes and
        /// oldPressureUnit[0] only afterwards, which lets txtAtmPress_TextChanged recognise the
        /// conversion and keep the area.
        /// </summary>
        private void cboAtmPressUOM_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboAtmPressUOM.SelectedValue != null)
                {
                    AtmPressUnit = cboAtmPressUOM.SelectedValue.ToString();
                }
                if (cboAtmPressUOM.Text != string.Empty && IsDataLoading == false)
                {
                    clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["AtmPressUOM"] = cboAtmPressUOM.SelectedValue;
                }
                if (AtmPressUnit != null && oldPressureUnit[0] != null && txtAtmPress.Text != string.Empty)
                {
                    oldPressureValue[0] = Convert.ToDouble(txtAtmPress.Text);
                    txtAtmPress.Text = Math.Round((objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(Convert.ToDouble(txtAtmPress.Text), oldPressureUnit[0]), AtmPressUnit)), 3).ToString();
                }
                // The new unit becomes the source for the next conversion even when no value was
                // converted.
                oldPressureUnit[0] = AtmPressUnit;


            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboAtmPressUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboAtmPressUOM_TextChanged");
            }

        }
        /// <summary>
        /// Same conversion pattern for system MAWP in slot 1, except the target unit is kept in
        /// objHydroPRVParameters.PcfUnit. That property is shared with the operating, set and
        /// overpressure handlers and is not set here while loading, so slot 1 then records whatever
        /// unit another handler left in it.
        /// </summary>
        private void cboSysMAWPUOM_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboSysMAWPUOM.Text != string.Empty && IsDataLoading == false)
                {
                    objHydroPRVParameters.PcfUnit = cboSysMAWPUOM.SelectedValue.ToString();
                    clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SystemMAWPUOM"] = cboSysMAWPUOM.SelectedValue;
                }
                if (objHydroPRVParameters.PcfUnit != null && oldPressureUnit[1] != null && txtSysMAWP.Text != string.Empty)
                {
                    oldPressureValue[1] = Convert.ToDouble(txtSysMAWP.Text);
                    txtSysMAWP.Text = Math.Round((objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(Convert.ToDouble(txtSysMAWP.Text), oldPressureUnit[1]), objHydroPRVParameters.PcfUnit)), 3).ToString();
                }
                oldPressureUnit[1] = objHydroPRVParameters.PcfUnit;


            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboSysMAWPUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboSysMAWPUOM_TextChanged");
            }

        }
        /// <summary>
        /// Operating pressure version of the same conversion, using slot 2 and the shared PcfUnit.
        /// </summary>
        private void cboOpPressUOM_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboOpPressUOM.Text != string.Empty && IsDataLoading == false)
                {
                    objHydroPRVParameters.PcfUnit = cboOpPressUOM.SelectedValue.ToString();
                    clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["OperatingPressUOM"] = cboOpPressUOM.SelectedValue;
                }
                if (objHydroPRVParameters.PcfUnit != null && oldPressureUnit[2] != null && txtOperatePress.Text != string.Empty)
                {
                    oldPressureValue[2] = Convert.ToDouble(txtOperatePress.Text);
                    txtOperatePress.Text = Math.Round((objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(Convert.ToDouble(txtOperatePress.Text), oldPressureUnit[2]), objHydroPRVParameters.PcfUnit)), 3).ToString();
                }
                oldPressureUnit[2] = objHydroPRVParameters.PcfUnit;

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboOpPressUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboOpPressUOM_TextChanged");
            }

        }
        /// <summary>
        /// Set pressure version, using slot 3. On a user change SetPressureUOM receives the new
        /// unit and its index before PcfUnit is overwritten; the converted text is what
        /// Calculate_Area later turns into psig.
        /// </summary>
        private void cboSetPUOM_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboSetPUOM.Text != string.Empty && IsDataLoading == false)
                {
                    if (cboSetPUOM.SelectedValue != null)
                    {
                        SetPressureUOM(cboSetPUOM.SelectedValue.ToString(), cboSetPUOM.SelectedIndex);
                    }
                    objHydroPRVParameters.PcfUnit = cboSetPUOM.SelectedValue.ToString();
                    clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SetPressUOM"] = cboSetPUOM.SelectedValue;
                }
                if (objHydroPRVParameters.PcfUnit != null && oldPressureUnit[3] != null && txtSetPress.Text != string.Empty)
                {
                    oldPressureValue[3] = Convert.ToDouble(txtSetPress.Text);
                    txtSetPress.Text = Math.Round((objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(Convert.ToDouble(txtSetPress.Text), oldPressureUnit[3]), objHydroPRVParameters.PcfUnit)), 3).ToString();
                }
                oldPressureUnit[3] = objHydroPRVParameters.PcfUnit;

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboSetPUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboSetPUOM_TextChanged");
            }
        }
        /// <summary>
        /// Overpressure only records its unit and current value in slot 4; the text in txtOverPress
        /// is not converted when the unit changes.
        /// </summary>
        private void cboOverPUOM_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboOverPUOM.Text != string.Empty && IsDataLoading == false)
                {
                    objHydroPRVParameters.PcfUnit = cboOverPUOM.SelectedValue.ToString();
                    clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["OverPressUOM"] = cboOverPUOM.SelectedValue;
                }
                oldPressureUnit[4] = objHydroPRVParameters.PcfUnit;
                if (txtOverPress.Text.Trim() != "")
                {
                    oldPressureValue[4] = Convert.ToDouble(txtOverPress.Text);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboOverPUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboOverPUOM_TextChanged");
            }
        }

        /// <summary>
        /// Clears the area unless the new text is exactly the old value converted to the current
        /// unit and rounded to three places, as the unit handler writes it. After a unit switch the
        /// handler writes that same string, so the strings match and the area is kept; a typed
        /// value differs and clears it.
        /// </summary>
        private void txtAtmPress_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboAtmPressUOM.SelectedValue != null)
                {
                    if (Math.Round((objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(oldPressureValue[0], oldPressureUnit[0]), cboAtmPressUOM.SelectedValue.ToString())), 3).ToString() != txtAtmPress.Text)
                    {
                        ClearRequiredArea();
                    }
                }
                // A lone minus sign or point is a number still being typed, so it is neither
                // stored nor parsed. Empty text is still passed on to the service condition row.
                if (txtAtmPress.Text.Trim() != "-" && txtAtmPress.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition(txtAtmPress.Text, "AtmPress");
                    if (txtAtmPress.Text.Trim() != string.Empty)
                    {
                        oldPressureValue[0] = Convert.ToDouble(txtAtmPress.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtAtmPress_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtAtmPress_TextChanged");
            }
        }

        /// <summary>
        /// System MAWP version of the atmospheric check, but the comparison is skipped for empty
        /// text, so clearing the box does not clear the area through this check.
        /// </summary>
        private void txtSysMAWP_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboSysMAWPUOM.SelectedValue != null && txtSysMAWP.Text.Trim() != "")
                {
                    if (Math.Round((objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(oldPressureValue[1], oldPressureUnit[1]), cboSysMAWPUOM.SelectedValue.ToString())), 3).ToString() != txtSysMAWP.Text)
                    {
                        ClearRequiredArea();
                    }
                }
                if (txtSysMAWP.Text.Trim() != "-" && txtSysMAWP.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition(txtSysMAWP.Text, "SystemMAWP");
                    // The new value becomes the baseline for the next unit conversion and
                    // comparison.
                    if (txtSysMAWP.Text != string.Empty)
                    {
                        oldPressureValue[1] = Convert.ToDouble(txtSysMAWP.Text);
                    }
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtSysMAWP_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtSysMAWP_TextChanged");
            }
        }

    }
}
