/*
 * Builds the line-item grid of a specification-sheet form and turns report data into files in a
 * hidden working folder under SelectedFilePath. FillLineItemGrid reads top-level and nested line
 * items from the project database, drops some of them, and binds a copy to grdLineItem with a
 * fixed twelve-column layout. Each Generate method follows one order: pick the .rdlc report, build
 * and fill a DataTable, bind it to rptSpecSheetViewer through AssignReportDataSourceToReport,
 * render the viewer's current report with a CreatePDFFile overload, then advance the progress bar.
 * Both overloads render whatever the viewer holds, so data must be bound before each render and
 * reports are made one at a time. PageSetUp reformats an existing Excel workbook through Office
 * interop, and CreateDrawingdataTable only defines the schema of a drawing report table.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Web;
using System.IO;
using System.Windows.Forms;
using System.Management;
using System.Data;
using System.Reflection;
using Microsoft.Reporting.WinForms;
using C1.Win.C1TrueDBGrid;
using MelvoLin;
using SmartSelect.Classes;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace SmartSelect
{
    /// <summary>
    /// Defines methods of Specification Sheet class
    /// </summary>	
    public partial class frmSpecSheet : C1.Win.C1Ribbon.C1RibbonForm
    {

        #region FORM EVENTS

        /// <summary>
        /// Fills grdLineItem with every line item whose ConfigStatus is not 3, each top-level item
        /// followed by its nested items. It then removes product-107 items that have no pricing
        /// row. Any error is shown in a message box instead of being thrown to the caller.
        /// </summary>
        private void FillLineItemGrid()
        {
            DataTable dtProductCharacteristics = new DataTable();
            DataTable dtChild = new DataTable();
            DataTable dtItemsWithoutPricing = null;
            string tag = string.Empty;
            string col = string.Empty;
            string columns = string.Empty;
            // The project connection string is fetched fresh here and set to null in finally, so
            // this field holds a value only while this method runs.
            sProjectConnString = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();

            try
            {
                // Top-level rows have ParentLineId 0 and come back in Rank order, which becomes
                // the grid order. The blank ValveModel and StatusChar columns and the two unnamed
                // blank columns are placeholders, so the table already has the twelve columns the
                // layout below expects. The literal 'true' pre-ticks every Selection box.
                sQuery = " SELECT Cint( LineIndexId) AS LId, '' AS ValveModel, 'true' as Selection , ConfigStatus , '' , '' , Description, ParentLineId, '' as StatusChar, LineIndexId, ProductId , LineItemCounter " +
                         "  FROM LINEINDEX " +
                         "  WHERE ConfigStatus <> " + 3 + " AND ParentLineId = 0 " +
                         "  ORDER BY Rank";

                DataTable dtParent = clsObjectClass.objCommon.FillDataTable(sQuery, sProjectConnString);
                // iParentCnt and iChildCnt are form fields, so the counts stay set after this
                // method returns.
                iParentCnt = dtParent.Rows.Count;

                // All nested rows are fetched in one query and matched to their parents in memory
                // below, instead of one query per parent.
                sQuery =   " SELECT Lineid, '' AS ValveModel, 'true' as Selection , ConfigStatus , '' , '' , Description, ParentLineId, '' as StatusChar, LineIndexId, ProductId, LineItemCounter " +
                           "  FROM LINEINDEX " +
                           "  WHERE ConfigStatus <> " + 3 +
                           "  AND ParentLineId <> 0 " +
                           "  ORDER BY LINEINDEX.LineIndexid";
                dtChild = clsObjectClass.objCommon.FillDataTable(sQuery, sProjectConnString);
                iChildCnt = dtChild.Rows.Count;
                // The select-all-children box is usable only when at least one nested row exists.
                if (iChildCnt == 0)
                {
                    chkSelectAllChildren.Enabled = false;
                }
                else
                {
                    chkSelectAllChildren.Enabled = true;
                }

                string StatusChar = string.Empty;

                // Copy followed by Rows.Clear keeps the parent schema with no rows. This gives an
                // empty table into which parent and child rows are imported in display order.
                dtProductCharacteristics = dtParent.Copy();
                dtProductCharacteristics.Rows.Clear();
                foreach (DataRow drProductCharacteristics in dtParent.Rows)
                {
                    // Rows with ProductID 109 are skipped. Children are added only under an
                    // included parent, so the nested rows of such an item are left out as well.
                    if (drProductCharacteristics["ProductID"].ToString() != "109")
                    {
                        // Descriptions are HTML-decoded before display, so for example "&amp;" is
                        // shown as "&".
                        drProductCharacteristics["Description"] = HttpUtility.HtmlDecode(drProductCharacteristics["Description"].ToString());
                        // Only the ninth character (index 8) of the status string is kept. A
                        // string shorter than nine characters yields "0". For example, "ABCDEFGHI"
                        // gives "I", while "ABC" gives "0".
                        StatusChar = clsObjectClass.objCommon.GetStatusChars(Convert.ToInt32(drProductCharacteristics["LineIndexId"].ToString()), Convert.ToInt32(drProductCharacteristics["ProductId"].ToString()));
                        if (StatusChar.Length >= 9)
                        {
                            drProductCharacteristics["StatusChar"] = StatusChar[8].ToString();
                        }
                        else
                        {
                            drProductCharacteristics["StatusChar"] = "0";
                        }
                        // Top-level rows of product 106 keep an empty ValveModel. Nested rows
                        // below always have one looked up.
                        if (drProductCharacteristics["ProductId"].ToString() != "106")
                        {
                            drProductCharacteristics["ValveModel"] = clsObjectClass.objCommon.GetValveModelForProduct(Convert.ToInt32(drProductCharacteristics["LineIndexId"].ToString()), Convert.ToInt32(drProductCharacteristics["ProductId"].ToString()));
                        }
                        // ImportRow copies the row with the values just set. The parent therefore
                        // lands in the output before any of its children.
                        dtProductCharacteristics.ImportRow(drProductCharacteristics);

                        if (dtChild != null)
                        {
                            // Children are matched by ParentLineId equal to the parent's
                            // LineIndexId and sorted by LineItemCounter. For example, a parent
                            // with LineIndexId 12 whose children have counters 2 and 1 is shown as
                            // 12, then the counter-1 child, then the counter-2 child.
                            if (dtChild.Select("ParentLineid = " + drProductCharacteristics["LineIndexId"]?.ToString()).Count() > 0)
                            {
                                foreach (DataRow drChildRows in dtChild.Select("ParentLineid = " + drProductCharacteristics["LineIndexId"]?.ToString(), " LineItemCounter ASC "))
                                {
                                    // Five leading spaces indent nested descriptions so they read
                                    // as belonging to the parent row above them.
                                    drChildRows["Description"] = "     " + HttpUtility.HtmlDecode(drChildRows["Description"].ToString());
                                    StatusChar = clsObjectClass.objCommon.GetStatusChars(Convert.ToInt32(drChildRows["LineIndexId"].ToString()), Convert.ToInt32(drChildRows["ProductId"].ToString()));
                                    if (StatusChar.Length >= 9)
                                    {
                                        drChildRows["StatusChar"] = StatusChar[8].ToString();
                                    }
                                    else
                                    {
                                        drChildRows["StatusChar"] = "0";
                                    }
                                    drChildRows["ValveModel"] = clsObjectClass.objCommon.GetValveModelForProduct(Convert.ToInt32(drChildRows["LineIndexId"].ToString()), Convert.ToInt32(drChildRows["ProductId"].ToString()));

                                    dtProductCharacteristics.ImportRow(drChildRows);
                                }
                            }
                        }
                    }
                }

                StatusChar = null;

                // Accepting changes marks every imported row as unchanged before any rows are
                // removed and before the table is copied to the grid.
                dtProductCharacteristics.AcceptChanges();

                dtItemsWithoutPricing = new DataTable();
                // Finds product-107 lines that have no row in HSRVPRICING. Those items are taken
                // out of the grid list below.
                sQuery = " SELECT Lineid " + 
                         " FROM LINEINDEX " +
                         " WHERE Lineid NOT IN(SELECT Lineid FROM HSRVPRICING) " +
                         " AND PRODUCTID=" + "107";

                dtItemsWithoutPricing = clsObjectClass.objCommon.FillDataTable(sQuery, sProjectConnString);
                if (dtItemsWithoutPricing.Rows.Count > 0)
                {
                    foreach (DataRow drItemsWithoutPricing in dtItemsWithoutPricing.Rows)
                    {
                        // The Lineid from the query is matched against the LineIndexId column.
                        // Only the first matching row is removed.
                        DataRow[] aDRow = dtProductCharacteristics.Select("LineIndexId='" + drItemsWithoutPricing["Lineid"]?.ToString() + "'");
                        if (aDRow.Length > 0)
                        {
                            dtProductCharacteristics.Rows.Remove(aDRow[0]);
                        }
                        dtProductCharacteristics.AcceptChanges();
                    }
                    dtItemsWithoutPricing = null;
                }

                // The grid is bound to a copy, so disposing dtProductCharacteristics in finally
                // does not empty the grid.
                grdLineItem.DataSource = dtProductCharacteristics.Copy();
                grdLineItem.Refresh();

                // AllowAddNew is on only while the layout below is applied. It is switched off
                // again at the end, so the finished grid never shows a new-row line.
                if (dtProductCharacteristics.Rows.Count > 0)
                {
                    grdLineItem.AllowAddNew = true;
                }

                // Each of the three comma-separated lists holds twelve entries, one per column in
                // query order. tag gives the captions, and columns and col supply values for the
                // same twelve positions to setXArrayTdb. Changing the query's column order or
                // count means changing all three lists and the index-based settings below.
                tag = "LineID, ValveModel, Selection ,ConfigStatus ,Config Status,Pricing Status, Description, ParentLineid,  StatusChar, LineIndexId, ProductId, LineItemCounter";
                columns = "0,0,6,0,10,10,15,0,0,0,0,0";
                col = "10,10,10,10,10,10,255,3,10,10,10,10";

                // Indexes follow the query order: 0 is LId, 2 is Selection, 4 and 5 are the two
                // status columns, 6 is Description and 7 is ParentLineid.
                grdLineItem.Splits[0].DisplayColumns[0].Style.HorizontalAlignment = AlignHorzEnum.Center;
                grdLineItem.Splits[0].DisplayColumns[2].Style.HorizontalAlignment = AlignHorzEnum.Center;
                grdLineItem.Splits[0].DisplayColumns[4].Style.HorizontalAlignment = AlignHorzEnum.Center;
                grdLineItem.Splits[0].DisplayColumns[5].Style.HorizontalAlignment = AlignHorzEnum.Center;
                // The 'true'/'false' text in Selection is drawn as a checkbox.
                grdLineItem.Columns[2].ValueItems.Presentation = PresentationEnum.CheckBox;

                // Description and both status columns are read-only. Selection stays editable so
                // items can be ticked or unticked.
                grdLineItem.Splits[0].DisplayColumns[6].Locked=true;
                grdLineItem.Splits[0].DisplayColumns[4].Locked = true;
                grdLineItem.Splits[0].DisplayColumns[5].Locked = true;

                grdLineItem.Splits[0].DisplayColumns[0].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[1].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[3].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[8].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[2].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[4].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[5].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[9].AllowSizing = false;
                grdLineItem.Splits[0].DisplayColumns[10].AllowSizing = false;
                // A zero width hides ParentLineid while its value stays in the bound data.
                grdLineItem.Splits[0].DisplayColumns[7].Width = 0;
                // With FetchStyle on, the grid asks for a cell style each time it draws cells of
                // the two status columns, so their look can vary by row.
                grdLineItem.Splits[0].DisplayColumns[4].FetchStyle = true;
                grdLineItem.Splits[0].DisplayColumns[5].FetchStyle = true;

                objTDB.setXArrayTdb(grdLineItem, tag, columns, col);
                grdLineItem.AllowAddNew = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "Function: FillLineItemGrid()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                tag = null;
                col = null;
                columns = null;
                sProjectConnString = null;
                // Disposing the working table does not affect the grid, because the grid holds its
                // own copy.
                if (dtProductCharacteristics != null) { dtProductCharacteristics.Dispose(); }
                dtProductCharacteristics = null;
                dtChild = null;
            }
        }
         /// <summary>
        /// This method creates and writes PriceSummarySheet
        /// </summary>
        private void GeneratePriceSummarySheet(ref CultureInfo myCultureInfo, ref string sCultureSymbol)
        {
            DataTable dtTable = new DataTable();
            DataTable dtTempPicture;

            try
            {
                // The report definition is chosen first. The data bound next must use the dataset
                // name this definition declares, and CreatePDFFile renders whatever the viewer
                // holds at that moment.
                SetLocalReportPath("PriceSummarySheet.rdlc");
                if (grdLineItem.DataSource != null)
                {
                    dtTempPicture = (DataTable)grdLineItem.DataSource;
                }
                //Creates a structure of Data Table
                CreatePriceSummarySheetDataTable(ref dtTable);
                // Fills the Price Summary Sheet Data
                UpdatePriceSummarySheetDataTable(ref dtTable, ref myCultureInfo, ref sCultureSymbol);
                //Assigns Data Source to Report
                AssignReportDataSourceToReport(ref rdPriceSummarySheet, "PricingSummarySheet_dtPriceSummary", ref dtTable);
                // Because the name is fixed, each run replaces the previous summary file. If that
                // file is open, CreatePDFFile reports it and writes nothing.
                CreatePDFFile("0_PriceSummary");
                SetProgressBarValue();

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmSpecSheet : GeneratePriceSummarySheet", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // The ReportDataSource field set through the ref argument is dropped here. The
                // viewer keeps its own entry until the next call to AssignReportDataSourceToReport
                // clears it.
                rdPriceSummarySheet = null;
                // Disposing the filled table is allowed because the report was given a copy of it.
                if (dtTable != null) { dtTable.Dispose(); }
            }
        }
         /// <summary>
        /// This method creates and writes FactoryNote
        /// </summary>
        private void GenerateFactoryNote(ref CultureInfo myCultureInfo, ref string sCultureSymbol, int iLineItemID)
        {
            DataTable dtTable = new DataTable();
            try
            {
                // Each factory note is bound and rendered for the one line item given by
                // iLineItemID, using its own report definition.
                SetLocalReportPath("FactoryNotes.rdlc");
                if (grdLineItem.DataSource != null)
                {
                    DataTable dtTempPicture = (DataTable)grdLineItem.DataSource;
                }
                //Creates a structure of Data Table
                CreateFactoryNoteDataTable(ref dtTable);
                // Clearing the rows means the table holds only what UpdateFactoryNoteDataTable
                // adds for this item.
                dtTable.Rows.Clear();
                // Fills the Factory Note Data
                UpdateFactoryNoteDataTable(ref dtTable, iLineItemID, ref myCultureInfo, ref sCultureSymbol);
                //Assigns Data Source to Report
                AssignReportDataSourceToReport(ref rdFactoryNote, "FactoryNotes_dtFacoryNotes", ref dtTable);
                // File name is the current long time with colons replaced, plus the line item id
                // and "_FN" with the product type, e.g. "14_05_32_7_FN101"; the id keeps two notes
                // made within one second apart, the suffix keeps the note from replacing the
                // item's main report of the same second (and the DSH note its valve's note), and
                // sorts it after that report.
                CreatePDFFile(Convert.ToString(DateTime.Now.ToLongTimeString().Replace(":", "_")) + "_" + iLineItemID.ToString() + "_FN" + objclsSpecSheet.iProductType.ToString());
                SetProgressBarValue();

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " GenerateFactoryNote", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                rdFactoryNote = null;
                if (dtTable != null) { dtTable.Dispose(); }
                dtTable = null;
            }
        }

        private void GenerateItemPriceSheetHydroSeal(ref CultureInfo myCultureInfo, ref string sCultureSymbol, int iLineItemID)
        {
            DataTable dtTable = new DataTable();
            try
            {
                // Hydroseal price sheets use their own report definition and the landscape page of
                // the two-argument CreatePDFFile.
                SetLocalReportPath("PriceSheet_Hydroseal.rdlc");
                //Creates a structure of Data Table
                CreatePriceSheetDataTable(ref dtTable);
                dtTable.Rows.Clear();
                // Fills the Price Sheet Data
                UpdatePriceSheet_Hydroseal(ref dtTable, ref myCultureInfo, ref sCultureSymbol);
                //Assigns Data Source to Report
                AssignReportDataSourceToReport(ref rdPriceSheetHydroSeal, "Pricing_dtPriceSheet", ref dtTable);
                // bIsPriceSheet_Hydroseal is set only around the render and cleared afterwards, so
                // reports made later see it as false.
                bIsPriceSheet_Hydroseal = true;
                // The name is the current long time with colons replaced, plus the line item id,
                // for example "14_05_32_7". It has no suffix and goes into the same working folder
                // as the other reports.
                CreatePDFFile(Convert.ToString(DateTime.Now.ToLongTimeString().Replace(":", "_")) + "_" + iLineItemID.ToString(), true);
                SetProgressBarValue();
                bIsPriceSheet_Hydroseal = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " GenerateFactoryNote", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

        #region USER DEFINED METHODS
        /// <summary>
        /// This method assigns the specified data table as the data source of the report.
        /// </summary>
        /// <param rdName="rdDataSource">Report Data Source</param>
        /// <param rdName="sDataSetName">Data Source Name</param>
        /// <param rdName="dtTable">Data Table Reference</param>
        public void AssignReportDataSourceToReport(ref ReportDataSource rdDataSource, string sDataSetName, ref DataTable dtTable)
        {
            try
            {
                // The report gets a copy of the table, so callers can dispose their table right
                // after this call. The new ReportDataSource is also handed back through the ref
                // argument. The dataset name must match a dataset declared in the report
                // definition currently loaded, or the report cannot find its data.
                rdDataSource = new ReportDataSource(sDataSetName, dtTable.Copy());
                // Clearing first leaves exactly one data source bound, so data from the previously
                // generated report never carries into this one.
                rptSpecSheetViewer.LocalReport.DataSources.Clear();
                rptSpecSheetViewer.LocalReport.DataSources.Add(rdDataSource);
                rptSpecSheetViewer.RefreshReport();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "Function: AssignReportDataSourceToReport()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// This method creates the PDF file.
        /// </summary>
        /// <param rdName="sTempFileName">File Name</param>
        public void CreatePDFFile(string sTempFileName)
        {
            // Renders the viewer's current report and writes it to disk. Nothing is rendered or
            // written unless rdbPDF is checked. The page is a portrait 8.5 by 11.9 inches with
            // 0.1-inch margins on every side.
            Warning[] warnings = null;
            string[] streamids = null;
            string mimeType = null;
            string encoding = null;
            string extension = null;
            // deviceInfo is a form field that is rebuilt on each call and set to null in finally.
            deviceInfo = "";
            string sFileType = string.Empty;
            string sExtensionType = string.Empty;
            if (rdbPDF.Checked == true)
            {
                deviceInfo = "<DeviceInfo>" +
                             "  <OutputFormat>PDF</OutputFormat>" +
                             "  <PageWidth>8.5in</PageWidth>" +
                             "  <PageHeight>11.9in</PageHeight>" +
                             "  <MarginTop>0.1in</MarginTop>" +
                             "  <MarginLeft>0.1in</MarginLeft>" +
                             "  <MarginRight>0.1in</MarginRight>" +
                             "  <MarginBottom>0.1in</MarginBottom>" +
                             "</DeviceInfo>";
                sFileType = "PDF";
                sExtensionType = ".PDF";
            }
           
            Byte[] bytes = null;
            FileStream stream = null;
            string sFilePath = string.Empty;
            try
            {
                if (rdbPDF.Checked == true)
                {
                    bytes = rptSpecSheetViewer.LocalReport.Render(sFileType, deviceInfo, out mimeType, out encoding, out extension, out streamids, out warnings);
                    // "NoiseSheet" is written to sNoiseReportLocation, and any other name goes
                    // into the working folder. For example, SelectedFilePath "D:\Quotes" with the
                    // name "0_PriceSummary" gives
                    // "D:\Quotes\QUAMEVAN_TEMP_DIR_010IV\0_PriceSummary.PDF".
                    if (sTempFileName == "NoiseSheet")
                    {
                        sReportNameToOpen = sFilePath = sNoiseReportLocation;
                    }
                    else
                    {
                        // sReportNameToOpen gets the path before the checks below, so it holds the
                        // new path even when the method returns early.
                        sReportNameToOpen = sFilePath = SelectedFilePath + @"\QUAMEVAN_TEMP_DIR_010IV\" + sTempFileName + sExtensionType;
                    }

                    // An existing file is deleted and replaced. If another program has the file
                    // open, the user is told and the method returns without writing.
                    if (System.IO.File.Exists(sFilePath))
                    {
                        if (IsFileAlreadyOpen(sFilePath) == true)
                        {
                            frmMsgBox.Show("Report file is already open.\nPlease close it.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                            return;
                        }
                        else
                        { System.IO.File.Delete(sFilePath); }
                    }

                    // The working folder is created hidden on first use. It is always created
                    // under SelectedFilePath, even when the noise sheet goes elsewhere.
                    if (System.IO.Directory.Exists(SelectedFilePath + @"\QUAMEVAN_TEMP_DIR_010IV\") == false)
                    {
                        System.IO.Directory.CreateDirectory(SelectedFilePath + @"\QUAMEVAN_TEMP_DIR_010IV\").Attributes = FileAttributes.Hidden | FileAttributes.Directory;
                    }
                    // FileCount rises once for each non-noise file that reaches the write step.
                    // Noise sheets are never counted.
                    if (!(sTempFileName == "NoiseSheet"))
                    {
                        FileCount++;
                        sFilePath = SelectedFilePath + @"\QUAMEVAN_TEMP_DIR_010IV\" + sTempFileName + sExtensionType;
                    }
                     
                    stream = new FileStream(sFilePath, FileMode.Create);
                    stream.Write(bytes, 0, bytes.Length);
                    stream.Close();
                    stream.Dispose();
                }
            }
            catch (Exception ex1) { 
                // Errors are logged through SendErrorToText and shown but not rethrown. Callers
                // such as the Generate methods therefore still advance their progress bar after a
                // failed write.
                SendErrorToText(ex1);
                frmMsgBox.Show(ex1.Message + " CreatePDFFile", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error); }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                    if (stream != null) stream.Dispose();
                }
                // The out arrays and the rendered bytes are cleared here, on the success path, the
                // early return and the failure path alike.
                if (streamids != null) { Array.Clear(streamids, 0, streamids.Length); }
                if (warnings != null) { Array.Clear(warnings, 0, warnings.Length); }
                if (bytes != null) { Array.Clear(bytes, 0, bytes.Length); Array.Resize(ref bytes, 0); }
                streamids = null;
                warnings = null;
                mimeType = null;
                encoding = null;
                extension = null;
                bytes = null;
                deviceInfo = null;
            }
        }
        /// <summary>
        /// This method corrects Page Setup of the Excel Sheet.
        /// </summary>
        /// <param rdName="ExcelFilePath">Excel File Path</param>
        /// <param rdName="sWorksheetName">Sheet rdName</param>
        public void PageSetUp(string ExcelFilePath, string sWorksheetName)
        {
            // Opens the workbook in a hidden Excel instance and renames its first sheet to
            // sWorksheetName. It sets A4 paper centred both ways, with margins of 4 points at the
            // sides and 5 at top and bottom (Excel margins are in points), then saves and closes
            // the workbook.
            Excel.Application oXL = null;
            Excel._Workbook wb = null;
            try
            {
                oXL = new Excel.Application();
                // Missing.Value fills each optional argument of Workbooks.Open, so Excel uses its
                // defaults for them.
                wb = oXL.Workbooks.Open(ExcelFilePath, Missing.Value, Missing.Value, Missing.Value,
                                            Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

                // Excel interop collections are 1-based, so index 1 is the first worksheet.
                Excel.Worksheet wk1 = (Excel.Worksheet)wb.Worksheets[1];

                oXL.Visible = false;

                wk1.Name = sWorksheetName;

                Excel.PageSetup ps = wk1.PageSetup;
               
                ps.PaperSize = Excel.XlPaperSize.xlPaperA4;
                ps.CenterHorizontally = true;
                ps.CenterVertically = true;
                ps.LeftMargin = 4.00;
                ps.RightMargin = 4.00;

                ps.TopMargin = 5.00;
                ps.BottomMargin = 5.00;
                wb.Save();
                
                // Close and release the workbook
                if (wb != null)
                {
                    wb.Close(true);
                    // Each COM object is released explicitly, because outstanding references can
                    // keep the Excel process running after Quit.
                    if (System.Runtime.InteropServices.Marshal.IsComObject(wb)) System.Runtime.InteropServices.Marshal.ReleaseComObject(wb);
                    wb = null;
                }
               
                if (wk1 != null)
                {
                    if (System.Runtime.InteropServices.Marshal.IsComObject(wk1)) System.Runtime.InteropServices.Marshal.ReleaseComObject(wk1);
                    wk1 = null;
                }

                // Clean up Excel
                if (oXL != null)
                {
                    // Excel is quit only after the workbook has been closed and the workbook and
                    // sheet references have been released.
                    oXL.Quit();
                    if (System.Runtime.InteropServices.Marshal.IsComObject(oXL)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oXL);
                    oXL = null;
                }
            }
            catch (Exception Ex)
            {
                // On failure the workbook is closed without saving and Excel is quit. The empty
                // inner catch blocks stop a failing Close or Quit from skipping the release that
                // follows.
                frmMsgBox.Show("frmSpecSheet:PageSetUp " + Ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                if (wb != null)
                {
                    try { wb.Close(false); } catch { }
                    if (System.Runtime.InteropServices.Marshal.IsComObject(wb)) System.Runtime.InteropServices.Marshal.ReleaseComObject(wb);
                    wb = null;
                }
                if (oXL != null)
                {
                    try { oXL.Quit(); } catch { }
                    if (System.Runtime.InteropServices.Marshal.IsComObject(oXL)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oXL);
                    oXL = null;
                }
            }
            finally
            {
                // DoEvents lets the form repaint, and the Excel progress bar advances whether or
                // not the page setup worked.
                System.Windows.Forms.Application.DoEvents();
                SetProgressBarValueExcel();
            }
        }

        /// <summary>
        /// This method creates the PDF file.
        /// </summary>
        /// <param rdName="sTempFileName">File Name</param>
        public void CreatePDFFile(string sTempFileName, bool IsPriceSheet_Hydroseal)
        {
            // Renders the viewer's current report to "<name>.pdf" in the working folder. Unlike
            // the one-argument overload, it does not check rdbPDF, test whether the file is open,
            // create the folder, or touch FileCount or sReportNameToOpen. Any of those conditions
            // ends in the error message instead.
            Warning[] warnings = null;
            string[] streamids = null;
            string mimeType = null;
            string encoding = null;
            string extension = null;
            deviceInfo = "";

            // true gives a landscape page of 11.9 by 8.5 inches. false gives the portrait size of
            // the other overload, but with a 0.25-inch left margin and a 0.125-inch right margin.
            if (IsPriceSheet_Hydroseal == true)
            {
                deviceInfo = "<DeviceInfo>" +
                            "  <OutputFormat>PDF</OutputFormat>" +
                            "  <PageWidth>11.9in</PageWidth>" +
                            "  <PageHeight>8.5in</PageHeight>" +
                            "  <MarginTop>0.1in</MarginTop>" +
                            "  <MarginLeft>0.25in</MarginLeft>" +
                            "  <MarginRight>0.125in</MarginRight>" +
                            "  <MarginBottom>0.1in</MarginBottom>" +
                            "</DeviceInfo>";

                // The form flag is cleared here too, so it is already false once a landscape
                // render starts.
                bIsPriceSheet_Hydroseal = false;
            }
            else
            {
                deviceInfo = "<DeviceInfo>" +
                            "  <OutputFormat>PDF</OutputFormat>" +
                            "  <PageWidth>8.5in</PageWidth>" +
                            "  <PageHeight>11.9in</PageHeight>" +
                            "  <MarginTop>0.1in</MarginTop>" +
                            "  <MarginLeft>0.25in</MarginLeft>" +
                            "  <MarginRight>0.125in</MarginRight>" +
                            "  <MarginBottom>0.1in</MarginBottom>" +
                            "</DeviceInfo>";
            }
            Byte[] bytes = null;
            FileStream stream = null;
            try
            {
                bytes = rptSpecSheetViewer.LocalReport.Render("PDF", deviceInfo, out mimeType, out encoding, out extension, out streamids, out warnings);

                string sFilePath = SelectedFilePath + @"\QUAMEVAN_TEMP_DIR_010IV\" + sTempFileName + ".pdf";


                // An existing file with that name is deleted and replaced without an open-file
                // check.
                if (System.IO.File.Exists(sFilePath))
                {
                    System.IO.File.Delete(sFilePath);
                }
                stream = new FileStream(sFilePath, FileMode.Create);
                stream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception ex1)
            {
                frmMsgBox.Show(ex1.Message + " CreatePDFFile", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // The stream is closed only in finally, so the file handle is released after both
                // success and failure.
                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                }
                if (streamids != null) { Array.Clear(streamids, 0, streamids.Length); }
                if (warnings != null) { Array.Clear(warnings, 0, warnings.Length); }
                if (bytes != null) { Array.Clear(bytes, 0, bytes.Length); Array.Resize(ref bytes, 0); }
                streamids = null;
                warnings = null;
                mimeType = null;
                encoding = null;
                extension = null;
                bytes = null;
                deviceInfo = null;
            }
        }

        /// <summary>
        /// Adds the drawing report's columns to the caller's table. The table must not already
        /// contain any of these names, because adding a duplicate column name throws. Every column
        /// is string-typed except ImageVal and DrawingVal.
        /// </summary>
        private void CreateDrawingdataTable(ref DataTable dt)
        {
             
            dt.Columns.Add("TagNo");
            dt.Columns.Add("UnitNo");
            dt.Columns.Add("Plant");
            dt.Columns.Add("Site");
            dt.Columns.Add("QuoteNo");
            dt.Columns.Add("ItemRev");
            dt.Columns.Add("ItemRevDate");
            dt.Columns.Add("Customer");
            dt.Columns.Add("CustomerRFQ");
            dt.Columns.Add("ProjName");
            dt.Columns.Add("EndUser");
            dt.Columns.Add("Application");
            dt.Columns.Add("Quantity");
            dt.Columns.Add("LinePIDNo");
            dt.Columns.Add("SubmittedBy");
            dt.Columns.Add("Company");
            dt.Columns.Add("MsgFactoryNote");
            dt.Columns.Add("ContactInfo");
            dt.Columns.Add("PrimaryLineItemDesc");
            // ImageVal and DrawingVal are byte-array columns, so picture data can be stored
            // directly in a row.
            dt.Columns.Add("ImageVal", Type.GetType("System.Byte[]"));
            dt.Columns.Add("BuildVersion");
            dt.Columns.Add("DrawingVal", Type.GetType("System.Byte[]"));
            dt.Columns.Add("ValveSeries");
            dt.Columns.Add("ValveSize");
            dt.Columns.Add("PressureClass");
            dt.Columns.Add("BodyMaterial");
            dt.Columns.Add("ExpRedMaterial");
            dt.Columns.Add("InletPipeData");
            dt.Columns.Add("OutletPipeData");
            dt.Columns.Add("InletEndConnection");
            dt.Columns.Add("OutletEndConnection");
            dt.Columns.Add("InletEndConnectionTitle");
            dt.Columns.Add("OutletEndConnectionTitle");
            dt.Columns.Add("BodyMaterialTitle");
            dt.Columns.Add("CFDimension");
            dt.Columns.Add("CFDrawing");
            dt.Columns.Add("Actuator");
            dt.Columns.Add("lblWeightName");
            dt.Columns.Add("lblWeightValue");
            dt.Columns.Add("lblPlant");
            dt.Columns.Add("lblUnitNo");
            dt.Columns.Add("lblLinePIDNo");
            dt.Columns.Add("lblSite");
            dt.Columns.Add("lblApplication");
            dt.Columns.Add("lblQty");
            dt.Columns.Add("lblTagNo");
            dt.Columns.Add("lblQuoteNoRev");
            dt.Columns.Add("lblItemDesc");
            dt.Columns.Add("lblItemRevDate");
            dt.Columns.Add("lblCustomer");
            dt.Columns.Add("lblCustRfqRev");
            dt.Columns.Add("lblProjName");
            dt.Columns.Add("lblEndUser");
            dt.Columns.Add("lblCompany");
            dt.Columns.Add("lblContactInfo");
            dt.Columns.Add("lblReportName");
            dt.Columns.Add("lblSubmittalBy");
            dt.Columns.Add("lblValveSize");
            dt.Columns.Add("lblValveSeries");
            dt.Columns.Add("lblPressClass");
            dt.Columns.Add("lblExpRedMatl");
            dt.Columns.Add("lblInletPipeSizeSch");
            dt.Columns.Add("lblOutletPipeSizeSch");
            dt.Columns.Add("lblActuator");
            dt.Columns.Add("LineID");
            dt.Columns.Add("lblDimensionsAreInInchesmm");
            dt.Columns.Add("lblAllDimensionsAreForReferenceOnly");
            dt.Columns.Add("lblNotes");
            dt.Columns.Add("lblPrimaryLineItemDesc");
            dt.Columns.Add("PageNumber");
            dt.Columns.Add("lblWeightsAreInPoundsAndKgs");
            dt.Columns.Add("lblAeroflowNote");
            dt.Columns.Add("DimensionA");
            dt.Columns.Add("DimensionB");
            dt.Columns.Add("DimensionC");
            dt.Columns.Add("DimensionD");
            dt.Columns.Add("Caption1");
            dt.Columns.Add("Caption2");
            dt.Columns.Add("Caption3");
            dt.Columns.Add("Caption4");
            dt.Columns.Add("Caption5");
            dt.Columns.Add("Caption6");
            dt.Columns.Add("Caption7");
            dt.Columns.Add("Caption8");
            dt.Columns.Add("Caption9");
            dt.Columns.Add("Caption10");
            dt.Columns.Add("Caption11");
            dt.Columns.Add("Caption12");
            dt.Columns.Add("Caption13");
            dt.Columns.Add("Caption14");
            dt.Columns.Add("Caption15");
            dt.Columns.Add("Caption16");
            dt.Columns.Add("Caption17");
            dt.Columns.Add("Caption18");
            dt.Columns.Add("Caption19");
            dt.Columns.Add("Caption20");
            // Value1 to Value20 line up by number with Caption1 to Caption20, giving twenty
            // caption/value pairs.
            dt.Columns.Add("Value1");
            dt.Columns.Add("Value2");
            dt.Columns.Add("Value3");
            dt.Columns.Add("Value4");
            dt.Columns.Add("Value5");
            dt.Columns.Add("Value6");
            dt.Columns.Add("Value7");
            dt.Columns.Add("Value8");
            dt.Columns.Add("Value9");
            dt.Columns.Add("Value10");
            dt.Columns.Add("Value11");
            dt.Columns.Add("Value12");
            dt.Columns.Add("Value13");
            dt.Columns.Add("Value14");
            dt.Columns.Add("Value15");
            dt.Columns.Add("Value16");
            dt.Columns.Add("Value17");
            dt.Columns.Add("Value18");
            dt.Columns.Add("Value19");
            dt.Columns.Add("Value20");
            // The bFlag columns are string-typed like the others, so any flag stored in them is
            // held as text rather than as a Boolean.
            dt.Columns.Add("bFlag3500");
            dt.Columns.Add("bFlag2500Closed");
            dt.Columns.Add("bFlag2500LiftLever");
            dt.Columns.Add("bFlag1500FlangLever");
            dt.Columns.Add("bFlag1500FlangCap");
            dt.Columns.Add("bFlag1500Threaded");
        }
        #endregion
    }
}
