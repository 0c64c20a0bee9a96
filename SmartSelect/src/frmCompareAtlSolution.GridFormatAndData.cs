/*
 * Builds the alternative-solution comparison grids and fills the form's read-only
 * service-condition controls for the current line (iLineId). GetSingleDataSource gathers the
 * per-line descriptions, ids and valve models and the all-view data. It builds a table with one
 * column per compared line and one row per attribute in lstAttributesToCompare, binds it to
 * flxSingleDataView, and then formats it and hides unchecked attribute rows. iConditionID decides
 * both the data-column prefix and the label of the first column. FillServiceData must run first,
 * because it fills cboSizeUOM, whose text GetSingleDataSource reads to resolve valve models.
 * SetServiceConditionsBackColor and SetGridLayout are separate helpers for the service-condition
 * panel and the TrueDBGrid column widths.
 */
#region USING DIRECTIVES

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;      //For RuntimeInterop
using System.Drawing.Printing;
using System.Data.OleDb;

using C1.Win.C1FlexGrid;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;
using C1.Win.C1Command;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Chart;

using SmartSelect.Classes;

using MelvoLin;
using System.Web;

#endregion

namespace SmartSelect
{
    public partial class frmCompareAtlSolution : C1RibbonForm
    {

        #region Fucntions Section
        /// <summary>
        /// Styles the single-view grid after binding, so the column and row counts come from the
        /// bound table. The loop runs to Cols.Count - 2 and works on column i + 1. For example,
        /// with two compared lines, Cols.Count is 4: i = 0 hides column 0 and sets column 1
        /// (attribute names) to 200 wide, and i = 1 and 2 set columns 2 and 3 to 170 wide with
        /// wrapping.
        /// </summary>
        private void SetSingleFlxGridFormat()
        {
            CellStyle cs;
            CellStyle cs1;
            cs = flxSingleDataView.Styles.Add("Cyan");
            cs.ForeColor = System.Drawing.Color.DarkBlue;
            cs.BackColor = System.Drawing.Color.MintCream;
            cs.WordWrap = true;

            cs1 = flxSingleDataView.Styles.Add("ColumnStyle");
            cs1.WordWrap = true;
            cs1.TextAlign = TextAlignEnum.LeftTop;

            flxSingleDataView.Cols[0].Visible = false;
            flxSingleDataView.Cols[1].TextAlign = TextAlignEnum.LeftTop;

            flxSingleDataView.Styles["ColumnStyle"].WordWrap = true;

            for (int i = 0; i < flxSingleDataView.Cols.Count - 1; i++)
            {
                if (i != 0) //Because of Select Line Column, exclude it
                {
                    flxSingleDataView.Cols[i + 1].Style = flxSingleDataView.Styles[CellStyleEnum.Normal];
                    flxSingleDataView.Cols[i + 1].Style.WordWrap = true;
                    // Row i + 1 is enlarged only while i is also a valid row index, so a row is
                    // touched only if its index matches a line column; AutoSizeRows at the end
                    // then sizes every row to its wrapped content.
                    if (flxSingleDataView.Rows.Count > 1)
                    {
                        if (i < flxSingleDataView.Rows.Count - 1)
                        {
                            flxSingleDataView.Rows[i + 1].Height = 15 * flxSingleDataView.Rows.DefaultSize;
                        }
                    }

                    flxSingleDataView.Cols[i + 1].Style.WordWrap = true;
                    flxSingleDataView.Cols[i + 1].Width = 170;
                }
                else
                {
                    flxSingleDataView.Cols[i].Visible = false;
                    flxSingleDataView.Cols[i + 1].Width = 200;
                }
            }
            flxSingleDataView.AutoSizeRows();
        }

