/*
 * Fills the material combo boxes on the material tab from reference data. Each list is narrowed by
 * the values already chosen for the attributes it depends on, and for some attributes by the
 * design temperature. SetMaterialData goes through every reference row flagged IsMaterial. For
 * each one it builds a SELECT on that attribute's option table, binds the result to the combo
 * named "cbo" plus the attribute column, and restores the stored choice or the custom text. It
 * then handles body material, the model-2 seat ring retainer and ValidateMaterial.
 * SetMaterialDataBasedOnAttribute rebuilds only the lists that depend on one attribute.
 * SealMaterial trims the seal list, and the mouse-move handlers refresh a shared tooltip.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using SmartSelect.Classes;
using System.Windows.Forms;
using MelvoLin;
using QuaroDor;
using C1.Win.C1List;

namespace SmartSelect
{
    public partial class frmMaterial : Form
    {

        /// <summary>
        /// Rebuilds every material list only when G_bMaterialChanged is false. The body material
        /// step, the seat ring retainer step and ValidateMaterial run on every call. Any exception
        /// stops the remaining work and is shown in a message box.
        /// </summary>
        public void SetMaterialData()
        {
            // Taken on entry and written back only at the end of the try block. A run that
            // finishes leaves the flag as it found it, whatever the calls in between do to it. A
            // run that throws leaves it as those calls set it.
            bool _bMaterialChanged = clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged;

            try
            {
                int iBodyMatID;
                int iValveModel;
                int iValveModelID;

                // When the flag is true, no combo list is rebuilt. Control goes straight to the
                // body material step below.
                if (clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged == false)
                {
                    // GetAttributeInfo returns text, and the literal "null" stands for no value,
                    // which gives model 0. An empty or non-numeric string makes Convert.ToInt16
                    // throw, which ends the method in the catch block.
                    if (clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "ValveModel") != "null")
                        iValveModelID = Convert.ToInt16(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "ValveModel"));
                    else
                        iValveModelID = 0;

                    int iValveModel1 = iValveModelID;

                    string sAttributeColumn = "";
                    string sIDAttribColumnName = "";
                    string strTableName = "";
                    string sReferenceTableName = "";
                    int AttributeId = 0;

                    // The row columns are read by position: 1 is the attribute id, 2 the display
                    // column name, 3 the ID column name and 5 the option table name. The dsRef
                    // table layout must keep that order.
                    foreach (DataRow row in clsAttributeInfo.dsRef.Tables[0].Select("IsMaterial = 'True'"))
                    {
                        AttributeId = Convert.ToInt32(row[1].ToString());

                        sAttributeColumn = row[2].ToString();
                        sIDAttribColumnName = row[3].ToString();
                        strTableName = row[5].ToString();

                        // The dependency table name is the option table name minus its last three
                        // characters, plus "L". For example, a name "AbcXyz" gives "AbcL". A name
                        // shorter than three characters makes Substring throw.
                        string sDependencyTable = strTableName.Substring(0, strTableName.Length - 3) + "L";
                        string sDependentValueID = "0";
                        DataTable dtMaterialDependency = null;

                        sReferenceTableName = "";
                        // Lists the attributes configured for this model that this material
                        // attribute depends on, per the Dependency table. In the result, column 2
                        // is AttributeColName and column 3 is AttributeIDColName, which the loop
                        // below reads by those positions.
                        sReferenceTableName = "SELECT ModelConfig.sequence, Attributes.AttributeId,AttributeColName,  AttributeIDColName, AttributeTableName FROM Attributes, ModelConfig" +
                            " WHERE Attributes.AttributeID = ModelConfig.AttributeID" +
                            " AND ModelConfig.ValveModelID = " + iValveModel1.ToString();

                        sReferenceTableName = sReferenceTableName + " AND Attributes.AttributeID IN (SELECT DependentAttrID FROM Dependency WHERE valvemodelid = " + iValveModel1.ToString() + " AND attributeid = " +
                            AttributeId.ToString() + ")";

                        // This lookup is passed the connection object objOleDbConnInput. The
                        // option and temperature queries below are passed the connection string
                        // sInputConnString.
                        dtMaterialDependency = clsObjectClass.objCommon.FillDataTable(sReferenceTableName, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                        // The display column comes first and the ID column second. The combo later
                        // hides display column 1, so the ID must stay in second place.
                        sReferenceTableName = "SELECT " + sAttributeColumn + " , " + sIDAttribColumnName + " FROM " + strTableName;

                        // Any row here means a temperature range is defined for this attribute on
                        // this model. That switches on the Temperature join and the range test
                        // added further down.
                        string sTempLocationQuery = " SELECT t.AttributeID FROM   Temperature t" + " WHERE  t.AttributeID=" + AttributeId.ToString() +
                           " AND    t.valvemodelid=" + iValveModel1.ToString();

                        DataTable dtTempLocation = clsObjectClass.objCommon.FillDataTable(sTempLocationQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                        double dFluidTemperatureInFile = 0.0;

                        // Temperature is added to the FROM list with a comma. Its join and range
                        // conditions are appended only in the dependency branch below. When this
                        // attribute has no dependencies, the whole list build is skipped, so the
                        // temperature has no effect then.
                        if (dtTempLocation.Rows.Count > 0)
                        {
                            //This Chek is added becauase min and max of Temperature table is defined in this F units.
                            sReferenceTableName = sReferenceTableName + ", Temperature";
                            string strDesignTemp = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "MaxDesignTemp");
                            if (strDesignTemp == "" || strDesignTemp == "-" || strDesignTemp == "null" || Convert.ToDouble(strDesignTemp.Trim() == "" ? "0" : strDesignTemp.Trim()) == 0)
                            {
                                dFluidTemperatureInFile = 0.0;
                            }
                            else if (strDesignTemp != "" && strDesignTemp != "-" && Convert.ToDouble(strDesignTemp) != 0.0)
                            {
                                clsUnitsConversion objTemperatureConversion = new clsUnitsConversion();
                                // TryParse and the Convert call that follows produce the same
                                // number. Both read the raw string before the unit conversion.
                                if (Double.TryParse(strDesignTemp, out dFluidTemperatureInFile))
                                {
                                    dFluidTemperatureInFile = Convert.ToDouble(strDesignTemp);
                                }
                                // The unit stored with the design temperature tells the converter
                                // what the value is in. The result is in °F, matching the
                                // Temperature table and the °F thresholds in SealMaterial.
                                string sTempUOM = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "string", "MaxTempUOM");
                                dFluidTemperatureInFile = objTemperatureConversion.ConvertTemperatureToDegF(dFluidTemperatureInFile, sTempUOM);
                            }
                            // Rounds to two decimals, so 212.456 becomes 212.46. It is later
                            // written with the invariant culture, so the SQL always gets a point
                            // as the decimal separator.
                            dFluidTemperatureInFile = Math.Round(dFluidTemperatureInFile, 2);
                        }


                        // Only attributes with at least one dependency get their combo rebound
                        // here. A material attribute with no dependency rows keeps whatever list
                        // its combo already had.
                        if (dtMaterialDependency.Rows.Count != 0)
                        {
                            // Opens an IN subquery on the dependency table. Its closing
                            // parenthesis is added after the loop, together with the ValveModelID
                            // condition.
                            sReferenceTableName = sReferenceTableName + " WHERE " + sIDAttribColumnName + " IN (SELECT " +
                    sIDAttribColumnName + " FROM " + sDependencyTable + " WHERE ";

                            for (int iDependencyRow = 0; iDependencyRow < dtMaterialDependency.Rows.Count; iDependencyRow++)
                            {
                                // The current value is looked up by the dependency's
                                // AttributeColName and compared against its AttributeIDColName in
                                // the dependency table. A stored -1 in that column matches any
                                // value.
                                sDependentValueID = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", dtMaterialDependency.Rows[iDependencyRow][2].ToString());

                                // Only an empty result is turned into 0 here. Any other text,
                                // including "null", goes into the clause as written.
                                if (sDependentValueID == "")
                                    sDependentValueID = "0";

                                //Logic to check the value of the dependent attribute.
                                if (iDependencyRow != dtMaterialDependency.Rows.Count - 1)
                                {
                                    // Every clause but the last ends in " AND ". For example, with
                                    // columns A and B and values 5 and 0, the text becomes "(A = 5
                                    // OR A = -1) AND (B = 0 OR B = -1)".
                                    sReferenceTableName = sReferenceTableName + " (" + dtMaterialDependency.Rows[iDependencyRow][3].ToString() + " = " + sDependentValueID;
                                    sReferenceTableName = sReferenceTableName + " OR " + dtMaterialDependency.Rows[iDependencyRow][3].ToString() + " = -1) AND ";
                                }
                                else
                                {
                                    sReferenceTableName = sReferenceTableName + " (" + dtMaterialDependency.Rows[iDependencyRow][3].ToString() + " = " + sDependentValueID;
                                    sReferenceTableName = sReferenceTableName + " OR " + dtMaterialDependency.Rows[iDependencyRow][3].ToString() + " = -1)";
                                }
                            }

                            if (dtTempLocation.Rows.Count > 0)
                            {
                                // Closes the subquery with the model condition inside it, then
                                // joins Temperature on the option's ID, model and attribute. Both
                                // range ends are inclusive: at 212.5 °F, rows with MinTemp ≤ 212.5
                                // ≤ MaxTemp pass.
                                sReferenceTableName = sReferenceTableName + " AND ValveModelID =" + iValveModel1.ToString() + ") AND languageid= 1";
                                sReferenceTableName = sReferenceTableName + " AND  Temperature.AttributeValueid = " + strTableName + "." + sIDAttribColumnName;
                                sReferenceTableName = sReferenceTableName + " AND  Temperature.ValveModelid =" + iValveModel1.ToString() + " AND  Temperature.AttributeID = " + AttributeId.ToString();
                                sReferenceTableName = sReferenceTableName + " AND  " + dFluidTemperatureInFile.ToString(System.Globalization.CultureInfo.InvariantCulture) + ">=Temperature.MinTemp AND " + dFluidTemperatureInFile.ToString(System.Globalization.CultureInfo.InvariantCulture) + " <= Temperature.MaxTemp";
                            }
                            else
                            {
                                // There is no leading space, but the text before always ends in
                                // ")", so the result reads "-1)AND ValveModelId=…" and the tokens
                                // stay apart.
                                sReferenceTableName = sReferenceTableName + "AND ValveModelId=" + iValveModel1.ToString() + ")";
                            }

                            // The temperature lookup table is released only on this path. When
                            // there are no dependencies, it is simply dropped.
                            dtTempLocation.Dispose();
                            dtTempLocation = null;

                            // The ID stored for this attribute on the line item. An empty or
                            // "null" value becomes "0", which below means nothing is stored and
                            // the first entry is picked.
                            string strAttemnuteID = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", sAttributeColumn);
                            if (strAttemnuteID == "" || strAttemnuteID == "null")
                                strAttemnuteID = "0";
                            // Finds the combo by name anywhere in the form's control tree. With no
                            // control named "cbo" plus the column, indexing [0] throws, and every
                            // material attribute after this one is skipped.
                            C1.Win.C1List.C1Combo cboMaterial = (C1.Win.C1List.C1Combo)this.Controls.Find("cbo" + sAttributeColumn, true)[0];
                            // The old text and binding are cleared before DataMode is set and the
                            // new table is bound, so the previous list does not remain.
                            cboMaterial.Text = "";
                            cboMaterial.DataSource = null;
                            cboMaterial.DataMode = C1.Win.C1List.DataModeEnum.DataSource;
                            DataTable dtMaterial = clsObjectClass.objCommon.FillDataTable(sReferenceTableName, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                            //Remove Seal materials based on temperature
                            if (iValveModelID == 7 || iValveModelID == 8) // Only for Norfloat Series 
                            {
                                // The seal filter applies only to the Seal attribute on models 7
                                // and 8. It uses the temperature worked out above, which stays 0
                                // when this attribute has no Temperature row.
                                if (sAttributeColumn == objAttributes.Seal)
                                {
                                    // SealMaterial disposes the table it is given and returns a
                                    // new one. The variable must be reassigned, as it is here.
                                    dtMaterial = SealMaterial(dtMaterial, dFluidTemperatureInFile);
                                }
                            }
                            // The combo gets its own copy of the table. ListCount then reflects
                            // how many rows the query, and the seal filter where it applies, left.
                            cboMaterial.DataSource = dtMaterial.Copy();
                            // With an empty list, the combo keeps the empty binding and its
                            // current Enabled state. Nothing is selected or styled.
                            if (cboMaterial.ListCount != 0)
                            {
                                cboMaterial.Enabled = true;
                                cboMaterial.EditorBackColor = Color.White;
                                cboMaterial.ColumnHeaders = false;
                                cboMaterial.DisplayMember = sAttributeColumn;
                                cboMaterial.ValueMember = sIDAttribColumnName;
                                cboMaterial.ColumnWidth = cboMaterial.Width;
                                string sOtherControl = "txt" + sAttributeColumn;
                                // The matching text box "txt" plus the column is searched only
                                // inside docTabPageMaterial. It must exist, or indexing [0]
                                // throws.
                                TextBox objMaterialText = (TextBox)docTabPageMaterial.Controls.Find(sOtherControl, true)[0];
                                string CustomName = "Custom" + sAttributeColumn;
                                // If the line item has a Custom column for this attribute, a
                                // non-blank custom value is shown in the text box, which is
                                // brought in front of the combo. Otherwise the combo is brought in
                                // front.
                                if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Columns.Contains(CustomName))
                                {
                                    string sOtherValue = clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][CustomName].ToString();

                                    if (!String.IsNullOrEmpty(sOtherValue) && sOtherValue.Trim() != "")
                                    {
                                        objMaterialText.Text = sOtherValue;
                                        cboMaterial.SendToBack();
                                        objMaterialText.BringToFront();
                                    }
                                    else
                                    {
                                        cboMaterial.BringToFront();
                                        objMaterialText.SendToBack();
                                    }
                                }
                                // IsMaterialLoading is true only while FindInCombo restores the
                                // stored ID. There is no finally block, so if FindInCombo throws,
                                // the flag stays true.
                                if (strAttemnuteID != "0" && strAttemnuteID != "null")
                                {
                                    IsMaterialLoading = true;
                                    FindInCombo(ref cboMaterial, Convert.ToInt32(strAttemnuteID));
                                    IsMaterialLoading = false;
                                }
                                else if (cboMaterial.ListCount > 0)
                                {
                                    // With no stored ID, the first entry is selected and the text
                                    // box is sent back. This happens even if a custom value
                                    // brought it forward just above.
                                    cboMaterial.SelectedIndex = 0;
                                    objMaterialText.SendToBack();
                                }

                                cboMaterial.ExtendRightColumn = true;
                                cboMaterial.ColumnHeaders = false;
                                cboMaterial.EditorBackColor = Color.White;
                                cboMaterial.BackColor = Color.White;
                                // Hides the second column, which is the ID column from the SELECT,
                                // so only the material name is shown in the drop-down.
                                cboMaterial.Splits[0].DisplayColumns[1].Visible = false;
                                cboMaterial.ColumnWidth = cboMaterial.Width;
                                objMaterialText = null;
                            }
                            cboMaterial = null;
                        }
                        dtMaterialDependency.Dispose();
                        dtMaterialDependency = null;
                    }
                }
                // Reads body material straight from the line item's first row, with a blank value
                // read as 0. This runs whatever the flag was, and the code assumes the table has
                // at least one row.
                iBodyMatID = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.BodyMaterial].ToString() == ""
                                            ? "0"
                                            : clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.BodyMaterial].ToString());

                // The model is read again because the earlier read happens only inside the
                // flag-false branch.
                if (clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "ValveModel") != "null")
                    iValveModelID = Convert.ToInt16(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "ValveModel"));
                else
                    iValveModelID = 0;

                // In the branches below, any brand value not listed, with a blank value read as 0,
                // falls to the MatlConstn attribute. Every branch passes the same iBodyMatID.
                iValveModel = iValveModelID;

                //Use the body material attribute when ProductBrand = 1 or 3.
                //NORFLO (ValveModel 25, ProductBrand 6) uses the body material attribute as well.
                if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == 1
                        || Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == 3
                        || (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == 1 && iValveModelID == 9))
                    ShowMaterialBasedOnOtherMatrl(ref cboBodyMaterial, objAttributes.BodyMaterial, objAttributes.BodyMaterial, iBodyMatID);
                else if (Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ProductBrand"].ToString()) == 6
    && iValveModelID == 25) //added for Norflo referring sizing attribute
                    ShowMaterialBasedOnOtherMatrl(ref cboBodyMaterial, objAttributes.BodyMaterial, objAttributes.BodyMaterial, iBodyMatID);
                else
                    ShowMaterialBasedOnOtherMatrl(ref cboBodyMaterial, "MatlConstn", "MatlConstn", iBodyMatID);

                // A blank model value skips this step. Otherwise the stored value is unboxed as
                // int, which throws if the column holds another type. Model 2 then fills the seat
                // ring retainer list based on the plug material ID.
                if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.ValveModel].ToString() != ""
                    && (int)clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.ValveModel] == 2)
                {
                    iBodyMatID = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.PlugMaterial].ToString() == ""
                                             ? "0"
                                             : clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.PlugMaterial].ToString());
                    ShowMaterialBasedOnOtherMatrl(ref cboSeatRingRetainer, objAttributes.SeatRingRetainer, objAttributes.PlugMaterial, iBodyMatID);
                }

                // Called only after every list and selection above is set.
                ValidateMaterial();

                // Forces a garbage collection after the many temporary DataTables built in the
                // loop.
                System.GC.Collect();

                // Written back only when everything above finished without an exception.
                clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = _bMaterialChanged;

            }
            catch (System.Exception ex)
            {
                // Shows the exception text with the method name. Combos not yet reached keep their
                // previous lists.
                frmMsgBox.Show(ex.Message + " frmMaterial : SetMaterialData()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        /// <summary>
        /// Filters seal rows in two stages. The first stage works on temperature (°F) and fluid
        /// media. The second works on the selected MatlConstn. It returns a new table and disposes
        /// the input. If an exception occurs, the message is shown and the return value is whatever
        /// TempDataTable held at that moment: a schema-only clone, a partial result or a copy.
        /// </summary>
        private DataTable SealMaterial(DataTable dataTable, double dTemperatureInF)
        {
            // Starts as a schema-only copy, so the rows taken over with ImportRow fit its columns.
            DataTable TempDataTable=dataTable.Clone();
            try
            {
                if (clsObjectClass.objCommon == null)
                {
                    clsObjectClass.clsCommon_Instance();
                }

                
                // The media value is compared as text: "3", "2" and "5" are the only values the
                // rules single out.
                string sMedia = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "Fluid_Type");

                //Between 250 and 500 F remove Reinforced (107), and PTFE-Filled (108) for some media
                if (sMedia != "3") //if Media does not = Oxygen
                {
                    // In the range 250 < T ≤ 500, row 107 is always dropped. Row 108 is dropped
                    // for media "2" at 300 < T ≤ 350 and for media "5" at 250 < T ≤ 350. For
                    // example, media "2" at 320 drops both, while media "2" at 260 keeps 108.
                    if (dTemperatureInF <= 500 && dTemperatureInF > 250)
                    {
                        foreach (DataRow dr in dataTable.Rows)
                        {
                            // The ID column is Seal plus "ID". A blank ID makes Convert.ToInt32
                            // throw, which ends the filter in the catch block.
                            if (Convert.ToInt32(dr[objAttributes.Seal + "ID"].ToString()) == 108) //if Seal is PTFE-Filled(108)
                            {
                                //Media 2 above 300 up to 350, or media 5 above 250 up to 350: skip this material.
                                if (!((sMedia == "2" && dTemperatureInF <= 350 && dTemperatureInF > 300) || (sMedia == "5" && dTemperatureInF <= 350 && dTemperatureInF > 250)))
                                {
                                    TempDataTable.ImportRow(dr);
                                }
                             }
                            else if (Convert.ToInt32(dr[objAttributes.Seal + "ID"].ToString()) == 107)
                            //Reinforced (107) is left out in this range.
                            {
                                
                            }
                            else // any material that is not 107 or 108
                            {
                                TempDataTable.ImportRow(dr);
                            }
                        }
                    }
                    else //outside this temperature range all materials are kept
                    {
                        TempDataTable = dataTable.Copy();
                    }
                } 
                else if (sMedia == "3") // if media is oxygen
                {
                    // For media "3", only row 108 is dropped, and only at 250 < T ≤ 350. At 300 °F
                    // row 107 stays and 108 goes; at 400 °F both stay.
                    if (dTemperatureInF <= 350 && dTemperatureInF > 250)
                    {
                        foreach (DataRow dr in dataTable.Rows) 
                        {
                            if (Convert.ToInt32(dr[objAttributes.Seal + "ID"].ToString()) != 108)//not exporting PTFE filled (108)
                            {
                                TempDataTable.ImportRow(dr);
                            }
                        }
                    }
                    else //outside this temperature range all materials are kept
                    {
                        TempDataTable = dataTable.Copy();                        
                    }
                }
                else
                {
                    TempDataTable = dataTable.Copy();
                }                

                // The first-stage result is copied aside and TempDataTable is emptied but keeps
                // its schema. The second stage then refills it from the copy.
                DataTable dTemplink = TempDataTable.Copy();
                TempDataTable.Clear();
                string sSelectedMaterial = string.Empty; 

                //Run Foreach on to now exported dTempTable and makesure Seal is not at this data table
                foreach (DataRow dr in dTemplink.Rows)
                 {
                     // If MatlConstn is "104" or "107", only rows whose Sealid is 104, 105 or 108
                     // survive. For any other MatlConstn, every first-stage row passes through
                     // unchanged.
                     sSelectedMaterial = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "MatlConstn");

                    //Make sure User constrained body is not SS175,PTFE, for Packing
                     if (sSelectedMaterial == "104" || sSelectedMaterial == "107") //SS175=107, PTFE=104
                     {
                        //only include PTFE, Phyflex, or Graphite
                        if (dr["Sealid"].ToString() == "104" || dr["Sealid"].ToString() == "105" || dr["Sealid"].ToString() == "108")
                        {
                            // This check and the one below are mutually exclusive on MatlConstn,
                            // so a row is never imported twice.
                            TempDataTable.ImportRow(dr);
                        }
                     }
                     
                     // Both branches import only when MatlConstn is neither 104 nor 107. For a
                     // media "3" row with seal 107 and for every other row alike, the result is
                     // the same as the else branch.
                     if (sMedia == "3" && Convert.ToInt32(dr[objAttributes.Seal + "ID"].ToString()) == 107)
                     { if (sSelectedMaterial != "104" && sSelectedMaterial !="107") // 104 = PTFE, 107 = SS175
                        TempDataTable.ImportRow(dr); }
                     else if (sSelectedMaterial != "104" && sSelectedMaterial != "107")
                         TempDataTable.ImportRow(dr);
                }
                 dTemplink.Dispose();
                 dTemplink = null;

                // The caller's table is disposed here. Callers must use only the returned table
                // afterwards.
                if (dataTable != null)
                {
                    dataTable.Dispose();
                    dataTable = null;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmMaterial : SealMaterial()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // Returned even after an exception, so the caller always receives a table.
            return TempDataTable;
        }

        /// <summary>
        /// Rebuilds the lists of the material attributes that, for the current model, depend on the
        /// attribute attid. It runs whatever G_bMaterialChanged is. Unlike SetMaterialData, it adds
        /// no temperature join and no seal filter. An empty result disables and greys the combo.
        /// For models 25 to 27 it sets the text to "Other", and custom text goes through
        /// SetOtherValue.
        /// </summary>
        public void SetMaterialDataBasedOnAttribute(int attid)
        {
            // Called before sSelectionTableName is used by any lookup below.
            SetTableName();

            // Written back inside the outer loop. If the query finds no rows, or an exception
            // occurs, it is not written back.
            bool _bMaterialChanged = clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged;
            int iValveModelID;
            // This read is outside the try block. A non-numeric model value throws to the caller
            // instead of reaching this method's message box.
            if (clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "ValveModel") != "null")
                iValveModelID = Convert.ToInt16(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "ValveModel"));
            else
                iValveModelID = 0;

            string sAttributeColumn = "";
            string sIDAttribColumnName = "";
            string strTableName = "";
            string sSql = "";
            try
            {

                // Finds the material attributes of this model (IsMaterial = -1 in modelconfig)
                // that list attid as a dependency.
                sSql = "SELECT Dependency.Attributeid FROM Dependency,modelconfig WHERE Dependency.valvemodelid = " + iValveModelID.ToString() + " AND modelconfig.valvemodelid = Dependency.valvemodelid " +
                       " AND Dependency.Attributeid = modelconfig.Attributeid " +
                       " AND modelconfig.IsMaterial = -1 " +
                       " AND DependentAttrID = " + attid.ToString();

                DataTable dtm = clsObjectClass.objCommon.FillDataTable(sSql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                string sReferenceTableName = "";


                foreach (DataRow rowm in dtm.Rows)
                {
                    // Looks up the reference row for each attribute found. An id with no reference
                    // row is skipped silently.
                    foreach (DataRow row in clsAttributeInfo.dsRef.Tables[0].Select("Attributeid = " + rowm[0].ToString()))// output file from reference data
                    {

                        // Overwrites the parameter with this row's attribute ID. From here on,
                        // attid names the material attribute being rebuilt, not the one passed in,
                        // and the 267 check below relies on that.
                        attid = Convert.ToInt32(row[1].ToString());

                        sAttributeColumn = row[2].ToString();
                        sIDAttribColumnName = row[3].ToString();
                        strTableName = row[5].ToString();

                        string sDependencyTable = strTableName.Substring(0, strTableName.Length - 3) + "L";
                        string sDependentValueID = "0";
                        DataTable dtMaterialDependency = null;

                        sReferenceTableName = "";
                        sReferenceTableName = "SELECT ModelConfig.sequence, Attributes.AttributeId,AttributeColName,  AttributeIDColName, AttributeTableName FROM Attributes, ModelConfig" +
                            " WHERE Attributes.AttributeID = ModelConfig.AttributeID" +
                            " AND ModelConfig.ValveModelID = " + iValveModelID.ToString();

                        sReferenceTableName = sReferenceTableName + " AND Attributes.AttributeID IN (SELECT DependentAttrID FROM Dependency WHERE valvemodelid = " + iValveModelID.ToString() + " AND attributeid = " +
                            attid.ToString() + ")";

                        dtMaterialDependency = clsObjectClass.objCommon.FillDataTable(sReferenceTableName, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                        sReferenceTableName = "SELECT " + sAttributeColumn + " , " + sIDAttribColumnName + " FROM " + strTableName;



                        if (dtMaterialDependency.Rows.Count != 0)
                        {

                            sReferenceTableName = sReferenceTableName + " WHERE " + sIDAttribColumnName + " IN (SELECT " +
                    sIDAttribColumnName + " FROM " + sDependencyTable + " WHERE ";

                            for (int iDependencyRow = 0; iDependencyRow < dtMaterialDependency.Rows.Count; iDependencyRow++)
                            {
                                sDependentValueID = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", dtMaterialDependency.Rows[iDependencyRow][2].ToString());
                                // For attribute 267 on Ball, the dependent value comes from
                                // ComboBox4 on the sizing form when it is bound, has a
                                // selection and shows this dependency's attribute. This takes the
                                // place of the saved line item value.
                                if (attid == 267 && sAttributeColumn == "Ball" && clsObjectClass.objfrmSizingSelection.ComboBox4.DataSource != null && clsObjectClass.objfrmSizingSelection.ComboBox4.SelectedValue != null && clsObjectClass.objfrmSizingSelection.ComboBox4.DisplayMember == dtMaterialDependency.Rows[iDependencyRow][2].ToString())
                                    sDependentValueID = Convert.ToString(clsObjectClass.objfrmSizingSelection.ComboBox4.SelectedValue);
                                // Unlike SetMaterialData, "null" is also mapped to 0 here.
                                if (sDependentValueID == "" || sDependentValueID == "null")
                                    sDependentValueID = "0";

                                //Logic to check the value of the dependent attribute.
                                if (iDependencyRow != dtMaterialDependency.Rows.Count - 1)
                                {
                                    sReferenceTableName = sReferenceTableName + " (" + dtMaterialDependency.Rows[iDependencyRow][3].ToString() + " = " + sDependentValueID;
                                    sReferenceTableName = sReferenceTableName + " OR " + dtMaterialDependency.Rows[iDependencyRow][3].ToString() + " = -1) AND ";
                                }
                                else
                                {
                                    sReferenceTableName = sReferenceTableName + " (" + dtMaterialDependency.Rows[iDependencyRow][3].ToString() + " = " + sDependentValueID;
                                    sReferenceTableName = sReferenceTableName + " OR " + dtMaterialDependency.Rows[iDependencyRow][3].ToString() + " = -1)";
                                }
                            }


                            // Closes the subquery with the model condition. The preceding text
                            // ends in ")", so the missing space still leaves valid tokens.
                            sReferenceTableName = sReferenceTableName + "AND ValveModelId=" + iValveModelID.ToString() + ")";

                            // An empty or "null" stored ID becomes "0", so the first entry is
                            // selected instead of a stored one.
                            string strAttemnuteID = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", sAttributeColumn);
                            if (strAttemnuteID == "" || strAttemnuteID == "null")
                                strAttemnuteID = "0";
                            C1.Win.C1List.C1Combo cboMaterial = (C1.Win.C1List.C1Combo)this.Controls.Find("cbo" + sAttributeColumn, true)[0];
                            cboMaterial.DataSource = null;
                            cboMaterial.DataMode = C1.Win.C1List.DataModeEnum.DataSource;
                            // Binds the query result directly, without a copy or any temperature
                            // or seal filtering.
                            cboMaterial.DataSource = clsObjectClass.objCommon.FillDataTable(sReferenceTableName, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                            if (cboMaterial.ListCount != 0)
                            {
                                cboMaterial.Enabled = true;
                                cboMaterial.EditorBackColor = Color.White;
                                cboMaterial.ColumnHeaders = false;
                                cboMaterial.DisplayMember = sAttributeColumn;
                                cboMaterial.ValueMember = sIDAttribColumnName;
                                cboMaterial.ColumnWidth = cboMaterial.Width;
                                string sOtherControl = "txt" + sAttributeColumn;
                                TextBox objMaterialText = (TextBox)docTabPageMaterial.Controls.Find(sOtherControl, true)[0];
                                string CustomName = "Custom" + sAttributeColumn;
                                if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Columns.Contains(CustomName))
                                {
                                    string sOtherValue = clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][CustomName].ToString();
                                    // For models 25, 26 and 27, the combo text becomes "Other"
                                    // whether or not a custom value exists. A stored ID or
                                    // first-entry selection further down can still replace it.
                                    if (iValveModelID == 25 || iValveModelID == 26 || iValveModelID == 27) // reset materials on material selection
                                        cboMaterial.Text = "Other";
                                    if (!String.IsNullOrEmpty(sOtherValue) && sOtherValue.Trim() != "")
                                    {
                                        // Both controls are passed by ref. The text box is then
                                        // brought in front of the combo.
                                        SetOtherValue(ref cboMaterial, ref objMaterialText, sOtherValue);
                                        objMaterialText.BringToFront();
                                        cboMaterial.SendToBack();
                                    }
                                    else
                                    {
                                        cboMaterial.BringToFront();
                                        objMaterialText.SendToBack();
                                    }
                                }
                                if (strAttemnuteID != "0" && strAttemnuteID != "null")
                                {
                                    // Here FindInCombo runs without setting IsMaterialLoading,
                                    // unlike the call in SetMaterialData.
                                    FindInCombo(ref cboMaterial, Convert.ToInt32(strAttemnuteID));
                                }
                                else if (cboMaterial.ListCount > 0)
                                {
                                    cboMaterial.SelectedIndex = 0;
                                    objMaterialText.SendToBack();
                                }

                                cboMaterial.ExtendRightColumn = true;
                                cboMaterial.ColumnHeaders = false;
                                cboMaterial.EditorBackColor = Color.White;
                                cboMaterial.BackColor = Color.White;
                                cboMaterial.Splits[0].DisplayColumns[1].Visible = false;
                                cboMaterial.ColumnWidth = cboMaterial.Width;
                                objMaterialText = null;
                            }
                            else if (cboMaterial.DataSource == null || cboMaterial.ListCount == 0)
                            {
                                cboMaterial.Text = "";
                                cboMaterial.DataSource = null;
                                cboMaterial.Enabled = false;
                                cboMaterial.EditorBackColor = Color.Gainsboro;
                            }
                            cboMaterial = null;
                        }
                        dtMaterialDependency.Dispose();
                        dtMaterialDependency = null;
                    }

                    // Restored once for each attribute found, after its combos are rebuilt.
                    clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = _bMaterialChanged;
                }
                dtm.Dispose();
                dtm = null;
            }
            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmMaterial : SetMaterialDataBasedOnAttribute()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        #region "Tooltip Helper Functions"
        /// <summary>
        /// Each handler runs on every mouse move and sets the shared supMaterialtooltip text for
        /// its control to that control's current text. An empty text gives an empty tip.
        /// </summary>
        private void cboPackingPlug_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboPackingPlug, cboPackingPlug.Text);
        }
        private void cboActHousing_MouseMove(object sender, MouseEventArgs e)
        {
           supMaterialtooltip.SetToolTip(cboActHousing, cboActHousing.Text);
        }
        private void cboHammerNut_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboHammerNut, cboHammerNut.Text);
        }
        private void cboDiaphragm_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboDiaphragm, cboDiaphragm.Text);
        }
        private void cboStemMaterial_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboStemMaterial, cboStemMaterial.Text);
        }

        /// <summary>
        /// The text-box handlers below set the tip on the matching combo (here cboBodyStuds), not
        /// on the text box that raised the event. The exceptions are txtPlugMaterial,
        /// txtSeatRingMaterial, txtShaftMaterial, txtSeatMaterial and txtBearingMaterial, which set
        /// it on themselves.
        /// </summary>
        private void txtBodyStuds_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboBodyStuds, cboBodyStuds.Text);
        }

        private void txtBodyNuts_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboBodyNuts, cboBodyNuts.Text);
        }

        private void txtBodyGasket_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboBodyGasket, cboBodyGasket.Text);
        }

        private void txtBonnet_Studs_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboBonnetStuds, cboBonnetStuds.Text);
        }

        private void txtBonnet_Nuts_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboBonnetNuts, cboBonnetNuts.Text);
        }

        private void txtBonnet_Gasket_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboBonnetGasket, cboBonnetGasket.Text);
        }

        /// <summary>
        /// Sets the same tip as cboStemMaterial_MouseMove, so hovering either control shows the
        /// combo's text.
        /// </summary>
        private void txtStemMaterial_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboStemMaterial, cboStemMaterial.Text);
        }

        /// <summary>
        /// Here the tip is tied to the text box itself and shows its own text.
        /// </summary>
        private void txtPlugMaterial_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(txtPlugMaterial, txtPlugMaterial.Text);
        }

        private void txtSeatRingMaterial_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(txtSeatRingMaterial, txtSeatRingMaterial.Text);
        }

        private void txtCageMaterial_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboCageMaterial, cboCageMaterial.Text);
        }

        private void txtSeatRingGasket_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboSeatRingGasket, cboSeatRingGasket.Text);
        }

        private void txtSealRetainer_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboSealRetainer, cboSealRetainer.Text);
        }

        private void txtGuideBushing_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboGuideBushing, cboGuideBushing.Text);
        }

        /// <summary>
        /// Here too the tip is set on the text box that raised the event.
        /// </summary>
        private void txtShaftMaterial_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(txtShaftMaterial, txtShaftMaterial.Text);
        }

        private void txtSeatGasket_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboSeatGasket, cboSeatGasket.Text);
        }

        /// <summary>
        /// The seat material text box sets its own tip, while txtSeatGasket above sets the tip on
        /// cboSeatGasket.
        /// </summary>
        private void txtSeatMaterial_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(txtSeatMaterial, txtSeatMaterial.Text);
        }

        private void txtSpring_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboSpring, cboSpring.Text);
        }

        /// <summary>
        /// The bearing material text box sets its own tip text.
        /// </summary>
        private void txtBearingMaterial_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(txtBearingMaterial, txtBearingMaterial.Text);
        }

        private void txtLoadScrews_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboLoadScrews, cboLoadScrews.Text);
        }

        private void txtLoadRing_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboLoadRing, cboLoadRing.Text);
        }

        private void txtPistonRing_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboPistonRing, cboPistonRing.Text);
        }

        private void txtSeal_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboSeal, cboSeal.Text);
        }

        private void txtPilotPlug_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboPilotPlug, cboPilotPlug.Text);
        }

        private void txtPilotPlate_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboPilotPlate, cboPilotPlate.Text);
        }

        private void txtSocketHeadCapScrew_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboSocketHeadCapScrew, cboSocketHeadCapScrew.Text);
        }

        private void txtYoke_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboYoke, cboYoke.Text);
        }

        private void txtPacking_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboPacking, cboPacking.Text);
        }

        private void txtPackingFollower_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboPackingFollower, cboPackingFollower.Text);
        }

        private void txtPackingFlange_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboPackingFlange, cboPackingFlange.Text);
        }

        private void txtPackingStuds_MouseMove(object sender, MouseEventArgs e)
        {
            supMaterialtooltip.SetToolTip(cboPackingStuds, cboPackingStuds.Text);
        }

        private void txtPackingNuts_MouseMove(object sender, MouseEventArgs e)
        {
            // The packing nuts handler follows the same pattern and shows the combo's current
            // text.
            supMaterialtooltip.SetToolTip(cboPackingNuts, cboPackingNuts.Text);
        }
        #endregion

    }
}
