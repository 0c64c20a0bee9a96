/*
 * Builds a filter fragment and a next rank value for the line item's pricing tables, and
 * recalculates the discount, unit and net totals in the pricing form's text boxes. The totals form
 * a chain: total unit price is charge total plus other adder total, net unit price subtracts the
 * discount amount, and total net price multiplies by line quantity. The discount methods for the
 * main and DSH tabs re-price their grids and write them back to the shared dsLineItem tables when
 * the discount type is 101. The five calculation methods return at once while bInClearText is set.
 * Their catch blocks show a message and log the error instead of rethrowing.
 * CalculateTotalNetPrice and ValidatePricing also push status values to the main form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SmartSelect.LanguageResources;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;
using C1.Win.C1Input;

#pragma warning disable 0219
#pragma warning disable 0168
namespace SmartSelect
{
    public partial class frmPricing
    {
        #region"Near List"

        /// <summary>
        /// Returns an extra DataTable filter fragment for pricing lookups. It is non-empty only for
        /// model "1", charge "112" and packing "109", and it ends with " AND ", so the caller must
        /// append a further condition. Example: ActSize "5", an ActType that is neither Other nor
        /// None, and a design pressure that converts to 150 psig give "(ActSizeId=5 OR
        /// ActSizeId=-1) AND (150&gt;= MinDesignPressure AND 150&lt;= MaxDesignPressure ) AND ".
        /// </summary>
        private string AddCustomCodition(string sModelId, string sChargeId)
        {
            string sCustomCondition = "";// *****product selection
            if ((sModelId == 1.ToString()))
            {
                string sActPressure = "";
                string sPressure = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["DesignPressure"].ToString();
                // An empty PressureUOM is passed to the conversion as "0".
                sActPressure = (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["PressureUOM"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["PressureUOM"].ToString());
                // Creates the shared actuator form instance if none exists yet, before the unit
                // conversion and actuator lookups below.
                if (SmartSelect.Classes.clsObjectClass.objfrmActuator == null)
                {
                    SmartSelect.Classes.clsObjectClass.frmActuar_Instance();
                }
                QuaroDor.clsUnitsConversion objunit = new QuaroDor.clsGetObjectsClass().clsUnitsConversion_Instance();
                // A non-empty design pressure is converted to psig and formatted with the
                // invariant culture, so the number keeps a '.' decimal point when it is spliced
                // into the filter expression below.
                if (sPressure != "" && ((sActPressure != "psi g") || (sActPressure != "psig")))
                {
                    sPressure = objunit.ConvertPressureToPSIG(Convert.ToDouble(sPressure), sActPressure).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                try
                {// *---** Actuator Size-CV
                    // Any other charge leaves the condition empty.
                    if ((sChargeId == 112.ToString()))
                    {
                        if ((MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["Packing"].ToString() == "109"))
                        {// *---* Fugitive
                            // Matches the line item's actuator size or the wildcard size -1. An
                            // empty ActSize becomes 0.
                            sCustomCondition = ("(ActSizeId=" + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sActuatorTableName].Rows[0]["ActSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sActuatorTableName].Rows[0]["ActSize"].ToString()) + " OR ActSizeId=-1) AND ");
                            
                            // For the Other and None actuator types, the type must match or be the
                            // wildcard -1, and rows with the wildcard size -1 are then excluded,
                            // so only size-specific rows remain. Other actuator types add no type
                            // clause.
                            if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sActuatorTableName].Rows[0]["ActType"].ToString() == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.Other).ToString())
                            {//---* Other
                                sCustomCondition = sCustomCondition + ("(ActTypeID=" + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sActuatorTableName].Rows[0]["ActType"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sActuatorTableName].Rows[0]["ActType"].ToString()) + " OR ActTypeID=-1) AND ActSizeId <> -1 AND ");
                            }
                            else if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sActuatorTableName].Rows[0]["ActType"].ToString() == Convert.ToInt32(SmartSelect.Classes.clsActuator.e_ActType.None).ToString())
                            {//---* None
                                sCustomCondition = sCustomCondition + ("(ActTypeID=" + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sActuatorTableName].Rows[0]["ActType"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sActuatorTableName].Rows[0]["ActType"].ToString()) + " OR ActTypeID=-1) AND ActSizeId <> -1 AND ");
                            }
                            
                            // The pressure range clause is added only when a design pressure is
                            // set and is not "0". It uses the converted psig value from above.
                            if (!string.IsNullOrEmpty(MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["DesignPressure"].ToString()) && (MelvoLin.clsAttributeInfo.dsLineItem.Tables[this.sSelectionTableName].Rows[0]["DesignPressure"].ToString() != "0"))
                            {
                                sCustomCondition = sCustomCondition + ("(" + sPressure + ">= MinDesignPressure AND " + sPressure + "<= MaxDesignPressure ) AND ");
                            }
                        }
                    }
                    return sCustomCondition;
                }
                catch (Exception excep)
                {
                    SmartSelect.frmMsgBox.Show(getErrMsg(excep.Message, this.Name, "AddCustomCodition"), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                    SmartSelect.Classes.clsException.WriteErrorLog(excep, this.Name, "AddCustomCodition");
                }
            }
            // After an exception is shown and logged, the condition built so far, possibly
            // partial, is returned.
            return sCustomCondition;
        }

        /// <summary>
        /// Returns the next rank for the given pricing table as a string: one more than the largest
        /// Rank, so existing ranks 1, 2 and 3 give "4". If the table or the Rank column is missing,
        /// the error is shown and "0" is returned.
        /// </summary>
        private string GetRank(string sPriceTabName)
        {
            string iRank = "0";
            try
            {
                // On an empty table MAX returns DBNull, which counts as 0, so the rank is "1".
                object oMaxRank = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sPriceTabName].Compute("MAX(Rank)", "");
                int icnt = oMaxRank == DBNull.Value ? 0 : Convert.ToInt32(oMaxRank);// *---*  Rank count
                icnt = icnt + 1;
                iRank = icnt.ToString();
            }
            catch (Exception excep)
            {
                SmartSelect.frmMsgBox.Show(getErrMsg(excep.Message, this.Name, "GetRank"), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(excep, this.Name, "GetRank");
            }
            return iRank;
        }
        
        /// <summary>
        /// Adds the charge total and the other adder total, treating empty strings as 0, and writes
        /// the sum with two decimals, so "120.5" and "" give "120.50". Text that is not a number in
        /// the current culture throws, which is reported and leaves the box unchanged.
        /// </summary>
        private void CalculateTotalUnitPrice(string sChargeTotal, string sOtherAdderTotal, ref TextBox txtTotUPrice)
        {
            try
            {
                if ((bInClearText)) return;
                txtTotUPrice.Text = (Convert.ToDouble((sChargeTotal == "" ? "0" : sChargeTotal)) + Convert.ToDouble((sOtherAdderTotal == "" ? "0" : sOtherAdderTotal))).ToString("0.00");
            }
            catch (Exception excep)
            {
                SmartSelect.frmMsgBox.Show(getErrMsg(excep.Message, this.Name, "CalculateTotalUnitPrice"), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(excep, this.Name, "CalculateTotalUnitPrice");
            }
        }

        /// <summary>
        /// Updates the DSH tab's discount amount from its discount entry. With type 102 the entered
        /// value itself becomes the amount and the amount box stays editable. With type 101 the
        /// amount box is disabled, and the DSH pricing grids are re-priced and written back to the
        /// sDSHPricing table. An empty or "0" discount sets the amount to "0.00", and any other
        /// type value changes nothing.
        /// </summary>
        private void CalculateDSHDisctAmt()
        {
            try
            {
                if ((bInClearText)) return;
                if (!string.IsNullOrEmpty(this.txtDshDiscount.Text) && txtDshDiscount.Text != "0")
                {
                    // SelectedValue must hold a boxed int; a null or other type throws here, and
                    // the catch reports it.
                    if ((int)this.cboDshDiscountType.SelectedValue == 102)
                    {
                        txtDshDiscountAmt.Enabled = true;
                        txtDshDiscountAmt.Text = Convert.ToDouble((txtDshDiscount.Text == "" ? "0" : txtDshDiscount.Text)).ToString("0.00");

                    }
                    else if ((int)this.cboDshDiscountType.SelectedValue == 101)
                    {
                        txtDshDiscountAmt.Enabled = false;
                        if (grdDshPricing.DataSource != null && ((System.Data.DataTable)grdDshPricing.DataSource).Rows.Count > 0)
                        {
                            this.CalculatePrice((System.Data.DataTable)grdDshPricing.DataSource, ref grdDshPricing, ref cboDshDiscountType, ref cboDshDiscAppOn, ref txtDshChargeTotal, ref txtDshDiscount);
                        }
                        if (grdDshCustomPricing.DataSource != null && ((System.Data.DataTable)grdDshCustomPricing.DataSource).Rows.Count > 0)
                        {
                            this.CalculateCustomePrice((DataTable)this.grdDshCustomPricing.DataSource, ref this.grdDshCustomPricing, ref cboDshDiscountType, ref cboDshDiscAppOn, ref this.txtDshOtherAdderTotal, ref this.txtDshDiscount);
                        }
                        // Write-back happens only after both grids are re-priced. The custom grid
                        // is saved only when the main DSH grid has rows too.
                        if (grdDshPricing.DataSource != null && ((System.Data.DataTable)grdDshPricing.DataSource).Rows.Count > 0)
                        {
                            this.UpdateSaveData(ref grdDshPricing, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPricing);
                            if (grdDshCustomPricing.DataSource != null && ((System.Data.DataTable)grdDshCustomPricing.DataSource).Rows.Count > 0)
                            {
                                this.UpdateCustomSaveData(ref grdDshCustomPricing, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPricing);
                            }
                        }
                    }
                }
                else
                {
                    this.txtDshDiscountAmt.Text = "0.00";
                }
            }
            catch (Exception excep)
            {
                SmartSelect.frmMsgBox.Show(getErrMsg(excep.Message, this.Name, "CalculateDisctAmt"), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(excep, this.Name, "CalculateDisctAmt");
            }
        }

        /// <summary>
        /// Same steps as CalculateDSHDisctAmt, but for the main pricing tab, using txtDiscount,
        /// cboDiscountType, grdPricing, grdCustomPricing and the sPricing table.
        /// </summary>
        private void CalculateDisctAmt()
        {
            try
            {
                if ((bInClearText)) return;
                // Only the exact text "0" counts as no discount here, so "0.00" takes the
                // type-based path.
                if (!string.IsNullOrEmpty(this.txtDiscount.Text) && txtDiscount.Text != "0")
                {
                    if ((int)this.cboDiscountType.SelectedValue == 102)
                    {                        
                        txtDiscountAmt.Enabled = true;
                        txtDiscountAmt.Text = Convert.ToDouble((txtDiscount.Text == "" ? "0" : txtDiscount.Text)).ToString("0.00");

                    }
                    else if ((int)this.cboDiscountType.SelectedValue == 101)
                    {
                        txtDiscountAmt.Enabled = false;
                        if (grdPricing.DataSource != null && ((System.Data.DataTable)grdPricing.DataSource).Rows.Count > 0)
                        {
                            this.CalculatePrice((System.Data.DataTable)grdPricing.DataSource, ref this.grdPricing, ref cboDiscountType, ref cboDiscountApplicableOn, ref txtChargeTotal, ref txtDiscount);
                        }
                        if (grdCustomPricing.DataSource != null && ((System.Data.DataTable)grdCustomPricing.DataSource).Rows.Count > 0)
                        {
                            this.CalculateCustomePrice((DataTable)this.grdCustomPricing.DataSource, ref this.grdCustomPricing, ref cboDiscountType, ref cboDiscountApplicableOn, ref this.txtOtherAdderTotal, ref this.txtDiscount);
                        }
                        // The custom grid is saved only when grdPricing also has rows.
                        if (grdPricing.DataSource != null && ((System.Data.DataTable)grdPricing.DataSource).Rows.Count > 0)
                        {
                            this.UpdateSaveData(ref grdPricing, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPricing);
                            if (grdCustomPricing.DataSource != null && ((System.Data.DataTable)grdCustomPricing.DataSource).Rows.Count > 0)
                            {
                                this.UpdateCustomSaveData(ref grdCustomPricing, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPricing);
                            }
                        }
                    }
                }
                else
                {
                    this.txtDiscountAmt.Text = "0.00";
                }
            }
            catch (Exception excep)
            {
                SmartSelect.frmMsgBox.Show(getErrMsg(excep.Message, this.Name, "CalculateDisctAmt"), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(excep, this.Name, "CalculateDisctAmt");
            }
        }

        /// <summary>
        /// Subtracts the discount amount from the total unit price, counting empty strings as 0, so
        /// "120.50" minus "20" gives "100.50". The result is not clamped, so a larger discount
        /// gives a negative price.
        /// </summary>
        private void CalculateNetTotalUnitPrice(string sTotalUnitPrice, string DiscountAmt, ref TextBox txtNTUnitPrice)
        {
            try
            {
                if ((bInClearText)) return;
                txtNTUnitPrice.Text = (Convert.ToDouble((sTotalUnitPrice == "" ? "0" : sTotalUnitPrice)) - Convert.ToDouble((DiscountAmt == "" ? "0" : DiscountAmt))).ToString("0.00");
            }
            catch (Exception excep)
            {
                SmartSelect.frmMsgBox.Show(getErrMsg(excep.Message, this.Name, "CalculateNetTotalUnitPrice"), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(excep, this.Name, "CalculateNetTotalUnitPrice");
            }
        }

        /// <summary>
        /// Multiplies the net unit price by the line quantity, so "100.50" times "3" gives
        /// "301.50". Then, unless the line item is locked, it calls SetDocTabStatus and
        /// SetLineItemStatusForForm with 9 and a status of 1 or 0. The early return while
        /// bInClearText is set also skips these status calls; a calculation that throws does not.
        /// </summary>
        private void CalculateTotalNetPrice(string sNetTotalUnitPrice, string sLineQty, ref TextBox txtTotNPrice, ref C1DockingTabPage docTabPage)
        {
            try
            {
                if ((bInClearText)) return;
                txtTotNPrice.Text = (Convert.ToDouble((sNetTotalUnitPrice == "" ? "0" : sNetTotalUnitPrice)) * Convert.ToDouble((sLineQty == "" ? "0" : sLineQty))).ToString("0.00");
            }
            catch (Exception excep)
            {
                SmartSelect.frmMsgBox.Show(getErrMsg(excep.Message, this.Name, "CalculateTotalNetPrice"), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(excep, this.Name, "CalculateTotalNetPrice");
            }

            // The NCPRICING check gives 1 only when the currency conversion factor is non-empty
            // and not "0" or "0.000", and the DSH total net price is nonzero. The calls below then
            // run for the same tab after it.
            if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
            {
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains("NCPRICING"))
                {
                    if ((!string.IsNullOrEmpty(txtCurrencyConversionFactor.Text) && txtCurrencyConversionFactor.Text != "0.000" && txtCurrencyConversionFactor.Text != "0") && (!string.IsNullOrEmpty(txtDshTotalNetPrice.Text) && Convert.ToDouble(txtDshTotalNetPrice.Text) != 0))
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 1, this.docTabPricing.SelectedTab.Name);
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 1);
                    }
                    else
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, this.docTabPricing.SelectedTab.Name);
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    }
                }

                // Product type 107 hands off to SetPricingStatus_HSPRV. Otherwise status 1 needs a
                // positive total net price in txtTotNPrice, so a zero, negative or blank total
                // gives 0.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                {
                    SetPricingStatus_HSPRV();
                }
                else if ((txtTotNPrice.Text.Trim() != "" && Convert.ToDouble(txtTotNPrice.Text) != 0 && Convert.ToDouble(txtTotNPrice.Text ?? "") != 0 && Convert.ToDouble(txtTotNPrice.Text) > 0))
                {
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 1, this.docTabPricing.SelectedTab.Name);
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 1);
                }
                else
                {
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, this.docTabPricing.SelectedTab.Name);
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                }
            }

            // This block only ever sets status 0, so a zero conversion factor overrides a 1 set
            // above.
            if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
            {
                // For a control valve with product, a zero main or CV conversion factor gives 0.
                // Otherwise the check depends on the selected tab: index 1 tests the CV factor,
                // index 2 hands off to SetPricingStatus_HSPRV, and index 0 tests the main factor.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                {
                    if (!string.IsNullOrEmpty(txtCurrencyConversionFactor.Text) && (txtCurrencyConversionFactor.Text == "0" || Convert.ToDouble(txtCurrencyConversionFactor.Text ?? "") == 0) || !string.IsNullOrEmpty(txtCVCurrencyConversion.Text) && (txtCVCurrencyConversion.Text == "0" || Convert.ToDouble(txtCVCurrencyConversion.Text ?? "") == 0))
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, this.docTabPricing.SelectedTab.Name);
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                    }
                }
                else
                {
                    if (this.docTabPricing.SelectedIndex == 1)
                    {
                        if (!string.IsNullOrEmpty(this.txtCVCurrencyConversion.Text) && (txtCVCurrencyConversion.Text == "0" || Convert.ToDouble(txtCVCurrencyConversion.Text ?? "") == 0))
                        {
                            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, this.docTabPricing.SelectedTab.Name);
                            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                        }
                    }
                    else if (this.docTabPricing.SelectedIndex == 2)
                    {
                        SetPricingStatus_HSPRV();
                    }
                    else if (this.docTabPricing.SelectedIndex == 0)
                    {
                        if (!string.IsNullOrEmpty(txtCurrencyConversionFactor.Text) && (txtCurrencyConversionFactor.Text == "0" || Convert.ToDouble(txtCurrencyConversionFactor.Text ?? "") == 0))
                        {
                            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, this.docTabPricing.SelectedTab.Name);
                            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false and sets sMessage when any pricing table of an unlocked line item has a
        /// row with ChargeId 0 and an empty CustomAdders, and sets status 0 for the matching tab.
        /// Each failure writes the same formatted message, so sMessage holds the last one. A locked
        /// line item returns true without any checks. After an exception is shown and logged, the
        /// result gathered so far is returned.
        /// </summary>
        public bool ValidatePricing(ref String sMessage)
        {
            bool bReturn = true;
            try
            {
                if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                {
                    //***** Pricing
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains("PRICING") && MelvoLin.clsAttributeInfo.dsLineItem.Tables["PRICING"].Select("ChargeId = 0 AND CustomAdders = ''").Count() > 0)
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, docTabPagePricing.Name);
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                        // The resource text is formatted with myCultureInfo and receives
                        // sCultureSymbol as its argument.
                        sMessage = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlsEnterCustomAdderVal, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        bReturn = false;
                    }

                    //***** DSHPricing
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains("DSHPRICING") && MelvoLin.clsAttributeInfo.dsLineItem.Tables["DSHPRICING"].Select("ChargeId = 0 AND CustomAdders = ''").Count() > 0)
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, docTabPageDshPricing.Name);
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                        sMessage = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlsEnterCustomAdderVal, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        bReturn = false;
                    }

                    //***** NCPRICING
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains("NCPRICING") && MelvoLin.clsAttributeInfo.dsLineItem.Tables["NCPRICING"].Select("ChargeId = 0 AND CustomAdders = ''").Count() > 0)
                    {
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, docTabPageDshPricing.Name);
                        SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                        sMessage = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlsEnterCustomAdderVal, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                        bReturn = false;
                    }

                    // Zero conversion factors only set status 0; they neither clear bReturn nor
                    // set a message. A factor counts as zero here only when its text is exactly
                    // "0" or "0.000". With NCPRICING present the main factor is checked, otherwise
                    // the CV factor.
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains("NCPRICING"))
                    {
                        if (!string.IsNullOrEmpty(txtCurrencyConversionFactor.Text) && (txtCurrencyConversionFactor.Text == "0.000" || txtCurrencyConversionFactor.Text == "0"))
                        {
                            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, docTabPricing.SelectedTab.Name);
                            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(txtCVCurrencyConversion.Text) && (txtCVCurrencyConversion.Text == "0.000" || txtCVCurrencyConversion.Text == "0"))
                        {
                            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, docTabPricing.SelectedTab.Name);
                            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                        }
                    }

                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                    {
                        // Multi-valve items are checked in the separate dsHSPRVPricing dataset. An
                        // empty IsMultiValve counts as a single valve, and then HSRVPRICING in
                        // dsLineItem is checked if that table exists.
                        if (Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))                        
                        {
                            if (MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables["HSRVPRICING"].Select("ChargeId = 0 AND CustomAdders = ''").Count() > 0)
                            {
                                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, docTabPageHSPRVPricing.Name);
                                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                                sMessage = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlsEnterCustomAdderVal, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                                bReturn = false;
                            }
                        }
                        else if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains("HSRVPRICING") && MelvoLin.clsAttributeInfo.dsLineItem.Tables["HSRVPRICING"].Select("ChargeId = 0 AND CustomAdders = ''").Count() > 0) //***** HSRVPRICING
                        {
                            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, docTabPageHSPRVPricing.Name);
                            SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                            sMessage = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlsEnterCustomAdderVal, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                            bReturn = false;
                        }
                    }
                }
            }
            catch (Exception excep)
            {
                SmartSelect.frmMsgBox.Show(getErrMsg(excep.Message, this.Name, "ValidatePricing"), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(excep, this.Name, "ValidatePricing");
            }
            return bReturn;
        }
        #endregion
    }

}
