/*
 * Keeps each pricing header's stored line total in step with its net price, and re-converts the
 * prices of unlocked lines for a new exchange rate. UpdateLineTotalPrice reads TotalNetPrice
 * values through the common query helper and writes LineTotalPrice back to the project database.
 * It then copies the value into the cached dsLineItem rows when that cache holds the same line.
 * UpdateUnlockedLinePrices passes each unlocked LINEINDEX row to
 * UpdateConvertedPriciceForLineItem. Both methods build their SQL in the form's shared sQuery
 * field and show any exception in a message box instead of rethrowing it.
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
        /// Recomputes LineTotalPrice for one line across the pricing header tables; sLineId goes
        /// into the SQL text without quotes.
        /// </summary>
        private void UpdateLineTotalPrice(string sLineId)
        {
            try
            {
                string sLinePrice = "0";
                string sDashPrice = "0";
                string sNetPrice = "0";
                double dTotalNetPrice = 0;

                sQuery = "";
                sQuery = "SELECT TotalNetPrice FROM PRICINGHDR WHERE LineIndexId = " + sLineId;
                // Convert.ToString turns a null or DBNull result into an empty string, which the
                // sum below counts as zero.
                sLinePrice = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                sQuery = "SELECT TotalNetPrice FROM DSHPRICINGHDR WHERE LineIndexId = " + sLineId;
                sDashPrice = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                // The standard and dash headers share one total, the sum of both net prices; for
                // example 120.5 plus an empty dash price gives 120.5, written to both tables.
                dTotalNetPrice = Convert.ToDouble(sLinePrice == "" ? "0" : sLinePrice) + Convert.ToDouble(sDashPrice == "" ? "0" : sDashPrice);

                // InvariantCulture keeps a dot as the decimal separator in the SQL literal
                // whatever the machine's regional settings, while the cached rows below use the
                // current culture's ToString.
                sQuery = "UPDATE PRICINGHDR SET LineTotalPrice = " + dTotalNetPrice.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE LineIndexId = " + sLineId;
                clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                sQuery = "UPDATE DSHPRICINGHDR SET LineTotalPrice = " + dTotalNetPrice.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE LineIndexId = " + sLineId;
                clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                // Row 0 of the LINEINDEX table named by sLINEINDEX is taken as the loaded line; if
                // that table has no rows, indexing throws and control goes to the catch.
                if (clsAttributeInfo.dsLineItem.Tables.Contains("PRICINGHDR") && sLineId == clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString())
                {
                    // The cached row is updated only when the line item set holds this same line.
                    clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["LineTotalPrice"] = dTotalNetPrice.ToString();
                }
                if (clsAttributeInfo.dsLineItem.Tables.Contains("DSHPRICINGHDR") && sLineId == clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString())
                {
                    clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["LineTotalPrice"] = dTotalNetPrice.ToString();
                }

                // The NC header is handled only when the cached set holds it, and its total is its
                // own net price alone; dTotalNetPrice is overwritten here, so this block must run
                // after the writes that use the summed value.
                if (clsAttributeInfo.dsLineItem.Tables.Contains("NCPRICINGHDR"))
                {
                    sQuery = "SELECT TotalNetPrice FROM NCPRICINGHDR WHERE LineIndexId = " + sLineId;
                    sNetPrice = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                    dTotalNetPrice = Convert.ToDouble(sNetPrice == "" ? "0" : sNetPrice);

                    sQuery = "UPDATE NCPRICINGHDR SET LineTotalPrice = " + dTotalNetPrice.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE LineIndexId = " + sLineId;
                    clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                    // No table check is needed here, since the enclosing if already confirmed
                    // NCPRICINGHDR is in the cache.
                    if (sLineId == clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString())
                    {
                        clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["LineTotalPrice"] = dTotalNetPrice.ToString();
                    }
                }

                // Same steps as the NC block for the table whose name comes from sHSRVPPRICINGHDR,
                // reusing sNetPrice and dTotalNetPrice.
                if (clsAttributeInfo.dsLineItem.Tables.Contains(clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR))
                {
                    sQuery = "SELECT TotalNetPrice FROM " + clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR + " WHERE LineIndexId = " + sLineId;
                    sNetPrice = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                    dTotalNetPrice = Convert.ToDouble(sNetPrice == "" ? "0" : sNetPrice);

                    sQuery = "UPDATE " + clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR + " SET LineTotalPrice = " + dTotalNetPrice.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE LineIndexId = " + sLineId;
                    clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                    if (sLineId == clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString())
                    {
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Rows[0]["LineTotalPrice"] = dTotalNetPrice.ToString();
                    }
                }
            }
            catch (Exception Ex)
            {
                // The exception is shown and swallowed, so callers are not told that later updates
                // in the method were skipped.
                frmMsgBox.Show("ProjectInfo:UpdateLineTotalPrice " + Ex.Message, frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Error);
            }

        }
        /// <summary>
        /// Re-prices each unlocked line, passing the same exchange rate string unchanged for every
        /// row.
        /// </summary>
        public void UpdateUnlockedLinePrices(string sExchangeRate)
        {
            try
            {
                // The IsLocked = false filter leaves locked lines untouched by this conversion.
                sQuery = "SELECT * FROM LINEINDEX WHERE IsLocked = false ";

                DataTable dtLine = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                foreach (DataRow item in dtLine.Rows)
                {
                    string sProductid = item["ProductId"].ToString();
                    string sLineid = item["LineId"].ToString();
                    string sExRate = sExchangeRate;
                    // Conversion is skipped only when the project is both imported and upgraded;
                    // neither flag depends on the row, so every line gets the same outcome.
                    if (!clsGlobalVariables.objclsGlobalVariables.G_bIsImported || !clsGlobalVariables.objclsGlobalVariables.G_bIsUpgraded)
                    {
                        UpdateConvertedPriciceForLineItem(sExRate, sLineid, sProductid);
                    }
                }

                // The cursor is reset only on success; an exception skips this line.
                this.Cursor = Cursors.Default;
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show("ProjectInfo:UpdateLineTotalPrice1 " + Ex.Message, frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Error);
            }
        }
    }
}
