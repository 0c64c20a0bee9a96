/*
 * Keeps the pricing form's discount, quantity, price and reference fields in step with the stored
 * pricing header. Each handler writes its value through a SavePricingAttributes overload into the
 * shared sAttributeValues array. SaveFormData receives that array with the table named in
 * sPricingHdrTableName, and the array is then cleared. Discount edits also recalculate and save
 * the standard and custom pricing grids. Price boxes feed one another through TextChanged, so one
 * edit can ripple from total unit price to net unit price to total net price. SetTableName1 or
 * SetTableName must run first so saves reach the right tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1TrueDBGrid;
using FarPoint.Win.Spread;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;

namespace SmartSelect
{
    public partial class frmPricing : System.Windows.Forms.Form
    {
        #region "Events"
        /// <summary>
        /// Runs on every edit of the discount box, including edits made in code such as the resets
        /// below. Edits made while IsDataLoading is set, or while brand pricing is off, do not
        /// raise the configuration and pricing changed flags. Only percentage discounts recalculate
        /// the grids, but every discount type ends by saving the text as "Discount" and recomputing
        /// the discount amount.
        /// </summary>
        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {//On UserEnteredeqv ValvePro Discount Value then Price area Discount Value Textbox will Changed according to equv ValvePro  Discount Text Box Value
            if (!IsDataLoading && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = true;
            }
            if (Convert.ToInt32(cboDiscountType.SelectedValue) == Convert.ToInt32(clsPricing.e_DiscountType.DiscPer))
            {
                // An empty box or a lone "." becomes "0.00". Assigning Text raises this handler
                // again with the new value before the outer call goes on, so the rest of the
                // method then works with "0.00".
                if (txtDiscount.Text == "." || txtDiscount.Text == "")
                {
                    txtDiscount.Text = "0.00";
                }
                //Discount % should be only between 0 - 100%
                if (Convert.ToDouble(txtDiscount.Text == "" ? "0" : txtDiscount.Text) > 100d)
                {
                    // For example, typing 150 shows the message and puts "0.00" back, which
                    // re-enters this handler again. A value of exactly 100 is accepted, since only
                    // values above 100 are refused.
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDescPercNotGreater + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    txtDiscount.Text = "0.00";
                }

                // The applicable-on selection decides which grid is recalculated. StandardPrice
                // recalculates grdPricing with the charge total box, CustomPrice recalculates
                // grdCustomPricing with the other adder total box, and Both does the two in that
                // order. A null selection recalculates nothing. Each null check comes before the
                // Rows lookup, so an unbound or empty grid is simply skipped.
                if (cboDiscountApplicableOn.SelectedValue != null && (int)cboDiscountApplicableOn.SelectedValue == (int)clsPricing.e_DiscountApplicableOn.StandardPrice)
                {
                    if (grdPricing.DataSource != null && ((DataTable)grdPricing.DataSource).Rows.Count > 0)
                    {
                        CalculatePrice(((DataTable)grdPricing.DataSource), ref grdPricing, ref cboDiscountType, ref cboDiscountApplicableOn, ref txtChargeTotal, ref txtDiscount);
                    }
                }
                else if (cboDiscountApplicableOn.SelectedValue != null && (int)cboDiscountApplicableOn.SelectedValue == (int)clsPricing.e_DiscountApplicableOn.CustomPrice)
                {
                    if (grdCustomPricing.DataSource != null && ((DataTable)grdCustomPricing.DataSource).Rows.Count > 0)
                    {
                        CalculateCustomePrice(((DataTable)grdCustomPricing.DataSource), ref grdCustomPricing, ref cboDiscountType, ref cboDiscountApplicableOn, ref txtOtherAdderTotal, ref txtDiscount);
                    }
                }
                else if ((cboDiscountApplicableOn.SelectedValue != null && (int)cboDiscountApplicableOn.SelectedValue == (int)clsPricing.e_DiscountApplicableOn.Both))
                {
                    if (grdPricing.DataSource != null && ((DataTable)grdPricing.DataSource).Rows.Count > 0)
                    {
                        CalculatePrice(((DataTable)grdPricing.DataSource), ref grdPricing, ref cboDiscountType, ref cboDiscountApplicableOn, ref txtChargeTotal, ref txtDiscount);
                    }
                    if (grdCustomPricing.DataSource != null && ((DataTable)grdCustomPricing.DataSource).Rows.Count > 0)
                    {
                        CalculateCustomePrice(((DataTable)grdCustomPricing.DataSource), ref grdCustomPricing, ref cboDiscountType, ref cboDiscountApplicableOn, ref txtOtherAdderTotal, ref txtDiscount);
                    }
                }
                // Grid rows are saved to the pricing table after recalculation. The custom grid is
                // saved only inside this block, so it is written only when the standard grid also
                // has rows.
                if (grdPricing.DataSource != null && ((DataTable)grdPricing.DataSource).Rows.Count > 0)
                {
                    UpdateSaveData(ref grdPricing, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPricing);

                    if (grdCustomPricing.DataSource != null && ((DataTable)grdCustomPricing.DataSource).Rows.Count > 0)
                    {
                        UpdateCustomSaveData(ref grdCustomPricing, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPricing);
                    }
                }
            }
            // The discount text is saved and the amount recomputed for every discount type, not
            // only percentages. The TextBox overload stores "0" when the box is empty or "N/A".
            sColName = "Discount";
            SavePricingAttributes(txtDiscount, sColName);
            CalculateDisctAmt();
        }
        /// <summary>
        /// Rejects a keystroke by setting e.Handled, judging the text the box would hold after the
        /// key rather than its current text.
        /// </summary>
        private void txtDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {//Allows only decimal values in Txtbox.
            int ikeyPress = Convert.ToInt32(e.KeyChar);
            string strRetvalue;

            // With a selection, the typed character takes the place of the selected text;
            // otherwise it is inserted at the caret. For example, "12" with the caret at the end
            // and "5" typed gives the candidate "125".
            if (txtDiscount.SelectionLength > 0)
            {
                strRetvalue = txtDiscount.Text.Replace(txtDiscount.SelectedText, e.KeyChar.ToString());
            }
            else
            {

                strRetvalue = txtDiscount.Text.Insert(txtDiscount.SelectionStart, e.KeyChar.ToString());
            }
            // validateDecimal receives the candidate text, the current text, the caret position,
            // the limits 8 and 3 and the key code. Its result alone decides whether the key is
            // refused, except for the check below.
            e.Handled = clsObjectClass.objCommon.validateDecimal(strRetvalue, txtDiscount.Text, txtDiscount.SelectionStart, 8, 3, (Int32)e.KeyChar, false);
            // Key code 46 is the "." character. A point typed into an empty or blank box is
            // refused whatever validateDecimal returned.
            if (ikeyPress == 46 && txtDiscount.Text.Trim() == "")
            {
                e.Handled = true;
            }

        }
        /// <summary>
        /// Saves the total net price and then calls CalcTotalNetPrice. This box is the end point
        /// that txtNetTotalUnitPrice_TextChanged and txtLineQty_TextChanged feed.
        /// </summary>
        private void txtTotalNetPrice_TextChanged(object sender, EventArgs e)
        {
            sColName = "TotalNetPrice";
            SavePricingAttributes(txtTotalNetPrice, sColName);
            CalcTotalNetPrice();
        }
        /// <summary>
        /// The reference text is trimmed and saved through the string overload, which does nothing
        /// while IsDataLoading is set, so loading a stored reference does not write it back.
        /// </summary>
        private void rtxtAuthReference_TextChanged(object sender, EventArgs e)
        {
            // The changed flags are raised only for edits outside data loading with brand pricing
            // on, matching txtDiscount_TextChanged.
            if (!IsDataLoading && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = true;
            }
            sColName = "AuthRef";
            SavePricingAttributes(rtxtAuthReference.Text.Trim(), sColName);
        }
        /// <summary>
        /// Saves the discounted unit price, then derives the total net price from this price and
        /// the line quantity. txtTotalNetPrice goes in by reference, and any change to its text
        /// runs txtTotalNetPrice_TextChanged in turn.
        /// </summary>
        private void txtNetTotalUnitPrice_TextChanged(object sender, EventArgs e)
        {
            sColName = "DiscountedUnitPrice";
            SavePricingAttributes(txtNetTotalUnitPrice, sColName);

            CalculateTotalNetPrice(txtNetTotalUnitPrice.Text, txtLineQty.Text.ToString(), ref txtTotalNetPrice, ref docTabPagePricing);

        }
        /// <summary>
        /// Saves the total unit price and then refreshes the values that depend on it: the discount
        /// amount and the net unit price.
        /// </summary>
        private void txtTotalUnitPrice_TextChanged(object sender, EventArgs e)
        {
            sColName = "TotalUnitPrice";
            SavePricingAttributes(txtTotalUnitPrice, sColName);
            //if discount has a value then only
            if (!string.IsNullOrEmpty(txtDiscount.Text) && txtDiscount.Text != "0")
            {
                // The discount amount is recomputed only when the discount text is neither empty
                // nor exactly "0". Because the test is a string comparison, "0.00" still triggers
                // it.
                CalculateDisctAmt();
            }
            // The net unit price is built from the total unit price and the discount amount box as
            // it stands after the optional recompute above. txtNetTotalUnitPrice is passed by
            // reference, and a change to it runs txtNetTotalUnitPrice_TextChanged, which then
            // refreshes the total net price.
            CalculateNetTotalUnitPrice(txtTotalUnitPrice.Text.ToString(), txtDiscountAmt.Text.ToString(), ref txtNetTotalUnitPrice);


        }
        /// <summary>
        /// A quantity change saves the quantity and refreshes the total net price. Unless the line
        /// item is locked, it also updates the pricing tab and line item status on the main form.
        /// </summary>
        private void txtLineQty_TextChanged(object sender, EventArgs e)
        {
            sColName = "ItemQty";
            SavePricingAttributes(txtLineQty, sColName);

            CalculateTotalNetPrice(txtNetTotalUnitPrice.Text, txtLineQty.Text.ToString(), ref txtTotalNetPrice, ref docTabPagePricing);

            // With the line unlocked, the main form gets status NOTSTARTED with flag 1 when the
            // total net price is non-zero, and with flag 0 otherwise. For example, a total of
            // "30.00" sends 1, while "0.00" or a blank box sends 0.
            if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
            {
                if (txtTotalNetPrice.Text.Trim() != "" && Convert.ToDouble(txtTotalNetPrice.Text) != 0)
                {
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)MelvoLin.clsGlobalVariables.eSELECTIONSTATUS.NOTSTARTED, 1, docTabPagePricing.Name);
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)MelvoLin.clsGlobalVariables.eSELECTIONSTATUS.NOTSTARTED, 1);
                }
                else
                {
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)MelvoLin.clsGlobalVariables.eSELECTIONSTATUS.NOTSTARTED, 0, docTabPagePricing.Name);
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)MelvoLin.clsGlobalVariables.eSELECTIONSTATUS.NOTSTARTED, 0);
                }

            }

        }
        /// <summary>
        /// Saves the multiplier text as "CNMultiplier"; no recalculation follows here.
        /// </summary>
        private void txtCNMultiplier_TextChanged(object sender, EventArgs e)
        {
            sColName = "CNMultiplier";
            SavePricingAttributes(txtCNMultiplier, sColName);
        }
        private void rtxtAuthReference_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Rejects characters that ValidateForSpecialCharactersProj flags. Separately, once the
            // reference already holds more than 254 characters (255 or more), keystrokes are
            // rejected.
            if (clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
            {
                e.Handled = true;
            }
            if (rtxtAuthReference.Text.Length > 254)
                e.Handled = true;

        }

        #endregion


        #region "Functions"
        /// <summary>
        /// Saves UI attributes in the associated attribute table.
        /// </summary>
        /// <param name="txtBox">Contol whose value has to be save</param>
        /// <param name="sColName">Name of the column whose value has to be saved</param>
        public void SavePricingAttributes(TextBox txtBox, string sColName)
        {
            // The shared sAttributeValues array is filled slot by slot at the AttributeInfo
            // positions, so it must start empty. The Array.Clear at the end of each overload
            // restores that state for the next save.
            sAttributeValues[((int)(MelvoLin.clsGlobalVariables.AttributeInfo.ColName))] = sColName;
            // Empty text and "N/A" are both stored as "0", so a cleared box is saved as zero
            // rather than as blank. Any other text, such as "12.50", is saved exactly as shown,
            // formatting included.
            if (txtBox.Text != "" && txtBox.Text != "N/A")
            {
                sAttributeValues[((int)(MelvoLin.clsGlobalVariables.AttributeInfo.ColValue))] = txtBox.Text.ToString();
            }
            else
            {
                sAttributeValues[((int)(MelvoLin.clsGlobalVariables.AttributeInfo.ColValue))] = "0";
            }
            // Every save marks the attribute with "false" in the Changed slot and uses "-" as its
            // attribute value.
            sAttributeValues[((int)(MelvoLin.clsGlobalVariables.AttributeInfo.Changed))] = "false";
            sAttributeValues[((int)(MelvoLin.clsGlobalVariables.AttributeInfo.ColAttribute))] = "-";
            // SaveFormData gets the array by reference together with the header table name last
            // set, as by SetTableName1 or SetTableName. This overload does not check
            // IsDataLoading, so values set into text boxes during loading are saved as well.
            MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, sPricingHdrTableName);
            // Clearing nulls every slot, so a later save does not carry over this one's name or
            // value.
            System.Array.Clear(sAttributeValues, 0, sAttributeValues.Length);

        }
        /// <summary>
        /// A combo's value is saved as the text of its selected value. IsNull forces "0" even when
        /// an item is selected; cboDiscountType_TextChanged uses this to store "0" for the hidden
        /// applicable-on combo. A null selection is also stored as "0".
        /// </summary>
        private void SavePricingAttributes(C1.Win.C1List.C1Combo cboCombo, string sColName, bool IsNull)
        {
            sAttributeValues[((int)(MelvoLin.clsGlobalVariables.AttributeInfo.ColName))] = sColName;
            if (cboCombo.SelectedValue != null)
            {
                if (!IsNull)
                {
                    sAttributeValues[((int)(MelvoLin.clsGlobalVariables.AttributeInfo.ColValue))] = cboCombo.SelectedValue.ToString();
                }
                else if (IsNull)
                {
                    sAttributeValues[((int)(MelvoLin.clsGlobalVariables.AttributeInfo.ColValue))] = "0";
                }
            }
            else
            {
                sAttributeValues[((int)(MelvoLin.clsGlobalVariables.AttributeInfo.ColValue))] = "0";
            }

            sAttributeValues[((int)(MelvoLin.clsGlobalVariables.AttributeInfo.Changed))] = "false";
            sAttributeValues[((int)(MelvoLin.clsGlobalVariables.AttributeInfo.ColAttribute))] = "-";
            MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, sPricingHdrTableName);
            System.Array.Clear(sAttributeValues, 0, sAttributeValues.Length);

        }
        /// <summary>
        /// The string overload stores the value exactly as given, empty included, with no "0"
        /// substitution. It skips the save entirely while IsDataLoading is set.
        /// </summary>
        private void SavePricingAttributes(string sValue, string sColName)
        {
            if (!IsDataLoading)
            {
                sAttributeValues[((int)(MelvoLin.clsGlobalVariables.AttributeInfo.ColName))] = sColName;
                sAttributeValues[((int)(MelvoLin.clsGlobalVariables.AttributeInfo.ColValue))] = sValue;
                sAttributeValues[((int)(MelvoLin.clsGlobalVariables.AttributeInfo.Changed))] = "false";
                sAttributeValues[((int)(MelvoLin.clsGlobalVariables.AttributeInfo.ColAttribute))] = "-";
                MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, sPricingHdrTableName);
                System.Array.Clear(sAttributeValues, 0, sAttributeValues.Length);
            }
        }
        /// <summary>
        /// When chkEliminateZero is checked, drops every row whose ListPrice text is exactly "0.00"
        /// from the table passed in. When the box is unchecked, the table is left as it is.
        /// </summary>
        private void RemoveRecordsWithZeroVal(ref DataTable dtPriceData)
        {
            try
            {
                if (chkEliminateZero.Checked)
                {
                    for (int iRow = 0; iRow < dtPriceData.Rows.Count; iRow++)
                    {
                        // The test is a string match, so "0", "0.000" or a zero in another format
                        // stays in the table.
                        if (dtPriceData.Rows[iRow][ePricingGrid.ListPrice.ToString()].ToString() == "0.00")
                        {
                            // Rows.Remove shifts later rows down by one, so iRow is stepped back
                            // to check the same index again. For rows "0.00", "0.00", "5.00",
                            // index 0 is removed twice and the loop ends with only "5.00".
                            dtPriceData.Rows.Remove(dtPriceData.Rows[iRow]);
                            iRow--;

                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception is shown in a message box and swallowed; rows removed before the
                // failure stay removed.
                frmMsgBox.Show(e.Message + " frmPricing :  SetUILanguage()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Same filtering for the DSH grid, driven by chkDshEliminateZero instead of
        /// chkEliminateZero.
        /// </summary>
        private void RemoveDSHRecordsWithZeroVal(ref DataTable dtPriceData)
        {
            try
            {
                if (chkDshEliminateZero.Checked)
                {
                    for (int iRow = 0; iRow < dtPriceData.Rows.Count; iRow++)
                    {
                        if (dtPriceData.Rows[iRow][ePricingGrid.ListPrice.ToString()].ToString() == "0.00")
                        {
                            dtPriceData.Rows.Remove(dtPriceData.Rows[iRow]);
                            iRow--;

                        }
                    }
                }
            }
            catch (Exception e)
            {
                frmMsgBox.Show(e.Message + " frmPricing :  SetUILanguage()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Saves the discount type and switches the applicable-on controls to match it. Nothing
        /// happens while isFrmPricingloading is set. Outside data loading the discount is reset to
        /// "0", and a change of that text runs txtDiscount_TextChanged.
        /// </summary>
        private void cboDiscountType_TextChanged(object sender, EventArgs e)
        {//Discount Type Value will be saved in Attribute Table
            if (isFrmPricingloading){ //If load form
                return; //Then return
             }

            // Only the configuration changed flag is raised here; unlike the discount box, the
            // pricing changed flag keeps its value.
            if (!IsDataLoading && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
            { MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true; }

            sColName = "DiscountType";
            SavePricingAttributes(cboDiscountType, sColName, false);

            if (!IsDataLoading)
            {
                txtDiscount.Text = "0";
            }

            // Selecting AddDisc hides the applicable-on combo and label and saves "0" for
            // DiscountApplicableOn through the IsNull overload. Outside data loading, both grids
            // are then recalculated and saved, each only when it has rows, whatever the
            // applicable-on selection was.
            if (Convert.ToInt32(cboDiscountType.SelectedValue.ToString()) == (int)clsPricing.e_DiscountType.AddDisc)
            {
                cboDiscountApplicableOn.Visible = false;
                lblDiscountApplicableOn.Visible = false;
                SavePricingAttributes(cboDiscountApplicableOn, "DiscountApplicableOn", true);
                if (!IsDataLoading)
                {
                    if (grdPricing.DataSource != null && ((DataTable)grdPricing.DataSource).Rows.Count > 0)
                    {
                        CalculatePrice(((DataTable)grdPricing.DataSource), ref grdPricing, ref cboDiscountType, ref cboDiscountApplicableOn, ref txtChargeTotal, ref txtDiscount);
                    }
                    if (grdCustomPricing.DataSource != null && ((DataTable)grdCustomPricing.DataSource).Rows.Count > 0)
                    {
                        CalculateCustomePrice(((DataTable)grdCustomPricing.DataSource), ref grdCustomPricing, ref cboDiscountType, ref cboDiscountApplicableOn, ref txtOtherAdderTotal, ref txtDiscount);
                    }
                    //Save the grid data()
                    if (grdPricing.DataSource != null && ((DataTable)grdPricing.DataSource).Rows.Count > 0)
                    {
                        // As in txtDiscount_TextChanged, the custom grid is saved only when the
                        // standard grid has rows too.
                        UpdateSaveData(ref grdPricing, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPricing);
                        if (grdCustomPricing.DataSource != null && ((DataTable)grdCustomPricing.DataSource).Rows.Count > 0)
                        {
                            UpdateCustomSaveData(ref grdCustomPricing, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPricing);
                        }
                    }
                }
            }
            else if (Convert.ToInt32(cboDiscountType.SelectedValue.ToString()) == (int)clsPricing.e_DiscountType.DiscPer)
            {
                // Selecting DiscPer shows the applicable-on controls again, saves the current
                // selection and recomputes the discount amount. No grid is recalculated here; that
                // happens when the discount text changes.
                cboDiscountApplicableOn.Visible = true;
                lblDiscountApplicableOn.Visible = true;
                SavePricingAttributes(cboDiscountApplicableOn, "DiscountApplicableOn", false);
                CalculateDisctAmt();
            }
        }
        private void cboDiscountApplicableOn_TextChanged(object sender, EventArgs e)
        {
            //Discount Applicable on will be saved in Attribute Table
            if (isFrmPricingloading) { return; }
            // Once the form has finished loading, saves the applicable-on choice and refreshes the
            // discount amount when there is a discount to apply. As with the discount type, only
            // the configuration flag is raised.
            if (!IsDataLoading && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
            }
            sColName = "DiscountApplicableOn";
            SavePricingAttributes(cboDiscountApplicableOn, sColName, false);
            //if discount has a value then only
            if (!string.IsNullOrEmpty(txtDiscount.Text) && txtDiscount.Text != "0")
            {
                // An empty or exactly "0" discount skips the recompute, but "0.00" does not.
                CalculateDisctAmt();
            }
        }
        private void cboCurrency_TextChanged(object sender, EventArgs e)
        {
            //CurrencyID will be saved in Attribute Table
            sColName = "CurrencyID";
            // Currency changes are saved as CurrencyID with no loading check, so setting the combo
            // during loading also writes the value.
            SavePricingAttributes(cboCurrency, sColName, false);
        }

        /// <summary>
        /// Set All Total To Zero when Price Type is Loading
        /// </summary>
        public void SetAllTotalToZero()
        {
            // Table names are set first, so any saves raised by the text changes below go to the
            // header table for the current product type.
            SetTableName1();
            // Only the boxes of the selected pricing tab are reset: tab 0 resets the DSH boxes,
            // tab 1 the control valve boxes and tab 2 the HSPRV boxes. Each tab's
            // quote-for-currency box is set to "0.000". Any other index resets only the two total
            // price boxes at the end.
            if (docTabPricing.SelectedIndex == 0) //DSH PRICING 
            {
                txtDshChargeTotal.Text = "0.00";
                txtDshOtherAdderTotal.Text = "0.00";
                txtDshTotalUnitPrice.Text = "0.00";
                txtDshDiscountAmt.Text = "0.00";
                txtDshNetTotalUnitPrice.Text = "0.00";
                rtxtDshAuthReference.Text = "";
                txtCurrencyForQuote.Text = "0.000";

            }
            else if (docTabPricing.SelectedIndex == 1) //CvPRICING
            {
                // Assigning Text raises each box's TextChanged event. Any handler wired to it,
                // such as txtTotalUnitPrice_TextChanged above, saves and recalculates as part of
                // the reset.
                txtChargeTotal.Text = "0.00";
                txtOtherAdderTotal.Text = "0.00";
                txtTotalUnitPrice.Text = "0.00";
                txtDiscountAmt.Text = "0.00";
                txtNetTotalUnitPrice.Text = "0.00";
                rtxtAuthReference.Text = "";
                txtCvQuoteforCurrency.Text = "0.000";

            }
            else if (docTabPricing.SelectedIndex == 2) //HSPRV PRICING
            {
                txtHSPRVChargeTotal.Text = "0.00";
                txtHSPRVOtherAdderTotal.Text = "0.00";
                txtHSPRVTotalUnitPrice.Text = "0.00";
                txtHSPRVDiscountAmt.Text = "0.00";
                txtHSPRVNetTotalUnitPrice.Text = "0.00";
                rtxtHSPRVAuthReference.Text = "";
                txtHSPRVQuoteForCurrency.Text = "0.000";

            }
            // The control valve and DSH total price boxes are reset on every call, whichever tab
            // is selected.
            txtTotalPrice.Text = "0.00";
            txtDshTotalPrice.Text = "0.00";
        }
        /// <summary>
        /// SET ALL COST TO ZERO WHEN PRICE TYPE IS LOADING
        /// </summary>
        public void SetAllTotalToZeroForInitialize()
        {
            // Same reset, but the boxes are chosen by product type rather than by the selected
            // tab. CV and Product reset the control valve boxes, DSH resets the DSH boxes, and
            // HSPRV also resets its markup and total price. Quote-for-currency boxes get "0.00"
            // here.
            SetTableName1();
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsPricing.ePRODUCTTYPES.CV || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsPricing.ePRODUCTTYPES.Product)
            {
                txtChargeTotal.Text = "0.00";
                txtOtherAdderTotal.Text = "0.00";
                txtTotalUnitPrice.Text = "0.00";
                txtDiscountAmt.Text = "0.00";
                txtNetTotalUnitPrice.Text = "0.00";
                rtxtAuthReference.Text = "";
                txtCvQuoteforCurrency.Text = "0.00";

            }
            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsPricing.ePRODUCTTYPES.DSH)
            {
                txtDshChargeTotal.Text = "0.00";
                txtDshOtherAdderTotal.Text = "0.00";
                txtDshTotalUnitPrice.Text = "0.00";
                txtDshDiscountAmt.Text = "0.00";
                txtDshNetTotalUnitPrice.Text = "0.00";
                rtxtDshAuthReference.Text = "";
                txtCurrencyForQuote.Text = "0.00";

            }
            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int) clsPricing.ePRODUCTTYPES.HSPRV)
            {
                txtHSPRVChargeTotal.Text = "0.00";
                txtHSPRVOtherAdderTotal.Text = "0.00";
                txtHSPRVTotalUnitPrice.Text = "0.00";
                txtHSPRVDiscountAmt.Text = "0.00";
                txtHSPRVMarkup.Text = "0";
                txtHSPRVNetTotalUnitPrice.Text = "0.00";
                txtHSPRVTotalPrice.Text = "0.00";
                rtxtHSPRVAuthReference.Text = "";
                txtHSPRVQuoteForCurrency.Text = "0.00";
            }
            // The two total price boxes are reset for every product type, including types that
            // match no branch above.
            txtTotalPrice.Text = "0.00";
            txtDshTotalPrice.Text = "0.00";
        }

        private void lnkToggle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Flips chkEliminateZero, and the link text names what the next click will do: while
            // zero charges are shown it offers to hide them, and the other way round. Changing
            // Checked runs chkEliminateZero_CheckedChanged.
            if (chkEliminateZero.Checked)
            {
                lnkToggle.Text = "Hide Zero Charges";
                chkEliminateZero.Checked = false;
            }
            else
            {
                lnkToggle.Text = "Show Zero Charges";
                chkEliminateZero.Checked = true;
            }
        }
        private void chkEliminateZero_CheckedChanged(object sender, EventArgs e)
        {
            // Every change of the checkbox, whether from the link or a direct click, reloads the
            // prices through LoadPrice.
            LoadPrice();
        }


        private string ConvertToCurrency(string sValue)
        {
            // Formats a number as currency text without the dollar sign; null or empty input
            // counts as "0". With a US English culture, "1234.5" becomes "$1,234.50" and then
            // "1,234.50". Only "$" is removed, so other cultures keep their own symbol.
            string strConvertedValue = string.Empty;
            try
            {
                strConvertedValue = String.Format("{0:c}",
                Convert.ToDecimal(string.IsNullOrEmpty(sValue) ? "0" : sValue)
                ).Replace("$", "");
            }
            catch (Exception e)
            {
                // Text that is not a number shows a message and returns an empty string.
                frmMsgBox.Show("FrmPricing:ConvertToCurrency:-" + e.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            return strConvertedValue;
        }

        private string ConvertToDecimal(string sValue)
        {
            // Turns currency text back into a plain decimal string under the current culture's
            // rules; with a US English culture, "$1,234.50" gives "1234.50". Text that cannot be
            // parsed, null or empty included, returns an empty string with no message, since
            // TryParse reports failure instead of throwing.
            string strConvertedValue = string.Empty;
            try
            {
                decimal number;
                if (decimal.TryParse(sValue, System.Globalization.NumberStyles.Currency,
                System.Globalization.CultureInfo.CurrentCulture.NumberFormat, out number))
                {
                    strConvertedValue = number.ToString();
                }
            }
            catch (Exception e)
            {
                frmMsgBox.Show("FrmPricing:ConvertToCurrency:-" + e.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            return strConvertedValue;
        }


        /// <summary>
        /// Set TableName based on condition
        /// </summary>
        protected internal void SetTableName1()
        {
            // Chooses from the product type the table names that the form's other methods use,
            // including the header table that SavePricingAttributes writes to. CV and Product
            // share the control valve tables and Item_Fnotes.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.eProductTypes.CV || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.eProductTypes.Product)//Control Valve , then source tables are CV and product tables
            {
                sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection;
                sPricingHdrTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR;  // "TBLPRICINGHDER"
                sPricingTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPricing;// "TBLPRICING";
                sActuatorTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator; // "TBLACTUATOR";
                sServiceConditionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition; // "TBLSERVICECONDITION";
                sAccTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAccessories; //"TBLACCESSORIES";
                sItem_Fnote = "Item_Fnotes";

            }
            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.eProductTypes.DSH && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)//DVA, DHS, DRA to update DSH tables
            {
                // DSH without a control valve attached uses the DSH tables and DSHItem_Fnotes.
                sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
                sPricingHdrTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR;  // "TBLDSHPRICINGHDER"
                sPricingTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPricing;// "TBLDSHPRICING";
                sActuatorTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHActuator; // "TBLDSHACTUATOR";
                sServiceConditionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition; // "TBLDSHSERVICECONDITION";
                sAccTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHAccessories; //"TBLDSHACCESSORIES";
                sItem_Fnote = "DSHItem_Fnotes";
            }
            else if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.eProductTypes.DSH) && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
            {
                //we have to diffrentiate the tables with control valve pricing tab
                if (docTabPricing.SelectedIndex == ((int)MelvoLin.clsGlobalVariables.ProductPricing.CONTROLVALVE))// if the user is currently in controlvalve pricing tab update CV tables
                {
                    // When DSH comes with a control valve, the selected pricing tab decides: the
                    // CONTROLVALVE tab uses the control valve tables, and the PRODUCT tab uses the
                    // DSH tables.
                    sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection;
                    sPricingHdrTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR;  // "TBLPRICINGHDER"
                    sPricingTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPricing;// "TBLPRICING";
                    sActuatorTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator; // "TBLACTUATOR";
                    sServiceConditionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition; // "TBLSERVICECONDITION";
                    sAccTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAccessories; //"TBLACCESSORIES";
                    sItem_Fnote = "Item_Fnotes";
                }
                else if (docTabPricing.SelectedIndex == ((int)MelvoLin.clsGlobalVariables.ProductPricing.PRODUCT))// if the user is currently in product pricing tab update DSH tables
                {
                    sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
                    sPricingHdrTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR;  // "TBLDSHPRICINGHDER"
                    sPricingTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPricing;// "TBLDSHPRICING";
                    sActuatorTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHActuator; // "TBLDSHACTUATOR";
                    sServiceConditionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition; // "TBLDSHSERVICECONDITION";
                    sAccTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHAccessories; //"TBLDSHACCESSORIES";
                    sItem_Fnote = "DSHItem_Fnotes";
                }
                else
                {  
                    // Any other tab index falls back to the control valve tables.
                    sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection;
                    sPricingHdrTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR;  // "TBLPRICINGHDER"
                    sPricingTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPricing;// "TBLPRICING";
                    sActuatorTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator; // "TBLACTUATOR";
                    sServiceConditionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition; // "TBLSERVICECONDITION";
                    sAccTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAccessories; //"TBLACCESSORIES";
                    sItem_Fnote = "Item_Fnotes";
                }



            }
            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.eProductTypes.NonControlValves) // NonControlValves
            {
                // Non control valves have no actuator, service condition or accessory tables here,
                // so those names are set to empty strings.
                sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCSELECTION;
                sServiceConditionTableName = "";
                sPricingHdrTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR; // "TBLNCPRICINGHDER"; // 
                sPricingTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCPRICING; //"TBLNCPRICING";// 
                sActuatorTableName = "";
                sAccTableName = "";
                sItem_Fnote = "Item_Fnotes";
            }
            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.eProductTypes.HSPRV) // HSPRV
            {
                // The HSPRV branch leaves sActuatorTableName, sAccTableName and sItem_Fnote
                // holding whatever an earlier call set. A product type matching no branch changes
                // none of the fields.
                sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection;
                sServiceConditionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition; // sHSRVServiceCondition = TBLHSPRVSERVICECONDITIONS
                sPricingHdrTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR; // "TBLHSPRVPRICINGHDER";
                sPricingTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing; // "TBLHPSRVPPRICING";
            }


        }

        /// <summary>
        /// Set TableName based on condition
        /// </summary>
        protected internal void SetTableName()
        {
            // Same choice as SetTableName1 but without the pricing tab check, so DSH always maps
            // to the DSH tables even with a control valve attached. sItem_Fnote is left unchanged.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.eProductTypes.CV || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.eProductTypes.Product) //Control Valve , then source tables are CV and product tables
            {
                sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection;
                sPricingHdrTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR; // "TBLPRICINGHDER"
                sPricingTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPricing; // "TBLPRICING"
                sActuatorTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator; // "TBLACTUATOR"
                sServiceConditionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sServiceCondition; // "TBLSERVICECONDITION"
                sAccTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sAccessories; // "TBLACCESSORIES"

            }
            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.eProductTypes.DSH)//DVA, DHS, DRA to update DSH tables
            {
                sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
                sPricingHdrTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR; // "TBLDSHPRICINGHDER"
                sPricingTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPricing; // "TBLDSHPRICING"
                // The DSH branch uses sActuator, the same actuator table as the control valve
                // branch.
                sActuatorTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sActuator;
                sServiceConditionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition; // "TBLDSHSERVICECONDITION"
                sAccTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHAccessories; // "TBLDSHACCESSORIES"

            }

            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.eProductTypes.NonControlValves) // NonControlValves
            {
                // As in SetTableName1, non control valves get empty actuator, service condition
                // and accessory names.
                sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCSELECTION;
                sServiceConditionTableName = "";
                sPricingHdrTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR; // "TBLNCPRICINGHDER"; // 
                sPricingTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCPRICING; // "TBLNCPRICING";// 
                sActuatorTableName = "";
                sAccTableName = "";

            }
            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int) MelvoLin.clsGlobalVariables.eProductTypes.HSPRV) // HSPRV
            {
                // HSPRV sets only the selection, service condition, header and pricing tables; the
                // other names keep their earlier values.
                sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection;
                sServiceConditionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition; // sHSRVServiceCondition = TBLHSPRVSERVICECONDITIONS
                sPricingHdrTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR; // "TBLHSPRVPRICINGHDER";
                sPricingTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing; // "TBLHPSRVPPRICING";
            }


        }
        #endregion
    }
}
