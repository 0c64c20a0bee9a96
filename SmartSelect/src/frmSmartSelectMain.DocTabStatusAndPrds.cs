/*
 * Keeps the status shown on the document tabs of the child forms in step with the line-item data,
 * and handles the menu commands that add project tree items and open the DSH drawing and proposal
 * forms. SetDocTabStatus picks a tab by form number and tab name, sets its icon from imglTreeView,
 * and for the pricing and item-info tabs also writes the matching LineItemStatus value into row 0
 * of a header table in clsAttributeInfo.dsLineItem or dsHSPRVPricing. AddNewPrds and AddNewSCV
 * each build a node under the first root node of trvProject, rename that root to "tvwitemProject",
 * and raise the matching counter field. The methods share the form instances held by
 * clsObjectClass and the flags in clsGlobalVariables.objclsGlobalVariables. The DSH drawing
 * command and AddNewSCV both go ahead only after SavePreferences returns true. Each method catches
 * its own exceptions and shows them in frmMsgBox, prefixed with the class and method name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SmartSelect.Classes;
using MelvoLin;
using SmartSelect.LanguageResources;
using System.Resources;
using Microsoft.Win32;

namespace SmartSelect
{
    /// <summary>
    /// Summary description for frmSmartSelectMain.
    /// </summary>
    public partial class frmSmartSelectMain : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// To set the status image of the Document tab's.
        /// </summary>
        /// <param name="iFormNumber"></param>
        /// <param name="iStatus"></param>
        public void SetDocTabStatus(int iFormNumber, int iStatus, string docTabName)
        {
            // Dispatches first on iFormNumber (10, 7, 9 or 6) and then on docTabName to pick one
            // tab. Status 0 gives the invalid icon, 1 the valid icon and 2 the other icon. Any
            // other form number, or a status with no matching branch, changes nothing. An
            // exception is shown in a message box and not rethrown, so callers keep running after
            // a failed update.
            try
            {
                // For this form the instance is created when it does not yet exist, so the tab
                // pages can be reached below.
                if (iFormNumber == 10) //DSH Sizing Node
                {
                    if (clsObjectClass.objfrmDeSuperHeater == null)
                        clsObjectClass.frmDeSuperHeater_Instance();
                    // Only an exact match with the DSH sizing tab name takes this branch; any
                    // other name, null included, falls to the else branch.
                    if (docTabName == clsObjectClass.objfrmDeSuperHeater.docTabPageDSHSizing.Name)
                    {
                        // Of all the branches in this method, only this form number handles status
                        // 3, which uses the ChildInValid.png image.
                        if (iStatus == 0)
                            clsObjectClass.objfrmDeSuperHeater.docTabPageDSHSizing.Image = imglTreeView.Images["icoInvalid.ico"];
                        else if (iStatus == 2)
                            clsObjectClass.objfrmDeSuperHeater.docTabPageDSHSizing.Image = imglTreeView.Images["icoOther.ico"];
                        else if (iStatus == 1)
                            clsObjectClass.objfrmDeSuperHeater.docTabPageDSHSizing.Image = imglTreeView.Images["icoValid.ico"];
                        else if (iStatus == 3)
                            clsObjectClass.objfrmDeSuperHeater.docTabPageDSHSizing.Image = imglTreeView.Images["ChildInValid.png"];
                    }
                    else //SWSizing node
                    {
                        // Uses the same mapping of status codes to icons as the branch above,
                        // applied to the SW sizing tab.
                        if (iStatus == 0)
                            clsObjectClass.objfrmDeSuperHeater.docTabPageSWSizing.Image = imglTreeView.Images["icoInvalid.ico"];
                        else if (iStatus == 2)
                            clsObjectClass.objfrmDeSuperHeater.docTabPageSWSizing.Image = imglTreeView.Images["icoOther.ico"];
                        else if (iStatus == 1)
                            clsObjectClass.objfrmDeSuperHeater.docTabPageSWSizing.Image = imglTreeView.Images["icoValid.ico"];
                        else if (iStatus == 3)
                            clsObjectClass.objfrmDeSuperHeater.docTabPageDSHSizing.Image = imglTreeView.Images["ChildInValid.png"];
                    }
                }
                else if (iFormNumber == 7)//Line Item node
                {
                    // Unlike form 10, this form is not created on demand; the method returns with
                    // no change when it does not exist yet.
                    if (clsObjectClass.objfrmItemFactoryNotes == null)
                        return;
                    // Status 3 has no branch for either tab of this form, so it leaves the icon as
                    // it is.
                    if (docTabName == clsObjectClass.objfrmItemFactoryNotes.TabLineItem.Name)
                    {
                        if (iStatus == 0)
                        {
                            // The icon is assigned only when the current image is not the same
                            // object as the one read from the list.
                            if (clsObjectClass.objfrmItemFactoryNotes.TabLineItem.Image != imglTreeView.Images["icoInvalid.ico"])
                                clsObjectClass.objfrmItemFactoryNotes.TabLineItem.Image = imglTreeView.Images["icoInvalid.ico"];
                        }
                        else if (iStatus == 2)
                        {
                            if (clsObjectClass.objfrmItemFactoryNotes.TabLineItem.Image != imglTreeView.Images["icoOther.ico"])
                                clsObjectClass.objfrmItemFactoryNotes.TabLineItem.Image = imglTreeView.Images["icoOther.ico"];
                        }
                        else if (iStatus == 1)
                        {
                            if (clsObjectClass.objfrmItemFactoryNotes.TabLineItem.Image != imglTreeView.Images["icoValid.ico"])
                                clsObjectClass.objfrmItemFactoryNotes.TabLineItem.Image = imglTreeView.Images["icoValid.ico"];
                        }
                    }
                    else
                    {
                        // Any tab name other than TabLineItem's, null included, updates the
                        // TabWithCV tab.
                        if (iStatus == 0)
                        {
                            if (clsObjectClass.objfrmItemFactoryNotes.TabWithCV.Image != imglTreeView.Images["icoInvalid.ico"])
                                clsObjectClass.objfrmItemFactoryNotes.TabWithCV.Image = imglTreeView.Images["icoInvalid.ico"];
                        }
                        else if (iStatus == 2)
                        {
                            if (clsObjectClass.objfrmItemFactoryNotes.TabWithCV.Image != imglTreeView.Images["icoOther.ico"])
                                clsObjectClass.objfrmItemFactoryNotes.TabWithCV.Image = imglTreeView.Images["icoOther.ico"];
                        }
                        else if (iStatus == 1)
                        {
                            if (clsObjectClass.objfrmItemFactoryNotes.TabWithCV.Image != imglTreeView.Images["icoValid.ico"])
                                clsObjectClass.objfrmItemFactoryNotes.TabWithCV.Image = imglTreeView.Images["icoValid.ico"];
                        }
                    }
                }
                else if (iFormNumber == 9)//Pricing node
                {
                    // The tabs updated below belong to clsObjectClass.objfrmPricing.
                    if (clsObjectClass.objfrmItemFactoryNotes == null)
                        clsObjectClass.frmItemFactoryNotes_Instance();
                    // The first tab name check decides the line-item pricing case. Otherwise the
                    // DSH, NC and HSPRV header tables are tested in that order, and only the first
                    // one present in dsLineItem is updated.
                    if (docTabName == clsObjectClass.objfrmPricing.docTabPagePricing.Name) //Line Item Pricing node
                    {
                        // Without the header table nothing happens at all, not even the icon
                        // change. Rows[0] needs at least one row; an empty table throws, and the
                        // error is caught below after the icon has already changed.
                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR))
                        {

                            if (iStatus == 0)
                            {
                                clsObjectClass.objfrmPricing.docTabPagePricing.Image = imglTreeView.Images["icoInvalid.ico"];
                                // The icon is set before the row, so a failing row write still
                                // leaves the new icon in place. The Status column gets the Int16
                                // value of the enum member.
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["Status"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.INVALID);
                            }
                            else if (iStatus == 2)
                            {
                                clsObjectClass.objfrmPricing.docTabPagePricing.Image = imglTreeView.Images["icoOther.ico"];
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["Status"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.PARTIALVALIDE);
                            }
                            else if (iStatus == 1)
                            {
                                clsObjectClass.objfrmPricing.docTabPagePricing.Image = imglTreeView.Images["icoValid.ico"];
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["Status"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.VALID);
                            }
                        }
                    }
                    else if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR))//DSH Pricing node
                    {
                        // Writes the status into the DSH pricing header table, following the same
                        // order of icon first and then row.
                        if (iStatus == 0)
                        {
                            clsObjectClass.objfrmPricing.docTabPageDshPricing.Image = imglTreeView.Images["icoInvalid.ico"];
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["Status"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.INVALID);
                        }
                        else if (iStatus == 2)
                        {
                            clsObjectClass.objfrmPricing.docTabPageDshPricing.Image = imglTreeView.Images["icoOther.ico"];
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["Status"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.PARTIALVALIDE);
                        }
                        else if (iStatus == 1)
                        {
                            clsObjectClass.objfrmPricing.docTabPageDshPricing.Image = imglTreeView.Images["icoValid.ico"];
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["Status"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.VALID);
                        }
                    }
                    else if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR))//NC Pricing node
                    {
                        // The icon here goes onto the DSH pricing tab page, while the status value
                        // goes into the NC pricing header table.
                        if (iStatus == 0)
                        {
                            clsObjectClass.objfrmPricing.docTabPageDshPricing.Image = imglTreeView.Images["icoInvalid.ico"];
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows[0]["Status"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.INVALID);
                        }
                        else if (iStatus == 2)
                        {
                            clsObjectClass.objfrmPricing.docTabPageDshPricing.Image = imglTreeView.Images["icoOther.ico"];
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows[0]["Status"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.PARTIALVALIDE);
                        }
                        else if (iStatus == 1)
                        {
                            clsObjectClass.objfrmPricing.docTabPageDshPricing.Image = imglTreeView.Images["icoValid.ico"];
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows[0]["Status"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.VALID);
                        }
                    }
                    else if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR))//HSPRV Pricing node
                    {
                        // For a multi-valve line item the status is written to dsHSPRVPricing
                        // rather than dsLineItem, and only when that dataset holds the HSPRV
                        // header table.
                        if (clsObjectClass.objCommon.IsMultivalveLineItem())
                        {
                            if (MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR))
                            {

                                // Here the icon and the status are set only when dsHSPRVPricing
                                // holds the table; the check on dsLineItem above is not enough.
                                if (iStatus == 0)
                                {
                                    clsObjectClass.objfrmPricing.docTabPageHSPRVPricing.Image = imglTreeView.Images["icoInvalid.ico"];
                                    MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Rows[0]["Status"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.INVALID);
                                }
                                else if (iStatus == 2)
                                {
                                    clsObjectClass.objfrmPricing.docTabPageHSPRVPricing.Image = imglTreeView.Images["icoOther.ico"];
                                    MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Rows[0]["Status"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.PARTIALVALIDE);
                                }
                                else if (iStatus == 1)
                                {
                                    clsObjectClass.objfrmPricing.docTabPageHSPRVPricing.Image = imglTreeView.Images["icoValid.ico"];
                                    MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Rows[0]["Status"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.VALID);
                                }
                            }
                        }
                        else
                        {
                            if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR))
                            {

                                // For a single-valve item the row written is the HSPRV header in
                                // dsLineItem.
                                if (iStatus == 0)
                                {
                                    clsObjectClass.objfrmPricing.docTabPageHSPRVPricing.Image = imglTreeView.Images["icoInvalid.ico"];
                                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Rows[0]["Status"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.INVALID);
                                }
                                else if (iStatus == 2)
                                {
                                    clsObjectClass.objfrmPricing.docTabPageHSPRVPricing.Image = imglTreeView.Images["icoOther.ico"];
                                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Rows[0]["Status"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.PARTIALVALIDE);
                                }
                                else if (iStatus == 1)
                                {
                                    clsObjectClass.objfrmPricing.docTabPageHSPRVPricing.Image = imglTreeView.Images["icoValid.ico"];
                                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Rows[0]["Status"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.VALID);
                                }
                            }
                        }
                    }
                }
                else if (iFormNumber == 6)//Item Info node
                {
                    // Nothing changes when the item info form has not been created.
                    if (clsObjectClass.objfrmItemInfo != null)
                    {
                        // These branches write the ItemStatus column, not Status, and there is no
                        // Tables.Contains guard. A missing sSelection table makes the row access
                        // throw, and the exception ends up in the catch below.
                        if (docTabName == clsObjectClass.objfrmItemInfo.DocPageCustrevcomments.Name)//Line Item Comments node
                        {
                            if (iStatus == 0)
                            {
                                clsObjectClass.objfrmItemInfo.DocPageCustrevcomments.Image = imglTreeView.Images["icoInvalid.ico"];
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ItemStatus"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.INVALID);
                            }
                            else if (iStatus == 2)
                            {
                                clsObjectClass.objfrmItemInfo.DocPageCustrevcomments.Image = imglTreeView.Images["icoOther.ico"];
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ItemStatus"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.PARTIALVALIDE);
                            }
                            else if (iStatus == 1)
                            {
                                clsObjectClass.objfrmItemInfo.DocPageCustrevcomments.Image = imglTreeView.Images["icoValid.ico"];
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ItemStatus"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.VALID);
                            }
                        }
                        else
                        {
                            // Any other tab name updates the DSH comments tab and row 0 of the
                            // sDSHSelection table.
                            if (iStatus == 0)
                            {
                                clsObjectClass.objfrmItemInfo.DocPageDSHCustrevcomments.Image = imglTreeView.Images["icoInvalid.ico"];
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ItemStatus"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.INVALID);
                            }
                            else if (iStatus == 2)
                            {
                                clsObjectClass.objfrmItemInfo.DocPageDSHCustrevcomments.Image = imglTreeView.Images["icoOther.ico"];
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ItemStatus"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.PARTIALVALIDE);
                            }
                            else if (iStatus == 1)
                            {
                                clsObjectClass.objfrmItemInfo.DocPageDSHCustrevcomments.Image = imglTreeView.Images["icoValid.ico"];
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0]["ItemStatus"] = Convert.ToInt16(MelvoLin.clsGlobalVariables.LineItemStatus.VALID);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The method name is added to the message so the failing call can be found from
                // the dialog alone.
                frmMsgBox.Show("frmSmartSelectMain - SetDocTabStatus() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// To add new PRDS in the tree view
        /// </summary>
        private void AddNewPrds()
        {
            // Both Name and Text use the count plus one. For example, with iPRDScount at 2 the
            // node shows "PRDS3", ends with Name "tvwitemPRDS3", and the count becomes 3.
            try
            {
                // Sets the shared active-form marker before the PRDS form is shown.
                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 14;
                TreeNode tvmNew = new TreeNode();
                tvmNew.ImageKey = "icoInvalid.ico";
                tvmNew.SelectedImageKey = "icoInvalid.ico";
                tvmNew.BackColor = trvProject.BackColor;
                // This Name is temporary; it is replaced by the "tvwitemPRDS" key once the node is
                // in the tree.
                tvmNew.Name = "PRDS" + (iPRDScount + 1);
                tvmNew.Text = "PRDS" + (iPRDScount + 1);
                // The node always goes under the first root node, whatever node is selected.
                trvProject.Nodes[0].Nodes.Add(tvmNew);
                tvmNew.Name = "tvwitemPRDS" + (iPRDScount + 1);
                // Gives the root the key "tvwitemProject", which AddNewSCV uses when it selects
                // the root through trvProject.Nodes.
                tvmNew.Parent.Name = "tvwitemProject";
                // The counter rises only after the node is added, so a failure in Add leaves the
                // count unchanged.
                iPRDScount++;

                // The PRDS form is shown only after its node exists in the tree.
                ShowPRDSForm();
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - AddNewPrds() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        //To add new PRDS in the tree view
        private void mnuAddPRDS_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            // AddNewPrds catches its own exceptions, so this catch handles only what escapes that
            // method.
            try
            {
                AddNewPrds();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuAddPRDS_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// To Navigate to the Drawing Form to begin draw the DSH diagram
        /// </summary>
        /// <param name="sender">Returns sender control</param>
        /// <param name="e">Event</param>
        private void mnuDSHDrawing_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {

            // Three checks run in order before the drawing opens: the preferences must save, a
            // valve model must be set, and the actuator must pass CheckActuatorStatus. A failed
            // check shows a message, except SavePreferences, and returns.
            try
            {
                if (SavePreferences() == false)
                {
                    return;
                }
                int productId;
                // GetAttributeInfo returns a string, and the text "null" means the DSH selection
                // has no valve model. The lookup is repeated on the next line to read the value.
                if (clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "ValveModel") != "null")
                {
                    // Convert.ToInt16 throws for text that is not a number or is outside the Int16
                    // range; the catch below reports it. For example, "25" gives productId 25.
                    productId = Convert.ToInt16(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "ValveModel"));
                }
                else
                {
                    productId = 0;
                }

                // A stored model of 0 and a missing model both end up here.
                if (productId == 0)
                {
                    // The message text comes from the resource file and is formatted with the
                    // current culture settings.
                    frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlsSelValveModel, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    return;
                }
                if (!CheckActuatorStatus())
                {
                    frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlsValActFirst + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    return;
                }

                // The active-form marker is set before the drawing form is created and shown, and
                // again after the form is set up.
                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 9;
                // The form comes from clsObjectClass, so repeated clicks work on the same drawing
                // form while that instance is kept.
                frmDrawing objfrmDrawing = clsObjectClass.frmDrawing_Instance();
                objfrmDrawing.MdiParent = this;
                objfrmDrawing.Dock = DockStyle.Fill;
                objfrmDrawing.IsconsultF = false;
                // Marks the shared drawing menu image as being in DSH drawing mode.
                mnuDrawing.Image.Tag = "DSHDrawing";
                objfrmDrawing.Show();
                objfrmDrawing.VerticalScroll.Visible = true;
                objfrmDrawing.MdiParent = this;
                objfrmDrawing.BringToFront();
                // bCvDwg is a one-shot flag: DwgVentury runs once and the flag is cleared so later
                // clicks skip it.
                if (bCvDwg)
                {
                    objfrmDrawing.DwgVentury();
                    bCvDwg = false;
                }
                objfrmDrawing.bisFirstConsultF = false;
                objfrmDrawing.Dock = DockStyle.Fill;
                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 9;
                // Setting Dock to None and then back to Left makes the project panel dock again
                // beside the drawing form. Setting Left alone would not change the value and so
                // would not redo the layout.
                if (!IsDrawingLoaded)
                {
                    cmdProjectDock.Dock = DockStyle.None;
                    cmdProjectDock.Dock = DockStyle.Left;
                }
            }

            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuDSHDrawing_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Generate Proposal for SCV
        /// </summary>
        private void mnuGenProposal_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            // The dialog is modal, so Close runs only after the user has left the proposal form.
            try
            {
                Form frmProposal = new frmProposal();
                frmProposal.ShowDialog();
                frmProposal.Close();
            }
            catch (Exception exp)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuGenProposal_Click() :" + exp.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

        }
        /// <summary>
        /// To add new SCV line item in the tree view
        /// </summary>
        private void AddNewSCV()
        {
            
            
            // Clears any earlier sizing, noise and color state and swaps in a fresh SCV form
            // before anything else. The line item itself is set up only when SavePreferences
            // succeeds; otherwise the method ends with the data already cleared and no node added.
            try
            {
                ClearNoiseData();
                clsObjectClass.objfrmSizingSelection.ClearPreviousData();
                clsObjectClass.objfrmSizingSelection.ClearSelectionValues();
                ClearBackColor();
                // Setting the reference to null makes the instance call below build a new form
                // instead of reusing the old one.
                clsObjectClass.objfrmSteamConditioningValve = null;
                clsObjectClass.frmSteamConditioningValve_Instance();
                if (clsObjectClass.objfrmDeSuperHeater != null)
                {
                    clsObjectClass.objfrmDeSuperHeater.isCalculate = false;
                }
                clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = false;
                // Everything from here on depends on the preferences being saved.
                if (SavePreferences())
                {
                    // Keeps the main window disabled while the new item is being built; it is
                    // enabled again near the end of this block.
                    EnableDisableMain(false);
                    clsGlobalVariables.objclsGlobalVariables.G_iProductType = 109;
                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 19;
                    // The table names are set before the LINEINDEX row is written below.
                    clsObjectClass.objclsSmartSelectMain.SetTableName();
                    // The product type is stored in the LINEINDEX row before the dataset is
                    // initialized for index 0.
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ProductId"] = clsGlobalVariables.objclsGlobalVariables.G_iProductType;
                    clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;
                    clsObjectClass.objCommon.InitializeLineItemDataset(clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
                    // In a locked project the LINEINDEX table of the project database is counted.
                    // When it holds no rows, the project root is selected, its form is shown, and
                    // no new item is added. A null result from the query does not stop the new
                    // item.
                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                    {
                        Object oTemp = clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(1) FROM LINEINDEX", clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        if (oTemp != null)
                        {
                            if (Convert.ToInt32(oTemp.ToString()) == 0)
                            {
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                ClickedNode = trvProject.SelectedNode;
                                trvProject.Focus();
                                clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = 1;
                                SetSelectedNodeForm();
                                return;
                            }
                        }
                    }
                    // From here the globals for a new top-level item are set before
                    // SetLineItemStatus runs.
                    Cursor = Cursors.WaitCursor;
                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 19;
                    clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = 2;
                    clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus = "0111111401";
                    // Parent id "0" is also what GetLineItemCounter receives two lines below.
                    clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = "0";
                    SetLineItemStatus();
                    // The new index id is kept only as the node's Tag string.
                    int iLineItemIndexId = clsObjectClass.objclsSmartSelectMain.GetNewLineItemIndexId();
                    var iLineItemCounter = clsObjectClass.objclsSmartSelectMain.GetLineItemCounter(clsGlobalVariables.objclsGlobalVariables.G_sParentLineId);
                    clsGlobalVariables.objclsGlobalVariables.G_sLineItemCounter = iLineItemCounter.ToString();
                    TreeNode tvmNew = new TreeNode();
                    string strTag = iLineItemIndexId.ToString(); ;
                    tvmNew.ImageKey = "icoOther.ico";
                    tvmNew.SelectedImageKey = "icoOther.ico";
                    tvmNew.BackColor = trvProject.BackColor;

                    tvmNew.Tag = strTag.ToString();
                    clsGlobalVariables.objclsGlobalVariables.G_sLineItemCounter = iLineItemCounter.ToString();
                    // Name and Text get the localized SCV label followed by the counter. For
                    // example, a counter of 4 gives the label with "4" after it.
                    tvmNew.Name = tvmNew.Text = String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSCVLineItem, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + iLineItemCounter.ToString();
                    trvProject.Nodes[0].Nodes.Add(tvmNew);
                    // The Name is then replaced by a key from iSCVcount, separate from the
                    // line-item counter. For example, with iSCVcount at 0 the key is "tvwitemSCV1"
                    // and the count becomes 1, while Text keeps the localized label.
                    tvmNew.Name = "tvwitemSCV" + (iSCVcount + 1);
                    tvmNew.Parent.Name = "tvwitemProject";
                    iSCVcount++;
                    Cursor = Cursors.Default;
                    // The description stored for the line item matches the label shown in the
                    // tree.
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"] = tvmNew.Text;
                    clsObjectClass.objfrmSmartSelectMain.IsSaveNodeActive = false;
                    // The SCV form is attached to this MDI parent and activated before it is
                    // shown. G_NewSCVLineItem is set just before Show.
                    clsObjectClass.objfrmSteamConditioningValve.MdiParent = this;
                    clsObjectClass.objfrmSteamConditioningValve.BringToFront();
                    clsObjectClass.objfrmSteamConditioningValve.Activate();
                    clsGlobalVariables.objclsGlobalVariables.G_NewSCVLineItem = true;
                    clsObjectClass.objfrmSteamConditioningValve.Show();
                    clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = false;
                    // tnCurrentNode and ClickedNode both point to the new node, so later code that
                    // works on the current node works on it.
                    tnCurrentNode = tvmNew;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked = false;
                    tabConfiguration.Focus();
                    tabConfiguration.Show();
                    ClickedNode = tnCurrentNode;

                    Cursor = Cursors.WaitCursor;

                    // The line and index ids go back to 0 for the unsaved item; the id from
                    // GetNewLineItemIndexId stays only in the node's Tag.
                    clsGlobalVariables.objclsGlobalVariables.G_iLineID = 0;
                    clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;
                    tvmNew.ContextMenuStrip = cntxtLineItem;

                    // ParentLineId 0 in the dataset row matches the "0" parent id set in the
                    // globals above.
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ParentLineId"] = 0;
                    InitializeActiveForms();
                    clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = false;
                    clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = false;
                    this.SetLineItemStatusIcons();
                    EnableDisableMenuItems();
                    //Restoring the default mouse cursor
                    Cursor = Cursors.Default;
                    // Clears the copied actuator rows so that nothing copied from an earlier item
                    // carries into this one.
                    if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                    {
                        clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Clear();

                    }
                    clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false; // Made as False for New Item
                    cmdAdvisories.Image = imglTreeView.Images["warning.gif"];
                    tabConfiguration.Focus();
                    tabConfiguration.Show();
                    clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                    // Only the local reference is dropped; the node stays in the tree and in
                    // tnCurrentNode, which is then selected.
                    tvmNew = null;
                    trvProject.SelectedNode = tnCurrentNode;

                    // The main window is enabled again, and then the item-specific menus are
                    // switched off one by one so they start disabled for the new item.
                    EnableDisableMain(true);
                    mnuAccessories.Enabled = false;
                    mnuMaterial.Enabled = false;
                    mnuActuator.Enabled = false;
                    mnuOrifice.Enabled = false;
                    mnuItemInformation.Enabled = false;
                    mnuItemFactoryNotes.Enabled = false;
                    mnuMaterial.Enabled = false;
                    mnuDSHDrawing.Enabled = false;
                    mnuDrawing.Enabled = false;
                    mnuCvCurve.Enabled = false;
                    mnuEngDetails.Enabled = false;
                    mnuLockUnlock.Enabled = false;
                    // bRestrictToNavigate is set to true once the new item is in place.
                    bRestrictToNavigate = true;
                    SetLineItemStatusForForm(1, 2);//For Sizing and Selection


                    //To clear the EventProperty (Change event) for all selection controls (resets Dirty flag)


                    if (clsObjectClass.objfrmDeSuperHeater != null && clsObjectClass.objfrmDeSuperHeater._dirtyTracker != null)
                    {
                        // Dropping the DSH form's dirty tracker discards change tracking left over
                        // from the earlier item.
                        clsObjectClass.objfrmDeSuperHeater._dirtyTracker = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message names the file and method, like the other handlers in this class.
                frmMsgBox.Show("frmSmartSelectMain.cs - AddNewSCV() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}
