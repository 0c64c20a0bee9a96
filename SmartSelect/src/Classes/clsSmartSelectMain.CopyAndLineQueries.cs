/*
 * Copies a line item or template from the project tree into new rows. It fetches the source row
 * from the project database, assigns new ids and a generated description, then calls
 * CopyIntoDatabase once per product-specific table so each dependent table gets matching rows. The
 * direction flags decide whether new ids come from LineIndex, from TEMPLATE_LIBRARY or from the
 * GetNewLineItemId helpers, and the global product type picks the table list. Copy reads the first
 * row of the shared LineIndex table, updates the MultiValveID and copiednode fields, and hands the
 * copied node to the main form. The other members load top-level lines, child lines and templates,
 * check a description against LINEINDEX, point the library connection at a local default database
 * copied on first use, and append the default FactoryNotes rows to the project.
 */
#region USING DIRECTIVES

using System;
using System.Data.OleDb;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Web;
using System.Configuration;

#endregion

namespace SmartSelect.Classes
{
    internal partial class clsSmartSelectMain
    {

        #region COPY
        /// <summary>
        /// Returns false without changing anything when the node is null or is the Project or
        /// Library root itself. Otherwise it returns true once the copy steps finish, unless an
        /// exception escapes. The direction flags are tested with else-if, so ProjectToLibrary wins
        /// over ProjectToProject and LibraryToProject wins over LibraryToLibrary when both are set.
        /// Project flags are read only under a tvwitemProject parent, and library flags only under
        /// a tvwitemLibrary parent.
        /// </summary>
        public bool Copy(ref TreeView TreeViewName, TreeNode clickedNode, bool isProjectToProject, bool isProjectToLibrary, bool isLibraryToProject, bool isLibraryToLibrary)
        {
            bool bReturn = false;
            // bReturnStatus is the value actually returned; it is set to true only at the end of
            // the method.
            bool bReturnStatus = false;

            if (clickedNode == null)
            {
                return bReturn;
            }

            //Restrict Copy of Project / Library
            if (clickedNode.Name.Equals("tvwitemProject") || clickedNode.Name.Equals("tvwitemLibrary"))
            {
                return bReturn;
            }

            // This flag marks a copy in progress. It is set after the early returns, so those
            // returns leave it clear.
            bIsCopyingItem = true;

            // A node without a parent skips the whole copy but still reaches the end and returns
            // true.
            if (clickedNode.Parent != null)
            {
                string sTreeViewItemTagName = clickedNode.Parent.Name;
                string sTreeViewTxt = clickedNode.Text;
                // Apostrophes are doubled so the text can sit inside the single-quoted DESCRIPTION
                // literals below; for example O'Ring becomes O''Ring.
                sTreeViewTxt = sTreeViewTxt.Replace("'", "''");
                // The Tag holds the source row id: LineIndexId for project nodes, Templateid for
                // library nodes. It is placed unquoted into the SQL, so it must be set and hold
                // numeric text.
                string sTreeViewTag = clickedNode.Tag.ToString();

                int NewLineItemId = 0;
                int NewLineItemIndexId = 0;
                int LineItemNo = 0;
                string Description = "";
                string sSql2 = "Select Max(LineIndexID) From LineIndex";
                int iMaxLineId = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sSql2, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                // The description prefix comes from the ProductId of the first row in the shared
                // LineIndex table, while the table lists below use the global G_iProductType. That
                // first row must exist or Rows[0] throws.
                int iProductId = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["ProductId"]);

                // The counter covers top-level lines only (ParentLineId = 0), and IIF with ISNULL
                // turns an empty result into 0.
                sSql = "SELECT IIF(ISNULL(MAX(LineItemCounter)),0,MAX(LineItemCounter))  FROM LINEINDEX WHERE ParentLineId = 0";

                // Example: top-level counters up to 4 give LineItemNo 5; an empty table gives 1.
                LineItemNo = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())) + 1;

