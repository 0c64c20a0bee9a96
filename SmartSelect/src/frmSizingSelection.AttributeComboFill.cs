using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QuaroDor;
using MelvoLin;
using SmartSelect;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;

namespace SmartSelect
{
   public partial class frmSizingSelection : Form , IDisposable

    {
        /// <summary>
        /// Refills cmb with the allowed values of the attribute in row intRef of dsRef. The values
        /// are filtered by the current selection of each attribute it depends on, by valve model
        /// and, where rules exist, by temperature, fluid and pressure; then a selection is chosen.
        /// iSelectedValue is the fallback value when no rule below picks one. Errors are shown and
        /// logged, not rethrown.
        /// </summary>
        public void PopulateCombo(int intRef, ref C1.Win.C1List.C1Combo cmb, int iSelectedValue)
        {
            // Brand value 3 skips this branch. The second branch runs only when the brand is 3 and
            // that value also equals e_Brand.Syletix; any other pairing leaves cmb untouched.
            // Both branches repeat the same pipeline with brand-specific filters, so a change to a
            // shared step belongs in both.
            if (Convert.ToInt16(cboBrand.SelectedValue) != 3)
            {
                // Every stage below runs inside this try. A missing control, a failed conversion
                // or a query error stops the refill at that stage and goes to the catch block. The
                // early returns inside it leave without an error and run none of the later steps.
                try
                {
                    // An empty reference table means there is no attribute metadata. The method
                    // returns before touching any combo or flag.
                    if (MelvoLin.clsAttributeInfo.dsRef.Tables[0] != null)
                    {
                        if (MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows.Count == 0)
                        {
                            return;
                        }
                    }

                    // ComboBox1 holds the valve model ID that every query below filters on.
                    // Convert.ToInt16 throws on a null or non-numeric selection, and the catch
                    // block handles it.
                    int iValveModelID = Convert.ToInt16(ComboBox1.SelectedValue.ToString());
                    // Reference row layout as used here: column 1 is the attribute ID, 2 the value
                    // column name, 3 the ID column name, 5 the table name. Column 0 plus one gives
                    // the number in the name of the "ComboBox" control that shows the attribute.
                    int iAttribID = Convert.ToInt16(clsAttributeInfo.dsRef.Tables[0].Rows[intRef][1].ToString());
                    // sAttrCol is compared against attribute names throughout the method. Some
                    // tests ignore case (ToUpper, InvariantCultureIgnoreCase), while others are
                    // exact, such as Equals("RatingStd"), Equals("PistonRing") and ==
                    // objAttributes.RatedCV. The exact spelling stored in dsRef therefore decides
                    // whether those rules apply. The same text is also the display column and the
                    // alias given to composed display text.
                    string sAttrCol = clsAttributeInfo.dsRef.Tables[0].Rows[intRef][2].ToString();
                    // sAttrTable names the ID column. It becomes the combo's ValueMember and the
                    // display column hidden after binding. In the join forms it is the column
                    // matched between rf and rl, and in the subquery form it is the column
                    // selected from the link table.
                    string sAttrTable = clsAttributeInfo.dsRef.Tables[0].Rows[intRef][3].ToString();
                    // sTable is the reference table named in FROM. When Temperature is joined, the
                    // temperature step also uses it to qualify the ID column as sTable.sAttrTable.
                    string sTable = clsAttributeInfo.dsRef.Tables[0].Rows[intRef][5].ToString();
                    // Builds the link table name by replacing the last three characters with "L":
                    // "Packing_Ref" becomes "Packing_L". A table name shorter than three
                    // characters makes Substring throw.
                    string sLTable = sTable.Substring(0, sTable.Length - 3) + "L";
                    int iFluidType = 0;
                    // GetAttributeInfo returns the text "null" for an unset value. iFluidType then
                    // stays 0, and the fluid filter matches rows with Fluid_Type_ID 0 or -1.
                    if (clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", objAttributes.FLUID_TYPE) != "null")
                    {
                        // The value is fetched a second time for the conversion. Any text other
                        // than "null" that is not an integer makes Convert.ToInt32 throw into the
                        // catch block before any query has run.
                        iFluidType = Convert.ToInt32(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", objAttributes.FLUID_TYPE));
                    }
                    // Pressure keeps its previous value when the field is empty. Non-numeric text
                    // throws into the catch block.
                    if (!string.IsNullOrEmpty(txtMaxDesignPressure.Text))
                    {
                        Pressure = Convert.ToDouble(txtMaxDesignPressure.Text);
                    }
                    // Without temperature rules loaded, the method returns before querying and
                    // leaves cmb as it was.
                    if (dsTemperature.Tables.Count == 0)
                    {
                        // This return comes after Pressure has been read, so the Pressure field is
                        // already updated even though no list is refilled.
                        return;
                    }
                    // Saves the valve size shown before the refill so it can be reselected
                    // afterwards. During a rating-standard change it is not updated, because the
                    // defaults are reapplied instead.
                    if (!IsRatingStdChange)
                    {
                        // The size is saved only for the Syletix brand value. The reselection step
                        // makes the same brand test before it passes iValveSizeSelectedValue to
                        // FindInCombo, so a size saved here is read back only under that brand.
                        if (sAttrCol.ToUpper().Equals("VALVESIZE") && Convert.ToInt32(cboBrand.SelectedValue) == ((int)clsGlobalVariables.e_Brand.Syletix))
                        {
                            // Convert.ToInt32 of a null SelectedValue gives 0. An empty size combo
                            // therefore stores 0, and the later FindInCombo call then searches the
                            // new list for 0.
                            iValveSizeSelectedValue = Convert.ToInt32(cmb.SelectedValue);
                        }
                    }
                    // Saves the rating standard shown before the refill, for the Rotary_Plug
                    // reselection step near the end.
                    if (sAttrCol.Equals("RatingStd") && Convert.ToInt32(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Rotary_Plug)
                    {
                        // In this branch the value is saved on every Rotary_Plug call, including
                        // during a valve type change. An empty combo stores 0. The saved value is
                        // read back only when IsValveTypeChange is false at the reselection step.
                        iRatingStdSelectedValue = Convert.ToInt32(cmb.SelectedValue);
                    }
                    // Temperature rules for this attribute. A non-empty result adds Temperature to
                    // FROM and a MinTemp/MaxTemp test to WHERE. The array is cleared at the end of
                    // the method.
                    DataRow[] dc = dsTemperature.Tables[0].Select("AttributeID=" + iAttribID.ToString());
                    // Loads the attributes this one depends on for the brand and model. Each row
                    // holds the sequence, attribute ID, column name, ID column name and table
                    // name, and becomes one "(ID = selected OR ID = -1)" term in the WHERE clause
                    // below.
                    sql = "SELECT ModelConfig.sequence, Attributes.AttributeId,AttributeColName,  AttributeIDColName, AttributeTableName FROM Attributes, ModelConfig  WHERE Attributes.AttributeID = ModelConfig.AttributeID"
                        + "  AND ModelConfig.BrandID = " + Convert.ToInt32(cboBrand.SelectedValue).ToString()
                        + " AND ModelConfig.ValveModelID = " + iValveModelID.ToString();
                    // The IN subquery keeps only the ModelConfig rows whose attribute Dependency
                    // lists as something iAttribID depends on for this model. There is no ORDER
                    // BY, so the provider's row order decides which dependency comes last and is
                    // written after the loop without the trailing AND.
                    sql = sql + " AND Attributes.AttributeID IN (SELECT DependentAttrID FROM Dependency WHERE valvemodelid = " + iValveModelID.ToString() + " AND attributeid = " + iAttribID.ToString() + ")";
                    // ds is a shared field. Clearing it drops the previous call's dependency list,
                    // so only this attribute's rows are read.
                    ds.Tables.Clear();
                    // ds.Tables[0] now holds this attribute's dependency rows. The dependency
                    // loop, the final term and the Globe_Style_4 trim-size step all index into it.
                    // FillDataTable runs on the shared input connection held in
                    // clsGlobalVariables, so every query in this method goes through that one
                    // connection.
                    ds.Tables.Add(clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
                    // Size attributes also select their MM column, so the unit step can work from
                    // the same rows.
                    if (sAttrCol.ToUpper().Equals("VALVESIZE"))
                    {
                        // Every size-like select lists the display column, its millimetre column
                        // and the ID column, in that order, so the ID sits at column index 2. For
                        // valve size this reads like "SELECT ValveSize, ValveSizeMM, <ID column>
                        // FROM <table>", with the ID column and table names taken from dsRef.
                        sql = "SELECT " + sAttrCol + ", ValveSizeMM, " + sAttrTable + " FROM " + sTable;
                    }
                    else if (sAttrCol.ToUpper().Equals("TRIMSIZE"))
                    {
                        // Trim size follows the same three-column pattern. Its unit display is
                        // chosen later between G_strEnglish and the combo text, not from the unit
                        // combo's SelectedValue.
                        sql = "SELECT " + sAttrCol + ", TrimSizeMM, " + sAttrTable + " FROM " + sTable;
                    }
                    else if (sAttrCol.ToUpper().Equals("STROKE"))
                    {
                        sql = "SELECT " + sAttrCol + ", StrokeMM, " + sAttrTable + " FROM " + sTable;
                    }
                    else if (sAttrCol.ToUpper().Equals("INLETCONNECTIONSIZE"))
                    {
                        // Inlet and outlet connection sizes follow the same three-column pattern.
                        // Their unit display is set later from cboSizeUOM.Text, while valve size
                        // and stroke use cboSizeUOM.SelectedValue.
                        sql = "SELECT " + sAttrCol + ", InletConnectionSizeMM, " + sAttrTable + " FROM " + sTable;
                    }
                    else if (sAttrCol.ToUpper().Equals("OUTLETCONNECTIONSIZE"))
                    {
                        sql = "SELECT " + sAttrCol + ", OutletConnectionSizeMM, " + sAttrTable + " FROM " + sTable;
                    }
                    else if ((ComboBox1.SelectedValue != null) && (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.control_valve) && (sAttrCol.ToUpper().Equals(objAttributes.RatedCV.ToUpper())))
                    {
                        // SQL for the OLE DB source, using & to concatenate, IIF and UCASE. Shows
                        // RatedCV, then CV_Perc with a percent sign unless it reads OTHER in any
                        // case, then CVType. RatedCV 12, CV_Perc 80 and CVType A give "12
                        // (80%-A)". The numeric RatedCV is kept as an extra column with a "Value"
                        // suffix.
                        string strRatedCvInCombo = "rf.RatedCV & \" (\" & IIF(UCASE(CV_Perc)='OTHER',CV_Perc,CV_Perc & '%') & \"-\" &  CVType & \")\"";
                        // GetSequenceNo gives the number used directly in the combo's control
                        // name; unlike the dsRef lookups further down, no one is added to it.
                        // Find(...)[0] throws when no combo carries that name, and the cast throws
                        // if the control found is not a C1Combo.
                        int seqno = clsObjectClass.objCommon.GetSequenceNo(objAttributes.TrimType);
                        // Locates the trim type combo by its sequence number. The true argument
                        // makes Find search nested panels, and indexing [0] throws when no control
                        // has that name.
                        C1.Win.C1List.C1Combo cCombo = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + seqno.ToString(), true)[0];
                        if (cCombo != null)
                        {
                            // With nothing selected in the trim type combo, the initial text with
                            // the percentage part and CVType is kept.
                            if (cCombo.SelectedValue != null)
                            {
                                // Trim type values 105 and 106 show only RatedCV and CVType,
                                // without the percentage part.
                                if (cCombo.SelectedValue.ToString() == "105" || cCombo.SelectedValue.ToString() == "106")
                                {
                                    strRatedCvInCombo = "rf.RatedCV & \" (\" & CVType & \")\"";
                                }
                                else
                                {
                                    // This restores the initial display text. Every trim type
                                    // other than 105 and 106 therefore shows RatedCV, the
                                    // percentage part and CVType. A CV_Perc reading OTHER, in any
                                    // case, is shown without a percent sign: RatedCV 12, CV_Perc
                                    // Other and CVType A give "12 (Other-A)".
                                    strRatedCvInCombo = "rf.RatedCV & \" (\" & IIF(UCASE(CV_Perc)='OTHER',CV_Perc,CV_Perc & '%') & \"-\" &  CVType & \")\"";
                                }
                            }
                        }
                        cCombo = null;
                        //loading ratedcv data from Rated Cv L tables

                        sql = " SELECT  " + strRatedCvInCombo + "  as [" + sAttrCol + "], rf." + sAttrTable + ",rf." + (sAttrCol).ToString() + " AS [" + (sAttrCol).ToString() + "Value], rl.OrderingCode FROM " + sTable + " rf, " + sAttrCol + "_L rl";
                    }
                    else if ((ComboBox1.SelectedValue != null) && (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.control_valve) && (sAttrCol.ToUpper().Equals("TRAVEL")))
                    {
                        string sOrderingCode = "";
                        string sTravelDisplay = "";
                        // The value column carries TravelIn and TravelMM carries millimetres, each
                        // followed by rf.Travel in brackets: TravelIn 0.75 with Travel 3 gives
                        // "0.75 (3)". DISTINCT removes repeats caused by the join.
                        sTravelDisplay = "rl.TravelMM & \" (\" & rf.Travel & \")\"";
                        sOrderingCode = "rl.TravelIn & \" (\" & rf.Travel & \")\"";
                        // The three columns are the inch text aliased to the attribute name, the
                        // millimetre text aliased TravelMM, and rf's ID column. The join between
                        // rf and rl is written in the WHERE step, not here, so this text is
                        // incomplete until then.
                        sql = " SELECT  DISTINCT (" + sOrderingCode + ")  as " + sAttrCol + "," + sTravelDisplay + " as TravelMM , rf." + sAttrTable + " FROM " + sTable + " rf, " + sAttrCol + "_L rl";
                    }
                    else if ((ComboBox1.SelectedValue != null) && (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Aeroflow_200) && (sAttrCol.ToUpper().Equals("TRAVEL")))
                    {
                        string sOrderingCode = "";
                        sOrderingCode = "rl.TravelMM & \" (\" & rf.Travel & \")\"";
                        // For Aeroflow_200, the value column and TravelMM hold the same millimetre
                        // text.
                        sql = " SELECT  DISTINCT (" + sOrderingCode + ")  as " + sAttrCol + "," + sOrderingCode + " as TravelMM , rf." + sAttrTable + " FROM " + sTable + " rf, " + sAttrCol + "_L rl";
                    }
                    else if ((ComboBox1.SelectedValue != null) && ((Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Axial_Flow) || (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Aeroflow_200)) && (sAttrCol.ToUpper().Equals(objAttributes.RatedCV.ToUpper())))
                    {
                        // Display text depends on the brand. CALLENIA shows RatedCV alone. Syletix
                        // adds CV_Perc and KVS, so RatedCV 40, CV_Perc 100 and KVS 34 give "40
                        // (100%) [34]". Other brands leave out the KVS part.
                        string strRatedCvInCombo = "";
                        // The brand here comes from cboBrand, while the Rating, PLUGTYPE,
                        // FlowDirect and BodyNuts steps further down test G_iBrandID. The two
                        // values are read independently of each other.
                        if (Convert.ToInt16(cboBrand.SelectedValue) == (int)clsGlobalVariables.e_Brand.CALLENIA)
                        {
                            strRatedCvInCombo = "rf.RatedCV";
                        }
                        else if (Convert.ToInt16(cboBrand.SelectedValue) == (int)clsGlobalVariables.e_Brand.Syletix)
                        {
                            strRatedCvInCombo = "rf.RatedCV & \" (\" & CV_Perc & '%'& \")\" &  \" [\" & KVS & \"]\"  ";
                        }
                        else
                        {
                            strRatedCvInCombo = "rf.RatedCV & \" (\" & CV_Perc & '%'& \")\"";
                        }

                        // Four columns come back: the display text under the attribute name, rf's
                        // ID column, the numeric RatedCV under the attribute name plus "Value",
                        // and rl.OrderingCode. The display alias equals the attribute name, so the
                        // later steps that set DisplayMember to sAttrCol show the composed text
                        // and not the bare number.
                        sql = " SELECT  " + strRatedCvInCombo + "  as [" + sAttrCol + "], rf." + sAttrTable + ",rf." + (sAttrCol).ToString() + " AS [" + (sAttrCol).ToString() + "Value], rl.OrderingCode FROM " + sTable + " rf, " + sAttrCol + "_L rl";
                    }
                    else if ((Convert.ToInt16(cboBrand.SelectedValue) == (int)clsGlobalVariables.e_Brand.Syletix) && (ComboBox1.SelectedValue != null) && (Convert.ToInt16(ComboBox1.SelectedValue) != (int)clsGlobalVariables.e_ValveModels.Axial_Flow) && (sAttrCol.ToUpper().Equals(objAttributes.RatedCV.ToUpper())))
                    {
                        // The rating standard combo is found through GetSequenceNo without adding
                        // one, like the trim type combo. Its selected value chooses which figure
                        // follows RatedCV in square brackets.
                        int seqno = clsObjectClass.objCommon.GetSequenceNo(objAttributes.RatingStd);
                        C1.Win.C1List.C1Combo cCombo = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + seqno.ToString(), true)[0];
                        string StrSelectQry = "";
                        if (cCombo != null)
                        {
                            if (cCombo.SelectedValue != null)
                            {
                                if (cCombo.SelectedValue.ToString() == "101")
                                {
                                    // Both forms qualify RatedCV with RatedCV_Ref, so they resolve
                                    // only when sTable names that table. With RatedCV 29 and KVS
                                    // 25, standard 101 shows "29 [25]".
                                    StrSelectQry = "RatedCV_Ref.RatedCV &  \" [\" & KVS & \"]\"   as [" + sAttrCol + "]";
                                }
                                else if (cCombo.SelectedValue.ToString() == "102")
                                {
                                    StrSelectQry = "RatedCV_Ref.RatedCV &  \" [\" & RCV & \"]\"   as [" + sAttrCol + "]";
                                }
                            }
                        }

                        // This select returns only the display alias and the ID column. It has
                        // neither the Value nor the OrderingCode column of the join forms.
                        sql = "SELECT " + StrSelectQry + " , " + sAttrTable + " FROM " + sTable;
                    }
                    else
                    {
                        // The default select puts the display text in column 0 and the ID in
                        // column 1. The generic binding step compares column 0 row by row, and the
                        // PistonRing default reads column 1 as the ID.
                        sql = "SELECT " + sAttrCol + " , " + sAttrTable + " FROM " + sTable;
                    }
                    // Comma join with Temperature. The join conditions and the range test are
                    // added only in the temperature step, so both must stay together.
                    if (dc.Length != 0)
                    {
                        sql += ", Temperature";
                    }
                    // This opens the WHERE clause. Travel and RatedCV queries already name rf and
                    // rl, so they join on the ID column and leave no parenthesis open. Every other
                    // query opens "IN (SELECT ... FROM <link table> WHERE", and that parenthesis
                    // is closed only by the ") AND languageid= 1" text added in the filter step.
                    // Any new branch here must match how the filter step closes it.
                    if ((ComboBox1.SelectedValue != null) && ((Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.control_valve) || (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Axial_Flow) || (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Aeroflow_200)) && (sAttrCol.ToUpper().Equals("TRAVEL")))
                    {
                        sql = sql + " WHERE rf." + sAttrTable + "=rl." + sAttrTable + " AND ";
                    }
                    else if ((ComboBox1.SelectedValue != null) && ((Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.control_valve) || (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Axial_Flow) || (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Aeroflow_200)) && (sAttrCol.ToUpper().Equals(objAttributes.RatedCV.ToUpper())))
                    {
                        sql = sql + " WHERE rf." + sAttrTable + "=rl." + sAttrTable + " AND ";
                    }
                    else if ((ComboBox1.SelectedValue != null) && (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Aeroflow_200) && (sAttrCol.ToUpper().Equals(objAttributes.Stroke.ToUpper())))
                    {
                        // Aeroflow_200 Stroke values are filtered through RatedCv_L instead of
                        // Stroke's own link table.
                        sql = sql + " WHERE " + sAttrTable + " IN (SELECT " + sAttrTable + " FROM RatedCv_L WHERE ";
                    }
                    else
                    {
                        // For a Packing_Ref table this reads "WHERE PackingID IN (SELECT PackingID
                        // FROM Packing_L WHERE ". The dependency, fluid and model tests that
                        // follow are written inside that subquery, so they filter link rows. The
                        // outer query then keeps every reference row whose ID appears in at least
                        // one matching link row.
                        sql = sql + " WHERE " + sAttrTable + " IN (SELECT " + sAttrTable + " FROM " + sLTable + " WHERE ";
                    }

                    // The Rating attribute's combo number is its reference-row sequence plus one.
                    // Select(...)[0] throws when the model has no Rating row, and an empty
                    // selection converts to 0.
                    int iRatingCol = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.Rating + "ID'")[0].ItemArray.GetValue(0)) + 1;
                    // These lookups run for every attribute, not only RatedCV. Any refill
                    // therefore needs a Rating row and a RatingStd row in dsRef, and matching
                    // combos on the panel, before it can reach the query. iRating and iRatingStd
                    // feed the model 1 exemption in the loop and the substitute-rating step for
                    // RatedCV.
                    int iRating = Convert.ToInt32(((C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iRatingCol.ToString(), true)[0]).SelectedValue);
                    int iRatingStdCol = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.RatingStd + "ID'")[0].ItemArray.GetValue(0)) + 1;
                    int iRatingStd = Convert.ToInt32(((C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iRatingStdCol.ToString(), true)[0]).SelectedValue);
                    int iStroke = 0;
                    // The stroke choice is read only for Aeroflow_200, where it narrows RatedCV by
                    // StrokeId; other models keep 0.
                    if (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Aeroflow_200)
                    {
                        // Only Aeroflow_200 needs a Stroke row in dsRef, because this lookup runs
                        // for that model alone. iStroke then feeds the StrokeId condition of the
                        // RatedCV query.
                        int iStrokeCol = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.Stroke + "ID'")[0].ItemArray.GetValue(0)) + 1;
                        iStroke = Convert.ToInt32(((C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iStrokeCol.ToString(), true)[0]).SelectedValue);
                    }
                    // controlCount is a form field, not a local. It is reset here before the
                    // dependency loop and again by the Globe_Style_4 trim-size step, which reuses
                    // it as its own counter.
                    controlCount = 0;

