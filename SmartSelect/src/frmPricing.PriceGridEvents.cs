/*
 * Handles keyboard, mouse and edit events of the standard and custom pricing grids on the pricing
 * form. Price keystrokes are filtered by fn_ValidateDecimal, and accepted edits raise the shared
 * G_bIsConfigurationChanged flag, but only when brand pricing is enabled. On the custom grid, key
 * releases recompute the row price, store the row through UpdateCustomSaveData and then recompute
 * totals. New rows get a rank and are stored at once, and clicks in the Delete column remove the
 * current row.
 */
using System;
using C1.Win.C1TrueDBGrid;
using System.Windows.Forms;
using SmartSelect.Classes;
using System.Data.OleDb;
using SmartSelect.Properties;
using System.Resources;
using System.Data;
using MelvoLin;

namespace SmartSelect
{
	public partial class frmPricing
	{
		
		private void grdPricing_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			string sControlName = grdPricing.Columns[ePricingGrid.CNPrice.ToString()].Text;
			// The price text is read before the column check, but it is only used when the current
			// column is the price column.
			if (grdPricing.Col == (int)ePricingGrid.CNPrice) {
				int iKeyChar = Convert.ToInt32(e.KeyChar);
				iKeyChar = clsObjectClass.objCommon.fn_ValidateDecimal(sControlName, 8, 2, iKeyChar);
				// The filtered character replaces the typed one, so a result of 0 reaches the grid
				// instead of the key that was pressed.
				e.KeyChar = Convert.ToChar(iKeyChar);
				if (iKeyChar != 0) {
					if (clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled) {
						clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
					}
				}
			}
		}
		
		private void grdCustomPricing_AfterColUpdate(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
		{
			// Skipped while IsDataLoading is set, so filling the grid from data never marks the
			// configuration as changed.
			if (!IsDataLoading) {
				if (clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled) {
					clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				}
			}
		}
		
		private void grdCustomPricing_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Down arrow returns before bInKeyUp is set, so moving between rows triggers no
			// recalculation.
			if (e.KeyValue == System.Convert.ToInt32(Keys.Down))
				return;
			bInKeyUp = true;
			// A lone decimal point is skipped until more digits are typed.
			if (grdCustomPricing.Columns[(int)eCustomPricingGrid.CNPrice].Text.Trim() != ".") {
				if (grdCustomPricing.Col == (int)eCustomPricingGrid.CNPrice) {
					// The row price is recalculated first, then the row is stored, then the totals
					// are recomputed from the discount controls, in that order.
					CalculateCustomPrice(grdCustomPricing.Columns[eCustomPricingGrid.CNPrice.ToString()].Text, ref grdCustomPricing, ref cboDiscountApplicableOn, ref cboDiscountType, ref txtDiscount);
				}
				if (grdCustomPricing.RowCount != 0) {
					UpdateCustomSaveData(System.Convert.ToInt32(grdCustomPricing.Row.ToString()), ref grdCustomPricing, clsGlobalVariables.objclsGlobalVariables.sPricing);
				}
				if (grdCustomPricing.Col == (int)eCustomPricingGrid.CNPrice) {
					CalculateCustomPrice(ref cboDiscountApplicableOn, ref cboDiscountType, ref txtDiscount, ref txtOtherAdderTotal, clsGlobalVariables.objclsGlobalVariables.sPricing);
				} else {
					// The Prices tab is marked Pending only when the total net price is positive,
					// the currency conversion is nonzero and the line item is not locked.
					if (txtTotalNetPrice.Text.Trim() != "" && Convert.ToDouble(txtTotalNetPrice.Text) != 0 && Convert.ToDouble(txtCVCurrencyConversion.Text) != 0 && Convert.ToDouble(txtTotalNetPrice.Text) > 0 && !clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked) {
						clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)eLineItemStatus.Prices, (int)eTabStatus.Pending);
					}
				}
			}
			bInKeyUp = false;
		}
		
		private void grdCustomPricing_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			string sControlName = grdCustomPricing.Columns[eCustomPricingGrid.CNPrice.ToString()].Text;
			int iKeyChar = Convert.ToInt32(e.KeyChar);
			if (grdCustomPricing.Col == (int)eCustomPricingGrid.CNPrice) {
				iKeyChar = clsObjectClass.objCommon.fn_ValidateDecimal(sControlName, 8, 2, iKeyChar);
				e.KeyChar = Convert.ToChar(iKeyChar);
				if (iKeyChar != 0) {
					if (clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled) {
						clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
					}
				}
			} else if (grdCustomPricing.Col == (int)eCustomPricingGrid.Adders) {
				if (iKeyChar != 0) {
					if (clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled) {
						clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
					}
				}
			}
		}
		
		private void grdCustomPricing_OnAddNew(object sender, System.EventArgs e)
		{
			// The first row gets rank "1", and later rows take their rank from GetRank.
			if ((((DataTable)grdCustomPricing.DataSource)).Rows.Count > 0) {
				grdCustomPricing.Columns[eCustomPricingGrid.Rank.ToString()].Text = GetRank(clsGlobalVariables.objclsGlobalVariables.sPricing);
			} else {
				grdCustomPricing.Columns[eCustomPricingGrid.Rank.ToString()].Text = "1";
			}
			UpdateCustomSaveData(System.Convert.ToInt32(grdCustomPricing.Row.ToString()), ref grdCustomPricing, clsGlobalVariables.objclsGlobalVariables.sPricing);
		}
		
		private void grdCustomPricing_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int i = 0;
			if (grdCustomPricing.Col == (int)eCustomPricingGrid.Delete) {
				i = grdCustomPricing.Row;
				// Only a row index below RowCount is passed to DeleteCustomAdder.
				if (i < grdCustomPricing.RowCount) {
					DeleteCustomAdder(i, ref grdCustomPricing, clsGlobalVariables.objclsGlobalVariables.sPricing);
				}
			}
		}

        public void ClearText()
        {
            bInClearText = true;
 
            bInClearText = false;

        }
    }
}
