/*
 * Handles a sizing-form combo set to the other description (G_sOtherDesc or "C3/Other"), where a
 * value must be typed rather than picked. SetOtherValue asks for the value in an input box and
 * checks it for the attribute concerned. It then shows the value in a yellow TextBox brought in
 * front of the combo, regenerates the order code with GenOrdCodeBasedOnPEDCat and records the
 * value through UpdateDatasetForOther; picking an ordinary entry instead brings the combo back and
 * blanks the TextBox. State is shared through table 0 of dsRef, row 0 of the dsLineItem selection
 * table, and form and global flags. Empty or invalid entries re-prompt by calling the method
 * again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace SmartSelect
{
    public partial class frmSizingSelection : System.Windows.Forms.Form
    {

        /// <summary>
        /// Runs after a combo change in the sizing panel. cmbBox is the combo whose value changed,
        /// and txtBox is the TextBox that stands in front of it while a typed value is active. When
        /// iComboCnt is not -1, it selects the caption label named "label" plus that number inside
        /// pnlSelection, whose text goes into the prompt; with -1 the combo's Tag is used instead.
        /// Nothing happens unless the units-change and populate-by-unit flags are clear, the combo
        /// is visible, and ComboBox1 has a non-zero selected value.
        /// </summary>
        public void SetOtherValue(ref C1.Win.C1List.C1Combo cmbBox, System.Windows.Forms.TextBox txtBox, int iComboCnt=-1)
        {
            try
            {
                if (!IsFromUOMChanged)
                {
                    if (!IsFromPopulateBasedonUOM)
                    {
                        if (cmbBox.Visible)
                        {
                            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty
                            // ComboBox1 selection also stops here. The value chosen in ComboBox1
                            // selects the attribute rules below: 1 turns on the rated CV and trim
                            // characteristic checks, 14 turns on the recirculation flow Kvs check,
                            // and 22, 23 or 24 lock the material form's body material combo.
                            if (Convert.ToInt32(ComboBox1.SelectedValue) != 0)
                            {
                                if ((ComboBox1.SelectedValue != null) && Convert.ToInt16(ComboBox1.SelectedValue) == 1)
                                {
                                    if (cmbBox.ValueMember == objAttributes.RatedCV + "ID")
                                    {
                                        string sRatedCV = "";
                                        // Before any prompt, a rated CV value that was typed
                                        // earlier is checked again. GetSequenceNo is given the
                                        // ValueMember with "ID" removed. The stored row is read at
                                        // index sequence minus 2, while the IsOtherSelected lookup
                                        // further down filters on sequence minus 1. So a sequence
                                        // number of 5 reads row index 3 here and selects
                                        // sequence=4 there.
                                        int iSeqNoRatedCV = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(cmbBox.ValueMember.Replace("ID", "").ToString());
                                        // Only positive sequence numbers lead to the stored value
                                        // being read and checked.
                                        if (iSeqNoRatedCV > 0)
                                        {
                                            sRatedCV = MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[iSeqNoRatedCV - 2]["OtherValue"].ToString();
                                            if (sRatedCV != "")
                                            {
                                                // ValidateRatedCV is passed false. A stored value
                                                // that fails is blanked in dsRef, and
                                                // UpdateDatasetForOther is called with 0, so a rated
                                                // CV that no longer validates is dropped instead of
                                                // staying behind the TextBox.
                                                if (!ValidateRatedCV(sRatedCV, false))
                                                {
                                                    MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[iSeqNoRatedCV - 2]["OtherValue"] = "";
                                                    UpdateDatasetForOther(ref cmbBox, 0);
                                                }
                                            }
                                        }
                                    }
                                }
                                else if ((ComboBox1.SelectedValue != null) && Convert.ToInt16(ComboBox1.SelectedValue) == 14)
                                {
                                    if (cmbBox.ValueMember == objAttributes.RecirculationFlowKvs + "ID")
                                    {
                                        string sRatedCV = "";
                                        int iSeqNoRatedCV = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(cmbBox.ValueMember.Replace("ID", "").ToString());
                                        if (iSeqNoRatedCV > 0)
                                        {
                                            sRatedCV = MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[iSeqNoRatedCV - 2]["OtherValue"].ToString();
                                            if (sRatedCV != "")
                                            {
                                                // Recirculation flow Kvs follows the same pattern
                                                // when ComboBox1 is 14. The stored value is tested
                                                // with ValidateAttributeRange against the
                                                // RecirculationFlowKvs attribute id, with false as
                                                // the last argument, and is cleared and reset
                                                // through UpdateDatasetForOther with 0 when it
                                                // fails.
                                                if (!ValidateAttributeRange((int)AttributeId.RecirculationFlowKvs, sRatedCV, false))
                                                {
                                                    MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[iSeqNoRatedCV - 2]["OtherValue"] = "";
                                                    UpdateDatasetForOther(ref cmbBox, 0);
                                                }
                                            }
                                        }
                                    }
                                }
                                // The sequence number is fetched again here, outside the
                                // ComboBox1-specific checks, so the flag lookup below runs for
                                // every non-zero ComboBox1 value.
                                int iSeqNo = 0;
                                iSeqNo = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(cmbBox.ValueMember.Replace("ID", ""));
                                // DR holds the dsRef rows whose sequence column equals the
                                // attribute's sequence number minus 1. It is kept for the material
                                // and packing steps at the end, which read the second column of
                                // its first row.
                                DataRow[] DR = MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select("sequence=" + (iSeqNo - 1));
                                int IsOtherSelected = 0;
                                if (DR.Length > 0)
                                {
                                    // IsOtherSelected stays 0 when no row matches. A non-zero flag
                                    // means a typed value is already recorded for this attribute,
                                    // and that stops the temperature/pressure prompt below from
                                    // asking again.
                                    IsOtherSelected = Convert.ToInt16(DR[0]["IsOtherSelected"].ToString());
                                }
                                //Added for Temp/Pressure for BellowSealedGlobe valve CR-365
                                if ((cmbBox.Text == MelvoLin.clsGlobalVariables.G_sOtherDesc && isFromTemperaturePressure == true) && IsOtherSelected == 0 && ((txtBox.Text).Trim() == ""))
                                {
                                    // Temperature/pressure path. It is reached only while
                                    // isFromTemperaturePressure is set, the combo text equals the
                                    // other description exactly, no typed value is flagged and the
                                    // TextBox is blank. Unlike the general path, it neither
                                    // validates the entry nor re-prompts when the entry is empty;
                                    // an empty OK result is stored as it is.
                                    string strOtherValue = "";
                                    string sDesc = "";
                                    if (iComboCnt != -1)
                                    {
                                        // Controls.Find searches pnlSelection and all nested
                                        // controls for the caption label, and the text of the
                                        // first match names the attribute in the prompt.
                                        sDesc = ((System.Windows.Forms.Label)(pnlSelection.Controls.Find("label" + iComboCnt.ToString(), true)[0])).Text;
                                    }
                                    else
                                    {
                                        sDesc = cmbBox.Tag.ToString();
                                    }
                                    // The prompt is the localized resEnter text, formatted with
                                    // the current culture, followed by the attribute description.
                                    // strOtherValue receives whatever the user typed.
                                    if (MelvoLin.clsCommon.InputBox(MelvoLin.clsGlobalVariables.G_sAppTitle, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resEnter, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + sDesc, ref strOtherValue) == System.Windows.Forms.DialogResult.OK)
                                    {
                                        // Bringing the TextBox to the front hides the combo behind
                                        // it. The light yellow background (255, 255, 128) marks a
                                        // field that holds a typed value, and every branch in this
                                        // method that shows a typed value uses the same colour.
                                        cmbBox.SendToBack();
                                        txtBox.BringToFront();
                                        txtBox.BackColor = Color.FromArgb(255, 255, 128);
                                        if (!isFromTemperaturePressure) //Added for Temp/Pressure for BellowSealedGlobe valve CR-365
                                            txtBox.Focus();
                                        txtBox.Text = strOtherValue;
                                        // The order code is rebuilt first. UpdateDatasetForOther
                                        // is then called with 1 and the typed text to record the
                                        // value.
                                        GenOrdCodeBasedOnPEDCat();
                                        UpdateDatasetForOther(ref cmbBox, 1, false, strOtherValue);
                                    }
                                    else
                                    {
                                        // On cancel, the combo goes back to the value saved under
                                        // its DisplayMember column in row 0 of the selection
                                        // table. If that assignment leaves SelectedValue null, the
                                        // first item is chosen, so the other description does not
                                        // stay selected without a typed value.
                                        cmbBox.SelectedValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][cmbBox.DisplayMember];
                                        if (cmbBox.SelectedValue == null)
                                        {
                                            cmbBox.SelectedIndex = 0;
                                        }
                                    }
                                }
                                else if (!IsDataLoading && !isFromTemperaturePressure && !IsFromCalculation)
                                {
                                    // General path. It is skipped while data loads, a
                                    // temperature/pressure update runs or a calculation fills the
                                    // form, so programmatic changes do not open a prompt here.
                                    // bIsComboRestored records that an ordinary choice was
                                    // detected and the combo put back in front; once it is set,
                                    // the prompt section below is skipped.
                                    bool bIsComboRestored = false;
                                    if (!(cmbBox.Text.ToUpper() == MelvoLin.clsGlobalVariables.G_sOtherDesc.ToUpper() || cmbBox.Text.ToUpper() == "C3/OTHER")) //Added for performing Calculation For SteamConditioning
                                    {
                                        // Decides whether an ordinary entry was picked. A combo
                                        // other than rated CV counts as ordinary as soon as its
                                        // text is neither the other description nor "C3/OTHER",
                                        // ignoring case. A rated CV entry counts as ordinary when
                                        // it is blank, shorter than five characters, or when its
                                        // first five trimmed, upper-cased characters differ from
                                        // the upper-cased other description. A rated CV text that
                                        // begins that way falls through to the second test.
                                        if (cmbBox.Text == "" || cmbBox.ValueMember.ToString().ToUpper() != (objAttributes.RatedCV + "ID").ToString().ToUpper() || cmbBox.Text.Length < 5 || (cmbBox.ValueMember.ToString().ToUpper() == (objAttributes.RatedCV + "ID").ToString().ToUpper() && cmbBox.Text.Trim().ToUpper().Substring(0, 5) != MelvoLin.clsGlobalVariables.G_sOtherDesc.ToUpper())) //Rarted CV
                                        {
                                            // Restoring the combo puts it in front, leaves the
                                            // TextBox blank and white, and regenerates the order
                                            // code without the typed value.
                                            cmbBox.BringToFront();
                                            txtBox.SendToBack();
                                            txtBox.Text = "";
                                            txtBox.BackColor = Color.White;
                                            GenOrdCodeBasedOnPEDCat();

                                            if (cmbBox.DisplayMember == objAttributes.TrimChar) //When Cage Type is "Replacement" ,We are changing TrimChar Item as "Other" while Calculation
                                            {
                                                // With cage type "108" and ComboBox1 value 1, a trim
                                                // characteristic whose stored value is neither "105"
                                                // nor "0" has its typed-value record reset through
                                                // UpdateDatasetForOther with 0.
                                                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.CageType].ToString() == "108" && Convert.ToInt32(ComboBox1.SelectedValue) == 1 && (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.TrimChar].ToString() != "105" && MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.TrimChar].ToString() != "0"))
                                                {
                                                    UpdateDatasetForOther(ref cmbBox, 0);
                                                }
                                            }
                                            bIsComboRestored = true;
                                        }
                                    }


                                    // Second test, only for ComboBox1 value 1 and for combos other
                                    // than trim characteristic. After the first test, the only
                                    // text that is not the other description and still reaches
                                    // here is a rated CV text of five or more characters that
                                    // starts with it. The inner test then restores the combo only
                                    // when that text is exactly five characters long, so longer
                                    // texts go on to the prompt.
                                    if (!bIsComboRestored && Convert.ToInt32(ComboBox1.SelectedValue) == 1 && cmbBox.ValueMember.ToString().ToUpper() != (objAttributes.TrimChar + "ID").ToString().ToUpper() && (cmbBox.Text.ToUpper() != "C3/OTHER" && cmbBox.Text.ToUpper() != MelvoLin.clsGlobalVariables.G_sOtherDesc.ToUpper()))//Rated CV
                                    {
                                        if (!(cmbBox.Text.Length > 5 && ((cmbBox.ValueMember.ToString().ToUpper() == (objAttributes.RatedCV + "ID").ToString().ToUpper()) || (cmbBox.Text.Trim().ToUpper().Substring(0, 5) == MelvoLin.clsGlobalVariables.G_sOtherDesc.ToUpper()))))
                                        {
                                            cmbBox.BringToFront();
                                            txtBox.SendToBack();
                                            txtBox.Text = "";
                                            txtBox.BackColor = Color.White;

                                            GenOrdCodeBasedOnPEDCat();
                                            bIsComboRestored = true;
                                        }
                                    }
                                    // Prompt section, reached when neither test above restored the
                                    // combo. This happens when the other description or "C3/OTHER"
                                    // is selected, or for a rated CV text the tests kept.
                                    if (!bIsComboRestored)
                                    {
                                        cmbBox.Focus();
                                        string strOtherValue = "";
                                        string sDesc = "";
                                        if (iComboCnt != -1)
                                        {
                                            sDesc = ((System.Windows.Forms.Label)(pnlSelection.Controls.Find("label" + iComboCnt.ToString(), true)[0])).Text;
                                        }
                                        else
                                        {
                                            sDesc = cmbBox.Tag.ToString();
                                        }
                                        // The typed-value flag is read again into
                                        // IsOtherSelectedLocal. iSeqNoLocal stays -1 when the
                                        // combo has no ValueMember; in that case the flag stays 0
                                        // and the input box is shown.
                                        int IsOtherSelectedLocal = 0;
                                        int iSeqNoLocal = -1;
                                        if (cmbBox.ValueMember != "")
                                        {
                                            iSeqNoLocal = SmartSelect.Classes.clsObjectClass.objCommon.GetSequenceNo(cmbBox.ValueMember.Replace("ID", ""));
                                            DataRow[] DROther = MelvoLin.clsAttributeInfo.dsRef.Tables[0].Select("sequence=" + (iSeqNoLocal - 1));
                                            IsOtherSelectedLocal = 0;
                                            if (DROther.Length > 0)
                                            {
                                                IsOtherSelectedLocal = Convert.ToInt16(DROther[0]["IsOtherSelected"].ToString());
                                            }
                                            // Clearing the array and dropping it only releases
                                            // this method's references to the matched rows; the
                                            // rows in dsRef are unchanged.
                                            Array.Clear(DROther, 0, DROther.Length);
                                            DROther = null;
                                        }
                                        // If no typed value is recorded yet, the user is asked for
                                        // one. If a value is recorded, the later branches handle
                                        // valve size and V200 custom curve entries, or reload the
                                        // stored value.
                                        if (IsOtherSelectedLocal == 0)
                                        {
                                            // This is the same localized prompt as in the
                                            // temperature/pressure path. Cancel leads to the
                                            // restore branch further down.
                                            if (MelvoLin.clsCommon.InputBox(MelvoLin.clsGlobalVariables.G_sAppTitle, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resEnter, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + sDesc, ref strOtherValue) == System.Windows.Forms.DialogResult.OK)
                                            {
                                                // A blank entry shows the enter-value message and
                                                // re-runs this method with the same arguments, which
                                                // prompts again. The return keeps this call from
                                                // reaching the shared material steps, which the
                                                // nested call reaches on its own. A Cancel in the
                                                // nested call ends the loop by restoring the combo.
                                                if ((strOtherValue.Trim()) == "")
                                                {
                                                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resEnter, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + sDesc + " " + string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                                    SetOtherValue(ref cmbBox, txtBox, iComboCnt);
                                                    return;
                                                }
                                                else if (cmbBox.DisplayMember == objAttributes.RatedCV && Convert.ToInt16(ComboBox1.SelectedValue) == 1)
                                                {
                                                    // Rated CV on ComboBox1 value 1 must pass
                                                    // ValidateNumber with arguments 4 and 2. An entry
                                                    // that fails re-prompts in the same way as an empty
                                                    // one.
                                                    if (!SmartSelect.Classes.clsObjectClass.objCommon.ValidateNumber(strOtherValue, 4, 2))
                                                    {
                                                        SetOtherValue(ref cmbBox, txtBox, iComboCnt);
                                                        return;
                                                    }
                                                    cmbBox.SendToBack();
                                                    txtBox.BringToFront();
                                                    txtBox.BackColor = Color.FromArgb(255, 255, 128);
                                                    txtBox.Focus();
                                                    txtBox.Text = strOtherValue;
                                                    GenOrdCodeBasedOnPEDCat();
                                                }
                                                else if (cmbBox.DisplayMember == "RecirculationFlowKvs" && Convert.ToInt16(ComboBox1.SelectedValue) == 14)
                                                {
                                                    // Recirculation flow Kvs on ComboBox1 value 14 is
                                                    // range-checked with true as the last argument,
                                                    // unlike the stored-value check at the top. This
                                                    // branch shows the value but does not regenerate the
                                                    // order code.
                                                    if (!ValidateAttributeRange((int)AttributeId.RecirculationFlowKvs, strOtherValue, true))
                                                    {
                                                        SetOtherValue(ref cmbBox, txtBox, iComboCnt);
                                                        return;
                                                    }
                                                    cmbBox.SendToBack();
                                                    txtBox.BringToFront();
                                                    txtBox.BackColor = Color.FromArgb(255, 255, 128);
                                                    txtBox.Focus();
                                                    txtBox.Text = strOtherValue;
                                                }
                                                else
                                                {
                                                    // Any other attribute is accepted as typed and shown
                                                    // in the TextBox, and the order code is regenerated.
                                                    cmbBox.SendToBack();
                                                    txtBox.BringToFront();
                                                    txtBox.BackColor = Color.FromArgb(255, 255, 128);
                                                    if (!isFromTemperaturePressure) //Added for Temp/Pressure for BellowSealedGlobe valve CR-365
                                                        txtBox.Focus();
                                                    txtBox.Text = strOtherValue;
                                                    GenOrdCodeBasedOnPEDCat();

                                                    if (cmbBox.DisplayMember == objAttributes.TrimChar && Convert.ToInt32(ComboBox1.SelectedValue) == 1)
                                                    {
                                                        if (cmbBox.Text.ToUpper() == MelvoLin.clsGlobalVariables.G_sOtherDesc.ToUpper() || cmbBox.Text.ToUpper() == "C3/OTHER")
                                                        {
                                                            // This runs only when the trim characteristic shows
                                                            // the other description or "C3/OTHER" on ComboBox1
                                                            // value 1. The flag is cleared on the fixed dsRef
                                                            // row index 19, not on the row found by sequence
                                                            // number.
                                                            MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[19]["IsOtherSelected"] = 0; // For Changing Trim char to enable TrimMatl
                                                        }
                                                    }

                                                    // Rated CV reaches this branch only when ComboBox1
                                                    // is not 1, because value 1 is handled above. For a
                                                    // V200 valve with both txtOther18 and txtOther13
                                                    // filled, a typed rated CV can open the custom flow
                                                    // curve dialog, subject to the checks below.
                                                    if (cmbBox.DisplayMember == "RatedCV" && !string.IsNullOrEmpty(txtOther18.Text) && !string.IsNullOrEmpty(txtOther13.Text) && (iCurrentValveModelId == (int)ProductIDs.V200))
                                                    {
                                                        //Added for Spray water valve in FT 
                                                        bool bIsSprayWaterSizingPending = false;
                                                        // Applies for product type 102 when the ValveModel
                                                        // in the sDSHSelection table is Spray_Water_Valve_11
                                                        // or Steam_Conditioning_Valve_12. If a control valve
                                                        // comes with the product and isCalculate is clear,
                                                        // an error asks for spray water sizing and the curve
                                                        // step is skipped.
                                                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                                                        {
                                                            if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ValveModel"].ToString() == ((int)SmartSelect.ValveModel.Spray_Water_Valve_11).ToString() || MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ValveModel"].ToString() == ((int)SmartSelect.ValveModel.Steam_Conditioning_Valve_12).ToString())
                                                            {
                                                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct && !SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.isCalculate)
                                                                {
                                                                    frmMsgBox.Show("Please perform spray water sizing.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                                                    bIsSprayWaterSizingPending = true;
                                                                }
                                                            }
                                                        }
                                                        if (!bIsSprayWaterSizingPending)
                                                        {
                                                            //Added for Lite DSH
                                                            int iValvemodelId = 0;
                                                            // The literal string "null" from GetAttributeInfo
                                                            // maps to 0. Any other result is converted with
                                                            // Convert.ToInt16, so it must be numeric text within
                                                            // that range.
                                                            if (MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName, "int", "ValveModel") != "null")
                                                                iValvemodelId = Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName, "int", "ValveModel"));
                                                            else
                                                                iValvemodelId = 0;

                                                            // The valve model decides the outcome. Not_Selected
                                                            // and Auto_Generate only show a message; every other
                                                            // model continues toward the curve dialog.
                                                            switch (iValvemodelId)
                                                            {
                                                                case (int)SmartSelect.ValveModel.Not_Selected:
                                                                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPlsSelValveModel, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                                                    break;
                                                                case ((int)SmartSelect.ValveModel.Auto_Generate):
                                                                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resFlowCurveNotAvailable, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                                                    break;
                                                                default:
                                                                    // When the result grid is empty while service
                                                                    // conditions are entered, a calculation is asked for
                                                                    // first. The return here also skips
                                                                    // UpdateDatasetForOther further down, so the typed
                                                                    // value stays in the TextBox without being recorded
                                                                    // by that call.
                                                                    frmSmartSelectMain.bIsGridEmpty = frmSmartSelectMain.isGridEmpty();
                                                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsServiceConditionEntered();
                                                                    if (frmSmartSelectMain.bIsGridEmpty && SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.bServiceCondEntered)
                                                                    {
                                                                        frmMsgBox.Show("Please Calculate.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                                                        return;
                                                                    }
                                                                    // Before the dialog opens, unsaved states are
                                                                    // handled in this order: an unsaved line item, then
                                                                    // a changed configuration or sStatus, then changed
                                                                    // project info. Each one passes 38 to the matching
                                                                    // check on the main form. The curve dialog opens
                                                                    // only when none of them applies.
                                                                    if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                                                                    {
                                                                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.CheckLineItemSaved(38);
                                                                    }
                                                                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || MelvoLin.clsGlobalVariables.objclsGlobalVariables.sStatus)
                                                                    {
                                                                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.CheckConfigurationChange(38);
                                                                    }
                                                                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                                                                    {
                                                                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.CheckProjectInfoChange(38);
                                                                    }
                                                                    else
                                                                    {
                                                                        // Both global flags are true only while the modal
                                                                        // frmGraph dialog is open. They are set back to
                                                                        // false after the dialog is disposed.
                                                                        MelvoLin.clsGlobalVariables.IsTrimcharChangeforCustomCurve = true;//Added for CR415
                                                                        MelvoLin.clsGlobalVariables.IsCustomTrimOpenFromSizing = true;
                                                                        frmGraph objfrmGraph = new frmGraph();
                                                                        objfrmGraph.ShowDialog();
                                                                        objfrmGraph.Dispose();
                                                                        MelvoLin.clsGlobalVariables.IsTrimcharChangeforCustomCurve = false;//Added for CR415
                                                                        MelvoLin.clsGlobalVariables.IsCustomTrimOpenFromSizing = false;
                                                                    }
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                }
                                                // Every accepted entry that reaches this point,
                                                // including one that skipped the curve dialog, ends
                                                // by recording the typed value through
                                                // UpdateDatasetForOther with 1.
                                                UpdateDatasetForOther(ref cmbBox, 1, false, strOtherValue);
                                            }
                                            else
                                            {

                                                // On cancel with cage type "108", a trim
                                                // characteristic showing exactly "C3/Other" in a
                                                // list of more than one item is left as it is. This
                                                // comparison is case-sensitive, unlike the tests
                                                // above. The method then returns without running the
                                                // material steps.
                                                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.CageType].ToString() == "108" && cmbBox.DisplayMember == objAttributes.TrimChar && cmbBox.Text == "C3/Other" && cmbBox.ListCount > 1)
                                                {
                                                    return;
                                                }

                                                // Otherwise the combo goes back to its stored value.
                                                // Rated CV with a data source takes its first item.
                                                // A combo whose DisplayMember ends in "MM", such as
                                                // StrokeMM, looks the value up under the DataField
                                                // of its first column. Any other combo looks it up
                                                // under its DisplayMember.
                                                if (cmbBox.DisplayMember == objAttributes.RatedCV && cmbBox.DataSource != null)
                                                {
                                                    cmbBox.SelectedIndex = 0;
                                                }
                                                else if (!cmbBox.DisplayMember.EndsWith("MM"))
                                                {
                                                    cmbBox.SelectedValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][cmbBox.DisplayMember];
                                                }
                                                else
                                                {
                                                    cmbBox.SelectedValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][cmbBox.Columns[0].DataField];
                                                }
                                                // A stored value that leaves SelectedValue null
                                                // falls back to the first item.
                                                if (cmbBox.SelectedValue == null)
                                                {
                                                    cmbBox.SelectedIndex = 0;
                                                }

                                            }
                                        }
                                        else if ((txtBox.Text == "") && cmbBox.DisplayMember == objAttributes.ValveSize)
                                        {
                                            // A valve size that is flagged as typed but has an
                                            // empty TextBox is asked for again. The entry must
                                            // pass ValidateNumber with 4 and 2 before it is shown.
                                            // This branch neither regenerates the order code nor
                                            // calls UpdateDatasetForOther.
                                            if (MelvoLin.clsCommon.InputBox(MelvoLin.clsGlobalVariables.G_sAppTitle, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resEnter, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + sDesc, ref strOtherValue) == System.Windows.Forms.DialogResult.OK)
                                            {
                                                if ((strOtherValue.Trim()) == "")
                                                {
                                                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resEnter, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + sDesc + " " + string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                                    // After the nested prompt for an empty entry, there
                                                    // is no return statement, so this call goes on to
                                                    // the shared material and application steps at the
                                                    // end.
                                                    SetOtherValue(ref cmbBox, txtBox, iComboCnt);
                                                }
                                                else
                                                {
                                                    if (!SmartSelect.Classes.clsObjectClass.objCommon.ValidateNumber(strOtherValue, 4, 2))
                                                    {
                                                        SetOtherValue(ref cmbBox, txtBox, iComboCnt);
                                                        return;
                                                    }
                                                    cmbBox.SendToBack();
                                                    txtBox.BringToFront();
                                                    txtBox.BackColor = Color.FromArgb(255, 255, 128);
                                                    txtBox.Focus();
                                                    txtBox.Text = strOtherValue;
                                                }

                                            }
                                        }
                                        else if (iCurrentValveModelId == (int)ProductIDs.V200 && txtBox.Text == "" && (cmbBox.DisplayMember == "StrokeMM" || cmbBox.DisplayMember == "RatedCV" || cmbBox.DisplayMember == "TrimChar")) //Other Custom Curve
                                        {
                                            // For a V200 valve whose stroke, rated CV or trim
                                            // characteristic is flagged as typed but has an empty
                                            // TextBox, the value is asked for again. Stroke and
                                            // rated CV must pass ValidateNumber with 4 and 2,
                                            // while trim characteristic text is taken as entered.
                                            if (MelvoLin.clsCommon.InputBox(MelvoLin.clsGlobalVariables.G_sAppTitle, string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resEnter, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + sDesc, ref strOtherValue) == System.Windows.Forms.DialogResult.OK)
                                            {
                                                if ((strOtherValue.Trim()) == "")
                                                {
                                                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resEnter, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " " + sDesc + " " + string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resValue, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                                    SetOtherValue(ref cmbBox, txtBox, iComboCnt);
                                                }
                                                else
                                                {
                                                    if (cmbBox.DisplayMember != "TrimChar" && !SmartSelect.Classes.clsObjectClass.objCommon.ValidateNumber(strOtherValue, 4, 2))
                                                    {
                                                        SetOtherValue(ref cmbBox, txtBox, iComboCnt);
                                                        return;
                                                    }

                                                    cmbBox.SendToBack();
                                                    txtBox.BringToFront();
                                                    txtBox.BackColor = Color.FromArgb(255, 255, 128);
                                                    txtBox.Focus();
                                                    txtBox.Text = strOtherValue;
                                                    // These are the same spray water and valve model
                                                    // checks as in the first prompt branch. They guard
                                                    // the custom curve dialog for a rated CV typed on a
                                                    // V200 valve with txtOther18 and txtOther13 filled.
                                                    if (cmbBox.DisplayMember == "RatedCV" && !string.IsNullOrEmpty(txtOther18.Text) && !string.IsNullOrEmpty(txtOther13.Text) && (iCurrentValveModelId == (int)ProductIDs.V200))  //Added for Null check
                                                    {
                                                        //Added for Spray water valve in FT 
                                                        bool bIsSprayWaterSizingPending = false;
                                                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                                                        {
                                                            if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ValveModel"].ToString() == ((int)SmartSelect.ValveModel.Spray_Water_Valve_11).ToString() || MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ValveModel"].ToString() == ((int)SmartSelect.ValveModel.Steam_Conditioning_Valve_12).ToString())
                                                            {
                                                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct && !SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.isCalculate) //Added for spray water valve in FT
                                                                {
                                                                    frmMsgBox.Show("Please perform spray water sizing.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                                                    bIsSprayWaterSizingPending = true;
                                                                }
                                                            }
                                                        }
                                                        if (!bIsSprayWaterSizingPending)
                                                        {
                                                            //Added for Lite DSH
                                                            int iValvemodelId = 0;
                                                            if (MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName, "int", "ValveModel") != "null")
                                                                iValvemodelId = Convert.ToInt16(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName, "int", "ValveModel"));
                                                            else
                                                                iValvemodelId = 0;

                                                            switch (iValvemodelId)
                                                            {
                                                                case (int)SmartSelect.ValveModel.Not_Selected:
                                                                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPlsSelValveModel, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                                                    break;
                                                                case (int)SmartSelect.ValveModel.Auto_Generate:
                                                                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resFlowCurveNotAvailable, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                                                    break;
                                                                default:
                                                                    frmSmartSelectMain.bIsGridEmpty = frmSmartSelectMain.isGridEmpty();
                                                                    SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.IsServiceConditionEntered();
                                                                    if (frmSmartSelectMain.bIsGridEmpty && SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.bServiceCondEntered)
                                                                    {
                                                                        frmMsgBox.Show("Please Calculate.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                                                        // This return also skips the GenOrdCodeBasedOnPEDCat
                                                                        // call that ends this branch.
                                                                        return;
                                                                    }
                                                                    if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                                                                    {
                                                                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.CheckLineItemSaved(38);
                                                                    }
                                                                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || MelvoLin.clsGlobalVariables.objclsGlobalVariables.sStatus)
                                                                    {
                                                                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.CheckConfigurationChange(38);
                                                                    }
                                                                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                                                                    {
                                                                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.CheckProjectInfoChange(38);
                                                                    }
                                                                    else
                                                                    {
                                                                        MelvoLin.clsGlobalVariables.IsTrimcharChangeforCustomCurve = true;//Added for CR415
                                                                        MelvoLin.clsGlobalVariables.IsCustomTrimOpenFromSizing = true;
                                                                        frmGraph objfrmGraph = new frmGraph();
                                                                        objfrmGraph.ShowDialog();
                                                                        objfrmGraph.Dispose();
                                                                        MelvoLin.clsGlobalVariables.IsTrimcharChangeforCustomCurve = false;//Added for CR415
                                                                        MelvoLin.clsGlobalVariables.IsCustomTrimOpenFromSizing = false;

                                                                    }
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                    // The order code is regenerated last, after any
                                                    // curve dialog, and this branch does not call
                                                    // UpdateDatasetForOther.
                                                    GenOrdCodeBasedOnPEDCat();

                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Remaining case: a typed value is already flagged, so
                                            // the stored OtherValue from dsRef is put back into
                                            // the TextBox instead of asking again.
                                            // IsOtherSelectedLocal can only be non-zero when
                                            // ValueMember is non-empty, so iSeqNoLocal was set by
                                            // GetSequenceNo and is not -1 when the row index is
                                            // taken.
                                            cmbBox.SendToBack();
                                            txtBox.BringToFront();
                                            txtBox.BackColor = Color.FromArgb(255, 255, 128);
                                            txtBox.Focus();
                                            strOtherValue = MelvoLin.clsAttributeInfo.dsRef.Tables[0].Rows[iSeqNoLocal - 2]["OtherValue"].ToString();
                                            txtBox.Text = strOtherValue;
                                            GenOrdCodeBasedOnPEDCat();
                                        }
                                    }
                                }

                                // Shared tail, run on every path inside the ComboBox1 check that
                                // did not return early. A change to either body material or trim
                                // material updates the state of the material form's body material
                                // combo.
                                if (cmbBox.DisplayMember == objAttributes.BodyMaterial || cmbBox.DisplayMember == objAttributes.TrimMatl)
                                {
                                    if (cmbBox.DisplayMember == objAttributes.BodyMaterial)
                                    {
                                        SmartSelect.Classes.clsObjectClass.objMaterial.cboBodyMaterial.BackColor = Color.White;
                                        // For body material, the material form's combo is detached
                                        // from its data source before its Text is set to the
                                        // sizing combo's text. That form's own SetOtherValue then
                                        // runs with "Custom" plus the attribute name. Its data is
                                        // refreshed from the second column of the first dsRef row
                                        // found earlier (DR[0][1]).
                                        SmartSelect.Classes.clsObjectClass.objMaterial.cboBodyMaterial.DataSource = null;


                                        SmartSelect.Classes.clsObjectClass.objMaterial.cboBodyMaterial.Text = cmbBox.Text;
                                        SmartSelect.Classes.clsObjectClass.objMaterial.SetOtherValue(ref  SmartSelect.Classes.clsObjectClass.objMaterial.cboBodyMaterial,
                                                                                                     ref  SmartSelect.Classes.clsObjectClass.objMaterial.txtBodyMaterial,
                                                                                                     "Custom" + objAttributes.BodyMaterial);
                                        SmartSelect.Classes.clsObjectClass.objMaterial.SetMaterialDataBasedOnAttribute(Convert.ToInt16(DR[0][1].ToString()));
                                    }

                                    // ComboBox1 values 22, 23 and 24 lock the body material combo
                                    // on the material form. Any other value unlocks it, and this
                                    // also happens after a trim material change.
                                    if (Convert.ToInt16(ComboBox1.SelectedValue) == 22 || Convert.ToInt16(ComboBox1.SelectedValue) == 23 || Convert.ToInt16(ComboBox1.SelectedValue) == 24)
                                    {
                                        SmartSelect.Classes.clsObjectClass.objMaterial.cboBodyMaterial.Enabled = false;
                                    }
                                    else
                                    {
                                        SmartSelect.Classes.clsObjectClass.objMaterial.cboBodyMaterial.Enabled = true;
                                    }

                                    // The material form's validation runs only while bComboBox1 is
                                    // clear.
                                    if (!bComboBox1)
                                    {
                                        SmartSelect.Classes.clsObjectClass.objMaterial.ValidateMaterial();
                                    }


                                }

                                // Packing is copied to the material form in the same way as body
                                // material, using "Custom" plus the packing attribute name and the
                                // same DR row for the refresh.
                                if (cmbBox.DisplayMember == objAttributes.Packing)
                                {
                                    SmartSelect.Classes.clsObjectClass.objMaterial.cboPacking.BackColor = Color.White;
                                    SmartSelect.Classes.clsObjectClass.objMaterial.cboPacking.DataSource = null;
                                    SmartSelect.Classes.clsObjectClass.objMaterial.cboPacking.Text = cmbBox.Text;
                                    SmartSelect.Classes.clsObjectClass.objMaterial.SetOtherValue(ref  SmartSelect.Classes.clsObjectClass.objMaterial.cboPacking,
                                                                                                 ref SmartSelect.Classes.clsObjectClass.objMaterial.txtPacking,
                                                                                                 "Custom" + objAttributes.Packing);
                                    SmartSelect.Classes.clsObjectClass.objMaterial.SetMaterialDataBasedOnAttribute(Convert.ToInt16(DR[0][1].ToString()));
                                }
                                // The Application combo is disabled only when the product type is
                                // 102 and a control valve comes with the product. On every other
                                // pass through here it is enabled again.
                                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct) //Added for Application enable disable
                                {
                                    cboApplication.Enabled = false;
                                }
                                else
                                    cboApplication.Enabled = true;

                                txtBox = null;
                                // DoEvents processes the window messages queued by the control
                                // changes above, such as repaints after the z-order and colour
                                // swaps, before control returns to the caller.
                                System.Windows.Forms.Application.DoEvents();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown with " SetOtherValve" appended to its message and then
                // rethrown with throw;, which keeps the original stack trace for the caller.
                frmMsgBox.Show(ex.Message + " SetOtherValve", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                throw;
            }

        }

    }
}
