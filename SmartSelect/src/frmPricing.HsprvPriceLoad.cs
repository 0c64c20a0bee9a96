/*
 * Handles exchange-rate entry on the pricing form and loads the HSPRV line's price sheet. The two
 * double-click handlers ask for a new rate and write it to the project info form, to its
 * exchange-rate grid and to the PROJECTCURRENCY table. They then recompute the quote totals and
 * re-check the affected line items; the hover handlers show a hint only while the selected
 * currency differs from sCurrency. LoadHSPRVPrice sets sCurrency and builds the charge table,
 * calling GetHSPRVListPrice once per charge row. It then merges in saved or default values,
 * recalculates and saves the totals, and ends with SetHSPRVPricingFlags, which compares the new
 * total net price with sPrevTotalNetPrice. Most state sits in shared global objects, so the
 * selection dataset and the global line IDs must already be filled before these methods run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MelvoLin;
using C1.Win.C1TrueDBGrid;

namespace SmartSelect
{
    public partial class frmPricing : Form
    {
       

        /// <summary>
        /// Lets the user type the exchange rate for the control-valve currency in cboCurrency, and
        /// does so only when that currency differs from the quote currency sCurrency.
        /// </summary>
        private void txtCVCurrencyConversion_DoubleClick(object sender, EventArgs e)
        {
            // The project info form owns the rate grid and the line-item update methods called
            // below, so it is created on demand before anything else.
            if (SmartSelect.Classes.clsObjectClass.objfrmProjectInfo == null)
            {
                SmartSelect.Classes.clsObjectClass.frmProjectInfo_Instance();
            }
            // When the chosen currency equals the quote currency there is nothing to convert, and
            // the double-click does nothing.
            if (cboCurrency.Text.ToString() != sCurrency)
            {
                string sNewValue;
                sNewValue = txtCVCurrencyConversion.Text;
                // sNewValue is passed by ref: it starts as the current rate and holds the user's
                // entry when the dialog returns OK; on any other result nothing is changed.
                if (MelvoLin.clsCommon.InputBoxForPricing("Currency Exchange Rate", "NOTE: Changing the Currency Exchange Rate affects all applicable line items in the project file.", ref sNewValue, cboCurrency.Text, sCurrency) == DialogResult.OK)
                {
                    double dRate;
                    // Blank or non-numeric input shows an error and reopens the prompt by calling
                    // this handler again, so the user is asked until a number is given or the
                    // dialog is cancelled; the return then stops the outer call from going on with
                    // the rejected text.
                    if (sNewValue.Trim() == string.Empty || !double.TryParse(sNewValue, out dRate))
                    {
                        frmMsgBox.Show("Please enter Currency Exchange Rate", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        txtCVCurrencyConversion_DoubleClick(sender, e);
                        return;
                    }
                    string sql = string.Empty;

                    // The text box keeps the text exactly as typed, while the database below
                    // receives dRate formatted with the invariant culture.
                    txtCVCurrencyConversion.Text = sNewValue;
                    // In a project holding both control valves and products, the products quote
                    // box on the Products tab first takes the raw rate text and may be replaced by
                    // the computed quote further down.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct && docTabPricing.SelectedIndex == (int)eCurrencyTab.Products)
                    {
                        txtCurrencyForQuote.Text = sNewValue;
                    }
                    // Unlocked line prices are updated with the new rate and then the
                    // exchange-rate grid is reloaded; the ExchangeRate cell of row 1 is written
                    // after the reload, so the entered text is what the cell finally holds.
                    SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.UpdateUnlockedLinePrices(sNewValue);
                    SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.LoadExchangeRateGrid();
                    SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.flxExchangeRate[1, "ExchangeRate"] = sNewValue;

                    // The rate is stored for the currency whose integer ID is
                    // cboCurrency.SelectedValue; under a comma-decimal culture, "1,25" parses to
                    // 1.25 and is written as 1.25, so the SQL always uses a period.
                    sql = "UPDATE PROJECTCURRENCY SET EXCHANGERATE = " + dRate.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE CURRENCYID =" + Convert.ToInt32(cboCurrency.SelectedValue).ToString();
                    SmartSelect.Classes.clsObjectClass.objCommon.ExecuteQuery(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                    // Control-valve quote = rate × total price, rounded to two decimals; for
                    // example, rate 1.1 and total 250 give 275.00. It is skipped when either box
                    // is empty.
                    if (txtCVCurrencyConversion.Text != string.Empty && txtTotalPrice.Text != string.Empty)
                    {
                        txtCvQuoteforCurrency.Text = Convert.ToDouble(Convert.ToDouble(txtCVCurrencyConversion.Text) * Convert.ToDouble(txtTotalPrice.Text)).ToString("0.00");
                    }
                    // The products quote is recomputed the same way, but only on the Products tab
                    // of a combined project.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct && docTabPricing.SelectedIndex == (int)eCurrencyTab.Products)
                    {
                        if (txtCurrencyConversionFactor.Text != string.Empty && txtDshTotalNetPrice.Text != string.Empty)
                        {
                            txtCurrencyForQuote.Text = Convert.ToDouble(Convert.ToDouble(txtCurrencyConversionFactor.Text) * Convert.ToDouble(txtDshTotalPrice.Text)).ToString("0.00");
                        }
                    }
                    // After any rate change the project info form re-checks its line items: first
                    // the locked ones against the changed quote currency, then the incomplete
                    // ones.
                    SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.InvalidateLockedLineItemOnCurrencyForQuoteChange();
                    SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.InvalidateIncompleteLineItem();
                }
            }
        }

        /// <summary>
        /// Shows the double-click hint at the box's top-left corner for 10000 ms, and only when a
        /// conversion exists for the selected currency.
        /// </summary>
        private void txtCVCurrencyConversion_MouseHover(object sender, EventArgs e)
        {
            if (cboCurrency.Text.ToString() != sCurrency)
            {
                supMandatoryTltp.Show("Double click to enter a Currency Exchange Rate.", this.txtCVCurrencyConversion, 0, 0, 10000);
            }
        }

        /// <summary>
        /// Hides the hint as soon as the pointer leaves, even if part of its 10-second display time
        /// remains.
        /// </summary>
        private void txtCVCurrencyConversion_MouseLeave(object sender, EventArgs e)
        {
            supMandatoryTltp.Hide();
        }

        /// <summary>
        /// Same hint for the products conversion box; this test uses cboCurrency, while the
        /// double-click handler for this box tests cboDshCurrency.
        /// </summary>
        private void txtCurrencyConversionFactor_MouseHover(object sender, EventArgs e)
        {
            if (cboCurrency.Text.ToString() != sCurrency)
            {
                supMandatoryTltp.Show("Double click to enter a Currency Exchange Rate.", this.txtCurrencyConversionFactor, 0, 0, 10000);
            }
        }

        private void txtCurrencyConversionFactor_MouseLeave(object sender, EventArgs e)
        {
            supMandatoryTltp.Hide();
        }

        /// <summary>
        /// Lets the user type the exchange rate for the products currency in cboDshCurrency. It
        /// follows the control-valve handler and, on the Control Valves tab, also refreshes the
        /// pricing tab and line-item status.
        /// </summary>
        private void txtCurrencyConversionFactor_DoubleClick(object sender, EventArgs e)
        {
            // The current text is read first, so the prompt opens showing the rate already in the
            // box.
            string sNewValue;
            sNewValue = txtCurrencyConversionFactor.Text;
            if (SmartSelect.Classes.clsObjectClass.objfrmProjectInfo == null)
            {
                SmartSelect.Classes.clsObjectClass.frmProjectInfo_Instance();
            }
            if (cboDshCurrency.Text.ToString() != sCurrency)
            {
                // The prompt is labelled with cboCurrency and the project info form's user
                // currency rather than with cboDshCurrency and sCurrency.
                if (MelvoLin.clsCommon.InputBoxForPricing("Currency Exchange Rate", "NOTE: Changing the Currency Exchange Rate affects all applicable line items in the project file.", ref sNewValue, this.cboCurrency.Text, SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text) == DialogResult.OK)
                {
                    double dRate;
                    // Invalid input re-prompts by recursion, as in the control-valve handler; each
                    // rejected entry adds one nested call until a valid number or a cancel ends
                    // the chain.
                    if (sNewValue.Trim() == string.Empty || !double.TryParse(sNewValue, out dRate))
                    {
                        frmMsgBox.Show("Please enter Currency Exchange Rate.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        txtCurrencyConversionFactor_DoubleClick(sender, e);
                        return;
                    }
                    string sql = string.Empty;
                    txtCurrencyConversionFactor.Text = sNewValue;
                    SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.UpdateUnlockedLinePrices(sNewValue);
                    SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.LoadExchangeRateGrid();
                    SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.flxExchangeRate[1, "ExchangeRate"] = sNewValue;

                    // The rate is stored against the products currency ID taken from
                    // cboDshCurrency.
                    sql = "UPDATE PROJECTCURRENCY SET EXCHANGERATE = " + dRate.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE CURRENCYID =" + Convert.ToInt32(cboDshCurrency.SelectedValue).ToString();
                    SmartSelect.Classes.clsObjectClass.objCommon.ExecuteQuery(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                    // Products quote = conversion factor × total price, formatted to two decimals;
                    // for example, 0.9 × 1000 gives 900.00.
                    if (txtCurrencyConversionFactor.Text != "" && txtDshTotalNetPrice.Text != string.Empty)
                    {
                        txtCurrencyForQuote.Text = Convert.ToDouble(Convert.ToDouble(txtCurrencyConversionFactor.Text) * Convert.ToDouble(txtDshTotalPrice.Text)).ToString("0.00");
                    }
                    // On the Control Valves tab of a combined project, the control-valve quote is
                    // recomputed as well and, unless the line item is locked, the pricing status
                    // is reset from the total net price.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct && docTabPricing.SelectedIndex == (int)eCurrencyTab.ControlValves)
                    {
                        if (txtCVCurrencyConversion.Text != string.Empty && txtTotalPrice.Text != string.Empty)
                        {
                            txtCvQuoteforCurrency.Text = Convert.ToDouble(Convert.ToDouble(txtCVCurrencyConversion.Text) * Convert.ToDouble(txtTotalPrice.Text)).ToString("0.00");
                        }
                        if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                        {
                            // A positive total net price marks both the pricing tab and the line
                            // item's pricing status Yes; an empty, zero or negative total marks
                            // both No.
                            if (txtTotalNetPrice.Text.Trim() != "" && Convert.ToDouble(txtTotalNetPrice.Text) != 0 && Convert.ToDouble(txtTotalNetPrice.Text) != 0 && Convert.ToDouble(txtTotalNetPrice.Text) > 0)
                            {
                                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)eModule.Pricing, (int)eSetStatus.Yes, "docTabPagePricing");
                                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)eModule.Pricing, (int)eSetStatus.Yes);
                            }
                            else
                            {
                                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)eModule.Pricing, (int)eSetStatus.No, "docTabPagePricing");
                                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)eModule.Pricing, (int)eSetStatus.No);
                            }
                        }
                    }
                    SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.InvalidateLockedLineItemOnCurrencyForQuoteChange();
                    SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.InvalidateIncompleteLineItem();
                }
            }
        }

        #region "HSPRV"
        /// <summary>
        /// Loads and recalculates the HSPRV price sheet for the current line. It sets the quote
        /// currency, fills list prices from the price tables, merges them with stored or default
        /// values and saves the results, keeping the main window and pricing tabs disabled while it
        /// works.
        /// </summary>
        public void LoadHSPRVPrice()
        {
            try
            {
                if (SmartSelect.Classes.clsObjectClass.objfrmProjectInfo == null)
                {
                    SmartSelect.Classes.clsObjectClass.frmProjectInfo_Instance();
                }
                // The stored project currency ID is read up front, but it is used only when the
                // project info form has no user currency selected.
                string sQuery = "SELECT ProjectCurrency FROM PROJECTINFO";
                string iCurrencyID;
                iCurrencyID = Convert.ToString(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                // The quote currency comes from the project info combo when that combo has text;
                // otherwise it is looked up in CURRENCY_REF by the stored ID. Either way sCurrency
                // and the three quote labels are set here, and the rate handlers compare against
                // sCurrency.
                if (SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text != "")
                {
                    lblLogo.Text = "Currency for Quote (" + SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";
                    lblCurrencyForQuote.Text = "Currency for Quote (" + SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";
                    lblHSPRVCurrencyForQuote.Text = "Currency for Quote (" + SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";
                    sCurrency = SmartSelect.Classes.clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text;
                }
                else
                {
                    // An empty stored ID becomes "0" so the WHERE clause still has a value to
                    // compare.
                    if (iCurrencyID == "")
                    {
                        iCurrencyID = "0";
                    }
                    sQuery = "SELECT CURRENCYCODE FROM CURRENCY_REF WHERE CurrencyId =" + iCurrencyID;
                    sCurrency = Convert.ToString(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                    lblLogo.Text = "Currency for Quote (" + sCurrency + ")";
                    lblCurrencyForQuote.Text = "Currency for Quote (" + sCurrency + ")";
                    lblHSPRVCurrencyForQuote.Text = "Currency for Quote (" + sCurrency + ")";
                }
                // The net-price label gets a currency suffix only when an HSPRV currency is
                // chosen; otherwise it keeps its earlier text.
                if (cboHSPRVCurrency.Text != "")
                {
                    lblHSPRVNetTotalPrice.Text = "Total Net Price (" + cboHSPRVCurrency.Text + ")";
                }

                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetPricingStatusPerVersion();

                // If the brand's current pricing version differs from the version saved in the
                // pricing header and the line is not locked, the pricing status is set to No and
                // the global sStatus flag is raised; an empty brand or version skips this check.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows.Count > 0)
                {
                    object oValue = null;
                    oValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"];
                    string sBrandVersion = "";
                    string sSelectVersion = "";
                    if (oValue != null && oValue != DBNull.Value)
                    {
                        // ProductBrand goes through Convert.ToInt16, so it must hold a whole
                        // number within the short range, or the catch below handles the exception.
                        sBrandVersion = SmartSelect.Classes.clsObjectClass.objCommon.GetBrandPricingVersion(Convert.ToInt16(oValue.ToString()));
                    }
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sPrincingHdrTableName].Rows.Count > 0)
                    {
                        oValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sPrincingHdrTableName].Rows[0]["Version"];
                        if (oValue != null && oValue != DBNull.Value)
                        {
                            sSelectVersion = oValue.ToString();
                        }
                    }
                    if (sSelectVersion != "" && sBrandVersion != "" && sBrandVersion != sSelectVersion && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)eModule.Pricing, (int)eSetStatus.No);
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.sStatus = true;
                    }
                }


                SetTableName1();
                int CType = Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.ConversionFactor(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType));
                sQuery = "SELECT ExchangeRate FROM ProjectCurrency WHERE Rank = " + CType.ToString();
                Convert.ToString(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                // Each exit path re-enables the main window: the early return, the normal end and
                // the catch. The pricing tabs are re-enabled at the early return and after the
                // try/catch.
                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(false);
                docTabPricing.Enabled = false;

                // The pricing helper object is created on demand, because every charge, adder and
                // default value below comes from it.
                if (SmartSelect.Classes.clsObjectClass.objclsPricing == null)
                {
                    SmartSelect.Classes.clsObjectClass.clsPricing_Instance();
                }
                // bInFrmActivate is true only while ClearText may run.
                bInFrmActivate = true;
                string sPricingCharges;
                sPricingCharges = Convert.ToString((int)eSetTable.HSPRVPricing);
                // The pricing text boxes are cleared only when all three line-ID boxes (control
                // valve, products and HSPRV) hold a nonzero ID that differs from the current line
                // index.
                if ((txtLineId.Text != "0") && (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() != txtLineId.Text.ToString().Trim()) && (txtDshLineId.Text != "0") && (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() != txtDshLineId.Text.ToString().Trim()) && (txtHSPRVLineId.Text != "0") && (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() != txtHSPRVLineId.Text.ToString().Trim()))
                {
                    ClearText();
                }
                bInFrmActivate = false;
                // If the HSPRV grids were filled for another line, they are unbound so that line's
                // charges are not shown during the reload.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() != txtHSPRVLineId.Text.ToString().Trim())
                {
                    grdHSPRVPricing.DataSource = null;
                    if (grdHSPRVCustomPricing.DataSource != null)
                    {
                        grdHSPRVCustomPricing.DataSource = null;
                    }
                }
                // The current combo selections, the pricer's user name and the pricer's email are
                // passed to SavePricingAttributes before the default selections below are applied.
                sColName = "DiscountType";
                SavePricingAttributes(cboHSPRVDiscountType, sColName, false);
                sColName = "DiscountApplicableOn";
                SavePricingAttributes(cboHSPRVDiscAppOn, sColName, false);
                sColName = "CurrencyID";
                SavePricingAttributes(cboHSPRVCurrency, sColName, false);
                sColName = "PricedBy";
                sValue = SmartSelect.Classes.clsObjectClass.objclsPricing.GetProjectInfoUserName();
                SavePricingAttributes(sValue, sColName);
                sColName = "MarkupApplicableOn";
                SavePricingAttributes(cboHSPRVMarkupAppOn, sColName, false);

                // The registration object is created on demand because it supplies the email
                // parameter value.
                if (SmartSelect.Classes.clsObjectClass.objclsRegistration == null)
                {
                    SmartSelect.Classes.clsObjectClass.getclsRegistration_Instance();
                }
                sColName = "PricedByEmailID";
                sValue = SmartSelect.Classes.clsObjectClass.objclsRegistration.GetParamValue(MelvoLin.clsGlobalVariables.G_sEmailParamName);
                SavePricingAttributes(sValue, sColName);

                sValue = "";
                // For a line not yet shown on the HSPRV tab, discount type defaults to Percentage
                // and both applicable-on combos default to CVAdders; IsDataLoading is true only
                // while these three assignments run.
                if (txtHSPRVLineId.Text != MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString())
                {
                    IsDataLoading = true;
                    cboHSPRVDiscountType.SelectedIndex = (int)eDiscountType.Percentage;
                    cboHSPRVDiscAppOn.SelectedIndex = (int)eDiscountAppliedOn.CVAdders;
                    cboHSPRVMarkupAppOn.SelectedIndex = (int)eDiscountAppliedOn.CVAdders;
                    IsDataLoading = false;
                }
                // With sValveModelID "0" there is no model-specific price sheet. Only the
                // discount, the CN multiplier and the adder grids are loaded, all totals are
                // zeroed, and the method returns early.
                if (sValveModelID == "0")
                {
                    // Discount source: a new line (line ID 0) takes the project default unless
                    // pricing has changed, in which case the box is left as it is. A saved line
                    // takes the stored header discount when pricing is unchanged and a header row
                    // exists, and the project default when pricing has changed.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0)
                    {
                        if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged)
                        {
                            txtHSPRVDiscount.Text = SmartSelect.Classes.clsObjectClass.objclsPricing.GetProjectInfoDiscount();
                        }
                    }
                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID != 0)
                    {
                        if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged)
                        {
                            sql = "";
                            sql = "SELECT count(*) FROM HSRVPRICINGHDR WHERE LineIndexId = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                            if (Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString)) >= 1)
                            {
                                // The header's existence is checked in the database, but the value
                                // is read from row 0 of the in-memory HSRVPRICINGHDR table, so
                                // that table must already hold this line's header.
                                txtHSPRVDiscount.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["Discount"].ToString();
                            }
                        }                        
                        else
                        {
                            txtHSPRVDiscount.Text = SmartSelect.Classes.clsObjectClass.objclsPricing.GetProjectInfoDiscount();
                        }
                    }
                    txtHSPRVCnMulti.Text = SmartSelect.Classes.clsObjectClass.objclsPricing.GetProjectInfoCNMultiplier(Convert.ToString((int)eSetTable.HSPRVPricing));
                    SetAllTotalToZero();

                    rtxtHSPRVAuthReference.Text = "";

                    // Both grids are unbound before rebinding, so the new tables replace the old
                    // ones and the grid styles are applied again.
                    SmartSelect.Classes.clsObjectClass.objfrmPricing.grdHSPRVPricing.DataSource = null;
                    dtPricing = SmartSelect.Classes.clsObjectClass.objclsPricing.GetChargesApplicable(sValveModelID, sPricingCharges);
                    SmartSelect.Classes.clsObjectClass.objfrmPricing.grdHSPRVPricing.DataSource = dtPricing;
                    FormatGridStyle(ref grdHSPRVPricing);

                    SmartSelect.Classes.clsObjectClass.objfrmPricing.grdHSPRVCustomPricing.DataSource = null;
                    grdHSPRVCustomPricing.DataSource = SmartSelect.Classes.clsObjectClass.objclsPricing.GetCustomAdders(sValveModelID);
                    FormatCustomGridStyle(ref grdHSPRVCustomPricing);

                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(true);
                    // A return inside the try skips the statements after the try/catch, so the
                    // line ID and the pricing tab state have to be set here as well.
                    txtHSPRVLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                    docTabPricing.Enabled = true;
                    return;

                }
                // Main path: the model's applicable charges and custom adders are fetched, and the
                // line quantity is read from the HSPRV selection row, falling back to 1 when it is
                // empty.
                dtPricing = SmartSelect.Classes.clsObjectClass.objclsPricing.GetChargesApplicable(sValveModelID, sPricingCharges);
                grdHSPRVCustomPricing.DataSource = SmartSelect.Classes.clsObjectClass.objclsPricing.GetCustomAdders(sValveModelID);
                FormatCustomGridStyle(ref grdHSPRVCustomPricing);
                txtHSPRVLineQty.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSELECTION"].Rows[0][objAttributes.ID_Qty].ToString();

                if (txtHSPRVLineQty.Text == "")
                {
                    txtHSPRVLineQty.Text = "1";
                }
                sColName = "ItemQty";
                SavePricingAttributes(txtHSPRVLineQty, sColName);

                // Each charge row's ListPrice is filled by GetHSPRVListPrice, which returns a
                // two-decimal amount or one of the markers CF* or RNF*; DoEvents lets pending
                // window messages run between the per-row queries.
                for (int i = 0; i < dtPricing.Rows.Count; i++)
                {
                    dtPricing.Rows[i][ePricingGrid.ListPrice.ToString()] = GetHSPRVListPrice(sValveModelID, dtPricing.Rows[i][ePricingGrid.ChargeID.ToString()].ToString());
                    System.Windows.Forms.Application.DoEvents();
                }

                // Zero-value rows are removed here and again after AddFactoryNotesRule, so the
                // table bound to the grid is filtered after that rule as well.
                RemoveRecordsWithZeroVal(ref dtPricing);
                // How the table is merged: a new line goes through CompareData; a line already
                // shown on the HSPRV tab goes through CompareData1. A saved line whose stored
                // valve model differs is treated like a new line, and a saved line with the same
                // model is loaded from the database.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0)
                {
                    DisplayCombo();
                    DisplayDiscount();
                    CompareData(ref dtPricing, ref grdHSPRVPricing, ref grdHSPRVCustomPricing);
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID != 0)
                {
                    if ((txtHSPRVLineId.Text != "0") && (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() == txtHSPRVLineId.Text.ToString().Trim()))
                    {
                        DisplayCombo();
                        DisplayDiscount();
                        CompareData1(ref dtPricing, ref grdHSPRVPricing, ref grdHSPRVCustomPricing);
                    }
                    else
                    {
                        sql = "";
                        sql = "SELECT ValveModel FROM HSPRVSELECTION WHERE LineIndexId = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID.ToString();
                        // The stored ValveModel is compared as text with sValveModelID; when the
                        // two differ, the line goes through CompareData just like a new line.
                        if (SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString() != sValveModelID)
                        {
                            DisplayCombo();
                            DisplayDiscount();

                            CompareData(ref dtPricing, ref grdHSPRVPricing, ref grdHSPRVCustomPricing);
                        }
                        else
                        {
                            // IsDataLoading stays true after LoadFromDataBase; that flag is what
                            // can let the price calculation below be skipped for reloaded data.
                            IsDataLoading = true;
                            System.Windows.Forms.Application.DoEvents();
                            LoadFromDataBase(ref dtPricing);
                            System.Windows.Forms.Application.DoEvents();
                        }

                    }
                }

                AddFactoryNotesRule(ref dtPricing);
                RemoveRecordsWithZeroVal(ref dtPricing);
                grdHSPRVPricing.DataSource = dtPricing;
                FormatGridStyle(ref grdHSPRVPricing);

                // CalculatePrice is skipped only when IsDataLoading is true, at least two
                // HSRVPRICING rows exist for the line, and the charge total is neither "0" nor
                // "0.00". For example, a reloaded line with 5 rows and a total of 1200.00 keeps
                // that stored total.
                sql = "SELECT COUNT(1) FROM HSRVPRICING WHERE LineIndexId = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                int iCount = Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                if (IsDataLoading == false || iCount == 0 || iCount <= 1 || txtHSPRVChargeTotal.Text == "0" || txtHSPRVChargeTotal.Text == "0.00")
                {
                    CalculatePrice((DataTable)grdHSPRVPricing.DataSource, ref grdHSPRVPricing, ref cboHSPRVDiscountType, ref cboHSPRVDiscAppOn, ref txtHSPRVChargeTotal, ref txtHSPRVDiscount);
                }
                // The charge total is normalised to two decimals, with an empty box read as 0;
                // "1200" becomes "1200.00".
                txtHSPRVChargeTotal.Text = Convert.ToDouble(String.IsNullOrEmpty(txtHSPRVChargeTotal.Text) ? "0" : txtHSPRVChargeTotal.Text).ToString("0.00");
                // The custom adder total uses the same discount type, discount-applicable-on
                // setting and discount as the charges, and is written to txtHSPRVOtherAdderTotal.
                CalculateCustomPrice(ref cboHSPRVDiscAppOn, ref cboHSPRVDiscountType, ref txtHSPRVDiscount, ref txtHSPRVOtherAdderTotal, "HSRVPRICING");
                System.Windows.Forms.Application.DoEvents();

                // Grid values are written back for HSRVPRICING only after both totals are
                // computed; the line's total net price is then derived from the net unit price and
                // the quantity.
                UpdateSaveData(ref grdHSPRVPricing, "HSRVPRICING");
                UpdateCustomSaveData(ref grdHSPRVCustomPricing, "HSRVPRICING");
                System.Windows.Forms.Application.DoEvents();
                CalculateTotalNetPrice(txtHSPRVNetTotalUnitPrice.Text, txtHSPRVLineQty.Text.ToString(), ref txtHSPRVTotalNetPrice, ref docTabPageHSPRVPricing);
                CalcTotalNetPrice();
                // SetHSPRVPricingFlags compares the new total with sPrevTotalNetPrice, and the
                // HSPRV pricing status is set last, after all totals are known.
                SetHSPRVPricingFlags();
                SetPricingStatus_HSPRV();
                IsDataLoading = false;
                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(true);
            }
            catch (Exception ex)
            {
                // Any failure re-enables the main window and shows the message. The statements
                // after the catch still run, so even a failed load records this line as shown and
                // re-enables the tabs.
                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(true);
                frmMsgBox.Show("FrmPricing:LoadPriceHSPRV:-" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // The recorded line index is what later loads compare against to tell a reload of the
            // same line from a switch to another line.
            txtHSPRVLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
            docTabPricing.Enabled = true;
        }

        /// <summary>
        /// With brand pricing enabled, any numeric difference between the previous and current
        /// total net price (empty read as 0) raises the pricing-changed, configuration-changed and
        /// needs-validation flags. "500" and "500.00" count as equal and leave the flags alone;
        /// this method never clears them.
        /// </summary>
        public void SetHSPRVPricingFlags()
        {
            try
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
                {
                    if (Convert.ToDouble((!string.IsNullOrEmpty(sPrevTotalNetPrice) ? sPrevTotalNetPrice : "0")) != Convert.ToDouble((!string.IsNullOrEmpty(txtHSPRVTotalNetPrice.Text.Trim()) ? txtHSPRVTotalNetPrice.Text.Trim() : "0.00")))
                    {
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = true;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = true;
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("FrmPricing:SetHSPRVPricingFlags:-" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Builds a SELECT on the price table named by the charge-dependency rows, with one "column
        /// = value" condition for each row. It returns the list price as a two-decimal string, or
        /// CF* or RNF*.
        /// </summary>
        private string GetHSPRVListPrice(string valveModelID, string chargeID)
        {
            DataTable dtPriceChargeDependency = new DataTable();
            string sPriceListValue = String.Empty, attributeValue = String.Empty, sAttributeString = String.Empty;
            string sAttributeName = String.Empty, sTableName = String.Empty, sPolishedRodExtension = String.Empty;
            string sTable = "HSPRVSELECTION",tempID=string.Empty;

            try
            {
                // Material and cap type from the selection row, together with the model and the
                // charge, pick the dependency rows.
                string sMOC = Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSELECTION"].Rows[0]["MaterialsOfConstruction"]);
                string CapType = Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSELECTION"].Rows[0]["CapType"]);
                dtPriceChargeDependency = SmartSelect.Classes.clsObjectClass.objclsPricing.GetHSPRVChargeDependency(valveModelID, chargeID, sMOC,CapType);
              
                // With no dependency rows there is no price rule, and CF* is returned without
                // querying.
                if (dtPriceChargeDependency.Rows.Count <= 0)
                {
                    return "CF*";
                }
                // The table and the price column come from the first dependency row; the WHERE
                // conditions come from every row.
                sTableName = Convert.ToString(dtPriceChargeDependency.Rows[0]["TableName"]);
                sAttributeName = Convert.ToString(dtPriceChargeDependency.Rows[0]["ColumnName"]);
              
                sAttributeString = "SELECT " + sAttributeName + " FROM " + sTableName + " WHERE ";
                endConnectionTypeID=SmartSelect.Classes.clsObjectClass.objclsPricing.GetEndConnectionTypeID(Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSPRVSELECTION"].Rows[0]["EndConnectionFacingStyle"]));
                // For model 19's Hydroseal_BaseCharge with a threaded end connection, the
                // FlangeRatingID dependency row is removed so no flange-rating condition is added.
                // The [0] index needs such a row to exist; otherwise the exception goes to the
                // catch.
                if(Convert.ToInt32(valveModelID)==19 && sTableName=="Hydroseal_BaseCharge" && endConnectionTypeID==((int)EndConnectionType.Threaded))
                {
                    dtPriceChargeDependency.Rows.Remove(dtPriceChargeDependency.Select("AttributeIDColName = 'FlangeRatingID'")[0]);
                }

              
                for (int i = 0; i < dtPriceChargeDependency.Rows.Count; i++)
                {
                    
                    // Each row pairs a price-table column (AttributeIDColName) with a selection
                    // attribute (AttributeColName) whose current value is read from
                    // HSPRVSELECTION.
                    sAttributeName = Convert.ToString(dtPriceChargeDependency.Rows[i]["AttributeIDColName"]);
                    attributeValue = Convert.ToString(dtPriceChargeDependency.Rows[i]["AttributeColName"]);
                    sPolishedRodExtension = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sTable, "string", attributeValue);
                    // For model 19, charges 177 and 178 use the outlet ID derived from the
                    // InletxOutletSizes value instead of that value itself.
                    if (Convert.ToInt32(valveModelID) == 19)
                    {
                        if (chargeID == "177" || chargeID == "178")
                        {
                            if (attributeValue == "InletxOutletSizes")
                            {
                                sPolishedRodExtension = SmartSelect.Classes.clsObjectClass.objclsPricing.GetOutletID(Convert.ToInt32(sPolishedRodExtension)).ToString();
                            }
                        }
                    }
                    // For models 19 and 20, the end-connection condition uses the connection type
                    // ID looked up above rather than the facing-style value.
                    if (((Convert.ToInt32(valveModelID) == 19) && (attributeValue == "EndConnectionFacingStyle")) || ((Convert.ToInt32(valveModelID) == 20) && (attributeValue == "EndConnectionFacingStyle")))
                    {
                        sPolishedRodExtension = endConnectionTypeID.ToString();
                     
                    }
                    // A missing value ("NULL" in any letter case, or blank) becomes -1, so every
                    // condition still has a right-hand side.
                    if (sPolishedRodExtension.ToUpper() == "NULL" || sPolishedRodExtension.Trim() == string.Empty)
                    {
                        sPolishedRodExtension = "-1";
                    }
                    // Two rows give, for example, "SELECT P FROM T WHERE A = 3 AND B = -1 AND ",
                    // which is trimmed next.
                    sAttributeString += sAttributeName + " = " + sPolishedRodExtension + " AND ";
                }
                // Removing the last four characters drops the trailing "AND " after the final
                // condition.
                sAttributeString = sAttributeString.Substring(0, sAttributeString.Length - 4);
                System.Windows.Forms.Application.DoEvents();
                sPriceListValue = SmartSelect.Classes.clsObjectClass.objclsPricing.GetListPriceValue(sAttributeString);

                System.Windows.Forms.Application.DoEvents();
                // A non-empty result is passed through Decrypt_MD5 before it is interpreted.
                if (!string.IsNullOrEmpty(sPriceListValue))
                {
                    sPriceListValue = SmartSelect.Classes.clsObjectClass.objclsRegistration.Decrypt_MD5(sPriceListValue, true);
                }
                // The decoded text is mapped in order: "148" gives CF*; empty or containing RNF
                // gives RNF*; containing CF, or equal to "-1", gives CF*. RNF is tested before CF,
                // and any other text is kept as a price.
                if (sPriceListValue == "148")
                {
                    sPriceListValue = "CF*";
                }
                else if (sPriceListValue.Trim().Length == 0)
                {
                    sPriceListValue = "RNF*";
                }
                else if (sPriceListValue.Contains("RNF"))
                {
                    sPriceListValue = "RNF*";
                }
                else if (sPriceListValue.Contains("CF") || sPriceListValue.Equals("-1"))
                {
                    sPriceListValue = "CF*";
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and logged, and execution continues below with whatever value
                // was reached, which may still be empty.
                frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "GetHSPRVListPrice"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(ex, this.Name, "GetHSPRVListPrice");
            }
            if (!string.IsNullOrEmpty(sPriceListValue))
            {
                if (sPriceListValue != "CF*" && sPriceListValue!="RNF*")
                {
                    sPriceListValue = Convert.ToDouble(sPriceListValue).ToString("0.00");
                }
            }
            return sPriceListValue;
        }
        #endregion

    }
}
