/*
 * Validates, converts and locks the inputs of the sizing form for this valve type. Decimal text
 * boxes run a shared pattern check when focus leaves them. The unit combo boxes convert the value
 * already typed from the previously stored unit into the newly picked one, then remember the new
 * unit for the next change. Unit choices and check-box states are written into row 0 of tables in
 * the shared line-item dataset, except while IsDataLoading is set. The remaining methods fill and
 * lock the valve-model combos, validate the form before saving, write the lock flag to the project
 * database, build valve-model tooltips and colour the valve-tag list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using System.Configuration;
using FarPoint.Win.Spread;
using System.Data;
using System.Drawing.Printing;
using MelvoLin;

using C1.Win.C1Chart;
using C1.Win.C1List;
using System.Windows.Input;
using System.Text.RegularExpressions;


namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : Form
    {
        /// <summary>
        /// Shared Leave check for decimal text boxes. Text that matches neither pattern alternative
        /// is cleared rather than corrected, and setDecimalText is then applied to the box either
        /// way. Both the integer and fraction parts are optional, so an empty box or a value such
        /// as "5." passes unchanged.
        /// </summary>
        private void textboxCheckdecimalonLeave(object sender, EventArgs e)
        {
            // The first alternative allows up to 9 integer digits and up to 3 decimals with an
            // optional minus sign; for example "12.345" is kept, while "12.3456" has four decimals
            // and is cleared. The second alternative accepts 100 with one or two zero decimals.
            if (!Regex
            //Allow Decimals as positive or negative and restrict the characters
            .IsMatch(((TextBox)sender).Text, "^-?[0-9]{0," + 9 + "}(\\.[0-9]{0," + 3 + "})?$" +
            //Allow Decimal as 100% with 1 or 2 decimals 
             "|^-?(100)(\\.[0]{1,2})?$"))
            {
                ((TextBox)sender).Text = string.Empty;
            }
            clsObjectClass.objCommon.setDecimalText((TextBox)sender);
        }

        /// <summary>
        /// Converts the two-phase mass flux between units by going through lb/ft2 as the common
        /// unit. Because sOldMassFluxUnit starts empty, the first selection only records the unit
        /// and converts nothing. Any exception, such as non-numeric text in the box, is shown to
        /// the user and logged rather than rethrown.
        /// </summary>
        private void cboMassFlux_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboMassFlux.SelectedValue != null)
                {
                    if (!(sOldMassFluxUnit == string.Empty) && !(string.IsNullOrEmpty(cboMassFlux.SelectedValue.ToString())))
                    {
                        if (!(string.IsNullOrEmpty(txtMassFluxTwoPhase.Text)))
                        {
                            // The box still holds the value in the old unit, so it is read before
                            // being overwritten; the old unit is updated only after the
                            // conversion.
                            sOldMassFluxValue = Convert.ToDouble(txtMassFluxTwoPhase.Text);
                            double dblMassfluxlbsft2 = objclsUnitsConversion.convertMassFluxTolbsft2(sOldMassFluxValue, sOldMassFluxUnit);
                            // The result is rounded to 3 decimals, the same precision the Leave
                            // check allows, so 12.34567 would be shown as 12.346. Repeated unit
                            // changes can therefore lose precision.
                            txtMassFluxTwoPhase.Text = Convert.ToString(Math.Round(objclsUnitsConversion.convertMassFluxFromlbsft2(dblMassfluxlbsft2, cboMassFlux.SelectedValue.ToString()), 3));
                        }
                        if (!(IsDataLoading))
                        {
                            // The unit is saved to row 0 of the service-condition table only on
                            // user changes, so loading a stored line item does not mark it as
                            // edited.
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["MassFluxUOM"] = cboMassFlux.SelectedValue;
                        }
                    }
                    if (!(string.IsNullOrEmpty(((Control)cboMassFlux).Text)))
                    {
                        // Recorded even on the first selection, so the next change has a unit to
                        // convert from.
                        sOldMassFluxUnit = cboMassFlux.SelectedValue.ToString();
                    }
                }
            }
            catch (Exception objexception)
            {
                frmMsgBox.Show(objexception.Message + "cboMassFlux_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                
                clsException.WriteErrorLog(objexception, "SizingSelectionHSRV", "cboMassFlux_TextChanged");

            }
        }

        /// <summary>
        /// Converts the liquid density at 90 percent saturation through the Kg3H unit, following
        /// the same old-unit and new-unit pattern as the mass flux handler, and stores the choice
        /// as DensityUOM.
        /// </summary>
        private void cboLiquidDensityAt90PerSat_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboLiquidDensityAt90PerSat.SelectedValue != null)
                {
                    if (!(sOldLiqDensAt90PerSatUnit == string.Empty) && !(string.IsNullOrEmpty(cboLiquidDensityAt90PerSat.SelectedValue.ToString())))
                    {
                        if (!(string.IsNullOrEmpty(txtTwoPLiqDensity90Sat.Text)))
                        {
                            // The current text is read as a value in the previous unit before it
                            // is replaced by the converted and rounded figure.
                            sOldLiqDensAt90PerSatValue = Convert.ToDouble(txtTwoPLiqDensity90Sat.Text);

                            double dblDensityKg3H = objclsUnitsConversion.convertDensityToKg3H(sOldLiqDensAt90PerSatValue, sOldLiqDensAt90PerSatUnit);

                            txtTwoPLiqDensity90Sat.Text = Convert.ToString(Math.Round(objclsUnitsConversion.convertDensityFromKg3H(dblDensityKg3H, cboLiquidDensityAt90PerSat.SelectedValue.ToString()), 3));
                        }
                        //this condition is to avoid reseting the two phase liquid density value to bellow 1 is incribase in all refresh wthin the calc
                        if (((Control)cboFluidType).Text == "Two-Phase" && cboTwoPhaseType.SelectedIndex == 2)//Rev 2.7
                        {
                            if (cboLiquidDensityAt90PerSat.SelectedIndex > -1)
                            {
                                cboLiquidDensityAt90PerSat.SelectedIndex = cboLiquidDensityAt90PerSat.SelectedIndex;
                            }
                        }
                        if (!(IsDataLoading))
                        {
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["DensityUOM"] = cboLiquidDensityAt90PerSat.SelectedValue;
                        }
                    }
                    if (!(string.IsNullOrEmpty(((Control)cboLiquidDensityAt90PerSat).Text)))
                    {
                        sOldLiqDensAt90PerSatUnit = cboLiquidDensityAt90PerSat.SelectedValue.ToString();
                    }
                }
            }
            catch (Exception objexception)
            {
                frmMsgBox.Show(objexception.Message + "cboLiquidDensityAt90PerSat_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                
                clsException.WriteErrorLog(objexception, "SizingSelectionHSRV", "cboLiquidDensityAt90PerSat_TextChanged");

            }
        }

        /// <summary>
        /// Converts the specific volume at 90 percent saturation through the metric unit.
        /// Conversion runs only when a previous unit, a combo text and a value are all present, so
        /// an empty box simply adopts the new unit.
        /// </summary>
        private void cboSoVolAt90PerSat_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sOldSoVolAt90PerSatUnit != string.Empty && !string.IsNullOrEmpty(((Control)cboSoVolAt90PerSat).Text) && !string.IsNullOrEmpty(txtTwoPSpVol90Sat.Text))
                {
                    //Convert sp.vol value of old UOM into new UOM
                    sOldSoVolAt90PerSatValue = Convert.ToDouble(txtTwoPSpVol90Sat.Text);
                    double sovol = Convert.ToDouble(txtTwoPSpVol90Sat.Text);
                    double soMetric = objclsUnitsConversion.convertSpecVolToMetric(sovol, sOldSoVolAt90PerSatUnit);
                    txtTwoPSpVol90Sat.Text = Convert.ToString(Math.Round(objclsUnitsConversion.convertSpecVolFromMetric(soMetric, cboSoVolAt90PerSat.SelectedValue.ToString()), 3));
                }

                if (!string.IsNullOrEmpty(((Control)cboSoVolAt90PerSat).Text.ToString()))
                {
                    sOldSoVolAt90PerSatUnit = cboSoVolAt90PerSat.SelectedValue.ToString();
                }
                // Moves the combined specific volume combo to the same list position. This relies
                // on both combos listing their units in the same order, and it only applies when
                // both already have a selection.
                if (cbocombinedspvolInlet.SelectedIndex > -1 && cboSoVolAt90PerSat.SelectedIndex > -1)
                {
                    cbocombinedspvolInlet.SelectedIndex = cboSoVolAt90PerSat.SelectedIndex;
                }
            }
            catch (Exception objexception)
            {
                frmMsgBox.Show(objexception.Message + "cboSoVolAt90PerSat_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                
                clsException.WriteErrorLog(objexception, "SizingSelectionHSRV", "cboSoVolAt90PerSat_TextChanged");

            }
        }

        /// <summary>
        /// Handles the two-phase vapor pressure unit. It uses slot 5 of the shared oldPressureUnit
        /// and oldPressureValue arrays, so other pressure combos must not use that slot. On a user
        /// change, the unit is first pushed through SetPressureUOM and stored as PcfUnit and
        /// SetPressUOM.
        /// </summary>
        private void cboVaporPressureTwoPhase_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (((Control)cboVaporPressureTwoPhase).Text != string.Empty && !(IsDataLoading))
                {
                    if (cboVaporPressureTwoPhase.SelectedValue != null)
                    {
                        SetPressureUOM(cboVaporPressureTwoPhase.SelectedValue.ToString(), cboVaporPressureTwoPhase.SelectedIndex);
                    }

                    objHydroPRVParameters.PcfUnit = cboVaporPressureTwoPhase.SelectedValue.ToString();
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["SetPressUOM"] = cboVaporPressureTwoPhase.SelectedValue;
                }

                // Conversion needs the previous unit from slot 5. It goes through bar absolute and
                // is rounded to 3 decimals.
                if (cboVaporPressureTwoPhase.SelectedValue != null && objHydroPRVParameters.PcfUnit != null && oldPressureUnit[5] != null && txtVaporPressure.Text != string.Empty)
                {
                    oldPressureValue[5] = Convert.ToDouble(txtVaporPressure.Text);
                    txtVaporPressure.Text = Math.Round(objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(Convert.ToDouble(txtVaporPressure.Text), oldPressureUnit[5]), cboVaporPressureTwoPhase.SelectedValue.ToString()), 3).ToString();
                }
                // Stored after the conversion, so the next change converts from this unit.
                if (cboVaporPressureTwoPhase.SelectedValue != null)
                    oldPressureUnit[5] = cboVaporPressureTwoPhase.SelectedValue.ToString();
            }
            catch (Exception objexception)
            {
                frmMsgBox.Show(objexception.Message + "cboVaporPressureTwoPhase_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                
                clsException.WriteErrorLog(objexception, "SizingSelectionHSRV", "cboVaporPressureTwoPhase_TextChanged");

            }
        }
        private void txtOperateTemp_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtMinDesignTemp_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtMaxDesignTemp_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtTotalBackPress_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtInletLossPer_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtInletLoss_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtOverPress_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        /// <summary>
        /// A calculated "NaN" would fail the pattern check and leave the box empty. It is replaced
        /// with "0" instead.
        /// </summary>
        private void txtOperatePress_Leave(object sender, EventArgs e)
        {
            if (txtOperatePress.Text != "NaN")
            {
                textboxCheckdecimalonLeave(sender, e);
            }
            else { txtOperatePress.Text = "0"; }
        }

        private void txtAtmPress_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtSysMAWP_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        /// <summary>
        /// Same guard as the operating pressure box, but here "NaN" is replaced with "0.0".
        /// </summary>
        private void txtPreliminaryFlow_Leave(object sender, EventArgs e)
        {
            if (txtPreliminaryFlow.Text != "NaN")
                textboxCheckdecimalonLeave(sender, e);
            else
            { txtPreliminaryFlow.Text = "0.0"; }
        }

        private void txtReqPressFlow2_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtReqPressFlow3_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtLiquidSpecifiVolumeTPSC_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtViscosityCorrectionFactorKv_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtDensity2_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtSpecificeGravityTwoPMassFlux_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtVaporPressure_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtMassFluxTwoPhase_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtSpecificVolume2_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtTwoPLiqDensity90Sat_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtTwoPSpVol90Sat_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        /// <summary>
        /// Checks each keystroke by building the text the box would hold if the key were accepted,
        /// then passing it to validateDecimal. A true result sets e.Handled and suppresses the key.
        /// </summary>
        private void txtTwoPSpVol90Sat_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string text;

                // Replace substitutes every occurrence of the selected text, not only the selected
                // range, so the tested text can differ from what the box would really hold when
                // the same digits repeat.
                if (txtTwoPSpVol90Sat.SelectionLength > 0)
                {
                    // Text selected, crudely strip out selection.
                    text = txtTwoPSpVol90Sat.Text.Replace(txtTwoPSpVol90Sat.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    // No selection, so insert virtual keypress into text.
                    text = txtTwoPSpVol90Sat.Text.Insert(txtTwoPSpVol90Sat.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(text, txtTwoPSpVol90Sat.Text, txtTwoPSpVol90Sat.SelectionStart, 3, 3, (int)e.KeyChar, false);

                // Character 13 is Enter; focus is kept on the box.
                if (e.KeyChar == (char)13)//'Enter
                {
                    txtTwoPSpVol90Sat.Focus();
                }
            }
            catch (Exception objexception)
            {
                frmMsgBox.Show(objexception.Message + "txtTwoPSpVol90Sat_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                
                clsException.WriteErrorLog(objexception, "SizingSelectionHSRV", "txtTwoPSpVol90Sat_KeyPress");

            }
        }

        private void txtViscosity_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtSpecificGravity_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtCompress_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }

        private void txtDensity1_Leave(object sender, EventArgs e)
        {
            textboxCheckdecimalonLeave(sender, e);
        }
        /// <summary>
        /// Colours each row of the valve-tag dropdown as it is drawn. It looks up every selection
        /// row that shares the selected tag's multivalve group and marks a row red when its
        /// inlet-by-outlet size is "0" or empty, and black otherwise. This only lines up if the
        /// dropdown lists the group's tags in the same LineIndexID order as the query.
        /// </summary>
        private void cboValveTag_FetchRowStyle(object sender, FetchRowStyleEventArgs e)
        {
            //Added for size selection color codes

            try
            {
                // A null value or -1 means no tag is chosen, so the default style is kept.
                if (!(cboValveTag.SelectedValue == null) && Convert.ToInt32(cboValveTag.SelectedValue) != -1)
                {
                    // The inner query finds the multivalve group of the selected LineIndexID, and
                    // the outer query returns all tags in that group. The query runs again for
                    // every row the combo asks to style.
                    string strValveTagQuery = "SELECT tag, InletxOutletSizes, multivalveid FROM HSPRVSELECTION WHERE Multivalveid = (SELECT multivalveid FROM HSPRVSELECTION WHERE LineIndexID=" + Convert.ToInt32(cboValveTag.SelectedValue).ToString() + ") ORDER BY LineIndexID";
                    DataTable dtValveTag = new DataTable();
                    dtValveTag = clsObjectClass.objCommon.FillDataTable(strValveTagQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                    // Only the row whose index equals e.Row is styled; the loop scans the full
                    // result to find it.
                    for (int index = 0; index < dtValveTag.Rows.Count; index++)
                    {
                        if ((dtValveTag.Rows[index]["InletxOutletSizes"].ToString() == "0") || (dtValveTag.Rows[index]["InletxOutletSizes"].ToString() == ""))
                        {
                            if (e.Row == index)
                            {
                                e.CellStyle.ForeColor = Color.Red;
                            }
                        }
                        else
                        {
                            if (e.Row == index)
                            {
                                e.CellStyle.ForeColor = Color.Black;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSizingSelectHSRV - cboValveTag_FetchRowStyle() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void chkHasRuptureDisk_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the Code Case 2203 flag in row 0 of the selection table on user changes only. In
        /// multivalve mode the write is skipped while a valve-tag switch is in progress, and in
        /// both modes it is skipped while iquaroDorDataChanging_basesOnUnit is set.
        /// </summary>
        private void chkCodeCase2203_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsDataLoading)
                {
                    if (chkMultiValve.Checked)
                    {
                        if (!isValveTagChanged && !iquaroDorDataChanging_basesOnUnit)
                        {
                            if (chkCodeCase2203.Checked)
                            {
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["IsCodeCase2203"] = true;
                            }
                            else
                            {
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["IsCodeCase2203"] = false;
                            }
                        }
                    }
                    else if (!iquaroDorDataChanging_basesOnUnit)
                    {
                        if (chkCodeCase2203.Checked)
                        {
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["IsCodeCase2203"] = true;
                        }
                        else
                        {
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["IsCodeCase2203"] = false;
                        }
                    }
                    // A user change marks the whole configuration as changed.
                    if (!IsDataLoading)
                    { MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true; }
                    // isSelectionChanged is raised only for multivalve edits that are not part of
                    // a tag switch.
                    if (!isValveTagChanged && chkMultiValve.Checked && !IsDataLoading)//Only in multivalve context.
                    {
                        isSelectionChanged = true;
                    }

                }
                // Runs even during data loading, as long as the check box is visible.
                if (chkCodeCase2203.Visible)
                {
                    ChangeFormStatus();
                }

            }
            catch (Exception objexception)
            {
                frmMsgBox.Show(objexception.Message + "cboVaporPressureTwoPhase_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                
                clsException.WriteErrorLog(objexception, "SizingSelectionHSRV", "cboVaporPressureTwoPhase_TextChanged");

            }
        }

        /// <summary>
        /// Resets the valve-model combo to a single placeholder row, "Initial Calculation", with ID
        /// 0. ValidateSizingSelection treats this text as "no model chosen", and
        /// c1Combo1_FetchCellTips treats ID 0 as having no tooltip.
        /// </summary>
        public void InitialCalculation()
        {
            try
            {
                c1Combo1.DataSource = null;
                System.Data.DataTable dtCombo1Order = new DataTable();
                dtCombo1Order.Columns.Add("ValveModel");
                dtCombo1Order.Columns.Add("ValveModelID");
                DataRow AddRow1 = dtCombo1Order.NewRow();
                AddRow1["ValveModel"] = "Initial Calculation";
                AddRow1["ValveModelID"] = 0;
                dtCombo1Order.Rows.InsertAt(AddRow1, 0);
                // A copy of the table is bound, so the local table is not the one the combo holds.
                c1Combo1.DataSource = dtCombo1Order.Copy();
                c1Combo1.DataMember = "ValveModel";
                c1Combo1.DisplayMember = "ValveModel";
                c1Combo1.ValueMember = "ValveModelID";
                c1Combo1.ColumnWidth = c1Combo1.Columns[0].DataWidth;
                // Only the model name is shown; the ID column stays bound as the value member but
                // hidden.
                c1Combo1.Splits[0].DisplayColumns["ValveModelID"].Visible = false;
                c1Combo1.SelectedIndex = 0;
                c1Combo1.Enabled = true;
            }
            catch (Exception objexception)
            {
                frmMsgBox.Show(objexception.Message + "InitialCalculation", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

                clsException.WriteErrorLog(objexception, "SizingSelectionHSRV", "InitialCalculation");

            }
        }

            /// <summary>
            /// Enables or disables the selection controls from the line-item lock flag and the
            /// multivalve check box. Exceptions are rethrown to the caller.
            /// </summary>
            public void LockUnlockMultivalveSelection ()
        {
            try
            {
                // When the line item is locked, the panel and the valve-tag combo stay enabled so
                // the user can still move between tags, while every model and option combo, the
                // accessories, the capacity group and the order code boxes are disabled.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    pnlSelectionHSRV.Enabled = true;
                    c1Combo1.Enabled = false;
                    c1Combo2.Enabled = false;
                    c1Combo3.Enabled = false;
                    c1Combo4.Enabled = false;
                    c1Combo5.Enabled = false;
                    c1Combo6.Enabled = false;
                    c1Combo7.Enabled = false;
                    c1Combo8.Enabled = false;
                    c1Combo9.Enabled = false;
                    c1Combo10.Enabled = false;
                    c1Combo11.Enabled = false;
                    grpBoxAccessories.Enabled = false;
                    grpSelectedAreaCapacity.Enabled = false;
                    txtOrderCode.Enabled = false;
                    txtOrderCodeDisplay.Enabled = false;
                    clsObjectClass.objfrmHSRV.cboValveTag.Enabled = true;
                }
                else
                {
                    // In multivalve mode the model combo is never editable here.
                    if (chkMultiValve.Checked)
                    {
                        c1Combo1.Enabled = false;
                    }
                    else
                    {
                        c1Combo1.Enabled = true;
                    }
                    if (chkMultiValve.Checked)
                    {
                        // In multivalve mode, combos 2, 3, 9 and 10 follow the selected model ID.
                        // Models 19 and 21 disable 2 and 9 and enable 3 and 10, while model 20
                        // does the reverse. Any other model ID leaves these four combos in their
                        // previous state.
                        if (Convert.ToInt32(c1Combo1.SelectedValue) == 19 || Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                        {
                            c1Combo2.Enabled = false;
                        }
                        else if (Convert.ToInt32(c1Combo1.SelectedValue) == 20)
                        {
                            c1Combo2.Enabled = true;
                        }
                    }
                    else
                    {
                        c1Combo2.Enabled = true;
                    }
                    if (chkMultiValve.Checked)
                    {
                        if (Convert.ToInt32(c1Combo1.SelectedValue) == 19 || Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                        {
                            c1Combo3.Enabled = true;
                        }
                        else if (Convert.ToInt32(c1Combo1.SelectedValue) == 20)
                        {
                            c1Combo3.Enabled = false;
                        }
                    }
                    else
                    {
                        c1Combo3.Enabled = true;

                    }
                    c1Combo4.Enabled = true;
                    c1Combo5.Enabled = true;
                    c1Combo6.Enabled = true;
                    c1Combo7.Enabled = true;
                    c1Combo8.Enabled = true;
                    // This unconditional enable is overridden just below for combo 9 in multivalve
                    // mode.
                    c1Combo9.Enabled = true;
                    if (chkMultiValve.Checked)
                    {
                        if (Convert.ToInt32(c1Combo1.SelectedValue) == 19 || Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                        {
                            c1Combo9.Enabled = false;
                        }
                        else if (Convert.ToInt32(c1Combo1.SelectedValue) == 20)
                        {
                            c1Combo9.Enabled = true;
                        }
                    }
                    else
                    {
                        c1Combo9.Enabled = true;
                    }
                    if (chkMultiValve.Checked)
                    {
                        if (chkMultiValve.Checked)
                        {
                            if (Convert.ToInt32(c1Combo1.SelectedValue) == 20)
                            {
                                c1Combo10.Enabled = false;
                            }
                            else if (Convert.ToInt32(c1Combo1.SelectedValue) == 19 || Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                            {
                                c1Combo10.Enabled = true;
                            }
                        }
                    }
                    else
                    {
                        c1Combo10.Enabled = true;
                    }
                    c1Combo11.Enabled = true;

                    grpBoxAccessories.Enabled = true;
                    txtOrderCode.Enabled = true;
                    txtOrderCodeDisplay.Enabled = true;
                    grpSelectedAreaCapacity.Enabled = true;
                    clsObjectClass.objfrmHSRV.cboValveTag.Enabled = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the current line-item lock flag into both the selection table and the line index
        /// table for every row of the current multivalve group. It does nothing when
        /// isFromMultivalve is set.
        /// </summary>
        public void LockUnLockMultivalveSave()
        {
            //multivalve and MV has the same lockImage
            if (!MelvoLin.clsGlobalVariables.isFromMultivalve)
            {
                Object occupiedCount = MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["MultiValveID"];
                int ValveIndexID = 0;
                // A null or DBNull group ID falls back to 0, so the updates then target rows whose
                // MultiValveID is 0.
                if (occupiedCount != null && occupiedCount != DBNull.Value)
                {
                    ValveIndexID = Convert.ToInt32(occupiedCount);

                }
                string sLockQry = "";
                // The boolean is concatenated into the SQL text, so it is written as "True" or
                // "False".
                sLockQry = "UPDATE HSPRVSELECTION SET IsLocked = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked + " WHERE MultiValveID =" + ValveIndexID;
                int output = Convert.ToInt32(objCommon.GetQueryValue(sLockQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject));

                sLockQry = "UPDATE LINEINDEX SET IsLocked = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked + " WHERE MultiValveID =" + ValveIndexID;
                output = Convert.ToInt32(objCommon.GetQueryValue(sLockQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject));
            }
        }


        /// <summary>
        /// Checks the form before a save and shows a message for the first failing rule. Most
        /// failures return false at once. A missing valve model only clears the result flag, so the
        /// description check still runs and two messages can appear.
        /// </summary>
        public bool ValidateSizingSelection()
        {
            bool bIsValueNotEmpty = true;
            // With service conditions, a preliminary area must exist, meaning a calculation has
            // been run, and ValidateEntry must pass.
            if (!chkNoServiceConditions.Checked)
            {
                if (txtPreliminaryArea.Text == string.Empty || txtPreliminaryArea.Text == "")
                {
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please calculate before saving the Hydroseal Configuration.", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    return false;
                }
                if (ValidateEntry())
                {
                    bIsValueNotEmpty = true;
                    //Added for other fluid named text field Check for two phase fluids.
                    if (Convert.ToInt32(cboFluidName.SelectedValue) == 43)
                    {
                        if (txtMolWeight.Text == string.Empty && ((Control)cboFluidType).Text == "Gas")
                        {
                            frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter Molecular Weight  before Save.", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                            return false;
                        }
                        if (txtKCpCv.Text == string.Empty && ((Control)cboFluidType).Text != "Liquid")
                        {
                            frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter k (Cp/Cv)  before Save.", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                            return false;
                        }

                        if (txtFluidNameOther.Text == string.Empty)
                        {
                            frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter Other Fluid Name before Save.", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                            return false;
                        }
                    }
                }
                else
                {
                    return false;
                }

                // The placeholder from InitialCalculation or an empty combo counts as no model
                // chosen. This rule is skipped when the form is opened from the multivalve flow.
                if ((((Control)c1Combo1).Text == "Initial Calculation" || ((Control)c1Combo1).Text == "") && MelvoLin.clsGlobalVariables.isFromMultivalve == false)
                {
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Select Valve Model before saving the Hydroseal Configuration.", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    bIsValueNotEmpty = false;
                }
            }
            else
            {
                // Without service conditions, only the set pressure is required in place of the
                // calculation checks.
                if (txtSetPress.Text == string.Empty)
                {
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter Set Pressure.", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    txtSetPress.Focus();
                    bIsValueNotEmpty = false;
                    return false;
                }
                bIsValueNotEmpty = true;
                if (((Control)c1Combo1).Text == "Initial Calculation" || ((Control)c1Combo1).Text == "")
                {
                    if (MelvoLin.clsGlobalVariables.isFromMultivalve == false)
                    {
                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Select Valve Model before saving the Hydroseal Configuration.", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        bIsValueNotEmpty = false;
                    }
                }
            }
            // The item description is required in both modes.
            if (txtDescription.Text == string.Empty)
            {
                frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter Item Description before Line Item Save.", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return false;
            }
            return bIsValueNotEmpty;
        }
        private void CalculateOverPressure()
        {
            double dblSetPress = 0;
            double dblOverPress = 0;

            if (txtSetPress.Text.Trim() != "")
            {
                dblSetPress = Convert.ToDouble(txtSetPress.Text);
            }

            if (rdo10.Checked)
            {
                dblOverPress = 10;
            }
            else if (rdoMultivalve16.Checked)
            {
                dblOverPress = 16;
            }
            else if (rdoFireCase21.Checked)
            {
                dblOverPress = 21;
            }

            if (dblSetPress != 0 && dblOverPress != 0)
            {
                txtOverPress.Text = (dblOverPress * dblSetPress / 100).ToString();
            }
        }

        /// <summary>
        /// Builds an HTML tooltip for the hovered valve-model row. The tooltip joins an image from
        /// the Images folder under the startup path, named after the model with "_resized.jpg", and
        /// the text from ShowValveModelToolTipHSPRV. The tooltip is attached to the selection
        /// panel, and pnlSelectionHSRV_MouseMove blanks it again when the mouse moves over the
        /// panel.
        /// </summary>
        private void c1Combo1_FetchCellTips(object sender, FetchCellTipsEventArgs e)
        {
            string StrToolTip = "Initial Calculation";
            string ImgStr = "";
            int ValveModelID = 0;
            string strValveModelName = "";
            bool boolIsInitialCalculation = true;
            DataTable dtBind = (System.Data.DataTable)c1Combo1.DataSource;


            // An ID of 0 or empty marks the placeholder row from InitialCalculation, which gets no
            // tooltip.
            if (dtBind.Rows[e.Row]["valvemodelid"].ToString() == "0" || dtBind.Rows[e.Row]["valvemodelid"].ToString() == "")
            {
                boolIsInitialCalculation = true;
            }
            else
            {
                boolIsInitialCalculation = false;
                ImgStr = "\\Images\\" + dtBind.Rows[e.Row]["valvemodel"].ToString() + "_resized.jpg";
                ValveModelID = Convert.ToInt32(dtBind.Rows[e.Row]["valvemodelid"].ToString());
                strValveModelName = dtBind.Rows[e.Row]["valvemodel"].ToString();
            }

            if (boolIsInitialCalculation)
            {
                return;//No need to show tooltip for intial calculation
            }
            StrToolTip = "<table><tr>\r\n                            <td><img src='" + Application.StartupPath + ImgStr + "'/></td><td>" + ShowValveModelToolTipHSPRV(ValveModelID, strValveModelName) + "</td></tr></table>";
            supValvetooltip.SetToolTip(pnlSelectionHSRV, StrToolTip);
        }

        /// <summary>
        /// Clears the model tooltip set by c1Combo1_FetchCellTips, so it only shows while a model
        /// row is being hovered.
        /// </summary>
        private void pnlSelectionHSRV_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pnlSelectionHSRV, "");
        }

        private void txtPreliminaryFlow_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(txtPreliminaryFlow, "Please select appropriate UOM before entering the value.");
        }

        /// <summary>
        /// Opens the warning details dialog modally, with lblIsKv set to "false" and CallerForm set
        /// to 2 to identify this form.
        /// </summary>
        private void btnWarningDetails_Click(object sender, EventArgs e)
        {

            frmWarningDialog frmWarningDetails = new frmWarningDialog();

            frmWarningDetails.lblIsKv.Text = "false";
            frmWarningDetails.CallerForm = 2;

            frmWarningDetails.ShowDialog();
            // A dialog shown with ShowDialog is not disposed when it closes, so it is disposed
            // here.
            frmWarningDetails.Dispose();
        }
    }
}
