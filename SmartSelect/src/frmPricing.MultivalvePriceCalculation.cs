/*
 * Prices the multivalve charge grid and its custom adder rows, which are held in
 * clsAttributeInfo.dsHSPRVPricing, and loads saved pricing header values into the HSPRV controls.
 * CalculatePrice_Multivalve applies discount and markup percentages to the current grid row and to
 * every stored charge row, scales accessory charges by quantity, and writes a charge total. Custom
 * adders are stored as rows with ChargeID 0 and are keyed by Rank: edits are written back by Rank,
 * the grid is rebuilt from those rows, deletion removes a Rank and then reloads and reprices, and
 * the next Rank is MAX + 1. LoadHSPRVData restores header fields and currency labels, and
 * GetHSPRVListPriceForNC reads and decrypts a base list price, turning special values into marker
 * strings. The form flag bInCalcPrice is set for the span of a price calculation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Web;

using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using SmartSelect.LanguageResources;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1List;
using MelvoLin;
using FarPoint.Excel;
using SPLPDFMerger;
using OVT.CustomControls;

namespace SmartSelect
{
    public partial class frmPricing : Form
    {
        /// <summary>
        /// dCNPrice is the price text for the grid's current row. Discount applies only when
        /// cboDiTy holds 101 and cboDiAppOn holds 101 or 103; 102 forces it to 0. Markup comes from
        /// the form's own HSPRV markup controls, not from parameters, and only when the product
        /// type is 107. The current row is priced in the grid, then each stored charge row is
        /// priced in the table, and only the table rows feed txtChTotal.
        /// </summary>
        public void CalculatePrice_Multivalve(string dCNPrice, ref C1.Win.C1TrueDBGrid.C1TrueDBGrid grdPrice, ref TextBox txtChTotal, ref C1.Win.C1List.C1Combo cboDiTy, ref C1.Win.C1List.C1Combo cboDiAppOn, ref TextBox txtDisc)
          {
              // bInCalcPrice is raised here and cleared after the try block. Because the catch
              // handles errors itself, the flag is reset even when pricing fails.
              double dChTotal = 0.00; bool bNotAvailable = false; double dDisc = 0.00; bInCalcPrice = true; string sChargeAttrib = string.Empty; double dMark = 0;

              try
              {
                  // A blank or whitespace price sets the current row's net price to "0.00", but
                  // the stored rows below are still priced and totalled.
                  if (dCNPrice.Trim() != "")
                  {
                      // SelectedValue is parsed from its string form, so a non-numeric value
                      // throws and lands in the catch below.
                      if (cboDiTy.SelectedValue != null && Convert.ToInt32(cboDiTy.SelectedValue.ToString()) == 101)
                      {
                          // The casts to int require the combo value to be a boxed int; any other
                          // type throws an InvalidCastException that is handled by the outer
                          // catch.
                          if ((cboDiAppOn.SelectedValue != null && ((int)cboDiAppOn.SelectedValue == 101)) || (cboDiAppOn.SelectedValue != null && (int)cboDiAppOn.SelectedValue == 103))
                          {
                              // Blank discount text counts as 0. Non-numeric text throws, and the
                              // catch then leaves dChTotal at 0, so txtChTotal shows "0.00".
                              dDisc = Convert.ToDouble(txtDisc.Text.Trim() == "" ? "0" : txtDisc.Text);
                          }
                          if ((cboDiAppOn.SelectedValue != null && (int)cboDiAppOn.SelectedValue == 102))
                          {
                              dDisc = 0;
                          }
                      }
                      // For any product type other than 107, markup stays 0, so net price equals
                      // discounted price.
                      if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                      {
                          if ((cboHSPRVMarkupAppOn.SelectedValue != null && ((int)cboHSPRVMarkupAppOn.SelectedValue == 101)) || (cboHSPRVMarkupAppOn.SelectedValue != null && (int)cboHSPRVMarkupAppOn.SelectedValue == 103))
                          {
                              dMark = Convert.ToDouble(txtHSPRVMarkup.Text.Trim() == "" ? "0" : txtHSPRVMarkup.Text);
                          }
                          if ((cboHSPRVMarkupAppOn.SelectedValue != null && (int)cboHSPRVMarkupAppOn.SelectedValue == 102))
                          {
                              dMark = 0;
                          }
                      }
                      else
                      {
                          dMark = 0;
                      }
                      // Discount is a percentage of the CN price. Example: "200" with dDisc 10
                      // gives 200 - 2000/100 = 180.00.
                      grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text = (Convert.ToDouble(dCNPrice == "" ? "0" : dCNPrice) - (Convert.ToDouble(dCNPrice == "" ? "0" : dCNPrice) * dDisc) / 100).ToString("0.00"); /* Price */
                      // DiscountedPrice is copied before markup is added, so it keeps the
                      // after-discount figure (180.00 in the example).
                      grdPrice.Columns[ePricingGrid.DiscountedPrice.ToString()].Text = grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text;
                      // Markup is taken on the original CN price, not on the discounted one.
                      // Example: mark 5 gives 180 + 200*5/100 = 190.00.
                      grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text = (Convert.ToDouble(grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text == "" ? "0" : grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text) + (Convert.ToDouble(dCNPrice == "" ? "0" : dCNPrice) * dMark) / 100).ToString("0.00"); /* Price */

                      grdPrice.Columns[ePricingGrid.CNPrice.ToString()].Text = dCNPrice;
                      if (grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text.Length > 0)
                      {
                          // The row's ChargeID text must parse as an integer. The attribute it
                          // maps to decides whether the charge counts as an accessory.
                          sChargeAttrib = clsObjectClass.objclsPricing.GetAttributeForCharge(Convert.ToInt32(grdPrice.Columns[ePricingGrid.ChargeID.ToString()].Text));
                          if ((clsObjectClass.objclsPricing.AccAttributeArr).Contains(sChargeAttrib))
                          {
                              // Accessory charges are multiplied by their quantity after discount
                              // and markup. Example: quantity 3 turns 190.00 into 570.00.
                              grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text = (Convert.ToDouble(clsObjectClass.objclsPricing.GetAccessoriesQty(sChargeAttrib) * Convert.ToDouble(grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text))).ToString("0.00");
                          }
                          sChargeAttrib = null;
                      }
                  }
                  else
                  {
                      grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text = "0.00";
                  }

                  // ViewNetPrice holds the display form of NetPrice, so it must follow every
                  // change to NetPrice above.
                  grdPrice.Columns[ePricingGrid.ViewNetPrice.ToString()].Text = ConvertToCurrency(grdPrice.Columns[ePricingGrid.NetPrice.ToString()].Text);

                  // The filter skips custom adder rows, which are stored with ChargeID 0, so only
                  // catalogue charges are repriced and totalled here.
                  DataRow[] drArr = clsAttributeInfo.dsHSPRVPricing.Tables[sPricingTableName].Select("ChargeId<>0");
                  foreach (DataRow dr in drArr)
                  {
                      bool bRowNotAvailable = false;
                      // Only these exact ListPrice strings are special. For example, "-1.00" does
                      // not match and is priced normally.
                      if (dr[ePricingGrid.ListPrice.ToString()].ToString().Trim() == "-1.0" || dr[ePricingGrid.ListPrice.ToString()].ToString().Trim() == "-1" || dr[ePricingGrid.ListPrice.ToString()].ToString().Trim() == "-2.0" || dr[ePricingGrid.ListPrice.ToString()].ToString().Trim() == "-2")
                      {
                          // The DBNull test short-circuits before conversion. A row is unavailable
                          // only when its list price is special and its CN price is missing or -1.
                          // It then nets to "0.00", and the shared flag forces the final total to
                          // "0.00".
                          if (dr[ePricingGrid.CNPrice.ToString()] == DBNull.Value || Convert.ToDouble(dr[ePricingGrid.CNPrice.ToString()].ToString()) == -1)
                          {
                              bNotAvailable = true;
                              dr[ePricingGrid.NetPrice.ToString()] = "0.00";
                              bRowNotAvailable = true;
                          }
                      }
                      // Available rows get the same discount formula as the grid row, with a blank
                      // CN price treated as 0.
                      if (!bRowNotAvailable)
                      {
                          dr[ePricingGrid.NetPrice.ToString()] = (Convert.ToDouble(dr[ePricingGrid.CNPrice.ToString()].ToString() == "" ? "0" : dr[ePricingGrid.CNPrice.ToString()].ToString()) - ((Convert.ToDouble(dr[ePricingGrid.CNPrice.ToString()].ToString() == "" ? "0" : dr[ePricingGrid.CNPrice.ToString()].ToString()) * dDisc) / 100));
                      }
                      // Markup is added to every row, including unavailable ones, and is again
                      // based on the CN price rather than on the discounted value.
                      dr[ePricingGrid.NetPrice.ToString()] = (Convert.ToDouble(dr[ePricingGrid.NetPrice.ToString()].ToString() == "" ? "0" : dr[ePricingGrid.NetPrice.ToString()].ToString()) + (Convert.ToDouble(dr[ePricingGrid.CNPrice.ToString()].ToString() == "" ? "0" : dr[ePricingGrid.CNPrice.ToString()].ToString()) * dMark) / 100);
                      // Rows whose CN price is DBNull give empty text and skip the quantity step.
                      if (dr[ePricingGrid.CNPrice.ToString()].ToString().Length > 0)
                      {
                          sChargeAttrib = clsObjectClass.objclsPricing.GetAttributeForCharge(Convert.ToInt32(dr[ePricingGrid.ChargeID.ToString()].ToString()));
                          if ((clsObjectClass.objclsPricing.AccAttributeArr).Contains(sChargeAttrib))
                          {
                              // Quantity is applied after discount and markup, as in the top
                              // grid row.
                              dr[ePricingGrid.NetPrice.ToString()] = (Convert.ToDouble(clsObjectClass.objclsPricing.GetAccessoriesQty(sChargeAttrib) * Convert.ToDouble(dr[ePricingGrid.NetPrice.ToString()].ToString()))).ToString("0.00");
                          }
                          sChargeAttrib = null;
                      }

                      // NetPrice may hold a double or a "0.00" string at this point, so it is read
                      // back as text before it is summed.
                      dChTotal = dChTotal + (Convert.ToDouble(dr[ePricingGrid.NetPrice.ToString()].ToString() == "" ? "0" : dr[ePricingGrid.NetPrice.ToString()].ToString()));
                  }

                  // Committing the edits leaves every repriced row in the Unchanged state.
                  clsAttributeInfo.dsHSPRVPricing.Tables[sPricingTableName].AcceptChanges();
              }
              catch (Exception ex)
              {
                  // The error is both shown and logged. Execution then continues, so the total
                  // text box and flag reset below still run.
                  frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "CalculatePrice_Multivalve"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                  clsException.WriteErrorLog(ex, this.Name, "CalculatePrice_Multivalve");
              }

              // A single unavailable row makes the whole charge total "0.00" instead of a partial
              // sum.
              if (!bNotAvailable)
              {
                  txtChTotal.Text = dChTotal.ToString("0.00");
              }
              else
              {
                  txtChTotal.Text = "0.00";
              }
              bInCalcPrice = false;
              // Grid styling is reapplied after the flag is cleared.
              FormatGridStyle(ref grdPrice);
          }
        /// <summary>
        /// Copies the custom grid's current row into the stored rows that share its Rank, or adds a
        /// row when none exist. Column indexes are positional and must match the ones
        /// LoadCustomData_Multivalve reads back (3 model, 4, 6 CN price, 8 net price, 9 adders, 10
        /// rank). A new row takes lineIndexID and valveModelID from the parameters, while existing
        /// rows take the global line ids and this.sValveModelID.
        /// </summary>
        private void UpdateCustomSaveData_Multivalve(int iRowNo, ref C1.Win.C1TrueDBGrid.C1TrueDBGrid grdCustPrice, string sPriceTName, int lineIndexID, string valveModelID)
        {
            int iRankCustom = 0;

            try
            {

                // The Rank cell must hold an integer. Blank or other text throws, and the error is
                // shown by the catch below.
                iRankCustom = Convert.ToInt32(grdCustPrice.Columns[eCustomPricingGrid.Rank.ToString()].Text);
                // The filter is built from a parsed int, so it contains only a number.
                DataRow[] drCustRows = clsAttributeInfo.dsHSPRVPricing.Tables[sPriceTName].Select("Rank = " + iRankCustom);
                if (drCustRows == null || drCustRows.Count() == 0)
                {
                    // Columns 4, 5 and 7 are fixed at "0". Blank CN and net prices are stored as
                    // "0".
                    DataRow drAd = clsAttributeInfo.dsHSPRVPricing.Tables[sPriceTName].NewRow();
                    drAd[0] = lineIndexID.ToString();
                    drAd[1] = lineIndexID.ToString();
                    drAd[3] = valveModelID;
                    drAd[4] = "0";
                    drAd[5] = "0";
                    drAd[6] = (grdCustPrice.Columns[eCustomPricingGrid.CNPrice.ToString()].Text == "" ? "0" : grdCustPrice.Columns[eCustomPricingGrid.CNPrice.ToString()].Text);
                    drAd[7] = "0";
                    drAd[8] =( grdCustPrice.Columns[eCustomPricingGrid.NetPrice.ToString()].Text==""?"0":grdCustPrice.Columns[eCustomPricingGrid.NetPrice.ToString()].Text);
                    // Adder text is HTML-encoded when stored; LoadCustomData_Multivalve decodes
                    // column 9 when it rebuilds the grid.
                    drAd[9] = HttpUtility.HtmlEncode(grdCustPrice.Columns[eCustomPricingGrid.Adders.ToString()].Text == "" ? "" : grdCustPrice.Columns[eCustomPricingGrid.Adders.ToString()].Text);
                    drAd[10] = (grdCustPrice.Columns[eCustomPricingGrid.Rank.ToString()].Text == "" ? "0" : grdCustPrice.Columns[eCustomPricingGrid.Rank.ToString()].Text);
                    // The added row is not committed, so it stays in the Added state.
                    clsAttributeInfo.dsHSPRVPricing.Tables[sPriceTName].Rows.Add(drAd);
                }
                else
                {
                    foreach (DataRow drCust in drCustRows)
                    {
                        drCust[0] = Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString());
                        drCust[1] = Convert.ToInt32(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID.ToString());
                        drCust[3] = this.sValveModelID;
                        drCust[4] = "0";
                        drCust[5] = "0";
                        drCust[6] = (grdCustPrice.Columns[eCustomPricingGrid.CNPrice.ToString()].Text == "" ? "0" : grdCustPrice.Columns[eCustomPricingGrid.CNPrice.ToString()].Text);
                        drCust[7] = "0";
                        drCust[8] = (grdCustPrice.Columns[eCustomPricingGrid.NetPrice.ToString()].Text == "" ? "0" : grdCustPrice.Columns[eCustomPricingGrid.NetPrice.ToString()].Text);
                        drCust[9] = (grdCustPrice.Columns[eCustomPricingGrid.Adders.ToString()].Text == "" ? "" : grdCustPrice.Columns[eCustomPricingGrid.Adders.ToString()].Text);
                        drCust[10] = (grdCustPrice.Columns[eCustomPricingGrid.Rank.ToString()].Text == "" ? "0" : grdCustPrice.Columns[eCustomPricingGrid.Rank.ToString()].Text);
                        // Each matched row is committed as soon as it is updated.
                        clsAttributeInfo.dsHSPRVPricing.Tables[sPriceTName].AcceptChanges();
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors here are shown to the user but not written to the error log.
                frmMsgBox.Show("FrmPricing:UpdateCustomSaveData_Multivalve:-" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        #region " Add New and Delete Custom Charge "

        /// <summary>
        /// Asks for confirmation, then removes every stored row that has the selected row's Rank.
        /// The grid is reloaded and custom pricing recalculated after each removal. The cast
        /// assumes the grid is bound to a DataTable, which LoadCustomData_Multivalve sets up.
        /// </summary>
        private void DeleteCustomAdder_Multivalve(int iCustRow, ref C1.Win.C1TrueDBGrid.C1TrueDBGrid grdCustPrice, string sPriceTabName)
        {
            if (((DataTable)grdCustPrice.DataSource).Rows.Count == 0)
            {
                return;
            }
            if (frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resDelAdder) + "?", frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question) == DialogResult.Yes)
            {
                int iRank = 0;

                // The grid's current row is moved first so that the Rank column reads the chosen
                // row.
                grdCustPrice.Row = iCustRow;
                iRank = Convert.ToInt32(grdCustPrice.Columns[eCustomPricingGrid.Rank.ToString()].Text);
                DataRow[] drArr = clsAttributeInfo.dsHSPRVPricing.Tables[sPriceTabName].Select("Rank = " + iRank);
                foreach (DataRow drRow in drArr)
                {
                    clsAttributeInfo.dsHSPRVPricing.Tables[sPriceTabName].Rows.Remove(drRow);

                    // The valve model comes from the first row of the HSPRVSELECTION table. The
                    // grid is rebuilt from the stored rows, so it shows only the remaining adders.
                    LoadCustomData_Multivalve(grdCustPrice, sPriceTabName, Convert.ToString(clsAttributeInfo.dsHSPRVPricing.Tables["HSPRVSELECTION"].Rows[0]["ValveModel"]));

                    grdCustPrice.Refresh();
                    // Custom pricing is recomputed using the form's HSPRV discount controls and
                    // updates the other-adder total box.
                    CalculateCustomPrice_Multivalve(ref cboHSPRVDiscAppOn, ref cboHSPRVDiscountType, ref txtHSPRVDiscount, ref txtHSPRVOtherAdderTotal, sPriceTabName);
                }
                // The configuration-changed flag is raised only outside data loading and when
                // brand pricing is enabled.
                if (!IsDataLoading && MelvoLin.clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled == true)
                {
                    MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                }
            }
            // Focus returns to column 4 whether or not the deletion was confirmed.
            grdCustPrice.Col = 4;
            grdCustPrice.Focus();
            return;

        }

        #endregion

        #region " Pricing:- Load & Save Pricing details "
        #region " Full Access Valve Specific Pricing from clsAttribueInfo.dsPricing dataset "

        /// <summary>
        /// Load Custom Adders
        /// </summary>
        /// <param name="grdCustPrice"></param>
        /// <param name="sPriceTabName"></param>
        /// <param name="valveModelID"></param>
        private void LoadCustomData_Multivalve(C1.Win.C1TrueDBGrid.C1TrueDBGrid grdCustPrice, string sPriceTabName, string valveModelID)
        {
            // Fills the custom grid from the stored rows with ChargeID 0, in ascending Rank order,
            // put into the adders returned for the model. Each mapping copies a stored column
            // index into a grid column index.
            System.Data.DataTable dtCustom = SmartSelect.Classes.clsObjectClass.objclsPricing.GetCustomAdders(valveModelID);

            // Only custom rows (ChargeID 0) are read, in ascending Rank order, so adders reappear
            // in the order they were ranked.
            DataRow[] drCustRows = clsAttributeInfo.dsHSPRVPricing.Tables[sPriceTabName].Select("ChargeID = 0", "Rank ASC");
                foreach (DataRow dr in drCustRows)
                {
                    DataRow drCust = dtCustom.NewRow();
                    // Column 9 holds HTML-encoded text written by UpdateCustomSaveData_Multivalve,
                    // so it is decoded before display.
                    drCust[2] = HttpUtility.HtmlDecode(dr[9].ToString());
                    drCust[1] = dr[4];
                    drCust[4] = dr[6];
                    drCust[0] = dr[3];
                    drCust[5] = dr[8];
                    // The stored net price fills two grid columns: the raw value, and its currency
                    // display text.
                    drCust[6] = ConvertToCurrency(dr[8].ToString()).ToString();
                    drCust[3] = dr[10];
                    SmartSelect.Classes.clsObjectClass.objclsPricing.AddSavedAdder(dtCustom, drCust);
                }

            if (dtCustom != null)
            {
                dtCustom.AcceptChanges();
                // The grid is bound to a copy, so the table returned by GetCustomAdders is not
                // itself the grid's source.
                grdCustPrice.DataSource = dtCustom.Copy();
                FormatCustomGridStyle(ref grdCustPrice);
            }
            dtCustom = null;
        }

        /// <summary>
        /// Returns the next rank as MAX(Rank) + 1. Example: ranks 1, 2 and 5 give "6". On an empty
        /// table MAX gives DBNull, which counts as 0, and the result is "1". Any failure returns
        /// "0".
        /// </summary>
        private string GetRank_Multivalve(string sPriceTabName)
        {
            string iReturn = "0";
            try
            {
                // MAX runs over all rows in the table, both charge rows and custom rows, because
                // the filter is empty.
                object oMaxRank = clsAttributeInfo.dsHSPRVPricing.Tables[sPriceTabName].Compute("MAX(Rank)", "");
                int iNextRank = oMaxRank == DBNull.Value ? 0 : Convert.ToInt32(oMaxRank);
                iNextRank += 1;
                iReturn = iNextRank.ToString();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "GetRank_Multivalve"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "GetRank_Multivalve");
            }
            return iReturn;
        }


        /// <summary>
        /// Restores header pricing from the first row of dtPricingHDR into the HSPRV controls; with
        /// no header row it falls back to project defaults. It then sets the three currency labels
        /// from the project info form or, when that form's currency is blank, from the database.
        /// </summary>
        private void LoadHSPRVData(System.Data.DataTable dtPricingHDR)
        {
            string sHydroRSPV = string.Empty;
            try
            {
                if (dtPricingHDR != null && dtPricingHDR.Rows.Count > 0)
                {
                    // Most blank header values leave their control unchanged. The exceptions are
                    // Discount, which falls back to the project discount, DiscountAmount, which
                    // becomes "0.00", and AuthRef, which is cleared.
                    sHydroRSPV = dtPricingHDR.Rows[0]["DiscountType"].ToString();

                    if (!string.IsNullOrEmpty(sHydroRSPV))
                    {
                            // FindInCombo's result is used directly as the combo's SelectedIndex.
                            this.cboHSPRVDiscountType.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo(cboHSPRVDiscountType, sHydroRSPV, true);
                    }
                    sHydroRSPV = dtPricingHDR.Rows[0]["DiscountApplicableOn"].ToString();
                    if (!string.IsNullOrEmpty(sHydroRSPV))
                    {
                            this.cboHSPRVDiscAppOn.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo(cboHSPRVDiscAppOn, sHydroRSPV, true);
                    }
                    sHydroRSPV = dtPricingHDR.Rows[0]["Discount"].ToString();
                    if (!string.IsNullOrEmpty(sHydroRSPV))
                    {
                        this.txtHSPRVDiscount.Text = sHydroRSPV;
                    }
                    else
                    {
                        txtHSPRVDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
                    }
                    // Discount, markup, CN multiplier and item quantity are each pushed through
                    // SavePricingAttributes after their box is set.
                    SavePricingAttributes(txtHSPRVDiscount, "Discount");

                    sHydroRSPV = dtPricingHDR.Rows[0]["MarkupApplicableOn"].ToString();
                    if (!string.IsNullOrEmpty(sHydroRSPV))
                    {
                            this.cboHSPRVMarkupAppOn.SelectedIndex = clsObjectClass.objclsPricing.FindInCombo(cboHSPRVMarkupAppOn, sHydroRSPV, true);
                    }


                    sHydroRSPV = dtPricingHDR.Rows[0]["Markup"].ToString();
                    if (!string.IsNullOrEmpty(sHydroRSPV))
                    {
                        this.txtHSPRVMarkup.Text = sHydroRSPV;
                    }

                    SavePricingAttributes(txtHSPRVMarkup, "Markup");

                    sHydroRSPV = dtPricingHDR.Rows[0]["CNMultiplier"].ToString();
                    // The CN multiplier box is filled from GetCNMultValue(), not from the header
                    // value just read.
                    this.txtHSPRVCnMulti.Text = GetCNMultValue();
                    SavePricingAttributes(txtHSPRVCnMulti, "CNMultiplier");

                    sHydroRSPV = dtPricingHDR.Rows[0]["ChargeTotal"].ToString();
                    if (!string.IsNullOrEmpty(sHydroRSPV))
                    {
                        txtHSPRVChargeTotal.Text = sHydroRSPV.ToString();
                    }

                    sHydroRSPV = dtPricingHDR.Rows[0]["OtherAdderTotal"].ToString();
                    if (!string.IsNullOrEmpty(sHydroRSPV))
                    {
                        txtHSPRVOtherAdderTotal.Text = sHydroRSPV;
                    }

                    sHydroRSPV = dtPricingHDR.Rows[0]["TotalUnitPrice"].ToString();
                    if (!string.IsNullOrEmpty(sHydroRSPV))
                    {
                        txtHSPRVTotalUnitPrice.Text = sHydroRSPV;
                    }
                    sHydroRSPV = dtPricingHDR.Rows[0]["DiscountAmount"].ToString();
                    if (!string.IsNullOrEmpty(sHydroRSPV))
                    {
                        // Stored amounts are reformatted to two decimals. Example: "12.5" shows as
                        // "12.50".
                        txtHSPRVDiscountAmt.Text = Convert.ToDouble(sHydroRSPV).ToString("0.00");
                    }
                    else
                    {
                        txtHSPRVDiscountAmt.Text = "0.00";
                    }

                    sHydroRSPV = dtPricingHDR.Rows[0]["DiscountedUnitPrice"].ToString();
                    if (!string.IsNullOrEmpty(sHydroRSPV))
                    {
                        txtHSPRVNetTotalUnitPrice.Text = sHydroRSPV;
                    }
                    sHydroRSPV = dtPricingHDR.Rows[0]["TotalNetPrice"].ToString();
                    if (!string.IsNullOrEmpty(sHydroRSPV))
                    {
                        txtHSPRVTotalNetPrice.Text = sHydroRSPV;
                    }
                    // The loaded total net price is kept in sPrevTotalNetPrice as it stands after
                    // restoring.
                    sPrevTotalNetPrice = this.txtHSPRVTotalNetPrice.Text.Trim();
                    sHydroRSPV = dtPricingHDR.Rows[0]["ConvertedTotalNetPrice"].ToString();

                    if (!string.IsNullOrEmpty(sHydroRSPV))
                    {
                        // Converted price and conversion factor are shown with three decimals.
                        // Example: "1.5" becomes "1.500".
                        this.txtHSPRVQuoteForCurrency.Text = Convert.ToDouble(sHydroRSPV).ToString("0.000");
                    }

                    sHydroRSPV = dtPricingHDR.Rows[0]["ConversionFactor"].ToString();
                    if (!string.IsNullOrEmpty(sHydroRSPV))
                    {
                        txtHSPRVCurrencyConversionFactor.Text = Convert.ToDouble(sHydroRSPV).ToString("0.000");
                    }
                    sHydroRSPV = dtPricingHDR.Rows[0]["LineTotalPrice"].ToString();
                    if (!string.IsNullOrEmpty(sHydroRSPV))
                    {
                        txtHSPRVTotalPrice.Text = sHydroRSPV;
                    }

                    // Quantity is read from the first row of the line item selection table, not
                    // from the pricing header.
                    if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.ID_Qty].ToString()))
                    {
                        txtHSPRVLineQty.Text = clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0][objAttributes.ID_Qty].ToString(); 
                    }

                    SavePricingAttributes(txtHSPRVLineQty, "ItemQty");

                    sHydroRSPV = dtPricingHDR.Rows[0]["AuthRef"].ToString();
                    if (!string.IsNullOrEmpty(sHydroRSPV))
                    {
                        rtxtHSPRVAuthReference.Text = sHydroRSPV; 
                    }
                    else
                    {
                        rtxtHSPRVAuthReference.Text = "";
                    }
                }
                else
                {
                    // With no header row, discount and CN multiplier come from project info for
                    // the current brand.
                    txtHSPRVDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
                    txtHSPRVCnMulti.Text = clsObjectClass.objclsPricing.GetProjectInfoCNMultiplier(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID.ToString());
                    // An empty or "0" multiplier is replaced with "1", so the multiplier box never
                    // holds 0 after this branch.
                    if (string.IsNullOrEmpty(txtHSPRVCnMulti.Text) || txtHSPRVCnMulti.Text =="0")
                    { 
                        txtHSPRVCnMulti.Text = "1";// Default 1 
                    }
                }
                // The project info form is created when it does not exist, because its currency
                // combo is read next.
                if (clsObjectClass.objfrmProjectInfo == null)
                {
                    clsObjectClass.frmProjectInfo_Instance();
                }
                if (clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text != "")
                {
                    this.lblLogo.Text = "Currency for Quote (" + clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";
                    this.lblCurrencyForQuote.Text = "Currency for Quote (" + clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";
                    this.lblHSPRVCurrencyForQuote.Text = "Currency for Quote (" + clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";
                }

                else
                {
                    string sCurrencyId = "SELECT ProjectCurrency FROM PROJECTINFO";
                    sCurrencyId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sCurrencyId, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                    if (sCurrencyId == "") { sCurrencyId = "0"; }
                    decimal dCurrencyId;
                    // A project currency that is empty or does not parse as a number becomes "0"
                    // before it is placed in the second query. Otherwise the original text is
                    // kept, for example "3" stays "3".
                    if (!decimal.TryParse(sCurrencyId, NumberStyles.Float, CultureInfo.InvariantCulture, out dCurrencyId)) { sCurrencyId = "0"; }
                    sCurrencyId = "SELECT CURRENCYCODE FROM CURRENCY_REF WHERE CurrencyId =" + sCurrencyId;
                    string sCurrencyName = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sCurrencyId, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                    this.lblLogo.Text = "Currency for Quote (" + sCurrencyName + ")";
                    this.lblCurrencyForQuote.Text = "Currency for Quote (" + sCurrencyName + ")";
                    this.lblHSPRVCurrencyForQuote.Text = "Currency for Quote (" + sCurrencyName + ")";
                }
            }
            catch (Exception ex)
            {
                // Errors are shown with the method name but are not written to the error log.
                frmMsgBox.Show("FrmPricing:LoadHSPRVData:-" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #endregion

        #region " Get List Price for NC"
        /// <summary>
        /// Looks up the base list price for a valve model, decrypts it, and maps special results to
        /// marker strings. Empty, "-2" or text containing "RNF" gives "RNF*"; text containing "CF"
        /// or exactly "-1" gives "CF*". Any other value is reformatted to two decimals, for example
        /// "1234.5" becomes "1234.50".
        /// </summary>
        public string GetHSPRVListPriceForNC(string sModelId, string sChargeId)
        {
            string sListPrice = string.Empty;
            string sNCSel = "";
            string sBrandId = string.Empty;
            try
            {
                sNCSel = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCSELECTION;
                sBrandId = Convert.ToString(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sNCSel, "int", "ProductBrand"));
                decimal dModelId;
                // A model id that does not parse as a number is replaced by "0" before it is
                // joined into the query text.
                if (!decimal.TryParse(sModelId, NumberStyles.Float, CultureInfo.InvariantCulture, out dModelId)) { sModelId = "0"; }
                string sList = "SELECT LP_M0 FROM Hydroseal_BaseCharge WHERE ValveModelID = " + sModelId;
                // Pending window messages are processed before and after the price lookup.
                System.Windows.Forms.Application.DoEvents();

                sListPrice = clsObjectClass.objclsPricing.GetListPriceValue(sList);

                System.Windows.Forms.Application.DoEvents();

                if (!string.IsNullOrEmpty(sListPrice))
                {
                    // Only non-empty results are decrypted.
                    sListPrice = (clsObjectClass.objclsRegistration.Decrypt_MD5(sListPrice,true));
                }

                // Checks run in order: empty, then "-2"/RNF, then CF/"-1". So "-2" never reaches
                // the CF test, and "-1.0" matches neither and is formatted as -1.00.
                if (sListPrice.Trim().Length == 0)
                {
                    sListPrice = "RNF*";
                }
                else if (sListPrice.Equals("-2") || sListPrice.Contains("RNF"))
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
                frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "GetHSPRVListPriceForNC"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "GetHSPRVListPriceForNC");
            }
            // If an exception left the price empty, "" is returned unchanged. This conversion sits
            // outside the try, so a non-numeric decrypted value that is not a marker throws to the
            // caller.
            if (!string.IsNullOrEmpty(sListPrice))
            {
                if (sListPrice != "CF*" && sListPrice != "RNF*")
                {
                    sListPrice = Convert.ToDouble(sListPrice).ToString("0.00");
                }
            }

            return sListPrice;
        }
        #endregion
        #endregion
    }
}