        /// <summary>
        /// Styles the all-data grid: it hides column 0 and the IsSelection column, gives the header
        /// row the AttributeLine style, and sets fixed widths. The loop stops at ArrWidth.Length -
        /// 2, so columns 1 to 5 get 370, 74, 74, 74 and 70.
        /// </summary>
        private void SetFlxGridFormat()
        {
            
            CellStyle cs;
            CellStyle cs1;

            cs = flxAllDataView.Styles.Add("Cyan");
            cs.WordWrap = true;
            cs1 = flxAllDataView.Styles.Add("ColumnStyle");
            cs1.WordWrap = true;

            flxAllDataView.Cols[0].Visible = false;
            flxAllDataView.Cols["IsSelection"].Visible = false;
            flxAllDataView.Rows[0].Style = flxAllDataView.Styles["AttributeLine"];
            flxAllDataView.Cols[1].Style.WordWrap = true;

            string[] ArrWidth = "370,74,74,74,70,50".Split(',');

            for (int i = 0; i < ArrWidth.Length - 1; i++)
            {
                flxAllDataView.Cols[i + 1].Width = Convert.ToInt32(ArrWidth[i]);

                // Every column after the first is given the same cs1 object, so a later change to
                // ColumnStyle affects all of them together.
                if (i != 0) //Because of Select Line Column, exclude it
                {
                    flxAllDataView.Cols[i + 1].Style = cs1;
                    flxAllDataView.Cols[i + 1].Style.WordWrap = true;
                    flxAllDataView.Cols[i + 1].Width = Convert.ToInt32(ArrWidth[i]);
                }
            }

            flxAllDataView.AutoSizeRows();
        }

        private void MergeRows(int iLineCount)
        {
        }

        /// <summary>
        /// Maps iConditionID to the prefix used in dtAllData column names, so condition 3 and
        /// attribute name X read column "MinX". Any value outside 1 to 5, including 0, falls back
        /// to "Max".
        /// </summary>
        private string GetConditionName()
        {
            string sConditionName = string.Empty;
            switch (iConditionID)
            {
                case 1:
                    sConditionName = "Max";
                    break;
                case 2:
                    sConditionName = "Norm";
                    break;
                case 3:
                    sConditionName = "Min";
                    break;
                case 4:
                    sConditionName = "Other";
                    break;
                case 5:
                    sConditionName = "ShutOff";
                    break;

                default:
                    sConditionName = "Max";
                    break;
            }
            return sConditionName;
        }

        /// <summary>
        /// Reads the five user-facing condition labels of iLineId from SELECTION and returns the
        /// one chosen by iConditionID; an unmatched id falls back to label 1. The query must return
        /// at least one row, since Rows[0] is read without a check. The
        /// objAttributes.ServiceConditionLabelN values must match the selected column names.
        /// </summary>
        private string GetActualConditionName()
        {
            string sConditionName = string.Empty;

            DataTable dtTemp = new DataTable();
            string strSQL = " SELECT ServiceConditionLabel1 , ServiceConditionLabel2,  ServiceConditionLabel3, ServiceConditionLabel4, ServiceConditionLabel5 FROM SELECTION "
                + " WHERE Lineid = " + iLineId.ToString();
            dtTemp = clsObjectClass.objCommon.FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject);
            switch (iConditionID)
            {
                case 1:
                    sConditionName = Convert.ToString(dtTemp.Rows[0][objAttributes.ServiceConditionLabel1]);
                    break;
                case 2:
                    sConditionName = Convert.ToString(dtTemp.Rows[0][objAttributes.ServiceConditionLabel2]);
                    break;
                case 3:
                    sConditionName = Convert.ToString(dtTemp.Rows[0][objAttributes.ServiceConditionLabel3]);
                    break;
                case 4:
                    sConditionName = Convert.ToString(dtTemp.Rows[0][objAttributes.ServiceConditionLabel4]);
                    break;
                case 5:
                    sConditionName = Convert.ToString(dtTemp.Rows[0][objAttributes.ServiceConditionLabel5]);
                    break;

                default:
                    sConditionName = Convert.ToString(dtTemp.Rows[0][objAttributes.ServiceConditionLabel1]);
                    break;

            }
            strSQL = null;
            dtTemp.Dispose();
            dtTemp = null;

            return sConditionName;

        }
        

