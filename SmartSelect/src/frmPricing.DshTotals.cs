/*
 * Keeps the DSH pricing page of the pricing form consistent as the user edits it. Each TextChanged
 * handler stores its value through SavePricingAttributes, using a column name placed in the shared
 * sColName field, and then recomputes the next figure in a chain. The chain runs from the charge
 * and other adder totals to the total unit price, then the discount amount, the net unit price and
 * the total net price. It ends in CalcTotalNetPrice, which sums the line item's pricing header
 * tables and converts the sum with the selected tab's currency factor. Switching tabs reloads
 * prices and rewrites the line item's pricing status, and flags such as bInFrmActivate,
 * IsDataLoading and isFrmPricingloading suppress work during loading.
 */
#region NameSpace
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1List;
using C1.Win.C1SuperTooltip;
using C1.Win.C1TrueDBGrid;
using OVT.CustomControls;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using MelvoLin;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using SPLPDFMerger;
using C1.Win.C1Command;
using QuaroDor;
#endregion

namespace SmartSelect
{
    public partial class frmPricing : Form
    {
        #region C1DockingTab Events
        /// <summary>
        /// Reloads the prices behind the tab change, then, unless the line item is locked,
        /// recomputes the status of both pricing pages. Each page gets status 0 when its net total
        /// or conversion factor is a non-empty value at or below zero. Otherwise it gets status 1,
        /// but only while pricing is the current form. After each status change the resulting
        /// status string is copied into the in-memory selection row and written to the project file
        /// database.
        /// </summary>
        private void docTabPricing_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab changes raised while the form is activating are ignored, so activation does not
            // trigger a reload or status writes.
            if (bInFrmActivate)
                return;
            SetTableName1();
            // Index 0 loads through LoadPriceDSH and any other index through LoadPrice; the named
            // page is disabled only for the duration of the load.
            if (docTabPricing.SelectedIndex == 0)
            {
                docTabPagePricing.Enabled = false;
                LoadPriceDSH();
                docTabPagePricing.Enabled = true;
            }
            else
            {
                docTabPageDshPricing.Enabled = false;
                LoadPrice();
                docTabPageDshPricing.Enabled = true;
                clsObjectClass.objfrmSizingSelection.bisComboChangedForSW = false;
            }

