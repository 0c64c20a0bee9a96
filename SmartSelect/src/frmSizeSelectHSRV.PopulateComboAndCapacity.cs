/*
 * Builds the pick lists of the HSRV sizing form and computes the values it shows. PopulateCombo
 * turns one row of the attribute reference table into an OleDb query. It adds one filter for each
 * parent attribute listed in the Dependency table, using the values chosen in the parent combos.
 * It then narrows the rows by temperature range, set pressure, fluid and materials, binds them to
 * the target combo when the list changed, and restores the saved choice. It shares form fields
 * with the other methods: dsTemperature, which popTemperature must load first or PopulateCombo
 * returns early, and dPressureInPSIG and dTemperatureInF, which ValidateSelection (and the spring
 * code branch, for pressure) set and the filters read. The other methods clear the dependent
 * combos, convert between density and specific volume, compute Z and specific gravity, and compute
 * capacity for a chosen orifice through objHydroPRVParameters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using QuaroDor;
using System.Data.OleDb;
using System.Drawing.Imaging;
using SPLPDFMerger;
using C1.Win.C1Chart;
using C1.Win.C1Input;
using myGlobal = MelvoLin;



namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : Form
    {
        #region User Defined Methods
        /// <summary>
        /// This function is called on the index changed events of the every
        /// combo box on this form. The purpose is to populate the dataset
        /// ds with data values
        /// </summary>
        /// <param name="intRef"></param>
        /// <param name="cmb"></param>
        public void PopulateCombo(int intRef, ref C1.Win.C1List.C1Combo cmb, int iSelectedValue)
        {
            // Row intRef of dsRef table 0 drives the work for cmb: it names the attribute, its
            // value table and its display column, and the Dependency table says which earlier
            // combos filter it. The method returns without touching cmb when the reference table
            // is empty, no temperature table is loaded, the attribute has no dependency rows, or a
            // parent combo has no selection. Any exception is rethrown after the cursor is reset.
            try
            {
                int iValveModelID = 0;
                int attributeID;
                string sendconnection;
                string attributeName;
                string attributeTableName;
                string attributeIDColname;
                string sLValueTableName;
                bool bIsMaterialMaster = false;
                try
                {
                    // An empty reference table has no attribute rows to build from, so the method
                    // stops before it reads row intRef.
                    if (myGlobal.clsAttributeInfo.dsRef.Tables[0] != null && myGlobal.clsAttributeInfo.dsRef.Tables[0].Rows.Count == 0)
                    {
                        return;
                    }


                    // c1Combo1 holds the valve model. With no selection, iValveModelID stays 0 and
                    // every query below is built for model 0. Convert.ToInt16 throws for values
                    // outside -32768 to 32767.
                    if (c1Combo1.SelectedValue != null)
                    {
                        iValveModelID = Convert.ToInt16(c1Combo1.SelectedValue.ToString());
                    }

                    // Fields are read by position from the reference row: 1 is the attribute ID, 2
                    // is the name used both as the display column and to match the objAttributes
                    // cases below, 3 is the ID column name, 4 is the attribute name used to find
                    // its label, 5 is the value table and 7 is the material master flag.
                    attributeID = Convert.ToInt16(myGlobal.clsAttributeInfo.dsRef.Tables[0].Rows[intRef][1].ToString());
                    sendconnection = myGlobal.clsAttributeInfo.dsRef.Tables[0].Rows[intRef][2].ToString();
                    attributeIDColname = myGlobal.clsAttributeInfo.dsRef.Tables[0].Rows[intRef][3].ToString();
                    attributeName = myGlobal.clsAttributeInfo.dsRef.Tables[0].Rows[intRef][4].ToString();
                    // The L table name set below drops the last three characters of the value
                    // table name and appends L, so a table named XRef gives XL. A name shorter
                    // than three characters makes Substring throw.
                    attributeTableName = myGlobal.clsAttributeInfo.dsRef.Tables[0].Rows[intRef][5].ToString();
                    //added this code for changing table name.

                    sLValueTableName = attributeTableName.Substring(0, attributeTableName.Length - 3) + "L";
                    // Convert.ToBoolean accepts only True or False text, in any letter case. Any
                    // other text, including an empty cell, throws FormatException.
                    bIsMaterialMaster = Convert.ToBoolean(myGlobal.clsAttributeInfo.dsRef.Tables[0].Rows[intRef][7].ToString());


                    // Temperature data
                    if (dsTemperature.Tables.Count == 0)
                    {
                        // Without the table that popTemperature loads, the temperature filter
                        // cannot be decided, so nothing is built.
                        return;
                    }

                }
                catch (Exception)
                {
                    // The exception is rethrown so that the outer catch resets the cursor before
                    // the caller sees the error.
                    throw;
                }
                //Get the Temperature dependency flag. 
                DataRow[] rows = dsTemperature.Tables[0].Select("AttributeID=" + attributeID);


                // rows, taken just above, is non-empty when the temperature table has ranges for
                // this attribute; that later adds the Temperature table and its range test to the
                // query. The dependency query returns the parent attributes of attributeID for
                // this model. Column 0, ModelConfig.sequence, locates the parent combo, and column
                // 3 is the ID column that each parent filter tests.
                sql = "SELECT ModelConfig.sequence, Attributes.AttributeId,AttributeColName,  AttributeIDColName, AttributeTableName FROM Attributes, ModelConfig " +
                        " WHERE Attributes.AttributeID = ModelConfig.AttributeID " +
                        " AND ModelConfig.ValveModelID = " + iValveModelID;
                sql = sql + " AND Attributes.AttributeID IN " +
                    "(SELECT DependentAttrID FROM Dependency WHERE valvemodelid = " + iValveModelID + " AND attributeid = " + attributeID + ")";

                // ds is a shared form field. Its tables are cleared first so that Tables[0] is
                // always this dependency list.
                ds.Tables.Clear();
                ds.Tables.Add(SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sql, myGlobal.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));

                // The SELECT part is chosen by attribute. The three size-related attributes also
                // return MaxSetPress as column 2, which the orifice filter reads later.
                if (sendconnection == objAttributes.EndConnection)//End Connection
                {
                    sql = "SELECT " + sendconnection + " , " + attributeTableName + "." + attributeIDColname + ", MaxSetPress FROM " + attributeTableName;

                }
                else if (sendconnection == objAttributes.EndConnection || sendconnection == objAttributes.EndConnectionFacingStyle)//for Inlet x outlet sizes issue that was overlayed in English and Metric
                {
                    sql = "SELECT " + sendconnection + " , " + attributeTableName + "." + attributeIDColname + ", MaxSetPress FROM " + attributeTableName;
                }
                else if (sendconnection == objAttributes.InletxOutletSizes)
                {
                    // For inlet by outlet sizes, the display column follows the size unit combo:
                    // English uses the column named by the reference row, and Metric uses
                    // InletxOutletSizesMM.
                    if (cboSizeUOM.Text == "English")
                    {
                        sql = "SELECT " + sendconnection + " , " + attributeTableName + "." + attributeIDColname + ", MaxSetPress FROM " + attributeTableName; ;
                    }
                    else if (cboSizeUOM.Text == "Metric")
                    {
                        sql = "SELECT InletxOutletSizesMM , " + attributeTableName + "." + attributeIDColname + ", MaxSetPress FROM " + attributeTableName; ;
                    }
                }

                else if (bIsMaterialMaster) //text field attribute which uses materialmaster for display
                {
                    // Material master attributes display the MaterialsMaster name. The cross join
                    // with the value table is narrowed by MaterialsMasterID in the WHERE part
                    // built below.
                    sql = "SELECT MaterialsMaster," + attributeIDColname + " FROM MaterialsMaster_Ref ," + attributeTableName;
                }
                else if (sendconnection == objAttributes.SpringCode)
                {
                    //to find spring code for the selected set pressure displayed on the form
                    sql = "Select SplashCode from OrderCodeSpring_Ref";
                }
                else
                {
                    // The default case takes the display column and the ID column straight from
                    // the value table.
                    sql = "SELECT " + sendconnection + " , " + attributeIDColname + " FROM " + attributeTableName;
                }
                // When temperature ranges exist, Temperature joins the FROM list as a second
                // table. It is tied to the value table by conditions appended at the end.
                if (rows.Length != 0)
                {
                    sql += ", Temperature";
                }

                // This opens the WHERE part. The size-related attributes join the L table
                // directly. Material master and default attributes open an IN subquery on the L
                // table, which is closed after the last condition. Spring code opens a plain
                // WHERE.
                if (sendconnection == objAttributes.EndConnection || sendconnection == objAttributes.InletxOutletSizes || sendconnection == objAttributes.EndConnectionFacingStyle)
                {
                    sql = sql + " INNER JOIN " + sLValueTableName + " ON " + attributeTableName.ToString() + "." +
                attributeIDColname + "=" + sLValueTableName + "." + attributeIDColname + " WHERE ";
                }
                else if (bIsMaterialMaster)
                {
                    sql = sql + " WHERE MaterialsMasterID=" + sendconnection + " AND " + attributeIDColname + " IN (" + "SELECT " + attributeIDColname + " FROM " + sLValueTableName + " WHERE ";
                }
                else if (sendconnection == objAttributes.SpringCode)
                {
                    //to find spring code for the selected set pressure displayed on the form
                    sql += " WHERE ";
                }
                else
                {
                    sql = sql + " WHERE " + attributeIDColname + " IN (" + "SELECT " + attributeIDColname + " FROM " + sLValueTableName + " WHERE ";
                }


                // controlCount is a form field reset here. The loop adds one condition, ending in
                // AND, for each dependency row except the last, and it leaves controlCount on the
                // last row.
                controlCount = 0;
                int iCtlinArray;



                while (controlCount < ds.Tables[0].Rows.Count - 1)
                {
                    iCtlinArray = Convert.ToInt32(ds.Tables[0].Rows[controlCount][0].ToString());
                    // Parent combos are named c1Combo followed by the sequence plus 1, so sequence
                    // 3 finds c1Combo4. A missing control makes the [0] index throw.
                    C1.Win.C1List.C1Combo obj = (C1.Win.C1List.C1Combo)this.pnlSelectionHSRV.Controls.Find("c1Combo" + (iCtlinArray + 1).ToString(), true)[0];
                    // A parent without a selection cannot be filtered on, so the method returns
                    // and leaves cmb as it is.
                    if (obj.SelectedValue == null)
                    {
                        return;
                    }
                    // We have to incorporate a wild card -1 becuase some attributes 
                    // do not have a value for all attributes
                    // This covers those possibilties
                    sql = sql + " (" + ds.Tables[0].Rows[controlCount][3].ToString() + " = " +
                     Convert.ToInt16(obj.SelectedValue.ToString()).ToString();
                    // For a parent whose ID column is SizeID and whose selection is 5, these lines
                    // add (SizeID = 5 OR SizeID = -1) AND. The selection is passed through
                    // Convert.ToInt16 first.
                    sql = sql + " OR " + ds.Tables[0].Rows[controlCount][3].ToString() + " = -1) AND ";
                    obj = null;

                    controlCount = controlCount + 1;
                }

                // There must be at least 1 row in ds (for the last combo box)
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The last dependency row is handled on its own because its condition takes no
                    // trailing AND and is followed by closing clauses that differ by attribute.
                    iCtlinArray = Convert.ToInt32(ds.Tables[0].Rows[controlCount][0].ToString());
                    C1.Win.C1List.C1Combo tempCombo = (C1.Win.C1List.C1Combo)this.pnlSelectionHSRV.Controls.Find("c1Combo" + (iCtlinArray + 1).ToString(), true)[0];
                    int outletsizeid = 0;
                    // For valve model 19 with the parent at sequence 4, the selected value is
                    // mapped through GetOutletSizeID, and the mapped ID is used only in the spring
                    // code filter. A null selection converts to 0 here.
                    if ((iCtlinArray == 4) && iValveModelID == 19)
                    {
                        int outletsize = Convert.ToInt32(tempCombo.SelectedValue);
                        outletsizeid = GetOutletSizeID(outletsize);
                    }


                    // A last parent without a selection also leaves cmb unchanged.
                    if (tempCombo.SelectedValue == null)
                    {
                        return;
                    }

                    // In this case the spring code filters on OutletSizeID instead of the parent's
                    // ID column, and it has no -1 wildcard.
                    if (sendconnection == objAttributes.SpringCode && iValveModelID == 19 && iCtlinArray == 4)
                    {
                        sql = sql + "(" + " OutletSizeID = " + outletsizeid.ToString() + " )";

                    }
                    else
                    {
                        // Unlike the values added in the loop, the last value is inserted as its
                        // text without an Int16 conversion.
                        sql = sql + "(" + ds.Tables[0].Rows[controlCount][3].ToString() + " = " +
                         tempCombo.SelectedValue.ToString();
                        sql = sql + " OR " + ds.Tables[0].Rows[controlCount][3].ToString() + " = -1)";
                    }

                    tempCombo = null;


                    if (rows.Length != 0)
                    {
                        // The ")" closes the IN subquery opened above, when one was opened; the temperature range test
                        // then keeps only values valid at the relieving temperature in degrees F.
                        sql = sql + " AND ValveModelID =" + iValveModelID +
                           ((sendconnection == objAttributes.EndConnection || sendconnection == objAttributes.InletxOutletSizes || sendconnection == objAttributes.EndConnectionFacingStyle) ? "" : ")") +
                           " AND languageid= 1";
                        // The Temperature rows are tied to the current value row, the valve model
                        // and this attribute.
                        sql = sql + " AND  Temperature.AttributeValueid = " + attributeTableName + "." +
                        attributeIDColname;
                        sql = sql + " AND  Temperature.ValveModelid =" + iValveModelID + " AND  Temperature.AttributeID = " +
                             attributeID;
                        // dTemperatureInF is written with the invariant culture, so the decimal
                        // separator is a dot in any locale. For example, 250.5 F gives
                        // 250.5>=Temperature.MinTemp AND 250.5 <= Temperature.MaxTemp.
                        sql = sql + " AND  " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + ">=Temperature.MinTemp AND " +
                            dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " <= Temperature.MaxTemp";
                    }
                    else if ((sendconnection == objAttributes.EndConnection) || sendconnection == objAttributes.InletxOutletSizes || sendconnection == objAttributes.EndConnectionFacingStyle)
                    {
                        // No subquery was opened for the size-related attributes, so no closing
                        // parenthesis is added. Rows come back in Rank order.
                        sql = sql + " AND ValveModelID =" + iValveModelID + " AND languageid= 1  ORDER BY Rank";
                    }
                    else if (sendconnection == objAttributes.SpringCode)
                    {
                        // This branch also updates the form field dPressureInPSIG, which the
                        // orifice filter reads. Set pressure text is converted to psig and rounded
                        // to three places; with empty text, the 15 psig default is used as it is.
                        double iSetPressure = 15;  // minimum value of pressure in Psig should be 15.
                        if (txtSetPress.Text != string.Empty)
                        {
                            iSetPressure = Convert.ToDouble(txtSetPress.Text);
                            // Non-numeric set pressure text throws FormatException here, and the
                            // error reaches the caller through the outer catch.
                            dPressureInPSIG = objUnitsConversion.ConvertPressureToPSIG(iSetPressure, Convert.ToString(cboSetPUOM.SelectedValue));
                            dPressureInPSIG = Math.Round(dPressureInPSIG, 3);
                        }
                        else
                        {
                            dPressureInPSIG = iSetPressure;
                        }
                        //now check the set pressure with the available spring ranges
                        double psigpressure1 = Math.Truncate(dPressureInPSIG);
                        // The pressure is truncated before use, so 150.789 psig tests 150 BETWEEN
                        // LowSetPressure AND HighSetPressure, and the number text has no decimal
                        // separator.
                        sql = sql + " AND (" + psigpressure1 + " BETWEEN LowSetPressure AND HighSetPressure) AND ValveModelID=" + iValveModelID;
                    }
                    else
                    {
                        // Default attributes close the IN subquery after the model test and are
                        // ordered by Rank.
                        sql = sql + " AND ValveModelID =" + iValveModelID + ") AND languageid= 1 ORDER BY Rank ";
                    }
                }
                else
                {
                    // With no dependency rows there are no conditions to finish, so nothing is
                    // queried or bound.
                    return;
                }
                //Getting the spring code for the displayed set pressure
                DataTable dtCMB = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sql, myGlobal.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                if (sendconnection == objAttributes.SpringCode)
                {
                    // When the spring code query returns nothing, dtCMB is replaced by a one-row
                    // table, so the result is never empty after this step.
                    if (dtCMB.Rows.Count == 0)
                    {
                        // if no spring code was found in the below table, it means the set pressure provided by the user is not within the range of any available spring design, so a default value of /CF
                        // splash code is provided
                        DataTable dt = new DataTable() { Columns = { "SplashCode" } };
                        DataRow dr = dt.NewRow();
                        dr["SplashCode"] = "/CF";
                        dt.Rows.Add(dr);
                        dtCMB = dt.Copy();
                    }


                }
                //filtering the db outlet materials to those that are permitted based on the selected fluid type
                if (sendconnection == objAttributes.SeatMaterial)
                {
                    int iFluidID = 0;
                    if ((cboFluidType.DataSource != null) && (cboFluidType.SelectedIndex != -1))
                    {
                        iFluidID = Convert.ToInt32(cboFluidType.SelectedValue);
                    }
                    // ValidateSeatMaterial returns the rows allowed for the fluid. With no fluid
                    // type selected, it receives fluid ID 0.
                    dtCMB = ValidateSeatMaterial(dtCMB, iFluidID, iValveModelID);
                }

                //for PRV if user selects 'Saddle' as EndConnection,EndConnectionFacing style will be displayed as Screw Connection instead of flanged connection
                if (sendconnection == objAttributes.EndConnection && iValveModelID == 19)
                {
                    // The label found by the attribute name is left unchanged while the End
                    // Connection Facing Style combo has no data source.
                    System.Windows.Forms.Label lbl2 = searchLabel(attributeName);
                    C1.Win.C1List.C1Combo outletsizeCMB1 = searchcombo("End Connection Facing Style");
                    if (outletsizeCMB1.DataSource != null)
                    {

                        if (Convert.ToInt32(outletsizeCMB1.SelectedValue) == 101)
                        {
                            lbl2.Text = "Screwed Connection";
                        }
                        else
                        {
                            lbl2.Text = "Flanged Connection";
                        }

                    }

                }

                //This code is to filter the orifice sizes based on pressure calculation
                if (sendconnection == objAttributes.EndConnection || sendconnection == objAttributes.InletxOutletSizes || sendconnection == objAttributes.EndConnectionFacingStyle)
                {
                    // A row is kept when the set pressure in psig does not exceed its MaxSetPress
                    // times a correction factor. Clone copies only the schema, so ImportRow can
                    // add the kept rows. For example, MaxSetPress 300 with factor 0.9 allows 270,
                    // so 280 psig drops the row and 260 psig keeps it.
                    DataTable destDtblOrifice = new DataTable();
                    destDtblOrifice = dtCMB.Clone();
                    if (dtCMB.Rows.Count > 0)
                    {
                        foreach (DataRow row in dtCMB.Rows)
                        {
                            // The factor stays 1 when no service conditions are given or the model
                            // is not 19. Only model 19 uses GetTempCorrectionFactor, at the
                            // relieving temperature, for this attribute and row ID.
                            double dfactor = 1;
                            if (!chkNoServiceConditions.Checked)
                            {
                                int iID = Convert.ToInt32(row[1]);
                                if (iValveModelID == 19)//Added for DGA 3in600MM trim Issue  - 12 july 2016
                                {
                                    dfactor = GetTempCorrectionFactor(dTemperatureInF, attributeID, iID);
                                }
                            }

                            double dNewFMax = Convert.ToDouble(row[2]) * dfactor;
                            if (dPressureInPSIG <= dNewFMax)
                            {
                                destDtblOrifice.ImportRow(row);
                            }

                        }
                    }
                    dtCMB = null;
                    dtCMB = destDtblOrifice;

                }

                // The combo is rebound only when ValueInDatableHSPRV finds that the new rows
                // differ from its current list, so an unchanged list keeps its binding and its
                // current selection.
                if (!ValueInDatableHSPRV(ref dtCMB, (DataTable)(cmb.DataSource), cmb.ValueMember))
                {
                    cmb.ClearItems();
                    cmb.ClearFields();
                    cmb.DataSource = null;


                    if (dtCMB != null)
                    {
                        cmb.DataSource = dtCMB.Copy();
                    }

                    cmb.DataSource = null;

                    if (dtCMB != null)
                    {
                        cmb.DataSource = dtCMB.Copy();
                    }

                    // The display is set to normal data mode, with no column headers and a column
                    // width equal to the combo width.
                    cmb.DataMode = C1.Win.C1List.DataModeEnum.Normal;
                    cmb.ColumnHeaders = false;

                    cmb.ColumnWidth = cmb.Width;
                }

                //This code is to filter the inlet material based on the per temperature chart given in the .pdf document
                //For only when all the service conditions are filled
                if (attributeID == (int)enumAttributePV.BodyMaterial)//Inlet material
                {
                    // For body material with service conditions, on models other than 19, the
                    // material combo is rebound to the AvailableMaterials result. That combo is
                    // named c1Combo plus the sequence number from GetSequenceNo.
                    // AvailableMaterials takes this list, the temperature in F, the pressure in
                    // psig and the value chosen in the operating temperature combo, where a null
                    // selection gives 0.
                    if (iValveModelID != 19 && !chkNoServiceConditions.Checked)
                    {
                        int iSequencematerial = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo((int)enumAttributePV.BodyMaterial);
                        C1.Win.C1List.C1Combo cmbmaterial = (C1.Win.C1List.C1Combo)this.pnlSelectionHSRV.Controls.Find("c1Combo" + iSequencematerial.ToString(), true)[0];

                        int iSequenceTemp = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo((int)enumAttributePV.OperatingTemperature);
                        int iTemp1 = Convert.ToInt32(((C1.Win.C1List.C1Combo)this.pnlSelectionHSRV.Controls.Find("c1Combo" + iSequenceTemp.ToString(), true)[0]).SelectedValue);

                        cmbmaterial.DataSource = SmartSelect.Classes.clsObjectClass.objclquaroDorSelectionHSPRV.AvailableMaterials
                            (dtCMB, iValveModelID, dTemperatureInF, dPressureInPSIG, iTemp1);
                    }
                }

                // End connection with service conditions, on models other than 19, is rebound to
                // the AvailableInletEndConnection result for the selected body material. With no
                // body material selected, the method returns here, before the working table is
                // released and before ValueMember and the saved value are set.
                if (sendconnection == objAttributes.EndConnection && iValveModelID != 19 && !chkNoServiceConditions.Checked)
                {
                    int iSequenceInlet = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo((int)enumAttributePV.BodyMaterial);
                    C1.Win.C1List.C1Combo cmbInlet = (C1.Win.C1List.C1Combo)this.pnlSelectionHSRV.Controls.Find("c1Combo" + iSequenceInlet.ToString(), true)[0];
                    if (cmbInlet.SelectedValue == null)
                    {
                        return;
                    }
                    int iInletmaterial = Convert.ToInt32(cmbInlet.SelectedValue);
                    cmb.DataSource = SmartSelect.Classes.clsObjectClass.objclquaroDorSelectionHSPRV.AvailableInletEndConnection(dtCMB, iValveModelID, iInletmaterial, dTemperatureInF, dPressureInPSIG);
                }

                // The working table is emptied and disposed once its rows have been bound or
                // passed on.
                if (dtCMB != null)
                {
                    dtCMB.Clear();
                    dtCMB.Dispose();
                }
                dtCMB = null;
                if (sendconnection == objAttributes.SpringCode)
                {
                    // Spring code shows the first row, which is the matched code or /CF, and is
                    // disabled so it cannot be changed by hand. ClearCombo enables it again.
                    cmb.SelectedIndex = 0;
                    cmb.Enabled = false;

                }

                else
                {
                    // ValueMember is the ID column. The ID and MaxSetPress columns are hidden so
                    // only the display column shows.
                    cmb.ValueMember = attributeIDColname;
                    int iCtlVal = 0;

                    if (cmb.ListCount > 0)
                    {
                        cmb.Splits[0].DisplayColumns[attributeIDColname].Visible = false;
                        if (sendconnection == objAttributes.EndConnection || sendconnection == objAttributes.InletxOutletSizes || sendconnection == objAttributes.EndConnectionFacingStyle)
                        {
                            cmb.Splits[0].DisplayColumns["MaxSetPress"].Visible = false;
                        }
                        // The saved value is read from row 0 of the HSPRV selection table in
                        // dsLineItem, in the column named by sendconnection, and an empty value
                        // gives 0. Each branch below does the same read, so FindInCombo is always
                        // called with the saved value for a non-empty list. Convert.ToInt16 throws
                        // for text that is not a whole number in Int16 range.
                        if (myGlobal.clsGlobalVariables.objclsGlobalVariables.isProjectOpen)
                        {

                            string sValue = myGlobal.clsAttributeInfo.dsLineItem.Tables[myGlobal.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0][sendconnection].ToString();

                            if (!string.IsNullOrEmpty(sValue))
                            {
                                iCtlVal = Convert.ToInt16(sValue);
                            }
                            FindInCombo(ref cmb, iCtlVal);

                        }
                        //For Initial calculation period if user selects new project or existing project.
                        else
                        {
                            iSelectedValue = 0;
                            if (chkMultiValve.Checked)
                            {
                                string sValue = myGlobal.clsAttributeInfo.dsLineItem.Tables[myGlobal.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0][sendconnection].ToString();

                                if (!string.IsNullOrEmpty(sValue))
                                {
                                    iCtlVal = Convert.ToInt16(sValue);
                                }
                                FindInCombo(ref cmb, iCtlVal);
                            }
                            else if (cmb.ListCount > 0)
                            {
                                string sValue = myGlobal.clsAttributeInfo.dsLineItem.Tables[myGlobal.clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0][sendconnection].ToString();

                                if (!string.IsNullOrEmpty(sValue))
                                {
                                    iCtlVal = Convert.ToInt16(sValue);
                                }
                                FindInCombo(ref cmb, iCtlVal);
                            }

                        }

                    }
                }

                // rows is cleared and released before the normal return, and the finally block
                // then resets the cursor.
                Array.Clear(rows, 0, rows.Length);
                rows = null;
                return;
            }
            catch
            {
                // On failure, GC.Collect runs and the cursor is reset before the exception goes to
                // the caller.
                GC.Collect();
                this.Cursor = Cursors.Default;
                throw;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        public bool ValueInDatableHSPRV(ref DataTable dtSource, DataTable dtDestination, string sColumnName)
        {
            // Returns true when every row of the table with more rows (the source when counts tie)
            // finds its sColumnName value in the other table through DataTable.Select. For
            // example, source IDs 1, 2, 3 against destination 1, 2 give false because 3 is
            // missing, while 1, 2 against 1, 2 give true. Null tables, a missing column and two
            // empty tables all give false, which makes PopulateCombo rebind.
            bool value = false;
            try
            {
                if (dtDestination != null && dtSource != null)
                {
                    if (dtSource.Rows.Count >= dtDestination.Rows.Count)
                    {
                        if (dtDestination.Columns.Contains(sColumnName))
                        {
                            foreach (DataRow row in dtSource.Rows)
                            {
                                // The filter is built as column=value text, so an empty value
                                // gives an incomplete filter and Select throws. The catch then
                                // shows the message, and the result reached so far is returned.
                                DataRow[] rows = dtDestination.Select(sColumnName + "=" + row[sColumnName].ToString());
                                if (rows.Length != 0)
                                {
                                    value = true;
                                }
                                else
                                {
                                    value = false;
                                }
                                Array.Clear(rows, 0, rows.Length);
                                rows = null;
                                // The first value without a match ends the loop with false.
                                if (!value)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    else if (dtSource.Rows.Count <= dtDestination.Rows.Count && dtSource.Columns.Contains(sColumnName))
                    {

                        // Here the destination has more rows, so each of its values must be found
                        // in the source.
                        foreach (DataRow row in dtDestination.Rows)
                        {
                            DataRow[] rows = dtSource.Select(sColumnName + "=" + row[sColumnName].ToString());
                            if (rows.Length != 0)
                            {
                                value = true;
                            }
                            else
                            {
                                value = false;
                            }
                            Array.Clear(rows, 0, rows.Length);
                            rows = null;
                            if (!value)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                frmMsgBox.Show(exp.Message + "ValueInDatatableHSPRV ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            dtDestination = null;
            return value;
        }

        public void popTemperature(int valveModelID)
        {
            try
            {
                // Loads every Temperature row for the valve model into table 0 of dsTemperature,
                // which PopulateCombo reads for per-attribute ranges. The old table is cleared
                // first, so a failed load leaves no table and PopulateCombo returns early. The
                // failure is shown and logged, not rethrown.
                string sqlTemp = "SELECT * FROM Temperature WHERE valvemodelid = " + valveModelID;
                dsTemperature.Tables.Clear();
                dsTemperature.Tables.Add(SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sqlTemp, myGlobal.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
            }
            catch (Exception exp)
            {
                frmMsgBox.Show(exp.Message + "popTemperature", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exp, "SizingSelectionHSRV", "popTemperature");
            }

        }

        public void ClearCombo()
        {
            try
            {
                // Records the current model value in cmb1Value (0 when nothing is selected). The
                // loop then runs over indexes 2 to 15, hiding labels lblHS2 to lblHS15 and combos
                // c1Combo2 to c1Combo15; c1Combo1 is left alone.
                cmb1Value = Convert.ToInt32(c1Combo1.SelectedValue);
                for (int iCtlNo = 0; iCtlNo < 14; iCtlNo++)
                {
                    txtOrderCode.Text = string.Empty;//Orderocode will be deleted when we change the model number
                    txtOrderCodeDisplay.Text = string.Empty;
                    string sLblName = "lblHS" + (iCtlNo + 2).ToString();
                    CtrlArr = pnlSelectionHSRV.Controls.Find(sLblName, true);
                    // Controls that do not exist are skipped, and the found array is cleared
                    // before the next lookup.
                    if (CtrlArr.Length != 0)
                    {
                        System.Windows.Forms.Label lbl = (System.Windows.Forms.Label)CtrlArr[0];
                        if (lbl.Visible)
                        {
                            lbl.Visible = false;
                        }
                        lbl = null;
                    }
                    Array.Clear(CtrlArr, 0, CtrlArr.Length);

                    sLblName = "c1Combo" + (iCtlNo + 2).ToString();
                    CtrlArr = pnlSelectionHSRV.Controls.Find(sLblName, true);
                    if (CtrlArr.Length != 0)
                    {
                        C1.Win.C1List.C1Combo combo = (C1.Win.C1List.C1Combo)CtrlArr[0];
                        // Only visible combos are changed. Each is enabled again, which undoes the
                        // spring code disable, and unbound before it is hidden.
                        if (combo.Visible)
                        {
                            combo.Enabled = true;
                            combo.DataSource = null;
                            combo.Visible = false;
                        }
                        combo = null;
                    }
                    Array.Clear(CtrlArr, 0, CtrlArr.Length);
                    sLblName = null;
                }
                grpBoxAccessories.Visible = false;
                txtOrderCode.Text = "";
                txtOrderCodeDisplay.Text = "";
            }
            catch (Exception exp)
            {
                frmMsgBox.Show(exp.Message + "ClearCombo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exp, "SizingSelectionHSRV", "ClearCombo");
            }
        }

        public bool ValidateSelection()
        {
            // Returns true only when isValidate is set, set pressure, relieving temperature and
            // preliminary area are all filled, the brand value is 4 and the range checks pass.
            // Every other case returns false; the range failures show a message and put focus on
            // the field. Errors such as non-numeric text are shown and logged and also give false.
            bool isValidated = false;
            try
            {
                if (isValidate) // it is used when combo on the form are are assigned another items dynamically based on the connection selection, for only validating purpose
                {

                    if (!string.IsNullOrEmpty(txtSetPress.Text) && !string.IsNullOrEmpty(txtRelievTemp.Text) && !(string.IsNullOrEmpty(txtPreliminaryArea.Text)))
                    {
                        // Brands other than value 4 return false without a message.
                        if ((Convert.ToInt32(cboBrand.SelectedValue) == 4))
                        {

                            // When bFromClearServiceConditions is set, both conversions and checks
                            // are skipped and the method still returns true. Otherwise the
                            // converted pressure is stored in dPressureInPSIG, which
                            // PopulateCombo's filters read, and its rounded copy is tested.
                            if (txtSetPress.Text != string.Empty && !bFromClearServiceConditions)
                            {
                                double setPressure = Convert.ToDouble(txtSetPress.Text);
                                dPressureInPSIG = objUnitsConversion.ConvertPressureToPSIG(setPressure, Convert.ToString(cboSetPUOM.SelectedValue));
                                // Math.Round rounds halves to even, so 14.6 psig becomes 15 and
                                // passes, while 14.5 psig becomes 14 and is refused.
                                double iSetPressure = Math.Round(dPressureInPSIG);
                                if (iSetPressure < 15)
                                {
                                    frmMsgBox.Show("Please enter set Pressure Greater than or equal to 15 psig.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                    txtSetPress.Focus();
                                    return false;
                                }
                                // Any fluid type value other than 3, including no selection (which
                                // converts to 0), gets the 6173 psig limit.
                                if ((Convert.ToInt32(cboFluidType.SelectedValue) != 3))
                                {
                                    if (iSetPressure > 6173)
                                    {
                                        frmMsgBox.Show("Please enter set Pressure less than or equal to 6173 psig.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                        txtSetPress.Focus();
                                        return false;
                                    }
                                }
                                else //GAS
                                {
                                    if (iSetPressure > 600)
                                    {
                                        frmMsgBox.Show("Please enter set Pressure less than or equal to 600 psig.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                        txtSetPress.Focus();
                                        return false;
                                    }
                                }
                            }

                            if (txtRelievTemp.Text != string.Empty && !bFromClearServiceConditions)
                            {
                                double relTemp = Convert.ToDouble(txtRelievTemp.Text);
                                // Temperature is converted to degrees F
                                // and then checked against -450 to 1000 F.
                                dTemperatureInF = objUnitsConversion.ConvertTemperatureToDegF(relTemp, Convert.ToString(cboRelievUOM.SelectedValue));
                                // The temperature is stored unrounded in dTemperatureInF for the
                                // temperature filters. Only the rounded copy is range-checked, so
                                // -450.4 F rounds to -450 and passes.
                                double iRelTemp = Math.Round(dTemperatureInF);
                                if (iRelTemp < -450)
                                {
                                    frmMsgBox.Show("Please enter Relieving Temperature Greater than or equal to -450 F.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                    txtRelievTemp.Focus();
                                    return false;
                                }
                                if (iRelTemp > 1000)
                                {
                                    frmMsgBox.Show("Please enter Relieving Temperature less than or equal to 1000 F.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                    txtRelievTemp.Focus();
                                    return false;
                                }
                            }
                            isValidated = true;
                        }

                    }
                }
            }
            catch (Exception exp)
            {
                frmMsgBox.Show(exp.Message + "ValidateSelection", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exp, "SizingSelectionHSRV", "ValidateSelection");
            }

            return isValidated;

        }

        private double Calculate_rho1(double spVol, string spVolUnit)
        {
            // Turns a specific volume into a density in the unit named by cboDensityUnit. The
            // value goes to metric and then to ft3/lb, its reciprocal is taken as lb/ft3, and that
            // passes through convertDensityToKg3H and convertDensityFromKg3H to the target unit.
            // For example, 0.5 ft3/lb gives 2 lb/ft3 before the last step. With no unit, or on any
            // error, 0 is returned; a zero volume gives an infinite reciprocal rather than an
            // exception.
            double rho1 = 0;
            try
            {
                if (!string.IsNullOrEmpty(cboDensityUnit.Text))
                {
                    //Converting Specific volume to proper unit lb/ft3

                    rho1 = objclsUnitsConversion.convertDensityFromKg3H(
                        objclsUnitsConversion.convertDensityToKg3H(1 / objclsUnitsConversion.convertSpecVolFromMetric(objclsUnitsConversion.convertSpecVolToMetric(spVol, spVolUnit), "ft3/lb"), "lb/ft3"), cboDensityUnit.Text.ToString());
                }
            }
            catch (Exception exp)
            {
                frmMsgBox.Show(exp.Message + "Calculate_rho1", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exp, "SizingSelectionHSRV", "Calculate_rho1");
            }

            return rho1;

        }

        private double Calculate_Specific_Volume(double density, string densityunit)
        {
            // Follows the reverse path: the density goes to lb/ft3, and its reciprocal is taken as
            // ft3/lb and converted to the unit selected in cboSpecificVolume, then rounded to
            // three places. For example, 2 lb/ft3 gives 0.5 ft3/lb before that conversion. No
            // selection, or an error, gives 0.
            double iSpVol = 0;
            try
            {
                if (cboSpecificVolume.SelectedValue != null)
                {
                    iSpVol = objclsUnitsConversion.convertSpecVolFromMetric(
                        objclsUnitsConversion.convertSpecVolToMetric(1 / objclsUnitsConversion.convertDensityFromKg3H(
                            objclsUnitsConversion.convertDensityToKg3H(density, densityunit), "lb/ft3"), "ft3/lb"), cboSpecificVolume.SelectedValue.ToString());
                }
            }
            catch (Exception exp)
            {
                frmMsgBox.Show(exp.Message + "Calculate_Specific_Volume", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exp, "SizingSelectionHSRV", "Calculate_Specific_Volume");
            }

            return Math.Round(iSpVol, 3);
        }

        private void Calculate_Z()
        {
            try
            {
                Z = 0;
                if ((!string.IsNullOrEmpty(txtRelievTemp.Text)) &&
                    (!string.IsNullOrEmpty(txtSetPress.Text)) &&
                cboSetPUOM.SelectedValue != null && cboRelievUOM.SelectedValue != null && txtRelievTemp.Text != "-")
                {
                    double relTempInKelvin = objclsUnitsConversion.ConvertTemperature(Convert.ToDouble(txtRelievTemp.Text), cboRelievUOM.SelectedValue.ToString(), "deg K");
                    // Set pressure goes to bar a, and the critical pressure goes from its own
                    // Pc_Unit to bar a. Tc is passed without conversion.
                    double modifiedSetPressureInBarA = objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(Convert.ToDouble(txtSetPress.Text), cboSetPUOM.SelectedValue.ToString()), "bar a");
                    double criticalTemperatureInK = objHydroPRVParameters.Tc;
                    double criticalPressureInBarA = objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(objHydroPRVParameters.Pc,
                                                        objHydroPRVParameters.Pc_Unit), "bar a");

                    QuaroDor.Sizing_CalculateThermoDynamicProperties objCalculatePv = new QuaroDor.clsGetObjectsClass().clsPvCalculation_Instance();

                    // The field Z always takes the computed factor, but txtCompress is written
                    // only when it is empty, so a value already in the box is kept.
                    Z = objCalculatePv.Calculate_Z(relTempInKelvin, criticalTemperatureInK,
                        modifiedSetPressureInBarA, criticalPressureInBarA);

                    if (txtCompress.Text.Trim() == "")
                    {
                        txtCompress.Text = Math.Round(Z, 3).ToString();
                    }

                }
            }
            catch (Exception exp)
            {
                frmMsgBox.Show(exp.Message + "Calculate_Z", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exp, "SizingSelectionHSRV", "Calculate_Z");
            }
        }

        private double Calculate_Specific_gravity()
        {
            try
            {

                // Pressure and temperature are each converted twice. Where both guards pass, the
                // later objclsUnitsConversion results, in bar a and K, are the ones used.
                double SpGr = 0, dProcTemp1 = 0, dProcPress1 = 0;

                if (txtSetPress.Text.Trim() != "" && cboSetPUOM.SelectedValue != null)
                {
                    dProcPress1 = objUnitsConversion.convertPressureToBarA(Convert.ToDouble(txtSetPress.Text), cboSetPUOM.SelectedValue.ToString());
                }
                if (txtRelievTemp.Text.Trim() != "" && cboRelievUOM.SelectedValue != null)
                {
                    dProcTemp1 = objUnitsConversion.convertTemperatureToDegK(Convert.ToDouble(txtRelievTemp.Text), cboRelievUOM.SelectedValue.ToString());
                }
                double rho1 = 0;

                if (!string.IsNullOrEmpty(txtDensity2.Text) && cboDensityUnit.SelectedValue != null)
                {
                    rho1 = objclsUnitsConversion.convertDensityFromKg3H(
                              objclsUnitsConversion.convertDensityToKg3H(Convert.ToDouble(txtDensity2.Text), cboDensityUnit.SelectedValue.ToString()), "lb/ft3");
                }
                if (!string.IsNullOrEmpty(txtRelievTemp.Text) && cboRelievUOM.SelectedValue != null)
                {
                    dProcTemp1 = objclsUnitsConversion.ConvertTemperature(Convert.ToDouble(txtRelievTemp.Text), (cboRelievUOM.SelectedValue).ToString(), "deg K");
                }
                if (!string.IsNullOrEmpty(txtSetPress.Text) && cboSetPUOM.SelectedValue != null)
                {
                    dProcPress1 = objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA(Convert.ToDouble(txtSetPress.Text), (cboSetPUOM.SelectedValue).ToString()), "bar a");
                }
                // Calculate_Z runs here so that the formula below uses a Z for the current
                // pressure and temperature; it also fills txtCompress when that box is empty.
                Calculate_Z();
                // Specific gravity is computed only for fluid type value 4 with two-phase type
                // value 1 or 2 and a density filled in. Every other case returns 0.
                if (cboFluidType.SelectedValue != null)
                {
                    if (cboTwoPhaseType.SelectedValue != null || cboTwoPhaseType.SelectedValue != null)
                    {
                        if (cboFluidType.SelectedValue.ToString() == "4")//Gas/Vapor
                        {
                            if (cboTwoPhaseType.SelectedValue.ToString() == "1" || cboTwoPhaseType.SelectedValue.ToString() == "2")//(Percent)
                            {
                                if (!string.IsNullOrEmpty(txtDensity2.Text) && !string.IsNullOrEmpty(cboDensityUnit.SelectedValue.ToString()))
                                {
                                    SpGr = rho1 * (8.314 / AirMW) * (Z * dProcTemp1 / (dProcPress1 * 100));
                                }
                            }
                        }
                    }
                }
                // A NaN result, such as 0 divided by 0 when pressure and Z are both 0, is returned
                // as 0. Unlike the other helpers, this method rethrows its errors to the caller.
                if (double.IsNaN(SpGr))
                {
                    SpGr = 0;
                }

                return SpGr;

            }
            catch (Exception)
            { throw; }
        }
        #endregion
        #region Public Function

        /// <summary>
        /// frminputmethod as an public function added for calculate sizing parameters for HSPRV
        /// </summary>
        /// <param name="orificeAreaId">Orifice area id</param>
        public void CalculateCapacity_ValveSelected(double orificeAreaId)
        {
            try
            {

                // With Initial Calculation in c1Combo1, only the model and fluid IDs are reset to
                // 0 and nothing is calculated. Otherwise SetDataFromUserSelection fills
                // objHydroPRVParameters, the orifice area is read for the model and orificeAreaId,
                // and CalculateSizingParameters fills the results shown. ChangeFormStatus runs in
                // both cases, and errors are shown and logged, not rethrown.
                QuaroDor.Sizing_GetDataFromDatabase objGetDataFromDatabase = new QuaroDor.clsGetObjectsClass().clsGetLiquidDataFromDatabase_Instance();
                if (c1Combo1.Text != "" && c1Combo1.Text == "Initial Calculation")
                {

                    objHydroPRVParameters.ValveModelID = 0;
                    objHydroPRVParameters.fluidTypeID = 0;
                }

                else
                {
                    SetDataFromUserSelection();
                    objHydroPRVParameters.ValveModelID = Convert.ToDouble(c1Combo1.SelectedValue);
                    objHydroPRVParameters.fluidTypeID = Convert.ToDouble(cboFluidType.SelectedValue);
                    objHydroPRVParameters.A_Inch = objGetDataFromDatabase.GetSRVOrificeArea_FromDataBase(objHydroPRVParameters.ValveModelID, orificeAreaId);
                    // These flags ask CalculateSizingParameters for the capacity of a known area
                    // rather than the area for a known flow.
                    objHydroPRVParameters.isCalculateArea = false;
                    objHydroPRVParameters.isCalculateCapacity = true;

                    objSizing_HydroPRV.CalculateSizingParameters(ref objHydroPRVParameters);

                    // English shows Q and the area in inches to three places. Any other unit text
                    // shows W to three places and the area in mm to two places. A flow that prints
                    // as NaN is shown as 0.
                    if (cboSizeUOM.Text == "English")
                    {
                        txtReqPressFlow.Text = Math.Round(objHydroPRVParameters.Q, 3).ToString();
                        if (txtReqPressFlow.Text == "NaN")
                        {
                            txtReqPressFlow.Text = "0";
                        }
                        txtRequiredArea.Text = Math.Round(objHydroPRVParameters.A_Inch, 3).ToString();
                    }
                    else
                    {
                        txtReqPressFlow.Text = Math.Round(objHydroPRVParameters.W, 3).ToString();
                        if (txtReqPressFlow.Text == "NaN")
                        {
                            txtReqPressFlow.Text = "0";
                        }
                        txtRequiredArea.Text = Math.Round(objHydroPRVParameters.A_mm, 2).ToString();
                    }
                    //if service condtions are provided by the customer only we are displaying noise and reaction force

                    if (!chkNoServiceConditions.Checked)
                    {
                        txtNoise.Text = Math.Round(objHydroPRVParameters.Lp, 2).ToString();
                        txtNoise100.Text = Math.Round(objHydroPRVParameters.L100, 2).ToString();
                        if (c1Combo1.Text != "" && c1Combo1.Text != "Initial Calculation")
                        {
                            txtReactionForce.Text = Math.Round(objHydroPRVParameters.F, 2).ToString();
                        }
                    }

                   
                }
                ChangeFormStatus();

                //to save the selected sizing parameters to ds line item
                if (!IsDataLoading)
                {
                    SaveSizingDataToDsLineItem();
                }

            }
            catch (Exception exp)
            {
                frmMsgBox.Show(exp.Message + "CalculateCapacity_ValveSelected", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exp, "SizingSelectionHSRV", "CalculateCapacity_ValveSelected");
            }

        }
        #endregion
    }

}
