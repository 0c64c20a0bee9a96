/*
 * Checks a line item's forms before it is saved, filters a few keyboard shortcuts, finds nodes in
 * the project tree, and sets menu items to match project and line-item lock state.
 * ValidateAllForms checks each child form in a fixed order: sizing and selection, material,
 * actuator, accessories, item info, then pricing. ValidateAllForms_NC checks only item info and
 * pricing. At the first failure, the form that failed becomes the active MDI child, any returned
 * message is shown, and false is returned. The lock methods read shared lock flags from
 * clsGlobalVariables and enable or disable the same menus, so SetLockStatus must run after those
 * flags change.
 */
#region Using directives

using System;
using System.Drawing;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Windows.Forms;

using SmartSelect.Classes;
using SmartSelect.LanguageResources;

using MelvoLin;
using QuaroDor;
using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Security.Permissions;
using C1.Win.C1Input;
using System.Management;

#endregion

namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1RibbonForm
    {
        #region Validation Related
        /// <summary>
        /// Returns true only if every applicable form passes. Each check reads row 0 of the
        /// selection table that SetTableName picks, so that call must come first. Whenever a check
        /// fails, the form is brought forward and G_iCurrentActiveForm is set, which lets the next
        /// call see which form is showing. Any exception is rethrown to the caller.
        /// </summary>
        public bool ValidateAllForms()
        {
            try
            {
                clsObjectClass.objclsSmartSelectMain.SetTableName();

                string sErrorMessage = "";

                // The sizing block runs when the sizing form exists and the product is a control
                // valve or ORSV. It also runs for a desuperheater that has a control valve, even
                // if the sizing form is null.
                if ((clsObjectClass.objfrmSizingSelection != null
                    && (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enumProductType.ControlValve
                    || clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enumProductType.ORSV))
                    || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enumProductType.DeSuperHeater
                    && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct))
                {
                    //Sizing and Selection
                    if (((clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["EndConnection"].ToString() == "105"
                        || clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["EndConnection"].ToString() == "121"
                        || clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["EndConnection"].ToString() == "124")
                        && (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["Rating"].ToString() != "119"
                        && clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"].ToString() == ((int)enumValveModelSelection.ReturnValveAtomizer).ToString()))
                        || (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"].ToString() == ((int)enumValveModelSelection.ReturnValveAtomizer).ToString()
                        && clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["Rating"].ToString() != "119"
                        && clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["EndConnection"].ToString() == "0"))
                    {
                        // If the sizing form is showing another line, ShowSizingSelection loads
                        // the current line before the form is focused.
                        if (clsObjectClass.objfrmSizingSelection.txtLineid.Text != iCurrentLineidIndex.ToString())
                        {
                            ShowSizingSelection();
                            EnableDisableMain(true);
                        }
                        clsObjectClass.objfrmSizingSelection.BringToFront();
                        clsObjectClass.objfrmSizingSelection.MdiParent = this;
                        clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormActivated.frmSizingSelection;
                        // The culture symbol is passed to string.Format as an argument for the
                        // localized end-connection message.
                        sErrorMessage = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlsSelectEndConn + ".",clsGlobalVariables.objclsGlobalVariables.sCultureSymbol );
                        frmMsgBox.Show(sErrorMessage, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        return false;
                    }

                    // A desuperheater with a control valve keeps its sizing page inside the
                    // desuperheater form, so failures here open that form instead of the
                    // standalone sizing form.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enumProductType.DeSuperHeater && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                    {
                        if (!clsObjectClass.objfrmSizingSelection.ValidateSizingSelection(ref sErrorMessage))
                        {
                            // Both branches make the desuperheater form active. Only when it was
                            // not already active is its tab index 1 selected first.
                            if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)FormActivated.frmDSHSelection)
                            {
                                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormActivated.frmDSHSelection;
                                clsObjectClass.objfrmDeSuperHeater.docTabDSHSelection.SelectedIndex = 1;
                                clsObjectClass.objfrmDeSuperHeater.BringToFront();
                            }
                            else
                            {
                                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormActivated.frmDSHSelection;
                                clsObjectClass.objfrmDeSuperHeater.BringToFront();
                            }

                            clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormActivated.frmDSHSelection;
                            if (sErrorMessage != "")
                            {
                                frmMsgBox.Show(sErrorMessage + ".", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                            }
                            return false;
                        }
                    }
                    else
                    {
                        // Sizing is checked only when the sizing form shows the current line, the
                        // form is active, or the current line index is 0. Otherwise the form holds
                        // another line's data and is skipped.
                        if (clsObjectClass.objfrmSizingSelection.txtLineid.Text == iCurrentLineidIndex.ToString()
                            || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)FormActivated.frmSizingSelection || iCurrentLineidIndex == 0)
                        {
                            if (!clsObjectClass.objfrmSizingSelection.ValidateSizingSelection(ref sErrorMessage))
                            {
                                clsObjectClass.objfrmSizingSelection.BringToFront();
                                clsObjectClass.objfrmSizingSelection.MdiParent = this;
                                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormActivated.frmSizingSelection;
                                if (sErrorMessage != "")
                                {
                                    frmMsgBox.Show(sErrorMessage + ".", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                }
                                return false;
                            }
                        }
                    }

                    // For a MinimumFlow valve whose RecirculationFlowKvs code is "111", the custom
                    // Kvs text is range-checked against attribute 182. An empty custom value skips
                    // the check.
                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"]) == Convert.ToString((int)enumValveModelSelection.MinimumFlow)
                        && clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["RecirculationFlowKvs"].ToString() == "111")
                    {
                        string recircKvs = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["CustomRecirculationFlowKvs"].ToString();
                        if (recircKvs != "")
                        {
                            if (!clsObjectClass.objfrmSizingSelection.ValidateAttributeRange(182, recircKvs,true))
                            {
                                // When the sizing form is neither active nor on the current line,
                                // it is reloaded through ShowSizingSelection. Otherwise the open
                                // form is shown and docked in this MDI parent again.
                                if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)FormActivated.frmSizingSelection && clsObjectClass.objfrmSizingSelection.txtLineid.Text != iCurrentLineidIndex.ToString())
                                {
                                    ShowSizingSelection();
                                }
                                else
                                {
                                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormActivated.frmSizingSelection;
                                    clsObjectClass.objfrmSizingSelection.Show();
                                    clsObjectClass.objfrmSizingSelection.MdiParent = this;
                                    clsObjectClass.objfrmSizingSelection.BringToFront();
                                }
                                EnableDisableMain(true);

                                // Focus goes to the "Other" text box for attribute 182. Its name
                                // is "txtOther" plus the attribute's sequence number, and Find
                                // must return at least one match or indexing [0] throws.
                                int iSeqNo = clsObjectClass.objCommon.GetSequenceNo(182);
                                ((TextBox)clsObjectClass.objfrmSizingSelection.pnlSelection.Controls.Find("txtOther" + iSeqNo.ToString(), true)[0]).Focus();
                                return false;
                            }
                        }
                    }

                    // For these four valve models, a blank CustomBWESchedule is filled by
                    // SetOtherValue from the combo and text box for sequence 7. Nothing here can
                    // make validation fail.
                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"]) == Convert.ToString((int)enumValveModelSelection.MinimumFlow)
                    || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"]) == Convert.ToString((int)enumValveModelSelection.PressureReducingWithorWithoutFlow)
                    || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"]) == Convert.ToString((int)enumValveModelSelection.FullPressureReducing)
                    || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"]) == Convert.ToString((int)enumValveModelSelection.OTP))

                    {
                        if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["CustomBWESchedule"].ToString().Trim() == "")
                        {
                            TextBox txt = (TextBox)clsObjectClass.objfrmSizingSelection.pnlSelection.Controls.Find("txtOther7", true)[0];
                            C1.Win.C1List.C1Combo cbo = (C1.Win.C1List.C1Combo)clsObjectClass.objfrmSizingSelection.pnlSelection.Controls.Find("ComboBox7", true)[0];
                            clsObjectClass.objfrmSizingSelection.SetOtherValue(ref cbo, txt, 7);
                        }
                    }

                    // When RatedCV holds code "583", the CustomRatedCv text is checked by
                    // ValidateRatedCV. An empty value is skipped. On failure no message box is
                    // shown here; the matching form is only brought forward.
                    if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["RatedCV"].ToString() == "583")
                    {
                        string sRatedKvs = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["CustomRatedCv"].ToString();
                        if (sRatedKvs != "")
                        {
                            if (!clsObjectClass.objfrmSizingSelection.ValidateRatedCV(sRatedKvs,true))
                            {
                                // A desuperheater with a control valve goes back to the
                                // desuperheater form, using the same tab-selection rule as the
                                // earlier desuperheater failure. Every other product goes back to
                                // the sizing form.
                                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enumProductType.DeSuperHeater && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                                {
                                    if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)FormActivated.frmDSHSelection
                                        && clsObjectClass.objfrmDeSuperHeater.txtLineid.Text != iCurrentLineidIndex.ToString())
                                    {
                                        clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormActivated.frmDSHSelection;
                                        clsObjectClass.objfrmDeSuperHeater.docTabDSHSelection.SelectedIndex = 1;
                                        clsObjectClass.objfrmDeSuperHeater.BringToFront();
                                    }
                                    else
                                    {
                                        clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormActivated.frmDSHSelection;
                                        clsObjectClass.objfrmDeSuperHeater.BringToFront();
                                    }
                                    EnableDisableMain(true);                                   
                                    return false;
                                }
                                else
                                {
                                    if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)FormActivated.frmSizingSelection && clsObjectClass.objfrmSizingSelection.txtLineid.Text != iCurrentLineidIndex.ToString())
                                    {
                                        ShowSizingSelection();
                                    }
                                    else
                                    {
                                        clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormActivated.frmSizingSelection;
                                        clsObjectClass.objfrmSizingSelection.Show();
                                        clsObjectClass.objfrmSizingSelection.MdiParent = this;
                                        clsObjectClass.objfrmSizingSelection.BringToFront();
                                    }
                                    EnableDisableMain(true);

                                    return false;
                                }
                            }
                        }
                    }

                    // When the first status entry for the line is "3" and the sizing form is not
                    // active, the line's saved selection is reloaded from the database through its
                    // tree node and validated again.
                    if (clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[0].ToString() == "3")
                    {
                        sErrorMessage = "";
                        bool bIsConfigurationChanged=false;

                        // The configuration-changed flag is saved here and restored after the
                        // reload. The early returns inside this block skip that restore.
                        bIsConfigurationChanged = clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged;
                        TreeNode trvNode = GetLineTreeNode(iCurrentLineidIndex);
                        if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)FormActivated.frmSizingSelection)
                        {
                            if (trvNode != null)
                            {
                                // InitializeSelectionToDatabaseValue must run before
                                // PopServiceConditions and ValidateSizingSelection, so that both
                                // work on the reloaded values.
                                clsObjectClass.objfrmSizingSelection.InitializeSelectionToDatabaseValue(trvNode);
                                clsObjectClass.objfrmSizingSelection.PopServiceConditions();

                                sErrorMessage = "";                              
                                if (!clsObjectClass.objfrmSizingSelection.ValidateSizingSelection(ref sErrorMessage))
                                {
                                    clsObjectClass.objfrmSizingSelection.BringToFront();
                                    clsObjectClass.objfrmSizingSelection.MdiParent = this;
                                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormActivated.frmSizingSelection;
                                    if (sErrorMessage != "")
                                    {                                      
                                        frmMsgBox.Show(sErrorMessage + ".", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                    }
                                    return false;
                                }

                                clsObjectClass.objfrmSizingSelection.EnableDisableBasedOnCondition();
                                EnableDisableMain(true);

                                //call CGI if config changed for line item                                
                                if (CheckCalculationRequired())
                                {
                                    return false;
                                }
                            }
                        }
                        // This restore runs only when no return above was taken, for example when
                        // the sizing form was already active or no tree node matched the line id.
                        trvNode = null;
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = bIsConfigurationChanged;
                    }
                }
                
                // Material is checked unless one of three cases holds: a desuperheater without a
                // control valve; a desuperheater with a control valve but ValveModel "0" or empty;
                // or a control valve or ORSV with ValveModel "0" or empty. This row is read
                // through sSelection, not sSelectionTableName.
                if (!(clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enumProductType.DeSuperHeater
                    && !clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                    && !(clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enumProductType.DeSuperHeater
                    && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct
                    && (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"].ToString() == "0"
                    || clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"].ToString() == ""))
                    && !((clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enumProductType.ControlValve
                    || clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enumProductType.ORSV)
                    && (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"].ToString() == "0"
                    || clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"].ToString() == "")))
                {
                    // The material form is created on demand, so a line can be validated before
                    // the user ever opens it.
                    if (clsObjectClass.objMaterial == null)
                    {
                        clsObjectClass.frmMaterial_Instance();
                    }
                    // The ref overload decides pass or fail and fills sErrorMessage. The overload
                    // without arguments is called only after the check passes.
                    if (!clsObjectClass.objMaterial.ValidateMaterial(ref sErrorMessage))
                    {
                        clsObjectClass.objMaterial.BringToFront();
                        ShowMaterialForm();
                        clsObjectClass.objMaterial.MdiParent = this;
                        clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormActivated.frmMaterial;
                        if (sErrorMessage != "")
                        {
                            frmMsgBox.Show(sErrorMessage + ".", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        }
                        return false;
                    }

                    clsObjectClass.objMaterial.ValidateMaterial();
                }


                // Actuator (a Garverex valve's is on its own page)
                if (clsObjectClass.objfrmActuator != null && clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 5)
                {

                    // The result of ValidateActuator is not used. Only ValidateActTypeVal decides
                    // the outcome, and its failure shows no message box here.
                    clsObjectClass.objfrmActuator.ValidateActuator();

                    if (!clsObjectClass.objfrmActuator.ValidateActTypeVal())
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormActivated.frmActuator;
                        clsObjectClass.objfrmActuator.MdiParent = this;
                        clsObjectClass.objfrmActuator.BringToFront();

                        return false;
                    }
                }
                
                // Accessories	
                if (clsObjectClass.objfrmAccessories != null)
                {
                    sErrorMessage = "";
                    // SetTableName runs before the validators so that both read the current table.
                    // Because || short-circuits, ValidateAccesssoriesOnSave runs only after
                    // ValidateAccessories passes. Both write to the same message variable.
                    clsObjectClass.objfrmAccessories.SetTableName();
                    if (!clsObjectClass.objfrmAccessories.ValidateAccessories(ref sErrorMessage)
                        || !clsObjectClass.objfrmAccessories.ValidateAccesssoriesOnSave(ref sErrorMessage)
                        )
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormActivated.frmAccessories;
                        clsObjectClass.objfrmAccessories.BringToFront();
                        clsObjectClass.objfrmAccessories.MdiParent = this;
                        if (sErrorMessage != "")
                        {
                            frmMsgBox.Show(sErrorMessage + ".", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        }
                        return false;
                    }
                }

                if (clsObjectClass.objfrmItemFactoryNotes != null)
                {
                    // Factory notes are updated but never change the return value.
                    clsObjectClass.objfrmItemFactoryNotes.ValidateFactoryNotes();
                }

                // Item Info
                if (clsObjectClass.objfrmItemInfo != null)
                {
                    // Item info is checked when its form shows the current line, or when the
                    // product is a desuperheater. When the current line index is 0, it is also
                    // checked unless its line id reads "-1"; an id of "0" also satisfies the test
                    // that follows.
                    if (clsObjectClass.objfrmItemInfo.txtLineId.Text == iCurrentLineidIndex.ToString()
                        || (iCurrentLineidIndex == 0 && (clsObjectClass.objfrmItemInfo.txtLineId.Text == "0" || clsObjectClass.objfrmItemInfo.txtLineId.Text != "-1"))
                        || clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enumProductType.DeSuperHeater)
                    {
                        sErrorMessage = "";

                        {
                            // The loader is chosen by product type and uses G_iLineIndexId.
                            // Product types not listed are validated without a reload.
                            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enumProductType.DeSuperHeater)
                            {
                                clsObjectClass.objfrmItemInfo.LoadDSHItemInfo(clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enumProductType.ControlValve || clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enumProductType.ORSV)
                            {
                                clsObjectClass.objfrmItemInfo.LoadItemInfo(clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enumProductType.UnionBonnetConnectionKit)
                            {
                                clsObjectClass.objfrmItemInfo.LoadNCItemInfo(clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enumProductType.HighPressureRV)
                            {
                                clsObjectClass.objfrmItemInfo.LoadHSPRVItemInfo(clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
                            }
                        }
                        if (!clsObjectClass.objfrmItemInfo.ValidateItemInfo(ref sErrorMessage))
                        {
                            clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormActivated.frmItemInfo;
                            clsObjectClass.objfrmItemInfo.BringToFront();
                            clsObjectClass.objfrmItemInfo.MdiParent = this;
                            if (sErrorMessage != "")
                            {
                                frmMsgBox.Show(sErrorMessage + ".", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                            }
                            return false;
                        }
                    }
                }

                if (clsObjectClass.objfrmPricing != null)
                {
                    // Pricing uses the same line-match test as sizing, and it is checked only when
                    // brand pricing is enabled. sErrorMessage is not cleared before this check.
                    if (clsObjectClass.objfrmPricing.txtLineId.Text == iCurrentLineidIndex.ToString()
                        || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)FormActivated.frmPricing
                        || iCurrentLineidIndex == 0)
                    {
                        if (clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
                        {
                            if (!clsObjectClass.objfrmPricing.ValidatePricing(ref sErrorMessage))
                            {
                                // The pricing form is reloaded through ShowPricingForm only when
                                // it is not already active. Either way it is then brought forward
                                // and marked active.
                                if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)FormActivated.frmPricing)
                                {
                                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormActivated.frmPricing;
                                    ShowPricingForm();
                                }

                                clsObjectClass.objfrmPricing.BringToFront();
                                clsObjectClass.objfrmPricing.MdiParent = this;
                                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormActivated.frmPricing;
                                if (sErrorMessage != "")
                                {
                                    frmMsgBox.Show(sErrorMessage + ".", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                }
                                return false;
                            }
                        }
                    }
                }                   

                // This point is reached only when no check above returned false.
                return true;

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Validation for the product type whose item info is loaded by LoadNCItemInfo covers only
        /// item info and pricing, each with the same failure handling as ValidateAllForms.
        /// </summary>
        public bool ValidateAllForms_NC()
        {
            try
            {
                clsObjectClass.objclsSmartSelectMain.SetTableName();

                string sErrorMessage = "";

                if (clsObjectClass.objfrmItemInfo != null)
                {
                    // Item info is reloaded for the line unless its form is active. In that case
                    // it is validated with whatever the form already holds.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)FormActivated.frmItemInfo)
                    {
                        clsObjectClass.objfrmItemInfo.LoadNCItemInfo(clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
                    }
                    sErrorMessage = "";
                    if (!clsObjectClass.objfrmItemInfo.ValidateItemInfo(ref sErrorMessage))
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormActivated.frmItemInfo;
                        clsObjectClass.objfrmItemInfo.BringToFront();
                        clsObjectClass.objfrmItemInfo.MdiParent = this;
                        if (sErrorMessage != "")
                        {
                            frmMsgBox.Show(sErrorMessage + ".", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                        }
                        return false;
                    }
                }
              
                if (clsObjectClass.objfrmPricing != null)
                {
                    if (clsObjectClass.objfrmPricing.txtLineId.Text == iCurrentLineidIndex.ToString()
                        || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)FormActivated.frmPricing || iCurrentLineidIndex == 0)
                    {
                        // This if has no braces, so it controls only the ValidatePricing block
                        // below, which is a single statement.
                        if (clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
                            if (!clsObjectClass.objfrmPricing.ValidatePricing(ref sErrorMessage))
                            {

                                if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)FormActivated.frmPricing)
                                {
                                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormActivated.frmPricing;
                                    ShowPricingForm();
                                }

                                clsObjectClass.objfrmPricing.BringToFront();
                                clsObjectClass.objfrmPricing.MdiParent = this;
                                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)FormActivated.frmPricing;
                                if (sErrorMessage != "")
                                {
                                    frmMsgBox.Show(sErrorMessage + ".", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                                }
                                return false;
                            }
                    }
                }
               
                return true;

            }
            catch (Exception Ex)
            {
                throw Ex;
            }

        }


        /// <summary>
        /// Returning true marks the key as handled and keeps it from the base form and the focused
        /// control. Other keys go to the base implementation. Keys.LButton (1) combined with
        /// Keys.Back (8) gives the Tab key code (9), so the two combinations checked below are
        /// Ctrl+Tab and Shift+Tab.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                //Prevent remove close menu if open with this short cut key
                if (keyData == (Keys.LButton | Keys.Back | Keys.Control))
                {
                    return true;
                }

                // Plain Tab is swallowed while the project tree has focus, so focus stays on the
                // tree. This reads ActiveControl.Name and therefore expects some control to be
                // active.
                if (keyData == Keys.Tab)
                {
                    if (this.ActiveControl.Name == "trvProject")
                    {
                        return true;
                    }
                }

                //Prevent open two instance with this short cut key
                if (keyData == (Keys.LButton | Keys.Back | Keys.Shift))
                {
                    return true;
                }

                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        #endregion

        #region Functions

        /// <summary>
        /// Returns the position among trnParent's children of the child whose Tag text matches
        /// ClickedNode's Tag. When nothing matches it returns the child count. For example, with
        /// three children and no match it returns 3. A child or ClickedNode without a Tag raises
        /// NullReferenceException, which is rethrown.
        /// </summary>
        private int GetClickedNodeIndex(TreeNode trnParent)
        {
            try
            {
                int i = 0;
                foreach (TreeNode trnChild in trnParent.Nodes)
                {
                    if (trnChild.Tag.ToString() == ClickedNode.Tag.ToString())
                    {
                        return i;
                    }
                    ++i;
                }
                return i;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }

        }

        /// <summary>
        /// Searches two levels under the first root node: the project node's children, then each
        /// child's own children, comparing Tag text with the line id. For example, id 12 under the
        /// second child is found on the second pass of the outer loop. Returns null when no node
        /// matches.
        /// </summary>
        public TreeNode GetLineTreeNode(int iLineid)
        {
            try
            {
                TreeNode trnNode = null;

                int i = 0;
                // i counts the outer loop, so Nodes[i] is the same node as trvChildNode.
                foreach (TreeNode trvChildNode in trvProject.Nodes[0].Nodes) // Project Node
                {
                    if (trvChildNode.Tag.ToString() == iLineid.ToString())
                    {
                        return trnNode = trvChildNode;
                    }

                    // The children of a node are searched only after the node itself fails to
                    // match.
                    foreach (TreeNode trvSubChildNode in trvProject.Nodes[0].Nodes[i].Nodes) // Line Item Node
                    {
                        if (trvSubChildNode.Tag.ToString() == iLineid.ToString())
                        {
                            return trnNode = trvSubChildNode;
                        }
                    }
                    i++;
                }

                return trnNode;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// One flag turns the project-level save, import, add and lock menus on or off. The lock
        /// button and the unlock context item take the opposite state, so a locked project shows
        /// only the way to unlock it.
        /// </summary>
        public void EnableDisableBasedOnProjectLock(bool bEnable)
        {
            try
            {
                mnuSave.Enabled = bEnable;
                mnuSaveItems.Enabled = bEnable;
                mnuProjectInfoSave.Enabled = bEnable;
                mnuImportProj.Enabled = bEnable;
                mnuAddControlValve.Enabled = bEnable;
                mnuLockUnlock.Enabled = bEnable;

                tabItems.Enabled = bEnable;
                // Context menu items are addressed by position. Changing the order of items in
                // cntxtProject or cntxtLineItem changes which commands these lines affect.
                cntxtProject.Items[0].Enabled = bEnable; // Save
                cntxtProject.Items[2].Enabled = bEnable; // Add Line Item
                cntxtProject.Items[4].Enabled = bEnable; //cnmenuAddControlValve
                cntxtProject.Items[8].Enabled = bEnable; //cntmnuImportProj 
                cntxtProject.Items[6].Enabled = bEnable; //cntmnuTemplate 

                cntxtLineItem.Items[0].Enabled = bEnable; //cnmenuSaveLineItem 
                cntxtLineItem.Items[1].Enabled = bEnable; //cnmenuCopyAsAlternate
                cntxtLineItem.Items[2].Enabled = bEnable; //cnmenuDeleteLineItem 
                cntxtLineItem.Items[3].Enabled = bEnable; //cnmenuAlternateSolution
                cntxtLineItem.Items[4].Enabled = bEnable; //cnmenuCopyItem

                cmdLock.Visible = !bEnable;

                cntxtProject.Items["cntxmnuUnlock"].Enabled = !bEnable;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Applies a line item's lock state to the item menus. bOrificeApplied keeps the two
        /// alternate-solution items off whatever bEnable is. A locked project keeps mnuLockUnlock
        /// off even when bEnable is true.
        /// </summary>
        public void EnableDisableBasedOnLineItemLock(bool bEnable)
        {
            try
            {
                mnuSave.Enabled = bEnable;
                mnuSaveItems.Enabled = bEnable;
                mnuSaveConfig.Enabled = bEnable;
                mnuDeleteItems.Enabled = bEnable;
                mnuDelete.Enabled = bEnable;
                mnuAlternateSolution.Enabled = bEnable;
                mnuCopy.Enabled = bEnable;

                if (clsGlobalVariables.objclsGlobalVariables.bOrificeApplied)
                {
                    mnuAddAlternateSolution.Enabled = false;
                    mnuCopyAsAlternte.Enabled = false;
                }
                else
                {

                    mnuAddAlternateSolution.Enabled = bEnable;
                    mnuCopyAsAlternte.Enabled = bEnable;
                }

                // This runs after the line-item settings, so the project lock wins over an
                // unlocked line item.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                    mnuLockUnlock.Enabled = false;

                cntxtLineItem.Items[0].Enabled = bEnable; //Item Save
                cntxtLineItem.Items[5].Enabled = bEnable; //Item-Copy
                cntxtLineItem.Items[6].Enabled = bEnable; //Item-Paste
                cntxtLineItem.Items[2].Enabled = bEnable; //Delete Item
                cntxtLineItem.Items[3].Enabled = bEnable; //cnmenuAlternateSolution
                cmdLock.Visible = !bEnable;

                cntxtProject.Items["cntxmnuUnlock"].Enabled = !bEnable;

                // The high-pressure product type then adjusts its own menu items through
                // EnableDisableMenuItem_HSRV, which may override the settings above.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)enumProductType.HighPressureRV)
                {
                    EnableDisableMenuItem_HSRV();
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Makes the clicked node the active node. It first gets counters for the parent line
        /// (G_sParentLineId) and the current line (G_iLineIndexId), along with both nodes' text,
        /// then hands them to SetActiveNode and rebuilds the tree. ClickedNode must have a parent,
        /// or reading Parent.Text throws.
        /// </summary>
        private void SwapNodes()
        {
            try
            {
                string sParentItmCounter = clsObjectClass.objclsSmartSelectMain.GetParentLineCounter(clsGlobalVariables.objclsGlobalVariables.G_sParentLineId);
                string sActiveParentLineText = ClickedNode.Parent.Text;
                string sActiveLineText = ClickedNode.Text;
                string sCurrentItemCounter = clsObjectClass.objclsSmartSelectMain.GetCurrentItemCounter(clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString());

                clsObjectClass.objclsSmartSelectMain.SetActiveNode(clsGlobalVariables.objclsGlobalVariables.G_sParentLineId, sParentItmCounter, sActiveParentLineText,
                    clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString(), sCurrentItemCounter, sActiveLineText);

                RefreshTree();

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Shows Lock or Un-Lock on the menu and context menu to match G_bIsLineItemLocked, then
        /// enables the editing menus only for an unlocked line.
        /// </summary>
        private void SetLockStatus()
        {
            try
            {
                if (!clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    cntxtLineItem.Items["cntmnuLock"].Visible = true;
                    cntxtLineItem.Items["cntmnuUnlock"].Visible = false;
                    mnuLockUnlock.Image = imglTreeView.Images["LockItem.png"];
                    mnuLockUnlock.Text = "Lock Item";
                }
                else
                {
                    mnuLockUnlock.Text = "Un-Lock Item";
                    mnuLockUnlock.Image = imglTreeView.Images["UnLockItem.png"];
                    cntxtLineItem.Items["cntmnuLock"].Visible = false;
                    cntxtLineItem.Items["cntmnuUnlock"].Visible = true;
                }

                // The argument is negated because that method takes an enable flag, so a locked
                // item (true) disables editing.
                EnableDisableBasedOnLineItemLock(!clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked);

                // This check comes after the calls above, so on a locked project both the lock and
                // unlock context items stay hidden whatever the line item's state.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                {
                    cntxtLineItem.Items["cntmnuLock"].Visible = false;
                    cntxtLineItem.Items["cntmnuUnlock"].Visible = false;
                }

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        #endregion
    }
}
