/*
 * Reads the sizing inputs from the form into the shared objHydroPRVParameters object, runs
 * capacity calculations on it, and converts flow rates. CalculateCapacity_ForMultiValve first
 * calls SetDataFromUserSelection to refresh that object. It then overrides the fields a capacity
 * run needs and passes the object by ref to objSizing_HydroPRV.CalculateSizingParameters, which
 * writes Q and W back into it. SetDataFromUserSelection calls ChangeSizeFormate to turn inch sizes
 * written as whole numbers, fractions or mixed numbers into decimal text. ConvertFlowRate converts
 * through kg/h on a liquid path or a gas path, and SetFormStatus records a validation status
 * unless data is loading. SetDataFromUserSelection resets isCalculateArea, isCalculateCapacity and
 * isInitialCalculation, so callers must set their own flags after calling it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using C1.Win.C1List;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Command;


using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using SmartSelect.Classes;
using static QuaroDor.Sizing_DataStructures;

namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : Form
    {
        #region
        /// <summary>
        /// Returns the capacity rounded to three decimals for the given orifice area and valve
        /// model. It reads Q when the size units are "English" and W otherwise. If any step throws,
        /// the error is shown and logged, and the method returns 0.
        /// </summary>
        public double CalculateCapacity_ForMultiValve(double orificeArea, int valveModelID)
        {
            double flowCapacity = 0;

            try
            {
                new QuaroDor.clsGetObjectsClass().clsGetLiquidDataFromDatabase_Instance();

                // Must run before the assignments below. It sets isCalculateArea true,
                // isCalculateCapacity false and isInitialCalculation from c1Combo1, and the lines
                // that follow override those for a capacity run.
                SetDataFromUserSelection();
                objHydroPRVParameters.ValveModelID = valveModelID;

                // A null SelectedValue converts to 0 here rather than throwing.
                objHydroPRVParameters.fluidTypeID = Convert.ToDouble(cboFluidType.SelectedValue);

                objHydroPRVParameters.A_Inch = orificeArea;

                objHydroPRVParameters.isCalculateArea = false;
                objHydroPRVParameters.isCalculateCapacity = true;
                // A positive model id means a specific valve is being rated; 0 or a negative id
                // switches the run to an initial calculation (for example, valveModelID 0 sets
                // isInitialCalculation true).
                if (valveModelID > 0)
                {
                    objHydroPRVParameters.isInitialCalculation = false;
                }
                else
                {
                    objHydroPRVParameters.isInitialCalculation = true;
                }

                // The object is passed by ref, so the results read below are the fields this call
                // writes into objHydroPRVParameters.
                this.objSizing_HydroPRV.CalculateSizingParameters(ref objHydroPRVParameters);

                // This is an exact text match, so any other unit text, including an empty combo,
                // reads the mass-rate field W.
                if (cboSizeUOM.Text == "English")
                {
                    flowCapacity = Math.Round(objHydroPRVParameters.Q, 3);
                }
                else
                {
                    flowCapacity = Math.Round(objHydroPRVParameters.W, 3);
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "CalculateCapacity_ValveSelected", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelectionHSRV", "CalculateCapacity_ValveSelected");
            }

            return flowCapacity;
        }

        private void SetMultiValveProperties()
        {
        }

        #endregion


        #region Common Methods

        /// <summary>
        /// Converts a size text (whole, fractional or mixed inch values, or metric values) to a plain numeric string
        /// </summary>
        /// <param name="input">raw size string</param>
        /// <returns>size as numeric string</returns>
        public string ChangeSizeFormate(string input)
        {
            try
            {
                // Empty input comes back unchanged. Null input throws, which the catch below
                // reports before returning null.
                if (input.Length > 0)
                {
                    // Inch parsing runs when the size units are not metric, or when the text
                    // carries an inch mark even under metric units. Each inch branch drops one
                    // trailing character, which is taken to be the inch mark.
                    if (cboSizeUOM.Text != MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_strMetric || input.Contains("\""))
                    {
                        double numerator;
                        double denominator;
                        // Mixed number: trace "1-1/2\"": firstPart "1", secondPart "1/2\"",
                        // numerator 1, denominator "2" (the last character is cut off), calulated
                        // = 1*2+1 = 3, and the result is 3/2 = "1.5".
                        if (input.Contains('-'))
                        {
                            string secondPart;
                            string firstPart;
                            double calulated;
                            firstPart = input.Substring(0, input.IndexOf('-'));
                            secondPart = input.Substring(input.IndexOf('-') + 1, input.Length - input.IndexOf('-') - 1);
                            numerator = Convert.ToDouble(secondPart.Substring(0, secondPart.IndexOf('/')));
                            denominator = Convert.ToDouble(secondPart.Substring(secondPart.IndexOf('/') + 1, secondPart.Length - secondPart.IndexOf('/') - 2).TrimEnd());
                            calulated = (Convert.ToDouble(firstPart) * denominator) + numerator;
                            return Convert.ToString(calulated / denominator);
                        }
                        else if (input.Contains('/'))
                        {
                            numerator = Convert.ToDouble(input.Substring(0, input.IndexOf('/')));
                            denominator = Convert.ToDouble(input.Substring(input.IndexOf('/') + 1, input.Length - input.IndexOf('/') - 2));
                            return Convert.ToString(numerator / denominator);
                        }
                        else
                            return input.Substring(0, input.Length - 1).TrimEnd();
                    }
                    else
                    {
                        // With metric units and no inch mark, the input is returned as it was
                        // given.
                        if (input.Contains('"'))
                            return input.Substring(0, input.Length - 2);
                        else
                            return input.Substring(0, input.Length);
                    }
                }
                else
                    return input;

            }
            catch (Exception ex)
            {
                // Text that cannot be parsed, for example "a/b\"", is shown and logged, and the
                // original input is returned. A caller that converts the result to a number will
                // then fail on that text too.
                frmMsgBox.Show(ex.Message + "txtMaxDesignPressure_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelection", "txtMaxDesignPressure_TextChanged");
            }
            return input;
        }
        #endregion
        #region Common Methods

        /// <summary>
        /// Set customer application sizing parameters with user selected data type 
        /// </summary>
        private void SetDataFromUserSelection()
        {
            // Copies every relevant control value into objHydroPRVParameters. A blank text box
            // leaves the earlier value of its field in place. Text that is not a number throws,
            // and the outer catch rethrows it to the caller.
            try
            {
                //Orifice Area Calculation
                objHydroPRVParameters.isCalculateArea = true;
                // Area mode is the default. CalculateCapacity_ForMultiValve switches these flags
                // after this method returns.
                objHydroPRVParameters.isCalculateCapacity = false;
                #region Orifice Area

                // Any failure while parsing the valve combos (bad text, or a c1Combo1 id other
                // than 19, 20 or 21, which leaves both strings empty) is swallowed. OrificeArea
                // and OutletConnectionSize then keep their earlier values and the method carries
                // on.
                try
                {
                    if (c1Combo5.Text != "") //For multivalve Configuration
                    {
                        string strConnectionSize_Selected = "";
                        string strOrificeArea_Selected = "";

                        //For Multiple types of valves - two types are added for multivalve
                        if (Convert.ToInt32(c1Combo1.SelectedValue) == 19 || Convert.ToInt32(c1Combo1.SelectedValue) == 21)
                        {
                            strConnectionSize_Selected = c1Combo5.Text; // outletConnectionSize_Selected variable value set to selected row's size 
                            strOrificeArea_Selected = c1Combo2.Text; // orificArea_Selected variable value set to selected row orifice area 
                        }
                        else if (Convert.ToInt32(c1Combo1.SelectedValue) == 20)
                        {
                            // For id 20, an empty c1Combo6 leaves the connection size empty, so
                            // only the orifice area is updated.
                            if (c1Combo6.Text != "")
                            {
                                strConnectionSize_Selected = c1Combo6.Text;
                            }
                            strOrificeArea_Selected = c1Combo3.Text;
                        }

                        // The area is the number inside the parentheses: "label (0.110)" gives
                        // "0.110". If there is no '(', IndexOf returns -1, the start becomes 0 and
                        // the whole text is used.
                        int iStart_OrficiArea = strOrificeArea_Selected.IndexOf("(") + 1;
                        strOrificeArea_Selected = strOrificeArea_Selected.Substring(iStart_OrficiArea).TrimEnd(')');

                        objHydroPRVParameters.OrificeArea = Convert.ToDouble(strOrificeArea_Selected);

                        if (strConnectionSize_Selected != "")
                        {
                            if (cboSizeUOM.Text == "English")
                            {
                                // The size is taken from two characters past the first "X": "1-1/2
                                // X 2-1/2\"" gives "2-1/2\"", which ChangeSizeFormate turns into
                                // 2.5. Without an "X" the start is 1, so only the first character
                                // is dropped.
                                int iStart_ConnectionSize = strConnectionSize_Selected.IndexOf("X") + 2;
                                strConnectionSize_Selected = strConnectionSize_Selected.Substring(iStart_ConnectionSize, strConnectionSize_Selected.Length - iStart_ConnectionSize);

                                objHydroPRVParameters.OutletConnectionSize = Convert.ToDouble(ChangeSizeFormate(strConnectionSize_Selected));
                            }
                            else
                            {
                                // The metric path skips ChangeSizeFormate, so the size text must
                                // already be a plain number. The size is converted to inches, and
                                // the area, read in mm2, is converted to square inches.
                                int iStart_ConnectionSize = strConnectionSize_Selected.IndexOf("X") + 2;
                                strConnectionSize_Selected = strConnectionSize_Selected.Substring(iStart_ConnectionSize, strConnectionSize_Selected.Length - iStart_ConnectionSize);
                                objHydroPRVParameters.OutletConnectionSize = objUnitsConversion.convertValveSizeToINCH(Convert.ToDouble(strConnectionSize_Selected));
                                objHydroPRVParameters.OrificeArea = objUnitsConversion.ConvertAreaToInches(objHydroPRVParameters.OrificeArea, "mm2");
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }


                if (cboRequiredArea.SelectedText != null)
                {
                    objHydroPRVParameters.A_Unit = cboRequiredArea.SelectedValue.ToString();
                }

                if (cboFluidType.SelectedText != null)
                {
                    objHydroPRVParameters.fluidType = cboFluidType.SelectedText.ToString();
                }


                // isInitialCalculation is true only when c1Combo1 shows exactly "Initial
                // Calculation".
                if (c1Combo1.Text != "" && c1Combo1.Text == "Initial Calculation")
                {
                    objHydroPRVParameters.isInitialCalculation = true;
                }
                else
                {
                    objHydroPRVParameters.isInitialCalculation = false;
                }


                #endregion

                #region CoreSizing Parameters
                if (!string.IsNullOrEmpty(txtSetPress.Text))
                {
                    objHydroPRVParameters.Ps = Convert.ToDouble(txtSetPress.Text);
                }
                if (!string.IsNullOrEmpty(txtRelievTemp.Text))
                {
                    objHydroPRVParameters.T_Relieving = Convert.ToDouble(txtRelievTemp.Text);
                }

                if (cboRelievUOM.SelectedValue != null)
                {
                    objHydroPRVParameters.T_RelievingUnit = cboRelievUOM.SelectedValue.ToString();
                }


                if (cboSetPUOM.SelectedValue != null)
                {
                    // The set-pressure unit also becomes the unit of P1 and Pa.
                    objHydroPRVParameters.PsUnit = objHydroPRVParameters.P1Unit = objHydroPRVParameters.PaUnit = cboSetPUOM.SelectedValue.ToString();
                }

                if (cboBuiltUp.SelectedValue != null)
                {
                    objHydroPRVParameters.P2Unit = cboBuiltUp.SelectedValue.ToString();
                }

                if (!string.IsNullOrEmpty(txtAtmPress.Text))
                {
                    objHydroPRVParameters.atmpressure = Convert.ToDouble(txtAtmPress.Text);
                }
                if (cboAtmPressUOM.SelectedValue != null)
                {
                    objHydroPRVParameters.atmpressureUnit = cboAtmPressUOM.SelectedValue.ToString();
                }

                if (cboOverPUOM.SelectedValue != null)
                {
                    objHydroPRVParameters.overPressureUnit = cboOverPUOM.SelectedValue.ToString();
                }

                if (cboInletLossPer.SelectedValue != null)
                {
                    objHydroPRVParameters.inletLossPressureUnit = cboInletLossPer.SelectedValue.ToString();
                }
                if (txtPreliminaryFlow.Text != string.Empty)
                {
                    // The preliminary flow fills both the volumetric field Q and the mass field W,
                    // and the unit line below does the same for their units.
                    objHydroPRVParameters.W = objHydroPRVParameters.Q = Convert.ToDouble(txtPreliminaryFlow.Text.ToString());
                }

                if (cboReqPFlowUOM.SelectedText != "")
                {
                    objHydroPRVParameters.Q_Unit = objHydroPRVParameters.W_Unit = cboReqPFlowUOM.SelectedValue.ToString();
                }
                if (!string.IsNullOrEmpty(txtMolWeight.Text))
                {
                    objHydroPRVParameters.Mw = Convert.ToDouble(txtMolWeight.Text);
                }

                if (!string.IsNullOrEmpty(txtCompress.Text))
                {
                    objHydroPRVParameters.Z = Convert.ToDouble(txtCompress.Text);
                }
                if (!string.IsNullOrEmpty(txtKCpCv.Text))
                {
                    objHydroPRVParameters.k_Gas = Convert.ToDouble(txtKCpCv.Text);
                }
                // A checked radio button overwrites txtOverPressPer with 10, 16 or 21. A typed
                // value survives only when none of the three is checked.
                if (rdo10.Checked)
                {
                    txtOverPressPer.Text = "10";
                }
                else if (rdoMultivalve16.Checked)
                {
                    txtOverPressPer.Text = "16";
                }
                else if (rdoFireCase21.Checked)
                {
                    txtOverPressPer.Text = "21";
                }

                // Any non-empty overpressure is treated as a percentage.
                if (!string.IsNullOrEmpty(txtOverPressPer.Text))
                {
                    objHydroPRVParameters.isOverPressurePercent = true;
                    objHydroPRVParameters.overPressure = Convert.ToDouble(txtOverPressPer.Text);
                }
                // Checking rdoInletLossPer here means that on every call the inlet loss is read
                // from txtInletLossPer as a percentage.
                rdoInletLossPer.Checked = true;
                if (rdoInletLossPer.Checked)
                {
                    objHydroPRVParameters.isInletLossPressurePercent = true;
                    if (!string.IsNullOrEmpty(txtInletLossPer.Text))
                    {
                        objHydroPRVParameters.inletLossPressure = Convert.ToDouble(txtInletLossPer.Text);
                    }
                }
                else if (rdoInletLoss.Checked)
                {

                    objHydroPRVParameters.isInletLossPressurePercent = false;
                    if (!string.IsNullOrEmpty(txtInletLoss.Text))
                    {
                        objHydroPRVParameters.inletLossPressure = Convert.ToDouble(txtInletLoss.Text);
                    }
                }
                objHydroPRVParameters.isSaturatedSteam = chkSaturatedSteam.Checked;
                objHydroPRVParameters.isPRVInstall = true;
                // An empty noise distance defaults to 100.
                if (txtNoiseDistance.Text != "")
                {
                    objHydroPRVParameters.r_noise = Convert.ToDouble(txtNoiseDistance.Text);
                }
                else
                {
                    objHydroPRVParameters.r_noise = 100;
                }
                if (chkHasRuptureDisk.Checked)
                {
                    objHydroPRVParameters.isRupturedisk = true;
                }
                else
                {
                    objHydroPRVParameters.isRupturedisk = false;
                }

                objHydroPRVParameters.Pcf = GetPcf();
                objHydroPRVParameters.SizingUOM = cboSizeUOM.Text;

                if (!string.IsNullOrEmpty(txtTotalBackPress.Text))
                {
                    objHydroPRVParameters.BackPressure = Convert.ToDouble(txtTotalBackPress.Text);
                }
                // The unit is assigned even when the back-pressure box is empty.
                objHydroPRVParameters.BackPressureUnit = cboTotalBackP.SelectedValue.ToString();
                // Liquid: a blank or "0" specific gravity is replaced by 1. The total back
                // pressure also fills P2 and Pb.
                if (cboFluidType.Text.ToUpper() == "LIQUID")
                {

                    if (!string.IsNullOrEmpty(txtSpecificGravity.Text))
                    {
                        objHydroPRVParameters.Gf_Liquid = Convert.ToDouble(txtSpecificGravity.Text);
                    }
                    if (txtSpecificGravity.Text.Trim() == "" || txtSpecificGravity.Text.Trim() == "0")
                    {
                        objHydroPRVParameters.Gf_Liquid = 1;
                    }
                    if (!string.IsNullOrEmpty(txtViscosity.Text))
                    {
                        objHydroPRVParameters.Liquid_Visc = Convert.ToDouble(txtViscosity.Text);
                    }

                    objHydroPRVParameters.Liquid_Visc_Unit = cboViscosity.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(txtTotalBackPress.Text))
                    {
                        objHydroPRVParameters.P2 = Convert.ToDouble(txtTotalBackPress.Text);
                    }

                    if (!string.IsNullOrEmpty(txtTotalBackPress.Text))
                    {
                        objHydroPRVParameters.Pb = Convert.ToDouble(txtTotalBackPress.Text);
                    }
                    objHydroPRVParameters.CE = true;
                }

                else if (cboFluidType.Text.ToUpper() == "TWO-PHASE")
                {
                    // Selections 0, 1 and 2 map to twoPhaseType 1, 2 and 3. Any other index,
                    // including -1 when nothing is selected, leaves twoPhaseType unchanged.
                    if (cboTwoPhaseType.SelectedIndex == 0)
                    {
                        objHydroPRVParameters.twoPhaseType = 1;
                        // The mass-flux unit is updated only when a mass flux is entered.
                        if (!string.IsNullOrEmpty(txtMassFluxTwoPhase.Text))
                        {
                            objHydroPRVParameters.G_TwoPhase = Convert.ToDouble(txtMassFluxTwoPhase.Text);
                            if (cboMassFlux.SelectedValue != null)
                            {
                                objHydroPRVParameters.G_Unit = cboMassFlux.SelectedValue.ToString();
                            }
                        }
                    }
                    else if (cboTwoPhaseType.SelectedIndex == 1)
                    {
                        objHydroPRVParameters.twoPhaseType = 2;
                        if (!string.IsNullOrEmpty(txtCombinedSpvol90P1.Text))
                        {
                            objHydroPRVParameters.v9 = Convert.ToDouble(txtCombinedSpvol90P1.Text);
                        }
                        if (!string.IsNullOrEmpty(txtCombinedSpvolInlet.Text))
                        {
                            objHydroPRVParameters.v0 = Convert.ToDouble(txtCombinedSpvolInlet.Text);
                        }
                        objHydroPRVParameters.v9Unit = cboCombinedSpVol90P1.SelectedValue.ToString();
                        objHydroPRVParameters.v0Unit = cbocombinedspvolInlet.SelectedValue.ToString();

                    }
                    else if (cboTwoPhaseType.SelectedIndex == 2)
                    {
                        objHydroPRVParameters.twoPhaseType = 3;

                        if (!string.IsNullOrEmpty(txtLiquidDensityTwoPhaseSubCooled.Text))
                        {
                            objHydroPRVParameters.rho_lo = Convert.ToDouble(txtLiquidDensityTwoPhaseSubCooled.Text);
                        }
                        if (!string.IsNullOrEmpty(txtTwoPLiqDensity90Sat.Text))
                        {
                            objHydroPRVParameters.rho_9 = Convert.ToDouble(txtTwoPLiqDensity90Sat.Text);
                        }
                        if (!string.IsNullOrEmpty(txtVaporPressure.Text))
                        {
                            objHydroPRVParameters.Psat = Convert.ToDouble(txtVaporPressure.Text);
                        }


                        // The saturation-pressure unit is taken from the atmospheric-pressure unit
                        // combo.
                        objHydroPRVParameters.Psat_unit = cboAtmPressUOM.SelectedValue.ToString();
                        if (!string.IsNullOrEmpty(txtSpecificGravity.Text))
                        {
                            objHydroPRVParameters.Gf_Liquid = Convert.ToDouble(txtSpecificGravity.Text);
                        }
                        if (txtSpecificGravity.Text.Trim() == "" || txtSpecificGravity.Text.Trim() == "0")
                        {
                            objHydroPRVParameters.Gf_Liquid = 1;
                        }

                        objHydroPRVParameters.rholoUnit = cboDensityUnit.SelectedValue.ToString();
                        objHydroPRVParameters.rholUnit = cboLiquidDensityAt90PerSat.SelectedValue.ToString();
                    }
                }


                #endregion
            }
            catch (Exception)
            {
                // Rethrown with its stack intact. CalculateCapacity_ForMultiValve and
                // ConvertFlowRate catch it in their own handlers.
                throw;
            }
        }

        /// <summary>
        /// Converts flow rate from one unit to another.
        /// </summary>
        private double ConvertFlowRate(string oldFlowRateUnit, double flowratetoconvert, string newFlowRateUnit)
        {
            // Returns the converted value rounded to three decimals. The result is also written
            // into Q or W of objHydroPRVParameters, so a conversion changes that shared state.
            double areaFlowCapacity_Conversion;
            try
            {
                // When Q_Unit or the old unit is null, or the flow box is empty, no conversion
                // happens and the stored W is returned instead.
                if (objHydroPRVParameters.Q_Unit != null && oldFlowRateUnit != null && txtPreliminaryFlow.Text != string.Empty)
                {
                    // Liquids, and two-phase selection 2, convert through kg/h using specific
                    // gravity × 1000 as the density: a gravity of 0.8 passes 800. An empty or
                    // non-numeric gravity throws, and the catch returns the input unchanged.
                    if (cboFluidType.Text.ToUpper() == "LIQUID" || (cboFluidType.Text.ToUpper() == "TWO-PHASE" && cboTwoPhaseType.SelectedIndex == 2))
                    {

                        objHydroPRVParameters.Q_KgHr = objUnitsConversion.convertFlowRateToKgh(flowratetoconvert, oldFlowRateUnit, Convert.ToDouble(txtSpecificGravity.Text) * 1000);
                        objHydroPRVParameters.Q = objUnitsConversion.convertFlowRateFromKgh(objHydroPRVParameters.Q_KgHr, newFlowRateUnit,
                            Convert.ToDouble(txtSpecificGravity.Text) * 1000);
                        areaFlowCapacity_Conversion = Math.Round(objHydroPRVParameters.Q, 3);
                    }
                    else
                    {
                        // Refreshed first so the psig and psia fields used by GaquaroDor_P1 reflect
                        // the current form.
                        SetDataFromUserSelection();
                        double m;
                        m = 28.97;
                        double k = 0, Mw = 0, Pcf = 0;

                        // Get_GasProperties fills Mw, k, Pcf, Z and rho1 through its ref
                        // arguments, using the fluid, the set pressure and the relieving
                        // temperature from the form.
                        QuaroDor.Sizing_CalculateThermoDynamicProperties objSizing_ThermoDynamicProperties = new QuaroDor.clsGetObjectsClass().clsPvCalculation_Instance();
                        objSizing_ThermoDynamicProperties.Get_GasProperties(Convert.ToDouble(cboFluidName.SelectedValue), cboFluidName.Text, cboRelievUOM.SelectedValue.ToString(),
                            cboSetPUOM.SelectedValue.ToString(), Convert.ToDouble(txtSetPress.Text), Convert.ToDouble(txtRelievTemp.Text), ref Mw, ref k, ref Pcf, ref Z, ref objHydroPRVParameters.rho1);

                        // If the lookup returns 0 for Mw, k or Z, the value typed on the form is
                        // used when its box is not empty.
                        if (Mw == 0 || Mw == Double.NaN)
                        {
                            if (txtMolWeight.Text != "")
                            {
                                Mw = Convert.ToDouble(txtMolWeight.Text);
                            }
                        }
                        if (k == 0 || k == Double.NaN)
                        {
                            if (txtKCpCv.Text != "")
                            {
                                k = Convert.ToDouble(txtKCpCv.Text);
                            }
                        }
                        if (Z == 0 || Z == Double.NaN)
                        {
                            if (txtCompress.Text != "")
                            {
                                Z = Convert.ToDouble(txtCompress.Text);
                            }
                        }

                        // The result is treated as psia, as the conversion on the next line shows,
                        // and it also fills ActualOverPressure and ActualInletLoss by ref.
                        objHydroPRVParameters.P1 = objSizing_HydroPRV.GaquaroDor_P1(false, objHydroPRVParameters.Ps_psig, objHydroPRVParameters.atmpressure_psia, objHydroPRVParameters.overPressure_psig,
                            objHydroPRVParameters.isOverPressurePercent, objHydroPRVParameters.inletLossPressure_psig, objHydroPRVParameters.isInletLossPressurePercent, objHydroPRVParameters.BackPressure_psig, ref objHydroPRVParameters.ActualOverPressure, ref objHydroPRVParameters.ActualInletLoss);

                        objHydroPRVParameters.P1_BarA = objUnitsConversion.convertPressureToBarA(objHydroPRVParameters.P1, "psia");
                        objHydroPRVParameters.T_RelievingK = objUnitsConversion.convertTemperatureToDegK(Convert.ToDouble(txtRelievTemp.Text), cboRelievUOM.SelectedValue.ToString());
                        // Gg and Z below are taken from the resolved Mw and Z values above.
                        objHydroPRVParameters.Gg = Mw / m;

                        objHydroPRVParameters.Z = Z;

                        // The density is computed only when the lookup returned 0. Because Gg is
                        // Mw/m, it reduces to Mw·P(kPa)/(8.314·T·Z): Mw 28.97, P1 1.01325 barA
                        // (101.325), T 293.15 K and Z 1 give about 1.204.
                        if (objHydroPRVParameters.rho1 == 0)
                        {
                            objHydroPRVParameters.rho1 = m / 8.314 * (objHydroPRVParameters.Gg * (objHydroPRVParameters.P1_BarA * 100) / (objHydroPRVParameters.T_RelievingK * objHydroPRVParameters.Z));
                        }

                        // The gas flow goes to kg/h and then to the new unit using the same
                        // density, temperature, pressure and Z, so two units that differ only in
                        // basis cancel back out.
                        objHydroPRVParameters.W_KgHr = objUnitsConversion.convertGasFlowRateToKgh(flowratetoconvert, oldFlowRateUnit, objHydroPRVParameters.rho1,
                           objHydroPRVParameters.T_RelievingK, objHydroPRVParameters.P1_BarA, objHydroPRVParameters.Z);
                        objHydroPRVParameters.W = objUnitsConversion.convertGasFlowRateFromKgh(objHydroPRVParameters.W_KgHr, newFlowRateUnit, objHydroPRVParameters.rho1,
                            objHydroPRVParameters.T_RelievingK, objHydroPRVParameters.P1_BarA, objHydroPRVParameters.Z);
                        areaFlowCapacity_Conversion = Math.Round(objHydroPRVParameters.W, 3);

                    }
                    return areaFlowCapacity_Conversion;
                }
            }
            catch (Exception)
            {
                // A value that cannot be converted (e.g. the specific gravity box empty) is kept as it was.
                return flowratetoconvert;
            }
            // Reached only when the guard above fails. It returns the stored mass flow, not the
            // value passed in.
            return Math.Round(objHydroPRVParameters.W, 3);
        }

        /// <summary>
        /// Sets the line item status to the given validation type unless data is being loaded
        /// </summary>
        /// <param name="iValidationType">validation type to set</param>
        internal void SetFormStatus(int iValidationType)
        {
            try
            {
                // While IsDataLoading is set, the status is left untouched, so filling the form
                // from saved data does not change the line item status.
                if (!IsDataLoading)
                {
                    // An empty G_sLineItemFormStatus makes the read of element 0 throw. The catch
                    // then reports the error, and neither the global status nor the main form is
                    // updated.
                    char[] a = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus.ToCharArray();
                    char c = (char)a.GetValue(0);
                    // The global status is stored first, then pushed to the main form.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = iValidationType;
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(1, iValidationType);
                    Array.Clear(a, 0, a.Length);
                    a = null;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "SetFormStatus", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, "SizingSelection", "SetFormStatus");
            }
        }

        #endregion

    }
}
