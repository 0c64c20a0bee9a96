/*
 * Refreshes the sizing form when the design temperature field is left and validates the inlet
 * pressure and temperature fields of individual cases. The temperature handler clamps the
 * temperature to at least the shut-off temperature and reads the model's material, rating, rating
 * standard and packing combos by sequence number. It re-queries each list for the current brand,
 * model, temperature and pressure, and rebinds a combo only when its values change. It then
 * repopulates the valve model list where needed and ends with PopulateBasedOnTemperature. The
 * flags it sets (IsFormCtrlChanged, bIsDataChanged, isFromTemperaturePressure,
 * IsDesignTempChanged) are shared with other handlers and are reset on every exit path. SatTempK
 * finds a saturation temperature for a given pressure by bisection, and the two max helpers offer
 * to raise the design limits after a confirmation prompt.
 */
#region NameSpaceS

using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using SmartSelect.Classes;
using QuaroDor;
using C1.Win.C1List;
using SPLPDFMerger;
#endregion

namespace SmartSelect
{
    public partial class frmSizingSelection : Form, IDisposable
    {
        #region Eventhandles

        /// <summary>
        /// Rechecks design temperature when the field is left and rebuilds the material, rating,
        /// packing, rating standard and valve model lists for the chosen brand. It returns early
        /// when no refresh is needed. Any exception is shown with the cursor reset and
        /// IsFormCtrlChanged cleared, and the finally block still re-enables the field and resets
        /// the flags.
        /// </summary>
        private void txtMaxTemperature_Leave(object sender, EventArgs e)
        {

            // Assigned before the early-return check, so this field is reset on every leave, even
            // when nothing else is refreshed.
            SColName_Act = "0";

            try
            {
                // The refresh is skipped only when one of these three conditions holds, the
                // required Cv is still in range and delta P is unchanged. The return still passes
                // through the finally block, which re-enables the field and clears
                // IsDesignTempChanged.
                if (clsObjectClass.objfrmSmartSelectMain.IquaroDorSelectShow == true || clsObjectClass.objfrmSmartSelectMain.IsSaveNodeActive == true || IsDesignTempChanged == false)
                {
                    if (IsRequiredCvInRange() && !this.IsDeltaPChanged)
                        return;
                }
                bIsDataChanged = true;
                // The field stays disabled while the lists are rebuilt, and the finally block
                // enables it again on every exit path, including exceptions.
                txtMaxTemperature.Enabled = false;
                IsFormCtrlChanged = true;
                clsObjectClass.objCommon.setDecimalText(txtMaxTemperature);
                // This runs before the IsDataLoading check, so the order code is updated even
                // while data is loading.
                SetOrdCodeBasedOnTempOrPressure();

                // The list rebuild runs only outside data loading. PopulateBasedOnTemperature
                // further down runs in both cases.
                if (IsDataLoading == false)
                {
                    if (this.Cursor != Cursors.WaitCursor)
                        this.Cursor = Cursors.WaitCursor;

                    // A blank shut-off value or a lone minus sign becomes "0" so that the numeric
                    // comparison below can parse it.
                    if (txtShuttOffTemp.Text.Trim() == "-" || txtShuttOffTemp.Text.Trim() == "")
                        txtShuttOffTemp.Text = "0";

                    // An empty temperature counts as 0 here, so a shut-off of 20 with a blank
                    // temperature sets the temperature to 20. Both values are parsed with the
                    // current culture.
                    if (Convert.ToDouble(txtMaxTemperature.Text.Trim() == "" ? "0" : txtMaxTemperature.Text.Trim()) < Convert.ToDouble(txtShuttOffTemp.Text.Trim() == "" ? "0" : txtShuttOffTemp.Text.Trim()))
                        //Shutoff of 70 and Temp of 40
                        //Shutoff of -40 and temp of -66
                        txtMaxTemperature.Text = txtShuttOffTemp.Text;

                    int iValveModelID = 0;
                    int MaterialSeqNo = -1;
                    int RatingSeqNo = -1;
                    int RatingStdSeqNo = -1;
                    int PackingSeqNo = -1;

                    C1.Win.C1List.C1Combo objMaterialCombo = null;
                    C1.Win.C1List.C1Combo objRatingCombo = null;
                    C1.Win.C1List.C1Combo objRatingStdCombo = null;
                    C1.Win.C1List.C1Combo cboPacking = null;

                    int iMaterialID = 0;
                    int iRatingID = 0;
                    int iRatingStdID = 0;
                    int iPackingID = 0;

                    isModelPresent = false;
                    isFromTemperaturePressure = true;

                    if (ComboBox1.SelectedValue != null)
                    {
                        // A selected value that is not numeric throws here and lands in the catch
                        // block, which shows the message.
                        iValveModelID = Convert.ToInt32(ComboBox1.SelectedValue.ToString());

                        // Model ID 0 means no model is chosen. The model combo is reset to its
                        // first entry, dependent combos are cleared, and the temperature/pressure
                        // mode is dropped.
                        if (iValveModelID == 0)
                        {
                            ComboBox1.SelectedIndex = 0;
                            ClearCombo();
                            isFromTemperaturePressure = false;
                        }
                    }

                    // Brands 1, 3, 5 and 6 keep material under "BodyMaterial". Brand 2 uses
                    // "MatlConstn", except for model 9, which also uses "BodyMaterial". For any
                    // other brand, MaterialSeqNo stays -1 and no material combo is read.
                    if ((Convert.ToInt32(cboBrand.SelectedValue) == 1) || (Convert.ToInt32(cboBrand.SelectedValue) == 5) || (Convert.ToInt32(cboBrand.SelectedValue) == 6) || Convert.ToInt32(cboBrand.SelectedValue) == 3)
                        MaterialSeqNo = clsObjectClass.objCommon.GetSequenceNo("BodyMaterial");
                    else if (Convert.ToInt32(cboBrand.SelectedValue) == 2 && cmb1Value != 9)
                        MaterialSeqNo = clsObjectClass.objCommon.GetSequenceNo("MatlConstn");
                    else if (cmb1Value == 9 && Convert.ToInt32(cboBrand.SelectedValue) == 2)
                        MaterialSeqNo = clsObjectClass.objCommon.GetSequenceNo("BodyMaterial");

                    // The combo is found by name, for example sequence 4 gives "ComboBox4".
                    // Lookups happen only when a model is selected and has the attribute (sequence
                    // 0 means it has none), and a missing or non-C1Combo control throws into the catch.
                    if (MaterialSeqNo != -1 && MaterialSeqNo != 0 && iValveModelID != 0)
                    {
                        objMaterialCombo = (C1.Win.C1List.C1Combo)pnlSelection.Controls["ComboBox" + MaterialSeqNo.ToString()];

                        if (objMaterialCombo.SelectedValue != null)
                            iMaterialID = Convert.ToInt32(objMaterialCombo.SelectedValue.ToString());
                        else
                            iMaterialID = 0;
                    }
                    // The rating and rating standard combos are read the same way: by sequence
                    // number and only when a model is selected. A missing selection gives ID 0.
                    RatingSeqNo = clsObjectClass.objCommon.GetSequenceNo("Rating");

                    if (RatingSeqNo != -1 && iValveModelID != 0)
                    {
                        objRatingCombo = (C1.Win.C1List.C1Combo)pnlSelection.Controls["ComboBox" + RatingSeqNo.ToString()];

                        if (objRatingCombo.SelectedValue != null)
                            iRatingID = Convert.ToInt32(objRatingCombo.SelectedValue.ToString());
                        else
                            iRatingID = 0;
                    }
                    RatingStdSeqNo = clsObjectClass.objCommon.GetSequenceNo("RatingStd");

                    if (RatingStdSeqNo != -1 && iValveModelID != 0)
                    {
                        objRatingStdCombo = (C1.Win.C1List.C1Combo)pnlSelection.Controls["ComboBox" + RatingStdSeqNo.ToString()];

                        if (objRatingStdCombo.SelectedValue != null)
                            iRatingStdID = Convert.ToInt32(objRatingStdCombo.SelectedValue.ToString());
                        else
                            iRatingStdID = 0;
                    }

                    // Brand 5 never reads packing, so cboPacking stays null and the packing
                    // section below is skipped.
                    if (Convert.ToInt32(cboBrand.SelectedValue) != 5)
                    {
                        PackingSeqNo = clsObjectClass.objCommon.GetSequenceNo("Packing");

                        if (PackingSeqNo != -1 && PackingSeqNo != 0 && iValveModelID != 0)
                        {
                            cboPacking = (C1.Win.C1List.C1Combo)pnlSelection.Controls["ComboBox" + PackingSeqNo.ToString()];

                            if (cboPacking.SelectedValue != null)
                                iPackingID = Convert.ToInt32(cboPacking.SelectedValue.ToString());
                            else
                                iPackingID = 0;

                            // A hidden packing combo is dropped here, so the packing section below
                            // does not rebind it. Its ID is still kept in iPackingID.
                            if (!cboPacking.Visible)
                                cboPacking = null;
                        }
                    }

                    if (System.String.IsNullOrEmpty(txtMaxTemperature.Text) == false && txtMaxTemperature.Text.Trim() != "")
                    {
                        // A lone minus sign is treated as zero before the temperature is parsed.
                        if (txtMaxTemperature.Text.Trim() == "-")
                            txtMaxTemperature.Text = "0";
                    }

                    // An empty design pressure is stored as "0", so the conversion just below gets
                    // a number.
                    if ((System.String.IsNullOrEmpty(txtMaxDesignPressure.Text)) && (txtMaxDesignPressure.Text.Trim() == ""))
                        txtMaxDesignPressure.Text = "0";

                    // TryParse writes into the Temperature field and sets it to 0 when the text
                    // cannot be parsed.
                    if (double.TryParse(txtMaxTemperature.Text, out Temperature))
                        Temperature = Convert.ToDouble(txtMaxTemperature.Text);
                    if (!String.IsNullOrEmpty(txtMaxDesignPressure.Text))
                        Pressure = Convert.ToDouble(txtMaxDesignPressure.Text);

                    // The computed maximum Cv is stored so that every PopValveModel call below can
                    // filter models by it.
                    CalculatedCV = Convert.ToDouble(MaxCalculatedCv());

                    // With no model chosen but a non-first entry showing, the combo is reset and
                    // the dependent lists are cleared before the search below.
                    if (iValveModelID == 0 && ComboBox1.SelectedIndex != 0)
                    {
                        ComboBox1.SelectedIndex = 0;
                        ClearCombo();

                        if (this.Cursor != Cursors.Default)
                            this.Cursor = Cursors.Default;
                        isFromTemperaturePressure = false;
                    }
                    // isModelPresent was cleared earlier in this method, and the check below reads
                    // it after this search of the model combo.
                    FindInCombo(ref ComboBox1, iValveModelID);

                    if (!isModelPresent && !bIsDataChanged)
                    {
                        isFromTemperaturePressure = false;
                        ClearCombo();

                        if (this.Cursor != Cursors.Default)
                            this.Cursor = Cursors.Default;
                        isFromTemperaturePressure = false;
                        docTabPageSelection.Enabled = true;
                        docTabSelection.Enabled = true;
                        return;
                    }

                    isFromTemperaturePressure = true;

                    DataTable dtMaterial;

                    #region Material
                    // The material list is rebuilt only when the combo was found and is visible.
                    // The query is chosen from the global brand ID and cmb1Value, not from
                    // cboBrand.
                    if (objMaterialCombo != null && objMaterialCombo.Visible)
                    {
                        string materialCol = "";

                        // Brands 1 and 5, brand 2 with model 9 and brand 3 with model 9 or 14 take
                        // every body material linked to the model through attribute 45, ordered by
                        // Rank, with no temperature filter.
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 5 || (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2 && cmb1Value == 9) || (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 && (cmb1Value == 9 || cmb1Value == 14)))
                        {
                            sql = " SELECT BodyMaterial, BodyMaterialID FROM BodyMaterial_Ref " +
                                  " WHERE  BodyMaterialID IN " +
                                  "(SELECT AttrvalueID FROM NonDependentAttr WHERE ValveModelID =" + cmb1Value.ToString() + " AND AttributeID=45) " +
                                  "ORDER BY Rank";

                            materialCol = objAttributes.BodyMaterial;
                        }
                        else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2 && cmb1Value != 9)
                        {
                            // For the other brand 2 models, materials come from the MatlConstn
                            // table through attribute 101 instead.
                            sql = " SELECT MatlConstn, MatlConstnID " +
                                " FROM MatlConstn_Ref " +
                                 " WHERE  MatlConstnID IN " +
                                "(SELECT AttrvalueID FROM NonDependentAttr WHERE ValveModelID =" + cmb1Value.ToString() + " AND AttributeID=101) " +
                                 "ORDER BY Rank";

                            materialCol = objAttributes.MatlConstn;
                        }
                        else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 && cmb1Value != 9 && cmb1Value != 14)
                        {
                            // For the other brand 3 models, a material must match the rating
                            // standard (or the -1 entry that matches any standard) and must have a
                            // Temperature row whose MinTemp..MaxTemp range contains
                            // dTemperatureInF. Invariant culture keeps a dot as the decimal
                            // separator in the SQL, whatever the UI culture.
                            sql = " SELECT BodyMaterial , BodyMaterialID" +
                                          " FROM BodyMaterial_Ref, Temperature " +
                                          "WHERE BodyMaterialID IN " +
                                         "(SELECT BodyMaterialID FROM BodyMaterial_L " +
                                         " WHERE (RatingStdID = " + iRatingStdID.ToString() + " OR RatingStdID = -1) AND ValveModelID =" + cmb1Value.ToString() + ")" +
                                         " AND languageid= 1" +
                                         " AND   Temperature.AttributeValueid = BodyMaterial_Ref.BodyMaterialID" +
                                         " AND  Temperature.ValveModelid =" + cmb1Value.ToString() +
                                         " AND  Temperature.AttributeID = 45" +
                                         " AND  " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + ">=Temperature.MinTemp" +
                                         " AND " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " <= Temperature.MaxTemp" +
                                         " ORDER BY Rank";

                            materialCol = objAttributes.BodyMaterial;
                        }
                        else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 6 && cmb1Value == 25)
                        {
                            // Brand 6 model 25 uses the same query, but the lower bound is checked
                            // against dTemperatureInF_Min. For example, a Min of 40 and a Max of
                            // 300 requires MinTemp <= 40 and MaxTemp >= 300.
                            sql = " SELECT BodyMaterial , BodyMaterialID" +
                                         " FROM BodyMaterial_Ref, Temperature " +
                                         "WHERE BodyMaterialID IN " +
                                        "(SELECT BodyMaterialID FROM BodyMaterial_L " +
                                        " WHERE (RatingStdID = " + iRatingStdID.ToString() + " OR RatingStdID = -1) AND ValveModelID =" + cmb1Value.ToString() + ")" +
                                        " AND languageid= 1" +
                                        " AND   Temperature.AttributeValueid = BodyMaterial_Ref.BodyMaterialID" +
                                        " AND  Temperature.ValveModelid =" + cmb1Value.ToString() +
                                        " AND  Temperature.AttributeID = 45" +
                                        " AND  " + dTemperatureInF_Min.ToString(System.Globalization.CultureInfo.InvariantCulture) + ">=Temperature.MinTemp" +
                                        " AND " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " <= Temperature.MaxTemp" +
                                        " ORDER BY Rank";

                            materialCol = objAttributes.BodyMaterial;
                        }

