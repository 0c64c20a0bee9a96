/*
 * Lets the user pick a primary line item to act as parent for a copy. The Load event first styles
 * the form and fills the tree under its "Project" root with the project's candidate line items. It
 * then preselects a node based on the first row of the current line-item data. Ok stores the
 * chosen node's LineIndexId in the shared global G_iLineIndexIdForSelectedParent, and Cancel
 * stores -1 there. Both buttons then close the form, so callers read that global afterwards.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows;
using System.Windows.Forms;

using C1.Win.C1Command;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Ribbon;

namespace SmartSelect
{
    public partial class frmAltSolnSelection : C1.Win.C1Ribbon.C1RibbonForm
    {
        public frmAltSolnSelection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the children of the root node from GetAllLineItemsWithoutOrifice. Each node's
        /// Tag holds the LineIndexId as a string, and btnOk_Click reads that Tag.
        /// </summary>
        public void RefreshTree()
        {
            DataTable dtSelection = null;
            System.Windows.Forms.TreeNode trnSelection = default(System.Windows.Forms.TreeNode);

            try
            {
                GetAllLineItemsWithoutOrifice(ref dtSelection);

                trvProject.Nodes[0].Nodes.Clear();
                SetTreeNodeIcon(trvProject.Nodes[0], "folder2.png");

                trvProject.Refresh();
                for (int i = 0; i < dtSelection.Rows.Count; i++)
                {
                    trnSelection = new System.Windows.Forms.TreeNode();

                    // Descriptions are stored HTML-encoded, so they are decoded before being
                    // shown, for example "A &amp; B" becomes "A & B".
                    string sLinDesc = System.Web.HttpUtility.HtmlDecode(dtSelection.Rows[i]["Description"].ToString());
                    string sLnIndexID = dtSelection.Rows[i]["LineIndexId"].ToString();

                    trnSelection.Name = "LineItem " + sLnIndexID;
                    trnSelection.Tag = sLnIndexID;

                    trnSelection.Text = sLinDesc;
                    trvProject.Nodes[0].Nodes.Add(trnSelection);

                    // ConfigStatus 0, 1, 2 and 3 each get their own icon. Any other value keeps
                    // the tree's default image at index 0.
                    if (dtSelection.Rows[i]["ConfigStatus"].ToString() == "0")
                    {
                        trnSelection.ImageKey = "icoInValid.ico";
                        trnSelection.SelectedImageKey = "icoInValid.ico";
                    }
                    else if (dtSelection.Rows[i]["ConfigStatus"].ToString() == "1")
                    {
                        trnSelection.ImageKey = "icoValid.ico";
                        trnSelection.SelectedImageKey = "icoValid.ico";
                    }
                    else if (dtSelection.Rows[i]["ConfigStatus"].ToString() == "2")
                    {
                        trnSelection.ImageKey = "icoOther.ico";
                        trnSelection.SelectedImageKey = "icoOther.ico";
                    }
                    else if (dtSelection.Rows[i]["ConfigStatus"].ToString() == "3")
                    {
                        trnSelection.ImageKey = "Incomplete.png";
                        trnSelection.SelectedImageKey = "Incomplete.png";
                    }
                    trvProject.Refresh();
                    trnSelection = null;
                }


                trvProject.Nodes[0].Expand();
                trvProject.Refresh();

                // When the node clicked in the main form has a parent, it is selected here. If
                // that node is a leaf, its parent is selected instead.
                if (frmSmartSelectMain.ClickedNode.Parent != null)
                {
                    System.Windows.Forms.TreeNode trnSelAlt = default(System.Windows.Forms.TreeNode);
                    if (frmSmartSelectMain.ClickedNode.GetNodeCount(true) == 0)
                        trnSelAlt = frmSmartSelectMain.ClickedNode.Parent;
                    else
                        trnSelAlt = frmSmartSelectMain.ClickedNode;
                    trvProject.SelectedNode = trnSelAlt;
                }

                trvProject.Focus();
                trvProject.HideSelection = false;
                dtSelection.Dispose();
                dtSelection = null;
            }
            catch
            {
                // Every error is swallowed and only the cursor is reset, so the tree may be left
                // partly filled. A failed query leaves dtSelection null and also ends up here.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Sets both keys so the icon does not change when the node becomes selected.
        /// </summary>
        private void SetTreeNodeIcon(System.Windows.Forms.TreeNode trnClickedNode, string sIcon)
        {
            trnClickedNode.ImageKey = sIcon;
            trnClickedNode.SelectedImageKey = sIcon;
        }

        private void frmAltSolnSelection_Load(object sender, System.EventArgs e)
        {
            SetFormStyle();

            // The tree must be filled before the preselection below can match nodes. A match found
            // below replaces any selection RefreshTree made.
            RefreshTree();

            // The first row of the LINEINDEX table decides the preselection. A real ParentLineId
            // selects the matching node, but only when ProductId is 101.
            if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ParentLineId"].ToString() != "0" && MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ParentLineId"].ToString() != "")
            {
                // The loop does not stop on a match, so the last matching node stays selected.
                foreach (System.Windows.Forms.TreeNode item in trvProject.Nodes[0].Nodes)
                {
                    if (item.Tag != null && item.Tag.ToString() == MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ParentLineId"].ToString() && System.Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ProductId"]) == 101
                        )
                    {
                        trvProject.SelectedNode = item;
                    }
                }
            }
            else if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["ParentLineId"].ToString() == "0")
            {
                // A ParentLineId of "0" marks a primary line, and its LineId is compared with each
                // node's Tag.
                foreach (System.Windows.Forms.TreeNode item in trvProject.Nodes[0].Nodes)
                {
                    if (item.Tag != null && item.Tag.ToString() == MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LineId"].ToString())
                        trvProject.SelectedNode = item;
                }
            }
            else
            {
                // For an empty ParentLineId the first child of the top node is selected. If there
                // are no children, FirstNode is null and nothing stays selected.
                trvProject.SelectedNode = trvProject.TopNode;
                trvProject.SelectedNode = trvProject.SelectedNode.FirstNode;
            }
            trvProject.Focus();
        }

        private void btnOk_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Selecting the root node, or nothing at all, shows a prompt and keeps the dialog
                // open.
                if (trvProject.SelectedNode == null || trvProject.SelectedNode.Text == "Project")
                {
                    frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resSelectParentLineItem + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
                    return;
                }
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexIdForSelectedParent = Convert.ToInt32(trvProject.SelectedNode.Tag);
                this.Close();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " btnOk_Click", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // -1 tells the caller that no parent was chosen.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexIdForSelectedParent = -1;
                this.Close();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " btnCancel_Click", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void SetUILanguage()
        {
            try
            {
                btnCancel.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCancel, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);               
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmAltSolnSelection : SetUILanguage", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        private void SetFormStyle()
        {
            this.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.vs;
            docTabOpenNew.VisualStyle = MelvoLin.clsGlobalVariables.objclsGlobalVariables.cvs;
            this.BackColor = SmartSelect.Classes.clsObjectClass.objCommon.SetFormStyleColor();
        }

        /// <summary>
        /// This function gets all primary line item from project which does not have orifice plate solution with them.
        /// </summary>
        /// <param name="dtSelection">ref Parameter - datatable</param>
        private void GetAllLineItemsWithoutOrifice(ref DataTable dtSelection)
        {
            string sSql = string.Empty;
            // Candidates are top-level lines (ParentLineId = 0) that are not status 3, have no
            // orifice plate, are not locked and have no DSHSelection row. They are listed in
            // LineItemCounter order. The query runs against the database at the project file path.
            sSql = " SELECT S.LineIndexId, S.LineId, S.Description, S.ConfigStatus, S.LineItemCounter " + " FROM Selection S, ServiceCondition SC WHERE S.ParentLineId = 0 " + "   AND S.LineIndexId = SC.LineIndexId " + "   AND S.ConfigStatus <> 3 " + "   AND SC.IsOrificePlate = false " + "   AND S.IsLocked = false " + "   AND S.LineIndexId NOT IN ( SELECT LineIndexId FROM DSHSelection) " + " ORDER BY S.LineItemCounter";
            dtSelection = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

            sSql = null;
        }

        private void frmAltSolnSelection_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            
        }

    }
}
