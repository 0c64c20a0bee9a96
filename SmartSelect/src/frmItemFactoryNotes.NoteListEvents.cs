/*
 * Handles the events of the factory-notes form. The project-notes grid rejects a note code that
 * IsDuplicateNote flags, checked when the user changes row or leaves the grid. The available-notes
 * list copies the selected note's text and remarks into the text boxes of whichever tab is active,
 * and the move and manage buttons hand off to helper methods. LoadItemNotes labels and enables the
 * two tabs by the global product type, sets tab status, then fills the available and project note
 * lists, while InitializeForm only refills the project list. Both call SetTableName first and
 * read, and may reset, the global G_bItemNotesChanged flag.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SmartSelect;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using MelvoLin;
using C1.Win.C1TrueDBGrid;
using System.Web;
using FarPoint.Win.Spread;
using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1Command;


namespace SmartSelect
{
    public partial class frmItemFactoryNotes : System.Windows.Forms.Form
    {
        #region EVENT HANDLERS OF THE PROJECT NOTES GRID
        /// <summary>
        /// Runs before the grid moves its current cell. It reads the note code in column 3 of the
        /// row being left, and if IsDuplicateNote flags that code for that row, it blanks the code,
        /// shows the duplicate message and cancels the move.
        /// </summary>
        private void grdProjectNotes_BeforeRowColChange(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            try
            {
                string strItemNoteCode = "";

                // A change of column within the same row needs no check, so only real row changes
                // reach the duplicate test.
                if (this.grdProjectNotes.Row == this.grdProjectNotes.DestinationRow)
                    return;                

                // Closes any active cell edit before column 3 is read.
                this.grdProjectNotes.EditActive = false;

                // Row is negative when no row is current; the code then stays empty, and that
                // empty string is what IsDuplicateNote receives.
                if (this.grdProjectNotes.Row >= 0)
                    strItemNoteCode = this.grdProjectNotes[this.grdProjectNotes.Row, 3].ToString();  


                if (IsDuplicateNote(strItemNoteCode, this.grdProjectNotes.Row))
                {
                    this.grdProjectNotes[this.grdProjectNotes.Row, 3] = "";
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resFactoryNoteFNTitle + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.Duplicate);
                    this.grdProjectNotes.Focus();
                    this.grdProjectNotes.Col = 3;
                    // Cancelling keeps the grid on the current row, so the blanked code has to be
                    // re-entered before the user can move on.
                    e.Cancel = true;
                }
            }

            catch (Exception exp)
            {
                // Errors are shown and logged under the method name rather than rethrown, so the
                // grid event does not raise past this handler.
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(exp.Message, this.Name, "grdProjectNotes_BeforeRowColChange"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exp, this.Name, "grdProjectNotes_BeforeRowColChange");
            }
        }
        /// <summary>
        /// Runs the same duplicate check when focus leaves the grid, but without the same-row test.
        /// Leave cannot be cancelled, so the code is blanked and focus is pulled back to the grid
        /// at column 3 instead.
        /// </summary>
        private void grdProjectNotes_Leave(object sender, System.EventArgs e)
        {
            try
            {
                string strItemNoteCode = "";

                if (this.grdProjectNotes.Row >= 0)
                    strItemNoteCode = this.grdProjectNotes[this.grdProjectNotes.Row, 3].ToString();  

                if(IsDuplicateNote(strItemNoteCode , this.grdProjectNotes.Row))
                {
                    this.grdProjectNotes[this.grdProjectNotes.Row, 3] = "";
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resFactoryNoteFNTitle + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.Duplicate);
                    this.grdProjectNotes.Focus();
                    this.grdProjectNotes.Col = 3;
                }
            }

            catch (Exception exp)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(exp.Message, this.Name, "grdProjectNotes_Leave"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exp, this.Name, "grdProjectNotes_Leave");
            }
        }
        #endregion

        /// <summary>
        /// Shows the picked available note in the boxes of the active tab. Column 4 fills the note
        /// text, and column 5, HTML-decoded, fills the remarks (for example "&amp;amp;" becomes
        /// "&amp;"). With nothing selected, both boxes of that tab are cleared. Tab indexes other
        /// than 0 and 1 leave every box untouched.
        /// </summary>
        private void lstAvailableNotes_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (lstAvailableNotes.SelectedIndex != -1)
                {
                    if (docTabFactoryNotes.SelectedIndex == 0)
                    {
                        txtNoteText.Text = lstAvailableNotes.Columns[4].Text;
                        this.txtRemarks.Text = HttpUtility.HtmlDecode(lstAvailableNotes.Columns[5].Text.ToString());
                    }
                    else if (docTabFactoryNotes.SelectedIndex == 1)
                    {
                        txtNoteTextWithCV.Text = lstAvailableNotes.Columns[4].Text;
                        this.txtRemarksWithCV.Text = HttpUtility.HtmlDecode(lstAvailableNotes.Columns[5].Text.ToString());
                    }
                }
                else
                {
                    if (docTabFactoryNotes.SelectedIndex == 0)
                    {
                        txtNoteText.Text = "";
                        this.txtRemarks.Text = "";
                    }
                    else if (docTabFactoryNotes.SelectedIndex == 1)
                    {
                        txtNoteTextWithCV.Text = "";
                        this.txtRemarksWithCV.Text = "";
                    }
                }

                // Stored note text marks line breaks with the two characters backslash and n.
                // Replacing them with CR LF makes a text such as Line1\nLine2 show as two lines.
                if (docTabFactoryNotes.SelectedIndex == 0)
                    txtNoteText.Text = txtNoteText.Text.Replace("\\n", "\r\n");
                else if (docTabFactoryNotes.SelectedIndex == 1)
                    txtNoteTextWithCV.Text = txtNoteTextWithCV.Text.Replace("\\n", "\r\n");

            }

            catch (Exception exp)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(exp.Message, this.Name, "lstAvailableNotes_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exp, this.Name, "lstAvailableNotes_Click");
            }
        }

        /// <summary>
        /// Entering the list makes the active tab's note text and remarks read-only and greyed, so
        /// those boxes only display what Click or SelChange copies in.
        /// </summary>
        private void lstAvailableNotes_Enter(object sender, System.EventArgs e)
        {
            if (docTabFactoryNotes.SelectedIndex == 0)
            {
                txtNoteText.ReadOnly = true;
                txtNoteText.BackColor = System.Drawing.Color.Gainsboro;
                txtRemarks.ReadOnly = true;
                txtRemarks.BackColor = System.Drawing.Color.Gainsboro;
            }
            else if (docTabFactoryNotes.SelectedIndex == 1)
            {
                txtNoteTextWithCV.ReadOnly = true;
                txtNoteTextWithCV.BackColor = System.Drawing.Color.Gainsboro;
                txtRemarksWithCV.ReadOnly = true;
                txtRemarksWithCV.BackColor = System.Drawing.Color.Gainsboro;
            }
        }

        /// <summary>
        /// Same logic as lstAvailableNotes_Click, run when the list's selection changes, so the
        /// boxes follow the current item; the two handlers must be kept in step.
        /// </summary>
        private void lstAvailableNotes_SelChange(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (lstAvailableNotes.SelectedIndex != -1)
                {
                    if (docTabFactoryNotes.SelectedIndex == 0)
                    {
                        txtNoteText.Text = lstAvailableNotes.Columns[4].Text;
                        this.txtRemarks.Text = HttpUtility.HtmlDecode(lstAvailableNotes.Columns[5].Text.ToString());
                    }
                    else if (docTabFactoryNotes.SelectedIndex == 1)
                    {
                        txtNoteTextWithCV.Text = lstAvailableNotes.Columns[4].Text;
                        this.txtRemarksWithCV.Text = HttpUtility.HtmlDecode(lstAvailableNotes.Columns[5].Text.ToString());
                    }
                }
                else
                {
                    if (docTabFactoryNotes.SelectedIndex == 0)
                    {
                        txtNoteText.Text = "";
                        this.txtRemarks.Text = "";
                    }
                    else if (docTabFactoryNotes.SelectedIndex == 1)
                    {
                        txtNoteTextWithCV.Text = "";
                        this.txtRemarksWithCV.Text = "";
                    }
                }

                if (docTabFactoryNotes.SelectedIndex == 0)
                    txtNoteText.Text = txtNoteText.Text.Replace("\\n", "\r\n");
                else if (docTabFactoryNotes.SelectedIndex == 1)
                    txtNoteTextWithCV.Text = txtNoteTextWithCV.Text.Replace("\\n", "\r\n");

            }

            catch (Exception exp)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(exp.Message, this.Name, "lstAvailableNotes_SelChange"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exp, this.Name, "lstAvailableNotes_SelChange");
            }
        }

        /// <summary>
        /// The four move buttons pass the same pair to shared helpers: tdbAvailableNotes first and
        /// grdProjectNotes second.
        /// </summary>
        private void cmdSingleMoveToRight_Click(object sender, System.EventArgs e)
        {
            SingleMoveToRight(tdbAvailableNotes, grdProjectNotes);
        }

        private void cmdSingleMoveToLeft_Click(object sender, System.EventArgs e)
        {
            SingleMoveToLeft(tdbAvailableNotes, grdProjectNotes);
        }

        private void cmdAllMoveToLeft_Click(object sender, System.EventArgs e)
        {
            AllMoveToLeft(tdbAvailableNotes, grdProjectNotes);
        }

        private void cmdAllMoveToRight_Click(object sender, System.EventArgs e)
        {
            AllMoveToRight(tdbAvailableNotes, grdProjectNotes);
        }

        /// <summary>
        /// Hands off to ManageFN without arguments.
        /// </summary>
        private void cmdManageFN_Click(object sender, System.EventArgs e)
        {
            ManageFN();
        }

        /// <summary>
        /// Refills only the project notes grid, and only when G_bItemNotesChanged is set. Unlike
        /// LoadItemNotes, it leaves the available list, tab labels and text boxes alone.
        /// </summary>
        public void InitializeForm()
        {
            try
            {
                SetTableName();

                if (clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged)
                {
                    FillProjectFactoryNotes();
                }

                else
                {
                    clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = false;
                }
            }

            catch (Exception exp)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(exp.Message, this.Name, "InitializeForm"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exp, this.Name, "InitializeForm");
            }
        }

        /// <summary>
        /// Sets up both tabs and the note lists for the current item. Tab labels depend on the
        /// global product type, and both note lists are refilled either way. Only when
        /// G_bItemNotesChanged is false are the first tab's boxes cleared and locked and the flags
        /// reset afterwards.
        /// </summary>
        public void LoadItemNotes()
        {
            try
            {
                SetTableName();
                // This combined case must be tested before the plain type 102 branch below.
                // Otherwise a DSH with a control valve would take the single-tab path and
                // TabWithCV would stay disabled.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                {
                    this.TabLineItem.Text = "DSH-Factory Notes";
                    this.TabWithCV.Enabled = true;
                    this.TabWithCV.Text = "CV-Factory Notes";

                    // Both statuses default to 1 when their note table has no rows; otherwise each
                    // is the Status of the first row of its table.
                    int iProdOverrideStatus = 1;
                    int iDSHOverrideStatus = 1;

                    if(clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows.Count > 0)
                        iProdOverrideStatus = Convert.ToInt16(clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_FNotes].Rows[0]["Status"]);
                    // Likewise, a DSH table with no note rows falls back to status 1.
                    if(clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows.Count > 0)
                        iDSHOverrideStatus = Convert.ToInt16(clsAttributeInfo.dsItemNotes.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_FNotes].Rows[0]["Status"]);

                    // Setting Tab Status Value on Tab
                    Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(7, iDSHOverrideStatus, this.TabLineItem.Name);
                    // The DSH status marks TabLineItem, and the status from sITEM_FNotes marks
                    // TabWithCV, matching the tab labels set above.
                    Classes.clsObjectClass.objfrmSmartSelectMain.SetDocTabStatus(7, iProdOverrideStatus, this.TabWithCV.Name);

                }
                else if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101) || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108))   // 101 = CV
                {
                    // Single-tab products select the first tab, disable and blank the second, and
                    // clear both tab images so neither tab keeps a status image.
                    this.docTabFactoryNotes.SelectedIndex = 0;
                    this.TabLineItem.Text = "CV-Factory Notes";
                    this.TabWithCV.Enabled = false;
                    this.TabWithCV.Text = "";

                    this.TabWithCV.Image = null;
                    this.TabLineItem.Image = null;
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)    //DSH
                {
                    this.docTabFactoryNotes.SelectedIndex = 0;
                    this.TabLineItem.Text = "DSH-Factory Notes";
                    this.TabWithCV.Enabled = false;
                    this.TabWithCV.Text = "";

                    this.TabWithCV.Image = null;
                    this.TabLineItem.Image = null;
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)    //HSRV
                {
                    this.docTabFactoryNotes.SelectedIndex = 0;
                    this.TabLineItem.Text = "HSRV-Factory Notes";
                    this.TabWithCV.Enabled = false;
                    this.TabWithCV.Text = "";

                    this.TabWithCV.Image = null;
                    this.TabLineItem.Image = null;
                }

                 // A product type matching no branch above leaves the tab labels and images as
                 // they were. The configuration-changed flag is captured here, before the note
                 // lists are filled, so the else branch can put it back afterwards.
                 bool bIsConfigurationChanged = clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged;

                if (clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged)
                {
                    FillAvailableFactoryNotes("");
                    FillProjectFactoryNotes();
                }

                else
                {
                    // Boxes are cleared and locked before the lists are refilled, so no note text
                    // from earlier stays visible or editable.
                    txtNoteText.Text = "";
                    this.txtNoteText.ReadOnly = true;
                    this.txtNoteText.BackColor = System.Drawing.Color.Gainsboro;
                    this.txtRemarks.Text = "";
                    this.txtRemarks.ReadOnly = true;
                    this.txtRemarks.BackColor = System.Drawing.Color.Gainsboro;
                    FillAvailableFactoryNotes("");
                    FillProjectFactoryNotes();

                    // Restores the captured flag, so it ends with its value on entry whatever the
                    // fill calls did to it, then marks item notes as unchanged.
                    clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = bIsConfigurationChanged;
                    clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = false;
                }
            }

            catch (Exception exp)
            {
                // Any failure in tab setup or filling is shown and logged under LoadItemNotes, and
                // the method returns with whatever state it reached.
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(exp.Message, this.Name, "LoadItemNotes"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(exp, this.Name, "LoadItemNotes");
            }
        }
    }
}
