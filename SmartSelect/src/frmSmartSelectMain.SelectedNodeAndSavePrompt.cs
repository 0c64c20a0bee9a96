/*
 * Reacts to a node chosen in the project tree by deciding whether to run a save or change check
 * first, or to load that node's page directly. SaveConfirmation makes that choice from global
 * flags and from how ClickedNode compares with PreviousNode and tnCurrentNode, and calls
 * SetSelectedNodeForm when no check applies. SetSelectedNodeForm takes the line index id from the
 * node's Tag, reads status and brand values from the project database, rebuilds the brand lists on
 * the sizing and item forms, and shows the page for the node type. UpdateConvertedNetPrice copies
 * stored prices and factors into the in-memory line item, and CheckCalculationRequired tells a
 * caller whether saving must wait for a calculation. All of these share state through
 * clsGlobalVariables.objclsGlobalVariables and the form instances held by clsObjectClass.
 */
namespace SmartSelect
{
    using C1.Win.C1Command;
    using C1.Win.C1Ribbon;
    using FarPoint.Win.Spread.CellType;
    using MelvoLin;
    using SmartSelect.Classes;
    using SmartSelect.LanguageResources;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Management;
    using System.Web;
    using System.Windows.Forms;


    public partial class frmSmartSelectMain : C1RibbonForm
    {
        /// <summary>
        /// UpdateConvertedNetPrice Validation
        /// </summary>
        /// <param name="sLineId"></param>
        private void UpdateConvertedNetPrice(string sLineId)
        {
            string sConvertedTotalNetPrice = "0";
            string sDSHConvertedTotalNetPrice = "0";
            string sNCConvertedTotalNetPrice = "0";
            string sConversionFactor = "0";
            string sDSHConversionFactor = "0";
            string sNCConversionFactor = "0";
            
            try
            {
                // Round-tripping the id through long.TryParse means the text put into every query
                // below is a plain integer: " 0042" becomes "42", and text that fails to parse,
                // such as "abc", becomes "0", so the lookups then search for LineIndexId 0.
                long lLineId;
                long.TryParse(sLineId, out lLineId);
                sLineId = lLineId.ToString();

                string sQuery = "";
                // Six separate scalar reads, one column of one table each, all on the project
                // connection. Every read finishes before any in-memory row is changed, so an
                // exception in any query leaves the dataset untouched.
                sQuery = "SELECT ConvertedTotalNetPrice FROM PRICINGHDR WHERE LineIndexId = " + sLineId;
                sConvertedTotalNetPrice = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                sQuery = "SELECT ConvertedTotalNetPrice FROM DSHPRICINGHDR WHERE LineIndexId = " + sLineId;
                sDSHConvertedTotalNetPrice = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                sQuery = "SELECT ConvertedTotalNetPrice FROM NCPRICINGHDR WHERE LineIndexId = " + sLineId;
                sNCConvertedTotalNetPrice = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                sQuery = "SELECT ConversionFactor FROM PRICINGHDR WHERE LineIndexId = " + sLineId;
                sConversionFactor = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                sQuery = "SELECT ConversionFactor FROM DSHPRICINGHDR WHERE LineIndexId = " + sLineId;
                sDSHConversionFactor = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                sQuery = "SELECT ConversionFactor FROM NCPRICINGHDR WHERE LineIndexId = " + sLineId;
                sNCConversionFactor = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));



