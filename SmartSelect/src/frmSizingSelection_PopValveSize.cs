/*
 * Prunes and reloads the valve-size combo after the pressure ratings change, for two valve models.
 * PopValveSize5500 acts when cmb1Value is 5 and guards size 109; PopValveSize acts when cmb1Value
 * is 9 and guards sizes 111, 112 and 114. Each scans the ratings in the ref table and reloads the
 * sizes from ValveSize_Ref. A rating below 900 puts the guarded sizes back, while high ratings or
 * no ratings exclude them. The user's size is kept where it survives. Most excluding paths also
 * call CheckToOtherPopulateCombo(6) and reset the rating combo, passing its table back through
 * dataTable. IsDataLoading is cleared during the work and restored at the end.
 */
using System;
using System.Data;
using System.Linq;
using C1.Win.C1List;

namespace SmartSelect
{
    public partial class frmSizingSelection
    {
        /// <summary> To populate data in ValveSize MetaAttribute ComboBox for Seat Leakage5500 </summary>
        /// <param name="dataTable">Data to be populated</param>
        /// <remarks></remarks>
        private void PopValveSize5500(ref DataTable dataTable)
        {
            // bIsLoading remembers the caller's IsDataLoading so it can be restored at the end.
            // While the combos are rebound here, IsDataLoading stays false.
            bool? bIsLoading = null;
            if (IsDataLoading)
            {
                bIsLoading = true;
                IsDataLoading = false;
            }
            else
            {
                bIsLoading = false;
            }

            // For any other model value nothing below runs; only the loading flag is saved and
            // restored.
            if (cmb1Value == 5)
            {
                // seat leakage 5500
                DataTable dtTemp = Classes.clsObjectClass.objCommon.FillDataTable(this.RatingQuery,
                                                           MelvoLin.clsGlobalVariables.objclsGlobalVariables.
                                                               sInputConnString);

                // if any rating is < 900 then keep 265(metric) or 150(USCS) rating else remove 265(metric)/150(USCS) rating.
                int maxRating = 0;
                // An empty rating table goes to the final else, which removes size 109 but does
                // not touch the rating combo.
                if (dataTable.Rows.Count != 0)
                {
                    // To check whether any rating is < 900, and store the max rating
                    for (byte i = 0; (i < dataTable.Rows.Count); i++)
                    {
                        // Get max rating
                        maxRating = Convert.ToInt32(dataTable.Rows[i][this.objAttributes.Rating].ToString());
                        // If the max rating is less than 900
                        if (maxRating < 900)
                        {
                            // dont check other ratings.
                            break;
                        }
                    }
                    // Despite its name, maxRating holds the first rating below 900, or else the
                    // last row's rating. Ratings 900, 1500, 600 stop at 600 and take this branch,
                    // while 900, 1500 leave 1500 and take the else branch.
                    if (maxRating < 900)
                    {
                        // get Valve Size meta attribute id
                        int valveSizeId =
                            Convert.ToInt32(
                                MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select(
                                    "AttributeIDColName='" + this.objAttributes.ValveSize + "ID'")[0].ItemArray.GetValue(
                                        0)) + 1;
                        // Get Valve Size ComboBox
                        C1Combo valveSizeCombo = (C1Combo)this.pnlSelection.Controls.Find("ComboBox" + valveSizeId, true)[0];
                        // Get datasource in a datatable
                        var valveSizeTable = ((DataTable)valveSizeCombo.DataSource).Copy();
                        // Check whether 109 present in the column ValveSizeID 
                        for (byte i = 0; (i < valveSizeTable.Rows.Count); i++)
                        {
                            // If value 109 present, then break
                            if (Convert.ToInt32(valveSizeTable.Rows[i][2].ToString()) == 109)
                            {
                                // Column 2 is ValveSizeID in the tables these queries load
                                // (ValveSize, ValveSizeMM, ValveSizeID). isPresent is a shared
                                // field that these scans only ever set to true, so it has to be
                                // false on entry, and every branch resets it before leaving.
                                isPresent = true; break;
                            }
                        }
                        // A low rating means 109 must be offered. The list is reloaded in full
                        // only when 109 is missing; if it is already listed, the combo is left
                        // alone.
                        if (!isPresent)
                        {
                            // Model details for valve size
                            this.sql =
                                "SELECT ValveSize, ValveSizeMM, ValveSizeID FROM ValveSize_Ref WHERE ValveSizeID IN (SELECT AttrValueid FROM NondependentAttr " +
                                " WHERE AttributeID= 6 AND valvemodelid = 5) AND languageid= 1" +
                                "  ORDER BY Rank";
                            // Loads every size id linked to model 5 under attribute 6, language 1,
                            // in Rank order.
                            var allSizeTable = Classes.clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                            int iSelectedValue = 0;
                            // The current size is taken before rebinding replaces the rows; 0
                            // means nothing was selected.
                            if (valveSizeCombo.SelectedValue != null)
                                iSelectedValue = Convert.ToInt32(valveSizeCombo.SelectedValue.ToString());
                            //Set combobox column width to combobox width(In some cases it exceeds the combo width)
                            valveSizeCombo.DataSource = null;
                            valveSizeCombo.DataSource = allSizeTable.Copy();
                            // The combo is bound to a copy, so clearing and disposing the query
                            // result here does not empty the list.
                            allSizeTable.Clear();
                            allSizeTable.Dispose();
                            allSizeTable = null;
                            SetComboBoxPerUOM(ref valveSizeCombo, this.objAttributes.ValveSize, Convert.ToString(cboSizeUOM.SelectedValue));
                            // A previous size is looked up by value, and FindInCombo falls back to
                            // the first row if it is gone. With no previous size, the first row is
                            // selected.
                            if (iSelectedValue != 0)
                                FindInCombo(ref valveSizeCombo, iSelectedValue);
                            else
                                valveSizeCombo.SelectedIndex = 0;
                            // The drop-down column is set to the combo's own width so it does not
                            // spill past the control.
                            valveSizeCombo.ColumnWidth = valveSizeCombo.Width;
                        }
                        valveSizeCombo = null;
                        valveSizeTable.Clear();
                        valveSizeTable.Dispose();
                        valveSizeTable = null;
                        isPresent = false;
                    }
                    // If the max rating is greater than or equal to 900, then 265(metric)/150(USCS) will be removed
                    else
                    {
                        // Get Valve Size meta attribute id
                        int valveSizeId =
                            Convert.ToInt32(
                                MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select(
                                    "AttributeIDColName='" + this.objAttributes.ValveSize + "ID'")[0].ItemArray.GetValue(
                                        0)) + 1;
                        // Get Valve Size ComboBox
                        C1Combo valveSizeCombo = (C1Combo)this.pnlSelection.Controls.Find("ComboBox" + valveSizeId, true)[0];
                        // Get datasource in a datatable
                        var valveSizeTable = ((DataTable)valveSizeCombo.DataSource).Copy();
                        // Check whether size 109/610 present. If present, 109/610 will be removed
                        for (byte i = 0; (i < valveSizeTable.Rows.Count); i++)
                        {
                            // This is the same column-2 scan for 109, but here a hit means the
                            // size has to be removed.
                            if (Convert.ToInt32(valveSizeTable.Rows[i][2].ToString()) == 109)
                            {
                                isPresent = true;
                                break;
                            }
                        }

                        // If present remove
                        if (iPreviousValveSize == 109)
                        {
                            //before we load the combo again, we need to populate the previous value from the backup table.
                            FillSizingGrid();
                        }
                        // When the size recorded before the change (iPreviousValveSize, set by
                        // PopValveSize) was 109, FillSizingGrid has already refilled from the
                        // backup table. The list is rebuilt only if 109 is actually listed.
                        if (isPresent)
                        {
                            // 2016 R2 #673 - Start - For some of the cases, the previous valve size is captured incorrectly. The below is the fix
                            // Model details for valve size
                            this.sql =
                                "SELECT ValveSize, ValveSizeMM, ValveSizeID FROM ValveSize_Ref WHERE ValveSizeID IN (SELECT AttrValueid FROM NondependentAttr " +
                                " WHERE AttributeID= 6 AND valvemodelid = 5) AND languageid= 1" +
                                "  AND ValveSizeID <> 109" + " ORDER BY Rank";
                            // Runs the same model-5 query with ValveSizeID 109 left out.
                            var allSizeTable = Classes.clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                            var iSelectedValue = Convert.ToInt32(valveSizeCombo.SelectedValue);

                            valveSizeCombo.DataSource = null;
                            valveSizeCombo.DataSource = allSizeTable.Copy();

                            allSizeTable.Dispose();
                            allSizeTable = null;

                            isPresent = false;

                            //we have to retain the old value
                            SetComboBoxPerUOM(ref valveSizeCombo, this.objAttributes.ValveSize,
                                              Convert.ToString(cboSizeUOM.SelectedValue));

                            // A kept size is reselected directly by value. If the user had 109,
                            // FindInCombo cannot find it in the new list and selects the
                            // first-ranked size instead.
                            if (iSelectedValue != 109)
                                valveSizeCombo.SelectedValue = iSelectedValue;
                            else
                                FindInCombo(ref valveSizeCombo, iSelectedValue);

                            valveSizeCombo.ColumnWidth = valveSizeCombo.Width;
                            // 2016 R2 #673 - End
                            CheckToOtherPopulateCombo(6);
                            //Set Rating
                            int ratingId =
                                Convert.ToInt32(
                                    MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select(
                                        "AttributeIDColName='" + this.objAttributes.Rating + "ID'")[0].ItemArray.
                                        GetValue(0)) + 1;
                            // Get ComboBox
                            C1Combo ratingCombo = (C1Combo)this.pnlSelection.Controls.Find("ComboBox" + ratingId, true)[0];
                            // The rating combo is found the same way as the size combo. Its
                            // current table goes back to the caller through dataTable, and the
                            // combo is rebound to a copy, so that table is no longer bound to it.
                            dataTable = dtTemp = (DataTable)ratingCombo.DataSource;
                            ratingCombo.DataSource = null;
                            ratingCombo.DataSource = dtTemp.Copy();
                            ratingCombo.SelectedIndex = 0;
                            // Display, data and value members are set after the rebind, and the
                            // value member is the rating column name plus "ID".
                            ratingCombo.DisplayMember = this.objAttributes.Rating;
                            ratingCombo.DataMember = this.objAttributes.Rating;
                            ratingCombo.ValueMember = this.objAttributes.Rating + "ID";
                            ratingCombo.ColumnWidth = ratingCombo.Width;
                            valveSizeCombo.ColumnWidth = valveSizeCombo.Width;
                            dtTemp.Dispose();
                            dtTemp = null;
                            ratingCombo = null;
                        }
                        valveSizeCombo = null;
                        valveSizeTable.Dispose();
                        valveSizeTable = null;
                        isPresent = false;
                    }
                }
                else
                {
                    // Remove 265(metric)/150(USCS) rating.
                    // Clear ValveSize value in the first item
                    int valveSizeId =
                        Convert.ToInt32(
                            MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select(
                                "AttributeIDColName='" + this.objAttributes.ValveSize + "ID'")[0].ItemArray.GetValue(
                                    0)) + 1;
                    // Get ComboBox
                    C1Combo valveSizeCombo = (C1Combo)this.pnlSelection.Controls.Find("ComboBox" + valveSizeId, true)[0];
                    // Get datasource in a datatable
                    var valveSizeTable = (DataTable)valveSizeCombo.DataSource;
                    // Check whether value 109 present in the column ValveSizeID
                    for (byte i = 0; (i < valveSizeTable.Rows.Count); i++)
                    {
                        // This path reads the combo's own table directly, without copying it.
                        if (Convert.ToInt32(valveSizeTable.Rows[i][2].ToString()) == 109)
                        {
                            isPresent = true;

                            break;
                        }
                    }
                    // As in the high-rating branch, a recorded previous size of 109 makes
                    // FillSizingGrid run before the list changes.
                    if (iPreviousValveSize == 109)
                    {
                        //before we load the combo again, we need to populate the previous value from the backup table.
                        FillSizingGrid();
                    }
                    // This path rebuilds the list without 109, but unlike the high-rating branch
                    // it neither calls CheckToOtherPopulateCombo nor resets the rating combo.
                    if (isPresent)
                    {
                        // To remove 265(metric) or 150(USCS) if present
                        // Model details for valve size
                        this.sql =
                            "SELECT ValveSize, ValveSizeMM, ValveSizeID FROM ValveSize_Ref WHERE ValveSizeID IN (SELECT AttrValueid FROM NondependentAttr  " +
                            " WHERE AttributeID= 6 AND valvemodelid = 5) AND languageid= 1" +
                            "  AND ValveSizeID <> 109 " + " ORDER BY Rank";
                        var allSizeTable = Classes.clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                        //Set combobox column width to combobox width(In some cases it exceeds the combo width)
                        int iSelectedValue = 0;
                        // A null selection becomes 0 here, and because 0 is not 109 it is assigned
                        // back directly.
                        iSelectedValue = Convert.ToInt32(valveSizeCombo.SelectedValue);
                        valveSizeCombo.DataSource = null;
                        valveSizeCombo.DataSource = allSizeTable.Copy();
                        allSizeTable.Dispose();
                        allSizeTable = null;
                        isPresent = false;
                        SetComboBoxPerUOM(ref valveSizeCombo, this.objAttributes.ValveSize, Convert.ToString(cboSizeUOM.SelectedValue));
                        if (iSelectedValue != 109)
                            valveSizeCombo.SelectedValue = iSelectedValue;
                        else
                            FindInCombo(ref valveSizeCombo, iSelectedValue);
                        valveSizeCombo.ColumnWidth = valveSizeCombo.Width;
                    }
                    isPresent = false;
                    valveSizeCombo = null;
                    valveSizeTable = null;
                }
            }
            // Restores the state saved at the start, whether or not cmb1Value was 5.
            IsDataLoading = bIsLoading.Value;
        }

