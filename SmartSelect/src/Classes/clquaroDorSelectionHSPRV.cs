/*
 * Filters valve models, materials and inlet end connections for a valve selection form by
 * relieving temperature, set pressure and required orifice area. Limits come from OLE DB reference
 * tables, and results go into C1 combo boxes and controls on the shared form held by
 * clsObjectClass. PopValveModel queries candidate models and narrows them through AvailableModels.
 * AvailableModels checks each model's orifices and, through InterploateTemperature, its materials
 * against pressure-rating tables. When no single model fits, PopValveModel falls back to the
 * multi-valve union query from BuildQuery. BuildQuery reads the specification properties rather
 * than PopValveModel's arguments, so those properties must be set before PopValveModel runs.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics.Contracts;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net.NetworkInformation;
using C1.Win.C1List;
using MelvoLin;

namespace SmartSelect.Classes
{
    class clquaroDorSelectionHSPRV
    {

        #region <<Object creation>>
        /// <summary>
        /// Shared command object; AvailableModels and the material and end-connection filters each
        /// assign a new OleDbCommand here before running a query, so whichever method ran last owns
        /// it.
        /// </summary>
        OleDbCommand cmd;
        #endregion

        #region <<Declaration>>
        /// <summary>
        /// Static, so every instance of this class sees the same order-code set; getOrderCode
        /// disposes and replaces it on each call.
        /// </summary>
        public static DataSet dsOrderCode;
        /// <summary>
        /// Filled only by PopValveModel's fallback with the BuildQuery result columns ValveModel,
        /// OrificeArea, ActualArea, ValveModelID and OrificeAreaID; it keeps its previous contents
        /// when the fallback is not taken.
        /// </summary>
        public DataTable dataForSelectionMultivalve = new DataTable();
        /// <summary>
        /// Set to true by PopValveModel whenever the filtered single-valve list comes back empty,
        /// even if the multi-valve query then finds nothing, and reset to false on the other path.
        /// </summary>
        public bool NoneOfSingleValveAvailable = false;
        #endregion

        #region <<Methods>>

        #region <<Specification Properties>

        /// <summary>
        /// These five values are read only by BuildQuery; PopValveModel passes its own arguments
        /// everywhere else, so the two sets must describe the same case for the fallback list to
        /// match the single-valve search.
        /// </summary>
        public double requiredOrificeArea { get; set; }
        public double tempCorFactor { get; set; }
        public double relievingTemp { get; set; }
        public double setPress { get; set; }
        public int fluidTypeID { get; set; }

        #endregion

        #region <<Download>>

        /// <summary>
        /// Builds the model list for cmbBox in three stages: a SQL range filter, the row-by-row
        /// checks in AvailableModels, and, when nothing survives, the multi-valve fallback that
        /// reconfigures the form. A placeholder row is then inserted at the top before binding. Any
        /// exception is shown and logged, and the combo may be left with its previous binding.
        /// </summary>
        public void PopValveModel(int CompanyId, ref C1Combo cmbBox, double relievingTemp, double setPressure, double CalculatedOrificeArea, int iFluidTypeID)
        {
            try
            {
                DataTable dtPopValveModels = new DataTable();
                DataRow drToAdd;
                string sSQL = "";

                if (iFluidTypeID != 3) // non stream 
                {
                    sSQL = "SELECT ValveModel,ValveModelID, MaxTemp, MaxOrificeArea, MinOrificeArea,MinTemp,MinSetOfPressure,MaxSetOfPressure FROM ValveModel_Ref ";
                    // Product type 107 limits the list to this product line's models. Numbers go
                    // into the SQL through ToString with the invariant culture, so the decimal
                    // separator is always a point.
                    sSQL = sSQL + " WHERE CompanyID = " + CompanyId.ToString() + " AND ProductTypeId = " + 107.ToString() + " ";

                    // BETWEEN is inclusive at both ends, so a relieving temperature of 400 matches
                    // a model whose MinTemp is -20 and MaxTemp is 400.
                    sSQL += "AND (" + relievingTemp.ToString(CultureInfo.InvariantCulture) + " BETWEEN MinTemp AND MaxTemp) ";
                    sSQL += "AND (" + setPressure.ToString(CultureInfo.InvariantCulture) + " BETWEEN MinSetOfPressure AND MaxSetOfPressure) ";
                    // Together with the next line this keeps only models whose orifice area range
                    // contains the calculated area, both bounds inclusive.
                    sSQL += "AND (" + CalculatedOrificeArea.ToString(CultureInfo.InvariantCulture) + ">= MinOrificeArea ) ";
                    sSQL += "AND (" + CalculatedOrificeArea.ToString(CultureInfo.InvariantCulture) + "<= MaxOrificeArea ) ";
                    sSQL += "ORDER BY ValveModel ";
                }
                else
                {
                    // For fluid type 3 the upper pressure bound comes from MaxSteamSetOfPressure,
                    // and that column name is carried into the table; the column hiding further
                    // down depends on it.
                    sSQL = "SELECT ValveModel,ValveModelID, MaxTemp, MaxOrificeArea,MinOrificeArea,MinTemp,MinSetOfPressure,MaxSteamSetOfPressure FROM ValveModel_Ref ";
                    sSQL = sSQL + " WHERE CompanyID = " + CompanyId.ToString() + " AND ProductTypeId = " + 107.ToString() + " ";

                    sSQL += "AND (" + relievingTemp.ToString(CultureInfo.InvariantCulture) + " BETWEEN MinTemp AND MaxTemp) ";
                    sSQL += "AND (" + setPressure.ToString(CultureInfo.InvariantCulture) + " BETWEEN MinSetOfPressure AND MaxSteamSetOfPressure) ";
                    sSQL += "AND (" + CalculatedOrificeArea.ToString(CultureInfo.InvariantCulture) + ">= MinOrificeArea ) ";
                    sSQL += "AND (" + CalculatedOrificeArea.ToString(CultureInfo.InvariantCulture) + "<= MaxOrificeArea ) ";
                    sSQL += "ORDER BY ValveModel ";
                }

                cmbBox.DataMode = DataModeEnum.Normal;
                dtPopValveModels = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                // The SQL pass only checks model-level ranges; AvailableModels then tests
                // individual orifices and materials, with isForMultiValveSelection false so area
                // and orifice pressure limits also apply.
                dtPopValveModels = AvailableModels(iFluidTypeID, dtPopValveModels, relievingTemp, setPressure, CalculatedOrificeArea, false);

                // The fallback runs only when no single model passed and the no-service-conditions
                // box is unchecked; with that box checked AvailableModels skips the orifice and
                // material checks entirely.
                if (dtPopValveModels.Rows.Count == 0 && !clsObjectClass.objfrmHSRV.chkNoServiceConditions.Checked)
                {
                    // BuildQuery uses the requiredOrificeArea, tempCorFactor, relievingTemp,
                    // setPress and fluidTypeID properties, not this method's parameters.
                    string sqlQry = BuildQuery();

                    dataForSelectionMultivalve = clsObjectClass.objCommon.FillDataTable(sqlQry, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                    NoneOfSingleValveAvailable = true;

                    if (dataForSelectionMultivalve.Rows.Count > 0)
                    {

                    // With multi-valve rows available, the form is switched into multi-valve mode.
                    // The check box is forced on and locked, the valve tag and total capacity
                    // controls are shown, and cmbBox is disabled.
                    dtPopValveModels = null;
                    clsObjectClass.objfrmHSRV.chkMultiValve.Visible = false;
                    clsObjectClass.objfrmHSRV.chkNoServiceConditions.Visible = false;
                    clsObjectClass.objfrmHSRV.chkMultiValve.Checked = true;
                    clsObjectClass.objfrmHSRV.chkMultiValve.Enabled = false;
                    clsObjectClass.objfrmHSRV.btnMultivalve.Visible = true;
                    clsObjectClass.objfrmHSRV.label43.Visible = true;
                    clsObjectClass.objfrmHSRV.txtTotalCapacity.Visible = true;
                    clsObjectClass.objfrmHSRV.lblValveTagSelection.Visible = true;
                    clsObjectClass.objfrmHSRV.cboValveTag.Visible = true;
                    clsObjectClass.objfrmHSRV.cboValveTag.EditorBackColor = Color.White;

                    cmbBox.Enabled = false;

                    // In multi-valve mode the combo lists every model of the company with no range
                    // filter, using only four columns; the column hiding below is skipped for this
                    // reason.
                    sSQL = "SELECT ValveModel,ValveModelID,MaxTemp,MinTemp FROM ValveModel_Ref ";
                    sSQL = sSQL + " WHERE CompanyID = " + CompanyId.ToString() + "";
                    sSQL = sSQL + " ORDER BY ValveModel";
                    dtPopValveModels = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);


                    // Moves the tag selector and order-code controls into the positions used in
                    // multi-valve mode; the single-valve branch puts the order code back lower
                    // down.
                    clsObjectClass.objfrmHSRV.lblValveTagSelection.Location = new Point(4, 35);
                    clsObjectClass.objfrmHSRV.cboValveTag.Location = new Point(116, 32);
                    clsObjectClass.objfrmHSRV.labelOrderCode.Location = new Point(5, 10);
                    clsObjectClass.objfrmHSRV.txtOrderCodeDisplay.Location = new Point(97, 6);

                    }
                }
                else
                {
                    // At least one single model fits, or service conditions are ignored, so the
                    // multi-valve controls are hidden and the no-service-conditions box is shown
                    // at the top.
                    NoneOfSingleValveAvailable = false;
                    clsObjectClass.objfrmHSRV.chkMultiValve.Visible = false;
                    clsObjectClass.objfrmHSRV.chkMultiValve.Checked = false;
                    clsObjectClass.objfrmHSRV.btnMultivalve.Visible = false;
                    clsObjectClass.objfrmHSRV.label43.Visible = false;
                    clsObjectClass.objfrmHSRV.txtTotalCapacity.Visible = false;
                    clsObjectClass.objfrmHSRV.lblValveTagSelection.Visible = false;
                    clsObjectClass.objfrmHSRV.cboValveTag.Visible = false;
                    clsObjectClass.objfrmHSRV.chkNoServiceConditions.Visible = true;
                    clsObjectClass.objfrmHSRV.chkNoServiceConditions.Location = new Point(5, 5);
                    clsObjectClass.objfrmHSRV.labelOrderCode.Location = new Point(5, 35);
                    clsObjectClass.objfrmHSRV.txtOrderCodeDisplay.Location = new Point(97, 32);
                }

                // c1Combo1 follows the final state of the multi-valve check box, which may have
                // been set by either branch above or left from an earlier call.
                if (clsObjectClass.objfrmHSRV.chkMultiValve.Checked) {
                    clsObjectClass.objfrmHSRV.c1Combo1.Enabled = false;
                }
                else
                {
                    clsObjectClass.objfrmHSRV.c1Combo1.Enabled = true;
                }



                // Called only after the check box states for this pass are settled.
                clsObjectClass.objfrmHSRV.OverPressureRadioEnableDisable();

                // The "Initial Calculation" row with ValveModelID 0 is always first in the list;
                // AvailableInletEndConnection treats ID 0 by returning its input unfiltered.
                drToAdd = dtPopValveModels.NewRow();
                drToAdd["ValveModel"] = "Initial Calculation";
                drToAdd["ValveModelID"] = 0;
                dtPopValveModels.Rows.InsertAt(drToAdd, 0);

                // Clearing DataSource first drops the old binding. A copy is bound so that
                // disposing dtPopValveModels at the end of the method leaves the combo's data
                // intact.
                cmbBox.DataSource = null;
                cmbBox.DataSource = dtPopValveModels.Copy();
                cmbBox.ColumnHeaders = false;
                cmbBox.DataMember = "ValveModel";
                cmbBox.DisplayMember = "ValveModel";
                cmbBox.ValueMember = "ValveModelID";
                // Sizes the dropdown to the width of the first column, ValveModel, since the other
                // columns are hidden or few.
                cmbBox.ColumnWidth = cmbBox.Columns[0].DataWidth;
                cmbBox.Splits[0].DisplayColumns["ValveModelID"].Visible = false;

                // Range columns exist only in the filtered single-valve table. Hiding them by name
                // in multi-valve mode would reference columns that the four-column query did not
                // return.
                if (!clsObjectClass.objfrmHSRV.chkMultiValve.Checked)
                {
                    cmbBox.Splits[0].DisplayColumns["MaxTemp"].Visible = false;
                    cmbBox.Splits[0].DisplayColumns["MinOrificeArea"].Visible = false;
                    cmbBox.Splits[0].DisplayColumns["MaxOrificeArea"].Visible = false;
                    cmbBox.Splits[0].DisplayColumns["MinTemp"].Visible = false;
                    cmbBox.Splits[0].DisplayColumns["MinSetOfPressure"].Visible = false;

                    // Hides whichever pressure-limit column the query selected: MaxSetOfPressure
                    // for other fluids, MaxSteamSetOfPressure for fluid type 3.
                    if (iFluidTypeID != 3) // non stream 
                    {
                        cmbBox.Splits[0].DisplayColumns["MaxSetOfPressure"].Visible = false;
                    }
                    else
                    {
                        cmbBox.Splits[0].DisplayColumns["MaxSteamSetOfPressure"].Visible = false;
                    }
                }

                drToAdd = null;
                dtPopValveModels.Dispose();
                dtPopValveModels = null;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "PopValveModel", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "clquaroDorSelectionHSRV", "PopValveModel");
            }
        }

     
        /// <summary>
        /// Returns a copy of dtModels holding only the models that pass. The first pass handles
        /// fluid type; with no-service-conditions checked, that is the only filter applied.
        /// Otherwise ID 0 rows pass untouched. Model 19 is judged by orifice pressure and area with
        /// a temperature correction. Every other model needs an orifice with a material whose
        /// temperature range and interpolated pressure rating accept the service. On an exception,
        /// the rows accepted so far are returned.
        /// </summary>
        public DataTable AvailableModels(int iFluidTypeID, DataTable dtModels, double relievingTemp, double setPressure, double CalculatedOrificeArea, bool isForMultiValveSelection)
        {

            DataTable dtAvailableModels = new DataTable();
            // Clone copies only the schema, so both result tables have the same columns as the
            // input and ImportRow can copy rows straight across.
            dtAvailableModels = dtModels.Clone();

            // This local hides the tempCorFactor property for the rest of the method, so the
            // factors computed below never reach BuildQuery.
            double tempCorFactor = 1;


            // First pass: model 21 is dropped for fluid type 3 and kept otherwise; every other
            // model is kept.
            foreach (DataRow drModels in dtModels.Rows)
            {

                if (Convert.ToInt32(drModels["ValveModelID"]) == 21) //add for HS Steam
                {
                    if (iFluidTypeID != 3) // not steam
                    {
                        dtAvailableModels.ImportRow(drModels);
                    }

                }
                else
                {
                    dtAvailableModels.ImportRow(drModels);

                }

            }

            if (clsObjectClass.objfrmHSRV.chkNoServiceConditions.Checked)
            {
                return dtAvailableModels;
            }


            string sMaterialTableName = string.Empty;
            double MaxTemp = 0;
            double MinTemp = 0;
            double MaterialMaxTemp = 0;
            double MaterialMinTemp = 0;
            string sMaxANSIField = string.Empty;
            bool interploate = false;

            DataTable dtActualModels = new DataTable();
            dtActualModels = dtAvailableModels.Clone();
            ArrayList MaterialsList = new ArrayList();
            try
            {

                if (dtAvailableModels.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtAvailableModels.Rows)
                    {
                        // Column index 1 is ValveModelID in the query PopValveModel builds, so
                        // this depends on that column order. ID 0 rows pass with no checks.
                        if (Convert.ToInt32(dr[1].ToString()) == 0)
                        {
                            dtActualModels.ImportRow(dr);
                        }
                        else
                        {
                            int ValveModelID = Convert.ToInt32(dr["ValveModelID"]);
                            // Loads every orifice of this model; a model with no orifice rows can
                            // never be added below.
                            String sqlQry = "Select OrificeAreaID,ActualArea,MaxSetPress From OrificeArea_Ref Where ValveModelID= " + ValveModelID;
                            DataTable dtOrificeArea = clsObjectClass.objCommon.FillDataTable(sqlQry, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                            DataTable dtBlankTable = new DataTable();
                            dtBlankTable = dtOrificeArea.Clone();
                            if (Convert.ToInt32(dr[1].ToString()) == 19)
                            {
                                foreach (DataRow drOrifice in dtOrificeArea.Rows)
                                {
                                    int OrificeAreaID = Convert.ToInt32(drOrifice["OrificeAreaID"]);

                                    // The correction factor is fetched per orifice from the
                                    // size-selection form, using the relieving temperature and
                                    // this orifice's ID.
                                    tempCorFactor = this.objfrmSizeSelectHSRV.GetTempCorrectionFactor(relievingTemp, 188, OrificeAreaID);
                                    double FilterMaxSetPress = Convert.ToDouble(drOrifice["MaxSetPress"]) * tempCorFactor;

                                    // Example: MaxSetPress 300 with a factor of 0.9 gives 270. A
                                    // set pressure of 250 and a required area of 1.2 against an
                                    // ActualArea of 1.5 accept the orifice. A set pressure of 280
                                    // rejects it.
                                    if (setPressure <= FilterMaxSetPress && CalculatedOrificeArea <= Convert.ToDouble(drOrifice["ActualArea"]))
                                    {
                                        dtBlankTable.ImportRow(drOrifice);
                                    }
                                }
                                // Model 19 is kept when at least one of its orifices passed;
                                // dtBlankTable only counts the passing orifices.
                                if (dtBlankTable.Rows.Count > 0)
                                {
                                    dtActualModels.ImportRow(dr);
                                }
                            }
                            else
                            {
                                foreach (DataRow drOrifice in dtOrificeArea.Rows)
                                {
                                    int OrificeAreaID = Convert.ToInt32(drOrifice["OrificeAreaID"]);
                                    double OrificeActualArea = Convert.ToDouble(drOrifice["ActualArea"]);
                                    double FilterMaxSetPress = Convert.ToDouble(drOrifice["MaxSetPress"]);

                                    // The flag and material list are reset for each orifice, so
                                    // one orifice's material result never carries over to the
                                    // next.
                                    interploate = false;
                                    MaterialsList.Clear();

                                    cmd = new OleDbCommand();
                                    cmd.CommandType = CommandType.Text;
                                    cmd.Connection = clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput;
                                    OleDbDataReader dr2;


                                    string sqlMaterial = "";
                                    if (Convert.ToInt32(dr["ValveModelID"]) != 19)
                                    {
                                        sqlMaterial = " SELECT MaterialsOfConstruction,MaterialTableName, MaxANSI, MaxANSIField, MaxTemp, MinTemp FROM MaterialsOfConstruction_Ref, MaterialANSI  WHERE MaterialsOfConstruction_Ref.MaterialsOfConstructionID = MaterialANSI.MaterialsOfConstructionID   AND MaterialANSI.OrificeAreaID =   " + OrificeAreaID.ToString() + " AND Materialansi.valveModelid = " + ValveModelID.ToString();
                                    }
                                    cmd.CommandText = sqlMaterial;

                                    // Each row read becomes an HSPRVMaterial. The reader is closed
                                    // before the checks run, and InterploateTemperature issues its
                                    // own queries inside those checks.
                                    dr2 = cmd.ExecuteReader();

                                    while (dr2.Read())
                                    {
                                        HSPRVMaterial objMaterial = new HSPRVMaterial();
                                        objMaterial.MaterialTableName = dr2["MaterialTablename"].ToString();
                                        objMaterial.MaxANSIField = dr2["MaxANSIField"].ToString();
                                        objMaterial.MaxANSI = Convert.ToInt32(dr2["MaxANSI"].ToString());
                                        objMaterial.MaterialMinTemp = Convert.ToDouble(dr2["MinTemp"].ToString());
                                        objMaterial.MaterialMaxTemp = Convert.ToDouble(dr2["MaxTemp"].ToString());
                                        MaterialsList.Add(objMaterial);
                                        objMaterial = null;


                                    }

                                    dr2.Close();

                                    for (int index = 0; index < MaterialsList.Count; index++)
                                    {
                                        sMaterialTableName = ((HSPRVMaterial)MaterialsList[index]).MaterialTableName;
                                        // MaxTemp and MinTemp are the model's own temperature
                                        // limits from the candidate row, while MaterialMaxTemp and
                                        // MaterialMinTemp come from the material row.
                                        MaxTemp = Convert.ToDouble(dr["MaxTemp"].ToString());
                                        MinTemp = Convert.ToDouble(dr["MinTemp"].ToString());
                                        MaterialMaxTemp = ((HSPRVMaterial)MaterialsList[index]).MaterialMaxTemp;
                                        MaterialMinTemp = ((HSPRVMaterial)MaterialsList[index]).MaterialMinTemp;
                                        int MaxANSI = ((HSPRVMaterial)MaterialsList[index]).MaxANSI;
                                        sMaxANSIField = ((HSPRVMaterial)MaterialsList[index]).MaxANSIField;


                                        if (Convert.ToInt32(dr["ValveModelID"]) != 19)
                                        {
                                            // A material passes only if the relieving temperature
                                            // is inside the material's range. The interpolated
                                            // rating must also allow the set pressure, and the
                                            // temperature must be inside the model's range.
                                            // Example: material 0 to 650, model -20 to 400,
                                            // temperature 450 fails on the model range even if the
                                            // rating allows the pressure.
                                            if (relievingTemp >= MaterialMinTemp && relievingTemp <= MaterialMaxTemp)
                                            {
                                                if (InterploateTemperature(relievingTemp, sMaterialTableName, sMaxANSIField, setPressure)) //check if set press is less then interpolated maxvalue
                                                {
                                                    if (relievingTemp >= MinTemp && relievingTemp <= MaxTemp)
                                                    {
                                                        interploate = true;
                                                    }

                                                }
                                            }
                                            else
                                            {
                                                interploate = false;
                                            }
                                        }

                                        // Stops at the first passing material; one is enough for
                                        // the orifice.
                                        if (interploate)
                                        {
                                            break;
                                        }
                                    }
                                    // For single-valve selection the orifice must also be large
                                    // enough and within its uncorrected MaxSetPress. Either way, a
                                    // match imports the model and leaves the orifice loop, so each
                                    // model is added at most once.
                                    if (!isForMultiValveSelection)
                                    {
                                        if (interploate && CalculatedOrificeArea <= OrificeActualArea && setPressure <= FilterMaxSetPress)
                                        {
                                            dtActualModels.ImportRow(dr);
                                            break;
                                        }
                                    }
                                    else {
                                        if (interploate)
                                        {
                                            dtActualModels.ImportRow(dr);
                                            break;
                                        }

                                    
                                    }
                                    // Reached only when this orifice did not add the model; the
                                    // reader was already closed above.
                                    dr2.Dispose();
                                }
                            }
                        }
                    }
                    // If no non-19 model was processed, cmd may still be null here.
                    if (cmd != null)
                        cmd.Dispose();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "AvailableModels", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "clquaroDorSelectionHSPRV", "AvailableModels");
            }
            // Runs after the try as well as after a caught exception, so the returned table holds
            // whatever rows were accepted before any failure.
            MaterialsList.Clear();
            MaterialsList = null;
            return dtActualModels;
        }



        /// <summary>
        /// Holds one row of material limits read in AvailableModels, so the values survive after
        /// the reader is closed and can be checked one material at a time.
        /// </summary>
        private class HSPRVMaterial
        {
            private int materialsOfConstructionId = 0;
            private int maxANSI = 0;
            private string maxANSIField;
            private string materialTableName = string.Empty;
            private double materialMaxTemp = 0;
            private double materialMinTemp = 0;


            #region public properties

            public int MaterialsOfConstructionId
            {
                get { return materialsOfConstructionId; }
                set { materialsOfConstructionId = value; }
            }
            public int MaxANSI
            {
                get { return maxANSI; }
                set { maxANSI = value; }
            }

            public string MaxANSIField
            {
                get { return maxANSIField; }
                set { maxANSIField = value; }
            }

            public string MaterialTableName
            {
                get { return materialTableName; }
                set { materialTableName = value; }
            }

            public double MaterialMaxTemp
            {
                get { return materialMaxTemp; }
                set { materialMaxTemp = value; }
            }

            public double MaterialMinTemp
            {
                get { return materialMinTemp; }
                set { materialMinTemp = value; }
            }

            #endregion
        }



        /// <summary>
        /// A size-selection form instance is created with each instance of this class; in the code
        /// shown, AvailableModels uses it only for GetTempCorrectionFactor.
        /// </summary>
        private frmSizeSelectHSRV objfrmSizeSelectHSRV = new frmSizeSelectHSRV();


        enum Warnings
        {
            ValveModelFailedHistory = 6
        }
        /// <summary>
        /// Replaces the shared static dsOrderCode with a new set holding one table of every
        /// OrderCode_Ref row for the given model; the previous set is cleared and disposed first.
        /// </summary>
        public void getOrderCode(int ValveModelID)
        {

            if (dsOrderCode != null)
            {
                dsOrderCode.Tables.Clear();
                dsOrderCode.Dispose();
                dsOrderCode = null;
            }
            dsOrderCode = new DataSet();
            string sqlQry;
            sqlQry = "";

            sqlQry = "SELECT * FROM OrderCode_Ref WHERE ValveModelID = " + ValveModelID.ToString();

            dsOrderCode.Tables.Add(clsObjectClass.objCommon.FillDataTable(sqlQry, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));

        }


        /// <summary>
        /// Builds a UNION of up to four blocks of model and orifice pairs whose ActualArea is at
        /// most requiredOrificeArea. Block 1 is model 19 without orifice 101, and block 2 is model
        /// 19 with only orifice 101. Block 3 is model 20, and block 4 is model 21, which is not
        /// added for fluid type 3. It returns an empty string after showing and logging any
        /// exception.
        /// </summary>
        private string BuildQuery()
        {

            try
            {
                string strSQL = " SELECT " +
                                " VM.ValveModel,OA.OrificeArea, OA.ActualArea, VM.ValveModelID,OA.OrificeAreaID " +
                                "  FROM  ValveModel_Ref VM, OrificeArea_Ref OA " +
                                "  WHERE " +
                                "   VM.ValveModelID = OA.ValveModelID ";
                // For fluid type 3 only an upper pressure bound is applied, MaxSteamSetOfPressure;
                // other fluids must lie inside the model's minimum and maximum set pressure.
                if (fluidTypeID == 3)
                    strSQL = strSQL + "  AND " + setPress.ToString(CultureInfo.InvariantCulture) + " <= MaxSteamSetOfPressure ";
                else
                    strSQL = strSQL + "  AND " + setPress.ToString(CultureInfo.InvariantCulture) + " BETWEEN VM.MinSetOfPressure AND VM.MaxSetOfPressure ";

                // In the model 19 blocks the orifice pressure limit is scaled by the tempCorFactor
                // property. Example: Maxsetpress 160 with a factor of 0.95 allows a set pressure
                // up to 152.
                strSQL = strSQL
                               + "  AND OA.ActualArea<= " + requiredOrificeArea.ToString(CultureInfo.InvariantCulture)
                               + "  AND " + relievingTemp.ToString(CultureInfo.InvariantCulture) + " BETWEEN VM.MinTemp AND VM.MaxTemp "
                               + "  AND " + setPress.ToString(CultureInfo.InvariantCulture) + "<= OA.Maxsetpress * " + tempCorFactor.ToString(CultureInfo.InvariantCulture)
                               + "  AND OA.OrificeAreaID <> " +
                                "     (SELECT OrificeAreaID FROM OrificeArea_Ref " +
                                "  WHERE  ValveModelID = " + 19 + " AND OrificeAreaID = 101) " +
                                "  AND VM.ValveModelID = " + 19 + " " +
                                "  Order by OA.ActualArea " +
                                "  UNION " +
                                "  SELECT" +
                               " VM.ValveModel , OA.OrificeArea, OA.ActualArea, VM.ValveModelID,OA.OrificeAreaID " +
                               "  FROM  ValveModel_Ref VM, OrificeArea_Ref OA " +
                               "  WHERE " +
                               "   VM.ValveModelID = OA.ValveModelID ";
                if (fluidTypeID == 3)
                    strSQL = strSQL + "  AND " + setPress.ToString(CultureInfo.InvariantCulture) + " <= MaxSteamSetOfPressure ";
                else
                    strSQL = strSQL + "  AND " + setPress.ToString(CultureInfo.InvariantCulture) + " BETWEEN VM.MinSetOfPressure AND VM.MaxSetOfPressure ";

                // The block for orifice 101 adds a fixed relieving temperature window of -300 to
                // 500 on top of the model's own temperature range.
                strSQL = strSQL
                               + "  AND OA.ActualArea<= " + requiredOrificeArea.ToString(CultureInfo.InvariantCulture)
                               + "  AND " + relievingTemp.ToString(CultureInfo.InvariantCulture) + " BETWEEN VM.MinTemp AND VM.MaxTemp "
                               + "  AND " + setPress.ToString(CultureInfo.InvariantCulture) + "<= OA.Maxsetpress * " + tempCorFactor.ToString(CultureInfo.InvariantCulture)
                               + "  AND " + relievingTemp.ToString(CultureInfo.InvariantCulture) + " BETWEEN -300 AND 500 " //CR 426978796
                               + "  AND " +
                               "  OA.OrificeAreaID = (SELECT OrificeAreaID FROM OrificeArea_Ref " +
                               "  WHERE  ValveModelID = " + 19 + " AND OrificeAreaID = 101) " +
                               "  AND VM.ValveModelID = " + 19 + " " +
                               "  Order by OA.ActualArea " +
                               "  UNION " +
                               "  SELECT" +
                               " VM.ValveModel,OA.OrificeArea, OA.ActualArea, VM.ValveModelID,OA.OrificeAreaID " +
                               "  FROM  ValveModel_Ref VM, OrificeArea_Ref OA " +
                               "  WHERE " +
                               "   VM.ValveModelID = OA.ValveModelID ";
                if (fluidTypeID == 3)
                    strSQL = strSQL + "  AND " + setPress.ToString(CultureInfo.InvariantCulture) + " <= MaxSteamSetOfPressure ";
                else
                    strSQL = strSQL + "  AND " + setPress.ToString(CultureInfo.InvariantCulture) + " BETWEEN VM.MinSetOfPressure AND VM.MaxSetOfPressure ";

                // Models 20 and 21 compare the set pressure with the unscaled Maxsetpress;
                // tempCorFactor applies only to the model 19 blocks.
                strSQL = strSQL
                               + "  AND OA.ActualArea<= " + requiredOrificeArea.ToString(CultureInfo.InvariantCulture)
                               + "  AND " + relievingTemp.ToString(CultureInfo.InvariantCulture) + " BETWEEN VM.MinTemp AND VM.MaxTemp "
                               + "  AND " + setPress.ToString(CultureInfo.InvariantCulture) + "<= OA.Maxsetpress "
                               + "  AND VM.ValveModelID =  " + 20 + " " +
                               "  Order by OA.ActualArea ";

                if (fluidTypeID != 3)
                {
                    strSQL = strSQL +
                                   "  UNION " +
                                   "  SELECT" +
                                   " VM.ValveModel,OA.OrificeArea, OA.ActualArea, VM.ValveModelID,OA.OrificeAreaID " +
                                   "  FROM  ValveModel_Ref VM, OrificeArea_Ref OA " +
                                   "  WHERE " +
                                   "   VM.ValveModelID = OA.ValveModelID ";

                    if (fluidTypeID == 3)
                        strSQL = strSQL + "  AND " + setPress.ToString(CultureInfo.InvariantCulture) + " <= MaxSteamSetOfPressure ";
                    else
                        strSQL = strSQL + "  AND " + setPress.ToString(CultureInfo.InvariantCulture) + " BETWEEN VM.MinSetOfPressure AND VM.MaxSetOfPressure ";

                    strSQL = strSQL
                                   + "  AND OA.ActualArea<= " + requiredOrificeArea.ToString(CultureInfo.InvariantCulture)
                                   + "  AND " + relievingTemp.ToString(CultureInfo.InvariantCulture) + " BETWEEN VM.MinTemp AND VM.MaxTemp "
                                   + "  AND " + setPress.ToString(CultureInfo.InvariantCulture) + "<= OA.Maxsetpress "
                                   + "  AND VM.ValveModelID = " + 21 + " " +
                                   "  Order by OA.ActualArea ";

                }

                return strSQL;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "BuildQuery", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "clquaroDorSelectionHSPRV", "BuildQuery");
                return string.Empty;
            }
        }

        #endregion


        #region << For System Back forward Button >>

        /// <summary>
        /// Reads the pressure-rating rows nearest to dTemperature from MaterialPressureRating for
        /// the given group and ANSI column. It passes them to Interpolate and returns true when
        /// dPressure does not exceed the result. sANSI is placed into the SQL as a column name, so
        /// it must match a column of that table.
        /// </summary>
        public bool InterploateTemperature(double dTemperature, string sMaterialTableName, string sANSI, double dPressure)
        {
            DataTable dtHigherTemperature = null;
            DataTable dtLowerTemperature = null;
            string qry = string.Empty;
            double MaterialMaxtemperature = 0;
            double MaterialMAXPressurevalue = 0;

            double MaterialMinTemperature = 0;
            double MaterialMINPressurevalue = 0;

            double interpolatedvalue = 0;

            try
            {
                // Doubling single quotes keeps a group name containing an apostrophe inside the
                // SQL string literal.
                string sGroupName = sMaterialTableName == null ? null : sMaterialTableName.Replace("'", "''");

                // This query takes the nearest rating at or below dTemperature and the next takes
                // the nearest at or above. Example: with rows at 100 (285) and 200 (260), a
                // temperature of 150 gets 100/285 here and 200/260 below. At exactly 100, both
                // queries return the 100 row.
                qry = "SELECT top 1 TempF, " + sANSI + " " +
                                      "FROM MaterialPressureRating " +
                                      "WHERE  GroupName = '" + sGroupName + "' AND Tempf <= " +
                                      dTemperature.ToString(CultureInfo.InvariantCulture) + " ORDER BY TempF DESC ";

                // These two queries go through the connection string overload of FillDataTable,
                // while the rest of the class passes the open connection object.
                dtHigherTemperature = clsObjectClass.objCommon.FillDataTable(qry, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                qry = "SELECT  top 1 TempF, " + sANSI + " " +
                                      "FROM MaterialPressureRating " +
                                      "WHERE  GroupName = '" + sGroupName + "' AND Tempf >= " +
                                      dTemperature.ToString(CultureInfo.InvariantCulture) + " ORDER BY TempF ASC ";

                dtLowerTemperature = clsObjectClass.objCommon.FillDataTable(qry, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                //higher Temperature and value

                if (dtHigherTemperature != null)
                    if (dtHigherTemperature.Rows.Count != 0)
                    {
                        // When a query finds no row, its temperature and pressure stay 0 and are
                        // passed to Interpolate as such.
                        MaterialMaxtemperature = Convert.ToDouble(dtHigherTemperature.Rows[0][0].ToString());
                        MaterialMAXPressurevalue = Convert.ToDouble(dtHigherTemperature.Rows[0][1].ToString());
                    }

                //lowerTemperaute and value
                if (dtLowerTemperature != null)
                    if (dtLowerTemperature.Rows.Count != 0)
                    {
                        MaterialMinTemperature = Convert.ToDouble(dtLowerTemperature.Rows[0][0].ToString());
                        MaterialMINPressurevalue = Convert.ToDouble(dtLowerTemperature.Rows[0][1].ToString());
                    }

                QuaroDor.Sizing_GetDataFromDatabase objSizinggetdatafromdb = new QuaroDor.Sizing_GetDataFromDatabase();
                // Interpolate receives the below-or-equal pair as the max pair and the
                // above-or-equal pair as the min pair; its return value is what gets compared.
                interpolatedvalue = objSizinggetdatafromdb.Interpolate(dTemperature, MaterialMaxtemperature, MaterialMinTemperature, MaterialMAXPressurevalue, MaterialMINPressurevalue, ref interpolatedvalue);

                dtHigherTemperature.Dispose();
                dtLowerTemperature.Dispose();
                dtLowerTemperature = null;
                dtHigherTemperature = null;

            }
            catch (Exception ex)
            {
            }

            // Example: if Interpolate returns 270, a pressure of 250 gives true and 280 gives
            // false. An exception before interpolation leaves the value at 0, so any positive
            // pressure gives false.
            if (dPressure <= interpolatedvalue)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Returns a copy of dtMaterial with only the materials whose rating for this orifice and
        /// model accepts the rounded temperature and pressure. A row that throws is skipped, and
        /// the loop moves on to the next.
        /// </summary>
        public DataTable AvailableMaterials(DataTable dtMaterial, int ValveModelID, double relievingTemp, double setPressure, int iOrificeAreaID)
        {
            // Rounding to one decimal means 249.96 is checked as 250.0 in every comparison below.
            relievingTemp = Math.Round(relievingTemp, 1);
            setPressure = Math.Round(setPressure, 1);

            string sMaterialTableName = string.Empty;
            string sMaxANSIField = string.Empty;
            double MaxTemp = 0;
            double MinTemp = 0;
            bool interExtrapolate = false;
            DataTable dtActualMaterial = new DataTable();
            OleDbDataReader dr = null;
            dtActualMaterial = dtMaterial.Clone();

            if (dtMaterial.Rows.Count > 0)
            {
                foreach (DataRow drMaterial in dtMaterial.Rows)
                {
                    try
                    {
                        interExtrapolate = false;
                        string sqlMaterial = " SELECT MaterialsOfConstruction,MaterialTableName, MaxANSI, MaxANSIField, MaxTemp, MinTemp FROM MaterialsOfConstruction_Ref, MaterialANSI  WHERE MaterialsOfConstruction_Ref.MaterialsOfConstructionID = " + drMaterial["MaterialsOfConstructionID"].ToString() + "  AND MaterialsOfConstruction_Ref.MaterialsOfConstructionID = MaterialANSI.MaterialsOfConstructionID   AND MaterialANSI.OrificeAreaID =   " + iOrificeAreaID.ToString() + " AND Materialansi.valveModelid = " + ValveModelID.ToString() + "";

                        this.cmd = new OleDbCommand();
                        this.cmd.CommandType = CommandType.Text;
                        this.cmd.CommandText = sqlMaterial;
                        this.cmd.Connection = clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput;
                        dr = this.cmd.ExecuteReader();

                        // If several rows come back, the last one's table name and ANSI field win;
                        // MaxTemp and MinTemp are declared outside the loop, so they keep the
                        // previous material's values when a row leaves them empty.
                        while (dr.Read())
                        {
                            sMaterialTableName = dr["MaterialTableName"].ToString();
                            sMaxANSIField = dr["MaxANSIField"].ToString();
                            int sMaxANSI = Convert.ToInt32(dr["MaxANSI"].ToString());
                            if (!string.IsNullOrEmpty(dr["MaxTemp"].ToString()))
                            {
                                MaxTemp = Convert.ToDouble(dr["MaxTemp"].ToString());
                            }
                            if (!string.IsNullOrEmpty(dr["MinTemp"].ToString()))
                            {
                                MinTemp = Convert.ToDouble(dr["MinTemp"].ToString());
                            }
                        }

                        dr.Close();

                        // The interpolated rating must allow the set pressure and the temperature
                        // must lie in the material's range for this orifice.
                        if (InterploateTemperature(relievingTemp, sMaterialTableName, sMaxANSIField, setPressure))
                        {
                            if (relievingTemp >= MinTemp && relievingTemp <= MaxTemp)
                            {
                                interExtrapolate = true;
                            }
                        }

                        if (interExtrapolate)
                        {
                            dtActualMaterial.ImportRow(drMaterial);
                        }

                    }
                    catch (Exception ex)
                    {
                    }
                }

                dr.Dispose();
                dr = null;
                this.cmd.Dispose();
                cmd = null;
            }

            return dtActualMaterial;
        }


        /// <summary>
        /// Performs the same per-material test as AvailableMaterials but answers only whether at
        /// least one material passes, returning true at the first one.
        /// </summary>
        public bool AvailableMaterialsForOrifice(DataTable dtMaterial, int ValveModelID, double relievingTemp, double setPressure, int iOrificeAreaID)
        {
            relievingTemp = Math.Round(relievingTemp, 1);
            setPressure = Math.Round(setPressure, 1);

            string sMaterialTableName = string.Empty;
            string sMaxANSIField = string.Empty;
            double MaxTemp = 0;
            double MinTemp = 0;
            bool interExtrapolate = false;
            DataTable dtActualMaterial = new DataTable();
            OleDbDataReader dr = null;
            dtActualMaterial = dtMaterial.Clone();

            if (dtMaterial.Rows.Count > 0)
            {
                foreach (DataRow drMaterial in dtMaterial.Rows)
                {
                    try
                    {
                        interExtrapolate = false;
                        string sqlMaterial = " SELECT MaterialsOfConstruction,MaterialTableName, MaxANSI, MaxANSIField, MaxTemp, MinTemp FROM MaterialsOfConstruction_Ref, MaterialANSI  WHERE MaterialsOfConstruction_Ref.MaterialsOfConstructionID = " + drMaterial["MaterialsOfConstructionID"].ToString() + "  AND MaterialsOfConstruction_Ref.MaterialsOfConstructionID = MaterialANSI.MaterialsOfConstructionID   AND MaterialANSI.OrificeAreaID =   " + iOrificeAreaID.ToString() + " AND Materialansi.valveModelid = " + ValveModelID.ToString() + "";

                        this.cmd = new OleDbCommand();
                        this.cmd.CommandType = CommandType.Text;
                        this.cmd.CommandText = sqlMaterial;
                        this.cmd.Connection = clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput;
                        dr = this.cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            sMaterialTableName = dr["MaterialTableName"].ToString();
                            sMaxANSIField = dr["MaxANSIField"].ToString();
                            int sMaxANSI = Convert.ToInt32(dr["MaxANSI"].ToString());
                            if (!string.IsNullOrEmpty(dr["MaxTemp"].ToString()))
                            {
                                MaxTemp = Convert.ToDouble(dr["MaxTemp"].ToString());
                            }
                            if (!string.IsNullOrEmpty(dr["MinTemp"].ToString()))
                            {
                                MinTemp = Convert.ToDouble(dr["MinTemp"].ToString());
                            }
                        }

                        dr.Close();

                        if (InterploateTemperature(relievingTemp, sMaterialTableName, sMaxANSIField, setPressure))
                        {
                            if (relievingTemp >= MinTemp && relievingTemp <= MaxTemp)
                            {
                                interExtrapolate = true;
                            }
                        }

                        if (interExtrapolate)
                        {
                            return interExtrapolate;
                        }

                    }
                    catch (Exception ex)
                    {
                    }
                }

                dr.Dispose();
                dr = null;
                this.cmd.Dispose();
                cmd = null;
            }

            return interExtrapolate;
        }

        /// <summary>
        /// Loads the material list for the model itself and then performs the same first-match
        /// test. Model 19 returns true at once with no material check, just as AvailableModels
        /// judges it only by orifice pressure and area.
        /// </summary>
        public bool AvailableMaterialsForOrifice(int ValveModelID, double relievingTemp, double setPressure, int iOrificeAreaID)
        {

            if (ValveModelID == 19)
                 return true ;

            string Qry = "SELECT MaterialsOfConstructionID FROM MaterialsOfConstruction_L Where ValveModelID = " + ValveModelID;
            DataTable dtMaterial = clsObjectClass.objCommon.FillDataTable(Qry, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);


            relievingTemp = Math.Round(relievingTemp, 1);
            setPressure = Math.Round(setPressure, 1);

            string sMaterialTableName = string.Empty;
            string sMaxANSIField = string.Empty;
            double MaxTemp = 0;
            double MinTemp = 0;
            bool interExtrapolate = false;
            DataTable dtActualMaterial = new DataTable();
            OleDbDataReader dr = null;
            dtActualMaterial = dtMaterial.Clone();

            if (dtMaterial.Rows.Count > 0)
            {
                foreach (DataRow drMaterial in dtMaterial.Rows)
                {
                    try
                    {
                        interExtrapolate = false;
                        string sqlMaterial = " SELECT MaterialsOfConstruction,MaterialTableName, MaxANSI, MaxANSIField, MaxTemp, MinTemp FROM MaterialsOfConstruction_Ref, MaterialANSI  WHERE MaterialsOfConstruction_Ref.MaterialsOfConstructionID = " + drMaterial["MaterialsOfConstructionID"].ToString() + "  AND MaterialsOfConstruction_Ref.MaterialsOfConstructionID = MaterialANSI.MaterialsOfConstructionID   AND MaterialANSI.OrificeAreaID =   " + iOrificeAreaID.ToString() + " AND Materialansi.valveModelid = " + ValveModelID.ToString() + "";

                        this.cmd = new OleDbCommand();
                        this.cmd.CommandType = CommandType.Text;
                        this.cmd.CommandText = sqlMaterial;
                        this.cmd.Connection = clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput;
                        dr = this.cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            sMaterialTableName = dr["MaterialTableName"].ToString();
                            sMaxANSIField = dr["MaxANSIField"].ToString();
                            int sMaxANSI = Convert.ToInt32(dr["MaxANSI"].ToString());
                            if (!string.IsNullOrEmpty(dr["MaxTemp"].ToString()))
                            {
                                MaxTemp = Convert.ToDouble(dr["MaxTemp"].ToString());
                            }
                            if (!string.IsNullOrEmpty(dr["MinTemp"].ToString()))
                            {
                                MinTemp = Convert.ToDouble(dr["MinTemp"].ToString());
                            }
                        }

                        dr.Close();

                        if (InterploateTemperature(relievingTemp, sMaterialTableName, sMaxANSIField, setPressure))
                        {
                            if (relievingTemp >= MinTemp && relievingTemp <= MaxTemp)
                            {
                                interExtrapolate = true;
                            }
                        }

                        if (interExtrapolate)
                        {
                            return interExtrapolate;
                        }

                    }
                    catch (Exception ex)
                    {
                    }
                }

                dr.Dispose();
                dr = null;
                this.cmd.Dispose();
                cmd = null;
            }

            return interExtrapolate;
        }




        /// <summary>
        /// Filters the end-connection rows by checking each connection's ANSI class against the
        /// material's pressure-rating table. ValveModelID 0 and a class with no matching column
        /// both give back the input table unfiltered. An exception returns the rows accepted so
        /// far.
        /// </summary>
        public DataTable AvailableInletEndConnection(DataTable dtANSI, int ValveModelID, int MaterialsOfConstructionID, double relievingTemp, double setPressure)
        {
            relievingTemp = Math.Round(relievingTemp, 1);
            setPressure = Math.Round(setPressure, 1);

            string sMaterialTableName = string.Empty;
            string sDesiredEndConnection = string.Empty;
            string sAvailableEndConnection = string.Empty;
            bool checkEnd = false;
            OleDbDataReader dr;
            ArrayList endANSI = new ArrayList();
            string sqlMaterial = "";
            DataTable dtActualEndConnection = new DataTable();
            dtActualEndConnection = dtANSI.Clone();

            if (ValveModelID == 0)
            {
                endANSI = null;
                dtActualEndConnection.Dispose();
                dtActualEndConnection = null;

                dr = null;
                return dtANSI;
            }
            try
            {
                // Only MaterialTableName is used from this query; with several rows the last one
                // read wins.
                sqlMaterial = "SELECT MaterialsOfConstruction, MaterialTableName, MaxANSI, MaxANSIField " +
                                " FROM MaterialsOfConstruction_Ref, MaterialANSI " +
                                "  WHERE MaterialsOfConstruction_Ref.MaterialsOfConstructionID = " + MaterialsOfConstructionID.ToString() +
                                "  AND MaterialsOfConstruction_Ref.MaterialsOfConstructionID = MaterialANSI.MaterialsOfConstructionID" +
                                "  AND MaterialANSI.valveModelid = " + ValveModelID.ToString() + "";

                this.cmd = new OleDbCommand();
                this.cmd.CommandType = CommandType.Text;
                this.cmd.CommandText = sqlMaterial;
                this.cmd.Connection = clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput;
                dr = this.cmd.ExecuteReader();

                while (dr.Read())
                {
                    sMaterialTableName = dr["MaterialTableName"].ToString();
                }

                dr.Close();

                this.cmd.Dispose();

                foreach (DataRow drANSI in dtANSI.Rows)
                {
                    int i = 0;
                    checkEnd = false;
                    endANSI.Clear();

                    // The class is the text before "X" minus one character. Example: "300 X 150"
                    // has X at index 4, so Substring(0, 3) gives "300" and the name becomes
                    // "ANSI300". A value with no "X" makes Substring throw, which ends the loop
                    // through the catch.
                    int indexOfX = drANSI["EndConnection"].ToString().IndexOf("X") - 1;
                    sDesiredEndConnection = "ANSI" + drANSI["EndConnection"].ToString().Substring(0, indexOfX);

                   // Strips a trailing LP marker. Example: "300 LP X 150" first gives "ANSI300
                   // LP", where LP is at index 8, so Substring(0, 7) leaves "ANSI300".
                   if(sDesiredEndConnection.Contains("LP"))
                   {
                        int indexOfXLP = sDesiredEndConnection.IndexOf("LP") - 1;
                        sDesiredEndConnection = sDesiredEndConnection.Substring(0, indexOfXLP);
                    }

                    endANSI.Add(sDesiredEndConnection);

                    // Reading one row of the material table exposes its column names, used to
                    // check whether a rating column exists for this class.
                    sqlMaterial = "SELECT Top 1 *  FROM " + sMaterialTableName;

                    if (clsObjectClass.objCommon.FillDataTable(sqlMaterial, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput).Columns.Contains(endANSI[i].ToString()))
                    {
                        if (sMaterialTableName != "")
                        {
                            if (InterploateTemperature(relievingTemp, sMaterialTableName, endANSI[i].ToString(), setPressure))
                            {
                                dtActualEndConnection.ImportRow(drANSI);
                            }
                        }
                    }
                    else
                    {
                        // When the material table has no column for this class, filtering stops
                        // and the whole input table is returned, including rows already rejected.
                        dtActualEndConnection = dtANSI;
                        break;
                    }

                }
                dr.Dispose();
            }
            catch (Exception ex)
            {
            }

            Console.Write(checkEnd);
            endANSI.Clear();
            dr = null;
            endANSI = null;
            return dtActualEndConnection;
        }

        #endregion
        #endregion
    }
}
