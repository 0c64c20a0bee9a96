/*
 * Runs the two-phase sizing calculation for up to five service conditions and shows the results in
 * the sizing grid. GetInitialDataForTwoPhaseCalculation clears earlier results. For each condition
 * with a flow rate entered, it loads the inputs into the shared sizing fields and passes them by
 * reference to the QuaroDor calculator. It then writes back the outlet pressure, tracks maxima
 * across conditions and fills strarrGridvalues. After the loop the aggregated values are saved as
 * attributes and the form status refreshed. bindSizingGridData then rebuilds the grid from
 * strarrGridvalues, so that array must be filled first.
 */
#region Using

using System;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1TrueDBGrid;
using System.Resources;
using System.Drawing.Printing;
using System.Timers;
using QuaroDor;
using static QuaroDor.Sizing_DataStructures;
using SmartSelect;
using SmartSelect.Classes;
using C1.Win.C1List;

#endregion Using

namespace SmartSelect
{
    public partial class frmSizingSelection : Form
    {

        #region Function Declaration

        //THIS FUNCTION IS START POINT OF TWO PHASE CAVITATION CALCULATION.


        private void GetInitialDataForTwoPhaseCalculation(object sender, EventArgs e)
        {
            // Any exception that escapes the calculation is swallowed by the outer catch, which
            // only resets IsDeltaPChanged, so the user sees no error.
            try
            {
                String strTime = DateTime.Now.ToString();

                // One calculator instance is created through the factory and reused for every
                // condition.
                QuaroDor.Sizing_TwoPhaseSizingCalculations ss = (new QuaroDor.clsGetObjectsClass()).TwoPhaseSizingCalculations_Instance();

                // Earlier results are cleared first so values from a previous run cannot leak into
                // this run's maxima or grid.
                ClearPreviousData();

                _sizingParameters.IsBackPressure = false;

                ClearDsValues();

                // The running maxima start at zero and are replaced only by strictly larger
                // values, so if no condition is filled the saved maxima stay 0 and IsCavitation
                // stays False.
                double MaxKc = 0.0;
                double MaxDeltaP = 0.0;
                double MaxDeltaPbyP1 = 0.0;
                double CurveId = 0.0;
                Boolean IsCav = false;

                // Without a flow rate unit nothing is calculated and only a message is shown.
                if (this.cboFlowRateUnit.SelectedValue.ToString() != string.Empty)
                {
                    // Condition numbers 1 to 5 pick the controls txtFlowrate1 to txtFlowrate5; the
                    // switch below ties 1 to Max, 2 to Norm, 3 to Min, 4 to Other and 5 to
                    // ShutOff.
                    for (Byte i = 1; i <= 5; i++)
                    {
                        if (this.pnlServiceCondition.Controls["txtFlowrate" + ((int)i).ToString()].Text != string.Empty)
                        {
                            //Set values in global parameter object
                            SetDataFromUserSelection(i);

                            // All four structures go by ref and the results are read back from
                            // _sizingParameters, so this call must follow SetDataFromUserSelection
                            // for the same condition.
                            ss.CalculateSizingParameters(ref this._sizingDataFromUserInput, ref this._sizingDataFromDatabase, ref this._sizingParameters, ref this._defaultData);

                            // A P2 of zero leaves the outlet pressure box as entered; otherwise it
                            // shows P2 to three decimals, e.g. 4.56789 becomes 4.568.
                            if (this._sizingParameters.P2 != 0)
                            {
                                this.pnlServiceCondition.Controls["txtOutletPressure" + ((int)i).ToString()].Text = Math.Round(this._sizingParameters.P2, 3).ToString();
                            }

                            // The test rounds Kc to two decimals but stores the unrounded value:
                            // with MaxKc 0.5, a Kc of 0.503 rounds to 0.5 and is skipped, while
                            // 0.506 rounds to 0.51 and is stored as 0.506.
                            if (Math.Round(this._sizingParameters.Kc, 2) > MaxKc)
                            {
                                MaxKc = this._sizingParameters.Kc;
                            }

                            // IsCav becomes true as soon as any condition cavitates and is not set
                            // back within the loop.
                            if (this._sizingParameters.IsCavitation == true)
                            {
                                IsCav = true;
                            }

                            if (this._sizingParameters.DeltaP > MaxDeltaP)
                            {
                                MaxDeltaP = this._sizingParameters.DeltaP;
                            }
                            // The test and the stored value both use the drop converted to psi a
                            // divided by P1 in psia, so the stored maximum is in the same unit
                            // as what the test compares against.
                            double dDeltaPbyP1 = (double)(objUnitconv.convertPressureFromBarA(this._sizingParameters.DeltaP_InStandardUnit, "psi a") / this._sizingParameters.P1_Inpsia);
                            if (dDeltaPbyP1 > MaxDeltaPbyP1)
                            {
                                MaxDeltaPbyP1 = dDeltaPbyP1;
                            }

                            // CalculatedCV is a form field rather than a local, and this method
                            // does not reset it before comparing.
                            if (this._sizingParameters.Cv > CalculatedCV)
                            {
                                CalculatedCV = this._sizingParameters.Cv;
                            }


                            // CurveId takes the value from the last filled condition, not a
                            // maximum.
                            CurveId = this._sizingDataFromDatabase.cvCurveID;

                            cboCalculationType.SelectedIndex = 0;

                            ValuesToSetInGrid_TwoPhase(i);

                            SetChokeDrop(i, this._sizingParameters.DeltaPMax);

                            // A failure while saving one condition is ignored so the remaining
                            // conditions are still calculated.
                            try
                            {
                                SaveValues(i);
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            // For an empty condition, the matching actual cavitation number is
                            // saved as "null", but only when the fluid type is PhLiquid or
                            // NonPhLiquid; for other fluids nothing is saved.
                            switch (i)
                            {
                                case 1:
                                    sColName = "";
                                    sColName = this.objAttributes.MaxActualCavitationNo;
                                    if ((System.Convert.ToInt16(this.cboFluidType.SelectedValue) == (int)(QuaroDor.Sizing_Enumeration.FluidCodes.PhLiquid) || System.Convert.ToInt16(this.cboFluidType.SelectedValue) == (int)(QuaroDor.Sizing_Enumeration.FluidCodes.NonPhLiquid)))
                                    {
                                        SaveCalculatedValues("null", sColName, 2);
                                    }
                                    break;
                                case 2:
                                    sColName = "";
                                    sColName = this.objAttributes.NormActualCavitationNo;
                                    if ((System.Convert.ToInt16(this.cboFluidType.SelectedValue) == (int)(QuaroDor.Sizing_Enumeration.FluidCodes.PhLiquid) || System.Convert.ToInt16(this.cboFluidType.SelectedValue) == (int)(QuaroDor.Sizing_Enumeration.FluidCodes.NonPhLiquid)))
                                    {
                                        SaveCalculatedValues("null", sColName, 2);
                                    }
                                    break;
                                case 3:
                                    sColName = "";
                                    sColName = this.objAttributes.MinActualCavitationNo;
                                    if ((System.Convert.ToInt16(this.cboFluidType.SelectedValue) == (int)(QuaroDor.Sizing_Enumeration.FluidCodes.PhLiquid) || System.Convert.ToInt16(this.cboFluidType.SelectedValue) == (int)(QuaroDor.Sizing_Enumeration.FluidCodes.NonPhLiquid)))
                                    {
                                        SaveCalculatedValues("null", sColName, 2);
                                    }
                                    break;
                                case 4:
                                    sColName = "";
                                    sColName = this.objAttributes.OtherActualCavitationNo;
                                    if ((System.Convert.ToInt16(this.cboFluidType.SelectedValue) == (int)(QuaroDor.Sizing_Enumeration.FluidCodes.PhLiquid) || System.Convert.ToInt16(this.cboFluidType.SelectedValue) == (int)(QuaroDor.Sizing_Enumeration.FluidCodes.NonPhLiquid)))
                                    {
                                        SaveCalculatedValues("null", sColName, 2);
                                    }
                                    break;
                                case 5:
                                    sColName = "";
                                    sColName = this.objAttributes.ShutOffActualCavitationNo;
                                    if ((System.Convert.ToInt16(this.cboFluidType.SelectedValue) == (int)(QuaroDor.Sizing_Enumeration.FluidCodes.PhLiquid) || System.Convert.ToInt16(this.cboFluidType.SelectedValue) == (int)(QuaroDor.Sizing_Enumeration.FluidCodes.NonPhLiquid)))
                                    {
                                        SaveCalculatedValues("null", sColName, 2);
                                    }
                                    break;
                            }
                        }
                    }

                    cboCalculationType.SelectedIndex = 0;
                    iCounter = 0;
                    try
                    {
                        // The stored text "NULL", in any case, is read as "0" so that a first run
                        // still compares against a number.
                        string strMaxDeltaP = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection, "int", this.objAttributes.MaxDeltaP);
                        if (strMaxDeltaP.ToUpper() == "NULL")
                        {
                            strMaxDeltaP = "0";
                        }
                        string strMaxDeltaPbyP1 = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection, "int", this.objAttributes.MaxDeltapByP1);
                        if (strMaxDeltaPbyP1.ToUpper() == "NULL")
                        {
                            strMaxDeltaPbyP1 = "0";
                        }
                        // The comparison is on text: each new maximum is formatted with ToString
                        // and compared with the stored string. Any difference sets
                        // IsDeltaPChanged, which stays set through SetFormStatus.
                        if (MaxDeltaP.ToString() != strMaxDeltaP || MaxDeltaPbyP1.ToString() != strMaxDeltaPbyP1)
                        {
                            IsDeltaPChanged = true;
                        }

                        // The five aggregated values are saved with mode 0; IsCav is stored as the
                        // text True or False.
                        SaveCalculatedValues(MaxKc.ToString(), this.objAttributes.MaxKc, 0);
                        SaveCalculatedValues(IsCav.ToString(), this.objAttributes.IsCavitation, 0);
                        SaveCalculatedValues(MaxDeltaP.ToString(), this.objAttributes.MaxDeltaP, 0);
                        SaveCalculatedValues(MaxDeltaPbyP1.ToString(), this.objAttributes.MaxDeltapByP1, 0);
                        SaveCalculatedValues(CurveId.ToString(), this.objAttributes.CvCurveID, 0);

                    }
                    catch { }

                    // The row number comes from the first entry of G_sLineItemFormStatus and is
                    // passed to SetFormStatus below.
                    int rowno = System.Convert.ToInt16(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[0].ToString());

                    try
                    {
                        // The temperature Leave handler is run with this method's sender and
                        // arguments, and any error it throws is ignored.
                        this.txtMaxTemperature_Leave(sender, e);
                    }
                    catch { }

                    SetFormStatus(rowno);

                    // The flag is cleared only after SetFormStatus, so it applies to this pass
                    // alone.
                    IsDeltaPChanged = false;

                    bindSizingGridData();

                }
                else
                {
                    MessageBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resSelFlowRate, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                }
            }
            catch
            {
                IsDeltaPChanged = false;
            }
        }
        

