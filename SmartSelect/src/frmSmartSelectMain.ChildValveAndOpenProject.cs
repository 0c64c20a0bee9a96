/*
 * Handles several actions of the main project form: adding an alternate (child) control valve
 * under a line item in the tree, opening the export, tag-search, compare and import dialogs,
 * opening a project file, and clearing cached form references. Shared state lives in the singleton
 * clsGlobalVariables.objclsGlobalVariables (flags, ids, connection string, file path), in the
 * clsAttributeInfo.dsLineItem dataset rows and in the form instances held by clsObjectClass.
 * AddNewChildCV sets global flags, prepares the sizing form, adds a tree node and then fills the
 * dataset rows before loading the grid and pricing. OpenProject switches the connection to the
 * chosen file, rolls back to the previous file if the upgrade routine fails, and then rebuilds the
 * tree and picks a form by product type. Each method catches every exception and reports it in a
 * message box prefixed with the form and method name.
 */
using System;
using System.IO;
using System.Linq;
using System.ComponentModel;
using System.Data; 
using System.Drawing; 
using System.Timers;
using System.Windows.Forms;
using Microsoft.Win32;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using QuaroDor;
using C1.Win.C1Input;
using MelvoLin;

namespace SmartSelect
{
	/// <summary>
	///  Form class.
	/// </summary>
	public partial class frmSmartSelectMain : C1.Win.C1Ribbon.C1RibbonForm
	{
        #region " Events & Methods "
		
		#region "Button Events"

