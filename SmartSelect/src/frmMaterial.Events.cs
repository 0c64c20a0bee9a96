/*
 * Handles the material page's load and activation, saves each material combo's choice to the line
 * item's selection table as the user changes it, and manages the "Other" free-text boxes that sit
 * on top of the combos. Every combo handler uses the same guard: it saves only when neither
 * IsMaterialLoading nor the global bIsSelectDataLoading flag is set, so text changes made while
 * lists are filled or data is loaded are not written back. The helpers that change combos in code
 * (SetOtherValue, DisableComboBasedOnCondition, ShowMatrlFromSelection) set IsMaterialLoading for
 * their whole run and restore the previous value in finally. Because they restore rather than
 * clear the flag, they can be nested inside a load without turning saving back on too early.
 * SetTableName is called before sSelectionTableName is read, and GetOtherValue and SetOtherValue
 * use that name to reach the table in dsLineItem.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;

namespace SmartSelect
{
    /// <summary>
    /// Form events, the combo text-change saves the designer wires, and the "Other" value helpers.
    /// </summary>
    public partial class frmMaterial : Form
    {
        #region "Form events"

        /// <summary>
        /// Runs once when the form loads. It makes sure the shared attribute info object exists,
        /// then applies the form colour, the UI language and the selection table name, in that
        /// order. Any exception is shown in an error box naming this method rather than being
        /// rethrown, as in every handler in this file.
        /// </summary>
        private void frmMaterial_Load(object sender, EventArgs e)
        {
            try
            {
                // The attribute info object is created only when none exists yet. Later code on
                // this page calls objAttributeInfo.GetAttributeInfo and needs that object.
                if (MelvoLin.clsAttributeInfo.objAttributeInfo == null)
                {
                    clsObjectClass.clsAttributeInfo_Instance();
                }
                this.BackColor = clsObjectClass.objCommon.SetFormStyleColor();
                SetUILanguage();
                // This sets sSelectionTableName, which the "Other" helpers below read from
                // dsLineItem.
                SetTableName();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - frmMaterial_Load() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Re-styles the page when it comes to the front, like the accessories and actuator pages;
        /// when this page is not the current one (id 3) the main window shows its active forms.
        /// </summary>
        private void frmMaterial_Activated(object sender, EventArgs e)
        {
            try
            {
                // The spec sheet instance is created first so that its IsFormLoaded flag can be
                // read without a null check.
                if (clsObjectClass.objfrmSpecSheet == null)
                    clsObjectClass.frmSpecSheet_Instance();
                // While the spec sheet form is loaded, activating this page does nothing at all,
                // so no restyling happens.
                if (clsObjectClass.objfrmSpecSheet.IsFormLoaded)
                    return;
                // The method returns right after ShowActiveForms, so this page's own restyling and
                // table refresh are skipped unless it is the current page.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 3)
                {
                    clsObjectClass.objfrmSmartSelectMain.ShowActiveForms();
                    return;
                }
                this.BackColor = clsObjectClass.objCommon.SetFormStyleColor();
                this.Dock = DockStyle.Fill;
                // The tab control takes the global visual style cvs, so it matches the other pages
                // on each activation.
                docTabMaterial.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.cvs;
                // The table name is refreshed on every activation, not only at load.
                SetTableName();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - frmMaterial_Activated() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion

        #region "Combo events"

        // Each combo saves its choice (and the text of its "Other" box) to the selection table
        // once loading has finished, as cboYoke_TextChanged does.
        private void cboPlugMaterial_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Both flags must be false before anything is saved. A text change made in code
                // while this page is filling its lists (IsMaterialLoading) or while selection data
                // is loading globally is ignored. This guard is repeated in every combo handler
                // below.
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    // The combo is passed by ref together with the column name taken from
                    // objAttributes and the text box that holds its "Other" text.
                    SaveMaterialAttributes(ref cboPlugMaterial, objAttributes.PlugMaterial, txtPlugMaterial);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboPlugMaterial_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboSeatGasket_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboSeatGasket, objAttributes.SeatGasket, txtSeatGasket);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboSeatGasket_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboShaftMaterial_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboShaftMaterial, objAttributes.ShaftMaterial, txtShaftMaterial);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboShaftMaterial_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboGuideBushing_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboGuideBushing, objAttributes.GuideBushing, txtGuideBushing);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboGuideBushing_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboSealRetainer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboSealRetainer, objAttributes.SealRetainer, txtSealRetainer);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboSealRetainer_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboSeatRingGasket_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboSeatRingGasket, objAttributes.SeatRingGasket, txtSeatRingGasket);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboSeatRingGasket_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboBearingMaterial_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboBearingMaterial, objAttributes.BearingMaterial, txtBearingMaterial);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboBearingMaterial_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboCageMaterial_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboCageMaterial, objAttributes.CageMaterial, txtCageMaterial);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboCageMaterial_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboSpring_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboSpring, objAttributes.Spring, txtSpring);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboSpring_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboSeatRingMaterial_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboSeatRingMaterial, objAttributes.SeatRingMaterial, txtSeatRingMaterial);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboSeatRingMaterial_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboStemMaterial_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboStemMaterial, objAttributes.StemMaterial, txtStemMaterial);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboStemMaterial_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboSeatRingRetainer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboSeatRingRetainer, objAttributes.SeatRingRetainer, txtSeatRingRetainer);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboSeatRingRetainer_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboRetaingRing_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    // From here on, several handlers pass the column name as a string literal
                    // ("RetainingRing", "PackingNuts", "BodyStuds" and so on) instead of an
                    // objAttributes property. Renaming a selection-table column means editing
                    // these strings too. This handler's name is spelled cboRetaingRing, but the
                    // combo it saves is cboRetainingRing.
                    SaveMaterialAttributes(ref cboRetainingRing, "RetainingRing", txtRetainingRing);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboRetaingRing_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboPackingNuts_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboPackingNuts, "PackingNuts", txtPackingNuts);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboPackingNuts_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboPackingStuds_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboPackingStuds, "PackingStuds", txtPackingStuds);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboPackingStuds_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboPackingFlange_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboPackingFlange, "PackingFlange", txtPackingFlange);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboPackingFlange_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboPackingFollower_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboPackingFollower, "PackingFollower", txtPackingFollower);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboPackingFollower_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboPacking_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    // Packing goes back to an objAttributes property for its column name, unlike
                    // the packing nuts, studs, flange and follower above, which use literals.
                    SaveMaterialAttributes(ref cboPacking, objAttributes.Packing, txtPacking);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboPacking_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboBodyNuts_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboBodyNuts, "BodyNuts", txtBodyNuts);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboBodyNuts_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboBodyGasket_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboBodyGasket, "BodyGasket", txtBodyGasket);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboBodyGasket_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboBodyStuds_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboBodyStuds, "BodyStuds", txtBodyStuds);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboBodyStuds_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboBonnet_Gasket_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    // The "Other" box paired with the bonnet gasket combo is txtBonnetGaset, so
                    // use that name when changing this pairing.
                    SaveMaterialAttributes(ref cboBonnetGasket, "BonnetGasket", txtBonnetGaset);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboBonnet_Gasket_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboBonnet_Nuts_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboBonnetNuts, "BonnetNuts", txtBonnetNuts);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboBonnet_Nuts_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboBonnet_Studs_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    SaveMaterialAttributes(ref cboBonnetStuds, "BonnetStuds", txtBonnetStuds);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboBonnet_Studs_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// The body material list comes from BodyMaterial or, for the other brands, from
        /// MatlConstn (see PopulateMaterial), so the choice is saved under the list's own column.
        /// </summary>
        private void cboBodyMaterial_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (IsMaterialLoading == false && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsSelectDataLoading == false)
                {
                    // The column is chosen from the combo's DisplayMember. If DisplayMember is
                    // empty, the column falls back to objAttributes.BodyMaterial. If the list is
                    // bound with DisplayMember "MatlConstn", the choice is saved under MatlConstn
                    // instead.
                    string sColName = cboBodyMaterial.DisplayMember == "" ? objAttributes.BodyMaterial : cboBodyMaterial.DisplayMember;
                    SaveMaterialAttributes(ref cboBodyMaterial, sColName, txtBodyMaterial);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - cboBodyMaterial_TextChanged() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion

        #region "Other values and conditions"

        /// <summary>
        /// Checks the "Other" entries when the caller has no use for the message.
        /// </summary>
        public bool ValidateMaterial()
        {
            // The message filled in by the overload is discarded, and only the pass/fail result is
            // returned.
            string sMsg = "";
            return ValidateMaterial(ref sMsg);
        }

        /// <summary>
        /// Asks for the custom text of an "Other" choice. The text is shown in txtBox over the
        /// combo (its TextChanged saves it with the combo) and, when the selection table has the
        /// column sCustomColName (e.g. "CustomTrimMatl" shared by the trim parts of model 2), it is
        /// stored there too. Cancel puts the combo back on the stored choice.
        /// </summary>
        private void GetOtherValue(ref C1.Win.C1List.C1Combo cmbBox, ref TextBox txtBox, string sCustomColName)
        {
            // The table name is resolved again here, so dtSelection reflects the current line item
            // even if the table changed since activation.
            SetTableName();
            DataTable dtSelection = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName];
            // The column name comes from the combo's own name with its three-letter prefix
            // removed. For example, cboPlugMaterial gives "PlugMaterial", which is also the column
            // used below to restore the choice on Cancel.
            string sColName = cmbBox.Name.Substring(3);
            // A space is put between each lowercase letter and the capital that follows it. For
            // example, "PlugMaterial" becomes "Plug Material", "SeatRingGasket" becomes "Seat Ring
            // Gasket", and that text is used in the prompt.
            string sPrompt = Regex.Replace(sColName, "([a-z])([A-Z])", "$1 $2");
            string sValue = "";
            // The combo takes focus before the input dialog opens.
            cmbBox.Focus();
            // The prompt is the localized "Enter" resource, formatted with the current culture and
            // currency symbol, followed by the spaced part name. sValue is passed by ref and
            // receives whatever the user typed.
            if (MelvoLin.clsCommon.InputBox(MelvoLin.clsGlobalVariables.G_sAppTitle, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEnter, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + sPrompt, ref sValue) == DialogResult.OK)
            {
                // An empty or all-blank entry shows a message and calls this method again to
                // re-ask. The loop ends only when the user gives non-blank text or cancels. The
                // return keeps this outer call from acting on the blank value after the inner call
                // has finished.
                if (sValue.Trim() == "")
                {
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEnterValue + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    GetOtherValue(ref cmbBox, ref txtBox, sCustomColName);
                    return;
                }
                // The custom text is written only when the table exists and has the custom column.
                // The line item is expected in row 0. The stored text is trimmed, just like the
                // text shown in the box.
                if (dtSelection != null && dtSelection.Columns.Contains(sCustomColName))
                {
                    dtSelection.Rows[0][sCustomColName] = sValue.Trim();
                }
                // The combo is sent behind and the text box brought to the front in the same spot,
                // highlighted light yellow (255, 255, 128). Its text is set last, after focus, and
                // the box's TextChanged saves that text together with the combo.
                cmbBox.SendToBack();
                txtBox.BringToFront();
                txtBox.BackColor = Color.FromArgb(255, 255, 128);
                txtBox.Focus();
                txtBox.Text = sValue.Trim();
            }
            else
            {
                // On Cancel, the combo is set back to the value stored under its own column (for
                // example "PlugMaterial") in row 0, if that column exists.
                if (dtSelection != null && dtSelection.Columns.Contains(sColName))
                {
                    cmbBox.SelectedValue = dtSelection.Rows[0][sColName];
                }
                // If nothing in the list matches the stored value, so SelectedValue stays null,
                // and the list is not empty, the first item is chosen. An empty list is left with
                // no selection.
                if (cmbBox.SelectedValue == null && cmbBox.ListCount > 0)
                {
                    cmbBox.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Shows the custom text of an "Other" choice over the combo, or the combo with an empty
        /// box for any other choice. sCustomVal is the text itself or, when the selection table
        /// has a column of that name (e.g. "CustomBodyMaterial"), the column holding it. Display
        /// only: nothing is saved while the box is set.
        /// </summary>
        public void SetOtherValue(ref C1.Win.C1List.C1Combo cmbBox, ref TextBox txtBox, string sCustomVal)
        {
            // The caller's flag value is kept so that finally restores it. A caller that was
            // already loading stays in loading mode after this returns.
            bool bLoading = IsMaterialLoading;
            try
            {
                IsMaterialLoading = true;
                // The comparison with "Other" is an exact, case-sensitive match. Any other text,
                // including an empty one, shows the combo on top and clears and whitens the box.
                if (cmbBox.Text != "Other")
                {
                    cmbBox.BringToFront();
                    txtBox.SendToBack();
                    txtBox.BackColor = Color.White;
                    txtBox.Text = "";
                }
                else
                {
                    // By default sCustomVal is shown as literal text. It is replaced by the cell
                    // in row 0 only when the table exists, has rows, and has a column named
                    // sCustomVal. For example, with a "CustomBodyMaterial" column the stored text
                    // is shown; without that column the string "CustomBodyMaterial" itself would
                    // be shown.
                    string sValue = sCustomVal;
                    SetTableName();
                    if (sSelectionTableName != null && MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(sSelectionTableName))
                    {
                        DataTable dtSelection = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName];
                        if (dtSelection.Rows.Count > 0 && dtSelection.Columns.Contains(sCustomVal))
                        {
                            // A null cell (DBNull) turns into an empty string here, so the box
                            // shows nothing instead of failing.
                            sValue = dtSelection.Rows[0][sCustomVal].ToString();
                        }
                    }
                    cmbBox.SendToBack();
                    txtBox.BringToFront();
                    txtBox.BackColor = Color.FromArgb(255, 255, 128);
                    // The same yellow highlight and front/back swap as in GetOtherValue are used,
                    // but focus is not moved. Because IsMaterialLoading is true, setting the text
                    // does not save it.
                    txtBox.Text = sValue.Trim();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - SetOtherValue() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                IsMaterialLoading = bLoading;
            }
        }

        /// <summary>
        /// Greys out and locks every material combo that has no list for this valve model, as
        /// SetMaterialDataBasedOnAttribute does for a dependent list that comes back empty.
        /// </summary>
        private void DisableComboBasedOnCondition()
        {
            // The loading flag is raised for the whole walk and put back in finally, so clearing a
            // combo's text here is never saved.
            bool bLoading = IsMaterialLoading;
            try
            {
                IsMaterialLoading = true;
                // Walks every control under docTabPageMaterial depth-first with an explicit stack,
                // so combos inside nested panels and group boxes are reached. Only non-combo
                // controls with children are pushed, so the walk never looks inside a combo.
                System.Collections.Generic.Stack<Control> stkControls = new System.Collections.Generic.Stack<Control>();
                stkControls.Push(docTabPageMaterial);
                while (stkControls.Count > 0)
                {
                    foreach (Control ctl in stkControls.Pop().Controls)
                    {
                        C1.Win.C1List.C1Combo cbo = ctl as C1.Win.C1List.C1Combo;
                        if (cbo == null)
                        {
                            if (ctl.HasChildren)
                                stkControls.Push(ctl);
                            continue;
                        }
                        // A combo is locked if it has no DataSource or its list is empty. Its text
                        // is cleared and its DataSource dropped before it is disabled and greyed
                        // with Gainsboro. Combos that do have a list are left as they are; nothing
                        // here re-enables a combo that was locked earlier.
                        if (cbo.DataSource == null || cbo.ListCount == 0)
                        {
                            cbo.Text = "";
                            cbo.DataSource = null;
                            cbo.Enabled = false;
                            cbo.EditorBackColor = Color.Gainsboro;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - DisableComboBasedOnCondition() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                IsMaterialLoading = bLoading;
            }
        }

        /// <summary>
        /// Valve model 2 has one trim material, chosen on the sizing page: the trim parts that have
        /// a list for the model show that material (sIdColName is its ID column, e.g.
        /// "TrimMatlID"; the selection table keeps the ID under the name without "ID"). Display
        /// only: the parts' own choices are not rewritten.
        /// </summary>
        private void ShowMatrlFromSelection(string sIdColName)
        {
            bool bLoading = IsMaterialLoading;
            try
            {
                // Only a trailing "ID" is removed. For example, "TrimMatlID" becomes "TrimMatl",
                // while a name without "ID" at the end is used unchanged.
                string sColName = sIdColName.EndsWith("ID") ? sIdColName.Substring(0, sIdColName.Length - 2) : sIdColName;
                // The value is read as text from the selection table through the attribute info
                // object.
                string sValue = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", sColName);
                // An empty string, the text "null", or "0" means no trim material is chosen, and
                // the method returns before any combo is touched. The finally block still restores
                // the flag, which is unchanged at that point.
                if (sValue == "" || sValue == "null" || sValue == "0")
                {
                    return;
                }
                // A value that is not numeric makes Convert.ToInt32 throw. The catch block then
                // reports it, and no combo is changed.
                int iTrimMatlID = Convert.ToInt32(sValue);
                // The flag is raised only after the ID has been read and validated, so the early
                // returns above leave it untouched.
                IsMaterialLoading = true;
                // These are the six trim parts that follow the single trim material. Any other
                // part is never changed by this method.
                C1.Win.C1List.C1Combo[] arrTrimParts = { cboPlugMaterial, cboStemMaterial, cboSeatRingMaterial, cboCageMaterial, cboShaftMaterial, cboBearingMaterial };
                for (int i = 0; i < arrTrimParts.Length; i++)
                {
                    C1.Win.C1List.C1Combo cbo = arrTrimParts[i];
                    // A part without a list for the model is skipped. Such a part was already
                    // greyed out by DisableComboBasedOnCondition.
                    if (cbo.DataSource != null && cbo.ListCount > 0)
                    {
                        // The combo's name without its prefix gives its own column (for example
                        // "ShaftMaterial"). It is passed with the selection column and the trim
                        // material ID.
                        ShowMaterialBasedOnOtherMatrl(ref cbo, cbo.Name.Substring(3), sColName, iTrimMatlID);
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmMaterial - ShowMatrlFromSelection() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                IsMaterialLoading = bLoading;
            }
        }

        #endregion
    }
}
