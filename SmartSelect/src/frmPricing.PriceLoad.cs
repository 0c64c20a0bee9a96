/*
 * Loads the pricing tab for the current line item and shows a notice when a size message applies.
 * LoadPrice first sets the currency captions and the conversion factor, and checks the stored
 * pricing version against the brand's current one. It returns early for a root tree node or when
 * the first pricing tab is selected. With no valve model it resets the grids to defaults.
 * Otherwise it fills a list price for each charge, merges in stored or compared data, computes the
 * totals, writes them back and validates. The main form is disabled while this runs and is
 * re-enabled on every path that disabled it, including the catch.
 */
#pragma warning disable 108,114,162,219

namespace SmartSelect
{
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System;
    using System.Drawing;
    using System.Resources;
    using MelvoLin;



	public partial class frmPricing : System.Windows.Forms.Form
	{
		public void LoadPrice()
		{
			try
			{
                string sOldQueryCurrValue;
                int iStatus;
                string sProjCurrId;
                int iRank;
                string sConversion;
                string sQuery;
                string sProductBrand;

                // The project info form is created on demand because its user currency combo is
                // read below.
                if (Classes.clsObjectClass.objfrmProjectInfo == null)
                {
                    Classes.clsObjectClass.frmProjectInfo_Instance();
                }
				sQuery = "SELECT ProjectCurrency FROM PROJECTINFO";
				// Convert.ToString gives "" for a null or DBNull result, so a missing
				// ProjectCurrency reaches the empty check in the else branch.
				sProjCurrId = Convert.ToString(Classes.clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
				// A currency picked by the user on the project info form takes priority. Otherwise
				// the project's stored currency id is looked up in CURRENCY_REF.
				if (Classes.clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text != "")
				{
					lblLogo.Text = "Currency for Quote (" + Classes.clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";
					lblCurrencyForQuote.Text = "Currency for Quote (" + Classes.clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";
					sCurrency = Classes.clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text;
				}
				else
				{
					// An empty id becomes "0". A non-numeric id also ends up as 0 because
					// TryParse's failure result is ignored. Either way the lookup can return "",
					// giving a caption of "Currency for Quote ()".
					if (sProjCurrId == "")
					{
						sProjCurrId = "0";
					}
					int iProjCurrId;
					int.TryParse(sProjCurrId, out iProjCurrId);
					sQuery = "SELECT CURRENCYCODE FROM CURRENCY_REF WHERE CurrencyId =" + iProjCurrId;
					sCurrency = Convert.ToString(Classes.clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
					lblLogo.Text = "Currency for Quote (" + sCurrency + ")";
					lblCurrencyForQuote.Text = "Currency for Quote (" + sCurrency + ")";
				}
				if (cboCurrency.Text != "")
				{
					lblNetTotalPrice.Text = "Total Net Price (" + cboCurrency.Text + ")";
					lblCVTotalPrice.Text = "Combined Total Net Price (" + cboCurrency.Text + ")";
				}
				Classes.clsObjectClass.objfrmSmartSelectMain.SetPricingStatusPerVersion();

				// This compares the brand's current pricing version with the Version stored in the
				// pricing header. If both are known, they differ and the line is not locked, form
				// status 9 is reset and sStatus is raised. For example, stored "3" against current
				// "4" takes this path, while an empty stored version never does.
				if (clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows.Count > 0)
				{
					object value2 = null;
					value2 = clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ProductBrand"];
					string iBrand = "";
                    string iBrandStored = "";
					if (value2 != null && value2 != DBNull.Value)
					{
						// ProductBrand is converted with Convert.ToInt16, so a non-numeric value
						// throws and ends in the catch below.
						iBrand = Classes.clsObjectClass.objCommon.GetBrandPricingVersion(Convert.ToInt16(value2.ToString()));
					}

                    if (clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sPrincingHdrTableName].Rows.Count > 0)
                    {
                        value2 = clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sPrincingHdrTableName].Rows[0]["Version"];
                        if (value2 != null && value2 != DBNull.Value)
                        {
                            iBrandStored = value2.ToString();
                        }
                    }

                    if (iBrandStored != "" && iBrand != "" && iBrand != iBrandStored && !clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
                    {
                        Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                        clsGlobalVariables.objclsGlobalVariables.sStatus = true;
                    }
                }
				SetTableName1();
				// For these two product types the combined total is hidden and tab index 1 is
				// selected. The HSPRV page is disabled and its caption and image are cleared.
				if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
				{

					sValveModelID = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel");
					txtTotalPrice.Visible = false;
					lblCVTotalPrice.Visible = false;

					// A valve model exists but pricing status 9 is still 0, so the configuration
					// is flagged as changed.
					if (Classes.clsObjectClass.objfrmSmartSelectMain.GetLineItemStatusForForm(9) == 0 && sValveModelID != "0")
					{
						clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
						clsGlobalVariables.objclsGlobalVariables.sStatus = true;
					}
					docTabPricing.Enabled = true;
					docTabPagePricing.Enabled = true;
					docTabPageDshPricing.Image = null;
					docTabPagePricing.Image = null;
					docTabPageDshPricing.Text = "";
					docTabPricing.SelectedIndex = 1;
					docTabPageHSPRVPricing.Enabled = false;
					docTabPageHSPRVPricing.Image = null;
					docTabPageHSPRVPricing.Text = "";

				}

                iStatus = 0;
                // An empty status string counts as 0. For example, "" gives 0 and "2" gives 2
                // before it is passed to SetDocTabStatus.
                if (clsAttributeInfo.dsLineItem.Tables.Contains("PRICINGHDR") && clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["status"] != DBNull.Value)
				{
					iStatus = Convert.ToInt32((Convert.ToString(clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["status"]) == "") ? "0" : Convert.ToString(clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["status"]));
					Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, iStatus, docTabPagePricing.Name);
				}

                // The product type gives a rank, and that rank selects the ExchangeRate row in
                // ProjectCurrency.
                iRank = Convert.ToInt32(Classes.clsObjectClass.objclsSmartSelectMain.ConversionFactor(clsGlobalVariables.objclsGlobalVariables.G_iProductType));
				sQuery = "SELECT ExchangeRate FROM ProjectCurrency WHERE Rank = " + iRank;
				sConversion = Convert.ToString(Classes.clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
				// For these currency id and brand id pairs the rate is forced to "1", whatever the
				// table holds.
				if ((sProjCurrId == "156" && (clsGlobalVariables.objclsGlobalVariables.G_iBrandID.ToString() == "1" || clsGlobalVariables.objclsGlobalVariables.G_iBrandID.ToString() == "2")) || (sProjCurrId == "47" && clsGlobalVariables.objclsGlobalVariables.G_iBrandID.ToString() == "3"))
				{
					sConversion = "1";
				}
				// A brand with no exchange-rate row for its rank (no conversion) leaves the boxes as
				// they are, as the sizing page does.
				if (sConversion != "")
				{
					// The rate is shown with three decimals. For example, "1" shows as "1.000" and
					// "0.92345" as "0.923".
					txtCurrencyConversionFactor.Text = Convert.ToDouble(sConversion).ToString("0.000");
					txtCVCurrencyConversion.Text = Convert.ToDouble(sConversion).ToString("0.000");
				}


				// Returning here skips both the disabling of the main form and the final txtLineId
				// update after the catch.
				if (frmSmartSelectMain.ClickedNode.Parent == null)
				{
					return;
				}

				Classes.clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(false);

                if (Classes.clsObjectClass.objclsPricing == null)
                {
                    Classes.clsObjectClass.clsPricing_Instance();
                }

				// The valve model is read again because the attribute info may have changed since
				// the product-type block above.
				sValveModelID = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel");

				// With the first tab selected, only that tab's caption is refreshed, from the DSH
				// selection's valve model. The main form is re-enabled before returning because it
				// was disabled above.
				if (docTabPricing.SelectedIndex == 0)
				{
					sValveModelID = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "int", "ValveModel");
					// GetAttributeInfo's result is compared with the text "null", which is treated
					// here as no model.
					if (sValveModelID.ToString() != "null")
					{
						docTabPageDshPricing.Text = Classes.clsObjectClass.objCommon.GetValveModel(Convert.ToInt32(sValveModelID)) + " Pricing ";
					}
					Classes.clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(true);
					return;
				}

				sProductBrand = Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "ProductBrand"));
				if (sProductBrand == "3" && sValveModelID == "9")
				{
					docTabPagePricing.Text = "2 Way (Heavy Duty) Pricing ";
				}
				else
				{
					// A "null" or empty model id is passed to GetValveModel as 0, so the caption
					// lookup does not throw.
					docTabPagePricing.Text = Classes.clsObjectClass.objCommon.GetValveModel(Convert.ToInt32((sValveModelID == "null" || sValveModelID == "") ? "0" : sValveModelID)) + " Pricing ";
				}

