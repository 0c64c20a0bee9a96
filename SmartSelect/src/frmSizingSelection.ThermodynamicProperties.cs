/*
 * Handles the per-row service-condition inputs of the sizing form: when a temperature box (rows 1
 * to 4) or an inlet-pressure box (rows 3 and 4 here) loses focus, the entry is checked and the
 * derived fluid properties of the same row are refreshed. For temperature, the Leave handler
 * records in isSat whether the text carries the "(Sat)" suffix, onTempLeave checks the value
 * against fluid-type limits, and CommonThermodynamicPropCalc calls the property calculator and
 * writes the results back into the row's boxes. Row controls are looked up by a name plus the row
 * number, so "txtTemperature" + 2 is row 2. arrServicePara keeps calculated values per row at
 * index txtNo - 1. A double-click on grid row 6 opens a warning dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using C1.Win.C1List;
using C1.Win.C1Command;
using SmartSelect.Classes;
using QuaroDor;
using C1.Win.C1FlexGrid;
using System.Runtime;
using MelvoLin;

namespace SmartSelect
{
    public partial class frmSizingSelection : Form, IDisposable
    {
        /// <summary>
        /// Checks the temperature typed in row txtno and, if it passes, refreshes that row through
        /// CommonThermodynamicPropCalc. OnTemperaturechange runs first, before any check, so it
        /// sees the raw text. The reject paths clear the same five boxes of the row: temperature,
        /// vapour pressure, viscosity, critical pressure and gravity. This keeps properties from an
        /// older temperature from lingering. One exception: a steam value above its upper limit in
        /// the saturated branch is neither calculated nor cleared.
        /// </summary>
        public void onTempLeave(int txtno)
        {

            OnTemperaturechange(txtno);
            // An empty box skips parsing and only clears the row; a lone "-" is not empty and goes
            // on to parsing.
            if (((TextBox)(pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()])).Text != string.Empty)
            {

                String Temp;
                Temp= getTempfromText(((TextBox)(pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()])).Text);
                if (isTempFlg)
                {
                    // Fluid type is compared lowercased here, so "Water" and "WATER" both match,
                    // while CommonThermodynamicPropCalc compares it case-sensitively.
                    if (String.Equals(cboFluidType.Text.ToLower(), "water"))
                    {
                        // Limits are converted into the unit now chosen in cboTempUnit, so they
                        // can be compared directly with the typed value; 273.15 K is 0 °C.
                        upperTempLimit = objUnitconv.convertTemperatureFromDegK(647.04, cboTempUnit.SelectedValue.ToString());
                        lowerTempLimit = objUnitconv.convertTemperatureFromDegK(273.15, cboTempUnit.SelectedValue.ToString());
                    }
                    else if (String.Equals(cboFluidType.Text.ToLower(), "steam"))
                    {
                        // For steam the range is turned around: the value used as water's upper
                        // limit becomes steam's lower limit, so the two fluid types meet at one
                        // point.
                        lowerTempLimit = objUnitconv.convertTemperatureFromDegK(647.04, cboTempUnit.SelectedValue.ToString());
                        upperTempLimit = objUnitconv.convertTemperatureFromDegK(1089.15, cboTempUnit.SelectedValue.ToString());

                    }
                    else if (String.Equals(cboFluidType.Text.ToLower(), "liquid") || String.Equals(cboFluidType.Text.ToLower(), "gas"))
                    {
                        // Liquid and gas set only an upper limit; lowerTempLimit keeps whatever
                        // value an earlier call left, and it matters only in the saturated branch
                        // below. Any other fluid type leaves both limits as they were.
                        upperTempLimit = objUnitconv.convertTemperatureFromDegK(1089.15, cboTempUnit.SelectedValue.ToString());
                    }
                    // The test reads the field temp, not the local Temp parsed above, and compares
                    // it with -99999 as an exact value.
                    if (temp != -99999)//if temperature is not satuarated temperature, check for entry for satutared temperature
                    {
                        // Only these four fluid types are range-checked here; any other type, such
                        // as Two-Phase, goes straight to the calculation.
                        if (String.Equals(cboFluidType.Text.ToLower(), "steam") || String.Equals(cboFluidType.Text.ToLower(), "water") || String.Equals(cboFluidType.Text.ToLower(), "liquid") || String.Equals(cboFluidType.Text.ToLower(), "gas"))
                        {
                            // Only the upper limit is enforced on this path, so a value below the
                            // lower limit still passes. Example: with an upper limit of 373.89 in
                            // the chosen unit, 350 is calculated while 400 falls to the else
                            // branch.
                            if (Convert.ToDouble(Temp) <= upperTempLimit)
                            {
                                CommonThermodynamicPropCalc(txtno);
                            }
                            else
                            {
                                // With calculation type index 2 the out-of-range value is clamped
                                // instead of cleared: 400 against a 373.89 limit becomes "373.9".
                                // No calculation runs for the clamped text in this call.
                                if (cboCalculationType.SelectedIndex != 2)
                                {
                                    ((TextBox)(pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()])).Text = string.Empty;
                                    ((TextBox)(pnlServiceCondition.Controls["txtVapourPressure" + txtno.ToString()])).Text = string.Empty;
                                    ((TextBox)(pnlServiceCondition.Controls["txtViscosity" + txtno.ToString()])).Text = string.Empty;
                                    ((TextBox)(pnlServiceCondition.Controls["txtCriticalPressure" + txtno.ToString()])).Text = string.Empty;
                                    ((TextBox)(pnlServiceCondition.Controls["txtLiquidGF" + txtno.ToString()])).Text = string.Empty;
                                }
                                else
                                {
                                    ((TextBox)(pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()])).Text = Math.Round(upperTempLimit, 1).ToString();
                                }
                            }
                        }
                        else
                        {
                            CommonThermodynamicPropCalc(txtno);
                        }
                    }
                    else if (Convert.ToDouble(Temp) >= lowerTempLimit)//if temperature is satuarated temperature, check for its range
                    {
                        // Reached only after the lower-limit test above passed. Steam must also be
                        // at or below its upper limit. A steam value above that limit does
                        // nothing: no calculation, no clearing and no message. Other fluid types
                        // are calculated.
                        if (String.Equals(cboFluidType.Text.ToLower(), "steam"))//for steam fluid type
                        {
                            if (Convert.ToDouble(Temp) <= upperTempLimit)
                            {
                                CommonThermodynamicPropCalc(txtno);
                            }
                        }
                        else
                        {
                            CommonThermodynamicPropCalc(txtno);

                        }
                    }
                    else
                    {
                        ((TextBox)(pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()])).Text = string.Empty;
                        ((TextBox)(pnlServiceCondition.Controls["txtVapourPressure" + txtno.ToString()])).Text = string.Empty;
                        ((TextBox)(pnlServiceCondition.Controls["txtViscosity" + txtno.ToString()])).Text = string.Empty;
                        ((TextBox)(pnlServiceCondition.Controls["txtCriticalPressure" + txtno.ToString()])).Text = string.Empty;
                        ((TextBox)(pnlServiceCondition.Controls["txtLiquidGF" + txtno.ToString()])).Text = string.Empty;
                    }

                }
                else
                {
                    // The message is formatted with the current culture and its symbol, so the
                    // hint matches the decimal style expected. After clearing the row,
                    // FillSizingGrid redraws the grid and the method returns without any
                    // calculation.
                    frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resTempFormat, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    ((TextBox)(pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()])).Text = string.Empty;
                    ((TextBox)(pnlServiceCondition.Controls["txtVapourPressure" + txtno.ToString()])).Text = string.Empty;
                    ((TextBox)(pnlServiceCondition.Controls["txtViscosity" + txtno.ToString()])).Text = string.Empty;
                    ((TextBox)(pnlServiceCondition.Controls["txtCriticalPressure" + txtno.ToString()])).Text = string.Empty;
                    ((TextBox)(pnlServiceCondition.Controls["txtLiquidGF" + txtno.ToString()])).Text = string.Empty;
                    FillSizingGrid();
                    return;
                }
            }
            else
            {
                ((TextBox)(pnlServiceCondition.Controls["txtTemperature" + txtno.ToString()])).Text = string.Empty;
                ((TextBox)(pnlServiceCondition.Controls["txtVapourPressure" + txtno.ToString()])).Text = string.Empty;
                ((TextBox)(pnlServiceCondition.Controls["txtViscosity" + txtno.ToString()])).Text = string.Empty;
                ((TextBox)(pnlServiceCondition.Controls["txtCriticalPressure" + txtno.ToString()])).Text = string.Empty;
                ((TextBox)(pnlServiceCondition.Controls["txtLiquidGF" + txtno.ToString()])).Text = string.Empty;
            }
        }

        /// <summary>
        /// Handles leaving the row 3 inlet pressure. The steps are: format the number, recompute
        /// the pressure drop, reject badly formed text, then refresh dependent values. CalculateDP
        /// runs before the pattern check, so it sees the formatted but not yet validated text.
        /// Calculation type indexes 2 and 3 skip it.
        /// </summary>
        private void txtInletPressure3_Leave(object sender, System.EventArgs e)
        {
            //To set the text into decimal format if it is number
            // 12-10-2010
            SmartSelect.Classes.clsObjectClass.objCommon.setDecimalText(txtInletPressure3);
            if (cboCalculationType.SelectedIndex != 2 && cboCalculationType.SelectedIndex != 3)
            {
                CalculateDP(3);
            }
            // Accepted text has an optional minus, up to six integer digits and up to two
            // decimals. "-12.5", "123456.78" and "" pass, while "1234567" or "1.234" empty the
            // box.
            if (!Regex.IsMatch(((TextBox)sender).Text, "^-?[0-9]{0," + 6 + "}(\\.[0-9]{0," + 2 + "})?$" + "|" + "^-?(" + 100 + ")(\\.[0]{1,2})?$"))
            {
                ((TextBox)sender).Text = string.Empty;
            }
            // Row 3 runs OnInletPressureLeave before the empty-box clearing below, while row 4
            // runs it after, so that method sees different box contents in the two rows.
            if (cboCalculationType.SelectedIndex != 2)
            {
                OnInletPressureLeave(3);
            }
            // With no inlet pressure, the value derived from it is blanked. If rbOutletPressure is
            // checked, the pressure drop is cleared and the typed outlet pressure stays. Otherwise
            // the outlet pressure is cleared and the pressure drop stays.
            if (txtInletPressure3.Text == string.Empty)
            {
                txtPressureDrop3.Text = rbOutletPressure.Checked ? string.Empty : txtPressureDrop3.Text;
                txtOutletPressure3.Text = !rbOutletPressure.Checked ? string.Empty : txtOutletPressure3.Text;
            }
        }

        /// <summary>
        /// Same steps as the row 3 handler, applied to the row 4 boxes, with OnInletPressureLeave
        /// moved to the end.
        /// </summary>
        private void txtInletPressure4_Leave(object sender, System.EventArgs e)
        {
            //To set the text into decimal format if it is number
            // 12-10-2010
            SmartSelect.Classes.clsObjectClass.objCommon.setDecimalText(txtInletPressure4);
            if (cboCalculationType.SelectedIndex != 2 && cboCalculationType.SelectedIndex != 3)
            {
                CalculateDP(4);
            }
            if (!Regex.IsMatch(((TextBox)sender).Text, "^-?[0-9]{0," + 6 + "}(\\.[0-9]{0," + 2 + "})?$" + "|" + "^-?(" + 100 + ")(\\.[0]{1,2})?$"))
            {
                ((TextBox)sender).Text = string.Empty;
            }
            if (txtInletPressure4.Text == string.Empty)
            {
                txtPressureDrop4.Text = rbOutletPressure.Checked ? string.Empty : txtPressureDrop4.Text;
                txtOutletPressure4.Text = !rbOutletPressure.Checked ? string.Empty : txtOutletPressure4.Text;
            }
            // This runs after the clearing above, so OnInletPressureLeave already sees the blanked
            // pressure drop or outlet pressure.
            if (cboCalculationType.SelectedIndex != 2)
            {
                OnInletPressureLeave(4);
            }
        }


        /// <summary>
        /// Fills the property boxes of row txtNo from the calculator. It needs an inlet pressure, a
        /// temperature other than "-", and a fluid name other than the G_sOtherDesc entry, compared
        /// case-insensitively; otherwise nothing changes. Liquid, Water and Two-Phase go through
        /// Calculate_ThermoDynamicProperties. Gas, except the entry whose value is "41", goes
        /// through Get_GasProperties. Any other fluid type calculates nothing. A result of 0,
        /// infinity or NaN counts as missing and leaves its box empty.
        /// </summary>
        private void CommonThermodynamicPropCalc(int txtNo)
        {
            if (((TextBox)(pnlServiceCondition.Controls["txtInletPressure" + txtNo.ToString()])).Text != string.Empty && Convert.ToString(cboFluidName.Text).ToLower() != clsGlobalVariables.G_sOtherDesc.ToLower() && ((TextBox)(pnlServiceCondition.Controls["txtTemperature" + txtNo.ToString()])).Text != string.Empty & ((TextBox)(pnlServiceCondition.Controls["txtTemperature" + txtNo.ToString()])).Text != "-")
            {
                String Temp;
                Temp = getTempfromText(((TextBox)(pnlServiceCondition.Controls["txtTemperature" + txtNo.ToString()])).Text);
                // When isTempFlg is false nothing is calculated and every box keeps its text.
                if (isTempFlg)
                {
                    // For calculation types other than index 2, water is capped at
                    // calculatedTemperature and steam is raised to it, both shown with a "(Sat)"
                    // suffix. Example: water at 185 with calculatedTemperature 179.88 becomes
                    // "179.9(Sat)". Only the box text changes; Temp keeps the typed number and is
                    // what the calculator receives below. Water compares against the value rounded
                    // to one decimal, steam against the unrounded one.
                    if (Convert.ToString(cboFluidType.Text) == "Water")
                    {
                        if ((cboCalculationType.SelectedIndex != 2 && Convert.ToDouble(Temp) > Math.Round(calculatedTemperature,1)))
                        {
                            ((TextBox)(pnlServiceCondition.Controls["txtTemperature" + txtNo.ToString()])).Text = Math.Round(calculatedTemperature,1).ToString() + "(Sat)";
                        }
                    }
                    else if (Convert.ToString(cboFluidType.Text) == "Steam" && (cboCalculationType.SelectedIndex != 2 && Convert.ToDouble(Temp) < calculatedTemperature))
                    {
                        ((TextBox)(pnlServiceCondition.Controls["txtTemperature" + txtNo.ToString()])).Text = Math.Round(calculatedTemperature, 1).ToString() + "(Sat)";
                    }
                    // The calculator and unit converter are fetched through clsGetObjectsClass on
                    // each call.
                    clsGetObjectsClass objClsGetObjectsClass = new clsGetObjectsClass();
                    Sizing_CalculateThermoDynamicProperties objThermo = objClsGetObjectsClass.clsPvCalculation_Instance();
                    clsUnitsConversion unitconv = objClsGetObjectsClass.clsUnitsConversion_Instance();
                    // Every result starts at zero, so a result the calculator leaves unset reads
                    // as zero and is shown as an empty box.
                    double VapourPressure = 0.00;
                    double CriticalPressure = 0.00;
                    double liquidSp = 0.00;
                    double CalculatedGAMMA = 0.00;
                    double CalculatedZ = 0.00;
                    double CalculatedvisK = 0.00;
                    double ViscosityCp = 0.00;
                    double vap_density = 0.00;
                    // Both unit combos need a selection because their SelectedValue strings are
                    // passed to the calculators.
                    if (((TextBox)(pnlServiceCondition.Controls["txtTemperature" + txtNo.ToString()])).Text.Trim() != "" && cboInletPressureUnit.SelectedIndex >= 0
                        && cboTempUnit.SelectedIndex >= 0)
                    {
                        // The four row boxes are fetched once here and shared by every branch
                        // below.
                        TextBox objVPressure = (TextBox)((pnlServiceCondition.Controls["txtVapourPressure" + txtNo.ToString()]) as TextBox);
                        TextBox objCritP = (TextBox)((pnlServiceCondition.Controls["txtCriticalPressure" + txtNo.ToString()]) as TextBox);
                        TextBox objLiquidSp = (TextBox)((pnlServiceCondition.Controls["txtLiquidGF" + txtNo.ToString()]) as TextBox);
                        TextBox objViscosity = (TextBox)((pnlServiceCondition.Controls["txtViscosity" + txtNo.ToString()]) as TextBox);
                        if (Convert.ToString(cboFluidType.Text) == "Liquid" ||
                            (Convert.ToString(cboFluidType.Text) == "Water" ||
                            (Convert.ToString(cboFluidType.Text) == "Two-Phase" && Convert.ToString(cboFluidName.Text).ToLower() != clsGlobalVariables.G_sOtherDesc.ToLower())))
                        {
                            // One call fills vapour pressure (VapourPressure), critical pressure,
                            // specific gravity and viscosity in centipoise through the ref
                            // arguments. isSat comes from the last temperature Leave handler,
                            // which set it from the "(Sat)" suffix.
                            objThermo.Calculate_ThermoDynamicProperties(Convert.ToString(cboFluidName.Text), Convert.ToDouble(cboFluidName.SelectedValue), cboTempUnit.SelectedValue.ToString(), cboInletPressureUnit.SelectedValue.ToString(), Convert.ToDouble(cboFluidType.SelectedValue), Convert.ToDouble(((TextBox)(pnlServiceCondition.Controls["txtInletPressure" + txtNo.ToString()])).Text), Convert.ToDouble(Temp), ref VapourPressure, ref CriticalPressure, ref liquidSp, ref ViscosityCp, isSat);
                            // Vapour pressure is stored for Liquid and Two-Phase but not for
                            // Water.
                            if (Convert.ToString(cboFluidType.Text) != "Water" && Convert.ToString(cboFluidName.Text).ToLower() != clsGlobalVariables.G_sOtherDesc.ToLower())
                            {
                                arrServicePara[0, txtNo - 1, 0] = Math.Round(VapourPressure, 2);
                            }
                            // The viscosity is stored first in centipoise. The display step below
                            // may overwrite it with the value converted to the chosen viscosity
                            // unit.
                            if (Convert.ToString(cboFluidType.Text) == "Liquid" && Convert.ToString(cboFluidName.Text).ToLower() != clsGlobalVariables.G_sOtherDesc.ToLower())
                            {
                                arrServicePara[1, txtNo - 1, 0] = Math.Round(ViscosityCp, 3);
                                arrServicePara[2, txtNo - 1, 0] = Math.Round(liquidSp, 3);
                            }
                            // Only Liquid reaches this branch, since Water and Two-Phase are
                            // excluded. Each of the three boxes is refreshed only when its
                            // arrServicePara flag (third index 1) is -1 or the box is empty;
                            // otherwise the value already in the box stays.
                            if (Convert.ToString(cboFluidType.Text) != "Water" & Convert.ToString(cboFluidType.Text) != "Two-Phase" && Convert.ToString(cboFluidName.Text).ToLower() != clsGlobalVariables.G_sOtherDesc.ToLower())
                            {
                                if (arrServicePara[0, txtNo - 1, 1] == -1 || ((TextBox)(pnlServiceCondition.Controls["txtVapourPressure" + txtNo.ToString()])).Text == string.Empty)
                                {
                                    if (VapourPressure != 0 && !double.IsInfinity(VapourPressure) && !double.IsNaN(VapourPressure))
                                    {
                                        if (Convert.ToInt32(cboFluidName.SelectedValue) == 43)
                                        {//For cryogen pressures are in absolute so no need to calculate vapour pressure
                                            objVPressure.Text = string.Empty;
                                        }
                                        else
                                        {
                                            objVPressure.Text = Math.Round(VapourPressure, 2).ToString();
                                            // The local copy is rounded to the same two decimals
                                            // as the text shown, so later use of VapourPressure
                                            // matches the screen.
                                            VapourPressure = Math.Round(VapourPressure, 2);
                                        }
                                    }
                                    else
                                    {
                                        objVPressure.Text = string.Empty;
                                        ((System.Windows.Forms.Label)(pnlServiceCondition.Controls["lblCustVPress" + txtNo.ToString()])).Visible = false;
                                        objVPressure.BackColor = Color.White;
                                    }
                                }
                                if (arrServicePara[1, txtNo - 1, 1] == -1 || ((TextBox)(pnlServiceCondition.Controls["txtViscosity" + txtNo.ToString()])).Text == string.Empty)
                                {
                                    // visK stays 0 when no viscosity unit is selected, and "0" is
                                    // then shown. The converter receives the gravity rounded to
                                    // three decimals.
                                    if (ViscosityCp != 0 && !double.IsInfinity(ViscosityCp) && !double.IsNaN(ViscosityCp))
                                    {
                                        double visK = 0;
                                        if (cboViscosityUOM.SelectedValue != null)
                                        {
                                            visK = unitconv.convertViscosityFromCentipoise(ViscosityCp, cboViscosityUOM.SelectedValue.ToString(), Math.Round(liquidSp, 3));
                                        }
                                        if (Convert.ToString(cboFluidType.Text) == "Liquid" && Convert.ToString(cboFluidName.Text).ToLower() != clsGlobalVariables.G_sOtherDesc.ToLower())
                                        {
                                            arrServicePara[1, txtNo - 1, 0] = Math.Round(visK, 3);
                                            arrServicePara[2, txtNo - 1, 0] = Math.Round(liquidSp, 3);
                                        }
                                        objViscosity.Text = Math.Round(visK, 3).ToString(); 
                                    }
                                    else
                                    {
                                        objViscosity.Text = string.Empty;
                                        ((System.Windows.Forms.Label)(pnlServiceCondition.Controls["lblCustVisc" + txtNo.ToString()])).Visible = false;
                                    }
                                }
                                if (arrServicePara[2, txtNo - 1, 1] == -1 || ((TextBox)(pnlServiceCondition.Controls["txtLiquidGF" + txtNo.ToString()])).Text == string.Empty)
                                {
                                    if (liquidSp != 0 && !double.IsInfinity(liquidSp) && !double.IsNaN(liquidSp))
                                    {
                                        // A very small gravity would round to 0 at three decimals,
                                        // so it is shown with five: 0.00042 shows as "0.00042",
                                        // 0.8514 as "0.851".
                                        if (Math.Round(liquidSp, 3) == 0)
                                            objLiquidSp.Text = Math.Round(liquidSp, 5).ToString();
                                        else
                                            objLiquidSp.Text = Math.Round(liquidSp, 3).ToString();
                                    }
                                    else
                                    {
                                        objLiquidSp.Text = string.Empty;
                                        ((System.Windows.Forms.Label)(pnlServiceCondition.Controls["lblCustSpG" + txtNo.ToString()])).Visible = false;
                                    }
                                }
                            }
                            else
                            {
                                // This branch covers Water and Two-Phase. The vapour-pressure box
                                // is locked grey and filled for Water, or for the Two-Phase fluid
                                // named water/steam. For any other Two-Phase fluid it is made
                                // editable, white and empty, even when a value was calculated.
                                if (VapourPressure != 0 && !double.IsInfinity(VapourPressure) && !double.IsNaN(VapourPressure))
                                {
                                    if ((String.Equals(cboFluidType.Text.ToLower(), "two-phase") && String.Equals(cboFluidName.Text.ToLower(), "water/steam")) || String.Equals(cboFluidType.Text.ToLower(), "water"))
                                    {
                                        objVPressure.BackColor = Color.Gainsboro;
                                        objVPressure.Enabled = false;
                                    }
                                    else
                                    {
                                        objVPressure.BackColor = Color.White;
                                        objVPressure.Enabled = true;
                                    }
                                    // The colour set just above decides whether the calculated
                                    // value is written.
                                    if (objVPressure.BackColor == Color.Gainsboro)
                                    {
                                        objVPressure.Text = Math.Round(VapourPressure, 2).ToString();
                                    }
                                    else
                                    {
                                        objVPressure.Text = string.Empty;
                                    }
                                }
                                else
                                {
                                    // With no usable result, a disabled Two-Phase box keeps its
                                    // old text while being re-enabled below; every other case
                                    // empties it first.
                                    if (String.Equals(cboFluidType.Text.ToLower(), "two-phase"))
                                    {
                                        if (objVPressure.Enabled == true)
                                        {
                                            objVPressure.Text = string.Empty;
                                        }
                                    }
                                    else
                                    {
                                        objVPressure.Text = string.Empty;
                                    }
                                    objVPressure.Enabled = true;
                                    objVPressure.BackColor = Color.White;
                                }
                                // In this branch only Water gets here. Calculated viscosity and
                                // gravity boxes are locked grey and disabled; a missing result
                                // re-enables them, empty and white.
                                if (String.Equals(cboFluidType.Text, "Two-Phase") == false && Convert.ToString(cboFluidName.Text).ToLower() != clsGlobalVariables.G_sOtherDesc.ToLower())
                                {
                                    if (cboViscosityUOM.SelectedValue != null)
                                    {
                                        if (ViscosityCp != 0 && !double.IsInfinity(ViscosityCp) && !double.IsNaN(ViscosityCp))
                                        {
                                            objViscosity.BackColor = Color.Gainsboro;
                                            double visK = 0;
                                            // Here the converter gets the gravity rounded to four
                                            // decimals, against three in the Liquid branch.
                                            visK = unitconv.convertViscosityFromCentipoise(ViscosityCp, cboViscosityUOM.SelectedValue.ToString(), Math.Round(liquidSp, 4));
                                            if (Convert.ToString(cboFluidType.Text) == "Liquid")
                                            {
                                                arrServicePara[1, txtNo - 1, 0] = Math.Round(visK, 3);
                                                arrServicePara[2, txtNo - 1, 0] = Math.Round(liquidSp, 3);
                                            }
                                            objViscosity.Enabled = false;
                                            objViscosity.Text = Math.Round(visK, 3).ToString(); 
                                        }
                                        else
                                        {
                                            objViscosity.Text = string.Empty;
                                            objViscosity.BackColor = Color.White;
                                            objViscosity.Enabled = true;
 
                                        }
                                    }
                                    if (liquidSp!= 0 && !double.IsInfinity(liquidSp) && !double.IsNaN(liquidSp))
                                    {
                                        objLiquidSp.BackColor = Color.Gainsboro;
                                        objLiquidSp.Enabled = false;
                                        if (Math.Round(liquidSp, 3) == 0)
                                            objLiquidSp.Text = Math.Round(liquidSp, 5).ToString();

                                        else
                                            objLiquidSp.Text = Math.Round(liquidSp, 3).ToString();
 
                                    }
                                    else
                                    {
                                        objLiquidSp.Text = string.Empty;
                                        objLiquidSp.Enabled = true;
                                        objLiquidSp.BackColor = Color.White;
 
                                    }
                                }
                            }
                            // Critical pressure applies to Liquid and Water. The row box objCritP
                            // and the shared txtCriticalPressure box are both locked for Water and
                            // left editable for Liquid.
                            if (String.Equals(cboFluidType.Text, "Two-Phase") == false && Convert.ToString(cboFluidName.Text).ToLower() != clsGlobalVariables.G_sOtherDesc.ToLower())
                            {
                                if (CriticalPressure != 0 && !double.IsInfinity(CriticalPressure) && !double.IsNaN(CriticalPressure))
                                {
                                    if (String.Equals(cboFluidType.Text, "Water"))
                                    {
                                        objCritP.BackColor = Color.Gainsboro;
                                        objCritP.Enabled = false;
                                        txtCriticalPressure.BackColor = Color.Gainsboro;
                                        txtCriticalPressure.Enabled = false;
                                    }
                                    else
                                    {
                                        objCritP.Enabled = true;
                                        objCritP.BackColor = Color.White;
                                        txtCriticalPressure.Enabled = true;
                                        txtCriticalPressure.BackColor = Color.White;
                                    }
                                    // The shared box is filled only while it is empty, and on that
                                    // call the row box is not written. Later calls copy the shared
                                    // text into the row box. So a value already typed in the
                                    // shared box wins over the calculated one.
                                    if (string.IsNullOrEmpty(txtCriticalPressure.Text))
                                    {
                                        txtCriticalPressure.Text = Math.Round(CriticalPressure, 2).ToString();
                                    }
                                    else
                                    {
                                        objCritP.Text = txtCriticalPressure.Text;
                                    }
                                }
                                else
                                {
                                    // With no result only the row box is unlocked and cleared; the
                                    // shared box keeps its text.
                                    objCritP.Enabled = true;
                                    objCritP.Text = string.Empty;
                                    objCritP.BackColor = Color.White;
                                }
                            }
                        }
                        else if (String.Equals(cboFluidType.Text, "Gas") && Convert.ToString(cboFluidName.Text).ToLower() != clsGlobalVariables.G_sOtherDesc.ToLower() && cboFluidName.SelectedValue != null && cboFluidName.SelectedValue.ToString() != "41")
                        {
                            // The five outputs come back through ref arguments into the
                            // zero-initialised locals, in the order they are passed.
                            objThermo.Get_GasProperties(Convert.ToDouble(cboFluidName.SelectedValue), Convert.ToString(cboFluidName.Text), cboTempUnit.SelectedValue.ToString(), cboInletPressureUnit.SelectedValue.ToString(), Convert.ToDouble(((TextBox)(pnlServiceCondition.Controls["txtInletPressure" + txtNo.ToString()])).Text), Convert.ToDouble(Temp), ref CalculatedGAMMA, ref vap_density, ref CriticalPressure, ref CalculatedvisK, ref CalculatedZ);
                            // Get_GasProperties hands back Mw, k, Pc, Z and rho1 in that order: k
                            // goes to the k box, the molecular weight to the critical-pressure box,
                            // Z to the viscosity box and the gas property the page asks for
                            // (molecular weight, specific gravity or density) to the gravity box.
                            TextBox objK = (TextBox)pnlServiceCondition.Controls["txtSpecificHeat" + txtNo.ToString()];
                            if (vap_density != 0 && !double.IsInfinity(vap_density) && !double.IsNaN(vap_density))
                            {
                                objK.Text = Math.Round(vap_density, 3).ToString();
                            }
                            else
                            {
                                objK.Text = string.Empty;
                            }
                            if (CalculatedGAMMA != 0 && !double.IsInfinity(CalculatedGAMMA) && !double.IsNaN(CalculatedGAMMA))
                            {
                                objCritP.Text = Math.Round(CalculatedGAMMA, 3).ToString();
                            }
                            else
                            {
                                objCritP.Text = string.Empty;
                            }
                            // The rounded value is stored in arrServicePara whenever it is usable.
                            // The box is refreshed only when the flag is -1 or the box is empty,
                            // so a typed viscosity stays.
                            if (CalculatedvisK != 0 && !double.IsInfinity(CalculatedvisK) && !double.IsNaN(CalculatedvisK))
                            {
                                arrServicePara[1, txtNo - 1, 0] = Math.Round(CalculatedvisK, 3);
                                if (arrServicePara[1, txtNo - 1, 1] == -1 || ((TextBox)(pnlServiceCondition.Controls["txtViscosity" + txtNo.ToString()])).Text == string.Empty)
                                {
                                    objViscosity.Text = Math.Round(CalculatedvisK, 3).ToString();
                                }
                            }
                            else
                            {
                                objViscosity.Text = string.Empty;
                                ((System.Windows.Forms.Label)(pnlServiceCondition.Controls["lblCustVisc" + txtNo.ToString()])).Visible = false;
                            }

                            int iGasProperty = Convert.ToInt32(cboGasProperties.SelectedValue);
                            // Example: with a CalculatedGAMMA of 57.94, selection 2 shows 57.94 /
                            // 28.97 = 2 and selection 3 shows CalculatedZ. Any other selection
                            // shows 57.94, including a null SelectedValue, which Convert.ToInt32
                            // reads as 0.
                            double dGasProperty = iGasProperty == 3 ? CalculatedZ : (iGasProperty == 2 ? CalculatedGAMMA / 28.97 : CalculatedGAMMA);
                            if (dGasProperty != 0 && !double.IsInfinity(dGasProperty) && !double.IsNaN(dGasProperty))
                            {
                                objLiquidSp.Text = Math.Round(dGasProperty, 3).ToString();
                            }
                            else
                            {
                                objLiquidSp.Text = string.Empty;
                            }
                        }
                        // Only the local references are dropped; the boxes stay on the panel.
                        objVPressure = null;
                        objCritP = null;
                        objLiquidSp = null;
                        objViscosity = null;
                    }
                }
            }

        }
        #region EventHandlers
        /// <summary>
        /// Each temperature handler formats the number, then sets isSat from the "(Sat)" suffix
        /// before onTempLeave runs, so the calculator call sees the state of the box just left.
        /// isSat is a single field, so the box left last decides it for the next calculation in any
        /// row.
        /// </summary>
        private void txtTemperature1_Leave(object sender, System.EventArgs e)
        {
            //To set the text into decimal format if it is number
            // 12-10-2010
            SmartSelect.Classes.clsObjectClass.objCommon.setDecimalText(txtTemperature1);
            if (txtTemperature1.Text.Contains("(Sat)"))
            {
                isSat = true;
            }
            else
            {
                isSat = false;
            }
            onTempLeave(1);
        }
        /// <summary>
        /// Same as the row 1 handler, for row 2.
        /// </summary>
        private void txtTemperature2_Leave(object sender, System.EventArgs e)
        {
            //To set the text into decimal format if it is number
            // 12-10-2010
            SmartSelect.Classes.clsObjectClass.objCommon.setDecimalText(txtTemperature2);
            if (txtTemperature2.Text.Contains("(Sat)"))
            {
                isSat = true;
            }
            else
            {
                isSat = false;
            }
            onTempLeave(2);
        }
        /// <summary>
        /// Same as the row 1 handler, for row 3.
        /// </summary>
        private void txtTemperature3_Leave(object sender, System.EventArgs e)
        {
            //To set the text into decimal format if it is number
            // 12-10-2010
            SmartSelect.Classes.clsObjectClass.objCommon.setDecimalText(txtTemperature3);
            if (txtTemperature3.Text.Contains("(Sat)"))
            {
                isSat = true;
            }
            else
            {
                isSat = false;
            }
            onTempLeave(3);
        }
        /// <summary>
        /// Same as the row 1 handler, for row 4.
        /// </summary>
        private void txtTemperature4_Leave(object sender, System.EventArgs e)
        {
            //To set the text into decimal format if it is number
            // 12-10-2010
            SmartSelect.Classes.clsObjectClass.objCommon.setDecimalText(txtTemperature4);
            if (txtTemperature4.Text.Contains("(Sat)"))
            {
                isSat = true;
            }
            else
            {
                isSat = false;
            }
            onTempLeave(4);
        }
        #endregion EventHandlers
        private void grdSizing_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Opens the warning dialog when service conditions are in use, the current grid row is 6
        /// and the clicked cell is not empty. Column 11 of strarrGridvalues for that column must
        /// also be neither empty nor "0000000". grdSizing.Col is used directly as the first index
        /// of strarrGridvalues, so grid column numbers must match that array.
        /// </summary>
        private void grdSizing_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!chkNoServiceConditions.Checked == true)
            {
                if (
                    grdSizing.Row == 6 
                     && grdSizing[6, grdSizing.Col] != null && Convert.ToString(grdSizing[6, grdSizing.Col]) != string.Empty && strarrGridvalues[grdSizing.Col, 11] != string.Empty && strarrGridvalues[grdSizing.Col, 11] != "0000000")
                {
                    // isKv is passed as the text of lblIsKv and CallerForm is set to 1. ShowDialog
                    // blocks until the dialog closes, and a form shown modally is not disposed on
                    // close, so Dispose frees it afterwards.
                    frmWarningDialog objWarning = new frmWarningDialog();
                    objWarning.lblIsKv.Text = isKv.ToString();
                    objWarning.CallerForm = 1;
                    objWarning.ShowDialog();
                    objWarning.Dispose();
                }
            }
        }
    }
}
