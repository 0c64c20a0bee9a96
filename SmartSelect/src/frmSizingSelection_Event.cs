/*
 * Converts the values already typed on the sizing form when the user switches pressure, flow rate
 * or temperature units, and saves the chosen units as service-condition attributes. It also
 * switches the form's inputs on or off and rebuilds the five-column sizing grid. Each converter
 * reads a "previous unit" field (stroldPressureUnit, strOldcboFlowUnit, TemperatureUnit) as the
 * source unit and the current combo selection as the target. The pressure and temperature handlers
 * overwrite that field with the new unit only after every box is converted, so later changes start
 * from the right unit. Values pass through a base unit (bar absolute, kelvin or kg/h) using
 * objUnitconv.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MelvoLin;
using C1.Win.C1TrueDBGrid;
using System.Drawing.Imaging;
using C1.Win.C1Input;
using C1.Win.C1List;
using QuaroDor;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;

namespace SmartSelect
{
    public partial class frmSizingSelection : System.Windows.Forms.Form
    {
        /// <summary>
        /// Saves four unit attributes (vapour pressure, outlet pressure, pressure drop and total
        /// flow rate) and sets G_bIsConfigurationChanged after each save. When a previous pressure
        /// unit is known, it then converts every pressure box into the newly selected unit. Any
        /// exception goes to clsException.catchErr, so conversion stops at the failing box and the
        /// boxes before it stay converted.
        /// </summary>
        private void InletPressureUnit_Change()
        {
            try
            {
                // The pressure label is updated only when a unit is actually selected; with no
                // selection nothing else in this method runs.
                if (this.cboInletPressureUnit.SelectedValue != null)
                    this.lblPressureUOM.Text = this.cboInletPressureUnit.SelectedValue.ToString();

                if (this.cboInletPressureUnit.SelectedValue != null)
                {
                    this.lblvapourPressureunit.Text = this.cboInletPressureUnit.SelectedValue.ToString();

                    // sServiceConditions is one shared array reused for every save, so all four
                    // slots are refilled before each SaveFormData call: slot 0 holds the attribute
                    // name, slot 1 the value, then "false" and "".
                    this.GetParentNode();
                    sServiceConditions[0] = "VapourPressUOM";
                    if ((cboFlowRateUnit.SelectedText != null))
                        sServiceConditions[1] = this.lblvapourPressureunit.Text;
                    else
                        sServiceConditions[1] = "0";
                    sServiceConditions[2] = "false";
                    sServiceConditions[3] = "";
                    // The array goes by ref together with the global sServiceCondition, and the
                    // configuration-changed flag is raised after each of the four saves.
                    clsAttributeInfo.objAttributeInfo.SaveFormData(ref sServiceConditions, clsGlobalVariables.objclsGlobalVariables.sServiceCondition);
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                    this.lblOutletPressUOM.Text = this.cboInletPressureUnit.SelectedValue.ToString();
                    this.GetParentNode();
                    sServiceConditions[0] = "OutletPressUOM";
                    if ((cboFlowRateUnit.SelectedText != null))
                        sServiceConditions[1] = this.lblOutletPressUOM.Text;
                    else
                        sServiceConditions[1] = "0";
                    sServiceConditions[2] = "false";
                    sServiceConditions[3] = "";
                    clsAttributeInfo.objAttributeInfo.SaveFormData(ref sServiceConditions, clsGlobalVariables.objclsGlobalVariables.sServiceCondition);
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                    // DifferentialPressureUnit runs before lblDiffPressureUOM is read, so the
                    // saved pressure-drop unit is whatever that call leaves in the label. Saving
                    // first would store the label's earlier text.
                    this.DifferentialPressureUnit();
                    this.GetParentNode();
                    sServiceConditions[0] = "PressDropUOM";
                    if ((cboFlowRateUnit.SelectedText != null))
                        sServiceConditions[1] = this.lblDiffPressureUOM.Text;
                    else
                        sServiceConditions[1] = "0";
                    sServiceConditions[2] = "false";
                    sServiceConditions[3] = "";
                    clsAttributeInfo.objAttributeInfo.SaveFormData(ref sServiceConditions, clsGlobalVariables.objclsGlobalVariables.sServiceCondition);
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    //total flow rate
                    this.GetParentNode();
                    // The total flow rate unit comes from its own combo. If that combo has no
                    // selection, "0" is saved instead.
                    sServiceConditions[0] = "FlowRateTotalUOM";
                    if ((cboFlowRateUnit.SelectedText != null))
                    {
                        if (this.cboTotalFlowRateUOM.SelectedValue != null)
                            sServiceConditions[1] = this.cboTotalFlowRateUOM.SelectedValue.ToString();
                        else
                            sServiceConditions[1] = "0";
                    }
                    else
                        sServiceConditions[1] = "0";

                    sServiceConditions[2] = "false";
                    sServiceConditions[3] = "";
                    clsAttributeInfo.objAttributeInfo.SaveFormData(ref sServiceConditions, clsGlobalVariables.objclsGlobalVariables.sServiceCondition);
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                    // Conversion happens only when a previous pressure unit is recorded. The
                    // assignment that records the new unit is inside this block, so an empty
                    // stroldPressureUnit leaves all values and the stored unit unchanged.
                    if (stroldPressureUnit != string.Empty)
                    {
                        double dPressValue;
                        // Rows 1 to 5 match controls ending in 1 to 5 and arrServicePara index
                        // iRow - 1.
                        for (byte iRow = 1; iRow <= 5; iRow++)
                        {
                            // Boxes are found by name in pnlServiceCondition. The order matters:
                            // index 0 (inlet), 1 (outlet) and 4 (choked drop) are used again after
                            // the loop.
                            TextBox[] arr = new TextBox[] { this.pnlServiceCondition.Controls["txtInletPressure" + iRow.ToString()] as TextBox 
                                                          , this.pnlServiceCondition.Controls["txtOutletPressure" + iRow.ToString()] as TextBox 
                                                          , this.pnlServiceCondition.Controls["txtVapourPressure" + iRow.ToString()] as TextBox
                                                          , this.pnlServiceCondition.Controls["txtPressureDrop" + iRow.ToString()] as TextBox  
                                                          , this.pnlServiceCondition.Controls["txtchokedrop" + iRow.ToString()] as TextBox 
                                                          };
                            int count = 0;
                            foreach (TextBox txt in arr)
                            {
                                if (txt.Text != string.Empty)
                                {
                                    count++;
                                    // Each value converts in two steps, old unit to bar absolute
                                    // and then bar absolute to the new unit, and is rounded to two
                                    // decimals. For example, a converted 1.23456 is shown as 1.23.
                                    dPressValue = Math.Round(this.objUnitconv.convertPressureFromBarA(this.objUnitconv.convertPressureToBarA(Convert.ToDouble(txt.Text), stroldPressureUnit), this.cboInletPressureUnit.SelectedValue.ToString()), 2);
                                    if (double.IsInfinity(dPressValue) && double.IsNaN(dPressValue) && Convert.ToInt16(this.cboFluidType.SelectedValue) == 3)
                                    {
                                        if (txt.Name.Contains("txtCriticalPressure") || txt.Name.Contains("txtVapourPressure"))
                                            dPressValue = Convert.ToDouble(this.pnlServiceCondition.Controls[txt.Name].Text);
                                    }
                                    // The converted vapour pressure is also written into
                                    // arrServicePara[0, row, 0], but only when that row's
                                    // companion slot [0, row, 1] holds -1.
                                    if (txt.Name.Contains("txtVapourPressure") && this.arrServicePara[0, iRow - 1, 1] == -1)
                                        this.arrServicePara[0, iRow - 1, 0] = Math.Round(dPressValue, 2);

                                    // For fluid type 2 the vapour pressure box keeps its text,
                                    // although its value can still have been copied into
                                    // arrServicePara above. Every other non-empty box gets the
                                    // rounded converted value.
                                    if ((Convert.ToInt16(this.cboFluidType.SelectedValue) != 2) || !(txt.Name.Contains("txtCriticalPressure") || txt.Name.Contains("txtVapourPressure")))
                                    {
                                        if (count != 6)
                                            txt.Text = Convert.ToString(Math.Round(dPressValue, 2));
                                        else
                                        {
                                            txt.Text = "";
                                            txt.BackColor = Color.Gainsboro;
                                        }
                                    }
                                }
                            }
                            // Once the row is converted, a row with both inlet and outlet filled
                            // has its choked drop box replaced by inlet minus outlet in the new
                            // unit (10.50 - 4.25 gives "6.25"). CalculateDP then recomputes that
                            // row.
                            if ((arr[0].Text != string.Empty) && (arr[1].Text != string.Empty))
                            {
                                arr[4].Text = Convert.ToString(Convert.ToDouble(arr[0].Text) - Convert.ToDouble(arr[1].Text));
                                this.CalculateDP(iRow);
                            }
                        }//End Of Row
                        //ShuttOff
                        if (txtShuttOffPress.Text != string.Empty && txtShuttOffPress.Text != "-" && Convert.ToDouble(txtShuttOffPress.Text) != 0)
                        {
                            dPressValue = Math.Round(this.objUnitconv.convertPressureFromBarA(this.objUnitconv.convertPressureToBarA(Convert.ToDouble(txtShuttOffPress.Text), stroldPressureUnit), this.cboInletPressureUnit.SelectedValue.ToString()), 2);
                            if (double.IsInfinity(dPressValue) && double.IsNaN(dPressValue))
                            {
                                dPressValue = Convert.ToDouble(txtShuttOffPress.Text);
                            }
                            this.txtShuttOffPress.Text = dPressValue.ToString();
                        }
                        if (this.txtMaxDesignPressure.Text != string.Empty && this.txtMaxDesignPressure.Text != "-" && Convert.ToDouble(this.txtMaxDesignPressure.Text) != 0)
                        {
                            dPressValue = Math.Round(this.objUnitconv.convertPressureFromBarA(this.objUnitconv.convertPressureToBarA(Convert.ToDouble(this.txtMaxDesignPressure.Text), stroldPressureUnit), this.cboInletPressureUnit.SelectedValue.ToString()), 2);
                            if (double.IsInfinity(dPressValue) && double.IsNaN(dPressValue))
                            {
                                dPressValue = Convert.ToDouble(this.txtMaxDesignPressure.Text);
                            }
                            this.txtMaxDesignPressure.Text = dPressValue.ToString();
                        }
                        if (this.txtCriticalPressure.Text != string.Empty && this.txtCriticalPressure.Text != "-" && Convert.ToDouble(this.txtCriticalPressure.Text) != 0)
                        {
                            dPressValue = Math.Round(this.objUnitconv.convertPressureFromBarA(this.objUnitconv.convertPressureToBarA(Convert.ToDouble(this.txtCriticalPressure.Text), stroldPressureUnit), this.cboInletPressureUnit.SelectedValue.ToString()), 2);
                            if (double.IsInfinity(dPressValue) && double.IsNaN(dPressValue))
                            {
                                dPressValue = Convert.ToDouble(this.txtMaxDesignPressure.Text);
                            }
                            this.txtCriticalPressure.Text = dPressValue.ToString();
                        }//End Of ShuttOff                   

                        // The new unit becomes the source for the next change. It must come after
                        // all conversions above, because they read stroldPressureUnit as the old
                        // unit.
                        stroldPressureUnit = this.cboInletPressureUnit.SelectedValue.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }
        }
        /// <summary>
        /// Turns the unit combos, pipe combos, service-condition rows, density, design and pipe
        /// boxes on or off together. Product type 102 works differently: the outlet/pressure-drop
        /// radio buttons are disabled, outlet pressure boxes are always enabled, and the vapour,
        /// critical pressure, viscosity and liquid GF boxes are greyed and disabled whatever
        /// bIsEnabled is.
        /// </summary>
        internal void disableCVControls(bool bIsEnabled)
        {
            //combox
            cboSizeUOM.Enabled = bIsEnabled;
            cboFluidType.Enabled = bIsEnabled;
            cboFluidName.Enabled = bIsEnabled;
            cboFlowRateUnit.Enabled = bIsEnabled;
            cboInletPressureUnit.Enabled = bIsEnabled;
            cboTempUnit.Enabled = bIsEnabled;

            cboPipeInSize.Enabled = bIsEnabled;
            cboPipeOutSize.Enabled = bIsEnabled;
            cboPipeInSch.Enabled = bIsEnabled;
            cboPipeOutSch.Enabled = bIsEnabled;
            cboPipeInsulation.Enabled = bIsEnabled;

            //Service condition
            for (byte iRow = 1; iRow <= 5; iRow++)
            {
                string StrVal = iRow.ToString();
                this.pnlServiceCondition.Controls["txtFlowrate" + StrVal].Enabled = bIsEnabled;
                this.pnlServiceCondition.Controls["txtInletPressure" + StrVal].Enabled = bIsEnabled;
                // The product type check sits inside the row loop, so the radio buttons and
                // cboBrand are set again on each of the five passes, always to the same value.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 102)
                {
                    // For product types other than 102, each outlet and pressure drop box follows
                    // its radio button rather than bIsEnabled. The box whose radio button is
                    // checked stays editable even when the rest of the form is disabled.
                    this.pnlServiceCondition.Controls["txtOutletPressure" + StrVal].Enabled = this.rbOutletPressure.Checked ? true : false;
                    this.pnlServiceCondition.Controls["txtPressureDrop" + StrVal].Enabled = this.rbPressureDrop.Checked ? true : false;
                    this.rbOutletPressure.Enabled = true;
                    this.rbPressureDrop.Enabled = true;
                    this.cboBrand.Enabled = bIsEnabled;
                }
                else
                {
                    this.rbOutletPressure.Enabled = false;
                    this.rbPressureDrop.Enabled = false;
                    this.pnlServiceCondition.Controls["txtOutletPressure" + StrVal].Enabled = true;
                    this.pnlServiceCondition.Controls["txtPressureDrop" + StrVal].Enabled = bIsEnabled;
                    this.cboBrand.Enabled = bIsEnabled;
                }
                this.pnlServiceCondition.Controls["txtTemperature" + StrVal].Enabled = bIsEnabled;
                // copy store and copy all button 
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
                {
                    // Row 5 maps to cmdCopyService1, so the rows touch buttons 1, 2, 3, 4, 1 and
                    // no cmdCopyService5 is looked up.
                    this.pnlServiceCondition.Controls["cmdCopyService" + (StrVal == "5" ? "1" : StrVal)].Enabled = bIsEnabled;
                }

            }
            //btn
            cmdClearServiceCond.Enabled = bIsEnabled;
            // Only product types 102, 101 and 108 change the calculation type combo. For them
            // chkNoServiceConditions is shown or hidden (Visible) rather than enabled.
            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
            {
                cboCalculationType.Enabled = bIsEnabled;
                chkNoServiceConditions.Visible = bIsEnabled;
            }


            //Unit
            cboViscosityUOM.Enabled = bIsEnabled;
            //Norm and max Density
            this.txtMax.Enabled = bIsEnabled;
            this.txtNormal.Enabled = bIsEnabled;
            this.txtMin.Enabled = bIsEnabled;
            this.txtOther.Enabled = bIsEnabled;
            this.txtShutOff.Enabled = bIsEnabled;
            //Design Condition            
            this.txtShuttOffPress.Enabled = bIsEnabled;
            this.txtMaxDesignPressure.Enabled = bIsEnabled;
            this.txtShuttOffTemp.Enabled = bIsEnabled;
            this.txtMaxTemperature.Enabled = bIsEnabled;
            this.txtPipeInOD.Enabled = bIsEnabled;
            this.txtPipeInWall.Enabled = bIsEnabled;
            this.txtPipeOutOD.Enabled = bIsEnabled;
            this.txtPipeOutWall.Enabled = bIsEnabled;
            this.txtDescription.Enabled = bIsEnabled;
            // For product type 102 these per-row boxes are greyed and disabled on every call.
            // Nothing here enables them again when bIsEnabled is true.
            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
            {
                this.txtVapourPressure1.BackColor = Color.Gainsboro;
                this.txtVapourPressure2.BackColor = Color.Gainsboro;
                this.txtVapourPressure3.BackColor = Color.Gainsboro;
                this.txtVapourPressure4.BackColor = Color.Gainsboro;
                this.txtVapourPressure5.BackColor = Color.Gainsboro;
                this.txtVapourPressure1.Enabled = false;
                this.txtVapourPressure2.Enabled = false;
                this.txtVapourPressure3.Enabled = false;
                this.txtVapourPressure4.Enabled = false;
                this.txtVapourPressure5.Enabled = false;
                this.txtCriticalPressure1.BackColor = Color.Gainsboro;
                this.txtCriticalPressure2.BackColor = Color.Gainsboro;
                this.txtCriticalPressure3.BackColor = Color.Gainsboro;
                this.txtCriticalPressure4.BackColor = Color.Gainsboro;
                this.txtCriticalPressure5.BackColor = Color.Gainsboro;
                this.txtCriticalPressure1.Enabled = false;
                this.txtCriticalPressure2.Enabled = false;
                this.txtCriticalPressure3.Enabled = false;
                this.txtCriticalPressure4.Enabled = false;
                this.txtCriticalPressure5.Enabled = false;
                this.txtViscosity1.BackColor = Color.Gainsboro;
                this.txtViscosity2.BackColor = Color.Gainsboro;
                this.txtViscosity3.BackColor = Color.Gainsboro;
                this.txtViscosity4.BackColor = Color.Gainsboro;
                this.txtViscosity5.BackColor = Color.Gainsboro;
                this.txtViscosity1.Enabled = false;
                this.txtViscosity2.Enabled = false;
                this.txtViscosity3.Enabled = false;
                this.txtViscosity4.Enabled = false;
                this.txtViscosity5.Enabled = false;
                this.txtLiquidGF1.BackColor = Color.Gainsboro;
                this.txtLiquidGF2.BackColor = Color.Gainsboro;
                this.txtLiquidGF3.BackColor = Color.Gainsboro;
                this.txtLiquidGF4.BackColor = Color.Gainsboro;
                this.txtLiquidGF5.BackColor = Color.Gainsboro;
                this.txtLiquidGF1.Enabled = false;
                this.txtLiquidGF2.Enabled = false;
                this.txtLiquidGF3.Enabled = false;
                this.txtLiquidGF4.Enabled = false;
                this.txtLiquidGF5.Enabled = false;
            }
        }
        /// <summary>
        /// Rebuilds grdSizing only when service conditions are entered or chkNoServiceConditions is
        /// checked. If an orifice is applied and bFortemp is false, the orifice data for the
        /// current line is deleted and the method returns early, so that call neither rebuilds the
        /// grid nor sets bisComboChangedForSW. Otherwise it restyles btnCalculate and binds a
        /// ten-row table whose first row comes from strarrGridvalues.
        /// </summary>
        public void FillSizingGrid()
        {
            try
            {
                if (IsServiceConditionEntered() || this.chkNoServiceConditions.Checked)
                {
                    if ((clsGlobalVariables.objclsGlobalVariables.bOrificeApplied) && (!bFortemp))
                    {//To delete the orifice if already created
                        // The orifice form is created on demand before DeleteOrificeData is called
                        // on it.
                        if (clsObjectClass.objfrmOrifice == null)
                            clsObjectClass.frmOrifice_Instance();
                        clsObjectClass.objfrmOrifice.DeleteOrificeData(ref clsGlobalVariables.objclsGlobalVariables.G_iLineID, clsGlobalVariables.objclsGlobalVariables.sParenNode);
                        this.lblIsOrificeApplied.Visible = false;
                        this.pbOrifice.Visible = false;
                        this.pnlOrificeImgBorder.Visible = false;
                        return;
                    }

                    // With isCalculate set and service conditions required, the button shows the
                    // red recalculate text and mnuEngDetails is disabled. Otherwise the button
                    // gets the plain calculate text and the global visual style. Both texts are
                    // formatted with the culture info and sCultureSymbol.
                    if (isCalculate && !this.chkNoServiceConditions.Checked)
                    {
                        btnCalculate.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resReCalc, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        btnCalculate.VisualStyle = C1.Win.C1Input.VisualStyle.System;
                        btnCalculate.UseVisualStyleBackColor = false;
                        btnCalculate.BackColor = Color.Red;
                        btnCalculate.UseVisualStyleBackColor = false;
                        btnCalculate.BackColor = Color.Red;
                        clsObjectClass.objfrmSmartSelectMain.mnuEngDetails.Enabled = false;
                    }
                    else
                    {
                        btnCalculate.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCalculate, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        btnCalculate.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
                    }

                    DataTable dt = new DataTable();
                    DataRow dRow;

                    string strColumnsName;
                    string strColumnsWidth;
                    string strColumnsVisibility;

                    dt.Columns.Add("Max");
                    dt.Columns.Add("Norm");
                    dt.Columns.Add("Min");
                    dt.Columns.Add("Cond4");
                    dt.Columns.Add("Cond5");


                    // The first row takes strarrGridvalues[c, 0] for c = 0 to 4, filling Max,
                    // Norm, Min, Cond4 and Cond5 in that order.
                    dt.Rows.Add(new object[] { strarrGridvalues[0, 0], strarrGridvalues[1, 0], strarrGridvalues[2, 0], strarrGridvalues[3, 0], strarrGridvalues[4, 0] });
                    // Nine blank rows follow, giving ten grid rows in all.
                    dRow = dt.NewRow();
                    dt.Rows.Add(dRow);
                    dRow = dt.NewRow();
                    dt.Rows.Add(dRow);
                    dRow = dt.NewRow();
                    dt.Rows.Add(dRow);
                    dRow = dt.NewRow();
                    dt.Rows.Add(dRow);
                    dRow = dt.NewRow();
                    dt.Rows.Add(dRow);
                    dRow = dt.NewRow();
                    dt.Rows.Add(dRow);
                    dRow = dt.NewRow();
                    dt.Rows.Add(dRow);
                    dRow = dt.NewRow();
                    dt.Rows.Add(dRow);
                    dRow = dt.NewRow();
                    dt.Rows.Add(dRow);

                    // These comma lists hold one entry per column and go to objTDB.setXArrayTdb,
                    // so each must keep five entries to match the five columns.
                    strColumnsName = "Max,Norm,Min,Cond4,Cond5";
                    strColumnsWidth = "7,7,7,7,7";
                    strColumnsVisibility = "10,10,10,10,10";

                    // The grid is bound to a copy of the table, so clearing and disposing the
                    // local table afterwards leaves the grid's data intact.
                    this.grdSizing.DataSource = dt.Copy();
                    this.grdSizing.Splits[0].DisplayColumns[0].AllowSizing = false;
                    this.grdSizing.Splits[0].DisplayColumns[1].AllowSizing = false;
                    this.grdSizing.Splits[0].DisplayColumns[2].AllowSizing = false;
                    this.grdSizing.Splits[0].DisplayColumns[3].AllowSizing = false;
                    this.grdSizing.Splits[0].DisplayColumns[4].AllowSizing = false;
                    objTDB.setXArrayTdb(grdSizing, strColumnsName, strColumnsWidth, strColumnsVisibility);
                    this.grdSizing.RowHeight = 18;
                    // lblAstericTip is shown or hidden from whatever showAstericTip returns after
                    // the grid is bound.
                    this.lblAstericTip.Visible = showAstericTip();
                    dRow = null;
                    dt.Clear();
                    dt.Dispose();
                    dt = null;

                }
                // This flag is set after the service-condition check, whether or not the grid was
                // built, but not when the orifice branch has returned.
                this.bisComboChangedForSW = true;
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Converts each filled flow rate box from strOldcboFlowUnit to the selected unit. It needs
        /// a previous flow unit and selections in the temperature, pressure and flow combos. Each
        /// row's temperature is turned into kelvin and its inlet and critical pressures into bar
        /// absolute, and these feed the conversions. Errors go to clsException.catchErr, which
        /// stops at the failing row.
        /// </summary>
        private void setFlowrate_onUnitChange()
        {
            try
            {
                double dNum = 0;
                double dTotalFlowrate=0 ;
                double dFlowrate = 0;
                double dTemp = 0;
                double dPres = 0;
                double dLiqGF = 0;
                double dViscosity = 0;
                double dCriticalPress = 0;
                if (this.strOldcboFlowUnit != String.Empty)
                {
                    if ((cboTempUnit.SelectedValue != null) && (cboInletPressureUnit.SelectedValue != null) && (cboFlowRateUnit.SelectedValue != null))
                    {
                        for (byte iCntr = 1; iCntr <= 5; iCntr++)
                        {
                            // Rows with an empty flow rate box are skipped entirely.
                            if (this.pnlServiceCondition.Controls["txtFlowrate" + iCntr.ToString()].Text != string.Empty)
                            {
                                // TryParse leaves 0 when a box is empty or not numeric, so missing
                                // properties enter the formulas as zero.
                                double.TryParse(this.pnlServiceCondition.Controls["txtFlowrate" + iCntr.ToString()].Text, out dFlowrate);
                                double.TryParse(this.pnlServiceCondition.Controls["txtTotalFlowrate" + iCntr.ToString()].Text, out dTotalFlowrate);   //for Total Flowrate existing value
                                double.TryParse(this.pnlServiceCondition.Controls["txtInletPressure" + iCntr.ToString()].Text, out dPres);
                                // Temperature text passes through getTempfromText before parsing,
                                // the same helper TemperatureUnitChange uses on these boxes.
                                double.TryParse(getTempfromText(this.pnlServiceCondition.Controls["txtTemperature" + iCntr.ToString()].Text), out dTemp);
                                double.TryParse(this.pnlServiceCondition.Controls["txtLiquidGF" + iCntr.ToString()].Text, out dLiqGF);
                                double.TryParse(this.pnlServiceCondition.Controls["txtViscosity" + iCntr.ToString()].Text, out dViscosity);
                                double.TryParse(this.pnlServiceCondition.Controls["txtCriticalPressure" + iCntr.ToString()].Text, out dCriticalPress);


                                dTemp = this.objUnitconv.convertTemperatureToDegK(dTemp, this.cboTempUnit.SelectedValue.ToString());
                                dPres = this.objUnitconv.convertPressureToBarA(dPres, this.cboInletPressureUnit.SelectedValue.ToString());
                                dCriticalPress = this.objUnitconv.convertPressureToBarA(dCriticalPress, this.cboInletPressureUnit.SelectedValue.ToString());

                                // If liquid GF is empty or zero, a value is derived: dZ = critical
                                // pressure / 28.97, then 3.484484… × dZ × (pressure × 100) /
                                // (temperature × viscosity). For example, critical 57.94 and
                                // pressure 10 bar A give dZ = 2, and with 300 K and viscosity 2
                                // the result is about 3.4845 × 2000 / 600 ≈ 11.61.
                                if (dLiqGF == 0)
                                {
                                    double dZ = dCriticalPress / 28.97;
                                    dLiqGF = 3.484484002886697 * ((dZ * (dPres * 100)) / (dTemp * dViscosity));
                                }

                                // The fluid type code selects the conversion. Types 1 and 5 use
                                // the liquid converters with liquid GF × 1000. Type 2 uses the gas
                                // converters with GF, temperature, pressure and viscosity. Type 3
                                // uses the gas converters with zero GF and viscosity. Type 4
                                // converts total flow as well, and only when a total flow unit is
                                // selected. Any other code leaves dFlowrate as parsed.
                                switch (Convert.ToInt16(this.cboFluidType.SelectedValue))
                                {
                                    case 1:
                                    case 5:
                                        dNum = objUnitconv.convertFlowRateToKgh(dFlowrate, this.strOldcboFlowUnit, (dLiqGF * 1000));
                                        dFlowrate = objUnitconv.convertFlowRateFromKgh(dNum, this.cboFlowRateUnit.SelectedValue.ToString(), (dLiqGF * 1000));
                                        break;
                                    case 2:
                                        dNum = objUnitconv.convertGasFlowRateToKgh(dFlowrate, this.strOldcboFlowUnit, dLiqGF, dTemp, dPres, dViscosity);
                                        dFlowrate=objUnitconv.convertGasFlowRateFromKgh(dNum, this.cboFlowRateUnit.SelectedValue.ToString(), dLiqGF, dTemp, dPres, dViscosity);
                                        break;
                                    case 3:
                                        dNum = objUnitconv.convertGasFlowRateToKgh(dFlowrate, this.strOldcboFlowUnit, 0, dTemp,dPres, 0);
                                        dFlowrate=objUnitconv.convertGasFlowRateFromKgh(dNum, this.cboFlowRateUnit.SelectedValue.ToString(), 0, dTemp,dPres, 0);
                                        break;
                                    case 4:
                                        //txtTotalFlowrate
                                        if (this.cboTotalFlowRateUOM.SelectedValue != null)
                                        {
                                            //--------------Calculation to Convert Flowrate and Total Flowrates-----------------
                                            dTotalFlowrate = objUnitconv.convertGasFlowRateFromKgh(objUnitconv.convertGasFlowRateToKgh(dTotalFlowrate, this.strOldcboTotalFlowUnit, 0, dTemp, dPres, 0), this.cboTotalFlowRateUOM.SelectedValue.ToString(), 0, dTemp, dPres, 0);

                                            // For type 4 both conversions go through kg/h with
                                            // zero GF and viscosity. The total flow rate converts
                                            // from strOldcboTotalFlowUnit to the total flow combo,
                                            // and the flow rate from strOldcboFlowUnit to the flow
                                            // rate combo.
                                            dFlowrate = objUnitconv.convertGasFlowRateFromKgh(objUnitconv.convertGasFlowRateToKgh(dFlowrate, this.strOldcboFlowUnit, 0, dTemp, dPres, 0), this.cboFlowRateUnit.SelectedValue.ToString(), 0, dTemp, dPres, 0);
                                            // An infinite or NaN total (for example from a zero
                                            // temperature) falls back to the number in the box. A
                                            // zero total also keeps the box value, and any other
                                            // total is rounded to three decimals.
                                            dTotalFlowrate = (double.IsInfinity(dTotalFlowrate)) ? Convert.ToDouble(this.pnlServiceCondition.Controls["txtTotalFlowrate" + iCntr.ToString()].Text) : dTotalFlowrate;
                                            dTotalFlowrate = (double.IsNaN(dTotalFlowrate)) ? Convert.ToDouble(this.pnlServiceCondition.Controls["txtTotalFlowrate" + iCntr.ToString()].Text) : dTotalFlowrate;
                                            if (dTotalFlowrate == 0)
                                            {
                                                dTotalFlowrate = Convert.ToDouble(this.pnlServiceCondition.Controls["txtTotalFlowrate" + iCntr.ToString()].Text);
                                            }
                                            else
                                            {
                                                dTotalFlowrate = Math.Round(dTotalFlowrate, 3);
                                                if (dTotalFlowrate == 0)
                                                    dTotalFlowrate = Math.Round(dTotalFlowrate, 3);
                                            }
                                            this.pnlServiceCondition.Controls["txtTotalFlowrate" + iCntr.ToString()].Text = dTotalFlowrate.ToString();
                                        }                                        
                                        break;
                                }
                                // The same guards apply to the flow rate: infinite or NaN results
                                // fall back to the box text, and a zero result keeps the box
                                // value.
                                dFlowrate = (double.IsInfinity(dFlowrate)) ? Convert.ToDouble(this.pnlServiceCondition.Controls["txtFlowrate" + iCntr.ToString()].Text) : dFlowrate;
                                dFlowrate = (double.IsNaN(dFlowrate)) ? Convert.ToDouble(this.pnlServiceCondition.Controls["txtFlowrate" + iCntr.ToString()].Text) : dFlowrate;
                                if (dFlowrate == 0)
                                {
                                    dNum = Convert.ToDouble(this.pnlServiceCondition.Controls["txtFlowrate" + iCntr.ToString()].Text);
                                }
                                else
                                {
                                    // Two decimals are used unless that rounds to zero, in which
                                    // case four are used. For example, 0.0037 would become 0.00,
                                    // so 0.0037 is kept.
                                    dNum = Math.Round(dFlowrate, 2);
                                    if (dNum == 0)
                                        dNum = Math.Round(dFlowrate, 4);
                                }
                                this.pnlServiceCondition.Controls["txtFlowrate" + iCntr.ToString()].Text = dNum.ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }
        }
        /// <summary>
        /// Converts temperatures from the previous unit (TemperatureUnit) into the selected one,
        /// rounded to one decimal. Row boxes are converted only while isTempFlg is set. Shut-off
        /// and max temperatures are skipped while IsDataLoading is set. When the clicked tree node
        /// has a parent, the stored ambient limits are converted and saved as well. There is no
        /// catch here, so a non-numeric value throws to the caller before TemperatureUnit is
        /// updated.
        /// </summary>
        private void TemperatureUnitChange()
        {
            if (TemperatureUnit != string.Empty && TemperatureUnit != null && cboTempUnit.SelectedValue != null)
            {
                string strShutoffTemp, strmaxTemp;
                for (byte iCntr = 1; iCntr <= 5; iCntr++)
                {
                    // getTempfromText supplies the numeric part. An empty result leaves the box
                    // untouched.
                    string strVal = getTempfromText(this.pnlServiceCondition.Controls["txtTemperature" + iCntr.ToString()].Text);
                    if ((isTempFlg) && (strVal != string.Empty))
                    {
                        double dtempVal = Convert.ToDouble(strVal);
                        if (cboTempUnit.SelectedValue != null)
                        {
                            // A "(Sat)" marker in the box is added back after the converted
                            // number, so a saturated entry stays marked once its value changes.
                            if (this.pnlServiceCondition.Controls["txtTemperature" + iCntr.ToString()].Text.Contains("(Sat)"))
                            {
                                this.pnlServiceCondition.Controls["txtTemperature" + iCntr.ToString()].Text = Convert.ToString(Math.Round(this.objUnitconv.ConvertTemperature(dtempVal, TemperatureUnit, this.cboTempUnit.SelectedValue.ToString()), 1))+"(Sat)";
                            }
                            else
                            {
                                this.pnlServiceCondition.Controls["txtTemperature" + iCntr.ToString()].Text = Convert.ToString(Math.Round(this.objUnitconv.ConvertTemperature(dtempVal, TemperatureUnit, this.cboTempUnit.SelectedValue.ToString()), 1));
                            }
                        }
                    }
                }
                // Both design temperatures are read before any of them is changed. Each is
                // converted only when it is not empty, "-" or zero.
                strShutoffTemp = this.txtShuttOffTemp.Text;
                strmaxTemp = this.txtMaxTemperature.Text;

                if (!IsDataLoading)
                {
                    if ((strShutoffTemp != string.Empty) && (strShutoffTemp != "") && (strShutoffTemp != "-") && (Convert.ToDouble(strShutoffTemp) != 0))
                    {
                        this.txtShuttOffTemp.Text = Convert.ToString(Math.Round(this.objUnitconv.ConvertTemperature(Convert.ToDouble(strShutoffTemp), TemperatureUnit, this.cboTempUnit.SelectedValue.ToString()), 1));
                    }
                    if ((strmaxTemp != string.Empty) && (strmaxTemp != "") && (strmaxTemp != "-") && (Convert.ToDouble(strmaxTemp) != 0))
                    {
                        this.txtMaxTemperature.Text = Convert.ToString(Math.Round(this.objUnitconv.ConvertTemperature(Convert.ToDouble(strmaxTemp), TemperatureUnit, this.cboTempUnit.SelectedValue.ToString()), 1));
                    }
                }
                if (frmSmartSelectMain.ClickedNode.Parent != null)
                {
                    // The ambient limits are read as string attributes of the current selection.
                    // Blank, "null" and zero values are left alone, and while loading nothing is
                    // converted or saved.
                    string AmbMin = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "MinAmbTemp");
                    if (AmbMin.Trim() != "" && AmbMin != "null")
                        if (Convert.ToDouble(AmbMin) != 0 && !IsDataLoading)
                        {
                            AmbMin = Convert.ToString(Math.Round(this.objUnitconv.ConvertTemperature(Convert.ToDouble(AmbMin), TemperatureUnit, this.cboTempUnit.SelectedValue.ToString()), 1));
                            SaveItemInfoAttributes(AmbMin, "MinAmbTemp");
                            // The item info form is created on demand after the minimum is saved.
                            // This is done only in the minimum branch.
                            if (clsObjectClass.objfrmItemInfo == null)
                                clsObjectClass.frmItemInfo_Instance();
                        }

                    string AmbMax = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "MaxAmbTemp");
                    if (AmbMax.Trim() != "" && AmbMax != "null")
                        if (Convert.ToDouble(AmbMax) != 0 && !IsDataLoading)
                        {
                            AmbMax = Convert.ToString(Math.Round(this.objUnitconv.ConvertTemperature(Convert.ToDouble(AmbMax), TemperatureUnit, this.cboTempUnit.SelectedValue.ToString()), 1));
                            SaveItemInfoAttributes(AmbMax, "MaxAmbTemp");
                        }
                }
                // Records the new unit as the source for the next change. It must stay last,
                // because every conversion above reads TemperatureUnit as the old unit.
                if (this.cboTempUnit.SelectedValue != null)
                    TemperatureUnit = Convert.ToString(this.cboTempUnit.SelectedValue);
            }
        }
    }
}
