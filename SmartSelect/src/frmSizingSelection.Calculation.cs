using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MelvoLin;
using QuaroDor;
using static SmartSelect.Classes.clsObjectClass;

namespace SmartSelect
{
    // Liquid and gas/steam sizing runs: they fill the QuaroDor input structures from the form per
    // service condition (as GetInitialDataForTwoPhaseCalculation does), run the calculation, and
    // put the results in the grid and the line-item dataset.
    public partial class frmSizingSelection
    {
        /// <summary>
        /// Liquid (and slurry) sizing for the five service conditions.
        /// </summary>
        public void GetInitialDataForLiquidCalculation(object sender, EventArgs e)
        {
            Sizing_LiquidSizingCalculations objLiquid = (new clsGetObjectsClass()).clsLiquidSizingCalculations_Instance();
            RunServiceConditionSizing(sender, e, () => objLiquid.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData));
        }

        /// <summary>
        /// Gas and steam sizing for the five service conditions (also used by the engineering
        /// details page, which reads the noise tables this run fills).
        /// </summary>
        public void GetInitialDataForGasCalculation(object sender, EventArgs e)
        {
            Sizing_GaquaroDorCalculations objGas = (new clsGetObjectsClass()).clsGaquaroDorCalculations_Instance();
            bool bIsFromOrifice = clsGlobalVariables.objclsGlobalVariables.bOrificeApplied;
            RunServiceConditionSizing(sender, e, () => objGas.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData, bIsFromOrifice));
        }

        private void RunServiceConditionSizing(object sender, EventArgs e, Action calculate)
        {
            try
            {
                ClearPreviousData();
                _sizingParameters.IsBackPressure = false;
                ClearDsValues();

                double MaxKc = 0.0, MaxDeltaP = 0.0, MaxDeltaPbyP1 = 0.0, CurveId = 0.0;
                bool IsCav = false;

                if (cboFlowRateUnit.SelectedValue == null || cboFlowRateUnit.SelectedValue.ToString() == string.Empty)
                {
                    MessageBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSelFlowRate, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                    return;
                }
                for (byte i = 1; i <= 5; i++)
                {
                    if (pnlServiceCondition.Controls["txtFlowrate" + i.ToString()].Text == string.Empty)
                    {
                        if (IsLiquidFluid())
                            SaveCalculatedValues("null", ConditionPrefix(i) + "ActualCavitationNo", 2);
                        continue;
                    }
                    SetDataFromUserSelection(i);
                    if (IsLiquidFluid())
                        SetLiquidDataFromRow(i);
                    else if (Convert.ToInt32(cboFluidType.SelectedValue) == 2)
                        SetGasDataFromRow(i);
                    calculate();

                    if (_sizingParameters.P2 != 0)
                        pnlServiceCondition.Controls["txtOutletPressure" + i.ToString()].Text = Math.Round(_sizingParameters.P2, 3).ToString();
                    if (Math.Round(_sizingParameters.Kc, 2) > MaxKc)
                        MaxKc = _sizingParameters.Kc;
                    if (_sizingParameters.IsCavitation)
                        IsCav = true;
                    if (_sizingParameters.DeltaP > MaxDeltaP)
                        MaxDeltaP = _sizingParameters.DeltaP;
                    if (_sizingParameters.P1 != 0 && _sizingParameters.P1_Inpsia != 0 && objUnitconv.convertPressureFromBarA(_sizingParameters.DeltaP_InStandardUnit, "psi a") / _sizingParameters.P1_Inpsia > MaxDeltaPbyP1)
                        MaxDeltaPbyP1 = objUnitconv.convertPressureFromBarA(_sizingParameters.DeltaP_InStandardUnit, "psi a") / _sizingParameters.P1_Inpsia;
                    if (_sizingParameters.Cv > CalculatedCV)
                        CalculatedCV = _sizingParameters.Cv;
                    CurveId = _sizingDataFromDatabase.cvCurveID;

                    ValuesToSetInGrid(i);
                    if (IsLiquidFluid())
                        SetChokeDrop(i, _sizingParameters.DeltaPMax);
                    try
                    {
                        SaveValues(i);
                    }
                    catch
                    {
                    }
                }

                iCounter = 0;
                string strMaxDeltaP = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", objAttributes.MaxDeltaP);
                string strMaxDeltaPbyP1 = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", objAttributes.MaxDeltapByP1);
                if (MaxDeltaP.ToString() != (strMaxDeltaP.ToUpper() == "NULL" ? "0" : strMaxDeltaP) || MaxDeltaPbyP1.ToString() != (strMaxDeltaPbyP1.ToUpper() == "NULL" ? "0" : strMaxDeltaPbyP1))
                    IsDeltaPChanged = true;
                SaveCalculatedValues(MaxKc.ToString(), objAttributes.MaxKc, 0);
                SaveCalculatedValues(IsCav.ToString(), objAttributes.IsCavitation, 0);
                SaveCalculatedValues(MaxDeltaP.ToString(), objAttributes.MaxDeltaP, 0);
                SaveCalculatedValues(MaxDeltaPbyP1.ToString(), objAttributes.MaxDeltapByP1, 0);
                SaveCalculatedValues(CurveId.ToString(), objAttributes.CvCurveID, 0);

                int rowno = Convert.ToInt16(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[0].ToString());
                try
                {
                    txtMaxTemperature_Leave(sender, e);
                }
                catch
                {
                }
                SetFormStatus(rowno);
                IsDeltaPChanged = false;
                bindSizingGridData();
            }
            catch (Exception ex)
            {
                IsDeltaPChanged = false;
                frmMsgBox.Show(ex.Message + " ServiceConditionSizing", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Liquid properties of condition i: vapour pressure, specific gravity and viscosity of
        /// its row, and the critical pressure box (pressures in the inlet pressure unit).
        /// </summary>
        private void SetLiquidDataFromRow(int i)
        {
            double d;
            _sizingParameters.Pv = double.TryParse(pnlServiceCondition.Controls["txtVapourPressure" + i].Text, out d) ? d : 0;
            _sizingParameters.Gf = double.TryParse(pnlServiceCondition.Controls["txtLiquidGF" + i].Text, out d) ? d : 0;
            _sizingParameters.Viscosity = double.TryParse(pnlServiceCondition.Controls["txtViscosity" + i].Text, out d) ? d : 0;
            _sizingParameters.Pc = double.TryParse(txtCriticalPressure.Text, out d) ? d : 0;
        }

        /// <summary>
        /// Gas properties of condition i: the property cboGasProperties names (molecular weight,
        /// specific gravity or density) from the gravity box, k from its box and Z from the
        /// viscosity box, where the fluid list puts it (1, an ideal gas, when none is given).
        /// </summary>
        private void SetGasDataFromRow(int i)
        {
            double d, dProperty = double.TryParse(pnlServiceCondition.Controls["txtLiquidGF" + i].Text, out d) ? d : 0;
            int iProperty = Convert.ToInt32(cboGasProperties.SelectedValue);
            _sizingParameters.IsMolecularWeightAvail = iProperty == 1;
            _sizingParameters.IsSpecificGravityAvail = iProperty == 2;
            _sizingParameters.IsDensityAvail = iProperty == 3;
            if (iProperty == 1)
                _sizingParameters.Mw = dProperty;
            else if (iProperty == 2)
                _sizingParameters.Gg = dProperty;
            else
                _sizingParameters.rho = dProperty;
            _sizingParameters.k = double.TryParse(pnlServiceCondition.Controls["txtSpecificHeat" + i].Text, out d) ? d : 0;
            _sizingParameters.Z = double.TryParse(pnlServiceCondition.Controls["txtViscosity" + i].Text, out d) && d > 0 ? d : 1;
        }

        private bool IsLiquidFluid()
        {
            int iFluid = Convert.ToInt32(cboFluidType.SelectedValue);
            return iFluid == 1 || iFluid == 5;
        }

        /// <summary>Column-name prefix of service condition 1..5 (Max, Norm, Min, Other, ShutOff).</summary>
        private static string ConditionPrefix(int i)
        {
            return new[] { "Max", "Norm", "Min", "Other", "ShutOff" }[i - 1];
        }

        /// <summary>
        /// Puts the results of condition i into strarrGridvalues[i - 1, *]: 0 required Cv (Kv, to four
        /// decimals as SaveValues stores it and a reloaded item shows it),
        /// 1 rated Cv, 2 travel %, 3 sound level, 4 FL (liquid) or xT (gas), 5 velocity,
        /// 9 flow condition, 10 velocity text, 11 warning flags.
        /// </summary>
        private void ValuesToSetInGrid(int i)
        {
            int c = i - 1;
            strarrGridvalues[c, 0] = Math.Round(isKv ? _sizingParameters.Kv : _sizingParameters.Cv, 4).ToString();
            strarrGridvalues[c, 1] = _sizingDataFromUserInput.ratedCV.ToString();
            strarrGridvalues[c, 2] = Math.Round(_sizingParameters.PctTravel, 0).ToString();
            strarrGridvalues[c, 3] = Math.Round(_sizingParameters.SL, 0).ToString();
            strarrGridvalues[c, 4] = Math.Round(IsLiquidFluid() ? _sizingParameters.FL : _sizingParameters.Xt, 2).ToString();
            strarrGridvalues[c, 5] = Math.Round(_sizingParameters.HighestVelocity, 1).ToString();
            strarrGridvalues[c, 10] = "Inlet Velocty: " + Math.Round(_sizingParameters.InletVelocity, 1) + "<br>Outlet Velocty: " + Math.Round(_sizingParameters.OutletVelocity, 1) + "<br>Velocty Limit: " + Math.Round(_sizingParameters.Velocity_Limit, 2);
            char[] flags = new char[7];
            bool[] b = { _sizingParameters.IsRatedCvLess, _sizingParameters.IsCavitation, _sizingParameters.IsChoked, _sizingParameters.IsVelocityExceed, _sizingParameters.IsSoundExceed, _sizingParameters.IsBackPressure, _sizingParameters.errorMessageNo != 0 };
            noOfWarnings = 0;
            for (int k = 0; k < 7; k++)
            {
                flags[k] = b[k] ? '1' : '0';
                if (b[k]) noOfWarnings++;
            }
            strarrGridvalues[c, 11] = new string(flags);
            strarrGridvalues[c, 9] = _sizingParameters.IsChoked ? "Choked" : (_sizingParameters.IsCavitation ? "Cavitation" : "Normal");
        }

        private void ValuesToSetInGrid_TwoPhase(int i)
        {
            ValuesToSetInGrid(i);
        }

        /// <summary>
        /// Shows the choked pressure drop of condition i (given in bar) in the inlet pressure
        /// unit, as a difference (no gauge offset).
        /// </summary>
        private void SetChokeDrop(int i, double dChokeDropBar)
        {
            TextBox txt = pnlServiceCondition.Controls["txtChokedrop" + i.ToString()] as TextBox;
            if (txt == null)
                return;
            string sUnit = cboInletPressureUnit.SelectedValue == null ? "bar a" : cboInletPressureUnit.SelectedValue.ToString();
            if (sUnit.EndsWith(" g"))
                sUnit = sUnit.Substring(0, sUnit.Length - 2) + " a";
            txt.Text = Math.Round(objUnitconv.convertPressureFromBarA(dChokeDropBar, sUnit), 2).ToString();
            txt.BackColor = Color.White;
        }

        /// <summary>
        /// Clears the results of the last run: grid values, choke drops and the largest Cv.
        /// </summary>
        public void ClearPreviousData()
        {
            Array.Clear(strarrGridvalues, 0, strarrGridvalues.Length);
            CalculatedCV = 0.0;
            noOfWarnings = 0;
            for (int i = 1; i <= 5; i++)
            {
                Control txt = pnlServiceCondition.Controls["txtChokedrop" + i.ToString()];
                if (txt != null)
                    txt.Text = string.Empty;
            }
        }

        /// <summary>
        /// Resets the calculation structures before a new run.
        /// </summary>
        private void ClearDsValues()
        {
            _sizingParameters = new Sizing_DataStructures.sizingParameters();
            _sizingDataFromDatabase = new Sizing_DataStructures.sizingDataFromDatabase();
        }

        /// <summary>
        /// Stores one calculated value in the line-item dataset table sTableName.
        /// </summary>
        private void SaveCalculatedValues(string sValue, string sAttributeName, string sTableName)
        {
            if (string.IsNullOrEmpty(sAttributeName))
                return;
            string[] sValues = { sAttributeName, sValue, "false", "" };
            clsAttributeInfo.objAttributeInfo.SaveFormData(ref sValues, sTableName);
        }

        /// <summary>
        /// Same, with the table given by kind: 0 the selection table, otherwise the service
        /// condition table.
        /// </summary>
        private void SaveCalculatedValues(string sValue, string sAttributeName, int iTable)
        {
            SaveCalculatedValues(sValue, sAttributeName, iTable == 0 ? clsGlobalVariables.objclsGlobalVariables.sSelection : clsGlobalVariables.objclsGlobalVariables.sServiceCondition);
        }

        /// <summary>
        /// Largest required Cv stored for the line item (0 when none).
        /// </summary>
        private double MaxCalculatedCv()
        {
            DataTable dt = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition];
            return MaxCalculatedCv(ref dt);
        }

        private double MaxCalculatedCv(ref DataTable dtService)
        {
            double dMax = 0, d;
            if (dtService == null || dtService.Rows.Count == 0)
                return 0;
            for (int i = 1; i <= 5; i++)
            {
                string sCol = ConditionPrefix(i) + "RequiredCV";
                if (dtService.Columns.Contains(sCol) && double.TryParse(dtService.Rows[0][sCol].ToString(), out d) && d > dMax)
                    dMax = d;
            }
            return dMax;
        }

        /// <summary>
        /// Ratio of specific heats of steam at the given temperature and pressure (form units):
        /// 1.135 at saturation, 1.3 when superheated.
        /// </summary>
        private double Steam_K(double dTemperature, double dPressure)
        {
            double dT = objUnitconv.convertTemperatureToDegK(dTemperature, cboTempUnit.SelectedValue.ToString());
            double dP = objUnitconv.convertPressureToBarA(dPressure, cboInletPressureUnit.SelectedValue.ToString());
            double dSat = SatTempK(dP, 647.096, 220.64);
            return (dSat > 0 && dT <= dSat + 0.5) ? 1.135 : 1.3;
        }

        /// <summary>
        /// True when every stored required Cv lies within the rated Cv and the minimum control Cv.
        /// </summary>
        private bool IsRequiredCvInRange()
        {
            double dRated = GetRatedCv(), dMinCtrl, dCv;
            double.TryParse(txtMinCtrlCV.Text, out dMinCtrl);
            DataTable dt = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition];
            if (dt == null || dt.Rows.Count == 0)
                return true;
            for (int i = 1; i <= 5; i++)
            {
                string sCol = ConditionPrefix(i) + "RequiredCV";
                if (dt.Columns.Contains(sCol) && double.TryParse(dt.Rows[0][sCol].ToString(), out dCv) && dCv > 0)
                {
                    if ((dRated > 0 && dCv > dRated) || dCv < dMinCtrl)
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Gas and steam inputs: the liquid checks on the visible boxes, plus a specific heat
        /// ratio for each condition that has a flow rate.
        /// </summary>
        private bool ValidateGasInput()
        {
            if (!ValidateLiquidInput())
                return false;
            for (int i = 1; i <= 5; i++)
            {
                Control txtFlow = pnlServiceCondition.Controls["txtFlowrate" + i.ToString()];
                Control txtK = pnlServiceCondition.Controls["txtSpecificHeat" + i.ToString()];
                if (txtFlow != null && txtK != null && txtK.Visible && txtFlow.Text != string.Empty && txtK.Text == string.Empty)
                {
                    txtK.BackColor = Color.Red;
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resEnter, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + Convert.ToString(txtK.Tag ?? "k"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    txtK.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Warning flags and text of the grid column the user double-clicked.
        /// </summary>
        public void GetWarnings(ref string sWarningFlags, ref string sWarningText, ref bool bLeslieCavitation)
        {
            int iCol = grdSizing.Col < 0 ? 0 : Math.Min(grdSizing.Col, 4);
            sWarningFlags = strarrGridvalues[iCol, 11] ?? string.Empty;
            sWarningText = strarrGridvalues[iCol, 8] ?? string.Empty;
            bLeslieCavitation = sWarningFlags.Length > 1 && sWarningFlags[1] == '1';
        }
    }
}
