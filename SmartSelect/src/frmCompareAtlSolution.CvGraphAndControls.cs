/*
 * Draws a valve's Cv-versus-travel curve on a C1Chart, and handles the compare form's view,
 * attribute-list, export and condition-button events. frmPlotGraph reads row tcount of
 * dtSelectiontable into shared fields. It then either builds a fixed eleven-point table from
 * dtCustomGraph or calls GetYAxisValue, which asks GetCvCurveId for a curve id and loads the
 * Travel and Cv points from the database. GetCvCurveId reads tcount and iValveModelID, which
 * frmPlotGraph sets first, so it relies on running inside that call. The event handlers share
 * iConditionID, isListItemStateChanged and IsFormLoading to pick the data source and keep the
 * checkbox, list and grid rows in step.
 */
using System;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using MelvoLin;
using SmartSelect.Classes;
using C1.Win.C1Input;
using System.IO;
using C1.Win.C1Chart;

namespace SmartSelect
{
    /// <summary>
    /// A Smart Tools Generated Class File for C1 for .NET Framework.
    ///	<para>
    ///	Notes: To personalize the generated code, use the following values:
    ///	</para>
    /// </summary>
    /// <remarks>
    /// C1CodeDOMToken = Form
    /// C1CodeDOMNameSpace = SmartSelect
    /// C1CodeDOMClassName = frmCompareAltSolution
    /// C1CodeDOMModifier = Public
    /// C1CodeDOMSpecialSpaceToken = " "
    /// C1CodeDOMSpecialColonToken = ":"
    /// C1CodeDOMGenerationComments = When C1CodeDOMGenerationComments set to true, '" (as doubled single-quotes) comments will be included in Generated Code.  Set to false to remove comments in the Generated Code.
    ///	C1CodeDOMGenerationComments = false
    ///	</remarks>
    public partial class frmCompareAtlSolution : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region "Graph"
        /// <summary>
        /// Plots one selection row onto objChart. globalCounter is the row index into
        /// dtSelectiontable and must be less than its row count, since every column read below
        /// indexes Rows[tcount] directly. Each call adds new series to ChartGroups[0] and removes
        /// none, so repeated calls on the same chart stack curves.
        /// </summary>
        public void frmPlotGraph(int globalCounter, C1Chart objChart, Panel grd_legend)
        {
            // tcount is a shared field, and GetCvCurveId reads the same row through it.
            tcount = globalCounter;
            objChart.BackColor = this.docTabPageSizing.BackColor;

            if (dtSelectiontable != null && dtSelectiontable.Rows.Count > 0)
            {
                // ValveModel is taken only when it is non-empty and not zero. Otherwise
                // iValveModelID keeps whatever value an earlier call left, and the label slot is
                // not written.
                if (!string.IsNullOrEmpty(dtSelectiontable.Rows[tcount]["ValveModel"].ToString())
                    && Convert.ToInt32(dtSelectiontable.Rows[tcount]["ValveModel"]) != 0)
                {
                    iValveModelID = Convert.ToInt32(dtSelectiontable.Rows[tcount]["ValveModel"].ToString());
                    slabel1[ilabelcounter1] = iValveModelID.ToString();
                }
                if (!string.IsNullOrEmpty(dtSelectiontable.Rows[tcount]["ValveSize"].ToString()))
                {
                    ivalveSizeID = Convert.ToInt32(dtSelectiontable.Rows[tcount]["ValveSize"].ToString());
                    slabel2[ilabelcounter1] = ivalveSizeID.ToString();
                }
                if (!string.IsNullOrEmpty(dtSelectiontable.Rows[tcount]["TrimChar"].ToString()))
                {
                    iTrimCharID = Convert.ToInt32(dtSelectiontable.Rows[tcount]["TrimChar"].ToString());
                    slabel3[ilabelcounter1] = iTrimCharID.ToString();
                }
                if (!string.IsNullOrEmpty(dtSelectiontable.Rows[tcount]["RatedCv"].ToString()))
                {
                    // RatedCv feeds the custom-curve check below and gets no label slot.
                    iRatedCVID = Convert.ToInt32(dtSelectiontable.Rows[tcount]["RatedCv"].ToString());
                }

                // ilabelcounter1 alternates between 0 and 1, so slabel1, slabel2 and slabel3 keep
                // only the last two plotted rows. A first call writes slot 0 and moves to 1; a
                // second writes slot 1, reaches 2 and wraps to 0.
                ilabelcounter1++;

                if (ilabelcounter1==2)
                {
                    ilabelcounter1 = 0;
                }
            }

            DataTable dt = new DataTable();

            // For this model and rated-Cv pair the points come from dtCustomGraph instead of the
            // database curve tables. sCVCurvedID is set directly because GetCvCurveId is skipped
            // on this path.
            if (iValveModelID == 25 && iRatedCVID == 583)
            {
                sCVCurvedID = "1";
                dt.Columns.Add("Travel");
                dt.Columns.Add("Cv");

                // Builds eleven rows with Travel 0, 10, and so on up to 100 (iCounter 10 gives
                // 100).
                for (int iCounter = 0; iCounter <= 10; iCounter++)
                {
                    DataRow dr = dt.NewRow();
                    dr["Travel"] = iCounter * 10;
                    dt.Rows.Add(dr);
                }

                // Cv at zero travel is pinned to 0. Rows 1 to 10 take columns 6 through 15 of the
                // first dtCustomGraph row in order, so column 6 lands at Travel 10 and column 15
                // at Travel 100. dtCustomGraph must therefore hold at least one row and sixteen
                // columns.
                dt.Rows[0]["Cv"] = 0;
                int i = 1;
                for (int j= 6; j <= 15; j++)
                {
                    dt.Rows[i]["Cv"] = dtCustomGraph.Rows[0][j];
                    i++;
                }
            }
            else
            {
                // This may return null, in which case nothing is drawn and no point routine runs.
                dt = GetYAxisValue(iValveModelID);
            }
            
            if (dt != null)
            {
                // Copies the table into parallel arrays for the chart. Every Travel and Cv cell
                // must convert to double, so a DBNull or non-numeric cell throws here and, with no
                // handler in this method, reaches the caller.
                double[] travelBuffer = new double[dt.Rows.Count];
                double[] cvBuffer = new double[dt.Rows.Count];

                for (int intCounter = 0; intCounter <= dt.Rows.Count - 1; intCounter++)
                {
                    travelBuffer[intCounter] = Convert.ToDouble(dt.Rows[intCounter]["Travel"]);
                    cvBuffer[intCounter] = Convert.ToDouble(dt.Rows[intCounter]["Cv"]);
                }

                ChartDataSeries dataSeries = objChart.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
                dataSeries.X.CopyDataIn(travelBuffer);
                dataSeries.Y.CopyDataIn(cvBuffer);
                // As an XY plot, each point is placed by its Travel value rather than by its
                // index.
                objChart.ChartGroups[0].ChartType = Chart2DTypeEnum.XYPlot;

                dataSeries.LineStyle.Color = Color.Red;
                dataSeries.LineStyle.Pattern = LinePatternEnum.Solid;
                dataSeries.LineStyle.Thickness = 2;

                dataSeries.SymbolStyle.Shape = SymbolShapeEnum.None;

                // For model 18 a second, dashed series is added to the same chart group. Its X
                // values are the Travel column read from the last row back to the first.
                if (iValveModelID == 18)
                {
                    double[] travel_1Buffer = new double[dt.Rows.Count];
                    double[] cv_1Buffer = new double[dt.Rows.Count];
                    int jCounter1 = 0;

                    for (int intCounter = dt.Rows.Count - 1; intCounter >= 0; intCounter--)
                    {
                        travel_1Buffer[jCounter1] = Convert.ToDouble(dt.Rows[intCounter]["Travel"]);
                        cv_1Buffer[jCounter1] = Convert.ToDouble(dt.Rows[intCounter]["Cv"]);
                        jCounter1++;
                    }

                    ChartDataSeries dataSeries_1 = objChart.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
                    dataSeries_1.X.CopyDataIn(travel_1Buffer);
                    dataSeries_1.Y.CopyDataIn(cvBuffer);
                    dataSeries_1.LineStyle.Color = Color.Red;
                    dataSeries_1.LineStyle.Pattern = LinePatternEnum.ShortDash;
                    dataSeries_1.LineStyle.Thickness = 2;

                    dataSeries_1.SymbolStyle.Shape = SymbolShapeEnum.None;
                }

                // Both axes are fixed to 0 to 100 with a major line every 10, matching the percent
                // captions. Values outside that range fall outside the plot area.
                Font axisFont = new Font("Arial", 10, FontStyle.Bold);

                objChart.ChartArea.Style.ForeColor = System.Drawing.Color.DarkGray;
                objChart.ChartArea.AxisX.Font = axisFont;
                objChart.ChartArea.AxisX.Text = FormatResource(LanguageResources.Resource.resTravel) + "%";
                objChart.ChartArea.AxisX.GridMajor.Visible = true;
                objChart.ChartArea.AxisX.GridMajor.Color = Color.LightGray;
                objChart.ChartArea.AxisX.Min = 0;
                objChart.ChartArea.AxisX.Max = 100;
                objChart.ChartArea.AxisX.GridMajor.Spacing = 10;
                objChart.ChartArea.AxisX.UnitMajor = 10;


                objChart.ChartArea.AxisY.Font = axisFont;
                objChart.ChartArea.AxisY.Text = "Cv" + "%";
                objChart.ChartArea.AxisY.GridMajor.Visible = true;
                objChart.ChartArea.AxisY.GridMajor.Color = Color.LightGray;
                objChart.ChartArea.AxisY.Min = 0;
                objChart.ChartArea.AxisY.Max = 100;
                objChart.ChartArea.AxisY.GridMajor.Spacing = 10;
                objChart.ChartArea.AxisY.UnitMajor = 10;

                objChart.ChartArea.PlotArea.BackColor = Color.White;

                // Drops the local buffers and the table and forces a collection before the point
                // routines run. The chart series were already filled from these buffers above.
                Array.Clear(travelBuffer, 0, travelBuffer.Length);
                Array.Clear(cvBuffer, 0, cvBuffer.Length);
                travelBuffer = null;
                cvBuffer = null;
                dt.Dispose();
                dt = null;
                GC.Collect();


                // The same model test that added the dashed series picks which point routine draws
                // on the chart; PlotPoint3way also receives the legend panel.
                if (iValveModelID == 18)
                {
                    PlotPoint3way(objChart, grd_legend);
                }
                else
                {
                    PlotPoint(objChart);
                }
            }
        }

