/*
 * Gathers every setting on the preferences form and writes them into the selected profile's stored
 * tables, copying most values into the shared clsGlobalVariables object so the running application
 * uses them at once. Before validation it flattens two grids into comma-separated strings: pricing
 * rows, and currency rank/exchange-rate pairs with the chosen currency's rank paired with 0. After
 * ValidateBeforeSave passes, the app-control table and the preference table are each loaded,
 * edited row by row and written back through objclsUserPreferences. Then the style is applied, the
 * applied profile is reloaded if it was the one edited, and the first-run path closes this form
 * and shows the main one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MelvoLin;
using C1.Win.C1FlexGrid;
using SmartSelect.LanguageResources;
namespace SmartSelect
{
    public partial class frmUserPreferences : Form
    {
        #region SAVE THE USER PROFILE
        /// <summary>
        /// Returns true only after both tables are written and the follow-up steps finish; returns
        /// false when validation fails or when anything inside the try throws, after showing and
        /// logging the error.
        /// </summary>
        public bool SaveProfile()
        {
            // Filled by the pricing loop below and stored later under preference id 69.
            string sActiveRows = string.Empty;
            // Built from the exchange-rate grid below and stored under preference id 73, also
            // becoming G_sConversionFactor.
            string activeCurr = string.Empty;
            string sActConvRate = string.Empty;
            System.Data.DataTable dt = new System.Data.DataTable();
            // Row 0 is skipped, so a grid holding only that row leaves sActiveRows empty. Example:
            // data rows (A, x) and (B, y) in columns 1 and 3 give "A,x,B,y".
            for (int row = 1; row < flxPricingGrid.Rows.Count; row++)
            {
                // Only the last row leaves out the trailing comma, so the string never ends in
                // ",".
                if (row != flxPricingGrid.Rows.Count - 1)
                    sActiveRows = sActiveRows + Convert.ToString(flxPricingGrid[row, 1]) + "," + Convert.ToString(flxPricingGrid[row, 3]) + ",";
                else
                    sActiveRows = sActiveRows + Convert.ToString(flxPricingGrid[row, 1]) + "," + Convert.ToString(flxPricingGrid[row, 3]);
            }
            // Counts loop passes; it is 0 only on the first pass, at exchrow 1, which decides
            // whether the inserted "rank,0" pair needs a leading comma.
            int bCount = 0;
            string strQry = "";
            int currencyId;
            // If the selected value is missing or not an integer, TryParse leaves currencyId at 0
            // and the query runs for currency id 0.
            int.TryParse(Convert.ToString(cboCurrency.SelectedValue), out currencyId);
            // The id is an int parsed just above, so only digits, or a minus sign, reach the SQL
            // text.
            strQry = "SELECT RANK FROM PROJECTCURRENCY WHERE CURRENCYID = " + currencyId.ToString();
            // CurRank is the rank of the chosen currency; it is compared against grid row numbers
            // below, so rank 1 means the first data row. When CurRank is 0 or negative no "rank,0"
            // pair is ever added, because exchrow starts at 1.
            int CurRank = Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(strQry, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
            // A DataSource that is not a DataTable fails this cast, and a null one fails at
            // dt.Rows below; both happen before the try, so such errors reach the caller rather
            // than the message box in the catch.
            dt = ((System.Data.DataTable)flxExchangeRate.DataSource);
            // Walks the data rows of the exchange grid from row 1 and appends one "rank,rate" pair
            // per row, plus an extra "rank,0" pair for the chosen currency.
            for (int exchrow = 1; exchrow < flxExchangeRate.Rows.Count; exchrow++)
            {
                // When the loop reaches the row number equal to CurRank, the pair "CurRank,0" is
                // placed before that row's own pair.
                if (exchrow == CurRank)
                {
                    // Only at exchrow 1 is activeCurr still empty here, so no leading comma is
                    // needed.
                    if (bCount == 0)
                    {
                        // Example: CurRank 1 gives "1,0" at this point, and row 1's own pair then
                        // follows after a comma.
                        activeCurr = activeCurr + exchrow.ToString() + ",0";
                    }
                    else
                    {
                        // Example: rows with Rank/ExchangeRate (1, 1.5) and (3, 0.8), CurRank 2:
                        // after row 1 the string is "1,1.5"; at row 2 it becomes "1,1.5,2,0" and
                        // then "1,1.5,2,0,3,0.8".
                        activeCurr = activeCurr + "," + exchrow.ToString() + ",0";
                    }
                }
                // Both branches of this test append the same "Rank,ExchangeRate" pair from the
                // current row, so the pair text does not depend on whether exchrow equals the
                // table's row count.
                if (exchrow != dt.Rows.Count)
                {
                    // The empty test decides only the separator: the first pair has no leading
                    // comma.
                    if (activeCurr == "")
                    {
                        // Values come from the grid cells by column name, so the grid must have
                        // "Rank" and "ExchangeRate" columns; Convert.ToString turns a null cell
                        // into an empty string.
                        activeCurr = activeCurr + Convert.ToString(flxExchangeRate[exchrow, "Rank"]) + "," + Convert.ToString(flxExchangeRate[exchrow, "ExchangeRate"]);
                    }
                    else
                    {
                        // Each later pair is joined with a leading comma, keeping a flat
                        // rank,rate,rank,rate list.
                        activeCurr = activeCurr + "," + Convert.ToString(flxExchangeRate[exchrow, "Rank"]) + "," + Convert.ToString(flxExchangeRate[exchrow, "ExchangeRate"]);
                    }
                }
                else
                {
                    // Reached when exchrow equals dt.Rows.Count, which is the row where the tail
                    // check below can fire.
                    if (activeCurr == "")
                    {
                        // Same pair format as the other branch.
                        activeCurr = activeCurr + Convert.ToString(flxExchangeRate[exchrow, "Rank"]) + "," + Convert.ToString(flxExchangeRate[exchrow, "ExchangeRate"]);
                    }
                    else
                    {
                        // Same pair format as the other branch.
                        activeCurr = activeCurr + "," + Convert.ToString(flxExchangeRate[exchrow, "Rank"]) + "," + Convert.ToString(flxExchangeRate[exchrow, "ExchangeRate"]);
                    }
                }
                // Incremented after the row's pairs are appended, so from exchrow 2 on the
                // inserted CurRank pair is preceded by a comma.
                bCount = bCount + 1;
                // If the chosen rank is beyond the row that equals the table's row count, it was
                // never matched inside the loop, so its pair is added once at the end. Example:
                // table with 2 rows, CurRank 5: at exchrow 2 the string gains ",5,0".
                if (CurRank > exchrow && exchrow == dt.Rows.Count)
                {
                    // This appends after the last pair, so the chosen currency's pair appears once
                    // whether it was matched in the loop or added here.
                    activeCurr = activeCurr + "," + CurRank.ToString() + ",0";
                }

            }
            // Everything below, including the database writes, runs under this try; any exception
            // ends the save with false.
            try
            {
                // When validation fails nothing is written and the strings built above are
                // discarded.
                if (ValidateBeforeSave() == true)
                {
                    // The app-control attributes are loaded for G_SelectedProfileId, while the
                    // update below writes them under cboProfile.SelectedValue.
                    System.Data.DataTable dtAppCtrl = SmartSelect.Classes.clsObjectClass.objclsUserPreferences.LoadUserPreferencesAppCtrl(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_SelectedProfileId);
                    // With no app-control rows this update is skipped, and the preference table
                    // below is still saved.
                    if (dtAppCtrl != null && dtAppCtrl.Rows.Count > 0)
                    { 
                        // Select returns the matching rows and [0] takes the first; apostrophes
                        // are doubled, so "O'Neil" is stored as "O''Neil".
                        dtAppCtrl.Select("AttributeName = 'Up_UserName'")[0]["AttributeValue"] = txtUserName.Text.Replace("'", "''");
                        // Same doubling of apostrophes as the user name.
                        dtAppCtrl.Select("AttributeName = 'Up_UserPhone'")[0]["AttributeValue"] = txtUserPhone.Text.Replace("'", "''");

                        // Writes the edited app-control table before the main preference table, so
                        // a later failure in the switch still leaves this update in place.
                        SmartSelect.Classes.clsObjectClass.objclsUserPreferences.UpdateUserPreferencesAppCtrl(dtAppCtrl, cboProfile.SelectedValue.ToString());
                    }

                    // Each row of this table is one preference, identified by its "id" column,
                    // whose "AttributeValue" is overwritten below.
                    System.Data.DataTable dtUserPreferences = SmartSelect.Classes.clsObjectClass.objclsUserPreferences.LoadUserPreferences(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_SelectedProfileId);
                    
                    // Rows whose id matches no case below keep the AttributeValue they were loaded
                    // with.
                    for (int dtCount = 0; dtCount < dtUserPreferences.Rows.Count; dtCount++)
                    {
                        // The id is parsed with int.Parse, so a non-integer id throws and ends the
                        // save in the catch.
                        switch (int.Parse(dtUserPreferences.Rows[dtCount]["id"].ToString()))
                        {
                            case 1: //liquid flow rate
                                // The global is set first and the row then copies the global, so
                                // the stored value and the in-memory value always match.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLiquidFlowRateUOM = cboLiquidFR.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLiquidFlowRateUOM;
                                break;
                            case 2: //gas  flow rate
                                // Same pattern: the combo's SelectedValue goes to the global, then
                                // into the row.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sGasFlowRateUOM = cboGasFR.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sGasFlowRateUOM;
                                break;
                            case 3: //steam flow rate
                                // SelectedValue.ToString() throws if the combo has no selected
                                // value, which ends the save in the catch.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSteamFlowRateUOM = cboSteamFR.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSteamFlowRateUOM;
                                break;
                            case 4:
                                // Stores the combo's SelectedValue, not its displayed text.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTwoPhaseUOM = cboTwoPhaseFR.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTwoPhaseUOM;
                                break;

                            case 5:
                                // Same global-then-row pattern as the other unit combos.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTwoPhaseGasDensityUOM = cboTwoPhaseGD.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTwoPhaseGasDensityUOM;
                                break;

                            case 6: //Pressure UOm
                                // Global is updated first so code reading it sees the new unit
                                // immediately.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sInletPressureUOM = cboInletPressure.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sInletPressureUOM;
                                break;

                            case 7://Temperature UOm
                                // Same global-then-row pattern.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTemperatureUOM = cboTemperature.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTemperatureUOM;
                                break;
                            case 59: //water flow rate
                                // Case labels are not in numeric order; the switch dispatches on
                                // id value, so their order does not matter.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sWaterFlowRateUOM = cboWaterFR.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sWaterFlowRateUOM;
                                break;

                            case 60: //Viscosity
                                // Same global-then-row pattern.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sViscosityUOM = cboViscosity.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sViscosityUOM;
                                break;
                            case 62: //partial flow rate
                                // Same global-then-row pattern.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTwoPhasePartialFRUOM = cboTwoPhasePartialFR.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTwoPhasePartialFRUOM; ;
                                break;
                            case 10: //FlowVelocity               
                                // Blank or non-numeric text falls back to 33 rather than failing
                                // the save.
                                if ((txtMaxVelocityLiquid.Text.Trim() != "") && (SmartSelect.Classes.clsObjectClass.objCommon.IsNumeric(txtMaxVelocityLiquid.Text.Trim()) == true))
                                {
                                    // Parses the untrimmed text, which double.Parse accepts with
                                    // surrounding white space.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxLiquidVelocity = double.Parse(txtMaxVelocityLiquid.Text);
                                }
                                else
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxLiquidVelocity = 33;
                                }
                                // The row stores the double itself, not the text typed.
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxLiquidVelocity;
                                break;

                            case 12: //CV OverSize Factor                  
                                // Blank or non-numeric text falls back to 1.
                                if ((txtCVOversizeFactor.Text.Trim() != "") && (SmartSelect.Classes.clsObjectClass.objCommon.IsNumeric(txtCVOversizeFactor.Text.Trim()) == true))
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultCVOversizeFactor = double.Parse(txtCVOversizeFactor.Text);
                                }
                                else
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultCVOversizeFactor = 1;
                                }
                                // Writes the parsed or default value back into the box, so the
                                // form shows exactly what was saved; example: blank text becomes
                                // "1".
                                txtCVOversizeFactor.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultCVOversizeFactor.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultCVOversizeFactor;
                                break;

                            case 14: //SoundLevel ,assign the sound level global variable defined in the SmartSelect
                                // Only blank text is checked here, with no IsNumeric test, so
                                // non-numeric text makes double.Parse throw and the save ends in
                                // the catch.
                                if (txtMaxSoundLevel.Text.Trim() != "")
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxSoundLevel = double.Parse(txtMaxSoundLevel.Text);
                                }
                                else
                                {
                                    // Blank text falls back to 85.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxSoundLevel = 85;
                                }
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxSoundLevel;
                                break;

                            case 20:
                                // A blank heading is replaced by the localized resMax text,
                                // formatted with the culture info and culture symbol.
                                if (txtFirstHeading.Text.Trim() != "")
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFirstHeading = txtFirstHeading.Text;
                                }
                                else
                                {
                                    // The default is rebuilt from the resource each time, so it
                                    // follows the current culture.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFirstHeading = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resMax, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                }
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFirstHeading;
                                break;

                            case 21:
                                // A blank heading falls back to the localized resNorm text.
                                if (txtSecondHeading.Text.Trim() != "")
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCSecondHeading = txtSecondHeading.Text;
                                }
                                else
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCSecondHeading = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resNorm, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                }
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCSecondHeading;
                                break;

                            case 22:
                                // A blank heading falls back to the localized resMin text.
                                if (txtThirdHeading.Text.Trim() != "")
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCThirdHeading = txtThirdHeading.Text;
                                }
                                else
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCThirdHeading = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resMin, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                }
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCThirdHeading;
                                break;

                            case 23:
                                // A blank heading falls back to the localized resCond4 text.
                                if (txtFourthHeading.Text.Trim() != "")
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFourthHeading = txtFourthHeading.Text;
                                }
                                else
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFourthHeading = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resCond4, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                }
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFourthHeading;
                                break;

                            case 63:
                                // A blank heading falls back to the localized resCond5 text; id 63
                                // sits apart from the ids 20 to 23 of the first four headings.
                                if (txtFifthHeading.Text.Trim() != "")
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFifthHeading = txtFifthHeading.Text;
                                }
                                else
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFifthHeading = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resCond5, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                }
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFifthHeading;
                                break;
                            case 24:
                                // Blank or non-numeric text falls back to 0.
                                if ((txtDesignPressure.Text.Trim() != "") && (SmartSelect.Classes.clsObjectClass.objCommon.IsNumeric(txtDesignPressure.Text.Trim()) == true))
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultDesignPressure = double.Parse(txtDesignPressure.Text);
                                }
                                else
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultDesignPressure = 0;
                                }
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultDesignPressure;

                                break;

                            case 25:
                                // Blank or non-numeric text falls back to 32.
                                if ((txtMinDesignTemperature.Text.Trim() != "") && (SmartSelect.Classes.clsObjectClass.objCommon.IsNumeric(txtMinDesignTemperature.Text.Trim()) == true))
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMinDesignTemperature = double.Parse(txtMinDesignTemperature.Text);
                                }
                                else
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMinDesignTemperature = 32;
                                }
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMinDesignTemperature;
                                break;

                            case 26:
                                // Blank or non-numeric text falls back to 0.
                                if ((txtMaxDesignTemperature.Text.Trim() != "") && (SmartSelect.Classes.clsObjectClass.objCommon.IsNumeric(txtMaxDesignTemperature.Text.Trim()) == true))
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxDesignTemperature = double.Parse(txtMaxDesignTemperature.Text);
                                }
                                else
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxDesignTemperature = 0;
                                }
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxDesignTemperature;
                                break;

                            case 27: //default Configurator for ADD button
                                // int.Parse needs the combo's SelectedValue to be an integer;
                                // otherwise the save ends in the catch.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iConfigurator = int.Parse(cboDefaultConfigurator.SelectedValue.ToString());
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iConfigurator;
                                break;


                            case 32:
                                // SelectedIndex is -1 when nothing in the list is selected.
                                if(cboRUFCount.SelectedIndex!=-1)
                                {
                                // Stores the displayed Text of the selection, not its
                                // SelectedValue, and the global count is not updated here.
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = cboRUFCount.Text;
                                }
                                else
                                {
                                // With no selection the current global count is stored unchanged.
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iRUFCount;
                                }
                                break;

                            case 29: //default Language ID
                                // Ids 29 and 28 both read cboDefaultLanguage: this one stores the
                                // numeric SelectedValue, the next one the displayed Text.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iDefaultLanguageID = int.Parse(cboDefaultLanguage.SelectedValue.ToString());
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iDefaultLanguageID;
                                break;

                            case 28: //default Language
                                // The language name stored is whatever text the combo shows.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDefaultLanguage = cboDefaultLanguage.Text;
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDefaultLanguage;  
                                break;

                            case 41:
                                // Only blank text is tested; non-numeric text makes double.Parse
                                // throw and ends the save in the catch.
                                if (txtMinAirSupplyPress.Text.Trim() != "")
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dMinInstrumentAirSupplyPress = double.Parse(txtMinAirSupplyPress.Text);
                                }
                                else
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dMinInstrumentAirSupplyPress = 0;
                                }
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dMinInstrumentAirSupplyPress;
                                break;

                            case 42:
                                // No control is read for id 42; the row simply receives the
                                // global's current value.
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dNorInstrumentAirSupplyPress;
                                break;

                            case 43:
                                // Same blank-only check as id 41: blank gives 0, non-numeric text
                                // throws.
                                if (txtMaxAirSupplyPress.Text.Trim() != "")
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dMaxInstrumentAirSupplyPress = double.Parse(txtMaxAirSupplyPress.Text);
                                }
                                else
                                {
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dMaxInstrumentAirSupplyPress = 0;
                                }
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dMaxInstrumentAirSupplyPress;
                                break;

                            case 44:
                                // Convert.ToInt32 on a bool gives 1 for checked and 0 for
                                // unchecked, so the row stores 1 or 0.
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = System.Convert.ToInt32(chkDeleteConfirmation.Checked);
                                break;

                            case 45:
                                // Stored as 1 or 0, like id 44.
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = System.Convert.ToInt32(chkAllowSingularDropDownEntries.Checked);
                                break;


                            case 46:
                                // Stored as 1 or 0, like id 44.
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = System.Convert.ToInt32(chkAllowFirstOfMultipleSelection.Checked);
                                break;

                            case 53:
                                // The same doubled-apostrophe user name is also written to the
                                // app-control table above.
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = txtUserName.Text.Replace("'", "''");
                                break;

                            case 54:
                                // Apostrophes are doubled as for the other free-text fields.
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = txtUserLocation.Text.Replace("'", "''");
                                break;
                            case 55:
                                // Same value as the phone written to the app-control table.
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = txtUserPhone.Text.Replace("'", "''");
                                break;
                            case 56:
                                // Apostrophes are doubled as for the other free-text fields.
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = txtUserEmail.Text.Replace("'", "''");
                                break;
                            case 67:
                                // Stores the country combo's SelectedValue; the free-text country
                                // goes under id 68.
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = cboUserCountry.SelectedValue.ToString();
                                break;
                            case 68:
                                // Apostrophes are doubled as for the other free-text fields.
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = txtUserCountry.Text.Replace("'", "''");
                                break;
                            case 57:
                                // Brand is saved as the combo's displayed Text.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sBrand = cboBrand.Text;
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sBrand;

                                break;
                            case 58:
                                // This global is read again after the loop into
                                // sUnitTypeInProfile.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType = cboUnitType.Text;
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType;

                                break;
                            case 61:
                                // Index 0, 1 or 2 maps to a fixed style name; any other index,
                                // such as -1 with nothing selected, leaves G_sStyle as it was.
                                switch (cboStyle.SelectedIndex)
                                {
                                    case 0:
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle = "Silver";
                                        break;
                                    case 1:
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle = "Black";
                                        break;
                                    case 2:
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle = "Blue";
                                        break;
                                }
                                // Applied as soon as the style is chosen, before the profile is
                                // written.
                                SetStyleGlobals(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle);                             
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle;
                                break;

                            case 64:
                                // Stored as 1 or 0, like id 44.
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = System.Convert.ToInt32(chkActualVelocityNo.Checked);
                                break;
                            case 65:
                                // Stored as 1 or 0, like id 44.
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = System.Convert.ToInt32(chkActualCavitationNo.Checked);
                                break;
                            case 66:
                                // Stored as 1 or 0, like id 44.
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = System.Convert.ToInt32(chkAdvisories.Checked);
                                break;

                            case 69:
                                // The pricing string built before validation, e.g. "A,x,B,y".
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = sActiveRows.ToString();
                                break;
                            case 70:
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = txtSpWaterContin.Text;
                                break;
                            case 72:
                                // Convert.ToString gives an empty string for a null SelectedValue,
                                // while the row below receives the raw SelectedValue object.
                                clsGlobalVariables.objclsGlobalVariables.G_sProjectCurrency = Convert.ToString(cboCurrency.SelectedValue);
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = cboCurrency.SelectedValue;
                                break;
                            case 73:
                                // The rank/rate list built from the exchange grid, e.g.
                                // "1,1.5,2,0,3,0.8", is kept both in the global and in the row.
                                clsGlobalVariables.objclsGlobalVariables.G_sConversionFactor = activeCurr;
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = activeCurr;
                                break;
                            //pressure relief valve 
                            case 75:
                                // This global is read again after the loop into
                                // sUnitTypeInProfileHSPRV.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV = cboUnitTypeHSPRV.Text;
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV;

                                break;

                            case 76:
                                // Same global-then-row pattern as the other unit combos.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sPressureUomHSPRV = cboPressureUnitHSPRV.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sPressureUomHSPRV;
                                break;

                            case 78:
                                // Same global-then-row pattern.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTemperatureUomHSPRV = cboTemperatureUnitHSPRV.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTemperatureUomHSPRV;
                                break;
                            case 77:
                                // Same global-then-row pattern.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sAtmPressureUomHSPRV = cboAtmPressureUnitHSPRV.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sAtmPressureUomHSPRV;
                                break;

                            case 79:
                                // Same global-then-row pattern.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sGasCapacityUomHSPRV = cboGasCapacityUnitHSPRV.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sGasCapacityUomHSPRV;
                                break;
                            case 80:
                                // Same global-then-row pattern.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLiquidCapacityUomHSPRV = cboLiquidCapacityUnitHSPRV.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLiquidCapacityUomHSPRV;
                                break;
                            case 81:
                                // Same global-then-row pattern.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSteamCapacityUomHSPRV = cboSteamCapacityUnitHSPRV.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSteamCapacityUomHSPRV;
                                break;
                            case 82:
                                // Same global-then-row pattern.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sOrificeAreaUomHSPRV = cboOrificeAreaUnitHSPRV.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sOrificeAreaUomHSPRV;
                                break;
                            case 83:
                                // Same global-then-row pattern.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sViscosityUomHSPRV = cboViscosityUnitHSPRV.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sViscosityUomHSPRV;
                                break;
                            case 84:
                                // Same global-then-row pattern.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDensityUomHSPRV = cboDensityUnitHSPRV.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDensityUomHSPRV;
                                break;
                            case 85:
                                // Same global-then-row pattern.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSpVolumeUomHSPRV = cboSpVolumeUnitHSPRV.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSpVolumeUomHSPRV;
                                break;
                            case 86:
                                // Same global-then-row pattern.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSurfaceAreaUomHSPRV = cboSurfaceAreaUnitHSPRV.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSurfaceAreaUomHSPRV;
                                break;
                            case 87:
                                // Same global-then-row pattern.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sVesselLengthUomHSPRV = cboVesselLengthUnitHSPRV.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sVesselLengthUomHSPRV;
                                break;
                            case 88:
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AtmPressureValueHSPRV = Convert.ToDouble(txtAtmPressureValueHSPRV.Text);
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AtmPressureValueHSPRV;
                                break;
                            case 89:
                                // Same global-then-row pattern.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sNoiseUomHSPRV = cboNoiseUnitHSPRV.SelectedValue.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sNoiseUomHSPRV;
                                break;
                            case 90:
                                // Only an exactly empty box is given "500"; text made of spaces is
                                // not replaced and fails the conversion below.
                                if (txtNoiseLevelCalDistanceHSPRV.Text == "")
                                {
                                    // The default is written into the box itself, so the form
                                    // shows the value that gets saved.
                                    txtNoiseLevelCalDistanceHSPRV.Text = "500";
                                }
                                // After the default above, only non-empty, non-numeric text can
                                // make this conversion throw.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_NoiseLevelDistanceValueHSPRV = Convert.ToDouble(txtNoiseLevelCalDistanceHSPRV.Text);
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_NoiseLevelDistanceValueHSPRV;
                                break;
                            case 91:
                                // Taken from a label's text rather than from an input control.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_HasRuptureDiskDefaultValueHSPRV = lblHasRuptureDisk.Text.ToString();
                                dtUserPreferences.Rows[dtCount]["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_HasRuptureDiskDefaultValueHSPRV;
                                break;

                        }
                    }

                    // Persists every edited preference row under the profile chosen in cboProfile.
                    SmartSelect.Classes.clsObjectClass.objclsUserPreferences.UpdateUserPreferences(dtUserPreferences, cboProfile.SelectedValue.ToString());
                    // Reset only after the write above succeeds.
                    IsDataChanged = false;
                    // Records the unit types just saved; if the applied profile is reloaded below,
                    // sUnitTypeInProfile is refreshed again.
                    sUnitTypeInProfile = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType;
                    sUnitTypeInProfileHSPRV = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV;
                    
                    // Used when the save did not come from the main form: the chosen style text is
                    // applied to the main form and to this form right away.
                    if (SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain != null && !MelvoLin.clsGlobalVariables.objclsGlobalVariables.bPrefSaveFromMain)
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetStyle(this.cboStyle.Text);
                        SetThisFormStyle(this.cboStyle.Text);
                    }


                    // When the edited profile is also the applied one, readDefaultFile runs after
                    // the write above, so what it loads for that id follows the saved data.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_SelectedProfileId)
                    {
                        SmartSelect.Classes.clsObjectClass.objclsUserPreferences.readDefaultFile(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId);
                        // Taken from the globals again after the reload, so these fields match
                        // what it set.
                        sUnitTypeInProfile = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType;                     
                        sStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle;

                    }

                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bPrefSaveFromMain)
                    {
                        SetStyleGlobals(sStyle);
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetStyle(sStyle);
                        // Sets the global after applying the style, so G_sStyle ends up equal to
                        // sStyle.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle = sStyle;
                        SetThisFormStyle(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle);
                    }

                    // On first run, the application setup is completed and this form is closed
                    // before the main form is shown; the splash, whose ShowDialog opened it,
                    // disposes it.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime == true)
                    {
                        // Runs before the first-run flag is cleared and before this form closes.
                        this.UpdateRegistryForApplication();
                        // Cleared so later saves take the message-box branch.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime = false;
                        // Setting DialogResult before Close lets the caller of ShowDialog see OK.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                        // Assumes the main form object exists at first run; it is shown only after
                        // this form has closed.
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.Show();
                    }
                    else
                    {
                        // The success message is shown only on saves after the first run.
                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resProfile + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.SaveSuccess);
                    }
                    // Reset after both first-run and later saves, but not when validation fails or
                    // an error occurs.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_FlagSave = false;
                    // Refreshes the form's buttons now that everything is saved.
                    GetButtonStatusOnSave();
                    return true;
                }
                else
                {
                    // Validation failed, so nothing was written and no globals were changed.
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The message includes the exception text, this form's name and "SaveProfile".
                frmMsgBox.Show(SmartSelect.Classes.clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "SaveProfile"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                // The full exception is logged as well as shown, so the log keeps details the
                // message box does not.
                SmartSelect.Classes.clsException.WriteErrorLog(ex, this.Name, "UpdateRegistryForApplication");
                // Any write that finished before the exception stays in place; false only says the
                // save did not complete.
                return false;
            }
        }
        #endregion
    }
}
