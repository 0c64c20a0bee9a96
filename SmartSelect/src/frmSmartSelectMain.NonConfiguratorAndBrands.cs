/*
 * Menu and context-menu handlers on the main ribbon form add non-configured and sizing line items
 * to the project tree, import project information and launch an external upload tool. Before an
 * add routine runs, the handlers save or clear pending work: preferences, multivalve pricing,
 * factory notes, an unsaved item, configuration changes or project-info changes.
 * AddNonConfigurator and AddNewHSRV then reset the shared line-item dataset at index 0, show their
 * MDI child form, add a tree node under the project root and fill in brand and exchange-rate
 * values. All state lives in the clsGlobalVariables and clsObjectClass singletons and in
 * clsAttributeInfo.dsLineItem. The add routines set the product type before calling SetTableName,
 * and initialize the dataset before any Rows[0] access. The IsNewItemAdded flag is raised around
 * the add paths so trvProject_BeforeSelect does not prompt about project-info changes when the new
 * node gets selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Management;
using System.Threading;
using System.Diagnostics;
using System.Net.NetworkInformation;


using SmartSelect.Classes;
using MelvoLin;
using OVT.CustomControls;

namespace SmartSelect
{
    /// <summary>
    /// Summary description for frmSmartSelectMain.
    /// </summary>
    public partial class frmSmartSelectMain : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region Main Menu Events
            /// <summary>
            /// Main-menu add of a non-configured item. It returns silently when the project is
            /// locked, when saving preferences fails, or when multivalve pricing is not saved.
            /// Otherwise it takes the first pending-change check that applies and adds the item
            /// directly only when nothing is pending. The same value, 31, goes to each of the three
            /// check routines.
            /// </summary>
            private void mnuAddNonConfigurator_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
            {
                 try
                 {
                     // The lock check comes first, so nothing is saved or prompted for a locked
                     // project.
                     if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked) return;               
                
                     if (SavePreferences() == false) return;

                     if (IsPricingDataSaved_Multivalve() == false)
                         return;
                     SaveFactoryNotesForMultivalve();

                     // Raised before any check or add runs, so selecting the new tree node inside
                     // AddNonConfigurator skips the project-info prompt in
                     // trvProject_BeforeSelect. It is lowered again at the end of the try block.
                     IsNewItemAdded = true;
                     // Only one branch runs, in this priority: an unsaved line item, then a
                     // configuration change (or sStatus), then a project-info change.
                     // AddNonConfigurator is called here only when none of these is pending.
                     if (clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved == false)
                     {
                         CheckLineItemSaved(31, false,false,false,-1);
                     }
                     else if (clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged == true || clsGlobalVariables.objclsGlobalVariables.sStatus==true)
                     {
                            this.CheckConfigurationChange(31,false,false,false,-1);
                     }
                     else if (clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)  
                     {
                         CheckProjectInfoChange(31);
                     }
                     else
                     {
                         AddNonConfigurator();
                     }

                     // After any branch, if the item-info form ended up active, focus moves to its
                     // brand combo. That combo's selected value is what AddNonConfigurator
                     // compares when it forces the exchange rate.
                     if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)ActiveForm.frmItemInfo)
                     { 
                         clsObjectClass.objfrmItemInfo.cboBrand.Focus();
                     }
                     IsNewItemAdded = false;
                 }

                catch (Exception es)
                 {
                    frmMsgBox.Show("frmSmartSelectMain - mnuAddNonConfigurator_Click() :" + es.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                 }

            }
        #endregion Main Menu Events

        #region public methods
            /// <summary>
            /// Builds a new non-configured line item: it resets the dataset, shows the item-info
            /// form, adds and selects a numbered tree node, writes the description and brand,
            /// zeroes pricing and fills the currency conversion factor. Everything except
            /// ShowItemInfo and the final cursor reset sits inside the SavePreferences check.
            /// </summary>
            public void AddNonConfigurator()
            {
                       try
                       {
                          // The sizing form is created on demand because its bIsFromdoctabDSH and
                          // IsDataLoading flags are written here, even for this item type.
                          if (clsObjectClass.objfrmSizingSelection == null)
                            clsObjectClass.frmSizingSelection_Instance();
                                
                          clsObjectClass.objfrmSizingSelection.bIsFromdoctabDSH = false;

                          if (SavePreferences())
                          {
                              // Main toolbars and ribbon stay disabled while the item is built,
                              // and are re-enabled near the end of the block.
                              EnableDisableMain(false);
                              // Product type is set first, and G_iLineIndexId is zeroed, before
                              // SetTableName and the dataset initialization run for index 0.
                              clsGlobalVariables.objclsGlobalVariables.G_iProductType = (int)ProductType.NCitem;// For Loading Non Configurator
                              clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct = false;
                              clsObjectClass.objclsSmartSelectMain.SetTableName();

                              clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;
                              clsObjectClass.objCommon.InitializeLineItemDataset(clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);                
                        

                             this.Cursor = Cursors.WaitCursor;

                              clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)ActiveForm.frmItemInfo;
                              clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = (int)Status.New;
                              // A fixed form-status string for a new non-configured item;
                              // AddNewHSRV assigns a different string for its form.
                              clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus = "1111101401";

                              clsGlobalVariables.objclsGlobalVariables.bOrificeApplied = false;
                              // These and later Rows[0] writes assume InitializeLineItemDataset
                              // left at least one row in the selection and line-index tables.
                              // Otherwise the exception falls to the catch below and is shown in a
                              // message box.
                              clsAttributeInfo.dsLineItem.Tables["NCSELECTION"].Rows[0]["ItemStatus"] = 1;
                              // The item is placed at top level, with parent id 0 in both the
                              // global and the line-index row.
                              clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = "0";
                              clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ParentLineId"] = 0;

                              if (clsObjectClass.objfrmItemInfo == null)
                                  clsObjectClass.frmItemInfo_Instance();

                              // Factory Notes not availabe for Non Configurator Item
                              clsObjectClass.objfrmItemInfo.DocPageCustrevcomments.Enabled = false;

                              clsObjectClass.objfrmSmartSelectMain.IsSaveNodeActive = false;

                              // The item-info form becomes an MDI child of this form, docked to
                              // fill and maximized in the client area.
                              clsObjectClass.objfrmItemInfo.MdiParent = this;
                              clsObjectClass.objfrmItemInfo.BringToFront();
                              clsObjectClass.objfrmItemInfo.Activate();
                              clsObjectClass.objfrmItemInfo.Show();
                              clsObjectClass.objfrmItemInfo.Dock = System.Windows.Forms.DockStyle.Fill;
                              clsObjectClass.objfrmItemInfo.WindowState = System.Windows.Forms.FormWindowState.Maximized;                             

                              // Marked unsaved, so the next add or import from the main menu goes
                              // through CheckLineItemSaved first.
                              clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = false;

                              //create node and assign newly added maximum index
                              int iMaxLineItemId = clsObjectClass.objclsSmartSelectMain.GetNewLineItemIndexId();
                              // The counter for parent "0" numbers the display text; for example,
                              // counter 3 gives "Non Configured Item3" with no space. The Tag
                              // keeps the new line-index id as a string.
                              int iLineItemCounter = clsObjectClass.objclsSmartSelectMain.GetLineItemCounter(clsGlobalVariables.objclsGlobalVariables.G_sParentLineId);
                              clsGlobalVariables.objclsGlobalVariables.G_sLineItemCounter = iLineItemCounter.ToString();
                              TreeNode tvwNewItemNC = new TreeNode();
                              string sMaxLineItemId = iMaxLineItemId.ToString();

                              tvwNewItemNC.ImageKey = "icoInvalid.ico";
                              tvwNewItemNC.SelectedImageKey = "icoInvalid.ico";
                              tvwNewItemNC.BackColor = trvProject.BackColor;
                              tvwNewItemNC.Tag = sMaxLineItemId.ToString();
                              clsGlobalVariables.objclsGlobalVariables.G_sLineItemCounter = iLineItemCounter.ToString();
                              tvwNewItemNC.Name ="Non Configured Item" + iLineItemCounter.ToString();
                              tvwNewItemNC.Text = "Non Configured Item" + iLineItemCounter.ToString();
                              trvProject.Nodes[0].Nodes.Add(tvwNewItemNC);
                              // The Name set two lines above is replaced by "tvwitemNC" plus
                              // iNCCount + 1. For example, iNCCount 2 gives "tvwitemNC3" and
                              // iNCCount then becomes 3.
                              tvwNewItemNC.Name = "tvwitemNC" + (iNCCount + 1);
                              // Naming the parent keeps trvProject.Nodes["tvwitemProject"]
                              // pointing at the root. The project-info paths and BeforeSelect look
                              // it up by that name.
                              tvwNewItemNC.Parent.Name = "tvwitemProject";
                              iNCCount = iNCCount + 1;

                              this.Cursor = Cursors.Default;

                              tnCurrentNode = tvwNewItemNC;

                              clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked = false;
                              clsObjectClass.objfrmSizingSelection.IsDataLoading = false;
                              clsGlobalVariables.objclsGlobalVariables.G_iLineID = 0;
                              // Selecting the node raises trvProject_BeforeSelect. ClickedNode is
                              // only updated further down, so the IsNewItemAdded flag raised by
                              // the callers is what suppresses the project-info prompt there.
                              trvProject.SelectedNode = tnCurrentNode;

                              // The node text becomes the item description in both the line-index
                              // and selection rows, so the tree and dataset start with the same
                              // name.
                              clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"] = tvwNewItemNC.Text;
                              clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["Description"] = tvwNewItemNC.Text;

                              this.tabConfiguration.Focus();
                              ClickedNode = tnCurrentNode;
                              this.tabConfiguration.Show();

                              this.Cursor = Cursors.WaitCursor;

                              // Attaching the line-item context menu gives the new node the same
                              // right-click actions as other line items.
                              tvwNewItemNC.ContextMenuStrip = cntxtLineItem;
                              InitializeActiveForms();

                              clsObjectClass.objfrmItemInfo.txtDSHProdInfo.Text = clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["Description"].ToString();

                              // Both change flags are cleared after setup, so the values written
                              // above do not leave the new item marked as changed.
                              clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = false;
                              clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = false;

                              SetLineItemStatusIcons();
                              this.Cursor = Cursors.Default;

                              this.tabConfiguration.Focus();
                              this.tabConfiguration.Show();

                              // Assign Brand Product Type for Non Configured Items.
                              string sProjectBrand = clsObjectClass.objclsProjectInfo.GetBrandName();

                              // The project brand name picks the Brand value written to
                              // ProductBrand. A name that matches none of the four strings leaves
                              // the column as InitializeLineItemDataset set it.
                              if (sProjectBrand == "Leslie Controls")
                              {
                                  clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ProductBrand"] = (int)Brand.LC;
                              }
                              else if (sProjectBrand == "Mallard Control")
                              {
                                  clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ProductBrand"] = (int)Brand.LM;
                              }
                              else if (sProjectBrand == "RTK")
                              {
                                  clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ProductBrand"] = (int)Brand.RTK;
                              }
                              else if (sProjectBrand == "Hydroseal")
                              {
                                  clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ProductBrand"] = (int)Brand.Hydroseal;
                              }

                              // Price Change Notification Logic 
                              clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = false;
                              if (clsObjectClass.objfrmPricing == null) clsObjectClass.frmPricing_Instance();
                              clsObjectClass.objfrmPricing.SetAllTotalToZero();

                              SetBrandPricingPrivilege();
                             
                              SetPricingStatusPerVersion();

                              // Main controls are re-enabled, and then EnableDisableMain_NC(false)
                              // is applied on top. Because of this order, the later call decides
                              // any control that both touch.
                              EnableDisableMain(true);
                              clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;
                              EnableDisableMain_NC(false);

                              clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ParentLineId"] = 0;

                              tvwNewItemNC = null;

                              if (clsObjectClass.objfrmItemInfo == null) clsObjectClass.frmItemInfo_Instance();

                              // ProjectCurrency is read as an integer id, and ConversionFactor for
                              // the non-configured type gives the Rank whose ExchangeRate is
                              // fetched. If a query returns null, Convert.ToInt32 yields 0 for the
                              // id and Convert.ToString yields "" for the rate.
                              string sQuery = "SELECT ProjectCurrency FROM ProjectInfo";
                              int iProjectCountryId = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                              int i = Convert.ToInt32(clsObjectClass.objclsSmartSelectMain.ConversionFactor((int)ProductType.NCitem));

                              sQuery = "SELECT ExchangeRate FROM ProjectCurrency WHERE Rank = " + i.ToString();
                              string sExRate = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                              // The rate is forced to "1" only for the listed currency-id and
                              // brand pairs. Brand values are compared as strings, so a null
                              // SelectedValue becomes "" and matches none of them.
                              if (iProjectCountryId == 156 && (Convert.ToString(clsObjectClass.objfrmItemInfo.cboBrand.SelectedValue) == Convert.ToString((int)Brand.LC)
                                    || Convert.ToString(clsObjectClass.objfrmItemInfo.cboBrand.SelectedValue) == "2" // Mallard Hard coded since only LC, Mallard Item only allowed 
                                    || Convert.ToString(clsObjectClass.objfrmItemInfo.cboBrand.SelectedValue) == Convert.ToString((int)Brand.Hydroseal)))
                              {
                                  sExRate = "1";
                              }
                              else if (iProjectCountryId == 47 && (Convert.ToString(clsObjectClass.objfrmItemInfo.cboBrand.SelectedValue)) == Convert.ToString((int)Brand.RTK))
                              {
                                  sExRate = "1";
                              }
                              

                              if (sExRate != "")
                              {
                                  clsObjectClass.objfrmPricing.txtCurrencyConversionFactor.Text = "";
                                  clsObjectClass.objfrmPricing.txtCurrencyConversionFactor.Text = Convert.ToDouble(sExRate).ToString("0.000");

                              }

                          }// check for Project Save
          
                          // Runs even when SavePreferences returned false and the block above was
                          // skipped.
                          ShowItemInfo();
                        
                        this.Cursor = Cursors.Default;
                      }
            
                      catch (Exception e)
                      {
                          frmMsgBox.Show("frmSmartSelectMain - AddNonConfigurator() :" + e.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                      }
            }
        #endregion public methods

        /// <summary>
        /// Context-menu add of a DSH item. Unlike the main-menu handlers, it only checks for
        /// pending project-info changes, not for an unsaved item or configuration changes, before
        /// calling AddNewDeSuperHeater.
        /// </summary>
        private void cntmnuAddDSH_Click(object sender, EventArgs e)
        {
                try
                {
                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked) return;                    
                       
                    IsNewItemAdded = true;

                    if (clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged == false)
                    {
                        AddNewDeSuperHeater();
                    }

                    else if (clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                    {
                        // The prompt text comes from the resChanges resource, formatted with the
                        // culture info and currency symbol. No discards the project-info change
                        // and adds the item; Yes adds it only if the project info validates and
                        // saves.
                        DialogResult result = frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resChanges + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.SaveQuestion);
                        if (result == DialogResult.No)
                        {
                            clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                            clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                            AddNewDeSuperHeater();
                        }
                        else if (result == DialogResult.Yes)
                        {
                            if (clsObjectClass.objfrmProjectInfo.ValidateProjectInfoData() == true)
                            {
                                clsObjectClass.objfrmProjectInfo.SaveData();
                                clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                                clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                                AddNewDeSuperHeater();
                            }
                            else
                            {
                                // When validation fails, the project node is reselected and the
                                // change flag stays set, so the edits remain pending and no item
                                // is added.
                                trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                ClickedNode = trvProject.SelectedNode;
                                clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                            }
                        }
                    }
                    IsNewItemAdded = false;
                }
                catch (Exception ee)
                {
                    frmMsgBox.Show("frmSmartSelectMain - cntmnuAddDSH_Click() :" + ee.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
       }

        #region TreeView Before_Select Events
            /// <summary>
            /// Stops the user from leaving the project-info node while it has unsaved changes. The
            /// check is skipped while pricing loads, during new-project creation and during an item
            /// add, and it applies only when clickedNode is the project node.
            /// </summary>
            private void trvProject_BeforeSelect(object sender, TreeViewCancelEventArgs e)
            {
                try
                {
                    if (bIsPricingLoading) return;

                    else if (clickedNode == trvProject.Nodes["tvwitemProject"])
                    {
                        if (clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged == true && !IsNewProjectCreated && !IsNewItemAdded)
                        {
                            if (CheckProjectInfoChange(24) == false)
                            {                               
                                // A false result from CheckProjectInfoChange cancels the
                                // selection, so the tree stays on the project node.
                                e.Cancel = true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    frmMsgBox.Show("frmSmartSelectMain - trvProject_BeforeSelect() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
            }
        #endregion TreeView Before_Select Events

        /// <summary>
        /// Main-menu import of project information. It clears pending work in the same order as the
        /// add handler, passing 32 to the check routines. There is no lock check here;
        /// ShowImportPrjInfo reads the lock from the database instead.
        /// </summary>
        private void mnuImportPrjInfo_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                if (SavePreferences() == false) return;

                if (IsPricingDataSaved_Multivalve() == false)
                    return;
                SaveFactoryNotesForMultivalve();

                if (clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved == false)
                {
                    CheckLineItemSaved(32, false,false,false,-1);
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged == true || clsGlobalVariables.objclsGlobalVariables.sStatus==true)
                {
                    this.CheckConfigurationChange(32,false,false,false,-1);
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
                {
                    CheckProjectInfoChange(32);
                }
                else
                {
                    ShowImportPrjInfo();
                }   
                    

                // The menu state is refreshed after any branch, including one that only prompted.
                EnableDisableMenuItems(); 
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - mnuImportPrjInfo_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Refuses the import when the project's IsProjectLocked column is true. Otherwise it asks
        /// for confirmation before opening the import dialog.
        /// </summary>
        private void ShowImportPrjInfo()
        {
            try
            {
                string sql = "Select IsProjectLocked FROM ProjectInfo";
                
                // Convert.ToBoolean turns a null query result into false, so a missing value lets
                // the import proceed.
                var Result = Convert.ToBoolean(clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                if (Result == true)
                {
                    frmMsgBox.Show("Project Name and Customer Name are currently locked. To allow Import of Project Information, please use the Project Save As option and then Import the Project Information.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    return;
                }

                if (frmMsgBox.Show("Any Existing Information will be Override.\r\nDo you want to proceed ?", frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question) == DialogResult.Yes)
                {
                    // ShowDialog blocks until the import dialog closes; Close runs only
                    // afterwards.
                    Form f = new frmImportPrjInfo();
                    f.ShowDialog();
                    f.Close();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - ShowImportPrjInfo() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Starts QMTR.exe from a QMTR folder under the application's startup path. The handler
        /// returns only after that process exits, checking once per second on the calling thread,
        /// so the main form does not handle input meanwhile.
        /// </summary>
        private void mnuUploadCR_Click(object sender, C1.Win.C1Command.ClickEventArgs e)
        {
            try
            {
                Process myprocess = new Process();
                myprocess.StartInfo = new ProcessStartInfo(System.IO.Path.Combine(Application.StartupPath, "QMTR", "QMTR.exe"));
                myprocess.Start();

                while (!(myprocess.HasExited))
                {
                    Thread.Sleep(1000);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain : mnuUploadCR_Click() " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #region Multi-Brand Functions

            private void cntmnuLeslieBrand_Click(object sender, EventArgs e)
            {

            }
            private void cntmnuMallardBrand_Click(object sender, EventArgs e)
            {

            }

        #endregion Multi-Brand Functions

            /// <summary>
            /// Context-menu add of a non-configured item. It follows the same prompt-and-save flow
            /// as cntmnuAddDSH_Click but ends in AddNonConfigurator, raising IsNewItemAdded around
            /// the whole flow.
            /// </summary>
            private void cntmnuAddNC_Click(object sender, EventArgs e)
            {
                try
                {
                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked) return;                   
                
                        IsNewItemAdded = true;

                        if (clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged == false)
                        {
                            AddNonConfigurator();
                        }
                        else 
                        {
                            DialogResult result = frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resChanges, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.SaveQuestion);
                            if (result == DialogResult.No)
                            {
                                clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                                clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                                AddNonConfigurator();
                            }

                            else if (result == DialogResult.Yes)
                            {
                                if (clsObjectClass.objfrmProjectInfo.ValidateProjectInfoData() == true)
                                {
                                    clsObjectClass.objfrmProjectInfo.SaveData();
                                    clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
                                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                                    AddNonConfigurator();
                                }

                                else
                                {
                                    trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                    ClickedNode = trvProject.SelectedNode;
                                    clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
                                }
                            }
                        }

                    IsNewItemAdded = false;

                }
                catch (Exception ee)
                {
                     frmMsgBox.Show("frmSmartSelectMain : cntmnuAddNC_Click() " + ee.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
            }

            #region Private Functions
            /// <summary>
            /// Chooses the item type from the active brand name. Upper-casing makes the comparison
            /// with the fixed string case-insensitive; a match calls AddNewHSRV and any other name
            /// calls AddNewCV.
            /// </summary>
            public void AddNewLineItemBasedOnRegisteredBrand()
            {
                try
                {
                    if (clsObjectClass.objCommon.GetActiveBrandName().ToUpper() == "HYDROSEAL")
                        clsObjectClass.objfrmSmartSelectMain.AddNewHSRV();
                    else 
                        clsObjectClass.objfrmSmartSelectMain.AddNewCV();
                }
                catch
                {
                }
            }

            /// <summary>
            /// Builds a new sizing line item of type DSH with a fixed brand. It resets the dataset,
            /// shows the HSRV sizing form, adds and selects a numbered tree node, fixes
            /// ProductBrand and fills the HSRV currency conversion factor.
            /// </summary>
            public void AddNewHSRV()
            {
                 try
                    {
                        // Product type, brand id, table name and dataset initialization all come
                        // before the SavePreferences check here. They therefore take effect even
                        // if saving preferences fails.
                        if (clsObjectClass.objfrmSizingSelection == null) clsObjectClass.frmSizingSelection_Instance();
                        clsObjectClass.objfrmSizingSelection.bIsFromdoctabDSH = false;

                        clsGlobalVariables.objclsGlobalVariables.G_iProductType = (int)ProductType.DSH;

                        // Defaulted to Hydroseal ...
                        clsGlobalVariables.objclsGlobalVariables.G_iBrandID = (int)Brand.Hydroseal;

                        clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct = false;
                        clsObjectClass.objclsSmartSelectMain.SetTableName();

                        clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;
                        clsObjectClass.objCommon.InitializeLineItemDataset(clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);

                        // An existing HSRV form is reset with NewFormInitialize before reuse; a
                        // new instance is created further down only when none exists.
                        if (clsObjectClass.objfrmHSRV != null)
                            clsObjectClass.objfrmHSRV.NewFormInitialize();

                        if (SavePreferences() == true)
                        {

                        #region Set Toolbars, Ribbon to False
                            EnableDisableMain(false);
                        #endregion Set Toolbars, Ribbon to False

                            // In a locked project with no line-index rows, control goes to the
                            // project-info node and its form instead. The early return also skips
                            // the exchange-rate block below.
                            if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked == true)
                            {
                                object oLineItemCount = clsObjectClass.objCommon.GetQueryValue("SELECT COUNT(1) FROM LINEINDEX", clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                                if (oLineItemCount != null && Convert.ToInt32(oLineItemCount.ToString()) == 0)
                                {
                                    trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
                                    ClickedNode = trvProject.SelectedNode;
                                    trvProject.Focus();
                                    clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType = (int)NodeItemType.ProjectInfo;
                                    clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;
                                    SetSelectedNodeForm();
                                    return;
                                }
                            }

                            this.Cursor = Cursors.WaitCursor;
                            clsGlobalVariables.objclsGlobalVariables.G_iProductType = (int)ProductType.DSH;

                            clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)ActiveForm.frmSizeSelectHSRV;
                            clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = (int)(Status.New);

                            // A fixed form-status string for this form, different from the
                            // non-configured one.
                            clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus = "0111111401";

                            clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = "0";

                            if (clsObjectClass.objfrmHSRV == null)
                                clsObjectClass.frmSizeSelectHSRV_Instance();

                            clsObjectClass.objfrmHSRV.MdiParent = this;
                            clsObjectClass.objfrmHSRV.BringToFront();
                            clsObjectClass.objfrmHSRV.Activate();
                            clsObjectClass.objfrmHSRV.Show();

                            clsObjectClass.objfrmHSRV.pnlService.Enabled = true;
                            clsObjectClass.objfrmHSRV.pnlSelectionHSRV.Enabled = true;
                            clsObjectClass.objfrmHSRV.grpItemDesc.Enabled = true;

                            clsObjectClass.objfrmHSRV.Dock = System.Windows.Forms.DockStyle.Fill;

                            clsObjectClass.objfrmHSRV.WindowState = System.Windows.Forms.FormWindowState.Maximized;

                            // Setting Dock to None and then back to Left re-docks the project pane
                            // on the left.
                            this.cmdProjectDock.Dock = DockStyle.None;
                            this.cmdProjectDock.Dock = DockStyle.Left;

                            this.IquaroDorSelectionLoaded = true;
                            clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = false;

                            //create node and assign newly added maximum index
                            int iMaxLineItemId = clsObjectClass.objclsSmartSelectMain.GetNewLineItemIndexId();
                            int iLineItemCounter = clsObjectClass.objclsSmartSelectMain.GetLineItemCounter(clsGlobalVariables.objclsGlobalVariables.G_sParentLineId);
                            clsGlobalVariables.objclsGlobalVariables.G_sLineItemCounter = iLineItemCounter.ToString();
                            TreeNode tvwNewItemDSH = new TreeNode();
                            string sMaxLineItemId = iMaxLineItemId.ToString();

                            tvwNewItemDSH.ImageKey = "icoInvalid.ico";
                            tvwNewItemDSH.SelectedImageKey = "icoInvalid.ico";
                            tvwNewItemDSH.BackColor = trvProject.BackColor;
                            // iHSRVcount receives the new line-index id, not the display counter.
                            iHSRVcount = iMaxLineItemId;
                            tvwNewItemDSH.Tag = sMaxLineItemId.ToString();

                            clsGlobalVariables.objclsGlobalVariables.G_sLineItemCounter = iLineItemCounter.ToString();
                            // Name and Text are both the fixed prefix plus the counter, so counter
                            // 2 gives the prefix followed by "2". There is no separate renaming
                            // like the non-configured path does.
                            tvwNewItemDSH.Name = tvwNewItemDSH.Text = "Hydroseal-Line Item" + iLineItemCounter.ToString();
                            trvProject.Nodes[0].Nodes.Add(tvwNewItemDSH);
                            tvwNewItemDSH.Parent.Name = "tvwitemProject";
                            clsObjectClass.objfrmHSRV.txtDescription.Text = tvwNewItemDSH.Text.ToString();

                            this.Cursor = Cursors.Default;

                            tnCurrentNode = tvwNewItemDSH;

                            clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked = false;
                            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;



                            trvProject.SelectedNode = tnCurrentNode;

                            // added so that it does not find Column name mismatch in GetItemStatus...
                            clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"] = tvwNewItemDSH.Text;
                            // The selection table is whichever sSelectionTableName SetTableName
                            // chose above for the DSH product type.
                            clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["Description"] = tvwNewItemDSH.Text;

                            clsObjectClass.objfrmHSRV.txtDescription.Text = tvwNewItemDSH.Text;

                            this.tabConfiguration.Focus();
                            this.tabConfiguration.Show();

                            ClickedNode = tnCurrentNode;
                            // ClickedNode was just set to the new node, so the description box
                            // ends with the same text written at the two earlier assignments.
                            clsObjectClass.objfrmHSRV.txtDescription.Text = clickedNode.Text.ToString();

                            // Since it was not coming for the first Item.
                            this.Cursor = Cursors.WaitCursor;

                            clsGlobalVariables.objclsGlobalVariables.G_iLineID = 0;
                            clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;

                            tvwNewItemDSH.ContextMenuStrip = cntxtLineItem;

                            // ProductBrand is set to the same brand as G_iBrandID above, without
                            // consulting the project brand as AddNonConfigurator does.
                            clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"] = (int)Brand.Hydroseal;

                            //Initializing Data Classes and for respective Active forms
                            InitializeActiveForms();

                            clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = false;
                            clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = false;

                            SetLineItemStatusIcons();
                            EnableDisableMenuItems();
                            this.Cursor = Cursors.Default;

                            clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                            // The advisories button is reset to the warning image for the new
                            // item.
                            cmdAdvisories.Image = imglTreeView.Images["warning.gif"];

                            #region Bring the configuration screen to Front..
                            this.tabConfiguration.Focus();
                            this.tabConfiguration.Show();
                            #endregion

                            clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                            clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = false;

                            tvwNewItemDSH = null;

                            SetBrandPricingPrivilege();

                            SetPricingStatusPerVersion();

                            EnableDisableMain(true);
                            if (clsObjectClass.objfrmItemFactoryNotes == null)
                                clsObjectClass.frmItemFactoryNotes_Instance();

                            clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = false;

                            // The HSRV configuration menu is enabled last, after the factory-notes
                            // form is ensured and its changed flag is cleared.
                            EnableConfigurationMenuForHSRV(true);
                            
                        }// check for Project Save

                        #region For Exchange Rate

                        // The Currency Conversion must be carried out for every DSH, Regardless of HSRV or TankBlanketing etc.

                            if (clsObjectClass.objfrmPricing == null) clsObjectClass.frmPricing_Instance();

                            // This block is outside the SavePreferences check, so it runs whether
                            // or not the item was built, but not after the early return above. The
                            // rate rank comes from the DSH conversion factor, and the rate is
                            // forced to "1" only for currency id 156 with brand combo value "4".
                            string sQuery = "SELECT ProjectCurrency FROM ProjectInfo";
                            int iProjectCountryId = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                            int i = Convert.ToInt32(clsObjectClass.objclsSmartSelectMain.ConversionFactor((int)ProductType.DSH));



                            sQuery = "SELECT ExchangeRate FROM ProjectCurrency WHERE Rank = " + i.ToString();
                            string sExRate = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                            if (iProjectCountryId == 156 &&
                                (Convert.ToString(clsObjectClass.objfrmHSRV.cboBrand.SelectedValue) == "4")
                                )
                            {
                                
                                    sExRate = "1";
                                
                            }

                            // As in AddNonConfigurator, an empty rate leaves the box unchanged.
                            // Otherwise the rate is shown with three decimals; for example, "1.25"
                            // becomes "1.250".
                            if (sExRate != "")
                            {
                                clsObjectClass.objfrmPricing.txtHSPRVCurrencyConversionFactor.Text = "";
                                clsObjectClass.objfrmPricing.txtHSPRVCurrencyConversionFactor.Text = Convert.ToDouble(sExRate).ToString("0.000");

                            }
                        

                        #endregion

                        // Clears the control-valve flag again in case anything during setup set it
                        // back to true.
                        if (clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
                        {
                            clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct = false;
                        }
                    }
                    catch (Exception e)
                    {
                        frmMsgBox.Show("frmSmartSelectMain : AddNewHSRV() " + e.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    }
            }
            #endregion Private Functions
     }
}
