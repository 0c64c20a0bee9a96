/*
 * Copies the pricing data of the chosen line items into three header tables (PRICINGHDR,
 * NCPRICINGHDR, DSHPRICINGHDR) and three detail tables (PRICING, NCPRICING, DSHPRICING). Each
 * table-driven loader filters its source DataTable by a LineIndexId list and gives every matching
 * row the new line id and line index id, with Revision forced to 0. It then builds a positional
 * INSERT with one ? marker per value and runs it through ExecuteImportInsert. Two single-argument
 * overloads instead insert a bare header holding only the line id and revision 0. All loaders
 * write the shared form fields sInsert, sQuery and iNewLineId, and each returns false at the first
 * insert that does not affect exactly one row.
 */
#region Included Namespaces

#region System Defined

using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using System.Configuration; using MelvoLin; using QuaroDor;
using SmartSelect.Classes;           //This will allow Application wide Static Methods

#endregion

#region OVT Custom Controls


#endregion
#endregion

namespace SmartSelect
{
    public partial class frmImport : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region DSH PRICING HDR

        /// <summary>
        /// Creates a minimal DSHPRICINGHDR row holding only Lineid and Revision 0, leaving every
        /// other column to the database's own defaults. It returns true only when ExecuteQuery
        /// reports exactly 1 on the form's shared conn and objTrans, so both must be set up before
        /// the call.
        /// </summary>
        bool LoadDSHPricingHDR(int iNewLid)
        {
            // iNewLid is an int, so the spliced text is only digits and an optional minus sign;
            // for example, 42 gives VALUES (42,0).
            sInsert = "INSERT INTO DSHPRICINGHDR (Lineid , Revision) VALUES (" + iNewLid.ToString() + ",0)";
            // sQuery is a form-level field, so this call overwrites whatever statement was stored
            // there before.
            sQuery = sInsert;
            // Any count other than 1 is a failure, including 0 (nothing written) and more than 1.
            if (clsObjectClass.objCommon.ExecuteQuery(sQuery,conn,objTrans) != 1)
            {
                return false;
            }
            return true;
        }


        #endregion

        #region PRICING HDR

