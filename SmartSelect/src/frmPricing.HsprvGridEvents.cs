/*
 * Event handlers for the HSPRV pricing tab keep a chain of price figures in step and store each
 * change as it happens. Most handlers follow one pattern: set sColName, store the value with
 * SaveHSPRVPricingAttributes when row 0 of the LINEINDEX table in dsLineItem is flagged
 * IsMultiValve, otherwise with SavePricingAttributes, then recompute the next figure. The text
 * boxes form a cascade: charge total plus other adder total gives the total unit price, less the
 * discount amount gives the net unit price, times line quantity gives the total net price, and the
 * conversion factor times the total price gives the quote-for-currency figure. Writing a text box
 * that has one of these handlers attached runs that handler in turn, so one edit can ripple down
 * the whole chain. Every IsMultiValve test reads LINEINDEX row 0 directly, so that row must exist
 * before any of these handlers run.
 */
#region IMPORTS

using System;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.Classes;
using System.Data.SqlClient;
#endregion

namespace SmartSelect
{
    public partial class frmPricing : Form
    {
        #region HSRV Selection Pricing Grid Events
        /// <summary>
        /// Stores the edited row of the main HSPRV pricing grid and recalculates the price when
        /// column 5 is edited.
        /// </summary>
        private void grdHSPRVPricing_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Stays true while this handler saves and recalculates, and is cleared at the end.
            bInKeyUp = true;
            MelvoLin.clsGlobalVariables.isMultivalvePricingChange = true;
            // A price cell holding only "." is a number still being typed, so nothing is saved or
            // priced until a digit follows.
            if (grdHSPRVPricing.Columns[(int)ePricingGrid.CNPrice].Text.Trim() != ".")
            {
                if (grdHSPRVPricing.RowCount != 0)
                {
                    // The empty-string test comes first because Convert.ToBoolean cannot take an
                    // empty value, and a DBNull cell turns into "" through Convert.ToString. A
                    // multivalve line is saved together with the ValveModel from row 0 of
                    // HSPRVSELECTION.
                    if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                        UpdateSaveData_Multivalve(grdHSPRVPricing.Row, ref grdHSPRVPricing, MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables["HSPRVSELECTION"].Rows[0]["ValveModel"].ToString());
                    else
                        UpdateSaveData(grdHSPRVPricing.Row, ref grdHSPRVPricing);
                }
                // Only an edit in column 5 reprices the row. Other columns are saved and the
                // existing totals are left as they are.
                if (grdHSPRVPricing.Col == 5)
                {
                    if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                        CalculatePrice_Multivalve(grdHSPRVPricing.Columns[ePricingGrid.CNPrice.ToString()].Text, ref grdHSPRVPricing, ref txtHSPRVChargeTotal, ref cboHSPRVDiscountType, ref cboHSPRVDiscAppOn, ref txtHSPRVDiscount);
                    else
                        CalculatePrice(grdHSPRVPricing.Columns[ePricingGrid.CNPrice.ToString()].Text, ref grdHSPRVPricing, ref txtHSPRVChargeTotal, ref cboHSPRVDiscountType, ref cboHSPRVDiscAppOn, ref txtHSPRVDiscount);
                }
            }
            bInKeyUp = false;
        }
        
        /// <summary>
        /// Stores the charge total and, when it is non-zero, rebuilds the total unit price from it
        /// and the other adder total.
        /// </summary>
        private void txtHSPRVChargeTotal_TextChanged(object sender, EventArgs e)
        {
            sColName = "ChargeTotal";
            if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                SaveHSPRVPricingAttributes(txtHSPRVChargeTotal, sColName);
            else
                SavePricingAttributes(txtHSPRVChargeTotal, sColName);

            if (Convert.ToDouble(txtHSPRVChargeTotal.Text) != 0 && (Convert.ToDouble(txtHSPRVChargeTotal.Text) != 0))
                CalculateTotalUnitPrice(txtHSPRVChargeTotal.Text.ToString(), txtHSPRVOtherAdderTotal.Text.ToString(), ref txtHSPRVTotalUnitPrice);
            else
            {
                // A zero charge total clears every figure below it to "0.00", from the total unit
                // price down to the quote-for-currency value.
                txtHSPRVTotalUnitPrice.Text = "0.00";
                txtHSPRVDiscountAmt.Text = "0.00";
                txtHSPRVNetTotalUnitPrice.Text = "0.00";
                txtHSPRVTotalNetPrice.Text = "0.00";
                txtHSPRVTotalPrice.Text = "0.00";
                txtHSPRVQuoteForCurrency.Text = "0.00";
            }
        }
        #endregion

