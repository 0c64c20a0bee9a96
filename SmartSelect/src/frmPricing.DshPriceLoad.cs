/*
 * Fills the DSH pricing tab of the pricing form for the current line item, and sets which of the
 * three pricing tab pages is enabled, labelled and selected according to G_iProductType. It first
 * works out the quote currency, the currency combos and the exchange-rate text boxes from the
 * project and reference databases. Product types 101, 108 and 107 only arrange the tabs and
 * return, with 107 handing off to FillValveTag or LoadHSPRVPrice. Types 102 and 106 go on to build
 * the charge grid, merge it with earlier or stored data, recalculate, write the grids back and
 * validate. Form fields such as sValveModelID, sColName, sValue, IsDataLoading and txtDshLineId
 * carry state between these steps and between calls. The main window and the tab control are
 * disabled while loading and enabled again when loading ends or fails.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using SmartSelect.Classes;
using MelvoLin;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1FlexGrid;
using System.Data.SqlClient;

namespace SmartSelect
{
    public partial class frmPricing : Form
    {
        /// <summary>
        /// Any exception raised in the try block is shown in a message box rather than passed to
        /// the caller. Each early return leaves the method straight away, so the two statements
        /// after the try block run only when the block completes or the catch runs.
        /// </summary>
        public void LoadPriceDSH()
        {
            try
            {
                // The project info form is created on demand because its cboUserCurrency combo is
                // read a few lines below.
                if (clsObjectClass.objfrmProjectInfo == null)
                    clsObjectClass.frmProjectInfo_Instance();
                string sQry = "SELECT ProjectCurrency FROM PROJECTINFO";
                // The ProjectCurrency value is used as a CurrencyId in CURRENCY_REF below, and
                // again at the brand check that can force the conversion factor to 1.
                string sCurrencyIndex = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQry, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                // A currency picked in the project info combo takes priority. Only when that combo
                // is empty is the code looked up by id, and sCurrencyIndex keeps its raw value on
                // the first branch.
                if (clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text != "")
                {
                    lblLogo.Text = "Currency for Quote (" + clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";
                    lblCurrencyForQuote.Text = "Currency for Quote (" + clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";
                    lblHSPRVCurrencyForQuote.Text = "Currency for Quote (" + clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";
                    sCurrency = clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text;
                }
                else
                {
                    // An empty ProjectCurrency becomes "0" so the SQL text stays valid, for
                    // example "... WHERE CurrencyId =0" rather than ending in "=".
                    if (sCurrencyIndex == "")
                        sCurrencyIndex = "0";
                    sQry = "SELECT CURRENCYCODE FROM CURRENCY_REF WHERE CurrencyId =" + sCurrencyIndex;
                    sCurrency = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQry, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                    lblLogo.Text = "Currency for Quote (" + sCurrency + ")";
                    lblCurrencyForQuote.Text = "Currency for Quote (" + sCurrency + ")";
                    lblHSPRVCurrencyForQuote.Text = "Currency for Quote (" + sCurrency + ")";
                }
                // Assigning a new, empty ContextMenu replaces the text box's default right-click
                // edit menu with one that has no items.
                ContextMenu contextMenuForTextCompanies = new ContextMenu();
                txtDshDiscount.ContextMenu = contextMenuForTextCompanies;
                // Unless the product type is 107, the method stops here when the clicked tree node
                // has no parent. At this point nothing has been disabled yet.
                if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType != 107) && (frmSmartSelectMain.ClickedNode.Parent == null))
                {
                    return;
                }
                // The main window and the pricing tabs stay disabled for the rest of the load.
                // They are enabled again on each later return path, at the end of the try block or
                // in the catch.
                clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(false);
                docTabPricing.Enabled = false;
                if (clsObjectClass.objclsPricing == null)
                    clsObjectClass.clsPricing_Instance();
                Int32 iStatus = 0;
                Int32 iStatusSPC = 0;
                Int32 iStatusDSH = 0;
                Int32 iStatusHSPRV = 0;

                // A header status is applied only when its table exists and row 0 holds a non-null
                // status. An empty string counts as 0, so a status of "2" passes 2 to
                // SetDocTabStatus for the matching tab page.
                if(clsAttributeInfo.dsLineItem.Tables.Contains("PRICINGHDR") && clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["status"] != DBNull.Value)
                {
                    iStatus = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["status"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["status"].ToString());
                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, iStatus, docTabPagePricing.Name);
                }
                if (clsAttributeInfo.dsLineItem.Tables.Contains("DSHPRICINGHDR") && clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["status"] != DBNull.Value)
                {
                    iStatusSPC = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["status"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["status"].ToString());
                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, iStatusSPC, docTabPageDshPricing.Name);
                }
                if (clsAttributeInfo.dsLineItem.Tables.Contains("HSRVPRICINGHDR") && clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["status"] != DBNull.Value)
                {
                    iStatusHSPRV = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["status"].ToString() == "" ? "0" : clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["status"].ToString());
                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, iStatusHSPRV, docTabPageHSPRVPricing.Name);
                }

                // bInFrmActivate stays true until the reset further down. The 101/108 and 107
                // paths return while it is still set.
                bInFrmActivate = true;
                // For product type 106 the DSH tab status is set with iStatusDSH, which is still 0
                // here. This call comes after any status applied from DSHPRICINGHDR above.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                {
                    clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, iStatusDSH, docTabPageDshPricing.Name);
                }
                // SetTableName1 runs before sSelectionTableName is read on the next statement.
                SetTableName1();
                
                
                // The value read here is the ProductBrand attribute, although the variable is
                // named sProjectCurrency. It is passed on as the currency key for SetCurrency and
                // GetChargesApplicable.
                string sProjectCurrency = Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "ProductBrand"));
                // A ProductBrand of "4" is replaced by "1" for the two main currency combos. For
                // example, brand "4" calls SetCurrency(cboCurrency, "1"), while the HSPRV combo is
                // always given "4".
                if (sProjectCurrency != Convert.ToString(4))
                {
                    clsObjectClass.objclsPricing.SetCurrency(ref cboCurrency, sProjectCurrency);
                    clsObjectClass.objclsPricing.SetCurrency(ref cboDshCurrency, sProjectCurrency);
                }
                else
                {
                    sProjectCurrency = Convert.ToString(1);
                    clsObjectClass.objclsPricing.SetCurrency(ref cboCurrency, sProjectCurrency);
                    clsObjectClass.objclsPricing.SetCurrency(ref cboDshCurrency, sProjectCurrency);
                }
                clsObjectClass.objclsPricing.SetCurrency(ref cboHSPRVCurrency, Convert.ToString(4));

                // ConversionFactor's result is used as the Rank that selects one ExchangeRate row
                // in the ProjectCurrency table.
                Int32 iCFactor = Convert.ToInt32(clsObjectClass.objclsSmartSelectMain.ConversionFactor(clsGlobalVariables.objclsGlobalVariables.G_iProductType));
                sQry ="SELECT ExchangeRate FROM ProjectCurrency WHERE Rank = " + iCFactor;
                string sconversionfactor = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQry, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                    // The exchange rate is forced to 1 for two combinations: currency index "156"
                    // with brand 1 or 2, and currency index "47" with brand 3 or 5.
                    if ((sCurrencyIndex == "156" && (clsGlobalVariables.objclsGlobalVariables.G_iBrandID.ToString() == "1" || clsGlobalVariables.objclsGlobalVariables.G_iBrandID.ToString() == "2")) ||
                         (sCurrencyIndex == "47" && (clsGlobalVariables.objclsGlobalVariables.G_iBrandID.ToString() == "3" || clsGlobalVariables.objclsGlobalVariables.G_iBrandID.ToString() == "5")))
                    {
                        sconversionfactor = "1";
                    }

                // The selected tab index checked here is the one the control had on entry, before
                // the product branches below change SelectedIndex.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct && docTabPricing.SelectedIndex == 1)
                {
                    // Rates are shown with three decimals, so 1 becomes "1.000" and 0.8126 becomes
                    // "0.813".
                    txtCurrencyConversionFactor.Text = Convert.ToDouble(sconversionfactor).ToString("0.000");
                    txtCVCurrencyConversion.Text = Convert.ToDouble(sconversionfactor).ToString("0.000");
                }
                else if(clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    txtCurrencyConversionFactor.Text = Convert.ToDouble(sconversionfactor).ToString("0.000");
                }
                else if(clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
                {
                    txtCVCurrencyConversion.Text = Convert.ToDouble(sconversionfactor).ToString("0.000");
                }
                else if( clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                {
                    txtCurrencyConversionFactor.Text = Convert.ToDouble(sconversionfactor).ToString("0.000");
                }
                
                
                // For product types 101 and 108 only the first tab page is set up, and
                // SelectedIndex 1 is chosen. The DSH and HSPRV pages are cleared and the method
                // returns before any DSH charges are loaded.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
                {
                    sValveModelID = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel");
                        txtTotalPrice.Visible = false;
                        lblCVTotalPrice.Visible = false;
                    // When the line-item status for code 9 is 0 and a valve model is set, the
                    // configuration-changed and status flags are raised.
                    if (clsObjectClass.objfrmSmartSelectMain.GetLineItemStatusForForm(9) == 0 && sValveModelID != "0")
                    {
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                        clsGlobalVariables.objclsGlobalVariables.sStatus = true;
                    }
                    docTabPricing.Enabled = true;
                    docTabPagePricing.Enabled = true;
                    docTabPageDshPricing.Image = null;
                    docTabPagePricing.Image = null;
                    
                    docTabPageDshPricing.Text = "";
                    docTabPricing.SelectedIndex = 1;
                    docTabPageHSPRVPricing.Enabled = false;
                    docTabPageHSPRVPricing.Image = null;

                    docTabPageHSPRVPricing.Text = "";
                    // The label depends on the ProductBrand value after the "4" to "1" mapping.
                    // Brand "3" with valve model "9" gets a fixed label, and every other case uses
                    // the GetValveModel name followed by " Pricing ".
                    if (sProjectCurrency == "3" && sValveModelID == "9")
                    {
                        docTabPagePricing.Text = "2 Way (Heavy Duty) Pricing ";
                    }
                    else
                    {
                        docTabPagePricing.Text = clsObjectClass.objCommon.GetValveModel(Convert.ToInt32(sValveModelID)) + " Pricing ";
                    }
                    // The main window is enabled again here because the return below skips the
                    // statements after the try block, so txtDshLineId is not updated on this path.
                    clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(true);
                    
                    return;
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    sValveModelID = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "ValveModel");
                    // GetAttributeInfo can yield the text "null". That text is mapped to "0" so
                    // that Convert.ToInt32 works and the no-valve branch further down is taken.
                    if (sValveModelID == "null")
                        sValveModelID = "0";

                    if (clsObjectClass.objfrmSmartSelectMain.GetLineItemStatusForForm(9) == 0 && sValveModelID != "0")
                    {
                        
                            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                            clsGlobalVariables.objclsGlobalVariables.sStatus = true;
                    }
                    docTabPricing.Enabled = true;
                    docTabPageDshPricing.Enabled = true;
                    docTabPricing.SelectedIndex = 0;

                    
                    docTabPageHSPRVPricing.Enabled = false;
                    docTabPageHSPRVPricing.Image = null;

                    docTabPageHSPRVPricing.Text = "";
                    docTabPageDshPricing.Text = clsObjectClass.objCommon.GetValveModel(Convert.ToInt32(sValveModelID)) + " Pricing ";

                    // When a control valve goes with the product, the first tab page stays enabled
                    // beside the DSH page. Its label comes from the ValveModel in the SELECTION
                    // table, where "null" is mapped to 0.
                    if(clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                    {
                        txtTotalPrice.Visible = true;
                        lblCVTotalPrice.Visible = true;
                        txtDshTotalPrice.Visible = true;
                        lblDshTotalPrice.Visible = true;
                        
                        Int32 ivalvemodelID = Convert.ToInt32(clsAttributeInfo.objAttributeInfo.GetAttributeInfo("SELECTION", "int", "ValveModel") == "null" ? "0" : clsAttributeInfo.objAttributeInfo.GetAttributeInfo("SELECTION", "int", "ValveModel"));
                        docTabPagePricing.Enabled = true;
                        docTabPagePricing.Text = clsObjectClass.objCommon.GetValveModel(ivalvemodelID) + " Pricing ";
                    }
                    else
                    {
                        txtDshTotalPrice.Visible = false;
                        lblDshTotalPrice.Visible = false;
                        docTabPagePricing.Enabled = false;
                        docTabPagePricing.Text = "";
                        docTabPagePricing.Image = null;
                        docTabPageDshPricing.Image = null;
                    }
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                {
                    docTabPricing.Enabled = true;
                    docTabPageDshPricing.Enabled = true;
                    docTabPricing.SelectedIndex = 0;
                    docTabPageDshPricing.Text = "NC Pricing ";
                    txtDshTotalPrice.Visible = false;
                    lblDshTotalPrice.Visible = false;
                    docTabPagePricing.Enabled = false;
                    docTabPagePricing.Text = "";
                    docTabPagePricing.Image = null;
                    // sValveModelID is set to "106", the same value used as seriesId for product
                    // type 106 further down. This means a reload of the same line compares equal
                    // and takes the LoadFromDataBase branch.
                    sValveModelID = "106";
                    
                    docTabPageHSPRVPricing.Enabled = false;
                    docTabPageHSPRVPricing.Image = null;

                    docTabPageHSPRVPricing.Text = "";
                }
                else if(clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                {
                    // Product type 107 uses only the HSPRV page, at SelectedIndex 2, and disables
                    // and clears the other two pages.
                    sValveModelID = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection, "int", "ValveModel");
                    if (sValveModelID == "null")
                        sValveModelID = "0";

                    docTabPricing.Enabled = true;
                    docTabPageHSPRVPricing.Enabled = true;
                    docTabPricing.SelectedIndex = 2;
                    docTabPageHSPRVPricing.Text = clsObjectClass.objCommon.GetValveModel(Convert.ToInt32(sValveModelID)) + " Pricing ";
                    txtDshTotalPrice.Visible = false;
                    lblDshTotalPrice.Visible = false;
                    txtTotalPrice.Visible = false;
                    lblCVTotalPrice.Visible = false;
                    docTabPagePricing.Enabled = false;
                    docTabPageDshPricing.Enabled = false;
                    docTabPagePricing.Text = "";
                    docTabPagePricing.Image = null;
                    docTabPageDshPricing.Text = "";
                    docTabPageDshPricing.Image = null;

                    // Convert.ToString turns a DBNull IsMultiValve into "", so the empty check
                    // keeps Convert.ToBoolean from being given a null value.
                    if (System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && System.Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                    {
                        cboPriceValveTag.Visible = true;
                        lblValveTag.Visible = true;
                        FillValveTag();
                    }
                    else
                    {
                        cboPriceValveTag.Visible = false;
                        lblValveTag.Visible = false;
                        LoadHSPRVPrice();
                    }

                    // This return skips the statements after the try block, so txtDshLineId and
                    // the DSH grids are left as they were.
                    return;
                }
                // Only the 102 and 106 paths reach this point. cboCurrency text has already been
                // filled by SetCurrency above.
                if (cboCurrency.Text != "")
                {
                    lblDSHNetTotalPrice.Text = "Total Net Price (" + cboCurrency.Text + ")";
                    lblDshTotalPrice.Text = "Combined Total Net Price (" + cboCurrency.Text + ")";
                }

                bInFrmActivate = false;
                // SetTableName1 runs a second time, now with bInFrmActivate false.
                SetTableName1();
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                    if (clsAttributeInfo.dsLineItem.Tables.Contains(clsGlobalVariables.objclsGlobalVariables.sNCSELECTION))
                    {
                        txtDshLineQty.Text = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0][objAttributes.ID_Qty].ToString();
                    }
                // txtDshLineId holds the LineIndexId from the previous load. If the last line
                // shown was 12 and the current one is 15, both DSH grids are unbound before
                // anything new is loaded.
                if (clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() != txtDshLineId.Text.ToString().Trim())
                {
                    grdDshPricing.DataSource = null;
                    if (grdDshCustomPricing.DataSource != null)
                    {
                        grdDshCustomPricing.DataSource = null;
                    }
                }

                // sColName and sValue are shared form fields. Each pair of assignments names the
                // pricing column that SavePricingAttributes stores the value under.
                sColName = "DiscountType";
                SavePricingAttributes(cboDshDiscountType, sColName, false);

                sColName = "DiscountApplicableOn";
                SavePricingAttributes(cboDshDiscAppOn, sColName, false);

                sColName = "CurrencyID";
                SavePricingAttributes(cboDshCurrency, sColName, false);

                sColName = "PricedBy";
                sValue = clsObjectClass.objclsPricing.GetProjectInfoUserName();
                SavePricingAttributes(sValue, sColName);

                if (clsObjectClass.objclsRegistration == null)
                    clsObjectClass.getclsRegistration_Instance();
                sColName = "PricedByEmailID";
                sValue = clsObjectClass.objclsRegistration.GetParamValue(clsGlobalVariables.G_sEmailParamName);
                SavePricingAttributes(sValue, sColName);
                // sValue is cleared so the e-mail text does not remain in the shared field.
                sValue = "";

                // The same line-change test resets both discount combos to their first entry.
                // IsDataLoading is raised around the change and lowered straight after it.
                if (txtDshLineId.Text != clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString())
                {
                    IsDataLoading = true;
                    cboDshDiscountType.SelectedIndex = 0;
                    cboDshDiscAppOn.SelectedIndex = 0;
                    IsDataLoading = false;
                }
                // No valve model is chosen, so the grids are filled from GetChargesApplicable and
                // GetCustomAdders for model "0" with all totals zeroed. The method then returns
                // without list prices, merging or validation.
                if (sValveModelID == "0")
                {
                    // For a new line (G_iLineID 0) the project default discount is used unless
                    // pricing has already been changed by the user. For a saved line, the discount
                    // comes from the in-memory DSH header table only when the database holds at
                    // least one header row for this LineIndexId.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0)
                    {
                        if (!clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged)
                            txtDshDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iLineID != 0)
                    {
                        if (!clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged)
                        {
                            sql = "";
                            sql = "SELECT count(*) FROM DSHPRICINGHDR WHERE LineIndexId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                            Int32 iDSHPRICINGHdrCount = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                            if (iDSHPRICINGHdrCount >= 1)
                                txtDshDiscount.Text = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["Discount"].ToString();
                        }
                        else
                        {
                            txtDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
                        }
                    }
                    txtCNMultiplier.Text = clsObjectClass.objclsPricing.GetProjectInfoCNMultiplier(clsGlobalVariables.objclsGlobalVariables.G_iBrandID.ToString());
                    SetAllTotalToZero();
                    rtxtDshAuthReference.Text = "";
                    clsObjectClass.objfrmPricing.grdDshPricing.DataSource = null;
                    dtPricing = clsObjectClass.objclsPricing.GetChargesApplicable(sValveModelID, sProjectCurrency);
                    clsObjectClass.objfrmPricing.grdDshPricing.DataSource = dtPricing;
                    FormatGridStyle(ref grdDshPricing);
                    clsObjectClass.objfrmPricing.grdDshCustomPricing.DataSource = null;
                    grdDshCustomPricing.DataSource = clsObjectClass.objclsPricing.GetCustomAdders(sValveModelID);
                    FormatCustomGridStyle(ref grdDshCustomPricing);
                    clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(true);
                    // This path sets txtDshLineId itself because the return below skips the
                    // statement after the try block that normally does so.
                    txtDshLineId.Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                    return;
                }

                // The charge rows come from GetChargesApplicable. Each row's ListPrice is then
                // filled one at a time from GetListPrice using its ChargeID.
                dtPricing = clsObjectClass.objclsPricing.GetChargesApplicable(sValveModelID, sProjectCurrency);
                grdDshCustomPricing.DataSource = clsObjectClass.objclsPricing.GetCustomAdders(sValveModelID);
                FormatCustomGridStyle(ref grdDshCustomPricing);
                
                txtDshLineQty.Text = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHSelection].Rows[0][objAttributes.ID_Qty].ToString();
                // An empty quantity defaults to "1" before it is saved as ItemQty and later used
                // for the total net price.
                if (txtDshLineQty.Text == "")
                    txtDshLineQty.Text = "1";
                sColName = "ItemQty";
                SavePricingAttributes(txtDshLineQty, sColName);
                for (int iRow = 0; iRow < dtPricing.Rows.Count; iRow++)
                {
                    dtPricing.Rows[iRow][ePricingGrid.ListPrice.ToString()] = GetListPrice(sValveModelID, dtPricing.Rows[iRow][ePricingGrid.ChargeID.ToString()].ToString());
                    // Application.DoEvents lets queued window messages run between per-row lookups
                    // while the main window is disabled.
                    Application.DoEvents();
                }
                // The same removal runs again after stored data and factory notes have been
                // applied, just before the grid is rebound.
                RemoveDSHRecordsWithZeroVal(ref dtPricing);
                // The grid is filled in one of three ways. A new line, or a line whose stored
                // DSHSELECTION ValveModel differs from the current one, goes through DisplayCombo,
                // DisplayDiscount and CompareData. Reopening the line already shown goes through
                // CompareData1. Any other saved line is read with LoadFromDataBase.
                if (clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0)
                {
                    DisplayCombo();
                    DisplayDiscount();
                    CompareData(ref dtPricing, ref grdDshPricing, ref grdDshCustomPricing);
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iLineID != 0)
                {
                    if (txtDshLineId.Text != "0" && clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() == txtDshLineId.Text.ToString().Trim())
                    {
                        DisplayCombo();
                        DisplayDiscount();
                        CompareData1(ref dtPricing, ref grdDshPricing, ref grdDshCustomPricing);
                    }
                    else
                    {
                        sql = "";
                        string seriesId = "";
                        if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 106)
                        {
                            sql = "SELECT ValveModel FROM DSHSELECTION WHERE LineIndexId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                            seriesId = clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString();
                        }
                        else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                        {
                            seriesId = "106";
                        }
                        // For example, a stored ValveModel of "5" with a current model of "7"
                        // rebuilds the grid through CompareData. If both are "5", the saved rows
                        // are loaded instead.
                        if (seriesId != sValveModelID)
                        {
                            DisplayCombo();
                            DisplayDiscount();
                            CompareData(ref dtPricing, ref grdDshPricing, ref grdDshCustomPricing);
                        }
                        else
                        {
                            // IsDataLoading stays true from here until near the end of the method.
                            // The recalculation test and the zero-total check below both depend on
                            // it.
                            IsDataLoading = true;
                            Application.DoEvents();
                            LoadFromDataBase(ref dtPricing);
                            Application.DoEvents();
                        }
                    }
                }
                AddFactoryNotesRule(ref dtPricing);
                RemoveDSHRecordsWithZeroVal(ref dtPricing);
                grdDshPricing.DataSource = dtPricing;
                FormatGridStyle(ref grdDshPricing);
                // The count uses the same LineIndexId as the header count above and decides
                // whether loaded charges are recalculated.
                sql = "SELECT COUNT(1) FROM DSHPRICING WHERE LineIndexId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                Int32 iDSHPRICINGCount = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                // Charges are recalculated unless saved data was just loaded with more than one
                // stored row and a non-zero DSH total.
                if (IsDataLoading == false || iDSHPRICINGCount == 0 || iDSHPRICINGCount <= 1 || txtDshChargeTotal.Text == "0" || txtDshChargeTotal.Text == "0.00")
                    CalculatePrice((grdDshPricing.DataSource as DataTable), ref grdDshPricing, ref cboDshDiscountType, ref cboDshDiscAppOn, ref txtDshChargeTotal, ref txtDshDiscount);
                // The zero check runs on the raw text before the total is reformatted below, so
                // only the exact strings "0" and "0.00" count as zero.
                bool boolValidate = false;
                if (IsDataLoading)
                {
                    if (txtDshChargeTotal.Text == "0" || txtDshChargeTotal.Text == "0.00")
                    {
                        boolValidate = true;
                    }
                }
                string sCurrencyString = string.Empty;
                // When saved data loads with a zero charge total, the line is marked as needing
                // validation and as having changed pricing and configuration.
                if (boolValidate)
                {
                    clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = true;
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }
                // The charge total is normalized to two decimals, and an empty box counts as zero.
                // For example, "125.5" becomes "125.50" and "" becomes "0.00".
                txtDshChargeTotal.Text = Convert.ToDouble(string.IsNullOrEmpty(txtDshChargeTotal.Text) ? "0" : txtDshChargeTotal.Text).ToString("0.00");
                CalculateCustomPrice(ref cboDshDiscAppOn, ref cboDshDiscountType, ref txtDshDiscount, ref txtDshOtherAdderTotal, clsGlobalVariables.objclsGlobalVariables.sDSHPricing);

                Application.DoEvents();
                // The two grids are written back into the sDSHPricing data only after the custom
                // adders have been recalculated. This order means the saved rows reflect the
                // current discount settings.
                UpdateSaveData(ref grdDshPricing, clsGlobalVariables.objclsGlobalVariables.sDSHPricing);
                UpdateCustomSaveData(ref grdDshCustomPricing, clsGlobalVariables.objclsGlobalVariables.sDSHPricing);
                Application.DoEvents();
                // The line's total net price is derived from the net unit price text and the
                // quantity text. CalcTotalNetPrice then updates the combined total.
                CalculateTotalNetPrice(txtDshNetTotalUnitPrice.Text, txtDshLineQty.Text.ToString(), ref txtDshTotalNetPrice, ref docTabPageDshPricing);
                CalcTotalNetPrice();
                SetDSHPricingFlags();
                // ValidatePricing receives an empty currency string and the DSH total and tab page
                // as references.
                ValidatePricing(ref sCurrencyString, ref txtDshTotalNetPrice, ref docTabPageDshPricing);
                IsDataLoading = false;
                clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(true);
            }
            catch (Exception ex)
            {
                // The main window is enabled again before the error message appears, so the
                // application stays usable after a failed load.
                clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(true);
                frmMsgBox.Show("FrmPricing:LoadPriceDSH:-" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // Runs on both success and error, so the next load sees this line as already shown.
            // This uses LineIndexId, the same id the checks above compare against.
            txtDshLineId.Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
            // This matches the disabling of the tab control before loading started.
            docTabPricing.Enabled = true;
        }
    }
}
