/*
 * Computes the shared numeric steps of valve sizing: piping loss coefficients, correction factors,
 * choked limits, a bisection search for the flow coefficient, viscous corrections, interpolation
 * in ten-percent bands and a results table. CalculateSizingParameters fixes FL and the missing
 * pressure, then hands the ref structures to a liquid, gas or two-phase calculator. Calculate_Cv
 * brackets C between zero and Calculate_C4C5. At each trial C it runs table lookups,
 * Calculate_FpFlpXtp, the choked limits and a function value whose sign steers the search. All
 * steps read and write one sizingParameters struct passed by ref, so call order matters.
 */
namespace QuaroDor
{
    using System;
    using System.Data;
    using MelvoLin;

    /// <summary>
    /// Instances keep only the numeric constants below and one data-access object made in the
    /// constructor. No method here writes these fields; per-calculation values live in the structs
    /// passed in by ref.
    /// </summary>
    public class Sizing_CommonFunctions
    {
        #region Global variables

        #region Declaration of Objects

        /// <summary>
        /// Factory used once, in the constructor, to obtain the data-access object for the Fd
        /// lookups.
        /// </summary>
        private clsGetObjectsClass objClsObject = new clsGetObjectsClass();
        private clsUnitsConversion UnitConversion = new clsUnitsConversion();

        #endregion

        #region Declaration of Global Variables

        /// <summary>
        /// Flow constants used by the formulas below. N1 scales the liquid function value. N2
        /// appears in the C4C5 upper bound, the Reynolds number and Fr. N4 scales the Reynolds
        /// number. N18 scales the off-seat bound and the Fr threshold. N32 enters the low-C/d²
        /// branch of Fr.
        /// </summary>
        public double N1 = 0.865;
        public double N2 = 2.14 * Math.Pow(10, -3);
        public double N4 = 7.6 * Math.Pow(10, -2);
        public double N33 = 5.58 * Math.Pow(10, 1);
        public double N18 = 1;
        public double N32 = 1.27 * Math.Pow(10, 2);
        /// <summary>
        /// Set in the constructor; both function-value methods use it for their Fd lookup, while
        /// Calculate_Cv makes its own Sizing_GetDataFromDatabase for FL, Xt and Fd.
        /// </summary>
        private Sizing_GetDataFromDatabase objGetLiquidDataFromDatabase;

        public double Tc = 647.3;
        public double Pc = 221.2;
        public double Hc = 70.1204;
        public double Vc = 0.00317;

        /// <summary>
        /// N6 scales the turbulent gas function value, N5 equals the literal 0.00214 in the Fp and
        /// FLp formulas and divides in XTp, and N22 and N27 serve the viscous gas forms.
        /// </summary>
        public double N6 = 27.3;
        public double N5 = 0.00214;
        public double N14 = 0.0046;
        public double N16 = 4.89 * Math.Pow(10, 4);
        public double N22 = 1.59 * Math.Pow(10, 3);
        public double N27 = 6.7 * Math.Pow(10, 1);
        public double airMw = 28.97;

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the data-access object up front, so the function-value methods need no further
        /// setup before use.
        /// </summary>
        public Sizing_CommonFunctions()
        {
            this.objGetLiquidDataFromDatabase = objClsObject.clsGetLiquidDataFromDatabase_Instance();
        }

        #endregion

        /// <summary>
        /// Plain difference with no range check: P1 = 10 and P2 = 6 give 4, and a P2 above P1 gives
        /// a negative drop.
        /// </summary>
        public double Calculate_DeltaP(double P1, double P2)
        {
            return P1 - P2;
        }