                    // Every dependency except the last gets a term ending in " AND ". The last is
                    // added after the loop without it, so the clause ends cleanly. With valve size
                    // 105 selected, the term is "(ValveSizeID = 105 OR ValveSizeID = -1) AND ". A
                    // -1 in a data row marks a value allowed for every choice of that dependency.
                    while (controlCount < ds.Tables[0].Rows.Count - 1)
                    {
                        // Column 0 of the dependency row is ModelConfig.sequence, and the combo
                        // that shows that attribute is named with one more: sequence 4 means
                        // ComboBox5.
                        int iAttNumber = Convert.ToInt32(ds.Tables[0].Rows[controlCount][0].ToString());
                        // Find searches pnlSelection and its nested containers. Indexing [0]
                        // throws when no such combo exists, and the catch block reports that.
                        C1.Win.C1List.C1Combo myCombo1 = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + (iAttNumber + 1).ToString(), true)[0];
                        // A dependency with nothing selected stops the refill. cmb keeps its old
                        // list, and G_bIsConfigurationChanged is not set.
                        if (myCombo1.SelectedValue == null)
                        {
                            return;
                        }
                        // For model 1 with rating standard 103 or rating 113, RatedCV is not
                        // filtered by the rating combo; a substitute RatingID is applied in the
                        // RatedCV step instead. Nothing is appended in that case, so the " AND "
                        // chain stays intact.
                        if (iValveModelID == 1 && (iRatingStd == 103 || iRating == 113) && ds.Tables[0].Rows[controlCount][2].ToString() == objAttributes.Rating && sAttrCol == objAttributes.RatedCV)
                        {

                        }
                        else
                        {
                            // Selected IDs here must fit in Int16. The last dependency is written
                            // as its raw text.
                            sql = sql + " (" + ds.Tables[0].Rows[controlCount][3].ToString() + " = " + Convert.ToInt16(myCombo1.SelectedValue.ToString()).ToString();
                            sql = sql + " OR " + ds.Tables[0].Rows[controlCount][3].ToString() + " = -1) AND ";
                            myCombo1 = null;
                        }

