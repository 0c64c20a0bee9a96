/*
 * Saves the user preferences form as a new named profile. First it flattens the pricing grid and
 * the exchange-rate grid into comma lists. Then it prompts for a profile name until one passes its
 * checks or the prompt is cancelled. With a name accepted, it fetches a new profile id and builds
 * one attribute row per matched enum value. Most cases first copy the form's value into the shared
 * global settings object and read it back into the row, so the running application takes those
 * values during the save itself. The attribute rows are stored only after the name insert returns
 * 1; then the profile list is refilled and the new profile is selected.
 */
#region NameSpaces

using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1List;
using MelvoLin;
using SmartSelect.Classes;

#endregion

namespace SmartSelect
{
    public partial class frmUserPreferences : Form
    {
        #region "Button Events"


        /// <summary>
        /// Saves every preference on the form under a new, uniquely named profile. It prompts for
        /// the name, builds one attribute row per enum member it handles, inserts the name and then
        /// the attributes, and finally rebinds the profile list and selects the new profile. Global
        /// settings are overwritten while the rows are built, so they change even if the name
        /// insert does not return 1.
        /// </summary>
        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // Collects the pricing grid as a comma list. It stays empty when the grid has only its
            // header row, and it is stored later as the UP_CNMultiplier attribute.
            string strMultipliers = string.Empty;
            // Refers to the table bound to flxExchangeRate. Only its Rows.Count is read, to mark
            // the last pair in the conversion loop below.
            System.Data.DataTable dtconval = new System.Data.DataTable();
            // Collects the exchange-rate grid as a flat rank,rate list, together with the selected
            // currency's zero-rate pair. It is stored later as the UP_ConversionFactor attribute.
            string CF = string.Empty;
            // Pass counter for the conversion loop. It is tested only in the branch taken when the
            // row index equals ilRank.
            int irRect = 0;
            string Query;
            // Rank of the project currency chosen in cboCurrency, read from PROJECTCURRENCY and
            // compared with grid row indexes in the conversion loop.
            int ilRank;
            // Row 0 is the grid header, so data starts at row 1. Columns 1 and 3 are stored as
            // flat pairs separated by commas, with no comma after the last pair. Example: rows (A,
            // 1.2) and (B, 0.9) give "A,1.2,B,0.9". If the grid has only its header, the result is
            // an empty string.
            for (int i = 1; i < flxPricingGrid.Rows.Count; i++)
            {
                // The last grid row gets no trailing comma, so the list splits into an even number
                // of items.
                if ((i != flxPricingGrid.Rows.Count - 1))
                {
                    // Convert.ToString turns a null or DBNull cell into an empty string, so a
                    // blank cell still keeps its slot. Example: rows (A, blank) and (B, 0.9) give
                    // "A,,B,0.9".
                    strMultipliers = strMultipliers + System.Convert.ToString(flxPricingGrid[i, 1]) + "," + System.Convert.ToString(flxPricingGrid[i, 3]) + ",";
                }
                else
                {
                    // Reached once, for the final grid row. With a single data row (A, 1.2) the
                    // whole list is "A,1.2".
                    strMultipliers = strMultipliers + System.Convert.ToString(flxPricingGrid[i, 1]) + "," + System.Convert.ToString(flxPricingGrid[i, 3]);
                }
            }
            // Resets the pass counter before the conversion loop starts.
            irRect = 0;
            // The currency's RANK decides where its zero-rate pair goes in the conversion string.
            // The SELECT is built from SelectedValue, so that value must be the numeric
            // CURRENCYID.
            Query = "SELECT RANK FROM PROJECTCURRENCY WHERE CURRENCYID = " + cboCurrency.SelectedValue;
            // Convert.ToInt32 turns a null result into 0. Rank 0 never equals a grid row index,
            // and it is never greater than the last row. In that case no zero-rate pair is
            // written.
            ilRank = Convert.ToInt32(Classes.clsObjectClass.objCommon.GetQueryValue(Query, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
            // The cast requires the grid to be bound to a DataTable. It and the other steps above
            // the try block are not covered by the error handler below, so exceptions from them
            // leave this method.
            dtconval = (System.Data.DataTable)this.flxExchangeRate.DataSource;

            // Builds UP_ConversionFactor as a flat "rank,rate" list from the exchange-rate grid,
            // where grid row i matches table row i-1 because grid row 0 is the header. The
            // selected currency's rank is also written with rate 0. Example with ilRank = 1 and
            // two data rows: "1,0,r1,x1,r2,x2".
            for (int i = 1; i < flxExchangeRate.Rows.Count; i++)
            {
                // dtconval is taken from the grid's DataSource again on every pass, and only its
                // Rows.Count is used below.
                dtconval = (System.Data.DataTable)this.flxExchangeRate.DataSource;
                // The rank is matched against the grid row index, so the zero pair goes in just
                // before the grid pair of the row whose index equals the rank. Example: ilRank = 2
                // with three rows ranked 1, 2 and 3 gives "1,x1,2,0,2,x2,3,x3".
                if (i == ilRank)
                {
                    // A comma always follows the inserted "rank,0" pair, because a grid pair is
                    // written after it in the same pass.
                    if (irRect==0)
                    {
                        CF = CF + i.ToString() + "," + "0" +",";
                    }
                    else
                    {
                        CF = CF + i.ToString() + "," + "0" + ",";
                    }
                }
                // The last pair is found by comparing i with the table's row count, not the
                // grid's. This relies on the grid having exactly one header row more than the
                // table has rows.
                if (i != dtconval.Rows.Count)
                {
                    // Columns are read by name, so the grid must expose columns called Rank and
                    // ExchangeRate. The pair written uses the cell text, whatever number the Rank
                    // cell holds.
                    CF = CF + System.Convert.ToString(flxExchangeRate[i, "Rank"]) + "," + System.Convert.ToString(flxExchangeRate[i, "ExchangeRate"]) + ",";
                }
                else
                {
                    // No trailing comma is written here. If the rank test below also fires, it
                    // supplies the separating comma itself.
                    CF = CF + System.Convert.ToString(flxExchangeRate[i, "Rank"]) + "," + System.Convert.ToString(flxExchangeRate[i, "ExchangeRate"]) ;
                }
                // The counter advances after the row's pair is written, so it still reads 0 while
                // grid row 1 is processed.
                irRect = irRect + 1;
                // If the selected currency's rank is beyond the last data row, its "rank,0" pair
                // is appended after the final pair. Example with two rows and ilRank = 3:
                // "r1,x1,r2,x2,3,0".
                if (ilRank > i && i == dtconval.Rows.Count)
                {
                    // The leading comma joins this pair to the final grid pair, which was written
                    // without one. A rank that equals an index inside the grid was already handled
                    // by the match above, and it fails ilRank > i here once i reaches the last
                    // row.
                    CF = CF + "," + ilRank.ToString() + "," + "0" ;
                }
            }
            // An exception raised while the attribute rows are built, such as a FormatException
            // from a number conversion, reaches the catch block before either insert has run.
            try
            {
                // Field validation runs before the name prompt, so an invalid form never asks for
                // a name.
                if ((this.ValidateBeforeSave()))
                {
                    // The accepted profile name. It stays empty if the very first prompt is
                    // cancelled.
                    string strNewProfileName = string.Empty;
                    // Starts as true, so the loop can end through its condition only once a name
                    // is accepted.
                    bool bNameRejected = true;
                    // Stays false unless a name is accepted, which is how the code after the loop
                    // tells acceptance apart from cancel.
                    bool bApply = false;
                    // Repeats the prompt until a name passes all three checks or the user cancels.
                    // Only the success branch sets bApply, so cancelling saves nothing.
                    do
                    {
                        // strNewProfileName is passed by ref, so after each prompt it holds what
                        // the user entered. That value is what the checks below examine.
                        DialogResult dlgRes = MelvoLin.clsCommon.InputBox("QUAMEVAN Select", string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resEnterProfileName, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + ":", ref strNewProfileName);
                        // Any result other than OK goes to the break below and skips the save
                        // entirely.
                        if (dlgRes == System.Windows.Forms.DialogResult.OK)
                        {
                            // The name is trimmed before the checks, so the stored name has no
                            // leading or trailing spaces and a name of only spaces counts as
                            // empty.
                            strNewProfileName = strNewProfileName.Trim();
                            // bNameRejected is still true here, and the length is 0, so an empty entry
                            // always prompts again.
                            if (strNewProfileName == string.Empty)
                            {
                                // Shows the localized profile-name label with the Required message
                                // type, and the loop then asks again.
                                frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resProfileName + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.Required);
                            }
                            else if ((Classes.clsObjectClass.objCommon.ValidateForSpecialCharacters(strNewProfileName)) || (strNewProfileName.Contains("'")))
                            {
                                // Apostrophes are rejected on top of the
                                // ValidateForSpecialCharacters result.
                                frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCantentercharacters, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " !,#,$,%,&&,*,>,<,?,',^", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                // Keeps the loop going, so the user is asked again under the same
                                // rules.
                                bNameRejected = true;
                            }
                            else if (Classes.clsObjectClass.objclsUserPreferences.CheckProfileExistance(strNewProfileName) != 0)
                            {

                                // A nonzero result from CheckProfileExistance is treated as an
                                // existing profile with this name. The Duplicate message type is
                                // shown and the user is asked again.
                                frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resProfile + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.Duplicate);
                                bNameRejected = true;
                            }
                            else
                            {
                                // This is the only way out of the loop except cancel. bApply tells
                                // the code below that a valid name was accepted.
                                bNameRejected = false;
                                bApply = true;
                            }
                        }
                        else
                        {
                            // Leaves the loop at once with bApply still false, so no id is fetched
                            // and nothing is written.
                            break;
                        }
                    } while (strNewProfileName.Length == 0 || bNameRejected);
                    // True only after the final else branch in the loop has accepted a name.
                    if (bApply)
                    {
                        // The new id is fetched before any rows are built because every attribute
                        // row carries it in ProfileId. It is also passed to the name insert.
                        int iNewPRofileId = Classes.clsObjectClass.objclsUserPreferences.GetNewProfileId();
                        // Holds one row per attribute for InsertUserPreferences. It is built in
                        // memory and sent only after the name insert has succeeded.
                        System.Data.DataTable dt = new System.Data.DataTable();
                        // Columns added by name alone hold strings, so doubles and the 0/1
                        // check-box values are stored in their text form.
                        dt.Columns.Add("ID");
                        // Description, AttributeType, FAttributeValue and USER_ID are never set in
                        // this method, so every row leaves them as DBNull.
                        dt.Columns.Add("Description");
                        dt.Columns.Add("AttributeName");
                        dt.Columns.Add("AttributeValue");
                        dt.Columns.Add("AttributeType");
                        dt.Columns.Add("FAttributeValue");
                        dt.Columns.Add("USER_ID");
                        // ProfileId ties every row to the id fetched above.
                        dt.Columns.Add("ProfileId");
                        // The switch tests i + 1, so every attribute number from 1 to the last
                        // enum member's is tried. A value with no case creates a row that is never
                        // added.
                        for (int i = 0; i < (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_HasRuptureDiskDefaultValueHSPRV; i++)
                        {
                            // A fresh row is made on every pass. In passes whose number has no
                            // case, the row is dropped without being added to dt.
                            System.Data.DataRow dr = dt.NewRow();
                            // Matching on i + 1 lines the pass number up with enum values that
                            // start at 1, since i itself starts at 0.
                            switch (i + 1)
                            {
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_LiquidFlowRateUOM:
                                    // ID repeats the enum value, so each row keeps the attribute's
                                    // fixed number whatever the loop order.
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_LiquidFlowRateUOM";
                                    // SelectedValue.ToString() throws when nothing is selected.
                                    // The catch below then shows the error, and the globals set in
                                    // earlier cases keep their new values.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLiquidFlowRateUOM = cboLiquidFR.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLiquidFlowRateUOM;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                // Follows the same pattern as the liquid case. The combo box's
                                // value goes into the global first and the row copies it from
                                // there, so both hold the same string.
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_GasFlowRateUOM:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_GasFlowRateUOM";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sGasFlowRateUOM = cboGasFR.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sGasFlowRateUOM;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                // The steam unit comes from cboSteamFR. Like every SelectedValue
                                // case, it fails the save when that combo box has no selection.
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_SteamFlowRateUOM:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_SteamFlowRateUOM";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSteamFlowRateUOM = cboSteamFR.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSteamFlowRateUOM;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                // The two-phase unit and the partial two-phase unit further down
                                // come from different combo boxes and are stored as separate
                                // attributes.
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_TwoPhaseUOM:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_TwoPhaseUOM";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTwoPhaseUOM = cboTwoPhaseFR.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTwoPhaseUOM;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                // The inlet pressure unit is saved from cboInletPressure into
                                // G_sInletPressureUOM and then into the row.
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_InletPressureUOM:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_InletPressureUOM";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sInletPressureUOM = cboInletPressure.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sInletPressureUOM;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                // The temperature unit here belongs to the general unit set. The
                                // HSPRV temperature unit below has its own combo box and global.
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_TemperatureUOM:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_TemperatureUOM";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTemperatureUOM = cboTemperature.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTemperatureUOM;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                // The water flow rate unit follows the same global-then-row order
                                // as the other flow-rate units.
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_WaterFlowRateUOM:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_WaterFlowRateUOM";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sWaterFlowRateUOM = cboWaterFR.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sWaterFlowRateUOM;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                // The general viscosity unit is stored under the name
                                // "UP_ViscosityUOM", with no space, unlike the HSPRV viscosity
                                // name further down.
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_ViscosityUOM:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_ViscosityUOM";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sViscosityUOM = cboViscosity.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sViscosityUOM;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                // The partial two-phase unit is read from cboTwoPhasePartialFR,
                                // independent of cboTwoPhaseFR above.
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_TwoPhasePartialFRUOM:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_TwoPhasePartialFRUOM";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTwoPhasePartialFRUOM = cboTwoPhasePartialFR.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTwoPhasePartialFRUOM;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;

                                //Cushioned Seat Ralief Valve Units (HSPRV)
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_UOMTypeHSPRV:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_UOMTypeHSPRV";
                                    // SelectedValue is stored for the HSPRV unit system. After a
                                    // successful save, sUnitTypeInProfileHSPRV records the Text of
                                    // this same combo box instead.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV = cboUnitTypeHSPRV.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                // Pressure, atmospheric pressure and temperature units for HSPRV
                                // each take the SelectedValue of their own combo box.
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_PressureUomHSPRV:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_PressureUomHSPRV";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sPressureUomHSPRV = cboPressureUnitHSPRV.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sPressureUomHSPRV;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_AtmPressureUomHSPRV:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_AtmPressureUomHSPRV";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sAtmPressureUomHSPRV = cboAtmPressureUnitHSPRV.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sAtmPressureUomHSPRV;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_TemperatureUomHSPRV:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_TemperatureUomHSPRV";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTemperatureUomHSPRV = cboTemperatureUnitHSPRV.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sTemperatureUomHSPRV;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                // The gas, liquid and steam capacity units are three separate
                                // attributes, each from its own HSPRV combo box.
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_GasCapacityUomHSPRV:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_GasCapacityUomHSPRV";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sGasCapacityUomHSPRV = cboGasCapacityUnitHSPRV.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sGasCapacityUomHSPRV;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_LiquidCapacityUomHSPRV:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_LiquidCapacityUomHSPRV";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLiquidCapacityUomHSPRV = cboLiquidCapacityUnitHSPRV.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLiquidCapacityUomHSPRV;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_SteamCapacityUomHSPRV:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_SteamCapacityUomHSPRV";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSteamCapacityUomHSPRV = cboSteamCapacityUnitHSPRV.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSteamCapacityUomHSPRV;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                // The orifice area unit is saved in the same global-then-row order
                                // as the other HSPRV units.
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_OrificeAreaUomHSPRV:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_OrificeAreaUomHSPRV";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sOrificeAreaUomHSPRV = cboOrificeAreaUnitHSPRV.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sOrificeAreaUomHSPRV;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_ViscosityUomHSPRV:
                                    dr["ID"] = i + 1;
                                    // The attribute name is stored exactly as written, including
                                    // the space after "UP_". Anything that reads it back by name
                                    // must use the same text.
                                    dr["AttributeName"] = "UP_ ViscosityUomHSPRV";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sViscosityUomHSPRV = cboViscosityUnitHSPRV.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sViscosityUomHSPRV;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                // The density unit name has no space after "UP_", unlike the
                                // viscosity and specific volume names around it.
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_DensityUomHSPRV:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_DensityUomHSPRV";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDensityUomHSPRV = cboDensityUnitHSPRV.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDensityUomHSPRV;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_SpVolumeUomHSPRV:
                                    dr["ID"] = i + 1;
                                    // This name is also stored exactly as written, including the
                                    // space after "UP_".
                                    dr["AttributeName"] = "UP_ SpVolumeUomHSPRV";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSpVolumeUomHSPRV = cboSpVolumeUnitHSPRV.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSpVolumeUomHSPRV;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;

                                // The surface area and vessel length units follow the same
                                // SelectedValue pattern as the other HSPRV units.
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_SurfaceAreaUomHSPRV:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_SurfaceAreaUomHSPRV";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSurfaceAreaUomHSPRV = cboSurfaceAreaUnitHSPRV.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSurfaceAreaUomHSPRV;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;

                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_VesselLengthUomHSPRV:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_VesselLengthUomHSPRV";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sVesselLengthUomHSPRV = cboVesselLengthUnitHSPRV.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sVesselLengthUomHSPRV;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;

                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_AtmPressureValueHSPRV:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_AtmPressureValueHSPRV";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AtmPressureValueHSPRV = System.Convert.ToDouble(txtAtmPressureValueHSPRV.Text);
                                    // The row takes the double from the global, and the string
                                    // column stores its text form.
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AtmPressureValueHSPRV;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;


                                // The noise unit comes from cboNoiseUnitHSPRV, while the noise
                                // distance value in the next case is typed into a text box.
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_NoiseUomHSPRV:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_NoiseUomHSPRV";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sNoiseUomHSPRV = cboNoiseUnitHSPRV.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sNoiseUomHSPRV;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;

                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_NoiseLevelDistanceValueHSPRV:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_NoiseLevelDistanceValueHSPRV";
                                    // Like the atmospheric pressure, this value has no fallback,
                                    // and text that is not a number ends the save in the catch
                                    // block.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_NoiseLevelDistanceValueHSPRV = System.Convert.ToDouble(txtNoiseLevelCalDistanceHSPRV.Text);
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_NoiseLevelDistanceValueHSPRV;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;


                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_HasRuptureDiskDefaultValueHSPRV:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_HasRuptureDiskDefaultValueHSPRV";
                                    // The value comes from a label's text, not from user input.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_HasRuptureDiskDefaultValueHSPRV = lblHasRuptureDisk.Text.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_HasRuptureDiskDefaultValueHSPRV;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;

                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_MaxLiquidVelocity:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_MaxLiquidVelocity";
                                    // Blank or non-numeric text falls back to 33 instead of
                                    // failing the save.
                                    if (txtMaxVelocityLiquid.Text.Trim() != "" && SmartSelect.Classes.clsObjectClass.objCommon.IsNumeric(txtMaxVelocityLiquid.Text.Trim()))
                                    {
                                        // The check uses the trimmed text but the conversion uses
                                        // the raw text. This still parses, because surrounding
                                        // white space is allowed when a double is parsed. Example:
                                        // " 40 " is stored as 40, and a blank box as 33.
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxLiquidVelocity = System.Convert.ToDouble(txtMaxVelocityLiquid.Text);
                                    }
                                    else
                                    {
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxLiquidVelocity = 33;
                                    }
                                    // The global is read back after either branch, so the row
                                    // always holds the value the application now uses.
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxLiquidVelocity;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_CVOversizeFactor:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_CVOversizeFactor";
                                    if (txtCVOversizeFactor.Text.Trim() != "" && SmartSelect.Classes.clsObjectClass.objCommon.IsNumeric(txtCVOversizeFactor.Text.Trim()))
                                    {
                                        // Uses the same trimmed check and raw conversion as the
                                        // liquid velocity. Example: a blank box stores 1.
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultCVOversizeFactor = System.Convert.ToDouble(txtCVOversizeFactor.Text);
                                    }
                                    else
                                    {
                                        // Blank or non-numeric text falls back to 1.
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultCVOversizeFactor = 1;
                                    }
                                    // The resolved factor is written back to the text box, so the
                                    // form shows the value that was stored.
                                    txtCVOversizeFactor.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultCVOversizeFactor.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultCVOversizeFactor;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_MaxSoundLevel:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_MaxSoundLevel";
                                    if (txtMaxSoundLevel.Text.Trim() != "")
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxSoundLevel = System.Convert.ToDouble(txtMaxSoundLevel.Text);
                                    else
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxSoundLevel = 85;
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxSoundLevel;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_SCFirstHeading:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_SCFirstHeading";
                                    // A blank heading falls back to the localized resource text,
                                    // so the stored heading is never empty. The next four headings
                                    // follow the same rule with their own resources.
                                    if (txtFirstHeading.Text.Trim() != "")
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFirstHeading = txtFirstHeading.Text;
                                    else
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFirstHeading = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resMax, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    // Non-blank heading text is stored as typed, without trimming,
                                    // so " Max " keeps its spaces, while "   " falls back to the
                                    // resource text.
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFirstHeading;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_SCSecondHeading:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_SCSecondHeading";
                                    if (txtSecondHeading.Text.Trim() != "")
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCSecondHeading = txtSecondHeading.Text;
                                    else
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCSecondHeading = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resNorm, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    // The second heading's fallback is the resNorm resource text.
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCSecondHeading;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_SCThirdHeading:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_SCThirdHeading";
                                    if (txtThirdHeading.Text.Trim() != "")
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCThirdHeading = txtThirdHeading.Text;
                                    else
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCThirdHeading = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resMin, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    // The third heading's fallback is the resMin resource text.
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCThirdHeading;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_SCFourthHeading:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_SCFourthHeading";
                                    if (txtFourthHeading.Text.Trim() != "")
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFourthHeading = txtFourthHeading.Text;
                                    else
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFourthHeading = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCond4, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    // The fourth and fifth headings fall back to resCond4 and
                                    // resCond5 respectively.
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFourthHeading;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_SCFifthHeading:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_SCFifthHeading";
                                    if (txtFifthHeading.Text.Trim() != "")
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFifthHeading = txtFifthHeading.Text;
                                    else
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFifthHeading = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCond5, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCFifthHeading;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_DesignPressure:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_DesignPressure";
                                    // Blank or non-numeric text falls back to 0.
                                    if (txtDesignPressure.Text.Trim() != "" && SmartSelect.Classes.clsObjectClass.objCommon.IsNumeric(txtDesignPressure.Text.Trim()))
                                    {
                                        // Example: a blank box stores 0, and "150" stores 150.
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultDesignPressure = System.Convert.ToDouble(txtDesignPressure.Text);
                                    }
                                    else
                                    {
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultDesignPressure = 0;
                                    }
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultDesignPressure;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_MinDesignTemperature:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_MinDesignTemperature";
                                    // Blank or non-numeric text falls back to 32.
                                    if (txtMinDesignTemperature.Text.Trim() != "" && SmartSelect.Classes.clsObjectClass.objCommon.IsNumeric(txtMinDesignTemperature.Text.Trim()))
                                    {
                                        // Unlike the design pressure and the maximum temperature,
                                        // the minimum temperature's fallback is 32 rather than 0.
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMinDesignTemperature = System.Convert.ToDouble(txtMinDesignTemperature.Text);
                                    }
                                    else
                                    {
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMinDesignTemperature = 32;
                                    }
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMinDesignTemperature;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_MaxDesignTemperature:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_MaxDesignTemperature";
                                    // Blank or non-numeric text falls back to 0.
                                    if (txtMaxDesignTemperature.Text.Trim() != "" && SmartSelect.Classes.clsObjectClass.objCommon.IsNumeric(txtMaxDesignTemperature.Text.Trim()))
                                    {
                                        // The maximum temperature uses the same trimmed check and
                                        // raw conversion as the minimum, but with a fallback of 0.
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxDesignTemperature = System.Convert.ToDouble(txtMaxDesignTemperature.Text);
                                    }
                                    else
                                    {
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxDesignTemperature = 0;
                                    }
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dDefaultMaxDesignTemperature;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_DefaultConfigurator:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_DefaultConfigurator";
                                    // int.Parse requires the selected value to be an integer in
                                    // text form, otherwise it throws into the catch block.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iConfigurator = int.Parse(cboDefaultConfigurator.SelectedValue.ToString());
                                    // The row receives the parsed integer, so the stored text is
                                    // the number's plain form rather than the combo box's raw
                                    // value.
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iConfigurator;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_RecentlyUsedFileList:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_RecentlyUsedFileList";
                                    // With no selection the current global count is stored. That
                                    // global is not changed by this case.
                                    if (cboRUFCount.SelectedIndex != -1)
                                        dr["AttributeValue"] = cboRUFCount.Text;
                                    else
                                        dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iRUFCount;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_SerialLanguage:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_SerialLanguage";
                                    // The language's display text and its id (next case) are
                                    // stored as two separate attributes from the same combo box.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDefaultLanguage = cboDefaultLanguage.Text;
                                    // The displayed language text is stored, so it reads back as
                                    // the text the user saw.
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sDefaultLanguage;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_SerialLanguageId:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_SerialLanguageId";
                                    // int.Parse throws on a missing or non-integer SelectedValue,
                                    // and the catch block then reports it.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iDefaultLanguageID = int.Parse(cboDefaultLanguage.SelectedValue.ToString());
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iDefaultLanguageID;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_MinInstrumentAirSupplyPressure:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_MinInstrumentAirSupplyPressure";
                                    // Only blank is checked, and blank becomes 0. Non-numeric text
                                    // throws into the catch block. The maximum pressure below uses
                                    // the same rule.
                                    if (txtMinAirSupplyPress.Text.Trim() != "")
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dMinInstrumentAirSupplyPress = System.Convert.ToDouble(txtMinAirSupplyPress.Text);
                                    else
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dMinInstrumentAirSupplyPress = 0;
                                    // Example: a blank box stores 0, while "abc" throws instead of
                                    // falling back.
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dMinInstrumentAirSupplyPress;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_MaxInstrumentAirSupplyPressure:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_MaxInstrumentAirSupplyPressure";
                                    if (txtMaxAirSupplyPress.Text.Trim() != "")
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dMaxInstrumentAirSupplyPress = System.Convert.ToDouble(txtMaxAirSupplyPress.Text);
                                    else
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dMaxInstrumentAirSupplyPress = 0;
                                    // The maximum pressure takes its own text box and is not
                                    // compared with the minimum here.
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_dMaxInstrumentAirSupplyPress;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_DeleteItemTemplateConfirm:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_DeleteItemTemplateConfirm";
                                    // Check boxes are stored as 1 or 0 rather than True or False.
                                    dr["AttributeValue"] = Convert.ToInt32(chkDeleteConfirmation.Checked);
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_AllowSingularDropDown:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_AllowSingularDropDown";
                                    // The check-box cases write only the row. No global setting is
                                    // updated for these options.
                                    dr["AttributeValue"] = Convert.ToInt32(chkAllowSingularDropDownEntries.Checked);
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_AllowMultipleDropDown:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_AllowMultipleDropDown";
                                    dr["AttributeValue"] = Convert.ToInt32(chkAllowFirstOfMultipleSelection.Checked);
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_UserName:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_UserName";
                                    // Apostrophes are doubled, as in a SQL string literal. The
                                    // global takes the doubled form too, not the raw text. The
                                    // location, phone, email and custom country below are handled
                                    // the same way.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserName = txtUserName.Text.Replace("'", "''");
                                    // Example: A'B becomes A''B in both the global and the row.
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserName;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_UserLocation:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_UserLocation";
                                    // The location text is stored with apostrophes doubled, the
                                    // same as the user name.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserLocation = txtUserLocation.Text.Replace("'", "''");
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserLocation;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_UserPhone:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_UserPhone";
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserPhone = txtUserPhone.Text.Replace("'", "''");
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserPhone;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_UserEmail:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_UserEmail";
                                    // The email text is not checked for format here. Only its
                                    // apostrophes are doubled.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserEmail = txtUserEmail.Text.Replace("'", "''");
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserEmail;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_UserCountry:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_UserCountry";
                                    // The country stores the combo box's value, while the custom
                                    // country below stores the free text.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserCountry = cboUserCountry.SelectedValue.ToString();
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserCountry;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_CustomUserCountry:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_CustomUserCountry";
                                    // The free-text country is saved next to the combo box
                                    // country, so both are kept in the profile.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sCustomUserCountry = txtUserCountry.Text.Replace("'", "''");
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sCustomUserCountry;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;

                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_Brand:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_Brand";
                                    // Brand, unit type and language name are taken from the combo
                                    // boxes' Text, so they store what is displayed rather than a
                                    // key.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sBrand = cboBrand.Text;
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sBrand;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;

                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_UOMType:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_UOMType";
                                    // This same Text is copied into sUnitTypeInProfile after a
                                    // successful save.
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType = cboUnitType.Text;
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_Style:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_Style";
                                    // Only indexes 0 to 2 map to a style. Any other index,
                                    // including -1 for no selection, keeps the style already in
                                    // the global and saves that.
                                    if (cboStyle.SelectedIndex == 0)
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle = "Silver";
                                    else if (cboStyle.SelectedIndex == 1)
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle = "Black";
                                    else if (cboStyle.SelectedIndex == 2)
                                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle = "Blue";
                                    // Example: SelectedIndex 1 saves "Black".
                                    dr["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;

                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_ActualVelocityNo:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_ActualVelocityNo";
                                    dr["AttributeValue"] = Convert.ToInt32(chkActualVelocityNo.Checked);
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_ActualCavitationNo:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_ActualCavitationNo";
                                    // The cavitation and advisories options are stored from their
                                    // check boxes as 1 or 0.
                                    dr["AttributeValue"] = Convert.ToInt32(chkActualCavitationNo.Checked);
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_Advisories:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_Advisories";
                                    dr["AttributeValue"] = Convert.ToInt32(chkAdvisories.Checked);
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;

                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_CNMultiplier:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_CNMultiplier";
                                    // The multiplier string built at the top of the method.
                                    dr["AttributeValue"] = strMultipliers;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_SprayWaterCon:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_SprayWaterCon";
                                    // The spray water text is stored as typed, with no trim, no
                                    // apostrophe doubling and no global update.
                                    dr["AttributeValue"] = txtSpWaterContin.Text;
                                    dr["ProfileId"] = iNewPRofileId;
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_ConversionFactor:

                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_ConversionFactor";
                                    // The conversion-factor string built at the top of the method.
                                    dr["AttributeValue"] = CF.ToString();
                                    dr["ProfileId"] = iNewPRofileId;
                                    // The list built before the try block is stored as it is,
                                    // including its zero-rate pair for the selected currency.
                                    dt.Rows.Add(dr);
                                    break;
                                case (int)MelvoLin.clsGlobalVariables.e_UD_UP_Attribs.UP_ProjectCurrency:
                                    dr["ID"] = i + 1;
                                    dr["AttributeName"] = "UP_ProjectCurrency";
                                    // The raw SelectedValue goes into the row, and its string form
                                    // goes into the global.
                                    dr["AttributeValue"] = cboCurrency.SelectedValue;
                                    dr["ProfileId"] = iNewPRofileId;
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sProjectCurrency = Convert.ToString(cboCurrency.SelectedValue);
                                    dt.Rows.Add(dr);
                                    break;
                            }
                        }
                        //For saving Profile name
                        if (Classes.clsObjectClass.objclsUserPreferences.InsertNewProfileName(strNewProfileName, iNewPRofileId.ToString()) == 1)
                        {
                            //For saving Profile Attributes
                            Classes.clsObjectClass.objclsUserPreferences.InsertUserPreferences(dt);
                            // The new profile now matches the form, so the unsaved-changes flag is
                            // cleared. This happens only when the name insert returned 1.
                            IsDataChanged = false;

                            // The success message appears only after both inserts. If
                            // InsertNewProfileName returns anything other than 1, no message
                            // appears and the profile list and change flags are left as they were.
                            frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resProfile + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.SaveSuccess);
                            // The data mode is set and the source cleared before the list is
                            // filled again, so the new profile appears and can be selected by id.
                            cboProfile.DataMode = DataModeEnum.Normal;
                            // Clearing DataSource detaches the old list before cboProfile is
                            // filled again.
                            cboProfile.DataSource = null;
                            // cboProfile is passed by ref to PopUserPreferencesHeaders, which
                            // fills it again before the new id is selected.
                            Classes.clsObjectClass.objclsUserPreferences.PopUserPreferencesHeaders(ref cboProfile);
                            // Selecting by iNewPRofileId makes the new profile the current one.
                            cboProfile.SelectedValue = iNewPRofileId;
                            // The shared save flag is cleared together with the form's own
                            // IsDataChanged.
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_FlagSave = false;
                            // Records the unit systems now stored in the profile, so later changes
                            // can be compared with them.
                            sUnitTypeInProfile = cboUnitType.Text;
                            // Both unit systems are read from the combo boxes' Text, whatever
                            // value was stored for them above.
                            sUnitTypeInProfileHSPRV = cboUnitTypeHSPRV.Text;
                            // Called last, once the list, the flags and the recorded unit systems
                            // above have been updated.
                            GetButtonStatusOnSave();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure inside the try block is shown to the user and logged under this
                // method's name. Globals that were already overwritten are not restored.
                frmMsgBox.Show(SmartSelect.Classes.clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "btnSaveAs_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                // Logs the same exception, with the form name and this method's name as context,
                // after the message has been shown.
                SmartSelect.Classes.clsException.WriteErrorLog(ex, this.Name, "btnSaveAs_Click");
            }
        }//Code for Save As Form



        #endregion
    }
}