            if (!clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
            {
                if ((txtDshTotalNetPrice.Text.Trim() != "" && Convert.ToDouble(txtDshTotalNetPrice.Text) <= 0) || (txtCurrencyConversionFactor.Text != "" && Convert.ToDouble(txtCurrencyConversionFactor.Text) <= 0))
                {
                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, docTabPageDshPricing.Name);
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["StatusChars"] = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;
                    // Single quotes in the status are doubled so the value stays inside the SQL
                    // literal, for example ab'c becomes ab''c, and a null status is written as an
                    // empty string.
                    string sSql = "UPDATE DSHSELECTION SET StatusChars = '" + (clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus ?? "").Replace("'", "''") + "' WHERE LineIndexId=" + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                    clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                }
                else
                    if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)clsGlobalVariables.clsInterlockCategories.enLineItemID.PRICING)
                    {
                        // Status 1 is set only while pricing is the current form; in any other
                        // form a valid DSH page keeps whatever status it had.
                        clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 1, docTabPageDshPricing.Name);
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 1);
                        clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["StatusChars"] = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;
                        string sSql = "UPDATE DSHSELECTION SET StatusChars = '" + (clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus ?? "").Replace("'", "''") + "' WHERE LineIndexId=" + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                        clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }

                // Same test for the other page, using txtTotalNetPrice and
                // txtCVCurrencyConversion, and written to the SELECTION table instead of
                // DSHSELECTION.
                if ((txtTotalNetPrice.Text.Trim() != "" && Convert.ToDouble(txtTotalNetPrice.Text) <= 0) || (txtCVCurrencyConversion.Text != "" && Convert.ToDouble(txtCVCurrencyConversion.Text) <= 0))
                {
                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, docTabPagePricing.Name);
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["StatusChars"] = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;
                    string sSql = "UPDATE SELECTION SET StatusChars = '" + (clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus ?? "").Replace("'", "''") + "' WHERE LineIndexId=" + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                    clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                }
                else
                    if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)clsGlobalVariables.clsInterlockCategories.enLineItemID.PRICING)
                    {
                        clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 1, docTabPagePricing.Name);
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 1);
                        clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["StatusChars"] = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;
                        string sSql = "UPDATE SELECTION SET StatusChars = '" + (clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus ?? "").Replace("'", "''") + "' WHERE LineIndexId=" + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                        clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }
            }
        }
        #endregion

        #region cboDshCurrency TextChanged
        /// <summary>
        /// The column name goes into the shared sColName field just before each save, so the field
        /// always holds the column of the most recent save.
        /// </summary>
        private void cboDshCurrency_TextChanged(object sender, EventArgs e)
        {
            sColName = "CurrencyID";
            SavePricingAttributes(cboCurrency, sColName, false);
        }
        #endregion

        #region txtCNMultiplier TextChanged
        private void txtDshCNMultipler_TextChanged(object sender, EventArgs e)
        {
            sColName = "CNMultiplier";
            SavePricingAttributes(txtCNMultiplier, sColName);
        }
        #endregion

        #region cboDshDiscountType_TextChanged
        
        /// <summary>
        /// Applies a change of DSH discount type. The type is saved and, outside data loading, the
        /// discount is reset to 0 and brand pricing marks the configuration as changed. Type 102
        /// hides the applicable-on selector, saves that selector with the true flag, recalculates
        /// both grids and stores them. Type 101 shows the selector and recomputes the discount
        /// amount by product type.
        /// </summary>
        private void cboDshDiscountType_TextChanged(object sender, EventArgs e)
        {
            // Returns before anything, including the save, while the pricing form itself is
            // loading; IsDataLoading, by contrast, still lets the save and the visibility changes
            // run.
            if (isFrmPricingloading) return;
            if (!IsDataLoading)
            {                    
                if (clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }
            }
            sColName = "DiscountType";
            SavePricingAttributes(cboDshDiscountType, sColName, false);
            if (!IsDataLoading)
            {
                // Outside loading the discount restarts at 0 so a value entered under the old type
                // does not carry into the new one.
                txtDshDiscount.Text = "0";
            }
            // SelectedValue must be non-null here, since calling ToString on a null value throws;
            // a value other than 101 or 102 leaves the selector and the totals untouched.
            if (Convert.ToInt32(cboDshDiscountType.SelectedValue.ToString()) == 102)
            {
                cboDshDiscAppOn.Visible = false;
                lblDshDiscountApplicableOn.Visible = false;
                SavePricingAttributes(cboDshDiscAppOn, "DiscountApplicableOn", true);
                if (!IsDataLoading && grdDshPricing.DataSource != null && ((DataTable)grdDshPricing.DataSource).Rows.Count > 0)
                {
                    // Both grid calculations run before the saves below, so UpdateSaveData and
                    // UpdateCustomSaveData receive the recalculated rows; CalculatePrice updates
                    // the charge total box and CalculateCustomePrice the other adder total box.
                    CalculatePrice((DataTable)grdDshPricing.DataSource, ref grdDshPricing, ref cboDshDiscountType, ref cboDshDiscAppOn, ref txtDshChargeTotal, ref txtDshDiscount);
                }
                if (!IsDataLoading && grdDshCustomPricing.DataSource != null && ((DataTable)grdDshCustomPricing.DataSource).Rows.Count > 0)
                {
                    CalculateCustomePrice((DataTable)grdDshCustomPricing.DataSource, ref grdDshCustomPricing, ref cboDshDiscountType, ref cboDshDiscAppOn, ref txtDshOtherAdderTotal, ref txtDshDiscount);
                }
                if (!IsDataLoading && grdDshPricing.DataSource != null && ((DataTable)grdDshPricing.DataSource).Rows.Count > 0)
                {

                    // The product type picks the destination table, sDSHPricing for DSH and
                    // sNCPRICING for NC; any other type recalculates the grids but saves nothing
                    // here, and custom rows are saved only when the custom grid has rows.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.clsInterlockCategories.enProductType.DSH)
                    {
                        UpdateSaveData(ref grdDshPricing, clsGlobalVariables.objclsGlobalVariables.sDSHPricing);
                        if (grdDshCustomPricing.DataSource != null && ((DataTable)grdDshCustomPricing.DataSource).Rows.Count > 0)
                        {
                            UpdateCustomSaveData(ref grdDshCustomPricing, clsGlobalVariables.objclsGlobalVariables.sDSHPricing);
                        }
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.clsInterlockCategories.enProductType.NC)
                    {
                        UpdateSaveData(ref grdDshPricing, clsGlobalVariables.objclsGlobalVariables.sNCPRICING);
                        if (grdDshCustomPricing.DataSource != null && ((DataTable)grdDshCustomPricing.DataSource).Rows.Count > 0)
                        {
                            UpdateCustomSaveData(ref grdDshCustomPricing, clsGlobalVariables.objclsGlobalVariables.sNCPRICING);
                        }
                    }
                }
            }
            else if (Convert.ToInt32(cboDshDiscountType.SelectedValue.ToString()) == 101)
            {
                // For type 101 the selector is shown again and saved with the false flag before
                // the discount amount is recomputed.
                cboDshDiscAppOn.Visible = true;
                lblDshDiscountApplicableOn.Visible = true;
                SavePricingAttributes(cboDshDiscAppOn, "DiscountApplicableOn", false);
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.clsInterlockCategories.enProductType.DSH)
                {
                    CalculateDSHDisctAmt();
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.clsInterlockCategories.enProductType.NC)
                {
                    CalculateNCDisctAmt();
                }
            }
        }
        /// <summary>
        /// Computes the DSH page's discount amount for NC products. An empty or "0" discount gives
        /// 0.00. Type 102 copies the discount into the amount box and makes it editable. Type 101
        /// locks the amount box, recalculates both grids and saves them to the NC pricing table.
        /// Exceptions are shown to the user and logged instead of being raised.
        /// </summary>
        private void CalculateNCDisctAmt()
        {
            try
            {
                // Only the exact texts "" and "0" count as no discount; "0.00" passes and is
                // processed like any other value.
                if (!string.IsNullOrEmpty(txtDshDiscount.Text) && txtDshDiscount.Text != "0")
                {
                    // The unboxing cast needs SelectedValue to hold an int; any other type throws
                    // InvalidCastException, which the catch below reports.
                    if ((int)cboDshDiscountType.SelectedValue == 102)
                    {
                        txtDshDiscountAmt.Enabled = true;
                        // The discount text is reformatted to two decimals, for example 12.5
                        // becomes 12.50.
                        txtDshDiscountAmt.Text = Convert.ToDouble(txtDshDiscount.Text == "" ? "0" : txtDshDiscount.Text).ToString("0.00");
                    }
                    else if ((int)cboDshDiscountType.SelectedValue == 101)
                    {
                        txtDshDiscountAmt.Enabled = false;
                        if (grdDshPricing.DataSource != null && ((DataTable)grdDshPricing.DataSource).Rows.Count > 0)
                        {
                            CalculatePrice((DataTable)grdDshPricing.DataSource, ref grdDshPricing, ref cboDshDiscountType, ref cboDshDiscAppOn, ref txtDshChargeTotal, ref txtDshDiscount);
                        }
                        if (grdDshCustomPricing.DataSource != null && ((DataTable)grdDshCustomPricing.DataSource).Rows.Count > 0)
                        {
                            CalculateCustomePrice((DataTable)grdDshCustomPricing.DataSource, ref grdDshCustomPricing, ref cboDshDiscountType, ref cboDshDiscAppOn, ref txtDshOtherAdderTotal, ref txtDshDiscount);
                        }
                        if (grdDshPricing.DataSource != null && ((DataTable)grdDshPricing.DataSource).Rows.Count > 0)
                        {

                            UpdateSaveData(ref grdDshPricing, clsGlobalVariables.objclsGlobalVariables.sNCPRICING);
                            if (grdDshCustomPricing.DataSource != null && ((DataTable)grdDshCustomPricing.DataSource).Rows.Count > 0)
                            {
                                UpdateCustomSaveData(ref grdDshCustomPricing, clsGlobalVariables.objclsGlobalVariables.sNCPRICING);
                            }
                        }
                    }

                }
                else
                {
                    txtDshDiscountAmt.Text = "0.00";
                }
            }
            catch (Exception ex)
            {
                // The error is first shown in a message box and then logged, both tagged with this
                // form's name and the current method's name.
                frmMsgBox.Show(getErrMsg(ex.Message,this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }
        #endregion

        #region cboDiscountApplicableOn_TextChanged
        private void cboDshDiscApp_TextChanged(object sender, EventArgs e)
        {
            sColName = "DiscountApplicableOn";
            SavePricingAttributes(cboDiscountApplicableOn, sColName, false);
        }
        #endregion

        #region txtDshChargeTotal TextChanged
        /// <summary>
        /// Saves the charge total. A charge other than "0" or "0.00" recomputes the total unit
        /// price from the charge and other adder totals. Otherwise every downstream price box on
        /// the page, including the quote currency box, is set to 0.00 directly. Empty text does not
        /// match either zero form and still reaches CalculateTotalUnitPrice.
        /// </summary>
        private void txtDshChargeTotal_TextChanged(object sender, EventArgs e)
        {
            sColName = "ChargeTotal";
            SavePricingAttributes(txtDshChargeTotal, sColName);
            if (txtDshChargeTotal.Text != "0" && txtDshChargeTotal.Text != "0.00")
            {
                CalculateTotalUnitPrice(txtDshChargeTotal.Text.ToString(), txtDshOtherAdderTotal.Text.ToString(), ref txtDshTotalUnitPrice);
            }
            else
            {
                // These boxes are reset here rather than through the calculation chain, so a zero
                // charge leaves no stale totals.
                txtDshTotalUnitPrice.Text = "0.00";
                txtDshDiscountAmt.Text = "0.00";
                txtDshNetTotalUnitPrice.Text = "0.00";
                txtDshTotalNetPrice.Text = "0.00";
                txtDshTotalPrice.Text = "0.00";
                txtCurrencyForQuote.Text = "0.00";
            }
           
        }
        #endregion

        #region txtDshOtherAdderTotal TextChanged
        
        private void txtDshOtherAdderTotal_TextChanged(object sender, EventArgs e)
        {
            sColName = "OtherAdderTotal";
            SavePricingAttributes(txtDshOtherAdderTotal, sColName);
            // Unlike the charge handler, this one also skips empty charge text, and on a zero
            // charge it leaves the downstream totals as they are.
            if (!string.IsNullOrEmpty(txtDshChargeTotal.Text) && txtDshChargeTotal.Text != "0" && txtDshChargeTotal.Text != "0.00")
            {
                CalculateTotalUnitPrice(txtDshChargeTotal.Text.ToString(), txtDshOtherAdderTotal.Text.ToString(), ref txtDshTotalUnitPrice);
            }
        }
        #endregion

        #region txtDshTotalUnitPrice TextChanged
        /// <summary>
        /// Saves the total unit price and, when a discount is set, first refreshes the discount
        /// amount by product type so the net unit price below is computed from the current amount.
        /// </summary>
        private void txtDshTotalUnitPrice_TextChanged(object sender, EventArgs e)
        {
            sColName = "TotalUnitPrice";
            SavePricingAttributes(txtDshTotalUnitPrice, sColName);

            if (!string.IsNullOrEmpty(txtDshDiscount.Text) && txtDshDiscount.Text != "0")
            {
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.clsInterlockCategories.enProductType.DSH)
                {
                    CalculateDSHDisctAmt();
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.clsInterlockCategories.enProductType.NC)
                {
                    CalculateNCDisctAmt();
                }
                
            }
            // The net unit price is recomputed from the total unit price and the discount amount
            // whether or not a discount was set.
            CalculateNetTotalUnitPrice(txtDshTotalUnitPrice.Text.ToString(), txtDshDiscountAmt.Text.ToString(), ref txtDshNetTotalUnitPrice);
        }
        #endregion

        #region txtDshDiscountAmt TextChanged

        /// <summary>
        /// A changed discount amount is saved under DiscountAmount and immediately refreshes the
        /// net unit price.
        /// </summary>
        private void txtDshDiscountAmt_TextChanged(object sender, EventArgs e)
        {
            sColName = "DiscountAmount";
            SavePricingAttributes(txtDshDiscountAmt, sColName);
            CalculateNetTotalUnitPrice(txtDshTotalUnitPrice.Text.ToString(), txtDshDiscountAmt.Text.ToString(), ref txtDshNetTotalUnitPrice);
        }
        #endregion

        #region txtDshNetTotalUnitPrice TextChanged

        /// <summary>
        /// The net unit price is saved under the DiscountedUnitPrice column, and the total net
        /// price is derived from it and the line quantity box; the page is passed by ref along with
        /// the result box.
        /// </summary>
        private void txtDshNetTotalUnitPrice_TextChanged(object sender, EventArgs e)
        {
            sColName = "DiscountedUnitPrice";
            SavePricingAttributes(txtDshNetTotalUnitPrice, sColName);
            CalculateTotalNetPrice(txtDshNetTotalUnitPrice.Text, txtDshLineQty.Text.ToString(), ref txtDshTotalNetPrice, ref docTabPageDshPricing);
        }
        #endregion

        #region txtTotalNetPrice TextChanged

        private void txtDshTotalNetPrice_TextChanged(object sender, EventArgs e)
        {
            sColName = "TotalNetPrice";
            SavePricingAttributes(txtDshTotalNetPrice, sColName);
            // Saving the net total first lets CalcTotalNetPrice read the updated value from the
            // header tables.
            CalcTotalNetPrice();

        }

        /// <summary>
        /// Reads TotalNetPrice from the first row of each of the PRICINGHDR, DSHPRICINGHDR,
        /// NCPRICINGHDR and HSRVPRICINGHDR tables, counting a missing table or DBNull as 0. It then
        /// writes the total boxes by product type, converts into quote currency for the selected
        /// tab and saves the result. Unless the line item is locked, a zero conversion factor sets
        /// the page status to 0. For example, SNP 100, DSH 50 and NC 25 give 175.00 for an SNP
        /// product.
        /// </summary>
        private void CalcTotalNetPrice()
        {
            double dTotalNetPriceSNP = 0;
            double dTotalNetPriceDSH = 0;
            double dTotalNetPriceSub = 0;
            double dTotalNetPriceHSPRV = 0;
            try
            {
                // While boxes are being cleared or data is loading, returns early when no header
                // table holds a TotalNetPrice other than "" or "0", so the totals and saved values
                // are left untouched.
                if (bInClearText || IsDataLoading)
                {
                    if (!clsAttributeInfo.dsLineItem.Tables.Contains("PRICINGHDR") || Convert.ToString(clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["TotalNetPrice"]) == "" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["TotalNetPrice"]) == "0")
                    {
                        if (!clsAttributeInfo.dsLineItem.Tables.Contains("DSHPRICINGHDR") || Convert.ToString(clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["TotalNetPrice"]) == "" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["TotalNetPrice"]) == "0")
                        {
                            if (!clsAttributeInfo.dsLineItem.Tables.Contains("NCPRICINGHDR") || Convert.ToString(clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["TotalNetPrice"]) == "" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["TotalNetPrice"]) == "0")
                            {
                                if (!clsAttributeInfo.dsLineItem.Tables.Contains("HSRVPRICINGHDR") || Convert.ToString(clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["TotalNetPrice"]) == "" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["TotalNetPrice"]) == "0")
                                {
                                    return;
                                }
                            }
                        }
                    }
                }

                // Each present header table is read from row 0; DBNull becomes 0 before
                // conversion.
                if(clsAttributeInfo.dsLineItem.Tables.Contains("PRICINGHDR"))
                    dTotalNetPriceSNP = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["TotalNetPrice"] == DBNull.Value ? "0" : clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["TotalNetPrice"].ToString());
                if (clsAttributeInfo.dsLineItem.Tables.Contains("DSHPRICINGHDR"))
                    dTotalNetPriceDSH = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["TotalNetPrice"] == DBNull.Value ? "0" : clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["TotalNetPrice"].ToString());
                if (clsAttributeInfo.dsLineItem.Tables.Contains("NCPRICINGHDR"))
                    dTotalNetPriceSub = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["TotalNetPrice"] == DBNull.Value ? "0" : clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["TotalNetPrice"].ToString());
                if (clsAttributeInfo.dsLineItem.Tables.Contains("HSRVPRICINGHDR"))
                    dTotalNetPriceHSPRV = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["TotalNetPrice"] == DBNull.Value ? "0" : clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["TotalNetPrice"].ToString());

                // SNP and WR products show the sum of the SNP, DSH and NC headers; the HSPRV
                // header is never part of this sum.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.clsInterlockCategories.enProductType.SNP
                    || clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.clsInterlockCategories.enProductType.WR)
                    txtTotalPrice.Text = (dTotalNetPriceSNP + dTotalNetPriceDSH + dTotalNetPriceSub).ToString("0.00");
                // A DSH product without a control valve fills only the DSH total box; with a
                // control valve, both total boxes receive the same sum.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.clsInterlockCategories.enProductType.DSH
                    && !clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                    txtDshTotalPrice.Text = (dTotalNetPriceSNP + dTotalNetPriceDSH + dTotalNetPriceSub).ToString("0.00");

                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.clsInterlockCategories.enProductType.DSH
                    && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                {
                    txtTotalPrice.Text = (dTotalNetPriceSNP + dTotalNetPriceDSH + dTotalNetPriceSub).ToString("0.00");
                    txtDshTotalPrice.Text = (dTotalNetPriceSNP + dTotalNetPriceDSH + dTotalNetPriceSub).ToString("0.00");
                }

                // HSPRV shows only its own header, and NC shows only the NC header, placed in the
                // DSH total box.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.clsInterlockCategories.enProductType.HSPRV)
                    txtHSPRVTotalPrice.Text = dTotalNetPriceHSPRV.ToString("0.00");
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.clsInterlockCategories.enProductType.NC)
                    txtDshTotalPrice.Text = dTotalNetPriceSub.ToString("0.00");

                //Available on the SNPTabPage
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct && (clsGlobalVariables.objclsGlobalVariables.G_iProductType != (int)clsGlobalVariables.clsInterlockCategories.enProductType.HSPRV))
                {
                    // The DSH quote is the conversion factor times the DSH total, for example 1.2
                    // × 175.00 = 210.00; a factor of exactly "0" skips the multiplication, but
                    // "0.000" passes and yields 0.00.
                    if (txtCurrencyConversionFactor.Text != "" && txtCurrencyConversionFactor.Text != "0" && txtDshTotalPrice.Text != string.Empty)
                    {
                        txtCurrencyForQuote.Text = (Convert.ToDouble(Convert.ToDouble(txtCurrencyConversionFactor.Text) * Convert.ToDouble(txtDshTotalPrice.Text))).ToString("0.00");
                    }
                    sColName = "ConvertedTotalNetPrice";
                    SavePricingAttributes(txtCurrencyForQuote, sColName);


                    // In this branch the control valve flag is already set, so the CV quote is
                    // recomputed only while tab 1 is selected.
                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct && docTabPricing.SelectedIndex == 1)
                    {
                        if (txtCVCurrencyConversion.Text != string.Empty && txtCVCurrencyConversion.Text != "0" && txtTotalPrice.Text != string.Empty)
                        {
                            txtCvQuoteforCurrency.Text = (Convert.ToDouble(Convert.ToDouble(txtCVCurrencyConversion.Text) * Convert.ToDouble(txtTotalPrice.Text))).ToString("0.00");
                        }

                    }
                    else if (!clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct && txtCVCurrencyConversion.Text != string.Empty && txtCVCurrencyConversion.Text != "0" && txtTotalPrice.Text != string.Empty)
                    {
                        txtCvQuoteforCurrency.Text = (Convert.ToDouble(Convert.ToDouble(txtCVCurrencyConversion.Text) * Convert.ToDouble(txtTotalPrice.Text))).ToString("0.00");
                    }
                    // The CV quote box is saved under the same column even when it was not
                    // recomputed, so its last shown value is what gets stored.
                    sColName = "ConvertedTotalNetPrice";
                    SavePricingAttributes(txtCvQuoteforCurrency, sColName);

                }
                else if (docTabPricing.SelectedIndex == 1)
                {
                    //Available on the CVTabPage
                    if (txtCVCurrencyConversion.Text != string.Empty && txtCVCurrencyConversion.Text != "0" && txtTotalPrice.Text != string.Empty)
                    {
                        // Tab 1 converts the control valve total with the CV conversion factor.
                        txtCvQuoteforCurrency.Text = (Convert.ToDouble(Convert.ToDouble(txtCVCurrencyConversion.Text) * Convert.ToDouble(txtTotalPrice.Text))).ToString("0.00");
                    }
                    sColName = "ConvertedTotalNetPrice";
                    SavePricingAttributes(txtCvQuoteforCurrency, sColName);
                }
                else if (docTabPricing.SelectedIndex == 0)
                {
                    if (txtCurrencyConversionFactor.Text != "" && txtCurrencyConversionFactor.Text != "0" && txtDshTotalPrice.Text != string.Empty)
                    {
                        // Tab 0 converts the DSH total with the DSH conversion factor.
                        txtCurrencyForQuote.Text = (Convert.ToDouble(Convert.ToDouble(txtCurrencyConversionFactor.Text) * Convert.ToDouble(txtDshTotalPrice.Text))).ToString("0.00");
                    }
                    sColName = "ConvertedTotalNetPrice";
                    SavePricingAttributes(txtCurrencyForQuote, sColName);
                }
                else if (docTabPricing.SelectedIndex == 2)
                {
                    // Tab 2 tests the factor numerically, so "0.000" is skipped as well as "0".
                    if (txtHSPRVCurrencyConversionFactor.Text != "" && Convert.ToDouble(txtHSPRVCurrencyConversionFactor.Text) != 0 && txtHSPRVTotalPrice.Text != string.Empty)
                    {
                        txtHSPRVQuoteForCurrency.Text = (Convert.ToDouble(Convert.ToDouble(txtHSPRVCurrencyConversionFactor.Text) * Convert.ToDouble(txtHSPRVTotalPrice.Text))).ToString("0.00");
                    }
                    sColName = "ConvertedTotalNetPrice";
                    // An empty IsMultiValve counts as false; a multi-valve line saves through
                    // SaveHSPRVPricingAttributes instead.
                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                    {
                        SaveHSPRVPricingAttributes(txtHSPRVQuoteForCurrency, sColName);
                    }
                    else
                    {
                        SavePricingAttributes(txtHSPRVQuoteForCurrency, sColName);
                    }
                }

                // This section only ever sets status 0, when the selected tab's conversion factor
                // is zero; it never restores status 1.
                if (!clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct && clsGlobalVariables.objclsGlobalVariables.G_iProductType != (int)clsGlobalVariables.clsInterlockCategories.enProductType.HSPRV)
                    {
                        if (docTabPricing.SelectedIndex == 1)
                        {
                            // Both the text "0" and any text that parses to zero, such as "0.000",
                            // mark the tab.
                            if (txtCVCurrencyConversion.Text != "" && (txtCVCurrencyConversion.Text == "0" || Convert.ToDouble(txtCVCurrencyConversion.Text) == 0))
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, docTabPricing.SelectedTab.Name);
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                            }
                        }
                        else if (docTabPricing.SelectedIndex == 0 && txtCurrencyConversionFactor.Text != "" && (txtCurrencyConversionFactor.Text == "0" || Convert.ToDouble(txtCurrencyConversionFactor.Text) == 0))
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, docTabPricing.SelectedTab.Name);
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                        }
                    }
                    else if (clsAttributeInfo.dsLineItem.Tables.Contains("NCPRICING"))
                    {
                        // For NC pricing only the exact texts "0" and "0.000" are caught, so
                        // "0.00" does not mark the tab.
                        if (txtCurrencyConversionFactor.Text != "" && (txtCurrencyConversionFactor.Text == "0.000" || txtCurrencyConversionFactor.Text == "0"))
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, docTabPricing.SelectedTab.Name);
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                        }
                    }
                    else if (clsAttributeInfo.dsLineItem.Tables.Contains("HSRVPRICING"))
                    {
                        // HSPRV pricing status is delegated to SetPricingStatus_HSPRV.
                        SetPricingStatus_HSPRV();
                    }
                    else                    
                    {
                        // The HSPRV product type is excluded here; it falls through without any
                        // status change.
                        if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != (int)clsGlobalVariables.clsInterlockCategories.enProductType.HSPRV)
                        {

                            if (docTabPricing.SelectedIndex == 1)
                            {
                                if (txtCVCurrencyConversion.Text != "" && (txtCVCurrencyConversion.Text == "0" || Convert.ToDouble(txtCVCurrencyConversion.Text) == 0))
                                {
                                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, docTabPricing.SelectedTab.Name);
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                                }
                            }
                            else if (docTabPricing.SelectedIndex == 0 && txtCurrencyConversionFactor.Text != "")
                            {
                                if (txtCurrencyConversionFactor.Text == "0" || Convert.ToDouble(txtCurrencyConversionFactor.Text) == 0)
                                {
                                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, docTabPricing.SelectedTab.Name);
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                                }
                            }
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                // The method name is passed as a literal string here, so renaming the method
                // leaves the logged name unchanged.
                frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "CalcTotalNetPrice"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "CalcTotalNetPrice");
            }
        }
        #endregion
    }
}
