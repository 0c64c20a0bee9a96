/*
 * Looks up actuator reference data (order codes, actions, types, sizes, trim and control text)
 * from the input database through clsObjectClass.objCommon.FillDataTable and binds the results
 * into C1Combo boxes, copying action and type lists onto the sizing form's matching combos. Most
 * lookups build SQL by concatenating an ID, keep the query text in sQuery and often the result in
 * the shared dt field, bind a dt.Copy() to the combo and then dispose dt. The combo fillers raise
 * the global bIsInComboloop flag, and some also raise bInPopActType or
 * objfrmActuator.IsCallTextchange, while they rebind. The FindInCombo variants search a combo's
 * rows for a value and fall back to index 0, and the CreateTable variants build one-row
 * TrimControl/TrimControlID tables from trim strings. Errors are caught inside each method and
 * shown through frmMsgBox with the method name appended, after which the method returns whatever
 * it had built.
 */
using MelvoLin;
namespace SmartSelect.Classes
{
    using C1.Win.C1List;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;


    internal partial class clsActuator
    {
        /// <summary>
        /// Shared working table for the combo fillers and the three-argument CreateTable; each of
        /// them overwrites it and disposes it after binding a copy, so it holds nothing a caller
        /// can rely on between calls.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Text of the most recent SQL built by a lookup here; the next lookup overwrites it.
        /// </summary>
        private string sQuery;
        /// <summary>
        /// True while a FindInCombo variant scans a combo; it is set and cleared together with the
        /// global bIsInComboloop.
        /// </summary>
        public bool InFindInCombo;
        /// <summary>
        /// Set inside the three-argument FindInCombo from a look-ahead comparison of the next row
        /// with the sought value, and cleared again before the current row is compared.
        /// </summary>
        public bool InFindInComboiLoop;
        public bool bInActypeInvalid;
        /// <summary>
        /// Raised by popMallardActTypeForInvalid for the whole time the actuator type combos are
        /// being rebound.
        /// </summary>
        public bool bInPopActType;
        public bool bInActTypChk;
        public bool bIsDataLoad;
        public bool bInPopSpringRang;
        public bool bIndefaultSelection;

        protected internal string sActuatorTableName;
        /// <summary>
        /// PopTrimChar and PopTrimType read row 0 of the clsAttributeInfo.dsLineItem table named by
        /// sSelectionTableName, so this must be set before they are called.
        /// </summary>
        protected internal string sSelectionTableName;
        protected internal string sServiceCondition;
        protected internal string sAccTableName;
        public double dPackingLoadDseries;
        public double dSTEMDIADseriesds;
        public bool bInDisableCombo;
        public static bool bIsActValid;
        /// <summary>
        /// Static, so one order-code set is shared by every instance; getActOrderCode replaces it
        /// with a DataSet holding the ActOrderCode_Ref rows for one valve model.
        /// </summary>
        public static DataSet dsActOrderCode = null;
        /// <summary>
        /// True only while popMallardActTypeForInvalid binds the main actuator type combo.
        /// </summary>
        public bool bActTypeChanged;
        public static int iREactOredercodeid;
        public bool RtkthurstCalculated = false;

        private double _stemdai;
        private double _seatdai;
        private double _PackingLoad;
        private double _SeatLoadFactor;
        private double _DSeriesstemdai;
        private double _DSeriesseatdai;
        private double _DSeriesPackingLoad;
        private double _DSeriesPBSealRingFriction;
        private double _S300stemdai;
        private double _S300PackingLoad;

        #region Methods

