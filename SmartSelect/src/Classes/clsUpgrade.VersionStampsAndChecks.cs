/*
 * Brings an existing project database up to the running build. It stamps the build version, read
 * from the input database's Version table, onto selection rows and ProjectInfo. It aligns pricing
 * header versions with the pricing version of each row's brand. It also applies per-version data
 * changes to status characters, order codes, trim and positioner fields, and sets lock and counter
 * defaults. Version checks drop a leading character and compare the dotted numeric parts through
 * CompareVersionParts. Every public method catches its own exceptions and shows the message in
 * frmMsgBox, so a caller gets a default (false or an empty string) or a partly applied update
 * instead of an exception. Connection strings and the project file path come from the global
 * settings object.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MelvoLin;

namespace SmartSelect.Classes
{
    public partial class clsUpgrade
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal built by
        /// concatenation, as in the UPDATE statements below; for example A'B becomes A''B. A null
        /// value is returned as null, which string concatenation then treats as an empty string.
        /// </summary>
        private static string EscapeSql(string sValue)
        {
            return sValue == null ? sValue : sValue.Replace("'", "''");
        }

        /// <summary>
        /// Returns negative, zero or positive in the CompareTo sense. Example: "2.10" against "2.9"
        /// gives equal first parts, then 10 against 9, so the result is positive and 2.10 ranks
        /// above 2.9, unlike a plain string comparison. A non-numeric part makes Convert.ToInt32
        /// throw FormatException, a part beyond int range throws OverflowException, and a null
        /// argument fails at Split; every caller here catches these.
        /// </summary>
        private static int CompareVersionParts(string sLeft, string sRight)
        {
            // Dot-separated parts are compared as numbers from left to right. A missing or empty
            // part counts as 0.
            string[] aLeft = sLeft.Split('.');
            string[] aRight = sRight.Split('.');
            // Runs to the longer array's length so extra trailing parts still decide; "1.0.1"
            // against "1.0" reaches the third part and compares 1 with 0.
            for (int i = 0; i < Math.Max(aLeft.Length, aRight.Length); i++)
            {
                int iLeft = (i < aLeft.Length && aLeft[i] != "") ? Convert.ToInt32(aLeft[i]) : 0;
                int iRight = (i < aRight.Length && aRight[i] != "") ? Convert.ToInt32(aRight[i]) : 0;
                if (iLeft != iRight)
                {
                    // The first differing part settles the result and later parts are ignored, so
                    // "2.0.9" against "2.1.0" is negative because of the second part.
                    return iLeft.CompareTo(iRight);
                }
            }
            return 0;
        }

        /// <summary>
        /// Writes the current build version into BuildVersion of SELECTION and of the table named
        /// by sHSPRVSelection. When sLineId is "0" it writes every row; otherwise it writes only
        /// rows of that line. A table that does not exist in the project file is skipped, so the
        /// second table is optional.
        /// </summary>
        public void UpdateTableBuildVersion(string sLineId)
        {
            try
            {
                string strQuery = string.Empty;
                // The second name comes from the global settings. Each table needs Lineid and
                // BuildVersion columns for the queries below.
                string[] sTableNames = new string[] { "SELECTION", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection };
               
                for (int sIndex = 0; sIndex < sTableNames.Length; sIndex++)
                {                   
                    if (clsObjectClass.objCommon.IsTableExist(sTableNames[sIndex].ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()))
                    {
                        // "0" is the all-lines marker. Any other value is pasted unquoted into the
                        // WHERE clause, so it has to be a numeric line id.
                        if (sLineId == "0")
                        {
                            strQuery = "SELECT * FROM " + sTableNames[sIndex];
                        }
                        else
                        {
                            strQuery = "SELECT * FROM " + sTableNames[sIndex] + " WHERE Lineid = " + sLineId;
                        }
                        DataTable dt = clsObjectClass.objCommon.FillDataTable(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        // Read once per table rather than once per row. If the read fails,
                        // GetCurrentVersion shows its own message and returns an empty string.
                        string sVersion = GetCurrentVersion();
                        foreach (DataRow dr in dt.Rows)
                        {
                            strQuery = "";
                            // Each row is updated by its own Lineid. Rows that share a Lineid
                            // therefore repeat the same update, and the end result equals one
                            // update per line.
                            strQuery = "UPDATE " + sTableNames[sIndex] + " SET BuildVersion = '" + EscapeSql(sVersion) + "' WHERE Lineid = " + dr["Lineid"].ToString();
                            clsObjectClass.objCommon.ExecuteQuery(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one raised while handling the second table, ends the
                // method here. Rows already updated keep their new value.
                frmMsgBox.Show(ex.Message + " ClsUpgrade:UpdateTableBuildVersion", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Makes the Version column of pricing headers match what GetBrandPricingVersion reports
        /// for each row's ProductBrand. It works in two passes: SELECTION rows against PricingHDR,
        /// then DSHSELECTION rows against DSHPricingHDR. An sLineId of "0" covers every line.
        /// </summary>
        public void UpdatePricingHdrTableVersion(string sLineId)
        {
            try
            {
                string strQuery = string.Empty;
                string sBrandId = string.Empty;
                string sPricingVersion = string.Empty;
                string sProjectPricingVersion = string.Empty;
                int iProductId = 0;                
                string sTableName = string.Empty;
                #region For Selection
                if (sLineId == "0")
                {
                    strQuery = "SELECT * FROM PricingHdr";
                }
                else
                {
                    strQuery = "SELECT * FROM PricingHdr WHERE Lineid = " + sLineId;
                }
                DataTable dt = clsObjectClass.objCommon.FillDataTable(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                if (sLineId == "0")
                {
                    strQuery = "SELECT * FROM SELECTION";
                }
                else
                {
                    strQuery = "SELECT * FROM SELECTION WHERE Lineid = " + sLineId;
                }
                DataTable dhSelDt = clsObjectClass.objCommon.FillDataTable(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                // For each selection row it looks up the product in LINEINDEX through LineIndexId.
                // It then compares the brand's pricing version with the header version stored for
                // the same LineIndexID.
                foreach (DataRow dr in dhSelDt.Rows)
                {
                    strQuery = "";
                    strQuery = "SELECT ProductId FROM LINEINDEX WHERE LineIndexId = " + dr["LineIndexId"].ToString();
                    // Convert.ToInt32 turns a null result into 0 and throws for non-numeric text.
                    // A 0 matches none of the product cases below.
                    iProductId = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));

                    // The version is read from and written to the header of this selection
                    // table (SELECTION: PricingHDR), whose brand it is checked against. The
                    // product only decides whether the row is looked at: any product other than
                    // 101, 108 and 102 keeps the table name from the previous row, and on the
                    // first row that name is empty.
                    if (iProductId == 101 || iProductId == 108)
                    {
                        sTableName = "PricingHDR";
                    }
                    else if (iProductId == 102)
                    {
                        sTableName = "DSHPricingHDR";
                    }
                    if (sTableName == "")
                    {
                        continue;
                    }
                    sBrandId = dr["ProductBrand"].ToString();
                    // ProductBrand must be numeric and within Int16 range. An empty brand throws
                    // FormatException, which aborts both passes through the catch.
                    sPricingVersion = clsObjectClass.objCommon.GetBrandPricingVersion(Convert.ToInt16(sBrandId));
                    strQuery = "SELECT version FROM PricingHDR WHERE LineIndexID = " + dr["LineIndexId"].ToString();
                    // Convert.ToString turns a null or DBNull result into an empty string, and the
                    // test below reads that as no stored header version.
                    sProjectPricingVersion = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));

                    // Any difference triggers the write, not only a lower stored version. Example:
                    // brand version "V3.1" and header "V3.2" set the header to "V3.1". A header of
                    // "" leaves the row alone.
                    if (sProjectPricingVersion != "" && sPricingVersion != "" && sPricingVersion != sProjectPricingVersion)
                    {
                        strQuery = "";
                        // The header is read by LineIndexID but written by Lineid, so every
                        // PricingHDR row of that line takes the brand version.
                        strQuery = "UPDATE PricingHDR SET Version = '" + EscapeSql(sPricingVersion) + "' WHERE Lineid = " + dr["Lineid"].ToString();
                        clsObjectClass.objCommon.ExecuteQuery(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }
                }
                #endregion
                #region For DSHSelection
                if (sLineId == "0")
                {
                    strQuery = "SELECT * FROM DSHSELECTION";
                }
                else
                {
                    strQuery = "SELECT * FROM DSHSELECTION WHERE Lineid = " + sLineId;
                }
                DataTable dhDt = clsObjectClass.objCommon.FillDataTable(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                // The second pass follows the same steps as the first. The product only decides
                // whether the row is looked at; DSHPricingHDR is always the table read and written
                // here.
                foreach (DataRow dr in dhDt.Rows)
                {
                    strQuery = "";
                    strQuery = "SELECT ProductId FROM LINEINDEX WHERE LineIndexId = " + dr["LineIndexId"].ToString();
                    iProductId = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));

                    if (iProductId == 101 || iProductId == 108)
                    {
                        sTableName = "PricingHDR";
                    }
                    else if (iProductId == 102)
                    {
                        sTableName = "DSHPricingHDR";
                    }
                    if (sTableName == "")
                    {
                        continue;
                    }
                    sBrandId = dr["ProductBrand"].ToString();
                    sPricingVersion = clsObjectClass.objCommon.GetBrandPricingVersion(Convert.ToInt16(sBrandId));
                    strQuery = "SELECT version FROM DSHPricingHDR WHERE LineIndexID = " + dr["LineIndexId"].ToString();
                    sProjectPricingVersion = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));

                    if (sProjectPricingVersion != "" && sPricingVersion != "" && sPricingVersion != sProjectPricingVersion)
                    {
                        strQuery = "";
                        strQuery = "UPDATE DSHPricingHDR SET Version = '" + EscapeSql(sPricingVersion) + "' WHERE Lineid = " + dr["Lineid"].ToString();
                        clsObjectClass.objCommon.ExecuteQuery(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClsUpgrade:UpdateTableBuildVersion", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Applies per-line data changes for this upgrade step to each SELECTION row. It may set
        /// the first or second character of StatusChars to '0' together with ConfigStatus 0, and it
        /// may put 'P' into the OrderCode for valve models 7 and 8. It always stamps BuildVersion
        /// with the value read from the input database.
        /// </summary>
        public void UpdateForV110(string sLineId)
        {
            string strQuery = string.Empty;
            string strQueSel = string.Empty;
            string strStatusChars = string.Empty;
            string strbuildversion = string.Empty;


            try
            {
                // Per-row flag. "1" leaves ConfigStatus alone, while "0" means the row's
                // ConfigStatus and StatusChars must be rewritten. It is declared outside the loop,
                // so it is set back to "1" after each write.
                string strUpdateCS = "1";
                if (sLineId == "0")
                {
                    strQuery = "SELECT * FROM SELECTION";
                    strQueSel = "SELECT * FROM ACTUATOR";
                }
                else
                {
                    strQuery = "SELECT * FROM SELECTION WHERE Lineid = " + sLineId;
                    strQueSel = "SELECT * FROM ACTUATOR WHERE Lineid = " + sLineId;
                }

                DataTable dt = clsObjectClass.objCommon.FillDataTable(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                // Actuator rows for the same scope are loaded once and then filtered in memory for
                // each selection row.
                DataTable dhActDt = clsObjectClass.objCommon.FillDataTable(strQueSel, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                strQuery = "";
                strQuery = "SELECT BuildVersion FROM Version";
                // Read through sInputConnString, not the project file, and the same value is
                // written to every row.
                string sBuildVersion = clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();

                foreach (DataRow dr in dt.Rows)
                {
                    strStatusChars = dr["StatusChars"].ToString();

                    // ValveModel is parsed as Int16. An empty or non-numeric value throws
                    // FormatException, and the catch then stops the whole run at this row, with
                    // earlier rows already written.
                    if (Convert.ToInt16(dr["ValveModel"].ToString()) == 5 || Convert.ToInt16(dr["ValveModel"].ToString()) == 6 || Convert.ToInt16(dr["ValveModel"].ToString()) == 7 || Convert.ToInt16(dr["ValveModel"].ToString()) == 8 || Convert.ToInt16(dr["ValveModel"].ToString()) == 2)
                    {
                        strUpdateCS = "0";
                        // Position 0 of StatusChars becomes '0', so "11" turns into "01". An empty
                        // value stays empty, but the flag still causes the ConfigStatus 0 write
                        // below.
                        if (strStatusChars != "")
                        {
                            strStatusChars = strStatusChars.Remove(0, 1);
                            strStatusChars = strStatusChars.Insert(0, "0");
                            // Setting dr and calling AcceptChanges only touch the in-memory table.
                            // The database receives the value through the UPDATE further down.
                            dr["StatusChars"] = strStatusChars;
                            dt.AcceptChanges();
                        }
                    }
                    else if (Convert.ToInt16(dr["ValveModel"].ToString()) == 1)
                    {
                        // An empty CageType counts as 0. Position 1 is replaced, so StatusChars
                        // needs at least two characters or Remove throws
                        // ArgumentOutOfRangeException.
                        if (Convert.ToInt32(dr["CageType"].ToString() == "" ? "0" : dr["CageType"].ToString()) == 102)
                        {
                            strUpdateCS = "0";
                            strStatusChars = strStatusChars.Remove(1, 1);
                            strStatusChars = strStatusChars.Insert(1, "0");
                        }
                    }
                    if (Convert.ToInt16(dr["ValveModel"].ToString()) == 1)
                    {
                        // If any actuator of the line has ActType "4", position 1 is cleared.
                        // Several matching actuators repeat the same change with no further
                        // effect.
                        DataRow[] drSelRows = dhActDt.Select("Lineid = " + dr["Lineid"].ToString());
                        foreach (DataRow drAct in drSelRows)
                        {
                            if (drAct["ActType"].ToString() == "4")
                            {
                                strStatusChars = strStatusChars.Remove(1, 1);
                                strStatusChars = strStatusChars.Insert(1, "0");
                                strUpdateCS = "0";
                            }
                        }
                    }
                    // Trace: StatusChars "111", ValveModel 1, CageType 102 and Fluid_Type 3 give
                    // "101" from the cage branch and set the flag to "0", so this branch is
                    // skipped and "101" is written. With ValveModel 3 instead, only this branch
                    // runs and "011" is written. This branch does not check for an empty
                    // StatusChars.
                    if (Convert.ToInt16(dr["Fluid_Type"].ToString()) == 3 && strUpdateCS != "0")//added for steam  
                    {
                        strUpdateCS = "0";
                        strStatusChars = strStatusChars.Remove(0, 1);
                        strStatusChars = strStatusChars.Insert(0, "0");
                    }

                    if (strUpdateCS == "0")
                    {
                        strQuery = "";
                        strQuery = "UPDATE SELECTION SET ConfigStatus = 0, StatusChars = '" + EscapeSql(strStatusChars) + "' WHERE Lineid = " + dr["Lineid"].ToString();
                        clsObjectClass.objCommon.ExecuteQuery(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        // Reset so the next row starts unflagged.
                        strUpdateCS = "1";
                    }

                    if (Convert.ToInt16(dr["ValveModel"].ToString()) == 7 || Convert.ToInt16(dr["ValveModel"].ToString()) == 8)
                    {
                        strQuery = "";
                        strQuery = "SELECT Positioner_MfrModel FROM ACCESSORIES WHERE lineid = " + dr["Lineid"].ToString();
                        string posMFRModel = clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();
                        string strPDS = dr["OrderCode"].ToString();
                        // A positioner model of "", "0" or "1" leaves OrderCode unchanged. Any
                        // other value replaces index 14, the 15th character, with 'P', so
                        // "ABCDEFGHIJKLMNO" becomes "ABCDEFGHIJKLMNP". An OrderCode shorter than
                        // 15 characters throws.
                        if (posMFRModel != "" && posMFRModel != "0" && posMFRModel != "1")
                        {
                            strPDS = strPDS.Remove(14, 1);
                            strPDS = strPDS.Insert(14, "P");
                            dt.AcceptChanges();
                            strQuery = "UPDATE SELECTION SET OrderCode = '" + EscapeSql(strPDS) + "' WHERE Lineid = " + dr["Lineid"].ToString();
                            clsObjectClass.objCommon.ExecuteQuery(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        }
                    }
                    strQuery = "";
                    // Stamped for every row whatever branches ran. After a full run, every
                    // SELECTION row in scope therefore carries the input database's build version,
                    // which is the condition UpdateProjectInfoVersion checks.
                    strQuery = "UPDATE SELECTION SET BuildVersion = '" + EscapeSql(sBuildVersion) + "' WHERE Lineid = " + dr["Lineid"].ToString();
                    clsObjectClass.objCommon.ExecuteQuery(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                }
                // Reached only when no exception occurred; an exception skips this cleanup.
                dt.Clear();
                dt.Dispose();
                dhActDt.Clear();
                dhActDt.Dispose();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClsUpgrade:UpdateForV110", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Applies this step's per-line changes to each SELECTION row. ValveModel 3 rows get trim
        /// type and order code changes. Steam rows and ValveModel 2 rows with an actuator get a
        /// status reset. Every row gets a BuildVersion stamp. Models 6 and 8 get a positioner
        /// reset, and models 7 and 8 get the 'P' order code check.
        /// </summary>
        public void UpdateForV111(string sLineId)
        {
            string strQuery = string.Empty;
            string strQueAct = string.Empty;
            try
            {

                if (sLineId == "0")
                {
                    strQuery = "SELECT * FROM SELECTION";
                    strQueAct = "SELECT * FROM ACTUATOR";
                }
                else
                {
                    strQuery = "SELECT * FROM SELECTION WHERE Lineid = " + sLineId;
                    strQueAct = "SELECT * FROM ACTUATOR WHERE Lineid = " + sLineId;
                }
                // strQueAct is built above but runs only inside the loop, for ValveModel 2 rows.
                DataTable dt = clsObjectClass.objCommon.FillDataTable(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                string strPDS = "";
                string strStatusChars = "";
                string strConfigStatus = "";

                strQuery = "";
                strQuery = "SELECT BuildVersion FROM Version";
                string sBuildVersion = clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();

                foreach (DataRow dr in dt.Rows)
                {
                    // Unlike UpdateForV110, the flag starts from the row's stored ConfigStatus. A
                    // row already at "0" has its StatusChars rewritten even when nothing changed.
                    strConfigStatus = dr["ConfigStatus"].ToString();
                    strStatusChars = dr["StatusChars"].ToString();

                    if (Convert.ToInt16(dr["ValveModel"].ToString()) == 3)
                    {
                        // Empty TrimChar or TrimType counts as 0. A row with TrimChar 103 and a
                        // TrimType other than 102 gets TrimType 102 and a 'B' at index 9, the 10th
                        // character, of OrderCode, which therefore needs at least ten characters.
                        if (Convert.ToInt32(dr["TrimChar"].ToString() == "" ? "0" : dr["TrimChar"].ToString()) == 103)
                        {
                            if (Convert.ToInt32(dr["TrimType"].ToString() == "" ? "0" : dr["TrimType"].ToString()) != 102)
                            {
                                strQuery = "";
                                strPDS = dr["OrderCode"].ToString();
                                strPDS = strPDS.Remove(9, 1);
                                strPDS = strPDS.Insert(9, "B");
                                strQuery = "UPDATE SELECTION SET TrimType = 102 ,OrderCode='" + EscapeSql(strPDS) + "' WHERE Lineid = " + dr["Lineid"].ToString();
                                clsObjectClass.objCommon.ExecuteQuery(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                            }
                        }
                    }
                    // Example: ConfigStatus "1", StatusChars "11" and Fluid_Type 3 give "01",
                    // written below together with ConfigStatus 0.
                    if (Convert.ToInt16(dr["Fluid_Type"].ToString()) == 3 && strConfigStatus != "0")//added for steam  
                    {
                        strConfigStatus = "0";
                        strStatusChars = strStatusChars.Remove(0, 1);
                        strStatusChars = strStatusChars.Insert(0, "0");
                    }

                    if (Convert.ToInt16(dr["ValveModel"].ToString()) == 2)
                    {
                        // The actuator table is read from the database again for each ValveModel 2
                        // row and then filtered by LineID. An empty Lineid becomes 0 in the
                        // filter.
                        DataTable dtAct = clsObjectClass.objCommon.FillDataTable(strQueAct, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        DataRow[] drsel = dtAct.Select("LineID = " + (dr["Lineid"].ToString() == "" ? "0" : dr["Lineid"].ToString()));
                        foreach (DataRow drow in drsel)
                        {
                            // Any actuator type other than empty or "0" clears position 1 and
                            // flags the row.
                            if (drow["ActType"].ToString() != "" && drow["ActType"].ToString() != "0")
                            {
                                strStatusChars = strStatusChars.Remove(1, 1);
                                strStatusChars = strStatusChars.Insert(1, "0");
                                strConfigStatus = "0";
                            }
                        }
                    }

                    if (strConfigStatus == "0")
                    {
                        strQuery = "";
                        strQuery = "UPDATE SELECTION SET ConfigStatus = 0, StatusChars = '" + EscapeSql(strStatusChars) + "' WHERE Lineid = " + dr["Lineid"].ToString();
                        clsObjectClass.objCommon.ExecuteQuery(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }
                    strQuery = "";
                    strQuery = "UPDATE SELECTION SET BuildVersion = '" + EscapeSql(sBuildVersion) + "' WHERE Lineid = " + dr["Lineid"].ToString();
                    clsObjectClass.objCommon.ExecuteQuery(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                    strQuery = "";
                    // Models 6 and 8 have their positioner reset to model 1 with zero or empty
                    // values in the other positioner fields.
                    if (Convert.ToInt16(dr["ValveModel"].ToString()) == 8 || Convert.ToInt16(dr["ValveModel"].ToString()) == 6)
                    {
                        strQuery = "UPDATE ACCESSORIES SET Positioner_MfrModel = 1,  Positioner_Type = 0, Positioner_InputSignal = 0, Pos_OnIncSignal = 0,  Pos_Gauges = 0, Pos_Bypass = 0, Pos_CamChar = 0, Pos_PositionFeedback = 0, Pos_ManufacturerCode = ''   WHERE Lineid = " + dr["Lineid"].ToString();
                        clsObjectClass.objCommon.ExecuteQuery(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }

                    // Order matters: for model 8 the reset above has already set
                    // Positioner_MfrModel to 1. If that write is visible to this read, the test
                    // below fails, and only model 7 rows can receive the 'P'.
                    if (Convert.ToInt16(dr["ValveModel"].ToString()) == 7 || Convert.ToInt16(dr["ValveModel"].ToString()) == 8)
                    {
                        strQuery = "";
                        strQuery = "SELECT Positioner_MfrModel FROM ACCESSORIES WHERE lineid = " + dr["Lineid"].ToString();
                        // Convert.ToString gives "" for a null result, where the .ToString() call
                        // in UpdateForV110 would throw.
                        string posMFRModel = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                        strPDS = dr["OrderCode"].ToString();
                        if (posMFRModel != "" && posMFRModel != "0" && posMFRModel != "1")
                        {
                            strPDS = strPDS.Remove(14, 1);
                            strPDS = strPDS.Insert(14, "P");
                            dt.AcceptChanges();
                            strQuery = "UPDATE SELECTION SET OrderCode = '" + EscapeSql(strPDS) + "' WHERE Lineid = " + dr["Lineid"].ToString();
                            clsObjectClass.objCommon.ExecuteQuery(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        }
                    }
                }
                dt.Clear();
                dt.Dispose();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClsUpgrade:UpdateForV111", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Stamps ProjectInfo.BuildVersion only when no row of SELECTION has a different
        /// BuildVersion, and, if the sHSPRVSelection table exists, no row of that table either. It
        /// is meant to run after the per-row stamping.
        /// </summary>
        public void UpdateProjectInfoVersion()
        {
            string strQuery = "";
            try
            {
                strQuery = "";
                strQuery = "SELECT BuildVersion FROM Version";
                string sBuildVersion = clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
                // SQL <> is not true when BuildVersion is NULL, so rows holding NULL are not
                // counted and do not block the stamp. An empty table gives a count of 0.
                strQuery = "SELECT Count(1) FROM SELECTION WHERE BuildVersion <> '" + EscapeSql(sBuildVersion) + "'";
                int iSelTableCnt = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                // When the second table is missing, SELECTION alone decides.
                if (clsObjectClass.objCommon.IsTableExist(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()))
                {
                    strQuery = "SELECT Count(1) FROM " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection + " WHERE BuildVersion <> '" + EscapeSql(sBuildVersion) + "'";
                    int iHSPRVSelTableCnt = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                    if (iHSPRVSelTableCnt == 0 && iSelTableCnt == 0)
                    {
                        strQuery = "";
                        // There is no WHERE clause, so every ProjectInfo row gets the version.
                        strQuery = "UPDATE ProjectInfo SET BuildVersion = '" + EscapeSql(sBuildVersion) + "'";
                        clsObjectClass.objCommon.ExecuteQuery(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }
                }
                else
                {
                    if (iSelTableCnt == 0)
                    {
                        strQuery = "";
                        strQuery = "UPDATE ProjectInfo SET BuildVersion = '" + EscapeSql(sBuildVersion) + "'";
                        clsObjectClass.objCommon.ExecuteQuery(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClsUpgrade:UpdateProjectInfoVersion", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// If ProjectInfo.LogoName holds the numeric value of either of two brands, it is replaced
        /// with the numeric value of a third brand, stored as text. An empty LogoName is left
        /// alone, and a non-numeric one throws, which shows the message.
        /// </summary>
        public void UpdateProjectInfoBrand()
        {
            string strQuery = "";
            try
            {
                strQuery = "";
                strQuery = "SELECT LogoName FROM PROJECTINFO";
                string sLogoName = clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();
                if (!string.IsNullOrEmpty(sLogoName))
                {
                    if (Convert.ToInt32(sLogoName) == Convert.ToInt32(clsGlobalVariables.e_Brand.VELANTIS) || Convert.ToInt32(sLogoName) == Convert.ToInt32(clsGlobalVariables.e_Brand.BIRON))
                    {

                        strQuery = "";
                        // There is no WHERE clause, so every ProjectInfo row is changed. The value
                        // written is the enum member's integer as a string.
                        strQuery = "UPDATE ProjectInfo SET LogoName = '" + Convert.ToInt32(clsGlobalVariables.e_Brand.FISHERCONTROLS).ToString() + "'";
                        clsObjectClass.objCommon.ExecuteQuery(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                    }

                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClsUpgrade:UpdateProjectInfoVersion", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Sets IsLocked on every LINEINDEX row: "T" or "t" gives true, and "F" or "f" gives false.
        /// Any other value leaves the query empty, and that empty string is still passed to
        /// ExecuteQuery. This method uses sProjectConnString rather than GetProjectFilePath.
        /// </summary>
        public void UpdateLockFor200(string IsLock)
        {
            try
            {
                string strQue = "";
                strQue = "";
                if (IsLock.ToUpper() == "T")
                {
                    strQue = "UPDATE LINEINDEX SET IsLocked=true";
                }
                else if (IsLock.ToUpper() == "F")
                {
                    strQue = "UPDATE LINEINDEX SET IsLocked=false";
                }
                clsObjectClass.objCommon.ExecuteQuery(strQue, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClsUpgrade:UpdateDefaultValForV110", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// The integer is used as a Lineid. Only rows of that line are locked, and the value set is
        /// always true.
        /// </summary>
        public void UpdateLockFor200(int IsLock)
        {
            try
            {
                string strQue = "";
                strQue = "UPDATE LINEINDEX  SET IsLocked=true WHERE Lineid = " + IsLock.ToString();
                clsObjectClass.objCommon.ExecuteQuery(strQue, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClsUpgrade:UpdateDefaultValForV110", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Runs two steps on all Selection rows: LineItemCounter is copied from LineId, then
        /// IsLocked is set by the same "T"/"F" rule as UpdateLockFor200. The counter step runs
        /// before IsLock is looked at, so it applies for any IsLock value; a null IsLock throws
        /// only after the counter step.
        /// </summary>
        public void UpdateDefaultValForV110(string IsLock)
        {
            try
            {
                string strQue = "";
                strQue = "";
                strQue = "UPDATE Selection SET LineItemCounter=LineId";
                clsObjectClass.objCommon.ExecuteQuery(strQue, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                strQue = "";
                if (IsLock.ToUpper() == "T")
                {
                    strQue = "UPDATE Selection SET IsLocked=true";
                }
                else if (IsLock.ToUpper() == "F")
                {
                    strQue = "UPDATE Selection SET IsLocked=false";
                }
                clsObjectClass.objCommon.ExecuteQuery(strQue, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClsUpgrade:UpdateDefaultValForV110", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Issues three separate updates for one line: ParentLineId 0, LineItemCounter copied from
        /// LineId, and IsLocked true. A failure in a later call leaves the earlier ones applied.
        /// </summary>
        public void UpdateDefaultValForV110(int sLineId)
        {
            try
            {
                string strQue = "";
                strQue = "";
                strQue = "UPDATE Selection SET ParentLineId=0 WHERE Lineid = " + sLineId.ToString();
                clsObjectClass.objCommon.ExecuteQuery(strQue, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                strQue = "";
                strQue = "UPDATE Selection SET LineItemCounter=LineId WHERE Lineid = " + sLineId.ToString();
                clsObjectClass.objCommon.ExecuteQuery(strQue, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                strQue = "";

                strQue = "UPDATE Selection SET IsLocked=true WHERE Lineid = " + sLineId.ToString();

                clsObjectClass.objCommon.ExecuteQuery(strQue, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClsUpgrade:UpdateDefaultValForV110", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Returns true when some PRICINGHDR row in the project has a Version above the pricing
        /// database's version for its line's brand. Only two brands are checked. It walks the rows
        /// and stops at the first one that is higher.
        /// </summary>
        public bool IsHigherPricingVersion()
        {
            DataTable dtVersion = new DataTable();
            bool bRetVal = false;
            string sFCProjPriceVersion = "";
            string sBerntProjPriceVersion = "";
            string sVersion = "";
            string strQuery = "";
            string sLineId = "";
            string sBrand = "";
            try
            {
                strQuery = "";
                strQuery = "SELECT Version FROM Version WHERE ProductBrandId = " + Convert.ToInt32(clsGlobalVariables.e_Brand.VELANTIS).ToString();
                // Each brand version is read once from the pricing database. A null result makes
                // ToString throw, and the method then returns false.
                sFCProjPriceVersion = clsObjectClass.objCommon.GetQueryValue(strQuery, clsGlobalVariables.objclsGlobalVariables.sPricingConnString).ToString();

                strQuery = "";
                strQuery = "SELECT Version FROM Version WHERE ProductBrandId = " + Convert.ToInt32(clsGlobalVariables.e_Brand.BIRON).ToString();
                sBerntProjPriceVersion = clsObjectClass.objCommon.GetQueryValue(strQuery, clsGlobalVariables.objclsGlobalVariables.sPricingConnString).ToString();

                strQuery = "";
                strQuery = "SELECT * FROM PRICINGHDR ";
                dtVersion = clsObjectClass.objCommon.FillDataTable(strQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                foreach (DataRow dr in dtVersion.Rows)
                {
                    sLineId = dr["Lineid"].ToString();
                    sVersion = dr["Version"].ToString();

                    strQuery = "";
                    strQuery = "SELECT ProductBrand FROM SELECTION WHERE LineId = " + sLineId;
                    // The brand is looked up per header row by LineId and compared with the enum's
                    // integer as text.
                    sBrand = clsObjectClass.objCommon.GetQueryValue(strQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString();
                    // Rows of other brands, or rows with an empty version on either side, skip the
                    // comparison. Example: header "V2.1" against pricing "V2.0.5" compares 2,1
                    // with 2,0, gives true, and the loop ends.
                    if (sBrand == ((int)clsGlobalVariables.e_Brand.VELANTIS).ToString() && !string.IsNullOrEmpty(sFCProjPriceVersion) && !string.IsNullOrEmpty(sVersion))
                    {
                        bRetVal = CompareVersion(sVersion, sFCProjPriceVersion);
                    }
                    else if (sBrand == ((int)clsGlobalVariables.e_Brand.BIRON).ToString() && !string.IsNullOrEmpty(sBerntProjPriceVersion) && !string.IsNullOrEmpty(sVersion))
                    {
                        bRetVal = CompareVersion(sVersion, sBerntProjPriceVersion);
                    }

                    if (bRetVal == true)
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // A true result breaks out of the loop at once, so a value returned after an
                // exception is always false.
                frmMsgBox.Show(ex.Message + " frmupgrade:IsHigherVersion", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return bRetVal;
        }

        /// <summary>
        /// Returns true whenever the two versions differ, in either direction. It drops the first
        /// character, removes the dots and compares the rest as integers. Example: "V1.2.3" against
        /// "v1.2.4" gives 123 and 124, so true. Dots carry no weight here, so "V1.23" and "V12.3"
        /// both give 123 and count as equal. A parse failure or an empty string shows the message
        /// and returns false.
        /// </summary>
        public bool CompareDefaultLibVersion(string sProjpricingVersion, string sCurrPriceVersion)
        {
            bool bVersion = false;
            try
            {
                sProjpricingVersion = sProjpricingVersion.ToUpper().Remove(0, 1);
                sCurrPriceVersion = sCurrPriceVersion.ToUpper().Remove(0, 1);
                int icurrversion = Convert.ToInt32(sProjpricingVersion.Replace(".", ""));
                int iDefversion = Convert.ToInt32(sCurrPriceVersion.Replace(".", ""));

                if (icurrversion != iDefversion)
                {
                    bVersion = true;
                }
                else
                {
                    bVersion = false;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmImport:CompareVersion", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return bVersion;
        }
        /// <summary>
        /// Returns true when the project pricing version is above the current one.
        /// </summary>
        public bool CompareVersion(string sProjpricingVersion, string sCurrPriceVersion)
        {
            bool bVersion = false;
            try
            {
                // Remove(0, 1) assumes a leading letter such as V, and ToUpper has no effect on
                // the digits. An empty string throws ArgumentOutOfRangeException, which is caught
                // and gives false. Equal versions also give false.
                sProjpricingVersion = sProjpricingVersion.ToUpper().Remove(0, 1);
                sCurrPriceVersion = sCurrPriceVersion.ToUpper().Remove(0, 1);
                // True only when the project version is strictly greater. For example, "V2.0.1"
                // is above "V2.0.0", so the result is true.
                if (CompareVersionParts(sProjpricingVersion, sCurrPriceVersion) > 0)
                {
                    bVersion = true;
                }
                else
                {
                    bVersion = false;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmImport:CompareVersion", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return bVersion;
        }

        public bool IsHigherVersion(string sImportVersion)
        {
            bool bRetVal = false;

            try
            {
                // GetCurrentVersion returns "" after a failure of its own. Remove then throws on
                // "", so a second message appears and the result is false.
                string sVersion = GetCurrentVersion();
                // This uses the same comparison as CompareVersion. The first character is dropped and
                // the dot-separated parts are compared as numbers. A parse failure shows the message
                // and returns false.
                sImportVersion = sImportVersion.ToUpper().Remove(0, 1);
                sVersion = sVersion.ToUpper().Remove(0, 1);
                if (CompareVersionParts(sImportVersion, sVersion) > 0)
                {
                    bRetVal = true;
                }
                else
                {
                    bRetVal = false;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmImport:IsHigherVersion", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return bRetVal;
        }

        /// <summary>
        /// Reads BuildVersion from the Version table through sInputConnString and returns it as
        /// text. On failure it shows the message and returns "". UpdateTableBuildVersion and
        /// IsHigherVersion call it, while the other methods run the same query inline.
        /// </summary>
        public string GetCurrentVersion()
        {
            string sVersion = "";
            try
            {
                string strQuery = "";
                strQuery = "SELECT BuildVersion FROM Version";
                sVersion = clsObjectClass.objCommon.GetQueryValue(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClsUpgrade:GetCurrentVersion", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sVersion;
        }
    }
}
