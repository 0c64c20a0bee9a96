/*
 * Builds a one-row table of "true"/"false" text flags from the form's checkboxes and the product
 * type, and binds it to the report viewer so the report can show or hide its sections.
 * CreateReport clears old data sources and sets the report path first, then seeds default flags
 * and applies checkbox and product-type rules in a fixed order, where later steps overwrite
 * earlier ones. Any exception is shown through frmMsgBox with the method name appended. Two small
 * string helpers sit alongside: one joins a message with method and module names, the other
 * returns a run of spaces.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Linq;
using Microsoft.Reporting.WinForms;

namespace SmartSelect
{
    public partial class frmSpecSheet : C1.Win.C1Ribbon.C1RibbonForm
    {
        private void CreateReport(string sMainReportPath)
        {
            try
            {
                // Clear out the DataSources object, any previously added data source is no longer needed.
                rptSpecSheetViewer.LocalReport.DataSources.Clear();

                //assign report path
                SetLocalReportPath(sMainReportPath);

                // Columns are added without a type, so they hold strings, and the report receives
                // the text "true" or "false" rather than booleans.
                DataTable dtReportParams = new DataTable();
                dtReportParams.Columns.Add("isSpecSheetSelected");
                dtReportParams.Columns.Add("isAnalyasisSheetSelected");
                dtReportParams.Columns.Add("isPriceSheetSelected");
                dtReportParams.Columns.Add("isOrificeSelected");
                dtReportParams.Columns.Add("isFlowCurveSelected");
                dtReportParams.Columns.Add("isDrawingSelected");
                dtReportParams.Columns.Add("isFactoryNoteSelected");
                dtReportParams.Columns.Add("isDSH");
                dtReportParams.Columns.Add("isDSH_CV_Pricesheet");
                dtReportParams.Columns.Add("isDSH_CV_Drawing");
                dtReportParams.Columns.Add("isDSH_Sensor_Drawing");
                dtReportParams.Columns.Add("isLeakageCalculatorSelected");
                dtReportParams.Columns.Add("IquaroDorEquationsSelected");

                // Most section flags start as "true" and are switched off below when their
                // checkbox is clear, while the spec sheet, DSH, sensor drawing and equation flags
                // start as "false" and need a rule to switch them on.
                DataRow dr = dtReportParams.NewRow();
                dr["isAnalyasisSheetSelected"] = "true";
                dr["isPriceSheetSelected"] = "true";
                dr["isOrificeSelected"] = "true";
                dr["isFlowCurveSelected"] = "true";
                dr["isDrawingSelected"] = "true";
                dr["isFactoryNoteSelected"] = "true";
                dr["isLeakageCalculatorSelected"] = "true";
                dr["isDSH"] = "false";
                dr["isSpecSheetSelected"] = "false";
                dr["isDSH_CV_Pricesheet"] = "false";
                dr["isDSH_CV_Drawing"] = "false";
                dr["IquaroDorEquationsSelected"] = "false";
                dr["isDSH_Sensor_Drawing"] = "false";

                if (chkSpecSheet.Checked == true)
                {
                    // Product types 101, 108 and 107 set the spec sheet flag directly, while 102
                    // sets isDSH and also sets the spec sheet flag when bDSH_with_CV is true.
                    if (objclsSpecSheet.iProductType == 101 || objclsSpecSheet.iProductType == 108)
                    {
                        dr["isSpecSheetSelected"] = "true";
                    }

                    if (objclsSpecSheet.iProductType == 102)
                    {
                        dr["isDSH"] = "true";
                    }

                    if (objclsSpecSheet.iProductType == 102 && objclsSpecSheet.bDSH_with_CV == true)//Cv with dsh
                    {
                        dr["isSpecSheetSelected"] = "true";
                    }

                    if (objclsSpecSheet.iProductType == 107)
                    {
                        dr["isSpecSheetSelected"] = "true";
                    }
                }


                // If no row matches iSelectedLineIndexId, indexing [0] below throws, the catch
                // shows the message, and no data source is attached.
                DataRow[] drCur_Selection = objclsSpecSheet.dtDSHSelection.Select("LineIndexId = " + iSelectedLineIndexId.ToString());

                // For type 102 with a checked drawing box, a nonzero ValveModel turns on the
                // sensor drawing, and the cast needs that column to hold an int.
                if (chkDrawing.Checked == true && objclsSpecSheet.iProductType == 102 && (int)drCur_Selection[0]["ValveModel"] != 0)
                {
                    dr["isDSH_Sensor_Drawing"] = "true";

                }

                drCur_Selection = null;


                // With DSH plus CV, a checked drawing box sets the sensor drawing flag even when
                // ValveModel is 0.
                if (objclsSpecSheet.iProductType == 102 && objclsSpecSheet.bDSH_with_CV == true)
                {
                    if (chkDrawing.Checked == true)
                    {
                        dr["isDSH_CV_Drawing"] = "true";
                        dr["isDSH_Sensor_Drawing"] = "true";
                    }
                    if (chkPriceSheet.Checked == true)
                    {
                        dr["isDSH_CV_Pricesheet"] = "true";
                    }
                }

                // These steps only clear flags, so a checked box leaves the default "true" in
                // place.
                if (chkAnalysisSheet.Checked == false)
                {
                    dr["isAnalyasisSheetSelected"] = "false";
                }

                if (chkOrifice.Checked == false)
                {
                    dr["isOrificeSelected"] = "false";
                }

                if (chkCvCurve.Checked == false)
                {
                    dr["isFlowCurveSelected"] = "false";
                }

                if (chkDrawing.Checked == false)
                {
                    dr["isDrawingSelected"] = "false";
                }

                if (chkPriceSheet.Checked == false)
                {
                    dr["isPriceSheetSelected"] = "false";
                }

                if (chkFactoryNotes.Checked == false)
                {
                    dr["isFactoryNoteSelected"] = "false";
                }

                if (chkSRVSizingEquations.Checked == false)
                {
                    dr["IquaroDorEquationsSelected"] = "false";
                }

                // Both the checkbox and isLeakageCalculated must be true; a checked box with no
                // calculation run still gives "false".
                if (chkLeakageCalculator.Checked == true && isLeakageCalculated == true)
                {
                    dr["isLeakageCalculatorSelected"] = "true";
                }
                else
                {
                    dr["isLeakageCalculatorSelected"] = "false";
                }


                //specsheet for actuators will not have any leakagecalculator and factory notes
                if (objclsSpecSheet.iProductType == 106)//actuator
                {
                    // Runs after the checkbox steps so it wins for type 106, for example a checked
                    // drawing box still ends with isDrawingSelected "false", while the price sheet
                    // flag is left as already set.
                    dr["isAnalyasisSheetSelected"] = "false";
                    dr["isOrificeSelected"] =  "false";
                    dr["isFlowCurveSelected"] = "false";//its not there for actuator
                    dr["isDrawingSelected"] = "false";//drawing not there for act
                    dr["isFactoryNoteSelected"] = "false";
                    dr["isLeakageCalculatorSelected"] = "false";
                }

                //for Sizing Equation Product
                if (objclsSpecSheet.iProductType == 107)
                {
                    // This is the only step that sets the equations flag to "true", so the
                    // checkbox has no effect for other product types.
                    if (chkSRVSizingEquations.Checked == true)
                    {
                        dr["IquaroDorEquationsSelected"] = "true";
                    }
                }

                // The row is added once all rules have run, giving a table of exactly one row.
                dtReportParams.Rows.Add(dr);

                ReportDataSource rdSpecSheet = new Microsoft.Reporting.WinForms.ReportDataSource();
                // The name given here has to match the dataset name in the report definition, or
                // the report cannot find its data.
                AssignReportDataSourceToReport(ref rdSpecSheet, "DataSet1_DataTable1", ref dtReportParams);
                dtReportParams.Dispose();
                dtReportParams = null;
                rdSpecSheet = null;

            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + " CreateReport", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

            }
        }



        private string getErrMsg(string sMsg, string sModule, string sMethedName)
        {
            string sReturnValue = "";

            // For example, ("Failed", "Spec", "Load") gives "Failed", a line break, then
            // "Load(Spec)".
            sReturnValue = sMsg + "\r\n" + sMethedName + "(" + sModule + ")";

            return sReturnValue;
        }
        public string Space(int iNoSpaces)
        {
            // Space(3) returns three spaces and Space(0) returns an empty string, while a negative
            // count makes PadRight throw ArgumentOutOfRangeException.
            return string.Empty.PadRight(iNoSpaces);
        }

    }
}