        /// <summary>
        /// Fills the loss coefficients for reducers at the valve ends. All six outputs are zeroed
        /// first, so an equal or smaller pipe leaves zeros rather than the caller's values.
        /// Example: pipes of 4 with valve ends of 2 give d/D = 0.5, K1 = 0.5·0.75² = 0.28125, K1B =
        /// 1 - 0.0625 = 0.9375, K2 = 0.5625, K2B = 0.9375, KSummation = 0.84375 and Ki = 1.21875.
        /// </summary>
        public void Calculate_FpCoefficients(double InletPipeDia_InStandardUnit, double OutletletPipeDia_InStandardUnit, double ValveInletDia_InStandardUnit, double ValveOutletDia_InStandardUnit,ref double KSummation, ref double Ki, ref double K1, ref double K2, ref double K1B, ref double K2B)
        {
            K1 = 0;
            K1B = 0;
            K2 = 0;
            K2B = 0;
            KSummation = 0;
            Ki = 0;

            try
            {
                //Calculate K1 and K1Bar
                if (InletPipeDia_InStandardUnit > ValveInletDia_InStandardUnit)
                {
                    K1 = 0.5 * Math.Pow((1 - Math.Pow(ValveInletDia_InStandardUnit, 2) / Math.Pow(InletPipeDia_InStandardUnit, 2)), 2);
                    K1B = 1 - Math.Pow((ValveInletDia_InStandardUnit / InletPipeDia_InStandardUnit), 4);
                }
                else
                {
                    K1 =0;
                    K1B = 0;
                }

                //Calculate K2 and K2Bar
                if (OutletletPipeDia_InStandardUnit > ValveOutletDia_InStandardUnit)
                {
                    // The outlet term has no 0.5 factor, unlike K1, so the same diameter ratio
                    // gives twice the inlet value; the B terms use the fourth power of the ratio.
                    K2 = Math.Pow((1 - Math.Pow(ValveOutletDia_InStandardUnit, 2) / Math.Pow(OutletletPipeDia_InStandardUnit, 2)), 2);
                    K2B = 1 - Math.Pow((ValveOutletDia_InStandardUnit / OutletletPipeDia_InStandardUnit), 4);
                }
                else
                {
                    K2 = 0;
                    K2B = 0;
                }

                //Calculate Ksummation
                KSummation = K1 + K2 + K1B - K2B;

                // Ki sums only the inlet-side terms and feeds FLp and XTp, while KSummation feeds
                // Fp and Calculate_C4C5.
                Ki = K1 + K1B;
            }
            catch (Exception ex)
            {
                // Errors are appended to the global ExceptionMessage with the method name and
                // passed to clsException.catchErr, then swallowed, so the caller keeps whatever
                // outputs were set before the failure.
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  Calculate_FpCoefficients()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Same Fp and FLp formulas as Calculate_FpFlpXtp but without XTp and without its
        /// fallbacks, so a NaN or infinity is returned as is. With Cv = 0 both correction terms
        /// vanish, giving Fp = 1 and FLp = FL.
        /// </summary>
        public void Calculate_FpFlp(double valveInletDia, double KSummation, double Ki, double Cv, double FL, ref double Fp, ref double FLp)
        {
            try
            {
                //Calculate Liquid Pressure Recovery FL and Piping Geometry factor Fp
                Fp = 1 / (Math.Sqrt(1 + KSummation / 0.00214 * Math.Pow((Cv / Math.Pow(valveInletDia, 2)), 2)));
                FLp = FL / (Math.Sqrt(1 + Math.Pow(FL, 2) / 0.00214 * Ki * Math.Pow((Cv / Math.Pow(valveInletDia, 2)), 2)));
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  Calculate_FpFlp()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Puts one service condition's Cv calculation in dtCv_Excel, the table of the engineering details' "Cv
        /// Calculation details" tab: columns Name and UOM, then a column per condition (its name); rows holds
        /// one { name, value, unit } a row, in the same order for every condition. Numbers are shown to their
        /// significant digits.
        /// </summary>
        public void SetValuesForCvDialog(string serviceConditionName, object[,] rows)
        {
            try
            {
                // Shared table on the global object; it persists across calls, which lets later
                // conditions add their columns beside earlier ones.
                DataTable cvTable = clsGlobalVariables.objclsGlobalVariables.dtCv_Excel;
                // Name and UOM are added only to an empty table, so they stay columns 0 and 1 and
                // condition columns start at index 2.
                if (cvTable.Columns.Count == 0)
                {
                    cvTable.Columns.Add("Name");
                    cvTable.Columns.Add("UOM");
                }
                // A condition calculated again (the engineering details run the gas sizing again) keeps its column.
                if (!cvTable.Columns.Contains(Convert.ToString(serviceConditionName)))
                {
                    cvTable.Columns.Add(Convert.ToString(serviceConditionName));
                    // A new column is the last one, so its index is Count - 1. Example: with Name,
                    // UOM and one condition present, a second condition lands at index 3.
                    clsGlobalVariables.objclsGlobalVariables.iConditionCount_ForCv = cvTable.Columns.Count - 1;
                }
                else
                {
                    // Reuses the existing column's index, so a repeat run overwrites its own
                    // values instead of adding a duplicate column.
                    clsGlobalVariables.objclsGlobalVariables.iConditionCount_ForCv = cvTable.Columns.IndexOf(serviceConditionName);
                }
                for (int row = 0; row < rows.GetLength(0); row++)
                {
                    // A row is created only when its index equals the current count. Rows already
                    // present keep the name and unit from the call that made them and only receive
                    // this condition's value in its column.
                    if (row == cvTable.Rows.Count)
                    {
                        cvTable.Rows.Add(rows[row, 0], rows[row, 2]);
                    }
                    // Only boxed doubles go through SignificantDigit, e.g. 1234.5678 is stored as
                    // "1234.57". An int, float or string value is stored through Convert.ToString
                    // unrounded.
                    cvTable.Rows[row][clsGlobalVariables.objclsGlobalVariables.iConditionCount_ForCv] = rows[row, 1] is double ? Convert.ToString(SignificantDigit((double)rows[row, 1])) : Convert.ToString(rows[row, 1]);
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  " + "SetValuesForCvDialog()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// Rounds to a number of decimals chosen by magnitude: none above 10000, two above 1000,
        /// three above 0.1 and four above 0.01. Six decimals apply otherwise, which covers exactly
        /// 0.01, zero and every negative value. Examples: 12345.678 → 12346, 12.34567 → 12.346,
        /// 0.054321 → 0.0543. Math.Round's default midpoint rule rounds halves to even.
        /// </summary>
        public double SignificantDigit(double InputValue)
        {
            if (InputValue > 10000)
            {
                InputValue = Math.Round(InputValue, 0);
            }
            else if (InputValue > 1000 && InputValue <= 10000)
            {
                InputValue = Math.Round(InputValue, 2);
            }
            else if (InputValue > 0.1 && InputValue <= 1000)
            {
                InputValue = Math.Round(InputValue, 3);
            }
            else if (InputValue > 0.01 && InputValue <= 0.1)
            {
                InputValue = Math.Round(InputValue, 4);
            }
            else if (InputValue >= 0.01)
            {
                InputValue = Math.Round(InputValue, 6);
            }
            else
            {
                InputValue = Math.Round(InputValue, 6);
            }

            return InputValue;
        }

        /// <summary>
        /// Returns the smallest value that is not zero, starting from the sentinel 99999999; if
        /// nothing beats it, the result is 0. Examples: (0.8, 1.2) → 0.8, (0, 0) → 0, (0, -0.3) →
        /// -0.3, since negatives count. Each item is unboxed as double, so an int argument throws
        /// InvalidCastException, which is logged and swallowed, returning the running minimum.
        /// </summary>
        public double MinimumNonZero(params object[] Values)
        {
            double n = 0;

            try
            {
                n = 99999999;

                foreach (double f in Values)
                {
                    if (f != 0 && f < n) n = f;
                }

                if (n == 99999999) n = 0;
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "  MinimumNonZero()";
                clsException.catchErr(ex);
            }

            return n;
        }

        /// <summary>
        /// Finds the C at which the fluid's function value changes sign, by bisection between zero
        /// and Calculate_C4C5. It reads P1, P2, DeltaP, Pv, Ff, Fk, KSummation, Ki, the diameters
        /// and the flow inputs from _sizingParameters. It writes Cv, the Lower/Mid/Upper fields,
        /// PercentOpen, FL, Fd and DeltaPMax, and after a successful search FlowType,
        /// FlowStateCondition and IsChoked. Only the fluidType strings Liquid, Water, Gas and Steam
        /// select a branch.
        /// </summary>
        public void Calculate_Cv(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, ref Sizing_DataStructures.sizingParameters _sizingParameters, ref Sizing_DataStructures.defaultData _defaultData)
        {
            try
            {
                // A fresh data-access object per call serves the FL, Xt and Fd lookups here; the
                // function-value methods use the instance field instead.
                Sizing_GetDataFromDatabase objGetDataFromDatabase = new Sizing_GetDataFromDatabase();

                //----------------------------------------------------------------------------------
                #region Evaluate function at upper and lower limit
                //----------------------------------------------------------------------------------
                //Evaluate at lower Cv
                //----------------------------------------------------------------------------------
                _sizingParameters.FLXt_Lower = 0.9;
                // All three FLXt values start at 0.9, which survives only when fluidType matches
                // none of the four handled strings.
                _sizingParameters.FLXt_Mid = 0.9;
                _sizingParameters.FLXt_Upper = 0.9;
                // Pressure-drop ratio for the gas branches, e.g. P1 = 10 and P2 = 6 give 0.4; it
                // stays fixed for the whole search.
                _sizingParameters.X_2012 = (_sizingParameters.P1_InStandardUnit - _sizingParameters.P2_InStandardUnit) / _sizingParameters.P1_InStandardUnit;

                // The lower end of the bracket is always a zero flow coefficient.
                _sizingParameters.C_Lower = 0;

                // Liquids put one FL lookup into both FL and FLXt. Gas and steam keep FL separate
                // and put the Xt lookup into FLXt, so the shared Fp/FLp/XTp call reads whichever
                // factor the fluid uses through one field.
                if (_sizingDataFromUserInput.fluidType == "Liquid" || _sizingDataFromUserInput.fluidType == "Water")
                {
                    //Get FL from database table
                    _sizingParameters.FLXt_Lower = _sizingParameters.FL = objGetDataFromDatabase.GetFL_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FLDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.C_Lower, 10);
                }
                else if (_sizingDataFromUserInput.fluidType == "Gas" || _sizingDataFromUserInput.fluidType == "Steam")
                {
                    _sizingParameters.FL = objGetDataFromDatabase.GetFL_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FLDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.C_Lower, 10);
                    _sizingParameters.FLXt_Lower = objGetDataFromDatabase.GetXt_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.XtDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.C_Lower, 10);
                }

                // Fd is looked up again for every trial C, with the ratio DeltaP / P1 as an extra
                // key.
                _sizingParameters.Fd = objGetDataFromDatabase.GetFd_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FDDataID, _sizingDataFromDatabase.cvCurveID, _sizingParameters.C_Lower, _sizingDataFromUserInput.ratedCV, _sizingDataFromUserInput.valveModelID, _sizingParameters.DeltaP_InStandardUnit / _sizingParameters.P1_InStandardUnit, _sizingDataFromDatabase.cageTypeID,10);

                // At C = 0 every correction term vanishes, so Fp = 1 and Flp = Xtp = FLXt_Lower.
                Calculate_FpFlpXtp((_sizingParameters.ValveInletDia_InStandardUnit), _sizingParameters.KSummation, _sizingParameters.Ki, _sizingParameters.C_Lower,
                    _sizingParameters.FLXt_Lower, ref _sizingParameters.Fp_Lower, ref _sizingParameters.Flp_Lower, ref _sizingParameters.Xtp_Lower);

                // Liquids cap the drop at the choked value and gas caps the ratio X at XChoked.
                // Either way the capped value, not the raw one, feeds the function value.
                if (_sizingDataFromUserInput.fluidType == "Liquid" || _sizingDataFromUserInput.fluidType == "Water")
                {
                    //Calculate DP choked
                    _sizingParameters.DeltaPChoked_Lower = Calculate_DeltaPChoked(_sizingParameters.Fp_Lower, _sizingParameters.Flp_Lower, _sizingParameters.P1_InStandardUnit,
                        _sizingParameters.Ff, _sizingParameters.Pv_InStandardUnit);

                    //Calculate DP sizing
                    _sizingParameters.DeltaPSizing_Lower = Calculate_DeltaPSizing(_sizingParameters.DeltaP_InStandardUnit, _sizingParameters.DeltaPChoked_Lower);
                }
                else if (_sizingDataFromUserInput.fluidType == "Gas" || _sizingDataFromUserInput.fluidType == "Steam")
                {
                    //Calculate X Choked
                    _sizingParameters.XChoked_Lower = Calculate_XChoked(_sizingParameters.Fk, _sizingParameters.FLXt_Lower, _sizingParameters.Xtp_Lower, _sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.InletPipeDia_InStandardUnit);

                    //Calculate DP sizing
                    _sizingParameters.XSizing_Lower = Calculate_XSizing(_sizingParameters.X_2012, _sizingParameters.XChoked_Lower);
                }

                // With C = 0 the subtracted term is zero in both the turbulent and viscous forms,
                // so for finite square-root terms F_Lower equals the flow rate. A positive flow
                // therefore needs a negative F_Upper for the search to run. These calls also
                // overwrite Fd, RaynoldsNumber and FlowType.
                if (_sizingDataFromUserInput.fluidType == "Liquid" || _sizingDataFromUserInput.fluidType == "Water")
                {
                    //Calculate Function value with DP sizing
                    _sizingParameters.F_Lower = Calculate_FunctionValue_Liquid(ref _sizingParameters, _sizingParameters.C_Lower, _sizingParameters.Fp_Lower, _sizingParameters.DeltaPSizing_Lower, 
                        _sizingParameters.DeltaP_InStandardUnit, ref _sizingDataFromUserInput, ref _sizingDataFromDatabase);
                }
                else if (_sizingDataFromUserInput.fluidType == "Gas" || _sizingDataFromUserInput.fluidType == "Steam")
                {
                    //Calculate Function value with DP sizing
                    _sizingParameters.F_Lower = Calculate_FunctionValue_Gas(ref _sizingParameters, _sizingParameters.C_Lower, _sizingParameters.Fp_Lower, _sizingParameters.XSizing_Lower, 
                        _sizingParameters.XChoked_Lower, ref _sizingDataFromUserInput, ref _sizingDataFromDatabase);
                }




                //----------------------------------------------------------------------------------
                //Evaluate at Upper Cv
                //----------------------------------------------------------------------------------
                _sizingParameters.C_Upper = Calculate_C4C5(_sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.KSummation);

                // C_Upper comes from Calculate_C4C5 just above. The lookups repeat the lower-end
                // ones at C_Upper, passing 100 as the last argument instead of 10.
                if (_sizingDataFromUserInput.fluidType == "Liquid" || _sizingDataFromUserInput.fluidType == "Water")
                {
                    //Get FL from database table
                    _sizingParameters.FLXt_Upper = _sizingParameters.FL = objGetDataFromDatabase.GetFL_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FLDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.C_Upper, 100);
                }
                else if (_sizingDataFromUserInput.fluidType == "Gas" || _sizingDataFromUserInput.fluidType == "Steam")
                {
                    _sizingParameters.FL = objGetDataFromDatabase.GetFL_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FLDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.C_Upper, 100);
                    _sizingParameters.FLXt_Upper = objGetDataFromDatabase.GetXt_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.XtDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.C_Upper, 100);
                }

                _sizingParameters.Fd = objGetDataFromDatabase.GetFd_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FDDataID, _sizingDataFromDatabase.cvCurveID, _sizingParameters.C_Upper, _sizingDataFromUserInput.ratedCV, _sizingDataFromUserInput.valveModelID, _sizingParameters.DeltaP_InStandardUnit / _sizingParameters.P1_InStandardUnit, _sizingDataFromDatabase.cageTypeID, 100);

                Calculate_FpFlpXtp((_sizingParameters.ValveInletDia_InStandardUnit), _sizingParameters.KSummation, _sizingParameters.Ki, _sizingParameters.C_Upper,
                    _sizingParameters.FLXt_Upper, ref _sizingParameters.Fp_Upper, ref _sizingParameters.Flp_Upper, ref _sizingParameters.Xtp_Upper);

                if (_sizingDataFromUserInput.fluidType == "Liquid" || _sizingDataFromUserInput.fluidType == "Water")
                {
                    //Calculate DP choked
                    _sizingParameters.DeltaPChoked_Upper = Calculate_DeltaPChoked(_sizingParameters.Fp_Upper, _sizingParameters.Flp_Upper, _sizingParameters.P1_InStandardUnit,
                        _sizingParameters.Ff, _sizingParameters.Pv_InStandardUnit);

                    //Calculate DP sizing
                    _sizingParameters.DeltaPSizing_Upper = Calculate_DeltaPSizing(_sizingParameters.DeltaP_InStandardUnit, _sizingParameters.DeltaPChoked_Upper);

                }
                else if (_sizingDataFromUserInput.fluidType == "Gas" || _sizingDataFromUserInput.fluidType == "Steam")
                {
                    //Calculate X Choked
                    _sizingParameters.XChoked_Upper = Calculate_XChoked(_sizingParameters.Fk, _sizingParameters.FLXt_Upper, _sizingParameters.Xtp_Upper, _sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.InletPipeDia_InStandardUnit);
                    //Calculate DP sizing
                    _sizingParameters.XSizing_Upper = Calculate_XSizing(_sizingParameters.X_2012, _sizingParameters.XChoked_Upper);
                }

                if (_sizingDataFromUserInput.fluidType == "Liquid" || _sizingDataFromUserInput.fluidType == "Water")
                {
                    //Calculate Function value with DP sizing
                    _sizingParameters.F_Upper = Calculate_FunctionValue_Liquid(ref _sizingParameters, _sizingParameters.C_Upper, _sizingParameters.Fp_Upper, _sizingParameters.DeltaPSizing_Upper,
                        _sizingParameters.DeltaP_InStandardUnit, ref _sizingDataFromUserInput, ref _sizingDataFromDatabase);
                }
                else if (_sizingDataFromUserInput.fluidType == "Gas" || _sizingDataFromUserInput.fluidType == "Steam")
                {
                    //Calculate Function value with DP sizing
                    _sizingParameters.F_Upper = Calculate_FunctionValue_Gas(ref _sizingParameters, _sizingParameters.C_Upper, _sizingParameters.Fp_Upper, _sizingParameters.XSizing_Upper,
                        _sizingParameters.XChoked_Upper, ref _sizingDataFromUserInput, ref _sizingDataFromDatabase);
                }
                #endregion

                // Bisection runs only when the two ends give opposite signs. If either end is
                // exactly zero or both share a sign, the else branch returns the bracket midpoint
                // unsearched and leaves FlowStateCondition and IsChoked as they were.
                if ((_sizingParameters.F_Lower * _sizingParameters.F_Upper) < 0)
                {
                    int loopEmergencyTerminator = 0;

                    // Stops once the bracket is 0.0001 wide or after 1000 passes. Each pass halves
                    // the width, so a bracket of 0.3 needs 12 passes: 0.3 / 2^12 ≈ 0.000073.
                    while ((_sizingParameters.C_Upper - _sizingParameters.C_Lower) > 0.0001)
                    {
                        loopEmergencyTerminator++;
                        if (loopEmergencyTerminator > 1000)
                        {
                            break;
                        }

                        _sizingParameters.C_Mid = (_sizingParameters.C_Lower + _sizingParameters.C_Upper) / 2;

                        // PercentOpen is refreshed for every midpoint from dtCvData, so after the
                        // loop it belongs to the last midpoint tried, not to the averaged Cv.
                        _sizingParameters.PercentOpen = CalculateEstimateStroke(_sizingParameters.C_Mid, _sizingDataFromUserInput.dtCvData, _sizingDataFromUserInput.percentOpenLimit);

                        if (_sizingDataFromUserInput.fluidType == "Liquid" || _sizingDataFromUserInput.fluidType == "Water")
                        {
                            //Get FL from database table
                            _sizingParameters.FLXt_Mid = _sizingParameters.FL = objGetDataFromDatabase.GetFL_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FLDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.C_Mid);

                            // A positive FL_Overridden replaces the looked-up FL. For liquids it
                            // also replaces FLXt_Mid; for gas and steam it leaves the Xt-based
                            // FLXt_Mid alone.
                            if(_sizingParameters.FL_Overridden > 0)
                            {
                                _sizingParameters.FLXt_Mid = _sizingParameters.FL = _sizingParameters.FL_Overridden;
                            }
                        }
                        else if (_sizingDataFromUserInput.fluidType == "Gas" || _sizingDataFromUserInput.fluidType == "Steam")
                        {
                            // For gas and steam the Xt lookup goes into both Xt and FLXt_Mid, and
                            // FLXt_Mid is what feeds the Fp/FLp/XTp call and Calculate_XChoked
                            // below.
                            _sizingParameters.FLXt_Mid = _sizingParameters.Xt = objGetDataFromDatabase.GetXt_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.XtDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.C_Mid);
                            _sizingParameters.FL = objGetDataFromDatabase.GetFL_FromDatabase(_sizingDataFromUserInput.valveLine, _sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FLDataID, _sizingDataFromDatabase.cvCurveID, _sizingDataFromUserInput.ratedCV, _sizingParameters.C_Mid);

                            if (_sizingParameters.FL_Overridden > 0)
                            {
                                _sizingParameters.FL = _sizingParameters.FL_Overridden;
                            }
                        }

                        // The midpoint lookups omit the last argument that the end-point lookups
                        // pass as 10 or 100.
                        _sizingParameters.Fd = objGetDataFromDatabase.GetFd_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FDDataID, _sizingDataFromDatabase.cvCurveID, _sizingParameters.C_Mid, _sizingDataFromUserInput.ratedCV, _sizingDataFromUserInput.valveModelID, _sizingParameters.DeltaP_InStandardUnit / _sizingParameters.P1_InStandardUnit, _sizingDataFromDatabase.cageTypeID);

