/*
 * Holds the actuator form's handlers for air-pressure limits, free-text "Other" entries, the
 * safety factor and a few combo box events. The two pressure Leave handlers act only for valve
 * model 10. They read the PressureUOM column of the first Selection row to choose a psi-style
 * range (29 to 87) or another range (2 to 6), reset bad input and report line item status through
 * the main form. SetOtherValue and SetOtherValuePnu swap combo boxes for yellow text boxes when an
 * "Other" choice is made; SetOtherValue also prompts for the text and mirrors it into a second
 * combo/text pair. For valve model 25, safety factor keys are filtered one at a time, each change
 * is saved to the actuator table, and sizing is rerun on copies of the Selection and actuator
 * tables once actuator type, fail position and stroke are set. The pressure, Other-value and
 * safety-factor methods catch exceptions and show them in a message box with a tag naming their
 * source appended.
 */
using C1.Win.C1List;
using MelvoLin;
using SmartSelect;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace SmartSelect
{
    public partial class frmActuator : System.Windows.Forms.Form
    {
        #region Control Events

        public void txtMinReqAirPress_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (txtMinReqAirPress.Text != "")
                {
                    if (iValveModelID == 10)
                    {
                        // PressureUOM is compared in lower case against "psi a", "psi g" and
                        // "atm"; any other unit, including an empty or DBNull value
                        // (Convert.ToString gives ""), takes the 2 to 6 branch. Row 0 of the
                        // Selection table must exist, or the indexing throws into the catch.
                        if (System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]).ToLower() == "psi a" || System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]).ToLower() == "psi g" || System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]).ToLower() == "atm")
                        {
                            if (System.Convert.ToDouble(txtMinReqAirPress.Text) <= System.Convert.ToDouble(txtMaxAllowAirPress.Text))
                            {
                                // The second test keeps a minimum equal to the maximum from being
                                // raised: with min 20 and max 20 no warning is shown and the value
                                // stays 20. With min 20 and max 87 the box is reset to 29.
                                if (System.Convert.ToDouble(txtMinReqAirPress.Text) < 29 && System.Convert.ToDouble(txtMinReqAirPress.Text) < System.Convert.ToDouble(txtMaxAllowAirPress.Text))
                                {
                                    frmMsgBox.Show("Min Req'd Air Pressure should be greater than 29 psi g.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                    txtMinReqAirPress.Text = "29";
                                }
                                // Runs on the possibly corrected value. Example: min 20 with max
                                // 87 becomes 29, then 29 > 29 and 87 < 87 are both false, so the
                                // else branch calls SetLineItemStatusForForm(2, 1), but only when
                                // the active form is 1 or 2. Any minimum above 29 or maximum below
                                // 87 sends (2, 2), so (2, 1) needs exactly min 29 and a max of at
                                // least 87.
                                if (System.Convert.ToDouble(txtMinReqAirPress.Text) > 29 || System.Convert.ToDouble(txtMaxAllowAirPress.Text) < 87)
                                {
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                                }
                                else if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                            }
                            else
                            {
                                // Only the minimum box is reset here; the maximum box keeps its
                                // value.
                                frmMsgBox.Show("Min Req'd Air Pressure should be less than Max Allow Air Pressure.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                txtMinReqAirPress.Text = "29";
                            }
                        }
                        else
                        {
                            if (System.Convert.ToDouble(txtMinReqAirPress.Text) <= System.Convert.ToDouble(txtMaxAllowAirPress.Text))
                            {
                                // Same rule as the psi branch with a floor of 2: min 1 with max 6
                                // becomes 2, while min 1 with max 1 is left alone.
                                if (System.Convert.ToDouble(txtMinReqAirPress.Text) < 2 && System.Convert.ToDouble(txtMinReqAirPress.Text) < System.Convert.ToDouble(txtMaxAllowAirPress.Text))
                                {
                                    frmMsgBox.Show("Min Req'd Air Pressure should be greater than 2 bar g.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                    txtMinReqAirPress.Text = "2";
                                }
                                // Sends (2, 2) for any minimum above 2 or maximum below 6; the (2,
                                // 1) call needs exactly min 2 and a max of at least 6.
                                if (System.Convert.ToDouble(txtMinReqAirPress.Text) > 2 || System.Convert.ToDouble(txtMaxAllowAirPress.Text) < 6)
                                {
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                                }
                                else if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                            }
                            else
                            {
                                frmMsgBox.Show("Min Req'd Air Pressure should be less than Max Allow Air Pressure.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                txtMinReqAirPress.Text = "2";
                            }
                        }
                    }
                }
                else
                {
                    // Empty text is refilled only for valve model 10; for other models the box
                    // stays empty.
                    if (iValveModelID == 10)
                    {
                        if (System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]).ToLower() == "psi a" || System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]).ToLower() == "psi g" || System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]).ToLower() == "atm")
                        {
                            frmMsgBox.Show("Please,enter valid Min Req'd Air Pressure.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            txtMinReqAirPress.Text = "29";
                        }
                        else
                        {
                            frmMsgBox.Show("Please,enter valid Min Req'd Air Pressure.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            txtMinReqAirPress.Text = "2";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A FormatException from a non-numeric entry ends up here and leaves the box text
                // unchanged.
                frmMsgBox.Show(ex.Message + "txtMinReqAirPres", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Mirrors the minimum handler for the maximum box: valve model 10 only, the same unit
        /// test, and defaults of 87 for psi-style units or 6 for others. Because it also converts
        /// txtMinReqAirPress, a non-numeric minimum makes this handler fail into its catch.
        /// </summary>
        private void txtMaxAllowAirPress_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (txtMaxAllowAirPress.Text != "")
                {
                    if (iValveModelID == 10)
                    {
                        if (System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]).ToLower() == "psi a" || System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]).ToLower() == "psi g" || System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]).ToLower() == "atm")
                        {
                            if (System.Convert.ToDouble(txtMaxAllowAirPress.Text) >= System.Convert.ToDouble(txtMinReqAirPress.Text))
                            {
                                // A maximum above the cap is clamped only when the minimum is at
                                // least the floor. Example: max 100 with min 29 becomes 87; then
                                // 87 < 87 and 29 > 29 are both false, so (2, 1) is sent if the
                                // active form is 1 or 2. Max 100 with min 20 is not clamped, and
                                // since 100 < 87 and 20 > 29 both fail, it also reaches (2, 1).
                                if (System.Convert.ToDouble(txtMaxAllowAirPress.Text) > 87 && System.Convert.ToDouble(txtMinReqAirPress.Text) >= 29)
                                {
                                    frmMsgBox.Show("Max Allow Air Pressure should be less than 87 psi g.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                    txtMaxAllowAirPress.Text = "87";
                                }
                                if (System.Convert.ToDouble(txtMaxAllowAirPress.Text) < 87 || System.Convert.ToDouble(txtMinReqAirPress.Text) > 29)
                                {
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                                }
                                else if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                            }
                            else
                            {
                                // Only the maximum box is reset here; the minimum keeps its value.
                                frmMsgBox.Show("Max Allow Air Pressure should be greater than Min Req'd Air Pressure.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                txtMaxAllowAirPress.Text = "87";
                            }
                        }
                        else
                        {
                            if (System.Convert.ToDouble(txtMaxAllowAirPress.Text) >= System.Convert.ToDouble(txtMinReqAirPress.Text))
                            {
                                // Bar-style branch: max 8 with min 2 is clamped to 6, while max 8
                                // with min 1 is kept.
                                if (System.Convert.ToDouble(txtMaxAllowAirPress.Text) > 6 && System.Convert.ToDouble(txtMinReqAirPress.Text) >= 2)
                                {
                                    frmMsgBox.Show("Max Allow Air Pressure should be less than 6 bar g.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                    txtMaxAllowAirPress.Text = "6";
                                }
                                // Same status rule as the minimum handler, with the two tests in
                                // the other order.
                                if (System.Convert.ToDouble(txtMaxAllowAirPress.Text) < 6 || System.Convert.ToDouble(txtMinReqAirPress.Text) > 2)
                                {
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                                }
                                else if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                            }
                            else
                            {
                                frmMsgBox.Show("Max Allow Air Pressure should be greater than Min Req'd Air Pressure.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                                txtMaxAllowAirPress.Text = "6";
                            }
                        }
                    }
                }
                else
                {
                    // As in the minimum handler, an empty box is refilled with the default cap
                    // only for valve model 10.
                    if (iValveModelID == 10)
                    {

                        if (System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]).ToLower() == "psi a" || System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]).ToLower() == "psi g" || System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Rows[0]["PressureUOM"]).ToLower() == "atm")
                        {
                            frmMsgBox.Show("Please,enter valid Max Allow Air Pressure.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            txtMaxAllowAirPress.Text = "87";
                        }
                        else
                        {
                            frmMsgBox.Show("Please,enter valid Max Allow Air Pressure.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                            txtMaxAllowAirPress.Text = "6";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtMaxAllowAirPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Each click creates and shows another modeless sizing details dialog; no reference to it
        /// is kept.
        /// </summary>
        private void btnCalculate_Click(object sender, System.EventArgs e)
        {
            SmartSelect.frmActSizingDetailsDialog ActSizingDetails = new frmActSizingDetailsDialog();
            ActSizingDetails.Show();
        }

        /// <summary>
        /// Handles an "Other" choice on two combo boxes that mirror each other, each with a text
        /// box that can be placed over it. When both combos hold 7, 22 or 23, the user is asked for
        /// free text, which is written into both text boxes; cancelling restores both combos from
        /// row 0 of the actuator table. Any other selection, including no selection on the first
        /// combo, brings the combo back and updates status. Nothing happens while
        /// objActuator.bInPopActType is set.
        /// </summary>
        public void SetOtherValue(C1Combo cmbBox1, TextBox txtBox1, C1Combo cmbBox2, TextBox txtBox2)
        {
            try
            {
                if (!objActuator.bInPopActType)
                {
                    if (cmbBox1.SelectedValue != null)
                    {
                        // Convert.ToInt32 of a null SelectedValue gives 0, so an empty second
                        // combo takes the else branch below.
                        if (Convert.ToInt32(cmbBox1.SelectedValue) == 7 || Convert.ToInt32(cmbBox1.SelectedValue) == 23 || Convert.ToInt32(cmbBox1.SelectedValue) == 22)
                        {
                            if (Convert.ToInt32(cmbBox2.SelectedValue) == 7 || Convert.ToInt32(cmbBox2.SelectedValue) == 23 || Convert.ToInt32(cmbBox2.SelectedValue) == 22)
                            {
                                cmbBox1.Focus();
                                cmbBox2.Focus();

                                // When bstopOtherPopinClsDlo is set, the text boxes are shown
                                // without a prompt and keep their current text.
                                if (bstopOtherPopinClsDlo == true)
                                {
                                    cmbBox1.SendToBack();
                                    txtBox1.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
                                    txtBox1.BringToFront();
                                    txtBox1.Focus();

                                    cmbBox2.SendToBack();
                                    txtBox2.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
                                    txtBox2.BringToFront();
                                    txtBox2.Focus();

                                    return;
                                }

                                string sInputVal = "";
                                string sPrompt = "";
                                // Both branches build the same prompt from
                                // resEnterManufacturerModelInfo, so the combo name does not change
                                // the text.
                                if (cmbBox1.Name == "cboActuatorType")
                                {
                                    sPrompt = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEnterManufacturerModelInfo, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                }
                                else
                                {
                                    sPrompt = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEnterManufacturerModelInfo, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                }
                                // clsCommon.InputBox fills sInputVal by reference; any result
                                // other than OK is handled as a cancel in the else branch.
                                if (clsCommon.InputBox(clsGlobalVariables.G_sAppTitle, sPrompt, ref sInputVal) == DialogResult.OK)
                                {
                                    bCheckIsCanceled = true;
                                    // Blank or whitespace-only input shows a message and calls
                                    // this method again, which prompts anew while the combos are
                                    // unchanged. This repeats until the user enters text or
                                    // cancels.
                                    if (sInputVal.Trim() == "")
                                    {
                                        sMesg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resEnterValue, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                        frmMsgBox.Show(sMesg, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                        SetOtherValue(cmbBox1, txtBox1, cmbBox2, txtBox2);
                                        bCheckIsCanceled = true;
                                        return;
                                    }
                                    else
                                    {
                                        // The same text goes into both text boxes, and each combo
                                        // is sent behind its box so the yellow boxes show.
                                        cmbBox1.SendToBack();
                                        txtBox1.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
                                        txtBox1.BringToFront();
                                        txtBox1.Focus();
                                        txtBox1.Text = sInputVal;
                                        cmbBox2.SendToBack();
                                        txtBox2.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
                                        txtBox2.BringToFront();
                                        txtBox2.Focus();
                                        txtBox2.Text = sInputVal;
                                        // Sets bActOnLoadChange and line item status (2, 2). It
                                        // then clears the pneumatic Other fields on this form,
                                        // their counterparts on the sizing selection form, and
                                        // txt_ECUOtherElec, so no earlier free text stays beside
                                        // the new entry.
                                        clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = true;
                                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 2);
                                        txtInvalidSelection.Visible = false;

                                        txt_OtherActSizePnu.Text = "";
                                        clsObjectClass.objfrmSizingSelection.txt_OtherActSizePnuSizing.Text = "";

                                        txt_OtherModelPnu.Text = "";
                                        clsObjectClass.objfrmSizingSelection.txt_OtherModelPnu_Sizing.Text = "";

                                        txt_OtherSpanPnu.Text = "";
                                        clsObjectClass.objfrmSizingSelection.txt_OtherSpanPnuSizing_Sizing.Text = "";

                                        txt_OtherSpringPnu.Text = "";
                                        clsObjectClass.objfrmSizingSelection.txt_OtherSpringPnu_Sizng.Text = "";

                                        txt_ECUOtherElec.Text = "";
                                        bCheckIsCanceled = false;
                                    }
                                }
                                else
                                {
                                    // On cancel the combos go back to the stored values: the
                                    // ActType column when the first combo is cboActuatorType,
                                    // otherwise the column named by each combo's DisplayMember.
                                    // bCheckIsCanceled ends true only in the actuator type case.
                                    if (cmbBox1.Name == "cboActuatorType")
                                    {
                                        bCheckIsCanceled = true;
                                        cmbBox1.SelectedValue = clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ActType"];
                                        cmbBox2.SelectedValue = clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0]["ActType"];
                                    }
                                    else
                                    {
                                        bCheckIsCanceled = false;
                                        cmbBox1.SelectedValue = clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0][cmbBox1.DisplayMember];
                                        cmbBox2.SelectedValue = clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Rows[0][cmbBox2.DisplayMember];
                                    }
                                    // If SelectedValue is still null after the restore, both
                                    // combos are set to their first item.
                                    if (cmbBox1.SelectedValue == null)
                                    {
                                        cmbBox1.SelectedIndex = 0; cmbBox2.SelectedIndex = 0;
                                    }

                                    if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                                    txtInvalidSelection.Visible = false;
                                }
                            }
                            else
                            {
                                // Only cmbBox1 and txtBox2 are moved here; cmbBox2 and txtBox1
                                // keep their stacking order.
                                cmbBox1.BringToFront();
                                txtBox2.SendToBack();
                                cmbBox1.BringToFront();
                                txtBox2.SendToBack();
                                // Status (2, 1) is sent when the active form is 1 or 2 or the
                                // sizing form's ComboBox1 value is 0. That combo is read only when
                                // the active form is not 2, because || stops at the first true
                                // test.
                                if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || Convert.ToInt32(clsObjectClass.objfrmSizingSelection.ComboBox1.SelectedValue) == 0 || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                                txtInvalidSelection.Visible = false;
                                bCheckIsCanceled = false;
                            }
                        }
                        else
                        {
                            // Same reset, reached when the first combo holds a value other than 7,
                            // 22 or 23.
                            cmbBox1.BringToFront();
                            txtBox2.SendToBack();
                            cmbBox1.BringToFront();
                            txtBox2.SendToBack();
                            if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || Convert.ToInt32(clsObjectClass.objfrmSizingSelection.ComboBox1.SelectedValue) == 0 || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                            txtInvalidSelection.Visible = false;
                            bCheckIsCanceled = false;
                        }
                    }
                    else
                    {
                        // Same reset, reached when the first combo has no selected value.
                        cmbBox1.BringToFront();
                        txtBox2.SendToBack();
                        cmbBox1.BringToFront();
                        txtBox2.SendToBack();
                        if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2 || Convert.ToInt32(clsObjectClass.objfrmSizingSelection.ComboBox1.SelectedValue) == 0 || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 1);
                        txtInvalidSelection.Visible = false;
                        bCheckIsCanceled = false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + "SetOtherValue", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Shows or hides one text box over a combo, plus its copy on the sizing form, according to
        /// CheckPhuOther, which this method reads but does not set. With the flag set, both boxes
        /// become visible and yellow in front of the combo. With it clear and bInPopActType not
        /// set, both are hidden behind the combo; with it clear and bInPopActType set, nothing
        /// changes. No prompt is shown and no text is cleared.
        /// </summary>
        public void SetOtherValuePnu(C1Combo cmbBox, TextBox txtBox, TextBox txtBox_Sizing)
        {
            try
            {
                if (CheckPhuOther)
                {
                    cmbBox.SendToBack();
                    txtBox.Visible = true;
                    txtBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
                    txtBox.BringToFront();

                    txtBox_Sizing.Visible = true;
                    txtBox_Sizing.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
                    txtBox_Sizing.BringToFront();
                    return;
                }
                if (!CheckPhuOther && !objActuator.bInPopActType)
                {
                    cmbBox.BringToFront();
                    txtBox.Visible = false;
                    txtBox.SendToBack();
                    txtBox_Sizing.Visible = false;
                    txtBox_Sizing.SendToBack();
                }
            }
            catch (System.Exception ex)
            {
                frmMsgBox.Show(ex.Message + "SetOtherValuePnu", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        /// <summary>
        /// Same as btnCalculate_Click: a new modeless sizing details dialog per click.
        /// </summary>
        private void btnActSizingDetails_Click(object sender, EventArgs e)
        {
            SmartSelect.frmActSizingDetailsDialog ActSizingDetails = new frmActSizingDetailsDialog();
            ActSizingDetails.Show();
        }

        /// <summary>
        /// Builds the text as it would look after the key and passes it to validateDecimal,
        /// together with the current text, caret position, 3, 2, the key code and false. The return
        /// value becomes e.Handled, and true discards the key.
        /// </summary>
        private void txtSafetyFactor_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                int iKeyValue = Convert.ToInt32(e.KeyChar);
                string strFinal;

                // With a selection, the key's character takes the place of the selected text;
                // otherwise it is inserted at the caret. Example: text 1.5 with the caret at 3 and
                // key 0 gives 1.50.
                if (txtSafetyFactor.SelectionLength > 0)
                {
                    strFinal = txtSafetyFactor.Text.Replace(txtSafetyFactor.SelectedText, e.KeyChar.ToString());
                }
                else
                {
                    strFinal = txtSafetyFactor.Text.Insert(txtSafetyFactor.SelectionStart, e.KeyChar.ToString());
                }
                e.Handled = clsObjectClass.objCommon.validateDecimal(strFinal, txtSafetyFactor.Text, txtSafetyFactor.SelectionStart, 3, 2, Convert.ToInt32(e.KeyChar), false);

                // Key code 46 is '.', so a decimal point typed into an empty box is refused
                // whatever validateDecimal returned. The emptiness check uses the text before the
                // key.
                if (iKeyValue == 46 && txtSafetyFactor.Text.Trim() == "")
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "txtSafetyFactor_KeyPress", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// For valve model 25 only, every change to the safety factor is written to the actuator
        /// table, and actuator sizing is rerun when the value and the other selections allow it.
        /// Other models ignore the change here.
        /// </summary>
        private void txtSafetyFactor_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (iValveModelID == 25)
                {
                    objActuator.SetTableName();
                    sColName = "SafetyFactor";
                    clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = true;
                    // The save runs on every change, blank included; only the sizing step below
                    // depends on the value.
                    SaveActuatorAttributes(txtSafetyFactor, sColName);


                    // Only an empty box and the exact text "0.0" skip sizing; text such as "0" or
                    // "0.00" still goes on.
                    if (txtSafetyFactor.Text.Trim() != "" && txtSafetyFactor.Text.Trim() != "0.0")
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_ActSizeSpringStrokeValueChanged = false;
                        // DataTable.Copy duplicates the actuator table's structure and rows into a
                        // shared global, so the sizing call receives a copy rather than the line
                        // item table itself.
                        clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator = clsAttributeInfo.dsLineItem.Tables[objActuator.sActuatorTableName].Copy();
                        // Sizing needs a nonzero actuator type, fail position and stroke, and is
                        // skipped while bIsActDataLoading is set. A null SelectedValue converts to
                        // 0 and also skips it.
                        if (Convert.ToInt32(cboActuatorType.SelectedValue) != 0 && Convert.ToInt32(cboFailPosition.SelectedValue) != 0 && Convert.ToInt32(cboActStroke.SelectedValue) != 0 && !bIsActDataLoading && clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                        {

                            System.Data.DataTable dtCopyDtSelection = clsAttributeInfo.dsLineItem.Tables[objActuator.sSelectionTableName].Copy();
                            // The Selection table copy must have a first row with a non-empty
                            // ValveSize before QUAMEVANActuatorSizing is called.
                            if (dtCopyDtSelection.Rows.Count > 0)
                                if (Convert.ToString(dtCopyDtSelection.Rows[0]["ValveSize"]) != string.Empty)
                                {
                                    objActuator.QUAMEVANActuatorSizing(dtCopyDtSelection, clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator);

                                }

                        }


                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " txtSafetyFactor_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void cboECU_MouseMove(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// Opening the dropdown only sets IsValueChanging; it is not cleared here.
        /// </summary>
        private void cboSpringNo_Open(object sender, EventArgs e)
        {
            IsValueChanging = true;
        }

        /// <summary>
        /// Opening the dropdown only sets IsValueChangingFailPosition; it is not cleared here.
        /// </summary>
        private void cboFailPosition_Open(object sender, EventArgs e)
        {
            IsValueChangingFailPosition = true;
        }

        /// <summary>
        /// Opening the dropdown only sets IsValueChangingStroke; it is not cleared here.
        /// </summary>
        private void cboActStroke_Open(object sender, EventArgs e)
        {
            IsValueChangingStroke = true;
        }

        private void cboSpringRange_EnabledChanged(object sender, EventArgs e)
        {
        }

        private void cboActStroke_EnabledChanged(object sender, EventArgs e)
        {
        }

        private void cboActSrokeTime_EnabledChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// For valve model 26 with TrimType 121 in the first Selection row, committing an actuator
        /// type zeroes the minimum air pressure and both bench set boxes. The Selection table is
        /// copied before it is read, and the guard uses &amp;, so both the null test and Contains
        /// are evaluated.
        /// </summary>
        private void cboActuatorType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            System.Data.DataTable dtTableNameSel = new System.Data.DataTable();
            if ((clsAttributeInfo.dsLineItem.Tables["Selection"] != null) & clsAttributeInfo.dsLineItem.Tables.Contains("Selection"))
            {
                dtTableNameSel = clsAttributeInfo.dsLineItem.Tables["Selection"].Copy();
                if (iValveModelID == 26)
                {
                    // This is skipped when there is no Selection row. There is no try/catch in this
                    // handler, so a non-numeric TrimType throws to the caller.
                    if (dtTableNameSel.Rows.Count > 0 && Convert.ToInt32(dtTableNameSel.Rows[0]["TrimType"]) == 121)
                    {
                        // Assigning Text does not raise Leave, so the limits in
                        // txtMinReqAirPress_Leave are not applied to this 0; that handler acts
                        // only for valve model 10 in any case.
                        txtMinReqAirPress.Text = "0";
                        txtInitialBenchSet.Text = "0";
                        txtFinalBenchSet.Text = "0";
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on Dispose(true); the base form then disposes
            // its own resources in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
