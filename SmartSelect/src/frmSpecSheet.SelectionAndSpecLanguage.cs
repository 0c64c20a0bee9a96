/*
 * Drives the spec sheet form's line item grid and option checkboxes, and builds the translated
 * spec sheet row for one line item. A click in grdLineItem recomputes the primary and sub-item
 * select-all boxes from the DataTable bound to the grid. Those boxes write the Selection column
 * back through SelectLineItems, and the flagParent and flagChild fields stop each side from
 * re-triggering the other. The report and print options follow the same pattern through
 * ToggleSelectAll and SetAllOptions, guarded by IsSelectAllReportChecked and
 * IsSelectAllPrintChecked. Update_SpecSheet_LanguageDataTable first runs UpdateSpecSheetDataTable
 * into a scratch table, copies its values by column name, then overwrites the captions from the
 * language resources.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Web;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using SmartSelect.LanguageResources;

namespace SmartSelect
{
    public partial class frmSpecSheet
    {
        /// <summary>
        /// Asks for the report file; created anew for each run of btnGenSpecSheet_Click.
        /// </summary>
        private SaveFileDialog saveFileDialog1;

        #region Buttons and grid

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Status icons of the two status columns: Config Status (column 4) from ConfigStatus
        /// (column 3) and Pricing Status (column 5) from StatusChar (column 8). "1" valid, "0" or
        /// empty invalid, "2" other, "3" incomplete.
        /// </summary>
        private void grdLineItem_FetchCellStyle(object sender, FetchCellStyleEventArgs e)
        {
            // An exception is shown in a message box with the method name appended, instead of
            // propagating out of the style event.
            try
            {
                // Only the two status columns get icons. Display column 4 reads its code from
                // column 3 and column 5 reads from column 8, so a cell in column 5 of row 2 is
                // styled from grdLineItem[2, 8]. Every other column maps to -1.
                int iSourceCol = e.Col == 4 ? 3 : (e.Col == 5 ? 8 : -1);
                // Columns other than 4 and 5, and rows outside 0 to RowCount - 1, keep their
                // default style, so the indexer below is never asked for a row the grid does not
                // hold.
                if (iSourceCol < 0 || e.Row < 0 || e.Row >= grdLineItem.RowCount)
                {
                    return;
                }
                // Convert.ToString turns null and DBNull into "", which falls to the default
                // branch. Any unlisted code, such as "4", also shows the invalid icon.
                switch (Convert.ToString(grdLineItem[e.Row, iSourceCol]))
                {
                    case "1":
                        // The icons are looked up by key in imgValInval, so each key must match an
                        // image name in that list exactly. An unknown key yields a null image and
                        // the cell shows no icon.
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoValid.ico"];
                        break;
                    case "2":
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoOther.ico"];
                        break;
                    case "3":
                        e.CellStyle.ForegroundImage = imgValInval.Images["Incomplete.png"];
                        break;
                    default:
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoInvalid.ico"];
                        break;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmSpecSheet : grdLineItem_FetchCellStyle", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// A click may tick or untick a line item: the edit is committed, then both select-all
        /// boxes follow the rows (flags keep their handlers from changing the rows).
        /// </summary>
        private void grdLineItem_MouseClick(object sender, MouseEventArgs e)
        {
            // The grid must be bound directly to a DataTable. Any other data source ends the
            // handler with both select-all boxes unchanged.
            DataTable dtLineItems = grdLineItem.DataSource as DataTable;
            if (dtLineItems == null)
            {
                return;
            }
            // Without committing first, the value just clicked in a checkbox cell would not yet be
            // in its DataRow, and the loop below would count the old state.
            grdLineItem.Update();
            // Both flags start true, so a table with no primary rows still ticks the primary box;
            // the sub-item box is guarded by iChildren instead. For example, two ticked primary
            // rows and no sub-items give a ticked primary box and an unticked sub-item box.
            bool bAllParents = true, bAllChildren = true;
            int iChildren = 0;
            foreach (DataRow drLine in dtLineItems.Rows)
            {
                bool bSelected = IsLineItemSelected(drLine);
                // ParentLineId is compared as text, so a primary row must hold 0. A DBNull parent
                // id reads as "" and the row counts as a sub-item.
                if (Convert.ToString(drLine["ParentLineId"]) == "0")
                {
                    bAllParents &= bSelected;
                }
                else
                {
                    iChildren++;
                    bAllChildren &= bSelected;
                }
            }
            // With flagParent false, chkSelectAllParent_CheckedChanged skips SelectLineItems.
            // Otherwise, unticking the box because one row was unticked would untick every primary
            // row.
            flagParent = false;
            chkSelectAllParent.Checked = bAllParents;
            flagParent = true;
            flagChild = false;
            // The sub-item box is ticked only when sub-items exist and all of them are ticked. A
            // grid with no sub-items leaves it unticked.
            chkSelectAllChildren.Checked = iChildren > 0 && bAllChildren;
            flagChild = true;
        }

        private void chkSelectAllParent_CheckedChanged(object sender, EventArgs e)
        {
            // grdLineItem_MouseClick clears flagParent while it sets this box, so only a change
            // made by the user reaches SelectLineItems.
            if (flagParent)
            {
                SelectLineItems(true, chkSelectAllParent.Checked);
            }
        }

        private void chkSelectAllChildren_CheckedChanged(object sender, EventArgs e)
        {
            // The same guard, using flagChild, as the primary box above.
            if (flagChild)
            {
                SelectLineItems(false, chkSelectAllChildren.Checked);
            }
        }

        /// <summary>
        /// Ticks or unticks every primary line item (ParentLineId 0) or every sub-item.
        /// </summary>
        private void SelectLineItems(bool bPrimary, bool bSelect)
        {
            // As in grdLineItem_MouseClick, a grid bound to anything other than a DataTable leaves
            // every row untouched.
            DataTable dtLineItems = grdLineItem.DataSource as DataTable;
            if (dtLineItems == null)
            {
                return;
            }
            // Commits a pending cell edit before the loop, so that edit is already in its row when
            // Selection is overwritten.
            grdLineItem.Update();
            foreach (DataRow drLine in dtLineItems.Rows)
            {
                // The row's primary test (ParentLineId text "0") is compared with bPrimary. True
                // therefore affects primary rows only, and false affects every other row,
                // including rows whose parent id is DBNull.
                if ((Convert.ToString(drLine["ParentLineId"]) == "0") == bPrimary)
                {
                    // A bool is stored here. IsLineItemSelected later reads it back through its
                    // text form, "True" or "False".
                    drLine["Selection"] = bSelect;
                }
            }
            // Redraws the grid so the changed checkboxes appear at once.
            grdLineItem.Refresh();
        }

        private static bool IsLineItemSelected(DataRow drLine)
        {
            bool bSelected;
            // Text that bool.TryParse accepts, such as "True" or "false", decides the result.
            // DBNull becomes "", and any unparsable text counts as unticked.
            return bool.TryParse(Convert.ToString(drLine["Selection"]), out bSelected) && bSelected;
        }

        #endregion

        #region Report and print options

        /// <summary>
        /// The line level reports that "Select All" covers.
        /// </summary>
        private CheckBox[] ReportCheckBoxes()
        {
            // A new array is built on each call from the form's controls. ToggleSelectAll and
            // SetAllOptions both walk this same list, so a report box added here falls under
            // "Select All" in both directions.
            return new CheckBox[] { chkSpecSheet, chkAnalysisSheet, chkCvCurve, chkDrawing, chkFactoryNotes, chkPriceSheet, chkOrifice, chkSRVSizingEquations, chkLeakageCalculator, chkActReport, chkSummarySheet };
        }

        /// <summary>
        /// The print options that "Select All" covers.
        /// </summary>
        private CheckBox[] PrintCheckBoxes()
        {
            // Includes chkDiscount and chkCNMultiplier. In IsOptionOffered, whether these two are
            // offered also depends on the price privilege.
            return new CheckBox[] { chkAdvisories, chkActualCavitationNo, chkActualVelocityNo, chkDiscount, chkCNMultiplier };
        }

        /// <summary>
        /// Whether an option is offered: enabled for the output format, and for the price options
        /// the rules of the load (price privilege; CN multiplier only for Internal users).
        /// </summary>
        private bool IsOptionOffered(CheckBox chk)
        {
            // The privilege text counts as granted when it contains "1" anywhere. A null value
            // converts to "" and grants nothing.
            bool bPricePrivilege = Convert.ToString(MelvoLin.clsGlobalVariables.G_sLocalPrivilegesStatus).Contains("1");
            if (chk == chkPriceSheet || chk == chkDiscount)
            {
                // The price sheet and discount need both an enabled box and the privilege. A box
                // that is ticked but not offered does not count toward "Select All".
                return chk.Enabled && bPricePrivilege;
            }
            if (chk == chkCNMultiplier)
            {
                // sUserType is compared exactly and case-sensitively, so "internal" in lower case
                // does not offer the multiplier.
                return chk.Enabled && bPricePrivilege && sUserType == "Internal";
            }
            return chk.Enabled;
        }

        /// <summary>
        /// Ticks "Select All" when every offered option is ticked, unticks it otherwise, without
        /// changing the options themselves.
        /// </summary>
        private void ToggleSelectAll(CheckBox chkSelectAll, CheckBox[] arrOptions, ref bool bHandlerOn)
        {
            // bAll starts false and only offered options assign to it. The loop stops at the first
            // offered option that is unticked. For example, offered boxes that are ticked, ticked,
            // unticked give false, and when nothing is offered the box stays unticked.
            bool bAll = false;
            foreach (CheckBox chk in arrOptions)
            {
                if (IsOptionOffered(chk))
                {
                    bAll = chk.Checked;
                    if (!bAll)
                    {
                        break;
                    }
                }
            }
            // bHandlerOn is passed by ref, so the form field itself is cleared. The select-all
            // CheckedChanged handler then reads false and does not push this value back onto the
            // options.
            bHandlerOn = false;
            chkSelectAll.Checked = bAll;
            bHandlerOn = true;
        }

        private void ToggleSelectAllReport()
        {
            // IsSelectAllReportChecked is the guard that chkSelectAllReports_CheckedChanged reads.
            ToggleSelectAll(chkSelectAllReports, ReportCheckBoxes(), ref IsSelectAllReportChecked);
        }

        private void ToggleSelectAllPrint()
        {
            // IsSelectAllPrintChecked is the guard that chkSelectAllPrint_CheckedChanged reads.
            ToggleSelectAll(chkSelectAllPrint, PrintCheckBoxes(), ref IsSelectAllPrintChecked);
        }

        /// <summary>
        /// Ticking ticks every offered option; unticking unticks them all.
        /// </summary>
        private void SetAllOptions(CheckBox[] arrOptions, bool bChecked)
        {
            foreach (CheckBox chk in arrOptions)
            {
                // Unticking reaches every option, offered or not, so no hidden option stays
                // ticked. Ticking reaches only offered options, so a disabled box, or a price
                // option without the privilege, stays unticked.
                if (!bChecked || IsOptionOffered(chk))
                {
                    // Setting Checked in code raises CheckedChanged but not Click. The report
                    // boxes' Click handlers therefore do not run from here, but chkDiscount's
                    // CheckedChanged handler does.
                    chk.Checked = bChecked;
                }
            }
        }

        private void chkSelectAllReports_CheckedChanged(object sender, EventArgs e)
        {
            // The guard is false while ToggleSelectAll sets this box, so only a user change
            // applies SetAllOptions.
            if (IsSelectAllReportChecked)
            {
                SetAllOptions(ReportCheckBoxes(), chkSelectAllReports.Checked);
            }
        }

        private void chkSelectAllPrint_CheckedChanged(object sender, EventArgs e)
        {
            if (IsSelectAllPrintChecked)
            {
                SetAllOptions(PrintCheckBoxes(), chkSelectAllPrint.Checked);
            }
        }

        /// <summary>
        /// The option boxes use Click, which fires only on user action. A change made by
        /// SetAllOptions therefore does not recompute "Select All" through these handlers.
        /// </summary>
        private void chkSpecSheet_Click(object sender, EventArgs e)
        {
            ToggleSelectAllReport();
        }

        private void chkAnalysisSheet_Click(object sender, EventArgs e)
        {
            ToggleSelectAllReport();
        }

        private void chkDrawing_Click(object sender, EventArgs e)
        {
            ToggleSelectAllReport();
        }

        private void chkFactoryNotes_Click(object sender, EventArgs e)
        {
            ToggleSelectAllReport();
        }

        private void chkOrifice_Click(object sender, EventArgs e)
        {
            ToggleSelectAllReport();
        }

        private void chkPriceSheet_Click(object sender, EventArgs e)
        {
            ToggleSelectAllReport();
        }

        private void chkAdvisories_Click(object sender, EventArgs e)
        {
            ToggleSelectAllPrint();
        }

        private void chkActualCavitationNo_Click(object sender, EventArgs e)
        {
            ToggleSelectAllPrint();
        }

        private void chkActualVelocityNo_Click(object sender, EventArgs e)
        {
            ToggleSelectAllPrint();
        }

        private void chkCNMultiplier_Click(object sender, EventArgs e)
        {
            ToggleSelectAllPrint();
        }

        /// <summary>
        /// Unlike the other options, the discount box reacts to CheckedChanged, so it also
        /// recomputes "Select All" when its Checked value is set from code.
        /// </summary>
        private void chkDiscount_CheckedChanged(object sender, EventArgs e)
        {
            ToggleSelectAllPrint();
        }

        #endregion

        #region Report data

        /// <summary>
        /// Adds the flow curve sheet columns to dtGraph, which already holds the curve columns (Cv,
        /// Travel, Kv, Travel1). All are text except the logo.
        /// </summary>
        private void CreateFlowCurveDataTable(ref DataTable dtGraph)
        {
            // New columns are appended in array order. Names that are already in dtGraph keep
            // their place and type.
            string[] arrColumns = { "LineId", "lblNoData", "EndUser", "Plant", "QuoteNo", "Customer", "CustomerRFQ", "ProjName", "Site", "Notes", "SubmittedBy", "Company", "ContactInfo", "TagNo", "MsgFactoryNote", "ItemRev", "ItemRevDate", "UnitNo", "Quantity", "LinePIDNo", "Application", "PrimaryLineItemDesc", "BuildVersion", "ValveModel", "ValveSize", "PressureClass", "FlowDirection", "TrimStyle", "RatedCV", "TrimCageType", "TrimTravel", "TrimSize", "TrimChar",
                "lblTravel", "lblCV", "lblPlant", "lblUnitNo", "lblLinePIDNo", "lblSite", "lblApplication", "lblQty", "lblTagNo", "lblQuoteNoRev", "lblItemDesc", "lblItemRevDate", "lblCustomer", "lblCustRfqRev", "lblProjName", "lblEndUser", "lblCompany", "lblContactInfo", "lblReportName", "lblSubmittalBy", "lblValveSize", "lblValveSeries", "lblPressClass", "lblFlowDirection", "ratingStd", "lblTrimRatedCv", "lblMax", "lblNorm", "lblMin", "lblCond4", "lblCond5", "lblPortB", "lblTrimSize", "lblTrimStyle", "lblCageType", "lblTrimChar", "lblTravelName", "lblPrimaryLineItemDesc", "PageNumber", "IsCurveExists", "valvetype",
                "newTravel", "newCv", "points", "NewPoints1", "NewTravel1", "NewCV1", "Travel0Per", "Travel10Per", "Travel20Per", "Travel30Per", "Travel40Per", "Travel50Per", "Travel60Per", "Travel70Per", "Travel80Per", "Travel90Per", "Travel100Per", "Travel100", "CV100" };
            foreach (string sColumn in arrColumns)
            {
                // DataColumnCollection.Add throws DuplicateNameException for a name that already
                // exists. The check keeps the existing curve columns and lets a second call leave
                // the table unchanged.
                if (!dtGraph.Columns.Contains(sColumn))
                {
                    // Added with no type, so the column holds strings.
                    dtGraph.Columns.Add(sColumn);
                }
            }
            if (!dtGraph.Columns.Contains("ImageVal"))
            {
                // A byte array column, matching the logo bytes that UpdateSpecSheetDataTable reads
                // into its own ImageVal column.
                dtGraph.Columns.Add("ImageVal", typeof(byte[]));
            }
        }

        /// <summary>
        /// Builds the language spec sheet row of a line item and appends it to dtSpecSheet. The
        /// values are those of the plain spec sheet (UpdateSpecSheetDataTable), copied by column
        /// name; the captions come from the language resources and the remaining columns (choke
        /// drop, ids, watermark, orifice) are filled here. A failure is shown and adds no row.
        /// </summary>
        private DataTable Update_SpecSheet_LanguageDataTable(ref DataTable dtSpecSheet, int iLineItemID, ref CultureInfo myCultureInfo, ref string sCultureSymbol)
        {
            try
            {
                // dtPlain is a scratch table prepared by CreateSpecSheetDataTable.
                // UpdateSpecSheetDataTable adds at most one row to it, because it appends its row
                // only as its last step.
                DataTable dtPlain = new DataTable();
                CreateSpecSheetDataTable(ref dtPlain);
                UpdateSpecSheetDataTable(ref dtPlain, iLineItemID);
                // The plain sheet has already shown its error when it added no row.
                if (dtPlain.Rows.Count == 0)
                {
                    return dtSpecSheet;
                }
                DataRow drLang = dtSpecSheet.NewRow();
                // Values are matched by column name. Columns found only in dtPlain are dropped,
                // and columns found only in dtSpecSheet stay DBNull unless they are set below.
                foreach (DataColumn dcPlain in dtPlain.Columns)
                {
                    if (dtSpecSheet.Columns.Contains(dcPlain.ColumnName))
                    {
                        // Rows[0] is the single row the plain sheet produced.
                        drLang[dcPlain.ColumnName] = dtPlain.Rows[0][dcPlain];
                    }
                }
                // Indexing [0] would throw for a missing service or selection row. The plain sheet
                // indexes the same rows, though, and would then have added no row and returned
                // above, so execution reaches here only when both rows exist.
                DataRow drSC = dtServiceCond.Select("LineIndexId = " + iLineItemID.ToString())[0];
                DataRow drSel = dtSelection.Select("LineIndexId = " + iLineItemID.ToString())[0];
                // The actuator and orifice rows stay as arrays because they may be empty, and each
                // use below checks Length first.
                DataRow[] drAct = dtActuator.Select("LineIndexId = " + iLineItemID.ToString());
                DataRow[] drOri = dtOrifice.Select("LineIndexId = " + iLineItemID.ToString());
                // C# does not let a lambda capture a ref parameter, so the culture and symbol are
                // copied into locals that res can use.
                CultureInfo ci = myCultureInfo;
                string sSymbol = sCultureSymbol;
                // res formats a resource string with the culture and passes the symbol as {0}. A
                // caption with no placeholder comes back unchanged.
                Func<string, string> res = s => string.Format(ci, s, sSymbol);
                // A column the row does not have reads as empty.
                Func<DataRow, string, string> val = (r, c) => r.Table.Columns.Contains(c) ? Convert.ToString(r[c]) : "";

                // Captions shared with the analysis sheet.
                drLang["lblPlant"] = res(Resource.resPlantName) + ":";
                drLang["lblUnitNo"] = res(Resource.resUnitNo) + ":";
                drLang["lblLinePIDNo"] = res(Resource.resLinePIDNo) + ":";
                drLang["lblSite"] = res(Resource.resPlantSite) + ":";
                drLang["lblApplication"] = res(Resource.resApplication) + ":";
                drLang["lblQty"] = res(Resource.resQuantity) + ":";
                drLang["lblTagNo"] = res(Resource.resTagNo) + ":";
                drLang["lblQuoteNoRev"] = res(Resource.resQuoteNoRev) + ":";
                drLang["lblItemDesc"] = res(Resource.resItemDesc) + ":";
                drLang["lblItemRevDate"] = res(Resource.resItemRevDate) + ":";
                drLang["lblCustomer"] = res(Resource.resCustomer) + ":";
                drLang["lblCustRfqRev"] = res(Resource.resCustRFQRev) + ":";
                drLang["lblProjName"] = res(Resource.resProjectName) + ":";
                drLang["lblEndUser"] = res(Resource.resEndUser) + ":";
                drLang["lblFluid"] = res(Resource.resFluidDesc) + ":";
                drLang["lblCompany"] = res(Resource.resCompany) + ":";
                drLang["lblContactInfo"] = res(Resource.resContactInfo) + ":";
                drLang["lblSubmittalBy"] = res(Resource.resSubmittalby) + ":";
                drLang["lblPrimaryLineItemDesc"] = res(Resource.reslblPrimaryLine) + ":";
                // Fixed English text with a line break, not taken from the resources.
                drLang["lblReportName"] = "SPECIFICATION\nON-OFF / CONTROL VALVE";
                drLang["lblUnits"] = res(Resource.resUnits);
                drLang["lblInletPress"] = res(Resource.resInletPressureSel);
                drLang["lblInletTemp"] = res(Resource.resInletTemperature);
                drLang["lblTravel"] = res(Resource.resTravel);
                drLang["lblAllowSPL"] = res(Resource.resAllowPredSPLIEC);
                drLang["lblCriticalPress"] = res(Resource.resCriticalPress);
                drLang["lblSizingProperties"] = res(Resource.requaroDorPropertiesRpt) + ":";
                // RatingStd 102 is the metric standard and heads the column with Kv.
                drLang["lblRequiredCv"] = val(drSel, "RatingStd") == "102" ? res(Resource.resRequiredKv) : string.Format(ci, Resource.resRequiredCv, "Cv", sSymbol);
                // FLUID_TYPE is compared as text, so only "4" gets the total flow caption, the
                // same choice the plain sheet makes.
                drLang["FlowRate"] = val(drSel, "FLUID_TYPE") == "4" ? res(Resource.resTotalFlowRate) : res(Resource.resFlowRate);
                // lblOutletPress still holds the caption copied from the plain row, which starts
                // with "***" when back pressure was used. In that case the "*** " prefix is kept
                // in front of the translated caption.
                drLang["lblOutletPress"] = (Convert.ToString(drLang["lblOutletPress"]).StartsWith("***") ? "*** " : "") + res(Resource.resOutletPress);

                // Valve, trim and environment captions.
                drLang["lblPipeInSize"] = res(Resource.resPipeSizeSchIn);
                drLang["lblPipeOutSize"] = res(Resource.resPipeSizeSchOut);
                drLang["lblPipeInsulation"] = res(Resource.resPipeInsulation);
                drLang["lblValveType"] = res(Resource.resValveType);
                drLang["lblBodySize"] = res(Resource.resValveSize);
                drLang["lblPressClass"] = res(Resource.resPressureClass);
                drLang["lblDsgnPress"] = res(Resource.resDsgnPressTemp);
                drLang["lblDsgnTemp"] = res(Resource.resDsgnTempInOut);
                drLang["lblValveMfrModel"] = res(Resource.resMfrModel);
                drLang["lblModelNo"] = res(Resource.resModelNo);
                drLang["lblBodyBntMatl"] = res(Resource.resBodyBonnetMatl);
                // A few captions here and below are fixed English text rather than resources, so
                // they do not change with the culture.
                drLang["lblFlgFaceFinish"] = "Flange Face Finish";
                drLang["lblEndExtMatl"] = "End Ext. Mat'l";
                drLang["lblFlowDirection"] = res(Resource.resFlowDirection);
                drLang["lblTypeofBonnet"] = "Type of Bonnet";
                drLang["lblPackingMatl"] = res(Resource.resPacking);
                drLang["lblTrimType"] = res(Resource.resTrimType);
                drLang["lblCageType"] = res(Resource.resCageType);
                drLang["lblTrimChar"] = res(Resource.resTrimChar);
                drLang["lblTrimTravel"] = res(Resource.resTravel);
                drLang["lblTrimRatedCv"] = res(Resource.resRatedCvDesc);
                drLang["lblPlugMatl"] = res(Resource.resPlug);
                drLang["lblSeatRingMatl"] = res(Resource.resSeatRing);
                drLang["lblCageMatl"] = "Cage Mat'l";
                drLang["lblStemMatl"] = res(Resource.resStem);
                drLang["lblEquipLocation"] = res(Resource.resEquipLocation);
                drLang["lblAmbTemp"] = res(Resource.resAmbTempMinMax);
                drLang["lblAreaClassification"] = res(Resource.resClassification);
                drLang["lblPEDCategory"] = res(Resource.resPEDCategory);

                // Actuator and accessory captions.
                drLang["lbActType"] = res(Resource.resType);
                drLang["lblActMfrModel"] = res(Resource.resMfrModel);
                drLang["lblActSize"] = res(Resource.resSizeEffArea);
                drLang["lblActService"] = res(Resource.resService);
                drLang["lblSpringActn"] = res(Resource.resSprgActnAirFail);
                drLang["lblSpringNo"] = res(Resource.resSpringNo);
                drLang["lblMaxAllowPress"] = res(Resource.resMaxAllowPress);
                drLang["lblMinRequiredPress"] = res(Resource.resMinReqdPress);
                drLang["lblAvailAirSupply"] = res(Resource.resAvailAirSupply);
                drLang["lblMaxMinPress"] = res(Resource.resMaxMinPress);
                drLang["lblBenchRange"] = res(Resource.resBenchRange);
                drLang["lblOrientation"] = res(Resource.resOrientation);
                drLang["lblHOD"] = res(Resource.resHOD);
                drLang["lblLockupValve"] = res(Resource.resLockupValve);
                drLang["lblSetPress"] = res(Resource.resSetPress);
                drLang["lblTubing"] = res(Resource.resTubing);
                drLang["lblDataPlate"] = res(Resource.resDataPlate);
                drLang["lblPosMfrModel"] = res(Resource.resMfrModel);
                drLang["lblPosInputSignal"] = res(Resource.resPosInputSignal);
                drLang["lblPosOnIncrSignal"] = res(Resource.resPosOnincrSignal);
                drLang["lblPosType"] = res(Resource.resPosType);
                drLang["lblPosGuage"] = res(Resource.resPosGuage);
                drLang["lblPosCamChar"] = res(Resource.resPosCamChar);
                drLang["lblPosFdbk"] = res(Resource.resPosFdbk);
                drLang["lblAirsetMfrModel"] = res(Resource.resMfrModel);
                drLang["lblAirsetRange"] = res(Resource.resAirsetRange);
                drLang["lblAirsetFilter"] = res(Resource.resAirsetFilter);
                drLang["lblAirsetSetPress"] = res(Resource.resAirsetSetPress);
                drLang["lblSolMfrModel"] = res(Resource.resMfrModel);
                drLang["lblSolQty"] = res(Resource.resSolQty);
                drLang["lblSolVoltage"] = res(Resource.resSolVoltage);
                drLang["lblSwitchMfrModel"] = res(Resource.resMfrModel);
                drLang["lblSwitchContact"] = res(Resource.resSwitchContact);
                drLang["lblSwitchType"] = res(Resource.resSwitchType);
                drLang["lblSwitchActuationPoint"] = res(Resource.resSwitchActuationPoint);

                // Tests and the columns the plain sheet has no counterpart for.
                drLang["lblHydroTestPress"] = "Hydro Test Press.";
                drLang["lblSeatLeakage"] = "Seat Leakage";
                drLang["lblTestOther"] = res(Resource.resTestOther);
                drLang["TestOtherValue"] = res(Resource.resTestOtherValue);
                drLang["lblShutoffName"] = res(Resource.resShutOffCaption);
                // Only the stem thrust part is translated; "Required " stays in English.
                drLang["lblRequiredStemThrust"] = "Required " + res(Resource.resStemThrust);
                drLang["lblPressTempTables"] = "Press/Temp Tables";
                drLang["Press_Temp_Tables"] = "ASME B16.34-2009 (for steel valves)";
                // Empty when the line item has no actuator row.
                drLang["RequiredStemThrust"] = drAct.Length != 0 ? val(drAct[0], "StemThrust") : "";
                drLang["LineID"] = iLineItemID.ToString();
                drLang["ValveModelID"] = val(drSel, "ValveModel");
                drLang["EndConnID"] = val(drSel, "EndConnection");
                drLang["ShutOffID"] = val(drSel, "ShutOff");
                // The cage type is resolved from the selection's CageType code and its reference
                // table, then HTML-decoded, so an entity such as "&amp;" prints as "&".
                drLang["CageType"] = HttpUtility.HtmlDecode(objclsSpecSheet.GetAttributeValue(iLineItemID, "CageType", "", "CustomCageType", "SELECTION", "CageType_Ref", val(drSel, "CageType")));
                // Field number markers as the plain sheet writes them ("*" marks a custom entry).
                drLang["CustomSpringNo"] = val(drSel, "CustomSpring") != "" ? 57 + "*" : 57 + "";
                // The end extension marker is always the plain "25" and is never flagged.
                drLang["CustomEndExtMatl"] = 25 + "";
                // The date follows the dd-MMM-yyyy pattern with the current culture's month
                // abbreviation, followed by that culture's short time pattern.
                drLang["PageNumber"] = "Date: " + DateTime.Now.Date.ToString("dd-MMM-yyyy") + ", " + DateTime.Now.ToShortTimeString();

                // The orifice plate details come from the orifice row: its pipe size and schedule.
                bool bOrifice = val(drSC, "IsOrificePlate").ToLower() == "true";
                drLang["isOrificeApplied"] = bOrifice.ToString();
                // Both the flag and an orifice row are needed. Otherwise OrificeDetails stays
                // DBNull.
                if (bOrifice && drOri.Length != 0)
                {
                    string sUOM = val(drSel, "UOM").ToLower();
                    // Size and schedule are resolved from the orifice row's ids with no NPS or DN
                    // marker, unlike the plain sheet's pipe columns.
                    drLang["OrificeDetails"] = "Orifice Plate: " + objclsSpecSheet.getSizeValue(val(drOri[0], "OrificePipeSizeId"), sUOM) + " Sch. " + objclsSpecSheet.getSchValue(val(drOri[0], "OrificePipeSchId"));
                }

                drLang["lblChokeDrop"] = "Choke Drop";
                // The choke drop values are copied as stored text, without the 4-decimal rounding
                // the plain sheet applies to service values. A column missing from the service row
                // gives "".
                drLang["ChokeDropUOM"] = val(drSC, "ChokeDropUOM");
                drLang["MaxChokeDrop"] = val(drSC, "MaxChokeDrop");
                drLang["NormChokeDrop"] = val(drSC, "NormChokeDrop");
                drLang["MinChokeDrop"] = val(drSC, "MinChokeDrop");
                drLang["OtherChokeDrop"] = val(drSC, "OtherChokeDrop");
                drLang["ShutOffChokeDrop"] = val(drSC, "ShutOffChokeDrop");
                // A fixed placeholder for the shutoff case.
                drLang["ShutOffChokeDropName"] = "---";

                // Watermark index 0 (draft) embeds the draft image; a final sheet has none.
                string sDraftImage = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\SpecSheet_Images\\Draft.png";
                // A missing draft image leaves the watermark column DBNull without raising an
                // error, and any other watermark index embeds nothing.
                if (cboWatermark.SelectedIndex == 0 && File.Exists(sDraftImage))
                {
                    // The whole image file is read into memory, so the Watermark column must
                    // accept a byte array.
                    drLang["Watermark"] = File.ReadAllBytes(sDraftImage);
                }

                // The row is added last, so an exception anywhere above leaves dtSpecSheet without
                // a partial row.
                dtSpecSheet.Rows.Add(drLang);
            }
            catch (Exception ex)
            {
                // The message joins the exception text, the method name and the line id. The same
                // table reference is returned below either way.
                frmMsgBox.Show(ex.Message + "Function: Update_SpecSheet_LanguageDataTable(), LineID: " + iLineItemID.ToString(), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dtSpecSheet;
        }

        #endregion

        #region PDF merging

        /// <summary>
        /// Hands the per-item report files to the merger (objProject).
        /// </summary>
        private void Add(string[] sFiles)
        {
            objProject.Add(sFiles);
        }

        /// <summary>
        /// Writes the merged report into the chosen file's stream.
        /// </summary>
        private void Merge(Stream stream)
        {
            // The stream belongs to the caller, and nothing here closes or disposes it.
            objProject.Merge(stream);
        }

        #endregion
    }
}
