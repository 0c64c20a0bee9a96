/*
 * Moves multi-valve pricing data between the form's controls, its two C1TrueDBGrid grids and the
 * in-memory tables of clsAttributeInfo.dsHSPRVPricing. LoadHSPRVData_Multivalve fills the header
 * boxes and combos from a pricing header row and sets the quote-currency labels.
 * CompareData_Multivalve rebuilds the custom adder grid and carries CF/RNF values over when the
 * model ID is unchanged. It then calls UpdateSaveData_Multivalve, which clears and refills the
 * pricing table, and UpdateCustomSaveData_Multivalve, which appends the custom rows, so the order
 * of those two calls matters. CalculateCustomPrice_Multivalve, CalculateHSPRVDisctAmt and
 * CalcTotalNetPrice_Multivalve recompute net prices, the discount amount and converted totals, and
 * each method reports exceptions in a message box rather than rethrowing them.
 */
using System;
using System.Data;

using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using System.Web;
using C1.Win.C1List;
using MelvoLin;

using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace SmartSelect
{
    public partial class frmPricing : System.Windows.Forms.Form
    {
       /// <summary>
       /// Reads only row 0 of dtPricingHDR. Each combo is selected with FindInCombo on the stored
       /// text. A blank column leaves its control unchanged, except Discount, DiscountAmount and
       /// AuthRef, which get fallback values. Discount, Markup, CNMultiplier and ItemQty are
       /// written back through the save helpers as soon as they are loaded. A null or empty table
       /// takes discount and CN multiplier from project info instead. Both paths finish by setting
       /// the three currency labels.
       /// </summary>
       private void LoadHSPRVData_Multivelve(DataTable dtPricingHDR)
        {
            // One string is reused for every column read, so each block overwrites the previous
            // value before testing it.
            string sColData = string.Empty;
            try
            {
                if (dtPricingHDR != null && dtPricingHDR.Rows.Count > 0)
                {
                    sColData = dtPricingHDR.Rows[0]["DiscountType"].ToString();
                    if (!String.IsNullOrEmpty(sColData))
                    {
                        cboHSPRVDiscountType.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo(cboHSPRVDiscountType, sColData, true);
                    }

                    sColData = dtPricingHDR.Rows[0]["DiscountApplicableOn"].ToString();
                    if (!String.IsNullOrEmpty(sColData))
                    {
                        cboHSPRVDiscAppOn.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo(cboHSPRVDiscAppOn, sColData, true);
                    }

                    sColData = dtPricingHDR.Rows[0]["Discount"].ToString();
                    if (!String.IsNullOrEmpty(sColData))
                    {
                        txtHSPRVDiscount.Text = sColData;
                    }
                    else
                    {
                        // A blank stored discount falls back to the project-level discount, so a
                        // line with no saved discount still shows the project figure.
                        txtHSPRVDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
                    }
                    // Saved after the fallback, so the dataset holds whatever value is shown,
                    // including the project default.
                    SaveHSPRVPricingAttributes(txtHSPRVDiscount, "Discount");

                    sColData = dtPricingHDR.Rows[0]["MarkupApplicableOn"].ToString();
                    if (!String.IsNullOrEmpty(sColData))
                    {
                        cboHSPRVMarkupAppOn.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo(cboHSPRVMarkupAppOn, sColData, true);
                    }

                    sColData = dtPricingHDR.Rows[0]["Markup"].ToString();
                    if (!String.IsNullOrEmpty(sColData))
                    {
                        txtHSPRVMarkup.Text = sColData;
                    }
                    SavePricingAttributes(txtHSPRVMarkup, "Markup");

                    sColData = dtPricingHDR.Rows[0]["CNMultiplier"].ToString();
                    // The text box takes its value from GetCNMultValue_Multivalve regardless of
                    // what the CNMultiplier column holds.
                    txtHSPRVCnMulti.Text = GetCNMultValue_Multivalve();

                    SaveHSPRVPricingAttributes(txtHSPRVCnMulti, "CNMultiplier");

                    sColData = dtPricingHDR.Rows[0]["ChargeTotal"].ToString();
                    if (!String.IsNullOrEmpty(sColData))
                    {
                        txtHSPRVChargeTotal.Text = sColData.ToString();
                    }

                    sColData = dtPricingHDR.Rows[0]["OtherAdderTotal"].ToString();
                    if (!String.IsNullOrEmpty(sColData))
                    {
                        txtHSPRVOtherAdderTotal.Text = sColData;
                    }

                    sColData = dtPricingHDR.Rows[0]["TotalUnitPrice"].ToString();
                    if (!String.IsNullOrEmpty(sColData))
                    {
                        txtHSPRVTotalUnitPrice.Text = sColData;
                    }

                    sColData = dtPricingHDR.Rows[0]["DiscountAmount"].ToString();
                    if (!String.IsNullOrEmpty(sColData))
                    {
                        // Reformatted to two decimals, e.g. "12.5" becomes "12.50". Non-numeric
                        // text throws, and the catch then leaves every later field unloaded.
                        txtHSPRVDiscountAmt.Text = Convert.ToDouble(sColData).ToString("0.00");
                    }
                    else
                    {
                        txtHSPRVDiscountAmt.Text = "0.00";
                    }

                    sColData = dtPricingHDR.Rows[0]["DiscountedUnitPrice"].ToString();
                    if (!String.IsNullOrEmpty(sColData))
                    {
                        txtHSPRVNetTotalUnitPrice.Text = sColData;
                    }

                    sColData = dtPricingHDR.Rows[0]["TotalNetPrice"].ToString();
                    if (!String.IsNullOrEmpty(sColData))
                    {
                        txtHSPRVTotalNetPrice.Text = sColData;
                    }
                    // Keeps the net total as shown after loading, trimmed. If TotalNetPrice was
                    // blank, this is the box's earlier text.
                    sPrevTotalNetPrice = txtHSPRVTotalNetPrice.Text.Trim();

                    sColData = dtPricingHDR.Rows[0]["ConvertedTotalNetPrice"].ToString();
                    if (!String.IsNullOrEmpty(sColData))
                    {
                        // Three decimals here, while CalcTotalNetPrice_Multivalve later writes
                        // this box with two.
                        txtHSPRVQuoteForCurrency.Text = Convert.ToDouble(sColData).ToString("0.000");
                    }

                    sColData = dtPricingHDR.Rows[0]["ConversionFactor"].ToString();
                    if (!String.IsNullOrEmpty(sColData))
                    {
                        txtHSPRVCurrencyConversionFactor.Text = Convert.ToDouble(sColData).ToString("0.000");
                    }

                    sColData = dtPricingHDR.Rows[0]["LineTotalPrice"].ToString();
                    if (!String.IsNullOrEmpty(sColData))
                    {
                        txtHSPRVTotalPrice.Text = sColData;
                    }

                    // The quantity comes from row 0 of the selection table in dsHSPRVPricing, not
                    // from the header row. An empty selection table throws into the catch.
                    if (!String.IsNullOrEmpty(clsAttributeInfo.dsHSPRVPricing.Tables[sSelectionTableName].Rows[0][objAttributes.ID_Qty].ToString()))
                    {
                        txtHSPRVLineQty.Text = clsAttributeInfo.dsHSPRVPricing.Tables[sSelectionTableName].Rows[0][objAttributes.ID_Qty].ToString();
                    }
                    SaveHSPRVPricingAttributes(txtHSPRVLineQty, "ItemQty");

                    sColData = dtPricingHDR.Rows[0]["AuthRef"].ToString();
                    if (!String.IsNullOrEmpty(sColData))
                    {
                        this.rtxtHSPRVAuthReference.Text = sColData;
                    }
                    else
                    {
                        this.rtxtHSPRVAuthReference.Text = "";
                    }
                }
                else
                {
                    // No header data: discount and CN multiplier come from project info for the
                    // current brand ID.
                    txtHSPRVDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
                    txtHSPRVCnMulti.Text = clsObjectClass.objclsPricing.GetProjectInfoCNMultiplier(clsGlobalVariables.objclsGlobalVariables.G_iBrandID.ToString());
                    // A blank or "0" multiplier becomes "1", so multiplying prices by it leaves
                    // them unchanged.
                    if (txtHSPRVCnMulti.Text == "" || txtHSPRVCnMulti.Text == "0")
                    {
                        txtHSPRVCnMulti.Text = "1";
                    }
                }

                // The project-info form is created on demand because its currency combo is read
                // next.
                if (clsObjectClass.objfrmProjectInfo == null)
                {
                    clsObjectClass.frmProjectInfo_Instance();
                }

                if (clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text != "")
                {
                    lblLogo.Text = "Currency for Quote (" + clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";
                    lblCurrencyForQuote.Text = "Currency for Quote (" + clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";
                    lblHSPRVCurrencyForQuote.Text = "Currency for Quote (" + clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";
                }
                else
                {
                    // With no user currency chosen, the currency ID is read from PROJECTINFO in
                    // the project database. Its code is then looked up in CURRENCY_REF in the
                    // input database. A blank or non-numeric ID becomes 0.
                    string sQuery = "SELECT ProjectCurrency FROM PROJECTINFO";

                    string sCurrency = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                    if(sCurrency == "")
                        sCurrency = "0";

                    int iCurrencyId;
                    if (!int.TryParse(sCurrency.Trim(), out iCurrencyId))
                        iCurrencyId = 0;

                    // iCurrencyId is an int, so only digits are concatenated into the query text.
                    sQuery = "SELECT CURRENCYCODE FROM CURRENCY_REF WHERE CurrencyId =" + iCurrencyId;
                    string sCurrencyCode = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                    lblLogo.Text = "Currency for Quote (" + sCurrencyCode + ")";
                    lblCurrencyForQuote.Text = "Currency for Quote (" + sCurrencyCode + ")";
                    lblHSPRVCurrencyForQuote.Text = "Currency for Quote (" + sCurrencyCode + ")";
                }
            }
            catch (Exception oExp)
            {
                frmMsgBox.Show("FrmPricing:LoadHSPRVData_Multivalve:-" + oExp.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Skipped entirely while bInKeyUp is set. Replaces every row of the named table with one
        /// row per grid row. Target 0 and 1 both get lineIndexID, 3 and 4 get grid 0 and 1, 5 gets
        /// grid 4, 6 gets grid 5, 7 gets grid 6, 8 gets NetPrice and 10 gets "0". Targets 2 and 9
        /// keep their defaults. Clearing also removes custom adder rows, so
        /// UpdateCustomSaveData_Multivalve must run after this call to put them back.
        /// </summary>
        private void UpdateSaveData_Multivalve(ref C1TrueDBGrid grdPrice, string sPriceTabName, int lineIndexID)
        {
            DataTable dtTempPrice = new DataTable();
            try
            {
                if (!bInKeyUp)
                {
                    DataTable dtPrice = (DataTable)grdPrice.DataSource;


                    // Removes all rows of the table, including custom rows added by an earlier
                    // UpdateCustomSaveData_Multivalve call.
                    clsAttributeInfo.dsHSPRVPricing.Tables[sPriceTabName].Rows.Clear();

                    foreach (DataRow dr in dtPrice.Rows)
                    {
                        DataRow drNew = clsAttributeInfo.dsHSPRVPricing.Tables[sPriceTabName].NewRow();
                        drNew[0] = Convert.ToInt32(lineIndexID.ToString());
                        drNew[1] = Convert.ToInt32(lineIndexID.ToString());
                        drNew[3] = dr[0].ToString();
                        drNew[4] = dr[1].ToString();
                        // Contains matches anywhere in the text, so "CF" and "CF*" are both stored
                        // as "-1" and any RNF value as "-2". "CF" is tested first, so a value
                        // containing both becomes "-1".
                        if (dr[4].ToString().Contains("CF"))
                        {
                            drNew[5] = (dr[4].ToString().Contains("CF") ? "-1" : dr[4].ToString());
                        }
                        else if (dr[4].ToString().Contains("RNF"))
                        {
                            drNew[5] = (dr[4].ToString().Contains("RNF") ? "-2" : dr[4].ToString());
                        }
                        else
                        {
                            drNew[5] = dr[4].ToString();
                        }

                        // A blank or lone "." in grid column 5 is stored as "-1".
                        drNew[6] = dr[5].ToString() == "" || dr[5].ToString() == "." ? "-1" : dr[5].ToString();
                        drNew[7] = dr[6].ToString();
                        // An empty NetPrice is stored as DBNull rather than "", so the target
                        // column is never handed empty text.
                        drNew[8] = String.IsNullOrEmpty(dr["NetPrice"].ToString()) ? DBNull.Value : (object)dr["NetPrice"];
                        drNew[10] = "0";


                        clsAttributeInfo.dsHSPRVPricing.Tables[sPriceTabName].Rows.Add(drNew);
                    }
                }
            }
            catch (Exception oExp)
            {
                frmMsgBox.Show("FrmPricing:UpdateSaveData_Multivalve():-" + oExp.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            
        }

        /// <summary>
        /// Returns at once when the grid has no data source, and does nothing while bInKeyUp is
        /// set. Appends one row per custom grid row without clearing first, so calling it twice
        /// without UpdateSaveData_Multivalve in between doubles the custom rows. Columns 4, 5 and 7
        /// are fixed at "0". Column 9 holds the encoded description and column 10 the rank.
        /// CompareData_Multivalve reads these same positions back in reverse.
        /// </summary>
        private void UpdateCustomSaveData_Multivalve(ref C1TrueDBGrid grdCustPrice, string sPriceTabName, int lineIndexID)
        {
            if (grdCustPrice.DataSource == null)
                return;

            DataTable dtTempPrice = new DataTable();
            try
            {
                if (!bInKeyUp)
                {
                    DataTable dtCustPrice = (DataTable)grdCustPrice.DataSource;

                    foreach (DataRow dr in dtCustPrice.Rows)
                    {
                        DataRow drNew = clsAttributeInfo.dsHSPRVPricing.Tables[sPriceTabName].NewRow();
                        drNew[0] = Convert.ToInt32(lineIndexID.ToString());
                        drNew[1] = Convert.ToInt32(lineIndexID.ToString());
                        // A blank value in grid column 0 is stored as "0".
                        drNew[3] = String.IsNullOrEmpty(dr[0].ToString()) ? "0" : dr[0].ToString();
                        drNew[4] = "0";
                        drNew[5] = "0";
                        // A blank or "." CN price becomes "0.00" and "12.5" becomes "12.50". Other
                        // non-numeric text throws, and the catch stops the loop, keeping only the
                        // rows already added.
                        drNew[6] = Convert.ToDouble(String.IsNullOrEmpty(dr["CNPrice"].ToString())
                            || dr["CNPrice"].ToString() == "." ? "0"
                            : dr["CNPrice"].ToString()).ToString("0.00");
                        drNew[7] = "0";
                        // Net price gets the same two-decimal formatting, with blank treated as 0.
                        drNew[8] = Convert.ToDouble(String.IsNullOrEmpty(dr["NetPrice"].ToString()) ? "0" : dr["NetPrice"].ToString()).ToString("0.00");
                        // The description is HTML-encoded before storing, so the saved text holds
                        // entities, e.g. "&amp;" for "&".
                        drNew[9] = HttpUtility.HtmlEncode(dr[2].ToString());
                        drNew[10] = dr["Rank"].ToString();
                        clsAttributeInfo.dsHSPRVPricing.Tables[sPriceTabName].Rows.Add(drNew);
                    }
                }
            }
            catch (Exception oExp)
            {
                frmMsgBox.Show("FrmPricing:UpdateCustomSaveData_Multivalve():-" + oExp.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Refreshes the custom adder grid for valveModelID from the saved line-item rows. When the
        /// model ID is unchanged, it copies CF/RNF values from the current grid into
        /// dtNewPricingData and rewrites the dataset from both grids. A changed model or an empty
        /// grid resets the totals instead.
        /// </summary>
        private void CompareData_Multivalve(ref DataTable dtNewPricingData, ref C1TrueDBGrid grdPrice, ref C1TrueDBGrid grdCustPrice, int lineIndexID,string valveModelID)
        {
            DataTable dtTemp = new DataTable();
            int iCnModelId = 0, iOldCNModelId = 0;
            string sPriceTab = "";
            // The table name is set only when tab index 2 is selected and the product type is 107;
            // otherwise it stays "".
            if (docTabPricing.SelectedIndex == 2 && clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                sPriceTab = "HSRVPRICING";

            try
            {
                // No current grid data: totals are zeroed and the auth reference cleared, with no
                // custom-grid refresh and no dataset write.
                if (grdPrice.DataSource == null || ((DataTable)grdPrice.DataSource).Rows.Count == 0)
                {
                    SetAllTotalToZero();
                    rtxtAuthReference.Text = "";
                    return;
                }

                // A copy of the current grid table is kept, so the old values stay available after
                // the custom grid is rebound below.
                dtTemp = ((DataTable)grdPrice.DataSource).Copy();

                // Model IDs come from row 0 of each table. A null or empty new table leaves
                // iCnModelId at 0, which then differs from any nonzero old ID.
                if (dtNewPricingData != null && dtNewPricingData.Rows.Count > 0)
                    iCnModelId = Convert.ToInt32(dtNewPricingData.Rows[0]["ModelID"].ToString());
                if (dtTemp != null && dtTemp.Rows.Count > 0)
                    iOldCNModelId = Convert.ToInt32(dtTemp.Rows[0]["ModelID"].ToString());

                // Custom adders are the model's adders with the line item's own rows with ChargeID
                // 0 put in, in ascending rank order. The column positions here are the reverse of
                // the mapping in UpdateCustomSaveData_Multivalve.
                DataTable dtChanged = clsObjectClass.objclsPricing.GetCustomAdders(valveModelID);
                foreach (DataRow drChanged in clsAttributeInfo.dsLineItem.Tables[sPriceTab].Select("ChargeID = 0", "Rank ASC"))
                {
                    DataRow drCharge = dtChanged.NewRow();
                    drCharge[2] = HttpUtility.HtmlDecode(drChanged[9].ToString());
                    drCharge[1] = drChanged[4];
                    drCharge[4] = drChanged[6];
                    drCharge[0] = drChanged[3];
                    drCharge[5] = drChanged[8];
                    // Column 6 is derived from the net price just copied into column 5, via
                    // ConvertToCurrency.
                    drCharge[6] = ConvertToCurrency(drCharge[5].ToString());
                    drCharge[3] = drChanged[10];
                    clsObjectClass.objclsPricing.AddSavedAdder(dtChanged, drCharge);
                }

                // The custom grid is rebound before the model check, so it is refreshed even when
                // the method returns early below.
                if (dtChanged != null)
                {
                    // Marks the adder rows just added as unchanged.
                    dtChanged.AcceptChanges();
                    grdCustPrice.DataSource = dtChanged;
                    FormatCustomGridStyle(ref grdCustPrice);
                }

                // A different model returns before the dataset write, leaving the saved rows as
                // they were. IsDataLoading is held true only while the totals are reset.
                if (iCnModelId != iOldCNModelId)
                {
                    IsDataLoading = true;
                    SetAllTotalToZero();
                    rtxtAuthReference.Text = "";
                    IsDataLoading = false;
                    return;
                }

                // Only old rows whose column 4 contains "CF" or "RNF" are considered. ReturnIndex
                // finds the matching row in the new data, and -1 means no match, so that row is
                // skipped.
                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {
                    if (dtTemp.Rows[i][4].ToString().Contains("CF") || dtTemp.Rows[i][4].ToString().Contains("RNF"))
                    {
                        DataRow dr = dtTemp.Rows[i];
                        int rowIndex = ReturnIndex(dr, dtNewPricingData);
                        if (rowIndex != -1)
                        {
                            if (dtNewPricingData.Rows[rowIndex][4].ToString().Contains("CF") || dtNewPricingData.Rows[rowIndex][4].ToString().Contains("RNF"))
                            {
                                // Column 5 is carried over only when the new row is also a CF/RNF
                                // row.
                                dtNewPricingData.Rows[rowIndex][5] = dtTemp.Rows[i][5];
                            }

                            // With brand pricing off, the old ListPrice, CNPrice, NetPrice and
                            // ViewNetPrice overwrite the new row's values. For example, an old row
                            // with column 4 "CF*" and column 5 "120" gives the new row CNPrice
                            // "120".
                            if (!clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
                            {
                                dtNewPricingData.Rows[rowIndex]["ListPrice"] = dtTemp.Rows[i][4];
                                dtNewPricingData.Rows[rowIndex]["CNPrice"] = dtTemp.Rows[i][5];
                                dtNewPricingData.Rows[rowIndex]["NetPrice"] = dtTemp.Rows[i][7];
                                dtNewPricingData.Rows[rowIndex]["ViewNetPrice"] = dtTemp.Rows[i][12];
                            }
                        }
                    }
                }

                // Writes from the grids, not from dtNewPricingData. The standard write clears the
                // table, so the custom write has to follow it.
                UpdateSaveData_Multivalve(ref grdPrice, sPriceTab, lineIndexID);
                UpdateCustomSaveData_Multivalve(ref grdCustPrice, sPriceTab, lineIndexID);
            }
            catch (Exception oExp)
            {
                frmMsgBox.Show(getErrMsg(oExp.Message, this.Name, "CompareData_Multivalve"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(oExp, this.Name, "CompareData_Multivalve");
            }
            finally
            {
                // Only the local reference is dropped; the grid's own table was copied, not
                // touched.
                dtTemp = null;
            }
        }

       /// <summary>
       /// For each ChargeId=0 row, net = CN − CN×discount/100 + CN×markup/100. Both percentages
       /// apply to CNPrice, not to the discounted value. Example: CN 200, discount 10 and markup 5
       /// give 200 − 20 + 10 = 190. The sum of the new net prices goes to txtOtherTotAdd with two
       /// decimals.
       /// </summary>
       public void CalculateCustomPrice_Multivalve(ref C1.Win.C1List.C1Combo cboDisAppOn, ref C1.Win.C1List.C1Combo cboDisType, ref TextBox txtDisc, ref TextBox txtOtherTotAdd,  string sPriceTabName)
        {

        double dTotNetPrice = 0, MarkupPer = 0;

                // Set before the try and cleared after the catch, so the flag is reset even when
                // the calculation throws.
                bInCalcPrice = true;
                try
                {
                    double DiscountPer = 0;
                    // The discount applies only when the type is 101 and applies-on is 102 or 103.
                    // Applies-on 101 forces it to 0. Applies-on is cast straight to int, so it
                    // must hold a boxed int or the cast throws into the catch.
                    if (cboDisType.SelectedValue != null && (Convert.ToInt32(cboDisType.SelectedValue.ToString()) == 101))
                    {
                        if ((cboDisAppOn.SelectedValue != null && ((int)cboDisAppOn.SelectedValue == 102)) || (cboDisAppOn.SelectedValue != null && ((int)cboDisAppOn.SelectedValue == 103)))
                        {
                            DiscountPer = Convert.ToDouble((txtDisc.Text.Trim() == "" ? "0" : txtDisc.Text));
                        }

                        if (cboDisAppOn.SelectedValue != null && ((int)cboDisAppOn.SelectedValue == 101))
                        {
                            DiscountPer = 0;
                        }
                    }

                    // Markup is used only for product type 107 with the HSPRV markup applies-on at
                    // 102 or 103. Every other case uses 0.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                    {
                        if (cboHSPRVMarkupAppOn.SelectedValue != null && ((int)cboHSPRVMarkupAppOn.SelectedValue == 102) || (cboHSPRVMarkupAppOn.SelectedValue != null && ((int)cboHSPRVMarkupAppOn.SelectedValue == 103)))
                        {
                            MarkupPer = Convert.ToDouble((txtHSPRVMarkup.Text.Trim() == "" ? "0" : txtHSPRVMarkup.Text));
                        }

                        if (cboHSPRVMarkupAppOn.SelectedValue != null && ((int)cboHSPRVMarkupAppOn.SelectedValue == 101))
                        {
                            MarkupPer = 0;
                        }
                    }
                    else
                        MarkupPer = 0;

                    foreach (DataRow dr in clsAttributeInfo.dsHSPRVPricing.Tables[sPriceTabName].Select("ChargeId=0"))
                    {
                        dr[eCustomPricingGrid.NetPrice.ToString()] = Convert.ToDouble(dr[eCustomPricingGrid.CNPrice.ToString()].ToString() == "" ? "0" : dr[eCustomPricingGrid.CNPrice.ToString()].ToString())
                                                                -
                                                                (
                                                                 (Convert.ToDouble(dr[eCustomPricingGrid.CNPrice.ToString()].ToString() == "" ? "0" : dr[eCustomPricingGrid.CNPrice.ToString()].ToString())
                                                                       * DiscountPer) / 100
                                                                );

                        // Markup is added from CNPrice on top of the discounted net stored by the
                        // previous statement.
                        dr[eCustomPricingGrid.NetPrice.ToString()] = Convert.ToDouble(dr[eCustomPricingGrid.NetPrice.ToString()].ToString() == "" ? "0" : dr[eCustomPricingGrid.NetPrice.ToString()].ToString())
                                                                 +
                                                               (
                       (Convert.ToDouble(dr[eCustomPricingGrid.CNPrice.ToString()].ToString() == "" ? "0" : dr[eCustomPricingGrid.CNPrice.ToString()].ToString())
                              * MarkupPer) / 100
                                                               );

                        dTotNetPrice = dTotNetPrice + Convert.ToDouble(dr[eCustomPricingGrid.NetPrice.ToString()].ToString() == "" ? "0" : dr[eCustomPricingGrid.NetPrice.ToString()].ToString());
                    }
                    // Commits the recalculated net prices so the rows show as unchanged.
                    clsAttributeInfo.dsHSPRVPricing.Tables[sPriceTabName].AcceptChanges();
                }
                catch (Exception oErr)
                {
                    frmMsgBox.Show(getErrMsg(oErr.Message, this.Name, "CalculateCustomPrice_Multivalve"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                    clsException.WriteErrorLog(oErr, this.Name, "CalculateCustomPrice_Multivalve");
                }
                // If the loop threw partway, this total covers only the rows summed before the
                // error.
                txtOtherTotAdd.Text = dTotNetPrice.ToString("0.00");
                bInCalcPrice = false;
        }

        /// <summary>
        /// Shows the header TotalNetPrice as the total price, using 0 when the header table is
        /// missing or the value is DBNull. On tab index 2 the quote price is factor × total, e.g.
        /// 1.2 × 250.00 = 300.00. That quote price is saved only for a multi-valve line, and the
        /// pricing status is refreshed unless the line item is locked.
        /// </summary>
        void CalcTotalNetPrice_Multivalve()
        {
            double dSumTotalNetPrice = 0;

            try
            {
                if (clsAttributeInfo.dsHSPRVPricing.Tables.Contains("HSRVPRICINGHDR"))
                {
                    // Only row 0 of the header is read; a header table with no rows throws into
                    // the catch.
                    dSumTotalNetPrice = Convert.ToDouble(clsAttributeInfo.dsHSPRVPricing.Tables["HSRVPRICINGHDR"].Rows[0]["TotalNetPrice"] == DBNull.Value ? "0" : clsAttributeInfo.dsHSPRVPricing.Tables["HSRVPRICINGHDR"].Rows[0]["TotalNetPrice"].ToString());
                }

                txtHSPRVTotalPrice.Text = dSumTotalNetPrice.ToString("0.00");

                if (docTabPricing.SelectedIndex == 2)
                {
                    // A blank or zero conversion factor leaves the quote box with its previous
                    // value.
                    if (txtHSPRVCurrencyConversionFactor.Text != string.Empty && Convert.ToDouble(txtHSPRVCurrencyConversionFactor.Text) != 0)
                    {
                        txtHSPRVQuoteForCurrency.Text = Convert.ToDouble((Convert.ToDouble(txtHSPRVCurrencyConversionFactor.Text) * Convert.ToDouble(txtHSPRVTotalPrice.Text))).ToString("0.00");
                    }

                    // sColName is a shared field and must be set before SaveHSPRVPricingAttributes
                    // uses it.
                    sColName = "ConvertedTotalNetPrice";

                    // A blank IsMultiValve counts as not multi-valve. Text that is not a boolean
                    // throws into the catch.
                    if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                    {
                        SaveHSPRVPricingAttributes(txtHSPRVQuoteForCurrency, sColName);
                    }

                    if (!clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                    {
                        if (clsAttributeInfo.dsHSPRVPricing.Tables.Contains("HSRVPRICING"))
                            SetPricingStatus_HSPRV();
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "CalcTotalNetPrice_Multivalve"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "CalcTotalNetPrice_Multivalve");
            }
        }

        /// <summary>
        /// Acts only when the discount text is non-empty and not "0"; otherwise the amount becomes
        /// "0.00". Type 102 takes the discount text as the amount. Type 101 disables the amount
        /// box, recalculates both grids, and for product type 107 writes them back to HSRVPRICING.
        /// Any other type changes nothing.
        /// </summary>
        void CalculateHSPRVDisctAmt()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtHSPRVDiscount.Text) && txtHSPRVDiscount.Text != "0")
                {
                    // SelectedValue is cast to int, so a null selection throws into the catch.
                    if ((int)cboHSPRVDiscountType.SelectedValue == 102)
                    {
                        txtHSPRVDiscountAmt.Enabled = true;
                        // For example, a discount of "15" gives an amount of "15.00".
                        txtHSPRVDiscountAmt.Text = Convert.ToDouble((txtHSPRVDiscount.Text == "" ? "0" : txtHSPRVDiscount.Text)).ToString("0.00");

                    }
                    else if ((int)cboHSPRVDiscountType.SelectedValue == 101)
                    {
                        txtHSPRVDiscountAmt.Enabled = false;
                        if (grdHSPRVPricing.DataSource != null && ((DataTable)grdHSPRVPricing.DataSource).Rows.Count > 0)
                        {
                            CalculatePrice((DataTable)grdHSPRVPricing.DataSource, ref grdHSPRVPricing, ref cboHSPRVDiscountType,
                                             ref cboHSPRVDiscAppOn, ref txtHSPRVChargeTotal, ref txtHSPRVDiscount);
                        }

                        if (grdHSPRVCustomPricing.DataSource != null && ((DataTable)grdHSPRVCustomPricing.DataSource).Rows.Count > 0)
                        {
                            CalculateCustomePrice((DataTable)grdHSPRVCustomPricing.DataSource, ref grdHSPRVCustomPricing, ref cboHSPRVDiscountType,
                                             ref cboHSPRVDiscAppOn, ref txtHSPRVOtherAdderTotal, ref txtHSPRVDiscount);
                        }                        

                        // The custom write sits inside the standard-grid check, so custom rows are
                        // written only after the standard write and its clear.
                        if (grdHSPRVPricing.DataSource != null && ((DataTable)grdHSPRVPricing.DataSource).Rows.Count > 0 && clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                        {
                            if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                            {
                                // The line index ID comes from dsHSPRVPricing's LINEINDEX table,
                                // while the multi-valve flag is read from dsLineItem's.
                                UpdateSaveData_Multivalve(ref grdHSPRVPricing, "HSRVPRICING", System.Convert.ToInt32(clsAttributeInfo.dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"]));
                            }
                            else
                            {
                                UpdateSaveData(ref grdHSPRVPricing, "HSRVPRICING");
                            }

                            if (grdHSPRVCustomPricing.DataSource != null && ((DataTable)grdHSPRVCustomPricing.DataSource).Rows.Count > 0)
                            {
                                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                                {
                                    UpdateCustomSaveData_Multivalve(ref grdHSPRVCustomPricing, "HSRVPRICING", Convert.ToInt32(clsAttributeInfo.dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"]));
                                }
                                else
                                {
                                    UpdateCustomSaveData(ref grdHSPRVCustomPricing, "HSRVPRICING");
                                }
                            }
                        }
                    }
                }
                else
                {
                    txtHSPRVDiscountAmt.Text = "0.00";
                }
            }
            catch (Exception oExp)
            {
                frmMsgBox.Show(getErrMsg(oExp.Message, this.Name, "CalculateHSPRVDisctAmt"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(oExp, this.Name, "CalculateHSPRVDisctAmt");
            }
        }

        /// <summary>
        /// Updates the existing row iRowNo of sPricingTableName in place from the grid's
        /// Columns[n].Text values, without adding or clearing rows. Column 3 takes valveModelID, 4
        /// takes grid column 1, 5 takes grid column 4 and 7 takes grid column 6. Grid column 5
        /// feeds both 6 and 8. An out-of-range iRowNo throws into the catch.
        /// </summary>
        private void UpdateSaveData_Multivalve(int iRowNo, ref C1TrueDBGrid grdPrice, string valveModelID)
        {
            try
            {
                clsAttributeInfo.dsHSPRVPricing.Tables[sPricingTableName].Rows[iRowNo][3] = valveModelID;
                clsAttributeInfo.dsHSPRVPricing.Tables[sPricingTableName].Rows[iRowNo][4] = grdPrice.Columns[1].Text;
                // Exact match only, unlike the grid overload: "CF*" becomes "-1" and "RNF*"
                // becomes "-2", but plain "CF" or "RNF" is stored unchanged.
                if (grdPrice.Columns[4].Text == "CF*")
                {
                    clsAttributeInfo.dsHSPRVPricing.Tables[sPricingTableName].Rows[iRowNo][5] = (grdPrice.Columns[4].Text == "CF*" ? "-1" : grdPrice.Columns[4].Text);
                }
                else if (grdPrice.Columns[4].Text == "RNF*")
                {
                    clsAttributeInfo.dsHSPRVPricing.Tables[sPricingTableName].Rows[iRowNo][5] = (grdPrice.Columns[4].Text == "RNF*" ? "-2" : grdPrice.Columns[4].Text);
                }
                else
                {
                    clsAttributeInfo.dsHSPRVPricing.Tables[sPricingTableName].Rows[iRowNo][5] = grdPrice.Columns[4].Text;
                }

                clsAttributeInfo.dsHSPRVPricing.Tables[sPricingTableName].Rows[iRowNo][7] = grdPrice.Columns[6].Text;

                // A blank grid column 5 leaves column 6 as DBNull and column 8 as "0". Otherwise
                // both columns get the same text.
                if (grdPrice.Columns[5].Text == "")
                {
                    clsAttributeInfo.dsHSPRVPricing.Tables[sPricingTableName].Rows[iRowNo][6] = System.DBNull.Value;
                    clsAttributeInfo.dsHSPRVPricing.Tables[sPricingTableName].Rows[iRowNo][8] = "0";
                }
                else
                {
                    clsAttributeInfo.dsHSPRVPricing.Tables[sPricingTableName].Rows[iRowNo][6] = grdPrice.Columns[5].Text;
                    clsAttributeInfo.dsHSPRVPricing.Tables[sPricingTableName].Rows[iRowNo][8] = grdPrice.Columns[5].Text;
                }
            }
            catch (Exception oExp)
            {
                frmMsgBox.Show("FrmPricing:UpdateSaveData_Multivalve:-" + oExp.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
    }
}
