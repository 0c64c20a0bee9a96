using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MelvoLin;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using System.Security.Cryptography;
using SmartSelect;

using C1.Win.C1TrueDBGrid;
using C1.Win.C1Command;
using C1.Win.C1List;
using C1.Win.C1Input;
namespace SmartSelect
{
    /// <summary>
    /// form to display Pricing details
    /// </summary>
    public partial class frmPricing : System.Windows.Forms.Form
    {
        #region "Function"

        /// <summary>
        /// CompareData function is called to compare the pricing data against the pricing table collection.
        /// </summary>
        /// <param name="dtNewPricingData">Datatable containing the new Pricing datails</param>
        /// <param name="grdPrice">the Pricing grid currently displayed</param>
        /// <param name="grdCustPrice">the Custom Pricing grid</param>
        /// <remarks>
        /// Check If the Data is loaded from DataBase or from collection
        /// Check the product group
        /// If screens are same then check for which screen(Standar screen or dsh screen ) to be updated. Then Call UpdateData
        /// If Screens are different then load data from data base and calculate netprice
        /// </remarks>
        private void CompareData1(ref System.Data.DataTable dtNewPricingData, ref C1.Win.C1TrueDBGrid.C1TrueDBGrid grdPrice, ref C1.Win.C1TrueDBGrid.C1TrueDBGrid grdCustPrice)
        {
            // The grid's own table is never read directly: it is copied here so the comparison
            // below runs on a snapshot, and the reference is dropped in the finally block.
            DataTable dtPriceData = new DataTable();
            int iScreenValveModelIndex = 0;
            int iTempValveModelIndex = 0;
            string sTempPricingTableName = "";
            string sTempSelectionTableName = "";

            // Tab 0 maps to the DSH tables and tab 1 to the standard tables; any other tab leaves
            // both names empty unless the product checks below set them.
            if (docTabPricing.SelectedIndex == 0)
            {
                sTempPricingTableName = clsGlobalVariables.objclsGlobalVariables.sDSHPricing;
                sTempSelectionTableName = clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
            }
            else if (docTabPricing.SelectedIndex == 1)
            {
                sTempPricingTableName = clsGlobalVariables.objclsGlobalVariables.sPricing;
                sTempSelectionTableName = clsGlobalVariables.objclsGlobalVariables.sSelection;
            }

            //check if it is NC top
            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
            {
                sTempPricingTableName = clsGlobalVariables.objclsGlobalVariables.sNCPRICING;
                sTempSelectionTableName = clsGlobalVariables.objclsGlobalVariables.sNCSELECTION;
            }
            //for hspr
            else if (docTabPricing.SelectedIndex == 2 && clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
            {
                sTempPricingTableName = "HSRVPRICING";
                sTempSelectionTableName = "HSPRVSELECTION";
            }
            try
            {
                //Check If Screen Grid is Empty (Ideal Case Model Empty) 
                if (((System.Data.DataTable)grdPrice.DataSource) == null || ((DataTable)(grdPrice.DataSource)).Rows.Count == 0)
                {
                    // An empty or unbound grid means there is no model to compare against, so
                    // every total is zeroed and the method stops before any custom adders are
                    // loaded.
                    SetAllTotalToZero();
                    //clear auth references always
                    this.rtxtAuthReference.Text = "";
                    return;
                }
                else
                {
                    dtPriceData = ((DataTable)(grdPrice.DataSource)).Copy();
                }

                //Finding the Valve Model Id From Input DataSource
                if (dtNewPricingData != null && dtNewPricingData.Rows.Count > 0)
                {
                    // Only the first row's ModelID is read; every row in a pricing table is
                    // assumed to carry the same model. A blank or non-numeric ModelID throws here
                    // and lands in the catch block.
                    iTempValveModelIndex = System.Convert.ToInt32(dtNewPricingData.Rows[0]["ModelID"].ToString());
                }

                //Finding the Valve Model Id from Screen Grid (Grd Table)
                if (dtPriceData != null && dtPriceData.Rows.Count > 0)
                {
                    iScreenValveModelIndex = System.Convert.ToInt32(dtPriceData.Rows[0]["ModelID"].ToString());
                }

                // The custom adder table starts from the adders for the current valve model, and
                // the saved custom rows (ChargeID = 0) are put into it below in Rank order.
                DataTable dtTemp = clsObjectClass.objclsPricing.GetCustomAdders(this.sValveModelID);

                //If multi valve, load custom adders from hspr tables.
                if (System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && System.Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) == true)
                {
                    //loop through hsrv and hspr custom adders
                    foreach (System.Data.DataRow drCustPrice in clsAttributeInfo.dsHSPRVPricing.Tables[sTempPricingTableName].Select("ChargeID = 0", "Rank ASC"))
                    {
                        // Column positions are fixed: target 0 Description, 1 ListPrice, 2
                        // CNPrice, 3 QuoteNote, 4 NetPrice, 5 Disc, 6 currency view of Disc (see
                        // the labelled copy in LoadCustomData). Reordering either table's columns
                        // breaks this mapping silently.
                        DataRow drTemp = dtTemp.NewRow();
                        drTemp[2] = System.Web.HttpUtility.HtmlDecode(drCustPrice[9].ToString());
                        drTemp[1] = drCustPrice[4];
                        drTemp[4] = drCustPrice[6];
                        drTemp[0] = drCustPrice[3];
                        drTemp[5] = drCustPrice[8];
                        drTemp[6] = ConvertToCurrency(drTemp[5].ToString());
                        drTemp[3] = drCustPrice[10];
                        clsObjectClass.objclsPricing.AddSavedAdder(dtTemp, drTemp);
                    }
                }
                //single-valve
                else
                {
                    //loop through custom adders
                    foreach (DataRow drCustPrice in clsAttributeInfo.dsLineItem.Tables[sTempPricingTableName].Select("ChargeID = 0", "Rank ASC"))
                    {
                        // Same positional mapping as the multi-valve branch above; the two loops
                        // must be kept in step.
                        DataRow drTemp = dtTemp.NewRow();
                        drTemp[2] = System.Web.HttpUtility.HtmlDecode(drCustPrice[9].ToString());
                        drTemp[1] = drCustPrice[4];
                        drTemp[4] = drCustPrice[6];
                        drTemp[0] = drCustPrice[3];
                        drTemp[5] = drCustPrice[8];
                        drTemp[6] = ConvertToCurrency(drTemp[5].ToString());
                        drTemp[3] = drCustPrice[10];
                        clsObjectClass.objclsPricing.AddSavedAdder(dtTemp, drTemp);
                    }
                }

                //if custom adders present, load to dt
                if (dtTemp != null)
                {
                    // AcceptChanges marks the appended rows as unchanged so the grid does not
                    // treat them as pending inserts.
                    dtTemp.AcceptChanges();
                    grdCustPrice.DataSource = dtTemp;
                    FormatCustomGridStyle(ref grdCustPrice);
                }

                //Check If the value Model Ids are Different
                if (iTempValveModelIndex != iScreenValveModelIndex)
                {
                    //Check If Model Exists
                    if (clsGlobalVariables.objclsGlobalVariables.G_iLineID != 0)
                    {
                        sql = "";
                        sql = "SELECT ValveModel FROM " + sTempSelectionTableName + " WHERE LineIndexId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                        string sTempValue = clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString();
                        //Check If Data is present in DataBase
                        if (System.Convert.ToInt32(sTempValue == "" ? "0":sTempValue) == iTempValveModelIndex)
                        {
                            // IsDataLoading is set before the reload so grid events raised while
                            // rows are rebound can detect the load. On this path it is not cleared
                            // here, unlike the two reset branches.
                            this.IsDataLoading = true;
                            System.Windows.Forms.Application.DoEvents();
                            //Load Data From Database
                            LoadFromDataBase(ref this.dtPricing);
                            System.Windows.Forms.Application.DoEvents();
                        }
                        else //If no data present in DataBase
                        {
                            this.IsDataLoading = true;
                            //Net Price for all Grids are reset to Zero and CNPrices  are Not Touched
                            SetAllTotalToZero();
                            this.IsDataLoading = false;
                            return;
                        }
                    }
                    else //When New Line is Added
                    {
                        this.IsDataLoading = true;
                        //Net Price for all Grids are reset to Zero and CNPrices are Not Touched
                        SetAllTotalToZero();
                        //clear auth references
                        this.rtxtAuthReference.Text = "";
                        this.IsDataLoading = false;
                        return;
                    }
                }
                else
                {
                    //Loop Through Datatable in Grid
                    for (int iIndex = 0; iIndex < dtPriceData.Rows.Count; iIndex++)
                    {
                        //Check If Charge ID is Remote Display (CF) or non sensing item (RNF)
                        if (dtPriceData.Rows[iIndex]["ListPrice"].ToString().Contains("CF") || dtPriceData.Rows[iIndex]["ListPrice"].ToString().Contains("RNF"))
                        {
                            DataRow drReference = dtPriceData.Rows[iIndex];

                            //Get Index of Exact Same Row in New Source (Because the Sequence of Remote Display/Add Notes may change)
                            int iReturnIndex = ReturnIndex(drReference, dtNewPricingData);
                            if (iReturnIndex != -1)
                            {

                                //Check If the Row Description is Remote Display/Non Sensing Item
                                if (dtNewPricingData.Rows[iReturnIndex]["ListPrice"].ToString().Contains("CF") || dtNewPricingData.Rows[iReturnIndex]["ListPrice"].ToString().Contains("RNF"))
                                {
                                    //Update CN Price
                                    dtNewPricingData.Rows[iReturnIndex]["CNPrice"] = dtPriceData.Rows[iIndex]["CNPrice"];
                                }

                                // With brand pricing off, list, CN and net price are all taken
                                // from the screen, overriding the CN copy just above; with it on,
                                // only the CN price is kept and only when the new row is also
                                // CF/RNF.
                                if (!clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
                                {
                                    //copy these row values
                                    dtNewPricingData.Rows[iReturnIndex]["ListPrice"] = dtPriceData.Rows[iIndex]["ListPrice"];
                                    dtNewPricingData.Rows[iReturnIndex]["CNPrice"] = dtPriceData.Rows[iIndex]["CNPrice"];
                                    dtNewPricingData.Rows[iReturnIndex]["NetPrice"] = dtPriceData.Rows[iIndex]["NetPrice"];
                                }
                            }
                        }
                    }

                    //If multi valve, save data to hsrv and hspr pricing tables
                    if (System.Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && System.Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) == true)
                    {
                        UpdateSaveData_Multivalve(ref grdPrice, sTempPricingTableName, System.Convert.ToInt32(clsAttributeInfo.dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"]));
                        UpdateCustomSaveData_Multivalve(ref grdCustPrice, sTempPricingTableName, System.Convert.ToInt32(clsAttributeInfo.dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"]));
                    }
                    //non-multi valve save
                    else
                    {
                        UpdateSaveData(ref grdPrice, sTempPricingTableName);
                        UpdateCustomSaveData(ref grdCustPrice, sTempPricingTableName);
                    }
                }
            }
            catch (Exception excp)
            {
                frmMsgBox.Show(getErrMsg(excp.Message, this.Name, "CompareData"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(excp, this.Name, "CompareData");
            }
            finally
            {
                dtPriceData = null;
            }
        }

        /// <summary>
        /// ReturnIndex function to get the index of the pricing Row of the source datatable
        /// </summary>
        /// <param name="drPrice">pricing data row of the grid</param>
        /// <param name="dtNewPricingData">pricing data table of the source</param>
        /// <returns>index for the matching row in the source datatable</returns>
        /// <remarks>
        /// Loop through the source Datatable. 
        /// Compare the ChargeId of the pricing data row of the grid with the ChargeID of the row in the source datatable
        /// If matching get the index
        /// </remarks>
        private int ReturnIndex(DataRow drPrice, DataTable dtNewPricingData)
        {
            // Returns -1 when no row matches; if the ChargeId is repeated, the first match wins.
            // ChargeIds are compared as strings, so "5" and "5.0" do not match.
            int iIndex = -1;
            try
            {
                for (int i = 0; i < dtNewPricingData.Rows.Count; i++)
                {
                    //Check If ChargeId is Same
                    if (dtNewPricingData.Rows[i]["ChargeId"].ToString() == drPrice["ChargeId"].ToString())
                    {
                        iIndex = i;
                        break;
                    }
                }
            }
            catch (Exception excp)
            {
                frmMsgBox.Show(getErrMsg(excp.Message, this.Name, "ReturnIndex"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(excp, this.Name, "ReturnIndex");
            }
            return iIndex;
        }

        /// <summary>
        /// LoadCustomData function. loads data from dsLineItem dataset
        /// </summary>
        /// <param name="grdCustPrice">Custom Charge Grid</param>
        /// <param name="sPriceTabName">Name of the pricing table in the line item dataset</param>
        /// <remarks>
        /// Loops throgh the dataset and finds the custom charges that the user has entered,
        /// and then that data is laoded into the custom pricing grid
        /// </remarks>
        private void LoadCustomData(C1.Win.C1TrueDBGrid.C1TrueDBGrid grdCustPrice, string sPriceTabName)
        {
            // Same positional column mapping as CompareData1, but single-valve only; the grid
            // receives a copy, so edits in the grid do not write back to dtCustPrice.
            DataTable dtCustPrice = clsObjectClass.objclsPricing.GetCustomAdders(sValveModelID);

            //Searching a Line from LineItem Collection
            foreach (DataRow drCustPrice in clsAttributeInfo.dsLineItem.Tables[sPriceTabName].Select("ChargeID = 0", "Rank ASC"))
            {
                //New Row in Custom Pricing Grid
                DataRow drTemp = dtCustPrice.NewRow();
                drTemp[2] = System.Web.HttpUtility.HtmlDecode(drCustPrice[9].ToString()); //CNPrice
                drTemp[1] = drCustPrice[4]; //ListPrice
                drTemp[4] = drCustPrice[6]; //NetPrice
                drTemp[0] = drCustPrice[3]; //Description
                drTemp[5] = drCustPrice[8]; //Disc
                drTemp[6] = this.ConvertToCurrency(drCustPrice[8].ToString()).ToString(); // View DiscPrice
                drTemp[3] = drCustPrice[10]; // QuoteNote
                clsObjectClass.objclsPricing.AddSavedAdder(dtCustPrice, drTemp);
            }
            if (dtCustPrice != null)
            {
                dtCustPrice.AcceptChanges();
                grdCustPrice.DataSource = dtCustPrice.Copy();
                FormatCustomGridStyle(ref grdCustPrice);
            }
            dtCustPrice = null;
        }

        /// <summary>
        /// CalculateCustomPrice to calculate the net price of the custom charges
        /// </summary>
        /// <param name="cboDisAppOn">Discount applied on Selector ComboBox</param>
        /// <param name="cboDisType">Discount Type Selector ComboBox</param>
        /// <param name="txtDisc">Discount Percent or value TextBox</param>
        /// <param name="txtOtherTotAdd">Other Additions Total Text BOx</param>
        /// <param name="sPriceTabName">Name of the pricing table in the line item dataset</param>
        /// <remarks>
        /// If the discount type is Percentage and Discount is applied on the Subtotal the Discount value to be subtracted
        /// is taken. 
        /// The Net Price of every custom charge in the collection is recalculated from the discount and the markup
        /// and the total is displayed in the Other Additions Total.
        /// </remarks>
        public void CalculateCustomPrice(ref C1.Win.C1List.C1Combo cboDisAppOn, ref C1.Win.C1List.C1Combo cboDisType, ref TextBox txtDisc, ref TextBox txtOtherTotAdd, string sPriceTabName)
        {
            // bInClearText suppresses recalculation while fields are being cleared; bInCalcPrice
            // stays set for the whole run so change handlers can ignore the writes made here.
            if (this.bInClearText == true) return;

            double dHSPRVMarkupCal = 0;
            this.bInCalcPrice = true;
            double dSubTotal = 0;
            
            try
            {
                //To Remove Discount Calculation, the default value for the Discount variable is set as 0
                double dTemp = 0;
                // Custom adders only take the percentage discount when it applies to the subtotal
                // (SubTotalOnly or SubtotalPlusAdder); AdderOnly or a non-percentage type leaves
                // them undiscounted.
                if (cboDisType.SelectedValue != null && System.Convert.ToInt32(cboDisType.SelectedValue.ToString()) == (int)eDiscountType.DiscountPercentage)
                {
                    //Discount applicable for Subtotal only
                    if ((cboDisAppOn.SelectedValue != null && (int)cboDisAppOn.SelectedValue == (int)eDiscountAppOn.SubTotalOnly) || (cboDisAppOn.SelectedValue != null && (int)cboDisAppOn.SelectedValue == (int)eDiscountAppOn.SubtotalPlusAdder))
                    {
                        dTemp = System.Convert.ToDouble(txtDisc.Text.Trim() == "" ? "0" : txtDisc.Text);
                    }
                    if (cboDisAppOn.SelectedValue != null && (int)cboDisAppOn.SelectedValue == (int)eDiscountAppOn.AdderOnly)
                    {
                        dTemp = 0;
                    }
                }

                //if multi-valve hsrv and hspr case, add markup as multiplier for prv1 and prv2 data
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductGroup.PRIMARY_RELIEF_VALVE)
                {
                    if ((cboHSPRVMarkupAppOn.SelectedValue != null && (int)cboHSPRVMarkupAppOn.SelectedValue == (int)eDiscountAppOn.SubTotalOnly) || (cboHSPRVMarkupAppOn.SelectedValue != null && (int)cboHSPRVMarkupAppOn.SelectedValue == (int)eDiscountAppOn.SubtotalPlusAdder))
                    {
                        dHSPRVMarkupCal = System.Convert.ToDouble(this.txtHSPRVMarkup.Text.Trim() == "" ? "0" : this.txtHSPRVMarkup.Text);
                    }
                    if (cboHSPRVMarkupAppOn.SelectedValue != null && (int)cboHSPRVMarkupAppOn.SelectedValue == (int)eDiscountAppOn.AdderOnly)
                    {
                        dHSPRVMarkupCal = 0;
                    }
                }
                else
                    dHSPRVMarkupCal = 0;

                foreach (DataRow drCustPrice in clsAttributeInfo.dsLineItem.Tables[sPriceTabName].Select("ChargeId=0"))
                {
                    // Net = CN - CN * discount% + CN * markup%, both taken from the CN price, not
                    // compounded. Example: CN 200, discount 10, markup 5 gives 200 - 20 + 10 =
                    // 190.
                    drCustPrice[eCustomPricingGrid.NetPrice.ToString()] = System.Convert.ToDouble(drCustPrice[eCustomPricingGrid.CNPrice.ToString()].ToString() == "" ? "0" : drCustPrice[eCustomPricingGrid.CNPrice.ToString()].ToString()) - System.Convert.ToDouble(drCustPrice[eCustomPricingGrid.CNPrice.ToString()].ToString() == "" ? "0" : drCustPrice[eCustomPricingGrid.CNPrice.ToString()].ToString()) * dTemp / 100;
                    //prv 1 & prv 2
                    drCustPrice[eCustomPricingGrid.NetPrice.ToString()] = System.Convert.ToDouble(drCustPrice[eCustomPricingGrid.NetPrice.ToString()].ToString() == "" ? "0" : drCustPrice[eCustomPricingGrid.NetPrice.ToString()].ToString()) + System.Convert.ToDouble(drCustPrice[eCustomPricingGrid.CNPrice.ToString()].ToString() == "" ? "0" : drCustPrice[eCustomPricingGrid.CNPrice.ToString()].ToString()) * dHSPRVMarkupCal / 100;

                    dSubTotal += System.Convert.ToDouble(drCustPrice[eCustomPricingGrid.NetPrice.ToString()].ToString() == "" ? "0" : drCustPrice[eCustomPricingGrid.NetPrice.ToString()].ToString());
                }

                // The recalculated net prices are committed so later saves do not see them as
                // edits.
                clsAttributeInfo.dsLineItem.Tables[sPriceTabName].AcceptChanges();
            }
            catch (Exception excp)
            {
                frmMsgBox.Show(getErrMsg(excp.Message, this.Name, "CalculateCustomPrice"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(excp, this.Name, "CalculateCustomPrice");
            }
            // The total is written even after an exception, so it shows only the rows summed
            // before the failure.
            txtOtherTotAdd.Text = dSubTotal.ToString("0.00");
            this.bInCalcPrice = false;
        }

        /// <summary>
        /// CalculateCustomPrice function to Calculate the NetPrice of the given Custom Charge
        /// </summary>
        /// <param name="dCNPrice">CN Price of the Charge as string</param>
        /// <param name="grdCustPrice">Custom Charge Grid</param>
        /// <param name="cboDisAppOn">Discount applied on Selector ComboBox</param>
        /// <param name="cboDisType">Discount Type Selector ComboBox</param>
        /// <param name="txtDisc">Discount Percent or value TextBox</param>
        /// <remarks>
        /// If the discount type is Percentage and Discount is applied on the Subtotal the Discount value to be subtracted
        /// is taken. 
        /// Net price for the selected custom charge is calculated based on the tyoe and discount applied on. 
        /// </remarks>
        public void CalculateCustomPrice(string dCNPrice, ref C1.Win.C1TrueDBGrid.C1TrueDBGrid grdCustPrice, ref C1.Win.C1List.C1Combo cboDisAppOn, ref C1.Win.C1List.C1Combo cboDisType, ref TextBox txtDisc)
        {
            try
            {
                if (this.bInClearText == true) return;

                double dTemp = 0;
                // Despite the prefix this is a double percentage, with the same subtotal rule as
                // the discount.
                double iSubMarkUp = 0; 
                //If Calculation type is Percentage
                if (cboDisType.SelectedValue != null && System.Convert.ToInt32(cboDisType.SelectedValue.ToString()) == (int)eDiscountType.DiscountPercentage)
                {
                    //Only if discount is in subtotal
                    if ((cboDisAppOn.SelectedValue != null && (int)cboDisAppOn.SelectedValue == (int)eDiscountAppOn.SubTotalOnly) || (cboDisAppOn.SelectedValue != null && (int)cboDisAppOn.SelectedValue == (int)eDiscountAppOn.SubtotalPlusAdder))
                    {
                        dTemp = System.Convert.ToDouble(txtDisc.Text.Trim() == "" ? "0" : txtDisc.Text);
                    }
                    if (cboDisAppOn.SelectedValue != null && (int)cboDisAppOn.SelectedValue == (int)eDiscountAppOn.AdderOnly)
                    {
                        dTemp = 0;
                    }
                    
                }

                //if multi-valve hsrv and hspr case, add markup as multiplier for prv1 and prv2 data
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductGroup.PRIMARY_RELIEF_VALVE)
                {
                    if ((cboHSPRVMarkupAppOn.SelectedValue != null && (int)cboHSPRVMarkupAppOn.SelectedValue == (int)eDiscountAppOn.SubTotalOnly) || (cboHSPRVMarkupAppOn.SelectedValue != null && (int)cboHSPRVMarkupAppOn.SelectedValue == (int)eDiscountAppOn.SubtotalPlusAdder))
                    {
                        iSubMarkUp = System.Convert.ToDouble(this.txtHSPRVMarkup.Text.Trim() == "" ? "0" : this.txtHSPRVMarkup.Text);
                    }
                    if (cboHSPRVMarkupAppOn.SelectedValue != null && (int)cboHSPRVMarkupAppOn.SelectedValue == (int)eDiscountAppOn.AdderOnly)
                    {
                        iSubMarkUp = 0;
                    }
                }
                else
                    iSubMarkUp = 0;

                //Check If CN Price of Selected Charge is Not Blank
                if (dCNPrice.Trim()!= "" && dCNPrice != "0" && System.Convert.ToDouble(dCNPrice.Trim()) != 0)
                {
                    //Calculate NetPrice
                    grdCustPrice.Columns[eCustomPricingGrid.NetPrice.ToString()].Text = (System.Convert.ToDouble(dCNPrice == "" ? "0" : dCNPrice) - System.Convert.ToDouble(dCNPrice == "" ? "0" : dCNPrice) * dTemp / 100).ToString("0.00");
                }
                else //If No Valid Pricing then 0.00
                {
                    grdCustPrice.Columns[eCustomPricingGrid.NetPrice.ToString()].Text = "0.00";
                }

                //Apply discount on the cn price and also any hidden prv 1&2 markup
                grdCustPrice.Columns[eCustomPricingGrid.NetPrice.ToString()].Text = (System.Convert.ToDouble(grdCustPrice.Columns[eCustomPricingGrid.NetPrice.ToString()].Text == "" ? "0" : grdCustPrice.Columns[eCustomPricingGrid.NetPrice.ToString()].Text) + System.Convert.ToDouble(dCNPrice == "" ? "0" : dCNPrice) * iSubMarkUp / 100).ToString("0.00");

                //Converting to Pricing Currency
                grdCustPrice.Columns[eCustomPricingGrid.ViewNetPrice.ToString()].Text = ConvertToCurrency(grdCustPrice.Columns[eCustomPricingGrid.NetPrice.ToString()].Text);
            }
            catch (Exception excp)
            {
                frmMsgBox.Show(getErrMsg(excp.Message, this.Name, "CalculateCustomPrice"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(excp, this.Name, "CalculateCustomPrice");
            }
        }

        /// <summary>
        /// CalculatePrice is to Calculate the Net Price of the valve and individual charges
        /// </summary>
        /// <param name="dCNPrice">CN Price of the Selected charge as string</param>
        /// <param name="grdPrice">Grid where the data are to displayed</param>
        /// <param name="txtChTotal">Total of Charges Text Box</param>
        /// <param name="cboDiTy">Discount Type Selector ComboBox</param>
        /// <param name="cboDiAppOn">Discount applied on Selector ComboBox</param>
        /// <param name="txtDisc">Discount Percent or value TextBox</param>
        /// <remarks>
        /// Calculate the NetPrice of the Selected Charge(Valve/ Others)
        /// Update the NetTotal for the Overall and also the charge total
        /// </remarks>
        public void CalculatePrice(string dCNPrice, ref C1.Win.C1TrueDBGrid.C1TrueDBGrid grdPrice, ref TextBox txtChTotal, ref C1.Win.C1List.C1Combo cboDiTy, ref C1.Win.C1List.C1Combo cboDiAppOn, ref TextBox txtDisc)
        {
            // Standard charges take the discount when it applies to adders (AdderOnly or
            // SubtotalPlusAdder), the opposite set from the custom adders above.
            if (this.bInClearText == true) return;
            double dSubTotal = 0;
            bool bZero = false;
            double dDisCal = 0;
            double dHSPRVMarkupCal = 0;
            this.bInCalcPrice = true;
            string sAcc = string.Empty;
            try
            {
                //Check If CN Price of Selected Charge is Not Blank
                if (dCNPrice.Trim() != "")
                {
                    //Only for Percentage Calculation Type
                    if (cboDiTy.SelectedValue != null && System.Convert.ToInt32(cboDiTy.SelectedValue.ToString()) == (int)eDiscountType.DiscountPercentage)
                    {
                        //Discount Applied on Charge Only or Subtotal and Charge
                        if ((cboDiAppOn.SelectedValue != null && (int)cboDiAppOn.SelectedValue == (int)eDiscountAppOn.AdderOnly) || (cboDiAppOn.SelectedValue != null && (int)cboDiAppOn.SelectedValue == (int)eDiscountAppOn.SubtotalPlusAdder))
                        {
                            dDisCal = System.Convert.ToDouble(txtDisc.Text.Trim() == "" ? "0" : txtDisc.Text);
                        }
                        if (cboDiAppOn.SelectedValue != null && (int)cboDiAppOn.SelectedValue == (int)eDiscountAppOn.SubTotalOnly)
                        {
                            dDisCal = 0;
                        }
                    }

                    //if multi-valve hsrv and hspr case, add markup as multiplier for prv1 and prv2 data
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductGroup.PRIMARY_RELIEF_VALVE)
                    {
                        if ((cboHSPRVMarkupAppOn.SelectedValue != null && (int)cboHSPRVMarkupAppOn.SelectedValue == (int)eDiscountAppOn.AdderOnly) || (cboHSPRVMarkupAppOn.SelectedValue != null && (int)cboHSPRVMarkupAppOn.SelectedValue == (int)eDiscountAppOn.SubtotalPlusAdder))
                        {
                            dHSPRVMarkupCal = System.Convert.ToDouble(this.txtHSPRVMarkup.Text.Trim() == "" ? "0" : this.txtHSPRVMarkup.Text);
                        }
                        if (cboHSPRVMarkupAppOn.SelectedValue != null && (int)cboHSPRVMarkupAppOn.SelectedValue == (int)eDiscountAppOn.SubTotalOnly)
                        {
                            dHSPRVMarkupCal = 0;
                        }
                    }
                    else
                        dHSPRVMarkupCal = 0;

                    //Calculate NetPrice
                    grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text = (System.Convert.ToDouble(dCNPrice == "" ? "0" : dCNPrice) - System.Convert.ToDouble(dCNPrice == "" ? "0" : dCNPrice) * dDisCal / 100).ToString("0.00");

                    //added this to store the intial price without markups after discount has been applied
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductGroup.PRIMARY_RELIEF_VALVE)
                        grdPrice.Columns[ePricingGrid.DiscountedPrice.ToString()].Text = grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text;
                    
                    grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text = (System.Convert.ToDouble(grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text == "" ? "0" : grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text) + System.Convert.ToDouble(dCNPrice == "" ? "0" : dCNPrice) * dHSPRVMarkupCal / 100).ToString("0.00");

                    //Updating CNPrice
                    grdPrice.Columns[ePricingGrid.CNPrice.ToString()].Text = dCNPrice;

                    //only for acc
                    if (grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text.Length != 0)
                    {
                        sAcc = clsObjectClass.objclsPricing.GetAttributeForCharge(System.Convert.ToInt32(grdPrice.Columns[ePricingGrid.ChargeID.ToString()].Text));
                        if (clsObjectClass.objclsPricing.AccAttributeArr.Contains(sAcc))
                        {
                            // Charges 140 and 141 are accessories kept at quantity 1; other
                            // accessory charges are multiplied by their accessory quantity.
                            if ((System.Convert.ToInt32(grdPrice.Columns[ePricingGrid.ChargeID.ToString()].Text) == 140) || (System.Convert.ToInt32(grdPrice.Columns[ePricingGrid.ChargeID.ToString()].Text) == 141))
                            {
                                grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text = System.Convert.ToDouble(1 * System.Convert.ToDouble(grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text)).ToString("0.00");
                            }
                            else
                            {
                                grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text = System.Convert.ToDouble((clsObjectClass.objclsPricing.GetAccessoriesQty(sAcc) * System.Convert.ToDouble(grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text))).ToString("0.00");
                            }
                        }
                        sAcc = null;
                    }
                }
                else //If No Valid Pricing then 0.00
                {
                    grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text = "0.00";
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)ProductGroup.PRIMARY_RELIEF_VALVE)
                        grdPrice.Columns[ePricingGrid.DiscountedPrice.ToString()].Text = "0.00";
                }

                //Converting to Pricing Currency
                grdPrice.Columns[ePricingGrid.ViewNetPrice.ToString()].Text = ConvertToCurrency(grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text);

                //Searching a Line from LineItem Collection
                foreach (DataRow drPricing in clsAttributeInfo.dsLineItem.Tables[sPricingTableName].Select("ChargeId<>0"))
                {
                    //Check If List Price is -1/-1.0/-2/-2.0 and CN Price is DB Null then Net Price 0
                    if ((drPricing[ePricingGrid.ListPrice.ToString()].ToString().Trim() == "-1.0" || drPricing[ePricingGrid.ListPrice.ToString()].ToString().Trim() == "-1" || drPricing[ePricingGrid.ListPrice.ToString()].ToString().Trim() == "-2.0" || drPricing[ePricingGrid.ListPrice.ToString()].ToString().Trim() == "-2") && (drPricing[ePricingGrid.CNPrice.ToString()] == System.DBNull.Value || System.Convert.ToDouble(drPricing[ePricingGrid.CNPrice.ToString()].ToString()) == -1))
                    {
                        bZero = true;
                        drPricing[ePricingGrid.NetPrice.ToString()] = "0.00";
                    }
                    else
                    {
                        drPricing[ePricingGrid.NetPrice.ToString()] = System.Convert.ToDouble(drPricing[ePricingGrid.CNPrice.ToString()].ToString() == "" ? "0" : drPricing[ePricingGrid.CNPrice.ToString()].ToString()) - System.Convert.ToDouble(drPricing[ePricingGrid.CNPrice.ToString()].ToString() == "" ? "0" : drPricing[ePricingGrid.CNPrice.ToString()].ToString()) * dDisCal / 100;
                    }

                    drPricing[ePricingGrid.NetPrice.ToString()] = System.Convert.ToDouble(drPricing[ePricingGrid.NetPrice.ToString()].ToString() == "" ? "0" : drPricing[ePricingGrid.NetPrice.ToString()].ToString()) + System.Convert.ToDouble(drPricing[ePricingGrid.CNPrice.ToString()].ToString() == "" ? "0" : drPricing[ePricingGrid.CNPrice.ToString()].ToString()) * dHSPRVMarkupCal / 100;

                    //Only for acc
                    if (drPricing[ePricingGrid.CNPrice.ToString()].ToString().Length != 0)
                    {
                        sAcc = clsObjectClass.objclsPricing.GetAttributeForCharge(System.Convert.ToInt32(drPricing[ePricingGrid.ChargeID.ToString()].ToString()));
                        if (clsObjectClass.objclsPricing.AccAttributeArr.Contains(sAcc))
                        {
                            // As in the grid row above, the quantity multiplies the price after
                            // discount and markup. Example: CN 50, quantity 2, discount 0, markup
                            // 10 gives (50 + 5) * 2 = 110.
                            drPricing[ePricingGrid.NetPrice.ToString()] = System.Convert.ToDouble((clsObjectClass.objclsPricing.GetAccessoriesQty(sAcc) * System.Convert.ToDouble(drPricing[ePricingGrid.NetPrice.ToString()].ToString()))).ToString("0.00");
                        }
                        sAcc = null;
                    }

                    dSubTotal += System.Convert.ToDouble(drPricing[ePricingGrid.NetPrice.ToString()].ToString() == "" ? "0" : drPricing[ePricingGrid.NetPrice.ToString()].ToString());
                }

                //AcceptChanges to Mark the Rows are not New, Updated or Deleted
                clsAttributeInfo.dsLineItem.Tables[sPricingTableName].AcceptChanges();
            }
            catch (Exception excp)
            {
                frmMsgBox.Show(getErrMsg(excp.Message, this.Name, "CalculatePrice"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(excp, this.Name, "CalculatePrice");
            }
            // bZero overrides the sum even if only one unpriced row exists.
            if (!bZero)
            {
                txtChTotal.Text = dSubTotal.ToString("0.00");
            }
            else
            {
                txtChTotal.Text = "0.00";
            }
            this.bInCalcPrice = false;

            //Calling format Grid Styles Function to Highlight Base Valve Row
            FormatGridStyle(ref grdPrice);
        }

        /// <summary>
        /// Only overwrites the net price when the CN price is a non-zero number; blank or zero
        /// leaves the current net as it is.
        /// </summary>
        public void CopyCNPriceToNet(string sCNPrice)
        {
            try
            {
                //Check If CN Price of Selected Charge is Not Blank
                if (sCNPrice.Trim() != "" && sCNPrice != "0" && System.Convert.ToDouble(sCNPrice.Trim()) != 0)
                {
                    //Copy CN Price to Net Price
                    grdPricing.Columns[ePricingGrid.NetPrice.ToString()].Text = sCNPrice.ToString();
                }
            }
            catch (Exception excp)
            {
                frmMsgBox.Show(getErrMsg(excp.Message, this.Name, "CopyCNPriceToNet"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(excp, this.Name, "CopyCNPriceToNet");
            }
        }


        #endregion
    }
}
