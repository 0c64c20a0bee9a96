/*
 * Validates the item-information form before it is accepted, and saves single field edits as soon
 * as they happen. fn_validateGrid uses the global product type to pick which tag grid, tag table
 * and pair of ambient-temperature boxes to check. It returns false at the first failed check, and
 * sets sValidationMsg when a maximum temperature is below its minimum. The temperature, date and
 * location handlers share one pattern: they do nothing while IsDataLoading is set; otherwise they
 * put a column name and value into the shared sChangedVals pair, pass it to SaveFormData for the
 * HeatSaver or the general selection table, raise the global changed flags (the date handler only
 * when a date is checked), and clear the pair. The area-classification handler also swaps a combo
 * box for a text box and updates line-item and document-tab status on the main form.
 */
using System;
using System.Windows.Forms;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using MelvoLin;
using C1.Win.C1List;

namespace SmartSelect
{
    public partial class frmItemInfo : System.Windows.Forms.Form
    {
        #region Validations
        /// <summary>
        /// Returns true only when every check that applies to the current G_iProductType passes.
        /// The product-type blocks below are separate ifs, so a Control_Valve with
        /// G_bIsControlValveWithProduct set runs both the first and the second block, and the first
        /// failed check returns at once. Product types that match none of the blocks get true with
        /// no check at all. Any exception that no inner block catches is shown in a message box,
        /// logged, and turned into false.
        /// </summary>
        public bool fn_validateGrid()
        {
            try
            {
                // Ball valves, butterfly valves and control valves sold with a product are checked
                // against the main tag grid grdTagsDtl, the sITEM_TAGS_DTL table and the main
                // ambient-temperature boxes.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.SGlobalEnums.en_Product_Type.Ball_Valves
                    || clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.SGlobalEnums.en_Product_Type.Butterfly_Valves
                    || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.SGlobalEnums.en_Product_Type.Control_Valve
                    && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct))
                {
                    // A failed tag-detail check returns false directly, and this method sets no
                    // sValidationMsg on that path.
                    if (!fn_validateTagDtl(grdTagsDtl, clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL))
                    {
                        return false;
                    }
                    try
                    {
                        // The comparison below runs whether the boxes hold text or are blank, and
                        // blank or whitespace-only text counts as 0. Example: min blank and max
                        // "-3" compares -3 < 0 and fails, while min "10" and max "25" passes.
                        if (txtMinAmbTemp.Text.Equals(string.Empty) == false || txtMinAmbTemp.Text.Equals(string.Empty))
                        {
                            if (txtMaxAmbTemp.Text.Equals(string.Empty) == false || txtMaxAmbTemp.Text.Equals(string.Empty)) 
                            { 
                                // Only a strict less-than fails, so equal minimum and maximum
                                // values pass.
                                if (Double.Parse(txtMaxAmbTemp.Text.Trim() == "" ? "0" : txtMaxAmbTemp.Text.Trim()) < Double.Parse(txtMinAmbTemp.Text.Trim() == "" ? "0" : txtMinAmbTemp.Text.Trim()))
                                {
                                    
                                    this.sValidationMsg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMinAmbientLessMax, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    return false;
                                }
                            }
                        }
                    }
                    catch
                    {
                        // Text that Double.Parse cannot read, such as a lone "-", lands here and
                        // reports the same min/max message, so the user sees one message for both
                        // a bad format and a wrong order.
                        this.sValidationMsg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMinAmbientLessMax, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        return false; 
                    }
                }
                // Every control valve, with or without a product, also checks the DSH tag grid
                // against sDSHITEM_TAGS_DTL and the DSH ambient boxes, with the same blank-as-zero
                // rule.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.SGlobalEnums.en_Product_Type.Control_Valve)
                {
                    this.grdDSHTagsDtl.Refresh();
                    if (!fn_validateTagDtl(grdDSHTagsDtl, clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL))
                    {
                        return false;
                    }
                    try
                    {
                        if (txtDSHMinAmbTemp.Text.Equals(string.Empty) == false || txtDSHMinAmbTemp.Text.Equals(string.Empty))
                        {
                            if (txtDSHMaxAmbTemp.Text.Equals(string.Empty) == false || txtDSHMaxAmbTemp.Text.Equals(string.Empty))
                            {
                                // Example: DSH min "5" and DSH max "4.5" gives 4.5 < 5, so the
                                // message is set and false is returned.
                                if (Double.Parse(this.txtDSHMaxAmbTemp.Text.Trim() == "" ? "0" : this.txtDSHMaxAmbTemp.Text.Trim()) < Double.Parse(this.txtDSHMinAmbTemp.Text.Trim() == "" ? "0" : this.txtDSHMinAmbTemp.Text.Trim()))
                                {
                                    this.sValidationMsg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMinAmbientLessMax, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    return false;
                                }
                            }
                        }
                    }
                    catch
                    {
                        this.sValidationMsg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMinAmbientLessMax, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        return false;
                    }
                }
                // Non-certified parts reuse the DSH grid and the DSH ambient boxes, but check them
                // against the sNCITEM_TAGS_DTL table instead of the DSH one.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.SGlobalEnums.en_Product_Type.Non_Certified_Product_Part)
                {
                    this.grdDSHTagsDtl.Refresh();
                    if (!fn_validateTagDtl(grdDSHTagsDtl, clsGlobalVariables.objclsGlobalVariables.sNCITEM_TAGS_DTL))
                    {
                        return false;
                    }
                    try
                    {
                        if (txtDSHMinAmbTemp.Text.Equals(string.Empty) == false || txtDSHMinAmbTemp.Text.Equals(string.Empty))
                        {
                            if (txtDSHMaxAmbTemp.Text.Equals(string.Empty) == false || txtDSHMaxAmbTemp.Text.Equals(string.Empty))
                            {
                                if (Double.Parse(this.txtDSHMaxAmbTemp.Text.Trim() == "" ? "0" : this.txtDSHMaxAmbTemp.Text.Trim()) < Double.Parse(this.txtDSHMinAmbTemp.Text.Trim() == "" ? "0" : this.txtDSHMinAmbTemp.Text.Trim()))
                                {
                                    this.sValidationMsg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMinAmbientLessMax, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    return false;
                                }
                            }
                        }
                    }
                    catch
                    {
                        this.sValidationMsg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMinAmbientLessMax, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        return false;
                    }
                }
                // HeatSaver items go back to the main grid and the main ambient boxes, checked
                // against the sHSRVITEM_TAGS_DTL table.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.SGlobalEnums.en_Product_Type.HeatSaver)
                {
                    if (!fn_validateTagDtl(grdTagsDtl, clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL))
                    {
                        return false;
                    }
                    try
                    {
                        if (txtMinAmbTemp.Text.Equals(string.Empty) == false || txtMinAmbTemp.Text.Equals(string.Empty))
                        {
                            if (txtMaxAmbTemp.Text.Equals(string.Empty) == false || txtMaxAmbTemp.Text.Equals(string.Empty))
                            {
                                if (Double.Parse(txtMaxAmbTemp.Text.Trim() == "" ? "0" : txtMaxAmbTemp.Text.Trim()) < Double.Parse(txtMinAmbTemp.Text.Trim() == "" ? "0" : txtMinAmbTemp.Text.Trim()))
                                {

                                    this.sValidationMsg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMinAmbientLessMax, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                    return false;
                                }
                            }
                        }
                    }
                    catch
                    {
                        this.sValidationMsg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resMinAmbientLessMax, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        return false;
                    }
                }
                // Reached when no check that applies has failed, which includes product types that
                // none of the blocks above match.
                return true;
            }
            catch (Exception ex)
            {
                // Unexpected errors are shown to the user and logged, and validation fails rather
                // than letting the item through.
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, " - frmItemInfo : fn_validateGrid"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, " - frmItemInfo : fn_validateGrid");
                return false;
            }
        }
        #endregion
        private void txtProdInfo_Leave(object sender, System.EventArgs e)
        {
            return;
        }
        #region SmartSelect 3.1 enhancements
        
        /// <summary>
        /// Filters keystrokes in the minimum ambient box. fn_ValidateDecimal_Minus judges the
        /// current text together with the pressed key: a non-zero result lets the key through, and
        /// zero sets Handled so the character is dropped. The maximum box passes the same
        /// arguments, so both boxes accept the same input.
        /// </summary>
        private void txtMinAmbTemp_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // KeyPress fires before the character is inserted, so the text checked here is the
                // box content without the pressed key.
                if (clsObjectClass.objCommon.fn_ValidateDecimal_Minus(txtMinAmbTemp.Text, 6, 4, Convert.ToInt32(e.KeyChar)) != 0)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                // If the check throws, the error is shown and logged, and Handled keeps its
                // default false, so the key is still accepted.
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, " - frmItemInfo : txtMinAmbTemp_KeyPress"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, " - frmItemInfo : txtMinAmbTemp_KeyPress");
            }

        }

        /// <summary>
        /// Same key filter as the minimum box, applied to the maximum ambient temperature.
        /// </summary>
        private void txtMaxAmbTemp_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (clsObjectClass.objCommon.fn_ValidateDecimal_Minus(txtMaxAmbTemp.Text, 6, 4,Convert.ToInt32(e.KeyChar))!=0)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, " - frmItemInfo : txtMaxAmbTemp_KeyPress"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, " - frmItemInfo : txtMaxAmbTemp_KeyPress");
            }

        }


        /// <summary>
        /// Writes each edit of the minimum ambient box straight into the line-item data as the pair
        /// MinAmbTemp and its value, so nothing waits for a later save step. While IsDataLoading is
        /// set the handler does nothing, which keeps the form's own filling of the box from being
        /// written back or from marking the item as changed.
        /// </summary>
        private void txtMinAmbTemp_TextChanged(System.Object sender, EventArgs e)
        {
            try
            {

                if (!IsDataLoading)
                {
                    this.sChangedVals[0] = "MinAmbTemp";
                    // Blank or whitespace-only text is stored as "0", which matches how
                    // fn_validateGrid reads a blank box.
                    this.sChangedVals[1] = txtMinAmbTemp.Text.Trim() == string.Empty ? "0" : txtMinAmbTemp.Text.Trim();
                    // The write happens only when the node clicked in the main tree has a parent.
                    this.TempNode = frmSmartSelectMain.ClickedNode.Parent;
                    if (this.TempNode != null)
                    {
                        // HeatSaver items keep their selection in the sHSPRVSelection table, and
                        // every other product type uses sSelection.
                        if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.SGlobalEnums.en_Product_Type.HeatSaver)
                        {
                            clsAttributeInfo.objAttributeInfo.SaveFormData(ref this.sChangedVals,
                          clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection);
                        }
                        else
                        {
                            clsAttributeInfo.objAttributeInfo.SaveFormData(ref this.sChangedVals,
                           clsGlobalVariables.objclsGlobalVariables.sSelection);
                        }
                    }
                    // The changed flags are raised even when no parent node was found and nothing
                    // was written.
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = true;
                    // sChangedVals is a form-level buffer shared by all these handlers, so it is
                    // cleared after each save to leave no stale name or value for the next one.
                    Array.Clear(this.sChangedVals, 0, this.sChangedVals.Length);

                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, " - frmItemInfo : txtMinAmbTemp_TextChanged"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, " - frmItemInfo : txtMinAmbTemp_TextChanged");
            }
        }

        /// <summary>
        /// Mirrors the minimum handler for the MaxAmbTemp column, with the same loading guard,
        /// blank-as-zero rule and table choice.
        /// </summary>
        private void txtMaxAmbTemp_TextChanged(System.Object sender, EventArgs e)
        {
            try
            {

                if (!IsDataLoading)
                {
                    this.sChangedVals[0] = "MaxAmbTemp";
                    this.sChangedVals[1] = txtMaxAmbTemp.Text.Trim() == string.Empty ? "0" : txtMaxAmbTemp.Text.Trim();
                    this.TempNode = frmSmartSelectMain.ClickedNode.Parent;
                    if (this.TempNode != null)
                    {
                        if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.SGlobalEnums.en_Product_Type.HeatSaver)
                        {
                            clsAttributeInfo.objAttributeInfo.SaveFormData(ref this.sChangedVals,
                          clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection);
                        }
                        else
                        {
                            clsAttributeInfo.objAttributeInfo.SaveFormData(ref this.sChangedVals,
                           clsGlobalVariables.objclsGlobalVariables.sSelection);
                        }
                    }
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = true;
                    Array.Clear(this.sChangedVals, 0, this.sChangedVals.Length);

                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, " - frmItemInfo : txtMaxAmbTemp_TextChanged"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, " - frmItemInfo : txtMaxAmbTemp_TextChanged");
            }
        }

        #region Newly added on 27/11/2012 for Enhanced Speed reference drawing 10312
        /// <summary>
        /// Handles the hazardous-area choice. Selecting index 1 of cboAreaClassification opens an
        /// input box for a typed value, which is then shown in txtAreaClassification laid on top of
        /// the combo. Any other index hides the text box again. While data is loading, the stored
        /// ID_AreaClassification decides which of the two controls is shown, and no prompt opens.
        /// </summary>
        private void cboAreaClassification_TextChanged(System.Object sender, EventArgs e)
        {
            SetTableName();
            try
            {
                SetTableName();
                if (!IsDataLoading)
                {
                    // The prompt opens only while the text box is still empty, so selecting index
                    // 1 again after a value was typed does not ask a second time.
                    if (cboAreaClassification.SelectedIndex == 1)
                    {
                        if (txtAreaClassification.Text == "")
                        {
                            string sListVal = "";
                            // Focus returns to the combo before the modal InputBox opens. sListVal
                            // starts empty and receives the typed text through ref.
                            this.cboAreaClassification.Focus();
                            DialogResult dialogResult = MelvoLin.clsCommon.InputBox(clsGlobalVariables.G_sAppTitle, string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resEntHazAreaC, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), ref sListVal);
                            if (dialogResult == DialogResult.OK)
                            {
                                if (sListVal.Trim() != "")
                                {
                                    // The typed text goes into the text box, and the text box is
                                    // brought in front of the combo so that it covers it.
                                    txtAreaClassification.Text = sListVal;
                                    txtAreaClassification.BringToFront();
                                    cboAreaClassification.SendToBack();
                                    // A typed area makes the customer revision comments tab
                                    // mandatory for control valves with a product, and makes the
                                    // line item's status mandatory for every product type.
                                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.SGlobalEnums.en_Product_Type.Control_Valve
                                        && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                                    {
                                        clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)SGlobalEnums.en_Status_Enter.Action_Required, (int)SGlobalEnums.en_Status_Enter.Mandatory, DocPageCustrevcomments.Name);
                                    }                                   
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)SGlobalEnums.en_Status_Enter.Action_Required, (int)SGlobalEnums.en_Status_Enter.Mandatory);
                                }
                                else
                                {
                                    // A blank OK shows a prompt message and then re-enters this
                                    // handler. Index 1 and the empty text box are unchanged, so
                                    // the input box opens again, and this repeats until the user
                                    // types a value or cancels. With an empty list, no message or
                                    // new prompt follows.
                                    if (cboAreaClassification.ListCount > 0)
                                    {
                                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resEnter + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + " Hazardous Location " + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resValue, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                        cboAreaClassification_TextChanged(sender, e);
                                    }
                                }
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                // Cancel puts the combo back on index 0, shows it again and
                                // relaxes the tab status to optional.
                                this.cboAreaClassification.SelectedIndex = 0;
                                this.cboAreaClassification.BringToFront();
                                this.txtAreaClassification.SendToBack();
                                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.SGlobalEnums.en_Product_Type.Control_Valve 
                                    && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                                {
                                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)SGlobalEnums.en_Status_Enter.Action_Required, (int)SGlobalEnums.en_Status_Enter.Optional, DocPageCustrevcomments.Name);
                                }
                                // A non-certified part with no DSH part number gets the status
                                // level None instead of Optional.
                                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.SGlobalEnums.en_Product_Type.Non_Certified_Product_Part&&
                                   txtDSHPartNo.Text.Trim()==string.Empty)
                                {
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)SGlobalEnums.en_Status_Enter.Action_Required, (int)SGlobalEnums.en_Status_Enter.None);
                                }
                                else
                                {
                                    clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)SGlobalEnums.en_Status_Enter.Action_Required, (int)SGlobalEnums.en_Status_Enter.Optional);
                                }
                            }
                        }
                        
                    }
                    else
                    {
                        // Any index other than 1 clears the typed value and shows the combo again,
                        // so an old typed area does not stay hidden behind the list.
                        this.cboAreaClassification.BringToFront();
                        this.txtAreaClassification.Text = "";
                        this.txtAreaClassification.SendToBack();
                        if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.SGlobalEnums.en_Product_Type.Control_Valve 
                            && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)SGlobalEnums.en_Status_Enter.Action_Required, (int)SGlobalEnums.en_Status_Enter.Optional, DocPageCustrevcomments.Name);
                            // The line item stays mandatory while the DSH area combo still has its
                            // own index 1 selected, so leaving the main typed area does not drop
                            // the DSH requirement.
                            if (cboDSHAreaClassification.SelectedIndex==1)
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)SGlobalEnums.en_Status_Enter.Action_Required, (int)SGlobalEnums.en_Status_Enter.Mandatory);
                            }
                            else
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)SGlobalEnums.en_Status_Enter.Action_Required, (int)SGlobalEnums.en_Status_Enter.Optional);
                            }
                        }
                        else
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)SGlobalEnums.en_Status_Enter.Action_Required, (int)SGlobalEnums.en_Status_Enter.Optional);
                        }
                    }
                    // The changed flags are set on every non-loading path that does not throw,
                    // including a cancelled prompt.
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = true;
                }
                else
                {
                    // During loading nothing is saved. Instead, ID_AreaClassification from row 0
                    // of the HeatSaver or the general selection table decides the display, so that
                    // table must hold at least one row, or the exception is caught below.
                    string sText = "";
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.SGlobalEnums.en_Product_Type.HeatSaver)
                    {
                        sText = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[(int)0]["ID_AreaClassification"].ToString();
                    }
                    else
                    {
                        sText = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[(int)0]["ID_AreaClassification"].ToString();
                    }
                    // When no value is stored, the combo is shown with an empty text box, and the
                    // statuses are set exactly as the non-loading branch sets them for an index
                    // other than 1.
                    if (sText.Trim() == "")
                    {
                        this.cboAreaClassification.BringToFront();
                        this.txtAreaClassification.Text = "";
                        this.txtAreaClassification.SendToBack();
                        if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.SGlobalEnums.en_Product_Type.Control_Valve 
                            && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)SGlobalEnums.en_Status_Enter.Action_Required, (int)SGlobalEnums.en_Status_Enter.Optional, DocPageCustrevcomments.Name);
                            if (cboDSHAreaClassification.SelectedIndex == 1)
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)SGlobalEnums.en_Status_Enter.Action_Required, (int)SGlobalEnums.en_Status_Enter.Mandatory);
                            }
                            else
                            {
                                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)SGlobalEnums.en_Status_Enter.Action_Required, (int)SGlobalEnums.en_Status_Enter.Optional);
                            }
                        }
                        else
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)SGlobalEnums.en_Status_Enter.Action_Required, (int)SGlobalEnums.en_Status_Enter.Optional);
                        }    
                    }
                    else
                    {
                        // A stored value is shown as a typed entry only when the combo's Row
                        // converts to a number above 0.
                        if (Convert.ToInt32(cboAreaClassification.Row) > 0)
                        {
                            this.cboAreaClassification.SelectedIndex = 1;
                            this.cboAreaClassification.SendToBack();
                            this.txtAreaClassification.BringToFront();
                            txtAreaClassification.Text = sText;
                        }
                        // For control valves with a product only the tab status is set here, and
                        // other types only update the line-item status.
                        if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.SGlobalEnums.en_Product_Type.Control_Valve && 
                            clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus((int)SGlobalEnums.en_Status_Enter.Action_Required, (int)SGlobalEnums.en_Status_Enter.Optional, DocPageCustrevcomments.Name);
                        }
                        else
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)SGlobalEnums.en_Status_Enter.Action_Required, (int)SGlobalEnums.en_Status_Enter.Optional);
                        }
                    
                    }
                }
                // Runs on every path that does not throw, loading or not, so the drop-down column
                // width follows the combo's current width.
                cboAreaClassification.ColumnWidth = cboAreaClassification.Width;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, " - frmItemInfo : cboAreaClassification_TextChanged"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, " - frmItemInfo : cboAreaClassification_TextChanged");
            }
        }
        #endregion
        #region Newly Added on 08-DEC-2012 for SmartSelect 4.0 features


        /// <summary>
        /// Saves the customer revision date under the column name ID_RevisionDate. The picker's
        /// Checked state decides the stored value: checked writes the date as dd-MMM-yyyy text, and
        /// unchecked writes the literal string "null".
        /// </summary>
        private void dtpCustRevDate_ValueChanged(System.Object sender, EventArgs e)
        {

            try
            {

                if (!(IsDataLoading))
                {
                    // dtCustRevdt follows the picker value whether or not the box is checked.
                    dtCustRevdt = dtpCustRevDate.Value;
                    if (dtpCustRevDate.Checked)
                    {
                        sChangedVals[(0)] = "ID_RevisionDate";
                        // ToString with a format and no provider uses the current culture, so the
                        // month is written as that culture's abbreviated name.
                        sChangedVals[(1)] = dtpCustRevDate.Value.ToString("dd-MMM-yyyy");

                        TempNode = frmSmartSelectMain.ClickedNode.Parent;

                        if (!(TempNode == null))
                        {
                            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.SGlobalEnums.en_Product_Type.HeatSaver)
                            {
                                clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, (clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection));
                            }
                            else
                            {
                                clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, (clsGlobalVariables.objclsGlobalVariables.sSelection));
                            }
                        }

                        // Only the checked branch raises the changed flags, so clearing the date
                        // saves "null" without them.
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                        clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = true;
                    }

                    else
                    {

                        sChangedVals[(0)] = "ID_RevisionDate";
                        sChangedVals[(1)] = "null";

                        TempNode = frmSmartSelectMain.ClickedNode.Parent;

                        if (!(TempNode == null))
                        {
                            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.SGlobalEnums.en_Product_Type.HeatSaver)
                            {
                                clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, (clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection));
                            }
                            else
                            {
                                clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, (clsGlobalVariables.objclsGlobalVariables.sSelection));
                            }
                        }

                    }

                    // The buffer is cleared after both branches, so it is empty whichever value
                    // was saved.
                    Array.Clear(sChangedVals, 0, sChangedVals.Length);
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, " - frmItemInfo : dtpCustRevDate_ValueChanged"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, " - frmItemInfo : dtpCustRevDate_ValueChanged");
            }


        }
        #endregion Newly Added on 08-DEC-2012 for SmartSelect 4.0 features
        /// <summary>
        /// Saves the location type by its visible text rather than by an index. A SelectedIndex of
        /// -1, meaning nothing in the list is chosen, skips the save, and so does data loading.
        /// </summary>
        private void cboLocationType_TextChanged(System.Object sender, EventArgs e)
        {

            try
            {
                if ((cboLocationType.SelectedIndex != -1) & !IsDataLoading)
                {
                    sChangedVals[0] = "ID_LocationType";
                    sChangedVals[1] = this.cboLocationType.Text;

                    TempNode = frmSmartSelectMain.ClickedNode.Parent;

                    if (TempNode != null)
                    {
                        if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.SGlobalEnums.en_Product_Type.HeatSaver)
                        {
                            clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, (clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection));
                        }
                        else
                        {
                            clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, (clsGlobalVariables.objclsGlobalVariables.sSelection));
                        }
                    }

                    // The flags are raised only after an actual selection, and the shared buffer
                    // is cleared for the next handler.
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = true;
                    Array.Clear(sChangedVals, 0, sChangedVals.Length);
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, " - frmItemInfo : cboLocationType_TextChanged"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, " - frmItemInfo : cboLocationType_SelectedValueChanged");
            }

        }

        private void txtProdInfo_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            return;
        }
        #endregion
    }
}
