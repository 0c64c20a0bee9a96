/*
 * Resets saved selection and pricing data in the project database for clsUpgrade. Two private
 * methods mark one selection line for rework: each reads that line's StatusChars string from
 * SELECTION, overwrites one character position, and writes ConfigStatus 3 to both SELECTION and
 * LINEINDEX for the same line id. RemoveChargeId walks a pricing table. For ValveModelId 9 it
 * deletes charge 155 and subtracts that amount from the matching PRICINGHDR totals, and it
 * rewrites charges 140 and 141 from their CNPrice column. Each method catches its own exceptions
 * and shows them in a message box instead of throwing, so the caller carries on after a failed
 * step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using MelvoLin;
namespace SmartSelect.Classes
{
    public partial class clsUpgrade
    {

        string sdefaultdb = System.IO.Path.DirectorySeparatorChar == '\\' ? "C:\\QUAMEVANDefault" : "/QUAMEVANDefault";

        /// <summary>
        /// Uses row iCnt of dtSelection only to read its LineId; the table itself is never changed
        /// or reassigned. StatusChars must be at least 9 characters long, otherwise Remove throws,
        /// the error is shown, and neither table is updated.
        /// </summary>
        void InvalidatePricingFor232(ref DataTable dtSelection, int iCnt)
        {
            int iValToSet = 0;
            string sChars = string.Empty;
            string sQuery = string.Empty;

            try
            {
                iValToSet = 3;
                sChars = Convert.ToString(clsObjectClass.objCommon.GetQueryValue("SELECT StatusChars FROM SELECTION WHERE LineId = " + dtSelection.Rows[iCnt]["LineId"].ToString(),
                                           clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));

                // Remove then Insert replaces exactly the character at index 8 with '0' and keeps
                // the length, for example "ABCDEFGHIJ" becomes "ABCDEFGH0J".
                sChars = sChars.Remove(8, 1);
                sChars = sChars.Insert(8, 0.ToString());

                // Single quotes are doubled so a quote inside StatusChars cannot end the SQL
                // string literal early.
                sQuery = "UPDATE SELECTION SET ConfigStatus = " + iValToSet.ToString()
                        + " ,StatusChars = '" + sChars.Replace("'", "''") + "' WHERE LineId = " + dtSelection.Rows[iCnt]["LineId"].ToString();

                // SELECTION is written first; if this update throws, the LINEINDEX update below is
                // skipped and the two tables can disagree.
                clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                sQuery = "";
                sQuery = "UPDATE LINEINDEX SET ConfigStatus = " + iValToSet.ToString() + " WHERE Lineid = " + dtSelection.Rows[iCnt]["Lineid"].ToString();
                clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(ex.Message + " InvalidatePricingFor232", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Each row is checked against three independent charge rules, keyed on ChargeId as text.
        /// An empty table does nothing.
        /// </summary>
        public void RemoveChargeId(DataTable dtPricing)
        {
            try
            {
                if (dtPricing.Rows.Count > 0)
                {
                    string sQuery = string.Empty;
                    double d_upl = 0.0;
                    for (int i = 0; i < dtPricing.Rows.Count; i++)
                    {
                        // Reset per row so an amount read for an earlier row never reduces a later
                        // row's header.
                        d_upl = 0.0;
                        #region
                        //------Material Charge Check
                        if (Convert.ToString(dtPricing.Rows[i]["ValveModelId"]) == "9")
                        {
                            // The amount is read back from the database, not from the row. When
                            // the row's NetPrice is empty, d_upl stays 0, so the charge is still
                            // deleted but the header totals are left alone.
                            if ((Convert.ToString(dtPricing.Rows[i]["ChargeId"]) == "155") && (Convert.ToString(dtPricing.Rows[i]["NetPrice"]) != ""))
                            {
                                sQuery = "SELECT NetPrice FROM PRICING WHERE ChargeId=155 AND LineIndexId=" + dtPricing.Rows[i]["LineIndexId"].ToString();
                                d_upl = Convert.ToDouble(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());
                            }
                            if (Convert.ToString(dtPricing.Rows[i]["ChargeId"]) == "155")
                            {
                                // Removes every charge 155 row for this LineIndexId, not just the
                                // one being visited.
                                sQuery = "DELETE FROM PRICING WHERE ChargeId=155 AND LineIndexId=" + dtPricing.Rows[i]["LineIndexId"].ToString();
                                clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath().ToString());
                                //------Refresh PRICINGHDR in case of valves-----
                                if (d_upl > 0)
                                {
                                    sQuery = "SELECT * FROM PRICINGHDR WHERE LineIndexId=" + dtPricing.Rows[i]["LineIndexId"].ToString();
                                    DataTable dtPricingHdr = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath().ToString());
                                    // Assumes a PRICINGHDR row exists for the line; if none does,
                                    // Rows[0] throws and the message box reports it after the
                                    // delete has already run.
                                    double d_qty = Convert.ToDouble(dtPricingHdr.Rows[0]["ItemQty"]);
                                    double d_tqty = d_upl * d_qty;
                                    // Per-unit fields drop by d_upl and total fields by d_upl
                                    // times ItemQty; a field stored as "0" is written back as 0.
                                    // Example: d_upl 50 and ItemQty 4 turn TotalUnitPrice 300 into
                                    // 250 and TotalNetPrice 1000 into 800. Invariant culture keeps
                                    // '.' as the decimal point in the SQL.
                                    sQuery = "Update PRICINGHDR SET ChargeTotal = " + (Convert.ToString(dtPricingHdr.Rows[0]["ChargeTotal"]) != "0" ? Convert.ToDouble(dtPricingHdr.Rows[0]["ChargeTotal"]) - d_upl : 0.0).ToString(CultureInfo.InvariantCulture) +
                                                                    ", TotalUnitPrice = " + (Convert.ToString(dtPricingHdr.Rows[0]["TotalUnitPrice"]) != "0" ? Convert.ToDouble(dtPricingHdr.Rows[0]["TotalUnitPrice"]) - d_upl : 0.0).ToString(CultureInfo.InvariantCulture) +
                                                                    ", DiscountedUnitPrice = " + (Convert.ToString(dtPricingHdr.Rows[0]["DiscountedUnitPrice"]) != "0" ? Convert.ToDouble(dtPricingHdr.Rows[0]["DiscountedUnitPrice"]) - d_upl : 0.0).ToString(CultureInfo.InvariantCulture) +
                                                                    ", TotalNetPrice = " + (Convert.ToString(dtPricingHdr.Rows[0]["TotalNetPrice"]) != "0" ? Convert.ToDouble(dtPricingHdr.Rows[0]["TotalNetPrice"]) - d_tqty : 0.0).ToString(CultureInfo.InvariantCulture) +
                                                                    ", LineTotalPrice = " + (Convert.ToString(dtPricingHdr.Rows[0]["LineTotalPrice"]) != "0" ? Convert.ToDouble(dtPricingHdr.Rows[0]["LineTotalPrice"]) - d_tqty : 0.0).ToString(CultureInfo.InvariantCulture) +
                                                                    ", ConvertedTotalNetPrice = " + (Convert.ToString(dtPricingHdr.Rows[0]["ConvertedTotalNetPrice"]) != "0" ? Convert.ToDouble(dtPricingHdr.Rows[0]["ConvertedTotalNetPrice"]) - d_tqty : 0.0).ToString(CultureInfo.InvariantCulture) +
                                                                    " WHERE LineIndexId = " + dtPricingHdr.Rows[0]["LineIndexId"].ToString();
                                    // The header update uses sProjectConnString, while the read
                                    // and delete above use GetProjectFilePath.
                                    clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                }
                            }
                        }
                        //-----Offshore Charge Check
                        if (Convert.ToString(dtPricing.Rows[i]["ChargeId"]) == "140")
                        {
                            // CNPrice is formatted with the invariant culture so a decimal value
                            // reaches the SQL with '.' regardless of the machine's locale.
                            sQuery = "Update PRICING SET NetPrice = " + Convert.ToString(dtPricing.Rows[i]["CNPrice"], CultureInfo.InvariantCulture)
                                   + " WHERE ChargeId=140 AND LineIndexId=" + dtPricing.Rows[i]["LineIndexId"].ToString();
                            clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        }
                        //-----Scope of Supply Charge Check
                        if (Convert.ToString(dtPricing.Rows[i]["ChargeId"]) == "141")
                        {
                            // Same rewrite as charge 140, applied to charge 141 for this line.
                            sQuery = "Update PRICING SET NetPrice = " + Convert.ToString(dtPricing.Rows[i]["CNPrice"], CultureInfo.InvariantCulture)
                                    + " WHERE ChargeId=141 AND LineIndexId=" + dtPricing.Rows[i]["LineIndexId"].ToString();
                            clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(ex.Message + " RemoveChargeId", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same steps as InvalidatePricingFor232, but it writes '3' at index 2 of StatusChars, so
        /// the string needs at least 3 characters. For example, "ABCDEF" becomes "AB3DEF".
        /// </summary>
        void InvalidateMaterial(ref DataTable dtSelection, int iCnt)
        {
            int iValToSet = 0;
            string sChars = string.Empty;
            string sQuery = string.Empty;

            try
            {
                iValToSet = 3;

                sChars = Convert.ToString(clsObjectClass.objCommon.GetQueryValue("SELECT StatusChars FROM SELECTION WHERE LineId = " + dtSelection.Rows[iCnt]["LineId"].ToString(),
                                           clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));

                // Remove then Insert keeps the StatusChars length unchanged, so every other
                // position keeps its index.
                sChars = sChars.Remove(2, 1);
                sChars = sChars.Insert(2, 3.ToString());

                sQuery = "UPDATE SELECTION SET ConfigStatus = " + iValToSet.ToString()
                        + " ,StatusChars = '" + sChars.Replace("'", "''") + "' WHERE LineId = " + dtSelection.Rows[iCnt]["LineId"].ToString();

                clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                sQuery = "";
                // LINEINDEX gets the same ConfigStatus as SELECTION, which keeps both tables
                // showing the line as needing rework.
                sQuery = "UPDATE LINEINDEX SET ConfigStatus = " + iValToSet.ToString() + " WHERE Lineid = " + dtSelection.Rows[iCnt]["Lineid"].ToString();
                clsObjectClass.objCommon.ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(ex.Message + " InvalidateMaterial", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
        }
    }
}
