/*
 * Checks the user-preferences form before saving, loads a chosen profile into it, sets its colour
 * style, and fills its labels with localized text. ValidateBeforeSave is the entry point for
 * checks: it runs its own field checks, then ValidateUserInformation, then
 * ValidateServiceConditionLabels, which compares every pair of heading boxes through
 * CheckSCHeadersDuplication. Each failing check shows its message on the offending control through
 * supMandatoryTltp and returns false at once, so only the first problem is reported. Localized
 * strings are all formatted with the culture info and culture symbol held in
 * MelvoLin.clsGlobalVariables.objclsGlobalVariables. ChangeProfile sets the global selected
 * profile id before reading the profile and rebuilding the form, and SetCultureInfo wraps long
 * label texts with GetWrappedText.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1SuperTooltip;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using C1.Win.C1Command;

namespace SmartSelect
{
    public partial class frmUserPreferences : Form
    {
        /// <summary>
        /// Checks the user-information fields in a fixed order: name, phone, location, email, then
        /// the country text box. The first failure shows its message beside that control and
        /// returns false. Fields are trimmed before the emptiness test, so text of only spaces
        /// counts as empty.
        /// </summary>
        private bool ValidateUserInformation()
        {
            string sMsg = string.Empty;

            if (txtUserName.Text.Trim() == string.Empty)
            {
                // Each message comes from the resource file and is formatted with the global
                // culture info and symbol, as are all resource texts in this form.
                sMsg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlsEnteUname, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                supMandatoryTltp.Show(sMsg, txtUserName);
                return false;
            }

            if (txtUserPhone.Text.Trim() == string.Empty)
            {
                sMsg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlsEntePNumber, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                supMandatoryTltp.Show(sMsg, txtUserPhone);
                return false;
            }

            if (txtUserLocation.Text.Trim() == string.Empty)
            {
                sMsg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlsEnteCname, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                supMandatoryTltp.Show(sMsg, txtUserLocation);
                return false;
            }

            if (txtUserEmail.Text.Trim() == string.Empty)
            {
                sMsg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlsEnteEmail, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                supMandatoryTltp.Show(sMsg, txtUserEmail);
                return false;
            }

            // The free-text country box is only required when the country combo shows the "other"
            // entry held in G_sOtherDesc.
            if (cboUserCountry.Text.Equals(MelvoLin.clsGlobalVariables.G_sOtherDesc) && txtUserCountry.Text.Trim() == string.Empty)
            {
                sMsg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlsEnteUloc, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                supMandatoryTltp.Show(sMsg, txtUserCountry);
                return false;
            }
            // This check runs whatever country is chosen in the combo. When
            // ValidateForSpecialCharacters returns true, the text is refused and the listed
            // characters are appended to the message.
            if (clsObjectClass.objCommon.ValidateForSpecialCharacters(txtUserCountry.Text))
            {
                sMsg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resCantentercharacters, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + @"!,#,$,%,&,*,>,<,?,^";
                supMandatoryTltp.Show(sMsg, txtUserCountry);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Compares two heading boxes without regard to case by upper-casing both, so "Pressure"
        /// and "PRESSURE" match. Text is not trimmed, so "Pressure " and "Pressure" are treated as
        /// different. On a match the message begins with the second box's text and is shown on the
        /// second box.
        /// </summary>
        private bool CheckSCHeadersDuplication(TextBox txtHeader1, TextBox txtHeader2)
        {
            string sMsg = string.Empty;

            // New heading is same as another heading
            if (txtHeader1.Text.ToUpper().Equals(txtHeader2.Text.ToUpper()))
            {
                sMsg = txtHeader2.Text + " " + string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resAldyenterplsanother, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                supMandatoryTltp.Show(sMsg, txtHeader2);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false for ASCII letters A to Z and a to z, digits 0 to 9, backspace (8) and the
        /// period (46), and true for every other code. For example, 65 ('A') gives false and 35
        /// ('#') gives true.
        /// </summary>
        private bool ExcluedSpecialChars(int iKeyascii)
        {
            bool flag = false;
            if (((iKeyascii >= 65) && (iKeyascii <= 90)) || ((iKeyascii >= 97) && (iKeyascii <= 122)) || ((iKeyascii >= 48) && (iKeyascii <= 57)) || (iKeyascii == 8) || iKeyascii == 46)
            {
                flag = false;
            }
            else
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Compares each of the five heading boxes with every box after it. That is 10 pairs:
        /// (0,1), (0,2) and so on up to (3,4). It stops at the first duplicate. For example, if the
        /// first and third headings match, the pair (0,2) fails and the tooltip appears on the
        /// third box.
        /// </summary>
        private bool ValidateServiceConditionLabels()
        {
            bool bFlag = false;
            bFlag = true;
            TextBox[] arrTxtBoxObj = { txtFirstHeading, txtSecondHeading, txtThirdHeading, txtFourthHeading, txtFifthHeading };

            // The outer index stops one before the end because the inner loop always starts at
            // iCtr + 1.
            for (int iCtr = 0; iCtr < (arrTxtBoxObj.Length - 1); iCtr++)
            {
                for (int jCtr = (iCtr + 1); jCtr < arrTxtBoxObj.Length; jCtr++)
                {
                    if (CheckSCHeadersDuplication(arrTxtBoxObj[iCtr], arrTxtBoxObj[jCtr]) == false)
                    {
                        bFlag = false;
                        return bFlag;
                    }
                }
            }
            return bFlag;
        }

        /// <summary>
        /// Runs every check needed before the preferences are saved, in this order: the water
        /// value, the brand, user information, heading emptiness, sound level, email format, the
        /// country index, and duplicate headings. It returns false at the first failure.
        /// </summary>
        private bool ValidateBeforeSave()
        {
            string sMsg = string.Empty;
            double sum = 0.0;
            // TryParse leaves sum at 0 when the text cannot be parsed, so non-numeric text is
            // refused by the zero test below. This is why the later double.Parse call only ever
            // sees text that parses.
            double.TryParse(txtSpWaterContin.Text.Trim(), out sum);

            if (txtSpWaterContin.Text == "" ||  sum == 0.0)
            {
               sMsg = "Please Enter Value ";
               supMandatoryTltp.Show(sMsg, txtSpWaterContin);
               return false;
            }

            if (double.Parse(txtSpWaterContin.Text) > 100.0)
            {
                sMsg = "Please enter the value less than or equal to 100 ";
                supMandatoryTltp.Show(sMsg, txtSpWaterContin);
                return false;
            }
            // These edits are only reached for a non-zero value no greater than 100. They rewrite
            // the box even if a later check fails. For example, ".5" becomes "0.5", and "5." is
            // padded to four characters as "5.00".
            if (txtSpWaterContin.Text.StartsWith(".") == true)
            {
                txtSpWaterContin.Text = txtSpWaterContin.Text.Insert(0, "0");

            }
            if (txtSpWaterContin.Text.EndsWith(".") == true)
            {
                txtSpWaterContin.Text = txtSpWaterContin.Text.PadRight(4, '0');

            }

            // Index -1 means no brand is selected in the combo.
            if (cboBrand.SelectedIndex == -1)
            {
                sMsg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlsSelProdBrd, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                supMandatoryTltp.Show(sMsg, cboBrand);
                return false;
            }

            // User information is checked here, after the water value and brand, so its message
            // appears only when those two pass.
            if (!ValidateUserInformation())
            {
                return false;
            }

            // All five headings must be filled in. The message is anchored to the group box at
            // offset (120, 8) instead of to one text box, because any of the five can be at fault.
            if (txtFirstHeading.Text.Trim() == string.Empty || txtSecondHeading.Text.Trim() == string.Empty || txtThirdHeading.Text.Trim() == string.Empty || txtFourthHeading.Text.Trim() == string.Empty || txtFifthHeading.Text.Trim() == string.Empty)
            {
                sMsg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlsEnteDSC, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                supMandatoryTltp.Show(sMsg, grpDefaultSC, 120, 8);
                return false;
            }

            // The allowed sound level range is 70 to 120, with both ends included. Empty or
            // non-numeric text is treated as out of range.
            double dMaxSoundLevel;
            if (!double.TryParse(txtMaxSoundLevel.Text, out dMaxSoundLevel) || dMaxSoundLevel < 70.0 || dMaxSoundLevel > 120.0)
            {
                sMsg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlsEnteAllowSplRange, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                supMandatoryTltp.Show(sMsg, txtMaxSoundLevel);
                return false;
            }

            // Only non-empty email text reaches this format check, because ValidateUserInformation
            // has already refused an empty box.
            if (!MelvoLin.RegExValidate.Process(MelvoLin.ValidationTypes.Email, txtUserEmail.Text))
            {
                sMsg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEmailValidate, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                supMandatoryTltp.Show(sMsg, txtUserEmail);
                return false;
            }

            // The country entry at index 8 of the combo list is refused with the invalid-location
            // message.
            if (cboUserCountry.SelectedIndex == 8)
            {
                sMsg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPIInvalidRepLocation, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                supMandatoryTltp.Show(sMsg, cboUserCountry);
                return false;
            }

            // Duplicate headings are checked last. By this point none of the five can be empty, so
            // two blank boxes are never reported as duplicates.
            if (!ValidateServiceConditionLabels())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Loads the chosen profile into the form. IsProfileChanged stays true while InitForm runs,
        /// and the finally block resets both flags and the unsaved-changes flag even if loading
        /// fails, so the reload never leaves the form marked as edited.
        /// </summary>
        private void ChangeProfile()
        {
            try
            {
                IsProfileChanged = true;
                // With no profile selected, nothing is loaded, but the finally block still clears
                // the flags.
                if (cboProfile.SelectedIndex != -1)
                {
                    // The global profile id is set first because the same id is passed to
                    // readDefaultFile and to CheckAppliedProfile below, and the new selection
                    // stays visible globally afterwards.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_SelectedProfileId = cboProfile.SelectedValue.ToString();
                    clsObjectClass.objclsUserPreferences.readDefaultFile(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_SelectedProfileId);
                    // The two unit types are copied from the globals after readDefaultFile has run
                    // and before InitForm, so the form keeps the values that were current for this
                    // profile.
                    sUnitTypeInProfile = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType;
                    sUnitTypeInProfileHSPRV = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMTypeHSPRV;
                    InitForm();

                    // The profile at index 0 of the list can never be deleted, so Delete is
                    // disabled only for that entry.
                    if (cboProfile.SelectedIndex == 0)
                    {
                        btnDelete.Enabled = false;
                    }
                    else
                    {
                        btnDelete.Enabled = true;
                    }

                    // Apply is disabled when CheckAppliedProfile reports that this profile is
                    // already the applied one.
                    if (clsObjectClass.objclsUserPreferences.CheckAppliedProfile(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_SelectedProfileId))
                    {
                        btnApply.Enabled = false;
                    }
                    else
                    {
                        btnApply.Enabled = true;
                    }
                }
            }
            catch (Exception ee)
            {
                // The error is shown to the user and then written to the log. The finally block
                // still runs afterwards.
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ee.Message, this.Name, "ChangeProfile"), frmMsgBox.Buttons.OK,
                frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ee, this.Name, "ChangeProfile");
            }
            finally
            {
                IsProfileChanged = false;
                IsDataChanged = false;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_FlagSave = false;
            }
        }

        /// <summary>
        /// Sets the form and panel1 to the colour that SetFormStyleColor picks for the style name.
        /// The tab page colours are copied from the dock tab after its visual style is assigned, so
        /// they take whatever back colour the dock tab has at that point.
        /// </summary>
        private void SetThisFormStyle(string sStyle)
        {
            this.BackColor = SetFormStyleColor(sStyle);
            panel1.BackColor = this.BackColor;
            dockTabPrefernces.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.cvs;
            this.dockTabPagePreferences.BackColor = this.dockTabPrefernces.BackColor;
            this.dockTabPagePreferences.TabBackColor = this.dockTabPrefernces.BackColor;
        }
        /// <summary>
        /// Maps a localized style name to a background colour. Matching is an exact, case-sensitive
        /// comparison against the formatted resource texts for silver, black and blue.
        /// </summary>
        public System.Drawing.Color SetFormStyleColor(string sColor)
        {
            // Silver's colour is the starting value, so any name that matches none of the three,
            // including null, also returns (234, 237, 242).
            System.Drawing.Color _newColor = System.Drawing.Color.FromArgb(234, 237, 242);

            if (sColor == string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSilver, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol))
            {
                _newColor = System.Drawing.Color.FromArgb(234, 237, 242);
            }
            else if (sColor == string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resBlack, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol))
            {
                _newColor = System.Drawing.Color.FromArgb(227, 229, 233);
            }
            else if (sColor == string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resBlue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol))
            {
                _newColor = System.Drawing.Color.FromArgb(234, 241, 250);
            }

            return _newColor;

        }

        /// <summary>
        /// Shows the selected unit's symbol as the combo's tooltip, read from the "Symbol" column
        /// of the current row. The tooltip is cleared when nothing is selected. Any error is shown
        /// and logged instead of being thrown.
        /// </summary>
        private void SetUnitSymbolTooltip(C1.Win.C1List.C1Combo cmbBox)
        {
            try
            {
                if (cmbBox.SelectedValue != null)
                {
                    C1.Win.C1List.C1DataColumn dataColumn = cmbBox.Columns["Symbol"];
                    supMandatoryTltp.SetToolTip(cmbBox, dataColumn.Text);
                }
                else
                {
                    supMandatoryTltp.SetToolTip(cmbBox, "");
                }
            }
            catch (Exception ee)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ee.Message, this.Name, "SetUnitSymbolTooltip"), frmMsgBox.Buttons.OK,
                  frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ee, this.Name, "SetUnitSymbolTooltip");
            }
        }

        private C1.Win.C1List.C1Combo GetCboProfile()
        {
            // Replaces the cboProfile field with a new combo, so the returned object is the same
            // instance the rest of the form uses as cboProfile.
            this.cboProfile = new C1.Win.C1List.C1Combo();
            this.cboProfile.AddItemSeparator = ';';
            this.cboProfile.Caption = "";
            this.cboProfile.CaptionHeight = 17;
            this.cboProfile.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboProfile.ColumnCaptionHeight = 17;
            this.cboProfile.ColumnFooterHeight = 17;
            this.cboProfile.ColumnHeaders = false;
            // DropdownList style lets the user pick only existing profiles, so SelectedIndex and
            // SelectedValue always refer to a list entry or to -1.
            this.cboProfile.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboProfile.ContentHeight = 16;
            this.cboProfile.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboProfile.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboProfile.EditorFont = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProfile.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboProfile.EditorHeight = 16;
            this.cboProfile.FlatStyle = C1.Win.C1List.FlatModeEnum.Standard;
            this.cboProfile.ItemHeight = 15;
            this.cboProfile.Location = new System.Drawing.Point(71, 21);
            this.cboProfile.MatchEntryTimeout = ((long)(2000));
            this.cboProfile.MaxDropDownItems = ((short)(5));
            this.cboProfile.MaxLength = 32767;
            this.cboProfile.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboProfile.Name = "cboProfile";
            this.cboProfile.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboProfile.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboProfile.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboProfile.Size = new System.Drawing.Size(183, 22);
            this.cboProfile.TabIndex = 130;
            this.cboProfile.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Silver;
            // The text-changed and click handlers are attached here. A combo made by this method
            // responds to them without further set-up.
            this.cboProfile.TextChanged += new System.EventHandler(this.cboProfile_TextChanged);
            this.cboProfile.Click += new System.EventHandler(this.cboProfile_Click);
            this.cboProfile.HScrollBar.Style = C1.Win.C1List.ScrollBarStyleEnum.None;
            // Adding the combo to grpPreferences is what places it on the form; its Location is
            // relative to that group.
            this.grpPreferences.Controls.Add(this.cboProfile);
            return this.cboProfile;
        }

        /// <summary>
        /// Sets group, label, check box and button captions from the resource texts. Long captions
        /// are wrapped with GetWrappedText, at 24 characters per line or 15 for the company name.
        /// The wrapped texts contain line breaks, so those labels need enough height to show more
        /// than one line.
        /// </summary>
        public void SetCultureInfo(string culture)
        {
            string sText = string.Empty;
            sText = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDefaultLanguage, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblDefaultLanguage.Text = GetWrappedText(sText, 24);

            grpGeneral.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resGeneral, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            grpUserInfo.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resUserInformation, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            grpCalculation.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resCalculation, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            grpDefaultSC.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDefaultSC, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol); 
            grpUOM.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resUOM, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            grpPreferences.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPreferences, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

            sText = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDefaultLanguage, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblDefaultLanguage.Text = GetWrappedText(sText, 24);
            lblStyle.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resStyle, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblProductBrand.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resProductBrand, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            
            sText = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resRUFCount, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblRUFCount.Text = GetWrappedText(sText, 24);
            chkDeleteConfirmation.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDeleteConfirmation, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblUserName.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resUserName, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblUserPhone.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resUserPhone, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            sText = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resUserEmail, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblUserEmail.Text = GetWrappedText(sText, 24);
            sText = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resCompanyName, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblCompanyName.Text = GetWrappedText(sText, 15);

            lblFirstHeading.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resFirstHeading, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblSecondHeading.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSecondHeading, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblThirdHeading.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resThirdHeading, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblFourthHeading.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resFourthHeading, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblFifthHeading.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resFifthHeading, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblMaxSoundLevel.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resMaxSoundLevel, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblUnitSystem.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resUnitSystem, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblSteamFR.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSteamFR, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblWaterFR.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resWaterFR, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblGasFR.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resGasFR, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblLiquidFR.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resLiquidFR, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblTwoPhaseFR.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTwoPhaseFR, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            sText = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTwoPhasePartialFR, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblTwoPhasePartialFR.Text = GetWrappedText(sText, 24);
            lblInletPressure.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resInletPressureSel, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblTemperature.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resTemperature, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            lblViscosityUOM.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resViscosityUOM, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

            lblProfile.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resProfile, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            btnApply.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resApply, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            btnCancel.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resCancel, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            btnClose.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resClose, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            btnDelete.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDelete, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            btnSave.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSave, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            btnSaveAs.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSaveAs, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

            grpPrintoption.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPrintOptions, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            this.chkActualVelocityNo.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resActualVelocityNo, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            this.chkActualCavitationNo.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resActualCavitationIndexNo, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
            this.chkAdvisories.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resAdvisories, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
        }

        /// <summary>
        /// Returns Resource Symbol for the Language
        /// </summary>
        /// <param name="sLanguage"></param>
        /// <returns>string</returns>
        private string GetResourceSymbol(string sLanguage)
        {
            string sSymbol = string.Empty;
            // The match is exact. Any other value, including "english" in lower case or null,
            // falls through to the default and gives en-US.
            switch (sLanguage)
            {
                case "English":
                    sSymbol = "en-US";
                    break;
                case "Spanish":
                    sSymbol = "es-ES";
                    break;
                default:
                    sSymbol = "en-US";
                    break;
            }
            return sSymbol;
        }

        #region Function to wrap text

        /// <summary>
        /// Wrap string into multiple lines
        /// </summary>
        /// <param name="Text"></param>
        /// <param name="LineLength"></param>
        /// <returns>string</returns>
        private string GetWrappedText(string Text, int LineLength)
        {
            int MaxLength = Text.Length;
            int iPos = 0;
            StringBuilder Buffer = new StringBuilder();
            // Integer division makes the loop run only while at least LineLength characters
            // remain. A shorter tail is appended whole after the loop, so text shorter than
            // LineLength comes back unchanged.
            while ((MaxLength - iPos) / LineLength >= 1)
            {
                // This is the break point: the last comma, space or colon within the next
                // LineLength characters, relative to iPos. If the chunk has none, it is cut at
                // LineLength.
                int iSplitPos = Text.Substring(iPos, LineLength).LastIndexOfAny(new char[] { ',', ' ', ':' });
                // A break character at index 0 of the chunk gives an empty line, but iPos still
                // moves forward by one, so the loop always makes progress.
                if (iSplitPos == -1) iSplitPos = LineLength;
                Buffer.AppendLine(Text.Substring(iPos, iSplitPos));
                // Skipping iSplitPos + 1 drops the break character itself, so a wrapped line never
                // starts with the space or comma it was split on. A cut skips nothing.
                iPos += iSplitPos + (iSplitPos == LineLength ? 0 : 1);
            }
            // When the text ends exactly on a cut, this appends an empty string.
            Buffer.Append(Text.Substring(iPos));
            return Buffer.ToString();
        }

        /// <summary>
        /// Wrap string into multiple lines for Tooltip
        /// </summary>
        /// <param name="Text"></param>
        /// <param name="LineLength"></param>
        /// <returns></returns>
        private string GetWrappedTextForToolTip(string Text, int LineLength)
        {
            int MaxLength = Text.Length;
            int iPos = 0;
            StringBuilder Buffer = new StringBuilder();
            while ((MaxLength - iPos) / LineLength >= 1)
            {
                int iSplitPos = Text.Substring(iPos, LineLength).LastIndexOfAny(new char[] { ',', ' ', ':' });
                if (iSplitPos == -1) iSplitPos = LineLength;
                Buffer.AppendLine(Text.Substring(iPos, iSplitPos));
                Buffer.AppendLine("<br />");
                iPos += iSplitPos + (iSplitPos == LineLength ? 0 : 1);
            }
            Buffer.Append(Text.Substring(iPos));
            return Buffer.ToString();
        }

        #endregion

        #region Get System National Language Settings
        /// <summary>
        /// This function will get System National Language Settings.
        /// </summary>
        public void GetRegionalLanguage()
        {
            string rd = System.Globalization.RegionInfo.CurrentRegion.DisplayName;
            System.Globalization.CultureInfo rf = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Globalization.CultureInfo rl = System.Threading.Thread.CurrentThread.CurrentUICulture;
            System.Globalization.NumberFormatInfo rn = System.Globalization.NumberFormatInfo.CurrentInfo;
            string ri = System.Globalization.CultureInfo.InstalledUICulture.DisplayName;
        }
        #endregion
    }
}
