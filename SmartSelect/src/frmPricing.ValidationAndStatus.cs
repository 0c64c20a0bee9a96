/*
 * Validates and displays pricing for the current line item on a form with three pricing tabs,
 * working on header and pricing tables held in the shared MelvoLin.clsAttributeInfo.dsLineItem
 * data set. ValidatePricing checks the pricing rows and the price and conversion-factor text
 * boxes, records the outcome through the main form's tab and line-item status calls, and for some
 * outcomes writes the global status string back into the selection table and the project database.
 * DisplayDiscount fills the discount, CN multiplier and, on the third tab, markup boxes of the
 * selected tab, taking values either from project defaults or from the stored header row, and gets
 * the multiplier from GetCNMultValue. The IsDataLoading flag links the two paths: DisplayDiscount
 * raises it while it fills boxes from project defaults, and ValidatePricing reads it when judging
 * a CNPrice of "0.0". SetStatusChars and SetFormStatus write status values into row 0 of the
 * selection and pricing header tables.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;
using SmartSelect.Classes;
using SmartSelect.LanguageResources;
using C1.Win.C1TrueDBGrid;

using C1.Win.C1FlexGrid;
using System.Linq;
using System.Collections.Generic;

namespace SmartSelect
{
	/// <summary>
	/// This form is reponsible for displaying and updating the pricing related information
	/// </summary>
	public partial class frmPricing : System.Windows.Forms.Form
	{
		#region Validation

		/// <summary>
		/// For validating the pricing info. This method is called from clsSmartSelectMain object.
		/// It returns the false if the validation fails else true.
		/// </summary>
		/// <returns>boolean.</returns>
		public bool ValidatePricing(ref string sMessage, ref TextBox txtTotalPrice, ref C1.Win.C1Command.C1DockingTabPage docTabPage)
		{
			// Any exception in the body is shown and logged by the catch below, after which the
			// method still returns true, so only the custom-adder check can produce false.
			try
			{
				// Called before any read of sPricingTableName in the loop and the custom-adder
				// query below.
				SetTableName1();

				foreach (DataRow dr in MelvoLin.clsAttributeInfo.dsLineItem.Tables[sPricingTableName].Rows)
				{
					// Only rows whose column 5 text contains "-1" are checked; all other rows are
					// skipped without changing any status.
					if (dr[5].ToString().ToUpper().Contains("-1"))
					{
						if (!string.IsNullOrEmpty(dr[ePricingTable.CNPrice.ToString()].ToString()))
						{
							// A row passes, and the loop moves on, when CNPrice is neither "" nor
							// "-1" and is not "0.0" unless IsDataLoading is false. For example
							// "125.5" passes, "0.0" passes only outside loading, and "-1" or an
							// empty value falls through to set status 0.
							if (!(dr[ePricingTable.CNPrice.ToString()].ToString() == "") && !(dr[ePricingTable.CNPrice.ToString()].ToString() == "-1")
									&& (!(dr[ePricingTable.CNPrice.ToString()].ToString() == "0.0") || IsDataLoading == false))
							{
								continue;
							}
						}
						// Reached for each checked row whose CNPrice failed the test; the same
						// status 0 is recorded against the passed tab page and the line item, so
						// several failing rows give the same result as one.
						clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, ((Control)docTabPage).Name);
						clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
					}
				}

				// For wo charges valve
				if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sPricingTableName].Select("ChargeId = 0 AND CustomAdders = ''").Count() > 0)
				{
					// Rows with ChargeId 0 and an empty CustomAdders string stop validation at
					// once: the tab gets status 0, sMessage gets the localized prompt formatted
					// with the global culture symbol, and false is returned before any lock or
					// price check runs.
					clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, ((Control)docTabPage).Name);
					sMessage = String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, Resource.resPlsEnterCustomAdderVal, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
					return false;
				}

				// Every price and conversion-factor check below runs only while the line item is
				// not locked; a locked line returns true straight after the two checks above.
				if (!MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked)
				{

					if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains("NCPRICING"))
					{
						if (((txtTotalPrice.Text.Trim() != "") && (Convert.ToDouble(txtTotalPrice.Text) <= 0)) || ((txtCurrencyConversionFactor.Text != "") && (Convert.ToDouble(txtCurrencyConversionFactor.Text) <= 0)))
						{
							clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, ((Control)docTabPage).Name);
							clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
							// The global status string is read only after the two status calls
							// above, so the selection row and the project database both receive
							// whatever those calls left in G_sLineItemFormStatus.
							MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["StatusChars"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;
							// The in-memory row and the stored row for the current LineIndexId are
							// kept in step by writing the same string to both.
							string sQry = "UPDATE " + clsObjectClass.objclsSmartSelectMain.sSelectionTableName + " SET StatusChars = '" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus + "' WHERE LineIndexId=" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
							clsObjectClass.objCommon.GetQueryValue(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
						}
					}
					// added for pricing selection 
					else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.eExeName.eHSRVP)
					{
						// Same test as the NCPRICING branch, using the eHSRVP conversion-factor
						// box.
						if (((txtTotalPrice.Text.Trim() != "") && (Convert.ToDouble(txtTotalPrice.Text) <= 0)) || ((txtHSPRVCurrencyConversionFactor.Text != "") && (Convert.ToDouble(txtHSPRVCurrencyConversionFactor.Text) <= 0)))
						{
							clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, ((Control)docTabPage).Name);
							clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
							MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["StatusChars"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;
							string sQry = "UPDATE " + clsObjectClass.objclsSmartSelectMain.sSelectionTableName + " SET StatusChars = '" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus + "' WHERE LineIndexId=" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
							clsObjectClass.objCommon.GetQueryValue(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
						}
					}
					else
					{
						// Used for all other layouts, with the CV conversion-factor box; unlike
						// the two branches above, this one also has a passing case below.
						if (((txtTotalPrice.Text.Trim() != "") && (Convert.ToDouble(txtTotalPrice.Text) <= 0)) || ((txtCVCurrencyConversion.Text != "") && (Convert.ToDouble(txtCVCurrencyConversion.Text) <= 0)))
						{
							clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, ((Control)docTabPage).Name);
							clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
							MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["StatusChars"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;
							string sQry = "UPDATE " + clsObjectClass.objclsSmartSelectMain.sSelectionTableName + " SET StatusChars = '" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus + "' WHERE LineIndexId=" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
							clsObjectClass.objCommon.GetQueryValue(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
						}
						else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)MelvoLin.clsGlobalVariables.eExeName.eCL)
						{
							clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 1, ((Control)docTabPage).Name);
							clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 1);
							MelvoLin.clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["StatusChars"] = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;
							string sQry = "UPDATE " + clsObjectClass.objclsSmartSelectMain.sSelectionTableName + " SET StatusChars = '" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus + "' WHERE LineIndexId=" + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
							clsObjectClass.objCommon.GetQueryValue(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
						}
					}


					// for 0 conversion factor
					if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains("NCPRICING"))
					{
						// Compares text exactly, so only "0" and "0.000" match here; a value such
						// as "0.00" is still caught by the numeric check above.
						if ((txtCurrencyConversionFactor.Text != "") && ((txtCurrencyConversionFactor.Text == "0.000") || (txtCurrencyConversionFactor.Text == "0")))
						{
							// These zero-factor checks mark the currently selected pricing tab
							// rather than the passed docTabPage, and nothing is written to the
							// database.
							clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, ((Control)docTabPricing.SelectedTab).Name);
							clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
						}
					}
					else if (docTabPricing.SelectedIndex == 1)
					{
						if ((txtCVCurrencyConversion.Text != "") && ((txtCVCurrencyConversion.Text == "0") || (Convert.ToDouble(txtCVCurrencyConversion.Text) == 0)))
						{
							clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, ((Control)docTabPricing.SelectedTab).Name);
							clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
						}
					}
					else if (docTabPricing.SelectedIndex == 0)
					{
						if (txtCurrencyConversionFactor.Text != "")
						{
							if ((txtCurrencyConversionFactor.Text == "0") || (Convert.ToDouble(txtCurrencyConversionFactor.Text) == 0))
							{
								clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, 0, ((Control)docTabPricing.SelectedTab).Name);
								clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
							}
						}
					}
				}
				// Reached even when a check above recorded status 0; callers learn of those
				// results only through the recorded status.
				return true;
			}
			catch (Exception er)
			{
				// The error is shown to the user and written to the error log, then execution
				// drops to the final return true.
				frmMsgBox.Show(getErrMsg(er.Message, this.Name, "ValidatePricing"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				clsException.WriteErrorLog(er, this.Name, "ValidatePricing");
			}
			return true;
		}


		/// <summary>
		/// Reads StatusChars from row 0 of the selection table, falls back to the global status
		/// when the field is empty, and replaces the ninth character with the digits of iStatus. A
		/// nine-character value first gets "1" appended: "111111111" with iStatus 0 becomes
		/// "1111111111", then "1111111101". If both sources are empty nothing is written; a value
		/// shorter than nine characters makes Remove throw, and there is no catch here.
		/// </summary>
		private void SetStatusChars(int iStatus)
		{
			string sStatus = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["StatusChars"].ToString();
			if (sStatus == "")
			{
				sStatus = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;
			}
			if (sStatus.Length == 9)
			{
				sStatus = sStatus.Insert(9, "1");
			}
			if (sStatus != "")
			{
				sStatus = sStatus.Remove(8, 1);
				sStatus = sStatus.Insert(8, iStatus.ToString());
				MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["StatusChars"] = sStatus;
			}
		}

		/// <summary>
		/// Stores iStatus as text in the Status column of row 0 of the pricing header, using the
		/// HSRVP header name for eHSRVP and sPricingHdrTableName for every other product type; a
		/// header table with no rows makes the row indexer throw.
		/// </summary>
		public void SetFormStatus(int iStatus)
		{

			if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.eExeName.eHSRVP)
			{
				MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Rows[0]["Status"] = iStatus.ToString();
			}
			else
			{
				MelvoLin.clsAttributeInfo.dsLineItem.Tables[sPricingHdrTableName].Rows[0]["Status"] = iStatus.ToString();
			}
		}

		#endregion
		#region Methods
		/// <summary>
		/// Displays the Discount
		/// </summary>
		private void DisplayDiscount()
		{

			// Each tab index reads its own boxes and header table: 1 uses txtDiscount and
			// PRICINGHDR, 0 uses the Dsh boxes with the DSBAL or NC header by product type, and 2
			// uses the HSPRV boxes; any other index changes nothing.
			try
			{
				if (docTabPricing.SelectedIndex == 1)
				{
					// A line ID of 0 is handled as a line whose defaults come from the project:
					// unless pricing has changed, the project discount and multiplier are shown
					// and saved through SavePricingAttributes.
					if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0)
					{
						if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged == false)
						{
							// IsDataLoading stays true while defaults are written; ValidatePricing
							// reads it when deciding whether a CNPrice of "0.0" is accepted.
							IsDataLoading = true;
							txtDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
							this.SavePricingAttributes(txtDiscount, "Discount");
							txtCNMultiplier.Text = GetCNMultValue();
							// GetCNMultValue already turns "" and "0" into "1" on its normal path;
							// this repeat covers the initial "0" it returns when its catch runs
							// first.
							if (string.IsNullOrEmpty(txtCNMultiplier.Text) || (txtCNMultiplier.Text == "0"))
							{
								txtCNMultiplier.Text = "1";
							}
							this.SavePricingAttributes(txtCNMultiplier, "CNMultiplier");
							IsDataLoading = false;

						}
						else
						{
							// When pricing has changed, the in-memory header value is shown and
							// nothing is saved back.
							txtDiscount.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["Discount"].ToString();
							txtCNMultiplier.Text = GetCNMultValue();
							if (string.IsNullOrEmpty(txtCNMultiplier.Text) || (txtCNMultiplier.Text == "0"))
							{
								txtCNMultiplier.Text = "1";
							}
						}

					}
					else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID != 0)
					{
						if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged == false)
						{

							sql = "";
							// For a stored line, a header row for this LineIndexId in the project
							// database decides the source: a count of 1 or more shows row 0 of the
							// in-memory header table, a count of 0 shows project defaults. The
							// count comes from the database while the shown values come from the
							// in-memory table.
							sql = "SELECT count(*) FROM PRICINGHDR WHERE LineIndexId = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() + "";
							int iCount = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
							if (iCount >= 1)
							{
								txtDiscount.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["Discount"].ToString();
								txtCNMultiplier.Text = GetCNMultValue();
								if (string.IsNullOrEmpty(txtCNMultiplier.Text) || (txtCNMultiplier.Text == "0"))
								{
									txtCNMultiplier.Text = "1";
								}
							}
							else
							{
								// Unlike the line-ID-0 path, these defaults are only displayed; no
								// SavePricingAttributes call follows.
								IsDataLoading = true;
								txtDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
								txtCNMultiplier.Text = GetCNMultValue();
								if (string.IsNullOrEmpty(txtCNMultiplier.Text) || (txtCNMultiplier.Text == "0"))
								{
									txtCNMultiplier.Text = "1";
								}
								IsDataLoading = false;
							}
						}

						else
						{
							// Changed pricing on a stored line shows the header values with no "1"
							// fallback here, relying on the fallback inside GetCNMultValue.
							txtDiscount.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["Discount"].ToString();
							txtCNMultiplier.Text = GetCNMultValue();
						}
					}

				}
				else if (docTabPricing.SelectedIndex == 0)//Cone Valve
				{
					if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0)
					{
						// Only DSBAL and NC product types are handled on this tab; other product
						// types leave the boxes as they are.
						if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.eExeName.eDSBAL)
						{
							if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged == false)
							{
								IsDataLoading = true;
								// Same load-and-save sequence as on tab 1, written into the Dsh
								// boxes shared by both product types.
								txtDshDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
								this.SavePricingAttributes(txtDshDiscount, "Discount");
								txtDshCnMulti.Text = GetCNMultValue();
								if (string.IsNullOrEmpty(txtDshCnMulti.Text) || (txtDshCnMulti.Text == "0"))
								{
									txtDshCnMulti.Text = "1";
								}
								this.SavePricingAttributes(txtDshCnMulti, "CNMultiplier");
								IsDataLoading = false;

							}
							else
							{
								txtDshDiscount.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["Discount"].ToString();
								txtDshCnMulti.Text = GetCNMultValue();
								if (string.IsNullOrEmpty(txtDshCnMulti.Text) || (txtDshCnMulti.Text == "0"))
								{
									txtDshCnMulti.Text = "1";
								}
							}

						}
						else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.eExeName.eNCSER)
						{

							if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged == false)
							{
								IsDataLoading = true;
								txtDshDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
								this.SavePricingAttributes(txtDshDiscount, "Discount");
								txtDshCnMulti.Text = GetCNMultValue();
								if (string.IsNullOrEmpty(txtDshCnMulti.Text) || (txtDshCnMulti.Text == "0"))
								{
									txtDshCnMulti.Text = "1";
								}
								this.SavePricingAttributes(txtDshCnMulti, "CNMultiplier");

								IsDataLoading = false;

							}
							else
							{
								// The NC path differs from the DSBAL path above only in the header
								// table it reads, sNCPRICINGHDR instead of sDSHPRICINGHDR.
								txtDshDiscount.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows[0]["Discount"].ToString();
								txtDshCnMulti.Text = GetCNMultValue();
								if (string.IsNullOrEmpty(txtDshCnMulti.Text) || (txtDshCnMulti.Text == "0"))
								{
									txtDshCnMulti.Text = "1";
								}
							}
						}
					}
					else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID != 0)
					{
						if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.eExeName.eDSBAL)
						{
							if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged == false)
							{
								sql = "";
								// The count is taken from the DSHPRICINGHDR database table, while
								// the shown value comes from the in-memory table named by
								// sDSHPRICINGHDR.
								sql = "SELECT count(*) FROM DSHPRICINGHDR WHERE LineIndexId = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() + "";
								int iCount = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
								if (iCount >= 1)
								{
									txtDshDiscount.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["Discount"].ToString();
									txtDshCnMulti.Text = GetCNMultValue();
									if (string.IsNullOrEmpty(txtDshCnMulti.Text) || (txtDshCnMulti.Text == "0"))
									{
										txtDshCnMulti.Text = "1";
									}
								}
								else
								{
									IsDataLoading = true;
									txtDshDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
									txtDshCnMulti.Text = GetCNMultValue();
									if (string.IsNullOrEmpty(txtDshCnMulti.Text) || (txtDshCnMulti.Text == "0"))
									{
										txtDshCnMulti.Text = "1";
									}
									IsDataLoading = false;

								}
							}
							else
							{
								txtDshDiscount.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["Discount"].ToString();

								txtDshCnMulti.Text = GetCNMultValue();
							}
						}
						else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.eExeName.eNCSER)
						{
							if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged == false)
							{
								sql = "";
								// Same existence check as the DSBAL path, against the NCPRICINGHDR
								// table.
								sql = "SELECT count(*) FROM NCPRICINGHDR WHERE LineIndexId = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() + "";
								int iCount = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
								if (iCount >= 1)
								{
									txtDshDiscount.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows[0]["Discount"].ToString();
									txtDshCnMulti.Text = GetCNMultValue();
									if (string.IsNullOrEmpty(txtDshCnMulti.Text) || (txtDshCnMulti.Text == "0"))
									{
										txtDshCnMulti.Text = "1";
									}
								}

								else
								{
									IsDataLoading = true;
									txtDshDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
									txtDshCnMulti.Text = GetCNMultValue();
									if (string.IsNullOrEmpty(txtDshCnMulti.Text) || (txtDshCnMulti.Text == "0"))
									{
										txtDshCnMulti.Text = "1";
									}
									IsDataLoading = false;
								}
							}
							else
							{
								txtDshDiscount.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows[0]["Discount"].ToString();

								txtDshCnMulti.Text = GetCNMultValue();
							}
						}
					}

				}
				else if (docTabPricing.SelectedIndex == 2)//Easi-V
				{
					#region Easi-V
					if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0)
					{
						if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged == false)
						{
							IsDataLoading = true;
							// On this tab the line-ID-0 defaults are loaded and saved for any
							// product type, while the changed-pricing path below reads a stored
							// discount only for eHSRVP and otherwise keeps the current discount
							// text.
							txtHSPRVDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
							this.SavePricingAttributes(txtHSPRVDiscount, "Discount");
							txtHSPRVCnMulti.Text = GetCNMultValue();
							if (string.IsNullOrEmpty(txtHSPRVCnMulti.Text) || (txtHSPRVCnMulti.Text == "0"))
							{
								txtHSPRVCnMulti.Text = "1";
							}
							this.SavePricingAttributes(txtHSPRVCnMulti, "CNMultiplier");
							IsDataLoading = false;

						}
						else
						{
							if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.eExeName.eHSRVP)
							{
								txtHSPRVDiscount.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Rows[0]["Discount"].ToString();
							}
							txtHSPRVCnMulti.Text = GetCNMultValue();
							if (string.IsNullOrEmpty(txtHSPRVCnMulti.Text) || (txtHSPRVCnMulti.Text == "0"))
							{
								txtHSPRVCnMulti.Text = "1";
							}
						}

					}
					else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID != 0)
					{
						if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged == false)
						{
							if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.eExeName.eHSRVP)
							{
								sql = "";
								// For stored lines that are not eHSRVP, unchanged pricing updates
								// nothing. Markup is read from the header when a row exists and
								// set to "0" when project defaults are used.
								sql = "SELECT count(*) FROM HSRVPRICINGHDR WHERE LineIndexId = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() + "";

								int iCount = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
								if (iCount >= 1)
								{
									txtHSPRVDiscount.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Rows[0]["Discount"].ToString();
									txtHSPRVMarkup.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Rows[0]["Markup"].ToString();
									txtHSPRVCnMulti.Text = GetCNMultValue();
									if (string.IsNullOrEmpty(txtHSPRVCnMulti.Text) || (txtHSPRVCnMulti.Text == "0"))
									{
										txtHSPRVCnMulti.Text = "1";
									}
								}
								else
								{
									IsDataLoading = true;
									txtHSPRVDiscount.Text = clsObjectClass.objclsPricing.GetProjectInfoDiscount();
									txtHSPRVMarkup.Text = "0";
									txtHSPRVCnMulti.Text = GetCNMultValue();
									if (string.IsNullOrEmpty(txtHSPRVCnMulti.Text) || (txtHSPRVCnMulti.Text == "0"))
									{
										txtHSPRVCnMulti.Text = "1";
									}
									IsDataLoading = false;

								}
							}
						}

						else
						{
							if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.eExeName.eHSRVP)
							{
								// condition added for changing model
								DataTable dtTpricePricing = new DataTable();
								// Model IDs from row 0 of a copy of the grid's data source and of
								// dtPricing are compared; both start at 0, so two empty tables
								// count as the same model. Example: grid ModelID 12 against
								// dtPricing ModelID 7 clears discount and markup to 0 in both the
								// boxes and the header row, while 12 against 12 shows the stored
								// values.
								int iNewModelId = 0;
								int iModelId = 0;
								//taking datatable to get the modelid seleceted
								if (grdHSPRVPricing.DataSource != null)
								{
									dtTpricePricing = ((DataTable)grdHSPRVPricing.DataSource).Copy();
								}
								if (dtTpricePricing != null && dtTpricePricing.Rows.Count > 0)
								{
									iNewModelId = Convert.ToInt32(dtTpricePricing.Rows[0]["ModelID"].ToString());
								}
								if (dtPricing != null && dtPricing.Rows.Count > 0)
								{
									iModelId = Convert.ToInt32(dtPricing.Rows[0]["ModelID"].ToString());
								}
								if (iNewModelId != iModelId)
								{
									txtHSPRVDiscount.Text = "0";
									MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Rows[0]["Discount"] = 0;
									txtHSPRVMarkup.Text = "0";
									MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Rows[0]["Markup"] = 0;
								}
								else
								{
									txtHSPRVDiscount.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Rows[0]["Discount"].ToString();
									txtHSPRVMarkup.Text = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Rows[0]["Markup"].ToString();
								}
							}
							// The multiplier is refreshed for any product type, with no "1"
							// fallback in this path.
							txtHSPRVCnMulti.Text = GetCNMultValue();
						}
					}
					#endregion

				}
			}
			catch (Exception Ex)
			{
				// Errors here are only shown, not written to the error log as ValidatePricing
				// does.
				frmMsgBox.Show(Ex.Message + " frmPricing :  DisplayDiscount()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
		/// <summary>
		/// Returns the CN multiplier text for the selected tab. It starts as "0", which is also
		/// what the catch returns if the failure comes before a value is read.
		/// </summary>
		private string GetCNMultValue()
		{
			string strCNMultValue = "0";

			try
			{
				// added for not loading price for pricing selection
				if (sValveModelID == "null" || sValveModelID == "0")
				{
					// When no valve model is set ("null" or "0"), the method returns "1" without
					// reading any header.
					strCNMultValue = "1";
					return strCNMultValue;
				}
				if (docTabPricing.SelectedIndex == 1)
				{
					// Tab 1 reads sPRICINGHDR, tab 0 the NC or DSH header by product type, tab 2
					// the HSRVP header; any other index keeps "0" for the steps below.
					strCNMultValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["CNMultiplier"].ToString();
				}
				else if (docTabPricing.SelectedIndex == 0)
				{
					if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)MelvoLin.clsGlobalVariables.eExeName.eNCSER)
					{
						strCNMultValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCPRICINGHDR].Rows[0]["CNMultiplier"].ToString();
					}
					else
					{
						strCNMultValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["CNMultiplier"].ToString();
					}
				}
				else if (docTabPricing.SelectedIndex == 2)
				{
					strCNMultValue = MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sHSRVPPRICINGHDR].Rows[0]["CNMultiplier"].ToString();
				}
				// an unlocked line item takes the project's multiplier
				if (strCNMultValue != clsObjectClass.objclsPricing.GetProjectInfoCNMultiplier(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID.ToString()))
				{
					// A DBNull IsLocked counts as unlocked. Example: header "0.85" and project
					// "0.9" give "0.9" for an unlocked line, while a locked line keeps "0.85". The
					// project value is fetched once for the comparison and again for the
					// assignment.
					if (!(Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["IsLocked"] == DBNull.Value ? false : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["IsLocked"])))
					{
						strCNMultValue = clsObjectClass.objclsPricing.GetProjectInfoCNMultiplier(MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID.ToString());
					}
				}
				// An empty or "0" result, including a project multiplier of "0", becomes "1", so
				// the normal path never returns "" or "0".
				if (string.IsNullOrEmpty(strCNMultValue) || (strCNMultValue == "0"))
				{
					strCNMultValue = "1";
				}
				return strCNMultValue;
			}
			catch (Exception Ex)
			{
				// The message is shown but not logged; the method then returns strCNMultValue as
				// it stood when the error occurred.
				frmMsgBox.Show(Ex.Message + " frmPricing :  GetCNMultValue()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
			return strCNMultValue;
		}

		#endregion
	}
}
