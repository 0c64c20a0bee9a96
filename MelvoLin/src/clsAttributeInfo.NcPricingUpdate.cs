/*
 * Writes the NC pricing rows held in dsLineItem back to the NCPRICING table for one line index,
 * reusing the shared command cmd. Each row's values are read through GetAttributeInfo, passed
 * through NCPricingValue so the text "null" becomes a database null, and bound as positional
 * parameters. The result is true when the last executed update touched zero or one row or the
 * table is empty, and false after an exception.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        /// <summary>
        /// Rows whose ChargeId reads "null" are skipped. Each other row runs one UPDATE and
        /// overwrites the flag, so only the last executed row decides the result.
        /// </summary>
        private bool UpdateNCPricing(ref int iLineIndexID)
        {
            bool _TransactionRollBack = false;
            try
            {
                foreach (DataRow dr1 in dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICING].Rows)
                {
                    if (GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICING, "int", "ChargeId", dr1).ToString().Trim() != "null")
                    {
                        // OleDb binds by position, not by name, so these nine parameters must stay
                        // in the order of the ? marks in the SQL below. @WhereChargeId repeats
                        // ChargeId for the WHERE clause.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@ChargeId", NCPricingValue(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICING, "int", "ChargeId", dr1)));
                        cmd.Parameters.AddWithValue("@ListPrice", NCPricingValue(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICING, "int", "ListPrice", dr1)));
                        cmd.Parameters.AddWithValue("@CNPrice", NCPricingValue(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICING, "int", "CNPrice", dr1)));
                        cmd.Parameters.AddWithValue("@Discount", NCPricingValue(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICING, "int", "Discount", dr1)));
                        cmd.Parameters.AddWithValue("@NetPrice", NCPricingValue(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICING, "int", "NetPrice", dr1)));
                        cmd.Parameters.AddWithValue("@CustomAdders", Convert.ToString(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICING, "string", "CustomAdders", dr1)));
                        cmd.Parameters.AddWithValue("@LineIndexId", iLineIndexID);
                        cmd.Parameters.AddWithValue("@WhereChargeId", NCPricingValue(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICING, "int", "ChargeId", dr1)));
                        cmd.Parameters.AddWithValue("@Rank", NCPricingValue(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sNCPRICING, "int", "Rank", dr1)));
                        sql = "UPDATE NCPRICING SET ChargeId = ?, ListPrice = ?, CNPrice = ?, Discount = ?, NetPrice = ?, CustomAdders = ? WHERE LineIndexId = ? AND ChargeId = ? AND Rank = ?";
                    }
                    else continue;
                    int _iResult = -1;
                    cmd.CommandText = sql;
                    _iResult = cmd.ExecuteNonQuery();
                    // An affected count of 0 or 1 sets true, and a count of 2 or more sets false.
                    if (_iResult == 1 || _iResult == 0) _TransactionRollBack = true; else _TransactionRollBack = false;
                }
            }
            catch (Exception e)
            {
                _TransactionRollBack = false;
                clsCommon.Show(e.Message + "UpdateNCPricing", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(e, "clsAttributeInfo", "UpdateNCPricing");
            }
            finally
            {
                // Clearing here leaves cmd without this method's parameters even when
                // ExecuteNonQuery throws.
                if (cmd != null) cmd.Parameters.Clear();
            }
            // With no rows the loop never runs, so true is returned.
            if (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCPRICING].Rows.Count == 0) _TransactionRollBack = true;
            return _TransactionRollBack;
        }

        /// <summary>
        /// For example, 12 becomes "12", and " null " becomes DBNull.Value because the check trims
        /// the text first.
        /// </summary>
        private static object NCPricingValue(object value)
        {
            string s = Convert.ToString(value);
            return s == null || s.Trim() == "null" ? (object)DBNull.Value : s;
        }
    }
}