        /// <summary>
        /// Builds the single-condition comparison: the columns are the attribute-name column plus
        /// one column per line id, and the rows are the attributes to compare. The value from
        /// dtAllData row i is written to column i + 1, so dtAllData must be in the same order as
        /// the id list and have no more rows than there are lines.
        /// </summary>
        private void GetSingleDataSource()
        {
            Cursor = Cursors.WaitCursor;
            clsSpecSheet objclsSpecSheet = new clsSpecSheet();
            var ValveDescriptionlist = clsObjectClass.objclsCompareAltSolution.GetLineDescriptionList(iLineId);

            // The three comma lists are indexed together by j, so the description and model lists
            // need at least as many entries as ArrLineId.
            string[] ArrValveDesc = ValveDescriptionlist.Split(',');

            string listIDValue = clsObjectClass.objclsCompareAltSolution.GetLineIdList(iLineId);
            string[] ArrLineId = listIDValue.Split(',');

            var ValveModelList = clsObjectClass.objclsCompareAltSolution.GetLineValveModelList(iLineId, cboSizeUOM.Text.Trim());
            string[] ArrValveModel = ValveModelList.Split(',');

            DataTable dtAllData = clsObjectClass.objclsCompareAltSolution.GetAllViewData(listIDValue);

            DataTable dtSelectionData = clsObjectClass.objclsCompareAltSolution.GetSelectionData(listIDValue);

            string strConditionName = GetConditionName();
            string strActualConditionName = GetActualConditionName();

            DataTable dtSingleViewData = new DataTable();
            dtSingleViewData.Columns.Add(strActualConditionName);

            for (int j = 0; j < ArrLineId.Length; j++)
            {
                // Header is "description : model", or "description : -" when the model is empty;
                // for description A and model B it reads "A : B". Two lines with identical headers
                // would throw on Add.
                dtSingleViewData.Columns.Add(ArrValveModel[j] != "" ? ArrValveDesc[j] + " : " + ArrValveModel[j] : ArrValveDesc[j] + " : -");
            }

            for (int k = 0; k < lstAttributesToCompare.Items.Count; k++)
            {
                DataRow drTempNew = dtSingleViewData.NewRow();

                for (int i = 0; i < dtAllData.Rows.Count; i++)
                {
                    // The attribute name is written inside the per-line loop, so when dtAllData
                    // has no rows the name cell stays empty.
                    drTempNew[strActualConditionName] = lstAttributesToCompare.Items[k].ToString();

                    // Makes sure the main form exists before the pricing case reads its dtCVStatus
                    // table.
                    if (clsObjectClass.objfrmSmartSelectMain == null)
                            clsObjectClass.frmSmartSelectMain_Instance();

                    string sStatus, AttributeValue;
                    object objAttrValue;

                    // sAttrList[k, 1] picks how the value is fetched: 2 reads the condition column
                    // directly, 1 goes through the spec sheet as a selection attribute, 3 as an
                    // actuator attribute with the product brand, and 4 builds a price. Any other
                    // code leaves the cell empty.
                    switch (Convert.ToInt16(sAttrList[k, 1]))
                    {
                        case 2://Safe
                            // Values stored in dtAllData are HTML-decoded before display, so
                            // encoded entities appear as plain characters.
                            drTempNew[i + 1] = HttpUtility.HtmlDecode(dtAllData.Rows[i][strConditionName + sAttrList[k, 0]].ToString());
                            // Only the fourth attribute in the list (k == 3) may get the same
                            // condition's Kv value appended in brackets, for example "12" with Kv
                            // 5.1 becomes "12[5.1]".
                            if (drTempNew[i + 1] != "" && k == 3)
                                drTempNew[i + 1] += "[" + HttpUtility.HtmlDecode(dtAllData.Rows[i][strConditionName + "Kv"].ToString()) + "]";
                            break;
                        case 1://Selection
                            // BodyMaterial is resolved per brand: brand 2 with model other than
                            // "9" reads MatlConstn; brands 1, 3 or 6, or model "9", read
                            // BodyMaterial; any other brand leaves the cell empty.
                            if (sAttrList[k, 0] != "BodyMaterial")
                            {
                                drTempNew[i + 1] = objclsSpecSheet.GetAttributeValue(Convert.ToInt32(dtAllData.Rows[i]["LineId"]), sAttrList[k, 0], "", "Custom" + sAttrList[k, 0], AttributeType.Selection.ToString().ToUpper());
                            }
                            else
                            {
                                if (Convert.ToInt16(dtAllData.Rows[i]["ProductBrand"]) == 2 && dtAllData.Rows[i]["ValveModel"].ToString() != "9")
                                {
                                    drTempNew[i + 1] = objclsSpecSheet.GetAttributeValue(Convert.ToInt32(dtAllData.Rows[i]["LineId"]), "MatlConstn", "", "CustomMatlConstn", AttributeType.Selection.ToString().ToUpper());
                                }
                                else if ((Convert.ToInt16(dtAllData.Rows[i]["ProductBrand"]) == 1 || Convert.ToInt16(dtAllData.Rows[i]["ProductBrand"]) == 3 || Convert.ToInt16(dtAllData.Rows[i]["ProductBrand"]) == 6) || dtAllData.Rows[i]["ValveModel"].ToString() == "9")
                                {
                                    drTempNew[i + 1] = objclsSpecSheet.GetAttributeValue(Convert.ToInt32(dtAllData.Rows[i]["LineId"]), "BodyMaterial", "", "CustomBodyMaterial", AttributeType.Selection.ToString().ToUpper());
                                }
                            }
                            break;
                        case 3:
                            //Actuator
                            drTempNew[i + 1] = objclsSpecSheet.GetAttributeValue(Convert.ToInt32(dtAllData.Rows[i]["LineId"]), sAttrList[k, 0], dtAllData.Rows[i]["ProductBrand"].ToString(), "Custom" + sAttrList[k, 0], AttributeType.Actuator.ToString().ToUpper());
                            break;

                        case 4: //Pricing
                            // The status is the ninth character (index 8) of column 1 in
                            // dtCVStatus row i; without a status table sStatus stays empty and
                            // never equals "0".
                            sStatus = clsObjectClass.objfrmSmartSelectMain.dtCVStatus != null ? clsObjectClass.objfrmSmartSelectMain.dtCVStatus.Rows[i][1].ToString() : string.Empty;
                            if (clsObjectClass.objfrmSmartSelectMain.dtCVStatus != null)
                                sStatus = sStatus.Substring(8, 1);
                            objAttrValue = clsObjectClass.objCommon.GetQueryValue("SELECT TotalNetPrice FROM PRICINGHDR " + "WHERE Lineid = " + Convert.ToInt32(dtAllData.Rows[i]["LineId"]), clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                            // A missing price becomes "0.00"; otherwise the price is rounded to
                            // two decimals, so 1234.5 becomes "1234.50".
                            if (Convert.ToString(objAttrValue) != "")
                            {
                                AttributeValue = Convert.ToDouble(objAttrValue).ToString("0.00");
                            }
                            else
                            {
                                AttributeValue = "0.00";
                            }                            
                            
                            // Negative prices are formatted as currency without the sign and the
                            // sign is put back afterwards. Under a culture whose currency symbol
                            // is $, -1234.5 becomes "1234.50", then "$1,234.50", then "-1,234.50".
                            if (AttributeValue.Contains("-"))
                            {
                                    AttributeValue = AttributeValue.ToString().Replace("-", "").Trim();
                                    AttributeValue = string.Format("{0:c}", Convert.ToDecimal(AttributeValue));
                                    AttributeValue = "-" + AttributeValue.ToString().Replace("$", "").Trim();
                            }
                            else if (clsObjectClass.objfrmSmartSelectMain.dtCVStatus != null)
                            {
                                if (sStatus == "0")
                                {
                                    drTempNew[i + 1] = "Price Invalid";
                                }
                            }
                            else
                            {
                                // Without a status table, the price gets culture currency
                                // formatting with "$" removed, so 1234.5 becomes "1,234.50".
                                AttributeValue = string.Format("{0:c}", Convert.ToDecimal(AttributeValue)).Replace("$", "").Trim();
                            }
                            // Brand 3 gets the suffix " EURO" and every other brand " USD"; both
                            // the suffix and the write are skipped for status "0", so the "Price
                            // Invalid" text survives.
                            if (Convert.ToInt16(dtAllData.Rows[i]["ProductBrand"]) == 3 && (sStatus != "0"))
                            {
                                AttributeValue = AttributeValue + " " + "EURO";
                            }
                            else if (sStatus != "0")
                            {
                                AttributeValue = AttributeValue + " " + "USD";
                            }
                            if (sStatus != "0")
                            {
                                drTempNew[i + 1] = AttributeValue;

                            }
                            

                            break;
                    }
                }
                dtSingleViewData.Rows.Add(drTempNew);
            }

            // Binding comes before formatting and row visibility, since both read the grid's
            // column and row counts from the bound data.
            flxSingleDataView.DataSource = dtSingleViewData;
            
            SetSingleFlxGridFormat();
            SetVisibilityInSingleGrid();

            // One frozen column keeps the attribute names visible while the line columns scroll.
            this.flxSingleDataView.Cols.Frozen = 1;
            objclsSpecSheet = null;            
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows or hides grid row i + 1 for list item i, with the offset skipping the header row.
        /// This matches because GetSingleDataSource adds exactly one row per list item in list
        /// order.
        /// </summary>
        private void SetVisibilityInSingleGrid()
        {
            for (int i = 0; i < lstAttributesToCompare.Items.Count; i++)
            {
                if (lstAttributesToCompare.GetItemCheckState(i) == CheckState.Checked)
                {
                    flxSingleDataView.Rows[i + 1].Visible = true;
                }
                else
                {
                    flxSingleDataView.Rows[i + 1].Visible = false;
                }
            }
        }

        /// <summary>
        /// Loads the single service-data row of iLineId and shows it read-only. Each combo is
        /// switched to AddItem mode, gets one decoded display value and selects it. A second call
        /// would append another item to each combo while index 0 stays selected. Only Rows[0] is
        /// used, so the query must return a row.
        /// </summary>
        private void FillServiceData()
        {
            dtServiceData = clsObjectClass.objclsCompareAltSolution.GetServiceData(iLineId);

            cboSizeUOM.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboSizeUOM.AddItem(dtServiceData.Rows[0]["UOM"].ToString());
            cboSizeUOM.SelectedIndex = 0;


            cboFluidType.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboFluidType.AddItem(clsObjectClass.objclsCompareAltSolution.GetAttributeValue(objAttributes.FLUID_TYPE, dtServiceData.Rows[0][objAttributes.FLUID_TYPE].ToString(), ""));
            cboFluidType.SelectedIndex = 0;

            cboFluidName.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboFluidName.AddItem(clsObjectClass.objclsCompareAltSolution.GetAttributeValue(objAttributes.FluidName, dtServiceData.Rows[0][objAttributes.FluidName].ToString(), ""));
            cboFluidName.SelectedIndex = 0;

            // Only the stored fluid-name code "41" shows the free-text other-fluid box; for any
            // other code the box is cleared and hidden.
            if (Convert.ToString(dtServiceData.Rows[0][objAttributes.FluidName]) == "41")
            {
                txtOtherFluidName.Visible = true;
                txtOtherFluidName.Text = Convert.ToString(dtServiceData.Rows[0]["FluidOtherName"]);
            }
            else
            {
                txtOtherFluidName.Text = "";
                txtOtherFluidName.Visible = false;
            }

            txtTag.Text = dtServiceData.Rows[0]["Tag"].ToString();
            txtShuttOffPress.Text = dtServiceData.Rows[0]["ShutOffPressure"].ToString();
            txtShuttOffTemp.Text = dtServiceData.Rows[0]["ShutOffTemp"].ToString();
            txtMaxDesignPressure.Text = dtServiceData.Rows[0]["DesignPressure"].ToString();
            txtMaxTemperature.Text = dtServiceData.Rows[0]["MaxDesignTemp"].ToString();
            lblPressureUOM.Text = dtServiceData.Rows[0]["PressureUOM"].ToString();
            lblMaxTempUOM.Text = dtServiceData.Rows[0]["MaxTempUOM"].ToString();

            txtAllowableSPL.Text = dtServiceData.Rows[0]["AllowableSPL"].ToString();

            cboPipeInSize.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            // Pipe sizes are decoded with the size unit text, so cboSizeUOM must already hold its
            // item, as set at the top of this method.
            cboPipeInSize.AddItem(clsObjectClass.objclsCompareAltSolution.GetAttributeValue(objAttributes.ValveSize, dtServiceData.Rows[0][objAttributes.PipeInSize].ToString(), cboSizeUOM.Text.Trim()));
            cboPipeInSize.SelectedIndex = 0;

            cboPipeInSch.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboPipeInSch.AddItem(clsObjectClass.objclsCompareAltSolution.GetAttributeValue("Schedule", dtServiceData.Rows[0][objAttributes.PipeInSch].ToString(), ""));
            cboPipeInSch.SelectedIndex = 0;

            txtPipeInOD.Text = dtServiceData.Rows[0]["PipeInOD"].ToString();
            txtPipeInWall.Text = dtServiceData.Rows[0]["PipeInWall"].ToString();

            txtPipeOutOD.Text = dtServiceData.Rows[0]["PipeOutOD"].ToString();
            txtPipeOutWall.Text = dtServiceData.Rows[0]["PipeOutWall"].ToString();

            cboPipeOutSize.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboPipeOutSize.AddItem(clsObjectClass.objclsCompareAltSolution.GetAttributeValue(objAttributes.ValveSize, dtServiceData.Rows[0][objAttributes.PipeOutSize].ToString(), cboSizeUOM.Text.Trim()));
            cboPipeOutSize.SelectedIndex = 0;

            cboPipeOutSch.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboPipeOutSch.AddItem(clsObjectClass.objclsCompareAltSolution.GetAttributeValue("Schedule", dtServiceData.Rows[0][objAttributes.PipeOutSch].ToString(), ""));
            cboPipeOutSch.SelectedIndex = 0;

            cboPipeInsulation.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboPipeInsulation.AddItem(clsObjectClass.objclsCompareAltSolution.GetAttributeValue("PipeInsulation", Convert.ToString(dtServiceData.Rows[0]["PipeLineInsulation"]), ""));
            cboPipeInsulation.SelectedIndex = 0;

            cboThickness.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            cboThickness.AddItem(clsObjectClass.objclsCompareAltSolution.GetAttributeValue("Thickness", Convert.ToString(dtServiceData.Rows[0]["Thickness"]), ""));
            cboThickness.SelectedIndex = 0;

            cboService.Text = clsObjectClass.objclsCompareAltSolution.GetAttributeValue("Description", Convert.ToString(dtServiceData.Rows[0]["Service"]), "");

            // The pipe-size label becomes NPS or DN when the unit matches the global English or
            // metric name, ignoring case; any other unit leaves the label unchanged.
            if (cboSizeUOM.Text.Trim().ToLower().Equals(clsGlobalVariables.objclsGlobalVariables.G_strEnglish.ToLower()))
            {
                lblPipeUOM.Text = "(NPS)";
            }
            else if (cboSizeUOM.Text.Trim().ToLower().Equals(clsGlobalVariables.objclsGlobalVariables.G_strMetric.ToLower()))
            {
                lblPipeUOM.Text = "(DN)";
            }

            // Button captions come from the same five labels that GetActualConditionName chooses
            // from by iConditionID.
            cmdMax.Text = dtServiceData.Rows[0]["ServiceConditionLabel1"].ToString();
            cmdNormal.Text = dtServiceData.Rows[0]["ServiceConditionLabel2"].ToString();
            cmdMin.Text = dtServiceData.Rows[0]["ServiceConditionLabel3"].ToString();
            cmdCond4.Text = dtServiceData.Rows[0]["ServiceConditionLabel4"].ToString();
            cmdCond5.Text = dtServiceData.Rows[0]["ServiceConditionLabel5"].ToString();
            string SFlowRateRef = string.Empty;

            // The flow-rate unit code is translated within a reference group chosen by the
            // displayed fluid type. Two-Phase reuses the steam group, also fills the total-flow
            // unit, and shows "%" verbatim. An unlisted fluid type leaves both flow labels
            // unchanged.
            switch (cboFluidType.Text)
            {
                case "Water":
                    SFlowRateRef = "WaterFlow";
                    lblTotalFlowRateUOM.Text = "";
                    lblFlowRateUnit.Text = clsObjectClass.objclsCompareAltSolution.GetUnitFromValue(dtServiceData.Rows[0]["FlowRateUOM"].ToString(), SFlowRateRef);
                    break;

                case "Liquid":
                    SFlowRateRef = "LiquidFlow";
                    lblTotalFlowRateUOM.Text = "";
                    lblFlowRateUnit.Text = clsObjectClass.objclsCompareAltSolution.GetUnitFromValue(dtServiceData.Rows[0]["FlowRateUOM"].ToString(), SFlowRateRef);
                    break;

                case "Gas":
                    SFlowRateRef = "GasFlow";
                    lblTotalFlowRateUOM.Text = "";
                    lblFlowRateUnit.Text = clsObjectClass.objclsCompareAltSolution.GetUnitFromValue(dtServiceData.Rows[0]["FlowRateUOM"].ToString(), SFlowRateRef);
                    break;

                case "Steam":
                    SFlowRateRef = "SteamFlow";
                    lblTotalFlowRateUOM.Text = "";
                    lblFlowRateUnit.Text = clsObjectClass.objclsCompareAltSolution.GetUnitFromValue(dtServiceData.Rows[0]["FlowRateUOM"].ToString(), SFlowRateRef);
                    break;

                case "Two-Phase":
                    SFlowRateRef = "SteamFlow";
                    lblTotalFlowRateUOM.Text = clsObjectClass.objclsCompareAltSolution.GetUnitFromValue(dtServiceData.Rows[0]["FlowRateTotalUOM"].ToString(), SFlowRateRef);
                    if (!dtServiceData.Rows[0]["FlowRateUOM"].ToString().Equals("%"))
                    {
                        lblFlowRateUnit.Text = clsObjectClass.objclsCompareAltSolution.GetUnitFromValue(dtServiceData.Rows[0]["FlowRateUOM"].ToString(), SFlowRateRef);
                    }
                    else
                    {
                        lblFlowRateUnit.Text = "%";
                    }
                    break;
            }

            // Every pressure-related unit label copies the main pressure unit, so they always
            // agree with it.
            lblInletPressureUnit.Text = lblPressureUOM.Text;
            lblOutletPressUOM.Text = lblPressureUOM.Text;
            lblDiffPressureUOM.Text = lblPressureUOM.Text;
            lblTempUnit.Text = dtServiceData.Rows[0]["MaxTempUOM"].ToString();
            lblvapourPressureunit.Text = lblPressureUOM.Text;
            lblCriticalPressureUnit.Text = lblPressureUOM.Text;
            lblGasDensity.Text = clsObjectClass.objclsCompareAltSolution.GetUnitFromValue(dtServiceData.Rows[0]["GasDensityUOM"].ToString(), "Density");
            lblViscosityUOM.Text = dtServiceData.Rows[0]["ViscosityUOM"].ToString();
            lblGasPropertiesUOM.Text = dtServiceData.Rows[0]["MolecularWtUOM"].ToString();
        }

        /// <summary>
        /// Highlights the text boxes of the selected condition in the service-condition panel. For
        /// each prefix in sPrefix it looks up controls named prefix plus 1 to 5. With iConditionID
        /// 3 and the single grid visible, every box ending in 3 turns yellow and the rest white;
        /// with the grid hidden, all turn white. Each prefix-and-number name must exist as a
        /// TextBox, or the lookup yields null and setting BackColor throws.
        /// </summary>
        private void SetServiceConditionsBackColor()
        {
            int iConditionID = this.iConditionID;
            for (int i = 0; i < sPrefix.Length; i++)
            {
                for (byte j = 1; j <= 5; j++)
                {
                    TextBox txt = (TextBox)pnlServiceCondition.Controls[sPrefix[i] + j.ToString()];
                    if (flxSingleDataView.Visible)
                    {
                        if (j == iConditionID)
                        {
                            txt.BackColor = System.Drawing.Color.Yellow;
                        }
                        else
                        {
                            txt.BackColor = System.Drawing.Color.White;
                        }
                    }
                    else
                    {
                        txt.BackColor = System.Drawing.Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Applies a comma list of widths to the display columns of the grid's first split, in
        /// order. "100,50" sets column 0 to 100 and column 1 to 50. The list must not be longer
        /// than the column count, and a non-numeric entry makes Convert.ToInt32 throw.
        /// </summary>
        private void SetGridLayout(C1.Win.C1TrueDBGrid.C1TrueDBGrid objTDB, string sColWidth)
        {
            string[] ArrWidth = sColWidth.Split(',');
            for (int i = 0; i < ArrWidth.Length; i++)
            {
                objTDB.Splits[0].DisplayColumns[i].Width = Convert.ToInt32(ArrWidth[i]);
            }

        }

        #endregion

    
        #region Declaration
        #endregion
    }




}
