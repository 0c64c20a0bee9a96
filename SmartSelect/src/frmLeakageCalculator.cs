/*
 * Records and edits a leakage comparison between an existing valve and a proposed valve for the
 * current line, and drives part of the calculator form's input behaviour. InsertLeakageCalculator
 * and UpdateLeakageCalculator read the form's controls, turn them into OleDb parameters through
 * two small helpers, and write one LeakageCalculator row keyed by the global line index. If either
 * save fails, the shared global bIsLeakageSave flag is cleared, and FormClosing reads that flag to
 * keep the form open. The event handlers select placeholder text, check typed keys, convert the
 * existing Cv value between flow types, and move focus through the inputs in a fixed order. The
 * IsDataloading flag stops text written by code from counting as user edits.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Command;
using System.Data.OleDb;
using C1.Win.C1List;
using MelvoLin;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmLeakageCalculator : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Constructor for frmLeakageCalculator
        /// </summary>
        public frmLeakageCalculator()
        {
            // Builds the designer controls; every handler and save method below reads these
            // controls, so this must run first.
            InitializeComponent();
        }

        #region Set Form Style

        /// <summary>
        /// Applies the application-wide visual style and the common background colour to this form.
        /// </summary>
        private void SetFormStyle()
        {
            this.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.vs;
            this.BackColor = clsObjectClass.objCommon.SetFormStyleColor();
        }
        #endregion

        #region Save

        /// <summary>
        /// Convert.ToString turns a null SelectedValue into an empty string, so a combo with
        /// nothing selected yields DBNull and the column is stored as NULL rather than as empty
        /// text.
        /// </summary>
        private static object GetComboParameter(C1Combo cboValue)
        {
            return Convert.ToString(cboValue.SelectedValue) == string.Empty ? (object)DBNull.Value : cboValue.SelectedValue;
        }

        /// <summary>
        /// Parses with the invariant culture and Float style, so "1.5" gives 1.5 and "1e3" gives
        /// 1000. Text that fails, such as "1,5" or an empty box, is returned unchanged as a string,
        /// and the database must accept or reject it.
        /// </summary>
        private static object GetNumberParameter(string sValue)
        {
            double dValue;
            if (double.TryParse(sValue, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out dValue))
                return dValue;
            return sValue;
        }

        /// <summary>
        /// Inserts a new row for the current line, with Revision 0 and IsLeakageCalculated True. On
        /// failure it reports the error and clears bIsLeakageSave instead of throwing.
        /// </summary>
        internal void InsertLeakageCalculator()
        {
            OleDbConnection objConn = null;
            OleDbCommand objCmd = null;
            try
            {
                // LineIndexId, LineId, Revision, IsLeakageCalculated and LeakageStatus are joined
                // into the SQL text. The other 29 columns are "?" placeholders, and each one needs
                // exactly one AddWithValue call below.
                string Strsql = "insert into LeakageCalculator(LineIndexId,Lineid,Revision,IsComparisionValveSame," +
                    "PlantFuelType,ExistingValveSize,ExistingRatingStd,ExistingPressureRating," +
                                " ExistingCv,ExistingFlowCvType,ExistingLeakageClass,ExistingSeatRingDiameter,ExistingShutoffPressure,ExistingInletPressure,ExistingLeakageFlowRate," +
                                " ExistingValveType,IsCostofPlantAuto,ExistingAnnualCostofPlant,AnnualSavings,PraposedValveSize,PraposedRatingStd,PraposedPressureRating,PraposedCv," +
                                " PraposedLeakageClass,PraposedSeatRingDiameter,PraposedShutoffPressure,PraposedInletPressure," +
                                " PraposedLeakageFlowRate,PraposedValveType,PraposedAnnualCostofPlant,IsLeakageCalculated,ExistingValvemodel,LeakageStatus, praposedvalvemodel )" +
                      "Values(" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() + "," +
                      MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID.ToString() + "," +
                                       0.ToString() + "," +
                      "?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?," +
                      (true).ToString() + ",?," +
                      MelvoLin.clsGlobalVariables.objclsGlobalVariables.LeakageStatus.ToString() + ",?)";

                objConn = new OleDbConnection();
                objConn.ConnectionString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
                objConn.Open();

                objCmd = new OleDbCommand();
                objCmd.Connection = objConn;
                objCmd.CommandType = CommandType.Text;
                objCmd.CommandText = Strsql;
                // OleDb binds "?" placeholders by position, not by name, so these calls must stay
                // in the same order as the column list. Inserting or moving one call shifts every
                // later value into the wrong column.
                objCmd.Parameters.AddWithValue("@IsComparisionValveSame", rdbSameValve.Checked);
                objCmd.Parameters.AddWithValue("@PlantFuelType", GetComboParameter(cboPlantFluidType));
                objCmd.Parameters.AddWithValue("@ExistingValveSize", GetComboParameter(cboCompValveSize));
                objCmd.Parameters.AddWithValue("@ExistingRatingStd", GetComboParameter(cboCompRatingStandard));
                objCmd.Parameters.AddWithValue("@ExistingPressureRating", GetComboParameter(cboCompPressureRating));
                objCmd.Parameters.AddWithValue("@ExistingCv", GetNumberParameter(txtCompCv.Text));
                // An empty flow Cv type is stored as a single space, not as NULL or an empty
                // string.
                objCmd.Parameters.AddWithValue("@ExistingFlowCvType", Convert.ToString(cboFlowCvType.Text) == string.Empty ? " " : Convert.ToString(cboFlowCvType.Text));
                objCmd.Parameters.AddWithValue("@ExistingLeakageClass", GetComboParameter(cboCompLeakageClass));
                objCmd.Parameters.AddWithValue("@ExistingSeatRingDiameter", GetNumberParameter(txtCompSeatDiameter.Text));
                objCmd.Parameters.AddWithValue("@ExistingShutoffPressure", GetNumberParameter(txtCompPressureDrop.Text));
                // These two values and AnnualSavings go in as raw text and skip number parsing.
                objCmd.Parameters.AddWithValue("@ExistingInletPressure", txtCompAnnualLeakageCost.Text);
                objCmd.Parameters.AddWithValue("@ExistingLeakageFlowRate", txtCompLeakageFlowRate.Text);
                objCmd.Parameters.AddWithValue("@ExistingValveType", GetComboParameter(cboCompValveType));
                objCmd.Parameters.AddWithValue("@IsCostofPlantAuto", rdbAutoAnnualCost.Checked);
                objCmd.Parameters.AddWithValue("@ExistingAnnualCostofPlant", GetNumberParameter(txtCompAnnualCost.Text));
                objCmd.Parameters.AddWithValue("@AnnualSavings", txtAnnualSaving.Text);
                objCmd.Parameters.AddWithValue("@PraposedValveSize", GetComboParameter(cboValveSize));
                objCmd.Parameters.AddWithValue("@PraposedRatingStd", GetComboParameter(cboRatingStandard));
                objCmd.Parameters.AddWithValue("@PraposedPressureRating", GetComboParameter(cboPressureRating));
                objCmd.Parameters.AddWithValue("@PraposedCv", GetNumberParameter(txtCv.Text));
                objCmd.Parameters.AddWithValue("@PraposedLeakageClass", GetComboParameter(cboLeakageClass));
                objCmd.Parameters.AddWithValue("@PraposedSeatRingDiameter", GetNumberParameter(txtSeatDiameter.Text));
                objCmd.Parameters.AddWithValue("@PraposedShutoffPressure", GetNumberParameter(txtPressureDrop.Text));
                // A displayed "ZERO" is stored as the string "0". Any other text is stored as
                // typed.
                objCmd.Parameters.AddWithValue("@PraposedInletPressure", txtAnnualLeakageCost.Text == "ZERO" ? "0" : txtAnnualLeakageCost.Text);
                objCmd.Parameters.AddWithValue("@PraposedLeakageFlowRate", txtLeakageFlowRate.Text == "ZERO" ? "0" : txtLeakageFlowRate.Text);
                objCmd.Parameters.AddWithValue("@PraposedValveType", GetComboParameter(cboValveType));
                objCmd.Parameters.AddWithValue("@PraposedAnnualCostofPlant", GetNumberParameter(txtAnnualCost.Text));
                objCmd.Parameters.AddWithValue("@ExistingValvemodel", txtCompValveModel.Text);
                objCmd.Parameters.AddWithValue("@praposedvalvemodel", cboValveModel.Text);
                objCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Clearing this flag makes FormClosing cancel the close, so the user stays on the
                // form after a failed save.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsLeakageSave = false;
                frmMsgBox.Show("function InsertLeakageCalculator :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // The connection is closed here whether the insert succeeded or threw.
                if (objConn != null)
                    objConn.Close();
                if (objCmd != null)
                    objCmd.Dispose();
            }
        }

        /// <summary>
        /// Rewrites 19 columns of every row whose LineIndexId matches the current line. It sets
        /// IsLeakageCalculated to True and LeakageStatus to 2. Columns left out of the SET list
        /// keep their stored values, among them the proposed valve size, rating, Cv, leakage class,
        /// shutoff and inlet pressure, valve type and model.
        /// </summary>
        internal void UpdateLeakageCalculator()
        {
            OleDbConnection objConn = null;
            OleDbCommand objCmd = null;
            try
            {
                string Strsql = "Update LeakageCalculator set PlantFuelType=?" +
                                ",ExistingValveSize=?" +
                                ",ExistingRatingStd=?" +
                                ",ExistingPressureRating =?" +
                                ",ExistingCv =?" +
                                ",ExistingFlowCvType =?" +
                                ",ExistingLeakageClass=?" +
                                ",ExistingSeatRingDiameter =?" +
                                ",ExistingShutoffPressure =?" +
                                ",ExistingInletPressure =?" +
                                ",ExistingLeakageFlowRate =?" +
                                ",ExistingValveType=?" +
                                ",IsCostofPlantAuto=?" +
                                ",ExistingAnnualCostofPlant=?" +
                                ",AnnualSavings=?" +
                                ",PraposedSeatRingDiameter =?" +
                                ",PraposedLeakageFlowRate=?" +
                                ",PraposedAnnualCostofPlant =?" +
                                ",IsLeakageCalculated =" + (true).ToString() +
                                ",ExistingValvemodel =?" +
                                ",LeakageStatus =" + (2).ToString() +
                              " Where LineIndexId=" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();

                objConn = new OleDbConnection();
                objConn.ConnectionString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
                objConn.Open();

                objCmd = new OleDbCommand();
                objCmd.Connection = objConn;
                objCmd.CommandType = CommandType.Text;
                objCmd.CommandText = Strsql;
                // As in the insert, the order of these 19 calls must match the order of the "?"
                // marks in the SET list.
                objCmd.Parameters.AddWithValue("@PlantFuelType", GetComboParameter(cboPlantFluidType));
                objCmd.Parameters.AddWithValue("@ExistingValveSize", GetComboParameter(cboCompValveSize));
                objCmd.Parameters.AddWithValue("@ExistingRatingStd", GetComboParameter(cboCompRatingStandard));
                objCmd.Parameters.AddWithValue("@ExistingPressureRating", GetComboParameter(cboCompPressureRating));
                // An empty box is sent as NULL here. The insert sends the same empty text through
                // GetNumberParameter, which passes an empty string.
                objCmd.Parameters.AddWithValue("@ExistingCv", txtCompCv.Text == string.Empty ? (object)DBNull.Value : GetNumberParameter(txtCompCv.Text));
                // The flow Cv type is passed exactly as shown, so empty text stays empty. The
                // insert writes a single space instead.
                objCmd.Parameters.AddWithValue("@ExistingFlowCvType", cboFlowCvType.Text);
                objCmd.Parameters.AddWithValue("@ExistingLeakageClass", GetComboParameter(cboCompLeakageClass));
                objCmd.Parameters.AddWithValue("@ExistingSeatRingDiameter", txtCompSeatDiameter.Text == string.Empty ? (object)DBNull.Value : GetNumberParameter(txtCompSeatDiameter.Text));
                objCmd.Parameters.AddWithValue("@ExistingShutoffPressure", txtCompPressureDrop.Text == string.Empty ? (object)DBNull.Value : GetNumberParameter(txtCompPressureDrop.Text));
                objCmd.Parameters.AddWithValue("@ExistingInletPressure", txtCompAnnualLeakageCost.Text);
                objCmd.Parameters.AddWithValue("@ExistingLeakageFlowRate", txtCompLeakageFlowRate.Text);
                objCmd.Parameters.AddWithValue("@ExistingValveType", GetComboParameter(cboCompValveType));
                objCmd.Parameters.AddWithValue("@IsCostofPlantAuto", rdbAutoAnnualCost.Checked);
                objCmd.Parameters.AddWithValue("@ExistingAnnualCostofPlant", txtCompAnnualCost.Text == string.Empty ? (object)DBNull.Value : GetNumberParameter(txtCompAnnualCost.Text));
                objCmd.Parameters.AddWithValue("@AnnualSavings", txtAnnualSaving.Text);
                objCmd.Parameters.AddWithValue("@PraposedSeatRingDiameter", txtSeatDiameter.Text == string.Empty ? (object)DBNull.Value : GetNumberParameter(txtSeatDiameter.Text));
                // As in the insert, "ZERO" becomes "0" and other text is stored as typed.
                objCmd.Parameters.AddWithValue("@PraposedLeakageFlowRate", txtLeakageFlowRate.Text == "ZERO" ? "0" : txtLeakageFlowRate.Text);
                objCmd.Parameters.AddWithValue("@PraposedAnnualCostofPlant", txtAnnualCost.Text == string.Empty ? (object)DBNull.Value : GetNumberParameter(txtAnnualCost.Text));
                objCmd.Parameters.AddWithValue("@ExistingValvemodel", txtCompValveModel.Text);
                objCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Same failure handling as the insert: the close is blocked through the flag and
                // the error message is shown.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsLeakageSave = false;
                frmMsgBox.Show("function UpdateLeakageCalculator :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                if (objConn != null)
                    objConn.Close();
                if (objCmd != null)
                    objCmd.Dispose();
            }
        }


        #endregion

        #region GotFocus

        /// <summary>
        /// Selects the whole content so the next keystroke replaces it. The "(Enter Value)"
        /// placeholder is cleared outright, and an empty box is left alone.
        /// </summary>
        private void txtCompLeakageFlowRate_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtCompLeakageFlowRate.Text))
            {
                txtCompLeakageFlowRate.SelectionStart = 0;
                txtCompLeakageFlowRate.SelectionLength = txtCompLeakageFlowRate.Text.Length;
                if (txtCompLeakageFlowRate.Text == "(Enter Value)")
                    txtCompLeakageFlowRate.Text = "";
            }


        }

        /// <summary>
        /// Same select-all and placeholder clearing as the flow-rate box, for the custom annual
        /// plant cost.
        /// </summary>
        private void txtCompAnnualCost_Enter(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtCompAnnualCost.Text))
            {
                txtCompAnnualCost.SelectionStart = 0;
                txtCompAnnualCost.SelectionLength = txtCompAnnualCost.Text.Length;
                if (txtCompAnnualCost.Text == "(Enter Value)")
                    txtCompAnnualCost.Text = "";
            }
        }
        #endregion

        /// <summary>
        /// A user edit clears results that depend on this value and flags that a recalculation is
        /// needed. Text set while IsDataloading is true skips both. The mandatory-field tooltips
        /// are removed in either case.
        /// </summary>
        private void txtCompAnnualCost_TextChanged(object sender, EventArgs e)
        {
            if (!IsDataloading)
            {
                clearText();
                SetRecalc();
            }
            supMandatoryTltp.RemoveAll();
        }

        /// <summary>
        /// Builds the text the box would hold after this key, then lets validateDecimal decide.
        /// With "12" and the caret at 1, pressing '5' tests "152". If a selection exists, the key
        /// replaces the selected text. Setting Handled to true discards the key.
        /// </summary>
        private void txtCompAnnualCost_KeyPress(object sender, KeyPressEventArgs e)
        {
            string sVal;
            if (txtCompAnnualCost.SelectionLength > 0)
                sVal = txtCompAnnualCost.Text.Replace(txtCompAnnualCost.SelectedText, e.KeyChar.ToString());
            else
                sVal = txtCompAnnualCost.Text.Insert(txtCompAnnualCost.SelectionStart, e.KeyChar.ToString());

            e.Handled = clsObjectClass.objCommon.validateDecimal(sVal, txtCompAnnualCost.Text, txtCompAnnualCost.SelectionStart, 8, 5, e.KeyChar, false);
        }

        private void cboFlowCvType_TextChanged(object sender, EventArgs e)
        {
            if (!IsDataloading)
            {
                // The conversion applies only when the existing valve is being compared.
                if (rdbExistingValve.Checked)
                {
                    // Converts only when txtCompCv holds a number readable in the current culture.
                    // Switching to "Cv" multiplies by 1.15622 and switching back divides: 10
                    // becomes 11.562, or 8.649.
                    double dParsedCv;
                    if (!double.TryParse(txtCompCv.Text, out dParsedCv))
                        return;
                    // dCompCv keeps the parsed value and then the converted result.
                    dCompCv = dParsedCv;

                    if (cboFlowCvType.Text == "Cv")
                        dCompCv = Convert.ToDouble(((1.15622) * dCompCv));
                    else
                        dCompCv = Convert.ToDouble(((dCompCv) / (1.15622)));

                    // Rounded to three decimals before display, so 10 × 1.15622 = 11.5622 shows as
                    // 11.562.
                    dCompCv = Math.Round(dCompCv, 3);

                    // Raising IsDataloading makes this code-driven change to txtCompCv skip the
                    // user-edit handling. The flag is lowered again afterwards so later typing
                    // counts.
                    IsDataloading = true;
                    txtCompCv.Text = Convert.ToString(dCompCv);
                    SetRound(ref txtCompCv);
                    IsDataloading = false;
                }
            }
        }

        /// <summary>
        /// Unless a close is already under way, the reject handler runs first. The close is then
        /// cancelled if the stored dialog answer is No or the last save failed.
        /// </summary>
        private void frmLeakageCalculator_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Isclose)
                btnReject_Click(null, null);
            if (mBoxResult == DialogResult.No)
                e.Cancel = true;
            if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsLeakageSave)
                e.Cancel = true;
        }

        /// <summary>
        /// Shared by several combos, with each combo's Tag choosing the next focus. Tag 6 moves to
        /// the flow Cv type and Tag 7 to the existing Cv box. Tag 9 moves to the custom-cost option
        /// only when it is checked. A null Tag converts to 0 and, like any other value, leaves
        /// focus where Windows puts it.
        /// </summary>
        private void cboCompPressureRating_Leave(object sender, EventArgs e)
        {
            switch (Convert.ToInt32(((C1Combo)sender).Tag))
            {
                case 6:
                    cboFlowCvType.Focus();
                    break;
                case 7:
                    txtCompCv.Focus();
                    break;
                case 9:
                    if (rdbCustomAnnualCost.Checked)
                        rdbCustomAnnualCost.Focus();
                    break;
            }
        }

        /// <summary>
        /// Leaving the custom-cost option sends focus to the custom annual cost box, whose own
        /// Leave handler then moves on to Calculate.
        /// </summary>
        private void rdbCustomAnnualCost_Leave(object sender, EventArgs e)
        {
            txtCompAnnualCost.Focus();
        }

        /// <summary>
        /// Ends the tab chain by moving focus to the Calculate button.
        /// </summary>
        private void txtCompAnnualCost_Leave(object sender, EventArgs e)
        {
            btnCalculate.Focus();
        }

        private void txtCompPressureDrop_TextChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Shows a short label explaining that the custom option means a user-defined cost.
        /// </summary>
        private void rdbCustomAnnualCost_MouseHover(object sender, EventArgs e)
        {
            supMandatoryTltp.SetToolTip(rdbCustomAnnualCost, "User Defined");
            
        }

        /// <summary>
        /// Formats the localized auto-cost text with the current culture and currency symbol, then
        /// wraps it in a 500px-wide div fragment before handing it to the tooltip.
        /// </summary>
        private void rdbAutoAnnualCost_MouseHover(object sender, EventArgs e)
        {
            string autPlantCost = "";
            System.Text.StringBuilder strRes = new System.Text.StringBuilder();
            autPlantCost = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,LanguageResources.Resource.resAutoPlantCast,MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            strRes.AppendFormat("<div style='width:500px'><br>{0}", autPlantCost);
            
            supMandatoryTltp.SetToolTip(rdbAutoAnnualCost,strRes.ToString());
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is requested, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
