/*
 * Handles edits to the HSPRV markup percentage and its "applicable on" selection on the pricing
 * form, and filters keystrokes in the HSPRV discount and authorization-reference boxes. A markup
 * edit goes through several steps in order. It marks the configuration as changed, normalises the
 * text and caps it at 100, recalculates the standard or custom pricing grid, and copies grid rows
 * into the save data when the product type is 107. It then saves the markup attribute and calls
 * CalculateHSPRVMarkUp. Whether the multivalve save routines are used depends on the IsMultiValve
 * flag in the first LINEINDEX row of clsAttributeInfo.dsLineItem. The handlers share the sColName
 * and sMarkupColName fields and respect the IsDataLoading and isFrmPricingloading flags.
 */
using MelvoLin;
using System;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmPricing : Form
    {
        private void txtHSPRVMarkup_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The change flags are raised only outside data loading and only when brand
                // pricing is enabled, so values filled in by code during loading do not mark the
                // configuration as changed.
                if (!IsDataLoading && clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = true;
                    clsGlobalVariables.isMultivalvePricingChange = true;
                }
                if (this.txtHSPRVMarkup.Text == "." || this.txtHSPRVMarkup.Text == "")
                {
                    this.txtHSPRVMarkup.Text = "0.00";
                }
                // For example, "150" parses to 150, which is more than 100, so the user is told
                // and the text is reset to "0.00". "100" itself is accepted.
                if (Convert.ToDouble(this.txtHSPRVMarkup.Text == "" ? "0" : this.txtHSPRVMarkup.Text) > 100)
                {
                    frmMsgBox.Show("Markup % should not be greater than 100.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    this.txtHSPRVMarkup.Text = "0.00";
                }

                // A SelectedValue of 101 recalculates the standard grid. Null or any other value
                // recalculates the custom grid instead.
                if (this.cboHSPRVMarkupAppOn.SelectedValue != null && (int)this.cboHSPRVMarkupAppOn.SelectedValue == 101)
                {
                    if (this.grdHSPRVPricing.DataSource != null && ((DataTable)this.grdHSPRVPricing.DataSource).Rows.Count > 0)
                    {
                        CalculatePrice((DataTable)this.grdHSPRVPricing.DataSource, ref this.grdHSPRVPricing, ref this.cboHSPRVDiscountType, ref this.cboHSPRVDiscAppOn, ref this.txtHSPRVChargeTotal, ref this.txtHSPRVDiscount);
                    }
                }
                else
                {
                    if (this.grdHSPRVCustomPricing.DataSource != null && ((DataTable)this.grdHSPRVCustomPricing.DataSource).Rows.Count > 0)
                    {
                        CalculateCustomePrice((DataTable)this.grdHSPRVCustomPricing.DataSource, ref this.grdHSPRVCustomPricing, ref this.cboHSPRVDiscountType, ref this.cboHSPRVDiscAppOn, ref this.txtHSPRVOtherAdderTotal, ref this.txtHSPRVDiscount);
                    }
                }

                // Rows are written back to the save data only for product type 107 and only when
                // the standard grid has rows. The custom grid is saved only inside this branch.
                if (this.grdHSPRVPricing.DataSource != null && ((DataTable)this.grdHSPRVPricing.DataSource).Rows.Count > 0 && clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                {
                    // Convert.ToString turns a DBNull IsMultiValve into "", so a missing flag is
                    // treated as not multivalve instead of reaching Convert.ToBoolean.
                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                    {
                        // The multivalve variant also takes the LineIndexId from the first
                        // LINEINDEX row of dsHSPRVPricing.
                        UpdateSaveData_Multivalve(ref grdHSPRVPricing, "HSRVPRICING", Convert.ToInt32(clsAttributeInfo.dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"]));
                    }
                    else UpdateSaveData(ref grdHSPRVPricing, "HSRVPRICING");
                    if (this.grdHSPRVCustomPricing.DataSource != null && ((DataTable)this.grdHSPRVCustomPricing.DataSource).Rows.Count > 0)
                    {
                        if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"])) { UpdateCustomSaveData_Multivalve(ref grdHSPRVCustomPricing, "HSRVPRICING", Convert.ToInt32(clsAttributeInfo.dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"])); }
                        else UpdateCustomSaveData(ref grdHSPRVCustomPricing, "HSRVPRICING");
                    }
                }
                // sColName is a shared field, so it has to be set just before the save call that
                // reads it.
                sColName = "Markup";
                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                {
                    SaveHSPRVPricingAttributes(txtHSPRVMarkup, sColName);
                }
                else { SavePricingAttributes(txtHSPRVMarkup, sColName); }
                // This recalculates both grids again, whichever "applicable on" value is selected.
                this.CalculateHSPRVMarkUp();
            }
            catch (Exception)
            {
                // Any failure, such as non-numeric text or a missing table or row, resets the
                // markup to "0.00", which raises TextChanged again.
                this.txtHSPRVMarkup.Text = "0.00";
            }
        }

        /// <summary>
        /// Saves both the discount and markup "applicable on" selections, then recalculates the
        /// prices.
        /// </summary>
        private void cboHSPRVMarkupAppOn_TextChanged(object sender, EventArgs e)
        {
            // Changes made while the form is loading are ignored, so nothing is saved or
            // recalculated.
            if (isFrmPricingloading)
            {
                return;
            }
            if (!IsDataLoading && clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
            {
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                clsGlobalVariables.isMultivalvePricingChange = true;
            }
            // The discount "applicable on" value is read from cboHSPRVDiscAppOn and saved
            // alongside the markup one, each under its own column name held in a shared field.
            this.sColName = "DiscountApplicableOn";
            sMarkupColName = "MarkupApplicableOn";
            if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
            {
                SaveHSPRVPricingAttributes(cboHSPRVDiscAppOn, sColName, false);
                SaveHSPRVPricingAttributes(cboHSPRVMarkupAppOn, sMarkupColName, false);
            }
            else
            {
                SavePricingAttributes(cboHSPRVDiscAppOn, sColName, false);
                SavePricingAttributes(cboHSPRVMarkupAppOn, sMarkupColName, false);
            }
            // The check is against the literal text "0", so "0.00" still triggers a recalculation.
            if (!string.IsNullOrEmpty(this.txtHSPRVMarkup.Text) && this.txtHSPRVMarkup.Text != "0")
            {
                CalculateHSPRVMarkUp();
            }
        }

        /// <summary>
        /// Recalculates each HSPRV grid that has rows and, for product type 107, writes the results
        /// to the save data. Unlike the TextChanged handler, it does not choose a grid by the
        /// "applicable on" value. Exceptions are swallowed.
        /// </summary>
        private void CalculateHSPRVMarkUp()
        {
            try
            {
                if (!string.IsNullOrEmpty(this.txtHSPRVMarkup.Text) && this.txtHSPRVMarkup.Text != "0")
                {
                    if (this.grdHSPRVPricing.DataSource != null && ((DataTable)this.grdHSPRVPricing.DataSource).Rows.Count > 0)
                    {
                        CalculatePrice((DataTable)this.grdHSPRVPricing.DataSource, ref this.grdHSPRVPricing, ref this.cboHSPRVDiscountType, ref this.cboHSPRVDiscAppOn, ref this.txtHSPRVChargeTotal, ref this.txtHSPRVDiscount);
                    }

                    if (this.grdHSPRVCustomPricing.DataSource != null && ((DataTable)this.grdHSPRVCustomPricing.DataSource).Rows.Count > 0)
                    {
                        CalculateCustomePrice((DataTable)this.grdHSPRVCustomPricing.DataSource, ref this.grdHSPRVCustomPricing, ref this.cboHSPRVDiscountType, ref this.cboHSPRVDiscAppOn, ref this.txtHSPRVOtherAdderTotal, ref this.txtHSPRVDiscount);
                    }

                    if (this.grdHSPRVPricing.DataSource != null && ((DataTable)this.grdHSPRVPricing.DataSource).Rows.Count > 0 && clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                    {
                        if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                        {
                            UpdateSaveData_Multivalve(ref grdHSPRVPricing, "HSRVPRICING", Convert.ToInt32(clsAttributeInfo.dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"]));
                        }
                        else UpdateSaveData(ref grdHSPRVPricing, "HSRVPRICING");
                        if (this.grdHSPRVCustomPricing.DataSource != null && ((DataTable)this.grdHSPRVCustomPricing.DataSource).Rows.Count > 0)
                        {
                            if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"])) { UpdateCustomSaveData_Multivalve(ref grdHSPRVCustomPricing, "HSRVPRICING", Convert.ToInt32(clsAttributeInfo.dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"])); }
                            else UpdateCustomSaveData(ref grdHSPRVCustomPricing, "HSRVPRICING");
                        }
                    }
                }
                else
                {
                    // Empty text becomes "0". If the text is already "0", the assignment changes
                    // nothing, so no further TextChanged event fires.
                    this.txtHSPRVMarkup.Text = "0";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the text as it would look after the keystroke and lets validateDecimal decide
        /// whether the key is accepted.
        /// </summary>
        private void txtHSPRVDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox senderObj = new TextBox();
            senderObj = sender as TextBox;
            int ascii = Convert.ToInt32(e.KeyChar);
            string sInput;
            // When text is selected, the typed character replaces the selected text by string
            // replacement. Otherwise it is inserted at the caret.
            if (senderObj.SelectionLength > 0) //if any text is selected in textbox
                sInput = senderObj.Text.Replace(senderObj.SelectedText, e.KeyChar.ToString());
            else
                sInput = senderObj.Text.Insert(senderObj.SelectionStart, e.KeyChar.ToString());

            // Setting Handled to true suppresses the character, so a true result from
            // validateDecimal rejects the key.
            e.Handled = clsObjectClass.objCommon.validateDecimal(sInput, senderObj.Text, senderObj.SelectionStart, 8, 2, (int)e.KeyChar, false);

            // Code 46 is "." in ASCII, so a decimal point typed into an empty box is always
            // rejected, whatever validateDecimal returned.
            if (ascii == 46 && (senderObj.Text.Trim() == ""))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Blocks the characters that ValidateForSpecialCharactersProj flags, and limits how long
        /// the reference can grow through typing.
        /// </summary>
        private void rtxtHSPRVAuthReference_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
            {
                e.Handled = true;
            }
            // Once the text is 255 characters or longer, every further keystroke is suppressed.
            if (rtxtHSPRVAuthReference.Text.Length > 254)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
