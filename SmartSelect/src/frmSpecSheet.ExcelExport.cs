/*
 * Writes a DataTable to a new Excel workbook through Office COM interop, in one of two report
 * layouts. The spec sheet puts the first row's first seven columns in a header box and lays the
 * remaining columns out as a bordered grid with one line per row. The actuator report reads named
 * columns from the first row only and places them at fixed cells. Each method starts its own Excel
 * instance, fills and formats the active sheet, and saves it in Open XML workbook format at the
 * given path without prompts. It then leaves Excel visible with the workbook open. The methods
 * share no state, and interop exceptions propagate to the caller.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data;
using System.Drawing;

namespace SmartSelect
{
    public partial class frmSpecSheet : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Builds the spec sheet. Columns 0 to 6 of row 0 fill B3:C9, and column 7 onward of every
        /// row fill a grid starting at column A. For a 10-column table the grid is three columns
        /// wide (A to C), with headers in row 13 and data from row 14. Returns true once the save
        /// finishes.
        /// </summary>
        public static bool ExportDataTableToExcel(DataTable dt, string filepath)
        {
            try
            {
                Excel.Application app = new Excel.Application();
                Excel.Workbook book = app.Workbooks.Add();
                Excel.Worksheet sheet = (Excel.Worksheet)book.ActiveSheet;
                // ActiveWindow here is the window of the workbook just added, so gridlines are
                // hidden only on this sheet.
                app.ActiveWindow.DisplayGridlines = false;

                // Tracks the last sheet row written, and stays 1 when the table is null or empty.
                // It later bounds the AutoFit range.
                int count = 1;
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The header box reads its values by position, so the first seven columns must
                    // be, in order, project, customer, end user, destination, quote reference,
                    // date and revision.
                    sheet.Cells[3, 2] = "Project";
                    sheet.Cells[3, 3] = dt.Rows[0][0].ToString();
                    sheet.Cells[4, 2] = "Customer";
                    sheet.Cells[4, 3] = dt.Rows[0][1].ToString();
                    sheet.Cells[5, 2] = "End User";
                    sheet.Cells[5, 3] = dt.Rows[0][2].ToString();
                    sheet.Cells[6, 2] = "Destination";
                    sheet.Cells[6, 3] = dt.Rows[0][3].ToString();
                    sheet.Cells[7, 2] = "Our Quote Ref";
                    sheet.Cells[7, 3] = dt.Rows[0][4].ToString();
                    sheet.Cells[8, 2] = "Date";
                    sheet.Cells[8, 3] = dt.Rows[0][5].ToString();
                    sheet.Cells[9, 2] = "Rev";
                    sheet.Cells[9, 3] = dt.Rows[0][6].ToString();
                    // Set to 13 because the increment at the top of each pass puts the first data
                    // row on row 14.
                    count = 13;
                    foreach (DataRow dr in dt.Rows)
                    {
                        int i = 1;
                        count++;
                        // j is 1-based over table columns, so j - 1 runs from index 7 to the last
                        // column. Sheet column i restarts at 1 (A) for each row.
                        for (int j = 8; j < dt.Columns.Count+1; j++)
                        {
                            // Column headers are written only during the first data row (count ==
                            // 14), into row 13 above it.
                            if(count==14)
                            {
                                sheet.Cells[13, i] = dt.Columns[j - 1].ColumnName;
                                // A rectangle from A13 to row 12 of the last grid column covers
                                // A12:lastcol13. With 10 columns that is A12:C13.
                                Excel.Range rng2 = sheet.Cells[12, dt.Columns.Count-7];
                                sheet.Range["A13", rng2].Borders.Color = (System.Drawing.Color.Black).ToArgb();
                            }
                            // Each value is written as text, so numbers and dates land in Excel as
                            // strings.
                            sheet.Cells[count, i] = dr[j - 1].ToString();
                            i++;
                        }

                        // The last grid column is Columns.Count - 7, the number of table columns
                        // from index 7 on. With 10 columns this row's border runs A to C.
                        Excel.Range rng01 = sheet.Cells[count, 1];
                        Excel.Range rng02 = sheet.Cells[count, dt.Columns.Count-7];
                        //format border and alignment
                        Excel.Range cell2 = sheet.Range[rng01, rng02];
                        cell2.Borders.Color = (System.Drawing.Color.Black).ToArgb();
                        cell2.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    }
                }

                //End User side box with Borders
                sheet.Range["B3", "B9"].Font.Bold = true;
                // Outlines the whole header box, labels in B and values in C, rows 3 to 9.
                sheet.Range["B3", "C9"].Borders.Color = (System.Drawing.Color.Black).ToArgb();

                //Technical Details box changes
                Excel.Range rangecell = sheet.Cells[12, dt.Columns.Count-7];
                // A12 to the last grid column on row 12 is the title band above the column
                // headers. It is bolded, bordered and later merged.
                Excel.Range cell = sheet.Range["A12", rangecell];
                cell.Borders.Color = (System.Drawing.Color.Black).ToArgb();
                cell.Font.Bold = true;
                cell.Font.Size = 16;
                string text = "Technical Details";
                cell.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                sheet.Range["C3", "C9"].Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                // Places the title at column (Count - 7) / 2. For 10 columns that is 1, so it goes
                // in A12 before the merge of A12:C12, where the top-left value is what shows.
                int x = (dt.Columns.Count - 7) / 2;
                sheet.Cells[12,x] = text;
                Excel.Range rng3 = sheet.Cells[12, dt.Columns.Count-7];
                Excel.Range s3 = sheet.Range["A12", rng3];
                s3.Select();
                s3.Merge(Type.Missing);

                //Header row formatting
                Excel.Range rng4 = sheet.Cells[12, dt.Columns.Count - 7];
                // The corners A13 and row 12 span rows 12 to 13, so both the title band and the
                // header row are bolded and bordered.
                Excel.Range s4 = sheet.Range["A13", rng4];
                s4.Font.Bold = true;
                s4.Borders.Color = (System.Drawing.Color.Black).ToArgb();

                //last row formatting
                Excel.Range rng5 = sheet.Cells[12, dt.Columns.Count - 7];
                // Range with a single cell gives that one cell. Paired with A14, the bordered
                // rectangle covers rows 12 to 14 across the grid width.
                Excel.Range l5 = sheet.Range[rng5];
                sheet.Range["A14", l5].Borders.Color = (System.Drawing.Color.Black).ToArgb();

                //set width of Columns
                Excel.Range rng6 = sheet.Cells[1, 1];
                // Fits every column from A through the column numbered Columns.Count, using rows 1
                // to count.
                Excel.Range rng7 = sheet.Cells[count, dt.Columns.Count];
                sheet.Range[rng6, rng7].EntireColumn.AutoFit();

                // With alerts off, SaveAs does not stop to ask before replacing a file that
                // already exists at filepath.
                app.DisplayAlerts = false;
                book.SaveAs(filepath, Excel.XlFileFormat.xlOpenXMLWorkbook,
                    Type.Missing, Type.Missing, false, false, Excel.XlSaveAsAccessMode.xlNoChange,
                    Excel.XlSaveConflictResolution.xlLocalSessionChanges, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing);
                // Excel is left running and shown to the user with the saved workbook. This method
                // does not close the workbook or quit the application.
                app.Visible = true;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Blocks until finalizers already queued by the garbage collector have run. It
                // runs whether the export succeeded or threw.
                GC.WaitForPendingFinalizers();
            }
            return true;
        }
        /// <summary>
        /// Builds the thrust calculation and actuator selection report at fixed cells. Values come
        /// from named columns of row 0, so each name used below must exist in the table or the
        /// indexer throws. Labels, colons, borders and units are written even when the table has no
        /// rows.
        /// </summary>
        public static bool ExportActuatorReportToExcel(DataTable dt, string filepath)
        {
            DataRow newRow = dt.NewRow();

            try
            {
                Excel.Application app = new Excel.Application();
                Excel.Workbook book = app.Workbooks.Add();
                Excel.Worksheet sheet = (Excel.Worksheet)book.ActiveSheet;
                app.ActiveWindow.DisplayGridlines = false;

                // Every value below comes from the first row, and any further rows are ignored.
                if (dt != null && dt.Rows.Count > 0)
                {
                    //Quote Summary Data
                    sheet.Cells[1, 8] = "Quote No./Rev";
                    // The quote summary has labels in H1:H7, colons in I, and values in J.
                    sheet.Cells[1, 10] = dt.Rows[0]["QuoteNo/Rev"];
                    sheet.Cells[2, 8] = "Item Desc.";
                    sheet.Cells[2, 10] = dt.Rows[0]["ItemDesc"];
                    sheet.Cells[3, 8] = "Item Rev./Date";
                    sheet.Cells[3, 10] = dt.Rows[0]["ItemRevDate"];
                    sheet.Cells[4, 8] = "Customer";
                    sheet.Cells[4, 10] = dt.Rows[0]["Customer"];
                    sheet.Cells[5, 8] = "Cust. RFQ/Rev";
                    sheet.Cells[5, 10] = dt.Rows[0]["CustRFQRev"];
                    sheet.Cells[6, 8] = "Project Name";
                    sheet.Cells[6, 10] = dt.Rows[0]["ProjectName"];
                    sheet.Cells[7, 8] = "End User";
                    sheet.Cells[7, 10] = dt.Rows[0]["EndUser"];
                    // Plant details have labels in A4:A7, ": " in B, and values in C. Application,
                    // quantity and tag have labels in D and values in F, with no value written
                    // beside "Primary:".
                    sheet.Cells[4, 1] = "Plant Name";
                    sheet.Cells[5, 1] = "Unit No.";
                    sheet.Cells[6, 1] = "Line/PID No.";
                    sheet.Cells[7, 1] = "Plant Site";
                    sheet.Cells[4, 3] = dt.Rows[0]["PlantName"];
                    sheet.Cells[5, 3] = dt.Rows[0]["UnitNo"];
                    sheet.Cells[6, 3] = dt.Rows[0]["Line/PIDNo"];
                    sheet.Cells[7, 3] = dt.Rows[0]["PlantSite"];
                    sheet.Cells[4, 4] = "Application:";
                    sheet.Cells[4, 6] = dt.Rows[0]["Application"];
                    sheet.Cells[5, 4] = "Quantity:";
                    sheet.Cells[5, 6] = dt.Rows[0]["Quantity"];
                    sheet.Cells[6, 4] = "Primary:";
                    sheet.Cells[7, 4] = "Tag No.:";
                    sheet.Cells[7, 6] = dt.Rows[0]["TagNo"];
                    //Valve Thrust Claculation data
                    sheet.Cells[11, 4] = "Valve Thrust Calculation";
                    sheet.Cells[13, 4] = "Shutoff Pressure";
                    // Convert.ToString turns DBNull into an empty string, so missing values give
                    // blank cells.
                    sheet.Cells[13, 6] = Convert.ToString(dt.Rows[0]["ShutoffPressure"]);
                    sheet.Cells[14, 4] = "Unbalance Area";
                    sheet.Cells[14, 6] = Convert.ToString(dt.Rows[0]["UnbalanceArea"]);
                    sheet.Cells[15, 4] = "Packing Friction";
                    sheet.Cells[15, 6] = Convert.ToString(dt.Rows[0]["PackingFriction"]);
                    sheet.Cells[16, 4] = "Seat Leakage Class  ";
                    sheet.Cells[16, 6] = Convert.ToString(dt.Rows[0]["SeatLeakageClass"]);
                    sheet.Cells[17, 4] = "Factor of Safety ";
                    sheet.Cells[17, 6] = dt.Rows[0]["FactorOfSafety"];
                    sheet.Cells[17, 7] = "%";
                    sheet.Cells[18, 4] = "Shutoff Thrust      ";
                    sheet.Cells[18, 6] = Convert.ToString(dt.Rows[0]["ShutOffThrust"]);
                    sheet.Cells[19, 4] = "Opening Thrust - Open";
                    sheet.Cells[19, 6] = Convert.ToString(dt.Rows[0]["OpeningThrust_Open"]);
                    sheet.Cells[20, 4] = "Opening Thrust - Close";
                    sheet.Cells[20, 6] = Convert.ToString(dt.Rows[0]["OpeningThrust_Close"]);
                    //Actuator Selection data
                    sheet.Cells[22, 4] = "Actuator Selection";
                    sheet.Cells[24, 4] = "Supply Pressure";
                    sheet.Cells[24, 6] = Convert.ToString(dt.Rows[0]["SupplyPressure"]);
                    sheet.Cells[25, 4] = "Stroke";
                    sheet.Cells[25, 6] = Convert.ToString(dt.Rows[0]["Stroke"]);
                    sheet.Cells[25, 7] = "mm";
                    sheet.Cells[26, 4] = "Fail Action";
                    sheet.Cells[26, 6] = Convert.ToString(dt.Rows[0]["FailAction"]);
                    sheet.Cells[27, 4] = "Actuator Type";
                    sheet.Cells[27, 6] = Convert.ToString(dt.Rows[0]["ActuatorType"]);
                    sheet.Cells[28, 4] = "Actuator Model/Size      ";
                    sheet.Cells[28, 6] = Convert.ToString(dt.Rows[0]["ActuatorModel/Size"]);
                    sheet.Cells[29, 4] = "Spring Range ";
                    sheet.Cells[30, 4] = "Initial ";
                    sheet.Cells[30, 6] = Convert.ToString(dt.Rows[0]["Initial"]);
                    sheet.Cells[31, 4] = "Final";
                    sheet.Cells[31, 6] = Convert.ToString(dt.Rows[0]["Final"]);
                    sheet.Cells[32, 4] = "Act Opening Thrust";
                    sheet.Cells[32, 6] = Convert.ToString(dt.Rows[0]["ActOpeningThrust"]);
                    sheet.Cells[33, 4] = "Act Closing Thrust";
                    sheet.Cells[33, 6] = Convert.ToString(dt.Rows[0]["ActClosingThrust"]);
                    sheet.Cells[34, 4] = "Handwheel";
                    sheet.Cells[34, 6] = Convert.ToString(dt.Rows[0]["Handwheel"]);
                    //Submitted By data
                    sheet.Cells[36, 7] = "Submittal By";
                    sheet.Cells[36, 9] = Convert.ToString(dt.Rows[0]["SubmittedBy"]);
                    sheet.Cells[37, 7] = "Company";
                    sheet.Cells[37, 9] = Convert.ToString(dt.Rows[0]["Company"]);
                    sheet.Cells[38, 7] = "Contact Info";
                    sheet.Cells[38, 9] = Convert.ToString(dt.Rows[0]["ContactInfo"]);
                    sheet.Range["I38", "I38"].Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    // The date line goes in A39, which is later merged across A39:L39 and
                    // right-aligned.
                    sheet.Cells[39, 1] = "Date: " + dt.Rows[0]["Date"]?.ToString();
                    sheet.Range["A39"].Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight; ;
                }
                // Colon columns are filled whether or not the table had data, so the label layout
                // always appears.
                for (int i = 4; i <= 7; i++)
                    sheet.Cells[i, 2] = ": ";
                for (int i = 13; i <= 20; i++)
                    sheet.Cells[i, 5] = ":";
                for (int i = 24; i <= 34; i++)
                    sheet.Cells[i, 5] = ": ";
                // Row 29 is the "Spring Range" heading, whose values sit in the Initial and Final
                // rows below, so its colon is cleared again.
                sheet.Cells[29, 5] = "";
                // I1:I7 separate the summary labels in H from the values in J.
                for (int i = 1; i <= 7; i++)
                {
                    sheet.Cells[i, 9] = ":";
                }
                sheet.Range["A4", "H7"].Font.Bold = true;
                sheet.Range["H1", "H3"].Font.Bold = true;
                sheet.Range["G36", "G38"].Font.Bold = true;

                // The top-left A1:C3 block is merged and framed but given no content here.
                Excel.Range cell1 = sheet.Range["A1", "C3"];
                cell1.Merge(Type.Missing);
                // ColorTranslator.ToOle converts the RGB colour to the OLE colour value that
                // Excel's border colour parameter takes. The same colour frames every boxed
                // section.
                cell1.BorderAround2(Type.Missing, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic,ColorTranslator.ToOle(Color.FromArgb(255, 192, 0)), Type.Missing);
                Excel.Range cell2 = sheet.Range["D1", "G3"];
                cell2.Merge(Type.Missing);
                cell2.BorderAround2(Type.Missing, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, ColorTranslator.ToOle(Color.FromArgb(255, 192, 0)), Type.Missing);
                string text = "THRUST CALCULATION AND ACTUATOR SELECTION";
                cell2.Value2 = text;
                cell2.Font.Bold = true;
                cell2.Font.Size = 14;
                cell2.WrapText = true;
                cell2.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                cell2.Cells.VerticalAlignment = Excel.XlHAlign.xlHAlignCenter;
                sheet.Range["D11", "F11"].Font.Bold = true;
                sheet.Range["D22", "E22"].Font.Bold = true;
                sheet.Range["H36", "H38"].Font.Bold = true;
                // Merges the date row so its right alignment applies across A to L.
                Excel.Range cell3 = sheet.Range["A39", "L39"];
                cell3.Merge(Type.Missing);
                cell3.BorderAround2(Type.Missing, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic,ColorTranslator.ToOle(Color.FromArgb(255, 192, 0)), Type.Missing);
                Excel.Range cell4 = sheet.Range["A36", "F38"];
                cell4.Merge(Type.Missing);
                cell4.Borders.Color = (System.Drawing.Color.Black).ToArgb();
                cell4.Merge(Type.Missing);
                // Outlines the sections one by one: plant details A4:C7, application D4:G7, quote
                // summary H1:L7, and the calculation area A8:L35.
                sheet.Range["A4", "C7"].BorderAround2(Type.Missing, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, ColorTranslator.ToOle(Color.FromArgb(255, 192, 0)), Type.Missing);
                sheet.Range["D4", "G7"].BorderAround2(Type.Missing, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, ColorTranslator.ToOle(Color.FromArgb(255, 192, 0)), Type.Missing);
                sheet.Range["H1", "L7"].BorderAround2(Type.Missing, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, ColorTranslator.ToOle(Color.FromArgb(255, 192, 0)), Type.Missing);
                sheet.Range["A8", "L35"].BorderAround2(Type.Missing, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, ColorTranslator.ToOle(Color.FromArgb(255, 192, 0)), Type.Missing);
                Excel.Range cell5 = sheet.Range["G36", "L38"];
                cell5.BorderAround2(Type.Missing, Excel.XlBorderWeight.xlMedium, Excel.XlColorIndex.xlColorIndexAutomatic, ColorTranslator.ToOle(Color.FromArgb(255, 192, 0)), Type.Missing);
                sheet.Range["F13", "F34"].Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                sheet.Range["J1", "J7"].Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                sheet.Range["F4", "F7"].Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                // AutoFit runs here, before the unit labels below are written into column G.
                sheet.Columns.AutoFit();

                // Only the exact string "English" selects psig and lbf. Any other value, or an
                // empty table, gets bar[g] and N. The area unit is mm2 in both cases.
                if(dt.Rows.Count > 0 && dt.Rows[0]["UOM"].ToString() == "English")
                {
                    sheet.Cells[13, 7] = "psig";
                    sheet.Cells[14, 7] = "mm2";
                    sheet.Cells[19, 7] = "lbf";
                    sheet.Cells[20, 7] = "lbf";
                    sheet.Cells[24, 7] = "psig";
                    sheet.Cells[30, 7] = "psig";
                    sheet.Cells[31, 7] = "psig";
                    sheet.Cells[32, 7] = "lbf";
                    sheet.Cells[33, 7] = "lbf";
                }
                else
                {
                    sheet.Cells[13, 7] = "bar[g]";
                    sheet.Cells[14, 7] = "mm2";
                    sheet.Cells[19, 7] = "N";
                    sheet.Cells[20, 7] = "N";
                    sheet.Cells[24, 7] = "bar[g]";
                    sheet.Cells[30, 7] = "bar[g]";
                    sheet.Cells[31, 7] = "bar[g]";
                    sheet.Cells[32, 7] = "N";
                    sheet.Cells[33, 7] = "N";
                }
                // Cells on a range is relative to its top-left cell G36, so [41, 10] addresses
                // P76, and an empty string is written there.
                cell5.Cells[41, 10] = "";
                // Alerts are suppressed so an existing file at filepath is replaced without a
                // prompt.
                app.DisplayAlerts = false;
                book.SaveAs(filepath, Excel.XlFileFormat.xlOpenXMLWorkbook,
                    Type.Missing, Type.Missing, Type.Missing, Type.Missing, Excel.XlSaveAsAccessMode.xlNoChange,
                    Excel.XlSaveConflictResolution.xlLocalSessionChanges, Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing);
                // Excel stays open and visible with the saved report, and the method does not quit
                // it.
                app.Visible = true;

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                GC.WaitForPendingFinalizers();
            }
            // Reached only when no exception escaped, so true means the workbook was saved.
            return true;
        }
    }
}
