/*
 * Handles the edit, hover and keystroke events of the user-preferences form, and loads its
 * exchange-rate grid. Nearly every field event calls GetButtonStatus, so the form's buttons are
 * re-evaluated after each change. The IsDataChanged and IsProfileChanged flags decide two things:
 * whether a change counts as an unsaved user edit, and whether a profile switch should first offer
 * to save. Changing the unit system rebuilds every unit list, then restores the saved units or
 * falls back to each list's first entry. Brand, style and country changes also adjust the
 * currency, restyle other open forms or show a free-text country box. Tooltips are shown on hover
 * and hidden on leave.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using MelvoLin;
using QuaroDor;
using System.Resources;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;

namespace SmartSelect
{
    public partial class frmUserPreferences : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns 1 on every path: both branches of the region test assign 1, so the region's
        /// display name never changes the result.
        /// </summary>
        private int GetSystemLanguageId()
        {
            string sLngCulture = RegionInfo.CurrentRegion.DisplayName;
            string sLngCode = string.Empty;
            int lLngId = 1;
            //Output Calculation data should be in English format in Reports
            if (sLngCulture == "United States")
                lLngId = 1;
            else
                lLngId = 1;

            return lLngId;
        }

        /// <summary>
        /// Binds flxExchangeRate to the project currencies, with one editable rate column filled
        /// from the profile's stored conversion-factor string. The row that shares the selected
        /// quote currency's rank is left out. Any exception is shown in a message box and not
        /// rethrown, and the working table is disposed in every case.
        /// </summary>
        public void LoadExchangeRateGrid(int iProfileID)
        {
            System.Data.DataTable dtExchangeRate = new System.Data.DataTable();
            try
            {
                string sQuery;
                sQuery = string.Empty;

                // LoadDefaultsConversionFactor runs first only when PROJECTCURRENCY has no rows;
                // the count is taken on the input connection.
                sQuery = "SELECT COUNT(1) FROM [PROJECTCURRENCY]";
                if (Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString)) == 0)
                    clsObjectClass.objCommon.LoadDefaultsConversionFactor();

                // Convert.ToInt32 gives 0 for a null SelectedValue, so an unselected currency and
                // a currency with ID 0 are both treated as ID 156. That ID also picks the rate
                // column caption further down.
                int iCurrencyID =Convert.ToInt32(cboCurrency.SelectedValue);
                if (iCurrencyID == 0)
                    iCurrencyID = 156;

                // ExchangeRate starts as a single space in each row, so a currency with no stored
                // pair shows as blank rather than null.
                sQuery = "SELECT CURRENCYID, CurrencyCode, ' ' AS ExchangeRate,Rank FROM [PROJECTCURRENCY]";
                dtExchangeRate = clsObjectClass.objCommon.FillDataTable(sQuery,clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                sQuery = "SELECT AttributeValue   FROM UserPreferences WHERE AttributeName='UP_ConversionFactor' AND ProfileId=" + iProfileID.ToString();
                string sValue = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery,clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
                // An empty stored value skips both the filling and the rank filter, so every
                // currency row is shown, the selected currency included.
                if (sValue.Length != 0)
                {
                    // The value is read as pairs, and only the second item of each pair is used,
                    // written to rows in table order. For example, "1,0,2,0" puts "0" into row 0
                    // and "0" into row 1. Rows are matched by position alone, so the pairs must
                    // follow the order in which PROJECTCURRENCY returns its rows. An odd item
                    // count, or more pairs than rows, raises an exception that the catch block
                    // reports.
                    string[] arrFactor = sValue.Split(',');
                    int j = 0;
                    for (int i = 0; i < arrFactor.Length; i += 2)
                    {
                        dtExchangeRate.Rows[j]["ExchangeRate"] = arrFactor[i + 1];
                        j++;
                    }

                    // The selected currency's rank is looked up so that its own row can be
                    // removed; a currency is not offered as an alternative to itself.
                    sQuery = "SELECT RANK FROM PROJECTCURRENCY WHERE CURRENCYID = " + iCurrencyID;
                    
                    int Rank = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString));

                    // Select keeps each row whose Rank differs, and CopyToDataTable turns the
                    // result back into a table. CopyToDataTable throws when no row is left, which
                    // ends up in the catch block.
                    dtExchangeRate = dtExchangeRate.Select("Rank <> " + Rank).CopyToDataTable();



                }

                // The grid is bound to a copy, so disposing dtExchangeRate in the finally block
                // leaves the bound data intact. The ID and Rank columns stay in the data but are
                // hidden.
                flxExchangeRate.DataSource = dtExchangeRate.Copy();
                flxExchangeRate.Cols["CurrencyID"].Visible = false;
                flxExchangeRate.Cols["Rank"].Visible = false;
                
                // Currency codes are read-only and shaded, so the rate column is the only place
                // the user types.
                flxExchangeRate.Cols["CurrencyCode"].Caption = "Alt. Currency";
                flxExchangeRate.Cols["CurrencyCode"].Width = 130;
                flxExchangeRate.Cols["CurrencyCode"].AllowEditing = false;
                flxExchangeRate.Cols["CurrencyCode"].Style.BackColor =Color.Gainsboro;
                flxExchangeRate.Cols["CurrencyCode"].Style.WordWrap = true;

                // The caption is "1 USD =" exactly for ID 156, including the fallback above for no
                // selection, and "1 EUR =" for any other ID.
                if (iCurrencyID == 156)
                    flxExchangeRate.Cols["ExchangeRate"].Caption = "1 USD =";
                else
                    flxExchangeRate.Cols["ExchangeRate"].Caption = "1 EUR =";
              
                flxExchangeRate.Cols["ExchangeRate"].Width = 100;
                flxExchangeRate.Cols["ExchangeRate"].Style = flxExchangeRate.Styles[C1.Win.C1FlexGrid.CellStyleEnum.FirstCustomStyle];
                flxExchangeRate.Cols["ExchangeRate"].Style.WordWrap = true;
               
                // The grid, its label and the currency combo are all hidden unless
                // G_sLocalPrivilegesStatus contains the character '1'.
                if (clsGlobalVariables.G_sLocalPrivilegesStatus.Length == 0 || clsGlobalVariables.G_sLocalPrivilegesStatus == "" || !clsGlobalVariables.G_sLocalPrivilegesStatus.Contains("1"))
                {
                    flxExchangeRate.Visible = false;
                    lblCurrency.Visible = false;
                    cboCurrency.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Shows the exception text followed by a form and method label. Nothing is written
                // to the error log here, unlike cboUnitType_TextChanged and
                // cboUserCountry_TextChanged.
                frmMsgBox.Show(ex.Message + "frmUserPreferences:LoadflxExchangeRate", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            finally
            {
                dtExchangeRate.Dispose();
            }
        }

        private void cboLiquidFR_TextChanged(object sender, EventArgs e)
        {
            // Like the other plain TextChanged handlers in this file, this only calls
            // GetButtonStatus, so the buttons reflect the edit at once.
            GetButtonStatus();
        }

        private void cboGasFR_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void cboSteamFR_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void cboTwoPhaseFR_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void cboTwoPhaseGD_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void cboInletPressure_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
            // The design-pressure label and both air-supply unit labels copy the selected pressure
            // unit's text, so those fields always show the unit chosen here.
            lblDesignPressureUnit.Text = cboInletPressure.Text;
            lblMinAirSupplyPressureUnit.Text = cboInletPressure.Text;
            lblMaxAirSupplyPressureUnit.Text = cboInletPressure.Text;
        }

        private void cboTemperature_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
            // The design-temperature unit label follows the temperature unit in the same way.
            lblDesignTempUnit.Text = cboTemperature.Text;
        }

        private void cboLiquidVelocity_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void cboLength_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void cboAirAction_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void cboProfile_TextChanged(object sender, EventArgs e)
        {
            // The nested if has no braces. The save question is asked only while IsDataChanged is
            // true, and SaveProfile runs only on Yes. cboProfile_Click may already have asked and,
            // on No, cleared the flag, so the question is not repeated here.
            if(IsDataChanged)
            if (frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                                         SmartSelect.LanguageResources.Resource.resProfile + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                                        frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.SaveQuestion) == System.Windows.Forms.DialogResult.Yes)
            {
                SaveProfile();
            }
            // ChangeProfile runs on either answer, and also when there was nothing to save.
            ChangeProfile();
            // After every profile change the e-mail box is made read-only and shaded.
            txtUserEmail.ReadOnly = true;
            txtUserEmail.BackColor = Color.Gainsboro;
        }

        private void cboDefaultConfigurator_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void cboDefaultLanguage_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void cboRUFCount_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void cboUnitType_TextChanged(object sender, EventArgs e)
        {
            // Repopulating the unit lists fires each combo's TextChanged. The flag stays set while
            // that happens. At the end it keeps its earlier value, and is also set for a unit change
            // made outside a profile switch, so that loading the lists alone does not count as a
            // user edit.
            bool bDataChangedBefore = IsDataChanged;
            IsDataChanged = true;
            GetButtonStatus();
            // The global unit type is set before the lists are rebuilt and before it is compared
            // with the profile's unit type below.
            clsGlobalVariables.objclsGlobalVariables.G_sUOMType = cboUnitType.Text;
            try
            {
                clsObjectClass.objclsUserPreferences.PopLiquidFlowUOMTable(ref cboLiquidFR);
                clsObjectClass.objclsUserPreferences.PopGasFlowUOMTable(ref cboGasFR);
                clsObjectClass.objclsUserPreferences.PopSteamFlowUOMTable(ref cboSteamFR);
                // cboTwoPhaseFR is filled from the steam flow table, so it offers the same units
                // as cboSteamFR.
                clsObjectClass.objclsUserPreferences.PopSteamFlowUOMTable(ref cboTwoPhaseFR);
                clsObjectClass.objclsUserPreferences.PopTwoPhasePartialFRUOMTable(ref cboTwoPhasePartialFR);
                clsObjectClass.objclsUserPreferences.PopTwoPhaseGDUOMTable(ref cboTwoPhaseGD);
                clsObjectClass.objclsUserPreferences.PopPressureUOMTable(ref cboInletPressure);
                clsObjectClass.objclsUserPreferences.PopTemperatureUOMTable(ref cboTemperature);
                clsObjectClass.objclsUserPreferences.PopLiquidVelocityUOMTable(ref cboLiquidVelocity);
                clsObjectClass.objclsUserPreferences.PopLengthUOMTable(ref cboLength);
                clsObjectClass.objclsUserPreferences.PopWaterFlowUOMTable(ref cboWaterFR);
                clsObjectClass.objclsUserPreferences.PopViscosityUOMTable(ref cboViscosity);

                // Both profile unit types are stored in form fields, but only sUnitTypeInProfile
                // is compared in this method.
                sUnitTypeInProfile = clsObjectClass.objclsUserPreferences.GetUnitTypeInProfile(clsGlobalVariables.objclsGlobalVariables.G_SelectedProfileId);

                sUnitTypeInProfileHSPRV = clsObjectClass.objclsUserPreferences.GetUnitTypeInProfileForHSPRV(clsGlobalVariables.objclsGlobalVariables.G_SelectedProfileId);

                // If the chosen system matches the saved profile's system, each of the twelve
                // lists gets the unit held in its matching global. Otherwise all twelve go to
                // their first entry. For example, picking a different system moves every combo to
                // index 0; picking the saved system again restores the global units.
                if (sUnitTypeInProfile == cboUnitType.Text)
                {
                    cboLiquidFR.SelectedValue = clsGlobalVariables.objclsGlobalVariables.G_sLiquidFlowRateUOM;
                    cboGasFR.SelectedValue = clsGlobalVariables.objclsGlobalVariables.G_sGasFlowRateUOM;
                    cboSteamFR.SelectedValue = clsGlobalVariables.objclsGlobalVariables.G_sSteamFlowRateUOM;
                    cboTwoPhaseFR.SelectedValue = clsGlobalVariables.objclsGlobalVariables.G_sTwoPhaseUOM;
                    cboTwoPhaseGD.SelectedValue = clsGlobalVariables.objclsGlobalVariables.G_sTwoPhaseGasDensityUOM;
                    cboInletPressure.SelectedValue = clsGlobalVariables.objclsGlobalVariables.G_sInletPressureUOM;
                    cboTemperature.SelectedValue = clsGlobalVariables.objclsGlobalVariables.G_sTemperatureUOM;
                    cboLiquidVelocity.SelectedValue = clsGlobalVariables.objclsGlobalVariables.G_sLiquidVelocityUOM;
                    cboLength.SelectedValue = clsGlobalVariables.objclsGlobalVariables.G_sLengthUOM;
                    cboViscosity.SelectedValue = clsGlobalVariables.objclsGlobalVariables.G_sViscosityUOM;
                    cboWaterFR.SelectedValue = clsGlobalVariables.objclsGlobalVariables.G_sWaterFlowRateUOM;
                    cboTwoPhasePartialFR.SelectedValue = clsGlobalVariables.objclsGlobalVariables.G_sTwoPhasePartialFRUOM;
                }
                else
                {
                    cboLiquidFR.SelectedIndex = 0;
                    cboGasFR.SelectedIndex = 0;
                    cboSteamFR.SelectedIndex = 0;
                    cboTwoPhaseFR.SelectedIndex = 0;
                    cboTwoPhaseGD.SelectedIndex = 0;
                    cboInletPressure.SelectedIndex = 0;
                    cboTemperature.SelectedIndex = 0;
                    cboLiquidVelocity.SelectedIndex = 0;
                    cboLength.SelectedIndex = 0;
                    cboWaterFR.SelectedIndex = 0;
                    cboViscosity.SelectedIndex = 0;
                    cboTwoPhasePartialFR.SelectedIndex = 0;
                }
                IsDataChanged = bDataChangedBefore || !IsProfileChanged;
            }
            catch (Exception ers)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ers.Message, this.Name, "cboUnitType_TextChanged"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ers, this.Name, "cboUnitType_TextChanged");
            }
        }

        /// <summary>
        /// Reacts to a brand change. Unless the brand is locked, the currency stays editable, and
        /// certain brand and currency pairs trigger an offer to switch the quote currency to the
        /// brand's own currency.
        /// </summary>
        private void cboBrand_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToString(cboBrand.SelectedValue) != string.Empty || cboBrand.SelectedValue != null)
                {
                    // When G_sRegisteredBrand equals "1", the currency combo is disabled and no
                    // currency check runs.
                    if (clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand != "1")
                    {                   
                        cboCurrency.Enabled = true;
                        // The prompt appears only for four pairs: brand 1 or 2 with currency 47,
                        // or brand 3 or 5 with currency 156. It never appears during a profile
                        // switch. For example, brand 3 with currency 156 asks, brand 3 with 47
                        // does not, and brand 4 never asks.
                        if (((Convert.ToInt32(cboBrand.SelectedValue) == 1 && Convert.ToString(cboCurrency.SelectedValue) == "47") ||
                            (Convert.ToInt32(cboBrand.SelectedValue) == 2 && Convert.ToString(cboCurrency.SelectedValue) == "47") ||
                            (Convert.ToInt32(cboBrand.SelectedValue) == 3 && Convert.ToString(cboCurrency.SelectedValue) == "156") ||
                            (Convert.ToInt32(cboBrand.SelectedValue) == 5 && Convert.ToString(cboCurrency.SelectedValue) == "156")) &&
                            !IsProfileChanged)
                        {
                            // The brand's currency comes from Brand_Currency_Ref and its code from
                            // Currency_Ref, both on the input connection. The code is used only in
                            // the question text.
                            string sQuery = "SELECT CURRENCYID FROM Brand_Currency_Ref WHERE BRANDID = " + Convert.ToInt32(cboBrand.SelectedValue).ToString();
                            int iCurrencyId = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString));

                            sQuery = "SELECT CURRENCYCODE FROM Currency_Ref WHERE CURRENCYID = " + iCurrencyId.ToString();
                            string sCurrencyCode = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString));

                            DialogResult dr = frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                                "Currency associated with Product Brand is different than Currency for Quote. Do you want to change over the Currency for Quote to " + sCurrencyCode + " ?", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                                frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question);

                            if (dr == DialogResult.Yes)
                            {
                                // On Yes, a fixed value is written to the UserPreferences row with
                                // ID 73 for the selected profile, on the library connection. The
                                // value has the comma-separated pair layout that
                                // LoadExchangeRateGrid reads, where "1,0,2,0" yields "0" for each
                                // of two rows.
                                string sValue = "1,0,2,0";
                                string uq = "UPDATE UserPreferences SET AttributeValue = '" + sValue + "' WHERE ID = 73 AND ProfileId =" + Convert.ToInt32(cboProfile.SelectedValue).ToString();
                                clsObjectClass.objCommon.ExecuteQuery(uq, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                                // The flag is set and then restored to its earlier value around
                                // the programmatic currency change, so that change does not remain
                                // marked as an unsaved user edit.
                                bool bDataChangedBefore = IsDataChanged;
                                IsDataChanged = true;
                                cboCurrency.SelectedValue = iCurrencyId;
                                IsDataChanged = bDataChangedBefore;
                            }
                        }
                    }
                    else
                        cboCurrency.Enabled = false;
                }
                // GetButtonStatus runs whether or not a currency prompt was shown or answered.
                GetButtonStatus();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "cboUnitType_TextChanged"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// A style change is applied at once only outside a profile switch and after the first
        /// application load; in other cases only GetButtonStatus runs.
        /// </summary>
        private void cboStyle_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
            if (!IsProfileChanged && !clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime)
            {
                // The style globals are set first, then the main window, the sizing window and
                // this form are restyled, in that order.
                SetStyleGlobals(cboStyle.Text);
               
                if (!clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime)
                {
                        clsObjectClass.objfrmSmartSelectMain.SetStyle(cboStyle.Text);
                }
                    clsObjectClass.objfrmSizingSelection.SetStyle();
                    SetThisFormStyle(cboStyle.Text);
            }
        }

        private void cboWaterFR_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void cboViscosity_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void cboTwoPhasePartialFR_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void cboProfile_Click(object sender, EventArgs e)
        {
            // Clicking the profile list asks about unsaved edits before a new profile can be
            // picked. Yes saves. No clears IsDataChanged, so cboProfile_TextChanged does not ask a
            // second time. Any other result leaves the flag unchanged.
            if (IsDataChanged)
            {
                DialogResult dr = frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                                         SmartSelect.LanguageResources.Resource.resProfile + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                                        frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.SaveQuestion);
                if (dr  == DialogResult.Yes)
                {
                    SaveProfile();
                }
                else if (dr == DialogResult.No)
                    IsDataChanged = false;
            }
        }
        private void cboWaterFR_MouseMove(object sender, MouseEventArgs e)
        {
            // Each flow-rate combo refreshes its unit-symbol tooltip through SetUnitSymbolTooltip
            // while the mouse moves over it.
            SetUnitSymbolTooltip(cboWaterFR);
        }

        private void cboGasFR_MouseMove(object sender, MouseEventArgs e)
        {
            SetUnitSymbolTooltip(cboGasFR);
        }

        private void cboLiquidFR_MouseMove(object sender, MouseEventArgs e)
        {
            SetUnitSymbolTooltip(cboLiquidFR);
        }

        private void cboSteamFR_MouseMove(object sender, MouseEventArgs e)
        {
            SetUnitSymbolTooltip(cboSteamFR);
        }

        /// <summary>
        /// Builds the tip for a row in the open brand list. It holds the brand name in bold, a
        /// rule, then the description wrapped by GetWrappedText with 100 as its limit, all inside a
        /// 500-pixel-wide div. The tip is shown with a duration value of 2000, shorter than the
        /// 10000 used on hover.
        /// </summary>
        private void cboBrand_FetchCellTips(object sender, C1.Win.C1List.FetchCellTipsEventArgs e)
        {
            string sEnggDescription = cboBrand.Columns["BrandDesc"].CellText(e.Row);
            string sBrandCode = cboBrand.Columns["BrandName"].CellText(e.Row);

            sEnggDescription = GetWrappedText(sEnggDescription, 100);
            StringBuilder sbMemoData = new StringBuilder();

            sbMemoData.AppendFormat("<div style='width:500px'><b>{0}</b><br><hr/> {1}", sBrandCode, sEnggDescription);

            supMandatoryTltp.Show(sbMemoData.ToString(), cboBrand, 2000);
        }

        private void cboBrand_MouseHover(object sender, EventArgs e)
        {
            string sEnggDescription = "";
            StringBuilder sbMemoData = new StringBuilder();

            // Hover takes the description from the selected row and uses the combo's own text as
            // the heading, so it describes the current choice rather than a listed row.
            sEnggDescription = cboBrand.Columns["BrandDesc"].CellText(cboBrand.SelectedIndex);

            sEnggDescription = GetWrappedText(sEnggDescription, 100);

            sbMemoData.AppendFormat("<div style='width:500px'><b>{0}</b><br><hr/> {1}", cboBrand.Text.Trim(), sEnggDescription);
           
            supMandatoryTltp.Show(sbMemoData.ToString(), cboBrand, 10000);
        }

        private void cboBrand_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the combo hides the single tooltip that every hover handler in this form
            // shares.
            supMandatoryTltp.Hide();         
        }

        private void cboUserCountry_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
            try
            {
                // Choosing the G_sOtherDesc entry outside a profile switch asks the user for free
                // text. During a profile switch neither branch runs for that entry, so the text
                // box and its stacking stay as loaded.
                if (!IsProfileChanged && cboUserCountry.Text.Equals(clsGlobalVariables.G_sOtherDesc))
                {
                    string sInputXValue = "";
                    // List cell tips are turned off while the input box is open and set back to
                    // Floating after it closes.
                    this.cboUserCountry.CellTips = C1.Win.C1List.CellTipEnum.NoCellTips;
                    DialogResult result1 = clsCommon.InputBox("QUAMEVAN Select", string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resUserLOC, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), ref sInputXValue);
                    this.cboUserCountry.CellTips = C1.Win.C1List.CellTipEnum.Floating;

                    // OK puts the typed text into txtUserCountry and raises that box over the
                    // combo, so the box is what the user sees. An empty entry is accepted the same
                    // way.
                    if (result1 == DialogResult.OK)
                    {
                        txtUserCountry.Text = sInputXValue;
                        this.txtUserCountry.BringToFront();
                        this.cboUserCountry.SendToBack();
                    }
                    else if (result1 == DialogResult.Cancel)
                    {
                        // Cancel sets the combo to its first entry and puts the combo back on top
                        // of the text box.
                        cboUserCountry.SelectedIndex = 0;
                        this.cboUserCountry.BringToFront();
                        this.txtUserCountry.SendToBack();
                    }
                }
                else if (!cboUserCountry.Text.Equals(clsGlobalVariables.G_sOtherDesc))
                {
                    // Any country other than G_sOtherDesc brings the combo forward and clears the
                    // free text, so an earlier typed country is not kept.
                    this.cboUserCountry.BringToFront();
                    txtUserCountry.Text = ("");
                    this.txtUserCountry.SendToBack();
                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(Ex.Message, this.Name, "cboUserCountry_TextChanged"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(Ex, this.Name, "cboUserCountry_TextChanged");
            }
        }

        private void cboUserCountry_MouseLeave(object sender, EventArgs e)
        {
            supMandatoryTltp.Hide();
        }

        private void cboUserCountry_MouseHover(object sender, EventArgs e)
        {

            // The hover text comes from column 2 of the bound table, at the row given by the
            // combo's selected index. "{0}" placeholders become <br /> breaks for the markup
            // tooltip.
            string sOnMouseOver = ((DataView)cboUserCountry.DataSource).Table.Rows[cboUserCountry.SelectedIndex][2].ToString();
            sOnMouseOver = sOnMouseOver.Replace("{0}", "<br />");
            // An empty value falls back to the combo's text. For the G_sOtherDesc entry it falls
            // back to the country the user typed.
            if (sOnMouseOver.Length == 0)
            {
                sOnMouseOver = cboUserCountry.Text.Trim();
                if (sOnMouseOver.Equals(clsGlobalVariables.G_sOtherDesc))
                    sOnMouseOver = txtUserCountry.Text;
            }
            // No tip is shown for empty text or for positions 0 and 8.
            if (cboUserCountry.Text.Trim() != string.Empty && cboUserCountry.SelectedIndex != 0 && cboUserCountry.SelectedIndex != 8)
            {
                supMandatoryTltp.Show(sOnMouseOver, cboUserCountry, 10, 0, 10000);
            }
        }

        private void cboUserCountry_FetchCellTips(object sender, C1.Win.C1List.FetchCellTipsEventArgs e)
        {
            // List tips prefer the OnMouseOver column and fall back to RepLocation when it is null
            // or empty. Here "{0}" becomes Environment.NewLine, in contrast to the <br /> used on
            // hover.
            string sOnMouseOver = cboUserCountry.Columns["OnMouseOver"].CellText(e.Row);
            if (string.IsNullOrEmpty(sOnMouseOver))            
                sOnMouseOver = cboUserCountry.Columns["RepLocation"].CellText(e.Row);

            // The G_sOtherDesc row gets an empty tip. Every other row gets a two-color vertical
            // gradient with a shadow-inset border.
            if (!sOnMouseOver.Equals(clsGlobalVariables.G_sOtherDesc))
            {
                e.CellTip = String.Format(sOnMouseOver, Environment.NewLine);
                e.TipStyle.GradientMode = C1.Win.C1List.GradientModeEnum.VerticalCenter;
                e.TipStyle.BackColor = System.Drawing.Color.FromArgb(0xf6, 0xfb, 0xff);
                e.TipStyle.BackColor2 = System.Drawing.Color.FromArgb(0xd0, 0xe1, 0xff);
                e.TipStyle.Borders.BorderType = C1.Win.C1List.BorderTypeEnum.ShadowInset;
            }
            else
                e.CellTip = "";           
        }

        private void txtMaxVelocityLiquid_TextChanged(object sender, EventArgs e)
        {
            // Numeric, contact and heading text boxes follow the same rule: each change only calls
            // GetButtonStatus.
            GetButtonStatus();
        }

        private void txtCVOversizeFactor_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void txtMaxSoundLevel_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void txtUserName_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void txtUserPhone_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void txtUserLocation_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void txtUserEmail_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void txtFirstHeading_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void txtSecondHeading_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void txtThirdHeading_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void txtFourthHeading_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void txtDesignPressure_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void txtMinDesignTemperature_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void txtMaxDesignTemperature_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void txtMinAirSupplyPress_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void txtMaxAirSupplyPress_TextChanged(object sender, EventArgs e)
        {
            GetButtonStatus();
        }

        private void txtMaxVelocityLiquid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // fn_ValidateDecimal gets the current text, 6, 4 and the typed character. A return of
            // 0 sets Handled, so the key is discarded; any other value lets it through. The text
            // passed is the content before the key is applied, since KeyPress fires before
            // insertion. Every numeric box below passes the same 6 and 4.
            int isValid = clsObjectClass.objCommon.fn_ValidateDecimal(txtMaxVelocityLiquid.Text, 6, 4, e.KeyChar);
            if (isValid != 0)
                e.Handled = false;
            else
                e.Handled = true; 
        }

        private void txtCVOversizeFactor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same keystroke rule as txtMaxVelocityLiquid_KeyPress, checked against the oversize
            // factor box's own text.
            int isValid = clsObjectClass.objCommon.fn_ValidateDecimal(txtCVOversizeFactor.Text, 6, 4, e.KeyChar);
            if (isValid != 0)
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtMaxSoundLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rule for the sound-level box; a rejected key never reaches the text, so its
            // TextChanged handler does not fire.
            int isValid = clsObjectClass.objCommon.fn_ValidateDecimal(txtMaxSoundLevel.Text, 6, 4, e.KeyChar);
            if (isValid != 0)
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtDesignPressure_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rule for design pressure, whose unit label is kept in step by
            // cboInletPressure_TextChanged.
            int isValid = clsObjectClass.objCommon.fn_ValidateDecimal(txtDesignPressure.Text, 6, 4, e.KeyChar);
            if (isValid != 0)
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtMinDesignTemperature_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rule for the minimum design temperature; its unit label follows cboTemperature.
            int isValid = clsObjectClass.objCommon.fn_ValidateDecimal(txtMinDesignTemperature.Text, 6, 4, e.KeyChar);
            if (isValid != 0)
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtMaxDesignTemperature_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rule for the maximum design temperature box.
            int isValid = clsObjectClass.objCommon.fn_ValidateDecimal(txtMaxDesignTemperature.Text, 6, 4, e.KeyChar);
            if (isValid != 0)
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtMinAirSupplyPress_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rule for the minimum air-supply pressure, which shares the pressure unit label
            // logic.
            int isValid = clsObjectClass.objCommon.fn_ValidateDecimal(txtMinAirSupplyPress.Text, 6, 4, e.KeyChar);
            if (isValid != 0)
                e.Handled = false;
            else
                e.Handled = true; 
        }

        private void txtMaxAirSupplyPress_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same rule for the maximum air-supply pressure box.
            int isValid = clsObjectClass.objCommon.fn_ValidateDecimal(txtMaxAirSupplyPress.Text, 6, 4, e.KeyChar);
            if (isValid != 0)
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void txtFifthHeading_TextChanged(object sender, EventArgs e)
        {
            // The fifth heading box, like the other four headings, only refreshes the button
            // state.
            GetButtonStatus();
        }

        private void txtUserLocation_MouseHover(object sender, EventArgs e)
        {
            // Hover shows the box's full trimmed text at offset 10, 0 with a duration value of
            // 10000. Empty or blank text shows no tip.
            if (txtUserLocation.Text.Trim() != string.Empty)
            {
                supMandatoryTltp.Show(txtUserLocation.Text.Trim(), txtUserLocation, 10, 0, 10000);
            }
        }

        private void txtUserName_MouseHover(object sender, EventArgs e)
        {
            // Same hover rule for the user name box.
            if (txtUserName.Text.Trim() != string.Empty)
            {
                supMandatoryTltp.Show(txtUserName.Text.Trim(), txtUserName, 10, 0, 10000);
            }
        }

        private void txtUserPhone_MouseHover(object sender, EventArgs e)
        {
            // Same hover rule for the phone box.
            if (txtUserPhone.Text.Trim() != string.Empty)
            {
                supMandatoryTltp.Show(txtUserPhone.Text.Trim(), txtUserPhone, 10, 0, 10000);
            }
        }

        private void txtUserEmail_MouseHover(object sender, EventArgs e)
        {
            // Same hover rule for the e-mail box, which stays readable even after a profile change
            // makes it read-only.
            if (txtUserEmail.Text.Trim() != string.Empty)
            {
                supMandatoryTltp.Show(txtUserEmail.Text.Trim(), txtUserEmail, 10, 0, 10000);
            }
        }

        private void txtUserPhone_MouseLeave(object sender, EventArgs e)
        {
            // Each MouseLeave hides the shared tooltip, whichever control opened it.
            supMandatoryTltp.Hide();
        }

        private void txtUserName_MouseLeave(object sender, EventArgs e)
        {
            supMandatoryTltp.Hide();
        }

        private void txtUserLocation_MouseLeave(object sender, EventArgs e)
        {
            supMandatoryTltp.Hide();
        }

        private void txtUserEmail_MouseLeave(object sender, EventArgs e)
        {
            supMandatoryTltp.Hide();
        }

        private void chkPrintActuatorInfo_CheckedChanged(object sender, EventArgs e)
        {
            // The print-actuator checkbox counts as an edit like the text fields and refreshes the
            // button state.
            GetButtonStatus();
        }
    }
}
