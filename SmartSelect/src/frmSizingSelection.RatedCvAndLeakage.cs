/*
 * Works out the rated Cv used in pressure-drop work, rounds Cv values by size, and holds several
 * checks and form-filling routines for the sizing selection form. Several methods read the current
 * line item from the shared first row of the selection table in clsAttributeInfo.dsLineItem.
 * Attribute combos are found on pnlSelection by the name "ComboBox" plus a number. ComboBox1's
 * selected value picks the product path: 1 takes a branch with separate inlet and outlet data, and
 * other values use a single end connection or parse the selection text. The spray-water routine
 * pushes imported strings into the form and recalculates each condition, and the leakage handlers
 * pass the current combos to a modal leakage calculator.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1SuperTooltip;
using MelvoLin;
using System.Web;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using QuaroDor;
using C1.Win.C1List;

namespace SmartSelect
{
    public partial class frmSizingSelection : Form
    {
        /// <summary>
        /// Function returns the rated Cv which needed for Pressure drop calculations
        /// </summary>
        public double GetRatedCv()
        {
            // Stays 0 when no rated Cv ID is saved. The outer catch also forces 0 on any parse or
            // lookup failure, so callers get 0 instead of an exception.
            double iRatedCv = 0;
            // Displayed text of the rated Cv attribute; its format differs by product and brand,
            // and each branch below parses it its own way.
            string sRatedCvText = GetSelectionText(objAttributes.RatedCV);
            try
            {
                // Value 1 takes the Cv from the custom field, a lookup by saved ID, or the rated
                // Cv text box; all other values parse the selection text itself.
                if (((int)ComboBox1.SelectedValue) == 1)
                {
                    // Check for OtherSelected
                    if (sRatedCvText.Length > 5)
                    {
                        // Only the first five characters are compared, upper-cased on both sides.
                        // Text of five characters or fewer never reaches this test and falls to
                        // the text box in the else branch.
                        if (sRatedCvText.ToUpper().Substring(0, 5) == clsGlobalVariables.G_sOtherDesc.ToUpper())
                        {
                            // if Other then the value will be entered by the user. It will be saved to Selection!customRatedCV
                            try
                            {
                                // The user-entered value is in the CustomRatedCV column of the
                                // first selection row; a blank or non-numeric entry throws, is
                                // swallowed, and leaves the result at 0.
                                iRatedCv = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.CustomRatedCV].ToString());
                            }
                            catch (Exception ex) { }
                        }
                        else
                        {
                            // If not got to selection table and take the RatedCVID and take the corresponding Cv and calculate iRatedCv
                            string sRatedCvId = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["RatedCv"].ToString();
                            // An empty ID means no rated Cv was saved, so the result stays 0.
                            if (sRatedCvId != "")
                            {
                                // if items are saved to selection get the Cv else get from the combo
                                try
                                {
                                    // Passing the ID through Int64 keeps only a whole number in
                                    // the query text; a non-numeric ID throws, the inner catch
                                    // swallows it, and the text box keeps its previous value.
                                    string queryString = "SELECT RatedCv FROM ratedCv_Ref WHERE RatedCvId = " + Convert.ToInt64(sRatedCvId).ToString();
                                    // The looked-up Cv goes into the text box first, so the next
                                    // line and any later reader of the text box see the same
                                    // value.
                                    txtRatedCVValue.Text = Convert.ToString(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(queryString, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                                }
                                catch (Exception ex) { }
                                // Parses whatever the text box now holds: the looked-up value, or
                                // its old contents if the lookup failed.
                                iRatedCv = Convert.ToDouble(txtRatedCVValue.Text);
                            }
                        }
                    }
                    else
                    {
                        // Short text skips the Other test and uses the text box as it is; an empty
                        // box throws and the outer catch returns 0.
                        iRatedCv = Convert.ToDouble(txtRatedCVValue.Text);
                    }
                }
                else
                {
                    // An empty selection means no rated Cv is chosen, so 0 is returned without
                    // parsing.
                    if (sRatedCvText == string.Empty)
                    {
                        iRatedCv = 0;
                    }
                    else
                    {

                        // Here the whole text must equal the Other description, unlike the
                        // five-character prefix test on the other path.
                        if (sRatedCvText.ToString().ToUpper() == clsGlobalVariables.G_sOtherDesc.ToUpper()) // in case of control valve, the Rated CV value updated 
                        {
                            try
                            {
                                iRatedCv = Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.CustomRatedCV].ToString());
                            }
                            catch (Exception ex) { }
                        }
                        else if (((int)ComboBox1.SelectedValue) == 9) //for strainers, rated cv contains value with unit
                        {
                            // Takes the number before the first space, for example "12.5" followed
                            // by a space and a unit gives 12.5.
                            iRatedCv = Convert.ToDouble(sRatedCvText.Split(' ')[0]);
                        }
                        else if (Convert.ToInt32(cboBrand.SelectedValue) == (int)clsGlobalVariables.e_Brand.Pentair)
                        {
                            // Keeps the text before the character that comes just before '['. For
                            // example, "3.2 [...]" has '[' at index 4, so Substring(0, 3) gives
                            // "3.2". Text without '[' gives a length of -2, which throws, and the
                            // outer catch returns 0.
                            iRatedCv = Convert.ToDouble(sRatedCvText.Substring(0, (sRatedCvText.IndexOf('[') - 1)));
                        }
                        else
                        {
                            // Plain numeric text is expected; anything else throws and the result
                            // becomes 0.
                            iRatedCv = Convert.ToDouble(sRatedCvText);
                        }
                    }
                }

            }
            catch
            {
                iRatedCv = 0;
            }
            return iRatedCv;
        }

        /// <summary>
        /// Function performs rounding off Cv based on condition and used in predefined calculation for each product
        /// </summary>
        private double CvRounding(double Cv)
        {
            // Result starts at 0 and only the range tests below overwrite it. A negative or NaN Cv
            // fails every comparison and so returns 0.
            double Result = 0;
            if (Cv == double.NaN || double.IsInfinity(Cv))
            {
                Result = 0.0;
            }
            // Round value based on value
            if (Cv >= 0 && Cv <= 5)
            {
                // Values so small that they round to 0.00 keep a third decimal, for example 0.0042
                // becomes 0.004 instead of 0.
                if (Math.Round(Cv, 2) == 0)
                {
                    Result = Math.Round(Cv, 3);
                }
                else
                {
                    Result = Math.Round(Cv, 2);
                }
            }
            else if (Cv > 5 && Cv <= 100)
            {
                // Values between 5 and 100 get one decimal, for example 37.46 becomes 37.5.
                Result = Math.Round(Cv, 1);
            }
            else if (Cv > 100)
            {
                // Above 100, whole numbers are used, for example 250.6 becomes 251. Math.Round
                // rounds midpoints to even by default, so 250.5 becomes 250.
                Result = Math.Round(Cv, 0);
            }
            return Result;
        }

        /// <summary>
        /// To Validate the Trimchar if the child is quickopening sel. 
        /// </summary>
        public void ValidateTrimcharForChild()
        {
            // A missing or non-numeric parent ID leaves this at 0 after TryParse, and the query
            // then looks up LineId 0.
            long lParentLineId;
            long.TryParse(Convert.ToString(clsGlobalVariables.objclsGlobalVariables.G_sParentLineId), out lParentLineId);
            string tmpQry = " SELECT * FROM SELECTION WHERE LineId = " + lParentLineId.ToString();
            // The parent line's selection row supplies the Service value tested below; if the
            // query returns no row, the later Rows[0] read throws out of this method.
            DataTable tmpDt = clsObjectClass.objCommon.FillDataTable(tmpQry, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

            // Only a node at tree level 2 is checked; other levels leave the trim selection
            // untouched.
            if (frmSmartSelectMain.ClickedNode.Level == 2)
            {

                int trimcharSeqNo = -1;
                // The trim combo is named "ComboBox" plus the attribute's sequence number, for
                // example sequence 7 gives ComboBox7.
                trimcharSeqNo = clsObjectClass.objCommon.GetSequenceNo(objAttributes.TrimChar);

                CtrlArr = pnlSelection.Controls.Find("ComboBox" + trimcharSeqNo.ToString(), true);

                // Runs only when that combo exists and ComboBox1 has a value other than "0".
                if ((CtrlArr.Length != 0) && (ComboBox1.SelectedValue != null) && ((ComboBox1.SelectedValue).ToString() != "0"))
                {
                    C1Combo trimcombo = (C1Combo)CtrlArr[0];
                    if (trimcombo != null)
                    {
                        if (trimcombo.SelectedValue != null)
                        {
                            // if selected unit is MLV, Trimchar is QO and child trim is quick opening
                            if (tmpDt.Rows[0]["Service"].ToString() != "4" && ((trimcombo).SelectedValue).ToString() == "106")
                            { // Trimchar Quickopening value = 106
                                // A trim value of "106" is rejected when the parent's Service is
                                // not "4": the user is warned with a localized message and the
                                // trim combo goes back to its first entry.
                                frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resQuickOpeningTrimSel, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                trimcombo.SelectedIndex = 0;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Converts a length between millimetres and inches. The direction comes from getUOM
        /// applied to the form's oldUom field in lower case.
        /// </summary>
        private string ConvertSizelength(string input, string oldUnit)
        {
            // Stays empty when getUOM returns anything other than "metric" or "english".
            string result = string.Empty;
            switch (getUOM(oldUom.ToLower()))
            {
                case "metric":
                    // "metric" treats the input as millimetres, so 25.4 becomes 1 inch, rounded to
                    // three decimals; non-numeric input throws to the caller.
                    result = Math.Round(objUnitconv.ConvertLengthToInches(Convert.ToDouble(input), "mm"), 3).ToString();
                    break;
                case "english":
                    // "english" converts inches to millimetres, for example 2 becomes 50.8.
                    result = Math.Round(objUnitconv.convertLengthToMM(Convert.ToDouble(input), "in"), 3).ToString();
                    break;
            }
            return result;
        }

        /// <summary>
        /// Butt weld schedule analysis
        /// </summary>
        public void ButtWeldSchAnalysis()
        {
            // Any failure, such as a blank pipe text box or a missing combo, is shown in a message
            // box and ends the analysis.
            try
            {
                clsGetObjectsClass objBodyMtls = new clsGetObjectsClass();
                QuaroDor.Sizing_GetDataFromDatabase objGetBodyMtlsFromDB = objBodyMtls.clsGetLiquidDataFromDatabase_Instance();

                double _fYieldBWE = 0;
                // Pipe OD and wall are read as displayed, in the form's current size units; they
                // are converted to inches only inside the connection test below.
                double _iInPipeOD = Convert.ToDouble(txtPipeInOD.Text);
                double _iOutPipeOD = Convert.ToDouble(txtPipeOutOD.Text);
                double _iInPipeWallThk = Convert.ToDouble(txtPipeInWall.Text);
                double _iOutPipeWallThk = Convert.ToDouble(txtPipeOutWall.Text);
                double _iBodyMtlID = 0;
                int _iInConnValue = 0;
                int _iOutConnValue = 0;
                int _iEndConnValue = 0;
                int _iConnTypeSelIndex = 0;
                // Placeholder combos; they are replaced by the real attribute combos found on the
                // panel before any color is set.
                C1Combo comboInConnType = new C1Combo();
                C1Combo comboOutConnType = new C1Combo();
                C1Combo comboEndConnType = new C1Combo();

                double _fYieldExisting = 0;

                // Value 1 reads separate inlet and outlet connection types; other products read
                // one EndConnection value. The values not read stay 0, and 0 matches none of the
                // tests below.
                if (((int)ComboBox1.SelectedValue) == 1)
                {
                    // Control Valve
                    _iInConnValue = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["InletConnectionType"]);
                    _iOutConnValue = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["OutletConnectionType"]);

                }
                else
                {
                    _iEndConnValue = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["EndConnection"]);

                }

                // Only inlet or outlet codes 4 to 10, or the listed end-connection codes, go
                // through the body-versus-pipe check; any other code leaves the form unchanged.
                if (((_iInConnValue >= 4) && (_iInConnValue <= 10)) || ((_iOutConnValue >= 4) && (_iOutConnValue <= 10)) || (_iEndConnValue == 110) || (_iEndConnValue == 125) || (_iEndConnValue == 111) || (_iEndConnValue == 126) || (_iEndConnValue == 127) || (_iEndConnValue == 105) || (_iEndConnValue == 132) || (_iEndConnValue == 135))
                {
                    // HP Control Valve, Sanitary END, Threaded 90, 105 - Press-Fit
                    // BODY IS THE WEAKER ONE, SO CHANGE THE BODY RESULT

                    string sBodyType = "";
                    // The body material column depends on the brand ID: 1 and 3 use bodyMaterial,
                    // 2 uses Matlconstn, and any other brand leaves the name empty.
                    if ((clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1) || clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                    {
                        sBodyType = "bodyMaterial";
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2)
                    {
                        sBodyType = "Matlconstn";
                    }

                    // GetAttributeInfo returns the text "null" when nothing is stored, which
                    // becomes material ID 0 before the yield lookup.
                    if (clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", sBodyType) == "null")
                    {
                        _iBodyMtlID = 0;
                    }
                    else
                    {
                        _iBodyMtlID = Convert.ToDouble(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", sBodyType));
                    }

                    // Yield stress of the body material, looked up from the database and compared
                    // with the pipe figure below.
                    double _fBodyYield = objGetBodyMtlsFromDB.GetBWEYieldStress_FromDatabase(_iBodyMtlID);

                    // Sizes in any unit other than English are treated as millimetres and
                    // converted to inches.
                    if (!(cboSizeUOM.Text == clsGlobalVariables.objclsGlobalVariables.G_strEnglish))
                    {
                        _iInPipeOD = objUnitconv.ConvertLengthToInches(_iInPipeOD, "mm");
                        _iOutPipeOD = objUnitconv.ConvertLengthToInches(_iOutPipeOD, "mm");
                        _iInPipeWallThk = objUnitconv.ConvertLengthToInches(_iInPipeWallThk, "mm");
                        _iOutPipeWallThk = objUnitconv.ConvertLengthToInches(_iOutPipeWallThk, "mm");
                    }
                    // Multiplies _fYieldBWE by (OD² + ID²) / (OD² − ID²), where ID = OD − 2·wall.
                    // For OD 4.5 and wall 0.237, ID is 4.026 and the factor is 36.459 / 4.041 ≈
                    // 9.02.
                    _fYieldExisting = _fYieldBWE * ((Math.Pow(_iInPipeOD, 2) + Math.Pow((_iInPipeOD - (2 * _iInPipeWallThk)), 2)) / (Math.Pow(_iInPipeOD, 2) - Math.Pow((_iInPipeOD - (2 * _iInPipeWallThk)), 2)));
                    double _fExistingYieldInlet = 0.0;
                    double _fExistingYieldOutlet = 0.0;
                    // Equal ODs reuse the same figure for both sides. Otherwise only the outlet
                    // figure is computed, and the inlet figure keeps its starting value of 0.0.
                    if (_iInPipeOD == _iOutPipeOD)
                    {
                        _fExistingYieldInlet = _fYieldExisting;
                        _fExistingYieldOutlet = _fYieldExisting;
                    }
                    else
                    {
                        _fExistingYieldOutlet = _fYieldBWE * ((Math.Pow(_iOutPipeOD, 2) + Math.Pow((_iOutPipeOD - (2 * _iOutPipeWallThk)), 2)) / (Math.Pow(_iOutPipeOD, 2) - Math.Pow((_iOutPipeOD - (2 * _iOutPipeWallThk)), 2)));
                    }

                    if (((int)ComboBox1.SelectedValue) == 1)
                    {
                        _iConnTypeSelIndex = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.InletConnectionType);
                        // Each combo is found by sequence number; a missing combo makes [0] throw,
                        // and the catch reports it.
                        comboInConnType = (C1Combo)pnlSelection.Controls.Find("ComboBox" + _iConnTypeSelIndex.ToString(), true)[0];

                        _iConnTypeSelIndex = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.OutletConnectionType);
                        comboOutConnType = (C1Combo)pnlSelection.Controls.Find("ComboBox" + _iConnTypeSelIndex.ToString(), true)[0];
                    }
                    else
                    {
                        _iConnTypeSelIndex = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(objAttributes.EndConnection);
                        comboEndConnType = (C1Combo)pnlSelection.Controls.Find("ComboBox" + _iConnTypeSelIndex.ToString(), true)[0];
                    }



                    // The larger of the two side figures is the one compared with the body yield.
                    _fYieldExisting = (_fExistingYieldInlet >= _fExistingYieldOutlet) ? _fExistingYieldInlet : _fExistingYieldOutlet;

                    // The body passes while its yield is at most 1.25 times the pipe figure; for
                    // example, a pipe figure of 100 allows a body yield up to 125. Passing
                    // restores the window background color.
                    if (_fBodyYield <= (1.25 * _fYieldExisting))
                    {
                        // Pipeline stress is Within limit 
                        if (((int)ComboBox1.SelectedValue) == 1)
                        {
                            // For this product type, both the editor area and the control
                            // background are reset, which undoes red marking left by an earlier
                            // run.
                            comboInConnType.EditorBackColor = System.Drawing.SystemColors.Window;
                            comboOutConnType.EditorBackColor = System.Drawing.SystemColors.Window;
                            comboInConnType.BackColor = System.Drawing.SystemColors.Window;
                            comboOutConnType.BackColor = System.Drawing.SystemColors.Window;
                        }
                        else
                        {
                            comboEndConnType.BackColor = System.Drawing.SystemColors.Window;
                        }
                    }
                    else
                    {
                        //  Pipeline schedule is too weak, exceeding limits or Pipe Shoot Off

                        if (((int)ComboBox1.SelectedValue) == 1)
                        {
                            // Red marks the connection combos whose comparison failed.
                            comboInConnType.BackColor = Color.Red;
                            comboOutConnType.BackColor = Color.Red;
                        }
                        else
                        {
                            comboEndConnType.BackColor = Color.Red;
                        }

                        // isCalculate is set to false and then FillSizingGrid is called; the
                        // passing path changes neither.
                        isCalculate = false;
                        FillSizingGrid();
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Sets the differential-pressure label from the inlet pressure unit with its gauge or
        /// absolute marker removed; an empty unit leaves the label unchanged.
        /// </summary>
        private void DifferentialPressureUnit()
        {
            if (cboInletPressureUnit.Text.Length > 0)
            {
                if (cboInletPressureUnit.Text.ToString().StartsWith("psi"))
                {
                    // psi units drop only their last letter, for example "psig" becomes "psi".
                    lblDiffPressureUOM.Text = cboInletPressureUnit.Text.ToString().Remove((cboInletPressureUnit.Text.Length - 1), 1);
                }
                else if (cboInletPressureUnit.Text.ToString().StartsWith("atm"))
                {
                    // atm units are copied unchanged.
                    lblDiffPressureUOM.Text = cboInletPressureUnit.Text.ToString();
                }
                else if (cboInletPressureUnit.Text.ToString().StartsWith("bar"))
                {
                    // Other units lose their " g" or " a" suffix, for example "bar g" becomes
                    // "bar". A unit text shorter than two characters would throw.
                    lblDiffPressureUOM.Text = cboInletPressureUnit.Text.ToString().Remove((cboInletPressureUnit.Text.Length - 2), 2);
                }
                else
                    lblDiffPressureUOM.Text = cboInletPressureUnit.Text.ToString().Remove((cboInletPressureUnit.Text.Length - 2), 2);
            }
        }

        /// <summary>
        /// Fills the form from one spray-water service record passed as strings: pipe size and
        /// schedule, units, description and application, design and shut-off values, then flow, P1,
        /// P2 and temperature for conditions 1 to 5.
        /// </summary>
        public void DisplaySprayWaterServiceCondition(string PipeUOM, string PipeSize, string PipeSch, string DesignPressUOM, string DesignPress,
            string DesignTempUOM, string DesignTemp, string Application, string ItemDescription, string FlowRateUOM, string FlowRateCond1, string FlowRateCond2,
            string FlowRateCond3, string FlowRateCond4, string FlowRateCond5, string FlowRateCond6, string FlowRateCond7, string P1UOM, string P1Cond1,
            string P1Cond2, string P1Cond3, string P1Cond4, string P1Cond5, string P1Cond6, string P1Cond7, string TempUOM, string TempCond1, string TempCond2,
            string TempCond3, string TempCond4, string TempCond5, string TempCond6, string TempCond7, string P2UOM, string P2Cond1, string P2Cond2, string P2Cond3, string P2Cond4,
            string P2Cond5, string P2Cond6, string P2Cond7)
        {
            try
            {
                SetTableName();

                DataView dvTemp = new DataView();
                DataTable tblTemp = new DataTable();
                DataRow[] drTemp;




                // An empty size leaves the inlet pipe size combo as it was. Otherwise the row is
                // found in the millimetre or inch size column, depending on PipeUOM.
                if (PipeSize != "")
                {
                    //pipe size
                    tblTemp = (DataTable)cboPipeInSize.DataSource;
                    if (PipeUOM == "(mm)")
                        drTemp = tblTemp.Select("valvesizeMM='" + PipeSize + "'");
                    else
                        drTemp = tblTemp.Select("valvesize='" + PipeSize + "'");

                    if (drTemp.Length != 0)
                    {
                        // The third column of the matched row holds the value the combo selects
                        // by.
                        cboPipeInSize.SelectedValue = drTemp[0].ItemArray[2].ToString();
                    }
                }
                // Any PipeUOM other than "(mm)" selects English size units.
                if (PipeUOM == "(mm)")
                {
                    // selected to mm
                    cboSizeUOM.SelectedValue = "Metric";
                }
                else
                {
                    // selected to in
                    cboSizeUOM.SelectedValue = "English";
                }
                // The placeholder description "Spray_-" is replaced by a numbered default built
                // from the line item counter.
                if (ItemDescription == "Spray_-")
                {
                    txtDescription.Text = "Spray-Line Item" + clsGlobalVariables.objclsGlobalVariables.G_sLineItemCounter;
                }
                else
                    txtDescription.Text = ItemDescription;
                //application
                cboApplication.SelectedValue = 17;
                // Application value 17 is selected and the application text goes into the Other
                // box, which is tinted pale yellow and brought to the front.
                txtAppOther.Text = Application;
                txtAppOther.BackColor = Color.FromArgb(255, 255, 128);
                txtAppOther.BringToFront();

                //Flow rate UOM
                tblTemp = ((DataView)cboFlowRateUnit.DataSource).ToTable();

                // "lbs/hr" selects "lb/h" directly. The lookup below still runs with "lbs/hr" and
                // overrides this only if a row matches.
                if (FlowRateUOM == "lbs/hr")
                {
                    cboFlowRateUnit.SelectedValue = "lb/h";
                }
                // Metric tons per hour become kilograms per hour: each non-empty condition is
                // multiplied by 1000, for example 2.5 becomes 2500. The unit is renamed so the
                // lookup below finds it.
                if (FlowRateUOM == "mt/hr")
                {
                    if (FlowRateCond1 != "")
                        FlowRateCond1 = Convert.ToString(Convert.ToDouble(FlowRateCond1) * 1000);
                    if (FlowRateCond2 != "")
                        FlowRateCond2 = Convert.ToString(Convert.ToDouble(FlowRateCond2) * 1000);
                    if (FlowRateCond3 != "")
                        FlowRateCond3 = Convert.ToString(Convert.ToDouble(FlowRateCond3) * 1000);
                    if (FlowRateCond4 != "")
                        FlowRateCond4 = Convert.ToString(Convert.ToDouble(FlowRateCond4) * 1000);
                    if (FlowRateCond5 != "")
                        FlowRateCond5 = Convert.ToString(Convert.ToDouble(FlowRateCond5) * 1000);
                    FlowRateUOM = "kg/hr";
                }
                // Kilograms per second become kilograms per hour by multiplying by 3600, for
                // example 0.5 becomes 1800; a non-numeric value throws and is rethrown to the
                // caller.
                if (FlowRateUOM == "kg/sec")
                {
                    if (FlowRateCond1 != "")
                        FlowRateCond1 = Convert.ToString(Convert.ToDouble(FlowRateCond1) * 3600);
                    if (FlowRateCond2 != "")
                        FlowRateCond2 = Convert.ToString(Convert.ToDouble(FlowRateCond2) * 3600);
                    if (FlowRateCond3 != "")
                        FlowRateCond3 = Convert.ToString(Convert.ToDouble(FlowRateCond3) * 3600);
                    if (FlowRateCond4 != "")
                        FlowRateCond4 = Convert.ToString(Convert.ToDouble(FlowRateCond4) * 3600);
                    if (FlowRateCond5 != "")
                        FlowRateCond5 = Convert.ToString(Convert.ToDouble(FlowRateCond5) * 3600);
                    FlowRateUOM = "kg/hr";
                }

                // The unit is matched by its display text; no match leaves the unit combo
                // unchanged.
                drTemp = tblTemp.Select("UnitsDisplay='" + FlowRateUOM + "'");

                if (drTemp.Length != 0)
                {
                    cboFlowRateUnit.SelectedValue = drTemp[0].ItemArray[2].ToString();
                }

                //Design pressure UOM
                tblTemp = ((DataView)cboInletPressureUnit.DataSource).ToTable();

                // Imported pressure units are rewritten into the combo's stored form, with a space
                // before the gauge or absolute letter.
                string newFormatUOM = string.Empty;
                newFormatUOM = DesignPressUOM;
                // kg/cm2 units take the kgf form, for example "kg/cm2g" becomes "kgf/cm2 g".
                if (DesignPressUOM == "kg/cm2g")
                {
                    newFormatUOM = "kgf/cm2 g";
                }
                if (DesignPressUOM == "kg/cm2a")
                {
                    newFormatUOM = "kgf/cm2 a";
                }
                // Other units ending in a or g get that letter split off with a space, for example
                // "bara" becomes "bar a" and "psig" becomes "psi g".
                if (DesignPressUOM.EndsWith("a") && DesignPressUOM != "kg/cm2a")
                {
                    newFormatUOM = newFormatUOM.Remove(newFormatUOM.Length - 1);
                    newFormatUOM = newFormatUOM + " a";
                }
                if (DesignPressUOM.EndsWith("g") && DesignPressUOM != "kg/cm2g")
                {
                    newFormatUOM = newFormatUOM.Remove(DesignPressUOM.Length - 1);
                    newFormatUOM = newFormatUOM + " g";
                }
                // Both atm forms end in ")", so they skip the suffix rules and map to plain "atm".
                if (DesignPressUOM == "atm(g)" || DesignPressUOM == "atm(a)")
                    newFormatUOM = "atm";

                // Pressure is matched on UnitsValue, while flow and temperature match on
                // UnitsDisplay.
                drTemp = tblTemp.Select("UnitsValue='" + newFormatUOM + "'");

                if (drTemp.Length != 0)
                {
                    cboInletPressureUnit.SelectedValue = drTemp[0].ItemArray[2].ToString();
                }
                // The chosen pressure unit is stored in the selection's PressureUOM right after it
                // is selected.
                SaveSelectionAttributes(ref cboInletPressureUnit, "PressureUOM");
                tblTemp = ((DataView)cboTempUnit.DataSource).ToTable();

                drTemp = tblTemp.Select("UnitsDisplay='" + DesignTempUOM + "'");

                if (drTemp.Length != 0)
                {
                    cboTempUnit.SelectedValue = drTemp[0].ItemArray[2].ToString();
                }

                //selected sch
                SmartSelect.Classes.clsObjectClass.objclquaroDorSelection.PopPipeInSch(Convert.ToInt32(cboPipeInSize.SelectedValue), ref cboPipeInSch);
                // The inlet schedule list is rebuilt for the chosen inlet size first, so the
                // lookup searches only that size's schedules; the same schedule name is then
                // applied on the outlet side.
                if (PipeSch != "")
                {
                    tblTemp = ((DataView)cboPipeInSch.DataSource).ToTable();
                    drTemp = tblTemp.Select("SCHEDULE='" + PipeSch + "'");
                    if (drTemp.Length != 0)
                    {
                        // The second column holds the schedule's selection value.
                        cboPipeInSch.SelectedValue = drTemp[0].ItemArray[1].ToString();
                    }
                }
                // The outlet schedule list follows the outlet size combo, which this method does
                // not set from PipeSize.
                SmartSelect.Classes.clsObjectClass.objclquaroDorSelection.PopPipeOutSch(Convert.ToInt32(cboPipeOutSize.SelectedValue), ref cboPipeOutSch);
                if (PipeSch != "")
                {
                    tblTemp = ((DataView)cboPipeOutSch.DataSource).ToTable();
                    drTemp = tblTemp.Select("SCHEDULE='" + PipeSch + "'");
                    if (drTemp.Length != 0)
                    {
                        cboPipeOutSch.SelectedValue = drTemp[0].ItemArray[1].ToString();
                    }
                }
                //design pressure 
                txtMaxDesignPressure.Text = DesignPress;
                //design temp
                txtMaxTemperature.Text = DesignTemp;

                // shut off pressure 
                txtShuttOffPress.Text = DesignPress;
                // shut off temp 
                txtShuttOffTemp.Text = DesignTemp;

                // Each condition is filled the same way: flow, P1, P2 and temperature, then the
                // outlet pressure is formatted, the pressure drop is recalculated, and the
                // temperature is formatted and processed.
                txtFlowrate1.Text = FlowRateCond1;
                txtInletPressure1.Text = P1Cond1;
                txtOutletPressure1.Text = P2Cond1;

                txtTemperature1.Text = TempCond1;

                SmartSelect.Classes.clsObjectClass.objCommon.setDecimalText(txtOutletPressure1);
                // The pressure drop is recalculated unless the calculation type text is "P1" or
                // the selected index is 3.
                if (cboCalculationType.Text != "P1" && cboCalculationType.SelectedIndex != 3)
                {
                    CalculateDP(1);
                }

                SmartSelect.Classes.clsObjectClass.objCommon.setDecimalText(txtTemperature1);
                // onTempLeave runs for every condition, including ones left empty.
                onTempLeave(1);

                txtFlowrate2.Text = FlowRateCond2;
                txtInletPressure2.Text = P1Cond2;
                txtOutletPressure2.Text = P2Cond2;
                txtTemperature2.Text = TempCond2;
                SmartSelect.Classes.clsObjectClass.objCommon.setDecimalText(txtOutletPressure2);
                if (cboCalculationType.Text != "P1" && cboCalculationType.SelectedIndex != 3)
                {
                    CalculateDP(2);
                }

                SmartSelect.Classes.clsObjectClass.objCommon.setDecimalText(txtTemperature2);
                onTempLeave(2);

                txtFlowrate3.Text = FlowRateCond3;
                txtInletPressure3.Text = P1Cond3;
                txtOutletPressure3.Text = P2Cond3;
                txtTemperature3.Text = TempCond3;
                SmartSelect.Classes.clsObjectClass.objCommon.setDecimalText(txtOutletPressure3);
                if (cboCalculationType.Text != "P1" && cboCalculationType.SelectedIndex != 3)
                {
                    CalculateDP(3);
                }

                SmartSelect.Classes.clsObjectClass.objCommon.setDecimalText(txtTemperature3);
                onTempLeave(3);

                txtFlowrate4.Text = FlowRateCond4;
                txtInletPressure4.Text = P1Cond4;
                txtOutletPressure4.Text = P2Cond4;
                txtTemperature4.Text = TempCond4;
                SmartSelect.Classes.clsObjectClass.objCommon.setDecimalText(txtOutletPressure4);
                if (cboCalculationType.Text != "P1" && cboCalculationType.SelectedIndex != 3)
                {
                    CalculateDP(4);
                }

                SmartSelect.Classes.clsObjectClass.objCommon.setDecimalText(txtTemperature4);
                onTempLeave(4);

                txtFlowrate5.Text = FlowRateCond5;
                txtInletPressure5.Text = P1Cond5;
                txtOutletPressure5.Text = P2Cond5;
                txtTemperature5.Text = TempCond5;
                SmartSelect.Classes.clsObjectClass.objCommon.setDecimalText(txtOutletPressure5);
                if (cboCalculationType.Text != "P1" && cboCalculationType.SelectedIndex != 3)
                {
                    CalculateDP(5);
                }

                SmartSelect.Classes.clsObjectClass.objCommon.setDecimalText(txtTemperature5);
                onTempLeave(5);
                // now change IN OD 
                if (PipeSch != "")
                {

                    // Inlet OD and wall are refreshed only when a schedule was given, but the
                    // outlet pair is always refreshed; a null outlet size or schedule throws here.
                    SmartSelect.Classes.clsObjectClass.objclquaroDorSelection.txtPipeInOut(Convert.ToInt32(cboPipeInSize.SelectedValue.ToString()), Convert.ToInt32(cboPipeInSch.SelectedValue.ToString()), ref txtPipeInOD, ref txtPipeInWall, cboSizeUOM.Text);
                }
                SmartSelect.Classes.clsObjectClass.objclquaroDorSelection.txtPipeInOut(Convert.ToInt32(cboPipeOutSize.SelectedValue.ToString()), Convert.ToInt32(cboPipeOutSch.SelectedValue.ToString()), ref txtPipeOutOD, ref txtPipeOutWall, cboSizeUOM.Text);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown, so the caller sees it after whatever controls were
                // already filled.
                throw ex;
            }
        }

        /// <summary>
        /// Opens the leakage calculator as a modal dialog owned by this form. It passes the current
        /// attribute combos, the application combo, the shut-off pressure and the condition-1 inlet
        /// pressure.
        /// </summary>
        private void btnLeakage_Click(object sender, EventArgs e)
        {

            // Both branches collect the same controls; they differ only in the save flag left
            // after a previous calculation is reloaded.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsLeakageChanged)
            {
                frmLeakageCalculator objLeakageCal = new frmLeakageCalculator();

                //Valve Size
                int index = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.ValveSize + "ID'")[0].ItemArray.GetValue(0)) + 1;
                // Each combo number is the first column of the reference row whose
                // AttributeIDColName is the attribute name plus "ID", plus one. A missing row or
                // combo throws out of the handler.
                C1Combo valveSize = (C1Combo)pnlSelection.Controls.Find("ComboBox" + index.ToString(), true)[0];

                //Rating
                index = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.Rating + "ID'")[0].ItemArray.GetValue(0)) + 1;
                C1Combo rating = (C1Combo)pnlSelection.Controls.Find("ComboBox" + index.ToString(), true)[0];

                //Shut-Off
                index = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.ShutOff + "ID'")[0].ItemArray.GetValue(0)) + 1;
                C1Combo shutOff = (C1Combo)pnlSelection.Controls.Find("ComboBox" + index.ToString(), true)[0];

                //ValveType
                index = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.ValveType + "ID'")[0].ItemArray.GetValue(0)) + 1;
                C1Combo valveType = (C1Combo)pnlSelection.Controls.Find("ComboBox" + index.ToString(), true)[0];

                //Rated CV
                index = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.RatedCV + "ID'")[0].ItemArray.GetValue(0)) + 1;
                C1Combo ratedCv = (C1Combo)pnlSelection.Controls.Find("ComboBox" + index.ToString(), true)[0];

                //Rating STD
                index = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.RatingStd + "ID'")[0].ItemArray.GetValue(0)) + 1;
                C1Combo ratingStd = (C1Combo)pnlSelection.Controls.Find("ComboBox" + index.ToString(), true)[0];


                //Valve Series
                C1Combo valveSeries = (C1Combo)pnlSelection.Controls.Find("ComboBox" + 1.ToString(), true)[0];

                // A fresh calculation only receives the control values; an existing one is also
                // reloaded through popLeakageCal after the values are set.
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsLeakageCalculated)
                {

                    objLeakageCal.setControlsValues(valveSize, rating, shutOff, valveType, cboApplication, ratedCv, ratingStd, txtShuttOffPress.Text, txtInletPressure1.Text, valveSeries);
                    // In this branch the save flag is cleared on both paths.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsLeakageSave = false;
                }
                else
                {

                    objLeakageCal.setControlsValues(valveSize, rating, shutOff, valveType, cboApplication, ratedCv, ratingStd, txtShuttOffPress.Text, txtInletPressure1.Text, valveSeries);
                    objLeakageCal.popLeakageCal();
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsLeakageSave = false;
                }
                // ShowDialog blocks until the calculator closes.
                objLeakageCal.ShowDialog(this);
            }
            else
            {
                frmLeakageCalculator objLeakageCal = new frmLeakageCalculator();
                //Valve Size
                int index = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.ValveSize + "ID'")[0].ItemArray.GetValue(0)) + 1;
                C1Combo valveSize = (C1Combo)pnlSelection.Controls.Find("ComboBox" + index.ToString(), true)[0];

                //Rating
                index = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.Rating + "ID'")[0].ItemArray.GetValue(0)) + 1;
                C1Combo rating = (C1Combo)pnlSelection.Controls.Find("ComboBox" + index.ToString(), true)[0];

                //Shut-Off
                index = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.ShutOff + "ID'")[0].ItemArray.GetValue(0)) + 1;
                C1Combo shutOff = (C1Combo)pnlSelection.Controls.Find("ComboBox" + index.ToString(), true)[0];

                //ValveType
                index = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.ValveType + "ID'")[0].ItemArray.GetValue(0)) + 1;
                C1Combo valveType = (C1Combo)pnlSelection.Controls.Find("ComboBox" + index.ToString(), true)[0];

                //Rated CV
                index = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.RatedCV + "ID'")[0].ItemArray.GetValue(0)) + 1;
                C1Combo ratedCv = (C1Combo)pnlSelection.Controls.Find("ComboBox" + index.ToString(), true)[0];

                //Rating STD
                index = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select("AttributeIDColName='" + objAttributes.RatingStd + "ID'")[0].ItemArray.GetValue(0)) + 1;
                C1Combo ratingStd = (C1Combo)pnlSelection.Controls.Find("ComboBox" + index.ToString(), true)[0];

                //Valve Series
                C1Combo valveSeries = (C1Combo)pnlSelection.Controls.Find("ComboBox" + 1.ToString(), true)[0];

                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsLeakageCalculated)
                {

                    objLeakageCal.setControlsValues(valveSize, rating, shutOff, valveType, cboApplication, ratedCv, ratingStd, txtShuttOffPress.Text, txtInletPressure1.Text, valveSeries);
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsLeakageSave = false;
                }
                else
                {

                    objLeakageCal.setControlsValues(valveSize, rating, shutOff, valveType, cboApplication, ratedCv, ratingStd, txtShuttOffPress.Text, txtInletPressure1.Text, valveSeries);
                    objLeakageCal.popLeakageCal();
                    // Unlike the branch above, reloading a calculation here sets the save flag to
                    // true.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsLeakageSave = true;
                }
                objLeakageCal.ShowDialog(this);
            }
        }

        private void btnLeakage_MouseHover(object sender, EventArgs e)
        {
            // The tooltip text depends on whether the line item has been saved.
            if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
            {
                supValvetooltip.SetToolTip(this.btnLeakage, "To enable the Leakage Calculator, please save the line item.");
            }
            else
            {
                supValvetooltip.SetToolTip(this.btnLeakage, "Click icon to launch Leakage Calculator.");
            }
        }

        private void btnLeakageCalculate_MouseHover(object sender, EventArgs e)
        {
            // Only the unsaved case sets a tooltip; once the item is saved, the button keeps
            // whatever tooltip it last had.
            if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
            {
                supValvetooltip.SetToolTip(this.btnLeakageCalculate, "To enable the Leakage Calculator, please save the line item.");
            }

        }
    }
}
