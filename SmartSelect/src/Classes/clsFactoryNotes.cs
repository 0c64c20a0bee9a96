/*
 * Maintains factory notes and their groups in the library database, and the project's default note
 * list in the project database. Each write method opens its own OleDbConnection, runs its
 * statements in one transaction, commits and returns true. On an exception it rolls back, shows
 * the message in a box and returns false, and the finally block closes and disposes everything.
 * Notes are linked to groups through fn_group_l, so saving or deleting a note also writes that
 * link. fn_DeleteGroup runs without a transaction.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;

namespace SmartSelect.Classes
{
    internal class clsFactoryNotes
    {
        /// <summary>
        /// To Save Factory Note(s) 
        /// </summary>
        /// <param name="piFNID"></param>
        /// <param name="psTitle"></param>
        /// <param name="psDescription"></param> 
        /// <param name="piGroupID"></param>
        /// <param name="piSaveType"></param>
        /// <param name="pbIsSystemNote"></param>
        /// <param name="psRemarks"></param>
        /// <returns></returns>
        public bool fn_saveNote(int piFNID, string psTitle, string psDescription, int piGroupID, int piSaveType, bool pbIsSystemNote, string psRemarks)
        {
            // A piFNID of 0 adds a new note and a positive value edits that note. A negative value
            // runs no statements, yet still commits and returns true.
            OleDbConnection cnnLib = new OleDbConnection();
            OleDbCommand cmdLib = new OleDbCommand();
            OleDbTransaction objTransaction = null;
            try
            {
                string sSql = "";
                //<Initialize the connection to the Default Library >
                cnnLib.ConnectionString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString;
                cnnLib.Open();
                // The transaction starts right after opening, so the note row and its group link
                // are written or rolled back together.
                objTransaction = cnnLib.BeginTransaction();
                cmdLib.Connection = cnnLib;
                cmdLib.CommandType = CommandType.Text;
                cmdLib.Transaction = objTransaction;
                if (piFNID == 0)
                {
                    //<to get the max of factory note ID in the library>
                    sSql = " SELECT IIF(ISNULL(MAX(library_fnid))=true,0,MAX(library_fnid))+1 FROM FactoryNotes";
                    // The new id is one more than the largest library_fnid, or 1 when the table is
                    // empty; with ids up to 12, the new note gets 13. This read goes through the
                    // connection string rather than cnnLib and objTransaction.
                    int iNFactoryNoteId = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));

                    //<Add Notes to the Library table>
                    sSql = " INSERT INTO FactoryNotes(Library_fnid, title, description, date_modified,is_from_library,Remarks, is_for_leslie, is_for_mallard, is_for_rtk,Is_Factory_Review,Is_Factory_Review_For_Mallard,Is_Factory_Review_For_RTK,IS_FOR_HydroSeal,Is_Factory_Review_For_HydroSeal,IS_FOR_GARVEREX,IS_FACTORY_REVIEW_FOR_GARVEREX,IS_FOR_QUAMEVAN,IS_FACTORY_REVIEW_FOR_QUAMEVAN) VALUES(" + iNFactoryNoteId.ToString() + ",'" + (psTitle ?? "").Replace("'", "''") + "',        '" + (psDescription ?? "").Replace("'", "''") + "',#" + System.DateTime.Today.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#," + pbIsSystemNote.ToString() + ",'" + (psRemarks ?? "").Replace("'", "''") + "',true,true,true,true,true,true,true,true,true,true,true,true)";
                    cmdLib.CommandText = sSql;
                    cmdLib.ExecuteNonQuery();

                    //<Add Note to its Group>
                    sSql = " INSERT INTO fn_group_l(GroupID, fnoteId) VALUES(" + piGroupID.ToString() + "," + iNFactoryNoteId.ToString() + ")";
                    cmdLib.CommandText = sSql;
                    cmdLib.ExecuteNonQuery();
                }
                else if (piFNID > 0)
                {
                    // For a system note only Remarks changes. Other notes also have their title,
                    // description, date and library flag rewritten.
                    if (!pbIsSystemNote)
                    {
                        sSql = " UPDATE FactoryNotes SET    title='" + (psTitle ?? "").Replace("'", "''") + "',        description='" + (psDescription ?? "").Replace("'", "''") + "',        date_modified=#" + System.DateTime.Today.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#        ,is_from_library=" + pbIsSystemNote.ToString() + "        ,Remarks='" + (psRemarks ?? "").Replace("'", "''") + "' WHERE  library_fnid=" + piFNID.ToString();
                    }
                    else
                    {
                        sSql = " UPDATE FactoryNotes SET    Remarks='" + (psRemarks ?? "").Replace("'", "''") + "' WHERE  library_fnid=" + piFNID.ToString();
                    }
                    cmdLib.CommandText = sSql;
                    cmdLib.ExecuteNonQuery();

                    // Moves the note's existing group link; if no link row exists, nothing is
                    // inserted.
                    sSql = " UPDATE fn_group_l SET    GroupID=" + piGroupID.ToString() + " WHERE  fnoteId=" + piFNID.ToString();
                    cmdLib.CommandText = sSql;
                    cmdLib.ExecuteNonQuery();
                }

                objTransaction.Commit();
                return true;
            }
            catch (Exception e)
            {
                // objTransaction is still null when the failure happened before BeginTransaction,
                // for example when Open fails.
                if (objTransaction != null)
                {
                    objTransaction.Rollback();
                }
                // The error is shown to the user here, so callers only see the false return.
                MessageBox.Show(e.Message, MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
                return false;
            }
            finally
            {
                cnnLib.Close();
                if (objTransaction != null)
                {
                    objTransaction.Dispose();
                }
                cmdLib.Dispose();
                cnnLib.Dispose();
            }
        }

        /// <summary>
        /// This function is used to save Project and Included Company Note.
        /// </summary>
        /// <param name="dTblProjNotes"></param>
        /// <returns></returns>
        public bool fn_SaveProjectNotes(DataTable dTblProjNotes)
        {
            OleDbConnection cnnProj = new OleDbConnection();
            OleDbCommand cmdProj = new OleDbCommand();
            OleDbTransaction objTransaction = null;

            try
            {
                string sSql = "";

                // Called before sProjectConnString is read on the next line.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(); //< Initialize the connection to the Project >
                cnnProj.ConnectionString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString;
                cnnProj.Open();
                objTransaction = cnnProj.BeginTransaction();
                cmdProj.Connection = cnnProj;
                cmdProj.Transaction = objTransaction;
                cmdProj.CommandType = CommandType.Text;

                // All existing default notes are removed first and the table is rebuilt from
                // dTblProjNotes, so an empty table clears the list. Because this runs inside the
                // transaction, a failure restores the old list.
                sSql = " DELETE FROM default_fn";
                cmdProj.CommandText = sSql;
                cmdProj.ExecuteNonQuery();

                for (int iNot = 0; iNot < dTblProjNotes.Rows.Count; iNot++)
                {
                    // Column 2 holds the from-library flag as text that Convert.ToBoolean must
                    // parse, such as True or False; other text throws and rolls back. Column 0 is
                    // the note id, stored in library_fnid for library notes and in project_fnid
                    // otherwise.
                    if (Convert.ToBoolean(dTblProjNotes.Rows[iNot][2].ToString()))
                    {
                        sSql = " INSERT INTO Default_FN(library_fnid,Is_From_Library) VALUES(" + dTblProjNotes.Rows[iNot][0].ToString() + "," + dTblProjNotes.Rows[iNot][2].ToString() + ")";
                    }
                    else
                    {
                        sSql = " INSERT INTO Default_FN(project_fnid,Is_From_Library) VALUES(" + dTblProjNotes.Rows[iNot][0].ToString() + "," + dTblProjNotes.Rows[iNot][2].ToString() + ")";

                    }
                    cmdProj.CommandText = sSql;
                    cmdProj.ExecuteNonQuery();
                }

                // Reached only after every row has been inserted.
                objTransaction.Commit();
                return true;
            }
            catch (Exception e)
            {
                if (objTransaction != null)
                {
                    objTransaction.Rollback();
                }
                MessageBox.Show(e.Message, MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
                return false;
            }
            finally
            {
                cnnProj.Close();
                if (objTransaction != null)
                {
                    objTransaction.Dispose();
                }
                cmdProj.Dispose();
                cnnProj.Dispose();
            }
        }

        /// <summary>
        /// This function deletes a factory note from the library.
        /// </summary>
        /// <param name="piFactoryNoteID"></param>
        /// <param name="pbIsFromLibrary"></param>
        /// <returns></returns>
        public bool fn_DeleteProjectNote(int piFactoryNoteID, bool pbIsFromLibrary)
        {
            OleDbConnection cnnLib = new OleDbConnection();
            OleDbCommand cmdLib = new OleDbCommand();
            OleDbTransaction objTransaction = null;

            try
            {
                string sSql = "";

                //< Initialize the connection to the Default Library >
                cnnLib.ConnectionString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString;
                cnnLib.Open();
                objTransaction = cnnLib.BeginTransaction();
                cmdLib.Connection = cnnLib;
                cmdLib.Transaction = objTransaction;
                cmdLib.CommandType = CommandType.Text;

                // The group link is deleted before the note itself, both in the same transaction.
                sSql = " DELETE FROM fn_group_l WHERE FNoteId=" + piFactoryNoteID.ToString();
                cmdLib.CommandText = sSql;
                cmdLib.ExecuteNonQuery();

                sSql = " DELETE FROM FactoryNotes WHERE library_fnid=" + piFactoryNoteID.ToString();
                cmdLib.CommandText = sSql;
                cmdLib.ExecuteNonQuery();

                objTransaction.Commit();
                return true;
            }
            catch (Exception e)
            {
                if (objTransaction != null)
                {
                    objTransaction.Rollback();
                }
                MessageBox.Show(e.Message, MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
                return false;
            }
            finally
            {
                cnnLib.Close();
                if (objTransaction != null)
                {
                    objTransaction.Dispose();
                }
                cmdLib.Dispose();
                cnnLib.Dispose();
            }
        }

        /// <summary>
        /// To save the changes done to Group
        /// </summary>
        /// <param name="psGroupDesc"></param>
        /// <param name="piGroupID"></param>
        /// <returns></returns>
        public bool fn_SaveGroup(string psGroupDesc, int piGroupID)
        {
            OleDbConnection cnnLib = new OleDbConnection();
            OleDbCommand cmdLib = new OleDbCommand();
            OleDbTransaction objTransaction = null;
            try
            {
                string sSql = "";
                int iGroupId = 0;

                //<Initialize the connection to the Default Library >
                cnnLib.ConnectionString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString;
                cnnLib.Open();
                objTransaction = cnnLib.BeginTransaction();
                cmdLib.Connection = cnnLib;
                cmdLib.Transaction = objTransaction;
                cmdLib.CommandType = CommandType.Text;
                if (piGroupID == 0)
                {
                    // The next group id is the maximum plus one, or 1 for an empty table, and it
                    // is read on cnnLib within objTransaction. Convert.ToInt16 throws above 32767,
                    // which rolls back and returns false.
                    sSql = " SELECT IIF(MAX(GroupID) IS NULL,0,MAX(GroupID))+1 FROM Groups";
                    iGroupId = Convert.ToInt16(clsObjectClass.objCommon.GetQueryValue(sSql, cnnLib, objTransaction).ToString());
                    // Quotes in psGroupDesc are doubled; a null description throws and rolls back.
                    sSql = " INSERT INTO Groups(GroupID,GroupDesc) VALUES(" + iGroupId.ToString() + ",'" + psGroupDesc.Replace("'", "''") + "')";
                }
                else
                {
                    // Any non-zero piGroupID, including a negative one, is treated as an existing
                    // group to rename. An unknown id updates no rows and still returns true.
                    sSql = " UPDATE Groups SET    GroupDesc='" + psGroupDesc.Replace("'", "''") + "' WHERE  GroupID=" + piGroupID.ToString();
                }
                cmdLib.CommandText = sSql;
                cmdLib.ExecuteNonQuery();
                objTransaction.Commit();
                return true;
            }
            catch (Exception e)
            {
                if (objTransaction != null)
                {
                    objTransaction.Rollback();
                }
                MessageBox.Show(e.Message, MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
                return false;
            }
            finally
            {
                cnnLib.Close();
                if (objTransaction != null)
                {
                    objTransaction.Dispose();
                }
                cmdLib.Dispose();
                cnnLib.Dispose();
            }
        }

        /// <summary>
        /// To delete a Group
        /// </summary>
        /// <param name="piGroupID"></param>
        /// <returns></returns>
        public bool fn_DeleteGroup(int piGroupID)
        {
            OleDbConnection cnnLib = new OleDbConnection();
            OleDbCommand cmdLib = new OleDbCommand();
            try
            {
                string sSql = "";
                //<Initialize the connection to the Default Library >
                cnnLib.ConnectionString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString;
                cnnLib.Open();
                cmdLib.Connection = cnnLib;
                cmdLib.CommandType = CommandType.Text;

                // Deletes only the Groups row, with no transaction; fn_group_l rows that point to
                // this group are left in place.
                sSql = " DELETE FROM Groups WHERE GroupId=" + piGroupID.ToString();
                cmdLib.CommandText = sSql;
                cmdLib.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
                return false;
            }
            finally
            {
                cnnLib.Close();
                cmdLib.Dispose();
                cnnLib.Dispose();
            }
        }

        /// <summary>
        /// Numeric codes 0 to 5 for save actions.
        /// </summary>
        private enum e_SaveType
        {
            Add = 0,
            Edit = 1,
            Delete = 2,
            Save = 3,
            Cancel = 4,
            Close = 5
        }
    }
}
