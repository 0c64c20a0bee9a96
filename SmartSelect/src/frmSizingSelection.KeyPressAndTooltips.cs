/*
 * Keyboard and mouse handlers for the valve sizing form: they filter typed characters, move focus
 * on Enter, convert viscosity values when the unit changes, and build tooltip text. Most numeric
 * text boxes work the same way: each keystroke builds the text the box would hold after the key,
 * and the shared validateDecimal helper decides whether to drop the key. Some handlers share form
 * state with the rest of the class: the isNegative flag, strOldViscUnit and arrServicePara for
 * viscosity conversion, and isBrandChanged for the brand list. Tooltip text comes from
 * culture-formatted resource strings shown through supValvetooltip, and some of it is built as
 * table markup from the sizing grid.
 */
using System;

using System.Text.RegularExpressions;
using System.Windows.Forms;
using QuaroDor;
using MelvoLin;
using C1.Win.C1List;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using FarPoint.Win.Spread;
using Microsoft.Win32;
namespace SmartSelect
{
    /// <summary>
    /// This form is to do the sizing calculation for valve.
    /// </summary>

    #region "Class frmSizingSelection"
    public partial class frmSizingSelection : Form
    {
        #region" General Validation Routines "

        /// <summary>
        /// The candidate text (the existing text with the key applied) goes to the shared helper
        /// along with the current text and caret position. Setting e.Handled to a true result
        /// discards the keystroke before it reaches the box. The trailing false and the numeric
        /// limits are this field's settings; other fields pass different ones.
        /// </summary>
        private void txtPressureDrop5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            string str;

            if (txtPressureDrop5.SelectionLength > 0)
                //If any text is selected from the existing, then 
                str = txtPressureDrop5.Text.Replace(txtPressureDrop5.SelectedText, e.KeyChar.ToString());
            else
                str = txtPressureDrop5.Text.Insert(txtPressureDrop5.SelectionStart, e.KeyChar.ToString());

            e.Handled = clsObjectClass.objCommon.validateDecimal(str, txtPressureDrop5.Text, txtPressureDrop5.SelectionStart, 6, 2, e.KeyChar, false);
            // On Enter, focus moves to the temperature box with the caret at the start. The Enter
            // key goes through validateDecimal first, like any other key.
            if (e.KeyChar == '\r') { txtTemperature5.Focus(); txtTemperature5.SelectionStart = 0; };

        }

        private void txtTemperature5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            string str;

            if (txtTemperature5.SelectionLength > 0)
                //If any text is selected from the existing, then 
                str = txtTemperature5.Text.Replace(txtTemperature5.SelectedText, e.KeyChar.ToString());
            else
                str = txtTemperature5.Text.Insert(txtTemperature5.SelectionStart, e.KeyChar.ToString());

