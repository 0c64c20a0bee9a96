/*
 * Moves factory notes from an available-notes grid into a project-notes grid, and keeps the note
 * text boxes and change flags in step with them. SingleMoveToRight and AllMoveToRight take the
 * source and target grids as arguments, so one body of code serves both the plain grids and the
 * WithCV grids. Each copies source columns into new rows of the target's bound DataTable, skipping
 * titles that IsDuplicateNote finds. It then stores that table in dsItemNotes under sITEM_FNote,
 * runs ValidateFactoryNotes and refreshes line-item status and price. Every method catches its own
 * exceptions, shows them through frmMsgBox and logs them with clsException.WriteErrorLog.
 */
#region "NameSpaces"
using SmartSelect.Classes;
using System;
using System.Web;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
#endregion

namespace SmartSelect
{
    public partial class frmItemFactoryNotes : System.Windows.Forms.Form
    {

        #region "<<< Procedures >>>"

        #region "Finction for Factory Notes"

        /// <summary>
        /// Adds the current row of tdbAvailableNotes to the DataTable bound to grdProjectNotes.
        /// Both grids come in as arguments, and within this method they hide the form fields of the
        /// same names. It stops with a message when no row is current or the title is already in
        /// the target. Otherwise it may first drop a conflicting note of the 53/54/34/33 group,
        /// then appends the copied row. Last, it puts the table back into dsItemNotes, raises the
        /// change flags and refreshes status and price.
        /// </summary>
        public void SingleMoveToRight(C1.Win.C1TrueDBGrid.C1TrueDBGrid tdbAvailableNotes, C1.Win.C1TrueDBGrid.C1TrueDBGrid grdProjectNotes)
        {
            try
            {
                // Bookmark -1 means the source grid has no current row, so there is nothing to
                // move.
                if (tdbAvailableNotes.Bookmark == -1)
                {
                    frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resPlsselFNote + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    return;
                }

                String vFNote = "";

                // The note title and ID are read from the tdbAvailableNotes argument, as are the
                // new row and the Bookmark check. The title comes from column 3
                // and the ID from column 1.
                vFNote = tdbAvailableNotes.Columns[3].Text;
                // ToInt16 throws on text that is not a whole number or lies outside -32768..32767.
                // The catch below then reports it, before the target grid or table has been
                // touched.
                int ID = System.Convert.ToInt16(tdbAvailableNotes.Columns[1].Text);

                // Edit mode on the target grid is ended before its cells and table are read, so
                // the duplicate scan does not run against a cell still being edited.
                grdProjectNotes.EditActive = false;
                grdProjectNotes.Update();

                // This is the live table behind the target grid. The same object is renamed
                // further down and placed in dsItemNotes.
                DataTable _dtFN = (DataTable)grdProjectNotes.DataSource;

                // Titles are compared trimmed and upper-cased against column 3 of every target
                // row, so " valve test" and "VALVE TEST" count as one note. A match stops the move
                // with a message and adds nothing.
                if (IsDuplicateNote(vFNote, grdProjectNotes))
                {
                    frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resCurrentlyselFNotealreadyassigned, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
                    return;
                }

                #region "This code used to delete Thermal relief check box notes"

                // For every product type other than 107, notes 53, 54, 34 and 33 act as one group:
                // moving any of them first removes a group member already in the target. Example:
                // the target holds 34 and the user moves 53; the Select finds the 34 row, that row
                // is removed, and 53 is appended below.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != 107)
                {
                    if (ID == 53 || ID == 54 || ID == 34 || ID == 33)
                    {
                        DataRow[] _foundRows;
                        _foundRows = _dtFN.Select("ID=54 OR ID=53 OR ID=34 OR ID=33");

                        if (_foundRows.Count() > 0)
                        {
                            // Only the first match is removed, so if two group members are already
                            // present, one of them remains next to the new note.
                            _dtFN.Rows.Remove(_foundRows[0]);
                        }
                    }
                }
                #endregion

                // The new row is built only when Row is zero or more. With a negative index the
                // method still goes on to store the table, set the flags and refresh status
                // without adding a row.
                int iCurrentRow = tdbAvailableNotes.Row;
                if (iCurrentRow >= 0)
                {
                    // Columns 1, 2, 3, 4, 7, 8 and 9 are copied by position as strings, so source
                    // and target must share that column order. Columns 5 and 6 are not copied and
                    // keep the new row's default values.
                    DataRow dr_NewRow = _dtFN.NewRow();
                    dr_NewRow[1] = tdbAvailableNotes[iCurrentRow, 1].ToString();
                    dr_NewRow[3] = vFNote;
                    dr_NewRow[4] = tdbAvailableNotes[iCurrentRow, 4].ToString();
                    dr_NewRow[2] = tdbAvailableNotes[iCurrentRow, 2].ToString();
                    dr_NewRow[7] = tdbAvailableNotes[iCurrentRow, 7].ToString();
                    dr_NewRow[8] = tdbAvailableNotes[iCurrentRow, 8].ToString();
                    dr_NewRow[9] = tdbAvailableNotes[iCurrentRow, 9].ToString();
                    // The six review flags are written by column name from the e_FactoryNotes
                    // members but read from source positions 10 through 15. The source grid's
                    // columns 10 to 15 must therefore appear in exactly this order.
                    dr_NewRow[e_FactoryNotes.Is_Factory_Review.ToString()] = tdbAvailableNotes[iCurrentRow, 10].ToString();
                    dr_NewRow[e_FactoryNotes.Is_Factory_Review_For_Mallard.ToString()] = tdbAvailableNotes[iCurrentRow, 11].ToString();
                    dr_NewRow[e_FactoryNotes.Is_Factory_Review_For_PRIVEVIO.ToString()] = tdbAvailableNotes[iCurrentRow, 12].ToString();
                    dr_NewRow[e_FactoryNotes.Is_Factory_Review_For_Mivazo.ToString()] = tdbAvailableNotes[iCurrentRow, 13].ToString();
                    dr_NewRow[e_FactoryNotes.IS_FACTORY_REVIEW_FOR_GARVEREX.ToString()] = tdbAvailableNotes[iCurrentRow, 14].ToString();
                    dr_NewRow[e_FactoryNotes.Is_Factory_Review_For_QUAMEVAN.ToString()] = tdbAvailableNotes[iCurrentRow, 15].ToString();

                    _dtFN.Rows.Add(dr_NewRow);
                }

                // SetTableName runs before sITEM_FNote is read in the lines that follow.
                SetTableName();

                // The fresh DataTable is replaced at once by the grid's DataSource, so _dtF is the
                // same object as _dtFN. Renaming it to sITEM_FNote lets dsItemNotes find it by
                // that name.
                DataTable _dtF = new DataTable();
                _dtF = (DataTable)grdProjectNotes.DataSource;
                _dtF.TableName = sITEM_FNote;
                _dtF.DefaultView.Sort = "GroupId,ID";

                // A DataSet cannot hold two tables with one name, so any table already stored
                // under sITEM_FNote is removed first; Add would throw otherwise.
                if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Contains(sITEM_FNote))
                {
                    MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Remove(sITEM_FNote);
                }
                MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Add(_dtF);
                // The lookup returns the table just added, so this sets the same DefaultView sort
                // again.
                MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].DefaultView.Sort = "GroupId,ID";

