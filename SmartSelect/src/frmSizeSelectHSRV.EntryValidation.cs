/*
 * Checks the HSRV sizing inputs in three stages that share one result flag and must run in this
 * order. First, blank optional boxes get default text, so the numeric comparisons later always
 * have something to parse. Second, the names of missing required fields are gathered into a fixed
 * array for the selected fluid type and two-phase method, and a counter and a code then pick
 * either a single-field message or one combined message with a computed focus target. Third, the
 * pressure and fluid-name rules run even after a missing-field message, so one call can show two
 * messages.
 */
using System;
using System.Management;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using C1.Win.C1Ribbon;
using System.Resources;
using System.Diagnostics.Eventing.Reader;
using System.Data.SqlClient;
using System.Linq;
using C1.Win.C1TrueDBGrid;
using System.Web.Services;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Web;

namespace SmartSelect
{
    public partial class frmSizeSelectHSRV : Form
    {
        #region Function
        /// <summary>
        /// Checks the entered sizing data before it is used and returns false when something must
        /// be fixed. Blank optional fields are filled with defaults first. A message is shown for
        /// each failed rule, and focus moves to the field to correct. Any exception is shown and
        /// logged, and the method then returns false.
        /// </summary>
        private bool ValidateEntry()
        {
            //Function to validate the entered data
            bool bIsValid = true;

            // The try also covers the default-filling steps, so any exception thrown anywhere in
            // this method ends in the catch below and produces false instead of reaching the
            // caller.
            try
            {
                // Filled only when two or more names are collected, and read only by the combined
                // message in case 1; on every other path it stays empty.
                string ParameterNames = string.Empty;

                // Ten slots are enough. Two-Phase C.2.2 can add at most eight names (temperature,
                // flow, vapor and liquid capacity, set pressure, the two specific volumes,
                // specific gravity), and Gas at most four. Slots past i stay null, so the focus
                // comparisons below are simply false for them.
                string[] aParameterNames = new string[10];

                // Counts the names appended so far and is also the index of the next free slot,
                // because each name is stored at aParameterNames[i] before i is incremented. After
                // collection it equals the number of missing fields, which decides between a
                // single-field message and a combined one and bounds the String.Join call.
                int i = 0;
                // Holds the message code of the last missing field found. When one field is
                // missing this selects that field's own message and focus. It becomes 1 when two
                // or more are missing. It stays 0 when nothing required is missing, and then the
                // switch does nothing.
                int iSWVar = 0;

                // The defaults are written back into the text boxes, so the user sees them and the
                // pressure comparisons below always have a number to parse. The value depends only
                // on whether the unit system is "English".
                if (txtAtmPress.Text.Trim() == "")
                {                    
                    // The comparison is exact and case-sensitive, so the psi value is used only
                    // when the combo text is precisely "English"; any other text, including an
                    // empty combo, falls to the else branch.
                    if (cboSizeUOM.Text == "English")
                    {
                        // 14.696 is standard atmospheric pressure in psi.
                        txtAtmPress.Text = "14.696";
                    }
                    else
                    {
                        // Every unit text other than "English", whatever it is, gets this same
                        // value.
                        txtAtmPress.Text = "1.033";
                    }
                }

                if (txtBuildup.Text.Trim() == "")
                {
                    // A blank buildup, superimposed back pressure, total back pressure or inlet
                    // loss is taken as zero. Because total back pressure is set to "0" here, its
                    // check against set pressure below always runs.
                    txtBuildup.Text = "0";
                }

                // Each default test trims, so a box holding only spaces is overwritten with "0" as
                // well; a box holding any other text, numeric or not, is left as it is and is not
                // parsed at this point.
                if (txtConstSuper.Text.Trim() == "")
                {
                    txtConstSuper.Text = "0";
                }

                if (txtVarSuper.Text.Trim() == "")
                {
                    txtVarSuper.Text = "0";
                }                

                // Of all the boxes defaulted in this method, txtTotalBackPress is the only one
                // read again later, by the back-pressure comparison; txtAtmPress, txtBuildup,
                // txtConstSuper, txtVarSuper, txtInletLossPer and txtInletLoss are only filled in
                // here.
                if (txtTotalBackPress.Text.Trim() == "")
                {
                    txtTotalBackPress.Text = "0";
                }

                // txtInletLossPer and txtInletLoss are defaulted separately and neither is derived
                // from the other in this method, so one can become "0" while the other keeps a
                // value the user typed.
                if (txtInletLossPer.Text.Trim() == "")
                {
                    txtInletLossPer.Text = "0";
                }

                if (txtInletLoss.Text.Trim() == "")
                {
                    txtInletLoss.Text = "0";
                }

               

                // This guard lists every field that any fluid might need, so it also passes when
                // only a field the chosen fluid doesn't use is blank, such as compressibility for
                // a liquid. In that case nothing is appended, iSWVar stays 0, and the entry counts
                // as valid. The guard trims, but several checks below use IsNullOrEmpty without
                // trimming, so a whitespace-only value passes those checks.
                if (txtSetPress.Text.Trim() == string.Empty || txtRelievTemp.Text.Trim() == string.Empty ||txtPreliminaryFlow.Text.Trim() == string.Empty ||txtReqPressFlow2.Text.Trim() == string.Empty ||txtReqPressFlow3.Text.Trim() == string.Empty ||txtMassFluxTwoPhase.Text.Trim() == string.Empty ||txtCombinedSpvol90P1.Text.Trim() == string.Empty || txtCombinedSpvolInlet.Text.Trim() == string.Empty ||txtSpecificGravity.Text.Trim() == string.Empty ||txtVaporPressure.Text.Trim() == string.Empty ||txtLiquidDensityTwoPhaseSubCooled.Text.Trim() == string.Empty ||txtCompress.Text.Trim() == string.Empty)
                {
                    // The order of these appends fixes the index each name lands at. The focus
                    // logic under case 1 compares fixed indexes against this order, so reordering
                    // the checks changes which field gets focus.
                    if (txtRelievTemp.Text.Trim() == string.Empty)
                    {
                        // Storing at index i and then incrementing keeps the names packed from
                        // index 0 in the order the checks run; relieving temperature is checked
                        // first, so when it is missing it always sits at index 0.
                        aParameterNames[i] = "Relieving Temperature";
                        i++;
                        // Code 3 is the single-field case for relieving temperature. Any later
                        // missing field overwrites the code, and a second name also makes i
                        // greater than 1, so this code survives only when relieving temperature is
                        // the one missing field.
                        iSWVar = 3;
                    }


                    
                    // Required pressure flow is checked for every fluid type. It can only be
                    // preceded by relieving temperature, so it sits at index 0 or 1; the focus
                    // tests under case 1 rely on that.
                    if (txtPreliminaryFlow.Text.Trim() == string.Empty)
                    {
                        aParameterNames[i] = "Required Pressure Flow";
                        i++;
                        iSWVar = 4;
                    }


                    // Vapor and liquid flow capacity are required only for the C.2.1 and C.2.2
                    // two-phase methods, not for C.2.3. The combo texts must match these literals
                    // exactly.
                    if (cboFluidType.Text == "Two-Phase")
                    {
                        // Both the fluid type and the method text must match exactly, so for Gas,
                        // Liquid and Steam, or for the C.2.3 method, blank txtReqPressFlow2 and
                        // txtReqPressFlow3 are never reported, even though their being blank can
                        // open the guard above.
                        if (cboTwoPhaseType.Text == "Mass Flux from Direct Integration (C.2.1)" || cboTwoPhaseType.Text == "Flashing / Non-Flashing 2-Phase (C.2.2)")
                        {
                            // Vapor flow capacity is preceded at most by relieving temperature and
                            // required pressure flow, so it lands at index 0, 1 or 2.
                            if (txtReqPressFlow2.Text.Trim() == string.Empty)
                            {
                                aParameterNames[i] = "Vapor Flow Capacity";
                                i++;
                                iSWVar = 11;
                            }
                            // Liquid flow capacity is appended right after vapor, at index 0 to 3.
                            // Its code 12 replaces 11 when both are blank, but two names push the
                            // result to case 1 in any event.
                            if (txtReqPressFlow3.Text.Trim() == string.Empty)
                            {
                                aParameterNames[i] = "Liquid Flow Capacity";
                                i++;
                                iSWVar=12;
                            }
                        }
                    }

                    // Set pressure comes after the flow fields, so for Gas, Liquid and Steam it
                    // sits at index 0 to 2, and for C.2.1 and C.2.2 it can reach index 4. Example:
                    // with temperature, pressure flow, both capacities and set pressure all blank
                    // in C.2.2, it lands at index 4.
                    if (txtSetPress.Text.Trim() == string.Empty)
                    {
                        aParameterNames[i] = "Set Pressure";
                        i++;
                        iSWVar=2;
                    }

                    // Only Gas requires compressibility. The fluid type is trimmed here but
                    // compared untrimmed elsewhere.
                    if (cboFluidType.Text.Trim() == "Gas" && txtCompress.Text.Trim() == string.Empty)
                    {
                        // This is reached only for Gas, after relieving temperature, required
                        // pressure flow and set pressure, so compressibility lands at index 0 to
                        // 3; the Gas, Liquid and Steam branch of the focus logic tests exactly
                        // those four slots.
                        aParameterNames[i] = "Compressibility";
                        i++;
                        iSWVar = 13;
                    }

                    



                    // Each two-phase method adds its own required inputs: C.2.1 needs mass flux,
                    // C.2.2 needs both combined specific volumes, and C.2.3 needs vapor pressure
                    // and inlet liquid density.
                    if (cboFluidType.Text.Trim() == "Two-Phase" && cboTwoPhaseType.Text == "Mass Flux from Direct Integration (C.2.1)")
                    {
                       // Unlike the C.2.2 and C.2.3 checks below, this one trims, so a mass flux
                       // made only of spaces is reported as missing. Mass flux follows set
                       // pressure and can sit at index 0 to 5.
                       if(txtMassFluxTwoPhase.Text.Trim() == string.Empty)
                        {
                            aParameterNames[i] = "Mass Flux";
                            i++;
                            iSWVar = 5;
                        }
                    }
                    else if (cboFluidType.Text == "Two-Phase" && cboTwoPhaseType.Text == "Flashing / Non-Flashing 2-Phase (C.2.2)")
                    {
                        // For C.2.2 the two specific volumes follow set pressure, after up to five
                        // earlier names, so the 90% value can reach index 5 and the inlet value
                        // index 6; these match the slot lists used in the C.2.2 focus block.
                        if (string.IsNullOrEmpty(txtCombinedSpvol90P1.Text))
                        {
                            aParameterNames[i] = "Combined Sp Vol @90% P1";
                            i++;
                            iSWVar = 6;
                        }

                        if (string.IsNullOrEmpty(txtCombinedSpvolInlet.Text))
                        {
                            // When both volumes are blank the inlet value lands in the slot right
                            // after the 90% value, because it is appended second.
                            aParameterNames[i] = "Combined Sp Vol @ PRV inlet";
                            i++;
                            iSWVar = 7;
                        }
                    }
                    else if (cboFluidType.Text == "Two-Phase" && cboTwoPhaseType.Text == "Sub-cooled / Saturated Liquid (C.2.3)")
                    {
                        // For C.2.3 there are no capacity fields before these, so vapor pressure
                        // follows at most relieving temperature, required pressure flow and set
                        // pressure and lands at index 0 to 3, with liquid density at 0 to 4.
                        if (string.IsNullOrEmpty(txtVaporPressure.Text))
                        {
                            aParameterNames[i] = "Vapor pressure";
                            i++;
                            iSWVar = 9;
                        }

                        if (string.IsNullOrEmpty(txtLiquidDensityTwoPhaseSubCooled.Text))
                        {
                            aParameterNames[i] = "Liquid density at inlet";
                            i++;
                            iSWVar = 10;
                        }
                    }

                    // Specific gravity is required for Liquid and for two-phase methods C.2.2 and
                    // C.2.3. It is appended last, so for C.2.2 it can sit at index 7.
                    if (cboFluidType.Text == "Liquid" || (cboFluidType.Text == "Two-Phase" && (cboTwoPhaseType.Text == "Flashing / Non-Flashing 2-Phase (C.2.2)" || cboTwoPhaseType.Text == "Sub-cooled / Saturated Liquid (C.2.3)")))
                    {
                        // Specific gravity is the last name appended. For Liquid it follows at
                        // most relieving temperature, required pressure flow and set pressure, so
                        // it sits at index 0 to 3, and in a combined message it is never first;
                        // the earlier field then gets the focus.
                        if (string.IsNullOrEmpty(txtSpecificGravity.Text))
                        {
                            aParameterNames[i] = "Specific Gravity";
                            i++;
                            iSWVar = 8;
                        }
                    }


                    // With two or more names, one combined message lists them all. For example, a
                    // missing temperature and set pressure give "Please Enter Relieving
                    // Temperature, Set Pressure Values."
                    if (i > 1)
                    {
                        // Join reads only the first i slots, so the null slots past them never
                        // reach the message. Example: C.2.1 with both capacities blank gives i = 2
                        // and the text "Vapor Flow Capacity, Liquid Flow Capacity".
                        ParameterNames = String.Join(", ", aParameterNames, 0, i);
                        // Setting the code to 1 discards the per-field code of the last name,
                        // because no single-field message fits more than one field.
                        iSWVar = 1;
                    }
                    // Cases 2 to 13 handle exactly one missing field, each with its own message
                    // and focus target.
                    switch (iSWVar)
                    {
                        // Case 1 is reached only from the i > 1 branch above, since no field check
                        // assigns code 1 itself.
                        case 1:
                            // The format strings in this switch contain no placeholder, so the
                            // culture symbol argument never appears in the text.
                            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter " + ParameterNames + " Values.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);

                            // Focus is set by a chain of blocks that each test where a name sits
                            // in the array. Every Focus call that runs replaces the one before, so
                            // the last block that matches decides the final focus. These tests
                            // rely on the append order above.
                            if (cboFluidType.Text == "Gas" ||
                                cboFluidType.Text == "Liquid" ||
                                cboFluidType.Text == "Steam")
                            {
                                // Worked example for Gas with relieving temperature and set
                                // pressure blank: slot 0 holds the temperature, so this focuses
                                // txtRelievTemp; the set pressure block below finds it in slot 1,
                                // but its slot-1 test also requires required pressure flow in slot
                                // 0, so the focus stays on the temperature box.
                                if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }

                                // Required pressure flow can be in slot 1 only when relieving
                                // temperature is in slot 0, so the slot-1 case refocuses the
                                // temperature box, which keeps focus on the earliest missing
                                // field.
                                if (aParameterNames[0] == "Required Pressure Flow" || aParameterNames[1] == "Required Pressure Flow")
                                {
                                    if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                    else if (aParameterNames[1] == "Required Pressure Flow") { txtRelievTemp.Focus(); }
                                }

                                // Example: required pressure flow and set pressure blank fill
                                // slots 0 and 1; the block above focuses txtPreliminaryFlow, and
                                // the slot-1 test here matches with the flow name in slot 0, so it
                                // focuses the same box again.
                                if (aParameterNames[0] == "Set Pressure" || aParameterNames[1] == "Set Pressure" || aParameterNames[2] == "Set Pressure")
                                {
                                    if (aParameterNames[0] == "Set Pressure") { txtSetPress.Focus(); }
                                    else if (aParameterNames[1] == "Set Pressure" && aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                    else if (aParameterNames[2] == "Set Pressure") { txtRelievTemp.Focus(); }
                                }

                                // Compressibility appears only for Gas and can sit in slots 0 to
                                // 3; when it is not first, the focus ends on the field named in
                                // slot 0 rather than on txtCompress.
                                if (aParameterNames[0] == "Compressibility" ||
                                    aParameterNames[1] == "Compressibility" ||
                                    aParameterNames[2] == "Compressibility" ||
                                    aParameterNames[3] == "Compressibility")
                                {
                                    if (aParameterNames[0] == "Compressibility") { txtCompress.Focus(); }
                                    else if (aParameterNames[1] == "Compressibility")
                                    {
                                        // With compressibility in slot 1, exactly one field came
                                        // before it, and the focus goes to that field's box.
                                        if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                        else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                        else if (aParameterNames[0] == "Set Pressure") { txtSetPress.Focus(); }
                                    }
                                    else if (aParameterNames[2] == "Compressibility")
                                    {
                                        // Slot 0 can only hold relieving temperature or required
                                        // pressure flow here, because set pressure is the last
                                        // name that can precede compressibility and so would sit
                                        // in slot 1.
                                        if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                        else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                    }
                                    else if (aParameterNames[2] == "Compressibility") { txtRelievTemp.Focus(); }
                                }

                            }
                            else if (cboFluidType.Text == "Two-Phase")
                            {
                                // This two-phase branch follows the same scheme, with longer index
                                // lists because the C.2.x fields push later names further along
                                // the array.
                                if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }

                                // As in the branch above, a slot-1 match here means relieving
                                // temperature is in slot 0, so the temperature box keeps focus.
                                if (aParameterNames[0] == "Required Pressure Flow" || aParameterNames[1] == "Required Pressure Flow")
                                {
                                    if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                    else if (aParameterNames[1] == "Required Pressure Flow") { txtRelievTemp.Focus(); }
                                }

                                // This check is always true inside this branch. It only narrows
                                // the next test to the C.2.1 and C.2.2 methods.
                                if (cboFluidType.Text == "Two-Phase")
                                {
                                    if (cboTwoPhaseType.Text == "Mass Flux from Direct Integration (C.2.1)" || cboTwoPhaseType.Text == "Flashing / Non-Flashing 2-Phase (C.2.2)")
                                    {
                                        // Vapor flow capacity follows at most relieving
                                        // temperature and required pressure flow, so slots 0 to 2
                                        // cover every place it can land; in slot 2 both of those
                                        // precede it and slot 0 holds the temperature.
                                        if (aParameterNames[0] == "Vapor Flow Capacity" || aParameterNames[1] == "Vapor Flow Capacity" || aParameterNames[2] == "Vapor Flow Capacity")
                                        {
                                            if (aParameterNames[0] == "Vapor Flow Capacity") { txtReqPressFlow2.Focus(); }
                                            else if (aParameterNames[1] == "Vapor Flow Capacity")
                                            {
                                                if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                                else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            }
                                            else if (aParameterNames[2] == "Vapor Flow Capacity") { txtRelievTemp.Focus(); }
                                        }

                                        // Liquid flow capacity can land in slots 0 to 3; in slot 1
                                        // the name before it may be relieving temperature,
                                        // required pressure flow or vapor flow capacity, which is
                                        // why the slot-1 test checks all three.
                                        if (aParameterNames[0] == "Liquid Flow Capacity" ||
                                            aParameterNames[1] == "Liquid Flow Capacity" ||
                                            aParameterNames[2] == "Liquid Flow Capacity" ||
                                            aParameterNames[3] == "Liquid Flow Capacity")
                                        {
                                            if (aParameterNames[0] == "Liquid Flow Capacity") { txtReqPressFlow3.Focus(); }
                                            // This is a plain if and not else-if, so a match at
                                            // index 0 just above can still be followed by the
                                            // tests in this chain.
                                            if (aParameterNames[1] == "Liquid Flow Capacity")
                                            {
                                                if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                                else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                                else if (aParameterNames[0] == "Vapor Flow Capacity") { txtReqPressFlow2.Focus(); }
                                            }
                                            else if (aParameterNames[2] == "Liquid Flow Capacity")
                                            {
                                                if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                                else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            }
                                            else if (aParameterNames[3] == "Liquid Flow Capacity") { txtRelievTemp.Focus(); }
                                        }
                                    }
                                }

                                // In two-phase, set pressure can be preceded by up to four names,
                                // relieving temperature, required pressure flow and both
                                // capacities, so it is looked for in slots 0 to 4. Slot 4 is only
                                // possible when all four precede it, so slot 0 then holds the
                                // temperature.
                                if (aParameterNames[0] == "Set Pressure" ||
                                    aParameterNames[1] == "Set Pressure" ||
                                    aParameterNames[2] == "Set Pressure" ||
                                    aParameterNames[3] == "Set Pressure" ||
                                    aParameterNames[4] == "Set Pressure")
                                {
                                    if (aParameterNames[0] == "Set Pressure") { txtSetPress.Focus(); }
                                    else if (aParameterNames[1] == "Set Pressure")
                                    {
                                        // With one name before set pressure, slot 0 may hold any
                                        // of the four fields appended before it, and focus moves
                                        // to that field's box.
                                        if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                        else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                        else if (aParameterNames[0] == "Vapor Flow Capacity") { txtReqPressFlow2.Focus(); }
                                        else if (aParameterNames[0] == "Liquid Flow Capacity") { txtReqPressFlow3.Focus(); }
                                    }
                                    else if (aParameterNames[2] == "Set Pressure")
                                    {
                                        // With two names before set pressure, slot 0 can't hold
                                        // liquid flow capacity, because that name is appended
                                        // directly before set pressure and would sit in slot 1;
                                        // only the three remaining names are tested.
                                        if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                        else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                        else if (aParameterNames[0] == "Vapor Flow Capacity") { txtReqPressFlow2.Focus(); }
                                    }
                                    else if (aParameterNames[3] == "Set Pressure")
                                    {
                                        if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                        else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                    }
                                    else if (aParameterNames[4] == "Set Pressure") { txtRelievTemp.Focus(); }
                                }

                                // The method-specific blocks are exclusive, so only the fields of
                                // the selected two-phase method are examined for focus.
                                if (cboFluidType.Text == "Two-Phase" && cboTwoPhaseType.Text == "Mass Flux from Direct Integration (C.2.1)")
                                {
                                    // Mass flux is appended after set pressure, so in C.2.1 it can
                                    // follow up to five names and is looked for in slots 0 to 5.
                                    // Example: with temperature and mass flux blank, mass flux is
                                    // in slot 1 and the slot-1 tests focus txtRelievTemp, the same
                                    // box chosen by the first block.
                                    if (aParameterNames[0] == "Mass Flux" ||
                                        aParameterNames[1] == "Mass Flux" ||
                                        aParameterNames[2] == "Mass Flux" ||
                                        aParameterNames[3] == "Mass Flux" ||
                                        aParameterNames[4] == "Mass Flux" ||
                                        aParameterNames[5] == "Mass Flux")
                                    {
                                        if (aParameterNames[0] == "Mass Flux") { txtMassFluxTwoPhase.Focus(); }
                                        else if (aParameterNames[1] == "Mass Flux")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Vapor Flow Capacity") { txtReqPressFlow2.Focus(); }
                                            else if (aParameterNames[0] == "Liquid Flow Capacity") { txtReqPressFlow3.Focus(); }
                                            else if (aParameterNames[0] == "Set Pressure") { txtSetPress.Focus(); }
                                        }
                                        else if (aParameterNames[2] == "Mass Flux")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Vapor Flow Capacity") { txtReqPressFlow2.Focus(); }
                                            else if (aParameterNames[0] == "Liquid Flow Capacity") { txtReqPressFlow3.Focus(); }
                                        }
                                        else if (aParameterNames[3] == "Mass Flux")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Vapor Flow Capacity") { txtReqPressFlow2.Focus(); }
                                        }
                                        else if (aParameterNames[4] == "Mass Flux")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                        }
                                        else if (aParameterNames[5] == "Mass Flux") { txtRelievTemp.Focus(); }
                                    }
                                }
                                else if (cboFluidType.Text == "Two-Phase" && cboTwoPhaseType.Text == "Flashing / Non-Flashing 2-Phase (C.2.2)")
                                {
                                    // The further along the 90% value sits, the fewer names are
                                    // tested for slot 0, since a name in slot 0 must come early
                                    // enough in the append order to leave room for every name
                                    // between it and the 90% value.
                                    if (aParameterNames[0] == "Combined Sp Vol @90% P1" ||
                                        aParameterNames[1] == "Combined Sp Vol @90% P1" ||
                                        aParameterNames[2] == "Combined Sp Vol @90% P1" ||
                                        aParameterNames[3] == "Combined Sp Vol @90% P1" ||
                                        aParameterNames[4] == "Combined Sp Vol @90% P1" ||
                                        aParameterNames[5] == "Combined Sp Vol @90% P1")
                                    {
                                        if (aParameterNames[0] == "Combined Sp Vol @90% P1") { txtCombinedSpvol90P1.Focus(); }
                                        else if (aParameterNames[1] == "Combined Sp Vol @90% P1")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Vapor Flow Capacity") { txtReqPressFlow2.Focus(); }
                                            else if (aParameterNames[0] == "Liquid Flow Capacity") { txtReqPressFlow3.Focus(); }
                                            else if (aParameterNames[0] == "Set Pressure") { txtSetPress.Focus(); }
                                        }
                                        else if (aParameterNames[2] == "Combined Sp Vol @90% P1")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Vapor Flow Capacity") { txtReqPressFlow2.Focus(); }
                                            else if (aParameterNames[0] == "Liquid Flow Capacity") { txtReqPressFlow3.Focus(); }
                                        }
                                        else if (aParameterNames[3] == "Combined Sp Vol @90% P1")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Vapor Flow Capacity") { txtReqPressFlow2.Focus(); }
                                        }
                                        else if (aParameterNames[4] == "Combined Sp Vol @90% P1")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                        }
                                        else if (aParameterNames[5] == "Combined Sp Vol @90% P1") { txtRelievTemp.Focus(); }
                                    }

                                    // The inlet specific volume is the seventh possible name, so
                                    // it is looked for in slots 0 to 6, with the same narrowing of
                                    // slot 0 candidates as the block above.
                                    if (aParameterNames[0] == "Combined Sp Vol @ PRV inlet" ||
                                        aParameterNames[1] == "Combined Sp Vol @ PRV inlet" ||
                                        aParameterNames[2] == "Combined Sp Vol @ PRV inlet" ||
                                        aParameterNames[3] == "Combined Sp Vol @ PRV inlet" ||
                                        aParameterNames[4] == "Combined Sp Vol @ PRV inlet" ||
                                        aParameterNames[5] == "Combined Sp Vol @ PRV inlet" ||
                                        aParameterNames[6] == "Combined Sp Vol @ PRV inlet")
                                    {
                                        if (aParameterNames[0] == "Combined Sp Vol @ PRV inlet") { txtCombinedSpvolInlet.Focus(); }
                                        else if (aParameterNames[1] == "Combined Sp Vol @ PRV inlet")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Vapor Flow Capacity") { txtReqPressFlow2.Focus(); }
                                            else if (aParameterNames[0] == "Liquid Flow Capacity") { txtReqPressFlow3.Focus(); }
                                            else if (aParameterNames[0] == "Set Pressure") { txtSetPress.Focus(); }
                                            else if (aParameterNames[0] == "Combined Sp Vol @90% P1") { txtCombinedSpvol90P1.Focus(); }
                                        }
                                        else if (aParameterNames[2] == "Combined Sp Vol @ PRV inlet")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Vapor Flow Capacity") { txtReqPressFlow2.Focus(); }
                                            else if (aParameterNames[0] == "Liquid Flow Capacity") { txtReqPressFlow3.Focus(); }
                                            else if (aParameterNames[0] == "Set Pressure") { txtSetPress.Focus(); }
                                        }
                                        else if (aParameterNames[3] == "Combined Sp Vol @ PRV inlet")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Vapor Flow Capacity") { txtReqPressFlow2.Focus(); }
                                            else if (aParameterNames[0] == "Liquid Flow Capacity") { txtReqPressFlow3.Focus(); }
                                        }
                                        else if (aParameterNames[4] == "Combined Sp Vol @ PRV inlet")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Vapor Flow Capacity") { txtReqPressFlow2.Focus(); }
                                        }
                                        else if (aParameterNames[5] == "Combined Sp Vol @ PRV inlet")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                        }
                                        else if (aParameterNames[6] == "Combined Sp Vol @ PRV inlet") { txtRelievTemp.Focus(); }
                                    }

                                    // Worked example with all eight C.2.2 names blank: specific
                                    // gravity is in slot 7 and this block focuses txtRelievTemp;
                                    // every earlier block has already done the same for its own
                                    // field, so the temperature box keeps focus.
                                    if (aParameterNames[0] == "Specific Gravity" ||
                                        aParameterNames[1] == "Specific Gravity" ||
                                        aParameterNames[2] == "Specific Gravity" ||
                                        aParameterNames[3] == "Specific Gravity" ||
                                        aParameterNames[4] == "Specific Gravity" ||
                                        aParameterNames[5] == "Specific Gravity" ||
                                        aParameterNames[6] == "Specific Gravity" ||
                                        aParameterNames[7] == "Specific Gravity")
                                    {
                                        if (aParameterNames[0] == "Specific Gravity") { txtSpecificGravity.Focus(); }
                                        else if (aParameterNames[1] == "Specific Gravity")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Vapor Flow Capacity") { txtReqPressFlow2.Focus(); }
                                            else if (aParameterNames[0] == "Liquid Flow Capacity") { txtReqPressFlow3.Focus(); }
                                            else if (aParameterNames[0] == "Set Pressure") { txtSetPress.Focus(); }
                                            else if (aParameterNames[0] == "Combined Sp Vol @90% P1") { txtCombinedSpvol90P1.Focus(); }
                                            else if (aParameterNames[0] == "Combined Sp Vol @ PRV inlet") { txtCombinedSpvolInlet.Focus(); }
                                        }
                                        else if (aParameterNames[2] == "Specific Gravity")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Vapor Flow Capacity") { txtReqPressFlow2.Focus(); }
                                            else if (aParameterNames[0] == "Liquid Flow Capacity") { txtReqPressFlow3.Focus(); }
                                            else if (aParameterNames[0] == "Set Pressure") { txtSetPress.Focus(); }
                                            else if (aParameterNames[0] == "Combined Sp Vol @90% P1") { txtCombinedSpvol90P1.Focus(); }
                                        }
                                        else if (aParameterNames[3] == "Specific Gravity")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Vapor Flow Capacity") { txtReqPressFlow2.Focus(); }
                                            else if (aParameterNames[0] == "Liquid Flow Capacity") { txtReqPressFlow3.Focus(); }
                                            else if (aParameterNames[0] == "Set Pressure") { txtSetPress.Focus(); }
                                        }
                                        else if (aParameterNames[4] == "Specific Gravity")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Vapor Flow Capacity") { txtReqPressFlow2.Focus(); }
                                            else if (aParameterNames[0] == "Liquid Flow Capacity") { txtReqPressFlow3.Focus(); }
                                        }
                                        else if (aParameterNames[5] == "Specific Gravity")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Vapor Flow Capacity") { txtReqPressFlow2.Focus(); }
                                        }
                                        else if (aParameterNames[6] == "Specific Gravity")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                        }
                                        else if (aParameterNames[7] == "Specific Gravity") { txtRelievTemp.Focus(); }
                                    }
                                }
                                else if (cboFluidType.Text == "Two-Phase" && cboTwoPhaseType.Text == "Sub-cooled / Saturated Liquid (C.2.3)")
                                {
                                    // For C.2.3 these tests look for specific gravity in slots 0
                                    // to 3 and, when it is not in slot 0, focus the box named in
                                    // slot 0.
                                    if (aParameterNames[0] == "Specific Gravity" ||
                                        aParameterNames[1] == "Specific Gravity" ||
                                        aParameterNames[2] == "Specific Gravity" ||
                                        aParameterNames[3] == "Specific Gravity")
                                    {
                                        if (aParameterNames[0] == "Specific Gravity") { txtSpecificGravity.Focus(); }
                                        else if (aParameterNames[1] == "Specific Gravity")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Set Pressure") { txtSetPress.Focus(); }
                                        }
                                        else if (aParameterNames[2] == "Specific Gravity")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                        }
                                        else if (aParameterNames[3] == "Specific Gravity") { txtRelievTemp.Focus(); }
                                    }

                                    // Example for C.2.3 with temperature and vapor pressure blank:
                                    // slot 0 holds the temperature and slot 1 vapor pressure, so
                                    // the slot-1 test focuses txtRelievTemp, as the first block
                                    // already did.
                                    if (aParameterNames[0] == "Vapor pressure" ||
                                        aParameterNames[1] == "Vapor pressure" ||
                                        aParameterNames[2] == "Vapor pressure" ||
                                        aParameterNames[3] == "Vapor pressure" ||
                                        aParameterNames[4] == "Vapor pressure")
                                    {
                                        if (aParameterNames[0] == "Vapor pressure") { txtVaporPressure.Focus(); }
                                        else if (aParameterNames[1] == "Vapor pressure")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Set Pressure") { txtSetPress.Focus(); }
                                            else if (aParameterNames[0] == "Specific Gravity") { txtSpecificGravity.Focus(); }
                                        }
                                        else if (aParameterNames[2] == "Vapor pressure")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Set Pressure") { txtSetPress.Focus(); }
                                        }
                                        else if (aParameterNames[3] == "Vapor pressure")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                        }
                                        else if (aParameterNames[4] == "Vapor pressure" && aParameterNames[3] == "Specific Gravity") { txtRelievTemp.Focus(); }
                                    }

                                    // Example for C.2.3 with set pressure and liquid density
                                    // blank: slot 0 holds set pressure and slot 1 the density, so
                                    // the slot-1 test focuses txtSetPress, the same box the set
                                    // pressure block chose.
                                    if (aParameterNames[0] == "Liquid density at inlet" ||
                                        aParameterNames[1] == "Liquid density at inlet" ||
                                        aParameterNames[2] == "Liquid density at inlet" ||
                                        aParameterNames[3] == "Liquid density at inlet" ||
                                        aParameterNames[4] == "Liquid density at inlet" ||
                                        aParameterNames[5] == "Liquid density at inlet")
                                    {
                                        if (aParameterNames[0] == "Liquid density at inlet") { txtLiquidDensityTwoPhaseSubCooled.Focus(); }
                                        else if (aParameterNames[1] == "Liquid density at inlet")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Set Pressure") { txtSetPress.Focus(); }
                                            else if (aParameterNames[0] == "Specific Gravity") { txtSpecificGravity.Focus(); }
                                            else if (aParameterNames[0] == "Vapor pressure") { txtVaporPressure.Focus(); }
                                        }
                                        else if (aParameterNames[2] == "Liquid density at inlet")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Set Pressure") { txtSetPress.Focus(); }
                                            else if (aParameterNames[0] == "Specific Gravity") { txtSpecificGravity.Focus(); }
                                        }
                                        else if (aParameterNames[3] == "Liquid density at inlet")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                            else if (aParameterNames[0] == "Set Pressure") { txtSetPress.Focus(); }
                                        }
                                        else if (aParameterNames[4] == "Liquid density at inlet")
                                        {
                                            if (aParameterNames[0] == "Relieving Temperature") { txtRelievTemp.Focus(); }
                                            else if (aParameterNames[0] == "Required Pressure Flow") { txtPreliminaryFlow.Focus(); }
                                        }
                                        else if (aParameterNames[5] == "Liquid density at inlet") { txtLiquidDensityTwoPhaseSubCooled.Focus(); }
                                    }
                                }
                            }
                            // Any combined message marks the entry invalid, whichever focus was
                            // chosen.
                            bIsValid = false;
                            break;
                        // Codes 2 to 13 come straight from the check that fired last, so each is
                        // reached only when that field is the single missing name.
                        case 2:
                            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter Set Pressure.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                             txtSetPress.Focus();
                            bIsValid = false;
                            break;
                        // Relieving temperature alone is missing; it is checked for every fluid
                        // type.
                        case 3:
                            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter Relieving Temperature.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            bIsValid = false;
                            txtRelievTemp.Focus();
                            break;
                        case 4:
                            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter Required Pressure Flow.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            bIsValid = false;
                            txtPreliminaryFlow.Focus();
                            break;
                        // Only the C.2.1 method assigns this code.
                        case 5:
                            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter Mass Flux ", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            bIsValid = false;
                            txtMassFluxTwoPhase.Focus();
                            break;
                        // Codes 6 and 7 are assigned only for the C.2.2 method.
                        case 6:
                            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter Combined Sp Vol @90% P1.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            bIsValid = false;
                            txtCombinedSpvol90P1.Focus();
                            break;
                        case 7:
                            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter Combined Sp Vol @ PRV inlet.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            bIsValid = false;
                            txtCombinedSpvolInlet.Focus();
                            break;
                        // Code 8 can come from Liquid or from the C.2.2 and C.2.3 methods.
                        case 8:
                            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter Specific Gravity.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            bIsValid = false;
                            txtSpecificGravity.Focus();
                            break;
                        // Codes 9 and 10 are assigned only for the C.2.3 method.
                        case 9:
                            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter Vapor pressure.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            bIsValid = false;
                            txtVaporPressure.Focus();
                            break;
                        case 10:
                            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter Liquid density at inlet.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            bIsValid = false;
                            txtLiquidDensityTwoPhaseSubCooled.Focus();
                            break;
                        // Codes 11 and 12 are assigned only for the C.2.1 and C.2.2 methods.
                        case 11:
                            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter Vapor Flow Capacity.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            bIsValid = false;
                            txtReqPressFlow2.Focus();
                            break;
                        case 12:
                            frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter Liquid Flow Capacity.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            bIsValid = false;
                            txtReqPressFlow3.Focus();
                            break;
                        // Code 13 is assigned only when the fluid type is Gas.
                        case 13:
                             frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter Compressibility.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            bIsValid = false;
                            txtCompress.Focus();
                            break;

                    }
                }
                // The pressure rules run whatever the missing-field stage decided. The test is not
                // trimmed: a set pressure of only spaces, already reported as missing, still
                // enters this block, and parsing it throws into the catch, which then shows an
                // error message as well.
                if (txtSetPress.Text != "")
                {
                    // Operating pressure may equal set pressure. Only a higher value is rejected.
                    if (txtOperatePress.Text != "" && Convert.ToDouble(txtOperatePress.Text) > Convert.ToDouble(txtSetPress.Text))
                    {
                        // Example: with set pressure 150, an operating pressure of 150 passes and
                        // 151 brings this message. Returning at once skips the back-pressure and
                        // fluid-name checks.
                        frmMsgBox.Show("Operating Pressure cannot be higer than Set pressure.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        bIsValid = false;
                        txtOperatePress.Focus();
                        return bIsValid;
                    }
                    // Set pressure must be strictly above total back pressure, so equal values are
                    // rejected. Blank back pressure has already become "0".
                    if (txtTotalBackPress.Text != "" && Convert.ToDouble(txtTotalBackPress.Text) >= Convert.ToDouble(txtSetPress.Text))
                    {
                        // Example: set pressure 100 with total back pressure 100 is rejected,
                        // while 99.5 passes; a back pressure that was blank is now "0" and passes
                        // for any positive set pressure.
                        frmMsgBox.Show("Set Pressure value is less than or equals Total Back Pressure.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        bIsValid = false;
                        txtSetPress.Focus();
                        // Returning here skips the fluid-name check, so at most one pressure
                        // message is shown per call.
                        return bIsValid;
                    }
                }                
                // Convert.ToInt32 returns 0 for a null SelectedValue, so having no selection never
                // triggers this check. The other-name box is compared without trimming, so spaces
                // count as a name.
                if (Convert.ToInt32(cboFluidName.SelectedValue) == 43 && txtFluidNameOther.Text == string.Empty)
                {
                    // This rule uses the error icon rather than the exclamation icon used above,
                    // and it is reached only when neither pressure check has returned.
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please Enter Other Fluid Name before Save.", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    bIsValid = false;
                    txtFluidNameOther.Focus();
                    return bIsValid;
                }
            }
            catch (Exception err)
            {
                // Parse errors from the pressure checks land here. The message is shown and
                // written to the error log, and the method does not rethrow.
                frmMsgBox.Show(err.Message+"ValidateEntry", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                // Logged under "SizingSelectionHSRV" with the method name, the same form label the
                // rupture-disk handler passes for its own errors.
                clsException.WriteErrorLog(err, "SizingSelectionHSRV", "ValidateEntry");
                // Forcing false here means a failure part-way through never reports the entry as
                // valid, even if every check that ran before it passed.
                bIsValid = false;
            }

            // True is returned only when no message of any kind was shown, because every path that
            // shows a message also sets the flag to false.
            return bIsValid;

        }
        #endregion
    }
}
