/*
 * Filters keystrokes, tracks edits and builds tooltips for the project information form. Text
 * boxes pass each key through ValidateForSpecialCharactersProj, and some also through decimal
 * validators, then set e.Handled to drop a refused key. Edit handlers set the shared
 * G_bProjectInfoChanged flag unless bSetTextBlank is true, and they enable btnSave. Several combo
 * TextChanged handlers call SetOtherValue, which swaps a combo with its companion text box and
 * asks for a free value when "Other" is picked. FetchCellTips and MouseMove handlers build
 * tooltips from list columns or localized resources, and grdLineItem_FetchCellStyle picks a status
 * icon for each row; every handler with a try block catches its own exceptions and reports them
 * through frmMsgBox.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Data.OleDb;

using MelvoLin;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmProjectInfo : Form
    {
        #region Events

        /// <summary>
        /// Filters keys for the quote revision box. The key code goes through fn_ValidateDecimal
        /// with the current text and the arguments 3 and 0, and the code it returns replaces the
        /// typed character. The form is then marked changed and Save is enabled on every key press,
        /// including a key that is refused later. Last, the special character check can still drop
        /// the key.
        /// </summary>
        private void txtQuoteRev_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // KeyChar is turned into its numeric code because fn_ValidateDecimal takes and
                // returns an int code rather than a char.
                int KeyAsc = Convert.ToInt32(e.KeyChar);
                KeyAsc = clsObjectClass.objCommon.fn_ValidateDecimal(txtQuoteRev.Text, 3, 0, KeyAsc);
                e.KeyChar = Convert.ToChar(KeyAsc);

                // While bSetTextBlank is true the changed flag is left alone, but btnSave is
                // enabled in both cases.
                if (!bSetTextBlank)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;

                // When ValidateForSpecialCharactersProj returns true, setting Handled stops the
                // text box from inserting the character.
                if(clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                // The exception is not rethrown. The message is shown with the form and handler
                // name, and the key keeps whatever Handled value was set before the failure, which
                // is false if the failure came first.
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtQuoteRev_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Customer name keys only get the special character filter. No decimal check or change
        /// tracking is done in this handler.
        /// </summary>
        private void txtCustName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if(clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtCustName_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void txtContactName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtContactName_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// The phone box has no numeric check. Any key that ValidateForSpecialCharactersProj does
        /// not refuse is accepted, letters included.
        /// </summary>
        private void txtPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtPhone_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void txtRFQNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                 if(clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
                     e.Handled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtRFQNo_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void txtUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if(clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
                    e.Handled = true;
            }
 
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtUserName_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void txtUserCompName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if(clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtUserCompName_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void txtLocation_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if(clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtLocation_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Any change to the multiplier text marks the form changed and enables Save, whether the
        /// change came from typing or from code, unless bSetTextBlank is true.
        /// </summary>
        private void txtCnMul_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bSetTextBlank)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtCnMul_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Checks the multiplier by building the text that would result from this key and
        /// validating that text, not the key on its own.
        /// </summary>
        private void txtCnMul_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if(clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
                    e.Handled = true;
                // Holds the text the box would contain if the key were accepted.
                string txtCN_Text = "";
                if (txtCnMul.SelectionLength > 0)
                {
                    // With a selection, the typed key takes the place of the selected text.
                    // Replace swaps every occurrence of that substring; for example, "1.25" with
                    // "25" selected and the key '5' gives "1.5".
                    txtCN_Text = txtCnMul.Text.Replace(txtCnMul.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    // With no selection, the key is inserted at the caret. For example, "1.2" with
                    // the caret at 3 and the key '5' gives "1.25".
                    txtCN_Text = txtCnMul.Text.Insert(txtCnMul.SelectionStart, e.KeyChar.ToString());
                }
                // validateDecimal receives the candidate text, the current text, the caret
                // position, the limits 2 and 3, the key code and false. Its result is assigned to
                // Handled directly, so this call decides whether the key is kept.
                e.Handled = clsObjectClass.objCommon.validateDecimal(txtCN_Text, txtCnMul.Text, txtCnMul.SelectionStart, 2, 3, Convert.ToInt32(e.KeyChar), false);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtCnMul_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void txtUserPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if(clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtUserPhone_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// When focus leaves the multiplier box, bInRefreshTree is cleared and the trimmed text is
        /// stored in sCNMultVal before LoadLineItemGrid runs. That way the grid is rebuilt after
        /// the stored multiplier is current.
        /// </summary>
        private void txtCnMul_Leave(object sender, EventArgs e)
        {
            try
            {
                bInRefreshTree = false;
                sCNMultVal = txtCnMul.Text.Trim();
                LoadLineItemGrid();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtCnMul_Leave", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Edits to the notes follow the same rule as the text boxes: the changed flag is set
        /// unless bSetTextBlank is true, and Save is enabled in both cases.
        /// </summary>
        private void rtbNotes_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bSetTextBlank)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : rtbNotes_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Notes get the same per-key special character filter as the single-line boxes.
        /// </summary>
        private void rtbNotes_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : rtbNotes_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Changing the quote reference date counts as an edit and follows the same bSetTextBlank
        /// rule.
        /// </summary>
        private void dtpQutRefDt_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bSetTextBlank)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : dtpQutRefDt_ValueChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

        /// <summary>
        /// Supplies the hover tip for each rep location row. The OnMouseOver column is used first,
        /// and the RepLocation column is used when OnMouseOver is null or empty. Text equal to
        /// "OTHER" in any letter case gets a blank tip.
        /// </summary>
        private void cmbRepLoacation_FetchCellTips(object sender, C1.Win.C1List.FetchCellTipsEventArgs e)
        {
            try
            {
                string strmouseover = cmbRepLoacation.Columns["OnMouseOver"].CellText(e.Row);
                if (string.IsNullOrEmpty(strmouseover))
                {
                    strmouseover = cmbRepLoacation.Columns["RepLocation"].CellText(e.Row);
                }
                if (strmouseover.ToUpper() != "OTHER")
                {
                    // The column text is used as a format string with Environment.NewLine as its
                    // argument, so a {0} inside it becomes a line break. For example,
                    // "North{0}Region" shows on two lines.
                    e.CellTip = string.Format(strmouseover, Environment.NewLine);
                }
                else
                {
                    e.CellTip = "";
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : cmbRepLoacation_FetchCellTips", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Industry tips come from the Industry column only, with no fallback column. "OTHER" rows
        /// get a blank tip, as in the other lists.
        /// </summary>
        private void cmbIndustry_FetchCellTips(object sender, C1.Win.C1List.FetchCellTipsEventArgs e)
        {
            try
            {
                string strDescr = cmbIndustry.Columns["Industry"].CellText(e.Row);
                if (strDescr.ToUpper() != "OTHER")
                {
                    e.CellTip = string.Format(strDescr, Environment.NewLine);
                }
                else
                {
                    e.CellTip = "";
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : cmbIndustry_FetchCellTips", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// When the plant site changes, the form is marked changed. If a value is selected,
        /// SetOtherValue runs with the localized plant site label as the field name shown in its
        /// prompt.
        /// </summary>
        private void cboPlantSite_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bSetTextBlank)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;

                if (cboPlantSite.SelectedValue != null)
                {
                    SetOtherValue(cboPlantSite, txtPlantSite, string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPlantSite, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                    // After SetOtherValue, any selected value other than "248" puts the combo back
                    // on top of the text box. The text box can only stay in front while that value
                    // is selected.
                    if (cboPlantSite.SelectedValue.ToString() != "248")
                    {
                        txtPlantSite.SendToBack();
                        cboPlantSite.BringToFront();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo:cboPlantSite_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Builds the plant site tip the same way as the rep location list. OnMouseOver is used
        /// first, then RepLocation, and "OTHER" gives a blank tip.
        /// </summary>
        private void cboPlantSite_FetchCellTips(object sender, C1.Win.C1List.FetchCellTipsEventArgs e)
        {
            try
            {
                string strmouseover = cboPlantSite.Columns["OnMouseOver"].CellText(e.Row);
                if (string.IsNullOrEmpty(strmouseover))
                {
                    strmouseover = cboPlantSite.Columns["RepLocation"].CellText(e.Row);
                }

                if (strmouseover.ToUpper() != "OTHER")
                {
                    e.CellTip = string.Format(strmouseover, Environment.NewLine);
                }
                else
                {
                    e.CellTip = "";
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : cboPlantSite_FetchCellTips", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// When the industry changes, the form is marked changed. If a value is selected,
        /// SetOtherValue runs with the field name "Company SIC", and any value other than "1800"
        /// brings the combo back to the front.
        /// </summary>
        private void cmbIndustry_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bSetTextBlank)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;

                if (cmbIndustry.SelectedValue != null)
                {
                    SetOtherValue(cmbIndustry, txtIndustry, "Company SIC");
                    if (cmbIndustry.SelectedValue.ToString() != "1800")
                    {
                        txtIndustry.SendToBack();
                        cmbIndustry.BringToFront();
                    }
                }

                // The test is an exact, case-sensitive match on the displayed text. Only "Power
                // Generation" gets "(MW)" added after the localized capacity label. Every other
                // industry resets the label to the plain text, so choosing another industry
                // removes the suffix.
                if (cmbIndustry.Text == "Power Generation")
                {
                    lblPlantCapacity.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPlantCapacity, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "(MW)";
                }
                else
                {
                    lblPlantCapacity.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPlantCapacity, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                }
                 
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo:cmbIndustry_TextChanged " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// The rep name combo has no "Other" handling. It only records the edit and enables Save.
        /// </summary>
        private void cmbRepName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bSetTextBlank)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : cmbRepName_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Shows either the combo or its companion text box, depending on whether the combo text is
        /// "Other" in any case. For "Other", the user is asked for a free value, and an accepted
        /// value is shown in the highlighted text box placed over the combo. The field name only
        /// builds the prompt and warning text.
        /// </summary>
        private void SetOtherValue(C1.Win.C1List.C1Combo cmbBox, TextBox txtBox, string sFieldName)
        {
            try
            {
                // While bInsetData is true the method does nothing, so filling combos from code
                // neither prompts nor clears the companion box.
                if (!bInsetData)
                {
                    // Any value other than "Other" brings the combo to the front and clears the
                    // text box to empty with a white background.
                    if (cmbBox.Text.ToUpper() != "OTHER")
                    {
                        cmbBox.BringToFront();
                        txtBox.SendToBack();
                        txtBox.Text = "";
                        txtBox.BackColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        // The combo gets focus before the modal prompt. The prompt reads as the
                        // localized "enter" text, then the field name, then the localized "value"
                        // text.
                        cmbBox.Focus();
                        string sValue = "";
                        if (clsCommon.InputBox(clsGlobalVariables.G_sAppTitle, string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resEnter, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + sFieldName + " " + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resValue, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), ref sValue) == DialogResult.OK)
                        {
                            // A blank or whitespace-only answer shows a reminder and calls the
                            // method again, so the prompt repeats until a value is given or the
                            // prompt is cancelled. Each blank answer adds one nested call.
                            if (sValue.Trim() == "")
                            {
                                frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resEnter + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + sFieldName + " " + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resValue, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                SetOtherValue(cmbBox, txtBox, sFieldName);
                            }
                            else
                            {
                                // An accepted value puts the text box over the combo. The box is
                                // given a pale yellow background, RGB 255, 255, 128, then focused
                                // and filled with the value.
                                cmbBox.SendToBack();
                                txtBox.BringToFront();
                                txtBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
                                txtBox.Focus();
                                txtBox.Text = sValue;
                            }
                        }
                        else
                        {
                            // Any result other than OK from the prompt moves the combo back to its
                            // first item.
                            cmbBox.SelectedIndex = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo:SetOtherValue " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Shows the selected rep location text as the combo's tooltip. Nothing is set when the
        /// item at position 8 is selected or when the selected value is "248"; Convert.ToString
        /// turns a null value into an empty string, so no selection still passes this test.
        /// </summary>
        private void cmbRepLoacation_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (cmbRepLoacation.SelectedIndex.ToString() != "8" && Convert.ToString(cmbRepLoacation.SelectedValue) != "248")
                {
                    supValvetooltip.SetToolTip(cmbRepLoacation, cmbRepLoacation.Text);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : cmbRepLoacation_MouseMove", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// The rep location text box always uses its own current text as its tooltip, even when
        /// that text is empty.
        /// </summary>
        private void txtRepLocation_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                supValvetooltip.SetToolTip(txtRepLocation, txtRepLocation.Text);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtRepLocation_MouseMove", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void pbxEmail_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Each warning icon shows a fixed message as its tooltip. The email icon uses the error
        /// message resource as it is, and the icons below format a localized resource with
        /// myCultureInfo and sCultureSymbol.
        /// </summary>
        private void pbxUserEmail_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxUserEmail, SmartSelect.LanguageResources.ErrorMessages.resEmailValidate);
        }

        private void pbxUserLocation_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxUserLocation, string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPIInvalidRepLocation, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        private void pbxPlantSite_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxPlantSite, string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPIInvalidPlantSite, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        private void pbxPlantSiteEmpty_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxPlantSiteEmpty, string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPIPlantSiteEmpty, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        private void pbxUserLocEmpty_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxUserLocEmpty, string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPIRepLocationEmpty, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        private void pbxIndustryEmpty_MouseMove(object sender, MouseEventArgs e)
        {
            supValvetooltip.SetToolTip(pbxIndustryEmpty, string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCompanySICWarn, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
        }

        /// <summary>
        /// Any mouse movement over the line item grid sets the form cursor back to the default
        /// arrow.
        /// </summary>
        private void grdLineItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : grdLineItem_MouseMove", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Chooses a status image for cells in grid columns 2 and 3, based on values stored in
        /// other columns of the same row. Cells in other columns are left unchanged.
        /// </summary>
        private void grdLineItem_FetchCellStyle(object sender, C1.Win.C1TrueDBGrid.FetchCellStyleEventArgs e)
        {
            try
            {
                // Column 2 takes its image from the ConfigStatus cell's text. "1" shows valid, "0"
                // shows invalid, "2" shows the other icon and "3" shows the Incomplete image. Any
                // other value, including empty, sets no image.
                if (e.Col == 2)
                {
                    if (grdLineItem[e.Row, Convert.ToInt32(GrdColName.ConfigStatus)].ToString() == "1")
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoValid.ico"];
                    }
                    else if (grdLineItem[e.Row, Convert.ToInt32(GrdColName.ConfigStatus)].ToString() == "0")
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoInValid.ico"];
                    }
                    else if (grdLineItem[e.Row, Convert.ToInt32(GrdColName.ConfigStatus)].ToString() == "2")
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoOther.ico"];
                    }
                    else if (grdLineItem[e.Row, Convert.ToInt32(GrdColName.ConfigStatus)].ToString() == "3")
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["Incomplete.png"];
                    }
                }
                else if (e.Col == 3)
                {
                    // Column 3 reads the cell at index 11. "1" shows valid, and "0" or empty shows
                    // invalid. Any other value sets no image.
                    if (grdLineItem[e.Row, 11].ToString() == "1")
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoValid.ico"];
                    }
                    else if (grdLineItem[e.Row, 11].ToString() == "0" || grdLineItem[e.Row, 11].ToString() == "")
                    {
                        e.CellStyle.ForegroundImage = imgValInval.Images["icoInValid.ico"];
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : grdLineItem_FetchCellStyle", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// The third competitor location box only records the edit and enables Save, under the same
        /// bSetTextBlank rule.
        /// </summary>
        private void txtCompetitorLocation3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bSetTextBlank)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : txtCompetitorLocation3_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// textBox26 follows the same rule: the changed flag is set unless bSetTextBlank is true,
        /// and Save is enabled.
        /// </summary>
        private void textBox26_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bSetTextBlank)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : textBox26_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        
        /// <summary>
        /// When the market segment changes, the form is marked changed. If a value is selected,
        /// SetOtherValue runs with the field name "Market Segment", and any value other than "35"
        /// brings the combo back over txtMarketSeg.
        /// </summary>
        private void cboMarketSeg_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bSetTextBlank)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;

                if (cboMarketSeg.SelectedValue != null)
                {
                    SetOtherValue(cboMarketSeg, txtMarketSeg, "Market Segment");
                    if (cboMarketSeg.SelectedValue.ToString() != "35")
                    {
                        txtMarketSeg.SendToBack();
                        cboMarketSeg.BringToFront();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo:cboMarketSag_TextChanged" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Market segment tips come from the Description column. "OTHER" gives a blank tip.
        /// </summary>
        private void cboMarketSeg_FetchCellTips(object sender, C1.Win.C1List.FetchCellTipsEventArgs e)
        {
            try
            {
                string strDescr = cboMarketSeg.Columns["Description"].CellText(e.Row);
                if (strDescr.ToUpper() != "OTHER")
                {
                    e.CellTip = string.Format(strDescr, Environment.NewLine);
                }
                else
                {
                    e.CellTip = "";
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : cboMarketSeg_FetchCellTips", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// This test compares SelectedIndex, the zero-based position, with "35". The tooltip is
        /// skipped only when the item at position 35 is selected; with no selection, SelectedIndex
        /// is -1, so the tooltip is still set.
        /// </summary>
        private void cboMarketSeg_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (cboMarketSeg.SelectedIndex.ToString() != "35")
                {
                    supValvetooltip.SetToolTip(cboMarketSeg, cboMarketSeg.Text);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : cboMarketSeg_MouseMove", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// The validity combo is paired with txtFOB in SetOtherValue. An "Other" value typed for
        /// validity is therefore placed in, and highlighted on, txtFOB.
        /// </summary>
        private void cbovalidityDays_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bSetTextBlank)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;

                if (cbovalidityDays.SelectedValue != null)
                {
                    SetOtherValue(cbovalidityDays, txtFOB, "Validity");
                    // Any selected validity value other than "35" sends txtFOB behind and brings
                    // the validity combo to the front again.
                    if (cbovalidityDays.SelectedValue.ToString() != "35")
                    {
                        txtFOB.SendToBack();
                        cbovalidityDays.BringToFront();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo:cbovalidityDays_TextChanged" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Uses the same position test as the market segment tooltip: the tooltip is skipped only
        /// when the item at position 35 is selected.
        /// </summary>
        private void cbovalidityDays_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (cbovalidityDays.SelectedIndex.ToString() != "35")
                {
                    supValvetooltip.SetToolTip(cbovalidityDays, cbovalidityDays.Text);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : cbovalidityDays_MouseMove", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// When the FOB selection changes, the form is marked changed. If a value is selected,
        /// txtFOB goes behind and cbovalidityDays comes to the front. No "Other" prompt is run for
        /// this combo.
        /// </summary>
        private void cboFOB_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bSetTextBlank)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                }
                btnSave.Enabled = true;

                if (cboFOB.SelectedValue != null)
                {
                    txtFOB.SendToBack();
                    cbovalidityDays.BringToFront();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("ProjectInfo:cboFOB_TextChanged" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboFOB_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (cboFOB.SelectedIndex.ToString() != "35")
                {
                    supValvetooltip.SetToolTip(cboFOB, cboFOB.Text);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : cboFOB_MouseMove", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// FOB tips use the Description column with no "OTHER" test, so every row gets a tip,
        /// formatted with a line break for {0}.
        /// </summary>
        private void cboFOB_FetchCellTips(object sender, C1.Win.C1List.FetchCellTipsEventArgs e)
        {
            try
            {
                string strDescr = cboFOB.Columns["Description"].CellText(e.Row);
                e.CellTip = string.Format(strDescr, Environment.NewLine);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : cboFOB_FetchCellTips", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Validity tips also come from Description without the "OTHER" test.
        /// </summary>
        private void cbovalidityDays_FetchCellTips(object sender, C1.Win.C1List.FetchCellTipsEventArgs e)
        {
            try
            {
                string strDescr = cbovalidityDays.Columns["Description"].CellText(e.Row);
                e.CellTip = string.Format(strDescr, Environment.NewLine);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : cbovalidityDays_FetchCellTips", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboPacking_FetchCellTips(object sender, C1.Win.C1List.FetchCellTipsEventArgs e)
        {
          
        }

        /// <summary>
        /// Payment term tips are built the same way: Description text formatted with a line break,
        /// shown for every row.
        /// </summary>
        private void cboPaymentTerms_FetchCellTips(object sender, C1.Win.C1List.FetchCellTipsEventArgs e)
        {
            try
            {
                string strDescr = cboPaymentTerms.Columns["Description"].CellText(e.Row);
                e.CellTip = string.Format(strDescr, Environment.NewLine);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : cboPaymentTerms_FetchCellTips", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Competitor location tips read OnMouseOver only, with no fallback column. An empty cell
        /// formats to an empty tip, and "OTHER" gives a blank tip.
        /// </summary>
        private void cboCompetitorLocation1_FetchCellTips(object sender, C1.Win.C1List.FetchCellTipsEventArgs e)
        {
            try
            {
                string strmouseover = cboCompetitorLocation1.Columns["OnMouseOver"].CellText(e.Row);
                if (strmouseover.ToUpper() != "OTHER")
                {
                    e.CellTip = string.Format(strmouseover, Environment.NewLine);
                }
                else
                {
                    e.CellTip = "";
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "frmProjectInfo : cboCompetitorLocation1_FetchCellTips", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
       
    }
}
