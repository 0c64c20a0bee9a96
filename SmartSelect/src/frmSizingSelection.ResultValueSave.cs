/*
 * Turns the sizing results for one service-condition row into text and stores each value as a
 * named attribute. It also stores that row's grid text, the five warning texts and two unit
 * labels. Values come from four sources: the current _sizingParameters results, the user-input
 * data in _sizingDataFromUserInput, the string grid strarrGridvalues, and the form's combo and
 * text boxes, which pick the fluid-type branches and unit conversions. Almost every value goes
 * through SaveCalculatedValues with an attribute name and a service-condition key. The
 * specific-volume unit label instead goes through objAttributeInfo.SaveFormData, using the shared
 * sServiceConditions array. Because _sizingParameters and noOfWarnings carry no row index,
 * SaveValues(i) stores whatever they hold at call time, so they must already hold row i's results
 * when it runs.
 */
using System;

using System.Windows.Forms;
using System.Data.SqlClient;

using MelvoLin;
using static MelvoLin.clsAttributeInfo;
using static MelvoLin.clsGlobalVariables;


namespace SmartSelect
{
    public partial class frmSizingSelection : Form
    {
        #region " Private Methods "
        /// <summary>
        /// Stores the calculated results for one service-condition row, chosen by i (1 to 5), as
        /// attribute values under objclsGlobalVariables.sServiceCondition. Each row writes its own
        /// set of attribute names, such as Max, Norm, Min, Other and ShutOff. After the
        /// row-specific block, the warning texts for all five rows and the shared unit labels are
        /// written again, whatever i is.
        /// </summary>
        private void SaveValues(int i)
        {
            // Any exception, such as an unparsable critical pressure or a null grid cell, is shown
            // in a message box and stops the remaining saves for this call. Values already saved
            // stay saved.
            try
            {
                // Reused by every save in the method. Each block overwrites it with a key from
                // objAttributes, or with a built "WarningN" name, before calling
                // SaveCalculatedValues. Its value is never carried from one block into the next.
                string sAttributeName = "";
                // Holds only the composed warning-count text for the flow-condition attribute,
                // such as "2 Warnings". No other block reads it.
                string sPreValue = "";
                // Each case reads strarrGridvalues at index i - 1, so row 1 uses grid row 0. A
                // value of i outside 1 to 5 matches no case and skips straight to the warnings and
                // unit labels.
                switch (i)
                {
                    // Row 1 saves the Max* attributes and Recommendation1.
                    case 1: //1st Row

                        #region " Critical Pressure "

                        // CALCULATED VALUES
                        // SAVE CRITICAL PRESSURE ONLY IF FLUID IS VAPOUR OR GAS AND FLUID NAME IS OTHER
                        if (System.Convert.ToInt32(cboFluidType.SelectedValue) == 1 || System.Convert.ToInt32(cboFluidType.SelectedValue) == 4)
                        {
                            // Text is the combo's current text, that is the selected item. This
                            // test depends on that text being exactly
                            // "Other".
                            if (cboFluidName.Text == "Other")
                            {
                                // MAXIMUM FLOW CONDITION
                                sAttributeName = "";
                                // The critical pressure is saved only for fluid types 1 and 4 with
                                // the fluid name "Other". Otherwise this attribute is not written
                                // by this method.
                                sAttributeName = objAttributes.MaxCriticalPress;
                                SaveCalculatedValues(Math.Round(Convert.ToDouble(txtCriticalPressure.Text), 4).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                            }
                        }

                        #endregion

                        #region " Maximum Flow "

                        // REQUIRED Cv 
                        sAttributeName = "";
                        // Cv, Mw and Kv are read from _sizingParameters without any row index, so
                        // this row stores whatever the latest sizing calculation left there.
                        // Rounding to 4 places keeps up to four decimals, and double.ToString
                        // drops trailing zeros, so 3.5 is stored as "3.5", not "3.5000". ToString
                        // also uses the current culture, so the decimal separator follows it.
                        sAttributeName = objAttributes.MaxRequiredCV;
                        // Calculated values are rounded before ToString. For example, a Cv of
                        // 12.345678 is stored as "12.3457".
                        SaveCalculatedValues(Math.Round(_sizingParameters.Cv, 4).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // MOLECULAR WEIGHT
                        sAttributeName = "";
                        sAttributeName = objAttributes.MaxMolecularWt;
                        // Molecular weight is rounded to 4 decimals in every row, including row 5,
                        // where Cv and Kv are not rounded.
                        SaveCalculatedValues(Math.Round(_sizingParameters.Mw, 4).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // REQUIRED KV
                        sAttributeName = "";
                        sAttributeName = objAttributes.MaxRequiredKV;
                        // In rows 1 to 4, Kv gets the same 4-decimal rounding as Cv.
                        SaveCalculatedValues(Math.Round(_sizingParameters.Kv, 4).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // RATED CV
                        sAttributeName = "";
                        // Rated Cv is converted with ToString as it stands, with no Math.Round,
                        // unlike the required Cv and Kv above.
                        sAttributeName = objAttributes.MaxRatedCv;
                        // Rated Cv comes from the user-input data rather than the sizing results,
                        // so every row stores the same rated value.
                        SaveCalculatedValues(_sizingDataFromUserInput.ratedCV.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // TRAVEL
                        sAttributeName = "";
                        // Grid row i - 1 must exist and this cell must not be null. A null cell
                        // makes ToString throw NullReferenceException, which jumps to the catch
                        // block and skips every later save in the call, including the warning
                        // texts and unit labels.
                        sAttributeName = objAttributes.MaxTravel;
                        // Grid column 2 holds travel and column 3 holds sound level for the row.
                        // These are stored as already-formatted text without re-rounding.
                        SaveCalculatedValues(strarrGridvalues[i - 1, 2].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // SOUND LEVEL
                        sAttributeName = "";
                        sAttributeName = objAttributes.MaxSoundLVL;
                        // A null sound-level cell throws in the same way as travel and ends the
                        // call at this point.
                        SaveCalculatedValues(strarrGridvalues[i - 1, 3].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // CHANGE - (30 June 2008)
                        // XT
                        if (System.Convert.ToInt32(cboFluidType.SelectedValue) == 2 || System.Convert.ToInt32(cboFluidType.SelectedValue) == 3)
                        {

                            // Fluid types 2 and 3 store XT and outlet temperature here but no FL.
                            // For example, type 3 takes this branch and, further down, also stores
                            // the text "null" as its cavitation number, while type 2 stores Kc.
                            sAttributeName = "";
                            sAttributeName = objAttributes.MaxXT;
                            // Math.Round on a double rounds an exact midpoint to the even
                            // neighbour. For example, an XT of 0.125, which a double holds
                            // exactly, becomes 0.12 and is saved as "0.12", not "0.13".
                            SaveCalculatedValues(Math.Round(_sizingParameters.Xt, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                            // OUTLET TEMP                            
                            sAttributeName = "";
                            // The unit comes from cboTempUnit.Text, the combo's displayed text,
                            // not from its SelectedValue. The conversion therefore receives
                            // whatever label the combo shows at the moment of saving.
                            sAttributeName = objAttributes.MaxOutletTemp;
                            // T2 is held in kelvin and is converted to the unit picked in
                            // cboTempUnit, then rounded to 1 decimal.
                            SaveCalculatedValues(Math.Round(objUnitconv.convertTemperatureFromDegK(_sizingParameters.T2_StandardUnit, cboTempUnit.Text), 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                        }
                        else
                        {
                            // Reached for every fluid type other than 2 and 3. Convert.ToInt32 of
                            // a null SelectedValue returns 0, so with no fluid type selected the
                            // code skips this inner test and falls to the else branch, storing FL
                            // and outlet temperature. A non-numeric SelectedValue throws
                            // FormatException and ends the call.
                            if (System.Convert.ToInt32(cboFluidType.SelectedValue) == 4)
                            {
                                sAttributeName = "";
                                // Type 4 stores FL and XT but no outlet temperature. Types 2 and 3
                                // store XT and outlet temperature without FL.
                                sAttributeName = objAttributes.MaxFL;
                                SaveCalculatedValues(Math.Round(_sizingParameters.FL, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                                sAttributeName = "";
                                sAttributeName = objAttributes.MaxXT;
                                // XT is written in two branches of this if/else chain. Only one
                                // branch runs per call, so MaxXT is saved at most once.
                                SaveCalculatedValues(Math.Round(_sizingParameters.Xt, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                            }
                            else
                            {
                                // Any remaining type, including 1 and the 0 given by an empty
                                // selection, stores FL and outlet temperature but no XT. Row 1
                                // writes FL first and row 2 writes outlet temperature first. Each
                                // goes to its own attribute, so only the call order differs.
                                sAttributeName = "";
                                sAttributeName = objAttributes.MaxFL;
                                SaveCalculatedValues(Math.Round(_sizingParameters.FL, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                                // OUTLET TEMP                            
                                sAttributeName = "";
                                sAttributeName = objAttributes.MaxOutletTemp;
                                // Uses the same kelvin conversion and 1-decimal rounding as the
                                // types 2 and 3 branch. For example, a converted 310.26 is stored
                                // as "310.3".
                                SaveCalculatedValues(Math.Round(objUnitconv.convertTemperatureFromDegK(_sizingParameters.T2_StandardUnit, cboTempUnit.Text), 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                            }
                        }

                        // CALC VELOCITY
                        sAttributeName = "";
                        // Calculated velocity is copied from the grid as text, while the inlet,
                        // body and outlet velocities below are rounded from _sizingParameters. The
                        // two sources can therefore differ in decimal places. A null cell in
                        // column 5 throws and ends the call.
                        sAttributeName = objAttributes.MaxCalcVelocity;
                        // Grid column 5 holds the calculated velocity text for this row.
                        SaveCalculatedValues(strarrGridvalues[i - 1, 5].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // INLET VELOCITY
                        sAttributeName = "";
                        sAttributeName = objAttributes.MaxInletVelocity;
                        // Rounded to 1 decimal with round-half-to-even. For example, 4.25 becomes
                        // 4.2, and 12.0 is stored as "12" because ToString drops the trailing
                        // zero.
                        SaveCalculatedValues(Math.Round(_sizingParameters.InletVelocity, 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // BODY VELOCITY
                        sAttributeName = "";
                        sAttributeName = objAttributes.MaxBodyVelocity;
                        // Body velocity uses the same 1-decimal rounding as inlet velocity and is
                        // read from the same result set.
                        SaveCalculatedValues(Math.Round(_sizingParameters.BodyVelocity, 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // OUTLET VELOCITY
                        sAttributeName = "";
                        sAttributeName = objAttributes.MaxOutletVelocity;
                        // These three velocities are rounded, while the inlet, body and outlet
                        // Mach numbers saved further down are stored at full precision.
                        SaveCalculatedValues(Math.Round(_sizingParameters.OutletVelocity, 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // VELOCITY LIMIT
                        sAttributeName = "";
                        sAttributeName = objAttributes.MaxVelocityLimit;
                        // The velocity limit is rounded to 2 decimals, while the inlet, body and
                        // outlet velocities are rounded to 1.
                        SaveCalculatedValues(Math.Round(_sizingParameters.Velocity_Limit, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                        
                        // FLOW CONDITION
                        sAttributeName = "";
                        sAttributeName = objAttributes.MaxFlowCondition;
                        // A nonzero warning count replaces the grid's flow-condition text with a
                        // count. For example, 1 gives "1 Warning" and 3 gives "3 Warnings". A
                        // negative count matches neither branch, and nothing is saved for the flow
                        // condition.
                        if (noOfWarnings != 0)
                        {
                            // Reached only when the count is nonzero. Exactly 1 takes the singular
                            // wording, and any count above 1 takes the plural one.
                            if (noOfWarnings == 1)
                            {
                                sPreValue = noOfWarnings.ToString() + " Warning";
                                SaveCalculatedValues(sPreValue, sAttributeName, objclsGlobalVariables.sServiceCondition);
                            }
                            else if (noOfWarnings > 1)
                            {
                                // noOfWarnings has no row index. Whichever row is saved while it
                                // is 2 stores "2 Warnings" instead of its own grid column 9 text.
                                sPreValue = noOfWarnings.ToString() + " Warnings";
                                SaveCalculatedValues(sPreValue, sAttributeName, objclsGlobalVariables.sServiceCondition);
                            }
                        }
                        else if (strarrGridvalues[i - 1, 9] != null)
                        {
                            // Reached only when noOfWarnings is exactly 0. This null test and the
                            // ?? "" form used by rows 2 to 5 give the same result: a null cell
                            // saves an empty string, and any other cell saves its text.
                            SaveCalculatedValues(strarrGridvalues[i - 1, 9].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                        }
                        else
                        {
                            SaveCalculatedValues("", sAttributeName, objclsGlobalVariables.sServiceCondition);
                        }

                        // RECOMMENDATION
                        sAttributeName = "";
                        // Recommendation is grid column 11. Unlike the flow condition just above,
                        // it has no null check, so a null cell throws here and every later save in
                        // the call is skipped.
                        sAttributeName = objAttributes.Recommendation1;
                        // Grid column 11 holds the recommendation. Each row writes to its own
                        // numbered attribute, Recommendation1 to Recommendation5.
                        SaveCalculatedValues(strarrGridvalues[i - 1, 11].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // MACH NO
                        sAttributeName = "";
                        // No rounding is applied, so each part is the full ToString of its double.
                        // For example, a Mach number of 0.123456789 keeps all nine decimals inside
                        // the joined text.
                        sAttributeName = objAttributes.MaxMachNo;
                        // Inlet, body and outlet Mach numbers are joined into one unrounded string
                        // separated by "; ". For example, values 0.1, 0.2 and 0.3 are stored as
                        // "0.1; 0.2; 0.3".
                        SaveCalculatedValues(_sizingParameters.InletMach.ToString() + "; " + _sizingParameters.BodyMach.ToString() + "; " + _sizingParameters.OutletMach.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // IS BACK PRESSURE USED                        
                        sAttributeName = "";
                        sAttributeName = objAttributes.MaxIsBackPressureUsed;
                        // IsBackPressure is saved with its own ToString and no extra formatting.
                        SaveCalculatedValues(_sizingParameters.IsBackPressure.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // CHANGE - (20 JUNE 2008)
                        // ACTUAL CAVITATION NO
                        sAttributeName = "";
                        sAttributeName = objAttributes.MaxActualCavitationNo;
                        // The cavitation number is stored only for fluid types other than 3 and 4.
                        // For those two types, the literal text "null" is saved instead of an
                        // empty value. This call passes 2 as the service-condition argument, not
                        // objclsGlobalVariables.sServiceCondition.
                        if (System.Convert.ToInt16(cboFluidType.SelectedValue) != 3 && System.Convert.ToInt16(cboFluidType.SelectedValue) != 4)
                        {
                            // Convert.ToInt16 is used for this test, while the other fluid-type
                            // tests use Convert.ToInt32. Both return 0 for a null SelectedValue,
                            // so with no selection Kc is saved. Kc itself is stored unrounded.
                            SaveCalculatedValues(_sizingParameters.Kc.ToString(), sAttributeName, 2);
                        }
                        else
                        {
                            // Fluid types 3 and 4 both reach this branch. Type 3 has also stored
                            // XT and outlet temperature above, and type 4 has stored FL and XT.
                            SaveCalculatedValues("null", sAttributeName, 2);
                        }

                        // SPECIFIC HEAT
                        sAttributeName = "";
                        sAttributeName = objAttributes.MaxSpecificHeat;
                        // The specific heat ratio k is stored unrounded.
                        SaveCalculatedValues(_sizingParameters.k.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // INLET SPEC VOL
                        sAttributeName = "";
                        sAttributeName = objAttributes.MaxInletSpecVol;                        

                        // Specific volumes are saved only when a size unit is selected and getUOM
                        // maps it to "english" or "metric". Any other result leaves the attribute
                        // unwritten.
                        if (cboSizeUOM.SelectedValue != null)
                        {
                            // SelectedValue is lower-cased before getUOM is called. The result is
                            // then matched case-sensitively against "english" and "metric", so any
                            // other return value matches no case and skips the save.
                            switch (getUOM(cboSizeUOM.SelectedValue.ToString().ToLower()))
                            {
                                // The english branch converts V1 away from metric with the
                                // "ft3/lb" unit. The result is rounded half-to-even to 2 places,
                                // so an exact 0.125 would be saved as "0.12".
                                case "english":
                                    // English units convert V1 from metric to ft3/lb. Metric units
                                    // pass V1 through the to-metric conversion with m3/kg. Both
                                    // are rounded to 2 decimals.
                                    SaveCalculatedValues(Math.Round(objUnitconv.convertSpecVolFromMetric(_sizingParameters.V1, "ft3/lb"), 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                    break;
                                case "metric":
                                    SaveCalculatedValues(Math.Round(objUnitconv.convertSpecVolToMetric(_sizingParameters.V1, "m3/kg"), 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                    break;
                            }
                        }


                        // OUTLET SPEC VOL
                        sAttributeName = "";
                        // getUOM runs again here with the same lowered SelectedValue, so the
                        // outlet specific volume is chosen the same way as the inlet one in this
                        // call.
                        sAttributeName = objAttributes.MaxOutletSpecVol;

                        // With no size unit selected, both specific volumes and the unit label at
                        // the end of the method are skipped. The rest of the row is still saved.
                        if(cboSizeUOM.SelectedValue != null)
                        {
                            switch (getUOM(cboSizeUOM.SelectedValue.ToString().ToLower()))
                            {
                                case "english":
                                    // Outlet specific volume V2 follows the same unit rules and
                                    // 2-decimal rounding as the inlet value.
                                    SaveCalculatedValues(Math.Round(objUnitconv.convertSpecVolFromMetric(_sizingParameters.V2, "ft3/lb"), 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                    break;
                                case "metric":
                                    SaveCalculatedValues(Math.Round(objUnitconv.convertSpecVolToMetric(_sizingParameters.V2, "m3/kg"), 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                    break;
                            }
                        }

                        #endregion

                        // Ends row 1. Control goes straight to the warning loop and unit labels
                        // after the switch. C# requires the break because a case cannot fall
                        // through into row 2.
                        break;

                    // Row 2 saves the Norm* attributes and Recommendation2. It uses the same rules
                    // as row 1.
                    case 2: //2nd Row

                        #region " Critical Pressure "

                        // CALCULATED VALUES
                        // SAVE CRITICAL PRESSURE ONLY IF FLUID IS VAPOUR OR GAS AND FLUID NAME IS OTHER
                        if (System.Convert.ToInt32(cboFluidType.SelectedValue) == 1 || System.Convert.ToInt32(cboFluidType.SelectedValue) == 4)
                        {
                            if (cboFluidName.Text == "Other")
                            {
                                // NORMAL FLOW CONDITION
                                sAttributeName = "";
                                // Each row parses txtCriticalPressure again. Under fluid type 1 or
                                // 4 with the name "Other", the same box text therefore ends up in
                                // all five critical-pressure attributes once every row has been
                                // saved, and a bad entry throws in whichever row is saved first.
                                sAttributeName = objAttributes.NormCriticalPress;
                                SaveCalculatedValues(Math.Round(Convert.ToDouble(txtCriticalPressure.Text), 4).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                            }
                        }

                        #endregion

                        #region " Normal Flow "

                        // REQUIRED Cv 
                        sAttributeName = "";
                        // Uses the same Cv, Mw and Kv sources as row 1, with only the Norm
                        // attribute names changed. The stored numbers depend on what
                        // _sizingParameters holds at this call, not on i.
                        sAttributeName = objAttributes.NormRequiredCV;
                        SaveCalculatedValues(Math.Round(_sizingParameters.Cv, 4).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // MOLECULAR WEIGHT
                        sAttributeName = "";
                        sAttributeName = objAttributes.NormMolecularWt;
                        SaveCalculatedValues(Math.Round(_sizingParameters.Mw, 4).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // REQUIRED KV
                        sAttributeName = "";
                        sAttributeName = objAttributes.NormRequiredKV;
                        SaveCalculatedValues(Math.Round(_sizingParameters.Kv, 4).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // RATED CV
                        sAttributeName = "";
                        sAttributeName = objAttributes.NormRatedCv;
                        SaveCalculatedValues(_sizingDataFromUserInput.ratedCV.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // TRAVEL
                        sAttributeName = "";
                        sAttributeName = objAttributes.NormTravel;
                        // With i equal to 2, travel, sound level, calculated velocity, flow
                        // condition and recommendation all come from grid row 1.
                        SaveCalculatedValues(strarrGridvalues[i - 1, 2].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // SOUND LEVEL
                        sAttributeName = "";
                        sAttributeName = objAttributes.NormSoundLVL;
                        SaveCalculatedValues(strarrGridvalues[i - 1, 3].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // CHANGE - (30 June 2008)
                        // XT
                        if (System.Convert.ToInt32(cboFluidType.SelectedValue) == 2 || System.Convert.ToInt32(cboFluidType.SelectedValue) == 3)
                        {
                            sAttributeName = "";
                            sAttributeName = objAttributes.NormXT;
                            // For example, with fluid type 2 row 2 stores NormXT and
                            // NormOutletTemp and does not write NormFL.
                            SaveCalculatedValues(Math.Round(_sizingParameters.Xt, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                            // OUTLET TEMP                            
                            sAttributeName = "";
                            sAttributeName = objAttributes.NormOutletTemp;
                            SaveCalculatedValues(Math.Round(objUnitconv.convertTemperatureFromDegK(_sizingParameters.T2_StandardUnit, cboTempUnit.Text), 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                        }
                        else
                        {
                            // Type 4 writes NormFL and then NormXT, the same pair as row 1. An
                            // empty selection converts to 0 and goes to the else branch.
                            if (System.Convert.ToInt32(cboFluidType.SelectedValue) == 4)
                            {
                                sAttributeName = "";
                                sAttributeName = objAttributes.NormFL;
                                SaveCalculatedValues(Math.Round(_sizingParameters.FL, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                                sAttributeName = "";
                                sAttributeName = objAttributes.NormXT;
                                SaveCalculatedValues(Math.Round(_sizingParameters.Xt, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                            }
                            else
                            {
                                // OUTLET TEMP                            
                                sAttributeName = "";
                                // Row 2 writes outlet temperature before FL, the opposite order
                                // from rows 1, 3, 4 and 5. The two values go to separate
                                // attributes, so the stored result is the same either way.
                                sAttributeName = objAttributes.NormOutletTemp;
                                SaveCalculatedValues(Math.Round(objUnitconv.convertTemperatureFromDegK(_sizingParameters.T2_StandardUnit, cboTempUnit.Text), 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                                // FL
                                sAttributeName = "";
                                sAttributeName = objAttributes.NormFL;
                                SaveCalculatedValues(Math.Round(_sizingParameters.FL, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                            }
                        }

                        // CALC VELOCITY
                        sAttributeName = "";
                        sAttributeName = objAttributes.NormCalcVelocity;
                        // Column 5 of grid row 1. A null cell throws and ends the call before the
                        // velocities and later attributes are saved.
                        SaveCalculatedValues(strarrGridvalues[i - 1, 5].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // INLET VELOCITY
                        sAttributeName = "";
                        sAttributeName = objAttributes.NormInletVelocity;
                        // Inlet, body and outlet velocities use 1-decimal rounding here too. With
                        // round-half-to-even, an inlet velocity of 4.25 is saved as "4.2".
                        SaveCalculatedValues(Math.Round(_sizingParameters.InletVelocity, 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // BODY VELOCITY
                        sAttributeName = "";
                        sAttributeName = objAttributes.NormBodyVelocity;
                        SaveCalculatedValues(Math.Round(_sizingParameters.BodyVelocity, 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // OUTLET VELOCITY
                        sAttributeName = "";
                        sAttributeName = objAttributes.NormOutletVelocity;
                        SaveCalculatedValues(Math.Round(_sizingParameters.OutletVelocity, 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // VELOCITY LIMIT
                        sAttributeName = "";
                        sAttributeName = objAttributes.NormVelocityLimit;
                        // Row 2 rounds the velocity limit to 2 decimals, as rows 1, 3 and 5 do.
                        // Only row 4 uses 1 decimal.
                        SaveCalculatedValues(Math.Round(_sizingParameters.Velocity_Limit, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                              
                        // FLOW CONDITION
                        sAttributeName = "";
                        sAttributeName = objAttributes.NormFlowCondition;
                        // Same warning-count wording as row 1. With no warnings, grid column 9 is
                        // converted with ToString, and a null cell is saved as an empty string.
                        if (noOfWarnings != 0)
                        {
                            // The count wording is built the same way in every row: the number, a
                            // space, then "Warning" or "Warnings".
                            if (noOfWarnings == 1)
                            {
                                sPreValue = noOfWarnings.ToString() + " Warning";
                                SaveCalculatedValues(sPreValue, sAttributeName, objclsGlobalVariables.sServiceCondition);
                            }
                            else if (noOfWarnings > 1)
                            {
                                sPreValue = noOfWarnings.ToString() + " Warnings";
                                SaveCalculatedValues(sPreValue, sAttributeName, objclsGlobalVariables.sServiceCondition);
                            }
                        }
                        else
                        {
                            // ?? "" replaces a null cell with an empty string before ToString, so
                            // an empty flow condition is saved instead of an exception being
                            // thrown.
                            SaveCalculatedValues((strarrGridvalues[i - 1, 9] ?? "").ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                        }

                        // RECOMMENDATION
                        sAttributeName = "";
                        sAttributeName = objAttributes.Recommendation2;
                        // This recommendation cell has no null substitute, unlike the
                        // flow-condition cell just above, so a null here throws and ends the call.
                        SaveCalculatedValues(strarrGridvalues[i - 1, 11].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // MACH NO
                        sAttributeName = "";
                        sAttributeName = objAttributes.NormMachNo;
                        SaveCalculatedValues(_sizingParameters.InletMach.ToString() + "; " + _sizingParameters.BodyMach.ToString() + "; " + _sizingParameters.OutletMach.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // IS BACK PRESSURE USED                        
                        sAttributeName = "";
                        sAttributeName = objAttributes.NormIsBackPressureUsed;
                        SaveCalculatedValues(_sizingParameters.IsBackPressure.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // ACTUAL CAVITATION NO
                        sAttributeName = "";
                        sAttributeName = objAttributes.NormActualCavitationNo;
                        // Fluid types 3 and 4 store the literal text "null" as the cavitation
                        // number. This call passes 2 as the service-condition argument.
                        if (System.Convert.ToInt16(cboFluidType.SelectedValue) != 3 && System.Convert.ToInt16(cboFluidType.SelectedValue) != 4)
                        {
                            // Kc is saved at full precision with no Math.Round. Like row 1, this
                            // passes 2 instead of objclsGlobalVariables.sServiceCondition.
                            SaveCalculatedValues(_sizingParameters.Kc.ToString(), sAttributeName, 2);
                        }
                        else
                        {
                            SaveCalculatedValues("null", sAttributeName, 2);
                        }

                        // SPECIFIC HEAT
                        sAttributeName = "";
                        sAttributeName = objAttributes.NormSpecificHeat;
                        SaveCalculatedValues(_sizingParameters.k.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // INLET SPEC VOL
                        sAttributeName = "";
                        sAttributeName = objAttributes.NormInletSpecVol;
                        
                        // Row 2 applies the same size-unit test as row 1. When SelectedValue is
                        // null, NormInletSpecVol and NormOutletSpecVol are both skipped.
                        if (cboSizeUOM.SelectedValue != null)
                        {
                            switch (getUOM(cboSizeUOM.SelectedValue.ToString().ToLower()))
                            {
                                case "english":
                                    SaveCalculatedValues(Math.Round(objUnitconv.convertSpecVolFromMetric(_sizingParameters.V1, "ft3/lb"), 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                    break;
                                case "metric":
                                    SaveCalculatedValues(Math.Round(objUnitconv.convertSpecVolToMetric(_sizingParameters.V1, "m3/kg"), 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                    break;
                            }
                        }

                        // OUTLET SPEC VOL
                        sAttributeName = "";
                        sAttributeName = objAttributes.NormOutletSpecVol;

                        if (cboSizeUOM.SelectedValue != null)
                        {
                            // A second getUOM call for the outlet value. Its result is matched
                            // exactly like the inlet value, so an unknown unit system leaves both
                            // attributes unwritten.
                            switch (getUOM(cboSizeUOM.SelectedValue.ToString().ToLower()))
                            {
                                case "english":
                                    SaveCalculatedValues(Math.Round(objUnitconv.convertSpecVolFromMetric(_sizingParameters.V2, "ft3/lb"), 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                    break;
                                case "metric":
                                    SaveCalculatedValues(Math.Round(objUnitconv.convertSpecVolToMetric(_sizingParameters.V2, "m3/kg"), 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                    break;
                            }
                        }

                        #endregion

                        // Ends row 2 and continues to the warning loop.
                        break;

                    // Row 3 saves the Min* attributes and Recommendation3. It uses the same rules
                    // as row 2.
                    case 3: //3rd Row

                        #region " Critical Pressure "

                        // CALCULATED VALUES
                        // SAVE CRITICAL PRESSURE ONLY IF FLUID IS VAPOUR OR GAS AND FLUID NAME IS OTHER
                        if (System.Convert.ToInt32(cboFluidType.SelectedValue) == 1 || System.Convert.ToInt32(cboFluidType.SelectedValue) == 4)
                        {
                            if (cboFluidName.Text == "Other")
                            {
                                // MINIMUM FLOW CONDITION
                                sAttributeName = "";
                                sAttributeName = objAttributes.MinCriticalPress;
                                // MinCriticalPress gets the same parsed and 4-decimal-rounded box
                                // value as the other rows. The value does not change with the flow
                                // condition.
                                SaveCalculatedValues(Math.Round(Convert.ToDouble(txtCriticalPressure.Text), 4).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                            }
                        }

                        #endregion

                        #region " Minimum  Flow "

                        // REQUIRED Cv 
                        sAttributeName = "";
                        sAttributeName = objAttributes.MinRequiredCV;
                        // The Min row rounds the required Cv to 4 decimals like rows 1, 2 and 4.
                        // Only row 5 stores it unrounded.
                        SaveCalculatedValues(Math.Round(_sizingParameters.Cv, 4).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // MOLECULAR WEIGHT
                        sAttributeName = "";
                        sAttributeName = objAttributes.MinMolecularWt;
                        SaveCalculatedValues(Math.Round(_sizingParameters.Mw, 4).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // REQUIRED KV
                        sAttributeName = "";
                        sAttributeName = objAttributes.MinRequiredKV;
                        SaveCalculatedValues(Math.Round(_sizingParameters.Kv, 4).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // RATED CV
                        sAttributeName = "";
                        sAttributeName = objAttributes.MinRatedCv;
                        SaveCalculatedValues(_sizingDataFromUserInput.ratedCV.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // TRAVEL
                        sAttributeName = "";
                        sAttributeName = objAttributes.MinTravel;
                        // Grid row 2 supplies this row's travel, sound level, calculated velocity,
                        // flow condition and recommendation text.
                        SaveCalculatedValues(strarrGridvalues[i - 1, 2].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // SOUND LEVEL
                        sAttributeName = "";
                        sAttributeName = objAttributes.MinSoundLVL;
                        SaveCalculatedValues(strarrGridvalues[i - 1, 3].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // CHANGE - (30 June 2008)
                        // XT
                        if (System.Convert.ToInt32(cboFluidType.SelectedValue) == 2 || System.Convert.ToInt32(cboFluidType.SelectedValue) == 3)
                        {
                            sAttributeName = "";
                            sAttributeName = objAttributes.MinXT;
                            // Fluid types 2 and 3 write MinXT and MinOutletTemp. MinFL is not
                            // written by this branch.
                            SaveCalculatedValues(Math.Round(_sizingParameters.Xt, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                            // OUTLET TEMP                            
                            sAttributeName = "";
                            sAttributeName = objAttributes.MinOutletTemp;
                            SaveCalculatedValues(Math.Round(objUnitconv.convertTemperatureFromDegK(_sizingParameters.T2_StandardUnit, cboTempUnit.Text), 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                        }
                        else
                        {
                            // Type 4 writes MinFL and then MinXT. With no selection, SelectedValue
                            // converts to 0 and the code takes the else branch instead.
                            if (System.Convert.ToInt32(cboFluidType.SelectedValue) == 4)
                            {
                                sAttributeName = "";
                                sAttributeName = objAttributes.MinFL;
                                SaveCalculatedValues(Math.Round(_sizingParameters.FL, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                                sAttributeName = "";
                                sAttributeName = objAttributes.MinXT;
                                SaveCalculatedValues(Math.Round(_sizingParameters.Xt, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                            }
                            else
                            {
                                // FL
                                sAttributeName = "";
                                // Rows 3, 4 and 5 use the same FL-then-outlet-temperature order as
                                // row 1.
                                sAttributeName = objAttributes.MinFL;
                                SaveCalculatedValues(Math.Round(_sizingParameters.FL, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                                // OUTLET TEMP                            
                                sAttributeName = "";
                                sAttributeName = objAttributes.MinOutletTemp;
                                SaveCalculatedValues(Math.Round(objUnitconv.convertTemperatureFromDegK(_sizingParameters.T2_StandardUnit, cboTempUnit.Text), 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                            }
                        }                        

                        // CALC VELOCITY
                        sAttributeName = "";
                        sAttributeName = objAttributes.MinCalcVelocity;
                        SaveCalculatedValues(strarrGridvalues[i - 1, 5].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // INLET VELOCITY
                        sAttributeName = "";
                        sAttributeName = objAttributes.MinInletVelocity;
                        // Same 1-decimal velocity rounding as the other rows, read from the
                        // current _sizingParameters.
                        SaveCalculatedValues(Math.Round(_sizingParameters.InletVelocity, 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // BODY VELOCITY
                        sAttributeName = "";
                        sAttributeName = objAttributes.MinBodyVelocity;
                        SaveCalculatedValues(Math.Round(_sizingParameters.BodyVelocity, 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // OUTLET VELOCITY
                        sAttributeName = "";
                        sAttributeName = objAttributes.MinOutletVelocity;
                        SaveCalculatedValues(Math.Round(_sizingParameters.OutletVelocity, 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // VELOCITY LIMIT
                        sAttributeName = "";
                        sAttributeName = objAttributes.MinVelocityLimit;
                        SaveCalculatedValues(Math.Round(_sizingParameters.Velocity_Limit, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                        
                        // FLOW CONDITION
                        sAttributeName = "";
                        sAttributeName = objAttributes.MinFlowCondition;
                        // Same warning-count wording as row 1. With no warnings, grid column 9 is
                        // converted with ToString directly.
                        if (noOfWarnings != 0)
                        {
                            if (noOfWarnings == 1)
                            {
                                sPreValue = noOfWarnings.ToString() + " Warning";
                                SaveCalculatedValues(sPreValue, sAttributeName, objclsGlobalVariables.sServiceCondition);
                            }
                            else if (noOfWarnings > 1)
                            {
                                sPreValue = noOfWarnings.ToString() + " Warnings";
                                SaveCalculatedValues(sPreValue, sAttributeName, objclsGlobalVariables.sServiceCondition);
                            }
                        }
                        else
                        {
                            // Same null handling as rows 2, 4 and 5: a null cell gives an empty
                            // flow condition, and empty text is saved as it is.
                            SaveCalculatedValues((strarrGridvalues[i - 1, 9] ?? "").ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                        }

                        // RECOMMENDATION
                        sAttributeName = "";
                        sAttributeName = objAttributes.Recommendation3;
                        // Recommendation attribute numbers follow i, so row 3 writes only
                        // Recommendation3 and leaves the other four untouched.
                        SaveCalculatedValues(strarrGridvalues[i - 1, 11].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // MACH NO
                        sAttributeName = "";
                        sAttributeName = objAttributes.MinMachNo;
                        SaveCalculatedValues(_sizingParameters.InletMach.ToString() + "; " + _sizingParameters.BodyMach.ToString() + "; " + _sizingParameters.OutletMach.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // IS BACK PRESSURE USED                        
                        sAttributeName = "";
                        sAttributeName = objAttributes.MinIsBackPressureUsed;
                        SaveCalculatedValues(_sizingParameters.IsBackPressure.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // ACTUAL CAVITATION NO
                        sAttributeName = "";
                        sAttributeName = objAttributes.MinActualCavitationNo;
                        // For example, with fluid type 2 this row saves Kc, and with type 3 it
                        // saves "null". Both cases pass 2 as the service-condition argument.
                        if (System.Convert.ToInt16(cboFluidType.SelectedValue) != 3 && System.Convert.ToInt16(cboFluidType.SelectedValue) != 4)
                        {
                            SaveCalculatedValues(_sizingParameters.Kc.ToString(), sAttributeName, 2);
                        }
                        else
                        {
                            SaveCalculatedValues("null", sAttributeName, 2);
                        }

                        // SPECIFIC HEAT
                        sAttributeName = "";
                        sAttributeName = objAttributes.MinSpecificHeat;
                        SaveCalculatedValues(_sizingParameters.k.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // INLET SPEC VOL
                        sAttributeName = "";
                        sAttributeName = objAttributes.MinInletSpecVol;

                        // Row 3 applies the same size-unit gate as the other rows. A null
                        // SelectedValue skips MinInletSpecVol and MinOutletSpecVol.
                        if (cboSizeUOM.SelectedValue != null)
                        {
                            switch (getUOM(cboSizeUOM.SelectedValue.ToString().ToLower()))
                            {
                                case "english":
                                    SaveCalculatedValues(Math.Round(objUnitconv.convertSpecVolFromMetric(_sizingParameters.V1, "ft3/lb"), 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                    break;
                                case "metric":
                                    SaveCalculatedValues(Math.Round(objUnitconv.convertSpecVolToMetric(_sizingParameters.V1, "m3/kg"), 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                    break;
                            }
                        }

                        // OUTLET SPEC VOL
                        sAttributeName = "";
                        sAttributeName = objAttributes.MinOutletSpecVol;

                        if (cboSizeUOM.SelectedValue != null)
                        {
                            switch (getUOM(cboSizeUOM.SelectedValue.ToString().ToLower()))
                            {
                                case "english":
                                    SaveCalculatedValues(Math.Round(objUnitconv.convertSpecVolFromMetric(_sizingParameters.V2, "ft3/lb"), 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                    break;
                                case "metric":
                                    SaveCalculatedValues(Math.Round(objUnitconv.convertSpecVolToMetric(_sizingParameters.V2, "m3/kg"), 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                    break;
                            }
                        }

                        #endregion

                        // Ends row 3 and continues to the warning loop.
                        break;

                    // Row 4 saves the Other* attributes and Recommendation4. It uses the same
                    // rules as row 2.
                    case 4: //4th Row

                        #region " Critical Pressure "

                        // CALCULATED VALUES
                        // SAVE CRITICAL PRESSURE ONLY IF FLUID IS VAPOUR OR GAS AND FLUID NAME IS OTHER
                        if (System.Convert.ToInt32(cboFluidType.SelectedValue) == 1 || System.Convert.ToInt32(cboFluidType.SelectedValue) == 4)
                        {
                            if (cboFluidName.Text == "Other")
                            {
                                // OTHER FLOW CONDITION
                                sAttributeName = "";
                                sAttributeName = objAttributes.OtherCriticalPress;
                                // OtherCriticalPress follows the same fluid type 1 or 4 plus
                                // "Other" rule. For type 2 it is skipped even when the fluid name
                                // is "Other".
                                SaveCalculatedValues(Math.Round(Convert.ToDouble(txtCriticalPressure.Text), 4).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                            }
                        }

                        #endregion

                        #region " Other Flow "

                        // REQUIRED Cv 
                        sAttributeName = "";
                        sAttributeName = objAttributes.OtherRequiredCV;
                        // Row 4 stores the Other* set. Its required Cv and Kv are rounded to 4
                        // decimals, as in rows 1 to 3.
                        SaveCalculatedValues(Math.Round(_sizingParameters.Cv, 4).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // MOLECULAR WEIGHT
                        sAttributeName = "";
                        sAttributeName = objAttributes.OtherMolecularWt;
                        SaveCalculatedValues(Math.Round(_sizingParameters.Mw, 4).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // REQUIRED KV
                        sAttributeName = "";
                        sAttributeName = objAttributes.OtherRequiredKV;
                        SaveCalculatedValues(Math.Round(_sizingParameters.Kv, 4).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // RATED CV
                        sAttributeName = "";
                        sAttributeName = objAttributes.OtherRatedCv;
                        SaveCalculatedValues(_sizingDataFromUserInput.ratedCV.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // TRAVEL
                        sAttributeName = "";
                        sAttributeName = objAttributes.OtherTravel;
                        // Grid row 3 supplies this row's text columns. Any null cell among columns
                        // 2, 3, 5 and 11 throws and ends the call.
                        SaveCalculatedValues(strarrGridvalues[i - 1, 2].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // SOUND LEVEL
                        sAttributeName = "";
                        sAttributeName = objAttributes.OtherSoundLVL;
                        SaveCalculatedValues(strarrGridvalues[i - 1, 3].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // CHANGE - (30 June 2008)
                        // XT
                        if (System.Convert.ToInt32(cboFluidType.SelectedValue) == 2 || System.Convert.ToInt32(cboFluidType.SelectedValue) == 3)
                        {
                            sAttributeName = "";
                            sAttributeName = objAttributes.OtherXT;
                            SaveCalculatedValues(Math.Round(_sizingParameters.Xt, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                            // OUTLET TEMP                            
                            sAttributeName = "";
                            sAttributeName = objAttributes.OtherOutletTemp;
                            SaveCalculatedValues(Math.Round(objUnitconv.convertTemperatureFromDegK(_sizingParameters.T2_StandardUnit, cboTempUnit.Text), 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                        }
                        else
                        {
                            // Type 4 writes OtherFL and OtherXT. Every other type outside 2 and 3
                            // writes OtherFL and OtherOutletTemp.
                            if (System.Convert.ToInt32(cboFluidType.SelectedValue) == 4)
                            {
                                sAttributeName = "";
                                sAttributeName = objAttributes.OtherFL;
                                SaveCalculatedValues(Math.Round(_sizingParameters.FL, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                                sAttributeName = "";
                                sAttributeName = objAttributes.OtherXT;
                                SaveCalculatedValues(Math.Round(_sizingParameters.Xt, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                            }
                            else
                            {
                                // FL
                                sAttributeName = "";
                                sAttributeName = objAttributes.OtherFL;
                                SaveCalculatedValues(Math.Round(_sizingParameters.FL, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                                // OUTLET TEMP                            
                                sAttributeName = "";
                                sAttributeName = objAttributes.OtherOutletTemp;
                                SaveCalculatedValues(Math.Round(objUnitconv.convertTemperatureFromDegK(_sizingParameters.T2_StandardUnit, cboTempUnit.Text), 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                            }
                        }

                        // CALC VELOCITY
                        sAttributeName = "";
                        sAttributeName = objAttributes.OtherCalcVelocity;
                        SaveCalculatedValues(strarrGridvalues[i - 1, 5].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // INLET VELOCITY
                        sAttributeName = "";
                        sAttributeName = objAttributes.OtherInletVelocity;
                        SaveCalculatedValues(Math.Round(_sizingParameters.InletVelocity, 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // BODY VELOCITY
                        sAttributeName = "";
                        sAttributeName = objAttributes.OtherBodyVelocity;
                        SaveCalculatedValues(Math.Round(_sizingParameters.BodyVelocity, 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // OUTLET VELOCITY
                        sAttributeName = "";
                        sAttributeName = objAttributes.OtherOutletVelocity;
                        SaveCalculatedValues(Math.Round(_sizingParameters.OutletVelocity, 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // VELOCITY LIMIT
                        sAttributeName = "";
                        // For example, a velocity limit of 7.25 is stored as "7.2" in this row,
                        // because round-half-to-even takes 72.5 tenths down to 72, but as "7.25"
                        // in the other rows.
                        sAttributeName = objAttributes.OtherVelocityLimit;
                        // Here the velocity limit is rounded to 1 decimal.
                        SaveCalculatedValues(Math.Round(_sizingParameters.Velocity_Limit, 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                        
                        // FLOW CONDITION
                        sAttributeName = "";
                        sAttributeName = objAttributes.OtherFlowCondition;
                        // Reads the same noOfWarnings field as every other row, so the count text
                        // depends only on its value at this call.
                        if (noOfWarnings != 0)
                        {
                            if (noOfWarnings == 1)
                            {
                                sPreValue = noOfWarnings.ToString() + " Warning";
                                SaveCalculatedValues(sPreValue, sAttributeName, objclsGlobalVariables.sServiceCondition);
                            }
                            else if (noOfWarnings > 1)
                            {
                                sPreValue = noOfWarnings.ToString() + " Warnings";
                                SaveCalculatedValues(sPreValue, sAttributeName, objclsGlobalVariables.sServiceCondition);
                            }
                        }
                        else
                        {
                            SaveCalculatedValues((strarrGridvalues[i - 1, 9] ?? "").ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                        }

                        // RECOMMENDATION
                        sAttributeName = "";
                        sAttributeName = objAttributes.Recommendation4;
                        SaveCalculatedValues(strarrGridvalues[i - 1, 11].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // MACH NO
                        sAttributeName = "";
                        sAttributeName = objAttributes.OtherMachNo;
                        SaveCalculatedValues(_sizingParameters.InletMach.ToString() + "; " + _sizingParameters.BodyMach.ToString() + "; " + _sizingParameters.OutletMach.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // IS BACK PRESSURE USED                        
                        sAttributeName = "";
                        sAttributeName = objAttributes.OtherIsBackPressureUsed;
                        // Back-pressure use is saved with plain ToString, as in the other rows.
                        SaveCalculatedValues(_sizingParameters.IsBackPressure.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // ACTUAL CAVITATION NO
                        sAttributeName = "";
                        sAttributeName = objAttributes.OtherActualCavitationNo;
                        // Like the other rows, Kc or the text "null" is saved with 2 as the
                        // service-condition argument.
                        if (System.Convert.ToInt16(cboFluidType.SelectedValue) != 3 && System.Convert.ToInt16(cboFluidType.SelectedValue) != 4)
                        {
                            SaveCalculatedValues(_sizingParameters.Kc.ToString(), sAttributeName, 2);
                        }
                        else
                        {
                            SaveCalculatedValues("null", sAttributeName, 2);
                        }

                        // SPECIFIC HEAT
                        sAttributeName = "";
                        sAttributeName = objAttributes.OtherSpecificHeat;
                        SaveCalculatedValues(_sizingParameters.k.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // INLET SPEC VOL
                        sAttributeName = "";
                        sAttributeName = objAttributes.OtherInletSpecVol;

                        // Specific volumes for row 4 follow the same unit rules as row 1. V1 and
                        // V2 come from _sizingParameters like the other computed values.
                        if (cboSizeUOM.SelectedValue != null)
                        {
                            switch (getUOM(cboSizeUOM.SelectedValue.ToString().ToLower()))
                            {
                                case "english":
                                    SaveCalculatedValues(Math.Round(objUnitconv.convertSpecVolFromMetric(_sizingParameters.V1, "ft3/lb"), 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                    break;
                                case "metric":
                                    SaveCalculatedValues(Math.Round(objUnitconv.convertSpecVolToMetric(_sizingParameters.V1, "m3/kg"), 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                    break;
                            }
                        }

                        // OUTLET SPEC VOL
                        sAttributeName = "";
                        sAttributeName = objAttributes.OtherOutletSpecVol;

                        if (cboSizeUOM.SelectedValue != null)
                        {
                            switch (getUOM(cboSizeUOM.SelectedValue.ToString().ToLower()))
                            {
                                case "english":
                                    SaveCalculatedValues(Math.Round(objUnitconv.convertSpecVolFromMetric(_sizingParameters.V2, "ft3/lb"), 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                    break;
                                case "metric":
                                    SaveCalculatedValues(Math.Round(objUnitconv.convertSpecVolToMetric(_sizingParameters.V2, "m3/kg"), 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                    break;
                            }
                        }
                        #endregion

                        // Ends row 4 and continues to the warning loop.
                        break;

                    // Row 5 saves the ShutOff* attributes and Recommendation5.
                    case 5: //5th Row

                        #region " Critical Pressure "

                        // CALCULATED VALUES
                        // SAVE CRITICAL PRESSURE ONLY IF FLUID IS VAPOUR OR GAS AND FLUID NAME IS OTHER
                        if (System.Convert.ToInt32(cboFluidType.SelectedValue) == 1 || System.Convert.ToInt32(cboFluidType.SelectedValue) == 4)
                        {
                            if (cboFluidName.Text == "Other")
                            {
                                // SHUT OFF CONDITION
                                sAttributeName = "";
                                sAttributeName = objAttributes.ShutOffCriticalPress;
                                // ShutOffCriticalPress uses the same parse, and throws the same
                                // FormatException on bad text, as the other rows.
                                SaveCalculatedValues(Math.Round(Convert.ToDouble(txtCriticalPressure.Text), 4).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                            }
                        }

                        #endregion

                        #region " Shut Off "

                        // REQUIRED Cv 
                        sAttributeName = "";
                        // For example, a Cv of 12.3456789 is stored as "12.3457" in rows 1 to 4
                        // but keeps every digit in this row.
                        sAttributeName = objAttributes.ShutOffRequiredCV;
                        // Required Cv and Kv for this row are stored unrounded with ToString.
                        SaveCalculatedValues(_sizingParameters.Cv.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // MOLECULAR WEIGHT
                        sAttributeName = "";
                        sAttributeName = objAttributes.ShutOffMolecularWt;
                        // Molecular weight stays rounded to 4 decimals in this row, even though Cv
                        // and Kv are not rounded.
                        SaveCalculatedValues(Math.Round(_sizingParameters.Mw, 4).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // REQUIRED KV
                        sAttributeName = "";
                        sAttributeName = objAttributes.ShutOffRequiredKV;
                        SaveCalculatedValues(_sizingParameters.Kv.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // RATED CV
                        sAttributeName = "";
                        sAttributeName = objAttributes.ShutOffRatedCv;
                        SaveCalculatedValues(_sizingDataFromUserInput.ratedCV.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // TRAVEL
                        sAttributeName = "";
                        sAttributeName = objAttributes.ShutOffTravel;
                        // Grid row 4, the last row any case reads, supplies this row's text
                        // columns. The warning loop below also reads it.
                        SaveCalculatedValues(strarrGridvalues[i - 1, 2].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // SOUND LEVEL
                        sAttributeName = "";
                        sAttributeName = objAttributes.ShutOffSoundLVL;
                        SaveCalculatedValues(strarrGridvalues[i - 1, 3].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // CHANGE - (30 June 2008)
                        // XT
                        if (System.Convert.ToInt32(cboFluidType.SelectedValue) == 2 || System.Convert.ToInt32(cboFluidType.SelectedValue) == 3)
                        {
                            sAttributeName = "";
                            sAttributeName = objAttributes.ShutOffXT;
                            SaveCalculatedValues(Math.Round(_sizingParameters.Xt, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                            // OUTLET TEMP                            
                            sAttributeName = "";
                            sAttributeName = objAttributes.ShutOffOutletTemp;
                            SaveCalculatedValues(Math.Round(objUnitconv.convertTemperatureFromDegK(_sizingParameters.T2_StandardUnit, cboTempUnit.Text), 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                        }
                        else
                        {
                            // Type 4 writes ShutOffFL and ShutOffXT, and the remaining types write
                            // ShutOffFL and ShutOffOutletTemp, matching the other rows.
                            if (System.Convert.ToInt32(cboFluidType.SelectedValue) == 4)
                            {
                                sAttributeName = "";
                                sAttributeName = objAttributes.ShutOffFL;
                                SaveCalculatedValues(Math.Round(_sizingParameters.FL, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                                sAttributeName = "";
                                sAttributeName = objAttributes.ShutOffXT;
                                SaveCalculatedValues(Math.Round(_sizingParameters.Xt, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                            }
                            else
                            {
                                // FL
                                sAttributeName = "";
                                sAttributeName = objAttributes.ShutOffFL;
                                SaveCalculatedValues(Math.Round(_sizingParameters.FL, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                                // OUTLET TEMP                            
                                sAttributeName = "";
                                sAttributeName = objAttributes.ShutOffOutletTemp;
                                SaveCalculatedValues(Math.Round(objUnitconv.convertTemperatureFromDegK(_sizingParameters.T2_StandardUnit, cboTempUnit.Text), 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                            }
                        }

                        // CALC VELOCITY
                        sAttributeName = "";
                        sAttributeName = objAttributes.ShutOffCalcVelocity;
                        SaveCalculatedValues(strarrGridvalues[i - 1, 5].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // INLET VELOCITY
                        sAttributeName = "";
                        sAttributeName = objAttributes.ShutOffInletVelocity;
                        SaveCalculatedValues(Math.Round(_sizingParameters.InletVelocity, 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // BODY VELOCITY
                        sAttributeName = "";
                        sAttributeName = objAttributes.ShutOffBodyVelocity;
                        SaveCalculatedValues(Math.Round(_sizingParameters.BodyVelocity, 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // OUTLET VELOCITY
                        sAttributeName = "";
                        sAttributeName = objAttributes.ShutOffOutletVelocity;
                        SaveCalculatedValues(Math.Round(_sizingParameters.OutletVelocity, 1).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // VELOCITY LIMIT
                        sAttributeName = "";
                        sAttributeName = objAttributes.ShutOffVelocityLimit;
                        // The shut-off row rounds the velocity limit to 2 decimals, like rows 1 to
                        // 3.
                        SaveCalculatedValues(Math.Round(_sizingParameters.Velocity_Limit, 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                        
                        // FLOW CONDITION
                        sAttributeName = "";
                        sAttributeName = objAttributes.ShutOffFlowCondition;
                        // Same warning-count wording as row 1. With no warnings, grid column 9 is
                        // converted with ToString directly.
                        if (noOfWarnings != 0)
                        {
                            if (noOfWarnings == 1)
                            {
                                sPreValue = noOfWarnings.ToString() + " Warning";
                                SaveCalculatedValues(sPreValue, sAttributeName, objclsGlobalVariables.sServiceCondition);
                            }
                            else if (noOfWarnings > 1)
                            {
                                sPreValue = noOfWarnings.ToString() + " Warnings";
                                SaveCalculatedValues(sPreValue, sAttributeName, objclsGlobalVariables.sServiceCondition);
                            }
                        }
                        else
                        {
                            // A null flow-condition cell is replaced by an empty string here, as
                            // in rows 2 to 4.
                            SaveCalculatedValues((strarrGridvalues[i - 1, 9] ?? "").ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                        }

                        // RECOMMENDATION
                        sAttributeName = "";
                        sAttributeName = objAttributes.Recommendation5;
                        // Recommendation5 is the last numbered recommendation attribute. A null
                        // grid cell throws here, before the Mach, cavitation and specific-volume
                        // saves.
                        SaveCalculatedValues(strarrGridvalues[i - 1, 11].ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // MACH NO
                        sAttributeName = "";
                        sAttributeName = objAttributes.ShutOffMachNo;
                        SaveCalculatedValues(_sizingParameters.InletMach.ToString() + "; " + _sizingParameters.BodyMach.ToString() + "; " + _sizingParameters.OutletMach.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // IS BACK PRESSURE USED                        
                        sAttributeName = "";
                        sAttributeName = objAttributes.ShutOffIsBackPressureUsed;
                        SaveCalculatedValues(_sizingParameters.IsBackPressure.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // ACTUAL CAVITATION NO
                        sAttributeName = "";
                        sAttributeName = objAttributes.ShutOffActualCavitationNo;
                        if (System.Convert.ToInt16(cboFluidType.SelectedValue) != 3 && System.Convert.ToInt16(cboFluidType.SelectedValue) != 4)
                        {
                            SaveCalculatedValues(_sizingParameters.Kc.ToString(), sAttributeName, 2);
                        }
                        else
                        {
                            // For fluid types 3 and 4, the shut-off row also stores the literal
                            // "null" with 2 as the service-condition argument.
                            SaveCalculatedValues("null", sAttributeName, 2);
                        }

                        // SPECIFIC HEAT
                        sAttributeName = "";
                        sAttributeName = objAttributes.ShutOffSpecificHeat;
                        SaveCalculatedValues(_sizingParameters.k.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);

                        // INLET SPEC VOL
                        sAttributeName = "";
                        sAttributeName = objAttributes.ShutOffInletSpecVol;

                        if (cboSizeUOM.SelectedValue != null)
                        {
                            switch (getUOM(cboSizeUOM.SelectedValue.ToString().ToLower()))
                            {
                                case "english":
                                    SaveCalculatedValues(Math.Round(objUnitconv.convertSpecVolFromMetric(_sizingParameters.V1, "ft3/lb"), 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                    break;
                                case "metric":
                                    SaveCalculatedValues(Math.Round(objUnitconv.convertSpecVolToMetric(_sizingParameters.V1, "m3/kg"), 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                    break;
                            }
                        }

                        // OUTLET SPEC VOL
                        sAttributeName = "";
                        sAttributeName = objAttributes.ShutOffOutletSpecVol;

                        if (cboSizeUOM.SelectedValue != null)
                        {
                            switch (getUOM(cboSizeUOM.SelectedValue.ToString().ToLower()))
                            {
                                case "english":
                                    SaveCalculatedValues(Math.Round(objUnitconv.convertSpecVolFromMetric(_sizingParameters.V2, "ft3/lb"), 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                    break;
                                case "metric":
                                    SaveCalculatedValues(Math.Round(objUnitconv.convertSpecVolToMetric(_sizingParameters.V2, "m3/kg"), 2).ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                                    break;
                            }
                        }

                        #endregion
                        // After any row, and also when i matched no case, control reaches the
                        // warning loop and unit labels.
                        break;
                }
 
               // for assending order of error messages
                for (byte j = 1; j <= 5; j++)
                {
                    sAttributeName = "";
                    // Names are built from the loop counter, giving "Warning1" to "Warning5",
                    // rather than taken from objAttributes. The loop runs on every call, so saving
                    // all five rows writes each warning five times, using the grid text as it
                    // stands at each call.
                    sAttributeName = "Warning" + j.ToString();
                    // Starts empty, so a row with no warning text is still saved, as an empty
                    // string.
                    string strmessage = "";
                    // Null and empty cells are both treated as having no warning. Reading grid
                    // rows 0 to 4 needs at least five grid rows whatever i is. A shorter grid
                    // throws IndexOutOfRangeException, and the unit labels below are then not
                    // saved.
                    if (strarrGridvalues[j - 1, 8] != null && strarrGridvalues[j - 1, 8] != string.Empty)
                    {
                        // Line breaks stored as "<br>" are turned into comma separators. For
                        // example, "A<br>B" becomes "A, B".
                        strmessage = strarrGridvalues[j - 1, 8].Replace("<br>", ", ");
                    }
                    // Every warning attribute is written on each pass, whether or not it has text.
                    SaveCalculatedValues(strmessage, sAttributeName, objclsGlobalVariables.sServiceCondition);
                }


                // INLET SPECIFIC VOLUME UOM 
                sAttributeName = "";
                sAttributeName = objAttributes.InletSpecVolUOM;
                // The specific-volume unit label is written through SaveFormData with a
                // four-element array. The label is formatted with the current culture and culture
                // symbol. If no size unit is selected, or the unit is neither english nor metric,
                // the label is not written.
                if (cboSizeUOM.SelectedValue != null)
                {
                    // Uses the same lowered SelectedValue and getUOM mapping as the row blocks, so
                    // the label is chosen by the same rule as the stored specific volumes.
                    switch (getUOM(cboSizeUOM.SelectedValue.ToString().ToLower()))
                    {
                        case "english":                
                            // sServiceConditions is a shared array field. Its first four elements
                            // are overwritten here, so it must hold at least four elements. It is
                            // passed by ref, so SaveFormData can replace the array the field
                            // refers to.
                            sServiceConditions[0] = objAttributes.InletSpecVolUOM;
                            // The resource text is used as a composite format string, formatted
                            // under objclsGlobalVariables.myCultureInfo with the culture symbol as
                            // its single argument.
                            sServiceConditions[1] = string.Format(objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resSuperScriptF3TLBM, objclsGlobalVariables.sCultureSymbol);
                            // Elements 2 and 3 of the array are set to "false" and an empty string
                            // for both unit systems.
                            sServiceConditions[2] = "false";
                            sServiceConditions[3] = "";

                            // SaveFormData receives the same service-condition key that
                            // SaveCalculatedValues gets elsewhere in this method.
                            objAttributeInfo.SaveFormData(ref sServiceConditions, objclsGlobalVariables.sServiceCondition);
                            break;
                        case "metric":
                            sServiceConditions[0] = objAttributes.InletSpecVolUOM;
                            // The metric label uses a different resource string but the same
                            // culture, the same format argument and the same trailing elements.
                            sServiceConditions[1] = string.Format(objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resSuperScriptM3KG, objclsGlobalVariables.sCultureSymbol);
                            sServiceConditions[2] = "false";
                            sServiceConditions[3] = "";

                            objAttributeInfo.SaveFormData(ref sServiceConditions, objclsGlobalVariables.sServiceCondition);
                            break;
                    }
                }

                // VELOCITY UOM
                sAttributeName = "";
                sAttributeName = objAttributes.VelocityUOM;
                // The velocity unit comes from the user-input data and is saved on every call,
                // regardless of the size unit selection.
                SaveCalculatedValues(_sizingDataFromUserInput.velocityUnit.ToString(), sAttributeName, objclsGlobalVariables.sServiceCondition);
                            
            }
            catch (Exception ex)
            {
                // The error is only displayed. It is not rethrown and the method returns nothing,
                // so the caller carries on without knowing which saves were completed.
                frmMsgBox.Show(ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);       
            }
        }
            #endregion
    }
}
