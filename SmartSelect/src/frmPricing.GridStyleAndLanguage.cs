/*
 * Keeps the pricing form's grids, labels and discount combos in step with the pricing tables held
 * in the shared line-item DataSet. The three tabs of docTabPricing (indexes 0, 1 and 2) each have
 * their own discount controls and header table, and DeleteCustomAdder and DisplayCombo branch on
 * the selected index to pick the matching set. Removing a custom adder deletes rows by Rank from
 * the named price table, reloads the grid and recalculates that tab's custom price. DisplayCombo
 * raises IsDataLoading while it copies stored header values into the combos, and DeleteCustomAdder
 * reads that flag before marking the configuration as changed. The TextChanged handlers save each
 * edited total through SavePricingAttributes and then update the derived unit-price totals.
 */
#region Using Directives

using System;
using System.Data;
using System.Web.UI;
using System.Windows.Forms;
using System.Drawing;
using System.Management;
using MelvoLin;
using SmartSelect.Classes;
using C1.Win.C1List;
using C1.Win.C1TrueDBGrid;
using System.Threading;

#endregion

namespace SmartSelect
{
    /// <summary>
    /// Class frmPricing.
    /// </summary>
    /// <seealso cref="System.Windows.Forms.Form" />
    public partial class frmPricing : System.Windows.Forms.Form
    {
        #region Delete Custom Adder
        /// <summary>
        /// Deletes the custom adder.
        /// </summary>
        /// <param name="iCustRow">The i cust row.</param>
        /// <param name="grdCustPrice">The GRD cust price.</param>
        /// <param name="sPriceTabName">The price table name.</param>
        private void DeleteCustomAdder(Int32 iCustRow, ref C1.Win.C1TrueDBGrid.C1TrueDBGrid grdCustPrice, string sPriceTabName)
        {
            // The grid's DataSource is cast to a DataTable. With no rows there is nothing to
            // delete, so the method returns before asking the user and before moving the focus at
            // the end.
            if (((System.Data.DataTable)grdCustPrice.DataSource).Rows.Count == 0) return;
            // The prompt is the localized delete-adder resource with a question mark appended. Any
            // answer other than Yes skips the deletion but still reaches the column select and
            // focus at the end of the method.
            if (frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDelAdder) + "?", frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                Int32 iRank = 0;
                // Moving the grid's current row to iCustRow makes the Columns[...].Text read below
                // return the Rank of the clicked row, not the Rank of whichever row had focus.
                grdCustPrice.Row = iCustRow;
                // Rank is the key that links a grid row to its rows in the price table. The cell
                // text must parse as an integer, or Convert.ToInt32 throws.
                iRank = Convert.ToInt32(grdCustPrice.Columns[eCustomPricingGrid.Rank.ToString()].Text);
                // Select returns an array of matching rows, so removing rows from the table inside
                // the loop does not disturb the enumeration. If two rows share Rank 3, both are
                // removed, and the reload and recalculation run twice, once after each removal.
                foreach (DataRow dr in MelvoLin.clsAttributeInfo.dsLineItem.Tables[sPriceTabName].Select("Rank = " + iRank.ToString()))
                {
                    MelvoLin.clsAttributeInfo.dsLineItem.Tables[sPriceTabName].Rows.Remove(dr);
                    // Reloading the grid from the table after the removal keeps the visible rows
                    // in line with the DataSet. Refresh then repaints the grid with the shortened
                    // list.
                    this.LoadCustomData(grdCustPrice, sPriceTabName);
                    grdCustPrice.Refresh();
                    // Each tab index passes its own discount combos, discount textbox and
                    // adder-total textbox to CalculateCustomPrice. Index 1 uses the plain
                    // controls, 0 the Dsh controls and 2 the HSPRV controls. Any other index
                    // leaves the price unrecalculated.
                    if (docTabPricing.SelectedIndex == 1)
                        CalculateCustomPrice(ref this.cboDiscountApplicableOn, ref this.cboDiscountType, ref this.txtDiscount, ref this.txtOtherAdderTotal, sPriceTabName);
                    else if (docTabPricing.SelectedIndex == 0)
                        CalculateCustomPrice(ref this.cboDshDiscAppOn, ref this.cboDshDiscountType, ref this.txtDshDiscount, ref this.txtDshOtherAdderTotal, sPriceTabName);
                    else if(docTabPricing.SelectedIndex == 2)
                        CalculateCustomPrice(ref this.cboHSPRVDiscAppOn, ref this.cboHSPRVDiscountType, ref this.txtHSPRVDiscount, ref this.txtHSPRVOtherAdderTotal, sPriceTabName);
                }
                // When IsDataLoading is set, as during DisplayCombo, the deletion is not flagged
                // as a configuration change. Otherwise the global changed flag is raised, but only
                // when brand pricing is enabled.
                if (!IsDataLoading)
                {
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }
            }
            // This runs after both a confirmed and a declined delete, so the grid ends up with a
            // fixed column current and keyboard focus in either case.
            grdCustPrice.Col = 4; //Select Net Price column after delete row
            grdCustPrice.Focus();
        }
        #endregion

