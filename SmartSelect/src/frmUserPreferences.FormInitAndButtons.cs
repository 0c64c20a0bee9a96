/*
 * Loads the user-preferences form from the shared global settings object and keeps its Save,
 * Cancel, Save As, Apply and Delete buttons in step with editing and saving. InitForm copies the
 * global unit, brand, currency, user and calculation values into the controls. It falls back to
 * defaults where values are empty, then leaves all five buttons disabled and clears the
 * G_IsLoading flag. GetButtonStatus reads that flag, so only edits made after loading enable the
 * buttons. GetButtonStatusOnSave resets them after a save, and UpdateRegistryForApplication
 * records the first application load in the registry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SmartSelect.Classes;
using FarPoint.Excel;
using SmartSelect;
using System.Net.NetworkInformation;
using System.Management;

namespace SmartSelect
{
    public partial class frmUserPreferences : Form
    {
        /// <summary>
        /// Fills every control from the global settings and helper lookups; any exception is shown
        /// and logged rather than thrown, so the form may be left partly filled, but the loading
        /// flag is still cleared.
        /// </summary>
        public void InitForm()
        {
            try
            {
                // The unit-system names are set first because the checks below compare them with
                // the profile's stored unit types.
                cboUnitType.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType;
                cboUnitTypeHSPRV.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV;

                // The individual units are copied only when sUnitTypeInProfile matches the unit
                // system just shown; otherwise these combos keep whatever they already held.
                if (sUnitTypeInProfile == cboUnitType.Text)
                {
                    cboLiquidFR.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLiquidFlowRateUOM;
                    cboGasFR.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sGasFlowRateUOM;
                    cboSteamFR.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSteamFlowRateUOM;
                    cboTwoPhaseFR.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTwoPhaseUOM;
                    cboTwoPhaseGD.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTwoPhaseGasDensityUOM;
                    cboInletPressure.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sInletPressureUOM;
                    cboTemperature.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTemperatureUOM;
                    cboLiquidVelocity.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLiquidVelocityUOM;
                    cboLength.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLengthUOM;
                    cboViscosity.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sViscosityUOM;
                    cboWaterFR.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sWaterFlowRateUOM;
                    cboTwoPhasePartialFR.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTwoPhasePartialFRUOM;
                }

                // The same rule applies to the HSPRV units: they are copied only when
                // sUnitTypeInProfileHSPRV matches cboUnitTypeHSPRV.
                if (sUnitTypeInProfileHSPRV == cboUnitTypeHSPRV.Text)
                {
                    txtAtmPressureValueHSPRV.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AtmPressureValueHSPRV.ToString();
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
                    cboNoiseUnitHSPRV.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sNoiseUomHSPRV;
                    txtNoiseLevelCalDistanceHSPRV.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_NoiseLevelDistanceValueHSPRV.ToString();
                    lblHasRuptureDisk.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_HasRuptureDiskDefaultValueHSPRV.ToString();

                    // Maps the stored rupture-disk text to a combo position: "Kc =1.0" selects
                    // index 0 and "Kc =0.9" selects index 1, while any other text leaves the
                    // selection unchanged.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_HasRuptureDiskDefaultValueHSPRV == "Kc =1.0")
                    {
                        cboHasRuptureDisk.SelectedIndex = 0;
                    }
                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_HasRuptureDiskDefaultValueHSPRV == "Kc =0.9")
                    {
                        cboHasRuptureDisk.SelectedIndex = 1;
                    }
                }
                // The brand list must be filled before its value is set, and the stored brand name
                // is turned into an id because the combo is keyed by id.
                clsObjectClass.objclsUserPreferences.FillBrandCombo(ref cboBrand);
                // Creates the selection object on first use so the brand lookup below has an
                // instance to call.
                if (clsObjectClass.objclquaroDorSelection == null) clsObjectClass.clquaroDorSelection_Instance();
                int iBrandId = clsObjectClass.objclquaroDorSelection.GetBrandIdFromName(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sBrand);
                cboBrand.SelectedValue = iBrandId;
                cboCurrency.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sProjectCurrency;
                txtSpWaterContin.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSprayWater;

                // An empty spray-water setting falls back to "10".
                if (txtSpWaterContin.Text == "")
                {
                    txtSpWaterContin.Text = "10";
                }

                clsObjectClass.objclsUserPreferences.FillCountryCombo(ref cboUserCountry);
                clsObjectClass.objclsUserPreferences.PopDefLanguage(ref cboDefaultLanguage);
                // The language is shown from the globals but cannot be changed here.
                cboDefaultLanguage.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iDefaultLanguageID;
                cboDefaultLanguage.Enabled = false;
                clsObjectClass.objclsUserPreferences.PopDefConfigurator(ref cboDefaultConfigurator);
                // The configurator always starts on its first entry, whatever was stored.
                cboDefaultConfigurator.SelectedIndex = 0;
                clsObjectClass.objclsUserPreferences.PopServiceCondtions(txtFirstHeading, txtSecondHeading, txtThirdHeading, txtFourthHeading, txtFifthHeading);
                clsObjectClass.objclsUserPreferences.PopConfirmations(chkDeleteConfirmation, chkAllowSingularDropDownEntries, chkAllowFirstOfMultipleSelection);
                clsObjectClass.objclsUserPreferences.PopAirSupplyPressureValues(txtMinAirSupplyPress, txtMaxAirSupplyPress);
                clsObjectClass.objclsUserPreferences.PopCalculationDefaults(txtMaxVelocityLiquid, txtCVOversizeFactor, txtMaxSoundLevel, chkActualVelocityNo, chkActualCavitationNo, chkAdvisories);
                clsObjectClass.objclsUserPreferences.PopUserInformation(ref txtUserName, ref txtUserLocation, ref txtUserPhone, ref txtUserEmail, ref cboUserCountry, ref txtUserCountry);

                // An empty user name falls back to the name of the Windows account running the
                // program.
                if (txtUserName.Text == "")
                {
                    txtUserName.Text = System.Environment.UserName;
                }
                // An empty location falls back to the RegisteredOrganization value in the Windows
                // registry, read with "" as the default when that value is missing.
                if (txtUserLocation.Text == "")
                {
                    txtUserLocation.Text = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\Windows NT\CurrentVersion", "RegisteredOrganization", "");
                }

                // If no saved country matched an entry, the first country is chosen so the check
                // below has a selection to compare.
                if (cboUserCountry.SelectedIndex == -1)
                {
                    cboUserCountry.SelectedIndex = 0;
                }

                // The free-text box and the combo are swapped in z-order: when the selected
                // country equals G_sOtherDesc the text box is brought in front so a country can be
                // typed, and otherwise the combo is shown on top.
                if (cboUserCountry.Text.Equals(MelvoLin.clsGlobalVariables.G_sOtherDesc))
                {
                    txtUserCountry.BringToFront();
                    cboUserCountry.SendToBack();
                }
                else
                {
                    txtUserCountry.SendToBack();
                    cboUserCountry.BringToFront();
                }

                clsObjectClass.objclsUserPreferences.PopRUFCount(ref cboRUFCount);
                cboStyle.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle;
                // Loading ends with nothing to save, apply or delete.
                btnSave.Enabled = false;
                btnCancel.Enabled = false;
                btnSaveAs.Enabled = false;
                btnApply.Enabled = false;
                btnDelete.Enabled = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "InitForm"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "InitForm");
            }
            finally
            {
                // Cleared even after an error, so later calls to GetButtonStatus treat changes as
                // user edits.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_IsLoading = false;
            }
        }

        /// <summary>
        /// Marks the form as changed and, once the first application load and form loading are
        /// over, enables Save, Cancel and Save As. IsDataChanged is set to true on every call, even
        /// during loading.
        /// </summary>
        public void GetButtonStatus()
        {
            // On the first application load only IsDataChanged is set, and every button keeps its
            // state.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime == false)
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_IsLoading == false)
                {
                    // Setting G_FlagSave here means the Apply check below disables Apply whenever
                    // this branch runs.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_FlagSave = true;
                    btnSave.Enabled = true;
                    btnCancel.Enabled = true;
                    btnSaveAs.Enabled = true;
                }
                // While the form is still loading, G_FlagSave keeps its earlier value, and that
                // value alone decides whether Apply is enabled.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_FlagSave == true)
                {
                    btnApply.Enabled = false;
                }
                else
                {
                    btnApply.Enabled = true;
                }
            }
            IsDataChanged = true;
        }

        /// <summary>
        /// Puts the buttons in their saved state: nothing is left to save or cancel, and Apply and
        /// Delete depend on the selected profile.
        /// </summary>
        public void GetButtonStatusOnSave()
        {
            btnSave.Enabled = false;
            btnSaveAs.Enabled = false;
            btnCancel.Enabled = false;

            // Apply is enabled only when the saved profile is not the one currently applied; if
            // they are the same, Apply keeps its current state.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_SelectedProfileId !=
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId)
            {
                btnApply.Enabled = true;
            }
            // The profile at index 0 can never be deleted through this button; every other
            // selection enables Delete.
            if (cboProfile.SelectedIndex != 0)
            {
                btnDelete.Enabled = true;
            }
            else
            {
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Points the registry helper at the welcome-screen key and, on the first application load
        /// only, writes the string "1" as ApplicationVisitCount. Errors are shown and logged rather
        /// than thrown.
        /// </summary>
        private void UpdateRegistryForApplication()
        {
            try
            {
                // The key must be set before KeyName and WriteSubKeyValue, since the write uses
                // both.
                objclsMruMenu.Key = @"SOFTWARE\RendaFen\WELCOME_SCREEN";

                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime == true)
                {
                    objclsMruMenu.KeyName = "ApplicationVisitCount";
                    objclsMruMenu.WriteSubKeyValue("1", Microsoft.Win32.RegistryValueKind.String);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "UpdateRegistryForApplication"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "UpdateRegistryForApplication");
            }
        }
    }
}
