/*
 * Event handlers for the user-preferences form: they build the profile attribute rows, delete,
 * apply, cancel and close profiles, filter keystrokes in text boxes, and check and normalise edits
 * in the pricing-multiplier and exchange-rate grids. Exchange rates are stored as one
 * comma-separated "rank,rate" string, which is rewritten in the UserPreferences table after a
 * currency change or a rate edit. The handlers share state through the global variables object
 * (selected and applied profile ids, style, save flag) and through form fields such as
 * IsDataChanged, IsProfileChanged, sPriviousCurrencyValue and the dtCNMult snapshot. That snapshot
 * and sPriviousCurrencyValue must be filled before the cancel, leave-edit and currency handlers
 * run, because those handlers restore or look up values from them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using C1.Win.C1Command;
using SmartSelect.Classes;
using C1.Win.C1Input;
namespace SmartSelect
{
	public partial class frmUserPreferences : System.Windows.Forms.Form
	{

        #region "Form Events"

        #region "Insert Update"

        /// <summary>
        /// Builds one DataTable row per user-detail attribute, all tagged with the same profile id.
        /// Each text box value has its single quotes doubled and is stored in the matching global
        /// before being copied into its row, so the globals hold the escaped text, not the raw
        /// text.
        /// </summary>
        public void InsertAppctrl()
        {
            int iUserProfileId = 0;
            // On the very first application load the profile id is fixed at 1. Otherwise a fresh
            // id is asked for from the preferences object.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsAppLoadedFirstTime)
            {
                iUserProfileId = 1;
            }
            else
            {
                iUserProfileId = SmartSelect.Classes.clsObjectClass.objclsUserPreferences.GetNewProfileId();
            }
            DataTable dtAppCtrl = new DataTable();
            DataRow drAppctrl;

            // Every row has three columns: attribute name, value and profile id. The table has no
            // types or keys, so all values go in as objects.
            dtAppCtrl.Columns.Add("AttributeName");
            dtAppCtrl.Columns.Add("AttributeValue");
            dtAppCtrl.Columns.Add("ProfileId");

            drAppctrl = dtAppCtrl.NewRow();
            drAppctrl["AttributeName"] = "UP_UserName";

            // Doubling quotes means a name such as O'Neil is held in the global as O''Neil.
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserName = txtUserName.Text.Replace("'", "''");
            drAppctrl["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserName;
            drAppctrl["ProfileId"] = iUserProfileId;
            dtAppCtrl.Rows.Add(drAppctrl);

            drAppctrl = dtAppCtrl.NewRow();
            drAppctrl["AttributeName"] = "UP_UserLocation";
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserLocation = txtUserLocation.Text.Replace("'", "''");
            drAppctrl["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserLocation;
            drAppctrl["ProfileId"] = iUserProfileId;
            dtAppCtrl.Rows.Add(drAppctrl);

            drAppctrl = dtAppCtrl.NewRow();
            drAppctrl["AttributeName"] = "UP_UserPhone";
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserPhone = txtUserPhone.Text.Replace("'", "''");
            drAppctrl["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserPhone;
            drAppctrl["ProfileId"] = iUserProfileId;
            dtAppCtrl.Rows.Add(drAppctrl);

            drAppctrl = dtAppCtrl.NewRow();
            drAppctrl["AttributeName"] = "UP_UserEmail";
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserEmail = txtUserEmail.Text.Replace("'", "''");
            drAppctrl["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUserEmail;
            drAppctrl["ProfileId"] = iUserProfileId;
            dtAppCtrl.Rows.Add(drAppctrl);

            drAppctrl = dtAppCtrl.NewRow();
            drAppctrl["AttributeName"] = "UP_CustomUserCountry";
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sCustomUserCountry = txtUserCountry.Text.Replace("'", "''");
            drAppctrl["AttributeValue"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sCustomUserCountry;
            drAppctrl["ProfileId"] = iUserProfileId;
            dtAppCtrl.Rows.Add(drAppctrl);
        }

        #endregion
        #region "Delete, Apply, Cancel, Close"

        private void btnDelete_Click(System.Object sender, System.EventArgs e)
        {
            // The default profile is recognised only by its display text, which is the localised
            // "default" resource formatted with the culture symbol, so renaming that resource
            // changes which entry is protected.
            if (cboProfile.Text == string.Format(
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                SmartSelect.LanguageResources.Resource.resDefault,
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol))
            {
                frmMsgBox.Show(string.Format(
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                    SmartSelect.LanguageResources.Resource.resDefaultPCantDltd + ".",
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                    frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                // Returns before any style change or confirmation prompt, so the default profile
                // is left as it is.
                return;
            }

            string sCurrProfileStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle;
            // The form's cached style (sStyle) is pushed into the global style and its derived
            // settings before the confirmation dialog appears, so the dialog is drawn in that
            // style.
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle = sStyle;
            SetStyleGlobals(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle);

            if (frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                SmartSelect.LanguageResources.Resource.resProfile + ".",
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.DeleteQuestion) == DialogResult.Yes)
            {
                try
                {
                    // DeleteSelectedProfile returns a count. Only a positive result goes on to
                    // remove the profile's app-control rows and refresh the form, so a zero result
                    // leaves the combo and styles unchanged without showing any message.
                    int i = SmartSelect.Classes.clsObjectClass.objclsUserPreferences.DeleteSelectedProfile(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_SelectedProfileId);
                    if (i > 0)
                    {
                        SmartSelect.Classes.clsObjectClass.objclsUserPreferences.DeleteSelectedProfileAppCtrl(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_SelectedProfileId);
                        IsDataChanged = false;
                        // If the deleted profile was the one in use, profile "1" is applied and
                        // recorded as applied, so the applied id never points at a deleted
                        // profile.
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_SelectedProfileId)
                        {
                            SmartSelect.Classes.clsObjectClass.objclsUserPreferences.ApplySelectedProfile("1");
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId = "1";
                        }

                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                        SmartSelect.LanguageResources.Resource.resProfile + ".",
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                        frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.DeleteSuccess);
                        // The profile list is refilled and the applied profile reselected. Then
                        // the global style is pushed to the style globals, the main form and this
                        // form, in that order.
                        SmartSelect.Classes.clsObjectClass.objclsUserPreferences.PopUserPreferencesHeaders(ref cboProfile);
                        cboProfile.SelectedValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId;
                        SetStyleGlobals(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle);
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetStyle(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle);
                        SetThisFormStyle(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle);
                    }
                }
                catch (Exception ex)
                {
                    // Errors are shown through the common error formatter and also written to the
                    // error log under this method's name.
                    frmMsgBox.Show(SmartSelect.Classes.clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "btnDelete_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    clsException.WriteErrorLog(ex, this.Name, "btnDelete_Click");
                }
            }
        }

        private void btnApply_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // ApplySelectedProfile must return exactly 1 for the globals to change; any other
                // value leaves them as they were. If no profile is selected, SelectedValue is null
                // and ToString throws, which lands in the catch below.
                int i = SmartSelect.Classes.clsObjectClass.objclsUserPreferences.ApplySelectedProfile(cboProfile.SelectedValue.ToString());
                if (i == 1)
                {
                    // The selected and applied ids are set to the same value, and the settings for
                    // that profile are then read back through readDefaultFile.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_SelectedProfileId = cboProfile.SelectedValue.ToString();
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId = cboProfile.SelectedValue.ToString();
                    SmartSelect.Classes.clsObjectClass.objclsUserPreferences.readDefaultFile(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_SelectedProfileId);
                    // sStyle keeps the style loaded from the profile, while the visible style is
                    // taken from cboStyle's text. The two can differ if the combo was edited
                    // before Apply.
                    sStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sStyle;
                    SetStyleGlobals(cboStyle.Text);
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetStyle(cboStyle.Text);
                    SetThisFormStyle(cboStyle.Text);
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                    SmartSelect.LanguageResources.Resource.resProfile + ".",
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                    frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.ApplySuccess);
                    // Apply stays disabled until a later change re-enables it through
                    // GetButtonStatus.
                    btnApply.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(SmartSelect.Classes.clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "btnApply_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "btnApply_Click");
            }
        }

        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            // Restores the pricing grid's multiplier column from the dtCNMult snapshot. Table row
            // i maps to grid row i + 1 because grid row 0 is the header, so table row 0 fills grid
            // row 1.
            for (int i = 0; i < dtCNMult.Rows.Count; i++)
            {
                 flxPricingGrid[i + 1, 3] = dtCNMult.Rows[i]["CNMultiplier"].ToString();
            }

            // The unit types saved when the profile was loaded are put back before the profile
            // settings are reread.
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType = sUnitTypeInProfile;
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV = sUnitTypeInProfileHSPRV;
            SmartSelect.Classes.clsObjectClass.objclsUserPreferences.readDefaultFile(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_SelectedProfileId);
            // IsProfileChanged is held true while InitForm runs, so handlers that check it, such
            // as the currency text-changed handler, skip their prompts and database writes while
            // the form is reloaded.
            IsProfileChanged = true;            
            InitForm();
            IsProfileChanged = false;
            GetButtonStatusOnSave();
            // Clearing G_FlagSave stops the close button from asking to save after a cancel.
            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_FlagSave = false;
            IsDataChanged = false;
        }

        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            // G_FlagSave marks unsaved changes. With it set, the user is asked whether to save
            // first.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_FlagSave)
            {
                DialogResult drSave = frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                 SmartSelect.LanguageResources.Resource.resChangesProfile + ".",
                 MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                 frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.SaveQuestion);
                if (drSave == DialogResult.Yes)
                {
                    // Answering Yes saves but does not exit, so the form stays open after the
                    // save.
                    btnSave_Click(sender, e);
                }  
                else
                {
                    // Answering No ends the current thread's message loop without saving.
                    Application.ExitThread();
                }
                    
            }
            else
            {
                Application.ExitThread();
                
            }
        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            // Ends the thread's message loop at once, without checking for unsaved changes.
            Application.ExitThread();
        }
        


        #endregion

        #region "ValidationEvents"

        #region"TextBoxValidations"

        private void txtFirstHeading_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // ExcluedSpecialChars decides whether the key is rejected. Setting Handled to true
            // stops the character from reaching the text box.
            e.Handled = ExcluedSpecialChars(e.KeyChar);
        }

        private void txtSecondHeading_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = ExcluedSpecialChars(e.KeyChar);
        }

        private void txtThirdHeading_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = ExcluedSpecialChars(e.KeyChar);
        }

        private void txtFourthHeading_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = ExcluedSpecialChars(e.KeyChar);
        }

        private void txtFifthHeading_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = ExcluedSpecialChars(e.KeyChar);
        }
        private void txtUserName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string sMsg = string.Empty;
            // ValidateForSpecialCharacters takes the key's character code and returns true for a
            // character that should be refused.
            if (SmartSelect.Classes.clsObjectClass.objCommon.ValidateForSpecialCharacters((int)e.KeyChar))
            {
                e.Handled = true;
                // The tooltip text is the localised message followed by a fixed list of the
                // blocked characters, shown next to the text box with a 10000 ms duration.
                sMsg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCantentercharacters,
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "!,#,$,%,&,*,>,<,?,^";
                supMandatoryTltp.Show(sMsg, txtUserName, 120, 8, 10000);
            }
            sMsg = null;
        }
        private void txtUserPhone_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string sMsg = string.Empty;
            if (SmartSelect.Classes.clsObjectClass.objCommon.ValidateForSpecialCharacters((int)e.KeyChar))
            {
                e.Handled = true;
                sMsg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCantentercharacters,
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "!,#,$,%,&,*,>,<,?,^";
                supMandatoryTltp.Show(sMsg, txtUserPhone, 120, 8, 10000);
            }
            sMsg = null;
        }
        private void txtUserLocation_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            string sMsg = string.Empty;
            if (SmartSelect.Classes.clsObjectClass.objCommon.ValidateForSpecialCharacters((int)e.KeyChar))
            {
                e.Handled = true;
                sMsg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCantentercharacters,
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "!,#,$,%,&,*,>,<,?,^";
                supMandatoryTltp.Show(sMsg, txtUserLocation, 120, 8, 10000);
            }
            sMsg = null;
        }

        #endregion
        private void txtUserCountry_TextChanged(object sender, EventArgs e)
        {
            // Recomputes the form's button states after any edit of the country text.
            GetButtonStatus();
        }
        #endregion

        #region "Pricing Grid Events"
        private void flxPricingGrid_KeyPressEdit(object sender, KeyPressEditEventArgs e)
        {
            try
            {
                // The editor text is the cell value before this key is applied, which
                // fn_ValidateDecimal checks against the new key.
                string sVal = this.flxPricingGrid.Editor.Text;
                if (this.flxPricingGrid.Col == 3 )
                {
                    // Only column 3, the multiplier column, is filtered.
                    int iKeyAsc = Convert.ToInt32(e.KeyChar);

                    // The validator returns the key code to accept, or 0 to reject. The returned
                    // code is written back into KeyChar, so the validator could also swap the key
                    // for another one.
                    iKeyAsc = SmartSelect.Classes.clsObjectClass.objCommon.fn_ValidateDecimal(sVal, 2, 3, iKeyAsc);

                    e.KeyChar = Convert.ToChar(iKeyAsc);

                    if (iKeyAsc == 0)
                        e.Handled = true;
                }
                else
                    e.Handled = false;

                // Runs after every key in any column, so button states follow typing even in
                // columns that are not filtered.
                GetButtonStatus();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(SmartSelect.Classes.clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "flxPricingGrid_KeyPress"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "flxPricingGrid_KeyPress");
            }
        }

        private void flxPricingGrid_LeaveEdit(object sender, RowColEventArgs e)
        {
            // Only the multiplier column is checked when editing ends; other columns pass through
            // unchanged.
            if (flxPricingGrid.Col == 3)
            {
                flxPricingGrid.Update();
                string sCNMul = flxPricingGrid.Editor.Text;
                int iRow = flxPricingGrid.Row;

                // An empty entry or a lone "." has no number in it. The user is told, and the
                // editor is reset to the saved multiplier for that row.
                if (string.IsNullOrEmpty(sCNMul) || sCNMul == ".")
                {
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCanNotEnterZero + ".",
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    // The loop runs over every grid row but matches only when e.Row equals i + 1,
                    // so only the edited row's snapshot value (dtCNMult row e.Row - 1) is
                    // restored.
                    for (int i = 0; i < flxPricingGrid.Rows.Count; i++)
                    {
                        if (e.Row == i + 1)
                            flxPricingGrid.Editor.Text = sCNMul = dtCNMult.Rows[i]["CNMultiplier"].ToString();
                    }
                    flxPricingGrid.Refresh();
                    flxPricingGrid.Focus();
                }
                else if (Convert.ToString(Convert.ToDouble(sCNMul)) == "0")
                {
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCanNotEnterZero + ".",
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    for (int i = 0; i < flxPricingGrid.Rows.Count; i++)
                    {
                        if (e.Row == i + 1)
                            flxPricingGrid.Editor.Text = sCNMul = dtCNMult.Rows[i]["CNMultiplier"].ToString();
                    }
                    flxPricingGrid.Refresh();
                    flxPricingGrid.Focus();
                }
                else
                {
                    // An accepted value is written back in its parsed form: "1.50" becomes "1.5"
                    // and "007" becomes "7".
                    sCNMul =Convert.ToString(Convert.ToDouble(sCNMul));
                    flxPricingGrid.Editor.Text = sCNMul;
                    flxPricingGrid.Refresh();
                    flxPricingGrid.Focus();
                }
            }
        }

        #endregion

        private void cboProfile_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null or empty while the combo is being bound, and both grids
            // are reloaded only for a real profile id.
            if (cboProfile.SelectedValue != null && Convert.ToString(cboProfile.SelectedValue) != "")
            {
                // The pricing grid and then the exchange-rate grid are reloaded for the newly
                // chosen profile id.
                LoadflxPricingGrid(Convert.ToInt32(cboProfile.SelectedValue));
                LoadExchangeRateGrid(Convert.ToInt32(cboProfile.SelectedValue));
            }
        }

        private void txtSpWaterContin_TextChanged(object sender, EventArgs e)
        {
            // Recomputes button states after each change to this text box.
            GetButtonStatus();
        }

        private void txtSpWaterContin_KeyPress(object sender, KeyPressEventArgs e)
        {
            string strValue;
            // Builds the text as it would be after the key. If text is selected, the key replaces
            // it; otherwise it is inserted at the caret. For example, "12.3" with the caret at the
            // end and key '4' gives "12.34".
            if (txtSpWaterContin.SelectionLength > 0)
                strValue = this.txtSpWaterContin.Text.Replace(this.txtSpWaterContin.SelectedText, e.KeyChar.ToString());
            else
                strValue = this.txtSpWaterContin.Text.Insert(this.txtSpWaterContin.SelectionStart, e.KeyChar.ToString());
            // validateDecimal returns an object that is cast to bool. True rejects the key, so the
            // text box keeps its current text.
            e.Handled = (Boolean)SmartSelect.Classes.clsObjectClass.objCommon.validateDecimal(strValue, txtSpWaterContin.Text, this.txtSpWaterContin.SelectionStart, 2, 2, (int)e.KeyChar, false);
        }

        private void cboCurrency_TextChanged(object sender, EventArgs e)
        {
            // IsDataChanged works as a guard: while it is true, the whole prompt and update block
            // is skipped. The No branch below relies on this when it resets the combo, because
            // that reset fires this handler again.
            if (IsDataChanged == false)
            {
                string strSQL = "";
                string strValue = string.Empty;
                // The check only covers certain brand and currency id pairs. Any other pair goes
                // to the else branch, which resets the stored rate string.
                if ((Convert.ToString(cboBrand.SelectedValue) == "1" || Convert.ToString(cboBrand.SelectedValue) == "2") && Convert.ToString(cboCurrency.SelectedValue) == "47"
                    || (Convert.ToString(cboBrand.SelectedValue) == "3" && Convert.ToString(cboCurrency.SelectedValue) == "156"))
                {
                    // While the form is being reinitialised (IsProfileChanged true), a matching
                    // pair neither prompts nor writes anything.
                    if (IsProfileChanged == false)
                    {
                        DialogResult dr = frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                            "Currency options in Conversion Factor – Alternate Currency to Currency for Quote will be repopulated. Currency for Quote for line item having different Currency will be initialized. Do you want to continue?” ",
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                              frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question);

                        if (dr == DialogResult.Yes)
                        {
                            // The rank is looked up for the currency that was selected before this
                            // change, not for the new one.
                            if (sPriviousCurrencyValue != "")
                            {
                                int i = 0;
                                strSQL = "SELECT RANK FROM PROJECTCURRENCY WHERE CURRENCYID = " + Convert.ToInt32(sPriviousCurrencyValue).ToString();
                                int iRank = Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                                // The grid's DataSource is cast to DataTable, and the row count of
                                // that table marks the last pair, which has no trailing comma.
                                DataTable dtData = (DataTable)flxExchangeRate.DataSource;
                                for (int j = 1; j < flxExchangeRate.Rows.Count; j++)
                                {
                                    if (j == iRank)
                                    {
                                        // The counter i is 0 only on the first pass. A rank
                                        // inserted at any position is followed by a comma, since
                                        // the row's own pair comes after it.
                                        if (i == 0)
                                        {
                                            strValue = strValue + j.ToString() + ",0,";
                                        }
                                        else
                                        {
                                            strValue = strValue + j.ToString() + ",0,";
                                        }
                                    }
                                    // Worked case: data rows at grid rows 1 and 2 with ranks R1,
                                    // R2 and rates x, y, and iRank 2. Row 1 adds "R1,x,", then row
                                    // 2 inserts "2,0," and adds "R2,y", giving "R1,x,2,0,R2,y".
                                    if (j != dtData.Rows.Count)
                                    {
                                        strValue = strValue + Convert.ToString(flxExchangeRate[j, "Rank"]) + "," + Convert.ToString(flxExchangeRate[j, "ExchangeRate"]) + ",";
                                    }
                                    else
                                    {
                                        strValue = strValue + Convert.ToString(flxExchangeRate[j, "Rank"]) + "," + Convert.ToString(flxExchangeRate[j, "ExchangeRate"]);
                                    }

                                    i++;
                                    // When the looked-up rank is past the last row, it is appended
                                    // at the end. With two rows and iRank 3 the string becomes
                                    // "R1,x,R2,y,3,0".
                                    if (iRank > j && j == dtData.Rows.Count)
                                    {
                                        strValue = strValue + "," + iRank.ToString() + ",0";
                                    }
                                }

                                // The built pair string, with quotes doubled, overwrites the
                                // AttributeValue of the fixed preference id for the selected
                                // profile, in the library database.
                                strSQL = "UPDATE UserPreferences SET AttributeValue = '" + strValue.Replace("'", "''") + "' WHERE ID = 73 AND ProfileId =" + Convert.ToInt32(cboProfile.SelectedValue).ToString();
                                SmartSelect.Classes.clsObjectClass.objCommon.ExecuteQuery(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                            }
                        }
                        else if (dr == DialogResult.No)
                        {
                            // The guard is raised so that putting the previous currency back,
                            // which fires this handler again, skips the prompt and the database
                            // write, and is lowered again afterwards.
                            IsDataChanged = true;
                            cboCurrency.SelectedValue = Convert.ToUInt32(sPriviousCurrencyValue);
                            IsDataChanged = false;
                        }
                    }
                }
                else
                {
                    // Pairs outside the listed brand and currency combinations reset the stored
                    // string to two fixed rank pairs with zero rates.
                    strValue = "1,0,2,0";
                    strSQL = "UPDATE UserPreferences SET AttributeValue = '" + strValue + "' WHERE ID = 73 AND ProfileId =" + Convert.ToInt32(cboProfile.SelectedValue).ToString();
                    SmartSelect.Classes.clsObjectClass.objCommon.ExecuteQuery(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                }
            }
            // The exchange-rate grid is always reloaded, even when nothing was written, so it
            // shows what is now stored for the profile.
            LoadExchangeRateGrid(Convert.ToInt32(cboProfile.SelectedValue));
            // The current selection is remembered as the previous value for the next change. If
            // nothing is selected, the project currency is used instead.
            if (cboCurrency.SelectedValue != null)
            {
                sPriviousCurrencyValue = Convert.ToString(cboCurrency.SelectedValue);
            }
            else
            {
                sPriviousCurrencyValue = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sProjectCurrency;
            }
            
            GetButtonStatus();
        }

        private void txtExchangRate_TextChanged(object sender, EventArgs e)
        {
            // Recomputes button states after each change to the exchange-rate text.
            GetButtonStatus();
        }

        private void txtExchangRate_Leave(object sender, EventArgs e)
        {
        }

        private void flxExchangeRate_KeyPressEdit(object sender, KeyPressEditEventArgs e)
        {
            try
            {
                string sVal = this.flxExchangeRate.Editor.Text;
                // The column index is compared as a string, which gives the same result as
                // comparing the number with 3.
                if (Convert.ToString(flxExchangeRate.Col) == "3")
                {
                    // The project-info flag is set on any key typed in the rate column, including
                    // keys the validator then rejects.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                    int iKeyAsc = Convert.ToInt32(e.KeyChar);
                    // Uses the same decimal validator and parameters as the pricing grid. A return
                    // of 0 rejects the key, and any other value becomes the key passed on.
                    iKeyAsc = SmartSelect.Classes.clsObjectClass.objCommon.fn_ValidateDecimal(sVal, 2, 3, iKeyAsc);

                    e.KeyChar = Convert.ToChar(iKeyAsc);

                    if (iKeyAsc == 0)
                        e.Handled = true;
                }
                else e.Handled = false;
            }
            catch (Exception ex)
            {
                // The message shown uses the pricing-grid method name, while the log entry uses
                // this method's name.
                frmMsgBox.Show(SmartSelect.Classes.clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "flxPricingGrid_KeyPress"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "flxExchangeRate_KeyPress");
            }
        }

        private void flxExchangeRate_LeaveEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // sVal defaults to "0" and is only replaced when the rate column's editor exists.
                string sVal = "0";
                if (flxExchangeRate.Col == 3 && flxExchangeRate.Editor != null)
                {
                    flxExchangeRate.Update();
                    sVal = this.flxExchangeRate.Editor.Text;

                    // A blank or lone "." is refused, and the editor is reset from the row's
                    // ExchangeRate cell. Nothing is written to the database in this case.
                    if (string.IsNullOrEmpty(sVal) || sVal == ".")
                    {
                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Value of Conversion Factor should not be blank."
                                                , MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                        flxExchangeRate.Editor.Text = flxExchangeRate[e.Row, "ExchangeRate"].ToString();
                        sVal = flxExchangeRate[e.Row, "ExchangeRate"].ToString();
                        flxExchangeRate.Refresh();
                        flxExchangeRate.Focus();
                    }
                    else
                    {
                        int i = 0;
                        string strValue = "";
                        string strSQL = "";
                        // Here the rank comes from the currency selected now, while the currency
                        // handler uses the previous currency.
                        strSQL = "SELECT RANK FROM PROJECTCURRENCY WHERE CURRENCYID = " + Convert.ToInt32(cboCurrency.SelectedValue).ToString();
                        int iRank = Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));

                        DataTable dtData = (DataTable)flxExchangeRate.DataSource;
                        // Builds the same "rank,rate" pair list as the currency change handler.
                        // Here the rate just typed (sVal) is written for the edited row, and every
                        // other row keeps its own ExchangeRate cell. The inserted rank is that of the currency
                        // now selected in cboCurrency.
                        for (int j = 1; j < flxExchangeRate.Rows.Count; j++)
                        {
                            if (j == iRank)
                            {
                                if (i == 0)
                                {
                                    strValue = strValue + j.ToString() + ",0,";
                                }
                                else
                                {
                                    strValue = strValue + j.ToString() + ",0,";
                                }
                            }
                            if (j != dtData.Rows.Count)
                            {
                                strValue = strValue + Convert.ToString(flxExchangeRate[j, "Rank"]) + "," + (j == e.Row ? sVal : Convert.ToString(flxExchangeRate[j, "ExchangeRate"])) + ",";
                            }
                            else
                            {
                                strValue = strValue + Convert.ToString(flxExchangeRate[j, "Rank"]) + "," + (j == e.Row ? sVal : Convert.ToString(flxExchangeRate[j, "ExchangeRate"]));
                            }

                            i++;
                            if (iRank > j && j == dtData.Rows.Count)
                            {
                                strValue = strValue + "," + iRank.ToString() + ",0";
                            }
                        }

                        // The rebuilt string, with the new rate in place of the edited row's old
                        // one, overwrites the same preference row for the selected profile.
                        strSQL = "UPDATE UserPreferences SET AttributeValue = '" + strValue.Replace("'", "''") + "' WHERE ID = 73 AND ProfileId =" + Convert.ToInt32(cboProfile.SelectedValue).ToString();
                        SmartSelect.Classes.clsObjectClass.objCommon.ExecuteQuery(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                    }
                }

                // Button states are recomputed after every edit that ends, whatever the column.
                GetButtonStatus();
            }
            catch (Exception ex)
            {
                // Errors here are only shown, with the form and method name added to the message;
                // unlike the other handlers, nothing is written to the error log.
                frmMsgBox.Show(ex.Message + "frmUserPreferences : flxExchangeRate_LeaveEdit", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion

        private void c1DockingTabPage1_Click(object sender, EventArgs e)
        {

        }

        private void docHydrosealUOMTab_CanAutoHideChanged(object sender, EventArgs e)
        {
            // The form is repainted when a docking tab's auto-hide settings change, so the layout
            // around the tab is redrawn.
            this.Refresh();
        }

        private void docHydrosealUOMTab_AutoHidingChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void docProjectTab_CanAutoHideChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void docProjectTab_AutoHidingChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
