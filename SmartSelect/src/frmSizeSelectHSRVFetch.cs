/*
 * Fills the sizing form's service-condition controls from row 0 of the service-condition table in
 * the shared line-item DataSet, and takes a tag from a second table. Each combo box gets the index
 * FindInCombo returns for a stored column value, and each text box gets the column's text. After
 * each control is filled, its selected unit and parsed number are copied into matching old-unit
 * and old-value fields or array slots, so these start equal to what was loaded. Earlier selections
 * steer later steps: the application and fluid-name values show "other" text boxes, the
 * overpressure percent picks a radio button, and the two-phase subtype decides which extra columns
 * are read. IsDataLoading stays true while controls change and is cleared at the end.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using MelvoLin;
using QuaroDor;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using SPLPDFMerger;
using SmartSelect.Classes;
using System.Management;
using System.Drawing.Printing;
using SmartSelect;


namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies one saved line item into the form. Every read is from Rows[0] of the named
        /// tables, so each table must already hold at least one row; otherwise the indexer throws.
        /// The method sets no dataset values. It only writes controls and the old-value fields that
        /// are kept beside them.
        /// </summary>
        public void FetchDataFromDataSetToForm()
        {
            // The catch only rethrows, so any failure reaches the caller unchanged. If a step
            // fails partway, the controls set before it keep their new values. IsDataLoading also
            // stays true, because the reset near the end is skipped.
            try
            {
                // Nothing is loaded unless the unit-system combo already has a selection. When
                // SelectedIndex is -1 the whole method does nothing. The stored UOMSelected value
                // then replaces that selection a few lines below.
                if (cboSizeUOM.SelectedIndex != -1)
                {
                    // The distance comes from the global settings object, not from the line item.
                    // The label is then built from the text box. For example, a value of 100 gives
                    // "Noise level at distance(100 ft), r".
                    txtNoiseDistance.Text = clsGlobalVariables.objclsGlobalVariables.G_NoiseLevelDistanceValueHSPRV.ToString();
                    lblNoiseDistance.Text = "Noise level at distance(" + txtNoiseDistance.Text + " ft), r";
                    // Set before any control changes, so change handlers fired by the assignments
                    // below run while the flag is true. It is set again further down and cleared
                    // only at the very end.
                    IsDataLoading = true;
                    // Only the exact string "English" selects index 0. Any other stored value,
                    // including an empty one, falls to index 1.
                    if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["UOMSelected"].ToString() == "English")
                    {
                        cboSizeUOM.SelectedIndex = 0;
                    }
                    else
                    {
                        cboSizeUOM.SelectedIndex = 1;
                    }
                    /// Set the No service data checkbox in the service condition tab
                    if (Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["bNoServiceData"]))
                    {
                        chkNoServiceConditions.Checked = true;
                    }
                    else
                    {
                        chkNoServiceConditions.Checked = false;
                    }
                    // The three combos are filled from the column text through FindInCombo.
                    // Application is set first because its selected value decides, just below,
                    // whether the other-name box is shown.
                    cboApplication.SelectedIndex = FindInCombo(ref cboApplication, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Application"].ToString());
                    cboStandard.SelectedIndex = FindInCombo(ref cboStandard, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SizingStandard"].ToString());
                    cboSizeBasis.SelectedIndex = FindInCombo(ref cboSizeBasis, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SizingBasis"].ToString());
                    // When the selected application value is 17, the free-text box is raised above
                    // the combo, tinted and filled from OtherApplicationName. The combo is sent
                    // behind it, so the user sees and edits the text box instead. For any other
                    // value these controls are left as they were.
                    if (Convert.ToInt32(cboApplication.SelectedValue) == 17)
                    {
                        txtApplicationOtherName.BringToFront();
                        txtApplicationOtherName.BackColor = Color.FromArgb(255, 255, 128);
                        txtApplicationOtherName.Visible = true;
                        txtApplicationOtherName.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["OtherApplicationName"].ToString();
                        cboApplication.SendToBack();
                    }

                    // Fluid name and type are selected before the two-phase and K/molecular-weight
                    // steps below, which read cboFluidName.SelectedValue and cboFluidType.Text.
                    cboFluidName.SelectedIndex = FindInCombo(ref cboFluidName, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["FluidNameId"].ToString());
                    cboFluidType.SelectedIndex = FindInCombo(ref cboFluidType, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["FluidTypeId"].ToString());
                    isFromFluidType = true;
                    cboTwoPhaseType.SelectedIndex = FindInCombo(ref cboTwoPhaseType, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["TwoPhaseTypeId"].ToString());
                    // The first flow-rate unit is selected here and recorded in
                    // oldFlowRateUnit[0]. It is set and recorded again through SelectedValue near
                    // the end of the method.
                    cboReqPFlowUOM.SelectedIndex = FindInCombo(ref cboReqPFlowUOM, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["FlowRateUOM"].ToString());//Req Press Flow 1
                    // SelectedValue is null when the combo has no selection. In that case the
                    // earlier content of oldFlowRateUnit[0] is kept.
                    if (cboReqPFlowUOM.SelectedValue != null)
                    {
                        oldFlowRateUnit[0] = cboReqPFlowUOM.SelectedValue.ToString();
                    }
                    txtReqPressFlow.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["FlowRate"].ToString();
                    if (txtReqPressFlow.Text.Trim() != "")
                    {
                        oldFlowRateValue[0] = Convert.ToDouble(txtReqPressFlow.Text);
                    }
                    /// Preliminary Flow
                    txtPreliminaryFlow.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Preliminaryflow"].ToString();
                    // The preliminary flow has its own old-value array, separate from
                    // oldFlowRateValue, and only slot 0 of it is filled here.
                    if (txtPreliminaryFlow.Text.Trim() != "")
                    {
                        oldPreFlowRateValue[0] = Convert.ToDouble(txtPreliminaryFlow.Text);
                    }

                    // The vapor flow goes into slot 1 of the same arrays as the required flow.
                    // Slot 0 is the required flow and slot 2 is the liquid flow.
                    txtReqPressFlow2.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["VaporFlowRate"].ToString();//Req Press Flow2
                    if (txtReqPressFlow2.Text.Trim() != "")
                    {
                        oldFlowRateValue[1] = Convert.ToDouble(txtReqPressFlow2.Text);
                    }
                    txtReqPressFlow3.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["LiquidFlowRate"].ToString();
                    // The liquid flow value is kept in slot 2, apart from the required-flow value
                    // in slot 0.
                    if (txtReqPressFlow3.Text.Trim() != "")
                    {
                        oldFlowRateValue[2] = Convert.ToDouble(txtReqPressFlow3.Text);
                    }
                    // When the selected fluid-name value is 43, K and molecular weight are made
                    // editable and the other-name box is shown over the combo. Blank stored values
                    // fall back to 28.97 and 1.4. For example, an empty MolecularWt cell shows
                    // "28.97". For any other fluid the stored values are shown as they are, blanks
                    // included, and the Enabled state is not changed.
                    if (Convert.ToInt32(cboFluidName.SelectedValue) == 43)
                    {
                        txtKCpCv.Enabled = true;
                        txtMolWeight.Enabled = true;
                        txtFluidNameOther.BringToFront();
                        txtFluidNameOther.BackColor = Color.FromArgb(255, 255, 128);
                        txtFluidNameOther.Visible = true;
                        cboFluidName.SendToBack();
                        txtFluidNameOther.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["FluidOtherName"].ToString();
                        txtMolWeight.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["MolecularWt"].ToString();
                        txtKCpCv.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["K"].ToString();
                        if (txtMolWeight.Text.Trim() == "")
                            txtMolWeight.Text = "28.97";
                        if (txtKCpCv.Text.Trim() == "")
                            txtKCpCv.Text = "1.4";
                    }
                    else
                    {
                        txtMolWeight.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["MolecularWt"].ToString();
                        txtKCpCv.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["K"].ToString();
                    }
                    // Convert.ToBoolean(string) accepts "True" or "False" in any case. A DBNull
                    // cell turns into an empty string, which throws FormatException. In the Mass
                    // Flux (C.2.1) two-phase case this checkbox is overwritten later from a
                    // different column.
                    chkLiquidAtInlet.Checked = Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["IsLiquidOnlyAtInlet"].ToString());
                    txtCompress.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Compressibility"].ToString();
                    cboViscosity.SelectedIndex = FindInCombo(ref cboViscosity, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["ViscosityUOM"].ToString());
                    //// called explictly as slection changed event is not called if it index ix == 0                    
                    if (cboViscosity.SelectedValue != null)
                    {
                        // The viscosity unit and value are recorded as the baseline, like the flow
                        // fields. Nothing is recorded for a blank value or when there is no
                        // selection.
                        sOldViscUnit = cboViscosity.SelectedValue.ToString();
                    }
                    txtViscosity.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Viscosity"].ToString();
                    if (txtViscosity.Text.Trim() != "")
                    {
                        sOldViscValue = Convert.ToDouble(txtViscosity.Text);
                    }
                    txtSpecificGravity.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SpecificGravity"].ToString();
                    chkSaturatedSteam.Checked = Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["IsSaturatedSteam"].ToString());
                    // A checked saturated-steam box disables the relieving-temperature field, and
                    // an unchecked one enables it. The field's text is still loaded below either
                    // way.
                    if (chkSaturatedSteam.Checked)
                    {
                        txtRelievTemp.Enabled = false;
                    }
                    else
                    {
                        txtRelievTemp.Enabled = true;
                    }
                    // The five pressure units fill slots 0 to 4 of oldPressureUnit, in this order:
                    // atmospheric, system MAWP, operating, set, overpressure. Slot 5 is filled
                    // only in the sub-cooled two-phase branch.
                    cboAtmPressUOM.SelectedIndex = FindInCombo(ref cboAtmPressUOM, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["AtmPressUOM"].ToString());
                    if (cboAtmPressUOM.SelectedValue != null)
                    {
                        oldPressureUnit[0] = cboAtmPressUOM.SelectedValue.ToString();

                    }
                    cboSysMAWPUOM.SelectedIndex = FindInCombo(ref cboSysMAWPUOM, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SystemMAWPUOM"].ToString());
                    if (cboSysMAWPUOM.SelectedValue != null)
                    {
                        oldPressureUnit[1] = cboSysMAWPUOM.SelectedValue.ToString();

                    }
                    cboOpPressUOM.SelectedIndex = FindInCombo(ref cboOpPressUOM, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["OperatingPressUOM"].ToString());
                    if (cboOpPressUOM.SelectedValue != null)
                    {
                        oldPressureUnit[2] = cboOpPressUOM.SelectedValue.ToString();
                    }
                    cboSetPUOM.SelectedIndex = FindInCombo(ref cboSetPUOM, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SetPressUOM"].ToString());

                    // If the set-pressure combo ends up with no selection, it falls back to
                    // objHydroPRVParameters.PcfUnit when that is non-empty. That fallback does not
                    // update oldPressureUnit[3], so the slot keeps whatever it held before.
                    if (cboSetPUOM.SelectedValue != null)
                    {
                        oldPressureUnit[3] = cboSetPUOM.SelectedValue.ToString();
                    }
                    else if (objHydroPRVParameters.PcfUnit != "")
                    {
                        cboSetPUOM.SelectedValue = objHydroPRVParameters.PcfUnit;
                    }
                    cboOverPUOM.SelectedIndex = FindInCombo(ref cboOverPUOM, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["OverPressUOM"].ToString());
                    if (cboOverPUOM.SelectedValue != null)
                    {
                        oldPressureUnit[4] = cboOverPUOM.SelectedValue.ToString();
                    }

                    // The pressure values fill slots 0 to 4 of oldPressureValue, in the same order
                    // as the units above, so each slot pairs a value with its unit.
                    txtAtmPress.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["AtmPress"].ToString();
                    if (txtAtmPress.Text.Trim() != "")
                    {
                        oldPressureValue[0] = Convert.ToDouble(txtAtmPress.Text);
                    }

                    txtSysMAWP.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SystemMAWP"].ToString();
                    if (txtSysMAWP.Text.Trim() != "")
                    {
                        oldPressureValue[1] = Convert.ToDouble(txtSysMAWP.Text);
                    }

                    txtOperatePress.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["OperatingPress"].ToString();
                    if (txtOperatePress.Text.Trim() != "")
                    {
                        oldPressureValue[2] = Convert.ToDouble(txtOperatePress.Text);
                    }

                    txtSetPress.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SetPress"].ToString();
                    if (txtSetPress.Text.Trim() != "")
                    {
                        oldPressureValue[3] = Convert.ToDouble(txtSetPress.Text);
                    }

                    txtOverPressPer.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["OverPressurePercent"].ToString();
                    if (txtOverPressPer.Text.Trim() != "")
                    {
                        oldPressureValue[4] = Convert.ToDouble(txtOverPressPer.Text);
                    }
                    // The radio choice comes from the stored text, trimmed and compared exactly.
                    // So "10" matches but "10.0" does not. A value matching none of "10", "16" or
                    // "21" leaves all three radio buttons as they were.
                    if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["OverPressurePercent"].ToString().Trim() == "10")
                    {
                        // In the 10 percent case, rdo10 is enabled only when service conditions
                        // are present, but it is checked either way. The multivalve option is
                        // always disabled here. The fire-case option is enabled only when the
                        // size-basis value is 3, whatever the no-service checkbox says.
                        if (!chkNoServiceConditions.Checked)
                        {
                            rdo10.Enabled = true;
                        }
                        rdo10.Checked = true;
                        rdoMultivalve16.Enabled = false;
                        if (Convert.ToInt32(cboSizeBasis.SelectedValue) == 3)//Fire Case
                        {
                            rdoFireCase21.Enabled = true;
                        }
                        else
                        {
                            rdoFireCase21.Enabled = false;
                        }
                    }
                    else if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["OverPressurePercent"].ToString().Trim() == "16")
                    {
                        if (!chkNoServiceConditions.Checked)
                        {
                            rdoMultivalve16.Enabled = true;
                        }
                        rdoMultivalve16.Checked = true;
                        if (Convert.ToInt32(cboSizeBasis.SelectedValue) == 3)//Fire Case
                        {
                            rdoFireCase21.Enabled = true;
                        }
                        else
                        {
                            rdoFireCase21.Enabled = false;
                        }
                    }
                    else if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["OverPressurePercent"].ToString().Trim() == "21")
                    {
                        rdoMultivalve16.Enabled = false;
                        if (!chkNoServiceConditions.Checked)
                        {
                            rdoFireCase21.Enabled = true;
                        }
                        rdoFireCase21.Checked = true;
                        if (chkMultiValve.Checked)
                        {
                            if (!chkNoServiceConditions.Checked)
                            {
                                rdoMultivalve16.Enabled = true;
                            }
                        }
                        else
                        {
                            rdoMultivalve16.Enabled = false;
                        }
                    }
                    txtOverPress.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["OverPress"].ToString();
                    // The five temperature units fill slots 0 to 4 of s_tempOldUnit: saturated
                    // steam, relieving, operating, minimum design, maximum design. The values
                    // below use the same slots of s_tempOldValue.
                    cboSatSteamUOM.SelectedIndex = FindInCombo(ref cboSatSteamUOM, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SatTempUOM"].ToString());
                    if (cboSatSteamUOM.SelectedValue != null)
                    {
                        s_tempOldUnit[0] = cboSatSteamUOM.SelectedValue.ToString();
                    }
                    cboRelievUOM.SelectedIndex = FindInCombo(ref cboRelievUOM, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["RelievingTempUOM"].ToString());
                    if (cboRelievUOM.SelectedValue != null)
                    {
                        s_tempOldUnit[1] = cboRelievUOM.SelectedValue.ToString();
                    }
                    cboOperateUOM.SelectedIndex = FindInCombo(ref cboOperateUOM, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["OperatingTempUOM"].ToString());
                    if (cboOperateUOM.SelectedValue != null)
                    {
                        s_tempOldUnit[2] = cboOperateUOM.SelectedValue.ToString();
                    }
                    cboMinDesUOM.SelectedIndex = FindInCombo(ref cboMinDesUOM, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["MinDesignTempUOM"].ToString());
                    if (cboMinDesUOM.SelectedValue != null)
                    {
                        s_tempOldUnit[3] = cboMinDesUOM.SelectedValue.ToString();
                    }
                    cboMaxDesUOM.SelectedIndex = FindInCombo(ref cboMaxDesUOM, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["MaxDesignTempUOM"].ToString());
                    if (cboMaxDesUOM.SelectedValue != null)
                    {
                        s_tempOldUnit[4] = cboMaxDesUOM.SelectedValue.ToString();
                    }

                    txtSatSteam.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SatTemp"].ToString();
                    if (txtSatSteam.Text.Trim() != "")
                    {
                        s_tempOldValue[0] = Convert.ToDouble(txtSatSteam.Text);
                    }

                    // The relieving temperature is loaded even when it was disabled above for
                    // saturated steam. Its old value is still recorded.
                    txtRelievTemp.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["RelievingTemp"].ToString();
                    if (txtRelievTemp.Text.Trim() != "")
                    {
                        s_tempOldValue[1] = Convert.ToDouble(txtRelievTemp.Text);
                    }

                    txtOperateTemp.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["OperatingTemp"].ToString();
                    if (txtOperateTemp.Text.Trim() != "")
                    {
                        s_tempOldValue[2] = Convert.ToDouble(txtOperateTemp.Text);
                    }

                    txtMinDesignTemp.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["MinDesignTemp"].ToString();
                    if (txtMinDesignTemp.Text.Trim() != "")
                    {
                        s_tempOldValue[3] = Convert.ToDouble(txtMinDesignTemp.Text);
                    }

                    txtMaxDesignTemp.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["MaxDesignTemp"].ToString();
                    if (txtMaxDesignTemp.Text.Trim() != "")
                    {
                        s_tempOldValue[4] = Convert.ToDouble(txtMaxDesignTemp.Text);
                    }
                    // The back-pressure units fill oldBackPressureUnit slots 0 to 3: built-up,
                    // constant superimposed, variable superimposed, total. The inlet-loss unit
                    // combo after them is selected without recording an old unit.
                    cboBuiltUp.SelectedIndex = FindInCombo(ref cboBuiltUp, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["BuiltUpBackPressureUOM"].ToString());
                    if (cboBuiltUp.SelectedValue != null)
                    {
                        oldBackPressureUnit[0] = cboBuiltUp.SelectedValue.ToString();
                    }

                    cboConstSuper.SelectedIndex = FindInCombo(ref cboConstSuper, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["ConstSuperimposedPressUOM"].ToString());
                    if (cboConstSuper.SelectedValue != null)
                    {
                        oldBackPressureUnit[1] = cboConstSuper.SelectedValue.ToString();
                    }

                    cboVarSuper.SelectedIndex = FindInCombo(ref cboVarSuper, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["VarSuperimposedPressUOM"].ToString());
                    if (cboVarSuper.SelectedValue != null)
                    {
                        oldBackPressureUnit[2] = cboVarSuper.SelectedValue.ToString();
                    }

                    cboTotalBackP.SelectedIndex = FindInCombo(ref cboTotalBackP, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["TotalBackPressUOM"].ToString());
                    if (cboTotalBackP.SelectedValue != null)
                    {
                        oldBackPressureUnit[3] = cboTotalBackP.SelectedValue.ToString();
                    }

                    cboInletLossPer.SelectedIndex = FindInCombo(ref cboInletLossPer, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["InletLossUOM"].ToString());

                    // The back-pressure values fill oldBackPressureValue slots 0 to 3 in the same
                    // order as the units. Slot 4 takes the inlet-loss percent, which has no
                    // matching unit slot.
                    txtBuildup.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["BuiltUpBackPressure"].ToString();
                    if (txtBuildup.Text.Trim() != "")
                    {
                        oldBackPressureValue[0] = Convert.ToDouble(txtBuildup.Text);
                    }

                    txtConstSuper.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["ConstSuperimposedPress"].ToString();
                    if (txtConstSuper.Text.Trim() != "")
                    {
                        oldBackPressureValue[1] = Convert.ToDouble(txtConstSuper.Text);
                    }

                    txtVarSuper.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["VarSuperimposedPress"].ToString();
                    if (txtVarSuper.Text.Trim() != "")
                    {
                        oldBackPressureValue[2] = Convert.ToDouble(txtVarSuper.Text);
                    }

                    txtTotalBackPress.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["TotalBackPress"].ToString();
                    if (txtTotalBackPress.Text.Trim() != "")
                    {
                        oldBackPressureValue[3] = Convert.ToDouble(txtTotalBackPress.Text);
                    }

                    txtInletLossPer.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["InletLossPercent"].ToString();
                    if (txtInletLossPer.Text.Trim() != "")
                    {
                        oldBackPressureValue[4] = Convert.ToDouble(txtInletLossPer.Text);
                    }
                    // The inlet loss itself is shown as stored, and no old value is recorded for
                    // it.
                    txtInletLoss.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["InletLoss"].ToString();

                    cboRequiredArea.SelectedIndex = FindInCombo(ref cboRequiredArea, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["RequiredAreaUOM"].ToString());
                    if (cboRequiredArea.SelectedValue != null)
                    {
                        s_AreaOldUnit = cboRequiredArea.SelectedValue.ToString();
                    }
                    // A blank RequiredArea cell, including DBNull, which Convert.ToString turns
                    // into "", is read as 0. The value is then rounded to 3 decimals for English
                    // units and 2 otherwise. For example, 1.23456 shows as "1.235" in English and
                    // "1.23" in the other system.
                    if (cboSizeUOM.Text == "English")
                    {
                        txtRequiredArea.Text = Math.Round(Convert.ToDouble(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["RequiredArea"]) == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["RequiredArea"]), 3).ToString();
                    }
                    else
                    {
                        txtRequiredArea.Text = Math.Round(Convert.ToDouble(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["RequiredArea"]) == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["RequiredArea"]), 2).ToString();
                    }
                    if (txtRequiredArea.Text.Trim() != "")
                    {
                        s_AreaOldValue = Convert.ToDouble(txtRequiredArea.Text);
                    }
                    // With no service conditions, the preliminary area is cleared instead of
                    // loaded, matching the blanking of the noise and force fields further down.
                    if (!chkNoServiceConditions.Checked)
                    {
                        txtPreliminaryArea.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["PreliminaryArea"].ToString();
                    }
                    else
                    {
                        txtPreliminaryArea.Text = "";
                    }

                    /// If Two phase
                    if (cboFluidType.Text == "Two-Phase")
                    {
                        /// Gas Density // Liquid Density
                        cboDensityUnit.SelectedIndex = FindInCombo(ref cboDensityUnit, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["DensityUOM"].ToString());
                        /// called explictly as slection changed event is not called if it index ix == 0
                        if (cboDensityUnit.SelectedValue != null)
                        {
                            // Both density-unit fields take the same unit here. The sub-cooled
                            // branch below reselects the combo and updates only sOldDensUnit, so
                            // sOldDensTPSCUnit keeps this first value.
                            sOldDensUnit = cboDensityUnit.SelectedValue.ToString();
                            sOldDensTPSCUnit = cboDensityUnit.SelectedValue.ToString();
                        }
                        
                        // Gas and liquid densities share one unit combo, and each keeps its own
                        // old value.
                        txtDensity1.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["GasDensity"].ToString();
                        if (txtDensity1.Text.Trim() != "")
                        {
                            sOldDens1Value = Convert.ToDouble(txtDensity1.Text);
                        }
                        txtDensity2.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["LiquidDensity"].ToString();
                        if (txtDensity2.Text.Trim() != "")
                        {
                            sOldDens2Value = Convert.ToDouble(txtDensity2.Text);
                        }

                        //Specific Volume1 // Specific Volume2

                        cboSpecificVolume.SelectedIndex = FindInCombo(ref cboSpecificVolume, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SpecificVolumeUOM"].ToString());
                        /// called explictly as slection changed event is not called if it index ix == 0
                        if (cboSpecificVolume.SelectedValue != null)
                        {
                            sOldSpVolUnit = cboSpecificVolume.SelectedValue.ToString();
                        }
                        // Gas and liquid specific volumes share one unit combo, like the densities
                        // above.
                        txtSpecificVolume1.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["GasSpecificVolume"].ToString();
                        if (txtSpecificVolume1.Text.Trim() != "")
                        {
                            sOldSpVol1Value = Convert.ToDouble(txtSpecificVolume1.Text);
                        }
                        txtSpecificVolume2.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["LiquidSpecificVolume"].ToString();
                        if (txtSpecificVolume2.Text.Trim() != "")
                        {
                            sOldSpVol2Value = Convert.ToDouble(txtSpecificVolume2.Text);
                        }

                        // The two-phase subtype is matched by the combo's exact display text. A
                        // subtype with any other text loads only the shared density and
                        // specific-volume fields above.
                        if (cboTwoPhaseType.Text == "Mass Flux from Direct Integration (C.2.1)")
                        {
                            // For the Mass Flux (C.2.1) subtype, density entry is forced and the
                            // specific-volume option is disabled. The liquid-at-inlet checkbox and
                            // K are replaced with their two-phase columns, overwriting what was
                            // loaded earlier.
                            rdoDensity.Checked = true;
                            rdoSpecificVolume.Enabled = false;
                            chkLiquidAtInlet.Checked = Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["IsLiqOnlyAtInlet_Tphase"]);

                            txtKCpCv.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["K_CpByCv_Tphase"].ToString();

                            // The mass-flux value is loaded before its unit in both subtypes that
                            // use it. Both are recorded as the baseline.
                            txtMassFluxTwoPhase.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["MassFlux"].ToString();
                            if (txtMassFluxTwoPhase.Text.Trim() != "")
                            {
                                sOldMassFluxValue = Convert.ToDouble(txtMassFluxTwoPhase.Text);
                            }
                            cboMassFlux.SelectedIndex = FindInCombo(ref cboMassFlux, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["MassFluxUOM"].ToString());
                            if (cboMassFlux.SelectedValue != null)
                            {
                                sOldMassFluxUnit = cboMassFlux.SelectedValue.ToString();
                            }
                        }
                        else if (cboTwoPhaseType.Text == "Flashing / Non-Flashing 2-Phase (C.2.2)")
                        {
                            // In the C.2.2 subtype, the molecular-weight label is reused to
                            // caption the combined specific volume at 90% P1.
                            lblMolecularWeight.Text = "Combined Sp.Vol@90% P1";
                            lblMolecularWeight.ForeColor = Color.Black;

                            txtKCpCv.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["K_CpByCv_Tphase"].ToString();

                            txtMassFluxTwoPhase.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["MassFlux"].ToString();
                            if (txtMassFluxTwoPhase.Text.Trim() != "")
                            {
                                sOldMassFluxValue = Convert.ToDouble(txtMassFluxTwoPhase.Text);
                            }
                            cboMassFlux.SelectedIndex = FindInCombo(ref cboMassFlux, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["MassFluxUOM"].ToString());
                            if (cboMassFlux.SelectedValue != null)
                            {
                                sOldMassFluxUnit = cboMassFlux.SelectedValue.ToString();
                            }
                            // Both radio buttons are set from stored flags. If they share a
                            // container and both flags are true, the second assignment leaves
                            // specific volume checked. If both are false, neither is checked.
                            rdoDensity.Checked = Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["IsDensity_Tphase"]);
                            rdoSpecificVolume.Checked = Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["IsSpecVolume_Tphase"]);
                            // Each combined specific volume is loaded with its own unit combo and
                            // old value/unit pair.
                            txtCombinedSpvol90P1.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["CombinedSpecVolAt90PerP1_Tphase"].ToString();
                            if (txtCombinedSpvol90P1.Text.Trim() != "")
                            {
                                sOldCombinedSpVol90P1Value = Convert.ToDouble(txtCombinedSpvol90P1.Text);
                            }
                            cboCombinedSpVol90P1.SelectedIndex = FindInCombo(ref cboCombinedSpVol90P1, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["CombinedSpecVolAt90PerP1UOM_Tphase"].ToString());
                            if (cboCombinedSpVol90P1.SelectedValue != null)
                            {
                                sOldCombinedSpVol90P1Unit = cboCombinedSpVol90P1.SelectedValue.ToString();

                            }
                            txtCombinedSpvolInlet.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["CombinedSpecVolAtInlet_Tphase"].ToString();
                            if (txtCombinedSpvolInlet.Text.Trim() != "")
                            {
                                sOldcombinedspvolInletValue = Convert.ToDouble(txtCombinedSpvolInlet.Text);
                            }
                            cbocombinedspvolInlet.SelectedIndex = FindInCombo(ref cbocombinedspvolInlet, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["CombinedSpecVolAtInletUOM_Tphase"].ToString());
                            if (cbocombinedspvolInlet.SelectedValue != null)
                            {
                                sOldcombinedspvolInletUnit = cbocombinedspvolInlet.SelectedValue.ToString();
                            }
                        }
                        else if (cboTwoPhaseType.Text == "Sub-cooled / Saturated Liquid (C.2.3)")
                        {
                            // The sub-cooled subtype fixes the density radio buttons on and
                            // disables the specific-volume alternatives, whatever was saved. Its
                            // specific-volume values are still loaded below.
                            rdoLiqDnstAtInlet.Checked = true;
                            rdoLiquidSpecificVolume.Checked = false;
                            rdoLiquidSpecificVolume.Enabled = false;
                            rdoTwoPLiqDensity90Sat.Checked = true;
                            rdoTwoPSpVol90Sat.Checked = false;
                            rdoTwoPSpVol90Sat.Enabled = false;
                            txtKCpCv.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["K_CpByCv_Tphase"].ToString();
                            // The vapor pressure uses slot 5 of the pressure arrays. This is the
                            // only place in the method where slot 5 is written.
                            txtVaporPressure.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["VaporPressure_Tphase"].ToString();
                            if (txtVaporPressure.Text.Trim() != "")
                            {
                                oldPressureValue[5] = Convert.ToDouble(txtVaporPressure.Text);
                            }
                            //Liq. Density at Inlet // Liq. Specific Volume at Inlet
                            txtLiquidDensityTwoPhaseSubCooled.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["LiqDensityAtInlet_Tphase"].ToString();
                            if (txtLiquidDensityTwoPhaseSubCooled.Text.Trim() != "")
                            {
                                sOldDensTPSCValue = Convert.ToDouble(txtLiquidDensityTwoPhaseSubCooled.Text);
                            }
                            txtLiquidSpecifiVolumeTPSC.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["LiqSpecVolume_Tphase"].ToString();
                            if (txtLiquidSpecifiVolumeTPSC.Text.Trim() != "")
                            {
                                sOldSpVolTPSCValue = Convert.ToDouble(txtLiquidSpecifiVolumeTPSC.Text);
                            }
                            //Liq. Density at 90%  (if P1) // Liq. Specific Volume at 90%  (if P1)
                            txtTwoPLiqDensity90Sat.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["LiqDensityAt90PerSat_Tphase"].ToString();
                            if (txtTwoPLiqDensity90Sat.Text.Trim() != "")
                            {
                                sOldLiqDensAt90PerSatValue = Convert.ToDouble(txtTwoPLiqDensity90Sat.Text);
                            }
                            txtTwoPSpVol90Sat.Text = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SpecVolAt90PerSat_Tphase"].ToString();
                            if (txtTwoPSpVol90Sat.Text.Trim() != "")
                            {
                                sOldSoVolAt90PerSatValue = Convert.ToDouble(txtTwoPSpVol90Sat.Text);
                            }
                            cboVaporPressureTwoPhase.SelectedIndex = FindInCombo(ref cboVaporPressureTwoPhase, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["VaporPressureUOM_Tphase"].ToString());
                            if (cboVaporPressureTwoPhase.SelectedValue != null)
                            {
                                oldPressureUnit[5] = cboVaporPressureTwoPhase.SelectedValue.ToString();
                            }
                            cboLiquidDensityAt90PerSat.SelectedIndex = FindInCombo(ref cboLiquidDensityAt90PerSat, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["LiqDensityAt90PerSatUOM_Tphase"].ToString());
                            if (cboLiquidDensityAt90PerSat.SelectedValue != null)
                            {
                                sOldLiqDensAt90PerSatUnit = cboLiquidDensityAt90PerSat.SelectedValue.ToString();
                            }
                            cboSoVolAt90PerSat.SelectedIndex = FindInCombo(ref cboSoVolAt90PerSat, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SpecVolAt90PerSatUOM_Tphase"].ToString());
                            if (cboSoVolAt90PerSat.SelectedValue != null)
                            {
                                sOldSoVolAt90PerSatUnit = cboSoVolAt90PerSat.SelectedValue.ToString();
                            }
                            //Liq. Density at Inlet // Liq. Specific Volume at Inlet
                            cboDensityUnit.SelectedIndex = FindInCombo(ref cboDensityUnit, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["LiqDensityAtInletUOM_Tphase"].ToString());
                            if (cboDensityUnit.SelectedValue != null)
                            {
                                sOldDensUnit = cboDensityUnit.SelectedValue.ToString();
                            }
                            cboSpecificVolume.SelectedIndex = FindInCombo(ref cboSpecificVolume, clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["LiqSpecVolumeUOM_Tphase"].ToString());
                            if (cboSpecificVolume.SelectedValue != null)
                            {
                                sOldSpVolUnit = cboSpecificVolume.SelectedValue.ToString();
                            }

                        }
                    }
                    ///
                    /// end of two phase
                    ///

                    IsDataLoading = true;
                    // The tag comes from row 0 of a different table, the one named by
                    // sHSPRVSelection in the global settings, not from the service-condition
                    // table.
                    txtTag.Text = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["Tag"].ToString();

                    // The rupture-disk combo mirrors the checkbox: index 1 when checked, index 0
                    // when not.
                    chkHasRuptureDisk.Checked = Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["HasRuptureDisk"].ToString());
                    if (chkHasRuptureDisk.Checked)
                    {
                        cboHasRuptureDisk.SelectedIndex = 1;
                    }
                    else { cboHasRuptureDisk.SelectedIndex = 0; }

                    chkPRVInstalled.Checked = Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["IsPRVInstalled"].ToString());
                    // All three flow-rate unit combos are set from the same FlowRateUOM column. So
                    // the vapor and liquid flows take the unit of the required flow, and their
                    // old-unit slots 1 and 2 are recorded from that unit.
                    cboReqPFlowUOM.SelectedValue = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["FlowRateUOM"].ToString();
                    cboReqPFlowUOM2.SelectedValue = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["FlowRateUOM"].ToString();
                    cboReqPFlowUOM3.SelectedValue = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["FlowRateUOM"].ToString();
                    if (cboReqPFlowUOM.SelectedValue != null)
                    {
                        oldFlowRateUnit[0] = cboReqPFlowUOM.SelectedValue.ToString();
                    }
                    if (cboReqPFlowUOM2.SelectedValue != null)
                    {
                        oldFlowRateUnit[1] = cboReqPFlowUOM2.SelectedValue.ToString();
                    }
                    if (cboReqPFlowUOM3.SelectedValue != null)
                    {
                        oldFlowRateUnit[2] = cboReqPFlowUOM3.SelectedValue.ToString();
                    }
                    if (!chkNoServiceConditions.Checked)
                    {
                        txtNoise.Text = Math.Round(Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Noise"]), 2).ToString();
                        txtNoise100.Text = Math.Round(Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["Noise100ft"]), 2).ToString();
                        txtReactionForce.Text = Math.Round(Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["ReactionForce"]), 2).ToString();
                    }
                    else
                    {
                        txtNoise.Text = "";
                        txtNoise100.Text = "";
                        txtReactionForce.Text = "";
                    }
                    // The warning label and its details button are enabled only after every field
                    // has loaded. An exception earlier leaves them as they were.
                    lblWarning.Enabled = true;
                    btnWarningDetails.Enabled = true;
                    // Cleared last so that all earlier control changes, including the repeated
                    // unit selections, happen while loading is still flagged.
                    IsDataLoading = false;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }
    }
}
