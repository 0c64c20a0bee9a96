/*
 * Converts stored line prices into the customer currency, writes pricing results back to the
 * project database and loads the CN multiplier and exchange rate grids. Each method builds SQL
 * text in the shared sQuery field and runs it through clsObjectClass.objCommon against the project
 * connection string. Changes are also copied into the in-memory clsAttributeInfo.dsLineItem tables
 * and into text boxes on the shared pricing form. Header totals are recomputed by chaining the
 * clsPricing helpers: charge plus adders, then discount, then quantity. Both grid loaders seed
 * default rows when their table is empty and hide pricing controls for users without a "1" in the
 * privilege string. Every method catches its own exceptions and shows them in a message box
 * instead of rethrowing, so callers get no failure signal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.Classes;
using System.Data.SqlClient;

namespace SmartSelect
{
    public partial class frmProjectInfo : Form
    {
        #region Methods
        /// <summary>
        /// Converts the total net price of the given line item with the exchange rate
        /// and stores the converted price and conversion factor in the pricing header of its product type.
        /// </summary>
        public void UpdateConvertedPriciceForImportedLineItem(string sExchangeRate, string sLineId, string sProductTypeId)
        {
            // Prices are kept as strings because query results come back through Convert.ToString;
            // an empty string is read as zero wherever these are parsed below.
            string LineUnitPrice = "0";
            string LineExtPrice = "0";
            double convertedLineTotalPrice = 0;
            string exchangeratevalue = "";
            bool DSHWithCV = false;
            string TotalCvNetPrice = "0";

            try
            {
                // Creates the shared pricing form on first use so that its conversion text boxes
                // can be written below even if the form was never opened.
                if (clsObjectClass.objfrmPricing == null)
                {
                    clsObjectClass.frmPricing_Instance();
                }

                string sCustomerCurrency = "";
                // Before the currency combo is bound, the customer currency comes from the
                // ProjectInfo table; afterwards it comes from the combo. Either way the value is
                // compared below as a string against currency ids.
                if (cboUserCurrency.DataSource == null)
                {
                    sQuery = "SELECT ProjectCurrency FROM ProjectInfo";
                    sCustomerCurrency = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                }
                else
                {
                    sCustomerCurrency = Convert.ToString(cboUserCurrency.SelectedValue);
                }
                double dConversionFactor = 0;

                // The flag is read only for product type 102 and selects one of the two DSH
                // branches further down. A non-numeric sLineId makes Convert.ToInt32 throw, which
                // jumps to the handler at the end so nothing is written.
                if (sProductTypeId == Convert.ToString(102))
                {
                    
                    //DSH
                    sQuery = "SELECT IsDSHWithCV FROM DSHSELECTION WHERE LineIndexId = " + Convert.ToInt32(sLineId).ToString();
                    DSHWithCV = Convert.ToBoolean(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                }
                sQuery = "";
                if (sProductTypeId == Convert.ToString(101))
                {
                    //Standard Products
                    sQuery = "SELECT ProductBrand FROM SELECTION WHERE LineID = " + Convert.ToInt32(sLineId).ToString();

                    string sbrandId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                    // For the listed brand and currency pairs the rate is forced to "1", so the
                    // stored price is copied unchanged with factor 1; every other pair uses the
                    // caller's rate. Because && binds tighter than ||, the unparenthesised first
                    // pair groups the same way as the others.
                    if (sbrandId == Convert.ToString(1) && sCustomerCurrency == Convert.ToString(156) || (sbrandId == Convert.ToString(2) && sCustomerCurrency == Convert.ToString(156)) || (sbrandId == Convert.ToString(3) && sCustomerCurrency == Convert.ToString(47)) || (sbrandId == Convert.ToString(5) && sCustomerCurrency == Convert.ToString(47)))
                    {
                        exchangeratevalue = "1";
                    }
                    else
                    {
                        exchangeratevalue = sExchangeRate;
                    }
                    if (exchangeratevalue != "")
                    {
                        sQuery = "SELECT TotalNetPrice FROM PRICINGHDR WHERE LineIndexId = " + Convert.ToInt32(sLineId).ToString();
                        LineUnitPrice = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                        // Example: TotalNetPrice 1000 and rate "0.92345" give a converted price of
                        // about 923.45, while the stored factor is the rate rounded through the
                        // "0.000" format to 0.923. The price uses the unrounded rate, so factor
                        // times net price can differ slightly from the stored converted price.
                        convertedLineTotalPrice = Convert.ToDouble((LineUnitPrice == "" ? "0" : LineUnitPrice));
                        convertedLineTotalPrice *= Convert.ToDouble(exchangeratevalue);
                        dConversionFactor = Convert.ToDouble(Convert.ToDouble(exchangeratevalue).ToString("0.000"));
                        // Only the CV conversion box is set in this branch; the DSH and NC
                        // branches also set txtCurrencyConversionFactor, and the HSPRV branch sets
                        // its own box.
                        clsObjectClass.objfrmPricing.txtCVCurrencyConversion.Text = Convert.ToString(dConversionFactor);
                        sQuery = "UPDATE PRICINGHDR SET ConvertedTotalNetPrice = " + convertedLineTotalPrice.ToString() + ",ConversionFactor = " + dConversionFactor.ToString() + " WHERE LineIndexId = " + Convert.ToInt32(sLineId).ToString();
                        clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                    }
                }
                else if (sProductTypeId == Convert.ToString(102))
                {
                    // With the CV flag set, the same converted total and factor are written to
                    // both PRICINGHDR and DSHPRICINGHDR; without it only DSHPRICINGHDR is updated.
                    if (DSHWithCV)
                    {
                        sQuery = "SELECT ProductBrand FROM DSHSELECTION WHERE LineID = " + Convert.ToInt32(sLineId).ToString();

                        string sbrandId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                        // Same brand and currency pairs as the standard-product list, except that
                        // this list has no brand 5 pair.
                        if (sbrandId == Convert.ToString(1) && sCustomerCurrency == Convert.ToString(156) || (sbrandId == Convert.ToString(2) && sCustomerCurrency == Convert.ToString(156)) || (sbrandId == Convert.ToString(3) && sCustomerCurrency == Convert.ToString(47)))
                        {
                            exchangeratevalue = "1";
                        }
                        else
                        {
                            exchangeratevalue = sExchangeRate;
                        }
                        if (exchangeratevalue != "")
                        {
                            // This branch reads LineTotalPrice, whereas every other branch
                            // converts a TotalNetPrice column.
                            sQuery = "SELECT LineTotalPrice FROM DSHPRICINGHDR WHERE LineIndexId = " + Convert.ToInt32(sLineId).ToString();
                            LineUnitPrice = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                            // LineExtPrice still holds its initial "0" at this point, so the sum
                            // equals LineTotalPrice alone before the rate is applied.
                            convertedLineTotalPrice = Convert.ToDouble((LineUnitPrice == "" ? "0" : LineUnitPrice)) + Convert.ToDouble((LineExtPrice == "" ? "0" : LineExtPrice));
                            convertedLineTotalPrice *= Convert.ToDouble(exchangeratevalue);
                            dConversionFactor = Convert.ToDouble(Convert.ToDouble(exchangeratevalue).ToString("0.000"));
                            clsObjectClass.objfrmPricing.txtCVCurrencyConversion.Text = Convert.ToString(dConversionFactor);
                            clsObjectClass.objfrmPricing.txtCurrencyConversionFactor.Text = Convert.ToString(dConversionFactor);
                            sQuery = "UPDATE PRICINGHDR SET ConvertedTotalNetPrice = " + convertedLineTotalPrice.ToString() + ",ConversionFactor = " + dConversionFactor.ToString() + " WHERE LineIndexId = " + Convert.ToInt32(sLineId).ToString();
                            clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                            sQuery = "UPDATE DSHPRICINGHDR SET ConvertedTotalNetPrice = " + convertedLineTotalPrice.ToString() + ",ConversionFactor = " + dConversionFactor.ToString() + " WHERE LineIndexId = " + Convert.ToInt32(sLineId).ToString();
                            clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        }
                    }
                    else
                    {
                        sQuery = "SELECT ProductBrand FROM DSHSELECTION WHERE LineID = " + Convert.ToInt32(sLineId).ToString();

                        string sbrandId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                        if (sbrandId == Convert.ToString(1) && sCustomerCurrency == Convert.ToString(156) || (sbrandId == Convert.ToString(2) && sCustomerCurrency == Convert.ToString(156)) || (sbrandId == Convert.ToString(3) && sCustomerCurrency == Convert.ToString(47)))
                        {
                            exchangeratevalue = "1";
                        }
                        else
                        {
                            exchangeratevalue = sExchangeRate;
                        }
                        if (exchangeratevalue != "")
                        {
                            // The non-CV branch converts TotalNetPrice from DSHPRICINGHDR and
                            // updates only that table.
                            sQuery = "SELECT TotalNetPrice FROM DSHPRICINGHDR WHERE LineIndexId = " + Convert.ToInt32(sLineId).ToString();
                            LineExtPrice = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                            convertedLineTotalPrice = Convert.ToDouble((LineExtPrice == "" ? "0" : LineExtPrice));
                            // The factor is computed before the multiplication here, unlike the
                            // other branches; the result is the same because both depend only on
                            // exchangeratevalue.
                            dConversionFactor = Convert.ToDouble(Convert.ToDouble(exchangeratevalue).ToString("0.000"));
                            convertedLineTotalPrice *= Convert.ToDouble(exchangeratevalue);
                            clsObjectClass.objfrmPricing.txtCVCurrencyConversion.Text = Convert.ToString(dConversionFactor);
                            clsObjectClass.objfrmPricing.txtCurrencyConversionFactor.Text = Convert.ToString(dConversionFactor);
                            sQuery = "UPDATE DSHPRICINGHDR SET ConvertedTotalNetPrice = " + convertedLineTotalPrice.ToString() + ",ConversionFactor = " + dConversionFactor.ToString() + " WHERE LineIndexId = " + Convert.ToInt32(sLineId).ToString();
                            clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        }

                    }


                }
                else if (sProductTypeId == Convert.ToString(106))
                {
                    //NC
                    sQuery = "SELECT ProductBrand FROM NCSELECTION WHERE LineID = " + Convert.ToInt32(sLineId).ToString();

                    string sbrandId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                    // Compared with the standard list, the NC list also maps brands 4 and 100 with
                    // currency 156 to a rate of 1.
                    if (sbrandId == Convert.ToString(1) && sCustomerCurrency == Convert.ToString(156) || (sbrandId == Convert.ToString(2) && sCustomerCurrency == Convert.ToString(156)) || (sbrandId == Convert.ToString(3) && sCustomerCurrency == Convert.ToString(47)) || (sbrandId == Convert.ToString(4) && sCustomerCurrency == Convert.ToString(156)) || ((sbrandId == Convert.ToString(100)) && sCustomerCurrency == Convert.ToString(156)))
                    {
                        exchangeratevalue = "1";
                    }
                    else
                    {
                        exchangeratevalue = sExchangeRate;
                    }
                    if (exchangeratevalue != "")
                    {
                        sQuery = "SELECT TotalNetPrice FROM NCPRICINGHDR WHERE LineIndexId = " + Convert.ToInt32(sLineId).ToString();
                        LineExtPrice = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                        convertedLineTotalPrice = Convert.ToDouble((LineExtPrice == "" ? "0" : LineExtPrice));
                        dConversionFactor = Convert.ToDouble(Convert.ToDouble(exchangeratevalue).ToString("0.000"));
                        convertedLineTotalPrice *= Convert.ToDouble(exchangeratevalue);
                        clsObjectClass.objfrmPricing.txtCVCurrencyConversion.Text = Convert.ToString(dConversionFactor);
                        clsObjectClass.objfrmPricing.txtCurrencyConversionFactor.Text = Convert.ToString(dConversionFactor);
                        sQuery = "UPDATE NCPRICINGHDR SET ConvertedTotalNetPrice = " + convertedLineTotalPrice.ToString() + ",ConversionFactor = " + dConversionFactor.ToString() + " WHERE LineIndexId = " + Convert.ToInt32(sLineId).ToString();
                        clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                    }

                }
                else if (sProductTypeId == Convert.ToString(107))
                {
                    //HSPRV
                    sQuery = "SELECT ProductBrand FROM HSPRVSELECTION WHERE LineID = " + Convert.ToInt32(sLineId).ToString();

                    string sbrandId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                    // The HSPRV list adds a brand 4 pair with currency 156 to the DSH pairs.
                    if (sbrandId == Convert.ToString(1) && sCustomerCurrency == Convert.ToString(156) || (sbrandId == Convert.ToString(2) && sCustomerCurrency == Convert.ToString(156)) || (sbrandId == Convert.ToString(3) && sCustomerCurrency == Convert.ToString(47)) || (sbrandId == Convert.ToString(4) && sCustomerCurrency == Convert.ToString(156)))
                    {
                        exchangeratevalue = "1";
                    }
                    else
                    {
                        exchangeratevalue = sExchangeRate;
                    }
                    if (exchangeratevalue != "")
                    {
                        sQuery = "SELECT TotalNetPrice FROM HSRVPRICINGHDR WHERE LineIndexId = " + Convert.ToInt32(sLineId).ToString();
                        TotalCvNetPrice = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                        convertedLineTotalPrice = Convert.ToDouble((TotalCvNetPrice == "" ? "0" : TotalCvNetPrice));
                        convertedLineTotalPrice *= Convert.ToDouble(exchangeratevalue);
                        dConversionFactor = Convert.ToDouble(Convert.ToDouble(exchangeratevalue).ToString("0.000"));
                        // Only the HSPRV conversion box is set here. Product type ids other than
                        // 101, 102, 106 and 107 reach none of these branches, so nothing is
                        // converted and no message is shown.
                        clsObjectClass.objfrmPricing.txtHSPRVCurrencyConversionFactor.Text = Convert.ToString(dConversionFactor);
                        sQuery = "UPDATE HSRVPRICINGHDR SET ConvertedTotalNetPrice = " + convertedLineTotalPrice.ToString() + ",ConversionFactor = " + dConversionFactor.ToString() + " WHERE LineIndexId = " + Convert.ToInt32(sLineId).ToString();
                        clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                    }

                }

            }
            catch (Exception ex)
            {
                // Any failure, including a bad line id or rate, is only displayed; an UPDATE that
                // ran before the exception stays committed.
                SmartSelect.frmMsgBox.Show("ProjectInfo:UpdateLineTotalPrice " + ex.Message, frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// Recomputes one line's header totals in the table named by sPricingHdrTName: the charge
        /// total plus OtherAdderTotal gives the total unit price, the discount gives the discounted
        /// unit price and ItemQty gives the net price. Each clsPricing call feeds the next. The
        /// table name is pasted into the SQL, so it must name a header table with all the selected
        /// and updated columns. Results are saved to the database and then to the first cached row
        /// when that row is this line.
        /// </summary>
        private void UpdateInPricingHDRDataBase(string sLineId, double dChargeTotal, string sCnMultiPlierValue, string sPricingHdrTName)
        {
            string sOtherAdderTotalPrice = "0";
            double nOtherAdderTotal = 0;
            string discountUnitPriceTotal = "0";
            string totalNetPrice = "0";
            string sDiscount = "0";
            string sItemQty = "0";
            string stempChargeTotal = "0";


            // ChargeTotal is stored with two decimals, e.g. 12.3 becomes "12.30", while the
            // calculation at the CalculateTotalUnitPrice call uses the unformatted dChargeTotal.
            stempChargeTotal = dChargeTotal.ToString("0.00");


            DataTable dTableLevelandCusotm = new DataTable();


            // Creates the shared pricing helper on first use so that the three Calculate calls
            // below have an instance.
            if (clsObjectClass.objclsPricing == null)
            {
                clsObjectClass.clsPricing_Instance();
            }

            try
            {
                sQuery = "";
                sQuery = "SELECT OtherAdderTotal,Discount,DiscountType,DiscountApplicableOn,ItemQty FROM " + sPricingHdrTName + " WHERE LineId = " + Convert.ToInt32(sLineId).ToString();

                dTableLevelandCusotm = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                // When no header row exists for the line, nothing is updated and no message is
                // shown.
                if (dTableLevelandCusotm != null && dTableLevelandCusotm.Rows.Count > 0)
                {
                    // An empty or DBNull OtherAdderTotal (DBNull prints as "") is treated as 0.
                    nOtherAdderTotal = Convert.ToDouble(string.IsNullOrEmpty(dTableLevelandCusotm.Rows[0]["OtherAdderTotal"].ToString()) ? "0" : dTableLevelandCusotm.Rows[0]["OtherAdderTotal"].ToString());
                    dTableLevelandCusotm.Rows[0]["Discount"].ToString();
                    string sDiscountType = dTableLevelandCusotm.Rows[0]["DiscountType"].ToString();
                    dTableLevelandCusotm.Rows[0]["DiscountApplicableOn"].ToString();
                    sItemQty = dTableLevelandCusotm.Rows[0]["ItemQty"].ToString();
                    // The discount is used only when DiscountType is 102; for any other type
                    // sDiscount stays "0", so DiscountAmount is written as 0 and the discounted
                    // price equals the total unit price.
                    if (sDiscountType == Convert.ToInt32(102).ToString())
                    {
                        sDiscount = dTableLevelandCusotm.Rows[0]["Discount"].ToString();
                    }

                    sOtherAdderTotalPrice = clsObjectClass.objclsPricing.CalculateTotalUnitPrice(dChargeTotal.ToString(), nOtherAdderTotal.ToString());
                    discountUnitPriceTotal = clsObjectClass.objclsPricing.CalculateDiscountedUnitPrice(sOtherAdderTotalPrice, sDiscount);
                    totalNetPrice = clsObjectClass.objclsPricing.CalculateTotalNetPrice(discountUnitPriceTotal, sItemQty);

                    sQuery = "";
                    sQuery = "UPDATE " + sPricingHdrTName + " SET DiscountAmount = " + Convert.ToDouble(sDiscount).ToString() + ", DiscountedUnitPrice = " + discountUnitPriceTotal + ", TotalUnitPrice = " + sOtherAdderTotalPrice + " , ChargeTotal = " + stempChargeTotal + " , TotalNetPrice = " + totalNetPrice + " , CNMultiplier = " + Convert.ToDouble(sCnMultiPlierValue).ToString() + " , ModifiedBy = '" + clsGlobalVariables.G_sRegisteredUserName.ToString().Replace("'", "''") + "' WHERE LineId = " + Convert.ToInt32(sLineId).ToString();
                    clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                    // The cache is only updated when its table holds at least one row and its
                    // first row belongs to this line. Only that first row is
                    // refreshed.
                    if (clsAttributeInfo.dsLineItem != null && clsAttributeInfo.dsLineItem.Tables[sPricingHdrTName] != null && clsAttributeInfo.dsLineItem.Tables[sPricingHdrTName].Rows.Count > 0 && clsAttributeInfo.dsLineItem.Tables[sPricingHdrTName].Rows[0]["LineId"].ToString() == sLineId)
                    {
                        // The cache receives string forms of the same values, and ModifiedBy
                        // receives the user name without doubled apostrophes.
                        clsAttributeInfo.dsLineItem.Tables[sPricingHdrTName].Rows[0]["DiscountAmount"] = sDiscount.ToString();
                        clsAttributeInfo.dsLineItem.Tables[sPricingHdrTName].Rows[0]["DiscountedUnitPrice"] = discountUnitPriceTotal.ToString();
                        clsAttributeInfo.dsLineItem.Tables[sPricingHdrTName].Rows[0]["TotalUnitPrice"] = sOtherAdderTotalPrice.ToString();
                        clsAttributeInfo.dsLineItem.Tables[sPricingHdrTName].Rows[0]["ChargeTotal"] = stempChargeTotal.ToString();
                        clsAttributeInfo.dsLineItem.Tables[sPricingHdrTName].Rows[0]["TotalNetPrice"] = totalNetPrice.ToString();
                        clsAttributeInfo.dsLineItem.Tables[sPricingHdrTName].Rows[0]["CNMultiplier"] = sCnMultiPlierValue.ToString();
                        clsAttributeInfo.dsLineItem.Tables[sPricingHdrTName].Rows[0]["ModifiedBy"] = clsGlobalVariables.G_sRegisteredUserName.ToString();
                    }
                }

            }
            catch (Exception ex)
            {
                // Reported only; if the UPDATE succeeded before the failure, the database keeps
                // the new totals while the cache may not.
                SmartSelect.frmMsgBox.Show("ProjectInfo:UpdateInPricingHDRDataBase " + ex.Message, frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// For each input row, the row's prices are written to the database when every field
        /// parses, and a matching row is then appended to the cached table. Rows that fail to parse
        /// still get a cache row. The cached table is cleared first, so afterwards it holds one row
        /// per input row.
        /// </summary>
        private void UpdateInPricingDatabase(ref DataTable dtPricingData, string sPricingTableName)
        {
            try
            {
                if (clsAttributeInfo.dsLineItem != null && clsAttributeInfo.dsLineItem.Tables.Contains(sPricingTableName))
                {
                    // The cache is emptied before the loop, so an exception part-way through
                    // leaves it holding only the rows processed so far.
                    clsAttributeInfo.dsLineItem.Tables[sPricingTableName].Rows.Clear();
                }
                foreach (DataRow drRow in dtPricingData.Rows)
                {
                    double dListPrice;
                    double dCNPrice;
                    double dNetPrice;
                    int iLineId;
                    int iChargeId;
                    int iRank = 0;
                    // The non-short-circuit & runs every TryParse, so each out variable is
                    // assigned. Empty ListPrice, CNPrice and ChargeId default to 0, but an empty
                    // NetPrice or LineId fails the row. A marker such as "CF" in ListPrice also
                    // fails it, so that row is not written to the database.
                    bool bValidRow = double.TryParse(drRow["ListPrice"].ToString() == "" ? "0" : drRow["ListPrice"].ToString(), out dListPrice)
                        & double.TryParse(drRow["CNPrice"].ToString() == "" ? "0" : drRow["CNPrice"].ToString(), out dCNPrice)
                        & double.TryParse(drRow["NetPrice"].ToString(), out dNetPrice)
                        & int.TryParse(drRow["LineId"].ToString(), out iLineId)
                        & int.TryParse(drRow["ChargeId"].ToString() == "" ? "0" : drRow["ChargeId"].ToString(), out iChargeId);
                    // Rows with ChargeId "0" are also matched by Rank, so their Rank must parse
                    // too. An empty ChargeId parses as 0 but does not pass this string check, so
                    // its UPDATE has no Rank condition.
                    if (drRow["ChargeId"].ToString() == "0")
                    {
                        bValidRow &= int.TryParse(string.IsNullOrEmpty(drRow["Rank"].ToString()) ? "0" : drRow["Rank"].ToString(), out iRank);
                    }

                    sQuery = "";
                    if (bValidRow)
                    {
                        sQuery = "UPDATE " + sPricingTableName + " SET " +
                            " ListPrice = " + dListPrice.ToString() +
                            ", CNPrice = " + dCNPrice.ToString() +
                            ", NetPrice = " + dNetPrice.ToString() +
                            " WHERE " +
                            " LineId = " + iLineId.ToString() +
                            " AND ChargeID = " + iChargeId.ToString();
                        if (drRow["ChargeId"].ToString() == "0")
                        {
                            sQuery += " AND Rank = " + iRank.ToString();
                        }

                        clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                    }
                    // A cache row is added whether or not the database row was updated.
                    if (clsAttributeInfo.dsLineItem != null && clsAttributeInfo.dsLineItem.Tables[sPricingTableName] != null)
                    {
                        DataRow dr = clsAttributeInfo.dsLineItem.Tables[sPricingTableName].NewRow();
                        // LineIndexId and LineId come from the global current-line values, not
                        // from the input row.
                        dr["LineIndexId"] = Convert.ToInt32(clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString());
                        dr["LineId"] = Convert.ToInt32(clsGlobalVariables.objclsGlobalVariables.G_iLineID.ToString());
                        if (drRow["ValveModelId"].ToString() != "")
                        {
                            dr["ValveModelId"] = drRow["ValveModelId"].ToString();
                        }
                        dr["ChargeId"] = (drRow["ChargeID"].ToString() == "" ? "0" : drRow["ChargeId"].ToString());
                        // Markers become sentinel numbers in the cache: a ListPrice containing
                        // "CF" becomes -1, one containing "RNF" becomes -2 and an empty one
                        // becomes 0. "CF" is tested first, so a value containing both markers
                        // becomes -1.
                        if (drRow["ListPrice"].ToString().Contains("CF"))
                        {
                            dr["ListPrice"] = (drRow["ListPrice"].ToString().Contains("CF") ? "-1" : drRow["ListPrice"].ToString());
                        }
                        else if (drRow["ListPrice"].ToString().Contains("RNF"))
                        {
                            dr["ListPrice"] = (drRow["ListPrice"].ToString().Contains("RNF") ? "-2" : drRow["ListPrice"].ToString());
                        }
                        else
                        {
                            dr["ListPrice"] = (drRow["ListPrice"].ToString() == "" ? "0" : drRow["ListPrice"].ToString());
                        }
                        // An empty CNPrice or a lone "." is cached as -1.
                        dr["CNPrice"] = (drRow["CNPrice"].ToString() == "" || drRow["CNPrice"].ToString() == "." ? "-1" : drRow["CNPrice"].ToString());
                        dr["Discount"] = (drRow["Discount"].ToString() == "" ? "0" : drRow["Discount"].ToString());
                        // An empty NetPrice is cached as DBNull rather than as an empty string.
                        dr["NetPrice"] = string.IsNullOrEmpty(drRow["NetPrice"].ToString()) ? DBNull.Value : drRow["NetPrice"];
                        // Rank is cached as "0" for every row, even when the database row was
                        // matched on another rank.
                        dr["Rank"] = "0";
                        dr["CustomAdders"] = drRow["CustomAdders"].ToString();
                        clsAttributeInfo.dsLineItem.Tables[sPricingTableName].Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the header update, this error box offers only an OK button.
                frmMsgBox.Show("ProjectInfo:UpdateInPricingDatabase " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Load the Pricing grid with Standard Cn Multipliers
        /// </summary>
        private void LoadflxPricingGrid()
        {
            // Disposed in the finally block; the grid is bound to a Copy, so disposing this table
            // does not affect the display.
            DataTable dtCNMuliplierGridTable = new DataTable();

            try
            {
                string sPricingList = string.Empty;

                sQuery = "";
                sQuery = "SELECT COUNT(1) FROM BRAND_CNMULTIPLIER";
                // When the multiplier table is empty, default rows are loaded before it is read.
                if (Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)) == 0)
                {
                    clsObjectClass.objCommon.LoadDefaultsCNMultiplier();

                }
                // SWITCH returns the name for the first matching CompanyID and Null for any id it
                // does not list. PricingPrivileges starts empty and is filled below, and
                // CNMultiplierDB repeats CNMultiplier as a separate column.
                sQuery = "SELECT " +
                    " CompanyID , " +
                    " SWITCH ( CompanyID = 3 ,'RTK',CompanyID = 4 ,'Mivazo',CompanyID = 5 ,'Garverex',CompanyID = 6 ,'QUAMEVAN') , " +
                    " CNMultiplier, '' AS PricingPrivileges,CNMultiplier As CNMultiplierDB FROM BRAND_CNMULTIPLIER";

                dtCNMuliplierGridTable = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);


                // Takes the characters at positions 1 and 3 of the privilege string (n = 1, then
                // 3). For example, "0110" yields "10". A non-empty string shorter than four
                // characters throws IndexOutOfRangeException, which the handler reports.
                if (clsGlobalVariables.G_sLocalPrivilegesStatus != "")
                {
                    for (int n = 1; n < 4; n += 2)
                    {
                        sPricingList += clsGlobalVariables.G_sLocalPrivilegesStatus[n].ToString();
                    }
                }

                // Privilege character n is stored in table row n, in query order and before any
                // rows are removed below.
                for (int n = 0; n < sPricingList.Length; n++)
                {
                    if (dtCNMuliplierGridTable.Rows.Count > 0)
                    {
                        dtCNMuliplierGridTable.Rows[n]["PricingPrivileges"] = sPricingList[n];
                    }
                }

                // With exactly four multiplier rows, the rows for companies 1, 2 and 6 are
                // removed. With exactly five, only company 5 is removed. The second check sees the
                // count left by the first, and four rows can never grow to five.
                if (dtCNMuliplierGridTable != null && Convert.ToInt32(dtCNMuliplierGridTable.Rows.Count) == 4)
                {
                    DataRow[] RowsToDelete = dtCNMuliplierGridTable.Select("CompanyID = 1 OR CompanyID = 2 OR CompanyID = 6 ");

                    for (int i = 0; i < RowsToDelete.Count(); i++)
                    {
                        dtCNMuliplierGridTable.Rows.Remove(RowsToDelete[i]);
                        dtCNMuliplierGridTable.AcceptChanges();
                    }
                }
                if (dtCNMuliplierGridTable != null && Convert.ToInt32(dtCNMuliplierGridTable.Rows.Count) == 5)
                {
                    DataRow[] RowsToDelete = dtCNMuliplierGridTable.Select("CompanyID = 5");

                    if (RowsToDelete.Count() > 0)
                    {
                        dtCNMuliplierGridTable.Rows.Remove(RowsToDelete[0]);
                        dtCNMuliplierGridTable.AcceptChanges();
                    }
                }


                // The grid shows the table columns from grid column 1: CompanyID at 1 (hidden),
                // the brand name at 2 (read-only), CNMultiplier at 3 (editable), PricingPrivileges
                // at 4 and CNMultiplierDB at 5 (both hidden).
                flxPricingGrid.DataSource = dtCNMuliplierGridTable.Copy();
                flxPricingGrid.Cols[1].Visible = false;
                flxPricingGrid.Cols[5].Visible = false;
                flxPricingGrid.Cols[2].Caption = "Brand";
                flxPricingGrid.Cols[2].Width = 160;
                flxPricingGrid.Cols[2].AllowEditing = false;
                flxPricingGrid.Cols[2].Style.BackColor = Color.Gainsboro;
                flxPricingGrid.Cols[2].Style.WordWrap = true;

                flxPricingGrid.Cols[3].Caption = "CN Multiplier";
                flxPricingGrid.Cols[3].Width = 130;
                // The multiplier column uses the grid's FilterEditor cell style in place of its
                // own.
                flxPricingGrid.Cols[3].Style = flxPricingGrid.Styles[C1.Win.C1FlexGrid.CellStyleEnum.FilterEditor];
                flxPricingGrid.Cols[3].Style.WordWrap = true;

                flxPricingGrid.Cols[4].Visible = false;

                // One flag per privilege character, as set above (none without pricing privileges
                // or multipliers); grid row i + 1 is table row i because of the header row.
                for (int i = 0; i < sPricingList.Length && i < dtCNMuliplierGridTable.Rows.Count; i++)
                {
                    if (dtCNMuliplierGridTable.Rows[i]["PricingPrivileges"].ToString() == "0")
                    {
                        flxPricingGrid.Rows[i + 1].Visible = false;
                    }
                }


                // Contains("1") searches the whole privilege string, not just positions 1 and 3.
                // Without any "1", the project-details tab, the multiplier grid and the discount
                // and rep agent controls are hidden.
                if (clsGlobalVariables.G_sLocalPrivilegesStatus.Length == 0 ||
                    clsGlobalVariables.G_sLocalPrivilegesStatus == "" || !clsGlobalVariables.G_sLocalPrivilegesStatus.Contains("1"))
                {
                    docTabPageProjectDtls.Visible = false;
                    flxPricingGrid.Visible = false;
                    lblDiscount.Visible = false;
                    txtDiscount.Visible = false;
                    lblPercent.Visible = false;
                    txtRepAgentID.Visible = false;
                    lblrepAgentID.Visible = false;

                }
            }
            catch (Exception ex)
            {
                // Reported under the method's name and not rethrown, so the grid may be left
                // partly configured.
                frmMsgBox.Show(ex.Message + "frmProjectInfo:LoadflxPricingGrid", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                dtCNMuliplierGridTable.Dispose();
            }

        }

        /// <summary>
        /// Shows every project currency except the customer's, with an editable rate column whose
        /// caption depends on the customer currency id. The first row's column 3 is stored in the
        /// form's sPriviousExchangerate field. Controls are hidden when the privilege string
        /// contains no "1".
        /// </summary>
        public void LoadExchangeRateGrid()
        {
            DataTable dtExchangeRateTable = new DataTable();

            try
            {
                sQuery = "";

                int iCustomerCurrencyId = 0;
                sQuery = "SELECT COUNT(1) FROM [PROJECTCURRENCY]";
                // When the currency table is empty, default conversion factors are loaded before
                // it is read.
                if (Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)) == 0)
                {
                    clsObjectClass.objCommon.LoadDefaultsConversionFactor();

                }
                // The combo's selection takes precedence over the project currency global. A value
                // that is not numeric makes Convert.ToInt32 throw into the handler.
                if (cboUserCurrency.SelectedValue != null)
                {
                    iCustomerCurrencyId = Convert.ToInt32(cboUserCurrency.SelectedValue);
                }
                else
                {
                    iCustomerCurrencyId = Convert.ToInt32(clsGlobalVariables.objclsGlobalVariables.G_sProjectCurrency);
                }
                // A currency id of 0 falls back to 156.
                if (iCustomerCurrencyId == 0)
                {
                    iCustomerCurrencyId = 156;
                }


                // Excluding the customer's own currency means the grid lists only alternative
                // currencies. ExchangeRateDB repeats ExchangeRate as a separate column.
                sQuery = "SELECT CURRENCYID, CurrencyCode,  ExchangeRate, Rank,ExchangeRate As ExchangeRateDB FROM [PROJECTCURRENCY] WHERE CURRENCYID <> " + iCustomerCurrencyId.ToString();


                dtExchangeRateTable = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                // Grid columns follow the select list from column 1: CURRENCYID (hidden),
                // CurrencyCode (read-only), ExchangeRate (editable), Rank and ExchangeRateDB (both
                // hidden).
                flxExchangeRate.DataSource = dtExchangeRateTable.Copy();
                flxExchangeRate.Cols[1].Visible = false;
                flxExchangeRate.Cols[4].Visible = false;
                flxExchangeRate.Cols[2].Caption = "Alt. Currency";
                flxExchangeRate.Cols[2].Width = 160;
                flxExchangeRate.Cols[2].AllowEditing = false;
                flxExchangeRate.Cols[2].Style.BackColor = Color.Gainsboro;
                flxExchangeRate.Cols[2].Style.WordWrap = true;
                // Only id 156 gets the first caption; every other customer currency id gets the
                // second.
                if (iCustomerCurrencyId == 156)
                {
                    flxExchangeRate.Cols[3].Caption = "1 USD =";
                }
                else
                {
                    flxExchangeRate.Cols[3].Caption = "1 EUR =";
                }
                flxExchangeRate.Cols[3].Width = 130;
                flxExchangeRate.Cols[3].Style = flxExchangeRate.Styles[C1.Win.C1FlexGrid.CellStyleEnum.FilterEditor];
                flxExchangeRate.Cols[3].Style.WordWrap = true;
                flxExchangeRate.Cols[5].Visible = false;

                // sPriviousExchangerate keeps its earlier value when the query returns no rows.
                if (dtExchangeRateTable.Rows.Count > 0)
                {
                    sPriviousExchangerate = dtExchangeRateTable.Rows[0][3].ToString();
                }

                // The same privilege check as the multiplier grid hides the exchange rate grid and
                // the currency selector.
                if (clsGlobalVariables.G_sLocalPrivilegesStatus.Length == 0 ||
                    clsGlobalVariables.G_sLocalPrivilegesStatus == ""
                    || !clsGlobalVariables.G_sLocalPrivilegesStatus.Contains("1"))
                {
                    flxExchangeRate.Visible = false;
                    lblUserCurrency.Visible = false;
                    cboUserCurrency.Visible = false;

                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo:LoadflxExchangeRate", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // The grid holds its own Copy, so disposing the queried table here leaves the
                // display intact.
                dtExchangeRateTable.Dispose();
            }
        }

        #endregion

    }
}
