/*
 * Marks quote line items as needing re-pricing. Both invalidation methods load LINEINDEX rows,
 * branch on ProductID across PR_ST, PR_DSH, PR_NC and PR_RV_HPSEAL, and reset that product's
 * tables: header Status to 0, then '0' at index 8 of the selection's StatusChars. The first resets
 * ConfigStatus 3 items outright. The second resets a locked item only when its stored currency or
 * conversion factor no longer matches the project currency and rate. GetPrice maps a product to
 * its header table and returns one column as text. All three use the global project connection
 * string and show errors in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.Classes;
namespace SmartSelect
{
    public partial class frmProjectInfo : Form
    {
        /// <summary>
        /// Flags every line item with ConfigStatus 3 as needing re-pricing, by product: the pricing
        /// header Status becomes 0 and the character at index 8 of the selection's StatusChars
        /// becomes '0'. Rows whose ProductID matches none of the four products are left untouched,
        /// and an empty LINEINDEX result does nothing.
        /// </summary>
        public void InvalidateIncompleteLineItem()
        {
            // Any failure, including a missing selection row, stops the loop at that item. Items
            // already updated stay updated, because each UPDATE is its own query and nothing is
            // rolled back.
            try
            {
                // Items are chosen by ConfigStatus alone, so locked and unlocked items are treated
                // alike. Items with any other status keep whatever pricing flags they already
                // have.
                String sSql = "SELECT * FROM LINEINDEX WHERE ConfigStatus = 3 ";
                // Every later SELECT and UPDATE in this method runs on the same
                // sProjectConnString, so the item list and the tables being edited come from one
                // project database.
                DataTable dtblTemp = clsObjectClass.objCommon.FillDataTable(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                // StatusChar is shared by all branches and iterations. Each branch reloads it from
                // its own selection table before editing, so no value carries over from one item
                // to the next.
                String StatusChar = String.Empty;
                // The loop alone would already do nothing on zero rows; this check just skips it
                // explicitly.
                if (dtblTemp.Rows.Count > 0)
                {
                    // Rows are handled one at a time in table order. Each row's LineIndexId keys
                    // every follow-up query for that item.
                    for (Int32 iCounter = 0; iCounter < dtblTemp.Rows.Count; iCounter++)
                    {
                        // ProductID is compared as text against the constant's string form, so the
                        // column value must render exactly as that constant does.
                        if (Convert.ToString(dtblTemp.Rows[iCounter]["ProductID"]) == Convert.ToString(GSP_CONST.PRODUCT.PR_ST))
                        {
                            // LineIndexId is appended without quotes, so the WHERE clause relies
                            // on it being a numeric value.
                            sSql = "SELECT StatusChars FROM Selection WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                            // Convert.ToString turns a null or DBNull result into an empty string.
                            // That is how a missing selection row reaches the Remove call below.
                            StatusChar = Convert.ToString((clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)));
                            // StatusChars must hold at least nine characters. A shorter or missing
                            // value makes Remove throw, which aborts the rest of the loop.
                            // Example: "111111111" becomes "111111110".
                            StatusChar = StatusChar.Remove(8, 1);
                            // Remove followed by Insert swaps exactly one character, so the string
                            // length and every other position stay as they were read.
                            StatusChar = StatusChar.Insert(8, "0");
                            // The header Status is written before StatusChars. If the second
                            // UPDATE fails, the header is reset but the status string still shows
                            // the old flag.
                            sSql = "UPDATE PRICINGHDR SET Status = 0 WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                            // The UPDATE's outcome is not checked. If no PRICINGHDR row has this
                            // LineIndexId, nothing changes here and the method still goes on to
                            // rewrite StatusChars.
                            clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                            // Single quotes are doubled so the status string stays a valid SQL
                            // literal.
                            sSql = "UPDATE SELECTION SET StatusChars = '" + StatusChar.Replace("'", "''") + "' WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                            // After this write, both the header and the selection row mark the
                            // item as unpriced. The locked-item method below produces the same
                            // state.
                            clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        }
                        else if (Convert.ToString(dtblTemp.Rows[iCounter]["ProductID"]) == Convert.ToString(GSP_CONST.PRODUCT.PR_DSH))
                        {
                            // Convert.ToBoolean turns a null result into false, which sends the
                            // item to the DSH-only branch. It throws on DBNull, which ends the
                            // loop in the catch.
                            sSql = "SELECT IsDSHWithCV FROM DSHSELECTION WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);

                            // A DSH item with IsDSHWithCV true is priced in two places, the
                            // standard tables and the DSH tables. Both get the same reset, in
                            // order, standard first then DSH. Without this flag only the DSH
                            // tables are reset.
                            if (Convert.ToBoolean(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)))
                            {
                                // These steps repeat the PR_ST reset on Selection and PRICINGHDR
                                // for this item before the DSH pair is handled.
                                sSql = "SELECT StatusChars FROM Selection WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                StatusChar = Convert.ToString((clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)));
                                // If the Selection value is missing or shorter than nine
                                // characters, this throws before any table is touched for the
                                // item, so neither pair is reset.
                                StatusChar = StatusChar.Remove(8, 1);
                                StatusChar = StatusChar.Insert(8, "0");
                                sSql = "UPDATE PRICINGHDR SET Status = 0 WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                sSql = "UPDATE SELECTION SET StatusChars = '" + StatusChar.Replace("'", "''") + "' WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                // Once this succeeds the Selection side is written. A failure on
                                // the DSH side below leaves the item reset in Selection and
                                // PRICINGHDR only.
                                clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                // StatusChar is read afresh from DSHSelection. The value edited
                                // above belongs to Selection and must not be reused here.
                                sSql = "SELECT StatusChars FROM DSHSelection WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                // The same nine-character requirement applies to the DSHSelection
                                // value read here.
                                StatusChar = Convert.ToString((clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)));
                                StatusChar = StatusChar.Remove(8, 1);
                                StatusChar = StatusChar.Insert(8, "0");
                                // The order is the same as on the Selection side: header Status
                                // first, then the edited StatusChars.
                                sSql = "UPDATE DSHPRICINGHDR SET Status = 0 WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                sSql = "UPDATE DSHSELECTION SET StatusChars = '" + StatusChar.Replace("'", "''") + "' WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                            }
                            else
                            {
                                // Only DSHSelection and DSHPRICINGHDR change here. Any Selection
                                // or PRICINGHDR row with this LineIndexId keeps its flags.
                                sSql = "SELECT StatusChars FROM DSHSelection WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                StatusChar = Convert.ToString((clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)));
                                StatusChar = StatusChar.Remove(8, 1);
                                StatusChar = StatusChar.Insert(8, "0");
                                // Status 0 on DSHPRICINGHDR is written before DSHSELECTION,
                                // matching the order used for every other product.
                                sSql = "UPDATE DSHPRICINGHDR SET Status = 0 WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                sSql = "UPDATE DSHSELECTION SET StatusChars = '" + StatusChar.Replace("'", "''") + "' WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                            }
                        }
                        else if (Convert.ToString(dtblTemp.Rows[iCounter]["ProductID"]) == Convert.ToString(GSP_CONST.PRODUCT.PR_NC))
                        {
                            // PR_NC items go through the same read, edit and write steps, against
                            // NCSelection and NCPRICINGHDR.
                            sSql = "SELECT StatusChars FROM NCSelection WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                            StatusChar = Convert.ToString((clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)));
                            StatusChar = StatusChar.Remove(8, 1);
                            StatusChar = StatusChar.Insert(8, "0");
                            // The NC header is reset before the NC selection string, so a failure
                            // between the two leaves only the header changed.
                            sSql = "UPDATE NCPRICINGHDR SET Status = 0 WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                            clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                            sSql = "UPDATE NCSELECTION SET StatusChars = '" + StatusChar.Replace("'", "''") + "' WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                            clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        }
                        else if (Convert.ToString(dtblTemp.Rows[iCounter]["ProductID"]) == Convert.ToString(GSP_CONST.PRODUCT.PR_RV_HPSEAL))
                        {
                            // The table names for this product come from global variables rather
                            // than literals. They must be set before this runs, or the SQL is
                            // malformed and the catch shows an error.
                            sSql = "SELECT StatusChars FROM " + clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection + " WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                            // The table named by sHSPRVSelection is read here and updated two
                            // statements later, so both statements hit the same table.
                            StatusChar = Convert.ToString((clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)));
                            StatusChar = StatusChar.Remove(8, 1);
                            StatusChar = StatusChar.Insert(8, "0");
                            // The header table comes from a second global, sHSRVPPRICINGHDR,
                            // separate from the selection table's global. Both must name this
                            // product's tables.
                            sSql = "UPDATE " + clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR + " SET Status = 0 WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                            clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                            sSql = "UPDATE " + clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection + " SET StatusChars = '" + StatusChar.Replace("'", "''") + "' WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                            clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This message names the currency method, not this one, so the text alone does not
                // tell the two apart.
                frmMsgBox.Show(ex.Message + "frmProjectInfo:InvalidateLockedLineItemOnCurrencyForQuoteChange", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// For each locked line item, re-flags pricing when the price's stored currency differs
        /// from the quote currency, or when the currencies match but the stored ConversionFactor
        /// differs from the expected exchange rate. The flag uses the same reset as the
        /// incomplete-item path: pricing Status 0 and StatusChars[8] set to '0'.
        /// </summary>
        public void InvalidateLockedLineItemOnCurrencyForQuoteChange()
        {
            // The first exception stops the loop. Items already reset stay reset, and later items
            // are not checked.
            try
            {
                // Only locked items are checked and ConfigStatus plays no part, so a locked item
                // with ConfigStatus 3 can be reset by both methods.
                String sSql = "SELECT * FROM LINEINDEX WHERE IsLocked = true ";
                DataTable dtblTemp = clsObjectClass.objCommon.FillDataTable(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                // The quote currency is read once before the loop, so every item is compared
                // against the same value.
                sSql = "SELECT ProjectCurrency FROM ProjectInfo";
                // The quote currency is compared as a string against each price's CurrencyID, so
                // both must format identically, for example "2" against "2".
                String sQuoteCurrency = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                // iPriceConversionFactor holds the factor stored on the item's pricing header, as
                // text, for the comparison at the end of each branch.
                String iPriceConversionFactor = "";
                // sRank1ConversionFactor holds the rate the item should carry. It is the
                // ExchangeRate of the item's stored currency, or of the fallback rank, and may be
                // overridden to "1" by brand.
                String sRank1ConversionFactor = "";
                String StatusChar = String.Empty;
                // sPriceCurrencyId and sRank1ConversionFactor keep their values from one iteration
                // to the next. Any branch that does not reload them works with the previous item's
                // values.
                String sPriceCurrencyId = "";
                // sPricedBrand is loaded once per branch. In the DSH-with-CV branch, the brand
                // read from SELECTION is reused for the DSH-table check as well.
                String sPricedBrand = "";
                if (dtblTemp.Rows.Count > 0)
                {
                    // A row whose ProductID matches none of the four products gets no query and no
                    // reset.
                    for (Int32 iCounter = 0; iCounter < dtblTemp.Rows.Count; iCounter++)
                    {
                        // PR_ST items read currency, brand and factor from PRICINGHDR and
                        // SELECTION, and reset only that pair.
                        if (Convert.ToString(dtblTemp.Rows[iCounter]["ProductID"]) == Convert.ToString(GSP_CONST.PRODUCT.PR_ST))
                        {
                            // The stored CurrencyID decides which exchange rate is expected.
                            // Through the final comparison, it also decides whether a currency
                            // change alone flags the item.
                            sSql = "SELECT CurrencyID FROM PRICINGHDR WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                            sPriceCurrencyId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                            // An empty CurrencyID means no currency was stored on the price. The
                            // rate then falls back to the ProjectCurrency row whose Rank comes
                            // from ConversionFactor for the current global product type, not for
                            // this row's product.
                            if (sPriceCurrencyId != "")
                                sSql = "SELECT ExchangeRate FROM PROJECTCURRENCY WHERE CurrencyID =" + sPriceCurrencyId;
                            else
                            {
                                // ConversionFactor is called with the global product type. Its
                                // result is converted to Int32 and used as the Rank key, so it
                                // must convert cleanly or the catch ends the loop.
                                Int32 iRank = Convert.ToInt32(clsObjectClass.objclsSmartSelectMain.ConversionFactor(clsGlobalVariables.objclsGlobalVariables.G_iProductType));
                                // The fallback picks the ProjectCurrency row at that Rank, not a
                                // row matched by currency.
                                sSql = "SELECT ExchangeRate FROM ProjectCurrency WHERE Rank = " + iRank.ToString();
                            }
                            // The rate is kept as text, exactly as the query returns it, so the
                            // later comparison depends on how the database formats numbers.
                            sRank1ConversionFactor = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                            // The brand comes from SELECTION, the same table that holds this
                            // product's StatusChars.
                            sSql = "SELECT ProductBrand FROM SELECTION WHERE LineIndexId =" + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                            sPricedBrand = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                            // These brand and currency pairs expect a factor of "1" whatever the
                            // table rate says. The comparison is textual, so a stored "1.000"
                            // would not equal "1" and would be flagged.
                            if ((sQuoteCurrency == Convert.ToString(GSP_CONST.PROJECT_CURRENCY.EURO) && sPricedBrand == Convert.ToString(GSP_CONST.BRAND.LANNEVIO__BRAND))
                                || (sQuoteCurrency == Convert.ToString(GSP_CONST.PROJECT_CURRENCY.EURO) && sPricedBrand == Convert.ToString(GSP_CONST.BRAND.DALBEVIK__BRAND))
                                || (sQuoteCurrency == Convert.ToString(GSP_CONST.CURRENCY.GBP) && sPricedBrand == Convert.ToString(GSP_CONST.BRAND.QUAMEVAN__BRAND)))
                                sRank1ConversionFactor = "1";
                            // The stored factor comes from the same PRICINGHDR row that supplied
                            // CurrencyID. Example: quote currency EURO, brand LANNEVIO__BRAND,
                            // table rate "0.9". The expected factor became "1" above, so a stored
                            // "1" passes and a stored "0.9" is flagged.
                            sSql = "SELECT ConversionFactor FROM PRICINGHDR where LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                            // A null factor becomes an empty string, which differs from any
                            // non-empty expected rate, so such an item is flagged when its
                            // currencies match.
                            iPriceConversionFactor = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                            // The second half reduces to a factor mismatch, since the first half
                            // already covers different currencies. Example: quote "2", price "2",
                            // stored "1.1", expected "1.2" means flagged. Quote "2", price "3"
                            // means always flagged.
                            if ((sQuoteCurrency != sPriceCurrencyId) || (sQuoteCurrency == sPriceCurrencyId && iPriceConversionFactor != sRank1ConversionFactor))
                            {
                                // An empty CurrencyID never equals a non-empty quote currency, so
                                // an item with no stored currency is flagged whenever the quote
                                // currency is set, whatever the fallback rate. Example: quote "2"
                                // and price "" go straight to this reset.
                                sSql = "SELECT StatusChars FROM Selection WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                StatusChar = Convert.ToString((clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)));
                                StatusChar = StatusChar.Remove(8, 1);
                                StatusChar = StatusChar.Insert(8, "0");
                                // The reset order matches the incomplete-item method: header
                                // Status first, then StatusChars.
                                sSql = "UPDATE PRICINGHDR SET Status = 0 WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                sSql = "UPDATE SELECTION SET StatusChars = '" + StatusChar.Replace("'", "''") + "' WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                            }
                        }
                        else if (Convert.ToString(dtblTemp.Rows[iCounter]["ProductID"]) == Convert.ToString(GSP_CONST.PRODUCT.PR_DSH))
                        {
                            // IsDSHWithCV chooses between checking both table pairs and checking
                            // only the DSH pair, the same split used in
                            // InvalidateIncompleteLineItem.
                            sSql = "SELECT IsDSHWithCV FROM DSHSELECTION WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                            if (Convert.ToBoolean(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)))
                            {
                                // This DSH-with-CV branch reads CurrencyID from the standard
                                // pricing header for this item.
                                sSql = "SELECT CurrencyID FROM PRICINGHDR WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                // This PRICINGHDR CurrencyID stays in sPriceCurrencyId and is also
                                // used for the DSH-table check below.
                                sPriceCurrencyId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                if (sPriceCurrencyId != "")
                                    sSql = "SELECT ExchangeRate FROM PROJECTCURRENCY WHERE CurrencyID =" + sPriceCurrencyId;
                                else
                                {
                                    Int32 iRank = Convert.ToInt32(clsObjectClass.objclsSmartSelectMain.ConversionFactor(clsGlobalVariables.objclsGlobalVariables.G_iProductType));
                                    sSql = "SELECT ExchangeRate FROM ProjectCurrency WHERE Rank = " + iRank.ToString();
                                }
                                // This rate is the expected value for the PRICINGHDR factor; it is
                                // fetched again further down for the DSH comparison.
                                sRank1ConversionFactor = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                // In this branch the brand is read only from SELECTION; the
                                // ProductBrand in DSHSELECTION is not consulted.
                                sSql = "SELECT ProductBrand FROM SELECTION WHERE LineIndexId =" + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                sPricedBrand = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                if ((sQuoteCurrency == Convert.ToString(GSP_CONST.PROJECT_CURRENCY.EURO) && sPricedBrand == Convert.ToString(GSP_CONST.BRAND.LANNEVIO__BRAND))
                                || (sQuoteCurrency == Convert.ToString(GSP_CONST.PROJECT_CURRENCY.EURO) && sPricedBrand == Convert.ToString(GSP_CONST.BRAND.DALBEVIK__BRAND))
                                || (sQuoteCurrency == Convert.ToString(GSP_CONST.CURRENCY.GBP) && sPricedBrand == Convert.ToString(GSP_CONST.BRAND.QUAMEVAN__BRAND)))
                                    sRank1ConversionFactor = "1";
                                // The standard-table check runs first, then the DSH-table check.
                                // Each can flag its own tables independently.
                                sSql = "SELECT ConversionFactor FROM PRICINGHDR where LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                // PRICINGHDR's factor is compared first. DSHPRICINGHDR's factor is
                                // read separately further down.
                                iPriceConversionFactor = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                if ((sQuoteCurrency != sPriceCurrencyId) || (sQuoteCurrency == sPriceCurrencyId && iPriceConversionFactor != sRank1ConversionFactor))
                                {
                                    // Flagging the Selection side does not stop the DSH-side
                                    // check, so both pairs can end up reset for the same item.
                                    sSql = "SELECT StatusChars FROM Selection WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                    StatusChar = Convert.ToString((clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)));
                                    StatusChar = StatusChar.Remove(8, 1);
                                    StatusChar = StatusChar.Insert(8, "0");
                                    sSql = "UPDATE PRICINGHDR SET Status = 0 WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                    clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                    sSql = "UPDATE SELECTION SET StatusChars = '" + StatusChar.Replace("'", "''") + "' WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                    clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                }
                                // The expected rate is recomputed for the DSH tables, and the
                                // brand override is applied to it again.
                                if (sPriceCurrencyId != "")
                                    sSql = "SELECT ExchangeRate FROM PROJECTCURRENCY WHERE CurrencyID =" + sPriceCurrencyId;
                                else
                                {
                                    // This is the same global-product-type fallback as above. With
                                    // sPriceCurrencyId unchanged, it selects the same rate row as
                                    // before.
                                    Int32 iRank = Convert.ToInt32(clsObjectClass.objclsSmartSelectMain.ConversionFactor(clsGlobalVariables.objclsGlobalVariables.G_iProductType));
                                    sSql = "SELECT ExchangeRate FROM ProjectCurrency WHERE Rank = " + iRank.ToString();
                                }
                                // The DSH factor is therefore compared against the rate for
                                // PRICINGHDR's currency, not a currency read from DSHPRICINGHDR.
                                sRank1ConversionFactor = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                if ((sQuoteCurrency == Convert.ToString(GSP_CONST.PROJECT_CURRENCY.EURO) && sPricedBrand == Convert.ToString(GSP_CONST.BRAND.LANNEVIO__BRAND))
                                || (sQuoteCurrency == Convert.ToString(GSP_CONST.PROJECT_CURRENCY.EURO) && sPricedBrand == Convert.ToString(GSP_CONST.BRAND.DALBEVIK__BRAND))
                                || (sQuoteCurrency == Convert.ToString(GSP_CONST.CURRENCY.GBP) && sPricedBrand == Convert.ToString(GSP_CONST.BRAND.QUAMEVAN__BRAND)))
                                    sRank1ConversionFactor = "1";
                                // Only the DSH factor is read here. A DSHPRICINGHDR currency that
                                // differs from PRICINGHDR's plays no part in this check.
                                sSql = "SELECT ConversionFactor FROM DSHPRICINGHDR where LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                iPriceConversionFactor = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                if ((sQuoteCurrency != sPriceCurrencyId) || (sQuoteCurrency == sPriceCurrencyId && iPriceConversionFactor != sRank1ConversionFactor))
                                {
                                    // This runs when the currencies differ or the DSH factor
                                    // mismatches; whether the Selection side was reset above does
                                    // not matter.
                                    sSql = "SELECT StatusChars FROM DSHSelection WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                    StatusChar = Convert.ToString((clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)));
                                    StatusChar = StatusChar.Remove(8, 1);
                                    StatusChar = StatusChar.Insert(8, "0");
                                    // DSHPRICINGHDR Status is set to 0 before DSHSELECTION is
                                    // rewritten, in the same order as every other reset.
                                    sSql = "UPDATE DSHPRICINGHDR SET Status = 0 WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                    clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                    sSql = "UPDATE DSHSELECTION SET StatusChars = '" + StatusChar.Replace("'", "''") + "' WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                    clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                }
                            }
                            else
                            {
                                // DSH items without CV read their currency, brand and factor only
                                // from the DSH tables.
                                sSql = "SELECT CurrencyID FROM DSHPRICINGHDR WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                // Here the currency comes from DSHPRICINGHDR, so the fallback and
                                // the comparison use DSH data only.
                                sPriceCurrencyId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                if (sPriceCurrencyId != "")
                                    sSql = "SELECT ExchangeRate FROM PROJECTCURRENCY WHERE CurrencyID =" + sPriceCurrencyId;
                                else
                                {
                                    Int32 iRank = Convert.ToInt32(clsObjectClass.objclsSmartSelectMain.ConversionFactor(clsGlobalVariables.objclsGlobalVariables.G_iProductType));
                                    sSql = "SELECT ExchangeRate FROM ProjectCurrency WHERE Rank = " + iRank.ToString();
                                }
                                sRank1ConversionFactor = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                // The brand comes from DSHSELECTION, not SELECTION, and feeds the
                                // override rule below.
                                sSql = "SELECT ProductBrand FROM DSHSELECTION WHERE LineIndexId =" + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                sPricedBrand = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                if ((sQuoteCurrency == Convert.ToString(GSP_CONST.PROJECT_CURRENCY.EURO) && sPricedBrand == Convert.ToString(GSP_CONST.BRAND.LANNEVIO__BRAND))
                                || (sQuoteCurrency == Convert.ToString(GSP_CONST.PROJECT_CURRENCY.EURO) && sPricedBrand == Convert.ToString(GSP_CONST.BRAND.DALBEVIK__BRAND))
                                || (sQuoteCurrency == Convert.ToString(GSP_CONST.CURRENCY.GBP) && sPricedBrand == Convert.ToString(GSP_CONST.BRAND.QUAMEVAN__BRAND)))
                                    sRank1ConversionFactor = "1";
                                // The stored factor is taken from the same DSHPRICINGHDR row that
                                // supplied the currency.
                                sSql = "SELECT ConversionFactor FROM DSHPRICINGHDR where LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                iPriceConversionFactor = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                                if ((sQuoteCurrency != sPriceCurrencyId) || (sQuoteCurrency == sPriceCurrencyId && iPriceConversionFactor != sRank1ConversionFactor))
                                {
                                    // This reset touches only the DSH pair.
                                    sSql = "SELECT StatusChars FROM DSHSelection WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                    StatusChar = Convert.ToString((clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)));
                                    StatusChar = StatusChar.Remove(8, 1);
                                    StatusChar = StatusChar.Insert(8, "0");
                                    sSql = "UPDATE DSHPRICINGHDR SET Status = 0 WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                    clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                    sSql = "UPDATE DSHSELECTION SET StatusChars = '" + StatusChar.Replace("'", "''") + "' WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                    clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                }
                            }
                        }
                        else if (Convert.ToString(dtblTemp.Rows[iCounter]["ProductID"]) == Convert.ToString(GSP_CONST.PRODUCT.PR_NC))
                        {
                            // PR_NC items follow the PR_ST pattern, with NCPRICINGHDR and
                            // NCSELECTION in place of PRICINGHDR and SELECTION.
                            sSql = "SELECT CurrencyID FROM NCPRICINGHDR WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                            sPriceCurrencyId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                            if (sPriceCurrencyId != "")
                                sSql = "SELECT ExchangeRate FROM PROJECTCURRENCY WHERE CurrencyID =" + sPriceCurrencyId;
                            else
                            {
                                Int32 iRank = Convert.ToInt32(clsObjectClass.objclsSmartSelectMain.ConversionFactor(clsGlobalVariables.objclsGlobalVariables.G_iProductType));
                                sSql = "SELECT ExchangeRate FROM ProjectCurrency WHERE Rank = " + iRank.ToString();
                            }
                            // Example: a price CurrencyID of "3" reads the ExchangeRate of
                            // currency 3. An empty CurrencyID reads the rate at the fallback rank
                            // instead.
                            sRank1ConversionFactor = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                            // The brand comes from NCSELECTION, the table that is also rewritten
                            // if the item is flagged.
                            sSql = "SELECT ProductBrand FROM NCSELECTION WHERE LineIndexId =" + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                            sPricedBrand = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                            // Here the brand override rule is the same as for the standard and DSH
                            // products.
                            if ((sQuoteCurrency == Convert.ToString(GSP_CONST.PROJECT_CURRENCY.EURO) && sPricedBrand == Convert.ToString(GSP_CONST.BRAND.LANNEVIO__BRAND))
                                   || (sQuoteCurrency == Convert.ToString(GSP_CONST.PROJECT_CURRENCY.EURO) && sPricedBrand == Convert.ToString(GSP_CONST.BRAND.DALBEVIK__BRAND))
                                   || (sQuoteCurrency == Convert.ToString(GSP_CONST.CURRENCY.GBP) && sPricedBrand == Convert.ToString(GSP_CONST.BRAND.QUAMEVAN__BRAND)))
                                sRank1ConversionFactor = "1";
                            // The stored factor comes from NCPRICINGHDR, the same header that
                            // supplied CurrencyID.
                            sSql = "SELECT ConversionFactor FROM NCPRICINGHDR where LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                            iPriceConversionFactor = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                            if (sQuoteCurrency != sPriceCurrencyId || (sQuoteCurrency == sPriceCurrencyId && iPriceConversionFactor != sRank1ConversionFactor))
                            {
                                // The NC reset runs only when the currencies differ or the stored
                                // factor does not match.
                                sSql = "SELECT StatusChars FROM NCSelection WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                StatusChar = Convert.ToString((clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)));
                                StatusChar = StatusChar.Remove(8, 1);
                                StatusChar = StatusChar.Insert(8, "0");
                                sSql = "UPDATE NCPRICINGHDR SET Status = 0 WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                sSql = "UPDATE NCSELECTION SET StatusChars = '" + StatusChar.Replace("'", "''") + "' WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                            }
                        }
                        // This is a separate if, not an else-if. It is still exclusive in
                        // practice, because a row has a single ProductID.
                        if (Convert.ToString(dtblTemp.Rows[iCounter]["ProductID"]) == Convert.ToString(GSP_CONST.PRODUCT.PR_RV_HPSEAL))
                        {
                            // PR_RV_HPSEAL reads its header through the sHSRVPPRICINGHDR global,
                            // so that global must be set before this method runs.
                            sSql = "SELECT CurrencyID FROM " + clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR + " WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                            sPriceCurrencyId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                            if (sPriceCurrencyId != "")
                                sSql = "SELECT ExchangeRate FROM PROJECTCURRENCY WHERE CurrencyID =" + sPriceCurrencyId;
                            else
                            {
                                // The fallback rank again comes from the global product type, not
                                // from PR_RV_HPSEAL.
                                Int32 iRank = Convert.ToInt32(clsObjectClass.objclsSmartSelectMain.ConversionFactor(clsGlobalVariables.objclsGlobalVariables.G_iProductType));
                                sSql = "SELECT ExchangeRate FROM ProjectCurrency WHERE Rank = " + iRank.ToString();
                            }
                            sRank1ConversionFactor = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                            // The brand comes from the table named by sHSPRVSelection, which also
                            // receives the StatusChars update below.
                            sSql = "SELECT ProductBrand FROM " + clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection + " WHERE LineIndexId =" + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                            sPricedBrand = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                            // This product adds a third EURO brand to the set whose expected
                            // factor is "1".
                            if ((sQuoteCurrency == Convert.ToString(GSP_CONST.PROJECT_CURRENCY.EURO) && sPricedBrand == Convert.ToString(GSP_CONST.BRAND.LANNEVIO__BRAND))
                                || (sQuoteCurrency == Convert.ToString(GSP_CONST.PROJECT_CURRENCY.EURO) && sPricedBrand == Convert.ToString(GSP_CONST.BRAND.DALBEVIK__BRAND))
                               || (sQuoteCurrency == Convert.ToString(GSP_CONST.PROJECT_CURRENCY.EURO) && sPricedBrand == Convert.ToString(GSP_CONST.BRAND.JALVENEX__BRAND))
                               || (sQuoteCurrency == Convert.ToString(GSP_CONST.CURRENCY.GBP) && sPricedBrand == Convert.ToString(GSP_CONST.BRAND.QUAMEVAN__BRAND)))
                                sRank1ConversionFactor = "1";
                            // The stored factor comes from the same global-named header that
                            // supplied CurrencyID.
                            sSql = "SELECT ConversionFactor FROM " + clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR + " where LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                            iPriceConversionFactor = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                            // Strings are compared, not numbers. A rate stored as "1.20" against a
                            // header value "1.2" counts as a mismatch and triggers re-pricing.
                            if (sQuoteCurrency != sPriceCurrencyId || (sQuoteCurrency == sPriceCurrencyId && iPriceConversionFactor != sRank1ConversionFactor))
                            {
                                // The status string is read from the same global-named selection
                                // table that gets rewritten below.
                                sSql = "SELECT StatusChars FROM " + clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection + " WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                StatusChar = Convert.ToString((clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)));
                                StatusChar = StatusChar.Remove(8, 1);
                                StatusChar = StatusChar.Insert(8, "0");
                                sSql = "UPDATE " + clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR + " SET Status = 0 WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                // This UPDATE completes the reset for this product; the header
                                // Status was set to 0 just before it.
                                sSql = "UPDATE " + clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection + " SET StatusChars = '" + StatusChar.Replace("'", "''") + "' WHERE LineIndexId = " + Convert.ToString(dtblTemp.Rows[iCounter]["LineIndexId"]);
                                clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure ends the whole run. Items earlier in the list keep their resets, and
                // later items are not checked.
                frmMsgBox.Show(ex.Message + "frmProjectInfo:InvalidateLockedLineItemOnCurrencyForQuoteChange", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        //To get the Listprice, Discounted Price and Customer Price
        public String GetPrice(Int32 iLineIndexId, Int32 iProductTypeID, String sField)
        {
            // The empty-string initial value is what the caller gets back if anything throws.
            String StrSql = "";
            // sContentField first holds the raw scalar and is then replaced by its formatted form.
            // It is the method's return value.
            String sContentField = "";
            // sTableName stays empty unless iProductTypeID equals one of the four product
            // constants.
            String sTableName = "";

            // GetPrice uses the literal table name HSRVPRICINGHDR for PR_RV_HPSEAL, while the
            // invalidation methods take that product's header name from the sHSRVPPRICINGHDR
            // global.
            try
            {
                // Maps the product to its pricing header table. For any other product sTableName
                // stays empty, the SQL becomes "FROM  WHERE", and the catch returns "".
                if (iProductTypeID == GSP_CONST.PRODUCT.PR_ST)
                    sTableName = "PRICINGHDR";
                else if (iProductTypeID == GSP_CONST.PRODUCT.PR_DSH)
                    sTableName = "DSHPRICINGHDR";
                else if (iProductTypeID == GSP_CONST.PRODUCT.PR_NC)
                    sTableName = "NCPRICINGHDR";
                else if (iProductTypeID == GSP_CONST.PRODUCT.PR_RV_HPSEAL)
                    sTableName = "HSRVPRICINGHDR";
                // sField is placed into the SQL as a column name, so callers must pass a real
                // column of the chosen table.
                StrSql = "SELECT " + sField + " FROM " + sTableName + " WHERE LineIndexId = " + iLineIndexId.ToString();
                // The raw value is turned into text first. A null or DBNull result becomes an
                // empty string, which the formatting step below reads as zero.
                sContentField = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(StrSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                // ConversionFactor is formatted to three decimals and prices to two. An empty or
                // missing value reads as zero. Example: "1.2" becomes "1.200" as a factor and
                // "12.5" becomes "12.50" as a price. Parsing uses the current culture.
                if (sField == "ConversionFactor")
                    sContentField = Convert.ToDouble(sContentField == "" ? "0" : sContentField).ToString("0.000");//3 decimals
                else
                    sContentField = Convert.ToDouble(sContentField == "" ? "0" : sContentField).ToString("0.00");
            }
            catch (Exception ex)
            {
                // If the query succeeds but the value does not parse as a number, sContentField
                // already holds that raw text when the catch runs. That unformatted text is what
                // gets returned, not an empty string.
                frmMsgBox.Show("ProjectInfo:GetPrice " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            // The return value is a formatted string, or "" after an error, so callers must handle
            // the empty case before parsing it.
            return sContentField;
        }
    }
}