        /// <summary>
        /// Builds a new child line item under sParentLineId, but only when SavePreferences returns
        /// true. The new tree node goes under trvProject.Nodes[0].Nodes[ClickedNode.Index], so
        /// ClickedNode's index must address the parent among the root's children. Afterwards
        /// ClickedNode and tnCurrentNode both point at the new node.
        /// </summary>
        public void AddNewChildCV(string sParentLineId)
		{
			try
			{
                if (SavePreferences())
                {
                    // Set before any other step so the calls below run in new-child mode; it is
                    // cleared again after the sizing form has been loaded.
                    clsGlobalVariables.objclsGlobalVariables.G_isNewChildItem = true;
                    Cursor = Cursors.WaitCursor;
                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 1;
                    clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus = 0;
                    // The status string and product type are stored as given; the code here does
                    // not interpret them.
                    clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus = "0111111401";
                    clsGlobalVariables.objclsGlobalVariables.G_iProductType = 101; 
                    clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = sParentLineId;
                    clsObjectClass.objfrmSmartSelectMain.IsSaveNodeActive = false;
                    //Open the Sizing and Selection
                    if (clsObjectClass.objfrmSizingSelection == null)
                    {
                        // Creates the sizing form lazily; it is reused on later calls until
                        // ClearObjects drops the reference.
                        clsObjectClass.frmSizingSelection_Instance();
                    }
                    
                    // Sizing tabs and the service panel stay disabled while the child is set up
                    // and are re-enabled near the end of the method.
                    clsObjectClass.objfrmSizingSelection.docTabSizing.Enabled = false;
                    clsObjectClass.objfrmSizingSelection.MdiParent = this;
                    clsObjectClass.objfrmSizingSelection.BringToFront();
                    clsObjectClass.objfrmSizingSelection.Activate();
                    // IsDataLoading stays true through InitializeChild and is cleared only after
                    // it has run.
                    clsObjectClass.objfrmSizingSelection.IsDataLoading = true;
                   
                    clsObjectClass.objfrmSizingSelection.Show();
                    clsObjectClass.objfrmSizingSelection.Dock = DockStyle.Fill;
                    // Runs only the first time the sizing form is shown: it is maximized, and
                    // setting Dock to None and back to Left makes the project panel dock again
                    // next to it.
                    if (!IquaroDorSelectionLoaded)
                    {
                        clsObjectClass.objfrmSizingSelection.WindowState = FormWindowState.Maximized;
                        this.cmdProjectDock.Dock = DockStyle.None;
                        this.cmdProjectDock.Dock = DockStyle.Left;
                    }
                    IquaroDorSelectionLoaded = true;
                    clsObjectClass.objfrmSizingSelection.IsDataLoading = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = false;
                    //Reset the line item id
                    int iLineItemId = clsObjectClass.objclsSmartSelectMain.GetNewLineItemId();
                    // The counter is counted per parent and forms the description suffix: a
                    // Description of "Valve" and a counter of 3 give "Valve-3".
                    int iLineItemCounter = clsObjectClass.objclsSmartSelectMain.GetLineItemCounter(clsGlobalVariables.objclsGlobalVariables.G_sParentLineId); 
                    clsGlobalVariables.objclsGlobalVariables.G_sLineItemCounter = iLineItemCounter.ToString(); 
                    var NewLineItemTreeNode = new TreeNode();
                    // Takes the Description from the first row of the line-index table as it
                    // stands before this item's rows are rewritten further down.
                    var sDescription = (Convert.ToString(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"]) + "-" + iLineItemCounter.ToString());
                    var sItemLineId = iLineItemId.ToString();
                    // The node key is "SubLineItem" followed by the new id, e.g. "SubLineItem57"
                    // for id 57.
                    clsObjectClass.objclsSmartSelectMain.createControlValveTreeViewItem("SubLineItem" + sItemLineId, sItemLineId, sDescription, trvProject.Nodes[0].Nodes[ClickedNode.Index], ref NewLineItemTreeNode);
                    // The invalid icon stays until SetLineItemStatusIcons runs after the grid is
                    // filled.
                    NewLineItemTreeNode.ImageKey = @"icoInvalid.ico";
                    NewLineItemTreeNode.SelectedImageKey = @"icoInvalid.ico";
                    NewLineItemTreeNode.BackColor = trvProject.BackColor;
                    tnCurrentNode = NewLineItemTreeNode;  
                    trvProject.Refresh();
                    clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked = false;
                    trvProject.SelectedNode = tnCurrentNode;

                    // Fills ParentLineId in both dataset tables from the parent's SELECTION row;
                    // an id that does not parse as an int leaves them untouched.
                    UpdateSelectionServiceDataSet(sParentLineId);
                    // The new alternate's brand is the profile's, as for a new control valve (a DIKA brand gives brand id 1).
                    int iBrandId = clsObjectClass.objclquaroDorSelection.GetBrandIdFromName(clsObjectClass.objclquaroDorSelection.GetBrandTypeInProfile());
                    clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"] = iBrandId != (int)clsGlobalVariables.Brand.DIKA ? iBrandId : 1;

                    tabConfiguration.Focus();
                    tabConfiguration.Show();

                    ClickedNode = tnCurrentNode;

                    Cursor = Cursors.WaitCursor;
                    // The unsaved child has no line ids yet, so both are reset to 0.
                    clsGlobalVariables.objclsGlobalVariables.G_iLineID = 0;
                    clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = 0;

                    tnCurrentNode.ContextMenuStrip = cntxtChildItem;
                    clsObjectClass.objfrmSizingSelection.docTabSizing.Enabled = false;
                    clsObjectClass.objfrmSizingSelection.pnlService.Enabled = false;
                    // InitializeActiveForms must run before InitializeChild, which copies the
                    // parent's values into the sizing form.
                    InitializeActiveForms();
                    // The alternate starts from its parent's values (pipes, fluid, units, limits).
                    clsObjectClass.objfrmSizingSelection.InitializeChild();
                    clsObjectClass.objfrmSizingSelection.IsDataLoading = false;
                    clsObjectClass.objfrmSizingSelection.txtDescription.Text = sDescription;
                    clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = false;
                    clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = false;

                    // Written again after InitializeChild, so both tables hold the parent id and
                    // the new description when FillSizingGrid reads them.
                    clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ParentLineId"] = sParentLineId;
                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ParentLineId"] = sParentLineId;

                    clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"] = sDescription;
                    clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["Description"] = sDescription;
                    

                    clsObjectClass.objfrmSizingSelection.FillSizingGrid();
                    SetLineItemStatusIcons();

                    // The description text is applied again once the grid and status icons are
                    // filled.
                    clsObjectClass.objfrmSizingSelection.txtDescription.Text = sDescription;

                    Cursor = Cursors.Default;
                    // Empties any actuator rows kept from an earlier copy; the table object itself
                    // is kept.
                    if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                    {
                        clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Clear();
                    }



                    clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                    cmdAdvisories.Image = imglTreeView.Images["warning.gif"];
                    tabConfiguration.Focus();
                    tabConfiguration.Show();
                    clsObjectClass.objfrmSizingSelection.docTabSelection.Enabled = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                    NewLineItemTreeNode = null; 
                    clsGlobalVariables.objclsGlobalVariables.G_isNewChildItem = false;
                    // Pricing privileges and version status are applied only after the brand has
                    // been set in the selection row.
                    SetBrandPricingPrivilege();
                    SetPricingStatusPerVersion();
                    clsObjectClass.objfrmSizingSelection.docTabSelection.Enabled = true;
                    clsObjectClass.objfrmSizingSelection.docTabSizing.Enabled = true;
                    clsObjectClass.objfrmSizingSelection.pnlService.Enabled = true;

                    // The pricing form is created if needed because its currency text box is
                    // written below.
                    if (clsObjectClass.objfrmPricing == null)
                    {
                        clsObjectClass.frmPricing_Instance();
                    }
                    string sQuery = "SELECT ProjectCurrency FROM ProjectInfo";
                    int iProjectCurrency = System.Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                    // ConversionFactor(101) is converted to an int and used as the Rank that picks
                    // the exchange rate row.
                    int iRankCurrency = Convert.ToInt32(clsObjectClass.objclsSmartSelectMain.ConversionFactor(101));
                    sQuery = "SELECT ExchangeRate FROM ProjectCurrency WHERE Rank = " + iRankCurrency;
                    string sCurrencyConversion = System.Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                    // Because && binds tighter than ||, the rate becomes "1" when the project
                    // currency is 156 and the brand is one of the first two enum values, or when
                    // it is 47 and the brand is one of the other two.
                    if (iProjectCurrency == 156 && (Convert.ToString(clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue) == Convert.ToString((int)clsObjectClass.BrandType.eMasoneilan) || Convert.ToString(clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue) == Convert.ToString((int)clsObjectClass.BrandType.eDresserMasoneilan)) ||
                     iProjectCurrency == 47 && (Convert.ToString(clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue) == Convert.ToString((int)clsObjectClass.BrandType.eSameAsUS) || Convert.ToString(clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue) == Convert.ToString((int)clsObjectClass.BrandType.eDresser)))
                    {
                        sCurrencyConversion = "1";
                    }

                    // An empty rate leaves the text box unchanged; otherwise it is shown with
                    // three decimals, e.g. "0.8531" becomes "0.853" and "1" becomes "1.000".
                    if (sCurrencyConversion != "")
                    {
                        clsObjectClass.objfrmPricing.txtCVCurrencyConversion.Text = "";
                        clsObjectClass.objfrmPricing.txtCVCurrencyConversion.Text = Convert.ToDouble(sCurrencyConversion).ToString("0.000");
                    }

                }
            }
			catch(Exception ex)
			{
                frmMsgBox.Show("frmSmartSelectMain - AddNewChildCV() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

        /// <summary>
        /// Reads the parent's SELECTION row and copies its LineIndexId into ParentLineId of the
        /// selection table and of the line-index table, in each case in the first row. If no row
        /// matches, Rows[0] throws and the error is shown in a message box.
        /// </summary>
        private void UpdateSelectionServiceDataSet(string sParentLineId)
        {
            
            try
            {
                int iParentLineId;
                // Only a value that parses as an int is placed in the query text; anything else
                // returns with the rows unchanged.
                if (!int.TryParse(sParentLineId, out iParentLineId))
                    return;

                string sSQL = " SELECT * FROM SELECTION WHERE LineIndexId = " + iParentLineId.ToString();
                DataTable dtParentLineId = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ParentLineId"] = dtParentLineId.Rows[0]["LineIndexId"];
                clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ParentLineId"] = dtParentLineId.Rows[0]["LineIndexId"];

            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - UpdateSelectionServiceDataSet() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
       
		/// <summary>
		/// Does nothing when AvailableLineItem reports no line item; otherwise the export grid is
		/// filled before the modal dialog opens.
		/// </summary>
		private void Export()
		{
			try
			{
                if (!AvailableLineItem())
                    return;
                frmExport oExport;
                oExport = new frmExport();
				oExport.fillDataGrid(); 
                oExport.ShowDialog();
                oExport.BringToFront();
            }
            catch( Exception ex)
			{
                frmMsgBox.Show("frmSmartSelectMain - Export() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

        /// <summary>
        /// Opens the tag search modally. G_iSetLineId set to -1 means no tag was chosen; any other
        /// value selects that line in the tree and is then reset to -1 for the next search.
        /// </summary>
        private void SearchTag()
		{
			try
			{
                if (!AvailableLineItem())
                    return;


                IsSingleSave = false;
                IsNewItemAdded = false;
                IsCopyingItem = false;
				frmSearchTag frmSearchForm = new frmSearchTag();
                frmSearchForm.ShowDialog();

                if (clsGlobalVariables.objclsGlobalVariables.G_iSetLineId != -1)
                {
                    // IsModalFormInvoked is cleared before SetSearchTagTreeNode moves the
                    // selection.
                    IsModalFormInvoked = false;
                    SetSearchTagTreeNode(clsGlobalVariables.objclsGlobalVariables.G_iSetLineId, clsGlobalVariables.objclsGlobalVariables.G_iParentNodeType);
                    clsGlobalVariables.objclsGlobalVariables.G_iSetLineId = -1;
                }
                frmSearchForm.Dispose();

			}
			catch(Exception ex)
			{
                frmMsgBox.Show("frmSmartSelectMain - SearchTag() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

        /// <summary>
        /// Gathers the parent and its alternates into dtCVStatus, checks that the set is valid,
        /// records whether their rating standards differ, and opens the comparison dialog. The
        /// parent id comes from the global line index when a level-1 node is clicked, otherwise
        /// from the parent node's Tag, and stays 0 when that Tag is null.
        /// </summary>
        private void CompareAltSolutions()
        {
            try
            {
                int LineIndexId = 0;
                IsSingleSave = false;
                IsNewItemAdded = false;
                IsCopyingItem = false;
                frmCompareAtlSolution frmCompareAltsol = new frmCompareAtlSolution();

                if (ClickedNode.Level == 1)
                    LineIndexId = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                else if (ClickedNode.Parent.Tag != null)
                    LineIndexId = Convert.ToInt32(ClickedNode.Parent.Tag.ToString());

                // SQL evaluates AND before OR, so the result holds the children whose own status
                // and whose parent's status are neither 0 nor 3, plus the parent row itself
                // through the second clause whatever its status, ordered by parent and counter.
                string strSQL = "SELECT S2.Lineid,S2.StatusChars,S2.ParentLineId, S1.configstatus, S2.Configstatus, s2.RatingStd FROM " +
                " Selection S1,Selection S2 WHERE (S1.Lineid= S2.ParentLineid AND S1.Lineid=" + LineIndexId + ") AND " +
                " (S1.ConfigStatus <> 0 AND S1.ConfigStatus <> 3) AND " +
                " ( S2.ConfigStatus <> 0 AND S2.ConfigStatus <> 3) OR " +
                " (S1.Lineid=" + LineIndexId + " AND S2.Lineid=" + LineIndexId + ") " +
                " ORDER BY S2.ParentLineId,S2.LineItemCounter";

                dtCVStatus = clsObjectClass.objCommon.FillDataTable(strSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                // IsParentChildValid takes the id by ref; on a false result a message is shown and
                // no dialog opens.
                if (!clsObjectClass.objclsSmartSelectMain.IsParentChildValid(ref LineIndexId))
                {
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resAtleastOneAlternateSolutionValid + ".", new object[1] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol }), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation); 
                    return;
                }

                // Compares each row's RatingStd with the next row's. For A, A, A, count ends at 2
                // and 2 + 1 equals 3 rows, so the flag is false. For A, A, B, the loop stops at
                // the difference with the flag true, and count 1 does not match 3. With one row
                // the flag is false; with no rows neither branch runs and the flag keeps its
                // earlier value.
                int count = 0;
                for (int i=0; i < dtCVStatus.Rows.Count-1;i++)
                {
                    if (dtCVStatus.Rows[i]["RatingStd"].ToString() != dtCVStatus.Rows[i + 1]["RatingStd"].ToString())
                    {
                        clsGlobalVariables.objclsGlobalVariables.bIsDiffRatingStd = true;
                        break;
                    }
                    else
                    {
                        count++;
                    }
                }
                if ((count + 1) == dtCVStatus.Rows.Count)
                {
                    clsGlobalVariables.objclsGlobalVariables.bIsDiffRatingStd = false;
                }



                // Pricing is checked only when the local privilege string contains a '1'.
                if (MelvoLin.clsGlobalVariables.G_sLocalPrivilegesStatus.Length != 0 && MelvoLin.clsGlobalVariables.G_sLocalPrivilegesStatus != "" && MelvoLin.clsGlobalVariables.G_sLocalPrivilegesStatus.Contains("1"))
                {
                    for (int i = 0; i < dtCVStatus.Rows.Count; i++)
                    {
                        // Column 1 is StatusChars; its 9th character is read, so a shorter string
                        // throws and the error is shown. The first row with "0" there decides: the
                        // dialog opens only if the user answers Yes, and the method returns either
                        // way without checking later rows.
                        if (dtCVStatus.Rows[i][1].ToString().Substring(8, 1) == "0")
                        {
                            if (frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, "One of the line item has invalid pricing. Do you want to proceed?", new object[1] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol }), frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question) == DialogResult.Yes)
                            {
                                frmCompareAltsol.ShowDialog();
                                dtCVStatus = null;
                                frmCompareAltsol.Dispose();
                            }
                            return;
                        }
                    }

                }

                // Reached when pricing is not checked or no row has "0" in that position.
                frmCompareAltsol.ShowDialog();
                frmCompareAltsol.Dispose();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - CompareAltSolutions() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// G_bIsImported is true only while the import dialog is open. After it closes the
        /// configuration-changed flag is cleared, and IsSingleSave ends up false.
        /// </summary>
        private void ShowImport()
		{
			try
			{
                clsGlobalVariables.objclsGlobalVariables.G_bIsImported = true;
                Form frmImport = new frmImport();
                frmImport.ShowDialog();
                frmImport.Close();
                clsGlobalVariables.objclsGlobalVariables.G_bIsImported = false;

				IsSingleSave = true;
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
				IsSingleSave = false;
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("frmSmartSelectMain - ShowImport() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
	    
        /// <summary>
        /// Opens the chosen project file. Choosing the file already open shows a message, an empty
        /// choice does nothing, and a missing file shows a message. The old connection string and
        /// path are kept so that a failed upgrade can restore them.
        /// </summary>
        private void OpenProject()
		{
			try
			{
                string SelectedFile = clsObjectClass.objclsSmartSelectMain.getSelectedFile();
                //Store the Existing file path.
                string sOldconnectionString = clsGlobalVariables.objclsGlobalVariables.sProjectConnString;
                string sOldFilePath = clsGlobalVariables.objclsGlobalVariables.sProjectFilePath;

                // string.Equals compares ordinally, so only an exactly matching path counts as
                // already open.
                if (clsGlobalVariables.objclsGlobalVariables.sProjectFilePath.Equals(SelectedFile))
                {
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resSeltdPrjalreadyopen + ".", new object[1] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol }), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    return;
                }

				if(!string.IsNullOrEmpty(SelectedFile.Trim()))
				{
                    if (File.Exists(SelectedFile))
                    {
                        // The file is added to the recent-file registry before the upgrade check,
                        // so it stays listed even if the upgrade fails.
                        clsObjectClass.objfrmMain.BuildMruRegistry(SelectedFile);

                        clsGlobalVariables.objclsGlobalVariables.sProjectFilePath = SelectedFile;
                        // The name is the text after the last \ or / with the last extension
                        // removed: "C:\Data\Plant.A.prj" gives "Plant.A". A name without a dot
                        // makes Remove(-1) throw, and the error is shown.
                        clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName = clsGlobalVariables.objclsGlobalVariables.sProjectFilePath.Substring(clsGlobalVariables.objclsGlobalVariables.sProjectFilePath.LastIndexOfAny(@"\/".ToCharArray()) + 1);
                        clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName = clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName.Remove(clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName.LastIndexOf('.'));

                        // The project connection object is dropped before UpgradationRoutine runs
                        // against the new path.
                        clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject = null;

                        // On a false result the connection is closed, and the connection string,
                        // path and file name are rebuilt from the saved values the same way, so
                        // the earlier project stays current.
                        if (!clsObjectClass.objclsSmartSelectMain.UpgradationRoutine())
                        {
                            //Close the existing project connection.
                            clsObjectClass.objCommon.CloseConnection(clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject);
                            clsGlobalVariables.objclsGlobalVariables.sProjectConnString = sOldconnectionString;
                            clsGlobalVariables.objclsGlobalVariables.sProjectFilePath = sOldFilePath;
                            clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName = clsGlobalVariables.objclsGlobalVariables.sProjectFilePath.Substring(clsGlobalVariables.objclsGlobalVariables.sProjectFilePath.LastIndexOfAny(@"\/".ToCharArray()) + 1);
                            clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName = clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName.Remove(clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName.LastIndexOf('.'));
                            return;
                        }
                        // When both flags are set the project-locked text wins; the lock button
                        // shows only when at least one flag is set.
                        if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                        {
                            cmdLock.Image = imglTreeView.Images["lock.png"];
                            if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                            {
                                cmdLock.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resProjectLocked, new object[1] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                            }
                            else
                            {
                                cmdLock.Text = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resLineItemLocked, new object[1] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol });
                            }
                            cmdLock.Visible = true;
                        }
                        else
                        {
                            cmdLock.Visible = false;
                        }

                        clsObjectClass.objCommon.GetConnectionForProject(clsGlobalVariables.objclsGlobalVariables.sProjectFilePath);

                        // An unlocked project has the main form disabled while it loads and
                        // enabled again after the title and messages are set; a locked project
                        // skips both steps and form initialization.
                        if (!clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                        {
                            EnableDisableMain(false);
                        }
                        if (clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator != null)
                        {
                            clsGlobalVariables.objclsGlobalVariables.dtCopyDtActuator.Clear();
                        }

                        if (!clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                        {

                            InitializeActiveForms();
                        }
                        RefreshTree();

                        // An empty unlocked project gets a first line item at once; an empty
                        // locked one selects the root instead.
                        if (trvProject.Nodes[0].Nodes.Count == 0)
                        {

                            if (!clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                            {

                                AddNewLineItemBasedOnRegisteredBrand();
                            }
                            else
                            {
                                // Clearing the selection first makes the root assignment a real
                                // selection change even if the root was already selected.
                                trvProject.SelectedNode = null;
                                trvProject.SelectedNode = trvProject.Nodes[0];
                                trvProject.Focus();
                            }
                        }
                        else
                        {
                            // A project with line items starts on its first one.
                            trvProject.SelectedNode = trvProject.Nodes[0].Nodes[0];

                        }
                        
                        // The title is the app title, build version, optional build date and file
                        // path; a beta release adds " - B", e.g. "Title 1.0 - B :-
                        // C:\Data\Plant.prj" when no build date is available.
                        if (((System.Configuration.ConfigurationManager.AppSettings["ReleaseType"].ToString().ToLower()) != "beta"))
                        {
                            if (clsObjectClass.objCommon.GetBuildDate() != "")
                            {
                                this.Text = clsGlobalVariables.G_sAppTitle + " " + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + " : Dated :" + clsObjectClass.objCommon.GetBuildDate() + " :- " + SelectedFile;  
                            }
                            else
                            {
                                this.Text = clsGlobalVariables.G_sAppTitle + " " + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + " :- " + SelectedFile;  
                            }
                        }
                        else
                        {
                            if (clsObjectClass.objCommon.GetBuildDate() != "")
                            {
                                this.Text = clsGlobalVariables.G_sAppTitle + " " + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + " - B : Dated :" + clsObjectClass.objCommon.GetBuildDate() + " :- " + SelectedFile;  
                            }
                            else
                            {
                                this.Text = clsGlobalVariables.G_sAppTitle + " " + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + " - B :- " + SelectedFile;  
                            }
                        }

                        // Shown only after an older project file was opened: the backup message,
                        // then any pending multiplier message; the flag, the message and the
                        // backup path are cleared so they appear once.
                        if (clsGlobalVariables.objclsGlobalVariables.bOpenedOldFile)
                        {
                            frmMsgBox.Show("A backup has been taken at " + clsObjectClass.objclsSmartSelectMain.sBackupfilePath + " prior to opening the project file in new version.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                            clsGlobalVariables.objclsGlobalVariables.bOpenedOldFile = false;


                            if (clsGlobalVariables.objclsGlobalVariables.sMultiplierMsgForV240 != string.Empty)
                            {
                                frmMsgBox.Show(clsGlobalVariables.objclsGlobalVariables.sMultiplierMsgForV240, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                clsGlobalVariables.objclsGlobalVariables.sMultiplierMsgForV240 = string.Empty;
                            }

                            clsObjectClass.objclsSmartSelectMain.sBackupfilePath = string.Empty;
                        }

                        if (!clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                        {

                            EnableDisableMain(true);
                        }

                        // Picks the form by product type: 101 or 108 shows sizing (form 1), 102
                        // form 13, 106 form 5 and 107 form 16, each only when it is not already
                        // active. For 101 or 108 with form 1 already active nothing else is tried.
                        if (!clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
                        {
                            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
                            {

                                if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 1)
                                {
                                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 1;
                                    ShowSizingSelection();
                                }
                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 13)
                            {
                                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 13;
                                ShowDeSuperHeaterForm();
                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106 && clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 5)
                            {
                                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 5;
                                ShowItemInfo();
                            }
                            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107 && clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 16)
                            {
                                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 16;
                                ShowSizingSelectionHSRV();
                            }
                        }
                        // Every successful open ends with the final-proposal flag cleared.
                        clsGlobalVariables.objclsGlobalVariables.G_bIsFinalProposal = false;

                    }
                    else
                    {
                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resFileLocntExist + ".", new object[1] { clsGlobalVariables.objclsGlobalVariables.sCultureSymbol }), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    }
				}
			}
			catch(Exception ex)
			{
                frmMsgBox.Show("frmSmartSelectMain - OpenProject() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

        /// <summary>
        /// Drops the references to the sizing and project-info forms without closing them, so
        /// AddNewChildCV creates a fresh sizing form next time it runs.
        /// </summary>
        private void ClearObjects()
        {
            try
            {
                clsObjectClass.objfrmSizingSelection = null;
                clsObjectClass.objfrmProjectInfo = null;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show("frmSmartSelectMain - ClearObjects() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

		#endregion

		#endregion
	}
}
