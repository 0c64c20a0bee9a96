/*
 * Manages free-text "other" entries for combo box fields on the sizing selection form, and fills
 * liquid property fields from a thermodynamic library. SetOtherValue uses the product type, the
 * combo's text and ComboBox1's value to choose between showing the combo and laying a yellow text
 * box over it. When an other entry is chosen, it prompts for a value, asks again on blank input,
 * and restores the stored line-item value on cancel. DisplayOtherValue shows an already-known
 * value in the overlay and passes it to UpdateDatasetForOther. CalcLiquidProperties writes only
 * non-zero library results.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace SmartSelect
{
    public partial class frmSizingSelection
    {
        public void SetOtherValue(ref C1.Win.C1List.C1Combo cmbBox, TextBox txtBox, string sColumnnName)
        {
            // Nothing changes on screen while units are being changed or repopulated, while the
            // language is switching, or while the combo is hidden.
            if (this.IsFromUOMChanged || this.IsFromPopulateBasedonUOM || !cmbBox.Visible || MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsLanguageChanged)
            {
                return;
            }
            // Only the application field and the four pipe fields are handled while ComboBox1's
            // value is 0. Every other column returns here in that case.
            if (((sColumnnName != SmartSelect.LanguageResources.Resource.resApplication)) & ((sColumnnName != "PipeInSize")) & ((sColumnnName != "PipeInSch")) & ((sColumnnName != "PipeOutSch")) & ((sColumnnName != "PipeOutSize")))
            {
                if (System.Convert.ToInt32(ComboBox1.SelectedValue) == 0)
                {
                    return;
                }
            }
            if (bComboBox1)
            {
                return;
            }
            try
            {
                // The display is left alone during data loading or temperature/pressure updates,
                // but the application combo enable step below still runs.
                if ((!this.IsDataLoading & !this.isFromTemperaturePressure))
                {
                    if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && cboApplication.Text.ToUpper() == "OTHER"))
                    {
                        // Product type 102 with application "OTHER" shows the yellow overlay with
                        // both controls disabled, so no value is prompted for.
                        Classes.clsObjectClass.frmDeSuperHeater_Instance();
                        cboApplication.SendToBack();
                        cmbBox.SendToBack();
                        txtBox.BringToFront();
                        txtBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
                        txtBox.Enabled = false;
                        cmbBox.Enabled = false;
                        GenOrdCodeBasedOnPEDCat();
                    }
                    else if (cmbBox.Text.ToUpper() != (MelvoLin.clsGlobalVariables.G_sOtherDesc.ToUpper()) && cmbBox.Text.ToUpper() != "C3/OTHER")
                    {
                        // Reached when the combo text is neither the global other description nor
                        // "C3/OTHER", compared case-insensitively. The combo comes back to the
                        // front and the overlay text box is emptied and reset to white.
                        cmbBox.BringToFront();
                        txtBox.SendToBack();
                        txtBox.Text = "";
                        txtBox.BackColor = System.Drawing.Color.White;
                        GenOrdCodeBasedOnPEDCat();
                    }
                    else if (System.Convert.ToInt32(ComboBox1.SelectedValue) == 1 && cmbBox.ValueMember.ToUpper() != (objAttributes.TrimChar + "ID").ToString().ToUpper() && cmbBox.Text.ToUpper() != "C3/OTHER" && cmbBox.Text.ToUpper() != (MelvoLin.clsGlobalVariables.G_sOtherDesc.ToUpper()))
                    {
                        // Same restoring steps as the branch above, before the order code is
                        // generated again.
                        cmbBox.BringToFront();
                        txtBox.SendToBack();
                        txtBox.Text = "";
                        txtBox.BackColor = System.Drawing.Color.White;
                        GenOrdCodeBasedOnPEDCat();
                    }
                    else
                    {
                        // The combo holds an other entry, so the user is asked to type the value.
                        cmbBox.Focus();
                        string sValue = "";
                        string sDisplayName = sColumnnName;
                        // Internal pipe column names get readable labels for the prompt. Any other
                        // column name is shown as passed.
                        switch (sDisplayName)
                        {
                            case "PipeInSize":
                                sDisplayName = "Inlet Pipe Size";
                                break;
                            case "PipeInSch":
                                sDisplayName = "Inlet Pipe Schedule";
                                break;
                            case "PipeOutSize":
                                sDisplayName = "Outlet Pipe Size";
                                break;
                            case "PipeOutSch":
                                sDisplayName = "Outlet Pipe Schedule";
                                break;
                        }
                        // The prompt is the culture-formatted resEnter text followed by a space
                        // and the display name.
                        if (MelvoLin.clsCommon.InputBox(MelvoLin.clsGlobalVariables.G_sAppTitle, (string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resEnter, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol)) + (" " + (sDisplayName + "")), ref sValue) == System.Windows.Forms.DialogResult.OK)
                        {
                            if (sValue.Trim() == "")
                            {
                                frmMsgBox.Show((string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resEnter, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol)) + ((" " + (sDisplayName + ""))) + (" " + (string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol))), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                // A blank or whitespace-only value shows a message and calls this
                                // method again. With unchanged state, that leads back to the same
                                // prompt, until the user types a value or cancels.
                                SetOtherValue(ref cmbBox, txtBox, sColumnnName);
                            }
                            else
                            {
                                // The accepted value is shown in the yellow text box over the
                                // combo, and the order code is regenerated to include it.
                                cmbBox.SendToBack();
                                txtBox.BringToFront();
                                txtBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
                                txtBox.Focus();
                                txtBox.Text = sValue;
                                GenOrdCodeBasedOnPEDCat();
                            }
                        }
                        else
                        {
                            // On cancel, the combo reverts to the first row of the line-item table
                            // for the current selection. Inlet pipe columns are read by the column
                            // name, and all others by the combo's DisplayMember.
                            if (sColumnnName != "PipeInSize" & sColumnnName != "PipeInSch")
                            {
                                cmbBox.SelectedValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][cmbBox.DisplayMember];
                            }
                            else
                            {
                                cmbBox.SelectedValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][sColumnnName];
                            }
                            if (cmbBox.SelectedValue == null)
                            {
                                // If the stored value matches no item, the selection stays null,
                                // so the first item is chosen instead.
                                cmbBox.SelectedIndex = 0;
                            }
                        }
                    }
                }
                // This runs whenever the try block is reached, even when the display step above
                // was skipped.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 & MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                {
                    cboApplication.Enabled = false;
                }
                else
                {
                    cboApplication.Enabled = true;
                }
                // This clears only the local parameter and leaves the control itself untouched.
                // DoEvents then processes pending window messages, such as the repaints from the
                // z-order changes. Any exception inside the try block is discarded, and the method
                // returns without a message.
                txtBox = null;
                Application.DoEvents();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Shows a known other value in the yellow overlay without prompting. The display text
        /// collapses doubled single quotes, so 5'' appears as 5'. UpdateDatasetForOther still
        /// receives the unaltered value, with 1 and false.
        /// </summary>
        private void DisplayOtherValue(ref C1.Win.C1List.C1Combo cmbBox, TextBox txtBox, string sValue)
        {

            cmbBox.Focus();
            cmbBox.SendToBack();
            txtBox.BringToFront();
            txtBox.Text = sValue.Replace("''", "'");
            txtBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            txtBox = null;
            UpdateDatasetForOther(ref cmbBox, 1, false, sValue);
        }
        /// <summary>
        /// Runs only when both the inlet pressure and the temperature are filled in and the fluid
        /// type is "Liquid" or "Water". Otherwise every output box keeps its current text.
        /// </summary>
        private void CalcLiquidProperties(ref TextBox txtTemp, ref TextBox txtInletPress, ref TextBox txtVapourPressure, ref TextBox txtCriticalPressure, ref TextBox txtLiquidGF, ref TextBox txtViscosity)
        {
            if (txtInletPress.Text != string.Empty)
            {
                if (txtTemp.Text != string.Empty)
                {
                    if ((cboFluidType.Text == "Liquid") || (cboFluidType.Text == "Water"))
                    {
                        // A new calculation object is created on each call. It fills the four
                        // results through its ref parameters.
                        QuaroDor.Sizing_CalculateThermoDynamicProperties objLib = new QuaroDor.clsGetObjectsClass().clsPvCalculation_Instance();
                        double dVapourPressure = 0;
                        double dCriticalPressure = 0;
                        double dLiquidGF = 0;
                        double dViscosity = 0;
                        if ((txtTemp.Text.Trim() != ""))
                        {
                            double dInletPress;
                            double dTemp;
                            // Without a pressure unit, temperature unit or fluid selection, or with
                            // non-numeric pressure or temperature text, the library is not
                            // called, and every result stays 0.
                            if (cboInletPressureUnit.SelectedValue != null & cboFluidName.SelectedValue != null & cboTempUnit.SelectedValue != null & double.TryParse(txtInletPress.Text, out dInletPress) & double.TryParse(txtTemp.Text, out dTemp))
                            {
                                objLib.Calculate_ThermoDynamicProperties(cboFluidName.Text, Convert.ToDouble((cboFluidName.SelectedValue).ToString()), ((cboTempUnit.SelectedValue).ToString()), ((cboInletPressureUnit.SelectedValue).ToString()), Convert.ToDouble(cboFluidType.SelectedValue), dInletPress, dTemp, ref dVapourPressure, ref dCriticalPressure, ref dLiquidGF, ref dViscosity, this.isSat);
                            }
                            // A zero result leaves the box's previous text in place, so a true
                            // zero cannot be told apart from a skipped calculation.
                            if (dVapourPressure != 0)
                            {
                                // Results are rounded to three decimals before display, so 1.23456
                                // becomes 1.235. ToString uses the current culture's decimal
                                // separator.
                                txtVapourPressure.Text = Math.Round(dVapourPressure, 3).ToString();
                            }
                            if (dCriticalPressure != 0)
                            {
                                // The critical pressure follows the same zero and rounding rules.
                                txtCriticalPressure.Text = Math.Round(dCriticalPressure, 3).ToString();
                            }
                            if (dLiquidGF != 0)
                            {
                                txtLiquidGF.Text = Math.Round(dLiquidGF, 3).ToString();
                            }
                            if (dViscosity != 0)
                            {
                                // The viscosity follows the same rules. The gravity field above
                                // does as well.
                                txtViscosity.Text = Math.Round(dViscosity, 3).ToString();
                            }
                        }
                    }
                }
            }
        }
    }
}
