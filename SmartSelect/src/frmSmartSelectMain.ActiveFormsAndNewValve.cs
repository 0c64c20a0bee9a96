/*
 * Handles two jobs for the main ribbon form: bringing forward the child form picked by a global
 * active-form code, and starting a new control valve line item. ShowActiveForms and
 * AvailableLineItem read and set flags on the shared static globals. AddNewCV resets those globals
 * and creates a fresh line item dataset. It then adds a tree node for the item, loads the sizing
 * selection form, writes defaults into the first rows of the shared line item tables, and fills
 * the pricing form's currency conversion rate. The data layer, the forms and the tree all share
 * these static instances, so the order of AddNewCV's steps matters.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Web;
using C1.Win.C1FlexGrid;
using System.Net.Mail;
using FarPoint.Win.Spread;
using SPLPDFMerger;
using System.Security.Cryptography;
using Microsoft.Win32;
 
using System.IO.Ports;
using System.Management;
 
using System.Linq;
 

using System.Xml.Xsl;

using System.Xml.XPath;

using System.Xml.Serialization;
using System.Xml.Schema;
using QuaroDor;
 
using C1.Win.C1Ribbon;
using C1.Win.C1Command;
using Microsoft.Reporting.WinForms;

namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1RibbonForm
    {
        /// <summary>
        /// Chooses the child form by comparing G_iCurrentActiveForm with fixed codes: 1 sizing
        /// selection, 8 project info, 4 accessories, 5 item info, 3 material, 2 actuator, 15
        /// Garverex actuator and 11 pricing. A code that matches none of these shows nothing, but
        /// still reaches the GC.Collect call at the end.
        /// </summary>
        public void ShowActiveForms()
        {
            try 
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 1)
                {
                    // Only this branch sets MdiParent, and it uses the sizing selection instance
                    // without a null check. That instance must therefore exist before code 1 is
                    // selected.
                    Classes.clsObjectClass.objfrmSizingSelection.MdiParent = this;
                    Classes.clsObjectClass.objfrmSizingSelection.Activate();
                    Classes.clsObjectClass.objfrmSizingSelection.Show();
                    Classes.clsObjectClass.objfrmSizingSelection.BringToFront();
                }

                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 8)
                {
                    if (Classes.clsObjectClass.objfrmProjectInfo != null)
                    {
                        Classes.clsObjectClass.objfrmProjectInfo.Activate();
                        Classes.clsObjectClass.objfrmProjectInfo.Show();
                        Classes.clsObjectClass.objfrmProjectInfo.BringToFront();
                    }
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 4)
                {
                    if (Classes.clsObjectClass.objfrmAccessories != null)
                    {
                        Classes.clsObjectClass.objfrmAccessories.Activate();
                        Classes.clsObjectClass.objfrmAccessories.Show();
                        Classes.clsObjectClass.objfrmAccessories.BringToFront();
                    }
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 5)
                {
                    if (Classes.clsObjectClass.objfrmItemInfo != null)
                    {
                        Classes.clsObjectClass.objfrmItemInfo.Activate();
                        Classes.clsObjectClass.objfrmItemInfo.Show();
                        Classes.clsObjectClass.objfrmItemInfo.BringToFront();
                    }
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 3)
                {
                    if (Classes.clsObjectClass.objMaterial != null)
                    {
                        Classes.clsObjectClass.objMaterial.Activate();
                        Classes.clsObjectClass.objMaterial.Show();
                        Classes.clsObjectClass.objMaterial.BringToFront();
                    }
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2)
                {
                    // The actuator, Garverex actuator and pricing forms are created on demand
                    // when missing. Other forms are shown only if they already exist.
                    if (Classes.clsObjectClass.objfrmActuator == null)
                        Classes.clsObjectClass.frmActuar_Instance();
                    // The second null check covers a factory call that still leaves the field
                    // null, so Activate is never called on a missing form.
                    if (Classes.clsObjectClass.objfrmActuator != null)
                    {
                        Classes.clsObjectClass.objfrmActuator.Activate();
                        Classes.clsObjectClass.objfrmActuator.Show();
                        Classes.clsObjectClass.objfrmActuator.BringToFront();
                    }
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 15)
                {
                    if (Classes.clsObjectClass.objfrmGarverexActuator == null)
                        Classes.clsObjectClass.frmGarverexActuator_Instance();
                    if (Classes.clsObjectClass.objfrmGarverexActuator != null)
                    {
                        Classes.clsObjectClass.objfrmGarverexActuator.Activate();
                        Classes.clsObjectClass.objfrmGarverexActuator.Show();
                        Classes.clsObjectClass.objfrmGarverexActuator.BringToFront();
                    }
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 11)
                {
                    if (Classes.clsObjectClass.objfrmPricing == null)
                        Classes.clsObjectClass.frmPricing_Instance();
                    if (Classes.clsObjectClass.objfrmPricing != null)
                    {
                        Classes.clsObjectClass.objfrmPricing.Activate();
                        Classes.clsObjectClass.objfrmPricing.Show();
                        Classes.clsObjectClass.objfrmPricing.BringToFront();
                    }
                }
                // Forces a full garbage collection on every call that gets here without an
                // exception, whichever branch ran.
                System.GC.Collect(); //IM01558835 - #13997 : Memory unmanaged handles issue
            }
            catch (Exception ex)
            {
                // Passes the failure on to the caller. Because it uses throw ex, the stack trace
                // restarts at this line. The other catch blocks in this file do the same.
                throw ex;
            }
        }
     
        #region "Function"
        /*************************************************************
		Function name   :	AvailableLineItem()
		Purpose         :	To check for line item availability
       *************************************************************/
        private bool AvailableLineItem()
        {
            // Returns false after showing the NoLineAvailable message when GetLineItemCount
            // reports zero for the key, and true otherwise. It can also set G_iClickedNodeType to
            // 1 as a side effect.
            try
            {
                string sQuery = "";
                // Once a clicked node is recorded, the key is "P" whichever node it is. The
                // branches below differ only in setting the clicked node type to 1, for the
                // project node itself or for a direct child of it.
                if (SmartSelect.frmSmartSelectMain.clickedNode != null)
                {
                    sQuery = "P";
                    if (SmartSelect.frmSmartSelectMain.ClickedNode.Name == "tvwitemProject")
                    {
                        sQuery = "P";
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = 1;
                    }

                    else if (SmartSelect.frmSmartSelectMain.ClickedNode.Parent != null)
                        if (SmartSelect.frmSmartSelectMain.ClickedNode.Parent.Name == "tvwitemProject")
                        {
                            sQuery = "P";
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = 1;
                        }
                }
                // When no node has been clicked, the key stays empty and GetLineItemCount receives
                // an empty string.
                if (Classes.clsObjectClass.objCommon.GetLineItemCount(sQuery) == 0)
                {
                    frmMsgBox.Show("", frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.NoLineAvailable);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
 
        /// <summary>
        /// Creates a new control valve line item and shows it in the sizing selection form. Almost
        /// all the work runs only when SavePreferences returns true. The tab enabling and currency
        /// rate block at the end run either way, except after the early return for a locked, empty
        /// project.
        /// </summary>
        public void AddNewCV()
        {
 
            try
            {
                 
                // These steps run before SavePreferences, so the sizing form exists and is enabled
                // even when saving preferences fails.
                ClearNoiseData();
                Classes.clsObjectClass.frmSizingSelection_Instance();
                Classes.clsObjectClass.objfrmSizingSelection.Enabled = true; //IssueID:65680
                Classes.clsObjectClass.objfrmSizingSelection.bIsFromdoctabDSH = false;
                if (Classes.clsObjectClass.objfrmDeSuperHeater != null) // LC
                {
 
                    // Takes the sizing form out of the desuperheater's service panel so it can be
                    // attached below as an MDI child of this form.
                    Classes.clsObjectClass.objfrmDeSuperHeater.RemoveFormfromContainer(Classes.clsObjectClass.objfrmDeSuperHeater.pnlSWService, Classes.clsObjectClass.objfrmSizingSelection); // LC
                }
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sUOMType = string.Empty;

                 if (SavePreferences() == true)
                 {
                    
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsLeakageCalculated = false; // Added on 05-Oct-2016 for Leakage certified state removal when user navigated away
 
                       EnableDisableMain(false);    
                       // The product type and control valve flag are set before SetTableName runs.
                       // sSelectionTableName is then used later to reach the selection table row.
                       MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType = 101;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct = false;
                        Classes.clsObjectClass.objclsSmartSelectMain.SetTableName();
                        mnuDSHDrawing.Enabled = false;
                        mnuDrawing.Enabled = true;  
 
                        // Index id 0 asks InitializeLineItemDataset for a fresh dataset. Every
                        // later Rows[0] write to the LINEINDEX and selection tables depends on
                        // that call leaving at least one row in each table.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;
                        Classes.clsObjectClass.objCommon.InitializeLineItemDataset(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);

                        // In a locked project that has no lines, nothing is created. The project
                        // root node is selected, the node type becomes Project, and the method
                        // returns before the pricing rate block. A null count lets creation go on.
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                        {
                            object objTmpLineItemCount = Classes.clsObjectClass.objCommon.GetQueryValue
                                                  ("SELECT COUNT(1) FROM LINEINDEX", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                            if (objTmpLineItemCount != null)
                            { 
                                // A count that is not numeric throws here and is passed on by the
                                // catch block.
                                if (Convert.ToInt32(objTmpLineItemCount.ToString()) == 0) 
                                {
                                    this.trvProject.SelectedNode = this.trvProject.Nodes["tvwitemProject"];
                                    frmSmartSelectMain.ClickedNode = this.trvProject.SelectedNode;
                                    this.trvProject.Focus();
 
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = (int)MelvoLin.clsGlobalVariables.enuSelectedNode.Project;
                                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;
                                    this.SetSelectedNodeForm();
                                    return;
                                }
                            }
                        }

                        this.Cursor = Cursors.WaitCursor;


                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)MelvoLin.clsGlobalVariables.enumForms.SizingSelection;//4102012 called from contextmenu (add line item). Called Addnew().

                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = (int)MelvoLin.clsGlobalVariables.enumFormStatus.New;  //4102012 called from contextmenu (add line item). Called Addnew().
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus = "0111111401";

                        // The notes status is set only when the notes table already holds a row;
                        // an empty table is left as it is.
                        if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows.Count > 0)
                            MelvoLin.clsAttributeInfo.dsItemNotes.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[0]["Status"] = 1;

                        // IssueID - 63967. Below line is to avoid update of lineitem status from old stuff.
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ItemStatus"] = 1;
 
 
                        // The parent id "0" stored here is passed later to GetLineItemCounter to
                        // number this item among its siblings.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = "0";
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ParentLineId"] = 0;
 

                        // Makes sure the form exists, since it is used on the following lines.
                        if (Classes.clsObjectClass.objfrmSizingSelection == null)
                            Classes.clsObjectClass.frmSizingSelection_Instance();
 
                        Classes.clsObjectClass.objfrmSizingSelection.docTabSizing.Enabled = false;

                        Classes.clsObjectClass.objfrmSmartSelectMain.IsSaveNodeActive = false;
                        // The form is attached, activated and shown before it is docked to fill
                        // the MDI area. IsDataLoading is set on both sides of Show.
                        Classes.clsObjectClass.objfrmSizingSelection.MdiParent = this;
                        Classes.clsObjectClass.objfrmSizingSelection.BringToFront();
                        Classes.clsObjectClass.objfrmSizingSelection.Activate();
                        Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading = true;
                        Classes.clsObjectClass.objfrmSizingSelection.Show();
                        Classes.clsObjectClass.objfrmSizingSelection.Dock = DockStyle.Fill;
                        // Runs only for the first selection loaded: the form is maximized, and the
                        // project dock is set to None and back to Left to force a new layout. The
                        // flag set just after this block keeps later calls from doing it again.
                        if (!IquaroDorSelectionLoaded)
                        {
                            Classes.clsObjectClass.objfrmSizingSelection.WindowState = FormWindowState.Maximized;
                            cmdProjectDock.Dock = DockStyle.None;
                            cmdProjectDock.Dock = DockStyle.Left;
                        }
                        IquaroDorSelectionLoaded = true;
                        bIsSelectionLoaded = true;
                        Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading = true;

                        // Set the last added LineIndexId
 
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = false;

                        // Two numbers come out of this. GetNewLineItemIndexId gives the id used in
                        // the node's key strings, and GetLineItemCounter gives the number shown to
                        // the user. For example, with index id 12 and counter 3, the node ids end
                        // in "12" and the description ends in "3".
                        int iLineIndexId = 0;

                         iLineIndexId = Classes.clsObjectClass.objclsSmartSelectMain.GetNewLineItemIndexId();
 

                        int iTmpLineItemCounter = Classes.clsObjectClass.objclsSmartSelectMain.GetLineItemCounter(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sParentLineId); ;//CV-TM1

                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemCounter = Convert.ToString(iTmpLineItemCounter);
                        TreeNode tnTempCurrentNode = new TreeNode();
                        /*Set Configuration's Description*/
 
                        string msg = string.Empty;
                        // The spray water format string has no placeholders, so the culture symbol
                        // is ignored. The text is "Spray-Line Item" followed by the counter, for
                        // example "Spray-Line Item3".
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_SCVSprayWaterClick)
                        {
                            msg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                              "Spray-Line Item", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + Convert.ToString(iTmpLineItemCounter);
                        }
                        else
                        {
                            msg = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                                        SmartSelect.LanguageResources.Resource.resLineItem, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + Convert.ToString(iTmpLineItemCounter);
                        }

                        #region CV1


                        // Both id strings carry the new index id; the display text msg carries the
                        // counter instead.
                        string sTmpLineItemId1 =string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                                        SmartSelect.LanguageResources.Resource.resLineItem, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + Convert.ToString(iLineIndexId);

                        string sTmpLineItemId2 = Convert.ToString(iLineIndexId);
 

                        // The new node is created under the first root node of the tree and comes
                        // back through the ref argument.
                        Classes.clsObjectClass.objclsSmartSelectMain.createControlValveTreeViewItem(sTmpLineItemId1,
                            sTmpLineItemId2, msg, trvProject.Nodes[0], ref tnTempCurrentNode);
 
 

                        #endregion

                        // The new node starts with the icoInvalid icon and the tree's own
                        // background color.
                        tnTempCurrentNode.ImageKey = "icoInvalid.ico";
                        tnTempCurrentNode.SelectedImageKey = "icoInvalid.ico";
                         
                        tnTempCurrentNode.BackColor = this.trvProject.BackColor; 

 
                        // The node is made current, selected and recorded as ClickedNode, so later
                        // code that reads ClickedNode works on this item.
                        tnCurrentNode = tnTempCurrentNode;


                        //To display first available Form
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked = false;
                        this.trvProject.SelectedNode = tnCurrentNode;
                        this.tabConfiguration.Focus();
                        this.tabConfiguration.Show();
                        ClickedNode = tnCurrentNode;
                        this.Cursor = Cursors.WaitCursor;

                        // Both global ids go back to zero here, so the new index id is kept only
                        // in the node's strings at this point.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID = 0;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;


                        // Gives the node the same line item context menu as the other item nodes.
                        tnTempCurrentNode.ContextMenuStrip = this.cntxtLineItem;


                        // The sizing tab and service panel stay disabled while defaults load. They
                        // are enabled again after FillSizingGrid and the status icons.
                        Classes.clsObjectClass.objfrmSizingSelection.docTabSizing.Enabled = false;
                        Classes.clsObjectClass.objfrmSizingSelection.pnlService.Enabled = false; 
 
                        Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading = true;


                        // The brand comes from the profile. Any id other than 4 is written only
                        // when ProductBrand is blank, while id 4 always overwrites it with 1. For
                        // example, profile id 2 fills an empty cell with 2 but leaves an existing
                        // 3 alone.
                        string sType = Classes.clsObjectClass.objclquaroDorSelection.GetBrandTypeInProfile();
                        Int32 iPbrand = Classes.clsObjectClass.objclquaroDorSelection.GetBrandIdFromName(sType);
 
                         if (iPbrand != 4)
                        {
                            if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"]).Trim() == string.Empty)
                            {
                                MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"] = iPbrand;
                            }
                        }
                        else
                        {
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"] = 1;


                        }

                        // Runs after ProductBrand is set, so the forms it prepares see the chosen
                        // brand. Loading ends only afterwards.
                        InitializeActiveForms();  
 
                            Classes.clsObjectClass.objfrmSizingSelection.IsDataLoading = false;
                      

                        // The description is written before the grid fill and again after it. The
                        // second time it is also stored in both the LINEINDEX row and the
                        // selection row.
                        Classes.clsObjectClass.objfrmSizingSelection.txtDescription.Text = msg;
 
 
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = false;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = false; //ID - 63444. These 2 line has been added to remove Unsaved atch while Dragging linein.
 
                       Classes.clsObjectClass.objfrmSizingSelection.FillSizingGrid();
                     SetLineItemStatusIcons();
 
                        Classes.clsObjectClass.objfrmSizingSelection.txtDescription.Text = msg;
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"] = msg;
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["Description"] = msg;

                        this.Cursor = Cursors.Default;

                        // Clears any actuator rows copied from an earlier item, so they do not
                        // carry over into the new one.
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                        {
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Clear();
                        }

                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;

                        // The advisories button gets the warning image for the new item.
                        cmdAdvisories.Image = imglTreeView.Images["warning.gif"];

                        tabConfiguration.Focus();
                        tabConfiguration.Show();


                        Classes.clsObjectClass.objfrmSizingSelection.docTabSelection.Enabled = true;
     
                        Classes.clsObjectClass.objfrmSizingSelection.docTabSizing.Enabled = true;
                        Classes.clsObjectClass.objfrmSizingSelection.pnlService.Enabled = true;


                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = false;

                        // Makes sure the pricing form exists before its totals are zeroed;
                        // SetAllTotalToZero needs a live instance.
                        if (Classes.clsObjectClass.objfrmPricing == null)
                            Classes.clsObjectClass.frmPricing_Instance();
                        Classes.clsObjectClass.objfrmPricing.SetAllTotalToZero();

                        tnTempCurrentNode = null;


                        // The pricing privileges for the brand are applied before the pricing
                        // status for the version.
                        SetBrandPricingPrivilege();
                        
                        SetPricingStatusPerVersion(); 


                        // The notes changed flag is cleared before LoadItemNotes, so the load
                        // itself starts from an unchanged state.
                        if (SmartSelect.Classes.clsObjectClass.objfrmItemFactoryNotes == null)
                            SmartSelect.Classes.clsObjectClass.frmItemFactoryNotes_Instance();
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = false;
                        SmartSelect.Classes.clsObjectClass.objfrmItemFactoryNotes.LoadItemNotes();


                        // Looks up the box by name among the sizing form's direct controls. It
                        // writes the numeric value of the Standard product type, and a missing
                        // control would cause a null reference here.
                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.Controls["txt_e_ProductType"].Text =
                                        Convert.ToInt32(MelvoLin.clsGlobalVariables.enum_ProductType.Standard).ToString();


 

                        SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.pnlServiceCondition.Enabled = true;
                        SetSizingSelectionControls();

                        // The selection row's parent id is set to 0 as well, matching the
                        // LINEINDEX row set earlier.
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ParentLineId"] = 0;

                        // The leakage flags are reset so that a fresh leakage calculation is
                        // required for the new item.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsLeakageCalculated = false;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsLeakageChanged = true;

                        // This has to be after ProductType, LeakageClass is populated…….. done in clickEvent
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.IsFirstLeakageCalc = false;
 

                    }

                        // Runs whether or not SavePreferences succeeded. Because of that, the
                        // pricing form is checked again here rather than relying on the earlier
                        // creation.
                        Classes.clsObjectClass.objfrmSizingSelection.docTabSelection.Enabled = true;
                        Classes.clsObjectClass.objfrmSizingSelection.docTabSizing.Enabled = true;

                        if (Classes.clsObjectClass.objfrmPricing == null) 
                            Classes.clsObjectClass.frmPricing_Instance();


                        // A null ProjectCurrency result converts to 0. The rank comes from
                        // ConversionFactor for the Standard product type and is joined into the
                        // rate query as an integer.
                        String query3 = "SELECT ProjectCurrency FROM ProjectInfo";
                        Int32 projectCurrency = Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue
                                        (query3, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                         
                        Int32 iRank = Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.ConversionFactor((int)MelvoLin.clsGlobalVariables.enum_ProductType.Standard));
                        query3 = "SELECT ExchangeRate FROM ProjectCurrency WHERE Rank = " + iRank;

                        string rate = Convert.ToString(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue
                                        (query3, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                        // The rate is forced to "1" for currency 156 with brand 1 or 2, and for
                        // currency 47 with brand 3 or 5. For example, currency 47 with brand 5
                        // shows "1.000" whatever the table holds.
                        if (projectCurrency == 156 && (Convert.ToString(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue) == Convert.ToString(1) ||
                            Convert.ToString(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue) == Convert.ToString(2)) ||
                            (projectCurrency == 47 && (Convert.ToString(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue) == Convert.ToString(3) ||
                            Convert.ToString(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue) == Convert.ToString(5))))
                            rate = "1";

                        // A missing rate row converts to an empty string, which leaves the
                        // conversion box untouched.
                        if (rate != "")
                        {
                            SmartSelect.Classes.clsObjectClass.objfrmPricing.txtCVCurrencyConversion.Text = "";
                            // The rate is parsed with the current culture and shown with three
                            // decimals, so "1.25" is displayed as "1.250".
                            SmartSelect.Classes.clsObjectClass.objfrmPricing.txtCVCurrencyConversion.Text = Convert.ToDouble(rate).ToString("0.000");
                        }
            }
            catch (Exception ex)
            {
                // As in the other methods, the failure goes to the caller with its stack trace
                // restarted here.
                throw ex;
            }
  

        }
    }
}
