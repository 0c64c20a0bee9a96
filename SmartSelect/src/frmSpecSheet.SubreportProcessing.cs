/*
 * Supplies data to the report viewer's local subreports when the spec-sheet form exports, and
 * moves its progress bar forward as each page is filled. Four SubreportProcessing handlers, one
 * per product path, each read e.ReportPath. Each checks the matching checkbox and, in most
 * branches, the product type, then builds a DataTable for the selected line through the form's
 * Create/Update helpers and attaches it under the dataset name the report expects. They share form
 * fields: iPageNumberCount counts handled pages, and bIsReportGenerated, bIsDrawingGenerated and
 * bIsThirdDrawing carry state between calls, so price and drawing pages are filled in a set order
 * across repeated subreport requests. SetLocalReportPath points the viewer at a report file,
 * SetUserPreferencesCulture fixes the thread's number and date formats, and InterPolateCV reads a
 * Cv value from a stored travel curve.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using MelvoLin;
using System.Drawing;
using System.Windows.Forms;

namespace SmartSelect
{
    /// <summary>
    /// SpecSheet used to print Spec Sheet, Analysis Sheet, Orifice, Price Sheet, CvCurve, Drawing  
    /// </summary>
    public partial class frmSpecSheet : C1.Win.C1Ribbon.C1RibbonForm
    {
        // Set Progress of progressbar according to Percentage
        /// <summary>
        /// Set Progress of progressbar according to Percentage
        /// </summary>
        private void SetProgressBarValue()
        {
            // Adds dDelayCount to the running iProgressValue and shows the result rounded. Past
            // 100 the bar is pinned at 100, so it never receives a larger value. For example, 97.5
            // + 5 = 102.5 shows 100, while a total of 37.4 shows 37.
            try
            {
                iProgressValue += dDelayCount;
                if (iProgressValue > 100)
                {
                    progressBar1.Value = 100;
                }
                else
                {
                    try
                    {
                        // Math.Round(value, 0) rounds halves to the even neighbour, so 42.5 shows
                        // 42 and 43.5 shows 44.
                        progressBar1.Value = Convert.ToInt32(Math.Round(iProgressValue, 0));
                    }
                    catch
                    {
                        progressBar1.Value = Convert.ToInt32(Math.Round(iProgressValue, 0));
                    }


                }
                // Blocks the calling thread for as many milliseconds as the bar now shows, so each
                // step waits longer as the bar fills: at 60 the call pauses for 60 ms.
                System.Threading.Thread.Sleep(progressBar1.Value);
            }
            catch (Exception ex)
            {
                // Errors are shown in the form's message box with the method name appended, rather
                // than passed back to the report processing that called this.
                frmMsgBox.Show(ex.Message + " frmSpecSheet : SetProgressBarValue ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// SetProgressBarValueExcel() to change value of Progressbar while generating Excel Report
        /// </summary>
        private void SetProgressBarValueExcel()
        {
            // Works like SetProgressBarValue, but it steps by iDelayCountExcel and does not sleep
            // afterwards, so the Excel export advances without that pause.
            try
            {
                iProgressValue += iDelayCountExcel;
                if (iProgressValue > 100)
                {
                    progressBar1.Value = 100;
                }
                else
                {
                    progressBar1.Value = Convert.ToInt32(Math.Round(iProgressValue, 0));
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmSpecSheet : SetProgressBarValueExcel ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        // Desimal and Decimal seperator are set according to Culture
        /// <summary>
        /// Desimal and Decimal seperator are set according to Culture selected from SetUserPreferences function
        /// </summary>
        private void SetUserPreferencesCulture()
        {
            // Builds a culture from the resource symbol mapped to the default language, then
            // overrides its separators and date pattern so numbers and dates keep one layout
            // whichever language is chosen.
            string sCultureString = clsGlobalVariables.objclsGlobalVariables.G_sDefaultLanguage;
            System.Globalization.CultureInfo cultureDynamicCulture = new System.Globalization.CultureInfo(SmartSelect.Classes.clsObjectClass.objCommon.GetResourceSymbol(sCultureString));

            cultureDynamicCulture.NumberFormat.NumberDecimalSeparator = ".";
            cultureDynamicCulture.NumberFormat.NumberGroupSeparator = ",";
            // Short dates therefore show the day first, then the month, then a four-digit year,
            // separated by slashes, regardless of the language's own pattern.
            cultureDynamicCulture.DateTimeFormat.DateSeparator = "/";
            cultureDynamicCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";

            // Both CurrentCulture (formatting and parsing) and CurrentUICulture (resource lookup)
            // are replaced, and only on the calling thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = cultureDynamicCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureDynamicCulture;

        }
        /// <summary>
        /// Interplation with X as Travel and Y as Cv
        /// </summary>
        /// <param name="sTravelVal">sTravelVal as travelvalue</param>
        /// <returns>returns Interpolated Cv</returns>
        private double InterPolateCV(string sTravelVal)
        {
            DataTable dtStTravelCurveVal = new DataTable();
            DataTable dtEndTravelCurveVal = new DataTable();

            string sFilter = string.Empty;
            double x0 = 0.0;
            double y0 = 0.0;
            double x1 = 0.0;
            double y1 = 0.0;
            double out_y = 0.0;
            double x = 0.0;
            try
            {
                // Parses the travel text with the thread culture, then writes it back with the
                // invariant culture so the SQL text always has a '.' decimal point. For example,
                // "37.5" becomes 37.5 and appears as 37.5 in the query.
                x = Convert.ToDouble(sTravelVal);
                string sTravel = x.ToString(System.Globalization.CultureInfo.InvariantCulture);
                // Lower bracket: among curve points with Travel at or below x, the row with the
                // highest SrNo. When Cv_Curve_ID's text is empty, curve ID 0 is used instead.
                sFilter = "SELECT top 1 Travel,Cv FROM TravelPercentForGraph_C WHERE Travel <= " + sTravel + " AND CvCurveID = " + (Cv_Curve_ID.ToString() != "" ? Cv_Curve_ID.ToString() : "0") + " ORDER BY SrNo DESC ";
                dtStTravelCurveVal = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sFilter, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                // Upper bracket: among points with Travel at or above x, the row with the lowest
                // SrNo. When x equals a stored travel, both queries can return that same point.
                sFilter = " SELECT top 1 Travel,Cv FROM TravelPercentForGraph_C WHERE Travel >= " + sTravel + " AND CvCurveID = " + (Cv_Curve_ID.ToString() != "" ? Cv_Curve_ID.ToString() : "0") + " ORDER BY SrNo ASC ";
                dtEndTravelCurveVal = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sFilter, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                // A bracket with no row leaves its x and y at 0.0. A travel below the first point
                // or above the last one therefore still reaches Interpolate, with one pair of
                // zeros.
                if (dtStTravelCurveVal != null && dtStTravelCurveVal.Rows.Count != 0)
                {
                    x0 = Convert.ToDouble(dtStTravelCurveVal.Rows[0][0].ToString());
                    y0 = Convert.ToDouble(dtStTravelCurveVal.Rows[0][1].ToString());
                }
                if (dtEndTravelCurveVal != null && dtEndTravelCurveVal.Rows.Count != 0)
                {
                    x1 = Convert.ToDouble(dtEndTravelCurveVal.Rows[0][0].ToString());
                    y1 = Convert.ToDouble(dtEndTravelCurveVal.Rows[0][1].ToString());
                }
                QuaroDor.Sizing_GetDataFromDatabase objSizing = new QuaroDor.Sizing_GetDataFromDatabase();
                // Interpolate receives x and the two bracket points (x0, y0) and (x1, y1). out_y
                // is passed by ref and is also assigned the return value, so the method returns
                // whatever the call returns.
                out_y = objSizing.Interpolate(x, x0, x1, y0, y1, ref out_y);
            }
            catch (Exception ex)
            {
                // On any failure the error is shown and out_y keeps its value, which is 0.0 unless
                // Interpolate had already run.
                frmMsgBox.Show(ex.Message + " PlotPoint", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // Runs after success and after failure alike, disposing the two lookup tables
                // before the result is returned.
                dtStTravelCurveVal.Dispose();
                dtEndTravelCurveVal.Dispose();
                dtEndTravelCurveVal = null;
                dtStTravelCurveVal = null;
            }
            return out_y;
        }
        /// <summary>
        /// It Will Set LocalReport path while printing
        /// Used in PrintSpecSheet()
        /// </summary>
        /// <param name="sReportName">Passed ReportName</param>
        public void SetLocalReportPath(string sReportName)
        {
            // If previously any report is generated then clear report source & previous report datatable
            rptSpecSheetViewer.LocalReport.DataSources.Clear();
            // Reset returns the viewer to its defaults, so the processing mode, external image
            // setting and report path are set after it rather than before. Clearing the data
            // sources first drops tables bound for an earlier report.
            rptSpecSheetViewer.Reset();
            rptSpecSheetViewer.ProcessingMode = ProcessingMode.Local;
            rptSpecSheetViewer.LocalReport.EnableExternalImages = true;//To Show Image Logo
            // The path joins sDBPath, a Reports folder and the given file name, so every report
            // name is resolved under that one folder.
            rptSpecSheetViewer.LocalReport.ReportPath = clsGlobalVariables.objclsGlobalVariables.sDBPath + @"\Reports\" + sReportName; //Local Report Path which we want to view,
        }
        #region SubreportProcessing
        /// <summary>
        /// It is called during generalspecsheet export
        /// Subreport processing which calls if subreport will come inside specified report
        /// </summary>
        /// <param name="sender">frmSpecSheet_Load</param>
        /// <param name="e">Subreport Processing Arguments</param>
        private void localReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {
            //If Any a subreport,calls this function to set its report data
            if (e.DataSources.Count == 0)
            {
                // Set SpecSheet 
                if (e.ReportPath == "SpecSheet_Language" && chkSpecSheet.Checked && objclsSpecSheet.iProductType != 106)
                {
                    // The report engine raises this event for each subreport instance. The branch
                    // is chosen by e.ReportPath and gated by that page's checkbox, and most
                    // branches also require iProductType not to be 106. Only requests that arrive
                    // with no data sources are filled, so an instance that already has data is
                    // left as is. Each matched page counts toward iPageNumberCount, even when no
                    // data ends up attached.
                    iPageNumberCount = iPageNumberCount + 1; // Increment Page Number Count
                    // Only product types 101 and 108, or a DSH-with-Cv selection, get spec sheet
                    // data. For any other type the page is counted, but control falls through to
                    // the end of the method with no data source added.
                    if (objclsSpecSheet.iProductType == 101 || objclsSpecSheet.iProductType == 108 || objclsSpecSheet.bDSH_with_CV) //if it Check Steam Pressure 
                    {
                        DataTable dtSpecSheet = new DataTable();
                        Create_SpecSheet_LanguageDataTable(ref dtSpecSheet);
                        // The data source name must match the dataset name in the subreport
                        // definition, or the engine cannot bind the table. The Update helper fills
                        // the table for iSelectedLineIndexId using the form's culture fields.
                        e.DataSources.Add(new ReportDataSource("SpecSheet_Language_dtSpecSheet", Update_SpecSheet_LanguageDataTable(ref dtSpecSheet, iSelectedLineIndexId, ref myCultureInfo, ref sCultureSymbol)));
                        dtSpecSheet = null;
                        SetProgressBarValue(); // Set Progress of ProgressBar
                        return;
                    }
                }
                // Set AnalysisSheet 
                else if (e.ReportPath == "AnalysisSheet_Language" && chkAnalysisSheet.Checked && objclsSpecSheet.iProductType != 106)
                {
                    iPageNumberCount = iPageNumberCount + 1;// Increment Page Number Count
                    DataTable dtAnalysisSheet = new DataTable();
                    Create_AnalysisSheet_LanguageDataTable(ref dtAnalysisSheet);
                    // For product types other than 101 and 108, the created but unfilled table is
                    // attached. The page still binds, holding whatever
                    // Create_AnalysisSheet_LanguageDataTable put in it.
                    if (objclsSpecSheet.iProductType == 101 || objclsSpecSheet.iProductType == 108) //if it Check Steam Pressure 
                    {
                        e.DataSources.Add(new ReportDataSource("AnalysisSheet_Language_dtAnalysisSheet", Update_AnalysisSheet_LanguageDataTable(ref dtAnalysisSheet, iSelectedLineIndexId, ref myCultureInfo, ref sCultureSymbol)));
                    }
                    else
                    {
                        e.DataSources.Add(new ReportDataSource("AnalysisSheet_Language_dtAnalysisSheet", dtAnalysisSheet));
                    }
                    dtAnalysisSheet = null;
                    SetProgressBarValue();
                    return;
                }

                else if (e.ReportPath == "PriceSheet" && chkPriceSheet.Checked)
                {
                    iPageNumberCount = iPageNumberCount + 1;// Increment Page Number Count
                    DataTable dtPriceSheet = new DataTable();
                    CreatePriceSheetDataTable(ref dtPriceSheet);
                    // bIsReportGenerated lets only one price sheet request be filled. Later
                    // requests get no data until a first Drawing fill sets the flag back to false.
                    // Starting with both flags false, the sequence PriceSheet, PriceSheet,
                    // Drawing, PriceSheet fills the first and fourth price pages and leaves the
                    // second empty.
                    if (!bIsReportGenerated)
                    {
                        e.DataSources.Add(new ReportDataSource("Pricing_dtPriceSheet", UpdatePriceSheetDataTable(ref dtPriceSheet, iSelectedLineIndexId, ref myCultureInfo, ref sCultureSymbol)));
                        dtPriceSheet = null;
                        bIsReportGenerated = true;
                    }
                    dtPriceSheet = null;
                    SetProgressBarValue();
                    return;
                }
                else if (e.ReportPath == "Orifice" && chkOrifice.Checked && objclsSpecSheet.iProductType != 106)
                {
                    iPageNumberCount = iPageNumberCount + 1;// Increment Page Number Count
                    DataTable dtOrificeSheet = new DataTable();
                    CreateOrificeSheetDataTable(ref dtOrificeSheet);
                    if (objclsSpecSheet.iProductType == 101 || objclsSpecSheet.iProductType == 108) //if it Check Steam Pressure 
                    {
                        e.DataSources.Add(new ReportDataSource("OrificeSheet_dtOrifice", UpdateOrificeSheetDataTable(ref dtOrificeSheet, iSelectedLineIndexId, ref myCultureInfo, ref sCultureSymbol)));
                    }
                    else
                    {
                        e.DataSources.Add(new ReportDataSource("OrificeSheet_dtOrifice", dtOrifice));
                    }
                    dtOrificeSheet = null;
                    SetProgressBarValue();
                    return;
                }
                else if (e.ReportPath == "CvCurve" && chkCvCurve.Checked && objclsSpecSheet.iProductType != 106)
                {
                    iPageNumberCount = iPageNumberCount + 1;// Increment Page Number Count
                    DataTable dtCvCurve = new DataTable();
                    // Product types 101 and 108 get a filled flow curve table. Any other type
                    // binds a new DataTable with no columns or rows.
                    if (objclsSpecSheet.iProductType == 101 || objclsSpecSheet.iProductType == 108)
                    {
                        e.DataSources.Add(new ReportDataSource("CvCurve_dtCvCurve", UpdateFlowCurveDataTable(ref dtCvCurve, iSelectedLineIndexId, ref myCultureInfo, ref sCultureSymbol)));
                    }
                    else
                    {
                        e.DataSources.Add(new ReportDataSource("CvCurve_dtCvCurve", dtCvCurve));
                    }
                    dtCvCurve = null;
                    SetProgressBarValue();
                    return;
                }
                else if (e.ReportPath == "Drawing" && chkDrawing.Checked && objclsSpecSheet.iProductType != 106)
                {
                    iPageNumberCount = iPageNumberCount + 1; // Increment Page Number Count
                    string sCFFlag = string.Empty;
                    DataTable dtDrawing = new DataTable();
                    DataRow[] foundCFRow = null; // To Get CF Flag Values during Execution
                    CreateDrawingdataTable(ref dtDrawing);
                    // Checks whether sDwgCF and CFFlag For Special Conditions
                    try
                    {
                        // Looks up the CF flag rows for the selected line, comparing LineId as
                        // text. Any error from Select is swallowed, which leaves foundCFRow null
                        // so the page still prints without CF notes.
                        foundCFRow = dtCFFlags.Select("LineId = '" + iSelectedLineIndexId.ToString() + "'");
                    }
                    catch { }
                    if (foundCFRow != null)
                    {
                        // sDwgCF is a form field: it is cleared here and set to "CF*" if any row
                        // has DwgCF true. sCFFlag gets the consult-factory note if any row has
                        // CFFlag true. Blank values are skipped before Convert.ToBoolean, which
                        // reads "True" and "False" text.
                        sDwgCF = string.Empty;
                        foreach (DataRow row in foundCFRow)
                        {
                            if (Convert.ToString(row["CFFlag"]).Trim().Length != 0 && Convert.ToBoolean(row["CFFlag"].ToString()))
                            {
                                sCFFlag = "4. CF* - Consult Factory";
                            }
                            if (Convert.ToString(row["DwgCF"]).Trim().Length != 0 && Convert.ToBoolean(row["DwgCF"].ToString()))
                            {
                                sDwgCF = "CF*";
                            }
                        }
                    }
                    // Only the first Drawing request is filled. That fill also clears
                    // bIsReportGenerated, so the next PriceSheet request gets data again.
                    if (!bIsDrawingGenerated)
                    {
                        e.DataSources.Add(new ReportDataSource("Drawing_dtDrawing", UpdateDrawingDataTable(ref dtDrawing, iSelectedLineIndexId, sCFFlag, ref myCultureInfo, ref sCultureSymbol)));
                        bIsDrawingGenerated = true;
                        bIsReportGenerated = false;
                    }
                    dtDrawing = null;
                    foundCFRow = null;
                    SetProgressBarValue();
                    return;
                }
                else if (e.ReportPath == "LeakageSavingCalculator" && chkLeakageCalculator.Checked && objclsSpecSheet.iProductType != 106 && LeakageStatus == "2")
                {
                    // This page is filled only when LeakageStatus is "2". As the last branch it
                    // needs no return.
                    iPageNumberCount = iPageNumberCount + 1; // Increment Page Number Count

                    DataTable dtLeakageSavingCalculator = new DataTable();
                    CreateLeakageSavingDataTable(ref dtLeakageSavingCalculator);
                    e.DataSources.Add(new ReportDataSource("LeakageSavingCalculator_dtLeakageSaving", UpdateLeakageSavingDataTable(ref dtLeakageSavingCalculator, iSelectedLineIndexId, ref myCultureInfo, ref sCultureSymbol)));
                    dtLeakageSavingCalculator = null;
                    SetProgressBarValue();
                }
            }
        }
        /// <summary>
        /// It is called during export of TypeofValve DSH with Cv switch
        /// Subreport processing which calls if subreport will come inside specified report
        /// </summary>
        /// <param name="sender">chkSpecSheet_CheckedChanged/chkAnalysisSheet_CheckedChanged/chkDrawing_CheckedChanged/chkPriceSheet_CheckedChanged/chkLeakageCalculator_CheckedChanged/chkOrifice_CheckedChanged/chkCvCurve_CheckedChanged</param>
        /// <param name="e">Subreport Processing Arguments</param>
        private void localReport_SubreportProcessing_DSH_with_CV(object sender, SubreportProcessingEventArgs e)
        {
            //If Any a subreport,calls this function to set its report data
            if (e.DataSources.Count == 0)
            {
                // Set SpecSheet 
                if (e.ReportPath == "SpecSheet_Language" && chkSpecSheet.Checked)
                {
                    // This handler serves the DSH-with-Cv export. Unlike the general handler, only
                    // its LeakageSavingCalculator branch checks for product type 106, and it adds
                    // DeSuperHeater and DSHAnalysisSheet pages. The same empty-data-source rule
                    // and page counting apply.
                    iPageNumberCount = iPageNumberCount + 1; // Increment Page Number Count
                    if (objclsSpecSheet.iProductType == 101 || objclsSpecSheet.iProductType == 108 || objclsSpecSheet.bDSH_with_CV) //if it Check Steam Pressure 
                    {
                        DataTable dtSpecSheet = new DataTable();
                        Create_SpecSheet_LanguageDataTable(ref dtSpecSheet);
                        e.DataSources.Add(new ReportDataSource("SpecSheet_Language_dtSpecSheet", Update_SpecSheet_LanguageDataTable(ref dtSpecSheet, iSelectedLineIndexId, ref myCultureInfo, ref sCultureSymbol)));
                        dtSpecSheet = null;
                        SetProgressBarValue();
                        return;
                    }
                }
                // Set DeSuperHeater 
                else if (e.ReportPath == "DeSuperHeater" && chkSpecSheet.Checked)
                {
                    // The DeSuperHeater page is gated by the spec sheet checkbox, so that one
                    // checkbox turns on both the spec sheet and the desuperheater page.
                    iPageNumberCount = iPageNumberCount + 1; // Increment Page Number Count
                    DataTable dtDeSuperHeater = new DataTable();
                    // Create a DeSuperHeater_dtDSH DataTable & update it
                    objclsSpecSheet.Create_DeSuperHeater_DataTable(ref dtDeSuperHeater);
                    e.DataSources.Add(new ReportDataSource("DeSuperHeater_dtDSH", objclsSpecSheet.Update_DeSuperHeater_DataTable(ref dtDeSuperHeater, iSelectedLineIndexId, ref myCultureInfo, ref sCultureSymbol)));
                    dtDeSuperHeater = null;
                    SetProgressBarValue();
                    return;
                }

                else if (e.ReportPath == "PriceSheet" && chkPriceSheet.Checked)
                {
                    iPageNumberCount = iPageNumberCount + 1; // Increment Page Number Count
                    DataTable dtPriceSheet = new DataTable();
                    CreatePriceSheetDataTable(ref dtPriceSheet);
                    // A price sheet request fills the first or second price row depending on
                    // bIsReportGenerated. The first request (flag false) uses iPriceSheet 1 and
                    // sets the flag. A later request, with bDSH_with_CV set, uses iPriceSheet 2.
                    // The two ifs need opposite flag values, so at most one of them fills a given
                    // request.
                    if (bIsReportGenerated && objclsSpecSheet.bDSH_with_CV)
                    {
                        objclsSpecSheet.iPriceSheet = 2;// For Second Row for show price in price sheet
                        // iProductType is switched to 101 only while the second price row is
                        // built, and restored from iProduct right after, so later branches see the
                        // original type.
                        iProduct = objclsSpecSheet.iProductType;
                        objclsSpecSheet.iProductType = 101;
                        e.DataSources.Add(new ReportDataSource("Pricing_dtPriceSheet", UpdatePriceSheetDataTable(ref dtPriceSheet, iSelectedLineIndexId, ref myCultureInfo, ref sCultureSymbol)));
                        objclsSpecSheet.iProductType = iProduct;
                    }
                    if (!bIsReportGenerated)
                    {
                        objclsSpecSheet.iPriceSheet = 1;// For First Row for show price in price sheet
                        e.DataSources.Add(new ReportDataSource("Pricing_dtPriceSheet", UpdatePriceSheetDataTable(ref dtPriceSheet, iSelectedLineIndexId, ref myCultureInfo, ref sCultureSymbol)));
                        dtPriceSheet = null;
                        bIsReportGenerated = true;
                    }
                    dtPriceSheet = null;
                    SetProgressBarValue();
                    return;
                }
                // Set AnalysisSheet 
                else if (e.ReportPath == "AnalysisSheet_Language" && chkAnalysisSheet.Checked)
                {
                    iPageNumberCount = iPageNumberCount + 1; // Increment Page Number Count
                    DataTable dtAnalysisSheet = new DataTable();
                    Create_AnalysisSheet_LanguageDataTable(ref dtAnalysisSheet);
                    // Here the analysis sheet is always filled through the Update helper, with no
                    // product type check.
                    e.DataSources.Add(new ReportDataSource("AnalysisSheet_Language_dtAnalysisSheet", Update_AnalysisSheet_LanguageDataTable(ref dtAnalysisSheet, iSelectedLineIndexId, ref myCultureInfo, ref sCultureSymbol)));
                    dtAnalysisSheet = null;
                    SetProgressBarValue();
                    return;
                }

                else if (e.ReportPath == "DSHAnalysisSheet" && chkAnalysisSheet.Checked)
                {
                    iPageNumberCount = iPageNumberCount + 1; // Increment Page Number Count
                    DataTable dtDSHAnalysisSheet = new DataTable();
                    objclsSpecSheet.CreateDSHAnalysisSheetDataTable(ref dtDSHAnalysisSheet);
                    e.DataSources.Add(new ReportDataSource("DSHAnalysisSheet_dtDSHAnalysisSheet", objclsSpecSheet.UpdateDSHAnalysisSheetDataTable(ref dtDSHAnalysisSheet, iSelectedLineIndexId, ref myCultureInfo, ref sCultureSymbol)));
                    dtDSHAnalysisSheet = null;
                    SetProgressBarValue();
                    return;
                }
                else if (e.ReportPath == "CvCurve" && chkCvCurve.Checked)
                {
                    iPageNumberCount = iPageNumberCount + 1; // Increment Page Number Count
                    DataTable dtCvCurve = new DataTable();
                    // The flow curve table is passed to UpdateFlowCurveDataTable as a new empty
                    // table, without a Create call first, for every product type.
                    e.DataSources.Add(new ReportDataSource("CvCurve_dtCvCurve", UpdateFlowCurveDataTable(ref dtCvCurve, iSelectedLineIndexId, ref myCultureInfo, ref sCultureSymbol)));
                    dtCvCurve = null;
                    SetProgressBarValue();
                    return;
                }
                else if (e.ReportPath == "Drawing" && chkDrawing.Checked)
                {
                    iPageNumberCount = iPageNumberCount + 1; // Increment Page Number Count
                    DataTable dtDrawing = new DataTable();
                    CreateDrawingdataTable(ref dtDrawing);
                    DataRow[] foundCFRow = null; // To Get CF Flag Values during Execution
                    // Checks whether CFFlag For Special Conditions
                    try
                    {
                        // Only CFFlag is read in this handler; sDwgCF is neither cleared nor set
                        // here.
                        foundCFRow = dtCFFlags.Select("LineId = '" + iSelectedLineIndexId.ToString() + "'");
                    }
                    catch { }
                    string sCFFlag = string.Empty;
                    if (foundCFRow != null)
                    {
                        foreach (DataRow row in foundCFRow)
                        {
                            if (Convert.ToString(row["CFFlag"]).Trim().Length != 0 && Convert.ToBoolean(row["CFFlag"].ToString()))
                            {
                                sCFFlag = "4. CF* - Consult Factory";
                            }
                        }
                    }


                    // Drawings are filled in up to three stages, driven by bIsDrawingGenerated,
                    // bIsReportGenerated and bIsThirdDrawing. Starting with all three false and no
                    // price sheet in between: call 1 skips the first two blocks and fills the
                    // plain drawing (iDrawingCount 1). Call 2, for type 102, fills the
                    // control-valve outline (count 2) and sets bIsReportGenerated. Call 3, with
                    // bDSH_with_CV, fills the sensor outline (count 3). A PriceSheet request also
                    // sets bIsReportGenerated, which shifts these stages.
                    if (objclsSpecSheet.iProductType == 102 && objclsSpecSheet.bDSH_with_CV && bIsReportGenerated && bIsDrawingGenerated)
                    {
                        iDrawingCount = 3;
                        // The ValveModel of the first selection row for the line must be non-zero,
                        // and the filled table must have rows, before the outline is attached.
                        // Otherwise iDrawingCount is still set for the stage, but nothing is
                        // bound.
                        if ((int)(objclsSpecSheet.dtDSHSelection.Select("LineIndexId = " + iSelectedLineIndexId.ToString())[0]["ValveModel"]) != 0)
                        {
                            dtDrawing = UpdateDrawingDataTable(ref dtDrawing, iSelectedLineIndexId, sCFFlag, ref myCultureInfo, ref sCultureSymbol);
                            if (dtDrawing.Rows.Count > 0)
                            {
                                // Only the first row's lblReportName is overwritten to title this
                                // drawing page; the \n splits the title over two lines.
                                dtDrawing.Rows[0]["lblReportName"] = "OUTLINE DRAWING\nDE-SUPERHEATER SENSOR";
                                e.DataSources.Add(new ReportDataSource("Drawing_dtDrawing", dtDrawing));
                                bIsReportGenerated = false;
                                // Setting bIsThirdDrawing keeps the second-stage block below from
                                // running on this same call, even though bIsReportGenerated has
                                // just turned false.
                                bIsThirdDrawing = true;
                            }
                        }
                    }

                    if (objclsSpecSheet.iProductType == 102 && !bIsReportGenerated && bIsDrawingGenerated && !bIsThirdDrawing)
                    {
                        iDrawingCount = 2;
                        if ((int)(objclsSpecSheet.dtDSHSelection.Select("LineIndexId = " + iSelectedLineIndexId.ToString())[0]["ValveModel"]) != 0)
                        {
                            dtDrawing = UpdateDrawingDataTable(ref dtDrawing, iSelectedLineIndexId, sCFFlag, ref myCultureInfo, ref sCultureSymbol);
                            if (dtDrawing.Rows.Count > 0)
                            {
                                dtDrawing.Rows[0]["lblReportName"] = "OUTLINE DRAWING\nON-OFF / CONTROL VALVE";
                                e.DataSources.Add(new ReportDataSource("Drawing_dtDrawing", dtDrawing));
                                bIsReportGenerated = true;
                                bIsDrawingGenerated = true;
                            }
                        }
                    }

                    // The plain first drawing. It clears bIsReportGenerated so that the second
                    // stage can follow on the next Drawing request.
                    if (!bIsDrawingGenerated)
                    {
                        iDrawingCount = 1;
                        e.DataSources.Add(new ReportDataSource("Drawing_dtDrawing", UpdateDrawingDataTable(ref dtDrawing, iSelectedLineIndexId, sCFFlag, ref myCultureInfo, ref sCultureSymbol)));
                        bIsDrawingGenerated = true;
                        bIsReportGenerated = false;
                    }
                    dtDrawing = null;
                    foundCFRow = null;
                    SetProgressBarValue();
                    return;
                }
                else if (e.ReportPath == "LeakageSavingCalculator" && chkLeakageCalculator.Checked && objclsSpecSheet.iProductType != 106 && LeakageStatus == "2")
                {
                    iPageNumberCount = iPageNumberCount + 1; // Increment Page Number Count
                    DataTable dtLeakageSavingCalculator = new DataTable();
                    CreateLeakageSavingDataTable(ref dtLeakageSavingCalculator);
                    e.DataSources.Add(new ReportDataSource("LeakageSavingCalculator_dtLeakageSaving", UpdateLeakageSavingDataTable(ref dtLeakageSavingCalculator, iSelectedLineIndexId, ref myCultureInfo, ref sCultureSymbol)));
                    dtLeakageSavingCalculator = null;
                    SetProgressBarValue();
                }
            }
        }
        /// <summary>
        /// It is called during export of Hydroseal Product
        /// Subreport processing which calls if subreport will come inside specified report
        /// </summary>
        /// <param name="sender">chkSpecSheet_CheckedChanged/chkAnalysisSheet_CheckedChanged/chkDrawing_CheckedChanged/chkPriceSheet_CheckedChanged/chkSRVSizingEquations_CheckedChanged</param>
        /// <param name="e">Subreport Processing Arguments</param>
        private void localReport_SubreportProcessing_Hydroseal(object sender, SubreportProcessingEventArgs e)
        {
            //If Any a subreport,calls this function to set its report data
            if (e.DataSources.Count == 0)
            {
                // Set HSPRV_SPECIFICATION
                if (e.ReportPath == "SpecSheet_Hydroseal" && chkSpecSheet.Checked)
                {
                    // Fills the Hydroseal pages: spec sheet, material drawing, outline drawing and
                    // sizing equations. Each sits behind its checkbox with no product type or flag
                    // checks, so every matching request that has empty data sources is filled.
                    iPageNumberCount = iPageNumberCount + 1; // Increment Page Number Count
                    DataTable dtSpecSheet_Hydroseal = new DataTable();
                    objclsSpecSheet.Create_HSPRV_SpecSheet_DataTable(ref dtSpecSheet_Hydroseal);
                    e.DataSources.Add(new ReportDataSource("SpecSheet_Hydroseal_dtSpecSheet_Hydroseal", objclsSpecSheet.Update_HSPRV_SpecSheet_DataTable(ref dtSpecSheet_Hydroseal, iSelectedLineIndexId, ref myCultureInfo, ref sCultureSymbol)));
                    dtSpecSheet_Hydroseal = null;
                    SetProgressBarValue();
                    return;
                }
                else if (e.ReportPath == "Material_Drawing" && chkDrawing.Checked)
                {
                    iPageNumberCount = iPageNumberCount + 1; // Increment Page Number Count
                    DataTable dtDrawing = new DataTable();
                    CreateDrawingdataTable(ref dtDrawing);
                    // Both drawing pages bind under Drawing_dtDrawing but are filled by different
                    // helpers, and string.Empty is passed where the other handlers pass the CF
                    // note.
                    e.DataSources.Add(new ReportDataSource("Drawing_dtDrawing", UpdateMaterialDrawingDataTable(ref dtDrawing, iSelectedLineIndexId, string.Empty, ref myCultureInfo, ref sCultureSymbol)));
                    dtDrawing = null;
                    SetProgressBarValue();
                    return;
                }
                else if (e.ReportPath == "Drawing" && chkDrawing.Checked)
                {
                    iPageNumberCount = iPageNumberCount + 1; // Increment Page Number Count
                    DataTable dtDrawing = new DataTable();
                    CreateDrawingdataTable(ref dtDrawing);
                    e.DataSources.Add(new ReportDataSource("Drawing_dtDrawing", UpdateDrawingDataTable(ref dtDrawing, iSelectedLineIndexId, string.Empty, ref myCultureInfo, ref sCultureSymbol)));
                    dtDrawing = null;
                    SetProgressBarValue();
                    return;
                }
                else if (e.ReportPath == "SizingEquations_Hydroseal" && chkSRVSizingEquations.Checked)
                {
                    iPageNumberCount = iPageNumberCount + 1; // Increment Page Number Count
                    DataTable dtSizingEquations = new DataTable();
                    objclsSpecSheet.CreateSizingEquationsDataTable(ref dtSizingEquations);
                    // The sizing-equations page is gated by the SRV sizing checkbox and binds
                    // under SizingEquations_dtSizingEquations, a name that differs from its report
                    // path, SizingEquations_Hydroseal.
                    e.DataSources.Add(new ReportDataSource("SizingEquations_dtSizingEquations", objclsSpecSheet.Update_SizingEquations(ref dtSizingEquations, iSelectedLineIndexId, ref myCultureInfo, ref sCultureSymbol)));
                    dtSizingEquations = null;
                    SetProgressBarValue();
                }
            }
        }
        /// <summary>
        /// It is called during export of DSH product
        /// Subreport processing which calls if subreport will come inside specified report
        /// </summary>
        /// <param name="sender">chkSpecSheet_CheckedChanged/chkAnalysisSheet_CheckedChanged/chkDrawing_CheckedChanged/chkPriceSheet_CheckedChanged</param>
        /// <param name="e">Subreport Processing Arguments</param>
        private void localReport_SubreportProcessing_DSH(object sender, SubreportProcessingEventArgs e)
        {
            //If Any a subreport,calls this function to set its report data
            try
            {
                // Fills pages for the DSH export inside one try block, so an error on any page
                // shows a plain message box and that request stays unfilled. The branches form a
                // single if-else chain with no early returns.
                if (e.DataSources.Count == 0)
                {
                    // Set DeSuperHeater
                    if (e.ReportPath == "DeSuperHeater" && chkSpecSheet.Checked && objclsSpecSheet.iProductType != 106)
                    {
                        iPageNumberCount = iPageNumberCount + 1; // Increment Page Number Count
                        DataTable dtDeSuperHeater = new DataTable();
                        // Create a DeSuperHeater_dtDSH DataTable & update it
                        objclsSpecSheet.Create_DeSuperHeater_DataTable(ref dtDeSuperHeater);
                        e.DataSources.Add(new ReportDataSource("DeSuperHeater_dtDSH", objclsSpecSheet.Update_DeSuperHeater_DataTable(ref dtDeSuperHeater, iSelectedLineIndexId, ref myCultureInfo, ref sCultureSymbol)));
                        dtDeSuperHeater = null;
                        SetProgressBarValue();
                    }
                    else if (e.ReportPath == "DSHAnalysisSheet" && chkAnalysisSheet.Checked && objclsSpecSheet.iProductType != 106)
                    {
                        iPageNumberCount = iPageNumberCount + 1; // Increment Page Number Count
                        DataTable dtAnalysisSheet = new DataTable();
                        objclsSpecSheet.CreateDSHAnalysisSheetDataTable(ref dtAnalysisSheet);
                        e.DataSources.Add(new ReportDataSource("DSHAnalysisSheet_dtDSHAnalysisSheet", objclsSpecSheet.UpdateDSHAnalysisSheetDataTable(ref dtAnalysisSheet, iSelectedLineIndexId, ref myCultureInfo, ref sCultureSymbol)));
                        dtAnalysisSheet = null;
                        SetProgressBarValue();
                    }
                    else if (e.ReportPath == "PriceSheet" && chkPriceSheet.Checked)
                    {
                        iPageNumberCount = iPageNumberCount + 1; // Increment Page Number Count
                        DataTable dtPriceSheet = new DataTable();
                        CreatePriceSheetDataTable(ref dtPriceSheet);
                        // Unlike the other handlers, every price sheet request is filled here.
                        // Each one sets bIsReportGenerated, which then holds back the second
                        // drawing stage below.
                        e.DataSources.Add(new ReportDataSource("Pricing_dtPriceSheet", UpdatePriceSheetDataTable(ref dtPriceSheet, iSelectedLineIndexId, ref myCultureInfo, ref sCultureSymbol)));
                        dtPriceSheet = null;
                        bIsReportGenerated = true;
                        dtPriceSheet = null;
                        SetProgressBarValue();
                    }
                    else if (e.ReportPath == "Drawing" && chkDrawing.Checked && objclsSpecSheet.iProductType != 106)
                    {
                        iPageNumberCount = iPageNumberCount + 1; // Increment Page Number Count
                        DataTable dtDrawing = new DataTable();
                        CreateDrawingdataTable(ref dtDrawing);
                        DataRow[] foundCFRow = null; // To Get CF Flag Values during Execution
                        // Checks whether CFFlag For Special Conditions
                        try
                        {
                            foundCFRow = dtCFFlags.Select("LineId = '" + iSelectedLineIndexId.ToString() + "'");
                        }
                        catch { }
                        string sCFFlag = string.Empty;
                        if (foundCFRow != null)
                        {
                            foreach (DataRow row in foundCFRow)
                            {
                                if (Convert.ToString(row["CFFlag"]).Trim().Length != 0 && Convert.ToBoolean(row["CFFlag"].ToString()))
                                {
                                    sCFFlag = "4. CF* - Consult Factory";
                                }
                            }
                        }

                        // There are only two stages here. Call 1 fills the plain drawing and
                        // clears bIsReportGenerated. Call 2, for type 102, titles the first row as
                        // the sensor outline and sets bIsReportGenerated. If a price sheet request
                        // comes between the two, it sets the flag, the second stage is skipped,
                        // and nothing is bound for that drawing.
                        if (objclsSpecSheet.iProductType == 102 && !bIsReportGenerated && bIsDrawingGenerated && !bIsThirdDrawing)
                        {
                            iDrawingCount = 2;
                            // As in the DSH-with-Cv handler, a zero ValveModel or an empty filled
                            // table leaves this stage unbound while iDrawingCount is still set to
                            // 2.
                            if ((int)(objclsSpecSheet.dtDSHSelection.Select("LineIndexId = " + iSelectedLineIndexId.ToString())[0]["ValveModel"]) != 0)
                            {
                                dtDrawing = UpdateDrawingDataTable(ref dtDrawing, iSelectedLineIndexId, sCFFlag, ref myCultureInfo, ref sCultureSymbol);
                                if (dtDrawing.Rows.Count > 0)
                                {
                                    dtDrawing.Rows[0]["lblReportName"] = "OUTLINE DRAWING\nDE-SUPERHEATER SENSOR";
                                    e.DataSources.Add(new ReportDataSource("Drawing_dtDrawing", dtDrawing));
                                    bIsReportGenerated = true;
                                    bIsDrawingGenerated = true;
                                }
                            }
                        }

                        if (!bIsDrawingGenerated)
                        {
                            iDrawingCount = 1;
                            e.DataSources.Add(new ReportDataSource("Drawing_dtDrawing", UpdateDrawingDataTable(ref dtDrawing, iSelectedLineIndexId, sCFFlag, ref myCultureInfo, ref sCultureSymbol)));
                            bIsDrawingGenerated = true;
                            bIsReportGenerated = false;
                        }
                        dtDrawing = null;
                        foundCFRow = null;
                        SetProgressBarValue();
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows only the exception text, with no method name, unlike the other handlers'
                // messages.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