        /// <summary>
        /// Builds the same minimal header as the DSH overload above but targets PRICINGHDR: Lineid
        /// from iNewLid, Revision 0, nothing else. It succeeds only when exactly one row is
        /// reported.
        /// </summary>
        bool LoadPricingHDR(int iNewLid)        // IF NOT SELECTED ANYTHING IN PRICING SHEET.
        {
            sInsert = "INSERT INTO PRICINGHDR (Lineid , Revision) VALUES (" + iNewLid.ToString() + ",0)";
            sQuery = sInsert;
            if (clsObjectClass.objCommon.ExecuteQuery(sQuery,conn,objTrans) != 1)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Copies every PRICINGHDR source row whose LineIndexId is in sSelLineItem into a new row
        /// tied to iNewLineIndexId and iNewLid. A row is written only when iResGuid is 0 or -1. The
        /// method returns false as soon as one insert does not report exactly one row, and true
        /// otherwise.
        /// </summary>
        bool LoadPricingHDR(DataTable dtPricHDR, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId)
        {
            string sQry;
            // sSelLineItem must be a comma-separated list that DataTable.Select can parse; for
            // example, "12,15" gives the filter LineIndexId in(12,15), which matches rows whose
            // LineIndexId is 12 or 15.
            sQry = "LineIndexId in(" + sSelLineItem + ")";
            // Select returns an array of the matching rows. With no matches the loop body never
            // runs and the method returns true without writing anything.
            foreach (DataRow dr in dtPricHDR.Select(sQry))
            {
                // This sets the shared field on every pass. After a call with at least one match,
                // iNewLineId holds iNewLid for any code that reads it later.
                iNewLineId = iNewLid;
                // Each name is read back through the table's Columns collection, and that lookup
                // ignores case, so the SQL uses the source table's own spelling, such as status.
                // If a column is absent, the lookup yields null and reading ColumnName throws. The
                // 23 names here must stay in the same order as arrValues.
                sInsert = "INSERT INTO PRICINGHDR (" + dtPricHDR.Columns["LineIndexId"].ColumnName + "," +
                                                                    dtPricHDR.Columns["Lineid"].ColumnName + "," +
                                                                    dtPricHDR.Columns["Revision"].ColumnName + "," +
                                                                    dtPricHDR.Columns["Discount"].ColumnName + "," +
                                                                    dtPricHDR.Columns["DiscountType"].ColumnName + "," +
                                                                    dtPricHDR.Columns["DiscountApplicableOn"].ColumnName + "," +
                                                                    dtPricHDR.Columns["ChargeTotal"].ColumnName + "," +
                                                                    dtPricHDR.Columns["OtherAdderTotal"].ColumnName + "," +
                                                                    dtPricHDR.Columns["TotalUnitPrice"].ColumnName + "," +
                                                                    dtPricHDR.Columns["DiscountAmount"].ColumnName + "," +
                                                                    dtPricHDR.Columns["DiscountedUnitPrice"].ColumnName + "," +
                                                                    dtPricHDR.Columns["TotalNetPrice"].ColumnName + "," +
                                                                    dtPricHDR.Columns["ItemQty"].ColumnName + "," +
                                                                    dtPricHDR.Columns["AuthRef"].ColumnName + "," +
                                                                    dtPricHDR.Columns["Version"].ColumnName + "," +
                                                                    dtPricHDR.Columns["CurrencyID"].ColumnName + "," +
                                                                    dtPricHDR.Columns["CNMultiplier"].ColumnName + "," +
                                                                    dtPricHDR.Columns["PricedBy"].ColumnName + "," +
                                                                    dtPricHDR.Columns["PricedByEmailID"].ColumnName + "," +
                                                                    dtPricHDR.Columns["LineTotalPrice"].ColumnName + "," +
                                                                    dtPricHDR.Columns["status"].ColumnName + "," +
                                                                    dtPricHDR.Columns["ConvertedTotalNetPrice"].ColumnName + "," +
                                                                    dtPricHDR.Columns["ConversionFactor"].ColumnName +
                                                                 ") VALUES (";
                // Index 0 and 1 replace the source ids with the new ones, and Revision is always
                // 0. An empty PricedBy or PricedByEmailID becomes the literal text null. For
                // status, an empty value is first mapped to "null" and then to "0", and a
                // non-empty value passes through unchanged. Traced: "" gives "null", which gives
                // "0"; "3" stays "3"; a stored "null" also becomes "0".
                object[] arrValues = {
                    iNewLineIndexId,
                    iNewLineId,
                    0,
                    ImportedNumber(dr, "Discount"),
                    ImportedNumber(dr, "DiscountType"),
                    ImportedNumber(dr, "DiscountApplicableOn"),
                    ImportedNumber(dr, "ChargeTotal"),
                    ImportedNumber(dr, "OtherAdderTotal"),
                    ImportedNumber(dr, "TotalUnitPrice"),
                    ImportedNumber(dr, "DiscountAmount"),
                    ImportedNumber(dr, "DiscountedUnitPrice"),
                    ImportedNumber(dr, "TotalNetPrice"),
                    ImportedNumber(dr, "ItemQty"),
                    dr["AuthRef"].ToString(),
                    dr["Version"].ToString(),
                    ImportedNumber(dr, "CurrencyID"),
                    ImportedNumber(dr, "CNMultiplier"),
                    dr["PricedBy"].ToString() != "" ? dr["PricedBy"].ToString() : "null",
                    dr["PricedByEmailID"].ToString() != "" ? dr["PricedByEmailID"].ToString() : "null",
                    ImportedNumber(dr, "LineTotalPrice"),
                    (((((dr["status"].ToString() != "") ? dr["status"].ToString() : "null")) == "null") ? "0" : (((dr["status"].ToString() != "") ? dr["status"].ToString() : "null"))),
                    ImportedNumber(dr, "ConvertedTotalNetPrice"),
                    ImportedNumber(dr, "ConversionFactor")
                };
                // The number of ? markers comes from the array length, so the 23 values yield 23
                // markers. Because the markers are positional, adding or removing a value without
                // the matching column breaks the statement.
                sInsert += string.Join(",", Enumerable.Repeat("?", arrValues.Length)) + ")";

                // With any other iResGuid the statement is built but never run. The loop still
                // finishes and the method returns true even though no row was written.
                if (iResGuid == 0 || iResGuid == -1)
                {
                    sQuery = sInsert;
                    // A row count other than 1 ends the method at once. Rows inserted in earlier
                    // passes of this loop are not undone here.
                    if (ExecuteImportInsert(sQuery, arrValues) != 1)
                    {
                        return false;
                    }
                }
            }
            // True covers three cases: no matching rows, every insert succeeded, or every insert
            // was skipped because of iResGuid.
            return true;
        }


        /// <summary>
        /// Does the same per-row copy as the PRICINGHDR loader but writes NCPRICINGHDR. It adds a
        /// ModifiedBy column, which brings the column and value count to 24. The same iResGuid gate
        /// and stop-on-first-failure return apply.
        /// </summary>
        bool LoadNCPricingHDR(DataTable dtNCPricHDR, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId)
        {
            string sQry;
            // This builds the same LineIndexId filter as the other loaders, so sSelLineItem has to
            // be a list that Select can parse, such as "4" or "4,9".
            sQry = "LineIndexId in(" + sSelLineItem + ")";
            foreach (DataRow dr in dtNCPricHDR.Select(sQry))
            {
                // Overwrites the shared field with the new line id on each matching row.
                iNewLineId = iNewLid;
                // Here ModifiedBy sits between PricedByEmailID and LineTotalPrice, and the value
                // array below follows the same position.
                sInsert = "INSERT INTO NCPRICINGHDR (" + dtNCPricHDR.Columns["LineIndexId"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["Lineid"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["Revision"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["Discount"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["DiscountType"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["DiscountApplicableOn"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["ChargeTotal"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["OtherAdderTotal"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["TotalUnitPrice"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["DiscountAmount"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["DiscountedUnitPrice"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["TotalNetPrice"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["ItemQty"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["AuthRef"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["Version"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["CurrencyID"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["CNMultiplier"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["PricedBy"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["PricedByEmailID"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["ModifiedBy"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["LineTotalPrice"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["status"].ColumnName + "," +
                                                                     dtNCPricHDR.Columns["ConvertedTotalNetPrice"].ColumnName + "," +
                                                                    dtNCPricHDR.Columns["ConversionFactor"].ColumnName +
                                                                 ") VALUES (";
                // Unlike PricedBy, ModifiedBy is copied as plain text with no null substitution,
                // so an empty value is sent as an empty string. Status gets the same empty-to-"0"
                // mapping as in PRICINGHDR.
                object[] arrValues = {
                    iNewLineIndexId,
                    iNewLineId,
                    0,
                    ImportedNumber(dr, "Discount"),
                    ImportedNumber(dr, "DiscountType"),
                    ImportedNumber(dr, "DiscountApplicableOn"),
                    ImportedNumber(dr, "ChargeTotal"),
                    ImportedNumber(dr, "OtherAdderTotal"),
                    ImportedNumber(dr, "TotalUnitPrice"),
                    ImportedNumber(dr, "DiscountAmount"),
                    ImportedNumber(dr, "DiscountedUnitPrice"),
                    ImportedNumber(dr, "TotalNetPrice"),
                    ImportedNumber(dr, "ItemQty"),
                    dr["AuthRef"].ToString(),
                    dr["Version"].ToString(),
                    ImportedNumber(dr, "CurrencyID"),
                    ImportedNumber(dr, "CNMultiplier"),
                    dr["PricedBy"].ToString() != "" ? dr["PricedBy"].ToString() : "null",
                    dr["PricedByEmailID"].ToString() != "" ? dr["PricedByEmailID"].ToString() : "null",
                    dr["ModifiedBy"].ToString(),
                    ImportedNumber(dr, "LineTotalPrice"),
                    (((((dr["status"].ToString() != "") ? dr["status"].ToString() : "null")) == "null") ? "0" : (((dr["status"].ToString() != "") ? dr["status"].ToString() : "null"))),
                    ImportedNumber(dr, "ConvertedTotalNetPrice"),
                    ImportedNumber(dr, "ConversionFactor")
                };
                // Produces 24 markers for the 24 values.
                sInsert += string.Join(",", Enumerable.Repeat("?", arrValues.Length)) + ")";

                // Only an iResGuid of 0 or -1 lets the row be written; any other value skips the
                // insert silently.
                if (iResGuid == 0 || iResGuid == -1)
                {
                    sQuery = sInsert;
                    // The first insert that does not report exactly one row makes the method
                    // return false.
                    if (ExecuteImportInsert(sQuery, arrValues) != 1)
                    {
                        return false;
                    }
                }
            }
            // Reached when every matching row was inserted or skipped, or when no rows matched.
            return true;
        }


        /// <summary>
        /// Does the same per-row copy as the PRICINGHDR loader but writes DSHPRICINGHDR. The 23
        /// columns are in the same order, and the same null and status mapping applies.
        /// </summary>
        bool LoadDSHPricingHDR(DataTable dtPricHDR, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId)
        {
            string sQry;
            // The filter text is built from sSelLineItem exactly as in the other loaders.
            sQry = "LineIndexId in(" + sSelLineItem + ")";
            foreach (DataRow dr in dtPricHDR.Select(sQry))
            {
                // Every copied row gets the same new line id, so several matches produce several
                // rows sharing one Lineid.
                iNewLineId = iNewLid;
                // Each of these column names must exist in dtPricHDR, or the ColumnName access
                // fails before any SQL runs.
                sInsert = "INSERT INTO DSHPRICINGHDR (" + dtPricHDR.Columns["LineIndexId"].ColumnName + "," +
                                                                    dtPricHDR.Columns["Lineid"].ColumnName + "," +
                                                                    dtPricHDR.Columns["Revision"].ColumnName + "," +
                                                                    dtPricHDR.Columns["Discount"].ColumnName + "," +
                                                                    dtPricHDR.Columns["DiscountType"].ColumnName + "," +
                                                                    dtPricHDR.Columns["DiscountApplicableOn"].ColumnName + "," +
                                                                    dtPricHDR.Columns["ChargeTotal"].ColumnName + "," +
                                                                    dtPricHDR.Columns["OtherAdderTotal"].ColumnName + "," +
                                                                    dtPricHDR.Columns["TotalUnitPrice"].ColumnName + "," +
                                                                    dtPricHDR.Columns["DiscountAmount"].ColumnName + "," +
                                                                    dtPricHDR.Columns["DiscountedUnitPrice"].ColumnName + "," +
                                                                    dtPricHDR.Columns["TotalNetPrice"].ColumnName + "," +
                                                                    dtPricHDR.Columns["ItemQty"].ColumnName + "," +
                                                                    dtPricHDR.Columns["AuthRef"].ColumnName + "," +
                                                                    dtPricHDR.Columns["Version"].ColumnName + "," +
                                                                    dtPricHDR.Columns["CurrencyID"].ColumnName + "," +
                                                                    dtPricHDR.Columns["CNMultiplier"].ColumnName + "," +
                                                                    dtPricHDR.Columns["PricedBy"].ColumnName + "," +
                                                                    dtPricHDR.Columns["PricedByEmailID"].ColumnName + "," +
                                                                    dtPricHDR.Columns["LineTotalPrice"].ColumnName + "," +
                                                                    dtPricHDR.Columns["status"].ColumnName + "," +
                                                                     dtPricHDR.Columns["ConvertedTotalNetPrice"].ColumnName + "," +
                                                                    dtPricHDR.Columns["ConversionFactor"].ColumnName +
                                                                 ") VALUES (";
                // Only the first three values are not taken from the source row: iNewLineIndexId,
                // iNewLineId and a fixed Revision of 0.
                object[] arrValues = {
                    iNewLineIndexId,
                    iNewLineId,
                    0,
                    ImportedNumber(dr, "Discount"),
                    ImportedNumber(dr, "DiscountType"),
                    ImportedNumber(dr, "DiscountApplicableOn"),
                    ImportedNumber(dr, "ChargeTotal"),
                    ImportedNumber(dr, "OtherAdderTotal"),
                    ImportedNumber(dr, "TotalUnitPrice"),
                    ImportedNumber(dr, "DiscountAmount"),
                    ImportedNumber(dr, "DiscountedUnitPrice"),
                    ImportedNumber(dr, "TotalNetPrice"),
                    ImportedNumber(dr, "ItemQty"),
                    dr["AuthRef"].ToString(),
                    dr["Version"].ToString(),
                    ImportedNumber(dr, "CurrencyID"),
                    ImportedNumber(dr, "CNMultiplier"),
                    dr["PricedBy"].ToString() != "" ? dr["PricedBy"].ToString() : "null",
                    dr["PricedByEmailID"].ToString() != "" ? dr["PricedByEmailID"].ToString() : "null",
                    ImportedNumber(dr, "LineTotalPrice"),
                    (((((dr["status"].ToString() != "") ? dr["status"].ToString() : "null")) == "null") ? "0" : (((dr["status"].ToString() != "") ? dr["status"].ToString() : "null"))),
                    ImportedNumber(dr, "ConvertedTotalNetPrice"),
                    ImportedNumber(dr, "ConversionFactor")
                };
                // Keeps the number of markers equal to the number of columns listed above.
                sInsert += string.Join(",", Enumerable.Repeat("?", arrValues.Length)) + ")";

                // This uses the same iResGuid gate as the other loaders; other values skip the
                // write.
                if (iResGuid == 0 || iResGuid == -1)
                {
                    sQuery = sInsert;
                    // A result other than one affected row stops the loop and reports failure.
                    if (ExecuteImportInsert(sQuery, arrValues) != 1)
                    {
                        return false;
                    }
                }
            }
            // True whether rows were written, skipped or absent.
            return true;
        }

        #endregion

        #region PRICING

        /// <summary>
        /// Copies the detail pricing rows for the selected line items into PRICING, retargeting
        /// each row to the new line and line index ids with Revision 0. The insert carries 11
        /// columns: the two ids, Revision, then model, charge, prices, discount, custom adders and
        /// rank. The same iResGuid gate and stop-on-first-failure return apply.
        /// </summary>
        bool LoadPricing(DataTable dtPricing, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId, DataTable dtPrice)
        {
            string sQry;
            // For example, sSelLineItem "7" gives LineIndexId in(7), which picks every detail row
            // of that one line item.
            sQry = "LineIndexId in(" + sSelLineItem + ")";
            foreach (DataRow dr in dtPricing.Select(sQry))
            {
                // Sets the shared iNewLineId field to the new line id for each matching row.
                iNewLineId = iNewLid;
                // The detail table's id column is spelled LineId here; the header loaders use
                // Lineid. Because the lookup ignores case, both spellings find the column.
                sInsert = "INSERT INTO PRICING (" + dtPricing.Columns["LineIndexId"].ColumnName + "," +
                                                                    dtPricing.Columns["LineId"].ColumnName + "," +
                                                                    dtPricing.Columns["Revision"].ColumnName + "," +
                                                                    dtPricing.Columns["ValveModelId"].ColumnName + "," +
                                                                    dtPricing.Columns["ChargeId"].ColumnName + "," +
                                                                    dtPricing.Columns["ListPrice"].ColumnName + "," +
                                                                    dtPricing.Columns["CNPrice"].ColumnName + "," +
                                                                    dtPricing.Columns["Discount"].ColumnName + "," +
                                                                    dtPricing.Columns["NetPrice"].ColumnName + "," +
                                                                    dtPricing.Columns["CustomAdders"].ColumnName + "," +
                                                                    dtPricing.Columns["Rank"].ColumnName +
                                                                 ") VALUES (";
                // CustomAdders is the only value copied as text, and an empty value is sent as an
                // empty string. The other source columns go through ImportedNumber.
                object[] arrValues = {
                    iNewLineIndexId,
                    iNewLineId,
                    0,
                    ImportedNumber(dr, "ValveModelId"),
                    ImportedNumber(dr, "ChargeId"),
                    ImportedNumber(dr, "ListPrice"),
                    ImportedNumber(dr, "CNPrice"),
                    ImportedNumber(dr, "Discount"),
                    ImportedNumber(dr, "NetPrice"),
                    dr["CustomAdders"].ToString(),
                    ImportedNumber(dr, "Rank")
                };
                // Eleven values produce the marker list ?,?,?,?,?,?,?,?,?,?,?.
                sInsert += string.Join(",", Enumerable.Repeat("?", arrValues.Length)) + ")";

                // Rows are written only for an iResGuid of 0 or -1.
                if (iResGuid == 0 || iResGuid == -1)
                {
                    sQuery = sInsert;
                    // The method returns false on the first insert that does not report exactly
                    // one affected row.
                    if (ExecuteImportInsert(sQuery, arrValues) != 1)
                    {
                        return false;
                    }
                }
            }
            // Returning true does not mean any row was inserted.
            return true;
        }


        /// <summary>
        /// Copies the detail rows into NCPRICING using the same 11 columns, value order and rules
        /// as the PRICING loader.
        /// </summary>
        bool LoadNCPricing(DataTable dtNCPricing, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId, DataTable dtPrice)
        {
            string sQry;
            // The same LineIndexId list filter is applied to dtNCPricing.
            sQry = "LineIndexId in(" + sSelLineItem + ")";
            foreach (DataRow dr in dtNCPricing.Select(sQry))
            {
                // Each matching row is tied to the new line id through the shared field.
                iNewLineId = iNewLid;
                // The column order here must match the value array below one-for-one.
                sInsert = "INSERT INTO NCPRICING (" + dtNCPricing.Columns["LineIndexId"].ColumnName + "," +
                                                                    dtNCPricing.Columns["LineId"].ColumnName + "," +
                                                                    dtNCPricing.Columns["Revision"].ColumnName + "," +
                                                                    dtNCPricing.Columns["ValveModelId"].ColumnName + "," +
                                                                    dtNCPricing.Columns["ChargeId"].ColumnName + "," +
                                                                    dtNCPricing.Columns["ListPrice"].ColumnName + "," +
                                                                    dtNCPricing.Columns["CNPrice"].ColumnName + "," +
                                                                    dtNCPricing.Columns["Discount"].ColumnName + "," +
                                                                    dtNCPricing.Columns["NetPrice"].ColumnName + "," +
                                                                    dtNCPricing.Columns["CustomAdders"].ColumnName + "," +
                                                                    dtNCPricing.Columns["Rank"].ColumnName +
                                                                 ") VALUES (";
                // The source ids are replaced by the new ones and Revision is reset to 0.
                // CustomAdders travels as text.
                object[] arrValues = {
                    iNewLineIndexId,
                    iNewLineId,
                    0,
                    ImportedNumber(dr, "ValveModelId"),
                    ImportedNumber(dr, "ChargeId"),
                    ImportedNumber(dr, "ListPrice"),
                    ImportedNumber(dr, "CNPrice"),
                    ImportedNumber(dr, "Discount"),
                    ImportedNumber(dr, "NetPrice"),
                    dr["CustomAdders"].ToString(),
                    ImportedNumber(dr, "Rank")
                };
                // Produces one positional marker per value.
                sInsert += string.Join(",", Enumerable.Repeat("?", arrValues.Length)) + ")";

                // Any other iResGuid leaves the row unwritten without signalling failure.
                if (iResGuid == 0 || iResGuid == -1)
                {
                    sQuery = sInsert;
                    // A single insert that does not report exactly one row aborts the remaining
                    // rows.
                    if (ExecuteImportInsert(sQuery, arrValues) != 1)
                    {
                        return false;
                    }
                }
            }
            // Reached after all matching rows are handled, or when none matched.
            return true;
        }


        /// <summary>
        /// Copies the detail rows into DSHPRICING using the same 11 columns and rules as the
        /// PRICING loader. The rows are read from dtPricing.
        /// </summary>
        bool LoadDSHPricing(DataTable dtPricing, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId, DataTable dtDshPrice)
        {
            string sQry;
            // The filter takes the same comma-separated LineIndexId list as the other loaders.
            sQry = "LineIndexId in(" + sSelLineItem + ")";
            foreach (DataRow dr in dtPricing.Select(sQry))
            {
                // Sets the shared field to the new line id for each row.
                iNewLineId = iNewLid;
                // A missing column in dtPricing makes this statement throw before anything is
                // written.
                sInsert = "INSERT INTO DSHPRICING (" + dtPricing.Columns["LineIndexId"].ColumnName + "," +
                                                                    dtPricing.Columns["LineId"].ColumnName + "," +
                                                                    dtPricing.Columns["Revision"].ColumnName + "," +
                                                                    dtPricing.Columns["ValveModelId"].ColumnName + "," +
                                                                    dtPricing.Columns["ChargeId"].ColumnName + "," +
                                                                    dtPricing.Columns["ListPrice"].ColumnName + "," +
                                                                    dtPricing.Columns["CNPrice"].ColumnName + "," +
                                                                    dtPricing.Columns["Discount"].ColumnName + "," +
                                                                    dtPricing.Columns["NetPrice"].ColumnName + "," +
                                                                    dtPricing.Columns["CustomAdders"].ColumnName + "," +
                                                                    dtPricing.Columns["Rank"].ColumnName +
                                                                 ") VALUES (";
                // All selected rows get the same iNewLineIndexId and iNewLineId, so several source
                // rows become several DSHPRICING rows under one line.
                object[] arrValues = {
                    iNewLineIndexId,
                    iNewLineId,
                    0,
                    ImportedNumber(dr, "ValveModelId"),
                    ImportedNumber(dr, "ChargeId"),
                    ImportedNumber(dr, "ListPrice"),
                    ImportedNumber(dr, "CNPrice"),
                    ImportedNumber(dr, "Discount"),
                    ImportedNumber(dr, "NetPrice"),
                    dr["CustomAdders"].ToString(),
                    ImportedNumber(dr, "Rank")
                };
                // Keeps the 11 positional markers aligned with the 11 listed columns.
                sInsert += string.Join(",", Enumerable.Repeat("?", arrValues.Length)) + ")";

                // This uses the same iResGuid 0 or -1 gate used throughout the file.
                if (iResGuid == 0 || iResGuid == -1)
                {
                    sQuery = sInsert;
                    // The method stops with false when an insert does not affect exactly one row.
                    if (ExecuteImportInsert(sQuery, arrValues) != 1)
                    {
                        return false;
                    }
                }
            }
            // Success here covers written, skipped and empty selections alike.
            return true;
        }

        #endregion
    }
}
