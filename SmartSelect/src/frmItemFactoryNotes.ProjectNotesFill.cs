/*
 * Builds and shows the factory notes for the current valve line item, plus the group pick list.
 * FillProjectFactoryNotes reads the first row of the line-item selection table and maps its
 * ValveModel to a model id. It then rebuilds the notes table from library defaults, or reloads and
 * updates the saved notes, and stores it in the shared dsItemNotes DataSet under sITEM_FNote.
 * Brand and model rules then remove or add specific notes, the text is decoded, and the table is
 * bound to the grid on the active tab. FillGroupsData fills two parallel lists that
 * FindCheckedGroups later reads by index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SmartSelect;
using System.Web;
using System.Web.Services.Protocols;
using C1.Win.C1Command;

namespace SmartSelect
{
    public partial class frmItemFactoryNotes : Form
    {
        /// <summary>
        /// Leaves the resulting notes table in the dTblNotes field and bound to one of the two
        /// grids. Any exception is shown and logged, not rethrown, so the grid can be left partly
        /// configured.
        /// </summary>
        public void FillProjectFactoryNotes()
        {
            string strSQL = string.Empty;
            try
            {
                // Ends any cell edit in either grid before the data behind them is replaced.
                grdProjectNotes.EditActive = false;
                grdWithCVProjectNotes.EditActive = false;
                SetTableName();
                // Only row 0 of the selection table is used, so the table must hold at least one
                // row or the indexer throws and the catch block reports it.
                string ValveModelId = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString();
                // An empty value or the literal text "null" becomes "0", and models 9, 13 and 25
                // share the library notes of model "2". For example, a ValveModel of "13" is
                // looked up as "2".
                if (ValveModelId.Equals("null") || ValveModelId.Length == 0)
                {
                    ValveModelId = "0";
                }
                else if (ValveModelId.Equals("9") || ValveModelId.Equals("13") || ValveModelId.Equals("25"))
                {
                    ValveModelId = "2";
                }
                // A missing model (still "0") gets a fallback id: "10" for product type 102 when
                // the first tab is showing, otherwise "22" for brand 5. For example, an empty
                // ValveModel with product type 102 on tab 0 ends as "10".
                if (ValveModelId == "0" && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && docTabFactoryNotes.SelectedIndex == 0)
                    ValveModelId = "10";
                else if (ValveModelId == "0" && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 5)
                    ValveModelId = "22";
                
                // Notes were edited but the item is not saved yet, so the table is rebuilt from
                // the library defaults for the model, and the user's own (non-default) notes are
                // carried over.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved == false)
                {

                    // Status defaults to 1 when no earlier notes table or row exists; otherwise
                    // the first existing row's Status is kept and later applied to every rebuilt
                    // row.
                    byte byteStatus = 1;
                    if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Contains(sITEM_FNote) && MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows.Count > 0)
                        byteStatus = Convert.ToByte(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[0]["Status"]);

                    dTblNotes = (DataTable)SmartSelect.Classes.clsObjectClass.objCommon.GetDefaultItemFNFromLibrary(ValveModelId);
                    dTblNotes.TableName = sITEM_FNote;
                    if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Contains(sITEM_FNote))
                    {
                        for (int i = 0; i < MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows.Count; i++)
                        {
                            // Is_Default is parsed from its text form, so only "True" or "False"
                            // (any case) parse; other text throws a FormatException that the catch
                            // block reports.
                            if (!Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i]["Is_Default"].ToString()))
                            {
                                // ImportRow copies the row into the new table, so the old table
                                // can be dropped from the DataSet below without losing it.
                                dTblNotes.ImportRow((DataRow)MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i]);
                            }
                            // ItemArray[1] is the ID column in the column order the queries here
                            // select. A carried-over note with ID 54, 34 or 33 removes default
                            // note 53. After the first removal, later matches find nothing to
                            // remove.
                            if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i].ItemArray[1]) == 54 || Convert.ToInt32(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i].ItemArray[1]) == 34 || Convert.ToInt32(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i].ItemArray[1]) == 33)
                            {
                                DataRow[] drIs_Default = dTblNotes.Select("ID=53");
                                if (drIs_Default.Count() > 0)
                                {
                                    dTblNotes.Rows.Remove(drIs_Default[0]);
                                }
                            }
                        }

                    }
                    // A DataSet cannot hold two tables with the same name, so the old table is
                    // removed before the new one is added.
                    if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Contains(sITEM_FNote))
                        MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Remove(sITEM_FNote);

                    MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Add(dTblNotes);


                    // The Status column is replaced rather than updated. The new Byte column's
                    // DefaultValue fills every existing row, so an earlier Status of 3 makes all
                    // rebuilt rows 3.
                    if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Contains("Status"))
                        MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Remove("Status");

                    DataColumn dcStatus = new DataColumn();
                    dcStatus.DefaultValue = byteStatus;
                    dcStatus.ColumnName = "Status";
                    dcStatus.DataType = Type.GetType("System.Byte");
                    MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Add(dcStatus);
                }
                else
                {

                    // For multivalve line items of product type 107, the saved notes are first
                    // reloaded from the project database for one line index, before the default
                    // update below.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107 && SmartSelect.Classes.clsObjectClass.objCommon.IsMultivalveLineItem())
                    {
                        int LineIndex;
                        // When the active form is 10 and G_iFnoteTag is set, that tag is used as
                        // the line index instead of the current G_iLineIndexId.
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iFnoteTag != 0 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 10)//Loads only the InSaved Notes
                        {
                            LineIndex = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iFnoteTag;
                        }
                        else
                        {
                            LineIndex = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                        }
                        string strFnoteSQL = " SELECT LineIndexId, fnoteid AS ID, GroupDesc as Category," +
                            "        FNoteTitle AS Title, fnotedesc AS Description, Remarks, '' AS DeleteIt, Is_From_Library, Is_Default," +
                            "GroupId,Is_Factory_Review,Is_Factory_Review_For_Mallard,Is_Factory_Review_For_RTK,Is_Factory_Review_For_Mivazo,Status " +
                            "FROM   HSRVitem_fnotes WHERE  LineIndexId=" + LineIndex.ToString();

                        dTblNotes = (DataTable)SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(strFnoteSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        dTblNotes.TableName = sITEM_FNote;
                        // The grid shows the DefaultView, so this sort sets the order in which
                        // notes appear.
                        dTblNotes.DefaultView.Sort = "GroupId,ID";

                        // Replaces any earlier table of the same name, for the same duplicate-name
                        // reason as in the first branch.
                        if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Contains(sITEM_FNote))
                            MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Remove(sITEM_FNote);

                        MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Add(dTblNotes);
                    }
                    // The table returned here is put back into dsItemNotes only when a table of
                    // that name is already present. Otherwise it is still used for display below
                    // but is not stored in the DataSet.
                    dTblNotes = SmartSelect.Classes.clsObjectClass.objCommon.UpdateDefaultItemFN(ValveModelId, sITEM_FNote);
                    dTblNotes.TableName = sITEM_FNote;
                    if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Contains(sITEM_FNote))
                    {
                        MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Remove(sITEM_FNote);
                        MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Add(dTblNotes);
                    }
                }

                //If temperature is greater than 212F or 100C, Remove the Low temperature note 62.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                {
                    // && binds tighter than ||, so this reads as (English and above 212) or
                    // (Metric and above 100). An empty MaxDesignTemp counts as 0. For example,
                    // English 250 removes note 62, and Metric 90 keeps it.
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["UOM"].ToString() == "English" && Convert.ToDouble(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["MaxDesignTemp"]) == "" ? "0" : Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["MaxDesignTemp"])) > 212 || MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["UOM"].ToString() == "Metric" && Convert.ToDouble(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["MaxDesignTemp"]) == "" ? "0" : Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["MaxDesignTemp"])) > 100)
                    {
                        // Only the first row with ID 62 is removed.
                        DataRow[] drs = dTblNotes.Select("ID = 62");
                        if (drs.Count() > 0)
                        {
                            dTblNotes.Rows.Remove(drs[0]);
                        }
                        ValidateFactoryNotes();
                    }
                }

                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 4
                    && MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["BodyMaterial"].ToString() != null)
                {
                    // For brand 3 with body material code "118", notes 56, 57 and 58 are removed.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 && MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["BodyMaterial"].ToString() == "118")
                    {
                        DataRow[] drBody = dTblNotes.Select("ID= 56 OR ID = 57 OR ID =58");
                        if (drBody.Count() > 0)
                        {
                            // Select returns a separate array of rows, so removing rows from the
                            // table inside this loop does not shift the array being walked.
                            for (int j = 0; j < drBody.Count(); j++)
                            {
                                dTblNotes.Rows.Remove(drBody[j]);
                            }
                        }
                    }
                }

                //Only model 9 keeps the following notes
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 && MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() != "9")
                {
                    // All matching notes are removed, using the same array-snapshot loop as above.
                    DataRow[] drValModel = dTblNotes.Select("ID=3 OR ID=4 OR ID=9 OR ID=11 OR ID=12 OR ID=15 OR ID=16  OR ID=19 OR ID=43 OR ID=54");
                    if (drValModel.Count() > 0)
                    {
                        for (int j = 0; j < drValModel.Count(); j++)
                        {
                            dTblNotes.Rows.Remove(drValModel[j]);
                        }
                    }
                }

                //For Damper Guillotine valve adding additional notes  
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains("Selection") && MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows.Count > 0 && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["ValveModel"]) != "" && (int)MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["ValveModel"] == 9 && (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["TrimMatl"]) == "133"))
                {
                    // Note 22 is added only when it is not already in the table, so calling this
                    // method again does not duplicate it.
                    int varCount = dTblNotes.Select("ID = " + 22).Count();
                    if (varCount == 0)
                    {
                        int iValveModelId;
                        // Uses the remapped id, so a selection model of 9 queries the library with
                        // ValveModelid=2. A non-numeric id parses to 0.
                        int.TryParse(ValveModelId, out iValveModelId);
                        // Concatenating the bool true writes the text 'True' into Is_Default, so
                        // the added note is treated as a default note even though the library row
                        // is filtered on Is_Default=False.
                        strSQL = " SELECT Cint(0) as LineIndexId, fn.library_fnid AS ID, (SELECT  groupdesc FROM groups gp, fn_group_l fl         WHERE gp.GroupId=fl.GroupId AND fl.fnoteid=fn.library_fnid) AS Category," +
                            "        Title, Description, Remarks, '' AS DeleteIt, Is_From_Library, '" + true + "' AS Is_Default," +
                            "        (SELECT  gp.GroupId FROM groups gp, fn_group_l fl WHERE gp.GroupId=fl.GroupId AND fl.fnoteid=fn.library_fnid) AS GroupId," +
                            "        Is_Factory_Review,Is_Factory_Review_For_Mallard,fn.Is_Factory_Review_For_RTK,Is_Factory_Review_For_Mivazo,IS_FACTORY_REVIEW_FOR_GARVEREX,Is_Factory_Review_For_QUAMEVAN FROM   FactoryNotes fn,FactoryNotes_L fl WHERE  Is_Default=False AND    fn.library_fnid= fl.library_fnid AND    fl.ValveModelid=" + iValveModelId.ToString() + " AND    fn.library_fnid=22";
                        DataTable dTableForFnotes = new DataTable();
                        dTableForFnotes = (DataTable)SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                        // When the library returns no row, the new blank row from dTblNotes is
                        // imported instead of a library row.
                        DataRow drNewRow = dTblNotes.NewRow();
                        if (dTableForFnotes.Rows.Count > 0)
                        {
                            drNewRow = (DataRow)dTableForFnotes.Rows[0];
                        }
                        dTableForFnotes = null;
                        dTblNotes.ImportRow(drNewRow);
                    }
                }



                // Cleans the display text of every row. Remarks, Category and Description are
                // trimmed and HTML-decoded, so "&amp;" becomes "&". Titles have doubled
                // apostrophes collapsed, so "O''Ring" becomes "O'Ring". DBNull values become empty
                // strings.
                if (dTblNotes != null)
                {
                    for (int i = 0; i < dTblNotes.Rows.Count; i++)
                    {
                        dTblNotes.Rows[i]["Remarks"] = HttpUtility.HtmlDecode(dTblNotes.Rows[i]["Remarks"].ToString().Trim()).ToString();
                        dTblNotes.Rows[i]["Category"] = HttpUtility.HtmlDecode(dTblNotes.Rows[i]["Category"].ToString().Trim()).ToString();
                        dTblNotes.Rows[i]["Description"] = HttpUtility.HtmlDecode(dTblNotes.Rows[i]["Description"].ToString().Trim()).ToString();
                        dTblNotes.Rows[i]["Title"] = dTblNotes.Rows[i]["Title"].ToString().Trim().Replace("''", "'");
                    }
                    // Sorted again because rows were added and removed since the earlier sort.
                    dTblNotes.DefaultView.Sort = "GroupId,ID";
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107 && SmartSelect.Classes.clsObjectClass.objCommon.IsMultivalveLineItem())
                    {
                        ValidateFactoryNotes();

                    }
                }

                // Tab 0 binds the notes to grdProjectNotes, and any other tab binds them to
                // grdWithCVProjectNotes. Both grids get the same layout.
                if (docTabFactoryNotes.SelectedIndex == 0)
                {
                    grdProjectNotes.DataSource = dTblNotes;
                    // Turning off sorting keeps the GroupId, ID order that the view sets.
                    grdProjectNotes.AllowSort = false;
                    // Free merge joins adjacent cells in column 2 (Category) that hold equal
                    // values. The GroupId sort keeps notes of one group together, so each category
                    // shows as one tall cell.
                    grdProjectNotes.Splits[0].DisplayColumns[2].Merge = C1.Win.C1TrueDBGrid.ColumnMergeEnum.Free;
                    grdProjectNotes.Splits[0].DisplayColumns[2].Style.VerticalAlignment = C1.Win.C1TrueDBGrid.AlignVertEnum.Top;
                    grdProjectNotes.Splits[0].DisplayColumns[2].Style.WrapText = true;
                    // In the column order the queries here select, positions 0, 1, 4, 5, 6 and 7
                    // are LineIndexId, ID, Description, Remarks, DeleteIt and Is_From_Library.
                    // This leaves Category (2) and Title (3) as the visible columns.
                    grdProjectNotes.Splits[0].DisplayColumns[1].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[0].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[4].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[5].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[7].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[6].Visible = false;
                    // Indexes cast from e_FactoryNotes must match the column order of the bound
                    // table. Name lookups fail if a column is missing, for example the QUAMEVAN
                    // flag on a table loaded without it.
                    grdProjectNotes.Splits[0].DisplayColumns[(int)frmItemFactoryNotes.e_FactoryNotes.Is_Default].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[(int)frmItemFactoryNotes.e_FactoryNotes.GroupId].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review.ToString()].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review_For_Mallard.ToString()].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review_For_RTK.ToString()].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review_For_Mivazo.ToString()].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.IS_FACTORY_REVIEW_FOR_GARVEREX.ToString()].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review_For_QUAMEVAN.ToString()].Visible = false;
                    // Columns looked up by name throw when absent, and that exception ends the
                    // whole layout step through the catch block.
                    grdProjectNotes.Splits[0].DisplayColumns["Status"].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns["LineIndexId"].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[Convert.ToString("Description")].Visible = false;

                    // Title takes 60% and Category 35% of the grid width. A grid 800 wide gives
                    // 480 and 280, truncated to whole numbers.
                    grdProjectNotes.Splits[0].DisplayColumns[3].Width = (int)(Convert.ToDouble(grdProjectNotes.Width) * .60);
                    grdProjectNotes.Splits[0].DisplayColumns[2].Width = (int)(Convert.ToDouble(grdProjectNotes.Width) * .35);

                    grdProjectNotes.Splits[0].DisplayColumns[1].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[4].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[5].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[6].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[7].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[6].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review.ToString()].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review_For_Mallard.ToString()].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review_For_RTK.ToString()].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review_For_Mivazo.ToString()].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.IS_FACTORY_REVIEW_FOR_GARVEREX.ToString()].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review_For_QUAMEVAN.ToString()].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns["Status"].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns["LineIndexId"].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[Convert.ToString("Description")].AllowSizing = false;

                    // The DeleteIt column gets a blank caption, and FetchStyle makes the grid
                    // raise its per-cell style event for that column.
                    grdProjectNotes.Columns[6].Caption = "";
                    grdProjectNotes.RowHeight = 15;
                    grdProjectNotes.Splits[0].DisplayColumns[6].FetchStyle = true;
                }
                else
                {
                    // Same layout as the tab 0 branch, applied to the grid of the other tab.
                    grdWithCVProjectNotes.DataSource = dTblNotes;
                    grdWithCVProjectNotes.AllowSort = false;

                    grdWithCVProjectNotes.Splits[0].DisplayColumns[2].Merge = C1.Win.C1TrueDBGrid.ColumnMergeEnum.Free;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[2].Style.VerticalAlignment = C1.Win.C1TrueDBGrid.AlignVertEnum.Top;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[2].Style.WrapText = true;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[1].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[0].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[4].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[5].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[7].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[6].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[(int)frmItemFactoryNotes.e_FactoryNotes.Is_Default].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[(int)frmItemFactoryNotes.e_FactoryNotes.GroupId].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review.ToString()].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review_For_Mallard.ToString()].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review_For_RTK.ToString()].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review_For_Mivazo.ToString()].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.IS_FACTORY_REVIEW_FOR_GARVEREX.ToString()].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review_For_QUAMEVAN.ToString()].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns["Status"].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns["LineIndexId"].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[Convert.ToString("Description")].Visible = false;

                    // Same width split as above: 60% for Title and 35% for Category.
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[3].Width = (int)(Convert.ToDouble(grdWithCVProjectNotes.Width) * .60);
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[2].Width = (int)(Convert.ToDouble(grdWithCVProjectNotes.Width) * .35);

                    grdWithCVProjectNotes.Splits[0].DisplayColumns[1].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[4].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[5].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[6].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[7].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[6].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review.ToString()].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review_For_Mallard.ToString()].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review_For_RTK.ToString()].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review_For_Mivazo.ToString()].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.IS_FACTORY_REVIEW_FOR_GARVEREX.ToString()].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review_For_QUAMEVAN.ToString()].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns["Status"].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns["LineIndexId"].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[Convert.ToString("Description")].AllowSizing = false;


                    // Same blank caption and per-cell style event for the DeleteIt column as in
                    // the tab 0 branch.
                    grdWithCVProjectNotes.Columns[6].Caption = "";
                    grdWithCVProjectNotes.RowHeight = 15;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[6].FetchStyle = true;
                }

            }
            catch (Exception exc)
            {
                // Shows the error and writes it to the log.
                frmMsgBox.Show(SmartSelect.Classes.clsObjectClass.objCommon.getErrMsg(exc.Message, this.Name, "FillProjectFactoryNotes"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(exc, this.Name, "FillProjectFactoryNotes");
            }
        }

        /// <summary>
        /// Applies the notes layout to whichever grid is passed in. The parameter hides the form's
        /// field of the same name inside this method. It does not set a DataSource, so the caller
        /// must bind the grid first, or the column lookups fail and the catch block reports it.
        /// Unlike FillProjectFactoryNotes, it does not set WrapText or hide LineIndexId and
        /// Description by name.
        /// </summary>
        private void FillDefaultProjectFactoryNotes(C1.Win.C1TrueDBGrid.C1TrueDBGrid grdProjectNotes)
        {


            try
            {
                grdProjectNotes.AllowSort = false;

                grdProjectNotes.Splits[0].DisplayColumns[2].Merge = C1.Win.C1TrueDBGrid.ColumnMergeEnum.Free;
                grdProjectNotes.Splits[0].DisplayColumns[2].Style.VerticalAlignment = C1.Win.C1TrueDBGrid.AlignVertEnum.Top;
                grdProjectNotes.Splits[0].DisplayColumns[1].Visible = false;
                grdProjectNotes.Splits[0].DisplayColumns[0].Visible = false;
                grdProjectNotes.Splits[0].DisplayColumns[4].Visible = false;
                grdProjectNotes.Splits[0].DisplayColumns[5].Visible = false;
                grdProjectNotes.Splits[0].DisplayColumns[7].Visible = false;
                grdProjectNotes.Splits[0].DisplayColumns[6].Visible = false;
                // Hidden by name, so a bound table without a Status column throws here.
                grdProjectNotes.Splits[0].DisplayColumns["Status"].Visible = false;
                grdProjectNotes.Splits[0].DisplayColumns[(int)frmItemFactoryNotes.e_FactoryNotes.Is_Default].Visible = false;
                grdProjectNotes.Splits[0].DisplayColumns[(int)frmItemFactoryNotes.e_FactoryNotes.GroupId].Visible = false;
                grdProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review.ToString()].Visible = false;
                grdProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review_For_Mallard.ToString()].Visible = false;
                grdProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review_For_RTK.ToString()].Visible = false;
                grdProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review_For_Mivazo.ToString()].Visible = false;
                grdProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.IS_FACTORY_REVIEW_FOR_GARVEREX.ToString()].Visible = false;
                grdProjectNotes.Splits[0].DisplayColumns[frmItemFactoryNotes.e_FactoryNotes.Is_Factory_Review_For_QUAMEVAN.ToString()].Visible = false;

                // Title gets 60% and Category 35% of the grid width, as in
                // FillProjectFactoryNotes.
                grdProjectNotes.Splits[0].DisplayColumns[3].Width = (int)(Convert.ToDouble(grdProjectNotes.Width) * .60);
                grdProjectNotes.Splits[0].DisplayColumns[2].Width = (int)(Convert.ToDouble(grdProjectNotes.Width) * .35);

                grdProjectNotes.Splits[0].DisplayColumns[1].AllowSizing = false;
                grdProjectNotes.Splits[0].DisplayColumns[4].AllowSizing = false;
                grdProjectNotes.Splits[0].DisplayColumns[5].AllowSizing = false;
                grdProjectNotes.Splits[0].DisplayColumns[6].AllowSizing = false;
                grdProjectNotes.Splits[0].DisplayColumns[7].AllowSizing = false;
                grdProjectNotes.Splits[0].DisplayColumns[6].AllowSizing = false;

                // Blanks the DeleteIt caption and turns on the per-cell style event for that
                // column.
                grdProjectNotes.Columns[6].Caption = "";
                grdProjectNotes.RowHeight = 15;
                grdProjectNotes.Splits[0].DisplayColumns[6].FetchStyle = true;
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(SmartSelect.Classes.clsObjectClass.objCommon.getErrMsg(exc.Message, this.Name, "FillDefaultProjectFactoryNotes"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(exc, this.Name, "FillDefaultProjectFactoryNotes");
            }


        }

        /// <summary>
        /// Loads every group from the library database into two parallel lists. The checked list
        /// shows GroupDesc, and the hidden list holds the GroupId at the same index.
        /// FindCheckedGroups depends on that index match.
        /// </summary>
        private void FillGroupsData()
        {
            try
            {

                string strSQL = " SELECT False AS [IsSelected], GroupId, GroupDesc FROM   Groups";
                DataTable dTbl = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(strSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                dTbl.DefaultView.Sort = frmItemFactoryNotes.e_Groups.GroupDesc.ToString();
                for (int i = 0; i < dTbl.Rows.Count; i++)
                {
                    // Column 2 is GroupDesc and column 1 is GroupId, in the order the query
                    // selects them (IsSelected, GroupId, GroupDesc).
                    chklstGroups.Items.Add(dTbl.Rows[i][2].ToString()); //GroupDesc
                    lstGroupIDs.Items.Add(dTbl.Rows[i][1].ToString()); //GroupId
                }
                // Checks the first group by default when at least one group exists.
                if (dTbl.Rows.Count > 0)
                {
                    chklstGroups.SetItemChecked(0, true);
                }
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(SmartSelect.Classes.clsObjectClass.objCommon.getErrMsg(exc.Message, this.Name, "FillGroupsData"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(exc, this.Name, "FillGroupsData");
            }
        }

        /// <summary>
        /// Joins the GroupIds of the checked groups into a comma-separated string, in checked-index
        /// order. For example, checked rows 0 and 2 with ids 4 and 9 give "4,9". No checked groups
        /// give an empty string. On an exception, the ids gathered so far are returned.
        /// </summary>
        private string FindCheckedGroups()
        {
            string strSQL = "";

            try
            {
                for (int i = 0; i < chklstGroups.CheckedIndices.Count; i++)
                {
                    if (strSQL == "")
                    {
                        // The checked index picks the GroupId from the parallel hidden list filled
                        // in FillGroupsData.
                        strSQL = lstGroupIDs.Items[chklstGroups.CheckedIndices[i]].ToString();
                    }
                    else
                    {
                        strSQL = strSQL + "," + lstGroupIDs.Items[chklstGroups.CheckedIndices[i]].ToString();
                    }
                }
            }
            catch (Exception exc)
            {
                frmMsgBox.Show(SmartSelect.Classes.clsObjectClass.objCommon.getErrMsg(exc.Message, this.Name, "FindCheckedGroups"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(exc, this.Name, "FindCheckedGroups");
            }
            return strSQL;
        }

    }
}
