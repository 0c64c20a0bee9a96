/*
 * Event handlers for the "with CV" notes area of the factory-notes form. They keep two text boxes,
 * txtNoteTextWithCV and txtRemarksWithCV, in step with the current row of tdbWithCVAvailableNotes
 * or grdWithCVProjectNotes, switching each box between white and editable or Gainsboro and
 * read-only. Deleting a project note through the grid sets the global G_bItemNotesChanged and
 * G_bIsConfigurationChanged flags. cboPriceValveTag reads the first of these when the tag changes
 * and, if it is set, saves before reloading the notes. Column 3 of the project grid is checked
 * with IsDuplicateNoteWithCV when the row changes and when the grid loses focus.
 */
#region NameSpaces

using MelvoLin;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web;

#endregion

namespace SmartSelect
{
    /// <summary>
    /// Factory Notes
    /// </summary>
    public partial class frmItemFactoryNotes : Form
    {
        /// <summary>
        /// Handles the Enter event of the tdbWithCVAvailableNotes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tdbWithCVAvailableNotes_Enter(object sender, EventArgs e)
        {
            try
            {
                // Runs the available-notes list's Enter handler first, so whatever it does happens
                // before the text boxes are filled from the grid's current row.
                lstAvailableNotes_Enter(sender, e);

                // Row is -1 when the grid has no current row, for example when it is empty; both
                // boxes are then blanked instead of read from cells 4 and 5.
                if (tdbWithCVAvailableNotes.Row != -1)
                {
                    txtNoteTextWithCV.Text = tdbWithCVAvailableNotes[tdbWithCVAvailableNotes.Row, 4].ToString();
                    // Remarks are stored HTML-encoded and decoded for display, so "&amp;" shows as
                    // "&". Note text is not decoded.
                    this.txtRemarksWithCV.Text = HttpUtility.HtmlDecode(tdbWithCVAvailableNotes[tdbWithCVAvailableNotes.Row, 5].ToString());
                }
                else
                {
                    txtNoteTextWithCV.Text = "";
                    this.txtRemarksWithCV.Text = "";
                }

                // Turns each literal two-character backslash-n sequence into a real line break, so
                // the stored value "A\nB" shows as two lines. It runs after both branches, and an
                // empty box stays empty.
                txtNoteTextWithCV.Text = txtNoteTextWithCV.Text.Replace("\\n", "\r\n");

            }
            catch (Exception Ex)
            {
                // Any exception is shown to the user and written to the error log, then swallowed,
                // so the Enter event never fails outward; every handler here except the combo and
                // Dispose follows the same pattern.
                frmMsgBox.Show(Classes.clsObjectClass.objCommon.getErrMsg(Ex.Message, this.Name, "tdbWithCVAvailableNotes_Enter"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(Ex, this.Name, "tdbWithCVAvailableNotes_Enter");
            }
        }

        /// <summary>
        /// Handles the FetchRowStyle event of the tdbWithCVAvailableNotes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs"/> instance containing the event data.</param>
        private void tdbWithCVAvailableNotes_FetchRowStyle(object sender, C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs e)
        {
            try
            {
                // This sets the style of display column 2 in the first split on every row fetch;
                // it does not touch e, so it colours the whole column and not just the fetched
                // row.
                this.tdbWithCVAvailableNotes.Splits[0].DisplayColumns[2].Style.BackColor = Color.White;
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Classes.clsObjectClass.objCommon.getErrMsg(Ex.Message, this.Name, "tdbWithCVAvailableNotes_FetchRowStyle"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(Ex, this.Name, "tdbWithCVAvailableNotes_FetchRowStyle");
            }
        }
        /// <summary>
        /// Handles the BeforeDelete event of the grdWithCVProjectNotes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="C1.Win.C1TrueDBGrid.CancelEventArgs"/> instance containing the event data.</param>
        private void grdWithCVProjectNotes_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            try
            {
                // A Bookmark of -1 means there is no current row to delete, so no question is
                // asked and the delete goes ahead uncancelled.
                if (grdWithCVProjectNotes.Bookmark != -1)
                {
                    if (frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resNote + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.DeleteQuestion) == DialogResult.No)
                    {
                        // Cancelling here stops the grid from removing the row when the user
                        // answers No.
                        e.Cancel = true;
                    }
                    else
                    {
                        // This runs before the delete, so a RowCount of 1 means the row being
                        // removed is the last one; the boxes are cleared and locked because no row
                        // will remain to show.
                        if (grdWithCVProjectNotes.RowCount == 1)
                        {
                            txtNoteTextWithCV.Text = "";
                            this.txtRemarksWithCV.Text = "";
                            txtNoteTextWithCV.ReadOnly = true;
                            this.txtRemarksWithCV.ReadOnly = true;
                            txtNoteTextWithCV.BackColor = Color.Gainsboro;
                            this.txtRemarksWithCV.BackColor = Color.Gainsboro;
                        }
                        // Both global flags are set only when the user confirms;
                        // cboPriceValveTag_SelectedValueChanged reads G_bItemNotesChanged to
                        // decide whether to save.
                        clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = true;
                        clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    }
                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Classes.clsObjectClass.objCommon.getErrMsg(Ex.Message, this.Name, "grdWithCVProjectNotes_BeforeDelete"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(Ex, this.Name, "grdWithCVProjectNotes_BeforeDelete");
            }
        }

        /// <summary>
        /// Handles the BeforeRowColChange event of the grdWithCVProjectNotes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="C1.Win.C1TrueDBGrid.CancelEventArgs"/> instance containing the event data.</param>
        private void grdWithCVProjectNotes_BeforeRowColChange(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            try
            {
                string strNote = "";
                // If the move stays on the same row, for example only changing column, the
                // duplicate check is skipped.
                if (grdWithCVProjectNotes.Row == grdWithCVProjectNotes.DestinationRow)
                {
                    return;
                }

                // Ends any open cell edit before cell 3 of the current row is read.
                grdWithCVProjectNotes.EditActive = false;

                // With no current row (Row -1) strNote stays empty and -1 is passed on to
                // IsDuplicateNoteWithCV as the row.
                if (grdWithCVProjectNotes.Row >= 0)
                {
                    strNote = grdWithCVProjectNotes[grdWithCVProjectNotes.Row, 3].ToString();
                }


                // When IsDuplicateNoteWithCV reports the note in column 3 as a duplicate, the cell
                // is emptied, the user is told, and the cursor is put back on column 3.
                if (IsDuplicateNoteWithCV(strNote, grdWithCVProjectNotes.Row))
                {
                    grdWithCVProjectNotes[grdWithCVProjectNotes.Row, 3] = "";
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resFactoryNoteFNTitle + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.Duplicate);
                    grdWithCVProjectNotes.Focus();
                    grdWithCVProjectNotes.Col = 3;
                    // Cancelling the row change keeps the user on the offending row until the note
                    // is changed.
                    e.Cancel = true;
                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Classes.clsObjectClass.objCommon.getErrMsg(Ex.Message, this.Name, "grdWithCVProjectNotes_BeforeRowColChange"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(Ex, this.Name, "grdWithCVProjectNotes_BeforeRowColChange");
            }
        }

        /// <summary>
        /// Handles the Enter event of the grdWithCVProjectNotes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void grdWithCVProjectNotes_Enter(object sender, EventArgs e)
        {
            try
            {
                // Only fills the boxes when the grid has rows, is not on or adding its new-row
                // line, and has a current row; otherwise the boxes keep their last state.
                if (grdWithCVProjectNotes.RowCount > 0 && grdWithCVProjectNotes.AddNewMode != C1.Win.C1TrueDBGrid.AddNewModeEnum.AddNewCurrent && grdWithCVProjectNotes.AddNewMode != C1.Win.C1TrueDBGrid.AddNewModeEnum.AddNewPending && grdWithCVProjectNotes.Row != -1)
                {
                    // Column 7 holds a boolean as text: False lets the note text be edited, True
                    // locks it. Any text that is not a boolean, such as an empty cell, throws and
                    // is reported by the catch.
                    if (!Convert.ToBoolean(grdWithCVProjectNotes.Columns[7].Text))
                    {
                        txtNoteTextWithCV.Text = grdWithCVProjectNotes.Columns[4].Text;
                        txtNoteTextWithCV.BackColor = Color.White;
                        txtNoteTextWithCV.ReadOnly = false;
                    }
                    else
                    {
                        txtNoteTextWithCV.Text = grdWithCVProjectNotes.Columns[4].Text;
                        txtNoteTextWithCV.BackColor = Color.Gainsboro;
                        txtNoteTextWithCV.ReadOnly = true;
                    }

                    // Same literal backslash-n to line-break conversion as in the available-notes
                    // grid, applied after either branch.
                    txtNoteTextWithCV.Text = txtNoteTextWithCV.Text.Replace("\\n", "\r\n");
                    this.txtRemarksWithCV.Text = HttpUtility.HtmlDecode(grdWithCVProjectNotes.Columns[5].Text.ToString());
                    // Remarks are made editable for every existing row, whatever column 7 says;
                    // only the note text box depends on it.
                    txtRemarksWithCV.BackColor = Color.White;
                    txtRemarksWithCV.ReadOnly = false;
                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Classes.clsObjectClass.objCommon.getErrMsg(Ex.Message, this.Name, "grdWithCVProjectNotes_Enter"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(Ex, this.Name, "grdWithCVProjectNotes_Enter");
            }

        }

        /// <summary>
        /// Handles the KeyPress event of the grdWithCVProjectNotes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void grdWithCVProjectNotes_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Column 6 serves as the delete column: pressing Return there asks before removing
                // the current row.
                if (grdWithCVProjectNotes.Col == 6)
                {
                    // Keys.Return converts to the carriage-return character, which is what KeyChar
                    // holds when Enter is pressed. Rows still being added are excluded so the
                    // new-row line is not deleted.
                    if (e.KeyChar == Convert.ToChar(Keys.Return) && grdWithCVProjectNotes.AddNewMode != C1.Win.C1TrueDBGrid.AddNewModeEnum.AddNewCurrent && grdWithCVProjectNotes.AddNewMode != C1.Win.C1TrueDBGrid.AddNewModeEnum.AddNewPending)
                    {
                        if (grdWithCVProjectNotes.Bookmark != -1)
                        {
                            if (frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resNote + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.DeleteQuestion) == DialogResult.Yes)
                            {
                                // Ends the cell edit before the Delete call removes the current
                                // row.
                                grdWithCVProjectNotes.EditActive = false;
                                grdWithCVProjectNotes.Delete(grdWithCVProjectNotes.Row);
                                clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = true;
                                clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                            }
                        }
                        // Runs whether or not the user confirmed, moving the cursor back to the
                        // note column of the current row.
                        grdWithCVProjectNotes.Bookmark = grdWithCVProjectNotes.Row;
                        grdWithCVProjectNotes.Col = 3;
                    }
                }
                else if (grdWithCVProjectNotes.Col == 3 && grdWithCVProjectNotes.AddNewMode == C1.Win.C1TrueDBGrid.AddNewModeEnum.AddNewCurrent)
                {
                    txtNoteTextWithCV.BackColor = Color.White;
                    txtNoteTextWithCV.ReadOnly = false;
                    txtRemarksWithCV.BackColor = Color.White;
                    txtRemarksWithCV.ReadOnly = false;
                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Classes.clsObjectClass.objCommon.getErrMsg(Ex.Message, this.Name, "grdWithCVProjectNotes_KeyPress"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(Ex, this.Name, "grdWithCVProjectNotes_KeyPress");
            }
        }

        /// <summary>
        /// Handles the Leave event of the grdWithCVProjectNotes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void grdWithCVProjectNotes_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same duplicate check as in BeforeRowColChange, but a Leave event cannot be
                // cancelled, so focus is handed back to the grid instead.
                string strFnote = "";
                if (grdWithCVProjectNotes.Row >= 0)
                {
                    strFnote = grdWithCVProjectNotes[grdWithCVProjectNotes.Row, 3].ToString();
                }

                // With no current row, an empty note and row -1 are passed to
                // IsDuplicateNoteWithCV.
                if (IsDuplicateNoteWithCV(strFnote, grdWithCVProjectNotes.Row))
                {
                    grdWithCVProjectNotes[grdWithCVProjectNotes.Row, 3] = "";
                    frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resFactoryNoteFNTitle + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.MsgFor.Duplicate);
                    grdWithCVProjectNotes.Focus();
                    grdWithCVProjectNotes.Col = 3;
                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Classes.clsObjectClass.objCommon.getErrMsg(Ex.Message, this.Name, "grdWithCVProjectNotes_Leave"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(Ex, this.Name, "grdWithCVProjectNotes_Leave");
            }
        }

        /// <summary>
        /// Handles the MouseClick event of the grdWithCVProjectNotes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void grdWithCVProjectNotes_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Clicking column 6 outside add-new mode starts the same confirmed delete as
                // pressing Return there.
                if (grdWithCVProjectNotes.Col == 6 && grdWithCVProjectNotes.AddNewMode != C1.Win.C1TrueDBGrid.AddNewModeEnum.AddNewCurrent && grdWithCVProjectNotes.AddNewMode != C1.Win.C1TrueDBGrid.AddNewModeEnum.AddNewPending)
                {
                    if (grdWithCVProjectNotes.Bookmark != -1)
                    {
                        if (frmMsgBox.Show(string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resNote + ".", clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.DeleteQuestion) == DialogResult.Yes)
                        {
                            grdWithCVProjectNotes.EditActive = false;
                            grdWithCVProjectNotes.Delete(grdWithCVProjectNotes.Row);

                            // Unlike BeforeDelete, this check runs after Delete, so a RowCount of
                            // 0 means the grid is now empty and the boxes are cleared and locked.
                            if (grdWithCVProjectNotes.RowCount == 0)
                            {
                                txtNoteTextWithCV.Text = "";
                                this.txtRemarksWithCV.Text = "";
                                txtNoteTextWithCV.ReadOnly = true;
                                this.txtRemarksWithCV.ReadOnly = true;
                                txtNoteTextWithCV.BackColor = Color.Gainsboro;
                                txtRemarksWithCV.BackColor = Color.Gainsboro;
                            }
                            clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = true;
                            clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                        }
                    }
                    // The cursor leaves column 6 whether or not the delete was confirmed, so the
                    // next click on column 6 raises the question again.
                    grdWithCVProjectNotes.Col = 3;
                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Classes.clsObjectClass.objCommon.getErrMsg(Ex.Message, this.Name, "grdWithCVProjectNotes_MouseClick"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(Ex, this.Name, "grdWithCVProjectNotes_MouseClick");
            }
        }

        /// <summary>
        /// Handles the RowColChange event of the grdWithCVProjectNotes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="C1.Win.C1TrueDBGrid.RowColChangeEventArgs"/> instance containing the event data.</param>
        private void grdWithCVProjectNotes_RowColChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            try
            {
                // On the new-row line both boxes are emptied and locked;
                // grdWithCVProjectNotes_KeyPress unlocks them once a note is typed in column 3.
                if (grdWithCVProjectNotes.AddNewMode == C1.Win.C1TrueDBGrid.AddNewModeEnum.AddNewCurrent)
                {
                    txtNoteTextWithCV.Text = "";
                    this.txtNoteTextWithCV.ReadOnly = true;
                    this.txtNoteTextWithCV.BackColor = Color.Gainsboro;

                    this.txtRemarksWithCV.Text = "";
                    this.txtRemarksWithCV.ReadOnly = true;
                    this.txtRemarksWithCV.BackColor = Color.Gainsboro;
                }
                else if (grdWithCVProjectNotes.RowCount > 0 && e.LastRow != grdWithCVProjectNotes.Row)
                {
                    txtNoteTextWithCV.Text = grdWithCVProjectNotes.Columns[4].Text;
                    this.txtRemarksWithCV.Text = HttpUtility.HtmlDecode(grdWithCVProjectNotes.Columns[5].Text.ToString());

                    // Column 7 decides again whether the note text can be edited; the remarks box
                    // keeps whatever read-only state it had.
                    if (Convert.ToBoolean(grdWithCVProjectNotes.Columns[7].Text))
                    {
                        txtNoteTextWithCV.ReadOnly = true;
                        txtNoteTextWithCV.BackColor = Color.Gainsboro;
                    }
                    else
                    {
                        txtNoteTextWithCV.ReadOnly = false;
                        txtNoteTextWithCV.BackColor = Color.White;
                    }

                    // Converts literal backslash-n sequences to line breaks after the text and
                    // lock state are set.
                    txtNoteTextWithCV.Text = txtNoteTextWithCV.Text.Replace("\\n", "\r\n");
                }
            }
            catch (Exception Ex)
            {
                frmMsgBox.Show(Classes.clsObjectClass.objCommon.getErrMsg(Ex.Message, this.Name, "grdWithCVProjectNotes_RowColChange"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                Classes.clsException.WriteErrorLog(Ex, this.Name, "grdWithCVProjectNotes_RowColChange");
            }

        }

        /// <summary>
        /// Handles the SelectedValueChanged event of the cboPriceValveTag control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cboPriceValveTag_SelectedValueChanged(object sender, EventArgs e)
        {
            // The new tag is stored in the global G_iFnoteTag before any save runs.
            // Convert.ToInt32 turns a null SelectedValue into 0.
            clsGlobalVariables.objclsGlobalVariables.G_iFnoteTag = Convert.ToInt32(cboPriceValveTag.SelectedValue);
            if (clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged)
            {
                // bIsFromcboPriceValveTag is true only while SaveFactoryNotesForMultivalve runs
                // and is reset straight after. This handler has no catch, so an exception from the
                // save leaves it true.
                bIsFromcboPriceValveTag = true;
                // Pending note changes are saved only when G_bItemNotesChanged is set, before the
                // grid is refilled for the new tag.
                Classes.clsObjectClass.objfrmSmartSelectMain.SaveFactoryNotesForMultivalve();
                bIsFromcboPriceValveTag = false;
            }
            // When nothing is selected the grid is not refilled, but iPreviousTag still becomes 0.
            if (cboPriceValveTag.SelectedValue != null)
            {
                FillProjectFactoryNotes();
            }
            // Records the tag as the previous one only after the save and the refill.
            iPreviousTag = Convert.ToInt32(cboPriceValveTag.SelectedValue);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the form holds no designer components; it is disposed only
            // on an explicit Dispose call, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base Form is disposed in both cases, after the components.
            base.Dispose(disposing);
        }
    }
}
