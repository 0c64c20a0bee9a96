/*
 * Draws one selection's valve travel-versus-Cv comparison on a C1Chart and builds a text legend
 * for it, using the form's shared row index tcount into dtServiceConditiontable and
 * dtSelectiontable. PlotPoint3way reads the same five travel columns from that row twice and
 * builds two series. Port_A's Cv values come from InterPolateCV, which reads the two curve rows
 * around the travel value for sCVCurvedID. Port_B's values are 100 minus the travel. The lookup
 * helpers below turn stored IDs into display text with short queries, and several of them share
 * the form-level sQuery (and dtTable) instead of locals.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1Chart;
using C1.Win.C1SuperTooltip;
using MelvoLin;
using QuaroDor;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmCompareAtlSolution : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region 3Way Specific Code

        #region Private Methods

        /// <summary>
        /// Adds ten chart labels and a 5-by-2 legend grid to grp_legends1, then adds two five-point
        /// series to ChartGroups[0]. A blank travel column becomes the point (101, 101), which gets
        /// no label. Every error is caught at the end and shown in a message box, so a bad value
        /// leaves the chart and legend only partly built.
        /// </summary>
        private void PlotPoint3way(C1.Win.C1Chart.C1Chart c1Chart1,Panel grp_legends1)
        {
            // The group box sits at x = 80 and y = the chart's height, so it appears below the
            // chart when grp_legends1 lays its children out from the chart's top edge.
            GroupBox gLegends = new GroupBox();
            int iLeft = 80;
            int iTop = c1Chart1.Height;
            grp_legends1.Controls.Add(gLegends);
            gLegends.Visible = true;
            gLegends.Location = new System.Drawing.Point(iLeft, iTop);
            System.Windows.Forms.Label Label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label Label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label Label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label Label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label Label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label Spaceone = new System.Windows.Forms.Label();
            System.Windows.Forms.Label Spacetwo = new System.Windows.Forms.Label();
            System.Windows.Forms.Label Spacethree = new System.Windows.Forms.Label();
            System.Windows.Forms.Label Spacefour = new System.Windows.Forms.Label();
            System.Windows.Forms.Label Spacefive = new System.Windows.Forms.Label();
            System.Windows.Forms.Label Spaceseven = new System.Windows.Forms.Label();
            System.Windows.Forms.Label Spaceeight = new System.Windows.Forms.Label();
            // Only the two column headers get text here. The other legend labels keep empty text
            // until a matching point is plotted, even though the loop below makes all of them
            // visible.
            Spaceone.Visible = true;
            Spacetwo.Visible = true;
            gLegends.Controls.Add(Spaceone);
            gLegends.Controls.Add(Spacetwo);
            Spaceone.Text = "Port_A";
            Spacetwo.Text = "Port_B";
            gLegends.Controls.Add(Label1);
            gLegends.Controls.Add(Label2);
            gLegends.Controls.Add(Label3);
            gLegends.Controls.Add(Label4);
            gLegends.Controls.Add(Label5);
            gLegends.Controls.Add(Spaceseven);
            gLegends.Controls.Add(Spaceeight);
            gLegends.Controls.Add(Spacefour);
            gLegends.Controls.Add(Spacefive);
            gLegends.Controls.Add(Spacethree);
            // A new Label starts at (0, 0), so iSpacelegend is 10. Spaceone lands at (25, 15), and
            // Label1 to Label5 stack at x = 10 with y = 35, 55, 75, 95 and 115.
            int iSpacelegend=Spaceone.Location.X +10;
            Spaceone.Location = new System.Drawing.Point(iSpacelegend + 15, Spaceone.Location.Y + 15);
            Label1.Location = new System.Drawing.Point(iSpacelegend,Spaceone.Location.Y + 20);
            Label2.Location = new System.Drawing.Point(iSpacelegend,Label1.Location.Y + 20);
            Label3.Location = new System.Drawing.Point(iSpacelegend,Label2.Location.Y + 20);
            Label4.Location = new System.Drawing.Point(iSpacelegend,Label3.Location.Y + 20);
            Label5.Location = new System.Drawing.Point(iSpacelegend,Label4.Location.Y + 20);
            // The Port_B column is offset to the right. Spacetwo is at (140, 15), and Spaceseven,
            // Spaceeight, Spacethree, Spacefour and Spacefive sit at x = 115 with y = 35 to 115,
            // in that order. Legend text for B3 therefore goes in Spacethree, which is the third
            // row.
            Spacetwo.Location = new System.Drawing.Point(Spaceone.Location.X+ 115, Spaceone.Location.Y );
            Spaceseven.Location = new System.Drawing.Point(Label1.Location.X + 105, Spacetwo.Location.Y + 20);
            Spaceeight.Location = new System.Drawing.Point(Label2.Location.X  + 105, Spaceseven.Location.Y + 20);
            Spacethree.Location = new System.Drawing.Point(Label3.Location.X + 105, Spaceeight.Location.Y + 20);
            Spacefour.Location = new System.Drawing.Point(Label4.Location.X  + 105, Spacethree.Location.Y + 20);
            Spacefive.Location = new System.Drawing.Point(Label5.Location.X+ 105, Spacefour.Location.Y + 20);

            gLegends.Visible = true;
            // At 223 by 140 the box holds the fifth row at y = 115 with about 25 pixels to spare.
            // Adding a sixth row means enlarging this size.
            gLegends.Size = new System.Drawing.Size(223,140);
            // This makes every child visible, including labels that may never get text.
            foreach (Control cLabel in gLegends.Controls)
            {
                cLabel.Visible = true;
            }

            // x and y are reused for each of the five travel columns in both series. Each column
            // overwrites both values before they are stored, so nothing carries over between
            // columns.
            try
            {
                double x, y;
                x = 0;
                y = 0;
                #region Port_A Series
                # region ServiceCondtion Points
                // Index 0 to 4 maps to MaxTravel, NormTravel, MinTravel, OtherTravel and
                // ShutOffTravel. The same order holds for Port_B and for the A1 to A5 and B1 to B5
                // labels.
                double[] dPercnt = new double[5];
                double[] dCv = new double[5];
                if (dtServiceConditiontable.Rows[tcount]["MaxTravel"].ToString() != "")
                {
                    // The Cv value is interpolated on the selected curve at this travel. For
                    // example, travel 80 calls InterPolateCV("80"), and the result is rounded to
                    // two decimals before it is stored.
                    y = Convert.ToDouble((dtServiceConditiontable.Rows[tcount]["MaxTravel"].ToString() == "" || dtServiceConditiontable.Rows[tcount]["MaxTravel"].ToString().Contains("CF")) ? "0" : dtServiceConditiontable.Rows[tcount]["MaxTravel"].ToString());
                    x = InterPolateCV(y.ToString());
                }
                else
                {
                    // The value 101 lies just beyond 100, which marks the point as absent. The
                    // loop below skips the label when both coordinates equal 101, but the point
                    // itself is still copied into the series data.
                    y = 101;
                    x = 101;
                }
                dPercnt[0] = y;
                dCv[0] = Math.Round(x, 2);
                
                if (dtServiceConditiontable.Rows[tcount]["NormTravel"].ToString() != "")
                {
                    y = Convert.ToDouble((dtServiceConditiontable.Rows[tcount]["NormTravel"].ToString() == "" || dtServiceConditiontable.Rows[tcount]["NormTravel"].ToString().Contains("CF")) ? "0" : dtServiceConditiontable.Rows[tcount]["NormTravel"].ToString());
                    x = InterPolateCV(y.ToString());
                }
                else
                {
                    y = 101;
                    x = 101;
                }
                dPercnt[1] = y;
                dCv[1] =Math.Round(x, 2);
                if (dtServiceConditiontable.Rows[tcount]["MinTravel"].ToString() != "")
                {
                    y = Convert.ToDouble((dtServiceConditiontable.Rows[tcount]["MinTravel"].ToString() == "" || dtServiceConditiontable.Rows[tcount]["MinTravel"].ToString().Contains("CF")) ? "0" : dtServiceConditiontable.Rows[tcount]["MinTravel"].ToString());
                    x = InterPolateCV(y.ToString());
                }
                else
                {
                    y = 101;
                    x = 101;
                }
                dPercnt[2] = y;
                dCv[2] = Math.Round(x, 2);
                if (dtServiceConditiontable.Rows[tcount]["OtherTravel"].ToString() != "")
                {
                    y = Convert.ToDouble((dtServiceConditiontable.Rows[tcount]["OtherTravel"].ToString() == "" || dtServiceConditiontable.Rows[tcount]["OtherTravel"].ToString().Contains("CF")) ? "0" : dtServiceConditiontable.Rows[tcount]["OtherTravel"].ToString());
                    x = InterPolateCV(y.ToString());
                }
                else
                {
                    y = 101;
                    x = 101;
                }
                dPercnt[3] = y;
                dCv[3] = Math.Round(x, 2);
                if (dtServiceConditiontable.Rows[tcount]["ShutOffTravel"].ToString() != "")
                {
                    y = Convert.ToDouble((dtServiceConditiontable.Rows[tcount]["ShutOffTravel"].ToString() == "" || dtServiceConditiontable.Rows[tcount]["ShutOffTravel"].ToString().Contains("CF")) ? "0" : dtServiceConditiontable.Rows[tcount]["ShutOffTravel"].ToString());
                    x = InterPolateCV(y.ToString());
                }
                else
                {
                    y = 101;
                    x = 101;
                }
                dPercnt[4] = y;
                dCv[4] = Math.Round(x, 2);
                #endregion
                // The series is appended to the first chart group. Each call to PlotPoint3way
                // therefore adds series without removing the ones already there.
                C1.Win.C1Chart.ChartDataSeries objChartDataSeries = c1Chart1.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
                // Five labels are created for Port_A and five more for Port_B. The loops address
                // them as LabelsCollection[i] and [i + 5], which point at these new labels only if
                // the collection was empty before this call.
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                // X holds the travel percentage and Y holds Cv. CopyDataIn copies all five values,
                // sentinel points included.
                objChartDataSeries.X.CopyDataIn(dPercnt);
                objChartDataSeries.Y.CopyDataIn(dCv);
                objChartDataSeries.LineStyle.Color = System.Drawing.Color.Blue;
                objChartDataSeries.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.Dot;
                objChartDataSeries.LineStyle.Thickness = 1;
                objChartDataSeries.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.InvertedTri;
                objChartDataSeries.SymbolStyle.Color = System.Drawing.Color.Black;
                objChartDataSeries.SymbolStyle.Size = 8;
                // The label number i (0 to 4) matches the travel column order, so A1 is MaxTravel
                // and A5 is ShutOffTravel.
                for (int i = 0; i < 5; i++)
                {
                    // The label is skipped only when both coordinates are 101. A real Cv result of
                    // exactly 101 with a non-blank travel still gets a label.
                    if (dPercnt[i] != 101 || dCv[i] != 101)
                    {
                        // DataCoordinate attaches the label to the point's (travel, Cv) value in
                        // group 0, so it moves with the plotted point when the axes rescale.
                        C1.Win.C1Chart.Label label1 = c1Chart1.ChartLabels.LabelsCollection[i];
                        label1.Visible = true;
                        label1.AttachMethod = C1.Win.C1Chart.AttachMethodEnum.DataCoordinate;
                        label1.AttachMethodData.GroupIndex = 0;
                        label1.AttachMethodData.Y = dCv[i];
                        label1.AttachMethodData.X = dPercnt[i];
                        // Style settings belong to the whole series, not to one point. Each case
                        // overwrites them, so the last labelled point decides the series' final
                        // symbol.
                        switch (i)
                        {
                            case 0:
                                objChartDataSeries.LineStyle.Color = System.Drawing.Color.Blue;
                                objChartDataSeries.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.Dot;
                                objChartDataSeries.LineStyle.Thickness = 1;
                                objChartDataSeries.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.VerticalLine;
                                objChartDataSeries.SymbolStyle.Color = System.Drawing.Color.Black;
                                objChartDataSeries.SymbolStyle.Size = 5;
                                 // The Offset and Compass values differ from point to point, which
                                 // spreads the callouts out when points lie close together.
                                 label1.Offset = 55;
                                label1.Compass = LabelCompassEnum.East;
                                label1.Text = "A1";
                                if (label1.Text != "")
                                {
                                    // A legend row reads as the tag followed by the coordinates.
                                    // For example, travel 80 with Cv 42.5 gives "A1(80 , 42.5)"
                                    // here, but the next assignment rewrites it.
                                    Label1.Text = label1.Text + "(" + dPercnt[i].ToString() + " , " + dCv[i].ToString() + ")";
                                    Label1.Visible = true;
                                }


                                // This chained assignment sets both the series tooltip and Label1,
                                // so the legend finally shows "A1(80, 42.5)" with no space before
                                // the comma. Only case 0 sets the tooltip, and only this case
                                // enables chart tooltips.
                                objChartDataSeries.TooltipText = Label1.Text = label1.Text + "(" + dPercnt[i].ToString() + ", " + dCv[i].ToString() + ")";
                                c1Chart1.ToolTip.Enabled = true;
                                break;
                            case 1:

                                objChartDataSeries.LineStyle.Color = System.Drawing.Color.Blue;
                                objChartDataSeries.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.Dot;
                                objChartDataSeries.LineStyle.Thickness = 1;
                                objChartDataSeries.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.InvertedTri;
                                objChartDataSeries.SymbolStyle.Color = System.Drawing.Color.Black;
                                objChartDataSeries.SymbolStyle.Size = 5;
                                label1.Offset = 30;
                                label1.Compass = LabelCompassEnum.North;
                                label1.Text = "A2";
                                if (label1.Text != "")
                                {
                                    Label2.Text = label1.Text + "(" + dPercnt[i].ToString() + ", " + dCv[i].ToString() + ")";
                                    Label2.Visible = true;
                                }
                                break;
                            case 2:

                                objChartDataSeries.LineStyle.Color = System.Drawing.Color.Blue;
                                objChartDataSeries.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.Dot;
                                objChartDataSeries.LineStyle.Thickness = 1;
                                objChartDataSeries.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.Diamond;
                                objChartDataSeries.SymbolStyle.Color = System.Drawing.Color.Black;
                                objChartDataSeries.SymbolStyle.Size = 5;
                                label1.Offset = 10;
                                label1.Compass = LabelCompassEnum.SouthEast;
                                label1.Text = "A3";
                                if (label1.Text != "")
                                {
                                    Label3.Text = label1.Text + "(" + dPercnt[i].ToString() + ", " + dCv[i].ToString() + ")";
                                    Label3.Visible = true;
                                }

                                break;
                            case 3:

                                objChartDataSeries.LineStyle.Color = System.Drawing.Color.Blue;
                                objChartDataSeries.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.Dot;
                                objChartDataSeries.LineStyle.Thickness = 1;
                                objChartDataSeries.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.DiagCross;
                                objChartDataSeries.SymbolStyle.Color = System.Drawing.Color.Black;
                                objChartDataSeries.SymbolStyle.Size = 5;
                                label1.Offset = 15;
                                label1.Compass = LabelCompassEnum.SouthWest;
                                label1.Text = "A4";
                                if (label1.Text != "")
                                {
                                    Label4.Text = label1.Text + "(" + dPercnt[i].ToString() + ", " + dCv[i].ToString() + ")";
                                    Label4.Visible = true;
                                }
                                break;
                            case 4:

                                objChartDataSeries.LineStyle.Color = System.Drawing.Color.Blue;
                                objChartDataSeries.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.Dot;
                                objChartDataSeries.LineStyle.Thickness = 1;
                                objChartDataSeries.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.Tri;
                                objChartDataSeries.SymbolStyle.Color = System.Drawing.Color.Black;
                                objChartDataSeries.SymbolStyle.Size = 5;
                                label1.Offset = 20;
                                label1.Compass = LabelCompassEnum.NorthWest;
                                label1.Text = "A5";
                                if (label1.Text != "")
                                {
                                    Label5.Text = label1.Text + "(" + dPercnt[i].ToString() + ", " + dCv[i].ToString() + ")";
                                    Label5.Visible = true;
                                }
                                break;
                            // With i limited to 0 to 4 this branch never runs. It sets no text, so
                            // the label would show no tag.
                            default:

                                objChartDataSeries.LineStyle.Color = System.Drawing.Color.Blue;
                                objChartDataSeries.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.Dot;
                                objChartDataSeries.LineStyle.Thickness = 1;
                                objChartDataSeries.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.VerticalLine;
                                objChartDataSeries.SymbolStyle.Color = System.Drawing.Color.Black;
                                objChartDataSeries.SymbolStyle.Size = 5;
                                label1.Offset = 15;
                                label1.Compass = LabelCompassEnum.West;
                                break;
                        }
                        
                        // Connected draws a line from the label to its point, which matters here
                        // because of the large offsets such as 55.
                        label1.Connected = true;
                    }
                }
                // The default label style applies to every chart label, including ones added
                // earlier by other calls. The dotted border is set only once, here, not again
                // after Port_B.
                c1Chart1.ChartLabels.DefaultLabelStyle.Border.BorderStyle = BorderStyleEnum.Dot;
                c1Chart1.ChartLabels.DefaultLabelStyle.ForeColor = System.Drawing.Color.Black;
                c1Chart1.ChartLabels.DefaultLabelStyle.BackColor = System.Drawing.Color.LightBlue;
                #endregion

                #region Port_B Series

                # region ServiceCondtion Points
                // Port_B reads the same five columns from the same row. Only the Y value differs,
                // so the two series share their X positions.
                double[] dPercnt1 = new double[5];
                double[] dCv1 = new double[5];
                if (dtServiceConditiontable.Rows[tcount]["MaxTravel"].ToString() != "")
                {
                    y = Convert.ToDouble((dtServiceConditiontable.Rows[tcount]["MaxTravel"].ToString() == "" || dtServiceConditiontable.Rows[tcount]["MaxTravel"].ToString().Contains("CF")) ? "0" : dtServiceConditiontable.Rows[tcount]["MaxTravel"].ToString());
                    // Port_B's Y is the complement of travel, not an interpolated Cv. For example,
                    // travel 30 gives 70, and travel 0 (or "CF") gives 100.
                    x = 100 - y;
                }
                else
                {
                    y = 101;
                    x = 101;
                }
                dPercnt1[0] = y;
                dCv1[0] = Math.Round(x, 2);
                if (dtServiceConditiontable.Rows[tcount]["NormTravel"].ToString() != "")
                {
                    y = Convert.ToDouble((dtServiceConditiontable.Rows[tcount]["NormTravel"].ToString() == "" || dtServiceConditiontable.Rows[tcount]["NormTravel"].ToString().Contains("CF")) ? "0" : dtServiceConditiontable.Rows[tcount]["NormTravel"].ToString());
                    x = 100 - y;
                }
                else
                {
                    y = 101;
                    x = 101;
                }
                dPercnt1[1] = y;
                dCv1[1] = Math.Round(x, 2);
                if (dtServiceConditiontable.Rows[tcount]["MinTravel"].ToString() != "")
                {
                    y = Convert.ToDouble((dtServiceConditiontable.Rows[tcount]["MinTravel"].ToString() == "" || dtServiceConditiontable.Rows[tcount]["MinTravel"].ToString().Contains("CF")) ? "0" : dtServiceConditiontable.Rows[tcount]["MinTravel"].ToString());
                    x = 100 - y;
                }
                else
                {
                    y = 101;
                    x = 101;
                }
                dPercnt1[2] = y;
                dCv1[2] = Math.Round(x, 2);
                if (dtServiceConditiontable.Rows[tcount]["OtherTravel"].ToString() != "")
                {
                    y = Convert.ToDouble((dtServiceConditiontable.Rows[tcount]["OtherTravel"].ToString() == "" || dtServiceConditiontable.Rows[tcount]["OtherTravel"].ToString().Contains("CF")) ? "0" : dtServiceConditiontable.Rows[tcount]["OtherTravel"].ToString());
                    x = 100 - y;
                }
                else
                {
                    y = 101;
                    x = 101;
                }
                dPercnt1[3] = y;
                dCv1[3] = Math.Round(x, 2);
                if (dtServiceConditiontable.Rows[tcount]["ShutOffTravel"].ToString() != "")
                {
                    y = Convert.ToDouble((dtServiceConditiontable.Rows[tcount]["ShutOffTravel"].ToString() == "" || dtServiceConditiontable.Rows[tcount]["ShutOffTravel"].ToString().Contains("CF")) ? "0" : dtServiceConditiontable.Rows[tcount]["ShutOffTravel"].ToString());
                    x = 100 - y;
                }
                else
                {
                    y = 101;
                    x = 101;
                }
                dPercnt1[4] = y;
                dCv1[4] = Math.Round(x, 2);
                #endregion
                // This is the second series in ChartGroups[0]. Its initial box symbol is replaced
                // by whichever case runs last in the loop below.
                C1.Win.C1Chart.ChartDataSeries objChartDataSeries1 = c1Chart1.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                objChartDataSeries1.X.CopyDataIn(dPercnt1);
                objChartDataSeries1.Y.CopyDataIn(dCv1);
                objChartDataSeries1.LineStyle.Color = System.Drawing.Color.Blue;
                objChartDataSeries1.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.Dot;
                objChartDataSeries1.LineStyle.Thickness = 1;
                objChartDataSeries1.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.Box;
                objChartDataSeries1.SymbolStyle.Color = System.Drawing.Color.Black;
                objChartDataSeries1.SymbolStyle.Size = 5;
                for (int i = 0; i < 5; i++)
                {

                    if (dPercnt1[i] != 101 || dCv1[i] != 101)
                    {
                        // The offset of 5 points at the second block of labels added just above.
                        // B1 uses LabelsCollection[5] and B5 uses [9].
                        C1.Win.C1Chart.Label label1 = c1Chart1.ChartLabels.LabelsCollection[i + 5];
                        label1.Visible = true;
                        label1.AttachMethod = C1.Win.C1Chart.AttachMethodEnum.DataCoordinate;
                        label1.AttachMethodData.GroupIndex = 0;
                        label1.AttachMethodData.Y = dCv1[i];
                        label1.AttachMethodData.X = dPercnt1[i];
                        switch (i)
                        {
                            case 0:
                                objChartDataSeries1.LineStyle.Color = System.Drawing.Color.Blue;
                                objChartDataSeries1.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.Dot;
                                objChartDataSeries1.LineStyle.Thickness = 1;
                                objChartDataSeries1.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.VerticalLine;
                                objChartDataSeries1.SymbolStyle.Color = System.Drawing.Color.Black;
                                objChartDataSeries1.SymbolStyle.Size = 5;
                                label1.Offset = 15;
                                label1.Compass = LabelCompassEnum.North;
                                label1.Text = "B1";
                                // The check on label1.Text is always true right after assigning
                                // "B1". The legend text goes into Spaceseven, the first Port_B
                                // row.
                                if (label1.Text != "")
                                {
                                    Spaceseven.Text = label1.Text + "(" + dPercnt1[i].ToString() + ", " + dCv1[i].ToString() + ")";
                                    Spaceseven.Visible = true;
                                }
                                break;
                            case 1:

                                objChartDataSeries1.LineStyle.Color = System.Drawing.Color.Blue;
                                objChartDataSeries1.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.Dot;
                                objChartDataSeries1.LineStyle.Thickness = 1;
                                objChartDataSeries1.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.VerticalLine;
                                objChartDataSeries1.SymbolStyle.Color = System.Drawing.Color.Black;
                                objChartDataSeries1.SymbolStyle.Size = 5;
                                label1.Offset = 35;
                                label1.Compass = LabelCompassEnum.North;
                                label1.Text = "B2";
                                if (label1.Text != "")
                                {
                                    Spaceeight.Text = label1.Text + "(" + dPercnt1[i].ToString() + ", " + dCv1[i].ToString() + ")";
                                    Spaceeight.Visible = true;
                                }
                                break;
                            case 2:

                                objChartDataSeries1.LineStyle.Color = System.Drawing.Color.Blue;
                                objChartDataSeries1.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.Dot;
                                objChartDataSeries1.LineStyle.Thickness = 1;
                                objChartDataSeries1.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.InvertedTri;
                                objChartDataSeries1.SymbolStyle.Color = System.Drawing.Color.Black;
                                objChartDataSeries1.SymbolStyle.Size = 5;
                                label1.Offset = 10;
                                label1.Text = "B3";
                                label1.Compass = LabelCompassEnum.SouthEast;
                                if (label1.Text != "")
                                {
                                    Spacethree.Text = label1.Text + "(" + dPercnt1[i].ToString() + ", " + dCv1[i].ToString() + ")";
                                    Spacethree.Visible = true;
                                }
                                break;
                            case 3:

                                objChartDataSeries1.LineStyle.Color = System.Drawing.Color.Blue;
                                objChartDataSeries1.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.Dot;
                                objChartDataSeries1.LineStyle.Thickness = 1;
                                objChartDataSeries1.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.Diamond;
                                objChartDataSeries1.SymbolStyle.Color = System.Drawing.Color.Black;
                                objChartDataSeries1.SymbolStyle.Size = 5;
                                label1.Offset = 25;
                                label1.Compass = LabelCompassEnum.SouthWest;
                                label1.Text = "B4";
                                if (label1.Text != "")
                                {
                                    Spacefour.Text = label1.Text + "(" + dPercnt1[i].ToString() + ", " + dCv1[i].ToString() + ")";
                                    Spacefour.Visible = true;
                                }
                                break;
                            case 4:

                                objChartDataSeries1.LineStyle.Color = System.Drawing.Color.Blue;
                                objChartDataSeries1.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.Dot;
                                objChartDataSeries1.LineStyle.Thickness = 1;
                                objChartDataSeries1.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.Box;
                                objChartDataSeries1.SymbolStyle.Color = System.Drawing.Color.Black;
                                objChartDataSeries1.SymbolStyle.Size = 5;
                                label1.Offset = 20;
                                label1.Compass = LabelCompassEnum.NorthWest;
                                label1.Text = "B5";
                                if (label1.Text != "")
                                {
                                    Spacefive.Text = label1.Text + "(" + dPercnt1[i].ToString() + ", " + dCv1[i].ToString() + ")";
                                    Spacefive.Visible = true;
                                }
                                break;
                            default:

                                objChartDataSeries1.LineStyle.Color = System.Drawing.Color.Blue;
                                objChartDataSeries1.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.Dot;
                                objChartDataSeries1.LineStyle.Thickness = 1;
                                objChartDataSeries1.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.VerticalLine;
                                objChartDataSeries1.SymbolStyle.Color = System.Drawing.Color.Black;
                                objChartDataSeries1.SymbolStyle.Size = 5;
                                label1.Offset = 15;
                                break;
                        }
                        label1.Connected = true;
                    }
                }
                // Only the colours are set again here; the dotted border set after Port_A still
                // applies to all labels.
                c1Chart1.ChartLabels.DefaultLabelStyle.ForeColor = System.Drawing.Color.Black;
                c1Chart1.ChartLabels.DefaultLabelStyle.BackColor = System.Drawing.Color.LightBlue;
                #endregion
            }
            catch (Exception err)
            {
                // The message box carries the " PlotPoint" suffix. After the user closes it the
                // method returns normally, leaving whatever series and labels were already added.
                frmMsgBox.Show(err.Message + " PlotPoint", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Maps a chart label index to the service condition name stored in the current
        /// dtSelectiontable row.
        /// </summary>
        public string ReturnServiceName(int iLabelPointer)
        {
            // The modulo folds the Port_B label indexes 5 to 9 onto the same five conditions as
            // Port_A's 0 to 4. For example, 7 % 5 = 2, which reads ServiceConditionLabel3.
            iLabelPointer %= 5;
            string sLabelName = string.Empty;
            switch (iLabelPointer)
            {
                case 0:
                    sLabelName = dtSelectiontable.Rows[tcount]["ServiceConditionLabel1"].ToString();
                    break;
                case 1:
                    sLabelName = dtSelectiontable.Rows[tcount]["ServiceConditionLabel2"].ToString();
                    break;
                case 2:
                    sLabelName = dtSelectiontable.Rows[tcount]["ServiceConditionLabel3"].ToString();
                    break;
                case 3:
                    sLabelName = dtSelectiontable.Rows[tcount]["ServiceConditionLabel4"].ToString();
                    break;
                case 4:
                    sLabelName = dtSelectiontable.Rows[tcount]["ServiceConditionLabel5"].ToString();
                    break;
                // C# % keeps the sign of the left operand, so a negative index such as -1 stays -1
                // and ends up here with the text "error".
                default:
                    sLabelName = "error";
                    break;
            }
            return sLabelName;

        }

        /// <summary>
        /// Looks up the Cv for a travel value on the curve named by the form field sCVCurvedID. It
        /// reads one table row at or below the travel and one at or above it. The two rows, with
        /// the travel, go to Sizing_GetDataFromDatabase.Interpolate, and its return value is the
        /// result. Any failure shows a message and returns 0.
        /// </summary>
        private double InterPolateCV(string sTravelVal)
        {
            DataTable dtTable = new DataTable();
            DataTable dtTable1 = new DataTable();
            string sQuery = string.Empty;
            double dx1 = 0;
            double dy1 = 0;
            double dx2 = 0;
            double dy2 = 0;
            double dResult = 0;
            double dx = 0;
            try
            {
                // Parsing comes first, so non-numeric travel text throws before any query runs.
                dx = Convert.ToDouble(sTravelVal);
                // Parsing the curve ID as a long rejects non-numeric IDs before they reach the SQL
                // text, and the text is rebuilt from the parsed number.
                string sCurveID = long.Parse(sCVCurvedID).ToString();

                // The lower neighbour is the row with the highest SrNo among rows with Travel <=
                // the value. This assumes SrNo rises with travel within a curve.
                sQuery = "SELECT top 1 Travel,Cv FROM TravelPercentForGraph_C WHERE Travel <= " + sTravelVal.ToString() + " AND CvCurveID = " + sCurveID + " ORDER BY SrNo DESC ";
                dtTable = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                // The upper neighbour is the row with the lowest SrNo among rows with Travel >=
                // the value. An exact match on a stored travel therefore returns the same row for
                // both neighbours.
                sQuery = " SELECT top 1 Travel,Cv FROM TravelPercentForGraph_C WHERE Travel >= " + sTravelVal.ToString() + " AND CvCurveID = " + sCurveID + " ORDER BY SrNo ASC ";
                dtTable1 = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                // If no row is found on either side, that side's travel and Cv stay 0. For
                // example, a travel below the curve's first row leaves (dx1, dy1) as (0, 0).
                if (dtTable != null && dtTable.Rows.Count > 0)
                {
                    dx1 = Convert.ToDouble(dtTable.Rows[0][0].ToString());
                    dy1 = Convert.ToDouble(dtTable.Rows[0][1].ToString());
                }
                if (dtTable1 != null && dtTable1.Rows.Count > 0)
                {
                    dx2 = Convert.ToDouble(dtTable1.Rows[0][0].ToString());
                    dy2 = Convert.ToDouble(dtTable1.Rows[0][1].ToString());
                }
                QuaroDor.Sizing_GetDataFromDatabase objSizeDataFromDB = new QuaroDor.Sizing_GetDataFromDatabase();
                // dResult is passed by ref and also receives the return value, so the return value
                // is what the method ends up with.
                dResult = objSizeDataFromDB.Interpolate(dx, dx1, dx2, dy1, dy2, ref dResult);
                dtTable.Dispose();
                dtTable1.Dispose();
                dtTable1 = null;
                dtTable = null;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " PlotPoint", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // If an exception occurs, dResult keeps its starting value of 0, and that 0 is plotted
            // as the Cv.
            return dResult;
        }

        /// <summary>
        /// Resolves the current row's RatedCv ID to its RatedCV value as a number. If no reference
        /// row is found, or the stored text contains "OTHER", the result is 0.
        /// </summary>
        private double GetRatedCvVal()
        {
            string sRatedCVID = "0";
            string sRatedCV = "0";
            try
            {
                // It writes the form-level sQuery and dtTable, so any later code reading those
                // fields sees this query and a disposed table.
                sRatedCVID = dtSelectiontable.Rows[tcount]["RatedCv"].ToString();
                sQuery = "";
                // Parsing the ID as a long means a blank or non-numeric RatedCv throws here. The
                // error is caught and shown, and sRatedCV stays "0", so the method returns 0.
                sQuery = "SELECT RatedCV FROM RatedCV_Ref WHERE RatedCVID = " + long.Parse(sRatedCVID).ToString();
                dtTable = new DataTable();
                // This lookup passes the shared OleDb connection object, whereas the other helpers
                // pass the input connection string.
                dtTable = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                if (dtTable != null && dtTable.Rows.Count > 0)
                {
                    sRatedCV = dtTable.Rows[0]["RatedCV"].ToString();
                }
                dtTable.Dispose();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmGraph_Load : GetRatedCvVal", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // The conversion happens outside the try, so an exception from it goes to the caller
            // instead of the message box.
            return Convert.ToDouble((sRatedCV.Contains("OTHER")) ? "0" : sRatedCV);
        }

        /// <summary>
        /// Returns the ValveModel text for the ID iValMod, or an empty string when no query runs or
        /// the query fails.
        /// </summary>
        private string GetValveModel(int iValMod)
        {
            sQuery = "";
            string sValveModel = "";
            try
            {
                // The guard tests the form field iValveModelID, while the query uses the parameter
                // iValMod. The lookup is skipped whenever that field is 0, whatever is passed in.
                if (iValveModelID != 0)
                {
                    // The Access IIF/ISNULL pair turns a null ValveModel into 0, so a row with no
                    // model returns "0" rather than an empty string.
                    sQuery = "SELECT IIF(ISNULL(ValveModel),0,ValveModel)  FROM ValveModel_Ref WHERE ValveModelID = " + iValMod.ToString();
                    sValveModel = clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmGraph_Load : GetValveSize", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sValveModel;
        }

        /// <summary>
        /// Returns the valve size for ID iValSize in the unit system of the current selection row,
        /// with a unit suffix. The result is empty for ID 0 or when the lookup returns nothing.
        /// </summary>
        private string GetValveSize(int iValSize)
        {
            sQuery = "";
            string sValveSize = "";
            // UOM is read before the try, so a failure in reading the row goes to the caller
            // instead of the message box.
            string sUOM = dtSelectiontable.Rows[tcount]["UOM"].ToString();
            try
            {
                if (iValSize != 0)
                {
                    // ENGLISH reads the ValveSize column and METRIC reads ValveSizeMM. Both are
                    // aliased as ValvSize so the same single-value read works for either.
                    if (sUOM.ToUpper().Equals("ENGLISH"))
                    {
                        sQuery = " SELECT ValveSize as ValvSize  FROM ValveSize_Ref WHERE ValveSizeID = " + iValSize.ToString();
                    }
                    else if (sUOM.ToUpper().Equals("METRIC"))
                    {
                        sQuery = " SELECT ValveSizeMM as ValvSize  FROM ValveSize_Ref WHERE ValveSizeID = " + iValSize.ToString();
                    }
                    // GetQueryValue receives whatever sQuery holds. If UOM is neither ENGLISH nor
                    // METRIC, that is the empty string set at the top of the method.
                    sValveSize = clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
                }
                // The suffix is chosen by the same UOM test, with every non-ENGLISH value falling
                // to "mm". For example, size 2 in ENGLISH becomes 2'' (two single quotes), and 50
                // in METRIC becomes "50mm".
                if (sValveSize != "")
                {
                    if (sUOM.ToUpper().Equals("ENGLISH"))
                    {
                        sValveSize = sValveSize + "''";
                    }
                    else
                    {
                        sValveSize = sValveSize + "mm";
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmGraph_Load : GetValveSize", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sValveSize;
        }

        /// <summary>
        /// Returns the TrimChar text for ID iTriChr, or an empty string for ID 0 or a failed query.
        /// It writes the shared sQuery field.
        /// </summary>
        private string GetTrimChar(int iTriChr)
        {
            string sValveModel = "";
            try
            {
                // ID 0 skips the query entirely, so 0 serves as the "none selected" value here, as
                // in GetValveSize.
                if (iTriChr != 0)
                {
                    sQuery = "SELECT TrimChar  FROM TrimChar_Ref WHERE TrimCharID = " + iTriChr.ToString();
                    sValveModel = clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();

                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmGraph_Load : GetValveSize", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sValveModel;
        }     

        #endregion

        #endregion
    }
}