        /// <summary>
        /// Resolves the curve id for row tcount. It reads the row's sizing attributes, looks up a
        /// sizing-data code from them, and queries sizingdatalinks_c for the linked cvcurveid. It
        /// returns "0" when the query yields null, or when anything throws after the error message
        /// is shown.
        /// </summary>
        public string GetCvCurveId(int iValModID)
        {
            string CVID_str = "0";
            try
            {
                double ValveModel = 0;
                double ValveType = 0;
                double FlowDirect = 0;
                double ValveSize = 0;
                double TrimForm = 0;
                double TrimSize = 0;
                double CageType = 0;
                double ValveType1 = 0;
                double Rating = 0;
                double PlugType = 0;
                double RatingStd = 0;
                double stroke = 0;
                double RatedCv = 0;

                ValveModel = Convert.ToDouble(iValModID);

                // Empty cells stay at 0 and are passed to the lookup as 0, as is every attribute
                // when dtSelectiontable is null. A column missing from the table throws from the
                // row indexer, which ends in the catch and returns "0".
                if (dtSelectiontable != null)
                {
                    if (!string.IsNullOrEmpty(dtSelectiontable.Rows[tcount]["TrimType"].ToString()))
                    {
                        ValveType = Convert.ToDouble(dtSelectiontable.Rows[tcount]["TrimType"]);
                    }
                    if (!string.IsNullOrEmpty(dtSelectiontable.Rows[tcount]["FlowDirect"].ToString()))
                    {
                        FlowDirect = Convert.ToDouble(dtSelectiontable.Rows[tcount]["FlowDirect"]);
                    }
                    if (!string.IsNullOrEmpty(dtSelectiontable.Rows[tcount]["ValveSize"].ToString()))
                    {
                        ValveSize = Convert.ToDouble(dtSelectiontable.Rows[tcount]["ValveSize"]);
                    }
                    if (!string.IsNullOrEmpty(dtSelectiontable.Rows[tcount]["TrimChar"].ToString()))
                    {
                        // TrimChar goes into the field dTrimCharID, not a local, so this call
                        // changes shared state that the overrides below read. An empty cell leaves
                        // the earlier value in place.
                        dTrimCharID = Convert.ToDouble(dtSelectiontable.Rows[tcount]["TrimChar"]);
                    }
                    if (!string.IsNullOrEmpty(dtSelectiontable.Rows[tcount]["TrimForm"].ToString()))
                    {
                        TrimForm = Convert.ToDouble(dtSelectiontable.Rows[tcount]["TrimForm"]);
                    }
                    if (!string.IsNullOrEmpty(dtSelectiontable.Rows[tcount]["TrimSize"].ToString()))
                    {
                        TrimSize = Convert.ToDouble(dtSelectiontable.Rows[tcount]["TrimSize"]);
                    }
                    if (!string.IsNullOrEmpty(dtSelectiontable.Rows[tcount]["CageType"].ToString()))
                    {
                        CageType = Convert.ToDouble(dtSelectiontable.Rows[tcount]["CageType"]);
                    }
                    if (!string.IsNullOrEmpty(dtSelectiontable.Rows[tcount]["ValveType"].ToString()))
                    {
                        ValveType1 = Convert.ToDouble(dtSelectiontable.Rows[tcount]["ValveType"]);
                    }

                    if (!string.IsNullOrEmpty(dtSelectiontable.Rows[tcount]["Rating"].ToString()))
                    {
                        Rating = Convert.ToDouble(dtSelectiontable.Rows[tcount]["Rating"]);
                    }
                    if (!string.IsNullOrEmpty(dtSelectiontable.Rows[tcount]["PlugType"].ToString()))
                    {
                        PlugType = Convert.ToDouble(dtSelectiontable.Rows[tcount]["PlugType"]);
                    }
                    if (!string.IsNullOrEmpty(dtSelectiontable.Rows[tcount]["RatingStd"].ToString()))
                    {
                        RatingStd = Convert.ToDouble(dtSelectiontable.Rows[tcount]["RatingStd"]);
                    }
                    if (!string.IsNullOrEmpty(dtSelectiontable.Rows[tcount]["stroke"].ToString()))
                    {
                        stroke = Convert.ToDouble(dtSelectiontable.Rows[tcount]["stroke"]);
                    }
                    if (!string.IsNullOrEmpty(dtSelectiontable.Rows[tcount]["RatedCv"].ToString()))
                    {
                        RatedCv = Convert.ToDouble(dtSelectiontable.Rows[tcount]["RatedCv"]);
                    }
                }

                double SDatacodeid = 0;

                // The arguments are positional, so their order here decides which attribute fills
                // which lookup parameter.
                SDatacodeid = objGetLiquidDataFromDatabase.GetSizingDataCodeID_FromDatabase(ValveModel, ValveType, FlowDirect, ValveSize, dTrimCharID, TrimForm, TrimSize, CageType, ValveType1, Rating, PlugType, RatingStd, stroke);

                sQuery = "";

                // The numeric code id is appended directly into the SQL text; for example, a code
                // of 12 becomes "WHERE sizingdata_id = 12".
                sQuery = " SELECT cvcurveid " +
                     " FROM sizingdatalinks_c " +
                     " WHERE sizingdata_id = "
                     + SDatacodeid.ToString();


                // The query runs once to test for null and a second time to read the value.
                if (clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString) != null)
                {
                    CVID_str = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
                }
                // These overrides run after the lookup and replace its result. They test the field
                // iValveModelID set by frmPlotGraph, not iValModID, together with RatedCv equal to
                // RatedCvOther. TrimChar 110 gives "9999", and 101 and 113 both give "1".
                if (iValveModelID == 25 && RatedCv == MelvoLin.clsGlobalVariables.RatedCvOther && dTrimCharID == 110)
                {
                    CVID_str = "9999";
                }
                else if (iValveModelID == 25 && RatedCv == MelvoLin.clsGlobalVariables.RatedCvOther && dTrimCharID == 101)
                {
                    CVID_str = "1";
                }
                else if (iValveModelID == 25 && RatedCv == MelvoLin.clsGlobalVariables.RatedCvOther && dTrimCharID == 113)
                {
                    CVID_str = "1";
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmCompareAltSolution : GetCvCurveId", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

            }
            return CVID_str;
        }