        public void getActOrderCode(int ValveModelID)
        {
            try
            {
                // Replaces the static cache instead of adding to it, so after a successful call
                // dsActOrderCode.Tables[0] holds only the rows for ValveModelID. If the fill
                // throws, the message is shown and the field is left as a new DataSet with no
                // tables.
                string sqry = string.Empty;

                // The earlier set is emptied and disposed before the field is pointed at a new
                // one.
                if (dsActOrderCode != null)
                {
                    dsActOrderCode.Tables.Clear();
                    dsActOrderCode.Dispose();
                    dsActOrderCode = null;
                }
                dsActOrderCode = new DataSet();
                // ValveModelID is an int, so only its digits end up in the query text.
                sqry = "SELECT * FROM ActOrderCode_Ref WHERE ValveModelID = " + ValveModelID.ToString();
                dsActOrderCode.Tables.Add(clsObjectClass.objCommon.FillDataTable(sqry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " getActOrderCode", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// returns the location at which the string is found.
        /// </summary>
        /// <param name="cboCombo"></param>
        /// <param name="varValue"></param>
        /// <param name="blnItemData"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public int FindInCombo(C1.Win.C1List.C1Combo cboCombo, string varValue, bool blnItemData, string sSpan)
        {

            // Scans every row of the combo's bound DataTable and keeps the last row whose column 1
            // equals varValue and whose column 0 contains sSpan, because the loop never breaks.
            // Example: rows ("2 in","5") and ("3 in","5") with varValue "5" and sSpan "3" give 1;
            // sSpan "4" gives the fallback 0. With blnItemData false no row can match, so a filled
            // combo gives 0. The result is -1 only for an unbound or empty combo.
            int iFoundAt = -1;
            int iCnt = 0;
            int iLoopCount = 0;
            DataTable dtSource = new DataTable();
            dtSource = null;

            // DataSource is cast to DataTable below, so the combo has to be bound directly to a
            // DataTable; any other source type throws an InvalidCastException, which lands in the
            // catch.
            if (cboCombo.DataSource != null && cboCombo.ListCount > 0)
            {
                dtSource = (DataTable)cboCombo.DataSource;
                InFindInCombo = true;
                clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;
                try
                {
                    iLoopCount = dtSource.Rows.Count - 1;
                    for (iCnt = 0; iCnt <= iLoopCount; iCnt++)
                    {
                        if (dtSource.Columns.Count > 0)
                        {
                            // In the tables the pop methods here bind, column 0 is the display
                            // text and column 1 the ID. string.Contains is an ordinal,
                            // case-sensitive test, so sSpan must match the display text's case.
                            if (blnItemData && dtSource.Rows[iCnt][1].ToString() == varValue && dtSource.Rows[iCnt][0].ToString().Contains(sSpan))
                            {
                                iFoundAt = iCnt;
                            }
                        }
                    }
                    // This is the fallback when nothing matched: the first row is returned, so
                    // apart from an error during the scan, callers get -1 only from the
                    // unbound-or-empty branch.
                    if (iFoundAt == -1 && dtSource.Rows.Count > 0)
                    {
                        iFoundAt = 0;
                    }
                    InFindInCombo = false;
                    clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
                    return iFoundAt;
                }
                catch (Exception ex)
                {
                    // After the message, control falls through to the common exit below, which
                    // clears both flags and returns the row found so far, or -1.
                    frmMsgBox.Show(ex.Message + " FindInCombo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
            }
            else
            {
                iFoundAt = -1;
            }

            InFindInCombo = false;
            clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
            return iFoundAt;
        }

        /// <summary>
        /// Does the same lookup on the bound DataTable as the sSpan overload but drops the column-0
        /// test and stops at the first row whose column 1 equals varValue. Example: column-1 values
        /// "3","5","5" with varValue "5" give 1, varValue "9" gives the fallback 0, and an unbound
        /// or empty combo gives -1. With blnItemData false only the fallback is possible.
        /// </summary>
        public int FindInCombo1(C1.Win.C1List.C1Combo cboCombo, string varValue, bool blnItemData)
        {

            int iFoundAt = -1;
            int iCnt = 0;
            int iLoopCount = 0;
            DataTable dtSource = new DataTable();
            dtSource = null;

            if (cboCombo.DataSource != null && cboCombo.ListCount != 0)
            {
                dtSource = (DataTable)cboCombo.DataSource;
                InFindInCombo = true;
                clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;
                try
                {
                    iLoopCount = dtSource.Rows.Count - 1;
                    for (iCnt = 0; iCnt <= iLoopCount; iCnt++)
                    {
                        if (dtSource.Columns.Count > 0)
                        {
                            if (blnItemData && dtSource.Rows[iCnt][1].ToString() == varValue)
                            {
                                iFoundAt = iCnt;
                                // Breaking here makes the first match win, whereas the sSpan
                                // overload keeps the last one.
                                break;
                            }
                        }
                    }
                    if (iFoundAt == -1 && dtSource.Rows.Count > 0)
                    {
                        iFoundAt = 0;
                    }
                    InFindInCombo = false;
                    clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
                    return iFoundAt;
                }
                catch (Exception ex)
                {
                    frmMsgBox.Show(ex.Message + " FindInCombo1", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
            }
            else
            {
                iFoundAt = -1;
            }
            InFindInCombo = false;
            clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
            return iFoundAt;
        }

        /// <summary>
        /// Walks the combo itself instead of its DataTable: for each list index it moves
        /// cboCombo.Row there and compares that row's cells. With blnItemData it returns the first
        /// index whose column-1 Value equals varValue. Otherwise it compares column-0 Text and
        /// keeps the last matching index. A filled list always yields at least 0 and an empty list
        /// yields -1. The combo's Row is left wherever the scan stopped, so a caller that depends
        /// on the current row must set it again.
        /// </summary>
        public int FindInCombo(C1.Win.C1List.C1Combo cboCombo, string varValue, bool blnItemData)
        {

            int iFoundAt = -1;
            int iCnt = 0;
            int iLoopCount = 0;
            DataTable dtSource = new DataTable();
            dtSource = null;

            if (cboCombo.DataSource != null)
            {
                dtSource = (DataTable)cboCombo.DataSource;
            }

            // Unlike the other overloads, the flags are raised here even when the combo is unbound
            // or empty.
            InFindInCombo = true;
            clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;
            try
            {
                // The loop bound comes from the combo's ListCount, not the DataTable's row count,
                // so the look-ahead into dtSource assumes the two line up.
                iLoopCount = cboCombo.ListCount - 1;
                for (iCnt = 0; iCnt <= iLoopCount; iCnt++)
                {
                   

                    if (cboCombo.Columns.Count > 0)
                    {

                        // The look-ahead runs only while iCnt + 1 is below the last index.
                        // Example: ListCount 4 gives iLoopCount 3, so rows 1 and 2 are checked (at
                        // iCnt 0 and 1) and row 3 never is.
                        if (iCnt + 1 < iLoopCount)
                        {
                            if (dtSource.Rows[iCnt + 1][1].ToString() == varValue)
                            {
                                InFindInComboiLoop = false;
                            }
                            else
                            {
                                InFindInComboiLoop = true;
                            }
                        }


                        // This is set on the first pass through a filled list, so from then on the
                        // result can no longer be -1; with no match the method returns 0.
                        if (iFoundAt == -1 && cboCombo.ListCount > 0)
                        {
                            iFoundAt = 0;
                        }
                        // Moving Row before reading Columns makes the comparisons below read this
                        // index's cells.
                        cboCombo.Row = iCnt;
                        if (InFindInComboiLoop)
                        {
                            InFindInComboiLoop = false;
                        }
                        if (!blnItemData)
                        {
                            // Text mode has no early exit, so when display texts repeat, the last
                            // matching index wins.
                            cboCombo.Row = iCnt;
                            if (cboCombo.Columns[0].Text == varValue)
                            {
                                iFoundAt = iCnt;
                            }
                        }
                        else
                        {
                            // Item-data mode returns on the first match and clears both flags
                            // before it leaves.
                            if (Convert.ToString(cboCombo.Columns[1]) != "" & Convert.ToString(cboCombo.Columns[1]) != null && Convert.ToString(cboCombo.Columns[1].Value) == Convert.ToString(varValue))
                            {
                                InFindInCombo = false;
                                clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
                                return iFoundAt = iCnt;
                            }
                        }
                    }
                }

                if (iFoundAt == -1 && cboCombo.ListCount > 0)
                {
                    iFoundAt = 0;
                }
                clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
                InFindInCombo = false;
                return iFoundAt;
            }
            catch (Exception ex)
            {
                // After the message, the index reached so far is returned.
                frmMsgBox.Show(ex.Message + " FindInCombo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            InFindInCombo = false;
            return iFoundAt;
        }

        /// <summary>
        /// This Function to pop Trim-Char value
        /// </summary>
        /// <returns>trim characteristic text</returns>
        public string PopTrimChar()
        {
            // Turns the current line item's trim characteristic ID into its display text. The ID
            // comes from row 0 of the selection table, and a non-numeric or empty value parses to
            // 0 and is looked up as ID 0. Returns the TrimChar of the first row found, or an empty
            // string when nothing matches or an error was shown.
            string FindTrimValue = "";
            try
            {
                string TrimTypeID = clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimChar"].ToString();
                int iTrimCharID = 0;
                int.TryParse(TrimTypeID, out iTrimCharID);
                sQuery = "";

                sQuery = " SELECT TrimChar, TrimCharID " +
                                " FROM TrimChar_Ref WHERE TrimCharID = " + iTrimCharID.ToString();
                // This local dt shadows the shared field, so the field is left untouched, and the
                // table is disposed as soon as the one value is read.
                DataTable dt = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt != null && dt.Rows.Count > 0)
                {
                    FindTrimValue = dt.Rows[0]["TrimChar"].ToString();
                }
                if (dt != null)
                {
                    dt.Dispose();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " PopTrimChar", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return FindTrimValue;
        }
        /// <summary>
        /// Populates actuator availble with control
        /// </summary>
        /// <param name="sControlID">control fk</param>
        /// <remarks></remarks>
        public DataTable PopControl(string sControlID)
        {
            // Returns the Control_Ref rows for the parsed control ID, with an unparsable ID
            // becoming 0. The caller owns the returned table: the three-argument CreateTable reads
            // it and disposes it. If the fill throws, the empty table created here is returned
            // after the message, and callers here test the result for null and for rows before
            // reading it.
            DataTable dt = new DataTable();
            try
            {
                int iControlID = 0;
                int.TryParse(sControlID, out iControlID);
                sQuery = "";
                sQuery = " SELECT Control, ControlID " + " FROM Control_Ref WHERE ControlID = " + iControlID.ToString();

                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " PopControl", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dt;
        }
        /// <summary>
        /// This Function to pop Trim-Type value
        /// </summary>
        /// <returns></returns>
        public string PopTrimType()
        {
            // Follows the same path as PopTrimChar but for the TrimType column and TrimType_Ref.
            // Row 0 of the selection table supplies the ID, 0 is used when it won't parse, and an
            // empty string comes back when no row matches or an error is shown.
            string FindTrimTypeValue = "";
            try
            {
                string TrimTypeID = clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimType"].ToString();
                int iTrimTypeID = 0;
                int.TryParse(TrimTypeID, out iTrimTypeID);
                sQuery = "";

                sQuery = " SELECT TrimType, TrimTypeID " +
                    " FROM TrimType_Ref WHERE TrimTypeID = " + iTrimTypeID.ToString();
                DataTable dt = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt.Rows.Count > 0)
                {
                    FindTrimTypeValue = dt.Rows[0]["TrimType"].ToString();
                }
                if (dt != null)
                {
                    dt.Dispose();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " PopTrimType", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return FindTrimTypeValue;
        }
        /// <summary>
        /// Populates KMAX Actuator Sizes
        /// </summary>
        /// <param name="cmbBox"></param>
        /// <param name="sKmaxModel"></param>
        public void SetKMAXActSize(ref C1Combo cmbBox, string sKmaxModel)
        {
            // Maps the model string to a size: "DR-40-R" or "DR-40-D" give "40", and the 55 and 85
            // pairs work the same way. Any other non-empty model leaves sKAidSize empty, and the
            // lookup result alone decides the outcome. An empty model skips the lookup and leaves
            // the combo as it was.
            string sKAidSize = "";

            try
            {
                if (sKmaxModel != "")
                {
                    if ((sKmaxModel == "DR-40-R") || (sKmaxModel == "DR-40-D"))
                    {
                        sKAidSize = "40";
                    }
                    else if (sKmaxModel == "DR-55-R" || sKmaxModel == "DR-55-D")
                    {
                        sKAidSize = "55";
                    }
                    else if (sKmaxModel == "DR-85-R" || sKmaxModel == "DR-85-D")
                    {
                        sKAidSize = "85";
                    }

                    sQuery = "";
                    sQuery = "SELECT ActSize,ActSizeID FROM ActSize_Ref R  WHERE ActSize = '" + sKAidSize + "'";
                    dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    // With no matching ActSize_Ref row the combo goes through DisableCombo.
                    // Otherwise it is re-enabled, rebound and set to its first entry.
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        DisableCombo(ref cmbBox);
                    }
                    else
                    {
                        cmbBox.Enabled = true;
                        cmbBox.ClearItems();
                        cmbBox.DataSource = null;
                        cmbBox.EditorBackColor = Color.White;
                        // Binding a copy means dt can be disposed a few lines down without
                        // affecting what the combo shows.
                        cmbBox.DataSource = dt.Copy();
                        cmbBox.DisplayMember = "ActSize";
                        cmbBox.ValueMember = "ActSizeID";
                        cmbBox.ColumnHeaders = false;
                        cmbBox.ColumnWidth = cmbBox.Width;

                        // The selection is moved only when it isn't already 0, so a combo already
                        // on its first entry is not selected again.
                        if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                        {
                            cmbBox.SelectedIndex = 0;
                        }
                    }
                    if (dt != null)
                    {
                        dt.Dispose();
                    }
                }
                // This clears the flag even though this method never raises it, so a caller that
                // raised it before the call finds it false afterwards, unless an exception skipped
                // this line.
                clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " SetKMAXActSize", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Creates Temporary Tables
        /// </summary>
        /// <param name="sTrimchar">output from popTrimChar</param>
        /// <param name="sAppTrim">output from PopAppTrim</param>
        /// <remarks></remarks>
        public DataTable CreateTable(string sTrimchar, string sAppTrim)
        {
            // Builds a one-row table with two string columns for binding a trim combo. TrimControl
            // is sTrimchar and sAppTrim joined by one space, and TrimControlID is fixed at "0".
            // Example: "A" and "B" give the row ("A B", "0"). NewRow takes its schema from the
            // columns added so far, so both columns must be added before it is called.
            DataTable dt = new DataTable();
            DataColumn col = new DataColumn();


            try
            {
                col.DataType = Type.GetType("System.String");
                col.ColumnName = "TrimControl";
                dt.Columns.Add(col);

                col = new DataColumn();
                col.DataType = Type.GetType("System.String");
                col.ColumnName = "TrimControlID";
                dt.Columns.Add(col);

                DataRow dr = dt.NewRow();

                dr["TrimControlID"] = "0";
                dr["TrimControl"] = sTrimchar + " " + sAppTrim;

                dt.Rows.Add(dr);


            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " CreateTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            return dt;
        }

        /// <summary>
        /// Works like the two-argument CreateTable but labels the row by throttling style, with
        /// TrimControlID "0" in both cases. Trim type ID strings "1", "104" and "105" put a space
        /// between type and char and add "(Plug Throttling)". Any other ID adds "(Cage Throttling)"
        /// with no space. Example: type "T", char "C" and ID "104" give "T C(Plug Throttling)",
        /// while ID "2" gives "TC(Cage Throttling)". The IDs are compared as strings, so "01" takes
        /// the cage branch.
        /// </summary>
        public DataTable CreateTableAero(string sTrimchar, string sTrimType, string sTrimTypeID)
        {
            DataTable dt = new DataTable();
            DataColumn col = new DataColumn();


            try
            {
                col.DataType = Type.GetType("System.String");
                col.ColumnName = "TrimControl";
                dt.Columns.Add(col);

                col = new DataColumn();
                col.DataType = Type.GetType("System.String");
                col.ColumnName = "TrimControlID";
                dt.Columns.Add(col);

                DataRow dr = dt.NewRow();

                if (sTrimTypeID == "1" || sTrimTypeID == "104" || sTrimTypeID == "105") // Plug Throttling
                {
                    dr["TrimControlID"] = "0";
                    dr["TrimControl"] = sTrimType + " " + sTrimchar + "(Plug Throttling)";
                }
                else // Cage Throttling
                {
                    dr["TrimControlID"] = "0";
                    dr["TrimControl"] = sTrimType + sTrimchar + "(Cage Throttling)";
                }


                dt.Rows.Add(dr);


            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " CreateTableAero", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            return dt;
        }
        /// <summary>
        /// Builds the same one-row table but keeps sTrimValueID as the row's TrimControlID and
        /// appends the control name in brackets, looked up through PopControl. Example: char "A"
        /// with an ID whose Control_Ref row reads "X" gives ("A (X)", that ID). An empty ID, or one
        /// with no Control_Ref row, gives "A ()". The lookup result passes through the shared dt
        /// field and is disposed there.
        /// </summary>
        public DataTable CreateTable(string sTrimchar, string sAppTrim, string sTrimValueID)
        {
            DataTable dt = new DataTable();
            DataColumn col = new DataColumn();

            try
            {
                col.DataType = Type.GetType("System.String");
                col.ColumnName = "TrimControl";
                dt.Columns.Add(col);

                col = new DataColumn();
                col.DataType = Type.GetType("System.String");
                col.ColumnName = "TrimControlID";
                dt.Columns.Add(col);

                sQuery = "";
                string sControl = "";
                string sControlID = sTrimValueID;

                // With no ID no lookup is made, and sControl stays empty.
                if (!string.IsNullOrEmpty(sControlID) && sControlID != "")
                {
                    this.dt = PopControl(sControlID);
                    if (this.dt != null && this.dt.Rows.Count > 0)
                    {
                        sControl = this.dt.Rows[0]["Control"].ToString();
                    }
                    if (this.dt != null)
                    {
                        this.dt.Dispose();
                    }
                }

                DataRow dr = dt.NewRow();
                dr["TrimControlID"] = sTrimValueID;
                dr["TrimControl"] = sTrimchar + " (" + sControl + ")";
                dt.Rows.Add(dr);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " CreateTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dt;
        }


        /// <summary>
        /// Populates Acuator Actions
        /// </summary>
        /// <param name="cmbBox"></param>
        public void popActAction(ref C1Combo cmbBox)
        {
            // Fills the actuator action combo and the sizing form's action combo with the
            // ActActionID 1 and 2 rows ordered by Ranking, or disables both when no rows come
            // back. Each combo gets its own copy, displays ActAction and holds ActActionID.
            try
            {
                clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;
                sQuery = "SELECT DISTINCT ActAction,ActActionID,Ranking FROM ActAction_Ref WHERE  ActActionID = 1 OR ActActionID = 2 ORDER BY Ranking ASC ";

                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);
                    DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing);
                }
                else
                {
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = Color.White;
                    // The same data is bound twice, first with objfrmActuator.IsCallTextchange
                    // raised and then with it lowered, so the flag is set for exactly the first
                    // assignment. The sizing combo below repeats the pattern.
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    cmbBox.DataSource = dt.Copy();
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "ActAction";
                    cmbBox.ValueMember = "ActActionID";
                    cmbBox.ColumnHeaders = false;
                    cmbBox.ColumnWidth = cmbBox.Width;

                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.ClearItems();
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.DataSource = null;
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.EditorBackColor = Color.White;
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.DataSource = dt.Copy();
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.DataSource = dt.Copy();
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.DisplayMember = "ActAction";
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.ValueMember = "ActActionID";
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.ColumnHeaders = false;
                    // The sizing combo's column width follows cmbBox's width, not its own.
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.ColumnWidth = cmbBox.Width;

                    // Both selections move to 0 together, but only when cmbBox is not already
                    // there. If cmbBox is already at 0, the sizing combo keeps whatever selection
                    // binding gave it.
                    if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                    {
                        cmbBox.SelectedIndex = 0;
                        clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.SelectedIndex = 0;
                    }
                }
                if (dt != null)
                {
                    dt.Dispose();
                }
                clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popActAction", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Does the same two-combo fill as popActAction, but the action rows depend on the selected
        /// actuator type. Type values 28, 19, 20 and 6 get ActActionID 8 only, and every other
        /// value gets IDs 4 and 5. Convert.ToInt32 turns a null SelectedValue into 0, so no
        /// selection falls to the 4-and-5 list. Example: SelectedValue 20 gives the single action-8
        /// row; a value that can't be converted throws and is shown by the catch.
        /// </summary>
        public void popActActionForQUAMEVAN3100(ref C1Combo cmbBox, ref C1Combo cmbActType)
        {
            try
            {
                clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;
                if (Convert.ToInt32(cmbActType.SelectedValue) == 28 || Convert.ToInt32(cmbActType.SelectedValue) == 19 || Convert.ToInt32(cmbActType.SelectedValue) == 20 || Convert.ToInt32(cmbActType.SelectedValue) == 6)
                {
                    sQuery = "SELECT DISTINCT ActAction,ActActionID,Ranking FROM ActAction_Ref WHERE  ActActionID = 8 ORDER BY Ranking ASC ";
                }
                else
                {
                    sQuery = "SELECT DISTINCT ActAction,ActActionID,Ranking FROM ActAction_Ref WHERE  ActActionID = 4 OR ActActionID = 5  ORDER BY Ranking ASC ";
                }
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);
                    DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing);
                }
                else
                {
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = Color.White;
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    cmbBox.DataSource = dt.Copy();
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;
                    cmbBox.DataSource = dt.Copy();
                    cmbBox.DisplayMember = "ActAction";
                    cmbBox.ValueMember = "ActActionID";
                    cmbBox.ColumnHeaders = false;
                    cmbBox.ColumnWidth = cmbBox.Width;

                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.ClearItems();
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.DataSource = null;
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.EditorBackColor = Color.White;
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.DataSource = dt.Copy();
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.DataSource = dt.Copy();
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.DisplayMember = "ActAction";
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.ValueMember = "ActActionID";
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.ColumnHeaders = false;
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.ColumnWidth = cmbBox.Width;

                    if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                    {
                        cmbBox.SelectedIndex = 0;
                        clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.SelectedIndex = 0;
                    }
                }
                if (dt != null)
                {
                    dt.Dispose();
                }
                clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popActAction", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }



        /// <summary>
        /// Picks the action rows from pActType: 22 and 24 to 27 get ActActionID 4 and 5 ordered by
        /// Ranking, and 23 gets ID 8 with no ordering. The two checks are separate if statements,
        /// so types 24 to 27 keep the query from the first check because they match neither 22 nor
        /// 23. Unlike popActAction, each combo here is bound once, with IsCallTextchange raised
        /// only around that binding.
        /// </summary>
        public void popActActionOtherPnu(ref C1Combo cmbBox, int pActType)
        {
            try
            {
                clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;
                if (pActType == 24 || pActType == 25 || pActType == 26 || pActType == 27)
                {
                    sQuery = "SELECT DISTINCT ActAction,ActActionID,Ranking FROM ActAction_Ref WHERE  ActActionID = 4 OR ActActionID = 5 ORDER BY Ranking ASC ";
                }
                if (pActType == 22)
                {
                    sQuery = "SELECT DISTINCT ActAction,ActActionID,Ranking FROM ActAction_Ref WHERE  ActActionID = 4 OR ActActionID = 5 ORDER BY Ranking ASC ";
                }
                else if (pActType == 23)
                {
                    sQuery = "SELECT DISTINCT ActAction,ActActionID,Ranking FROM ActAction_Ref WHERE  ActActionID = 8 ";
                } 
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);
                    DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing);
                }
                else
                {
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = Color.White;
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    cmbBox.DataSource = dt.Copy();
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;
                    cmbBox.DisplayMember = "ActAction";
                    cmbBox.ValueMember = "ActActionID";
                    cmbBox.ColumnHeaders = false;
                    cmbBox.ColumnWidth = cmbBox.Width;

                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.ClearItems();
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.DataSource = null;
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.EditorBackColor = Color.White;
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.DataSource = dt.Copy();
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.DisplayMember = "ActAction";
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.ValueMember = "ActActionID";
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.ColumnHeaders = false;
                    clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.ColumnWidth = cmbBox.Width;

                    if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                    {
                        cmbBox.SelectedIndex = 0;
                        clsObjectClass.objfrmSizingSelection.cboActuatorAction_Sizing.SelectedIndex = 0;
                    }
                }
                if (dt != null)
                {
                    dt.Dispose();
                }
                clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popActAction", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }



        /// <summary>
        /// Resets the actuator type combos to the ActType_Ref row with ActTypeID 0. With no such
        /// row it disables cmbBox plus one sizing combo chosen by brand: cboActuatorType_Sizing
        /// unless G_iBrandID is 3, and CmbActType when it is. With a row it fills cmbBox and
        /// cboActuatorType_Sizing and moves both to the first entry when cmbBox isn't already
        /// there. bInPopActType stays raised for the whole rebinding, and bActTypeChanged only
        /// while cmbBox is bound.
        /// </summary>
        public void popMallardActTypeForInvalid(ref C1Combo cmbBox, int iValveModelid)
        {
            try
            {
                clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;

                sQuery = "SELECT R.ActType, R.ActTypeID FROM ActType_Ref R "
                        + " WHERE R.ActTypeID= 0 ";
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    DisableCombo(ref cmbBox);
                    if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3)
                    {
                        DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing);
                    }
                    else
                    {
                        DisableCombo(ref clsObjectClass.objfrmSizingSelection.CmbActType);
                    }

                }
                else
                {
                    bInPopActType = true;
                    bActTypeChanged = true;
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = Color.White;
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    cmbBox.DataSource = dt.Copy();
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;
                    cmbBox.DisplayMember = "ActType";
                    cmbBox.ValueMember = "ActTypeID";
                    cmbBox.ColumnHeaders = false;
                    cmbBox.ColumnWidth = cmbBox.Width;
                    bActTypeChanged = false;

                    // On the filled path this sizing combo is the one rebound, whatever the brand.
                    clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.Enabled = true;
                    clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.ClearItems();
                    clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.DataSource = null;
                    clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.EditorBackColor = Color.White;
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.DataSource = dt.Copy();
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;
                    clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.DisplayMember = "ActType";
                    clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.ValueMember = "ActTypeID";
                    clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.ColumnHeaders = false;
                    clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.ColumnWidth = cmbBox.Width;

                    if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                    {
                        cmbBox.SelectedIndex = 0;
                        clsObjectClass.objfrmSizingSelection.cboActuatorType_Sizing.SelectedIndex = 0;
                    }
                    // bInPopActType is lowered before the global G_bActuatorChanged is set to
                    // true. Both happen only on the filled path, so an empty lookup leaves
                    // G_bActuatorChanged as it was.
                    bInPopActType = false;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;

                }
                if (dt != null)
                {
                    dt.Dispose();
                }
                clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " popActType", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }




        #endregion

    }
}
