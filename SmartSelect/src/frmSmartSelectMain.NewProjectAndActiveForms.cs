/*
 * Main-form routines that close the application, work out the parent line id from the clicked tree
 * node, reset tree colours, check service conditions, create a new project file from a template
 * database, open the preferences, spec sheet and flow curve windows, apply a visual style, and
 * reset the open child forms for a fresh item. Most of them read and write shared state held in
 * clsGlobalVariables.objclsGlobalVariables and form instances held in clsObjectClass, so the order
 * of calls matters. For example, NewProject keeps IsNewProjectCreated set while it rebuilds the
 * tree and adds a line item, and InitializeActiveForms reads that flag to decide whether project
 * info is reinitialized. Failures are mostly rethrown to the caller. AvailableValidLineItem and
 * InitializeActiveForms instead report errors in a message box and carry on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1Command;
using System.Management;
using System.Data.OleDb;
using MelvoLin;
using SmartSelect.Classes;
using System.IO;
using System.Diagnostics;
using SmartSelect.LanguageResources;


namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region FunctionsForExecutingTwice

        /// <summary>
        /// Application closing activities
        /// </summary>
        /// <returns>None</returns>
        public void ApplicationClosingActivities()
        {
            // The project, input and library connections are closed before the process search and
            // the thread exit, so they are released while the form still exists.
            try
            {
                //Close connection from database in case of exit without close of project
                clsObjectClass.objCommon.CloseConnection(clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject);
                clsObjectClass.objCommon.CloseConnection(clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                clsObjectClass.objCommon.CloseConnection(clsGlobalVariables.objclsGlobalVariables.objOleDbConnLibrary);

                // Only the first process found under this name is killed. If several are running,
                // the rest are left alone, and if none are found nothing is killed.
                Process[] processList = Process.GetProcessesByName("QMTR");
                if (processList.Length != 0)
                {
                    processList[0].Kill();
                }
                // ExitThread ends the message loop of the calling thread, so it comes after all
                // the cleanup above.
                Application.ExitThread();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Set id of parent node of current node
        /// </summary>
        public void SetParentId()
        {
            // Nodes are matched by their position relative to the Project and Library roots. A
            // root or its direct child yields "0", and a grandchild of a root yields its parent's
            // Tag. For example, under Project > group node with Tag "15" > item, clicking the item
            // sets G_sParentLineId to "15". A node deeper than that matches no branch, so
            // G_sParentLineId keeps whatever value it had before.
            try
            {
                //********************************************************************
                //Set ID for parent tree node to be used as parent id of tree node
                //********************************************************************			
                if (ClickedNode != null && ClickedNode.Name.Equals("tvwitemProject"))
                {
                    clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = "0";
                }
                else if (ClickedNode != null && ClickedNode.Name.Equals("tvwitemLibrary"))
                {
                    clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = "0";
                }

                else if (ClickedNode.Parent != null && ClickedNode.Parent.Name.Equals("tvwitemProject"))
                {
                    clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = "0";
                }
                else if (ClickedNode.Parent != null && ClickedNode.Parent.Name.Equals("tvwitemLibrary"))
                {
                    clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = "0";
                }
                else if (ClickedNode.Parent != null && ClickedNode.Parent.Parent.Name.Equals("tvwitemProject"))
                {
                    // The Tag of the node one level under the root supplies the parent id, stored
                    // in its string form.
                    clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = ClickedNode.Parent.Tag.ToString();
                }
                else if (ClickedNode.Parent != null && ClickedNode.Parent.Parent.Name.Equals("tvwitemLibrary"))
                {
                    clsGlobalVariables.objclsGlobalVariables.G_sParentLineId = ClickedNode.Parent.Tag.ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion FunctionsForExecutingTwice

        /// <summary>
        /// Clear Back Colors of Nodes
        /// </summary>
        /// <returns>None</returns>
        private void ClearBackColor()
        {
            // The first root is reset here because ClearRecursive only recolours the children of
            // the node it is given. Any other root nodes keep their own colours, while all their
            // descendants are reset.
            try
            {
                // Assumes the tree has at least one root node. nodes[0] on an empty tree throws,
                // and the exception is rethrown.
                TreeNodeCollection nodes = trvProject.Nodes;
                nodes[0].ForeColor = Color.Black;
                nodes[0].BackColor = trvProject.BackColor;
                foreach (TreeNode n in nodes)
                {
                    ClearRecursive(n);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Depth-first reset: each child gets black text and the tree's back colour, then its own
        /// children are visited. Every descendant of treeNode is reset, but treeNode itself is not.
        /// </summary>
        private void ClearRecursive(TreeNode treeNode)
        {
            foreach (TreeNode tn in treeNode.Nodes)
            {
                tn.ForeColor = Color.Black;
                tn.BackColor = trvProject.BackColor;
                ClearRecursive(tn);
            }

        }

        /// <summary>
        /// Check validation for Service time service conditions
        /// </summary>
        /// <returns>boolean</returns>
        private bool CheckServiceDataValidation()
        {
            // Returns false without a message from here when CheckCalculationRequired returns
            // true. Otherwise, unless the no-service-conditions box is ticked, at least one of the
            // five boxes txtFlowrate1 to txtFlowrate5 must be non-empty.
            try
            {
                // Controls are looked up by name on the sizing selection form. A name that is not
                // found gives null, and the next access throws, which is rethrown.
                Panel pnlService = ((Panel)clsObjectClass.objfrmSizingSelection.Controls["pnlService"]);
                CheckBox chkNoServiceConditions = (CheckBox)pnlService.Controls["chkNoServiceConditions"];
                bool sCondition = false;

                if (CheckCalculationRequired())
                {
                    return false;
                }
                if (!chkNoServiceConditions.Checked)
                {
                    Panel pnlServiceCondition = (Panel)pnlService.Controls["pnlServiceCondition"];
                    // The loop stops at the first filled box with sCondition false, so sCondition
                    // stays true only if all five are empty. For example, txtFlowrate1 empty and
                    // txtFlowrate2 "10" ends the loop at k = 2 with no message.
                    for (byte k = 1; k <= 5; k++)
                    {
                        if (((TextBox)pnlServiceCondition.Controls["txtFlowrate" + k.ToString()]).Text == string.Empty)
                        {
                            sCondition = true;
                        }
                        else
                        {
                            sCondition = false;
                            break;
                        }
                    }
                    if (sCondition)
                    {
                        // A period is appended to the resource text, which is then formatted with
                        // the culture symbol as its argument.
                        frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                            LanguageResources.Resource.resServiceCondition + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol),
                            frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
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

        /// <summary>
        /// Create New Project
        /// </summary>
        /// <returns>None</returns>
        private void NewProject()
        {
            // G_bIsFinalProposal is cleared before the saved check, so it is false after any call,
            // including one where no dialog appears.
            try
            {
                clsGlobalVariables.objclsGlobalVariables.G_bIsFinalProposal = false;               

                // The new-project dialog is offered only when the current item is saved. Otherwise
                // the method does nothing more.
                if (clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
                {
                    //*******************************************************
                    //Open SaveFileDialog
                    //*******************************************************
                    SaveFileDialog objSaveFileDialog = new SaveFileDialog();
                    objSaveFileDialog.DefaultExt = ".csp";
                    // The filter shows only .csp files, and DefaultExt adds .csp when the user
                    // types a name without an extension.
                    objSaveFileDialog.Filter = clsGlobalVariables.G_sAppTitle + " (.csp) |*.csp";
                    objSaveFileDialog.Title = clsGlobalVariables.G_sAppTitle + " Create New Project";
                    if (objSaveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        //*******************************************************
                        //Open new file and create connection
                        //*******************************************************
                        try
                        {
                            try
                            {
                                // A name containing a semicolon is refused before any global state
                                // or file changes. The finally block below still resets
                                // IsNewProjectCreated and G_bProjectInfoChanged.
                                if (objSaveFileDialog.FileName.Contains(";"))
                                {
                                    frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                                    LanguageResources.Resource.resInvldCharPlsEntValFname + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                                    return;
                                }


                                // IsNewProjectCreated stays true through the tree refresh and the
                                // new line item below. InitializeActiveForms checks it and does
                                // not reinitialize project info while it is set.
                                IsNewProjectCreated = true;
                                string sNewFileName = objSaveFileDialog.FileName;
                                clsGlobalVariables.objclsGlobalVariables.sProjectFilePath = sNewFileName;
                                clsObjectClass.objfrmMain.BuildMruRegistry(sNewFileName);
                                // The name is cut after the last backslash or slash, then the
                                // extension is removed at the last dot. For example,
                                // C:\Work\Plant.csp gives Plant.
                                clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName = clsGlobalVariables.objclsGlobalVariables.sProjectFilePath.Substring(clsGlobalVariables.objclsGlobalVariables.sProjectFilePath.LastIndexOfAny(@"\/".ToCharArray()) + 1);
                                clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName = clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName.Remove(clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName.LastIndexOf('.'));

                                // The old connection object is dropped before
                                // GetConnectionForProject opens a connection on the new file.
                                clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject = null;
                                string sTemplateFile = clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\Database\\Template.mdb";
                                // An existing file at the chosen path is deleted and replaced by a
                                // copy of the template database, so the new project starts from
                                // the template's tables. Only after the copy is the connection
                                // made and the default multipliers and conversion factors loaded.
                                if (System.IO.File.Exists(sTemplateFile))
                                {
                                    if (System.IO.File.Exists(sNewFileName))
                                    {
                                        System.IO.File.Delete(sNewFileName);
                                    }
                                    System.IO.File.Copy(sTemplateFile, sNewFileName);
                                    clsObjectClass.objCommon.GetConnectionForProject(clsGlobalVariables.objclsGlobalVariables.sProjectFilePath);
                                    clsObjectClass.objCommon.LoadDefaultsCNMultiplier();
                                    clsObjectClass.objCommon.LoadDefaultsConversionFactor();
                                    // The project info form is created on demand and then
                                    // initialized for the new file.
                                    if (clsObjectClass.objfrmProjectInfo == null)
                                    {
                                        clsObjectClass.frmProjectInfo_Instance();
                                    }
                                    clsObjectClass.objfrmProjectInfo.InitializeForm();

                                }
                                else
                                {
                                    // Without the template no project file can be built. The user
                                    // is told to reinstall, and after OK the thread is asked to
                                    // exit.
                                    if (MessageBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                                        LanguageResources.Resource.resPlsreinstallApp, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol)
                                        , clsGlobalVariables.G_sAppTitle, MessageBoxButtons.OK) == DialogResult.OK)
                                    {
                                        Application.ExitThread();
                                    }
                                }
                                // ReleaseType is lower-cased and compared with "beta", and beta
                                // builds add " - B" to the title. The " : Dated :" part appears
                                // only when GetBuildDate returns a non-empty string. For example,
                                // a non-beta build with no date shows the title, the version, " :-
                                // " and the full path.
                                if (System.Configuration.ConfigurationManager.AppSettings["ReleaseType"].ToString().ToLower() != "beta")
                                {
                                    if (clsObjectClass.objCommon.GetBuildDate() != "")
                                        Text = clsGlobalVariables.G_sAppTitle + " " + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + " : Dated :" + clsObjectClass.objCommon.GetBuildDate() + " :- " + sNewFileName;
                                    else
                                        Text = clsGlobalVariables.G_sAppTitle + " " + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + " :- " + sNewFileName;
                                }
                                else
                                {
                                    if (clsObjectClass.objCommon.GetBuildDate() != "")
                                        Text = clsGlobalVariables.G_sAppTitle + " " + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + " - B : Dated :" + clsObjectClass.objCommon.GetBuildDate() + " :- " + sNewFileName;
                                    else
                                        Text = clsGlobalVariables.G_sAppTitle + " " + clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion + " - B :- " + sNewFileName;
                                }
                                // Lock and orifice flags are cleared so the new project starts
                                // unlocked with no orifice applied.
                                // EnableDisableBasedOnProjectLock(true) then updates the controls
                                // to match.
                                clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked = false;
                                clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked = false;
                                clsGlobalVariables.objclsGlobalVariables.bOrificeApplied = false;
                                // The closed project's item is let go first: Mono selects the next
                                // node of a removed one, whose AfterSelect would load it from the new file.
                                trvProject.SelectedNode = null;
                                RefreshTree();
                                EnableDisableBasedOnProjectLock(true);

                                GC.Collect();
                                // A line item is added through
                                // AddNewLineItemBasedOnRegisteredBrand while IsNewProjectCreated
                                // is still true.
                                AddNewLineItemBasedOnRegisteredBrand();

                                tabConfiguration.Focus();
                                tabConfiguration.Show();
                                Cursor = Cursors.Default;
                                // The lock command is hidden for the new, unlocked project.
                                cmdLock.Visible = false;
                            }
                            catch (System.IO.IOException Exp)
                            {
                                // File errors, such as those from the delete or copy, are shown
                                // and the cursor is reset. Other exceptions pass to the outer
                                // catch and are rethrown.
                                frmMsgBox.Show(Exp.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Question);
                                this.Cursor = Cursors.Default;
                            }
                        }
                        finally
                        {
                            // This runs on every exit from the inner block, including the
                            // semicolon return and an IOException, so IsNewProjectCreated is false
                            // again when this block is left.
                            IsNewProjectCreated = false;
                            clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                        }
                    }

                    // The dialog is disposed after Cancel or after a completed attempt.
                    objSaveFileDialog.Dispose();
                    objSaveFileDialog = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Show User Preferences Form
        /// </summary>
        /// <returns>None</returns>
        private void UserPreference()
        {
            try
            {
                // An existing preferences form that has not been disposed is reused and brought
                // forward. Otherwise a new one is built as an MDI child of this form, filling its
                // client area. Both paths set G_iCurrentActiveForm to 7 and clear
                // G_bIsConfigurationChanged.
                if (objfrmUserPreferences != null && !objfrmUserPreferences.IsDisposed)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 7;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                    objfrmUserPreferences.Show();
                    objfrmUserPreferences.BringToFront();
                }
                else
                {
                    objfrmUserPreferences = new frmUserPreferences(this);
                    objfrmUserPreferences.MdiParent = this;

                    objfrmUserPreferences.Dock = DockStyle.Fill;
                    objfrmUserPreferences.Show();
                    objfrmUserPreferences.BringToFront();

                    objfrmUserPreferences.Dock = DockStyle.Fill;
                    // Only the first time this method builds the form, as tracked by
                    // IsUserPrefLoaded, is the project dock set to None and back to Left, so its
                    // docking is applied again beside the new filled child.
                    if (!IsUserPrefLoaded)
                    {
                        cmdProjectDock.Dock = DockStyle.None;
                        cmdProjectDock.Dock = DockStyle.Left;
                    }
                    IsUserPrefLoaded = true;
                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 7;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Check actuator status
        /// </summary>
        /// <returns>boolean</returns>
        private bool CheckActuatorStatus()
        {
            // The second character of G_sLineItemFormStatus is parsed as the actuator status
            // digit. A 0 or 3 gives false and any other digit gives true; for example, "12" yields
            // 2 and true. A non-digit there makes int.Parse throw, and a string shorter than two
            // characters throws an index error. Both are rethrown.
            try
            {
                int iLineItemFormStatus = 0;
                iLineItemFormStatus = int.Parse(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus[1].ToString());//for actuator status
                switch (iLineItemFormStatus)
                {
                    case 0:
                    case 3:
                        return false;
                    default:
                        return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Show Spec Sheet
        /// </summary>
        /// <returns>None</returns>
        private void Specsheet()
        {
            // Nothing is shown unless AvailableLineItem returns true. The project info form is
            // created first if it is absent. A new spec sheet form is then stored in
            // clsObjectClass.objfrmSpecSheet and shown modally, so this call returns only after it
            // closes.
            try
            {
                if (!AvailableLineItem())
                    return;

                if (clsObjectClass.objfrmProjectInfo == null)
                {
                    clsObjectClass.frmProjectInfo_Instance();

                }
                clsObjectClass.objfrmSpecSheet = new frmSpecSheet();
                // ShowDialog throws if the form is already visible, so Visible is set false first.
                clsObjectClass.objfrmSpecSheet.Visible = false;
                clsObjectClass.objfrmSpecSheet.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Show Flow Curve
        /// </summary>
        /// <returns>None</returns>
        private void ShowFlowCurve()
        {
            // Same steps as Specsheet, except that the graph form is held only in a local variable
            // before being shown modally.
            try
            {
                if (!AvailableLineItem())
                    return;

                if (clsObjectClass.objfrmProjectInfo == null)
                {
                    clsObjectClass.frmProjectInfo_Instance();

                }
                frmGraph objFrmGraphFCResult = new frmGraph();
                objFrmGraphFCResult.Visible = false;
                objFrmGraphFCResult.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Show If Lineitem is available
        /// </summary>
        /// <returns>None</returns>
        private bool AvailableValidLineItem()
        {
            // Counts rows in SELECTION whose ConfigStatus is neither MarkedForDeletion nor
            // InProgress. The integer values of those enum members are written straight into the
            // SQL text.
            try
            {
                string strQuery = string.Empty;

                strQuery = " SELECT COUNT(1) "
                + " FROM SELECTION "
                + " WHERE ConfigStatus <> " + (int)clsGlobalVariables.LineItemStatus.MarkedForDeletion + "      AND ConfigStatus <> " + (int)clsGlobalVariables.LineItemStatus.InProgress + "";

                // The query runs once to test its result for an empty string and again to convert
                // it, and an empty result counts as 0.
                int iLineItems = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(strQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)) != "" ? Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(strQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)) : 0;
                // Only a count of zero returns false, and the user is told first.
                if (iLineItems == 0)
                {
                    frmMsgBox.Show("No valid line items are available.", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported with the method name and then fall through to return true,
                // so a failed query does not block the caller.
                frmMsgBox.Show(ex.Message + " frmSmartSelectMain : AvailableValidLineItem", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return true;
        }


        /// <summary>
        /// Set status bar text
        /// </summary>
        /// <param name="sStatus">Status</param>
        /// <returns>None</returns>
        public void SetStatus(string sStatus)
        {
            sbarRightPane.Text = sStatus;
        }


        /// <summary>
        /// Apply visual style
        /// </summary>
        /// <param name="sStyle">Visual Style</param>
        /// <returns>None</returns>
        public void SetStyle(string sStyle)
        {
            try
            {
                // SetStyleGlobals is called before any control below reads vs, cvs or inpvs from
                // the global variables.
                SetStyleGlobals(sStyle);
                // The common object receives G_sStyle, while G_sStyleApplied keeps the sStyle
                // argument as passed.
                clsObjectClass.objCommon.sVisualStyle = clsGlobalVariables.objclsGlobalVariables.G_sStyle;

                clsGlobalVariables.objclsGlobalVariables.G_sStyleApplied = sStyle;
                this.VisualStyle = clsGlobalVariables.objclsGlobalVariables.vs;

                docTabMainMenu.VisualStyle = clsGlobalVariables.objclsGlobalVariables.cvs;
                docProjectTab.VisualStyle = clsGlobalVariables.objclsGlobalVariables.cvs;

                // Colours flow in order: docProjectTab's back colour, taken after its style is
                // set, goes to every tab page, and tabConfiguration's then goes to the tree.
                // Moving these lines changes which colour each control receives.
                tabConfiguration.BackColor = docProjectTab.BackColor;
                tabItems.BackColor = docProjectTab.BackColor;
                tabProject.BackColor = docProjectTab.BackColor;
                tabUtilities.BackColor = docProjectTab.BackColor;
                tabSettings.BackColor = docProjectTab.BackColor;
                tabHelp.BackColor = docProjectTab.BackColor;

                trvProject.BackColor = tabConfiguration.BackColor;
                tbarConfiguration.VisualStyle = clsGlobalVariables.objclsGlobalVariables.cvs;
                tbarItems.VisualStyle = clsGlobalVariables.objclsGlobalVariables.cvs;
                tbarProject.VisualStyle = clsGlobalVariables.objclsGlobalVariables.cvs;
                tbrUtilities.VisualStyle = clsGlobalVariables.objclsGlobalVariables.cvs;
                tbarSettings.VisualStyle = clsGlobalVariables.objclsGlobalVariables.cvs;
                tbarHelp.VisualStyle = clsGlobalVariables.objclsGlobalVariables.cvs;

                cmdLineStatus.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
                cmdAdvisories.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
                cmdLock.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;

                stbarStrip.VisualStyle = clsGlobalVariables.objclsGlobalVariables.vs;

                //*************************************
                //Applying style to opened forms
                //*************************************
                foreach (Form frm in Application.OpenForms)
                {
                    // Every open form, this one included, gets the same back colour as the project
                    // tab.
                    frm.BackColor = docProjectTab.BackColor;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Initialize All Active Forms
        /// </summary>
        /// <returns>NONE</returns>
        private void InitializeActiveForms()
        {
            // Resets each open form that applies to the current product type so a fresh item can
            // be entered. The main form is disabled and the wait cursor shown while this runs, and
            // bIsInitializingActiveForms is true for the whole loop. IsConfigurationSaved is set
            // false at the start.
            try
            {
                IsConfigurationSaved = false;
                EnableDisableMain(false);
                this.Cursor = Cursors.WaitCursor;
                FormCollection formCol = Application.OpenForms;

                clsGlobalVariables.objclsGlobalVariables.bIsInitializingActiveForms = true;

                //All forms to be initialized case wise
                for (int i = 0; i < Application.OpenForms.Count; i++)
                {
                    Form frm = formCol[i];
                    // There are three product-type paths. FinalWindows7 resets only project info,
                    // pricing and item info. Other matches no branch, so no form is touched. All
                    // other types use the fuller set of cases below.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != (int)clsGlobalVariables.ProductType.FinalWindows7 &&
                        clsGlobalVariables.objclsGlobalVariables.G_iProductType != (int)clsGlobalVariables.ProductType.Other)
                    {
                        //For Service and Gas product type
                        if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.ProductType.Service ||
                            clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.ProductType.Gas)
                        {
                            //For first iteration
                            //Only sizing selection form is available, so clean it
                            if (i == 0)
                            {

                                // Given the Service or Gas check above, the first group of this
                                // condition is always false, so the skip happens only when
                                // bOrificeApplied is true.
                                if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType != (int)clsGlobalVariables.ProductType.Service &&
                                    clsGlobalVariables.objclsGlobalVariables.G_iProductType != (int)clsGlobalVariables.ProductType.Gas &&
                                    (clsGlobalVariables.objclsGlobalVariables.G_iProductType != (int)clsGlobalVariables.ProductType.ControlValve ||
                                    !clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct))
                                    || clsGlobalVariables.objclsGlobalVariables.bOrificeApplied)
                                {
                                    //skip Sizing Selection initialization for Orifice Valve
                                    continue;
                                }

                                // The sizing selection object held in clsObjectClass is reset
                                // rather than frm. G_bIsConfigurationChanged is cleared both
                                // before and after, so it ends false whatever InitializeForm does.
                                // InitializeForm is skipped while G_bIquaroDorSelectionInitialized
                                // is true.
                                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                                clsObjectClass.objfrmSizingSelection.txtLineid.Text = "-1";
                                if (!clsGlobalVariables.objclsGlobalVariables.G_bIquaroDorSelectionInitialized)
                                {
                                    clsObjectClass.objfrmSizingSelection.InitializeForm();
                                }
                                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                                // Because of this continue, the form at index 0 is never matched
                                // by name for Service or Gas.
                                continue;
                            }
                        }

                        if (frm.Name == "frmProjectInfo")
                        {
                            // Project info is not reinitialized while a new item or a new project
                            // is being created, as the two flags show, but its changed flag is
                            // cleared either way.
                            if (!IsNewItemAdded && !IsNewProjectCreated)
                            {
                                if (clsObjectClass.objfrmProjectInfo != null)
                                {
                                    clsObjectClass.objfrmProjectInfo.InitializeForm();
                                }
                            }
                            clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                        }
                        else if (frm.Name == "frmAccessories")
                        {

                            //For all except Hydroseal
                            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != (int)clsGlobalVariables.ProductType.Hydroseal)
                            {
                                // Hydroseal skips accessories entirely, so G_bAccessoriesChanged
                                // and G_bIsConfigurationChanged keep their values for it.
                                if (clsObjectClass.objfrmAccessories != null)
                                {
                                    clsObjectClass.objfrmAccessories.txtLineId.Text = "-1";
                                    clsObjectClass.objfrmAccessories.InitializeForm();
                                }
                                clsGlobalVariables.objclsGlobalVariables.G_bAccessoriesChanged = false;
                                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                            }

                        }
                        else if (frm.Name == "frmItemInfo")
                        {
                            if (clsObjectClass.objfrmItemInfo != null)
                            {
                                clsObjectClass.objfrmItemInfo.txtLineId.Text = "-1";
                                clsObjectClass.objfrmItemInfo.InitializeForm();
                            }

                            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                        }
                        else if (frm.Name == "frmMaterial")
                        {
                            // Hydroseal uses the HSRV material form and other types the standard
                            // one. Whichever is used is created if absent and gets line id "-1".
                            // Only the standard form has its combo boxes disabled.
                            clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;

                            //For hydroseal
                            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.ProductType.Hydroseal)
                            {
                                if (clsObjectClass.objHSRVMaterial == null)
                                {
                                    clsObjectClass.frmHSRVlMaterial_Instance();
                                }
                                clsObjectClass.objHSRVMaterial.txtLineId.Text = "-1";
                            }
                            else
                            {
                                if (clsObjectClass.objMaterial == null)
                                {
                                    clsObjectClass.frmMaterial_Instance();
                                }
                                clsObjectClass.objMaterial.txtLineId.Text = "-1";
                                clsObjectClass.objMaterial.DisableAllCombo();
                            }
                            clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                        }
                        else if (frm.Name == "frmActuator")
                        {
                            //For all except Hydroseal
                            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != (int)clsGlobalVariables.ProductType.Hydroseal)
                            {
                                // Hydroseal gets no actuator reset here. For other types the
                                // actuator form is created if absent, and its line and packing ids
                                // are set to "-1".
                                if (clsObjectClass.objfrmActuator == null)
                                {
                                    clsObjectClass.frmActuar_Instance();
                                }

                                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = false;
                                clsObjectClass.objfrmActuator.txtLineId.Text = "-1";
                                clsObjectClass.objfrmActuator.txtPackingId.Text = "-1";
                                // The air limits are reset to "0", and the load-change flag cleared, before InitializeForm runs (it then clears the last item's lists).
                                clsObjectClass.objfrmActuator.txtMaxAir.Text = "0";
                                clsObjectClass.objfrmActuator.txtMinAir.Text = "0";
                                clsGlobalVariables.objclsGlobalVariables.bActOnLoadChange = false;
                                clsObjectClass.objfrmActuator.InitializeForm();

                                clsGlobalVariables.objclsGlobalVariables.G_bActuatorChanged = false;
                                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;

                            }
                        }

                        else if (frm.Name == "frmPricing")
                        {
                            // frmPricing_Instance is called here without a null check, unlike the
                            // FinalWindows7 branch. All three line id boxes get "-1", and the
                            // totals are zeroed with the initialize variant.
                            clsObjectClass.frmPricing_Instance();
                            clsObjectClass.objfrmPricing.txtLineId.Text = "-1";
                            clsObjectClass.objfrmPricing.txtDshLineId.Text = "-1";
                            clsObjectClass.objfrmPricing.txtHSPRVLineId.Text = "-1";
                            clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = false;
                            clsObjectClass.objfrmPricing.SetAllTotalToZeroForInitialize();
                        }
                        else if (frm.Name == "frmDeSuperHeater")
                        {
                            // This runs for ControlValve without an orifice. It writes the sizing
                            // selection form's line id and calls FormLoading on the desuperheater
                            // object rather than on frm.
                            if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.ProductType.ControlValve)
                                && clsGlobalVariables.objclsGlobalVariables.bOrificeApplied == false)
                            {
                                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                                clsObjectClass.objfrmSizingSelection.txtLineid.Text = "-1";
                                if (!clsGlobalVariables.objclsGlobalVariables.G_bIquaroDorSelectionInitialized)
                                {

                                    clsObjectClass.objfrmDeSuperHeater.FormLoading();
                                }
                                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                            }
                        }
                        else if (frm.Name == "frmSizeSelectHSRV")
                        {
                            // Hydroseal without an orifice resets the HSRV sizing form, clearing
                            // G_bIsConfigurationChanged both before and after in the same way.
                            if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.ProductType.Hydroseal)
                               && clsGlobalVariables.objclsGlobalVariables.bOrificeApplied == false)
                            {
                                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                                clsObjectClass.objfrmHSRV.txtLineid.Text = "-1";
                                if (!clsGlobalVariables.objclsGlobalVariables.G_bIquaroDorSelectionInitialized)
                                {
                                    clsObjectClass.objfrmHSRV.InitializeForm();
                                }
                                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                            }
                        }


                        else if (frm.Name == "frmHydrosealMaterial")
                        {
                            // Same reset as the Hydroseal case of frmMaterial, reached here
                            // through the Hydroseal form's own name.
                            clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                            if (clsObjectClass.objHSRVMaterial == null)
                            {
                                clsObjectClass.frmHSRVlMaterial_Instance();
                            }
                            clsObjectClass.objHSRVMaterial.txtLineId.Text = "-1";
                            clsGlobalVariables.objclsGlobalVariables.G_bMaterialChanged = false;
                        }
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)clsGlobalVariables.ProductType.FinalWindows7)
                    {
                        if (frm.Name == "frmProjectInfo")
                        {
                            if (!IsNewItemAdded && !IsNewProjectCreated)
                            {
                                if (clsObjectClass.objfrmProjectInfo != null)
                                {
                                    clsObjectClass.objfrmProjectInfo.InitializeForm();
                                }
                            }
                            clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
                        }
                        else if (frm.Name == "frmPricing")
                        {
                            // Here the pricing form is created only if it is absent. Its four
                            // grids are unbound before the totals are zeroed with
                            // SetAllTotalToZero.
                            if (clsObjectClass.objfrmPricing == null)
                            {
                                clsObjectClass.frmPricing_Instance();
                            }
                            clsObjectClass.objfrmPricing.txtLineId.Text = "-1";
                            clsObjectClass.objfrmPricing.txtDshLineId.Text = "-1";
                            clsObjectClass.objfrmPricing.txtHSPRVLineId.Text = "-1";
                            try
                            {
                                //Bugid:23325- On the Pricing screen if no valid line item exists then exception is encountered.
                                clsObjectClass.objfrmPricing.grdPricing.DataSource = null;
                            }
                            catch
                            {
                            }
                            // Any exception from unbinding grdPricing is swallowed by the empty
                            // catch above, so these grids are still cleared.
                            clsObjectClass.objfrmPricing.grdCustomPricing.DataSource = null;
                            clsObjectClass.objfrmPricing.grdDshPricing.DataSource = null;
                            clsObjectClass.objfrmPricing.grdDshCustomPricing.DataSource = null;
                            clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = false;
                            clsObjectClass.objfrmPricing.SetAllTotalToZero();
                        }
                        else if (frm.Name == "frmItemInfo")
                        {
                            if (clsObjectClass.objfrmItemInfo != null)
                            {
                                clsObjectClass.objfrmItemInfo.txtLineId.Text = "-1";
                                clsObjectClass.objfrmItemInfo.InitializeForm();
                            }

                            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                        }
                    }
                }

                // The normal exit restores the initializing flag, the enabled state and the
                // cursor, just as the catch path does.
                GC.Collect();
                formCol = null;
                clsGlobalVariables.objclsGlobalVariables.bIsInitializingActiveForms = false;
                EnableDisableMain(true);
                this.Cursor = Cursors.Default;
                // Writes IsConfigurationSaved, which was set false at the start of this method, to
                // the console.
                Console.Write(IsConfigurationSaved);
            }
            catch (Exception ex)
            {
                // Errors are shown but not rethrown. On this path the initializing flag, the main
                // enable state and the cursor are restored.
                clsGlobalVariables.objclsGlobalVariables.bIsInitializingActiveForms = false;
                EnableDisableMain(true);
                this.Cursor = Cursors.Default;
                frmMsgBox.Show(ex.Message + "InitializeActiveForms", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

            }
        }
    }

}