                        Calculate_FpFlpXtp(_sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.KSummation, _sizingParameters.Ki, _sizingParameters.C_Mid,
                            _sizingParameters.FLXt_Mid, ref _sizingParameters.Fp_Mid, ref _sizingParameters.Flp_Mid, ref _sizingParameters.Xtp_Mid);

                        // FLp keeps the value from the latest midpoint, so after the loop it
                        // matches the last trial, not the averaged Cv.
                        _sizingParameters.FLp = _sizingParameters.Flp_Mid;

                        if (_sizingDataFromUserInput.fluidType == "Liquid" || _sizingDataFromUserInput.fluidType == "Water")
                        {
                            //calculate DP Choked
                            _sizingParameters.DeltaPChoked_Mid = Calculate_DeltaPChoked(_sizingParameters.Fp_Mid, _sizingParameters.Flp_Mid, _sizingParameters.P1_InStandardUnit, _sizingParameters.Ff, _sizingParameters.Pv_InStandardUnit);
                            // For liquids DeltaPMax follows the choked drop at the current
                            // midpoint; the classification after the loop compares DeltaP with its
                            // final value.
                            _sizingParameters.DeltaPMax = _sizingParameters.DeltaPChoked_Mid;
                            //Calculate DP sizing
                            _sizingParameters.DeltaPSizing_Mid = Calculate_DeltaPSizing(_sizingParameters.DeltaP_InStandardUnit, _sizingParameters.DeltaPChoked_Mid);
                        }
                        else if (_sizingDataFromUserInput.fluidType == "Gas" || _sizingDataFromUserInput.fluidType == "Steam")
                        {
                            //Calculate X Choked
                            _sizingParameters.XChoked_Mid = Calculate_XChoked(_sizingParameters.Fk, _sizingParameters.FLXt_Mid, _sizingParameters.Xtp_Mid, _sizingParameters.ValveInletDia_InStandardUnit, _sizingParameters.InletPipeDia_InStandardUnit);
                            _sizingParameters.DeltaPMax = (_sizingParameters.Fk * _sizingParameters.Xtp) * _sizingParameters.P1_Inpsia;
                            //Calculate DP sizing
                            _sizingParameters.XSizing_Mid = Calculate_XSizing(_sizingParameters.X_2012, _sizingParameters.XChoked_Mid);
                        }