        #endregion Function Declaration
        /// <summary>
        /// Rebuilds grdSizing from strarrGridvalues, whose first index is the condition (grid
        /// column) and whose second is the value row. It shows rows 0 to 5 and row 9, seven rows in
        /// all; indices 6 to 8 are not displayed.
        /// </summary>
        public void bindSizingGridData()
        {
            grdSizing.Columns.Clear();

            string sColumns = "";
            string sColWidth = "";
            string sColHeight = "";
                // These comma-separated names and sizes are handed to setXArrayTdb at the end.
                sColumns = "Max,Norm,Min,Cond4,Cond5";
                sColWidth = "7,7,7,7,6";
                sColHeight = "10,10,10,10";
                
            // Columns are added without a type, so every cell is held as a string.
            DataTable Dt = new DataTable();
            Dt.Columns.Add("Max");
            Dt.Columns.Add("Norm");
            Dt.Columns.Add("Min");
            Dt.Columns.Add("Cond4");
            Dt.Columns.Add("Cond5");


            // Each row reads one second index across all five conditions, placing
            // strarrGridvalues[c, r] in column c.
            Dt.Rows.Add(strarrGridvalues[0, 0],strarrGridvalues[1, 0],strarrGridvalues[2, 0],strarrGridvalues[3, 0],strarrGridvalues[4, 0]);
            Dt.Rows.Add(strarrGridvalues[0, 1],strarrGridvalues[1, 1],strarrGridvalues[2, 1],strarrGridvalues[3, 1],strarrGridvalues[4, 1]);
            Dt.Rows.Add(strarrGridvalues[0, 2],strarrGridvalues[1, 2], strarrGridvalues[2, 2], strarrGridvalues[3, 2],strarrGridvalues[4, 2]);
            Dt.Rows.Add(strarrGridvalues[0, 3], strarrGridvalues[1, 3], strarrGridvalues[2, 3], strarrGridvalues[3, 3], strarrGridvalues[4, 3]);
            Dt.Rows.Add(strarrGridvalues[0, 4], strarrGridvalues[1, 4], strarrGridvalues[2, 4], strarrGridvalues[3, 4], strarrGridvalues[4, 4]);
            Dt.Rows.Add(strarrGridvalues[0, 5], strarrGridvalues[1, 5], strarrGridvalues[2, 5], strarrGridvalues[3, 5], strarrGridvalues[4, 5]);
            Dt.Rows.Add(strarrGridvalues[0, 9], strarrGridvalues[1, 9], strarrGridvalues[2, 9], strarrGridvalues[3, 9], strarrGridvalues[4, 9]);
            
            // Assigning DataSource regenerates the display columns, so the per-column settings
            // below must come after it.
            this.grdSizing.DataSource = Dt;


            //For specific grid setting

            this.grdSizing.Splits[0].DisplayColumns[0].AllowSizing = false;
            // Users cannot resize any of the five columns.
            this.grdSizing.Splits[0].DisplayColumns[1].AllowSizing = false;
            this.grdSizing.Splits[0].DisplayColumns[2].AllowSizing = false;
            this.grdSizing.Splits[0].DisplayColumns[3].AllowSizing = false;
            this.grdSizing.Splits[0].DisplayColumns[4].AllowSizing = false;

            // FetchStyle makes the grid raise FetchCellStyle for each cell in these columns, so a
            // handler can style cells one by one.
            this.grdSizing.Splits[0].DisplayColumns[0].FetchStyle = true;
            this.grdSizing.Splits[0].DisplayColumns[1].FetchStyle = true;
            this.grdSizing.Splits[0].DisplayColumns[2].FetchStyle = true;
            this.grdSizing.Splits[0].DisplayColumns[3].FetchStyle = true;
            this.grdSizing.Splits[0].DisplayColumns[4].FetchStyle = true;



            // The layout strings are applied after binding so they act on the newly generated
            // columns.
            this.objTDB.setXArrayTdb(grdSizing, sColumns, sColWidth, sColHeight);

            // Row height is set last so that it overrides anything setXArrayTdb applied.
            this.grdSizing.RowHeight = 18;
        }
    }
}
