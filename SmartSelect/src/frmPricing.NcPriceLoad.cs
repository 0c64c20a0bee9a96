/*
 * Loads and recalculates the NC pricing tab of the pricing form, and holds helpers that adjust
 * pricing tables and change flags. LoadPriceNC resolves the quote currency and enables only the NC
 * pricing page. It saves the discount, currency and user attributes, fills a list price for each
 * applicable charge, then merges, reloads or rebinds the grid before recalculating totals and
 * validating. SetPricingFlags and SetDSHPricingFlags raise the global change flags when a net
 * total differs from sPrevTotalNetPrice. AddExpRedPrice and AddFactoryNotesRule zero specific
 * charge rows under attribute and factory-note conditions. CombineParentChild folds child charge
 * prices into their parent row.
 */
using System;
using System.Linq;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Windows.Forms;
using Microsoft.Win32;
using C1.Win.C1FlexGrid;
using MelvoLin;
using QuaroDor;

namespace SmartSelect
{
	public partial class frmPricing : System.Windows.Forms.Form
	{
	#region "Event Handler"


		/// <summary>
		/// Load pricing for NC Product
		/// </summary>
		public void LoadPriceNC()
		{
			// Any exception re-enables the main form and shows a message. The two statements after
			// the catch block still run, but the early return below skips them.
			try
			{
				// The project-info form is created on demand because its currency combo is read
				// next.
				if (Classes.clsObjectClass.objfrmProjectInfo == null)
				{
					Classes.clsObjectClass.frmProjectInfo_Instance();
				}
				//if user isnt selected currency in project info, then get default currency from defualt locale
				if (Classes.clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text != "")
				{
					lblLogo.Text = "Currency for Quote (" + Classes.clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";
					lblCurrencyForQuote.Text = "Currency for Quote (" + Classes.clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text + ")";
					sCurrency = Classes.clsObjectClass.objfrmProjectInfo.cboUserCurrency.Text;
				}
				else
				{
					// Two-step lookup: the project's stored currency id, then its code from
					// CURRENCY_REF in the input database. An empty or non-numeric id becomes 0, so
					// "" turns into the query "...WHERE CurrencyId =0".
					string sInternalCurrencyId = "SELECT ProjectCurrency FROM PROJECTINFO";
					string sCurrencyValue = Convert.ToString(Classes.clsObjectClass.objCommon.GetQueryValue(sInternalCurrencyId, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
					if (sCurrencyValue == "")
					{
						sCurrencyValue = "0";
					}
					int nCurrencyId;
					if (!int.TryParse(sCurrencyValue, out nCurrencyId))
					{
						nCurrencyId = 0;
					}
					sInternalCurrencyId = "SELECT CURRENCYCODE FROM CURRENCY_REF WHERE CurrencyId =" + nCurrencyId.ToString();
					sCurrency = Convert.ToString(Classes.clsObjectClass.objCommon.GetQueryValue(sInternalCurrencyId, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
					lblLogo.Text = "Currency for Quote (" + sCurrency + ")";
					lblCurrencyForQuote.Text = "Currency for Quote (" + sCurrency + ")";
				}
				// An empty ContextMenu replaces the text box's built-in edit menu, so
				// right-clicking the discount box shows no commands.
				ContextMenu cm = new ContextMenu();
				txtDshDiscount.ContextMenu = cm;

				SetTableName1();

				// SetTableName1 has already run, but returning here leaves txtDshLineId unchanged,
				// so the next load still treats this line as new.
				if (frmSmartSelectMain.ClickedNode.Parent == null)
				{
					return;
				}

				// The main form stays disabled during the load. Both the success path and the
				// catch block re-enable it.
				Classes.clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(false);

				docTabPricing.Enabled = false;

				if (Classes.clsObjectClass.objclsPricing == null)
				{
					Classes.clsObjectClass.clsPricing_Instance();
				}

				int nStatusVal = 0;
				// The status comes from the first NCPRICINGHDR row, and an empty value counts as
				// 0. The unconditional call below applies the status anyway, so a missing table or
				// a null status shows status 0.
				if (clsAttributeInfo.dsLineItem.Tables.Contains("NCPRICINGHDR") && clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["status"] != DBNull.Value)
				{
					nStatusVal = Convert.ToInt32(string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["status"].ToString()) ? "0" : clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["status"].ToString());
					Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, nStatusVal, docTabPageDshPricing.Name);
				}
				Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, nStatusVal, docTabPageDshPricing.Name);

				if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
				{
					Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(9, nStatusVal, docTabPageDshPricing.Name);
				}
				string sBrand = string.Empty;
				string sSelectedCurrID = "";

				// bInFrmActivate is true only while the two currency combos are filled, and is
				// reset a few lines below.
				bInFrmActivate = true;

				// The brand is read from the form's current selection table. It drives both the
				// currency lists and the set of applicable charges.
				sBrand = Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "ProductBrand"));

				Classes.clsObjectClass.objclsPricing.SetCurrency(ref cboCurrency, sBrand);
				Classes.clsObjectClass.objclsPricing.SetCurrency(ref cboDshCurrency, sBrand);

				docTabPricing.Enabled = true;
				docTabPageDshPricing.Enabled = true;
				docTabPricing.SelectedIndex = 0;
				docTabPageDshPricing.Text = "NC Pricing ";
				txtDshTotalPrice.Visible = false;
				lblDshTotalPrice.Visible = false;

				// The standard and HSPRV pages are disabled and blanked. sValveModelID is fixed to
				// "106", so later checks on it in this method take the 106 branch.
				docTabPagePricing.Enabled = false;
				docTabPagePricing.Text = "";
				docTabPagePricing.Image = null;
				sValveModelID = "106";

				docTabPageHSPRVPricing.Enabled = false;
				docTabPageHSPRVPricing.Image = null;
				docTabPageHSPRVPricing.Text = "";

				bInFrmActivate = false;
				if (cboCurrency.Text != "")
				{
					lblDSHNetTotalPrice.Text = "Total Net Price (" + cboCurrency.Text + ")";
				}
				// txtDshLineId holds the line index shown by the last load. A different
				// G_iLineIndexId means a new line, so both grids drop their old data.
				if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() != txtDshLineId.Text.ToString().Trim())
				{
					grdDshPricing.DataSource = null;
					if (grdDshCustomPricing.DataSource != null)
						grdDshCustomPricing.DataSource = null;
				}

