/*
 * Code for the fire sizing form that binds unit combo boxes to unit lists read from Units_S,
 * filters every keystroke into the numeric text boxes through one shared decimal validator, and
 * reacts when a unit combo changes. On a unit change, each handler first stores the chosen unit
 * code in row 0 of the service condition table of MelvoLin.clsAttributeInfo.dsLineItem. It then
 * rewrites the number in the matching text box from the previous unit into the new one. The
 * old*UOM fields hold the unit each text box is currently in, and each handler updates its field
 * after converting. IsDataLoading, while true, stops most handlers from writing to the table and
 * from converting, so loaded values are not converted a second time. A combo must have held a unit
 * before the user changes it, or the conversion starts from whatever its old*UOM field holds.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using System.Net.Mail;
using C1.Win.C1Command;
using QuaroDor;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;

namespace SmartSelect
{
    public partial class frmFireSizing : System.Windows.Forms.Form
    {
        /// <summary>
        /// Binds every C1Combo that is a direct child of grpTankData to the same list of distance
        /// units, then selects the first unit in each. Combos nested inside another container in
        /// the group are not visited by either loop.
        /// </summary>
        public void FillDistanceUOM(string sizingUOM)
        {
            try
            {
                // The query text is kept in the form field sQueryDistanceUnit, so it remains set
                // after this call. Rows come back in orderid order, which decides which unit is at
                // index 0.
                sQueryDistanceUnit = "Select Units_S.UnitsDisplay ,Units_S.UnitsValue From Units_S Where  Units_S.UnitsFor='Distance' Order by orderid";

                foreach (Control ctl in grpTankData.Controls)
                {
                    if (ctl is C1.Win.C1List.C1Combo)
                    {
                        C1.Win.C1List.C1Combo cbo = (C1.Win.C1List.C1Combo)(ctl);
                        // Normal data mode and ClearItems come before FillCombo, so a repeated
                        // call rebuilds the list instead of adding to earlier items. With
                        // ColumnHeaders off, the drop-down shows only the unit rows.
                        cbo.DataMode = C1.Win.C1List.DataModeEnum.Normal;
                        cbo.ClearItems();
                        cbo.ColumnHeaders = false;
                        FillCombo(sQueryDistanceUnit, cbo);
                        // DisplayMember and ValueMember name the two columns selected by the
                        // query, so renaming a column in the SELECT means changing these lines
                        // together with it.
                        cbo.DisplayMember = "UnitsDisplay";
                        cbo.ValueMember = "UnitsValue";
                    }
                }
                // Defaults are set in a second pass, so every combo has its list before any of
                // them is given index 0, the lowest orderid row.
                foreach (Control ctl in grpTankData.Controls)
                {
                    if (ctl is C1.Win.C1List.C1Combo)
                    {
                        ((C1.Win.C1List.C1Combo)(ctl)).SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // The method name is appended to the exception message shown to the user, and the
                // error is logged. The exception is then swallowed, so the caller carries on with
                // whatever combos were bound before the failure.
                frmMsgBox.Show(ex.Message + "FillDistanceUOM", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "FillDistanceUOM");
            }

        }
        /// <summary>
        /// Runs the same binding steps as FillDistanceUOM for one combo passed in by the caller,
        /// using the form's sQueryArea query, and then makes the first row the default.
        /// </summary>
        public void FillAreaUOM(C1.Win.C1List.C1Combo cboAreaUOM)
        {
            try
            {
                cboAreaUOM.DataMode = C1.Win.C1List.DataModeEnum.Normal;
                cboAreaUOM.ClearItems();
                cboAreaUOM.ColumnHeaders = false;
                // FillCombo runs after ClearItems and before the member names are set, as in
                // FillDistanceUOM, so the list holds only the rows of this query.
                FillCombo(sQueryArea, cboAreaUOM);
                cboAreaUOM.DisplayMember = "UnitsDisplay";
                cboAreaUOM.ValueMember = "UnitsValue";
                cboAreaUOM.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "FillAreaUOM", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "FireSizing", "FillAreaUOM");
            }
        }
        /// <summary>
        /// Switches the meaning of txtFireSizingFactor between a fire sizing factor and a wall
        /// temperature. txtFireSizingFactor_KeyPress reads the label text set here to choose its
        /// validation, so the two label strings must match the string that handler compares
        /// against.
        /// </summary>
        private void chkCalculateFireFactor_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCalculateFireFactor.Checked)
            {
                lblFireSizingFactor.Text = "Wall Temperature";
                // The box is cleared when it turns into a wall temperature, so a factor value is
                // never read as a temperature. The wall temperature unit combo is shown next to
                // it.
                txtFireSizingFactor.Text = "";
                cboWallTempUOM.Visible = true;
            }
            else
            {
                lblFireSizingFactor.Text = "Fire Sizing Factor";
                cboWallTempUOM.Visible = false;
                // Unchecking restores the default factor of 0.045 and hides the unit combo.
                // cboWallTempUOM_TextChanged also does nothing while the box is unchecked.
                txtFireSizingFactor.Text = "0.045";
            }
        }
        /// <summary>
        /// Keystroke filter for the latent heat box. newText is the text as it would read if the
        /// key were accepted. validateDecimal judges that text, and a true result set into
        /// e.Handled stops the TextBox from taking the character.
        /// </summary>
        private void txtLatentHeat_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string newText;
                // When text is selected, the typed key replaces the selected text; otherwise the
                // key is inserted at the caret. Example: with "12.5" and the caret at index 2, the
                // key '3' gives newText "12" + "3" + ".5" = "123.5".
                if (txtLatentHeat.SelectionLength > 0)
                    newText = txtLatentHeat.Text.Replace(txtLatentHeat.SelectedText, e.KeyChar.ToString());
                else
                    newText = txtLatentHeat.Text.Insert(txtLatentHeat.SelectionStart, e.KeyChar.ToString());
                // Most fields in this file pass 5, 2 and false here. Only the fire sizing factor
                // box and the operating temperature box pass different arguments.
                e.Handled = clsObjectClass.objCommon.validateDecimal(newText, txtLatentHeat.Text, txtLatentHeat.SelectionStart, 5, 2, (int)e.KeyChar, false);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtLatentHeat_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "txtLatentHeat_KeyPress");
            }
        }
        /// <summary>
        /// Runs the same filter for the wetted environment factor box. If validateDecimal throws,
        /// the error is shown and logged, and e.Handled keeps its default of false, so the key is
        /// let through.
        /// </summary>
        private void txtWEnvironmentFactor_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string newText;

                if (txtWEnvironmentFactor.SelectionLength > 0)
                    newText = txtWEnvironmentFactor.Text.Replace(txtWEnvironmentFactor.SelectedText, e.KeyChar.ToString());
                else
                    newText = txtWEnvironmentFactor.Text.Insert(txtWEnvironmentFactor.SelectionStart, e.KeyChar.ToString());

                e.Handled = clsObjectClass.objCommon.validateDecimal(newText, txtWEnvironmentFactor.Text, txtWEnvironmentFactor.SelectionStart, 5, 2, (int)e.KeyChar, false);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtWEnvironmentFactor_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "txtWEnvironmentFactor_KeyPress");
            }
        }
        private void txtWettedArea_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string newText;

                if (txtWettedArea.SelectionLength > 0)
                    newText = txtWettedArea.Text.Replace(txtWettedArea.SelectedText, e.KeyChar.ToString());
                else
                    newText = txtWettedArea.Text.Insert(txtWettedArea.SelectionStart, e.KeyChar.ToString());

                e.Handled = clsObjectClass.objCommon.validateDecimal(newText, txtWettedArea.Text, txtWettedArea.SelectionStart, 5, 2, (int)e.KeyChar, false);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtWettedArea_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "txtWettedArea_KeyPress");
            }
        }
        /// <summary>
        /// Runs the same filter and passes the same validator arguments as the other plain numeric
        /// fields, here for txtWAdditionalCapacity.
        /// </summary>
        private void txtWAdditionalCapacity_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string newText;

                if (txtWAdditionalCapacity.SelectionLength > 0)
                    newText = txtWAdditionalCapacity.Text.Replace(txtWAdditionalCapacity.SelectedText, e.KeyChar.ToString());
                else
                    newText = txtWAdditionalCapacity.Text.Insert(txtWAdditionalCapacity.SelectionStart, e.KeyChar.ToString());

                e.Handled = clsObjectClass.objCommon.validateDecimal(newText, txtWAdditionalCapacity.Text, txtWAdditionalCapacity.SelectionStart, 5, 2, (int)e.KeyChar, false);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtWAdditionalCapacity_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "txtWAdditionalCapacity_KeyPress");
            }
        }
        /// <summary>
        /// Runs the same filter for txtReqPressureFlow; the candidate text is built the same way
        /// and checked with the same arguments.
        /// </summary>
        private void txtReqPressureFlow_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string newText;

                if (txtReqPressureFlow.SelectionLength > 0)
                    newText = txtReqPressureFlow.Text.Replace(txtReqPressureFlow.SelectedText, e.KeyChar.ToString());
                else
                    newText = txtReqPressureFlow.Text.Insert(txtReqPressureFlow.SelectionStart, e.KeyChar.ToString());

                e.Handled = clsObjectClass.objCommon.validateDecimal(newText, txtReqPressureFlow.Text, txtReqPressureFlow.SelectionStart, 5, 2, (int)e.KeyChar, false);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtReqPressureFlow_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "txtReqPressureFlow_KeyPress");
            }
        }
        /// <summary>
        /// Runs the same filter for txtUnWettedEnvrFactor, with the usual 5, 2 and false arguments.
        /// </summary>
        private void txtUnWettedEnvrFactor_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string newText;

                if (txtUnWettedEnvrFactor.SelectionLength > 0)
                    newText = txtUnWettedEnvrFactor.Text.Replace(txtUnWettedEnvrFactor.SelectedText, e.KeyChar.ToString());
                else
                    newText = txtUnWettedEnvrFactor.Text.Insert(txtUnWettedEnvrFactor.SelectionStart, e.KeyChar.ToString());

                e.Handled = clsObjectClass.objCommon.validateDecimal(newText, txtUnWettedEnvrFactor.Text, txtUnWettedEnvrFactor.SelectionStart, 5, 2, (int)e.KeyChar, false);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtUnWettedEnvrFactor_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "txtUnWettedEnvrFactor_KeyPress");
            }
        }
        /// <summary>
        /// Builds the candidate text the same way as the other filters. The difference lies in
        /// which validator call is chosen below, because this one box holds either a factor or a
        /// wall temperature.
        /// </summary>
        private void txtFireSizingFactor_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string newText;
                if (txtFireSizingFactor.SelectionLength > 0)
                    newText = txtFireSizingFactor.Text.Replace(txtFireSizingFactor.SelectedText, e.KeyChar.ToString());
                else
                    newText = txtFireSizingFactor.Text.Insert(txtFireSizingFactor.SelectionStart, e.KeyChar.ToString());

                // The branch depends on the label text set by
                // chkCalculateFireFactor_CheckedChanged, not on the check box itself. Both
                // branches pass 3 where the other fields pass 2. The wall temperature branch also
                // passes true as the last argument, as txtOperatingTemp does.
                if (lblFireSizingFactor.Text.Trim() == "Fire Sizing Factor")
                {
                    e.Handled = clsObjectClass.objCommon.validateDecimal(newText, txtFireSizingFactor.Text, txtFireSizingFactor.SelectionStart, 5, 3, (int)e.KeyChar, false);
                }
                else
                {
                    e.Handled = clsObjectClass.objCommon.validateDecimal(newText, txtFireSizingFactor.Text, txtFireSizingFactor.SelectionStart, 5, 3, (int)e.KeyChar, true);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtFireSizingFactor_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "txtFireSizingFactor_KeyPress");
            }
        }
        /// <summary>
        /// Runs the same filter for the operating temperature box. cboTempUOM_TextChanged converts
        /// its text when the temperature unit changes.
        /// </summary>
        private void txtOperatingTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string newText;

                if (txtOperatingTemp.SelectionLength > 0)
                    newText = txtOperatingTemp.Text.Replace(txtOperatingTemp.SelectedText, e.KeyChar.ToString());
                else
                    newText = txtOperatingTemp.Text.Insert(txtOperatingTemp.SelectionStart, e.KeyChar.ToString());

                // This is the only plain field in the file that passes true as the last argument.
                // The wall temperature case of txtFireSizingFactor passes true as well.
                e.Handled = clsObjectClass.objCommon.validateDecimal(newText, txtOperatingTemp.Text, txtOperatingTemp.SelectionStart, 5, 2, (int)e.KeyChar, true);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtOperatingTemp_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "txtOperatingTemp_KeyPress");
            }
        }
        /// <summary>
        /// Runs the same filter for the operating pressure box. cboPressureUOM_TextChanged converts
        /// its text through a bar A step when the pressure unit changes.
        /// </summary>
        private void txtOperatingPressure_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string newText;

                if (txtOperatingPressure.SelectionLength > 0)
                    newText = txtOperatingPressure.Text.Replace(txtOperatingPressure.SelectedText, e.KeyChar.ToString());
                else
                    newText = txtOperatingPressure.Text.Insert(txtOperatingPressure.SelectionStart, e.KeyChar.ToString());

                e.Handled = clsObjectClass.objCommon.validateDecimal(newText, txtOperatingPressure.Text, txtOperatingPressure.SelectionStart, 5, 2, (int)e.KeyChar, false);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtOperatingPressure_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "txtOperatingPressure_KeyPress");
            }
        }
        /// <summary>
        /// Runs the same filter for the surface area box. cboSurfaceAreaUOM_TextChanged converts
        /// its text when the area unit changes.
        /// </summary>
        private void txtSurfaceArea_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string newText;

                if (txtSurfaceArea.SelectionLength > 0)
                    newText = txtSurfaceArea.Text.Replace(txtSurfaceArea.SelectedText, e.KeyChar.ToString());
                else
                    newText = txtSurfaceArea.Text.Insert(txtSurfaceArea.SelectionStart, e.KeyChar.ToString());

                e.Handled = clsObjectClass.objCommon.validateDecimal(newText, txtSurfaceArea.Text, txtSurfaceArea.SelectionStart, 5, 2, (int)e.KeyChar, false);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtSurfaceArea_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "txtSurfaceArea_KeyPress");
            }
        }
        /// <summary>
        /// Runs the same filter for txtUWAdditionalCapacity. cboUWCapacityUOM_TextChanged converts
        /// its text unless it is empty or reads exactly "0".
        /// </summary>
        private void txtUWAdditionalCapacity_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string newText;

                if (txtUWAdditionalCapacity.SelectionLength > 0)
                    newText = txtUWAdditionalCapacity.Text.Replace(txtUWAdditionalCapacity.SelectedText, e.KeyChar.ToString());
                else
                    newText = txtUWAdditionalCapacity.Text.Insert(txtUWAdditionalCapacity.SelectionStart, e.KeyChar.ToString());

                e.Handled = clsObjectClass.objCommon.validateDecimal(newText, txtUWAdditionalCapacity.Text, txtUWAdditionalCapacity.SelectionStart, 5, 2, (int)e.KeyChar, false);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtUWAdditionalCapacity_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "txtUWAdditionalCapacity_KeyPress");
            }
        }
        /// <summary>
        /// Runs the same filter for the diameter box, with the same arguments as the other plain
        /// numeric fields.
        /// </summary>
        private void txtDiameter_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string newText;

                if (txtDiameter.SelectionLength > 0)
                    newText = txtDiameter.Text.Replace(txtDiameter.SelectedText, e.KeyChar.ToString());
                else
                    newText = txtDiameter.Text.Insert(txtDiameter.SelectionStart, e.KeyChar.ToString());

                e.Handled = clsObjectClass.objCommon.validateDecimal(newText, txtDiameter.Text, txtDiameter.SelectionStart, 5, 2, (int)e.KeyChar, false);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtDiameter_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "txtDiameter_KeyPress");
            }
        }
        /// <summary>
        /// Runs the same filter for the height box; a selection is replaced and a bare caret
        /// inserts, as in the other handlers.
        /// </summary>
        private void txtHeight_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string newText;

                if (txtHeight.SelectionLength > 0)
                    newText = txtHeight.Text.Replace(txtHeight.SelectedText, e.KeyChar.ToString());
                else
                    newText = txtHeight.Text.Insert(txtHeight.SelectionStart, e.KeyChar.ToString());

                e.Handled = clsObjectClass.objCommon.validateDecimal(newText, txtHeight.Text, txtHeight.SelectionStart, 5, 2, (int)e.KeyChar, false);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtHeight_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "txtHeight_KeyPress");
            }
        }
        /// <summary>
        /// Runs the same filter for the elevation box, passing the current text and caret position
        /// along with the candidate text.
        /// </summary>
        private void txtElevation_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string newText;

                if (txtElevation.SelectionLength > 0)
                    newText = txtElevation.Text.Replace(txtElevation.SelectedText, e.KeyChar.ToString());
                else
                    newText = txtElevation.Text.Insert(txtElevation.SelectionStart, e.KeyChar.ToString());

                e.Handled = clsObjectClass.objCommon.validateDecimal(newText, txtElevation.Text, txtElevation.SelectionStart, 5, 2, (int)e.KeyChar, false);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtElevation_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "txtElevation_KeyPress");
            }
        }

        /// <summary>
        /// Runs the same filter for the liquid depth box, with the usual 5, 2 and false arguments.
        /// </summary>
        private void txtLiquidDepth_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string newText;

                if (txtLiquidDepth.SelectionLength > 0)
                    newText = txtLiquidDepth.Text.Replace(txtLiquidDepth.SelectedText, e.KeyChar.ToString());
                else
                    newText = txtLiquidDepth.Text.Insert(txtLiquidDepth.SelectionStart, e.KeyChar.ToString());

                e.Handled = clsObjectClass.objCommon.validateDecimal(newText, txtLiquidDepth.Text, txtLiquidDepth.SelectionStart, 5, 2, (int)e.KeyChar, false);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtLiquidDepth_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "txtLiquidDepth_KeyPress");
            }
        }
        /// <summary>
        /// Runs the same filter for the end-to-end length box. An error in building the candidate
        /// text is shown and logged, and the key is accepted.
        /// </summary>
        private void txtLengthEndtoEnd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string newText;

                if (txtLengthEndtoEnd.SelectionLength > 0)
                    newText = txtLengthEndtoEnd.Text.Replace(txtLengthEndtoEnd.SelectedText, e.KeyChar.ToString());
                else
                    newText = txtLengthEndtoEnd.Text.Insert(txtLengthEndtoEnd.SelectionStart, e.KeyChar.ToString());

                e.Handled = clsObjectClass.objCommon.validateDecimal(newText, txtLengthEndtoEnd.Text, txtLengthEndtoEnd.SelectionStart, 5, 2, (int)e.KeyChar, false);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtLengthEndtoEnd_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "txtLengthEndtoEnd_KeyPress");
            }
        }
        /// <summary>
        /// Runs the same filter for the seam-to-seam length box, which is the last of the keystroke
        /// filters in this file.
        /// </summary>
        private void txtLengthSeamToSeam_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string newText;

                if (txtLengthSeamToSeam.SelectionLength > 0)
                    newText = txtLengthSeamToSeam.Text.Replace(txtLengthSeamToSeam.SelectedText, e.KeyChar.ToString());
                else
                    newText = txtLengthSeamToSeam.Text.Insert(txtLengthSeamToSeam.SelectionStart, e.KeyChar.ToString());

                e.Handled = clsObjectClass.objCommon.validateDecimal(newText, txtLengthSeamToSeam.Text, txtLengthSeamToSeam.SelectionStart, 5, 2, (int)e.KeyChar, false);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtLengthSeamToSeam_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "txtLengthSeamToSeam_KeyPress");
            }
        }

        /// <summary>
        /// Handles a change of the wall temperature unit. It does anything only while
        /// txtFireSizingFactor holds a wall temperature, so the unit is neither stored nor tracked
        /// while the box holds a plain factor.
        /// </summary>
        private void cboWallTempUOM_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkCalculateFireFactor.Checked)
                {
                    if (cboWallTempUOM.SelectedValue != null)
                    {
                        if (IsDataLoading == false)
                        {
                            // Stores the unit in the UW_WallTemperatureUOM column of row 0. The
                            // table name comes from clsObjectClass.objclsSmartSelectMain, and the
                            // table must already have a row, or the indexer throws into the catch.
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["UW_WallTemperatureUOM"] = cboWallTempUOM.SelectedValue;
                        }
                    }
                    // Conversion is skipped while data is loading, because a loaded value is
                    // already in the unit being set; otherwise a value shown in the old unit is
                    // rewritten into the newly selected one. oldWallTempUOM must hold the unit
                    // the text is currently in before this point.
                    if (cboWallTempUOM.SelectedValue != null)
                    {
                        if (txtFireSizingFactor.Text != string.Empty && IsDataLoading == false)
                        {
                            oldWallTempValue = Convert.ToDouble(txtFireSizingFactor.Text);
                            // Converts directly from oldWallTempUOM to the new unit and rounds to
                            // 3 decimals; for example, a converted value of 37.77777 is shown as
                            // 37.778. Switching units back and forth rounds again on each switch.
                            txtFireSizingFactor.Text = Math.Round(objclsUnitsConversion.ConvertTemperature(Convert.ToDouble(txtFireSizingFactor.Text), oldWallTempUOM, (cboWallTempUOM.SelectedValue).ToString()), 3).ToString();
                        }
                        // This line runs during loading too, so after a load the field names the
                        // unit of the loaded text, and the user's next change converts from that
                        // unit.
                        oldWallTempUOM = (cboWallTempUOM.SelectedValue).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboWallTempUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "cboWallTempUOM_TextChanged");
            }
        }
        /// <summary>
        /// Handles a change of the operating temperature unit. Unlike the wall temperature handler,
        /// it runs whatever the state of the check box, and it stores the unit in
        /// UW_OperatingTempUOM.
        /// </summary>
        private void cboTempUOM_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboTempUOM.SelectedValue != null)
                {
                    if (IsDataLoading == false)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["UW_OperatingTempUOM"] = cboTempUOM.SelectedValue;
                    }
                }
                if (cboTempUOM.SelectedValue != null)
                {
                    if (txtOperatingTemp.Text != string.Empty && IsDataLoading == false)
                    {
                        // As with the wall temperature, text that does not parse throws before the
                        // conversion, and oldTempUOM is left unchanged.
                        oldTempValue = Convert.ToDouble(txtOperatingTemp.Text);
                        // Converts straight from oldTempUOM to the selected unit and rounds to 3
                        // decimals before the text is written back.
                        txtOperatingTemp.Text = Math.Round(objclsUnitsConversion.ConvertTemperature(Convert.ToDouble(txtOperatingTemp.Text), oldTempUOM, (cboTempUOM.SelectedValue).ToString()), 3).ToString();
                    }
                    // Recorded even when the text is empty or data is loading, so the next
                    // conversion starts from the unit now shown.
                    oldTempUOM = (cboTempUOM.SelectedValue).ToString();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboWallTempUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "cboWallTempUOM_TextChanged");
            }
        }
        /// <summary>
        /// Handles a change of the operating pressure unit. The unit goes to
        /// UW_OperatingPressureUOM, and the same loading and empty-text rules as for temperature
        /// apply.
        /// </summary>
        private void cboPressureUOM_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboPressureUOM.SelectedValue != null)
                {
                    if (IsDataLoading == false)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["UW_OperatingPressureUOM"] = cboPressureUOM.SelectedValue;
                    }
                }
                if (cboPressureUOM.SelectedValue != null)
                {
                    if (txtOperatingPressure.Text != string.Empty && IsDataLoading == false)
                    {
                        oldPressureValue = Convert.ToDouble(txtOperatingPressure.Text);
                        // Converts in two steps with bar A in the middle: convertPressureToBarA
                        // takes the text out of oldPressureUOM, and convertPressureFromBarA gives
                        // it in the new unit. Only the final value is rounded to 3 decimals.
                        txtOperatingPressure.Text = Math.Round(objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(Convert.ToDouble(txtOperatingPressure.Text), oldPressureUOM), (cboPressureUOM.SelectedValue).ToString()), 3).ToString();
                    }
                    // Updated after the conversion, so a parse failure above leaves the old unit
                    // in place for the next attempt.
                    oldPressureUOM = (cboPressureUOM.SelectedValue).ToString();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboPressureUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "cboPressureUOM_TextChanged");
            }
        }
        /// <summary>
        /// Handles a change of the surface area unit. The unit is stored in UW_SurfaceAreaUOM
        /// unless data is loading.
        /// </summary>
        private void cboSurfaceAreaUOM_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboSurfaceAreaUOM.SelectedValue != null)
                {
                    if (IsDataLoading == false)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["UW_SurfaceAreaUOM"] = cboSurfaceAreaUOM.SelectedValue;
                    }
                }
                if (cboSurfaceAreaUOM.SelectedValue != null)
                {
                    if (txtSurfaceArea.Text != string.Empty && IsDataLoading == false)
                    {
                        oldSurfaceAreaValue = Convert.ToDouble(txtSurfaceArea.Text);
                        // ConvertAreaToInches acts as a common middle unit. tempConvertedValue is
                        // kept unrounded, so only the final shown value loses precision.
                        double tempConvertedValue = objclsUnitsConversion.ConvertAreaToInches(Convert.ToDouble(txtSurfaceArea.Text), oldSurfaceAreaUOM);
                        // ConvertAreaFromInches takes the middle value to the selected unit, and
                        // the result is rounded to 3 decimals.
                        txtSurfaceArea.Text = Math.Round(objclsUnitsConversion.ConvertAreaFromInches(tempConvertedValue, (cboSurfaceAreaUOM.SelectedValue).ToString()), 3).ToString();
                    }
                    oldSurfaceAreaUOM = (cboSurfaceAreaUOM.SelectedValue).ToString();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboSurfaceAreaUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "cboSurfaceAreaUOM_TextChanged");
            }
        }
        /// <summary>
        /// Handles a change of the unloaded additional capacity unit. The unit is stored in
        /// UW_AdditionalCapacityUOM unless data is loading.
        /// </summary>
        private void cboUWCapacityUOM_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboUWCapacityUOM.SelectedValue != null)
                {
                    if (IsDataLoading == false)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["UW_AdditionalCapacityUOM"] = cboUWCapacityUOM.SelectedValue;
                    }
                }
                if (cboUWCapacityUOM.SelectedValue != null)
                {
                    // An empty or "0" value, or one being loaded, is left as it is. The unit is
                    // still recorded below, so later conversions start from the right unit.
                    if (txtUWAdditionalCapacity.Text != string.Empty && txtUWAdditionalCapacity.Text != "0" && IsDataLoading == false)
                    {
                        oldUWCapacityValue = Convert.ToDouble(txtUWAdditionalCapacity.Text);
                        // Converts with the form's ConvertFlowRate from oldUWCapacityUOM to the
                        // new unit. The result is written without rounding here, so the text shows
                        // whatever precision that method returns. The "0" check above compares the
                        // text exactly, so "0.0" is still converted.
                        txtUWAdditionalCapacity.Text = ConvertFlowRate(Convert.ToDouble(txtUWAdditionalCapacity.Text), oldUWCapacityUOM, (cboUWCapacityUOM.SelectedValue).ToString()).ToString();
                    }
                    oldUWCapacityUOM = (cboUWCapacityUOM.SelectedValue).ToString();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboUWCapacityUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "cboUWCapacityUOM_TextChanged");
            }
        }
        /// <summary>
        /// Handles a change of the latent heat unit. Unlike the other handlers, it converts
        /// whenever the text is non-empty, including while data is loading, and it stores the unit
        /// in W_LatentHeatOfVaporizationUOM.
        /// </summary>
        private void cboLHVaporUOM_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboLHVaporUOM.SelectedValue != null)
                {
                    if (IsDataLoading == false)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["W_LatentHeatOfVaporizationUOM"] = cboLHVaporUOM.SelectedValue;
                    }
                }
                if (cboLHVaporUOM.SelectedValue != null)
                {
                    if (txtLatentHeat.Text != string.Empty)
                    {
                        oldLHVaporValue = Convert.ToDouble(txtLatentHeat.Text);
                        double convertedValue = 0;
                        // The direction depends only on the newly selected unit. With "BTU/lb",
                        // the text is passed to convertEnthalpyFromMetric. With any other unit,
                        // the text and that unit are passed to convertEnthalpyToMetric.
                        if ((cboLHVaporUOM.SelectedValue).ToString() == "BTU/lb")
                        {
                            convertedValue = objclsUnitsConversion.convertEnthalpyFromMetric(Convert.ToDouble(txtLatentHeat.Text), (cboLHVaporUOM.SelectedValue).ToString());
                        }
                        else
                        {
                            convertedValue = objclsUnitsConversion.convertEnthalpyToMetric(Convert.ToDouble(txtLatentHeat.Text), (cboLHVaporUOM.SelectedValue).ToString());
                        }
                        // Both branches are rounded to 3 decimals only here, after the branch has
                        // chosen the conversion.
                        txtLatentHeat.Text = Math.Round(convertedValue, 3).ToString();
                    }
                    oldLHVaporUOM = (cboLHVaporUOM.SelectedValue).ToString();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboLHVaporUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "cboLHVaporUOM_TextChanged");
            }
        }
        /// <summary>
        /// Handles a change of the wetted area unit. Here the conversion is nested inside the
        /// branch that runs when data is not loading, and the unit is stored in W_WeetedAreaUOM.
        /// </summary>
        private void cboWettedAreaUOM_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboWettedAreaUOM.SelectedValue != null)
                {
                    if (IsDataLoading == false)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["W_WeetedAreaUOM"] = cboWettedAreaUOM.SelectedValue;
                        if (cboWettedAreaUOM.SelectedValue != null)
                        {
                            // Only empty text is skipped here. Unlike the additional capacity
                            // handler, a value of "0" is still converted, and it stays 0.
                            if (txtWettedArea.Text != string.Empty)
                            {
                                oldWettedAreaValue = Convert.ToDouble(txtWettedArea.Text);
                                // Converts through the same common unit from ConvertAreaToInches
                                // as the surface area handler, reading from oldWettedAreaUOM.
                                double tempConvertedValue = objclsUnitsConversion.ConvertAreaToInches(Convert.ToDouble(txtWettedArea.Text), oldWettedAreaUOM);
                                txtWettedArea.Text = Math.Round(objclsUnitsConversion.ConvertAreaFromInches(tempConvertedValue, (cboWettedAreaUOM.SelectedValue).ToString()), 3).ToString();
                            }
                            oldWettedAreaUOM = (cboWettedAreaUOM.SelectedValue).ToString();
                        }
                    }
                    else
                    {
                        // While loading, the shown text is already in the selected unit, so only
                        // the tracking field changes and the next change made by the user converts
                        // from this unit.
                        oldWettedAreaUOM = (cboWettedAreaUOM.SelectedValue).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "cboWettedAreaUOM_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "frmFireSizing", "cboWettedAreaUOM_TextChanged");
            }
        }
    }
}
