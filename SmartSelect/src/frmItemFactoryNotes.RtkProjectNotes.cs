/*
 * Builds the factory-notes table for the current line item and binds it to whichever of the two
 * notes grids is on the active tab. The starting valve-model key comes from the sizing form's
 * combo box, with a few values remapped. If the notes were changed and the item is unsaved, the
 * table is rebuilt from library defaults plus the user's own non-default rows, keeping the saved
 * Status. Otherwise it is reloaded through the common helper. Brand, temperature and material
 * rules then add or remove particular note IDs. The text is decoded and sorted, and the grid
 * columns are hidden, sized and merged for display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SmartSelect 
{
    public partial class frmItemFactoryNotes : Form
    {
        public void FillProjectFactoryNotesForRTK(int iindex)
        {
            string sSql = string.Empty;

            try
            {
                // Ends any cell edit in progress on both grids before their data source is
                // replaced below.
                grdProjectNotes.EditActive = false;
                grdWithCVProjectNotes.EditActive = false;
                // Caches the global table names; every later lookup in dsLineItem and dsItemNotes
                // uses these keys.
                sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection;
                sITEM_FNote = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes;
                docTabFactoryNotes.SelectedTab = TabWithCV;
                //Getting Selection Valuemodel for displaying Default Notes 
                string iValveModel = Convert.ToString(SmartSelect.Classes.clsObjectClass.objfrmSizingSelection.ComboBox1.SelectedValue);
                // Convert.ToString turns a null SelectedValue into an empty string, so both the
                // empty case and the literal text "null" fall back to key "0".
                if (iValveModel.Equals("null") || iValveModel.Length == 0)
                {
                    iValveModel = "0";
                }
                else if (iValveModel.Equals("9") || iValveModel.Equals("13"))
                {
                    // Values 9 and 13 use the same default-note set as value 2.
                    iValveModel = "2";
                }
                
                // This override applies only when no model was chosen, product type is 102 and
                // iindex is 0; with any other iindex the key stays "0".
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && iValveModel == "0" && iindex == 0)
                {
                    iValveModel = "10"; //i.e Mallard item specific default notes.
                }

                // Rebuild branch: the user has edited notes that are not saved yet, so the library
                // defaults are merged with the user's own rows instead of being reloaded outright.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged && !(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved))
                {
                    // Status defaults to 1 when there is no existing notes table or it has no
                    // rows; otherwise it is taken from the first row. It has to be read here,
                    // before the old table is removed further down.
                    byte byStatus = 1;
                    if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Contains(sITEM_FNote) && MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows.Count > 0)
                        byStatus = Convert.ToByte(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[0]["Status"]);
                    // The fresh defaults become the new table and are renamed so they replace the
                    // old table under the same DataSet key.
                    dTblNotes = SmartSelect.Classes.clsObjectClass.objCommon.GetDefaultItemFNFromLibrary(iValveModel);
                    dTblNotes.TableName = sITEM_FNote;

                    if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Contains(sITEM_FNote))
                    {
                        for (int i = 0; i < MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows.Count; i++)
                        {
                            // Only rows whose Is_Default text parses as False are carried over.
                            // The default rows come from the library call above, so copying them
                            // too would duplicate them. Text that is not "True" or "False" throws
                            // and ends in the catch block.
                            if (!Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i]["Is_Default"].ToString()))
                            {
                                dTblNotes.ImportRow(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i]);
                            }
                            // Column 1 is the note ID. When any existing row, default or not, has
                            // ID 54, 34 or 33, note 53 is dropped from the new table. After the
                            // first removal the Select finds nothing, so repeated matches are
                            // harmless.
                            if (Convert.ToInt32(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i][1]) == 54
                                || Convert.ToInt32(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i][1]) == 34
                                || Convert.ToInt32(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i][1]) == 33)
                            {
                                DataRow[] drMaterial = dTblNotes.Select("ID=53");
                                if (drMaterial.Count() > 0)
                                {
                                    dTblNotes.Rows.Remove(drMaterial[0]);
                                }

                            }

                        }
                    }

                    // The old table must leave the DataSet before the new one is added under the
                    // same name, or Tables.Add would fail on the duplicate name.
                    if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Contains(sITEM_FNote))
                    {
                        MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Remove(sITEM_FNote);
                    }

                    MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Add(dTblNotes);
                    // Any Status column that came with the library rows is dropped, so that every
                    // row gets its status from the column rebuilt below.
                    if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Contains("Status"))
                        MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Remove("Status");

                    //table add status column
                    System.Data.DataColumn StatusColumn = new System.Data.DataColumn();
                    // A column added to a table that already has rows fills them with its
                    // DefaultValue, so every row, imported ones included, carries the status read
                    // earlier.
                    StatusColumn.DefaultValue = byStatus;
                    StatusColumn.ColumnName = "Status";
                    StatusColumn.DataType = System.Type.GetType("System.Byte");
                    MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Add(StatusColumn);
                }
                else
                {
                    // Normal branch: the common helper supplies the table for this model key and
                    // table name.
                    dTblNotes = SmartSelect.Classes.clsObjectClass.objCommon.UpdateDefaultItemFN(iValveModel, sITEM_FNote);
                    dTblNotes.TableName = sITEM_FNote;

                    // The DataSet table is swapped only when one already exists. When none exists,
                    // dTblNotes is shown in the grid but not added to dsItemNotes.
                    if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Contains(sITEM_FNote))
                    {
                        MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Remove(sITEM_FNote);
                        MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Add(dTblNotes);
                    }


                }

                // From here on, dTblNotes in the rebuild branch is the same object held in
                // dsItemNotes, so each removal below changes the DataSet table as well.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
                {
                    // && binds tighter than ||, so the test reads as (English and above 212) or
                    // (Metric and above 100), the same limit in Fahrenheit and Celsius. Either
                    // case drops note 62 for brand 3.
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["UOM"].ToString() == "English" &&
                        Convert.ToDouble(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["MaxDesignTemp"]) > 212
                        || MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["UOM"].ToString() == "Metric" &&
                        Convert.ToDouble(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["MaxDesignTemp"]) > 100)
                    {
                        DataRow[] dr = dTblNotes.Select("ID = 62");
                        if (dr.Count() > 0)
                        {
                            dTblNotes.Rows.Remove(dr[0]);
                        }
                    }
                }

                // For brand 3 with body material code "118", notes 56, 57 and 58 are removed.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["BodyMaterial"].ToString() != null && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 && MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["BodyMaterial"].ToString() == "118")
                {
                    DataRow[] dr = dTblNotes.Select("ID= 56 OR ID = 57 OR ID =58");
                    if (dr.Count() > 0)
                    {
                        // Select returns a separate array of rows, so removing them from the table
                        // inside this loop does not change the array being walked.
                        for (int i = 0; i < dr.Count(); i++)
                        {
                            dTblNotes.Rows.Remove(dr[i]);
                        }
                    }
                }

                // This test uses the ValveModel saved on the line item, not the combo-box key
                // computed above. For brand 3 and any model other than "9", the listed ten notes
                // are removed.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3 && MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() != "9")
                {
                    DataRow[] dr = dTblNotes.Select("ID=3 OR ID=4 OR ID=9 OR ID=11 OR ID=12 OR ID=15 OR ID=16  OR ID=19 OR ID=43 OR ID=54");
                    if (dr.Count() > 0)
                    {
                        for (int i = 0; i < dr.Count(); i++)
                        {
                            dTblNotes.Rows.Remove(dr[i]);
                        }
                    }
                }
                //SCrew Type not req with 1 pc SS Material
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains("Selection") && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["TrimMatl"]) == "133" && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["ValveModel"]) == "9")
                {
                    if (dTblNotes.Select("ID = " + 22.ToString()).Length == 0)
                    {
                        int iValveModelId;
                        // If the key does not parse, iValveModelId stays 0 and the query simply
                        // matches no library row for that model.
                        int.TryParse(iValveModel, out iValveModelId);

                        // The query returns library note 22 for this model as a default row:
                        // LineIndexId is 0, and Is_Default is the text 'True' because true is
                        // concatenated as a string. Only the parsed integer is spliced into the
                        // SQL. The column order is LineIndexId, ID, Category, Title, Description,
                        // Remarks, DeleteIt and so on, matching the indexes used further down.
                        sSql = " SELECT Cint(0) as LineIndexId, fn.library_fnid AS ID,         (SELECT  groupdesc FROM groups gp, fn_group_l fl WHERE gp.GroupId=fl.GroupId AND fl.fnoteid=fn.library_fnid) AS Category,        Title, Description, Remarks, '' AS DeleteIt, Is_From_Library, '" + true + "' AS Is_Default,        (SELECT  gp.GroupId FROM groups gp, fn_group_l fl WHERE gp.GroupId=fl.GroupId AND fl.fnoteid=fn.library_fnid) AS GroupId,        Is_Factory_Review,Is_Factory_Review_For_Mallard,Is_Factory_Review_For_RTK,Is_Factory_Review_For_Hydroseal,IS_FACTORY_REVIEW_FOR_GARVEREX FROM   FactoryNotes fn,FactoryNotes_L fl WHERE  Is_Default=False AND    fn.library_fnid= fl.library_fnid AND    fl.ValveModelid=" + iValveModelId + " AND    fn.library_fnid=22";

                        DataTable dtab = new DataTable();
                        dtab = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);

                        // ImportRow copies values by column name. The new row from NewRow is only
                        // a placeholder and is never added; a row is imported only when the
                        // library returned one.
                        DataRow drowdefault = dTblNotes.NewRow();
                        if (dtab.Rows.Count > 0)
                        {
                            drowdefault = dtab.Rows[0];
                            dTblNotes.ImportRow(drowdefault);
                        }
                        dtab = null;
                    }
                }
                

                // This pass assumes the query's column layout: index 5 Remarks, 2 Category and 4
                // Description are HTML-decoded, and index 3 Title has doubled single quotes turned
                // back into one. For example, the title text it''s becomes it's.
                for (int iRow = 0; iRow < dTblNotes.Rows.Count; iRow++)
                {
                    dTblNotes.Rows[iRow][5] = System.Web.HttpUtility.HtmlDecode(dTblNotes.Rows[iRow][5].ToString().Trim()).ToString();
                    dTblNotes.Rows[iRow][2] = System.Web.HttpUtility.HtmlDecode(dTblNotes.Rows[iRow][2].ToString().Trim()).ToString();
                    dTblNotes.Rows[iRow][4] = System.Web.HttpUtility.HtmlDecode(dTblNotes.Rows[iRow][4].ToString().Trim()).ToString();
                    dTblNotes.Rows[iRow][3] = dTblNotes.Rows[iRow][3].ToString().Trim().Replace("''", "'");
                }
                // A grid bound to a DataTable displays its DefaultView, so this order is what the
                // user sees. Sorting by GroupId first keeps each category's notes next to each
                // other.
                dTblNotes.DefaultView.Sort = "GroupId,ID";

                // Only the grid on the selected tab is bound and laid out; the other keeps its
                // previous binding.
                if (docTabFactoryNotes.SelectedIndex == 0)
                {
                    grdProjectNotes.DataSource = dTblNotes;
                    // With sorting turned off, the user cannot reorder rows and break the
                    // GroupId,ID order that the category merge depends on.
                    grdProjectNotes.AllowSort = false;

                    //Merge Grids Cell
                    grdProjectNotes.Splits[0].DisplayColumns[2].Merge = C1.Win.C1TrueDBGrid.ColumnMergeEnum.Restricted;
                    grdProjectNotes.Splits[0].DisplayColumns[2].Style.VerticalAlignment = C1.Win.C1TrueDBGrid.AlignVertEnum.Center;
                    grdProjectNotes.Splits[0].DisplayColumns[2].Style.WrapText = true;

                    // Every column except Category and Title is hidden, by index here and by name
                    // below for the review flags, Status, LineIndexId and Description.
                    grdProjectNotes.Splits[0].DisplayColumns[1].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[0].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[4].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[5].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[7].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[6].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[8].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[9].Visible = false;

                    grdProjectNotes.Splits[0].DisplayColumns[e_FactoryNotes.Is_Factory_Review.ToString()].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[e_FactoryNotes.Is_Factory_Review_For_Mallard.ToString()].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[e_FactoryNotes.Is_Factory_Review_For_RTK.ToString()].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[e_FactoryNotes.Is_Factory_Review_For_Hydroseal.ToString()].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns[e_FactoryNotes.IS_FACTORY_REVIEW_FOR_GARVEREX.ToString()].Visible = false;


                    grdProjectNotes.Splits[0].DisplayColumns["Status"].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns["LineIndexId"].Visible = false;
                    grdProjectNotes.Splits[0].DisplayColumns["Description"].Visible = false;

                    // Title gets 60% of the grid width and Category 35%, which leaves a little
                    // room for the row selector and scroll bar.
                    grdProjectNotes.Splits[0].DisplayColumns[3].Width = (int)(grdProjectNotes.Width * 0.60);
                    grdProjectNotes.Splits[0].DisplayColumns[2].Width = (int)(grdProjectNotes.Width * 0.35);

                    // Sizing is locked on the hidden columns so they cannot be dragged back into
                    // view.
                    grdProjectNotes.Splits[0].DisplayColumns[1].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[4].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[5].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[6].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[7].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[6].AllowSizing = false;

                    grdProjectNotes.Splits[0].DisplayColumns[e_FactoryNotes.Is_Factory_Review.ToString()].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[e_FactoryNotes.Is_Factory_Review_For_Mallard.ToString()].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[e_FactoryNotes.Is_Factory_Review_For_RTK.ToString()].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[e_FactoryNotes.Is_Factory_Review_For_Hydroseal.ToString()].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns[e_FactoryNotes.IS_FACTORY_REVIEW_FOR_GARVEREX.ToString()].AllowSizing = false;


                    grdProjectNotes.Splits[0].DisplayColumns["Status"].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns["LineIndexId"].AllowSizing = false;
                    grdProjectNotes.Splits[0].DisplayColumns["Description"].AllowSizing = false;

                    // Column 6 (DeleteIt in the query layout) gets a blank caption. FetchStyle on
                    // it means the grid asks for each cell's style at draw time.
                    grdProjectNotes.Columns[6].Caption = "";
                    grdProjectNotes.RowHeight = 15;

                    grdProjectNotes.Splits[0].DisplayColumns[6].FetchStyle = true;
                }
                else
                {
                    // This repeats the same layout for the other tab's grid; any change to one
                    // block should be made to the other as well.
                    grdWithCVProjectNotes.DataSource = dTblNotes;
                    grdWithCVProjectNotes.AllowSort = false;

                    //Merge Grids Cell
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[2].Merge = C1.Win.C1TrueDBGrid.ColumnMergeEnum.Restricted;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[2].Style.VerticalAlignment = C1.Win.C1TrueDBGrid.AlignVertEnum.Center;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[2].Style.WrapText = true;

                    grdWithCVProjectNotes.Splits[0].DisplayColumns[1].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[0].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[4].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[5].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[7].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[6].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[8].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[9].Visible = false;

                    grdWithCVProjectNotes.Splits[0].DisplayColumns[e_FactoryNotes.Is_Factory_Review.ToString()].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[e_FactoryNotes.Is_Factory_Review_For_Mallard.ToString()].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[e_FactoryNotes.Is_Factory_Review_For_RTK.ToString()].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[e_FactoryNotes.Is_Factory_Review_For_Hydroseal.ToString()].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[e_FactoryNotes.IS_FACTORY_REVIEW_FOR_GARVEREX.ToString()].Visible = false;


                    grdWithCVProjectNotes.Splits[0].DisplayColumns["Status"].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns["LineIndexId"].Visible = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns["Description"].Visible = false;

                    // Same 60/35 split of the width as on the first grid.
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[3].Width = (int)(grdWithCVProjectNotes.Width * 0.60);
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[2].Width = (int)(grdWithCVProjectNotes.Width * 0.35);

                    grdWithCVProjectNotes.Splits[0].DisplayColumns[1].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[4].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[5].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[6].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[7].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[6].AllowSizing = false;

                    grdWithCVProjectNotes.Splits[0].DisplayColumns[e_FactoryNotes.Is_Factory_Review.ToString()].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[e_FactoryNotes.Is_Factory_Review_For_Mallard.ToString()].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[e_FactoryNotes.Is_Factory_Review_For_RTK.ToString()].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[e_FactoryNotes.Is_Factory_Review_For_Hydroseal.ToString()].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns[e_FactoryNotes.IS_FACTORY_REVIEW_FOR_GARVEREX.ToString()].AllowSizing = false;


                    grdWithCVProjectNotes.Splits[0].DisplayColumns["Status"].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns["LineIndexId"].AllowSizing = false;
                    grdWithCVProjectNotes.Splits[0].DisplayColumns["Description"].AllowSizing = false;

                    // As on the first grid, column 6 gets a blank caption and a per-cell style
                    // request.
                    grdWithCVProjectNotes.Columns[6].Caption = "";
                    grdWithCVProjectNotes.RowHeight = 15;

                    grdWithCVProjectNotes.Splits[0].DisplayColumns[6].FetchStyle = true;                   
                }

            }
            catch (Exception ex)
            {
                // Errors are shown and logged under the name "FillProjectFactoryNotes" and are not
                // rethrown, so a failure partway through can leave the table or grid only partly
                // prepared.
                frmMsgBox.Show(SmartSelect.Classes.clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "FillProjectFactoryNotes"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, this.Name, "FillProjectFactoryNotes");
            }

        }
    }
}
