/*
 * Builds the reports for the line items ticked in the grid. It loads their data tables through
 * objclsSpecSheet, unchecks report boxes that have no data or do not apply, and checks the
 * remaining choice before asking where to save. Each chosen report is rendered per line item into
 * a hidden part folder next to the target file. The parts are then merged into one PDF or one
 * Excel workbook, which is opened. Form fields such as the id lists, counters, culture and chosen
 * path are shared with the other report methods and are reset in the finally block. A final
 * proposal also stamps the submit date, locks the project and may write and upload quote data
 * through an external program.
 */
namespace SmartSelect
{
    using C1.Win.C1TrueDBGrid;
    using Excel = Microsoft.Office.Interop.Excel;
    using Microsoft.Reporting.WinForms;
    using Microsoft.Win32;
    using System;
    using System.Data;
    using JetOleDb;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using SmartSelect.Classes;
    using MelvoLin;
    using LanguageResources;

    public partial class frmSpecSheet : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region ================= BUTTON EVENTS ==================

        /// <summary>
        /// Every return inside the try still passes through the finally block, which re-enables
        /// both buttons, disposes the fetched tables and resets the counters and culture fields.
        /// The two returns before the try re-enable btnExit themselves; no counter has been touched
        /// by then.
        /// </summary>
        private void btnGenSpecSheet_Click(object sender, EventArgs e)
		{
			culture = cboLanguage.SelectedText;
			bIsExcelReportGenerated = false;
			// GetResourceSymbol turns the language text from the combo box into the culture name
			// that CultureInfo is built from.
			sCultureSymbol = clsObjectClass.objCommon.GetResourceSymbol(culture);
			myCultureInfo = new CultureInfo(sCultureSymbol);
			// The culture follows the chosen language, but its separators and short date pattern
			// are then forced to '.', ',' and dd/MM/yyyy, so 1234.5 prints as 1,234.5 in every
			// language. Setting it on the current thread makes each later culture-sensitive
			// conversion in this run use it.
			myCultureInfo.NumberFormat.NumberDecimalSeparator = ".";
			myCultureInfo.NumberFormat.NumberGroupSeparator = ",";
			myCultureInfo.DateTimeFormat.DateSeparator = "/";
			myCultureInfo.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
			Thread.CurrentThread.CurrentCulture = myCultureInfo;
			Thread.CurrentThread.CurrentUICulture = myCultureInfo;

			// The id list starts as "0" and gets ",id" for every selected row, so rows 12 and 15
			// give "0,12,15". It is the filter passed to every GetData call below, and if it is
			// still exactly "0" nothing was chosen.
			sSelectedLineItems = new StringBuilder();
			sSelectedLineItems.Append("0");
			string[] sDwgFilePath = null;
			DataTable dtLineItems = null; // storing grid dataSource
			DataTable dtExcel = new DataTable();
			DataTable dtActReport = new DataTable();
			bool bIsSummarySheetUpdate = false;
			bool bIsPriceSummaryOnlySelected = false;
			// These flags start true, and the scans below can only clear them.
			bool bIsConfigurationStateFilled = true;
			bool bIsAllCimirelec = true;
			bool bIsAllHydroseal = true;
			// Set true on every run; the per-item PDF loop reads it before it adds an item price
			// sheet for a product 107 item.
			bIsPriceSheet_Hydroseal = true;
			// Built like sSelectedLineItems but only from primary rows; it is later split into the
			// id array for the quote data write.
			sLineItem = "0";
			objclsSpecSheet.WatermarkType = cboWatermark.SelectedIndex;
			// FileCount restarts at zero on each run; it is the numeric suffix that keeps the
			// Excel part files apart.
			iImgCnt = 0;
			FileCount = 0;
			// btnExit stays disabled while the run is in progress.
			btnExit.Enabled = false;
			bool bIsAnyPrimaryItem = false;
			bool bIsNotApplicable = false;
			bool bIsLineItemsAvailable = false;
			// A cover letter with watermark index 1 is refused when the connect date has passed or
			// the program is not the latest version. Other reports are still allowed in that
			// state.
			if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsNextConnectDateExceeded || !clsObjectClass.objCommon.IsLatestVersion())
			{
				if (this.chkPriceSummarySheet.Checked && cboWatermark.SelectedIndex == 1)
				{
					frmMsgBox.Show("In order to generate a Final Proposal, an Internet connection and/or the latest version of the program is required.",
					frmMsgBox.Buttons.OK,
					frmMsgBox.Icons.Exclamation);
					this.btnExit.Enabled = true;
					return;
				}
			}

