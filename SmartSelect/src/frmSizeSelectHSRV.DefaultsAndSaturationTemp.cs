/*
 * Keeps the HSRV sizing form's service-condition data and unit defaults in step with its controls.
 * The two InsertTxtValueToServiceCondition overloads write edited values into the first row of the
 * service-condition table in the shared line-item DataSet and raise the global
 * configuration-changed flag, but only after loading ends and the selection is initialized.
 * FillCombo loads a combo from an OLE DB query through the form's shared connection and scratch
 * table. SetDefaultFluidName and SetDefaultValue pick defaults from the fluid-type text.
 * GetSatTemp turns set plus atmospheric pressure into a saturation temperature, which
 * SatTempCalculation and TemperatureValidation use to fill and check the temperature boxes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using System.Data.OleDb;

using C1.Win.C1List;

using objDBFunc = MelvoLin;
using GV = MelvoLin.clsGlobalVariables;
using MelvoLin;

namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : Form
    {
        public void InsertTxtValueToServiceCondition(string value, String colname)
        {
            try
            {
                // Skipping writes while data is loading keeps control events raised by the load
                // from marking the configuration as changed.
                if (!IsDataLoading && iquaroDorSelectionInitialize)
                {
                    // The write happens only when the table exists, but the changed flag below is
                    // still set when it does not.
                    if (objDBFunc.clsAttributeInfo.dsLineItem.Tables.Contains(objDBFunc.clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition))
                    {
                        if (!string.IsNullOrEmpty(value))
                        {
                            objDBFunc.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0][colname] =Convert.ToDouble(value);
                        }
                        else
                        {
                            objDBFunc.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0][colname] = DBNull.Value;
                        }
                    }
                    // Raised for both the numeric and the empty branch.
                    objDBFunc.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "InsertTxtValueToServiceCondition", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "InsertTxtValueToServiceCondition");
            }
        }
        /// <summary>
        /// Boolean variant for check-box style columns. Unlike the string overload, it does not
        /// check that the table exists, so a missing table or row 0 ends in the catch block.
        /// </summary>
        public void InsertTxtValueToServiceCondition(bool value, String colname)
        {
            try
            {
                if (!IsDataLoading && iquaroDorSelectionInitialize)
                {
                    objDBFunc.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0][colname] = value;
                    objDBFunc.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "InsertTxtValueToServiceCondition", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "InsertTxtValueToServiceCondition");
            }
        }
        // This method is used to fill the combobox with values from table
        //========================================================================
        private void FillCombo(string Query, C1.Win.C1List.C1Combo cboUnit)
        {
            try
            {
                // The scratch table is reused across calls, so its old columns and rows are
                // removed before the next query's schema and data are filled in.
                dtCombo.Columns.Clear();
                dtCombo.Rows.Clear();
                dtCombo.Clear();

                // The connection is shared with other code, so it is opened only when closed. It
                // is closed again after a successful bind.
                if (objOleDbConnection.State == ConnectionState.Closed)
                {
                    objOleDbConnection.Open();
                }

                objOleDbDataAdapter = new OleDbDataAdapter(Query, this.objOleDbConnection);
                objOleDbDataAdapter.Fill(dtCombo);

                cboUnit.DataMode = DataModeEnum.Normal;
                cboUnit.ClearItems();
                cboUnit.ColumnHeaders = false;
                // The combo is bound to a copy so that the next FillCombo, which clears dtCombo,
                // does not empty lists that are already populated.
                cboUnit.DataSource = dtCombo.Copy();
                objOleDbConnection.Close();

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "FillCombo", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "FillCombo");
            }
        }
        //========================================================================
        //Event Handler 
        //=============================================================================      
        #region "Event Handler"

        //=============================================================================
        // Subroutine to set the default fluid name for a particular fluid type
        //=============================================================================
        public void SetDefaultFluidName()
        {
            // Any fluid type other than Gas or Liquid leaves the current fluid name unchanged.
            if (cboFluidType.Text == "Gas")
            {
                cboFluidName.SelectedValue = 2; // Default value for Gas - Air
            }
            else if (cboFluidType.Text == "Liquid")
            {
                cboFluidName.SelectedValue = GV.e_FluidName.Water; // Default value for Liquid - Water
            }
        }

        //========================================================================
        // sets default set values in controls
        //========================================================================
        public void SetDefaultValue()
        {
            try
            {
                // During a data load the stored units are kept rather than overwritten with
                // defaults.
                if (!IsDataLoading)
                {
                    // The sub-cooled Two-Phase case is tested before the general Two-Phase branch,
                    // so it gets gpm. Only the C.2.1 and C.2.2 types reach the three-combo lb/h
                    // branch. Other Two-Phase types keep their units.
                    if (cboFluidType.Text == "Gas" || cboFluidType.Text == "Steam")
                    {   
                        cboReqPFlowUOM.SelectedValue = "lb/h";
                    }
                    else if (cboFluidType.Text == "Liquid" || (cboFluidType.Text == "Two-Phase" && cboTwoPhaseType.Text=="Sub-cooled / Saturated Liquid (C.2.3)"))
                    {
                        cboReqPFlowUOM.SelectedValue = "gpm";
                    }
                    else if (cboFluidType.Text == "Two-Phase")
                    {
                        if (cboTwoPhaseType.Text == "Mass Flux from Direct Integration (C.2.1)" || cboTwoPhaseType.Text == "Flashing / Non-Flashing 2-Phase (C.2.2)")
                        {
                            cboReqPFlowUOM.SelectedValue = "lb/h";
                            cboReqPFlowUOM2.SelectedValue = "lb/h";
                            cboReqPFlowUOM3.SelectedValue = "lb/h";
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "SetDefaultValue", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "SetDefaultValue");
            }
        }
        /// <summary>
        /// Checks an entered relieving temperature, given in the relieving-temperature unit,
        /// against the saturation temperature rounded to 3 decimals. It returns false only in the
        /// two rejection cases. Other fluid types and any exception return true.
        /// </summary>
        public bool TemperatureValidation(string satSteam)
        {
            try
            {
                if (cboFluidType.Text.ToUpper() == "STEAM")
                {
                    // For example, a saturation value of 179.8843 rounds to 179.884, so an entry
                    // of 179.8 is below it. A checked saturated-steam box then replaces the entry
                    // and the method returns true. An unchecked box rejects the entry.
                    if (Convert.ToDouble(satSteam) < Math.Round(GetSatTemp(cboRelievUOM.SelectedValue.ToString()), 3))
                    {
                        if (chkSaturatedSteam.Checked)
                        {
                            txtRelievTemp.Text = Math.Round(GetSatTemp(cboRelievUOM.SelectedValue.ToString()), 3).ToString();
                        }
                        else
                        {
                            frmMsgBox.Show("Relieving Temperature cannot be less than Sat. Temperature.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);    
                            return false;    
                        }
                    }
                }
                else if (cboFluidType.Text.ToUpper() == "WATER")
                {
                    if (Convert.ToDouble(satSteam) > Math.Round(GetSatTemp(cboRelievUOM.SelectedValue.ToString()), 3))
                    {
                        frmMsgBox.Show("Relieving Temperature cannot be greater than Sat. Temperature.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);      
                        return false;
                    }
                   
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "TemperatureValidation", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "TemperatureValidation");
            }
            return true;
        }
        /// <summary>
        /// Fills the saturation temperature box and, as needed, the relieving temperature from the
        /// current set pressure. Nothing happens without a set pressure and a unit.
        /// </summary>
        public void SatTempCalculation()
        {
            try
            {
                if (txtSetPress.Text != "" && cboSetPUOM.SelectedValue != null)
                {
                    double dSetPressMPaa = objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA((Convert.ToDouble(txtSetPress.Text) + Convert.ToDouble(txtAtmPress.Text)), cboSetPUOM.SelectedValue.ToString()), "MPa a");
                    // This result is used only to test the -99999 failure value. GetSatTemp
                    // repeats the same pressure conversion and lookup for each unit it is asked
                    // for.
                    double dTemperature = GV.TBP(ref dSetPressMPaa);
                    if (dTemperature != -99999d)
                    {
                        txtSatSteam.Text = Math.Round(GetSatTemp(cboSatSteamUOM.SelectedValue.ToString()), 3).ToString();

                        // The relieving temperature is raised to saturation when the box is
                        // checked, or when the entered value is below the saturation value
                        // expressed in the relieving temperature unit.
                        if (chkSaturatedSteam.Checked || (txtRelievTemp.Text.Trim() != "" && Convert.ToDouble(txtRelievTemp.Text) < Math.Round(GetSatTemp(cboRelievUOM.SelectedValue.ToString()), 3)))
                        {
                            txtRelievTemp.Text = Math.Round(GetSatTemp(cboRelievUOM.SelectedValue.ToString()), 3).ToString();                            
                        }

                       
                    }
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "InitializeForm", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(ex, "frmFireSizing", "InitializeForm");
            }
        }
        /// <summary>
        /// Returns the saturation temperature at the absolute set pressure in the requested unit.
        /// It returns 0 when the set pressure is empty, when TBP returns -99999, or when an
        /// exception occurs, such as non-numeric atmospheric pressure or no set-pressure unit
        /// selected.
        /// </summary>
        public double GetSatTemp(String outUOM)
        {
            double dVal = 0;
            try
            {
                if (txtSetPress.Text != "")
                {
                    // The entered set pressure and the atmospheric pressure are added in the
                    // set-pressure unit. The sum is then converted through bar a into MPa a, the
                    // unit passed to TBP.
                    double dSetPressMPaa = objclsUnitsConversion.convertPressureFromBarA(objclsUnitsConversion.convertPressureToBarA((Convert.ToDouble(txtSetPress.Text) + Convert.ToDouble(txtAtmPress.Text)), cboSetPUOM.SelectedValue.ToString()), "MPa a");
                    double dTemperature = GV.TBP(ref dSetPressMPaa);
                    if (dTemperature != -99999d)
                    {
                        // TBP's result is treated as kelvin and converted to the caller's unit.
                        // The callers round it to 3 decimals.
                        dVal = objclsUnitsConversion.convertTemperatureFromDegK(dTemperature, outUOM);
                    }
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "GetSatTemp", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(ex, "frmSizeSelectHSRV", "GetSatTemp");
            }
            return dVal;
        }
        #endregion
    }
}
