/*
 * Loads saved pricing for the current line item into the pricing form and reconciles it with
 * freshly computed charge rows. LoadFromDataBase picks the header and detail pricing tables from
 * the active tab and product type. It then hands the header row to a per-tab loader; for product
 * type 106 on tab 0 that loader is LoadNCData. Next it mirrors the saved detail rows into the
 * shared dsLineItem table and rewrites the CN price and net price of each row in dtPricingData. It
 * finishes by totalling those rows, filling the custom-adder grid and the line total. Both methods
 * read and write shared form state: text boxes, sSelectionTableName, sPrevTotalNetPrice and
 * IsPricingSaved.
 */
using C1.Win.C1Command;
using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1SuperTooltip;
using C1.Win.C1TrueDBGrid;
using MelvoLin;
using SmartSelect.Classes;
using QuaroDor;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SmartSelect
{
    public partial class frmPricing : Form
    {
        #region Private variables

        #region ControlVariables

        #endregion //ControlVariables

        #endregion //PrivateVariables

        #region Methods
        /// <summary>
        /// Fills the tab 0 text boxes from row 0 of the header table, or from project-level
        /// defaults when the table is null or empty. Any exception, such as a non-numeric amount or
        /// a missing line-item row, stops loading at that field. It is then reported through the
        /// message box, so the boxes after that field keep their previous text.
        /// </summary>
        private void LoadNCData(DataTable dtPricingHDR)
        {
            // This call sits outside the try, so an exception it throws is not reported by this
            // method's message box and goes to the caller.
            SetTableName1();
            string val = string.Empty;
            try
            {
                // Only row 0 is read. A header table holding several rows for the line shows the
                // first one.
                if (dtPricingHDR != null && dtPricingHDR.Rows.Count > 0)
                {
                    val = dtPricingHDR.Rows[0]["DiscountType"].ToString();
                    if (!string.IsNullOrEmpty(val))
                    {
                        // The index found in cboDiscountType is applied to cboDshDiscountType, so
                        // this relies on both combos listing the same items in the same order. The
                        // same holds for the applicable-on pair below.
                        cboDshDiscountType.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo(cboDiscountType, val, true);
                    }
                    val = dtPricingHDR.Rows[0]["DiscountApplicableOn"].ToString();
                    if (!string.IsNullOrEmpty(val))
                    {
                        cboDshDiscAppOn.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo(cboDiscountApplicableOn, val, true);
                    }

                    val = dtPricingHDR.Rows[0]["Discount"].ToString();
                    if (!string.IsNullOrEmpty(val))
                    {
                        txtDshDiscount.Text = val;
                    }
                    else
                    {
                        // A blank saved discount falls back to the project-level discount, so the
                        // box is never left empty by this branch.
                        txtDshDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
                    }
                    // Runs after the box is filled, so it sees the value just shown, whether that
                    // came from the header row or from the fallback.
                    SavePricingAttributes(txtDshDiscount, "Discount");

                    val = dtPricingHDR.Rows[0]["CNMultiplier"].ToString();
                    // The multiplier shown comes from GetCNMultValue rather than from the header
                    // row. LoadFromDataBase later copies this box into txtCNMultiplier for the CN
                    // price calculation.
                    txtDshCnMulti.Text = GetCNMultValue();
                    SavePricingAttributes(txtDshCnMulti, "CNMultiplier");


                    val = dtPricingHDR.Rows[0]["ChargeTotal"].ToString();
                    if (!string.IsNullOrEmpty(val))
                    {
                        txtDshChargeTotal.Text = val.ToString();
                    }

                    val = dtPricingHDR.Rows[0]["OtherAdderTotal"].ToString();
                    if (!string.IsNullOrEmpty(val))
                    {
                        txtDshOtherAdderTotal.Text = val;
                    }

                    val = dtPricingHDR.Rows[0]["TotalUnitPrice"].ToString();
                    if (!string.IsNullOrEmpty(val))
                    {
                        txtDshTotalUnitPrice.Text = val;
                    }

                    val = dtPricingHDR.Rows[0]["DiscountAmount"].ToString();
                    if (!string.IsNullOrEmpty(val))
                    {
                        // The value is reformatted to two decimals, e.g. "12.5" becomes "12.50". A
                        // non-numeric value throws FormatException here and skips the rest of the
                        // load.
                        txtDshDiscountAmt.Text = Convert.ToDouble(val).ToString("0.00");
                    }

                    val = dtPricingHDR.Rows[0]["DiscountedUnitPrice"].ToString();
                    if (!string.IsNullOrEmpty(val))
                    {
                        txtDshNetTotalUnitPrice.Text = val;
                    }

                    val = dtPricingHDR.Rows[0]["TotalNetPrice"].ToString();
                    if (!string.IsNullOrEmpty(val))
                    {
                        txtDshTotalNetPrice.Text = val;
                    }
                    // Records the net price as displayed after loading. The value is trimmed, and
                    // it is empty text when neither the header nor earlier code set the box.
                    sPrevTotalNetPrice = txtDshTotalNetPrice.Text.Trim();
                    val = dtPricingHDR.Rows[0]["ConversionFactor"].ToString();
                    if (clsObjectClass.objfrmItemInfo == null)
                        clsObjectClass.frmItemInfo_Instance();
                    string CurCode = "";
                    string sSQL = "SELECT ProjectCurrency FROM ProjectInfo";
                    // The project currency is read as a string and compared as text with the codes
                    // below, so a value stored with padding or leading zeros would not match.
                    string sProjectCurrency = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                    // CurCode becomes "1" only for these brand and currency pairs. The brand is
                    // read from row 0 of the current selection table in dsLineItem, which must
                    // exist with at least one row, or the load stops in the catch.
                    if ((MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() == "1" && sProjectCurrency == "156") || (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() == "2" && sProjectCurrency == "156") || (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() == "3" && sProjectCurrency == "47"))
                    {
                        CurCode = "1";
                    }
                    // Takes the stored values only when the saved factor text equals CurCode
                    // exactly. For example, CurCode "1" against a saved "1" matches, but against
                    // "1.000" it does not and falls to the else branch.
                    if (CurCode == val && CurCode != "")
                    {
                        if (!string.IsNullOrEmpty(val))
                        {
                            txtCurrencyConversionFactor.Text = Convert.ToDouble(val).ToString("0.000");
                        }
                        val = dtPricingHDR.Rows[0]["ConvertedTotalNetPrice"].ToString();
                        if (!string.IsNullOrEmpty(val))
                        {
                            txtCurrencyForQuote.Text = Convert.ToDouble(val).ToString("0.00");
                        }
                    }
                    else
                    {
                        // When no pair matched, CurCode takes the saved factor. For example, a
                        // saved factor "0.5" shows as "0.500", and a TotalNetPrice of 200 gives a
                        // quote of "100". An empty factor or an empty TotalNetPrice throws here.
                        if (string.IsNullOrEmpty(CurCode))
                            CurCode = val;
                        txtCurrencyConversionFactor.Text = Convert.ToDouble(CurCode).ToString("0.000");
                        // The product is written without fixed formatting, unlike the two-decimal
                        // quote in the branch above, so it can show more or fewer decimals.
                        txtCurrencyForQuote.Text = Convert.ToString(Convert.ToDouble(CurCode) * Convert.ToDouble(Convert.ToString(dtPricingHDR.Rows[0]["TotalNetPrice"])));
                    }
                    val = dtPricingHDR.Rows[0]["LineTotalPrice"].ToString();
                    if (!string.IsNullOrEmpty(val))
                    {
                        txtDshTotalPrice.Text = val;
                    }

                    // The quantity comes from the line item, not the pricing header. An empty
                    // quantity leaves the box unchanged, but it is still saved on the next line.
                    if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.ID_Qty].ToString()))
                    {
                        txtDshLineQty.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.ID_Qty].ToString();
                    }
                    SavePricingAttributes(txtDshLineQty, "ItemQty");

                    val = dtPricingHDR.Rows[0]["AuthRef"].ToString();
                    if (!string.IsNullOrEmpty(val))
                    {
                        rtxtDshAuthReference.Text = val;
                    }
                    else
                    {
                        // Cleared explicitly so text from a previously loaded line does not stay
                        // in the box.
                        rtxtDshAuthReference.Text = "";
                    }
                }
                else
                {
                    // With no saved header, only the discount and the CN multiplier are set; the
                    // other boxes keep their current text. The multiplier is looked up for the
                    // global brand id, and an empty or "0" result becomes "1" so that list price
                    // times multiplier does not come out as zero.
                    txtDshDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
                    txtDshCnMulti.Text = clsObjectClass.objclsPricing.GetProjectInfoCNMultiplier(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID.ToString());
                    if (string.IsNullOrEmpty(txtDshCnMulti.Text) || txtDshCnMulti.Text == "0")
                        txtDshCnMulti.Text = "1";
                }
            }
            catch (Exception err)
            {
                // The message is labelled LoadData even though it comes from LoadNCData.
                frmMsgBox.Show("FrmPricing:LoadData:-" + err.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Reads the saved header and detail pricing for G_iLineIndexId and updates dtPricingData
        /// row by row. Columns are used by position: 1 is the charge id, 4 the list price text
        /// (which may contain CF or RNF), 5 the CN price, 7 the net price, 11 the discounted CN
        /// price and 12 the converted net price. Rows are changed in place, so the caller sees the
        /// new values.
        /// </summary>
        private void LoadFromDataBase(ref DataTable dtPricingData)
        {
            DataTable dtPricingGrid = new DataTable();
            DataTable pricingHDR = new DataTable();
            double chargetotal = 0;
            bool isNACharges = false;
            string pricingTable = "";
            string pricingHDRTable = "";
            // Tab 0 uses the sDSH tables for product type 102 and the sNC tables for 106. Tab 1
            // uses the plain tables for any product type. Tab 2 maps only for product type 107.
            // Any other combination leaves both names empty, so the queries below have no table
            // name.
            if (docTabPricing.SelectedIndex == 0)
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    pricingTable = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPricing;
                    pricingHDRTable = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR;
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                {
                    pricingTable = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCPRICING;
                    pricingHDRTable = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR;
                }
            }
            else if (docTabPricing.SelectedIndex == 1)
            {
                pricingTable = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPricing;
                pricingHDRTable = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR;
            }
            else if (docTabPricing.SelectedIndex == 2 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
            {
                pricingTable = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPricing;
                pricingHDRTable = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR;
            }
            try
            {
                // The line index is an integer converted to text, so the WHERE clause compares a
                // number.
                sql = "SELECT * FROM " + pricingHDRTable + " WHERE LineIndexId = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                pricingHDR = clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                if (docTabPricing.SelectedIndex == 0) //DSH
                {
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                    {
                        LoadDSHData(pricingHDR);
                    }
                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                    {
                        LoadNCData(pricingHDR);
                    }
                    // On tab 0, the multiplier just loaded is copied into txtCNMultiplier, because
                    // the non-107 CN price calculation below reads txtCNMultiplier and not the tab
                    // 0 box.
                    txtCNMultiplier.Text = txtDshCnMulti.Text;
                }
                else if (docTabPricing.SelectedIndex == 1)//VLV
                {
                    LoadData(pricingHDR);
                }
                else if (docTabPricing.SelectedIndex == 2)//HSRVP
                {
                    LoadHSPRVData(pricingHDR);
                }
                // Set to true before the detail rows are read. It goes back to false only when no
                // saved detail rows exist and the product type is not 106.
                IsPricingSaved = true;

                sql = "SELECT * FROM " + pricingTable + " WHERE LineIndexId = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                dtPricingGrid = clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                string sAttr = string.Empty;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[pricingTable].Columns["LineIndexid"].SetOrdinal(0);
                // When nothing is saved, a default set of rows is built from dtPricingData so that
                // the shared table and the loop below have something to compare against. Product
                // type 106 skips this and keeps an empty grid.
                if (dtPricingGrid == null || dtPricingGrid.Rows.Count == 0)
                {
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != 106)
                    {
                        dtPricingGrid.Clear();
                        IsPricingSaved = false;
                        foreach (DataRow dr in dtPricingData.Rows)
                        {
                            DataRow drNew = dtPricingGrid.NewRow();
                            drNew["Chargeid"] = dr["Chargeid"];
                            // List prices carrying a CF or RNF marker are not numbers. They are
                            // stored as codes in the else branch instead of being copied.
                            if (!dr["ListPrice"].ToString().Contains("CF") && !dr["ListPrice"].ToString().Contains("RNF"))
                            {
                                drNew["ListPrice"] = dr["ListPrice"];
                                drNew["CNPrice"] = string.IsNullOrEmpty(dr["CNPrice"].ToString()) ? DBNull.Value : dr["CNPrice"];
                                drNew["NetPrice"] = string.IsNullOrEmpty(dr["NetPrice"].ToString()) ? DBNull.Value : dr["NetPrice"];
                                if (drNew["CNPrice"].ToString().Length > 0)
                                {
                                    sAttr = clsObjectClass.objclsPricing.GetAttributeForCharge(Convert.ToInt32(drNew["Chargeid"].ToString()));
                                    if (clsObjectClass.objclsPricing.AccAttributeArr.Contains(sAttr))
                                    {
                                        // For accessory charges, the net price becomes quantity
                                        // times CN price, written only when it differs from the CN
                                        // text. For example, quantity 2 and CN "50.00" give
                                        // "100.00"; with quantity 1 the copied net price stays.
                                        if (Convert.ToDouble((clsObjectClass.objclsPricing.GetAccessoriesQty(sAttr)) * Convert.ToDouble(drNew["CNPrice"] == DBNull.Value ? "0" : drNew["CNPrice"].ToString())).ToString("0.00") != drNew["CNPrice"].ToString())
                                        {
                                            drNew["NetPrice"] = Convert.ToDouble((clsObjectClass.objclsPricing.GetAccessoriesQty(sAttr)) * Convert.ToDouble(drNew["CNPrice"] == DBNull.Value ? "0" : drNew["CNPrice"].ToString())).ToString("0.00");
                                        }
                                    }
                                    sAttr = null;
                                }
                            }
                            else
                            {
                                // CF is tested first, so a price containing both markers is stored
                                // as "-1". A price with only RNF is stored as "-2".
                                if (dr["ListPrice"].ToString().Contains("CF"))
                                {
                                    drNew["ListPrice"] = "-1";
                                }
                                else if (dr["ListPrice"].ToString().Contains("RNF"))
                                {
                                    drNew["ListPrice"] = "-2";
                                }
                                drNew["CNPrice"] = DBNull.Value;
                                drNew["NetPrice"] = DBNull.Value;
                            }
                            drNew["Rank"] = dr["Rank"];
                            drNew["ValveModelid"] = dr["Modelid"];
                            dtPricingGrid.Rows.Add(drNew);
                        }
                        // Marks the built rows as unchanged, so they match the state of rows that
                        // were read from the database.
                        dtPricingGrid.AcceptChanges();
                    }
                }
                // The shared dsLineItem table is emptied and refilled from this grid. It ends up
                // holding either the saved rows or the defaults built above, and no rows from an
                // earlier line.
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[pricingTable].Clear();
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[pricingTable].Merge(dtPricingGrid, true);

                if (dtPricingGrid != null)
                {
                    // Loops over the larger of the two row counts, ignoring saved custom adders
                    // (ChargeId 0). Passes where i is beyond dtPricingData are stopped by the
                    // guard below and change nothing.
                    int iFirstRowCnt = dtPricingData.Rows.Count;
                    int iSecondRowCnt = dtPricingGrid.Select("ChargeId <> 0 ").Count();
                    int iLoopCnt = 0;
                    if (iFirstRowCnt > iSecondRowCnt)
                    {
                        iLoopCnt = iFirstRowCnt;
                    }
                    else
                    {
                        iLoopCnt = iSecondRowCnt;
                    }
                    for (int i = 0; i < iLoopCnt; i++)
                    {
                        if (dtPricingData.Rows.Count > i)
                        {
                            // Looks up the saved row by charge id. The filter is built from column
                            // 1 as text, so that column must hold a plain number.
                            if (dtPricingGrid.Select("ChargeId = " + dtPricingData.Rows[i][1].ToString()).Count() > 0)
                            {
                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
                                {
                                    // This reads the saved grid by position i, not by the matched
                                    // charge id, so it assumes both tables list charges in the
                                    // same order.
                                    if (i < iSecondRowCnt && Convert.ToString(dtPricingGrid.Rows[i]["NetPrice"]) == "")
                                    {
                                        dtPricingGrid.Rows[i]["NetPrice"] = 0;
                                    }
                                    // Tests whether the list price is unchanged since saving,
                                    // compared at two decimals: "125.5" and "125.50" both give
                                    // "125.50". A marked price is tried as -1 and then as -2, so a
                                    // CF or RNF price matches either stored code.
                                    if (Convert.ToDouble(dtPricingData.Rows[i][4].ToString().Contains("CF") || dtPricingData.Rows[i][4].ToString().Contains("RNF") ? "-1" : dtPricingData.Rows[i][4].ToString()).ToString("0.00") == Convert.ToDouble(dtPricingGrid.Select("ChargeId = " + dtPricingData.Rows[i][1].ToString())[0]["ListPrice"].ToString()).ToString("0.00") || Convert.ToDouble(dtPricingData.Rows[i][4].ToString().Contains("RNF") || dtPricingData.Rows[i][4].ToString().Contains("CF") ? "-2" : dtPricingData.Rows[i][4].ToString()).ToString("0.00") == Convert.ToDouble(dtPricingGrid.Select("ChargeId = " + dtPricingData.Rows[i][1].ToString())[0]["ListPrice"].ToString()).ToString("0.00"))
                                    {
                                        // Unchanged price: the saved CN price is reused, with "-1"
                                        // shown as empty. A non-empty value is reformatted to two
                                        // decimals.
                                        dtPricingData.Rows[i][5] = (dtPricingGrid.Select("ChargeId = " + dtPricingData.Rows[i][1].ToString())[0]["CNPrice"].ToString() == "-1" ? "" : dtPricingGrid.Select("ChargeId = " + dtPricingData.Rows[i][1].ToString())[0]["CNPrice"].ToString());
                                        if (dtPricingData.Rows[i][5] != DBNull.Value && dtPricingData.Rows[i][5].ToString() != "")
                                        {
                                            dtPricingData.Rows[i][5] = Convert.ToDouble(dtPricingData.Rows[i][5].ToString()).ToString("0.00");
                                        }

                                        if (dtPricingGrid.Select("ChargeId = " + dtPricingData.Rows[i][1].ToString())[0]["NetPrice"] != DBNull.Value)
                                        {
                                            dtPricingData.Rows[i][7] = Convert.ToDouble(dtPricingGrid.Select("ChargeId = " + dtPricingData.Rows[i][1].ToString())[0]["NetPrice"].ToString()).ToString("0.00");
                                        }
                                        else
                                        {
                                            // With no saved net price, the grid row at position i
                                            // is set to 0. Column 7 keeps whatever it held before.
                                            dtPricingGrid.Rows[i]["NetPrice"] = 0;
                                        }
                                    }
                                    else if (!dtPricingData.Rows[i][4].ToString().Contains("CF") && !dtPricingData.Rows[i][4].ToString().Contains("RNF"))
                                    {
                                        // The list price changed: the CN price is recomputed as
                                        // list price times the tab's multiplier. For example, 200
                                        // × 0.5 gives "100.00", which also becomes the starting
                                        // net price.
                                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                                        {
                                            dtPricingData.Rows[i][5] = Convert.ToDouble(Convert.ToDouble(dtPricingData.Rows[i][4]) * Convert.ToDouble(txtHSPRVCnMulti.Text)).ToString("0.00");
                                        }
                                        else
                                        {
                                            dtPricingData.Rows[i][5] = Convert.ToDouble(Convert.ToDouble(dtPricingData.Rows[i][4]) * Convert.ToDouble(txtCNMultiplier.Text)).ToString("0.00");
                                        }
                                        dtPricingData.Rows[i][7] = dtPricingData.Rows[i][5];
                                        // Discount type 101, applied on 101 or 103, reduces the
                                        // net price by a percentage: 100.00 with Discount 10 gives
                                        // 90.00. This reads header row 0 without a guard, so an
                                        // empty header table or a blank DiscountType throws into
                                        // the catch.
                                        if (Convert.ToInt32(pricingHDR.Rows[0]["DiscountType"].ToString()) == 101)
                                        {
                                            if (Convert.ToInt32(pricingHDR.Rows[0]["DiscountApplicableOn"].ToString()) == 101 || Convert.ToInt32(pricingHDR.Rows[0]["DiscountApplicableOn"].ToString()) == 103)
                                            {
                                                dtPricingData.Rows[i][7] = (Convert.ToDouble(dtPricingData.Rows[i][7].ToString()) - (Convert.ToDouble(dtPricingData.Rows[i][7].ToString()) * (Convert.ToDouble(pricingHDR.Rows[0]["Discount"].ToString() == "" ? "0" : pricingHDR.Rows[0]["Discount"].ToString()) / 100))).ToString("0.00");
                                            }
                                        }
                                        // Product type 107 then adds the markup as a percentage of
                                        // the CN price, not of the discounted net. For example,
                                        // 90.00 + 100.00 × 20 / 100 gives 110.00.
                                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                                        {
                                            dtPricingData.Rows[i][7] = (Convert.ToDouble(dtPricingData.Rows[i][7].ToString()) + ((Convert.ToDouble(dtPricingData.Rows[i][5].ToString()) * Convert.ToDouble(pricingHDR.Rows[0]["Markup"].ToString() == "" ? "0" : pricingHDR.Rows[0]["Markup"].ToString())) / 100)).ToString("0.00");
                                        }
                                    }
                                    else
                                    {
                                        // A marked price that matched no saved code gets no CN
                                        // price and a zero net price. The null CN price later sets
                                        // isNACharges.
                                        dtPricingData.Rows[i][5] = DBNull.Value;
                                        dtPricingData.Rows[i][7] = "0.00";
                                    }
                                    // For accessory charges, the net price is reset to quantity
                                    // times CN price whenever it differs. The discount and markup
                                    // are then applied again. For example, quantity 3 and CN
                                    // 100.00 give 300.00, and a 10% discount gives 270.00.
                                    if (dtPricingData.Rows[i][5].ToString().Length > 0)
                                    {
                                        sAttr = clsObjectClass.objclsPricing.GetAttributeForCharge(Convert.ToInt32(dtPricingData.Rows[i][1].ToString()));
                                        if (clsObjectClass.objclsPricing.AccAttributeArr.Contains(sAttr))
                                        {
                                            if (Convert.ToDouble((clsObjectClass.objclsPricing.GetAccessoriesQty(sAttr)) * Convert.ToDouble(dtPricingData.Rows[i][5] == DBNull.Value ? "0" : dtPricingData.Rows[i][5].ToString())).ToString("0.00") != dtPricingData.Rows[i][7].ToString())
                                            {
                                                dtPricingData.Rows[i][7] = Convert.ToDouble((clsObjectClass.objclsPricing.GetAccessoriesQty(sAttr)) * Convert.ToDouble(dtPricingData.Rows[i][5] == DBNull.Value ? "0" : dtPricingData.Rows[i][5].ToString())).ToString("0.00");
                                                // Unlike the earlier discount step, blank
                                                // DiscountType or DiscountApplicableOn values are
                                                // checked before Convert.ToInt32 here.
                                                if (pricingHDR.Rows[0]["DiscountType"].ToString() != "" && pricingHDR.Rows[0]["DiscountApplicableOn"].ToString() != "" && Convert.ToInt32(pricingHDR.Rows[0]["DiscountType"].ToString()) == 101)
                                                {
                                                    if (Convert.ToInt32(pricingHDR.Rows[0]["DiscountApplicableOn"].ToString()) == 101 || Convert.ToInt32(pricingHDR.Rows[0]["DiscountApplicableOn"].ToString()) == 103)
                                                    {
                                                        dtPricingData.Rows[i][7] = (Convert.ToDouble(dtPricingData.Rows[i][7].ToString()) - (Convert.ToDouble(dtPricingData.Rows[i][7].ToString()) * (Convert.ToDouble(pricingHDR.Rows[0]["Discount"].ToString() == "" ? "0" : pricingHDR.Rows[0]["Discount"].ToString()) / 100))).ToString("0.00");
                                                    }
                                                }
                                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                                                {
                                                    dtPricingData.Rows[i][7] = (Convert.ToDouble(dtPricingData.Rows[i][7].ToString()) + ((Convert.ToDouble(dtPricingData.Rows[i][5].ToString()) * Convert.ToDouble(pricingHDR.Rows[0]["Markup"].ToString() == "" ? "0" : pricingHDR.Rows[0]["Markup"].ToString())) / 100)).ToString("0.00");
                                                }
                                            }
                                        }
                                        sAttr = null;
                                    }
                                }
                                else {
                                    // With brand pricing off, the saved values are shown as they
                                    // are. A stored "-1" list price becomes "CF*", a "-1" CN price
                                    // becomes empty, and the net price is copied unformatted. A
                                    // stored "-2" stays "-2".
                                    dtPricingData.Rows[i][4] = (dtPricingGrid.Select("ChargeId = " + dtPricingData.Rows[i][1].ToString())[0]["ListPrice"].ToString() == "-1" ? "CF*" : dtPricingGrid.Select("ChargeId = " + dtPricingData.Rows[i][1].ToString())[0]["ListPrice"].ToString());
                                    dtPricingData.Rows[i][5] = (dtPricingGrid.Select("ChargeId = " + dtPricingData.Rows[i][1].ToString())[0]["CNPrice"].ToString() == "-1" ? "" : dtPricingGrid.Select("ChargeId = " + dtPricingData.Rows[i][1].ToString())[0]["CNPrice"].ToString());
                                    dtPricingData.Rows[i][7] = dtPricingGrid.Select("ChargeId = " + dtPricingData.Rows[i][1].ToString())[0]["NetPrice"].ToString();
                                }
                            }
                            else
                            {
                                // This charge has no saved row, so a numeric list price is priced
                                // from scratch using the same multiplier, discount and markup
                                // rules as the changed-price path.
                                if (!dtPricingData.Rows[i][4].ToString().Contains("RNF") && !dtPricingData.Rows[i][4].ToString().Contains("CF"))
                                {
                                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                                    {
                                        dtPricingData.Rows[i][5] = Convert.ToDouble(Convert.ToDouble(dtPricingData.Rows[i][4]) * Convert.ToDouble(txtHSPRVCnMulti.Text)).ToString("0.00");
                                    }
                                    else
                                    {
                                        dtPricingData.Rows[i][5] = Convert.ToDouble(Convert.ToDouble(dtPricingData.Rows[i][4]) * Convert.ToDouble(txtCNMultiplier.Text)).ToString("0.00");
                                    }
                                    dtPricingData.Rows[i][7] = dtPricingData.Rows[i][5];
                                    if (dtPricingData.Rows[i][5].ToString().Length > 0)
                                    {
                                        sAttr = clsObjectClass.objclsPricing.GetAttributeForCharge(Convert.ToInt32(dtPricingData.Rows[i][1].ToString()));
                                        if (clsObjectClass.objclsPricing.AccAttributeArr.Contains(sAttr))
                                        {
                                            // For accessories, the net price is quantity times the
                                            // value just copied from the CN price, read through
                                            // the NetPrice column name.
                                            dtPricingData.Rows[i][7] = Convert.ToDouble(clsObjectClass.objclsPricing.GetAccessoriesQty(sAttr) * Convert.ToDouble(dtPricingData.Rows[i][(ePricingGrid.NetPrice).ToString()].ToString())).ToString("0.00");
                                        }
                                        sAttr = null;
                                    }
                                    // Here the discount step also checks that a header row exists,
                                    // so a missing header only skips the discount. The markup step
                                    // below still reads row 0.
                                    if (pricingHDR != null && pricingHDR.Rows.Count > 0 && pricingHDR.Rows[0]["DiscountType"].ToString() != "" && pricingHDR.Rows[0]["DiscountApplicableOn"].ToString() != "" && Convert.ToInt32(pricingHDR.Rows[0]["DiscountType"].ToString()) == 101)
                                    {
                                        if (Convert.ToInt32(pricingHDR.Rows[0]["DiscountApplicableOn"].ToString()) == 101 || Convert.ToInt32(pricingHDR.Rows[0]["DiscountApplicableOn"].ToString()) == 103)
                                        {
                                            dtPricingData.Rows[i][7] = (Convert.ToDouble(dtPricingData.Rows[i][7].ToString()) - (Convert.ToDouble(dtPricingData.Rows[i][7].ToString()) * (Convert.ToDouble(pricingHDR.Rows[0]["Discount"].ToString() == "" ? "0" : pricingHDR.Rows[0]["Discount"].ToString()) / 100))).ToString("0.00");
                                        }
                                    }
                                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                                    {
                                        dtPricingData.Rows[i][7] = (Convert.ToDouble(dtPricingData.Rows[i][7].ToString()) + ((Convert.ToDouble(dtPricingData.Rows[i][5].ToString()) * Convert.ToDouble(pricingHDR.Rows[0]["Markup"].ToString() == "" ? "0" : pricingHDR.Rows[0]["Markup"].ToString())) / 100)).ToString("0.00");
                                    }
                                }
                                else
                                {

                                    // A marked charge makes the line count as N/A, unless the
                                    // charge id is "148" and its CN price is empty or zero.
                                    if (!(dtPricingData.Rows[i][1].ToString() == "148") || ((dtPricingData.Rows[i][1].ToString() == "148") && Convert.ToDouble(dtPricingData.Rows[i][5].ToString() != "" ? dtPricingData.Rows[i][5].ToString() : "0") != 0))
                                    {
                                        isNACharges = true;
                                    }
                                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                                    {
                                        // For product type 107, charge "148" with an empty CN
                                        // price is N/A as well, so only a CN price of exactly zero
                                        // keeps it out.
                                        if (dtPricingData.Rows[i][1].ToString() == "148" && dtPricingData.Rows[i][5].ToString() == string.Empty)
                                            isNACharges = true;
                                    }

                                }
                            }
                            // The converted net price is computed for every processed row, before
                            // the net price is added to the total.
                            dtPricingData.Rows[i][12] = ConvertToCurrency(dtPricingData.Rows[i][7].ToString());
                            // An empty or null net price counts as 0 in the running total.
                            string curNetPrice = "0";
                            if (dtPricingData.Rows[i][7] == DBNull.Value)
                            {
                                curNetPrice = "0";
                            }
                            else if (dtPricingData.Rows[i][7].ToString() == "")
                            {
                                curNetPrice = "0";
                            }
                            else
                            {
                                curNetPrice = dtPricingData.Rows[i][7].ToString();
                            }
                            chargetotal += Convert.ToDouble(curNetPrice);
                            // Any row left with a null CN price marks the line as N/A, whichever
                            // branch produced it.
                            if (dtPricingData.Rows[i][5] == DBNull.Value)
                            {
                                isNACharges = true;
                            }
                            if (docTabPricing.SelectedIndex == 2 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                            {
                                // On the HSRVP tab, column 11 is the CN price less the header
                                // discount percent, with no markup. For example, CN 100 and
                                // Discount 10 give "90.00"; an empty CN gives "0.00".
                                dtPricingData.Rows[i][11] = (Convert.ToDouble(dtPricingData.Rows[i][5].ToString() == "" ? "0.0" : dtPricingData.Rows[i][5].ToString()) - Convert.ToDouble(dtPricingData.Rows[i][5].ToString() == "" ? "0.0" : dtPricingData.Rows[i][5].ToString()) * (Convert.ToDouble(pricingHDR.Rows[0]["Discount"].ToString() == "" ? "0" : pricingHDR.Rows[0]["Discount"].ToString()) / 100)).ToString("0.00");
                            }
                        }
                        // Only the charge total box of the active tab is touched. If any charge is
                        // N/A the total becomes "0.00". Otherwise it is replaced by the computed
                        // sum only when the box holds a non-zero value different from the sum.
                        if (docTabPricing.SelectedIndex == 1)//VLV
                        {
                            if (!isNACharges)
                            {
                                // For example, a box showing 500 with a computed sum of 520
                                // becomes "520", unformatted. A box that is empty or "0" keeps its
                                // text. Non-numeric text throws into the catch.
                                if (Convert.ToDouble(txtChargeTotal.Text == "" ? "0" : txtChargeTotal.Text) != chargetotal)
                                {
                                    if (Convert.ToDouble(txtChargeTotal.Text == "" ? "0" : txtChargeTotal.Text) != 0)
                                    {
                                        txtChargeTotal.Text = chargetotal.ToString();
                                    }
                                }
                            }
                            else
                            {
                                txtChargeTotal.Text = "0.00";
                            }
                        }
                        else if (docTabPricing.SelectedIndex == 0)
                        {
                            if (!isNACharges)
                            {
                                if (Convert.ToDouble(txtDshChargeTotal.Text == "" ? "0" : txtDshChargeTotal.Text) != chargetotal)
                                {
                                    if (Convert.ToDouble(txtDshChargeTotal.Text == "" ? "0" : txtDshChargeTotal.Text) != 0)
                                    {
                                        txtDshChargeTotal.Text = chargetotal.ToString();
                                    }
                                }
                            }
                            else
                            {
                                txtDshChargeTotal.Text = "0.00";
                            }
                        }
                        else if (docTabPricing.SelectedIndex == 2)
                        {
                            if (!isNACharges)
                            {
                                if (Convert.ToDouble(txtHSPRVChargeTotal.Text == "" ? "0" : txtHSPRVChargeTotal.Text) != chargetotal)
                                {
                                    if (Convert.ToDouble(txtHSPRVChargeTotal.Text == "" ? "0" : txtHSPRVChargeTotal.Text) != 0)
                                    {
                                        txtHSPRVChargeTotal.Text = chargetotal.ToString();
                                    }
                                }
                            }
                            else
                            {
                                txtHSPRVChargeTotal.Text = "0.00";
                            }
                        }
                    }
                }
                // Saved rows with ChargeId 0 are put in Rank order into the adders returned for the
                // valve model (AddSavedAdder); the positional column indexes must match the table
                // returned by GetCustomAdders.
                DataTable dtCustomPricing = clsObjectClass.objclsPricing.GetCustomAdders(sValveModelID);
                foreach (DataRow dr in dtPricingGrid.Select("ChargeID = 0", "Rank ASC"))
                {
                    DataRow dtrNew = dtCustomPricing.NewRow();
                    // Adder names are HTML-decoded for display, so saved text such as "&amp;"
                    // appears as "&".
                    dtrNew[2] = System.Web.HttpUtility.HtmlDecode(dr["CustomAdders"].ToString());
                    dtrNew[1] = dr["ChargeId"];
                    dtrNew[4] = dr["CNPrice"];
                    dtrNew[0] = dr["ValveModelId"];
                    dtrNew[5] = dr["NetPrice"];
                    dtrNew[6] = ConvertToCurrency(dr["NetPrice"].ToString());
                    dtrNew[3] = dr["Rank"];
                    // The new row is passed to AddSavedAdder rather than added to the table
                    // directly. Rows are handed over in ascending Rank order.
                    clsObjectClass.objclsPricing.AddSavedAdder(dtCustomPricing, dtrNew);
                }
                if (dtCustomPricing != null)
                {
                    // Accepts changes so the loaded adders start as unchanged, then binds the
                    // table to the custom grid of the active tab and formats that grid.
                    dtCustomPricing.AcceptChanges();
                    if (docTabPricing.SelectedIndex == 1)
                    {
                        grdCustomPricing.DataSource = dtCustomPricing;
                        FormatCustomGridStyle(ref grdCustomPricing);
                    }
                    else if (docTabPricing.SelectedIndex == 0)
                    {
                        grdDshCustomPricing.DataSource = dtCustomPricing;
                        FormatCustomGridStyle(ref grdDshCustomPricing);
                    }
                    else if (docTabPricing.SelectedIndex == 2)
                    {
                        grdHSPRVCustomPricing.DataSource = dtCustomPricing;
                        FormatCustomGridStyle(ref grdHSPRVCustomPricing);
                    }
                }
                if (pricingHDR != null && pricingHDR.Rows.Count > 0)
                {
                    // The saved line total is written to the total boxes of all three tabs,
                    // whichever tab is active. The first two are formatted to two decimals, and
                    // the HSRVP box gets the raw text.
                    sValue = pricingHDR.Rows[0]["LineTotalPrice"].ToString();
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        txtTotalPrice.Text = Convert.ToDouble(sValue).ToString("0.00");
                    }
                    sValue = pricingHDR.Rows[0]["LineTotalPrice"].ToString();
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        txtDshTotalPrice.Text = Convert.ToDouble(sValue).ToString("0.00");
                    }
                    sValue = pricingHDR.Rows[0]["LineTotalPrice"].ToString();
                    if (!string.IsNullOrEmpty(sValue))
                    {
                        txtHSPRVTotalPrice.Text = sValue;
                    }
                }
            }
            catch (Exception err)
            {
                frmMsgBox.Show("FrmPricing:LoadFromDataBase:-" + err.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // Runs after the try and catch, so both local tables are disposed even when loading
            // failed. The shared dsLineItem table keeps its own merged rows.
            if (dtPricingGrid != null)
            {
                dtPricingGrid.Dispose();
            }
            if (pricingHDR != null)
            {
                pricingHDR.Dispose();
            }
        }
        #endregion //Methods
    }
}
