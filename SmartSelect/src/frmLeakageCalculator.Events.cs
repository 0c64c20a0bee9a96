/*
 * Compares the yearly leakage cost of a proposed valve with that of an existing valve and keeps
 * the result per line item. The form is filled either from the sizing page (setControlsValues) or
 * from a saved row (popLeakageCal), with IsDataloading raised so that change handlers do not wipe
 * what is being loaded. After that, any edit goes through InputChanged, which clears the results
 * and asks for a new Calculate. btnCalculate_Click turns hourly leakage into yearly flow, prices
 * it and writes the saving. SaveLeakageCalculator stores it and sets the global bIsLeakageSave
 * flag, which Save & Close and Print both check before acting. FillCombos binds its lists once per
 * form instance, so every entry point calls it first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1List;
using Microsoft.Reporting.WinForms;
using SmartSelect.Classes;

namespace SmartSelect
{
    /// <summary>
    /// Leakage saving calculator: the proposed valve comes from the sizing page
    /// (setControlsValues), the existing valve is the same valve with its own leakage class (or,
    /// for other brands, typed in). Calculate gives the yearly leakage of each, its cost at the
    /// plant's cost per lb and the saving; Save / Save &amp; Close keep them in LeakageCalculator.
    /// </summary>
    public partial class frmLeakageCalculator : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region Variables

        /// <summary>
        /// While true, change handlers leave results alone; the entry points save the previous
        /// value and restore it in finally, so a nested call does not end an outer load early.
        /// </summary>
        private bool IsDataloading = false;
        // Set when the form closes through its own buttons, so FormClosing does not ask again.
        private bool Isclose = false;
        /// <summary>
        /// Answer to the close-without-saving question. btnReject_Click resets it to Yes on each
        /// call, so only a No answer holds the close back.
        /// </summary>
        private DialogResult mBoxResult = DialogResult.Yes;
        /// <summary>
        /// Cv of the existing valve from the last Calculate, after any Kv-to-Cv conversion.
        /// </summary>
        private double dCompCv = 0;
        /// <summary>
        /// Set on the first FillCombos call, so the lookup queries run once per form instance.
        /// </summary>
        private bool bCombosFilled = false;
        /// <summary>
        /// Model id taken from the sizing page's series combo and used for the seat ring diameter
        /// lookup; it is 0 when the value does not parse.
        /// </summary>
        private int iProposedValveModelID;
        private QuaroDor.clsUnitsConversion objUnitconv = new QuaroDor.clsUnitsConversion();
        private QuaroDor.clsUnitsConversion objUnitConversion = new QuaroDor.clsUnitsConversion();
        private QuaroDor.Sizing_DataStructures.sizingParameters _sizingParameters;
        private QuaroDor.Sizing_DataStructures.sizingDataFromUserInput _sizingDataFromUserInput;
        private QuaroDor.Sizing_DataStructures.sizingDataFromDatabase _sizingDataFromDatabase;
        private QuaroDor.Sizing_DataStructures.defaultData _defaultData;
        /// <summary>
        /// Leakage class id whose leakage flow is typed in rather than calculated; Calculate takes
        /// that typed flow as already yearly.
        /// </summary>
        private const int iUserDefinedLeakageClass = 111;
        /// <summary>
        /// 365 days × 24 hours; this turns an hourly leakage flow into a yearly one.
        /// </summary>
        private const double dHoursPerYear = 8760;

        #endregion

        #region Called by the sizing page

        /// <summary>
        /// Takes the proposed valve from the sizing page's combos and shut-off pressure; the
        /// existing valve starts as the same valve.
        /// </summary>
        public void setControlsValues(C1Combo valveSize, C1Combo rating, C1Combo shutOff, C1Combo valveType, C1Combo application, C1Combo ratedCv, C1Combo ratingStd, string sShutOffPress, string sInletPress, C1Combo valveSeries)
        {
            // Keeps the caller's loading state so it can be restored in finally rather than forced
            // to false.
            bool bLoading = IsDataloading;
            IsDataloading = true;
            try
            {
                // The existing-valve combos are bound to full lists here and then replaced by
                // one-row copies in CopyProposedToExisting; the fuel type, leakage class and Cv/Kv
                // lists keep their full lists.
                FillCombos();
                // Each proposed-valve combo becomes a locked one-row copy of the sizing page's
                // choice, keeping both its text and its value.
                ShowSingleValue(cboValveSize, valveSize);
                ShowSingleValue(cboPressureRating, rating);
                ShowSingleValue(cboLeakageClass, shutOff);
                ShowSingleValue(cboValveType, valveType);
                ShowSingleValue(cboValveApplication, application);
                ShowSingleValue(cboCv, ratedCv);
                ShowSingleValue(cboRatingStandard, ratingStd);
                ShowSingleValue(cboValveModel, valveSeries);
                // ToInt yields 0 when no series is selected or its value is not an integer.
                iProposedValveModelID = ToInt(valveSeries.SelectedValue);
                // The rated Cv list shows more than the number (e.g. "66 (60%-L)"): the page gives the Cv.
                txtCv.Text = clsObjectClass.objfrmSizingSelection.GetRatedCv().ToString();
                // Both valves start with the same pressure drop, the sizing page's shut-off
                // pressure.
                txtPressureDrop.Text = sShutOffPress;
                txtCompPressureDrop.Text = sShutOffPress;

                // A UOM of "english" in any letter case labels the existing valve size in inches;
                // any other value labels it in mm.
                string sUOM = Convert.ToString(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "UOM"));
                lblCompValveSizeUOM.Text = sUOM.ToLower() == "english" ? "in" : "mm";
                try
                {
                    // The current selection's table from the line item dataset supplies the seat
                    // ring diameter lookup.
                    DataTable dtSelection = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection];
                    txtSeatDiameter.Text = SeatRingDiameter(iProposedValveModelID, ToInt(valveSize.SelectedValue), ToInt(ratedCv.SelectedValue), dtSelection, true).ToString();
                }
                catch (Exception)
                {
                    // No seat ring diameter on record for this valve: it is typed in.
                    txtSeatDiameter.Text = "";
                    txtSeatDiameter.ReadOnly = false;
                }
                // Runs after the seat diameter is set, so the existing valve also receives the
                // proposed seat diameter.
                CopyProposedToExisting();
            }
            catch (Exception ex)
            {
                // The error is shown, and the finally block still restores the loading flag.
                frmMsgBox.Show("frmLeakageCalculator - setControlsValues() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                IsDataloading = bLoading;
            }
        }

        /// <summary>
        /// Loads the line item's saved calculation back into the form.
        /// </summary>
        public void popLeakageCal()
        {
            bool bLoading = IsDataloading;
            IsDataloading = true;
            try
            {
                FillCombos();
                // The saved calculation is keyed by the current line index id.
                DataTable dtLeakage = clsObjectClass.objCommon.FillDataTable("SELECT * FROM LeakageCalculator WHERE LineIndexId = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                // With no saved row, the form keeps what the sizing page put there.
                if (dtLeakage.Rows.Count == 0)
                {
                    return;
                }
                // Only the first row is read.
                DataRow dr = dtLeakage.Rows[0];
                // A blank flag counts as the same valve; for example, DBNull gives "" through
                // Convert.ToString and so checks rdbSameValve.
                rdbSameValve.Checked = Convert.ToString(dr["IsComparisionValveSame"]) == "" || Convert.ToBoolean(dr["IsComparisionValveSame"]);
                rdbExistingValve.Checked = !rdbSameValve.Checked;
                SetComboValue(cboPlantFluidType, dr["PlantFuelType"]);
                // Typed existing-valve fields are restored only for another brand; the same valve
                // keeps the values already copied from the proposed one.
                if (!rdbSameValve.Checked)
                {
                    SetComboValue(cboCompValveSize, dr["ExistingValveSize"]);
                    SetComboValue(cboCompRatingStandard, dr["ExistingRatingStd"]);
                    SetComboValue(cboCompPressureRating, dr["ExistingPressureRating"]);
                    SetComboValue(cboCompValveType, dr["ExistingValveType"]);
                    txtCompCv.Text = Convert.ToString(dr["ExistingCv"]);
                    if (Convert.ToString(dr["ExistingFlowCvType"]).Trim() != "")
                        cboFlowCvType.Text = Convert.ToString(dr["ExistingFlowCvType"]).Trim();
                    txtCompSeatDiameter.Text = Convert.ToString(dr["ExistingSeatRingDiameter"]);
                    txtCompValveModel.Text = Convert.ToString(dr["ExistingValvemodel"]);
                }
                // The leakage class is restored in both modes, because it is the one input that
                // differs for the same valve.
                SetComboValue(cboCompLeakageClass, dr["ExistingLeakageClass"]);
                // Called after the class is set so the flow box's read-only state matches it;
                // because IsDataloading is true here, no "(Enter Value)" prompt is written.
                SetLeakageFlowEntry();
                txtCompLeakageFlowRate.Text = Convert.ToString(dr["ExistingLeakageFlowRate"]);
                txtCompAnnualLeakageCost.Text = Convert.ToString(dr["ExistingInletPressure"]);
                // A blank flag counts as an automatic cost, and the cost box is then read-only.
                bool bAuto = Convert.ToString(dr["IsCostofPlantAuto"]) == "" || Convert.ToBoolean(dr["IsCostofPlantAuto"]);
                rdbAutoAnnualCost.Checked = bAuto;
                rdbCustomAnnualCost.Checked = !bAuto;
                txtCompAnnualCost.ReadOnly = bAuto;
                txtCompAnnualCost.Text = Convert.ToString(dr["ExistingAnnualCostofPlant"]);
                txtAnnualCost.Text = Convert.ToString(dr["PraposedAnnualCostofPlant"]);
                // A stored seat diameter replaces the one from the sizing page only when it is not
                // blank.
                if (Convert.ToString(dr["PraposedSeatRingDiameter"]) != "")
                    txtSeatDiameter.Text = Convert.ToString(dr["PraposedSeatRingDiameter"]);
                // A stored value of zero shows as "ZERO", the same way Calculate shows it.
                txtLeakageFlowRate.Text = ZeroText(Convert.ToString(dr["PraposedLeakageFlowRate"]));
                txtAnnualLeakageCost.Text = ZeroText(Convert.ToString(dr["PraposedInletPressure"]));
                txtAnnualSaving.Text = Convert.ToString(dr["AnnualSavings"]);
                // Print is offered only when a saving was stored.
                btnPrint.Visible = txtAnnualSaving.Text != "";
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmLeakageCalculator - popLeakageCal() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                IsDataloading = bLoading;
            }
        }

        #endregion

        #region Form events

        private void LeakageCalculator_Load(object sender, EventArgs e)
        {
            bool bLoading = IsDataloading;
            IsDataloading = true;
            try
            {
                // The style is applied before the lists are bound; Isclose is cleared so a
                // reopened form asks again on close.
                SetFormStyle();
                FillCombos();
                Isclose = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmLeakageCalculator - LeakageCalculator_Load() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                IsDataloading = bLoading;
            }
        }

        /// <summary>
        /// Left empty on purpose; there is no state to reload when the form is activated.
        /// </summary>
        private void frmLeakageCalculator_Activated(object sender, EventArgs e)
        {
            // The calculator is modal and its values come from the sizing page before it is
            // shown, so there is nothing to refresh when it comes to the front.
        }

        #endregion

        #region Buttons

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            // Calculate does nothing until validation passes.
            if (!ValidateBeforeCalc())
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            // Raised so that writing the result boxes below does not fire InputChanged and clear
            // them again.
            IsDataloading = true;
            try
            {
                // Proposed valve.
                double dRatedCv = ToDouble(txtCv.Text);
                double dSeat = ToDouble(txtSeatDiameter.Text);
                double dPressureDrop = ToDouble(txtPressureDrop.Text);
                // Hourly leakage × 8760; for example, 0.01 per hour gives 87.6 per year.
                double dFlowProposed = CalculateLeakageFlowRate(ToInt(cboLeakageClass.SelectedValue), dSeat, dRatedCv, dPressureDrop, false) * dHoursPerYear;

                // Existing valve: the same valve, or the one typed in (a Kv is turned into Cv).
                if (rdbSameValve.Checked)
                {
                    // The same valve uses the proposed rated Cv.
                    dCompCv = dRatedCv;
                }
                else
                {
                    dCompCv = ToDouble(txtCompCv.Text);
                    if (cboFlowCvType.Text == "Kv")
                        dCompCv = dCompCv * 1.15622;
                }
                int iCompClass = ToInt(cboCompLeakageClass.SelectedValue);
                // The last argument marks this as the existing valve, as against false for the
                // proposed one.
                double dFlowExisting = CalculateLeakageFlowRate(iCompClass, ToDouble(txtCompSeatDiameter.Text), dCompCv, ToDouble(txtCompPressureDrop.Text), true);
                // Only calculated classes are scaled to a year.
                if (iCompClass != iUserDefinedLeakageClass)
                {
                    // A user-defined leakage is typed in per year already.
                    dFlowExisting = dFlowExisting * dHoursPerYear;
                }
                // Flows are rounded before pricing so the costs match the flows shown.
                dFlowProposed = FlowRounding(dFlowProposed);
                dFlowExisting = FlowRounding(dFlowExisting);

                // Cost of the fluid per lb (kg): from the plant fuel type, or typed in.
                double dCost = rdbAutoAnnualCost.Checked ? CalculateAnnualCost() : ToDouble(txtCompAnnualCost.Text);
                // The same cost per unit is written for both valves, so the saving depends only on
                // the flows.
                txtCompAnnualCost.Text = dCost.ToString();
                txtAnnualCost.Text = dCost.ToString();

                // For example, 87.6 per year at 0.5 per unit gives 43.80.
                double dCostProposed = Math.Round(dFlowProposed * dCost, 2);
                double dCostExisting = Math.Round(dFlowExisting * dCost, 2);
                txtLeakageFlowRate.Text = ZeroText(dFlowProposed.ToString());
                // A user-defined flow is left as typed rather than overwritten with its rounded
                // value.
                if (iCompClass != iUserDefinedLeakageClass)
                    txtCompLeakageFlowRate.Text = dFlowExisting.ToString();
                txtAnnualLeakageCost.Text = ZeroText(dCostProposed.ToString());
                txtCompAnnualLeakageCost.Text = dCostExisting.ToString();
                // Existing minus proposed; the result is negative when the existing valve leaks
                // less.
                txtAnnualSaving.Text = Math.Round(dCostExisting - dCostProposed, 2).ToString();

                // The Calculate button is set back to its normal text and style once results are
                // current.
                btnCalculate.Text = "Calculate";
                btnCalculate.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.inpvs;
                btnCalculate.UseVisualStyleBackColor = true;
                btnAccept.Visible = true;
                btnPrint.Visible = true;
                // New results are not kept until saved.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsLeakageSave = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmLeakageCalculator - btnCalculate_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // The flag is set to false here rather than restored to an earlier value.
                IsDataloading = false;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Save: keeps the calculation and leaves the calculator open.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            // An empty saving means Calculate has not run since the last input change.
            if (txtAnnualSaving.Text == "")
            {
                frmMsgBox.Show("Please Calculate.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                return;
            }
            // Saving hides the Save button, but the form stays open.
            SaveLeakageCalculator();
        }

        /// <summary>
        /// Save &amp; Close. Without a calculation the user is asked whether to close anyway
        /// (FormClosing runs this too when the window is closed another way).
        /// </summary>
        private void btnReject_Click(object sender, EventArgs e)
        {
            // Reset on each call so an earlier No does not block this close.
            mBoxResult = DialogResult.Yes;
            if (txtAnnualSaving.Text == "")
            {
                // The question is asked only when there is no calculation to keep.
                mBoxResult = frmMsgBox.Show("The leakage saving is not calculated. Close without saving?", frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question);
                if (mBoxResult == DialogResult.Yes)
                {
                    // Nothing to keep, so closing is not held back.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsLeakageSave = true;
                }
            }
            else if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsLeakageSave)
            {
                SaveLeakageCalculator();
            }
            // A null sender skips Close, so a caller that is already closing the form does not
            // close it a second time; Close also waits for a Yes answer and a completed save.
            if (sender != null && mBoxResult == DialogResult.Yes && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsLeakageSave)
            {
                Isclose = true;
                this.Close();
            }
        }

        /// <summary>
        /// Prints the leakage saving sheet of the saved calculation (saved first), as the spec
        /// sheet does, to a PDF that is then opened.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (txtAnnualSaving.Text == "")
            {
                frmMsgBox.Show("Please Calculate.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                return;
            }
            // An unsaved calculation is saved first, because the report reads the saved row; if
            // the save fails, nothing is printed.
            if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsLeakageSave && !SaveLeakageCalculator())
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The spec sheet form is created only when needed, because it builds the report
                // table.
                if (clsObjectClass.objfrmSpecSheet == null)
                    clsObjectClass.frmSpecSheet_Instance();
                DataTable dtLeakageSaving = new DataTable();
                clsObjectClass.objfrmSpecSheet.CreateLeakageSavingDataTable(ref dtLeakageSaving);
                CultureInfo myCultureInfo = MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo;
                string sCultureSymbol = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol;
                // The table is filled for the current line index id using the app's culture and
                // its currency symbol.
                clsObjectClass.objfrmSpecSheet.UpdateLeakageSavingDataTable(ref dtLeakageSaving, MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId, ref myCultureInfo, ref sCultureSymbol);

                // The report definition is loaded from the Reports folder under the database path.
                rptLeakageCalculator.LocalReport.ReportPath = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\Reports\LeakageSavingCalculator.rdlc";
                rptLeakageCalculator.LocalReport.DataSources.Clear();
                // In a local report, this data source name must match the dataset name defined in
                // the .rdlc file.
                rptLeakageCalculator.LocalReport.DataSources.Add(new ReportDataSource("LeakageSavingCalculator_dtLeakageSaving", dtLeakageSaving));
                string sMimeType, sEncoding, sExtension;
                string[] arrStreams;
                Warning[] arrWarnings;
                // The report is rendered to PDF bytes in memory.
                byte[] arrBytes = rptLeakageCalculator.LocalReport.Render("PDF", null, out sMimeType, out sEncoding, out sExtension, out arrStreams, out arrWarnings);
                // There is one file per line item in the temp folder, and each print overwrites
                // it.
                string sFilePath = Path.Combine(Path.GetTempPath(), "LeakageSavingCalculator_" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() + ".pdf");
                File.WriteAllBytes(sFilePath, arrBytes);
                clsObjectClass.objCommon.OpenDocument(sFilePath);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmLeakageCalculator - btnPrint_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Input events

        /// <summary>
        /// The same valve (this brand) copies the proposed valve and only its leakage class is
        /// chosen; another brand's valve is typed in.
        /// </summary>
        private void rdbSameValve_CheckedChanged(object sender, EventArgs e)
        {
            // True when the existing valve is another brand's and its details are typed in.
            bool bOther = !rdbSameValve.Checked;
            EnableDisableControls(bOther);
            // These stay enabled in both modes, whatever EnableDisableControls set.
            cboCompLeakageClass.Enabled = true;
            txtCompPressureDrop.Enabled = true;
            txtCompAnnualCost.Enabled = true;
            txtCompAnnualLeakageCost.Enabled = true;
            // Another brand's Cv is typed into the text box; the same valve shows it in the locked
            // combo.
            txtCompCv.Visible = bOther;
            cboCompCV.Visible = !bOther;
            cboFlowCvType.Enabled = bOther;
            // While loading, the mode only switches controls and leaves both values and results
            // untouched.
            if (!IsDataloading)
            {
                if (rdbSameValve.Checked)
                {
                    CopyProposedToExisting();
                }
                else
                {
                    // The flag is raised around the clears so their own TextChanged handlers stay
                    // quiet; the results are cleared once below.
                    IsDataloading = true;
                    txtCompValveModel.Text = "";
                    txtCompCv.Text = "";
                    txtCompSeatDiameter.Text = "";
                    IsDataloading = false;
                }
                clearText();
                SetRecalc();
            }
        }

        /// <summary>
        /// Auto takes the cost per lb from the plant fuel type at Calculate; Custom is typed in.
        /// </summary>
        private void rdbAutoAnnualCost_CheckedChanged(object sender, EventArgs e)
        {
            // Auto makes the cost box read-only; Custom lets the cost be typed in.
            txtCompAnnualCost.ReadOnly = rdbAutoAnnualCost.Checked;
            if (!IsDataloading)
            {
                IsDataloading = true;
                // Auto empties the box until Calculate fills it; Custom shows a prompt in place of
                // a value.
                txtCompAnnualCost.Text = rdbAutoAnnualCost.Checked ? "" : "(Enter Value)";
                IsDataloading = false;
                clearText();
                SetRecalc();
            }
        }

        /// <summary>
        /// A user-defined leakage class takes its leakage flow typed in.
        /// </summary>
        private void cboCompLeakageClass_TextChanged(object sender, EventArgs e)
        {
            // Read-only state is updated before the results are cleared.
            SetLeakageFlowEntry();
            InputChanged();
        }

        /// <summary>
        /// Each of these inputs feeds Calculate, so a change to any of them invalidates the shown
        /// results.
        /// </summary>
        private void cboPlantFluidType_TextChanged(object sender, EventArgs e) { InputChanged(); }
        private void cboCompValveType_TextChanged(object sender, EventArgs e) { InputChanged(); }
        private void cboCompPressureRating_TextChanged(object sender, EventArgs e) { InputChanged(); }
        private void cboCompValveSize_TextChanged(object sender, EventArgs e) { InputChanged(); }
        private void cboCompLineItem_TextChanged(object sender, EventArgs e) { InputChanged(); }
        private void cboLineitem_TextChanged(object sender, EventArgs e) { InputChanged(); }
        private void txtCompLeakageFlowRate_TextChanged(object sender, EventArgs e) { InputChanged(); }
        private void txtCompSeatDiameter_TextChanged(object sender, EventArgs e) { InputChanged(); }
        private void txtCompCv_TextChanged(object sender, EventArgs e) { InputChanged(); }

        /// <summary>
        /// These boxes accept only keys that keep the text a valid decimal.
        /// </summary>
        private void txtCompLeakageFlowRate_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtCompLeakageFlowRate, e); }
        private void txtCompSeatDiameter_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtCompSeatDiameter, e); }
        private void txtCompCv_KeyPress(object sender, KeyPressEventArgs e) { DecimalKeyPress(txtCompCv, e); }

        #endregion

        #region Helpers

        /// <summary>
        /// A changed input clears the results and asks for a new calculation, as
        /// txtCompAnnualCost_TextChanged does.
        /// </summary>
        private void InputChanged()
        {
            // Loading writes do not count as edits.
            if (!IsDataloading)
            {
                clearText();
                SetRecalc();
            }
            // Mandatory-field tooltips are removed even while loading.
            supMandatoryTltp.RemoveAll();
        }

        private void DecimalKeyPress(TextBox txt, KeyPressEventArgs e)
        {
            // The text as it would be after the key: typing replaces the selection; for example,
            // "12.5" with "5" selected and "7" typed gives "12.7".
            string sVal;
            if (txt.SelectionLength > 0)
                sVal = txt.Text.Remove(txt.SelectionStart, txt.SelectionLength).Insert(txt.SelectionStart, e.KeyChar.ToString());
            else
                sVal = txt.Text.Insert(txt.SelectionStart, e.KeyChar.ToString());
            // A true result from validateDecimal marks the key handled, and it is dropped.
            e.Handled = clsObjectClass.objCommon.validateDecimal(sVal, txt.Text, txt.SelectionStart, 8, 5, e.KeyChar, false);
        }

        private void SetLeakageFlowEntry()
        {
            // Entry is open only for the user-defined class, and the box is read-only for every
            // calculated one.
            bool bUserDefined = ToInt(cboCompLeakageClass.SelectedValue) == iUserDefinedLeakageClass;
            txtCompLeakageFlowRate.ReadOnly = !bUserDefined;
            // The prompt is written only into an empty box and never during loading, so saved or
            // typed flows are kept.
            if (bUserDefined && !IsDataloading && txtCompLeakageFlowRate.Text == "")
            {
                IsDataloading = true;
                txtCompLeakageFlowRate.Text = "(Enter Value)";
                IsDataloading = false;
            }
        }

        /// <summary>
        /// Keeps the calculation: a new row for the line item, or the saved one rewritten.
        /// </summary>
        private bool SaveLeakageCalculator()
        {
            // The flag is set before the write and read again after it, so the return value
            // reflects the flag after the insert or update.
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsLeakageSave = true;
            // The update leaves the proposed valve as inserted, so the first calculation saved
            // for the item replaces the status row its save keeps with a full row.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsLeakageCalculated)
                UpdateLeakageCalculator();
            else
            {
                // Any row already stored for the item is removed before the insert, so the item
                // keeps one row.
                clsParameterQuery.Execute("DELETE FROM LeakageCalculator WHERE LineIndexId = ?", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString, MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
                InsertLeakageCalculator();
            }
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsLeakageSave)
            {
                // Later saves for this item take the update path.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsLeakageCalculated = true;
                // Save is hidden until a new Calculate shows it again.
                btnAccept.Visible = false;
            }
            return MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsLeakageSave;
        }

        /// <summary>
        /// The existing valve as the proposed one (same brand): only the leakage class differs.
        /// </summary>
        private void CopyProposedToExisting()
        {
            // Loading is raised so the copies below do not fire InputChanged.
            bool bLoading = IsDataloading;
            IsDataloading = true;
            ShowSingleValue(cboCompValveSize, cboValveSize);
            ShowSingleValue(cboCompPressureRating, cboPressureRating);
            ShowSingleValue(cboCompValveType, cboValveType);
            ShowSingleValue(cboCompRatingStandard, cboRatingStandard);
            // This locked Cv combo is the one shown in same-valve mode.
            ShowSingleValue(cboCompCV, cboCv);
            ShowSingleValue(cboCompValveApplication, cboValveApplication);
            txtCompValveModel.Text = cboValveModel.Text;
            txtCompCv.Text = txtCv.Text;
            txtCompSeatDiameter.Text = txtSeatDiameter.Text;
            txtCompPressureDrop.Text = txtPressureDrop.Text;
            IsDataloading = bLoading;
        }

        /// <summary>
        /// Lists for the fuel type and the existing valve (another brand's sizes, ratings, types,
        /// rating standards and leakage classes), filled once.
        /// </summary>
        private void FillCombos()
        {
            if (bCombosFilled)
            {
                return;
            }
            // The flag is set before the queries, so later calls return at once.
            bCombosFilled = true;
            string sInput = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString;
            string sLanguage = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_LanguageID.ToString();
            BindCombo(cboPlantFluidType, clsObjectClass.objCommon.FillDataTable("SELECT FuelType, PlantFuelId FROM PlantFuelType ORDER BY PlantFuelId", sInput));
            // The reference lists are filtered by the app's language id and ordered by Rank.
            BindCombo(cboCompLeakageClass, clsObjectClass.objCommon.FillDataTable("SELECT ShutOff, ShutOffID FROM ShutOff_Ref WHERE languageid = " + sLanguage + " ORDER BY Rank", sInput));
            BindCombo(cboCompValveType, clsObjectClass.objCommon.FillDataTable("SELECT ValveType, ValveTypeID FROM ValveType_Ref WHERE languageid = " + sLanguage + " ORDER BY Rank", sInput));
            BindCombo(cboCompPressureRating, clsObjectClass.objCommon.FillDataTable("SELECT Rating, RatingID FROM Rating_Ref WHERE languageid = " + sLanguage + " ORDER BY Rank", sInput));
            BindCombo(cboCompRatingStandard, clsObjectClass.objCommon.FillDataTable("SELECT RatingStd, RatingStdID FROM RatingStd_Ref WHERE languageid = " + sLanguage + " ORDER BY Rank", sInput));
            // Size in inches and in mm come first and the id last, so BindCombo uses the id as the
            // value.
            BindCombo(cboCompValveSize, clsObjectClass.objCommon.FillDataTable("SELECT ValveSize AS valvesizein, ValveSizeMM AS valvesizeMM, ValveSizeID FROM ValveSize_Ref WHERE languageid = " + sLanguage + " ORDER BY Rank", sInput));
            cboCompValveSize.ValueMember = "ValveSizeID";
            // The shown size column follows the selection's unit of measure.
            SetComboBoxPerUOM(ref cboCompValveSize, "valvesizein", Convert.ToString(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "UOM")));
            // A fixed Cv/Kv list whose text is also its value; index 0 makes Cv the default.
            DataTable dtCvType = new DataTable();
            dtCvType.Columns.Add("FlowCvType", typeof(string));
            dtCvType.Rows.Add("Cv");
            dtCvType.Rows.Add("Kv");
            cboFlowCvType.DataSource = dtCvType;
            cboFlowCvType.DisplayMember = "FlowCvType";
            cboFlowCvType.ValueMember = "FlowCvType";
            cboFlowCvType.SelectedIndex = 0;
        }

        /// <summary>
        /// Binds a (text, id) table: the text shows, the id is the value.
        /// </summary>
        private static void BindCombo(C1Combo cbo, DataTable dt)
        {
            cbo.DataSource = dt;
            // For example, (FuelType, PlantFuelId) shows FuelType and uses PlantFuelId as the
            // value.
            cbo.DisplayMember = dt.Columns[0].ColumnName;
            cbo.ValueMember = dt.Columns[dt.Columns.Count - 1].ColumnName;
            cbo.ColumnHeaders = false;
            // Only the first column stays visible in the dropdown.
            for (int i = 1; i < dt.Columns.Count; i++)
            {
                cbo.Splits[0].DisplayColumns[i].Visible = false;
            }
            // An empty table leaves the combo with no selection.
            if (dt.Rows.Count > 0)
                cbo.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the choice of another combo (text and value) in a locked combo.
        /// </summary>
        private static void ShowSingleValue(C1Combo cbo, C1Combo source)
        {
            // Two columns, so BindCombo shows Value and uses ID as the value.
            DataTable dt = new DataTable();
            dt.Columns.Add("Value", typeof(string));
            dt.Columns.Add("ID", typeof(object));
            // A null source gives an empty locked combo.
            if (source != null)
                dt.Rows.Add(source.Text, source.SelectedValue ?? (object)DBNull.Value);
            BindCombo(cbo, dt);
            cbo.Enabled = false;
        }

        private static void SetComboValue(C1Combo cbo, object oValue)
        {
            // Null, DBNull and "" all convert to "", so a blank stored value leaves the current
            // selection as it is.
            if (Convert.ToString(oValue) != "")
                cbo.SelectedValue = oValue;
        }

        private static string ZeroText(string sValue)
        {
            double dValue;
            // For example, "0.00" becomes "ZERO", while "abc" and "12.5" stay as they are.
            return (double.TryParse(sValue, out dValue) && dValue == 0) ? "ZERO" : sValue;
        }

        private static int ToInt(object oValue)
        {
            int iValue;
            // Anything that does not parse as an integer, such as "12.5" or null, gives 0.
            int.TryParse(Convert.ToString(oValue), out iValue);
            return iValue;
        }

        private static double ToDouble(string sValue)
        {
            double dValue;
            // Text is parsed in the current culture, and text that does not parse, including "",
            // gives 0.
            double.TryParse(sValue, out dValue);
            return dValue;
        }

        #endregion
    }
}
