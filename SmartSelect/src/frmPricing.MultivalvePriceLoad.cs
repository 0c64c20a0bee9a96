/*
 * Loads, recalculates and saves the HSPRV pricing tab for a line item, including lines that share
 * a MultiValveID with sibling lines. FillValveTag looks up the current line's group and, when the
 * group has sized members, shows a tag selector bound to them and loads the selected line through
 * LoadHSPRVPrice_Multivalve; otherwise it hides the selector. LoadHSPRVPrice_Multivalve sets the
 * currency labels and flags a pricing-version mismatch. It then writes header attributes through
 * the SaveHSPRVPricingAttributes overloads and either shows default charges (model "0") or prices
 * each charge with GetHSPRVListPrice_Multivalve, merges stored data, recalculates and saves. The
 * methods share form state: the sAttributeValues buffer, the IsDataLoading flag, dtPricing,
 * sValue, sColName and txtHSPRVLineId, which holds the last line loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Linq;
using MelvoLin;
using SmartSelect.Classes;


namespace SmartSelect
{
    public partial class frmPricing : Form
    {
        /// <summary>
        /// Chooses which line of a multivalve group to price and starts the load; every path ends
        /// with cboPriceValveTag and lblValveTag shown or hidden together, and
        /// isMultivalvePricingChange reset to false.
        /// </summary>
        public void FillValveTag()
        {
            string sQuery = "";
            try
            {
                sQuery = "SELECT MultiValveID From HSPRVSELECTION WHERE LineIndexID = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                string strMultiValveID = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                // An empty lookup result becomes "0", so the single test below treats "no value"
                // and "group 0" the same way and hides the selector.
                if (strMultiValveID == "")
                {
                    strMultiValveID = "0";
                }
                if (strMultiValveID != "0")
                {
                    cboPriceValveTag.Visible = true;
                    MelvoLin.clsGlobalVariables.isMultivalvePricingChange = false;
                    lblValveTag.Visible = true;
                    // Only group members with a non-null, non-zero InletxOutletSizes are offered;
                    // Convert.ToInt32 throws for a non-numeric id, which is caught and reported
                    // below.
                    sQuery = "SELECT Tag, ValveModel, LineIndexID, LineID, MultivalveID from HSPRVSELECTION where MultivalveID = " + Convert.ToInt32(strMultiValveID) + " AND InletxOutletSizes IS NOT NULL AND InletxOutletSizes <> 0";
                    dtMultivalvePricing = clsObjectClass.objCommon.FillDataTable(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                    // When no sized member exists, the current global line is still loaded, but
                    // with model "0", so LoadHSPRVPrice_Multivalve takes its default-charges
                    // branch.
                    if (dtMultivalvePricing == null || dtMultivalvePricing.Rows.Count <= 0)
                    {
                        cboPriceValveTag.Visible = false;
                        lblValveTag.Visible = false;
                        MelvoLin.clsGlobalVariables.isMultivalvePricingChange = false;
                        int iLineIndexID = Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId);
                        clsObjectClass.objclsPricing.InitializePricingDataset(iLineIndexID);
                        LoadHSPRVPrice_Multivalve(iLineIndexID, "0");
                    }
                    else
                    {
                        // The combo is bound to a copy, while dtMultivalvePricing keeps the
                        // original rows that SelectedIndex is later used to index.
                        cboPriceValveTag.DataSource = dtMultivalvePricing.Copy();
                        cboPriceValveTag.ColumnHeaders = false;
                        cboPriceValveTag.Width = 100;
                        cboPriceValveTag.DisplayMember = "Tag";
                        cboPriceValveTag.ValueMember = "LineIndexID";
                        // Preselects the member whose LineIndexID equals the first LINEINDEX row
                        // of dsLineItem; if no member matches, SelectedIndex stays -1 and no load
                        // happens.
                        cboPriceValveTag.SelectedValue = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["LineIndexId"]);
                        cboPriceValveTag.Enabled = true;
                        cboPriceValveTag.DataMode = C1.Win.C1List.DataModeEnum.Normal;

                        string strModelNo = "";
                        if (cboPriceValveTag.SelectedIndex != -1)
                        {
                            // SelectedIndex is used as a row index into dtMultivalvePricing, which
                            // relies on the combo listing the copied rows in their original order.
                            strModelNo = Convert.ToString(dtMultivalvePricing.Rows[cboPriceValveTag.SelectedIndex]["ValveModel"]);
                            docTabPageHSPRVPricing.Text = clsObjectClass.objCommon.GetValveModel(Convert.ToInt32(strModelNo)) + " Pricing ";
                            // The line to load comes from the combo's value (the member's
                            // LineIndexID), not from the global G_iLineIndexId.
                            int iLineIndexID = Convert.ToInt32(cboPriceValveTag.SelectedValue);
                            clsObjectClass.objclsPricing.InitializePricingDataset(iLineIndexID);
                            LoadHSPRVPrice_Multivalve(iLineIndexID, strModelNo);
                        }

                    }

                }
                else
                {
                    cboPriceValveTag.Visible = false;
                    MelvoLin.clsGlobalVariables.isMultivalvePricingChange = false;
                    lblValveTag.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and logged here and not rethrown, so a failure leaves the
                // selector in whatever visibility state it had reached.
                frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "FillValveTag"), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, this.Name, "FillValveTag");
            }
        }

        /// <summary>
        /// Works in two modes: valveModelID "0" fills the default charge and custom-adder grids and
        /// returns early; any other model builds list prices per charge, merges them with stored
        /// data, recalculates the totals and saves the grids for lineIndexID.
        /// </summary>
        public void LoadHSPRVPrice_Multivalve(int lineIndexID, string valveModelID)
        {
            try
            {
                // The project info form is created on demand because its cboUserCurrency text
                // decides the quote currency below.
                if (clsObjectClass.objfrmProjectInfo == null)
                {
                    clsObjectClass.frmProjectInfo_Instance();
                }
    
                
                string sql = "SELECT ProjectCurrency FROM PROJECTINFO";
                string currencyID = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                
                // A currency chosen on the project info form wins; otherwise the project's
                // ProjectCurrency id is mapped to a CURRENCYCODE, and an empty or non-numeric id
                // is sent as 0.
                if (clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text != "")
                {
                    lblLogo.Text = "Currency for Quote (" + clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";
                    lblCurrencyForQuote.Text = "Currency for Quote (" + clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";
                    lblHSPRVCurrencyForQuote.Text = "Currency for Quote (" + clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";

                    sCurrency = clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text;
                }
                else
                {
                    if (currencyID == "" || !int.TryParse(currencyID, out int iCurrencyID))
                    {
                        currencyID = "0";
                    }
                    sql = "SELECT CURRENCYCODE FROM CURRENCY_REF WHERE CurrencyId =" + currencyID;
                    sCurrency = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                    lblLogo.Text = "Currency for Quote (" + sCurrency + ")";
                    lblCurrencyForQuote.Text = "Currency for Quote (" + sCurrency + ")";
                    lblHSPRVCurrencyForQuote.Text = "Currency for Quote (" + sCurrency + ")";
                }

                // The net-total label takes the HSPRV currency only when that combo has text;
                // otherwise it keeps its previous caption.
                if (cboHSPRVCurrency.Text != "")
                {
                    lblHSPRVNetTotalPrice.Text = Convert.ToString("Total Net Price (" + cboHSPRVCurrency.Text + ")");
                }

                clsObjectClass.objfrmSmartSelectMain.SetPricingStatusPerVersion();

                // Compares the brand pricing version of the first selection row's ProductBrand
                // with the stored header Version; only when both are known and differ, and the
                // line is not locked, is the line status set to 9, 0 and sStatus raised.
                if (MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows.Count > 0)
                {
                    object obj = null;
                    obj = MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"];
                    string BrandPricingVersion = "";
                    string PricingVersion = "";

                    if (obj != null && obj != DBNull.Value)
                        BrandPricingVersion = clsObjectClass.objCommon.GetBrandPricingVersion(Convert.ToInt16(obj.ToString()));

                    if (MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables[clsObjectClass.objclsSmartSelectMain.sPrincingHdrTableName].Rows.Count > 0)
                    {
                        obj = MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables[clsObjectClass.objclsSmartSelectMain.sPrincingHdrTableName].Rows[0]["Version"];
                        if (obj != null && obj != DBNull.Value)
                            PricingVersion = obj.ToString();
                    }

                    if (PricingVersion != "" && BrandPricingVersion != "" && BrandPricingVersion != PricingVersion)
                    {
                        if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                        {
                            clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.sStatus = true;
                        }
                    }
                }

                SetTableName1();

                int employeeTypeID = Convert.ToInt32(clsObjectClass.objclsSmartSelectMain.ConversionFactor(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType));
                sql = "SELECT ExchangeRate FROM ProjectCurrency WHERE Rank = " + employeeTypeID.ToString();
                string exchangeRate = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));


                // The main form and the pricing tabs are disabled for the load; they are
                // re-enabled at the early return, at the end of the model branch, and in the catch
                // block.
                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(false);
                docTabPricing.Enabled = false;

                if (clsObjectClass.objclsPricing == null)
                {
                    clsObjectClass.clsPricing_Instance();
                }
                // bInFrmActivate is raised only around the ClearText check: stored fields are
                // cleared only when an earlier line was loaded (text not "0") and it differs from
                // lineIndexID.
                bInFrmActivate = true;
                string iProductType = Convert.ToString(4);
                {
                    if (txtHSPRVLineId.Text != "0")
                    {
                        if (lineIndexID.ToString() != txtHSPRVLineId.Text.ToString().Trim())
                        {
                            ClearText();
                        }
                    }
                }
                
                   
                bInFrmActivate = false;
                docTabPricing.Enabled = true;
                docTabPageHSPRVPricing.Enabled = true;
                // Tab index 2 is selected here, and DisplayCombo_Multivalve later restores combos
                // only while this index is selected.
                docTabPricing.SelectedIndex = 2;       

                #region "HSPRV Pricing Tab Setup"
                // Hides the total fields of the other pricing tabs and blanks and disables their
                // pages, so only the HSPRV page is usable.
                txtDshTotalPrice.Visible = false;lblDshTotalPrice.Visible = false;txtTotalPrice.Visible = false;
                lblCVTotalPrice.Visible = false;

                    docTabPagePricing.Enabled = false;
                    docTabPageDshPricing.Enabled = false;

                    docTabPagePricing.Text = "";
                    docTabPagePricing.Image = null;

                    docTabPageDshPricing.Text = "";
                    docTabPageDshPricing.Image = null;

                    grdHSPRVPricing.DataSource = null;

                    if (grdHSPRVCustomPricing.DataSource != null)
                    {
                        grdHSPRVCustomPricing.DataSource = null;
                    }

                    // Each header attribute is written immediately. The combo overload stores the
                    // selected value or "0" when nothing is selected, while the string overload
                    // writes nothing while IsDataLoading is true.
                    sColName = "DiscountType";
                    SaveHSPRVPricingAttributes(cboHSPRVDiscountType, sColName, false);

                    sColName = "DiscountApplicableOn";
                    SaveHSPRVPricingAttributes(cboHSPRVDiscAppOn, sColName, false);

                    sColName = "CurrencyID";
                    SaveHSPRVPricingAttributes(cboHSPRVCurrency, sColName, false);

                    sColName = "PricedBy";
                    sValue = clsObjectClass.objclsPricing.GetProjectInfoUserName();
                    SaveHSPRVPricingAttributes(sValue, sColName);

                    sColName = "MarkupApplicableOn";
                    SavePricingAttributes(cboHSPRVMarkupAppOn, sColName, false);

                    if (clsObjectClass.objclsRegistration == null)
                    {
                        clsObjectClass.getclsRegistration_Instance(); 
                    }

                    // Registration is created on demand because the pricer's email comes from its
                    // parameter store; sValue is cleared afterwards since it is shared with other
                    // methods.
                    sColName = "PricedByEmailID";
                    sValue = clsObjectClass.objclsRegistration.GetParamValue(MelvoLin.clsGlobalVariables.G_sEmailParamName);
                    SaveHSPRVPricingAttributes(sValue, sColName);
                    sValue = "";

                    // When a different line is being loaded, both discount combos return to their
                    // first entry, with IsDataLoading raised so code that checks the flag treats
                    // the change as loading.
                    if (txtHSPRVLineId.Text != lineIndexID.ToString())
                    {
                        IsDataLoading = true;
                        cboHSPRVDiscountType.SelectedIndex = 0;
                        cboHSPRVDiscAppOn.SelectedIndex = 0;
                        IsDataLoading = false;
                    }

                    // Default branch: for model "0" no list prices are computed; charges and
                    // custom adders come straight from clsPricing for product type "4".
                    if (valveModelID == "0")
                    {
                        if (lineIndexID == 0)
                        {
                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged == false)
                            {
                                txtHSPRVDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
                            }
                        }
                        else if (lineIndexID != 0)
                        {
                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged == false)
                            {
                                sql = "";
                                sql = "SELECT count(*) FROM HSRVPRICINGHDR " +
                                      "WHERE LineIndexId = " + lineIndexID.ToString();

                                // The existence check reads the project database, but the value is
                                // read from the in-memory dsLineItem header table.
                                if (Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)) >= 1)
                                {
                                    txtHSPRVDiscount.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["Discount"].ToString();
                                }
                            }
                            else
                            {
                                txtHSPRVDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
                            }
                        }

                        txtHSPRVCnMulti.Text = clsObjectClass.objclsPricing.GetProjectInfoCNMultiplier(iProductType);
                        SetAllTotalToZero();
                        rtxtHSPRVAuthReference.Text = "";

                        SmartSelect.Classes.clsObjectClass.objfrmPricing.grdHSPRVPricing.DataSource = null; 
                        dtPricing = clsObjectClass.objclsPricing.GetChargesApplicable(valveModelID, iProductType);
                        SmartSelect.Classes.clsObjectClass.objfrmPricing.grdHSPRVPricing.DataSource = dtPricing;
                        FormatGridStyle(ref grdHSPRVPricing);
                        SmartSelect.Classes.clsObjectClass.objfrmPricing.grdHSPRVCustomPricing.DataSource = null; 
                        grdHSPRVCustomPricing.DataSource = clsObjectClass.objclsPricing.GetCustomAdders(valveModelID);
                        FormatCustomGridStyle(ref grdHSPRVCustomPricing);
                   
                       // The return skips the statements after the catch block, so txtHSPRVLineId
                       // is set here instead.
                       SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(true);
                        txtHSPRVLineId.Text = lineIndexID.ToString();
                        return;
                    }
                    else
                    {
                        // Model branch: charges for the model are loaded first, then each
                        // ListPrice cell is filled from the price tables before stored data is
                        // merged.
                        dtPricing = clsObjectClass.objclsPricing.GetChargesApplicable_Multivalve(valveModelID);
                        grdHSPRVCustomPricing.DataSource = clsObjectClass.objclsPricing.GetCustomAdders(valveModelID);
                        FormatCustomGridStyle(ref grdHSPRVCustomPricing);

                        // Quantity comes from the first HSPRVSELECTION row; an empty value
                        // defaults to "1" before being saved as ItemQty.
                        txtHSPRVLineQty.Text = MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables["HSPRVSELECTION"].Rows[0][objAttributes.ID_Qty].ToString();

                        if (txtHSPRVLineQty.Text == "")
                        {
                            txtHSPRVLineQty.Text = "1";
                        }
                        sColName = "ItemQty";

                        SaveHSPRVPricingAttributes(txtHSPRVLineQty, sColName);

                        // One price lookup runs per charge row; Application.DoEvents processes
                        // pending window messages between lookups so the form keeps repainting.
                        for (int i = 0; i < dtPricing.Rows.Count; i++)
                        {
                            dtPricing.Rows[i][ePricingGrid.ListPrice.ToString()] = GetHSPRVListPrice_Multivalve(valveModelID, dtPricing.Rows[i][ePricingGrid.ChargeID.ToString()].ToString());
                            Application.DoEvents();
                        }
                        
                        RemoveRecordsWithZeroVal(ref dtPricing);

                        // For a saved line, the stored ValveModel decides the merge: a different
                        // model restores the header combos and discount and compares the new
                        // charges with stored rows, while the same model loads the stored rows
                        // directly.
                        if (lineIndexID != 0)
                        {
                            sql = "";
                            sql = "SELECT ValveModel FROM HSPRVSELECTION " +
                                  "WHERE LineIndexId = " + lineIndexID.ToString();
                            string valveID = clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString();
                            if (valveID != valveModelID)
                            {
                                DisplayCombo_Multivalve();
                                DisplayDiscount_Multivalve(lineIndexID);
                                CompareData_Multivalve(ref dtPricing, ref grdHSPRVPricing, ref grdHSPRVCustomPricing, lineIndexID, valveModelID);
                            }
                            else
                            {

                                // IsDataLoading stays true from here until the end of the branch,
                                // which both suppresses string-overload header writes and affects
                                // the recalculation test below.
                                IsDataLoading = true;
                                Application.DoEvents();
                                LoadFromDataBase_Multivalve(ref dtPricing, lineIndexID, valveModelID);
                                Application.DoEvents();
                            }
                        }

                        AddFactoryNotesRule(ref dtPricing);
                        RemoveRecordsWithZeroVal(ref dtPricing);
                        grdHSPRVPricing.DataSource = dtPricing;
                        FormatGridStyle(ref grdHSPRVPricing);

                        // Counts the stored charge rows for the line; this count and the loading
                        // flag decide whether the grid is recalculated.
                        sql = "SELECT COUNT(1) FROM HSRVPRICING WHERE LineIndexId = " + lineIndexID.ToString();
                        int iRecordCount = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                        // Recalculation is skipped only when stored data was loaded, more than one
                        // row is stored and the charge total is non-zero; for example,
                        // IsDataLoading true, 5 rows and total "123.40" keeps the stored totals.
                        if (IsDataLoading == false || iRecordCount == 0 || iRecordCount <= 1 || txtHSPRVChargeTotal.Text == "0" || txtHSPRVChargeTotal.Text == "0.00")
                            CalculatePrice((DataTable)grdHSPRVPricing.DataSource, ref grdHSPRVPricing, ref cboHSPRVDiscountType
                                        , ref cboHSPRVDiscAppOn, ref txtHSPRVChargeTotal, ref txtHSPRVDiscount);

                        // Normalises the charge total to two decimals, with empty treated as 0;
                        // for example "12.5" becomes "12.50".
                        txtHSPRVChargeTotal.Text = Convert.ToDouble(string.IsNullOrEmpty(txtHSPRVChargeTotal.Text) ? "0" : txtHSPRVChargeTotal.Text).ToString("0.00");
                        CalculateCustomPrice_Multivalve(ref cboHSPRVDiscAppOn, ref cboHSPRVDiscountType, ref txtHSPRVDiscount, ref txtHSPRVOtherAdderTotal, "HSRVPRICING");
                        Application.DoEvents();

                        // Order matters: grid rows are saved before the net totals are computed
                        // from the unit-price text, and the flags and pricing status are set last.
                        UpdateSaveData_Multivalve(ref grdHSPRVPricing, "HSRVPRICING", lineIndexID);
                        UpdateCustomSaveData_Multivalve(ref grdHSPRVCustomPricing, "HSRVPRICING", lineIndexID);
                        Application.DoEvents();
                        CalculateTotalNetPrice(txtHSPRVNetTotalUnitPrice.Text, txtHSPRVLineQty.Text.ToString(), ref txtHSPRVTotalNetPrice, ref docTabPageHSPRVPricing);
                        CalcTotalNetPrice_Multivalve();
                        SetHSPRVPricingFlags();
                        SetPricingStatus_HSPRV();
                        IsDataLoading = false;

                        clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(true);
                    }
                #endregion

            }
            catch (System.Exception ex)
            {
                // On failure only the main form is re-enabled and a message shown; execution
                // continues to the two statements after the block.
                clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(true);
                frmMsgBox.Show("FrmPricing:LoadHSPRVPrice_Multivalve:-" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            // Records which line the tab now shows, which drives the ClearText and combo-reset
            // checks on the next call.
            txtHSPRVLineId.Text = lineIndexID.ToString();
            docTabPricing.Enabled = true;

        }

        /// <summary>
        /// Writes one header column from a combo into sPricingHdrTableName; it runs even while
        /// IsDataLoading is true, unlike the string overload.
        /// </summary>
        private void SaveHSPRVPricingAttributes(C1.Win.C1List.C1Combo cboCombo, string sColName, bool IsNull)
        {
            // sAttributeValues is a shared slot array indexed by the AttributeInfo enum values;
            // every overload fills name, value, IsCustomized "false" and Notes "-", then clears
            // the array after saving.
            sAttributeValues[Convert.ToInt32(clsGlobalVariables.AttributeInfo.AttributeColName)] = sColName;
            if (cboCombo.SelectedValue != null)
            {
                if (IsNull == false)
                {
                    sAttributeValues[Convert.ToInt32(clsGlobalVariables.AttributeInfo.AttributeValue)] = cboCombo.SelectedValue.ToString();
                }
                else if (IsNull == true)
                {
             
                        sAttributeValues[Convert.ToInt32(clsGlobalVariables.AttributeInfo.AttributeValue)] = "0";
                }
            }
            else
            {
                sAttributeValues[Convert.ToInt32(clsGlobalVariables.AttributeInfo.AttributeValue)] = "0";
            }
            sAttributeValues[Convert.ToInt32(clsGlobalVariables.AttributeInfo.IsCustomized)] = "false";
            sAttributeValues[Convert.ToInt32(clsGlobalVariables.AttributeInfo.Notes)] = "-";
            // SaveHSRVFormData takes the array by ref; clearing afterwards means the next caller
            // starts with every slot null.
            clsAttributeInfo.objAttributeInfo.SaveHSRVFormData(ref sAttributeValues, sPricingHdrTableName);
            Array.Clear(sAttributeValues, 0, sAttributeValues.Length);
        }

        /// <summary>
        /// String overload: the whole write is skipped while IsDataLoading is true, so values set
        /// during a load are not written by it.
        /// </summary>
        private void SaveHSPRVPricingAttributes(string sValue, string sColName)
        {
            if (IsDataLoading == false)
            {
                sAttributeValues[Convert.ToInt32(clsGlobalVariables.AttributeInfo.AttributeColName)] = sColName;
                sAttributeValues[Convert.ToInt32(clsGlobalVariables.AttributeInfo.AttributeValue)] = sValue;
                sAttributeValues[Convert.ToInt32(clsGlobalVariables.AttributeInfo.IsCustomized)] = "false";
                sAttributeValues[Convert.ToInt32(clsGlobalVariables.AttributeInfo.Notes)] = "-";
                clsAttributeInfo.objAttributeInfo.SaveHSRVFormData(ref sAttributeValues, sPricingHdrTableName);
                Array.Clear(sAttributeValues, 0, sAttributeValues.Length);

            }
        }

        /// <summary>
        /// TextBox overload: it always writes, and maps empty text or "N/A" to "0".
        /// </summary>
        public void SaveHSPRVPricingAttributes(System.Windows.Forms.TextBox txtBox, string sColName)
        {
            sAttributeValues[Convert.ToInt32(clsGlobalVariables.AttributeInfo.AttributeColName)] = sColName;

            if (txtBox.Text != "" && txtBox.Text != "N/A")
            {
                sAttributeValues[Convert.ToInt32(clsGlobalVariables.AttributeInfo.AttributeValue)] = txtBox.Text.ToString();
            }
            else
            {
                sAttributeValues[Convert.ToInt32(clsGlobalVariables.AttributeInfo.AttributeValue)] = "0";
            }
            sAttributeValues[Convert.ToInt32(clsGlobalVariables.AttributeInfo.IsCustomized)] = "false";
            sAttributeValues[Convert.ToInt32(clsGlobalVariables.AttributeInfo.Notes)] = "-";
            clsAttributeInfo.objAttributeInfo.SaveHSRVFormData(ref sAttributeValues, sPricingHdrTableName);
            Array.Clear(sAttributeValues, 0, sAttributeValues.Length);

        }

        /// <summary>
        /// Returns a charge's list price as a two-decimal string, "CF*" or "RNF*", or "" if an
        /// error occurs before the lookup. The query is built from dependency rows that name a
        /// price table, a price column and one WHERE term per attribute.
        /// </summary>
        private string GetHSPRVListPrice_Multivalve(string valveModelID, string chargeID)
        {
            DataTable dtChargeDependency = new DataTable();
            string sListPrice = string.Empty;
            string sAttributeValue = string.Empty;
            string sMaterialsOfConstruction = string.Empty;
            string sResultantString = string.Empty;
            string sTableName = string.Empty;
            string sSelectQuery = string.Empty;

            try
            {
                #region "Query Generator"

                // Material and cap type are taken from the first HSPRVSELECTION row, so every
                // charge of a call is priced against that row's values.
                string sqlMaterialsOfConstruction = Convert.ToString(clsAttributeInfo.dsHSPRVPricing.Tables["HSPRVSELECTION"].Rows[0]["MaterialsOfConstruction"]);
                string sqlCapType = Convert.ToString(clsAttributeInfo.dsHSPRVPricing.Tables["HSPRVSELECTION"].Rows[0]["CapType"]);
                dtChargeDependency = clsObjectClass.objclsPricing.GetHSPRVChargeDependency(valveModelID, chargeID, sqlMaterialsOfConstruction, sqlCapType);
                // A charge with no dependency rows cannot be looked up and is reported as "CF*".
                if (dtChargeDependency.Rows.Count <= 0)
                {
                    return "CF*";
                }
                sTableName = Convert.ToString(dtChargeDependency.Rows[0]["TableName"]);
                string sSelectColName = Convert.ToString(dtChargeDependency.Rows[0]["ColumnName"]);
                // Query shape: "SELECT col FROM table WHERE A = 3 AND B = 2 " after the trailing
                // "AND " is cut; for example, rows SizeID=3 and FlangeRatingID=2 produce exactly
                // that predicate.
                sSelectQuery = "SELECT " + sSelectColName + " FROM " + sTableName + " WHERE ";

                // endConnectionTypeID is a form field recomputed on every call; a non-numeric
                // EndConnectionFacingStyle gives 0.
                if (int.TryParse(Convert.ToString(clsAttributeInfo.dsHSPRVPricing.Tables["HSPRVSELECTION"].Rows[0]["EndConnectionFacingStyle"]), out int endConnectionID))
                    this.endConnectionTypeID = clsObjectClass.objclsPricing.GetEndConnectionTypeID(Convert.ToInt32(clsAttributeInfo.dsHSPRVPricing.Tables["HSPRVSELECTION"].Rows[0]["EndConnectionFacingStyle"]));
                else
                    this.endConnectionTypeID = 0;

                // For model 19, table Hydroseal_BaseCharge and end-connection type 101, the
                // FlangeRatingID term is dropped from the WHERE clause.
                if (Convert.ToInt32(valveModelID) == 19 && sTableName == "Hydroseal_BaseCharge" && this.endConnectionTypeID == 101)
                    dtChargeDependency.Rows.Remove(dtChargeDependency.Select("AttributeIDColName = 'FlangeRatingID'")[0]);

                for (int i = 0; i < dtChargeDependency.Rows.Count; i++)
                {
                    sResultantString = Convert.ToString(dtChargeDependency.Rows[i]["AttributeIDColName"]);
                    sAttributeValue = Convert.ToString(dtChargeDependency.Rows[i]["AttributeColName"]);
                    // Despite its name, sMaterialsOfConstruction holds the current attribute's
                    // value from the selection row on each pass.
                    sMaterialsOfConstruction = clsAttributeInfo.objAttributeInfo.GetAttributeInfo_Multivalve("HSPRVSELECTION", "string", sAttributeValue);

                    // Only for model 19 with charge 177 or 178 is the InletxOutletSizes value
                    // replaced by the id returned from GetOutletID.
                    if (Convert.ToInt32(valveModelID) == 19)
                    {
                        if (chargeID == "177" || chargeID == "178")
                        {
                            if (sAttributeValue == "InletxOutletSizes")
                            {
                                sMaterialsOfConstruction = clsObjectClass.objclsPricing.GetOutletID(Convert.ToInt32(sMaterialsOfConstruction)).ToString();
                            }
                        }
                    }

                    // For models 19 and 20, the end-connection term uses the derived
                    // endConnectionTypeID instead of the raw selection value.
                    if ((Convert.ToInt32(valveModelID) == 19 && sAttributeValue == "EndConnectionFacingStyle") || (Convert.ToInt32(valveModelID) == 20 && sAttributeValue == "EndConnectionFacingStyle"))
                    {
                        sMaterialsOfConstruction = this.endConnectionTypeID.ToString();
                    }

                    // A missing value ("NULL" in any case, or blank) becomes -1, so the term stays
                    // syntactically complete.
                    if (sMaterialsOfConstruction.ToUpper() == "NULL" || sMaterialsOfConstruction.Trim() == string.Empty)
                    {
                        sMaterialsOfConstruction = "-1";
                    }
                    sSelectQuery = sSelectQuery + sResultantString + " = " + sMaterialsOfConstruction + " AND ";
                }

                sSelectQuery = sSelectQuery.Substring(0, sSelectQuery.Length - 4);
                Application.DoEvents();
                #endregion

                sListPrice = clsObjectClass.objclsPricing.GetListPriceValue(sSelectQuery); 
                Application.DoEvents();

                // Stored prices are passed through Decrypt_MD5 only when the lookup returned
                // something.
                if (!string.IsNullOrEmpty(sListPrice))
                {
                    sListPrice = clsObjectClass.objclsRegistration.Decrypt_MD5(sListPrice, true);
                }

                // Result mapping in order: "148" gives "CF*"; blank gives "RNF*"; any text
                // containing "RNF" gives "RNF*"; any text containing "CF", or exactly "-1", gives
                // "CF*"; anything else passes through.
                if (sListPrice == "148")
                {
                    sListPrice = "CF*";
                }
                else if (sListPrice.Trim().Length == 0)
                {
                    sListPrice = "RNF*";
                }
                else if (sListPrice.Contains("RNF"))
                {
                    sListPrice = "RNF*";
                }
                else if (sListPrice.Contains("CF") || sListPrice.Equals("-1"))
                {
                    sListPrice = "CF*";
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "GetHSPRVListPrice_Multivalve"), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, this.Name, "GetHSPRVListPrice_Multivalve");
            }

            // Anything except the two markers and empty is parsed as a number and formatted with
            // two decimals, for example "1250" becomes "1250.00".
            if (!string.IsNullOrEmpty(sListPrice) && (sListPrice != "CF*" && sListPrice != "RNF*"))
                sListPrice = (Convert.ToDouble(sListPrice)).ToString("0.00");

            return sListPrice;
        }

        /// <summary>
        /// Restores the discount type, discount-applies-on and markup-applies-on combos from the
        /// first HSRVPRICINGHDR row, skipping empty values, while IsDataLoading is held true.
        /// </summary>
        private void DisplayCombo_Multivalve()
        {
            try
            {
                IsDataLoading = true;
                // Acts only when the HSPRV tab (index 2) is selected and the product type is 107;
                // the indexer yields null when the header table is absent, which the next test
                // handles.
                if (docTabPricing.SelectedIndex == 2 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                {
                    if (clsAttributeInfo.dsHSPRVPricing.Tables["HSRVPRICINGHDR"] != null && clsAttributeInfo.dsHSPRVPricing.Tables["HSRVPRICINGHDR"].Rows.Count > 0)
                    {
                        sValue = clsAttributeInfo.dsHSPRVPricing.Tables["HSRVPRICINGHDR"].Rows[0]["DiscountType"].ToString();
                        if (!string.IsNullOrEmpty(sValue))
                        {
                            cboHSPRVDiscountType.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo(cboHSPRVDiscountType, sValue, true);
                        }

                        sValue = clsAttributeInfo.dsHSPRVPricing.Tables["HSRVPRICINGHDR"].Rows[0]["DiscountApplicableOn"].ToString();
                        if (!string.IsNullOrEmpty(sValue))
                        {
                           cboHSPRVDiscAppOn.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo(cboHSPRVDiscAppOn, sValue, true);
                        }

                        sValue = clsAttributeInfo.dsHSPRVPricing.Tables["HSRVPRICINGHDR"].Rows[0]["MarkupApplicableOn"].ToString();
                        if (!string.IsNullOrEmpty(sValue))
                        {
                            cboHSPRVMarkupAppOn.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo(cboHSPRVMarkupAppOn, sValue, true);
                        }
                    }
                }
                IsDataLoading = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmPricing :  DisplayCombo_Multivalve()", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
        }       
    }
}
