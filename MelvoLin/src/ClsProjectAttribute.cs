/*
 * Copies the open project database to a new path and gives the copy fresh identifiers so it stands
 * apart from its source. SaveAsToDataBase reads the current path from the shared global settings,
 * copies the file and opens the static connection on the copy. It then gives each LINEINDEX row a
 * new GUID, copies that GUID into SELECTION or DSHSELECTION by product id or DSH flag, and renames
 * and unlocks the project. The constructor must run first so the global settings instance exists.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;

namespace MelvoLin
{
    public class clsProjectAttribute
    {
        #region Class Member Section

        /// <summary>
        /// Static, so every instance shares one connection; each SaveAsToDataBase call replaces its
        /// connection string.
        /// </summary>
        public static OleDbConnection con = new OleDbConnection();
        private OleDbCommand cmd = new OleDbCommand();
        /// <summary>
        /// Kept apart from cmd so updates can run while cmd's reader is still open on the same
        /// connection.
        /// </summary>
        private OleDbCommand objCmd = new OleDbCommand();
        private OleDbDataReader objDtReader;
        private Guid objGUID;
        /// <summary>
        /// Holds the target path, which is also the return value; it is set to empty when any step
        /// throws.
        /// </summary>
        private string sProjectPath;
        #endregion


        #region Public Method

        public clsProjectAttribute()
        {
            // Creates the shared globals on first use, because SaveAsToDataBase reads the current
            // project path from them.
            if (clsGlobalVariables.objclsGlobalVariables == null)
                clsGlobalVariables.GetclsGlobalVariablesInstance();
        }
        /// <summary>
        /// Returns the path passed in once the copy and the updates have completed, or an empty
        /// string when they stop part way (or no path was chosen).
        /// </summary>
        public string SaveAsToDataBase(string sPath)
        {
            try
            {
                string tsql;

                //get current path
                string sDatabasePath = clsGlobalVariables.objclsGlobalVariables.sProjectFilePath;
                //got new path
                sProjectPath = sPath;
                FileInfo objfile = null;
                // Either branch ends by copying the source over sPath with overwrite, so any
                // existing file there is replaced.
                if (!System.IO.File.Exists(sPath))
                {
                    System.IO.File.Create(sPath).Dispose();
                    objfile = new FileInfo(sDatabasePath);
                    objfile.CopyTo(sPath, true);
                }
                else
                {
                    //copy
                    objfile = new FileInfo(sDatabasePath);
                    objfile.CopyTo(sPath, true);
                }
                con.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPath + ";User Id=;Password=";
                con.Open();
                tsql = "SELECT * FROM LINEINDEX";
                cmd.CommandText = tsql;
                cmd.Connection = con;
                objDtReader = cmd.ExecuteReader();
                // Each row gets one new GUID, written to LINEINDEX and, when the conditions below
                // hold, to the matching rows of the other two tables.
                while (objDtReader.Read())
                {
                    objGUID = System.Guid.NewGuid();
                    int nLineItemId = System.Convert.ToInt16(objDtReader["LineIndexid"]);
                    tsql = "UPDATE LINEINDEX set LineItemGUID='" + objGUID.ToString() + "' WHERE LineIndexid=" + nLineItemId + " ";
                    objCmd.CommandText = tsql;
                    objCmd.Connection = con;
                    objCmd.ExecuteNonQuery();
                    tsql = "SELECT IsDSHWithCV FROM DSHSELECTION  WHERE LineIndexid = " + nLineItemId;
                    objCmd.CommandText = tsql;
                    objCmd.Connection = con;
                    // When no DSHSELECTION row matches, ExecuteScalar returns null, and
                    // Convert.ToBoolean turns null into false.
                    bool bIsDSHWithCV = System.Convert.ToBoolean(objCmd.ExecuteScalar());
                    // A product 102 row whose DSH flag is set gets the GUID in both SELECTION and
                    // DSHSELECTION.
                    if (System.Convert.ToInt32(objDtReader["ProductId"]) == 101 || bIsDSHWithCV)
                    {
                        tsql = "UPDATE SELECTION set LineItemGUID='" + objGUID.ToString() + "' WHERE LineIndexid=" + nLineItemId + " ";
                        objCmd.CommandText = tsql;
                        objCmd.Connection = con;
                        objCmd.ExecuteNonQuery();
                    }
                    if (System.Convert.ToInt32(objDtReader["ProductId"]) == 102)
                    {

                        tsql = "UPDATE DSHSELECTION set LineItemGUID='" + objGUID.ToString() + "' WHERE LineIndexid=" + nLineItemId + " ";
                        objCmd.CommandText = tsql;
                        objCmd.Connection = con;
                        objCmd.ExecuteNonQuery();
                    }
                }

                //now set PROJECT GUID
                objGUID = System.Guid.NewGuid();

                //Get System File Name
                string sFileName = "";
                FileInfo objFile = new FileInfo(sPath);
                sFileName = objFile.Name;
                objFile = null;

                tsql = "";
                //Change Project Name from file base name.
                tsql = "UPDATE PROJECTINFO SET [Name]=?, ProjectGUID ='" + objGUID.ToString() + "', IsProjectLocked=0";
                objCmd.CommandText = tsql;
                objCmd.Connection = con;
                objCmd.Parameters.Clear();
                // The name is the file name with ".csp" removed, for example "Plant.csp" becomes
                // "Plant".
                objCmd.Parameters.AddWithValue("@Name", sFileName.Replace(".csp", ""));
                objCmd.ExecuteNonQuery();
                objCmd.Dispose();
                cmd.Dispose();
                con.Dispose();
                sPath = "";
            }
            catch (Exception)
            {
                // An empty return tells the caller the save-as did not finish, though the copied
                // file may still exist.
                sProjectPath = "";
            }
            finally
            {
                con.Close();
            }
            return sProjectPath;
        }
        #endregion
    }
}