				//Added for saving drop down values
				sColName = "DiscountType";
				SavePricingAttributes(cboDshDiscountType, sColName, false);

				//Added for saving drop down values
				sColName = "DiscountApplicableOn";
				SavePricingAttributes(cboDshDiscAppOn, sColName, false);

				//Added for saving drop down values
				sColName = "CurrencyID";
				SavePricingAttributes(cboDshCurrency, sColName, false);

				//Saving user name
				sColName = "PricedBy";
				// The name from project info is stored as PricedBy.
				sValue = SmartSelect.Classes.clsObjectClass.objclsPricing.GetProjectInfoUserName();
				SavePricingAttributes(sValue, sColName);

				//Saving user email
				if (SmartSelect.Classes.clsObjectClass.objclsRegistration == null)
				{
					// The registration object is created on demand before its email parameter is
					// read.
					SmartSelect.Classes.clsObjectClass.getclsRegistration_Instance();
				}

				sColName = "PricedByEmailID";
				sValue = SmartSelect.Classes.clsObjectClass.objclsRegistration.GetParamValue(MelvoLin.clsGlobalVariables.G_sEmailParamName);
				SavePricingAttributes(sValue, sColName);
				sValue = "";
				// For a new line, both discount combos go back to their first item. IsDataLoading
				// is raised around the change.
				if (txtDshLineId.Text != MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString())
				{
					IsDataLoading = true;
					cboDshDiscountType.SelectedIndex = 0;
					cboDshDiscAppOn.SelectedIndex = 0;
					IsDataLoading = false;
				}

				// dtPricing holds the charges for the model and brand. Its ListPrice column is
				// filled in the loops below.
				dtPricing = Classes.clsObjectClass.objclsPricing.GetChargesApplicable(sValveModelID, sBrand);

