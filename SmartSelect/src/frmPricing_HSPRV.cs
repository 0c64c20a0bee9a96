/*
 * Manages the HSPRV pricing tab: it works out whether pricing is complete, clears the price
 * totals, and responds to edits of the discount type, discount value, discount-applicable-on,
 * valve tag and grid cells. Most edit handlers follow the same steps. When no data is loading and
 * brand pricing is enabled, they raise the global change flags. They then save the control's value
 * through SaveHSPRVPricingAttributes when row 0 of LINEINDEX marks a multivalve item, or through
 * SavePricingAttributes otherwise. Finally they recalculate the grids, persist the grid rows and
 * refresh the discount amount. Shared state lives in the clsAttributeInfo.dsLineItem and
 * dsHSPRVPricing datasets and in clsGlobalVariables flags, including isMultivalvePricingChange,
 * which the valve tag switch checks before it loads another line.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1SuperTooltip;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Command;
using C1.Win.C1Chart;

namespace SmartSelect
{
    public partial class frmPricing :Form
    {
        #region HSPRV Pricing
        /// <summary>
        /// set pricing status to FormStatusEnum & DocTabStatus for HSPRV
        /// </summary>
        public void SetPricingStatus_HSPRV()
        {
            // Sets the Pricing status to 1 or 0 on both the doc tab and the line item, then stores
            // that status back into the dataset. An unlocked line item is judged from in-memory
            // rows and currency fields. A locked one is judged from the status already stored in
            // the project file.
            try
            {
                // Nothing is changed unless the product type is 107 and dsLineItem holds the
                // pricing table. A DataTableCollection lookup by an unknown name returns null, so
                // a missing table simply skips the method.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107 && clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing] != null)
                {
                    // sStatus stays empty until some rule sets it. An empty string is not "0", so
                    // a pass with no failing rows leaves the currency check free to set status 1.
                    string sStatus = string.Empty;
                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked == false)
                    {
                        if (clsObjectClass.objCommon.IsMultivalveLineItem())
                        {
                            if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing] != null)
                            {
                                // Each pricing row is scanned, and any one failing row is enough
                                // to drop the status to 0.
                                foreach (DataRow drHSPRVPricing in clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing].Rows)
                                {
                                    // Only rows whose HSPRVOption text contains "-1" or "-2" are
                                    // checked for a price. Other rows never affect the status.
                                    if (drHSPRVPricing[(int)ePricingTable.HSPRVOption].ToString().ToUpper().Contains("-1") || drHSPRVPricing[(int)ePricingTable.HSPRVOption].ToString().ToUpper().Contains("-2"))
                                    {
                                        // A price counts as present when it is non-empty and not
                                        // "-1" or "-2". "0.0" counts only while no data is
                                        // loading. For example, CNPrice "0.0" during a load takes
                                        // the else branch and gives status 0, while the same text
                                        // after a user edit passes. A passing row does nothing.
                                        if (!(string.IsNullOrEmpty(drHSPRVPricing[ePricingTable.CNPrice.ToString()].ToString())) && !(drHSPRVPricing[ePricingTable.CNPrice.ToString()].ToString() == "") && !(drHSPRVPricing[ePricingTable.CNPrice.ToString()].ToString() == "-1") && !(drHSPRVPricing[ePricingTable.CNPrice.ToString()].ToString() == "-2") && (!(drHSPRVPricing[ePricingTable.CNPrice.ToString()].ToString() == "0.0") || !IsDataLoading))
                                        {
                                        }
                                        else
                                        {
                                            // This only ever lowers the status to 0. The currency
                                            // check below then sets the final status, and a 0 set
                                            // here keeps it at 0.
                                            clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)eFormStatusEnum.Pricing, 0, docTabPageHSPRVPricing.Name);
                                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)eFormStatusEnum.Pricing, 0);
                                            sStatus = Convert.ToString(0);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            foreach (DataRow drHSPRVPricing in clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing].Rows)
                            {
                                // This applies the same row rule as the multivalve branch: only
                                // rows whose option contains "-1" or "-2" are checked, and a
                                // missing price sets status 0.
                                if (drHSPRVPricing[(int)ePricingTable.HSPRVOption].ToString().ToUpper().Contains("-1") || drHSPRVPricing[(int)ePricingTable.HSPRVOption].ToString().ToUpper().Contains("-2"))
                                {
                                    if (!(string.IsNullOrEmpty(drHSPRVPricing[ePricingTable.CNPrice.ToString()].ToString())) && !(drHSPRVPricing[ePricingTable.CNPrice.ToString()].ToString() == "") && !(drHSPRVPricing[ePricingTable.CNPrice.ToString()].ToString() == "-1") && !(drHSPRVPricing[ePricingTable.CNPrice.ToString()].ToString() == "-2") && (!(drHSPRVPricing[ePricingTable.CNPrice.ToString()].ToString() == "0.0") || !IsDataLoading))
                                    {
                                    }
                                    else
                                    {
                                        clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)eFormStatusEnum.Pricing, 0, docTabPageHSPRVPricing.Name);
                                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)eFormStatusEnum.Pricing, 0);
                                        sStatus = Convert.ToString(0);
                                    }
                                }
                            }
                        }
                        if (sStatus != Convert.ToString(0) && txtHSPRVCurrencyConversionFactor.Text != string.Empty && Convert.ToDouble(txtHSPRVCurrencyConversionFactor.Text) > 0
                            && txtHSPRVQuoteForCurrency.Text.Trim() != string.Empty && Convert.ToDouble(txtHSPRVQuoteForCurrency.Text) > 0)
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)eFormStatusEnum.Pricing, 1, docTabPageHSPRVPricing.Name);
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)eFormStatusEnum.Pricing, 1);
                            sStatus = Convert.ToString(1);
                        }
                        else
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)eFormStatusEnum.Pricing, 0, docTabPageHSPRVPricing.Name);
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)eFormStatusEnum.Pricing, 0);
                            sStatus = Convert.ToString(0);
                        }
                        // The final status is written back to the in-memory tables: the form
                        // status characters go to row 0 of the selection table, and sStatus goes
                        // to row 0 of the pricing header. Both tables must hold at least one row,
                        // or the indexer throws into the catch.
                        if (clsObjectClass.objCommon.IsMultivalveLineItem())
                        {
                            clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["StatusChars"] = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;
                            clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Rows[0]["status"] = sStatus;
                        }
                        else
                        {
                            clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["StatusChars"] = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;
                            clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Rows[0]["status"] = sStatus;
                        }
                    }
                    else
                    {
                        // For a locked line item the status is not recalculated. The line's
                        // LineIndexId from row 0 of LINEINDEX is used to read stored values from
                        // the project file.
                        int iLineIndexId = 0; string sQuery = string.Empty;
                        string lineStatus = string.Empty;
                        if (clsObjectClass.objCommon.IsMultivalveLineItem())
                        {
                            iLineIndexId = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"]);
                        }
                        else
                        {
                            iLineIndexId = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"]);
                        }
                        sQuery = "SELECT StatusChars FROM HSPRVSELECTION WHERE lineIndexID = " + iLineIndexId;
                        lineStatus = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));

                        sQuery = "SELECT status FROM HSRVPRICINGHDR WHERE lineIndexID = " + iLineIndexId;
                        // Any stored header status other than 0 marks pricing complete. For
                        // example, a stored 1 gives status 1 and a stored 0 gives status 0. A
                        // value that does not parse as an integer throws and goes to the catch.
                        if (Convert.ToInt32(Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()))) != 0)
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)eFormStatusEnum.Pricing, 1, docTabPageHSPRVPricing.Name);
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)eFormStatusEnum.Pricing, 1);
                            sStatus = Convert.ToString(1);
                        }
                        else
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)eFormStatusEnum.Pricing, 0, docTabPageHSPRVPricing.Name);
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)eFormStatusEnum.Pricing, 0);
                            sStatus = Convert.ToString(0);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and written to the error log, and the status
                // set so far is left as it is.
                frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "ValidateHSPRVPricing"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "ValidateHSPRVPricing");
            }
        }

        /// <summary>
        /// Resets the seven HSPRV total fields to "0.00" and empties the authorization reference.
        /// Because the quote-for-currency becomes "0.00", a later call to SetPricingStatus_HSPRV on
        /// an unlocked item will give status 0 until that field is filled again.
        /// </summary>
        public void ClearText_MultivalvePrice()
        {
            try
            {
                txtHSPRVChargeTotal.Text = "0.00";
                txtHSPRVOtherAdderTotal.Text = "0.00";
                txtHSPRVTotalUnitPrice.Text = "0.00";
                txtHSPRVDiscountAmt.Text = "0.00";
                txtHSPRVNetTotalUnitPrice.Text = "0.00";
                txtHSPRVQuoteForCurrency.Text = "0.00";
                txtHSPRVTotalPrice.Text = "0.00";
                rtxtHSPRVAuthReference.Text = string.Empty;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "ClearText_MultivalvePrice"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "ClearText_MultivalvePrice");
            }
        }

        #region Event Subroutine

        /// <summary>
        /// Event fires when discount type changes
        /// </summary>
        private void cboHSPRVDiscountType_TextChanged(object sender, EventArgs e)
        {
            // During form loading a change in the combo's text neither saves nor recalculates
            // anything.
            if (isFrmPricingloading)
                return;

            if (!(IsDataLoading) && (clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled))
            {
                // The change flags are raised only for user edits made with brand pricing enabled.
                // isMultivalvePricingChange is what later makes the valve tag switch offer to
                // save.
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                clsGlobalVariables.isMultivalvePricingChange = true;
            }
            // sColName is a form-level field shared with the other handlers, so it holds the last
            // column name any of them saved.
            sColName = HSRVDiscountType.DiscountType.ToString();
            // An empty IsMultiValve value is treated as not multivalve. The string check runs
            // first so that Convert.ToBoolean is never given an empty string.
            if (Convert.ToString((clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"])) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
            {
                SaveHSPRVPricingAttributes(cboHSPRVDiscountType, sColName, false);
            }
            else
            {
                SavePricingAttributes(cboHSPRVDiscountType, sColName, false);
            }
            //Reset discount to zero
            if (!IsDataLoading)
            {
                // Assigning the Text raises the textbox's TextChanged event, so clearing the
                // discount starts its own save and recalculation.
                txtHSPRVDiscount.Text = "0";
            }
            // Discount type 102 hides the applicable-on combo and label. It then saves both
            // applicable-on combos with the flag set to true, whereas type 101 passes false.
            if (Convert.ToInt32(cboHSPRVDiscountType.SelectedValue.ToString()) == 102)
            {
                cboHSPRVDiscAppOn.Visible = false;
                lblHSPRVDiscountApplicableOn.Visible = false;

                if (Convert.ToString((clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"])) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                {
                    SaveHSPRVPricingAttributes(cboHSPRVDiscAppOn, clsPricing.e_Columns.DiscountApplicableOn.ToString(), true);
                    SaveHSPRVPricingAttributes(cboHSPRVMarkupAppOn, clsPricing.e_Columns.MarkupApplicableOn.ToString(), true);
                }
                else
                {  
                    SavePricingAttributes(cboHSPRVDiscAppOn, clsPricing.e_Columns.DiscountApplicableOn.ToString(), true);
                    SavePricingAttributes(cboHSPRVMarkupAppOn, clsPricing.e_Columns.MarkupApplicableOn.ToString(), true);
                }
                // The standard and custom grids are recalculated only for user edits, and only
                // when the grid is bound and has rows. This keeps loading data from being
                // rewritten.
                if (!IsDataLoading && grdHSPRVPricing.DataSource != null && ((DataTable)grdHSPRVPricing.DataSource).Rows.Count > 0)
                    CalculatePrice((DataTable)grdHSPRVPricing.DataSource, ref grdHSPRVPricing, ref cboHSPRVDiscountType, ref cboHSPRVDiscAppOn, ref txtHSPRVChargeTotal, ref txtHSPRVDiscount);
                if (!IsDataLoading && grdHSPRVCustomPricing.DataSource != null && ((DataTable)grdHSPRVCustomPricing.DataSource).Rows.Count > 0)
                    CalculateCustomePrice((DataTable)grdHSPRVCustomPricing.DataSource, ref grdHSPRVCustomPricing, ref cboHSPRVDiscountType, ref cboHSPRVDiscAppOn, ref txtHSPRVOtherAdderTotal, ref txtHSPRVDiscount);

                // Recalculated rows are persisted only for product type 107. The multivalve path
                // keys them by the LineIndexId of the loaded dsHSPRVPricing, which can be a
                // different line from the one dsLineItem holds.
                if (!IsDataLoading && grdHSPRVPricing.DataSource != null && ((DataTable)grdHSPRVPricing.DataSource).Rows.Count > 0 && clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                {
                    if (Convert.ToString((clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"])) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                    {
                        UpdateSaveData_Multivalve(ref grdHSPRVPricing, clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing, Convert.ToInt32(clsAttributeInfo.dsHSPRVPricing.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"]));
                    }
                    else
                    {
                        UpdateSaveData(ref grdHSPRVPricing, clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing);
                    }
                    // Custom rows are persisted only when the custom grid has rows, and this check
                    // sits inside the standard-grid check.
                    if (grdHSPRVCustomPricing.DataSource != null && ((DataTable)grdHSPRVCustomPricing.DataSource).Rows.Count > 0)
                    {
                        if (Convert.ToString((clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"])) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                        {
                            UpdateCustomSaveData_Multivalve(ref grdHSPRVCustomPricing, clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing, Convert.ToInt32(clsAttributeInfo.dsHSPRVPricing.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"]));
                        }
                        else
                        {
                            UpdateCustomSaveData(ref grdHSPRVCustomPricing, clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing);
                        }
                    }
                }
            }
            else if (Convert.ToInt32(cboHSPRVDiscountType.SelectedValue.ToString()) == 101)
            {
                cboHSPRVDiscAppOn.Visible = true;
                lblHSPRVDiscountApplicableOn.Visible = true;
                if (Convert.ToString((clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"])) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                {
                    SaveHSPRVPricingAttributes(cboHSPRVDiscAppOn, clsPricing.e_Columns.DiscountApplicableOn.ToString(), false);
                    SaveHSPRVPricingAttributes(cboHSPRVMarkupAppOn, clsPricing.e_Columns.MarkupApplicableOn.ToString(), false);
                }
                else
                {
                    SavePricingAttributes(cboHSPRVDiscAppOn, clsPricing.e_Columns.DiscountApplicableOn.ToString(), false);
                    SavePricingAttributes(cboHSPRVMarkupAppOn, clsPricing.e_Columns.MarkupApplicableOn.ToString(), false);
                }
                CalculateHSPRVDisctAmt();
            }
        }

        /// <summary>
        /// Event fired while discount textbox changes
        /// </summary>
        private void txtHSPRVDiscount_TextChanged(object sender, EventArgs e)
        {
            // Any exception in this handler resets the discount to "0.00". Unlike the combo
            // handlers, this one has no isFrmPricingloading guard, so it also runs while the form
            // loads.
            try
            {
                if (!(IsDataLoading) && (clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled))
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = true;
                    clsGlobalVariables.isMultivalvePricingChange = true;
                }

                // Range checks and grid recalculation happen only for the DiscPer discount type.
                // Other types go straight to the save step.
                if (Convert.ToInt32(cboHSPRVDiscountType.SelectedValue) == Convert.ToInt32(clsPricing.e_DiscountType.DiscPer))
                {
                    // A lone "." or empty text is turned into "0.00" before parsing, so typing a
                    // decimal point first does not throw.
                    if (txtHSPRVDiscount.Text == "." || txtHSPRVDiscount.Text == "")
                    {
                        txtHSPRVDiscount.Text = "0.00";
                    }
                    // A percentage above 100 is refused. For example, "150" shows the message and
                    // is replaced by "0.00", and that replacement raises TextChanged again with a
                    // valid value.
                    if (Convert.ToDouble(txtHSPRVDiscount.Text == "" ? "0" : txtHSPRVDiscount.Text) > 100)
                    {
                        frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resDescPercNotGreater + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        txtHSPRVDiscount.Text = "0.00";
                    }

                    // When the discount applies to the list price, only the standard grid is
                    // recalculated. Any other applicable-on value, including none selected,
                    // recalculates only the custom grid.
                    if (cboHSPRVDiscAppOn.SelectedValue != null && (int)cboHSPRVDiscAppOn.SelectedValue == Convert.ToInt32(clsPricing.e_DiscountApplicableOn.ListPrice))
                    {
                        if (grdHSPRVPricing.DataSource != null && ((DataTable)grdHSPRVPricing.DataSource).Rows.Count > 0)
                            CalculatePrice((DataTable)grdHSPRVPricing.DataSource, ref grdHSPRVPricing, ref cboHSPRVDiscountType, ref cboHSPRVDiscAppOn, ref txtHSPRVChargeTotal, ref txtHSPRVDiscount);
                    }
                    else
                    {
                        if (grdHSPRVCustomPricing.DataSource != null && ((DataTable)grdHSPRVCustomPricing.DataSource).Rows.Count > 0)
                            CalculateCustomePrice((DataTable)grdHSPRVCustomPricing.DataSource, ref grdHSPRVCustomPricing, ref cboHSPRVDiscountType, ref cboHSPRVDiscAppOn, ref txtHSPRVOtherAdderTotal, ref txtHSPRVDiscount);
                    }
                    // Grid rows are persisted as in the discount-type handler: only for product
                    // type 107 and only when the standard grid has rows, with the custom rows
                    // nested inside that check.
                    if (grdHSPRVPricing.DataSource != null && ((DataTable)grdHSPRVPricing.DataSource).Rows.Count > 0 && clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                    {
                        if (Convert.ToString((clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"])) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                        {
                            UpdateSaveData_Multivalve(ref grdHSPRVPricing, clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing, Convert.ToInt32(clsAttributeInfo.dsHSPRVPricing.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"]));
                        }
                        else
                        {
                            UpdateSaveData(ref grdHSPRVPricing, clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing);
                        }
                        if (grdHSPRVCustomPricing.DataSource != null && ((DataTable)grdHSPRVCustomPricing.DataSource).Rows.Count > 0)
                        {
                            if (Convert.ToString((clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"])) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                            {
                                UpdateCustomSaveData_Multivalve(ref grdHSPRVCustomPricing, clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing, Convert.ToInt32(clsAttributeInfo.dsHSPRVPricing.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"]));
                            }
                            else
                            {
                                UpdateCustomSaveData(ref grdHSPRVCustomPricing, clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing);
                            }
                        }
                    }
                }
                // The discount is saved through the two-argument overload whatever the discount
                // type, and the discount amount is then refreshed.
                sColName = HSRVDiscountType.Discount.ToString();
                if (Convert.ToString((clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"])) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                {
                    SaveHSPRVPricingAttributes(txtHSPRVDiscount, sColName);
                }
                else
                {
                    SavePricingAttributes(txtHSPRVDiscount, sColName);
                }
                CalculateHSPRVDisctAmt();
            }
            catch (Exception)
            {
                txtHSPRVDiscount.Text = "0.00";
            }
        }

        /// <summary>
        /// Event fires when discount apply type changes
        /// </summary>
        private void cboHSPRVDiscAppOn_TextChanged(object sender, EventArgs e)
        {
            // During form loading the applicable-on change is ignored.
            if (isFrmPricingloading)
                return;

            if (!(IsDataLoading) && (clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled))
            {
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                clsGlobalVariables.isMultivalvePricingChange = true;
            }

            // The discount and markup applicable-on columns are always saved together, so they
            // stay in step with each other.
            sColName = HSRVDiscountType.DiscountApplicableOn.ToString();
            sMarkupColName = HSRVDiscountType.MarkupApplicableOn.ToString();

            if (Convert.ToString((clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"])) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
            {
                SaveHSPRVPricingAttributes(cboHSPRVDiscAppOn, sColName, false);
                SaveHSPRVPricingAttributes(cboHSPRVMarkupAppOn, sMarkupColName, false);
            }
            else
            {
                SavePricingAttributes(cboHSPRVDiscAppOn, sColName, false);
                SavePricingAttributes(cboHSPRVMarkupAppOn, sMarkupColName, false);
            }
            // The discount amount is recalculated only when a discount is entered. Exactly "0"
            // skips it, but "0.00" does not match "0" and still recalculates.
            if (!string.IsNullOrEmpty(txtHSPRVDiscount.Text) && txtHSPRVDiscount.Text != "0")
                CalculateHSPRVDisctAmt();
        }

        /// <summary>
        /// Set pricing value in combo box.
        /// </summary>
        private void cboPriceValveTag_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Changes made while the form is being activated do not start a save or a reload.
                if (bInFrmActivate)
                    return;

                // Selecting the line index that is already loaded does nothing. This is also what
                // stops the handler from running again when a failed validation resets the combo
                // below.
                if (Convert.ToInt32(cboPriceValveTag.SelectedValue) == Convert.ToInt32(clsAttributeInfo.dsHSPRVPricing.Tables["LineIndex"].Rows[0]["LineIndexID"]))
                    return;
                // Unsaved pricing edits on the current valve must be saved or dropped before
                // another valve's pricing replaces them.
                if (clsGlobalVariables.isMultivalvePricingChange == true)
                {
                    if (frmMsgBox.Show("Do you want to save pricing changes ?", frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question) == DialogResult.Yes)
                    {
                        string strValidation = "";
                        //Save the current Pricing Data
                        if (!clsObjectClass.objfrmPricing.ValidatePricing(ref strValidation))
                        {
                            if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)eFormNames.Pricing)
                            {
                                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)eFormNames.Pricing;
                            }
                            clsObjectClass.objfrmPricing.BringToFront();
                            clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)eFormNames.Pricing;
                            if (strValidation != "")
                            {
                                frmMsgBox.Show(strValidation, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                            }
                            cboPriceValveTag.SelectedValue = Convert.ToInt32(clsAttributeInfo.dsHSPRVPricing.Tables["LineIndex"].Rows[0]["LineIndexID"]);
                            return;
                        }
                        // After saving the multivalve pricing, the form status characters are
                        // written to the selection table for the saved line. Single quotes are
                        // doubled so the status text stays a valid SQL literal.
                        MelvoLin.clsAttributeInfo.objAttributeInfo.SaveHSPRVPricingData_Multivalve();

                        int iLineIndexId = Convert.ToInt32(clsAttributeInfo.dsHSPRVPricing.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"]);
                        string sQuery = "UPDATE " + clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection + " SET StatusChars = '" + Convert.ToString(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus).Replace("'", "''") + "' WHERE LineIndexId=" + iLineIndexId;
                        clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                        // If dsLineItem holds the same multivalve line that was just saved, its
                        // pricing and header tables are replaced with copies from dsHSPRVPricing.
                        // This keeps both datasets in agreement.
                        if (Convert.ToString((clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"])) != ""
                            && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"])
                            && Convert.ToString((clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["LineIndexId"])) == Convert.ToString((clsAttributeInfo.dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"])))
                        {
                            // Each table is cleared before the merge. Merging into rows that
                            // already exist would combine them by key instead of replacing them.
                            clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing].Clear();
                            DataTable dtHSRVPricingClone = clsAttributeInfo.dsHSPRVPricing.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing].Copy();
                            clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing].Merge(dtHSRVPricingClone, true);

                            clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Clear();
                            DataTable dtPricingHdrClone = clsAttributeInfo.dsHSPRVPricing.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Copy();
                            clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Merge(dtPricingHdrClone, true);
                        }

                        // Once a save succeeds, every change flag is cleared so the next switch
                        // does not prompt again.
                        clsGlobalVariables.isMultivalvePricingChange = false;
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                        clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = false;
                        clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = false;
                    }
                    else
                    {
                        // Answering No also clears the flags. The unsaved edits are dropped when
                        // the newly selected valve loads below.
                        clsGlobalVariables.isMultivalvePricingChange = false;
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                        clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = false;
                        clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = false;
                    }
                }

                string sValveModel = "";                

                // With no item selected, the tab caption and the loaded pricing stay as they are.
                if (cboPriceValveTag.SelectedIndex != -1)
                {
                    // The combo's index is used as a row index into dtMultivalvePricing, so the
                    // combo items must be in the same order as that table's rows.
                    sValveModel = Convert.ToString(dtMultivalvePricing.Rows[cboPriceValveTag.SelectedIndex]["ValveModel"]);

                    // The tab caption becomes the valve model's display name followed by " Pricing
                    // ".
                    docTabPageHSPRVPricing.Text = clsObjectClass.objCommon.GetValveModel(Convert.ToInt32(sValveModel)) + " Pricing ";
                    //pricing for next combo value
                    int selectidValue = Convert.ToInt32(cboPriceValveTag.SelectedValue);
                    // The pricing dataset is initialized for the chosen line index before that
                    // line's pricing is loaded into it.
                    clsObjectClass.objclsPricing.InitializePricingDataset(selectidValue);                    
                    LoadHSPRVPrice_Multivalve(selectidValue, sValveModel);
                }
            }
            catch (Exception Ex)
            {
                // Errors here are reported with a plain MessageBox and are not written to the
                // error log.
                MessageBox.Show("cboPriceValveTag_SelectedValueChanged" + Ex.Message);
            }
        }

        /// <summary>
        /// /Event fires while fetching cell style of grid
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdHSPRVPricing_FetchCellStyle(object sender, FetchCellStyleEventArgs e)
        {
            // Every cell in a row whose ListPrice text contains neither "CF" nor "RNF" is locked
            // against editing.
            if (!grdHSPRVPricing.Columns[ePricingGrid.ListPrice.ToString()].CellText(e.Row).Contains("CF") && (!(grdHSPRVPricing.Columns[ePricingGrid.ListPrice.ToString()].CellText(e.Row).Contains("RNF"))))
            {
                e.CellStyle.Locked = true;
            }
            // In "CF" or "RNF" rows, the Discount cell is editable with a white background only
            // when brand pricing is enabled. Otherwise it is locked and greyed. The other columns
            // in those rows keep their default style.
            if (e.Col == (int)ePricingGrid.Discount)
            {
                if (grdHSPRVPricing.Columns[ePricingGrid.ListPrice.ToString()].CellText(e.Row).Contains("CF") || (grdHSPRVPricing.Columns[ePricingGrid.ListPrice.ToString()].CellText(e.Row).Contains("RNF")))
                {
                    if ((clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled))
                    {
                        e.CellStyle.Locked = false;
                        e.CellStyle.BackColor = Color.White;
                    }
                    else
                    {
                        e.CellStyle.Locked = true;
                        e.CellStyle.BackColor = Color.Gainsboro;
                    }
                }
            }
        }
        /// <summary>
        /// /Event fires when key is press
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdHSPRVPricing_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The Discount column's current text is read before the active column is checked. The
            // validator uses it to judge where the new key would fall within the digit limits.
            string sFormat = grdHSPRVPricing.Columns[ePricingGrid.Discount.ToString()].Text;

            // Keystrokes in the Discount column are limited to a decimal of at most 8 digits and 2
            // decimals, using the current Discount text. A returned 0 cancels the key.
            if (grdHSPRVPricing.Col == (int)ePricingGrid.Discount)
            {
                int KeyChar = Convert.ToInt32(e.KeyChar);
                KeyChar = clsObjectClass.objCommon.fn_ValidateDecimal(sFormat, 8, 2, KeyChar);
                e.KeyChar = Convert.ToChar(KeyChar);

                // Only keys the validator accepts mark the configuration as changed, and only when
                // brand pricing is enabled. Unlike the textbox handlers, a keystroke here does not
                // set isMultivalvePricingChange.
                if (KeyChar != 0 && (clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled))
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }
            }
        }
        #endregion
        #endregion
      
    }
}
