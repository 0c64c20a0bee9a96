/*
 * Lets the user build the list of factory notes for the current line item, with one tab for the
 * line item and, for a DSH product that has a control valve, a second tab for that valve. Load
 * sets the tab captions by product type and fills the group list and available notes. Load and
 * Activated then either initialise an empty form (no line ID) or load the saved notes, and then
 * lay out the controls. The grid handlers keep the note-text and remarks boxes in step with the
 * selected row, and they raise the global changed flags on delete. Leave copies the edited grid
 * table back into clsAttributeInfo.dsItemNotes, but only when G_bItemNotesChanged is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using MelvoLin;
using System.Data.OleDb;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using systemWeb = System.Web;

using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;

namespace SmartSelect
{
	public partial class frmItemFactoryNotes : Form
	{
		public System.Data.DataTable dTblNotes;
		private string sSelectionTableName;
		/// <summary>
		/// The value is read from the global settings object once, when the form is constructed, so
		/// later changes to the global do not reach this field.
		/// </summary>
		private string sITEM_FNote = clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes;
        public int TabIndex;
        /// <summary>
        /// Holds the MultiValveID found by FillValveTag for the current line index, or 0 when there
        /// is none.
        /// </summary>
        public int iPreviousTag;
        public bool bIsFromcboPriceValveTag = false;

        private bool IsLastNASE = false;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblSelectedFactoryNotes;
		private C1.Win.C1Input.C1TextBox txtNoteText;
		private System.Windows.Forms.Label lblFactoryNoteDescription;
		private C1.Win.C1Input.C1Button cmdAllMoveToRight;
		private C1.Win.C1Input.C1Button cmdSingleMoveToRight;
		private C1.Win.C1List.C1List lstAvailableNotes;
		private System.Windows.Forms.Label lblAvailableFactoryNotes;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.CheckedListBox chklstGroups;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.CheckBox chkSelectAll;
		private System.Windows.Forms.ListBox lstGroupIDs;
		private C1.Win.C1TrueDBGrid.C1TrueDBGrid tdbAvailableNotes;
		private C1.Win.C1Input.C1TextBox txtRemarks;
		private System.Windows.Forms.Label lblRemarkforFactoryNote;
		private C1.Win.C1Input.C1TextBox txtTemp;
		private C1.Win.C1Input.C1Button cmdAllMoveToLeft;
		private C1.Win.C1Input.C1Button cmdSingleMoveToLeft;
		private C1.Win.C1SuperTooltip.C1SuperTooltip supValvetooltip;
		private C1.Win.C1Input.C1Button cmdManageFN;
		public C1.Win.C1Command.C1DockingTab docTabFactoryNotes;
		private C1.Win.C1Input.C1Button cmdManageFNWithCV;
		private C1.Win.C1Input.C1Button cmdWithCVAllMoveToLeft;
		private C1.Win.C1Input.C1Button cmdWithCVSingleMoveToLeft;
		private C1.Win.C1Input.C1TextBox txtRemarksWithCV;
		private System.Windows.Forms.Label label1;
		private C1.Win.C1TrueDBGrid.C1TrueDBGrid tdbWithCVAvailableNotes;
		private System.Windows.Forms.Label label2;
		private C1.Win.C1Input.C1TextBox txtNoteTextWithCV;
		private System.Windows.Forms.Label label3;
		private C1.Win.C1Input.C1Button cmdWithCVAllMoveToRight;
		private C1.Win.C1Input.C1Button cmdWithCVSingleMoveToRight;
		private C1.Win.C1List.C1List c1List1;
		private System.Windows.Forms.Label label4;
		public C1.Win.C1Command.C1DockingTabPage TabLineItem;
		public C1.Win.C1Command.C1DockingTabPage TabWithCV;
		public System.Windows.Forms.GroupBox groupBoxLineItem;
		public System.Windows.Forms.GroupBox groupBoxWithCV;
		public C1.Win.C1TrueDBGrid.C1TrueDBGrid grdProjectNotes;
		public C1.Win.C1TrueDBGrid.C1TrueDBGrid grdWithCVProjectNotes;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblValveTag;
		public C1.Win.C1List.C1Combo cboPriceValveTag;

		/// <summary>
		/// InitializeComponent creates every control field declared above, so none of them can be
		/// used before this constructor runs.
		/// </summary>
		public frmItemFactoryNotes()
		{

			InitializeComponent();
			
		}

		#region "Event Handler"

		/// <summary>
		/// Re-applies the shared visual styles and reloads the notes each time the form becomes
		/// active, unless the spec sheet form is loaded or another form is the active one.
		/// </summary>
		private void frmItemFactoryNotes_Activated(object sender, EventArgs e)
		{
			try
			{
				// The spec sheet form is created on demand, so that its IsFormLoaded flag can be
				// read just below.
				if (clsObjectClass.objfrmSpecSheet == null)
				{
					clsObjectClass.frmSpecSheet_Instance();
				}
				if (clsObjectClass.objfrmSpecSheet.IsFormLoaded)
				{
					return;
				}
				// If the global active-form code is not the one this form checks for, the main
				// form re-shows the active forms and nothing here is refreshed.
				if (clsGlobalVariables.objclsGlobalVariables.G_iCurrentActiveForm != 10)
				{
					clsObjectClass.objfrmSmartSelectMain.ShowActiveForms();
					return;
				}

				this.Dock = DockStyle.Fill;
				this.BackColor = clsObjectClass.objCommon.SetFormStyleColor();
				tdbAvailableNotes.VisualStyle = clsGlobalVariables.objclsGlobalVariables.gridvs;
				tdbWithCVAvailableNotes.VisualStyle = clsGlobalVariables.objclsGlobalVariables.gridvs;
				docTabFactoryNotes.VisualStyle = clsGlobalVariables.objclsGlobalVariables.cvs;
				grdProjectNotes.VisualStyle = clsGlobalVariables.objclsGlobalVariables.gridvs;
				cmdManageFN.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;

				cmdSingleMoveToRight.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
				cmdAllMoveToRight.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
				cmdSingleMoveToLeft.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
				cmdAllMoveToLeft.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;

				cmdWithCVSingleMoveToRight.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
				cmdWithCVAllMoveToRight.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
				cmdWithCVSingleMoveToLeft.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
				cmdWithCVAllMoveToLeft.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;

				
				FillGroupsData();

				// SetTableName runs before the notes are initialised or loaded, in the same order
				// used by Load and Leave.
				SetTableName();
				// A line ID of zero or less means the line item has no saved notes, so the form is
				// initialised rather than loaded.
				if (clsGlobalVariables.objclsGlobalVariables.G_iLineID <= 0)
				{
					InitializeForm();
				}
				//Added To Load Saved Item Notes
				else
				{
					LoadItemNotes();
				}
				ValidateFactoryNotes();

                // Gives the same layout as ItemFNote. The string check stops Convert.ToBoolean
                // from throwing on an empty or DBNull IsMultiValve value, and LINEINDEX must have
                // a row 0 or the catch below runs.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == clsGlobalVariables.PRODUCTTYPE.HSRV && Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != string.Empty && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) == true)
                {
                    panel1.Visible = true;
                    // In multi-valve mode the group box moves down from 16 to 39 and the grids
                    // shrink from 449 to 405 pixels, so that the valve-tag panel fits above them;
                    // the labels, text boxes and button move up to match.
                    groupBoxLineItem.Location = new Point(3, 39);
                    FillValveTag();
                    groupBoxLineItem.Height = 545;
                    tdbAvailableNotes.Height = 405;
                    grdProjectNotes.Height = 405;
                    lblFactoryNoteDescription.Location = new Point(6, 440);
                    lblRemarkforFactoryNote.Location = new Point(450, 440);
                    txtNoteText.Location = new Point(8, 455);
                    txtRemarks.Location = new Point(450, 455);
                    cmdManageFN.Location = new Point(8, 510);
                }
                else
                {
                    panel1.Visible = false;
                    groupBoxLineItem.Location = new Point(3, 16);
                    groupBoxLineItem.Height = 595;
                    tdbAvailableNotes.Height = 449;
                    grdProjectNotes.Height = 449;
                    lblFactoryNoteDescription.Location = new Point(6, 481);
                    lblRemarkforFactoryNote.Location = new Point(450, 481);
                    txtNoteText.Location = new Point(8, 500);
                    txtRemarks.Location = new Point(450, 500);
                    cmdManageFN.Location = new Point(8, 557);
                }
			}
			catch (Exception ex)
			{
				// Each handler in this form reports an error to the user and also writes it to the
				// error log, tagged with the handler's name.
				frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "frmItemFactoryNotes_Activated"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				clsException.WriteErrorLog(ex, this.Name, "frmItemFactoryNotes_Activated");
			}
		}

		/// <summary>
		/// Sets the tab captions and which tabs are enabled for the current product type, then
		/// fills the lists, loads or initialises the notes and applies the layout.
		/// </summary>
		private void frmItemFactoryNotes_Load(object sender, EventArgs e)
		{
            // SetUILanguage runs before the try block, so any exception it throws is not handled
            // by this handler.
            SetUILanguage();
			try
			{
				cmdManageFN.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
				cmdSingleMoveToRight.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
				cmdAllMoveToRight.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
				cmdSingleMoveToLeft.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;
				cmdAllMoveToLeft.VisualStyle = clsGlobalVariables.objclsGlobalVariables.inpvs;

				this.Dock = DockStyle.Fill;
				this.BackColor = clsObjectClass.objCommon.SetFormStyleColor();
				SetTableName();
				// Only DSH with a control valve enables the second tab. The control valve types,
				// DSH alone and HSRV select the first tab and disable and blank the second. Any
				// other product type leaves the tabs as the designer set them.
				if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == clsGlobalVariables.PRODUCTTYPE.DSH
						&& clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
				{
					TabLineItem.Text = "DSH-Factory Notes";
					TabWithCV.Enabled = true;
					TabWithCV.Text = "CV-Factory Notes";
				}
				else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == clsGlobalVariables.PRODUCTTYPE.CONTROLVALVE || clsGlobalVariables.objclsGlobalVariables.G_iProductType == clsGlobalVariables.PRODUCTTYPE.CONTROLVALVE2)
				{
					docTabFactoryNotes.SelectedIndex = 0;
					TabLineItem.Text = "CV-Factory Notes";
					TabWithCV.Enabled = false;
					TabWithCV.Text = "";
				}
				else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == clsGlobalVariables.PRODUCTTYPE.DSH)
				{
					docTabFactoryNotes.SelectedIndex = 0;
					TabLineItem.Text = "DSH-Factory Notes";
					TabWithCV.Enabled = false;
					TabWithCV.Text = "";
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == clsGlobalVariables.PRODUCTTYPE.HSRV)
                {
                    docTabFactoryNotes.SelectedIndex = 0;
                    TabLineItem.Text = "HSRV-Factory Notes";
                    TabWithCV.Enabled = false;
                    TabWithCV.Text = "";
                }
				tdbAvailableNotes.VisualStyle = clsGlobalVariables.objclsGlobalVariables.gridvs;
				tdbWithCVAvailableNotes.VisualStyle = clsGlobalVariables.objclsGlobalVariables.gridvs;
				FillGroupsData();
				// Only Load fills the available-notes list; Activated does not refill it.
				FillAvailableFactoryNotes("");
				if (clsGlobalVariables.objclsGlobalVariables.G_iLineID <= 0)
				{
					InitializeForm();
				}
				//Added To Load Saved Item Notes
				else
				{
					LoadItemNotes();
				}
                ItemFNote();
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "frmItemFactoryNotes_Load"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				clsException.WriteErrorLog(ex, this.Name, "frmItemFactoryNotes_Load");
			}
		}

        /// <summary>
        /// Shows the valve-tag panel and uses the compact layout when the product is an HSRV
        /// flagged as multi-valve; otherwise it hides the panel and uses the full-height layout.
        /// </summary>
        public void ItemFNote()
        {
            if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == clsGlobalVariables.PRODUCTTYPE.HSRV && Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != string.Empty && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) == true)
            {
                panel1.Visible = true;
                groupBoxLineItem.Location = new Point(3, 39);
                FillValveTag();
                groupBoxLineItem.Height = 545;
                tdbAvailableNotes.Height = 405;
                grdProjectNotes.Height = 405;
                lblFactoryNoteDescription.Location = new Point(6, 440);
                lblRemarkforFactoryNote.Location = new Point(450, 440);
                txtNoteText.Location = new Point(8, 455);
                txtRemarks.Location = new Point(450, 455);
                cmdManageFN.Location = new Point(8, 510);
            }
            else
            {
                panel1.Visible = false;
                groupBoxLineItem.Location = new Point(3, 16);
                groupBoxLineItem.Height = 595;
                tdbAvailableNotes.Height = 449;
                grdProjectNotes.Height = 449;
                lblFactoryNoteDescription.Location = new Point(6, 481);
                lblRemarkforFactoryNote.Location = new Point(450, 481);
                txtNoteText.Location = new Point(8, 500);
                txtRemarks.Location = new Point(450, 500);
                cmdManageFN.Location = new Point(8, 557);
            }
        }
        /// <summary>
        /// Fills cboPriceValveTag with the tags of every valve in the same multi-valve group as the
        /// current line index, and selects the current line's own entry.
        /// </summary>
        public void FillValveTag()
        {
            string sSQL = "";
            try
            {
                 sSQL = "SELECT MultiValveID From HSPRVSELECTION WHERE LineIndexID = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId.ToString();
                // A null or empty query result becomes "0", which means the line is not part of
                // any multi-valve group.
                string NewID = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                if (NewID == "")
                {
                    NewID = "0";
                }
                iPreviousTag = Convert.ToInt32(NewID);


                if (NewID != "0")
                {
                    // Only valves that have a non-null, non-zero InletxOutletSizes are listed. For
                    // example, a MultiValveID of 7 lists every such row that has MultivalveID 7.
                    sSQL = "SELECT Tag, ValveModel, LineIndexID, LineID, MultivalveID from HSPRVSELECTION where MultivalveID = " + Convert.ToInt32(NewID) + " AND InletxOutletSizes IS NOT NULL AND InletxOutletSizes <> 0";

                    DataTable dTbl = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    if (dTbl.Rows.Count > 0)
                    {
                        // The combo shows Tag and returns LineIndexID as its value, bound to a
                        // copy of the table. Index 0 is selected first and then replaced by the
                        // current line's LineIndexID.
                        cboPriceValveTag.DataSource = dTbl.Copy();
                        cboPriceValveTag.ColumnHeaders = false;
                        cboPriceValveTag.Width = 100;
                        cboPriceValveTag.DisplayMember = "Tag";
                        cboPriceValveTag.ValueMember = "LineIndexID";
                        cboPriceValveTag.SelectedIndex = 0;
                        cboPriceValveTag.Enabled = true;
                        cboPriceValveTag.DataMode = C1.Win.C1List.DataModeEnum.Normal;

                        if (cboPriceValveTag.SelectedIndex != -1)
                        {
                            cboPriceValveTag.SelectedValue = Convert.ToString(clsAttributeInfo.dsLineItem.Tables["Lineindex"].Rows[0]["LineIndexID"]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "FillValveTag"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "FillValveTag");
            }
        }
		/// <summary>
		/// When notes have changed, writes the table from the visible grid back into the shared
		/// item-notes dataset. It then saves the node for multi-valve HSRV, and brings the price
		/// valve tag combo back in line with the HSRV form's valve tag.
		/// </summary>
		private void frmItemFactoryNotes_Leave(object sender, EventArgs e)
		{
			try
			{
				if (clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged == true)
				{
					SetTableName();
					DataTable odtbl = new DataTable();
					// The second tab's grid is used only when the table name is ITEM_FNotes and
					// that tab is selected; in every other case the line-item grid is used.
					if (sITEM_FNote == "ITEM_FNotes" && (docTabFactoryNotes.SelectedIndex == 1))
					{
						odtbl = (DataTable)grdWithCVProjectNotes.DataSource;
					}
					else
					{
						odtbl = (DataTable)grdProjectNotes.DataSource;
					}
					// The bound table takes the dataset's table name so that it can stand in for
					// the old table. It is added only if a table with that name is already there,
					// and the old one is removed first because a DataSet will not hold two tables
					// with the same name.
					odtbl.TableName = sITEM_FNote;
					if (clsAttributeInfo.dsItemNotes.Tables.Contains(sITEM_FNote))
					{
						clsAttributeInfo.dsItemNotes.Tables.Remove(sITEM_FNote);
						clsAttributeInfo.dsItemNotes.Tables.Add(odtbl);
					}

				}
                // The main form saves the node only for a multi-valve HSRV line that has changed
                // notes.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == clsGlobalVariables.PRODUCTTYPE.HSRV && Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != string.Empty && Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) == true && clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged == true)
                {
                    clsObjectClass.objfrmSmartSelectMain.SaveNode();
                }
                
                // Both combos must be bound, and this one must be enabled, before its text is set
                // to the HSRV form's valve tag.
                if (cboPriceValveTag.DataSource != null && clsObjectClass.objfrmHSRV.cboValveTag.DataSource != null)
                {
                    if (clsObjectClass.objfrmHSRV.cboValveTag.Text != cboPriceValveTag.Text && cboPriceValveTag.Enabled == true)
                    {
                        cboPriceValveTag.Text = clsObjectClass.objfrmHSRV.cboValveTag.Text;
                    }
                }
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "frmItemFactoryNotes_Leave"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				clsException.WriteErrorLog(ex, this.Name, "frmItemFactoryNotes_Leave");
			}
		}

		/// <summary>
		/// Asks for confirmation before the grid deletes a row and cancels the delete if the user
		/// answers No. A Bookmark of -1 means there is no current row, so no question is asked.
		/// </summary>
		private void grdProjectNotes_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
		{
			try
			{
				//'FIX FOR ISSUE #273
				if (grdProjectNotes.Bookmark != -1)
				{
					if (frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resNote, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.DeleteQuestion) == DialogResult.No)
					{
						e.Cancel = true;
					}
					else
					{
						// A RowCount of 1 before the delete means the last note is going, so the
						// text boxes are cleared and locked.
						if (grdProjectNotes.RowCount == 1)
						{
							txtNoteText.Text = "";
							txtRemarks.Text = "";
							txtNoteText.ReadOnly = true;
							txtRemarks.ReadOnly = true;
							txtNoteText.BackColor = Color.Gainsboro;
							txtRemarks.BackColor = Color.Gainsboro;
						}

						// Both global flags are set, so Leave writes the notes back and the
						// configuration counts as modified.
						clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = true;
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;                            
					}
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "grdProjectNotes_BeforeDelete"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				clsException.WriteErrorLog(ex, this.Name, "grdProjectNotes_BeforeDelete");
			}
		}

		/// <summary>
		/// A click in column 6 deletes the current note after confirmation. Nothing is deleted
		/// while a new row is being added.
		/// </summary>
		private void grdProjectNotes_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				if (grdProjectNotes.Col == 6 && grdProjectNotes.AddNewMode != AddNewModeEnum.AddNewCurrent && grdProjectNotes.AddNewMode != AddNewModeEnum.AddNewPending)
				{
					if (grdProjectNotes.Bookmark != -1)
					{
						if (frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resNote + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.DeleteQuestion) == DialogResult.Yes)
						{
							grdProjectNotes.EditActive = false;
							grdProjectNotes.Delete(grdProjectNotes.Row);

							// RowCount is checked after the delete here, so 0 means the grid is
							// now empty.
							if (grdProjectNotes.RowCount == 0)
							{
								txtNoteText.Text = "";
								txtRemarks.Text = "";
								txtNoteText.ReadOnly = true;
								txtRemarks.ReadOnly = true;
								txtNoteText.BackColor = Color.Gainsboro;
								txtRemarks.BackColor = Color.Gainsboro;
							}
                            
							clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = true;
                            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;                            
						}
					}
					// The current cell moves from column 6 back to column 3 whether or not a row
					// was deleted.
					grdProjectNotes.Col = 3;
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "grdProjectNotes_MouseClick"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				clsException.WriteErrorLog(ex, this.Name, "grdProjectNotes_MouseClick");
			}
		}

		/// <summary>
		/// Pressing Return in column 6 deletes the row in the same way as a click. Typing in column
		/// 3 on a new row unlocks both text boxes.
		/// </summary>
		private void grdProjectNotes_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				if (grdProjectNotes.Col == 6)
				{
					// Keys.Return converts to character 13, the Enter key.
					if (e.KeyChar == Convert.ToChar(Keys.Return))
					{
						if (grdProjectNotes.Col == 6 && grdProjectNotes.AddNewMode != AddNewModeEnum.AddNewCurrent && grdProjectNotes.AddNewMode != AddNewModeEnum.AddNewPending)
						{
							if (grdProjectNotes.Bookmark != -1)
							{
								if (frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resNote + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.DeleteQuestion) == DialogResult.Yes)
								{
									grdProjectNotes.EditActive = false;
									// Unlike the mouse path, this path does not clear the text
									// boxes when the last row is deleted.
									grdProjectNotes.Delete(grdProjectNotes.Row);

									clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = true;
                                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;                                    
								}
							}
							// The bookmark is set back to the current row and the column is set
							// back to 3, so the grid stays on a valid cell after the delete.
							grdProjectNotes.Bookmark = grdProjectNotes.Row;
							grdProjectNotes.Col = 3;
						}
					}
				}
				else if (grdProjectNotes.Col == 3)
				{

					if (grdProjectNotes.AddNewMode == AddNewModeEnum.AddNewCurrent)
					{
						txtNoteText.BackColor = Color.White;
						txtNoteText.ReadOnly = false;
						txtRemarks.BackColor = Color.White;
						txtRemarks.ReadOnly = false;
					}
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "grdProjectNotes_KeyPress"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				clsException.WriteErrorLog(ex, this.Name, "grdProjectNotes_KeyPress");
			}
		}

		/// <summary>
		/// Copies the selected row into the text boxes when the row changes, and blanks and locks
		/// them while the new-row placeholder is current.
		/// </summary>
		private void grdProjectNotes_RowColChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
		{
			try
			{
				if (grdProjectNotes.AddNewMode == AddNewModeEnum.AddNewCurrent)
				{
					// new row is shown
					txtNoteText.Text = "";
					txtNoteText.ReadOnly = true;
					txtNoteText.BackColor = Color.Gainsboro;
					txtRemarks.Text = "";
					txtRemarks.ReadOnly = true;
					txtRemarks.BackColor = Color.Gainsboro;
				}
				else if ((grdProjectNotes.RowCount > 0 && e.LastRow != grdProjectNotes.Row))
				{
					txtNoteText.Text = grdProjectNotes.Columns[4].Text;
					// Column 5 holds HTML-encoded remarks, so "a &amp; b" is shown as "a & b".
					txtRemarks.Text = systemWeb.HttpUtility.HtmlDecode(grdProjectNotes.Columns[5].Text.ToString());
					// Column 7 is read as a boolean; True makes the note text read-only, and the
					// remarks box's lock state is left as it was. Text that is not a boolean
					// throws and goes to the catch block.
					if (Convert.ToBoolean(grdProjectNotes.Columns[7].Text))
					{
						txtNoteText.ReadOnly = true;
						txtNoteText.BackColor = Color.Gainsboro;
					}
					else
					{
						txtNoteText.ReadOnly = false;
						txtNoteText.BackColor = Color.White;
					}
                    
                    // The two characters backslash and n are turned into a real line break, so
                    // "A\nB" is shown on two lines.
                    txtNoteText.Text = txtNoteText.Text.Replace("\\n", "\r\n"); // to show line feed in notes
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "grdProjectNotes_RowColChange"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				clsException.WriteErrorLog(ex, this.Name, "grdProjectNotes_RowColChange");
			}
		}

		/// <summary>
		/// On entering the grid with a saved row current, shows that row's note and remarks.
		/// Remarks are always editable; the note text is locked when column 7 is true.
		/// </summary>
		private void grdProjectNotes_Enter(object sender, EventArgs e)
		{
			try
			{
				if (grdProjectNotes.RowCount > 0 && grdProjectNotes.AddNewMode != AddNewModeEnum.AddNewCurrent && grdProjectNotes.AddNewMode != AddNewModeEnum.AddNewPending && grdProjectNotes.Row != -1)
				{
					if (!Convert.ToBoolean(grdProjectNotes.Columns[7].Text))
					{
						txtNoteText.Text = grdProjectNotes.Columns[4].Text;
						txtNoteText.BackColor = Color.White;
						txtNoteText.ReadOnly = false;
					}
					else
					{
						txtNoteText.Text = grdProjectNotes.Columns[4].Text;
						txtNoteText.BackColor = Color.Gainsboro;
						txtNoteText.ReadOnly = true;
					}
                    
                    txtNoteText.Text = txtNoteText.Text.Replace("\\n", "\r\n"); // to show line feed in notes
					txtRemarks.Text = systemWeb.HttpUtility.HtmlDecode(grdProjectNotes.Columns[5].Text.ToString());
					txtRemarks.BackColor = Color.White;
					txtRemarks.ReadOnly = false;
				}
			}
			catch (Exception ex)
			{
				frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "grdProjectNotes_Enter"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
				clsException.WriteErrorLog(ex, this.Name, "grdProjectNotes_Enter");
			}
		}
		#endregion
		
	}
}
