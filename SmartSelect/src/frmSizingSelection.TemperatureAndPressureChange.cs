/*
 * Reacts to changes in service temperature and inlet pressure on the sizing form.
 * TemperatureChange refills the valve model list through PopValveModel, then re-filters the valve
 * type, body material, rating standard, rating and packing combos in pnlSelection against the
 * temperature and pressure fields, keeping a previous choice when it is still listed.
 * OnInletPressureLeave and OnTemperaturechange take a saturation temperature from the inlet
 * pressure for water and steam and write it into the numbered txtTemperatureN boxes with a "(Sat)"
 * suffix. getTempfromText strips that suffix back out and sets the shared isTempFlg, so callers
 * must read the flag only after calling it. The remaining helpers map unit names, save one form
 * value, convert density, clear computed service fields and check the valve size against the pipe
 * size.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using MelvoLin;

using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using C1.Win.C1Command;

namespace SmartSelect
{
    public partial class frmSizingSelection : Form
    {
        /// <summary>
        /// Gets its result by rebinding combos rather than by returning a value. Filtering uses the
        /// fields dTemperatureInF, dPressureInPSI, dTemperatureInF_Min and CalculatedCV, which this
        /// method reads but does not set. Each combo is found by name as "ComboBox" plus the
        /// sequence number returned by GetSequenceNo, so sequence 4 gives ComboBox4. Each rebind
        /// first checks whether the filtered table still matches the current list, so an unchanged
        /// list keeps its selection.
        /// </summary>
        public void TemperatureChange()
        {
            try
            {
                // While none of the three flags is set, the selection tab stays disabled for the
                // whole run. The finally block turns it back on only while the selection is not
                // yet initialized.
                if ((IsDataLoading == false) && (IsFromCalculation == false) && (IsFormCtrlChanged == false))
                {
                    this.docTabSelection.Enabled = false;
                }
                else
                {
                    this.docTabSelection.Enabled = true;
                }

                // The text is normalised before SetOrdCodeBasedOnTempOrPressure runs, so the
                // ordering code sees the same decimal text as the rest of the method.
                clsObjectClass.objCommon.setDecimalText(txtMaxTemperature);
                SetOrdCodeBasedOnTempOrPressure();

                // During data loading all filtering is skipped, but PopulateBasedOnTemperature
                // further down still runs.
                if (IsDataLoading == false)
                {
                    if (this.Cursor != Cursors.WaitCursor)
                    {
                        this.Cursor = Cursors.WaitCursor;
                    }
                    int iValveModelID = 0;
                    C1.Win.C1List.C1Combo cmbBoxBodyMaterial = null;
                    C1.Win.C1List.C1Combo cmbBoxModel = null;
                    C1.Win.C1List.C1Combo cmbBoxRating = null;
                    C1.Win.C1List.C1Combo cmbBoxPacking = null;
                    Int32 iSeqNo = -1;
                    int iModelID = 0;
                    int iBodyID = 0;
                    int iRtgStdID = 0;
                    int iPackingID = 0;
                    int iValveTypeID = 0;
                    // Reset here so the isModelPresent test after the model list is refilled only
                    // sees a value set during this run.
                    isModelPresent = false;

                    // Marks that the combo changes below come from this method. Every return path,
                    // including the catch, sets it back to false.
                    isFromTemperaturePressure = true;
                    if (ComboBox1.SelectedValue != null)
                    {
                        // ComboBox1 holds the valve model id. A value of 0 means no model is
                        // chosen, and every dependent combo lookup below is then skipped.
                        iValveModelID = Convert.ToInt32(ComboBox1.SelectedValue.ToString());
                        if (bIsDataChanged == false && iValveModelID == 0)
                        {
                            ComboBox1.SelectedIndex = 0;
                            ClearCombo();
                            isFromTemperaturePressure = false;
                        }
                    }
                    // Brands 1, 3 and 5 keep the body material under "BodyMaterial", and brand 2
                    // under "MatlConstn". Any other brand leaves iSeqNo at -1, so no body material
                    // combo is picked up.
                    if (Convert.ToInt32(cboBrand.SelectedValue) == 1 || Convert.ToInt32(cboBrand.SelectedValue) == 3 || Convert.ToInt32(cboBrand.SelectedValue) == 5)
                    {
                        iSeqNo = clsObjectClass.objCommon.GetSequenceNo("BodyMaterial");
                    }
                    else if (Convert.ToInt32(cboBrand.SelectedValue) == 2)
                    {
                        iSeqNo = clsObjectClass.objCommon.GetSequenceNo("MatlConstn");
                    }
                    if (iSeqNo != -1 && iValveModelID != 0)
                    {
                        cmbBoxBodyMaterial = (C1.Win.C1List.C1Combo)pnlSelection.Controls["ComboBox" + iSeqNo.ToString()];
                        if (cmbBoxBodyMaterial.SelectedValue != null)
                        {
                            iBodyID = Convert.ToInt32(cmbBoxBodyMaterial.SelectedValue.ToString());
                        }
                        else
                        {
                            iBodyID = 0;
                        }
                    }
                    // cmbBoxModel and iModelID hold the combo found by the "Rating" sequence
                    // number and its selected id.
                    iSeqNo = clsObjectClass.objCommon.GetSequenceNo("Rating");
                    if (iSeqNo != -1 && iValveModelID != 0)
                    {
                        cmbBoxModel = (C1.Win.C1List.C1Combo)pnlSelection.Controls["ComboBox" + iSeqNo.ToString()];
                        if (cmbBoxModel.SelectedValue != null)
                        {
                            iModelID = Convert.ToInt32(cmbBoxModel.SelectedValue.ToString());
                        }
                        else
                        {
                            iModelID = 0;
                        }
                    }
                    iSeqNo = clsObjectClass.objCommon.GetSequenceNo("RatingStd");
                    if (iSeqNo != -1 && iValveModelID != 0)
                    {
                        cmbBoxRating = (C1.Win.C1List.C1Combo)pnlSelection.Controls["ComboBox" + iSeqNo.ToString()];
                        if (cmbBoxRating.SelectedValue != null)
                        {
                            iRtgStdID = Convert.ToInt32(cmbBoxRating.SelectedValue.ToString());
                        }
                        else
                        {
                            iRtgStdID = 0;
                        }
                    }
                    iSeqNo = clsObjectClass.objCommon.GetSequenceNo("Packing");
                    // The packing lookup also rejects sequence 0. A hidden packing combo is set to
                    // null, which skips the packing step later, but its selected id is still kept.
                    if (iSeqNo != -1 && iSeqNo != 0 && iValveModelID != 0)
                    {
                        cmbBoxPacking = (C1.Win.C1List.C1Combo)pnlSelection.Controls["ComboBox" + iSeqNo.ToString()];

                        if (cmbBoxPacking.SelectedValue != null)
                        {
                            iPackingID = Convert.ToInt32(cmbBoxPacking.SelectedValue.ToString());
                        }
                        else
                        {
                            iPackingID = 0;
                        }
                        if (cmbBoxPacking.Visible == false)
                            cmbBoxPacking = null;

                    }
                    DataTable dt;
                    // When isNumeric is false the whole filtering block is skipped and only the
                    // final population step runs.
                    if (isNumeric == true)
                    {
                        // A lone "-" left while the user is typing a negative value is replaced
                        // with "0" so the parse below does not fail.
                        if (!string.IsNullOrEmpty(txtMaxTemperature.Text) && txtMaxTemperature.Text.Trim() != "" && txtMaxTemperature.Text.Trim() == "-")
                        {
                            txtMaxTemperature.Text = "0";
                        }

                        if (string.IsNullOrEmpty(txtMaxDesignPressure.Text) && txtMaxDesignPressure.Text.Trim() == "")
                        {
                            txtMaxDesignPressure.Text = "0";
                        }
                        // Temperature and Pressure are updated from the text boxes. The queries
                        // below use dTemperatureInF and dPressureInPSI instead.
                        if (double.TryParse(txtMaxTemperature.Text, out Temperature))
                        {
                            Temperature = Convert.ToDouble(txtMaxTemperature.Text);
                        }
                        if (!string.IsNullOrEmpty(txtMaxDesignPressure.Text))
                        {
                            Pressure = Convert.ToDouble(txtMaxDesignPressure.Text);
                        }
                        
                        // Refills ComboBox1 for the brand. For a brand other than 1, 2, 3, 5 or 6
                        // the model list is left unchanged.
                        if (Convert.ToInt32(cboBrand.SelectedValue) == 1)
                        {
                            clsObjectClass.objclquaroDorSelection.PopValveModel(1, ref ComboBox1, dTemperatureInF, dPressureInPSI,CalculatedCV, dTemperatureInF_Min);                            
                        }
                        else if (Convert.ToInt32(cboBrand.SelectedValue) == 2)
                        {
                            clsObjectClass.objclquaroDorSelection.PopValveModel(2, ref ComboBox1, dTemperatureInF, dPressureInPSI,CalculatedCV, dTemperatureInF_Min);
                        }
                        else if (Convert.ToInt32(cboBrand.SelectedValue) == 3)
                        {
                            clsObjectClass.objclquaroDorSelection.PopValveModel(3, ref ComboBox1, dTemperatureInF, dPressureInPSI,CalculatedCV, dTemperatureInF_Min);
                        }
                        else if (Convert.ToInt32(cboBrand.SelectedValue) == 5)
                        {
                            clsObjectClass.objclquaroDorSelection.PopValveModel(5, ref ComboBox1, dTemperatureInF, dPressureInPSI,CalculatedCV, dTemperatureInF_Min);
                        }
                        else if (Convert.ToInt32(cboBrand.SelectedValue) == 6)
                        {
                            clsObjectClass.objclquaroDorSelection.PopValveModel(6, ref ComboBox1, dTemperatureInF, dPressureInPSI, CalculatedCV, dTemperatureInF_Min);
                        }

                        // When no model had been chosen and the data changed, the refreshed list
                        // is reset and the method returns. PopulateBasedOnTemperature is then
                        // skipped, although the finally block still runs.
                        if (iValveModelID == 0 && bIsDataChanged == true)
                        {
                            ComboBox1.SelectedIndex = 0;
                            ClearCombo();
                            if (this.Cursor != Cursors.Default)
                            {
                                this.Cursor = Cursors.Default;
                            }
                            isFromTemperaturePressure = false;
                            return;
                        }
                        // Tries to reselect the previous model in the refreshed list. If it is no
                        // longer offered, the dependent combos are cleared and the method returns
                        // before any further filtering.
                        FindInCombo(ref ComboBox1, iValveModelID);

                        if (isModelPresent == false)
                        {
                            isFromTemperaturePressure = false;
                            ClearCombo();
                            if (this.Cursor != Cursors.Default)
                            {
                                this.Cursor = Cursors.Default;
                            }
                            isFromTemperaturePressure = false;
                            return;
                        }
                        isFromTemperaturePressure = true;
                        // Only for model value 18 is the valve type list re-filtered here, using
                        // the current valve type id as the value to keep.
                        if (cmb1Value == 18)
                        {
                            iSeqNo = clsObjectClass.objCommon.GetSequenceNo("ValveType");
                            C1.Win.C1List.C1Combo cbo = (C1.Win.C1List.C1Combo)pnlSelection.Controls["ComboBox" + iSeqNo.ToString()];
                            if (cbo.SelectedValue != null)
                            {
                                iValveTypeID = Convert.ToInt16(cbo.SelectedValue);
                            }

                            // Keeps the valve types linked to attribute 3 of model 18 whose
                            // Temperature row satisfies MinTemp <= T <= MaxTemp. T is rounded to
                            // two places and written in invariant culture, so 212.456 becomes
                            // "212.46" with a dot in every locale.
                            string valveTypeQuery = @"SELECT ValveType, ValveTypeID " +
                                "FROM ValveType_Ref,Temperature " +
                                "WHERE ValveTypeID IN " +
                                " (SELECT AttrValueid FROM NondependentAttr " +
                                " WHERE AttributeID= 3 AND valvemodelid =  18)" +
                                " AND  Temperature.AttributeValueid = ValveType_Ref.ValveTypeID " +
                                " AND  Temperature.ValveModelid =18 " +
                                " AND Temperature.AttributeID = 3 AND  " + System.Math.Round(dTemperatureInF, 2).ToString(System.Globalization.CultureInfo.InvariantCulture) + " >=Temperature.MinTemp AND " + System.Math.Round(dTemperatureInF, 2).ToString(System.Globalization.CultureInfo.InvariantCulture) + " <= Temperature.MaxTemp " + " " +
                                " AND languageid= 1 ORDER BY Rank";

                            DataTable dtValvetype = clsObjectClass.objCommon.FillDataTable(valveTypeQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                            // ValidateValveType filters the query result further before it is
                            // compared with the current list.
                            dtValvetype = ValidateValveType(dtValvetype);

                            // The combo is rebound only when ValueInDatable returns false for the
                            // new table against the current DataSource. After a rebind, a single
                            // row is selected directly; otherwise the previous valve type id is
                            // looked up.
                            if (!ValueInDatable(ref dtValvetype, (System.Data.DataTable)cbo.DataSource, cbo.ValueMember))
                            {
                                cbo.DataSource = null;
                                cbo.Text = "";
                                if (dtValvetype != null)
                                {
                                    // Binding a Copy gives the combo its own table, separate from
                                    // dtValvetype.
                                    cbo.DataSource = dtValvetype.Copy();
                                }
                                if (dtValvetype.Rows.Count == 1)
                                {
                                    cbo.SelectedIndex = 0;
                                }
                                else
                                {
                                    FindInCombo(ref cbo, iValveTypeID);
                                }
                            }
                        }

                        //Temperature Range ok done here
                        if (cmbBoxBodyMaterial != null && cmbBoxBodyMaterial.Visible == true && dTemperatureInF >= Convert.ToDouble(txtShuttOffTemp.Text.Trim() == "" ? "0" : txtShuttOffTemp.Text.Trim()))
                        {
                            // Body materials are re-filtered only when the combo exists and is
                            // visible, and the temperature is at least txtShuttOffTemp, with an
                            // empty box taken as 0. With a limit of 100 and a temperature of 80,
                            // the list is left unchanged.
                            string sAttr = "";
                            // Picks the source table by G_iBrandID and the model value. Brands 1
                            // and 5, brand 2 with model 9, and brand 3 with model 9 or 14 use
                            // BodyMaterial_Ref with attribute 45. Brand 2 with any other model
                            // uses MatlConstn_Ref with attribute 101. sAttr names the column whose
                            // "ID" suffix is the value column.
                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 5
                               || (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2 && cmb1Value == 9) || (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 && (cmb1Value == 9 || cmb1Value == 14)))
                            {
                                sql = " SELECT BodyMaterial, BodyMaterialID FROM BodyMaterial_Ref  WHERE  BodyMaterialID IN (SELECT AttrvalueID FROM NonDependentAttr WHERE ValveModelID =" + cmb1Value.ToString() + " AND AttributeID=45) ORDER BY Rank";
                                sAttr = objAttributes.BodyMaterial;
                            }
                            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2 && cmb1Value != 9)
                            {
                                sql = " SELECT MatlConstn, MatlConstnID  FROM MatlConstn_Ref  WHERE  MatlConstnID IN (SELECT AttrvalueID FROM NonDependentAttr WHERE ValveModelID =" + cmb1Value.ToString() + " AND AttributeID=101) ORDER BY Rank";
                                sAttr = objAttributes.MatlConstn;
                            }

                            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 && (cmb1Value != 9 && cmb1Value != 14)) //Body Material for some models only
                            {
                                // Brand 3 with other models filters body materials by the selected
                                // rating standard; rows with RatingStdID -1 match any standard.
                                // They must also have a Temperature row for attribute 45 whose
                                // range holds the unrounded temperature, written in invariant
                                // culture.
                                sql = " SELECT BodyMaterial , BodyMaterialID " +
                                    " FROM BodyMaterial_Ref, Temperature " +
                                    " WHERE BodyMaterialID IN " +
                                    " (SELECT BodyMaterialID " +
                                    " FROM BodyMaterial_L " +
                                    " WHERE (RatingStdID = " + iRtgStdID.ToString() + " OR RatingStdID = -1) " +
                                    " AND ValveModelID =" + cmb1Value.ToString() + ") " +
                                    " AND languageid= 1 " +
                                    " AND   Temperature.AttributeValueid = BodyMaterial_Ref.BodyMaterialID AND  Temperature.ValveModelid =" + cmb1Value.ToString() + " AND  Temperature.AttributeID = 45 AND  " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + ">=Temperature.MinTemp AND " + dTemperatureInF.ToString(System.Globalization.CultureInfo.InvariantCulture) + " <= Temperature.MaxTemp ORDER BY Rank";
                                sAttr = objAttributes.BodyMaterial;
                            }

                            dt = clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                            // AvailableMaterials narrows the list further by model, temperature
                            // and pressure before the comparison with the current list.
                            dt = clsObjectClass.objclquaroDorSelection.AvailableMaterials(dt, cmb1Value, dTemperatureInF, dPressureInPSI);
                           
                            // After a rebind the previous body material id is reselected, the
                            // drop-down is sized to the combo width, and the ID column of split 0
                            // is hidden so only the name shows.
                            if (!ValueInDatable(ref dt, (System.Data.DataTable)cmbBoxBodyMaterial.DataSource, sAttr + "ID"))
                            {
                                cmbBoxBodyMaterial.DataSource = null;
                                cmbBoxBodyMaterial.Text = "";
                                cmbBoxBodyMaterial.DataSource = dt.Copy();
                                FindInCombo(ref cmbBoxBodyMaterial, iBodyID);

                                cmbBoxBodyMaterial.ColumnWidth = cmbBoxBodyMaterial.Width;
                                //// To hide Id column
                                cmbBoxBodyMaterial.Splits[0].DisplayColumns[sAttr + "ID"].Visible = false;
                            }
                        }

                        //Rating Standard
                        if (cmbBoxRating != null && sRatingStdQry != "" && cmbBoxRating.Visible == true)
                        {
                            // The rating standard list is rebuilt only for brand 3 with a model
                            // other than 9 or 14. The current selection is read again so that
                            // FindInCombo can restore it.
                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 && cmb1Value != 14 && cmb1Value != 9 && sRatingStdQry != "")
                            {
                                if (cmbBoxRating.SelectedValue != null)
                                {
                                    iRtgStdID = Convert.ToInt16(cmbBoxRating.SelectedValue);
                                }
                                
                                // ValidateRatingStd supplies the filtered table. After a rebind, a
                                // single row is selected directly; otherwise the previous standard
                                // id is looked up.
                                dt = ValidateRatingStd();
                                if (!ValueInDatable(ref dt, (System.Data.DataTable)cmbBoxRating.DataSource, cmbBoxRating.ValueMember))
                                {
                                    cmbBoxRating.DataSource = null;
                                    cmbBoxRating.Text = "";
                                    if (dt != null)
                                    {
                                        cmbBoxRating.DataSource = dt.Copy();
                                    }
                                    if (dt.Rows.Count == 1)
                                    {
                                        cmbBoxRating.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        FindInCombo(ref cmbBoxRating, iRtgStdID);
                                    }
                                }
                            }
                        }

                        // Rating  
                        if (cmbBoxModel != null && RatingQuery != "" && cmbBoxModel.Visible == true)
                        {
                            // RatingQuery is run as built elsewhere. AvailableANSI then filters it
                            // by model, rating standard, selected body material, temperature and
                            // pressure.
                            dt = clsObjectClass.objCommon.FillDataTable(RatingQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                            // Ratings depend on the selected body material. Without a body
                            // material combo the rating list is left as it is.
                            if (cmbBoxBodyMaterial != null && cmbBoxBodyMaterial.SelectedValue != null)
                            {
                                dt = clsObjectClass.objclquaroDorSelection.AvailableANSI(dt, cmb1Value, iRtgStdID, System.Convert.ToInt32(cmbBoxBodyMaterial.SelectedValue), dTemperatureInF, dPressureInPSI);

                                if (!ValueInDatable(ref dt, (System.Data.DataTable)cmbBoxModel.DataSource, "RatingID"))
                                {
                                    cmbBoxModel.DataSource = null;
                                    cmbBoxModel.Text = "";
                                    // After a rebind, DataMember, DisplayMember and ValueMember
                                    // are all set again from objAttributes.Rating, with "ID" added
                                    // for the value column, before the previous rating id is
                                    // reselected.
                                    cmbBoxModel.DataSource = dt.Copy();
                                    cmbBoxModel.DataMember = objAttributes.Rating;
                                    cmbBoxModel.DisplayMember = objAttributes.Rating;
                                    cmbBoxModel.ValueMember = objAttributes.Rating + "ID";

                                    FindInCombo(ref cmbBoxModel, iModelID);

                                    cmbBoxModel.ColumnWidth = cmbBoxModel.Width;
                                }
                                if (dt != null)
                                {
                                    // The combo is bound to a copy, so disposing this table does
                                    // not affect what the combo shows.
                                    dt.Dispose();
                                    dt = null;
                                }
                            }
                        }
                        // Packing 
                        if (cmbBoxPacking != null && cmbBoxPacking.Visible == true)
                        {
                            if (PackingQuery != "")
                            {
                                // ValidPacking filters the packing rows by model, temperature and
                                // pressure.
                                dt = clsObjectClass.objCommon.FillDataTable(PackingQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                                dt = clsObjectClass.objclquaroDorSelection.ValidPacking(ref dt, cmb1Value, dTemperatureInF, dPressureInPSI);
                                // An empty packing combo is always rebound. A non-empty one is
                                // rebound only when ValueInDatable returns false. ClearFields
                                // drops the old columns first so the new table's columns are used.
                                if (cmbBoxPacking.ListCount == 0)
                                {
                                    cmbBoxPacking.ClearFields();
                                    cmbBoxPacking.DataSource = null;
                                    cmbBoxPacking.Text = "";
                                    cmbBoxPacking.DataSource = dt.Copy();
                                    FindInCombo(ref cmbBoxPacking, iPackingID);
                                }
                                else if (!ValueInDatable(ref dt, (System.Data.DataTable)cmbBoxPacking.DataSource, "PackingID"))
                                {
                                    cmbBoxPacking.ClearFields();
                                    cmbBoxPacking.DataSource = null;
                                    cmbBoxPacking.Text = "";
                                    cmbBoxPacking.DataSource = dt.Copy();
                                    FindInCombo(ref cmbBoxPacking, iPackingID);
                                }

                                if (dt != null)
                                {
                                    dt.Dispose();
                                    dt = null;
                                }
                            }
                        }
                    }

                    // Clears the per-run model flag and the local references before the final
                    // population step.
                    isModelPresent = false;
                    dt = null;
                    cmbBoxBodyMaterial = null;
                    cmbBoxModel = null;
                    cmbBoxRating = null;
                    cmbBoxPacking = null;
                }

                if (this.Cursor != Cursors.WaitCursor)
                {
                    this.Cursor = Cursors.WaitCursor;
                }
                // Runs after filtering, and also when loading or when isNumeric is false. Brand 5
                // additionally repopulates materials.
                PopulateBasedOnTemperature();
                if (Convert.ToInt32(cboBrand.SelectedValue) == 5)
                {
                    clsObjectClass.objMaterial.PopulateMaterial();
                }
                if (this.Cursor != Cursors.Default)
                {
                    this.Cursor = Cursors.Default;
                }
                isFromTemperaturePressure = false;
                return;
            }
            catch (Exception ex)
            {
                // Any exception ends the method without a message. The cursor and
                // isFromTemperaturePressure are then reset.
                if (this.Cursor != Cursors.Default)
                {
                    this.Cursor = Cursors.Default;
                }
                isFromTemperaturePressure = false;
                return;
            }
            finally
            {
                // Enabling of controls on form load 
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIquaroDorSelectionInitialized == false)
                {
                    // Re-enables the tab, page and panel only if the start of this method disabled
                    // them. Once the selection is initialized, a tab disabled at the start stays
                    // disabled.
                    if ((IsDataLoading == false) && (IsFromCalculation == false) && (IsFormCtrlChanged == false) && (this.docTabSelection.Enabled == false))
                    {
                        this.docTabSelection.Enabled = true;
                        this.docTabPageSelection.Enabled = true;
                        pnlSelection.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Compares sUOM case-sensitively with the lower-cased global unit names, so callers must
        /// pass lower case. Any text that matches neither name, including a capitalised "Metric",
        /// returns "english".
        /// </summary>
        private string getUOM(string sUOM)
        {
            if (sUOM.Equals(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower()))
            {
                return "metric";
            }
            else if (sUOM.Equals(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower()))
            {
                return "english";
            }

            return "english";
        }

        /// <summary>
        /// Fills the Name, Value, SetAll and Isfocus slots of the shared sAttributeValues buffer
        /// and saves it under sSelection. The buffer is then cleared so no value carries over to
        /// the next call.
        /// </summary>
        private void SaveItemInfoAttributes(string sValue, string sColName)
        {
            sAttributeValues[(int)clsAttributeInfo.FormdataSave.Name] = sColName;
            sAttributeValues[(int)clsAttributeInfo.FormdataSave.Value] = sValue;
            sAttributeValues[(int)clsAttributeInfo.FormdataSave.SetAll] = "false";
            sAttributeValues[(int)clsAttributeInfo.FormdataSave.Isfocus] = "";
            MelvoLin.clsAttributeInfo.objAttributeInfo.SaveFormData(ref sAttributeValues, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection);
            Array.Clear(sAttributeValues, 0, sAttributeValues.Length);
        }

        /// <summary>
        /// This function handles the conversions in Density
        /// </summary>
        private void convertDensity(TextBox txtdensityVal, string oldUom, string newUom)
        {
            // Empty text is left as it is. Otherwise text that cannot be parsed becomes 0, and the
            // value is converted from oldUom into the intermediate unit and then into newUom.
            if (txtdensityVal.Text != string.Empty)
            {
                double val = 0;
                double tempValue = 0;

                double.TryParse(txtdensityVal.Text, out val);
                tempValue = this.objUnitconv.convertDensityToKg3H(val, oldUom);
                tempValue = this.objUnitconv.convertDensityFromKg3H(tempValue, newUom);
                val = double.IsInfinity(tempValue) ? val : tempValue;
                val = double.IsNaN(tempValue) ? val : tempValue;
                // Rounded to three places and written in the current culture, so 998.2071 is shown
                // as 998.207.
                txtdensityVal.Text = Math.Round(val, 3).ToString();
            }
        }

        /// <summary>
        /// Returns the numeric part of a temperature text and sets isTempFlg. Empty text gives ""
        /// with the flag true, and a plain number is returned unchanged with the flag true. Text
        /// containing "(Sat)" and longer than five characters has its last five characters removed
        /// with the flag true, so "100.5(Sat)" gives "100.5". Any other text is returned unchanged
        /// with the flag false.
        /// </summary>
        private string getTempfromText(string temp)
        {
            double dTemp = 0;
            if (temp != string.Empty)
            {
                if (double.TryParse(temp, out dTemp) == false)
                {
                    if (temp.Contains("(Sat)") && temp.Length > 5)
                    {
                        temp = temp.Remove(temp.Length - 5, 5);
                        isTempFlg = true;
                    }
                    else
                    {
                        isTempFlg = false;
                    }
                }
                else
                {
                    isTempFlg = true;
                    return temp;
                }
                return temp;
            }
            else
            {
                isTempFlg = true;
                return "";
            }
        }

        /// <summary>
        /// This function handles the Temp & Pressure Calc as per the inlet pressure set changes
        /// </summary>
        private void OnInletPressureLeave(int txtno)
        {
            string strPress = this.pnlServiceCondition.Controls["txtInletPressure" + txtno.ToString()].Text;
            double dblSaturTemp = 0;
            string strTemperature = this.pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text;
            if (strPress != string.Empty && this.cboInletPressureUnit.SelectedValue != null)
            {
                // For water named Water, or for steam, the pressure is converted to "MPa a" and
                // passed to TBP. Its result is stored in the field temp.
                if ((this.cboFluidType.Text == "Water" && this.cboFluidName.Text == "Water") || this.cboFluidType.Text == "Steam")
                {
                    double press = objUnitconv.ConvertPressure(Convert.ToDouble(strPress), this.cboInletPressureUnit.SelectedValue.ToString(), "MPa a");
                    temp = MelvoLin.clsGlobalVariables.TBP(ref press);
                    double dblUpperTempLimit = 0;
                    // When TBP does not return -99999, its result is treated as kelvin and
                    // converted to the selected temperature unit. The value is capped at 647.04 K
                    // in that unit, and otherwise rounded to one place.
                    if (temp != -99999)
                    {
                        dblSaturTemp = this.objUnitconv.convertTemperatureFromDegK(temp, this.cboTempUnit.SelectedValue.ToString());
                        dblUpperTempLimit = this.objUnitconv.convertTemperatureFromDegK(647.04, this.cboTempUnit.SelectedValue.ToString());

                        if (dblSaturTemp > dblUpperTempLimit)
                        {
                            dblSaturTemp = dblUpperTempLimit;
                        }
                        else
                        {
                            dblSaturTemp = Math.Round(dblSaturTemp, 1);
                        }
                        // For water, when the pressure dropped below dbloldInletPress and a
                        // temperature is entered, a temperature above the new saturation value is
                        // replaced by it with "(Sat)". With saturation 120 and an entered 150, the
                        // box shows "120(Sat)". A lower temperature is kept and the thermodynamic
                        // properties are recalculated.
                        if (this.cboFluidType.Text == "Water")
                        {
                            if (Convert.ToDouble(strPress) < dbloldInletPress && strTemperature != string.Empty)
                            {
                                this.dbloldInletPress = Convert.ToDouble(strPress);
                                this.calculatedTemperature = dblSaturTemp;
                                strTemperature = getTempfromText(strTemperature);
                                if (isTempFlg)
                                {
                                    if (Convert.ToDouble(strTemperature) > dblSaturTemp)
                                    {
                                        this.pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text = dblSaturTemp.ToString() + "(Sat)";
                                    }
                                    else
                                    {
                                        this.pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text = strTemperature;
                                        this.CommonThermodynamicPropCalc(txtno);
                                    }
                                }
                                else
                                {
                                    this.pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text = "0";
                                }
                            }
                            else
                            {
                                // When the pressure rose or stayed the same, an empty temperature,
                                // or one exactly equal to the saturation value, is written as the
                                // saturation value with "(Sat)". Any other number is kept, and
                                // text that getTempfromText rejects becomes "0".
                                this.dbloldInletPress = Convert.ToDouble(strPress);
                                this.calculatedTemperature = dblSaturTemp;
                                strTemperature = getTempfromText(strTemperature);

                                if (isTempFlg)
                                {
                                    if (strTemperature == string.Empty || Convert.ToDouble(strTemperature) == dblSaturTemp)
                                    {
                                        this.pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text = dblSaturTemp.ToString() + "(Sat)";
                                    }
                                    else
                                    {
                                        this.pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text = strTemperature;
                                    }
                                }
                                else
                                {
                                    this.pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text = "0";
                                }
                            }
                        }
                        else if (this.cboFluidType.Text.ToLower() == "steam")
                        {
                            // For steam after a pressure drop, the entered temperature is only
                            // stripped of its suffix and kept, or set to "0" if it was rejected.
                            if (Convert.ToDouble(strPress) < dbloldInletPress && strTemperature != string.Empty)
                            {
                                this.dbloldInletPress = Convert.ToDouble(strPress);
                                strTemperature = getTempfromText(strTemperature);

                                if (isTempFlg)
                                {
                                    this.pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text = strTemperature;
                                }
                                else
                                {
                                    this.pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text = "0";
                                }
                            }
                            else
                            {
                                // Otherwise an empty temperature, or one at or below saturation,
                                // becomes the saturation value with "(Sat)". With saturation 180
                                // and an entered 150, the box shows "180(Sat)". A higher
                                // temperature is kept.
                                this.dbloldInletPress = Convert.ToDouble(strPress);
                                strTemperature = getTempfromText(strTemperature);
                                if (isTempFlg)
                                {
                                    if (strTemperature == string.Empty)
                                    {
                                        this.pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text = dblSaturTemp.ToString() + "(Sat)";
                                    }
                                    else if (Convert.ToDouble(strTemperature) <= dblSaturTemp)
                                    {
                                        this.pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text = dblSaturTemp.ToString() + "(Sat)";
                                    }
                                    else
                                    {
                                        this.pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text = strTemperature;
                                    }
                                }
                                else
                                {
                                    this.pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text = "0";
                                }
                            }
                        }
                        else
                        {
                            this.pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text = dblSaturTemp.ToString() + "(Sat)";
                        }
                    }
                    else
                    {
                        // When TBP returns -99999 and the temperature box is empty, the derived
                        // property boxes are cleared, enabled and given a white background so they
                        // can be typed in.
                        if (this.pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text == string.Empty)
                        {
                            this.pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text = string.Empty;
                            this.pnlServiceCondition.Controls["txtVapourPressure" + txtno.ToString()].Text = string.Empty;
                            this.pnlServiceCondition.Controls["txtViscosity" + txtno.ToString()].Text = string.Empty;
                            this.pnlServiceCondition.Controls["txtCriticalPressure" + txtno.ToString()].Text = string.Empty;
                            this.pnlServiceCondition.Controls["txtLiquidGF" + txtno.ToString()].Text = string.Empty;
                            this.pnlServiceCondition.Controls["txtVapourPressure" + txtno.ToString()].Enabled = true;
                            this.pnlServiceCondition.Controls["txtViscosity" + txtno.ToString()].Enabled = true;
                            this.pnlServiceCondition.Controls["txtCriticalPressure" + txtno.ToString()].Enabled = true;
                            this.pnlServiceCondition.Controls["txtLiquidGF" + txtno.ToString()].Enabled = true;
                            ((TextBox)this.pnlServiceCondition.Controls["txtVapourPressure" + txtno.ToString()]).BackColor = System.Drawing.Color.White;
                            ((TextBox)this.pnlServiceCondition.Controls["txtViscosity" + txtno.ToString()]).BackColor = System.Drawing.Color.White;
                            ((TextBox)this.pnlServiceCondition.Controls["txtCriticalPressure" + txtno.ToString()]).BackColor = System.Drawing.Color.White;
                            ((TextBox)this.pnlServiceCondition.Controls["txtLiquidGF" + txtno.ToString()]).BackColor = System.Drawing.Color.White;
                        }
                    }
                }
                else if (cboFluidType.Text.ToLower() == "gas")
                {
                    // The fluid type is compared in lower case here, so "Gas" matches. Gas has no
                    // saturation step and goes straight to the property calculation.
                    CommonThermodynamicPropCalc(txtno);
                }
                // Stored on every path that had a pressure, so the next leave compares against
                // this value.
                dbloldInletPress = Convert.ToDouble(strPress);
            }
        }

        /// <summary>
        ///  Common functin to do temp&Pressure calculation based on temp change in Water,Steam,Gas filling form 
        /// </summary>
        private void OnTemperaturechange(int txtno)
        {
            // Does nothing for an empty temperature box or for text that getTempfromText rejects.
            // It also needs a pressure and a pressure unit.
            if (pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text != string.Empty)
            {
                string strTemperature = getTempfromText(pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text);
                if (isTempFlg)
                {
                    string strPress = this.pnlServiceCondition.Controls["txtInletPressure" + txtno.ToString()].Text;
                    double Calctemp = 0;
                    if (strPress != string.Empty && this.cboInletPressureUnit.SelectedValue != null)
                    {
                        // For liquid, water and steam, Calctemp is the saturation temperature in
                        // the display unit. When TBP returns -99999 it is the entered temperature
                        // instead, set to 0 above the 647.04 K limit and otherwise rounded to one
                        // place. For other fluid types it stays 0 and is still stored in
                        // calculatedTemperature.
                        if (cboFluidType.Text == "Liquid" || cboFluidType.Text == "Water" || cboFluidType.Text == "Steam")
                        {
                            double press = objUnitconv.ConvertPressure(Convert.ToDouble(strPress), this.cboInletPressureUnit.SelectedValue.ToString(), "MPa a");
                            temp = MelvoLin.clsGlobalVariables.TBP(ref press);
                            upperTempLimit = this.objUnitconv.convertTemperatureFromDegK(647.04, this.cboTempUnit.SelectedValue.ToString());

                            if (temp != -99999)
                            {
                                Calctemp = this.objUnitconv.convertTemperatureFromDegK(temp, this.cboTempUnit.SelectedValue.ToString());
                            }
                            else if (temp == -99999)
                            {
                                Calctemp = Convert.ToDouble(strTemperature);
                                if (Calctemp > upperTempLimit)
                                {
                                    Calctemp = 0;
                                }
                                else
                                {
                                    Calctemp = Math.Round(Calctemp, 1);
                                }
                            }
                        }
                        calculatedTemperature = Calctemp;

                        // Only water named Water is corrected, and a lone "-" being typed is left
                        // alone. A Calctemp of 0 clears the temperature and the four derived boxes
                        // and returns.
                        if (pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text != "-" && cboFluidName.Text == "Water" && cboFluidType.Text == "Water")
                        {
                            if (Calctemp == 0)
                            {
                                pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text = string.Empty;
                                pnlServiceCondition.Controls["txtVapourPressure" + txtno.ToString()].Text = string.Empty;
                                pnlServiceCondition.Controls["txtViscosity" + txtno.ToString()].Text = string.Empty;
                                pnlServiceCondition.Controls["txtCriticalPressure" + txtno.ToString()].Text = string.Empty;
                                pnlServiceCondition.Controls["txtLiquidGF" + txtno.ToString()].Text = string.Empty;
                                return;
                            }
                            // Outside the SSpecific calculation type, a temperature above the
                            // rounded saturation value is replaced by it. With saturation 99.97
                            // and an entered 105, the box becomes "100(Sat)".
                            if (cboCalculationType.SelectedIndex != (int)Calculation.SSpecific && Convert.ToDouble(strTemperature) > Math.Round(Calctemp, 1))
                            {
                                pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()].Text = Math.Round(Calctemp, 1).ToString() + "(Sat)";                              
                            }
                        }
                    }
                }
            }
        }

        private void clearCalcServiceTextbox()
        {
            // Rows 1 to 5 are cleared, nine controls per row. Each of the 45 named controls must
            // exist in pnlServiceCondition, or the indexer yields null.
            for (byte i = 1; i <= 5; i++)
            {
                this.pnlServiceCondition.Controls["txtVapourPressure" + i.ToString()].Text = string.Empty;
                this.pnlServiceCondition.Controls["txtCriticalPressure" + i.ToString()].Text = string.Empty;
                this.pnlServiceCondition.Controls["txtSpecificHeat" + i.ToString()].Text = string.Empty;
                this.pnlServiceCondition.Controls["txtLiquidGF" + i.ToString()].Text = string.Empty;
                this.pnlServiceCondition.Controls["txtViscosity" + i.ToString()].Text = string.Empty;
                this.pnlServiceCondition.Controls["lblCustSpG" + i.ToString()].Visible = false;
                this.pnlServiceCondition.Controls["lblCustVisc" + i.ToString()].Visible = false;
                this.pnlServiceCondition.Controls["lblCustVPress" + i.ToString()].Visible = false;
                this.pnlServiceCondition.Controls["txtchokedrop" + i.ToString()].Text = string.Empty;
            }

        }

        /// <summary>
        /// Returns true when the selected valve size lies outside the range allowed for the inlet
        /// pipe size, after showing a message. It returns false without checking while
        /// bIsUOMChanged is set.
        /// </summary>
        private bool ValidatePipeSize()
        {
            if (bIsUOMChanged)
            {
                return false;
            }
            bool bIsValveOutSize = false;
            int iSeqNo = clsObjectClass.objCommon.GetSequenceNo(this.objAttributes.ValveSize); // For ValveSizeID
            // Searches child controls as well, and only the first match is used. The shared
            // cmbBoxControl array is cleared afterwards so it keeps no reference to the combo.
            this.cmbBoxControl = this.pnlSelection.Controls.Find("ComboBox" + iSeqNo.ToString(), true);
            C1.Win.C1List.C1Combo cmbBoxValveSize = null;
            if (cmbBoxControl.Length != 0)
            {
                cmbBoxValveSize = (C1.Win.C1List.C1Combo)cmbBoxControl[0];
            }
            Array.Clear(cmbBoxControl, 0, cmbBoxControl.Length);

            // The check runs only with a selected valve size and a chosen inlet pipe size that is
            // not the "other" entry.
            if (cmbBoxValveSize != null && cmbBoxValveSize.Text != "" && cmbBoxValveSize.SelectedIndex != -1 && this.cboPipeInSize.SelectedValue != null &&
                 this.cboPipeInSize.Text != MelvoLin.clsGlobalVariables.G_sOtherDesc)
            {
                int iPipeInSize;
                iPipeInSize = Convert.ToInt32(this.cboPipeInSize.SelectedValue.ToString());
                this.sql = "SELECT MinValveSize FROM PipeIn_Valve_Size WHERE PipeInSizeID = " + iPipeInSize.ToString();
                // The minimum and maximum come from two separate queries on PipeIn_Valve_Size.
                // Each cast requires the value returned by GetQueryValue to be a double.
                double dMinVSize = (double)clsObjectClass.objCommon.GetQueryValue(this.sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                this.sql = "SELECT MaxValveSize FROM PipeIn_Valve_Size WHERE PipeInSizeID = " + iPipeInSize.ToString();
                double dMaxVSize = (double)clsObjectClass.objCommon.GetQueryValue(this.sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                string strValveSize = cmbBoxValveSize.Text;

                QuaroDor.clsUnitsConversion objUnitConv = new QuaroDor.clsUnitsConversion();
                // Sizes written with an inch mark are parsed as inches. Bare numbers of the metric
                // sizes are millimetres and converted to inches, so both compare against the same
                // limits; for example 50 becomes about 1.97 in.
                if (strValveSize.Contains("\""))
                {
                    strValveSize = ChangeSizeFormate(strValveSize);
                }
                else if (strValveSize != "" && string.Equals(cboSizeUOM.Text, "Metric", StringComparison.OrdinalIgnoreCase))
                {
                    strValveSize = objUnitConv.convertLengthFromMM(Convert.ToDouble(strValveSize), "in").ToString();
                }
                else if (strValveSize == "")
                {
                    strValveSize = "0";
                }
                double dValveSize = Convert.ToDouble(strValveSize);
                string MsgValveRange = "";
                // Both limits are inclusive. With a range of 2 to 6 in, a 50 mm valve of about
                // 1.97 in is out of range, while exactly 2 in is accepted.
                if (dValveSize < dMinVSize || dValveSize > dMaxVSize)
                {
                    bIsValveOutSize = true;
                    // The text comes from the resource string, formatted with the current culture
                    // info and culture symbol, and is shown once with an OK button.
                    MsgValveRange = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resValveOutOfRange, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                }
                objUnitConv = null;
                if (MsgValveRange != "")
                {
                    frmMsgBox.Show(MsgValveRange, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                }
            }
            cmbBoxValveSize = null;
            return bIsValveOutSize;
        }

        private void ComboBox8_Leave(object sender, EventArgs e)
        {
            // Leaving this combo calls ShowSelectionMsg with false, in the same way as ComboBox6.
            ShowSelectionMsg(false);
        }

        private void ComboBox6_Leave(object sender, EventArgs e)
        {
            // Leaving this combo calls ShowSelectionMsg with false, in the same way as ComboBox8.
            ShowSelectionMsg(false);
        }
    }
}