                        if (_sizingDataFromUserInput.fluidType == "Liquid" || _sizingDataFromUserInput.fluidType == "Water")
                        {
                            //Calculate Function value with DP sizing
                            _sizingParameters.F_Mid = Calculate_FunctionValue_Liquid(ref _sizingParameters, _sizingParameters.C_Mid, _sizingParameters.Fp_Mid, _sizingParameters.DeltaPSizing_Mid,
                                _sizingParameters.DeltaP_InStandardUnit, ref _sizingDataFromUserInput, ref _sizingDataFromDatabase);
                        }
                        else if (_sizingDataFromUserInput.fluidType == "Gas" || _sizingDataFromUserInput.fluidType == "Steam")
                        {
                            //Calculate Function value with DP sizing
                            _sizingParameters.F_Mid = Calculate_FunctionValue_Gas(ref _sizingParameters, _sizingParameters.C_Mid, _sizingParameters.Fp_Mid, _sizingParameters.XSizing_Mid,
                                _sizingParameters.XChoked_Mid, ref _sizingDataFromUserInput, ref _sizingDataFromDatabase);
                        }

                        // If F_Mid and F_Upper differ in sign, the root lies between mid and
                        // upper, so the lower end moves up. Otherwise, including F_Mid = 0, the
                        // upper end moves down. Example: F_Lower = 5, F_Upper = -3, F_Mid = 2
                        // moves C_Lower to C_Mid. The cached per-end values move with C, so the
                        // next pass compares against the new end.
                        if ((_sizingParameters.F_Mid * _sizingParameters.F_Upper) < 0)
                        {
                            _sizingParameters.C_Lower = _sizingParameters.C_Mid;
                            _sizingParameters.FLXt_Lower = _sizingParameters.FLXt_Mid;
                            _sizingParameters.Fp_Lower = _sizingParameters.Fp_Mid;
                            _sizingParameters.Flp_Lower = _sizingParameters.Flp_Mid;
                            _sizingParameters.DeltaPChoked_Lower = _sizingParameters.DeltaPChoked_Mid;
                            _sizingParameters.DeltaPSizing_Lower = _sizingParameters.DeltaPSizing_Mid;

                            _sizingParameters.XChoked_Lower = _sizingParameters.XChoked_Mid;
                            _sizingParameters.XSizing_Lower = _sizingParameters.XChoked_Mid;

                            _sizingParameters.F_Lower = _sizingParameters.F_Mid;
                        }
                        else
                        {
                            _sizingParameters.C_Upper = _sizingParameters.C_Mid;
                            _sizingParameters.FLXt_Upper = _sizingParameters.FLXt_Mid;
                            _sizingParameters.Fp_Upper = _sizingParameters.Fp_Mid;
                            _sizingParameters.Flp_Upper = _sizingParameters.Flp_Mid;
                            _sizingParameters.DeltaPChoked_Upper = _sizingParameters.DeltaPChoked_Mid;
                            _sizingParameters.DeltaPSizing_Upper = _sizingParameters.DeltaPSizing_Mid;

                            _sizingParameters.XChoked_Upper = _sizingParameters.XChoked_Mid;
                            _sizingParameters.XSizing_Upper = _sizingParameters.XChoked_Mid;

                            _sizingParameters.F_Upper = _sizingParameters.F_Mid;
                        }
                    }

                    // The final Cv is the midpoint of the last bracket, within 0.00005 of either
                    // end when the width test ended the loop.
                    _sizingParameters.Cv = (_sizingParameters.C_Upper + _sizingParameters.C_Lower) / 2;

