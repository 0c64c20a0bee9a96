/*
 * Draws two valve curves, A and B, on a C1Chart from the current line's five travel readings, and
 * fills a legend with each plotted point's coordinates. It reads the first row of either a copy of
 * the service-condition table in the shared line-item dataset or a table queried from the
 * database, depending on the row's orifice flag. Curve A plots each travel against the value
 * InterPolateCV returns for it, and curve B plots each travel against 100 minus the travel. A
 * blank travel becomes a 101/101 marker pair, and SkipMarkedPoints removes marker pairs from the
 * series. The label loops skip them with the same test, so a blank reading produces no point,
 * chart label or legend entry.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.Classes;
using C1.Win.C1Ribbon;
using C1.Win.C1Chart;

namespace SmartSelect
{
    public partial class frmGraph : C1RibbonForm
    {
        /// <summary>
        /// Constructor for frmGraph
        /// </summary>
        public frmGraph()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds both series and their labels in one pass. Chart labels are looked up by position,
        /// 0 to 4 for curve A and 5 to 9 for curve B, right after being appended. These indexes
        /// reach the new labels only when the chart's label collection is empty when the method
        /// starts.
        /// </summary>
        private void PlotPoint3way()
        {
            // Every legend control is hidden first and only the entries for plotted points are
            // shown again below, so entries from earlier values do not stay on screen.
            grp_legends.Visible = true;           

            foreach (Control c in grp_legends.Controls)
            {
                c.Visible = false;
            }
            lbl_PortA.Visible = true;
            lbl_PortB.Visible = true;
            // tr and cv are reused for each of the five slots and overwritten by every slot's
            // branch before being stored.
            double tr = 0;
            double cv = 0;
            // Starting from an empty table means the Dispose call after the try block always has
            // an object, even when an exception is thrown before a real table is assigned.
            DataTable dtcurrent = new DataTable();

            try
            {
                // Slot order is fixed across both curves: 0 MaxTravel, 1 NormTravel, 2 MinTravel,
                // 3 OtherTravel, 4 ShutOffTravel. The switch below maps that order to labels A1 to
                // A5.
                double[] travelsA = new double[5];
                double[] valuesA = new double[5];
                // Convert.ToString turns a DBNull flag into an empty string, and the short-circuit
                // then skips Convert.ToBoolean. A null or empty flag therefore takes the same path
                // as false.
                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[sServiceCondTableName].Rows[0]["IsOrificePlate"]) == ""
                    || !Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables[sServiceCondTableName].Rows[0]["IsOrificePlate"]))
                {
                    // Copy gives this method its own table, so the Dispose at the end releases
                    // only the copy and not the table held in the shared dataset.
                    dtcurrent = clsAttributeInfo.dsLineItem.Tables[sServiceCondTableName].Copy();
                }
                else
                {
                    sQuery = "";
                    // Rows are filtered by the line id held in the global variables object. Only
                    // Rows[0] of the result is read below.
                    sQuery = "SELECT * FROM SERVICECONDITION_ORIFICEVALVE WHERE LineId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineID.ToString(); 
                    dtcurrent = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                }               
                // DBNull.ToString() returns an empty string, so a null column also goes to the
                // else branch and becomes the 101/101 marker. Any text containing "CF" parses as
                // travel 0. For example, "CF" gives tr = 0 and cv = InterPolateCV("0").
                // Non-numeric text other than that throws a FormatException, which the catch below
                // reports.
                if (dtcurrent.Rows[0]["MaxTravel"].ToString() != "")
                {
                    tr = Convert.ToDouble(dtcurrent.Rows[0]["MaxTravel"].ToString() == ""
                        || dtcurrent.Rows[0]["MaxTravel"].ToString().Contains("CF") ? "0" : dtcurrent.Rows[0]["MaxTravel"].ToString());
                    cv = InterPolateCV(tr.ToString());
                }
                else
                {
                    // A slot where both travel and value are 101 is treated as empty by
                    // SkipMarkedPoints and by the label loop. A real reading that happened to give
                    // 101 for both would be skipped the same way.
                    tr = 101; //max travel      

                    cv = 101;
                }
                travelsA[0] = tr;
                
                // Values are rounded to two decimals here, so the chart point, label position and
                // legend text all use the same rounded number, for example 12.3456 becomes 12.35.
                valuesA[0] = Math.Round(cv, 2);

                if (dtcurrent.Rows[0]["NormTravel"].ToString() != "")
                {
                    tr = Convert.ToDouble(dtcurrent.Rows[0]["NormTravel"].ToString() == ""
                        || dtcurrent.Rows[0]["NormTravel"].ToString().Contains("CF") ? "0" : dtcurrent.Rows[0]["NormTravel"].ToString());
                    cv = InterPolateCV(tr.ToString());
                }
                else
                {
                    tr = 101; //norm travel      

                    cv = 101;
                }
                travelsA[1] = tr; 
                valuesA[1] = Math.Round(cv, 2);

                if (dtcurrent.Rows[0]["MinTravel"].ToString() != "")
                {
                    tr = Convert.ToDouble(dtcurrent.Rows[0]["MinTravel"].ToString() == ""
                        || dtcurrent.Rows[0]["MinTravel"].ToString().Contains("CF") ? "0" : dtcurrent.Rows[0]["MinTravel"].ToString());
                    cv = InterPolateCV(tr.ToString());
                }
                else
                {
                    tr = 101; //min travel      

                    cv = 101;
                }
                travelsA[2] = tr;  
                valuesA[2] = Math.Round(cv, 2);


                if (dtcurrent.Rows[0]["OtherTravel"].ToString() != "")
                {
                    tr = Convert.ToDouble(dtcurrent.Rows[0]["OtherTravel"].ToString() == ""
                        || dtcurrent.Rows[0]["OtherTravel"].ToString().Contains("CF") ? "0" : dtcurrent.Rows[0]["OtherTravel"].ToString());
                    cv = InterPolateCV(tr.ToString());
                }
                else
                {
                    tr = 101; //other travel      

                    cv = 101;
                }
                travelsA[3] =tr; //other travel      
                valuesA[3] = Math.Round(cv, 2);


                if (dtcurrent.Rows[0]["ShutOffTravel"].ToString() != "")
                {
                    tr = Convert.ToDouble(dtcurrent.Rows[0]["ShutOffTravel"].ToString() == ""
                        || dtcurrent.Rows[0]["ShutOffTravel"].ToString().Contains("CF") ? "0" : dtcurrent.Rows[0]["ShutOffTravel"].ToString());
                    cv = InterPolateCV(tr.ToString());
                }
                else
                {
                    tr = 101; //shut off travel      

                    cv = 101;
                }
                travelsA[4] = tr;
                valuesA[4] = Math.Round(cv, 2);

                // The series is added to chart group 0, which the labels below also reference
                // through GroupIndex = 0.
                ChartDataSeries dataSeries1 = c1Chart1.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
                // Five labels are appended, one per slot. A slot that is skipped keeps its label,
                // but the loop below leaves it unconfigured.
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();

                // Only pairs that are not skip markers are copied into the series. The skip test
                // also controls the labels and legend entries.
                dataSeries1.X.CopyDataIn(SkipMarkedPoints(travelsA, valuesA, travelsA));
                // The same marker filter is applied with the values as source, so the Y array has
                // the same length and order as the X array. For example, with travels {80, 101,
                // 40} and values {30, 101, 12}, X is {80, 40} and Y is {30, 12}.
                dataSeries1.Y.CopyDataIn(SkipMarkedPoints(travelsA, valuesA, valuesA));
                // These style settings belong to the whole series, and each switch case below sets
                // them again. The series ends up styled by the last slot that was plotted. With
                // all five slots filled, that is the Tri symbol from case 4. With only MaxTravel
                // filled, it is the VerticalLine symbol.
                dataSeries1.LineStyle.Color = Color.Blue;
                dataSeries1.LineStyle.Pattern = LinePatternEnum.DashDot;
                dataSeries1.LineStyle.Thickness = 1;
                dataSeries1.SymbolStyle.Shape = SymbolShapeEnum.InvertedTri;
                dataSeries1.SymbolStyle.Color = Color.Black;
                dataSeries1.SymbolStyle.Size = 8;

                // The skip test here matches SkipMarkedPoints, so a label is attached only to a
                // point that exists in the series. The label index follows the slot number, not
                // the point's position in the filtered series.
                for (int point = 0; point < 5; point++)
                {
                    if (travelsA[point] == 101 && valuesA[point] == 101)
                    {
                        continue;
                    }
                C1.Win.C1Chart.Label label = c1Chart1.ChartLabels.LabelsCollection[point];
                label.Visible = true;
                    // DataCoordinate attachment places the label at the point's travel and value
                    // in chart data units, using the same rounded numbers as the series.
                    label.AttachMethod = AttachMethodEnum.DataCoordinate;
                    label.AttachMethodData.GroupIndex = 0;
                    label.AttachMethodData.Y = valuesA[point];
                    label.AttachMethodData.X = travelsA[point];
                    // Each case sets the label's text, offset and compass direction and fills the
                    // matching legend label. The different offsets and directions keep labels for
                    // nearby points from overlapping.
                    switch (point)
                    {
                        case 0:
                            dataSeries1.LineStyle.Color = Color.Blue;
                            dataSeries1.LineStyle.Pattern = LinePatternEnum.DashDot;
                            dataSeries1.LineStyle.Thickness = 1;
                            dataSeries1.SymbolStyle.Shape = SymbolShapeEnum.VerticalLine;
                            dataSeries1.SymbolStyle.Color = Color.Black;
                            dataSeries1.SymbolStyle.Size = 5;
                            label.Offset = 55;
                            label.Compass = LabelCompassEnum.East;                                             
                            label.Text = "A1";
                            if (label.Text != "")
                            {
                                lbl_maxA.Text = label.Text + "(" + travelsA[point].ToString() + " , " + valuesA[point].ToString() + ")";
                                lbl_maxA.Visible = true;
                            }
                            // This line sets lbl_maxA's text again, replacing the text written
                            // just above. TooltipText is a series property, so the A1 coordinates
                            // are the text the whole series shows when tooltips are enabled.
                            dataSeries1.TooltipText = lbl_maxA.Text= label.Text + "(" + travelsA[point].ToString() + ", " + valuesA[point].ToString() + ")";
                            c1Chart1.ToolTip.Enabled = true;
                            break;
                        case 1:
                            dataSeries1.LineStyle.Color = Color.Blue;
                            dataSeries1.LineStyle.Pattern = LinePatternEnum.DashDot;
                            dataSeries1.LineStyle.Thickness = 1;
                            dataSeries1.SymbolStyle.Shape = SymbolShapeEnum.InvertedTri;
                            dataSeries1.SymbolStyle.Color = Color.Black;
                            dataSeries1.SymbolStyle.Size = 5;
                            label.Offset = 30;
                            label.Compass = LabelCompassEnum.North;
                            label.Text = "A2";
                            if (label.Text != "")
                            {
                                lbl_NormA.Text = label.Text + "(" + travelsA[point].ToString() + ", " + valuesA[point].ToString() + ")";
                                lbl_NormA.Visible = true;
                            }
                            break;
                        case 2:
                            dataSeries1.LineStyle.Color = Color.Blue;
                            dataSeries1.LineStyle.Pattern = LinePatternEnum.DashDot;
                            dataSeries1.LineStyle.Thickness = 1;
                            dataSeries1.SymbolStyle.Shape = SymbolShapeEnum.Diamond;
                            dataSeries1.SymbolStyle.Color = Color.Black;
                            dataSeries1.SymbolStyle.Size = 5;
                            label.Offset = 10;
                            label.Compass = LabelCompassEnum.SouthEast;                           
                            label.Text = "A3";
                            if (label.Text != "")
                            {
                                lbl_MinA.Text = label.Text + "(" + travelsA[point].ToString() + ", " + valuesA[point].ToString() + ")";
                                lbl_MinA.Visible = true;
                            }
                            break;
                        case 3:
                            dataSeries1.LineStyle.Color = Color.Blue;
                            dataSeries1.LineStyle.Pattern = LinePatternEnum.DashDot;
                            dataSeries1.LineStyle.Thickness = 1;
                            dataSeries1.SymbolStyle.Shape = SymbolShapeEnum.DiagCross;
                            dataSeries1.SymbolStyle.Color = Color.Black;
                            dataSeries1.SymbolStyle.Size = 5;
                            label.Offset = 15;
                            label.Compass = LabelCompassEnum.West;                                                 
                            label.Text = "A4";
                            if (label.Text != "")
                            {
                                lbl_Cond4A.Text = label.Text + "(" + travelsA[point].ToString() + ", " + valuesA[point].ToString() + ")";
                                lbl_Cond4A.Visible = true;
                            }
                            break;
                        case 4:
                            dataSeries1.LineStyle.Color = Color.Blue;
                            dataSeries1.LineStyle.Pattern = LinePatternEnum.DashDot;
                            dataSeries1.LineStyle.Thickness = 1;
                            dataSeries1.SymbolStyle.Shape = SymbolShapeEnum.Tri;
                            dataSeries1.SymbolStyle.Color = Color.Black;
                            dataSeries1.SymbolStyle.Size = 5;
                            label.Offset = 20;
                            label.Compass = LabelCompassEnum.NorthWest;                            
                            label.Text = "A5";
                            if (label.Text != "")
                            {
                                lbl_Cond5A.Text = label.Text + "(" + travelsA[point].ToString() + ", " + valuesA[point].ToString() + ")";
                                lbl_Cond5A.Visible = true;
                            }
                            
                            break;
                    }
                    // Connected links the label to its attached data point.
                    label.Connected = true;
                }
                // The default label style is set after the labels are configured and applies to
                // every label that does not set its own border or colors.
                c1Chart1.ChartLabels.DefaultLabelStyle.Border.BorderStyle = BorderStyleEnum.Solid;
                c1Chart1.ChartLabels.DefaultLabelStyle.ForeColor = Color.Black;
                c1Chart1.ChartLabels.DefaultLabelStyle.BackColor = Color.LightBlue;

                // Curve B reads the same five columns in the same slot order as curve A. Its
                // travels are identical to A's, and only the values differ.
                double[] travelsB = new double[5];
                double[] valuesB = new double[5];
                
                if (dtcurrent.Rows[0]["MaxTravel"].ToString() != "")
                {
                    tr = Convert.ToDouble(dtcurrent.Rows[0]["MaxTravel"].ToString() == ""
                        || dtcurrent.Rows[0]["MaxTravel"].ToString().Contains("CF") ? "0" : dtcurrent.Rows[0]["MaxTravel"].ToString());
                    // B's value is the complement of the travel, not an interpolated value. For
                    // example, MaxTravel 80 gives B value 20, and "CF" parses as 0 and gives 100.
                    cv = 100 - tr;
                }
                else
                {
                    tr = 101; //max travel      

                    cv = 101;
                }
                travelsB[0] = tr;
                valuesB[0] = Math.Round(cv, 2);

                if (dtcurrent.Rows[0]["NormTravel"].ToString() != "")
                {
                    tr = Convert.ToDouble(dtcurrent.Rows[0]["NormTravel"].ToString() == ""
                        || dtcurrent.Rows[0]["NormTravel"].ToString().Contains("CF") ? "0" : dtcurrent.Rows[0]["NormTravel"].ToString());
                    cv = 100- tr;
                }
                else
                {
                    tr = 101; //norm travel      

                    cv = 101;
                }
                travelsB[1] = tr;
                valuesB[1] = Math.Round(cv, 2);

                if (dtcurrent.Rows[0]["MinTravel"].ToString() != "")
                {
                    tr = Convert.ToDouble(dtcurrent.Rows[0]["MinTravel"].ToString() == ""
                        || dtcurrent.Rows[0]["MinTravel"].ToString().Contains("CF") ? "0" : dtcurrent.Rows[0]["MinTravel"].ToString());
                    cv = 100- tr;
                }
                else
                {
                    tr = 101; //min travel      

                    cv = 101;
                }
                travelsB[2] = tr;
                valuesB[2] = Math.Round(cv, 2);


                if (dtcurrent.Rows[0]["OtherTravel"].ToString() != "")
                {
                    tr = Convert.ToDouble(dtcurrent.Rows[0]["OtherTravel"].ToString() == ""
                        || dtcurrent.Rows[0]["OtherTravel"].ToString().Contains("CF") ? "0" : dtcurrent.Rows[0]["OtherTravel"].ToString());
                    cv = 100 - tr;
                }
                else
                {
                    tr = 101; //other travel      

                    cv = 101;
                }
                travelsB[3] = tr; //other travel      
                valuesB[3] = Math.Round(cv, 2);


                if (dtcurrent.Rows[0]["ShutOffTravel"].ToString() != "")
                {
                    tr = Convert.ToDouble(dtcurrent.Rows[0]["ShutOffTravel"].ToString() == ""
                        || dtcurrent.Rows[0]["ShutOffTravel"].ToString().Contains("CF") ? "0" : dtcurrent.Rows[0]["ShutOffTravel"].ToString());
                    cv = 100- tr;
                }
                else
                {
                    tr = 101; //shut off travel      

                    cv = 101;
                }
                travelsB[4] = tr;  
                valuesB[4] = Math.Round(cv, 2); 

                // A second series is added to group 0, so both curves share the same axes.
                ChartDataSeries dataSeries2 = c1Chart1.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
                // These five labels are expected at indexes 5 to 9, after the five added for curve
                // A.
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();
                c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();

                dataSeries2.X.CopyDataIn(SkipMarkedPoints(travelsB, valuesB, travelsB));
                dataSeries2.Y.CopyDataIn(SkipMarkedPoints(travelsB, valuesB, valuesB));                
                dataSeries2.LineStyle.Color = Color.Blue;
                dataSeries2.LineStyle.Pattern = LinePatternEnum.DashDot;
                dataSeries2.LineStyle.Thickness = 1;
                // As with curve A, each switch case restyles the whole series, and the last
                // plotted slot decides the final look. Case 4 sets Box, the same symbol as here.
                dataSeries2.SymbolStyle.Shape = SymbolShapeEnum.Box;
                dataSeries2.SymbolStyle.Color = Color.Black;
                dataSeries2.SymbolStyle.Size = 5;
                
                for (int point = 0; point < 5; point++)
                {
                    if (travelsB[point] == 101 && valuesB[point] == 101)
                    {
                        continue;
                    }
                    // The offset of 5 skips curve A's five labels, so slot 0 of curve B uses label
                    // index 5.
                    C1.Win.C1Chart.Label label = c1Chart1.ChartLabels.LabelsCollection[point + 5];
                label.Visible = true;
                    label.AttachMethod = AttachMethodEnum.DataCoordinate;
                    label.AttachMethodData.GroupIndex = 0;
                    label.AttachMethodData.Y = valuesB[point];
                    label.AttachMethodData.X = travelsB[point];
                    switch (point)
                    {
                        case 0:
                            dataSeries2.LineStyle.Color = Color.Blue;
                            dataSeries2.LineStyle.Pattern = LinePatternEnum.DashDot;
                            dataSeries2.LineStyle.Thickness = 1;
                            dataSeries2.SymbolStyle.Shape = SymbolShapeEnum.VerticalLine;
                            dataSeries2.SymbolStyle.Color = Color.Black;
                            dataSeries2.SymbolStyle.Size = 5;
                            // The B labels use their own offsets and compass directions, so they
                            // do not sit on top of the A labels when both curves pass near the
                            // same travel.
                            label.Offset = 15;
                            label.Compass = LabelCompassEnum.North;                            
                            label.Text = "B1";
                            if (label.Text != "")
                            {
                                lbl_maxB.Text = label.Text + "(" + travelsB[point].ToString() + ", " + valuesB[point].ToString() + ")";
                                lbl_maxB.Visible = true;
                            }
                            break;
                        case 1:
                            dataSeries2.LineStyle.Color = Color.Blue;
                            dataSeries2.LineStyle.Pattern = LinePatternEnum.DashDot;
                            dataSeries2.LineStyle.Thickness = 1;
                            dataSeries2.SymbolStyle.Shape = SymbolShapeEnum.VerticalLine;
                            dataSeries2.SymbolStyle.Color = Color.Black;
                            dataSeries2.SymbolStyle.Size = 5;

                            label.Offset = 35;
                            label.Compass = LabelCompassEnum.North;                                                 
                            label.Text = "B2";
                            if (label.Text != "")
                            {
                                lbl_NormB.Text = label.Text + "(" + travelsB[point].ToString() + ", " + valuesB[point].ToString() + ")";
                                lbl_NormB.Visible = true;
                            }
                            
                            
                            break;
                        case 2:
                            dataSeries2.LineStyle.Color = Color.Blue;
                            dataSeries2.LineStyle.Pattern = LinePatternEnum.DashDot;
                            dataSeries2.LineStyle.Thickness = 1;
                            dataSeries2.SymbolStyle.Shape = SymbolShapeEnum.InvertedTri;
                            dataSeries2.SymbolStyle.Color = Color.Black;
                            dataSeries2.SymbolStyle.Size = 5;

                            label.Offset = 10;
                            label.Text = "B3";
                            label.Compass = LabelCompassEnum.SouthEast;                              

                            if (label.Text != "")
                            {
                                lbl_MinB.Text = label.Text + "(" + travelsB[point].ToString() + ", " + valuesB[point].ToString() + ")";
                                lbl_MinB.Visible = true;
                            }

                            break;
                        case 3:
                            dataSeries2.LineStyle.Color = Color.Blue;
                            dataSeries2.LineStyle.Pattern = LinePatternEnum.DashDot;
                            dataSeries2.LineStyle.Thickness = 1;
                            dataSeries2.SymbolStyle.Shape = SymbolShapeEnum.Diamond;
                            dataSeries2.SymbolStyle.Color = Color.Black;
                            dataSeries2.SymbolStyle.Size = 5;

                            label.Offset = 25;
                            label.Compass = LabelCompassEnum.West;                                                 
                            label.Text = "B4";
                            if (label.Text != "")
                            {
                                lbl_Cond4B.Text = label.Text + "(" + travelsB[point].ToString() + ", " + valuesB[point].ToString() + ")";
                                lbl_Cond4B.Visible = true;
                            }

                            break;
                        case 4:
                            dataSeries2.LineStyle.Color = Color.Blue;
                            dataSeries2.LineStyle.Pattern = LinePatternEnum.DashDot;
                            dataSeries2.LineStyle.Thickness = 1;
                            dataSeries2.SymbolStyle.Shape = SymbolShapeEnum.Box;
                            dataSeries2.SymbolStyle.Color = Color.Black;
                            dataSeries2.SymbolStyle.Size = 5;
                            label.Offset = 20;
                            label.Compass = LabelCompassEnum.NorthWest;                            
                            label.Text = "B5";
                            if (label.Text != "")
                            {
                                lbl_Cond5B.Text = label.Text + "(" + travelsB[point].ToString() + ", " + valuesB[point].ToString() + ")";
                                lbl_Cond5B.Visible = true;
                            }

                            break;
                    }
                    label.Connected = true;
                }
                c1Chart1.ChartLabels.DefaultLabelStyle.Border.BorderStyle = BorderStyleEnum.Solid;
                c1Chart1.ChartLabels.DefaultLabelStyle.ForeColor = Color.Black;
                c1Chart1.ChartLabels.DefaultLabelStyle.BackColor = Color.LightBlue;
            }
            catch (Exception Ex)
            {
                // Any failure, such as a missing row, a missing column, an unparsable travel or a
                // failed query, ends up here. Work done before the failure stays on the chart. For
                // example, if parsing fails while reading curve B, curve A and its labels are
                // already drawn.
                frmMsgBox.Show(Ex.Message + " PlotPoint", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // The table is disposed after both success and failure, because the catch does not
            // rethrow.
            dtcurrent.Dispose();
            dtcurrent = null;
        }

        /// <summary>
        /// Returns the elements of source at every index where the travel/value pair is not the
        /// 101/101 marker, keeping their original order. The method is called once with travels and
        /// once with values as source, so both results have matching lengths and positions. travels
        /// and values must be at least as long as source.
        /// </summary>
        private static double[] SkipMarkedPoints(double[] travels, double[] values, double[] source)
        {
            System.Collections.Generic.List<double> kept = new System.Collections.Generic.List<double>();
            for (int i = 0; i < source.Length; i++)
            {
                // A pair is dropped only when both numbers equal 101. A slot with travel 101 and
                // value 40 is kept.
                if (!(travels[i] == 101 && values[i] == 101))
                {
                    kept.Add(source[i]);
                }
            }
            // If all slots are markers, an empty array is returned and the series gets no points.
            return kept.ToArray();
        }

    }
}
