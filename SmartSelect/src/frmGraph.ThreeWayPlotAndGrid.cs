/*
 * Plots the port A and port B points of a three-way mixing valve on c1Chart1 and loads the two
 * curve grids that supply the data behind them. PlotPoint3wayMixing reads one service-condition
 * row and takes five travel fields from it. For port B it turns each travel into a value through
 * InterPolateCV, and for port A it uses 100 minus the travel. It then adds two series and ten
 * data-attached labels to the chart and fills the legend labels in grp_legends. InterPolateCV
 * takes its bracketing points from c1GrdCurv, from the TravelPercentForGraph_C table or from
 * CurveDGrid, so LoadGrid or LoadGridForCustom must first have filled those grids for the
 * grid-based branches to find data.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using SmartSelect.Classes;

namespace SmartSelect
{
    /// <summary> 
    /// Summary description for frmGraph. 
    /// </summary> 
    public partial class frmGraph : C1RibbonForm
    {
        #region PlotPoint3wayMixing
        /// <summary>
        /// Builds the B curve from interpolated values and the A curve from 100 minus travel, for
        /// the Max, Norm, Min, Other and ShutOff travel fields. Each field becomes one point. If a
        /// field is empty, the point becomes (101, 101) and gets no label. Any exception stops the
        /// drawing wherever it occurs and is shown in a message box with the suffix " PlotPoint",
        /// so the chart may keep a series or labels that were only partly set.
        /// </summary>
        private void PlotPoint3wayMixing()
        {
            grp_legends.Visible = true;
            grp_legends.BringToFront();
            // Hides every legend control first, so only the legend lines for points that are
            // actually plotted become visible again in the loops below.
            foreach (Control lbl in grp_legends.Controls)
            {
                lbl.Visible = false;
            }
            lbl_PortA.Visible = true;
            lbl_PortB.Visible = true;
            double openA = 0.0;
            double openB = 0.0;
            // Starts as an empty table so the Dispose call after the catch block always has an
            // object, even when the lookup below throws.
            DataTable ser_dt = new DataTable();
            try
            {
                // Both arrays are reused by the two curves. The B values are copied into the chart
                // before the A pass overwrites the same five slots.
                double[] x_val = new double[5];
                double[] y_val = new double[5];

                // Convert.ToString turns DBNull into "", and the empty test runs first, so
                // Convert.ToBoolean is never given an empty value. A row that is blank or false
                // uses the line-item table. A true value loads the row for the current LineId from
                // SERVICECONDITION_ORIFICEVALVE instead.
                if ((Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sServiceCondTableName].Rows[0]["IsOrificePlate"]) == "") || (Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sServiceCondTableName].Rows[0]["IsOrificePlate"]) == false))
                {
                    // Copy gives this method its own table, so the Dispose call at the end does
                    // not touch the shared dsLineItem table.
                    ser_dt = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sServiceCondTableName].Copy();
                }
                else
                {
                    sQuery = "";
                    sQuery = "SELECT * FROM SERVICECONDITION_ORIFICEVALVE WHERE LineId = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID.ToString();

                    ser_dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }
                
                // Rows[0] requires at least one row. An empty table throws here, and the catch
                // block reports it. Inside the branch the empty test in the ternary can no longer
                // be true, so only a value containing "CF" maps to 0. For example, "75" gives
                // travel 75, and "CF" gives 0.
                if (ser_dt.Rows[0]["MaxTravel"].ToString() != "")
                {
                    openA = Convert.ToDouble((ser_dt.Rows[0]["MaxTravel"].ToString() == "" || ser_dt.Rows[0]["MaxTravel"].ToString().Contains("CF") == true) ? "0" : ser_dt.Rows[0]["MaxTravel"].ToString());
                    // InterPolateCV gets the travel back as a string and returns the port B value
                    // for it. That value is rounded to two decimals when it is stored in y_val.
                    openB = InterPolateCV(openA.ToString());
                }
                else
                {
                    // A pair of 101 values marks the point as missing. The label loop below skips
                    // any point whose x and y are both 101.
                    openA = 101;
                    openB = 101;
                }
                x_val[0] = openA;
                y_val[0] = Math.Round(openB, 2);

                if (ser_dt.Rows[0]["NormTravel"].ToString() != "")
                {
                    openA = Convert.ToDouble((ser_dt.Rows[0]["NormTravel"].ToString() == "" || ser_dt.Rows[0]["NormTravel"].ToString().Contains("CF") == true) ? "0" : ser_dt.Rows[0]["NormTravel"].ToString());
                    openB = InterPolateCV(openA.ToString());
                }
                else
                {
                    openA = 101;
                    openB = 101;
                }

                x_val[1] = openA;
                y_val[1] = Math.Round(openB, 2);

                if (ser_dt.Rows[0]["MinTravel"].ToString() != "")
                {
                    openA = Convert.ToDouble((ser_dt.Rows[0]["MinTravel"].ToString() == "" || ser_dt.Rows[0]["MinTravel"].ToString().Contains("CF") == true) ? "0" : ser_dt.Rows[0]["MinTravel"].ToString());
                    openB = InterPolateCV(openA.ToString());
                }
                else
                {
                    openA = 101;
                    openB = 101;
                }
                x_val[2] = openA;
                y_val[2] = Math.Round(openB, 2);

                if (ser_dt.Rows[0]["OtherTravel"].ToString() != "")
                {
                    openA = Convert.ToDouble((ser_dt.Rows[0]["OtherTravel"].ToString() == "" || ser_dt.Rows[0]["OtherTravel"].ToString().Contains("CF") == true) ? "0" : ser_dt.Rows[0]["OtherTravel"].ToString());
                    openB = InterPolateCV(openA.ToString());
                }
                else
                {
                    openA = 101;
                    openB = 101;
                }
                x_val[3] = openA;
                y_val[3] = Math.Round(openB, 2);

                if (ser_dt.Rows[0]["ShutOffTravel"].ToString() != "")
                {
                    openA = Convert.ToDouble((ser_dt.Rows[0]["ShutOffTravel"].ToString() == "" || ser_dt.Rows[0]["ShutOffTravel"].ToString().Contains("CF") == true) ? "0" : ser_dt.Rows[0]["ShutOffTravel"].ToString());
                    openB = InterPolateCV(openA.ToString());
                }
                else
                {
                    openA = 101;
                    openB = 101;
                }
                x_val[4] = openA;
                y_val[4] = Math.Round(openB, 2);

                // Adds one series and five labels for port B. The loop later reads labels 0 to 4
                // by index, and these match the five just added when the collection held no labels
                // before this method ran.
                C1.Win.C1Chart.ChartDataSeries myCurve1 = c1Chart1.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();


                // SkipMarkedPoints is called with the same x and y arrays for both axes, so the X
                // and Y data of the series come from the same five pairs. Only its result is
                // copied into the series.
                myCurve1.X.CopyDataIn(SkipMarkedPoints(x_val, y_val, x_val));
                myCurve1.Y.CopyDataIn(SkipMarkedPoints(x_val, y_val, y_val));

                myCurve1.LineStyle.Color = Color.Blue;
                myCurve1.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.DashDot;
                myCurve1.LineStyle.Thickness = 1;

                myCurve1.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.InvertedTri;
                myCurve1.SymbolStyle.Color = Color.Black;
                myCurve1.SymbolStyle.Size = 8;

                C1.Win.C1Chart.Label lbl;

                // Labels only the points that are not marked. Each label is pinned to the point's
                // data coordinates in chart group 0, and its text, offset and compass direction
                // come from the point's position in the array.
                for (int i = 0; i < 5; i++)
                {
                    if ((x_val[i] != 101) || (y_val[i] != 101))
                    {
                        lbl = c1Chart1.ChartLabels.LabelsCollection[i];
                        lbl.Visible = true;
                        lbl.AttachMethod = C1.Win.C1Chart.AttachMethodEnum.DataCoordinate;
                        lbl.AttachMethodData.GroupIndex = 0;
                        lbl.AttachMethodData.Y = y_val[i];
                        lbl.AttachMethodData.X = x_val[i];

                        // Every case sets the line and symbol style of the whole series, not of
                        // one point. After the loop the series shows the symbol chosen for the
                        // last labelled point.
                        switch (i)
                        {
                            case 0:
                                myCurve1.LineStyle.Color = Color.Blue;
                                myCurve1.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.DashDot;
                                myCurve1.LineStyle.Thickness = 1;

                                myCurve1.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.VerticalLine;
                                myCurve1.SymbolStyle.Color = Color.Black;
                                myCurve1.SymbolStyle.Size = 5;

                                lbl.Offset = 55;
                                lbl.Compass = C1.Win.C1Chart.LabelCompassEnum.East;
                                lbl.Text = "B1";

                                if (lbl.Text != "")
                                {
                                    // The legend line reads like "B1(80, 65.4)", built from the
                                    // label text and the point's coordinates.
                                    lbl_maxB.Text = lbl.Text + "(" + x_val[i].ToString() + ", " + y_val[i].ToString() + ")";
                                    lbl_maxB.Visible = true;
                                }
                                // This chained assignment sets both the series tooltip and
                                // lbl_maxA to the B1 text. lbl_maxA is overwritten with the A1
                                // text later, in the A loop, whenever that point is present.
                                myCurve1.TooltipText = lbl_maxA.Text = lbl.Text + "(" + x_val[i].ToString() + ", " + y_val[i].ToString() + ")";
                                c1Chart1.ToolTip.Enabled = true;
                                break;
                            case 1:
                                myCurve1.LineStyle.Color = Color.Blue;
                                myCurve1.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.DashDot;
                                myCurve1.LineStyle.Thickness = 1;

                                myCurve1.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.InvertedTri;
                                myCurve1.SymbolStyle.Color = Color.Black;
                                myCurve1.SymbolStyle.Size = 5;

                                lbl.Offset = 30;
                                lbl.Compass = C1.Win.C1Chart.LabelCompassEnum.North;
                                lbl.Text = "B2";
                                if (lbl.Text != "")
                                {
                                    lbl_NormB.Text = lbl.Text + "(" + x_val[i].ToString() + ", " + y_val[i].ToString() + ")";
                                    lbl_NormB.Visible = true;
                                }
                                break;
                            case 2:
                                myCurve1.LineStyle.Color = Color.Blue;
                                myCurve1.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.DashDot;
                                myCurve1.LineStyle.Thickness = 1;

                                myCurve1.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.Diamond;
                                myCurve1.SymbolStyle.Color = Color.Black;
                                myCurve1.SymbolStyle.Size = 5;


                                lbl.Offset = 10;
                                lbl.Compass = C1.Win.C1Chart.LabelCompassEnum.South;
                                lbl.Text = "B3";
                                if (lbl.Text != "")
                                {
                                    lbl_MinB.Text = lbl.Text + "(" + x_val[i].ToString() + ", " + y_val[i].ToString() + ")";
                                    lbl_MinB.Visible = true;
                                }
                                break;
                            case 3:
                                myCurve1.LineStyle.Color = Color.Blue;
                                myCurve1.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.DashDot;
                                myCurve1.LineStyle.Thickness = 1;

                                myCurve1.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.DiagonalCross;
                                myCurve1.SymbolStyle.Color = Color.Black;
                                myCurve1.SymbolStyle.Size = 5;


                                lbl.Offset = 15;
                                lbl.Compass = C1.Win.C1Chart.LabelCompassEnum.SouthWest;
                                lbl.Text = "B4";
                                if (lbl.Text != "")
                                {
                                    lbl_Cond4B.Text = lbl.Text + "(" + x_val[i].ToString() + ", " + y_val[i].ToString() + ")";
                                    lbl_Cond4B.Visible = true;
                                }
                                break;
                            case 4:
                                myCurve1.LineStyle.Color = Color.Blue;
                                myCurve1.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.DashDot;
                                myCurve1.LineStyle.Thickness = 1;

                                myCurve1.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.Tri;
                                myCurve1.SymbolStyle.Color = Color.Black;
                                myCurve1.SymbolStyle.Size = 5;

                                lbl.Offset = 20;
                                lbl.Compass = C1.Win.C1Chart.LabelCompassEnum.NorthEast;
                                lbl.Text = "B5";
                                if (lbl.Text != "")
                                {
                                    lbl_Cond5B.Text = lbl.Text + "(" + x_val[i].ToString() + ", " + y_val[i].ToString() + ")";
                                    lbl_Cond5B.Visible = true;
                                }
                                break;

                            default:

                                myCurve1.LineStyle.Color = Color.Blue;
                                myCurve1.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.DashDot;
                                myCurve1.LineStyle.Thickness = 1;

                                myCurve1.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.VerticalLine;
                                myCurve1.SymbolStyle.Color = Color.Black;
                                myCurve1.SymbolStyle.Size = 5;

                                lbl.Offset = 15;
                                lbl.Compass = C1.Win.C1Chart.LabelCompassEnum.West;
                                break;
                        }

                        lbl.Connected = true;
                    }
                }
                // The default label style (bevelled border, black text on light blue) is applied
                // after the labels are placed. The same three settings are applied again after the
                // A labels.
                c1Chart1.ChartLabels.DefaultLabelStyle.Border.BorderStyle = C1.Win.C1Chart.BorderStyleEnum.OutsetBevel;
                c1Chart1.ChartLabels.DefaultLabelStyle.ForeColor = System.Drawing.Color.Black;
                c1Chart1.ChartLabels.DefaultLabelStyle.BackColor = System.Drawing.Color.LightBlue;

                // The second pass reads the same five travel fields again, with the same empty and
                // "CF" rules. For port A the y value is 100 minus the travel, for example travel
                // 30 gives 70. A missing field still becomes (101, 101), not 100 minus 101.
                if (ser_dt.Rows[0]["MaxTravel"].ToString() != "")
                {
                    openA = Convert.ToDouble((ser_dt.Rows[0]["MaxTravel"].ToString() == "" || ser_dt.Rows[0]["MaxTravel"].ToString().Contains("CF") == true) ? "0" : ser_dt.Rows[0]["MaxTravel"].ToString());
                    openB = (100 - openA);
                }
                else
                {
                    openA = 101;
                    openB = 101;
                } 
                x_val[0] = openA;
                y_val[0] = Math.Round(openB, 2);


                if (ser_dt.Rows[0]["NormTravel"].ToString() != "")
                {
                    openA = Convert.ToDouble((ser_dt.Rows[0]["NormTravel"].ToString() == "" || ser_dt.Rows[0]["NormTravel"].ToString().Contains("CF") == true) ? "0" : ser_dt.Rows[0]["NormTravel"].ToString());
                    openB = (100 - openA);
                }
                else
                {
                    openA = 101;
                    openB = 101;
                } 
                x_val[1] = openA;
                y_val[1] = Math.Round(openB, 2);

                if (ser_dt.Rows[0]["MinTravel"].ToString() != "")
                {
                    openA = Convert.ToDouble((ser_dt.Rows[0]["MinTravel"].ToString() == "" || ser_dt.Rows[0]["MinTravel"].ToString().Contains("CF") == true) ? "0" : ser_dt.Rows[0]["MinTravel"].ToString());
                    openB = (100 - openA);
                }
                else
                {
                    openA = 101;
                    openB = 101;
                } 
                x_val[2] = openA;
                y_val[2] = Math.Round(openB, 2);

                if (ser_dt.Rows[0]["OtherTravel"].ToString() != "")
                {
                    openA = Convert.ToDouble((ser_dt.Rows[0]["OtherTravel"].ToString() == "" || ser_dt.Rows[0]["OtherTravel"].ToString().Contains("CF") == true) ? "0" : ser_dt.Rows[0]["OtherTravel"].ToString());
                    openB = (100 - openA);
                }
                else
                {
                    openA = 101; 
                    openB = 101; 
                } 
                x_val[3] = openA;
                y_val[3] = Math.Round(openB, 2);

                if (ser_dt.Rows[0]["ShutOffTravel"].ToString() != "")
                {
                    openA = Convert.ToDouble((ser_dt.Rows[0]["ShutOffTravel"].ToString() == "" || ser_dt.Rows[0]["ShutOffTravel"].ToString().Contains("CF") == true) ? "0" : ser_dt.Rows[0]["ShutOffTravel"].ToString());
                    openB = (100 - openA);
                }
                else
                {
                    openA = 101; 
                    openB = 101; 
                } 
                x_val[4] = openA;
                y_val[4] = Math.Round(openB, 2);

                // Adds the port A series and five more labels. Their positions are reached below
                // as i + 5, which lines up with indexes 5 to 9 under the same assumption of an
                // initially empty label collection.
                C1.Win.C1Chart.ChartDataSeries myCurve3 = c1Chart1.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();

                myCurve3.X.CopyDataIn(SkipMarkedPoints(x_val, y_val, x_val));
                myCurve3.Y.CopyDataIn(SkipMarkedPoints(x_val, y_val, y_val));          

                myCurve3.LineStyle.Color = Color.Blue;
                myCurve3.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.DashDot;
                myCurve3.LineStyle.Thickness = 1;

                myCurve3.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.Box;
                myCurve3.SymbolStyle.Color = Color.Black;
                myCurve3.SymbolStyle.Size = 5;

                for (int i = 0; i < 5; i++)
                {
                    if ((x_val[i] != 101) || (y_val[i] != 101))
                    {
                        // The offset of 5 keeps the A labels from reusing the B labels that the
                        // first loop has already positioned.
                        lbl = c1Chart1.ChartLabels.LabelsCollection[i + 5];
                        lbl.Visible = true;
                        lbl.AttachMethod = C1.Win.C1Chart.AttachMethodEnum.DataCoordinate;
                        lbl.AttachMethodData.GroupIndex = 0;
                        lbl.AttachMethodData.Y = y_val[i];
                        lbl.AttachMethodData.X = x_val[i];

                        switch (i)
                        {
                            case 0:
                                myCurve3.LineStyle.Color = Color.Blue;
                                myCurve3.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.DashDot;
                                myCurve3.LineStyle.Thickness = 1;

                                myCurve3.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.VerticalLine;
                                myCurve3.SymbolStyle.Color = Color.Black;
                                myCurve3.SymbolStyle.Size = 5;
                                lbl.Offset = 15;
                                lbl.Compass = C1.Win.C1Chart.LabelCompassEnum.North;
                                lbl.Text = "A1";
                                if (lbl.Text != "")
                                {
                                    // This sets the A1 legend text, replacing the B1 text that
                                    // case 0 of the B loop put into lbl_maxA.
                                    lbl_maxA.Text = lbl.Text + "(" + x_val[i].ToString() + ", " + y_val[i].ToString() + ")";
                                    lbl_maxA.Visible = true;
                                }
                                break;
                            case 1:

                                myCurve3.LineStyle.Color = Color.Blue;
                                myCurve3.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.DashDot;
                                myCurve3.LineStyle.Thickness = 1;

                                myCurve3.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.VerticalLine;
                                myCurve3.SymbolStyle.Color = Color.Black;
                                myCurve3.SymbolStyle.Size = 5;
                                lbl.Offset = 35;
                                lbl.Compass = C1.Win.C1Chart.LabelCompassEnum.North;
                                lbl.Text = "A2";
                                if (lbl.Text != "")
                                {
                                    lbl_NormA.Text = lbl.Text + "(" + x_val[i].ToString() + ", " + y_val[i].ToString() + ")";
                                    lbl_NormA.Visible = true;
                                }
                                break;
                            case 2:
                                myCurve3.LineStyle.Color = Color.Blue;
                                myCurve3.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.DashDot;
                                myCurve3.LineStyle.Thickness = 1;

                                myCurve3.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.InvertedTri;
                                myCurve3.SymbolStyle.Color = Color.Black;
                                myCurve3.SymbolStyle.Size = 5;
                                lbl.Offset = 10;
                                lbl.Text = "A3";
                                lbl.Compass = C1.Win.C1Chart.LabelCompassEnum.South;
                                if (lbl.Text != "")
                                {
                                    lbl_MinA.Text = lbl.Text + "(" + x_val[i].ToString() + ", " + y_val[i].ToString() + ")";
                                    lbl_MinA.Visible = true;
                                }

                                break;

                            case 3:
                                myCurve3.LineStyle.Color = Color.Blue;
                                myCurve3.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.DashDot;
                                myCurve3.LineStyle.Thickness = 1;

                                myCurve3.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.Diamond;
                                myCurve3.SymbolStyle.Color = Color.Black;
                                myCurve3.SymbolStyle.Size = 5;
                                lbl.Offset = 25;
                                lbl.Compass = C1.Win.C1Chart.LabelCompassEnum.SouthWest;
                                lbl.Text = "A4";
                                if (lbl.Text != "")
                                {
                                    lbl_Cond4A.Text = lbl.Text + "(" + x_val[i].ToString() + ", " + y_val[i].ToString() + ")";
                                    lbl_Cond4A.Visible = true;
                                }
                                break;
                            case 4:
                                myCurve3.LineStyle.Color = Color.Blue;
                                myCurve3.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.DashDot;
                                myCurve3.LineStyle.Thickness = 1;

                                myCurve3.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.Box;
                                myCurve3.SymbolStyle.Color = Color.Black;
                                myCurve3.SymbolStyle.Size = 5;
                                lbl.Offset = 20;
                                lbl.Compass = C1.Win.C1Chart.LabelCompassEnum.NorthEast;
                                lbl.Text = "A5";
                                if (lbl.Text != "")
                                {
                                    lbl_Cond5A.Text = lbl.Text + "(" + x_val[i].ToString() + ", " + y_val[i].ToString() + ")";
                                    lbl_Cond5A.Visible = true;
                                }
                                break;
                            default:
                                myCurve3.LineStyle.Color = Color.Blue;
                                myCurve3.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.DashDot;
                                myCurve3.LineStyle.Thickness = 1;

                                myCurve3.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.VerticalLine;
                                myCurve3.SymbolStyle.Color = Color.Black;
                                myCurve3.SymbolStyle.Size = 5;
                                lbl.Offset = 15;

                                break;
                        }
                        lbl.Connected = true;
                    }
                }
                c1Chart1.ChartLabels.DefaultLabelStyle.Border.BorderStyle = C1.Win.C1Chart.BorderStyleEnum.OutsetBevel;
                c1Chart1.ChartLabels.DefaultLabelStyle.ForeColor = System.Drawing.Color.Black;
                c1Chart1.ChartLabels.DefaultLabelStyle.BackColor = System.Drawing.Color.LightBlue;

            }
            catch (Exception ex)
            {
                // Reports the error without rethrowing. Callers get no signal that the plot is
                // incomplete.
                frmMsgBox.Show(ex.Message + " PlotPoint", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // Runs on both the success path and the error path. It releases either the copied
            // line-item table or the orifice query result.
            ser_dt.Dispose();
            ser_dt = null;
        }

        #endregion

        /// <summary>
        /// Maps a service-condition number from 1 to 5 to the matching ServiceConditionLabel
        /// column, read from the first row of the selection table. Any other number returns the
        /// literal "error". An empty selection table throws from Rows[0], and nothing here catches
        /// it.
        /// </summary>
        public string ReturnServiceName(int x)
        {
            string ServiceName = string.Empty;

            switch (x)
            {
                case 1:
                    ServiceName = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ServiceConditionLabel1"].ToString();
                    break;
                case 2:
                    ServiceName = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ServiceConditionLabel2"].ToString();
                    break;
                case 3:
                    ServiceName = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ServiceConditionLabel3"].ToString();
                    break;
                case 4:
                    ServiceName = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ServiceConditionLabel4"].ToString();
                    break;
                case 5:
                    ServiceName = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ServiceConditionLabel5"].ToString();
                    break;
                default:
                    ServiceName = "error"; 
                    break;
            }

            return ServiceName;
        }

        /// <summary>
        /// Returns the value at a travel given as a string, found by passing the travel and two
        /// bracketing points (x1, y1) and (x2, y2) to Interpolate. The points come from one of
        /// three sources, chosen by valve model, rated Cv and curve id. Points that are never found
        /// keep their value of 0. A travel string that cannot be parsed, or any other exception,
        /// shows a message box and returns 0.
        /// </summary>
        private double InterPolateCV(string sTravelVal)
        {
            DataTable dt_beforeTravelVal = new DataTable();
            DataTable dt_afterTravelVal = new DataTable();
            string sqlquery = string.Empty;
            double x1 = 0;
            double y1 = 0;
            double x2 = 0;
            double y2 = 0;
            double x = 0;
            double PercentOpng = 0;
            double TValue = 0;
            try
            {
                x = Convert.ToDouble(sTravelVal);

                // Used for the QUAMEVAN3100 model when the rated Cv is the "other" option. In that
                // case the points come from the first data row of the grid bound to c1GrdCurv, and
                // the column names of that grid hold the travel positions.
                if ((iValveModelID == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_Model.QUAMEVAN3100)) && iRatedCvID == MelvoLin.clsGlobalVariables.RatedCvOther)
                {

                    // The grid's table is copied before the first column is removed, so the grid's
                    // own data source keeps all its columns.
                    DataTable dtCurveDatagrid = (DataTable)c1GrdCurv.DataSource;
                    DataTable dt1 = dtCurveDatagrid.Clone().Copy();
                    dt1 = dtCurveDatagrid.Copy();
                    /// Removing one unwanted column
                    dt1.Columns.RemoveAt(0);

                    // If the first remaining cell is empty, no bracket is chosen and all four
                    // points stay 0.
                    if (dt1.Rows[0][0].ToString() != "")
                    {
                        // Walks the first ten columns, so the copied table needs at least ten
                        // columns once the first is gone. Index i + 1 is only read while i is
                        // below 9.
                        for (int i = 0; i < 10; i++)
                        {
                            // A travel below the first column's travel is bracketed from (0, 0) to
                            // (10, value of the column named "10"). The loop does not stop here,
                            // so a later iteration replaces this bracket only if the travel also
                            // falls inside a later column range.
                            if (i == 0 && x < Convert.ToDouble(dt1.Columns[i].ToString()))
                            {
                                x1 = 0;
                                x2 = 10;
                                y1 = 0;
                                y2 = Convert.ToDouble(dt1.Rows[0]["10"].ToString());
                            }
                            else if (i != 9 && x >= Convert.ToDouble(dt1.Columns[i].ToString()) && x < Convert.ToDouble(dt1.Columns[i + 1].ToString()))
                            {
                                x1 = Convert.ToDouble(dt1.Columns[i].ToString());
                                x2 = Convert.ToDouble(dt1.Columns[i + 1].ToString());
                                y1 = Convert.ToDouble(dt1.Rows[0][i].ToString());
                                y2 = Convert.ToDouble(dt1.Rows[0][i + 1].ToString());
                                break;
                            }
                            else
                            {
                                // On the last column, only a travel of exactly 100 is handled. The
                                // points become (100, 100) and (value of the last column name,
                                // 100).
                                if (i == 9 && x == 100)
                                {
                                    x1 = 100;
                                    x2 = Convert.ToDouble(dt1.Columns[i].ToString());
                                    y1 = 100;
                                    y2 = 100;
                                }

                            }
                        }

                    }
                }
                    else if (sCVCurvedID.ToString() != "-1")
                    {
                        // The first query takes the row with the highest SrNo whose Travel is at
                        // or below the requested travel. The second takes the row with the lowest
                        // SrNo whose Travel is at or above it. For a travel that matches a stored
                        // row exactly, both queries can return that same row.
                        sqlquery = "SELECT top 1 Travel,Cv FROM TravelPercentForGraph_C WHERE Travel <= " + sTravelVal.ToString() + " AND CvCurveID = " + sCVCurvedID + " ORDER BY SrNo DESC ";

                        dt_beforeTravelVal = clsObjectClass.objCommon.FillDataTable(sqlquery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                        sqlquery = " SELECT top 1 Travel,Cv FROM TravelPercentForGraph_C WHERE Travel >= " + sTravelVal.ToString() + " AND CvCurveID = " + sCVCurvedID + " ORDER BY SrNo ASC ";

                        dt_afterTravelVal = clsObjectClass.objCommon.FillDataTable(sqlquery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                        // If either query returns no row, that side's point stays at (0, 0).
                        if (dt_beforeTravelVal != null && dt_beforeTravelVal.Rows.Count != 0)
                        {
                            x1 = Convert.ToDouble(dt_beforeTravelVal.Rows[0][0].ToString());
                            y1 = Convert.ToDouble(dt_beforeTravelVal.Rows[0][1].ToString());
                        }

                        if (dt_afterTravelVal != null && dt_afterTravelVal.Rows.Count != 0)
                        {
                            x2 = Convert.ToDouble(dt_afterTravelVal.Rows[0][0].ToString());
                            y2 = Convert.ToDouble(dt_afterTravelVal.Rows[0][1].ToString());
                        }
                    }
                    else
                    {
                        // Fallback branch, used when no curve id is set. It reads the table behind
                        // CurveDGrid, but it only runs when the second cell of the first row of
                        // the c1GrdCurv table is not empty.
                        DataTable dtCurveDatagrid = (DataTable)c1GrdCurv.DataSource;
                        DataTable dt = (DataTable)CurveDGrid.DataSource;

                        if (dtCurveDatagrid.Rows[0][1].ToString() != "")
                        {
                            DataTable dtBeforTravel = new DataTable();
                            dtBeforTravel.Columns.Add("Percent", typeof(double));
                            dtBeforTravel.Columns.Add("Travel", typeof(double));



                            DataTable dtAfterTravel = new DataTable();
                            dtAfterTravel.Columns.Add("Travel", typeof(double));
                            dtAfterTravel.Columns.Add("CV", typeof(double));



                            // Each CurveDGrid column after the first becomes one row, with its
                            // name turned into a number by trimming '%'. For example, "40%" gives
                            // 40. Row 1 of the grid supplies the CV values, and row 0 supplies the
                            // values stored under the "Travel" column of dtBeforTravel.
                            for (int j = 1; j < dt.Columns.Count; j++)
                            {
                                dtAfterTravel.Rows.Add(dt.Columns[j].ColumnName.ToString().Trim(new char[] { '%' }), dt.Rows[1][j].ToString());
                            }
                            for (int j = 1; j < dt.Columns.Count; j++)
                            {
                                dtBeforTravel.Rows.Add(dt.Columns[j].ColumnName.ToString().Trim(new char[] { '%' }), dt.Rows[0][j].ToString());
                            }

                            double TravelVal = Convert.ToDouble(sTravelVal);
                            // PercentOpng becomes the largest percent heading that is at or below
                            // the requested travel. It stays 0 when every heading is above the
                            // travel.
                            var final = dtBeforTravel.AsEnumerable().Where(order => order.Field<double>("Percent") <= TravelVal).ToList();
                            if (final.Count != 0)
                            {
                                PercentOpng = final.AsEnumerable().Max(r => r.Field<double>("Percent"));
                                final.AsEnumerable().Max(r => r.Field<double>("Travel"));

                            }
                            // The lower point takes the largest heading that is not above
                            // PercentOpng, together with the largest CV among those headings. The
                            // upper point takes the smallest heading above PercentOpng, together
                            // with the smallest CV among those headings. For example, with
                            // headings 10, 20, 30, 40 and travel 35, PercentOpng is 30 and the
                            // bracket runs from heading 30 to heading 40.
                            final = dtAfterTravel.AsEnumerable().Where(order => order.Field<double>("Travel") <= PercentOpng).ToList();
                            if (final.Count != 0)
                            {
                                y1 = final.AsEnumerable().Max(r => r.Field<double>("CV"));
                                x1 = final.AsEnumerable().Max(r => r.Field<double>("Travel"));

                            }
                            final = dtAfterTravel.AsEnumerable().Where(order => order.Field<double>("Travel") > PercentOpng).ToList();
                            if (final.Count != 0)
                            {
                                y2 = final.AsEnumerable().Min(r => r.Field<double>("CV"));
                                x2 = final.AsEnumerable().Min(r => r.Field<double>("Travel"));

                            }
                        }
                    }

                // TValue is passed by ref and is also assigned from the return value. The point
                // tables are only disposed when this line succeeds, and on an exception the method
                // returns whatever TValue held at that moment.
                TValue = new QuaroDor.Sizing_GetDataFromDatabase().Interpolate(x, x1, x2, y1, y2, ref TValue);
                dt_beforeTravelVal.Dispose();
                dt_afterTravelVal.Dispose();
                dt_afterTravelVal = null;
                dt_beforeTravelVal = null;

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " PlotPoint", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return TValue;
        }

        /// <summary>
        /// Fills c1GrdCurv first and then CurveDGrid. The two are filled in the opposite order in
        /// LoadGridForCustom. InterPolateCV later reads the data sources of these two grids.
        /// </summary>
        private void LoadGrid()
        {
            DataTable grdDatasource = new DataTable();
            try
            {
                // The first two branches use the table-building helpers named in the code. Model
                // 25 with the "other" rated Cv and every remaining case both end up calling
                // CreateGridDatatable.
                if (iTrimCharID == 105)
                {
                    grdDatasource = CreateGrid();
                }
                else if ((iValveModelID == 25) && (iRatedCvID == MelvoLin.clsGlobalVariables.RatedCvOther))
                {
                    grdDatasource = CreateGridDatatable();
                }
                else
                {
                    grdDatasource = CreateGridDatatable();
                }
                // The same table is handed to both the grid-building call and the grid-filling
                // call, so the rows come from the table chosen above.
                CreatDataGrid(grdDatasource, c1GrdCurv);
                FillGrid(grdDatasource);

                // grdDatasource is reused for the second grid. Model 18 gets the three-way column
                // layout, and every other model gets the standard one.
                grdDatasource = CreateCurevDGridDatatable();
                if (iValveModelID == 18)
                {
                    CreatDataGridFor3Way(grdDatasource, CurveDGrid);
                }
                else
                {
                    CreatDataGrid(grdDatasource, CurveDGrid);
                }
                FillCurveGrid(grdDatasource);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmGraph_Load : LoadGrid", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Same work as LoadGrid, but CurveDGrid is built and filled first, through
        /// FillCurveGridForCutom, and c1GrdCurv second. The c1GrdCurv branch has no separate check
        /// for model 25 with the "other" rated Cv, since that case already ended in
        /// CreateGridDatatable. Errors are reported with the same " frmGraph_Load : LoadGrid"
        /// suffix as LoadGrid.
        /// </summary>
        private void LoadGridForCustom()
        {
            DataTable grdDatasource = new DataTable();

            try
            {
                grdDatasource = CreateCurevDGridDatatable();
                if (iValveModelID == 18)
                {
                    CreatDataGridFor3Way(grdDatasource, CurveDGrid);
                }
                else
                {
                    CreatDataGrid(grdDatasource, CurveDGrid);
                }
                FillCurveGridForCutom(grdDatasource);

                // Only trim characteristic 105 builds c1GrdCurv through CreateGrid. Every other
                // case uses CreateGridDatatable.
                if (iTrimCharID == 105)
                {
                    grdDatasource = CreateGrid();
                }
                else
                {
                    grdDatasource = CreateGridDatatable();
                }
                CreatDataGrid(grdDatasource, c1GrdCurv);
                FillGrid(grdDatasource);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmGraph_Load : LoadGrid", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }



    }
}
