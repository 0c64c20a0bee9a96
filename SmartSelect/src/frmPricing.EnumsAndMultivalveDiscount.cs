using System;
using System.Data;
using System.Linq;
using System.Web;
using MelvoLin;
using SmartSelect.Classes;

namespace SmartSelect
{
    public partial class frmPricing
    {
        #region Enumerations

        /// <summary>Pages of docTabPricing whose currency box a rate change updates.</summary>
        private enum eCurrencyTab
        {
            Products = 0,
            ControlValves = 1
        }

        /// <summary>Status position of the pricing page in the line item status.</summary>
        private enum eModule
        {
            Pricing = 9
        }

        /// <summary>Status values of a page: 0 not complete, 1 complete.</summary>
        private enum eSetStatus
        {
            No = 0,
            Yes = 1
        }

        /// <summary>Same status position as eModule, as the custom price grid names it.</summary>
        private enum eLineItemStatus
        {
            Prices = 9
        }

        /// <summary>An entered price leaves the pricing page complete, awaiting the save.</summary>
        private enum eTabStatus
        {
            Pending = 1
        }

        /// <summary>Brand whose price book prices an HSPRV line (Hydroseal, 4).</summary>
        private enum eSetTable
        {
            HSPRVPricing = 4
        }

        /// <summary>
        /// Discount types: DiscountPercentage is the DiscountTypeId of a percentage discount (the
        /// combo's value); Percentage is its position in the combo, which lists the ids in order.
        /// </summary>
        private enum eDiscountType
        {
            Percentage = 0,
            DiscountPercentage = 101
        }

        /// <summary>
        /// DiscountApplicableOnId values as the multi-valve twins compare them: the charges are discounted on
        /// AdderOnly (101) or SubtotalPlusAdder (103), the adders on SubTotalOnly (102) or SubtotalPlusAdder.
        /// </summary>
        private enum eDiscountAppOn
        {
            SubTotalOnly = 102,
            AdderOnly = 101,
            SubtotalPlusAdder = 103
        }

        /// <summary>Combo position of "both" (valve subtotal and adders) in the applicable-on list.</summary>
        private enum eDiscountAppliedOn
        {
            CVAdders = 2
        }

        #endregion

        #region Multi-valve HSPRV pricing

