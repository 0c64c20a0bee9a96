using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using MelvoLin;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;

namespace SmartSelect
{
    public partial class frmItemFactoryNotes
    {
        /// <summary>
        /// Fills the available-notes list of the selected tab from the notes library: the library
        /// notes of the item's valve model in the groups of its product type, and every user note,
        /// both kept to the notes of the current brand. sGroupIDs ("3,7") keeps only those groups;
        /// empty means all. The columns follow e_FactoryNotes, as the move buttons copy them by
        /// position into the project notes.
        /// </summary>
        public void FillAvailableFactoryNotes(string sGroupIDs)
        {
            try
            {
                SetTableName();
                int iProductType = clsGlobalVariables.objclsGlobalVariables.G_iProductType;
                int iBrandID = clsGlobalVariables.objclsGlobalVariables.G_iBrandID;
                int iTab = docTabFactoryNotes.SelectedIndex;

                string sValveModel = "0";
                if (sSelectionTableName != null && clsAttributeInfo.dsLineItem != null && clsAttributeInfo.dsLineItem.Tables.Contains(sSelectionTableName)
                    && clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows.Count > 0)
                {
                    sValveModel = clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString();
                }
                int iValveModel;
                if (!int.TryParse(sValveModel, out iValveModel))
                    iValveModel = 0;
                // Models 9, 13 and 25 use the notes of model 2, as in FillProjectFactoryNotes.
                if (iValveModel == 9 || iValveModel == 13 || iValveModel == 25)
                    iValveModel = 2;
                if (iValveModel == 0 && iBrandID == 5)
                    iValveModel = 22;

                // The CV tab of a DSH item and the valve products take the control-valve groups.
                int iGroupProductType = (iProductType == 101 || iProductType == 108 || iProductType == 107
                    || (iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct && iTab == 1)) ? 101 : 102;

                string[] arrBrandColumn = { "", "is_for_vellatra", "is_for_mallard", "is_for_privevio", "IS_FOR_MivaZo", "IS_FOR_GARVEREX", "IS_FOR_QUAMEVAN" };
                List<object> lstParams = new List<object>();
                string sQuery = " SELECT DISTINCT CInt(0) AS LineIndexId, fn.library_fnid AS ID, gp.GroupDesc AS Category, fn.Title, fn.Description, fn.Remarks," +
                    " '' AS DeleteIt, fn.Is_From_Library, 'False' AS Is_Default, gl.GroupId, fn.Is_Factory_Review, fn.Is_Factory_Review_For_Mallard," +
                    " fn.Is_Factory_Review_For_RTK, fn.Is_Factory_Review_For_Mivazo, fn.IS_FACTORY_REVIEW_FOR_GARVEREX, fn.Is_Factory_Review_For_QUAMEVAN" +
                    " FROM FactoryNotes fn, FN_Group_L gl, Groups gp" +
                    " WHERE fn.library_fnid = gl.FNoteId AND gl.GroupId = gp.GroupId" +
                    " AND (fn.Is_From_Library = False OR (gp.ProductType IN (-1, ?)";
                lstParams.Add(iGroupProductType);
                if (iValveModel != 0)
                {
                    sQuery += " AND fn.library_fnid IN (SELECT library_fnid FROM FactoryNotes_L WHERE ValveModelId = ?)";
                    lstParams.Add(iValveModel);
                }
                sQuery += "))";
                if (iBrandID >= 1 && iBrandID < arrBrandColumn.Length)
                    sQuery += " AND fn." + arrBrandColumn[iBrandID] + " = True";

                if (!string.IsNullOrEmpty(sGroupIDs))
                {
                    List<string> lstMarks = new List<string>();
                    foreach (string sID in sGroupIDs.Split(','))
                    {
                        int iGroupID;
                        if (int.TryParse(sID.Trim(), out iGroupID))
                        {
                            lstMarks.Add("?");
                            lstParams.Add(iGroupID);
                        }
                    }
                    if (lstMarks.Count > 0)
                        sQuery += " AND gl.GroupId IN (" + string.Join(",", lstMarks) + ")";
                }
                sQuery += " ORDER BY gl.GroupId, fn.library_fnid";

                DataTable dtAvailable = clsParameterQuery.Fill(sQuery, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString, lstParams.ToArray());

                // Texts are stored HTML-encoded, as the notes library dialog saves them.
                foreach (DataRow dr in dtAvailable.Rows)
                {
                    dr["Category"] = HttpUtility.HtmlDecode(dr["Category"].ToString().Trim());
                    dr["Title"] = HttpUtility.HtmlDecode(dr["Title"].ToString().Trim()).Replace("''", "'");
                    dr["Description"] = HttpUtility.HtmlDecode(dr["Description"].ToString().Trim());
                }
                dtAvailable.DefaultView.Sort = "GroupId,ID";

                C1.Win.C1TrueDBGrid.C1TrueDBGrid tdbGrid = (iTab == 0) ? tdbAvailableNotes : tdbWithCVAvailableNotes;
                tdbGrid.AllowSort = false;
                tdbGrid.DataSource = dtAvailable;
                // The move buttons read the title and ID through the list, so it shows the same
                // rows and follows the grid's current row.
                lstAvailableNotes.DataSource = dtAvailable;
                tdbGrid.RowColChange -= tdbAvailable_RowColChange;
                tdbGrid.RowColChange += tdbAvailable_RowColChange;
                if (tdbGrid.RowCount > 0)
                    tdbGrid.Row = 0;
                lstAvailableNotes.SelectedIndex = tdbGrid.RowCount > 0 ? 0 : -1;

                // Only Category and Title show; the other columns carry what the moves copy.
                for (int i = 0; i < tdbGrid.Splits[0].DisplayColumns.Count; i++)
                {
                    tdbGrid.Splits[0].DisplayColumns[i].Visible = (i == (int)e_FactoryNotes.Category || i == (int)e_FactoryNotes.FNoteTitle);
                    tdbGrid.Splits[0].DisplayColumns[i].AllowSizing = false;
                }
                tdbGrid.Splits[0].DisplayColumns[(int)e_FactoryNotes.Category].Merge = C1.Win.C1TrueDBGrid.ColumnMergeEnum.Restricted;
                tdbGrid.Splits[0].DisplayColumns[(int)e_FactoryNotes.Category].Style.VerticalAlignment = C1.Win.C1TrueDBGrid.AlignVertEnum.Top;
                tdbGrid.Splits[0].DisplayColumns[(int)e_FactoryNotes.Category].Style.WrapText = true;
                tdbGrid.Splits[0].DisplayColumns[(int)e_FactoryNotes.Category].Width = (int)(tdbGrid.Width * .35);
                tdbGrid.Splits[0].DisplayColumns[(int)e_FactoryNotes.FNoteTitle].Width = (int)(tdbGrid.Width * .60);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "FillAvailableFactoryNotes"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "FillAvailableFactoryNotes");
            }
        }

        /// <summary>Keeps the list's current note on the available-notes grid's current row.</summary>
        private void tdbAvailable_RowColChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            C1.Win.C1TrueDBGrid.C1TrueDBGrid tdbGrid = (C1.Win.C1TrueDBGrid.C1TrueDBGrid)sender;
            if (tdbGrid.Row >= 0 && tdbGrid.Row < lstAvailableNotes.ListCount)
                lstAvailableNotes.SelectedIndex = tdbGrid.Row;
        }
    }
}