        #region Event Validation for HSRV Pricing Custom Pricing and Discount Info
        #region Custom Pricing Grid Events
        /// <summary>
        /// Filters keystrokes in the custom pricing grid and flags the configuration as changed
        /// when brand pricing is on.
        /// </summary>
        private void grdHSPRVCustomPricing_KeyPress(object sender, KeyPressEventArgs e)
        {
            // sNumpat is the price cell as typed so far, before this key is added. The decimal
            // check uses it to decide whether the key may follow.
            string sNumpat = grdHSPRVCustomPricing.Columns[eCustomPricingGrid.CNPrice.ToString()].Text;
            int iKeyChar = Convert.ToInt32(e.KeyChar);
            if (grdHSPRVCustomPricing.Col == 4)
            {
                // The code returned by the check replaces the typed key. Only a non-zero result
                // counts as an edit that marks the configuration changed.
                iKeyChar = clsObjectClass.objCommon.fn_ValidateDecimal(sNumpat, 8, 2, iKeyChar);
                e.KeyChar = Convert.ToChar(iKeyChar);
                if (iKeyChar != 0 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled == true)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }
            }
            else if ((grdHSPRVCustomPricing.Col == 2) && (iKeyChar != 0) && (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled == true))
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
            }
        }

        /// <summary>
        /// Prices and stores the edited custom adder row, then refreshes the section totals or the
        /// tab status.
        /// </summary>
        private void grdHSPRVCustomPricing_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == 40)
                return;                //If down key is pressed then return
            bInKeyUp = true;
            MelvoLin.clsGlobalVariables.isMultivalvePricingChange = true;
            if (grdHSPRVCustomPricing.Columns[(int)eCustomPricingGrid.CNPrice].Text.Trim() != ".")
            {
                // Column 4 holds the adder price. It is priced for its own row first, so the
                // values saved next are already up to date.
                if (grdHSPRVCustomPricing.Col == 4)
                {
                    CalculateCustomPrice(grdHSPRVCustomPricing.Columns[eCustomPricingGrid.CNPrice.ToString()].Text, ref grdHSPRVCustomPricing, ref cboHSPRVDiscAppOn, ref cboHSPRVDiscountType, ref txtHSPRVDiscount);
                }
                // Custom rows are stored only for the HSR product type and only when the grid has
                // at least one row.
                if (grdHSPRVCustomPricing.RowCount != 0 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductType.HSR)
                {
                    if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                    {
                        // A multivalve save needs a non-empty LineIndexId in row 0 of both the
                        // LINEINDEX and HSPRVSELECTION tables of dsHSPRVPricing. If either is
                        // missing, the edit is not stored.
                        if (MelvoLin.clsAttributeInfo.dsHSPRVPricing != null && MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables.Count > 0 &&
                            MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables["LINEINDEX"].Rows.Count > 0 && MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"].ToString() != "" &&
                            MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables["HSPRVSELECTION"].Rows.Count > 0 && MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables["HSPRVSELECTION"].Rows[0]["LineIndexId"].ToString() != "" )
                            UpdateCustomSaveData_Multivalve(Convert.ToInt32(grdHSPRVCustomPricing.Row.ToString()), ref grdHSPRVCustomPricing, "HSRVPRICING", Convert.ToInt32(MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"]), MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables["HSPRVSELECTION"].Rows[0]["ValveModel"].ToString());
                    }
                    else
                        UpdateCustomSaveData(Convert.ToInt32(grdHSPRVCustomPricing.Row.ToString()), ref grdHSPRVCustomPricing, "HSRVPRICING");
                }
                // After the save, a column 4 edit recomputes the custom totals, which write the
                // other adder total and so restart the cascade through its TextChanged handler.
                if (grdHSPRVCustomPricing.Col == 4)
                {
                    if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                        CalculateCustomPrice_Multivalve(ref cboHSPRVDiscAppOn, ref cboHSPRVDiscountType, ref txtHSPRVDiscount, ref txtHSPRVOtherAdderTotal, "HSRVPRICING");
                    else
                        CalculateCustomPrice(ref cboHSPRVDiscAppOn, ref cboHSPRVDiscountType, ref txtHSPRVDiscount, ref txtHSPRVOtherAdderTotal, "HSRVPRICING");
                }
                else
                {
                    // For edits in other columns, the tab and the line item are marked complete
                    // only when the total net price is a positive number, the conversion factor is
                    // non-zero and the line item is not locked.
                    if ((txtHSPRVTotalNetPrice.Text.Trim() != "") && (Convert.ToDouble(txtHSPRVTotalNetPrice.Text) != 0) && (Convert.ToDouble(txtHSPRVCurrencyConversionFactor.Text) != 0)
                        && (Convert.ToDouble(txtHSPRVTotalNetPrice.Text) > 0) && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                    {
                        clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)CSmartSelect.PageStatus.Complete, (int)CSmartSelect.StatusMarking.WithoutwarningOne, docTabPageHSPRVPricing.Name);
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)CSmartSelect.PageStatus.Complete, (int)CSmartSelect.StatusMarking.WithoutwarningOne);
                    }
                }
            }
            bInKeyUp = false;
        }

        /// <summary>
        /// A click in column 7 deletes the custom adder on the current row.
        /// </summary>
        private void grdHSPRVCustomPricing_MouseClick(object sender, MouseEventArgs e)
        {
            int iRow = 0;
            if (grdHSPRVCustomPricing.Col == 7)
            {
                iRow = grdHSPRVCustomPricing.Row;
                // Row positions at or beyond RowCount hold no stored adder, so clicks there are
                // ignored.
                if (iRow < grdHSPRVCustomPricing.RowCount)
                {
                    MelvoLin.clsGlobalVariables.isMultivalvePricingChange = true;
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductType.HSR)
                    {
                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                            DeleteCustomAdder_Multivalve(iRow, ref grdHSPRVCustomPricing, "HSRVPRICING");
                        else
                            DeleteCustomAdder(iRow, ref grdHSPRVCustomPricing, "HSRVPRICING");
                    }
                }
            }
        }

        /// <summary>
        /// Gives a newly added custom adder row a rank and stores it at once.
        /// </summary>
        private void grdHSPRVCustomPricing_OnAddNew(object sender, EventArgs e)
        {
            // Rank 1 is used only when the bound table is empty. Otherwise the next rank comes
            // from GetRank or GetRank_Multivalve, which happens only for HSR, so other product
            // types keep whatever rank the row already has.
            if (((DataTable)grdHSPRVCustomPricing.DataSource).Rows.Count > 0)
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductType.HSR)
                {
                    if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                        grdHSPRVCustomPricing.Columns[eCustomPricingGrid.Rank.ToString()].Text = GetRank_Multivalve("HSRVPRICING");
                    else
                        grdHSPRVCustomPricing.Columns[eCustomPricingGrid.Rank.ToString()].Text = GetRank("HSRVPRICING");
                }
            }
            else
                grdHSPRVCustomPricing.Columns[eCustomPricingGrid.Rank.ToString()].Text = "1";

            // The save below follows the same rules as in the key-up handler, including the
            // LineIndexId checks for multivalve lines.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductType.HSR)
            {
                if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                {
                    if (MelvoLin.clsAttributeInfo.dsHSPRVPricing != null && MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables.Count > 0 &&
                    MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables["LINEINDEX"].Rows.Count > 0 && MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"].ToString() != "" &&
                    MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables["HSPRVSELECTION"].Rows.Count > 0 && MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables["HSPRVSELECTION"].Rows[0]["LineIndexId"].ToString() != "")
                        UpdateCustomSaveData_Multivalve(Convert.ToInt32(grdHSPRVCustomPricing.Row.ToString()), ref grdHSPRVCustomPricing, "HSRVPRICING", Convert.ToInt32(MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"]), MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables["HSPRVSELECTION"].Rows[0]["ValveModel"].ToString());
                }
                else
                    UpdateCustomSaveData(Convert.ToInt32(grdHSPRVCustomPricing.Row.ToString()), ref grdHSPRVCustomPricing, "HSRVPRICING");
            }
        }

        #endregion

        #region Validate Charge Total - Control Text Changed
        /// <summary>
        /// Stores the other adder total and reprices the total unit price against the charge total.
        /// </summary>
        private void txtHSPRVOtherAdderTotal_TextChanged(object sender, EventArgs e)
        {
            sColName = "OtherAdderTotal";
            if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                SaveHSPRVPricingAttributes(txtHSPRVOtherAdderTotal, sColName);
            else
                SavePricingAttributes(txtHSPRVOtherAdderTotal, sColName);

            // The zero test compares text, so "0" and "0.00" skip the recalculation, but another
            // zero such as "0.0" still runs it.
            if (!string.IsNullOrEmpty(txtHSPRVChargeTotal.Text) && (txtHSPRVChargeTotal.Text != "0") && (txtHSPRVChargeTotal.Text != "0.00"))
                CalculateTotalUnitPrice(txtHSPRVChargeTotal.Text.ToString(), txtHSPRVOtherAdderTotal.Text.ToString(), ref txtHSPRVTotalUnitPrice);
        }

        #endregion

        #region Validate Total Unit Price - Control Text Changed
        /// <summary>
        /// Stores the total unit price, then brings the discount amount and the net unit price in
        /// line with it.
        /// </summary>
        private void txtHSPRVTotalUnitPrice_TextChanged(object sender, EventArgs e)
        {
            sColName = "TotalUnitPrice";
            if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                SaveHSPRVPricingAttributes(txtHSPRVTotalUnitPrice, sColName);
            else
                SavePricingAttributes(txtHSPRVTotalUnitPrice, sColName);

            // The discount amount is refreshed before the net price is computed, so the net price
            // uses the new amount. With no discount or a zero discount, the amount already in its
            // box is used as it stands.
            if (!string.IsNullOrEmpty(txtHSPRVDiscount.Text) && (Convert.ToDouble(txtHSPRVDiscount.Text) != 0))
                CalculateHSPRVDisctAmt();
            CalculateNetTotalUnitPrice(txtHSPRVTotalUnitPrice.Text.ToString(), txtHSPRVDiscountAmt.Text.ToString(), ref txtHSPRVNetTotalUnitPrice);

        }
        #endregion

        #region Validate Discount Amount - Control Text Changed
        /// <summary>
        /// Stores the discount amount and recomputes the net unit price as total unit price less
        /// this amount.
        /// </summary>
        private void txtHSPRVDiscountAmt_TextChanged(object sender, EventArgs e)
        {
            sColName = "DiscountAmount";
            if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                SaveHSPRVPricingAttributes(txtHSPRVDiscountAmt, sColName);
            else
                SavePricingAttributes(txtHSPRVDiscountAmt, sColName);

            CalculateNetTotalUnitPrice(txtHSPRVTotalUnitPrice.Text.ToString(), txtHSPRVDiscountAmt.Text.ToString(), ref txtHSPRVNetTotalUnitPrice);
        }
        #endregion

        # region Validate Discounted Unit Price - Control Text Changed
        /// <summary>
        /// The net unit price is stored under the DiscountedUnitPrice column, not under a column
        /// matching the text box name.
        /// </summary>
        private void txtHSPRVNetTotalUnitPrice_TextChanged(object sender, EventArgs e)
        {
            sColName = "DiscountedUnitPrice";
            if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                SaveHSPRVPricingAttributes(txtHSPRVNetTotalUnitPrice, sColName);
            else
                SavePricingAttributes(txtHSPRVNetTotalUnitPrice, sColName);
            // The total net price comes from this net unit price and the line quantity, so
            // changing either box reruns the same calculation.
            CalculateTotalNetPrice(txtHSPRVNetTotalUnitPrice.Text, txtHSPRVLineQty.Text.ToString(), ref txtHSPRVTotalNetPrice, ref docTabPageHSPRVPricing);
        }
        #endregion Discounted Unit Price

        #region Validate Net Total Price - Control Text Changed
        /// <summary>
        /// Stores the total net price and then runs the multivalve or single-valve net total
        /// routine.
        /// </summary>
        private void txtHSPRVTotalNetPrice_TextChanged(object sender, EventArgs e)
        {
            sColName = "TotalNetPrice";
            if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                SaveHSPRVPricingAttributes(txtHSPRVTotalNetPrice, sColName);
            else
                SavePricingAttributes(txtHSPRVTotalNetPrice, sColName);

            if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                CalcTotalNetPrice_Multivalve();
            else
                CalcTotalNetPrice();
                
        }
        #endregion Validate Total Net Price

        #region Validate Line Total Price - Control Text Changed
        /// <summary>
        /// The line total price is only stored. The quote-for-currency value is recomputed from it
        /// in the conversion factor handlers.
        /// </summary>
        private void txtHSPRVTotalPrice_TextChanged(object sender, EventArgs e)
        {
            sColName = "LineTotalPrice";
            if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                SaveHSPRVPricingAttributes(txtHSPRVTotalPrice, sColName);
            else
                SavePricingAttributes(txtHSPRVTotalPrice, sColName);
        }
        #endregion Validate Line Total Price

        #region AUTHREF Control Text Changed

        /// <summary>
        /// Stores the authorisation reference text and, outside data loading, flags the
        /// configuration and pricing as changed.
        /// </summary>
        private void rtxtHSPRVAuthReference_TextChanged(object sender, EventArgs e)
        {
            // IsDataLoading keeps text filled in during a load from counting as a user change. The
            // text is still stored in both cases.
            if (IsDataLoading == false)
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled == true)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = true;
                    MelvoLin.clsGlobalVariables.isMultivalvePricingChange = true;
                }
            }
            sColName = "AuthRef";
            // The reference is passed as a trimmed string rather than as the text box.
            if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                SaveHSPRVPricingAttributes(rtxtHSPRVAuthReference.Text.Trim(), sColName);
            else
                SavePricingAttributes(rtxtHSPRVAuthReference.Text.Trim(), sColName);
        }
        #endregion

        #region ItemQTY ,Validate Line Value Control text
        /// <summary>
        /// Stores the line quantity, recomputes the total net price and refreshes the tab status
        /// unless the line item is locked.
        /// </summary>
        private void txtHSPRVLineQty_TextChanged(object sender, EventArgs e)
        {
            sColName = "ItemQty";
            if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                SaveHSPRVPricingAttributes(txtHSPRVLineQty, sColName);
            else
                SavePricingAttributes(txtHSPRVLineQty, sColName);
            CalculateTotalNetPrice(txtHSPRVNetTotalUnitPrice.Text, txtHSPRVLineQty.Text.ToString(), ref txtHSPRVTotalNetPrice, ref docTabPageHSPRVPricing);
                        
            if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                SetPricingStatus_HSPRV();
        }
        #endregion


        /// <summary>
        /// Refreshes the tab status and stores the converted total when the quote-for-currency text
        /// is not empty.
        /// </summary>
        private void txtHSPRVQuoteforCurrency_TextChanged(object sender, EventArgs e)
        {

            if (txtHSPRVQuoteForCurrency.Text != "")
            {
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                    SetPricingStatus_HSPRV();

                // The converted total is stored only while the pricing tab control shows its tab
                // at index 2. sPricingHdrTableName is set first so the save has the HSRV pricing
                // header table name ready.
                if (docTabPricing.SelectedIndex == 2)
                {
                    sColName = "ConvertedTotalNetPrice";
                    sPricingHdrTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR;

                    if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                        SaveHSPRVPricingAttributes(txtHSPRVQuoteForCurrency, sColName);
                    else
                        SavePricingAttributes(txtHSPRVQuoteForCurrency, sColName);
                }
            }
        }

        #region Currency Exchange Rate

        /// <summary>
        /// Stores a non-empty conversion factor, shows it in red when it is zero and recomputes the
        /// quote-for-currency value.
        /// </summary>
        private void txtHSPRVCurrencyConversion_TextChanged(object sender, EventArgs e)
        {
            if (txtHSPRVCurrencyConversionFactor.Text != "")
            {
                sColName = "ConversionFactor";
                sPricingHdrTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR;
                if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                    SaveHSPRVPricingAttributes(txtHSPRVCurrencyConversionFactor, sColName);
                else
                    SavePricingAttributes(txtHSPRVCurrencyConversionFactor, sColName);
                // The factor is zero both as the text "0.000" and as any other zero value, for
                // example "0", which the numeric check catches.
                if (txtHSPRVCurrencyConversionFactor.Text == "0.000" || Convert.ToDouble(txtHSPRVCurrencyConversionFactor.Text) == 0)
                {
                    txtHSPRVCurrencyConversionFactor.BackColor = Color.Red;
                }
                else
                {
                    txtHSPRVCurrencyConversionFactor.BackColor = Color.Gainsboro;
                }
                // Quote for currency is factor times total price, written with two decimals. For
                // example, 1.25 times 800.00 gives "1000.00". Writing it runs the quote handler,
                // which stores the converted total.
                if ((txtHSPRVCurrencyConversionFactor.Text != string.Empty) && (Convert.ToDouble(txtHSPRVCurrencyConversionFactor.Text) != 0))
                {
                    if (txtHSPRVTotalPrice.Text != string.Empty)
                    {
                        txtHSPRVQuoteForCurrency.Text = (Convert.ToDouble(Convert.ToDouble(txtHSPRVCurrencyConversionFactor.Text) * Convert.ToDouble(txtHSPRVTotalPrice.Text))).ToString("0.00");
                    }
                }
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                    SetPricingStatus_HSPRV();
            }

        }

        #region Currency Exchange Rate Double click Event
        /// <summary>
        /// Lets the user enter a new exchange rate for the line's currency and applies it across
        /// the project.
        /// </summary>
        private void txtHSPRVCurrencyConversionFactor_DoubleClick(object sender, EventArgs e)
        {
            // The project info form object is created first if needed, because the steps below
            // update its line prices and exchange rate grid.
            if(clsObjectClass.objfrmProjectInfo==null)
                clsObjectClass.frmProjectInfo_Instance();
            // The rate can be entered only when the line's currency differs from sCurrency. With
            // the same currency, double-clicking does nothing.
            if (cboHSPRVCurrency.Text.ToString() != sCurrency)
            {
                string sExchangeRate = txtHSPRVCurrencyConversionFactor.Text;
                double dExchangeRate;
                if (MelvoLin.clsCommon.InputBoxForPricing("Currency Exchange Rate", "NOTE: Changing the Currency Exchange Rate affects all applicable line items in the project file.", ref sExchangeRate, cboHSPRVCurrency.Text, sCurrency) == DialogResult.OK)
                {
                    // Empty or unparsable input shows an error and calls this handler again, so
                    // the dialog returns until a number is entered or the user cancels.
                    if (sExchangeRate.Trim() == string.Empty || !double.TryParse(sExchangeRate, out dExchangeRate))
                    {
                        frmMsgBox.Show("Please enter Currency Exchange Rate.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        txtHSPRVCurrencyConversionFactor_DoubleClick(sender, e);
                    }
                    else
                    {
                        string sSqlQuery = string.Empty;
                        // Order matters here. The text box takes the rate first, which runs its
                        // TextChanged handler, then the unlocked line prices are updated and the
                        // exchange rate grid is reloaded before its first data row is overwritten
                        // with the new rate.
                        txtHSPRVCurrencyConversionFactor.Text = sExchangeRate;
                        clsObjectClass.objfrmProjectInfo.UpdateUnlockedLinePrices(sExchangeRate);
                        clsObjectClass.objfrmProjectInfo.LoadExchangeRateGrid();
                        clsObjectClass.objfrmProjectInfo.flxExchangeRate[1, "ExchangeRate"] = sExchangeRate;
                        // Only a rate that parses as a double is written to PROJECTCURRENCY. The
                        // text box and the project's line totals above take the string only once
                        // it has parsed.
                        if (double.TryParse(sExchangeRate, out dExchangeRate))
                        {
                            // InvariantCulture writes the rate with a '.' decimal point whatever
                            // the user's locale. The currency id is taken from the selected value
                            // of the currency combo box.
                            sSqlQuery = "UPDATE PROJECTCURRENCY SET EXCHANGERATE = " + dExchangeRate.ToString(CultureInfo.InvariantCulture) + " WHERE CURRENCYID =" + Convert.ToInt32(cboHSPRVCurrency.SelectedValue).ToString() + "";
                            clsObjectClass.objCommon.ExecuteQuery(sSqlQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        }
                        // The quote is recomputed here as well, using the same
                        // factor-times-total-price formula as the conversion factor handler.
                        if ((txtHSPRVCurrencyConversionFactor.Text != string.Empty) && (txtHSPRVTotalPrice.Text != string.Empty))
                        {
                            txtHSPRVQuoteForCurrency.Text = (Convert.ToDouble(Convert.ToDouble(txtHSPRVCurrencyConversionFactor.Text) * Convert.ToDouble(txtHSPRVTotalPrice.Text))).ToString("0.00");
                        }
                        // Once the new rate is in place, locked line items affected by the
                        // currency change and incomplete line items are marked invalid.
                        clsObjectClass.objfrmProjectInfo.InvalidateLockedLineItemOnCurrencyForQuoteChange();//ADDED FOR INVALIDATING LOCKED TPS LINE ITEMS
                        clsObjectClass.objfrmProjectInfo.InvalidateIncompleteLineItem();
                    }
                }
            }
        }
        #endregion

        #region Currency Exchange Rate Mouse HOVER Event
        /// <summary>
        /// For a currency other than sCurrency, the tooltip tells the user the rate is edited by
        /// double-clicking. It shows at the box's top-left corner for 10000 milliseconds.
        /// </summary>
        private void txtHSPRVCurrencyConversionFactor_MouseHover(object sender, EventArgs e)
        {
            if (cboHSPRVCurrency.Text.ToString() != sCurrency)
            {
                supMandatoryTltp.Show("Double click to enter a Currency Exchange Rate.", txtHSPRVCurrencyConversionFactor, 0, 0, 10000);
            }
        }
        #endregion

        #region Currency Exchange Rate Mouse Leave Event
        /// <summary>
        /// The tooltip is hidden when the pointer leaves, even if it timed out earlier or was never
        /// shown.
        /// </summary>
        private void txtHSPRVCurrencyConversionFactor_MouseLeave(object sender, EventArgs e)
        {
            supMandatoryTltp.Hide();
        }
        #endregion

        private void label44_Click(object sender, EventArgs e)
        {

        }

        #endregion
        #endregion
    }
}