                        // The counter also advances past an exempted Rating row. That dependency
                        // is left out entirely, and the next term continues the AND chain.
                        controlCount++;
                    }
                    // RatingQry is captured before the last dependency and before the closing
                    // text. It therefore ends with " AND " or with the open WHERE, and one more
                    // condition completes it in the RatedCV step.
                    if (sAttrCol.Equals("Rating", StringComparison.InvariantCultureIgnoreCase))
                    {
                        RatingQry = sql;
                    }

                    // An attribute with no dependencies builds and runs no query, so cmb keeps its
                    // list. After the loop, controlCount points at the last dependency row:
                    // Rows.Count - 1, or 0 when there is one row.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        int iAttNumber = Convert.ToInt32(ds.Tables[0].Rows[controlCount][0].ToString());
                        C1.Win.C1List.C1Combo myCombo1 = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + (iAttNumber + 1).ToString(), true)[0];
                        if (myCombo1.SelectedValue == null)
                        {
                            return;
                        }
                        sql = sql + "(" + ds.Tables[0].Rows[controlCount][3].ToString() + " = " + myCombo1.SelectedValue.ToString();
                        // No AND follows this term, so each later filter starts with its own " AND
                        // ". The clause up to here is complete either way: the join form ends with
                        // this term, and the subquery form still waits for its closing
                        // parenthesis.
                        sql = sql + " OR " + ds.Tables[0].Rows[controlCount][3].ToString() + " = -1)";
                        myCombo1 = null;
                        // The fluid filter applies only to these model and attribute pairs.
                        // Fluid_Type_ID -1 marks rows valid for every fluid.
                        if ((iValveModelID == (int)clsGlobalVariables.e_ValveModels.Globe_Style_1 && sAttrCol.Equals("TRIMCHAR", StringComparison.InvariantCultureIgnoreCase)) || (iValveModelID == (int)clsGlobalVariables.e_ValveModels.Globe_Style_2 && sAttrCol.Equals("TRIMCHAR", StringComparison.InvariantCultureIgnoreCase)) || (iValveModelID == (int)clsGlobalVariables.e_ValveModels.control_valve && sAttrCol.Equals("CAGETYPE", StringComparison.InvariantCultureIgnoreCase)) || (iValveModelID == (int)clsGlobalVariables.e_ValveModels.Rotary && sAttrCol.Equals("TRIMFORM", StringComparison.InvariantCultureIgnoreCase)) || (iValveModelID == (int)clsGlobalVariables.e_ValveModels.control_valve && sAttrCol.Equals(objAttributes.TrimType, StringComparison.InvariantCultureIgnoreCase)))
                        {
                            // In the subquery form, Fluid_Type_ID is tested while the link-table
                            // subquery is still open, so it filters link rows together with the
                            // dependency terms.
                            sql = sql + " AND (Fluid_Type_ID=" + iFluidType.ToString() + " OR Fluid_Type_ID=-1)";
                        }
                        else if (((iValveModelID == (int)clsGlobalVariables.e_ValveModels.Axial_Flow) && sAttrCol.Equals("CAGETYPE", StringComparison.InvariantCultureIgnoreCase)) || ((iValveModelID == (int)clsGlobalVariables.e_ValveModels.Aeroflow_200) && sAttrCol.Equals("CAGETYPE", StringComparison.InvariantCultureIgnoreCase)))
                        {
                            // Axial_Flow and Aeroflow_200 cage types receive the same fluid
                            // condition through this second test.
                            sql = sql + " AND (Fluid_Type_ID=" + iFluidType.ToString() + " OR Fluid_Type_ID=-1)";
                        }

                        // dtRes is assigned once from the query. A validator or availability
                        // filter may then replace it before the binding chain reads it.
                        DataTable dtRes;
                        // Closes the link-table subquery, ties each Temperature row to the value,
                        // model and attribute, and keeps values whose range holds dTemperatureInF.
                        // At 450, a row with MinTemp 0 and MaxTemp 500 passes; one with MaxTemp
                        // 400 is dropped.
                        if (dc.Length != 0)
                        {
                            // The closing parenthesis comes after ValveModelID, so the model test
                            // and the dependency terms apply to link rows. languageid and the
                            // Temperature conditions apply to the outer query.
                            sql = sql + " AND ValveModelID =" + iValveModelID.ToString() + ") AND languageid= 1";

                            // This equality turns the comma join with Temperature into a match
                            // between a rule row and the attribute value it describes. Without it,
                            // every rule row would pair with every value.
                            sql = sql + " AND  Temperature.AttributeValueid = " + sTable + "." + sAttrTable;

                            // Rule rows are limited to this model and attribute. Rules written for
                            // another attribute or model that happen to share the value ID do not
                            // join in.
                            sql = sql + " AND  Temperature.ValveModelid =" + iValveModelID.ToString() + " AND  Temperature.AttributeID = " + iAttribID.ToString();
                            // The temperature is written with the invariant culture, so 450.5
                            // appears as "450.5" even where the user's locale uses a comma as
                            // decimal separator.
                            sql = sql + " AND  " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + ">=Temperature.MinTemp AND " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " <= Temperature.MaxTemp";
                        }
                        else
                        {
                            // RatedCV and travel queries joined with rf/rl opened no subquery, so
                            // their text gets no closing parenthesis. The Aeroflow_200 case also
                            // narrows RatedCV by the selected stroke.
                            if ((ComboBox1.SelectedValue != null) && ((Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.control_valve) || (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Axial_Flow) || (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Aeroflow_200)) && (sAttrCol.ToUpper().Equals(objAttributes.RatedCV.ToUpper())))
                            {
                                sql = sql + " AND ValveModelID =" + iValveModelID.ToString() + " AND languageid= 1";
                                if (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Aeroflow_200)
                                {
                                    // With no stroke selected, iStroke is 0, and only rows with
                                    // StrokeId 0 stay.
                                    sql = sql + " AND StrokeId = " + iStroke.ToString();
                                }
                            }
                            else if ((ComboBox1.SelectedValue != null) && (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.control_valve) && (sAttrCol.ToUpper().Equals("TRAVEL")))
                            {
                                sql = sql + " AND ValveModelID =" + iValveModelID.ToString() + " AND languageid= 1";
                            }
                            else
                            {
                                sql = sql + " AND ValveModelID =" + iValveModelID.ToString() + ") AND languageid= 1";
                            }
                        }
                        if (sAttrCol.Equals(objAttributes.RatedCV, StringComparison.InvariantCultureIgnoreCase))
                        {
                            // The pressure range filter is built only for control_valve RatedCV;
                            // other models go straight to the substitute-rating test.
                            if (ComboBox1.SelectedValue != null && Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.control_valve)
                            {
                                // The pressure filter applies only while the main form has a
                                // clicked tree node that has a parent.
                                if (frmSmartSelectMain.ClickedNode != null)
                                {
                                    if (frmSmartSelectMain.ClickedNode.Parent != null)
                                    {
                                        // GetAttributeInfo returns the text "NULL" (compared
                                        // without regard to case) for an unset value, which
                                        // becomes 0 here.
                                        string sMaxInletPres = (string)(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", objAttributes.MaxDeltapByP1));


                                        if (sMaxInletPres.Trim().ToUpper() == "NULL")
                                        {
                                            // An unset value is therefore filtered as pressure 0:
                                            // rows whose MinPress..MaxPress range holds 0, or that
                                            // have a -1 bound, remain.
                                            sMaxInletPres = "0";
                                        }
                                        if (sMaxInletPres.Trim().ToUpper() != "NULL")
                                        {
                                            // Cuts the text to two decimals without rounding when
                                            // it has a point, more than four characters and more
                                            // than two decimals.
                                            // "12.3456" and "12.349" both become "12.34"; "1.23"
                                            // stays unchanged.
                                            if (sMaxInletPres.Contains(".") && sMaxInletPres.Length > 4 && sMaxInletPres.Length > sMaxInletPres.LastIndexOf(".") + 3)
                                            {
                                                // "100.5" has its point at index 3, so its length
                                                // would have to exceed 6 before anything is removed,
                                                // and it stays unchanged. "7.125" has its point at 1
                                                // and length 5, so it becomes "7.12".
                                                sMaxInletPres = sMaxInletPres.Remove(sMaxInletPres.LastIndexOf(".") + 3);
                                            }
                                            // Keeps rows whose MinPress..MaxPress range holds the
                                            // value. A -1 on either bound accepts any pressure.
                                            sql = sql + " AND ((rl.MinPress<=" + sMaxInletPres + " AND  rl.MaxPress>=" + sMaxInletPres + ") OR  rl.MinPress=-1 OR rl.MaxPress=-1)";
                                        }
                                    }
                                }
                            }
                            // Rating 113 on model 1: RatingQry is completed with a rating standard
                            // 101 condition and run. RatedCvForOtherRating picks one RatingID from
                            // those rows, and RatedCV is then limited to that rating or -1.
                            if (iRating == 113 && iValveModelID == 1 && sAttrCol.Equals(objAttributes.RatedCV))
                            {
                                // RatingQry is a field that outlives this call. The suffix is
                                // appended only when it is not already there; otherwise every
                                // refill would add another copy of the condition and another
                                // closing parenthesis.
                                if (!RatingQry.Contains("RatingStdID = 101 OR RatingStdID = -1) AND ValveModelID =1) AND languageid= 1") && sAttrCol.Equals(objAttributes.RatedCV))
                                {
                                    RatingQry = RatingQry + "(RatingStdID = 101 OR RatingStdID = -1) AND ValveModelID =1) AND languageid= 1";
                                }
                                // The rows come from RatingQry as completed above. Within this
                                // method that field is set only when the Rating attribute is
                                // refilled, so the rows reflect the dependency selections of that
                                // refill plus the standard 101 condition.
                                DataTable dtRating = clsObjectClass.objCommon.FillDataTable(RatingQry, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                                // RatedCvForOtherRating reduces those rows to one RatingID, which
                                // stands in for the Rating term that the dependency loop left out.
                                int iRatingId = RatedCvForOtherRating(dtRating);
                                // The substitute rating is appended after the closing text, so it
                                // tests the outer query's RatingID column. Rows carrying -1 are
                                // still accepted.
                                sql = sql + " And (RatingID = " + iRatingId.ToString() + " OR RatingID = -1)";
                                dtRating.Clear();
                                dtRating.Dispose();
                                dtRating = null;
                            }
                            // Stores the finished RatedCV filter before ordering. RatingQuery and
                            // PackingQuery below keep ORDER BY.
                            sRatedCVQry = sql;
                        }
                        // Every extra AND condition must be appended before this point, because
                        // ORDER BY has to come last. RatedCV and TrimSize lists sort by Rank
                        // descending. Aeroflow_200 uses QUAMEVANRank or RankForQUAMEVAN. Travel
                        // lists get no ORDER BY.
                        if (ComboBox1.SelectedValue != null && Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Axial_Flow && sAttrCol.ToUpper().Equals(objAttributes.RatedCV.ToUpper()))
                        {
                            // For Axial_Flow the highest Rank value comes first: a row with Rank 9
                            // is listed before one with Rank 3.
                            sql += " ORDER BY Rank DESC";
                        }
                        else if (ComboBox1.SelectedValue != null && Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Aeroflow_200 && sAttrCol.ToUpper().Equals(objAttributes.RatedCV.ToUpper()))
                        {
                            sql += " ORDER BY QUAMEVANRank DESC";
                        }
                        else if (ComboBox1.SelectedValue != null && Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.control_valve && sAttrCol.ToUpper().Equals(objAttributes.RatedCV.ToUpper()))
                        {
                            sql += " ORDER BY Rank DESC";
                        }
                        else if ((ComboBox1.SelectedValue != null) && sAttrCol.ToUpper().Equals(objAttributes.TrimSize.ToUpper()))
                        {
                            // TrimSize is tested before the model-specific branches below, so trim
                            // sizes sort by Rank descending for every model, provided a model is
                            // selected.
                            sql += " ORDER BY Rank DESC";
                        }
                        else if ((ComboBox1.SelectedValue != null) && Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Aeroflow_200 && (sAttrCol.ToUpper().Equals("ENDCONNECTION") || sAttrCol.ToUpper().Equals("PACKING") || sAttrCol.ToUpper().Equals("CAGETYPE")))
                        {
                            // Inside the Aeroflow_200 case only ENDCONNECTION receives an extra
                            // condition; PACKING and CAGETYPE share only the RankForQUAMEVAN
                            // ordering.
                            if (sAttrCol.ToUpper().Equals("ENDCONNECTION"))
                            {
                                // Maximum temperature in °F, rounded to one decimal; an unparsable
                                // field leaves 0 before the conversion. After rounding, the 1000.4
                                // test means 1000.5 °F or more.
                                double maxTempF = 0;
                                clsUnitsConversion unit1 = new clsUnitsConversion();
                                // Without a temperature unit, maxTempF stays 0 and the
                                // EndConnectionID 122 rule cannot apply.
                                if (cboTempUnit.SelectedValue != null)
                                {
                                    if (double.TryParse(txtMaxTemperature.Text, out maxTempF))
                                    {
                                        maxTempF = Convert.ToDouble(txtMaxTemperature.Text);
                                    }
                                    if (cboTempUnit.SelectedValue != null)
                                    {
                                        // The unit code comes from cboTempUnit.SelectedValue.
                                        // After this line maxTempF is in °F, whatever unit the
                                        // user typed it in.
                                        maxTempF = Convert.ToDouble(Math.Round(unit1.ConvertTemperatureToDegF(maxTempF, cboTempUnit.SelectedValue.ToString()), 1));
                                    }
                                }
                                unit1 = null;
                                // ComboBox3 and ComboBox6 are read by fixed control names, not
                                // through dsRef sequence lookups. An empty ComboBox3 converts to 0
                                // and matches none of the listed IDs, so the rule is skipped.
                                int iBodyMaterial = Convert.ToInt32(ComboBox3.SelectedValue);
                                // For these body material IDs, with ComboBox6 at 102 and a
                                // temperature above that limit, EndConnectionID 122 is removed.
                                if (iBodyMaterial == 114 || iBodyMaterial == 104 || iBodyMaterial == 152 || iBodyMaterial == 153 || iBodyMaterial == 106 || iBodyMaterial == 154)
                                {
                                    if (Convert.ToInt32(ComboBox6.SelectedValue) == 102 && maxTempF > 1000.4)
                                    {
                                        // This condition comes after the closed subquery and
                                        // before ORDER BY, so it tests EndConnectionID in the
                                        // outer query.
                                        sql += " AND EndConnectionID <> 122";
                                    }
                                }
                            }
                            // RankForQUAMEVAN sorts ascending here, while Aeroflow_200 RatedCV
                            // above sorts QUAMEVANRank descending.
                            sql += " ORDER BY RankForQUAMEVAN";
                        }
                        else if ((ComboBox1.SelectedValue != null) && !sAttrCol.ToUpper().Equals("TRAVEL"))
                        {
                            // Every other attribute except travel sorts by Rank ascending. With no
                            // model selected in ComboBox1, none of these branches match and the
                            // query has no ORDER BY.
                            sql += " ORDER BY Rank";
                        }

                        // RatingQuery and PackingQuery keep the full text including ORDER BY.
                        // sBodyMaterialQry is kept only for the listed models.
                        if (sAttrCol.Equals("Rating", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // RatingQuery differs from RatingQry: it is the finished text with the
                            // last dependency, the closing text and ORDER BY, while RatingQry
                            // stops before the last dependency.
                            RatingQuery = sql;
                        }
                        else if (sAttrCol.Equals("Packing", StringComparison.InvariantCultureIgnoreCase))
                        {
                            PackingQuery = sql;
                        }
                        else if (sAttrCol.Equals(objAttributes.BodyMaterial, StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Only these four models keep their body material query here; the
                            // other branch adds TwoWayAngleGlobe and TwoWayGlobe to the list.
                            if (iValveModelID == (int)clsGlobalVariables.e_ValveModels.FusionSeries || iValveModelID == (int)clsGlobalVariables.e_ValveModels.Aeroflow_1000 || iValveModelID == (int)clsGlobalVariables.e_ValveModels.C_SSeries || iValveModelID == (int)clsGlobalVariables.e_ValveModels.Rotary_Plug)
                            {
                                sBodyMaterialQry = sql;
                            }
                        }
                        // This is the only read of the main query. After it, the SQL text is only
                        // stored or passed to ValidateRedExpRequired and ValidateTrimTypeData;
                        // every binding uses dtRes or a validator's result.
                        dtRes = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                        if (iValveModelID == (int)clsGlobalVariables.e_ValveModels.Globe_Style_3 || iValveModelID == (int)clsGlobalVariables.e_ValveModels.Rotary || iValveModelID == (int)clsGlobalVariables.e_ValveModels.Axial_Flow || iValveModelID == (int)clsGlobalVariables.e_ValveModels.Quattroport)
                        {
                            if (sAttrCol.Equals("ENDCONNECTION", StringComparison.InvariantCultureIgnoreCase))
                            {
                                // EndConnection receives the rows, the model and the column name,
                                // and its table replaces dtRes before the binding chain.
                                dtRes = EndConnection(dtRes, iValveModelID, sAttrCol);
                            }
                        }
                        if (iValveModelID == (int)clsGlobalVariables.e_ValveModels.Flow_Controller || iValveModelID == (int)clsGlobalVariables.e_ValveModels.Rotary_Shear)
                        {
                            if (sAttrCol.Equals("SEAL", StringComparison.InvariantCultureIgnoreCase))
                            {
                                if (Convert.ToString(dTemperatureInF) != "")
                                {
                                    dtRes = SealMaterial(dtRes);
                                }
                            }
                        }
                        // && binds before ||, so INLETCONNECTIONTYPE is post-filtered only for
                        // control_valve and OUTLETCONNECTIONTYPE for every model.
                        if (((iValveModelID == (int)clsGlobalVariables.e_ValveModels.control_valve) && sAttrCol.Equals("INLETCONNECTIONTYPE", StringComparison.InvariantCultureIgnoreCase)) || sAttrCol.Equals("OUTLETCONNECTIONTYPE", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // For control_valve the inlet connection type is handled here, and
                            // ENDCONNECTION is handled by the test above. A column name can match
                            // at most one of these tests, so no table passes through EndConnection
                            // twice.
                            dtRes = EndConnection(dtRes, iValveModelID, sAttrCol);
                        }
                        // From here one else-if chain decides how dtRes becomes the combo's list.
                        // Only the first matching branch runs, so the order of the tests decides
                        // which rule an attribute gets.
                        if ((iValveModelID == (int)clsGlobalVariables.e_ValveModels.control_valve) && sAttrCol.Equals(objAttributes.RedExpRequired, StringComparison.InvariantCultureIgnoreCase))
                        {
                            // ValidateRedExpRequired receives the query text, and its result
                            // replaces the rows just read.
                            dtRes = ValidateRedExpRequired(sql);

                            // cmb is rebound only when ValueInDatable returns false; when it
                            // returns true, the existing list stays bound. Every binding takes a
                            // copy because dtRes is cleared and disposed at the end of the method.
                            if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                            {
                                cmb.ClearItems();
                                cmb.ClearFields();
                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }
                        }
                        else if (sAttrCol.Equals("TRIMTYPE", StringComparison.InvariantCultureIgnoreCase) && (iValveModelID == (int)clsGlobalVariables.e_ValveModels.Globe_Style_3 || iValveModelID == (int)clsGlobalVariables.e_ValveModels.control_valve))
                        {
                            // ValidateTrimTypeData is given the SQL text, not the rows just read,
                            // and its table replaces dtRes completely.
                            dtRes = ValidateTrimTypeData(sql);

                            if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                            {
                                cmb.ClearItems();
                                cmb.ClearFields();
                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }

                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }
                        }
                        else if (sAttrCol.Equals("PLUGTYPE", StringComparison.InvariantCultureIgnoreCase) && clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.e_Brand.Syletix)
                        {
                            // The query is stored in sPlugTypeQry before validation, and the rows
                            // read above are passed on to ValidatePlugTypeData.
                            sPlugTypeQry = sql;
                            dtRes = ValidatePlugTypeData(dtRes);
                            if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                            {
                                cmb.ClearItems();
                                cmb.ClearFields();
                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }

                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }
                        }
                        else if (sAttrCol.Equals("CAGETYPE", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // ValidateCageTypeData takes no arguments. The rows read above are
                            // dropped, and this query is carried forward only through
                            // sCageTypeQry.
                            sCageTypeQry = sql;
                            dtRes = ValidateCageTypeData();
                            if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                            {
                                cmb.ClearItems();
                                cmb.ClearFields();
                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }
                        }
                        else if (sAttrCol.Equals("BodyMaterial", StringComparison.InvariantCultureIgnoreCase) && (iValveModelID == (int)clsGlobalVariables.e_ValveModels.C_SSeries || iValveModelID == (int)clsGlobalVariables.e_ValveModels.Rotary_Plug))
                        {
                            // Both outcomes of ValueInDatable rebind, so C_SSeries and Rotary_Plug
                            // body materials are always replaced with the AvailableMaterials
                            // result.
                            dtRes = clsObjectClass.objclquaroDorSelection.AvailableMaterials(dtRes, iValveModelID, dTemperatureInF, dPressureInPSI);
                            if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                            {
                                cmb.ClearItems();
                                cmb.ClearFields();
                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }
                            else
                            {
                                cmb.ClearItems();
                                cmb.ClearFields();
                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }
                        }
                        else if (sAttrCol.Equals("TrimSize", StringComparison.InvariantCultureIgnoreCase) && Convert.ToInt32(ComboBox1.SelectedValue) == Convert.ToInt32(clsGlobalVariables.e_ValveModels.Globe_Style_4))
                        {
                            // Globe_Style_4 trim size. For every dependency, the last one included
                            // because this loop runs to Rows.Count, the trim-size query for the
                            // selected valve size is stored in sTrimSizeQuery before
                            // ValidateTrimSizeData runs. When no trim size remains, the selected
                            // valve size row is removed from that combo's table.
                            controlCount = 0;
                            while (controlCount < ds.Tables[0].Rows.Count)
                            {
                                // Each dependency combo's selected value goes into the ValveSizeID
                                // test below, and each dependency gets its own query and
                                // validation pass.
                                int iAttNumberSize = Convert.ToInt32(ds.Tables[0].Rows[controlCount][0].ToString());
                                C1.Win.C1List.C1Combo myComboSize = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + (iAttNumberSize + 1).ToString(), true)[0];
                                if (myComboSize.SelectedValue == null)
                                {
                                    // An empty dependency here returns before the trim-size list
                                    // is rebound and before the display and selection steps.
                                    return;
                                }
                                sql = "";
                                // This query joins TrimSize_Ref to TrimSize_L directly instead of
                                // using the IN subquery, and it also returns MaxShutOff.
                                sql = "SELECT TrimSize, TrimSizeMM, TrimSize_Ref.TrimSizeID,MaxShutOff FROM TrimSize_Ref";
                                sql += " INNER JOIN TrimSize_L ON TrimSize_Ref.TrimSizeID=TrimSize_L.TrimSizeID";
                                // With a selected size of 105, the filter reads "WHERE
                                // (ValveSizeID =105 OR ValveSizeID = -1) AND ValveModelID =...",
                                // followed by the language test and the Rank DESC ordering.
                                sql = sql + " WHERE (ValveSizeID =" + Convert.ToInt32(myComboSize.SelectedValue) + " OR ValveSizeID = -1) AND ValveModelID =" + iValveModelID.ToString() + " AND languageid= 1 ORDER BY Rank DESC";
                                // sql is overwritten on each pass, so after the loop both sql and
                                // sTrimSizeQuery hold the query for the last dependency only.
                                sTrimSizeQuery = sql;
                                if (myComboSize.DataSource != null)
                                {
                                    // ValidateTrimSizeData receives the size ID, and its rows
                                    // replace dtRes. With several dependencies, dtRes ends up
                                    // holding the last call's result.
                                    dtRes = ValidateTrimSizeData(Convert.ToInt32(myComboSize.SelectedValue));
                                }
                                // When the size combo has no data source, dtRes still holds the
                                // rows read above.
                                if (dtRes.Rows.Count < 1)
                                {
                                    if (myComboSize.DataSource != null)
                                    {
                                        // The row at the size combo's current SelectedIndex is
                                        // removed from that combo's own bound table, so the size
                                        // disappears from its list at once.
                                        int iSelectedIndex = myComboSize.SelectedIndex;
                                        ((DataTable)myComboSize.DataSource).Rows.RemoveAt(iSelectedIndex);
                                    }
                                }
                                myComboSize = null;
                                controlCount = controlCount + 1;
                            }

                            if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                            {
                                cmb.ClearItems();
                                cmb.ClearFields();
                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }
                        }
                        else if (sAttrCol.Equals("Rating", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Copy of the rating rows taken before AvailableANSI narrows them.
                            DataTable dt1 = dtRes.Copy();
                            // Attribute 46's combo supplies the fluid type; an empty selection is
                            // treated as 101.
                            int ifluidName = clsObjectClass.objCommon.GetSequenceNo(46);
                            int ifluidNameType = Convert.ToInt32(((C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + ifluidName.ToString(), true)[0]).SelectedValue);
                            if (ifluidNameType == 0)
                            {
                                ifluidNameType = 101;
                            }
                            // SetLabelforKvCv receives the value after the 0-to-101 default, so an
                            // empty fluid selection is labelled as fluid type 101.
                            SetLabelforKvCv(ifluidNameType);
                            // The second fluid input comes from attribute 45 for these brands and
                            // for QUAMEVAN Axial_Flow, and from 101 for other QUAMEVAN models. Any
                            // other brand reads attribute 46 again.
                            if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.e_Brand.Seldatra || clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.e_Brand.CALLENIA || clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.e_Brand.Syletix || clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.e_Brand.Other)
                            {
                                ifluidName = clsObjectClass.objCommon.GetSequenceNo(45);
                            }
                            else if (iValveModelID != (int)clsGlobalVariables.e_ValveModels.Axial_Flow && clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.e_Brand.QUAMEVAN)
                            {
                                ifluidName = clsObjectClass.objCommon.GetSequenceNo(101);
                            }
                            else if (iValveModelID == (int)clsGlobalVariables.e_ValveModels.Axial_Flow && clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.e_Brand.QUAMEVAN)
                            {
                                ifluidName = clsObjectClass.objCommon.GetSequenceNo(45);
                            }

                            // An empty selection converts to 0. The next test treats 0 as unset
                            // and leaves the rating rows unfiltered.
                            int ifluidName1 = Convert.ToInt32(((C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + ifluidName.ToString(), true)[0]).SelectedValue);
                            // AvailableANSI filters only when that second value is set. For
                            // Labyrinth it also requires that the body material text is not the
                            // "other" description.
                            if (ifluidName1 != 0)
                            {
                                // Labyrinth is compared through ComboBox1 here rather than
                                // iValveModelID, though both come from the same combo.
                                if (Convert.ToInt32(ComboBox1.SelectedValue) != Convert.ToInt32(clsGlobalVariables.e_ValveModels.Labyrinth))
                                {
                                    // AvailableANSI receives the model, both fluid values, and the
                                    // form's °F temperature and psi pressure fields. Its table
                                    // replaces dtRes.
                                    dtRes = clsObjectClass.objclquaroDorSelection.AvailableANSI(dtRes, iValveModelID, ifluidNameType, ifluidName1, dTemperatureInF, dPressureInPSI);
                                }
                                else if (GetSelectionText(objAttributes.BodyMaterial) != clsGlobalVariables.G_sOtherDesc)
                                {
                                    dtRes = clsObjectClass.objclquaroDorSelection.AvailableANSI(dtRes, iValveModelID, ifluidNameType, ifluidName1, dTemperatureInF, dPressureInPSI);
                                }
                            }

                            // Globe_Style_2 keeps valve size 109 in step with the rating list. If
                            // any rating is below 900, 109 is put back into the size combo when it
                            // is missing. If none is, or the list is empty, 109 is taken out. The
                            // loop stops at the first rating below 900, so iRat ends below 900
                            // only when such a rating exists.
                            if (iValveModelID == (int)clsGlobalVariables.e_ValveModels.Axial_Flow)
                            {
                                // PopValveSize receives dtRes by reference, so the table bound
                                // below is whatever it leaves there.
                                PopValveSize(ref dtRes);
                            }
                            else if (iValveModelID == (int)clsGlobalVariables.e_ValveModels.Globe_Style_2)
                            {
                                bool bWasDataLoading;
                                // IsDataLoading is off while the size and rating combos are
                                // rebound here, and is then restored from bWasDataLoading.
                                if (IsDataLoading)
                                {
                                    bWasDataLoading = true;
                                    IsDataLoading = false;
                                }
                                else
                                {
                                    bWasDataLoading = false;
                                }
                                int iRat = 0;
                                if (dtRes.Rows.Count != 0)
                                {
                                    // Each Rating value is parsed as an integer, so a non-numeric
                                    // rating throws into the catch block. With ratings 900, 1500
                                    // and 600, the loop stops at 600, and iRat is 600.
                                    for (byte i = 0; i < dtRes.Rows.Count; i++)
                                    {
                                        iRat = Convert.ToInt32(dtRes.Rows[i][objAttributes.Rating].ToString());
                                        if (iRat < 900)
                                        {
                                            break;
                                        }
                                    }

                                    if (iRat < 900)
                                    {
                                        int iSizeCol = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.ValveSize + "ID'")[0].ItemArray.GetValue(0)) + 1;
                                        C1.Win.C1List.C1Combo myCombo = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iSizeCol.ToString(), true)[0];
                                        // The scan runs over a copy, so the bound size table is
                                        // not touched while 109 is searched for.
                                        DataTable dtSize = ((DataTable)myCombo.DataSource).Copy();
                                        for (byte i = 0; i < dtSize.Rows.Count; i++)
                                        {
                                            // Column 2 of the size table is ValveSizeID, as in the
                                            // size queries here.
                                            if (Convert.ToInt32(dtSize.Rows[i][2].ToString()) == 109)
                                            {
                                                // isPresent is a form field. Each case sets it back
                                                // to false after use, so the next scan starts from
                                                // false.
                                                isPresent = true;
                                                break;
                                            }
                                        }

                                        // When 109 is already listed, nothing is rebound and the
                                        // size combo keeps its rows and selection.
                                        if (!isPresent)
                                        {

                                            // Full Globe_Style_2 size list from NondependentAttr,
                                            // 109 included.
                                            sql = "SELECT ValveSize, ValveSizeMM, ValveSizeID FROM ValveSize_Ref WHERE ValveSizeID IN (SELECT AttrValueid FROM NondependentAttr "
                                               + " WHERE AttributeID= " + (int)clsGlobalVariables.e_Attributes.Valve_Size + " AND valvemodelid = " + (int)clsGlobalVariables.e_ValveModels.Globe_Style_2 + ") AND languageid= 1"
                                               + " ORDER BY Rank";


                                            DataTable dtCombo = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                                            // The previous size is read before the data source is
                                            // replaced, so it can be reselected afterwards.
                                            int iValueMemberValue = 0;
                                            if (myCombo.SelectedValue != null)
                                                iValueMemberValue = Convert.ToInt32(myCombo.SelectedValue.ToString());
                                            myCombo.DataSource = null;
                                            // The combo takes its own copy, so dtCombo can be
                                            // cleared and disposed straight after.
                                            myCombo.DataSource = dtCombo.Copy();
                                            dtCombo.Clear();
                                            dtCombo.Dispose();
                                            dtCombo = null;
                                            // The size unit display is reapplied from cboSizeUOM
                                            // for the new data source, before any size is
                                            // selected.
                                            SetComboBoxPerUOM(ref myCombo, objAttributes.ValveSize, Convert.ToString(cboSizeUOM.SelectedValue));
                                            // With no previous size, the first entry is selected.
                                            if (iValueMemberValue != 0)
                                            {
                                                FindInCombo(ref myCombo, iValueMemberValue);
                                            }
                                            else
                                            {
                                                myCombo.SelectedIndex = 0;
                                            }
                                            myCombo.ColumnWidth = myCombo.Width;
                                        }
                                        myCombo = null;
                                        dtSize.Clear();
                                        dtSize.Dispose();
                                        dtSize = null;
                                        isPresent = false;

                                    }
                                    else
                                    {
                                        int iSizeCol = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.ValveSize + "ID'")[0].ItemArray.GetValue(0)) + 1;
                                        C1.Win.C1List.C1Combo myCombo = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iSizeCol.ToString(), true)[0];
                                        DataTable dtSize = ((DataTable)myCombo.DataSource).Copy();
                                        for (byte i = 0; i < dtSize.Rows.Count; i++)
                                        {
                                            if (Convert.ToInt32(dtSize.Rows[i][2].ToString()) == 109)
                                            {
                                                isPresent = true;
                                                break;
                                            }
                                        }
                                        // When coming from size _400, the sizing grid is refilled
                                        // before the size list changes.
                                        if (iPreviousValveSize == (int)clsGlobalVariables.e_ValveSize._400)
                                        {
                                            FillSizingGrid();
                                        }
                                        if (isPresent)
                                        {
                                            // Same size list without 109.
                                            sql = "SELECT ValveSize, ValveSizeMM, ValveSizeID FROM ValveSize_Ref WHERE ValveSizeID IN (SELECT AttrValueid FROM NondependentAttr  WHERE AttributeID= " + (int)clsGlobalVariables.e_Attributes.Valve_Size + " AND valvemodelid = " + (int)clsGlobalVariables.e_ValveModels.Globe_Style_2 + ") AND languageid= 1 " +
                                                  " AND ValveSizeID <> 109" +
                                                  " ORDER BY Rank";

                                            DataTable dtCombo = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                                            int iValueMemberValue = 0;
                                            // Convert.ToInt32 of a null selection gives 0. 0 is
                                            // not 109, so it is assigned to SelectedValue directly
                                            // below.
                                            iValueMemberValue = Convert.ToInt32(myCombo.SelectedValue);
                                            myCombo.DataSource = null;
                                            myCombo.DataSource = dtCombo.Copy();
                                            isPresent = false;
                                            dtCombo.Dispose();
                                            dtCombo = null;
                                            SetComboBoxPerUOM(ref myCombo, objAttributes.ValveSize, Convert.ToString(cboSizeUOM.SelectedValue));
                                            // The previous size is reselected directly unless it
                                            // was 109, which is no longer listed; in that case
                                            // FindInCombo handles the missing value.
                                            if (iValueMemberValue != 109)
                                            {
                                                myCombo.SelectedValue = iValueMemberValue;
                                            }
                                            else
                                            {
                                                FindInCombo(ref myCombo, iValueMemberValue);
                                            }
                                            // The rating combo is rebound to a copy of its own
                                            // current table. dtRes then points at that table, so
                                            // the closing ValueInDatable step compares against the
                                            // rating combo's rows.
                                            CheckToOtherPopulateCombo(6);
                                            int iRatngCol = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.Rating + "ID'")[0].ItemArray.GetValue(0)) + 1;
                                            C1.Win.C1List.C1Combo cmbRating = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iRatngCol.ToString(), true)[0];
                                            dtRes = dt1 = (DataTable)cmbRating.DataSource;
                                            cmbRating.DataSource = null;
                                            cmbRating.DataSource = dt1.Copy();
                                            cmbRating.SelectedIndex = 0;
                                            cmbRating.DisplayMember = objAttributes.Rating;
                                            cmbRating.DataMember = objAttributes.Rating;
                                            cmbRating.ValueMember = objAttributes.Rating + "ID";
                                            cmbRating.ColumnWidth = cmbRating.Width;
                                            myCombo.ColumnWidth = myCombo.Width;
                                            // Disposing dt1 disposes the rating combo's previous
                                            // table, which has just been detached from the combo.
                                            // dtRes still refers to that same table, and its rows
                                            // remain readable for the ValueInDatable step.
                                            dt1.Dispose();
                                            dt1 = null;

                                        }
                                        myCombo = null;
                                        dtSize.Dispose();
                                        dtSize = null;
                                        isPresent = false;

                                    }
                                }
                                else
                                {
                                    int iSizeCol = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.ValveSize + "ID'")[0].ItemArray.GetValue(0)) + 1;
                                    C1.Win.C1List.C1Combo myCombo = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iSizeCol.ToString(), true)[0];
                                    // In this case the bound table is read directly, not copied;
                                    // the scan only reads it.
                                    DataTable dtSize = (DataTable)myCombo.DataSource;
                                    for (byte i = 0; i < dtSize.Rows.Count; i++)
                                    {
                                        if (Convert.ToInt32(dtSize.Rows[i][2].ToString()) == 109)
                                        {
                                            isPresent = true;
                                            break;
                                        }
                                    }
                                    if (iPreviousValveSize == (int)clsGlobalVariables.e_ValveSize._400)
                                    {
                                        FillSizingGrid();
                                    }
                                    if (isPresent)
                                    {
                                        sql = "SELECT ValveSize, ValveSizeMM, ValveSizeID FROM ValveSize_Ref WHERE ValveSizeID IN (SELECT AttrValueid FROM NondependentAttr  WHERE AttributeID= " + (int)clsGlobalVariables.e_Attributes.Valve_Size + " AND valvemodelid = " + (int)clsGlobalVariables.e_ValveModels.Globe_Style_2 + ") AND languageid= 1" +
                                             " AND ValveSizeID <> 109" +
                                             " ORDER BY Rank";

                                        DataTable dtCombo = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                                        int iValueMemberValue = 0;
                                        iValueMemberValue = Convert.ToInt32(myCombo.SelectedValue);
                                        myCombo.DataSource = null;
                                        myCombo.DataSource = dtCombo.Copy();
                                        dtCombo.Dispose();
                                        dtCombo = null;
                                        isPresent = false;
                                        SetComboBoxPerUOM(ref myCombo, objAttributes.ValveSize, Convert.ToString(cboSizeUOM.SelectedValue));
                                        if (iValueMemberValue != 109)
                                        {
                                            myCombo.SelectedValue = iValueMemberValue;
                                        }
                                        else
                                        {
                                            FindInCombo(ref myCombo, iValueMemberValue);
                                        }
                                        CheckToOtherPopulateCombo(6);
                                        int iRatngCol1 = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.Rating + "ID'")[0].ItemArray.GetValue(0)) + 1;
                                        C1.Win.C1List.C1Combo cmbRating = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iRatngCol1.ToString(), true)[0];
                                        dtRes = dt1 = (DataTable)cmbRating.DataSource;
                                        cmbRating.DataSource = null;
                                        cmbRating.DataSource = dt1.Copy();
                                        cmbRating.SelectedIndex = 0;
                                        cmbRating.DisplayMember = objAttributes.Rating;
                                        cmbRating.DataMember = objAttributes.Rating;
                                        cmbRating.ValueMember = objAttributes.Rating + "ID";
                                        cmbRating.ColumnWidth = cmbRating.Width;
                                        myCombo.ColumnWidth = myCombo.Width;
                                        dt1.Dispose();
                                        dt1 = null;
                                    }
                                    isPresent = false;
                                    myCombo = null;
                                    dtSize = null;
                                }
                                IsDataLoading = bWasDataLoading;
                            }
                            // dtRes is now either the AvailableANSI result or, after 109 was
                            // removed, the rating combo's previous table.
                            if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                            {
                                cmb.ClearItems();
                                cmb.ClearFields();
                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }

                            // dt1 is still the unfiltered copy taken above, unless a 109 removal
                            // disposed it and set it to null.
                            if (dt1 != null)
                            {
                                dt1.Clear();
                                dt1.Dispose();
                                dt1 = null;
                            }
                        }
                        else if (sAttrCol.Equals("Packing", StringComparison.InvariantCultureIgnoreCase) && iValveModelID == (int)clsGlobalVariables.e_ValveModels.Axial_Flow)
                        {
                            string sql1 = "SELECT Packing , PackingID " +
                                          " FROM Packing_Ref, Temperature " +
                                          " WHERE PackingID IN (SELECT PackingID FROM Packing_L WHERE ValveModelID =" + (int)clsGlobalVariables.e_ValveModels.Axial_Flow + ")" +
                                          "        AND languageid= 1 AND  Temperature.AttributeValueid = Packing_Ref.PackingID " +
                                          "        AND  Temperature.ValveModelid =" + (int)clsGlobalVariables.e_ValveModels.Axial_Flow +
                                          "        AND  Temperature.AttributeID = 16 AND  0>=Temperature.MinTemp AND 0 <= Temperature.MaxTemp " +
                                          " ORDER BY Rank";
                            DataTable dtpfData = clsObjectClass.objCommon.FillDataTable(sql1, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                            // ValidPacking receives dtRes by reference, together with the
                            // temperature and pressure fields, and its return value becomes dtRes.
                            dtRes = clsObjectClass.objclquaroDorSelection.ValidPacking(ref dtRes, iValveModelID, dTemperatureInF, dPressureInPSI);
                            if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                            {

                                // This step unbinds the combo and clears its text without
                                // ClearItems or ClearFields, then names the members at once. The
                                // common steps after the chain set the display and value members
                                // again.
                                cmb.DataSource = null;
                                cmb.Text = "";
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                                cmb.DisplayMember = sAttrCol;
                                cmb.DataMember = sAttrCol;
                                cmb.ValueMember = sAttrTable;
                            }
                        }
                        else if (sAttrCol.Equals("Travel", StringComparison.InvariantCultureIgnoreCase) && iValveModelID == (int)clsGlobalVariables.e_ValveModels.control_valve)
                        {
                            // Control valve travel is rebound only when rows came back; an empty
                            // result keeps the previous list.
                            if (dtRes.Rows.Count > 0)
                            {
                                // Travel skips ValueInDatable: any non-empty result replaces the
                                // list.
                                cmb.DataSource = null;
                                cmb.Text = "";
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                                cmb.DisplayMember = sAttrCol;
                                cmb.DataMember = sAttrCol;
                                cmb.ValueMember = sAttrTable;
                            }
                        }
                        else if (sAttrCol.Equals("FlowDirect", StringComparison.InvariantCultureIgnoreCase) && clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.e_Brand.CALLENIA)
                        {
                            // FlowDirectQuery keeps the query text before ValidateFlowDirectData
                            // filters the rows.
                            FlowDirectQuery = sql;
                            dtRes = ValidateFlowDirectData(dtRes);

                            if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                            {
                                cmb.ClearItems();
                                cmb.ClearFields();
                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }

                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }
                        }
                        else if (sAttrCol.Equals("BodyStuds", StringComparison.InvariantCultureIgnoreCase) || sAttrCol.Equals("BodyNuts", StringComparison.InvariantCultureIgnoreCase) && clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.e_Brand.CALLENIA)
                        {
                            // && binds before ||, so BodyStuds takes this step for every brand and
                            // BodyNuts only for CALLENIA.
                            DataTable dt1 = new DataTable();
                            // The data source's type name tells a DataView from a DataTable, and
                            // ToTable turns a view into a table for the comparison.
                            if (cmb.DataSource != null && Convert.ToString(cmb.DataSource) == "System.Data.DataView")
                            {
                                dt1 = ((DataView)cmb.DataSource).ToTable();
                            }
                            else if (cmb.DataSource != null)
                            {
                                dt1 = ((DataTable)cmb.DataSource).Copy();
                            }

                            // ValueInDatable runs first in this test, so it is called even when
                            // dtRes has rows. The combo is disabled and greyed only when it
                            // returns false and no row came back.
                            if (!ValueInDatable(ref dtRes, dt1, cmb.ValueMember) && dtRes.Rows.Count == 0)
                            {
                                cmb.DataSource = null;
                                cmb.Text = "";
                                cmb.Enabled = false;
                                cmb.EditorBackColor = System.Drawing.Color.Gainsboro;
                            }
                            else
                            {
                                cmb.DataSource = null;
                                cmb.DisplayMember = "";
                                cmb.DataMember = "";
                                cmb.ValueMember = "";
                                cmb.DataSource = dtRes.Copy();

                                cmb.DisplayMember = sAttrCol;
                                cmb.DataMember = sAttrCol;
                                cmb.ValueMember = sAttrTable;
                                cmb.Enabled = true;
                                cmb.EditorBackColor = System.Drawing.Color.White;
                                // The first entry chosen here can still be replaced by the
                                // selection step further down, which runs whenever the list has
                                // entries.
                                cmb.SelectedIndex = 0;
                            }
                        }
                        else
                        {
                            // If the new rows match the bound list in count and in the first
                            // column of every row, the method returns early. That skips
                            // reselection, the Syletix label update and
                            // G_bIsConfigurationChanged. Line items for CALLENIA Aeroflow_200 do
                            // not take this early return for ComboBox14.
                            DataTable dt1 = new DataTable();
                            if (cmb.DataSource != null && Convert.ToString(cmb.DataSource) == "System.Data.DataView")
                            {
                                dt1 = ((DataView)cmb.DataSource).ToTable();
                            }
                            else if (cmb.DataSource != null)
                            {
                                dt1 = ((DataTable)cmb.DataSource).Copy();
                            }
                            // With no bound list, or an empty one, the comparison is skipped and
                            // dtRes is bound directly.
                            if (dt1.Rows.Count > 0)
                            {
                                if (dt1.Rows.Count == dtRes.Rows.Count)
                                {
                                    int i;
                                    // Only column 0, the display text, is compared, and in order.
                                    // The same texts in a different order count as a change.
                                    for (i = 0; i < dt1.Rows.Count; i++)
                                    {

                                        if (dt1.Rows[i][0].ToString() != dtRes.Rows[i][0].ToString())
                                            break;
                                    }
                                    // i equals Rows.Count only when no row broke the loop, meaning
                                    // the two lists match.
                                    if (i == dt1.Rows.Count)
                                    {
                                        // The model is read from the line item in dsLineItem, not
                                        // from ComboBox1.
                                        if (!(clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.e_Brand.CALLENIA && clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ValveModel].ToString() == ((int)clsGlobalVariables.e_ValveModels.Aeroflow_200).ToString() && ((Control)cmb).Name == "ComboBox14"))
                                        {
                                            return;
                                        }
                                    }

                                }
                                // ValueInDatable receives the copy dt1 rather than the bound
                                // source, so a DataView source is compared as a table.
                                if (!ValueInDatable(ref dtRes, dt1, cmb.ValueMember))
                                {
                                    cmb.ClearItems();
                                    cmb.ClearFields();
                                    if (dtRes != null)
                                    {
                                        cmb.DataSource = null;
                                        cmb.DataSource = dtRes.Copy();
                                    }
                                }
                            }
                            else
                            {
                                // An empty or missing list is replaced without calling
                                // ValueInDatable.
                                if (dtRes != null)
                                {
                                    cmb.DataSource = null;
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }
                        }
                        // These settings run after every binding rule above, including those that
                        // did not rebind.
                        cmb.DataMode = C1.Win.C1List.DataModeEnum.Normal;
                        cmb.ColumnHeaders = false;
                        cmb.ColumnWidth = cmb.Width;
                        // The Aeroflow copy for attribute 11 has to be taken before dtRes is
                        // cleared below.
                        if (ComboBox1.Text.ToLower() == "aeroflow" && iAttribID == 11)
                        {
                            dtAeroflow = dtRes.Copy();
                        }
                        // cmb holds its own copy, so clearing dtRes leaves the list intact.
                        if (dtRes != null)
                        {
                            dtRes.Clear();
                            dtRes.Dispose();
                        }
                        dtRes = null;
                        if (sAttrCol.ToUpper().Equals("TRAVEL"))
                        {
                            // Travel uses the fixed name "Travel" instead of sAttrCol, so its unit
                            // display does not depend on the casing stored in dsRef.
                            SetComboBoxPerUOM(ref cmb, "Travel", Convert.ToString(cboSizeUOM.SelectedValue));
                        }
                        else
                        {

                            if (sAttrCol.ToUpper().Equals("VALVESIZE"))
                            {
                                SetComboBoxPerUOM(ref cmb, objAttributes.ValveSize, Convert.ToString(cboSizeUOM.SelectedValue));
                            }
                            else if (sAttrCol.ToUpper().Equals("STROKE"))
                            {
                                SetComboBoxPerUOM(ref cmb, objAttributes.Stroke, Convert.ToString(cboSizeUOM.SelectedValue));
                            }
                            else if (sAttrCol.ToUpper().Equals("TRIMSIZE"))
                            {
                                // Any unit text other than "Metric" shows trim sizes in
                                // G_strEnglish units.
                                if (cboSizeUOM.Text != "Metric")
                                {
                                    SetComboBoxPerUOM(ref cmb, objAttributes.TrimSize, clsGlobalVariables.objclsGlobalVariables.G_strEnglish);
                                }
                                else
                                {
                                    // Only the exact text "Metric" passes the combo text itself as
                                    // the unit name.
                                    SetComboBoxPerUOM(ref cmb, objAttributes.TrimSize, cboSizeUOM.Text);
                                }

                            }
                            else if (sAttrCol.ToUpper().Equals("INLETCONNECTIONSIZE") || sAttrCol.ToUpper().Equals("OUTLETCONNECTIONSIZE"))
                            {
                                if (sAttrCol.ToUpper().Equals("INLETCONNECTIONSIZE"))
                                {
                                    // Connection sizes pass cboSizeUOM.Text, while valve size and
                                    // stroke pass its SelectedValue.
                                    SetComboBoxPerUOM(ref cmb, objAttributes.InletConnectionSize, cboSizeUOM.Text);

                                }
                                else
                                {
                                    SetComboBoxPerUOM(ref cmb, objAttributes.OutletConnectionSize, cboSizeUOM.Text);

                                }
                            }
                            else
                            {
                                // Attributes without a unit rule show the column named after the
                                // attribute. That is also the alias of the composed RatedCV and
                                // travel text, so those lists show the composed form.
                                cmb.DataMember = sAttrCol;
                                cmb.DisplayMember = sAttrCol;
                            }
                        }
                        // ValueMember is set after the display columns. The ID column named by
                        // sAttrTable must be in the result, because it is hidden next.
                        cmb.ValueMember = sAttrTable;
                        int SelRow = 0;
                        // With an empty list, the ID column is not hidden and no selection is
                        // made, so cmb is left with nothing selected.
                        if (cmb.ListCount > 0)
                        {
                            cmb.Splits[0].DisplayColumns[sAttrTable].Visible = false;
                            // With a project open, the saved line-item value overrides every
                            // default below. An empty saved value searches for 0.
                            if (clsGlobalVariables.objclsGlobalVariables.isProjectOpen)
                            {
                                // The saved value is read from the line item row under the
                                // attribute's column name, so sAttrCol must also be a column of
                                // that table.
                                string strSelection = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][sAttrCol].ToString();
                                if (!string.IsNullOrEmpty(strSelection))
                                {
                                    // Convert.ToInt16 limits saved IDs to 32767; larger or
                                    // non-numeric text throws into the catch block.
                                    SelRow = Convert.ToInt16(strSelection);
                                }
                                FindInCombo(ref cmb, SelRow);
                            }
                            else if (sAttrCol.ToUpper().Equals("RATING") && cmb.SelectedValue == null)
                            {
                                // Outside a project, a rating combo with no current value takes
                                // its first entry instead of the caller's fallback.
                                cmb.SelectedIndex = 0;
                            }
                            else
                            {
                                // Trim material defaults follow the line item's model, control
                                // type, cage and body material.
                                if ((clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ValveModel].ToString() == ((int)clsGlobalVariables.e_ValveModels.Globe_Style_2).ToString() || clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ValveModel].ToString() == ((int)clsGlobalVariables.e_ValveModels.Globe_Style_1).ToString())
                                    && clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["Control"].ToString() == ((int)clsGlobalVariables.e_Control.Pneumatic).ToString() && sAttrCol.ToUpper().Equals("TRIMMATL"))
                                {
                                    FindInCombo(ref cmb, (int)clsGlobalVariables.e_TrimMaterial.P_Stainless);
                                }
                                else if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ValveModel].ToString() == ((int)clsGlobalVariables.e_ValveModels.Aeroflow_200).ToString() && clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["CageType"].ToString() == ((int)clsGlobalVariables.e_Cage.Perforated).ToString() && sAttrCol.ToUpper().Equals("TRIMMATL"))
                                {
                                    FindInCombo(ref cmb, (int)clsGlobalVariables.e_TrimMaterial.St_steel_440C_Hardened_410);
                                }
                                else if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ValveModel].ToString() == ((int)clsGlobalVariables.e_ValveModels.Aeroflow_200).ToString() && (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["BodyMaterial"].ToString() == ((int)clsGlobalVariables.e_BodyMaterial.NACE_CF8M_Stainless).ToString() || clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["BodyMaterial"].ToString() == ((int)clsGlobalVariables.e_BodyMaterial.CF8M_Stainless__NACE_1).ToString()) && sAttrCol.ToUpper().Equals("TRIMMATL"))
                                {
                                    // The two NACE body material values both lead to the
                                    // CF8M_NACE_MR0103 trim, and the next test takes every other
                                    // body material. An Aeroflow_200 trim material therefore
                                    // always gets one of three defaults, with the cage test above
                                    // checked first.
                                    FindInCombo(ref cmb, (int)clsGlobalVariables.e_TrimMaterial.CF8M_NACE_MR0103);
                                }
                                else if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ValveModel].ToString() == ((int)clsGlobalVariables.e_ValveModels.Aeroflow_200).ToString() && clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["BodyMaterial"].ToString() != ((int)clsGlobalVariables.e_BodyMaterial.NACE_CF8M_Stainless).ToString() && clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["BodyMaterial"].ToString() != ((int)clsGlobalVariables.e_BodyMaterial.CF8M_Stainless__NACE_1).ToString() && sAttrCol.ToUpper().Equals("TRIMMATL"))
                                {
                                    FindInCombo(ref cmb, (int)clsGlobalVariables.e_TrimMaterial.CF8M_Stainless);
                                }
                                else if (sAttrCol.ToUpper().Equals("TRIMSIZE"))
                                {
                                    // Trim size takes its first entry, which is the highest Rank
                                    // when the rows keep the query's Rank DESC order.
                                    cmb.SelectedIndex = 0;
                                }
                                else if (sAttrCol.ToUpper().Equals("VALVESIZE") && Convert.ToInt32(cboBrand.SelectedValue) == ((int)clsGlobalVariables.e_Brand.Syletix))
                                {
                                    // After a rating-standard change made outside data loading,
                                    // the flag is cleared and model defaults are reapplied through
                                    // ComboBox1. Otherwise the size saved before the refill is
                                    // reselected.
                                    if (!IsDataLoading && IsRatingStdChange)
                                    {
                                        // The flag is cleared before SetDefaultValue runs, so this
                                        // default step happens once per rating-standard change.
                                        IsRatingStdChange = false;
                                        SetDefaultValue(ComboBox1.ValueMember, ref ComboBox1);
                                    }
                                    else
                                    {
                                        // iValveSizeSelectedValue was saved at the start of this
                                        // call, unless IsRatingStdChange was set at that point; in
                                        // that case it still holds an earlier value.
                                        FindInCombo(ref cmb, iValveSizeSelectedValue);
                                    }
                                }
                                else if (sAttrCol.Equals("RatingStd") && Convert.ToInt32(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Rotary_Plug)
                                {
                                    // On a valve type change with more than one standard listed,
                                    // 102 is chosen. With one entry the choice follows its text:
                                    // ANSI gives 101, DIN gives 102. The flag is cleared whenever
                                    // the list has entries, so later refills restore the saved
                                    // value.
                                    if (IsValveTypeChange)
                                    {
                                        if (cmb.ListCount > 1)
                                        {
                                            IsValveTypeChange = false;
                                            cmb.SelectedValue = 102;
                                        }
                                        else if (cmb.ListCount > 0)
                                        {
                                            IsValveTypeChange = false;
                                            // GetItemText(0, 0) reads the display text of the
                                            // first row. It must read exactly "ANSI" or "DIN",
                                            // case included, or no standard is chosen.
                                            if (cmb.GetItemText(0, 0) == "ANSI")
                                            {
                                                cmb.SelectedValue = 101;
                                            }
                                            else if (cmb.GetItemText(0, 0) == "DIN")
                                            {
                                                cmb.SelectedValue = 102;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // iRatingStdSelectedValue was saved at the start of this
                                        // call for Rotary_Plug, so the standard shown before the
                                        // refill is reselected.
                                        FindInCombo(ref cmb, iRatingStdSelectedValue);
                                    }
                                }
                                else if (sAttrCol.Equals("PistonRing") && Convert.ToInt32(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Aeroflow_200)
                                {
                                    // For the Aeroflow_200 piston ring, 105 is chosen when the
                                    // first row's ID column holds it and there is more than one
                                    // entry.
                                    if (cmb.ListCount > 1 && Convert.ToInt32(((DataTable)cmb.DataSource).Rows[0][1]) == 105)
                                    {
                                        // Column 1 of the bound table is the ID column in the
                                        // default two-column select, so this tests the first row's
                                        // ID.
                                        cmb.SelectedValue = 105;
                                    }
                                    else
                                    {
                                        FindInCombo(ref cmb, iSelectedValue);
                                    }
                                }
                                else
                                {
                                    // All other attributes fall back to the caller's
                                    // iSelectedValue.
                                    FindInCombo(ref cmb, iSelectedValue);
                                }
                            }
                        }
                    }
                    //Brand Changed Based Code.....
                    if (Convert.ToInt32(cboBrand.SelectedValue) == (int)clsGlobalVariables.e_Brand.Syletix)
                    {
                        // labelCount counts the dsRef rows that pass the column-7 and IsVisible
                        // tests. Caption labels are named "label" plus that count plus two.
                        byte labelCount = 0;
                        int count1 = clsAttributeInfo.dsRef.Tables[0].Rows.Count;
                        for (byte K = 0; K < count1; K++)
                        {
                            // Rows with column 7 true are skipped without advancing labelCount.
                            // Convert.ToBoolean needs the text to read True or False, or it throws
                            // into the catch block.
                            if (!Convert.ToBoolean(clsAttributeInfo.dsRef.Tables[0].Rows[K][7].ToString()))
                            {
                                // Only visible rows advance labelCount, so label numbers follow
                                // the order of visible attributes in dsRef.
                                if (Convert.ToBoolean(clsAttributeInfo.dsRef.Tables[0].Rows[K]["IsVisible"].ToString()))
                                {
                                    if (clsAttributeInfo.dsRef.Tables[0].Rows[K]["AttributeColName"].ToString() == "RatedCV")
                                    {
                                        int ifluidName1 = clsObjectClass.objCommon.GetSequenceNo(46);
                                        // An empty fluid type converts to 0, which leaves the
                                        // stored resource name in place.
                                        int ifluidTypeName = Convert.ToInt32(((C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + ifluidName1.ToString(), true)[0]).SelectedValue);
                                        // With RatedCV as the third visible row, labelCount is 2
                                        // when it is reached, and the caption control is "label4".
                                        cmbBoxControl = pnlSelection.Controls.Find("label" + (labelCount + 2).ToString(), true);
                                        if (cmbBoxControl.Length != 0)
                                        {
                                            // Fluid type 101 shows "Rated Cv [KVs]" and 102 shows
                                            // "Kvs [Rated CV]". The new resource name and
                                            // description are written back into dsRef, so later
                                            // readers of dsRef see them; other values keep the
                                            // stored resource.
                                            if (ifluidTypeName == 101)
                                            {
                                                clsAttributeInfo.dsRef.Tables[0].Rows[K]["ResourceName"] = "resRatedCvKVsDesc";
                                                clsAttributeInfo.dsRef.Tables[0].Rows[K]["AttributeDesc"] = "Rated Cv [KVs]";
                                            }
                                            else if (ifluidTypeName == 102)
                                            {
                                                clsAttributeInfo.dsRef.Tables[0].Rows[K]["ResourceName"] = "resKvs";
                                                clsAttributeInfo.dsRef.Tables[0].Rows[K]["AttributeDesc"] = "Kvs [Rated CV]";
                                            }

                                            string StrResourceKey = clsAttributeInfo.dsRef.Tables[0].Rows[K]["ResourceName"].ToString();
                                            // The resource key, stored or just rewritten, is
                                            // looked up in the "RendaFen" resource set, and the
                                            // text found replaces the label's caption.
                                            string sAttribute = ReadResourceValue("RendaFen", StrResourceKey);
                                            if (cmbBoxControl[0].Text != "")
                                            {
                                                cmbBoxControl[0].Text = "";
                                            }

                                            cmbBoxControl[0].Text = sAttribute;

                                        }
                                    }
                                    labelCount++;
                                }
                            }


                        }
                    }
                    // Reached only when no early return happened above.
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    // Array.Clear sets the array's slots to null; the rule rows themselves stay in
                    // dsTemperature.
                    Array.Clear(dc, 0, dc.Length);
                    dc = null;


                }
                catch (Exception excep)
                {

                    // The message names the method. Any non-default cursor is reset, and cmb may
                    // be left partly rebuilt.
                    frmMsgBox.Show(excep.Message + " PopulateCombo ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    clsException.WriteErrorLog(excep, "SizingSelection", "PopulateCombo");
                    // A full collection is forced after the error has been shown and logged.
                    System.GC.Collect();
                    if (this.Cursor != Cursors.Default)
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            else if (Convert.ToInt32(cboBrand.SelectedValue) == (int)clsGlobalVariables.e_Brand.Syletix)
            {

                // Same pipeline for the Syletix brand, with extra two-way globe rules for
                // temperature, pressure, gland packing and end connections.
                try
                {
                    if (clsAttributeInfo.dsRef.Tables[0] != null)
                    {
                        if (clsAttributeInfo.dsRef.Tables[0].Rows.Count == 0)
                        {
                            return;
                        }
                    }

                    // ComboBox1 must again hold a numeric model ID; a null or non-numeric
                    // selection throws into this branch's catch block.
                    int iValveModelID = Convert.ToInt16(ComboBox1.SelectedValue.ToString());
                    int iAttribID = Convert.ToInt16(clsAttributeInfo.dsRef.Tables[0].Rows[intRef][1].ToString());
                    string sAttrCol = clsAttributeInfo.dsRef.Tables[0].Rows[intRef][2].ToString();
                    string sAttrTable = clsAttributeInfo.dsRef.Tables[0].Rows[intRef][3].ToString();
                    string sTable = clsAttributeInfo.dsRef.Tables[0].Rows[intRef][5].ToString();
                    // For sTable "RatedCV_Ref" this gives "RatedCV_L", the link table named in the
                    // subquery form.
                    string sLTable = sTable.Substring(0, sTable.Length - 3) + "L";
                    int iFluidType = 0;
                    // An unset fluid type comes back as the text "null" and leaves iFluidType at 0.
                    if (clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", objAttributes.FLUID_TYPE) != "null")
                    {
                        iFluidType = Convert.ToInt32(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", objAttributes.FLUID_TYPE));
                    }
                    if (!string.IsNullOrEmpty(txtMaxDesignPressure.Text))
                    {
                        Pressure = Convert.ToDouble(txtMaxDesignPressure.Text);
                    }
                    // Returning here still leaves Pressure updated, and the bar g conversions
                    // further down read that field on a later call.
                    if (dsTemperature.Tables.Count == 0)
                    {
                        return;
                    }
                    if (!IsRatingStdChange)
                    {
                        if (sAttrCol.ToUpper().Equals("VALVESIZE") && Convert.ToInt32(cboBrand.SelectedValue) == ((int)clsGlobalVariables.e_Brand.Syletix))
                        {
                            iValveSizeSelectedValue = Convert.ToInt32(cmb.SelectedValue);
                        }
                    }
                    // During a valve type change the saved rating standard is left alone, because
                    // the reselection step then picks a default from the list.
                    if (!IsValveTypeChange)
                    {
                        if (sAttrCol.Equals("RatingStd") && Convert.ToInt32(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Rotary_Plug)
                        {
                            iRatingStdSelectedValue = Convert.ToInt32(cmb.SelectedValue);
                        }
                    }
                    // dc holds this attribute's temperature rules. Its length decides both the
                    // extra FROM table and which temperature test is written.
                    DataRow[] dc = dsTemperature.Tables[0].Select("AttributeID=" + iAttribID.ToString());
                    sql = "SELECT ModelConfig.sequence, Attributes.AttributeId,AttributeColName,  AttributeIDColName, AttributeTableName FROM Attributes, ModelConfig  WHERE Attributes.AttributeID = ModelConfig.AttributeID"
                    + "  AND ModelConfig.BrandID = " + Convert.ToInt32(cboBrand.SelectedValue).ToString()
                    + " AND ModelConfig.ValveModelID = " + iValveModelID.ToString();
                    sql = sql + " AND Attributes.AttributeID IN (SELECT DependentAttrID FROM Dependency WHERE valvemodelid = " + iValveModelID.ToString() + " AND attributeid = " + iAttribID.ToString() + ")";
                    ds.Tables.Clear();
                    // The dependency rows are again read without ORDER BY, so the provider's row
                    // order decides the last term written after the loop.
                    ds.Tables.Add(clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));

                    if (sAttrCol.ToUpper().Equals("VALVESIZE"))
                    {
                        // The size-like select lists are the same here: display text, millimetre
                        // text, then ID.
                        sql = "SELECT " + sAttrCol + ", ValveSizeMM, " + sAttrTable + " FROM " + sTable;
                    }
                    else if (sAttrCol.ToUpper().Equals("TRIMSIZE"))
                    {
                        sql = "SELECT " + sAttrCol + ", TrimSizeMM, " + sAttrTable + " FROM " + sTable;
                    }
                    else if (sAttrCol.ToUpper().Equals("STROKE"))
                    {
                        sql = "SELECT " + sAttrCol + ", StrokeMM, " + sAttrTable + " FROM " + sTable;
                    }
                    else if (sAttrCol.ToUpper().Equals("INLETCONNECTIONSIZE"))
                    {
                        sql = "SELECT " + sAttrCol + ", InletConnectionSizeMM, " + sAttrTable + " FROM " + sTable;
                    }
                    else if (sAttrCol.ToUpper().Equals("OUTLETCONNECTIONSIZE"))
                    {
                        sql = "SELECT " + sAttrCol + ", OutletConnectionSizeMM, " + sAttrTable + " FROM " + sTable;
                    }
                    else if ((ComboBox1.SelectedValue != null) && (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.control_valve) && (sAttrCol.ToUpper().Equals(objAttributes.RatedCV.ToUpper())))
                    {
                        string strRatedCvInCombo = "rf.RatedCV & \" (\" & IIF(UCASE(CV_Perc)='OTHER',CV_Perc,CV_Perc & '%') & \"-\" &  CVType & \")\"";
                        int seqno = clsObjectClass.objCommon.GetSequenceNo(objAttributes.TrimType);
                        C1.Win.C1List.C1Combo cCombo = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + seqno.ToString(), true)[0];
                        if (cCombo != null)
                        {
                            if (cCombo.SelectedValue != null)
                            {
                                if (cCombo.SelectedValue.ToString() == "105" || cCombo.SelectedValue.ToString() == "106")
                                {
                                    strRatedCvInCombo = "rf.RatedCV & \" (\" & CVType & \")\"";
                                }
                                else
                                {
                                    strRatedCvInCombo = "rf.RatedCV & \" (\" & IIF(UCASE(CV_Perc)='OTHER',CV_Perc,CV_Perc & '%') & \"-\" &  CVType & \")\"";
                                }
                            }
                        }
                        cCombo = null;
                        //loading ratedcv data from Rated Cv L tables

                        sql = " SELECT  " + strRatedCvInCombo + "  as [" + sAttrCol + "], rf." + sAttrTable + ",rf." + (sAttrCol).ToString() + " AS [" + (sAttrCol).ToString() + "Value], rl.OrderingCode FROM " + sTable + " rf, " + sAttrCol + "_L rl";
                    }
                    else if ((ComboBox1.SelectedValue != null) && (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Axial_Flow) && (sAttrCol.ToUpper().Equals(objAttributes.RatedCV.ToUpper())))
                    {
                        string strRatedCvInCombo = "";
                        // Here Axial_Flow RatedCV has no CALLENIA case: Syletix adds KVS, and any
                        // other brand shows RatedCV with CV_Perc.
                        if (Convert.ToInt16(cboBrand.SelectedValue) == (int)clsGlobalVariables.e_Brand.Syletix)
                        {
                            strRatedCvInCombo = "rf.RatedCV & \" (\" & CV_Perc & '%'& \")\" &  \" [\" & KVS & \"]\"  ";
                        }
                        else
                        {
                            strRatedCvInCombo = "rf.RatedCV & \" (\" & CV_Perc & '%'& \")\"";
                        }
                        sql = " SELECT  " + strRatedCvInCombo + "  as [" + sAttrCol + "], rf." + sAttrTable + ",rf." + (sAttrCol).ToString() + " AS [" + (sAttrCol).ToString() + "Value], rl.OrderingCode FROM " + sTable + " rf, " + sAttrCol + "_L rl";
                    }
                    else if ((Convert.ToInt16(cboBrand.SelectedValue) == (int)clsGlobalVariables.e_Brand.Syletix) && (ComboBox1.SelectedValue != null) && (Convert.ToInt16(ComboBox1.SelectedValue) != (int)clsGlobalVariables.e_ValveModels.Axial_Flow) && (sAttrCol.ToUpper().Equals(objAttributes.RatedCV.ToUpper())))
                    {
                        // The selected rating standard decides the bracketed figure, and here
                        // standard 102 also depends on the model.
                        int seqno = clsObjectClass.objCommon.GetSequenceNo(objAttributes.RatingStd);
                        C1.Win.C1List.C1Combo cCombo = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + seqno.ToString(), true)[0];
                        string StrSelectQry = "";
                        if (cCombo != null)
                        {
                            if (cCombo.SelectedValue != null)
                            {
                                if (cCombo.SelectedValue.ToString() == "101")
                                {
                                    StrSelectQry = "RatedCV_Ref.RatedCV &  \" [\" & KVS & \"]\"   as [" + sAttrCol + "]";
                                }
                                else if (cCombo.SelectedValue.ToString() == "102")
                                {
                                    // For TwoWayAngleGlobe, TwoWayGlobe and Globe_Style_4 under
                                    // rating standard 102, KVS comes first and RatedCV goes in
                                    // brackets: KVS 25 and RatedCV 29 show "25 [29]".
                                    if (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.TwoWayAngleGlobe || Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.TwoWayGlobe || Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Globe_Style_4)
                                    {
                                        StrSelectQry = "KVS &  \" [\" & RatedCV_Ref.RatedCV & \"]\"   as [" + sAttrCol + "]";
                                    }
                                    else
                                    {
                                        // Other models under standard 102 keep RatedCV first, with
                                        // RCV in brackets.
                                        StrSelectQry = "RatedCV_Ref.RatedCV &  \" [\" & RCV & \"]\"   as [" + sAttrCol + "]";
                                    }


                                }
                            }
                        }

                        sql = "SELECT " + StrSelectQry + " , " + sAttrTable + " FROM " + sTable;
                    }

                    else
                    {
                        sql = "SELECT " + sAttrCol + " , " + sAttrTable + " FROM " + sTable;
                    }
                    if (dc.Length != 0)
                    {
                        sql += ", Temperature";
                    }
                    // Here only control_valve and Axial_Flow RatedCV use the rf/rl join; this
                    // branch has no special case for travel.
                    if ((ComboBox1.SelectedValue != null) && ((Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.control_valve) || (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Axial_Flow)) && (sAttrCol.ToUpper().Equals(objAttributes.RatedCV.ToUpper())))
                    {
                        sql = sql + " WHERE rf." + sAttrTable + "=rl." + sAttrTable + " AND ";
                    }
                    else
                    {
                        // With sTable "GlandPacking_Ref", the text ends "FROM GlandPacking_L WHERE
                        // ", and the dependency terms go inside that subquery.
                        sql = sql + " WHERE " + sAttrTable + " IN (SELECT " + sAttrTable + " FROM " + sLTable + " WHERE ";
                    }

                    // Combo numbers are the reference-row sequence plus one; an empty selection
                    // converts to 0.
                    int iRatingCol = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.Rating + "ID'")[0].ItemArray.GetValue(0)) + 1;
                    int iRating = Convert.ToInt32(((C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iRatingCol.ToString(), true)[0]).SelectedValue);
                    int iRatingStdCol = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.RatingStd + "ID'")[0].ItemArray.GetValue(0)) + 1;
                    // iRatingStd is read here for the model 1 exemption, and read again later for
                    // the standard 102 body-material pressure rule.
                    int iRatingStd = Convert.ToInt32(((C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iRatingStdCol.ToString(), true)[0]).SelectedValue);
                    // No stroke value is read in this branch, so only the counter is reset before
                    // the loop.
                    controlCount = 0;
                    // Same dependency loop: the last dependency is added after it without the
                    // trailing " AND ".
                    while (controlCount < ds.Tables[0].Rows.Count - 1)
                    {
                        int iAttNumber = Convert.ToInt32(ds.Tables[0].Rows[controlCount][0].ToString());
                        C1.Win.C1List.C1Combo myCombo1 = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + (iAttNumber + 1).ToString(), true)[0];
                        if (myCombo1.SelectedValue == null)
                        {
                            return;
                        }
                        // Either condition is enough: with standard 103 and rating 120, the Rating
                        // term is still left out of the RatedCV clause.
                        if (iValveModelID == 1 && (iRatingStd == 103 || iRating == 113) && ds.Tables[0].Rows[controlCount][2].ToString() == objAttributes.Rating && sAttrCol == objAttributes.RatedCV)
                        {

                        }
                        else
                        {
                            sql = sql + " (" + ds.Tables[0].Rows[controlCount][3].ToString() + " = " + Convert.ToInt16(myCombo1.SelectedValue.ToString()).ToString();

                            sql = sql + " OR " + ds.Tables[0].Rows[controlCount][3].ToString() + " = -1) AND ";
                            myCombo1 = null;
                        }

                        controlCount++;
                    }


                    // RatingQry is captured before the last dependency, so the RatedCV step can
                    // complete it.
                    if (sAttrCol.Equals("Rating", StringComparison.InvariantCultureIgnoreCase))
                    {
                        RatingQry = sql;
                    }

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        int iAttNumber = Convert.ToInt32(ds.Tables[0].Rows[controlCount][0].ToString());
                        C1.Win.C1List.C1Combo myCombo1 = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + (iAttNumber + 1).ToString(), true)[0];
                        if (myCombo1.SelectedValue == null)
                        {
                            return;
                        }
                        sql = sql + "(" + ds.Tables[0].Rows[controlCount][3].ToString() + " = " + myCombo1.SelectedValue.ToString();
                        sql = sql + " OR " + ds.Tables[0].Rows[controlCount][3].ToString() + " = -1)";
                        myCombo1 = null;
                        if ((iValveModelID == (int)clsGlobalVariables.e_ValveModels.Globe_Style_1 && sAttrCol.Equals("TRIMCHAR", StringComparison.InvariantCultureIgnoreCase)) || (iValveModelID == (int)clsGlobalVariables.e_ValveModels.Globe_Style_2 && sAttrCol.Equals("TRIMCHAR", StringComparison.InvariantCultureIgnoreCase)) || (iValveModelID == (int)clsGlobalVariables.e_ValveModels.control_valve && sAttrCol.Equals("CAGETYPE", StringComparison.InvariantCultureIgnoreCase)) || (iValveModelID == (int)clsGlobalVariables.e_ValveModels.Rotary && sAttrCol.Equals("TRIMFORM", StringComparison.InvariantCultureIgnoreCase)) || (iValveModelID == (int)clsGlobalVariables.e_ValveModels.control_valve && sAttrCol.Equals(objAttributes.TrimType, StringComparison.InvariantCultureIgnoreCase)))
                        {
                            sql = sql + " AND (Fluid_Type_ID=" + iFluidType.ToString() + " OR Fluid_Type_ID=-1)";
                        }
                        else if ((iValveModelID == (int)clsGlobalVariables.e_ValveModels.Axial_Flow) && sAttrCol.Equals("CAGETYPE", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Only Axial_Flow cage types take this second test here; Aeroflow_200
                            // cage types get no fluid condition in this branch.
                            sql = sql + " AND (Fluid_Type_ID=" + iFluidType.ToString() + " OR Fluid_Type_ID=-1)";
                        }
                        DataTable dtRes;
                        // With temperature rules, both inner cases write the same closing text and
                        // Temperature join. They differ only in how the two-way temperature span
                        // is measured.
                        if (dc.Length != 0)
                        {
                            // Both conditions must hold: the attribute ID is BodyMaterial and the
                            // column is GlandPacking. Shut-off and maximum temperatures are
                            // converted to °F here without rounding.
                            if (iAttribID == (int)clsGlobalVariables.e_Attributes.BodyMaterial && (iValveModelID == (int)clsGlobalVariables.e_ValveModels.TwoWayAngleGlobe || iValveModelID == (int)clsGlobalVariables.e_ValveModels.TwoWayGlobe) && sAttrCol.ToUpper().Equals(objAttributes.GlandPacking.ToUpper()))
                            {
                                // Both temperatures start at 0, and a field that TryParse cannot
                                // read also leaves 0 before the conversion.
                                double shttOffTempF = 0;
                                double maxTempF = 0;
                                clsUnitsConversion unit1 = new clsUnitsConversion();
                                // Without a temperature unit, both values stay 0 and no conversion
                                // runs, so the span test compares 0 on both sides.
                                if (cboTempUnit.SelectedValue != null)
                                {
                                    if (double.TryParse(txtMaxTemperature.Text, out maxTempF))
                                    {
                                        maxTempF = Convert.ToDouble(txtMaxTemperature.Text);
                                    }
                                    if (double.TryParse(txtShuttOffTemp.Text, out shttOffTempF))
                                    {
                                        shttOffTempF = Convert.ToDouble(txtShuttOffTemp.Text);
                                    }
                                    if (cboTempUnit.SelectedValue != null)
                                    {
                                        shttOffTempF = unit1.ConvertTemperatureToDegF(shttOffTempF, ((C1.Win.C1List.C1Combo)cboTempUnit).SelectedValue.ToString());
                                    }

                                    if (cboTempUnit.SelectedValue != null)
                                    {
                                        maxTempF = unit1.ConvertTemperatureToDegF(maxTempF, ((C1.Win.C1List.C1Combo)cboTempUnit).SelectedValue.ToString());
                                    }
                                    unit1 = null;
                                }
                                // The closing parenthesis ends the link-table subquery before the
                                // Temperature join is written, as in the first branch.
                                sql = sql + " AND ValveModelID =" + iValveModelID.ToString() + ") AND languageid= 1";
                                sql = sql + " AND  Temperature.AttributeValueid = " + sTable + "." + sAttrTable;

                                sql = sql + " AND  Temperature.ValveModelid =" + iValveModelID.ToString() + " AND  Temperature.AttributeID = " + iAttribID.ToString();

                                // Two-way models test a span: the shut-off temperature must be at
                                // or above MinTemp and the maximum at or below MaxTemp. With
                                // shut-off 40 and maximum 400, a row with MinTemp 0 and MaxTemp
                                // 450 passes.
                                bool isTwoWayTemperature = (sAttrCol.ToUpper().Equals(objAttributes.BodyMaterial.ToUpper()) || sAttrCol.ToUpper().Equals(objAttributes.GlandPacking.ToUpper()))
                                    && ComboBox1.SelectedValue != null
                                    && (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.TwoWayAngleGlobe || Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.TwoWayGlobe);
                                if (isTwoWayTemperature)
                                {
                                    // The shut-off temperature is checked against MinTemp and the
                                    // maximum against MaxTemp. Shut-off 20 with MinTemp 32 drops
                                    // the row, even when the maximum fits below MaxTemp.
                                    sql = sql + " AND  " + shttOffTempF.ToString(System.Globalization.CultureInfo.InvariantCulture) + ">=Temperature.MinTemp AND " + maxTempF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " <= Temperature.MaxTemp";
                                }
                                else
                                {
                                    sql = sql + " AND  " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + ">=Temperature.MinTemp AND " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " <= Temperature.MaxTemp";
                                }
                            }
                            else
                            {
                                sql = sql + " AND ValveModelID =" + iValveModelID.ToString() + ") AND languageid= 1";

                                sql = sql + " AND  Temperature.AttributeValueid = " + sTable + "." + sAttrTable;

                                sql = sql + " AND  Temperature.ValveModelid =" + iValveModelID.ToString() + " AND  Temperature.AttributeID = " + iAttribID.ToString();

                                bool isTwoWayTemperature = (sAttrCol.ToUpper().Equals(objAttributes.BodyMaterial.ToUpper()) || sAttrCol.ToUpper().Equals(objAttributes.GlandPacking.ToUpper()))
                                    && ComboBox1.SelectedValue != null
                                    && (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.TwoWayAngleGlobe || Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.TwoWayGlobe);
                                if (isTwoWayTemperature)
                                {
                                    // Here the lower bound is dTemperatureInF_Min instead of
                                    // dTemperatureInF.
                                    sql = sql + " AND  " + dTemperatureInF_Min.ToString(System.Globalization.CultureInfo.InvariantCulture) + ">=Temperature.MinTemp AND " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " <= Temperature.MaxTemp";
                                }
                                else
                                {
                                    // Any other attribute keeps the single-point test: at 300 °F,
                                    // a rule row with MinTemp 350 is dropped.
                                    sql = sql + " AND  " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + ">=Temperature.MinTemp AND " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " <= Temperature.MaxTemp";
                                }
                            }
                        }
                        else
                        {
                            if ((ComboBox1.SelectedValue != null) && ((Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.control_valve) || (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Axial_Flow)) && (sAttrCol.ToUpper().Equals(objAttributes.RatedCV.ToUpper())))
                            {
                                sql = sql + " AND ValveModelID =" + iValveModelID.ToString() + " AND languageid= 1";
                            }
                            else
                            {
                                sql = sql + " AND ValveModelID =" + iValveModelID.ToString() + ") AND languageid= 1";
                            }
                        }
                        // Same RatedCV pressure-range and substitute-rating rules as in the other
                        // branch.
                        if (sAttrCol.Equals(objAttributes.RatedCV, StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (ComboBox1.SelectedValue != null && Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.control_valve)
                            {
                                if (frmSmartSelectMain.ClickedNode != null)
                                {
                                    if (frmSmartSelectMain.ClickedNode.Parent != null)
                                    {

                                        string sMaxInletPres = (string)(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", objAttributes.MaxDeltapByP1));


                                        if (sMaxInletPres.Trim().ToUpper() == "NULL")
                                        {
                                            sMaxInletPres = "0";
                                        }
                                        if (sMaxInletPres.Trim().ToUpper() != "NULL")
                                        {
                                            if (sMaxInletPres.Contains(".") && sMaxInletPres.Length > 4 && sMaxInletPres.Length > sMaxInletPres.LastIndexOf(".") + 3)
                                            {
                                                // "25.5" has only four characters and is kept;
                                                // "0.12345" has its point at index 1 and becomes
                                                // "0.12".
                                                sMaxInletPres = sMaxInletPres.Remove(sMaxInletPres.LastIndexOf(".") + 3);
                                            }
                                            sql = sql + " AND ((rl.MinPress<=" + sMaxInletPres + " AND  rl.MaxPress>=" + sMaxInletPres + ") OR  rl.MinPress=-1 OR rl.MaxPress=-1)";
                                        }

                                    }
                                }
                            }
                            // The substitute rating is added only for rating 113. Standard 103 on
                            // its own drops the Rating term without adding a replacement.
                            if (iRating == 113 && iValveModelID == 1 && sAttrCol.Equals(objAttributes.RatedCV))
                            {
                                if (!RatingQry.Contains("RatingStdID = 101 OR RatingStdID = -1) AND ValveModelID =1) AND languageid= 1") && sAttrCol.Equals(objAttributes.RatedCV))
                                {
                                    RatingQry = RatingQry + "(RatingStdID = 101 OR RatingStdID = -1) AND ValveModelID =1) AND languageid= 1";
                                }
                                DataTable dtRating = clsObjectClass.objCommon.FillDataTable(RatingQry, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                                int iRatingId = RatedCvForOtherRating(dtRating);
                                sql = sql + " And (RatingID = " + iRatingId.ToString() + " OR RatingID = -1)";
                                dtRating.Clear();
                                dtRating.Dispose();
                                dtRating = null;
                            }
                            sRatedCVQry = sql;
                        }
                        // Rating standard 102, two-way models, body material: the inlet pressure
                        // is converted to bar g and rounded to two decimals, and exactly 16 or 25
                        // drops BodyMaterialID 159. A value of 15.996 rounds to 16 and matches;
                        // 16.01 does not.
                        if ((iRatingStd == 102) && ComboBox1.SelectedValue != null)
                        {
                            if (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.TwoWayAngleGlobe || Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.TwoWayGlobe)
                            {
                                if (sAttrCol.ToUpper().Equals(objAttributes.BodyMaterial.ToUpper()))
                                {

                                    // When the design pressure field is empty, Pressure may hold a
                                    // value left from an earlier call.
                                    double dInletPressure = Math.Round(objUnitconv.convertPressureFromBarA(objUnitconv.convertPressureToBarA(Convert.ToDouble(Pressure), ((C1.Win.C1List.C1Combo)cboInletPressureUnit).SelectedValue.ToString()), "bar g"), 2);
                                    if (dInletPressure == 16 || dInletPressure == 25)
                                    {
                                        // This condition comes after the closing text and before
                                        // ORDER BY, so it tests BodyMaterialID in the outer query.
                                        sql += " AND BodyMaterialID <> 159";
                                    }

                                }
                            }
                        }
                        // Gland packing by fluid for two-way models. A steam fluid type with a
                        // non-steam fluid name drops 109. Steam with a steam name drops 101 to 108
                        // and 110 to 112, keeping 109 from that range. Any other fluid type drops
                        // 103 and 109.
                        if (Convert.ToInt32(cboFluidType.SelectedValue) == (int)clsGlobalVariables.e_FluidType.Steam)
                        {
                            // cboFluidType is compared with e_FluidType and cboFluidName with
                            // e_gpAndPackFluidType; an empty combo converts to 0.
                            if (Convert.ToInt32(cboFluidName.SelectedValue) != (int)clsGlobalVariables.e_gpAndPackFluidType.Steam)
                            {
                                if (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.TwoWayAngleGlobe || Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.TwoWayGlobe)
                                {
                                    if (sAttrCol.ToUpper().Equals(objAttributes.GlandPacking.ToUpper()))
                                    {
                                        sql += " AND GlandPackingID <> 109 ";
                                    }
                                }
                            }
                            else
                            {
                                if (Convert.ToInt32(cboFluidName.SelectedValue) == (int)clsGlobalVariables.e_gpAndPackFluidType.Steam)
                                {
                                    if (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.TwoWayAngleGlobe || Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.TwoWayGlobe)
                                    {
                                        if (sAttrCol.ToUpper().Equals(objAttributes.GlandPacking.ToUpper()))
                                        {
                                            sql += " AND GlandPackingID not in (101,102,103,104,105,106,107,108,110,111,112)";
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // ComboBox1 is converted here without a null test; an empty model
                            // converts to 0 and matches neither two-way model.
                            if (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.TwoWayAngleGlobe || Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.TwoWayGlobe)
                            {
                                if (sAttrCol.ToUpper().Equals(objAttributes.GlandPacking.ToUpper()))
                                {
                                    sql += " AND GlandPackingID <> 103 AND  GlandPackingID <> 109";
                                }
                            }
                        }

                        if (ComboBox1.SelectedValue != null)
                        {
                            if (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.TwoWayAngleGlobe || Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.TwoWayGlobe)
                            {
                                if (sAttrCol.ToUpper().Equals(objAttributes.EndConnection.ToUpper()))
                                {
                                    // At or below 40 bar g, EndConnectionID 160, 161 and 162 are
                                    // dropped.
                                    double Pressure1 = Math.Round(objUnitconv.convertPressureFromBarA(objUnitconv.convertPressureToBarA(Convert.ToDouble(Pressure), ((C1.Win.C1List.C1Combo)cboInletPressureUnit).SelectedValue.ToString()), "bar g"), 2);
                                    // The comparison uses the rounded value: 40.004 bar g rounds
                                    // to 40 and drops the three end connections, while 40.01 keeps
                                    // them.
                                    if (Pressure1 <= 40)
                                    {
                                        sql += " AND EndConnectionID <> 160 AND EndConnectionID <> 161 AND EndConnectionID <> 162";
                                    }
                                }
                            }
                        }

                        // Every AND condition above must be appended before this point, because
                        // ORDER BY has to come last. Two-way models and Globe_Style_4 sort RatedCV
                        // ascending, and travel lists are ordered here as well.
                        if ((ComboBox1.SelectedValue != null) && (Convert.ToInt16(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Axial_Flow) && (sAttrCol.ToUpper().Equals(objAttributes.RatedCV.ToUpper())))
                        {
                            sql += " ORDER BY Rank DESC";
                        }
                        else if ((ComboBox1.SelectedValue != null) && (sAttrCol.ToUpper().Equals(objAttributes.TrimSize.ToUpper())))
                        {
                            sql += " ORDER BY Rank DESC";
                        }
                        else if ((ComboBox1.SelectedValue != null) && Convert.ToInt16(ComboBox1.SelectedValue) != (int)clsGlobalVariables.e_ValveModels.TwoWayAngleGlobe && Convert.ToInt16(ComboBox1.SelectedValue) != (int)clsGlobalVariables.e_ValveModels.TwoWayGlobe && Convert.ToInt16(ComboBox1.SelectedValue) != (int)clsGlobalVariables.e_ValveModels.Globe_Style_4 && sAttrCol.Equals(objAttributes.RatedCV, StringComparison.InvariantCultureIgnoreCase))
                        {
                            sql += " ORDER BY Rank DESC";
                        }
                        else
                        {
                            // The final else carries no model test, so even with nothing in
                            // ComboBox1 the text ends in ORDER BY Rank.
                            sql += " ORDER BY Rank";
                        }

                        if (sAttrCol.Equals("Rating", StringComparison.InvariantCultureIgnoreCase))
                        {
                            RatingQuery = sql;
                        }
                        else if (sAttrCol.Equals("Packing", StringComparison.InvariantCultureIgnoreCase))
                        {
                            PackingQuery = sql;
                        }
                        else if (sAttrCol.Equals(objAttributes.BodyMaterial, StringComparison.InvariantCultureIgnoreCase))
                        {
                            // This list adds TwoWayAngleGlobe and TwoWayGlobe to the four models
                            // kept in the first branch.
                            if (iValveModelID == (int)clsGlobalVariables.e_ValveModels.FusionSeries || iValveModelID == (int)clsGlobalVariables.e_ValveModels.Aeroflow_1000 || iValveModelID == (int)clsGlobalVariables.e_ValveModels.C_SSeries || iValveModelID == (int)clsGlobalVariables.e_ValveModels.Rotary_Plug || iValveModelID == (int)clsGlobalVariables.e_ValveModels.TwoWayAngleGlobe || iValveModelID == (int)clsGlobalVariables.e_ValveModels.TwoWayGlobe)
                            {
                                sBodyMaterialQry = sql;
                            }
                        }
                        dtRes = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                        // Attribute 46 keeps one of its first two rows: size unit index 0 keeps
                        // row 0, any other index keeps row 1. Fewer than two rows make RemoveAt
                        // throw.
                        if (iAttribID == 46)
                        {
                            if (cboSizeUOM.SelectedIndex == 0)
                            {
                                dtRes.Rows.RemoveAt(1);
                                dtRes.AcceptChanges();
                            }
                            else
                            {
                                dtRes.Rows.RemoveAt(0);
                                dtRes.AcceptChanges();
                            }
                        }
                        if (iValveModelID == (int)clsGlobalVariables.e_ValveModels.Globe_Style_3 || iValveModelID == (int)clsGlobalVariables.e_ValveModels.Rotary || iValveModelID == (int)clsGlobalVariables.e_ValveModels.Axial_Flow || iValveModelID == (int)clsGlobalVariables.e_ValveModels.Quattroport)
                        {
                            if (sAttrCol.Equals("ENDCONNECTION", StringComparison.InvariantCultureIgnoreCase))
                            {
                                dtRes = EndConnection(dtRes, iValveModelID, sAttrCol);
                            }
                        }
                        if (iValveModelID == (int)clsGlobalVariables.e_ValveModels.Flow_Controller || iValveModelID == (int)clsGlobalVariables.e_ValveModels.Rotary_Shear)
                        {
                            if (sAttrCol.Equals("SEAL", StringComparison.InvariantCultureIgnoreCase))
                            {
                                if (Convert.ToString(dTemperatureInF) != "")
                                {
                                    dtRes = SealMaterial(dtRes);
                                }
                            }
                        }
                        if (((iValveModelID == (int)clsGlobalVariables.e_ValveModels.control_valve) && sAttrCol.Equals("INLETCONNECTIONTYPE", StringComparison.InvariantCultureIgnoreCase)) || sAttrCol.Equals("OUTLETCONNECTIONTYPE", StringComparison.InvariantCultureIgnoreCase))
                        {
                            dtRes = EndConnection(dtRes, iValveModelID, sAttrCol);
                        }
                        if ((iValveModelID == (int)clsGlobalVariables.e_ValveModels.control_valve) && sAttrCol.Equals(objAttributes.RedExpRequired, StringComparison.InvariantCultureIgnoreCase))
                        {
                            dtRes = ValidateRedExpRequired(sql);

                            if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                            {
                                cmb.ClearItems();
                                cmb.ClearFields();
                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }
                        }
                        else if (sAttrCol.Equals("TRIMTYPE", StringComparison.InvariantCultureIgnoreCase) && (iValveModelID == (int)clsGlobalVariables.e_ValveModels.Globe_Style_3 || iValveModelID == (int)clsGlobalVariables.e_ValveModels.control_valve))
                        {
                            if (iValveModelID == (int)clsGlobalVariables.e_ValveModels.Globe_Style_3 || iValveModelID == (int)clsGlobalVariables.e_ValveModels.control_valve)
                            {

                                dtRes = ValidateTrimTypeData(sql);

                                if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                                {
                                    cmb.ClearItems();
                                    cmb.ClearFields();
                                    cmb.DataSource = null;
                                    if (dtRes != null)
                                    {
                                        cmb.DataSource = dtRes.Copy();
                                    }

                                    cmb.DataSource = null;
                                    if (dtRes != null)
                                    {
                                        cmb.DataSource = dtRes.Copy();
                                    }
                                }
                            }
                        }
                        // This continues the chain above, so RedExpRequired and TRIMTYPE
                        // attributes handled just above skip it.
                        else if (sAttrCol.Equals(objAttributes.RatingStd, StringComparison.InvariantCultureIgnoreCase) && (iValveModelID == (int)clsGlobalVariables.e_ValveModels.FusionSeries || iValveModelID == (int)clsGlobalVariables.e_ValveModels.Aeroflow_1000 || iValveModelID == (int)clsGlobalVariables.e_ValveModels.C_SSeries || iValveModelID == (int)clsGlobalVariables.e_ValveModels.Rotary_Plug || iValveModelID == (int)clsGlobalVariables.e_ValveModels.TwoWayGlobe || iValveModelID == (int)clsGlobalVariables.e_ValveModels.TwoWayAngleGlobe))
                        {
                            // The query is stored before ValidateRatingStd runs, because that call
                            // receives no query argument. The rating standard list is always
                            // replaced with its result.
                            sRatingStdQry = sql;
                            cmb.ClearItems();
                            cmb.ClearFields();
                            cmb.DataSource = null;
                            // ValidateRatingStd's table is bound directly, without a copy and
                            // without ValueInDatable, so the rating standard list is replaced on
                            // every refill that reaches this step.
                            cmb.DataSource = ValidateRatingStd();
                        }
                        else if (sAttrCol.Equals("PLUGTYPE", StringComparison.InvariantCultureIgnoreCase) && clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.e_Brand.Syletix)
                        {
                            sPlugTypeQry = sql;
                            dtRes = ValidatePlugTypeData(dtRes);
                            if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                            {
                                cmb.ClearItems();
                                cmb.ClearFields();
                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }

                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }
                        }
                        else if (sAttrCol.Equals("CAGETYPE", StringComparison.InvariantCultureIgnoreCase))
                        {
                            sCageTypeQry = sql;
                            dtRes = ValidateCageTypeData();
                            if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                            {
                                cmb.ClearItems();
                                cmb.ClearFields();
                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }
                        }
                        else if (sAttrCol.Equals("BodyMaterial", StringComparison.InvariantCultureIgnoreCase) && (iValveModelID == (int)clsGlobalVariables.e_ValveModels.C_SSeries || iValveModelID == (int)clsGlobalVariables.e_ValveModels.Rotary_Plug))
                        {
                            // C_SSeries and Rotary_Plug body materials are handled here. The
                            // two-way body-material step further down is chosen on
                            // iCurrentValveModelId instead.
                            dtRes = clsObjectClass.objclquaroDorSelection.AvailableMaterials(dtRes, iValveModelID, dTemperatureInF, dPressureInPSI);
                            if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                            {
                                cmb.ClearItems();
                                cmb.ClearFields();
                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }
                            else
                            {
                                cmb.ClearItems();
                                cmb.ClearFields();
                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }
                        }
                        else if (sAttrCol.Equals("RatedCv", StringComparison.InvariantCultureIgnoreCase) && (iValveModelID == (int)clsGlobalVariables.e_ValveModels.TwoWayAngleGlobe || iValveModelID == (int)clsGlobalVariables.e_ValveModels.TwoWayGlobe || iValveModelID == (int)clsGlobalVariables.e_ValveModels.Globe_Style_4))
                        {
                            // A single remaining row whose RatedCvID equals G_iOtherFusionCV is
                            // shown as "Other".
                            if (dtRes != null && dtRes.Rows.Count == 1)
                            {
                                if (Convert.ToInt32(dtRes.Rows[0]["RatedCvID"]) == clsGlobalVariables.G_iOtherFusionCV)
                                {
                                    // Only the display text changes. The ID stays, so selecting
                                    // "Other" still carries the numeric RatedCvID.
                                    dtRes.Rows[0]["RatedCv"] = "Other";
                                    dtRes.AcceptChanges();
                                }

                            }

                            // Both outcomes of ValueInDatable rebind, so the RatedCV list of these
                            // three models is replaced on every refill that reaches here.
                            if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                            {
                                cmb.ClearItems();
                                cmb.ClearFields();
                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }
                            else
                            {
                                cmb.ClearItems();
                                cmb.ClearFields();
                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }
                        }
                        else if (sAttrCol.Equals("TrimSize", StringComparison.InvariantCultureIgnoreCase) && Convert.ToInt32(ComboBox1.SelectedValue) == Convert.ToInt32(clsGlobalVariables.e_ValveModels.Globe_Style_4))
                        {
                            // This Globe_Style_4 pass matches the first branch. It leaves sql
                            // holding the last trim-size query rather than the attribute query
                            // built above.
                            controlCount = 0;
                            while (controlCount < ds.Tables[0].Rows.Count)
                            {
                                int iAttNumberSize = Convert.ToInt32(ds.Tables[0].Rows[controlCount][0].ToString());
                                C1.Win.C1List.C1Combo myComboSize = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + (iAttNumberSize + 1).ToString(), true)[0];
                                if (myComboSize.SelectedValue == null)
                                {
                                    return;
                                }
                                sql = "";
                                sql = "SELECT TrimSize, TrimSizeMM, TrimSize_Ref.TrimSizeID,MaxShutOff FROM TrimSize_Ref";
                                sql += " INNER JOIN TrimSize_L ON TrimSize_Ref.TrimSizeID=TrimSize_L.TrimSizeID";
                                sql = sql + " WHERE (ValveSizeID =" + Convert.ToInt32(myComboSize.SelectedValue) + " OR ValveSizeID = -1) AND ValveModelID =" + iValveModelID.ToString() + " AND languageid= 1 ORDER BY Rank DESC";
                                sTrimSizeQuery = sql;
                                if (myComboSize.DataSource != null)
                                {
                                    dtRes = ValidateTrimSizeData(Convert.ToInt32(myComboSize.SelectedValue));
                                }
                                if (dtRes.Rows.Count < 1)
                                {
                                    if (myComboSize.DataSource != null)
                                    {
                                        int iSelectedIndex = myComboSize.SelectedIndex;
                                        ((DataTable)myComboSize.DataSource).Rows.RemoveAt(iSelectedIndex);
                                    }
                                }
                                myComboSize = null;
                                controlCount = controlCount + 1;
                            }
                            if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                            {
                                cmb.ClearItems();
                                cmb.ClearFields();
                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }
                        }
                        else if (sAttrCol.Equals("Rating", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Unfiltered rating rows. The Globe_Style_2 step rebinds the rating
                            // combo to this copy and takes its first entry as iSelectedValue.
                            DataTable dt1 = dtRes.Copy();
                            int ifluidName1 = clsObjectClass.objCommon.GetSequenceNo(46);
                            int ifluidNameType = Convert.ToInt32(((C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + ifluidName1.ToString(), true)[0]).SelectedValue);
                            // Here an empty fluid selection is passed to SetLabelforKvCv as 0,
                            // with no 101 default.
                            SetLabelforKvCv(ifluidNameType);
                            // Only Seldatra and Syletix read attribute 45 here. CALLENIA and Other
                            // match none of these tests and keep attribute 46's sequence number.
                            if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.e_Brand.Seldatra || clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.e_Brand.Syletix)
                            {
                                ifluidName1 = clsObjectClass.objCommon.GetSequenceNo(45);
                            }
                            else if (iValveModelID != (int)clsGlobalVariables.e_ValveModels.Axial_Flow && clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.e_Brand.QUAMEVAN)
                            {
                                ifluidName1 = clsObjectClass.objCommon.GetSequenceNo(101);
                            }
                            else if (iValveModelID == (int)clsGlobalVariables.e_ValveModels.Axial_Flow && clsGlobalVariables.objclsGlobalVariables.G_iBrandID == (int)clsGlobalVariables.e_Brand.QUAMEVAN)
                            {
                                ifluidName1 = clsObjectClass.objCommon.GetSequenceNo(45);
                            }
                            // In this branch ifluidName holds the selected value and ifluidName1
                            // the sequence number, the reverse of the first branch's naming.
                            int ifluidName = Convert.ToInt32(((C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + ifluidName1.ToString(), true)[0]).SelectedValue);

                            // This branch calls AvailableANSI without checking the second fluid
                            // value for 0.
                            if (Convert.ToInt32(ComboBox1.SelectedValue) != Convert.ToInt32(clsGlobalVariables.e_ValveModels.Labyrinth))
                            {
                                dtRes = clsObjectClass.objclquaroDorSelection.AvailableANSI(dtRes, iValveModelID, ifluidNameType, ifluidName, dTemperatureInF, dPressureInPSI);
                            }
                            else if (GetSelectionText(objAttributes.BodyMaterial) != clsGlobalVariables.G_sOtherDesc)
                            {
                                dtRes = clsObjectClass.objclquaroDorSelection.AvailableANSI(dtRes, iValveModelID, ifluidNameType, ifluidName, dTemperatureInF, dPressureInPSI);
                            }

                            if (iValveModelID == (int)clsGlobalVariables.e_ValveModels.Axial_Flow)
                            {
                                PopValveSize(ref dtRes);

                            }
                            else if (iValveModelID == (int)clsGlobalVariables.e_ValveModels.Globe_Style_2)
                            {
                                // This Globe_Style_2 step runs without switching IsDataLoading
                                // off.
                                int iRat = 0;
                                if (dtRes.Rows.Count != 0)
                                {
                                    for (byte i = 0; i < dtRes.Rows.Count; i++)
                                    {
                                        iRat = Convert.ToInt32(dtRes.Rows[i][objAttributes.Rating].ToString());
                                        if (iRat < 900)
                                        {
                                            break;
                                        }
                                    }

                                    if (iRat < 900)
                                    {
                                        int iSizeCol = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.ValveSize + "ID'")[0].ItemArray.GetValue(0)) + 1;
                                        C1.Win.C1List.C1Combo myCombo = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iSizeCol.ToString(), true)[0];
                                        DataTable dtSize = ((DataTable)myCombo.DataSource).Copy();
                                        for (byte i = 0; i < dtSize.Rows.Count; i++)
                                        {
                                            if (Convert.ToInt32(dtSize.Rows[i][2].ToString()) == 109)
                                            {
                                                isPresent = true;
                                                break;
                                            }
                                        }

                                        if (!isPresent)
                                        {

                                            sql = "SELECT ValveSize, ValveSizeMM, ValveSizeID FROM ValveSize_Ref WHERE ValveSizeID IN (SELECT AttrValueid FROM NondependentAttr "
                                               + " WHERE AttributeID= " + (int)clsGlobalVariables.e_Attributes.Valve_Size + " AND valvemodelid = " + (int)clsGlobalVariables.e_ValveModels.Globe_Style_2 + ") AND languageid= 1"
                                               + " ORDER BY Rank";


                                            DataTable dtCombo = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                                            int iValueMemberValue = 0;
                                            if (myCombo.SelectedValue != null)
                                                iValueMemberValue = Convert.ToInt32(myCombo.SelectedValue.ToString());
                                            myCombo.DataSource = null;
                                            myCombo.DataSource = dtCombo.Copy();
                                            dtCombo.Clear();
                                            dtCombo.Dispose();
                                            dtCombo = null;
                                            SetComboBoxPerUOM(ref myCombo, objAttributes.ValveSize, Convert.ToString(cboSizeUOM.SelectedValue));
                                            if (iValueMemberValue != 0)
                                            {
                                                FindInCombo(ref myCombo, iValueMemberValue);
                                            }
                                            else
                                            {
                                                myCombo.SelectedIndex = 0;
                                            }
                                            myCombo.ColumnWidth = myCombo.Width;
                                        }
                                        myCombo = null;
                                        dtSize.Clear();
                                        dtSize.Dispose();
                                        dtSize = null;
                                        isPresent = false;

                                    }
                                    else
                                    {
                                        int iSizeCol = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.ValveSize + "ID'")[0].ItemArray.GetValue(0)) + 1;
                                        C1.Win.C1List.C1Combo myCombo = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iSizeCol.ToString(), true)[0];
                                        DataTable dtSize = ((DataTable)myCombo.DataSource).Copy();
                                        for (byte i = 0; i < dtSize.Rows.Count; i++)
                                        {
                                            if (Convert.ToInt32(dtSize.Rows[i][2].ToString()) == 109)
                                            {
                                                isPresent = true;
                                                break;
                                            }
                                        }
                                        if (iPreviousValveSize == (int)clsGlobalVariables.e_ValveSize._400)
                                        {
                                            FillSizingGrid();
                                        }
                                        if (isPresent)
                                        {
                                            sql = "SELECT ValveSize, ValveSizeMM, ValveSizeID FROM ValveSize_Ref WHERE ValveSizeID IN (SELECT AttrValueid FROM NondependentAttr  WHERE AttributeID= " + (int)clsGlobalVariables.e_Attributes.Valve_Size + " AND valvemodelid = " + (int)clsGlobalVariables.e_ValveModels.Globe_Style_2 + ") AND languageid= 1  AND ValveSizeID <> 109" +
                                                 " ORDER BY Rank";
                                            DataTable dtCombo = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                                            int iValueMemberValue = 0;
                                            iValueMemberValue = Convert.ToInt32(myCombo.SelectedValue);
                                            myCombo.DataSource = null;
                                            myCombo.DataSource = dtCombo.Copy();
                                            isPresent = false;
                                            dtCombo.Dispose();
                                            dtCombo = null;
                                            SetComboBoxPerUOM(ref myCombo, objAttributes.ValveSize, Convert.ToString(cboSizeUOM.SelectedValue));
                                            if (iValueMemberValue != 109)
                                            {
                                                myCombo.SelectedValue = iValueMemberValue;
                                            }
                                            else
                                            {
                                                FindInCombo(ref myCombo, iValueMemberValue);
                                            }
                                            int iRatngCol = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.Rating + "ID'")[0].ItemArray.GetValue(0)) + 1;
                                            C1.Win.C1List.C1Combo cmbRating = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iRatngCol.ToString(), true)[0];
                                            cmbRating.DataSource = null;
                                            // dtRes is not pointed at the rating combo's table
                                            // here, so the closing ValueInDatable step still works
                                            // with the AvailableANSI result.
                                            cmbRating.DataSource = dt1.Copy();
                                            cmbRating.SelectedIndex = 0;
                                            // iSelectedValue is a by-value parameter, so the first
                                            // rating becomes the fallback only for the rest of
                                            // this call.
                                            iSelectedValue = Convert.ToInt32(cmbRating.SelectedValue);
                                            cmbRating.DisplayMember = objAttributes.Rating;
                                            cmbRating.DataMember = objAttributes.Rating;
                                            cmbRating.ValueMember = objAttributes.Rating + "ID";
                                            cmbRating.ColumnWidth = cmbRating.Width;
                                            myCombo.ColumnWidth = myCombo.Width;
                                            // dt1 is null after this, so the cleanup after the
                                            // binding step skips it.
                                            dt1.Dispose();
                                            dt1 = null;

                                        }
                                        myCombo = null;
                                        dtSize.Dispose();
                                        dtSize = null;
                                        isPresent = false;

                                    }
                                }
                                else
                                {
                                    int iSizeCol = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.ValveSize + "ID'")[0].ItemArray.GetValue(0)) + 1;
                                    C1.Win.C1List.C1Combo myCombo = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iSizeCol.ToString(), true)[0];
                                    DataTable dtSize = (DataTable)myCombo.DataSource;
                                    for (byte i = 0; i < dtSize.Rows.Count; i++)
                                    {
                                        if (Convert.ToInt32(dtSize.Rows[i][2].ToString()) == 109)
                                        {
                                            isPresent = true;
                                            break;
                                        }
                                    }
                                    if (iPreviousValveSize == (int)clsGlobalVariables.e_ValveSize._400)
                                    {
                                        FillSizingGrid();
                                    }
                                    if (isPresent)
                                    {
                                        sql = "SELECT ValveSize, ValveSizeMM, ValveSizeID FROM ValveSize_Ref WHERE ValveSizeID IN (SELECT AttrValueid FROM NondependentAttr  WHERE AttributeID= " + (int)clsGlobalVariables.e_Attributes.Valve_Size + " AND valvemodelid = " + (int)clsGlobalVariables.e_ValveModels.Globe_Style_2 + ") AND languageid= 1 AND ValveSizeID <> 109" +
                                             " ORDER BY Rank";

                                        DataTable dtCombo = clsObjectClass.objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                                        int iValueMemberValue = 0;
                                        iValueMemberValue = Convert.ToInt32(myCombo.SelectedValue);
                                        myCombo.DataSource = null;
                                        myCombo.DataSource = dtCombo.Copy();
                                        dtCombo.Dispose();
                                        dtCombo = null;
                                        isPresent = false;
                                        SetComboBoxPerUOM(ref myCombo, objAttributes.ValveSize, Convert.ToString(cboSizeUOM.SelectedValue));
                                        if (iValueMemberValue != 109)
                                        {
                                            myCombo.SelectedValue = iValueMemberValue;
                                        }
                                        else
                                        {
                                            FindInCombo(ref myCombo, iValueMemberValue);
                                        }
                                        int iRatngCol = Convert.ToInt32(clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.Rating + "ID'")[0].ItemArray.GetValue(0)) + 1;
                                        C1.Win.C1List.C1Combo cmbRating = (C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + iRatngCol.ToString(), true)[0];
                                        cmbRating.DataSource = null;
                                        cmbRating.DataSource = dt1.Copy();
                                        cmbRating.SelectedIndex = 0;
                                        // In this case DisplayMember, DataMember and ValueMember
                                        // are not set again after the rebind, unlike the case
                                        // above.
                                        cmbRating.ColumnWidth = cmbRating.Width;
                                        // The first rating becomes this call's fallback selection.
                                        iSelectedValue = Convert.ToInt32(cmbRating.SelectedValue);
                                        myCombo.ColumnWidth = myCombo.Width;
                                        dt1.Dispose();
                                        dt1 = null;
                                    }
                                    isPresent = false;
                                    myCombo = null;
                                    dtSize = null;
                                }
                            }
                            // The rating combo is rebound only when ValueInDatable returns false.
                            if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                            {
                                cmb.ClearItems();
                                cmb.ClearFields();
                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }

                            if (dt1 != null)
                            {
                                dt1.Clear();
                                dt1.Dispose();
                                dt1 = null;
                            }
                        }
                        else if (sAttrCol.Equals("Packing", StringComparison.InvariantCultureIgnoreCase) && iValveModelID == (int)clsGlobalVariables.e_ValveModels.Axial_Flow)
                        {
                            string sql1 = "SELECT Packing , PackingID " +
                                          " FROM Packing_Ref, Temperature " +
                                          " WHERE PackingID IN (SELECT PackingID FROM Packing_L WHERE ValveModelID =" + (int)clsGlobalVariables.e_ValveModels.Axial_Flow + ")" +
                                          "        AND languageid= 1 AND  Temperature.AttributeValueid = Packing_Ref.PackingID " +
                                          "        AND  Temperature.ValveModelid =" + (int)clsGlobalVariables.e_ValveModels.Axial_Flow +
                                          "        AND  Temperature.AttributeID = 16 AND  0>=Temperature.MinTemp AND 0 <= Temperature.MaxTemp " +
                                          " ORDER BY Rank";

                            DataTable dtpfData = clsObjectClass.objCommon.FillDataTable(sql1, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                            dtRes = clsObjectClass.objclquaroDorSelection.ValidPacking(ref dtRes, iValveModelID, dTemperatureInF, dPressureInPSI);
                            if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                            {

                                cmb.DataSource = null;
                                cmb.Text = "";
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                                cmb.DisplayMember = sAttrCol;
                                cmb.DataMember = sAttrCol;
                                cmb.ValueMember = sAttrTable;
                            }
                        }
                        else if ((iCurrentValveModelId == (int)clsGlobalVariables.e_ValveModels.TwoWayAngleGlobe || iCurrentValveModelId == (int)clsGlobalVariables.e_ValveModels.TwoWayGlobe) && sAttrCol.Equals("BodyMaterial", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // For TwoWayAngleGlobe with iSelectedValue 105 and text in txtOther5,
                            // the entered value stays, and the list is rebound only when
                            // ValueInDatable returns false. Otherwise, when a design pressure is
                            // given, AvailableBodyMaterials replaces the list, txtOther5 is
                            // cleared and the combo is brought in front of it.
                            if (iCurrentValveModelId == (int)clsGlobalVariables.e_ValveModels.TwoWayAngleGlobe && iSelectedValue == 105 && txtOther5.Text != "")
                            {
                                // The branch is chosen on iCurrentValveModelId, a form field,
                                // while the filter calls inside pass iValveModelID read from
                                // ComboBox1.
                                if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                                {
                                    cmb.ClearItems();
                                    cmb.ClearFields();
                                    if (dtRes != null)
                                    {
                                        cmb.DataSource = null;
                                        cmb.DataSource = dtRes.Copy();
                                    }
                                }
                            }
                            else
                            {
                                // Without a design pressure, AvailableBodyMaterials is skipped and
                                // only the ValueInDatable rebind below runs.
                                if (!string.IsNullOrEmpty(txtMaxDesignPressure.Text))
                                {
                                    // AvailableBodyMaterials receives the rating standard read
                                    // earlier, the °F and psi fields, and the raw Pressure field.
                                    dtRes = clsObjectClass.objclquaroDorSelection.AvailableBodyMaterials(dtRes, iValveModelID, iRatingStd, dTemperatureInF, dPressureInPSI, Pressure);
                                    cmb.ClearItems();
                                    cmb.ClearFields();
                                    if (dtRes != null)
                                    {
                                        cmb.DataSource = null;
                                        cmb.DataSource = dtRes.Copy();
                                        txtOther5.Text = "";
                                        cmb.BringToFront();
                                        txtOther5.SendToBack();
                                    }
                                }
                                // After AvailableBodyMaterials has rebound the list,
                                // cmb.DataSource is a copy of dtRes, so this check compares dtRes
                                // with its own copy.
                                if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                                {
                                    cmb.ClearItems();
                                    cmb.ClearFields();
                                    if (dtRes != null)
                                    {
                                        cmb.DataSource = null;
                                        cmb.DataSource = dtRes.Copy();
                                    }
                                }
                            }
                        }
                        else if (sAttrCol.Equals("BodyStuds", StringComparison.InvariantCultureIgnoreCase) || sAttrCol.Equals("BodyNuts", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // In this branch BodyStuds and BodyNuts share this step for every
                            // brand.
                            DataTable dt1 = new DataTable();
                            if (cmb.DataSource != null && Convert.ToString(cmb.DataSource) == "System.Data.DataView")
                            {
                                dt1 = ((DataView)cmb.DataSource).ToTable();
                            }
                            else if (cmb.DataSource != null)
                            {
                                dt1 = ((DataTable)cmb.DataSource).Copy();
                            }

                            if (!ValueInDatable(ref dtRes, dt1, cmb.ValueMember) && dtRes.Rows.Count == 0)
                            {
                                cmb.DataSource = null;
                                cmb.Text = "";
                                cmb.Enabled = false;
                                cmb.EditorBackColor = System.Drawing.Color.Gainsboro;
                            }
                            else
                            {
                                cmb.DataSource = null;
                                cmb.DisplayMember = "";
                                cmb.DataMember = "";
                                cmb.ValueMember = "";
                                cmb.DataSource = dtRes.Copy();

                                cmb.DisplayMember = sAttrCol;
                                cmb.DataMember = sAttrCol;
                                cmb.ValueMember = sAttrTable;
                                cmb.Enabled = true;
                                cmb.EditorBackColor = System.Drawing.Color.White;
                                cmb.SelectedIndex = 0;
                            }
                        }
                        else if (sAttrCol.Equals("TRIMTYPE", StringComparison.InvariantCultureIgnoreCase) && iValveModelID == (int)clsGlobalVariables.e_ValveModels.TwoWayAngleGlobe && sAttrCol.ToUpper().Equals(objAttributes.TrimType.ToUpper()))
                        {
                            // ValidateTrimTypeDataFortwowayGP filters the rows just read, while
                            // ValidateTrimTypeData above is given the SQL text.
                            dtRes = ValidateTrimTypeDataFortwowayGP(dtRes);
                            if (!ValueInDatable(ref dtRes, (DataTable)cmb.DataSource, cmb.ValueMember))
                            {
                                cmb.ClearItems();
                                cmb.ClearFields();
                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }

                                cmb.DataSource = null;
                                if (dtRes != null)
                                {
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }
                        }
                        else
                        {
                            DataTable dt1 = new DataTable();
                            if (cmb.DataSource != null && Convert.ToString(cmb.DataSource) == "System.Data.DataView")
                            {
                                dt1 = ((DataView)cmb.DataSource).ToTable();
                            }
                            else if (cmb.DataSource != null)
                            {
                                dt1 = ((DataTable)cmb.DataSource).Copy();
                            }
                            if (dt1.Rows.Count > 0)
                            {
                                if (dt1.Rows.Count == dtRes.Rows.Count)
                                {
                                    int i;
                                    for (i = 0; i < dt1.Rows.Count; i++)
                                    {

                                        if (dt1.Rows[i][0].ToString() != dtRes.Rows[i][0].ToString())
                                            break;
                                    }
                                    // Here an unchanged list returns early for every model,
                                    // skipping reselection and G_bIsConfigurationChanged.
                                    if (i == dt1.Rows.Count)
                                        return;

                                }
                                if (!ValueInDatable(ref dtRes, dt1, cmb.ValueMember))
                                {
                                    cmb.ClearItems();
                                    cmb.ClearFields();
                                    if (dtRes != null)
                                    {
                                        cmb.DataSource = null;
                                        cmb.DataSource = dtRes.Copy();
                                    }
                                }
                            }
                            else
                            {
                                if (dtRes != null)
                                {
                                    // With no prior list, the combo is also cleared of items and
                                    // fields here before binding.
                                    cmb.ClearItems();
                                    cmb.ClearFields();
                                    cmb.DataSource = null;
                                    cmb.DataSource = dtRes.Copy();
                                }
                            }
                        }

                        cmb.DataMode = C1.Win.C1List.DataModeEnum.Normal;
                        cmb.ColumnHeaders = false;
                        cmb.ColumnWidth = cmb.Width;
                        // The Aeroflow copy must be taken before dtRes is cleared.
                        if (ComboBox1.Text.ToLower() == "aeroflow" && iAttribID == 11)
                        {
                            dtAeroflow = dtRes.Copy();
                        }
                        if (dtRes != null)
                        {
                            dtRes.Clear();
                            dtRes.Dispose();
                        }
                        dtRes = null;

                        // This branch has no separate travel case; a travel attribute takes the
                        // default display setting below.
                        if (sAttrCol.ToUpper().Equals("VALVESIZE"))
                        {
                            SetComboBoxPerUOM(ref cmb, objAttributes.ValveSize, Convert.ToString(cboSizeUOM.SelectedValue));
                        }
                        else if (sAttrCol.ToUpper().Equals("STROKE"))
                        {
                            SetComboBoxPerUOM(ref cmb, objAttributes.Stroke, Convert.ToString(cboSizeUOM.SelectedValue));
                        }
                        else if (sAttrCol.ToUpper().Equals("TRIMSIZE"))
                        {
                            if (cboSizeUOM.Text != "Metric")
                            {
                                SetComboBoxPerUOM(ref cmb, objAttributes.TrimSize, clsGlobalVariables.objclsGlobalVariables.G_strEnglish);
                            }
                            else
                            {
                                SetComboBoxPerUOM(ref cmb, objAttributes.TrimSize, cboSizeUOM.Text);
                            }

                            // C_SSeries trim size is read-only; every other trim size list is made
                            // editable again.
                            if (sAttrCol.Equals(objAttributes.TrimSize, StringComparison.InvariantCultureIgnoreCase) && iValveModelID == (int)clsGlobalVariables.e_ValveModels.C_SSeries)
                            {
                                cmb.ReadOnly = true;
                            }
                            else
                            {
                                // ReadOnly is set only inside the trim-size case, so other
                                // attributes keep whatever ReadOnly state their combo already had.
                                cmb.ReadOnly = false;
                            }
                        }
                        else if (sAttrCol.ToUpper().Equals("INLETCONNECTIONSIZE") || sAttrCol.ToUpper().Equals("OUTLETCONNECTIONSIZE"))
                        {
                            if (sAttrCol.ToUpper().Equals("INLETCONNECTIONSIZE"))
                            {
                                SetComboBoxPerUOM(ref cmb, objAttributes.InletConnectionSize, cboSizeUOM.Text);
                            }
                            else
                            {
                                SetComboBoxPerUOM(ref cmb, objAttributes.OutletConnectionSize, cboSizeUOM.Text);

                            }
                        }
                        else
                        {
                            cmb.DataMember = sAttrCol;
                            cmb.DisplayMember = sAttrCol;
                        }
                        cmb.ValueMember = sAttrTable;
                        int SelRow = 0;
                        // The ID column named by sAttrTable must be in the result, because it is
                        // hidden here.
                        if (cmb.ListCount > 0)
                        {
                            cmb.Splits[0].DisplayColumns[sAttrTable].Visible = false;
                            if (clsGlobalVariables.objclsGlobalVariables.isProjectOpen)
                            {
                                string strSelection = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][sAttrCol].ToString();
                                if (!string.IsNullOrEmpty(strSelection))
                                {
                                    SelRow = Convert.ToInt16(strSelection);
                                }
                                FindInCombo(ref cmb, SelRow);
                            }
                            else if (sAttrCol.ToUpper().Equals("RATING") && cmb.SelectedValue == null)
                            {
                                cmb.SelectedIndex = 0;
                            }
                            else
                            {
                                // This branch has only the Pneumatic trim-material default; the
                                // Aeroflow_200 trim-material defaults of the other branch are not
                                // applied here.
                                if ((clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ValveModel].ToString() == ((int)clsGlobalVariables.e_ValveModels.Globe_Style_2).ToString() || clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ValveModel].ToString() == ((int)clsGlobalVariables.e_ValveModels.Globe_Style_1).ToString())
                                    && clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["Control"].ToString() == ((int)clsGlobalVariables.e_Control.Pneumatic).ToString() && sAttrCol.ToUpper().Equals("TRIMMATL"))
                                {
                                    FindInCombo(ref cmb, (int)clsGlobalVariables.e_TrimMaterial.P_Stainless);
                                }
                                else if (sAttrCol.ToUpper().Equals("TRIMSIZE"))
                                {
                                    cmb.SelectedIndex = 0;
                                }
                                else if (sAttrCol.ToUpper().Equals("VALVESIZE") && Convert.ToInt32(cboBrand.SelectedValue) == ((int)clsGlobalVariables.e_Brand.Syletix))
                                {
                                    // After a rating-standard change made outside data loading,
                                    // defaults are reapplied; otherwise the saved size is
                                    // reselected.
                                    if (!IsDataLoading && IsRatingStdChange)
                                    {
                                        IsRatingStdChange = false;
                                        SetDefaultValue(ComboBox1.ValueMember, ref ComboBox1);
                                    }
                                    else
                                    {
                                        FindInCombo(ref cmb, iValveSizeSelectedValue);
                                    }
                                }
                                else if (sAttrCol.Equals("RatingStd") && Convert.ToInt32(ComboBox1.SelectedValue) == (int)clsGlobalVariables.e_ValveModels.Rotary_Plug)
                                {
                                    if (IsValveTypeChange)
                                    {
                                        if (cmb.ListCount > 1)
                                        {
                                            IsValveTypeChange = false;
                                            cmb.SelectedValue = 102;
                                        }
                                        else if (cmb.ListCount > 0)
                                        {
                                            IsValveTypeChange = false;
                                            if (cmb.GetItemText(0, 0) == "ANSI")
                                            {
                                                cmb.SelectedValue = 101;
                                            }
                                            else if (cmb.GetItemText(0, 0) == "DIN")
                                            {
                                                cmb.SelectedValue = 102;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With no saved rating standard, the first entry is
                                        // selected.
                                        if (iRatingStdSelectedValue == 0)
                                        {
                                            cmb.SelectedIndex = 0;
                                        }
                                        else
                                        {
                                            FindInCombo(ref cmb, iRatingStdSelectedValue);
                                        }
                                    }
                                }
                                else if (sAttrCol.ToUpper().Equals("RATING") && Convert.ToInt16(cmb.SelectedValue) == 0)
                                {
                                    // A null selection was handled by the earlier rating test, so
                                    // this case catches a selected value that converts to 0.
                                    cmb.SelectedIndex = 0;
                                }
                                else if (sAttrCol.ToUpper().Equals("RATING"))
                                {
                                    // Any other rating reselects its own current value through
                                    // FindInCombo.
                                    FindInCombo(ref cmb, (Int16)Convert.ToInt16(cmb.SelectedValue));
                                }
                                else
                                {
                                    FindInCombo(ref cmb, iSelectedValue);
                                }
                            }
                        }
                    }
                    //Brand Changed Based Code.....
                    if (Convert.ToInt32(cboBrand.SelectedValue) == (int)clsGlobalVariables.e_Brand.Syletix)
                    {
                        // Syletix RatedCV caption relabeling, as in the other branch; dsRef is
                        // updated in place.
                        byte labelCount = 0;
                        int count1 = clsAttributeInfo.dsRef.Tables[0].Rows.Count;
                        for (byte K = 0; K < count1; K++)
                        {
                            if (!Convert.ToBoolean(clsAttributeInfo.dsRef.Tables[0].Rows[K][7].ToString()))
                            {
                                if (Convert.ToBoolean(clsAttributeInfo.dsRef.Tables[0].Rows[K]["IsVisible"].ToString()))
                                {
                                    if (clsAttributeInfo.dsRef.Tables[0].Rows[K]["AttributeColName"].ToString() == "RatedCV")
                                    {
                                        int ifluidName1 = clsObjectClass.objCommon.GetSequenceNo(46);
                                        int ifluidTypeName = Convert.ToInt32(((C1.Win.C1List.C1Combo)pnlSelection.Controls.Find("ComboBox" + ifluidName1.ToString(), true)[0]).SelectedValue);
                                        cmbBoxControl = pnlSelection.Controls.Find("label" + (labelCount + 2).ToString(), true);
                                        if (cmbBoxControl.Length != 0)
                                        {
                                            if (ifluidTypeName == 101)
                                            {
                                                clsAttributeInfo.dsRef.Tables[0].Rows[K]["ResourceName"] = "resRatedCvKVsDesc";
                                                clsAttributeInfo.dsRef.Tables[0].Rows[K]["AttributeDesc"] = "Rated Cv [KVs]";
                                            }
                                            else if (ifluidTypeName == 102)
                                            {
                                                clsAttributeInfo.dsRef.Tables[0].Rows[K]["ResourceName"] = "resKvs";
                                                clsAttributeInfo.dsRef.Tables[0].Rows[K]["AttributeDesc"] = "Kvs [Rated CV]";
                                            }

                                            string StrResourceKey = clsAttributeInfo.dsRef.Tables[0].Rows[K]["ResourceName"].ToString();
                                            string sAttribute = ReadResourceValue("RendaFen", StrResourceKey);
                                            if (cmbBoxControl[0].Text != "")
                                            {
                                                cmbBoxControl[0].Text = "";
                                            }

                                            cmbBoxControl[0].Text = sAttribute;

                                        }
                                    }
                                    labelCount++;
                                }
                            }


                        }
                    }
                    // Reached only when no early return happened above.
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    Array.Clear(dc, 0, dc.Length);
                    dc = null;
                }
                catch (Exception excep)
                {

                    // Both branches report and log under the same method name, so the log entry
                    // does not show which branch failed.
                    frmMsgBox.Show(excep.Message + " PopulateCombo ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    clsException.WriteErrorLog(excep, "SizingSelection", "PopulateCombo");
                    System.GC.Collect();
                    if (this.Cursor != Cursors.Default)
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }
    }
}
