/*
 * Covers part of the HSRV sizing form: the multivalve button, numeric key filtering, the accessory
 * check boxes, two tooltips and the preliminary-area handler. The multivalve button copies the
 * calculated orifice area, relieving temperature, set pressure and fluid type into the shared
 * dialog instance held by clsObjectClass and shows it modally. Afterwards it hides ID columns in
 * the valve-tag combo. Each numeric key-press handler builds the text the box would hold after the
 * keystroke and lets clsObjectClass.objCommon.validateDecimal decide whether to swallow the key.
 * Each accessory check box writes into row 0 of the HSPRVSelection table of
 * clsAttributeInfo.dsLineItem, rebuilds the accessory order code when c1Combo1's value is 21, and
 * copies txtOrderCode into the same row. IsDataLoading keeps loading from raising the
 * configuration-changed and selection-changed flags.
 */
#region Namespace
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;

using MelvoLin;
#region Region for OVT Controls
using C1.Win.C1List;
using C1.Win.C1Command;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Input;
#endregion
#endregion
namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : Form
    {
        /// <summary>
        /// Sends the current sizing inputs to the multivalve dialog, shows it modally, then adjusts
        /// the valve-tag combo. Conversion errors or a missing HSPRVSelection row propagate to the
        /// caller after isFromMultivalve is reset.
        /// </summary>
        private void btnMultivalve_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Clears the global deleting flag before the dialog opens, and restores the
                // valve-tag editor to a white background.
                clsGlobalVariables.isLineItemDeleting = false;
                cboValveTag.EditorBackColor = System.Drawing.Color.White;
                // Enables and checks rdoMultivalve16 every time the button is pressed, even when
                // the method later returns because no area has been calculated.
                rdoMultivalve16.Enabled = true;
                rdoMultivalve16.Checked = true;

                // Runs before any access to clsObjectClass.objfrmMultivalveSelectHSPRV below, so
                // the assignments that follow have an instance to target.
                clsObjectClass.frmMultivalveSelectHSPRV_Instance();

                // This guard reads the preliminary area on clsObjectClass.objfrmHSRV, while the
                // lines below read this form's own txtPreliminaryArea. An empty or blank value
                // shows an error and returns, so the dialog is never opened.
                if (clsObjectClass.objfrmHSRV.txtPreliminaryArea.Text.Trim() == "")
                {
                    if (clsObjectClass.objfrmHSRV.txtPreliminaryArea.Text.Trim() == "")
                    {
                        // The message has no format placeholders, so only the culture info from
                        // the global settings shapes the output; the error icon and the single OK
                        // button make this a blocking notice.
                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Calculate before Configure MultiValve.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    }
                    // Returns without touching isFromMultivalve, which is still false at this
                    // point.
                    return;
                }

                if (txtPreliminaryArea.Text != "")
                {
                    CalculatedOrificeArea = Convert.ToDouble(txtPreliminaryArea.Text);
                }
                if (txtPreliminaryArea.Text != "")
                {
                    // The area goes to the dialog converted by objUnitsConversion, with the unit
                    // code taken from cboRequiredArea's SelectedValue. A null SelectedValue would
                    // throw here.
                    clsObjectClass.objfrmMultivalveSelectHSPRV.requiredOrificeArea = objUnitsConversion.ConvertAreaToInches(CalculatedOrificeArea, cboRequiredArea.SelectedValue.ToString());
                }
                if (txtRelievTemp.Text.Trim() != string.Empty)
                {
                    double relievTemp = Convert.ToDouble(txtRelievTemp.Text);
                    // The entered temperature is first converted using the unit text in
                    // cboRelievUOM. The dialog's value is then set to dTemperatureInF rounded to
                    // three places; for example, 212.34567 becomes 212.346.
                    clsObjectClass.objfrmMultivalveSelectHSPRV.relievingTemp = objUnitsConversion.ConvertTemperatureToDegF(relievTemp, cboRelievUOM.SelectedText);
                    clsObjectClass.objfrmMultivalveSelectHSPRV.relievingTemp = Math.Round(dTemperatureInF, 3);
                }
                if (txtSetPress.Text.Trim() != string.Empty)
                {
                    double setpress = Convert.ToDouble(txtSetPress.Text);
                    // Same pattern as the temperature: the set pressure is converted with
                    // cboSetPUOM's text, then the dialog gets dPressureInPSIG rounded to three
                    // decimals. A blank box leaves the dialog's previous setPress in place.
                    clsObjectClass.objfrmMultivalveSelectHSPRV.setPress = objUnitsConversion.ConvertPressureToPSIG(setpress, cboSetPUOM.SelectedText);
                    clsObjectClass.objfrmMultivalveSelectHSPRV.setPress = Math.Round(dPressureInPSIG, 3);
                }
                if (cboFluidType.DataSource != null)
                {
                    // Only set while the fluid combo is bound. Convert.ToInt32 turns a null
                    // SelectedValue into 0 and throws on non-numeric values.
                    clsObjectClass.objfrmMultivalveSelectHSPRV.fluidTypeID = Convert.ToInt32(cboFluidType.SelectedValue);
                }
                // Must follow the temperature step, because the correction factor is computed from
                // the relievingTemp just stored on the dialog. When the temperature box was blank,
                // it uses whatever value the dialog already held.
                clsObjectClass.objfrmMultivalveSelectHSPRV.tempCorFactor = GetTempCorrectionFactor(clsObjectClass.objfrmMultivalveSelectHSPRV.relievingTemp, 188, 0);
                // The dialog is shown centred, owned by this form, kept out of the taskbar and
                // fixed in size. These properties are reapplied on every click because the
                // instance is shared.
                clsObjectClass.objfrmMultivalveSelectHSPRV.StartPosition = FormStartPosition.CenterScreen;
                clsObjectClass.objfrmMultivalveSelectHSPRV.ShowInTaskbar = false;
                clsObjectClass.objfrmMultivalveSelectHSPRV.Owner = this;
                clsObjectClass.objfrmMultivalveSelectHSPRV.MaximizeBox = false;
                clsObjectClass.objfrmMultivalveSelectHSPRV.MinimizeBox = false;
                clsObjectClass.objfrmMultivalveSelectHSPRV.FormBorderStyle = FormBorderStyle.FixedDialog;
                // Raised only for the time the modal dialog is open. It is lowered after the
                // dialog returns and also in the catch, so an exception does not leave it set.
                clsGlobalVariables.isFromMultivalve = true;
                // ShowDialog blocks until the dialog closes, so the code below sees the state the
                // dialog left in chkMultiValve and cboValveTag.
                clsObjectClass.objfrmMultivalveSelectHSPRV.ShowDialog();

                // The columns are tidied only when multivalve mode is on and the valve-tag combo
                // is bound.
                if (chkMultiValve.Checked)
                {
                    if (cboValveTag.DataSource != null)
                    {
                        // A three-column source hides both LineIndexID and ValveModel, and a
                        // two-column source hides only LineIndexID. In both cases the combo width
                        // is set to the first column's data width, so only the tag column remains
                        // visible.
                        if (cboValveTag.Columns.Count == 3)
                        {
                            cboValveTag.ColumnWidth = cboValveTag.Columns[0].DataWidth;
                            cboValveTag.Splits[0].DisplayColumns["LineIndexID"].Visible = false;
                            cboValveTag.Splits[0].DisplayColumns["ValveModel"].Visible = false;
                        }
                        else if (cboValveTag.Columns.Count == 2)
                        {
                            cboValveTag.ColumnWidth = cboValveTag.Columns[0].DataWidth;
                            cboValveTag.Splits[0].DisplayColumns["LineIndexID"].Visible = false;
                        }
                    }
                }
                clsGlobalVariables.isFromMultivalve = false;
            }
            catch (Exception)
            {
                // Resets the shared flag before rethrowing, so later handlers do not act as if the
                // dialog were still open.
                clsGlobalVariables.isFromMultivalve = false;
                throw;
            }
        }

        #region region for numeric textbox events
        /// <summary>
        /// Filters keystrokes for the viscosity correction factor box. It predicts the resulting
        /// text and hands it, together with the current text and caret position, to
        /// validateDecimal. Setting Handled to true discards the key.
        /// </summary>
        private void txtViscosityCorrectionFactorKv_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string text;
                // With a selection, String.Replace substitutes the typed character for every
                // occurrence of the selected text. Without a selection, the character is inserted
                // at the caret.
                if (txtViscosityCorrectionFactorKv.SelectionLength > 0)
                {
                    text = txtViscosityCorrectionFactorKv.Text.Replace(txtViscosityCorrectionFactorKv.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    text = txtViscosityCorrectionFactorKv.Text.Insert(txtViscosityCorrectionFactorKv.SelectionStart, e.KeyChar.ToString());
                }
                // The two 3 arguments and the trailing false are the settings most boxes in this
                // region pass. The atmospheric-pressure box passes true, and the viscosity box
                // passes 5 in the second numeric position.
                e.Handled = clsObjectClass.objCommon.validateDecimal(text, txtViscosityCorrectionFactorKv.Text, txtViscosityCorrectionFactorKv.SelectionStart, 3, 3, (int)e.KeyChar, false);
                // Pressing Enter keeps focus on the same box instead of moving to another control.
                if (e.KeyChar == '\r')
                {
                    txtViscosityCorrectionFactorKv.Focus();
                }
            }
            catch (Exception ex)
            {
                // Shows the exception text with the handler name appended directly, then logs it
                // under "SizingSelectionHSRV". The key event is not rethrown, so typing continues.
                frmMsgBox.Show(ex.Message + "txtViscosityCorrectionFactorKv_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtViscosityCorrectionFactorKv_KeyPress");
            }
        }

        /// <summary>
        /// Same filtering as the other numeric boxes, applied to the atmospheric pressure field.
        /// </summary>
        private void txtAtmPress_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string text;
                if (txtAtmPress.SelectionLength > 0)
                {
                    text = txtAtmPress.Text.Replace(txtAtmPress.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    text = txtAtmPress.Text.Insert(txtAtmPress.SelectionStart, e.KeyChar.ToString());
                }
                // This is the only handler in the region that passes true as the last
                // validateDecimal argument.
                e.Handled = clsObjectClass.objCommon.validateDecimal(text, txtAtmPress.Text, txtAtmPress.SelectionStart, 3, 3, (int)e.KeyChar, true);
                if (e.KeyChar == '\r')
                {
                    txtAtmPress.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtAtmPress_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtAtmPress_KeyPress");
            }
        }

        /// <summary>
        /// Same prediction-then-validate pattern for the txtDensity2 field, with the common 3, 3,
        /// false settings.
        /// </summary>
        private void txtDensity2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string text;
                if (txtDensity2.SelectionLength > 0)
                {
                    text = txtDensity2.Text.Replace(txtDensity2.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    text = txtDensity2.Text.Insert(txtDensity2.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(text, txtDensity2.Text, txtDensity2.SelectionStart, 3, 3, (int)e.KeyChar, false);
                if (e.KeyChar == '\r')
                {
                    txtDensity2.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtDensity2_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtDensity2_KeyPress");
            }
        }

        /// <summary>
        /// Key filter for the liquid specific volume field of the TPSC group. The predicted text is
        /// built the same way as in the other handlers.
        /// </summary>
        private void txtLiquidSpecifiVolumeTPSC_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string text;
                if (txtLiquidSpecifiVolumeTPSC.SelectionLength > 0)
                {
                    text = txtLiquidSpecifiVolumeTPSC.Text.Replace(txtLiquidSpecifiVolumeTPSC.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    text = txtLiquidSpecifiVolumeTPSC.Text.Insert(txtLiquidSpecifiVolumeTPSC.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(text, txtLiquidSpecifiVolumeTPSC.Text, txtLiquidSpecifiVolumeTPSC.SelectionStart, 3, 3, (int)e.KeyChar, false);
                if (e.KeyChar == '\r')
                {
                    txtLiquidSpecifiVolumeTPSC.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtLiquidSpecifiVolumeTPSC_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtLiquidSpecifiVolumeTPSC_KeyPress");
            }
        }

        /// <summary>
        /// Key filter for the specific gravity field used in two-phase mass flux, with the common
        /// validator settings.
        /// </summary>
        private void txtSpecificeGravityTwoPMassFlux_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string text;
                if (txtSpecificeGravityTwoPMassFlux.SelectionLength > 0)
                {
                    text = txtSpecificeGravityTwoPMassFlux.Text.Replace(txtSpecificeGravityTwoPMassFlux.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    text = txtSpecificeGravityTwoPMassFlux.Text.Insert(txtSpecificeGravityTwoPMassFlux.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(text, txtSpecificeGravityTwoPMassFlux.Text, txtSpecificeGravityTwoPMassFlux.SelectionStart, 3, 3, (int)e.KeyChar, false);
                if (e.KeyChar == '\r')
                {
                    txtSpecificeGravityTwoPMassFlux.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtSpecificeGravityTwoPMassFlux_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtSpecificeGravityTwoPMassFlux_KeyPress");
            }
        }

        /// <summary>
        /// Key filter for the two-phase liquid density field, validated with the same settings as
        /// most boxes.
        /// </summary>
        private void txtTwoPLiqDensity90Sat_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string text;
                if (txtTwoPLiqDensity90Sat.SelectionLength > 0)
                {
                    text = txtTwoPLiqDensity90Sat.Text.Replace(txtTwoPLiqDensity90Sat.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    text = txtTwoPLiqDensity90Sat.Text.Insert(txtTwoPLiqDensity90Sat.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(text, txtTwoPLiqDensity90Sat.Text, txtTwoPLiqDensity90Sat.SelectionStart, 3, 3, (int)e.KeyChar, false);
                if (e.KeyChar == '\r')
                {
                    txtTwoPLiqDensity90Sat.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtTwoPLiqDensity90Sat_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtTwoPLiqDensity90Sat_KeyPress");
            }
        }

        /// <summary>
        /// Key filter for viscosity. It differs from its neighbours only in passing 5 rather than 3
        /// as the second numeric argument to validateDecimal.
        /// </summary>
        private void txtViscosity_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string text;
                if (txtViscosity.SelectionLength > 0)
                {
                    text = txtViscosity.Text.Replace(txtViscosity.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    text = txtViscosity.Text.Insert(txtViscosity.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(text, txtViscosity.Text, txtViscosity.SelectionStart, 3, 5, (int)e.KeyChar, false);
                if (e.KeyChar == '\r')
                {
                    txtViscosity.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtViscosity_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtViscosity_KeyPress");
            }
        }

        /// <summary>
        /// Key filter for the first specific volume field. txtSpecificVolume2 below is handled
        /// identically.
        /// </summary>
        private void txtSpecificVolume1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string text;
                if (txtSpecificVolume1.SelectionLength > 0)
                {
                    text = txtSpecificVolume1.Text.Replace(txtSpecificVolume1.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    text = txtSpecificVolume1.Text.Insert(txtSpecificVolume1.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(text, txtSpecificVolume1.Text, txtSpecificVolume1.SelectionStart, 3, 3, (int)e.KeyChar, false);
                if (e.KeyChar == '\r')
                {
                    txtSpecificVolume1.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtSpecificVolume1_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtSpecificVolume1_KeyPress");
            }
        }

        private void txtSpecificVolume2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string text;
                if (txtSpecificVolume2.SelectionLength > 0)
                {
                    text = txtSpecificVolume2.Text.Replace(txtSpecificVolume2.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    text = txtSpecificVolume2.Text.Insert(txtSpecificVolume2.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(text, txtSpecificVolume2.Text, txtSpecificVolume2.SelectionStart, 3, 3, (int)e.KeyChar, false);
                if (e.KeyChar == '\r')
                {
                    txtSpecificVolume2.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtSpecificVolume2_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtSpecificVolume2_KeyPress");
            }
        }

        /// <summary>
        /// Key filter for the two-phase subcooled liquid density field, using the common validator
        /// settings.
        /// </summary>
        private void txtLiquidDensityTwoPhaseSubCooled_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string text;
                if (txtLiquidDensityTwoPhaseSubCooled.SelectionLength > 0)
                {
                    text = txtLiquidDensityTwoPhaseSubCooled.Text.Replace(txtLiquidDensityTwoPhaseSubCooled.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    text = txtLiquidDensityTwoPhaseSubCooled.Text.Insert(txtLiquidDensityTwoPhaseSubCooled.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(text, txtLiquidDensityTwoPhaseSubCooled.Text, txtLiquidDensityTwoPhaseSubCooled.SelectionStart, 3, 3, (int)e.KeyChar, false);
                if (e.KeyChar == '\r')
                {
                    txtLiquidDensityTwoPhaseSubCooled.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtLiquidDensityTwoPhaseSubCooled_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtLiquidDensityTwoPhaseSubCooled_KeyPress");
            }
        }

        /// <summary>
        /// Key filter for the txtKCpCv field. Like the others, it reports errors through frmMsgBox
        /// and the error log instead of rethrowing.
        /// </summary>
        private void txtKCpCv_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string text;
                if (txtKCpCv.SelectionLength > 0)
                {
                    text = txtKCpCv.Text.Replace(txtKCpCv.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    text = txtKCpCv.Text.Insert(txtKCpCv.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(text, txtKCpCv.Text, txtKCpCv.SelectionStart, 3, 3, (int)e.KeyChar, false);
                if (e.KeyChar == '\r')
                {
                    txtKCpCv.Focus();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtKCpCv_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "txtKCpCv_KeyPress");
            }
        }
        #endregion region for numeric textbox events

        #region CheckBox Events

        /// <summary>
        /// Records whether the backflow preventer accessory is selected, then refreshes the order
        /// code. The filter, lift lever, snubber, unloader and field-test-connection handlers below
        /// follow the same order of steps.
        /// </summary>
        private void chkBackflowPreventer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // While data is loading, the configuration-changed flag is left alone, so filling
                // the form from a saved line item does not mark it as edited.
                if (!this.IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }
                if (!this.IsDataLoading)
                {
                    if (chkBackflowPreventer.Checked)
                    {
                        // A checked box stores the accessory's enum value in its own column of row
                        // 0. An unchecked box stores DBNull so the column reads as empty. Rows[0]
                        // must exist, or an exception is rethrown.
                        clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["BackflowPreventer"] = clsGlobalVariables.e_HydrosealAccessories.BackflowPreventer;
                        // The Tag gets the same enum value in both branches, so it identifies
                        // which accessory the box stands for, not whether it is checked.
                        chkBackflowPreventer.Tag = clsGlobalVariables.e_HydrosealAccessories.BackflowPreventer;
                    }
                    else
                    {
                        clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["BackflowPreventer"] = DBNull.Value;
                        chkBackflowPreventer.Tag = clsGlobalVariables.e_HydrosealAccessories.BackflowPreventer;
                    }
                }

                // The accessory order code is rebuilt only when c1Combo1's selected value converts
                // to 21. OrderCodeAccessory runs first and its result is stored before
                // SetAccessoriesOrderCode is called.
                if (Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                {
                    sAccessoriesOrderCode = OrderCodeAccessory();
                    SetAccessoriesOrderCode();
                }

                // Marks the multivalve selection as changed only when three conditions hold: the
                // change did not come from switching valve tags, multivalve mode is checked, and
                // no data is loading.
                if (!isValveTagChanged)
                {
                    if (chkMultiValve.Checked)
                    {
                        if (!IsDataLoading)
                        {
                            isSelectionChanged = true;
                        }
                    }
                }

                // Runs even during loading, copying whatever txtOrderCode holds after the rebuild
                // above into row 0's OrderCode column.
                clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["OrderCode"] = txtOrderCode.Text;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Filter accessory handler. It writes the Filter column of row 0 and follows the backflow
        /// preventer's sequence of flag, data, order code and selection flag.
        /// </summary>
        private void chkFilter_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }

                if (!this.IsDataLoading)
                {
                    if (chkFilter.Checked)
                    {
                        // Stores e_HydrosealAccessories.Filter when checked, or DBNull when
                        // unchecked; nothing is written while data is loading.
                        clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["Filter"] = clsGlobalVariables.e_HydrosealAccessories.Filter;
                        chkFilter.Tag = clsGlobalVariables.e_HydrosealAccessories.Filter;
                    }
                    else
                    {
                        clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["Filter"] = DBNull.Value;
                        chkFilter.Tag = clsGlobalVariables.e_HydrosealAccessories.Filter;
                    }
                }

                if (Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                {
                    sAccessoriesOrderCode = OrderCodeAccessory();
                    SetAccessoriesOrderCode();
                }

                if (!isValveTagChanged)
                {
                    if (chkMultiValve.Checked)
                    {
                        if (!IsDataLoading)
                        {
                            isSelectionChanged = true;
                        }
                    }
                }
                clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["OrderCode"] = txtOrderCode.Text;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Lift lever accessory handler, with the same steps as the other accessory boxes,
        /// targeting the LiftLever column.
        /// </summary>
        private void chkLiftLever_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }

                if (!this.IsDataLoading)
                {
                    if (chkLiftLever.Checked)
                    {
                        clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["LiftLever"] = clsGlobalVariables.e_HydrosealAccessories.LiftLever;
                        chkLiftLever.Tag = clsGlobalVariables.e_HydrosealAccessories.LiftLever;
                    }
                    else
                    {
                        clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["LiftLever"] = DBNull.Value;
                        chkLiftLever.Tag = clsGlobalVariables.e_HydrosealAccessories.LiftLever;
                    }
                }

                // As in each accessory handler, the order code is regenerated only for combo value
                // 21, before OrderCode is copied from the text box.
                if (Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                {
                    sAccessoriesOrderCode = OrderCodeAccessory();
                    SetAccessoriesOrderCode();
                }

                if (!isValveTagChanged)
                {
                    if (chkMultiValve.Checked)
                    {
                        if (!IsDataLoading)
                        {
                            isSelectionChanged = true;
                        }
                    }
                }
                clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["OrderCode"] = txtOrderCode.Text;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Snubber accessory handler; a checked box puts the Snubber enum value into row 0, and an
        /// unchecked box puts DBNull there.
        /// </summary>
        private void chkSnubber_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }

                if (!this.IsDataLoading)
                {
                    if (chkSnubber.Checked)
                    {
                        clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["Snubber"] = clsGlobalVariables.e_HydrosealAccessories.Snubber;
                        chkSnubber.Tag = clsGlobalVariables.e_HydrosealAccessories.Snubber;
                    }
                    else
                    {
                        clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["Snubber"] = DBNull.Value;
                        chkSnubber.Tag = clsGlobalVariables.e_HydrosealAccessories.Snubber;
                    }
                }

                if (Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                {
                    sAccessoriesOrderCode = OrderCodeAccessory();
                    SetAccessoriesOrderCode();
                }

                if (!isValveTagChanged)
                {
                    if (chkMultiValve.Checked)
                    {
                        if (!IsDataLoading)
                        {
                            isSelectionChanged = true;
                        }
                    }
                }
                clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["OrderCode"] = txtOrderCode.Text;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Unloader accessory handler, following the same sequence against the Unloader column.
        /// </summary>
        private void chkUnloader_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }

                if (!this.IsDataLoading)
                {
                    if (chkUnloader.Checked)
                    {
                        clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["Unloader"] = clsGlobalVariables.e_HydrosealAccessories.Unloader;
                        chkUnloader.Tag = clsGlobalVariables.e_HydrosealAccessories.Unloader;
                    }
                    else
                    {
                        clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["Unloader"] = DBNull.Value;
                        chkUnloader.Tag = clsGlobalVariables.e_HydrosealAccessories.Unloader;
                    }
                }

                if (Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                {
                    sAccessoriesOrderCode = OrderCodeAccessory();
                    SetAccessoriesOrderCode();
                }

                if (!isValveTagChanged)
                {
                    if (chkMultiValve.Checked)
                    {
                        if (!IsDataLoading)
                        {
                            isSelectionChanged = true;
                        }
                    }
                }
                clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["OrderCode"] = txtOrderCode.Text;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Field test connection accessory handler, identical in flow to the other accessory boxes.
        /// </summary>
        private void chkFieldTestConnection_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }

                if (!this.IsDataLoading)
                {
                    if (chkFieldTestConnection.Checked)
                    {
                        clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["FieldTestConnection"] = clsGlobalVariables.e_HydrosealAccessories.FieldTestConnection;
                        chkFieldTestConnection.Tag = clsGlobalVariables.e_HydrosealAccessories.FieldTestConnection;
                    }
                    else
                    {
                        clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["FieldTestConnection"] = DBNull.Value;
                        chkFieldTestConnection.Tag = clsGlobalVariables.e_HydrosealAccessories.FieldTestConnection;
                    }
                }
                if (Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                {
                    sAccessoriesOrderCode = OrderCodeAccessory();

                    SetAccessoriesOrderCode();
                }
                if (!isValveTagChanged)
                {
                    if (chkMultiValve.Checked)
                    {
                        if (!IsDataLoading)
                        {
                            isSelectionChanged = true;
                        }
                    }
                }
                // OrderCode is written last so that it reflects any order code rebuilt just above.
                clsAttributeInfo.dsLineItem.Tables["HSPRVSelection"].Rows[0]["OrderCode"] = txtOrderCode.Text;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion CheckBox Events

        /// <summary>
        /// Refreshes the tooltip on every mouse move over the relieving temperature box with the
        /// fixed temperature range per model. The text is passed through HtmlDecode before display.
        /// </summary>
        private void txtRelievTemp_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            supValvetooltip.SetToolTip(txtRelievTemp, HttpUtility.HtmlDecode("Temp Range for Models:<br>1500: -320 to 800 deg F<br>" +
                                                                "2500: -450 to 1000 deg F<br>3500: -70 to 550 deg F"));
        }

        /// <summary>
        /// The pressure-range tooltip depends on the fluid. A fluid text of "steam", in any letter
        /// case, shows the narrower ranges for two models; any other fluid shows ranges for three
        /// models.
        /// </summary>
        private void txtSetPress_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (cboFluidType.Text.ToLower() == "steam")
                supValvetooltip.SetToolTip(txtSetPress, HttpUtility.HtmlDecode("Pressure Range for Models:<br>1500: 15 to 600 psig<br>"
                                                        + "2500: 15 to 600 psig<br>"));
            else
                supValvetooltip.SetToolTip(txtSetPress, HttpUtility.HtmlDecode("Pressure Range for Models:<br>1500: 15 to 6173 psig<br>"
                                                        + "2500: 15 to 1480 psig<br>3500: 15 to 6170 psig"));
        }

        #region Region for Calculated Orifice Area & Selection Changes
        /// <summary>
        /// Reacts to the calculated area being cleared or set. It resets the selection and hides
        /// multivalve controls when the area is cleared by the user, then always stores the text in
        /// the service conditions.
        /// </summary>
        private void txtPreliminaryArea_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The reset runs only when the text is exactly empty and no data is loading, so a
                // form being filled from a saved line item keeps its selections.
                if (txtPreliminaryArea.Text == string.Empty && !IsDataLoading)
                {
                    // c1Combo1 is moved back to its first entry only if it already had a
                    // selection; an unselected combo stays at -1.
                    if (c1Combo1.SelectedIndex != -1)
                    {
                        c1Combo1.SelectedIndex = 0;
                    }
                    ClearCombo();
                    txtOrderCode.Text = string.Empty;
                    txtOrderCodeDisplay.Text = string.Empty;
                    // Clears the material combos through the shared objHSRVMaterial instance as
                    // well as this form's own combos and order-code boxes.
                    clsObjectClass.objHSRVMaterial.ClearAllCombo();
                    grpSelectedAreaCapacity.Visible = false;
                    // With no area, the multivalve check box, button, total-capacity label and box
                    // are hidden, rdoMultivalve16 is disabled and the total capacity is blanked.
                    if (txtPreliminaryArea.Text == "")
                    {
                        chkMultiValve.Visible = false;
                        btnMultivalve.Visible = false;

                        label43.Visible = false;
                        txtTotalCapacity.Visible = false;
                        rdoMultivalve16.Enabled = false;
                        txtTotalCapacity.Text = "";
                    }
                    if (txtPreliminaryArea.Text != "")
                    {
                        chkMultiValve.Visible = false;
                        btnMultivalve.Visible = true;

                        label43.Visible = true;
                        txtTotalCapacity.Visible = true;
                    }
                }

                // A blank area triggers InitialCalculation unless the no-service-conditions box is
                // checked or data is loading.
                if (txtPreliminaryArea.Text.Trim() == string.Empty && !chkNoServiceConditions.Checked && !IsDataLoading)
                {
                    InitialCalculation();
                }
                // Marks the configuration as changed only when the area is blank and c1Combo1
                // shows exactly "Initial Calculation", and never during loading.
                if (txtPreliminaryArea.Text.Trim() == string.Empty && c1Combo1.Text.Trim().ToString() == "Initial Calculation" && !IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }

                // Runs on every change, including during loading, so the PreliminaryArea entry in
                // the service conditions always mirrors the text box.
                InsertTxtValueToServiceCondition(txtPreliminaryArea.Text, "PreliminaryArea");
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Stores whether only liquid is present at the inlet under the "IsLiqOnlyAtInlet_Tphase"
        /// key. Errors are shown and logged here rather than rethrown.
        /// </summary>
        private void chkLiquidAtInlet_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                InsertTxtValueToServiceCondition(chkLiquidAtInlet.Checked, "IsLiqOnlyAtInlet_Tphase");
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "chkLiquidAtInlet_CheckedChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "chkLiquidAtInlet_CheckedChanged");
            }
        }
        #endregion Region for Calculated Orifice Area & Selection Changes
    }
}