        /// <summary>
        /// Loads the Travel and Cv points for a valve model. It returns null when iValModID is zero
        /// or negative, or when anything throws; otherwise it returns whatever FillDataTable yields
        /// for the curve id.
        /// </summary>
        private DataTable GetYAxisValue(int iValModID)
        {
            DataTable dt = null;
            // Reset first, so a skipped or failed lookup leaves "0" rather than the id from an
            // earlier plot.
            sCVCurvedID = "0";
            try
            {
                if (iValModID > 0)
                {
                    sCVCurvedID = GetCvCurveId(iValModID);

                    long lCVCurveID;
                    // If the id text is not a whole number, TryParse sets lCVCurveID to 0 and the
                    // query looks up curve 0. The "9999" override parses normally.
                    long.TryParse(sCVCurvedID, out lCVCurveID);

                    // The select lists Cv first, but frmPlotGraph reads the columns by name, so
                    // their order does not matter.
                    sql = "Select Cv,Travel FROM TravelPercentForGraph_C WHERE CVCurveID = " + lCVCurveID.ToString();

                    dt = clsObjectClass.objCommon.FillDataTable(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmGraph_Load : GetYAxisValue", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

            }
            return dt;
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Applies the shared global visual styles to the form and its tab control, and takes the
        /// back colour from the common helper.
        /// </summary>
        private void SetFormStyle()
        {
            this.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.vs;
            this.docTabSizing.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.cvs;
            this.BackColor = clsObjectClass.objCommon.SetFormStyleColor();
        }
        /// <summary>
        /// Choosing a header always switches to condition 1 before refreshing; a cleared selection
        /// (index -1) does nothing.
        /// </summary>
        private void cboScHeaders_TextChanged(object sender, EventArgs e)
        {
            if (cboScHeaders.SelectedIndex != -1)
            {
                iConditionID = 1;
                SetServiceConditionsBackColor();
                GetSingleDataSource();
            }
        }
        /// <summary>
        /// The condition buttons set iConditionID first, then call this to recolour the condition
        /// area and rebuild the single view, in that order.
        /// </summary>
        private void SetSingleDataSource()
        {
            SetServiceConditionsBackColor();
            GetSingleDataSource();
        }

        private void txtPipeInOD_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press as handled discards typed characters, so this box cannot be
            // edited from the keyboard.
            e.Handled = true;
        }
        private void lstServiceAttributes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The service-attribute list drives only the all-data grid, so the grid is rebuilt
            // only while it is showing.
            if (flxAllDataView.Visible)
            {
                GetAllDataSource();
            }
        }
        /// <summary>
        /// Runs only after the attribute picker reports a change. The flag is cleared at the end,
        /// so closing the drop-down again without edits does nothing.
        /// </summary>
        private void ddcAttributes_DropDownClosed(object sender, DropDownClosedEventArgs e)
        {
            if (SelectCompAttributes.bIsAttributeChanged)
            {
                lstAttributesToCompare.Items.Clear();
                ddcAttributes.Text = "";
                // View index 0 is the single-data view; any other index rebuilds the all-data
                // view.
                if (cboViewType.SelectedIndex == 0)
                {
                    GetSingleDataSource();
                }
                else
                {
                    GetAllDataSource();
                }
                // Rebuilds the compare list from the picker. "Select All" goes in first whenever
                // the picker has at least one item, then each checked item in picker order.
                // ddcAttributes.Text was cleared above, so the second branch is the one that adds
                // the checked items.
                for (int iIndex = 0; iIndex < SelectCompAttributes.lstServiceAttributes.Items.Count; iIndex++)
                {
                    if (iIndex == 0)
                    {
                        lstAttributesToCompare.Items.Add("Select All");
                    }
                    if (ddcAttributes.Text.Trim() != "" && SelectCompAttributes.lstServiceAttributes.GetItemCheckState(iIndex) == CheckState.Checked)
                    {
                        lstAttributesToCompare.Items.Add(SelectCompAttributes.lstServiceAttributes.Items[iIndex].ToString());
                    }
                    else
                        if (SelectCompAttributes.lstServiceAttributes.GetItemCheckState(iIndex) == CheckState.Checked && ddcAttributes.Text.Trim() == "")
                    {
                        lstAttributesToCompare.Items.Add(SelectCompAttributes.lstServiceAttributes.Items[iIndex].ToString());
                    }
                }
                // The placeholder is added only when the picker is empty. If the picker has items
                // but none are checked, the list holds just "Select All".
                if (lstAttributesToCompare.Items.Count == 0)
                {
                    lstAttributesToCompare.Items.Add("No Attributes Selected");
                }

                SelectCompAttributes.bIsAttributeChanged = false;
            }
        }

        /// <summary>
        /// Formats a resource string with the global culture, passing sCultureSymbol as argument
        /// {0}. A resource with no braces comes back unchanged, and one with a malformed format
        /// item throws FormatException.
        /// </summary>
        private string FormatResource(string sResource)
        {
            return string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, sResource, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
        }

        private void SetUILanguage()
        {
            // All captions share one try block. The first resource that fails leaves every later
            // label with its earlier text and shows a single error.
            try
            {
                lblViewType.Text = FormatResource(LanguageResources.Resource.resSelectViewtyp);
                lblSizeUOM.Text = FormatResource(LanguageResources.Resource.resUOM);
                lblFluidType.Text = FormatResource(LanguageResources.Resource.resFluidType);
                lblFluidName.Text = FormatResource(LanguageResources.Resource.resFluidName);
                lblTag.Text = FormatResource(LanguageResources.Resource.resTagNo);
                lblPipeIn.Text = FormatResource(LanguageResources.Resource.resin);
                lblPipeOut.Text = FormatResource(LanguageResources.Resource.resOut);
                lblPipeInsulation.Text = FormatResource(LanguageResources.Resource.resInsulation);
                lblServiceCond.Text = FormatResource(LanguageResources.Resource.resService);
                grpPipe.Text = FormatResource(LanguageResources.Resource.resPipeLineData);
                lblSize.Text = FormatResource(LanguageResources.Resource.resSize);
                lblPipeSch.Text = FormatResource(LanguageResources.Resource.resSch);
                lblPipeOD.Text = FormatResource(LanguageResources.Resource.resOD);
                lblPipeWallthickness.Text = FormatResource(LanguageResources.Resource.resWallThck);
                grpValve.Text = FormatResource(LanguageResources.Resource.resValveConditions);
                lblShutOff.Text = FormatResource(LanguageResources.Resource.resShutOffCaption);
                lblDesign.Text = FormatResource(LanguageResources.Resource.resDesign);
                lblPressure.Text = FormatResource(LanguageResources.Resource.resPress) + ".";
                lblMaxTemp.Text = FormatResource(LanguageResources.Resource.resTemp) + ".";
                lblAllowableSPL.Text = FormatResource(LanguageResources.Resource.resAllowSPL);
                lblAllowSPLUOM.Text = FormatResource(LanguageResources.Resource.resdBA);
                lblSelectAttr.Text = FormatResource(LanguageResources.Resource.resSelAttrubute);
                lblTotalFlowRate.Text = FormatResource(LanguageResources.Resource.resTotalFlowRate);
                lblFlowRate.Text = FormatResource(LanguageResources.Resource.resFlowRate);
                lblInletPressure.Text = FormatResource(LanguageResources.Resource.resInletPress) + ",P";
                lblOutletPressure.Text = FormatResource(LanguageResources.Resource.resOutletPress) + ",P";
                lblPressureDrop.Text = FormatResource(LanguageResources.Resource.resDiffPressureΔP);
                lblInletTemperature.Text = FormatResource(LanguageResources.Resource.resInletTemperature) + ",T";
                lblGasProperties.Text = FormatResource(LanguageResources.Resource.resMolecularWeight);
                lblViscosity.Text = FormatResource(LanguageResources.Resource.resAbsoluteViscosity);
                lblSpeHeatRatio.Text = FormatResource(LanguageResources.Resource.resSpecificHeatsRatio) + ",";
                chkSelectAll.Text = FormatResource(LanguageResources.Resource.resSelectAll);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmCompareAtSolution : SetUILanguage", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Exports whichever grid is visible to an .xls file and opens it; the all-data grid wins
        /// if both are visible.
        /// </summary>
        private void cmdExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog objSFD = new SaveFileDialog();
            objSFD.DefaultExt = "xls";
            objSFD.Filter = "Excel file (*.xls)|*.xls";
            // FilterIndex is 1-based, so 1 preselects the Excel entry, matching DefaultExt.
            // The grid is written with SaveExcel.
            objSFD.FilterIndex = 1;
            objSFD.AddExtension = true;
            objSFD.RestoreDirectory = true;
            objSFD.Title = FormatResource(LanguageResources.Resource.resSaveFile) + "?";
            objSFD.InitialDirectory = @"C:/";
            objSFD.CheckPathExists = true;

            // Only Cancel stops here; any other result continues with the chosen path.
            if (objSFD.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                objSFD.FileName = "";
                return;
            }
            if (flxAllDataView.Visible)
            {
                flxAllDataView.SaveExcel(objSFD.FileName);
            }
            else if (flxSingleDataView.Visible)
            {
                flxSingleDataView.SaveExcel(objSFD.FileName);
            }
            // Opens the saved file with the common helper, then disposes the dialog.
            clsObjectClass.objCommon.OpenDocument(objSFD.FileName);
            objSFD.Dispose();
            objSFD = null;
        }
        /// <summary>
        /// The five condition buttons map to iConditionID 1 to 5: Max is 1, Normal 2, Min 3, then
        /// Cond4 and Cond5 are 4 and 5.
        /// </summary>
        private void cmdMax_Click(object sender, EventArgs e)
        {
            iConditionID = 1;
            SetSingleDataSource();
        }
        private void cmdNormal_Click(object sender, EventArgs e)
        {
            iConditionID = 2;
            SetSingleDataSource();
        }
        private void cmdMin_Click(object sender, EventArgs e)
        {
            iConditionID = 3;
            SetSingleDataSource();
        }
        private void cmdCond4_Click(object sender, EventArgs e)
        {
            iConditionID = 4;
            SetSingleDataSource();
        }
        private void cmdCond5_Click(object sender, EventArgs e)
        {
            iConditionID = 5;
            SetSingleDataSource();
        }

        private void grpValveLine2_Enter(object sender, EventArgs e)
        {

        }

        private void docTabPageSizing_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Swaps which control is in front. Any combo text other than exactly "Other" (the match is
        /// case-sensitive) puts the combo on top and leaves the textbox white and empty. "Other"
        /// puts the textbox on top, tints it (255, 255, 128) and fills it with sCustomVal.
        /// </summary>
        private void SetOtherValue(ref C1.Win.C1List.C1Combo cmbBox, ref TextBox txtBox, string sCustomVal)
        {
            if (cmbBox.Text != "Other")
            {
                cmbBox.BringToFront();
                txtBox.SendToBack();
                txtBox.BackColor = System.Drawing.Color.White;
                txtBox.Text = "";
            }
            else
            {
                string sTemp = sCustomVal;
                cmbBox.SendToBack();
                txtBox.BringToFront();
                txtBox.BackColor = Color.FromArgb(255, 255, 128);
                txtBox.Text = sTemp;
            }
        }

        private void grpValve_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Ignored while the form loads and outside the single view. e.NewValue is used because the
        /// item's state has not changed yet when ItemCheck fires. List item e.Index shows or hides
        /// grid row e.Index + 1, so the list order must match the grid rows that follow row 0.
        /// </summary>
        private void lstAttributesToCompare_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!IsFormLoading)
            {
                if (cboViewType.SelectedIndex == 0)
                {
                    if ((int)e.NewValue == (int)System.Windows.Forms.CheckState.Unchecked)
                    {
                        flxSingleDataView.Rows[e.Index + 1].Visible = false;
                    }
                    else
                    {
                        flxSingleDataView.Rows[e.Index + 1].Visible = true;
                    }
                }
            }
        }
        private void lstAttributesToCompare_SelectedValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sets chkSelectAll from the list: it is Checked only when no item is unchecked, so an
        /// empty list also counts as all selected. isListItemStateChanged is raised around the
        /// update so that chkSelectAll_CheckedChanged does not in turn check or uncheck every item.
        /// </summary>
        private void lstAttributesToCompare_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool bSelectAll = true;
            isListItemStateChanged = true;
            for (int iCnt = 0; iCnt < lstAttributesToCompare.Items.Count; iCnt++)
            {
                if ((int)lstAttributesToCompare.GetItemCheckState(iCnt) == (int)System.Windows.Forms.CheckState.Unchecked)
                {
                    bSelectAll = false;
                    break;
                }
                else
                {
                    bSelectAll = true;
                }
            }
            if (bSelectAll)
            {
                chkSelectAll.CheckState = System.Windows.Forms.CheckState.Checked;
            }
            else
            {
                chkSelectAll.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
            if (flxAllDataView.Visible)
            {
                GetAllDataSource();
            }
            isListItemStateChanged = false;

        }
        /// <summary>
        /// The bulk check or uncheck runs only when the user changed the checkbox. Both paths then
        /// rebuild the all-data grid whether or not it is visible.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (!isListItemStateChanged)
            {
                if (chkSelectAll.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    CheckAllInList();
                    GetAllDataSource();
                }
                else
                {
                    UnCheckAllInList();
                    GetAllDataSource();
                }
            }
        }

        /// <summary>
        /// The current link caption holds the state. If it equals the localized hide text, the
        /// checkbox and list are hidden and the caption becomes the show text; any other caption
        /// shows them again.
        /// </summary>
        private void lnkToggle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (lnkToggle.Text == FormatResource(LanguageResources.Resource.resHideAttComp))
            {
                chkSelectAll.Visible = false;
                lstAttributesToCompare.Visible = false;
                lnkToggle.Text = FormatResource(LanguageResources.Resource.resShowAttComp);
            }
            else
            {
                chkSelectAll.Visible = true;
                lstAttributesToCompare.Visible = true;
                lnkToggle.Text = FormatResource(LanguageResources.Resource.resHideAttComp);
            }
        }
        #endregion

    }// end class

}
