/*
 * Handles TextChanged for the accessory quantity boxes and the free-text "other" boxes on the
 * accessories form, and writes each edit back through SaveAccessoriesAttributes. The quantity
 * handlers share one shape. Each resets the shared sAccessoriesValue array and, unless
 * IsDataLoading is set, raises the accessories and configuration changed flags and refreshes the
 * two pricing doc tab statuses, the line item status and the total price. It then clears text that
 * IsNumeric rejects and saves. The "other" handlers compare their box with the matching Custom
 * column in row 0 of the accessories table in clsAttributeInfo.dsLineItem, and save only when the
 * text differs and IsDataLoading is false. While IsDataLoading is true, no handler here sets a
 * flag or saves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MelvoLin;
using C1.Win.C1List;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmAccessories : Form
    {
        /// <summary>
        /// Solenoid quantity handler. It is the only handler here that mirrors its text into a
        /// second box, the energized quantity. Clearing a rejected entry re-raises this event, so
        /// one bad keystroke runs this handler twice.
        /// </summary>
        private void txtSolenoidQty_TextChanged(object sender, EventArgs e)
        {
            // The copy runs before validation and outside the IsDataLoading check, so the
            // energized box follows even during loading. A rejected entry such as "abc" is copied
            // first, and then "" is copied when the clear below re-raises this handler.
            txtSolenoidEnergizedQty.Text = txtSolenoidQty.Text;
            // On every change, including during loading, this replaces the shared field with a new
            // four-element array whose slots are all null.
            sAccessoriesValue = new string[4];

            //------------for checking weather this item is selected for doc tab and 
            //---------- set status if item is selected in doc tab
            try
            {
                // Skipped while the form is filling its controls, so loading a saved line item
                // does not mark it changed or touch the pricing tabs.
                if (!IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                    // The same status call is made for both pricing tab pages, which are looked up
                    // by name on the pricing form. Line item status and total price follow. All of
                    // this runs before the quantity is checked and saved further down.
                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, clsObjectClass.objfrmPricing.docTabPageDshPricing.Name);
                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, clsObjectClass.objfrmPricing.docTabPagePricing.Name);
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                }

                //---------------------Added to stop negative and special charcter---------
                try
                {
                    // Empty text skips the check and falls through to the save, so a cleared box
                    // is saved as empty.
                    if (txtSolenoidQty.Text.Trim() != "")
                    {
                        // When IsNumeric accepts the trimmed text, the quantity label goes back to
                        // black. Nothing in this handler sets it to any other color.
                        if (clsObjectClass.objCommon.IsNumeric(txtSolenoidQty.Text.Trim()))
                        {
                            lblQty.ForeColor = Color.Black;
                        }
                        else
                        {
                            // Setting Text to "" raises TextChanged again. The nested pass sees an
                            // empty box, copies "" to the energized box and, when not loading,
                            // saves it. This outer pass then goes on to its own save.
                            txtSolenoidQty.Text = "";
                        }
                    }
                }
                catch (Exception)
                {
                    // If trimming or IsNumeric throws, the box is cleared the same way, and that
                    // also re-enters this handler.
                    txtSolenoidQty.Text = "";
                }

                if (!IsDataLoading)
                {
                    // The save comes after the check, so the value written is the text as it now
                    // stands: the accepted entry, or "" after a clear. The box is passed by ref
                    // together with its attribute from objAccAttributes.
                    SaveAccessoriesAttributes(ref txtSolenoidQty, objAccAttributes.Solenoid_Qty);
                }
            }
            catch (Exception ex)
            {
                // Any other exception, including one from the pricing refresh calls, is shown with
                // the handler name appended and is not rethrown.
                frmMsgBox.Show(ex.Message + " Accessories : txtSolenoidQty_TextChanged()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// The text is compared with CustomSolenoid_MfrModel in row 0. The dataset lookup is
        /// evaluated before IsDataLoading, so it runs even during loading. The table named by
        /// sAccessoriesTableName must already exist and hold a row. There is no try/catch here, so
        /// a missing table or row throws out of the event.
        /// </summary>
        private void txtSolenoidMfrModelOther_TextChanged(object sender, EventArgs e)
        {
            if (clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomSolenoid_MfrModel"].ToString() != txtSolenoidMfrModelOther.Text && IsDataLoading == false)
            {
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                // The save receives the manufacturer/model combo box by ref and this text box as a
                // third argument. Unlike the quantity handlers, no doc tab status, line item
                // status or total price call is made for these free-text edits.
                SaveAccessoriesAttributes(ref cboSolenoid_MfrModel, objAccAttributes.Solenoid_MfrModel, txtSolenoidMfrModelOther);
            }
        }

        /// <summary>
        /// Positioner quantity handler. It follows the solenoid pattern but does not mirror its
        /// text anywhere, and its label color changes under a different condition.
        /// </summary>
        private void txtPositionerQty_TextChanged(object sender, EventArgs e)
        {
            sAccessoriesValue = new string[4];

            //------------for checking weather this item is selected for doc tab and 
            //---------- set status if item is selected in doc tab
            try
            {
                if (!IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, clsObjectClass.objfrmPricing.docTabPageDshPricing.Name);
                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, clsObjectClass.objfrmPricing.docTabPagePricing.Name);
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                }

                try
                {
                    if (txtPositionerQty.Text.Trim() != "")
                    {
                        // Rejected text is cleared, which re-raises this handler on the now empty
                        // box. Accepted text leaves the label color as it is.
                        if (!clsObjectClass.objCommon.IsNumeric(txtPositionerQty.Text.Trim()))
                        {
                            txtPositionerQty.Text = "";
                        }
                    }
                    else
                    {
                        // The positioner label turns black only when the box is empty. That
                        // includes the nested pass triggered by clearing a rejected entry, so
                        // typing "x" ends with an empty box and a black label.
                        lblPos_Quantity.ForeColor = Color.Black;
                    }
                }
                catch (Exception)
                {
                    txtPositionerQty.Text = "";
                }

                if (!IsDataLoading)
                {
                    // The positioner attribute is saved from the text as it stands after the
                    // check.
                    SaveAccessoriesAttributes(ref txtPositionerQty, objAccAttributes.Pos_Qty);
                }
            }
            catch (Exception ex)
            {
                // The handler name in the message has no trailing parentheses, unlike the solenoid
                // handler's text.
                frmMsgBox.Show(ex.Message + " Accessories : txtPositionerQty_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Limit switch quantity handler. It has the same flags, pricing refresh, check and save as
        /// the other quantity handlers, but the label color rule is reversed.
        /// </summary>
        private void txtLimitSwitchQty_TextChanged(object sender, EventArgs e)
        {
            sAccessoriesValue = new string[4];

            //------------for checking weather this item is selected for doc tab and 
            //---------- set status if item is selected in doc tab
            try
            {
                if (!IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, clsObjectClass.objfrmPricing.docTabPageDshPricing.Name);
                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, clsObjectClass.objfrmPricing.docTabPagePricing.Name);
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                }
                try
                {
                    if (txtLimitSwitchQty.Text.Trim() != "")
                    {
                        // Non-numeric text is cleared, and the nested TextChanged pass then sees
                        // an empty box.
                        if (!clsObjectClass.objCommon.IsNumeric(txtLimitSwitchQty.Text.Trim()))
                        {
                            txtLimitSwitchQty.Text = "";
                        }
                    }
                    else
                    {
                        // Here an empty box, including one just cleared after a rejected entry,
                        // turns the label red. No branch in this handler sets it back to another
                        // color, so it stays red after a valid quantity is typed.
                        lblLimitSwitch_Qty.ForeColor = Color.Red;
                    }
                }
                catch (Exception)
                {
                    txtLimitSwitchQty.Text = "";
                }

                if (!IsDataLoading)
                {
                    // The value is saved to the limit switch quantity attribute after the check,
                    // so a cleared box is written as empty.
                    SaveAccessoriesAttributes(ref txtLimitSwitchQty, objAccAttributes.LimitSwitch_Qty);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : txtLimitSwitchQty_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// The text is compared with CustomLimitSwitch_MfrModel in row 0 and saved with the limit
        /// switch manufacturer/model combo. The row must exist even while loading, because the
        /// lookup runs first.
        /// </summary>
        private void txtSwitchMfrModelOther_TextChanged(object sender, EventArgs e)
        {
            if (clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomLimitSwitch_MfrModel"].ToString() != txtSwitchMfrModelOther.Text && IsDataLoading == false)
            {
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                SaveAccessoriesAttributes(ref cboLimitSwitch_MfrModel, objAccAttributes.LimitSwitch_MfrModel, txtSwitchMfrModelOther);
            }
        }

        /// <summary>
        /// Contacts rating counterpart: the text is compared with CustomLimitSwitch_ContactsRating,
        /// and the contacts rating combo is passed by ref.
        /// </summary>
        private void txtSwitchContactOther_TextChanged(object sender, EventArgs e)
        {
            if (clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomLimitSwitch_ContactsRating"].ToString() != txtSwitchContactOther.Text && IsDataLoading == false)
            {
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                SaveAccessoriesAttributes(ref cboLimitSwitch_ContactsRating, objAccAttributes.LimitSwitch_ContactsRating, txtSwitchContactOther);
            }
        }

        /// <summary>
        /// Switch type counterpart: the text is compared with CustomLimitSwitch_Type, and the type
        /// combo is passed by ref. Retyping the stored value exactly does not mark the
        /// configuration changed.
        /// </summary>
        private void txtSwitchTypeOther_TextChanged(object sender, EventArgs e)
        {
            if (clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomLimitSwitch_Type"].ToString() != txtSwitchTypeOther.Text && IsDataLoading == false)
            {
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                SaveAccessoriesAttributes(ref cboLimitSwitch_Type, objAccAttributes.LimitSwitch_Type, txtSwitchTypeOther);
            }
        }

        /// <summary>
        /// Airset quantity handler. It matches the solenoid one except that nothing is mirrored
        /// into another box.
        /// </summary>
        private void txtAirSetQty_TextChanged(object sender, EventArgs e)
        {
            sAccessoriesValue = new string[4];

            //------------for checking weather this item is selected for doc tab and 
            //---------- set status if item is selected in doc tab
            try
            {
                if (!IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, clsObjectClass.objfrmPricing.docTabPageDshPricing.Name);
                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, clsObjectClass.objfrmPricing.docTabPagePricing.Name);
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                }
                //---------------------Added to stop negative and special charcter---------

                try
                {
                    if (txtAirSetQty.Text.Trim() != "")
                    {
                        // Text that IsNumeric rejects is cleared; accepted text turns the airset
                        // quantity label black.
                        if (!clsObjectClass.objCommon.IsNumeric(txtAirSetQty.Text.Trim()))
                        {
                            txtAirSetQty.Text = "";
                        }
                        else
                        {
                            lblAirSetQty.ForeColor = Color.Black;
                        }
                    }
                }
                catch (Exception)
                {
                    txtAirSetQty.Text = "";
                }

                if (!IsDataLoading)
                {
                    // The save runs once here and, when the clear above re-raised the event, once
                    // more in the nested pass with "".
                    SaveAccessoriesAttributes(ref txtAirSetQty, objAccAttributes.Airset_Qty);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : txtAirSetQty_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Airset manufacturer/model "other" box: compared with CustomAirset_MfrModel and saved
        /// through the airset manufacturer/model combo.
        /// </summary>
        private void txtAirSetMfrModelOther_TextChanged(object sender, EventArgs e)
        {
            if (clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomAirset_MfrModel"].ToString() != txtAirSetMfrModelOther.Text && IsDataLoading == false)
            {
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                SaveAccessoriesAttributes(ref cboAirset_MfrModel, objAccAttributes.Airset_MfrModel, txtAirSetMfrModelOther);
            }
        }
        /// <summary>
        /// Airset range "other" box: compared with CustomAirset_Range and saved through the range
        /// combo only when the text differs and the form is not loading.
        /// </summary>
        private void txtAirsetRangeOther_TextChanged(object sender, EventArgs e)
        {
            if (clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomAirset_Range"].ToString() != txtAirsetRangeOther.Text && IsDataLoading == false)
            {
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                SaveAccessoriesAttributes(ref cboAirset_Range, objAccAttributes.Airset_Range, txtAirsetRangeOther);
            }
        }


        /// <summary>
        /// Lockup valve quantity handler. It follows the airset pattern: flags and pricing refresh,
        /// then the numeric check and save.
        /// </summary>
        private void txtLockupQty_TextChanged(object sender, EventArgs e)
        {
            sAccessoriesValue = new string[4];

            //------------for checking weather this item is selected for doc tab and 
            //---------- set status if item is selected in doc tab
            try
            {
                if (!IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, clsObjectClass.objfrmPricing.docTabPageDshPricing.Name);
                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, clsObjectClass.objfrmPricing.docTabPagePricing.Name);
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                }
                //---------------------Added to stop negative and special charcter---------

                try
                {
                    if (txtLockupQty.Text.Trim() != "")
                    {
                        // A rejected quantity is cleared, and the nested pass triggered by the
                        // clear saves the empty value when not loading.
                        if (!clsObjectClass.objCommon.IsNumeric(txtLockupQty.Text.Trim()))
                        {
                            txtLockupQty.Text = "";
                        }
                        else
                        {
                            lblLockupQty.ForeColor = Color.Black;
                        }
                    }
                }
                catch (Exception)
                {
                    txtLockupQty.Text = "";
                }

                if (!IsDataLoading)
                {
                    // Written to the lockup valve quantity attribute. The set pressure box has its
                    // own handler.
                    SaveAccessoriesAttributes(ref txtLockupQty, objAccAttributes.LockupValve_Qty);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : txtLockupQty_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Set pressure accepts decimals. Unlike the quantity handlers, it only raises the two
        /// changed flags and saves; it makes no doc tab status, line item status or total price
        /// call.
        /// </summary>
        private void txtLockupValve_SetPressure_TextChanged(object sender, EventArgs e)
        {
            try
            {
                sAccessoriesValue = new string[4];

                try
                {
                    // The flags are raised as soon as any edit happens outside loading, before the
                    // value is checked.
                    if (!IsDataLoading)
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    }

                    //---------------------Added to stop negative---------

                    try
                    {
                        // The check uses IsNumericOrDecimal instead of IsNumeric, applied to a local
                        // copy. Only the copy is altered before the check; the text in the box is
                        // never rewritten, except to clear it.
                        if (txtLockupValve_SetPressure.Text.Trim() != "")
                        {
                            // Worked example: "-2.5" is trimmed, starts with "-", and becomes
                            // "02.5" before the check. Whether it passes depends on
                            // IsNumericOrDecimal. If it passes, the box keeps "-2.5".
                            string sItemValueHigh = txtLockupValve_SetPressure.Text.Trim();
                            if (sItemValueHigh.StartsWith("-") == true)
                            {
                                // Replace swaps every hyphen in the copy, not just the leading
                                // one, so "-1-2" becomes "0102". Text such as "1-2" does not start
                                // with "-" and is checked unchanged.
                                sItemValueHigh = sItemValueHigh.Replace("-", "0");
                            }
                            if (!clsObjectClass.objCommon.IsNumericOrDecimal(sItemValueHigh))
                            {
                                // Clearing re-raises this handler, and the nested pass sees an
                                // empty box and skips the check.
                                txtLockupValve_SetPressure.Text = "";
                            }
                        }

                    }
                    catch (Exception)
                    {
                        txtLockupValve_SetPressure.Text = "";
                    }
                    //----------------------------------------------
                    if (!IsDataLoading)
                    {
                        // Saved after the check, so the stored value is either the original text,
                        // leading hyphen included, or "".
                        SaveAccessoriesAttributes(ref txtLockupValve_SetPressure, objAccAttributes.LockupValve_SetPressure);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the flags, the check or the save land here in a plain
                    // MessageBox without the handler name. The outer catch is left with only what
                    // the array assignment or this message box throws.
                    MessageBox.Show(ex.Message);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : txtLockupValve_SetPressure_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Lockup valve manufacturer/model "other" box: compared with CustomLockupValve_MfrModel
        /// and saved through the lockup valve manufacturer/model combo.
        /// </summary>
        private void txtLockupValveMfrModelOther_TextChanged(object sender, EventArgs e)
        {
            if (clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomLockupValve_MfrModel"].ToString() != txtLockupValveMfrModelOther.Text && IsDataLoading == false)
            {
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                SaveAccessoriesAttributes(ref  cboLockupValve_MfrModel, objAccAttributes.LockupValve_MfrModel, txtLockupValveMfrModelOther);
            }
        }

        /// <summary>
        /// Volume booster quantity handler. It has the same sequence as the airset and lockup
        /// quantity handlers.
        /// </summary>
        private void txtVolBoosterQty_TextChanged(object sender, EventArgs e)
        {
            sAccessoriesValue = new string[4];

            //------------for checking weather this item is selected for doc tab and 
            //---------- set status if item is selected in doc tab
            try
            {
                if (!IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, clsObjectClass.objfrmPricing.docTabPageDshPricing.Name);
                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, clsObjectClass.objfrmPricing.docTabPagePricing.Name);
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                }

                try
                {
                    if (txtVolBoosterQty.Text.Trim() != "")
                    {
                        // Non-numeric text is cleared; numeric text turns the volume booster
                        // quantity label black.
                        if (!clsObjectClass.objCommon.IsNumeric(txtVolBoosterQty.Text.Trim()))
                        {
                            txtVolBoosterQty.Text = "";
                        }
                        else
                        {
                            lblVolBoosterQty.ForeColor = Color.Black;
                        }
                    }
                }
                catch (Exception)
                {
                    txtVolBoosterQty.Text = "";
                }

                if (!IsDataLoading)
                {
                    // Saved to the volume booster quantity attribute after validation.
                    SaveAccessoriesAttributes(ref txtVolBoosterQty, objAccAttributes.VolumeBooster_Qty);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : txtVolBoosterQty_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Volume booster manufacturer/model "other" box: compared with
        /// CustomVolumeBooster_MfrModel and saved through the matching combo when the text differs
        /// outside loading.
        /// </summary>
        private void txtVolBoosterMfrModelOther_TextChanged(object sender, EventArgs e)
        {
            if (clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomVolumeBooster_MfrModel"].ToString() != txtVolBoosterMfrModelOther.Text && IsDataLoading == false)
            {
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                SaveAccessoriesAttributes(ref cboVolumeBooster_MfrModel, objAccAttributes.VolumeBooster_MfrModel, txtVolBoosterMfrModelOther);
            }
        }

        /// <summary>
        /// Volume tank quantity handler, following the same flags, pricing refresh, numeric check
        /// and save order.
        /// </summary>
        private void txtVolTankQty_TextChanged(object sender, EventArgs e)
        {
            sAccessoriesValue = new string[4];

            //------------for checking weather this item is selected for doc tab and 
            //---------- set status if item is selected in doc tab
            try
            {
                if (!IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, clsObjectClass.objfrmPricing.docTabPageDshPricing.Name);
                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, clsObjectClass.objfrmPricing.docTabPagePricing.Name);
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                }

                try
                {
                    if (txtVolTankQty.Text.Trim() != "")
                    {
                        // Rejected text is cleared and re-enters this handler; accepted text turns
                        // the volume tank quantity label black.
                        if (!clsObjectClass.objCommon.IsNumeric(txtVolTankQty.Text.Trim()))
                        {
                            txtVolTankQty.Text = "";
                        }
                        else
                        {
                            lblVolTankQty.ForeColor = Color.Black;
                        }
                    }
                }
                catch (Exception)
                {
                    txtVolTankQty.Text = "";
                }

                if (!IsDataLoading)
                {
                    // Saved to the volume tank quantity attribute from the text left after the
                    // check.
                    SaveAccessoriesAttributes(ref txtVolTankQty, objAccAttributes.VolumeTank_Qty);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : txtVolTankQty_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Volume tank manufacturer/model "other" box: compared with CustomVolumeTank_MfrModel and
        /// saved through the volume tank manufacturer/model combo.
        /// </summary>
        private void txtVolTankMfrModelOther_TextChanged(object sender, EventArgs e)
        {
            if (clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomVolumeTank_MfrModel"].ToString() != txtVolTankMfrModelOther.Text && IsDataLoading == false)
            {
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                SaveAccessoriesAttributes(ref  cboVolumeTank_MfrModel, objAccAttributes.VolumeTank_MfrModel, txtVolTankMfrModelOther);
            }
        }

        /// <summary>
        /// Solenoid voltage "other" box: compared with CustomSolenoid_Voltage in row 0 and saved
        /// with the voltage combo. Like the other free-text handlers, it is not validated as a
        /// number.
        /// </summary>
        private void txtSolenoidVoltageOther_TextChanged(object sender, EventArgs e)
        {
            if (clsAttributeInfo.dsLineItem.Tables[sAccessoriesTableName].Rows[0]["CustomSolenoid_Voltage"].ToString() != txtSolenoidVoltageOther.Text && IsDataLoading == false)
            {
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                SaveAccessoriesAttributes(ref cboSolenoid_Voltage, objAccAttributes.Solenoid_Voltage, txtSolenoidVoltageOther);
            }
        }

        /// <summary>
        /// Pressure controller quantity handler, the last of the quantity handlers with the shared
        /// flags, pricing refresh, check and save sequence.
        /// </summary>
        private void txtPressControllerQty_TextChanged(object sender, EventArgs e)
        {
            sAccessoriesValue = new string[4];

            //------------for checking weather this item is selected for doc tab and 
            //---------- set status if item is selected in doc tab
            try
            {
                if (!IsDataLoading)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, clsObjectClass.objfrmPricing.docTabPageDshPricing.Name);
                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, clsObjectClass.objfrmPricing.docTabPagePricing.Name);
                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
                }

                //---------------------Added to stop negative and special charcter---------

                try
                {
                    if (txtPressControllerQty.Text.Trim() != "")
                    {
                        // Non-numeric text is cleared, which triggers a nested pass that saves the
                        // empty value when not loading; numeric text turns the label black.
                        if (!clsObjectClass.objCommon.IsNumeric(txtPressControllerQty.Text.Trim()))
                        {
                            txtPressControllerQty.Text = "";
                        }
                        else
                        {
                            lblPressControllerQty.ForeColor = Color.Black;
                        }
                    }
                }
                catch (Exception)
                {
                    txtPressControllerQty.Text = "";
                }

                if (!IsDataLoading)
                {
                    // Saved to the pressure controller quantity attribute after the check.
                    SaveAccessoriesAttributes(ref txtPressControllerQty, objAccAttributes.PressController_Qty);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " Accessories : txtPressControllerQty_TextChanged", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}