                    // FlowStateCondition defaults to 1; only a liquid with P2 below Pv changes it,
                    // to 3.
                    _sizingParameters.FlowStateCondition = 1;
                    if (_sizingDataFromUserInput.fluidType == "Liquid" || _sizingDataFromUserInput.fluidType == "Water")
                    {
                        // Each liquid branch below sets FlowType 2, replacing a 1 that a viscous
                        // function value may have left. When P2 equals Pv exactly, no branch runs
                        // and that earlier FlowType stays.
                        _sizingParameters.FlowStateCondition = 1;

                        //Check If fluid is Vapor
                        if (_sizingParameters.P2_InStandardUnit < (_sizingParameters.Pv_InStandardUnit))
                        {
                            _sizingParameters.FlowType = 2;
                            _sizingParameters.FlowStateCondition = 3;
                        }
                        else if (_sizingParameters.DeltaP_InStandardUnit > _sizingParameters.DeltaPMax && _sizingParameters.P2_InStandardUnit > (_sizingParameters.Pv_InStandardUnit))
                        {
                            _sizingParameters.FlowType = 2;
                            _sizingParameters.FlowStateCondition = 1;
                        }
                        else if (_sizingParameters.DeltaP_InStandardUnit <= _sizingParameters.DeltaPMax && _sizingParameters.P2_InStandardUnit > (_sizingParameters.Pv_InStandardUnit))
                        {
                            _sizingParameters.FlowType = 2;
                            _sizingParameters.FlowStateCondition = 1;
                        }

                        // Choked when DeltaP reaches DeltaPMax, with equality counting as choked.
                        // Example: DeltaP 8 against DeltaPMax 7.371 is choked.
                        if (_sizingParameters.DeltaP_InStandardUnit < _sizingParameters.DeltaPMax)
                        {
                            _sizingParameters.IsChoked = false;
                        }
                        else
                        {
                            _sizingParameters.IsChoked = true;
                        }
                    }
                    else if (_sizingDataFromUserInput.fluidType == "Gas" || _sizingDataFromUserInput.fluidType == "Steam")
                    {
                        if (_sizingParameters.ValveInletDia_InStandardUnit == _sizingParameters.InletPipeDia_InStandardUnit && _sizingParameters.ValveOutletDia_InStandardUnit == _sizingParameters.OutletPipeDia_InStandardUnit)
                        {
                            _sizingParameters.FlowStateCondition = 1;
                        }

                        // Choked when the actual pressure-drop ratio reaches the choked ratio of
                        // the final midpoint, that is whenever X >= XChoked.
                        if (_sizingParameters.X_2012 < _sizingParameters.XChoked_Mid)
                        {
                            _sizingParameters.IsChoked = false;
                        }
                        else
                        {
                            _sizingParameters.IsChoked = true;
                        }
                    }
                }
                else
                {
                    // With no sign change, Cv is the midpoint of zero and C_Upper, e.g. 0.15 for
                    // an upper bound of 0.3, and the flow-state fields are not updated.
                    _sizingParameters.Cv = (_sizingParameters.C_Upper + _sizingParameters.C_Lower) / 2;
                }
            }
            catch (Exception ex)
            {
                // Errors go back to the caller unlogged, unlike the helpers above that log to
                // ExceptionMessage and swallow.
                throw ex;
            }
        }

        /// <summary>
        /// Computes Fp from KSummation, FLp from Ki and FLXt, then XTp from FLXt, Fp and Ki, each
        /// scaled by (Cv/d²)². Example: KSummation 0.84375, Cv 0.1 and d 1 give
        /// 0.84375/0.00214·0.01 ≈ 3.94, so Fp = 1/√4.94 ≈ 0.45. XTp divides by Fp², so Fp must be
        /// final before XTp is computed.
        /// </summary>
        public void Calculate_FpFlpXtp(double valveInletDia, double KSummation, double Ki, double Cv, double FLXt, ref double Fp, ref double FLp, ref double XTp)
        {
            try
            {
                //Calculate Liquid Pressure Recovery FL and Piping Geometry factor Fp
                Fp = 1 / (Math.Sqrt(1 + KSummation / 0.00214 * Math.Pow((Cv / Math.Pow(valveInletDia, 2)), 2)));

                // A NaN, infinite or non-positive Fp falls back to 1, and FLp does likewise below.
                // This can come from a zero diameter or from a KSummation negative enough to make
                // the root argument negative.
                if (double.IsNaN(Fp) || double.IsInfinity(Fp) || Fp <= 0) Fp = 1;

                FLp = FLXt / (Math.Sqrt(1 + Math.Pow(FLXt, 2) / 0.00214 * Ki * Math.Pow((Cv / Math.Pow(valveInletDia, 2)), 2)));

                if (double.IsNaN(FLp) || double.IsInfinity(FLp) || FLp <= 0) FLp = 1;

                XTp = FLXt / Math.Pow(Fp, 2) / (1 + FLXt * Ki / N5 * Math.Pow((Cv / Math.Pow(valveInletDia, 2)), 2));

                // XTp falls back to FLXt itself, the value it takes at Cv = 0.
                if (double.IsNaN(XTp) || double.IsInfinity(XTp) || XTp <= 0) XTp = FLXt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Computes (Flp/Fp)² · (P1 - Ff·Pv). Example: Flp 0.9, Fp 1, P1 10, Ff 0.9 and Pv 1 give
        /// 0.81 · 9.1 = 7.371. The Fp values passed from Calculate_Cv come from Calculate_FpFlpXtp,
        /// whose fallback keeps them positive.
        /// </summary>
        public double Calculate_DeltaPChoked(double Fp, double Flp, double P1, double Ff, double Pv)
        {
            try
            {
                double DeltaPChoked = 0;
                DeltaPChoked = Math.Pow((Flp / Fp), 2) * (P1 - Ff * Pv);

                return DeltaPChoked;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the smaller of the actual and choked drop; on a tie the choked value is taken,
        /// which is the same number. Example: 8 against 7.371 gives 7.371.
        /// </summary>
        public double Calculate_DeltaPSizing(double DeltaP, double DeltaPChoked)
        {
            try
            {
                double DeltaPSizing = 0;

                if (DeltaP < DeltaPChoked)
                {
                    DeltaPSizing = DeltaP;
                }
                else
                {
                    DeltaPSizing = DeltaPChoked;
                }

                return DeltaPSizing;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same minimum rule for the pressure-drop ratio: X 0.4 against XChoked 0.63 stays 0.4.
        /// </summary>
        public double Calculate_XSizing(double X, double XChoked)
        {
            try
            {
                double XSizing = 0;


                if (X < XChoked)
                {
                    XSizing = X;
                }
                else
                {
                    XSizing = XChoked;
                }

                return XSizing;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Multiplies Fk by Xtp. It falls back to Xt when Xtp is NaN or infinite, or when the valve
        /// inlet matches a positive pipe inlet, so a line-size inlet uses the plain Xt. Example: Fk
        /// 0.9 and Xt 0.7 with matching diameters give 0.63.
        /// </summary>
        public double Calculate_XChoked(double Fk, double Xt, double Xtp, double ValveInletDia, double InletPipeDia)
        {
            double XChoked = 0;

            if ((double.IsNaN(Xtp) || double.IsInfinity(Xtp)) || (InletPipeDia == ValveInletDia && InletPipeDia > 0 && ValveInletDia > 0))
            {
                Xtp = Xt;
            }

            XChoked = Fk * Xtp;

            return XChoked;
        }

        /// <summary>
        /// Returns flow minus what C passes at the capped drop; in the turbulent form F falls
        /// linearly as C grows. As side effects it looks up Fd and sets RaynoldsNumber. For 0 &lt;
        /// Re &lt; 10000 it sets FlowType 1 and recomputes F with Fr in place of Fp and the actual
        /// drop in place of the capped one.
        /// </summary>
        public double Calculate_FunctionValue_Liquid(ref Sizing_DataStructures.sizingParameters _sizingParameters, double C, double Fp, double DeltaPSizing, double DeltaPActual, ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase)
        {
            try
            {
                //----------------------------------------------------------------------------------
                //Calculate Function value with DP sizing
                //----------------------------------------------------------------------------------
                double F = 0;
                F = _sizingParameters.FlowRate_InStandardUnit - C * N1 * Fp * Math.Sqrt(DeltaPSizing / _sizingParameters.Gf);

                // flowRate is passed to the Fd lookup, Calculate_ReynoldsNumber and Calculate_Fr
                // as their C argument; it depends on the flow and the capped drop, not on the
                // trial C.
                double flowRate = ((_sizingParameters.FlowRate_InStandardUnit / N1) * Fp * Math.Sqrt(_sizingParameters.Gf / DeltaPSizing));

                // Fd must be set before the Reynolds number, which multiplies by it.
                _sizingParameters.Fd = objGetLiquidDataFromDatabase.GetFd_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FDDataID, _sizingDataFromDatabase.cvCurveID, flowRate, _sizingDataFromUserInput.ratedCV, _sizingDataFromUserInput.valveModelID, _sizingParameters.DeltaP_InStandardUnit / _sizingParameters.P1_InStandardUnit, _sizingDataFromDatabase.cageTypeID);

                Calculate_ReynoldsNumber(ref _sizingParameters, flowRate);
                
                // A NaN, zero or negative Reynolds number fails this test and keeps the turbulent
                // F.
                if (_sizingParameters.RaynoldsNumber > 0 && _sizingParameters.RaynoldsNumber < 10000) //Flow is viscous, hence correct for reynold's number
                {
                    _sizingParameters.FlowType = 1;

                    double Fr = Calculate_Fr(ref _sizingParameters, flowRate);

                    F = _sizingParameters.FlowRate_InStandardUnit - C * N1 * Fr * Math.Sqrt(DeltaPActual / _sizingParameters.Gf);

                }

                return F;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The turbulent form comes first. Y = 1 - XSizing/(3·XChoked), e.g. 2/3 when choked and
        /// 5/6 at half the choked ratio, and F = flow - C·N6·Fp·Y·√(XSizing·P1·rho1). FlowType is
        /// set to 2. Fd, the Reynolds number and the possible viscous form then follow in the same
        /// order as in the liquid method.
        /// </summary>
        public double Calculate_FunctionValue_Gas(ref Sizing_DataStructures.sizingParameters _sizingParameters, double C, double Fp, double XSizing, double XChoked, ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase)
        {
            try
            {
                //Calculate function value with Xsizing
                double F = 0;

                _sizingParameters.Y = (1 - (XSizing) / (3 * (XChoked)));

                F = _sizingParameters.FlowRate_InStandardUnit - C * ((N6 * Fp) * _sizingParameters.Y * Math.Sqrt((XSizing) * _sizingParameters.P1_InStandardUnit * _sizingParameters.rho1));

                _sizingParameters.FlowType = 2;

                // flowRate divides the flow by the turbulent capacity per unit C and feeds the Fd
                // lookup, the Reynolds number and Fr.
                double flowRate = _sizingParameters.FlowRate_InStandardUnit / (N6 * Fp *  _sizingParameters.Y * Math.Sqrt((XSizing) * _sizingParameters.P1_InStandardUnit * _sizingParameters.rho1));

                //Get Fd from table
                _sizingParameters.Fd = objGetLiquidDataFromDatabase.GetFd_FromDatabase(_sizingDataFromUserInput.valveModelID, _sizingDataFromDatabase.FDDataID, _sizingDataFromDatabase.cvCurveID, flowRate, _sizingDataFromUserInput.ratedCV, _sizingDataFromUserInput.valveModelID, _sizingParameters.DeltaP_InStandardUnit / _sizingParameters.P1_InStandardUnit, _sizingDataFromDatabase.cageTypeID);

                Calculate_ReynoldsNumber(ref _sizingParameters, flowRate);

                if (_sizingParameters.RaynoldsNumber > 0 && _sizingParameters.RaynoldsNumber < 10000) //Flow is viscous, hence correct for reynold's number
                {
                    _sizingParameters.FlowType = 1;

                    double Fr = Calculate_Fr(ref _sizingParameters, flowRate);

                    // Between Re 1000 and 10000, Y blends linearly from √(1 - X/2) to the
                    // turbulent Y; below 1000 only √(1 - X/2) is used. Example: X 0.5 gives √0.75
                    // ≈ 0.866, and Re 5500 gives a weight of 0.5 to each.
                    if (_sizingParameters.RaynoldsNumber >= 1000)
                    {
                        _sizingParameters.Y = (_sizingParameters.RaynoldsNumber - 1000) / 9000 * (1 - (XSizing) / (3 * (XChoked)) - Math.Sqrt(1 - _sizingParameters.X_2012 / 2)) + Math.Sqrt(1 - _sizingParameters.X_2012 / 2);
                    }
                    else
                    {
                        _sizingParameters.Y = Math.Sqrt(1 - _sizingParameters.X_2012 / 2);
                    }

                    // A nonzero Q_InStandardUnit selects the N22 form with Mw·T in the numerator;
                    // otherwise the N27 form divides by Mw. Both use DeltaP and P1 + P2 rather
                    // than the capped ratio.
                    if (_sizingParameters.Q_InStandardUnit != 0)
                    {
                        F = _sizingParameters.FlowRate_InStandardUnit - C * ((N22 * Fr) * _sizingParameters.Y) * Math.Sqrt((_sizingParameters.Mw * _sizingParameters.Temperature_InStandardUnit) / (_sizingParameters.DeltaP_InStandardUnit * (_sizingParameters.P1_InStandardUnit + _sizingParameters.P2_InStandardUnit)));
                    }
                    else
                    {
                        F = _sizingParameters.FlowRate_InStandardUnit - C * ((N27 * Fr) * _sizingParameters.Y) * Math.Sqrt((_sizingParameters.Temperature_InStandardUnit) / (_sizingParameters.DeltaP_InStandardUnit * (_sizingParameters.P1_InStandardUnit + _sizingParameters.P2_InStandardUnit) * _sizingParameters.Mw));
                    }
                }

                return F;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gives the upper bracket for the search. The off-seat value is 0.075·d²·N18. Only a
        /// negative KSummation can raise it, via 0.99·d²·√(-N2·KSummation), and the off-seat value
        /// is the floor. Example with d = 2: off-seat 0.3; KSummation -1 gives 0.183, so 0.3 is
        /// kept; KSummation -4 gives 0.366, which is used.
        /// </summary>
        public double Calculate_C4C5(double ValveInletDia, double KSummation)
        {
            try
            {
                double C = 0;
                double COffSeat = 0.075 * Math.Pow(ValveInletDia, 2) * N18;

                if (KSummation < 0)
                {
                    C = 0.99 * Math.Pow(ValveInletDia, 2) * Math.Sqrt(-(N2 * KSummation));
                }
                else
                {
                    C = COffSeat;
                }

                if (KSummation < 0 && C < COffSeat)
                {
                    C = COffSeat;
                }

                return C;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public double Calculate_C4(double ValveInletDia)
        {
            try
            {
                double C = 0;

                return C;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets RaynoldsNumber from Fd, FL, the flow rate, the valve inlet diameter and mineMu =
        /// 0.001·Viscosity/(1000·Gf). The C argument is whatever the caller passes, here flowRate,
        /// and Fd and FL must already hold current values. A zero Gf, Viscosity, FL or C makes the
        /// result zero, infinite or NaN, none of which passes the callers' viscous test.
        /// </summary>
        public void Calculate_ReynoldsNumber(ref Sizing_DataStructures.sizingParameters _sizingParameters, double C)
        {
            double mineMu = 0.001 * _sizingParameters.Viscosity / (1000 * _sizingParameters.Gf);

            _sizingParameters.RaynoldsNumber = (N4 * _sizingParameters.Fd * _sizingParameters.FlowRate_InStandardUnit / (mineMu * Math.Sqrt(_sizingParameters.FL * C))) * (Math.Pow((Math.Pow(_sizingParameters.FL, 2) * Math.Pow(C, 2) / (N2 * Math.Pow(_sizingParameters.ValveInletDia_InStandardUnit, 4)) + 1), 0.25));
        }

        /// <summary>
        /// Chooses Ki by comparing C/d² with 0.016·N18: above it Ki = N2/(C/d²)², below it Ki = 1 +
        /// N32·(C/d²)^(2/3). For Re of 10 or more, Fr is the smaller nonzero of vizFactor and the
        /// laminar term capped at 1. Below 10 only the capped laminar term is used.
        /// </summary>
        public double Calculate_Fr(ref Sizing_DataStructures.sizingParameters _sizingParameters, double C)
        {
            double Fr = 0;

            double valveInletDia = _sizingParameters.ValveInletDia_InStandardUnit;

            double CByD = 0;
            double Ki = 0;
            double vizFactor = 0;
            double Others = 0;
            

            if (C / Math.Pow(valveInletDia, 2) > 0.016 * N18)
            {
                if (_sizingParameters.RaynoldsNumber >= 10)
                {
                    CByD = C / Math.Pow(valveInletDia, 2);

                    // The cap at 0.047 applies only on the Re ≥ 10 branch. Example with C/d² =
                    // 0.047, FL 0.9 and Re 1000: Ki ≈ 0.969, vizFactor ≈ 1 - 0.316 = 0.684 and
                    // laminar term ≈ 0.0289·√968.8 ≈ 0.899, so Fr ≈ 0.684.
                    if (CByD > 0.047)
                        CByD = 0.047;
                    Ki = N2 / Math.Pow(CByD, 2);//Ki shown as K1   

                    vizFactor = 1 + 0.33 * Math.Pow(_sizingParameters.FL, 0.5) / Math.Pow(Ki, 0.25) * Math.Log10(_sizingParameters.RaynoldsNumber / 10000);
                    Others = 0.026 / _sizingParameters.FL * Math.Sqrt(Ki * _sizingParameters.RaynoldsNumber);

                    if (Others > 1)
                        Others = 1;

                    // MinimumNonZero skips a term that is exactly zero instead of returning it.
                    Fr = MinimumNonZero(Others, vizFactor);
                }
                else if (_sizingParameters.RaynoldsNumber < 10)
                {
                    CByD = C / Math.Pow(valveInletDia, 2);
                    Ki = N2 / Math.Pow(CByD, 2); //Ki shown as K1

                    // Below Re 10 the laminar term alone applies, and Ki uses C/d² without the
                    // 0.047 cap.
                    Fr = 0.026 / _sizingParameters.FL * Math.Sqrt(Ki * _sizingParameters.RaynoldsNumber);
                    if (Fr > 1)
                        Fr = 1;


                }
            }
            else
            {
                if (_sizingParameters.RaynoldsNumber >= 10)
                {
                    CByD = C / Math.Pow(valveInletDia, 2);
                    // The small-C/d² form of Ki grows from 1 with the two-thirds power. Example:
                    // C/d² = 0.008 gives 1 + 127·0.04 = 6.08.
                    Ki = 1 + N32 * Math.Pow(CByD, 0.6666666); //Ki shown as K1
                    vizFactor = 1 + 0.33 * Math.Pow(_sizingParameters.FL, 0.5) / Math.Pow(Ki, 0.25) * Math.Log10(_sizingParameters.RaynoldsNumber / 10000);
                    Others = 0.026 / _sizingParameters.FL * Math.Sqrt(Ki * _sizingParameters.RaynoldsNumber);

                    if (Others > 1)
                        Others = 1;

                    Fr = MinimumNonZero(Others, vizFactor);

                }
                else if (_sizingParameters.RaynoldsNumber < 10)
                {
                    CByD = C / Math.Pow(valveInletDia, 2);
                    Ki = 1 + N32 * Math.Pow(CByD, 0.6666666); //Ki shown as K1
                    Fr = 0.026 / _sizingParameters.FL * Math.Sqrt(Ki * _sizingParameters.RaynoldsNumber);
                    if (Fr > 1)
                        Fr = 1;

                }
            }

            return Fr;
        }

        /// <summary>
        /// Interpolates FL at the given percent open from the first row, using ten-percent bands
        /// over columns PO10 to PO100. The default 0.9 is returned for a null or empty table, a
        /// blank PO80 or PO70, or a percent outside 0 to 100. The 90-100 band needs more than nine
        /// columns, or 0.9 is kept. Example: 75% with PO70 0.8 and PO80 0.9 gives 0.85.
        /// </summary>
        public static double CalculateFL_CvTable(double percetOpen, DataTable DT_FL)
        {
            double cv = 0.9;

            if (DT_FL != null)
            {
                if (DT_FL.Rows.Count > 0)
                {
                    if (string.IsNullOrEmpty(DT_FL.Rows[0]["PO80"].ToString()) || string.IsNullOrEmpty(DT_FL.Rows[0]["PO70"].ToString()))
                    {
                        return cv;
                    }

                    if (DT_FL.Columns.Count > 9 )
                    {
                        if (percetOpen >= 90 && percetOpen <= 100)
                        {
                            cv = Interpolate(percetOpen, 90, 100, Convert.ToDouble(DT_FL.Rows[0]["PO90"]), Convert.ToDouble(DT_FL.Rows[0]["PO100"]));
                        }
                    }

                    if ((percetOpen >= 80) && (percetOpen < 90))
                    {
                        cv = Interpolate(percetOpen, 80, 90, Convert.ToDouble(DT_FL.Rows[0]["PO80"]), Convert.ToDouble(DT_FL.Rows[0]["PO90"]));
                    }
                    if ((percetOpen >= 70) && (percetOpen < 80))
                    {
                        cv = Interpolate(percetOpen, 70, 80, Convert.ToDouble(DT_FL.Rows[0]["PO70"]), Convert.ToDouble(DT_FL.Rows[0]["PO80"]));
                    }

                    if ((percetOpen >= 60) && (percetOpen < 70))
                    {
                        cv = Interpolate(percetOpen, 60, 70, Convert.ToDouble(DT_FL.Rows[0]["PO60"]), Convert.ToDouble(DT_FL.Rows[0]["PO70"]));
                    }

                    if ((percetOpen >= 50) && (percetOpen < 60))
                    {
                        cv = Interpolate(percetOpen, 50, 60, Convert.ToDouble(DT_FL.Rows[0]["PO50"]), Convert.ToDouble(DT_FL.Rows[0]["PO60"]));
                    }

                    if ((percetOpen >= 40) && (percetOpen < 50))
                    {
                        cv = Interpolate(percetOpen, 40, 50, Convert.ToDouble(DT_FL.Rows[0]["PO40"]), Convert.ToDouble(DT_FL.Rows[0]["PO50"]));
                    }

                    if ((percetOpen >= 30) && (percetOpen < 40))
                    {
                        cv = Interpolate(percetOpen, 30, 40, Convert.ToDouble(DT_FL.Rows[0]["PO30"]), Convert.ToDouble(DT_FL.Rows[0]["PO40"]));
                    }

                    if ((percetOpen >= 20) && (percetOpen < 30))
                    {
                        cv = Interpolate(percetOpen, 20, 30, Convert.ToDouble(DT_FL.Rows[0]["PO20"]), Convert.ToDouble(DT_FL.Rows[0]["PO30"]));
                    }

                    if ((percetOpen >= 10) && (percetOpen < 20))
                    {
                        cv = Interpolate(percetOpen, 10, 20, Convert.ToDouble(DT_FL.Rows[0]["PO10"]), Convert.ToDouble(DT_FL.Rows[0]["PO20"]));
                    }

                    if ((percetOpen >= 0) && (percetOpen < 10))
                    {
                        // Below 10% both ends of the band are PO10, so the result is PO10 itself.
                        cv = Interpolate(percetOpen, 0, 10, Convert.ToDouble(DT_FL.Rows[0]["PO10"]), Convert.ToDouble(DT_FL.Rows[0]["PO10"]));
                    }
                }
            }

            return cv;
        }

        /// <summary>
        /// Does the inverse band lookup: finds where cV falls among the first row's PO10 to PO100
        /// values and interpolates percent open within that band. Later matches overwrite earlier
        /// ones. Example: cV 45 with PO50 40 and PO60 50 gives 55. A blank PO80 or PO70 returns 0
        /// at once. A null or empty table, a zero or negative cV, or a cV above every band returns
        /// 100 through the final clamp.
        /// </summary>
        public static double CalculateEstimateStroke(double cV, DataTable DT,int percentOpenLimit)
        {
            double percentOpen = 0;

            if (DT != null)
            {
                if (DT.Rows.Count > 0)
                {
                    if (string.IsNullOrEmpty(DT.Rows[0]["PO80"].ToString()) || string.IsNullOrEmpty(DT.Rows[0]["PO70"].ToString()))
                    {
                        return percentOpen;
                    }

                    if (DT.Columns.Count > 9 )
                    {
                        // The 90-100 band is tried first only for a limit of exactly 100; with any
                        // other limit the fallback below may still fill it.
                        if (cV >= Convert.ToDouble(DT.Rows[0]["PO90"]) && cV <= Convert.ToDouble(DT.Rows[0]["PO100"]) && percentOpenLimit == 100)
                        {
                            percentOpen = Interpolate(cV, Convert.ToDouble(DT.Rows[0]["PO90"]), Convert.ToDouble(DT.Rows[0]["PO100"]), 90, 100);
                        }
                    }

                    // The limit terms in this test and the next are true for every integer limit,
                    // so the 80-90 and 70-80 bands depend on cV alone.
                    if ((cV >= Convert.ToDouble(DT.Rows[0]["PO80"])) && (cV < Convert.ToDouble(DT.Rows[0]["PO90"])) && ( (percentOpenLimit <= 100) || (percentOpenLimit < 90 == false)))
                    {
                        percentOpen = Interpolate(cV, Convert.ToDouble(DT.Rows[0]["PO80"]), Convert.ToDouble(DT.Rows[0]["PO90"]), 80, 90);
                    }

                    if ((cV >= Convert.ToDouble(DT.Rows[0]["PO70"])) && (cV < Convert.ToDouble(DT.Rows[0]["PO80"])) && ((percentOpenLimit <= 100) || (percentOpenLimit < 80 == false)))
                    {
                        percentOpen = Interpolate(cV, Convert.ToDouble(DT.Rows[0]["PO70"]), Convert.ToDouble(DT.Rows[0]["PO80"]), 70, 80);
                    }

                    if ((cV >= Convert.ToDouble(DT.Rows[0]["PO60"])) && (cV < Convert.ToDouble(DT.Rows[0]["PO70"])))
                    {
                        percentOpen = Interpolate(cV, Convert.ToDouble(DT.Rows[0]["PO60"]), Convert.ToDouble(DT.Rows[0]["PO70"]), 60, 70);
                    }

                    if ((cV >= Convert.ToDouble(DT.Rows[0]["PO50"])) && (cV < Convert.ToDouble(DT.Rows[0]["PO60"])))
                    {
                        percentOpen = Interpolate(cV, Convert.ToDouble(DT.Rows[0]["PO50"]), Convert.ToDouble(DT.Rows[0]["PO60"]), 50, 60);
                    }

                    if ((cV >= Convert.ToDouble(DT.Rows[0]["PO40"])) && (cV < Convert.ToDouble(DT.Rows[0]["PO50"])))
                    {
                        percentOpen = Interpolate(cV, Convert.ToDouble(DT.Rows[0]["PO40"]), Convert.ToDouble(DT.Rows[0]["PO50"]), 40, 50);
                    }

                    if ((cV >= Convert.ToDouble(DT.Rows[0]["PO30"])) && (cV < Convert.ToDouble(DT.Rows[0]["PO40"])))
                    {
                        percentOpen = Interpolate(cV, Convert.ToDouble(DT.Rows[0]["PO30"]), Convert.ToDouble(DT.Rows[0]["PO40"]), 30, 40);
                    }

                    if ((cV >= Convert.ToDouble(DT.Rows[0]["PO20"])) && (cV < Convert.ToDouble(DT.Rows[0]["PO30"])))
                    {
                        percentOpen = Interpolate(cV, Convert.ToDouble(DT.Rows[0]["PO20"]), Convert.ToDouble(DT.Rows[0]["PO30"]), 20, 30);
                    }

                    if ((cV >= Convert.ToDouble(DT.Rows[0]["PO10"])) && (cV < Convert.ToDouble(DT.Rows[0]["PO20"])))
                    {
                        percentOpen = Interpolate(cV, Convert.ToDouble(DT.Rows[0]["PO10"]), Convert.ToDouble(DT.Rows[0]["PO20"]), 10, 20);
                    }

                    if ((cV >= 0) && (cV < Convert.ToDouble(DT.Rows[0]["PO10"])))
                    {
                        percentOpen = Interpolate(cV, 0, Convert.ToDouble(DT.Rows[0]["PO10"]), 0, 10);
                    }

                    // If no band matched, the 90-100 band is tried again regardless of
                    // percentOpenLimit, so a Cv within it still gets a percentage.
                    if (percentOpen == 0 && DT.Columns.Count > 9 )
                    {
                        if (cV >= Convert.ToDouble(DT.Rows[0]["PO90"]) && cV <= Convert.ToDouble(DT.Rows[0]["PO100"]))
                        {
                            percentOpen = Interpolate(cV, Convert.ToDouble(DT.Rows[0]["PO90"]), Convert.ToDouble(DT.Rows[0]["PO100"]), 90, 100);
                        }
                    }

                    if (percentOpen < 0)
                    {
                        percentOpen = 100;
                    }
                }
            }

            // Anything outside the range above 0 and up to 100 becomes 100, which also covers a
            // null table.
            if (percentOpen <= 0 || percentOpen > 100)
            {
                percentOpen = 100;
            }


            return percentOpen;
        }

        /// <summary>
        /// Same band lookup as CalculateFL_CvTable, applied to an XT table, with 0.75 as the
        /// default for missing data or a percent outside 0 to 100.
        /// </summary>
        public static double CalculateXT_CvTable(double percetOpen, DataTable DT_XT)
        {
            double cv = 0.75;

            if (DT_XT != null)
            {
                if (DT_XT.Rows.Count > 0)
                {
                    if (string.IsNullOrEmpty(DT_XT.Rows[0]["PO80"].ToString()) || string.IsNullOrEmpty(DT_XT.Rows[0]["PO70"].ToString()))
                    {
                        return cv;
                    }

                    if (DT_XT.Columns.Count > 9)
                    {
                        if (percetOpen >= 90 && percetOpen <= 100)
                        {
                            cv = Interpolate(percetOpen, 90, 100, Convert.ToDouble(DT_XT.Rows[0]["PO90"]), Convert.ToDouble(DT_XT.Rows[0]["PO100"]));
                        }
                    }

                    if ((percetOpen >= 80) && (percetOpen < 90))
                    {
                        cv = Interpolate(percetOpen, 80, 90, Convert.ToDouble(DT_XT.Rows[0]["PO80"]), Convert.ToDouble(DT_XT.Rows[0]["PO90"]));
                    }

                    if ((percetOpen >= 70) && (percetOpen < 80))
                    {
                        cv = Interpolate(percetOpen, 70, 80, Convert.ToDouble(DT_XT.Rows[0]["PO70"]), Convert.ToDouble(DT_XT.Rows[0]["PO80"]));
                    }

                    if ((percetOpen >= 60) && (percetOpen < 70))
                    {
                        cv = Interpolate(percetOpen, 60, 70, Convert.ToDouble(DT_XT.Rows[0]["PO60"]), Convert.ToDouble(DT_XT.Rows[0]["PO70"]));
                    }

                    if ((percetOpen >= 50) && (percetOpen < 60))
                    {
                        cv = Interpolate(percetOpen, 50, 60, Convert.ToDouble(DT_XT.Rows[0]["PO50"]), Convert.ToDouble(DT_XT.Rows[0]["PO60"]));
                    }

                    if ((percetOpen >= 40) && (percetOpen < 50))
                    {
                        cv = Interpolate(percetOpen, 40, 50, Convert.ToDouble(DT_XT.Rows[0]["PO40"]), Convert.ToDouble(DT_XT.Rows[0]["PO50"]));
                    }

                    if ((percetOpen >= 30) && (percetOpen < 40))
                    {
                        cv = Interpolate(percetOpen, 30, 40, Convert.ToDouble(DT_XT.Rows[0]["PO30"]), Convert.ToDouble(DT_XT.Rows[0]["PO40"]));
                    }

                    if ((percetOpen >= 20) && (percetOpen < 30))
                    {
                        cv = Interpolate(percetOpen, 20, 30, Convert.ToDouble(DT_XT.Rows[0]["PO20"]), Convert.ToDouble(DT_XT.Rows[0]["PO30"]));
                    }

                    if ((percetOpen >= 10) && (percetOpen < 20))
                    {
                        cv = Interpolate(percetOpen, 10, 20, Convert.ToDouble(DT_XT.Rows[0]["PO10"]), Convert.ToDouble(DT_XT.Rows[0]["PO20"]));
                    }

                    if ((percetOpen >= 0) && (percetOpen < 10))
                    {
                        cv = Interpolate(percetOpen, 0, 10, Convert.ToDouble(DT_XT.Rows[0]["PO10"]), Convert.ToDouble(DT_XT.Rows[0]["PO10"]));
                    }
                }
            }

            return cv;
        }     

        /// <summary>
        /// Maps a value from the independent range [IVLB, IVUB] onto [DVLB, DVUB] along a straight
        /// line, without clamping, so points outside the range extrapolate. Example: 85 in 80-90
        /// onto 0.8-0.9 gives 0.85. A zero-width range returns DVUB instead of dividing by zero.
        /// </summary>
        public static double Interpolate(double dbl_IV, double dbl_IVLB, double dbl_IVUB, double dbl_DVLB, double dbl_DVUB)
        {
            double num = 0;
            if ((dbl_IVUB - dbl_IVLB) == 0)
            {
                num = dbl_DVUB;
            }
            else
            {
                num = dbl_DVLB + (dbl_DVUB - dbl_DVLB) / (dbl_IVUB - dbl_IVLB) * (dbl_IV - dbl_IVLB);
            }
            return num;
        }

        /// <summary>
        /// Prepares shared inputs, then dispatches by FluidState: 1 to the liquid calculator, 2 to
        /// the gas calculator with IsFromOrifice, 4 to the two-phase calculator. Other values stop
        /// after the preparation. FL comes from the PO100 column of dtFlData when it has rows, else
        /// from PreliminaryFL, and a positive FL_Overridden beats both.
        /// </summary>
        public void CalculateSizingParameters(ref Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput, ref Sizing_DataStructures.sizingParameters _sizingParameters,  ref Sizing_DataStructures.sizingParametersLiquidNoise _sizingParametersLiquidNoise, ref Sizing_DataStructures.sizingParametersGasNoise _sizingParametersGasNoise, ref Sizing_DataStructures.defaultData _defaultData, Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase, bool IsFromOrifice)
        {
            Sizing_LiquidSizingCalculations objLiquidSizingCalculations = new Sizing_LiquidSizingCalculations();
            Sizing_GaquaroDorCalculations objGaquaroDorCalculations = new Sizing_GaquaroDorCalculations();
            Sizing_TwoPhaseSizingCalculations objTwoPhaseSizingCalculations = new Sizing_TwoPhaseSizingCalculations();

            //Get FL from datatable
            if(_sizingDataFromUserInput.dtFlData != null && _sizingDataFromUserInput.dtFlData.Rows.Count > 0)
            {
                _sizingParameters.FL = Convert.ToDouble(_sizingDataFromUserInput.dtFlData.Rows[0]["PO100"]);
            }
            else
            {
                _sizingParameters.FL = _sizingDataFromUserInput.PreliminaryFL;
            }
            if (_sizingParameters.FL_Overridden > 0)
            {
                _sizingParameters.FL = _sizingParameters.FL_Overridden;
            }

            //Set Delta P or P2 for certain calculation type
            if (_sizingDataFromUserInput.calculationType == Convert.ToString(1) || _sizingDataFromUserInput.calculationType == Convert.ToString(2))
            {
                // For calculation types "1" and "2", the missing pressure is filled from P1, P2
                // and DeltaP, not the _InStandardUnit fields. DeltaP is computed when
                // isCalculatePressureDrop is set; otherwise P2 is computed when
                // isCalculateOutletPressure is set. If both flags are set, only DeltaP is
                // computed.
                if (_sizingDataFromUserInput.isCalculatePressureDrop == true)
                {
                    _sizingParameters.DeltaP = Calculate_DeltaP(_sizingParameters.P1, _sizingParameters.P2);
                }
                else if (_sizingDataFromUserInput.isCalculateOutletPressure == true)
                {
                    _sizingParameters.P2 = Calculate_P2(_sizingParameters.P1, _sizingParameters.DeltaP);
                }
            }

            if (_sizingDataFromUserInput.FluidState == 1)
            {
                objLiquidSizingCalculations.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
            }
            else if (_sizingDataFromUserInput.FluidState == 2)
            {
                objGaquaroDorCalculations.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData, IsFromOrifice);
            }
            else if (_sizingDataFromUserInput.FluidState == 4)
            {
                objTwoPhaseSizingCalculations.CalculateSizingParameters(ref _sizingDataFromUserInput, ref _sizingDataFromDatabase, ref _sizingParameters, ref _defaultData);
            }
        }

        /// <summary>
        /// Inverse of Calculate_DeltaP: P1 10 with a drop of 4 gives 6, and a drop larger than P1
        /// yields a negative P2.
        /// </summary>
        public double Calculate_P2(double P1, double DeltaP)
        {
            return ((P1 - DeltaP));
        }

        /// <summary>
        /// Computes 0.96 - 0.28·√(Pv/Pc), e.g. Pv/Pc = 0.25 gives 0.82. A negative ratio gives NaN
        /// and Pc = 0 gives NaN or minus infinity; both fall back to 1. The Pc parameter hides the
        /// Pc field, so the caller's value is used.
        /// </summary>
        public double Calculate_Ff(double Pv, double Pc)
        {
            double ff = 0;

            try
            {
                ff = 0.96 - 0.28 * Math.Sqrt(Pv / Pc);

                if (double.IsNaN(ff) || double.IsInfinity(ff))
                {
                    ff = 1;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ff;
        }

        /// <summary>
        /// Computes (P1 - Ff·Pv)·FL², the Calculate_DeltaPChoked result with Fp = 1 and Flp = FL.
        /// Example: P1 10, Ff 0.9, Pv 1 and FL 0.9 give 7.371.
        /// </summary>
        public double Calculate_DeltaPMax(double Ff, double P1, double Pv, double FL)
        {
            return (P1 - Ff * Pv) * Math.Pow(FL,2);
        }

        /// <summary>
        /// Ratio of the drop to the margin P1 - Pv, e.g. 4 / (10 - 2) = 0.5. P1 equal to Pv divides
        /// by zero and gives infinity or NaN.
        /// </summary>
        public double Calculate_Kc(double DeltaP, double P1, double Pv)
        {
            return DeltaP / (P1 - Pv);
        }

        /// <summary>
        /// Returns only KSummation and Ki; the four terms stay local. Unlike the first overload,
        /// any mismatch between positive pipe and valve diameters counts, so a pipe smaller than
        /// the valve also yields terms. Example: inlet pipe 1 with valve 2 gives K1 = 0.5·(1-4)² =
        /// 4.5 and K1B = 1 - 16 = -15. Errors are rethrown rather than logged.
        /// </summary>
        public void Calculate_FpCoefficients(double InletPipeDia_InStandardUnit, double OutletletPipeDia_InStandardUnit, 
            double ValveInletDia_InStandardUnit, double ValveOutletDia_InStandardUnit,ref double KSummation, ref double Ki)
        {
            double K1 = 0;
            double K1B = 0;
            double K2 = 0;
            double K2B = 0;
            KSummation = 0;
            Ki = 0;

            try
            {
                //Calculate K1 and K1Bar
                if (InletPipeDia_InStandardUnit != ValveInletDia_InStandardUnit && InletPipeDia_InStandardUnit > 0 && ValveInletDia_InStandardUnit > 0)
                {
                    K1 = 0.5 * Math.Pow((1 - Math.Pow(ValveInletDia_InStandardUnit, 2) / Math.Pow(InletPipeDia_InStandardUnit, 2)), 2);
                    K1B = 1 - Math.Pow((ValveInletDia_InStandardUnit / InletPipeDia_InStandardUnit), 4);
                }
                else
                {
                    K1 = 0;
                    K1B = 0;
                }

                //Calculate K2 and K2Bar
                if (OutletletPipeDia_InStandardUnit != ValveOutletDia_InStandardUnit && OutletletPipeDia_InStandardUnit > 0 && ValveInletDia_InStandardUnit > 0)
                {
                    K2 = Math.Pow((1 - Math.Pow(ValveOutletDia_InStandardUnit, 2) / Math.Pow(OutletletPipeDia_InStandardUnit, 2)), 2);
                    K2B = 1 - Math.Pow((ValveOutletDia_InStandardUnit / OutletletPipeDia_InStandardUnit), 4);
                }
                else
                {
                    K2 = 0;
                    K2B = 0;
                }

                //Calculate Ksummation
                KSummation = K1 + K2 + K1B - K2B;

                Ki = K1 + K1B;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
