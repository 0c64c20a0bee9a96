/*
 * Loads saved pricing header values into the pricing form's text boxes and combos, writes the
 * catalog and custom pricing grids back into tables of the shared dataset
 * MelvoLin.clsAttributeInfo.dsLineItem, and reconciles newly loaded pricing data against what the
 * grids already hold. LoadDSHData and LoadData map the same header columns onto two parallel sets
 * of controls, and LoadData also sets the currency labels. CompareData picks the target pricing
 * table from the selected tab and product type, merges saved custom adders into the custom grid,
 * and, when the model has not changed, carries CF/RNF prices across before calling the bulk
 * UpdateSaveData and UpdateCustomSaveData. That call order matters, because only UpdateSaveData
 * clears the table first. The flag bInKeyUp, the field sValveModelID and the global line ids are
 * read throughout, and errors are reported through frmMsgBox rather than rethrown.
 */
namespace SmartSelect
{
    using C1.Win.C1Command;
    using C1.Win.C1List;
    using C1.Win.C1TrueDBGrid;
    using FarPoint.Excel;
    using Microsoft.CSharp.RuntimeBinder;
    using SmartSelect.Classes;
    using clsException = SmartSelect.Classes.clsException;
    using SPLPDFMerger;
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Windows.Forms;
    using OVT.CustomControls;
    using MelvoLin;
    using System.Data.SqlClient;

