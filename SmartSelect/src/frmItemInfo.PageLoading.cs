using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;

namespace SmartSelect
{
    public partial class frmItemInfo
    {
        #region Table names

        /// <summary>
        /// Picks the line-item tables the form reads and writes: the control valve tables for
        /// types 101 and 108 and for the CV tab (1) of a DSH item with a control valve, the DSH
        /// tables for the other DSH tab, the NC tables for 106 and the HSPRV tables for 107.
        /// </summary>
        protected internal void SetTableName()
        {
            int iProductType = clsGlobalVariables.objclsGlobalVariables.G_iProductType;
            if (iProductType == 101 || iProductType == 108
                || (iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct && docTabItemInfo.SelectedIndex == 1))
            {
                sSelectionTableName = clsGlobalVariables.objclsGlobalVariables.sSelection;
                sServiceConditionTableName = clsGlobalVariables.objclsGlobalVariables.sServiceCondition;
                sPricingHDRTableName = clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR;
                sItemTagsDtlTableName = clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL;
            }
            else if (iProductType == 102)
            {
                sSelectionTableName = clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
                sServiceConditionTableName = clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition;
                sPricingHDRTableName = clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR;
                sItemTagsDtlTableName = clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL;
            }
            else if (iProductType == 106)
            {
                // A non-configured item has no service condition of its own.
                sSelectionTableName = clsGlobalVariables.objclsGlobalVariables.sNCSELECTION;
                sServiceConditionTableName = string.Empty;
                sPricingHDRTableName = clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR;
                sItemTagsDtlTableName = clsGlobalVariables.objclsGlobalVariables.sNCITEM_TAGS_DTL;
            }
            else if (iProductType == 107)
            {
                sSelectionTableName = clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection;
                sServiceConditionTableName = clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition;
                sPricingHDRTableName = clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR;
                sItemTagsDtlTableName = clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL;
            }
        }

        #endregion

        #region Language, combos, enabling

