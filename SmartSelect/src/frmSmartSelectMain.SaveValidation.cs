/*
 * Guards and performs the saving of a line item from the main ribbon window. The validators for
 * DSH, NC and general line items read shared global state, the line-item dataset and the child
 * forms reached through clsObjectClass. They return false at the first failing check, usually
 * after showing a message box, and mirror the result in the form-level bSave field. Much of the
 * gating reads single digit characters of the global G_sLineItemFormStatus string by fixed
 * position, where a 3, and at some positions a 0, blocks the save or the price step. SaveChildNode
 * runs ValidateBeforeSave, derives the overall line-item status from that string and writes it
 * into the dataset; for product types 101 and 108 it then saves through SaveToDataBase, restoring
 * snapshotted globals on failure. A G_iLineIndexId of 0 passes the same current-item test as a
 * matching id, and failed inserts reset the ids to 0 so the next attempt takes that path again.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1Command;
using MelvoLin;
using System.Drawing.Printing;
using System.Resources;
using SmartSelect.Classes;
namespace SmartSelect
{
    /// <summary>
    /// Window class for Top level window
    /// </summary>
    public partial class frmSmartSelectMain : C1RibbonForm
    {
        // To validate the whole DSH configuration before saving the line item.
        private bool ValidateDSHBeforeSave()
        {
            // Each failing check returns false at once. A status string shorter than ten
            // characters, or a status character that is not a digit, makes int.Parse or the
            // indexer throw, and the catch hands that exception on to the caller.
            try
            {
                /// Check for the Description text boxes in all the screens
                /// if any one of the description is empty/Duplicated, DO NOT SAVE.
                /// Show error message
                bSave = true;
                if (CheckDescriptionExists())
                {
                    bSave = false;
                    return bSave;
                }

                // Only the value 3 at position 9 blocks here; a 0 at that position does not stop
                // the DSH save.
                if (int.Parse(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[9].ToString()) == 3)
                {
                    frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "Please validate the Sizing/Selection before proceeding.", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    tabConfiguration.Focus();
                    tabConfiguration.Show();
                    bSave = false;
                    return bSave;
                }

                // The DSH form's txtLineid is overwritten from the first row of the line index
                // table, so the comparison below uses the dataset's id and not whatever the text
                // box held before; that row must exist or this throws.
                clsObjectClass.objfrmDeSuperHeater.txtLineid.Text = clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString();

                // The calculation checks run only when that id equals G_iLineIndexId or when
                // G_iLineIndexId is 0; otherwise control goes straight to the accessories status
                // check further down. Example: dataset id 57 with G_iLineIndexId 57 enters, and 57
                // with 12 skips the block.
                if (clsObjectClass.objfrmDeSuperHeater.txtLineid.Text == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId == 0)
                {
                    //Used for checking whether Calculate been pressed before save.
                    if (!clsObjectClass.objfrmDeSuperHeater.isCalculate || (((clsObjectClass.objfrmDeSuperHeater.txtLineid.Text == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() && !(clsObjectClass.objfrmDeSuperHeater.isServConditionsEntered()) && !clsObjectClass.objfrmSizingSelection.bisComboChangedForSW))))
                    {
                        // Reached when the DSH form was not calculated, or when the id matches, no
                        // service conditions are entered and the spray water combo did not change;
                        // in that second case this test always blocks. An uncalculated form with
                        // service conditions entered and bisForNotDirtyInDSH set passes, leaving
                        // bSave true from the start of the method.
                        if ((!(clsObjectClass.objfrmDeSuperHeater.isServConditionsEntered() && clsObjectClass.objfrmSizingSelection.bisForNotDirtyInDSH)))
                        {
                            bSave = false;
                            frmMsgBox.Show(String.Format("Please calculate before saving the DSHconfiguration.", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                            return bSave;
                        }

                    }
                    else
                    {
                        // Since && binds tighter than ||, this reads as (product type 102 and
                        // ValveModel equal to With_Welded_End and position 1 is 0 or 3) or
                        // position 1 is 0. So a 0 at position 1 blocks every product, while a 3
                        // there blocks only that product type and valve model. Short-circuiting
                        // means the ValveModel cell is read only for product type 102. Example:
                        // product type 101 with a 3 at position 1 passes.
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ValveModel"]) == Convert.ToInt32(MelvoLin.clsGlobalVariables.e_ValveModels.With_Welded_End) && (int.Parse(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[1].ToString()) == 0 || int.Parse(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[1].ToString()) == 3) || int.Parse(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[1].ToString()) == 0)
                        {

                            frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resValActBeforePrece + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                            tabConfiguration.Focus();
                            tabConfiguration.Show();
                            bSave = false;
                            return bSave;
                        }

                        // When G_bIsControlValveWithProduct is set, the sizing/selection form must
                        // also be complete; without it only the description check in the else-if
                        // below applies.
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                        {
                            // Spray water sizing counts as missing when the sizing form was never
                            // calculated, when its Calculate button shows the text Re-Calc, or
                            // when its combo changed and isGridEmpty reports an empty grid.
                            if(!clsObjectClass.objfrmSizingSelection.isCalculate || (clsObjectClass.objfrmSizingSelection.btnCalculate.Text == "Re-Calc") || (clsObjectClass.objfrmSizingSelection.bisComboChangedForSW && isGridEmpty()))
                            {
                                frmMsgBox.Show("Please perform spray water sizing.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                bSave = false;
                                return bSave;
                            }

                            // These stricter checks run only when the DSH form's id matches
                            // G_iLineIndexId; a new item with G_iLineIndexId 0 and a nonzero
                            // dataset id skips them.
                            if (clsObjectClass.objfrmDeSuperHeater.txtLineid.Text == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString())
                            {
                                // CheckCalculationRequired or CheckDescriptionExists returning
                                // true, or CheckDuplicateServiceConditionLabels returning false,
                                // stops the save without a message from this method.
                                if (CheckCalculationRequired() || CheckDescriptionExists() || !clsObjectClass.objfrmSizingSelection.CheckDuplicateServiceConditionLabels())
                                {
                                    bSave = false;
                                    return bSave;
                                }

                                //Added to handle valve coverage like xTC to avoid actuator selection
                                if (!clsObjectClass.objfrmSizingSelection.CheckCERequired())
                                {
                                    // This CheckCERequired failure returns silently, unlike the
                                    // later CheckCERequired call that shows the
                                    // resPlsSePEDCategory message.
                                    bSave = false;
                                    return bSave;
                                }
                                bSave = true;
                            }

                            // A flag of 0 with an empty description prompts for one. A positive
                            // flag or any non-empty description goes on to ValidateAllowSPL. A
                            // negative flag with an empty description falls to the else branch and
                            // allows the save.
                            int iFlag = clsObjectClass.objfrmSizingSelection.ValidateDescription();

                            if (iFlag == 0 && clsObjectClass.objfrmSizingSelection.txtDescription.Text == "")
                            {
                                frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPleaseEnterDescription + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                clsObjectClass.objfrmSizingSelection.Focus();
                                clsObjectClass.objfrmSizingSelection.BringToFront();
                                bSave = false;
                                return bSave;
                            }

                            if (iFlag > 0 || clsObjectClass.objfrmSizingSelection.txtDescription.Text != "")
                            {
                                // If ValidateAllowSPL fails, bSave becomes false without a message
                                // here, and the bSave check after this branch returns false.
                                bSave = clsObjectClass.objfrmSizingSelection.ValidateAllowSPL();
                                //If valid then check for CERequired else show message..
                                if (bSave)
                                {
                                    //trim On/Off Tightness class checks
                                    bSave = clsObjectClass.objfrmSizingSelection.CheckCERequired();
                                    if (!bSave)
                                    {
                                        frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPlsSePEDCategory + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                        clsObjectClass.objfrmSizingSelection.Focus();
                                        clsObjectClass.objfrmSizingSelection.BringToFront();
                                        return bSave;
                                    }
                                }
                            }
                            else
                            {
                                bSave = true;
                            }
                        }
                        else if (CheckDescriptionExists())
                        {
                            // Without a control valve, a description problem moves focus to the
                            // DSH description box and leaves bSave false for the check below.
                            clsObjectClass.objfrmDeSuperHeater.txtDSHDescription.Focus();
                            bSave = false;
                        }
                        else
                            bSave = true;
                    }
                    /// check if all mandatory items are saved, if not saved return with error message
                    if (!bSave)
                    {
                        return false;
                    }

                    // Runs on every path that kept bSave true, including the one let through by
                    // bisForNotDirtyInDSH.
                    if (!clsObjectClass.objfrmDeSuperHeater.CheckDuplicateServiceConditionLabels())
                    {
                        bSave = false;
                        return false;
                    }
                    else
                        bSave = true;

                }

                // Position 3 blocks on 0 or 3 for every line item, including those whose id
                // skipped the calculation block above; this return does not assign bSave.
                if (int.Parse(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[3].ToString()) == 0 || int.Parse(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[3].ToString()) == 3)
                {
                    frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resValAcceBeforePrece + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    tabConfiguration.Focus();
                    tabConfiguration.Show();
                    return false;
                }

                if (bSave)
                {
                    // ValidateAllForms runs last, so the form-wide checks start only after every
                    // status and calculation check in this method has passed.
                    bSave = ValidateAllForms();
                }

                return bSave;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private bool ValidateNCBeforeSave()
        {
            // NC line items get only the description check and ValidateAllForms_NC; no
            // status-string or calculation checks apply here.
            try
            {
                if (CheckDescriptionExists())
                {
                    // On a description problem focus goes to txtDSHProdInfo on the item info form,
                    // so that form must exist when this runs.
                    clsObjectClass.objfrmItemInfo.txtDSHProdInfo.Focus();
                    bSave = false;
                }
                else
                    bSave = true;

                if (!bSave)
                {
                    return false;
                }
                if (bSave)
                {
                    // ValidateAllForms_NC supplies the final result once the description check has
                    // passed.
                    bSave = ValidateAllForms_NC();
                }
                return bSave;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private bool SaveChildNode()
        {
            // The status derivation, the dataset writes and SaveActThrust run whether or not
            // validation passed; only the database save depends on bSave, which is also the return
            // value.
            try
            {
                // sParenNode is taken from the grandparent when the clicked node has one, and
                // from the parent otherwise. It becomes the parent key for SaveToDataBase.
                if (clickedNode.ToString() != "")
                {
                    // A clicked node with no parent leaves sParenNode at the value it held before.
                    if (clickedNode.Parent != null && clickedNode.Parent.Parent != null)
                    { MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode = clickedNode.Parent.Parent.ToString(); }
                    else if (clickedNode.Parent != null)
                    { MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode = clickedNode.Parent.ToString(); }
                }
                docTabMainMenu.Focus();

                if (clsObjectClass.objfrmItemInfo != null)
                {
                    // On a grid failure the item info form is brought forward and its
                    // sValidationMsg is shown; nothing else in this method runs and bSave is not
                    // touched.
                    if (!clsObjectClass.objfrmItemInfo.fn_validateGrid())
                    {
                        clsObjectClass.objfrmItemInfo.Focus();
                        clsObjectClass.objfrmItemInfo.BringToFront();
                        frmMsgBox.Show(clsObjectClass.objfrmItemInfo.sValidationMsg + ".", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                        return false;
                    }
                }

                // The validation result is only stored here; the status bookkeeping below runs
                // whatever it is.
                bSave = ValidateBeforeSave();

                //Calculate Status of the Line Item
                String sStatus = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;
                // Strings are immutable, so sTempFormStatus keeps this status text for restoring
                // it if the database save fails.
                String sTempFormStatus = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;
                int iStatus = 0;

                // The second-to-last character is left out before the overall status is derived.
                // Example: "2222102" becomes "222212", which has no 0 but has a 2, so the item is
                // Complete. The status string needs at least two characters or Remove throws.
                sStatus = sStatus.Remove(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus.Length - 2, 1);

                // Any 0 makes the item Incomplete; failing that, any 2 makes it Complete; failing
                // that, any 1 makes it InProgress. A string with none of 0, 1 or 2, such as all
                // 3s, leaves G_iLineItemStatus unchanged.
                if (sStatus.Contains("0"))
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = (int)MelvoLin.clsGlobalVariables.e_LineItemStatus.Incomplete;
                }
                else if (!sStatus.Contains("0") && sStatus.Contains("2"))
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = (int)MelvoLin.clsGlobalVariables.e_LineItemStatus.Complete;
                }
                else if (!sStatus.Contains("0") && !sStatus.Contains("2") && sStatus.Contains("1"))
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = (int)MelvoLin.clsGlobalVariables.e_LineItemStatus.InProgress;
                }

                // iStatus holds the newly derived status, so the failure branches below restore
                // this value and not the one from before the call.
                iStatus = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus;

                // Both the selection table and the line index table get ConfigStatus as a string
                // before any database save is attempted.
                clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ConfigStatus"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString();
                clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ConfigStatus"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString();
                SaveActThrust();

                //store current parent li to a temp variable
                String sTempParentLineID = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sParentLineId;

                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108) // for both DESH and Interpolator
                {
                    if (bSave)
                    {
                        // SaveToDataBase takes G_iLineID and G_iLineIndexId by ref, so it can
                        // change them; on success they are copied into both dataset tables below.
                        bSave = clsAttributeInfo.objAttributeInfo.SaveToDataBase(ref MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID, ref MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sParenNode);

                        if (bSave)
                        {
                            //Show successful save status in Multilingual format
                            SetStatus(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resConfigSavedSuccessfully, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol));
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = false;
                            // Syncs the first rows of both tables to the ids and product type that
                            // the save left in the globals.
                            clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["LineIndexId"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                            clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                            clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineId"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID;
                            clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ProductId"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType;
                            clsAttributeInfo.dsLineItem.Tables[SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["LineId"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID;
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.sStatus = false;
                            IsConfigurationSaved = true;
                        }
                        else if (!bSave && clsAttributeInfo.objAttributeInfo.iFailedMessage == 1)
                        {
                            // iFailedMessage 1 is handled as a duplicate description: the globals
                            // go back to the values captured before the save, the status icons are
                            // redrawn and the user is sent to the sizing description box.
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus = sTempFormStatus;
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = iStatus;
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = sTempParentLineID;

                            SetLineItemStatusIcons();
                            frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDescAlreadyExists + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                            if (clsAttributeInfo.objAttributeInfo.bInsertSelection)
                            {
                                // When the failed save was an insert, both ids go back to 0, so
                                // the next attempt again passes the G_iLineIndexId == 0 test in
                                // the validators.
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID = 0;

                            }
                            clsObjectClass.objfrmSizingSelection.txtDescription.Focus();
                            clsObjectClass.objfrmSizingSelection.BringToFront();

                            clsObjectClass.objfrmSizingSelection.Show();

                            // Focus is set again after Show, because a control cannot take focus
                            // while its form is hidden.
                            clsObjectClass.objfrmSizingSelection.txtDescription.Focus();
                            IsConfigurationSaved = false;
                        }
                        // Show Save Failure Message to user
                        else if (!bSave && clsAttributeInfo.objAttributeInfo.iFailedMessage == 0)
                        {
                            // iFailedMessage 0 is the general failure: it restores the same
                            // globals but leaves focus alone. Any other iFailedMessage value
                            // leaves the globals and IsConfigurationSaved as they were.
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus = sTempFormStatus;
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = iStatus;
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = sTempParentLineID;

                            SetLineItemStatusIcons();
                            frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resConfigNotSaved + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                            if (clsAttributeInfo.objAttributeInfo.bInsertSelection)
                            {
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID = 0;

                            }
                            IsConfigurationSaved = false;
                        }
                    }
                }

                // For product types other than 101 and 108 no database save happens, yet a passing
                // validation still reaches the refresh and the flag clearing below. The whole tree
                // is rebuilt only outside modal and single-save use.
                if (bSave && !IsModalFormInvoked && !IsSingleSave)
                { RefreshTree(); }
                if (bSave && IsSingleSave)
                {
                    if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108))
                    {
                        // A single save updates just the clicked node, with its HTML-decoded
                        // description. iCurrentLineidIndex is later compared with the sizing
                        // form's txtLineid in ValidateBeforeSave, and Convert.ToInt32 throws if
                        // LineIndexId is not numeric.
                        ClickedNode.Text = HttpUtility.HtmlDecode(clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"].ToString());
                        iCurrentLineidIndex = System.Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineIndexId"].ToString());
                    }
                }
                if (bSave)
                {
                    // These change flags are cleared only on a passing result, so a failed save
                    // keeps them set for the next attempt.
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsGlobalSave = false;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = false;
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = false;
                }

                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged && bSave)
                {

                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                }
                // The form refresh and SetBrandPricingPrivilege run after success and failure
                // alike.
                this.Refresh();
                SetBrandPricingPrivilege();

                return bSave;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private bool ValidateBeforeSave()
        {
            // Same shape as the DSH validator, but keyed on the sizing form's txtLineid as it
            // stands, without reloading it from the dataset.
            try
            {
                if (CheckDescriptionExists())
                {
                    bSave = false;
                    return bSave;
                }
                // Sizing checks apply to the current item or to a new one with G_iLineIndexId 0;
                // IsPipeOtherIsBlank is part of this gate only in this validator.
                if (clsObjectClass.objfrmSizingSelection.txtLineid.Text == MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId == 0)
                {
                    //Used for checking whether Calculate been pressed before save.
                    if (CheckCalculationRequired() || CheckDescriptionExists() || !clsObjectClass.objfrmSizingSelection.CheckDuplicateServiceConditionLabels() || IsPipeOtherIsBlank())
                    {
                        bSave = false;
                        return bSave;
                    }

                    //Generate Description
                    if (clsObjectClass.objfrmSizingSelection.txtDescription.Text.Trim() == "")
                    {
                        // A blank or whitespace-only description is replaced by the tree node's
                        // text, so the empty-description prompt below fires only when that node
                        // text is empty too.
                        clsObjectClass.objfrmSizingSelection.txtDescription.Text = ClickedNode.Text;//Get the Description from the tree
                    }


                    // SetTableName runs on the same object whose sSelectionTableName SaveChildNode
                    // later uses to address the dataset.
                    clsObjectClass.objclsSmartSelectMain.SetTableName();
                    int iFlag = clsObjectClass.objfrmSizingSelection.ValidateDescription();

                    if (iFlag == 0 && clsObjectClass.objfrmSizingSelection.txtDescription.Text == "")
                    {
                        frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPleaseEnterDescription + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        clsObjectClass.objfrmSizingSelection.Focus();
                        clsObjectClass.objfrmSizingSelection.BringToFront();
                        bSave = false;
                        return bSave;
                    }
                    else if (iFlag > 0 || clsObjectClass.objfrmSizingSelection.txtDescription.Text != "")
                    {
                        bSave = clsObjectClass.objfrmSizingSelection.ValidateAllowSPL();
                        //If valid then check for CERequired else show message..
                        if (bSave)
                        {
                            //trim On/Off Tightness class checks
                            bSave = clsObjectClass.objfrmSizingSelection.CheckCERequired();
                            if (!bSave)
                            {
                                frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPlsSePEDCategory + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                clsObjectClass.objfrmSizingSelection.Focus();
                                clsObjectClass.objfrmSizingSelection.BringToFront();
                                return bSave;
                            }
                        }
                        else
                        {
                            // A failing ValidateAllowSPL returns false immediately, without a
                            // message from this method.
                            return bSave;
                        }
                    }
                }

                // there is no sizing tab in NC products
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 1)
                {
                    // The sizing status at position 0 is checked only when the sizing form shows
                    // an id other than iCurrentLineidIndex, which SaveChildNode updates after a
                    // single save.
                    if (clsObjectClass.objfrmSizingSelection.txtLineid.Text != iCurrentLineidIndex.ToString())
                    {
                        if (int.Parse(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[0].ToString()) == 3)
                        {
                            frmMsgBox.Show("Please validate the Sizing/Selection before proceeding.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                            tabConfiguration.Focus();
                            tabConfiguration.Show();
                            return false;
                        }
                    }
                }
                // Same accessories gate as in the DSH validator: a 0 or 3 at position 3 blocks.
                if (int.Parse(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[3].ToString()) == 0 || int.Parse(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[3].ToString()) == 3)
                {
                    frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resValAcceBeforePrece + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    tabConfiguration.Focus();
                    tabConfiguration.Show();
                    return false;
                }
                if (!ValidateAllForms())
                {
                    return false;
                }

                // bSave is set true only here; the earlier status and ValidateAllForms returns
                // leave it as it was.
                bSave = true;
                return bSave;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //To check if the form is validated before navigating to Price Form 
        public bool ValidateBeforePrice()
        {
            // Checks run in a fixed order and stop at the first problem: position 1, then position
            // 0, then position 3 of the status string, then the accessories form.
            try
            {
                // A 0 or 3 at position 1 always blocks pricing, and the message depends on
                // position 0. Example: "30..." shows the sizing message, while "20..." shows the
                // resValActBeforePrece message.
                if (int.Parse(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[1].ToString()) == 0 || int.Parse(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[1].ToString()) == 3)
                {
                    if (int.Parse(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[0].ToString()) == 3)
                    {
                        frmMsgBox.Show("Please validate the Sizing/Selection before proceeding.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        return false;
                    }
                    else
                    {
                        // Brand 6 does not use the validation form
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 6)
                        {
                            frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resValActBeforePrece + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        }
                        // Brand 6 still gets false here, only without a message.
                        return false;
                    }
                }
                // Reached only when position 1 is neither 0 nor 3, so this catches a sizing 3 that
                // the branch above did not check.
                if (int.Parse(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[0].ToString()) == 3)
                {
                    frmMsgBox.Show("Please validate the Sizing/Selection before proceeding.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    return false;
                }

                if (int.Parse(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[3].ToString()) == 0 || int.Parse(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[3].ToString()) == 3)
                {
                    frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resValAcceBeforePrece + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    return false;
                }
                //Accessories Validation Check
                if (clsObjectClass.objfrmAccessories != null)
                {
                    string sValidationMessage = String.Empty;
                    clsObjectClass.objfrmAccessories.SetTableName();
                    // ValidateAccesssoriesOnSave fills sValidationMessage by ref. On failure that
                    // text is shown and the accessories tab becomes the current active form; when
                    // the form is null the check is skipped.
                    if (!clsObjectClass.objfrmAccessories.ValidateAccesssoriesOnSave(ref sValidationMessage))
                    {
                        frmMsgBox.Show(sValidationMessage, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)e_UpdationForm.AccessoriesTab;
                        clsObjectClass.objfrmAccessories.BringToFront();
                        clsObjectClass.objfrmAccessories.Show();
                        clsObjectClass.objfrmAccessories.BringToFront();
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void AddNewLineItem()
        {
            // Creates the first line item when the project root has no children, and otherwise
            // selects the first existing one and opens the configuration tab. Unlike the
            // validators, errors here are shown in a message box and not passed on.
            try
            {
                // trvProject needs a root node; an empty tree makes Nodes[0] throw, which the
                // catch below turns into a message.
                if (@trvProject.Nodes[0].Nodes.Count == 0)
                {
                    AddNewLineItemBasedOnRegisteredBrand();
                }
                else
                {
                    trvProject.SelectedNode = @trvProject.Nodes[0].Nodes[0];
                    tabConfiguration.Focus();
                    tabConfiguration.Show();
                    SetBrandPricingPrivilege();
                    //For NC Product Prive is given with the material code so price need not be refreshed
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != (int)e_ProductTypes.NC)
                    {
                        SetPricingStatusPerVersion();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("FrmSmartselect:AddNewLineItem " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}
