/*
 * Event handlers on the pricing form keep the standard pricing grid, the custom adder grid, the
 * discount controls and the currency-conversion boxes in step with the line item's dataset. Most
 * handlers branch on the global product type: 102 uses the DSH table names, 106 uses the NC names,
 * and other values usually skip that branch. An edit goes into SavePricingAttributes or
 * UpdateSaveData/UpdateCustomSaveData, then into price and discount recalculation, and then into
 * the main form's tab and line-item status. Each handler sets the shared fields sColName and
 * sPricingHdrTableName right before calling SavePricingAttributes, so that order must be kept.
 */
using MelvoLin;
using SmartSelect.Classes;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SmartSelect
{
	public partial class frmPricing : Form
	{
		/// <summary>
		/// Gives a newly added custom row its rank: GetRank when the bound table already has rows,
		/// and "1" for the first row. The row is then saved under the pricing name for the product
		/// type. With any product type other than 102 or 106, the new row gets no rank and is not
		/// saved.
		/// </summary>
		private void grdDshCustomPricing_OnAddNew(object sender, EventArgs e)
		{
			int iProductType = clsGlobalVariables.objclsGlobalVariables.G_iProductType;
			if (iProductType != 102)
			{
				if (iProductType == 106)
				{
					if (((DataTable)grdDshCustomPricing.DataSource).Rows.Count > 0)
					{
						this.grdDshCustomPricing.Columns[frmPricing.eCustomPricingGrid.Rank.ToString()].Text = this.GetRank(clsGlobalVariables.objclsGlobalVariables.sNCPRICING);
					}
					else
					{
						this.grdDshCustomPricing.Columns[frmPricing.eCustomPricingGrid.Rank.ToString()].Text = "1";
					}
					this.UpdateCustomSaveData(Convert.ToInt32(this.grdDshCustomPricing.Row.ToString()), ref this.grdDshCustomPricing, clsGlobalVariables.objclsGlobalVariables.sNCPRICING);
				}
			}
			else
			{
				if (((DataTable)grdDshCustomPricing.DataSource).Rows.Count > 0)
				{
					this.grdDshCustomPricing.Columns[frmPricing.eCustomPricingGrid.Rank.ToString()].Text = this.GetRank(clsGlobalVariables.objclsGlobalVariables.sDSHPricing);
				}
				else
				{
					this.grdDshCustomPricing.Columns[frmPricing.eCustomPricingGrid.Rank.ToString()].Text = "1";
				}
				this.UpdateCustomSaveData(Convert.ToInt32(this.grdDshCustomPricing.Row.ToString()), ref this.grdDshCustomPricing, clsGlobalVariables.objclsGlobalVariables.sDSHPricing);
			}
		}

		/// <summary>
		/// Reloads the price list for the current product type so the zero-charge filter takes
		/// effect. Product types other than 102 and 106 reload nothing.
		/// </summary>
		private void chkDshEliminateZero_CheckedChanged(object sender, EventArgs e)
		{
			int iProductType = clsGlobalVariables.objclsGlobalVariables.G_iProductType;
			if (iProductType != 102)
			{
				if (iProductType == 106)
				{
					this.LoadPriceNC();
				}
			}
			else
			{
				this.LoadPriceDSH();
			}
		}

		/// <summary>
		/// The link always offers the opposite of what the grid now shows. Unchecking the box shows
		/// zero charges, so the link then reads "Hide". Setting Checked here raises CheckedChanged,
		/// and that handler does the reload.
		/// </summary>
		private void lnkDshToggle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (this.chkDshEliminateZero.Checked)
			{
				this.lnkDshToggle.Text = "Hide Zero Charges";
				this.chkDshEliminateZero.Checked = false;
				return;
			}
			this.lnkDshToggle.Text = "Show Zero Charges";
			this.chkDshEliminateZero.Checked = true;
		}

		/// <summary>
		/// The whole handler is skipped while the form is loading. During IsDataLoading it skips
		/// only the change flag, so the value is still saved and the discount amount is still
		/// recalculated.
		/// </summary>
		private void cboDshDiscAppOn_TextChanged(object sender, EventArgs e)
		{
			if (!this.isFrmPricingloading)
			{
				if (!this.IsDataLoading)
				{
					if (clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
					{
						clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
					}
				}
				// sColName is a shared field, so it must be set right before SavePricingAttributes
				// reads it.
				this.sColName = "DiscountApplicableOn";
				this.SavePricingAttributes(this.cboDshDiscAppOn, this.sColName, false);
				// Recalculation runs after the save, for the product type's own discount routine
				// only.
				int iProductType = clsGlobalVariables.objclsGlobalVariables.G_iProductType;
				if (iProductType != 102)
				{
					if (iProductType == 106)
					{
						this.CalculateNCDisctAmt();
					}
				}
				else
				{
					this.CalculateDSHDisctAmt();
				}
			}
		}

		/// <summary>
		/// Checks keys typed in the custom grid. In column 4 the validator returns the key code to
		/// use, and writing it back to e.KeyChar lets it swap or clear the key. A result of 0
		/// counts as no accepted input, so only a non-zero result marks the configuration as
		/// changed.
		/// </summary>
		private void grdDshCustomPricing_KeyPress(object sender, KeyPressEventArgs e)
		{
			string text = this.grdDshCustomPricing.Columns[frmPricing.eCustomPricingGrid.CNPrice.ToString()].Text;
			int keyChar = Convert.ToInt32(e.KeyChar);
			if (this.grdDshCustomPricing.Col == 4)
			{
				keyChar = clsObjectClass.objCommon.fn_ValidateDecimal(text, 8, 2, keyChar);
				e.KeyChar = Convert.ToChar(keyChar);
				if (keyChar != 0 && clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				}
			}
			else if (this.grdDshCustomPricing.Col == 2 && keyChar != 0 && clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
			{
				clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
			}
		}

		/// <summary>
		/// Uses the grid's current column and row, not the click position. A click that leaves
		/// column 7 current deletes the custom adder on the current row.
		/// </summary>
		private void grdDshCustomPricing_MouseClick(object sender, MouseEventArgs e)
		{
			int row = 0;
			if (this.grdDshCustomPricing.Col == 7)
			{
				row = this.grdDshCustomPricing.Row;
				int iProductType = clsGlobalVariables.objclsGlobalVariables.G_iProductType;
				if (iProductType != 102)
				{
					if (iProductType == 106)
					{
						this.DeleteCustomAdder(row, ref this.grdDshCustomPricing, clsGlobalVariables.objclsGlobalVariables.sNCPRICING);
					}
				}
				else
				{
					this.DeleteCustomAdder(row, ref this.grdDshCustomPricing, clsGlobalVariables.objclsGlobalVariables.sDSHPricing);
				}
			}
		}

		/// <summary>
		/// Key value 40 is the Down arrow, so moving down a row skips all recalculation. bInKeyUp
		/// is raised for the rest of the handler and cleared at the end.
		/// </summary>
		private void grdDshCustomPricing_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyValue != 40)
			{
				this.bInKeyUp = true;
				// A cell holding only "." is a partly typed decimal, so it is not recalculated or
				// saved until more digits arrive.
				if (this.grdDshCustomPricing.Columns[4].Text.Trim() != ".")
				{
					// Order matters: the row price is recomputed first, then the row is saved, and
					// then the totals overload of CalculateCustomPrice runs on the saved rows.
					if (this.grdDshCustomPricing.Col == 4)
					{
						this.CalculateCustomPrice(this.grdDshCustomPricing.Columns[frmPricing.eCustomPricingGrid.CNPrice.ToString()].Text, ref this.grdDshCustomPricing, ref this.cboDshDiscAppOn, ref this.cboDshDiscountType, ref this.txtDshDiscount);
					}
					if (this.grdDshCustomPricing.RowCount != 0)
					{
						int iProductType = clsGlobalVariables.objclsGlobalVariables.G_iProductType;
						if (iProductType != 102)
						{
							if (iProductType == 106)
							{
								this.UpdateCustomSaveData(Convert.ToInt32(this.grdDshCustomPricing.Row.ToString()), ref this.grdDshCustomPricing, clsGlobalVariables.objclsGlobalVariables.sNCPRICING);
							}
						}
						else
						{
							this.UpdateCustomSaveData(Convert.ToInt32(this.grdDshCustomPricing.Row.ToString()), ref this.grdDshCustomPricing, clsGlobalVariables.objclsGlobalVariables.sDSHPricing);
						}
					}
					if (this.grdDshCustomPricing.Col == 4)
					{
						int iProductType2 = clsGlobalVariables.objclsGlobalVariables.G_iProductType;
						if (iProductType2 != 102)
						{
							if (iProductType2 == 106)
							{
								this.CalculateCustomPrice(ref this.cboDshDiscAppOn, ref this.cboDshDiscountType, ref this.txtDshDiscount, ref this.txtDshOtherAdderTotal, clsGlobalVariables.objclsGlobalVariables.sNCPRICING);
							}
						}
						else
						{
							this.CalculateCustomPrice(ref this.cboDshDiscAppOn, ref this.cboDshDiscountType, ref this.txtDshDiscount, ref this.txtDshOtherAdderTotal, clsGlobalVariables.objclsGlobalVariables.sDSHPricing);
						}
					}
					else if (this.txtDshTotalNetPrice.Text.Trim() != "" && Convert.ToDouble(this.txtDshTotalNetPrice.Text) != 0.0 && Convert.ToDouble(this.txtDshTotalNetPrice.Text) > 0.0 && !clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
					{
						clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 1);
					}
				}
				this.bInKeyUp = false;
			}
		}

		/// <summary>
		/// In the main pricing grid, column 5 is the editable price. It uses the same return-code
		/// validation as the custom grid.
		/// </summary>
		private void grdDshPricing_KeyPress(object sender, KeyPressEventArgs e)
		{
			string text = this.grdDshPricing.Columns[frmPricing.ePricingGrid.CNPrice.ToString()].Text;
			if (this.grdDshPricing.Col == 5)
			{
				int num = Convert.ToInt32(e.KeyChar);
				num = clsObjectClass.objCommon.fn_ValidateDecimal(text, 8, 2, num);
				e.KeyChar = Convert.ToChar(num);
				if (num != 0 && clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				}
			}
		}

		/// <summary>
		/// Unlike the custom grid, the row is saved before the price is recalculated, and an edit
		/// in column 5 always sets the configuration-changed flag.
		/// </summary>
		private void grdDshPricing_KeyUp(object sender, KeyEventArgs e)
		{
			this.bInKeyUp = true;
			if (this.grdDshPricing.Columns[5].Text.Trim() != ".")
			{
				if (this.grdDshPricing.RowCount != 0)
				{
					this.UpdateSaveData(this.grdDshPricing.Row, ref this.grdDshPricing);
				}
				if (this.grdDshPricing.Col == 5)
				{
					this.CalculatePrice(this.grdDshPricing.Columns[frmPricing.ePricingGrid.CNPrice.ToString()].Text, ref this.grdDshPricing, ref this.txtDshChargeTotal, ref this.cboDshDiscountType, ref this.cboDshDiscAppOn, ref this.txtDshDiscount);
					clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				}
			}
			this.bInKeyUp = false;
		}

		/// <summary>
		/// Locks every cell of a row whose ListPrice text contains neither "CF" nor "RNF". In a
		/// "CF" or "RNF" row, column 5 is editable on a white background only with brand pricing
		/// on. Otherwise it is locked and grey. For example, an "RNF" row with brand pricing off
		/// gets a grey locked column 5.
		/// </summary>
		private void grdDshPricing_FetchCellStyle(object sender, C1.Win.C1TrueDBGrid.FetchCellStyleEventArgs e)
		{
			bool flag;
			if (this.grdDshPricing.Columns[frmPricing.ePricingGrid.ListPrice.ToString()].CellText(e.Row).Contains("CF"))
			{
				flag = false;
			}
			else
			{
				flag = !this.grdDshPricing.Columns[frmPricing.ePricingGrid.ListPrice.ToString()].CellText(e.Row).Contains("RNF");
			}
			if (flag)
			{
				e.CellStyle.Locked = true;
			}
			if (e.Col == 5)
			{
				if (this.grdDshPricing.Columns[frmPricing.ePricingGrid.ListPrice.ToString()].CellText(e.Row).Contains("CF") || this.grdDshPricing.Columns[frmPricing.ePricingGrid.ListPrice.ToString()].CellText(e.Row).Contains("RNF"))
				{
					if (clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
					{
						e.CellStyle.Locked = false;
						e.CellStyle.BackColor = Color.White;
						return;
					}
					e.CellStyle.Locked = true;
					e.CellStyle.BackColor = Color.Gainsboro;
				}
			}
		}

		/// <summary>
		/// Builds the text the box would hold after this key, inserting at the caret or replacing
		/// the selected text, and lets validateDecimal decide whether to block it.
		/// </summary>
		private void txtDshDiscount_KeyPress(object sender, KeyPressEventArgs e)
		{
			int num = Convert.ToInt32(e.KeyChar);
			string str;
			if (this.txtDshDiscount.SelectionLength <= 0)
			{
				str = this.txtDshDiscount.Text.Insert(this.txtDshDiscount.SelectionStart, e.KeyChar.ToString());
			}
			else
			{
				str = this.txtDshDiscount.Text.Replace(this.txtDshDiscount.SelectedText, e.KeyChar.ToString());
			}
			e.Handled = clsObjectClass.objCommon.validateDecimal(str, this.txtDshDiscount.Text, this.txtDshDiscount.SelectionStart, 8, 3, (int)e.KeyChar, false);
			// Key code 46 is '.', so a decimal point cannot be the first character in an empty
			// box.
			if (num == 46 && this.txtDshDiscount.Text.Trim() == "")
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// The changed flags are set only outside data loading. Saving and recalculating still run
		/// during data loading.
		/// </summary>
		private void txtDshDiscount_TextChanged(object sender, EventArgs e)
		{
			if (!this.IsDataLoading)
			{
				if (clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
					clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = true;
				}
			}
			// This branch runs only for a percentage discount. Other discount types skip the
			// clamping and grid recalculation and go straight to saving.
			if (Convert.ToInt32(this.cboDshDiscountType.SelectedValue) == Convert.ToInt32(clsPricing.e_DiscountType.DiscPer))
			{
				// Setting Text here raises this handler again with "0.00", which then passes the
				// checks.
				if (this.txtDshDiscount.Text == "." || this.txtDshDiscount.Text == "")
				{
					this.txtDshDiscount.Text = "0.00";
				}
				// A value over 100 shows a message and resets to "0.00". For example, 120 gives
				// the message and then 0.00.
				if (Convert.ToDouble((this.txtDshDiscount.Text == "") ? "0" : this.txtDshDiscount.Text) > 100.0)
				{
					frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resDescPercNotGreater, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Info);
					this.txtDshDiscount.Text = "0.00";
				}
				// Applied-on value 101 recalculates the standard grid, 102 the custom grid, and
				// 103 both. Each grid is recalculated only when it is bound and has rows.
				if (this.cboDshDiscAppOn.SelectedValue != null && Convert.ToInt32(this.cboDshDiscAppOn.SelectedValue) == 101)
				{
					if (this.grdDshPricing.DataSource != null && ((DataTable)this.grdDshPricing.DataSource).Rows.Count > 0)
					{
						this.CalculatePrice((DataTable)this.grdDshPricing.DataSource, ref this.grdDshPricing, ref this.cboDshDiscountType, ref this.cboDshDiscAppOn, ref this.txtDshChargeTotal, ref this.txtDshDiscount);
					}
				}
				else if (this.cboDshDiscAppOn.SelectedValue != null && Convert.ToInt32(this.cboDshDiscAppOn.SelectedValue) == 102)
				{
					if (this.grdDshCustomPricing.DataSource != null && ((DataTable)this.grdDshCustomPricing.DataSource).Rows.Count > 0)
					{
						this.CalculateCustomePrice((DataTable)this.grdDshCustomPricing.DataSource, ref this.grdDshCustomPricing, ref this.cboDshDiscountType, ref this.cboDshDiscAppOn, ref this.txtDshOtherAdderTotal, ref this.txtDshDiscount);
					}
				}
				else if (this.cboDshDiscAppOn.SelectedValue != null && Convert.ToInt32(this.cboDshDiscAppOn.SelectedValue) == 103)
				{
					if (this.grdDshPricing.DataSource != null && ((DataTable)this.grdDshPricing.DataSource).Rows.Count > 0)
					{
						this.CalculatePrice((DataTable)this.grdDshPricing.DataSource, ref this.grdDshPricing, ref this.cboDshDiscountType, ref this.cboDshDiscAppOn, ref this.txtDshChargeTotal, ref this.txtDshDiscount);
					}
					if (this.grdDshCustomPricing.DataSource != null && ((DataTable)this.grdDshCustomPricing.DataSource).Rows.Count > 0)
					{
						this.CalculateCustomePrice((DataTable)this.grdDshCustomPricing.DataSource, ref this.grdDshCustomPricing, ref this.cboDshDiscountType, ref this.cboDshDiscAppOn, ref this.txtDshOtherAdderTotal, ref this.txtDshDiscount);
					}
				}
				// Saved grid data is refreshed only when the standard grid has rows. The custom
				// grid is saved inside that check as well.
				if (this.grdDshPricing.DataSource != null && ((DataTable)this.grdDshPricing.DataSource).Rows.Count > 0)
				{
					int iProductType = clsGlobalVariables.objclsGlobalVariables.G_iProductType;
					if (iProductType != 102)
					{
						if (iProductType == 106)
						{
							this.UpdateSaveData(ref this.grdDshPricing, clsGlobalVariables.objclsGlobalVariables.sNCPRICING);
							if (this.grdDshCustomPricing.DataSource != null && ((DataTable)this.grdDshCustomPricing.DataSource).Rows.Count > 0)
							{
								this.UpdateCustomSaveData(ref this.grdDshCustomPricing, clsGlobalVariables.objclsGlobalVariables.sNCPRICING);
							}
						}
					}
					else
					{
						this.UpdateSaveData(ref this.grdDshPricing, clsGlobalVariables.objclsGlobalVariables.sDSHPricing);
						if (this.grdDshCustomPricing.DataSource != null && ((DataTable)this.grdDshCustomPricing.DataSource).Rows.Count > 0)
						{
							this.UpdateCustomSaveData(ref this.grdDshCustomPricing, clsGlobalVariables.objclsGlobalVariables.sDSHPricing);
						}
					}
				}
			}
			// The discount is saved and the discount amount recalculated for every discount type.
			this.sColName = "Discount";
			this.SavePricingAttributes(this.txtDshDiscount, this.sColName);
			int iProductType2 = clsGlobalVariables.objclsGlobalVariables.G_iProductType;
			if (iProductType2 != 102)
			{
				if (iProductType2 == 106)
				{
					this.CalculateNCDisctAmt();
				}
			}
			else
			{
				this.CalculateDSHDisctAmt();
			}
		}

		/// <summary>
		/// Writes the total into row 0 of the product type's header table when that table exists.
		/// The table must then hold at least one row.
		/// </summary>
		private void txtTotalPrice_TextChanged(object sender, EventArgs e)
		{
			this.sColName = "LineTotalPrice";
			this.SavePricingAttributes(this.txtTotalPrice, this.sColName);
			int iProductType = clsGlobalVariables.objclsGlobalVariables.G_iProductType;
			if (iProductType != 102)
			{
				if (iProductType == 106)
				{
					if (clsAttributeInfo.dsLineItem.Tables.Contains("NCPRICINGHDR"))
					{
						clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["LineTotalPrice"] = this.txtTotalPrice.Text.ToString();
					}
				}
			}
			else if (clsAttributeInfo.dsLineItem.Tables.Contains("DSHPRICINGHDR"))
			{
				clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["LineTotalPrice"] = this.txtTotalPrice.Text.ToString();
			}
		}

		/// <summary>
		/// For product type 102 this handler writes to PRICINGHDR. For 106 it writes to
		/// NCPRICINGHDR.
		/// </summary>
		private void txtDshTotalPrice_TextChanged(object sender, EventArgs e)
		{
			this.sColName = "LineTotalPrice";
			this.SavePricingAttributes(this.txtDshTotalPrice, this.sColName);
			int iProductType = clsGlobalVariables.objclsGlobalVariables.G_iProductType;
			if (iProductType != 102)
			{
				if (iProductType == 106)
				{
					if (clsAttributeInfo.dsLineItem.Tables.Contains("NCPRICINGHDR"))
					{
						clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["LineTotalPrice"] = this.txtDshTotalPrice.Text.ToString();
					}
				}
			}
			else if (clsAttributeInfo.dsLineItem.Tables.Contains("PRICINGHDR"))
			{
				clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["LineTotalPrice"] = this.txtDshTotalPrice.Text.ToString();
			}
		}

		/// <summary>
		/// The total net price is recomputed from the net unit price and the quantity. The tab and
		/// line-item status is then set to 1 for a non-zero total and to 0 otherwise. A locked line
		/// item keeps its status.
		/// </summary>
		private void txtDshLineQty_TextChanged(object sender, EventArgs e)
		{
			this.sColName = "ItemQty";
			this.SavePricingAttributes(this.txtDshLineQty, this.sColName);
			this.CalculateTotalNetPrice(this.txtDshNetTotalUnitPrice.Text, this.txtDshLineQty.Text.ToString(), ref this.txtDshTotalNetPrice, ref this.docTabPageDshPricing);
			if (!clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
			{
				if (this.txtDshTotalNetPrice.Text.Trim() != "" && Convert.ToDouble(this.txtDshTotalNetPrice.Text) != 0.0)
				{
					clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 1, this.docTabPageDshPricing.Name);
					clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 1);
					return;
				}
				clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, this.docTabPageDshPricing.Name);
				clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
			}
		}

		private void rtxtDshAuthReference_TextChanged(object sender, EventArgs e)
		{
			if (!this.IsDataLoading)
			{
				if (clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
				{
					clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
					clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = true;
				}
			}
			this.sColName = "AuthRef";
			// Saves the trimmed text through the string overload of SavePricingAttributes.
			this.SavePricingAttributes(this.rtxtDshAuthReference.Text.Trim(), this.sColName);
		}

		/// <summary>
		/// Blocks special characters and, once the text is longer than 254 characters, every typed
		/// key. For example, with 254 characters one more key is accepted, giving 255, and keys
		/// after that are blocked.
		/// </summary>
		private void rtxtDshAuthReference_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (clsObjectClass.objclsProjectInfo.ValidateForSpecialCharactersProj(e.KeyChar))
			{
				e.Handled = true;
			}
			if (this.rtxtDshAuthReference.Text.Length > 254)
			{
				e.Handled = true;
			}
		}

		private void grdDshPricing_Click(object sender, EventArgs e)
		{
		}

		private void rtxtDshAuthReference_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// An empty box skips everything. Otherwise the factor is saved to the header named by
		/// sPRICINGHDR, which is set first because SavePricingAttributes reads the shared field.
		/// </summary>
		private void txtCVCurrencyConversion_TextChanged(object sender, EventArgs e)
		{
			if (this.txtCVCurrencyConversion.Text != "")
			{
				this.sColName = "ConversionFactor";
				this.sPricingHdrTableName = clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR;
				this.SavePricingAttributes(this.txtCVCurrencyConversion, this.sColName);
				// A zero factor turns the box red as a visible warning. Any other value resets it
				// to grey.
				if (this.txtCVCurrencyConversion.Text == "0.000" || Convert.ToDouble(this.txtCVCurrencyConversion.Text) == 0.0)
				{
					this.txtCVCurrencyConversion.BackColor = Color.Red;
				}
				else
				{
					this.txtCVCurrencyConversion.BackColor = Color.Gainsboro;
				}
				// Copies the factor to the other tab's box only while tab 1 is selected. That
				// box's handler copies back only when tab 0 is selected, so the two handlers do
				// not bounce values between them.
				if (clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct && this.docTabPricing.SelectedIndex == 1)
				{
					this.txtCurrencyConversionFactor.Text = this.txtCVCurrencyConversion.Text;
				}
				if (this.txtCVCurrencyConversion.Text != string.Empty && !(this.txtCVCurrencyConversion.Text == "0") && !(this.txtTotalPrice.Text == string.Empty))
				{
					if (clsAttributeInfo.dsLineItem.Tables.Contains("PRICINGHDR"))
					{
						// The quote is the factor times TotalNetPrice from row 0 of PRICINGHDR,
						// formatted to two decimals. For example, 1.25 × 800 gives "1000.00".
						this.txtCvQuoteforCurrency.Text = (Convert.ToDouble(Convert.ToDouble(this.txtCVCurrencyConversion.Text) * Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["TotalNetPrice"]))).ToString("0.00");
					}
					if (!clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked && this.txtCvQuoteforCurrency.Text != string.Empty && Convert.ToDouble(this.txtCvQuoteforCurrency.Text) > 0.0)
					{
						clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 1, "docTabPagePricing");
						clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 1);
					}
				}
			}
		}

		/// <summary>
		/// Product type 102 saves to the DSH header, and every other product type saves to the NC
		/// header.
		/// </summary>
		private void txtCurrencyConversionFactor_TextChanged(object sender, EventArgs e)
		{
			if (this.txtCurrencyConversionFactor.Text != "")
			{
				this.sColName = "ConversionFactor";
				if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
				{
					this.sPricingHdrTableName = clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR;
				}
				else
				{
					this.sPricingHdrTableName = clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR;
				}
				this.SavePricingAttributes(this.txtCurrencyConversionFactor, this.sColName);
				if (this.txtCurrencyConversionFactor.Text == "0.000" || Convert.ToDouble(this.txtCurrencyConversionFactor.Text) == 0.0)
				{
					this.txtCurrencyConversionFactor.BackColor = Color.Red;
				}
				else
				{
					this.txtCurrencyConversionFactor.BackColor = Color.Gainsboro;
				}
				if (clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct && this.docTabPricing.SelectedIndex == 0)
				{
					this.txtCVCurrencyConversion.Text = this.txtCurrencyConversionFactor.Text;
				}
			}
		}

		/// <summary>
		/// Sets status 0 for a zero or negative quote and 1 for a positive one, unless the line
		/// item is locked.
		/// </summary>
		private void txtCvQuoteforCurrency_TextChanged(object sender, EventArgs e)
		{
			if (this.txtCvQuoteforCurrency.Text != "")
			{
				if (!clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
				{
					if (Convert.ToString(this.txtCvQuoteforCurrency.Text) != "" && Convert.ToDouble(this.txtCvQuoteforCurrency.Text) <= 0.0)
					{
						clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, "docTabPagePricing");
						clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
					}
					else if (Convert.ToString(this.txtCvQuoteforCurrency.Text) != "" && Convert.ToDouble(this.txtCvQuoteforCurrency.Text) > 0.0)
					{
						clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 1, "docTabPagePricing");
						clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 1);
					}
				}
				// The converted total is saved only while tab 1 is selected. With a control valve
				// it is written to the DSH header first and then to PRICINGHDR, which leaves
				// sPricingHdrTableName set to PRICINGHDR.
				if (this.docTabPricing.SelectedIndex == 1)
				{
					this.sColName = "ConvertedTotalNetPrice";
					if (clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
					{
						this.sPricingHdrTableName = clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR;
						this.SavePricingAttributes(this.txtCvQuoteforCurrency, this.sColName);
					}
					this.sPricingHdrTableName = clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR;
					this.SavePricingAttributes(this.txtCvQuoteforCurrency, this.sColName);
				}
			}
		}

		/// <summary>
		/// Runs only when the conversion factor box is not empty, whatever text this box holds.
		/// </summary>
		private void txtCurrencyForQuote_TextChanged(object sender, EventArgs e)
		{
			if (this.txtCurrencyConversionFactor.Text != string.Empty)
			{
				if (!clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
				{
					// Status 0 is set when the factor is zero or negative, or when a total net
					// price is present and not positive. Status 1 needs both to be positive. With
					// an empty total and a positive factor, the status is left unchanged.
					if ((this.txtCurrencyConversionFactor.Text != string.Empty && Convert.ToDouble(this.txtCurrencyConversionFactor.Text) <= 0.0) || (Convert.ToString(this.txtDshTotalNetPrice.Text) != "" && Convert.ToDouble(this.txtDshTotalNetPrice.Text) <= 0.0))
					{
						clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, "docTabPageDshPricing");
						clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
					}
					else if (Convert.ToString(this.txtDshTotalNetPrice.Text) != "" && Convert.ToDouble(this.txtDshTotalNetPrice.Text) > 0.0 && Convert.ToDouble(this.txtCurrencyConversionFactor.Text) > 0.0)
					{
						clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 1, "docTabPageDshPricing");
						clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 1);
					}
				}
				// As in the factor handler, product type 102 saves to the DSH header and any other
				// type saves to the NC header.
				this.sColName = "ConvertedTotalNetPrice";
				if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
				{
					this.sPricingHdrTableName = clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR;
				}
				else
				{
					this.sPricingHdrTableName = clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR;
				}
				this.SavePricingAttributes(this.txtCurrencyForQuote, this.sColName);
			}
		}

		private void docTabPageDshPricing_Click(object sender, EventArgs e)
		{
		}
	}
}