        /// <summary>
        /// CN multiplier of the multi-valve line in clsAttributeInfo.dsHSPRVPricing: an unlocked
        /// line takes the project's Hydroseal multiplier, a locked one keeps its saved value;
        /// empty or 0 gives "1".
        /// </summary>
        private string GetCNMultValue_Multivalve()
        {
            string strCNMultValue = "0";
            try
            {
                DataSet ds = clsAttributeInfo.dsHSPRVPricing;
                if (ds.Tables.Contains("HSRVPRICINGHDR") && ds.Tables["HSRVPRICINGHDR"].Rows.Count > 0)
                    strCNMultValue = ds.Tables["HSRVPRICINGHDR"].Rows[0]["CNMultiplier"].ToString();
                string sProjectCNMult = clsObjectClass.objclsPricing.GetProjectInfoCNMultiplier(((int)eSetTable.HSPRVPricing).ToString());
                if (strCNMultValue != sProjectCNMult)
                {
                    bool bLocked = false;
                    if (ds.Tables.Contains("HSPRVSELECTION") && ds.Tables["HSPRVSELECTION"].Rows.Count > 0 && ds.Tables["HSPRVSELECTION"].Columns.Contains("IsLocked"))
                    {
                        object oLocked = ds.Tables["HSPRVSELECTION"].Rows[0]["IsLocked"];
                        bLocked = oLocked != DBNull.Value && Convert.ToBoolean(oLocked);
                    }
                    if (!bLocked)
                        strCNMultValue = sProjectCNMult;
                }
                if (string.IsNullOrEmpty(strCNMultValue) || strCNMultValue == "0")
                    strCNMultValue = "1";
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Ex.Message + " frmPricing :  GetCNMultValue_Multivalve()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return strCNMultValue;
        }

        /// <summary>
        /// Shows discount, markup and CN multiplier of a multi-valve line: a new line (0) or one
        /// without a saved header takes the project defaults (saved into the header of a new
        /// line); otherwise the saved header values are shown.
        /// </summary>
        private void DisplayDiscount_Multivalve(int lineIndexID)
        {
            try
            {
                DataTable dtHdr = clsAttributeInfo.dsHSPRVPricing.Tables["HSRVPRICINGHDR"];
                bool bSavedHdr = dtHdr != null && dtHdr.Rows.Count > 0 && dtHdr.Rows[0]["LineIndexId"].ToString() != "";
                if (!clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged && (lineIndexID == 0 || !bSavedHdr))
                {
                    IsDataLoading = true;
                    txtHSPRVDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
                    txtHSPRVCnMulti.Text = GetCNMultValue_Multivalve();
                    if (lineIndexID == 0)
                    {
                        SaveHSPRVPricingAttributes(txtHSPRVDiscount, "Discount");
                        SaveHSPRVPricingAttributes(txtHSPRVCnMulti, "CNMultiplier");
                    }
                    else
                    {
                        txtHSPRVMarkup.Text = "0";
                    }
                    IsDataLoading = false;
                }
                else if (dtHdr != null && dtHdr.Rows.Count > 0)
                {
                    txtHSPRVDiscount.Text = dtHdr.Rows[0]["Discount"].ToString();
                    if (dtHdr.Columns.Contains("Markup") && dtHdr.Rows[0]["Markup"].ToString() != "")
                        txtHSPRVMarkup.Text = dtHdr.Rows[0]["Markup"].ToString();
                    txtHSPRVCnMulti.Text = GetCNMultValue_Multivalve();
                }
            }
            catch (Exception Ex)
            {
                IsDataLoading = false;
                frmMsgBox.Show(Ex.Message + " frmPricing :  DisplayDiscount_Multivalve()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// Fills the HSPRV page of a saved multi-valve line from clsAttributeInfo.dsHSPRVPricing:
        /// the header controls, then each charge row of dtPricingData (1 ChargeId, 4 list price,
        /// 5 CN price, 7 net price, 11 discounted CN price, 12 converted net price). A charge whose
        /// saved list price still matches keeps its saved prices; the others are priced again from
        /// the list price, multiplier, discount and markup. Saved adders (ChargeId 0) go to the
        /// custom grid.
        /// </summary>
        private void LoadFromDataBase_Multivalve(ref DataTable dtPricingData, int lineIndexID, string valveModelID)
        {
            try
            {
                DataSet ds = clsAttributeInfo.dsHSPRVPricing;
                DataTable pricingHDR = ds.Tables["HSRVPRICINGHDR"];
                LoadHSPRVData_Multivelve(pricingHDR);
                DataTable dtSaved = ds.Tables.Contains("HSRVPRICING") ? ds.Tables["HSRVPRICING"] : null;
                IsPricingSaved = dtSaved != null && dtSaved.Rows.Count > 0;

                DataRow drHdr = (pricingHDR != null && pricingHDR.Rows.Count > 0) ? pricingHDR.Rows[0] : null;
                double dDiscount = drHdr == null ? 0 : ToDouble(drHdr["Discount"].ToString());
                double dMarkup = (drHdr == null || !pricingHDR.Columns.Contains("Markup")) ? 0 : ToDouble(drHdr["Markup"].ToString());
                bool bDiscountOnSubtotal = drHdr != null && drHdr["DiscountType"].ToString() == ((int)eDiscountType.DiscountPercentage).ToString()
                    && (drHdr["DiscountApplicableOn"].ToString() == ((int)eDiscountAppOn.AdderOnly).ToString() || drHdr["DiscountApplicableOn"].ToString() == ((int)eDiscountAppOn.SubtotalPlusAdder).ToString());
                double dCNMult = ToDouble(txtHSPRVCnMulti.Text);

                bool isNACharges = false;
                double chargetotal = 0;
                foreach (DataRow dr in dtPricingData.Rows)
                {
                    string sListPrice = dr[4].ToString();
                    bool bMarker = sListPrice.Contains("CF") || sListPrice.Contains("RNF");
                    int iChargeId;
                    int.TryParse(dr[1].ToString(), out iChargeId);
                    DataRow drSaved = IsPricingSaved ? dtSaved.Select("ChargeId = " + iChargeId).FirstOrDefault() : null;
                    string sSavedList = drSaved == null ? "" : drSaved["ListPrice"].ToString();
                    bool bSameList = drSaved != null && sSavedList != ""
                        && (bMarker ? (ToDouble(sSavedList) == -1 || ToDouble(sSavedList) == -2) : ToDouble(sListPrice).ToString("0.00") == ToDouble(sSavedList).ToString("0.00"));

                    if (drSaved != null && (bSameList || !clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled))
                    {
                        // Saved prices; a saved -1 CN price means none was entered.
                        if (!clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
                            dr[4] = sSavedList == "-1" ? "CF*" : (sSavedList == "-2" ? "RNF*" : sSavedList);
                        string sCN = drSaved["CNPrice"].ToString();
                        dr[5] = (sCN == "-1" || sCN == "") ? "" : ToDouble(sCN).ToString("0.00");
                        dr[7] = drSaved["NetPrice"] == DBNull.Value ? "0.00" : ToDouble(drSaved["NetPrice"].ToString()).ToString("0.00");
                    }
                    else if (!bMarker)
                    {
                        dr[5] = (ToDouble(sListPrice) * dCNMult).ToString("0.00");
                        double dNet = ToDouble(dr[5].ToString());
                        if (bDiscountOnSubtotal)
                            dNet = dNet - dNet * dDiscount / 100;
                        dNet = dNet + ToDouble(dr[5].ToString()) * dMarkup / 100;
                        string sAttr = clsObjectClass.objclsPricing.GetAttributeForCharge(iChargeId);
                        if (clsObjectClass.objclsPricing.AccAttributeArr.Contains(sAttr))
                            dNet = clsObjectClass.objclsPricing.GetAccessoriesQty(sAttr) * dNet;
                        dr[7] = dNet.ToString("0.00");
                    }
                    else
                    {
                        // A CF/RNF charge has no price until one is entered; charge 148 only when
                        // it has none.
                        if (iChargeId != 148 || ToDouble(dr[5].ToString()) == 0)
                            isNACharges = true;
                    }

                    dr[12] = ConvertToCurrency(dr[7].ToString());
                    chargetotal += ToDouble(dr[7].ToString());
                    if (dr[5] == DBNull.Value || dr[5].ToString() == "")
                        isNACharges = true;
                    double dCN = ToDouble(dr[5].ToString());
                    dr[11] = (dCN - dCN * dDiscount / 100).ToString("0.00");
                }

                if (isNACharges)
                    txtHSPRVChargeTotal.Text = "0.00";
                else if (ToDouble(txtHSPRVChargeTotal.Text) != 0 && ToDouble(txtHSPRVChargeTotal.Text) != chargetotal)
                    txtHSPRVChargeTotal.Text = chargetotal.ToString();

                // The valve model's adders with the line's own (ChargeId 0) put in, in rank order.
                DataTable dtCustomPricing = clsObjectClass.objclsPricing.GetCustomAdders(valveModelID);
                if (IsPricingSaved)
                {
                    foreach (DataRow dr in dtSaved.Select("ChargeId = 0", "Rank ASC"))
                    {
                        DataRow drNew = dtCustomPricing.NewRow();
                        drNew[eCustomPricingGrid.Modelid.ToString()] = dr["ValveModelId"].ToString();
                        drNew[eCustomPricingGrid.ChargeID.ToString()] = dr["ChargeId"].ToString();
                        drNew[eCustomPricingGrid.Adders.ToString()] = HttpUtility.HtmlDecode(dr["CustomAdders"].ToString());
                        drNew[eCustomPricingGrid.Rank.ToString()] = dr["Rank"].ToString();
                        drNew[eCustomPricingGrid.CNPrice.ToString()] = dr["CNPrice"].ToString();
                        drNew[eCustomPricingGrid.NetPrice.ToString()] = dr["NetPrice"].ToString();
                        drNew[eCustomPricingGrid.ViewNetPrice.ToString()] = ConvertToCurrency(dr["NetPrice"].ToString());
                        clsObjectClass.objclsPricing.AddSavedAdder(dtCustomPricing, drNew);
                    }
                }
                dtCustomPricing.AcceptChanges();
                grdHSPRVCustomPricing.DataSource = dtCustomPricing;
                FormatCustomGridStyle(ref grdHSPRVCustomPricing);

                if (drHdr != null && drHdr["LineTotalPrice"].ToString() != "")
                    txtHSPRVTotalPrice.Text = drHdr["LineTotalPrice"].ToString();
            }
            catch (Exception err)
            {
                frmMsgBox.Show("FrmPricing:LoadFromDataBase_Multivalve:-" + err.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>A price text as a number; empty, "." or text that is no number reads as 0.</summary>
        private static double ToDouble(string sValue)
        {
            double dValue;
            return double.TryParse(sValue, out dValue) ? dValue : 0;
        }

        #endregion
    }
}
