/*
 * Builds noise reports for the current line on this spec-sheet form and writes them out as PDF
 * files. A handler for the PDF radio button resets which report options can be chosen. Two
 * generator methods each ask the user for a save location, prepare a DataTable for an .rdlc
 * layout, bind it, call CreatePDFFile and then open the result through the shared OpenDocument
 * helper. The generators share form-level fields with the rest of the class: fileInfo,
 * SelectedFileName, SelectedFilePath, sNoiseReportLocation, myCultureInfo, sCultureSymbol and
 * sReportNameToOpen. Inside each generator the order is fixed: choose the layout, add the table's
 * columns, fill the table, attach it as a report data source, then render.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Microsoft.Reporting.WinForms;
using C1.Win.C1Ribbon;
using C1.Win.C1List;
using System.Management;

namespace SmartSelect
{
    public partial class frmSpecSheet : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Runs whenever rdbPDF's checked state changes, whether it becomes checked or is cleared
        /// by another radio button in its group. The body does not test rdbPDF.Checked, so the same
        /// control states are applied in both directions.
        /// </summary>
        private void rdbPDF_CheckedChanged(object sender, EventArgs e)
        {
            // The activity report and summary sheet boxes are disabled while the other report
            // options and the watermark box are enabled. Disabling a box does not change its
            // Checked value, so a box ticked earlier stays ticked.
            chkActReport.Enabled = false;
            chkSummarySheet.Enabled = false;
            chkDrawing.Enabled = true;
            chkCvCurve.Enabled = true;
            chkFactoryNotes.Enabled = true;
            chkPriceSheet.Enabled = true;
            chkOrifice.Enabled = true;
            chkSRVSizingEquations.Enabled = true;
            chkLeakageCalculator.Enabled = true;
            chkPriceSummarySheet.Enabled = true;
            cboWatermark.Enabled = true;
            // Clearing select-all and ticking the spec sheet leaves the spec sheet chosen after
            // the switch; the other boxes keep whatever ticks they had.
            chkSelectAllReports.Checked = false;
            chkSpecSheet.Checked = true;
        }

        #region... Noise Report

        //Bug#11200:Changes to the logic as per the ticket requirements
        public void GenerateNoiseReport(System.Data.DataTable dtNoiseData)
        {
            // Writes the noise report built from dtNoiseData to a PDF the user picks, then opens
            // it. The extension stays an empty string unless rdbPDF is checked, and that value
            // then flows into DefaultExt, the filter text and the suggested file name.
            string sDefaultExt = string.Empty;
            SaveFileDialog mySaveFileDialog = new SaveFileDialog();
            if (rdbPDF.Checked)
            {
                sDefaultExt = ".pdf";
            }
            mySaveFileDialog.DefaultExt = sDefaultExt;
            // Filter text takes the form "<title>(.pdf) |*.pdf". The part before the bar is what
            // the dialog shows, and the part after it is the pattern, so only files with the
            // chosen extension are listed.
            mySaveFileDialog.Filter = MelvoLin.clsGlobalVariables.G_sAppTitle
            + "(" + sDefaultExt + ") |*" + sDefaultExt;
            mySaveFileDialog.Title = MelvoLin.clsGlobalVariables.G_sAppTitle + " Save";
            // fileInfo is first pointed at the project file. It is replaced once the user confirms
            // a file name and, on the successful path, set to null near the end.
            fileInfo = new FileInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectFilePath);

            mySaveFileDialog.FileName = "NoiseReport";
            // The suggested name ends up as "NoiseReport.pdf" when PDF is selected, or plain
            // "NoiseReport" otherwise.
            mySaveFileDialog.FileName = mySaveFileDialog.FileName + sDefaultExt;

            // DoEvents processes queued window messages before the modal dialog opens, so pending
            // repaints of the form are handled first.
            Application.DoEvents();
            if (mySaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Every step from here runs inside the try, so a failure in path handling,
                    // table building or rendering lands in the catch below.
                    fileInfo = new FileInfo(mySaveFileDialog.FileName);
                    // Every occurrence of the extension is removed from the chosen name and one
                    // copy is put back at the end. For example, "Noise.pdf" becomes "Noise" and
                    // then "Noise.pdf"; with an empty extension the name is used unchanged.
                    SelectedFileName = (sDefaultExt.Length > 0 ? fileInfo.Name.ToString().Replace(sDefaultExt, "") : fileInfo.Name.ToString()) + sDefaultExt;
                    // fileInfo.Directory is the parent folder of the chosen file; its string form
                    // gives that folder's path.
                    SelectedFilePath = fileInfo.Directory.ToString();
                    // Joins folder and file name with a backslash, so folder D and name
                    // "Noise.pdf" give "D\Noise.pdf". The result is kept in the form field
                    // sNoiseReportLocation.
                    sNoiseReportLocation = SelectedFilePath + "\\" + SelectedFileName;

                    // A new, empty table and data source are created on each call, so nothing from
                    // a previous report is carried over.
                    DataTable dtNoiseSheet = new DataTable();
                    ReportDataSource reportDataSource = new ReportDataSource();

                   
                    // The layout is chosen before the table is built and bound.
                    SetLocalReportPath("NoiseSheet.rdlc");
                    // Adds the full column schema to the empty table; the fill call below needs
                    // these columns to exist. If column creation fails, that method's own catch
                    // reports the error, and this method carries on with whatever columns were
                    // added.
                    CreateNoiseSheetDataTable(ref dtNoiseSheet, "NoiseSheet_CV");
                    // Fills dtNoiseSheet from dtNoiseData for the current line, G_iLineID. The
                    // form's culture fields are passed by reference, so the callee can read them
                    // and also reassign them.
                    UpdatedtNoiseSheetDataTable(ref dtNoiseSheet,
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID,
                        ref myCultureInfo, ref sCultureSymbol, dtNoiseData);
                    // The filled table is attached under the data-source name
                    // "NoiseSheet_dtNoiseSheet". It has to be complete at this point because
                    // rendering happens next.
                    AssignReportDataSourceToReport(ref reportDataSource, "NoiseSheet_dtNoiseSheet", ref dtNoiseSheet);

                        // Renders the bound report, passing "NoiseSheet" as the report name.
                        CreatePDFFile("NoiseSheet");


                    // Only this local variable is cleared; the table itself is not disposed here.
                    dtNoiseSheet = null;

                }
                catch
                {
                    //General error comes when there are  file writing errors
                    //Let user try again. NO imapct on program.
                    frmMsgBox.Show("An error occured during report generation." + "\n" + 
                        "Please try again.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    // Returning here skips the cleanup and the OpenDocument call below, so a
                    // failed run never opens a document.
                    return;
                }
            }

            else
            {
                // Cancel also returns without opening anything, and fileInfo is left pointing at
                // the project file.
                mySaveFileDialog = null;
                return;
            }


            // Reached only after a confirmed dialog and a report built without an exception.
            fileInfo = null;

            mySaveFileDialog = null;
            // Lets queued UI messages run once more before the document is handed to the shell.
            System.Windows.Forms.Application.DoEvents();


            // This is outside the try, so it runs after every path that got past the dialog and
            // built the report without error. It
            // opens whatever sReportNameToOpen holds at this point, using the shell's default
            // handler for that file type.
            Classes.clsObjectClass.objCommon.OpenDocument(sReportNameToOpen);
        }

        #region ... SCV ...
        /// <summary>
        /// The SCV variant of the generator uses the same dialog and path handling as
        /// GenerateNoiseReport, but with its own layout, column schema and fill method, and
        /// dtNoiseData is passed by reference. If the user cancels, control simply falls out of the
        /// if and nothing else is done.
        /// </summary>
        public void GenerateNoise_SCV_Report(ref DataTable dtNoiseData)
        {
            string sDefaultExt = string.Empty;
            // A new dialog is created on each call and set up exactly as in GenerateNoiseReport,
            // including the default name NoiseReport.
            SaveFileDialog mySaveFileDialog = new SaveFileDialog();
            if (rdbPDF.Checked)
            {
                sDefaultExt = ".pdf";
            }
            mySaveFileDialog.DefaultExt = sDefaultExt;
            mySaveFileDialog.Filter = MelvoLin.clsGlobalVariables.G_sAppTitle + "(" + sDefaultExt + ") |*" + sDefaultExt;
            mySaveFileDialog.Title = MelvoLin.clsGlobalVariables.G_sAppTitle + " Save";
            // As in the other generator, fileInfo starts at the project file and is replaced only
            // after OK. This method never sets fileInfo or the dialog back to null.
            fileInfo = new FileInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectFilePath);

            mySaveFileDialog.FileName = "NoiseReport";
            mySaveFileDialog.FileName = mySaveFileDialog.FileName + sDefaultExt;

            Application.DoEvents();
            // Same modal save dialog; any result other than OK skips the whole block.
            if (mySaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    fileInfo = new FileInfo(mySaveFileDialog.FileName);
                    // Same name rule as the other generator: strip every copy of the extension,
                    // then add one at the end.
                    SelectedFileName = (sDefaultExt.Length > 0 ? fileInfo.Name.ToString().Replace(sDefaultExt, "") : fileInfo.Name.ToString()) + sDefaultExt;
                    SelectedFilePath = fileInfo.Directory.ToString();
                    sNoiseReportLocation = SelectedFilePath + "\\" + SelectedFileName;

                    DataTable dtNoiseSheet = new DataTable();
                    ReportDataSource reportDataSource = new ReportDataSource();

                    // Uses the SCV layout. The table is built by CreateNoiseSheet_SCV_DataTable
                    // instead of CreateNoiseSheetDataTable, so its columns come from that method.
                    SetLocalReportPath("NoiseSheet_SCV.rdlc");
                    CreateNoiseSheet_SCV_DataTable(ref dtNoiseSheet);
                    // dtNoiseData is passed by reference here, so the fill method may replace the
                    // caller's table as well as read it.
                    UpdatedtNoiseSheet_SCV_DataTable(ref dtNoiseSheet,
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID,
                        ref myCultureInfo, ref sCultureSymbol, ref dtNoiseData);
                    // Attached under "NoiseSheet_SCV_dtNoiseSheet_SCV", which is a different
                    // data-source name from the one used by the non-SCV report.
                    AssignReportDataSourceToReport(ref reportDataSource, "NoiseSheet_SCV_dtNoiseSheet_SCV", ref dtNoiseSheet);

                    // The same "NoiseSheet" name is passed to CreatePDFFile as in the non-SCV
                    // path.
                    CreatePDFFile("NoiseSheet");

                    // The table reference is cleared before opening. OpenDocument reads
                    // sReportNameToOpen, not sNoiseReportLocation.
                    dtNoiseSheet = null;
                    // OpenDocument sits inside the try here, so an exception during building or
                    // rendering skips it. Because no code follows the catch, no return is needed
                    // for that.
                    Classes.clsObjectClass.objCommon.OpenDocument(sReportNameToOpen);

                }
                catch
                {
                    //General error comes when there are  file writing errors
                    //Let user try again. NO imapct on program.
                    frmMsgBox.Show("An error occured during report generation." + "\n" +
                        "Please try again.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
            }
        }
        #endregion

        #region... Create NoiseSheet Data Table...

        /// <summary>
        /// Adds the columns used by the non-SCV noise sheet to dtNoiseSheet, which must arrive
        /// without columns of these names. DataColumnCollection.Add throws DuplicateNameException
        /// on a repeated name, and the catch below then shows the message and leaves the table only
        /// partly built. The table is passed by reference but never reassigned, so the caller's
        /// instance receives the columns.
        /// </summary>
        public void CreateNoiseSheetDataTable(ref DataTable dtNoiseSheet, string sReportFor)
        {
            try
            {
                #region -- Data Columns/Fields ...
                // Each column added with only a name gets the default DataColumn type, string, so
                // values stored in these columns are held as strings.
                dtNoiseSheet.Columns.Add("lblReportName");
                dtNoiseSheet.Columns.Add("BuildVersion");
                // ImageVal is the one column with a different type. Type.GetType("System.Byte[]")
                // resolves to the byte-array type, so this column holds raw image bytes.
                dtNoiseSheet.Columns.Add("ImageVal", System.Type.GetType("System.Byte[]"));
                dtNoiseSheet.Columns.Add("lblPlant");
                dtNoiseSheet.Columns.Add("Plant");
                dtNoiseSheet.Columns.Add("lblUnitNo");
                dtNoiseSheet.Columns.Add("UnitNo");
                dtNoiseSheet.Columns.Add("lblLinePIDNo");
                dtNoiseSheet.Columns.Add("LinePIDNo");
                dtNoiseSheet.Columns.Add("lblSite");
                dtNoiseSheet.Columns.Add("Site");
                dtNoiseSheet.Columns.Add("lblApplication");
                dtNoiseSheet.Columns.Add("Application");
                dtNoiseSheet.Columns.Add("lblQty");
                dtNoiseSheet.Columns.Add("Quantity");
                dtNoiseSheet.Columns.Add("lblPrimaryLineItemDesc");
                dtNoiseSheet.Columns.Add("PrimaryLineItemDesc");
                dtNoiseSheet.Columns.Add("lblQuoteNoRev");
                dtNoiseSheet.Columns.Add("QuoteNo");
                dtNoiseSheet.Columns.Add("ItemRev");
                dtNoiseSheet.Columns.Add("lblItemDesc");
                dtNoiseSheet.Columns.Add("ItemRevDate");
                dtNoiseSheet.Columns.Add("lblItemRevDate");
                dtNoiseSheet.Columns.Add("Customer");
                dtNoiseSheet.Columns.Add("lblCustomer");
                dtNoiseSheet.Columns.Add("CustomerRFQ");
                dtNoiseSheet.Columns.Add("lblCustRfqRev");
                dtNoiseSheet.Columns.Add("ProjName");
                dtNoiseSheet.Columns.Add("lblProjName");
                dtNoiseSheet.Columns.Add("lblEndUser");
                dtNoiseSheet.Columns.Add("EndUser");
                dtNoiseSheet.Columns.Add("lblTagNo");
                dtNoiseSheet.Columns.Add("TagNo");
                dtNoiseSheet.Columns.Add("lblCompany");
                dtNoiseSheet.Columns.Add("Company");
                dtNoiseSheet.Columns.Add("lblContactInfo");
                dtNoiseSheet.Columns.Add("ContactInfo");
                dtNoiseSheet.Columns.Add("lblSubmittalBy");
                dtNoiseSheet.Columns.Add("SubmittalBy");
                dtNoiseSheet.Columns.Add("lblCompletedBy");
                dtNoiseSheet.Columns.Add("CompletedBy");

                // Label and value columns are not kept in strict pairs: some label columns come
                // after their values, and labels such as lblFactoryReviewRequired and
                // lblSeeFactoryNotes have no value column here.
                dtNoiseSheet.Columns.Add("lblFactoryReviewRequired");
                dtNoiseSheet.Columns.Add("lblSeeFactoryNotes");
                dtNoiseSheet.Columns.Add("Date");
                dtNoiseSheet.Columns.Add("PageNumber");

                dtNoiseSheet.Columns.Add("lblFluid");
                dtNoiseSheet.Columns.Add("FluidName");
                dtNoiseSheet.Columns.Add("lblCriticalPress");
                dtNoiseSheet.Columns.Add("CritPress");
                // The operating-conditions block uses one label column per row (lblInletPress and
                // the like), a unit column per quantity, and five value columns per quantity: Max,
                // Norm, Min, Other and ShuttOff.
                dtNoiseSheet.Columns.Add("lblSizingProperties");
                dtNoiseSheet.Columns.Add("lblUnits");
                dtNoiseSheet.Columns.Add("lblMax");
                dtNoiseSheet.Columns.Add("lblNorm");
                dtNoiseSheet.Columns.Add("lblMin");
                dtNoiseSheet.Columns.Add("lblOther");
                dtNoiseSheet.Columns.Add("lblShutoff");
                dtNoiseSheet.Columns.Add("lblShutoffName");
                dtNoiseSheet.Columns.Add("FlowRate");
                dtNoiseSheet.Columns.Add("lblInletPress");
                dtNoiseSheet.Columns.Add("lblOutletPress");
                dtNoiseSheet.Columns.Add("lblInletTemp");
                dtNoiseSheet.Columns.Add("lblRequiredCv");
                dtNoiseSheet.Columns.Add("lblTravel");
                dtNoiseSheet.Columns.Add("lblAllowSPL");
                dtNoiseSheet.Columns.Add("FlowUnit");
                dtNoiseSheet.Columns.Add("InletPressUnit");
                dtNoiseSheet.Columns.Add("OutletPressUnit");
                dtNoiseSheet.Columns.Add("InletTempUnit");
                dtNoiseSheet.Columns.Add("MaxFlowRate");
                dtNoiseSheet.Columns.Add("NormFlowRate");
                dtNoiseSheet.Columns.Add("MinFlowRate");
                dtNoiseSheet.Columns.Add("OtherFlowRate");
                dtNoiseSheet.Columns.Add("ShuttOffFlowRate");
                dtNoiseSheet.Columns.Add("MaxInletPress");
                dtNoiseSheet.Columns.Add("NormInletPress");
                dtNoiseSheet.Columns.Add("MinInletPress");
                dtNoiseSheet.Columns.Add("OtherInletPress");
                dtNoiseSheet.Columns.Add("ShuttOffInletPress");
                dtNoiseSheet.Columns.Add("MaxOutletPress");
                dtNoiseSheet.Columns.Add("NormOutletPress");
                dtNoiseSheet.Columns.Add("MinOutletPress");
                dtNoiseSheet.Columns.Add("OtherOutletPress");
                dtNoiseSheet.Columns.Add("ShuttOffOutletPress");
                dtNoiseSheet.Columns.Add("MaxInletTemp");
                dtNoiseSheet.Columns.Add("NormInletTemp");
                dtNoiseSheet.Columns.Add("MinInletTemp");
                dtNoiseSheet.Columns.Add("OtherInletTemp");
                dtNoiseSheet.Columns.Add("shuttOffInletTemp");
                dtNoiseSheet.Columns.Add("MaxCV");
                dtNoiseSheet.Columns.Add("NormCV");
                dtNoiseSheet.Columns.Add("MinCV");
                dtNoiseSheet.Columns.Add("OtherCV");
                dtNoiseSheet.Columns.Add("ShuttOffCV");
                dtNoiseSheet.Columns.Add("MaxTravel");
                dtNoiseSheet.Columns.Add("NormTravel");
                dtNoiseSheet.Columns.Add("MinTravel");
                dtNoiseSheet.Columns.Add("OtherTravel");
                dtNoiseSheet.Columns.Add("ShuttOffTravel");
                dtNoiseSheet.Columns.Add("MaxSPL");
                dtNoiseSheet.Columns.Add("NormSPL");
                dtNoiseSheet.Columns.Add("MinSPL");
                dtNoiseSheet.Columns.Add("OtherSPL");
                dtNoiseSheet.Columns.Add("ShuttOffSPL");
                dtNoiseSheet.Columns.Add("ShutoffPress");
                dtNoiseSheet.Columns.Add("ShutoffTemp");
                dtNoiseSheet.Columns.Add("PipeInSize");
                dtNoiseSheet.Columns.Add("PipeOutSize");
                dtNoiseSheet.Columns.Add("PipeLineSpec");
                dtNoiseSheet.Columns.Add("lblMfrModel");
                dtNoiseSheet.Columns.Add("MfrModel");

                dtNoiseSheet.Columns.Add("lblValveType");
                dtNoiseSheet.Columns.Add("ValveType");
                dtNoiseSheet.Columns.Add("lblBodySizeNPressure");
                dtNoiseSheet.Columns.Add("BodySizeNPressure");
                dtNoiseSheet.Columns.Add("lblTrimType");
                dtNoiseSheet.Columns.Add("TrimType");


                dtNoiseSheet.Columns.Add("TrimCageType");
                dtNoiseSheet.Columns.Add("TrimTravel");
                dtNoiseSheet.Columns.Add("TrimRatedCV");
                dtNoiseSheet.Columns.Add("TrimForm");
                dtNoiseSheet.Columns.Add("ValveSize");
                dtNoiseSheet.Columns.Add("lblPipeInSize");
                dtNoiseSheet.Columns.Add("lblPipeOutSize");
                dtNoiseSheet.Columns.Add("lblPipeLineSpec");
                // From here each quantity follows one pattern: a lbl column, a UOM column, then
                // Max, Norm, Min, Cond4 and Cond5 value columns. That gives seven columns per
                // group across 15 groups, ending with PredNoise.
                dtNoiseSheet.Columns.Add("lblSpHeatRatio");//CP/CV
                dtNoiseSheet.Columns.Add("SpHeatRatioUOM");
                dtNoiseSheet.Columns.Add("SpHeatRatioMax");
                dtNoiseSheet.Columns.Add("SpHeatRatioNorm");
                dtNoiseSheet.Columns.Add("SpHeatRatioMin");
                dtNoiseSheet.Columns.Add("SpHeatRatioCond4");//Condtion#4
                dtNoiseSheet.Columns.Add("SpHeatRatioCond5");

                dtNoiseSheet.Columns.Add("lblMW");//MW
                dtNoiseSheet.Columns.Add("MWUOM");
                dtNoiseSheet.Columns.Add("MWMax");
                dtNoiseSheet.Columns.Add("MWNorm");
                dtNoiseSheet.Columns.Add("MWMin");
                dtNoiseSheet.Columns.Add("MWCond4");
                dtNoiseSheet.Columns.Add("MWCond5");

                dtNoiseSheet.Columns.Add("lblCF");//CF
                dtNoiseSheet.Columns.Add("CFUOM");
                dtNoiseSheet.Columns.Add("CFMax");
                dtNoiseSheet.Columns.Add("CFNorm");
                dtNoiseSheet.Columns.Add("CFMin");
                dtNoiseSheet.Columns.Add("CFCond4");
                dtNoiseSheet.Columns.Add("CFCond5");

                dtNoiseSheet.Columns.Add("lblSTP");//STP
                dtNoiseSheet.Columns.Add("STPUOM");
                dtNoiseSheet.Columns.Add("STPMax");
                dtNoiseSheet.Columns.Add("STPNorm");
                dtNoiseSheet.Columns.Add("STPMin");
                dtNoiseSheet.Columns.Add("STPCond4");
                dtNoiseSheet.Columns.Add("STPCond5");

                dtNoiseSheet.Columns.Add("lblAn");//An
                dtNoiseSheet.Columns.Add("AnUOM");
                dtNoiseSheet.Columns.Add("AnMax");
                dtNoiseSheet.Columns.Add("AnNorm");
                dtNoiseSheet.Columns.Add("AnMin");
                dtNoiseSheet.Columns.Add("AnCond4");
                dtNoiseSheet.Columns.Add("AnCond5");

                dtNoiseSheet.Columns.Add("lblFd");//Fd
                dtNoiseSheet.Columns.Add("FdUOM");
                dtNoiseSheet.Columns.Add("FdMax");
                dtNoiseSheet.Columns.Add("FdNorm");
                dtNoiseSheet.Columns.Add("FdMin");
                dtNoiseSheet.Columns.Add("FdCond4");
                dtNoiseSheet.Columns.Add("FdCond5");

                dtNoiseSheet.Columns.Add("lblCn");//Cn
                dtNoiseSheet.Columns.Add("CnUOM");
                dtNoiseSheet.Columns.Add("CnMax");
                dtNoiseSheet.Columns.Add("CnNorm");
                dtNoiseSheet.Columns.Add("CnMin");
                dtNoiseSheet.Columns.Add("CnCond4");
                dtNoiseSheet.Columns.Add("CnCond5");

                // Pn breaks that naming pattern: its five value columns are PnCase1 to PnCase5
                // rather than Max, Norm, Min, Cond4 and Cond5.
                dtNoiseSheet.Columns.Add("lblPn");//Pn
                dtNoiseSheet.Columns.Add("PnUOM");
                dtNoiseSheet.Columns.Add("PnCase1");
                dtNoiseSheet.Columns.Add("PnCase2");
                dtNoiseSheet.Columns.Add("PnCase3");
                dtNoiseSheet.Columns.Add("PnCase4");
                dtNoiseSheet.Columns.Add("PnCase5");

                dtNoiseSheet.Columns.Add("lblIdfyRegime");//Idfy Regime
                dtNoiseSheet.Columns.Add("IdfyRegimeUOM");
                dtNoiseSheet.Columns.Add("IdfyRegimeMax");
                dtNoiseSheet.Columns.Add("IdfyRegimeNorm");
                dtNoiseSheet.Columns.Add("IdfyRegimeMin");
                dtNoiseSheet.Columns.Add("IdfyRegimeCond4");
                dtNoiseSheet.Columns.Add("IdfyRegimeCond5");

                dtNoiseSheet.Columns.Add("lblPeakFreq");//Peak Freq
                dtNoiseSheet.Columns.Add("PeakFreqUOM");
                dtNoiseSheet.Columns.Add("PeakFreqMax");
                dtNoiseSheet.Columns.Add("PeakFreqNorm");
                dtNoiseSheet.Columns.Add("PeakFreqMin");
                dtNoiseSheet.Columns.Add("PeakFreqCond4");
                dtNoiseSheet.Columns.Add("PeakFreqCond5");

                dtNoiseSheet.Columns.Add("lblMo");//Mo
                dtNoiseSheet.Columns.Add("MoUOM");
                dtNoiseSheet.Columns.Add("MoMax");
                dtNoiseSheet.Columns.Add("MoNorm");
                dtNoiseSheet.Columns.Add("MoMin");
                dtNoiseSheet.Columns.Add("MoCond4");
                dtNoiseSheet.Columns.Add("MoCond5");

                dtNoiseSheet.Columns.Add("lblClause7");//Clause 7
                dtNoiseSheet.Columns.Add("Clause7UOM");
                dtNoiseSheet.Columns.Add("Clause7Max");
                dtNoiseSheet.Columns.Add("Clause7Norm");
                dtNoiseSheet.Columns.Add("Clause7Min");
                dtNoiseSheet.Columns.Add("Clause7Cond4");
                dtNoiseSheet.Columns.Add("Clause7Cond5");

                dtNoiseSheet.Columns.Add("lblPredSPL");//Pred SPL
                dtNoiseSheet.Columns.Add("PredSPLUOM");
                dtNoiseSheet.Columns.Add("PredSPLMax");
                dtNoiseSheet.Columns.Add("PredSPLNorm");
                dtNoiseSheet.Columns.Add("PredSPLMin");
                dtNoiseSheet.Columns.Add("PredSPLCond4");
                dtNoiseSheet.Columns.Add("PredSPLCond5");

                dtNoiseSheet.Columns.Add("lblReduction");//Reduction
                dtNoiseSheet.Columns.Add("ReductionUOM");
                dtNoiseSheet.Columns.Add("ReductionMax");
                dtNoiseSheet.Columns.Add("ReductionNorm");
                dtNoiseSheet.Columns.Add("ReductionMin");
                dtNoiseSheet.Columns.Add("ReductionCond4");
                dtNoiseSheet.Columns.Add("ReductionCond5");

                dtNoiseSheet.Columns.Add("lblPredNoise");//Pred Noise
                dtNoiseSheet.Columns.Add("PredNoiseUOM");
                dtNoiseSheet.Columns.Add("PredNoiseMax");
                dtNoiseSheet.Columns.Add("PredNoiseNorm");
                dtNoiseSheet.Columns.Add("PredNoiseMin");
                dtNoiseSheet.Columns.Add("PredNoiseCond4");
                dtNoiseSheet.Columns.Add("PredNoiseCond5");

                // A grid of 45 columns named <condition>_<number>: five conditions (Max, Norm,
                // Min, Cond4, Cond5) times nine suffixes, namely 40, 100, 500, 1000, 2000, 4000,
                // 8000, 12500 and 20000.
                dtNoiseSheet.Columns.Add("Max_40");
                dtNoiseSheet.Columns.Add("Max_100");
                dtNoiseSheet.Columns.Add("Max_500");
                dtNoiseSheet.Columns.Add("Max_1000");
                dtNoiseSheet.Columns.Add("Max_2000");
                dtNoiseSheet.Columns.Add("Max_4000");
                dtNoiseSheet.Columns.Add("Max_8000");
                dtNoiseSheet.Columns.Add("Max_12500");
                dtNoiseSheet.Columns.Add("Max_20000");
                dtNoiseSheet.Columns.Add("Norm_40");
                dtNoiseSheet.Columns.Add("Norm_100");
                dtNoiseSheet.Columns.Add("Norm_500");
                dtNoiseSheet.Columns.Add("Norm_1000");
                dtNoiseSheet.Columns.Add("Norm_2000");
                dtNoiseSheet.Columns.Add("Norm_4000");
                dtNoiseSheet.Columns.Add("Norm_8000");
                dtNoiseSheet.Columns.Add("Norm_12500");
                dtNoiseSheet.Columns.Add("Norm_20000");
                dtNoiseSheet.Columns.Add("Min_40");
                dtNoiseSheet.Columns.Add("Min_100");
                dtNoiseSheet.Columns.Add("Min_500");
                dtNoiseSheet.Columns.Add("Min_1000");
                dtNoiseSheet.Columns.Add("Min_2000");
                dtNoiseSheet.Columns.Add("Min_4000");
                dtNoiseSheet.Columns.Add("Min_8000");
                dtNoiseSheet.Columns.Add("Min_12500");
                dtNoiseSheet.Columns.Add("Min_20000");
                dtNoiseSheet.Columns.Add("Cond4_40");
                dtNoiseSheet.Columns.Add("Cond4_100");
                dtNoiseSheet.Columns.Add("Cond4_500");
                dtNoiseSheet.Columns.Add("Cond4_1000");
                dtNoiseSheet.Columns.Add("Cond4_2000");
                dtNoiseSheet.Columns.Add("Cond4_4000");
                dtNoiseSheet.Columns.Add("Cond4_8000");
                dtNoiseSheet.Columns.Add("Cond4_12500");
                dtNoiseSheet.Columns.Add("Cond4_20000");
                dtNoiseSheet.Columns.Add("Cond5_40");
                dtNoiseSheet.Columns.Add("Cond5_100");
                dtNoiseSheet.Columns.Add("Cond5_500");
                dtNoiseSheet.Columns.Add("Cond5_1000");
                dtNoiseSheet.Columns.Add("Cond5_2000");
                dtNoiseSheet.Columns.Add("Cond5_4000");
                dtNoiseSheet.Columns.Add("Cond5_8000");
                dtNoiseSheet.Columns.Add("Cond5_12500");
                dtNoiseSheet.Columns.Add("Cond5_20000");
                // Conditions 6 and 7 are appended after the grid as 14 columns each, one for every
                // quantity group above except Pn, and without their own label or UOM columns.
                dtNoiseSheet.Columns.Add("SpHeatRatioCond6");
                dtNoiseSheet.Columns.Add("MWCond6");
                dtNoiseSheet.Columns.Add("CFCond6");
                dtNoiseSheet.Columns.Add("STPCond6");
                dtNoiseSheet.Columns.Add("AnCond6");
                dtNoiseSheet.Columns.Add("FdCond6");
                dtNoiseSheet.Columns.Add("CnCond6");
                dtNoiseSheet.Columns.Add("IdfyRegimeCond6");
                dtNoiseSheet.Columns.Add("PeakFreqCond6");
                dtNoiseSheet.Columns.Add("MoCond6");
                dtNoiseSheet.Columns.Add("Clause7Cond6");
                dtNoiseSheet.Columns.Add("PredSPLCond6");
                dtNoiseSheet.Columns.Add("ReductionCond6");
                dtNoiseSheet.Columns.Add("PredNoiseCond6");
                dtNoiseSheet.Columns.Add("SpHeatRatioCond7");
                dtNoiseSheet.Columns.Add("MWCond7");
                dtNoiseSheet.Columns.Add("CFCond7");
                dtNoiseSheet.Columns.Add("STPCond7");
                dtNoiseSheet.Columns.Add("AnCond7");
                dtNoiseSheet.Columns.Add("FdCond7");
                dtNoiseSheet.Columns.Add("CnCond7");
                dtNoiseSheet.Columns.Add("IdfyRegimeCond7");
                dtNoiseSheet.Columns.Add("PeakFreqCond7");
                dtNoiseSheet.Columns.Add("MoCond7");
                dtNoiseSheet.Columns.Add("Clause7Cond7");
                dtNoiseSheet.Columns.Add("PredSPLCond7");
                dtNoiseSheet.Columns.Add("ReductionCond7");
                dtNoiseSheet.Columns.Add("PredNoiseCond7");
                #endregion ... Data Columns ...
            }
            catch (Exception ex)
            {
                // Errors are shown with the method name appended and then swallowed, so the caller
                // gets no exception and continues with the partly built table.
                frmMsgBox.Show(ex.Message + " CreateNoiseSheetDataTable()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion
        #endregion
    }
}
