/*
 * Brings an existing project database up to the layout and status rules the program now expects,
 * working on its tables through SQL built as strings. Most steps read rows with FillDataTable or a
 * single value with GetQueryValue, change one character of the SELECTION.StatusChars string in
 * memory, and write it back with ExecuteQuery together with a ConfigStatus value on SELECTION and
 * often LINEINDEX. UpgradesStatusChar pads StatusChars to ten characters and clears position 8
 * when a stored pricing version differs from the brand's current one; the second overload also
 * zeroes the PRICINGHDR totals through UpdatePricingHDROnImport. UpdateDate rewrites stored date
 * text in one day-month-year pattern, and the SqlText and SqlId helpers shape most values spliced
 * into these statements. Each public method catches its own exceptions and shows them in a message
 * box, so a failure stops the rest of that method without reaching the caller.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using C1.Win.C1TrueDBGrid;

namespace SmartSelect.Classes
{
    public partial class clsUpgrade
    {
        /// <summary>
        /// Runs five independent repair passes over the project database, for one line when
        /// sLineIndexId names it or for every line when it is "0". An argument other than "0" that
        /// is not numeric parses to 0, and the filtered queries then look for LineIndexId = 0. Each
        /// pass re-reads StatusChars from the database instead of using the loaded table, so a
        /// later pass sees any character an earlier pass has already written.
        /// </summary>
        public void UpdateForVersionV201(string sLineIndexId)
        {
            // Created up front so the finally block can dispose them even when a query fails
            // before they are reloaded.
            DataTable dtTable = new DataTable();
            DataTable dtLineIndex = new DataTable();
            DataTable dtActuator = new DataTable();
            DataTable dtAccessories = new DataTable();
            DataTable dtServiceCondition = new DataTable();
            try
            {
                string sQuery = string.Empty;
                string sStatusChars = string.Empty;
                string sProcessTypeId = string.Empty;
                string sflowDirect = string.Empty;
                string sSelectionQuery = string.Empty;
                string sActuatorQuery = string.Empty;
                string sServiceConditionQuery = string.Empty;
                int iLineIndexId;
                int.TryParse(sLineIndexId, out iLineIndexId);
                // The argument is compared as text, so "00" takes the filtered branch.
                if (sLineIndexId == "0")
                {
                    sQuery = "SELECT * FROM LINEINDEX";
                    sActuatorQuery = "SELECT * FROM ACTUATOR";
                    sSelectionQuery = "SELECT * FROM SELECTION";
                    // The service-condition join has no line filter in either branch, so pass 5
                    // walks every line that has an orifice-plate row, whatever the argument.
                    sServiceConditionQuery = "SELECT S.LineIndexId, S.IsOrificePlate, O.OrificeOrderingCode, O.OrificeMaxCv  FROM SERVICECONDITION S," +
                             " SERVICECONDITION_ORIFICEPLATE O WHERE S.LineIndexId = O.LineIndexId";
                }
                else
                {
                    sQuery = "SELECT * FROM LINEINDEX WHERE LineIndexId = " + iLineIndexId;
                    sActuatorQuery = "SELECT * FROM ACTUATOR WHERE LineIndexId = " + iLineIndexId;
                    sSelectionQuery = "SELECT * FROM SELECTION WHERE LineIndexId = " + iLineIndexId;
                    sServiceConditionQuery = "SELECT S.LineIndexId, S.IsOrificePlate, O.OrificeOrderingCode, O.OrificeMaxCv  FROM SERVICECONDITION S," +
                             " SERVICECONDITION_ORIFICEPLATE O WHERE S.LineIndexId = O.LineIndexId";
                }
                // dtTable holds SELECTION rows and drives passes 1 to 4; dtLineIndex drives the
                // loops of passes 2 to 4.
                dtTable = clsObjectClass.objCommon.FillDataTable(sSelectionQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtLineIndex = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtActuator = clsObjectClass.objCommon.FillDataTable(sActuatorQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                dtServiceCondition = clsObjectClass.objCommon.FillDataTable(sServiceConditionQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                if (sLineIndexId == "0")
                {
                    sQuery = "SELECT * FROM ACCESSORIES";
                }
                else
                {
                    sQuery = "SELECT * FROM ACCESSORIES WHERE LineIndexId = " + iLineIndexId;
                }
                dtAccessories = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                //1.
                for (int i = 0; i < dtTable.Rows.Count; i++)
                {
                    // DBNull is mapped to "0" so the comparisons below work on a plain string
                    // instead of throwing.
                    sProcessTypeId = (dtTable.Rows[i]["TrimType"] == System.DBNull.Value ? "0" : dtTable.Rows[i]["TrimType"]).ToString();
                    sflowDirect = (dtTable.Rows[i]["FlowDirect"] == System.DBNull.Value ? "0" : dtTable.Rows[i]["FlowDirect"]).ToString();
                    // Only TrimType 104 or 105 combined with FlowDirect 102 qualifies; the matched
                    // line gets StatusChars position 1 set to "0" and ConfigStatus 3 on both
                    // SELECTION and LINEINDEX.
                    if (sProcessTypeId == "104" || sProcessTypeId == "105")
                    {
                        if (sflowDirect == "102")
                        {
                            sQuery = "SELECT StatusChars FROM SELECTION WHERE LineIndexId = " + SqlId(dtTable.Rows[i]["LineIndexId"]);
                            sStatusChars = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();
                            // Remove then Insert replaces exactly one character; for example
                            // "3333333331" becomes "3033333331". The string needs at least two
                            // characters, or Remove throws and the whole method ends in the catch.
                            sStatusChars = sStatusChars.Remove(1, 1);
                            sStatusChars = sStatusChars.Insert(1, "0");
                            sQuery = "";
                            sQuery = "UPDATE SELECTION SET ConfigStatus = 3, StatusChars = '" + SqlText(sStatusChars) + "' WHERE LineIndexId = " + SqlId(dtTable.Rows[i]["LineIndexId"]);
                            clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            sQuery = "";
                            sQuery = "UPDATE LINEINDEX SET ConfigStatus = 3 WHERE LineIndexId = " + SqlId(dtTable.Rows[i]["LineIndexId"]);
                            clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        }
                    }
                }

                //2.
                for (int i = 0; i < dtLineIndex.Rows.Count; i++)
                {
                    // DataTable.Select filters the already loaded SELECTION rows by expression
                    // text; an empty LineIndexId becomes 0 so the expression stays valid.
                    DataRow[] drSelectionRow = dtTable.Select("LineIndexId = " + (dtLineIndex.Rows[i]["LineIndexId"].ToString() == "" ? "0" : dtLineIndex.Rows[i]["LineIndexId"].ToString()));
                    // A line with no SELECTION row yields an empty model id and is skipped by the
                    // check below.
                    string sValveModelId = drSelectionRow.Length > 0 ? drSelectionRow[0]["ValveModel"].ToString() : "";
                    if (sValveModelId == "1")
                    {
                        // Every actuator row of the line is checked, so a line with several
                        // matching actuators is rewritten once per match; each rewrite gives the
                        // same result.
                        DataRow[] drLineIndex = dtActuator.Select("LineIndexId = " + (dtLineIndex.Rows[i]["LineIndexId"].ToString() == "" ? "0" : dtLineIndex.Rows[i]["LineIndexId"].ToString()));
                        foreach (DataRow dr3 in drLineIndex)
                        {
                            if (dr3["ActType"].ToString() != "")
                            {
                                // The enum member is cast to Int16 and turned into text so it can
                                // be compared with the stored ActType number.
                                if (dr3["ActType"].ToString() == Convert.ToInt16(clsActuator.e_ActType.Piston_Cyl_DA).ToString())
                                {
                                    sQuery = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + SqlId(dtLineIndex.Rows[i]["LineIndexId"]);
                                    sStatusChars = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();
                                    sStatusChars = sStatusChars.Remove(1, 1);
                                    sStatusChars = sStatusChars.Insert(1, "0");
                                    sQuery = "";
                                    sQuery = "UPDATE SELECTION SET ConfigStatus = 3, StatusChars = '" + SqlText(sStatusChars) + "' WHERE LineIndexId = " + SqlId(dtLineIndex.Rows[i]["LineIndexId"]);
                                    clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                    sQuery = "";
                                    sQuery = "UPDATE LINEINDEX SET ConfigStatus = 3 WHERE Lineid = " + SqlId(dtLineIndex.Rows[i]["LineIndexId"]);
                                    clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                }
                            }
                        }
                    }
                }

                //3. 
                for (int i = 0; i < dtLineIndex.Rows.Count; i++)
                {
                    // Pass 3 only touches lines whose SELECTION row has ValveModel "1", as in pass
                    // 2.
                    DataRow[] drSelectionRow = dtTable.Select("LineIndexId = " + (dtLineIndex.Rows[i]["LineIndexId"].ToString() == "" ? "0" : dtLineIndex.Rows[i]["LineIndexId"].ToString()));
                    string sValveModelId = drSelectionRow.Length > 0 ? drSelectionRow[0]["ValveModel"].ToString() : "";
                    if (sValveModelId == "1")
                    {
                        // Repeats the lookup of the same SELECTION rows so each one can be tested
                        // for TrimType and RatedCV.
                        DataRow[] drLineIndex = dtTable.Select("LineIndexId = " + (dtLineIndex.Rows[i]["LineIndexId"].ToString() == "" ? "0" : dtLineIndex.Rows[i]["LineIndexId"].ToString()));
                        foreach (DataRow dr3 in drLineIndex)
                        {
                            if (dr3["TrimType"].ToString() != "")
                            {
                                // TrimType 107 to 110 together with RatedCV exactly "583"
                                // qualifies; the line loses its CustomRatedCV, gets StatusChars
                                // position 0 set to "0", and gets ConfigStatus 3.
                                if (dr3["TrimType"].ToString() == "107" || dr3["TrimType"].ToString() == "108" || dr3["TrimType"].ToString() == "109" || dr3["TrimType"].ToString() == "110")
                                {
                                    if (dr3["RatedCV"].ToString() != "" && dr3["RatedCV"].ToString() == "583")
                                    {
                                        sQuery = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + SqlId(dtLineIndex.Rows[i]["LineIndexId"]);
                                        sStatusChars = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();
                                        // Position 0 is cleared here, where passes 1 and 2 clear
                                        // position 1; "3333333331" becomes "0333333331".
                                        sStatusChars = sStatusChars.Remove(0, 1);
                                        sStatusChars = sStatusChars.Insert(0, "0");
                                        sQuery = "";
                                        // Writes a zero-length text value rather than NULL into
                                        // CustomRatedCV.
                                        sQuery = "UPDATE SELECTION SET CustomRatedCV = '" + "" + "' WHERE LineIndexId = " + SqlId(dtLineIndex.Rows[i]["LineIndexId"]);
                                        clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                        sQuery = "";
                                        sQuery = "UPDATE SELECTION SET ConfigStatus = 3, StatusChars = '" + SqlText(sStatusChars) + "' WHERE LineIndexId = " + SqlId(dtLineIndex.Rows[i]["LineIndexId"]);
                                        clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                        sQuery = "";
                                        sQuery = "UPDATE LINEINDEX SET ConfigStatus = 3 WHERE Lineid = " + SqlId(dtLineIndex.Rows[i]["LineIndexId"]);
                                        clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                    }
                                }
                            }
                        }
                    }
                }
                // #4
                for (int i = 0; i < dtLineIndex.Rows.Count; i++)
                {
                    // Pass 4 also requires ValveModel "1"; that check guarantees drSelectionRow
                    // has an element, so indexing [0] below stays in range.
                    DataRow[] drSelectionRow = dtTable.Select("LineIndexId = " + (dtLineIndex.Rows[i]["LineIndexId"].ToString() == "" ? "0" : dtLineIndex.Rows[i]["LineIndexId"].ToString()));
                    string sValveModelId = drSelectionRow.Length > 0 ? drSelectionRow[0]["ValveModel"].ToString() : "";
                    if (sValveModelId == "1")
                    {
                        // Any value other than "101", including an empty one, triggers the reset.
                        if (drSelectionRow[0]["RedExpRequired"].ToString() != "101")
                        {
                            sQuery = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + SqlId(dtLineIndex.Rows[i]["LineIndexId"]);
                            sStatusChars = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();
                            // Clears position 8, the same character that
                            // InvalidatePricingBefore250 and UpgradesStatusChar reset, so
                            // StatusChars needs at least nine characters here.
                            sStatusChars = sStatusChars.Remove(8, 1);
                            sStatusChars = sStatusChars.Insert(8, "0");

                            sQuery = "";
                            sQuery = "UPDATE SELECTION SET ConfigStatus = 3, StatusChars = '" + SqlText(sStatusChars) + "' WHERE LineIndexId = " + SqlId(dtLineIndex.Rows[i]["LineIndexId"]);
                            clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                            sQuery = "";
                            // Zeroes three price columns of the line's PRICINGHDR rows; the
                            // LINEINDEX row is not touched in this pass.
                            sQuery = "UPDATE PRICINGHDR SET TotalNetPrice = 0, DiscountedUnitPrice = 0, LineTotalPrice = 0  WHERE LineIndexId = " + SqlId(dtLineIndex.Rows[i]["LineIndexId"]);
                            clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        }
                    }
                }
                //5.
                for (int i = 0; i < dtServiceCondition.Rows.Count; i++)
                {
                    int OrifMaxCv = (int)Convert.ToDouble(dtServiceCondition.Rows[i]["OrificeMaxCv"]);
                    int LowerOMCv;
                    string sOOC = Convert.ToString(dtServiceCondition.Rows[i]["OrificeOrderingCode"]);

                    // Codes shorter than 17 characters are skipped. For longer ones, characters 11
                    // to 14 are read as a number; for example "0012" parses to 12. If they are not
                    // numeric, TryParse leaves LowerOMCv at 0.
                    if (sOOC.Length >= 17)
                    {
                        string sOMCv = sOOC.Substring(11, 4);
                        sOOC = sOOC.Remove(11, 4);
                        int.TryParse(sOMCv, out LowerOMCv);

                        // A mismatch marks positions 0 and 7 of StatusChars with "3" and sets
                        // ConfigStatus 3 on LINEINDEX and SELECTION.
                        if (LowerOMCv != OrifMaxCv)
                        {
                            sQuery = "SELECT StatusChars FROM SELECTION WHERE Lineid = " + SqlId(dtServiceCondition.Rows[i]["LineIndexId"]);
                            sStatusChars = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();
                            // For example "0000000001" becomes "3000000001" after this step and
                            // "3000000301" after the next two lines.
                            sStatusChars = sStatusChars.Remove(0, 1);
                            sStatusChars = sStatusChars.Insert(0, "3"); //size invalidated
                            sStatusChars = sStatusChars.Remove(7, 1);
                            sStatusChars = sStatusChars.Insert(7, "3"); //accessories invalidated
                            sQuery = "";
                            sQuery = "UPDATE LINEINDEX SET ConfigStatus = 3 WHERE LineIndexId = " + SqlId(dtServiceCondition.Rows[i]["LineIndexId"]);
                            clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            sQuery = "";
                            sQuery = "UPDATE SELECTION SET ConfigStatus = 3, StatusChars = '" + SqlText(sStatusChars) + "' WHERE LineIndexId = " + SqlId(dtServiceCondition.Rows[i]["LineIndexId"]);
                            clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        }
                    }

                }
            }
            catch (Exception e)
            {
                // The message carries the method name so the user can tell which step failed;
                // statements already executed are not undone here.
                frmMsgBox.Show(e.Message + " UpdateForVersionV201", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                dtTable.Dispose();
                dtLineIndex.Dispose();
                dtActuator.Dispose();
                dtAccessories.Dispose();
            }
        }

        /// <summary>
        /// Resets StatusChars position 8 to "0" and writes ConfigStatus 0 to the SELECTION and
        /// LINEINDEX rows of the line in row iCnt of dtSelection; for example "3333333331" becomes
        /// "3333333301". dtSelection must have a LineId column and iCnt must be a valid row index;
        /// the table itself is only read.
        /// </summary>
        public void InvalidatePricingBefore250(ref DataTable dtSelection, int iCnt)
        {
            int configStatus;
            string sStatusChars = string.Empty;
            string sQuery = string.Empty;
            try
            {
                configStatus = 0;
                // Reads the currently stored string rather than the value in dtSelection, so
                // changes made after that table was loaded are kept.
                sStatusChars = Convert.ToString(clsObjectClass.objCommon.GetQueryValue("SELECT StatusChars FROM SELECTION WHERE LineId = " + SqlId(dtSelection.Rows[iCnt]["LineId"]), MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                sStatusChars = sStatusChars.Remove(8, 1);
                sStatusChars = sStatusChars.Insert(8, "0");

                // configStatus is always 0 here and is written into the statement as a number.
                sQuery = "UPDATE SELECTION SET ConfigStatus = " + configStatus + " ,StatusChars = '" + SqlText(sStatusChars) + "' WHERE LineId = " + SqlId(dtSelection.Rows[iCnt]["LineId"]);
                clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                sQuery = "";
                sQuery = "UPDATE LINEINDEX SET ConfigStatus = " + configStatus + " WHERE Lineid = " + SqlId(dtSelection.Rows[iCnt]["Lineid"]);
                clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch (Exception e)
            {
                frmMsgBox.Show(e.Message + " InvalidatePricingFor232", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// To Update Date Format (dd-MMM-yyyy) of the SELECTION or PROJECTINFO table of the project database
        /// </summary>
        /// <param name="sTableName">SELECTION or PROJECTINFO - the table whose dates are updated</param>
        public void UpdateDate(string sTableName)
        {
            try
            {
                // dtDate starts at the DateTime default and is always overwritten before it is
                // formatted.
                DateTime dtDate = new DateTime();

                DataTable dtTable = new DataTable();
                DataTable dtPrjInfo = new DataTable();

                string sQuery = "";
                string strUpdateQuery = string.Empty;
                DateTime dtTempdate;
                string sdate = string.Empty;

                // Each SELECTION row gets one UPDATE listing only its non-empty date columns; a
                // value that DateTime.TryParse rejects is replaced by today's date, so text that
                // cannot be read as a date is not kept.
                if (sTableName == "SELECTION")
                {
                    sQuery = "SELECT * FROM SELECTION";
                    dtTable = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    for (int i = 0; i < dtTable.Rows.Count; i++)
                    {
                        strUpdateQuery = string.Empty;
                        sQuery = "UPDATE SELECTION SET";
                        if (!String.IsNullOrEmpty(Convert.ToString(dtTable.Rows[i]["ID_RevisionDate"])))
                        {
                            // Both TryParse and Convert.ToDateTime use the current culture, so the
                            // same stored text can be read differently on machines with different
                            // regional settings.
                            if (DateTime.TryParse(dtTable.Rows[i]["ID_RevisionDate"].ToString(), out dtTempdate))
                            {
                                dtDate = Convert.ToDateTime(dtTable.Rows[i]["ID_RevisionDate"].ToString());
                            }
                            else
                            {
                                dtDate = System.DateTime.Today;
                            }
                            // No culture is passed to ToString, so the month abbreviation comes
                            // from the current culture.
                            sdate = dtDate.ToString("dd-MMM-yyyy");
                            strUpdateQuery = strUpdateQuery + " ID_RevisionDate = '" + sdate + "',";
                        }
                        if (!String.IsNullOrEmpty(Convert.ToString(dtTable.Rows[i]["ID_ProjectDate"])))
                        {
                            if (DateTime.TryParse(dtTable.Rows[i]["ID_ProjectDate"].ToString(), out dtTempdate))
                            {
                                dtDate = Convert.ToDateTime(dtTable.Rows[i]["ID_ProjectDate"].ToString());
                            }
                            else
                            {
                                dtDate = System.DateTime.Today;
                            }
                            sdate = dtDate.ToString("dd-MMM-yyyy");
                            strUpdateQuery = strUpdateQuery + " ID_ProjectDate = '" + sdate + "',";
                        }
                        if (!String.IsNullOrEmpty(Convert.ToString(dtTable.Rows[i]["ID_CreationDate"])))
                        {
                            if (DateTime.TryParse(dtTable.Rows[i]["ID_CreationDate"].ToString(), out dtTempdate))
                            {
                                dtDate = Convert.ToDateTime(dtTable.Rows[i]["ID_CreationDate"].ToString());
                            }
                            else
                            {
                                dtDate = System.DateTime.Today;
                            }
                            sdate = dtDate.ToString("dd-MMM-yyyy");
                            strUpdateQuery = strUpdateQuery + " ID_CreationDate = '" + sdate + "',";
                        }
                        // Each clause ends in a comma and the last one is trimmed so the SET list
                        // is valid. A row with all three columns empty leaves strUpdateQuery
                        // empty, and no statement is sent.
                        if (strUpdateQuery.EndsWith((",")))
                            strUpdateQuery = strUpdateQuery.Remove(strUpdateQuery.Length - 1, 1);
                        if (strUpdateQuery.Length > 0)
                        {
                            // The quoted date text comes from the fixed format above, not from the
                            // stored value, and is spliced in directly.
                            sQuery = sQuery + strUpdateQuery + " WHERE Lineid = " + SqlId(dtTable.Rows[i]["Lineid"]);
                            clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            strUpdateQuery = "";
                        }
                    }
                }
                else if (sTableName == "PROJECTINFO")
                {
                    sQuery = "";
                    sQuery = "SELECT * FROM PROJECTINFO";
                    // Only the first PROJECTINFO row is read; if the table is empty, Rows[0]
                    // throws and the catch reports it.
                    dtPrjInfo = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    if (!String.IsNullOrEmpty(Convert.ToString(dtPrjInfo.Rows[0]["ProjectDate"])))
                    {
                        // Values of four characters or fewer are left as they are, while longer
                        // text that cannot be parsed is replaced by today's date.
                        if (dtPrjInfo.Rows[0]["ProjectDate"].ToString().Length > 4)
                        {
                            if (DateTime.TryParse(dtPrjInfo.Rows[0]["ProjectDate"].ToString(), out dtTempdate))
                            {
                                dtDate = Convert.ToDateTime(dtPrjInfo.Rows[0]["ProjectDate"].ToString());
                            }
                            else
                            {
                                dtDate = System.DateTime.Today;
                            }
                            sdate = dtDate.ToString("dd-MMM-yyyy");
                            // The UPDATE has no WHERE clause, so every PROJECTINFO row receives
                            // the value computed from the first row.
                            sQuery = "UPDATE PROJECTINFO SET ProjectDate = '" + sdate + "'";
                            clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        }
                        sQuery = "";
                    }
                    if (!String.IsNullOrEmpty(Convert.ToString(dtPrjInfo.Rows[0]["QuoteRefDate"])))
                    {
                        if (dtPrjInfo.Rows[0]["QuoteRefDate"].ToString().Length > 4)
                        {
                            if (DateTime.TryParse(dtPrjInfo.Rows[0]["QuoteRefDate"].ToString(), out dtTempdate))
                            {
                                dtDate = Convert.ToDateTime(dtPrjInfo.Rows[0]["QuoteRefDate"].ToString());
                            }
                            else
                            {
                                dtDate = System.DateTime.Today;
                            }
                            sdate = dtDate.ToString("dd-MMM-yyyy");
                            sQuery = "UPDATE PROJECTINFO SET QuoteRefDate = '" + sdate + "'";
                            clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        }
                        sQuery = "";
                    }
                    // Same rule as the two blocks above, with the emptiness and length checks
                    // joined in one condition.
                    if (!String.IsNullOrEmpty(Convert.ToString(dtPrjInfo.Rows[0]["PrjCreationDate"])) && dtPrjInfo.Rows[0]["PrjCreationDate"].ToString().Length > 4)
                    {
                        if (DateTime.TryParse(dtPrjInfo.Rows[0]["PrjCreationDate"].ToString(), out dtTempdate))
                        {
                            dtDate = Convert.ToDateTime(dtPrjInfo.Rows[0]["PrjCreationDate"].ToString());
                        }
                        else
                        {
                            dtDate = System.DateTime.Today;
                        }
                        sdate = dtDate.ToString("dd-MMM-yyyy");
                        sQuery = "UPDATE PROJECTINFO SET PrjCreationDate = '" + sdate + "'";
                        clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }
                }
                // Reached only when no exception occurred, since it sits inside the try.
                dtTable.Dispose();
                dtTable = null;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " UpdateDate", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// Normalizes StatusChars to ten characters and resets pricing status for line iNewLineId,
        /// taking the old string and ProductBrand from each row of drSelection. Every write targets
        /// iNewLineId rather than a line id read from the row, so with several rows the last row's
        /// result is what remains in the database.
        /// </summary>
        public void UpgradesStatusChar(DataRow[] drSelection, int iNewLineId)
        {
            try
            {
                string sStatusChar = "";
                string sqry = "";
                int iProductLine = 0;
                string sPricingHDRTable = "";
                string sProductBrand = "";
                string sPricingVersion = "";
                string sDBPricingVersion = "";
                foreach (DataRow dr in drSelection)
                {
                    sStatusChar = dr["StatusChars"].ToString();
                    if (!string.IsNullOrEmpty(sStatusChar))
                    {
                        // A ten-character string is left as it is by this block.
                        if (sStatusChar.Length != 10)
                        {
                            // Seven characters gain "401", for example "3333333" becomes
                            // "3333333401"; nine characters gain "1".
                            if (sStatusChar.Length == 7)
                            {
                                sStatusChar += "401";
                                // The string is quoted through SqlText, while iNewLineId, already
                                // an int, is appended as it is.
                                sqry = "UPDATE SELECTION SET StatusChars = '" + SqlText(sStatusChar) + "' WHERE Lineid = " + iNewLineId;
                                clsObjectClass.objCommon.ExecuteQuery(sqry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            }
                            else if (sStatusChar.Length == 9)
                            {
                                sStatusChar += "1";
                                sqry = "UPDATE SELECTION SET StatusChars = '" + SqlText(sStatusChar) + "' WHERE Lineid = " + iNewLineId;
                                clsObjectClass.objCommon.ExecuteQuery(sqry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            }
                            else
                            {
                                // Any other length is cut back to seven characters before "401" is
                                // appended, so an eleven-character string loses its last four. A
                                // string shorter than seven characters makes Remove throw, which
                                // ends the method in the catch.
                                sStatusChar = sStatusChar.Remove(7);
                                sStatusChar += "401";
                                sqry = "UPDATE SELECTION SET StatusChars = '" + SqlText(sStatusChar) + "' WHERE Lineid = " + iNewLineId;
                                clsObjectClass.objCommon.ExecuteQuery(sqry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            }
                        }

                        sqry = "SELECT ProductId FROM LINEINDEX WHERE LineId = " + iNewLineId;
                        iProductLine = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sqry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                        if (iProductLine == 101 || iProductLine == 108)
                        {
                            sPricingHDRTable = "PricingHDR";
                        }
                        else if (iProductLine == 102)
                        {
                            sPricingHDRTable = "DSHPricingHDR";
                        }
                        sProductBrand = dr["ProductBrand"].ToString();
                        // ProductBrand must hold a number that fits in Int16, or Convert.ToInt16
                        // throws.
                        sPricingVersion = clsObjectClass.objCommon.GetBrandPricingVersion(Convert.ToInt16(sProductBrand));
                        sqry = "SELECT version FROM " + sPricingHDRTable + " WHERE Lineid = " + iNewLineId;
                        sDBPricingVersion = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sqry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                        // Pricing is reset only when both versions are known and differ; an empty
                        // value on either side leaves the line alone.
                        if (sDBPricingVersion != "" && sPricingVersion != "" && sPricingVersion != sDBPricingVersion)
                        {
                            // After the padding above the string always has ten characters here,
                            // so position 8 exists; for example "3333333331" becomes "3333333301".
                            sStatusChar = sStatusChar.Remove(8, 1);
                            sStatusChar = sStatusChar.Insert(8, "0");
                            sqry = "UPDATE SELECTION SET StatusChars = '" + SqlText(sStatusChar) + "' WHERE Lineid = " + iNewLineId;
                            clsObjectClass.objCommon.ExecuteQuery(sqry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            // Status 0 on the header row is written together with the cleared
                            // status character.
                            sqry = "UPDATE " + sPricingHDRTable + "  SET Status = 0 WHERE Lineid = " + iNewLineId;
                            clsObjectClass.objCommon.ExecuteQuery(sqry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "clsUpgrade : SetAccessoriesAsIncomplete", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Set Design  Accessories page status as Incomplete (Both ConfigStatus and Positional Status)
        /// </summary>
        /// <param name="dtAccessories"></param>
        /// <param name="iCount"></param>
        private void SetAccessoriesAsIncomplete(ref DataTable dtAccessories, int iCount)
        {
            try
            {
                int configStatus;
                string sStatusChars = string.Empty;
                string sQuery = string.Empty;

                // Sets StatusChars position 3 to "3" and ConfigStatus 3 on SELECTION only;
                // LINEINDEX keeps its status. For example "3300333331" becomes "3303333331"; fewer
                // than four characters makes Remove throw.
                configStatus = 3;
                sStatusChars = Convert.ToString(clsObjectClass.objCommon.GetQueryValue("SELECT StatusChars FROM SELECTION WHERE LineId = " + SqlId(dtAccessories.Rows[iCount]["LineId"]), MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                sStatusChars = sStatusChars.Remove(3, 1);
                sStatusChars = sStatusChars.Insert(3, "3");
                sQuery = "UPDATE SELECTION SET ConfigStatus = " + configStatus + " , StatusChars = '" + SqlText(sStatusChars) + "' WHERE LineId = " + SqlId(dtAccessories.Rows[iCount]["LineId"]);
                clsObjectClass.objCommon.ExecuteQuery(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch (Exception e)
            {
                frmMsgBox.Show(e.Message + "clsUpgrade : SetAccessoriesAsIncomplete", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        /// <summary>
        /// Clears IsLocked on LINEINDEX, SELECTION and DSHSELECTION for one line, or for every row
        /// of all three tables when iLineId is 0. The statements run one after another, so a
        /// failure on a later table leaves the earlier ones already unlocked.
        /// </summary>
        public void UnLockLineItem(int iLineId)
        {
            try
            {
                string sql = string.Empty;
                if (iLineId != 0)
                {
                    sql = "UPDATE LINEINDEX SET IsLocked=false WHERE LineId=" + iLineId;
                }
                else
                {
                    sql = "UPDATE LINEINDEX SET IsLocked=false";
                }
                clsObjectClass.objCommon.ExecuteQuery(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                if (iLineId != 0)
                {
                    sql = "UPDATE SELECTION SET IsLocked=false WHERE LineId=" + iLineId;
                }
                else
                {
                    sql = "UPDATE SELECTION SET IsLocked=false";
                }
                clsObjectClass.objCommon.ExecuteQuery(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                if (iLineId != 0)
                {
                    sql = "UPDATE DSHSELECTION SET IsLocked=false WHERE LineId=" + iLineId;
                }
                else
                {
                    sql = "UPDATE DSHSELECTION SET IsLocked=false";
                }
                clsObjectClass.objCommon.ExecuteQuery(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " UnLockLineItem", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Zeroes the six PRICINGHDR total fields of one line, keyed by Lineid; the three-argument
        /// UpgradesStatusChar calls it after a pricing version mismatch.
        /// </summary>
        public void UpdatePricingHDROnImport(int iLineID)
        {
            try
            {
                string sQry = "Update PRICINGHDR SET ChargeTotal = 0.00, "
                        + "OtherAdderTotal = 0.00, "
                        + "TotalUnitPrice = 0.00, "
                        + "DiscountAmount = 0.00, "
                        + "DiscountedUnitPrice = 0.00, "
                        + "TotalNetPrice = 0.00 "
                        + "WHERE Lineid = " + iLineID.ToString();
                clsObjectClass.objCommon.ExecuteQuery(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            }
            catch (Exception ex)
            {
                MelvoLin.clsCommon.Show(ex.Message + "UpdatePricingHDR", MelvoLin.clsCommon.Buttons.OK, MelvoLin.clsCommon.Icons.Error);
            }

        }

        /// <summary>
        /// For each row of drSelection, pads StatusChars and, when no padding applies, compares the
        /// Version in the first PRICINGHDR row of dsRef with the brand's current pricing version.
        /// dsRef is only read, and all writes go to line iNewLineId.
        /// </summary>
        public void UpgradesStatusChar(DataRow[] drSelection, int iNewLineId, ref DataSet dsRef)
        {
            try
            {
                string sStatusChar = "";
                string sqry = "";
                foreach (DataRow dr in drSelection)
                {
                    sqry = "";
                    sStatusChar = dr["StatusChars"].ToString();
                    // Anything up to seven characters gains "401": a seven-character string
                    // becomes ten, while an empty one becomes just "401". Padded strings skip the
                    // pricing check.
                    if (sStatusChar.Length <= 7)
                    {
                        sStatusChar += "401";
                        sqry = "UPDATE SELECTION SET StatusChars = '" + SqlText(sStatusChar) + "' WHERE Lineid = " + iNewLineId;
                    }
                    else if (sStatusChar.Length == 9)
                    {
                        sStatusChar += "1";
                        sqry = "UPDATE SELECTION SET StatusChars = '" + SqlText(sStatusChar) + "' WHERE Lineid = " + iNewLineId;
                    }
                    else
                    {
                        // Reached for eight characters or ten and more. A missing PRICINGHDR
                        // table, or one with no rows, leaves sqry empty so nothing is written for
                        // this row.
                        if (dsRef.Tables["PRICINGHDR"] != null)
                        {
                            if (dsRef.Tables["PRICINGHDR"].Rows.Count > 0)
                            {
                                // ProductBrand must be numeric and fit in Int16 for the conversion
                                // to succeed.
                                if (dsRef.Tables["PRICINGHDR"].Rows[0]["Version"].ToString() != clsObjectClass.objCommon.GetBrandPricingVersion(Convert.ToInt16(dr["ProductBrand"].ToString())))
                                {
                                    // With exactly eight characters nothing is removed and Insert
                                    // at index 8 appends "0", giving nine characters; longer
                                    // strings have their ninth character replaced.
                                    sStatusChar = sStatusChar.Length > 8 ? sStatusChar.Remove(8, 1) : sStatusChar;
                                    sStatusChar = sStatusChar.Insert(8, "0");
                                    // The header status is written at once, then the totals are
                                    // zeroed, and only after that is the new StatusChars saved by
                                    // the shared write at the end of the loop.
                                    sqry = "UPDATE PricingHDR SET Status = 0 WHERE Lineid = " + iNewLineId;

                                    if (sqry != "")
                                    {
                                        clsObjectClass.objCommon.ExecuteQuery(sqry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                                    }
                                    UpdatePricingHDROnImport(iNewLineId);
                                    sqry = "UPDATE SELECTION SET StatusChars = '" + SqlText(sStatusChar) + "' WHERE Lineid = " + iNewLineId;
                                }
                            }
                        }
                    }
                    // An empty sqry means no change was needed for this row.
                    if (sqry != "")
                    {
                        clsObjectClass.objCommon.ExecuteQuery(sqry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "clsUpgrade : UpgradesStatusChar", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Delegates to LoadDefaultsCNMultiplier and shows any exception in a message box instead
        /// of letting it reach the caller.
        /// </summary>
        public void UpdateProjectInfoCNMultiplier()
        {
            try
            {
                clsObjectClass.objCommon.LoadDefaultsCNMultiplier();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Runs seven steps in a fixed order; the first one that throws skips every later step, and
        /// its message is shown.
        /// </summary>
        public void UpdateForVersionV200(string sLineId)
        {
            try
            {
                UpdateLineIndexTable();
                UpdateParentID();
                UpdateLineIndexTableInAllTable();
                DeleteConstraint();
                AddLineIndexIDAsPrimary();
                AddConstraint();
                UpdatePricingLineTotal();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " UpdateForVersionV120", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }

        /// <summary>
        /// Copies TotalNetPrice into LineTotalPrice for every PRICINGHDR row, keyed by LineIndexId.
        /// </summary>
        private void UpdatePricingLineTotal()
        {
            string sql = string.Empty;
            DataTable dtPricingHdr = new DataTable();
            string sTotalPrice = string.Empty;

            try
            {
                sql = "SELECT * FROM PRICINGHDR";
                dtPricingHdr = clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                if (dtPricingHdr != null && dtPricingHdr.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtPricingHdr.Rows)
                    {
                        // DBNull becomes 0, and the invariant culture keeps a period as decimal
                        // separator so the literal is valid SQL; 1234.5 stays "1234.5" even where
                        // a comma is the local separator.
                        sTotalPrice = dr["TotalNetPrice"] == System.DBNull.Value ? "0" : Convert.ToDecimal(dr["TotalNetPrice"]).ToString(CultureInfo.InvariantCulture);
                        sql = "UPDATE PRICINGHDR SET LineTotalPrice = " + sTotalPrice + " WHERE LineIndexId = " + SqlId(dr["LineIndexId"]);
                        clsObjectClass.objCommon.ExecuteQuery(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                    }
                }

                // The finally block still disposes the table after this return.
                return;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " UpdatePricingLineTotal", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                dtPricingHdr.Dispose();
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b; null becomes an empty string.
        /// </summary>
        private static string SqlText(string sValue)
        {
            return sValue == null ? string.Empty : sValue.Replace("'", "''");
        }

        /// <summary>
        /// Converts a cell or other value to int with the invariant culture, so only digits reach
        /// the statement text. DBNull throws InvalidCastException, text that is not an integer
        /// throws FormatException, and a double such as 12.5 rounds to the even value 12.
        /// </summary>
        private static int SqlId(object oValue)
        {
            return Convert.ToInt32(oValue, CultureInfo.InvariantCulture);
        }
    }
}