        /// <summary> To populate data in ValveSize MetaAttribute ComboBox for DifferentialPressure</summary>
        /// <param name="dataTable">Data to be populated</param>
        /// <remarks></remarks>
        private void PopValveSize(ref DataTable dataTable)
        {
            // Same save-and-clear of IsDataLoading as in PopValveSize5500. When called during
            // loading, this method also sets bFortemp, which nothing here clears.
            bool? bIsLoading = null;
            if (IsDataLoading)
            {
                bIsLoading = true;
                IsDataLoading = false;
                bFortemp = true;
            }
            else
            {
                bIsLoading = false;
            }

            // The size combo is found by name: take the first column of the dsRef row whose
            // AttributeIDColName is the size attribute plus "ID", then add 1; for example, 6 gives
            // ComboBox7. Select(...)[0] needs that row to exist.
            int valveSizeId =
                Convert.ToInt32(
                    MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select(
                        "AttributeIDColName='" + this.objAttributes.ValveSize + "ID'")[0].ItemArray.GetValue(0)) +
                1;
            // Get ComboBox
            C1Combo valveSizeCombo = (C1Combo)this.pnlSelection.Controls.Find("ComboBox" + valveSizeId, true)[0];
            // Convert.ToInt32 gives 0 when nothing is selected. The value is saved before any
            // rebuild, so the FillSizingGrid checks below see the size the user had chosen.
            iPreviousValveSize = Convert.ToInt32(valveSizeCombo.SelectedValue);
            // Only cmb1Value 9 is handled. For other values the method still updates
            // iPreviousValveSize above, which PopValveSize5500 later reads.
            if (cmb1Value == 9)
            {
                // Control valve

                DataTable dtTemp = Classes.clsObjectClass.objCommon.FillDataTable(this.RatingQuery,
                                                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.
                                                                sInputConnString);



                int maxRating = 0;
                if (dataTable.Rows.Count != 0)
                {
                    for (byte i = 0; (i < dataTable.Rows.Count); i++)
                    {
                        maxRating = Convert.ToInt32(dataTable.Rows[i][this.objAttributes.Rating].ToString());
                        if (maxRating < 900)
                        {
                            // dont check other ratings.
                            break;
                        }
                    }
                    // As in PopValveSize5500, the loop stops at the first rating below 900, so one
                    // such rating anywhere selects this branch.
                    if (maxRating < 900)
                    {
                        var temp = ((DataTable)valveSizeCombo.DataSource).Copy();

                        for (byte i = 0; (i < temp.Rows.Count); i++)
                        {
                            int valveValue = Convert.ToInt32(temp.Rows[i][2].ToString());
                            // Any one of 111, 112 or 114 counts as present, so a list holding only
                            // 111 is not reloaded.
                            if (valveValue == 111 || valveValue == 112 || valveValue == 114)
                            {
                                isPresent = true;
                                break;
                            }
                        }
                        // Low ratings allow the guarded sizes, so the list is reloaded in full
                        // only when none of them is listed.
                        if (!isPresent)
                        {
                            //Model details for valve size
                            this.sql =
                                "SELECT ValveSize, ValveSizeMM, ValveSizeID FROM ValveSize_Ref WHERE ValveSizeID IN (SELECT AttrValueid FROM NondependentAttr " +
                                " WHERE AttributeID= 6 AND valvemodelid = 9) AND languageid= 1" +
                                "  ORDER BY Rank";
                            // Loads every size id linked to model 9 under attribute 6, language 1,
                            // in Rank order.
                            var allSizeTable = Classes.clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                            //Set combobox column width to combobox width(In some cases it exceeds the combo width)
                            int iSelectedValue = 0;
                            if (valveSizeCombo.SelectedValue != null)
                                iSelectedValue = Convert.ToInt32(valveSizeCombo.SelectedValue.ToString());

                            valveSizeCombo.DataSource = null;
                            valveSizeCombo.DataSource = allSizeTable.Copy();
                            allSizeTable.Clear();
                            allSizeTable.Dispose();
                            allSizeTable = null;
                            SetComboBoxPerUOM(ref valveSizeCombo, this.objAttributes.ValveSize, Convert.ToString(cboSizeUOM.SelectedValue));
                            // A previous size is looked up by value with a first-row fallback;
                            // otherwise the first row is selected.
                            if (iSelectedValue != 0)
                                FindInCombo(ref valveSizeCombo, iSelectedValue);
                            else
                                valveSizeCombo.SelectedIndex = 0;
                            valveSizeCombo.ColumnWidth = valveSizeCombo.Width;
                        }
                        valveSizeCombo = null;
                        temp.Clear();
                        temp.Dispose();
                        temp = null;
                        isPresent = false;
                    }
                    else
                    {
                        var temp = ((DataTable)valveSizeCombo.DataSource).Copy();
                        for (byte i = 0; (i < temp.Rows.Count); i++)
                        {
                            int valveValue = Convert.ToInt32(temp.Rows[i][2].ToString());
                            if (valveValue == 111 || valveValue == 112 || valveValue == 114)
                            {
                                isPresent = true;
                                break;
                            }
                        }
                        // When the size chosen before this call was one of the three,
                        // FillSizingGrid refills from the backup. This happens even if none of
                        // them is in the current list.
                        if (iPreviousValveSize == 111 || iPreviousValveSize == 112 || iPreviousValveSize == 114)
                        {
                            //before we load the combo again, we need to populate the previous value from the backup table.
                            FillSizingGrid();
                        }
                        if (isPresent)
                        {
                            // 2016 R2 #673 - Start - For some of the cases, the previous valve size is captured incorrectly. The below is the fix
                            // Model details for valve size
                            this.sql =
                               "SELECT ValveSize, ValveSizeMM, ValveSizeID FROM ValveSize_Ref WHERE ValveSizeID IN (SELECT AttrValueid FROM NondependentAttr " +
                               " WHERE AttributeID= 6 AND valvemodelid = 9) AND languageid= 1" +
                               "  AND ValveSizeID <> 111 " + " AND ValveSizeID <> 112 " + " AND ValveSizeID <> 114" + " ORDER BY Rank";
                            // Runs the same model-9 query with all three guarded sizes left out.
                            var allSizeTable = Classes.clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);


                            var iSelectedValue = 0;
                            //we have to retain the old value.
                            iSelectedValue = Convert.ToInt32(valveSizeCombo.SelectedValue);

                            valveSizeCombo.DataSource = null;
                            valveSizeCombo.DataSource = allSizeTable.Copy();

                            isPresent = false;
                            allSizeTable.Dispose();
                            allSizeTable = null;
                            //we have to retain the old value
                            SetComboBoxPerUOM(ref valveSizeCombo, this.objAttributes.ValveSize, Convert.ToString(cboSizeUOM.SelectedValue));

                            // A surviving size is reselected by value. A guarded one cannot be
                            // found in the new list, so FindInCombo selects the first row.
                            if (iSelectedValue != 111 && iSelectedValue != 112 && iSelectedValue != 114)
                                valveSizeCombo.SelectedValue = iSelectedValue;
                            else
                                FindInCombo(ref valveSizeCombo, iSelectedValue);

                            valveSizeCombo.ColumnWidth = valveSizeCombo.Width;
                            // 2016 R2 #673 - End
                            CheckToOtherPopulateCombo(6);
                            //Set Rating
                            int ratingId =
                                Convert.ToInt32(
                                    MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select(
                                        "AttributeIDColName='" + this.objAttributes.Rating + "ID'")[0].ItemArray.
                                        GetValue(0)) + 1;
                            // Get ComboBox
                            C1Combo ratingCombo = (C1Combo)this.pnlSelection.Controls.Find("ComboBox" + ratingId, true)[0];
                            // The rating combo's current table replaces the caller's dataTable,
                            // and the combo gets a copy with its first rating selected.
                            dataTable = dtTemp = (DataTable)ratingCombo.DataSource;
                            ratingCombo.DataSource = null;
                            ratingCombo.DataSource = dtTemp.Copy();
                            ratingCombo.SelectedIndex = 0;
                            ratingCombo.DisplayMember = this.objAttributes.Rating;
                            ratingCombo.DataMember = this.objAttributes.Rating;
                            ratingCombo.ValueMember = this.objAttributes.Rating + "ID";
                            ratingCombo.ColumnWidth = ratingCombo.Width;
                            valveSizeCombo.ColumnWidth = valveSizeCombo.Width;

                            dtTemp.Dispose();
                            dtTemp = null;
                            ratingCombo = null;
                        }
                        valveSizeCombo = null;
                        temp.Dispose();
                        temp = null;
                        isPresent = false;
                    }
                }
                else
                {
                    // With no ratings the guarded sizes are removed, scanning the combo's own
                    // table without a copy. Unlike the empty case in PopValveSize5500, this path
                    // also calls CheckToOtherPopulateCombo(6) and resets the rating combo.
                    var temp = (DataTable)valveSizeCombo.DataSource;
                    for (byte i = 0; (i < temp.Rows.Count); i++)
                    {
                        int valveValue = Convert.ToInt32(temp.Rows[i][2].ToString());
                        if (valveValue == 111 || valveValue == 112 || valveValue == 114)
                        {
                            isPresent = true;
                            break;
                        }
                    }
                    if (iPreviousValveSize == 111 || iPreviousValveSize == 112 || iPreviousValveSize == 114)
                    {
                        //before we load the combo again, we need to populate the previous value from the backup table.
                        FillSizingGrid();
                    }
                    if (isPresent)
                    {
                        //Model details for valve size
                        this.sql =
                             "SELECT ValveSize, ValveSizeMM, ValveSizeID FROM ValveSize_Ref WHERE ValveSizeID IN (SELECT AttrValueid FROM NondependentAttr  " +
                             " WHERE AttributeID= 6 AND valvemodelid = 9) AND languageid= 1" +
                             "  AND ValveSizeID <> 111 " + " AND ValveSizeID <> 112 " + " AND ValveSizeID <> 114" + " ORDER BY Rank";
                        var allSizeTable = Classes.clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                        var iSelectedValue = 0;
                        iSelectedValue = Convert.ToInt32(valveSizeCombo.SelectedValue);
                        valveSizeCombo.DataSource = null;
                        valveSizeCombo.DataSource = allSizeTable.Copy();
                        allSizeTable.Dispose();
                        allSizeTable = null;
                        isPresent = false;
                        SetComboBoxPerUOM(ref valveSizeCombo, this.objAttributes.ValveSize, Convert.ToString(cboSizeUOM.SelectedValue));

                        // A kept size is reselected by value, and a removed one falls back to the
                        // first row through FindInCombo.
                        if (iSelectedValue != 111 && iSelectedValue != 112 && iSelectedValue != 114)
                            valveSizeCombo.SelectedValue = iSelectedValue;
                        else
                            FindInCombo(ref valveSizeCombo, iSelectedValue);

                        valveSizeCombo.ColumnWidth = valveSizeCombo.Width;
                        CheckToOtherPopulateCombo(6);
                        //Set Rating
                        int ratingId =
                            Convert.ToInt32(
                                MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select(
                                    "AttributeIDColName='" + this.objAttributes.Rating + "ID'")[0].ItemArray.GetValue(
                                        0)) + 1;
                        // Get ComboBox
                        C1Combo ratingCombo = (C1Combo)this.pnlSelection.Controls.Find("ComboBox" + ratingId, true)[0];
                        // dataTable is replaced here too, so after the call the caller's reference
                        // points at the table the rating combo was bound to.
                        dataTable = dtTemp = (DataTable)ratingCombo.DataSource;
                        ratingCombo.DataSource = null;
                        ratingCombo.DataSource = dtTemp.Copy();
                        ratingCombo.SelectedIndex = 0;
                        ratingCombo.DisplayMember = this.objAttributes.Rating;
                        ratingCombo.DataMember = this.objAttributes.Rating;
                        ratingCombo.ValueMember = this.objAttributes.Rating + "ID";
                        ratingCombo.ColumnWidth = ratingCombo.Width;
                        valveSizeCombo.ColumnWidth = valveSizeCombo.Width;

                        dtTemp.Dispose();
                        dtTemp = null;
                        ratingCombo = null;
                    }
                    isPresent = false;
                    valveSizeCombo = null;
                    temp = null;
                }
            }
            // Restores the loading state saved at the start, for any model value.
            IsDataLoading = bIsLoading.Value;
        }
    }
}