				// A different line index from the one last shown unbinds both grids, so rows from
				// the previous line are not left on screen.
				if (clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() != txtLineId.Text.ToString().Trim())
				{
					grdPricing.DataSource = null;
					if (grdCustomPricing.DataSource != null)
					{
						grdCustomPricing.DataSource = null;
					}
				}

				// Each call pairs a control or value with the column name held in sColName. The
				// four combos and texts are pushed through SavePricingAttributes before any totals
				// are computed. sValue is cleared afterwards because it is a shared field.
				sColName = "DiscountType";
				SavePricingAttributes(cboDiscountType, sColName, false);
				sColName = "DiscountApplicableOn";
				SavePricingAttributes(cboDiscountApplicableOn, sColName, false);
				sColName = "CurrencyID";
				SavePricingAttributes(cboCurrency, sColName, false);
				sColName = "PricedBy";
				sValue = Classes.clsObjectClass.objclsPricing.GetProjectInfoUserName();
				SavePricingAttributes(sValue, sColName);
				DispValveSizeInConSizeMsg();
                if (Classes.clsObjectClass.objclsRegistration == null)
				{
                    Classes.clsObjectClass.getclsRegistration_Instance();
				}
				sColName = "PricedByEmailID";
                sValue = Classes.clsObjectClass.objclsRegistration.GetParamValue(clsGlobalVariables.G_sEmailParamName);
				SavePricingAttributes(sValue, sColName);
				sValue = "";


