/*
 * Fills a WinForms TreeView from two project database tables, one for line items and one for
 * library templates, and shows an icon for each row's configuration status. It also hands out the
 * next id for either table as its maximum plus one, and checks whether a top-level tree node
 * already has a child with a given text. Connection settings come from the clsGlobalVariables
 * singleton, which the constructor creates if it does not exist yet. Each method overwrites the
 * shared sSql field before running its query. RefreshTree also replaces the tables held in the
 * static clsAttributeInfo.dsLineItem dataset.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MelvoLin;
using System.Data.OleDb;

namespace SmartSelect.Classes
{
    class clsProject
    {
        /// <summary>
        /// Holds the global input connection string as it was at construction, so a later
        /// reassignment of the global value does not show up here.
        /// </summary>
        public string sInputConString;

        /// <summary>
        /// Reused by each method, so its value is only the query from the latest call.
        /// </summary>
        string sSql = string.Empty;
        DataTable dtSelection = new DataTable();
        DataTable dtSelectionTemplate = new DataTable();
        clsCommon objclsCommon = new clsCommon();

        /// <summary>
        /// The singleton must exist before its connection string is read. Any failure is shown in a
        /// message box, and sInputConString stays null.
        /// </summary>
        public clsProject()
        {
            try
            {
                if (clsGlobalVariables.objclsGlobalVariables == null)
                {
                    clsGlobalVariables.GetclsGlobalVariablesInstance();
                }

                sInputConString = clsGlobalVariables.objclsGlobalVariables.sInputConnString;
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Returns the largest lineid plus one; for example, a maximum of 7 gives 8. If the query
        /// or the int cast throws, the exception is swallowed and 1 is returned.
        /// </summary>
        public int GetNewLineItemId()
        {
            int iLineItemId = 1;

            try
            {
                sSql = "SELECT MAX(lineid) FROM selection";

                // The unboxing cast succeeds only if GetQueryValue returns a boxed int.
                iLineItemId = (int)objclsCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                iLineItemId++;
            }
            catch
            {
            }

            return iLineItemId;
        }

        /// <summary>
        /// Works like GetNewLineItemId on template_library, but reports a failure in a message box
        /// before returning the default 1.
        /// </summary>
        public int GetNewTemplateItemId()
        {
            int iLineItemId = 1;

            try
            {
                sSql = "SELECT MAX(templateid) FROM Template_library";

                iLineItemId = (int)objclsCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                iLineItemId++;
            }
            catch (Exception exp)
            {
                frmMsgBox.Show("ClsProject: GetNewTemplateItemId " + exp.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }

            return iLineItemId;
        }

        public void RefreshTree(TreeView tvExplorer)
        {
            try
            {
                //Selection Table
                sSql = "SELECT * FROM selection";

                // The table is filled through the project file path, not through
                // sProjectConnString as the id queries are.
                dtSelection = objclsCommon.FillDataTable(sSql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                // The dataset is emptied before the table is added, so it holds one table at a
                // time.
                clsAttributeInfo.dsLineItem.Tables.Clear();

                clsAttributeInfo.dsLineItem.Tables.Add(dtSelection);

                // Children are cleared under root 0, while new nodes go under the node named
                // tvwitemProject. Find returns an empty array when that name is missing, so
                // indexing it throws and the catch reports the error.
                tvExplorer.Nodes[0].Nodes.Clear();

                for (int iROW = 0; iROW < dtSelection.Rows.Count; iROW++)
                {
                    TreeNode tvNode = new TreeNode();

                    string sText = dtSelection.Rows[iROW]["Description"].ToString();

                    string sTag = dtSelection.Rows[iROW]["LineId"].ToString();

                    TreeNode tvParent = tvExplorer.Nodes.Find("tvwitemProject", true)[0];

                    // For LineId 5, this gives node name "LineItem5", tag "5" and the row's
                    // Description as text.
                    createControlValveTreeViewItem("LineItem" + sTag, sTag, sText, tvParent, tvNode);

                    // Only the exact string "0" shows the cross icon. Any other value, including
                    // an empty one, shows the ok icon.
                    if (dtSelection.Rows[iROW]["ConfigStatus"].ToString() == "0")
                    {
                        tvNode.ImageKey = "cross-icon.png";

                        tvNode.SelectedImageKey = "cross-icon.png";
                    }
                    else
                    {
                        tvNode.ImageKey = "ok-icon.png";

                        tvNode.SelectedImageKey = "ok-icon.png";
                    }
                }

                //Selection_Template Table
                sSql = "SELECT * FROM template_library";

                dtSelectionTemplate = objclsCommon.FillDataTable(sSql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                // This replaces the selection table, so after a refresh the dataset holds only the
                // template table.
                clsAttributeInfo.dsLineItem.Tables.Clear();

                clsAttributeInfo.dsLineItem.Tables.Add(dtSelectionTemplate);

                tvExplorer.Nodes[1].Nodes.Clear();

                for (int iROW = 0; iROW < dtSelectionTemplate.Rows.Count; iROW++)
                {
                    TreeNode tvNode = new TreeNode();

                    string sText = dtSelectionTemplate.Rows[iROW]["Description"].ToString();

                    string sTag = dtSelectionTemplate.Rows[iROW]["TemplateId"].ToString();

                    TreeNode tvParent = tvExplorer.Nodes.Find("tvwitemLibrary", true)[0];

                    createControlValveTreeViewItem("TemplateItem" + sTag, sTag, sText, tvParent, tvNode);

                    if (dtSelectionTemplate.Rows[iROW]["ConfigStatus"].ToString() == "0")
                    {
                        tvNode.ImageKey = "cross-icon.png";

                        tvNode.SelectedImageKey = "cross-icon.png";
                    }
                    else
                    {
                        tvNode.ImageKey = "ok-icon.png";

                        tvNode.SelectedImageKey = "ok-icon.png";
                    }
                }
                
                // Only the project root is expanded; the library root keeps its current state.
                tvExplorer.Nodes[0].Expand();

                //Clear the dataset
                clsAttributeInfo.dsLineItem.Tables[0].Rows.Clear();
            }
            catch (Exception exp)
            {
                frmMsgBox.Show("ClsProject: RefreshTree " + exp.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
        }

        /// <summary>
        /// The caller creates and keeps the child node, so it can set the icons after this method
        /// adds the node.
        /// </summary>
        public void createControlValveTreeViewItem(string Name, string Tag, string Header, TreeNode ParentTreeViewItem, TreeNode ChildTreeViewItem)
        {
            try
            {
                ChildTreeViewItem.Name = Name;

                ChildTreeViewItem.Tag = Tag;

                ChildTreeViewItem.Text = Header;

                ParentTreeViewItem.Nodes.Add(ChildTreeViewItem);            
            }
            catch (Exception exp)
            {
                frmMsgBox.Show("ClsProject: createControlValveTreeViewItem " + exp.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
        }

        /// <summary>
        /// The search runs only when ParentNode is a root node; for any other node it returns
        /// false. The comparison is exact and case-sensitive. Errors are reported and give false.
        /// </summary>
        public bool isDescriptionPresent(TreeNode ParentNode, string Description)
        {
            TreeNode childNode;

            int ichildNodes;

            try
            {
                if (ParentNode.Parent == null)
                {
                    ichildNodes = ParentNode.GetNodeCount(true);

                    for (int J = 0; J < ichildNodes; J++)
                    {
                        childNode = ParentNode.Nodes[J];

                        if (childNode.Text.Equals(Description))
                        {
                            //Means Description Already Exist
                            return true;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                frmMsgBox.Show("ClsProject: isDescriptionPresent " + exp.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }

            return false;
        }

        /// <summary>
        /// Set once, when the type is first initialized, from the process's working directory at
        /// that time.
        /// </summary>
        public static String sdbPath = Environment.CurrentDirectory;
    }

}
