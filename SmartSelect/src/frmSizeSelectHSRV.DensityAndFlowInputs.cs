/*
 * Keeps the fluid-property and flow inputs of the sizing form in step with each other and with the
 * first row of the service-condition table. Text handlers derive density from specific volume or
 * the reverse, and turn a field's caption red with an asterisk while it is empty. Unit-combo
 * handlers rescale the shown values from the remembered unit to the new one, and only then record
 * the new unit. Fields such as sOldDens1Value and sOldDensUnit remember the last value and unit. A
 * text handler converts that remembered value into the current unit and calls ClearRequiredArea
 * only when the result no longer matches, so a unit change alone does not clear it. Each handler
 * catches its own exceptions, shows the message and writes it to the error log.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using SmartSelect.Classes;
using static QuaroDor.clsUnitsConversion;
using SmartSelect;
using System.Linq;


namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : System.Windows.Forms.Form
    {
        #region Events
        /// <summary>
        /// Runs in three stages. If density is the chosen input, it derives gas specific volume.
        /// For the two-phase C.2.1 or C.2.2 cases it checks whether the density really changed.
        /// Finally it stores the text under GasDensity and remembers it. For example, with
        /// sOldDens1Value 1.5 and no unit change, the round trip gives 1.5 and the text "1.5"
        /// matches, so nothing is cleared; typing "1.6" clears.
        /// </summary>
        private void txtDensity1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdoDensity.Checked)
                {
                    if (txtDensity1.Text != string.Empty)
                    {
                        // Specific volume follows every density typed; a lone "." is not yet a
                        // number.
                        if (txtDensity1.Text.Trim() != ".")
                        {
                            // The result is rounded to 3 places. Writing txtSpecificVolume1.Text
                            // raises txtSpecificVolume1_TextChanged, which writes a density back
                            // only when rdoSpecificVolume is checked.
                            txtSpecificVolume1.Text = Math.Round(Calculate_Specific_Volume(Convert.ToDouble(txtDensity1.Text), cboDensityUnit.Text), 3).ToString();
                        }
                    }
                    else
                    {
                        // Emptying the density also empties the derived specific volume, so the
                        // pair never shows a stale value.
                        txtSpecificVolume1.Text = "";
                    }
                }

                // The null check on SelectedValue protects the ToString call on the unit below.
                if (cboDensityUnit.SelectedValue != null && txtDensity1.Text.Trim() != "")
                {
                    // && binds tighter than ||, so the C.2.2 selection alone enables the check
                    // whatever the fluid type text is.
                    if ((cboFluidType.Text.ToUpper() == "TWO-PHASE" && cboTwoPhaseType.Text == "Mass Flux from Direct Integration (C.2.1)") || cboTwoPhaseType.Text == "Flashing / Non-Flashing 2-Phase (C.2.2)")
                    {
                        // The remembered value is re-expressed in the current unit. The remembered
                        // unit goes through the conversion class's base unit, then into the
                        // current unit. During a unit change, cboDensityUnit_TextChanged rewrites
                        // the text before it updates sOldDensUnit, so this round trip reproduces
                        // the new text and nothing is cleared.
                        double dDensValue = objclsUnitsConversion.convertDensityToKg3H(sOldDens1Value, sOldDensUnit);
                        // The comparison is between strings. The text counts as unchanged only
                        // when it equals the default formatting of the number rounded to 3 places.
                        if (Convert.ToString(Math.Round(objclsUnitsConversion.convertDensityFromKg3H(dDensValue, cboDensityUnit.SelectedValue.ToString()), 3)) != txtDensity1.Text)
                        {
                            ClearRequiredArea();
                        }
                    }
                }

                if (txtDensity1.Text.Trim() != "-" && txtDensity1.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition(txtDensity1.Text, "GasDensity");
                    if (txtDensity1.Text.Trim() != string.Empty)
                    {
                        // Kept for the next change check and for rescaling when the density unit
                        // changes.
                        sOldDens1Value = Convert.ToDouble(txtDensity1.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is the exception text with the handler name appended, and the log
                // entry is tagged with the form's name.
                frmMsgBox.Show(ex.Message + "txtDensity1_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtDensity1_TextChanged");
            }
        }

        /// <summary>
        /// This is the liquid-side twin of txtDensity1_TextChanged. Like that handler, it
        /// overwrites specific volume on every change, and it may also derive specific gravity.
        /// </summary>
        private void txtDensity2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Unlike the gas handler, the partial-input guard wraps every step here. An empty
                // liquid density leaves txtSpecificVolume2 as it was instead of emptying it.
                if (txtDensity2.Text.Trim() != "-" && txtDensity2.Text.Trim() != ".")
                {
                    if (rdoDensity.Checked)
                    {
                        if (txtDensity2.Text != string.Empty)
                        {
                            // Setting txtSpecificVolume2.Text raises
                            // txtSpecificVolume2_TextChanged, which converts back only when
                            // rdoSpecificVolume is checked.
                            txtSpecificVolume2.Text = Math.Round(Calculate_Specific_Volume(Convert.ToDouble(txtDensity2.Text), cboDensityUnit.Text), 3).ToString();
                        }
                    }

                    if (cboDensityUnit.SelectedValue != null && txtDensity2.Text.Trim() != "")
                    {
                        if ((cboFluidType.Text.ToUpper() == "TWO-PHASE" && cboTwoPhaseType.Text == "Mass Flux from Direct Integration (C.2.1)") || cboTwoPhaseType.Text == "Flashing / Non-Flashing 2-Phase (C.2.2)")
                        {
                            double dDensValue = objclsUnitsConversion.convertDensityToKg3H(sOldDens2Value, sOldDensUnit);
                            // When the remembered value converts to 0 or less, for example an
                            // sOldDens2Value of 0, the change check is skipped and
                            // ClearRequiredArea is not called.
                            if (Math.Round(objclsUnitsConversion.convertDensityFromKg3H(dDensValue, cboDensityUnit.SelectedValue.ToString()), 3) > 0)
                            {
                                if (Convert.ToString(Math.Round(objclsUnitsConversion.convertDensityFromKg3H(dDensValue, cboDensityUnit.SelectedValue.ToString()), 3)) != txtDensity2.Text)
                                {
                                    ClearRequiredArea();
                                }
                            }
                        }
                    }

                    // Stored under LiquidDensity before the value is remembered, so
                    // ServiceCondition sees every numeric or empty entry.
                    InsertTxtValueToServiceCondition(txtDensity2.Text, "LiquidDensity");
                    if (txtDensity2.Text != string.Empty)
                    {
                        sOldDens2Value = Convert.ToDouble(txtDensity2.Text);
                    }
                    // Specific gravity is filled only while its box is empty and both set pressure
                    // and relieving temperature are present. A specific gravity already shown is
                    // never overwritten here.
                    if ((!string.IsNullOrEmpty(txtDensity2.Text) && txtSpecificGravity.Text.Trim() == "") && (txtSetPress.Text.Trim() != "" && txtRelievTemp.Text.Trim() != ""))
                    {
                        // Calculate_Specific_gravity takes no arguments, so it reads its inputs
                        // itself. The result is rounded to 3 places.
                        txtSpecificGravity.Text = Math.Round(Calculate_Specific_gravity(), 3).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtDensity2_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtDensity2_TextChanged");
            }
        }

        /// <summary>
        /// Mirrors the density handler for the gas side. When specific volume is the chosen input,
        /// Calculate_rho1 turns it into a density for txtDensity1. That handler derives specific
        /// volume only when rdoDensity is checked. The change check here runs for every fluid type,
        /// not only the two-phase cases.
        /// </summary>
        private void txtSpecificVolume1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdoSpecificVolume.Checked)
                {
                    if (txtSpecificVolume1.Text != string.Empty)
                    {
                        // The unit passed is the combo's SelectedValue, so a combo without a
                        // selection throws here and ends in the catch block.
                        txtDensity1.Text = Math.Round(Calculate_rho1(Convert.ToDouble(txtSpecificVolume1.Text), cboSpecificVolume.SelectedValue.ToString()), 3).ToString();
                    }
                }

                if (cboSpecificVolume.SelectedValue != null && txtSpecificVolume1.Text.Trim() != "")
                {
                    // Same round-trip test as for density: the remembered value goes from the
                    // remembered unit to the metric base and then into the current unit.
                    double dSpVol = objclsUnitsConversion.convertSpecVolToMetric(sOldSpVol1Value, sOldSpVolUnit);
                    if (Convert.ToString(Math.Round(objclsUnitsConversion.convertSpecVolFromMetric(dSpVol, cboSpecificVolume.SelectedValue.ToString()), 3)) != txtSpecificVolume1.Text)
                    {
                        ClearRequiredArea();
                    }
                }

                // This field has no "-" or "." guard, so the text is stored under
                // GasSpecificVolume on every change.
                InsertTxtValueToServiceCondition(txtSpecificVolume1.Text, "GasSpecificVolume");
                if (txtSpecificVolume1.Text != string.Empty)
                {
                    sOldSpVol1Value = Convert.ToDouble(txtSpecificVolume1.Text);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtSpecificVolume1_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtSpecificVolume1_TextChanged");
            }
        }

        /// <summary>
        /// Liquid-side twin of txtSpecificVolume1_TextChanged. It writes txtDensity2, and its
        /// change check compares numbers rather than text.
        /// </summary>
        private void txtSpecificVolume2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdoSpecificVolume.Checked)
                {
                    if (txtSpecificVolume2.Text != string.Empty)
                    {
                        txtDensity2.Text = Math.Round(Calculate_rho1(Convert.ToDouble(txtSpecificVolume2.Text), cboSpecificVolume.SelectedValue.ToString()), 3).ToString();
                    }
                }

                if (cboSpecificVolume.SelectedValue != null && txtSpecificVolume2.Text.Trim() != "")
                {
                    double dSpVol = objclsUnitsConversion.convertSpecVolToMetric(sOldSpVol2Value, sOldSpVolUnit);
                    // Both sides are rounded to 2 places, so small edits do not count as a change.
                    // For example, a remembered 0.0123 and a typed 0.014 both round to 0.01 and
                    // nothing is cleared. A remembered metric value of 0 skips the check entirely.
                    if ((dSpVol != 0) && Math.Round(objclsUnitsConversion.convertSpecVolFromMetric(dSpVol, cboSpecificVolume.SelectedValue.ToString()), 2) != Math.Round(Convert.ToDouble(txtSpecificVolume2.Text), 2))
                    {
                        // Typing exactly "0" never clears the required area.
                        if (txtSpecificVolume2.Text != "0")
                        {
                            ClearRequiredArea();
                        }
                    }
                }

                if (txtSpecificVolume2.Text.Trim() != "-" && txtSpecificVolume2.Text.Trim() != ".")
                {
                    // Stored under LiquidSpecificVolume, then remembered for the next comparison
                    // and the next unit rescale.
                    InsertTxtValueToServiceCondition(txtSpecificVolume2.Text, "LiquidSpecificVolume");
                    if (txtSpecificVolume2.Text != string.Empty)
                    {
                        sOldSpVol2Value = Convert.ToDouble(txtSpecificVolume2.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtSpecificVolume2_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtSpecificVolume2_TextChanged");
            }
        }

        /// <summary>
        /// Handles the two-phase mass flux. It clears only on a real value change, shows the
        /// caption state, then stores the text under MassFlux and remembers it.
        /// </summary>
        private void txtMassFluxTwoPhase_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboMassFlux.SelectedValue != null && txtMassFluxTwoPhase.Text.Trim() != "")
                {
                    // Converts the remembered flux from its remembered unit into the conversion
                    // class's base unit, then into the selected unit. The result is compared as
                    // text rounded to 3 places.
                    double dMassFlux = objclsUnitsConversion.convertMassFluxTolbsft2(sOldMassFluxValue, sOldMassFluxUnit);
                    if (Convert.ToString(Math.Round(objclsUnitsConversion.convertMassFluxFromlbsft2(dMassFlux, cboMassFlux.SelectedValue.ToString()), 3)) != txtMassFluxTwoPhase.Text)
                    {
                        ClearRequiredArea();
                    }
                }

                if (!string.IsNullOrEmpty(txtMassFluxTwoPhase.Text))
                {
                    // The mass-flux caption lives in lblMolecularWeight, which
                    // txtCombinedSpvol90P1_TextChanged also rewrites. Whichever handler runs last
                    // decides its text.
                    lblMolecularWeight.ForeColor = Color.Black;
                    lblMolecularWeight.Text = "  Mass Flux";
                }
                else
                {
                    lblMolecularWeight.Text = " * Mass Flux";
                    lblMolecularWeight.ForeColor = Color.Red;
                }
                if (txtMassFluxTwoPhase.Text.Trim() != "-" && txtMassFluxTwoPhase.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition(txtMassFluxTwoPhase.Text, "MassFlux");
                    if (txtMassFluxTwoPhase.Text != string.Empty)
                    {
                        sOldMassFluxValue = Convert.ToDouble(txtMassFluxTwoPhase.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtMassFluxTwoPhase_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtMassFluxTwoPhase_TextChanged");
            }
        }

        /// <summary>
        /// Rescales the viscosity when its unit changes. The value goes from the remembered unit to
        /// centipoise and then into the new unit, and both conversions also take the specific
        /// gravity. Nothing is converted while sOldViscUnit is still empty, so the first selection
        /// only records the unit.
        /// </summary>
        private void cboViscosity_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sOldViscUnit != string.Empty && !string.IsNullOrEmpty(cboViscosity.Text) && !string.IsNullOrEmpty(txtViscosity.Text.ToString()))
                {
                    // The pre-conversion value is remembered before the text is overwritten.
                    sOldViscValue = Convert.ToDouble(txtViscosity.Text);
                    double value = Convert.ToDouble(txtViscosity.Text);
                    double dcentipoise = objclsUnitsConversion.convertViscosityToCentipoise(value, sOldViscUnit, Convert.ToDouble(txtSpecificGravity.Text));
                    txtViscosity.Text = Convert.ToString(Math.Round(objclsUnitsConversion.convertViscosityFromCentipoise(dcentipoise, cboViscosity.SelectedValue.ToString(), Convert.ToDouble(txtSpecificGravity.Text)), 3));
                }
                if (!string.IsNullOrEmpty(cboViscosity.Text))
                {
                    // The new unit is recorded after the conversion, because the conversion above
                    // must read the previous unit from sOldViscUnit.
                    sOldViscUnit = cboViscosity.SelectedValue.ToString();
                }
                // While data is loading, the unit is not written back, so loading a record does
                // not write its own unit value back into it.
                if (!IsDataLoading)
                {
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["ViscosityUOM"] = cboViscosity.SelectedValue;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboViscosity_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboViscosity_TextChanged");
            }
        }

        /// <summary>
        /// Every change, even retyping the same number, calls ClearRequiredArea, because no earlier
        /// value is remembered here.
        /// </summary>
        private void txtCompress_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ClearRequiredArea();
                // The comparison is exact and case-sensitive, so the required-field caption
                // changes only when the fluid type reads "Gas".
                if (cboFluidType.Text == "Gas")
                {
                    if (!string.IsNullOrEmpty(txtCompress.Text))
                    {
                        lblCompressibility.ForeColor = Color.Black;
                        lblCompressibility.Text = " Compressibility";
                    }
                    else
                    {
                        lblCompressibility.Text = "* Compressibility";
                        lblCompressibility.ForeColor = Color.Red;
                    }
                }
                if (txtCompress.Text.Trim() != "-" && txtCompress.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition(txtCompress.Text, "Compressibility");
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtCompress_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtCompress_TextChanged");
            }
        }

        /// <summary>
        /// Rescales the density values when the density unit changes. The first selection, while
        /// sOldDensUnit is empty, only records the unit. After that, the shown densities are
        /// converted from the remembered unit to the new one before the new unit is stored. This
        /// order lets txtDensity1_TextChanged and txtDensity2_TextChanged see an unchanged value,
        /// so they do not clear the required area.
        /// </summary>
        private void cboDensityUnit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboDensityUnit.SelectedValue != null)
                {
                    if (sOldDensUnit != string.Empty && !string.IsNullOrEmpty(cboDensityUnit.SelectedValue.ToString()))
                    {
                        // Gas and liquid densities are rescaled only for these two-phase cases.
                        // For other selections their numbers stay as typed under the new unit.
                        if ((cboFluidType.Text.ToUpper() == "TWO-PHASE" && cboTwoPhaseType.Text == "Mass Flux from Direct Integration (C.2.1)") || cboTwoPhaseType.Text == "Flashing / Non-Flashing 2-Phase (C.2.2)")
                        {
                            if (!string.IsNullOrEmpty(txtDensity1.Text))
                            {
                                // Remembering the pre-conversion value first is what makes the
                                // text handler's round trip match. For example, 2 in the old unit
                                // is converted to the base unit and into the new unit. Back in
                                // txtDensity1_TextChanged, that same 2 goes through the same
                                // conversion and gives the new text.
                                sOldDens1Value = Convert.ToDouble(txtDensity1.Text);
                                double dValue = Convert.ToDouble(txtDensity1.Text);
                                double dDensity_Conv;
                                dDensity_Conv = objclsUnitsConversion.convertDensityToKg3H(dValue, sOldDensUnit);
                                txtDensity1.Text = Convert.ToString(Math.Round(objclsUnitsConversion.convertDensityFromKg3H(dDensity_Conv, cboDensityUnit.SelectedValue.ToString()), 3));
                            }
                            if (!string.IsNullOrEmpty(txtDensity2.Text))
                            {
                                sOldDens2Value = Convert.ToDouble(txtDensity2.Text);
                                double dValue = Convert.ToDouble(txtDensity2.Text);
                                double dDensity_Conv;
                                dDensity_Conv = objclsUnitsConversion.convertDensityToKg3H(dValue, sOldDensUnit);
                                txtDensity2.Text = Convert.ToString(Math.Round(objclsUnitsConversion.convertDensityFromKg3H(dDensity_Conv, cboDensityUnit.SelectedValue.ToString()), 3));
                            }
                        }

                        // SelectedIndex 2 of the two-phase type list gets its subcooled liquid
                        // density rescaled as well.
                        if (cboFluidType.Text == "Two-Phase" && cboTwoPhaseType.SelectedIndex == 2)
                        {
                            if (!string.IsNullOrEmpty(txtLiquidDensityTwoPhaseSubCooled.Text))
                            {
                                sOldDensTPSCValue = Convert.ToDouble(txtLiquidDensityTwoPhaseSubCooled.Text);
                                double dValue = Convert.ToDouble(txtLiquidDensityTwoPhaseSubCooled.Text);
                                double dDensity_Conv;
                                dDensity_Conv = objclsUnitsConversion.convertDensityToKg3H(dValue, sOldDensUnit);
                                txtLiquidDensityTwoPhaseSubCooled.Text = Convert.ToString(Math.Round(objclsUnitsConversion.convertDensityFromKg3H(dDensity_Conv, cboDensityUnit.SelectedValue.ToString()), 3));
                            }
                            if (cboDensityUnit.SelectedIndex > -1)
                            {
                                // The 90%-saturation liquid density combo is given the same index.
                                // This relies on both combos listing their units in the same
                                // order.
                                cboLiquidDensityAt90PerSat.SelectedIndex = cboDensityUnit.SelectedIndex;
                            }
                        }

                        // DensityUOM is written only inside the branch that requires a remembered
                        // unit, so the first selection does not write it.
                        if (!IsDataLoading)
                        {
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["DensityUOM"] = cboDensityUnit.SelectedValue;
                        }
                    }
                    if (!string.IsNullOrEmpty(cboDensityUnit.Text))
                    {
                        // The new unit is stored last, after every conversion has read the old
                        // one.
                        sOldDensUnit = cboDensityUnit.SelectedValue.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboDensityUnit_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboDensityUnit_TextChanged");
            }
        }

        /// <summary>
        /// Rescales all three specific volumes when their shared unit changes. All three are
        /// remembered first, then each is converted from sOldSpVolUnit to metric and into the new
        /// unit. The text handlers run during the rewrite and compare against those remembered
        /// values. The first selection, while sOldSpVolUnit is empty, converts nothing.
        /// </summary>
        private void cboSpecificVolume_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sOldSpVolUnit != string.Empty && !string.IsNullOrEmpty(cboSpecificVolume.Text))
                {
                    if (txtSpecificVolume1.Text.Trim() != "")
                    {
                        sOldSpVol1Value = Convert.ToDouble(txtSpecificVolume1.Text);
                    }
                    if (txtSpecificVolume2.Text.Trim() != "")
                    {
                        sOldSpVol2Value = Convert.ToDouble(txtSpecificVolume2.Text);
                    }
                    // The two-phase subcooled value is remembered too, so its comparison sees the
                    // same pre-conversion number.
                    if (txtLiquidSpecifiVolumeTPSC.Text.Trim() != "")
                    {
                        sOldSpVolTPSCValue = Convert.ToDouble(txtLiquidSpecifiVolumeTPSC.Text);
                    }
                    if (!string.IsNullOrEmpty(txtSpecificVolume1.Text))
                    {
                        double dValue = Convert.ToDouble(txtSpecificVolume1.Text);
                        double dVolume_Conv;
                        dVolume_Conv = objclsUnitsConversion.convertSpecVolToMetric(dValue, sOldSpVolUnit);
                        txtSpecificVolume1.Text = Convert.ToString(Math.Round(objclsUnitsConversion.convertSpecVolFromMetric(dVolume_Conv, cboSpecificVolume.SelectedValue.ToString()), 3));
                    }
                    if (!string.IsNullOrEmpty(txtSpecificVolume2.Text))
                    {
                        double dValue = Convert.ToDouble(txtSpecificVolume2.Text);
                        double dVolume_Conv;
                        dVolume_Conv = objclsUnitsConversion.convertSpecVolToMetric(dValue, sOldSpVolUnit);
                        txtSpecificVolume2.Text = Convert.ToString(Math.Round(objclsUnitsConversion.convertSpecVolFromMetric(dVolume_Conv, cboSpecificVolume.SelectedValue.ToString()), 3));
                    }
                    if (!string.IsNullOrEmpty(txtLiquidSpecifiVolumeTPSC.Text))
                    {
                        double dValue = Convert.ToDouble(txtLiquidSpecifiVolumeTPSC.Text);
                        dValue = objclsUnitsConversion.convertSpecVolToMetric(dValue, sOldSpVolUnit);
                        txtLiquidSpecifiVolumeTPSC.Text = Convert.ToString(Math.Round(objclsUnitsConversion.convertSpecVolFromMetric(dValue, cboSpecificVolume.SelectedValue.ToString()), 3));
                    }
                }
                if (!string.IsNullOrEmpty(cboSpecificVolume.Text))
                {
                    // Stored only after the rescaling above, which must still read the previous
                    // unit.
                    sOldSpVolUnit = cboSpecificVolume.SelectedValue.ToString();
                }
                // Unlike the density handler, SpecificVolumeUOM is written on any change while not
                // loading, including the first selection.
                if (!IsDataLoading)
                {
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SpecificVolumeUOM"] = cboSpecificVolume.SelectedValue;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboSpecificVolume_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboSpecificVolume_TextChanged");
            }
        }

        /// <summary>
        /// Handles the combined specific volume at 90% P1. The change check runs for every fluid
        /// type. Caption, storing and remembering happen only when cboFluidType's SelectedValue
        /// converts to 4. For other fluid types, sOldCombinedSpVol90P1Value is not updated.
        /// </summary>
        private void txtCombinedSpvol90P1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboCombinedSpVol90P1.SelectedValue != null && txtCombinedSpvol90P1.Text.Trim() != "")
                {
                    double dCSV = objclsUnitsConversion.convertSpecVolToMetric(sOldCombinedSpVol90P1Value, sOldCombinedSpVol90P1Unit);
                    if (Convert.ToString(Math.Round(objclsUnitsConversion.convertSpecVolFromMetric(dCSV, cboCombinedSpVol90P1.SelectedValue.ToString()), 3)) != txtCombinedSpvol90P1.Text)
                    {
                        ClearRequiredArea();
                    }
                }
                // Convert.ToInt32 reads the selected value of the fluid type combo, not its text.
                if (Convert.ToInt32(cboFluidType.SelectedValue) == 4)
                {
                    if (!string.IsNullOrEmpty(txtCombinedSpvol90P1.Text))
                    {
                        lblMolecularWeight.ForeColor = Color.Black;
                        lblMolecularWeight.Text = "  Combined Sp. Vol @ 90% P1";
                    }
                    else
                    {
                        lblMolecularWeight.Text = " * Combined Sp. Vol @ 90% P1";
                        lblMolecularWeight.ForeColor = Color.Red;
                    }
                    if (txtCombinedSpvol90P1.Text.Trim() != "-" && txtCombinedSpvol90P1.Text.Trim() != ".")
                    {
                        // Stored under CombinedSpecVolAt90PerP1_Tphase.
                        InsertTxtValueToServiceCondition(txtCombinedSpvol90P1.Text, "CombinedSpecVolAt90PerP1_Tphase");
                        if (txtCombinedSpvol90P1.Text != string.Empty)
                        {
                            sOldCombinedSpVol90P1Value = Convert.ToDouble(txtCombinedSpvol90P1.Text);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtCombinedSpvol90P1_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtCombinedSpvol90P1_TextChanged");
            }
        }

        /// <summary>
        /// Same pattern for the combined specific volume at the inlet. Here there is no fluid-type
        /// gate, and the caption has its own label, lblCombinedSpVolAtInlet.
        /// </summary>
        private void txtCombinedSpvolInlet_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbocombinedspvolInlet.SelectedValue != null && txtCombinedSpvolInlet.Text.Trim() != "")
                {
                    // The remembered value is converted from its remembered unit to metric and
                    // into the selected unit. It is then compared as text rounded to 3 places.
                    double dCSL = objclsUnitsConversion.convertSpecVolToMetric(sOldcombinedspvolInletValue, sOldcombinedspvolInletUnit);
                    if (Convert.ToString(Math.Round(objclsUnitsConversion.convertSpecVolFromMetric(dCSL, cbocombinedspvolInlet.SelectedValue.ToString()), 3)) != txtCombinedSpvolInlet.Text)
                    {
                        ClearRequiredArea();
                    }
                }
                if (!string.IsNullOrEmpty(txtCombinedSpvolInlet.Text))
                {
                    lblCombinedSpVolAtInlet.ForeColor = Color.Black;
                    lblCombinedSpVolAtInlet.Text = "  Combined Sp.Vol @ Inlet";
                }
                else
                {
                    lblCombinedSpVolAtInlet.Text = " * Combined Sp.Vol @ Inlet";
                    lblCombinedSpVolAtInlet.ForeColor = Color.Red;
                }
                if (txtCombinedSpvolInlet.Text.Trim() != "-" && txtCombinedSpvolInlet.Text.Trim() != ".")
                {
                    // Stored under CombinedSpecVolAtInlet_Tphase, then remembered for the next
                    // comparison.
                    InsertTxtValueToServiceCondition(txtCombinedSpvolInlet.Text, "CombinedSpecVolAtInlet_Tphase");
                    if (txtCombinedSpvolInlet.Text != string.Empty)
                    {
                        sOldcombinedspvolInletValue = Convert.ToDouble(txtCombinedSpvolInlet.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtCombinedSpvolInlet_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtCombinedSpvolInlet_TextChanged");
            }
        }

        /// <summary>
        /// Rescales the 90% P1 combined specific volume from the remembered unit to the new one. It
        /// then records the new unit and copies the combo's index to the inlet unit combo, so both
        /// combined values share one unit.
        /// </summary>
        private void cboCombinedSpVol90P1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sOldCombinedSpVol90P1Unit != string.Empty && !string.IsNullOrEmpty(cboCombinedSpVol90P1.Text) && !string.IsNullOrEmpty(txtCombinedSpvol90P1.Text))
                {
                    // Remembered before the rewrite, so txtCombinedSpvol90P1_TextChanged finds the
                    // converted old value equal to the new text.
                    sOldCombinedSpVol90P1Value = Convert.ToDouble(txtCombinedSpvol90P1.Text);
                    double nCSV90 = Convert.ToDouble(txtCombinedSpvol90P1.Text.ToString());
                    double dCombinedSpvol90P1 = objclsUnitsConversion.convertSpecVolToMetric(nCSV90, sOldCombinedSpVol90P1Unit);
                    txtCombinedSpvol90P1.Text = Convert.ToString(Math.Round(objclsUnitsConversion.convertSpecVolFromMetric(dCombinedSpvol90P1, cboCombinedSpVol90P1.SelectedValue.ToString()), 3));
                }
                if (!string.IsNullOrEmpty(cboCombinedSpVol90P1.Text.ToString()))
                {
                    sOldCombinedSpVol90P1Unit = cboCombinedSpVol90P1.SelectedValue.ToString();
                }
                if (cboCombinedSpVol90P1.SelectedIndex > -1)
                {
                    // This copy relies on both combos listing units in the same order.
                    // sOldcombinedspvolInletUnit still holds the previous inlet unit, so
                    // cbocombinedspvolInlet_TextChanged, when it runs, can convert the inlet value
                    // from it.
                    cbocombinedspvolInlet.SelectedIndex = cboCombinedSpVol90P1.SelectedIndex;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboCombinedSpVol90P1_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboCombinedSpVol90P1_TextChanged");
            }
        }

        /// <summary>
        /// Rescales the inlet combined specific volume from the remembered inlet unit to the new
        /// one, then records the new unit. With no remembered unit, it only records the selection.
        /// </summary>
        private void cbocombinedspvolInlet_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sOldcombinedspvolInletUnit != string.Empty && !string.IsNullOrEmpty(cbocombinedspvolInlet.Text.ToString()) && !string.IsNullOrEmpty(txtCombinedSpvolInlet.Text.ToString()))
                {
                    // Remembered first so the text handler's round trip matches the rewritten
                    // text.
                    sOldcombinedspvolInletValue = Convert.ToDouble(txtCombinedSpvolInlet.Text);
                    double nCSVInlet = Convert.ToDouble(txtCombinedSpvolInlet.Text.ToString());
                    double dCombinedSpvolInlet = objclsUnitsConversion.convertSpecVolToMetric(nCSVInlet, sOldcombinedspvolInletUnit);
                    txtCombinedSpvolInlet.Text = Convert.ToString(Math.Round(objclsUnitsConversion.convertSpecVolFromMetric(dCombinedSpvolInlet, cbocombinedspvolInlet.SelectedValue.ToString()), 3));
                }
                if (!string.IsNullOrEmpty(cbocombinedspvolInlet.Text.ToString()))
                {
                    sOldcombinedspvolInletUnit = cbocombinedspvolInlet.SelectedValue.ToString();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cbocombinedspvolInlet_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cbocombinedspvolInlet_TextChanged");
            }
        }

        private void cbocombinedspvolInlet_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the required flow rate under FlowRate on every change, including empty text, and
        /// remembers it in slot 3 of oldFlowRateValue. Unlike the preliminary flow handler, it
        /// never calls ClearRequiredArea. It shares lblFlowCapacity1 with that handler, so the last
        /// one to run sets the caption.
        /// </summary>
        private void txtReqPressFlow_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtReqPressFlow.Text))
                {
                    lblFlowCapacity1.ForeColor = Color.Black;
                    lblFlowCapacity1.Text = "   Req. Capacity";
                }
                else
                {
                    lblFlowCapacity1.Text = "* Req. Capacity";
                    lblFlowCapacity1.ForeColor = Color.Red;
                }
                InsertTxtValueToServiceCondition(txtReqPressFlow.Text, "FlowRate");
                if (txtReqPressFlow.Text.Trim() != string.Empty)
                {
                    oldFlowRateValue[3] = Convert.ToDouble(txtReqPressFlow.Text);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtReqPressFlow_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtReqPressFlow_TextChanged");
            }
        }

        /// <summary>
        /// Handles the preliminary flow. The change check runs only when the box is enabled, a unit
        /// is selected, no data is loading and isSkipConvertedFlowRateCheck is true. Caption,
        /// storing and remembering then follow for every change.
        /// </summary>
        private void txtPreliminaryFlow_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtPreliminaryFlow.Enabled)
                {
                    if (cboReqPFlowUOM.SelectedValue != null)
                    {
                        if (!IsDataLoading)
                        {
                            if (isSkipConvertedFlowRateCheck)
                            {
                                // ConvertFlowRate re-expresses the remembered value from
                                // oldFlowRateUnit[0] in the selected unit. Its unrounded string
                                // form must equal the text exactly, or the required area is
                                // cleared.
                                if (ConvertFlowRate(oldFlowRateUnit[0], oldPreFlowRateValue[0], cboReqPFlowUOM.SelectedValue.ToString()).ToString() != txtPreliminaryFlow.Text)
                                {
                                    ClearRequiredArea();
                                }
                            }
                        }
                    }
                }
                if (!string.IsNullOrEmpty(txtPreliminaryFlow.Text))
                {
                    lblFlowCapacity1.ForeColor = Color.Black;
                    lblFlowCapacity1.Text = "   Req. Capacity";
                }
                else
                {
                    lblFlowCapacity1.Text = "* Req. Capacity";
                    lblFlowCapacity1.ForeColor = Color.Red;
                }
                if (txtPreliminaryFlow.Text.Trim() != "-" && txtPreliminaryFlow.Text.Trim() != ".")
                {
                    // When the text parses to an infinite number, "0" is stored instead of the
                    // text. The infinite value is still remembered below.
                    if (txtPreliminaryFlow.Text.Trim() != string.Empty && double.IsInfinity(Convert.ToDouble(txtPreliminaryFlow.Text.Trim())))
                        InsertTxtValueToServiceCondition("0", "Preliminaryflow");
                    else
                        InsertTxtValueToServiceCondition(txtPreliminaryFlow.Text, "Preliminaryflow");
                    if (txtPreliminaryFlow.Text.Trim() != string.Empty)
                    {
                        oldPreFlowRateValue[0] = Convert.ToDouble(txtPreliminaryFlow.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtPreliminaryFlow_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtPreliminaryFlow_TextChanged");
            }
        }

        /// <summary>
        /// Writes the chosen flow-rate unit to FlowRateUOM when the combo has text and no data is
        /// loading. Unlike the other unit handlers, it does not rescale any flow value.
        /// </summary>
        private void fcboReqPFlowUOM_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(cboReqPFlowUOM.Text) && !IsDataLoading)
                {
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["FlowRateUOM"] = cboReqPFlowUOM.SelectedValue;
                }
            }
            catch (Exception ex)
            {
                // The name passed to the message box and the log differs from this method's name,
                // so search for cboReqPFlowUOM_TextChanged when tracing its errors.
                frmMsgBox.Show(ex.Message + "cboReqPFlowUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "cboReqPFlowUOM_TextChanged");
            }
        }
        #endregion Events
    }
}
