using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Chart;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmCompareAtlSolution
    {
        /// <summary>
        /// Column name and attribute group (AttributeType: 1 selection, 2 service condition, 3
        /// actuator, 4 pricing) of each entry FillListAttributes adds, in the same order (the
        /// GridColumns after Model). Service condition names take the condition prefix, e.g.
        /// "MaxRequiredCv".
        /// </summary>
        private static readonly string[,] arrCompareAttributes = new string[12, 2]
        {
            { "BodyMaterial", "1" }, { "TrimType", "1" }, { "TrimChar", "1" }, { "RequiredCv", "2" },
            { "RatedCv", "2" }, { "Travel", "2" }, { "SoundLVL", "2" }, { "FL", "2" },
            { "CalcVelocity", "2" }, { "FlowCondition", "2" }, { "ActType", "3" }, { "Price", "4" }
        };

        /// <summary>
        /// Loads the parent line item and its alternate solutions: service data, the attribute
        /// list (all checked), the single-condition view and one Cv curve per solution.
        /// </summary>
        private void frmCompareAtlSolution_Load(object sender, EventArgs e)
        {
            IsFormLoading = true;
            try
            {
                SetFormStyle();
                SetUILanguage();
                clsObjectClass.clsCompareAltSolution_Instance();
                // CompareAltSolutions orders its status rows by ParentLineId, so the parent line
                // (ParentLineId 0) is the first row.
                DataTable dtStatus = clsObjectClass.objfrmSmartSelectMain.dtCVStatus;
                iLineId = (dtStatus != null && dtStatus.Rows.Count > 0) ? Convert.ToInt32(dtStatus.Rows[0]["Lineid"]) : MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                sAttrList = (string[,])arrCompareAttributes.Clone();

                FillServiceData();
                FillServiceConditionValues();
                FillListAttributes();
                CheckAllInList();
                isListItemStateChanged = true;
                chkSelectAll.Checked = true;
                isListItemStateChanged = false;
                flxAllDataView.Styles.Add("AttributeLine").BackColor = Color.Lavender;
                FillViewType();
                ShowViewType();
                PlotGraphs();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmCompareAtlSolution_Load", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                IsFormLoading = false;
            }
        }

        private void cboViewType_TextChanged(object sender, EventArgs e)
        {
            // The load shows the first view itself once everything is filled.
            if (!IsFormLoading)
            {
                ShowViewType();
            }
        }

        /// <summary>
        /// Index 0 shows one service condition (chosen with the condition buttons), index 1 all
        /// conditions.
        /// </summary>
        private void ShowViewType()
        {
            bool bSingle = cboViewType.SelectedIndex != 1;
            flxSingleDataView.Visible = bSingle;
            flxAllDataView.Visible = !bSingle;
            cmdMax.Enabled = cmdNormal.Enabled = cmdMin.Enabled = cmdCond4.Enabled = cmdCond5.Enabled = bSingle;
            if (bSingle)
            {
                SetSingleDataSource();
            }
            else
            {
                SetServiceConditionsBackColor();
                GetAllDataSource();
            }
        }

        /// <summary>
        /// Fills the service condition boxes (prefix + condition number 1 to 5) of the parent line.
        /// Liquid and gas properties share boxes, so a later column only replaces a value when it
        /// has one.
        /// </summary>
        private void FillServiceConditionValues()
        {
            txtMax.Text = cmdMax.Text;
            txtNormal.Text = cmdNormal.Text;
            txtMin.Text = cmdMin.Text;
            txtOther.Text = cmdCond4.Text;
            txtShutOff.Text = cmdCond5.Text;
            DataTable dtParent = clsObjectClass.objclsCompareAltSolution.GetAllViewData(iLineId.ToString());
            if (dtParent.Rows.Count == 0)
            {
                return;
            }
            for (int i = 0; i < sPrefix.Length; i++)
            {
                for (int j = 1; j <= 5; j++)
                {
                    string sColumn = sScPrefix[j] + sSCTextboxes[i];
                    TextBox txt = pnlServiceCondition.Controls[sPrefix[i] + j.ToString()] as TextBox;
                    if (txt == null || !dtParent.Columns.Contains(sColumn) || Convert.ToString(dtParent.Rows[0][sColumn]) == "")
                    {
                        continue;
                    }
                    txt.Text = Convert.ToString(dtParent.Rows[0][sColumn]);
                    strarrGridvalues[j - 1, i] = txt.Text;
                }
            }
        }

        /// <summary>
        /// One chart per solution (parent first, as GetLineIdList orders them) on the graph tab.
        /// </summary>
        private void PlotGraphs()
        {
            string sLineIds = clsObjectClass.objclsCompareAltSolution.GetLineIdList(iLineId);
            flowLayoutPanel1.Controls.Clear();
            if (sLineIds == "")
            {
                return;
            }
            dtSelectiontable = clsObjectClass.objCommon.FillDataTable("SELECT * FROM Selection WHERE Lineid IN(" + sLineIds + ") ORDER BY ParentLineId, LineItemCounter", MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject);
            dtServiceConditiontable = clsObjectClass.objclsCompareAltSolution.GetAllViewData(sLineIds);
            for (int i = 0; i < dtSelectiontable.Rows.Count && i < dtServiceConditiontable.Rows.Count; i++)
            {
                Panel pnlGraph = new Panel();
                pnlGraph.Size = new Size(450, 460);
                System.Windows.Forms.Label lblTitle = new System.Windows.Forms.Label();
                lblTitle.AutoSize = false;
                lblTitle.Size = new Size(440, 18);
                lblTitle.Text = System.Web.HttpUtility.HtmlDecode(Convert.ToString(dtSelectiontable.Rows[i]["Description"]));
                C1Chart objChart = new C1Chart();
                objChart.Location = new Point(0, 20);
                objChart.Size = new Size(440, 300);
                pnlGraph.Controls.Add(lblTitle);
                pnlGraph.Controls.Add(objChart);
                flowLayoutPanel1.Controls.Add(pnlGraph);
                // Columns 6 to 15 are the Cv at 10 % to 100 % travel, as frmPlotGraph reads them
                // for a custom trim.
                dtCustomGraph = clsObjectClass.objCommon.FillDataTable("SELECT LineIndexId, Cn, CustomRatedCV, CustomTravel, CustomValveSize, TrimType, Cv_10PERC, Cv_20PERC, Cv_30PERC, Cv_40PERC, Cv_50PERC, Cv_60PERC, Cv_70PERC, Cv_80PERC, Cv_90PERC, Cv_100PERC FROM CUSTOMTRIM WHERE LineIndexId = " + Convert.ToInt32(dtSelectiontable.Rows[i]["Lineid"]).ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject);
                frmPlotGraph(i, objChart, pnlGraph);
            }
        }

        /// <summary>
        /// Marks the five service conditions of the solution in row tcount on its Cv curve; each
        /// label reads "service(travel %, Cv %)". Conditions without a travel are left out.
        /// </summary>
        private void PlotPoint(C1Chart objChart)
        {
            try
            {
                string[] arrColumns = { "MaxTravel", "NormTravel", "MinTravel", "OtherTravel", "ShutOffTravel" };
                List<double> lstTravel = new List<double>();
                List<double> lstCv = new List<double>();
                for (int i = 0; i < arrColumns.Length; i++)
                {
                    double dTravel;
                    string sTravel = Convert.ToString(dtServiceConditiontable.Rows[tcount][arrColumns[i]]);
                    if (sTravel.Contains("CF") || !double.TryParse(sTravel, out dTravel))
                    {
                        continue;
                    }
                    double dCv = Math.Round(InterPolateCV(dTravel.ToString()), 2);
                    lstTravel.Add(dTravel);
                    lstCv.Add(dCv);
                    C1.Win.C1Chart.Label label = objChart.ChartLabels.LabelsCollection.AddNewLabel();
                    label.Text = ReturnServiceName(i) + "(" + dTravel.ToString() + ", " + dCv.ToString() + ")";
                    label.AttachMethod = AttachMethodEnum.DataCoordinate;
                    label.AttachMethodData.GroupIndex = 0;
                    label.AttachMethodData.X = dTravel;
                    label.AttachMethodData.Y = dCv;
                    label.Offset = 15 + 10 * i;
                    label.Compass = (i % 2 == 0) ? LabelCompassEnum.NorthWest : LabelCompassEnum.SouthEast;
                    label.Connected = true;
                    label.Visible = true;
                }
                ChartDataSeries dataSeries = objChart.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
                dataSeries.X.CopyDataIn(lstTravel.ToArray());
                dataSeries.Y.CopyDataIn(lstCv.ToArray());
                dataSeries.LineStyle.Pattern = LinePatternEnum.None;
                dataSeries.SymbolStyle.Shape = SymbolShapeEnum.Diamond;
                dataSeries.SymbolStyle.Color = Color.Black;
                dataSeries.SymbolStyle.Size = 6;
                objChart.ChartLabels.DefaultLabelStyle.Border.BorderStyle = BorderStyleEnum.Dot;
                objChart.ChartLabels.DefaultLabelStyle.ForeColor = Color.Black;
                objChart.ChartLabels.DefaultLabelStyle.BackColor = Color.LightBlue;
            }
            catch (Exception err)
            {
                frmMsgBox.Show(err.Message + " PlotPoint", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}
