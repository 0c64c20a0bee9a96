/*
 * Supports the line item import with four private helpers. FormatSqlNumber turns an exported cell
 * into SQL literal text and clears a shared flag when the text is neither a number nor a boolean.
 * LoadLeakageCalculator uses it to build and run one literal INSERT per exported leakage row on
 * the form's conn and objTrans. ReCalculatePricingForCNMult reads a stored line item's lock flag,
 * product, brand and current CN multiplier, and asks the project info form to reprice when the
 * brand's project multiplier differs. GetChildParentId maps an exported row's ParentLineId to the
 * NewParentId stamped on it, provided the parent row is ticked in grdItem. State is shared through
 * form fields such as sQuery, sInsert, iNewLineId and bIsFromReCalculate.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Management;
using System.Data.SqlClient;
using System.Data.OleDb;
using C1.Win.C1TrueDBGrid;
using SmartSelect.Classes;
using MelvoLin;
using System.Security.Principal;
using C1.Win.C1Ribbon;
using C1.Win.C1List;
using FarPoint.Win.Spread;

namespace SmartSelect
{
    public partial class frmImport : C1RibbonForm
    {
        #region "Private Routines and Functions"

        /// <summary>
        /// Returns the text to paste into an INSERT for a numeric or boolean column. Empty input,
        /// which includes DBNull because it converts to "", gives sEmpty, or "null" when sEmpty is
        /// "". Numbers are written with invariant formatting, so 2.5 stays "2.5" even under a
        /// culture that uses a decimal comma. Anything it cannot read gives "null" and sets bValid
        /// to false. bValid is never set back to true here, so one bad cell marks the whole row.
        /// </summary>
        private static string FormatSqlNumber(object value, string sEmpty, ref bool bValid)
        {
            string sValue = Convert.ToString(value, CultureInfo.InvariantCulture);
            // A string of only spaces is not "" and passes this check. It then fails both parses
            // below and is marked invalid.
            if (sValue == "")
            {
                return sEmpty == "" ? "null" : sEmpty;
            }
            // Numeric and boolean values are returned as already converted, and a boolean gives
            // "True" or "False".
            switch (Convert.GetTypeCode(value))
            {
                case TypeCode.Boolean:
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return sValue;
                case TypeCode.String:
                    double dValue;
                    bool bValue;
                    // NumberStyles.Float allows surrounding spaces, a sign, a decimal point and an
                    // exponent. So " 12.5 " returns "12.5" and "1e3" returns "1e3".
                    if (double.TryParse(sValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue))
                    {
                        return sValue.Trim();
                    }
                    // A string such as "true" is normalised to "True".
                    if (bool.TryParse(sValue, out bValue))
                    {
                        return bValue.ToString();
                    }
                    break;
            }
            // Reached by strings that are neither numeric nor boolean, and by other types such as
            // DateTime or Char.
            bValid = false;
            return "null";
        }

        /// <summary>
        /// sSelLItem is pasted into the In(...) filter, so it must be a comma-separated id list.
        /// LoadToAccess passes iParentId, which stays 0 there, as iResGuid, and passes the exported
        /// line number as sSelLItem. Returns false on the first row with an unreadable numeric cell
        /// or a failed insert, leaving earlier rows of the item to the caller's rollback. Returns
        /// true when all rows load or when none match.
        /// </summary>
        private bool LoadLeakageCalculator(DataTable dtLeakage, string sSelLItem, int iResGuid, int iNewLid, int iNewLineIndexId, DataTable dtResultPL)
        {
            string sLeakageWhere = "LineIndexId in(" + sSelLItem + ")";
            foreach (DataRow drLeakage in dtLeakage.Select(sLeakageWhere))
            {
                // Reset for each row. FormatSqlNumber clears it for any cell it cannot read.
                bool bValid = true;
                //If iResGuid = 0 then its not rebuild and its a service and need to add new line
                if (iResGuid == 0)
                {
                    // This writes the shared iNewLineId field, which outlives the call.
                    // LoadToAccess later passes that field to the status-character upgrade and the
                    // older upgrade steps.
                    iNewLineId = iNewLid;
                }
                // Values are built as literal text, not parameters. Numeric and flag columns go
                // through FormatSqlNumber. The text columns are wrapped in single quotes with each
                // quote doubled, so a value 3'A is written as '3''A' and an empty cell as ''. The
                // column list and the values must stay in the same order, with the new line index
                // id, the line id and a Revision of 0 at the front.
                sInsert = "INSERT INTO LeakageCalculator(" + dtLeakage.Columns["LineIndexId"].ColumnName + "," +
                                                       dtLeakage.Columns["Lineid"].ColumnName + "," +
                                                       dtLeakage.Columns["Revision"].ColumnName + "," +
                                                       dtLeakage.Columns["IsComparisionValveSame"].ColumnName + "," +
                                                       dtLeakage.Columns["PlantFuelType"].ColumnName + "," +
                                                       dtLeakage.Columns["ExistingValveSize"].ColumnName + "," +
                                                       dtLeakage.Columns["ExistingRatingStd"].ColumnName + "," +
                                                       dtLeakage.Columns["ExistingPressureRating"].ColumnName + "," +
                                                       dtLeakage.Columns["ExistingCv"].ColumnName + "," +
                                                       dtLeakage.Columns["ExistingFlowCvType"].ColumnName + "," +
                                                       dtLeakage.Columns["ExistingLeakageClass"].ColumnName + "," +
                                                       dtLeakage.Columns["ExistingSeatRingDiameter"].ColumnName + "," +
                                                       dtLeakage.Columns["ExistingShutoffPressure"].ColumnName + "," +
                                                       dtLeakage.Columns["ExistingInletPressure"].ColumnName + "," +
                                                       dtLeakage.Columns["ExistingLeakageFlowRate"].ColumnName + "," +
                                                       dtLeakage.Columns["ExistingValveType"].ColumnName + "," +
                                                       dtLeakage.Columns["ExistingValveApp"].ColumnName + "," +
                                                       dtLeakage.Columns["IsCostofPlantAuto"].ColumnName + "," +
                                                       dtLeakage.Columns["ExistingAnnualCostofPlant"].ColumnName + "," +
                                                       dtLeakage.Columns["AnnualSavings"].ColumnName + "," +
                                                       dtLeakage.Columns["PayBackYears"].ColumnName + "," +
                                                       dtLeakage.Columns["PraposedValveSize"].ColumnName + "," +
                                                       dtLeakage.Columns["PraposedRatingStd"].ColumnName + "," +
                                                       dtLeakage.Columns["PraposedPressureRating"].ColumnName + "," +
                                                       dtLeakage.Columns["PraposedCv"].ColumnName + "," +
                                                       dtLeakage.Columns["PraposedLeakageClass"].ColumnName + "," +
                                                       dtLeakage.Columns["PraposedSeatRingDiameter"].ColumnName + "," +
                                                       dtLeakage.Columns["PraposedShutoffPressure"].ColumnName + "," +
                                                       dtLeakage.Columns["PraposedInletPressure"].ColumnName + "," +
                                                       dtLeakage.Columns["PraposedLeakageFlowRate"].ColumnName + "," +
                                                       dtLeakage.Columns["PraposedValveType"].ColumnName + "," +
                                                       dtLeakage.Columns["PraposedValveApp"].ColumnName + "," +
                                                       dtLeakage.Columns["PraposedAnnualCostofPlant"].ColumnName + "," +
                                                       dtLeakage.Columns["IsLeakageCalculated"].ColumnName + "," +
                                                       dtLeakage.Columns["ExistingValvemodel"].ColumnName + "," +
                                                       dtLeakage.Columns["PraposedValvemodel"].ColumnName + "," +
                                                       dtLeakage.Columns["IsLeakageChanged"].ColumnName + "," +
                                                       dtLeakage.Columns["LeakageStatus"].ColumnName + ") VALUES(" +
                                                       iNewLineIndexId.ToString() + "," + iNewLineId.ToString() +
                                                       "," + (0).ToString() + "," +
                                                       FormatSqlNumber(drLeakage["IsComparisionValveSame"], "", ref bValid) + "," +
                                                       FormatSqlNumber(drLeakage["PlantFuelType"], "null", ref bValid) + "," +
                                                       FormatSqlNumber(drLeakage["ExistingValveSize"], "null", ref bValid) + "," +
                                                       FormatSqlNumber(drLeakage["ExistingRatingStd"], "null", ref bValid) + "," +
                                                       FormatSqlNumber(drLeakage["ExistingPressureRating"], "null", ref bValid) + "," +
                                                       FormatSqlNumber(drLeakage["ExistingCv"], "null", ref bValid) + ",'" +
                                                       (drLeakage["ExistingFlowCvType"].ToString() != "" ? drLeakage["ExistingFlowCvType"].ToString().Replace("'", "''")  : "" )+ "'," +
                                                       FormatSqlNumber(drLeakage["ExistingLeakageClass"], "null", ref bValid) + "," +
                                                       FormatSqlNumber(drLeakage["ExistingSeatRingDiameter"], "null", ref bValid) + "," +
                                                       FormatSqlNumber(drLeakage["ExistingShutoffPressure"], "null", ref bValid) + ",'" +
                                                       (drLeakage["ExistingInletPressure"].ToString() != "" ? drLeakage["ExistingInletPressure"].ToString().Replace("'", "''") : "") + "','" +
                                                       (drLeakage["ExistingLeakageFlowRate"].ToString() != "" ? drLeakage["ExistingLeakageFlowRate"].ToString().Replace("'", "''") : "") + "'," +
                                                       FormatSqlNumber(drLeakage["ExistingValveType"], "null", ref bValid) + "," +
                                                       FormatSqlNumber(drLeakage["ExistingValveApp"], "null", ref bValid) + "," +
                                                       FormatSqlNumber(drLeakage["IsCostofPlantAuto"], "", ref bValid) + "," +
                                                       FormatSqlNumber(drLeakage["ExistingAnnualCostofPlant"], "null", ref bValid) + ",'" +
                                                       (drLeakage["AnnualSavings"].ToString() != "" ? drLeakage["AnnualSavings"].ToString().Replace("'","''") : "") + "'," +
                                                       FormatSqlNumber(drLeakage["PayBackYears"], "null", ref bValid) + "," +
                                                       FormatSqlNumber(drLeakage["PraposedValveSize"], "null", ref bValid) + "," +
                                                       FormatSqlNumber(drLeakage["PraposedRatingStd"], "null", ref bValid) + "," +
                                                       FormatSqlNumber(drLeakage["PraposedPressureRating"], "null", ref bValid) + "," +
                                                       FormatSqlNumber(drLeakage["PraposedCv"], "null", ref bValid) + "," +
                                                       FormatSqlNumber(drLeakage["PraposedLeakageClass"], "null", ref bValid) + "," +
                                                       FormatSqlNumber(drLeakage["PraposedSeatRingDiameter"], "null", ref bValid) + "," +
                                                       FormatSqlNumber(drLeakage["PraposedShutoffPressure"], "null", ref bValid) + ",'" +
                                                       (drLeakage["PraposedInletPressure"].ToString() != "" ? drLeakage["PraposedInletPressure"].ToString().Replace("'", "''") : "") + "','" +
                                                       (drLeakage["PraposedLeakageFlowRate"].ToString() != "" ? drLeakage["PraposedLeakageFlowRate"].ToString().Replace("'", "''") : "") + "'," +
                                                       FormatSqlNumber(drLeakage["PraposedValveType"], "null", ref bValid) + "," + FormatSqlNumber(drLeakage["PraposedValveApp"], "null", ref bValid) + "," +
                                                       FormatSqlNumber(drLeakage["PraposedAnnualCostofPlant"], "null", ref bValid) + "," +
                                                       FormatSqlNumber(drLeakage["IsLeakageCalculated"], "", ref bValid) + ",'" +
                                                       (drLeakage["ExistingValvemodel"].ToString() != "" ? drLeakage["ExistingValvemodel"].ToString().Replace("'", "''") : "") + "','" +
                                                       (drLeakage["PraposedValvemodel"].ToString() != "" ? drLeakage["PraposedValvemodel"].ToString().Replace("'", "''") : "") + "'," +
                                                       FormatSqlNumber(drLeakage["IsLeakageChanged"], "", ref bValid) + "," + FormatSqlNumber(drLeakage["LeakageStatus"], "null", ref bValid)
                                                       + ")";
                // The check comes after the whole statement is built, so nothing is executed for a
                // row with any unreadable cell.
                if (!bValid)
                {
                    return false;
                }
                // sQuery is a form field shared with other loaders, so its value holds only until
                // the next statement is built.
                sQuery = sInsert;

                // The transaction handle that LoadToAccess opened for this item is passed along
                // with the connection.
                if (clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) == -1)
                {
                    return false;
                }
            }
            // Also true when no leakage row matches the item.
            return true;


        }

        /// <summary>
        /// Compares the CN multiplier stored for a line item with the project's multiplier for the
        /// item's brand, and reprices the item through the project info form when they differ.
        /// Locked items, and items with no LINEINDEX row, are left alone. Any exception is shown in
        /// a message box and not rethrown, so the import loop carries on.
        /// </summary>
        private void ReCalculatePricingForCNMult(string sLineIndexId)
        {
            // Placeholder only. It is replaced by the StatusChars string read below, whose
            // character at index 8 is passed to the repricing call. That string therefore needs at
            // least nine characters, or the index throws and the catch reports it.
            char[] sStatusChar = new char[9];
            // Creates the shared pricing object on first use.
            if (clsObjectClass.objclsPricing == null)
            {
                clsObjectClass.clsPricing_Instance();
            }
            // The five brand multipliers are all fetched up front, each keyed by the brand enum's
            // integer value as text, though only the one matching the item's brand is used.
            string sCNM = clsObjectClass.objclsPricing.GetProjectInfoCNMultiplier(Convert.ToInt32(clsGlobalVariables.e_Brand.CCI).ToString());
            string sCopesNY = clsObjectClass.objclsPricing.GetProjectInfoCNMultiplier(Convert.ToInt32(clsGlobalVariables.e_Brand.Copes).ToString());
            string sLCI = clsObjectClass.objclsPricing.GetProjectInfoCNMultiplier(Convert.ToInt32(clsGlobalVariables.e_Brand.LCI).ToString());
            string sLeslieCO = clsObjectClass.objclsPricing.GetProjectInfoCNMultiplier(Convert.ToInt32(clsGlobalVariables.e_Brand.Leslie).ToString());
            string sSussle = clsObjectClass.objclsPricing.GetProjectInfoCNMultiplier(Convert.ToInt32(clsGlobalVariables.e_Brand.Sussle).ToString());
            string sCalCNM = "";
            // Default used when no stored multiplier is found.
            string sOldCNM = "1";
            string sBrand = "";

            DataTable dt = new DataTable();
            int iProductId = 0;
            string sTable = null;
            try
            {
                sQuery = "";
                // sLineIndexId is pasted unquoted, so it must be a numeric id.
                sQuery = "SELECT IsLocked,ProductId FROM LINEINDEX WHERE LineIndexId = " + sLineIndexId;
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // IsLocked is converted through its text, so the stored value must read as
                    // "True" or "False".
                    bool bLock = Convert.ToBoolean(Convert.ToString(dt.Rows[0]["IsLocked"]));
                    iProductId = Convert.ToInt32(Convert.ToString(dt.Rows[0]["ProductId"]));


                    // Locked items keep their prices, so nothing below runs for them.
                    if (bLock == false)
                    {
                        //Change based on Product ID
                        if (iProductId == (int)clsGlobalVariables.ProductTypes.Control_Valve)
                        {
                            // Each product type keeps its brand and status characters in its own
                            // selection table. Only these four product types set sTable, and the
                            // brand and status queries below read from it.
                            sTable = "SELECTION";
                        }
                        else if (iProductId == (int)clsGlobalVariables.ProductTypes.Desuperheater)
                        {
                            sTable = "DSHSELECTION";
                        }
                        else if (iProductId == (int)clsGlobalVariables.ProductTypes.Pressure_Reducting_Station)
                        {
                            sTable = "NCSELECTION";
                        }
                        else if (iProductId == (int)clsGlobalVariables.ProductTypes.Steam_Pressure_Reducing)
                        {
                            sTable = "HSPRVSELECTION";
                        }

                        //Getting Product Brand
                        sQuery = "";
                        sQuery = "SELECT ProductBrand FROM " + sTable + " WHERE LineIndexId = " + sLineIndexId;
                        sBrand = clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString();

                        sQuery = "";
                        sQuery = "SELECT StatusChars FROM " + sTable + " WHERE LineIndexId = " + sLineIndexId;
                        // StatusChars holds one flag per character. The character at index 8 is
                        // passed on below.
                        sStatusChar = clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString().ToCharArray();

                        sQuery = "";
                        object objOldCNMultiplier = null;
                        // Steam_Pressure_Reducing items keep their pricing header in
                        // HSRVPRICINGHDR, and every other product reads PRICINGHDR.
                        if (iProductId != (int)clsGlobalVariables.ProductTypes.Steam_Pressure_Reducing)
                        {
                            sQuery = "SELECT CNMultiplier FROM PRICINGHDR WHERE LineIndexId = " + sLineIndexId;
                            objOldCNMultiplier = clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        }
                        else
                        {
                            sQuery = "SELECT CNMultiplier FROM HSRVPRICINGHDR WHERE LineIndexId = " + sLineIndexId;
                            objOldCNMultiplier = clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        }
                        // A missing header value counts as a multiplier of 1.
                        if (objOldCNMultiplier != null)
                        {
                            sOldCNM = objOldCNMultiplier.ToString();
                        }
                        else
                        {
                            sOldCNM = "1";
                        }

                        // Brand codes are compared as text with each brand enum's integer value.
                        // Brand "100" takes 1. An unknown brand keeps the stored value, so the
                        // comparison below finds no change and no repricing happens.
                        if (sBrand == Convert.ToInt32(clsGlobalVariables.e_Brand.CCI).ToString())
                        {
                            sCalCNM = sCNM;
                        }
                        else if (sBrand == Convert.ToInt32(clsGlobalVariables.e_Brand.Copes).ToString())
                        {
                            sCalCNM = sCopesNY;
                        }
                        else if (sBrand == Convert.ToInt32(clsGlobalVariables.e_Brand.LCI).ToString())
                        {
                            sCalCNM = sLCI;
                        }
                        else if (sBrand == Convert.ToInt32(clsGlobalVariables.e_Brand.Leslie).ToString())
                        {
                            sCalCNM = sLeslieCO;
                        }
                        else if (sBrand == Convert.ToInt32(clsGlobalVariables.e_Brand.Sussle).ToString())
                        {
                            sCalCNM = sSussle;
                        }
                        else if (sBrand == "100")
                        {
                            sCalCNM = "1";
                        }
                        else
                        {
                            sCalCNM = sOldCNM;
                        }

                        // The two multipliers are compared as numbers, with an empty string read
                        // as 0, so "1" and "1.0" count as equal. For example, a stored 0.85
                        // against a project value of 0.9 triggers the update, while 0.9 against
                        // 0.9 does nothing.
                        if (Convert.ToDouble((string.IsNullOrEmpty(sOldCNM) ? "0" : sOldCNM)) != Convert.ToDouble((string.IsNullOrEmpty(sCalCNM) ? "0" : sCalCNM)))
                        {
                            // bIsFromReCalculate is true only around the call, so code that reads
                            // it during the update can tell the repricing came from here. The new
                            // multiplier, the status character at index 8 and the product id are
                            // passed as text.
                            bIsFromReCalculate = true;
                            clsObjectClass.objfrmProjectInfo.UpdatePricingDataONCN(sLineIndexId, sCalCNM, sStatusChar[8].ToString(), iProductId.ToString());
                            bIsFromReCalculate = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The method name is appended to the message so the source of the error is
                // visible.
                frmMsgBox.Show(ex.Message + ":ReCalculatePricingForCNMult", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Returns the new parent id for an exported child row, or "0". The row's NewParentId must
        /// already have been stamped by LoadToAccess. grdItem's DataSource must be a DataTable
        /// whose first column is the tick box and which has a LineId column. When several grid rows
        /// share the parent's LineId, the last one decides. Errors are shown in a message box, and
        /// the value found so far is returned.
        /// </summary>
        private string GetChildParentId(DataRow dr)
        {
            string childParentId = "0";
            try
            {
                // A top-level row has ParentLineId "0" and keeps the result "0". An empty
                // ParentLineId is not "0", so it is looked up like any other id.
                string parentLineId = dr["ParentLineId"].ToString();

                DataTable dtTemp = new DataTable();
                dtTemp = (DataTable)grdItem.DataSource;

                if (parentLineId != "0")
                {
                    // The grid's LineId is compared with the exported ParentLineId as quoted text.
                    DataRow[] drow = dtTemp.Select("LineId= '" + parentLineId + "'");
                    if (drow.Count() > 0)
                    {
                        foreach (DataRow drowTemp in drow)
                        {
                            if (Convert.ToBoolean(drowTemp[0]) && !(string.IsNullOrEmpty(dr["NewParentId"].ToString())))
                            {
                                childParentId = dr["NewParentId"].ToString();
                            }
                            else
                            {
                                childParentId = "0";
                            }
                        }
                    }
                    else
                    {
                        childParentId = "0";
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "GetChildParentId", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return childParentId;
        }

        #endregion
    }
}