				// A new, unsaved line (G_iLineID 0) being shown for the first time gets both
				// discount combos reset to their first entry. IsDataLoading is held true only
				// while the reset runs.
				if (txtLineId.Text != clsGlobalVariables.objclsGlobalVariables.G_iLineID.ToString() && clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0)
				{
					IsDataLoading = true;
					cboDiscountType.SelectedIndex = 0;
					cboDiscountApplicableOn.SelectedIndex = 0;
					IsDataLoading = false;
				}

				// This branch handles no valve model. It clears the pricing to defaults and
				// returns without loading list prices.
				if (sValveModelID == "null" || sValveModelID == "0")
				{
					sValveModelID = "0";
					// The discount comes from project info for a new line whose pricing is
					// untouched. A saved line takes it from its PRICINGHDR row, but only if a
					// header row exists. A saved line with changed pricing falls back to project
					// info. A new line with changed pricing keeps its current discount.
					if (clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0)
					{
						if (clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged == false)
						{
                            txtDiscount.Text = Classes.clsObjectClass.objclsPricing.GetProjectInfoDiscount();
						}
					}
					else if (clsGlobalVariables.objclsGlobalVariables.G_iLineID != 0)
					{
						if (clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged == false)
						{
							sql = "";
							sql = "SELECT count(*) FROM PRICINGHDR WHERE LineIndexId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
							if (Convert.ToInt32(Classes.clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)) >= 1)
							{
								txtDiscount.Text = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["Discount"].ToString();
							}
						}
						else
						{
                            txtDiscount.Text = Classes.clsObjectClass.objclsPricing.GetProjectInfoDiscount();
						}
					}
                    txtCNMultiplier.Text = Classes.clsObjectClass.objclsPricing.GetProjectInfoCNMultiplier(clsGlobalVariables.objclsGlobalVariables.G_iBrandID.ToString());

