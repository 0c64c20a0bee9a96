/*
 * Runs when the maximum design pressure box loses focus, and re-filters the valve selection for
 * the new pressure. It first normalises the text: blank becomes 0, and a value below the shut-off
 * pressure is raised to it. It then re-queries the valve model list for the current brand. If the
 * previously chosen model is still offered, it rebuilds the body material, rating, packing and
 * rating-standard combos on pnlSelection from database tables filtered by temperature and
 * pressure, and reselects earlier choices where they remain valid. The order matters: material is
 * rebuilt first because the rating filter reads the material combo's selection, and
 * PopulateBasedOnTemperature runs last. Form flags gate the work, and the finally block always
 * clears IsDesignPressChanged and bIsDataChanged.
 */
using System;

using C1.Win.C1List;

using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace SmartSelect
{
    public partial class frmSizingSelection : Form
    {
        #region <<Event Raised when control loses focus>>
        /// <summary>
        /// Leave handler for the design pressure box. It does real work only when
        /// IsDesignPressChanged is set and the main form is neither showing the selection nor
        /// saving a node. It returns nothing; its effect is the state of the selection combos and
        /// the form flags.
        /// </summary>
        public void txtMaxDesignPressure_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The tab is enabled and bIsDataChanged raised before the early-return test, so
                // these hold even when nothing else runs. The finally block still executes on that
                // return and clears bIsDataChanged and IsDesignPressChanged again.
                docTabSelection.Enabled = true;
                bIsDataChanged = true;
                if (SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IquaroDorSelectShow || SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsSaveNodeActive || !this.IsDesignPressChanged)
                    return;
                // Formats the pressure text as a decimal before any of the numeric comparisons
                // below read it.
                SmartSelect.Classes.clsObjectClass.objCommon.setDecimalText(txtMaxDesignPressure) ;
                if (!this.IsDataLoading && !this.IsFromCalculation && !this.IsFormCtrlChanged && !this.IsDesignPressChanged)
                {
                    docTabSelection.Enabled = false;
                }
                else
                {
                    docTabSelection.Enabled = true;
                }

                // Set before SetOrdCodeBasedOnTempOrPressure and the repopulation, and cleared
                // again once the combos are rebuilt or an exception is shown. The finally block
                // checks it before re-enabling the main form.
                IsFormCtrlChanged = true;
                
                this.SetOrdCodeBasedOnTempOrPressure();

                if (!string.IsNullOrEmpty(txtMaxTemperature.Text) && txtMaxTemperature.Text.Trim() != "" &&
                    txtMaxTemperature.Text.Trim() == "-")
                {
                    txtMaxTemperature.Text = "0";
                }

                // A blank pressure is stored as "0" so the comparison and conversions below always
                // have a number to parse.
                if (string.IsNullOrEmpty(this.txtMaxDesignPressure.Text) || this.txtMaxDesignPressure.Text.Trim() == "")
                {
                    this.txtMaxDesignPressure.Text = "0";
                }
                
                // Design pressure may not be lower than shut-off pressure, and a blank shut-off
                // box counts as 0. For example, design 150 with shut-off 200 becomes "200", while
                // design 250 is left alone. Both conversions use the current culture, and text
                // that does not parse throws into the catch block.
                if (Convert.ToDouble(this.txtMaxDesignPressure.Text == "" ? "0" : this.txtMaxDesignPressure.Text.Trim()) < Convert.ToDouble(this.txtShuttOffPress.Text.Trim() == "" ? "0" : this.txtShuttOffPress.Text.Trim()))
                {
                    this.txtMaxDesignPressure.Text = this.txtShuttOffPress.Text;
                }

                // Skipped entirely while data is loading, so a programmatic load does not trigger
                // requeries.
                if (!this.IsDataLoading)
                {
                    if (Cursor != System.Windows.Forms.Cursors.WaitCursor)
                        Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    int valveModelId = 0;
                    int materialConstructionId = 0;
                    int ANSIConstructionId = 0;
                    int ANSIStandardConstruction = 0;
                    int PackingID = 0;
                    // -1 marks "no attribute sequence found". The ids default to 0, which
                    // FindInCombo receives when a combo had no selection.
                    int seqNo = -1;
                    C1Combo ddMaterials = null;
                    C1Combo ddANSIConstruction = null;
                    C1Combo ddANSIStandardConstruction = null;
                    C1Combo ddPacking = null;

                    // isModelPresent starts false so that the model check after FindInCombo
                    // reflects only this pass.
                    isModelPresent = false;
                    isFromTemperaturePressure = true;
                    if (ComboBox1.SelectedValue != null)
                    {
                        // An id of 0 means no real model is chosen. The list is reset to its first
                        // entry, the dependent combos are cleared, and the temperature/pressure
                        // flag is dropped.
                        valveModelId = Convert.ToInt32(ComboBox1.SelectedValue.ToString());
                        if (valveModelId == 0)
                        {
                            ComboBox1.SelectedIndex = 0;
                            ClearCombo();
                            isFromTemperaturePressure = false;
                        }
                    }

                    // The sequence number locates the body material combo on pnlSelection. For
                    // brand 2 it holds material of construction, except for model value 9, which
                    // uses body material like brands 1 and 3. For any other brand seqNo stays -1
                    // and no material combo is captured; neither is one when the model has no
                    // such attribute (seqNo 0).
                    if (Convert.ToInt32(this.cboBrand.SelectedValue) == 1 || Convert.ToInt32(this.cboBrand.SelectedValue) == 3)
                        seqNo = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo("BodyMaterial");
                    else if (Convert.ToInt32(this.cboBrand.SelectedValue) == 2 && this.cmb1Value != 9)
                        seqNo = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo("MatlConstn");
                    else if (this.cmb1Value == 9 && Convert.ToInt32(this.cboBrand.SelectedValue) == 2)
                        seqNo = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo("BodyMaterial");
                    if (seqNo != -1 && seqNo != 0 && valveModelId != 0)
                    {
                        // The attribute's sequence number picks the control named "ComboBox" plus
                        // that number. If no such control exists, or it is not a C1Combo, the
                        // failure surfaces in the catch block.
                        ddMaterials = (C1Combo)pnlSelection.Controls["ComboBox" + seqNo.ToString()];

                        if (ddMaterials.SelectedValue != null)
                        {
                            materialConstructionId = Convert.ToInt32(ddMaterials.SelectedValue.ToString());
                        }
                        else
                        {
                            materialConstructionId = 0;
                        }
                    }

                    // The rating combo is captured whenever a sequence number exists, even for 0.
                    // Its current selection is kept so it can be reselected after the list is
                    // rebuilt.
                    seqNo = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo("Rating");
                    if (seqNo != -1 && valveModelId != 0)
                    {
                        ddANSIConstruction = (C1Combo)pnlSelection.Controls["ComboBox" + seqNo.ToString()];

                        if (ddANSIConstruction.SelectedValue != null)
                        {
                            ANSIConstructionId = Convert.ToInt32(ddANSIConstruction.SelectedValue.ToString());
                        }
                        else
                        {
                            ANSIConstructionId = 0;
                        }
                    }

                    // The rating-standard selection feeds both the brand 3 body material query and
                    // AvailableANSI below, so it is read here even if its combo is not rebuilt.
                    seqNo = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo("RatingStd");
                    if (seqNo != -1 && valveModelId != 0)
                    {
                        ddANSIStandardConstruction = (C1Combo)pnlSelection.Controls[
                            "ComboBox" + seqNo.ToString()];

                        if (ddANSIStandardConstruction.SelectedValue != null)
                        {
                            ANSIStandardConstruction = Convert.ToInt32(ddANSIStandardConstruction.SelectedValue.ToString());
                        }
                        else
                        {
                            ANSIStandardConstruction = 0;
                        }
                    }

                    // Brand 5 has no packing step. Models 26 and 27, tested on
                    // iCurrentValveModelId, use the gland packing attribute instead of packing.
                    if (Convert.ToInt32(this.cboBrand.SelectedValue) != 5)
                    {
                        if (iCurrentValveModelId == 27 || iCurrentValveModelId == 26)
                            seqNo = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo("GlandPacking");
                        else
                            seqNo = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo("Packing");

                        if (seqNo != -1 && seqNo != 0 && valveModelId != 0)
                        {
                            ddPacking = (C1Combo)pnlSelection.Controls["ComboBox" + seqNo.ToString()];

                            if (ddPacking.SelectedValue != null)
                            {
                                PackingID = Convert.ToInt32(ddPacking.SelectedValue.ToString());
                            }
                            else
                            {
                                PackingID = 0;
                            }

                            // A hidden packing combo is dropped so it is not repopulated, but its
                            // PackingID is still kept.
                            if (ddPacking.Visible == false)
                            {
                                ddPacking = null;
                            }
                        }
                    }

                    // The requery runs only when isNumeric is set. Temperature and Pressure are
                    // parsed from the boxes, while the model filter uses dTemperatureInF,
                    // dPressureInPSI, CalculatedCV and dTemperatureInF_Min, which are not assigned
                    // in this handler.
                    if (isNumeric)
                    {
                        if (!string.IsNullOrEmpty(txtMaxTemperature.Text))
                        {
                            Temperature = System.Convert.ToDouble(this.txtMaxTemperature.Text);
                        }

                        if (!string.IsNullOrEmpty(this.txtMaxDesignPressure.Text))
                        {
                            Pressure = Convert.ToDouble(this.txtMaxDesignPressure.Text);
                        }

                        // Each brand value maps to its ModuleID, and ComboBox1 is passed by ref so
                        // PopValveModel can refill it. A brand outside 1, 2, 3 and 5 leaves the
                        // model list untouched.
                        if (Convert.ToInt32(this.cboBrand.SelectedValue) == 1)
                            SmartSelect.Classes.clsObjectClass.objclquaroDorSelection.PopValveModel(
                                (int)ModuleID.Fisher,
                                ref this.ComboBox1,
                                dTemperatureInF,
                                dPressureInPSI,
                                CalculatedCV,
                                dTemperatureInF_Min);
                        else if (Convert.ToInt32(this.cboBrand.SelectedValue) == 2)
                            SmartSelect.Classes.clsObjectClass.objclquaroDorSelection.PopValveModel(
                                (int)ModuleID.Masoneilan,
                                ref this.ComboBox1,
                               dTemperatureInF,
                               dPressureInPSI,
                               CalculatedCV,
                               dTemperatureInF_Min);
                        else if (Convert.ToInt32(this.cboBrand.SelectedValue) == 3)
                            SmartSelect.Classes.clsObjectClass.objclquaroDorSelection.PopValveModel(
                                (int)ModuleID.Camflex,
                                ref this.ComboBox1,
                                dTemperatureInF,
                                dPressureInPSI,
                                CalculatedCV,
                                dTemperatureInF_Min);
                        else if (Convert.ToInt32(this.cboBrand.SelectedValue) == 5)
                            SmartSelect.Classes.clsObjectClass.objclquaroDorSelection.PopValveModel(
                                (int)ModuleID.DominoValves,
                                ref this.ComboBox1,
                                dTemperatureInF,
                                dPressureInPSI,
                                CalculatedCV,
                                dTemperatureInF_Min);

                        // Reselects the model chosen before the refill. isModelPresent was cleared
                        // earlier, so it is true here only if one of the calls in between set it.
                        FindInCombo(ref this.ComboBox1, valveModelId);

                        // If the refill dropped the old model, the dependent combos are cleared
                        // and the handler leaves early. This return skips the reset of
                        // IsFormCtrlChanged, so the finally block will not re-enable the tab or
                        // the main form.
                        if (!isModelPresent)
                        {
                            isFromTemperaturePressure = false;
                            ClearCombo();

                            if (Cursor != System.Windows.Forms.Cursors.Default)
                                Cursor = System.Windows.Forms.Cursors.Default;
                            return;
                        }
                        else
                        {
                            isFromTemperaturePressure = true;
                        }

                        DataTable dt;
                        // Materials are refreshed only if the combo is shown and the converted
                        // temperature is at least the shut-off temperature, with blank counted as
                        // 0. For example, 400 against a shut-off of 350 refreshes; 300 does not.
                        if (ddMaterials != null && ddMaterials.Visible && dTemperatureInF >= Convert.ToDouble(this.txtShuttOffTemp.Text.Trim() == "" ? "0" : this.txtShuttOffTemp.Text.Trim()))
                        {
                            string sPropertyName = "";
                            // This branch tests the global brand id rather than cboBrand. Brand 1,
                            // brand 2 with model 9, and brand 3 with model 9 or 14 list body
                            // materials linked through attribute 45.
                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1 ||
                                (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2 && cmb1Value == 9) ||
                                (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 && (cmb1Value == 9 || cmb1Value == 14)))
                            {
                                sql = " SELECT BodyMaterial, BodyMaterialID FROM  BodyMaterial_Ref" +
                                " WHERE  BodyMaterialID IN (SELECT AttrvalueID FROM NonDependentAttr WHERE " +
                                     " ValveModelID =" + cmb1Value.ToString() + " AND AttributeID=45) ORDER BY Rank";
                                sPropertyName = objAttributes.BodyMaterial;
                            }
                            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2 && cmb1Value != 9)
                            {
                                // Brand 2 models other than 9 list materials of construction,
                                // linked through attribute 101.
                                sql = " SELECT MatlConstn, MatlConstnID " +
                                       " FROM  MatlConstn_Ref" +
                                       " WHERE  MatlConstnID IN (SELECT AttrvalueID FROM NonDependentAttr WHERE " +
                                       " ValveModelID =" + cmb1Value.ToString() +
                                       " AND AttributeID=101) ORDER BY Rank";
                                sPropertyName = objAttributes.MatlConstn;
                            }
                            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 && cmb1Value != 9 && cmb1Value != 14)
                            {
                                if (cmb1Value == 26 || cmb1Value == 27)
                                {
                                    // For models 26 and 27 a material qualifies only if its
                                    // temperature row spans the whole operating range. For
                                    // example, with min 50 and max 400, rows need MinTemp <= 50
                                    // and MaxTemp >= 400. InvariantCulture keeps a dot as the
                                    // decimal separator in the SQL text.
                                    sql = "SELECT BodyMaterial , BodyMaterialID"
                                          + " FROM BodyMaterial_Ref , Temperature"
                                          + " WHERE BodyMaterialID IN (SELECT BodyMaterialID FROM BodyMaterial_L "
                                          + " WHERE (RatingStdID = " + ANSIStandardConstruction.ToString()
                                          + " OR RatingStdID = -1)"
                                          + " AND ValveModelID =" + cmb1Value.ToString() + ")"
                                          + " AND languageid= 1"
                                          + " AND  Temperature.AttributeValueid = BodyMaterial_Ref.BodyMaterialID "
                                          + " AND  Temperature.ValveModelid =" + cmb1Value.ToString()
                                          + " AND  Temperature.AttributeID = 45 "
                                          + " AND  " + dTemperatureInF_Min.ToString(System.Globalization.CultureInfo.InvariantCulture) + ">=Temperature.MinTemp"
                                          + " AND " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " <= Temperature.MaxTemp ORDER BY Rank";
                                }
                                else
                                {
                                    // Other brand 3 models test only the maximum temperature
                                    // against both bounds. For example, 400 needs MinTemp <= 400
                                    // and MaxTemp >= 400.
                                    sql = "SELECT BodyMaterial , BodyMaterialID"
                                          + " FROM BodyMaterial_Ref , Temperature"
                                          + " WHERE BodyMaterialID IN (SELECT BodyMaterialID FROM BodyMaterial_L "
                                          + " WHERE (RatingStdID = " + ANSIStandardConstruction.ToString()
                                          + " OR RatingStdID = -1)"
                                          + " AND ValveModelID =" + cmb1Value.ToString() + ")"
                                          + " AND languageid= 1"
                                          + " AND  Temperature.AttributeValueid = BodyMaterial_Ref.BodyMaterialID "
                                          + " AND  Temperature.ValveModelid =" + cmb1Value.ToString()
                                          + " AND  Temperature.AttributeID = 45 "
                                          + " AND  " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + ">=Temperature.MinTemp"
                                          + " AND " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " <= Temperature.MaxTemp ORDER BY Rank";
                                }
                                // sPropertyName names the display column and, with "ID" appended,
                                // the value column used in the comparison and column hiding below.
                                sPropertyName = objAttributes.BodyMaterial;
                            }

                            dt = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                            // Models 26 and 27 get an extra pressure-based body material filter,
                            // applied only when a pressure was entered.
                            if (cmb1Value == 26 || cmb1Value == 27)
                            {
                                if (!string.IsNullOrEmpty(txtMaxDesignPressure.Text))
                                    dt = SmartSelect.Classes.clsObjectClass.objclquaroDorSelection.AvailableBodyMaterials(dt, cmb1Value, ANSIStandardConstruction, dTemperatureInF, dPressureInPSI, Pressure);
                            }

                            // Every material table then passes through the common temperature and
                            // pressure filter.
                            dt = SmartSelect.Classes.clsObjectClass.objclquaroDorSelection.AvailableMaterials(dt, cmb1Value, dTemperatureInF, dPressureInPSI);

                            // The combo is rebound only when ValueInDatable reports that the new
                            // table differs from the current data source on the ID column;
                            // otherwise the current list and selection stay. The source is nulled
                            // and the text blanked before binding a copy, so no stale selection
                            // survives, and FindInCombo restores the earlier material if it is
                            // still listed.
                            if (!(ValueInDatable(ref dt, (DataTable)ddMaterials.DataSource, sPropertyName + "ID")))
                            {
                                ddMaterials.DataSource = null;
                                ddMaterials.Text = "";
                                ddMaterials.DataSource = dt.Copy();
                                FindInCombo(ref ddMaterials, materialConstructionId);

                                ddMaterials.ColumnWidth = ddMaterials.Width;
                                ddMaterials.Splits[0].DisplayColumns[sPropertyName + "ID"].Visible = false;
                            }
                        }
                        // The rating step needs a non-empty RatingQuery. Its filter reads
                        // ddMaterials.SelectedValue after the material rebind above, so it uses
                        // the reselected material, and it is skipped when no material is selected.
                        if (ddANSIConstruction != null && ddANSIConstruction.Visible && RatingQuery != "")
                        {
                            dt = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(
                               RatingQuery,
                               MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                            if (ddMaterials != null && ddMaterials.SelectedValue != null)
                            {
                                dt = SmartSelect.Classes.clsObjectClass.objclquaroDorSelection.AvailableANSI(
                                    dt,
                                    cmb1Value,
                                    ANSIStandardConstruction,
                                    Convert.ToInt32(ddMaterials.SelectedValue),
                                    dTemperatureInF,
                                    dPressureInPSI);

                                if (!(ValueInDatable(ref dt, (DataTable)ddANSIConstruction.DataSource, "RatingID")))
                                {
                                    ddANSIConstruction.DataSource = null;
                                    ddANSIConstruction.Text = "";
                                    ddANSIConstruction.DataSource = dt.Copy();
                                    ddANSIConstruction.DataMember = objAttributes.Rating;
                                    ddANSIConstruction.DisplayMember = objAttributes.Rating;
                                    ddANSIConstruction.ValueMember = objAttributes.Rating + "ID";
                                    // The earlier rating is looked up only when the filtered table
                                    // has rows.
                                    if (dt.Rows.Count != 0)
                                        FindInCombo(ref ddANSIConstruction, ANSIConstructionId);

                                    ddANSIConstruction.ColumnWidth = ddANSIConstruction.Width;
                                }
                                else
                                {
                                    if (dt.Rows.Count != 0)
                                        FindInCombo(
                                            ref ddANSIConstruction,
                                            ANSIConstructionId);
                                }

                                // The filtered rating table also drives the valve size list for
                                // models 9 and 5.
                                if (this.cmb1Value == 9)
                                {
                                    this.PopValveSize(ref dt);
                                }
                                else if (this.cmb1Value == 5)
                                {
                                    this.PopValveSize5500(ref dt);
                                }
                            }

                            // The working table is disposed here, after the valve size step has
                            // used it. The combos were bound to copies, so they are unaffected.
                            if (dt != null)
                            {
                                dt.Dispose();
                                dt = null;
                            }
                        }

                        // Packing is not refreshed for models 14, 15 and 16, or when PackingQuery
                        // is empty. ValidPacking trims the query result to the converted
                        // temperature and pressure.
                        if (ddPacking != null && ddPacking.Visible && cmb1Value != 15 && cmb1Value != 14 && cmb1Value != 16 && PackingQuery != "")
                        {
                            dt = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(
                                this.PackingQuery,
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                            dt = SmartSelect.Classes.clsObjectClass.objclquaroDorSelection.ValidPacking(ref dt,
                                cmb1Value, dTemperatureInF, dPressureInPSI);

                            // An empty packing combo is always bound to the new table, whatever it
                            // contains.
                            if (ddPacking.ListCount == 0)
                            {
                                ddPacking.ClearFields();
                                ddPacking.DataSource = null;
                                ddPacking.Text = "";
                                ddPacking.DataSource = dt.Copy();
                                FindInCombo(ref ddPacking, PackingID);
                            }
                            else
                            {
                                // Models 26 and 27 compare on GlandPackingID. After rebinding,
                                // they restore PackingID only if the new table still has a row
                                // with that PackingID.
                                if ((cmb1Value == 27 || cmb1Value == 26) &&
                                    !(ValueInDatable(ref dt, (DataTable)ddPacking.DataSource, "GlandPackingID")))
                                {
                                    ddPacking.ClearFields();
                                    ddPacking.DataSource = null;
                                    ddPacking.Text = "";
                                    ddPacking.DataSource = dt.Copy();
                                    if (dt.Select("PackingID = " + PackingID.ToString()).Length != 0)
                                        FindInCombo(ref ddPacking, PackingID);
                                }
                                else if (!(ValueInDatable(ref dt, (DataTable)ddPacking.DataSource, "PackingID")))
                                {
                                    ddPacking.ClearFields();
                                    ddPacking.DataSource = null;
                                    ddPacking.Text = "";
                                    ddPacking.DataSource = dt.Copy();
                                    FindInCombo(ref ddPacking, PackingID);
                                }
                            }

                            if (dt != null)
                            {
                                dt.Dispose();
                                dt = null;
                            }
                        }

                        // Rating standard is rebuilt only for brand 3 models other than 9 and 14,
                        // and only when its combo is shown. A single remaining standard is
                        // selected automatically; otherwise the earlier one is looked up.
                        if (ddANSIStandardConstruction != null &&
                            Convert.ToInt16(this.cboBrand.SelectedValue) == 3 &&
                            ddANSIStandardConstruction.Visible &&
                            this.cmb1Value != 9 && cmb1Value != 14)
                        {
                            dt = ValidateRatingStd();
                            ddANSIStandardConstruction.DataSource = null;
                            if (ddANSIStandardConstruction.ListCount == 0)
                            {
                                ddANSIStandardConstruction.DataSource = dt.Copy();
                                if (dt.Rows.Count == 1)
                                    ddANSIStandardConstruction.SelectedIndex = 0;
                                else
                                    FindInCombo(ref ddANSIStandardConstruction, ANSIStandardConstruction);

                                ddANSIStandardConstruction.ColumnWidth = ddANSIStandardConstruction.Width;
                            }
                            else
                            {
                                ddANSIStandardConstruction.DataSource = dt.Copy();
                                if (dt.Rows.Count == 1)
                                    ddANSIStandardConstruction.SelectedIndex = 0;
                                else
                                    FindInCombo(ref ddANSIStandardConstruction, ANSIStandardConstruction);


                                ddANSIStandardConstruction.ColumnWidth = ddANSIStandardConstruction.Width;
                            }
                            if (dt != null)
                            {
                                dt.Dispose();
                                dt = null;
                            }
                        }
                    }

                    this.IsFormCtrlChanged = false;

                    // Runs once the packing and rating combos are done, whether or not the
                    // isNumeric block ran.
                    PopulateBasedOnTemperature();

                    // Clears the per-pass flags so later combo events are not treated as part of
                    // this temperature/pressure pass.
                    isFromTemperaturePressure = false;
                    isModelPresent = false;
                    ddMaterials = null;
                    ddANSIConstruction = null;
                    ddANSIStandardConstruction = null;

                    if (Cursor != System.Windows.Forms.Cursors.Default)
                        Cursor = System.Windows.Forms.Cursors.Default;
                }
                bIsDataChanged = false;
            }
            catch (Exception ex)
            {
                // On any exception the flags are cleared and the cursor restored before the
                // message is shown. The handler name is appended to the message to identify where
                // it came from.
                bIsDataChanged = false;
                this.IsFormCtrlChanged = false;
                if (Cursor != System.Windows.Forms.Cursors.Default)
                    Cursor = System.Windows.Forms.Cursors.Default;
                frmMsgBox.Show(ex.Message + " txtMaxDesignPressure_Leave", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // The tab and main form are re-enabled only if the selection has not been
                // initialised and no load, calculation or control change is in progress.
                // IsDesignPressChanged is always cleared, so leaving the box again without a new
                // edit returns at the early check.
                if (!(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIquaroDorSelectionInitialized) &&
                    !this.IsDataLoading && !this.IsFromCalculation && !this.IsFormCtrlChanged)
                {
                    docTabSelection.Enabled = true;
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(true);
                }
                this.IsDesignPressChanged = false;
                bIsDataChanged = false;
            }
        }

        #endregion
    }
}
