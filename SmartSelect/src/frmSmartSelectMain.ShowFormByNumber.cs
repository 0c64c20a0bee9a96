/*
 * Picks the configurator form to open for the selected line item and brings shared state into line
 * with that item. ShowForm reloads the item into the shared dataset clsAttributeInfo.dsLineItem.
 * It may replace the requested form number based on product type, the form currently active and
 * per-brand pricing privileges. It clears line-id boxes and change flags on forms that already
 * exist, loads the data the target form needs and calls one Show method. It then sets the drawing
 * and advisory buttons and re-reads the item status. bIsGlobalSave and IsSingleSave decide which
 * of these phases run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using System.Management;
using System.Data.OleDb;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using C1.Win.C1Ribbon;
using MelvoLin;

namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1.Win.C1Ribbon.C1RibbonForm
    {

        /// <summary>
        /// iFormNumber is the form the caller asked for. It is a local copy that the routing chain
        /// below can overwrite, and the switch acts on the overwritten value. Some branches also
        /// rewrite G_iCurrentActiveForm and others do not, so the stored active form and the form
        /// actually shown can differ after a call.
        /// </summary>
        private void ShowForm(int iFormNumber)
        {
            // Any exception in the body ends the method at once. Everything after the failing step
            // is skipped, including the menu updates, the flag resets and the status refresh.
            // Failing steps include an empty table on a Rows[0] read, a non-numeric ProductId or
            // ConfigStatus, and a privilege string too short for an index.
            try
            {
                // This call sits outside the bIsGlobalSave check, so it runs on every call. That
                // includes global saves, which skip the reload block below.
                clsObjectClass.objfrmSizingSelection.SetTableName();
                // Everything in this block loads a different line item. Reload the dataset,
                // reroute the form number, invalidate the line-id boxes and clear change flags. A
                // global save skips all of it and works on the data already loaded.
                if (clsGlobalVariables.objclsGlobalVariables.bIsGlobalSave == false)
                {
                    SetParentId();
                    // Cleared before the reload so that bOrificeApplied is true only if the
                    // IsOrificePlate column read further down sets it again for this item.
                    clsGlobalVariables.objclsGlobalVariables.bOrificeApplied = false;

                    // Fills clsAttributeInfo.dsLineItem for G_iLineIndexId. Every later Rows[0]
                    // read in this method takes its values from this dataset, so this call must
                    // come before them.
                    clsObjectClass.objCommon.InitializeLineItemDataset(clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
                    // A blank ProductId leaves G_iProductType at its previous value. For example,
                    // "3" sets G_iProductType to 3. SetTableName is then called so that the
                    // selection table names match the new product type before any later read uses
                    // them.
                    if (System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ProductId"]) != "")
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_iProductType = System.Convert.ToInt16(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ProductId"].ToString());
                        clsObjectClass.objclsSmartSelectMain.SetTableName();
                    }

                    // The control-valve-with-product flag only counts for DSH. Clearing it for
                    // every other product keeps the later "DSH and flag" checks from carrying a
                    // stale true across items.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != (short)clsGlobalVariables.ProductType.DSH && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct = false;
                    }
                    // Routing chain: the first branch that matches wins, and a combination
                    // matching none keeps the caller's form number. Here a CONTROL_VALVE or SDHCA
                    // item arriving while form 13 or 16 is active is sent to form 1. Both the
                    // stored active form and the requested number are set.
                    if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.CONTROL_VALVE || clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.SDHCA) &&
                        (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 13 || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 16))
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 1;
                        iFormNumber = 1;
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.DSH &&
                        (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1  || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 16 || clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 0))
                    {
                        // A DSH item arriving while form 1, 16 or 0 is active goes to form 13,
                        // both stored and requested.
                        clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 13;
                        iFormNumber = 13;
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.PIBV && clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 11 )
                    {
                        // A PIBV item on any form other than 11 is sent to form 5.
                        // G_iCurrentActiveForm is not changed here.
                        iFormNumber = 5;
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.PIBV && clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 11)
                    {
                        // G_sLocalPrivilegesStatus is read as one flag per character position,
                        // where '1' means the privilege is granted. Position 1 is checked for one
                        // brand and position 3 for another. If the item's brand lacks its
                        // privilege, it is sent to form 5. Otherwise the caller's form number
                        // stands.
                        char[] values = clsGlobalVariables.G_sLocalPrivilegesStatus.ToCharArray();
                        // The brand here comes from the sNCSELECTION table rather than from the
                        // product's own selection table. Convert.ToInt32 throws on a blank or
                        // non-numeric value, and the catch below handles it.
                        if (values[1] != '1' && System.Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ProductBrand"]) == (int)clsGlobalVariables.e_Brand.FISHER)
                        {
                            iFormNumber = 5;
                        }
                        else if (values[3] != '1' && System.Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ProductBrand"]) == (int)clsGlobalVariables.e_Brand.MASONEILAN)
                        {
                            iFormNumber = 5;
                        }
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.HSPRV  && clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 11 &&
                        (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 10 && clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 3 && clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 18 && clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 5))
                    {
                        // An HSPRV item on any form other than 11, 10, 3, 18 or 5 goes to form 16,
                        // both stored and requested.
                        clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 16;
                        iFormNumber = 16;
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.HSPRV && clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 11 )
                    {
                        // Same privilege test as the PIBV branch. The position comes from
                        // e_BrandOddPricingPosition and the brand from the sHSPRVSelection table.
                        // Only the brand named in the condition is redirected, to form 16. Any
                        // other brand keeps the requested form.
                        char[] valuesCV = clsGlobalVariables.G_sLocalPrivilegesStatus.ToCharArray();
                        if (valuesCV[(int)clsGlobalVariables.e_BrandOddPricingPosition.RKKNscrew_price] != '1' && System.Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["ProductBrand"]) == (int)clsGlobalVariables.e_Brand.KTERS)
                        {
                            iFormNumber = 16;
                        }
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.HSPRV && clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 3 )
                    {
                        // This branch and the next form a pair. An HSPRV item on form 3 is shown
                        // form 18, and a non-HSPRV item on form 18 is shown form 3.
                        // G_iCurrentActiveForm is left as it was in both.
                        iFormNumber = 18;
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != (short)clsGlobalVariables.ProductType.HSPRV && clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 18)
                    {
                        iFormNumber = 3;
                    }
                    else if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.CONTROL_VALVE || clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.SDHCA) &&
                        (System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"]) == System.Convert.ToString(5)) && (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2))
                    {
                        // CONTROL_VALVE or SDHCA on form 2 goes to 15 when the brand equals 5, and
                        // the next branch sends brand values other than 5 from 15 back to 2. The
                        // brand is compared as text, so "5" matches but "05" or a blank does not.
                        iFormNumber = 15;
                    }
                    else if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.CONTROL_VALVE || clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.SDHCA) &&
                        (System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"]) != System.Convert.ToString(5)) && (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 15))
                    {
                        iFormNumber = 2;
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.SCV)
                    {
                        // SCV keeps the drawing form or the pricing form if either is active. Any
                        // other active form is replaced by the drawing form, both stored and
                        // requested.
                        if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)clsGlobalVariables.RKKConfiguratorForm.frmDrawingForm)
                        {
                            iFormNumber =(int)clsGlobalVariables.RKKConfiguratorForm.frmDrawingForm;
                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)clsGlobalVariables.RKKConfiguratorForm.PricingForm)
                        {
                            iFormNumber =(int)clsGlobalVariables.RKKConfiguratorForm.PricingForm;
                        }
                        else
                        {
                            clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)clsGlobalVariables.RKKConfiguratorForm.frmDrawingForm;
                            iFormNumber = (int)clsGlobalVariables.RKKConfiguratorForm.frmDrawingForm;
                        }
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.DSH)
                    {
                        // Catch-all for DSH items whose active form is not 1, 16 or 0. It resolves
                        // to form 13 the same way.
                        clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 13;
                        iFormNumber = 13;
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.HSPRV)
                    {
                        // Reached by HSPRV items whose active form is 10, 18 or 5. It stores 1 as
                        // the active form but requests form 16.
                        clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 1;
                        iFormNumber = 16;
                    }


                    // Each form that already exists gets "-1" in its hidden line-id box, so that
                    // box no longer equals a non-negative current line index. The actuator
                    // comparison further down relies on that value. Each null check skips forms
                    // that have not been created yet.
                    if (clsObjectClass.objfrmSizingSelection != null)
                    {
                        clsObjectClass.objfrmSizingSelection.txtLineid.Text = "-1";
                    }
                    if (clsObjectClass.objMaterial != null)
                    {
                        clsObjectClass.objMaterial.txtLineId.Text = "-1";
                    }
                    if (clsObjectClass.objfrmActuator != null)
                    {
                        clsObjectClass.objfrmActuator.txtLineId.Text = "-1";
                    }
                    if (clsObjectClass.objfrmAccessories != null)
                    {
                        clsObjectClass.objfrmAccessories.txtLineId.Text = "-1";
                    }
                    if (clsObjectClass.objfrmItemInfo != null)
                    {
                        clsObjectClass.objfrmItemInfo.txtLineId.Text = "-1";
                    }
                    // The pricing form keeps separate line-id boxes for DSH, for the general case
                    // and for HSPRV, and all three are cleared.
                    if (clsObjectClass.objfrmPricing != null)
                    {
                        clsObjectClass.objfrmPricing.txtDshLineId.Text = "-1";
                        clsObjectClass.objfrmPricing.txtLineId.Text = "-1";
                        clsObjectClass.objfrmPricing.txtHSPRVLineId.Text = "-1";
                    }

                    if (clsObjectClass.objfrmDeSuperHeater != null)
                    {
                        clsObjectClass.objfrmDeSuperHeater.txtLineid.Text = "-1";
                    }
                    if (clsObjectClass.objfrmHSRV != null)
                        clsObjectClass.objfrmHSRV.txtLineid.Text = "-1";

                    if (clsObjectClass.objfrmGarverexActuator != null)
                    {
                        clsObjectClass.objfrmGarverexActuator.txtLineId.Text = "-1";
                    }
                    // Refreshes sSelectionTableName for the current G_iProductType before the lock
                    // lookup and the brand read use it.
                    clsObjectClass.objclsSmartSelectMain.SetTableName();
                    clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked = clsObjectClass.objclsSmartSelectMain.GetItemLockStatus(clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
                    this.IsSaveNodeActive = false;
                    // SCV is excluded, and a blank ProductBrand leaves G_iBrandID at its previous
                    // value. For example, a stored "2" sets G_iBrandID to 2.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != (short)clsGlobalVariables.ProductType.SCV && clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"].ToString().Trim() != string.Empty)
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_iBrandID = System.Convert.ToInt16(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"].ToString());
                    }
                    // These change flags belong to the item that was shown before. They are
                    // cleared so the newly loaded item starts unchanged.
                    clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = false;
                    clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                    clsGlobalVariables.objclsGlobalVariables.bIsRatingChanged = false;
                    // Remembers the clicked tree node as current. The initialization calls in the
                    // switch read clickedNode directly.
                    this.tnCurrentNode = ClickedNode;
                }
                // Runs for global saves too, since it is outside the reload block. Brand pricing
                // privileges are not applied to SCV.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != (short)clsGlobalVariables.ProductType.SCV)
                {
                    SetBrandPricingPrivilege();
                }
                // Called on every path, before any branch below reads objfrmDeSuperHeater.
                clsObjectClass.frmDeSuperHeater_Instance();
                // The display phase: load attributes, read status, show one form and set the
                // buttons. A single save skips it entirely and goes straight to the status
                // refresh.
                if (this.IsSingleSave == false)
                {
                    clsObjectClass.objclsSmartSelectMain.SetTableName();
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != (short)clsGlobalVariables.ProductType.PIBV && clsGlobalVariables.objclsGlobalVariables.G_iProductType != (short)clsGlobalVariables.ProductType.SCV)
                    {
                        // Not done for PIBV or SCV. A blank or missing ValveModel becomes "0". For
                        // example, "" calls AttributeMain(0, iCurrentLineidIndex) and "12" calls
                        // AttributeMain(12, ...). Convert.ToString turns DBNull into "", so a null
                        // column also gives 0.
                        clsAttributeInfo.objAttributeInfo.AttributeMain(Convert.ToInt16(Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"]) == "" ? "0" : Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"])), iCurrentLineidIndex);
                    }
                    clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked = clsObjectClass.objclsSmartSelectMain.GetItemLockStatus(clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
                    this.IsSaveNodeActive = false;
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != (short)clsGlobalVariables.ProductType.SCV)
                    {
                        clsObjectClass.objclsSmartSelectMain.SetTableName();
                        // Runs if either status field has data. StatusChars is copied only when
                        // non-blank, so a blank one keeps the previous G_sLineItemFormStatus. A
                        // blank ConfigStatus parses as 0, and "2" gives 2. SetLineItemStatusFromDb
                        // then receives whichever status string is current.
                        if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["StatusChars"].ToString() != "" || clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ConfigStatus"].ToString() != "")
                        {
                            if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["StatusChars"].ToString() != "")
                            {
                                clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["StatusChars"].ToString();
                            }
                            clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = int.Parse(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ConfigStatus"].ToString() == string.Empty ? "0" : clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ConfigStatus"].ToString());
                            SetLineItemStatusFromDb(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus);

                            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.CONTROL_VALVE ||
                                clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.SDHCA)
                            {
                                // Only CONTROL_VALVE and SDHCA read the orifice flag. A blank
                                // IsOrificePlate leaves bOrificeApplied unchanged. On the reload
                                // path it was cleared to false earlier in this call.
                                if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["IsOrificePlate"].ToString() != "")
                                {
                                  clsGlobalVariables.objclsGlobalVariables.bOrificeApplied =System.Convert.ToBoolean( clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["IsOrificePlate"]);
                                }
                            }
                        }
                    }

                    // Both nullable flags are reset to null just before a form is shown.
                    bIsDSHLoaded = null;
                    bIsSelectionLoaded = null;

                    // Switches on the form number after routing, not necessarily the number passed
                    // in.
                    switch (iFormNumber)
                    {
                        case (int)clsGlobalVariables.RKKConfiguratorForm.SizingSelection:
                            // The SizingSelection case clears the stem-material and sizing-changed
                            // flags before the sizing form opens.
                            clsGlobalVariables.objclsGlobalVariables.G_IsStemMaterialChanged = false;
                            clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = false;
                            ShowSizingSelection();
                            break;
                        // The ServiceConditions case ends in ShowActuatorForm. First it loads the
                        // saved selection into the DSH form, for DSH with a control valve, or into
                        // the sizing form, for CONTROL_VALVE and SDHCA. Other product types go
                        // straight to the actuator form.
                        case (int)clsGlobalVariables.RKKConfiguratorForm.ServiceConditions:
                            clsGlobalVariables.objclsGlobalVariables.G_IsStemMaterialChanged = false;
                            clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = false;
                            clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = false;
                            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.DSH && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct==true )
                            {
                                if (clsObjectClass.objfrmDeSuperHeater == null)
                                {
                                    clsObjectClass.frmDeSuperHeater_Instance();
                                }                              
                                // Loads the database values for the clicked node into the DSH
                                // form. The null check above only creates the form when it does
                                // not exist yet.
                                clsObjectClass.objfrmDeSuperHeater.InitializeSelectionToDatabaseValue(clickedNode);
                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.SDHCA || clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.CONTROL_VALVE)
                            {
                                clsObjectClass.frmSizingSelection_Instance();
                                // The sizing form is created if needed, filled from the database
                                // for the clicked node, and then its service conditions are
                                // populated. This order matters because PopServiceConditions
                                // follows the initialization.
                                clsObjectClass.objfrmSizingSelection.InitializeSelectionToDatabaseValue(clickedNode);
                                clsObjectClass.objfrmSizingSelection.PopServiceConditions();
                            }
                            ShowActuatorForm();
                            break;
                        case (int)clsGlobalVariables.RKKConfiguratorForm.ActuatorForm:
                            // HSPRV items do nothing in the ActuatorForm case, and no form is
                            // shown.
                            if(clsGlobalVariables.objclsGlobalVariables.G_iProductType != (short)clsGlobalVariables.ProductType.HSPRV)
                            {
                            // If no valve model has been chosen, the item is sent back to its
                            // selection form instead of the material form. That covers DSH without
                            // a control valve, and DSH with a control valve or CONTROL_VALVE/SDHCA
                            // whose ValveModel is "0" or blank. Because && binds tighter than ||,
                            // each product test pairs only with the clause next to it. ValveModel
                            // is read from the sSelection table here.
                            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.DSH && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct==false || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.DSH && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true &&
                                (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"].ToString() == "0" || clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"].ToString() == "")) || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.SDHCA || clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.CONTROL_VALVE) &&
                                (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"].ToString() == "0" || clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"].ToString() == ""))
                            {
                                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.DSH)
                                    ShowDeSuperHeaterForm();
                                else
                                {
                                    ShowSizingSelection();
                                }
                            }
                            else
                            {
                                // A valve model is present, so the sizing form is reloaded from
                                // the database before the material form opens.
                                clsObjectClass.objfrmSizingSelection.InitializeSelectionToDatabaseValue(clickedNode);
                                ShowMaterialForm();
                            }
                            }
                            break;
                        case (int)clsGlobalVariables.RKKConfiguratorForm.AccessoriesForm:
                            // The AccessoriesForm case preloads the same way as ServiceConditions:
                            // DSH with a control valve loads the DSH form, and CONTROL_VALVE or
                            // SDHCA loads the sizing form with service conditions. Then it shows
                            // the accessories form.
                            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.DSH && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
                            {
                                if (clsObjectClass.objfrmDeSuperHeater == null)
                                {
                                    clsObjectClass.frmDeSuperHeater_Instance();
                                }
                                clsObjectClass.objfrmDeSuperHeater.InitializeSelectionToDatabaseValue(clickedNode);
                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.SDHCA || clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.CONTROL_VALVE)
                            {
                                clsObjectClass.frmSizingSelection_Instance();
                                clsObjectClass.objfrmSizingSelection.InitializeSelectionToDatabaseValue(clickedNode);
                                clsObjectClass.objfrmSizingSelection.PopServiceConditions();
                            }
                            ShowAccessoriesForm();
                            break;
                        case (int)clsGlobalVariables.RKKConfiguratorForm.ItemInfo:
                            // The ItemInfo case preloads like the accessories case and adds an
                            // HSPRV path that loads the HSRV sizing form. Any other product type
                            // shows item info with no preload.
                            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.DSH && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
                            {
                                if (clsObjectClass.objfrmDeSuperHeater == null)
                                {
                                    clsObjectClass.frmDeSuperHeater_Instance();
                                }
                                clsObjectClass.objfrmDeSuperHeater.InitializeSelectionToDatabaseValue(clickedNode);
                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.SDHCA || clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.CONTROL_VALVE)
                            {
                                clsObjectClass.frmSizingSelection_Instance();
                                clsObjectClass.objfrmSizingSelection.InitializeSelectionToDatabaseValue(clickedNode);
                                clsObjectClass.objfrmSizingSelection.PopServiceConditions();
                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.HSPRV)
                            {
                                clsObjectClass.frmSizeSelectHSRV_Instance();
                                clsObjectClass.objfrmHSRV.InitializeSelectionToDatabaseValue(clickedNode);
                            }
                            ShowItemInfo();
                            break;
                        case (int)clsGlobalVariables.RKKConfiguratorForm.ItemFactoryNotes:
                            // The ItemFactoryNotes case uses the same preload as ItemInfo,
                            // covering DSH with a control valve, CONTROL_VALVE/SDHCA and HSPRV,
                            // before the factory notes form opens.
                            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.DSH && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
                            {
                                if (clsObjectClass.objfrmDeSuperHeater == null)
                                {
                                    clsObjectClass.frmDeSuperHeater_Instance();
                                }
                                clsObjectClass.objfrmDeSuperHeater.InitializeSelectionToDatabaseValue(clickedNode);
                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.SDHCA || clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.CONTROL_VALVE)
                            {
                                clsObjectClass.frmSizingSelection_Instance();
                                clsObjectClass.objfrmSizingSelection.InitializeSelectionToDatabaseValue(clickedNode);
                                clsObjectClass.objfrmSizingSelection.PopServiceConditions();
                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.HSPRV)
                            {
                                clsObjectClass.frmSizeSelectHSRV_Instance();
                                clsObjectClass.objfrmHSRV.InitializeSelectionToDatabaseValue(clickedNode);
                            }
                            ShowItemFactoryNotes();
                            break;
                        case (int)clsGlobalVariables.RKKConfiguratorForm.PricingForm:
                            // DSH with a control valve needs both the DSH and the sizing form
                            // loaded before pricing, and only this path loads both.
                            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.DSH && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
                            {
                                if (clsObjectClass.objfrmDeSuperHeater == null)
                                {
                                    clsObjectClass.frmDeSuperHeater_Instance();
                                }
                                clsObjectClass.objfrmDeSuperHeater.InitializeSelectionToDatabaseValue(clickedNode);
                                clsObjectClass.frmSizingSelection_Instance();
                                clsObjectClass.objfrmSizingSelection.InitializeSelectionToDatabaseValue(clickedNode);
                                clsObjectClass.objfrmSizingSelection.PopServiceConditions();
                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.DSH && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == false)
                            {
                                if (clsObjectClass.objfrmDeSuperHeater == null)
                                {
                                    clsObjectClass.frmDeSuperHeater_Instance();
                                }
                                clsObjectClass.objfrmDeSuperHeater.InitializeSelectionToDatabaseValue(clickedNode);
                                // DSH without a control valve loads only the DSH form and sets its
                                // isCalculate flag.
                                clsObjectClass.objfrmDeSuperHeater.isCalculate = true;
                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.SDHCA || clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.CONTROL_VALVE)
                            {
                                clsObjectClass.frmSizingSelection_Instance();
                                clsObjectClass.objfrmSizingSelection.InitializeSelectionToDatabaseValue(clickedNode);
                                clsObjectClass.objfrmSizingSelection.PopServiceConditions();

                            }
                            // ConfigStatus is compared as trimmed text. Any value other than "3"
                            // opens pricing. For HSPRV the HSRV form is loaded only after
                            // ShowPricingForm returns. A status of "3" does not open pricing and
                            // instead falls back to the DSH form for DSH or the sizing form for
                            // everything else.
                            if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ConfigStatus"].ToString().Trim() != "3")
                            {
                                ShowPricingForm();
                                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.HSPRV)
                                {
                                    clsObjectClass.frmSizeSelectHSRV_Instance();
                                    clsObjectClass.objfrmHSRV.InitializeSelectionToDatabaseValue(clickedNode);
                                }
                            }                            
                            else
                            {
                                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.DSH)
                                {
                                    clsObjectClass.frmDeSuperHeater_Instance();
                                    ShowDeSuperHeaterForm();
                                }
                                else
                                {
                                    ShowSizingSelection();
                                }
                            }
                            break;
                        case (int)clsGlobalVariables.RKKConfiguratorForm.frmDeSuperHeater:
                            // The frmDeSuperHeater case clears the two SW sizing flags on the DSH
                            // form before it is shown.
                            clsObjectClass.frmDeSuperHeater_Instance();
                            clsObjectClass.objfrmDeSuperHeater.bIsSWSizingPopulated = false;
                            clsObjectClass.objfrmDeSuperHeater.bIsSWSizingInitialized = false;
                            ShowDeSuperHeaterForm();
                            break;
                        case (int)clsGlobalVariables.RKKConfiguratorForm.frmDrawingForm:

                            // When not copying, the drawing form needs a project file. The name is
                            // sProjectFilePath, the LineIndex Description and G_sBuildVersion
                            // joined with nothing in between. If no such file exists, nothing is
                            // shown and the listed menus are disabled. Copying skips the file
                            // check.
                            if (IsCopyingItem == false)
                            {
                                if (File.Exists(clsGlobalVariables.objclsGlobalVariables.sProjectFilePath + Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["Description"]) + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion) == false)
                                {
                                    mnuAccessories.Enabled = false;
                                    mnuMaterial.Enabled = false;
                                    mnuActuator.Enabled = false;
                                    mnuOrifice.Enabled = false;
                                    mnuItemInformation.Enabled = false;
                                    mnuItemFactoryNotes.Enabled = false;
                                    mnuMaterial.Enabled = false;
                                    mnuDSHDrawing.Enabled = false;
                                    mnuCvCurve.Enabled = false;
                                    mnuLockUnlock.Enabled = false;
                                }
                                else
                                {
                                    // The file exists, but the SCV view opens only when
                                    // G_SCVSprayWaterClick is not true. In that case the menus are
                                    // left as they were.
                                    if (clsGlobalVariables.objclsGlobalVariables.G_SCVSprayWaterClick != true)
                                    {
                                        ShowSCV();
                                        mnuAccessories.Enabled = false;
                                        mnuMaterial.Enabled = false;
                                        mnuActuator.Enabled = false;
                                        mnuOrifice.Enabled = false;
                                        mnuItemInformation.Enabled = false;
                                        mnuItemFactoryNotes.Enabled = false;
                                        mnuMaterial.Enabled = false;
                                        mnuDSHDrawing.Enabled = false;
                                        mnuCvCurve.Enabled = false;
                                        mnuLockUnlock.Enabled = false;
                                    }
                                }

                            }
                            else
                            {
                                // Copying path: same G_SCVSprayWaterClick test and menu disabling
                                // as above, without the file check.
                                if (clsGlobalVariables.objclsGlobalVariables.G_SCVSprayWaterClick != true)
                                {
                                    ShowSCV();
                                    mnuAccessories.Enabled = false;
                                    mnuMaterial.Enabled = false;
                                    mnuActuator.Enabled = false;
                                    mnuOrifice.Enabled = false;
                                    mnuItemInformation.Enabled = false;
                                    mnuItemFactoryNotes.Enabled = false;
                                    mnuMaterial.Enabled = false;
                                    mnuDSHDrawing.Enabled = false;
                                    mnuCvCurve.Enabled = false;
                                    mnuLockUnlock.Enabled = false;
                                }
                            }

                            break;

                        case (int)clsGlobalVariables.RKKConfiguratorForm.frmOpRngPressureSelectionForm:
                            // The frmOpRngPressureSelectionForm case makes sure the HSRV sizing
                            // form exists before it is shown.
                            clsObjectClass.frmSizeSelectHSRV_Instance();

                            ShowSizingSelectionHSRV();
                            break;

                        case (int)clsGlobalVariables.RKKConfiguratorForm.frmHSAccsesories:
                            // The frmHSAccsesories case treats the literal text "null", "0" or
                            // blank as no valve model. With no model, HSRV sizing opens. With a
                            // model, the HSRV material form opens instead.
                            if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["ValveModel"].ToString() == "null" || clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["ValveModel"].ToString() == "0" || clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["ValveModel"].ToString() == "")
                            {
                                clsObjectClass.frmSizeSelectHSRV_Instance();
                                ShowSizingSelectionHSRV();
                            }
                            else
                            {
                                clsObjectClass.frmHSRVlMaterial_Instance();
                                ShowMaterialHSRVForm();
                            }

                            break;
                        case (int)clsGlobalVariables.RKKConfiguratorForm.frmGarverexActuator:
                            // The frmGarverexActuator case clears the load-change and
                            // sizing-changed flags before that actuator form opens.
                            clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = false;
                            clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = false;
                            ShowGarverexActuatorForm();
                            break;
                        // frmLvSovLopMaterial shows nothing here.
                        case (int)clsGlobalVariables.RKKConfiguratorForm.frmLvSovLopMaterial:
                            break;
                        default:
                            // Any other form number falls back by product type: DSH opens the DSH
                            // form, HSPRV opens HSRV sizing, and everything else opens sizing
                            // selection.
                            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.DSH)
                            {
                                clsObjectClass.frmDeSuperHeater_Instance();
                                ShowDeSuperHeaterForm();
                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.HSPRV)
                            {
                                clsObjectClass.frmSizeSelectHSRV_Instance();
                                ShowSizingSelectionHSRV();
                            }
                            else
                            {
                                ShowSizingSelection();
                            }

                            break;

                    }

                    // Clears the DSH configuration-changed flag after whichever form was shown.
                    clsObjectClass.objfrmDeSuperHeater.bIsDSHConfigChanged = false;
                    // Runs after the switch, so these settings override the DSH drawing menu state
                    // set in the drawing-form case. CONTROL_VALVE/SDHCA get only the standard
                    // drawing, and DSH with a control valve gets both. Every other type, SCV
                    // included, gets only the DSH drawing.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.SDHCA || clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.CONTROL_VALVE)
                    {
                        mnuDSHDrawing.Enabled = false;
                        mnuDrawing.Enabled = true;
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.DSH && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
                    {
                        mnuDrawing.Enabled = true;
                        mnuDSHDrawing.Enabled = true;
                    }
                    else
                    {
                        mnuDrawing.Enabled = false;
                        mnuDSHDrawing.Enabled = true;
                    }

                    // For a saved item, the drawing form is created if needed and the Tag of its
                    // lblUOM control is cleared. Find searches child controls too, and [0] throws
                    // if the control is missing.
                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved == true)
                    {
                        clsObjectClass.frmDrawing_Instance();
                        clsObjectClass.objfrmDrawing.Controls.Find("lblUOM", true)[0].Tag = null;
                    }
                    cmdAdvisories.Enabled = true;
                    // The advisory button shows the count followed by a localized word: the plural
                    // resource for 0 or more than 1, and the singular for exactly 1. For example,
                    // 0 gives "0 " plus the plural and disables the button, 1 gives the singular
                    // and enables it, and 4 gives the plural and enables it.
                    int iAdvisoryCount = 0;
                    iAdvisoryCount = clsObjectClass.objCommon.GetAdvisoryCount();
                    if (iAdvisoryCount > 1 || iAdvisoryCount == 0)
                    {
                        cmdAdvisories.Text = iAdvisoryCount.ToString() + " " + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resAdvisories, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    else
                    {
                        cmdAdvisories.Text = iAdvisoryCount.ToString() + " " + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resAdvisory, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                    if (iAdvisoryCount != 0)
                    {
                        cmdAdvisories.Enabled = true;
                    }
                    else
                    {
                        cmdAdvisories.Enabled = false;
                    }
                    // The change flags are cleared only outside a global save, so a global save
                    // keeps the pending changes it is saving.
                    if (clsGlobalVariables.objclsGlobalVariables.bIsGlobalSave == false)
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                        clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = false;
                        clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                        clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = false;
                        clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = false;
                    }
                }

                // The status re-read happens for every non-SCV product, whether or not the display
                // phase ran, so single saves and global saves get it too.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != (short)clsGlobalVariables.ProductType.SCV)
                {

                    clsObjectClass.objclsSmartSelectMain.SetTableName();
                    if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["StatusChars"].ToString() != "" || clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ConfigStatus"].ToString() != "")
                    {
                        if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["StatusChars"].ToString() != "")
                        {
                            clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus = clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["StatusChars"].ToString();
                        }
                        clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = int.Parse(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ConfigStatus"].ToString() == string.Empty ? "0" : clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ConfigStatus"].ToString());
                        SetLineItemStatusFromDb(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus);
                        if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.CONTROL_VALVE ||
                            clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.SDHCA)
                        {
                            if (clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["IsOrificePlate"].ToString() != "")
                            {
                                clsGlobalVariables.objclsGlobalVariables.bOrificeApplied = System.Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["IsOrificePlate"]);
                            }
                        }
                    }
                    // A blank ConfigStatus is written back into the dataset row as 0, so later
                    // reads of this column find a number.
                    if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ConfigStatus"].ToString() == string.Empty)
                    {
                        clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ConfigStatus"] = 0;
                    }


                    // The tree icons are redrawn from the status just read, then the form
                    // repaints.
                    SetAllTreeNodeIcons();
                    this.Refresh();

                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.ProductType.CONTROL_VALVE && clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.ProductType.DSH)
                    {
                        if (clsObjectClass.objfrmActuator != null && clsObjectClass.objfrmActuator.txtLineId.Text == iCurrentLineidIndex.ToString() && clsObjectClass.objfrmActuator != null && clsObjectClass.objfrmActuator.cboSpringNo.EditorBackColor == Color.Red)
                        {
                            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                        }
                    }

                    // A saved DSH item with a control valve marks both the sizing and the DSH
                    // forms for calculation.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.DSH && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct && clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                    {
                        clsObjectClass.objfrmSizingSelection.isCalculate = true;
                        clsObjectClass.objfrmDeSuperHeater.isCalculate = true;

                    }
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.SDHCA || clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.CONTROL_VALVE || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (short)clsGlobalVariables.ProductType.DSH && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct))
                    {
                        // CONTROL_VALVE, SDHCA and DSH with a control valve refresh their pricing
                        // status here, except when pricing is the requested form.
                        if (iFormNumber != (int)clsGlobalVariables.RKKConfiguratorForm.PricingForm)
                        {
                            SetPricingStatusPerVersion();   
                        }
                    }
                }
                // Cleared at the end of every call that gets this far, global saves included.
                clsGlobalVariables.objclsGlobalVariables.G_bIsSinzingChangedOnce = false;
                
            }
            catch (Exception ex)
            {
                // The error is reported with " ShowForm " appended to the message and is not
                // rethrown, so the caller carries on as if the call had returned.
                frmMsgBox.Show(ex.Message + " ShowForm ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

            }
        }
    }
}
