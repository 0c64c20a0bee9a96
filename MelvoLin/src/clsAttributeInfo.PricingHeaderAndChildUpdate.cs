/*
 * Writes pricing-header, line-index, leakage and child-item data for one line item into the
 * project database, and recomputes the project's total cost. Each writer builds an UPDATE, INSERT
 * or DELETE by joining attribute values read through GetAttributeInfo or held in global settings.
 * It then runs the statement either on the shared command cmd, reporting through the shared bSave
 * flag, or through objCommon.ExecuteQuery with the project connection string.
 * UpdateProjectTotalCost prices the top-level lines of three product IDs through GetPrice and sums
 * only those whose ninth status character is "1". UpdateChildItemInfo resets that same character
 * to "0" on children whose quantity it changes. Most errors are caught and shown in a message box
 * rather than thrown.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        /// <summary>
        /// Overwrites the DSHPRICINGHDR row for iLineIndexID with the values held under the
        /// sDSHPRICINGHDR section. It returns true only when exactly one row changed, so a missing
        /// row gives 0 and false. Only the text of the shared cmd is set here, so cmd must already
        /// carry a connection, and bSave keeps the result for later reads by the class.
        /// </summary>
        private bool UpdateDshPricingHDR(ref int iLineIndexID, string sParentNode)
        {
            try
            {
                // The global pricing version is refreshed before the SQL is built, so it changes
                // even when the update later fails or matches no row.
                clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion = objCommon.GetPricingVersion();
                // Values requested as "int" are pasted without quotes and "string" ones inside
                // single quotes, so each returned text has to form a valid SQL literal in that
                // position. Version comes from the global refreshed just above, not from the
                // attribute section.
                this.sql = "Update DSHPRICINGHDR SET Discount = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "Discount") + ", DiscountType = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "DiscountType") + ", DiscountApplicableOn = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "DiscountApplicableOn") + ", ChargeTotal = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "ChargeTotal") + ", OtherAdderTotal = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "OtherAdderTotal") + ", TotalUnitPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "TotalUnitPrice") + ", DiscountAmount = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "DiscountAmount") + ", DiscountedUnitPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "DiscountedUnitPrice") + ", TotalNetPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "TotalNetPrice") + ", ItemQty = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "ItemQty") + ", AuthRef = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "string", "AuthRef") + "' ,Version = '" + clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion + "' , CurrencyID = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "CurrencyID") + ", CNMultiplier = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "CNMultiplier") + ", PricedBy = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "string", "PricedBy") + "' , PricedByEmailID = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "string", "PricedByEmailID") + "',LineTotalPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "LineTotalPrice") + ", ConvertedTotalNetPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "ConvertedTotalNetPrice") + ", ConversionFactor = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "ConversionFactor") + ", status = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "string", "status") + "'  WHERE LineIndexId = " + iLineIndexID.ToString();
                cmd.CommandText = sql;

                // ExecuteNonQuery returns the affected row count. Anything other than exactly one,
                // including several rows sharing the LineIndexId, counts as a failed save.
                if (cmd.ExecuteNonQuery() == 1)
                    bSave = true;
                else
                    bSave = false;
            }
            catch (Exception exception)
            {
                bSave = false;
                // The appended text names the failing update in the message box. The exception is
                // not rethrown, so callers only see false.
                clsCommon.Show(exception.Message + "UpdatePricingHDR", clsCommon.Buttons.OK, clsCommon.Icons.Error);
            }
            return bSave;
        }

        /// <summary>
        /// Same steps as the private DSHPRICINGHDR writer, but it targets PRICINGHDR and reads the
        /// sPRICINGHDR attribute section. The rule that exactly one changed row means true is the
        /// same.
        /// </summary>
        private bool UpdatePricingHDR(ref int iLineIndexID, string sParentNode)
        {
            try
            {
                clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion = objCommon.GetPricingVersion();
                this.sql = "Update PRICINGHDR SET Discount = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "Discount") + ", DiscountType = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "DiscountType") + ", DiscountApplicableOn = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "DiscountApplicableOn") + ", ChargeTotal = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "ChargeTotal") + ", OtherAdderTotal = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "OtherAdderTotal") + ", TotalUnitPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "TotalUnitPrice") + ", DiscountAmount = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "DiscountAmount") + ", DiscountedUnitPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "DiscountedUnitPrice") + ", TotalNetPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "TotalNetPrice") + ", ItemQty = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "ItemQty") + ", AuthRef = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "string", "AuthRef") + "' ,Version = '" + clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion + "' , CurrencyID = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "CurrencyID") + ", CNMultiplier = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "CNMultiplier") + ", PricedBy = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "string", "PricedBy") + "' , PricedByEmailID = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "string", "PricedByEmailID") + "',LineTotalPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "LineTotalPrice") + ", ConvertedTotalNetPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "ConvertedTotalNetPrice") + ", ConversionFactor = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "ConversionFactor") + ", status = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "string", "status") + "'  WHERE LineIndexId = " + iLineIndexID.ToString();
                cmd.CommandText = sql;

                if (cmd.ExecuteNonQuery() == 1)
                    bSave = true;
                else
                    bSave = false;
            }
            catch (Exception exception)
            {
                bSave = false;
                // The message suffix is the same as the DSHPRICINGHDR writer's, so the text alone
                // does not tell the two tables apart.
                clsCommon.Show(exception.Message + "UpdatePricingHDR", clsCommon.Buttons.OK, clsCommon.Icons.Error);
            }
            return bSave;
        }

        /// <summary>
        /// Public overload that writes the same DSHPRICINGHDR columns through
        /// objCommon.ExecuteQuery on the project connection string instead of cmd. It needs no
        /// prepared command and reports no row count, so callers cannot learn whether a row
        /// matched.
        /// </summary>
        public void UpdateDshPricingHDR(ref int iLineIndexID)
        {
            try
            {
                clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion = objCommon.GetPricingVersion();
                string sParenNode = clsGlobalVariables.objclsGlobalVariables.sParenNode;
                // The SET list matches the private overload's. A column added to one statement
                // must be added to the other, or the two paths will store different data.
                this.sql = "Update DSHPRICINGHDR SET Discount = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "Discount") + ", DiscountType = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "DiscountType") + ", DiscountApplicableOn = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "DiscountApplicableOn") + ", ChargeTotal = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "ChargeTotal") + ", OtherAdderTotal = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "OtherAdderTotal") + ", TotalUnitPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "TotalUnitPrice") + ", DiscountAmount = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "DiscountAmount") + ", DiscountedUnitPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "DiscountedUnitPrice") + ", TotalNetPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "TotalNetPrice") + ", ItemQty = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "ItemQty") + ", AuthRef = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "string", "AuthRef") + "' ,Version = '" + clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion + "' , CurrencyID = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "CurrencyID") + ", CNMultiplier = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "CNMultiplier") + ", PricedBy = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "string", "PricedBy") + "' , PricedByEmailID = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "string", "PricedByEmailID") + "',LineTotalPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "LineTotalPrice") + ", ConvertedTotalNetPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "ConvertedTotalNetPrice") + ", ConversionFactor = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "ConversionFactor") + ", status = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "string", "status") + "'  WHERE LineIndexId = " + iLineIndexID.ToString();
                objCommon.ExecuteQuery(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            }
            catch (Exception exception)
            {
                // Failures are only shown to the user; nothing is returned or rethrown.
                clsCommon.Show(exception.Message + "UpdatePricingHDR", clsCommon.Buttons.OK, clsCommon.Icons.Error);
            }
        }

        /// <summary>
        /// PRICINGHDR counterpart of the public DSHPRICINGHDR writer. It runs through
        /// objCommon.ExecuteQuery with the project connection string and reports nothing back.
        /// </summary>
        public void UpdatePricingHDR(ref int iLineIndexID)
        {
            try
            {
                clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion = objCommon.GetPricingVersion();
                string sParenNode = clsGlobalVariables.objclsGlobalVariables.sParenNode;
                // Keep this SET list in step with the private PRICINGHDR overload, which writes
                // the same columns through cmd.
                this.sql = "Update PRICINGHDR SET Discount = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "Discount") + ", DiscountType = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "DiscountType") + ", DiscountApplicableOn = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "DiscountApplicableOn") + ", ChargeTotal = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "ChargeTotal") + ", OtherAdderTotal = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "OtherAdderTotal") + ", TotalUnitPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "TotalUnitPrice") + ", DiscountAmount = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "DiscountAmount") + ", DiscountedUnitPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "DiscountedUnitPrice") + ", TotalNetPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "TotalNetPrice") + ", ItemQty = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "ItemQty") + ", AuthRef = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "string", "AuthRef") + "' ,Version = '" + clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion + "' , CurrencyID = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "CurrencyID") + ", CNMultiplier = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "CNMultiplier") + ", PricedBy = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "string", "PricedBy") + "' , PricedByEmailID = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "string", "PricedByEmailID") + "',LineTotalPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "LineTotalPrice") + ", ConvertedTotalNetPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "ConvertedTotalNetPrice") + ", ConversionFactor = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "ConversionFactor") + ", status = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "string", "status") + "'  WHERE LineIndexId = " + iLineIndexID.ToString();
                objCommon.ExecuteQuery(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            }
            catch (Exception exception)
            {
                clsCommon.Show(exception.Message + "UpdatePricingHDR", clsCommon.Buttons.OK, clsCommon.Icons.Error);
            }
        }

        /// <summary>
        /// Writes three leakage values from global state onto the LeakageCalculator row of the
        /// line. It returns true only when exactly one row changed.
        /// </summary>
        public bool UpdateLeakageCalculator(ref int iLineIndexID)
        {
            try
            {
                string sParenNode = clsGlobalVariables.objclsGlobalVariables.sParenNode;
                // Each global value's ToString text is inlined unquoted, so its text form must be
                // one the database accepts for that column. The IsLeakageChanged column takes its
                // value from IsFirstLeakageCalc.
                sql = "Update LeakageCalculator SET IsLeakageCalculated = " + clsGlobalVariables.objclsGlobalVariables.IsLeakageCalculated.ToString() + ", IsLeakageChanged = " + clsGlobalVariables.objclsGlobalVariables.IsFirstLeakageCalc.ToString() + ", LeakageStatus = " + clsGlobalVariables.objclsGlobalVariables.LeakageStatus.ToString() + " WHERE LineIndexId = " + iLineIndexID.ToString();
                cmd.CommandText = sql;

                if (cmd.ExecuteNonQuery() == 1)
                    bSave = true;
                else
                    bSave = false;
            }
            catch (Exception exception)
            {
                bSave = false;
                // On any exception the result is false and the error is shown; nothing is
                // rethrown.
                clsCommon.Show(exception.Message + "UpdateLeakageCalculator", clsCommon.Buttons.OK, clsCommon.Icons.Error);
            }
            return bSave;
        }

        /// <summary>
        /// Recomputes TotalProjectCost as the sum of converted net prices of the top-level lines
        /// whose ninth status character is "1".
        /// </summary>
        public void UpdateProjectTotalCost()
        {
            DataTable dataTableUDspec = new DataTable();
            DataTable dataTableDSHspec = new DataTable();
            DataTable dataTableNCSpec = new DataTable();
            DataTable dataTableFinalConfig = new DataTable();
            double num = 0.0;
            double num2 = 0.0;
            string statChars = "";
            try
            {
                // Selects top-level lines (ParentLineId = 0) of product 101, joined to PRICINGHDR.
                // The LEFT JOIN keeps lines that have no pricing row, and IIF(ISNULL(...)) turns
                // their missing ConversionFactor and price into "0". The three queries differ only
                // in table and product ID, so their result sets have the same columns and can be
                // merged.
                this.sql = " SELECT '' As SrNo,ConfigStatus ,'','',LINEINDEX.LineIndexId , Description, '' As ProductBrand , '' As ValveModel ,  CSTR(IIF(ISNULL(ConversionFactor),0,ConversionFactor)) AS ConversionFactor,ItemQty,  CSTR(IIF(ISNULL(ConvertedTotalNetPrice),0,ConvertedTotalNetPrice)) AS CurrencyForQuote,'' as StatusChar , LINEINDEX.ProductId, '' as ProductType ,'' As LPrice FROM LINEINDEX LEFT JOIN PRICINGHDR ON  LINEINDEX.LineIndexId=PRICINGHDR.LineIndexId WHERE ProductID=101 AND LINEINDEX.ParentLineId=0 ORDER BY LINEINDEX.LineIndexId";
                dataTableUDspec = objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                // Same column list for product 102, priced from DSHPRICINGHDR.
                sql = " SELECT '' As SrNo,ConfigStatus ,'','',LINEINDEX.LineIndexId , Description, '' As ProductBrand , '' As ValveModel ,  CSTR(IIF(ISNULL(ConversionFactor),0,ConversionFactor)) AS ConversionFactor,ItemQty,  CSTR(IIF(ISNULL(ConvertedTotalNetPrice),0,ConvertedTotalNetPrice)) AS CurrencyForQuote,'' as StatusChar , LINEINDEX.ProductId, '' as ProductType ,'' As LPrice FROM LINEINDEX LEFT JOIN DSHPRICINGHDR ON  LINEINDEX.LineIndexId=DSHPRICINGHDR.LineIndexId WHERE ProductID=102 AND LINEINDEX.ParentLineId=0 ORDER BY LINEINDEX.LineIndexId";
                dataTableDSHspec = objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                // Same column list for product 106, priced from NCPRICINGHDR.
                sql = " SELECT '' As SrNo,ConfigStatus ,'','',LINEINDEX.LineIndexId , Description, '' As ProductBrand , '' As ValveModel ,  CSTR(IIF(ISNULL(ConversionFactor),0,ConversionFactor)) AS ConversionFactor,ItemQty,  CSTR(IIF(ISNULL(ConvertedTotalNetPrice),0,ConvertedTotalNetPrice)) AS CurrencyForQuote,'' as StatusChar , LINEINDEX.ProductId, '' as ProductType ,'' As LPrice FROM LINEINDEX LEFT JOIN NCPRICINGHDR ON  LINEINDEX.LineIndexId=NCPRICINGHDR.LineIndexId WHERE ProductID=106 AND LINEINDEX.ParentLineId=0 ORDER BY LINEINDEX.LineIndexId";
                dataTableNCSpec = objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                // Merging into an empty table copies the first table's schema and rows. The next
                // two merges append their rows, since the columns match.
                dataTableFinalConfig.Merge(dataTableUDspec);
                dataTableFinalConfig.Merge(dataTableDSHspec);
                dataTableFinalConfig.Merge(dataTableNCSpec);
                DataView defaultView = dataTableFinalConfig.DefaultView;
                defaultView.Sort = "LineIndexId";
                dataTableFinalConfig = defaultView.ToTable();
                dataTableFinalConfig.AcceptChanges();
                dataTableUDspec = null;
                dataTableDSHspec = null;
                dataTableNCSpec = null;
                for (int i = 0; i < dataTableFinalConfig.Rows.Count; i++)
                {
                    // GetStatusChars returns the line's status string, and only its ninth
                    // character (index 8) is used. A string shorter than nine characters throws
                    // here, and the catch below then skips the total update.
                    statChars = objCommon.GetStatusChars(System.Convert.ToInt32(dataTableFinalConfig.Rows[i]["LineIndexId"].ToString()), System.Convert.ToInt32(dataTableFinalConfig.Rows[i]["ProductId"].ToString()));
                    char[] array = statChars.ToCharArray();
                    dataTableFinalConfig.Rows[i]["StatusChar"] = array[8].ToString();
                    // The price placed by the query is replaced by GetPrice. GetPrice reads
                    // ConvertedTotalNetPrice from the header table chosen by product ID and
                    // formats it with two decimals.
                    dataTableFinalConfig.Rows[i]["CurrencyForQuote"] = GetPrice(System.Convert.ToInt32(dataTableFinalConfig.Rows[i]["LineIndexId"].ToString()), System.Convert.ToInt32(dataTableFinalConfig.Rows[i]["ProductId"].ToString()), "ConvertedTotalNetPrice");
                    // TryParse leaves num2 at 0 when the price text is empty or cannot be parsed,
                    // so such a line adds nothing even if it is counted.
                    double.TryParse(dataTableFinalConfig.Rows[i]["CurrencyForQuote"].ToString(), out num2);
                    // Only lines whose status character is "1" contribute. For example, prices
                    // 100.00 ("1"), 50.00 ("0") and 25.50 ("1") give num = 125.5.
                    if (dataTableFinalConfig.Rows[i]["StatusChar"].ToString() == "1")
                    {
                        num += num2;
                    }
                }
                // Every branch of the nested conditionals writes num.ToString(), so the example
                // gives "UPDATE PROJECTINFO SET TotalProjectCost = 125.5". The statement has no
                // WHERE clause, so every PROJECTINFO row receives the total.
                sql = " UPDATE PROJECTINFO SET  TotalProjectCost = " + ((((num.ToString() == "0.0") ? "0" : num.ToString()) == "") ? "0" : num.ToString());
                objCommon.ExecuteQuery(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            }
            catch (Exception ex)
            {
                // Any failure before the UPDATE runs, such as a short status string or a failed
                // query, leaves TotalProjectCost as it was.
                clsCommon.Show(ex.Message + "UpdatePojectTotalCost", clsCommon.Buttons.OK, clsCommon.Icons.Error);
            }
            // This runs after the try/catch on both paths, so the merged table is released whether
            // or not the total was written.
            dataTableFinalConfig.Dispose();
        }

        /// <summary>
        /// Returns one pricing-header column for a line as text with two decimals. The table comes
        /// from the product ID: 101 and 108 read PRICINGHDR, 102 reads DSHPRICINGHDR and 106 reads
        /// NCPRICINGHDR.
        /// </summary>
        public string GetPrice(int iLineIndexId, int iProductTypeID, string sField)
        {
            string queryValue = "";
            string str = "";
            try
            {
                if (iProductTypeID == 101 || iProductTypeID == 108)
                    str = "PRICINGHDR";
                else if (iProductTypeID == 102)
                    str = "DSHPRICINGHDR";
                else if (iProductTypeID == 106)
                    str = "NCPRICINGHDR";
                // For any other product ID the table name stays empty, the query cannot run, and
                // the empty catch returns "".
                sql = "SELECT " + sField + " FROM " + str + " WHERE LineIndexId = " + iLineIndexId.ToString();
                // Convert.ToString turns a null or DBNull result into "", which the next line maps
                // to 0.
                queryValue = System.Convert.ToString(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                // For example, a stored 1234.5 becomes "1234.50" and an empty result becomes
                // "0.00". A value that is not a number throws, and the method then returns the
                // unformatted text fetched above.
                queryValue = System.Convert.ToDouble((queryValue == "") ? "0" : queryValue).ToString("0.00");
            }
            catch (Exception)
            {
            }
            return queryValue;
        }

        /// <summary>
        /// Writes the revision, status, descriptions and parent link of the line's LINEINDEX row.
        /// It returns true only when exactly one row changed.
        /// </summary>
        private bool UpdateLineIndex(ref int iLineIndexID, string sParentNode)
        {
            try
            {
                // ParentLineId comes from the global G_sParentLineId and is inlined unquoted, so
                // that global must hold numeric text before this runs.
                sql = "Update LINEINDEX SET Revision = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sLINEINDEX, "int", "Revision") + ", ConfigStatus = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sLINEINDEX, "int", "ConfigStatus") + ", Description = '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sLINEINDEX, "string", "Description") + "',ParentLineId = " + clsGlobalVariables.objclsGlobalVariables.G_sParentLineId + ",NewDescription='" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sLINEINDEX, "string", "NewDescription") + "' WHERE LineIndexId = " + iLineIndexID.ToString();
                cmd.CommandText = sql;

                if (cmd.ExecuteNonQuery() == 1)
                {
                    bSave = true;
                }
                else
                {
                    bSave = false;
                }
            }
            catch (Exception exception)
            {
                bSave = false;
                clsCommon.Show(exception.Message + "UpdateLineIndex", clsCommon.Buttons.OK, clsCommon.Icons.Error);
            }
            return bSave;
        }

        /// <summary>
        /// Counts the LINEINDEX rows whose ParentLineId equals the given line, so 0 means the line
        /// has no children. Failures are not caught here and reach the caller.
        /// </summary>
        public int IsChildExist(ref int iLineIndexId)
        {
            sql = "";
            int resultValue = 0;
            sql = "SELECT COUNT(1) FROM LINEINDEX WHERE ParentLineId= " + iLineIndexId.ToString();
            resultValue = System.Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString());
            return resultValue;
        }

        /// <summary>
        /// Copies quantity, unit number, line number, location type and ambient temperatures from
        /// the first parent row onto each child's SELECTION row. It also resets pricing for
        /// children whose quantity changes. It returns false only if an outer step throws.
        /// </summary>
        private bool UpdateChildItemInfo(ref DataTable dtParentItemInfo, ref DataTable dtChildItemInfo)
        {
            try
            {
                if (dtChildItemInfo.Rows.Count > 0)
                {
                    for (int i = 0; i < dtChildItemInfo.Rows.Count; i++)
                    {
                        sql = "";
                        // dtParentItemInfo.Rows[0] is read on every pass, so the parent table must
                        // hold at least one row whenever children exist. Text values have their
                        // single quotes doubled, and an empty quantity is written as NULL.
                        sql = "UPDATE SELECTION SET ID_Qty = " + ((System.Convert.ToString(dtParentItemInfo.Rows[0]["ID_Qty"]) != "") ? System.Convert.ToString(dtParentItemInfo.Rows[0]["ID_Qty"]) : "null") + ", ID_UnitNumber = '" + ((System.Convert.ToString(dtParentItemInfo.Rows[0]["ID_UnitNumber"]) != "") ? System.Convert.ToString(dtParentItemInfo.Rows[0]["ID_UnitNumber"]).Replace("'", "''") : "null") + "', ID_LineNo = '" + ((System.Convert.ToString(dtParentItemInfo.Rows[0]["ID_LineNo"]) != "") ? System.Convert.ToString(dtParentItemInfo.Rows[0]["ID_LineNo"]).Replace("'", "''") : "null") + "', ID_LocationType = '" + ((System.Convert.ToString(dtParentItemInfo.Rows[0]["ID_LocationType"]) != "") ? System.Convert.ToString(dtParentItemInfo.Rows[0]["ID_LocationType"]).Replace("'", "''") : "null") + "', MinAmbTemp = '" + ((System.Convert.ToString(dtParentItemInfo.Rows[0]["MinAmbTemp"]) != "") ? System.Convert.ToString(dtParentItemInfo.Rows[0]["MinAmbTemp"]).Replace("'", "''") : "null") + "', MaxAmbTemp = '" + ((System.Convert.ToString(dtParentItemInfo.Rows[0]["MaxAmbTemp"]) != "") ? System.Convert.ToString(dtParentItemInfo.Rows[0]["MaxAmbTemp"]).Replace("'", "''") : "null") + "' WHERE LineIndexId = " + System.Convert.ToInt32(System.Convert.ToString(dtChildItemInfo.Rows[i]["LineIndexId"])).ToString();
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                        // The child table still holds the quantity each child had before this
                        // update, so the comparison detects a real change. For example, parent "4"
                        // against child "2" triggers the pricing reset, while equal text skips it.
                        if (System.Convert.ToString(dtParentItemInfo.Rows[0]["ID_Qty"]) != System.Convert.ToString(dtChildItemInfo.Rows[i]["ID_Qty"]))
                        {
                            sql = "";
                            // The three price columns in the child's PRICINGHDR row are zeroed
                            // along with the new quantity.
                            sql = "UPDATE PRICINGHDR SET ItemQty = " + ((System.Convert.ToString(dtParentItemInfo.Rows[0]["ID_Qty"]) != "") ? System.Convert.ToString(dtParentItemInfo.Rows[0]["ID_Qty"]) : "null") + ", TotalNetPrice = 0, TotalUnitPrice = 0, DiscountedUnitPrice = 0 WHERE LineIndexId = " + System.Convert.ToInt32(System.Convert.ToString(dtChildItemInfo.Rows[i]["LineIndexId"])).ToString();
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                            // This inner try swallows its own failures, such as a missing
                            // SELECTION row or a status string shorter than nine characters. The
                            // quantity and price updates above then stay applied without the
                            // status change.
                            try
                            {
                                string ANSIFlag = string.Empty;
                                sql = "SELECT StatusChars FROM SELECTION WHERE LineIndexId = " + System.Convert.ToString(dtChildItemInfo.Rows[i]["LineIndexId"]);
                                ANSIFlag = objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();
                                // Replaces the ninth status character with "0", so "ABCDEFGHIJ"
                                // becomes "ABCDEFGH0J". UpdateProjectTotalCost counts a line only
                                // when that character is "1", so the child drops out of the
                                // project total until its status is set again.
                                ANSIFlag = ANSIFlag.Remove(8, 1);
                                ANSIFlag = ANSIFlag.Insert(8, 0.ToString());
                                sql = "UPDATE SELECTION SET StatusChars = '" + ANSIFlag + "' WHERE LineIndexId = " + System.Convert.ToString(dtChildItemInfo.Rows[i]["LineIndexId"]);
                                cmd.CommandText = sql;
                                cmd.ExecuteNonQuery();
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                // This is also reached when there are no children, so an empty child table counts
                // as success.
                return true;
            }
            catch (Exception exception)
            {
                // Nothing in this method undoes the rows already updated before the failure.
                clsCommon.Show(exception.Message + "UpdateChildItemInfo", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                return false;
            }
        }

        /// <summary>
        /// Replaces every child's tag list with copies of the parent's tags. It first deletes and
        /// then inserts one row for each pair of child and parent tag.
        /// </summary>
        private bool UpdateChildItemTagInfo(ref DataTable dtParentItemTagInfo, ref DataTable dtChildItemInfo, ref int iLineID)
        {
            try
            {
                if (dtChildItemInfo.Rows.Count > 0)
                {
                    for (int i = 0; i < dtChildItemInfo.Rows.Count; i++)
                    {
                        sql = "";
                        // All tags of each child are deleted even when the parent has none, so an
                        // empty parent tag table leaves every child without tags.
                        sql = "DELETE FROM ITEM_TAGS_DTL  WHERE LineIndexId = " + System.Convert.ToInt32(System.Convert.ToString(dtChildItemInfo.Rows[i]["LineIndexId"])).ToString();
                        cmd.CommandText = sql;
                        cmd.ExecuteNonQuery();
                    }
                }

                if (dtParentItemTagInfo.Rows.Count > 0)
                {
                    // The outer loop runs over children and the inner loop over parent tags. For
                    // example, 2 children and 3 parent tags give 6 inserted rows, after 2 deletes.
                    for (int i = 0; i < dtChildItemInfo.Rows.Count; i++)
                    {
                        for (int j = 0; j < dtParentItemTagInfo.Rows.Count; j++)
                        {
                            sql = "";
                            // LineID comes from the child row, while Revision, SerialNo and
                            // Description come from the parent tag. The numeric values pass
                            // through Convert.ToInt32, so an empty or non-numeric value throws and
                            // ends the method with false.
                            sql = "INSERT INTO ITEM_TAGS_DTL (LineID, Revision, SerialNo, Description, LineIndexId) VALUES " +
                                  " (" + System.Convert.ToInt32(System.Convert.ToString(dtChildItemInfo.Rows[i]["LineId"])).ToString() + " , " + System.Convert.ToInt32(dtParentItemTagInfo.Rows[j]["Revision"]).ToString() + " , " + System.Convert.ToInt32(System.Convert.ToString(dtParentItemTagInfo.Rows[j]["SerialNo"])).ToString() + " , '" + System.Convert.ToString(dtParentItemTagInfo.Rows[j]["Description"]).Replace("'", "''") + "'," + System.Convert.ToInt32(System.Convert.ToString(dtChildItemInfo.Rows[i]["LineIndexId"])).ToString() + ")";

                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                return true;
            }
            catch (Exception exception)
            {
                // A failure after the deletes can leave children with only some of the parent's
                // tags, or none; nothing here restores them.
                clsCommon.Show(exception.Message + "UpdateChildItemTagInfo", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                return false;
            }
        }
    }
}
