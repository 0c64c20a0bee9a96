/*
 * Filters candidate rows for a valve selection against temperature, pressure, Cv and pressure-drop
 * limits, and fills C1 combo boxes from an OleDb reference database. Each filter clones the schema
 * of the table it is given and imports only the rows that pass. Some filters call each other:
 * AvailableModels calls AvailableMaterials, AvailableBodyMaterials calls AvailableANSI, and all of
 * these end in InterploateTemperature, which reads the two MaterialPressureRating rows around a
 * temperature and interpolates the allowed pressure. The methods share the instance fields sql and
 * cmd and read global settings at call time, such as the brand, the language, the connections and
 * controls on open forms. getOrderCode must run before OrderCode, because OrderCode reads the
 * static dataset that getOrderCode fills.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using C1.Win.C1Input;
using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;
using MelvoLin;
using C1.Win.C1List;
using System.Windows.Forms;

using DataColumn = System.Data.DataColumn;


using Sizing = QuaroDor.Sizing_GetDataFromDatabase;
using QuaroDor;


namespace SmartSelect.Classes
{
    /// <summary>
    /// The class keeps no selection state of its own. Its results depend on the arguments and on
    /// the global brand, language and form values that are read when each method runs.
    /// </summary>
    class clquaroDorSelection
    {
        /// <summary>
        /// Reassigned by every method that opens a reader. AvailableMaterials disposes it and sets
        /// it to null at its end, so after AvailableModels calls into it this field can be null.
        /// </summary>
        private OleDbCommand cmd;
        /// <summary>
        /// Holds the text of the last query built. Most methods overwrite it before they run
        /// anything, so a nested call such as AvailableModels calling AvailableMaterials replaces
        /// the caller's text. InterploateTemperature and FillItemNotesDataset build their queries
        /// in locals instead.
        /// </summary>
        private string sql = "";


        /// <summary>
        /// The numeric values line up with the RatingStdID literals that AvailableANSI tests: 101
        /// for ANSI, 102 for DIN, and anything else for no mapping. AvailableANSI compares against
        /// the literals, not against this enum.
        /// </summary>
        public enum e_RatingStd { ANSI = 101, DIN = 102, Other = 103 };

        #region  Valid Packing

        /// <summary>
        /// Method to validate temperature with respect to packing
        /// </summary>
        /// <param name="dtPacking">datatble to be validated</param>
        /// <param name="ValveModelID">Selected valve model ID</param>
        /// <param name="Temperature">Temeratur in which calculations have to be done</param>
        /// <param name="dPressure">Pressure in which calculations have to be done</param>
        /// <returns></returns>
        public DataTable ValidPacking(ref DataTable dtPacking, int ValveModelID, double Temperature,
            double dPressure)
        {
            // Clone copies only the columns. Every branch then adds the passing rows with
            // ImportRow, which keeps the row values. Model IDs other than 4, 1 and 9 take the
            // plain Copy further down and lose no rows.
            DataTable dtModel1 = dtPacking.Clone();

            // The packing code is read by position from column 1 and compared as text, so the
            // caller's table must keep the packing ID in that column.
            if (ValveModelID == 4)
            {
                if (dtPacking.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtPacking.Rows)
                    {
                        // Model 4 packings: 101 and 102 up to 460, 104 up to 800, 105 up to 500.
                        // Any other packing is dropped.
                        if (dr[1].ToString() == "101" || dr[1].ToString() == "102")
                        {
                            // Example: at 470 packings 101 and 102 are dropped, while 104 (limit
                            // 800) and 105 (limit 500) are both kept. Any packing code not named
                            // in this branch is dropped at every temperature.
                            if (Temperature <= 460)
                            {
                                dtModel1.ImportRow(dr);
                            }
                        }
                        else if (dr[1].ToString() == "104")
                        {
                            if (Temperature <= 800)
                            {
                                dtModel1.ImportRow(dr);
                            }
                        }
                        else if (dr[1].ToString() == "105")
                        {
                            if (Temperature <= 500)
                            {
                                dtModel1.ImportRow(dr);
                            }
                        }
                    }
                }
            }

            else if (ValveModelID == 1)
            {
                // For model 1 every packing other than 109 passes with no check. For example,
                // pressure 5000 removes 109 even at temperature 100, while every other packing
                // stays.
                foreach (DataRow dr in dtPacking.Rows)
                {
                    if (dr[1].ToString() != "109")
                    {
                        dtModel1.ImportRow(dr);
                    }
                    else
                    {
                        // For model 1, packing 109 is allowed only up to 4800 pressure and 1050
                        // temperature.
                        if (dPressure <= 4800 && Temperature <= 1050)
                        {
                            dtModel1.ImportRow(dr);
                        }
                    }
                }
            }
            else if (ValveModelID == 9)
            {
                //(if LD(788) or 4W(103) & Rising Stem(105). Must calculate the temp limit range in Fahrenheit. 450 || 530) or (if VP(104) & Bellows(109). Must calculate the temp limit range in Fahrenheit. 450 || 530) 

                int BonnetType = 0;
                // The bonnet type comes from the current selection's attribute store.
                // Convert.ToInt32 on its string form throws when that text is not an integer, and
                // this method has no catch.
                BonnetType =
                    Convert.ToInt32(
                        clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection,
                            "int", "BonnetType").ToString());
                if (dtPacking.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtPacking.Rows)
                    {
                        // Example: at 500 with bonnet type 104, both 113 and 114 are kept. At 500
                        // with bonnet type 103 both are dropped, and at 460 with bonnet 103 both
                        // are dropped as well. Every other packing is kept whatever the bonnet.
                        if (dr[1].ToString() == "113")
                        {
                            // Packings 113 and 114 need bonnet type 103 at or below 450, or bonnet
                            // type 104 at or below 530.
                            if ((Temperature <= 450 && BonnetType == 103) || (Temperature <= 530 && BonnetType == 104))
                            {
                                dtModel1.ImportRow(dr);
                            }
                        }
                        else if (dr[1].ToString() == "114")
                        {
                            if ((Temperature <= 450 && BonnetType == 103) || (Temperature <= 530 && BonnetType == 104))
                            {
                                dtModel1.ImportRow(dr);
                            }
                        }
                        else
                        {
                            dtModel1.ImportRow(dr);
                        }
                    }
                }
            }
            else
            {
                // Copy takes both the schema and the rows, which is needed because the input table
                // is disposed just below.
                dtModel1 = dtPacking.Copy();
            }


            // The caller's table is disposed and its reference set to null, so the caller must use
            // only the returned table.
            dtPacking.Dispose();
            dtPacking = null;
            return dtModel1;
        }

        #endregion

        #region  Valid Stroke
        /// <summary>
        /// Method to validate Valid Stroke
        /// </summary>
        /// <param name="dtStroke">Data Table to be validated</param>
        /// <param name="ValveModelID">Selectd Valve Model ID</param>
        /// <returns></returns>
        public DataTable ValidateStroke(ref DataTable dtStroke, int ValveModelID, int ValveSizeID, int TrimTypeID, int CageTypeID, int TrimCharID)
        {
            // The new table is replaced at once by the clone. For any model other than 25 no row
            // is imported, so the caller gets an empty table with the input's columns.
            DataTable dtModel1 = new DataTable();
            dtModel1 = dtStroke.Clone();
            if (ValveModelID == 25)
            {
                // Lists the distinct strokes in RatedCv_L for this size, trim type, cage type and
                // trim characteristic. The integer IDs are concatenated straight into the text.
                sql = "SELECT Distinct StrokeID FROM  RatedCv_L " +
                      "WHERE RatedCv_L.ValveSizeID = " + ValveSizeID + " " +
                      "AND TrimTypeID = " + TrimTypeID + " " +
                      "AND CageTypeID = " + CageTypeID + " " +
                      "AND TrimCharID = " + TrimCharID;
                cmd = new OleDbCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                cmd.Connection = clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput;
                // The reader runs on the shared input connection and is closed before the rows are
                // filtered. When no stroke matches, sStrokeID stays empty, so only input rows
                // whose column 2 reads as empty text would pass.
                OleDbDataReader dr = cmd.ExecuteReader();
                string sStrokeID = "";
                // When several strokes match, only the last one read is kept.
                while (dr.Read())
                {
                    sStrokeID = dr[0].ToString();
                }
                dr.Close();
                if (dtStroke.Rows.Count > 0)
                {
                    foreach (DataRow dtRow in dtStroke.Rows)
                    {
                        // The stroke ID is read by position from column 2 and compared as text
                        // with the ID from the database.
                        if (dtRow[2].ToString() == sStrokeID)
                        {
                            dtModel1.ImportRow(dtRow);
                        }
                    }
                }
            }
            return dtModel1;
        }
        #endregion

        #region OrderCode

        /// <summary>
        /// Static, so every instance shares one order-code dataset. getOrderCode replaces it, and
        /// OrderCode reads its first table.
        /// </summary>
        public static DataSet dsOrderCode;


        /// <summary>
        /// Drops any earlier dataset and loads every OrderCode_Ref column for one model as the
        /// dataset's only table. OrderCode reads the code by column index 3, so the column order of
        /// OrderCode_Ref must keep the code in that place.
        /// </summary>
        public void getOrderCode(int ValveModelID)
        {
            if (dsOrderCode != null)
            {
                // The old tables are cleared and the dataset disposed before a new one is made, so
                // a reference taken earlier sees an empty dataset.
                dsOrderCode.Tables.Clear();
                dsOrderCode.Dispose();
                dsOrderCode = null;
            }

            dsOrderCode = new DataSet();

            sql = "Select ValveModelID,AttributeID,AttributeValueID,Code from OrderCode_Ref ";
            sql = sql + "WHERE ValveModelID=" + ValveModelID;

            // This query replaces the one built just above it.
            sql = "SELECT * FROM OrderCode_Ref WHERE ValveModelID = " + ValveModelID.ToString();

            dsOrderCode.Tables.Add(clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
        }

        /// <summary>
        /// Looks up the order code for one attribute value of the model loaded by getOrderCode.
        /// When position is zero or more, it also spreads the code into str_OrderCode.
        /// </summary>
        public string OrderCode(ref string[] str_OrderCode, int AttributeID, int AttributeValueID, int position)
        {
            // With no matching code, a single space comes back and the array is left unchanged.
            string str = " ";
            // A DataTable.Select filter built from the two integers, matched against the cached
            // rows without a database call.
            string strfilter = "AttributeID=" + AttributeID + " AND AttributeValueID=" + AttributeValueID;
            // Throws NullReferenceException when getOrderCode has not been called yet, because
            // dsOrderCode is then null.
            DataRow[] drr = dsOrderCode.Tables[0].Select(strfilter);
            if (drr.Length != 0)
            {
                // When several rows match, only the first row's code in column 3 is used.
                str = drr[0].ItemArray.GetValue(3).ToString();
                // Position -1 means the code is only returned and the array is not written.
                if (position != -1)
                {
                    if (str.Length > 1)
                    {
                        // A code of more than one character fills consecutive slots starting at
                        // position, so str_OrderCode must have room for every character.
                        for (int i = 0; i < str.Length; i++)
                        {
                            // Example: code "AB" with position 5 writes "A" to slot 5 and "B" to
                            // slot 6. The local position moves on, but the caller's value does not
                            // change.
                            str_OrderCode[position] = str.Substring(i, 1);
                            position = position + 1;
                        }
                    }
                    else
                    {
                        // An empty code also lands here and writes an empty string into the slot.
                        str_OrderCode[position] = str;
                    }
                }
            }
            // Only the local array of row references is cleared; the rows stay in dsOrderCode.
            System.Array.Clear(drr, 0, drr.Length);
            drr = null;
            return str;
        }

        #endregion
        /// <summary>
        /// Method to populate pressure UOM
        /// </summary>
        /// <param name="cmbBox">CmbBox Control refrence to be populated</param>
        public void PopPressureUOM(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // The unit system is fixed to Imperial, so the list always holds the imperial pressure
            // units in RANK order, with RANK as each item's value.
            string UnitType = "Imperial";
            string Measurement = "Pressure";
            sql = "SELECT UNITS1,RANK FROM UOM_S WHERE MEASUREMENT = '" + Measurement + "'";
            sql += " AND UNITS_TYPE = '" + UnitType + "' ORDER BY RANK;";

            cmbBox.DataSource = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
            cmbBox.DataMember = "UNITS1";
            cmbBox.ValueMember = "RANK";
        }

        /// <summary>
        /// Method to populate temperature UOM
        /// </summary>
        /// <param name="cmbBox">CmbBox Control refrence to be populated</param>
        public void PopTemperatureUOM(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Same pattern as PopPressureUOM, for the imperial temperature units.
            string UnitType = "Imperial";
            string Measurement = "Temperature";
            sql = "SELECT UNITS1, RANK FROM UOM_S WHERE MEASUREMENT = '" + Measurement + "' " +
                  "AND UNITS_TYPE = '" + UnitType + "' ORDER BY RANK";

            cmbBox.DataSource = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
            cmbBox.DataMember = "UNITS1";
            cmbBox.ValueMember = "RANK";
        }

        //Fill ValveModel based on Brand, MaxTemp/Pressure and CalculatedCV
        public void PopValveModel(int CompanyId, ref C1.Win.C1List.C1Combo cmbBox, double MaxTemp, double Pressure,
            double CalculatedCV, double MinTemp)
        {
            // Brands 6 and 3 use the same filter. The given MinTemp must be strictly above the
            // model's MinTemp, and MaxTemp must be at or below the model's MaxTemp. Example: for a
            // model limited to -20..650, MinTemp -20 fails here because -20 > -20 is false.
            if (CompanyId == 6)
            {
                sql = "SELECT ValveModel,ValveModelID, MaxTemp, MaxCV, MinTemp FROM ValveModel_Ref " +
                      " WHERE CompanyID = " + CompanyId +
                      " AND ProductTypeId = " + 101 +
                      " AND (  " + MinTemp + "> MinTemp AND " + MaxTemp + " <=  MaxTemp ) ORDER BY Rank ";
            }
            else if (CompanyId == 3)
            {
                sql = "SELECT ValveModel,ValveModelID, MaxTemp, MaxCV, MinTemp FROM ValveModel_Ref " +
                      " WHERE CompanyID = " + CompanyId +
                      " AND ProductTypeId = " + 101 +
                      " AND (  " + MinTemp + "> MinTemp AND " + MaxTemp + " <=  MaxTemp ) ORDER BY Rank ";
            }
            else if (CompanyId != 3)
            {
                // Other companies test only MaxTemp, with BETWEEN, which includes both ends. A
                // model limited to -20..650 therefore passes at MaxTemp 650 and also at -20.
                sql = "SELECT ValveModel,ValveModelID, MaxTemp, MaxCV, MinTemp FROM ValveModel_Ref " +
                                 " WHERE CompanyID = " + CompanyId + "" +
                                 " AND ProductTypeId = " + 101 +
                                 " AND (" + MaxTemp + " BETWEEN MinTemp AND MaxTemp) ORDER BY Rank";
            }
            cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;
            DataRow dr;

            // The result must include ValveModel, ValveModelID, MaxTemp, MaxCV and MinTemp,
            // because AvailableModels and the hidden columns below read them by name.
            DataTable dtModel1 = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

            // The added row sets only its name and ID, and its limit columns stay DBNull.
            // AvailableModels keeps ID 0 before it reads any limit, so those blanks are never
            // converted.
            dr = dtModel1.NewRow();
            dr["ValveModel"] = "Initial Calculation";
            dr["ValveModelID"] = 0;
            dtModel1.Rows.InsertAt(dr, 0);

            // The "Initial Calculation" row goes in before filtering so that it comes first and
            // survives AvailableModels.
            dtModel1 = AvailableModels(dtModel1, MaxTemp, Pressure, CalculatedCV);

            if (cmbBox.DataSource != null)
            {
                // The cast needs the bound source to be a DataTable, as the Copy bound at the end
                // of this method is.
                DataTable availModelInDD = (DataTable)cmbBox.DataSource;
                // When the bound list holds the same model names in the same order, it is left as
                // it is so the user's selection is kept.
                if ((availModelInDD.Rows.Count > 0) && (availModelInDD.Rows.Count == dtModel1.Rows.Count))
                {
                    int i = 0;
                    for (; i < availModelInDD.Rows.Count; i++)
                    {
                        // Only column 0, the model name, is compared. A change to an ID or a limit
                        // behind the same names therefore does not rebind the list.
                        if (availModelInDD.Rows[i][0].ToString() != dtModel1.Rows[i][0].ToString())
                        {
                            break;
                        }
                    }
                    // i reaches the count only when no name differed, and in that case the method
                    // returns before anything is rebound.
                    if (i == availModelInDD.Rows.Count)
                        return;

                }

            }
            cmbBox.DataSource = null;
            cmbBox.DisplayMember = "ValveModel";
            cmbBox.ValueMember = "ValveModelID";
            // A copy is bound so that the Dispose below does not touch the control's data.
            cmbBox.DataSource = dtModel1.Copy();
            cmbBox.ColumnHeaders = false;
            cmbBox.DataMember = "ValveModel";
            // The list width follows the data width of the first column, the model name.
            cmbBox.ColumnWidth = cmbBox.Columns[0].DataWidth;
            // These four names must be columns of the query result, or the lookup of the display
            // column fails.
            cmbBox.Splits[0].DisplayColumns["ValveModelID"].Visible = false;
            cmbBox.Splits[0].DisplayColumns["MaxTemp"].Visible = false;
            cmbBox.Splits[0].DisplayColumns["MaxCV"].Visible = false;
            cmbBox.Splits[0].DisplayColumns["MinTemp"].Visible = false;
            // After a fresh bind with nothing selected, index 0 picks the "Initial Calculation"
            // row.
            if (cmbBox.SelectedIndex == -1)
                cmbBox.SelectedIndex = 0;
            dr = null;
            dtModel1.Dispose();
            dtModel1 = null;
        }

        /// <summary>
        /// Method to Populate Pipe In/out Size
        /// </summary>
        /// <param name="cmbBox">CmbBox Control refrence to be populated</param>
        /// <param name="UOM">Size UOM to be used in population of Size Controll</param>
        public void PopPipeInOutSize(ref C1.Win.C1List.C1Combo cmbBox, string UOM)
        {
            // The empty table is replaced by the query result below.
            DataTable dtTemp = new DataTable();

            cmbBox.DataSource = null;

            // In every branch the two UOM choices select the same columns and differ only in
            // spacing. The unit therefore matters only for the display setup further down.
            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 102)
            {
                if (UOM.ToUpper().Equals("ENGLISH") || UOM.ToUpper().Equals("NONE"))
                {
                    sql = "SELECT valvesize,valvesizeMM,valvesizeid FROM valvesize_Ref ORDER BY Rank";
                }
                else
                {
                    sql = "SELECT valvesize, valvesizeMM,valvesizeid  FROM valvesize_Ref ORDER BY Rank";
                }
            }
            else if (cmbBox.Name == "cboDSHSWPipeInSize")
            {
                // Reads ValveModel from the first row of the desuperheater line-item table. That
                // table must exist and have a row, or this throws.
                if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ValveModel"]) == 10)
                {
                    if (UOM.ToUpper().Equals("ENGLISH") || UOM.ToUpper().Equals("NONE"))
                    {
                        // For ValveModel 10 the list is limited to sizes of rank 7 or less and
                        // leaves out size 134.
                        sql = "SELECT valvesize,valvesizeMM,valvesizeid FROM valvesize_Ref where valvesizeid <>" + 134 + " AND Rank <=7 ORDER BY Rank";
                    }
                    else
                    {
                        sql = "SELECT valvesize, valvesizeMM,valvesizeid  FROM valvesize_Ref where valvesizeid <>" + 134 + " AND Rank <=7 ORDER BY Rank";
                    }
                }
                else
                {
                    if (UOM.ToUpper().Equals("ENGLISH") || UOM.ToUpper().Equals("NONE"))
                    {
                        sql = "SELECT valvesize,valvesizeMM,valvesizeid FROM valvesize_Ref ORDER BY Rank";
                    }
                    else
                    {
                        sql = "SELECT valvesize, valvesizeMM,valvesizeid  FROM valvesize_Ref ORDER BY Rank";
                    }

                }
            }
            else
            {
                if (UOM.ToUpper().Equals("ENGLISH") || UOM.ToUpper().Equals("NONE"))
                {
                    sql = "SELECT valvesize,valvesizeMM,valvesizeid FROM valvesize_Ref ORDER BY Rank";
                }
                else
                {
                    sql = "SELECT valvesize, valvesizeMM,valvesizeid  FROM valvesize_Ref ORDER BY Rank";
                }

            }
            dtTemp = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

            foreach (DataRow dr in dtTemp.Rows)
            {
                // Sizes 134 and 135 are always removed, whatever query was used.
                if (dr["valvesizeid"].ToString() == "134" || dr["valvesizeid"].ToString() == "135")
                {
                    // For rows in the Unchanged state, Delete only marks them, so the foreach
                    // carries on. The bound DefaultView shows current rows only, so the marked
                    // rows are hidden from the list.
                    dr.Delete();
                }

            }

            // IsCallTextchange stays true during binding so that handlers can tell the text
            // changes come from filling the list.
            clsObjectClass.objfrmActuator.IsCallTextchange = true;
            cmbBox.DataSource = dtTemp.DefaultView;
            clsObjectClass.objfrmActuator.IsCallTextchange = false;

            cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;
            cmbBox.ColumnHeaders = false;
            cmbBox.ColumnWidth = cmbBox.Width;
            cmbBox.ValueMember = "valvesizeid";
            // Only ENGLISH shows the valvesize column. Any other unit, NONE included, shows
            // valvesizeMM, even though NONE took the English branch above.
            if (UOM.ToUpper().Equals("ENGLISH"))
            {
                cmbBox.DataMember = "valvesize";
                cmbBox.DisplayMember = "valvesize";
                if (cmbBox.DataSource != null)
                {
                    cmbBox.Splits[0].DisplayColumns["valvesizeMM"].Visible = false;
                }
            }
            else
            {
                cmbBox.DisplayMember = "valvesizeMM";
                cmbBox.DataMember = "valvesizeMM";
                if (cmbBox.DataSource != null)
                {
                    cmbBox.Splits[0].DisplayColumns["valvesize"].Visible = false;
                }
            }
        }

        /// <summary>
        /// Method to Populate Fluid list type
        /// </summary>
        /// <param name="cmbBox">CmbBox Control refrence to be populated</param>
        public void PopFluidListType(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // The query has no ORDER BY, so the list follows the database's row order, and index 0
            // picks whichever type comes first.
            cmbBox.DataSource = null;
            sql = "SELECT FLUID_LIST_TYPE, FLUIDLISTTYPE_ID " +
                  "FROM FLUIDLISTTYPE_LNG WHERE " +
                  "LANGUAGE_ID = " + clsGlobalVariables.objclsGlobalVariables.G_LanguageID;

            cmbBox.DataSource = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
            cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;

            cmbBox.ColumnHeaders = false;
            cmbBox.ColumnWidth = cmbBox.Width;

            cmbBox.DataMember = "FLUID_LIST_TYPE";
            cmbBox.ValueMember = "FLUIDLISTTYPE_ID";
            cmbBox.SelectedIndex = 0;

        }

        /// <summary>
        /// Method to populate Fluid Type
        /// </summary>
        /// <param name="cmbBox">CmbBox Control refrence to be populated</param>
        public void PopFluidType(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Ordered by the SEQUENCE column. Unlike the other fluid lists, this method sets no
            // selection.
            sql = "SELECT Fluid_Type, Fluid_Type_Id FROM FluidType_Ref " +
                  "WHERE Language_id = " + clsGlobalVariables.objclsGlobalVariables.G_LanguageID +
                  " ORDER BY [SEQUENCE] ";

            cmbBox.DataSource = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
            cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;

            cmbBox.ColumnHeaders = false;
            cmbBox.ColumnWidth = cmbBox.Width;

            cmbBox.DataMember = "Fluid_Type";
            cmbBox.DisplayMember = "Fluid_Type";
            cmbBox.ValueMember = "Fluid_Type_Id";
            cmbBox.Splits[0].DisplayColumns["Fluid_Type_Id"].Visible = false;
        }

        /// <summary>
        /// Method That populates Different FLuids 
        /// </summary>
        /// <param name="SelectedValue">SelectedValue based on which the population takes palce</param>
        /// <param name="cmbBox">CmbBox Control refrence to be populated</param>
        public void PopFluidList(int SelectedValue, ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Values 1 to 5 pick the fluid family to list. Any other value leaves the combo
            // exactly as it was.
            switch (SelectedValue)
            {
                case 1:
                    popLiquidNames(ref cmbBox);
                    popLiquidVelocity();
                    break;

                case 2:
                    popGasNames(ref cmbBox);
                    break;

                case 3:
                    popSteam(ref cmbBox);
                    break;

                case 4:
                    popTwoPhseLiquidNames(ref cmbBox);
                    break;

                case 5:
                    popWater(ref cmbBox);
                    break;
            }
        }

        /// <summary>
        /// Method to prepare the Liquid Velocity UOM query
        /// </summary>
        private void popLiquidVelocity()
        {
            string UnitType = "Imperial";
            string Measurement = "Velocity";
            sql = "SELECT UNITS1 FROM UOM_S WHERE MEASUREMENT = '" + Measurement + "' " +
                  "AND UNITS_TYPE = '" + UnitType + "'";
        }

        /// <summary>
        /// Method to populate Liquid Names
        /// </summary>
        /// <param name="cmbBox">CmbBox Control refrence to be populated</param>
        private void popLiquidNames(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Joins the names in the current language with FluidListName_L and keeps fluids whose
            // ForLiquid flag equals -1. The Pc column is loaded too but stays visible only as
            // data.
            cmbBox.DataSource = null;
            sql = "SELECT R.FluidName, Symbol, R.FluidID,L.Pc " +
                  "FROM FluidName_Ref R, FluidListName_L L " +
                  " WHERE R.Fluidid = L.Fluidid " +
                  "  AND L.ForLiquid = -1 " +
                  "  AND R.Languageid = " + clsGlobalVariables.objclsGlobalVariables.G_LanguageID;


            cmbBox.DataSource = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
            cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;

            cmbBox.ColumnHeaders = false;
            cmbBox.ColumnWidth = cmbBox.Width;

            cmbBox.DataMember = "FluidName";
            cmbBox.ValueMember = "FluidID";
            cmbBox.Splits[0].DisplayColumns["FluidID"].Visible = false;
            // The first liquid in database order becomes the selection.
            cmbBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Method to Populate Water
        /// </summary>
        /// <param name="cmbBox">CmbBox Control refrence to be populated</param>
        private void popWater(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Same as the liquid list, but filtered on the ForWater flag.
            cmbBox.DataSource = null;
            sql = "SELECT R.FluidName, Symbol, R.FluidID,L.Pc " +
                  "FROM FluidName_Ref R, FluidListName_L L " +
                  " WHERE R.Fluidid = L.Fluidid " +
                  "  AND L.ForWater = -1 " +
                  "  AND R.Languageid = " + clsGlobalVariables.objclsGlobalVariables.G_LanguageID;

            cmbBox.DataSource = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
            cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;

            cmbBox.ColumnHeaders = false;
            cmbBox.ColumnWidth = cmbBox.Width;

            cmbBox.DataMember = "FluidName";
            cmbBox.ValueMember = "FluidID";
            cmbBox.Splits[0].DisplayColumns["FluidID"].Visible = false;
            cmbBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Method to Populate Steam
        /// </summary>
        /// <param name="cmbBox">CmbBox Control refrence to be populated</param>
        private void popSteam(ref C1.Win.C1List.C1Combo cmbBox)
        {
            cmbBox.DataSource = null;
            // The steam and gas lists carry no Pc column, unlike the liquid, water and two-phase
            // lists.
            sql = "SELECT R.FluidName, Symbol, R.FluidID " +
                  "FROM FluidName_Ref R, FluidListName_L L " +
                  " WHERE R.Fluidid = L.Fluidid " +
                  "  AND L.ForSteam = -1 " +
                  "  AND R.Languageid = " + clsGlobalVariables.objclsGlobalVariables.G_LanguageID;

            cmbBox.DataSource = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
            cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;

            cmbBox.ColumnHeaders = false;
            cmbBox.ColumnWidth = cmbBox.Width;

            cmbBox.DataMember = "FluidName";
            cmbBox.ValueMember = "FluidID";
            cmbBox.Splits[0].DisplayColumns["FluidID"].Visible = false;
            cmbBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Method to populate Two Phase Liquid Names
        /// </summary>
        /// <param name="cmbBox">CmbBox Control refrence to be populated</param>
        private void popTwoPhseLiquidNames(ref C1.Win.C1List.C1Combo cmbBox)
        {
            cmbBox.DataSource = null;
            // Same as the liquid list, but filtered on the ForTwoPhase flag.
            sql = "SELECT R.FluidName, Symbol, R.FluidID,L.Pc " +
                  "FROM FluidName_Ref R, FluidListName_L L " +
                  "WHERE R.Fluidid = L.Fluidid " +
                  "AND L.ForTwoPhase = -1" +
                  " AND R.Languageid = " + clsGlobalVariables.objclsGlobalVariables.G_LanguageID;

            cmbBox.DataSource = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
            cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;

            cmbBox.ColumnHeaders = false;
            cmbBox.ColumnWidth = cmbBox.Width;

            cmbBox.DataMember = "FluidName";
            cmbBox.ValueMember = "FluidID";
            cmbBox.Splits[0].DisplayColumns["FluidID"].Visible = false;
            // Instead of taking the first row, this selects the fluid whose FluidID is 55.
            cmbBox.SelectedValue = 55;
        }

        /// <summary>
        /// Method to populate Gas names
        /// </summary>
        /// <param name="cmbBox">CmbBox Control refrence to be populated</param>
        private void popGasNames(ref C1.Win.C1List.C1Combo cmbBox)
        {
            cmbBox.DataSource = null;
            // Same as the steam list, but filtered on the ForGas flag, with no Pc column.
            sql = "SELECT R.FluidName, Symbol, R.FluidID " +
                  "FROM FluidName_Ref R, FluidListName_L L " +
                  " WHERE R.Fluidid = L.Fluidid " +
                  "  AND L.ForGas = -1" +
                  " AND R.Languageid = " + clsGlobalVariables.objclsGlobalVariables.G_LanguageID;

            cmbBox.DataSource = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
            cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;

            cmbBox.ColumnHeaders = false;
            cmbBox.ColumnWidth = cmbBox.Width;

            cmbBox.DataMember = "FluidName";
            cmbBox.ValueMember = "FluidID";
            cmbBox.Splits[0].DisplayColumns["FluidID"].Visible = false;
            cmbBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Method to Populate Inlet Pipe Schedule
        /// </summary>
        /// <param name="sizeValue">selected pipe size</param>
        /// <param name="cmbBox">CmbBox Control refrence to be populated</param>
        public void PopPipeInSch(int sizeValue, ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Clearing the source first means a failure in the try below leaves the list empty or
            // half set up, because the catch swallows every exception.
            cmbBox.DataSource = null;
            try
            {

                // Brand 3 combined with a metric size unit reads schedules from
                // PipingForRTKMetric_L. Every other case reads Piping_L. Both are ordered by that
                // table's Rank for the chosen valve size.
                if ((clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue != null) &&
                    (Convert.ToInt32(clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue) == 3) &&
                    (clsObjectClass.objfrmSizingSelection.cboSizeUOM != null) &&
                    (clsObjectClass.objfrmSizingSelection.cboSizeUOM.Text.Equals(clsGlobalVariables.objclsGlobalVariables.G_strMetric))
                    )
                {
                    sql = "SELECT PIPESCHEDULE_REF.SCHEDULE,PIPESCHEDULE_REF.SCHEDULEID " +
                          "FROM PipingForRTKMetric_L,PIPESCHEDULE_REF " +
                          "WHERE PipingForRTKMetric_L.PipeSchedid = PIPESCHEDULE_REF.SCHEDULEID " +
                          "AND PipingForRTKMetric_L.VALVESIZEID = " + sizeValue + " ORDER BY PipingForRTKMetric_L.Rank";


                }
                else
                {
                    sql = "SELECT PIPESCHEDULE_REF.SCHEDULE,PIPESCHEDULE_REF.SCHEDULEID " +
                          "FROM Piping_L,PIPESCHEDULE_REF " +
                          "WHERE Piping_L.PipeSchedid = PIPESCHEDULE_REF.SCHEDULEID " +
                          "AND Piping_L.VALVESIZEID = " + sizeValue + " ORDER BY Piping_L.Rank";

                }
                clsObjectClass.objfrmActuator.IsCallTextchange = true;
                cmbBox.DataSource = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                clsObjectClass.objfrmActuator.IsCallTextchange = false;
                cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;

                cmbBox.ColumnHeaders = false;
                cmbBox.ColumnWidth = cmbBox.Width;


                cmbBox.DataMember = "SCHEDULE";
                cmbBox.ValueMember = "SCHEDULEID";
                cmbBox.Splits[0].DisplayColumns["SCHEDULEID"].Visible = false;

                // The default schedule is picked in this order: "STD (40)", then "STD", then "40".
                // When none is found, nothing is selected.
                if (cmbBox.FindStringExact("STD (40)") != -1)
                {
                    cmbBox.SelectedIndex = cmbBox.FindStringExact("STD (40)");
                }
                else
                {
                    if (cmbBox.FindStringExact("STD") != -1)
                    {
                        cmbBox.SelectedIndex = cmbBox.FindStringExact("STD");
                    }
                    else
                    {
                        if (cmbBox.FindStringExact("40") != -1)
                        {
                            cmbBox.SelectedIndex = cmbBox.FindStringExact("40");
                        }
                    }
                }
            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Method to Populate Outlet Pipe Schedule
        /// </summary>
        /// <param name="sizeValue">selected pipe size</param>
        /// <param name="cmbBox">CmbBox Control refrence to be populated</param>
        public void PopPipeOutSch(int sizeValue, ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Mirrors PopPipeInSch for the outlet, with the same table choice and default order,
            // so a change to either schedule rule has to be made in both methods.
            cmbBox.DataSource = null;
            try
            {
                if ((clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue != null) &&
                    (Convert.ToInt32(clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue) == 3) &&
                       (clsObjectClass.objfrmSizingSelection.cboSizeUOM != null) &&
                    (clsObjectClass.objfrmSizingSelection.cboSizeUOM.Text.Equals(clsGlobalVariables.objclsGlobalVariables.G_strMetric))
                    )
                {
                    sql = "SELECT PIPESCHEDULE_REF.SCHEDULE,PIPESCHEDULE_REF.SCHEDULEID " +
                          "FROM PipingForRTKMetric_L,PIPESCHEDULE_REF " +
                          "WHERE PipingForRTKMetric_L.PipeSchedid = PIPESCHEDULE_REF.SCHEDULEID " +
                          "AND PipingForRTKMetric_L.VALVESIZEID = " + sizeValue + " ORDER BY PipingForRTKMetric_L.Rank";

                }
                else
                {
                    sql = "SELECT PIPESCHEDULE_REF.SCHEDULE,PIPESCHEDULE_REF.SCHEDULEID " +
                          "FROM Piping_L,PIPESCHEDULE_REF " +
                          "WHERE Piping_L.PipeSchedid = PIPESCHEDULE_REF.SCHEDULEID " +
                          "AND Piping_L.VALVESIZEID = " + sizeValue + " ORDER BY Piping_L.Rank";

                }
                clsObjectClass.objfrmActuator.IsCallTextchange = true;
                cmbBox.DataSource = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
                clsObjectClass.objfrmActuator.IsCallTextchange = false;
                cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;

                cmbBox.ColumnHeaders = false;
                cmbBox.ColumnWidth = cmbBox.Width;


                cmbBox.DataMember = "SCHEDULE";
                cmbBox.ValueMember = "SCHEDULEID";
                cmbBox.Splits[0].DisplayColumns["SCHEDULEID"].Visible = false;

                if (cmbBox.FindStringExact("STD (40)") != -1)
                {
                    cmbBox.SelectedIndex = cmbBox.FindStringExact("STD (40)");
                }
                else
                {
                    if (cmbBox.FindStringExact("STD") != -1)
                    {
                        cmbBox.SelectedIndex = cmbBox.FindStringExact("STD");
                    }
                    else
                    {
                        if (cmbBox.FindStringExact("40") != -1)
                        {
                            cmbBox.SelectedIndex = cmbBox.FindStringExact("40");
                        }

                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Method to Populate Gas Properties type
        /// </summary>
        /// <param name="cmbBox">CmbBox Control refrence to be populated</param>
        public void PopGasPropertiesType(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Loads every gas-properties type with no filter or ordering, and selects the first
            // one.
            cmbBox.DataSource = null;
            sql = "SELECT GasPropertiesType, GasPropertiesTypeID FROM GasPropertiesType_Ref";

            cmbBox.DataSource = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
            cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;

            cmbBox.ColumnHeaders = false;
            cmbBox.ColumnWidth = cmbBox.Width;

            cmbBox.DataMember = "GasPropertiesType";
            cmbBox.ValueMember = "GasPropertiesTypeID";
            cmbBox.Splits[0].DisplayColumns["GasPropertiesTypeID"].Visible = false;
            cmbBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Method to populate Pipeline insulation
        /// </summary>
        /// <param name="cmbBox">CmbBox Control refrence to be populated</param>
        public void PopPipeLineInsulation(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Loads every insulation option with no filter, hides the ID column and selects the
            // first row.
            sql = "";
            sql = "Select PipeInsulation, PipeInsulationId from PipeInsulation_Ref";

            cmbBox.DataSource = null;
            cmbBox.DataSource = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
            cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;

            cmbBox.ColumnHeaders = false;
            cmbBox.ColumnWidth = cmbBox.Width;

            cmbBox.DataMember = "PipeInsulation";
            cmbBox.ValueMember = "PipeInsulationId";
            cmbBox.Splits[0].DisplayColumns["PipeInsulationId"].Visible = false;
            cmbBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Method to populate thickness
        /// </summary>
        /// <param name="cmbBox">CmbBox Control refrence to be populated</param>
        public void PopThickness(ref C1.Win.C1List.C1Combo cmbBox)
        {
            // Loads every thickness option with no filter, hides the ID column and selects the
            // first row.
            sql = "";
            cmbBox.DataSource = null;
            sql = "Select Thickness, ThicknessId from Thickness_Ref";
            cmbBox.DataSource = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).DefaultView;
            cmbBox.DataMode = C1.Win.C1List.DataModeEnum.Normal;

            cmbBox.ColumnHeaders = false;
            cmbBox.ColumnWidth = cmbBox.Width;


            cmbBox.DataMember = "Thickness";
            cmbBox.ValueMember = "ThicknessId";
            cmbBox.Splits[0].DisplayColumns["ThicknessId"].Visible = false;
            cmbBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Method to fill In and out textbox control
        /// </summary>
        /// <param name="sizeVal">The selected pipe size  </param>
        /// <param name="schVal">The selected schedule  </param>
        /// <param name="txtOD">TextBox estimated OD  </param>
        /// <param name="txtwall">TextBox estimated wall thickness  </param>
        /// <param name="UOM">The unit of measurement  </param>
        public void txtPipeInOut(int sizeVal, int schVal, ref TextBox txtOD, ref TextBox txtwall, string UOM)
        {
            //if control is in populating UOM textbox is trying to bind.
            if (clsObjectClass.objfrmSizingSelection.bInPopUom)
                return;

            // The English unit always reads the inch columns of Piping_L, whatever the brand.
            // Other units read millimetre columns, from PipingForRTKMetric_L for brand 3 with a
            // metric size unit and from Piping_L otherwise.
            if (UOM.ToUpper().Equals("ENGLISH"))
            {
                sql = "SELECT DISTINCT Piping_L.PipeOD_IN,Piping_L.WALLTHICKNESS_IN " +
                      "FROM Piping_L,PIPESCHEDULE_REF WHERE Piping_L.PipeSchedid = PIPESCHEDULE_REF.SCHEDULEID " +
                      "AND Piping_L.VALVESIZEID = " + sizeVal + " AND Piping_L.PipeSchedid= " + schVal + "";

            }
            else
                if ((clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue != null) &&
                    (Convert.ToInt32(clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue) == 3) &&
                     (clsObjectClass.objfrmSizingSelection.cboSizeUOM != null) &&
                    (clsObjectClass.objfrmSizingSelection.cboSizeUOM.Text.Equals(clsGlobalVariables.objclsGlobalVariables.G_strMetric))
                    )
            {
                sql = "SELECT DISTINCT PipingForRTKMetric_L.PIPEOD_MM,PipingForRTKMetric_L.WALLTHICKNESS_MM " +
                      "FROM PipingForRTKMetric_L,PIPESCHEDULE_REF WHERE PipingForRTKMetric_L.PipeSchedid = PIPESCHEDULE_REF.SCHEDULEID " +
                      "AND PipingForRTKMetric_L.VALVESIZEID = " + sizeVal + " AND PipingForRTKMetric_L.PipeSchedid= " + schVal + "";
            }
            else
            {
                sql = "SELECT DISTINCT Piping_L.PIPEOD_MM,Piping_L.WALLTHICKNESS_MM " +
                      "FROM Piping_L,PIPESCHEDULE_REF WHERE Piping_L.PipeSchedid = PIPESCHEDULE_REF.SCHEDULEID " +
                      "AND Piping_L.VALVESIZEID = " + sizeVal + " AND Piping_L.PipeSchedid= " + schVal + "";
            }
            // Only the first row is used. Column 0 holds the OD and column 1 the wall thickness in
            // the chosen unit.
            DataTable dtsize = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).Copy();
            // When no row matches, both text boxes keep their current values.
            if (dtsize.Rows.Count > 0)
            {
                // Size 115 with schedule 30 refreshes only the OD. Other schedules of size 115
                // refresh only the OD, and other sizes with schedule 30 refresh only the wall.
                if (sizeVal == 115 || schVal != 30)
                {
                    // While editing a line item the text box must not be refreshed
                    if (clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0 && string.Equals(txtOD.Text, dtsize.Rows[0][0].ToString()))
                        txtOD.Text = String.Empty;
                    // Assigning the same text normally raises no TextChanged. So when no line item
                    // is open (G_iLineID 0) and the value is unchanged, the box is emptied first
                    // and this assignment still fires the event. Example: size 100 with schedule
                    // 40 passes both tests, so the OD and the wall are both set.
                    txtOD.Text = dtsize.Rows[0][0].ToString();
                }
                if (sizeVal != 115 || schVal == 30)
                {
                    // Size 115 with schedule 30 passes both this test and the OD test, so both
                    // boxes are set. Size 100 with schedule 30 sets only the wall.
                    txtwall.Text = dtsize.Rows[0][1].ToString();
                }
            }
            dtsize.Dispose();
            dtsize = null;
        }

        /// <summary>
        /// Method to check whether an attribute column is present in the reference data
        /// </summary>
        /// <param name="AttributeName">Attribute column name to be searched</param>
        /// <returns></returns>
        public bool isAttributePresent(string AttributeName)
        {
            // The match ignores case because both sides are upper-cased. The loop scans every row
            // even after a hit, and an empty reference table returns false.
            string sAttributeName = AttributeName.ToUpper();
            bool blnFound = false;
            for (int i = 0; i < clsAttributeInfo.dsRef.Tables[0].Rows.Count; i++)
            {
                if (clsAttributeInfo.dsRef.Tables[0].Rows[i]["AttributeColName"].ToString().ToUpper().Equals(sAttributeName))
                {
                    blnFound = true;
                }
            }
            if (blnFound)
            {
                return true;
            }
            return false;
        }

        #region Bodymaterial and temperature
        /// <summary>
        /// Method to validate selected temperature with in same attribute and with differnt attribute
        /// </summary>
        /// <param name="dtModel1">Data Table to be validated</param>
        /// <param name="Temperature">Temperature to be validated with</param>
        /// <param name="Pressure">Pressure to be validated with</param>
        /// <param name="CalculatedCV">CV to be validated with</param>
        /// <returns></returns>
        public DataTable AvailableModels(DataTable dtModel1, double Temperature, double Pressure, double CalculatedCV)
        {
            // Rounding to one decimal keeps the limit comparisons from failing on small conversion
            // differences.
            Temperature = Math.Round(Temperature, 1);
            Pressure = Math.Round(Pressure, 1);

            // The fluid type is the text shown in the service panel's combo. It is compared
            // case-sensitively with the English words "Water", "Liquid" and "Two-Phase".
            string sFluidType = clsObjectClass.objfrmSizingSelection.pnlService.Controls["cboFluidType"].Text;

            DataTable dtTempModel2 = dtModel1.Clone();
            // The largest pressure drop in psig, used only for the limits of models 17, 18, 22 and
            // 23.
            double dMaxDeltaPInPSIG = 0;
            if (clsObjectClass.objfrmSizingSelection.cboInletPressureUnit.DataSource != null)
            {
                if (clsObjectClass.objfrmSizingSelection.cboInletPressureUnit.SelectedValue != null)
                {
                    string sPressureUOM = clsObjectClass.objfrmSizingSelection.cboInletPressureUnit.SelectedValue.ToString();
                    QuaroDor.clsUnitsConversion objclsUnitsConverison = new clsUnitsConversion();
                    // Pressure drop limits are in psig, so any other inlet unit is converted
                    // first. When no unit list is bound, the drop stays at 0 and every drop limit
                    // passes.
                    if (sPressureUOM.ToUpper() != "PSI G")
                    {
                        // Only the text "PSI G" in any case counts as already psig. Every other
                        // unit is converted, and a unit with no space, such as "PSIG", is
                        // converted too.
                        dMaxDeltaPInPSIG = objclsUnitsConverison.ConvertPressureToPSIG(clsObjectClass.objfrmSizingSelection.maxDeltaP, sPressureUOM);
                    }
                    else
                    {
                        dMaxDeltaPInPSIG = clsObjectClass.objfrmSizingSelection.maxDeltaP;
                    }
                }
                else
                {
                    // With a unit list bound but no unit selected, the drop is used as entered,
                    // without conversion.
                    dMaxDeltaPInPSIG = clsObjectClass.objfrmSizingSelection.maxDeltaP;
                }
            }
            // The first pass filters on fluid and pressure drop only. The "Initial Calculation"
            // row (ID 0) falls through to the final branch and is kept.
            foreach (DataRow dr in dtModel1.Rows)
            {
                // Models 14, 15 and 16 are offered only for Water.
                if (Convert.ToInt32(dr["ValveModelID"]) == 14 || Convert.ToInt32(dr["ValveModelID"]) == 15 || Convert.ToInt32(dr["ValveModelID"]) == 16)
                {
                    if (sFluidType == "Water")
                    {
                        dtTempModel2.ImportRow(dr);   // SIZ-165 Posibility to select fluid listname for Water
                    }
                }
                else if (Convert.ToInt32(dr["ValveModelID"]) == 17)
                {
                    // With brand 3 and a fluid other than water, liquid or two-phase, model 17 is
                    // kept. The liquid branch below keeps it up to 1015.267 psig of pressure drop.
                    if (sFluidType != "Water" && sFluidType != "Liquid" && sFluidType != "Two-Phase")
                    {
                        if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 && Convert.ToInt32(dr["ValveModelID"]) != 9)
                        {
                            dtTempModel2.ImportRow(dr);

                        }

                    }
                    else
                        if ((sFluidType == "Water" || sFluidType == "Liquid" || sFluidType == "Two-Phase") && dMaxDeltaPInPSIG <= 1015.267)
                    {
                        // Example: with Liquid and a drop of 1100 psig, model 17 is dropped. With
                        // Gas under a brand other than 3, it is dropped as well.
                        if (Convert.ToInt32(dr["ValveModelID"]) == 17)
                        {
                            dtTempModel2.ImportRow(dr);
                        }
                    }
                }
                else if (Convert.ToInt32(dr["ValveModelID"]) == 18)
                {
                    // Model 18 is kept only while the maximum pressure drop, in psig, is at most
                    // 145.038, which is 10 bar.
                    if (dMaxDeltaPInPSIG <= 145.038)
                    {
                        // Example: a drop of 150 psig removes model 18, while 145 keeps it.
                        dtTempModel2.ImportRow(dr);
                    }
                }
                else if (Convert.ToInt32(dr["ValveModelID"]) == 22 || Convert.ToInt32(dr["ValveModelID"]) == 23)
                {
                    // Models 22 and 23 are kept only up to 580.16 psig of pressure drop, which is
                    // 40 bar.
                    if (dMaxDeltaPInPSIG <= 580.16)
                    {
                        dtTempModel2.ImportRow(dr);
                    }
                }
                else
                {
                    // Every other model is kept unless its name is exactly "2-Way (Heavy Duty)".
                    if (dr["ValveModel"].ToString() != "2-Way (Heavy Duty)")
                    {
                        dtTempModel2.ImportRow(dr);
                    }
                }
            }
            string sMaterialTableName = string.Empty;
            double dModelCVMax = 0;
            double dModelTempMax = 0;
            double dModelTempMin = 0;
            double dMaterialTempMax = 0;
            double dMaterialTempMin = 0;
            string ANSIField = string.Empty;
            bool blnAvailable = false;
            // Receives the models that pass the second pass, which checks materials, pressure
            // ratings, Cv and model temperature.
            DataTable dtModelTemp = new DataTable();
            dtModelTemp = dtTempModel2.Clone();
            // Reused for every model and cleared at the start of each one, so it only ever holds
            // the materials of the current model.
            ArrayList alMaterials = new ArrayList();
            try
            {
                if (dtTempModel2.Rows.Count > 0)
                {

                    foreach (DataRow dr in dtTempModel2.Rows)
                    {
                        // Column 1 holds ValveModelID. The "Initial Calculation" row that
                        // PopValveModel puts in with ID 0 is always kept.
                        if (Convert.ToInt32(dr[1].ToString()) == 0)
                        {
                            dtModelTemp.ImportRow(dr);
                        }
                        else
                        {
                            // Reset for each model, so a result from the previous model cannot
                            // carry over.
                            blnAvailable = false;
                            Material objclsMaterials;
                            alMaterials.Clear();
                            cmd = new OleDbCommand();
                            cmd.CommandType = CommandType.Text;
                            cmd.Connection = clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput;
                            // Brands 1 and 5, and brand 3 except models 15, 16, 17, 18, 26 and 27,
                            // list the model's body materials through NondependentAttr attribute
                            // 45. Brand 2 uses MatlConstn_Ref through attribute 101, except for
                            // model 9.
                            if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1
                                || clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 5
                                || (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 && Convert.ToInt32(dr["ValveModelID"]) != 15
                                 && Convert.ToInt32(dr["ValveModelID"]) != 16 && Convert.ToInt32(dr["ValveModelID"]) != 17
                                 && Convert.ToInt32(dr["ValveModelID"]) != 26 && Convert.ToInt32(dr["ValveModelID"]) != 27 && Convert.ToInt32(dr["ValveModelID"]) != 18)
                               )
                            {
                                // The IN subquery keeps only materials linked to this model in the
                                // current language. The join then returns one row per MaterialANSI
                                // entry of the same model, so a material can appear more than
                                // once.
                                sql = "SELECT BodyMaterial_Ref.BodyMaterialID, BodyMaterial_Ref.MaterialTableName, " +
                                                  "MaterialANSI.MAXANSIField, MaterialANSI.MAXANSI, MaterialANSI.MinTemp, " +
                                                               "MaterialANSI.MaxTemp  " +
                                                        "FROM MaterialANSI, BodyMaterial_Ref " +
                                                        "WHERE BodyMaterial_Ref.BodyMaterialID IN (SELECT DISTINCT InnerTable.BodyMaterialID " +
                                                        "FROM Bodymaterial_Ref as InnerTable " +
                                                        "WHERE  InnerTable.BodyMaterialid IN " +
                                                        " (SELECT NondependentAttr.AttrValueID FROM NondependentAttr WHERE NondependentAttr.valvemodelid =" + dr[1].ToString() + "" +
                                                        " AND NondependentAttr.attributeid = 45) " +
                                                        " AND languageid = " + clsGlobalVariables.objclsGlobalVariables.G_LanguageID + " ) " +
                                                        " AND BodyMaterial_Ref.BodyMaterialID = MaterialANSI.BodyMaterialID " +
                                                        " AND MaterialANSI.ValveModelid = " + dr[1].ToString();

                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2 &&
                                     Convert.ToInt32(dr["ValveModelID"]) != 9)
                            {
                                // The ID is aliased to BodyMaterialID so that the reader below
                                // reads the same column names whichever table supplied the
                                // material.
                                sql = "SELECT MatlConstn_Ref.MatlConstnID AS BodyMaterialID, MatlConstn_Ref.MaterialTableName, " +
                                     "MaterialANSI.MAXANSIField, MaterialANSI.MAXANSI, MaterialANSI.MinTemp, " +
                                     "MaterialANSI.MaxTemp  " +
                                     "FROM MaterialANSI, MatlConstn_Ref " +
                                     "WHERE MatlConstn_Ref.MatlConstnID IN (SELECT DISTINCT InnerTable.MatlConstnID " +
                                     "FROM MatlConstn_Ref as InnerTable " +
                                     "WHERE  InnerTable.MatlConstnID IN " +
                                     " (SELECT NondependentAttr.AttrValueID FROM NondependentAttr WHERE NondependentAttr.valvemodelid =" + dr[1].ToString() + "" +
                                     " AND NondependentAttr.attributeid = 101) " +
                                     " AND languageid = " + clsGlobalVariables.objclsGlobalVariables.G_LanguageID + " ) " +
                                     " AND MatlConstn_Ref.MatlConstnID = MaterialANSI.BodyMaterialID " +
                                     " AND MaterialANSI.ValveModelid = " + dr[1].ToString();
                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2 &&
                                     Convert.ToInt32(dr["ValveModelID"]) == 9)
                            {
                                sql = "SELECT BodyMaterial_Ref.BodyMaterialID, BodyMaterial_Ref.MaterialTableName, " +
                                                  "MaterialANSI.MAXANSIField, MaterialANSI.MAXANSI, MaterialANSI.MinTemp, " +
                                                               "MaterialANSI.MaxTemp  " +
                                                        "FROM MaterialANSI, BodyMaterial_Ref " +
                                                        "WHERE BodyMaterial_Ref.BodyMaterialID IN (SELECT DISTINCT InnerTable.BodyMaterialID " +
                                                        "FROM Bodymaterial_Ref as InnerTable " +
                                                        "WHERE  InnerTable.BodyMaterialid IN " +
                                                        " (SELECT NondependentAttr.AttrValueID FROM NondependentAttr WHERE NondependentAttr.valvemodelid =" + dr[1].ToString() + "" +
                                                        " AND NondependentAttr.attributeid = 45) " +
                                                        " AND languageid = " + clsGlobalVariables.objclsGlobalVariables.G_LanguageID + " ) " +
                                                        " AND BodyMaterial_Ref.BodyMaterialID = MaterialANSI.BodyMaterialID " +
                                                        " AND MaterialANSI.ValveModelid = " + dr[1].ToString();

                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                            {
                                if (Convert.ToInt32(dr["ValveModelID"]) == 15 || Convert.ToInt32(dr["ValveModelID"]) == 16 || Convert.ToInt32(dr["ValveModelID"]) == 17
                                  || Convert.ToInt32(dr["ValveModelID"]) == 26 || Convert.ToInt32(dr["ValveModelID"]) == 27 || Convert.ToInt32(dr["ValveModelID"]) == 18
                                   )
                                {
                                    // Lists materials from BodyMaterial_L whose MaterialANSI row
                                    // has MAXANSI 300, without tying MaterialANSI to this model.
                                    // The branch that follows bypasses this reader.
                                    sql = "SELECT DISTINCT BodyMaterial_Ref.BodyMaterialID, BodyMaterial_Ref.MaterialTableName, " +
                                       "MaterialANSI.MAXANSIField, MaterialANSI.MAXANSI, MaterialANSI.MinTemp, " +
                                                    "MaterialANSI.MaxTemp  " +
                                            "FROM MaterialANSI, BodyMaterial_Ref " +
                                            "WHERE  BodyMaterial_Ref.BodyMaterialID = MaterialANSI.BodyMaterialID AND MaterialANSI.MAXANSI=300" +
                                            " AND BodyMaterial_Ref.BodyMaterialID IN (SELECT BodyMaterial_L.BodyMaterialID FROM BodyMaterial_L " +
                                                        " WHERE BodyMaterial_L.valvemodelid =" + dr[1].ToString() + ")";

                                }
                                else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 6)
                                {
                                    sql = "SELECT BodyMaterial_Ref.BodyMaterialID, BodyMaterial_Ref.MaterialTableName, " +
                                              "MaterialANSI.MAXANSIField, MaterialANSI.MAXANSI, MaterialANSI.MinTemp, " +
                                               "MaterialANSI.MaxTemp  " +
                                              "FROM MaterialANSI, BodyMaterial_Ref " +
                                              "WHERE  BodyMaterial_Ref.BodyMaterialID = MaterialANSI.BodyMaterialID " +
                                              " AND MaterialANSI.ValveModelid = " + dr[1].ToString();
                                }
                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 6)
                            {
                                // Brand 6 takes every material that has a MaterialANSI row for
                                // this model, with no NondependentAttr filter.
                                sql = "SELECT BodyMaterial_Ref.BodyMaterialID, BodyMaterial_Ref.MaterialTableName, " +
                                          "MaterialANSI.MAXANSIField, MaterialANSI.MAXANSI, MaterialANSI.MinTemp, " +
                                           "MaterialANSI.MaxTemp  " +
                                          "FROM MaterialANSI, BodyMaterial_Ref " +
                                          "WHERE  BodyMaterial_Ref.BodyMaterialID = MaterialANSI.BodyMaterialID " +
                                          " AND MaterialANSI.ValveModelid = " + dr[1].ToString();
                            }

                            cmd.CommandText = sql;
                            // A reader is opened on every path. The special brand 3 path closes it
                            // unread.
                            OleDbDataReader dr2 = cmd.ExecuteReader();
                            // For brand 3 with models 15, 16, 17, 18, 26 or 27, the model is kept
                            // when at least one material from BodyMaterial_L passes
                            // AvailableMaterials and the model's MaxCV covers the calculated Cv.
                            // The reader opened above is not read on this path.
                            if ((clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 &&
                                 (Convert.ToInt32(dr["ValveModelID"]) == 15 || Convert.ToInt32(dr["ValveModelID"]) == 16 || Convert.ToInt32(dr["ValveModelID"]) == 17
                                    || Convert.ToInt32(dr["ValveModelID"]) == 18 || Convert.ToInt32(dr["ValveModelID"]) == 27 || Convert.ToInt32(dr["ValveModelID"]) == 26))
                               )
                            {
                                dr2.Close();
                                DataTable dtMaterials1 = new DataTable();
                                sql = "SELECT BodyMaterial_L.BodyMaterialID FROM BodyMaterial_L " +
                                                        " WHERE BodyMaterial_L.valvemodelid =" + dr[1].ToString() + "";
                                dtMaterials1 = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                                // AvailableMaterials overwrites sql and cmd and leaves cmd null.
                                // The model ID passes through Convert.ToInt16, so IDs above 32767
                                // would throw.
                                dtMaterials1 = AvailableMaterials(dtMaterials1, Convert.ToInt16(dr[1]), Temperature, Pressure);
                                // MaxCV must hold a number for every real model. A blank value
                                // throws, and the catch below ends the scan for all later models.
                                dModelCVMax = Convert.ToDouble(dr["MaxCV"].ToString());
                                if (dtMaterials1.Rows.Count > 0 && dModelCVMax >= CalculatedCV)
                                {
                                    dtModelTemp.ImportRow(dr);
                                }
                                // Skips the material loop and the Dispose at the end of the row;
                                // the reader was already closed above.
                                continue;
                            }
                            else
                                while (dr2.Read())
                                {
                                    // Unlike AvailableMaterials, a blank MinTemp or MaxTemp here
                                    // throws and ends the whole scan through the outer catch.
                                    objclsMaterials = new Material();
                                    objclsMaterials.MaterialTableName = dr2["MaterialTablename"].ToString();
                                    objclsMaterials.BodyMaterialId = Convert.ToInt32(dr2["BodyMaterialID"].ToString());
                                    objclsMaterials.MaxANSIField = dr2["MaxANSIField"].ToString();
                                    objclsMaterials.MaxANSI = Convert.ToInt32(dr2["MaxANSI"].ToString());
                                    objclsMaterials.MaterialMinTemp = Convert.ToDouble(dr2["MinTemp"].ToString());
                                    objclsMaterials.MaterialMaxTemp = Convert.ToDouble(dr2["MaxTemp"].ToString());
                                    alMaterials.Add(objclsMaterials);
                                    objclsMaterials = null;
                                }
                            dr2.Close();
                            for (int i = 0; i < alMaterials.Count; i++)
                            {
                                sMaterialTableName = ((Material)(alMaterials[i])).MaterialTableName;
                                // The model limits come from the PopValveModel columns MaxCV,
                                // MaxTemp and MinTemp, and they hold the same values for every
                                // material of the model.
                                dModelCVMax = Convert.ToDouble(dr["MaxCV"].ToString());
                                dModelTempMax = Convert.ToDouble(dr["MaxTemp"].ToString());
                                dModelTempMin = Convert.ToDouble(dr["MinTemp"].ToString());
                                dMaterialTempMax = ((Material)(alMaterials[i])).MaterialMaxTemp;
                                dMaterialTempMin = ((Material)(alMaterials[i])).MaterialMinTemp;
                                ANSIField = ((Material)(alMaterials[i])).MaxANSIField;
                                int iANSI = (int)((Material)(alMaterials[i])).MaxANSI;


                                if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 3 || Convert.ToInt32(dr["ValveModelID"]) == 9)
                                {
                                    // Example: a material rated -20..800 under a model limited to
                                    // -20..650 passes the material range at 700, but the model
                                    // maximum of 650 then rejects it.
                                    if ((Temperature >= dMaterialTempMin) && (Temperature <= dMaterialTempMax))
                                    {
                                        // Brands other than 3, and model 9, must fall inside the
                                        // material temperature range, the interpolated pressure
                                        // rating, the model Cv and the model temperature range.
                                        if (InterploateTemperature(Temperature, sMaterialTableName, ANSIField, Pressure) && dModelCVMax >= CalculatedCV && Temperature >= dModelTempMin && Temperature <= dModelTempMax)
                                        {
                                            blnAvailable = true;
                                        }
                                    }
                                    else
                                    {
                                        // A material outside its own range only sets the flag
                                        // false, and the loop moves on to the next material.
                                        blnAvailable = false;
                                    }

                                }
                                else
                                {
                                    // For brand 3 the material temperature range is not checked
                                    // here; the rating lookup and the model limits decide.
                                    if (InterploateTemperature(Temperature, sMaterialTableName, ANSIField, Pressure) && dModelCVMax >= CalculatedCV && Temperature >= dModelTempMin && Temperature <= dModelTempMax)
                                    {
                                        blnAvailable = true;
                                    }
                                    else
                                    {
                                        blnAvailable = false;
                                    }
                                }
                                // One material that fits is enough to keep the model, so the scan
                                // stops at the first one.
                                if (blnAvailable)
                                {
                                    break;
                                }
                            }
                            if (blnAvailable)
                            {
                                // The model row goes into the result once, however many of its
                                // materials fit.
                                dtModelTemp.ImportRow(dr);
                            }
                            dr2.Dispose();
                        }
                    }
                    // With only the "Initial Calculation" row no command was made.
                    if (cmd != null)
                        cmd.Dispose();
                }
            }
            catch (Exception ex)
            {
                // The result holds only the models accepted up to the point of failure.
                frmMsgBox.Show(ex.Message + " AvailableModels", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            alMaterials.Clear();
            alMaterials = null;
            return dtModelTemp;
        }
        

        #region Material Temperature/Prerssure

        /// <summary>
        /// Method to validate BodyMaterial with respect to Temerature and Preesure
        /// </summary>
        /// <param name="dtMaterial"> Material datatbale to be validated  </param>
        /// <param name="ValveModelID">Selected valve model ID</param>
        /// <param name="Temperature">Temperarture to be valodated With</param>
        /// <param name="Pressure">Pressure to be validated With</param>
        /// <returns></returns>
        public DataTable AvailableMaterials(DataTable dtMaterial, int ValveModelID, double Temperature, double Pressure)
        {
            // The input rows must carry BodyMaterialID for brands 1, 3, 5 and 6 and for brand 2
            // with model 9, and MatlConstnID for brand 2 with any other model.
            Temperature = Math.Round(Temperature, 1);
            Pressure = Math.Round(Pressure, 1);
            string sMaterialTableName = string.Empty;
            string ANSIField = string.Empty;
            double dMaterialTempMax = 0;
            double dMaterialTempMin = 0;
            bool blnAvailable = false;
            DataTable dtModel1 = new DataTable();
            OleDbDataReader dr2 = null;
            dtModel1 = dtMaterial.Clone();

            if (dtMaterial.Rows.Count > 0)
            {
                foreach (DataRow dr in dtMaterial.Rows)
                {
                    // Each material is checked inside its own try, so a failing query or
                    // conversion drops only that material and the loop goes on.
                    try
                    {
                        // All per-material values are reset here. A material with no MaterialANSI
                        // row for this model is therefore checked with an empty table name and
                        // limits of 0.
                        blnAvailable = false;
                        sMaterialTableName = string.Empty;
                        ANSIField = string.Empty;
                        dMaterialTempMax = 0;
                        dMaterialTempMin = 0;
                        // Models 1 and 2 always accept material 105 without any rating check.
                        if ((ValveModelID == 1 || ValveModelID == 2) && dr["BodyMaterialID"].ToString() == "105")
                        {
                            dtModel1.ImportRow(dr);
                            continue;
                        }

                        if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1
                        || clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 6
                          || clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3
                          || clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 5
                          )
                        {
                            sql = " SELECT BodyMaterial, MaterialTableName, MaxANSI, MaxANSIField, MaxTemp, MinTemp" +
                                  " FROM   BodyMaterial_Ref, MaterialANSI " +
                                  " WHERE  BodyMaterial_Ref.BodyMaterialID = " + dr["BodyMaterialID"].ToString() +
                                  "  AND    BodyMaterial_Ref.BodyMaterialID = MaterialANSI.BodyMaterialID " +
                                  "  AND    Materialansi.valveModelid = " + ValveModelID;

                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2 &&
                                 ValveModelID != 9)
                        {
                            sql = " SELECT MatlConstn AS BodyMaterial, MaterialTableName, MaxANSI, MaxANSIField, MaxTemp, MinTemp" +
                                     " FROM   MatlConstn_Ref, MaterialANSI " +
                                     " WHERE  MatlConstn_Ref.MatlConstnID = " + dr["MatlConstnID"].ToString() +
                                     "  AND    MatlConstn_Ref.MatlConstnID = MaterialANSI.BodyMaterialID " +
                                     "  AND    Materialansi.valveModelid = " + ValveModelID;

                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2 &&
                                 ValveModelID == 9)
                        {
                            sql = " SELECT BodyMaterial, MaterialTableName, MaxANSI, MaxANSIField, MaxTemp, MinTemp" +
                                  " FROM   BodyMaterial_Ref, MaterialANSI " +
                                  " WHERE  BodyMaterial_Ref.BodyMaterialID = " + dr["BodyMaterialID"].ToString() +
                                  "  AND    BodyMaterial_Ref.BodyMaterialID = MaterialANSI.BodyMaterialID " +
                                  "  AND    Materialansi.valveModelid = " + ValveModelID;

                        }
                        cmd = new OleDbCommand();
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = sql;
                        cmd.Connection = clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput;
                        dr2 = cmd.ExecuteReader();
                        // When several MaterialANSI rows match, the values from the last row read
                        // are the ones used.
                        while (dr2.Read())
                        {
                            sMaterialTableName = dr2["MaterialTableName"].ToString();
                            ANSIField = dr2["MaxANSIField"].ToString();
                            Int32 iANSI = Convert.ToInt32(dr2["MaxANSI"].ToString());
                            // Empty temperature limits leave the value at 0, since these
                            // variables are reset for each material row.
                            if (!string.IsNullOrEmpty(dr2["MaxTemp"].ToString()))
                            {
                                dMaterialTempMax = Convert.ToDouble(dr2["MaxTemp"].ToString());

                            }
                            if (!string.IsNullOrEmpty(dr2["MinTemp"].ToString()))
                            {
                                dMaterialTempMin = Convert.ToDouble(dr2["MinTemp"].ToString());

                            }
                        }
                        dr2.Close();
                        // check for the temperature with in material temp range
                        if (InterploateTemperature(Temperature, sMaterialTableName, ANSIField, Pressure) && (Temperature >= dMaterialTempMin && Temperature <= dMaterialTempMax))
                        {

                            // Both checks must pass. For example, a material rated -20..800 fails
                            // at 900 whatever the pressure, and at 300 it still needs the pressure
                            // to be within its interpolated rating.
                            blnAvailable = true;
                        }
                        if (blnAvailable)
                        {
                            dtModel1.ImportRow(dr);
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
                // Only the last reader and command are disposed here. cmd is set to null, and
                // AvailableModels sees that null after this call returns.
                if (dr2 != null)
                    dr2.Dispose();
                dr2 = null;
                if (cmd != null)
                    cmd.Dispose();
                cmd = null;
            }
            return dtModel1;
        }
        #endregion
        #endregion

        #region -- Trim Chars

        /// <summary>
        /// Method to avail Trim charecteristics
        /// </summary>
        /// <param name="dTblTrimChars">DataTable to be avaialble</param>
        /// <param name="piValveModelID">Selected Valve Model ID</param>
        /// <param name="psFluidType">Selected Fluid Type</param>
        /// <returns></returns>
        public DataTable AvailableTrimChars(DataTable dTblTrimChars, int piValveModelID, String psFluidType)
        {
            // For model 6, using upper-case comparison: Gas drops 109 and keeps 107, Liquid or
            // Water keeps 109 and drops 107, and any other fluid such as Steam drops both. Every
            // other trim characteristic passes.
            DataTable dtAvailTrimChrs = new DataTable();
            try
            {
                dtAvailTrimChrs = dTblTrimChars.Clone();

                if (piValveModelID == 6)
                {
                    // TrimCharID 109 only for liquid or water, 107 only for gas
                    foreach (DataRow dr in dTblTrimChars.Rows)
                    {
                        // Convert.ToInt16 throws on a blank or non-numeric TrimCharID. The catch
                        // then returns the rows imported before the failure.
                        if (Convert.ToInt16(dr["TrimCharID"].ToString()) != 109 || psFluidType.ToUpper() == "LIQUID" || psFluidType.ToUpper() == "WATER")
                        {
                            if (Convert.ToInt16(dr["TrimCharID"].ToString()) != 107 || psFluidType.ToUpper() == "GAS")
                            {
                                dtAvailTrimChrs.ImportRow(dr);
                            }
                        }
                    }
                    return dtAvailTrimChrs;

                }
                else
                {
                    dtAvailTrimChrs = null;
                    // For other models the caller's own table is returned, not a copy, so changes
                    // to the result also change the input.
                    return dTblTrimChars;
                }
            }
            catch (Exception)
            {

            }
            return dtAvailTrimChrs;
        }
        #endregion

        #region ANSI
        /// <summary>
        /// Method to validate the ratings available for a body material
        /// </summary>
        /// <param name="dtANSI">Ratings to be validated</param>
        /// <param name="ValveModelID">Selected valve model ID</param>
        /// <param name="RatingStdID">Selected rating standard ID</param>
        /// <param name="BodyMaterialID">Selected body material ID</param>
        /// <param name="Temperature">Temperature to be validated with</param>
        /// <param name="Pressure">Pressure to be validated with</param>
        /// <returns></returns>
        public DataTable AvailableANSI(DataTable dtANSI, int ValveModelID, int RatingStdID, Int32 BodyMaterialID, double Temperature, double Pressure)
        {
            // Rounded to one decimal, as in the other filters, before any rating lookup.
            Temperature = Math.Round(Temperature, 1);
            Pressure = Math.Round(Pressure, 1);
            string sMaterialTableName = string.Empty;
            string RatingName = string.Empty;
            string ANSIField = string.Empty;
            bool blnAvailable = false;
            OleDbDataReader dr;
            ArrayList alANSIField = new ArrayList();

            DataTable dtAvailableANSI = new DataTable();
            // For these models, material 105 returns the caller's input table itself, unfiltered.
            if (ValveModelID == 1 || ValveModelID == 2 || ValveModelID == 26 || ValveModelID == 27 || ValveModelID == 25)
            {
                // For these models, material 105 bypasses rating filtering and gets every rating.
                if (BodyMaterialID == 105)
                {
                    alANSIField = null;
                    dtAvailableANSI.Dispose();
                    dtAvailableANSI = null;
                    dr = null;
                    return dtANSI;
                }
            }
            dtAvailableANSI = dtANSI.Clone();
            // Model 0, the initial calculation, is not filtered.
            if (ValveModelID == 0)
            {
                alANSIField = null;
                dtAvailableANSI.Dispose();
                dtAvailableANSI = null;
                dr = null;
                return dtANSI;
            }
            try
            {
                // Only MaterialTableName is used from this query, and when several rows match, the
                // last one read wins.
                if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1
                    || clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3
                      || clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 6
                      || clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 5
                     )
                {
                    sql = "SELECT BodyMaterial, MaterialTableName, MaxANSI, MaxANSIField " +
                         " FROM BodyMaterial_Ref, MaterialANSI" +
                         " WHERE BodyMaterial_Ref.BodyMaterialID = " + BodyMaterialID +
                         "  AND BodyMaterial_Ref.BodyMaterialID = MaterialANSI.BodyMaterialID" +
                         "  AND MaterialANSI.valveModelid = " + ValveModelID;

                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2 &&
                         ValveModelID != 9)
                {
                    sql = "SELECT MatlConstn, MaterialTableName, MaxANSI, MaxANSIField " +
                        " FROM MatlConstn_Ref, MaterialANSI" +
                        " WHERE MatlConstn_Ref.MatlConstnID = " + BodyMaterialID +
                        "  AND MatlConstn_Ref.MatlConstnID = MaterialANSI.BodyMaterialID" +
                        "  AND MaterialANSI.valveModelid = " + ValveModelID;

                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2 &&
                         ValveModelID == 9)
                {
                    sql = "SELECT BodyMaterial, MaterialTableName, MaxANSI, MaxANSIField " +
                         " FROM BodyMaterial_Ref, MaterialANSI" +
                         " WHERE BodyMaterial_Ref.BodyMaterialID = " + BodyMaterialID +
                         "  AND BodyMaterial_Ref.BodyMaterialID = MaterialANSI.BodyMaterialID" +
                         "  AND MaterialANSI.valveModelid = " + ValveModelID;

                }
                cmd = new OleDbCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                cmd.Connection = clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    sMaterialTableName = dr["MaterialTableName"].ToString();

                }
                dr.Close();
                cmd.Dispose();

                // The ANSI column names are rebuilt for each rating row, and alANSIField is
                // cleared first so that they never mix between rows.
                foreach (DataRow row in dtANSI.Rows)
                {
                    int intANSI = 0;
                    blnAvailable = false;
                    alANSIField.Clear();
                    // Substring(3) throws when the rating text is shorter than three characters.
                    // The outer catch then returns whatever was imported so far and ends the loop.
                    if (RatingStdID == 102)//DIN - ANSI
                    {
                        // A DIN rating name loses its first three characters, and the rest is
                        // mapped through ANSI_DIN to one or more ANSI column names.
                        RatingName = row["Rating"].ToString().Substring(3);
                        sql = "SELECT ANSI FROM ANSI_DIN WHERE DIN = ?";
                        cmd = new OleDbCommand();
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = sql;
                        cmd.Connection = clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput;
                        // OleDb binds "?" placeholders by position, so this one parameter fills
                        // the only placeholder whatever its name.
                        cmd.Parameters.AddWithValue("@DIN", RatingName);
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            // Each mapped value gets the "ANSI" prefix; a mapped value of 300, for
                            // example, becomes "ANSI300".
                            RatingName = "ANSI" + dr["ANSI"].ToString();
                            alANSIField.Add(RatingName);
                        }
                        dr.Close();
                        cmd.Dispose();

                    }
                    else if (RatingStdID == 101)
                    {
                        // Example: a rating of "600" becomes "ANSI600". For a standard other than
                        // 101 or 102, no name is added and the list stays empty.
                        RatingName = "ANSI" + row["Rating"].ToString();
                        RatingName = GetStandardRatingName(RatingName);
                        alANSIField.Add(RatingName);
                    }


                    // When a DIN rating maps to several ANSI columns, the first one that exists
                    // and passes the interpolation is enough to keep the row.
                    if (alANSIField.Count > 1)//Testing for multiple rating in sourced attr, as in (250)SPL (250),Temp
                    {
                        while (intANSI < alANSIField.Count)
                        {
                            // Fetches one row only to learn which rating columns exist for this
                            // material group. The query runs again on every pass of the loop.
                            sql = "SELECT Top 1 *  FROM MaterialPressureRating WHERE GroupName = '" + sMaterialTableName.Replace("'", "''") + "'";
                            DataTable dtPressureRating = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                            // ANSI4000PSIG has no column of its own, so it is checked against the
                            // ANSI1600 column.
                            if (dtPressureRating.Columns.Contains(alANSIField[intANSI].ToString()) || (alANSIField[intANSI].ToString().ToUpper() == "ANSI4000PSIG" && dtPressureRating.Columns.Contains("ANSI1600")))
                            {
                                string strAnsiColName = String.Empty;
                                // The substitute column is also the one passed to the
                                // interpolation, so ANSI4000PSIG is judged by the ANSI1600
                                // ratings.
                                if (alANSIField[intANSI].ToString().ToUpper() == "ANSI4000PSIG") strAnsiColName = "ANSI1600";
                                else strAnsiColName = alANSIField[intANSI].ToString();

                                if (InterploateTemperature(Temperature, sMaterialTableName, strAnsiColName, Pressure))
                                {
                                    dtAvailableANSI.ImportRow(row);
                                    blnAvailable = true;
                                    break;
                                }
                            }

                            intANSI++;
                            dtPressureRating.Dispose();
                            dtPressureRating = null;
                        }
                    }
                    else
                        if (alANSIField.Count == 1)
                        {
                            sql = "SELECT Top 1 *  FROM MaterialPressureRating WHERE GroupName = '" + sMaterialTableName.Replace("'", "''") + "'";
                            DataTable dtPressureRating = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                            if (dtPressureRating.Columns.Contains(alANSIField[intANSI].ToString()) || (alANSIField[intANSI].ToString().ToUpper() == "ANSI4000PSIG" && dtPressureRating.Columns.Contains("ANSI1600")))
                            {
                                if (alANSIField[intANSI].ToString().ToUpper() == "ANSI4000PSIG")
                                {
                                    // In the single-rating case an empty material table name also
                                    // rejects the row.
                                    if (sMaterialTableName != "" && InterploateTemperature(Temperature, sMaterialTableName, "ANSI1600", Pressure))
                                        dtAvailableANSI.ImportRow(row);
                                }
                                else
                                {
                                    if (sMaterialTableName != "" && InterploateTemperature(Temperature, sMaterialTableName, alANSIField[intANSI].ToString(), Pressure))
                                        dtAvailableANSI.ImportRow(row);
                                }
                            }
                        }
                        else //if none in ANSI_DIN| All in Category
                        {
                            // With no rating mapped, the whole input table is returned unfiltered
                            // and the loop ends.
                            dtAvailableANSI = dtANSI;
                            // For a standard other than 101 and 102 the list is always empty, so
                            // the first row already takes this path and every rating is returned.
                            break;
                        }
                }
                dr.Close();

            }
            catch (Exception)
            {
            }
            Console.Write(blnAvailable);
            alANSIField.Clear();
            dr = null;
            alANSIField = null;
            return dtAvailableANSI;
        }

        /// <summary>
        /// Method to check the pressure against the rating interpolated at the given temperature
        /// </summary>
        /// <param name="dTemperature">Temperature to be interpolated at</param>
        /// <param name="sMaterialTableName">Material group name</param>
        /// <param name="sANSI">Rating column name</param>
        /// <param name="dPressure">Pressure to be validated</param>
        /// <returns></returns>
        public bool InterploateTemperature(double dTemperature, string sMaterialTableName, string sANSI, double dPressure)
        {
            // Returns true when dPressure is at or below the rating of column sANSI for the
            // material group, interpolated at dTemperature.
            DataTable dtLower = null;
            DataTable dtUpper = null;
            string sQuery = string.Empty;
            double dLowerTemp = 0;
            double dLowerPressure = 0;
            double dUpperTemp = 0;
            double dUpperPressure = 0;
            double dAllowedPressure = 0;
            try
            {
                // Finds the nearest rating row at or below the temperature and the nearest at or
                // above it; the rating column name is put straight into the query, so sANSI must
                // be a column of MaterialPressureRating.
                sQuery = "SELECT top 1 TempF, " + sANSI + " FROM MaterialPressureRating " +
                         "WHERE  GroupName = '" + sMaterialTableName.Replace("'", "''") + "' AND Tempf <= " + dTemperature + " ORDER BY TempF DESC ";
                // These lookups open through the input connection string, not through the shared
                // open connection that the other queries use.
                dtLower = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                sQuery = "SELECT top 1 TempF, " + sANSI + " FROM MaterialPressureRating " +
                         "WHERE  GroupName = '" + sMaterialTableName.Replace("'", "''") + "' AND Tempf >= " + dTemperature + " ORDER BY TempF ASC ";
                dtUpper = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                // When no row lies below or above the temperature, that bound stays at 0
                // temperature and 0 pressure, and the interpolation runs against those zeros.
                if (dtLower != null && dtLower.Rows.Count != 0)
                {
                    dLowerTemp = Convert.ToDouble(dtLower.Rows[0][0].ToString());
                    dLowerPressure = Convert.ToDouble(dtLower.Rows[0][1].ToString());
                }
                if (dtUpper != null && dtUpper.Rows.Count != 0)
                {
                    dUpperTemp = Convert.ToDouble(dtUpper.Rows[0][0].ToString());
                    dUpperPressure = Convert.ToDouble(dtUpper.Rows[0][1].ToString());
                }
                // The pressure limit is interpolated linearly between the two bracketing rows. For
                // example, rows at 100 F and 200 F rated 740 and 680 give 710 at 150 F.
                dAllowedPressure = new Sizing().Interpolate(dTemperature, dLowerTemp, dUpperTemp, dLowerPressure, dUpperPressure, ref dAllowedPressure);

                // The allowed pressure is the value returned by Interpolate, which also receives
                // the same variable by reference.
                dtLower.Dispose();
                dtUpper.Dispose();
                dtUpper = null;
                dtLower = null;
            }
            catch (Exception)
            {
            }
            // Any failure above leaves the allowed pressure at 0, so only a pressure of 0 or less
            // passes.
            if (dPressure <= dAllowedPressure)
            {
                // Equality passes: a pressure of 710 against an allowed 710 returns true, while
                // 710.1 returns false.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Method to convert a rating name to its column name
        /// </summary>
        /// <param name="RatingName">Rating name to be converted</param>
        /// <returns></returns>
        internal string GetStandardRatingName(string RatingName)
        {
            // Example: "ANSI 900" becomes "ANSI900". A name with no space and no "SPCL" comes back
            // unchanged.
            if (RatingName.Contains(' '))
            {
                RatingName = RatingName.Replace(" ", "");
            }
            // Spaces are removed and a trailing "SPCL" becomes "SC". For example, "ANSI 600 SPCL"
            // becomes "ANSI600SC".
            if (RatingName.Contains("SPCL"))
            {
                RatingName = RatingName.Substring(0, RatingName.Length - 4);
                RatingName += "SC";
            }
            return RatingName;
        }


        #endregion

        #region UOMs

        /// <summary>
        /// Method to Retrieve Different UOM's
        /// </summary>
        /// <param name="iLineId">selected line ID</param>
        /// <returns></returns>
        public DataSet GetLineItemUOMs(int iLineId)
        {
            // The table names given here are lost when the variables are reassigned below, so
            // callers should reach the tables by index: 0 for the Selection UOMs, 1 for the
            // ServiceCondition UOMs.
            DataSet dsUOM = new DataSet("UOM");
            DataTable dtSel = new DataTable("SelectionUOM");

            sql = "SELECT UOM,PressureUOM,Fluid_type FROM Selection WHERE Lineid=" + iLineId;
            // The project file path is passed as the connection for FillDataTable, so the values
            // come from the open project's database, not from the input database.
            dtSel = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

            DataTable dtSC = new DataTable("ScUOM");

            sql = "SELECT FlowRateUOM,FlowRateTotalUOM,TempUOM,VelocityUOM,GasDensityUOM,ViscosityUOM,InletPressUOM,MolecularWtUOM FROM ServiceCondition WHERE Lineid=" + iLineId;
            dtSC = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

            // Copies are added so that the tables disposed below are not the ones the dataset
            // holds.
            dsUOM.Tables.Add(dtSel.Copy());
            dsUOM.Tables.Add(dtSC.Copy());

            dtSel.Dispose();
            dtSC.Dispose();

            dtSel = null;
            dtSC = null;
            return dsUOM;
        }

        #endregion

        #region  FluidType

        /// <summary>
        /// Method to validate fluid type based on fluid type Id
        /// </summary>
        /// <param name="id">fluid type Id that has to be validated</param>
        /// <returns></returns>
        public string GetFluidNameFromId(string id)
        {
            // The id text goes into the query as it is, so it must be numeric. Convert.ToString
            // turns a null or DBNull result into an empty string.
            string retVal = string.Empty;
            sql = "SELECT Fluid_Type FROM FluidType_Ref " +
                  "WHERE Fluid_Type_Id=" + id + " AND Language_id= " + clsGlobalVariables.objclsGlobalVariables.G_LanguageID + " ORDER BY [SEQUENCE] ";

            return Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
        }
        #endregion


        #region -- Brand

        public int GetBrandIdFromName(string sBrandName)
        {
            string sBrandId = string.Empty;
            // A null name is treated as empty, and single quotes are doubled so that the name
            // stays one SQL string literal.
            sql = "SELECT BrandId FROM Brands_Ref WHERE BrandName='" + (sBrandName ?? string.Empty).Replace("'", "''") + "' ";

            sBrandId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
            // An unknown brand name falls back to the brand of rank 3.
            if (sBrandId == "")
            {
                sql = "SELECT BrandId FROM Brands_Ref WHERE Rank= " + 3 + "";
                sBrandId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
            }
            // When the fallback lookup is empty as well, Int32.Parse throws FormatException, and
            // nothing here catches it.
            return Int32.Parse(sBrandId);
        }
        /// <summary>
        /// Method to get the Brand Type bsed on profiles
        /// </summary>
        /// <returns></returns>
        public string GetBrandTypeInProfile()
        {
            string sProfileBrandId = string.Empty;
            try
            {
                // Reads the brand stored in the applied profile from the library database. Any
                // failure, or a missing row, returns an empty string, and the value is not parsed.
                sql = "SELECT AttributeValue FROM UserPreferences WHERE AttributeName='UP_Brand' AND ProfileId=" + clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId;
                sProfileBrandId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
            }
            catch { }


            return sProfileBrandId;
        }

        #endregion

        public void FillItemNotesDataset()
        {
            // Loads the default factory notes for valve model 2 from the library database. Each
            // row gets lineid 0 and an empty DeleteIt, and its category and group ID come from
            // subqueries through fn_group_l.
            string sql = " SELECT 0 AS lineid, fn.library_fnid AS ID, (SELECT  groupdesc" +
                        " FROM groups gp, fn_group_l fl" +
                        " WHERE gp.groupid=fl.groupid AND fl.fnoteid=fn.library_fnid) AS Category," +
                        "        Title, description, Remarks, '' AS DeleteIt, Is_From_Library, Is_Default, " +
                        " (SELECT  gp.groupID" +
                        " FROM groups gp, fn_group_l fl" +
                        " WHERE gp.groupid=fl.groupid AND fl.fnoteid=fn.library_fnid) AS GroupId," +
                        "Is_Factory_Review,Is_Factory_Review_For_Mallard " +
                        " FROM   FactoryNotes fn,FactoryNOtes_L fl" +
                        " WHERE  is_default=true AND" +
                        "    fn.library_fnid= fl.library_fnid AND" +
                        "    fl.ValveModelid=" + 2 + "";


            DataTable dt = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
            // The note dataset loses all its tables and then holds only this copy, so any earlier
            // tables are gone.
            clsAttributeInfo.dsItemNotes.Tables.Clear();
            clsAttributeInfo.dsItemNotes.Tables.Add(dt.Copy());
            dt.Dispose(); dt = null;
        }

        /// <summary>
        /// Method to validate Available BodyMaterials
        /// </summary>
        /// <param name="dtMaterial">Data table to be validated</param>
        /// <param name="ValveModelID">Selected valve model ID</param>
        /// <param name="RatingStdID">Selected rating standard ID</param>
        /// <param name="dTemperatureInF">Temperature in Fahrneit to be validated </param>
        /// <param name="dPressureInPSI">Pressure in PSI to be validated</param>
        /// <param name="PressureBARG">Pressure in barg to be validated</param>
        /// <returns></returns>
        public DataTable AvailableBodyMaterials(DataTable dtMaterial, int ValveModelID, int RatingStdID, double dTemperatureInF, double dPressureInPSI, double PressureBARG)
        {
            // The material ID is read by position from column 1, and int.Parse throws on
            // non-numeric text because this method has no catch.
            DataTable dtAvailableMaterials = dtMaterial.Clone();
            DataTable dtMC = new DataTable();
            if (dtMaterial.Rows.Count > 0)
            {
                foreach (DataRow dr in dtMaterial.Rows)
                {
                    // Lists the ratings allowed for this model, material and standard, where -1 in
                    // Rating_L matches any standard or any material. Names come from language 1 in
                    // Rank order.
                    sql = "SELECT Rating , RatingID FROM Rating_Ref WHERE RatingID IN (SELECT RatingID FROM Rating_L " +
                                "WHERE  (RatingStdID = " + RatingStdID + " OR RatingStdID = -1) " +
                                "AND (BodyMaterialID = " + dr[1] + " OR BodyMaterialID = -1) " +
                                "AND ValveModelID = " + ValveModelID + ") AND " +
                                "languageid= 1 ORDER BY Rank";

                    DataTable dtANSI = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                    // A material is kept when any of its ratings passes at this temperature and
                    // pressure. Material 105 is always kept.
                    if (AvailableANSI(dtANSI, ValveModelID, RatingStdID, int.Parse(dr[1].ToString()), dTemperatureInF, dPressureInPSI).Rows.Count > 0)
                    {
                        // The rating check uses the pressure in psi, and the barg value serves
                        // only the rule for models 26 and 27. Example: model 26 with material 114
                        // at 35 barg is dropped even when its ratings pass.
                        if (ValveModelID == 27 ||
                            ValveModelID == 26)
                        {
                            if (Convert.ToInt32(dr[1].ToString()) == 159 ||
                                Convert.ToInt32(dr[1].ToString()) == 114 ||
                                Convert.ToInt32(dr[1].ToString()) == 104)
                            {
                                // For models 26 and 27, materials 159, 114 and 104 are offered
                                // only at 40 barg or above.
                                if (PressureBARG >= 40)
                                {
                                    dtAvailableMaterials.ImportRow(dr);
                                }
                            }
                            else
                            {
                                dtAvailableMaterials.ImportRow(dr);
                            }
                        }
                        else
                        {
                            dtAvailableMaterials.ImportRow(dr);
                        }
                    }
                    else if (dr[1].ToString() == "105")
                    {
                        // Material 105 is kept even when AvailableANSI returns no rating for it.
                        dtAvailableMaterials.ImportRow(dr);
                    }
                }
            }
            return dtAvailableMaterials;
        }
    }
}