			if (this.grdLineItem.DataSource != null)
            {
				// The grid's own table is used, so the invalid-item scan further down clears
				// Selection directly in the grid's data.
				dtLineItems = (DataTable)this.grdLineItem.DataSource;

				// A grid with exactly one row whose third column converts to true is taken without
				// filtering by the Selection column. That row's product comes from the eleventh
				// column, by position rather than by name.
				if (dtLineItems.Rows.Count == 1 && Convert.ToBoolean(dtLineItems.Rows[0][2]) == true)
				{
                    iLineItemCount = 1;
                    sSelectedLineItems.Append(",");
                    sSelectedLineItems.Append(dtLineItems.Rows[0]["LineIndexId"]);

                    // Any selected item that is not product 106 clears bIsAllCimirelec, and any
                    // that is not 107 clears bIsAllHydroseal. Each flag therefore stays true only
                    // when every selected item is that product.
                    if (Convert.ToInt32(dtLineItems.Rows[0][10]) != 106)
                    {
                        bIsAllCimirelec = false;
                    }
                    if (Convert.ToInt32(dtLineItems.Rows[0][10]) != 107)
                    {
                        bIsAllHydroseal = false;
                    }
                    // ParentLineId is compared as text here and as a number below. Both treat 0 as
                    // a primary item, which alone is added to sLineItem and sets
                    // bIsAnyPrimaryItem.
                    if (dtLineItems.Rows[0]["ParentLineId"].ToString() == "0")
                    {
                        sLineItem += "," + dtLineItems.Rows[0]["LineIndexId"].ToString();
                    }
                    if (Convert.ToInt32(dtLineItems.Rows[0]["ParentLineId"]) == 0)
                    {
                        bIsAnyPrimaryItem = true;
                    }
                }
				else
				{
					// With more than one row, or a single row whose third column is false, the
					// Selection column filters the rows and every field is read by name.
					// iLineItemCount counts the matches.
					DataRow[] drSelected = dtLineItems.Select("Selection=True");

					foreach (DataRow dr in drSelected)
					{
                        iLineItemCount++;
                        sSelectedLineItems.Append(",");
                        sSelectedLineItems.Append(dr["LineIndexId"]);

                        if (dr["ParentLineId"].ToString() == "0")
                        {
                            sLineItem += "," + dr["LineIndexId"].ToString();
                        }

                        if (Convert.ToInt32(dr["ProductId"]) != 106)
                        {
                            bIsAllCimirelec = false;
                        }

                        if (Convert.ToInt32(dr["ProductId"]) != 107)
                        {
                            bIsAllHydroseal = false;
                        }

                        if (Convert.ToInt32(dr["ParentLineId"]) == 0)
                        {
                            bIsAnyPrimaryItem = true;
                        }
                    }
				}
			}
			// Still "0" when the grid has no data source or no row matched.
			if (sSelectedLineItems.ToString() == "0")
            {
				// The message text is formatted with the global culture object, not the one built
				// above for this run.
				frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSelectAtleastOneLineItem + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), 
					frmMsgBox.Buttons.OK, 
					frmMsgBox.Icons.Exclamation);
				btnExit.Enabled = true;
				return;
			}

            try
            {
                // Every table is fetched with the same id list. The tables stored on
                // objclsSpecSheet are read by the report builders there; the others stay on this
                // form for the builders here.
                dtProjectInfo = objclsSpecSheet.GetData(0, "PROJECTINFO", sSelectedLineItems.ToString());
                dtServiceCond = objclsSpecSheet.GetData(0, "SERVICECONDITION", sSelectedLineItems.ToString());
                dtSelection = objclsSpecSheet.GetData(0, "SELECTION", sSelectedLineItems.ToString());
                dtSelectionAdditional = objclsSpecSheet.GetData(0, "SELECTION_ADDITIONAL", sSelectedLineItems.ToString());

                // For each selected item of model 3100, the columns from index 9 onward of its
                // additional selection row are copied onto its own row of dtSelection.
                DataRow[] drSelected3100 = dtLineItems.Select("Selection = True AND ValveModel = '3100'");
                if (drSelected3100.Length > 0)
                {
                    // A second fetch of the additional selection data; only its columns from index
                    // 9 on are used.
                    DataTable dtAdditionalSelection = objclsSpecSheet.GetData(0, "SELECTION_ADDITIONAL", sSelectedLineItems.ToString());
                    // These columns are appended to dtSelection by name. Columns.Add throws if
                    // dtSelection already holds such a name, and the outer catch then reports it.
                    for (int columnId = 9; columnId < dtAdditionalSelection.Columns.Count; columnId++)
                    {
                        dtSelection.Columns.Add(dtAdditionalSelection.Columns[columnId].ColumnName.ToString());
                    }

                    foreach (DataRow dr3100 in drSelected3100)
                    {
                        foreach (DataRow drAdditional in dtAdditionalSelection.Select("LineIndexId = " + dr3100["LineIndexId"].ToString()))
                        {
                            // The [0] assumes dtSelection has a row for the item; with none, the
                            // indexing throws into the outer catch.
                            DataRow drSelection3100 = dtSelection.Select("LineIndexId = " + dr3100["LineIndexId"].ToString())[0];
                            for (int column = 9; column < dtAdditionalSelection.Columns.Count; column++)
                            {
                                string column_name = dtAdditionalSelection.Columns[column].ColumnName.ToString();
                                string column_value = drAdditional[column].ToString();
                                drSelection3100[column_name] = column_value;
                            }
                        }
                    }
                }

                dtActuator = objclsSpecSheet.GetData(0, "ACTUATOR", sSelectedLineItems.ToString());
                dtAccessories = objclsSpecSheet.GetData(0, "ACCESSORIES", sSelectedLineItems.ToString());
                dtPricingData = objclsSpecSheet.GetData(0, "PRICINGHDR", sSelectedLineItems.ToString());
                dtOrifice = objclsSpecSheet.GetOrificeData(sSelectedLineItems.ToString());

                objclsSpecSheet.dtProjectInfo = dtProjectInfo;
                objclsSpecSheet.dtDSHServiceCond = objclsSpecSheet.GetData(0, "DSHSERVICECONDITION", sSelectedLineItems.ToString());
                objclsSpecSheet.dtDSHSelection = objclsSpecSheet.GetData(0, "DSHSELECTION", sSelectedLineItems.ToString());
                objclsSpecSheet.dtDSHAccessories = objclsSpecSheet.GetData(0, "DSHACCESSORIES", sSelectedLineItems.ToString());
                objclsSpecSheet.dtDSHActuator = objclsSpecSheet.GetData(0, "DSHACTUATOR", sSelectedLineItems.ToString());
                objclsSpecSheet.dtDSHPricing = objclsSpecSheet.GetData(0, "DSHPRICINGHDR", sSelectedLineItems.ToString());
                objclsSpecSheet.chkActualVelocity = chkActualVelocityNo.Checked;
                dtNCPrice = objclsSpecSheet.GetData(0, "NCPRICINGHDR", sSelectedLineItems.ToString());
                dtNCSelection = objclsSpecSheet.GetData(0, "NCSELECTION", sSelectedLineItems.ToString());
                dtLeakageCalculator = objclsSpecSheet.GetData(0, "LeakageCalculator", sSelectedLineItems.ToString());

                objclsSpecSheet.dtHSPRVSelection = objclsSpecSheet.GetData(0, "HSPRVSELECTION", sSelectedLineItems.ToString());
                objclsSpecSheet.dtHSPRVServiceCondition = objclsSpecSheet.GetData(0, "HSRVSERVICECONDITION", sSelectedLineItems.ToString());
                objclsSpecSheet.dtHSPRVPricing = objclsSpecSheet.GetData(0, "HSRVPRICINGHDR", sSelectedLineItems.ToString());

                // bIsConfigurationStateFilled ends true only if no selected item is product 101 or
                // 108 and no product 102 item has IsDSHWithCV set. The [0] on the DSH lookup
                // expects every product 102 item to have a row there.
                foreach (DataRow dr in dtLineItems.Select("Selection = True"))
                {
                    if (Convert.ToInt32(dr["ProductId"]) == 102)
                    {
                        if ((bool)objclsSpecSheet.dtDSHSelection.Select("LineIndexId = " + dr["LineIndexId"].ToString())[0]["IsDSHWithCV"])
                            bIsConfigurationStateFilled = false;
                    }
                    else if (Convert.ToInt32(dr["ProductId"]) == 101 || Convert.ToInt32(dr["ProductId"]) == 108)
                        bIsConfigurationStateFilled = false;
                }

				// An orifice report with no orifice rows for the selection is unchecked.
				// ToggleSelectAllReport is called after each such forced uncheck in this block.
				if (dtOrifice.Rows.Count == 0 && chkOrifice.Checked && this.iLineItemCount > 0)
				{
					chkOrifice.Checked = false;
					ToggleSelectAllReport();
				}
				// The leakage report is kept only if at least one id in the list, the leading "0"
				// included, has a selection row with ValveModel "1" and a leakage row with
				// LeakageStatus "2".
				if (chkLeakageCalculator.Checked && this.iLineItemCount > 0)
				{
					string[] _arrLineItems = sSelectedLineItems.ToString().Split(',');
					bool showLeakageCalc = false;
					foreach (string str in _arrLineItems)
					{
						DataRow[] drSelection = dtSelection.Select("LineIndexId=" + str);
						DataRow[] drLeakage = dtLeakageCalculator.Select("LineIndexId=" + str);
						if ((drLeakage.Length != 0)
						 && (drSelection.Length != 0)
						 && (Convert.ToString(drSelection[0]["ValveModel"]) == Convert.ToString(1))
						 && (Convert.ToString(drLeakage[0]["LeakageStatus"]) == "2"))
						{
							showLeakageCalc = true;
						}
					}
					if (!showLeakageCalc)
					{
						chkLeakageCalculator.Checked = false;
						ToggleSelectAllReport();
					}
				}
				// The CV curve report is unchecked when the scan above found no item of product
				// 101 or 108 and no product 102 item with CV.
				if (bIsConfigurationStateFilled && chkCvCurve.Checked)
				{
					chkCvCurve.Checked = false;
					ToggleSelectAllReport();
				}
				// When every selected item is product 106, all reports except the cover letter and
				// item price sheet are unchecked after one message. When every item is product
				// 107, four reports are unchecked below without a message.
				if (bIsAllCimirelec)
				{
					if (chkAnalysisSheet.Checked || chkCvCurve.Checked || chkSpecSheet.Checked || chkDrawing.Checked || chkOrifice.Checked || chkFactoryNotes.Checked || chkLeakageCalculator.Checked)
					{
						frmMsgBox.Show("Non configurator contains only Cover Letter Sheet and Item Price Sheet.", 
							frmMsgBox.Buttons.OK, 
							frmMsgBox.Icons.Exclamation);
						chkAnalysisSheet.Checked = false;
						chkCvCurve.Checked = false;
						chkSpecSheet.Checked = false;
						chkDrawing.Checked = false;
						chkOrifice.Checked = false;
						chkFactoryNotes.Checked = false;
						chkLeakageCalculator.Checked = false;
					}
				}

                if (bIsAllHydroseal)
				{
					if (chkAnalysisSheet.Checked || chkCvCurve.Checked || chkOrifice.Checked || chkLeakageCalculator.Checked)
					{
						chkAnalysisSheet.Checked = false;
						chkCvCurve.Checked = false;
						chkOrifice.Checked = false;
						chkLeakageCalculator.Checked = false;
                    }
				}
				// Maps the language combo value to the id the reports use: 1 stays 1, 2 becomes 6,
				// 3 becomes 4. Any other value leaves iLanguageId at whatever it held before.
				int iSelectedLanguage = Convert.ToInt32(cboLanguage.SelectedValue);
				switch (iSelectedLanguage)
				{
					case 1:	//English
						iLanguageId = 1;
						break;
					case 2: //Arabic
						iLanguageId = 6;
						break;
					case 3: //French
						iLanguageId = 4;
						break;
				}
				objclsSpecSheet.iLanguageId = iLanguageId;

				// A cover letter needs a user name in the applied profile. The return here still
				// runs the finally block.
				if (chkPriceSummarySheet.Checked && (clsObjectClass.objCommon.GetUserName(clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId) == string.Empty))
				{			
					frmMsgBox.Show("Please update username on User Preferences.", 
						frmMsgBox.Buttons.OK, 
						frmMsgBox.Icons.Info);
					return;
				}

				// With no primary item selected, watermark index 0 just unchecks the cover letter
				// and goes on with the other reports. Index 1 stops the run.
				if (!bIsAnyPrimaryItem && chkPriceSummarySheet.Checked && cboWatermark.SelectedIndex==0)
				{
					frmMsgBox.Show("Cover Letter is not applicable for alternate solutions.", 
						frmMsgBox.Buttons.OK, 
						frmMsgBox.Icons.Exclamation);
					chkPriceSummarySheet.Checked = false;
				}
				else if (!bIsAnyPrimaryItem && chkPriceSummarySheet.Checked && cboWatermark.SelectedIndex==1)
				{
					frmMsgBox.Show("Cover Letter is not applicable for alternate solutions. Please select at least one Primary Line Item.",
						frmMsgBox.Buttons.OK, 
						frmMsgBox.Icons.Exclamation);
                    return;
				}

                if (chkPriceSummarySheet.Checked)
				{
					// When ValidateProposal fails, this form is hidden and the project info dialog
					// is shown modally so the data can be completed. This form is then closed and
					// the run ends without any report.
					if (!objclsSpecSheet.ValidateProposal())
					{
						if (IsFormLoaded)
						{
							clsObjectClass.objfrmSpecSheet.Hide();
							clsObjectClass.objfrmSpecSheet.Visible = false;
						}
						if (clsObjectClass.objfrmProjectInfo == null)
						{
							clsObjectClass.frmProjectInfo_Instance();
						}
						clsObjectClass.objfrmProjectInfo.Visible = false;
						if (clsObjectClass.objfrmProjectInfo.MdiParent != null)
						{
							// A page of the main window made a top-level form keeps its MDI handlers under Mono
							// (placing it fails, 'Object reference not set'): the dialog is a new page.
							clsObjectClass.objfrmProjectInfo.Dispose();
							clsObjectClass.objfrmProjectInfo = null;
							clsObjectClass.frmProjectInfo_Instance();
						}
						clsObjectClass.objfrmSmartSelectMain.Activate();
						clsObjectClass.objfrmProjectInfo.InitializeForm();
						clsObjectClass.objfrmProjectInfo.ShowDialog();
						// Closed, not left hidden: Mono ends a hidden dialog without FormClosed, which is
						// where it enables again the forms (the main window) its ShowDialog disabled.
						Close();
						return;
					}

					// An item is invalid when StatusChar or ConfigStatus is empty, or when either
					// equals LineItemStatus.Invalid. Every invalid row is deselected, but the
					// message shows only once through errorMessageCount. The return waits until
					// the loop ends, so all invalid rows are cleared in one pass.
					int errorMessageCount = 0;
					bIsAllHydrosealLineItem = true;
					foreach (DataRow dr in dtLineItems.Select("Selection = True"))
					{
						if (Convert.ToString(dr["StatusChar"]) != string.Empty && Convert.ToString(dr["ConfigStatus"]) != string.Empty)
						{
							if (Convert.ToInt32(dr["ConfigStatus"]) == (int)clsGlobalVariables.LineItemStatus.Invalid 
								||
								Convert.ToInt32(dr["StatusChar"]) == (int)clsGlobalVariables.LineItemStatus.Invalid)
							{
								if (errorMessageCount == 0)
								{
									frmMsgBox.Show("Proposal cannot be generated for Invalid Line Items.", 
										frmMsgBox.Buttons.OK, 
										frmMsgBox.Icons.Exclamation);
									errorMessageCount++;
								}
								dr["Selection"] = false;
								// flagParent is false only while chkSelectAllParent is being
								// unchecked, and is set true again right after.
								flagParent = false;
								chkSelectAllParent.Checked = false;
								flagParent = true;
							}
						}
						else
						{
							if (errorMessageCount == 0)
							{
								frmMsgBox.Show("Proposal cannot be generated for Invalid Line Items.", 
									frmMsgBox.Buttons.OK, 
									frmMsgBox.Icons.Exclamation);
								errorMessageCount++;
							}
							dr["Selection"] = false;
							flagParent = false;
							chkSelectAllParent.Checked = false;
							flagParent = true;
						}
						// The quote data write and upload below run only when every selected
						// item is a relief valve (product 107).
						if (Convert.ToString(dr["ProductId"]) != "107")
						{
							bIsAllHydrosealLineItem = false;
						}
					}
					if (errorMessageCount > 0)
					{
						return;
					}
				}

                // Stops when no report of any kind is ticked, including the summary sheet and
                // actuator report.
                if (!chkAnalysisSheet.Checked && !chkCvCurve.Checked && !chkSpecSheet.Checked && !chkDrawing.Checked &&
                    !chkFactoryNotes.Checked && !chkPriceSheet.Checked && !chkOrifice.Checked && !chkPriceSummarySheet.Checked && !chkLeakageCalculator.Checked && !chkSRVSizingEquations.Checked && !chkActReport.Checked &&
                    !chkSummarySheet.Checked)
                {
					frmMsgBox.Show(
						string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSelectAtleastOneReportOption + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), 
						frmMsgBox.Buttons.OK, 
						frmMsgBox.Icons.Exclamation);
					btnExit.Enabled = true;
					return;
				}
				//Excel Report cannot contain drawing,orifice 
				if (rdbExcel.Checked)
				{
					// Drawings, factory notes, orifice, SRV sizing equations and leakage cannot be
					// rendered to Excel, so the run stops until they are unchecked.
					if (chkDrawing.Checked || chkFactoryNotes.Checked || chkOrifice.Checked || chkSRVSizingEquations.Checked || chkLeakageCalculator.Checked)
					{
						frmMsgBox.Show("Please uncheck report other than specsheet and analysis while printing report in Excel.", 
							frmMsgBox.Buttons.OK,
							frmMsgBox.Icons.Exclamation);
						btnExit.Enabled = true;
						return;
					}
				}
				bool bIsAnyLineItemSelected = true;
				if (dtLineItems.Select("Selection = True").Length == 0)
                {
					bIsAnyLineItemSelected = false;
                }
				if (rdbExcel.Checked && bIsExcelReportGenerated)
				{
					chkSummarySheet.Enabled = true;
					chkActReport.Enabled = true;
					btnExit.Enabled = true;
					return;
				}

				// Chooses between the save-and-render path and the two messages at the end of the
				// try.
				if (bIsAnyLineItemSelected)
				{
                    // The save dialog is created anew on every run. Its filter is the app title,
                    // the extension in brackets and a wildcard. With neither format radio button
                    // checked, the extension is empty.
                    saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
					string appExt = String.Empty;
					if (rdbPDF.Checked)
					{
						appExt = ".pdf";
					}
					else if (rdbExcel.Checked)
					{
						appExt = ".xls";
					}

					saveFileDialog1.DefaultExt = appExt;
					saveFileDialog1.Filter = MelvoLin.clsGlobalVariables.G_sAppTitle + "(" + appExt + ") |*" + appExt;
					saveFileDialog1.Title = MelvoLin.clsGlobalVariables.G_sAppTitle + " Save";
					fileInfo = new FileInfo(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectFilePath);
					// The default name is the project file name without ".csp" plus the extension,
					// so Plant.csp becomes Plant.pdf.
					saveFileDialog1.FileName = fileInfo.Name.Replace(".csp", "");
					saveFileDialog1.FileName = saveFileDialog1.FileName + appExt;
					Application.DoEvents();
					bool bCanProceed = false;
					if (saveFileDialog1.ShowDialog() == DialogResult.OK)
					{
						try
						{
							fileInfo = new System.IO.FileInfo(saveFileDialog1.FileName);
							// Every occurrence of the extension is removed from the chosen name,
							// and the extension is added once at the end. Both "Report" and
							// "Report.pdf" become "Report.pdf".
							SelectedFileName = fileInfo.Name.ToString().Replace(appExt, "") + appExt;
							SelectedFilePath = fileInfo.DirectoryName.ToString();
							// If the target is open elsewhere, the handler runs again from the
							// start and shows the save dialog anew. When that inner run returns,
							// bCanProceed is still false here, so this outer run writes nothing
							// more.
							if (IsFileAlreadyOpen(saveFileDialog1.FileName))
							{
								frmMsgBox.Show("Report file is already open.\nPlease close it or change the file name and try again.", 
									frmMsgBox.Buttons.OK, 
									frmMsgBox.Icons.Error);
								btnGenSpecSheet_Click(sender, e);
							}
							else
							{
								bCanProceed = true;
							}
						}
						catch
						{
							// Any failure while reading the chosen path leaves bCanProceed false,
							// so no report is made.
							frmMsgBox.Show("An error occured during report generation.\nPlease try again.", 
								frmMsgBox.Buttons.OK, 
								frmMsgBox.Icons.Error);
						}
					}
					else
					{
						// Cancelling the dialog ends the run; the finally block still resets the
						// form.
						saveFileDialog1 = null;
						return;
					}
					// Both are cleared once the name is stored in SelectedFileName and
					// SelectedFilePath, which every later step reads.
					fileInfo = null;
					saveFileDialog1 = null;
					Application.DoEvents();

					if (bCanProceed)
					{
						// objSpecSheet is created on demand if no instance exists yet.
						if (clsObjectClass.objSpecSheet == null)
						{
							clsObjectClass.clsSpecSheet_Instance();
						}
						// Part files are collected in a hidden folder next to the target. A folder
						// left from an earlier run, such as the one a PDF run keeps, is emptied
						// and deleted first.
						if (Directory.Exists(SelectedFilePath + "\\QUAMEVAN_TEMP_DIR_010IV"))
						{
							try
							{
								Application.DoEvents();
								foreach (string sDirectoryFile in Directory.GetFiles(SelectedFilePath + "\\QUAMEVAN_TEMP_DIR_010IV"))
								{
									// A full collection with finalizers runs before each delete,
									// so unreachable objects that still hold a part file open are
									// finalized first.
									GC.Collect();
									GC.WaitForPendingFinalizers();
									FileInfo fileInfoToDelete = new FileInfo(sDirectoryFile);
									fileInfoToDelete.Delete();
								}
							}
							catch
							{
								// After a failed delete, the run waits two seconds, shows an error
								// and then still attempts the recursive folder delete below.
								Thread.Sleep(2000);
								Application.DoEvents();
								frmMsgBox.Show("An error occured during report generation.\nPlease try again.", 
									frmMsgBox.Buttons.OK, 
									frmMsgBox.Icons.Error);
							}
							Directory.Delete(SelectedFilePath + "\\QUAMEVAN_TEMP_DIR_010IV", true);
						}

						if (!Directory.Exists(SelectedFilePath + "\\QUAMEVAN_TEMP_DIR_010IV"))
						{
							// The folder is recreated hidden. Every part file of this run is
							// written here and merged from here.
							Directory.CreateDirectory(SelectedFilePath + "\\QUAMEVAN_TEMP_DIR_010IV").Attributes = FileAttributes.Hidden | FileAttributes.Directory;
							// iCheckedReportCount counts the ticked reports except the summary
							// sheet and actuator report. It is a field, and the finally block sets
							// it back to zero.
							if (chkSpecSheet.Checked)
							{
								iCheckedReportCount++;
							}
							if (chkAnalysisSheet.Checked)
							{
								iCheckedReportCount++;
							}
							if (chkOrifice.Checked)
							{
								iCheckedReportCount++;
							}
							if (chkCvCurve.Checked)
							{
								iCheckedReportCount++;
							}
							if (chkDrawing.Checked)
							{
								iCheckedReportCount++;
							}
							if (chkPriceSheet.Checked)
							{
								iCheckedReportCount++;
							}
							if (chkFactoryNotes.Checked)
							{
								iCheckedReportCount++;
							}
							if (chkLeakageCalculator.Checked)
							{
								iCheckedReportCount++;
							}
							if (chkSRVSizingEquations.Checked)
							{
								iCheckedReportCount++;
							}
                            // The cover letter is counted last, so a count of 1 at this point
                            // means it is the only counted report. In that case the per-item
                            // reports below are skipped.
                            if (chkPriceSummarySheet.Checked)
							{
								iCheckedReportCount++;
								if (iCheckedReportCount == 1)
								{
									bIsPriceSummaryOnlySelected = true;
								}
							}

							// These are progress steps out of 100. With 2 reports and 3 items, 2*3
							// = 6 plus 3*5 gives 21, so dDelayCount is 100 / 21. iDelayCountExcel
							// is 100 / (6 + 2). iLineItemCount is at least 1 here because an item
							// is selected.
							dDelayCount = iCheckedReportCount * iLineItemCount;
							dDelayCount = dDelayCount + (iLineItemCount * 5);
							dDelayCount = 100 / dDelayCount;
							iDelayCountExcel = iCheckedReportCount * iLineItemCount;
							iDelayCountExcel = 100 / (iDelayCountExcel + 2);
							Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
							btnGenSpecSheet.Enabled = false;
							
							DataRow[] drSelection;

							// For a cover letter, the customer and project name fields are
							// disabled and QuoteSubmitDate is set to today's date as yyyy-MM-dd
							// text.
							if (chkPriceSummarySheet.Checked)
							{
								string strQuoteRefNo = dtProjectInfo.Rows[0]["QuoteRefNo"].ToString();
								if (strQuoteRefNo == string.Empty)
								{
									if (clsObjectClass.objfrmProposal == null)
									{
										clsObjectClass.frmProposal_Instance();
									}
									dtProjectInfo.Rows[0]["QuoteRefNo"] = strQuoteRefNo;
									dtProjectInfo.AcceptChanges();
								}

								bool bIsQuoteSubmitted = Convert.ToBoolean(clsObjectClass.objCommon.GetQueryValue("SELECT IsProjectLocked from PROJECTINFO", clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

								if (clsObjectClass.objfrmProjectInfo == null)
								{
									clsObjectClass.frmProjectInfo_Instance();
								}
								clsObjectClass.objfrmProjectInfo.txtCustName.Enabled = false;
								clsObjectClass.objfrmProjectInfo.txtProjectName.Enabled = false;

								OleDbConnection conn = new OleDbConnection(clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
								OleDbCommand scCommand = new OleDbCommand();
								string stringDate = DateTime.Today.ToString("yyyy-MM-dd");
								// The UPDATE has no WHERE clause, so it writes the date to every
								// PROJECTINFO row. OleDb binds "?" placeholders by position, so
								// the parameter name plays no part.
								scCommand.CommandText = "UPDATE PROJECTINFO SET QuoteSubmitDate = ?";
								scCommand.Parameters.AddWithValue("?", stringDate);
								scCommand.Connection = conn;
								conn.Open();
								scCommand.ExecuteNonQuery();
								conn.Close();
							}

							if (chkPriceSummarySheet.Checked)
							{
								// The page counter is raised by 3 before the cover letter is
								// rendered. GenerateCoveringLetter receives this run's culture by
								// reference.
								iPageNumberCount += 3;
								GenerateCoveringLetter(ref myCultureInfo, ref sCultureSymbol);
							}

							// Product 106 rows are left out of the drawing arrays. sLineIndex and
							// iProduct are parallel: entry n of each describes the same row.
							drSelection = dtLineItems.Select("Selection=True AND ProductId <> 106");
							int[] sLineIndex = new int[drSelection.Count()];
							int[] iProduct = new int[drSelection.Count()];

							int count = 0;
							// Skipped entirely when the cover letter is the only report, so no
							// per-item file is made.
							if (!bIsPriceSummaryOnlySelected)
							{
								foreach (DataRow dr in drSelection)
								{
									sLineIndex[count] = int.Parse(dr["LineIndexId"].ToString());
									iProduct[count] = int.Parse(dr["ProductId"].ToString());
									count++;
								}

								frmDrawing drw;
								// GenerateDrawings receives both arrays and returns the table kept
								// in dtCFFlags; the form reference is dropped afterwards.
								if (chkDrawing.Checked)
								{
									drw = clsObjectClass.frmDrawing_Instance();
									dtCFFlags = drw.GenerateDrawings(sLineIndex, iProduct);
									drw = null;
								}

								// Each selected item becomes one PDF part. The shared
								// objclsSpecSheet state (product type, DSH CV flag) and the
								// leakage fields are set first, because SetTableName and the
								// report builders read them.
								if (rdbPDF.Checked)
								{
									DataRow[] drLT;
									foreach (DataRow drRow in dtLineItems.Select("Selection=True "))
									{
										bIsLineItemsAvailable = true;
										iSelectedLineIndexId = Convert.ToInt32(drRow["LineIndexId"]);
										objclsSpecSheet.iProductType = Convert.ToInt32(drRow["ProductId"]);
										if (objclsSpecSheet.iProductType == 102)
										{
											// Product 102 items read IsDSHWithCV from their DSH
											// selection row. This reuses drSelection, which held
											// the drawing rows above.
											drSelection = objclsSpecSheet.dtDSHSelection.Select("LineIndexId = " + drRow["LineIndexId"].ToString());
											objclsSpecSheet.bDSH_with_CV = Convert.ToBoolean(drSelection[0]["IsDSHWithCV"]);

											dr = null;
										}
										else
										{
											objclsSpecSheet.bDSH_with_CV = false;
										}
										drLT = null;
										// isLeakageCalculated is false when there is no leakage
										// row. LeakageStatus is assigned only when a row exists;
										// otherwise it keeps the value it already had.
										if (dtLeakageCalculator != null && dtLeakageCalculator.Rows.Count > 0)
										{
											drLT = dtLeakageCalculator.Select("LineIndexId = " + drRow["LineIndexId"].ToString());
										}
										if (drLT != null && drLT.Length != 0)
										{
											isLeakageCalculated = (bool)drLT[0]["IsLeakageCalculated"];
										}
										else
										{
											isLeakageCalculated = false;
										}
										if (drLT != null && drLT.Length != 0)
										{
											LeakageStatus = Convert.ToString(drLT[0]["LeakageStatus"]);
										}
										SetTableName();
										iDrawingCount = 0;
										// The layout follows the product. 101 and 108 use
										// MainReport, 102 without CV and 106 use MainReportDSH,
										// 102 with CV uses MainReport_DSH_CV, and 107 uses
										// MainReport_Hydroseal, each with its own subreport
										// handler.
										if (objclsSpecSheet.iProductType == 101 || objclsSpecSheet.iProductType == 108)
										{
											CreateReport("MainReport.rdlc");
											this.rptSpecSheetViewer.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(this.localReport_SubreportProcessing);
										}
										else if ((objclsSpecSheet.iProductType == 102 && !objclsSpecSheet.bDSH_with_CV) || objclsSpecSheet.iProductType == 106)
										{
											CreateReport("MainReportDSH.rdlc");
											this.rptSpecSheetViewer.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(this.localReport_SubreportProcessing_DSH);
										}
										else if (objclsSpecSheet.iProductType == 102 && objclsSpecSheet.bDSH_with_CV)
										{
											CreateReport("MainReport_DSH_CV.rdlc");
											this.rptSpecSheetViewer.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(this.localReport_SubreportProcessing_DSH_with_CV);
										}
										else if (objclsSpecSheet.iProductType == 107)
										{
											// For a product 107 item, the item price sheet is
											// produced before its main layout, followed by a
											// half-second pause.
											if (chkPriceSheet.Checked && bIsPriceSheet_Hydroseal)
											{
												GenerateItemPriceSheetHydroSeal(ref myCultureInfo, ref sCultureSymbol, iSelectedLineIndexId);
											}
											Thread.Sleep(500);
											CreateReport("MainReport_Hydroseal.rdlc");
											this.rptSpecSheetViewer.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(this.localReport_SubreportProcessing_Hydroseal);
										}

										// The part name is the long time with colons replaced,
										// then the line id. A time of 10:15:30 for item 12 gives
										// 10_15_30_12.
										CreatePDFFile(Convert.ToString(DateTime.Now.ToLongTimeString().Replace(":", "_")) + "_" + iSelectedLineIndexId.ToString());
										this.rptSpecSheetViewer.LocalReport.Refresh();

										bIsReportGenerated = true;
										// Product 106 gets no factory note. A product 102 item
										// with CV gets a second note rendered as product 101, and
										// its type is restored afterwards so the next steps still
										// see 102.
										if (chkFactoryNotes.Checked && objclsSpecSheet.iProductType != 106)
										{
											GenerateFactoryNote(ref myCultureInfo, ref sCultureSymbol, iSelectedLineIndexId);
											if (objclsSpecSheet.bDSH_with_CV)
											{
												int productType = objclsSpecSheet.iProductType;
												objclsSpecSheet.iProductType = 101;
												GenerateFactoryNote(ref myCultureInfo, ref sCultureSymbol, iSelectedLineIndexId);
												objclsSpecSheet.iProductType = productType;
											}
										}
										// These flags are reset after every item, so the next item
										// starts without them.
										bIsReportGenerated = false;
										bIsDrawingGenerated = false;
										bIsThirdDrawing = false;
									}
								}
								else
								{
									// The Excel path renders each sheet separately through the
									// viewer's LocalReport to bytes. Each one is written to its
									// own .xls part file, and the parts are merged into one
									// workbook later.
									try
									{
										Warning[] warnings = null;
										string[] streamids = null;
										string mimeType = null;
										string encoding = null;
										string extension = null;
										byte[] bytes = null;
										StringBuilder sOutputFileName = new StringBuilder();
										string sModelDesc = string.Empty;
										// deviceInfo and renderFormat are the same for every sheet
										// rendered in this loop.
										string deviceInfo = "<DeviceInfo><SimplePageHeaders>True</SimplePageHeaders></DeviceInfo>";
										string renderFormat = "Excel";

										SetProgressBarValueExcel();

										foreach (DataRow drRow in dtLineItems.Select("Selection=True "))
										{
											int iLineIndexId = Convert.ToInt32(drRow["LineIndexId"]);
											objclsSpecSheet.iProductType = Convert.ToInt32(drRow["ProductId"]);
											// Products 106 and 107 are skipped here;
											// bIsNotApplicable then triggers the message after the
											// loop.
											if (objclsSpecSheet.iProductType == 106 || objclsSpecSheet.iProductType == 107)
											{
												bIsNotApplicable = true;
												continue;
											}
											bIsLineItemsAvailable = true;
											sModelDesc = drRow["Description"].ToString();
											// Descriptions longer than 20 characters are cut to 17
											// characters plus "...", so a 25-character description
											// becomes exactly 20. The result labels the sheets in
											// PageSetUp.
											if (sModelDesc.Length > 20)
											{
												sModelDesc = sModelDesc.Substring(0, 17) + "...";
											}
											if (objclsSpecSheet.iProductType == 102)
											{
												drSelection = objclsSpecSheet.dtDSHSelection.Select("LineIndexId = " + drRow["LineIndexId"].ToString());
												objclsSpecSheet.bDSH_with_CV = Convert.ToBoolean(drSelection[0]["IsDSHWithCV"]);
												dr = null;
											}
											else
											{
												objclsSpecSheet.bDSH_with_CV = false;
											}

											DataRow[] drLeakage = null;
											if (dtLeakageCalculator != null && dtLeakageCalculator.Rows.Count > 0)
											{
												drLeakage = dtLeakageCalculator.Select("LineIndexId = " + drRow["LineIndexId"].ToString());
											}
											if (drLeakage != null && drLeakage.Length != 0)
											{
												isLeakageCalculated = (bool)drLeakage[0]["IsLeakageCalculated"];
											}
											else
											{
												isLeakageCalculated = false;
											}
											if (drLeakage != null && drLeakage.Length != 0)
											{
												LeakageStatus = Convert.ToString(drLeakage[0]["LeakageStatus"]);
											}
											SetTableName();
											iDrawingCount = 0;
											// Each sheet follows one pattern. CreateReport loads
											// the layout, a fresh table is built and filled for
											// the item, and it is bound under the dataset name the
											// layout expects. The sheet is then rendered, written
											// to a numbered part file and passed to PageSetUp with
											// a label.
											if (chkSpecSheet.Checked)
											{
												if (objclsSpecSheet.iProductType == 101 || objclsSpecSheet.iProductType == 108)
												{
													CreateReport("SpecSheet_LanguageExcel.rdlc");
													DataTable dtExcel_SpecSheet_Language = new DataTable();
													ReportDataSource rds_SpecSheet_Language = new ReportDataSource();
													Create_SpecSheet_LanguageDataTable(ref dtExcel_SpecSheet_Language);
													Update_SpecSheet_LanguageDataTable(ref dtExcel_SpecSheet_Language, iLineIndexId, ref myCultureInfo, ref sCultureSymbol);
													AssignReportDataSourceToReport(ref rds_SpecSheet_Language, "SpecSheet_Language_dtSpecSheet", ref dtExcel_SpecSheet_Language);
													dtExcel_SpecSheet_Language = null;
													bytes = this.rptSpecSheetViewer.LocalReport.Render(renderFormat, deviceInfo, out mimeType, out encoding, out extension, out streamids, out warnings);

													FileCount++;
													// The name carries the line item and the file count,
													// so two sheets written in the same second do not
													// overwrite each other.
													sOutputFileName.Append(SelectedFilePath + "\\QUAMEVAN_TEMP_DIR_010IV\\" + Convert.ToString(DateTime.Now.ToLongTimeString().Replace(":", "_")) + "_" + iLineIndexId.ToString() + "_" + FileCount.ToString() + appExt);
												
													FileStream fs = new FileStream(sOutputFileName.ToString(), FileMode.Create);
													fs.Write(bytes, 0, bytes.Length);
													fs.Close();
													fs.Dispose();
													this.PageSetUp(sOutputFileName.ToString(), sModelDesc + "_" + "Spec");
													// Setting Length to 0 empties the builder, so the
													// next part file name starts from scratch.
													sOutputFileName.Length = 0;
												}
												else if (objclsSpecSheet.iProductType == 102 && !objclsSpecSheet.bDSH_with_CV)
												{
													CreateReport("DeSuperHeaterExcel.rdlc");
													DataTable dtExcel_SpecSheet_Language = new DataTable();
													ReportDataSource rds_SpecSheet_Language = new ReportDataSource();
													objclsSpecSheet.Create_DeSuperHeater_DataTable(ref dtExcel_SpecSheet_Language);
													objclsSpecSheet.Update_DeSuperHeater_DataTable(ref dtExcel_SpecSheet_Language, iLineIndexId, ref myCultureInfo, ref sCultureSymbol);
													AssignReportDataSourceToReport(ref rds_SpecSheet_Language, "DeSuperHeater_dtDSH", ref dtExcel_SpecSheet_Language);
													dtExcel_SpecSheet_Language = null;
													bytes = this.rptSpecSheetViewer.LocalReport.Render(renderFormat, deviceInfo, out mimeType, out encoding, out extension, out streamids, out warnings);
													FileCount++;
													sOutputFileName.Append(SelectedFilePath + "\\QUAMEVAN_TEMP_DIR_010IV\\" + Convert.ToString(DateTime.Now.ToLongTimeString().Replace(":", "_")) + "_" + iLineIndexId.ToString() + "_" + FileCount.ToString() + appExt);
													FileStream fs = new FileStream(sOutputFileName.ToString(), FileMode.Create);
													fs.Write(bytes, 0, bytes.Length);
													fs.Close();
													fs.Dispose();
													this.PageSetUp(sOutputFileName.ToString(), sModelDesc + "_" + "Spec");
													sOutputFileName.Length = 0;
												}
												else if (objclsSpecSheet.iProductType == 102 && objclsSpecSheet.bDSH_with_CV)
												{
													// A product 102 item with CV yields two spec sheets:
													// the DSH sheet labelled DSH_Spec, then the language
													// spec sheet labelled CV_Spec.
													CreateReport("DeSuperHeaterExcel.rdlc");
													DataTable dtExcel_SpecSheet_Language = new DataTable();
													ReportDataSource rds_SpecSheet_Language = new ReportDataSource();
													objclsSpecSheet.Create_DeSuperHeater_DataTable(ref dtExcel_SpecSheet_Language);
													objclsSpecSheet.Update_DeSuperHeater_DataTable(ref dtExcel_SpecSheet_Language, iLineIndexId, ref myCultureInfo, ref sCultureSymbol);
													AssignReportDataSourceToReport(ref rds_SpecSheet_Language, "DeSuperHeater_dtDSH", ref dtExcel_SpecSheet_Language);
													dtExcel_SpecSheet_Language = null;
													bytes = this.rptSpecSheetViewer.LocalReport.Render(renderFormat, deviceInfo, out mimeType, out encoding, out extension, out streamids, out warnings);
													FileCount++;
													sOutputFileName.Append(SelectedFilePath + "\\QUAMEVAN_TEMP_DIR_010IV\\" + Convert.ToString(DateTime.Now.ToLongTimeString().Replace(":", "_")) + "_" + iLineIndexId.ToString() + "_" + FileCount.ToString() + appExt);
													FileStream fs = new FileStream(sOutputFileName.ToString(), FileMode.Create);
													fs.Write(bytes, 0, bytes.Length);
													fs.Close();
													fs.Dispose();
													this.PageSetUp(sOutputFileName.ToString(), sModelDesc + "_" + "DSH_Spec");
													sOutputFileName.Length = 0;
													CreateReport("SpecSheet_LanguageExcel.rdlc");
													DataTable dtExcel_SpecSheetCV_Language = new DataTable();
													ReportDataSource rds_SpecSheetCV_Language = new ReportDataSource();
													Create_SpecSheet_LanguageDataTable(ref dtExcel_SpecSheetCV_Language);
													Update_SpecSheet_LanguageDataTable(ref dtExcel_SpecSheetCV_Language, iLineIndexId, ref myCultureInfo, ref sCultureSymbol);
													AssignReportDataSourceToReport(ref rds_SpecSheetCV_Language, "SpecSheet_Language_dtSpecSheet", ref dtExcel_SpecSheetCV_Language);
													dtExcel_SpecSheetCV_Language = null;
													bytes = this.rptSpecSheetViewer.LocalReport.Render(renderFormat, deviceInfo, out mimeType, out encoding, out extension, out streamids, out warnings);
													FileCount++;
													sOutputFileName.Append(SelectedFilePath + "\\QUAMEVAN_TEMP_DIR_010IV\\" + Convert.ToString(DateTime.Now.ToLongTimeString().Replace(":", "_")) + "_" + iLineIndexId.ToString() + "_" + FileCount.ToString() + appExt);
													fs = new FileStream(sOutputFileName.ToString(), FileMode.Create);
													fs.Write(bytes, 0, bytes.Length);
													fs.Close();
													fs.Dispose();
													this.PageSetUp(sOutputFileName.ToString(), sModelDesc + "_" + "CV_Spec");
													sOutputFileName.Length = 0;
												}
											}
											// Analysis sheets split the same way as spec sheets.
											// 101 and 108 get the language analysis sheet, 102
											// gets the DSH analysis, and 102 with CV gets both.
											if (chkAnalysisSheet.Checked)
											{
												if (objclsSpecSheet.iProductType == 101 || objclsSpecSheet.iProductType == 108)
												{
													CreateReport("AnalysisSheet_LanguageExcel.rdlc");
													DataTable dtExcel_AnalysisSheet_Language = new DataTable();
													ReportDataSource rds_AnalysisSheet_Language = new ReportDataSource();
													Create_AnalysisSheet_LanguageDataTable(ref dtExcel_AnalysisSheet_Language);
													Update_AnalysisSheet_LanguageDataTable(ref dtExcel_AnalysisSheet_Language, iLineIndexId, ref myCultureInfo, ref sCultureSymbol);
													AssignReportDataSourceToReport(ref rds_AnalysisSheet_Language, "AnalysisSheet_Language_dtAnalysisSheet", ref dtExcel_AnalysisSheet_Language);
													dtExcel_AnalysisSheet_Language = null;
													bytes = this.rptSpecSheetViewer.LocalReport.Render(renderFormat, deviceInfo, out mimeType, out encoding, out extension, out streamids, out warnings);

													FileCount++;
													sOutputFileName.Append(SelectedFilePath + "\\QUAMEVAN_TEMP_DIR_010IV\\" + Convert.ToString(DateTime.Now.ToLongTimeString().Replace(":", "_")) + "_" + iLineIndexId.ToString() + "_" + FileCount.ToString() + appExt);
													FileStream fs = new FileStream(sOutputFileName.ToString(), FileMode.Create);
													fs.Write(bytes, 0, bytes.Length);
													fs.Close();
													fs.Dispose();
													this.PageSetUp(sOutputFileName.ToString(), sModelDesc + "_" + "Analysis");
													sOutputFileName.Length = 0;
												}
												else if (objclsSpecSheet.iProductType == 102 && !objclsSpecSheet.bDSH_with_CV)
												{
													CreateReport("DSHAnalysisSheetExcel.rdlc");
													DataTable dtExcel_AnalysisSheet_Language = new DataTable();
													ReportDataSource rds_AnalysisSheet_Language = new ReportDataSource();
													objclsSpecSheet.CreateDSHAnalysisSheetDataTable(ref dtExcel_AnalysisSheet_Language);
													objclsSpecSheet.UpdateDSHAnalysisSheetDataTable(ref dtExcel_AnalysisSheet_Language, iLineIndexId, ref myCultureInfo, ref sCultureSymbol);
													AssignReportDataSourceToReport(ref rds_AnalysisSheet_Language, "DSHAnalysisSheet_dtDSHAnalysisSheet", ref dtExcel_AnalysisSheet_Language);
													dtExcel_AnalysisSheet_Language = null;
													bytes = this.rptSpecSheetViewer.LocalReport.Render(renderFormat, deviceInfo, out mimeType, out encoding, out extension, out streamids, out warnings);

													FileCount++;
													sOutputFileName.Append(SelectedFilePath + "\\QUAMEVAN_TEMP_DIR_010IV\\" + Convert.ToString(DateTime.Now.ToLongTimeString().Replace(":", "_")) + "_" + iLineIndexId.ToString() + "_" + FileCount.ToString() + appExt);
													FileStream fs = new FileStream(sOutputFileName.ToString(), FileMode.Create);
													fs.Write(bytes, 0, bytes.Length);
													fs.Close();
													fs.Dispose();
													this.PageSetUp(sOutputFileName.ToString(), sModelDesc + "_" + "Analysis");
													sOutputFileName.Length = 0;
												}
												else if (objclsSpecSheet.iProductType == 102 && objclsSpecSheet.bDSH_with_CV)
												{
													CreateReport("DSHAnalysisSheetExcel.rdlc");
													DataTable dtExcel_AnalysisSheet_Language = new DataTable();
													ReportDataSource rds_AnalysisSheet_Language = new ReportDataSource();
													objclsSpecSheet.CreateDSHAnalysisSheetDataTable(ref dtExcel_AnalysisSheet_Language);
													objclsSpecSheet.UpdateDSHAnalysisSheetDataTable(ref dtExcel_AnalysisSheet_Language, iLineIndexId, ref myCultureInfo, ref sCultureSymbol);
													AssignReportDataSourceToReport(ref rds_AnalysisSheet_Language, "DSHAnalysisSheet_dtDSHAnalysisSheet", ref dtExcel_AnalysisSheet_Language);
													dtExcel_AnalysisSheet_Language = null;
													bytes = this.rptSpecSheetViewer.LocalReport.Render(renderFormat, deviceInfo, out mimeType, out encoding, out extension, out streamids, out warnings);

													FileCount++;
													sOutputFileName.Append(SelectedFilePath + "\\QUAMEVAN_TEMP_DIR_010IV\\" + Convert.ToString(DateTime.Now.ToLongTimeString().Replace(":", "_")) + "_" + iLineIndexId.ToString() + "_" + FileCount.ToString() + appExt);
													FileStream fs = new FileStream(sOutputFileName.ToString(), FileMode.Create);
													fs.Write(bytes, 0, bytes.Length);
													fs.Close();
													fs.Dispose();
													this.PageSetUp(sOutputFileName.ToString(), sModelDesc + "_" + "DSH_Analysis");
													sOutputFileName.Length = 0;
													CreateReport("AnalysisSheet_LanguageExcel.rdlc");
													DataTable dtExcel_AnalysisSheetCV_Language = new DataTable();
													ReportDataSource rds_AnalysisSheetCV_Language = new ReportDataSource();
													Create_AnalysisSheet_LanguageDataTable(ref dtExcel_AnalysisSheetCV_Language);
													Update_AnalysisSheet_LanguageDataTable(ref dtExcel_AnalysisSheetCV_Language, iLineIndexId, ref myCultureInfo, ref sCultureSymbol);
													AssignReportDataSourceToReport(ref rds_AnalysisSheetCV_Language, "AnalysisSheet_Language_dtAnalysisSheet", ref dtExcel_AnalysisSheetCV_Language);
													dtExcel_AnalysisSheetCV_Language = null;
													bytes = this.rptSpecSheetViewer.LocalReport.Render(renderFormat, deviceInfo, out mimeType, out encoding, out extension, out streamids, out warnings);
													FileCount++;
													sOutputFileName.Append(SelectedFilePath + "\\QUAMEVAN_TEMP_DIR_010IV\\" + Convert.ToString(DateTime.Now.ToLongTimeString().Replace(":", "_")) + "_" + iLineIndexId.ToString() + "_" + FileCount.ToString() + appExt);
													fs = new FileStream(sOutputFileName.ToString(), FileMode.Create);
													fs.Write(bytes, 0, bytes.Length);
													fs.Close();
													fs.Dispose();
													this.PageSetUp(sOutputFileName.ToString(), sModelDesc + "_" + "CV_Analysis");
													sOutputFileName.Length = 0;
												}
											}
											// Summary rows are gathered only for model 3100 items
											// of product 101 or 108. They are merged into one
											// dtExcel, which is written once after the loop.
											if (chkSummarySheet.Checked)
											{
												if (objclsSpecSheet.iProductType == 101 || objclsSpecSheet.iProductType == 108)
												{
													if (drRow["ValveModel"].ToString() == "3100")
													{
														bIsSummarySheetUpdate = true;
														DataTable dtSummaryRows = this.UpdateExcelForQUAMEVAN(Convert.ToInt32(drRow["LineIndexId"]), dtProjectInfo);
														dtExcel.Merge(dtSummaryRows);
													}
												}
											}
											// bIsSummarySheetUpdate is shared with the summary
											// step. Here it becomes true for a model 3100 item and
											// false for any other 101 or 108 item. With both boxes
											// ticked, the summary file is written only if the last
											// such item processed was model 3100.
											if (chkActReport.Checked)
											{
												if (objclsSpecSheet.iProductType == 101 || objclsSpecSheet.iProductType == 108)
												{
													if (drRow["ValveModel"].ToString() == "3100")
													{
														bIsSummarySheetUpdate = true;
														dtActReport = this.UpdateActuatorReportForQUAMEVAN(Convert.ToInt32(drRow["LineIndexId"]), dtProjectInfo);
													}
													else
													{
														bIsSummarySheetUpdate = false;
													}
													if (bIsSummarySheetUpdate)
													{
														// Each model 3100 item gets its own workbook beside
														// the target, not in the part folder. For target
														// Plant.xls and item 12 the name is
														// Plant_LN12_Act.xls. The separator check avoids a
														// doubled backslash when the folder is a drive root.
														string saveLocation = SelectedFilePath + "\\" + SelectedFileName;
														string fileName = string.Empty;
														string Fname = System.IO.Path.GetFileNameWithoutExtension(saveLocation);
														if (SelectedFilePath.EndsWith("\\") || SelectedFilePath.EndsWith("/"))
														{
															fileName = SelectedFilePath + Fname + "_LN" + iLineIndexId.ToString() + "_Act.xls";
														}
														else
														{
															fileName = SelectedFilePath + "\\" + Fname + "_LN" + iLineIndexId.ToString() + "_Act.xls";
														}
														ExportActuatorReportToExcel(dtActReport, fileName);
													}
												}
											}
											sModelDesc = string.Empty;
										}
										// The merged summary goes beside the target as
										// <name>_Summary.xls, so target Plant.xls gives
										// Plant_Summary.xls.
										if (bIsSummarySheetUpdate)
										{
											string fileName = string.Empty;
											string filename1 = System.IO.Path.GetFileNameWithoutExtension(SelectedFilePath + "\\" + SelectedFileName);
											if (chkSummarySheet.Checked)
											{
												filename1 = System.IO.Path.GetFileNameWithoutExtension(SelectedFilePath + "\\" + SelectedFileName);
												if (SelectedFilePath.EndsWith("\\") || SelectedFilePath.EndsWith("/"))
												{
													fileName = SelectedFilePath + filename1 + "_Summary.xls";
												}
												else
												{
													fileName = SelectedFilePath + "\\" + filename1 + "_Summary.xls";
												}
												ExportDataTableToExcel(dtExcel, fileName);
											}
										}
										if (bIsNotApplicable)
										{
											frmMsgBox.Show("Can not generate editable output report for \nSafety Relief Valves and Non-Configured Line Items.", 
											frmMsgBox.Buttons.OK,
											frmMsgBox.Icons.Exclamation);
										}
									}
									catch (Exception excep)
									{
										// A failure during Excel rendering is shown, and the run
										// goes on to merge whatever part files exist.
										frmMsgBox.Show("frmSpecsheet : btnGenSpecSheet_Click" + excep.Message, 
											frmMsgBox.Buttons.OK, 
											frmMsgBox.Icons.Error);
									}
								}
							}

							this.rptSpecSheetViewer.LocalReport.Refresh();

							// Lists whatever files the part folder holds at this point; an empty
							// list means nothing is merged.
							sDwgFilePath = Directory.GetFiles(SelectedFilePath + "\\QUAMEVAN_TEMP_DIR_010IV");

							if (rdbPDF.Checked)
							{
								if (sDwgFilePath.Length > 0)
								{
									try
									{
										// Add takes the part files, and Merge writes the combined
										// PDF to the target, which FileMode.Create overwrites. Any
										// failure is reported as the file being open.
										Add(sDwgFilePath);
										FileStream fileStreamPDf = new FileStream(SelectedFilePath + "\\" + SelectedFileName, FileMode.Create, System.IO.FileAccess.Write);
										Merge(fileStreamPDf);
										fileStreamPDf.Close();
										fileStreamPDf.Dispose();
										fileStreamPDf = null;
									}
									catch (Exception)
									{
										frmMsgBox.Show("Report file is already opened.\nPlease close it to proceed.", 
											frmMsgBox.Buttons.OK, 
											frmMsgBox.Icons.Error);
									}
								}
							}
							else
							{
								StringBuilder sDir = new StringBuilder();
								sDir.Append(SelectedFilePath + "\\QUAMEVAN_TEMP_DIR_010IV");

								if (Directory.Exists(sDir.ToString()) && sDwgFilePath.Length > 0)
								{
									// The first part file is opened as the destination workbook.
									// Sheet 1 of every other part is copied after its current last
									// sheet, so the sheets keep the order of the file list.
									Excel.Application oXLDest = new Excel.Application();
									Excel._Workbook oWBDest = null;
									Excel.Workbook oWBSrc = null;
									Excel.Worksheet wSheetSrc = null;
									Excel.Worksheet wSheetDest = null;
									string sSrcFileName = sDwgFilePath[0];
									oWBDest = oXLDest.Workbooks.Open(sSrcFileName, false);

                                    foreach (string sDwgFile in sDwgFilePath)
									{
										if (sDwgFile != sSrcFileName)
										{
											try
											{
												oWBSrc = oXLDest.Workbooks.Open(sDwgFile, false);
												wSheetSrc = (Excel.Worksheet)oWBSrc.Sheets[1];
												int iWorkSheetCnt = oWBDest.Worksheets.Count;
												wSheetDest = (Excel.Worksheet)oWBDest.Sheets[iWorkSheetCnt];

												wSheetSrc.Copy(Type.Missing, wSheetDest);

												// Both workbooks are saved after each copy.
												oWBDest.Save();
												oWBSrc.Save();

												if (wSheetDest != null)
												{
													if (Marshal.IsComObject(wSheetDest)) Marshal.ReleaseComObject(wSheetDest);
													wSheetDest = null;
												}
											}
											catch (Exception err)
											{
												frmMsgBox.Show("frmSpecsheet : btnGenSpecSheet_Click" + err.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
											}
											finally
											{
												// The bar is set to 100 after every copy attempt,
												// whether or not it succeeded.
												progressBar1.Value = 100;
											}
										}
										Application.DoEvents();
									}

									// Any existing file at the target is deleted first, then the
									// destination workbook is saved there under the chosen name.
									if (File.Exists(SelectedFilePath + "\\" + SelectedFileName))
									{
										File.Delete(SelectedFilePath + "\\" + SelectedFileName);
									}

									if (SelectedFilePath.EndsWith("\\") || SelectedFilePath.EndsWith("/"))
									{
										oWBDest.SaveAs(SelectedFilePath + SelectedFileName, Type.Missing, Type.Missing, Type.Missing,
									   Type.Missing, Type.Missing, Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing,
									   Type.Missing, Type.Missing, Type.Missing, Type.Missing);
									}
									else
									{
										oWBDest.SaveAs(SelectedFilePath + "\\" + SelectedFileName, Type.Missing, Type.Missing, Type.Missing,
									  Type.Missing, Type.Missing, Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing,
									  Type.Missing, Type.Missing, Type.Missing, Type.Missing);
									}

									// Workbooks are closed and the COM references released before
									// Quit, so the hidden Excel instance can end.
									if (oWBDest != null)
									{
										oWBDest.Close(true, Type.Missing, Type.Missing);
										if (Marshal.IsComObject(oWBDest)) Marshal.ReleaseComObject(oWBDest);
										oWBDest = null;
									}

									if (oWBSrc != null)
									{
										((Excel._Workbook)oWBSrc).Close(true, Type.Missing, Type.Missing);
										if (Marshal.IsComObject(oWBSrc)) Marshal.ReleaseComObject(oWBSrc);
										oWBSrc = null;
									}

									if (wSheetSrc != null)
									{
										if (Marshal.IsComObject(wSheetSrc)) Marshal.ReleaseComObject(wSheetSrc);
										wSheetSrc = null;
									}

									if (oXLDest != null)
									{
										oXLDest.Quit();
										if (Marshal.IsComObject(oXLDest)) Marshal.ReleaseComObject(oXLDest);
										oXLDest = null;
									}

									Cursor.Current = System.Windows.Forms.Cursors.Default;
									// bIsExcelReportGenerated is set only after a merged workbook
									// has been saved.
									bIsExcelReportGenerated = true;
								}
								sDir.Length = 0;
							}

							try
							{
								// For Excel, the merged workbook opens in a visible Excel window
								// when spec or analysis sheets were made. The part folder is then
								// removed with short pauses between deletes. For PDF, the folder
								// stays until the next run clears it.
								if (rdbExcel.Checked)
								{
									if (typeof(Excel.Application) == null)
									{
										frmMsgBox.Show("Excel application is not installed on machine\nExcel report can not be opened.", 
											frmMsgBox.Buttons.OK, 
											frmMsgBox.Icons.Exclamation);
									}
									else if (bIsLineItemsAvailable)
									{
										if (rdbExcel.Checked && chkSpecSheet.Checked || chkAnalysisSheet.Checked)
										{
											Excel.Application oXL = new Excel.Application();
											if (SelectedFilePath.EndsWith("\\") || SelectedFilePath.EndsWith("/"))
											{
												oXL.Workbooks.Open(SelectedFilePath + SelectedFileName, Type.Missing, Type.Missing, Type.Missing,
													Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
													Type.Missing, Type.Missing, Type.Missing, Type.Missing);
											}
											else
											{
												oXL.Workbooks.Open(SelectedFilePath + "\\" + SelectedFileName, Type.Missing, Type.Missing, Type.Missing,
												   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
												   Type.Missing, Type.Missing, Type.Missing, Type.Missing);

											}
											oXL.Visible = true;
										}
									}
									if (Directory.Exists(SelectedFilePath + "\\QUAMEVAN_TEMP_DIR_010IV"))
									{
										Application.DoEvents();
										foreach (string sDirectoryFile in Directory.GetFiles(SelectedFilePath + "\\QUAMEVAN_TEMP_DIR_010IV"))
										{
											Thread.Sleep(100);
											File.Delete(sDirectoryFile);
										}
										Thread.Sleep(1000);
										Directory.Delete(SelectedFilePath + "\\QUAMEVAN_TEMP_DIR_010IV", true);
									}
								}
								else
								{
									try
									{
										Thread.Sleep(2000);
										// After a two-second wait the merged PDF is opened; any
										// failure is reported as the file not being found.
										clsObjectClass.objCommon.OpenDocument(SelectedFilePath + "\\" + SelectedFileName);
									}
									catch (System.Exception)
									{
										frmMsgBox.Show("Report file is not found.",
										  frmMsgBox.Buttons.OK,
										  frmMsgBox.Icons.Error);
									}
								}
								Cursor.Current = System.Windows.Forms.Cursors.Default;
								btnGenSpecSheet.Enabled = true;
								// Clearing the data sources leaves the viewer empty for the next
								// run.
								this.rptSpecSheetViewer.LocalReport.DataSources.Clear();
								// The pause lasts as many milliseconds as the progress bar value,
								// from 0 to 100.
								Thread.Sleep(progressBar1.Value);
								sLineIndex = null;
								count = 0;
							}
							catch (Exception err)
							{
								SendErrorToText(err);
								frmMsgBox.Show("frmSpecsheet : btnGenSpecSheet_Click" + err.Message, 
									frmMsgBox.Buttons.OK, 
									frmMsgBox.Icons.Error);
							}

							// The final proposal steps run only for a cover letter with watermark
							// index 1, after the files are written.
							if (chkPriceSummarySheet.Checked && cboWatermark.SelectedIndex == 1)
							{
								// The quote data path needs G_sRegisteredBrand equal to "1" and
								// the second character of G_sLocalPrivilegesStatus equal to "1".
								// Substring throws into the outer catch if that string is shorter
								// than two characters.
								if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand == Convert.ToString(1)
									&&
									(MelvoLin.clsGlobalVariables.G_sLocalPrivilegesStatus.Substring(1, 1) == "1"))
								{
									// Exactly one of the two calls runs, so the stored
									// quote-to-rep setting always follows the check box.
									if (!this.chkQuoteToRep.Checked)
									{
										objclsSpecSheet.SetQuoteToRep(false);
									}
									if (chkQuoteToRep.Checked)
									{
										objclsSpecSheet.SetQuoteToRep(true);
									}
									// Quote data is written only when every selected item is
									// product 107, using the primary ids from sLineItem. For any
									// other selection this branch neither writes nor locks the
									// project.
									if (bIsAllHydrosealLineItem)
									{
										if (clsObjectClass.objclsQuotationDetails == null)
										{
											clsObjectClass.clsQuotationDetails_Instance();
										}
										// Splitting "0,12,15" gives "0", "12" and "15", so the
										// leading zero is passed along with the ids.
										string[] arrDwReference = sLineItem.Split(',');
										int writeStatus = clsObjectClass.objclsQuotationDetails.WRITE_QMTR_QUOTE_DATA(arrDwReference);
										// Only a status of 1 counts as success. Any other value
										// shows the failure and leaves the project unlocked.
										if (writeStatus != 1)
										{
											frmMsgBox.Show(" QMTR writting process is failed! ",
												frmMsgBox.Buttons.OK,
												frmMsgBox.Icons.Info);
										}
										else if (writeStatus == 1)
										{
											// On success the project is locked, and the customer
											// and project name fields are disabled.
											bool bLocked = true;
											if (clsObjectClass.objclsProjectInfo == null)
											{
												clsObjectClass.clsProjectInfo_Instance();
											}
											clsObjectClass.objclsProjectInfo.SetProjLocked(bLocked);
											if (clsObjectClass.objfrmProjectInfo == null)
											{
												clsObjectClass.frmProjectInfo_Instance();
											}
											clsObjectClass.objfrmProjectInfo.txtCustName.Enabled = false;
											clsObjectClass.objfrmProjectInfo.txtProjectName.Enabled = false;
											if (bIsAllHydrosealLineItem && frmMsgBox.Show("Do you want to Upload Quotes?", 
												frmMsgBox.Buttons.YesNo, 
												frmMsgBox.Icons.Question) == DialogResult.Yes)
											{
												try
												{	
													// QMTR.exe is started from the QMTR folder under the
													// program's startup path.
													Process qmtrProcess = new Process();
													qmtrProcess.StartInfo = new ProcessStartInfo(System.IO.Path.Combine(Application.StartupPath, "QMTR", "QMTR.exe"));
													qmtrProcess.Start();
													// The loop polls every second until QMTR.exe exits,
													// holding this click handler, and the UI thread it
													// runs on, until then.
													while (!qmtrProcess.HasExited)
													{
														Thread.Sleep(1000);
													}
												}
												catch (Exception exUpload)
												{
													frmMsgBox.Show("frmSpecheet : btnGenSpecSheet_Click - upload  to CR " + exUpload.Message, 
													frmMsgBox.Buttons.OK, 
													frmMsgBox.Icons.Error);
												}
											}
										}
									}
								}
								else
								{
									// Without the brand and privilege match, the project is locked
									// without writing any quote data, and the quote-to-rep setting
									// is still saved.
									bool bLocked = true;
									if (clsObjectClass.objclsProjectInfo == null)
										{
											clsObjectClass.clsProjectInfo_Instance();
										}
										clsObjectClass.objclsProjectInfo.SetProjLocked(bLocked);
									if (clsObjectClass.objfrmProjectInfo == null)
									{
										clsObjectClass.frmProjectInfo_Instance();
									}
									clsObjectClass.objfrmProjectInfo.txtCustName.Enabled = false;
									clsObjectClass.objfrmProjectInfo.txtProjectName.Enabled = false;
									if (!this.chkQuoteToRep.Checked)
									{
										objclsSpecSheet.SetQuoteToRep(false);
									}
									if (chkQuoteToRep.Checked)
									{
										objclsSpecSheet.SetQuoteToRep(true);
									}
								}
							}
						}
					}
				}
				else if (grdLineItem.RowCount > 0)
				{
					// Shown when no grid row is marked Selection at this point. A grid with rows
					// asks for a selection; an empty grid reports that no line items exist.
					frmMsgBox.Show(
						string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resSelectAtleastOneLineItem + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
						frmMsgBox.Buttons.OK, 
						frmMsgBox.Icons.Exclamation);
				}
				else
				{
					frmMsgBox.Show(
						string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resNoLineItemsfound + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
						frmMsgBox.Buttons.OK, 
						frmMsgBox.Icons.Exclamation);
				}
				dtLineItems = null;
			}
			catch (Exception err)
			{
				SendErrorToText(err);
				frmMsgBox.Show("frmSpecsheet :Generate Report " + err.Message, 
					frmMsgBox.Buttons.OK, 
					frmMsgBox.Icons.Error);
			}
			finally
			{
				// Runs after every path through the try, including its early returns. It restores
				// the buttons and resets the counters and progress so the next click starts clean.
				btnExit.Enabled = true;
				btnGenSpecSheet.Enabled = true;
				if (dtServiceCond != null) { dtServiceCond.Dispose(); }
				if (dtActuator != null) { dtActuator.Dispose(); }
				if (dtSelection != null) { dtSelection.Dispose(); }
				if (dtAccessories != null) { dtAccessories.Dispose(); }
				if (dtPricingData != null) { dtPricingData.Dispose(); }
				rdFactoryNote = null;
				rdPriceSummarySheet = null;
				this.iCheckedReportCount = 0;
				this.iLineItemCount = 0;
				dDelayCount = 0;
				progressBar1.Value = 0;
				iProgressValue = 0;

				// The culture fields are cleared, but the thread culture set at the start stays in
				// effect after the run.
				culture = null;
				sCultureSymbol = null;
				myCultureInfo = null;
				if (sDwgFilePath != null)
				{
					Array.Clear(sDwgFilePath, 0, sDwgFilePath.Length);
					sDwgFilePath = null;
				}
				dtLineItems = null;
				sSelectedLineItems = null;
				// Waits for pending finalizers, so objects already queued for finalization are
				// finalized before the handler returns.
				GC.WaitForPendingFinalizers();
			}
		}

		#endregion
    }
}
