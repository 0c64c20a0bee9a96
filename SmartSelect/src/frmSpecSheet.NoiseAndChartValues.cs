/*
 * Formats values for the spec sheet and keeps the report checkboxes in step. GetValueForNoise
 * finds noise values by row name and GetValueForChart finds chart values by row index. Both pass
 * numeric text through SignificantDigit, which rounds to a number of decimal places chosen by
 * magnitude. If the text does not parse as a number, a message box is shown and the raw text is
 * returned instead.
 */
using System;
using System.Data;
using System.Windows.Forms;


using Microsoft.Reporting.WinForms;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1Chart;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1FlexGrid;
using C1.Win.C1Command;
namespace SmartSelect
{
    public partial class frmSpecSheet : C1RibbonForm
    {
        public string GetValueForNoise(string AttributeName, string ValueName, DataTable dtNoiseData)
        {
            string ValueField = "";

            // Every row is scanned without an early exit, so the last matching row wins.
            foreach (DataRow currRow in dtNoiseData.Rows)
            {
                if (currRow["Name"].ToString() == AttributeName)
                {
                    ValueField = currRow[ValueName].ToString();

                    // Regime rows, clause rows and the UOM column hold text, so they skip numeric
                    // rounding.
                    if (!(AttributeName == "Regime"))
                    {
                        if (!AttributeName.Contains("CLAUSE"))
                        {
                            if (ValueName != "UOM")
                            {
                                try
                                {
                                    double sConvertValue = Convert.ToDouble(ValueField);
                                    ValueField = SignificantDigit(sConvertValue).ToString();
                                }
                                catch (Exception ex)
                                {
                                    frmMsgBox.Show(ex.Message + " GetValueForNoise()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                }
                            }
                        }
                    }
                }
                else if (currRow["Name"].ToString().Contains(AttributeName))
                {
                    if (AttributeName.Contains("CLAUSE"))
                    {
                        ValueField = currRow[ValueName].ToString();
                        this.sClauseName = currRow["Name"].ToString();
                    }
                }
            }
            // When nothing matched, a placeholder is returned instead of an empty string: "---"
            // for the UOM column, "N/A" for any other.
            if (ValueField == string.Empty)
            {
                if (ValueName == "UOM")
                {
                    ValueField = "---";
                }
                else
                {
                    ValueField = "N/A";
                }
            }
            return ValueField;
        }

        public string GetValueForChart(int iRowNo, string ValueName, DataTable dtChartData)
        {
            string ValueField = "";

            // iRowNo must be below the row count. A missing column leaves the result empty, and
            // unlike the noise lookup it gets no placeholder.
            if (dtChartData.Rows.Count > 0)
            {
                DataRow currRow = dtChartData.Rows[iRowNo];

                if (dtChartData.Columns.Contains(ValueName))
                {
                    ValueField = currRow[ValueName].ToString();
                }

                if (ValueField != string.Empty)
                {
                    try
                    {
                        double sConvertValue = Convert.ToDouble(ValueField);
                        ValueField = SignificantDigit(sConvertValue).ToString();
                    }

                    catch (Exception ex)
                    {
                        frmMsgBox.Show(ex.Message + " GetValueForChart()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    }
                }
            }
            return ValueField;
        }
        /// <summary>
        /// Decimal places shrink as the value grows. For example, 12345.678 becomes 12346,
        /// 1234.5678 becomes 1234.57, and 0.05123456 becomes 0.0512. Math.Round uses banker's
        /// rounding at exact midpoints.
        /// </summary>
        public double SignificantDigit(double InputValue)
        {
            if (InputValue > 10000)
            {
                InputValue = Math.Round(InputValue, 0);
            }
            else if (InputValue > 1000 && InputValue <= 10000)
            {
                InputValue = Math.Round(InputValue, 2);
            }
            else if (InputValue > 0.1 && InputValue <= 1000)
            {
                InputValue = Math.Round(InputValue, 3);
            }
            else if (InputValue > 0.01 && InputValue <= 0.1)
            {
                InputValue = Math.Round(InputValue, 4);
            }
            else if (InputValue >= 0.01)
            {
                InputValue = Math.Round(InputValue, 6);
            }
            else
            {
                InputValue = Math.Round(InputValue, 6);
            }

            return InputValue;
        }

        private void chkSummarySheet_Click(object sender, EventArgs e)
        {
            // Select-all is ticked only for Excel output with all four report boxes checked. In
            // any other case ToggleSelectAllReport decides the state.
            if (rdbExcel.Checked
                        && chkSpecSheet.Checked
                        && chkAnalysisSheet.Checked
                        && chkActReport.Checked
                        && chkSummarySheet.Checked)
            {
                chkSelectAllReports.Checked = true;
            }
            else
            {
                ToggleSelectAllReport();
            }
        }

        private void chkActReport_Click(object sender, EventArgs e)
        {
            // The check is the same as in chkSummarySheet_Click, so clicking either box produces
            // the same select-all result.
            if (rdbExcel.Checked
             && chkSpecSheet.Checked
             && chkAnalysisSheet.Checked
             && chkActReport.Checked
             && chkSummarySheet.Checked)
            {
                chkSelectAllReports.Checked = true;
            }
            else
            {
                ToggleSelectAllReport();
            }
        }

    }
}
