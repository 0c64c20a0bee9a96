/*
 * Event handlers for the project-information form, each wrapped in a try/catch that reports
 * failures through frmMsgBox. The country and competitor-location combos set the shared
 * G_bProjectInfoChanged flag, enable Save and adjust the z-order of each combo against its
 * companion textbox. The pricing grid's column 3 is checked on every key and again when editing
 * ends; column 5 holds the last accepted value, which edits are restored from or written back to.
 * The discount box, the logo picker and its file-browse button, the line-item status icons and
 * several tooltips make up the rest. The form fields bSetTextBlank, bInUpdateFlexCNMultVal,
 * sDiscount, logoBuffer and sLogoName carry state between these handlers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1List;
using C1.Win.C1SuperTooltip;
using C1.Win.C1FlexGrid;

using MelvoLin;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using SmartSelect.LanguageResources;
using ArrayList = System.Collections.ArrayList;
using System.Linq;

namespace SmartSelect
{
    public partial class frmProjectInfo : System.Windows.Forms.Form
    {
		#region Action Events
        /// <summary>
        /// Builds the hover tip for a row of the second competitor-location list from that row's
        /// OnMouseOver column, so each entry can show its own multi-line description.
        /// </summary>
        private void cboCompetitorLocation2_FetchCellTips(object sender, C1.Win.C1List.FetchCellTipsEventArgs e)
        {
            try
            {
                // CellText reads the display text of the OnMouseOver column at the row being
                // hovered, given by e.Row.
                string str = cboCompetitorLocation2.Columns["OnMouseOver"].CellText(e.Row);
                // The comparison is case-insensitive because of ToUpper, so "Other", "OTHER" and
                // "other" all produce an empty tip.
                if (str.ToUpper() != "OTHER")
                {
                    // The stored text is used as a format string with Environment.NewLine as
                    // argument {0}, so "Line A{0}Line B" is shown as two lines; text with no
                    // placeholder is shown unchanged.
                    e.CellTip = String.Format(str, Environment.NewLine);
                }
                else
                {
                    e.CellTip = "";
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : cboCompetitorLocation2_FetchCellTips", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Same tip logic as the second list, applied to the third competitor-location list.
        /// </summary>
        private void cboCompetitorLocation3_FetchCellTips(object sender, C1.Win.C1List.FetchCellTipsEventArgs e)
        {
            try
            {
                string str = cboCompetitorLocation3.Columns["OnMouseOver"].CellText(e.Row);
                if (str.ToUpper() != "OTHER")
                {
                    e.CellTip = String.Format(str, Environment.NewLine);
                }
                else
                {
                    e.CellTip = "";
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : cboCompetitorLocation3_FetchCellTips", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Runs whenever the first competitor-location combo's text changes, whether from the user
        /// or from code, and keeps Save enabled and the companion textbox in step with the
        /// selection.
        /// </summary>
        private void cboCompetitorLocation1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // While bSetTextBlank is set, the change does not mark the project as changed, but
                // Save is still enabled on the next line either way.
                if (!bSetTextBlank) { clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true; }
                btnSave.Enabled = true;
                // Without a selected value, for example while the list is unbound or the text
                // matches no item, only the flag and Save button are updated.
                if (cboCompetitorLocation1.SelectedValue != null)
                {
                    // SetOtherValue receives the combo, its companion textbox and a caption for
                    // this field, and works out from them what the textbox should show.
                    SetOtherValue(cboCompetitorLocation1, txtCompetitorLocation1, "Competitor Location 1");
                    // For every selected value except "248" the textbox goes behind the combo so
                    // the combo is the visible control; with "248" the z-order is left as
                    // SetOtherValue set it.
                    if (!(cboCompetitorLocation1.SelectedValue.ToString() == "248"))
                    {
                        txtCompetitorLocation1.SendToBack();
                        cboCompetitorLocation1.BringToFront();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo:cboCompetitorLocation1_TextChanged" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Same pattern as the first competitor location, for the second combo and its textbox.
        /// </summary>
        private void cboCompetitorLocation2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bSetTextBlank) { clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true; }
                btnSave.Enabled = true;
                if (cboCompetitorLocation2.SelectedValue != null)
                {
                    SetOtherValue(cboCompetitorLocation2, txtCompetitorLocation2, "Competitor Location 2");
                    if (!(cboCompetitorLocation2.SelectedValue.ToString() == "248"))
                    {
                        txtCompetitorLocation2.SendToBack();
                        cboCompetitorLocation2.BringToFront();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo:cboCompetitorLocation2_TextChanged" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same pattern as the first competitor location, for the third combo and its textbox.
        /// </summary>
        private void cboCompetitorLocation3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bSetTextBlank) { clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true; }
                btnSave.Enabled = true;
                if (cboCompetitorLocation3.SelectedValue != null)
                {
                    SetOtherValue(cboCompetitorLocation3, txtCompetitorLocation3, "Competitor Location 3");
                    if (!(cboCompetitorLocation3.SelectedValue.ToString() == "248"))
                    {
                        txtCompetitorLocation3.SendToBack();
                        cboCompetitorLocation3.BringToFront();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo:cboCompetitorLocation3_TextChanged" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Same pattern as the competitor locations, applied to the customer country combo and
        /// txtCustCountry.
        /// </summary>
        private void cboCustCountry_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bSetTextBlank) { clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true; }
                btnSave.Enabled = true;
                if (cboCustCountry.SelectedValue != null)
                {
                    SetOtherValue(cboCustCountry, txtCustCountry, "Customer Country");
                    if (!(cboCustCountry.SelectedValue.ToString() == "248"))
                    {
                        txtCustCountry.SendToBack();
                        cboCustCountry.BringToFront();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo:cboCustCountry_TextChanged" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Same pattern as the competitor locations, applied to the end-user country combo and
        /// txtUserCountry.
        /// </summary>
        private void cboUserCountry_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bSetTextBlank) { clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true; }
                btnSave.Enabled = true;
                if (cboUserCountry.SelectedValue != null)
                {
                    SetOtherValue(cboUserCountry, txtUserCountry, "End User Country");
                    if (!(cboUserCountry.SelectedValue.ToString() == "248"))
                    {
                        txtUserCountry.SendToBack();
                        cboUserCountry.BringToFront();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo:cboUserCountry_TextChanged" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Same pattern as the competitor locations, applied to the sales-rep country combo and
        /// txtRepCountry.
        /// </summary>
        private void cboRepCountry_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bSetTextBlank) { clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true; }
                btnSave.Enabled = true;
                if (cboRepCountry.SelectedValue != null)
                {
                    SetOtherValue(cboRepCountry, txtRepCountry, "Sales Rep. Country");
                    if (!(cboRepCountry.SelectedValue.ToString() == "248"))
                    {
                        txtRepCountry.SendToBack();
                        cboRepCountry.BringToFront();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo:cboRepCountry_TextChanged" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same pattern as the competitor locations, applied to the engineering company country
        /// combo, whose companion is txtEngCountry.
        /// </summary>
        private void cboEngrCountry_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bSetTextBlank) { clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true; }
                btnSave.Enabled = true;
                if (cboEngrCountry.SelectedValue != null)
                {
                    SetOtherValue(cboEngrCountry, txtEngCountry, "Eng. Company Country");
                    if (!(cboEngrCountry.SelectedValue.ToString() == "248"))
                    {
                        txtEngCountry.SendToBack();
                        cboEngrCountry.BringToFront();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo:cboEngrCountry_TextChanged" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Validates and commits an edit to the pricing grid when the editor closes. Column 3 is
        /// the editable value, column 5 keeps the last accepted copy. Invalid, empty or zero input
        /// restores column 5. A changed value asks the user whether to re-price; the answer decides
        /// whether the new value is written to both columns or the cell is rolled back. Line prices
        /// and the three total textboxes are also refreshed.
        /// </summary>
        private void flxPricingGrid_LeaveEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                //Validate Exchange Rate Mult Value
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                {
                    // A locked project accepts no edit, so the change flag is cleared and nothing
                    // else runs.
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                    return;
                }

                // Starting value for the edited text; each branch that writes it into the grid
                // overwrites it first.
                string exchRateVal = "1";
                bool bRecalculateProjCost = false;

                if (flxPricingGrid.Editor != null)
                {
                    // The editor text may have at most 2 digits before the decimal point and 3
                    // after, so "12.345" passes and "123" or "1.2345" fails; on failure the editor
                    // is reset from column 5 and keeps focus.
                    if (!ValidateNumber(flxPricingGrid.Editor.Text, 2, 3))
                    {
                        // Column 5 is the last accepted value, so it is the fallback whenever the
                        // typed value is rejected.
                        flxPricingGrid.Editor.Text = flxPricingGrid[e.Row, 5].ToString();
                        flxPricingGrid.Editor.Update();
                        flxPricingGrid.Editor.Focus();
                        return;
                    }
                }

                // bInUpdateFlexCNMultVal keeps this block from running again while a previous
                // leave is still being handled, and only edits in column 3 are processed.
                if ((bInUpdateFlexCNMultVal == false) && (flxPricingGrid.Col == 3) && flxPricingGrid.Editor != null)
                {
                    // Updating the grid before reading the editor makes sure the editor text
                    // reflects the value being committed.
                    flxPricingGrid.Update();
                    exchRateVal = flxPricingGrid.Editor.Text;

                    // An empty entry or a lone "." counts as no value and gets the same
                    // cannot-enter-zero message, followed by restoring column 5.
                    if (String.IsNullOrEmpty(exchRateVal) || (exchRateVal == "."))
                    {
                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resCanNotEnterZero + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        flxPricingGrid.Editor.Text = flxPricingGrid[e.Row, 5].ToString();
                        exchRateVal = flxPricingGrid[e.Row, 5].ToString();
                        flxPricingGrid.Refresh();
                        flxPricingGrid.Focus();
                    }
                    else if (Convert.ToString(Convert.ToDouble(exchRateVal)) == "0")
                    {
                        // Zero in any spelling is refused: "0.000" converts to 0.0, which prints
                        // as "0", so it lands here as well.
                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resCanNotEnterZero + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        flxPricingGrid.Editor.Text = flxPricingGrid[e.Row, 5].ToString();
                        exchRateVal = flxPricingGrid[e.Row, 5].ToString();
                        flxPricingGrid.Refresh();
                        flxPricingGrid.Focus();
                    }
                    else
                    {
                        // Round-tripping through double normalises the text, so "01.50" becomes
                        // "1.5" and compares correctly with the stored column-5 text below.
                        exchRateVal = Convert.ToString(Convert.ToDouble(exchRateVal));
                        string exRateTotProjCost = flxPricingGrid[flxPricingGrid.Row, 1].ToString();
                        DialogResult dlgResponse = DialogResult.None;

                        // The question is only asked when the normalised value differs from column
                        // 5; otherwise dlgResponse stays None.
                        if (exchRateVal != flxPricingGrid[e.Row, 5].ToString())
                        {
                            dlgResponse = frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resChangeCNMChangePrice, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question);
                        }
                        // Yes opens the recalculation dialog modally and marks the new value to be
                        // written to the grid.
                        if (dlgResponse == DialogResult.Yes)
                        {
                            frmPricingReCalculate frmObj = new frmPricingReCalculate();
                            frmObj.ShowDialog();
                            bRecalculateProjCost = true;
                        }
                        else if (dlgResponse == DialogResult.No)
                        {
                            // No leaves the grid value unchanged; the block further down then
                            // rolls the cell back to column 5.
                            bInUpdateFlexCNMultVal = true;
                            bRecalculateProjCost = false;
                        }
                        else if (dlgResponse == DialogResult.Cancel)
                        {
                            bInUpdateFlexCNMultVal = true;
                            bRecalculateProjCost = false;
                        }
                        else if (dlgResponse == DialogResult.None)
                        {
                            // Reached when the value equals column 5, so writing it back changes
                            // nothing but keeps both columns aligned.
                            bInUpdateFlexCNMultVal = true;
                            bRecalculateProjCost = true;
                        }

                        // The import form instance is created on demand because its
                        // bIsFromReCalculate flag is read on the next line.
                        if (clsObjectClass.objfrmImport == null)
                        {
                            clsObjectClass.frmImport_Instance();
                        }

                        // Unless the import form says this came from a recalculation, line prices
                        // are refreshed from the exchange rate in row 1 of the bound exchange-rate
                        // grid.
                        if ((!clsObjectClass.objfrmImport.bIsFromReCalculate) && flxExchangeRate.DataSource != null)
                        {
                            flxExchangeRate.Update();
                            string objExchRate = flxExchangeRate[1, "ExchangeRate"].ToString();
                            UpdateUnlockedLinePrices(objExchRate);
                        }
                        // The total returned by LoadLineItemGrid is shown with two decimals, for
                        // example 1234.5 as "1234.50", in all three total textboxes at once.
                        this.txttotProjectCost.Text = this.txtTotNetPrice.Text = this.txtTotalNetPrice.Text = Convert.ToDouble(LoadLineItemGrid()).ToString("0.00");
                    }
                }
                // An accepted value is written into both the edited column and column 5, so column
                // 5 becomes the new fallback for later edits.
                if (bRecalculateProjCost)
                {
                    flxPricingGrid[e.Row, 3] = exchRateVal;
                    flxPricingGrid[e.Row, 5] = exchRateVal;
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                else
                {
                    // When re-pricing was declined and the editor still holds a number different
                    // from column 5, the cell and editor are rolled back and the project is no
                    // longer flagged as changed.
                    if ((flxPricingGrid.Editor != null) && (flxPricingGrid.Editor.Text != "") && (Convert.ToDouble(flxPricingGrid.Editor.Text) != Convert.ToDouble(flxPricingGrid[e.Row, 5].ToString())))
                    {
                        flxPricingGrid[e.Row, e.Col] = flxPricingGrid[e.Row, 5].ToString();
                        flxPricingGrid.Editor.Text = flxPricingGrid[e.Row, 5].ToString();
                        flxPricingGrid.Refresh();
                        flxPricingGrid.Focus();
                        clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                    }
                }
                // The re-entry guard is cleared at the end so that the next edit is validated
                // normally.
                bInUpdateFlexCNMultVal = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : flxPricingGrid_LeaveEdit", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Filters each key typed into the pricing grid's editor. For column 3 the key is checked
        /// against the text that would remain once any selection is overwritten.
        /// </summary>
        private void flxPricingGrid_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e)
        {
            try
            {
                string strValue = flxPricingGrid.Editor.Text;
                TextBox txtValue = flxPricingGrid.Editor as TextBox;
                // A selection is about to be replaced by the typed key, so its characters are
                // removed from the text being checked; selecting the whole text leaves an empty
                // string.
                if (txtValue.SelectedText != "")
                {
                    if (txtValue.SelectedText == strValue)
                    {
                        strValue = "";
                    }
                    else
                    {
                        strValue = strValue.Replace(txtValue.SelectedText, "");
                    }
                }
                // Only column 3 is limited; keys in every other column pass through.
                if (flxPricingGrid.Col == 3)//Precision,Scale
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                    int sKeyValue = Convert.ToInt32(e.KeyChar);
                    // fn_ValidateDecimal gets the remaining text, the 2 and 3 digit limits and the
                    // key code, and returns the code to use, with 0 meaning the key is refused.
                    sKeyValue = clsObjectClass.objCommon.fn_ValidateDecimal(strValue, 2, 3, Convert.ToInt32(sKeyValue));
                    e.KeyChar = Convert.ToChar(sKeyValue);
                    // A returned code of 0 swallows the keystroke, so nothing is inserted.
                    if (sKeyValue == 0) { e.Handled = true; }
                }
                else
                {
                    // Explicitly lets the key through for columns other than 3.
                    e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "flxPricingGrid_KeyPress"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "flxPricingGrid_KeyPress");
            }
        }

        /// <summary>
        /// Checks digit counts around the decimal point: at most iPreLength before it and
        /// iPostLength after it. Empty text and any caught exception both return true, so only a
        /// detected excess returns false.
        /// </summary>
        public bool ValidateNumber(string sData, int iPreLength, int iPostLength)
        {
            try
            {
                // Empty input is accepted, leaving it to the caller to decide whether a blank is
                // allowed.
                if (sData != string.Empty)
                {
                    if (sData.Contains('.'))
                    {
                        // Text with a point and no longer than iPreLength, such as ".5" with a
                        // limit of 2, cannot exceed either limit and skips the split.
                        if (sData.Length > iPreLength)
                        {
                            int indexOfDecimal = sData.IndexOf('.');
                            string beforeDecimal = sData.Substring(0, indexOfDecimal);
                            // The fraction length is whatever follows the first point: for
                            // "12.345", beforeDecimal is "12" and the fraction is 3 characters
                            // long.
                            int afterDecimalLength = sData.Length - (beforeDecimal.Length + 1);
                            string afterDecimal = sData.Substring(indexOfDecimal + 1, afterDecimalLength);
                            if (beforeDecimal.Length > iPreLength || afterDecimal.Length > iPostLength)
                            {
                                return false;
                            }
                        }
                    }
                    else if (sData.Length > iPreLength)
                    {
                        // Without a point the whole text is the integer part, so with a limit of
                        // 2, "99" passes and "100" fails.
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : ValidateNumber()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // Reached for every value that was not rejected above, including after an exception
            // has been shown.
            return true;
        }
        #endregion

        #region Action Events

        /// <summary>
        /// Works out the text the discount box would hold after the keystroke and lets
        /// validateDecimal decide whether the key is allowed.
        /// </summary>
        private void txtDiscount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                string strText = null;
                // With a selection, the typed character takes the place of the selected text;
                // otherwise it is inserted at the caret, so "12" with the caret at the end and key
                // '5' gives "125".
                if ((txtDiscount.SelectionLength > 0))
                {
                    strText = txtDiscount.Text.Replace(txtDiscount.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    // The result of validateDecimal goes straight into e.Handled, so a true result
                    // drops the key before it reaches the box.
                    strText = txtDiscount.Text.Insert(txtDiscount.SelectionStart, e.KeyChar.ToString());
                }
                //'Decimal length check 
                e.Handled = clsObjectClass.objCommon.validateDecimal(strText, txtDiscount.Text, txtDiscount.SelectionStart, 2, 2, ((int)(e.KeyChar)), false);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtDiscount_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

            }
        }

        /// <summary>
        /// When focus leaves the discount box with a value different from the last one seen, a
        /// blank is turned into "0", the new value is remembered in sDiscount and the user is told
        /// the discount changed.
        /// </summary>
        private void txtDiscount_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (!bSetTextBlank)
                {
                    // sDiscount is the last acknowledged value, so leaving the box without a
                    // change shows no message.
                    if ((txtDiscount.Text != sDiscount))
                    {
                        if (txtDiscount.Text == "")
                        {
                            // Blank means zero: if the previous value was "5" and the box is
                            // cleared, it becomes "0" and the message is still shown.
                            txtDiscount.Text = "0";
                        }
                        sDiscount = txtDiscount.Text;
                        // The notice is shown after sDiscount is updated, so leaving the box again
                        // does not repeat it.
                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDiscountChanged, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtDiscount_Leave", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Any discount edit marks the project changed, unless bSetTextBlank is set, and always
        /// enables Save.
        /// </summary>
        private void txtDiscount_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Same guard as the combo handlers: when bSetTextBlank is set the change flag is
                // left alone.
                if (!bSetTextBlank) { clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true; }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtDiscount_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Picks the logo preview from the selected logo value. Each fixed value loads an image
        /// from the SpecSheet_Images folder under the application directory and hides the browse
        /// controls; Other clears the stored logo and shows them so a custom file can be chosen.
        /// </summary>
        private void cboLogo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                lblValImage.Visible = false;
                // Unlike the other text handlers, this sets the change flag regardless of
                // bSetTextBlank.
                clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                // Value 1 and no selection at all (index -1) both fall back to the same default
                // image; a value matching none of the branches leaves the picture as it is.
                if ((Convert.ToInt32(cboLogo.SelectedValue) == 1) || (cboLogo.SelectedIndex == -1))
                {
                    //file name of the Logo options image file that usually gets selected at the start
                    btnBrows.Visible = false;
                    lblDimension.Visible = false;
                    picLogo.ImageLocation = Path.Combine(Application.StartupPath, "SpecSheet_Images", "VellatraLogo.jpg");
                }                
                else if (Convert.ToInt32(cboLogo.SelectedValue) == 2)
                {
                    btnBrows.Visible = false;
                    lblDimension.Visible = false;
                    picLogo.ImageLocation = Path.Combine(Application.StartupPath, "SpecSheet_Images", "MallardLogo.png");
                }
                else if (Convert.ToInt32(cboLogo.SelectedValue) == 6)
                {
                    btnBrows.Visible = false;
                    lblDimension.Visible = false;
                    picLogo.ImageLocation = Path.Combine(Application.StartupPath, "SpecSheet_Images", "QUAMEVANLogo.jpg");
                }
                else if (Convert.ToInt32(cboLogo.SelectedValue) == 3)
                {
                    btnBrows.Visible = false;
                    lblDimension.Visible = false;
                    picLogo.ImageLocation = Path.Combine(Application.StartupPath, "SpecSheet_Images", "NewRTKLogo.jpg");
                }
                else if (Convert.ToInt32(cboLogo.SelectedValue) == 4)
                {
                    btnBrows.Visible = false;
                    lblDimension.Visible = false;
                    picLogo.ImageLocation = Path.Combine(Application.StartupPath, "SpecSheet_Images", "MivazoLogo.png");
                }
                else if (Convert.ToInt32(cboLogo.SelectedValue) == 5)
                {
                    btnBrows.Visible = false;
                    lblDimension.Visible = false;
                    picLogo.ImageLocation = Path.Combine(Application.StartupPath, "SpecSheet_Images", "ZenmeliaLogo.jpg");
                }
                else if (Convert.ToInt32(cboLogo.SelectedValue) == (int)e_LogoBrand.Other)
                {
                    // Other drops any stored logo bytes and the preview, so a custom logo has to
                    // be chosen again through the browse button.
                    logoBuffer = null;
                    picLogo.ImageLocation = "";
                    // The logo name is set to the enum member's name, "Other".
                    sLogoName = e_LogoBrand.Other.ToString();
                    btnBrows.Visible = true;
                    lblDimension.Visible = true;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : cboLogo_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Draws status icons in the line-item grid. Column 2 reflects the ConfigStatus value and
        /// column 3 reflects column 11; any value not listed gets no image.
        /// </summary>
        private void grdLineItem2_FetchCellStyle(object sender, C1.Win.C1TrueDBGrid.FetchCellStyleEventArgs e)
        {
            try
            {
                // For column 2, ConfigStatus maps "1" to valid, "0" to invalid, "2" to the other
                // icon and "3" to incomplete.
                if (e.Col == 2)
                {
                    if ((grdLineItem2[e.Row, ((Int32)GrdColName.ConfigStatus)].ToString() == "1"))
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoValid.ico"];
                    }
                    else if ((grdLineItem2[e.Row, ((Int32)GrdColName.ConfigStatus)].ToString() == "0"))
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoInValid.ico"];
                    }
                    else if ((grdLineItem2[e.Row, ((Int32)GrdColName.ConfigStatus)].ToString() == "2"))
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoOther.ico"];
                    }
                    else if ((grdLineItem2[e.Row, ((Int32)GrdColName.ConfigStatus)].ToString() == "3"))
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["Incomplete.png"];
                    }
                }
                else if (e.Col == 3)
                {
                    // For column 3, column 11 holding "1" shows valid, while "0" or an empty cell
                    // both show invalid.
                    if ((grdLineItem2[e.Row, 11].ToString() == "1"))
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoValid.ico"];
                    }
                    else if ((grdLineItem2[e.Row, 11].ToString() == "0" || grdLineItem2[e.Row, 11].ToString() == ""))
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoInValid.ico"];
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : grdLineItem2_FetchCellStyle", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Reloads the child item grid only when the clicked row differs from iLineIndex, so
        /// clicking the same line twice does not reload it.
        /// </summary>
        private void grdLineItem2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                Int32 row = grdLineItem2.Row;
                if (iLineIndex != row)
                {
                    LoadChildItemGrid();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : grdLineItem2_MouseClick", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// Lets the user pick an image file as a custom logo, switches the logo combo to Other and
        /// shows the image in picLogo. Images wider than 263 or taller than 55 pixels are cleared
        /// with a warning.
        /// </summary>
        private void btnBrows_Click(System.Object sender, System.EventArgs e)
        {
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            // The project is marked changed as soon as the button is clicked, even if the dialog
            // is then cancelled.
            clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
            try
            {
                //Filter dialog for image only
                OpenFileDialog1.Filter = "JPEG Images|*.jpg|GIF Images|*.gif|BITMAPS|*.bmp|TIFF Images|*.tif|PNG Images|*.png";
                OpenFileDialog1.FileName = "";// Set file name to en empty line
                string FileValue = "";
                string strFileValue = "";
                // Nothing past this point runs when the dialog is cancelled, so the current logo
                // stays in place.
                if (OpenFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    lblValImage.Visible = false;
                    // A browsed file is always treated as the Other logo choice.
                    cboLogo.SelectedValue = (int)e_LogoBrand.Other;
                    picLogo.Image = null;
                    //OleDb Connection Establish
                    OleDbConnection objConnection = new OleDbConnection(clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                    OleDbCommand objCommand = new OleDbCommand();
                    //Image file to be placed in this picture box
                    //FileName is an Property of the openFileDialog
                    FileValue = OpenFileDialog1.FileName.ToString();
                    strFileValue = OpenFileDialog1.FileName;

                    // Image.FromFile throws for unreadable or non-image files; the catch below
                    // reports it and the preview stays empty because it was cleared just before.
                    picLogo.Image = Image.FromFile(FileValue);
                    int imgWidth = picLogo.Image.Width;
                    int imgHeight = picLogo.Image.Height;

                    // Both limits are inclusive: 263x55 is accepted, while 300x50 fails on width
                    // and 200x60 fails on height.
                    if ((imgWidth <= 263 && imgHeight <= 55))
                    {
                        MemoryStream memStream = new MemoryStream();
                        picLogo.Image.Save(memStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                    else
                    {
                        // An oversized image is removed from the preview and is not kept.
                        picLogo.Image = null;
                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Select Logo With Maximum Size 263x55 pixel.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    }

                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo:btnBrows_Click " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same icon rules as grdLineItem2_FetchCellStyle, applied to rows of the child line-item
        /// grid.
        /// </summary>
        private void grdChildLineItem_FetchCellStyle(object sender, C1.Win.C1TrueDBGrid.FetchCellStyleEventArgs e)
        {
            try
            {
                if (e.Col == 2)
                {
                    if ((grdChildLineItem[e.Row, ((Int32)GrdColName.ConfigStatus)].ToString() == "1"))
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoValid.ico"];
                    }
                    else if ((grdChildLineItem[e.Row, ((Int32)GrdColName.ConfigStatus)].ToString() == "0"))
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoInValid.ico"];
                    }
                    else if ((grdChildLineItem[e.Row, ((Int32)GrdColName.ConfigStatus)].ToString() == "2"))
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoOther.ico"];
                    }
                    else if ((grdChildLineItem[e.Row, ((Int32)GrdColName.ConfigStatus)].ToString() == "3"))
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["Incomplete.png"];
                    }

                }
                else if (e.Col == 3)
                {
                    if ((grdChildLineItem[e.Row, 11].ToString() == "1"))
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoValid.ico"];
                    }
                    else if ((grdChildLineItem[e.Row, 11].ToString() == "0" || grdChildLineItem[e.Row, 11].ToString() == ""))
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoInValid.ico"];
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: grdChildLineItem_FetchCellStyle " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Escape (character code 27) clears the logo combo text and the preview image.
        /// </summary>
        private void cboLogo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 27)
                {
                    cboLogo.Text = "";
                    picLogo.Image = null;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: cboLogo_KeyPress " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboPacking_MouseMove(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Sets the tooltip to the selected payment terms text, so the full text can be read by
        /// hovering over the combo.
        /// </summary>
        private void cboPaymentTerms_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                supValvetooltip.SetToolTip(cboPaymentTerms, cboPaymentTerms.Text);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: cboPaymentTerms_MouseMove " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

        /// <summary>
        /// Shows the shared email validation message as the tooltip of the customer email
        /// indicator.
        /// </summary>
        private void pbxCustEmail_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                supValvetooltip.SetToolTip(pbxCustEmail, ErrorMessages.resEmailValidate);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo: pbxCustEmail_MouseMove " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same tooltip as the customer email indicator, for the end-user email indicator.
        /// </summary>
        private void pbxEndUserEmail_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxEndUserEmail, ErrorMessages.resEmailValidate);
        }
    }

}
