/*
 * Checks an item's factory notes against per-brand review flags and records the pass or fail
 * result both on the main form and in a Status column of the shared item-notes DataSet. The form
 * also maps its labels to localised text and moves notes out of the selected-notes grid, either
 * one at a time or by resetting the whole grid to library defaults. The fields sITEM_FNote and
 * sSelectionTableName are shared state that pick which DataSet tables every method reads.
 * SetTableName or ValidateFactoryNotesCV must set them before the tables are used. Both move
 * operations end by re-validating, resetting pricing status and recomputing the line-item total
 * price.
 */
using System;
using System.Linq;
namespace SmartSelect
{
	public partial class frmItemFactoryNotes : System.Windows.Forms.Form
	{
		/// <summary>
		/// Walks every row of the current notes table and stops at the first row whose
		/// brand-specific review column is true; it then sets status 2 and returns false. If no row
		/// is flagged, it sets status 1 and returns true.
		/// </summary>
		public bool ValidateFactoryNotes()
		{
			bool functionReturnValue = false;
			// The result is set to true before the try, so an exception caught below still returns
			// true without setting any status.
			functionReturnValue = true;
			try
			{
				// Runs first so that sITEM_FNote names the table for the current product type and
				// tab. Otherwise the lookups below would use whichever table the previous caller
				// chose.
				SetTableName();
				// DataTableCollection returns null for an unknown name, so with no such table the
				// method returns true and leaves the form status unchanged.
				if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote] != null)
				{
					if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows.Count > 0)
					{
						// The brand blocks are separate ifs, but G_iBrandID holds a single value,
						// so at most one block applies to each row.
						for (int i = 0; i <= MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows.Count - 1; i++)
						{
							
                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1)
							{
								// Commits any pending edits on the table, which marks its rows
								// unchanged before the flag is read.
								MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].AcceptChanges();
								// For the row with ID "26", when the product type is 102 and the
								// first tab is selected, the review flag is forced to false before
								// it is tested. That note therefore never fails validation in that
								// case.
								if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i]["ID"].ToString() == "26" && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && docTabFactoryNotes.SelectedIndex == 0)
								{
									MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i][e_FactoryNotes.Is_Factory_Review.ToString()] = false;
								}
                                // The cell is converted through its string form. An empty cell
                                // (DBNull) gives "", which Convert.ToBoolean rejects with a
                                // FormatException, and that lands in the catch.
                                if (Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i][e_FactoryNotes.Is_Factory_Review.ToString()].ToString()))
								{
									SetFormStatus(2);
									return false;
								}
							}
							if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 6)
							{
								MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].AcceptChanges();
								if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i]["ID"].ToString() == "26" && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && docTabFactoryNotes.SelectedIndex == 0)
								{
									MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i][e_FactoryNotes.Is_Factory_Review_For_QUAMEVAN.ToString()] = false;
								}
								// In this brand's column an empty cell counts as not flagged, and
								// the loop moves on to the next row without converting it.
								if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i][e_FactoryNotes.Is_Factory_Review_For_QUAMEVAN.ToString()].ToString() == "")
									continue;
								if (Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i][e_FactoryNotes.Is_Factory_Review_For_QUAMEVAN.ToString()].ToString()))
								{
									SetFormStatus(2);
									return false;
								}
							}
							if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
							{
								if (Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i][e_FactoryNotes.Is_Factory_Review_For_PRIVEVIO.ToString()].ToString()))
								{
									SetFormStatus(2);
									return false;
								}
							}
							if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 2)
							{
								// Commits pending edits before the Mallard review column is read.
								MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].AcceptChanges();
								if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 4)
									continue;
								if (Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i][e_FactoryNotes.Is_Factory_Review_For_Mallard.ToString()].ToString()))
								{
									SetFormStatus(2);
									return false;
								}
							}
							if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 4)
							{
								if (Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i][e_FactoryNotes.Is_Factory_Review_For_Mivazo.ToString()].ToString()))
								{
									SetFormStatus(2);
									return false;
								}
							}
							if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 5)
							{
								if (Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i][e_FactoryNotes.IS_FACTORY_REVIEW_FOR_GARVEREX.ToString()].ToString()))
								{
									SetFormStatus(2);
									return false;
								}
							}
						}
					}
					// Reached only when no row failed, including when the table has no rows, so
					// status 1 is recorded whenever the table exists.
					if (functionReturnValue)
					{
						SetFormStatus(1);
					}

				}
			}
			catch (Exception ex)
			{
				// Shows the error with the form and method name, then writes it to the error log.
				SmartSelect.frmMsgBox.Show(SmartSelect.Classes.clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "ValidateFactoryNotes()"), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
				SmartSelect.Classes.clsException.WriteErrorLog(ex, this.Name, "ValidateFactoryNotes()");
			}
            return functionReturnValue;
		}

        //Added for IsFactoryReview Validation.
        public bool ValidateFactoryNotesCV(int iTabNo)
        {
            // Same row scan as ValidateFactoryNotes, but the table is chosen by the tab number
            // passed in, and status goes through SetFormStatusCV.
            bool functionReturnValue = false;
            functionReturnValue = true;
            try
            {
                // Tab 1 selects the main selection and notes tables, tab 2 the DSH ones. Any other
                // value keeps the names set by an earlier call.
                if (iTabNo == 1)
                {
                    sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection;
                    sITEM_FNote = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes;
                }
                else if (iTabNo == 2)
                {
                    sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
                    sITEM_FNote = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes;
                }
                // There is no null check here. A missing table makes Tables[...] null, and reading
                // Rows then throws into the catch, which returns true without setting a status.
                if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows.Count > 0)
                {
                    for (int i = 0; i <= MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows.Count - 1; i++)
                    {
						
                        // Only brands 1, 3 and 4 have their own block in this method.
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1)
						{
                            MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].AcceptChanges();
                            // Row ID "26" gets the same exception here: with product type 102 and
                            // the first tab selected, its review flag is cleared before the test.
                            if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i]["ID"].ToString() == "26" && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && docTabFactoryNotes.SelectedIndex == 0)
							{
                                MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i][e_FactoryNotes.Is_Factory_Review.ToString()] = false;
							}
                            if (Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i][e_FactoryNotes.Is_Factory_Review.ToString()].ToString()))
							{
								SetFormStatusCV(2);
								return false;
							}
						}
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3)
						{
                            if (Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i][e_FactoryNotes.Is_Factory_Review_For_PRIVEVIO.ToString()].ToString()))
							{
								SetFormStatusCV(2);
								return false;
							}
						}
                        if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 4)
						{
                            if (Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i][e_FactoryNotes.Is_Factory_Review_For_Mivazo.ToString()].ToString()))
							{
								SetFormStatusCV(2);
								return false;
							}
						}
                        // This check sits outside every brand block, so a true Mallard review flag
                        // fails validation for every brand. For example, with brand 3 and PRIVEVIO
                        // false but Mallard true, the method returns false.
                        MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].AcceptChanges();
                        if (Convert.ToBoolean(MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Rows[i][e_FactoryNotes.Is_Factory_Review_For_Mallard.ToString()].ToString()))
						{
							SetFormStatusCV(2);
							return false;
						}
					}
				}
				// Reached only when no row failed, so status 1 is recorded for the selected tab.
				if (functionReturnValue)
				{
					SetFormStatusCV(1);
				}

			}
			catch (Exception ex)
			{
                SmartSelect.frmMsgBox.Show(SmartSelect.Classes.clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "ValidateFactoryNotes()"), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
				SmartSelect.Classes.clsException.WriteErrorLog(ex, this.Name, "ValidateFactoryNotes()");
			}
			return functionReturnValue;
		}

		public void FillItemNotes_NC()
		{
		}

		/// <summary>
		/// Each caption is formatted with the current culture, and sCultureSymbol is passed as the
		/// format argument so that any placeholder in the resource text is filled in.
		/// </summary>
		private void SetUILanguage()
		{
			try
			{
                TabLineItem.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resFactoryNotes, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblAvailableFactoryNotes.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resAvailableFactoryNotes, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblSelectedFactoryNotes.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resSelectedFactoryNotes, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblFactoryNoteDescription.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resFactoryNoteDescription, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                lblRemarkforFactoryNote.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resRemarksforFactoryNote, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);

                cmdManageFN.Text = string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resAddEditUserDefinedFactoryNotes, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
			}
			catch (Exception ex)
			{
				// Errors here are shown to the user but not written to the error log.
				SmartSelect.frmMsgBox.Show(ex.Message + "frmItemFactoryNotes:SetUILanguage", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
			}
		}

		/// <summary>
		/// Records a status (1 after a pass, 2 after a failure in this file) in two places: on the
		/// main form, and as the default value of a Byte "Status" column in the current notes
		/// table.
		/// </summary>
		public void SetFormStatus(int iStatus)
		{
			try
			{
                // Reads the table named by sITEM_FNote as the caller left it. In the
                // control-valve-with-product branch the name is then recomputed by SetTableName.
                if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Contains("Status") == false)
					MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Add("Status", Type.GetType("System.Byte"));
                // For product type 102 with a control valve, the status is attached to the
                // selected sub-tab by name. Otherwise it is set once for the whole line item
                // through SetLineItemStatusForForm.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
				{
					// Recomputed so that the Status column below lands in the table that belongs
					// to the tab now selected.
					SetTableName();
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(7, iStatus, this.docTabFactoryNotes.SelectedTab.Name);
                    // The column is dropped and rebuilt with DefaultValue set to the new status.
                    // When a column is added, existing rows take its DefaultValue, so every row
                    // then carries iStatus.
                    if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Contains("Status") == true)
                        MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Remove("Status");
					System.Data.DataColumn objDataColumn = new System.Data.DataColumn();
					objDataColumn.DefaultValue = iStatus;
					objDataColumn.ColumnName = "Status";
					objDataColumn.DataType = Type.GetType("System.Byte");
                    MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Add(objDataColumn);
					
                    // Refreshes the main form's icons after the status has been stored in both
                    // places.
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusIcons();
				}
				else
				{
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(7, iStatus);
                    // The column is ensured and then removed, so the new column added below is
                    // always the one that holds the status.
                    if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Contains("Status") == false)
                        MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Add("Status", Type.GetType("System.Byte"));
                    if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Contains("Status") == true)
                        MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Remove("Status");
					System.Data.DataColumn objDataColumn = new System.Data.DataColumn();
					objDataColumn.DefaultValue = iStatus;
					objDataColumn.ColumnName = "Status";
					objDataColumn.DataType = Type.GetType("System.Byte");
                    MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Add(objDataColumn);
					
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusIcons();
				}
			}
			catch (Exception ex)
			{
				SmartSelect.frmMsgBox.Show(ex.Message + " SetFormStatus : frmItemFactoryNotes", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
			}
		}
		
		//Added for IsFactoryReview Validation for CV
		public void SetFormStatusCV(int iStatus)
		{
			// Works like SetFormStatus, except that in control-valve-with-product mode it can
			// switch the table fields to the main tables for one particular selection before
			// storing the status.
			try
			{
                if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Contains("Status") == false)
					MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Add("Status", Type.GetType("System.Byte"));
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
				{
					SetTableName();
                    // Reads row 0 of the "Selection" table, so that table must have at least one
                    // row, or the index throws into the catch.
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Contains("Selection"))
					{
                        // While no save node is active and the selection has TrimMatl "133" and
                        // ValveModel "9", the main tables are used, and IsLastNASE remembers that
                        // this case was hit.
                        if (SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsSaveNodeActive == false && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["TrimMatl"]) == "133" && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables["Selection"].Rows[0]["ValveModel"]) == "9")
						{
                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
							{
                                sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection;
                                sITEM_FNote = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes;
							}
							IsLastNASE = true;
						}
                        else if (SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.IsSaveNodeActive == false && IsLastNASE == true)
						{
                            sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection;
                            sITEM_FNote = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes;
							IsLastNASE = false;
						}
					}
                    // Passes the selected tab's name, so the status is stored for that tab only.
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(7, iStatus, this.docTabFactoryNotes.SelectedTab.Name);
                    if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Contains("Status") == true)
                        MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Remove("Status");
					System.Data.DataColumn objDataColumn = new System.Data.DataColumn();
					objDataColumn.DefaultValue = iStatus;
					objDataColumn.ColumnName = "Status";
					objDataColumn.DataType = Type.GetType("System.Byte");
                    MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Add(objDataColumn);

                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusIcons();
				}
				else
				{
                    // Outside control-valve-with-product mode, the status is set for the whole
                    // line item and the table name from the caller is kept.
                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(7, iStatus);
                    if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Contains("Status") == false)
                        MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Add("Status", Type.GetType("System.Byte"));
                    if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Contains("Status") == true)
                        MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Remove("Status");
					System.Data.DataColumn objDataColumn = new System.Data.DataColumn();
					objDataColumn.DefaultValue = iStatus;
					objDataColumn.ColumnName = "Status";
					objDataColumn.DataType = Type.GetType("System.Byte");
                    MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].Columns.Add(objDataColumn);

                    SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusIcons();
				}
			}
			catch (Exception ex)
			{
				SmartSelect.frmMsgBox.Show(ex.Message + " SetFormStatus : frmItemFactoryNotes", SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
			}
		}

        /// <summary>
        /// Chooses the pair of table names from the product type and the selected tab. 101 and 108
        /// use the main tables. 102 with a control valve on tab index 1 uses the main tables, and
        /// any other 102 case uses the DSH tables. 107 uses fixed names. Any other type leaves both
        /// fields as they were. Example: type 102 with a control valve on tab 0 gives the DSH
        /// tables.
        /// </summary>
        protected internal void SetTableName()
        {
            try
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108 || (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true && docTabFactoryNotes.SelectedIndex == 1))
                {
                    sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection;
                    sITEM_FNote = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes;
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
                    sITEM_FNote = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes;
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 || MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108)
                {
                    sSelectionTableName = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sSelection;
                    sITEM_FNote = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes;
                }
                else if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                {
                    // These names are literals, not values from the global settings.
                    sSelectionTableName = "HSPRVSELECTION";
                    sITEM_FNote = "HSRVITEM_FNotes";
                }
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(SmartSelect.Classes.clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "SetTableName"), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// ShowDialog blocks until the notes editor closes, and the form is disposed only after
        /// that, so any edits are finished before control returns.
        /// </summary>
        public void ManageFN()
        {
            try
            {
                frmFactoryNotes objfrmFactoryNotes = new frmFactoryNotes();
                objfrmFactoryNotes.ShowDialog();
                objfrmFactoryNotes.Dispose();
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(SmartSelect.Classes.clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "ManageFN()"), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, this.Name, "ManageFN()");
            }
        }

        /// <summary>
        /// Removes the current row of the selected grid, may add a replacement default note, and
        /// then re-validates and reprices. The validation and pricing steps run even when the
        /// selected grid is empty.
        /// </summary>
        public void SingleMoveToLeft(C1.Win.C1TrueDBGrid.C1TrueDBGrid tdbAvailableNotes, C1.Win.C1TrueDBGrid.C1TrueDBGrid grdProjectNotes)
        {
            try
            {
                if (grdProjectNotes.RowCount > 0)
                {                    
                    // A Bookmark of -1 on the available-notes grid means it has no current row.
                    // The method warns and returns before any change, skipping validation and
                    // repricing as well.
                    if (tdbAvailableNotes.Bookmark == -1)
                    {
                        SmartSelect.frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resPlsselFNote + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Exclamation);
                        return;
                    }
                    int iLineIndexId = 0;
                    // Column 1 holds the note ID. Text that is not numeric throws here, and
                    // nothing is removed.
                    iLineIndexId = Convert.ToInt16(grdProjectNotes.Columns[1].Text);
                    
                    // Only rows whose column 8 reads "False" are deleted. Other rows stay, but the
                    // code below still runs.
                    if (grdProjectNotes.Columns[8].Text == "False")
                    {

                        grdProjectNotes.Delete(grdProjectNotes.Row);
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = true;
                    }

                    // For brands other than 5, this runs whether or not the row was deleted.
                    // Removing note 54, 34 or 33 adds note 53 with its fixed title, description
                    // and category.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 5)
                    {
                        // Non-short-circuit | on bools simply evaluates all three comparisons. For
                        // example, ID 34 matches and causes note 53 to be added.
                        if (iLineIndexId == 54 | iLineIndexId == 34 | iLineIndexId == 33)
                        {
                            // The new row is built on the grid's own data source, so it shows in
                            // the grid after Refresh.
                            System.Data.DataTable dtFactory = (System.Data.DataTable)grdProjectNotes.DataSource;
                            System.Data.DataRow dr = dtFactory.NewRow();
                            // The query in AllMoveToLeft selects LineIndexId, ID, Category, Title,
                            // Description, Remarks, DeleteIt, Is_From_Library, Is_Default and
                            // GroupId in that order, and indices 0 to 9 here follow it, with ID at
                            // 1 and GroupId at 9.
                            dr[0] = 0;
                            dr[1] = 53;
                            dr[4] = "Use standard commercial packing.";
                            dr[3] = "Standard Commercial Packing";
                            dr[6] = "";
                            dr[5] = "";
                            dr[9] = 4;
                            dr[8] = true;
                            dr[7] = true;
                            dr[10] = false;
                            dr[11] = false;
                            dr[12] = false;
                            dr[13] = false;
                            dr[14] = false;
                            dr[2] = "Order / Item Processing & Handling";
                            dtFactory.Rows.Add(dr);
                        }
                    }

                    // Commits the edits so that the next validation scan reads committed rows.
                    MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].AcceptChanges();
                    grdProjectNotes.Refresh();
                }

                ValidateFactoryNotes();

                // In control-valve-with-product mode, tab 0 resets Status on row 0 of the DSH
                // pricing header and tab 1 resets it on the main pricing header. Each header needs
                // a row 0, or the index throws.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
                {
                    if (docTabFactoryNotes.SelectedIndex == 0)
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["Status"] = "0";
                    else if (docTabFactoryNotes.SelectedIndex == 1)
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["Status"] = "0";
                }
                // The line-item status is reset to 0 and the total price is recomputed after every
                // removal.
                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(SmartSelect.Classes.clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "SingleMoveToLeft"), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, this.Name, "SingleMoveToLeft");
            }
        }

        /// <summary>
        /// After the user confirms, replaces the selected notes with the library defaults for the
        /// current valve model, then re-validates and reprices. Product type 106 skips the
        /// replacement, but the validation and pricing steps still run.
        /// </summary>
        public void AllMoveToLeft(C1.Win.C1TrueDBGrid.C1TrueDBGrid tdbAvailableNotes, C1.Win.C1TrueDBGrid.C1TrueDBGrid grdProjectNotes)
        {
            string WSQL = string.Empty;
            try
            {
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != 106)
                {
                    // The prompt appears only with more than 3 selected rows, or with more than 1
                    // row on tab 0 in control-valve-with-product mode. For example, 2 rows on tab
                    // 0 in that mode prompt, while 2 rows otherwise do nothing.
                    if (grdProjectNotes.RowCount > 3 || (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102  && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true && docTabFactoryNotes.SelectedIndex == 0 && grdProjectNotes.RowCount > 1))
                    {
                        if (SmartSelect.frmMsgBox.Show(string.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, SmartSelect.LanguageResources.Resource.resMoveAllSeltdFNotes + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol) + "?", SmartSelect.frmMsgBox.Buttons.YesNo, SmartSelect.frmMsgBox.Icons.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            SetTableName();
                            // Reads row 0 of the selection table. A "null" string or an empty
                            // value becomes "0".
                            string sValveModelId = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString();
                            if (sValveModelId.Equals("null") || sValveModelId.Length == 0)
                                sValveModelId = "0";
                            // The library set is loaded with the model ID as read. The "9" to "2"
                            // change below affects only the extra query.
                            System.Data.DataTable dAVL = SmartSelect.Classes.clsObjectClass.objCommon.InitializeItemFNFromLibrary(sValveModelId, sITEM_FNote);
                            if (sValveModelId.Equals("9"))
                            {
                                sValveModelId = "2";
                            }
                            // For product types other than 107, when TrimMatl is "133" and
                            // ValveModel is "9", note 22 is made part of the set if the library
                            // did not already return it.
                            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != 107 && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimMatl"]) == "133" && Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"]) == "9")
                            {
                                if (dAVL.Select("ID = " + 22.ToString()).Count() == 0)
                                {
                                    int iValveModelId;
                                    // Only the parsed integer is joined into the query text, so a
                                    // value that is not numeric becomes 0 rather than raw text.
                                    if (!int.TryParse(sValveModelId, out iValveModelId))
                                        iValveModelId = 0;
                                    // Returns note 22 shaped like the library rows, with
                                    // LineIndexId 0, DeleteIt empty and Is_Default given as the
                                    // text of true. The \r characters only break the SQL text into
                                    // lines.
                                    WSQL = " SELECT Cint(0) as LineIndexId, fn.library_fnid AS ID, (SELECT  groupdesc FROM groups gp, fn_group_l fl \r                      WHERE gp.GroupId=fl.GroupId AND fl.fnoteid=fn.library_fnid) AS Category, \r        Title, Description, Remarks, '' AS DeleteIt, Is_From_Library, '" + true.ToString() + "' AS Is_Default, \r        (SELECT  gp.GroupId FROM groups gp, fn_group_l fl WHERE gp.GroupId=fl.GroupId AND fl.fnoteid=fn.library_fnid) AS GroupId \r FROM   FactoryNotes fn,FactoryNotes_L fl WHERE  Is_Default=False AND \r   fn.library_fnid= fl.library_fnid AND \r   fl.ValveModelid = " + iValveModelId.ToString() + " AND \r   fn.library_fnid = 22";
                                    System.Data.DataTable dtTempFN = SmartSelect.Classes.clsObjectClass.objCommon.FillDataTable(WSQL, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                                    System.Data.DataRow drTemp = dAVL.NewRow();
                                    // If the query finds nothing, dAVL is left unchanged.
                                    // Otherwise the first result row is copied into dAVL by
                                    // ImportRow.
                                    if (dtTempFN.Rows.Count > 0)
                                    {
                                        drTemp = dtTempFN.Rows[0];
                                        dAVL.ImportRow(drTemp);
                                    }
                                    dtTempFN = null;
                                }
                            }

                            // The grid is bound to the new table before
                            // FillDefaultProjectFactoryNotes runs on it.
                            grdProjectNotes.DataSource = dAVL;
                            FillDefaultProjectFactoryNotes(grdProjectNotes);
                            grdProjectNotes.Refresh();
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = true;
                            MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                            System.Data.DataTable dtFactoryNote = new System.Data.DataTable();
                            dtFactoryNote = (System.Data.DataTable)grdProjectNotes.DataSource;
                            // The grid's table takes the shared notes-table name and is sorted by
                            // GroupId then ID in its default view.
                            dtFactoryNote.TableName = sITEM_FNote;
                            dtFactoryNote.DefaultView.Sort = "GroupId,ID";
                            if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Contains(sITEM_FNote))
                            {
                                // The old table must be removed first, because a DataSet will not
                                // hold two tables with the same name. If the DataSet had no such
                                // table, the new one is not added.
                                MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Remove(sITEM_FNote);
                                MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Add(dtFactoryNote);
                            }
                        }
                    }
                }
                // Runs after both the confirmed and the declined path, so status reflects whatever
                // the selected grid now holds.
                ValidateFactoryNotes();

                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
                {
                    // Resets the pricing header status for the selected tab in the same way as
                    // SingleMoveToLeft.
                    if (docTabFactoryNotes.SelectedIndex == 0)
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["Status"] = "0";
                    else if (docTabFactoryNotes.SelectedIndex == 1)
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["Status"] = "0";
                }
                // The line-item status is reset to 0 and the total price is recomputed after every
                // call, whether or not the user confirmed.
                SmartSelect.Classes.clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                SmartSelect.Classes.clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
            }
            catch (Exception ex)
            {
                SmartSelect.frmMsgBox.Show(SmartSelect.Classes.clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "AllMoveToLeft"), SmartSelect.frmMsgBox.Buttons.OK, SmartSelect.frmMsgBox.Icons.Error);
                SmartSelect.Classes.clsException.WriteErrorLog(ex, this.Name, "AllMoveToLeft");
            }
        }
	}
}
