/*
 * Computes a choke drop for each of the five service-condition columns on the sizing form and sets
 * the travel label text. CalculateChokeDrop picks a formula from the fluid type code: codes 1, 4
 * and 5 use critical, vapour and inlet pressure, while codes 2 and 3 use a specific heat ratio
 * with inlet pressure. Both formulas take a ratio from row 4 of dtSCGrid and convert pressures
 * from the selected inlet pressure unit to "bar a". Each result goes to SetChokeDrop, and a column
 * with missing inputs has its choke drop box cleared. SetTravelLabel chooses the travel label from
 * ComboBox1 and a stored valve type attribute.
 */
namespace SmartSelect
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using MelvoLin;
    using QuaroDor;

    /// <summary>
    /// This class represents Sizing Function.
    /// </summary>     

    public partial class frmSizingSelection : System.Windows.Forms.Form
    {
        #region "User Defined Code" 
        /// <summary>
        /// This function calculate choke drop for critical value for water steam gases,2-phase and non-critical values for water steam
        /// </summary>
        private void CalculateChokeDrop(DataTable dtSCGrid, DataTable dtServiceCondition)
        {
            // The branches test fluid type codes 1, 4 and 5, then 2 and 3. Convert.ToInt16 returns
            // 0 for a null selection, so neither branch runs and no box changes.
            if (Convert.ToInt16(this.cboFluidType.SelectedValue) == 1 | Convert.ToInt16(this.cboFluidType.SelectedValue) == 4 | Convert.ToInt16(this.cboFluidType.SelectedValue) == 5)
            {
                // Columns 1 to 5 match control name suffixes 1 to 5 and dtSCGrid column indexes 0
                // to 4.
                for (byte i = 1; i < 6; i++)
                {
                    string critipress = string.Empty;
                    // A value in the single critical pressure box overrides the per-column boxes
                    // for all five columns.
                    if ((string.IsNullOrEmpty(this.txtCriticalPressure.Text) == false))
                    {
                        critipress = this.txtCriticalPressure.Text;
                    }
                    else
                    {
                        critipress = ((TextBox)pnlServiceCondition.Controls["txtCriticalPressure" + i.ToString()]).Text;
                    }
                    string vapourpress = ((TextBox)pnlServiceCondition.Controls["txtVapourPressure" + i.ToString()]).Text;
                    string inletpress = ((TextBox)pnlServiceCondition.Controls["txtInletPressure" + i.ToString()]).Text;
                    // A DBNull cell gives an empty string, so that column counts as incomplete.
                    string vap = dtSCGrid.Rows[4][i - 1].ToString();
                    if ((!string.IsNullOrEmpty(critipress)) && !string.IsNullOrEmpty(vapourpress) && !string.IsNullOrEmpty(inletpress) && !string.IsNullOrEmpty(vap))
                    {
                        // All three pressures are converted using the inlet pressure unit, so they
                        // must be entered in that unit.
                        double dblcriticalpressure = objUnitconv.convertPressure(Convert.ToDouble(critipress), ((object)this.cboInletPressureUnit.SelectedValue).ToString(), "bar a");
                        double dblVapourpressure = objUnitconv.convertPressure(Convert.ToDouble(vapourpress), ((object)this.cboInletPressureUnit.SelectedValue).ToString(), "bar a");
                        double dblInletpressure = objUnitconv.convertPressure(Convert.ToDouble(inletpress), ((object)this.cboInletPressureUnit.SelectedValue).ToString(), "bar a");
                        double dblVapRatio = Convert.ToDouble(vap);
                        // Example: vapour pressure 1 and critical pressure 4 give sqrt(0.25) =
                        // 0.5, so the factor is 0.96 - 0.14 = 0.82.
                        double factor = 0.96 - 0.28 * Math.Sqrt(dblVapourpressure / dblcriticalpressure);
                        // Example: inlet pressure 10, factor 0.82, vapour pressure 1 and ratio 0.9
                        // give (10 - 0.82) * 0.81 = 7.4358 bar a.
                        double dblChokeDrop = (dblInletpressure - factor * dblVapourpressure) * Math.Pow(dblVapRatio, 2);
                        this.SetChokeDrop(i, dblChokeDrop);
                    }
                    else
                    {
                        ((TextBox)pnlServiceCondition.Controls["txtChokedrop" + i.ToString()]).Text = string.Empty;
                        ((TextBox)pnlServiceCondition.Controls["txtChokedrop" + i.ToString()]).BackColor = Color.Gainsboro;
                    }
                }
            }
            else if (Convert.ToInt16(this.cboFluidType.SelectedValue) == 3 | Convert.ToInt16(this.cboFluidType.SelectedValue) == 2)
            {
                string[] specheat = { "MaxSpecificHeat", "MinSpecificHeat", "NormSpecificHeat", "OtherSpecificHeat", "ShutOffSpecificHeat" };
                for (byte i = 1; i < 6; i++)
                {
                    string inletpress = ((TextBox)pnlServiceCondition.Controls["txtInletPressure" + i.ToString()]).Text;
                    string outpress = ((TextBox)pnlServiceCondition.Controls["txtOutPress" + i.ToString()]).Text;
                    string temperature = ((TextBox)pnlServiceCondition.Controls["txtTemperature" + i.ToString()]).Text;
                    string KLIQUID = string.Empty;
                    // Fluid type 3 derives K from Steam_K. Fluid type 2 takes the vapour pressure
                    // box text as K.
                    if (Convert.ToInt16(this.cboFluidType.SelectedValue) == 3) //Water Steam
                    {
                        // Temperature and inlet pressure go to Steam_K as raw entered text, with
                        // no unit conversion.
                        if ((inletpress != "" & temperature != ""))
                        {
                            KLIQUID = Convert.ToString(this.Steam_K(Convert.ToDouble(temperature), Convert.ToDouble(inletpress)));
                        }
                    }
                    else //Two-phase Gas mixture
                    {
                        KLIQUID = ((TextBox)pnlServiceCondition.Controls["txtVapourPressure" + i.ToString()]).Text;
                    }
                    // Fallback order: the derived or entered K, then the specific heat box, then
                    // 1.4. After this step KLIQUID is never empty.
                    if (string.IsNullOrEmpty(KLIQUID))
                    {
                        KLIQUID = ((TextBox)pnlServiceCondition.Controls["txtSpecificHeat" + i.ToString()]).Text;
                        if (string.IsNullOrEmpty(KLIQUID))
                        {
                            KLIQUID = "1.4";
                        }
                    }
                    string vap = dtSCGrid.Rows[4][i - 1].ToString();
                    // Because KLIQUID always has a value, this test depends on outlet pressure,
                    // inlet pressure and the grid ratio.
                    if ((!string.IsNullOrEmpty(outpress)) && !string.IsNullOrEmpty(inletpress) && !string.IsNullOrEmpty(KLIQUID) && !string.IsNullOrEmpty(vap))
                    {
                        double dblInletpressure = objUnitconv.convertPressure(Convert.ToDouble(inletpress), ((object)this.cboInletPressureUnit.SelectedValue).ToString(), "bar a");
                        double dblOutpressure = objUnitconv.convertPressure(Convert.ToDouble(outpress), ((object)this.cboInletPressureUnit.SelectedValue).ToString(), "bar a");
                        // K is scaled so that K = 1.4 gives a factor of 1.
                        double dblK = Convert.ToDouble(KLIQUID) / 1.4;
                        double dblVapRatio = Convert.ToDouble(vap);
                        // Example: K 1.4, ratio 0.5 and inlet pressure 10 bar a give 1 * 0.5 * 10
                        // = 5. With K 1.3 the result is about 0.9286 * 5 = 4.64.
                        double dblChokeDrop = dblK * dblVapRatio * dblInletpressure;
                        this.SetChokeDrop(i, dblChokeDrop);
                    }
                    else
                    {
                        ((TextBox)pnlServiceCondition.Controls["txtChokedrop" + i.ToString()]).Text = string.Empty;
                    }
                }
            }
        }

        //Added on 06112014 to change labels of Travel
        public void SetTravelLabel()
        {
            //Show Label of the port based on valve type
            if (this.ComboBox1.SelectedValue != null && (int)this.ComboBox1.SelectedValue == 18)
            {
                // The attribute is read as "int" for the current selection and compared as a
                // double.
                double valveType = Convert.ToDouble(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Valvetype"));
                // Any valve type other than 111, 112 or 113 leaves the label as it was.
                if (valveType == 112)
                {
                    this.lblTravelPercent.Text = "Port A, Travel (%)";
                }
                else if (valveType == 111 || valveType == 113)
                {
                    this.lblTravelPercent.Text = "Port B, Travel (%)";
                }
            }
            else
            {
                // When ComboBox1 has no selection or a value other than 18, the label is reset to
                // the plain text.
                this.lblTravelPercent.Text = "Travel (%)";
            }
        }
        #endregion
    }

}