                // Example: ProductId 101 with LineItemNo 5 gives "CV-Line Item5", with no space
                // before the number. A ProductId not listed here leaves Description as an empty
                // string, and that is what gets written into the copy.
                if (iProductId == 101)
                {
                    Description = "CV-Line Item" + LineItemNo.ToString();
                }
                else if (iProductId == 102)
                {
                    Description = "DSH-Line Item" + LineItemNo.ToString();
                }
                else if (iProductId == 106)
                {
                    Description = "Non Configured Item" + LineItemNo.ToString();
                }
                else if (iProductId == 107)
                {
                    Description = "Hydroseal-Line Item" + LineItemNo.ToString();
                }
                else if (iProductId == 109)
                {
                    Description = "SCV-Line Item" + LineItemNo.ToString();
                }

                // bReturn is still false here, so this block runs whenever the node has a parent.
                if (!bReturn)
                {
                    DataSet dsNew;
                    
                    // This block builds the query that fetches the source rows; a project parent
                    // reads LINEINDEX and a library parent reads TEMPLATE_LIBRARY.
                    if (sTreeViewItemTagName.Equals("tvwitemProject"))
                    {
                        // The multi-valve rule applies only when the global product type is 107
                        // and the shared row's IsMultiValve is filled in. An empty value falls
                        // through to the single-row query in the else branch.
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107 && MelvoLin.clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["IsMultiValve"].ToString() != "")
                        {
                            if (Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["IsMultiValve"]))
                            {
                                // For a multi-valve line, the clicked line's MultiValveID is
                                // looked up first. Then every LINEINDEX row sharing it is fetched,
                                // so dsNew can hold several rows.
                                sSql = "SELECT MultiValveID FROM LINEINDEX WHERE LineIndexId = " + sTreeViewTag;
                                int i = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                                sSql = "SELECT * FROM LINEINDEX WHERE  MultiValveID = " + i.ToString();
                            }
                            else if (!Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["IsMultiValve"]))
                            {
                                // A single line is matched on both its id and its HTML-encoded
                                // description text.
                                sSql = "SELECT * FROM LINEINDEX WHERE LineIndexId = " + sTreeViewTag + " AND DESCRIPTION = '" + HttpUtility.HtmlEncode(sTreeViewTxt) + "'";
                            }
                        }
                        else 
                        {
                            sSql = "SELECT * FROM LINEINDEX WHERE LineIndexId = " + sTreeViewTag + " AND DESCRIPTION = '" + HttpUtility.HtmlEncode(sTreeViewTxt) + "'"; 
                        }
                    }
                    if (sTreeViewItemTagName.Equals("tvwitemLibrary"))
                    {
                        // Library nodes are looked up in TEMPLATE_LIBRARY by Templateid and
                        // encoded description.
                        sSql = "SELECT * FROM TEMPLATE_LIBRARY WHERE Templateid = " + sTreeViewTag + " AND DESCRIPTION = '" + HttpUtility.HtmlEncode(sTreeViewTxt) + "'";
                    }


                    // dsNew carries one table with the fetched source rows. It is passed by ref to
                    // every CopyIntoDatabase call below, so edits made here to its first row reach
                    // each of them.
                    dsNew = new DataSet();
                    dsNew.Tables.Add(clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));



                    if (sTreeViewItemTagName.Equals("tvwitemProject"))
                    {
                        if (isProjectToLibrary)
                        {
                            sSql = "SELECT COUNT(TemplateID) FROM TEMPLATE_LIBRARY";
                            sSql = "SELECT IIF(ISNULL(MAX(Templateid)),0,MAX(Templateid)) FROM TEMPLATE_LIBRARY";
                            // New template ids are the current highest plus one; on an empty
                            // TEMPLATE_LIBRARY the first id is 1.
                            NewLineItemId = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())) + 1;
                            // Row 0 of the fetched data must exist. Its LineIndexId column takes
                            // the new id and its Description the generated text before it is
                            // copied. Example: a highest Templateid of 12 gives 13.
                            dsNew.Tables[0].Rows[0]["LineIndexId"] = NewLineItemId;
                            dsNew.Tables[0].Rows[0]["Description"] = Description;
                        }
                        else if (isProjectToProject)
                        {
                            // Project-to-project copies take both ids from these helpers and leave
                            // the fetched row unchanged. The new ids reach the copied rows only
                            // through the CopyIntoDatabase arguments.
                            NewLineItemId = GetNewLineItemId();
                            NewLineItemIndexId = GetNewLineItemIndexId();
                            
                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107 && MelvoLin.clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["IsMultiValve"].ToString() != "")
                            {
                                if (Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["IsMultiValve"]))
                                {
                                    // Example: a highest top-level MultiValveID of 3 gives 4 for
                                    // the new group; with none it gives 1. This sets the class
                                    // field MultiValveID, which every CopyIntoDatabase call below
                                    // receives.
                                    sSql = "SELECT IIF(ISNULL(MAX(MultiValveID)),0,MAX(MultiValveID))  FROM LINEINDEX WHERE ParentLineId = 0";
                                    MultiValveID = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())) + 1;
                                }
                                else if (!Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["IsMultiValve"]))
                                {
                                    // Non-multi-valve copies use group id 0. Only the
                                    // project-to-project branch sets MultiValveID; the other three
                                    // directions pass whatever value the field already holds.
                                    MultiValveID = 0;
                                }
                            }
                            else 
                            {
                                MultiValveID = 0;
                            }
                        }
                    }
                    else if (sTreeViewItemTagName.Equals("tvwitemLibrary"))
                    {
                        if (isLibraryToProject)
                        {
                            sSql = "SELECT COUNT(LineIndexId) FROM Selection";
                            sSql = "SELECT MAX(LineIndexId) FROM LineIndex";
                            // Library-to-project ids continue from the highest LineIndexId in
                            // LineIndex.
                            NewLineItemId = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())) + 1;
                            // The id is computed from LineIndex but written into the Templateid
                            // column of the fetched template row. Example: a highest LineIndexId
                            // of 57 gives 58.
                            dsNew.Tables[0].Rows[0]["Templateid"] = NewLineItemId;
                            dsNew.Tables[0].Rows[0]["Description"] = Description;
                        }
                        else if (isLibraryToLibrary)
                        {

                            sSql = "SELECT COUNT(Templateid) FROM TEMPLATE_LIBRARY";
                            sSql = "SELECT MAX(Templateid) FROM TEMPLATE_LIBRARY";
                            // Library-to-library ids continue from the highest Templateid; for
                            // example 12 gives 13.
                            NewLineItemId = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath())) + 1;
                            dsNew.Tables[0].Rows[0]["Templateid"] = NewLineItemId;
                            dsNew.Tables[0].Rows[0]["Description"] = Description;
                        }
                    }

                    // The global product type picks which tables are copied, with LINEINDEX first
                    // in each list. Product types 101 and 108 share this list of 14 tables. Every
                    // call in a list gets the same ids, description, source tag and group id.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 ||
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
                    {
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "LINEINDEX", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "SELECTION", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "SELECTION_ADDITIONAL", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "ServiceCondition", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "SERVICECONDITION_ORIFICEVALVE", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "SERVICECONDITION_ORIFICEPLATE", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "ACCESSORIES", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "Actuator", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "PRICINGHDR", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "ITEM_TAGS_DTL", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "PRICING", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "ITEM_FNOTES", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "LeakageCalculator", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "Graph", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                    }
                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 &&
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct==true)
                    {
                        // Product 102 with the control-valve flag copies 18 tables: the DSH tables
                        // plus the standard selection, service-condition, accessory, actuator,
                        // pricing, tag, note and leakage tables. This check sits before the plain
                        // 102 branch because else-if takes the first match.
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "LINEINDEX", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "DSHSELECTION", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "DSHSERVICECONDITION", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "DSHPRICINGHDR", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "DSHPRICING", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "DSHITEM_TAGS_DTL", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "SELECTION", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "ServiceCondition", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "ACCESSORIES", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "Actuator", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "SERVICECONDITION_ORIFICEVALVE", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "SERVICECONDITION_ORIFICEPLATE", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "PRICINGHDR", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "ITEM_TAGS_DTL", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "PRICING", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "DSHITEM_FNotes", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "ITEM_FNOTES", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "LeakageCalculator", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);

                    }
                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                    {
                        // Product 102 without the flag copies 9 tables, using the DSH accessory
                        // and actuator tables instead of the standard ones.
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "LINEINDEX", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "DSHSELECTION", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "DSHSERVICECONDITION", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "DSHACCESSORIES", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "DSHACTUATOR", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "DSHITEM_FNotes", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "DSHPRICINGHDR", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "DSHPRICING", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "DSHITEM_TAGS_DTL", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                    }
                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                    {
                        // Product 106 copies LINEINDEX and then six NC-prefixed tables.
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "LINEINDEX", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "NCSELECTION", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "NCServiceCondition", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "NCPRICINGHDR", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "NCITEM_TAGS_DTL", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "NCPRICING", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "NCITEM_FNOTES", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                    }
                    else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                    {
                        // Product 107 copies the line index, selection and service-condition
                        // tables once. The pricing, tag and note tables are then copied either
                        // once per valve in the group or a single time.
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "LINEINDEX", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "HSPRVSELECTION", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "HSRVSERVICECONDITION", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        
                        DataTable DtRVLineIDs = new DataTable();

                        // The group test reads MultiValveID from the shared LineIndex row, not
                        // from the clicked node. A value of "0" or empty means no group, and
                        // DtRVLineIDs stays empty. This query uses sProjectConnString rather than
                        // GetProjectFilePath.
                        if (MelvoLin.clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["MultiValveID"].ToString() != "0" && MelvoLin.clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["MultiValveID"].ToString() != "")
                        {
                            sSql = "SELECT LINEINDEXID FROM HSPRVSELECTION WHERE MultiValveID =" + Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LineIndex"].Rows[0]["MultiValveID"]);
                            DtRVLineIDs = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        }

                        if (DtRVLineIDs.Rows.Count > 0)
                        {
                            // Each group member gets ids offset by its position in the result.
                            // Example: NewLineItemId 40 with three member lines gives 40, 41 and
                            // 42, and each copies from that member's own LineIndexID rather than
                            // the clicked tag.
                            for (int iCounter = 0; iCounter < DtRVLineIDs.Rows.Count; iCounter++)
                            {
                                CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "HSRVPRICINGHDR", NewLineItemId + iCounter, NewLineItemIndexId + iCounter, LineItemNo + iCounter, Description, Convert.ToString(DtRVLineIDs.Rows[iCounter]["LineIndexID"]), MultiValveID);
                                CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "HSRVPRICING", NewLineItemId + iCounter, NewLineItemIndexId + iCounter, LineItemNo + iCounter, Description, Convert.ToString(DtRVLineIDs.Rows[iCounter]["LineIndexID"]), MultiValveID);
                                CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "HSRVITEM_TAGS_DTL", NewLineItemId + iCounter, NewLineItemIndexId + iCounter, LineItemNo + iCounter, Description, Convert.ToString(DtRVLineIDs.Rows[iCounter]["LineIndexID"]), MultiValveID);
                                CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "HSRVITEM_FNotes", NewLineItemId + iCounter, NewLineItemIndexId + iCounter, LineItemNo + iCounter, Description, Convert.ToString(DtRVLineIDs.Rows[iCounter]["LineIndexID"]), MultiValveID);
                            }
                        }
                        else if (DtRVLineIDs.Rows.Count == 0)
                        {
                            // With no group rows, the four tables are copied once, using the
                            // clicked node's id as the source.
                            CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "HSRVPRICINGHDR", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                            CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "HSRVPRICING", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                            CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "HSRVITEM_TAGS_DTL", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                            CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "HSRVITEM_FNotes", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        }
                    }
                    // This is a separate if, not part of the chain above. Since 109 matches none
                    // of those branches, only LINEINDEX goes through CopyIntoDatabase for it.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 109)
                    {
                        CopyIntoDatabase(ref dsNew, ref isProjectToLibrary, ref isLibraryToProject, ref isProjectToProject, ref isLibraryToProject, "LINEINDEX", NewLineItemId, NewLineItemIndexId, LineItemNo, Description, sTreeViewTag, MultiValveID);
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCVFilePath = "";
                        // The sheet file name is the new description followed by the build
                        // version, for example "SCV-Line Item5" plus G_sBuildVersion, placed in
                        // the project file path.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCVFilePath = Description + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sBuildVersion;
                        // The current active sheet of fpSpread3 on objfrmSteamConditioningValve is
                        // what gets written out under that name.
                        clsObjectClass.objfrmSteamConditioningValve.fpSpread3.ActiveSheet.Save(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectFilePath + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sSCVFilePath, false);
                        
                    }

                    // copiednode is a class field; the new description becomes both its name and
                    // its text.
                    copiednode.Name = Description;
                    copiednode.Text = Description;
                    // The Tag becomes NewLineItemIndexId. That value is assigned only in the
                    // project-to-project branch and stays 0 otherwise.
                    copiednode.Tag = NewLineItemIndexId;
                    // Assigning the node to frmSmartSelectMain.ClickedNode makes the copy the
                    // form's current node.
                    frmSmartSelectMain.ClickedNode = copiednode;

                }
            }

            if (!bReturn)
            {
                // This runs on every path past the two early returns, including a node with no
                // parent.
                bReturnStatus = true;
            }
            // The in-progress flag is cleared only here, after all copy steps.
            bIsCopyingItem = false;
            return bReturnStatus;
        }

        /// <summary>
        /// The check runs only when ParentNode is a root node; any other node returns false without
        /// a query. The comparison ignores case through ToUpper, so "cv-line item5" matches a
        /// stored "CV-Line Item5". A null Description argument throws as soon as a row is compared.
        /// </summary>
        public bool isDescriptionPresent(TreeNode ParentNode, string Description)
        {
            if (ParentNode.Parent == null)
            {
                sSql = "SELECT Description FROM LINEINDEX";

                DataTable dt = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                // Every LINEINDEX description is scanned, child lines included, and the first
                // match returns true.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (Convert.ToString(dt.Rows[i]["Description"]).ToUpper().Equals(Description.ToUpper()))
                        return true;
                }
            }
            return false;
        }
        #endregion

        #region SELECTION DETAILS
        /// <summary>
        /// Returns visible top-level lines ordered by Rank. The result is the shared dtSelection
        /// field, so a caller still holding an earlier result sees it cleared by the next call.
        /// </summary>
        public DataTable GetAllLineItemsInProject()
        {
            try
            {
                // If the fill fails, the error is swallowed and the cleared table is returned
                // instead of the previous rows.
                dtSelection.Clear();
                sSql = "SELECT * FROM LineIndex WHERE ParentLineId=0 AND IsHiddenForTree = false ORDER BY Rank";
                dtSelection = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch { }
            return dtSelection;
        }

        /// <summary>
        /// Returns the lines whose ParentLineId equals the given id, as a new table each call.
        /// </summary>
        public DataTable GetAllChildLineItems(string sParentLineId)
        {
            DataTable dtChild = new System.Data.DataTable();
            try
            {
                int iParentLineId;
                // A non-numeric id returns an empty table without a query. Parsing also means only
                // an integer reaches the SQL. Example: "12" gives ParentLineId=12, while "abc"
                // gives an empty table.
                if (!int.TryParse(sParentLineId, out iParentLineId))
                {
                    return dtChild;
                }
                // Children are ordered by LineItemCounter rather than by Rank.
                sSql = "SELECT * FROM LineIndex WHERE ParentLineId=" + iParentLineId.ToString() + " ORDER BY LineItemCounter";
                dtChild = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch { }
            // Any query error leaves dtChild as the empty table created above.
            return dtChild;
        }
        #endregion

        #region TEMPLATE DETAILS
        /// <summary>
        /// Returns every TEMPLATE_LIBRARY row. Unlike the line query it does not clear the field
        /// first, so a failed fill returns the previous template rows, or whatever the field held
        /// before.
        /// </summary>
        public DataTable GetAllTemplateItemsInProject()
        {
            try
            {
                sSql = "SELECT * FROM template_library";
                dtSelectionTemplate = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch { }
            return dtSelectionTemplate;
        }
        #endregion
        /// <summary>
        /// The default folder depends on the platform's directory separator: a drive-rooted
        /// backslash path, otherwise a root-relative one. The ReleaseType app setting must be
        /// present, since its value is read without a null check. A value of "beta" in any letter
        /// case selects the test library file.
        /// </summary>
        public void SetLibraryConnection()
        {
            string sCurDir = Path.GetDirectoryName(Application.ExecutablePath);

            string sDefaultPath = System.IO.Path.DirectorySeparatorChar == '\\' ? "C:\\QUAMEVANDefault" : "/QUAMEVANDefault";

            if (ConfigurationManager.AppSettings["ReleaseType"].ToString().ToLower() == "beta")
            {
                // The shipped file from the Database folder beside the executable is copied only
                // when no copy exists, so an existing default library is kept and reused.
                // File.Copy throws if the target folder is missing.
                if (!File.Exists(sDefaultPath + "\\Defaults_Test.lib"))
                {
                    File.Copy(sCurDir + "\\Database\\Defaults_Test.lib", sDefaultPath + "\\Defaults_Test.lib");
                }

                // The connection string uses the Jet 4.0 OLE DB provider with an empty user id and
                // password, pointing at the local copy rather than the shipped file.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sDefaultPath + "\\Defaults_Test.lib;User Id=;Password=;";
            }
            else
            {
                if (!File.Exists(sDefaultPath + "\\Defaults.lib"))
                {
                    File.Copy(sCurDir + "\\Database\\Defaults.lib", sDefaultPath + "\\Defaults.lib");
                }

                MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sDefaultPath + "\\Defaults.lib;User Id=;Password=;";
            }
        }

        /// <summary>
        /// Appends every FactoryNotes row from the default library database into the project
        /// database in one statement. Returns true on success; any failure shows its message in a
        /// box and returns false. Existing rows are not checked first, so each call appends another
        /// full set.
        /// </summary>
        public bool fn_CopyFactoryNoteData()
        {
            OleDbConnection objOleDBConnection = null;
            OleDbCommand objOleDBCommand = null;
            try
            {
                objOleDBConnection = clsObjectClass.objCommon.GetConnection();
                // The connection string comes from GetProjectFilePath, the same value passed to
                // FillDataTable and GetQueryValue elsewhere, and it must be set before Open.
                objOleDBConnection.ConnectionString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
                objOleDBConnection.Open();
                objOleDBCommand = new OleDbCommand();
                objOleDBCommand.Connection = objOleDBConnection;
                objOleDBCommand.CommandType = CommandType.Text;

                if (ConfigurationManager.AppSettings["ReleaseType"].ToString().ToLower() == "beta")
                {
                    // The bracketed file path lets Jet read a table from another database file
                    // inside one query. SELECT * needs both FactoryNotes tables to have matching
                    // columns in the same order. sdefaultdb supplies the folder, and the beta
                    // setting picks the test file as in SetLibraryConnection.
                    objOleDBCommand.CommandText = " INSERT INTO FactoryNotes SELECT * FROM [" + sdefaultdb + "\\" + "Defaults_Test.lib].factoryNotes";
                }
                else
                {
                    objOleDBCommand.CommandText = " INSERT INTO FactoryNotes SELECT * FROM [" + sdefaultdb + "\\" + "defaults.lib].factoryNotes";
                }

                objOleDBCommand.ExecuteNonQuery();
                objOleDBCommand.Dispose();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
                return false;
            }
            finally
            {
                // The finally block closes an open connection and disposes both objects, on
                // success and on failure alike.
                if (objOleDBConnection != null && objOleDBConnection.State == ConnectionState.Open)
                {
                    objOleDBConnection.Close();
                }
                if (objOleDBCommand != null)
                {
                    objOleDBCommand.Dispose();
                }
                if (objOleDBConnection != null)
                {
                    objOleDBConnection.Dispose();
                }
            }
        }
    }
}
