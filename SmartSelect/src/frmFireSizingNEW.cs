/*
 * Computes a fire-case relieving flow from the inputs on this dialog and on the main valve form,
 * and writes accepted inputs back to the shared line-item dataset. The calculate handler copies
 * text boxes and unit combos into objHydroFireSizingParameters and objHydroPRVParameters. It
 * passes both objects by ref to objSizing_HydroPRV.FireSizing, then converts and sums the results
 * with ConvertFlowRate before showing them. ConvertFlowRate reads the same PRV parameter object,
 * so its gas path depends on pressure, temperature and fluid fields the calculate handler has
 * already filled. The accept handler requires a calculated flow, stores the entries into row 0 of
 * the HSRVSERVICECONDITION table, pushes the flow into the main form's preliminary flow box and
 * closes the dialog.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1List;
using C1.Win.C1TrueDBGrid;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmFireSizing : Form
    {
       
        #region "Calculate Fire Event"

        private void btnCalculate_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                // The method id is stored before ValidateEntry runs, so validation and every later
                // branch see the current combo choice. Only ids 1 and 2 read method inputs; any
                // other id goes straight to the tank and PRV fields.
                objHydroFireSizingParameters.FireSizingMethodId = Convert.ToInt16(cboFireSizeMethod.SelectedValue);
                if (ValidateEntry())
                {
                    if (objHydroFireSizingParameters.FireSizingMethodId == 1)
                    {
                        // Method 1 inputs. Each blank box becomes 0 instead of throwing, but text
                        // that is not a number still throws into the catch. FlowRateUnit is set
                        // only in this branch, so under method 2 it keeps whatever value the
                        // object already holds.
                        objHydroFireSizingParameters.LatentHeat = (txtLatentHeat.Text.Trim() == "") ? 0 : Convert.ToDouble(txtLatentHeat.Text);
                        objHydroFireSizingParameters.LatentHeatUnit = cboLHVaporUOM.SelectedValue.ToString();
                        objHydroFireSizingParameters.F = (txtWEnvironmentFactor.Text.Trim() == "") ? 0 : Convert.ToDouble(txtWEnvironmentFactor.Text);
                        objHydroFireSizingParameters.WettedArea = (txtWettedArea.Text.Trim() == "") ? 0 : Convert.ToDouble(txtWettedArea.Text);
                        objHydroFireSizingParameters.WettedAreaUnit = cboWettedAreaUOM.SelectedValue.ToString();
                        objHydroFireSizingParameters.AdditionalCapacity = (txtWAdditionalCapacity.Text.Trim() == "") ? 0 : Convert.ToDouble(txtWAdditionalCapacity.Text);
                        objHydroFireSizingParameters.AdditionalCapacityUOM = cboWCapacityUOM.SelectedValue.ToString();
                        objHydroFireSizingParameters.FlowRateUnit = cboReqPressureFlowUOM.SelectedValue.ToString();

                    }
                    else if (objHydroFireSizingParameters.FireSizingMethodId == 2)
                    {
                        // Method 2 inputs. UnWettedAreaUnit is taken from the same combo as
                        // SurfaceAreaUOM, so both areas share one unit.
                        objHydroFireSizingParameters.F = (txtUnWettedEnvrFactor.Text.Trim() == "") ? 0 : Convert.ToDouble(txtUnWettedEnvrFactor.Text);
                        objHydroFireSizingParameters.FireSizingFactor = (txtFireSizingFactor.Text.Trim() == "") ? 0 : Convert.ToDouble(txtFireSizingFactor.Text);
                        objHydroFireSizingParameters.OperatingTemp = (txtOperatingTemp.Text.Trim() == "") ? 0 : Convert.ToDouble(txtOperatingTemp.Text);
                        objHydroFireSizingParameters.OperatingTempUnit = cboTempUOM.SelectedValue.ToString();
                        objHydroFireSizingParameters.OperatingPressure = (txtOperatingPressure.Text.Trim() == "") ? 0 : Convert.ToDouble(txtOperatingPressure.Text);
                        objHydroFireSizingParameters.OperatingPressureUnit = cboPressureUOM.SelectedValue.ToString();
                        objHydroFireSizingParameters.SurfaceArea = (txtSurfaceArea.Text.Trim() == "") ? 0 : Convert.ToDouble(txtSurfaceArea.Text);
                        objHydroFireSizingParameters.SurfaceAreaUOM = cboSurfaceAreaUOM.SelectedValue.ToString();
                        objHydroFireSizingParameters.AdditionalCapacity = (txtUWAdditionalCapacity.Text.Trim() == "") ? 0 : Convert.ToDouble(txtUWAdditionalCapacity.Text);
                        objHydroFireSizingParameters.AdditionalCapacityUOM = cboUWCapacityUOM.SelectedValue.ToString();
                        objHydroFireSizingParameters.UnWettedAreaUnit = cboSurfaceAreaUOM.SelectedValue.ToString();
                    }

                    // Tank geometry is copied only when the tank box is ticked. When it is
                    // unticked, only the flag is cleared and earlier geometry values stay on the
                    // object.
                    if (chkTankData.Checked)
                    {
                        objHydroFireSizingParameters.isTankData = true;
                        objHydroFireSizingParameters.TankShape = Convert.ToInt16(cboTankShape.SelectedValue);
                        // Each radio state becomes its own flag, so orientation and end type reach
                        // FireSizing as four separate booleans.
                        objHydroFireSizingParameters.isOrientationHorizontal = rdoHorizontal.Checked ? true : false;
                        objHydroFireSizingParameters.isOrientationVertical = rdoVertical.Checked ? true : false;
                        objHydroFireSizingParameters.isFlatends = rdoFlatEnds.Checked ? true : false;
                        objHydroFireSizingParameters.isHemisphericalends = rdoHemiSpericalends.Checked ? true : false;
                        objHydroFireSizingParameters.Diameter = (txtDiameter.Text.Trim() == "") ? 0 : Convert.ToDouble(txtDiameter.Text);
                        objHydroFireSizingParameters.DiameterUnit = cboDiameterUOM.SelectedValue.ToString();
                        objHydroFireSizingParameters.Elevation = (txtElevation.Text.Trim() == "") ? 0 : Convert.ToDouble(txtElevation.Text);
                        objHydroFireSizingParameters.ElevationUnit = cboElevationUOM.SelectedValue.ToString();
                        objHydroFireSizingParameters.Height = (txtHeight.Text.Trim() == "") ? 0 : Convert.ToDouble(txtHeight.Text);
                        objHydroFireSizingParameters.HeightUnit = cboHeightUOM.SelectedValue.ToString();
                        objHydroFireSizingParameters.LiquidDepth = (txtLiquidDepth.Text.Trim() == "") ? 0 : Convert.ToDouble(txtLiquidDepth.Text);
                        objHydroFireSizingParameters.LiquidDepthUnit = cboLiquidDepthUOM.SelectedValue.ToString();
                        objHydroFireSizingParameters.EndtoEndLength = (txtLengthEndtoEnd.Text.Trim() == "") ? 0 : Convert.ToDouble(txtLengthEndtoEnd.Text);
                        objHydroFireSizingParameters.EndtoEndLengthUnit = cboLengthLtUOM.SelectedValue.ToString();
                        objHydroFireSizingParameters.SeamToSeamLength = (txtLengthSeamToSeam.Text.Trim() == "") ? 0 : Convert.ToDouble(txtLengthSeamToSeam.Text);
                        objHydroFireSizingParameters.SeamToSeamLengthUnit = cboLengthLsUOM.SelectedValue.ToString();

                    }
                    else
                    {
                        objHydroFireSizingParameters.isTankData = false;
                    }

                    // From here the PRV fields are read by control name from the main valve form's
                    // group boxes. A name missing from Controls yields null and throws into the
                    // catch. As with the local boxes, blank text maps to "0" before conversion.
                    objHydroPRVParameters.Mw = Convert.ToDouble((clsObjectClass.objfrmHSRV.grpFluidParams.Controls["txtMolWeight"].Text.Trim() == "") ? "0" : clsObjectClass.objfrmHSRV.grpFluidParams.Controls["txtMolWeight"].Text);
                    objHydroPRVParameters.Z = Convert.ToDouble((clsObjectClass.objfrmHSRV.grpFluidParams.Controls["txtCompress"].Text.Trim() == "") ? "0" : clsObjectClass.objfrmHSRV.grpFluidParams.Controls["txtCompress"].Text);
                    objHydroPRVParameters.W_Unit = ((C1.Win.C1List.C1Combo)clsObjectClass.objfrmHSRV.grpFlowCapacity.Controls["cboReqPFlowUOM"]).SelectedValue.ToString();
                    objHydroPRVParameters.Ps = Convert.ToDouble((clsObjectClass.objfrmHSRV.grpPressureParams.Controls["txtSetPress"].Text.Trim() == "") ? "0" : clsObjectClass.objfrmHSRV.grpPressureParams.Controls["txtSetPress"].Text);
                    objHydroPRVParameters.PsUnit = ((C1.Win.C1List.C1Combo)clsObjectClass.objfrmHSRV.grpPressureParams.Controls["cboSetPUOM"]).SelectedValue.ToString();
                    // A blank or zero set pressure falls back to the operating pressure and its
                    // unit. That value is only read from the form under method 2; under method 1
                    // it is whatever the object held before.
                    if (objHydroPRVParameters.Ps == 0)
                    {
                        objHydroPRVParameters.Ps = objHydroFireSizingParameters.OperatingPressure;
                        objHydroPRVParameters.PsUnit = objHydroFireSizingParameters.OperatingPressureUnit;
                    }
                    objHydroPRVParameters.atmpressure = Convert.ToDouble((clsObjectClass.objfrmHSRV.grpPressureParams.Controls["txtAtmPress"].Text.Trim() == "") ? "0" : clsObjectClass.objfrmHSRV.grpPressureParams.Controls["txtAtmPress"].Text);
                    objHydroPRVParameters.atmpressureUnit = ((C1.Win.C1List.C1Combo)clsObjectClass.objfrmHSRV.grpPressureParams.Controls["cboAtmPressUOM"]).SelectedValue.ToString();
                    // Only the number is defaulted and the unit is left as read from
                    // cboAtmPressUOM, so 14.696 is taken in whatever unit that combo shows.
                    if (objHydroPRVParameters.atmpressure == 0)
                    {
                        objHydroPRVParameters.atmpressure = 14.696;
                    }
                    objHydroPRVParameters.overPressure = Convert.ToDouble((clsObjectClass.objfrmHSRV.grpPressureParams.Controls["txtOverPressPer"].Text.Trim() == "") ? "0" : clsObjectClass.objfrmHSRV.grpPressureParams.Controls["txtOverPressPer"].Text);
                    // The percent radio may be absent from the group, and its absence is treated
                    // the same as an unchecked radio, meaning an absolute inlet loss.
                    if (clsObjectClass.objfrmHSRV.grpPressureParams.Controls["rdoInletLossPer"] != null)
                    {
                        objHydroPRVParameters.isInletLossPressurePercent = ((RadioButton)clsObjectClass.objfrmHSRV.grpPressureParams.Controls["rdoInletLossPer"]).Checked;
                    }
                    else
                    {
                        objHydroPRVParameters.isInletLossPressurePercent = false;
                    }
                    // Percent mode reads txtInletLossPer and sets no unit. Absolute mode reads
                    // txtInletLoss and its unit only when that box exists; otherwise
                    // inletLossPressure and its unit keep their earlier values.
                    if (objHydroPRVParameters.isInletLossPressurePercent)
                    {
                        objHydroPRVParameters.inletLossPressure = Convert.ToDouble((clsObjectClass.objfrmHSRV.grpPressureParams.Controls["txtInletLossPer"].Text.Trim() == "") ? "0" : clsObjectClass.objfrmHSRV.grpPressureParams.Controls["txtInletLossPer"].Text);
                    }
                    else
                    {
                        if (clsObjectClass.objfrmHSRV.grpPressureParams.Controls["txtInletLoss"] != null)
                        {
                            objHydroPRVParameters.inletLossPressure = Convert.ToDouble((clsObjectClass.objfrmHSRV.grpPressureParams.Controls["txtInletLoss"].Text.Trim() == "") ? "0" : clsObjectClass.objfrmHSRV.grpPressureParams.Controls["txtInletLoss"].Text);
                            objHydroPRVParameters.inletLossPressureUnit = ((C1.Win.C1List.C1Combo)clsObjectClass.objfrmHSRV.grpPressureParams.Controls["cboInletLossPer"]).SelectedValue.ToString();
                        }
                    }
                    objHydroPRVParameters.BackPressure = Convert.ToDouble((clsObjectClass.objfrmHSRV.grpBackPressure.Controls["txtTotalBackPress"].Text.Trim() == "") ? "0" : clsObjectClass.objfrmHSRV.grpBackPressure.Controls["txtTotalBackPress"].Text);
                    objHydroPRVParameters.BackPressureUnit = ((C1.Win.C1List.C1Combo)clsObjectClass.objfrmHSRV.grpBackPressure.Controls["cboTotalBackP"]).SelectedValue.ToString();
                    // isPRVInstall is set to true on every calculation run, whatever the method.
                    objHydroPRVParameters.isPRVInstall = true;

                    objHydroPRVParameters.k_Gas = Convert.ToDouble((clsObjectClass.objfrmHSRV.grpFluidParams.Controls["txtKCpCv"].Text.Trim() == "") ? "0" : clsObjectClass.objfrmHSRV.grpFluidParams.Controls["txtKCpCv"].Text);
                    // The checkbox chooses between computing the fire factor from a wall
                    // temperature and taking it as entered. Either way the number comes from
                    // txtFireSizingFactor and is stored as WallTemp or as FDash.
                    if (chkCalculateFireFactor.Checked)
                    {
                        objHydroFireSizingParameters.isCalculateFireSizing = true;
                        objHydroFireSizingParameters.WallTemp = Convert.ToDouble((txtFireSizingFactor.Text.Trim() == "") ? "0" : txtFireSizingFactor.Text.Trim());
                        objHydroFireSizingParameters.WallTempUnit = cboWallTempUOM.SelectedValue.ToString();
                    }
                    else
                    {
                        objHydroFireSizingParameters.isCalculateFireSizing = false;
                        objHydroFireSizingParameters.FDash = Convert.ToDouble((txtFireSizingFactor.Text.Trim() == "") ? "0" : txtFireSizingFactor.Text);
                    }

                    objHydroPRVParameters.T_Relieving = Convert.ToDouble((clsObjectClass.objfrmHSRV.grpTempParams.Controls["txtRelievTemp"].Text.Trim() == "") ? "0" : clsObjectClass.objfrmHSRV.grpTempParams.Controls["txtRelievTemp"].Text);
                    objHydroPRVParameters.T_RelievingUnit = ((C1.Win.C1List.C1Combo)clsObjectClass.objfrmHSRV.grpTempParams.Controls["cboRelievUOM"]).SelectedValue.ToString();
                    // A zero wall temperature is replaced by the operating temperature and its
                    // unit. When the checkbox is clear, WallTemp is not reset by this handler, so
                    // a value from an earlier run on the same object is kept.
                    if (objHydroFireSizingParameters.WallTemp == 0)
                    {
                        objHydroFireSizingParameters.WallTemp = objHydroFireSizingParameters.OperatingTemp;
                        objHydroFireSizingParameters.WallTempUnit = objHydroFireSizingParameters.OperatingTempUnit;                        
                    }
                    // FireSizing receives both objects by ref and reports back through them.
                    // Method 1 then reads WettedArea and ReqFlowRate, and method 2 reads
                    // SurfaceArea and UnWettedArea.
                    objSizing_HydroPRV.FireSizing(ref objHydroFireSizingParameters, ref objHydroPRVParameters);
                    if (objHydroFireSizingParameters.FireSizingMethodId == 1)
                    {
                        // Values are rounded to two places for display. A NaN result renders as
                        // "NaN" and is swapped for "0", so the boxes never show it.
                        txtWettedArea.Text = Math.Round(objHydroFireSizingParameters.WettedArea, 2).ToString();
                        txtReqPressureFlow.Text = Math.Round(objHydroFireSizingParameters.ReqFlowRate, 2).ToString();
                        txtWettedArea.Text = (txtWettedArea.Text == "NaN") ? "0" : txtWettedArea.Text;
                        txtReqPressureFlow.Text = (txtReqPressureFlow.Text == "NaN") ? "0" : txtReqPressureFlow.Text;
                    }
                    else if (objHydroFireSizingParameters.FireSizingMethodId == 2)
                    {

                        txtSurfaceArea.Text = Math.Round(objHydroFireSizingParameters.SurfaceArea, 2).ToString();
                        txtSurfaceArea.Text = (txtSurfaceArea.Text == "NaN") ? "0" : txtSurfaceArea.Text;

                        // The method 2 capacity comes from the main form's
                        // CalculateCapacity_ForMultiValve, given the unwetted area and the integer
                        // value selected in that form's c1Combo1. Q mirrors W. Both are computed
                        // again after the extra capacity is converted below.
                        objHydroPRVParameters.W = clsObjectClass.objfrmHSRV.CalculateCapacity_ForMultiValve(objHydroFireSizingParameters.UnWettedArea, Convert.ToInt32(((C1.Win.C1List.C1Combo)clsObjectClass.objfrmHSRV.pnlSelectionHSRV.Controls["c1Combo1"]).SelectedValue.ToString()));
                        objHydroPRVParameters.Q = objHydroPRVParameters.W;
                    }                   
                    // The extra capacity is converted into FlowRateUnit once, here, and used by
                    // both branches. ConvertFlowRate reads Ps, atmospheric pressure, Mw, Z and
                    // relieving temperature from the PRV object, so this call has to stay after
                    // those fields are set above.
                    objHydroFireSizingParameters.AdditionalCapacity = ConvertFlowRate(objHydroFireSizingParameters.AdditionalCapacity, objHydroFireSizingParameters.AdditionalCapacityUOM, objHydroFireSizingParameters.FlowRateUnit);
                    if (objHydroFireSizingParameters.FireSizingMethodId == 1)
                    {
                        // FireSizing leaves ReqFlowRate in lb/h. W is converted from it first,
                        // before ReqFlowRate itself is overwritten in FlowRateUnit. Swapping these
                        // two lines would convert an already converted value.
                        objHydroPRVParameters.W = ConvertFlowRate(objHydroFireSizingParameters.ReqFlowRate, "lb/h", objHydroPRVParameters.W_Unit);
                        objHydroFireSizingParameters.ReqFlowRate = ConvertFlowRate(objHydroFireSizingParameters.ReqFlowRate, "lb/h", objHydroFireSizingParameters.FlowRateUnit);
                        // The extra capacity is added in FlowRateUnit. For example, a converted
                        // ReqFlowRate of 500 plus an AdditionalCapacity of 50 displays 550.
                        objHydroFireSizingParameters.ReqFlowRate += objHydroFireSizingParameters.AdditionalCapacity;
                        // The same extra capacity is converted again from FlowRateUnit into
                        // W_Unit, so W and ReqFlowRate each carry the total in their own unit.
                        objHydroPRVParameters.W += ConvertFlowRate(objHydroFireSizingParameters.AdditionalCapacity, objHydroFireSizingParameters.FlowRateUnit, objHydroPRVParameters.W_Unit);

                        txtReqPressureFlow.Text = Math.Round(objHydroFireSizingParameters.ReqFlowRate, 2).ToString();
                        txtReqPressureFlow.Text = (txtReqPressureFlow.Text == "NaN") ? "0" : txtReqPressureFlow.Text;
                    }
                    else if (objHydroFireSizingParameters.FireSizingMethodId == 2)
                    {
                        // Method 2 adds AdditionalCapacity, which is held in FlowRateUnit,
                        // straight onto W without a conversion to W_Unit. Q again mirrors W.
                        objHydroPRVParameters.W = clsObjectClass.objfrmHSRV.CalculateCapacity_ForMultiValve(objHydroFireSizingParameters.UnWettedArea, Convert.ToInt32(((C1.Win.C1List.C1Combo)clsObjectClass.objfrmHSRV.pnlSelectionHSRV.Controls["c1Combo1"]).SelectedValue.ToString()));
                        objHydroPRVParameters.W += objHydroFireSizingParameters.AdditionalCapacity;
                        objHydroPRVParameters.Q = objHydroPRVParameters.W;

                    }
                    // txtFlowRate receives the final W. btnAccept_Click treats a non-empty box as
                    // the sign that a calculation has run.
                    txtFlowRate.Text = Math.Round(objHydroPRVParameters.W, 2).ToString();
                    txtFlowRate.Text = (txtFlowRate.Text == "NaN") ? "0" : txtFlowRate.Text;
                }
            }
            catch (Exception ex)
            {
                // The handler name is appended to the message so the dialog shows where it failed.
                // The log receives form and method names as separate arguments.
                frmMsgBox.Show(ex.Message + "btnCalculate_Click", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error); ;
                clsException.WriteErrorLog(ex, "frmFireSizing", "btnCalculate_Click");
            }
        }

        /// <summary>
        /// Converts a flow between two unit strings by passing through kg/h. Liquids use a density
        /// derived from specific gravity, and gases use an ideal-gas density at the PRV object's
        /// conditions. On an exception it shows and logs the error and returns 0; every return is
        /// rounded to three decimals.
        /// </summary>
        private double ConvertFlowRate(double inflowrate, string inFlowrateUnit, string outFlowrateUnit)
        {
            double output = 0;
            try
            {
                // The phase is judged from the fluid type combo's display text, upper-cased and
                // compared with LIQUID. Any other text, including blank, takes the gas path.
                if (((C1.Win.C1List.C1Combo)clsObjectClass.objfrmHSRV.grpFluidParams.Controls["cboFluidType"]).Text.ToUpper() == "LIQUID")
                {

                    // An empty specific gravity box skips the conversion, so the method returns 0.
                    // Specific gravity times 1000 is passed as density in kg/m³; for example, 0.85
                    // becomes 850. The kg/h intermediate is stored in
                    // objHydroPRVParameters.Q_KgHr, so each liquid call overwrites it.
                    if (clsObjectClass.objfrmHSRV.grpFluidParams.Controls["txtSpecificGravity"].Text != "")
                    {
                        objHydroPRVParameters.Q_KgHr = objclsUnitsConversion.convertFlowRateToKgh(inflowrate, inFlowrateUnit, Convert.ToDouble(clsObjectClass.objfrmHSRV.grpFluidParams.Controls["txtSpecificGravity"].Text) * 1000);
                        output = objclsUnitsConversion.convertFlowRateFromKgh(objHydroPRVParameters.Q_KgHr, outFlowrateUnit, Convert.ToDouble(clsObjectClass.objfrmHSRV.grpFluidParams.Controls["txtSpecificGravity"].Text) * 1000);
                    }
                }
                else
                {
                    // P1 is built by GaquaroDor_P1 from the set, atmospheric, over, inlet-loss and
                    // back pressure fields, and the next line treats it as psia. The two ref
                    // arguments let that call write ActualOverPressure and ActualInletLoss back
                    // onto the shared object.
                    double P1 = objSizing_HydroPRV.GaquaroDor_P1(true, objHydroPRVParameters.Ps_psig, objHydroPRVParameters.atmpressure_psia, objHydroPRVParameters.overPressure_psig, objHydroPRVParameters.isOverPressurePercent, objHydroPRVParameters.inletLossPressure_psig, objHydroPRVParameters.isInletLossPressurePercent, objHydroPRVParameters.BackPressure_psig, ref objHydroPRVParameters.ActualOverPressure, ref objHydroPRVParameters.ActualInletLoss);
                    objHydroPRVParameters.P1_BarA = objclsUnitsConversion.convertPressureToBarA(P1, "psia");
                    double MwAir = 28.97;
                    // Gg is the molecular weight relative to air at 28.97. For example, Mw 16.04
                    // gives about 0.554.
                    objHydroPRVParameters.Gg = objHydroPRVParameters.Mw / MwAir;
                    // 28.97/8.314 × Gg × P / (T·Z) reduces to Mw·P/(8.314·T·Z), the ideal-gas
                    // density in kg/m³ with P in kPa (bar × 100) and T in K. Example: Mw 28.97,
                    // 1.01325 barA, 288.15 K and Z 1 give 28.97×101.325/(8.314×288.15), about
                    // 1.225.
                    objHydroPRVParameters.rho1 = MwAir/8.314 * ((objHydroPRVParameters.Gg * (objHydroPRVParameters.P1_BarA * 100.0)) / (objHydroPRVParameters.T_RelievingK * objHydroPRVParameters.Z));
                    // Both directions use the same density, temperature, pressure and Z. After the
                    // call, Gg, P1_BarA and rho1 remain on the shared PRV object for whatever
                    // reads it next.
                    double Q_KgHr = objclsUnitsConversion.convertGasFlowRateToKgh(inflowrate, inFlowrateUnit, objHydroPRVParameters.rho1, objHydroPRVParameters.T_RelievingK, objHydroPRVParameters.P1_BarA, objHydroPRVParameters.Z);
                    output = objclsUnitsConversion.convertGasFlowRateFromKgh(Q_KgHr, outFlowrateUnit, objHydroPRVParameters.rho1, objHydroPRVParameters.T_RelievingK, objHydroPRVParameters.P1_BarA, objHydroPRVParameters.Z);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "ConvertFlowRate", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error); ;
                clsException.WriteErrorLog(ex, "frmFireSizing", "ConvertFlowRate");
            }
            // Rounding here applies to both phases and to the 0 returned after a failure.
            return Math.Round(output, 3);
        }
        #endregion

        /// <summary>
        /// Saves the dialog into the line item only after a calculation, then hands the flow to the
        /// main form and closes. An error partway through is caught; columns already written keep
        /// their new values and the dialog stays open.
        /// </summary>
        private void btnAccept_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            try { 
            // Only the flow box is checked. The input boxes are saved as they read now, whether or
            // not they changed since the last calculation.
            if(txtFlowRate.Text == "")
            {
                    System.Windows.Forms.MessageBox.Show("Please Calculate First");
            }
            else
            {
                    // Every write targets row 0 of HSRVSERVICECONDITION in the shared line-item
                    // dataset. If that table or row is missing, the first write throws into the
                    // catch and nothing is saved.
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ISFireSizing"] = true;
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["FireSizingMethod"] = Convert.ToInt32(cboFireSizeMethod.SelectedValue);

                    // Numeric columns are written only for non-blank boxes, so a cleared box
                    // leaves the column's previous value. Unit and flag columns below are written
                    // every time.
                    if (txtLatentHeat.Text != "")
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_LatentHeatOfVaporization"] = Convert.ToDouble(txtLatentHeat.Text);
                    }
                    if (txtWEnvironmentFactor.Text != "")
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_EnvironmentFactor"] = Convert.ToDouble(txtWEnvironmentFactor.Text);
                    }
                    if (txtWettedArea.Text != "")
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_WettedArea"] = Convert.ToDouble(txtWettedArea.Text);
                    }
                    if (txtWAdditionalCapacity.Text != "")
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_AdditionalCapacity"] = Convert.ToDouble(txtWAdditionalCapacity.Text);
                    }
                    if (txtReqPressureFlow.Text != "")
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_ReqPressureFlow"] = Convert.ToDouble(txtReqPressureFlow.Text);
                    }
                    // This column receives SelectedValue itself, while the other unit columns
                    // receive its string form.
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_LatentHeatOfVaporizationUOM"] = cboLHVaporUOM.SelectedValue;
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_WeetedAreaUOM"] = cboWettedAreaUOM.SelectedValue.ToString();
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_AdditionalCapacityUOM"] = cboWCapacityUOM.SelectedValue.ToString();
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["W_ReqPressureFlowUOM"] = cboReqPressureFlowUOM.SelectedValue.ToString();


                    // The inputs of both methods and all tank fields are saved, whichever method
                    // ran and whether or not tank data is ticked.
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ISTankData"] = chkTankData.Checked;
                    if (txtUnWettedEnvrFactor.Text != "")
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_EnvironmentFactor"] = Convert.ToDouble(txtUnWettedEnvrFactor.Text);
                    }
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["IsCalculateFireSizingFactor"] = chkCalculateFireFactor.Checked;
                    if (txtFireSizingFactor.Text != "")
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_FireSizingFactor"] = Convert.ToDouble(txtFireSizingFactor.Text);
                    }
                    if (txtOperatingTemp.Text != "")
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_OperatingTemp"] = Convert.ToDouble(txtOperatingTemp.Text);
                    }
                    if (txtOperatingPressure.Text != "")
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_OperatingPressure"] = Convert.ToDouble(txtOperatingPressure.Text);
                    }
                    if (txtSurfaceArea.Text != "")
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_SurfaceArea"] = Convert.ToDouble(txtSurfaceArea.Text);
                    }
                    if (txtUWAdditionalCapacity.Text != "")
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_AdditionalCapacity"] = Convert.ToDouble(txtUWAdditionalCapacity.Text);
                    }
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_OperatingTempUOM"] = cboTempUOM.SelectedValue.ToString();
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_OperatingPressureUOM"] = cboPressureUOM.SelectedValue.ToString();
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_SurfaceAreaUOM"] = cboSurfaceAreaUOM.SelectedValue.ToString();
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_AdditionalCapacityUOM"] = cboUWCapacityUOM.SelectedValue.ToString();

                    // Convert.ToInt32 turns a null SelectedValue into 0 instead of throwing.
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["TankShape"] = Convert.ToInt32(cboTankShape.SelectedValue);
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ISOrientationHorizontal"] = rdoHorizontal.Checked;
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ISOrientationVertical"] = rdoVertical.Checked;
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ISFlatEnds"] = rdoFlatEnds.Checked;
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ISHemispericalEnds"] = rdoHemiSpericalends.Checked;
                    if (txtDiameter.Text != "")
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["Diameter"] = Convert.ToDouble(txtDiameter.Text);
                    }
                    if (txtHeight.Text != "")
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["Height"] = Convert.ToDouble(txtHeight.Text);
                    }
                    if (txtElevation.Text != "")
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["Elevation"] = Convert.ToDouble(txtElevation.Text);
                    }
                    if (txtLiquidDepth.Text != "")
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["LiquidDepth"] = Convert.ToDouble(txtLiquidDepth.Text);
                    }
                    if (txtLengthEndtoEnd.Text != "")
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["EndtoendLength"] = Convert.ToDouble(txtLengthEndtoEnd.Text);
                    }
                    if (txtLengthSeamToSeam.Text != "")
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["SeamtoseamLength"] = Convert.ToDouble(txtLengthSeamToSeam.Text);
                    }

                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["DiameterUOM"] = cboDiameterUOM.SelectedValue.ToString();
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["HeightUOM"] = cboHeightUOM.SelectedValue.ToString();
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["ElevationUOM"] = cboElevationUOM.SelectedValue.ToString();
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["LiquidDepthUOM"] = cboLiquidDepthUOM.SelectedValue.ToString();
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["EndtoendLengthUOM"] = cboLengthLtUOM.SelectedValue.ToString();
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["SeamtoseamLengthUOM"] = cboLengthLsUOM.SelectedValue.ToString();
                    // UW_WallTemperature comes from the fire sizing factor box, the same box saved
                    // as UW_FireSizingFactor above. This matches how the calculate handler reads
                    // WallTemp.
                    if (txtFireSizingFactor.Text != "")
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_WallTemperature"] = Convert.ToDouble(txtFireSizingFactor.Text);
                    }
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVSERVICECONDITION"].Rows[0]["UW_WallTemperatureUOM"] = cboWallTempUOM.SelectedValue.ToString();
                    // The flow text, already rounded and cleared of NaN, is copied into the main
                    // form's preliminary flow box before the dialog closes.
                    clsObjectClass.objfrmHSRV.grpFlowCapacity.Controls["txtPreliminaryFlow"].Text = txtFlowRate.Text;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // As in the other handlers, the handler name is appended for the message box and
                // passed separately to the error log.
                frmMsgBox.Show(ex.Message + "btnAccept_Click", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error); ;
                clsException.WriteErrorLog(ex, "frmFireSizing", "btnAccept_Click");
            }

        }
    }
}