        private void SetUILanguage()
        {
            try
            {
                System.Globalization.CultureInfo ci = clsGlobalVariables.objclsGlobalVariables.myCultureInfo;
                string sSym = clsGlobalVariables.objclsGlobalVariables.sCultureSymbol;
                lblqty.Text = lblDSHqty.Text = string.Format(ci, LanguageResources.Resource.resQuantity, sSym);
                lblPartNo.Text = lblDSHPartNo.Text = string.Format(ci, LanguageResources.Resource.resPartNo, sSym);
                lblCustPartno.Text = lblDSHCustPartno.Text = string.Format(ci, LanguageResources.Resource.resCustPartNo, sSym);
                lblLeadTime.Text = lblDSHLeadTime.Text = string.Format(ci, LanguageResources.Resource.resLeadTime, sSym);
                lblUnitNo.Text = lblDSHUnitNo.Text = string.Format(ci, LanguageResources.Resource.resUnitNo, sSym);
                lblNotes.Text = lblDSHNotes.Text = string.Format(ci, LanguageResources.Resource.resNotes, sSym);
                grpEquipementLocation.Text = grpDSHEquipementLocation.Text = string.Format(ci, LanguageResources.Resource.resEquipLocation, sSym);
                lblBrand.Text = string.Format(ci, LanguageResources.Resource.resProductBrand, sSym);
                lblvalvemodel.Text = string.Format(ci, LanguageResources.Resource.resValveModel, sSym);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " - frmItemInfo : SetUILanguage", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Binds the location types. The saved value is the shown text, and index 1 ("Outdoor")
        /// is the default a new line item gets.
        /// </summary>
        private void FillLocationCombo(C1.Win.C1List.C1Combo cbo)
        {
            FillTextCombo(cbo, "LocationType", new string[] { "Indoor", "Outdoor" });
        }

        /// <summary>
        /// Binds the area classifications. Index 0 is the non-hazardous area (saved as an empty
        /// ID_AreaClassification); index 1 asks for the hazardous classification as typed text.
        /// </summary>
        private void FillAreaClassificationCombo(C1.Win.C1List.C1Combo cbo)
        {
            FillTextCombo(cbo, "AreaClassification", new string[] { "Non-Hazardous", "Hazardous" });
        }

        private static void FillTextCombo(C1.Win.C1List.C1Combo cbo, string sColumn, string[] arrItems)
        {
            DataTable dt = new DataTable(sColumn);
            dt.Columns.Add(sColumn, typeof(string));
            foreach (string s in arrItems)
                dt.Rows.Add(s);
            cbo.DataSource = dt;
            cbo.DisplayMember = sColumn;
            cbo.ValueMember = sColumn;
            cbo.ColumnHeaders = false;
        }

        /// <summary>
        /// Enables the tab of each kind of item: page 1 for control valves and HSPRV, page 0 for
        /// DSH and NC items, both for a DSH item with a control valve.
        /// </summary>
        private void EnableDisableDockingTab()
        {
            int iProductType = clsGlobalVariables.objclsGlobalVariables.G_iProductType;
            bool bWithCV = clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct;
            DocPageCustrevcomments.Enabled = iProductType == 101 || iProductType == 108 || iProductType == 107 || (iProductType == 102 && bWithCV);
            DocPageDSHCustrevcomments.Enabled = iProductType == 102 || iProductType == 106;
            if (iProductType == 107)
                DocPageCustrevcomments.Text = "HSPRV-Item Information";
            else if (DocPageCustrevcomments.Enabled)
                DocPageCustrevcomments.Text = "CV-Item Information";
            DocPageDSHCustrevcomments.Text = iProductType == 106 ? "NC-Item Information" : "DSH-Item Information";
            grpBrand.Visible = iProductType == 106;
            if (!DocPageCustrevcomments.Enabled && docTabItemInfo.SelectedIndex == 1)
                docTabItemInfo.SelectedIndex = 0;
            else if (!DocPageDSHCustrevcomments.Enabled && docTabItemInfo.SelectedIndex == 0)
                docTabItemInfo.SelectedIndex = 1;
        }

        /// <summary>
        /// A locked project or line item is shown read-only: the groups that edit it are
        /// disabled.
        /// </summary>
        private void EnableDisable()
        {
            bool bEditable = !(clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked);
            foreach (Control ctl in new Control[] { grpGenInfo, grpTagInfo, grpEquipementLocation, grpRevisionInfo,
                grpDSHGenInfo, grpDSHTagInfo, grpDSHEquipementLocation, grpDSHRevisionInfo, grpBrand })
            {
                ctl.Enabled = bEditable;
            }
        }

        #endregion

        #region Saving and validation

        /// <summary>Saves the product description, HTML-encoded as the loaders decode it.</summary>
        private void SaveItemDescription()
        {
            SetTableName();
            sChangedVals[0] = "Description";
            sChangedVals[1] = HttpUtility.HtmlEncode(txtProdInfo.Text.Trim());
            if (frmSmartSelectMain.ClickedNode != null)
                TempNode = frmSmartSelectMain.ClickedNode.Parent;
            if (TempNode != null)
            {
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                    clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection);
                else
                    clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, clsGlobalVariables.objclsGlobalVariables.sSelection);
            }
            Array.Clear(sChangedVals, 0, sChangedVals.Length);
        }

        /// <summary>
        /// Checks the tags of a tag grid: every tag after the first must be filled in and no two
        /// tags may be equal. Passing tags are written back into the line-item table sTableName,
        /// and the first one into its selection's Tag (of an item that is no alternate), which the
        /// save reads. On failure sValidationMsg holds the message.
        /// </summary>
        private bool fn_validateTagDtl(C1.Win.C1TrueDBGrid.C1TrueDBGrid grd, string sTableName)
        {
            grd.EditActive = false;
            grd.Update();
            DataTable dtGrid = grd.DataSource as DataTable;
            if (dtGrid == null)
                return true;
            System.Collections.Generic.HashSet<string> setTags = new System.Collections.Generic.HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < dtGrid.Rows.Count; i++)
            {
                if (dtGrid.Rows[i].RowState == DataRowState.Deleted)
                    continue;
                string sTag = Convert.ToString(dtGrid.Rows[i]["Description"]).Trim();
                if (sTag == string.Empty)
                {
                    if (i == 0)
                        continue;
                    sValidationMsg = frmMsgBox.GetMsgDesc(frmMsgBox.MsgFor.Required, "Tag ");
                    return false;
                }
                if (!setTags.Add(sTag))
                {
                    sValidationMsg = frmMsgBox.GetMsgDesc(frmMsgBox.MsgFor.Duplicate, "Tag ");
                    return false;
                }
            }
            // Written back only into the table the grid was filled from: the page may still show an earlier item.
            if (clsAttributeInfo.dsLineItem != null && clsAttributeInfo.dsLineItem.Tables.Contains(sTableName) && grd.Tag == clsAttributeInfo.dsLineItem.Tables[sTableName])
            {
                DataTable dtTags = clsAttributeInfo.dsLineItem.Tables[sTableName];
                dtTags.Rows.Clear();
                foreach (DataRow dr in dtGrid.Rows)
                {
                    if (dr.RowState != DataRowState.Deleted)
                        dtTags.ImportRow(dr);
                }
                clsGlobalVariables g = clsGlobalVariables.objclsGlobalVariables;
                string sSelTable = sTableName == g.sDSHITEM_TAGS_DTL ? g.sDSHSelection : sTableName == g.sNCITEM_TAGS_DTL ? g.sNCSELECTION
                    : sTableName == g.sHSRVITEM_TAGS_DTL ? g.sHSPRVSelection : g.sSelection;
                DataTable dtSel = clsAttributeInfo.dsLineItem.Tables[sSelTable];
                if (dtTags.Rows.Count > 0 && dtSel != null && dtSel.Rows.Count > 0
                    && (Convert.ToString(dtSel.Rows[0]["ParentLineId"]) == "0" || Convert.ToString(dtSel.Rows[0]["ParentLineId"]) == ""))
                {
                    dtSel.Rows[0]["Tag"] = HttpUtility.HtmlEncode(Convert.ToString(dtTags.Rows[0]["Description"]).Trim());
                }
            }
            return true;
        }