                // A table is updated only if the line item dataset holds it, and only its first
                // row is written, so each header table present must already hold at least one row.
                // The values go in as the strings read above.
                if (clsAttributeInfo.dsLineItem.Tables.Contains("PRICINGHDR"))
                {
                    clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["ConvertedTotalNetPrice"] = sConvertedTotalNetPrice;
                    clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["ConversionFactor"] = sConversionFactor;
                }
                if (clsAttributeInfo.dsLineItem.Tables.Contains("DSHPRICINGHDR"))
                {
                    clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["ConvertedTotalNetPrice"] = sDSHConvertedTotalNetPrice.ToString();
                    clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["ConversionFactor"] = sDSHConversionFactor;
                }
                if (clsAttributeInfo.dsLineItem.Tables.Contains("NCPRICINGHDR"))
                {
                    clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["ConvertedTotalNetPrice"] = sNCConvertedTotalNetPrice.ToString();
                    clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["ConversionFactor"] = sNCConversionFactor;
                }

            }
            catch (Exception ex)
            {
                // The message offers Yes and No, but the answer isn't read, and the method returns
                // the same way after either choice.
                frmMsgBox.Show("frmSmartSelectMain:UpdateConvertedNetPrice " + ex.Message, frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// This procedure sets various controls on the Sizing Selection Form
        /// </summary>
        public void SetSizingSelectionControls()
        {
            // This line sits outside the try blocks. ControlCollection's string indexer returns
            // null for an unknown name, so a missing control here throws to the caller instead of
            // being swallowed.
            clsObjectClass.objfrmSizingSelection.pnlService.Controls["chkNoServiceConditions"].Enabled = true;
            try
            {
                // Controls are found by Name inside pnlService, and the four pipe combos one level
                // deeper inside grpPipe. The first missing name throws, and the empty catch then
                // skips every later line of this block, so controls listed after a missing one
                // stay as they were.
                clsObjectClass.objfrmSizingSelection.pnlService.Controls["cboSizeUOM"].Enabled = true;
                clsObjectClass.objfrmSizingSelection.pnlService.Controls["cboBrand"].Enabled = true;
                clsObjectClass.objfrmSizingSelection.pnlService.Controls["cboFluidType"].Enabled = true;
                clsObjectClass.objfrmSizingSelection.pnlService.Controls["cboFluidName"].Enabled = true;
                clsObjectClass.objfrmSizingSelection.pnlService.Controls["grpPipe"].Controls["cboPipeInSize"].Enabled = true;
                clsObjectClass.objfrmSizingSelection.pnlService.Controls["grpPipe"].Controls["cboPipeOutSize"].Enabled = true;
                clsObjectClass.objfrmSizingSelection.pnlService.Controls["grpPipe"].Controls["cboPipeInSch"].Enabled = true;
                clsObjectClass.objfrmSizingSelection.pnlService.Controls["grpPipe"].Controls["cboPipeOutSch"].Enabled = true;
                clsObjectClass.objfrmSizingSelection.pnlService.Controls["cboFlowRateUnit"].Enabled = true;
                clsObjectClass.objfrmSizingSelection.pnlService.Controls["cboInletPressureUnit"].Enabled = true;
                clsObjectClass.objfrmSizingSelection.pnlService.Controls["lblOutletPressUOM"].Enabled = true;
                clsObjectClass.objfrmSizingSelection.pnlService.Controls["lblDiffPressureUOM"].Enabled = true;
                clsObjectClass.objfrmSizingSelection.pnlService.Controls["cboTempUnit"].Enabled = true;
                clsObjectClass.objfrmSizingSelection.pnlService.Controls["lblvapourPressureunit"].Enabled = true;
            }
            catch { }
            // sIndex holds the suffix of the current numbered box. It is declared outside the loop
            // but only read inside it.
            string sIndex = string.Empty;
            try
            {
                // Five numbered sets of service-condition boxes: i runs 1 to 5, so the names built
                // are txtFlowrate1 to txtFlowrate5, and the same for inlet pressure, outlet
                // pressure and temperature.
                for (byte i = 1; i <= 5; i++)
                {
                    sIndex = i.ToString();
                    clsObjectClass.objfrmSizingSelection.pnlServiceCondition.Controls["txtFlowrate" + sIndex].Enabled = true;
                    clsObjectClass.objfrmSizingSelection.pnlServiceCondition.Controls["txtInletPressure" + sIndex].Enabled = true;
                    clsObjectClass.objfrmSizingSelection.pnlServiceCondition.Controls["txtOutletPressure" + sIndex].Enabled = true;
                    clsObjectClass.objfrmSizingSelection.pnlServiceCondition.Controls["txtTemperature" + sIndex].Enabled = true;
                }
                // These five boxes share the try with the loop, so if any numbered box is missing
                // they are not enabled either.
                clsObjectClass.objfrmSizingSelection.pnlServiceCondition.Controls["txtMax"].Enabled = true;
                clsObjectClass.objfrmSizingSelection.pnlServiceCondition.Controls["txtNormal"].Enabled = true;
                clsObjectClass.objfrmSizingSelection.pnlServiceCondition.Controls["txtMin"].Enabled = true;
                clsObjectClass.objfrmSizingSelection.pnlServiceCondition.Controls["txtOther"].Enabled = true;
                clsObjectClass.objfrmSizingSelection.pnlServiceCondition.Controls["txtShutOff"].Enabled = true;

            }
            catch { }


        }

        /// <summary>
        /// This procedure sets the appropriate controls and enables/disables controls based on the
        /// status of the node
        /// </summary>
        private void SetSelectedNodeForm()
        {
            try
            {
                // The node's Tag holds the line index id as text. A node without a Tag keeps the
                // previous G_iLineIndexId, and G_iLineID is still looked up again from that older
                // value.
                if (trvProject.SelectedNode != null)
                {
                    if (trvProject.SelectedNode.Tag != null)
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId = Convert.ToInt32(trvProject.SelectedNode.Tag.ToString());
                    }

                    clsGlobalVariables.objclsGlobalVariables.G_iLineID = clsObjectClass.objCommon.GetCurrentLineId(clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
                }

                // The main tab, the configuration tab and the main controls are turned off while
                // the pages are rebuilt. They are turned back on after the node's page has been
                // shown further down.
                docTabMainMenu.Enabled = false;
                tabConfiguration.Enabled = false;
                EnableDisableMain(false);

                // For product type 109, the active form starts as 1. The status check just below
                // can then replace it with 13.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 109)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 1;
                }
                //Get DSH Selected Data
                string sQuery = "SELECT StatusChars FROM DSHSELECTION WHERE LineIndexId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                // StatusChars is read one character at a time: the character at index 9 must parse
                // as a digit, and a value of 3 makes the active form 13. For example, "0000000003"
                // gives 3, so the form becomes 13. An empty result skips the check and keeps the
                // earlier active form.
                string sSelectionResult = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                if (sSelectionResult != "")
                {
                    if (int.Parse(sSelectionResult[9].ToString()) == 3)
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 13;
                    }
                }

                //Setting ActuatorForms based on productbrand
                sQuery = "SELECT ProductId FROM LINEINDEX WHERE LineIndexId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                // Convert.ToInt32 turns a null value into 0. A line with no product id therefore
                // goes into the branch below that is skipped only for 102.
                int iProductId = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                clsObjectClass.objclsSmartSelectMain.SetTableName();
                // For every product id except 102, the saved brand is read from Selection for the
                // sizing page and from NCSelection for the item page. The brand combos on both
                // forms are rebuilt only when needed.
                if (iProductId != 102)
                {   


                    sQuery = "SELECT ProductBrand FROM Selection WHERE LineIndexId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                    string sSelectionProductBrand = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                    sQuery = "SELECT ProductBrand FROM NCSelection WHERE LineIndexId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                    string sNCSelectionProductBrand = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));


                    // Both form instances are obtained before either combo is touched. The sizing
                    // form is then shown as an MDI child of this main form.
                    clsObjectClass.frmSizingSelection_Instance();
                    clsObjectClass.frmItemInfo_Instance();
                    clsObjectClass.objfrmSizingSelection.MdiParent = this;
                    clsObjectClass.objfrmSizingSelection.Show();

                    // When the saved brand is "1" but the combo isn't on 1, the list is rebuilt.
                    // Convert.ToInt32 turns a null SelectedValue into 0, so an empty selection
                    // also causes the rebuild.
                    if (sSelectionProductBrand == "1")
                    {
                        if (Convert.ToInt32(clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue) != 1)
                        {
                            // The list is rebuilt from Brands_Ref, limited to ProductTypeId 101
                            // and ordered by BrandId, using the input database rather than the
                            // project one.
                            string sBrandQuery = " SELECT Brands_Ref.BrandId, Brands_Ref.BrandName,Brands_Ref.BrandDesc FROM   Brands_Ref WHERE ProductTypeId = "
                                                 + 101 + " ORDER BY Brands_Ref.BrandId;";
                            DataTable dtBrandinfo = clsObjectClass.objCommon.FillDataTable(sBrandQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                            // A row with id "1" is added after the queried rows, so that the saved
                            // brand value 1 has an entry in the combo's list.
                            DataRow drBrand = dtBrandinfo.NewRow();
                            drBrand[0] = "1";
                            drBrand[1] = "Leslie";
                            drBrand[2] = "";
                            dtBrandinfo.Rows.Add(drBrand);


                            clsObjectClass.objfrmSizingSelection.cboBrand.DataSource = dtBrandinfo;
                            clsObjectClass.objfrmSizingSelection.cboBrand.DisplayMember = "BrandName";
                            clsObjectClass.objfrmSizingSelection.cboBrand.ValueMember = "BrandId";
                            // The selection is cleared to -1, so after this rebuild no brand is
                            // shown as chosen.
                            clsObjectClass.objfrmSizingSelection.cboBrand.SelectedIndex = -1;
                            // Column 0 (id) and column 2 (description) are hidden, and the name
                            // column is stretched to the full combo width.
                            clsObjectClass.objfrmSizingSelection.cboBrand.Splits[0].DisplayColumns[0].Visible = false;
                            clsObjectClass.objfrmSizingSelection.cboBrand.Splits[0].DisplayColumns[1].Width = clsObjectClass.objfrmSizingSelection.cboBrand.Width;
                            clsObjectClass.objfrmSizingSelection.cboBrand.Splits[0].DisplayColumns[2].Visible = false;


                        }
                    }
                    else
                    {
                        // The combo's current list is found whether it is bound to a DataTable or
                        // to a DataView. Any other source leaves an empty table with no BrandName
                        // column, so Select() returns no rows, Exists is false, and the list is
                        // not rebuilt.
                        DataTable dtBrand = new DataTable();
                        if (clsObjectClass.objfrmSizingSelection.cboBrand.DataSource is DataTable)
                        {
                            dtBrand = (DataTable)clsObjectClass.objfrmSizingSelection.cboBrand.DataSource;
                        }
                        else if (clsObjectClass.objfrmSizingSelection.cboBrand.DataSource is DataView)
                        {
                            dtBrand = ((DataView)clsObjectClass.objfrmSizingSelection.cboBrand.DataSource).Table;
                        }
                        // The list is rebuilt only if it now contains either of the two brand
                        // names checked here. ToUpper makes the match ignore case. This rebuild
                        // adds no extra row.
                        if (dtBrand.Select().ToList().Exists(row => row["BrandName"].ToString().ToUpper() == "MALLARD")
                             || dtBrand.Select().ToList().Exists(row => row["BrandName"].ToString().ToUpper() == "LESLIE"))
                        {
                            string sBrandQuery = " SELECT Brands_Ref.BrandId, Brands_Ref.BrandName,Brands_Ref.BrandDesc FROM   Brands_Ref WHERE ProductTypeId = "
                                                 + 101 + " ORDER BY Brands_Ref.BrandId;";
                            dtBrand = clsObjectClass.objCommon.FillDataTable(sBrandQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                            // The page showing the item (a saved item is shown again without being loaded) keeps its brand,
                            // model and lists across the new list.
                            bool bLoading = clsObjectClass.objfrmSizingSelection.IsDataLoading, bSame = Convert.ToString(clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue) == sSelectionProductBrand;
                            // bLoading holds the flag's earlier value so it can be put back
                            // exactly. For example, with the flag false, the selected value "5"
                            // and the saved brand "5", the flag is true during the rebind, "5" is
                            // chosen again, and the flag returns to false.
                            clsObjectClass.objfrmSizingSelection.IsDataLoading = bLoading || bSame;
                            clsObjectClass.objfrmSizingSelection.cboBrand.DataSource = dtBrand;
                            clsObjectClass.objfrmSizingSelection.cboBrand.DisplayMember = "BrandName";
                            clsObjectClass.objfrmSizingSelection.cboBrand.ValueMember = "BrandId";
                            if (bSame)
                                clsObjectClass.objfrmSizingSelection.cboBrand.SelectedValue = sSelectionProductBrand;
                            clsObjectClass.objfrmSizingSelection.IsDataLoading = bLoading;
                            clsObjectClass.objfrmSizingSelection.cboBrand.Splits[0].DisplayColumns[0].Visible = false;
                            clsObjectClass.objfrmSizingSelection.cboBrand.Splits[0].DisplayColumns[1].Width = clsObjectClass.objfrmSizingSelection.cboBrand.Width;
                            clsObjectClass.objfrmSizingSelection.cboBrand.Splits[0].DisplayColumns[2].Visible = false;
                        }
                    }

                    // The item page's combo follows the same rules using the NCSelection brand.
                    // Its query has no ProductTypeId filter, and its name column is sized to the
                    // sizing form's combo width.
                    if (sNCSelectionProductBrand == "1")
                    {
                        if (Convert.ToInt32(clsObjectClass.objfrmItemInfo.cboBrand.SelectedValue) != 1)
                        {
                            string sBrandQuery = " SELECT Brands_Ref.BrandId, Brands_Ref.BrandName,Brands_Ref.BrandDesc FROM   Brands_Ref "
                                                 + " ORDER BY Brands_Ref.BrandId;";
                            DataTable dtBrandinfo = clsObjectClass.objCommon.FillDataTable(sBrandQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                            DataRow drBrand = dtBrandinfo.NewRow();
                            drBrand[0] = "1";
                            drBrand[1] = "Leslie";
                            drBrand[2] = "";
                            dtBrandinfo.Rows.Add(drBrand);

                            clsObjectClass.objfrmItemInfo.cboBrand.DataSource = dtBrandinfo;
                            clsObjectClass.objfrmItemInfo.cboBrand.DisplayMember = "BrandName";
                            clsObjectClass.objfrmItemInfo.cboBrand.ValueMember = "BrandId";
                            clsObjectClass.objfrmItemInfo.cboBrand.SelectedIndex = -1;
                            clsObjectClass.objfrmItemInfo.cboBrand.Splits[0].DisplayColumns[0].Visible = false;
                            // The width is taken from the sizing form's brand combo, not from this
                            // combo.
                            clsObjectClass.objfrmItemInfo.cboBrand.Splits[0].DisplayColumns[1].Width = clsObjectClass.objfrmSizingSelection.cboBrand.Width;
                            clsObjectClass.objfrmItemInfo.cboBrand.Splits[0].DisplayColumns[2].Visible = false;

                        }
                    }
                    else
                    {
                        // Same search for the underlying table as on the sizing form. A source
                        // that is neither a DataTable nor a DataView leaves an empty table, and
                        // nothing is rebuilt.
                        DataTable dtBrandinfo = new DataTable();
                        if (clsObjectClass.objfrmItemInfo.cboBrand.DataSource is System.Data.DataTable)
                        {
                            dtBrandinfo = (System.Data.DataTable)clsObjectClass.objfrmItemInfo.cboBrand.DataSource;
                        }
                        else if (clsObjectClass.objfrmItemInfo.cboBrand.DataSource is System.Data.DataView)
                        {
                            dtBrandinfo = ((System.Data.DataView)clsObjectClass.objfrmItemInfo.cboBrand.DataSource).Table;
                        }
                        if (dtBrandinfo.Select().ToList().Exists(row => row["BrandName"].ToString().ToUpper() == "MALLARD")
                        || dtBrandinfo.Select().ToList().Exists(row => row["BrandName"].ToString().ToUpper() == "LESLIE"))
                        {
                            string sBrandQuery = " SELECT Brands_Ref.BrandId, Brands_Ref.BrandName,Brands_Ref.BrandDesc FROM   Brands_Ref "
                                                 + " ORDER BY Brands_Ref.BrandId;";
                            dtBrandinfo = clsObjectClass.objCommon.FillDataTable(sBrandQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                            // This rebuild adds a row with id 100 named "Other". Unlike the branch
                            // above, it does not clear the selection.
                            DataRow drOtherBrand = dtBrandinfo.NewRow();
                            drOtherBrand[0] = 100;
                            drOtherBrand[1] = "Other";
                            drOtherBrand[2] = "Other";
                            dtBrandinfo.Rows.Add(drOtherBrand);

                            clsObjectClass.objfrmItemInfo.cboBrand.DataSource = dtBrandinfo;
                            clsObjectClass.objfrmItemInfo.cboBrand.DisplayMember = "BrandName";
                            clsObjectClass.objfrmItemInfo.cboBrand.ValueMember = "BrandId";
                            clsObjectClass.objfrmItemInfo.cboBrand.Splits[0].DisplayColumns[0].Visible = false;
                            clsObjectClass.objfrmItemInfo.cboBrand.Splits[0].DisplayColumns[1].Width = clsObjectClass.objfrmSizingSelection.cboBrand.Width;
                            clsObjectClass.objfrmItemInfo.cboBrand.Splits[0].DisplayColumns[2].Visible = false;
                        }
                    }


                }

                sQuery = "SELECT ProductID FROM Lineindex WHERE LineIndexId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                string iProductID = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                // Node types 3 and 4 both show the page stored in G_iCurrentActiveForm, 1 shows
                // project info, and 2 shows template info. Any other type shows nothing, but the
                // main controls are still turned back on below.
                switch (clsGlobalVariables.objclsGlobalVariables.G_iClickedNodeType)
                {
                    case 3:
                        ShowForm(clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm);
                        break;
                    case 4:
                        ShowForm(clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm);
                        break;
                    case 1:
                        ShowProjectInfo();

                        break;
                    case 2:
                        ShowTemplateInfo();

                        break;
                    default:
                        break;
                }
                EnableDisableMain(true);
                // The lock status is set only when ClickedNode has a parent, so top-level nodes
                // are skipped. This check uses ClickedNode, not trvProject.SelectedNode.
                if (ClickedNode.Parent != null)
                {
                    SetLockStatus(); 
                }
                
                docTabMainMenu.Enabled = true;
                tabConfiguration.Enabled = true;

                // This comes after EnableDisableMain(true) and after both tabs are turned back on,
                // so these per-menu settings are the last ones applied in this method. For product
                // type 109, pricing is the only menu listed here that is left on.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 109)
                {
                    mnuAccessories.Enabled = false;
                    mnuMaterial.Enabled = false;
                    mnuActuator.Enabled = false;
                    mnuOrifice.Enabled = false;
                    mnuItemInformation.Enabled = false;
                    mnuItemFactoryNotes.Enabled = false;
                    mnuMaterial.Enabled = false;
                    mnuPricing.Enabled = true;
                    mnuCopyAsAlternte.Enabled = false;
                    mnuAddAlternateSolution.Enabled = false;
                    mnuDSHDrawing.Enabled = false;
                    mnuCvCurve.Enabled = false;
                    mnuLockUnlock.Enabled = false;

                }
               
            }
            catch (Exception ex)
            {
                // Any error is shown with the method name added after it and is not thrown again.
                // As a result, controls turned off above can stay off.
                frmMsgBox.Show(ex.Message + " SetSelectedNodeForm", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Asks user to save any unsaved data in the application
        /// </summary>
        public void SaveConfirmation()
        {
            try
            {
                // The save checks run only when the clicked node differs from the previous one, no
                // item is being copied, and neither the project nor the line item is locked. In
                // every other case the else branch at the end runs.
                if ((ClickedNode != PreviousNode) && !IsCopyingItem && !clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked && !clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    // When moving to a node other than tnCurrentNode, exactly one of the checks
                    // below runs, in this order: an unsaved item that isn't new, then a
                    // configuration change or sStatus, then a project info change on active form
                    // 8. If none applies, the node is loaded directly. All three checks receive
                    // the same argument, 24.
                    if (ClickedNode != tnCurrentNode)
                    {
                        
                        //if item is saved then it's already numbered.
                        if (!clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved && !IsNewItemAdded)
                        {
                            CheckLineItemSaved(24, false, false, false, -1);
                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || clsGlobalVariables.objclsGlobalVariables.sStatus)
                        {
                            CheckConfigurationChange(24, false, false, false, -1);
                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged && clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 8)
                        {
                            CheckProjectInfoChange(24);
                        }
                        else
                        {
                            // The node's page is loaded here only if the item isn't newly added
                            // and its line isn't already loaded.
                            if (!IsNewItemAdded)
                            {
                                if(!IsLineLoaded)
                                    SetSelectedNodeForm();
                            }
                            // The change flag is cleared and then raised again for changes that
                            // remain pending. On active form 2, this happens when the actuator's
                            // spring combo is red. On form 11, it happens when pricing changed.
                            // For example, form 11 with G_bPricingChanged true ends with
                            // G_bIsConfigurationChanged true and G_bPricingChanged false.
                            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                            if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 2)
                            {
                                if(clsObjectClass.objfrmActuator != null)
                                {
                                    if (clsObjectClass.objfrmActuator.cboSpringNo.EditorBackColor == Color.Red)
                                    {
                                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                                    }

                                }
                                

                            }
                            if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 11)
                            {
                                if (clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged)
                                {
                                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                                }
                                clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = false;
                            }

                            IsConfigurationSaved = false;
                        }
                    }
                    else if (!clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged)
                    {
                        // The flag is copied before CheckProjectInfoChange runs, so the decision
                        // at the end of this branch uses its value from before the check.
                        bool bIsProjectInfoChanged = clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged;
                        if (clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged && !IsNewProjectCreated && !IsNewItemAdded)
                        {
                            CheckProjectInfoChange(24);
                        }
                        // TreeNode.ToString returns "TreeNode: " followed by the node's Text. So
                        // sParenNode holds the parent's text, or the node's own text for a
                        // top-level node, and is compared with the two strings below.
                        if (ClickedNode != null)
                        {
                            if (ClickedNode.Parent != null)
                            {
                                clsGlobalVariables.objclsGlobalVariables.sParenNode = ClickedNode.Parent.ToString();
                            }
                            else
                            {
                                clsGlobalVariables.objclsGlobalVariables.sParenNode = ClickedNode.ToString();
                            }
                        }
                        if (clsGlobalVariables.objclsGlobalVariables.sParenNode != "TreeNode: Project")
                        {
                            // Under the template library, the template table is emptied and given
                            // one new blank row. That row is also kept in drTemplateRows.
                            if (clsGlobalVariables.objclsGlobalVariables.sParenNode == "TreeNode: Template Library")
                            {
                                clsAttributeInfo.dsTemplateLibrary.Tables[0].Rows.Clear();
                                clsAttributeInfo.objAttributeInfo.drTemplateRows = clsAttributeInfo.dsTemplateLibrary.Tables[0].NewRow();
                                clsAttributeInfo.dsTemplateLibrary.Tables[0].Rows.Add(clsAttributeInfo.objAttributeInfo.drTemplateRows);

                            }

                        }
                        clsGlobalVariables.objclsGlobalVariables.bIsGlobalSave = false;
                        // The node is loaded unless project info had changed for a project and
                        // item that are both existing. In that case only the project info check
                        // above has run.
                        if (!bIsProjectInfoChanged || IsNewProjectCreated || IsNewItemAdded)
                            SetSelectedNodeForm();

                    }
                }
                else
                {
                    // With the same node, a copy in progress or a lock, the tree selection is set
                    // back to ClickedNode. Any nonzero line index marks the item as saved.
                    trvProject.SelectedNode=ClickedNode;
                    if (clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId != 0)
                        clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;

                    // While the project or line item is locked, no save checks run. The change
                    // flag is cleared and the node's page is loaded straight away.
                    if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked || clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
                        SetSelectedNodeForm();

                    }
                }
                // This runs last and after every branch, so bNeedsToValidated always leaves the
                // configuration marked as changed, even after the clears above.
                if (clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated)
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }
                    
            }
            catch (Exception ex)
            {
                // Errors are passed on to the caller, which must handle them.
                throw ex;
            }

        }

        /// <summary>
        /// If the configuration has changed since last CALC/RE-CALC, warn the user or recalulate?
        /// </summary>
        /// <returns></returns>
        private bool CheckCalculationRequired()
        {

            try
            {

                // Only product types 101 and 108, or a control valve with a product, look at the
                // grid. All other types start from "not empty".
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101
                    || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108
                    || clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                {
                    bIsGridEmpty = isGridEmpty();
                }
                else
                {
                    bIsGridEmpty = false;
                }

                clsObjectClass.objfrmSizingSelection.IsServiceConditionEntered();

                // The grid also counts as empty when the calculate button shows the re-calculate
                // text (formatted with the current culture), or when the actuator hasn't been
                // populated.
                if (clsObjectClass.objfrmSizingSelection.btnCalculate.Text == string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resReCalc) || clsObjectClass.objfrmSmartSelectMain.IsActPopulates==false)
                    bIsGridEmpty = true;


                // Saving is blocked here only if service conditions were entered. Which message is
                // shown depends on bIsCalcBeforOrifice. After that, types 101 and 108 bring the
                // sizing form forward as form 1, and type 102 brings the desuperheater form
                // forward as form 13. Any other type only gets the message.
                if (bIsGridEmpty && clsObjectClass.objfrmSizingSelection.bServiceCondEntered)
                {
                    if (!bIsCalcBeforOrifice)
                    {
                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resCalcBeforeSave, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    }
                    else
                    {
                        frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resCalclbeforOrifice, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    }
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101
        || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
                    {
                        clsObjectClass.objfrmSizingSelection.BringToFront();
                        clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 1;
                        
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                    {

                        clsObjectClass.objfrmDeSuperHeater.BringToFront();
                        clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = 13;
                    }
                    
                    // For example, type 103 without the control valve flag starts with
                    // bIsGridEmpty false. If the button shows the re-calculate text, it becomes
                    // true, and with service conditions entered the message is shown, no form is
                    // brought forward, and the method returns true here.
                    return true;
                }
                else if (!clsObjectClass.objfrmSmartSelectMain.IsActPopulates)
                {
                    frmMsgBox.Show(string.Format("Please click on Calculate/Re-Cal to validate Actuator"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    return true;
                }
                else
                {
                    // The method returns false, meaning saving may go ahead, only when the
                    // actuator is populated and the grid is either not empty or has no service
                    // conditions entered.
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Errors are passed on to the caller, which must handle them.
                throw ex;
            }
        }

           }
}
