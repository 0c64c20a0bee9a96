/*
 * Shows and sets up the MDI child pages that the main form hosts: the project information page,
 * the template page and the sizing and selection page, and selects project tree nodes by line id.
 * The two search methods compare a node's integer Tag with a line id and select the match through
 * trvProject.SelectedNode. They skip the selection while a new item is being added, the
 * application is closing, or a modal form or item copy is in progress. The Show methods create or
 * reuse the child forms held on clsObjectClass, dock them to fill the MDI area, and reset flags on
 * clsGlobalVariables.objclsGlobalVariables. Several of these flags are read back within the same
 * call. Once the data is loaded, ShowSizingSelection colours the order code box, reloads text
 * fields, and refreshes the advisories button from the loaded line item tables.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Web;
using System.Resources;
using C1.Win.C1Ribbon;
using C1.Win.C1Command;
using C1.Win.C1Input;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using MelvoLin;
using QuaroDor;
namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1RibbonForm
    {
        #region "Public Functions"
        /// <summary>
        /// Select Node for Line
        /// </summary>
        /// <param name="iLineId"></param>
        /// <param name="iParentNodeType"></param>
        public void SetSelectedTreeNode(int iLineId, int iParentNodeType)
        {
            try
            {
                // Each root is passed to FindTreeNode, which compares only the children of the
                // node it gets, so a root node's own Tag is never parsed or matched. All roots are
                // searched even after a hit, so if a later root also holds the id, its node is the
                // one left selected.
                foreach (TreeNode treeNode in trvProject.Nodes)
                {
                    FindTreeNode(treeNode, iLineId, iParentNodeType);
                }
            }
            catch (Exception ex)
            {
                // Exceptions raised during the search, such as int.Parse failing on a Tag deep in
                // the tree, reach the caller from here.
                throw ex;
            }
        }

        /// <summary>
        /// Find a specific node on the tree and select it
        /// </summary>
        private void FindTreeNode(TreeNode treeNode, int iLineId, int iParentNodeType)
        {
            try
            {
                // bIsFromFindInTree is only raised when the search was started from an
                // after-select path. Otherwise it is left as it is until the reset at the end of
                // this call.
                if (bIsFromAfterSelect == true)
                {
                    bIsFromFindInTree = true;
                }
                // Every recursive call disables the main form again and re-enables it at its own
                // end. So once a child subtree returns, the main form is already enabled while
                // this level's loop carries on with the next siblings.
                EnableDisableMain(false);

                foreach (TreeNode tnTreeNode in treeNode.Nodes)
                {
                    // The flag is set again for each child because the nested FindTreeNode call
                    // for the previous child cleared it on return.
                    if (bIsFromAfterSelect == true)
                    {
                        bIsFromFindInTree = true;
                    }
                    // Each child Tag must hold integer text. A null Tag throws
                    // NullReferenceException and non-numeric text throws FormatException, and
                    // either one ends the whole search.
                    if (iLineId == int.Parse(tnTreeNode.Tag.ToString()))
                    {
                        // When one of these states is active, the match is found but not selected.
                        // The loop still stops, so the matched node's own children are never
                        // searched.
                        if (this.IsNewItemAdded || this.IsAppClosing || IsModalFormInvoked)
                        {
                            break;
                        }
                        // Assigning SelectedNode raises the TreeView's select events. Any handler
                        // that runs then sees bIsFromFindInTree as it was set above.
                        trvProject.SelectedNode = tnTreeNode;

                        // The break leaves only this level's loop. Callers further up the
                        // recursion go on to their remaining siblings.
                        break;
                    }
                    // The search is depth first: a non-matching child's whole subtree is searched
                    // before its next sibling. For example, with root children tagged 5 and 7 and
                    // node 5 holding child 12, a search for 7 first walks 12 and then matches 7.
                    FindTreeNode(tnTreeNode, iLineId, iParentNodeType);
                }
                EnableDisableMain(true);
                // The flag is cleared on every return, including returns from nested calls, which
                // is why the loop raises it again before each child.
                bIsFromFindInTree = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Searches a fixed depth instead of recursing: only the children and grandchildren of the
        /// first root node. For example, with root children tagged 5 and 7 and node 7 holding 12
        /// and 13, a search for 13 checks 5, then 7, then 12, and selects 13. Unlike FindTreeNode,
        /// the blocking check uses IsCopyingItem where FindTreeNode uses IsModalFormInvoked.
        /// </summary>
        public void SetSearchTagTreeNode(int iLineId, int iParentNodeType)
        {
            try
            {
                // An empty tree makes Nodes[0] throw ArgumentOutOfRangeException, and that
                // exception is rethrown.
                for (int i = 0; i < trvProject.Nodes[0].Nodes.Count; i++)
                {
                    if (iLineId == int.Parse(trvProject.Nodes[0].Nodes[i].Tag.ToString()))
                    {
                        if (this.IsNewItemAdded || this.IsAppClosing || this.IsCopyingItem)
                        {
                            // A blocked match stops the outer loop without selecting anything, and
                            // grandchildren of that node are not checked.
                            break;
                        }
                        trvProject.SelectedNode = trvProject.Nodes[0].Nodes[i];

                        break;
                    }
                    // A node whose own Tag does not match gets one level of grandchildren checked.
                    // Anything deeper is not searched.
                    int iTemp = trvProject.Nodes[0].Nodes[i].Nodes.Count;
                    for (int j = 0; j < iTemp; j++)
                    {
                        if (iLineId == int.Parse(trvProject.Nodes[0].Nodes[i].Nodes[j].Tag.ToString()))
                        {
                            if (this.IsNewItemAdded || this.IsAppClosing || this.IsCopyingItem)
                            {
                                break;
                            }
                            trvProject.SelectedNode = trvProject.Nodes[0].Nodes[i].Nodes[j];
                            // This break leaves only the grandchild loop, so the outer loop goes
                            // on comparing the remaining children of the root.
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region "Private Functions"
        /// <summary>
        /// To Show the Project Information Screen
        /// </summary>
        public void ShowProjectInfo()
        {
            try
            {
                // Clears the highlight left on the previously marked node by giving it black text
                // on the tree's own background.
                if (PreviousNode != null)
                {
                    PreviousNode.ForeColor = Color.Black;
                    PreviousNode.BackColor = trvProject.BackColor;
                }

                // Both validation and change tracking are reset before the page loads, so the
                // loading steps below start from "not changed".
                clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = false;
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                string sNodeName = "tvwitemProject";
                // Nodes[key] looks the node up by its Name key, not its text. If no node has that
                // key, the selection is set to null.
                this.trvProject.SelectedNode = trvProject.Nodes[sNodeName];

                // The project info form is created once and reused, so later calls keep its
                // existing controls and state.
                if (clsObjectClass.objfrmProjectInfo == null)
                    clsObjectClass.frmProjectInfo_Instance();

                // The tab area is disabled while the form is set up, and the lock check at the end
                // decides its final state.
                clsObjectClass.objfrmProjectInfo.docTabProjectInfo.Enabled = false;
                this.trvProject.SelectedNode = trvProject.Nodes[sNodeName];
                this.trvProject.Focus();
                // ClickedNode records the project node, and ShowSizingSelection later tests it to
                // decide whether to load line item data.
                ClickedNode = trvProject.SelectedNode;
                clsObjectClass.objfrmProjectInfo.MdiParent = this;
                clsObjectClass.objfrmProjectInfo.Dock = DockStyle.Fill;
                clsObjectClass.objfrmProjectInfo.Show();
                clsObjectClass.objfrmProjectInfo.BringToFront();
                // This counter goes up on every call, not just the first load.
                iProjectIntializedcCnt = iProjectIntializedcCnt + 1;
                // InitializeForm reloads the form only when project info has no pending changes
                // and no new item or new project is being created. This keeps unsaved edits on the
                // form from being replaced.
                if (!clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                {
                    if (!IsNewItemAdded && !IsNewProjectCreated && clsObjectClass.objfrmProjectInfo != null)
                    {
                        clsObjectClass.objfrmProjectInfo.InitializeForm();
                    }
                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                }
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;

                EnableDisableMenuItems();
                SetAllTreeNodeIcons();

                // On the first load only, the dock panel is detached and docked left again to
                // force a relayout, and the child form is maximized. Later calls skip this because
                // IsProjectInfoLoaded is set below.
                if (!this.IsProjectInfoLoaded)
                {
                    cmdProjectDock.Dock = DockStyle.None;
                    cmdProjectDock.Dock = DockStyle.Left;
                    clsObjectClass.objfrmProjectInfo.WindowState = FormWindowState.Maximized;
                }

                clsObjectClass.objfrmProjectInfo.Dock = DockStyle.Fill;

                // G_iCurrentActiveForm is a shared id for the page now in front. This path stores
                // 8, and the sizing page stores 19 only for product type 109.
                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 8;
                this.IsProjectInfoLoaded = true;
                EnableDisableMenuButtons(false);
                //Code to validate when the Alert is invoked
                clsObjectClass.objfrmProjectInfo.ValidateProjectInfoData();

                // Whatever validation set in these flags is cleared before the menu items are
                // enabled or disabled again.
                clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked = false;
                EnableDisableMenuItems();
                // The final enabled state of the tab area follows the project lock, which
                // overrides the disabled state set at the start.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked == true)
                {
                    clsObjectClass.objfrmProjectInfo.docTabProjectInfo.Enabled = false;
                }
                else
                {
                    clsObjectClass.objfrmProjectInfo.docTabProjectInfo.Enabled = true;
                }
                trvProject.Enabled = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// To Show the Template Information Screen
        /// </summary>
        private void ShowTemplateInfo()
        {
            try
            {
                if (PreviousNode != null)
                {
                    PreviousNode.ForeColor = Color.Black;
                    PreviousNode.BackColor = trvProject.BackColor;
                }

                // The template form is obtained from the instance helper on each call, then shown
                // as an MDI child. Its line item grid is loaded after Show, so the grid fills on a
                // form that is already displayed.
                objfrmTemplateInfo = clsObjectClass.frmTemplateInfo_Instance();
                objfrmTemplateInfo.MdiParent = this;
                objfrmTemplateInfo.Show();
                objfrmTemplateInfo.LoadTempLineItemGrid();
                objfrmTemplateInfo.BringToFront();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// To Show the Size & Select Screen
        /// </summary>
        public void ShowSizingSelection()
        {
            try
            {
                // Panel positions are fixed per product type, 101 or 102. Any other type leaves
                // the panels where they already are.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101)
                {
                    clsObjectClass.objfrmSizingSelection.PnlActuator.Location = new Point(2, 281);
                    clsObjectClass.objfrmSizingSelection.pnlActPanelBtn.Location = new Point(1, 533);
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    clsObjectClass.objfrmSizingSelection.PnlActuator.Location = new Point(1, 260);
                    clsObjectClass.objfrmSizingSelection.pnlActPanelBtn.Location = new Point(1, 510);
                }

                // The table names are set before any lookup below, since the dsLineItem tables are
                // reached through sServiceConditionTableName and sSelectionTableName.
                clsObjectClass.objclsSmartSelectMain.SetTableName();
                Cursor = Cursors.WaitCursor;

                // Keeps the configuration-changed flag from before the database values are loaded,
                // so it can be restored after that load.
                bool bIsPrviousConfigurationChanged = false;
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 109)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 19;
                }
                clsObjectClass.frmSizingSelection_Instance();
                // IquaroDorSelectShow is true only while the form is being shown and focused, and
                // it is cleared again a few lines below.
                IquaroDorSelectShow = true;
                clsObjectClass.objfrmSizingSelection.MdiParent = this;
                clsObjectClass.objfrmSizingSelection.BringToFront();
                clsObjectClass.objfrmSizingSelection.Activate();
                clsObjectClass.objfrmSizingSelection.Dock = DockStyle.Fill;
                clsObjectClass.objfrmSizingSelection.MaximizeBox = false;
                clsObjectClass.objfrmSizingSelection.ControlBox = false;
                // No AutoSize: the form fills the MDI area maximized and scrolls (AutoScroll below);
                // sizing a maximized child to its content makes the MDI layout resize it endlessly.
                clsObjectClass.objfrmSizingSelection.Show();
                clsObjectClass.objfrmSizingSelection.txtLineid.Focus();
                // The service panel stays disabled during loading and is enabled again further
                // down, but only when the line item is not locked.
                clsObjectClass.objfrmSizingSelection.pnlService.Enabled = false;
                clsObjectClass.objfrmSizingSelection.AutoScroll = true;
                
                IquaroDorSelectShow = false;
                // Line item data is loaded only when a tree node was clicked and the item has been
                // saved. Otherwise the form keeps the values it already shows.
                if (ClickedNode != null)
                {
                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved == true)
                    {
                        bIsPrviousConfigurationChanged = clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged;
                        clsGlobalVariables.objclsGlobalVariables.isProjectOpen = true;
                        //To avoid  validations for qd attributes when we click on globalsave
                        if (clsGlobalVariables.objclsGlobalVariables.bIsGlobalSave == false)
                        {
                            if (clsAttributeInfo.dsLineItem.Tables.Contains(clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName))
                            {
                                // A DBNull IsOrificePlate counts as false. Otherwise the stored
                                // value is converted to a bool.
                                if (Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["IsOrificePlate"] == DBNull.Value == true ? false : clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["IsOrificePlate"]) == true)
                                {
                                    clsGlobalVariables.objclsGlobalVariables.bOrificeApplied = true;

                                }
                                else
                                {
                                    clsGlobalVariables.objclsGlobalVariables.bOrificeApplied = false;
                                }
                            }
                            // This loads the clicked node's saved values into the form, and it can
                            // change the configuration-changed flag, which is restored below.
                            clsObjectClass.objfrmSizingSelection.InitializeSelectionToDatabaseValue(ClickedNode);
                            //to control backcolor when IQD is yellow and QD attributes are validated
                            if (clsGlobalVariables.sQDAttributes.Contains("0"))
                            {
                                // To pass, each accessory maker or model field must be empty or
                                // "1", except the pressure controller, which must be "0" or "1".
                                // Any failure leaves the order code in black on Gainsboro.
                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["Solenoid_MfrModel"]) == "" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["Solenoid_MfrModel"]) == "1")
                                {
                                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["LImitSwitch_MfrModel"]) == "" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["LImitSwitch_MfrModel"]) == "1")
                                    {
                                        if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["LockupValve_MfrModel"]) == "" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["LockupValve_MfrModel"]) == "1")
                                        {
                                            if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["VolumeBooster_MfrModel"]) == "" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["VolumeBooster_MfrModel"]) == "1")
                                            {
                                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["VolumeTank_MfrModel"]) == "" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["VolumeTank_MfrModel"]) == "1")
                                                {
                                                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["PressController_MfrModel"]) == "0" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["PressController_MfrModel"]) == "1")
                                                    {
                                                        if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["Tubing_MfrModel"]) == "" || Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows[0]["Tubing_MfrModel"]) == "1")
                                                        {
                                                            // An empty Category sets flag 17 to "1". The colour
                                                            // is then picked from the whole collection: black if
                                                            // any "0" remains, DodgerBlue if any "2" is present,
                                                            // otherwise Blue. For example, if every flag is "1"
                                                            // except 17, which was "0", the result is Blue.
                                                            if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["Category"]) == "")
                                                            {
                                                                clsGlobalVariables.sQDAttributes[17] = "1";
                                                                if (clsGlobalVariables.sQDAttributes.Contains("0"))
                                                                {
                                                                    clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = Color.Gainsboro;
                                                                    clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = Color.Black;
                                                                }
                                                                else if (clsGlobalVariables.sQDAttributes.Contains("2"))
                                                                {
                                                                    clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = Color.DodgerBlue;
                                                                    clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = Color.Gainsboro;
                                                                }
                                                                else
                                                                {
                                                                    clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = Color.Gainsboro;
                                                                    clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = Color.Blue;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // A non-empty Category marks flag 17 as "0" and
                                                                // shows the order code in black.
                                                                clsGlobalVariables.sQDAttributes[17] = "0";
                                                                clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = Color.Gainsboro;
                                                                clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = Color.Black;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = Color.Gainsboro;
                                                            clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = Color.Black;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = Color.Gainsboro;
                                                        clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = Color.Black;
                                                    }
                                                }
                                                else
                                                {
                                                    clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = Color.Gainsboro;
                                                    clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = Color.Black;
                                                }
                                            }
                                            else
                                            {
                                                clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = Color.Gainsboro;
                                                clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = Color.Black;
                                            }
                                        }
                                        else
                                        {
                                            clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = Color.Gainsboro;
                                            clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = Color.Black;
                                        }
                                    }
                                    else
                                    {
                                        clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = Color.Gainsboro;
                                        clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = Color.Black;
                                    }
                                }
                                else
                                {
                                    clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = Color.Gainsboro;
                                    clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = Color.Black;
                                }

                                // Flag 17 is set to "1" again whenever Category is empty, even
                                // when an accessory check above failed.
                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["Category"]) == "")
                                {
                                    clsGlobalVariables.sQDAttributes[17] = "1";
                                }
                            }
                            else if (clsGlobalVariables.sQDAttributes.Contains("2"))
                            {
                                clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = Color.DodgerBlue;
                                clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = Color.Gainsboro;
                            }
                            else
                            {
                                clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = Color.Blue;
                                clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = Color.Gainsboro;
                            }

                            // The && binds tighter than ||, so black is forced when ValveModel is
                            // not 9 and ProductBrand is 1 or 2, or when ProductBrand is 3 whatever
                            // the model. Convert.ToInt16 throws if ProductBrand is empty or not
                            // numeric.
                            if (clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"].ToString() != 9.ToString() && (Convert.ToInt16(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ProductBrand"].ToString()) == 1 || Convert.ToInt16(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ProductBrand"].ToString()) == 2) || Convert.ToInt16(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ProductBrand"].ToString()) == 3)
                            {
                                clsObjectClass.objfrmSizingSelection.txtOrderCode.BackColor = Color.Gainsboro;
                                clsObjectClass.objfrmSizingSelection.txtOrderCode.ForeColor = Color.Black;
                            }

                            // PopServiceConditions runs whenever the service condition table
                            // exists, whatever IsOrificePlate holds.
                            if (clsAttributeInfo.dsLineItem.Tables.Contains(clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName))
                            {
                                if (Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["IsOrificePlate"] == DBNull.Value == true ? false : clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sServiceConditionTableName].Rows[0]["IsOrificePlate"]) == true)
                                {
                                    clsObjectClass.objfrmSizingSelection.PopServiceConditions();

                                }
                                else
                                {
                                    clsObjectClass.objfrmSizingSelection.PopServiceConditions();
                                }
                            }
                            clsObjectClass.objfrmSizingSelection.EnableDisableBasedOnCondition();
                        }
                        // This restores the flag saved before loading, so loading stored values
                        // does not count as a user change.
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = bIsPrviousConfigurationChanged;
                    }

                    clsObjectClass.objfrmSizingSelection.BringToFront();

                    // For a line whose ParentLineId is "0", the control valve controls are
                    // disabled unless "no service conditions" is checked.
                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ParentLineId"]) == "0")
                    {
                        if (!clsObjectClass.objfrmSizingSelection.chkNoServiceConditions.Checked)
                        {
                            clsObjectClass.objfrmSizingSelection.disableCVControls(true);
                        }
                    }



                }

                clsObjectClass.objfrmSizingSelection.Enabled = true;

                clsObjectClass.objfrmSizingSelection.docTabSelection.Enabled = true;
                clsObjectClass.objfrmSizingSelection.docTabSizing.Enabled = true;
               
                // The application combo is locked when G_bIsControlValveWithProduct is set and
                // editable otherwise.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                {
                    clsObjectClass.objfrmSizingSelection.cboApplication.Enabled = false;
                }
                else
                {
                    clsObjectClass.objfrmSizingSelection.cboApplication.Enabled = true;
                }

                if (clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked == false)
                {
                    clsObjectClass.objfrmSizingSelection.pnlService.Enabled = true;
                }

                // G_iLineIndexId is replaced by the clicked node's Tag only when it is already
                // non-zero and there are no unsaved configuration changes. G_iLineID is then
                // always derived from whatever index id remains.
                if (clickedNode != null)
                {
                    if (clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId != 0)
                    {
                        if (clickedNode.Tag != null)
                        {
                            if (clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged == false)
                            {
                                clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = Convert.ToInt32(clickedNode.Tag.ToString());
                            }
                        }
                    }
                }
                clsGlobalVariables.objclsGlobalVariables.G_iLineID = clsObjectClass.objCommon.GetCurrentLineId(clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
                clsGlobalVariables.objclsGlobalVariables.isProjectOpen = false;
                // Pending window messages, including input, are processed here, before docking is
                // applied again.
                Application.DoEvents();
                clsObjectClass.objfrmSizingSelection.Dock = DockStyle.Fill;
                if (clsObjectClass.objfrmActuator != null)
                {
                    // If the open actuator form shows this same line and its spring number editor
                    // is red, the line item status is updated through SetLineItemStatusForForm.
                    if (clsObjectClass.objfrmActuator.txtLineId.Text == clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() && clsObjectClass.objfrmActuator.cboSpringNo.EditorBackColor == System.Drawing.Color.Red)
                    {
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(2, 0);
                    }                    
                }

                // On the first load only, the form is maximized and the dock panel is docked again
                // to force a relayout. IquaroDorSelectionLoaded is set below so this does not
                // repeat.
                if (!this.IquaroDorSelectionLoaded)
                {
                    clsObjectClass.objfrmSizingSelection.WindowState = FormWindowState.Maximized;
                    cmdProjectDock.Dock = DockStyle.None;
                    cmdProjectDock.Dock = DockStyle.Left;
                }

                // The stored description is HTML-decoded and doubled single quotes are collapsed.
                // For example, "O''Ring &amp; Seat" becomes "O'Ring & Seat". The comparison is
                // made before the quotes are collapsed.
                string sDescription = System.Web.HttpUtility.HtmlDecode(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsObjectClass.objclsSmartSelectMain.sSelectionTableName, "String", "Description"));
                if (sDescription != clsObjectClass.objfrmSizingSelection.txtDescription.Text)
                {
                    clsObjectClass.objfrmSizingSelection.txtDescription.Text = sDescription.Replace("''", "'").ToString();
                }                    
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 109)
                {
                    // For ValveModel 13, on product types other than 109, the order code box is
                    // reloaded from the stored OrderCode with the same decoding.
                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ValveModel"]) == Convert.ToString(13))
                    {
                        string sOrderCode = System.Web.HttpUtility.HtmlDecode(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsObjectClass.objclsSmartSelectMain.sSelectionTableName, "String", "OrderCode"));
                        clsObjectClass.objfrmSizingSelection.txtOrderCode.Text = sOrderCode.Replace("''", "'").ToString();
                    }                   
                }
                          
             
                this.IquaroDorSelectionLoaded = true;
                clsObjectClass.objfrmSizingSelection.Dock = DockStyle.Fill;

                cmdAdvisories.Enabled = true;
                int iAdvisoriesCount = clsObjectClass.objCommon.GetAdvisoryCount();
                // The count picks the word form: 0 and counts above 1 use the plural resource, 1
                // uses the singular. The button is disabled only at 0 but stays visible in every
                // case.
                if (iAdvisoriesCount > 1 || iAdvisoriesCount == 0)
                {
                    cmdAdvisories.Text = iAdvisoriesCount.ToString() + " " + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resAdvisories, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                }
                else
                {
                    cmdAdvisories.Text = iAdvisoriesCount.ToString() + " " + string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resAdvisory, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                }
                if (iAdvisoriesCount != 0)
                {
                    cmdAdvisories.Enabled = true;
                }
                else
                {
                    cmdAdvisories.Enabled = false;
                }
                cmdAdvisories.Visible = true;
                this.cmdAdvisories.Image = imglTreeView.Images["warning.gif"];
                // When the desuperheater form exists, its two sizing flags are cleared each time
                // this page is shown.
                if (clsObjectClass.objfrmDeSuperHeater != null)
                {
                    clsObjectClass.objfrmDeSuperHeater.bIsSWSizingPopulated = false;
                    clsObjectClass.objfrmDeSuperHeater.bIsSWSizingInitialized = false;
                }
                if (clsObjectClass.objfrmSizingSelection == null)
                    clsObjectClass.frmSizingSelection_Instance();
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 109)
                {
                    if (Convert.ToString(clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue) != string.Empty)
                    {
                        // Trim characters are validated only for child lines, meaning ParentLineId
                        // in the "Selection" table is not "0". Two combinations qualify: brand 1
                        // with ComboBox1 equal to 1, or brand 2 with ComboBox1 other than 9.
                        if (clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["ParentLineId"].ToString() != "0")
                        {
                            if (Convert.ToInt32(clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue) == 1 && Convert.ToInt32(clsObjectClass.objfrmSizingSelection.ComboBox1.SelectedValue) == 1 || Convert.ToInt32(clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue) == 2 && Convert.ToInt32(clsObjectClass.objfrmSizingSelection.ComboBox1.SelectedValue) != 9)
                            {
                                clsObjectClass.objfrmSizingSelection.ValidateTrimcharForChild();
                            }
                        }
                    }
                }

                // The balance trim data for the two-way case is filled only for saved items,
                // matching the earlier load condition.
                if(clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved == true)
                {
                    clsObjectClass.objfrmSizingSelection.popBalanceTrimFor2way();
                }
                
                // The default cursor comes back only when the method completes, since this line is
                // the last step of the try block.
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