				System.Data.DataTable strSource = new System.Data.DataTable();
				strSource = (DataTable)grdDshCustomPricing.DataSource;
				if (grdDshCustomPricing.DataSource == null)
				{
					grdDshCustomPricing.DataSource = Classes.clsObjectClass.objclsPricing.GetCustomAdders(sValveModelID);
				}
				// The custom adders grid is rebound from GetCustomAdders on every load, whatever
				// it held before, and then restyled.
				grdDshCustomPricing.DataSource = Classes.clsObjectClass.objclsPricing.GetCustomAdders(sValveModelID);
				FormatCustomGridStyle(ref grdDshCustomPricing);

				String sTblName = null;
				// The quantity comes from the first NC selection row. A blank value falls back to
				// "1" before it is saved as ItemQty.
				if (clsAttributeInfo.dsLineItem.Tables.Contains(MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCSELECTION))
				{
					txtDshLineQty.Text = clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0][objAttributes.ID_Qty].ToString();
				}

				if (txtDshLineQty.Text == "")
				{
					txtDshLineQty.Text = "1";
				}
				sColName = "ItemQty";
				SavePricingAttributes(txtDshLineQty, sColName);
				#region "Get StdList from PricingMaster"
				if (sValveModelID == "106") //211:1.2
				{
					sTblName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCSELECTION;
					// The HS brand takes each charge's price from GetHSPRVListPriceForNC, and
					// other brands use GetListPrice. DoEvents after each row processes pending
					// window messages, so the UI stays responsive during long loops.
					if (Convert.ToInt32(Convert.ToString(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sTblName, "int", "ProductBrand"))) == (int)MelvoLin.clsGlobalVariables.ProductBrand.HS) //4
					{
						for (int row = 0; row < dtPricing.Rows.Count; row++)
						{
							dtPricing.Rows[row][ePricingGrid.ListPrice.ToString()] = GetHSPRVListPriceForNC(sValveModelID, dtPricing.Rows[row][ePricingGrid.ChargeID.ToString()].ToString());
							System.Windows.Forms.Application.DoEvents();
						}
					}
					else
					{
						for (int row = 0; row < dtPricing.Rows.Count; row++)
						{
							dtPricing.Rows[row][ePricingGrid.ListPrice.ToString()] = GetListPrice(sValveModelID, dtPricing.Rows[row][ePricingGrid.ChargeID.ToString()].ToString());
							System.Windows.Forms.Application.DoEvents();
						}
					}
				}
				else
				{
					for (int row = 0; row < dtPricing.Rows.Count; row++)
					{
						dtPricing.Rows[row][ePricingGrid.ListPrice.ToString()] = GetListPrice(sValveModelID, dtPricing.Rows[row][ePricingGrid.ChargeID.ToString()].ToString());
						System.Windows.Forms.Application.DoEvents();
					}
				}

				//remove 0.0 list price records from dtPricing table
				RemoveRecordsWithZeroVal(ref dtPricing);
				#endregion "Get StdList from PricingMaster"

				//Compare Brands To Show Pricing only when Same Brand is Selected
				sSelectedCurrID = clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCSELECTION].Rows[0]["ProductBrand"].ToString();
				// G_iLineID 0: after refreshing the combos and discount, a brand change since
				// sOldbrand records the new brand and clears the grid, so dtPricing is bound fresh
				// below. An unchanged brand merges through CompareData.
				if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID == 0)
				{
					DisplayCombo();
					DisplayDiscount();
					if (sSelectedCurrID != sOldbrand)
					{
						sOldbrand = sSelectedCurrID;
						grdDshPricing.DataSource = null;
					}
					else
					{
						CompareData(ref dtPricing, ref grdDshPricing, ref grdDshCustomPricing);
					}
				}
				else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineID != 0)
				{
					//Committed in the view mode, Pricing is not changed.
					if (txtDshLineId.Text != "0" && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString() == txtDshLineId.Text.ToString().Trim())
					{
						// The same line is still displayed, so its grid is merged with the fresh
						// prices through CompareData1.
						DisplayCombo();
						DisplayDiscount();
						CompareData1(ref dtPricing, ref grdDshPricing, ref grdDshCustomPricing);
					}
					else
					{

						sql = "";

						if ("106" != sValveModelID) //211:1.2
						{
							DisplayCombo();
							DisplayDiscount();
							CompareData(ref dtPricing, ref grdDshPricing, ref grdDshCustomPricing);
						}
						else
						{
							// IsDataLoading stays true until the end of the method. It decides
							// whether prices are recalculated and whether change flags are raised
							// below.
							IsDataLoading = true;
							System.Windows.Forms.Application.DoEvents();
							LoadFromDataBase(ref dtPricing);//specific only to non catalog
							System.Windows.Forms.Application.DoEvents();
						}
					}
				}

				// A grid cleared earlier is bound to the new dtPricing. Otherwise it keeps the
				// table it already shows.
				System.Data.DataTable strGridSource = new System.Data.DataTable();
				strGridSource = (DataTable)grdDshPricing.DataSource;
				if (grdDshPricing.DataSource == null)
				{
					grdDshPricing.DataSource = dtPricing;
				}
				else
				{
					this.grdDshPricing.DataSource = strGridSource;
				}
				FormatGridStyle(ref grdDshPricing);

				int nRcdsCount;
				// Example: a line loaded from the database with 3 stored rows and a charge total
				// of "125.00" keeps its stored prices. With 1 row, or a total of "0.00",
				// CalculatePrice runs.
				sql = "SELECT COUNT(1) FROM NCPRICING WHERE LineIndexId = " + MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
				nRcdsCount = Convert.ToInt32(Classes.clsObjectClass.objCommon.GetQueryValue(sql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
				// Prices are recalculated unless the line was loaded from the database with more
				// than one stored NCPRICING row and a non-zero txtDshChargeTotal.
				if (!IsDataLoading || nRcdsCount == 0 || nRcdsCount <= 1 || txtDshChargeTotal.Text == "0" || txtDshChargeTotal.Text == "0.00")
				{
					CalculatePrice((DataTable)grdDshPricing.DataSource, ref grdDshPricing, ref cboDshDiscountType, ref cboDshDiscAppOn, ref txtDshChargeTotal, ref txtDshDiscount);
				}

				//whether add the charge into the table
				bool bIsNeedToAdd = false;
				// A database-loaded line whose charge total is still zero after the optional
				// recalculation is marked changed. The three flags below then force validation and
				// a save.
				if (IsDataLoading)
				{
					if (txtDshChargeTotal.Text == "0" || txtDshChargeTotal.Text == "0.00")
					{
						bIsNeedToAdd = true;
					}
				}

				string sSelectedBrand = string.Empty;
				if (bIsNeedToAdd)
				{
					MelvoLin.clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = true;
					MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = true;
					MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
				}
				// The charge total is normalised to two decimals: "125.5" becomes "125.50" and
				// empty becomes "0.00". Non-numeric text throws and reaches the catch block.
				txtDshChargeTotal.Text = Convert.ToDouble(string.IsNullOrEmpty(txtDshChargeTotal.Text) ? "0" : txtDshChargeTotal.Text).ToString("0.00");
				// The order matters. The custom adders are priced and both grids saved first.
				// CalculateTotalNetPrice then receives txtDshTotalNetPrice by ref, and
				// SetDSHPricingFlags and ValidatePricing read it only afterwards.
				CalculateCustomPrice(ref cboDshDiscAppOn, ref cboDshDiscountType, ref txtDshDiscount, ref txtDshOtherAdderTotal, sPricingTableName);
				System.Windows.Forms.Application.DoEvents();
				UpdateSaveData(ref grdDshPricing, sPricingTableName);
				UpdateCustomSaveData(ref grdDshCustomPricing, sPricingTableName);
				System.Windows.Forms.Application.DoEvents();
				CalculateTotalNetPrice(txtDshNetTotalUnitPrice.Text, txtDshLineQty.Text.ToString(), ref txtDshTotalNetPrice, ref docTabPageDshPricing);
				CalcTotalNetPrice();
				SetDSHPricingFlags();
				ValidatePricing(ref sSelectedBrand, ref txtDshTotalNetPrice, ref docTabPageDshPricing);
				IsDataLoading = false;
				// The main form is re-enabled first, then EnableDisableMain_NC(false) is applied.
				Classes.clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(true);
				Classes.clsObjectClass.objfrmSmartSelectMain.EnableDisableMain_NC(false);
			}
			catch (Exception ex)
			{
				// The main form is re-enabled here so a failed load does not leave it locked. The
				// message is prefixed with the class and method name.
				Classes.clsObjectClass.objfrmSmartSelectMain.EnableDisableMain(true);
				frmMsgBox.Show("FrmPricing:LoadPriceNC:-" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
			// Runs after success or failure. It stores G_iLineIndexId in txtDshLineId, which the
			// next load compares against G_iLineIndexId.
			txtDshLineId.Text = MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
			// docTabPricing was disabled near the start, so it is re-enabled here after success or
			// failure.
			docTabPricing.Enabled = true;
		}


		/// <summary>
		/// check if price has changed
		/// </summary>
		public void SetPricingFlags()
		{
			try
			{
				// This only applies when brand pricing is enabled. Flags are raised only when the
				// previous total differs from both the standard and the Dsh net totals, with empty
				// text counting as 0. Example: a previous total of "100" and a standard total of
				// "100.00" are equal, so nothing is set even if the Dsh total differs.
				if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled == true)
				{
					if (Convert.ToDouble(!string.IsNullOrEmpty(sPrevTotalNetPrice) ? sPrevTotalNetPrice : "0") != Convert.ToDouble(!string.IsNullOrEmpty(txtTotalNetPrice.Text.Trim()) ? txtTotalNetPrice.Text.Trim() : "0.00"))
					{
						if (Convert.ToDouble(!string.IsNullOrEmpty(sPrevTotalNetPrice) ? sPrevTotalNetPrice : "0") != Convert.ToDouble(!string.IsNullOrEmpty(txtDshTotalNetPrice.Text.Trim()) ? txtDshTotalNetPrice.Text.Trim() : "0.00"))
						{
							MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = true;
							MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
							MelvoLin.clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = true;
						}
					}
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show("FrmPricing:SetPricingFlags:-" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

		/// <summary>
		/// SetDSHPricingFlags
		/// </summary>
		public void SetDSHPricingFlags()
		{
			try
			{
				// This is the same check as SetPricingFlags, but it compares the previous total
				// only with txtDshTotalNetPrice. Example: "100" against "120.00" sets all three
				// flags.
				if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled == true)
				{
					if (Convert.ToDouble(!string.IsNullOrEmpty(sPrevTotalNetPrice) ? sPrevTotalNetPrice : "0") != Convert.ToDouble(!string.IsNullOrEmpty(txtDshTotalNetPrice.Text.Trim()) ? txtDshTotalNetPrice.Text.Trim() : "0.00"))
					{
						MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = true;
						MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
						MelvoLin.clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = true;
					}
				}
			}
			catch (Exception ex)
			{
				// The error text uses the SetPricingFlags label.
				frmMsgBox.Show("FrmPricing:SetPricingFlags:-" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

		/// <summary>
		/// When the SELECTION attribute RedExpRequired is "101" and the first row is charge 157, a
		/// null or empty CNPrice on that charge becomes "0.00". Nothing happens when charge 157 is
		/// not the first row.
		/// </summary>
		private void AddExpRedPrice(ref DataTable dtPrice)
		{
			try
			{
				if (clsAttributeInfo.objAttributeInfo.GetAttributeInfo("SELECTION", "int", "RedExpRequired") == "101")
				{
					if (dtPrice != null && dtPrice.Rows.Count > 0 && dtPrice.Rows[0]["ChargeId"].ToString() == "157")
					{
						if (dtPrice.Select("ChargeId=157")[0]["CNPrice"] == DBNull.Value)
						{
							dtPrice.Select("ChargeId=157")[0]["CNPrice"] = "0.00";
						}
						else if (dtPrice.Select("ChargeId=157")[0]["CNPrice"].ToString() == "")
						{
							dtPrice.Select("ChargeId=157")[0]["CNPrice"] = "0.00"; ;
						}
					}
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show("FrmPricing:AddExpRedPrice:-" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

		/// <summary>
		/// Decides whether the line's factory notes all belong to an allowed ID list, and returns
		/// that decision. When it is true, it zeroes the ListPrice and CNPrice of charge 148 if its
		/// CNPrice is null or empty. Exceptions are reported, and the flag value reached so far is
		/// returned.
		/// </summary>
		private bool AddFactoryNotesRule(ref DataTable dtPrice)
		{
			bool bFNotesOnlyService = false;
			DataTable FNotes = new DataTable();

			try
			{
				// The notes table depends on the selected pricing tab. Copy gives an independent
				// table, so the notes dataset itself is never modified here.
				if (this.docTabPricing.SelectedIndex == 0)
				{
					FNotes = MelvoLin.clsAttributeInfo.dsItemNotes.Tables["DSHITEM_FNotes"].Copy();
				}
				else if (this.docTabPricing.SelectedIndex == 1)
				{
					FNotes = MelvoLin.clsAttributeInfo.dsItemNotes.Tables["ITEM_FNotes"].Copy();
				}
				else if (this.docTabPricing.SelectedIndex == 2)//Mivazo
				{
					//if logic for multi or single valve logic
					if (Classes.clsObjectClass.objCommon.IsMultivalveLineItem())
					{
						// For a multivalve line on tab 2, the notes are queried by the line index
						// from the HSPRV dataset. With no valve tag selected, FNotes stays the
						// empty table created above.
						if (this.cboPriceValveTag.SelectedValue != null && this.cboPriceValveTag.SelectedValue != string.Empty)
						{
							string strQuery = "select LineID ,FNoteID AS ID,GroupDesc AS Category ,FNoteTitle AS Title,FNoteDesc As Description,Remarks,'' As DeleteIt ,Is_From_Library,Is_Default,GroupID,Is_Factory_Review,Is_Factory_Review_For_Mallard,Status,Is_Factory_Review_For_RTK,Is_Factory_Review_For_Mivazo,LineIndexId  from HSRVITEM_FNotes where LineIndexId = ";
							int nLineIndexId = Convert.ToInt32(MelvoLin.clsAttributeInfo.dsHSPRVPricing.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows[0]["LINEINDEXID"]);
							strQuery += nLineIndexId.ToString() + " ORDER BY GroupID,FNoteTitle";//Group Title used to display notes

							FNotes = Classes.clsObjectClass.objCommon.FillDataTable(strQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
						}
					}
					else
					{
						FNotes = MelvoLin.clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Copy();
					}
				}

				// A missing or empty notes table counts as allowed, so charge 148 is zeroed.
				if (FNotes == null || FNotes.Rows.Count == 0)
				{
					bFNotesOnlyService = true;
				}

				// For product type 107, the result is true only when every note ID is 53, 68, 69,
				// 70 or 71. The first other ID sets false and stops the loop.
				if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)//Service
				{
					foreach (DataRow dr in FNotes.Rows)
					{
						if (dr["ID"].ToString() == "53" ||
							dr["ID"].ToString() == "68" ||
							dr["ID"].ToString() == "69" ||
							dr["ID"].ToString() == "70" ||
							dr["ID"].ToString() == "71")
						{
							bFNotesOnlyService = true;
						}
						else
						{
							bFNotesOnlyService = false;
							break;
						}
					}
				}
				else
				{
					// These locals shadow the form fields of the same names. For tab 2 the table
					// name stays empty unless the model is "106".
					string sSelectionTableName = string.Empty;
					string sValveModelID = string.Empty;
					if (this.docTabPricing.SelectedIndex == 0)
					{
						sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
					}
					else if (this.docTabPricing.SelectedIndex == 1)
					{
						sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection;
					}

					sValveModelID = this.sValveModelID;
					if (sValveModelID == "106") //211:1.2
					{
						sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sNCSELECTION;
					}

					string sBrand = Convert.ToString(MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelectionTableName, "int", "ProductBrand"));

					// Mallard notes are checked against their own ID list, and other brands
					// against 50, 1, 2, 42 and 53. Example: IDs 1 and 2 give true under either
					// list, while 1 and 4 give false at ID 4.
					if (sBrand == ((int)MelvoLin.clsGlobalVariables.ProductBrand.MALLARD).ToString())
					{
						foreach (DataRow dr in FNotes.Rows)
						{
							// Mallard FN
							if (dr["ID"].ToString() == "1" || dr["ID"].ToString() == "2" || dr["ID"].ToString() == "3" || dr["ID"].ToString() == "5" || dr["ID"].ToString() == "6"
								|| dr["ID"].ToString() == "11" || dr["ID"].ToString() == "12" || dr["ID"].ToString() == "25" || dr["ID"].ToString() == "26" || dr["ID"].ToString() == "33"
								|| dr["ID"].ToString() == "50" || dr["ID"].ToString() == "63" || dr["ID"].ToString() == "64" || dr["ID"].ToString() == "65" || dr["ID"].ToString() == "67"
								|| dr["ID"].ToString() == "69" || dr["ID"].ToString() == "72")
							{
								bFNotesOnlyService = true;
							}
							else
							{
								bFNotesOnlyService = false;
								break;

							}

						}
					}
					else
					{
						foreach (DataRow dr in FNotes.Rows)
						{
							if (dr["ID"].ToString() == "50" || dr["ID"].ToString() == "1" || dr["ID"].ToString() == "2" || dr["ID"].ToString() == "42"
								|| dr["ID"].ToString() == "53")
							{
								bFNotesOnlyService = true;
							}
							else
							{
								bFNotesOnlyService = false;
								break;
							}
						}
					}
				}

				if (bFNotesOnlyService == true)
				{
					if (dtPrice != null && dtPrice.Rows.Count > 0)
					{
						// A missing charge 148 row leaves the table unchanged, but the method
						// still returns true.
						if (dtPrice.Select("ChargeId=148").Count() > 0)//harware charge
						{
							if (dtPrice.Select("ChargeId=148")[0]["CNPrice"] == DBNull.Value)
							{
								dtPrice.Select("ChargeId=148")[0]["ListPrice"] = "0.00";
								dtPrice.Select("ChargeId=148")[0]["CNPrice"] = "0.00";
							}
							else if (dtPrice.Select("ChargeId=148")[0]["CNPrice"].ToString() == "")
							{
								dtPrice.Select("ChargeId=148")[0]["ListPrice"] = "0.00";
								dtPrice.Select("ChargeId=148")[0]["CNPrice"] = "0.00";
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show("FrmPricing:AddFactoryNotesRule:-" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
			return bFNotesOnlyService;
		}

		/// <summary>
		/// For each row with a ParentId, sums ListPrice over every row carrying that ParentId, with
		/// blank prices counted as 0. It writes the sum to the row whose ChargeID equals the
		/// ParentId, then removes the other rows of that group.
		/// </summary>
		private void CombineParentChild(ref DataTable dtPrice)
		{
			string strParentId = string.Empty;
			DataRow[] dr, dr1;
			double sum = 0.0;
			int nNumberOfRows = dtPrice.Rows.Count;
			try
			{
				for (int i = 0; i < nNumberOfRows; i++)
				{
					if (!string.IsNullOrEmpty(dtPrice.Rows[i]["ParentId"].ToString()))
					{
						strParentId = dtPrice.Rows[i]["ParentId"].ToString();
						// Example: a row with ChargeID 10, ParentId 10 and price 50, plus a row
						// with ChargeID 11, ParentId 10 and price 25. The first row's ListPrice
						// becomes "75" and the second row is removed.
						dr = dtPrice.Select("ParentId = " + strParentId);
						if (dr != null && dr.Count() > 0)
						{
							foreach (DataRow dr2 in dr)
							{
								sum += Convert.ToDouble(dr2["ListPrice"].ToString() == "" ? "0" : dr2["ListPrice"].ToString());
							}
							dtPrice.Select("ChargeID = " + strParentId)[0]["ListPrice"] = sum.ToString();
							dtPrice.AcceptChanges();

							dr1 = dtPrice.Select("ChargeID <> " + strParentId + " And ParentId = " + strParentId);
							if (dr1 != null && dr1.Count() > 0)
							{
								foreach (DataRow dr3 in dr1)
								{
									dtPrice.Rows.Remove(dr3);
									// The loop bound is lowered with each removal so that i stays
									// below the shrinking row count.
									nNumberOfRows--;
									dtPrice.AcceptChanges();
								}
							}

						}
					}
					// sum is reset after every row so that one group's total never carries into
					// the next.
					sum = 0.0;
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show("FrmPricing:CombineParentChild:-" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}
	#endregion "Event Handler"
	}
}