					SetAllTotalToZero();
					rtxtAuthReference.Text = "";
                    Classes.clsObjectClass.objfrmPricing.grdPricing.DataSource = null;
                    dtPricing = Classes.clsObjectClass.objclsPricing.GetChargesApplicable(sValveModelID, sProductBrand);
                    Classes.clsObjectClass.objfrmPricing.grdPricing.DataSource = dtPricing;

					FormatGridStyle(ref grdPricing);


                    Classes.clsObjectClass.objfrmPricing.grdCustomPricing.DataSource = null;
                    grdCustomPricing.DataSource = Classes.clsObjectClass.objclsPricing.GetCustomAdders(sValveModelID);
					FormatCustomGridStyle(ref grdCustomPricing);

					//Clears mprv flag if no line items are selected.
					clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus.Remove(8, 1);
					clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus.Insert(8, 0.ToString());
					clsAttributeInfo.dsLineItem.Tables[Classes.clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["StatusChars"] = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;

					Classes.clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(true);

					// txtLineId is set here because returning from inside the try skips the same
					// assignment after the catch.
					txtLineId.Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();

					return;
				}
				dtPricing = Classes.clsObjectClass.objclsPricing.GetChargesApplicable(sValveModelID, sProductBrand);
                grdCustomPricing.DataSource = Classes.clsObjectClass.objclsPricing.GetCustomAdders(sValveModelID);
				FormatCustomGridStyle(ref grdCustomPricing);
				// The quantity comes from the selection row. A blank value defaults to "1" and is
				// then saved as ItemQty.
				txtLineQty.Text = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0][objAttributes.ID_Qty].ToString();
				if (txtLineQty.Text == "")
				{
					txtLineQty.Text = "1";
				}

				sColName = "ItemQty";
				SavePricingAttributes(txtLineQty,  sColName);

				//Load price for each charge
				for (int i = 0; i < dtPricing.Rows.Count; i++)
				{
                        dtPricing.Rows[i][ePricingGrid.ListPrice.ToString()] = GetListPrice(sValveModelID, dtPricing.Rows[i][ePricingGrid.ChargeID.ToString()].ToString());
					Application.DoEvents();
				}