                        dtMaterial = clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);


                        // Models 26 and 27 filter with AvailableBodyMaterials, which also receives
                        // the entered pressure, and only when pressure text is present. All other
                        // models use AvailableMaterials with temperature and pressure.
                        if ((cmb1Value == 26) || (cmb1Value == 27))
                        {
                            if (!System.String.IsNullOrEmpty(txtMaxDesignPressure.Text))
                                dtMaterial = clsObjectClass.objclquaroDorSelection.AvailableBodyMaterials(dtMaterial, cmb1Value, iRatingStdID, dTemperatureInF, dPressureInPSI, Pressure);
                        }
                        else
                            dtMaterial = clsObjectClass.objclquaroDorSelection.AvailableMaterials(dtMaterial, cmb1Value, dTemperatureInF, dPressureInPSI);

                        // The combo is rebound only when ValueInDatable returns false for the new
                        // table against the current source on the ID column. This keeps the user's
                        // selection when nothing changed.
                        if (!ValueInDatable(ref dtMaterial, (DataTable)objMaterialCombo.DataSource, materialCol + "ID"))
                        {
                            // When no material fits the conditions, the material combo is left as
                            // it is and the valve model list is repopulated for the brand.
                            if (dtMaterial.Rows.Count != 0)
                            {
                                // The source is cleared before the new one is set, and a copy is
                                // bound, so the combo does not share the table that is reused and
                                // disposed later in this method.
                                objMaterialCombo.DataSource = null;
                                objMaterialCombo.Text = "";

                                objMaterialCombo.DataSource = dtMaterial.Copy();

                                objMaterialCombo.ColumnWidth = objMaterialCombo.Width;
                                // The ID column is bound but hidden, so only the material name
                                // shows in the list.
                                objMaterialCombo.Splits[0].DisplayColumns[materialCol + "ID"].Visible = false;

                                // For brand 6, the previously chosen material ID is selected again
                                // in ComboBox3 after the rebind.
                                if (Convert.ToInt32(cboBrand.SelectedValue) == 6)
                                    FindInCombo(ref ComboBox3, iMaterialID);
                            }
                            else
                                clsObjectClass.objclquaroDorSelection.PopValveModel(Convert.ToInt32(cboBrand.SelectedValue), ref ComboBox1, dTemperatureInF, dPressureInPSI, CalculatedCV, dTemperatureInF_Min);
                        }
                    }
                    #endregion

                    #region Rating
                    if (objRatingCombo != null && objRatingCombo.Visible)
                    {
                        // Ratings are rebuilt only when RatingQuery holds a query and a material
                        // is selected. AvailableANSI then narrows them by model, rating standard,
                        // material, temperature and pressure.
                        if (RatingQuery != "")
                        {
                            dtMaterial = clsObjectClass.objCommon.FillDataTable(RatingQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                            if (objMaterialCombo != null && objMaterialCombo.SelectedValue != null)
                            {
                                dtMaterial = clsObjectClass.objclquaroDorSelection.AvailableANSI(dtMaterial, cmb1Value, iRatingStdID, Convert.ToInt32(objMaterialCombo.SelectedValue), dTemperatureInF, dPressureInPSI);


                                // As for material, the rating combo is rebound only when its
                                // values change. In both branches the previous rating ID is
                                // selected again when rows exist.
                                if (!ValueInDatable(ref dtMaterial, (DataTable)objRatingCombo.DataSource, "RatingID"))
                                {
                                    objRatingCombo.DataSource = null;
                                    objRatingCombo.Text = "";

                                    objRatingCombo.DataSource = dtMaterial.Copy();

                                    objRatingCombo.DataMember = objAttributes.Rating;
                                    objRatingCombo.DisplayMember = objAttributes.Rating;
                                    objRatingCombo.ValueMember = objAttributes.Rating + "ID";

                                    if (dtMaterial.Rows.Count != 0)
                                        FindInCombo(ref objRatingCombo, iRatingID);

                                    objRatingCombo.ColumnWidth = objRatingCombo.Width;
                                }
                                else
                                    if (dtMaterial.Rows.Count != 0)
                                        FindInCombo(ref objRatingCombo, iRatingID);

                                // After the ratings change, valve sizes are repopulated from the
                                // same table for models 9 and 25, and with PopValveSize5500 for
                                // model 5.
                                if (cmb1Value == 9)
                                    PopValveSize(ref dtMaterial);
                                else if (cmb1Value == 25)
                                    PopValveSize(ref dtMaterial);
                                else if (cmb1Value == 5)
                                    PopValveSize5500(ref dtMaterial);
                            }
                            if (dtMaterial != null)
                            {
                                dtMaterial.Dispose(); dtMaterial = null;
                            }
                        }
                    }
                    #endregion

                    #region Packing
                    // Packing is skipped for models 14, 15 and 16, as well as for hidden or
                    // missing packing combos.
                    if (cboPacking != null && cboPacking.Visible && cmb1Value != 15 && cmb1Value != 14 && cmb1Value != 16)
                    {
                        if (PackingQuery != "")
                        {
                            dtMaterial = clsObjectClass.objCommon.FillDataTable(PackingQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                            // ValidPacking filters the queried packings by model, temperature and
                            // pressure before the combo is compared or rebound.
                            dtMaterial = clsObjectClass.objclquaroDorSelection.ValidPacking(ref dtMaterial, cmb1Value, dTemperatureInF, dPressureInPSI);

                            // An empty combo is always bound. A filled one is rebound only when
                            // its values change. ClearFields drops the old columns first so the
                            // new table's columns are used.
                            if (cboPacking.ListCount == 0)
                            {
                                cboPacking.ClearFields();
                                cboPacking.DataSource = null;
                                cboPacking.Text = "";
                                cboPacking.DataSource = dtMaterial.Copy();

                                FindInCombo(ref cboPacking, iPackingID);
                            }
                            else if (!ValueInDatable(ref dtMaterial, (DataTable)cboPacking.DataSource, "PackingID"))
                            {
                                cboPacking.ClearFields();
                                cboPacking.DataSource = null;
                                cboPacking.Text = "";

                                cboPacking.DataSource = dtMaterial.Copy();
                                FindInCombo(ref cboPacking, iPackingID);
                            }
                            if (dtMaterial != null)
                            {
                                dtMaterial.Dispose(); dtMaterial = null;
                            }
                        }
                    }
                    #endregion

                    #region RatingStd

                    // Rating standards are revalidated only for brand 3 with a visible combo and a
                    // model other than 9 or 14.
                    if (objRatingStdCombo != null && System.Convert.ToInt16(cboBrand.SelectedValue) == 3 && objRatingStdCombo.Visible && cmb1Value != 9 && cmb1Value != 14)
                    {
                        dtMaterial = ValidateRatingStd();

                        objRatingStdCombo.DataSource = null;
                        if (objRatingStdCombo.ListCount == 0)
                        {
                            objRatingStdCombo.DataSource = dtMaterial.Copy();
                            // A single valid standard is selected directly. Otherwise the
                            // previously chosen standard ID is searched for and selected if
                            // present.
                            if (dtMaterial.Rows.Count == 1)
                                objRatingStdCombo.SelectedIndex = 0;
                            else
                                FindInCombo(ref objRatingStdCombo, iRatingStdID);
                            objRatingStdCombo.ColumnWidth = objRatingStdCombo.Width;
                        }
                        else
                        {
                            objRatingStdCombo.DataSource = dtMaterial.Copy();
                            if (dtMaterial.Rows.Count == 1)
                                objRatingStdCombo.SelectedIndex = 0;
                            else
                                FindInCombo(ref objRatingStdCombo, iRatingStdID);
                            objRatingStdCombo.ColumnWidth = objRatingStdCombo.Width;
                        }

                        if (dtMaterial != null)
                        {
                            dtMaterial.Dispose(); dtMaterial = null;
                        }
                    }
                    #endregion

                    // While a unit-of-measure change is in progress, the valve model list is left
                    // untouched.
                    if (!IsFromUOMChanged)
                    {
                        #region Valve Model
                        // Brands 1 and 6 repopulate the model list when no material combo exists
                        // or when it ended up empty. Brand 2 repopulates only when a material
                        // combo exists and is empty. Every case is skipped once IsValuesPopluated
                        // is set.
                        if (Convert.ToInt32(cboBrand.SelectedValue) == 1)
                        {
                            if (!IsValuesPopluated)
                            {
                                if (objMaterialCombo != null)
                                {
                                    if (objMaterialCombo.ListCount == 0)
                                    {
                                        clsObjectClass.objclquaroDorSelection.PopValveModel(1, ref ComboBox1, dTemperatureInF, dPressureInPSI, CalculatedCV, dTemperatureInF_Min);
                                    }
                                }
                                else
                                    clsObjectClass.objclquaroDorSelection.PopValveModel(1, ref ComboBox1, dTemperatureInF, dPressureInPSI, CalculatedCV, dTemperatureInF_Min);
                            }
                        }
                        else if (Convert.ToInt32(cboBrand.SelectedValue) == 6)
                        {
                            if (!IsValuesPopluated)
                            {
                                if (objMaterialCombo != null)
                                {
                                    if (objMaterialCombo.ListCount == 0)
                                    {
                                        clsObjectClass.objclquaroDorSelection.PopValveModel(6, ref ComboBox1, dTemperatureInF, dPressureInPSI, CalculatedCV, dTemperatureInF_Min);
                                    }
                                }
                                else
                                    clsObjectClass.objclquaroDorSelection.PopValveModel(6, ref ComboBox1, dTemperatureInF, dPressureInPSI, CalculatedCV, dTemperatureInF_Min);
                            }
                        }
                        else if (Convert.ToInt32(cboBrand.SelectedValue) == 2)
                        {
                            if (!IsValuesPopluated)
                            {
                                if (objMaterialCombo != null)
                                {
                                    if (objMaterialCombo.ListCount == 0)
                                    {
                                        clsObjectClass.objclquaroDorSelection.PopValveModel(2, ref ComboBox1, dTemperatureInF, dPressureInPSI, CalculatedCV, dTemperatureInF_Min);
                                    }
                                }
                            }
                        }
                        else if (Convert.ToInt32(cboBrand.SelectedValue) == 3)
                        {
                            if (!IsValuesPopluated)
                            {
                                if (objMaterialCombo != null)
                                {
                                    if (objMaterialCombo.ListCount == 0)
                                    {
                                        clsObjectClass.objclquaroDorSelection.PopValveModel(3, ref ComboBox1, dTemperatureInF, dPressureInPSI, CalculatedCV, dTemperatureInF_Min);
                                    }
                                    else
                                    {
                                        double dp = 0;
                                        // For brand 3 with materials available, the maximum delta
                                        // P is brought to PSI G, and the model list is decided
                                        // from that value. Without a pressure unit list, nothing
                                        // is repopulated.
                                        if (clsObjectClass.objfrmSizingSelection.cboInletPressureUnit.DataSource != null)
                                        {
                                            if (clsObjectClass.objfrmSizingSelection.cboInletPressureUnit.SelectedValue != null)
                                            {
                                                string presuretype = clsObjectClass.objfrmSizingSelection.cboInletPressureUnit.SelectedValue.ToString();
                                                clsUnitsConversion objConvert = new clsUnitsConversion();

                                                if (presuretype.ToUpper() != "PSI G")
                                                {
                                                    dp = objConvert.ConvertPressureToPSIG(clsObjectClass.objfrmSizingSelection.maxDeltaP, presuretype);
                                                }
                                                else
                                                    dp = clsObjectClass.objfrmSizingSelection.maxDeltaP;
                                            }
                                            else
                                                dp = clsObjectClass.objfrmSizingSelection.maxDeltaP;

                                            // Above 145.0380 PSI G, the list is repopulated if
                                            // model 18 is currently selected. At or below it, the
                                            // list is repopulated only when model 18 is not in the
                                            // combo. For example, dp 200 with model 18 selected
                                            // repopulates, while dp 100 with 18 listed keeps the
                                            // list.
                                            if (dp > 145.0380 && Convert.ToInt32(ComboBox1.SelectedValue) == 18)
                                            {
                                                clsObjectClass.objclquaroDorSelection.PopValveModel(3, ref ComboBox1, dTemperatureInF, dPressureInPSI, CalculatedCV, dTemperatureInF_Min);
                                            }
                                            else if (dp <= 145.0380)
                                            {
                                                if (!FindInComboFor3Way(ref ComboBox1, 18))
                                                {
                                                    clsObjectClass.objclquaroDorSelection.PopValveModel(3, ref ComboBox1, dTemperatureInF, dPressureInPSI, CalculatedCV, dTemperatureInF_Min);
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                    clsObjectClass.objclquaroDorSelection.PopValveModel(3, ref ComboBox1, dTemperatureInF, dPressureInPSI, CalculatedCV, dTemperatureInF_Min);
                            }
                        }
                        else if (Convert.ToInt32(cboBrand.SelectedValue) == 5)
                        {
                            // Brand 5 has no material check and repopulates whenever values have
                            // not yet been populated.
                            if (!IsValuesPopluated)
                                clsObjectClass.objclquaroDorSelection.PopValveModel(5, ref ComboBox1, dTemperatureInF, dPressureInPSI, CalculatedCV, dTemperatureInF_Min);
                        }
                        #endregion
                    }

                    // Clears isModelPresent so the next leave starts its search from false.
                    isModelPresent = false;
                    dtMaterial = null; objMaterialCombo = null;
                    objRatingCombo = null;
                    objRatingStdCombo = null;
                    cboPacking = null;
                }

                if (this.Cursor != Cursors.WaitCursor)
                    this.Cursor = Cursors.WaitCursor;
                // Runs whether or not the lists above were rebuilt, with the wait cursor shown.
                // For brand 5, the material data is refreshed after it.
                PopulateBasedOnTemperature();

                if (Convert.ToInt32(cboBrand.SelectedValue) == 5)
                    clsObjectClass.objMaterial.PopulateMaterial();

                // The wait cursor stays when a unit change is in progress, which leaves resetting
                // it to that flow.
                if (this.Cursor != Cursors.Default && !bIsUOMChanged)
                    this.Cursor = Cursors.Default;
                isFromTemperaturePressure = false;
                IsFormCtrlChanged = false;

                bIsDataChanged = false;
                docTabSelection.Enabled = true;

                return;
            }
            catch (Exception ex)
            {
                bIsDataChanged = false;
                IsFormCtrlChanged = false;
                if (this.Cursor != Cursors.Default)
                    this.Cursor = Cursors.Default;
                // The handler name is appended to the message so that the dialog shows where the
                // error came from. The finally block still runs after this return.
                frmMsgBox.Show(ex.Message + " txtMaxTemperature_Leave", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return;
            }
            finally
            {

                // The selection tab is re-enabled here only when it is still disabled and no
                // initialisation, loading, calculation or form change is in progress. After a
                // completed refresh or an exception, IsFormCtrlChanged is already false.
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIquaroDorSelectionInitialized && !IsDataLoading && !IsFromCalculation && !IsFormCtrlChanged && !docTabSelection.Enabled)
                {
                    docTabSelection.Enabled = true;
                    docTabPageSelection.Enabled = true;
                    pnlSelection.Enabled = true;
                }

                bIsDataChanged = false;
                txtMaxTemperature.Enabled = true;
                IsDesignTempChanged = false;
            }
        }
        #region For Locked Regulator Data
        /// <summary>
        /// Searches the combo rows for an ID and returns whether it was found. The result is also
        /// kept in the isValuePresent field, and isModelPresent is set on any hit, not only for
        /// valve model lists. Errors are shown in a dialog, and the last value of isValuePresent is
        /// returned.
        /// </summary>
        private bool FindInComboFor3Way(ref C1.Win.C1List.C1Combo cmb, int SearchValue)
        {
            isValuePresent = false;
            try
            {
                // Lets pending UI messages run first so that ListCount reflects a binding that was
                // just made.
                System.Windows.Forms.Application.DoEvents();
                int iRowsQuery = cmb.ListCount;

                if (cmb.DataSource != null && cmb.ListCount > 0)
                {
                    for (byte i = 0; i < iRowsQuery; i++)
                    {
                        int selValue = 0;

                        if (cmb.Columns.Count > 0)
                        {
                            // Size and stroke lists convert every cell. Other lists skip empty
                            // cells, which leaves selValue at 0 for those rows.
                            if ((cmb.DataMember.ToString().Equals("ValveSize", System.StringComparison.InvariantCultureIgnoreCase)) || (cmb.DataMember.ToString().Equals("TrimSize", System.StringComparison.InvariantCultureIgnoreCase)) || (cmb.DataMember.ToString().Equals("Stroke", System.StringComparison.InvariantCultureIgnoreCase)))
                                selValue = Convert.ToInt32(cmb.Columns[cmb.ValueMember].CellValue(i).ToString());
                            else if (Convert.ToString(cmb.Columns[cmb.ValueMember].CellValue(i)) != "")
                                selValue = Convert.ToInt32(cmb.Columns[cmb.ValueMember].CellValue(i).ToString());

                            if (SearchValue == selValue)
                            {
                                if (cmb.DataMember.ToString().Equals("ValveModel", System.StringComparison.InvariantCultureIgnoreCase))
                                    isModelPresent = true;
                                isValuePresent = true;
                                break;
                            }
                        }
                    }
                    if (isValuePresent)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        isModelPresent = true;
                    }
                    else
                        System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " FindInCombo ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return isValuePresent;
        }


        #endregion

        #region InletPressure5_Leave
        /// <summary>
        /// Formats the case 5 inlet pressure, recalculates delta P unless calculation type 2 or 3
        /// is chosen, then validates the text and clears it if it is invalid. CalculateDP therefore
        /// sees the text before validation.
        /// </summary>
        private void txtInletPressure5_Leave(object sender, EventArgs e)
        {
            clsObjectClass.objCommon.setDecimalText(txtInletPressure5);

            if (this.cboCalculationType.SelectedIndex != 2 && this.cboCalculationType.SelectedIndex != 3)
            {
                CalculateDP(5);
            }


            // Accept only numbers reagarding the length and decimal
            if (!System.Text.RegularExpressions.Regex.IsMatch(((TextBox)sender).Text, @"^-?[0-9]{0," + 6 + @"}(\.[0-9]{0," + 2 + "})?$|^-?(100)(\\.[0]{1,2})?$"))
            {
                ((TextBox)sender).Text = string.Empty;
            }

            if (this.cboCalculationType.SelectedIndex != 2)
            {
                // The inlet pressure follow-up is skipped only for calculation type 2.
                OnInletPressureLeave(5);
            }
            // With no inlet pressure, the derived field is cleared. That is the pressure drop when
            // outlet pressure is the chosen input, and the outlet pressure otherwise.
            if (this.txtInletPressure5.Text == string.Empty)
            {
                this.txtPressureDrop5.Text = this.rbOutletPressure.Checked ? string.Empty : this.txtPressureDrop5.Text;
                this.txtOutletPressure5.Text = !this.rbOutletPressure.Checked ? string.Empty : this.txtOutletPressure5.Text;
            }
        }
        #endregion

        #region Temperature5_Leave
        private void txtTemperature5_Leave(object sender, EventArgs e)
        {
            clsObjectClass.objCommon.setDecimalText(this.txtTemperature5);
            // The "(Sat)" marker in the text sets isSat before onTempLeave handles case 5, so that
            // handler sees the saturated state.
            if (txtTemperature5.Text.Contains("(Sat)") == true)
                isSat = true;
            else
                isSat = false;
            onTempLeave(5);
        }
        #endregion

        #region MaxInletPressure
        /// <summary>
        /// Offers to copy a case pressure into the max design pressure. When the design pressure is
        /// empty, it always asks. Otherwise it asks only when the case value is higher, for example
        /// 12 against 10. The copy happens only on Yes.
        /// </summary>
        private void maxInletPressure(string str_Pressure)
        {
            if (this.txtMaxDesignPressure.Text == string.Empty)
            {
                if (frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resBelowDesigntemp, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "?", frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.txtMaxDesignPressure.Text = str_Pressure;
                    return;
                }
            }
            else if (str_Pressure != string.Empty && Convert.ToDouble(str_Pressure) > Convert.ToDouble(this.txtMaxDesignPressure.Text))
            {
                if (frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resBelowDesigntemp, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "?", frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.txtMaxDesignPressure.Text = str_Pressure;
                }
            }
        }
        #endregion

        #region Maxdesigntemperature
        /// <summary>
        /// Same prompt-and-copy logic as maxInletPressure, applied to the max design temperature
        /// with its own message. For example, a case temperature of 150 against a maximum of 120
        /// asks before copying 150.
        /// </summary>
        private void maxDesigneTemperature(string str_Temperature)
        {
            if (this.txtMaxTemperature.Text == string.Empty)
            {
                if (frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resBelowMaxDesignTemp, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "?", frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.txtMaxTemperature.Text = str_Temperature;
                    return;
                }
            }
            else if (str_Temperature != string.Empty && Convert.ToDouble(str_Temperature) > Convert.ToDouble(this.txtMaxTemperature.Text))
            {
                if (frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resBelowMaxDesignTemp, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "?", frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.txtMaxTemperature.Text = str_Temperature;
                }
            }
        }
        #endregion
        #region SaturateTemperature
        /// <summary>
        /// Finds by bisection the temperature in K between 280.15 and 646.85 at which the PBT
        /// pressure, converted from MPa a to bar a, equals P, so P is expected in bar a. It returns
        /// -1 when P lies outside the pressures at the two bounds. The Tc and Pc arguments are not
        /// read.
        /// </summary>
        public double SatTempK(double P, double Tc, double Pc)
        {
            int i = 0;
            double Lb = 0;
            double F_Lb0;
            double Up = 0;
            double F_Up0;
            double Md = 0;
            double F_Md0;
            double Lb0 = 0;
            double Up0 = 0;
            double Md0 = 0;
            double SatTempK = 0;
            Lb = 280.15;
            Up = 646.85;

            try
            {

                clsUnitsConversion convertself = new clsUnitsConversion();

                Md = 0.5 * (Lb + Up);

                Lb0 = convertself.convertPressureToBarA(MelvoLin.clsGlobalVariables.PBT(ref Lb), "MPa a");
                Up0 = convertself.convertPressureToBarA(MelvoLin.clsGlobalVariables.PBT(ref Up), "MPa a");
                Md0 = convertself.convertPressureToBarA(MelvoLin.clsGlobalVariables.PBT(ref Md), "MPa a");

                F_Lb0 = Lb0 - P;
                F_Up0 = Up0 - P;
                F_Md0 = Md0 - P;


                // Both ends have the same sign, so no crossing lies inside the range and -1 is
                // returned without iterating.
                if (F_Lb0 * F_Up0 > 0)
                {
                    return -1;
                }


                for (i = 1; i <= 10000; i++)
                {


                    // A sign change between the midpoint and the lower bound puts the root in the
                    // lower half, so the upper bound moves to the midpoint. Otherwise the lower
                    // bound moves up.
                    if (F_Md0 * F_Lb0 < 0)
                    {
                        Up = Md;
                        Up0 = Md0;
                        F_Up0 = F_Md0;
                    }
                    else
                    {
                        Lb = Md;
                        Lb0 = Md0;
                        F_Lb0 = F_Md0;
                    }

                    Md = 0.5 * (Lb + Up);

                    SatTempK = Md;
                    // The range of 366.7 K halves on each pass. After 19 passes Md - Lb is about
                    // 0.00035, below 0.0005, so the loop returns long before its 10000 limit.
                    if ((Md - Lb) < 0.0005)
                    {
                        return SatTempK;
                    }

                    Md0 = convertself.convertPressureToBarA(MelvoLin.clsGlobalVariables.PBT(ref Md), "MPa a");

                    F_Md0 = Md0 - P;

                }
            }
            catch
            {
                if (this.Cursor != Cursors.Default)
                    this.Cursor = Cursors.Default;
            }
            return SatTempK;

        }
        #endregion
        #region InletPressure_Leave
        /// <summary>
        /// Same steps as the case 5 handler, but here the dependent field is cleared before
        /// OnInletPressureLeave runs, so that call sees the cleared value.
        /// </summary>
        private void txtInletPressure1_Leave(object sender, EventArgs e)
        {
            clsObjectClass.objCommon.setDecimalText(txtInletPressure1);
            if (this.cboCalculationType.SelectedIndex != 2 && this.cboCalculationType.SelectedIndex != 3)
            {
                CalculateDP(1);
            }
            // Accept only numbers reagarding the length and decimal
            if (!System.Text.RegularExpressions.Regex.IsMatch(((TextBox)sender).Text, @"^-?[0-9]{0," + 6 + @"}(\.[0-9]{0," + 2 + "})?$|^-?(100)(\\.[0]{1,2})?$"))
            {
                ((TextBox)sender).Text = string.Empty;
            }
            if (this.txtInletPressure1.Text == string.Empty)
            {
                this.txtPressureDrop1.Text = this.rbOutletPressure.Checked ? string.Empty : this.txtPressureDrop1.Text;
                this.txtOutletPressure1.Text = !this.rbOutletPressure.Checked ? string.Empty : this.txtOutletPressure1.Text;
            }
            if (this.cboCalculationType.SelectedIndex != 2)
            {
                OnInletPressureLeave(1);
            }
        }

        /// <summary>
        /// Follows the case 5 order: validation, then OnInletPressureLeave, then clearing of the
        /// dependent field when the inlet pressure is empty.
        /// </summary>
        private void txtInletPressure2_Leave(object sender, EventArgs e)
        {
            clsObjectClass.objCommon.setDecimalText(txtInletPressure2);
            if (this.cboCalculationType.SelectedIndex != 2 && this.cboCalculationType.SelectedIndex != 3)
            {
                CalculateDP(2);
            }
            // Accept only numbers reagarding the length and decimal
            if (!System.Text.RegularExpressions.Regex.IsMatch(((TextBox)sender).Text, @"^-?[0-9]{0," + 6 + @"}(\.[0-9]{0," + 2 + "})?$|^-?(100)(\\.[0]{1,2})?$"))
            {
                ((TextBox)sender).Text = string.Empty;
            }
            if (this.cboCalculationType.SelectedIndex != 2)
            {
                OnInletPressureLeave(2);
            }
            if (this.txtInletPressure2.Text == string.Empty)
            {
                this.txtPressureDrop2.Text = this.rbOutletPressure.Checked ? string.Empty : this.txtPressureDrop2.Text;
                this.txtOutletPressure2.Text = !this.rbOutletPressure.Checked ? string.Empty : this.txtOutletPressure2.Text;
            }
        }
        #endregion

        #endregion
    }
}