        /// <summary>
        /// The DSH / NC page's boxes: a user edit is saved at once into the page's selection
        /// table (DSHSELECTION or NCSELECTION), as the CV page's handlers save into SELECTION.
        /// A blank quantity or temperature is stored as "0", the description HTML-encoded and an
        /// unchecked revision date as "null"; the quantity also goes to the pricing header.
        /// </summary>
        private void DSHField_Changed(object sender, EventArgs e)
        {
            try
            {
                if (IsDataLoading)
                    return;
                SetTableName();
                string sValue = (sender as Control).Text.Trim();
                if (sender == txtDSHQty || sender == txtDSHMinAmbTemp || sender == txtDSHMaxAmbTemp)
                    sValue = sValue == "" ? "0" : sValue;
                else if (sender == txtDSHProdInfo)
                    sValue = HttpUtility.HtmlEncode(sValue);
                else if (sender == dtpDSHCustRevDate)
                    sValue = dtpDSHCustRevDate.Checked ? dtpDSHCustRevDate.Value.ToString("dd-MMM-yyyy") : "null";
                else if (sender == cboBrand)
                    sValue = Convert.ToString(cboBrand.SelectedValue);
                else if ((sender == cboDSHLocationType && cboDSHLocationType.SelectedIndex == -1) || (sender == cboBrand && cboBrand.SelectedIndex == -1))
                    return;
                sChangedVals[0] = sender == txtDSHProdInfo ? "Description" : sender == txtDSHQty ? "ID_Qty" : sender == txtDSHPartNo ? "OrderCode"
                    : sender == txtDSHCustPartNo ? "ID_CustPartNo" : sender == txtDSHLeadTime ? "ID_LeadTime" : sender == txtDSHLineNo ? "ID_LineNo"
                    : sender == txtDSHUnitNumber ? "ID_UnitNumber" : sender == rtbDSHNotes ? "ID_Notes" : sender == cboDSHLocationType ? "ID_LocationType"
                    : sender == txtDSHAreaClassification ? "ID_AreaClassification" : sender == txtDSHMinAmbTemp ? "MinAmbTemp"
                    : sender == txtDSHMaxAmbTemp ? "MaxAmbTemp" : sender == txtDSHCustRev ? "ID_CustRevision" : sender == rtbDSHRevisionComments ? "ID_RevisionComments"
                    : sender == dtpDSHCustRevDate ? "ID_RevisionDate" : sender == cboBrand ? "ProductBrand" : "ValveModel";
                sChangedVals[1] = sValue;
                if (frmSmartSelectMain.ClickedNode != null)
                    TempNode = frmSmartSelectMain.ClickedNode.Parent;
                if (TempNode != null)
                    clsAttributeInfo.objAttributeInfo.SaveFormData(ref sChangedVals, sSelectionTableName);
                if (sender == txtDSHQty && clsAttributeInfo.dsLineItem.Tables.Contains(sPricingHDRTableName)
                    && clsAttributeInfo.dsLineItem.Tables[sPricingHDRTableName].Rows.Count > 0)
                {
                    clsAttributeInfo.dsLineItem.Tables[sPricingHDRTableName].Rows[0]["ItemQty"] = sValue;
                }
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = true;
                Array.Clear(sChangedVals, 0, sChangedVals.Length);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, " - frmItemInfo : DSHField_Changed"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, " - frmItemInfo : DSHField_Changed");
            }
        }

        #endregion

        #region Loading

        /// <summary>Loads a control valve line item (types 101 and 108) into the CV page.</summary>
        public void LoadItemInfo(int piLineIndexId)
        {
            LoadPage(piLineIndexId, 1, clsGlobalVariables.objclsGlobalVariables.sSelection, clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL, "LoadItemInfo");
        }

        /// <summary>Loads a DSH line item into the DSH page (and its control valve, if any, into the CV page).</summary>
        public void LoadDSHItemInfo(int piLineIndexId)
        {
            if (clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                LoadPage(piLineIndexId, 1, clsGlobalVariables.objclsGlobalVariables.sSelection, clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL, "LoadDSHItemInfo");
            LoadPage(piLineIndexId, 0, clsGlobalVariables.objclsGlobalVariables.sDSHSelection, clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL, "LoadDSHItemInfo");
        }

        /// <summary>Loads a non-configured line item into the DSH page, with its brand and valve model.</summary>
        public void LoadNCItemInfo(int piLineIndexId)
        {
            LoadPage(piLineIndexId, 0, clsGlobalVariables.objclsGlobalVariables.sNCSELECTION, clsGlobalVariables.objclsGlobalVariables.sNCITEM_TAGS_DTL, "LoadNCItemInfo");
        }

        /// <summary>Loads an HSPRV line item into the CV page.</summary>
        public void LoadHSPRVItemInfo(int piLineIndexId)
        {
            LoadPage(piLineIndexId, 1, clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection, clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL, "LoadHSPRVItemInfo");
        }

        /// <summary>
        /// Fills one page from the line item in memory (clsAttributeInfo.dsLineItem): page 1 is
        /// the CV/HSPRV page, page 0 the DSH/NC page. The change handlers do not save while it
        /// runs, and the change flags are left as they were.
        /// </summary>
        private void LoadPage(int piLineIndexId, int iPage, string sSelTable, string sTagTable, string sCaller)
        {
            bool bOldLoading = IsDataLoading;
            bool bConfigChanged = clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged;
            bool bItemInfoChanged = clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged;
            try
            {
                IsDataLoading = true;
                EnableDisableDockingTab();
                docTabItemInfo.SelectedIndex = iPage;
                SetTableName();
                if (clsAttributeInfo.dsLineItem == null || !clsAttributeInfo.dsLineItem.Tables.Contains(sSelTable))
                    return;
                DataTable dtSel = clsAttributeInfo.dsLineItem.Tables[sSelTable];
                if (dtSel.Rows.Count == 0)
                    dtSel.Rows.Add(dtSel.NewRow());
                DataRow dr = dtSel.Rows[0];
                bool bCV = iPage == 1;

                (bCV ? txtLineId : txtDSHLineId).Text = piLineIndexId.ToString();
                (bCV ? txtProdInfo : txtDSHProdInfo).Text = HttpUtility.HtmlDecode(Field(dr, "Description"));
                string sQty = Field(dr, "ID_Qty");
                (bCV ? txtQty : txtDSHQty).Text = (sQty == "" || sQty == "0") ? "1" : sQty;
                string sOrderCode = Field(dr, "OrderCode");
                (bCV ? txtPartNo : txtDSHPartNo).Text = sOrderCode == "null" ? "" : sOrderCode;
                (bCV ? txtCustPartNo : txtDSHCustPartNo).Text = Field(dr, "ID_CustPartNo");
                (bCV ? txtLeadTime : txtDSHLeadTime).Text = Field(dr, "ID_LeadTime");
                (bCV ? txtLineNo : txtDSHLineNo).Text = Field(dr, "ID_LineNo");
                (bCV ? txtUnitNumber : txtDSHUnitNumber).Text = Field(dr, "ID_UnitNumber");
                (bCV ? rtbNotes : rtbDSHNotes).Text = Field(dr, "ID_Notes");
                string sCustRev = Field(dr, "ID_CustRevision");
                (bCV ? txtCustRev : txtDSHCustRev).Text = sCustRev == "" ? "0" : sCustRev;
                (bCV ? rtbRevisionComments : rtbDSHRevisionComments).Text = Field(dr, "ID_RevisionComments");
                string sMin = Field(dr, "MinAmbTemp"), sMax = Field(dr, "MaxAmbTemp");
                (bCV ? txtMinAmbTemp : txtDSHMinAmbTemp).Text = (sMin == "" || sMin == "null") ? "0" : sMin;
                (bCV ? txtMaxAmbTemp : txtDSHMaxAmbTemp).Text = (sMax == "" || sMax == "null") ? "0" : sMax;

                // The revision date is stored as dd-MMM-yyyy text, or "null" when none is set.
                DateTimePicker dtp = bCV ? dtpCustRevDate : dtpDSHCustRevDate;
                DateTime dtRev;
                string sRevDate = Field(dr, "ID_RevisionDate");
                if (DateTime.TryParseExact(sRevDate, "dd-MMM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtRev)
                    || DateTime.TryParse(sRevDate, out dtRev))
                {
                    dtp.Value = dtRev;
                    dtp.Checked = true;
                }
                else
                {
                    dtp.Value = DateTime.Now;
                    dtp.Checked = false;
                }

                C1.Win.C1List.C1Combo cboLocation = bCV ? cboLocationType : cboDSHLocationType;
                FillLocationCombo(cboLocation);
                string sLocation = Field(dr, "ID_LocationType");
                cboLocation.SelectedValue = sLocation == "" ? "Outdoor" : sLocation;

                C1.Win.C1List.C1Combo cboArea = bCV ? cboAreaClassification : cboDSHAreaClassification;
                TextBox txtArea = bCV ? txtAreaClassification : txtDSHAreaClassification;
                FillAreaClassificationCombo(cboArea);
                string sArea = Field(dr, "ID_AreaClassification");
                txtArea.Text = sArea;
                if (sArea.Trim() == "")
                {
                    cboArea.SelectedIndex = 0;
                    cboArea.BringToFront();
                    txtArea.SendToBack();
                }
                else
                {
                    cboArea.SelectedIndex = 1;
                    cboArea.SendToBack();
                    txtArea.BringToFront();
                }

                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                {
                    string sBrand = Field(dr, "ProductBrand");
                    if (sBrand != "" && cboBrand.DataSource != null)
                        cboBrand.SelectedValue = Convert.ToInt32(sBrand);
                    txtValvemodel.Text = Field(dr, "ValveModel");
                }

                // The grid edits a copy of the tag table; fn_validateTagDtl writes it back into the table it names.
                C1.Win.C1TrueDBGrid.C1TrueDBGrid grd = bCV ? grdTagsDtl : grdDSHTagsDtl;
                if (clsAttributeInfo.dsLineItem.Tables.Contains(sTagTable))
                {
                    DataTable dtTags = clsAttributeInfo.dsLineItem.Tables[sTagTable].Copy();
                    if (dtTags.Rows.Count == 0 && dtTags.Columns.Count >= 3)
                    {
                        DataRow drTag = dtTags.NewRow();
                        drTag[0] = piLineIndexId;
                        drTag[1] = 1;
                        drTag[2] = HttpUtility.HtmlDecode(Field(dr, "Tag").Replace("''", "'"));
                        dtTags.Rows.Add(drTag);
                    }
                    grd.DataSource = dtTags;
                    grd.Tag = clsAttributeInfo.dsLineItem.Tables[sTagTable];
                    if (grd.Splits[0].DisplayColumns.Count >= 3)
                    {
                        grd.Splits[0].DisplayColumns[0].Visible = false;
                        grd.Splits[0].DisplayColumns[1].Locked = true;
                        grd.Columns[1].Caption = "Sr. No.";
                        grd.Columns[2].Caption = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resTag, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                    }
                }

                EnableDisableConTxtMenu();
                EnableDisable();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, " - frmItemInfo : " + sCaller), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, " - frmItemInfo : " + sCaller);
            }
            finally
            {
                IsDataLoading = bOldLoading;
                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = bConfigChanged;
                clsGlobalVariables.objclsGlobalVariables.G_bItemInfoChanged = bItemInfoChanged;
            }
        }

        /// <summary>A field of a selection row as text; a missing column or a null reads as "".</summary>
        private static string Field(DataRow dr, string sColumn)
        {
            return dr.Table.Columns.Contains(sColumn) ? Convert.ToString(dr[sColumn]) : string.Empty;
        }

        #endregion
    }
}
