/*
 * Checks whether the current line item's description is already used by another line item in the
 * project database, and separately tests whether the sizing grid holds any text.
 * CheckDescriptionExists reads the description from the shared line-item dataset and counts
 * matching rows through the common query helper. On a match it shows an error, then uses the
 * global product type and current-form id to pick which open form and text box to bring forward.
 * isGridEmpty scans the sizing selection form's grid cell by cell.
 */
using System;
using System.Windows.Forms;
using System.Management;
using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;
using FarPoint.Win.Spread;
using SmartSelect.Classes;
using System.Data.Odbc;
using System.Diagnostics.Eventing;
using System.Data.OleDb;

using MelvoLin;
using C1.Win.C1List;
using System.Runtime.Serialization.Formatters.Binary;
using FarPoint.Win.Spread.CellType;
using C1.Win.C1FlexGrid;




namespace SmartSelect
{
    public partial class frmSmartSelectMain : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// Returns true when another line item shares this description, after showing an error and
        /// moving focus; otherwise returns false. Any exception from the lookup or the UI calls is
        /// rethrown to the caller.
        /// </summary>
        private bool CheckDescriptionExists()
        {
            string Query;
            string DescText;
            string iValue;

            try
            {
                // Only the first row of the line-index table is read, so the dataset must already
                // hold at least one row for the current item.
                DescText = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["Description"].ToString();
                // Quotes are doubled, so a description like O'Ring becomes O''Ring inside the SQL
                // literal. The current LineIndexId is excluded so an item never matches itself.
                // The column is uppercased with UCASE while the text is compared as it stands.
                Query = "SELECT COUNT(1) FROM " + clsGlobalVariables.objclsGlobalVariables.sLINEINDEX + " WHERE " +
                                 " UCASE(Description) = '" + DescText.Replace("'", "''") + "'" +
                                  " AND LineIndexId <> " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;

                // The count comes back as an object and is compared as text, so any result other
                // than "0" counts as a duplicate.
                iValue = clsObjectClass.objCommon.GetQueryValue(Query, clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString();

                if (iValue != "0")
                {
                    frmMsgBox.Show(String.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resDescAlreadyExists + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    // The product type picks the form. Types 101 and 108 use the sizing selection
                    // form and 102 the desuperheater form. Types 106 and 107 only bring a form
                    // forward without focusing a field.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
                    {
                        // Form id 5 is the value this code records for the item info form. When
                        // that form is active, its product info box is focused instead.
                        if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 5)
                        {
                            if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 1)
                            {
                                // The current-form id is updated alongside BringToFront so later
                                // checks of G_iCurrentActiveForm match the visible form.
                                clsObjectClass.objfrmSizingSelection.BringToFront();
                                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 1;
                            }
                            // SelectAll before Focus leaves the whole duplicate text highlighted,
                            // so typing replaces it.
                            clsObjectClass.objfrmSizingSelection.txtDescription.SelectAll();
                            clsObjectClass.objfrmSizingSelection.txtDescription.Focus();
                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 5)
                        {
                            clsObjectClass.objfrmItemInfo.txtProdInfo.SelectAll();
                            clsObjectClass.objfrmItemInfo.txtProdInfo.Focus();
                        }
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                    {
                        if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 5)
                        {
                            if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 13)
                            {
                                clsObjectClass.objfrmDeSuperHeater.BringToFront();
                                clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 13;
                            }
                            // Switches the sizing tab control to its first page before focusing
                            // the description box.
                            clsObjectClass.objfrmDeSuperHeater.docTabDSHSizing.SelectedIndex = 0;
                            clsObjectClass.objfrmDeSuperHeater.txtDSHDescription.SelectAll();
                            clsObjectClass.objfrmDeSuperHeater.txtDSHDescription.Focus();
                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 5)
                        {
                            // With G_bIsControlValveWithProduct set, the item info form's selected
                            // tab decides which box gets focus. Page 0 gets txtDSHProdInfo and any
                            // other page gets txtProdInfo.
                            if (clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                            {
                                if (clsObjectClass.objfrmItemInfo.docTabItemInfo.SelectedIndex == 0)
                                {
                                    clsObjectClass.objfrmItemInfo.txtDSHProdInfo.SelectAll();
                                    clsObjectClass.objfrmItemInfo.txtDSHProdInfo.Focus();
                                }
                                else
                                {
                                    clsObjectClass.objfrmItemInfo.txtProdInfo.SelectAll();
                                    clsObjectClass.objfrmItemInfo.txtProdInfo.Focus();
                                }
                            }
                            else
                            {
                                clsObjectClass.objfrmItemInfo.txtDSHProdInfo.SelectAll();
                                clsObjectClass.objfrmItemInfo.txtDSHProdInfo.Focus();
                            }
                        }
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                    {
                        clsObjectClass.objfrmItemInfo.BringToFront();
                        clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 5;
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                    {
                        clsObjectClass.objfrmHSRV.BringToFront();
                        clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 16;
                    }

                    // True is returned for every duplicate, even for product types with no
                    // matching branch.
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reports whether the sizing selection grid has no text in any cell from row 1 onward; row
        /// 0 is never examined.
        /// </summary>
        public static bool isGridEmpty()
        {
            string ColText;
            int iRows;
            bool bEmpty = false;
            // A RowCount of 0 returns true straight away.
            iRows = clsObjectClass.objfrmSizingSelection.grdSizing.RowCount;
            if (iRows > 0)
            {
                // Example: with RowCount 3, rows 1 and 2 are checked. With RowCount 1 the loop
                // never runs, and false is returned because bEmpty keeps its initial value.
                for (int row = 1; row < iRows; row++)
                {
                    foreach (C1.Win.C1TrueDBGrid.C1DataColumn colID in clsObjectClass.objfrmSizingSelection.grdSizing.Columns)
                    {
                        // Within a row, bEmpty ends true only if every column's text is empty. The
                        // first non-empty cell sets it false and leaves the column loop.
                        ColText = colID.CellText(row).ToString();
                        if (ColText != "")
                        {
                            bEmpty = false;
                            break;
                        }
                        else
                        {
                            bEmpty = true;
                        }
                    }

                    // One row with text is enough to answer false, so the scan stops there. A grid
                    // with no columns also returns false.
                    if (!bEmpty)
                    {
                        break;
                    }
                }
            }
            else
            {
                bEmpty = true;
            }
            return bEmpty;
        }
    } //End of Main class.
} //End of Namespace.
