/*
 * Event handlers for a project and quote information form that track edits, filter keystrokes,
 * flag required fields and show tooltips. Change handlers set the shared global flag
 * G_bProjectInfoChanged, unless the form's bSetTextBlank field is true, and then enable btnSave,
 * so code that sets bSetTextBlank first can fill fields without marking the project as changed.
 * KeyPress and KeyDown handlers pass keystrokes through helper objects in SmartSelect.Classes and
 * then decide whether the TextBox may insert the character. Leave handlers turn a field's label
 * black or red, or show and hide a warning picture box, depending on whether the field has a
 * value. MouseMove handlers set tooltips, mostly from localized resources, and most other handlers
 * catch any exception and report it as "ProjectInfo: " plus the handler name and the message.
 */
#region Namespace Declaration
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Data.SqlClient;
using SmartSelect.Classes;
#endregion

namespace SmartSelect
{
    public partial class frmProjectInfo : Form
    {
        #region "EVENT HANDLERS"
        /// <summary>
        /// Checks the probability-of-win text after each edit. Empty text and "100" skip the
        /// checks. Any other text must pass the MelvoLin numeric validator, be at most two
        /// characters long and not be "0", or it is cleared and a warning appears. For example,
        /// "150" is cleared for length, "0" is cleared outright, and "45" stays if the validator
        /// accepts it.
        /// </summary>
        private void txtProbOfWin_TextChanged(object sender, EventArgs e)
        {
            try
            {
                //Get valid values
                if (txtProbOfWin.Text != string.Empty && txtProbOfWin.Text != "100")
                {
                    // Process returns a value that Convert.ToBoolean turns into the pass or fail
                    // result. The three tests are joined with ||, so failing any one of them
                    // clears the field.
                    if (Convert.ToBoolean(MelvoLin.RegExValidate.Process(MelvoLin.ValidationTypes.NumericValidation, txtProbOfWin.Text)) == false
                        || txtProbOfWin.Text.Length > 2 || txtProbOfWin.Text == "0")
                    {
                        // Setting Text to empty raises TextChanged again at once. That nested call
                        // sees an empty string, skips validation and only marks the change, so the
                        // handler does not loop.
                        txtProbOfWin.Text = "";
                        // The localized range message gets a trailing period and is formatted with
                        // the global culture. sCultureSymbol fills any {0} placeholder in the
                        // resource and is ignored if there is none.
                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resProbWinNumberRange + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    }
                }
                // Reached after a successful check and after a rejected entry has been cleared. A
                // rejected entry therefore still counts as a change and leaves Save enabled.
                if (bSetTextBlank == false)
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                this.btnSave.Enabled = true;

            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtProbOfWin_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Runs for user picks and for value changes made in code. The display format is reapplied
        /// each time, so the picker shows the custom pattern from its first change onward.
        /// </summary>
        private void dtpInqDt_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                dtpInqDt.Format = DateTimePickerFormat.Custom;
                // The pattern gives a two-digit day, the abbreviated month name and a four-digit
                // year, joined by hyphens. The month abbreviation follows the current culture.
                dtpInqDt.CustomFormat = @"dd-MMM-yyyy";
                // When bSetTextBlank is true, the global flag is left as it was, but Save is still
                // enabled on the next line.
                if (bSetTextBlank == false)
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                this.btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: dtpInqDt_ValueChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same change tracking as the other text fields, with no validation of the scheduled-date
        /// text.
        /// </summary>
        private void txtScheduledDt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                this.btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtScheduledDt_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Marks the validity text as edited. The matching required-field colouring happens in
        /// cbovalidityDays_Leave, not here.
        /// </summary>
        private void txtValidity_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                this.btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtValidity_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboPacking_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires when the payment-terms combo text changes, whether the user types or an item is
        /// selected. cboPaymentTerms_Leave handles the red and black label colour.
        /// </summary>
        private void cboPaymentTerms_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                this.btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: cboPaymentTerms_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Change tracking only. Keystrokes for this box are restricted separately in
        /// txtQuotedDelWeeks_KeyPress.
        /// </summary>
        private void txtQuotedDelWeeks_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                this.btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtQuotedDelWeeks_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// The two competitor-location boxes are tracked the same way. Their warning pictures get
        /// tooltips from the pbxCompetitorLoc MouseMove handlers further down.
        /// </summary>
        private void txtCompetitorLocation1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                this.btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtCompetitorLocation1_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        private void txtCompetitorLocation2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                this.btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtCompetitorLocation2_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Any edit to the total net price marks the project as changed, including edits made in
        /// code while bSetTextBlank is false.
        /// </summary>
        private void txtTotNetPrice_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                this.btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtTotNetPrice_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Filters keystrokes for quoted delivery weeks. The key's character code goes through
        /// fn_ValidateDecimal with the current text, 2 and 0, and the returned code replaces the
        /// typed character.
        /// </summary>
        private void txtQuotedDelWeeks_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                int nAscii = Convert.ToInt32(e.KeyChar);
                // The helper gets the text as it is before this key is inserted, so its decision
                // is based on the existing length and content.
                nAscii = SmartSelect.Classes.clsObjectClass.objCommon.fn_ValidateDecimal(txtQuotedDelWeeks.Text, 2, 0, nAscii);
                // Convert.ToChar throws if the returned code is outside the char range. That
                // exception is caught below and shown in the error box.
                e.KeyChar = Convert.ToChar(nAscii);

                // Handled is true when IsNumeric reports true for the resulting character, which
                // stops the TextBox from inserting it. Otherwise the character is let through.
                if (SmartSelect.Classes.clsObjectClass.objCommon.IsNumeric(e.KeyChar) == true)
                    e.Handled = true;
                else
                    e.Handled = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtQuotedDelWeeks_KeyPress " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Revision-number keystrokes go through fn_ValidateDecimal with limits 3 and 0. Unlike the
        /// other KeyPress handlers, this one also marks the project as changed on every key press,
        /// even for keys that end up blocked.
        /// </summary>
        private void txtInqRev_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                int nAscii = Convert.ToInt32(e.KeyChar);
                nAscii = SmartSelect.Classes.clsObjectClass.objCommon.fn_ValidateDecimal(txtInqRev.Text, 3, 0, nAscii);
                e.KeyChar = Convert.ToChar(nAscii);

                if (bSetTextBlank == false)
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                // Save is enabled before the special-character check, so a rejected key still
                // leaves Save enabled.
                this.btnSave.Enabled = true;


                // Only blocks a key when the project helper flags it as a special character.
                // Handled is never set back to false, so it keeps the default of false for every
                // other key.
                if (SmartSelect.Classes.clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtInqRev_KeyPress " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Change tracking for the revision date. dtpRevisionDate_Leave colours its label according
        /// to whether the picker is checked.
        /// </summary>
        private void dtpRevisionDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                this.btnSave.Enabled = true;

            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: dtpRevisionDate_ValueChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Works like txtQuotedDelWeeks_KeyPress but passes 3 as the length limit. That allows a
        /// third character for "100", which txtProbOfWin_TextChanged then accepts while rejecting
        /// any other three-character value.
        /// </summary>
        private void txtProbOfWin_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                int nAscii = Convert.ToInt32(e.KeyChar);
                nAscii = SmartSelect.Classes.clsObjectClass.objCommon.fn_ValidateDecimal(txtProbOfWin.Text, 3, 0, nAscii);
                e.KeyChar = Convert.ToChar(nAscii);

                // The same IsNumeric rule as the delivery-weeks box decides whether the character
                // reaches the TextBox.
                if (SmartSelect.Classes.clsObjectClass.objCommon.IsNumeric(e.KeyChar) == true)
                    e.Handled = true;
                else
                    e.Handled = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtProbOfWin_KeyPress " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Tracks edits to the initial quote number in the same way as the other text fields.
        /// </summary>
        private void txtInitialQuoteNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                this.btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtInitialQuoteNo_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Sets the tooltip on every mouse move over the picture. This one uses a fixed English
        /// string instead of a localized resource.
        /// </summary>
        private void pbxRevisionDate_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxRevisionDate, "Enter Revision Date");
        }

        /// <summary>
        /// Guards the RFQ revision box against key combinations that use Control.
        /// </summary>
        private void txtRFQRev_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Modifiers is compared for equality, so this matches only when Control is the
                // only modifier held. Ctrl+Shift or Ctrl+Alt combinations fall through untouched.
                if (e.Modifiers == Keys.Control)
                {
                    e.Handled = true;
                    // Sets the selection length to zero, so no characters remain selected after a
                    // Control chord.
                    txtRFQRev.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtRFQRev_KeyDown " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Tracks edits to the requested delivery weeks. Unlike quoted delivery weeks, no KeyPress
        /// filter for this box appears here.
        /// </summary>
        private void txtReqDeliveryWeeks_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                this.btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtReqDeliveryWeeks_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Runs for both user and programmatic value changes of the scheduled-date picker, and
        /// marks a change unless bSetTextBlank is set.
        /// </summary>
        private void dtpScheduledfDt_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                this.btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: dtpScheduledfDt_ValueChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Although the handler is named for pbxDateDiff, it sets the tooltip of pbxAwardDate,
        /// using the award-versus-bid message.
        /// </summary>
        private void pbxDateDiff_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxAwardDate, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resAwardGreaterThanBidDate, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }
        /// <summary>
        /// All tooltip handlers format their resource with the global culture and pass
        /// sCultureSymbol as the only argument.
        /// </summary>
        private void pbxCustomerCountry_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxCustomerCountry, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCountryValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }
        /// <summary>
        /// The probability-of-win tooltip resource is separate from the range message shown when
        /// txtProbOfWin_TextChanged rejects a value.
        /// </summary>
        private void pbxProbOfWin_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxProbOfWin, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resProbWinValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        /// <summary>
        /// Tooltip for the schedule-date warning, with the message about scheduled versus inquiry
        /// dates.
        /// </summary>
        private void pbxScheduleDate_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxScheduleDate, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resScheduleGreaterThanInquiry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        /// <summary>
        /// Tooltip for the bid-closing warning, with the message about bid versus schedule dates.
        /// </summary>
        private void pbxBidClosing_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxBidClosing, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resBidGreaterThanSchedule, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        /// <summary>
        /// Change tracking for the total project cost text.
        /// </summary>
        private void txttotProjectCost_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (bSetTextBlank == false)
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                this.btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txttotProjectCost_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// The three competitor-location pictures share the same resource message and differ only
        /// in the control the tooltip is attached to.
        /// </summary>
        private void pbxCompetitorLoc3_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxCompetitorLoc3, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resProperCompetitorLocation, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        private void pbxCompetitorLoc2_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxCompetitorLoc2, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resProperCompetitorLocation, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        private void pbxCompetitorLoc1_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxCompetitorLoc1, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resProperCompetitorLocation, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        /// <summary>
        /// The customer, end-user, engineering and rep country pictures all use resCountryValue.
        /// </summary>
        private void pbxEndUserCountry_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxEndUserCountry, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCountryValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        private void pbxEngCountry_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxEngCountry, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCountryValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        private void pbxRepCountry_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxRepCountry, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCountryValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }
        /// <summary>
        /// The "Dash" country pictures use resProperCountry, a different message from the
        /// resCountryValue pictures above.
        /// </summary>
        private void pbxCustCountryDash_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxCustCountryDash, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resProperCountry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        private void pbxEndUserCountryDash_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxEndUserCountryDash, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resProperCountry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        private void pbxRepCountryDash_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxRepCountryDash, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resProperCountry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        private void pbxEngCompCountryDash_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxEngCompCountryDash, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resProperCountry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        /// <summary>
        /// Handles market-segment text edits. The empty-text check disables Save first, then the
        /// final line enables it again on every path that does not throw.
        /// </summary>
        private void txtMarketSeg_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtMarketSeg.Text == string.Empty)
                    this.btnSave.Enabled = false;
                if (bSetTextBlank == false)
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                this.btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtMarketSeg_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same pattern as txtMarketSeg_TextChanged, applied to the plant-site text.
        /// </summary>
        private void txtPlantSite_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtPlantSite.Text == string.Empty)
                    this.btnSave.Enabled = false;
                if (bSetTextBlank == false)
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                this.btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtPlantSite_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Shows or hides the plant-site warning only when the plant-site combo's selected value
        /// converts to the string "248". For any other value, the picture's visibility is left as
        /// it was.
        /// </summary>
        private void txtPlantSite_Leave(object sender, EventArgs e)
        {
            try
            {
                // If SelectedValue is null, ToString throws. The catch then shows an error box and
                // the picture stays unchanged.
                if (cboPlantSite.SelectedValue.ToString() == "248")
                {
                    // Casts sender to TextBox, so this handler only works when attached to a
                    // TextBox. Any other sender throws InvalidCastException, which is caught.
                    // Whitespace-only text counts as blank.
                    if (((TextBox)sender).Text.Trim() == string.Empty)
                    {
                        pbxPlantSite.Visible = true;
                    }
                    else
                    {
                        pbxPlantSite.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtPlantSite_Leave " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same rule as txtPlantSite_Leave, keyed on the category combo's selected value being
        /// "83".
        /// </summary>
        private void txtCategory_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cboCategory.SelectedValue.ToString() == "83")
                {
                    if (((TextBox)sender).Text.Trim() == string.Empty)
                    {
                        pbxCategory.Visible = true;
                    }
                    else
                    {
                        pbxCategory.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtCategory_Leave " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Tooltip for the warning picture that txtCategory_Leave shows or hides.
        /// </summary>
        private void pbxCategory_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxCategory, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCategoryProperValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }
        /// <summary>
        /// Turns the customer-name label black once the box holds non-blank text. Leaving the box
        /// blank does not turn the label red here.
        /// </summary>
        private void txtCustName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtCustName.Text.Trim() != "")
                {
                    this.lblCustName.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtCustName_Leave " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// Same as txtCustName_Leave for the rep name: it only clears the highlight and never sets
        /// it.
        /// </summary>
        private void txtRepName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtRepName.Text.Trim() != "")
                {
                    this.lblRepName.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtRepName_Leave " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }


        }
        /// <summary>
        /// Same one-way reset for the rep agent ID label.
        /// </summary>
        private void txtRepAgentID_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtRepAgentID.Text.Trim() != "")
                {
                    this.lblrepAgentID.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtRepAgentID_Leave " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// Index 0 is treated as the unselected entry, so the label turns red for it and black for
        /// any other index. A SelectedIndex of -1, meaning nothing selected, also counts as "not 0"
        /// and turns the label black.
        /// </summary>
        private void cbovalidityDays_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cbovalidityDays.SelectedIndex != 0)
                {
                    this.lblValidity.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    this.lblValidity.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: cbovalidityDays_Leave " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }
        /// <summary>
        /// Required-field colouring for the FOB combo, following the same index-0 rule.
        /// </summary>
        private void cboFOB_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cboFOB.SelectedIndex != 0)
                {
                    this.lblFOB.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    this.lblFOB.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: cboFOB_Leave " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// Index-0 rule for payment terms. cboPaymentTerms_TextChanged tracks the edits.
        /// </summary>
        private void cboPaymentTerms_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cboPaymentTerms.SelectedIndex != 0)
                {
                    this.lblPaymentTerms.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    this.lblPaymentTerms.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: cboPaymentTerms_Leave " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Index-0 rule for the probability-of-win combo, which is separate from the txtProbOfWin
        /// text box above.
        /// </summary>
        private void cboProblWin_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cboProblWin.SelectedIndex != 0)
                {
                    this.lblprbofwin.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    this.lblprbofwin.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: cboProblWin_Leave " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// This one tests SelectedValue against the literal "--Select--" instead of an index, so it
        /// relies on the placeholder item's value being that text. A null SelectedValue throws and
        /// is reported by the catch.
        /// </summary>
        private void cboQuoteStatus_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cboQuoteStatus.SelectedValue.ToString().Trim() != "--Select--")
                {
                    this.lblQuoteStatus.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    this.lblQuoteStatus.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: cboQuoteStatus_Leave " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Blank text is replaced with "0" and the label colour is left unchanged. Non-blank text
        /// turns lblQuoteRefNo black. For example, leaving "  " gives "0", and leaving "2" turns
        /// the label black.
        /// </summary>
        private void txtQuoteRev_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtQuoteRev.Text.Trim() != "")
                {
                    this.lblQuoteRefNo.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    this.txtQuoteRev.Text = "0";
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtQuoteRev_Leave " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Uses the picker's Checked state as "has a date". The inquiry-date label is black when
        /// checked and red when not.
        /// </summary>
        private void dtpInqDt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (dtpInqDt.Checked == true)
                {
                    this.lblinqDate.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    this.lblinqDate.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: dtpInqDt_Leave " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same Checked rule for the scheduled date and its label.
        /// </summary>
        private void dtpScheduledfDt_Leave(object sender, EventArgs e)
        {
            try
            {
                if (dtpScheduledfDt.Checked == true)
                {
                    this.lblScheduledDate.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    this.lblScheduledDate.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: dtpScheduledfDt_Leave " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// Same Checked rule for the revision date. dtpRevisionDate_ValueChanged separately marks
        /// edits.
        /// </summary>
        private void dtpRevisionDate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (dtpRevisionDate.Checked == true)
                {
                    this.lblRevisionDate.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    this.lblRevisionDate.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: dtpRevisionDate_Leave " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Index-0 rule for the category combo. The related free-text warning is handled in
        /// txtCategory_Leave.
        /// </summary>
        private void cboCategory_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cboCategory.SelectedIndex != 0)
                {
                    this.lblCategory.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    this.lblCategory.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: cboCategory_Leave " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Trims before testing, so whitespace-only industry text counts as empty, unlike
        /// txtMarketSeg and txtPlantSite. The final line still enables Save.
        /// </summary>
        private void txtIndustry_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtIndustry.Text.Trim() == string.Empty)
                    this.btnSave.Enabled = false;
                if (bSetTextBlank == false)
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                this.btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtIndustry_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Tooltip for the market-segment warning picture, using its own resource message.
        /// </summary>
        private void pbxMarketSeg_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxMarketSeg, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resMarketSegProperValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        /// <summary>
        /// Index-0 rule for the market-segment combo label.
        /// </summary>
        private void cboMarketSeg_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cboMarketSeg.SelectedIndex != 0)
                {
                    this.lblMarketSeg.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    this.lblMarketSeg.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: cboMarketSeg_Leave " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Unlike the other name boxes, this sets the label both ways: black when non-blank and red
        /// when blank after trimming.
        /// </summary>
        private void txtPreparedBy_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtPreparedBy.Text.Trim() != "")
                {
                    this.lblPreparedBy.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    this.lblPreparedBy.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: txtPreparedBy_Leave " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Shows the logo combo's current text as its tooltip, which lets text wider than the combo
        /// be read in full. It is refreshed on every mouse move, so it follows the latest
        /// selection.
        /// </summary>
        private void cboLogo_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(cboLogo, cboLogo.Text);
        }

        #endregion
    }
}