            // Unlike the pressure-drop box, this call passes true as the last argument and 1
            // instead of 2. Shut-off temperature uses the same settings.
            e.Handled = clsObjectClass.objCommon.validateDecimal(str, txtTemperature5.Text, txtTemperature5.SelectionStart, 6, 1, e.KeyChar, true);
            // Enter moves focus to the next service-condition box that is both enabled and
            // visible, in a fixed order, and falls back to the Calculate button. Boxes that the
            // current fluid setup hides or disables are skipped this way.
            if (e.KeyChar == '\r')
            {
                if (txtVapourPressure5.Enabled && txtVapourPressure5.Visible) { txtVapourPressure5.Focus(); }
                else if (txtCriticalPressure5.Enabled && txtCriticalPressure5.Visible) { txtCriticalPressure5.Focus(); }
                else if (txtViscosity5.Enabled && txtViscosity5.Visible) { txtViscosity5.Focus(); }
                else if (txtLiquidGF5.Enabled && txtLiquidGF5.Visible) { txtLiquidGF5.Focus(); }
                else if (txtSpecificHeat5.Enabled && txtSpecificHeat5.Visible) { txtSpecificHeat5.Focus(); }
                else { btnCalculate.Focus(); }
            }
        }

        private void txtVapourPressure5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            string str;

            if (txtVapourPressure5.SelectionLength > 0)
                //If any text is selected from the existing, then 
                str = txtVapourPressure5.Text.Replace(txtVapourPressure5.SelectedText, e.KeyChar.ToString());
            else
                str = txtVapourPressure5.Text.Insert(txtVapourPressure5.SelectionStart, e.KeyChar.ToString());

            // The last argument comes from the form-level isNegative field rather than a constant,
            // so the accepted input here depends on state set elsewhere in the class. The
            // critical-pressure box uses the same field.
            e.Handled = clsObjectClass.objCommon.validateDecimal(str, txtVapourPressure5.Text, txtVapourPressure5.SelectionStart, 6, 2, e.KeyChar,isNegative);
            if (e.KeyChar == '\r')
            {
                // Same focus chain as the temperature box, starting one field later.
                if (txtCriticalPressure5.Enabled && txtCriticalPressure5.Visible) { txtCriticalPressure5.Focus(); }
                else if (txtViscosity5.Enabled && txtViscosity5.Visible) { txtViscosity5.Focus(); }
                else if (txtLiquidGF5.Enabled && txtLiquidGF5.Visible) { txtLiquidGF5.Focus(); }
                else if (txtSpecificHeat5.Enabled && txtSpecificHeat5.Visible) { txtSpecificHeat5.Focus(); }
                else { btnCalculate.Focus(); }
            }
        }
        private void txtCriticalPressure5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            string str;

            if (txtCriticalPressure5.SelectionLength > 0)
                //If any text is selected from the existing, then 
                str = txtCriticalPressure5.Text.Replace(txtCriticalPressure5.SelectedText, e.KeyChar.ToString());
            else
                str = txtCriticalPressure5.Text.Insert(txtCriticalPressure5.SelectionStart, e.KeyChar.ToString());

            e.Handled = clsObjectClass.objCommon.validateDecimal(str, txtCriticalPressure5.Text, txtCriticalPressure5.SelectionStart, 6, 2, e.KeyChar, isNegative);
            if (e.KeyChar == '\r')
            {
                // The chain continues from viscosity. Each later handler drops the boxes before
                // it, so Enter only ever moves forward.
                if (txtViscosity5.Enabled && txtViscosity5.Visible) { txtViscosity5.Focus(); }
                else if (txtLiquidGF5.Enabled && txtLiquidGF5.Visible) { txtLiquidGF5.Focus(); }
                else if (txtSpecificHeat5.Enabled && txtSpecificHeat5.Visible) { txtSpecificHeat5.Focus(); }
                else { btnCalculate.Focus(); }
            }
        }

        private void txtViscosity5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtViscosity5.SelectionLength > 0)
                //If any text is selected from the existing, then 
                str = txtViscosity5.Text.Replace(txtViscosity5.SelectedText, e.KeyChar.ToString());
            else
                str = txtViscosity5.Text.Insert(txtViscosity5.SelectionStart, e.KeyChar.ToString());

            // Viscosity, liquid GF, specific heat and the four pipe boxes all pass 6, 3 and false.
            e.Handled = clsObjectClass.objCommon.validateDecimal(str, txtViscosity5.Text, txtViscosity5.SelectionStart, 6, 3, e.KeyChar, false);
            if (e.KeyChar == '\r')
            {
                if (txtLiquidGF5.Enabled && txtLiquidGF5.Visible) { txtLiquidGF5.Focus(); }
                else if (txtSpecificHeat5.Enabled && txtSpecificHeat5.Visible) { txtSpecificHeat5.Focus(); }
                else { btnCalculate.Focus(); }
            }
        }
        private void txtLiquidGF5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtLiquidGF5.SelectionLength > 0)
                //If any text is selected from the existing, then 
                str = txtLiquidGF5.Text.Replace(txtLiquidGF5.SelectedText, e.KeyChar.ToString());
            else
                str = txtLiquidGF5.Text.Insert(txtLiquidGF5.SelectionStart, e.KeyChar.ToString());

            e.Handled = clsObjectClass.objCommon.validateDecimal(str, txtLiquidGF5.Text, txtLiquidGF5.SelectionStart, 6, 3, e.KeyChar, false);
            if (e.KeyChar == '\r')
            {
                if (txtSpecificHeat5.Enabled && txtSpecificHeat5.Visible) { txtSpecificHeat5.Focus(); }
                else { btnCalculate.Focus(); }
            }

        }

        private void txtSpecificHeat5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtSpecificHeat5.SelectionLength > 0)
                //If any text is selected from the existing, then 
                str = txtSpecificHeat5.Text.Replace(txtSpecificHeat5.SelectedText, e.KeyChar.ToString());
            else
                str = txtSpecificHeat5.Text.Insert(txtSpecificHeat5.SelectionStart, e.KeyChar.ToString());

            e.Handled = clsObjectClass.objCommon.validateDecimal(str, txtSpecificHeat5.Text, txtSpecificHeat5.SelectionStart, 6, 3, e.KeyChar, false);
            if (e.KeyChar == '\r')
            {
                // Specific heat is the last box in the chain, so Enter always goes to Calculate.
                btnCalculate.Focus();
            }

        }

        private void txtShuttOffTemp_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtShuttOffTemp.SelectionLength > 0)
                //If any text is selected from the existing, then 
                str = txtShuttOffTemp.Text.Replace(txtShuttOffTemp.SelectedText, e.KeyChar.ToString());
            else
                str = txtShuttOffTemp.Text.Insert(txtShuttOffTemp.SelectionStart, e.KeyChar.ToString());

            // Shut-off temperature uses the same helper settings as the temperature box.
            e.Handled = clsObjectClass.objCommon.validateDecimal(str, txtShuttOffTemp.Text, txtShuttOffTemp.SelectionStart, 6, 1 ,e.KeyChar,true);
            if (e.KeyChar == '\r')
            {
                // Enter moves focus to the maximum design pressure box only if it is enabled.
                // Otherwise focus stays where it is.
                if (txtMaxDesignPressure.Enabled == true)
                {
                    txtMaxDesignPressure.Focus();
                }
            }
        }

        private void txtMax_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The five flow-case boxes (max, normal, min, other, shut-off) only filter single
            // characters through ExcluedSpecialChars. No whole-text decimal check is done here.
            e.Handled = ExcluedSpecialChars(e.KeyChar);

        }

        private void txtNormal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            e.Handled = ExcluedSpecialChars(e.KeyChar);
        }

        private void txtMin_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            e.Handled = ExcluedSpecialChars(e.KeyChar);
        }

        private void txtOther_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = ExcluedSpecialChars(e.KeyChar);
        }

        private void txtShutOff_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = ExcluedSpecialChars(e.KeyChar);
        }

        private void txtPipeInOD_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtPipeInOD.SelectionLength > 0)
                //If any text is selected from the existing, then 
                str = txtPipeInOD.Text.Replace(txtPipeInOD.SelectedText, e.KeyChar.ToString());
            else
                str = txtPipeInOD.Text.Insert(txtPipeInOD.SelectionStart, e.KeyChar.ToString());

            // The pipe OD and wall handlers only validate. Enter does not move focus from these
            // boxes.
            e.Handled = clsObjectClass.objCommon.validateDecimal(str, txtPipeInOD.Text, txtPipeInOD.SelectionStart, 6, 3, e.KeyChar, false);
        }

        private void ValidateODWall(char data)
        {

        }

        private void txtPipeInWall_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtPipeInWall.SelectionLength > 0)
                //If any text is selected from the existing, then 
                str = txtPipeInWall.Text.Replace(txtPipeInWall.SelectedText, e.KeyChar.ToString());
            else
                str = txtPipeInWall.Text.Insert(txtPipeInWall.SelectionStart, e.KeyChar.ToString());
            e.Handled = clsObjectClass.objCommon.validateDecimal(str, txtPipeInWall.Text, txtPipeInWall.SelectionStart, 6, 3, e.KeyChar, false);
        }

        private void txtPipeOutOD_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string str;

            if (txtPipeOutOD.SelectionLength > 0)
                //If any text is selected from the existing, then 
                str = txtPipeOutOD.Text.Replace(txtPipeOutOD.SelectedText, e.KeyChar.ToString());
            else
                str = txtPipeOutOD.Text.Insert(txtPipeOutOD.SelectionStart, e.KeyChar.ToString());

            e.Handled = clsObjectClass.objCommon.validateDecimal(str, txtPipeOutOD.Text, txtPipeOutOD.SelectionStart, 6, 3, e.KeyChar, false);
        }

        private void txtPipeOutWall_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            string str;

            if (txtPipeOutWall.SelectionLength > 0)
                //If any text is selected from the existing, then 
                str = txtPipeOutWall.Text.Replace(txtPipeOutWall.SelectedText, e.KeyChar.ToString());
            else
                str = txtPipeOutWall.Text.Insert(txtPipeOutWall.SelectionStart, e.KeyChar.ToString());

            e.Handled = clsObjectClass.objCommon.validateDecimal(str, txtPipeOutWall.Text, txtPipeOutWall.SelectionStart, 6, 3, e.KeyChar, false);

        }

        private void txtOther21_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The text is checked as a decimal only when ComboBox1's selected value converts to 1,
            // and with tighter limits (4, 2). For any other selection, or no selection, every key
            // is accepted.
            if (ComboBox1.SelectedValue != null && Convert.ToInt16(ComboBox1.SelectedValue) == 1)
            {

                string str;

                if (txtOther21.SelectionLength > 0)
                    //If any text is selected from the existing, then 
                    str = txtOther21.Text.Replace(txtOther21.SelectedText, e.KeyChar.ToString());
                else
                    str = txtOther21.Text.Insert(txtOther21.SelectionStart, e.KeyChar.ToString());

                e.Handled = clsObjectClass.objCommon.validateDecimal(str, txtOther21.Text, txtOther21.SelectionStart, 4, 2, e.KeyChar, false);
            }
        }

        /// <summary>
        /// A shared Leave handler that casts sender to TextBox, so it may only be wired to TextBox
        /// controls.
        /// </summary>
        private void textboxCheckdecimalonLeave(object sender, EventArgs e)
        {
            // The first pattern allows an optional minus sign, up to 9 digits and an optional
            // point with up to 3 decimals. The second allows 100, 100.0 or 100.00. For example,
            // "-5.25" is kept, while "12.3456" (four decimals) or "1234567890" (ten digits) clears
            // the box. An empty box also matches and is kept.
            if (!Regex.IsMatch(((TextBox)sender).Text, "^-?[0-9]{0," + 9.ToString() + "}(\\.[0-9]{0," + 3.ToString() + "})?$|^-?(100)(\\.[0]{1,2})?$"))
            {
                ((TextBox)sender).Text = string.Empty;
            }
            // Runs whether or not the text was just cleared, so an emptied box also goes through
            // the common decimal formatting.
            clsObjectClass.objCommon.setDecimalText((TextBox)sender);
        }
        #endregion

        #region " End of Validations "

        /// <summary>
        /// Reads the five back-pressure flags for the max, normal, min, other and shut-off cases
        /// from row 0 of the service-condition table in the line-item dataset. Each flag is
        /// compared as text with "True".
        /// </summary>
        private void IsBackPressureUsed()
        {

            try
            {
                // Each branch sets the matching lblBackPress label's Visible property.
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][objAttributes.MaxIsBackPressureUsed].ToString() == "True")
                {
                    lblBackPress1.Visible = false;
                }
                else
                {
                    lblBackPress1.Visible = false;
                }
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][objAttributes.NormIsBackPressureUsed].ToString() == "True")
                {
                    lblBackPress2.Visible = false;
                }
                else
                {
                    lblBackPress2.Visible = false;
                }
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][objAttributes.MinIsBackPressureUsed].ToString() == "True")
                {
                    lblBackPress3.Visible = false;
                }
                else
                {
                    lblBackPress3.Visible = false;
                }
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][objAttributes.OtherIsBackPressureUsed].ToString() == "True")
                {
                    lblBackPress4.Visible = false;
                }
                else
                {
                    lblBackPress4.Visible = false;
                }
                if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows[0][objAttributes.ShutOffIsBackPressureUsed].ToString() == "True")
                {
                    lblBackPress5.Visible = false;
                }
                else
                {
                    lblBackPress5.Visible = false;
                }
            }
            catch 
            { 
            }
        }


        /// <summary>
        /// Converts the viscosity in all five service-condition columns from the previous unit
        /// (strOldViscUnit) to the unit now selected in cboViscosityUOM. Centipoise is used as the
        /// common step.
        /// </summary>
        private void viscosityUomChange()
        {
            for (byte i = 1; i <= 5; i++)
            {
                // The boxes are found by name ("txtViscosity1" to "txtViscosity5" and
                // "txtLiquidGF1" to "txtLiquidGF5") inside pnlServiceCondition, so renaming or
                // moving them breaks the lookup.
                TextBox txtViscosity = pnlServiceCondition.Controls["txtViscosity" + i.ToString()] as TextBox;
                TextBox txtTemp = pnlServiceCondition.Controls["txtLiquidGF" + i.ToString()] as TextBox;
                // Nothing is converted when the box is empty, no unit is selected, or no previous
                // unit has been recorded yet. On the first call this only records the unit at the
                // end.
                if (txtViscosity.Text != string.Empty & cboViscosityUOM.SelectedValue != null & strOldViscUnit != string.Empty)
                {
                    // The liquid GF box of the same column is passed as the third argument to both
                    // conversions. An empty GF box is treated as 0.
                    double dfTemp = objUnitconv.convertViscosityToCentipoise(Convert.ToDouble(txtViscosity.Text), strOldViscUnit, Convert.ToDouble(txtTemp.Text == "" ? "0" : txtTemp.Text));
                    // The stored value in arrServicePara[1, column, 0] is converted as well, but
                    // only when the slot [1, column, 1] holds -1. Otherwise it stays in its old
                    // unit.
                    if (arrServicePara[1,(i-1),1]==-1)
                    {
                        arrServicePara[1, (i - 1), 0] = Math.Round(objUnitconv.convertViscosityFromCentipoise(dfTemp, cboViscosityUOM.SelectedValue.ToString(), Convert.ToDouble(txtTemp.Text == "" ? "0" : txtTemp.Text)), 3);
                    }
                    // The displayed value is rounded to 3 decimals. For example, 1.23456 shows as
                    // 1.235.
                    txtViscosity.Text = Math.Round(objUnitconv.convertViscosityFromCentipoise(dfTemp, cboViscosityUOM.SelectedValue.ToString(), Convert.ToDouble(txtTemp.Text == "" ? "0" : txtTemp.Text)), 3).ToString();
                }
                txtViscosity = null; txtTemp = null;
            }
            // The unit is recorded only after the loop, so every column in this call converts from
            // the same earlier unit, and the next change converts from the one just chosen.
            strOldViscUnit = Convert.ToString(cboViscosityUOM.SelectedValue);
        }
        #endregion

        #region "ToolTips"
        /// <summary>
        /// A shared Enter handler that selects all the text, so the first key typed replaces the
        /// whole value. The KeyPress handlers then see a non-empty selection.
        /// </summary>
        private void txtBox_Enter(object sender, EventArgs e)
        {
            TextBox txttemp = (TextBox)sender;
            txttemp.SelectionStart = 0;
            txttemp.SelectionLength = txttemp.Text.Length;
        }
        private void cboService_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The tooltip repeats the service combo's text, so a long entry cut off by the combo's
            // width can still be read.
            supValvetooltip.SetToolTip(cboService, "" + cboService.Text);


        }

        private void lblSpecficGravity_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Resource strings are formatted with the form's culture info and given the culture
            // symbol as their argument. All resource tooltips in this file work this way.
            supValvetooltip.SetToolTip(lblSpecficGravity, string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resLiquidSpecificGravity, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));

        }

        private void lblCriticalPressOrZ_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The compressibility tooltip is set only while the label text contains "Comp. Factor,
            // Z". Otherwise any tooltip already set stays.
            if (lblCriticalPressOrZ.Text.Contains("Comp. Factor, Z"))
            {
                supValvetooltip.SetToolTip(lblCriticalPressOrZ, string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resCompressibilityFactor, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
            }
        }
        private void lblKCompressFactor_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {


        }

        /// <summary>
        /// Shared by the back-pressure labels. The sender is cast to Label and gets the common
        /// back-pressure text.
        /// </summary>
        private void lblBackPress_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Label lbl = (Label)sender;
            supValvetooltip.SetToolTip(lbl, string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resBackPress, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        private void lblViscosity_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Here the whole trimmed text must equal "Comp. Factor, Z", unlike the Contains test
            // on the critical-pressure label.
            if (lblViscosity.Text.Trim() == "Comp. Factor, Z")
            {
                supValvetooltip.SetToolTip(lblViscosity, string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resCompressibilityFactor, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
            }
        }

        private void cboPipeInSch_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboPipeInSch, cboPipeInSch.Text);
        }

        private void cboPipeOutSch_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboPipeOutSch, cboPipeOutSch.Text);
        }
        private void cboApplication_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            // When the application combo shows the "Other" description (compared ignoring case),
            // the tooltip shows the free text typed in txtAppOther instead.
            supValvetooltip.SetToolTip(cboApplication, cboApplication.Text.ToUpper() != clsGlobalVariables.G_sOtherDesc.ToUpper() ? cboApplication.Text : txtAppOther.Text);
        }

        private void cboBrand_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // With no brand selected there is no id to pass, so no tooltip is shown. Otherwise the
            // value is converted to Int16 for DisplayBrandTooltip.
            if (cboBrand.SelectedValue == null)
                return;
            DisplayBrandTooltip(Convert.ToInt16(cboBrand.SelectedValue.ToString()), cboBrand.Text);

        }
        private void cboBrand_MouseLeave(object sender, EventArgs e)
        {
            //hides the tool tip
            supValvetooltip.Hide();
        }
        private void ComboBox1_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                //hides the tool tip
                supValvetooltip.Hide();
            }
            catch (Exception ex)
            {
                // A failure while hiding the tooltip is reported in a message box naming this
                // handler, not thrown.
                frmMsgBox.Show("frmSizingSelection - ComboBox1_MouseLeave() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Hover does the same as mouse move, so the brand tooltip appears even when the pointer
        /// stops without moving.
        /// </summary>
        private void cboBrand_MouseHover(object sender, EventArgs e)
        {
            if (cboBrand.SelectedValue == null)
                return;
            DisplayBrandTooltip(Convert.ToInt16(cboBrand.SelectedValue.ToString()), cboBrand.Text);
        }

        /// <summary>
        /// Hovering over the sizing grid gives it focus if it does not already have it.
        /// </summary>
        private void grdSizing_MouseHover(object sender, EventArgs e)
        {
            if (grdSizing.Focused == false)
                grdSizing.Focus();
        }

        private void cboPipeInsulation_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboPipeInsulation, cboPipeInsulation.Text);
        }

        /// <summary>
        /// Builds a two-column table as markup: a header row that spans both columns, then one row
        /// for each of the five entries read from grdSizing[3, 0] to grdSizing[3, 4].
        /// </summary>
        private void lblPredSPL_MouseHover(object sender, EventArgs e)
        {
            string str;
            str = "<Table><tr><td colspan=2>" + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resIEChasbeenModi, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) ;
            str = str + "</td></tr><tr><td>" + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resActualPredIECSPL, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            str = str + "</td><td>" + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resReductionSPLdueinsulation, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "</td></tr>";
            bool bflag = false;
            for (byte i = 0; i <= 4; i++)
            {
                // An entry is added only when the grid cell has a value and txtDBAReduction is not
                // empty. With an empty reduction box no rows are added and the tooltip is cleared.
                if (grdSizing[3, i] != null && grdSizing[3, i].ToString() != string.Empty & txtDBAReduction.Text != string.Empty)
                {
                    bflag = true;

                    if (grdSizing[3, i].ToString() != "< 70" && grdSizing[3, i].ToString() != "XX")
                    {
                        str = str + "<tr><td>" + Convert.ToString(Convert.ToDouble(grdSizing[3, i]) - Convert.ToDouble(txtDBAReduction.Text));
                        str = str + "</td><td>" + Convert.ToString(grdSizing[3, i]) + "</td></tr>";
                    }
                    else if (grdSizing[3, i].ToString() == "< 70")
                    {
                        // "< 70" is written in escaped form, so the "<" is not read as the start
                        // of a tag, and the text goes in both columns.
                        str = str + "<tr><td>&lt;&nbsp;70</td><td>&lt;&nbsp;70</td></tr>";
                    }
                    else
                    {
                        // Any remaining cell here holds "XX", which is shown unchanged in both
                        // columns.
                        str = str + "<tr><td>" + Convert.ToString(grdSizing[3, i]) + "</td><td>" + Convert.ToString(grdSizing[3, i]) + "</td></tr>";

                    }
                }
            }
            // The table is closed and set only if at least one row was added. Otherwise an empty
            // string clears any earlier tooltip.
            if (bflag)
            {
                str = str + "</Table>";
                supValvetooltip.SetToolTip(lblPredSPL, str);
            }
            else
            {
                supValvetooltip.SetToolTip(lblPredSPL, "");
            }

        }

        private void cboPEDCategory_MouseHover(object sender, EventArgs e)
        {
            supValvetooltip.SetToolTip(cboPEDCategory, string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resUnsureSelAdvise, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));

        }

        private void chkNoServiceConditions_MouseHover(object sender, EventArgs e)
        {
            string str = "";
            // Three culture-formatted resource lines are joined with line-break markup into a
            // single tooltip.
            str = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resCheckIsServiceCond, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "<br>" + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resExreplacExistingValv, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "<br>" + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resUserAssumResponsbility, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            supValvetooltip.SetToolTip(chkNoServiceConditions, str);
        }

        private void cboBrand_Open(object sender, EventArgs e)
        {
            // isBrandChanged is true only while the brand list is dropped down, so other handlers
            // can tell a change made through the open list.
            isBrandChanged = true;
        }

        private void cboBrand_Close(object sender, EventArgs e)
        {
            isBrandChanged = false;
        }

        private void cboSizeUOM_Close(object sender, EventArgs e)
        {
            // Enables the selection tab control and the service panel again once the size unit
            // list closes.
            docTabSelection.Enabled = true;
            pnlService.Enabled = true;
        }

        private void txtAllowableSPL_Enter(object sender, EventArgs e)
        {
            // Entering the allowable SPL box calls EnableDisableMain(true) on the shared main-form
            // object.
            clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(true);
        }
        #endregion
    }
    #endregion
}