    public partial class frmPricing : Form
    {
        /// <summary>
        /// Fills the Dsh-prefixed controls from row 0 of the header table, or from project info
        /// when no header row exists; unlike LoadData it leaves the currency labels alone.
        /// </summary>
        private void LoadDSHData(DataTable dtPricingHDR)
        {
            string str = string.Empty;
            try
            {
                // With a null or empty table only the discount and CN multiplier are filled, and
                // every other box keeps the text it already had.
                if ((dtPricingHDR == null) || (dtPricingHDR.Rows.Count <= 0))
                {
                    this.txtDshDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
                    this.txtDshCnMulti.Text = clsObjectClass.objclsPricing.GetProjectInfoCNMultiplier(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID.ToString());
                    // An empty or "0" multiplier from project info is replaced by "1".
                    if (string.IsNullOrEmpty(this.txtDshCnMulti.Text) || (this.txtDshCnMulti.Text == "0"))
                    {
                        this.txtDshCnMulti.Text = "1";
                    }
                }
                else
                {
                    // Each column is read from row 0 only; a box whose column is empty keeps its
                    // current text.
                    str = dtPricingHDR.Rows[0]["DiscountType"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        // The index is found among the items of cboDiscountType and then applied
                        // to cboDshDiscountType, which holds only while both combos list their
                        // items in the same order.
                        this.cboDshDiscountType.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo((C1Combo)this.cboDiscountType, str, true);
                    }
                    str = dtPricingHDR.Rows[0]["DiscountApplicableOn"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.cboDshDiscAppOn.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo((C1Combo)this.cboDiscountApplicableOn, str, true);
                    }
                    str = dtPricingHDR.Rows[0]["Discount"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.txtDshDiscount.Text = str;
                    }
                    else
                    {
                        // An empty saved discount falls back to the project discount, so this box
                        // is always overwritten on a load.
                        this.txtDshDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
                    }
                    // Runs after the box is filled, so it receives the value just loaded.
                    this.SavePricingAttributes(this.txtDshDiscount, "Discount");
                    str = dtPricingHDR.Rows[0]["CNMultiplier"].ToString();
                    // The box takes its value from GetCNMultValue, not from the CNMultiplier
                    // column read on the line above.
                    this.txtDshCnMulti.Text = this.GetCNMultValue();
                    this.SavePricingAttributes(this.txtDshCnMulti, "CNMultiplier");

                    str = dtPricingHDR.Rows[0]["ChargeTotal"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.txtDshChargeTotal.Text = str.ToString();
                    }

                    str = dtPricingHDR.Rows[0]["OtherAdderTotal"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.txtDshOtherAdderTotal.Text = str;
                    }

                    str = dtPricingHDR.Rows[0]["TotalUnitPrice"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.txtDshTotalUnitPrice.Text = str;
                    }
                    str = dtPricingHDR.Rows[0]["DiscountAmount"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.txtDshDiscountAmt.Text = Convert.ToDouble(str).ToString("0.00");
                    }

                    str = dtPricingHDR.Rows[0]["DiscountedUnitPrice"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.txtDshNetTotalUnitPrice.Text = str;
                    }

                    str = dtPricingHDR.Rows[0]["TotalNetPrice"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.txtDshTotalNetPrice.Text = str;
                    }
                    // Captured after the net total has been set; if TotalNetPrice was empty, this
                    // keeps whatever the box showed before.
                    this.sPrevTotalNetPrice = this.txtDshTotalNetPrice.Text.Trim();
                    str = dtPricingHDR.Rows[0]["ConvertedTotalNetPrice"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        // Formatted to three decimals, so "1.23456" shows as "1.235".
                        this.txtCurrencyForQuote.Text = Convert.ToDouble(str).ToString("0.000");
                    }
                    str = dtPricingHDR.Rows[0]["ConversionFactor"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.txtCurrencyConversionFactor.Text = Convert.ToDouble(str).ToString("0.000");
                    }
                    str = dtPricingHDR.Rows[0]["LineTotalPrice"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.txtDshTotalPrice.Text = Convert.ToDouble(str).ToString("0.00");
                    }
                    // The quantity comes from row 0 of the selection table in the shared dataset,
                    // not from the header table, and is passed to SavePricingAttributes even when
                    // the stored value is empty.
                    if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0][this.objAttributes.ID_Qty].ToString()))
                    {
                        this.txtDshLineQty.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0][this.objAttributes.ID_Qty].ToString();
                    }
                    this.SavePricingAttributes(this.txtDshLineQty, "ItemQty");
                    str = dtPricingHDR.Rows[0]["AuthRef"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.rtxtDshAuthReference.Text = str;
                    }
                    else
                    {
                        // An empty AuthRef clears the box instead of leaving the earlier
                        // reference.
                        this.rtxtDshAuthReference.Text = "";
                    }
                }
                return;
            }
            catch (Exception exception)
            {
                // Any failure is shown to the user, and fields filled before it stay filled.
                frmMsgBox.Show("FrmPricing:LoadData:-" + exception.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return;
            }

        }
        /// <summary>
        /// Same header-to-control mapping as LoadDSHData, but for the main pricing tab's controls;
        /// afterwards it always sets both currency labels, on both the empty and the filled path.
        /// </summary>
        private void LoadData(DataTable dtPricingHDR)
        {
            string str = string.Empty;
            try
            {
                if ((dtPricingHDR == null) || (dtPricingHDR.Rows.Count <= 0))
                {
                    this.txtDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
                    this.txtCNMultiplier.Text = clsObjectClass.objclsPricing.GetProjectInfoCNMultiplier(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID.ToString());
                    if (string.IsNullOrEmpty(this.txtCNMultiplier.Text) || (this.txtCNMultiplier.Text == "0"))
                    {
                        this.txtCNMultiplier.Text = "1";
                    }
                }
                else
                {
                    str = dtPricingHDR.Rows[0]["DiscountType"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.cboDiscountType.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo(this.cboDiscountType, str, true);
                    }

                    str = dtPricingHDR.Rows[0]["DiscountApplicableOn"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.cboDiscountApplicableOn.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo(this.cboDiscountApplicableOn, str, true);
                    }

                    str = dtPricingHDR.Rows[0]["Discount"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.txtDiscount.Text = str;
                    }
                    else
                    {
                        this.txtDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
                    }
                    this.SavePricingAttributes(this.txtDiscount, "Discount");
                    str = dtPricingHDR.Rows[0]["CNMultiplier"].ToString();
                    this.txtCNMultiplier.Text = this.GetCNMultValue();
                    this.SavePricingAttributes(this.txtCNMultiplier, "CNMultiplier");
                    str = dtPricingHDR.Rows[0]["ChargeTotal"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.txtChargeTotal.Text = str.ToString();
                    }
                    str = dtPricingHDR.Rows[0]["OtherAdderTotal"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.txtOtherAdderTotal.Text = str;
                    }
                    str = dtPricingHDR.Rows[0]["TotalUnitPrice"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.txtTotalUnitPrice.Text = str;
                    }
                    str = dtPricingHDR.Rows[0]["DiscountAmount"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.txtDiscountAmt.Text = Convert.ToDouble(str).ToString("0.00");
                    }
                    str = dtPricingHDR.Rows[0]["DiscountedUnitPrice"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.txtNetTotalUnitPrice.Text = str;
                    }
                    str = dtPricingHDR.Rows[0]["TotalNetPrice"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.txtTotalNetPrice.Text = str;
                    }
                    this.sPrevTotalNetPrice = this.txtTotalNetPrice.Text.Trim();
                    str = dtPricingHDR.Rows[0]["ConvertedTotalNetPrice"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.txtCvQuoteforCurrency.Text = Convert.ToDouble(str).ToString("0.000");
                    }
                    str = dtPricingHDR.Rows[0]["ConversionFactor"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.txtCVCurrencyConversion.Text = Convert.ToDouble(str).ToString("0.000");
                    }
                    str = dtPricingHDR.Rows[0]["LineTotalPrice"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.txtTotalPrice.Text = Convert.ToDouble(str).ToString("0.00");
                    }
                    if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0][this.objAttributes.ID_Qty].ToString()))
                    {
                        this.txtLineQty.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0][this.objAttributes.ID_Qty].ToString();
                    }
                    this.SavePricingAttributes(this.txtLineQty, "ItemQty");
                    str = dtPricingHDR.Rows[0]["AuthRef"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        this.rtxtAuthReference.Text = str;
                    }
                    else
                    {
                        this.rtxtAuthReference.Text = "";
                    }
                }
                // The project info form is created on demand so that its currency combo can be
                // read.
                if (clsObjectClass.objfrmProjectInfo == null)
                {
                    clsObjectClass.frmProjectInfo_Instance();
                }
                // A user-chosen currency takes precedence; "USD" gives both labels the text
                // "Currency for Quote (USD)".
                if (clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text != "")
                {
                    this.lblLogo.Text = "Currency for Quote (" + clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";
                    this.lblCurrencyForQuote.Text = "Currency for Quote (" + clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";
                    return;
                }
                // Otherwise the currency id comes from the project database; an empty or
                // non-numeric result becomes 0 before the code lookup.
                string sQuery = "SELECT ProjectCurrency FROM PROJECTINFO";
                string sCurrencyId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                if (sCurrencyId == "")
                {
                    sCurrencyId = "0";
                }
                int iCurrencyId;
                if (!int.TryParse(sCurrencyId, out iCurrencyId))
                {
                    iCurrencyId = 0;
                }
                // The code is looked up in the input database, which holds CURRENCY_REF, not in
                // the project database used above.
                sQuery = "SELECT CURRENCYCODE FROM CURRENCY_REF WHERE CurrencyId =" + iCurrencyId.ToString();
                string sCurrencyCode = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                this.lblLogo.Text = "Currency for Quote (" + sCurrencyCode + ")";
                this.lblCurrencyForQuote.Text = "Currency for Quote (" + sCurrencyCode + ")";
                return;
            }
            catch (Exception exception)
            {
                frmMsgBox.Show("FrmPricing:LoadData:-" + exception.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return;
            }

        }
        /// <summary>
        /// Rebuilds the whole pricing table sPriceTabName from the catalog grid's bound DataTable;
        /// it does nothing while bInKeyUp is set.
        /// </summary>
        private void UpdateSaveData(ref C1TrueDBGrid grdPrice, string sPriceTabName)
        {
            try
            {
                if (!this.bInKeyUp)
                {
                    DataTable dtGridData = (DataTable)grdPrice.DataSource;
                    // Clearing first leaves exactly one stored row per grid row; because
                    // UpdateCustomSaveData appends to the same table without clearing, it has to
                    // run after this method, as CompareData does.
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sPriceTabName].Rows.Clear();
                    foreach (DataRow gridRow in dtGridData.Rows)
                    {
                        DataRow newRow = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sPriceTabName].NewRow();
                        // Every row is stamped with the current global line index and line id.
                        newRow["LineIndexId"] = Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString());
                        newRow["LineId"] = Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID.ToString());
                        newRow["ValveModelId"] = gridRow[0].ToString();
                        newRow["ChargeId"] = gridRow[1].ToString();
                        // List price text containing "CF" is stored as "-1" and text containing
                        // "RNF" as "-2", so "CF*" becomes "-1" while "125.00" is stored unchanged.
                        if (gridRow[4].ToString().Contains("CF"))
                        {
                            newRow["ListPrice"] = gridRow[4].ToString().Contains("CF") ? "-1" : gridRow[4].ToString();
                        }
                        else if (gridRow[4].ToString().Contains("RNF"))
                        {
                            newRow["ListPrice"] = gridRow[4].ToString().Contains("RNF") ? "-2" : gridRow[4].ToString();
                        }
                        else
                        {
                            newRow["ListPrice"] = gridRow[4].ToString();
                        }
                        // An empty or lone "." CN price is stored as "-1".
                        newRow["CNPrice"] = ((gridRow[5].ToString() == "") || (gridRow[5].ToString() == ".")) ? "-1" : gridRow[5].ToString();
                        newRow["Discount"] = gridRow[6].ToString();
                        // An empty net price is stored as DBNull; otherwise the grid value is
                        // copied as it is.
                        newRow["NetPrice"] = string.IsNullOrEmpty(gridRow["NetPrice"].ToString()) ? DBNull.Value : gridRow["NetPrice"];
                        // Catalog rows always get Rank "0"; only custom adder rows carry a real
                        // rank.
                        newRow["Rank"] = "0";
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sPriceTabName].Rows.Add(newRow);
                    }
                }
            }
            catch (Exception exception)
            {
                frmMsgBox.Show("FrmPricing:UpdateSaveData:-" + exception.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Updates one existing row, iRowNo, of sPricingTableName from the current cell text of the
        /// grid; the row must already exist, or the index error is caught and shown.
        /// </summary>
        private void UpdateSaveData(int iRowNo, ref C1TrueDBGrid grdPrice)
        {
            try
            {
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sPricingTableName].Rows[iRowNo]["ValveModelId"] = (this.sValveModelID == "") ? "0" : this.sValveModelID;
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sPricingTableName].Rows[iRowNo]["ChargeId"] = grdPrice.Columns[1].Text;
                // This matches "CF*" and "RNF*" exactly, unlike the bulk overload's Contains test,
                // so plain "CF" is stored here as the text "CF".
                if (grdPrice.Columns[4].Text == "CF*")
                {
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sPricingTableName].Rows[iRowNo]["ListPrice"] = (grdPrice.Columns[4].Text == "CF*") ? "-1" : grdPrice.Columns[4].Text;
                }
                else if (grdPrice.Columns[4].Text == "RNF*")
                {
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sPricingTableName].Rows[iRowNo]["ListPrice"] = (grdPrice.Columns[4].Text == "RNF*") ? "-2" : grdPrice.Columns[4].Text;
                }
                else
                {
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sPricingTableName].Rows[iRowNo]["ListPrice"] = grdPrice.Columns[4].Text;
                }
                MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sPricingTableName].Rows[iRowNo]["Discount"] = grdPrice.Columns[6].Text;
                // An empty CN price stores CNPrice as DBNull and NetPrice as "0"; otherwise both
                // take the CN price text, so the net price equals the CN price.
                if (grdPrice.Columns[5].Text == "")
                {
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sPricingTableName].Rows[iRowNo]["CNPrice"] = DBNull.Value;
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sPricingTableName].Rows[iRowNo]["NetPrice"] = "0";
                }
                else
                {
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sPricingTableName].Rows[iRowNo]["CNPrice"] = grdPrice.Columns[5].Text;
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sPricingTableName].Rows[iRowNo]["NetPrice"] = grdPrice.Columns[5].Text;
                }
            }
            catch (Exception exception)
            {
                frmMsgBox.Show("FrmPricing:UpdateSaveData:-" + exception.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Inserts or updates custom adder rows in sPriceTName keyed on the grid row's Rank,
        /// writing the stored columns by position.
        /// </summary>
        private void UpdateCustomSaveData(int iRowNo, ref C1TrueDBGrid grdCustPrice, string sPriceTName)
        {
            int iRank = 0;
            try
            {
                // An empty or non-numeric Rank throws here, so nothing is written and the error is
                // shown.
                iRank = Convert.ToInt32(grdCustPrice.Columns[eCustomPricingGrid.Rank.ToString()].Text);
                DataRow[] rowArray = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sPriceTName].Select("Rank = " + iRank.ToString());
                // If no stored row has this rank, one is appended; otherwise every row with it is
                // overwritten. Saving rank 2 twice therefore appends the first time and updates
                // the second.
                if ((rowArray == null) || (rowArray.Count<DataRow>() == 0))
                {
                    DataRow newRow = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sPriceTName].NewRow();
                    newRow[0] = Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString());
                    newRow[1] = Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID.ToString());
                    // An empty model id is stored as "0"; columns 4, 5 and 7 are always "0" for
                    // custom rows.
                    newRow[3] = (this.sValveModelID == "") ? "0" : this.sValveModelID;
                    newRow[4] = "0";
                    newRow[5] = "0";
                    newRow[6] = (grdCustPrice.Columns[eCustomPricingGrid.CNPrice.ToString()].Text == "") ? "0" : grdCustPrice.Columns[eCustomPricingGrid.CNPrice.ToString()].Text;
                    newRow[7] = "0";
                    newRow[8] = (grdCustPrice.Columns[eCustomPricingGrid.NetPrice.ToString()].Text == "") ? "0" : grdCustPrice.Columns[eCustomPricingGrid.NetPrice.ToString()].Text;
                    // The adder text is HTML-encoded on insert, and CompareData decodes column 9
                    // when it rebuilds the custom grid.
                    newRow[9] = HttpUtility.HtmlEncode((grdCustPrice.Columns[eCustomPricingGrid.Adders.ToString()].Text == "") ? "" : grdCustPrice.Columns[eCustomPricingGrid.Adders.ToString()].Text);
                    newRow[10] = (grdCustPrice.Columns[eCustomPricingGrid.Rank.ToString()].Text == "") ? "0" : grdCustPrice.Columns[eCustomPricingGrid.Rank.ToString()].Text;
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sPriceTName].Rows.Add(newRow);
                }
                else
                {
                    foreach (DataRow existingRow in rowArray)
                    {
                        existingRow[0] = Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString());
                        existingRow[1] = Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID.ToString());
                        existingRow[3] = this.sValveModelID;
                        existingRow[4] = "0";
                        existingRow[5] = "0";
                        existingRow[6] = (grdCustPrice.Columns[eCustomPricingGrid.CNPrice.ToString()].Text == "") ? "0" : grdCustPrice.Columns[eCustomPricingGrid.CNPrice.ToString()].Text;
                        existingRow[7] = "0";
                        existingRow[8] = (grdCustPrice.Columns[eCustomPricingGrid.NetPrice.ToString()].Text == "") ? "0" : grdCustPrice.Columns[eCustomPricingGrid.NetPrice.ToString()].Text;
                        existingRow[9] = (grdCustPrice.Columns[eCustomPricingGrid.Adders.ToString()].Text == "") ? "" : grdCustPrice.Columns[eCustomPricingGrid.Adders.ToString()].Text;
                        existingRow[10] = (grdCustPrice.Columns[eCustomPricingGrid.Rank.ToString()].Text == "") ? "0" : grdCustPrice.Columns[eCustomPricingGrid.Rank.ToString()].Text;
                        // AcceptChanges runs on the whole table after each matched row, marking
                        // all of its rows unchanged, including rows added elsewhere.
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[sPriceTName].AcceptChanges();
                    }
                }
            }
            catch (Exception exception)
            {
                frmMsgBox.Show("FrmPricing:UpdateCustomSaveData:-" + exception.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// Appends one stored row per custom grid row without clearing the table first, relying on
        /// the bulk UpdateSaveData having cleared it; it does nothing if the grid is unbound or
        /// bInKeyUp is set.
        /// </summary>
        private void UpdateCustomSaveData(ref C1TrueDBGrid grdCustPrice, string sPriceTabName)
        {
            if (grdCustPrice.DataSource != null)
            {
                try
                {
                    if (!this.bInKeyUp)
                    {
                        foreach (DataRow gridRow in ((DataTable)grdCustPrice.DataSource).Rows)
                        {
                            DataRow newRow = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sPriceTabName].NewRow();
                            newRow[0] = Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString());
                            newRow[1] = Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID.ToString());
                            // Grid columns map to stored ones by position: 0 model, 4 CN price, 5
                            // net price, 2 adder text, 3 rank. This is the reverse of the mapping
                            // CompareData uses when loading.
                            newRow[3] = string.IsNullOrEmpty(gridRow[0].ToString()) ? "0" : gridRow[0].ToString();
                            newRow[4] = "0";
                            newRow[5] = "0";
                            // An empty or "." CN price becomes "0", and any value is reformatted
                            // to two decimals, so "7.5" becomes "7.50"; non-numeric text throws,
                            // and rows added before the failure stay in the table.
                            newRow[6] = Convert.ToDouble(string.IsNullOrEmpty(gridRow[4].ToString()) || (gridRow[4].ToString() == ".") ? "0" : gridRow[4].ToString()).ToString("0.00");
                            newRow[7] = "0";
                            newRow[8] = Convert.ToDouble(string.IsNullOrEmpty(gridRow[5].ToString()) ? "0" : gridRow[5].ToString()).ToString("0.00");
                            // Adder text is HTML-encoded before storing; the rank is copied as
                            // text without conversion.
                            newRow[9] = HttpUtility.HtmlEncode(gridRow[2].ToString());
                            newRow[10] = gridRow[3].ToString();
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables[sPriceTabName].Rows.Add(newRow);
                        }
                    }
                }
                catch (Exception exception)
                {
                    frmMsgBox.Show("FrmPricing:UpdateCustomSaveData:-" + exception.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                }
            }
        }
        /// <summary>
        /// Reconciles freshly loaded pricing data with the current grids: it rebinds the custom
        /// adders, then either resets the totals when the model changed or copies CF/RNF prices
        /// across and saves both grids.
        /// </summary>
        private void CompareData(ref DataTable dtNewPricingData, ref C1TrueDBGrid grdPrice, ref C1TrueDBGrid grdCustPrice)
        {
            DataTable dtGridData = new DataTable();
            int iGridModelID = 0;
            int iNewModelID = 0;
            string PricingTableName = "";
            // Tab 0 uses the DSH table, or the NC table for product type 106; tab 1 uses the main
            // pricing table; tab 2 uses HSRVPRICING only for product type 107. For any other
            // combination the name stays empty.
            if (this.docTabPricing.SelectedIndex == 0)
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != 106)
                {
                    PricingTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPricing;
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                {
                    PricingTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCPRICING;
                }
            }
            else if (this.docTabPricing.SelectedIndex == 1)
            {
                PricingTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPricing;
            }
            else if ((this.docTabPricing.SelectedIndex == 2) && (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107))
            {
                PricingTableName = "HSRVPRICING";
            }
            try
            {
                // An unbound or empty catalog grid just zeroes the totals and clears the auth
                // reference; the finally block still runs.
                if ((grdPrice.DataSource == null) || (((DataTable)grdPrice.DataSource).Rows.Count == 0))
                {
                    this.SetAllTotalToZero();
                    this.rtxtAuthReference.Text = "";
                    return;
                }
                dtGridData = (DataTable)grdPrice.DataSource;
                // Only row 0's ModelID is compared, and a table with no rows counts as model 0.
                if ((dtNewPricingData != null) && (dtNewPricingData.Rows.Count > 0))
                {
                    iNewModelID = Convert.ToInt32(dtNewPricingData.Rows[0]["ModelID"].ToString());
                }
                if ((dtGridData != null) && (dtGridData.Rows.Count > 0))
                {
                    iGridModelID = Convert.ToInt32(dtGridData.Rows[0]["ModelID"].ToString());
                }
                // The custom adder catalog for the current model is fetched first, and then the
                // saved adders are merged into it.
                DataTable customAdders = clsObjectClass.objclsPricing.GetCustomAdders(this.sValveModelID);
                // Saved rows with ChargeID 0 are custom adders. They are put into the catalog
                // adders in Rank order, with the stored columns mapped onto grid columns by
                // position.
                foreach (DataRow adderRow in MelvoLin.clsAttributeInfo.dsLineItem.Tables[PricingTableName].Select("ChargeID = 0", "Rank ASC"))
                {
                    DataRow newAdderRow = customAdders.NewRow();
                    newAdderRow[2] = HttpUtility.HtmlDecode(adderRow[9].ToString());
                    newAdderRow[1] = adderRow[4];
                    newAdderRow[4] = adderRow[6];
                    newAdderRow[0] = adderRow[3];
                    newAdderRow[5] = adderRow[8];
                    // Grid column 6 is the currency-formatted form of the net price just placed in
                    // column 5.
                    newAdderRow[6] = ConvertToCurrency(newAdderRow[5].ToString());
                    newAdderRow[3] = adderRow[10];
                    clsObjectClass.objclsPricing.AddSavedAdder(customAdders, newAdderRow);
                }
                if (customAdders != null)
                {
                    try
                    {
                        // The custom grid is rebound and restyled whether or not the model
                        // changed.
                        customAdders.AcceptChanges();
                        grdCustPrice.DataSource = customAdders;
                        this.FormatCustomGridStyle(ref grdCustPrice);
                    }
                    catch
                    {
                        customAdders.AcceptChanges();
                        grdCustPrice.DataSource = customAdders;
                        this.FormatCustomGridStyle(ref grdCustPrice);
                    }
                }
                // A new table for model 12 against a grid showing model 9, or an empty new table
                // against any nonzero grid model, resets all totals instead of saving.
                if (iNewModelID != iGridModelID)
                {
                    // IsDataLoading is raised only for the reset and the auth-reference clear,
                    // then lowered.
                    this.IsDataLoading = true;
                    this.SetAllTotalToZero();
                    this.rtxtAuthReference.Text = "";
                    this.IsDataLoading = false;
                }
                else
                {
                    for (int i = 0; i < dtGridData.Rows.Count; i++)
                    {
                        // Only grid rows whose list price text contains CF or RNF are carried
                        // over; ReturnIndex gives -1 when the new data has no matching row.
                        if (dtGridData.Rows[i][4].ToString().Contains("CF") || dtGridData.Rows[i][4].ToString().Contains("RNF"))
                        {
                            DataRow gridRow = dtGridData.Rows[i];
                            int iNewIndex = this.ReturnIndex(gridRow, dtNewPricingData);
                            if (iNewIndex != -1)
                            {
                                if ((dtNewPricingData.Rows[iNewIndex][4].ToString().Contains("CF")) || dtNewPricingData.Rows[iNewIndex][4].ToString().Contains("RNF"))
                                {
                                    // The grid's CN price in column 5 is kept only if the matching
                                    // new row is also CF or RNF.
                                    dtNewPricingData.Rows[iNewIndex][5] = dtGridData.Rows[i][5];
                                }
                                // Without brand pricing, the grid's list, CN, net and view-net
                                // prices (columns 4, 5, 7 and 12) overwrite the matching new row.
                                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
                                {
                                    dtNewPricingData.Rows[iNewIndex]["ListPrice"] = dtGridData.Rows[i][4];
                                    dtNewPricingData.Rows[iNewIndex]["CNPrice"] = dtGridData.Rows[i][5];
                                    dtNewPricingData.Rows[iNewIndex]["NetPrice"] = dtGridData.Rows[i][7];
                                    dtNewPricingData.Rows[iNewIndex]["ViewNetPrice"] = dtGridData.Rows[i][12];
                                }
                            }
                        }
                    }
                    // Both saves read from the grids, not from dtNewPricingData; the catalog save
                    // clears the table, so it must come before the custom save, which only
                    // appends.
                    this.UpdateSaveData(ref grdPrice, PricingTableName);
                    this.UpdateCustomSaveData(ref grdCustPrice, PricingTableName);
                }
            }
            catch (Exception exception)
            {
                // Unlike the other methods here, this catch also writes the exception to the error
                // log.
                frmMsgBox.Show(this.getErrMsg(exception.Message, this.Name, "CompareData"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exception, this.Name, "CompareData");
            }
            finally
            {
                dtGridData = null;
            }
        }
    }
}
