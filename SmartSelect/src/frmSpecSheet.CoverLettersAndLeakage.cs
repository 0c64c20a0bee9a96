/*
 * Builds the proposal's PDF output and drives the options that feed it. GenerateCoveringLetter
 * renders four RDLC cover-letter reports in a fixed order: for each it sets the report path,
 * creates and fills a DataTable, binds it and exports a PDF. The watermark combo and the
 * price-summary checkbox together decide whether a final proposal may be produced: the combo
 * handler enables or checks the checkbox, and the checkbox handler copies its state into a global
 * flag. CreateLeakageSavingDataTable only defines the column schema for the leakage-savings
 * report. Also here are a helper that tests whether a file is locked and a click handler that
 * reuses the shared report-selection toggle.
 */
using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;
using Microsoft.Reporting.WinForms;
using MelvoLin;
using SmartSelect.Classes;
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SmartSelect
{
    public partial class frmSpecSheet : C1RibbonForm
    {
        /// <summary>
        /// Each of the four reports follows the same sequence: set the report path, build the
        /// schema, fill the rows, bind the table under its dataset name, export, then advance the
        /// progress bar. The fill step must follow schema creation because it writes into those
        /// columns. If any step throws, the catch shows the message and none of the later letters
        /// are produced.
        /// </summary>
        private void GenerateCoveringLetter(ref CultureInfo myCultureInfo, ref string sCultureSymbol)
        {
            DataTable dataTable = new DataTable();
            DataTable dataTable2 = new DataTable();
            try
            {
                _ = (DataTable)grdLineItem.DataSource;
                SetLocalReportPath("CoverLetter1.rdlc");
                objclsSpecSheet.Create_FirstCoverLetter_Datatable(ref dataTable);
                objclsSpecSheet.Update_FirstCoverLetter_DataTable(ref dataTable, ref myCultureInfo, ref sCultureSymbol);
                AssignReportDataSourceToReport(ref rdCoveringLetter, "CoverLetter_dtFirstCL", ref dataTable);
                CreatePDFFile("0_CoverLetter_1");
                SetProgressBarValue();
                // A fresh table is created before each report because the next report's Create_
                // call adds its own column set. Reusing the old table would mix the two schemas.
                dataTable = null;
                dataTable = new DataTable();
                SetLocalReportPath("CoverLetter2.rdlc");
                objclsSpecSheet.Create_SecondCoverLetter_Datatable(ref dataTable);
                objclsSpecSheet.Update_SecondCoverLetter_DataTable(ref dataTable, ref myCultureInfo, ref sCultureSymbol);
                AssignReportDataSourceToReport(ref rdCoveringLetter, "CoverLetter_dtSecondCL", ref dataTable);
                CreatePDFFile("0_CoverLetter_2");
                SetProgressBarValue();
                dataTable = null;
                dataTable = new DataTable();
                SetLocalReportPath("CoverLetter.rdlc");
                _ = (DataTable)grdLineItem.DataSource;
                objclsSpecSheet.Create_CoverLetter_DataTable(ref dataTable);
                // The third letter is filled by this form's own Update_CoverLetter_DataTable
                // rather than by objclsSpecSheet, so the data comes from form state.
                Update_CoverLetter_DataTable(ref dataTable, ref myCultureInfo, ref sCultureSymbol);
                AssignReportDataSourceToReport(ref rdCoveringLetter, "CoverLetter_dtCoverLetter", ref dataTable);
                CreatePDFFile("0_CoverLetter_3");
                SetProgressBarValue();
                dataTable = null;
                // The last letter uses a separate table and its own viewer, rdLastCoveringLetter,
                // rather than rdCoveringLetter.
                SetLocalReportPath("LastCoverLetter.rdlc");
                objclsSpecSheet.Create_Last_CoverLetter_DataTable(ref dataTable2);
                objclsSpecSheet.Update_Last_CoverLetter_DataTable(ref dataTable2, ref myCultureInfo, ref sCultureSymbol);
                AssignReportDataSourceToReport(ref rdLastCoveringLetter, "CoverLetter_dtLastCL", ref dataTable2);
                // The file name comes from the current time with colons replaced. For example,
                // "10:15:30 AM" becomes "10_15_30 AM". The exact text follows the current
                // culture's long time format.
                CreatePDFFile(Convert.ToString(DateTime.Now.ToLongTimeString().Replace(":", "_")));
                SetProgressBarValue();
                dataTable2 = null;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmSpecSheet : GenerateCoveringLetter", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // The rdCoveringLetter field is cleared on both success and failure, so any later
                // use must assign it again. dataTable is still non-null here only when an
                // exception was thrown before it was set to null, so only that case disposes it.
                rdCoveringLetter = null;
                dataTable?.Dispose();
            }
        }

        private void GenerateLastCoveringLetter(ref CultureInfo myCultureInfo, ref string sCultureSymbol)
        {
        }

        /// <summary>
        /// Reports a file as open when exclusive read/write access cannot be obtained.
        /// FileShare.None makes the open fail with an IOException if any other handle is held. A
        /// path that does not exist returns false. Exceptions other than IOException, such as
        /// access denied, are not caught and propagate to the caller.
        /// </summary>
        protected virtual bool IsFileAlreadyOpen(string strFilePath)
        {
            if (File.Exists(strFilePath))
            {
                FileInfo fileInfo = new FileInfo(strFilePath);
                FileStream fileStream = null;
                try
                {
                    fileStream = fileInfo.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                }
                catch (IOException)
                {
                    return true;
                }
                finally
                {
                    // Releases the probe handle immediately so the check itself does not leave the
                    // file locked.
                    fileStream?.Close();
                }
            }
            return false;
        }

        private void cboWatermark_TextChanged(object sender, EventArgs e)
        {
            // Index 1 is the choice that triggers the final-proposal checks. Any other index takes
            // the else branch, which resets the options.
            if (cboWatermark.SelectedIndex == 1)
            {
                // When the privilege string is empty, none of the price-summary or user-type logic
                // below runs for index 1.
                if (clsGlobalVariables.G_sLocalPrivilegesStatus.Length != 0 && clsGlobalVariables.G_sLocalPrivilegesStatus != "")
                {
                    // The currency check applies only when the privilege string contains "1" and
                    // the registered brand is "1".
                    if (clsGlobalVariables.G_sLocalPrivilegesStatus.Contains("1") && clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand == Convert.ToString(1))
                    {
                        string sSqlStmt = "SELECT ProjectCurrency FROM PROJECTINFO ";
                        // Any ProjectCurrency value other than 156 blocks the final proposal. The
                        // price summary is disabled and unchecked, and the combo is moved back to
                        // index 0 before returning, so the user-type logic is skipped.
                        if (Convert.ToInt32(Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSqlStmt, clsGlobalVariables.objclsGlobalVariables.sProjectConnString))) != 156)
                        {
                            chkPriceSummarySheet.Enabled = false;
                            chkPriceSummarySheet.Checked = false;
                            frmMsgBox.Show("Since Currency for quote is selected as EUR, Final Proposal cannot be generated for this Project. ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                            cboWatermark.SelectedIndex = 0;
                            return;
                        }
                        // Choosing index 1 with an accepted currency forces the price summary
                        // sheet on.
                        chkPriceSummarySheet.Enabled = true;
                        chkPriceSummarySheet.Checked = true;
                    }
                    // Internal users may mark the quote for a rep. A rep whose file is already a
                    // quote to rep cannot generate from it, so the generate button is disabled.
                    if (sUserType == "Internal")
                    {
                        chkQuoteToRep.Enabled = true;
                    }
                    else if (sUserType == "Rep" && bIsQuoteToRep)
                    {
                        frmMsgBox.Show("The current project file is a Quote to Rep. You must perform a Save As option to generate a new Final proposal.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        ((Control)btnGenSpecSheet).Enabled = false;
                    }
                }
            }
            else
            {
                // Leaving the final-proposal choice unchecks the price summary but leaves it
                // enabled. It also undoes the user-type changes above: chkQuoteToRep is disabled
                // for internal users and the generate button is re-enabled for reps.
                chkPriceSummarySheet.Enabled = true;
                chkPriceSummarySheet.Checked = false;
                // Makes sure the shared project-info form instance exists before later code relies
                // on it.
                if (clsObjectClass.objfrmProjectInfo == null)
                {
                    clsObjectClass.frmProjectInfo_Instance();
                }
                if (sUserType == "Internal")
                {
                    chkQuoteToRep.Enabled = false;
                }
                else if (sUserType == "Rep")
                {
                    ((Control)btnGenSpecSheet).Enabled = true;
                }
            }
        }

        /// <summary>
        /// Copies the checkbox state into the global G_bIsFinalProposal flag whenever
        /// CheckedChanged fires, including when the watermark handler sets Checked in code.
        /// </summary>
        private void chkPriceSummarySheet_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPriceSummarySheet.Checked)
            {
                clsGlobalVariables.objclsGlobalVariables.G_bIsFinalProposal = true;
            }
            else
            {
                clsGlobalVariables.objclsGlobalVariables.G_bIsFinalProposal = false;
            }
        }

        /// <summary>
        /// Adds the leakage-savings report columns to the caller's table and adds no rows. Most
        /// fields come as a label column plus a value column. Many values have paired _e and _p
        /// columns, each with its own unit column. ImageVal and Watermark are typed as byte arrays
        /// and every other column defaults to string. Calling this on a table that already has
        /// these columns throws DuplicateNameException at the first repeat, and the catch only
        /// shows the message.
        /// </summary>
        public void CreateLeakageSavingDataTable(ref DataTable dt)
        {
            try
            {
                dt.Columns.Add("ImageVal", Type.GetType("System.Byte[]"));
                dt.Columns.Add("lblReportName");
                dt.Columns.Add("BuildVersion");
                dt.Columns.Add("lblPlant");
                dt.Columns.Add("Plant");
                dt.Columns.Add("lblUnitNo");
                dt.Columns.Add("UnitNo");
                dt.Columns.Add("lblLinePIDNo");
                dt.Columns.Add("LinePIDNo");
                dt.Columns.Add("lblSite");
                dt.Columns.Add("Site");
                dt.Columns.Add("lblApplication");
                dt.Columns.Add("Application");
                dt.Columns.Add("lblQty");
                dt.Columns.Add("Quantity");
                dt.Columns.Add("lblPrimaryLineItemDesc");
                dt.Columns.Add("PrimaryLineItemDesc");
                dt.Columns.Add("lblTagNo");
                dt.Columns.Add("TagNo");
                dt.Columns.Add("lblQuoteNoRev");
                dt.Columns.Add("QuoteNo");
                dt.Columns.Add("lblItemDesc");
                dt.Columns.Add("ItemRev");
                dt.Columns.Add("lblItemRevDate");
                dt.Columns.Add("ItemRevDate");
                dt.Columns.Add("lblCustomer");
                dt.Columns.Add("Customer");
                dt.Columns.Add("lblCustRfqRev");
                dt.Columns.Add("CustomerRFQ");
                dt.Columns.Add("lblProjName");
                dt.Columns.Add("ProjName");
                dt.Columns.Add("lblEndUser");
                dt.Columns.Add("EndUser");
                dt.Columns.Add("lblFuelType");
                dt.Columns.Add("FuelType");
                dt.Columns.Add("lblExistingValue");
                dt.Columns.Add("lblProposedValue");
                dt.Columns.Add("lblValveModel");
                dt.Columns.Add("ValveModel_e");
                dt.Columns.Add("ValveModel_p");
                dt.Columns.Add("lblValveSize");
                dt.Columns.Add("ValveSize_e");
                dt.Columns.Add("ValveSizeUnit_e");
                dt.Columns.Add("ValveSize_p");
                dt.Columns.Add("ValveSizeUnit_p");
                dt.Columns.Add("lblRatingStandard");
                dt.Columns.Add("RatingStandard_e");
                dt.Columns.Add("RatingStandard_p");
                dt.Columns.Add("lblPressureClass");
                dt.Columns.Add("PressureClass_e");
                dt.Columns.Add("PressureClass_p");
                dt.Columns.Add("lblFlowCoefficient");
                dt.Columns.Add("FlowCoefficient_e");
                dt.Columns.Add("FlowCoefficientUnit");
                dt.Columns.Add("FlowCoefficient_p");
                dt.Columns.Add("lblLeakageClass");
                dt.Columns.Add("LeakageClass_e");
                dt.Columns.Add("LeakageClass_p");
                dt.Columns.Add("lblSeatRingDiameter");
                dt.Columns.Add("SeatRingDiameter_e");
                dt.Columns.Add("SeatRingDiameterUnit_e");
                dt.Columns.Add("SeatRingDiameter_p");
                dt.Columns.Add("SeatRingDiameterUnit_p");
                dt.Columns.Add("lblPressureDrop");
                dt.Columns.Add("PressureDrop_e");
                dt.Columns.Add("PressureDropUnit_e");
                dt.Columns.Add("PressureDrop_p");
                dt.Columns.Add("PressureDropUnit_p");
                dt.Columns.Add("lblInletPressure");
                dt.Columns.Add("InletPressure_e");
                dt.Columns.Add("InletPressureUnit_e");
                dt.Columns.Add("InletPressure_p");
                dt.Columns.Add("InletPressureUnit_p");
                dt.Columns.Add("lblLeakageFlowRate");
                dt.Columns.Add("LeakageFlowRate_e");
                dt.Columns.Add("LeakageFlowRateUnit_e");
                dt.Columns.Add("LeakageFlowRate_p");
                dt.Columns.Add("LeakageFlowRateUnit_p");
                dt.Columns.Add("lblValveType");
                dt.Columns.Add("ValveType_e");
                dt.Columns.Add("ValveType_p");
                dt.Columns.Add("lblAnnualCost");
                dt.Columns.Add("AnnualCost_e");
                dt.Columns.Add("AnnualCostUnit_e");
                dt.Columns.Add("AnnualCost_p");
                dt.Columns.Add("AnnualCostUnit_p");
                dt.Columns.Add("AnnualCostType");
                dt.Columns.Add("lblAnnualPotentialSavings");
                dt.Columns.Add("AnnualPotentialSavings");
                dt.Columns.Add("AnnualPotentialSavingsUnit");
                dt.Columns.Add("lblAnnualLeakageCost");
                dt.Columns.Add("AnnualLeakageCost_e");
                dt.Columns.Add("AnnualLeakageCost_p");
                dt.Columns.Add("Disclaimer");
                dt.Columns.Add("MsgFactoryNote");
                dt.Columns.Add("lblSubmittalBy");
                dt.Columns.Add("SubmittedBy");
                dt.Columns.Add("lblCompany");
                dt.Columns.Add("Company");
                dt.Columns.Add("lblContactInfo");
                dt.Columns.Add("ContactInfo");
                dt.Columns.Add("PageNumber");
                dt.Columns.Add("Watermark", Type.GetType("System.Byte[]"));
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "Function: CreateLeakageSavingDataTable()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Delegates to ToggleSelectAllReport instead of handling this checkbox separately.
        /// </summary>
        private void chkLeakageCalculator_Click(object sender, EventArgs e)
        {
            ToggleSelectAllReport();
        }
    }
}
