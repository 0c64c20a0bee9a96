/*
 * Computes net prices for the standard and custom pricing grids, sums them into a charge-total
 * text box, persists the tab's totals, and looks up list prices. CalculatePrice and
 * CalculateCustomePrice first read a discount percentage and, for product type 107, a markup
 * percentage from combos and text boxes. They then rewrite price columns of the grid's DataTable
 * row by row, accumulate NetPrice, write the total and, unless IsDataLoading, call SaveTotals.
 * SaveTotals chooses which set of total text boxes to store from docTabPricing.SelectedIndex.
 * GetListPrice builds a query, decrypts its result and returns either a two-decimal price or a
 * "CF*"/"RNF*" marker, which CalculatePrice later checks for.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Management;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using MelvoLin;
using SmartSelect;
using System.Net.NetworkInformation;
using C1.Win.C1FlexGrid;
using System.Windows.Forms.VisualStyles;
using System.IO.Compression;
using System.Web;
using System.Net.Mail;
using System.Net.Mime;
using System.Security.Cryptography;
using System.Linq;

namespace SmartSelect
{
    /// <summary>
    /// FORM TYPE          : Pricing Form.
    /// </summary>
    public partial class frmPricing : Form
    {
        #region Function
        /// <summary>
        /// Rewrites the rows of dtGridSource in place and returns the NetPrice sum as an
        /// unformatted double string, such as "1147.5". When bInCalcPrice is set, nothing is
        /// computed and "0" is returned. After an exception, the return value holds the sum of the
        /// rows finished before the failure.
        /// </summary>
        public string CalculatePrice(DataTable dtGridSource, ref C1.Win.C1TrueDBGrid.C1TrueDBGrid grdPrice,
            ref C1.Win.C1List.C1Combo cboDisType, ref C1.Win.C1List.C1Combo cboDisAppOn,
            ref TextBox txtChTotal, ref TextBox txtDisc)
        {

            // This call sits before the bInCalcPrice guard, so it runs even when the calculation
            // is skipped.
            this.SetTableName1();
            double dblValue = 0;
            bool bPricePending = false;
            double double_Disc = 0;
            double double_HSPRVMarkup = 0;
            if (!bInCalcPrice)
            {
                // The discount percentage applies only to the AdderSurcharge discount type and
                // only when the apply-on value is Charge or Both. An empty text box counts as 0.
                // This parse runs before the try block, so non-numeric text in txtDisc throws to
                // the caller instead of reaching the catch.
                if (cboDisType.SelectedValue != null && Convert.ToInt32(cboDisType.SelectedValue.ToString()) == (int)enumDiscountType.AdderSurcharge)
                {
                    if ((cboDisAppOn.SelectedValue != null && (int)cboDisAppOn.SelectedValue == (int)enumDiscountApplyOn.Charge) ||
                        (cboDisAppOn.SelectedValue != null && (int)cboDisAppOn.SelectedValue == (int)enumDiscountApplyOn.Both))
                    {
                        double_Disc = Convert.ToDouble(((txtDisc.Text.Trim() == "") ? "0" : txtDisc.Text));
                    }
                    // Accessories-only discounts do not affect these charge rows, so the
                    // percentage stays at zero.
                    if (cboDisAppOn.SelectedValue != null && (int)cboDisAppOn.SelectedValue == (int)enumDiscountApplyOn.Accessories)
                        double_Disc = 0;
                }
                 // The markup follows the same Charge/Both rule but reads cboHSPRVMarkupAppOn and
                 // txtHSPRVMarkup. It is forced to 0 for every product type other than 107, which
                 // makes the markup step below add nothing.
                 if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                 {
                     if ((cboHSPRVMarkupAppOn.SelectedValue != null && (int)cboHSPRVMarkupAppOn.SelectedValue == (int)enumDiscountApplyOn.Charge) ||
                         (cboHSPRVMarkupAppOn.SelectedValue != null && (int)cboHSPRVMarkupAppOn.SelectedValue == (int)enumDiscountApplyOn.Both))
                     {
                         double_HSPRVMarkup = Convert.ToDouble(((txtHSPRVMarkup.Text.Trim() == "") ? "0" : txtHSPRVMarkup.Text));
                     }
                     if (cboHSPRVMarkupAppOn.SelectedValue != null && (int)cboHSPRVMarkupAppOn.SelectedValue == (int)enumDiscountApplyOn.Accessories)
                         double_HSPRVMarkup = 0;
                 }
                 else
                     double_HSPRVMarkup = 0;
                try
                {
                    string sAccLineAttribute = string.Empty;
                    // With a null table the loop is skipped, the total becomes "0.00", and the
                    // grid keeps its current DataSource.
                    if (dtGridSource != null)
                    {
                        sAccLineAttribute = string.Empty;
                        for (int i = 0; i < dtGridSource.Rows.Count; i++)
                        {
                        
                            if (dtGridSource.Rows[i][ePricingGrid.Discount.ToString()].ToString().Trim().Length == 0)
                            {
                                dtGridSource.Rows[i][ePricingGrid.Discount.ToString()] = 0;
                            }
                            // A ListPrice holding a "CF" or "RNF" marker from GetListPrice has no
                            // numeric value. A CNPrice the user already entered is kept. If
                            // CNPrice is empty, it stays empty and bPricePending is set, which
                            // later forces the total to "0.00" and skips saving.
                            if (dtGridSource.Rows[i][ePricingGrid.ListPrice.ToString()].ToString().Contains("CF") || dtGridSource.Rows[i][ePricingGrid.ListPrice.ToString()].ToString().Contains("RNF"))
                            {
                                if (dtGridSource.Rows[i][ePricingGrid.CNPrice.ToString()].ToString().Trim().Length == 0)
                                {
                                    dtGridSource.Rows[i][ePricingGrid.CNPrice.ToString()] = "";
                                    bPricePending = true;

                                }
                            }
                            else
                            {
                                // For numeric list prices, CNPrice = ListPrice × multiplier, using
                                // txtHSPRVCnMulti for product type 107 and txtCNMultiplier
                                // otherwise. For example, 1000 × 0.45 gives "450.00".
                                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                                    dtGridSource.Rows[i][ePricingGrid.CNPrice.ToString()] = (Convert.ToDouble(dtGridSource.Rows[i][ePricingGrid.ListPrice.ToString()].ToString()) * Convert.ToDouble(txtHSPRVCnMulti.Text)).ToString("0.00");
                                else
                                    dtGridSource.Rows[i][ePricingGrid.CNPrice.ToString()] = (Convert.ToDouble(dtGridSource.Rows[i][ePricingGrid.ListPrice.ToString()].ToString()) * Convert.ToDouble(txtCNMultiplier.Text)).ToString("0.00");
                            }
                            // Rows whose CNPrice is "." are skipped entirely and add nothing to
                            // the total. An empty CNPrice is treated as 0 in the formulas below.
                            if (dtGridSource.Rows[i][ePricingGrid.CNPrice.ToString()].ToString() != ".")
                            {
                                // With an adder/surcharge discount, NetPrice = CN − CN × Disc /
                                // 100 and the row's Discount column is ignored, so CN 450 with
                                // Disc 10 gives 405.00. Otherwise NetPrice = CN × (100 − row
                                // Discount) / 100, so 450 with Discount 20 gives 360.00.
                                if (cboDisType.SelectedValue != null && Convert.ToInt32(cboDisType.SelectedValue.ToString()) == (int)enumDiscountType.AdderSurcharge && double_Disc != 0)
                                {
                                    dtGridSource.Rows[i][ePricingGrid.NetPrice.ToString()] =
                                        (Convert.ToDouble(dtGridSource.Rows[i][ePricingGrid.CNPrice.ToString()].ToString() == "" ? "0" : dtGridSource.Rows[i][ePricingGrid.CNPrice.ToString()].ToString()) -
                                        (Convert.ToDouble(dtGridSource.Rows[i][ePricingGrid.CNPrice.ToString()].ToString() == "" ? "0" : dtGridSource.Rows[i][ePricingGrid.CNPrice.ToString()].ToString())) * double_Disc / 100).ToString("0.00");
                                }
                                else
                                {
                                    dtGridSource.Rows[i][ePricingGrid.NetPrice.ToString()] = ((Convert.ToDouble(dtGridSource.Rows[i][ePricingGrid.CNPrice.ToString()].ToString() == "" ? "0" : dtGridSource.Rows[i][ePricingGrid.CNPrice.ToString()].ToString()) * (100 - (Convert.ToDouble(dtGridSource.Rows[i][ePricingGrid.Discount.ToString()].ToString())))) / 100).ToString("0.00");
                                }
                                // DiscountedPrice captures the price after the discount but before
                                // the markup and the accessory quantity are applied.
                                dtGridSource.Rows[i][ePricingGrid.DiscountedPrice.ToString()] = Convert.ToDouble(dtGridSource.Rows[i][ePricingGrid.NetPrice.ToString()]).ToString("0.00");
                                // The markup is computed on CNPrice, not on the discounted price.
                                // For example, NetPrice 360 with CN 450 and markup 5 gives 360 +
                                // 22.5 = 382.50.
                                dtGridSource.Rows[i][ePricingGrid.NetPrice.ToString()] = (Convert.ToDouble(dtGridSource.Rows[i][ePricingGrid.NetPrice.ToString()].ToString() == "" ? "0" : dtGridSource.Rows[i][ePricingGrid.NetPrice.ToString()].ToString()) +
                                                         Convert.ToDouble(dtGridSource.Rows[i][ePricingGrid.CNPrice.ToString()].ToString() == "" ? "0" : dtGridSource.Rows[i][ePricingGrid.CNPrice.ToString()].ToString()) * double_HSPRVMarkup / 100).ToString("0.00");
                                // Only rows with a CNPrice are checked for accessory quantity.
                                // GetAttributeForCharge maps the ChargeID to an attribute name,
                                // and if that name is in AccAttributeArr, NetPrice is multiplied
                                // by GetAccessoriesQty for it. For example, a quantity of 3 turns
                                // 382.50 into 1147.50.
                                if (dtGridSource.Rows[i][ePricingGrid.CNPrice.ToString()].ToString().Length != 0)
                                {
                                    sAccLineAttribute = clsObjectClass.objclsPricing.GetAttributeForCharge(Convert.ToInt32(dtGridSource.Rows[i][ePricingGrid.ChargeID.ToString()].ToString()));
                                    if (clsObjectClass.objclsPricing.AccAttributeArr.Contains(sAccLineAttribute))
                                    {
                                        // Charge IDs 140 and 141 keep a quantity of 1 for brand 1,
                                        // and for brands 2 or 3 when the selected ValveModel is 9.
                                        // Every other brand and model combination uses the
                                        // accessory quantity.
                                        if (Convert.ToInt32(dtGridSource.Rows[i][ePricingGrid.ChargeID.ToString()]) == 140 || Convert.ToInt32(dtGridSource.Rows[i][ePricingGrid.ChargeID.ToString()]) == 141)
                                        {
                                            int iValvemodel = Convert.ToInt32(clsAttributeInfo.objAttributeInfo.GetAttributeInfo("SELECTION", "int", "ValveModel"));
                                            if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1 ||
                                               (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2 && iValvemodel == 9) ||
                                               (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 && iValvemodel == 9))
                                                dtGridSource.Rows[i][ePricingGrid.NetPrice.ToString()] = (1 * Convert.ToDouble(dtGridSource.Rows[i][ePricingGrid.NetPrice.ToString()].ToString())).ToString("0.00");
                                            else
                                                dtGridSource.Rows[i][ePricingGrid.NetPrice.ToString()] = (Convert.ToDouble(clsObjectClass.objclsPricing.GetAccessoriesQty(sAccLineAttribute)) * Convert.ToDouble(dtGridSource.Rows[i][ePricingGrid.NetPrice.ToString()].ToString())).ToString("0.00");
                                        }
                                        else
                                            dtGridSource.Rows[i][ePricingGrid.NetPrice.ToString()] = (Convert.ToDouble(clsObjectClass.objclsPricing.GetAccessoriesQty(sAccLineAttribute)) * Convert.ToDouble(dtGridSource.Rows[i][ePricingGrid.NetPrice.ToString()].ToString())).ToString("0.00");
                                    }
                                    sAccLineAttribute = null;
                                }
                                // ViewNetPrice is only the currency-formatted display copy. The
                                // total is summed from NetPrice itself.
                                dtGridSource.Rows[i][ePricingGrid.ViewNetPrice.ToString()] = ConvertToCurrency(dtGridSource.Rows[i][ePricingGrid.NetPrice.ToString()].ToString());
                                dblValue += Convert.ToDouble(dtGridSource.Rows[i][ePricingGrid.NetPrice.ToString()].ToString());
                            }
                        }
                    }
                    // A single row still awaiting a price zeroes the shown total and leaves both
                    // the saved totals and the configuration-changed flag untouched.
                    if (bPricePending)
                    {
                        txtChTotal.Text = "0.00";
                    }
                    else
                    {
                        // The change flag is set by comparing strings, so a text box holding "450"
                        // against a new total of "450.00" counts as a change. The flag is never
                        // set while data is loading.
                        if (!IsDataLoading && dblValue.ToString("0.00") != txtChTotal.Text)
                            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                        txtChTotal.Text = Convert.ToDouble(dblValue).ToString("0.00");
                        // SaveTotals persists its own text boxes for the current tab. Writing
                        // txtChTotal first matters when the caller passed one of those same boxes.
                        if (!IsDataLoading)
                            this.SaveTotals();
                    }
                    // The grid is rebound and restyled after every successful pass, including when
                    // the source was null and the DataSource stayed as it was.
                    if (dtGridSource != null)
                        grdPrice.DataSource = dtGridSource;
                    this.FormatGridStyle(ref grdPrice);

                }
                catch (Exception ex)
                {
                    // Any failure inside the loop leaves the rows processed so far rewritten. It
                    // is reported in a message box and logged instead of being rethrown.
                    frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "CalculatePrice"),
                                   frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    clsException.WriteErrorLog(ex, this.Name, "CalculatePrice");
                }
            }
            // The value is not formatted to two decimals here, unlike txtChTotal.Text.
            return dblValue.ToString();
        }

        /// <summary>
        /// Each tab stores its five totals under the same column names, but from different text
        /// boxes: index 1 uses the plain boxes, index 0 the Dsh boxes, and index 2 the HSPRV boxes.
        /// Any other tab index stores nothing. The sColName field is overwritten before each call
        /// and keeps the last name used after this method returns.
        /// </summary>
        private void SaveTotals()
        {
            if (docTabPricing.SelectedIndex == 1)
            {
                sColName = "ChargeTotal";
                this.SavePricingAttributes(txtChargeTotal, sColName);
                sColName = "OtherAdderTotal";
                this.SavePricingAttributes(txtOtherAdderTotal, sColName);
                sColName = "TotalUnitPrice";
                this.SavePricingAttributes(txtTotalUnitPrice, sColName);
                sColName = "DiscountedUnitPrice";
                this.SavePricingAttributes(txtNetTotalUnitPrice, sColName);
                sColName = "TotalNetPrice";
                this.SavePricingAttributes(txtTotalNetPrice, sColName);
            }
            if (docTabPricing.SelectedIndex == 0)
            {
                sColName = "ChargeTotal";
                this.SavePricingAttributes(txtDshChargeTotal, sColName);
                sColName = "OtherAdderTotal";
                this.SavePricingAttributes(txtDshOtherAdderTotal, sColName);
                sColName = "TotalUnitPrice";
                this.SavePricingAttributes(txtDshTotalUnitPrice, sColName);
                sColName = "DiscountedUnitPrice";
                this.SavePricingAttributes(txtDshNetTotalUnitPrice, sColName);
                sColName = "TotalNetPrice";
                this.SavePricingAttributes(txtDshTotalNetPrice, sColName);

                // On the first tab, steam-conditioning lines also store the Dsh total net price a
                // second time under LineTotalPrice.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enum_LineType.SteamConditioning)
                {
                    sColName = "LineTotalPrice";
                    this.SavePricingAttributes(txtDshTotalNetPrice, sColName);
                }
            }
            if (docTabPricing.SelectedIndex == 2)
            {
                // IsMultiValve is read from the first LINEINDEX row, so that table needs at least
                // one row. An empty or DBNull value counts as false. Multi-valve lines go through
                // SaveHSPRVPricingAttributes and all others through SavePricingAttributes.
                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                {

                    sColName = "ChargeTotal";
                    this.SaveHSPRVPricingAttributes(txtHSPRVChargeTotal, sColName);
                    sColName = "OtherAdderTotal";
                    this.SaveHSPRVPricingAttributes(txtHSPRVOtherAdderTotal, sColName);
                    sColName = "TotalUnitPrice";
                    this.SaveHSPRVPricingAttributes(txtHSPRVTotalUnitPrice, sColName);
                    sColName = "DiscountedUnitPrice";
                    this.SaveHSPRVPricingAttributes(txtHSPRVNetTotalUnitPrice, sColName);
                    sColName = "TotalNetPrice";
                    this.SaveHSPRVPricingAttributes(txtHSPRVTotalNetPrice, sColName);
                }
                else
                {
                    sColName = "ChargeTotal";
                    this.SavePricingAttributes(txtHSPRVChargeTotal, sColName);
                    sColName = "OtherAdderTotal";
                    this.SavePricingAttributes(txtHSPRVOtherAdderTotal, sColName);
                    sColName = "TotalUnitPrice";
                    this.SavePricingAttributes(txtHSPRVTotalUnitPrice, sColName);
                    sColName = "DiscountedUnitPrice";
                    this.SavePricingAttributes(txtHSPRVNetTotalUnitPrice, sColName);
                    sColName = "TotalNetPrice";
                    this.SavePricingAttributes(txtHSPRVTotalNetPrice, sColName);
                }
            }
        }

        /// <summary>
        /// Works like CalculatePrice for the custom-price grid, but CNPrice is taken as entered:
        /// there is no list price, multiplier, per-row Discount, DiscountedPrice or accessory
        /// quantity. It does not call SetTableName1 and does not check dtGridSource for null. A
        /// null table throws inside the try and is reported through the message box.
        /// </summary>
        public string CalculateCustomePrice(DataTable dtGridSource, ref C1.Win.C1TrueDBGrid.C1TrueDBGrid grdCustPrice,
            ref C1.Win.C1List.C1Combo cboDisType, ref C1.Win.C1List.C1Combo cboDisAppOn,
            ref TextBox txtChTotal, ref TextBox txtDisc)
        {
            double dblValue = 0;
            bool bPricePending = false;
            double double_Disc = 0;
            double double_HSPRVMarkup = 0;
            if (!bInCalcPrice)
            {
                if (cboDisType.SelectedValue != null && Convert.ToInt32(cboDisType.SelectedValue.ToString()) == (int)enumDiscountType.AdderSurcharge)
                {
                    // The apply-on test is the reverse of CalculatePrice: the discount counts for
                    // Accessories or Both and is zeroed for Charge, so custom rows are treated as
                    // accessories.
                    if ((cboDisAppOn.SelectedValue != null && (int)cboDisAppOn.SelectedValue == (int)enumDiscountApplyOn.Accessories) ||
                        (cboDisAppOn.SelectedValue != null && (int)cboDisAppOn.SelectedValue == (int)enumDiscountApplyOn.Both))
                    {
                        double_Disc = Convert.ToDouble(((txtDisc.Text.Trim() == "") ? "0" : txtDisc.Text));
                    }
                    if (cboDisAppOn.SelectedValue != null && (int)cboDisAppOn.SelectedValue == (int)enumDiscountApplyOn.Charge)
                        double_Disc = 0;
                }
                 if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                 {
                     // The markup uses the same reversed rule, and it is zero for every product
                     // type except 107.
                     if ((cboHSPRVMarkupAppOn.SelectedValue != null && (int)cboHSPRVMarkupAppOn.SelectedValue == (int)enumDiscountApplyOn.Accessories) ||
                         (cboHSPRVMarkupAppOn.SelectedValue != null && (int)cboHSPRVMarkupAppOn.SelectedValue == (int)enumDiscountApplyOn.Both))
                     {
                         double_HSPRVMarkup = Convert.ToDouble(((txtHSPRVMarkup.Text.Trim() == "") ? "0" : txtHSPRVMarkup.Text));
                     }
                     if (cboHSPRVMarkupAppOn.SelectedValue != null && (int)cboHSPRVMarkupAppOn.SelectedValue == (int)enumDiscountApplyOn.Charge)
                         double_HSPRVMarkup = 0;
                 }
                 else
                     double_HSPRVMarkup = 0;
                try
                {
                    for (int i = 0; i < dtGridSource.Rows.Count; i++)
                    {
                        // A CNPrice of "." skips the row. An empty CNPrice is read as 0 in the
                        // formulas that follow.
                        if (dtGridSource.Rows[i][eCustomPricingGrid.CNPrice.ToString()].ToString() != ".")
                        {
                            // With an adder/surcharge discount, NetPrice = CN − CN × Disc / 100.
                            // Otherwise NetPrice is simply CNPrice, with no per-row discount.
                            if (cboDisType.SelectedValue != null && Convert.ToInt32(cboDisType.SelectedValue.ToString()) == (int)enumDiscountType.AdderSurcharge && double_Disc != 0)
                            {
                                dtGridSource.Rows[i][eCustomPricingGrid.NetPrice.ToString()] =
                                     (Convert.ToDouble(dtGridSource.Rows[i][eCustomPricingGrid.CNPrice.ToString()].ToString() == "" || dtGridSource.Rows[i][eCustomPricingGrid.CNPrice.ToString()].ToString() == "." ? "0" : dtGridSource.Rows[i][eCustomPricingGrid.CNPrice.ToString()].ToString())
                                    - Convert.ToDouble(dtGridSource.Rows[i][eCustomPricingGrid.CNPrice.ToString()].ToString() == "" || dtGridSource.Rows[i][eCustomPricingGrid.CNPrice.ToString()].ToString() == "." ? "0" : dtGridSource.Rows[i][eCustomPricingGrid.CNPrice.ToString()].ToString()) * double_Disc / 100).ToString("0.00");
                            }
                            else
                                dtGridSource.Rows[i][eCustomPricingGrid.NetPrice.ToString()] = Convert.ToDouble(dtGridSource.Rows[i][eCustomPricingGrid.CNPrice.ToString()].ToString() == "" || dtGridSource.Rows[i][eCustomPricingGrid.CNPrice.ToString()].ToString() == "." ? "0" : dtGridSource.Rows[i][eCustomPricingGrid.CNPrice.ToString()].ToString());

                            // The markup is added on CNPrice. For example, CN 200 with Disc 10
                            // gives 180, and a markup of 5 then adds 10, giving "190.00".
                            dtGridSource.Rows[i][eCustomPricingGrid.NetPrice.ToString()] =
                                (Convert.ToDouble(dtGridSource.Rows[i][eCustomPricingGrid.NetPrice.ToString()].ToString() == ""
                                || dtGridSource.Rows[i][eCustomPricingGrid.CNPrice.ToString()].ToString() == "."            
                                ? "0" : dtGridSource.Rows[i][eCustomPricingGrid.NetPrice.ToString()].ToString())
                               + Convert.ToDouble(dtGridSource.Rows[i][eCustomPricingGrid.CNPrice.ToString()].ToString() == ""
                                || dtGridSource.Rows[i][eCustomPricingGrid.CNPrice.ToString()].ToString() == "."
                                ? "0" : dtGridSource.Rows[i][eCustomPricingGrid.CNPrice.ToString()].ToString()) * double_HSPRVMarkup / 100).ToString("0.00");


                            dblValue += Convert.ToDouble(dtGridSource.Rows[i][eCustomPricingGrid.NetPrice.ToString()].ToString());
                            dtGridSource.Rows[i][eCustomPricingGrid.ViewNetPrice.ToString()] = ConvertToCurrency(dtGridSource.Rows[i][eCustomPricingGrid.NetPrice.ToString()].ToString());
                        }
                    }

                    if (bPricePending)
                    {
                        txtChTotal.Text = "0.00";
                    }
                    else
                    {
                        // The same rules as CalculatePrice apply here: the flag is set only
                        // outside data loading when the formatted total differs from the box, and
                        // the totals are saved only outside data loading.
                        if (!IsDataLoading && dblValue.ToString("0.00") != txtChTotal.Text)
                            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                        txtChTotal.Text = Convert.ToDouble(dblValue).ToString("0.00");
                        if (!IsDataLoading)
                            this.SaveTotals();
                    }
                    // The custom grid is always rebound to the rewritten table and restyled with
                    // the custom formatter.
                    grdCustPrice.DataSource = dtGridSource;
                    this.FormatCustomGridStyle(ref grdCustPrice);


                }
                catch (Exception ex)
                {
                    frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "CalculateCustomePrice"),
                                   frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    clsException.WriteErrorLog(ex, this.Name, "CalculateCustomePrice");
                }
            }
            return dblValue.ToString();
        }

        /// <summary>
        /// Returns the list price for one model and charge as a "0.00" string, the marker "CF*" or
        /// "RNF*", or an empty string if an exception occurred before any value was found.
        /// CalculatePrice looks for these markers in the ListPrice column.
        /// </summary>
        public string GetListPrice(string sModelId, string sChargeId)
        {
            string sValue = string.Empty; string sPriceTable = ""; string sAttributeTable = ""; string sAccessoryAttributeTable = "";
            string sBrand = string.Empty;
            // Tab 0 reads the Dsh selection and accessory tables, and tab 1 reads the standard
            // ones. Any other tab leaves both table names empty, unless the steam-conditioning
            // override below replaces the attribute table.
            if (docTabPricing.SelectedIndex == 0)
            {
                sAttributeTable = clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
                sAccessoryAttributeTable = clsGlobalVariables.objclsGlobalVariables.sDSHAccessories;
            }
            else if (docTabPricing.SelectedIndex == 1)
            {
                sAttributeTable = clsGlobalVariables.objclsGlobalVariables.sSelection;
                sAccessoryAttributeTable = clsGlobalVariables.objclsGlobalVariables.sAccessories;
            }
            if (sModelId == ((int)enum_ProductType.SteamConditioning).ToString())
                sAttributeTable = clsGlobalVariables.objclsGlobalVariables.sNCSELECTION;
            sBrand = Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sAttributeTable, "int", "ProductBrand"));
            // The first matching branch decides the pricing table. Model "7" gives Mallard
            // whatever the brand, model "9" with brand "1" gives Leslie, and a model outside the
            // listed ids with brand "3" gives RTK. If nothing matches, the name stays empty and
            // the query reads from "Pricing__L".
            if (sModelId == "1" || sModelId == "2" || sModelId == "3" || sModelId == "4" || sModelId == "13" || sModelId == "12" || sModelId == "10" || sModelId == "11" || (sModelId == ((int)enum_ProductType.SteamConditioning).ToString() && sBrand == "1"))
            {
                sPriceTable = "Leslie";
            }
            else if (sModelId == "7" || sModelId == "8" || sModelId == "5" || sModelId == "6" || (sModelId == ((int)enum_ProductType.SteamConditioning).ToString() && sBrand == "2"))
            {
                sPriceTable = "Mallard";
            }
            else if (sModelId == ((int)enum_ProductType.SteamConditioning).ToString() && (sBrand == "100"))
            {
                sPriceTable = "NCOther";
            }
            else if (sModelId == "9" && sBrand == "1")
            {
                sPriceTable = "Leslie";
            }
            else if (sModelId == "9" && sBrand == "2")
            {
                sPriceTable = "Mallard";
            }
            else if (sBrand == "3")
            {
                sPriceTable = "RTK";
            }
            else if (sBrand == "5")
            {
                sPriceTable = "Pibiviesse";
            }
            // Each dependency adds a parenthesised condition followed by " AND ". The ChargeId
            // clause appended last closes the chain, and AddCustomCodition's text is placed
            // between the last condition and that clause.
            string sQuery = "SELECT LP FROM Pricing_" + sPriceTable + "_L WHERE";
            try
            {
                string sDependencyAttrName = string.Empty;
                string sAttributeOptionId = string.Empty;
                // Each dependency row gives AttributeColName, which says where to read the
                // selected option, and AttributeIDColName, which is the pricing-table column it is
                // compared against.
                dtDependency = clsObjectClass.objclsPricing.GetChargeDependency(sModelId, sChargeId);
                for (int i = 0; i < dtDependency.Rows.Count; i++)
                {
                    sDependencyAttrName = dtDependency.Rows[i]["AttributeColName"].ToString();
                    // For RTK-brand models 14, 16, 17 and 18 on charge 165, position feedback is
                    // read from the actuator table when ACTTYPE is "12" or "14", and from the
                    // accessory table for any other actuator type.
                    if ((sModelId == "14" || sModelId == "16" || sModelId == "17" || sModelId == "18") &&
                        sBrand == ((int)enum_BrandList.RTK).ToString() && sChargeId == "165" && sDependencyAttrName == "Pos_PositionFeedback")
                    {
                        sAttributeOptionId = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuatorTableName, "string", "ACTTYPE");
                        if (sAttributeOptionId == "12" || sAttributeOptionId == "14")
                        {
                            sDependencyAttrName = "PositionFeedback";
                            sAttributeOptionId = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuatorTableName, "string", sDependencyAttrName);
                        }
                        else
                        {
                            sAttributeOptionId = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sAccessoryAttributeTable, "string", sDependencyAttrName);
                        }
                    }
                    else if (ActAttributeArr.Contains(sDependencyAttrName.ToUpper()))
                    {
                        sAttributeOptionId = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuatorTableName, "string", sDependencyAttrName);
                        if (sDependencyAttrName.ToUpper() == "ACTTYPE" && sAttributeOptionId == "")
                            sAttributeOptionId = "0";
                        if (sDependencyAttrName.ToUpper() == "EMERGENCYCLOSINGUNIT" && sAttributeOptionId == "")
                            sAttributeOptionId = "0";
                       
                        if (sDependencyAttrName.ToUpper() == "ANTICONDENSATIONHEATER" && sAttributeOptionId == "")
                            sAttributeOptionId = "0";
                    }
                    else if (clsObjectClass.objclsPricing.AccAttributeArr.Contains(sDependencyAttrName))
                    {
                        sAttributeOptionId = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sAccessoryAttributeTable, "string", sDependencyAttrName);                        
                    
                    }
                    else if (sDependencyAttrName == "OrificePipeSizeId")
                    {
                        // The orifice size comes from the project database for the current line
                        // index. A null result becomes "-1".
                        sql = "";
                        sql = "SELECT OrificePipeSizeId FROM SERVICECONDITION_ORIFICEPLATE WHERE LineIndexId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                        object objVal = clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString); ;
                        if (objVal != null)
                            sAttributeOptionId = objVal.ToString();                            
                        else
                            sAttributeOptionId = "-1";
                    }
                    else if (sModelId == ((int)enum_ProductType.SteamConditioning).ToString())
                    {
                        // Other steam-conditioning dependencies always use the fixed option id
                        // "106".
                        sAttributeOptionId = "106";
                    }
                    else if (sDependencyAttrName.ToUpper() == "ORDERCODE")
                    {
                        // Only models 17 and 18 take an order-code prefix: 5 characters, or 7 for
                        // model 18 on charge 101. Other models stay empty and fall to "-1".
                        // Substring throws when the order code is shorter than the prefix.
                        sAttributeOptionId = "";
                        string sOrdercode = Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sAttributeTable, "string", "OrderCode"));
                        if (sOrdercode != "")
                        {
                            if (sModelId == "17")
                                sAttributeOptionId = sOrdercode.Substring(0, 5);
                            else if (sModelId == "18")
                            {
                                if (sChargeId == "101")
                                    sAttributeOptionId = sOrdercode.Substring(0, 7);
                                else
                                    sAttributeOptionId = sOrdercode.Substring(0, 5);
                            }
                            // With actuator type "5", the first two characters are replaced by
                            // "PV", so "AB123" becomes "PV123".
                            if (!string.IsNullOrEmpty(sAttributeOptionId) && clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuatorTableName, "string", "ACTTYPE") == "5")
                                sAttributeOptionId = sAttributeOptionId.Remove(0, 2).Insert(0, "PV");
                        }
                    }
                    else
                    {
                        sAttributeOptionId = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sAttributeTable, "string", sDependencyAttrName);
                    }
                    // A missing or "NULL" option becomes "-1", so only the table's wildcard rows
                    // can match this condition.
                    if (string.IsNullOrWhiteSpace(sAttributeOptionId) || sAttributeOptionId.ToUpper() == "NULL")
                    {
                        sAttributeOptionId = "-1";
                    }
                    // Order codes are compared as quoted text, with single quotes doubled, against
                    // the code or '-1'. Other options are inserted unquoted, so they must be
                    // numeric. For example, "(SizeId=5 OR SizeId=-1) AND ".
                    if (sDependencyAttrName.ToUpper() == "ORDERCODE")
                    {
                        sQuery = sQuery + "(" + dtDependency.Rows[i]["AttributeIDColName"].ToString() + "='" + sAttributeOptionId.Replace("'", "''");
                        sQuery = sQuery + "' OR " + dtDependency.Rows[i]["AttributeIDColName"].ToString() + "='-1'";
                    }
                    else
                    {
                        sQuery = sQuery + "(" + dtDependency.Rows[i]["AttributeIDColName"].ToString() + "=" + sAttributeOptionId;
                        // For valve models 10 to 13, the wildcard value in the table is -2 instead
                        // of -1. sValveModelID must parse as an integer, or this line throws.
                        if (Convert.ToInt32(sValveModelID) == 13 || Convert.ToInt32(sValveModelID) == 12 ||
                            Convert.ToInt32(sValveModelID) == 11 || Convert.ToInt32(sValveModelID) == 10)
                        {
                            sQuery = sQuery + " OR " + dtDependency.Rows[i]["AttributeIDColName"].ToString() + "=-2";
                        }
                        else
                        {
                            sQuery = sQuery + " OR " + dtDependency.Rows[i]["AttributeIDColName"].ToString() + "=-1";
                        }
                    }

                    sQuery += ") AND ";
                    sDependencyAttrName = null;
                    sAttributeOptionId = null;
                }
                sQuery += AddCustomCodition(sModelId, sChargeId);
                sQuery = sQuery + " ChargeId = " + sChargeId;
                // DoEvents lets the form process pending window messages before and after the
                // possibly slow query.
                Application.DoEvents();
                sValue = clsObjectClass.objclsPricing.GetListPriceValue(sQuery);
                Application.DoEvents();
                // Stored values are decrypted with Decrypt_MD5 before they are read. Charge 148 is
                // always "CF*" whatever the lookup returned, and an empty result, meaning no
                // matching row or value, becomes "RNF*".
                if (!string.IsNullOrEmpty(sValue))
                    sValue = clsObjectClass.objclsRegistration.Decrypt_MD5(sValue, true);
                if (sChargeId == "148")
                    sValue = "CF*";
                else if (sValue.Trim().Length == 0)
                    sValue = "RNF*";
                else if (sValue.Equals("-2") || sValue.Contains("RNF"))
                    sValue = "RNF*";
                else if (sValue.Contains("CF") || sValue.Equals("-1"))
                    sValue = "CF*";

                /* 
                    If LP=-1 then LP="CF"
                    If LP=-2 then LP="RNF"
                    If LP=CF then LP="CF"
                    If Lp=RNF then LP="RNF"
                     */
                if (sChargeId == "111")
                {
                    if (sModelId == "11" || sModelId == "12")
                    {
                        sValue = "0";
                    }
                }
            }
            catch (Exception ex)
            {
                // If an exception occurs, sValue keeps whatever it held at that point, possibly
                // undecrypted or unmapped text, and the method still goes on to the formatting
                // step.
                frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "GetListPrice"),
                                frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "GetListPrice");
            }
            // Numeric values are normalised to two decimals, so "1250" becomes "1250.00". This
            // conversion sits outside the try, so text that is neither a number nor a marker
            // throws to the caller.
            if (!string.IsNullOrEmpty(sValue) && sValue != "CF*" && sValue != "RNF*")
                sValue = Convert.ToDouble(sValue).ToString("0.00");
            return sValue;
        }

        #endregion
    }
}