        #region SetUI Language
        /// <summary>
        /// Sets the UI language.
        /// </summary>
        private void SetUILanguage()
        {
            // An exception while reading resources is shown in a message box tagged with the
            // method name and is not rethrown. Labels set before the failure keep their new text,
            // and the rest keep their old text.
            try
            {
                //Labels
                lblCurrency.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCurrency);
                // Each text goes through string.Format with the global culture and no format
                // arguments. Doubled braces collapse to single ones, and a resource containing a
                // placeholder such as {0} throws FormatException, which lands in the catch below.
                lblCNMultiplier.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resCNMultiplier);
                lblDiscountType.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDiscountTyp);
                lblDiscount.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDiscount);
                lblDiscountApplicableOn.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDiscountApp);
                lblTotal.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resChargeTotal);
                lblAuthRef.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDiscountAuthRef);
                // txtTotal is a textbox, yet it receives fixed caption text from a resource here,
                // just like the labels around it.
                txtTotal.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resOtherAdderTot);

                lblTotalPrice.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resTotalUnitPrice);
                lblDiscountAmt.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDiscountAmount);
                lblNetTotalUnitPrice.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resDiscUnitPrice);
                lblItemQty.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resItemQty);
                lblNetTotalPrice.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resTotalNetPrice);
                // The CF* and RNF* legend pair is written for each of the three tabs. Only the
                // text after the CF* prefix comes from resources. The RNF* sentence is a fixed
                // English string that ignores the selected culture.
                lblConsultFactory.Text = "CF* - " + string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resConsultFacotry);
                lblRNF.Text = "RNF* - Records Not Found. Please report this configuration to support@rendafen.com.";

                // The same legend pair for the Dsh tab's labels.
                lblDshConsultFactory.Text = "CF* - " + string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resConsultFacotry);
                lblDshRNF.Text = "RNF* - Records Not Found. Please report this configuration to support@rendafen.com.";

                // The same legend pair again for the HSPRV tab's labels.
                lblHSPRVConsultFactory.Text = "CF* - " + string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resConsultFacotry);
                lblHSPRVRNF.Text = "RNF* - Records Not Found. Please report this configuration to support@rendafen.com.";
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmPricing :  SetUILanguage()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

        #region Display Combo
        /// <summary>
        /// Displays the combo.
        /// </summary>
        private void DisplayCombo()
        {
            // As in SetUILanguage, any failure is reported in a message box and swallowed, so the
            // caller continues.
            try
            {
                // IsDataLoading is raised while combo indexes are set from stored values, so
                // DeleteCustomAdder and any other code that checks the flag can tell these
                // programmatic updates from user edits. It is cleared only when the try block
                // finishes without an exception.
                IsDataLoading = true;
                if (docTabPricing.SelectedIndex == 1)
                {
                    // Tab 1 reads the first row of the header table named by the global
                    // sPRICINGHDR. If that table is missing or empty, the combos keep whatever
                    // selection they already had.
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR] != null && MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows.Count > 0)
                    {
                        // sValue is a form-level field reused for each column read. FindInCombo
                        // matches the stored value against the combo items, and its result becomes
                        // the selected index. An empty stored value leaves that combo unchanged.
                        sValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["DiscountType"].ToString();
                        if (!string.IsNullOrEmpty(sValue)) { this.cboDiscountType.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo(cboDiscountType, sValue, true); }
                        sValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["DiscountApplicableOn"].ToString();
                        if (!string.IsNullOrEmpty(sValue)) { this.cboDiscountApplicableOn.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo(cboDiscountApplicableOn, sValue, true); }
                    }
                }
                else if (docTabPricing.SelectedIndex == 0)
                {
                    // Tab 0 repeats the tab 1 logic with the table named by sDSHPRICINGHDR and the
                    // Dsh combos.
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR] != null && MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows.Count > 0)
                    {
                        sValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["DiscountType"].ToString();
                        if (!string.IsNullOrEmpty(sValue)) { this.cboDshDiscountType.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo(cboDshDiscountType, sValue, true); }
                        sValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["DiscountApplicableOn"].ToString();
                        if (!string.IsNullOrEmpty(sValue)) { this.cboDshDiscAppOn.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo(cboDshDiscAppOn, sValue, true); }
                    }
                }
                else if (docTabPricing.SelectedIndex == 2)
                {
                    // Tab 2 only synchronizes anything when the global product type is 107. For
                    // any other product type, the HSPRV combos are left untouched.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                    {
                        // dtPriceData starts as an empty table and both model IDs start at 0, so a
                        // missing grid source or an empty table takes the comparison below with 0.
                        DataTable dtPriceData = new DataTable();
                        int iCurrModelID = 0, iOldModelID = 0;
                        if(grdHSPRVPricing.DataSource != null)
                            dtPriceData = ((DataTable)grdHSPRVPricing.DataSource).Copy();
                        if (dtPriceData != null && dtPriceData.Rows.Count > 0)
                            iCurrModelID = Convert.ToInt32(dtPriceData.Rows[0]["ModelID"].ToString());
                        if(dtPricing != null && dtPricing.Rows.Count > 0)
                            iOldModelID = Convert.ToInt32(dtPricing.Rows[0]["ModelID"].ToString());
                        if (iCurrModelID != iOldModelID)
                        {
                            // On a model change, the three HSPRV combos go to their first item,
                            // and the header row's matching columns are written as 101, so the
                            // combos and the DataSet show the same choice.
                            cboHSPRVDiscountType.SelectedIndex = 0;
                            cboHSPRVDiscAppOn.SelectedIndex = 0;
                            // Unlike the other two tabs, this header table is named by the literal
                            // HSRVPRICINGHDR rather than by a global setting.
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["DiscountType"] =  101;
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["DiscountApplicableOn"] = 101;
                            // Only tab 2 has a markup combo here, so MarkupApplicableOn is reset
                            // and loaded on this tab alone.
                            cboHSPRVMarkupAppOn.SelectedIndex = 0;
                            MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["MarkupApplicableOn"] = 101;
                        }
                        else if (MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"] != null && MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows.Count > 0)
                        {
                            // With an unchanged model, the stored DiscountType,
                            // DiscountApplicableOn and MarkupApplicableOn are pushed into the
                            // HSPRV combos. Each one is skipped when its stored value is empty.
                            sValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["DiscountType"].ToString();
                            if (!string.IsNullOrEmpty(sValue)) { this.cboHSPRVDiscountType.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo(cboHSPRVDiscountType, sValue, true); }
                            sValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["DiscountApplicableOn"].ToString();
                            if (!string.IsNullOrEmpty(sValue)) { this.cboHSPRVDiscAppOn.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo(cboHSPRVDiscAppOn, sValue, true); }
                            sValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["MarkupApplicableOn"].ToString();
                            if (!string.IsNullOrEmpty(sValue)) { this.cboHSPRVMarkupAppOn.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo(cboHSPRVMarkupAppOn, sValue, true); }
                        }
                    }
                    
                }
                // This is reached only when every step above completes. An exception jumps
                // straight to the catch, past this line.
                IsDataLoading = false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " frmPricing :  DisplayCombo()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #endregion

        #region FORMAT CUSTOM GRID STYLE
        /// <summary>
        /// Formats the custom grid style.
        /// </summary>
        /// <param name="grdPrice">The GRD price.</param>
        private void FormatCustomGridStyle(ref C1.Win.C1TrueDBGrid.C1TrueDBGrid grdPrice)
        {
            //Hide Column
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.Rank.ToString()].Visible = false;
            // Rank, Modelid, ChargeID and NetPrice stay in the bound data but are hidden and
            // cannot be resized. Rank must remain a column because DeleteCustomAdder reads it from
            // the grid to find the table rows to delete.
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.Rank.ToString()].AllowSizing = false;

            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.Modelid.ToString()].Visible = false;
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.Modelid.ToString()].AllowSizing = false;

            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.ChargeID.ToString()].Visible = false;
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.ChargeID.ToString()].AllowSizing = false;

            // NetPrice is hidden, while ViewNetPrice is shown under the same Net Price caption, so
            // users see the ViewNetPrice value.
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.NetPrice.ToString()].Visible = false;
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.NetPrice.ToString()].AllowSizing = false;


            //Display Column
            grdPrice.Columns[eCustomPricingGrid.Adders.ToString()].Caption = "Adders";
            // Adders and CNPrice get their headings here, and their widths cannot be dragged by
            // the user.
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.Adders.ToString()].AllowSizing = false;

            grdPrice.Columns[eCustomPricingGrid.CNPrice.ToString()].Caption = "CN Price";
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.CNPrice.ToString()].AllowSizing = false;

            grdPrice.Columns[eCustomPricingGrid.NetPrice.ToString()].Caption = "Net Price";
            grdPrice.Columns[eCustomPricingGrid.ViewNetPrice.ToString()].Caption = "Net Price";
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.ViewNetPrice.ToString()].AllowSizing = false;

            //Lock Columns
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.NetPrice.ToString()].Locked = true;
            // Locked makes these columns read-only in the grid. Of the visible data columns, only
            // Adders and CNPrice remain editable, and both get a white background below.
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.ViewNetPrice.ToString()].Locked = true;
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.Modelid.ToString()].Locked = true;
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.ChargeID.ToString()].Locked = true;

            // Far alignment right-aligns the price headings and cells, while the Adders text stays
            // near-aligned.
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.CNPrice.ToString()].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.NetPrice.ToString()].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.ViewNetPrice.ToString()].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;

            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.CNPrice.ToString()].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.NetPrice.ToString()].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.ViewNetPrice.ToString()].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;

            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.Adders.ToString()].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Near;
            // Width sets the on-screen width of the Adders column. DataWidth caps the number of
            // characters that can be typed into an Adders cell, here 50.
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.Adders.ToString()].Width = 380;
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.Adders.ToString()].DataColumn.DataWidth = 50;
            //Modify column color
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.Adders.ToString()].Style.BackColor = System.Drawing.Color.White;
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.CNPrice.ToString()].Style.BackColor = System.Drawing.Color.White;

            //Add custom Delete Column
            C1.Win.C1TrueDBGrid.C1DataColumn CustomColumn = new C1.Win.C1TrueDBGrid.C1DataColumn();
            // A new column with DataField Delete is appended on every call. It is then looked up
            // through the Delete enum name, which must match that DataField text.
            CustomColumn.DataField = "Delete";
            grdPrice.Columns.Add(CustomColumn);
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.Delete.ToString()].Visible = true;
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.Delete.ToString()].FetchStyle = true;
            // Button with ButtonAlways draws a cell button on every row, not just the current one.
            // With ButtonText false, the button shows the cancel.png picture from imgPricing
            // instead of cell text.
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.Delete.ToString()].Button = true;
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.Delete.ToString()].ButtonAlways = true;
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.Delete.ToString()].ButtonHeader = true;
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.Delete.ToString()].ButtonText = false;
            grdPrice.Columns[eCustomPricingGrid.Delete.ToString()].ButtonPicture = imgPricing.Images["cancel.png"];
            // A width of 10 leaves room for little more than the button image.
            grdPrice.Splits[0].DisplayColumns[eCustomPricingGrid.Delete.ToString()].Width = 10;
        }
        #endregion

        #region FORMAT GRID STYLE
        /// <summary>
        /// Formats the grid style.
        /// </summary>
        /// <param name="grdPrice">The GRD price.</param>
        private void FormatGridStyle(ref C1.Win.C1TrueDBGrid.C1TrueDBGrid grdPrice)
        {
            //Hide Column
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.modelid.ToString()].Visible = false;
            // Eight bookkeeping columns are hidden and made non-resizable: modelid, ChargeID,
            // Rank, Discount, IsConditional, Condition, ChargeParentID and NetPrice.
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.modelid.ToString()].AllowSizing = false;

            grdPrice.Splits[0].DisplayColumns[ePricingGrid.ChargeID.ToString()].Visible = false;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.ChargeID.ToString()].AllowSizing = false;

            grdPrice.Splits[0].DisplayColumns[ePricingGrid.Rank.ToString()].Visible = false;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.Rank.ToString()].AllowSizing = false;

            grdPrice.Splits[0].DisplayColumns[ePricingGrid.Discount.ToString()].Visible = false;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.Discount.ToString()].AllowSizing = false;

            grdPrice.Splits[0].DisplayColumns[ePricingGrid.IsConditional.ToString()].Visible = false;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.IsConditional.ToString()].AllowSizing = false;

            grdPrice.Splits[0].DisplayColumns[ePricingGrid.Condition.ToString()].Visible = false;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.Condition.ToString()].AllowSizing = false;

            grdPrice.Splits[0].DisplayColumns[ePricingGrid.ChargeParentID.ToString()].Visible = false;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.ChargeParentID.ToString()].AllowSizing = false;

            grdPrice.Splits[0].DisplayColumns[ePricingGrid.NetPrice.ToString()].Visible = false;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.NetPrice.ToString()].AllowSizing = false;

            //Display Column
            grdPrice.Columns[ePricingGrid.ChargeDescription.ToString()].Caption = "Charge Description";
            grdPrice.Columns[ePricingGrid.ListPrice.ToString()].Caption = "List Price";
            grdPrice.Columns[ePricingGrid.CNPrice.ToString()].Caption = "CN Price";
            grdPrice.Columns[ePricingGrid.Discount.ToString()].Caption = "Discount";
            grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Caption = "Net Price";
            grdPrice.Columns[ePricingGrid.DiscountedPrice.ToString()].Caption = "Disc Price";
            grdPrice.Columns[ePricingGrid.ViewNetPrice.ToString()].Caption = "Net Price";

            grdPrice.Splits[0].DisplayColumns[ePricingGrid.ListPrice.ToString()].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.NetPrice.ToString()].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.ViewNetPrice.ToString()].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.DiscountedPrice.ToString()].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.CNPrice.ToString()].HeadingStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;

            // FetchStyle makes the grid raise its FetchCellStyle event for each cell in these
            // price columns, so a handler can restyle individual cells while they are painted.
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.ListPrice.ToString()].FetchStyle = true;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.NetPrice.ToString()].FetchStyle = true;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.CNPrice.ToString()].FetchStyle = true;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.DiscountedPrice.ToString()].FetchStyle = true;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.ViewNetPrice.ToString()].FetchStyle = true;

            //Lock Columns
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.ChargeDescription.ToString()].Locked = true;
            // Of the columns named in this method, CNPrice is the only visible one left unlocked,
            // so it is the editable price cell in this grid.
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.ListPrice.ToString()].Locked = true;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.NetPrice.ToString()].Locked = true;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.DiscountedPrice.ToString()].Locked = true;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.ViewNetPrice.ToString()].Locked = true;

            grdPrice.Splits[0].DisplayColumns[ePricingGrid.ListPrice.ToString()].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.Discount.ToString()].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.CNPrice.ToString()].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.NetPrice.ToString()].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.DiscountedPrice.ToString()].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.ViewNetPrice.ToString()].Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Far;

            //Show and hide columns
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 4 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType!= 106)
            {
                // Only brand 4, combined with any product type other than 106, shows the Disc
                // Price column. ChargeDescription shrinks from 295 to 210 to make room, a
                // difference of 85.
                grdPrice.Splits[0].DisplayColumns[ePricingGrid.DiscountedPrice.ToString()].Visible = true;
                grdPrice.Splits[0].DisplayColumns[ePricingGrid.DiscountedPrice.ToString()].AllowSizing = true;
                grdPrice.Splits[0].DisplayColumns[ePricingGrid.ChargeDescription.ToString()].Width = 210;
            }
            else
            {
                grdPrice.Splits[0].DisplayColumns[ePricingGrid.DiscountedPrice.ToString()].Visible = false;
                grdPrice.Splits[0].DisplayColumns[ePricingGrid.DiscountedPrice.ToString()].AllowSizing = false;
                grdPrice.Splits[0].DisplayColumns[ePricingGrid.ChargeDescription.ToString()].Width = 295;
            }

            grdPrice.Splits[0].DisplayColumns[ePricingGrid.Discount.ToString()].Style.BackColor = System.Drawing.Color.White;
            // The background colours are set after the visibility choice, so they apply to
            // DiscountedPrice whether or not it is shown.
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.ChargeDescription.ToString()].Style.BackColor = System.Drawing.Color.Honeydew;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.ListPrice.ToString()].Style.BackColor = System.Drawing.Color.Gainsboro;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.CNPrice.ToString()].Style.BackColor = System.Drawing.Color.Gainsboro;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.NetPrice.ToString()].Style.BackColor = System.Drawing.Color.Gainsboro;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.DiscountedPrice.ToString()].Style.BackColor = System.Drawing.Color.Gainsboro;
            grdPrice.Splits[0].DisplayColumns[ePricingGrid.ViewNetPrice.ToString()].Style.BackColor = System.Drawing.Color.Gainsboro;
        }
        #endregion

        #region Other Adder Total
        /// <summary>
        /// Handles the TextChanged event of the txtOtherAdderTotal control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void txtOtherAdderTotal_TextChanged(object sender, EventArgs e)
        {
            // sColName is a form-level field naming the header column that SavePricingAttributes
            // writes the textbox value into, so it must be set right before each call.
            sColName = "OtherAdderTotal";
            SavePricingAttributes(txtOtherAdderTotal, sColName);
            // The total unit price is recomputed only when the charge total is non-empty and is
            // neither the text 0 nor 0.00. The test compares strings, so no other spelling of zero
            // is caught. For example, a charge total of 120.00 and an adder total of 15.00 are
            // both passed as text to CalculateTotalUnitPrice, which writes txtTotalUnitPrice.
            if (!string.IsNullOrEmpty(this.txtChargeTotal.Text.ToString()) && this.txtChargeTotal.Text.ToString() != "0" && this.txtChargeTotal.Text.ToString() != "0.00")
            {
                CalculateTotalUnitPrice(this.txtChargeTotal.Text.ToString(), this.txtOtherAdderTotal.Text.ToString(), ref this.txtTotalUnitPrice);
            }
        }

        #endregion

        #region Discount Amount
        /// <summary>
        /// Handles the TextChanged event of the txtDiscountAmt control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void txtDiscountAmt_TextChanged(object sender, EventArgs e)
        {
            // The discount amount is saved under DiscountAmount. The net total unit price is then
            // recomputed from the total unit price text and this amount every time, with no zero
            // or empty check.
            sColName = "DiscountAmount";
            SavePricingAttributes(txtDiscountAmt, sColName);

            CalculateNetTotalUnitPrice(this.txtTotalUnitPrice.Text.ToString(), this.txtDiscountAmt.Text.ToString(), ref this.txtNetTotalUnitPrice);
        }
        #endregion

        #region Charge Total
        /// <summary>
        /// Handles the TextChanged event of the txtChargeTotal control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void txtChargeTotal_TextChanged(object sender, EventArgs e)
        {
            // The charge total is saved under ChargeTotal before any derived value is touched.
            sColName = "ChargeTotal";
            SavePricingAttributes(txtChargeTotal, sColName);

            // Unlike the other-adder handler, this check does not filter out an empty charge
            // total, so empty text also reaches CalculateTotalUnitPrice.
            if (txtChargeTotal.Text != "0" && txtChargeTotal.Text != "0.00")
            {
                CalculateTotalUnitPrice(this.txtChargeTotal.Text.ToString(), this.txtOtherAdderTotal.Text.ToString(), ref this.txtTotalUnitPrice);
            }
            else
            {
                // When the charge total is exactly 0 or 0.00, every derived total, including the
                // currency quote, is set to 0.00 instead of being calculated. Changing
                // txtDiscountAmt's text raises its TextChanged event, so a handler such as
                // txtDiscountAmt_TextChanged saves DiscountAmount and recalculates in turn.
                this.txtTotalUnitPrice.Text = "0.00";
                this.txtDiscountAmt.Text = "0.00";
                this.txtNetTotalUnitPrice.Text = "0.00";
                this.txtTotalNetPrice.Text = "0.00";
                this.txtTotalPrice.Text = "0.00";
                this.txtCvQuoteforCurrency.Text = "0.00";
            }
        }
        #endregion
    }
}
