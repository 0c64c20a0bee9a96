/*
 * Handles the events for the unit-of-measure controls on one tab of the user preferences form. A
 * change of unit type stores the new type in the shared global object and refills every unit combo
 * for that type. It then either restores the saved unit choices, when the type matches the one
 * held in the profile, or resets each combo to its first entry with default values. Most other
 * control handlers only refresh button state through GetButtonStatus. The atmospheric pressure
 * unit handler also converts the entered value into the newly chosen unit, and the rupture-disk
 * combo sets the Kc label text.
 */
using C1.Win.C1Input;
using C1.Win.C1List;
using System;
using System.Windows.Forms;
using QuaroDor;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmUserPreferences : Form
    {
        #region Event Handling
        private void cboUnitTypeHSPRV_TextChanged(object sender, System.EventArgs e)
        {
            // IsDataChanged is raised here and cleared only after the try block has refilled the
            // combos. If any step throws, it stays true.
            IsDataChanged = true;
            this.GetButtonStatus();


            // The new unit type goes into the shared global before any combo is refilled.
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV = cboUnitTypeHSPRV.Text;

            try
            {
                // Each fill call gets its combo by ref and rebuilds that combo's items. Both
                // pressure combos use the same fill method, so they offer the same list.
                SmartSelect.Classes.clsObjectClass.objclsUserPreferences.FillPressureComboHSPRV(ref this.cboPressureUnitHSPRV);
                SmartSelect.Classes.clsObjectClass.objclsUserPreferences.FillPressureComboHSPRV(ref this.cboAtmPressureUnitHSPRV);
                SmartSelect.Classes.clsObjectClass.objclsUserPreferences.PopTemperatureUOMTableHSPRV(ref this.cboTemperatureUnitHSPRV);
                SmartSelect.Classes.clsObjectClass.objclsUserPreferences.PopGasFlowUOMTableHSPRV(ref this.cboGasCapacityUnitHSPRV);
                SmartSelect.Classes.clsObjectClass.objclsUserPreferences.PopLiquidFlowUOMTableHSPRV(ref this.cboLiquidCapacityUnitHSPRV);
                SmartSelect.Classes.clsObjectClass.objclsUserPreferences.PopSteamFlowUOMTableHSPRV(ref this.cboSteamCapacityUnitHSPRV);
                SmartSelect.Classes.clsObjectClass.objclsUserPreferences.FillOrificeAreaComboHSPRV(ref this.cboOrificeAreaUnitHSPRV);
                SmartSelect.Classes.clsObjectClass.objclsUserPreferences.PopViscosityUOMTableHSPRV(ref this.cboViscosityUnitHSPRV);
                SmartSelect.Classes.clsObjectClass.objclsUserPreferences.FillDensityComboHSPRV(ref this.cboDensityUnitHSPRV);
                SmartSelect.Classes.clsObjectClass.objclsUserPreferences.FillSpecificeVolumeHSPRV(ref this.cboSpVolumeUnitHSPRV);
                SmartSelect.Classes.clsObjectClass.objclsUserPreferences.FillAreaUOMHSPRV(ref this.cboSurfaceAreaUnitHSPRV);
                SmartSelect.Classes.clsObjectClass.objclsUserPreferences.FillVesselLengthUOMHSPRV(ref this.cboVesselLengthUnitHSPRV);
                SmartSelect.Classes.clsObjectClass.objclsUserPreferences.FillNoiseUOMHSPRV(ref this.cboNoiseUnitHSPRV);               

                // The combo is rebuilt with "No" first and "Yes" second, so index 0 means No and
                // index 1 means Yes. The selections below and cboHasRuptureDisk_TextChanged rely
                // on that order.
                cboHasRuptureDisk.DataMode = DataModeEnum.AddItem;
                cboHasRuptureDisk.ColumnHeaders = false;
                cboHasRuptureDisk.ClearItems();
                cboHasRuptureDisk.AddItem("No");
                cboHasRuptureDisk.AddItem("Yes");
                cboHasRuptureDisk.SelectedIndex = 0;

                // A type equal to sUnitTypeInProfileHSPRV restores the globally stored selections.
                // Any other type drops every combo to its first item and applies fixed defaults.
                if (sUnitTypeInProfileHSPRV == cboUnitTypeHSPRV.Text)
                {

                    cboPressureUnitHSPRV.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sPressureUomHSPRV;
                    cboAtmPressureUnitHSPRV.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sAtmPressureUomHSPRV;
                    cboTemperatureUnitHSPRV.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTemperatureUomHSPRV;
                    cboGasCapacityUnitHSPRV.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sGasCapacityUomHSPRV;
                    cboLiquidCapacityUnitHSPRV.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLiquidCapacityUomHSPRV;
                    cboSteamCapacityUnitHSPRV.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSteamCapacityUomHSPRV;
                    cboOrificeAreaUnitHSPRV.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sOrificeAreaUomHSPRV;
                    cboViscosityUnitHSPRV.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sViscosityUomHSPRV;
                    cboDensityUnitHSPRV.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDensityUomHSPRV;
                    cboSpVolumeUnitHSPRV.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSpVolumeUomHSPRV;
                    cboSurfaceAreaUnitHSPRV.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSurfaceAreaUomHSPRV;
                    cboVesselLengthUnitHSPRV.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sVesselLengthUomHSPRV;

                    // This is written after the atmospheric unit combo has been set, so the saved
                    // number is what the box ends up holding.
                    txtAtmPressureValueHSPRV.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AtmPressureValueHSPRV.ToString();
                    
                    cboNoiseUnitHSPRV.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sNoiseUomHSPRV;
                    txtNoiseLevelCalDistanceHSPRV.Text=MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_NoiseLevelDistanceValueHSPRV.ToString();

                    lblHasRuptureDisk.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_HasRuptureDiskDefaultValueHSPRV.ToString();

                    // Only the exact text "Kc =1.0" selects No (index 0). Any other text selects
                    // Yes.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_HasRuptureDiskDefaultValueHSPRV == "Kc =1.0")
                    {
                        cboHasRuptureDisk.SelectedIndex = 0;
                    }
                    else
                    {
                        cboHasRuptureDisk.SelectedIndex = 1;
                    }
                   
                }
                else
                {
                    // The atmospheric pressure text box is not touched in this branch, so it keeps
                    // whatever value it already had.
                    cboPressureUnitHSPRV.SelectedIndex = 0;
                    cboAtmPressureUnitHSPRV.SelectedIndex = 0;
                    cboTemperatureUnitHSPRV.SelectedIndex = 0;
                    cboGasCapacityUnitHSPRV.SelectedIndex = 0;
                    cboLiquidCapacityUnitHSPRV.SelectedIndex = 0;
                    cboSteamCapacityUnitHSPRV.SelectedIndex = 0;
                    cboOrificeAreaUnitHSPRV.SelectedIndex = 0;
                    cboViscosityUnitHSPRV.SelectedIndex = 0;
                    cboDensityUnitHSPRV.SelectedIndex = 0;
                    cboSpVolumeUnitHSPRV.SelectedIndex = 0;
                    cboSurfaceAreaUnitHSPRV.SelectedIndex = 0;
                    cboVesselLengthUnitHSPRV.SelectedIndex = 0;
                    cboNoiseUnitHSPRV.SelectedIndex = 0;
                    // The defaults are a noise calculation distance of 500 and no rupture disk,
                    // which gives Kc 1.0.
                    txtNoiseLevelCalDistanceHSPRV.Text="500";
                    lblHasRuptureDisk.Text = "Kc =1.0";
                    cboHasRuptureDisk.SelectedIndex = 0;
                }

                // This is reached only when every step above succeeded, and it resets the flag
                // raised at the top of the handler.
                IsDataChanged = false;

            }
            catch (Exception ex)
            {
                // The failure is shown to the user and also logged, each tagged with the form name
                // and this handler's name, so a bad fill call leaves the remaining combos as they
                // were.
                frmMsgBox.Show(SmartSelect.Classes.clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "cboUnitTypeHSPRV_TextChanged"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, this.Name, "cboUnitTypeHSPRV_TextChanged");
            }

        }
        private void chkHasRuptureDisk_CheckedChanged(object sender, EventArgs e)
        {
            
        }
#endregion

        /// <summary>
        /// Like the other unit handlers below, this only re-evaluates button state and converts no
        /// values.
        /// </summary>
        private void cboPressureUnitHSPRV_TextChanged(object sender, System.EventArgs e)
        {
            this.GetButtonStatus(); 
        }

        /// <summary>
        /// Keeps the atmospheric pressure value in step with its unit by converting through bar A
        /// and remembering the previous unit in oldAtmPressureUnit.
        /// </summary>
        private void cboAtmPressureUnitHSPRV_TextChanged(object sender, System.EventArgs e)
        {
            this.GetButtonStatus();

            if (cboAtmPressureUnitHSPRV.SelectedValue != null && oldAtmPressureUnit != null && txtAtmPressureValueHSPRV.Text != string.Empty)
            {
                QuaroDor.clsUnitsConversion objclsUnitsConversion = new clsUnitsConversion();                
                // The value is first turned into bar A using the unit that was selected before
                // this change.
                double BarAValue = objclsUnitsConversion.convertPressureToBarA(Convert.ToDouble(txtAtmPressureValueHSPRV.Text), oldAtmPressureUnit);                
                // The bar A value is then expressed in the new unit and rounded to two places.
                // Repeated unit switches can therefore drift: a value of 1.01325 switched away and
                // back returns as 1.01.
                txtAtmPressureValueHSPRV.Text = Math.Round(objclsUnitsConversion.convertPressureFromBarA(BarAValue,  cboAtmPressureUnitHSPRV.SelectedValue.ToString()), 2).ToString();
            }
            if (cboAtmPressureUnitHSPRV.SelectedValue != null)
            {
                // The unit is recorded after any conversion so the next change converts from it.
                // On the first change, oldAtmPressureUnit is null and only this recording happens.
                oldAtmPressureUnit = cboAtmPressureUnitHSPRV.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Typing a value only refreshes button state; the number is converted only when the unit
        /// combo changes.
        /// </summary>
        private void txtAtmPressureValueHSPRV_TextChanged(object sender, System.EventArgs e)
        {
            this.GetButtonStatus(); 
        }

        private void cboTemperatureUnitHSPRV_TextChanged(object sender, System.EventArgs e)
        {
           
            this.GetButtonStatus(); 
        }

        private void cboGasCapacityUnitHSPRV_TextChanged(object sender, System.EventArgs e)
        {           
           
            this.GetButtonStatus(); 
        }

        private void cboLiquidCapacityUnitHSPRV_TextChanged(object sender, System.EventArgs e)
        {          
            
            this.GetButtonStatus(); 
        }

        private void cboSteamCapacityUnitHSPRV_TextChanged(object sender, System.EventArgs e)
        {           
            
            this.GetButtonStatus(); 
        }

        private void cboOrificeAreaUnitHSPRV_TextChanged(object sender, System.EventArgs e)
        {
           
            this.GetButtonStatus(); 
        }

        private void cboSurfaceAreaUnitHSPRV_TextChanged(object sender, System.EventArgs e)
        {
            this.GetButtonStatus(); 
        }

        private void cboVesselLengthUnitHSPRV_TextChanged(object sender, System.EventArgs e)
        {
            this.GetButtonStatus(); 
        }

        private void cboSpVolumeUnitHSPRV_TextChanged(object sender, System.EventArgs e)
        {
            this.GetButtonStatus(); 
        }

        private void cboDensityUnitHSPRV_TextChanged(object sender, System.EventArgs e)
        {         
            this.GetButtonStatus(); 
        }

        private void cboViscosityUnitHSPRV_TextChanged(object sender, System.EventArgs e)
        {          
            this.GetButtonStatus(); 
        }

        private void txtNoiseLevelCalDistanceHSPRV_TextChanged(object sender, System.EventArgs e)
        {
            this.GetButtonStatus(); 
        }

        private void cboNoiseUnitHSPRV_TextChanged(object sender, System.EventArgs e)
        {
            this.GetButtonStatus(); 
        }

        /// <summary>
        /// Maps the rupture-disk answer onto the Kc label: "No" gives Kc 1.0 and "Yes" gives Kc
        /// 0.9. Any other text leaves the label unchanged.
        /// </summary>
        private void cboHasRuptureDisk_TextChanged(object sender, System.EventArgs e)
        {
           
            if (cboHasRuptureDisk.Text == "No")
            {
                lblHasRuptureDisk.Text = "Kc =1.0";
            }
            else if (cboHasRuptureDisk.Text == "Yes")
            {
                lblHasRuptureDisk.Text = "Kc =0.9";
            }
        }    

        /// <summary>
        /// Disposes the designer's components container when the form is disposed explicitly and
        /// the container exists, then lets the base Form release its own resources.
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
