/*
 * Turns size strings such as "1-1/2" or "3/4" into decimal strings, looks up unit values in
 * Units_S, and refills the actuator model combo together with cboActuatorModel_Sizing on the
 * sizing selection form for HOD and DLO choices. Each combo refill clears the control, binds a
 * fresh copy of the table while IsCallTextchange on the actuator form is raised, lowers the flag,
 * sets the display and value columns, and selects the first row, then repeats the same steps on
 * the sizing combo so both forms show the same list. GetUnitValue and popActModelNoForDLO share
 * the class fields sQuery and dt and query through FillDataTable on the input connection string.
 * Except ChangeSizeFormate, each method catches any exception and shows it in a message box tagged
 * with the method name, so callers get no exception.
 */
using C1.Win.C1List;
using MelvoLin;
using System;
using System.Data;
using System.Windows.Forms;

namespace SmartSelect.Classes
{
    internal partial class clsActuator
    {
        public string ChangeSizeFormate(string input)
        {
            string sSelection = null;
            if (input.Length > 0)
            {
                // Picks the dsLineItem table name from the product type: 101, or 102 with a
                // control valve, uses sSelection; plain 102 uses sDSHSelection.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101)
                {
                    sSelection = clsGlobalVariables.objclsGlobalVariables.sSelection;
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                {
                    sSelection = clsGlobalVariables.objclsGlobalVariables.sSelection;
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    sSelection = clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
                }
                // The UOM of the first row of that table decides the branch. Any value other than
                // "Metric" takes the inch branch.
                if (clsAttributeInfo.dsLineItem.Tables[sSelection].Rows[0]["UOM"].ToString() != "Metric")
                {
                    if (input.Contains("-"))
                    {
                        // Mixed number: the whole part comes before '-' and the fraction after it.
                        // For "1-1/2": val1 "1", a 1, b 2, so (1*2+1)/2 = 1.5 and the result is
                        // "1.5".
                        string val1_Inch = input.Substring(0, input.IndexOf('-'));
                        string val2_Inch = input.Substring(input.IndexOf('-') + 1, input.Length - input.IndexOf('-') - 1);
                        double a_Inch = Convert.ToDouble(val2_Inch.Substring(0, val2_Inch.IndexOf('/')));
                        double b_Inch = Convert.ToDouble(val2_Inch.Substring(val2_Inch.IndexOf('/') + 1, val2_Inch.Length - val2_Inch.IndexOf('/') - 1));
                        return Convert.ToString(((Convert.ToDouble(val1_Inch) * b_Inch) + a_Inch) / b_Inch);
                    }
                    else if (input.Contains("/"))
                    {
                        // Plain fraction: "3/4" gives 3/4 = 0.75. Input with neither '-' nor '/'
                        // is returned as it stands, including any trailing quote.
                        double a_Inch = Convert.ToDouble(input.Substring(0, input.IndexOf('/')));
                        double b_Inch = Convert.ToDouble(input.Substring(input.IndexOf('/') + 1, input.Length - input.IndexOf('/') - 1));
                        return Convert.ToString(a_Inch / b_Inch);
                    }
                    else
                        return input;
                }
                else
                {
                    // Only the metric branch handles a double quote. It drops the final character,
                    // so "2\"" becomes "2". This check runs before the '-' and '/' checks, so a
                    // quoted fraction is not converted.
                    if (input.Contains("\""))
                        return input.Substring(0, input.Length - 1);
                    else if (input.Contains("-"))
                    {
                        // Same mixed-number arithmetic as the inch branch: "2-3/4" gives (2*4+3)/4
                        // = 2.75.
                        string val1 = input.Substring(0, input.IndexOf('-'));
                        string val2 = input.Substring(input.IndexOf('-') + 1, input.Length - input.IndexOf('-') - 1);
                        double a = Convert.ToDouble(val2.Substring(0, val2.IndexOf('/')));
                        double b = Convert.ToDouble(val2.Substring(val2.IndexOf('/') + 1, val2.Length - val2.IndexOf('/') - 1));
                        return Convert.ToString(((Convert.ToDouble(val1) * b) + a) / b);
                    }
                    else if (input.Contains("/"))
                    {
                        double a = Convert.ToDouble(input.Substring(0, input.IndexOf('/')));
                        double b = Convert.ToDouble(input.Substring(input.IndexOf('/') + 1, input.Length - input.IndexOf('/') - 1));
                        return Convert.ToString(a / b);
                    }
                    else
                        return input.Substring(0, input.Length);
                }
            }
            return input;
        }

        //This function is used to get the unit value from the corresponding unit display

        public string GetUnitValue(string sUnitDispValue)
        {
            // Stays empty when no row matches or the query throws, so callers get "" rather than
            // null.
            string sUnitVal = "";

            try
            {
                sQuery = "";
                // Single quotes are doubled so the display text stays inside the SQL literal. A
                // null argument is searched as an empty string.
                sQuery = "SELECT UnitsValue From Units_S WHERE UnitsDisplay = '" + (sUnitDispValue ?? "").Replace("'", "''") + "'";
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first matching row is used when several share the same display
                    // text.
                    sUnitVal = dt.Rows[0]["UnitsValue"].ToString();
                }
                // The table is disposed after reading, but the shared dt field still refers to it
                // afterwards.
                if (dt != null) { dt.Dispose(); }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " GetUnitValue", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sUnitVal;

        }

        //This function is used to Masterise the HOD model string with HOD in which HOD is added to the modelname if not available in it and it is not given precendece if available while in GUI.

        public void PopModelOnHOD(ref C1Combo cmbBox, string sHODText, int iVolModID)
        {
            // Takes the rows the combo is already bound to and adds a " HOD" suffix to each model
            // name. It rebinds the list to this combo and to the sizing combo. Nothing happens
            // when the combo has no DataTable source or the source has no rows.
            try
            {
                string strModel = "";
                DataTable dtModelsNonHOD = new DataTable();
                DataTable dt2 = new DataTable();
                // The inner check confines this block to iVolModID other than 1 with "Yes". The
                // iVolModID 1 case is handled by the block further down, which uses the AeroFlow
                // column.
                if ((!(iVolModID == 1) && sHODText == "Yes") || (iVolModID == 1 && sHODText != "None"))
                {
                    if (!(iVolModID == 1))
                    {
                        // Casts DataSource to DataTable, so the combo must have been bound to a
                        // DataTable before the call.
                        if (!(((DataTable)cmbBox.DataSource) == null) && !(((DataTable)cmbBox.DataSource).Rows.Count <= 0))
                        {
                            dtModelsNonHOD = ((DataTable)cmbBox.DataSource);
                            // Copy followed by Clear gives an empty table with the same columns,
                            // so the new rows fit the original schema.
                            dt2 = dtModelsNonHOD.Copy();
                            dt2.Clear();
                            foreach (DataRow drTemp in dtModelsNonHOD.Rows)
                            {
                                DataRow drNew = dt2.NewRow();
                                string strActModel = drTemp["ActModel"].ToString();
                                // Adds the suffix only when "HOD" is missing, so repeated calls do
                                // not stack it: "XYZ" becomes "XYZ HOD" and stays so. Only
                                // ActModel and ActModelId are copied; other columns in the new
                                // rows stay unset.
                                if (!strActModel.Contains("HOD"))
                                {
                                    strActModel = strActModel + " HOD";
                                }
                                drNew["ActModel"] = strActModel;
                                drNew["ActModelId"] = drTemp["ActModelId"].ToString();

                                dt2.Rows.Add(drNew);
                            }

                            if (!(dt2 == null) && !(dt2.Rows.Count <= 0))
                            {
                                cmbBox.Enabled = true;
                                cmbBox.ClearItems();
                                cmbBox.Text = "";
                                // The old source is removed before rebinding so the new table
                                // replaces it completely.
                                cmbBox.DataSource = null;
                                cmbBox.EditorBackColor = System.Drawing.Color.White;
                                // The flag is true only while DataSource is assigned and false
                                // again right after. Each combo gets its own Copy, so the two
                                // forms never share one table.
                                clsObjectClass.objfrmActuator.IsCallTextchange = true;
                                cmbBox.DataSource = dt2.Copy();
                                clsObjectClass.objfrmActuator.IsCallTextchange = false;
                                cmbBox.DisplayMember = "ActModel";
                                cmbBox.ValueMember = "ActModelId";
                                cmbBox.ColumnHeaders = false;
                                clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.Enabled = true;
                                clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ClearItems();
                                clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.Text = "";
                                clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.DataSource = null;
                                clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.EditorBackColor = System.Drawing.Color.White;
                                clsObjectClass.objfrmActuator.IsCallTextchange = true;
                                clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.DataSource = dt2.Copy();
                                clsObjectClass.objfrmActuator.IsCallTextchange = false;
                                clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.DisplayMember = "ActModel";
                                clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ValueMember = "ActModelId";
                                clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ColumnHeaders = false;
                                // && binds before ||. The first row is selected when the list has
                                // rows and the index is not 0, or when there is exactly one row
                                // and the sizing combo text is empty.
                                if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0 || cmbBox.ListCount == 1 && clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.Text == "")
                                {
                                    cmbBox.SelectedIndex = 0;
                                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedIndex = 0;
                                }
                                // Sets the column to the control width and stretches the right
                                // column, so the single visible column fills each dropdown.
                                cmbBox.ColumnWidth = cmbBox.Width;
                                cmbBox.ExtendRightColumn = true;
                                clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ColumnWidth = cmbBox.Width;
                                clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ExtendRightColumn = true;
                            }
                            else
                            {
                                DisableCombo(ref cmbBox);
                                DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing);
                            }
                        }
                    }
                }
                // iVolModID 1 takes model names from ActModelAeroFlow instead of ActModel, and any
                // sHODText except "None" applies the suffix.
                if (iVolModID == 1 && sHODText != "None")
                {
                    if (!(((DataTable)cmbBox.DataSource) == null) && !(((DataTable)cmbBox.DataSource).Rows.Count <= 0))
                    {
                        dtModelsNonHOD = ((DataTable)cmbBox.DataSource);
                        dt2 = dtModelsNonHOD.Copy();
                        dt2.Clear();
                        foreach (DataRow drTemp in dtModelsNonHOD.Rows)
                        {
                            DataRow drNew = dt2.NewRow();
                            // Same suffix rule as above, applied to the AeroFlow name column.
                            strModel = drTemp["ActModelAeroFlow"].ToString();
                            if (!strModel.Contains("HOD"))
                            {
                                strModel = strModel + " HOD";
                            }
                            drNew["ActModelAeroFlow"] = strModel;
                            drNew["ActModelId"] = drTemp["ActModelId"].ToString();

                            dt2.Rows.Add(drNew);
                        }

                        if (dt2 == null || dt2.Rows.Count <= 0)
                        {
                            DisableCombo(ref cmbBox);
                            DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing);
                        }
                        else
                        {
                            cmbBox.Enabled = true;
                            cmbBox.ClearItems();
                            cmbBox.Text = "";
                            cmbBox.DataSource = null;
                            cmbBox.EditorBackColor = System.Drawing.Color.White;
                            clsObjectClass.objfrmActuator.IsCallTextchange = true;
                            cmbBox.DataSource = dt2.Copy();
                            clsObjectClass.objfrmActuator.IsCallTextchange = false;
                            // Both combos display ActModelAeroFlow here, matching the column that
                            // was rewritten.
                            cmbBox.DisplayMember = "ActModelAeroFlow";
                            cmbBox.ValueMember = "ActModelId";
                            cmbBox.ColumnHeaders = false;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.Enabled = true;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ClearItems();
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.Text = "";
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.DataSource = null;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.EditorBackColor = System.Drawing.Color.White;
                            clsObjectClass.objfrmActuator.IsCallTextchange = true;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.DataSource = dt2.Copy();
                            clsObjectClass.objfrmActuator.IsCallTextchange = false;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.DisplayMember = "ActModelAeroFlow";
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ValueMember = "ActModelId";
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ColumnHeaders = false;
                            // Unlike the non-AeroFlow path, the first row is selected whenever the
                            // index is not already 0, regardless of the sizing combo text.
                            if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                            {
                                cmbBox.SelectedIndex = 0;
                                clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedIndex = 0;
                            }
                            // Brings the sizing combo to the same index as the actuator combo, in
                            // case the earlier selection left them different.
                            if (cmbBox.SelectedIndex != clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedIndex)
                                clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedIndex = cmbBox.SelectedIndex;
                            cmbBox.ColumnWidth = cmbBox.Width;
                            cmbBox.ExtendRightColumn = true;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ColumnWidth = cmbBox.Width;
                            clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ExtendRightColumn = true;
                        }
                    }
                }
                // Disposes both the table taken from the combo and the working copy. The combos
                // keep the separate copies bound above.
                if (dtModelsNonHOD != null) { dtModelsNonHOD.Dispose(); }
                if (dt2 != null) { dt2.Dispose(); }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " PopModelOnHOD", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        //This function is used to popuate the corresponding DLO model of the selected model.