                RemoveRecordsWithZeroVal(ref dtPricing);
                // A new line and a reopened line both rebuild the grid with CompareData or
                // CompareData1. A saved line viewed fresh reloads from the database only if the
                // ValveModel stored in SELECTION still matches the current one. Otherwise it
                // recompares.
                if (clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0)
				{
					DisplayCombo();
					DisplayDiscount();
					CompareData(ref dtPricing, ref grdPricing, ref grdCustomPricing);
				}
				else if (clsGlobalVariables.objclsGlobalVariables.G_iLineID != 0)
				{
					if (txtLineId.Text != "0" && clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() == txtLineId.Text.ToString().Trim())
					{
						DisplayCombo();
						DisplayDiscount();
						CompareData1(ref dtPricing, ref grdPricing, ref grdCustomPricing);
					}
					else
					{
						sql = "";
						sql = "SELECT ValveModel FROM SELECTION WHERE LineIndexId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
						sOldQueryCurrValue = Convert.ToString(Classes.clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                        if (sOldQueryCurrValue != sValveModelID)  
						{
							DisplayCombo();
							DisplayDiscount();
							CompareData(ref dtPricing, ref grdPricing, ref grdCustomPricing);
						}
						else
						{
							// IsDataLoading stays true after this reload until the end of the
							// method. It controls whether the price is recalculated below.
							IsDataLoading = true;
							Application.DoEvents();
							LoadFromDataBase(ref dtPricing);
							Application.DoEvents();
						}
					}
				}

				// The zero-value removal runs again after the factory notes rule has been applied
				// to the table. The expander/reducer price is added after that, before the table
				// is rebound to the grid.
				AddFactoryNotesRule(ref dtPricing);
                RemoveRecordsWithZeroVal(ref dtPricing);
				AddExpRedPrice(ref dtPricing);
                
                grdPricing.DataSource = dtPricing;
				FormatGridStyle(ref grdPricing);

				sql = "SELECT COUNT(1) FROM PRICING WHERE LineIndexId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
				iStatus = Convert.ToInt32(Classes.clsObjectClass.objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

				// The price is recalculated unless all of these hold: the data came from the
				// database, PRICING has more than one row for the line, and the charge total is
				// not zero. For example, a reload with 3 rows and a total of "250.00" keeps the
				// stored figures.
				if (IsDataLoading == false || iStatus == 0 || iStatus <= 1 || txtChargeTotal.Text == "0" || txtChargeTotal.Text == "0.00")
				{
					CalculatePrice((System.Data.DataTable)grdPricing.DataSource, ref grdPricing, ref cboDiscountType, ref cboDiscountApplicableOn, ref txtChargeTotal, ref txtDiscount);
				}

				// A database reload that still shows a zero total marks the line for revalidation
				// and flags both pricing and configuration as changed.
				bool blnChargeTotalZero = false;
				if( IsDataLoading)
				{
					if(txtChargeTotal.Text == "0" || txtChargeTotal.Text == "0.00")
					{
						blnChargeTotalZero = true;
					}
				}
				string sWashedDataDiffInd = string.Empty;

				if (blnChargeTotalZero)
				{
					clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = true;
					clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = true;
					clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				}

				// The charge total is normalised to two decimals. For example, "" becomes "0.00"
				// and "12.5" becomes "12.50".
				txtChargeTotal.Text = Convert.ToDouble((string.IsNullOrEmpty(txtChargeTotal.Text) ? "0" : txtChargeTotal.Text)).ToString("0.00");
				CalculateCustomPrice(ref cboDiscountApplicableOn, ref cboDiscountType, ref txtDiscount, ref txtOtherAdderTotal, clsGlobalVariables.objclsGlobalVariables.sPricing);
				Application.DoEvents();

				// Both grids are written back to the pricing table after the custom adders are
				// recalculated. The net total below is then taken from the updated unit price and
				// quantity.
				UpdateSaveData(ref grdPricing, clsGlobalVariables.objclsGlobalVariables.sPricing);
				UpdateCustomSaveData(ref grdCustomPricing, clsGlobalVariables.objclsGlobalVariables.sPricing);
				Application.DoEvents();

                CalculateTotalNetPrice(txtNetTotalUnitPrice.Text, txtLineQty.Text.ToString(), ref txtTotalNetPrice, ref this.docTabPagePricing);
				
#region Total_Net_Price_(USD)
                CalcTotalNetPrice();
#endregion
								
                // Validation runs before IsDataLoading is cleared, so it still sees whether the
                // data came from the database.
                SetPricingFlags();
                ValidatePricing(ref sWashedDataDiffInd, ref txtTotalNetPrice, ref docTabPagePricing);
				IsDataLoading = false;

				Classes.clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(true);
			}
            catch (Exception ex)
            {
                // The main form is re-enabled before the message box opens, so a failure part-way
                // through does not leave it disabled.
                Classes.clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(true);
                frmMsgBox.Show("FrmPricing:LoadPrice:-" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
			// This runs after normal completion or an exception, but not after the early returns
			// inside the try.
			txtLineId.Text = clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
            docTabPricing.Enabled = true;
		}

		/// <summary>
		/// The localized expanders/reducers message is shown in lblMsg only when the valve model is
		/// 1 and the RedExpRequired attribute is "101". Otherwise the label is cleared. The message
		/// is formatted with the culture symbol before the try block.
		/// </summary>
		private void DispValveSizeInConSizeMsg()
		{
			string sIs = string.Empty;
			string sMsg = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resExpandersReducers, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

			try
			{
				sIs = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", objAttributes.RedExpRequired);

				// The "null" check short-circuits before Convert.ToInt32, so a missing model never
				// reaches the conversion. Any other non-numeric id throws and is reported by the
				// catch.
				if (sValveModelID != "null" && Convert.ToInt32(sValveModelID) == 1 && sIs == "101")
				{
					lblMsg.Text = sMsg;
				}
				else
				{
					lblMsg.Text = "";
				}
			}
            catch (Exception ex)
            {
                frmMsgBox.Show("FrmPricing:DispValveSizeInConSizeMsg:-" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
		}
	}


} // namespace SmartSelect
