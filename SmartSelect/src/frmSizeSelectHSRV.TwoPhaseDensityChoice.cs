/*
 * Keeps the two-phase service-condition inputs of the HSRV sizing form in step with a shared store
 * of service conditions. Each handler writes either the typed text or a radio button's checked
 * state to that store through InsertTxtValueToServiceCondition, under its own field key. The radio
 * handlers enable one box of a density/specific-volume pair and disable the other. The
 * unit-converted text handlers first compare the new text with the last accepted value
 * re-expressed in the currently selected unit, calling ClearRequiredArea on a mismatch. They then
 * remember the new number for the next comparison. All handlers except the brand one show the
 * error in a message box and log it instead of letting it escape.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using QuaroDor;
using MelvoLin;

using System.Data.SqlClient;

namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : Form
    {
        #region Project Tab Events...

        /// <summary>
        /// Only reacts while the fluid type is Gas or Two-Phase; for any other type neither the
        /// label nor the stored value changes.
        /// </summary>
        private void txtKCpCv_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboFluidType.Text == "Gas" || cboFluidType.Text == "Two-Phase")
                {
                    label29.ForeColor = Color.Black;
                    label29.Text = "k (Cp/Cv)";

                    // A lone "-" or "." is not stored, so typing the first character of "-1" or
                    // ".5" does not push an incomplete number into the service conditions; an
                    // empty box still passes and is stored.
                    if (txtKCpCv.Text.Trim() != "-" && txtKCpCv.Text.Trim() != ".")
                    {
                        InsertTxtValueToServiceCondition(txtKCpCv.Text, "K_CpByCv_Tphase");
                    }

                    // Convert.ToInt32 turns a null SelectedValue into 0 and throws on a
                    // non-numeric value, which the catch below reports. Only fluid name value 41
                    // gets the required-field marking.
                    if (Convert.ToInt32(cboFluidName.SelectedValue) == 41)
                    {
                        if (!string.IsNullOrEmpty(txtKCpCv.Text))
                        {
                            label29.ForeColor = Color.Black;
                            label29.Text = "k (Cp/Cv)";
                        }
                        else
                        {
                            // An empty box under that fluid gets the red label with a leading
                            // asterisk; any later non-empty text restores the plain black label.
                            label29.Text = "  *k (Cp/Cv)";
                            label29.ForeColor = Color.Red;
                        }
                    }
                }
            }
            catch (Exception ExceptionErr)
            {
                // The handler name is appended to the message with no separator, so the dialog
                // text reads as one run-on string.
                frmMsgBox.Show(ExceptionErr.Message + "txtKCpCv_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ExceptionErr, "SizingSelectionHSRV", "txtKCpCv_TextChanged");
            }
        }

        private void txtLiquidSpecifiVolumeTPSC_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Detects a real edit. The remembered value is converted from its remembered unit
                // to metric, then into the unit now selected, and rounded to 3 decimals. The
                // result is compared as a string with the box text. For example, if the old value
                // 1.5 round-trips to "1.5", typing "1.5" causes no clear, but "1.50" differs as
                // text and does.
                if (cboSpecificVolume.SelectedValue != null && txtLiquidSpecifiVolumeTPSC.Text.Trim() != "")
                {
                    double ConvertTmpMetricValue = objclsUnitsConversion.convertSpecVolToMetric(sOldSpVolTPSCValue, sOldSpVolUnit);
                    string ConvertTmpCustomValue = Convert.ToString((Math.Round(objclsUnitsConversion.convertSpecVolFromMetric(ConvertTmpMetricValue, cboSpecificVolume.SelectedValue.ToString()), 3)));

                    if (ConvertTmpCustomValue != txtLiquidSpecifiVolumeTPSC.Text)
                    {
                        // Text that equals the old value re-expressed in the current unit does not
                        // reach this call, so only differing text clears the required area.
                        ClearRequiredArea();
                    }
                }

                if (txtLiquidSpecifiVolumeTPSC.Text.Trim() != "-" && txtLiquidSpecifiVolumeTPSC.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition(txtLiquidSpecifiVolumeTPSC.Text, "LiqSpecVolume_Tphase");

                    // Empty text is stored but leaves the remembered value unchanged, so the next
                    // comparison still uses the last number entered.
                    if (txtLiquidSpecifiVolumeTPSC.Text != string.Empty)
                    {
                        sOldSpVolTPSCValue = Convert.ToDouble(txtLiquidSpecifiVolumeTPSC.Text);
                    }
                }
            }
            catch (Exception ExceptionErr)
            {
                frmMsgBox.Show(ExceptionErr.Message + "txtLiquidSpecifiVolumeTPSC_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ExceptionErr, "SizingSelectionHSRV", "txtLiquidSpecifiVolumeTPSC_TextChanged");
            }
        }

        /// <summary>
        /// Switching radios raises CheckedChanged on both the newly checked and the unchecked
        /// button. This else branch produces the same enable state as the partner handler's checked
        /// branch, so the final state does not depend on which event runs first.
        /// </summary>
        private void rdoTwoPLiqDensity90Sat_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdoTwoPLiqDensity90Sat.Checked)
                {
                    txtTwoPSpVol90Sat.Enabled = false;
                    txtTwoPLiqDensity90Sat.Enabled = true;
                }
                else
                {
                    txtTwoPSpVol90Sat.Enabled = true;
                    txtTwoPLiqDensity90Sat.Enabled = false;
                }

                // Each radio writes its own flag, so one switch stores two keys, one true and one
                // false.
                InsertTxtValueToServiceCondition(rdoTwoPLiqDensity90Sat.Checked, "IsDensityAt90Per_Tphase");
            }
            catch (Exception ExceptionErr)
            {
                frmMsgBox.Show(ExceptionErr.Message + "rdoTwoPLiqDensity90Sat_CheckedChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ExceptionErr, "SizingSelectionHSRV", "rdoTwoPLiqDensity90Sat_CheckedChanged");
            }
        }

        private void rdoTwoPSpVol90Sat_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdoTwoPSpVol90Sat.Checked)
                {
                    txtTwoPSpVol90Sat.Enabled = true;
                    txtTwoPLiqDensity90Sat.Enabled = false;
                }
                else
                {
                    txtTwoPSpVol90Sat.Enabled = false;
                    txtTwoPLiqDensity90Sat.Enabled = true;
                }

                InsertTxtValueToServiceCondition(rdoTwoPSpVol90Sat.Checked, "IsSpecVolAt90Per_Tphase");
            }
            catch (Exception ExceptionErr)
            {
                frmMsgBox.Show(ExceptionErr.Message + "rdoTwoPSpVol90Sat_CheckedChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ExceptionErr, "SizingSelectionHSRV", "rdoTwoPSpVol90Sat_CheckedChanged");
            }
        }

        /// <summary>
        /// Switches both density boxes and both specific-volume boxes together, so the two entries
        /// of a pair are always editable in the same mode.
        /// </summary>
        private void rdoDensity_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdoDensity.Checked)
                {
                    txtSpecificVolume1.Enabled = false;
                    txtSpecificVolume2.Enabled = false;

                    txtDensity1.Enabled = true;
                    txtDensity2.Enabled = true;
                }
                else
                {
                    txtSpecificVolume1.Enabled = true;
                    txtSpecificVolume2.Enabled = true;

                    txtDensity1.Enabled = false;
                    txtDensity2.Enabled = false;
                }

                InsertTxtValueToServiceCondition(rdoDensity.Checked, "IsDensity_Tphase");
            }
            catch (Exception ExceptionErr)
            {
                frmMsgBox.Show(ExceptionErr.Message + "rdoDensity_CheckedChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ExceptionErr, "SizingSelectionHSRV", "rdoDensity_CheckedChanged");
            }
        }

        /// <summary>
        /// Mirror of the density handler. Its else branch yields the same enable state as
        /// rdoDensity being checked, keeping the two handlers consistent whichever fires first.
        /// </summary>
        private void rdoSpecificVolume_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdoSpecificVolume.Checked)
                {
                    txtSpecificVolume1.Enabled = true;
                    txtSpecificVolume2.Enabled = true;

                    txtDensity1.Enabled = false;
                    txtDensity2.Enabled = false;
                }
                else
                {
                    txtSpecificVolume1.Enabled = false;
                    txtSpecificVolume2.Enabled = false;

                    txtDensity1.Enabled = true;
                    txtDensity2.Enabled = true;
                }

                InsertTxtValueToServiceCondition(rdoSpecificVolume.Checked, "IsSpecVolume_Tphase");
            }
            catch (Exception ExceptionErr)
            {
                frmMsgBox.Show(ExceptionErr.Message + "rdoSpecificVolume_CheckedChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ExceptionErr, "SizingSelectionHSRV", "rdoSpecificVolume_CheckedChanged");
            }
        }

        /// <summary>
        /// Same change check as the liquid specific-volume handler, but the round-trip goes through
        /// the density converters and compares against the unit chosen in
        /// cboLiquidDensityAt90PerSat.
        /// </summary>
        private void txtTwoPLiqDensity90Sat_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboLiquidDensityAt90PerSat.SelectedValue != null && txtTwoPLiqDensity90Sat.Text.Trim() != "")
                {
                    double ConvertTmpMetricValue = objclsUnitsConversion.convertDensityToKg3H(sOldLiqDensAt90PerSatValue, this.sOldLiqDensAt90PerSatUnit);
                    string ConvertTmpCustomValue = Convert.ToString((Math.Round(objclsUnitsConversion.convertDensityFromKg3H(ConvertTmpMetricValue, cboLiquidDensityAt90PerSat.SelectedValue.ToString()), 3)));

                    if (ConvertTmpCustomValue != txtTwoPLiqDensity90Sat.Text)
                    {
                        // Runs when the typed density differs as text from the remembered density
                        // converted into the selected unit.
                        ClearRequiredArea();
                    }
                }

                if (txtTwoPLiqDensity90Sat.Text.Trim() != "-" && txtTwoPLiqDensity90Sat.Text.Trim() != ".")
                {
                    // Stored before the parse below, so invalid text is written to the store and
                    // then reported by the catch.
                    InsertTxtValueToServiceCondition(txtTwoPLiqDensity90Sat.Text, "LiqDensityAt90PerSat_Tphase");

                    if (txtTwoPLiqDensity90Sat.Text != string.Empty)
                    {
                        sOldLiqDensAt90PerSatValue = Convert.ToDouble(txtTwoPLiqDensity90Sat.Text);
                    }
                }
            }
            catch (Exception ExceptionErr)
            {
                frmMsgBox.Show(ExceptionErr.Message + "txtTwoPLiqDensity90Sat_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ExceptionErr, "SizingSelectionHSRV", "txtTwoPLiqDensity90Sat_TextChanged");
            }
        }

        /// <summary>
        /// Same pattern for specific volume at 90% saturation, using the specific-volume converters
        /// and cboSoVolAt90PerSat for the target unit.
        /// </summary>
        private void txtTwoPSpVol90Sat_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboSoVolAt90PerSat.SelectedValue != null && txtTwoPSpVol90Sat.Text.Trim() != "")
                {
                    double ConvertTmpMetricValue = objclsUnitsConversion.convertSpecVolToMetric(sOldSoVolAt90PerSatValue, sOldSoVolAt90PerSatUnit);
                    string ConvertTmpCustomValue = Convert.ToString((Math.Round(objclsUnitsConversion.convertSpecVolFromMetric(ConvertTmpMetricValue, cboSoVolAt90PerSat.SelectedValue.ToString()), 3)));

                    if (ConvertTmpCustomValue != txtTwoPSpVol90Sat.Text)
                    {
                        ClearRequiredArea();
                    }
                }

                if (txtTwoPSpVol90Sat.Text.Trim() != "-" && txtTwoPSpVol90Sat.Text.Trim() != ".")
                {
                    InsertTxtValueToServiceCondition(txtTwoPSpVol90Sat.Text, "SpecVolAt90PerSat_Tphase");

                    if (txtTwoPSpVol90Sat.Text != string.Empty)
                    {
                        // Only non-empty text replaces the remembered value used by the next
                        // comparison.
                        sOldSoVolAt90PerSatValue = Convert.ToDouble(txtTwoPSpVol90Sat.Text);
                    }
                }
            }
            catch (Exception ExceptionErr)
            {
                frmMsgBox.Show(ExceptionErr.Message + "txtTwoPSpVol90Sat_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ExceptionErr, "SizingSelectionHSRV", "txtTwoPSpVol90Sat_TextChanged");
            }
        }

        /// <summary>
        /// Controls the inlet liquid pair. Checking it enables the subcooled density box and
        /// disables the specific-volume box that txtLiquidSpecifiVolumeTPSC_TextChanged handles.
        /// </summary>
        private void rdoLiqDnstAtInlet_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdoLiqDnstAtInlet.Checked)
                {
                    txtLiquidSpecifiVolumeTPSC.Enabled = false;
                    txtLiquidDensityTwoPhaseSubCooled.Enabled = true;
                }
                else
                {
                    txtLiquidSpecifiVolumeTPSC.Enabled = true;
                    txtLiquidDensityTwoPhaseSubCooled.Enabled = false;
                }

                InsertTxtValueToServiceCondition(rdoLiqDnstAtInlet.Checked, "IsLiqDensityAtInlet_Tphase");
            }
            catch (Exception ExceptionErr)
            {
                frmMsgBox.Show(ExceptionErr.Message + "rdoLiqDnstAtInlet_CheckedChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ExceptionErr, "SizingSelectionHSRV", "rdoLiqDnstAtInlet_CheckedChanged");
            }
        }

        /// <summary>
        /// Partner of the inlet density radio. Its else branch matches the other radio's checked
        /// branch, so both event orders end in the same state.
        /// </summary>
        private void rdoLiquidSpecificVolume_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdoLiquidSpecificVolume.Checked)
                {
                    txtLiquidSpecifiVolumeTPSC.Enabled = true;
                    txtLiquidDensityTwoPhaseSubCooled.Enabled = false;
                }
                else
                {
                    txtLiquidSpecifiVolumeTPSC.Enabled = false;
                    txtLiquidDensityTwoPhaseSubCooled.Enabled = true;
                }

                InsertTxtValueToServiceCondition(rdoLiquidSpecificVolume.Checked, "IsLiqSpecVolume_Tphase");
            }
            catch (Exception ExceptionErr)
            {
                frmMsgBox.Show(ExceptionErr.Message + "rdoLiquidSpecificVolume_CheckedChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ExceptionErr, "SizingSelectionHSRV", "rdoLiquidSpecificVolume_CheckedChanged");
            }
        }

        /// <summary>
        /// Acts only when the brand value converts to 4; any other brand leaves the logo, the
        /// dataset and the global brand ID unchanged.
        /// </summary>
        private void cboBrand_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(cboBrand.SelectedValue) == 4)
                {
                    // The logo path is built from the application's startup folder, so the image
                    // must sit in its Images subfolder.
                    picLogoHSPRV.ImageLocation = System.Windows.Forms.Application.StartupPath + @"\Images\Mivazo_Logo.jpg";

                    // Requires HSPRVSelection to exist and hold at least one row; otherwise the
                    // indexer throws.
                    clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["ProductBrand"] = 4;
                    clsGlobalVariables.objclsGlobalVariables.G_iBrandID = 4;
                }
            }
            catch (Exception)
            {
                // Unlike the other handlers, errors here are rethrown with their stack intact
                // rather than shown and logged.
                throw;
            }
        }

        #endregion
    }
}
