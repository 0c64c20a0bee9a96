/*
 * Shows a valve selection's noise results, which the form itself does not compute: a read-only
 * grid bound to the shared dtExcel table, a Chart page that plots up to seven conditions from
 * per-frequency tables, and a Cv page bound to dtCv_Excel. All data comes from and goes back to
 * the static MelvoLin global variables, so this form only binds, styles and plots what other code
 * has already filled in. On load with product type 109 the eight chart tables are put into
 * dsCharts in a fixed order, and each Menu item later reads dsCharts by that position. Switching
 * tabs rebinds the grids and hides the charts, so charts appear only after a menu item is picked.
 * The report button hands dtExcel to the spec sheet form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Command;
using SmartSelect.Classes;
using MelvoLin;

namespace SmartSelect {
    public partial class frmNoiseDialog : C1.Win.C1Ribbon.C1RibbonForm {
        /// <summary>
        /// X-axis labels for the chart; ShowGraph uses only the first eight entries, at positions
        /// 2222, 4444, … 17776, and writes the last "20000" label itself.
        /// </summary>
        String[] sarrCount = new String[] { "40", "100", "500", "1000", "2000", "4000", "8000", "12500", "20000" };
        /// <summary>
        /// ShowGraph reassigns xLabelPosition and xDisplayMajor before each use, so these initial values
        /// never reach a chart.
        /// </summary>
        int xLabelPosition, xDisplayMajor = 500, yDisplayMajor = 500;
        Font fAxisFont = new Font("Verdana", 7.0F);
        Font fInternalLabelFont = new Font("Arial", 6.40f, System.Drawing.FontStyle.Regular);
        Size labelSize = new Size(20, 10);
        int[] iCount = { 5, 9, 16, 19, 22, 25, 28, 30, 32 };
        public frmNoiseDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads; the chart tables are registered only for product type
        /// 109, so for other types dsCharts is not filled here and the Menu items would index
        /// tables this form did not add.
        /// </summary>
        private void frmNoiseDialog_Load(object sender, EventArgs e) {
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 109) {
                SetTablesForNoiseCharts();
            }
            lblHeading.Visible = false;
            DocTabNoise.SelectedIndex = 0;
            // The Cv Calculation tab is shown only when the first row of the current selection's
            // line-item table has ValveModel "25"; comparing strings means a value stored as
            // "25.0" would not match.
            if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"].ToString() == 25.ToString())
                c1DockingTab1.TabPages[2].TabVisible = true;
            else
                c1DockingTab1.TabPages[2].TabVisible = false;
        }
    
        /// <summary>
        /// This function sets the tables for Noise charts as a Repository for fi values.
        /// </summary>
        public void SetTablesForNoiseCharts()
        {
            // The add order defines the index each Menu handler uses: 0 Lpi, 1 EtaS, 2 Gx, 3 Gy, 4
            // TL, 5 Lpe1m, 6 LpiR, 7 LpiS; reordering these lines changes which chart each menu
            // item draws.
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.dsCharts.Tables.Add(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtLpi_fi);
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.dsCharts.Tables.Add(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi);
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.dsCharts.Tables.Add(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtGx_fi);
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.dsCharts.Tables.Add(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtGy_fi);
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.dsCharts.Tables.Add(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtTL_fi);
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.dsCharts.Tables.Add(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi);
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.dsCharts.Tables.Add(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi);
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.dsCharts.Tables.Add(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi);
        }
        /// <summary>
        /// Binds the Cv grid to the shared Cv table, resets the shared counters, and shades two
        /// rows chosen by the fluid type read from the sizing form's combo box.
        /// </summary>
        public void ShowCvCalculationDetails()
        {
            try
            {
                grdCvCalculatedData.DataSource = MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCv_Excel;
                grdCvCalculatedData.Refresh();
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.iConditionCount_ForCv = 1;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.iRowCount = 0;
                // Only the texts "Gas", "Steam", "Liquid" and "Water" shade rows; any other fluid
                // type leaves every row unshaded.
                if ((SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.pnlService.Controls["cboFluidType"]).Text == "Gas" || (SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.pnlService.Controls["cboFluidType"]).Text == "Steam")
                {
                    // The row indexes are fixed, so the Cv table must have at least 34 rows for
                    // gas or steam and 27 for liquid or water; otherwise the indexer throws and
                    // the catch shows the message.
                    grdCvCalculatedData.Rows[28].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    grdCvCalculatedData.Rows[33].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                }
                else if ((SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.pnlService.Controls["cboFluidType"]).Text == "Liquid" || (SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.pnlService.Controls["cboFluidType"]).Text == "Water")
                {
                    grdCvCalculatedData.Rows[23].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    grdCvCalculatedData.Rows[26].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// This function displays the noise details in the Grid
        /// </summary>
        public void ShowNoiseDetails()
        {
            try
            {
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"].ToString() == 25.ToString())
                    c1DockingTab1.TabPages[2].TabVisible = true;
                else
                    c1DockingTab1.TabPages[2].TabVisible = false;
                // Setting the outer tab back to Noise can raise
                // c1DockingTab1_SelectedIndexChanged, which selects the first inner page and may
                // raise DocTabNoise_SelectedIndexChanged again.
                c1DockingTab1.SelectedIndex = 0;
                SetInvisible();
                // Clearing the source first forces the grid to rebuild its columns and rows even
                // when dtExcel is the same object as before.
                dtGdNoise.DataSource = null;
                dtGdNoise.DataSource = MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtExcel;
                int RowCount = MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtExcel.Rows.Count;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.iConditionCount = 1;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.iRowCount = 0;
                // The row count is the only thing used to recognise the table's layout: 46, 47 and
                // 61 rows get two shaded rows, 21 and 24 rows get a wider first column, and any
                // other count gets no styling.
                if (RowCount > 0)
                {
                    if (RowCount == 46)
                    {
                        // For 46 rows, rows 23 and 45 are shaded; the 47- and 61-row layouts shift
                        // these to 24/46 and 27/60.
                        dtGdNoise.Rows[23].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                        dtGdNoise.Rows[45].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    }
                    else if (RowCount == 47)
                    {
                        dtGdNoise.Rows[24].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                        dtGdNoise.Rows[46].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    }
                    else if (RowCount == 21)
                    {
                        dtGdNoise.Columns[0].Width = 220;
                    }
                    else if (RowCount == 24)
                    {
                        dtGdNoise.Columns[0].Width = 220;
                    }
                    else if (RowCount == 61)
                    {
                        dtGdNoise.Rows[27].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                        dtGdNoise.Rows[60].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// SetCondition() is used to display the Grapgh conditionwise according to the data available.
        /// Depending on the condition it sets the visibility of charts and the visibility of lables
        /// specifying the condition number. Then sets the graph properties.
        /// </summary>
        private void SetCondition(DataTable dtNoisedetails) {
            for (int iColumnPointer = 1; iColumnPointer < dtNoisedetails.Columns.Count + 1; iColumnPointer++)
            {
                switch (iColumnPointer)
                {
                    case 1:
                        ShowGraph((iColumnPointer - 1), chrt_Cond1, dtNoisedetails);
                        chrt_Cond1.Visible = true;
                        lblCond1.Visible = true;
                        lblCond1.Text = dtGdNoise.Columns[2].Name;
                        break;
                    case 2:

                        ShowGraph((iColumnPointer - 1), chrt_Cond2, dtNoisedetails);
                        chrt_Cond2.Visible = true;
                        lblCond2.Visible = true;
                        lblCond2.Text = dtGdNoise.Columns[3].Name;
                        break;
                    case 3:
                        ShowGraph((iColumnPointer - 1), chrt_Cond3, dtNoisedetails);
                        chrt_Cond3.Visible = true;
                        lblCond3.Visible = true;
                        lblCond3.Text = dtGdNoise.Columns[4].Name;
                        break;
                    case 4:
                        ShowGraph((iColumnPointer - 1), chrt_Cond4, dtNoisedetails);
                        chrt_Cond4.Visible = true;
                        lblCond4.Visible = true;
                        lblCond4.Text = dtGdNoise.Columns[5].Name;
                        break;

                    case 5:
                        ShowGraph((iColumnPointer - 1), chrt_Cond5, dtNoisedetails);
                        chrt_Cond5.Visible = true;
                        lblCond5.Visible = true;
                        lblCond5.Text = dtGdNoise.Columns[6].Name;
                        break;
                    case 6:
                        ShowGraph((iColumnPointer - 1), chrt_Cond6, dtNoisedetails);
                        chrt_Cond6.Visible = true;
                        lblCond6.Visible = true;
                        lblCond6.Text = dtGdNoise.Columns[7].Name;
                        break;
                    case 7:
                        ShowGraph((iColumnPointer - 1), chrt_Cond7, dtNoisedetails);
                        chrt_Cond7.Visible = true;
                        lblCond7.Visible = true;
                        lblCond7.Text = dtGdNoise.Columns[8].Name;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// This function displays the graph for noise.
        /// </summary>
        private void ShowGraph(int cntColumn, C1.Win.C1Chart.C1Chart chrt, DataTable dtNoisedetails) {
            try
            {
                double[] xData = new double[9];
                double[] yData = new double[9];
                if (dtNoisedetails.Rows[0][(cntColumn)].ToString() != "")
                {
                    yData[0] = Convert.ToDouble(dtNoisedetails.Rows[0][(cntColumn)]);
                }
                xData[0] = 2222.0;
                for (int rCount = 1; rCount < 9; rCount++)
                {
                    if (dtNoisedetails.Rows[rCount][(cntColumn)].ToString() != "")
                    {
                        yData[rCount] = Convert.ToDouble(dtNoisedetails.Rows[rCount][(cntColumn)]);
                    }
                    xData[rCount] = xData[rCount - 1] + 2222.0;
                }
                // Clearing the series first means each call replaces the chart's previous curve
                // instead of adding another one on top.
                chrt.ChartGroups[0].ChartData.SeriesList.Clear();
                chrt.ChartGroups[0].ChartType = C1.Win.C1Chart.Chart2DTypeEnum.XYPlot;
                C1.Win.C1Chart.ChartDataSeries s = chrt.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
                s.X.CopyDataIn(xData);
                s.Y.CopyDataIn(yData);
                chrt.ChartArea.AxisX.ValueLabels.Clear();
                chrt.ChartArea.AxisX.AnnoMethod = C1.Win.C1Chart.AnnotationMethodEnum.ValueLabels;
                C1.Win.C1Chart.ValueLabelsCollection vlc = chrt.ChartArea.AxisX.ValueLabels;
                xLabelPosition = 0;
                xDisplayMajor = 0;
                chrt.ChartArea.AxisX.Min = 0.0;
                // The origin gets label "0"; the loop below then puts "40" at 2222 up to "12500"
                // at 17776, so row 0 plots under "40".
                vlc.Add(xLabelPosition, Convert.ToString(xLabelPosition));

                xDisplayMajor = 500;
                for (int rCount = 1; rCount < 9; rCount++)
                {
                    xLabelPosition = 2222 * rCount;
                    vlc.Add(xLabelPosition, sarrCount[rCount - 1].ToString());
                    xDisplayMajor = xDisplayMajor * 2;
                }
                // The final label "20000" sits at 20700, just right of the last point at 19998,
                // and the axis maximum is the same 20700 so that label stays inside the plot area.
                xDisplayMajor = 20000;
                xLabelPosition = 20700;
                vlc.Add(xLabelPosition, Convert.ToString(xDisplayMajor));
                chrt.ChartArea.AxisX.Max = Convert.ToDouble(xDisplayMajor + 700);
                // Only the Y axis scales itself to the data; the X range is fixed at 0 to 20700
                // above.
                chrt.ChartArea.AxisY.AutoMax = true;
                chrt.ChartArea.AxisY.AutoMin = true;
                chrt.ChartArea.AxisY.AutoOrigin = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Selecting the Chart page hides every chart and label first, and also goes through
        /// ShowNoiseDetails, so a new selection starts blank until a Menu item is chosen.
        /// </summary>
        private void DocTabNoise_SelectedIndexChanged(object sender, EventArgs e) {
            if (DocTabNoise.SelectedIndex == 1) {
                SetInvisible();
            }
            if (DocTabNoise.SelectedIndex == 2)
            {
                ShowCvCalculationDetails();
            }
            else
            {
                ShowNoiseDetails();
                lblHeading.Visible = false;
                lblHeading.BringToFront();
            }

        }
        /// <summary>
        /// Hides all seven charts, their labels and the heading; SetCondition shows them again only
        /// for the columns it draws.
        /// </summary>
        internal void SetInvisible() {
            lblCond1.Text = "";
            lblHeading.Visible = false;
            chrt_Cond1.Visible = false;
            chrt_Cond2.Visible = false;
            chrt_Cond3.Visible = false;
            chrt_Cond4.Visible = false;
            chrt_Cond5.Visible = false;
            chrt_Cond6.Visible = false;
            chrt_Cond7.Visible = false;
            lblCond1.Visible = false;
            lblCond2.Visible = false;
            lblCond3.Visible = false;
            lblCond4.Visible = false;
            lblCond5.Visible = false;
            lblCond6.Visible = false;
            lblCond7.Visible = false;
        }

        /// <summary>
        /// Outer tab 0 shows the inner noise tabs and resets them to the details page, tab 1 only
        /// hides them, and tab 2 hides them and loads the Cv grid.
        /// </summary>
        private void c1DockingTab1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (c1DockingTab1.SelectedIndex == 0)
            {
                DocTabNoise.Visible = true;
                DocTabNoise.SelectedIndex = 0;
            }
            if(c1DockingTab1.SelectedIndex == 1)
            {
                DocTabNoise.Visible = false;
            }
            if (c1DockingTab1.SelectedIndex == 2)
            {
                DocTabNoise.Visible = false;
                ShowCvCalculationDetails();
            }
        }
        /// <summary>
        /// Each Menu handler plots one dsCharts table by position and then shows its name as the
        /// heading above the charts.
        /// </summary>
        private void lpifiToolStripMenuItem_Click(object sender, EventArgs e) {
            SetCondition(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dsCharts.Tables[0]);
            lblHeading.Text = "Lpi(fi)";
            lblHeading.Visible = true;
        }

        private void etaSfiToolStripMenuItem_Click(object sender, EventArgs e) {
            SetCondition(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dsCharts.Tables[1]);
            lblHeading.Text = "EtaS(fi)";
            lblHeading.Visible = true;
        }

        private void gxfiToolStripMenuItem_Click(object sender, EventArgs e) {
            SetCondition(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dsCharts.Tables[2]);
            lblHeading.Text = "Gx(fi)";
            lblHeading.Visible = true;
        }

        private void gyfiToolStripMenuItem_Click(object sender, EventArgs e) {
            SetCondition(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dsCharts.Tables[3]);
            lblHeading.Text = "Gy(fi)";
            lblHeading.Visible = true;
        }

        private void tLfiToolStripMenuItem_Click(object sender, EventArgs e) {
            SetCondition(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dsCharts.Tables[4]);
            lblHeading.Text = "TL(fi)";
            lblHeading.Visible = true;
        }

        private void lpe1mfiToolStripMenuItem_Click(object sender, EventArgs e) {
            SetCondition(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dsCharts.Tables[5]);
            lblHeading.Text = "Lpe1m(fi)";
            lblHeading.Visible = true;
        }

        private void lpiRfiToolStripMenuItem_Click(object sender, EventArgs e) {
            SetCondition(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dsCharts.Tables[6]);
            lblHeading.Text = "LpiR(fi)";
            lblHeading.Visible = true;
        }

        private void lpiSfiToolStripMenuItem_Click(object sender, EventArgs e) {
            SetCondition(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dsCharts.Tables[7]);
            lblHeading.Text = "LpiS(fi)";
            lblHeading.Visible = true;
        }
        /// <summary>
        /// Creates the spec sheet form on first use, then chooses the report by product type: 101
        /// uses the general noise report, 109 the SCV one, and any other type produces nothing.
        /// </summary>
        private void btnGenerateNoiseReport_Click(object sender, EventArgs e)
        {
            if (SmartSelect.Classes.clsObjectClass.objfrmSpecSheet == null)
                SmartSelect.Classes.clsObjectClass.frmSpecSheet_Instance();
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101)
            {
                SmartSelect.Classes.clsObjectClass.objfrmSpecSheet.GenerateNoiseReport(MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtExcel);
            }
            else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 109)
            {
                // dtExcel is passed by reference, so the report code can replace the shared table
                // that this form's grid binds to.
                SmartSelect.Classes.clsObjectClass.objfrmSpecSheet.GenerateNoise_SCV_Report(ref MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtExcel);
            }
        }


        /// <summary>
        /// Disposes the designer's component container when disposing explicitly, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