        public void popActModelNoForDLO(ref C1Combo cmbBox, string sSelModelId)
        {
            // Finds the DLO model tied to the selected model and binds that single lookup result
            // to both combos.
            try
            {
                sQuery = "";
                string modelID = "";
                // Only ids "5" and "6" have a mapped DLO id: 5 maps to 7 and 6 maps to 8. Any
                // other id leaves modelID empty in the query.
                if (sSelModelId.Equals("5"))
                {
                    modelID = "7";
                }
                else if (sSelModelId.Equals("6"))
                {
                    modelID = "8";
                }
                sQuery = "SELECT ActModel,ActModelId FROM ActModel_Ref " +
                      "  WHERE ActModelId = " + modelID;
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                // When no model comes back, both combos are deselected and disabled instead of
                // being left with the old list.
                if (dt == null || dt.Rows.Count <= 0)
                {
                    cmbBox.SelectedIndex = -1;
                    DisableCombo(ref cmbBox);
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedIndex = -1;
                    DisableCombo(ref clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing);
                }
                else
                {
                    cmbBox.Enabled = true;
                    cmbBox.ClearItems();
                    cmbBox.Text = "";
                    cmbBox.DataSource = null;
                    cmbBox.EditorBackColor = System.Drawing.Color.White;
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    // Each combo gets its own copy of the query result, so disposing dt afterwards
                    // leaves the bound lists intact.
                    cmbBox.DataSource = dt.Copy();
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;
                    cmbBox.DisplayMember = "ActModel";
                    cmbBox.ValueMember = "ActModelId";
                    cmbBox.ColumnHeaders = false;
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.Enabled = true;
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ClearItems();
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.Text = "";
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.DataSource = null;
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.EditorBackColor = System.Drawing.Color.White;
                    clsObjectClass.objfrmActuator.IsCallTextchange = true;
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.DataSource = dt.Copy();
                    clsObjectClass.objfrmActuator.IsCallTextchange = false;
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.DisplayMember = "ActModel";
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ValueMember = "ActModelId";
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ColumnHeaders = false;
                    // The first row is selected so the DLO model shows right away on both forms.
                    if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                    {
                        cmbBox.SelectedIndex = 0;
                        clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.SelectedIndex = 0;
                    }
                    cmbBox.ColumnWidth = cmbBox.Width;
                    cmbBox.ExtendRightColumn = true;
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ColumnWidth = cmbBox.Width;
                    clsObjectClass.objfrmSizingSelection.cboActuatorModel_Sizing.ExtendRightColumn = true;
                }
                // Disposes the shared dt field once both combos have been bound to their copies.
                if (dt != null) { dt.Dispose(); }
            }
            catch (Exception ex)
            {
                // The message is tagged "popActModelNo", not the full method name.
                frmMsgBox.Show(ex.Message + " popActModelNo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

    }
}
