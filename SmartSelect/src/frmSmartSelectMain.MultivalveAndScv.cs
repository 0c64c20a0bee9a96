/*
 * Handles pricing, factory notes and new-item commands for multivalve and steam-conditioning line
 * items on the main form, and empties a set of shared noise tables. State is shared through static
 * objects: clsAttributeInfo.dsLineItem holds the current line item and dsHSPRVPricing holds a
 * working copy used for pricing. After multivalve pricing is saved, the HSRVPRICING and
 * HSRVPRICINGHDR tables in dsLineItem are replaced from dsHSPRVPricing when both refer to the same
 * LineIndexId, and the change flags in clsGlobalVariables are cleared. mnuAddNewBallValve_Click
 * first saves preferences, pricing and factory notes, and only then uses the saved and changed
 * flags to choose between a check routine and adding the item directly.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Management;
using System.Globalization;
using MelvoLin;
using QuaroDor;

using System.Net.Mail;
using C1.Win.C1Ribbon;
using C1.Win.C1Command;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;

using OdbcAdapter = System.Data.Odbc.OdbcDataAdapter;
using OdbcTrans = System.Data.Odbc.OdbcTransaction;
using OdbcCommandBuilder = System.Data.Odbc.OdbcCommandBuilder;
using OdbcCommand = System.Data.Odbc.OdbcCommand;
using OdbcConnection = System.Data.Odbc.OdbcConnection;
using IDataObject = System.Windows.Forms.IDataObject;
using DataFormats = System.Windows.Forms.DataFormats;
using DragEventArgs = System.Windows.Forms.DragEventArgs;
using Process = System.Diagnostics.Process;
using Cursor = System.Windows.Forms.Cursor;
using Cursors = System.Windows.Forms.Cursors;

namespace SmartSelect
{
	public partial class frmSmartSelectMain : C1.Win.C1Ribbon.C1RibbonForm
	{

		/// <summary>
		/// Auto-prices the current line item for product type 107 when brand pricing is on,
		/// depending on the active form id. It returns false in two cases: pricing validation fails
		/// on form 11 and gives a message, or an exception is caught. Every other path, including
		/// all the cases that need no pricing, returns true.
		/// </summary>
		private bool DoAutoPricingForHSRV()
		{
			try
			{
				if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
				{
					if (clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled)
					{
						if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 16 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 10)
						{
							// dsHSPRVPricing is rebuilt from dsLineItem on each call, so pricing
							// starts from the current line item. The pricing tables are merged
							// back into dsLineItem further down.
							clsAttributeInfo.dsHSPRVPricing = clsAttributeInfo.dsLineItem.Copy();
							string sHSPRVValveModelId = clsAttributeInfo.objAttributeInfo.GetAttributeInfo("HSPRVSELECTION", "int", "ValveModel");
							// Pricing is loaded only when the valve model id is usable. An empty
							// string, "0", null and the literal text "null" all skip to the flag
							// reset below.
							if (sHSPRVValveModelId != "" && sHSPRVValveModelId != "0" && sHSPRVValveModelId != null && sHSPRVValveModelId != "null")
							{
								if (clsObjectClass.objfrmPricing == null)
								{
									clsObjectClass.frmPricing_Instance();
								}
								// frmPricing_Load runs when the discount combo has no data source
								// yet, or when isAutoPrice_HSPRV asks for a reload. That flag is
								// cleared after this block whether or not a load happened.
								if (clsObjectClass.objfrmPricing.cboHSPRVDiscountType.DataSource == null || clsGlobalVariables.isAutoPrice_HSPRV)
								{
									clsObjectClass.objfrmPricing.frmPricing_Load(null, null);
								}
								// Convert.ToString turns DBNull into "", so an empty IsMultiValve
								// counts as not multivalve and never reaches Convert.ToBoolean. A
								// value that is not a boolean string throws, and the catch below
								// reports it.
								if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
								{
									clsObjectClass.objfrmPricing.LoadHSPRVPrice_Multivalve(clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId, sHSPRVValveModelId);

									clsAttributeInfo.objAttributeInfo.SaveHSPRVPricingData_Multivalve();

									// The pricing tables are copied back only while dsHSPRVPricing
									// still belongs to the same LineIndexId as dsLineItem.
									if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["LineIndexId"]) == Convert.ToString(clsAttributeInfo.dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"]))
									{
										// Each target table is cleared before the merge, so it
										// ends up with exactly the pricing rows, whether or not
										// the table has a primary key.
										clsAttributeInfo.dsLineItem.Tables["HSRVPRICING"].Clear();
										var toReadOnlyDataTable = clsAttributeInfo.dsHSPRVPricing.Tables["HSRVPRICING"].Copy();
										clsAttributeInfo.dsLineItem.Tables["HSRVPRICING"].Merge(toReadOnlyDataTable, true);

										clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Clear();
										var toReadOnlyDataTable_hdr = clsAttributeInfo.dsHSPRVPricing.Tables["HSRVPRICINGHDR"].Copy();
										clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Merge(toReadOnlyDataTable_hdr, true);
										// On this path StatusChars is set only on the in-memory
										// row of the table named by sHSPRVSelection. No UPDATE is
										// issued here, unlike the form 11 path.
										clsAttributeInfo.dsHSPRVPricing.Tables[clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection].Rows[0]["StatusChars"] = clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus;
									}

									// Clearing these four flags marks the item as clean, so later
									// prompts such as IsPricingDataSaved_Multivalve do not treat
									// the pricing as pending.
									clsGlobalVariables.isMultivalvePricingChange = false;
									clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
									clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = false;
									clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = false;
								}
								else
								{
									// For a single valve no save is made and no flags are reset.
									// Only the valve model id is handed to the pricing form before
									// LoadPriceDSH runs.
									clsObjectClass.objfrmPricing.sValveModelID = sHSPRVValveModelId;
									clsObjectClass.objfrmPricing.LoadPriceDSH();
								}
							}
							clsGlobalVariables.isAutoPrice_HSPRV = false;
							return true;
						}
						else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == 11)
						{
							// Unlike the form 16/10 path, dsHSPRVPricing is not refreshed here.
							// objfrmPricing is used without a null check, so the pricing form must
							// already exist.
							if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
							{
								string strErrorMsg = "";
								// ValidatePricing reports its problem through strErrorMsg. If
								// validation fails, the pricing form is brought forward. Only a
								// non-empty message stops the method; an empty one lets the save
								// go ahead.
								if (!clsObjectClass.objfrmPricing.ValidatePricing(ref strErrorMsg))
								{
									// The form id is set before ShowPricingForm is called, and set
									// again after the form is attached, so it reads Pricing on
									// both paths.
									if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)SmartSelect.clsEnumDefinition.enumSmartSelectForm.Pricing)
									{
										clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)SmartSelect.clsEnumDefinition.enumSmartSelectForm.Pricing;
										ShowPricingForm();
									}
									clsObjectClass.objfrmPricing.BringToFront();
									clsObjectClass.objfrmPricing.MdiParent = this;
									clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)SmartSelect.clsEnumDefinition.enumSmartSelectForm.Pricing;

									if (strErrorMsg != "")
									{
										frmMsgBox.Show(strErrorMsg + ".", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
										return false;
									}
								}

								clsAttributeInfo.objAttributeInfo.SaveHSPRVPricingData_Multivalve();
								// The id comes from dsHSPRVPricing, so the status update targets
								// the row that was just priced.
								int lineIndexID = Convert.ToInt32(clsAttributeInfo.dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"]);
								// With table name T, status S and id 42, this builds: UPDATE T SET
								// StatusChars = 'S' WHERE LineIndexId=42.
								string sqlQry = "UPDATE " + clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection + " SET StatusChars = " + "'" +
										clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus
										+ "'" + " WHERE LineIndexId=" + lineIndexID.ToString();
								// The statement runs against the project file path through
								// GetQueryValue, and its return value is ignored.
								clsObjectClass.objCommon.GetQueryValue(sqlQry, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

								// This repeats the multivalve test that is already true on this
								// path. The real filter is the LineIndexId match between the two
								// datasets.
								if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) && Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["LineIndexId"]) == Convert.ToString(clsAttributeInfo.dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"]))
								{
									clsAttributeInfo.dsLineItem.Tables["HSRVPRICING"].Clear();
									var toReadOnlyDataTable = clsAttributeInfo.dsHSPRVPricing.Tables["HSRVPRICING"].Copy();
									clsAttributeInfo.dsLineItem.Tables["HSRVPRICING"].Merge(toReadOnlyDataTable, true);

									clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Clear();
									var toReadOnlyDataTable_hdr = clsAttributeInfo.dsHSPRVPricing.Tables["HSRVPRICINGHDR"].Copy();
									clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Merge(toReadOnlyDataTable_hdr, true);

								}

								clsGlobalVariables.isMultivalvePricingChange = false;
								clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
								clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = false;
								clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = false;
								return true;
							}
							else
							{
								// A non-multivalve item on form 11 needs no saving here and
								// reports success.
								return true;
							}
						}
						else
						{
							return true;
						}
					}
					else
					{
						return true;
					}
				}
				else
				{
					return true;
				}
			}
			catch (Exception ex)
			{
				// The caller receives false, and the message names this method as the source of
				// the error.
				frmMsgBox.Show(ex.Message + ":  DoAutoPricingForHSRV() ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				return false;
			}
		}

		/// <summary>
		/// Asks whether to keep unsaved multivalve pricing changes when the Pricing form is active.
		/// It returns false only when the user chooses Yes and validation fails, or when an
		/// exception is caught. Here a failed validation returns false even when no message is
		/// given.
		/// </summary>
		public bool IsPricingDataSaved_Multivalve()
		{
			string strErrorMsg = "";
			try
			{
				// All four conditions must hold: product type 107, Pricing as the active form,
				// brand pricing enabled, and a line item that is not locked. Otherwise there is
				// nothing to ask and the method returns true.
				if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107 && clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)clsEnumDefinition.enumSmartSelectForm.Pricing && clsGlobalVariables.objclsGlobalVariables.bBrandPricingEnabled && (clsGlobalVariables.objclsGlobalVariables.G_bIsLineItemLocked == false))
				{
					if (clsObjectClass.objCommon.IsMultivalveLineItem())
					{
						// The question is asked only when isMultivalvePricingChange shows pending
						// edits.
						if (clsGlobalVariables.isMultivalvePricingChange)
						{
							if (frmMsgBox.Show("Do you want to save pricing changes ?", frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question) == System.Windows.Forms.DialogResult.Yes)
							{
								strErrorMsg = "";
								if (!clsObjectClass.objfrmPricing.ValidatePricing(ref strErrorMsg))
								{
									if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != (int)SmartSelect.clsEnumDefinition.enumSmartSelectForm.Pricing)
									{
										clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)SmartSelect.clsEnumDefinition.enumSmartSelectForm.Pricing;
										ShowPricingForm();
									}
									clsObjectClass.objfrmPricing.BringToFront();
									clsObjectClass.objfrmPricing.MdiParent = this;
									clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm = (int)SmartSelect.clsEnumDefinition.enumSmartSelectForm.Pricing;

									if (strErrorMsg != "")
									{
										frmMsgBox.Show(strErrorMsg + ".", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
									}
									return false;
								}

								// G_bIsItemSaved takes the result of the save.
								// mnuAddNewBallValve_Click reads this flag right afterwards to
								// decide whether CheckLineItemSaved must run.
								clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = clsAttributeInfo.objAttributeInfo.SaveHSPRVPricingData_Multivalve();
								int lineIndexID = Convert.ToInt32(clsAttributeInfo.dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"]);
								string sqlQry = "UPDATE " + clsGlobalVariables.objclsGlobalVariables.sHSPRVSelection + " SET StatusChars = " + "'" +
										clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus
										+ "'" + " WHERE LineIndexId=" + lineIndexID.ToString();
								clsObjectClass.objCommon.GetQueryValue(sqlQry, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

								// As in DoAutoPricingForHSRV, the saved pricing tables replace the
								// ones in dsLineItem only when both datasets have the same
								// LineIndexId.
								if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "" && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) && Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["LineIndexId"]) == Convert.ToString(clsAttributeInfo.dsHSPRVPricing.Tables["LINEINDEX"].Rows[0]["LineIndexId"]))
								{
									clsAttributeInfo.dsLineItem.Tables["HSRVPRICING"].Clear();
									var toReadOnlyDataTable = clsAttributeInfo.dsHSPRVPricing.Tables["HSRVPRICING"].Copy();
									clsAttributeInfo.dsLineItem.Tables["HSRVPRICING"].Merge(toReadOnlyDataTable, true);

									clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Clear();
									var toReadOnlyDataTable_hdr = clsAttributeInfo.dsHSPRVPricing.Tables["HSRVPRICINGHDR"].Copy();
									clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Merge(toReadOnlyDataTable_hdr, true);

								}
								clsGlobalVariables.isMultivalvePricingChange = false;
								clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
								clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = false;
								clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = false;
								return true;
							}
							else
							{
								// Answering No discards the edits: the flags are cleared without
								// saving, and true lets the caller continue.
								clsGlobalVariables.isMultivalvePricingChange = false;
								clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = false;
								clsGlobalVariables.objclsGlobalVariables.G_bPricingChanged = false;
								clsGlobalVariables.objclsGlobalVariables.bNeedsToValidated = false;
								return true;
							}
						}
						return true;
					}
					return true;
				}
				return true;
			}
			catch (Exception ex)
			{
				// The reported name here is PromptToSavePricing_Multivalve. The error is both
				// shown and written to the error log.
				MelvoLin.clsCommon.Show(ex.Message + "PromptToSavePricing_Multivalve", MelvoLin.clsCommon.Buttons.OK, MelvoLin.clsCommon.Icons.Error);

				clsException.WriteErrorLog(ex, "frmSmartSelectMain", "PromptToSavePricing_Multivalve");
				return false;
			}
		}

		/// <summary>
		/// For product type 107 on the ItemFactoryNotes form, with unsaved note changes on a
		/// multivalve item, asks whether to save. On Yes it rewrites the stored notes for one line
		/// index and updates that item's status string and ConfigStatus. On No or Cancel it only
		/// clears the change flag. Exceptions are passed on to the caller.
		/// </summary>
		public void SaveFactoryNotesForMultivalve()
		{
			try
			{
				if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107 && clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)clsEnumDefinition.enumSmartSelectForm.ItemFactoryNotes && clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged && clsObjectClass.objCommon.IsMultivalveLineItem())
				{
					int intlineindexID_ = 0;
					System.Windows.Forms.DialogResult result1;
					result1 = frmMsgBox.Show("Do you want to save Factory Note changes ?", frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Question);
					if (result1 == System.Windows.Forms.DialogResult.Yes)
					{
						// The target line index comes from iPreviousTag when
						// bIsFromcboPriceValveTag is set, and from G_iFnoteTag otherwise.
						if (clsObjectClass.objfrmItemFactoryNotes.bIsFromcboPriceValveTag)
						{
							intlineindexID_ = clsObjectClass.objfrmItemFactoryNotes.iPreviousTag;
						}
						else
						{
							intlineindexID_ = clsGlobalVariables.objclsGlobalVariables.G_iFnoteTag;
						}
						// When the notes table is absent, no rows are deleted or inserted.
						if (clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"] != null)
						{
							// All stored notes for the line index are deleted first and then
							// rebuilt from memory, so rows are not duplicated. An empty in-memory
							// table leaves no notes stored.
							string sSQL = " DELETE FROM HSRVITEM_FNotes WHERE LineIndexId=" + intlineindexID_.ToString();
							clsObjectClass.objCommon.ExecuteQuery(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
							for (int i = 0; i <= clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows.Count - 1; i++)
							{
								// Values are read by position: 1 fnoteid, 3 title, 4 description,
								// 2 GroupDesc, 5 Remarks, 7 Is_From_Library, 8 Is_Default, 9
								// GroupID (an empty value becomes 0). The rest are read by name,
								// and a DBNull Status becomes SQL null. Revision is always 0, and
								// lineid and LineIndexId both get the target id. Text has its
								// quotes doubled, so Valve's seat is written as 'Valve''s seat'.
								string strSQL_ = " INSERT INTO HSRVITEM_FNotes(lineid, fnoteid, fnotetitle, fnotedesc, Revision, GroupDesc, Remarks, Is_From_Library, Is_Default,GroupID,LineIndexId,Status,Is_Factory_Review,Is_Factory_Review_For_Mallard,Is_Factory_Review_For_RTK,Is_Factory_Review_For_Hydroseal) VALUES(" + intlineindexID_.ToString() + "," + SqlNumericLiteral(clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[i][1]) + ",'" + clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[i][3].ToString().Replace("'", "''") + "','" + clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[i][4].ToString().Replace("'", "''") + "',0,'" + clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[i][2].ToString().Replace("'", "''") + "','" + clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[i][5].ToString().Replace("'", "''") + "'," + SqlNumericLiteral(clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[i][7]) + "," + SqlNumericLiteral(clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[i][8]) + "," + ((clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[i][9].ToString() == "") ? "0" : SqlNumericLiteral(clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[i][9])) + "," + System.Convert.ToString(intlineindexID_) + "," + ((clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[i]["Status"] == DBNull.Value) ? "null" : SqlNumericLiteral(clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[i]["Status"])) + "," + SqlNumericLiteral(clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[i]["Is_Factory_Review"]) + "," + SqlNumericLiteral(clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[i]["Is_Factory_Review_For_Mallard"]) + "," + SqlNumericLiteral(clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[i]["Is_Factory_Review_For_RTK"]) + "," + SqlNumericLiteral(clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[i]["Is_Factory_Review_For_Hydroseal"]) + ")";
								clsObjectClass.objCommon.ExecuteQuery(strSQL_, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
								// The in-memory row gets the same id as the stored row, so the
								// dataset matches the database.
								clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[i][0] = System.Convert.ToInt32(intlineindexID_);
								clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[i]["LineIndexID"] = System.Convert.ToInt32(intlineindexID_);
							}
						}

						// The flag is cleared only after every insert succeeds. An exception
						// leaves it set.
						clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = false;
						string tempStatus = Convert.ToString(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus);
						// Requires G_sLineItemFormStatus to be at least seven characters long; a
						// shorter value throws, and the exception is rethrown to the caller.
						// Position 6 holds the factory-note state. A first-row Status of "1" or
						// "2" is written back into that position; otherwise the previous character stays.
						tempStatus = tempStatus.Remove(6, 1);
						// Only the first note row's Status decides. For example, "ABCDEF1XY" with
						// a first-row Status of "2" becomes "ABCDEF2XY"; with any other Status it
						// stays "ABCDEF1XY".
						if (clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows.Count > 0 && clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[0]["Status"].ToString() == "1")
						{
							tempStatus = tempStatus.Insert(6, "1");
						}
						else if (clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows.Count > 0 && clsAttributeInfo.dsItemNotes.Tables["HSRVITEM_FNotes"].Rows[0]["Status"].ToString() == "2")
						{
							tempStatus = tempStatus.Insert(6, "2");
						}
						else
						{
							tempStatus = tempStatus.Insert(6, Convert.ToString(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus).Substring(6, 1));
						}
						clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus = tempStatus;
						// G_iLineItemStatus is read only after SetLineItemStatus has run with the
						// new status string.
						SetLineItemStatus();
						// ConfigStatus is updated in memory on row 0 of the selection table named
						// by sSelectionTableName, and then in the LineIndex table for the target
						// id.
						clsAttributeInfo.dsLineItem.Tables[clsObjectClass.objclsSmartSelectMain.sSelectionTableName].Rows[0]["ConfigStatus"] = clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString();
						string sqlQry1 = "Update LineIndex Set ConfigStatus = " + clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString() + " Where LineIndexID = " + intlineindexID_.ToString();
						clsObjectClass.objCommon.ExecuteQuery(sqlQry1, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

						// StatusChars has its quotes doubled before it is embedded. Unlike the
						// pricing updates, this runs through ExecuteQuery with the project
						// connection string.
						sqlQry1 = "Update HSPRVSELECTION Set StatusChars = '" + tempStatus.Replace("'", "''") + "' Where LineIndexID = " + intlineindexID_.ToString();
						clsObjectClass.objCommon.ExecuteQuery(sqlQry1, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
					}
					else if (result1 == System.Windows.Forms.DialogResult.No)
					{
						// Answering No drops the edits without writing anything.
						clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = false;
					}
					else if (result1 == System.Windows.Forms.DialogResult.Cancel)
					{

						clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = false;
					}
				}

			}
			catch (Exception ex)
			{
				// The exception reaches the caller. mnuAddNewBallValve_Click catches it and shows
				// the message.
				throw ex;
			}

		}

		/// <summary>
		/// Starts a new ball valve item. It saves any pending preferences, multivalve pricing and
		/// factory notes first, then chooses one route by the state flags.
		/// </summary>
		private void mnuAddNewBallValve_Click(System.Object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			try
			{
				// The orifice flag and the table numbers are reset before the lock check, so they
				// change even when the handler returns early.
				clsGlobalVariables.objclsGlobalVariables.bOrificeApplied = false;
				clsGlobalVariables.objclsGlobalVariables.G_iSelectionTableNo = 0;
				clsGlobalVariables.objclsGlobalVariables.G_iServiceConditionTableNo = 2;
				clsGlobalVariables.objclsGlobalVariables.G_iAccessoriesTableNo = 3;
				clsGlobalVariables.objclsGlobalVariables.G_iActuatorTableNo = 4;

				if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
				{
					return;
				}

				// If preferences or pricing cannot be saved, no item is added.
				if (!SavePreferences())
				{
					return;
				}

				if (!IsPricingDataSaved_Multivalve())
				{
					return;
				}
				SaveFactoryNotesForMultivalve();

				IsNewItemAdded = true;

				// Only the first matching case runs: an unsaved item goes to CheckLineItemSaved,
				// then a configuration change or sStatus goes to CheckConfigurationChange, then a
				// project info change goes to CheckProjectInfoChange. Only when none apply is
				// AddNewBallValve called directly. Each check routine receives the
				// SMSizingSelection form id.
				if (!clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
				{
					CheckLineItemSaved(Convert.ToInt32(clsEnumDefinition.enumSmartSelectForm.SMSizingSelection), false, false, false, -1);
				}
				else if (clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || clsGlobalVariables.objclsGlobalVariables.sStatus)
				{
					CheckConfigurationChange(Convert.ToInt32(clsEnumDefinition.enumSmartSelectForm.SMSizingSelection), false, false, false, -1);
				}
				else if (clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
				{
					CheckProjectInfoChange(Convert.ToInt32(clsEnumDefinition.enumSmartSelectForm.SMSizingSelection));
				}
				else
				{
					AddNewBallValve();
				}

				// Focus goes to the sizing combo only if the active form is now SizingSelection.
				if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm == (int)clsEnumDefinition.enumSmartSelectForm.SizingSelection)
				{
					var sizingCombo = clsObjectClass.objfrmSizingSelection.ComboBox1;
					sizingCombo.Focus();
				}

				IsNewItemAdded = false;

			}
			catch (Exception ex)
			{
				frmMsgBox.Show("frmSmartSelectMain - mnuAddNewBallValve_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}


		}

		/// <summary>
		/// Creates the steam conditioning form if needed, then takes the same flag-based route as
		/// mnuAddNewBallValve_Click using the SteamConditioning form id. It has no project lock
		/// check and does not save preferences, pricing or notes first.
		/// </summary>
		private void cmdAddNewSCV_Click(System.Object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			try
			{
				if (clsObjectClass.objfrmSteamConditioningValve == null)
				{
					clsObjectClass.frmSteamConditioningValve_Instance();
				}

				IsNewItemAdded = true;

				if (!clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
				{
					CheckLineItemSaved(Convert.ToInt32(clsEnumDefinition.enumSmartSelectForm.SteamConditioning), false, false, false, -1);
				}
				else if (clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || clsGlobalVariables.objclsGlobalVariables.sStatus)
				{
					CheckConfigurationChange(Convert.ToInt32(clsEnumDefinition.enumSmartSelectForm.SteamConditioning), false, false, false, -1);
				}
				else if (clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
				{
					CheckProjectInfoChange(Convert.ToInt32(clsEnumDefinition.enumSmartSelectForm.SteamConditioning));
				}
				else
				{
					AddNewSCV();
				}
				IsNewItemAdded = false;

			}
			catch (Exception ex)
			{
				frmMsgBox.Show("frmSmartSelectMain - cmdAddNewSCV_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}


		}

		private void cntxtLibrary_Opening(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{

		}

		/// <summary>
		/// Runs the same steps as cmdAddNewSCV_Click, and reports errors under that handler's name.
		/// </summary>
		private void mnuAddNewSCV_Click(System.Object sender, C1.Win.C1Command.ClickEventArgs e)
		{
			try
			{
				if (clsObjectClass.objfrmSteamConditioningValve == null)
				{
					clsObjectClass.frmSteamConditioningValve_Instance();
				}

				IsNewItemAdded = true;

				if (!clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved)
				{
					CheckLineItemSaved(Convert.ToInt32(clsEnumDefinition.enumSmartSelectForm.SteamConditioning), false, false, false, -1);
				}
				else if (clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged || clsGlobalVariables.objclsGlobalVariables.sStatus)
				{
					CheckConfigurationChange(Convert.ToInt32(clsEnumDefinition.enumSmartSelectForm.SteamConditioning), false, false, false, -1);
				}
				else if (clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
				{
					CheckProjectInfoChange(Convert.ToInt32(clsEnumDefinition.enumSmartSelectForm.SteamConditioning));
				}
				else
				{
					AddNewSCV();
				}
				IsNewItemAdded = false;

			}
			catch (Exception ex)
			{
				frmMsgBox.Show("frmSmartSelectMain - cmdAddNewSCV_Click() :" + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}

		}

		private void lblSCVLoad_Click(System.Object sender, System.EventArgs e)
		{
		}

		private void lblSCVLoad_TextChanged(System.Object sender, System.EventArgs e)
		{
			var loadingLabel = lblLoading;
			var loadstring = loadingLabel.Text;
		}

		/// <summary>
		/// Adds a steam conditioning item from the context menu. Unlike the other SCV handlers, it
		/// checks the project lock and looks only at project info changes, not at whether the item
		/// was saved or its configuration changed.
		/// </summary>
		private void cntmnuAddSCV_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (clsGlobalVariables.objclsGlobalVariables.G_bIsProjectLocked)
				{
					return;
				}

				IsNewItemAdded = true;

				if (!clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged)
				{
					AddNewSCV();
				}
				else
				{
					// The prompt text comes from the resChanges resource, formatted with
					// myCultureInfo and sCultureSymbol.
					var result1 = frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resChanges, new object[] {clsGlobalVariables.objclsGlobalVariables.sCultureSymbol}), frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.SaveQuestion);

					// Answering No marks the item as saved and drops the project info changes
					// before adding.
					if (result1 == System.Windows.Forms.DialogResult.No)
					{
						clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
						clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
						AddNewSCV();
					}
					else if (result1 == System.Windows.Forms.DialogResult.Yes)
					{
						// When validation fails, nothing is saved or added. The project node is
						// selected and the change flag stays set, so the edits remain pending.
						if (clsObjectClass.objfrmProjectInfo.ValidateProjectInfoData())
						{
							clsObjectClass.objfrmProjectInfo.SaveData();
							clsGlobalVariables.objclsGlobalVariables.G_bIsItemSaved = true;
							clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = false;
							AddNewSCV();
						}
						else
						{
							trvProject.SelectedNode = trvProject.Nodes["tvwitemProject"];
							ClickedNode = trvProject.SelectedNode;
							clsGlobalVariables.objclsGlobalVariables.G_bProjectInfoChanged = true;
						}
					}
				}
				IsNewItemAdded = false;

			}
			catch (Exception ex)
			{
				frmMsgBox.Show("frmSmartSelectMain : cntmnuAddSCV_Click() " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}

		}

		/// <summary>
		/// Empties dtExcel and the eight _fi tables by removing both their columns and their rows.
		/// The table objects themselves are kept, so any reference to them now sees empty tables.
		/// </summary>
		public void ClearNoiseData()
		{
			clsGlobalVariables.objclsGlobalVariables.dtExcel.Columns.Clear();
			clsGlobalVariables.objclsGlobalVariables.dtExcel.Clear();
			clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.Columns.Clear();
			clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi.Columns.Clear();
			clsGlobalVariables.objclsGlobalVariables.dtGx_fi.Columns.Clear();
			clsGlobalVariables.objclsGlobalVariables.dtGy_fi.Columns.Clear();
			clsGlobalVariables.objclsGlobalVariables.dtTL_fi.Columns.Clear();
			clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi.Columns.Clear();
			clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi.Columns.Clear();
			clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi.Columns.Clear();
			clsGlobalVariables.objclsGlobalVariables.dtLpi_fi.Clear();
			clsGlobalVariables.objclsGlobalVariables.dtEtaS_fi.Clear();
			clsGlobalVariables.objclsGlobalVariables.dtGx_fi.Clear();
			clsGlobalVariables.objclsGlobalVariables.dtGy_fi.Clear();
			clsGlobalVariables.objclsGlobalVariables.dtTL_fi.Clear();
			clsGlobalVariables.objclsGlobalVariables.dtLpe1m_fi.Clear();
			clsGlobalVariables.objclsGlobalVariables.dtLpiR_fi.Clear();
			clsGlobalVariables.objclsGlobalVariables.dtLpiS_fi.Clear();
		}
	}
}