                // These global flags mark notes and configuration as changed. They are set on
                // every pass that reaches here, including one where no row was added.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = true;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                ValidateFactoryNotes();
                // For product type 102 with G_bIsControlValveWithProduct set, Status on row 0 of a
                // pricing header table becomes "0". That table is sDSHPRICINGHDR when tab 0 is
                // selected and sPRICINGHDR when tab 1 is; any other tab index changes neither. If
                // that table has no rows, indexing row 0 throws and the catch reports it.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
                {
                    if (docTabFactoryNotes.SelectedIndex == 0)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["Status"] = "0";
                    }
                    else if (docTabFactoryNotes.SelectedIndex == 1)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["Status"] = "0";
                    }
                }
                // SetLineItemStatusForForm(9, 0) runs after the header Status step and before
                // SetLineItemTotalPrice, on every move that reaches this point.
                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
            }
            catch (Exception ex)
            {
                // Exceptions are shown and logged here and not rethrown, so the button handlers
                // that call this method never receive them.
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "SingleMoveToRight"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "SingleMoveToRight");
            }
        }

        /// <summary>
        /// Copies every row of tdbAvailableNotes whose title is not yet in grdProjectNotes into the
        /// target's bound DataTable. It then applies the bulk form of the 54/34/33 rule, stores the
        /// table and refreshes status and price as SingleMoveToRight does. Unlike the single move,
        /// it shows no message for duplicates and simply skips them.
        /// </summary>
        public void AllMoveToRight(C1.Win.C1TrueDBGrid.C1TrueDBGrid tdbAvailableNotes, C1.Win.C1TrueDBGrid.C1TrueDBGrid grdProjectNotes)
        {
            try
            {
                // An empty source returns at once, before any flag, table or status change.
                if (tdbAvailableNotes.RowCount == 0)
                {
                    return;
                }

                grdProjectNotes.EditActive = false;
                grdProjectNotes.Update();

                String vFNote = "";

                DataTable _dtFactoryNotes = (DataTable)grdProjectNotes.DataSource;
                for (int iCurrentRow = 0; iCurrentRow < tdbAvailableNotes.RowCount; iCurrentRow++)
                {
                    // Moving the list's row also keeps the list in step with the grid while it has
                    // that row. The values themselves are read by index from tdbAvailableNotes.
                    if (iCurrentRow < lstAvailableNotes.ListCount)
                    {
                        lstAvailableNotes.Row = iCurrentRow;
                    }

                    // The title comes from column 3 of this row, and IsDuplicateNote scans the
                    // target grid for it before each add.
                    vFNote = tdbAvailableNotes[iCurrentRow, 3].ToString();

                    if (!IsDuplicateNote(vFNote, grdProjectNotes))
                    {
                        DataRow dr_NewRow = _dtFactoryNotes.NewRow();
                        dr_NewRow[1] = tdbAvailableNotes[iCurrentRow, 1].ToString();
                        dr_NewRow[3] = vFNote;
                        dr_NewRow[2] = tdbAvailableNotes[iCurrentRow, 2].ToString();
                        dr_NewRow[4] = tdbAvailableNotes[iCurrentRow, 4].ToString();
                        dr_NewRow[7] = tdbAvailableNotes[iCurrentRow, 7].ToString();
                        dr_NewRow[8] = tdbAvailableNotes[iCurrentRow, 8].ToString();
                        dr_NewRow[9] = tdbAvailableNotes[iCurrentRow, 9].ToString();
                        dr_NewRow[e_FactoryNotes.Is_Factory_Review.ToString()] = tdbAvailableNotes[iCurrentRow, 10].ToString();
                        dr_NewRow[e_FactoryNotes.Is_Factory_Review_For_Mallard.ToString()] = tdbAvailableNotes[iCurrentRow, 11].ToString();
                        dr_NewRow[e_FactoryNotes.Is_Factory_Review_For_PRIVEVIO.ToString()] = tdbAvailableNotes[iCurrentRow, 12].ToString();
                        dr_NewRow[e_FactoryNotes.Is_Factory_Review_For_Mivazo.ToString()] = tdbAvailableNotes[iCurrentRow, 13].ToString();
                        dr_NewRow[e_FactoryNotes.IS_FACTORY_REVIEW_FOR_GARVEREX.ToString()] = tdbAvailableNotes[iCurrentRow, 14].ToString();
                        dr_NewRow[e_FactoryNotes.Is_Factory_Review_For_QUAMEVAN.ToString()] = tdbAvailableNotes[iCurrentRow, 15].ToString();
                        _dtFactoryNotes.Rows.Add(dr_NewRow);

                        // Flags are raised only when at least one row is actually added. A pass
                        // where every title is a duplicate leaves them as they were, though the
                        // status and price steps below still run.
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = true;
                        MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                    }
                }

                #region "This code used to delete Thermal relief check box notes"

                // Bulk rule for products other than 107: after the loop, every row with ID 54, 34
                // or 33 is removed from the target, whether just added or already there, while ID
                // 53 is kept. Example: moving a list that holds 33, 34, 53 and 54 leaves only 53
                // of that group.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType != 107)
                {
                    DataRow[] _foundRows;
                    _foundRows = _dtFactoryNotes.Select("ID=54 OR ID=34 OR ID=33");

                    if (_foundRows.Count() > 0)
                    {
                        // Select returns an array rather than a live view of Rows, so removing its
                        // rows from the table inside this loop does not disturb the iteration.
                        foreach (DataRow deleteRow in _foundRows)
                        {
                            _dtFactoryNotes.Rows.Remove(deleteRow);
                        }
                    }
                }
                #endregion

                SetTableName();

                // This is the same hand-off as in SingleMoveToRight: _dtF is the grid's own table,
                // renamed to sITEM_FNote and sorted by GroupId, then ID.
                DataTable _dtF = new DataTable();
                _dtF = (DataTable)grdProjectNotes.DataSource;
                _dtF.TableName = sITEM_FNote;
                _dtF.DefaultView.Sort = "GroupId,ID";
                // Remove any existing table under sITEM_FNote, then add the grid's own table so
                // the lookup on the following line always finds it.
                if (MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Contains(sITEM_FNote))
                {
                    MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Remove(sITEM_FNote);
                }
                MelvoLin.clsAttributeInfo.dsItemNotes.Tables.Add(_dtF);
                MelvoLin.clsAttributeInfo.dsItemNotes.Tables[sITEM_FNote].DefaultView.Sort = "GroupId,ID";

                // Clears the list's selection after the loop has stepped its Row through the
                // indexes.
                lstAvailableNotes.Bookmark = -1;
                ValidateFactoryNotes();
                // This is the same tab-dependent Status reset as in SingleMoveToRight, followed by
                // the same status and price calls.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)
                {
                    if (docTabFactoryNotes.SelectedIndex == 0)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR].Rows[0]["Status"] = "0";
                    }
                    else if (docTabFactoryNotes.SelectedIndex == 1)
                    {
                        MelvoLin.clsAttributeInfo.dsLineItem.Tables[MelvoLin.clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows[0]["Status"] = "0";
                    }
                }
                clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm(9, 0);
                clsObjectClass.objclsSmartSelectMain.SetLineItemTotalPrice();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "AllMoveToRight"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "AllMoveToRight");
            }
        }

        /// <summary>
        /// Looks in the form's grdProjectNotes for a row other than piCurrRow whose column 3 title
        /// matches psFNoteTitle, ignoring case and surrounding spaces. Skipping piCurrRow lets an
        /// edited row be checked against the others without matching itself; passing -1 checks
        /// every row. Example: with "Paint" in row 0 and " paint " in row 2, a call for "PAINT"
        /// with piCurrRow 2 finds row 0 and returns true.
        /// </summary>
        private Boolean IsDuplicateNote(String psFNoteTitle, int piCurrRow)
        {
            try
            {
                grdProjectNotes.EditActive = false;
                psFNoteTitle = psFNoteTitle.Trim().ToUpper();

                for (int i = 0; i < grdProjectNotes.RowCount; i++)
                {
                    if (i != piCurrRow)
                    {
                        if (grdProjectNotes[i, 3].ToString().Trim().ToUpper() == psFNoteTitle)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "IsDuplicateNote"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "IsDuplicateNote");
            }
            // The result is false both when nothing matches and after a caught exception, so to
            // the caller an error looks the same as a unique title.
            return false;
        }

        /// <summary>
        /// Runs the same check as IsDuplicateNote(String, int), but scans the rows of
        /// grdWithCVProjectNotes, while edit mode is ended on grdProjectNotes.
        /// </summary>
        private Boolean IsDuplicateNoteWithCV(String psFNoteTitle, int piCurrRow)
        {
            try
            {
                grdProjectNotes.EditActive = false;
                psFNoteTitle = psFNoteTitle.Trim().ToUpper();

                for (int i = 0; i < grdWithCVProjectNotes.RowCount; i++)
                {
                    if (i != piCurrRow)
                    {
                        if (grdWithCVProjectNotes[i, 3].ToString().Trim().ToUpper() == psFNoteTitle)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "IsDuplicateNote"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "IsDuplicateNote");
            }
            return false;
        }


        /// <summary>
        /// Both move methods use this overload. It scans every row of the grid passed in, skips no
        /// row and leaves edit mode alone, so callers end editing first, as the move methods do. A
        /// null title throws on Trim; that is caught, and the result is false.
        /// </summary>
        private Boolean IsDuplicateNote(String psFNoteTitle, C1.Win.C1TrueDBGrid.C1TrueDBGrid grdProjectNotes)
        {
            try
            {
                psFNoteTitle = psFNoteTitle.Trim().ToUpper();

                for (int i = 0; i < grdProjectNotes.RowCount; i++)
                {

                    if (grdProjectNotes[i, 3].ToString().Trim().ToUpper() == psFNoteTitle)
                    {
                        return true;
                    }

                }
                return false;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "IsDuplicateNote"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "IsDuplicateNote");
                // Here too an error counts as "not a duplicate", so SingleMoveToRight goes on with
                // the move after the message.
                return false;
            }


        }

        #endregion
        #endregion

        #region "<<< Events >>>"

        /// <summary>
        /// When the available-notes grid gets focus, this runs lstAvailableNotes_Enter first. It
        /// then shows the current row's note text (column 4) and decoded remarks (column 5) in the
        /// two text boxes, and clears both when the grid is empty.
        /// </summary>
        private void tdbAvailableNotes_Enter(System.Object sender, System.EventArgs e)
        {
            try
            {
                lstAvailableNotes_Enter(sender, e);

                if (tdbAvailableNotes.RowCount > 0)
                {
                    txtNoteText.Text = tdbAvailableNotes[tdbAvailableNotes.Row, 4].ToString();
                    // Remarks are written HTML-encoded by txtRemarks_Leave, so they are decoded
                    // here for display.
                    txtRemarks.Text = HttpUtility.HtmlDecode(tdbAvailableNotes[tdbAvailableNotes.Row, 5].ToString());
                }
                else
                {
                    txtNoteText.Text = "";
                    txtRemarks.Text = "";
                }
                // Any two-character sequence of backslash and n is replaced with CR LF, so the
                // text box shows real line breaks. Example: Line1\nLine2 appears as two lines.
                // This runs after either branch, and on empty text it has no effect.
                txtNoteText.Text = txtNoteText.Text.Replace("\\n", "\r\n");
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "tdbAvailableNotes_Enter"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "tdbAvailableNotes_Enter");
            }
        }

        private void tdbAvailableNotes_FetchRowStyle(object sender, C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs e)
        {
            try
            {
                // This runs for each row the grid fetches, but it sets the back colour of display
                // column 2 as a whole to white, not the style of the row in e.
                tdbAvailableNotes.Splits[0].DisplayColumns[2].Style.BackColor = System.Drawing.Color.White;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "tdbAvailableNotes_FetchRowStyle"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "tdbAvailableNotes_FetchRowStyle");
            }
        }

        /// <summary>
        /// On leaving the note text box, writes its text to column 4 of the project grid's current
        /// row, unless the box is read-only.
        /// </summary>
        private void txtNoteText_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (!txtNoteText.ReadOnly)
                {
                    grdProjectNotes[grdProjectNotes.Row, 4] = txtNoteText.Text;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "txtNoteText_Leave"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "txtNoteText_Leave");
            }
        }

        private void txtRemarks_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (!txtRemarks.ReadOnly)
                {
                    // Single quotes are doubled before HTML encoding, and the result goes to
                    // column 5 of the current row. Example: typed B's is stored with two quote
                    // characters in encoded form, and an ampersand becomes &amp;.
                    // tdbAvailableNotes_Enter only HTML-decodes, so the doubling is not reversed
                    // there.
                    grdProjectNotes[grdProjectNotes.Row, 5] = HttpUtility.HtmlEncode(txtRemarks.Text.Replace("'", "''"));
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "txtRemarks_Leave"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "txtRemarks_Leave");
            }
        }

        /// <summary>
        /// Every key press in the remarks box marks notes and configuration as changed. For brand
        /// 3, while the PACKEDBONNETEXT status is not PRICINGCHANGED, a key press on a current row
        /// with ID "62" sets that status to PRICINGCHANGED. It also writes "True" into column 12 of
        /// every table row whose column 1 is "62". Once the status is PRICINGCHANGED the check
        /// fails, so the block does not run again until that status changes.
        /// </summary>
        private void txtRemarks_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = true;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;

                if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3) && (clsObjectClass.objfrmSmartSelectMain.GetLineItemStatusForForm((int)MelvoLin.clsSLISTMAPFROMPRICING.PACKEDBONNETEXT) != (int)MelvoLin.clsSLISTMAPFROMPRICING.PRICINGCHANGED))
                {
                    // Column 1 of the current row holds the note ID as text. The test below is an
                    // exact string match, so values such as "062" or " 62" do not match.
                    String vFNote = grdProjectNotes.Columns[1].Text;

                    DataTable _dtFNotes = (DataTable)grdProjectNotes.DataSource;

                    if (vFNote == "62")
                    {
                        clsObjectClass.objfrmSmartSelectMain.SetLineItemStatusForForm((int)MelvoLin.clsSLISTMAPFROMPRICING.PACKEDBONNETEXT, (int)MelvoLin.clsSLISTMAPFROMPRICING.PRICINGCHANGED);

                        for (int cnt = 0; cnt < _dtFNotes.Rows.Count; cnt++)
                        {
                            if (_dtFNotes.Rows[cnt][1].ToString() == "62")
                                _dtFNotes.Rows[cnt][12] = "True";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "txtRemarks_KeyPress"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "txtRemarks_KeyPress");
            }
        }

        /// <summary>
        /// Marks the change and reruns ValidateFactoryNotes on each key press in the note text box.
        /// </summary>
        private void txtNoteText_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = true;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                ValidateFactoryNotes();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "txtNoteText_KeyPress"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "txtNoteText_KeyPress");
            }
        }

        /// <summary>
        /// Opens ManageFN; cmdManageFNWithCV_Click calls the same method.
        /// </summary>
        private void cmdManageFN1_Click(object sender, EventArgs e)
        {
            try
            {
                ManageFN();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "cmdManageFN1_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "cmdManageFN1_Click");
            }
        }

        /// <summary>
        /// On a tab change, SetTableName runs first and the selected index is stored in TabIndex.
        /// Both grids are then reloaded: FillAvailableFactoryNotes with an empty string argument,
        /// then FillProjectFactoryNotes.
        /// </summary>
        public void docTabFactoryNotes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SetTableName();
                TabIndex = docTabFactoryNotes.SelectedIndex;
                FillAvailableFactoryNotes("");
                FillProjectFactoryNotes();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "docTabFactoryNotes_SelectedIndexChanged"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "docTabFactoryNotes_SelectedIndexChanged");
            }
        }

        /// <summary>
        /// In grdWithCVProjectNotes, Enter on the DeleteIt column deletes the current row after a
        /// Yes to the confirmation, but not while a new row is being added (AddNewCurrent or
        /// AddNewPending). Whatever the answer, the bookmark is then set to the current row and the
        /// cursor moves to FNoteTitle. A key press in FNoteTitle on the add-new row instead unlocks
        /// the CV note and remarks boxes and turns them white, so the new note can get text.
        /// </summary>
        private void grdWithCV_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (grdWithCVProjectNotes.Col == (int)e_FactoryNotes.DeleteIt)
                {
                    if (e.KeyChar == Convert.ToChar(Keys.Enter) && grdWithCVProjectNotes.AddNewMode != C1.Win.C1TrueDBGrid.AddNewModeEnum.AddNewCurrent && grdWithCVProjectNotes.AddNewMode != C1.Win.C1TrueDBGrid.AddNewModeEnum.AddNewPending)
                    {
                        // Bookmark -1 means no row is current, so no question is asked and nothing
                        // is deleted. The two flags are raised only after a confirmed delete.
                        if (grdWithCVProjectNotes.Bookmark != -1)
                        {
                            if (frmMsgBox.Show(String.Format(MelvoLin.clsGlobalVariables.objclsGlobalVariables.myCultureInfo, LanguageResources.Resource.resNote + ".", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sCultureSymbol), frmMsgBox.Buttons.YesNo, frmMsgBox.MsgFor.DeleteQuestion) == System.Windows.Forms.DialogResult.Yes)
                            {
                                grdWithCVProjectNotes.EditActive = false;
                                grdWithCVProjectNotes.Delete(grdWithCVProjectNotes.Row);

                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = true;
                                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                            }
                        }

                        grdWithCVProjectNotes.Bookmark = grdWithCVProjectNotes.Row;
                        grdWithCVProjectNotes.Col = (int)e_FactoryNotes.FNoteTitle;
                    }
                }
                else if (grdWithCVProjectNotes.Col == (int)e_FactoryNotes.FNoteTitle && grdWithCVProjectNotes.AddNewMode == C1.Win.C1TrueDBGrid.AddNewModeEnum.AddNewCurrent)
                {
                    // This is one place that clears ReadOnly, and the two Leave handlers below
                    // check it before writing back to the grid.
                    txtNoteTextWithCV.BackColor = System.Drawing.Color.White;
                    txtNoteTextWithCV.ReadOnly = false;

                    txtRemarksWithCV.BackColor = System.Drawing.Color.White;
                    txtRemarksWithCV.ReadOnly = false;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "grdWithCV_KeyPress"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "grdWithCV_KeyPress");
            }
        }

        /// <summary>
        /// Does the same as txtNoteText_KeyPress, for the CV note box.
        /// </summary>
        private void txtNoteTextWithCV_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = true;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
                ValidateFactoryNotes();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "txtNoteTextWithCV_KeyPress"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "txtNoteTextWithCV_KeyPress");
            }
        }

        /// <summary>
        /// Writes the CV note box to column 4 of the current row of grdWithCVProjectNotes, unless
        /// the box is read-only.
        /// </summary>
        private void txtNoteTextWithCV_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (!txtNoteTextWithCV.ReadOnly)
                {
                    grdWithCVProjectNotes[grdWithCVProjectNotes.Row, 4] = txtNoteTextWithCV.Text;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "txtNoteTextWithCV_Leave"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "txtNoteTextWithCV_Leave");
            }
        }

        /// <summary>
        /// Unlike txtRemarks_KeyPress, this only raises the two change flags; it has no brand or ID
        /// 62 handling.
        /// </summary>
        private void txtRemarksWithCV_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bItemNotesChanged = true;
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_bIsConfigurationChanged = true;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "txtRemarksWithCV_KeyPress"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "txtRemarksWithCV_KeyPress");
            }
        }

        private void txtRemarksWithCV_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (!txtRemarksWithCV.ReadOnly)
                {
                    // Applies the same quote doubling and HTML encoding as txtRemarks_Leave, and
                    // writes the result to column 5 of the CV grid's current row.
                    grdWithCVProjectNotes[grdWithCVProjectNotes.Row, 5] = HttpUtility.HtmlEncode(txtRemarksWithCV.Text.Replace("'", "''"));
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "txtRemarksWithCV_Leave"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "txtRemarksWithCV_Leave");
            }
        }

        private void cmdManageFNWithCV_Click(object sender, EventArgs e)
        {
            try
            {
                ManageFN();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "cmdManageFNWithCV_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "cmdManageFNWithCV_Click");
            }
        }

        /// <summary>
        /// The CV buttons reuse the shared move methods by passing the CV grid pair.
        /// SingleMoveToRight and AllMoveToRight catch and report their own exceptions.
        /// </summary>
        private void cmdWithCVSingleMoveToRight_Click(object sender, EventArgs e)
        {
            try
            {
                SingleMoveToRight(tdbWithCVAvailableNotes, grdWithCVProjectNotes);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "cmdWithCVSingleMoveToRight_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "cmdWithCVSingleMoveToRight_Click");
            }
        }

        private void cmdWithCVAllMoveToRight_Click(object sender, EventArgs e)
        {
            try
            {
                AllMoveToRight(tdbWithCVAvailableNotes, grdWithCVProjectNotes);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "cmdWithCVAllMoveToRight_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "cmdWithCVAllMoveToRight_Click");
            }
        }

        /// <summary>
        /// SingleMoveToLeft and AllMoveToLeft receive the same CV grid pair as the right-move
        /// buttons.
        /// </summary>
        private void cmdWithCVSingleMoveToLeft_Click(object sender, EventArgs e)
        {
            try
            {
                SingleMoveToLeft(tdbWithCVAvailableNotes, grdWithCVProjectNotes);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "cmdWithCVSingleMoveToLeft_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "cmdWithCVSingleMoveToLeft_Click");
            }
        }

        private void cmdWithCVAllMoveToLeft_Click(object sender, EventArgs e)
        {
            try
            {
                AllMoveToLeft(tdbWithCVAvailableNotes, grdWithCVProjectNotes);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(clsObjectClass.objCommon.getErrMsg(ex.Message, this.Name, "cmdWithCVAllMoveToLeft_Click"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "cmdWithCVAllMoveToLeft_Click");
            }
        }
        #endregion



    }


}
