/*
 * Brings a user's library database into line with the shipped defaults library during an upgrade.
 * It fills in missing preference rows for every profile, extends each profile's brand multiplier
 * list, refreshes the reference tables while keeping user-created factory notes, and reshapes
 * table columns to match a reference table. The ReleaseType app setting decides which defaults
 * file is read, and most writes go through the library connection string held in the global
 * variables object. Structure changes go through UpdateTable or CheckForAlterTable, which turn
 * .NET column types into Access DDL through GetDataType. Most methods report a failure in a
 * message box and return instead of rethrowing, so a caller cannot tell that a step stopped
 * partway.
 */
#region Namespace Declaration
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Configuration;
using JRO;
using System.Web;
#endregion

namespace SmartSelect.Classes
{
    public partial class clsUpgrade
    {

        /// <summary>
        /// Runs several passes over the library's UserPreferences in a fixed order: the brand
        /// multiplier list (ID 69), a rewrite of that list for older versions, insertion of rows
        /// present in the defaults file but absent from the library, then per-profile fixes for IDs
        /// 73 and 72. Any exception skips the remaining passes and is shown in a message box, and
        /// the finally block disposes the two preference tables either way.
        /// </summary>
        private void UpdateDefaultUserPreferences()
        {
            string sSql = "";
            DataTable dtTempUserPrefernce = new DataTable();
            DataTable dtUserPrefernce = new DataTable();
            try
            {
                sSql = "SELECT * FROM UserPreferences";

                string sConnString = string.Empty;
                // A ReleaseType of "beta", in any case, selects Defaults_Test.lib, and any other
                // value selects Defaults.lib. Both are in the Database folder beside the
                // executable. A missing key gives null, and the ToString call then throws into the
                // catch.
                if (System.Configuration.ConfigurationManager.AppSettings["ReleaseType"].ToString().ToLower() == "beta")
                    sConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\Database\\Defaults_Test.lib;User Id=;Password=;";
                else
                    sConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\Database\\Defaults.lib;User Id=;Password=;";

                // dtTempUserPrefernce holds the shipped defaults and dtUserPrefernce the library's
                // rows. The second is a snapshot taken before any insert below, which is why the
                // later missing-row pass rechecks the database through UpdateUserDefaults instead
                // of relying on it.
                dtTempUserPrefernce = clsObjectClass.objCommon.FillDataTable(sSql, sConnString);
                dtUserPrefernce = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);

                DataRow[] dr = new DataRow[1];

                sSql = "SELECT ProfileId FROM [UserProfiles]";
                // Profile IDs are read once and reused by the ID 69 pass and by the ID 72/73 pass
                // at the end.
                DataTable dtProfileID = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                /*
                 * Add new available brands to the library soo that it gets updated on all profiles of 
                 * the library and is available to chose
                 */
                sSql = " SELECT BrandId,BrandDesc  FROM Brands_Ref";
                // Brands come from the input database, not from the library, so the multiplier
                // list follows whatever Brands_Ref holds there.
                DataTable dtBrands = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                string sBrands = string.Empty;
                foreach (DataRow dr1 in dtBrands.Rows)
                {
                    // Builds a flat list of BrandId,1 pairs for every brand in row order. For
                    // brands 3 and 7 the loop yields "3,1,7,1,", and the trailing comma is then
                    // cut to give "3,1,7,1". Unlike the append path below, no brand is skipped
                    // here.
                    sBrands = sBrands + dr1["BrandId"] + ",1,";
                }

                if (sBrands.Length > 0)
                    sBrands = sBrands.Remove(sBrands.Length - 1, 1);

                sSql = "SELECT COUNT(1) FROM [UserPreferences] WHERE ID = 69";
                // When no profile has an ID 69 row yet, every profile gets the full pair list as a
                // new UP_CNMultiplier default. Otherwise the existing lists are extended.
                if (int.Parse(clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString).ToString()) == 0)
                {
                    foreach (DataRow dr1 in dtProfileID.Rows)
                    {
                        clsObjectClass.objclsUserPreferences.WriteDefault("69", "UP_CNMultiplier", sBrands, " ", "0", Convert.ToInt32(dr1["ProfileId"]));
                    }
                }
                else
                {
                    // This query has no ProfileID filter, so the pair count below comes from a
                    // single stored value and is applied to every profile.
                    sSql = "SELECT [AttributeValue] FROM [UserPreferences] WHERE ID = 69";
                    string aString = clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString).ToString();
                    char[] aValue = aString.ToCharArray();

                    // Counts value pairs: index 0 counts as the first pair, and each even-numbered
                    // comma starts another. Tracing "1,1,2,1,3,1": index 0 adds one, and commas
                    // two and four add one each, giving 3. The loop stops before the last
                    // character, and an empty string gives 0.
                    int iCommaCount = 0;
                    int iComma = 0;
                    for (int iCount = 0; iCount < aValue.Length - 1; iCount++)
                    {
                        if (iCount == 0)
                            iCommaCount++;
                        if (aValue[iCount] == ',')
                        {
                            iComma++;
                            if (iComma % 2 == 0)
                                iCommaCount++;
                        }
                    }
                    sSql = " SELECT Count(1) FROM Brands_Ref";
                    string sBrandCount = clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
                    // if there is any new brand then add that brand's preference
                    if (iCommaCount != Convert.ToInt32(sBrandCount))
                    {
                        string strBrandPreferences = "";
                        // New brands are taken to be the last rows of Brands_Ref. With 5 brands
                        // and 3 stored pairs, two are new: iNumberOfBrand starts at 2, so rows 3
                        // and then 4 are read, and each one that is not skipped appends ",id,1".
                        // If the stored list has more pairs than there are brands, the difference
                        // is negative and nothing is appended. Each profile is then still
                        // rewritten with its current value.
                        int iCountofNewRow = Convert.ToInt32(sBrandCount) - iCommaCount;
                        int iNumberOfBrand = iCountofNewRow;
                        for (int iCount = 0; iCount < iCountofNewRow; iCount++)
                        {
                            // The LorreriaSmartSelectQuickQuote brand is never given a multiplier
                            // pair.
                            if (Convert.ToInt32(dtBrands.Rows[dtBrands.Rows.Count - iNumberOfBrand]["BrandID"]) != (int)MelvoLin.clsGlobalVariables.e_Brand.LorreriaSmartSelectQuickQuote)
                            {
                                strBrandPreferences = strBrandPreferences + "," + Convert.ToString(dtBrands.Rows[dtBrands.Rows.Count - iNumberOfBrand]["BrandID"]) + ",1";
                            }
                            iNumberOfBrand--;
                        }
                        foreach (DataRow dr1 in dtProfileID.Rows)
                        {
                            // Each profile's own list is read and the same suffix is appended, so
                            // profiles keep their individual multipliers for existing brands.
                            sSql = "SELECT [AttributeValue] FROM [UserPreferences] WHERE ID = 69 AND ProfileID = " + Convert.ToInt32(dr1["ProfileId"]).ToString();
                            aString = clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString).ToString();
                            aString += strBrandPreferences;
                            clsObjectClass.objclsUserPreferences.UpdateUserDefaults("UP_CNMultiplier", aString, Convert.ToInt32(dr1["ProfileId"]));
                        }
                    }
                }

                string sVersion = string.Empty;
                sSql = "SELECT BuildVersion FROM VERSION";
                sVersion = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));

                frmUpdateVersion objfrmupdate = new frmUpdateVersion();
                // The first character of BuildVersion is dropped before it is compared with 2.4.1,
                // and IsOlderThanNewVesion on the update form decides the ordering. An empty
                // BuildVersion makes Remove throw, which ends the method in the catch.
                if(objfrmupdate.IsOlderThanNewVesion(sVersion.Remove(0,1), "2.4.1"))
                {
                    sSql = "SELECT ProfileId FROM UserProfiles";
                    DataTable dtID = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                    for (int i = 0; i < dtID.Rows.Count; i++)
                    {
                        sSql = "SELECT [AttributeValue] FROM [UserPreferences] WHERE ID = 69 AND ProfileID = " + dtID.Rows[i]["ProfileId"].ToString();
                        // For libraries older than that, a list whose first entry is "1" gets 0.5
                        // as its first multiplier, so "1,1,2,1" becomes "1,0.5,2,1". Other lists
                        // are split and rejoined unchanged. A stored value of "1" with no comma
                        // makes aValue[1] throw.
                        string[] aValue = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString)).Split(',');
                        if (aValue[0] == "1")
                            aValue[1] = "0.5";
                        string sValue = "";
                        for (int i1 = 0; i1 < aValue.Length; i1++)
                        {
                            sValue = sValue + aValue[i1] + ",";
                        }
                        if (sValue.Length > 0)
                            sValue = sValue.Remove(sValue.Length - 1, 1);

                        // Single quotes are doubled so the value survives as a SQL text literal.
                        sSql = "UPDATE UserPreferences SET AttributeValue = '" + sValue.Replace("'", "''") + "' WHERE ID = 69 AND ProfileId =" + dtID.Rows[i]["ProfileId"].ToString();
                        clsObjectClass.objCommon.ExecuteQuery(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                    }
                }

                foreach (DataRow drDefault in dtTempUserPrefernce.Rows)
                {
                    // Each default row is looked up by ID in the library snapshot. Only IDs that
                    // no library profile has go on to be written.
                    dr = dtUserPrefernce.Select("ID = " + drDefault["ID"].ToString());

                    if (dr == null || dr.Length < 1)
                    {
                        int i;
                        bool bDefaultsID;
                        bDefaultsID = int.TryParse(drDefault["ID"].ToString(), out i);
                        // A row is written when its ID is not an integer or is a non-zero integer,
                        // so ID 0 in the defaults file is never copied.
                        if (!bDefaultsID || Convert.ToInt32(drDefault["ID"]) != 0)
                            UpdateUserDefaults(drDefault["ID"].ToString(), drDefault["AttributeName"].ToString(), drDefault["AttributeValue"].ToString());
                    }
                }
                //Insert all the Printer Settings in other profiles if the user doesnt have that.
                int j = 0;
                sSql = "SELECT [AttributeValue] FROM [UserPreferences] WHERE ID = 73";
                // The defaults file's ID 73 value is the source for every profile below. It is
                // read through sConnString, not the library.
                string aAttributeValue = clsObjectClass.objCommon.GetQueryValue(sSql, sConnString).ToString();
                foreach(DataRow drProfile in dtProfileID.Rows)
                {
                    // j advances in step with the foreach, so Rows[j][0] is the same ProfileId as
                    // drProfile.
                    sSql = "SELECT [AttributeValue] FROM [UserPreferences] WHERE ID = 73 AND ProfileId =" + dtProfileID.Rows[j][0].ToString();
                    string aValue = clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString).ToString();
                    // Only an empty value is filled in. A profile that already has an ID 73 value
                    // keeps it unless the ID 72 rule below applies.
                    if (aValue == string.Empty)
                    {
                        sSql = "UPDATE UserPreferences SET AttributeValue = '" + aAttributeValue.Replace("'", "''") + "' WHERE ID = 73 AND ProfileId =" + dtProfileID.Rows[j][0].ToString();
                        clsObjectClass.objCommon.ExecuteQuery(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                    }
                    sSql = "SELECT [AttributeValue] FROM [UserPreferences] WHERE ID = 72 AND ProfileId =" + dtProfileID.Rows[j][0].ToString();
                    aValue = clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString).ToString();
                    // When the registered-brand flag is "1" and a profile's ID 72 value is exactly
                    // "47", ID 72 is set to "156" and ID 73 is overwritten with the defaults
                    // value, even if it was already filled.
                    if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sRegisteredBrand == "1" && aValue =="47")
                    {
                        sSql = "UPDATE UserPreferences SET AttributeValue = '156' WHERE ID = 72 AND ProfileId =" + dtProfileID.Rows[j][0].ToString();
                        clsObjectClass.objCommon.ExecuteQuery(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);

                        sSql = "UPDATE UserPreferences SET AttributeValue = '" + aAttributeValue.Replace("'", "''") + "' WHERE ID = 73 AND ProfileId =" + dtProfileID.Rows[j][0].ToString();
                        clsObjectClass.objCommon.ExecuteQuery(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                    }
                    j++;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClsUpgrade:UpdateDefaultUserPreferences", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                dtTempUserPrefernce.Dispose();
                dtUserPrefernce.Dispose();
            }
        }
        /// <summary>
        /// Update the defaults that was introduce in the new version
        /// </summary>
        /// <param name="sID"></param>
        /// <param name="sAttributeName"></param>
        /// <param name="sAttributeValue"></param>
        private void UpdateUserDefaults(string sID, string sAttributeName, string sAttributeValue)
        {
            // Does nothing when any profile already has a row with this ID; otherwise it writes
            // the value to every profile. sID goes into the SQL text as is, so it must form a
            // valid literal for the ID column.
            string sSql = "SELECT COUNT(1) FROM [UserPreferences] WHERE ID = " + sID;
            if (int.Parse(clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString).ToString()) == 0)
            {
                sSql = "SELECT ProfileId FROM [UserProfiles]";
                DataTable dtProfileID = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                foreach (DataRow dr in dtProfileID.Rows)
                {
                    clsObjectClass.objclsUserPreferences.WriteDefault(sID, sAttributeName, sAttributeValue, " ", "0", Convert.ToInt32(dr["ProfileId"]));
                }
                dtProfileID.Dispose();
                dtProfileID = null;
            }
        }



        /// <summary>
        /// Replaces the contents of every library table except UserPreferences, UserProfiles and
        /// Version with the rows of the same table in the defaults file, and carries user-created
        /// factory notes and their group links across the wipe. The OleDb connection to the
        /// defaults file is used only to list its tables; rows are read and written through
        /// FillDataTable and ExecuteQuery. A failure stops at the current table, and the tables
        /// already handled stay refreshed.
        /// </summary>
        private void UpdateDefaultLibData()
        {
            string sSql = "";
            try
            {
                OleDbConnection objUpgradeConnection = new OleDbConnection();
                string sConnString = string.Empty;
                if (System.Configuration.ConfigurationManager.AppSettings["ReleaseType"].ToString().ToLower() == "beta")
                    sConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\Database\\Defaults_Test.lib;User Id=;Password=;";
                else
                    sConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\Database\\Defaults.lib;User Id=;Password=;";

                objUpgradeConnection.ConnectionString = sConnString;
                objUpgradeConnection.Open();

                // The "TABLE" restriction limits the listing to user tables, so the Access system
                // tables are not touched.
                DataTable dtSchema = objUpgradeConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });

                DataTable dtNew = null;

                // dtGroup records the GroupID each user note had before the wipe, in the same
                // order as dtFNotes. It is filled while FactoryNotes is handled and read while
                // FN_Group_L is handled, so FactoryNotes must come first in the schema listing.
                DataTable dtGroup = new DataTable();


                foreach (DataRow table in dtSchema.Rows)
                {
                    if (table["TABLE_NAME"].ToString() != "UserPreferences" && table["TABLE_NAME"].ToString() != "UserProfiles" && table["TABLE_NAME"].ToString() != "Version")
                    {
                        DataTable dtFNotes = new DataTable();
                        if (table["TABLE_NAME"].ToString() == "FactoryNotes")
                        {
                            // User-created notes, those with IS_FROM_LIBRARY false, are saved here
                            // because the delete below removes them along with the shipped notes.
                            sSql = "SELECT * FROM FactoryNotes WHERE IS_FROM_LIBRARY=FALSE";
                            dtFNotes = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);

                            dtGroup.Columns.Add("GroupID");
                            string strGroupId = "";
                            if (dtFNotes.Rows.Count > 0)
                            {
                                foreach (DataRow drFn in dtFNotes.Rows)
                                {
                                    // A note with no group link yields an empty string through
                                    // Convert.ToString. That empty value is kept as a placeholder
                                    // so the row positions stay aligned with dtFNotes.
                                    sSql = "SELECT GroupID FROM FN_Group_L WHERE FNoteId=" + drFn["LIBRARY_FNID"];
                                    strGroupId = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));

                                    DataRow drow = dtGroup.NewRow();
                                    drow["GroupID"] = strGroupId;
                                    dtGroup.Rows.Add(drow);
                                }
                            }
                        }

                        // Every row of the library table is deleted before the defaults rows are
                        // copied in. The library table is found by the same name the defaults file
                        // uses.
                        sSql = "DELETE * From [" + table["TABLE_NAME"].ToString() + "]";
                        clsObjectClass.objCommon.ExecuteQuery(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);

                        sSql = "SELECT * FROM [" + table["TABLE_NAME"].ToString() + "]";
                        dtNew = clsObjectClass.objCommon.FillDataTable(sSql, sConnString);

                        if (dtNew != null)
                        {
                            foreach (DataRow row in dtNew.Rows)
                            {
                                sSql = "";
                                // Column names come from each Caption. The last column is written
                                // after the loop so no trailing comma is left.
                                sSql = "INSERT INTO [" + table["TABLE_NAME"].ToString() + "](";

                                int i = 0;
                                for (i = 0; i < dtNew.Columns.Count - 1; i++)
                                {
                                    
                                     sSql = sSql + dtNew.Columns[i].Caption.ToString() + ",";

                                }
                                sSql = sSql + dtNew.Columns[i].Caption.ToString() + ") VALUES (";

                                for (i = 0; i < dtNew.Columns.Count-1; i++)
                                {
                                    // String and DateTime values are wrapped in single quotes.
                                    // Int32 and Int16 values are written bare, and an empty one
                                    // becomes null. Any other empty value becomes a single space.
                                    // Non-empty values of other types have each single quote
                                    // replaced by a double quote and are then HTML-decoded, so
                                    // O'Neil is stored as O"Neil and &amp; as &. Boolean and
                                    // Double values are written unquoted.
                                    if (dtNew.Columns[i].DataType.ToString() == "System.String" || dtNew.Columns[i].DataType.ToString() == "System.DateTime")
                                        sSql += "'";
                                    if (dtNew.Columns[i].DataType.ToString() == "System.Int32" || dtNew.Columns[i].DataType.ToString() == "System.Int16")
                                        sSql += row[i].ToString() == "" ? "null" : row[i].ToString();
                                    else
                                        sSql += row[i].ToString() == "" ? " " : (HttpUtility.HtmlDecode(row[i].ToString().Replace("'", "\"")));

                                    if (dtNew.Columns[i].DataType.ToString() == "System.String" || dtNew.Columns[i].DataType.ToString() == "System.DateTime")
                                        sSql += "'";

                                    sSql += ",";

                                }

                                // The last column follows the same rules without a trailing comma,
                                // and the value list is then closed.
                                if (dtNew.Columns[i].DataType.ToString() == "System.String" || dtNew.Columns[i].DataType.ToString() == "System.DateTime")
                                    sSql += "'";

                                if (dtNew.Columns[i].DataType.ToString() == "System.Int32" || dtNew.Columns[i].DataType.ToString() == "System.Int16")
                                    sSql = sSql + " " + (row[i].ToString() == "" ? "null" : row[i].ToString());
                                else
                                    sSql += row[i].ToString() == "" ? " " : (HttpUtility.HtmlDecode(row[i].ToString().Replace("'", "\"")));

                                if (dtNew.Columns[i].DataType.ToString() == "System.String" || dtNew.Columns[i].DataType.ToString() == "System.DateTime")
                                    sSql += "'";

                                sSql += ")";
                                clsObjectClass.objCommon.ExecuteQuery(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);

                            }
                            // After the shipped notes are in, each saved user note is inserted
                            // again with LIBRARY_FNID set to the current maximum plus one, or 1 on
                            // an empty table. The maximum is read again on every pass, so
                            // consecutive notes get consecutive IDs after the shipped ones, and
                            // the old LIBRARY_FNID is not kept.
                            if (table["TABLE_NAME"].ToString() == "FactoryNotes")
                            {
                                Int32 iIdentity = 0;
                                if (dtFNotes.Rows.Count > 0)
                                {
                                    foreach (DataRow drFN in dtFNotes.Rows)
                                    {
                                        sSql = "SELECT IIF(ISNULL(MAX(LIBRARY_FNID)),0,MAX(LIBRARY_FNID)) FROM FACTORYNOTES";
                                        iIdentity = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
                                        iIdentity++;

                                        // Text fields are quoted with their single quotes doubled.
                                        // Flag fields that are empty become null, and filled flags
                                        // are written as their string form.
                                        sSql = "INSERT INTO FACTORYNOTES (" + dtFNotes.Columns["LIBRARY_FNID"].ColumnName + "," + dtFNotes.Columns["TITLE"].ColumnName + "," + dtFNotes.Columns["DESCRIPTION"].ColumnName + "," + dtFNotes.Columns["DATE_MODIFIED"].ColumnName + "," + dtFNotes.Columns["IS_FROM_LIBRARY"].ColumnName + "," + dtFNotes.Columns["IS_FOR_LESLIE"].ColumnName + "," + dtFNotes.Columns["IS_FOR_MALLARD"].ColumnName + "," + dtFNotes.Columns["IS_DEFAULT"].ColumnName + "," + dtFNotes.Columns["IS_FACTORY_REVIEW"].ColumnName + "," + dtFNotes.Columns["IS_FACTORY_REVIEW_FOR_MALLARD"].ColumnName + "," + dtFNotes.Columns["IS_FOR_RTK"].ColumnName + "," + dtFNotes.Columns["IS_FACTORY_REVIEW_FOR_RTK"].ColumnName + ") VALUES (" + iIdentity.ToString() + ",'" + (drFN["TITLE"].ToString() != "" ? drFN["TITLE"].ToString().Replace("'", "''") : "") + "','" + (drFN["DESCRIPTION"].ToString() != "" ? drFN["DESCRIPTION"].ToString().Replace("'", "''") : "") + "','" + (drFN["DATE_MODIFIED"].ToString() != "" ? drFN["DATE_MODIFIED"].ToString().Replace("'", "''") : "") + "'," + (drFN["IS_FROM_LIBRARY"].ToString() != "" ? drFN["IS_FROM_LIBRARY"].ToString() : "null") + "," + (drFN["IS_FOR_LESLIE"].ToString() != "" ? drFN["IS_FOR_LESLIE"].ToString() : "null") + "," + (drFN["IS_FOR_MALLARD"].ToString() != "" ? drFN["IS_FOR_MALLARD"].ToString() : "null") + "," + (drFN["IS_DEFAULT"].ToString() != "" ? drFN["IS_DEFAULT"].ToString() : "null") + "," + (drFN["IS_FACTORY_REVIEW"].ToString() != "" ? drFN["IS_FACTORY_REVIEW"].ToString() : "null") + "," + (drFN["IS_FACTORY_REVIEW_FOR_MALLARD"].ToString() != "" ? drFN["IS_FACTORY_REVIEW_FOR_MALLARD"].ToString() : "null") + "," + (drFN["IS_FOR_RTK"].ToString() != "" ? drFN["IS_FOR_RTK"].ToString() : "null") + "," + (drFN["IS_FACTORY_REVIEW_FOR_RTK"].ToString() != "" ? drFN["IS_FACTORY_REVIEW_FOR_RTK"].ToString() : "null") + ")";
                                        clsObjectClass.objCommon.ExecuteQuery(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);

                                    }
                                }
                            }


                            // Runs after FN_Group_L has been wiped and refilled from the defaults
                            // file. The user notes are read again, now carrying their new IDs, and
                            // paired by position with dtGroup: the note at index n gets the
                            // GroupID saved for the note at index n before the wipe. This relies
                            // on the query returning the notes in the same order as before.
                            if (table["TABLE_NAME"].ToString() == "FN_Group_L")
                            {
                                sSql = "SELECT * FROM FactoryNotes WHERE IS_FROM_LIBRARY=FALSE";
                                dtFNotes = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);

                                if (dtFNotes.Rows.Count > 0)
                                {
                                    for (int iCount = 0; iCount < dtFNotes.Rows.Count; iCount++)
                                    {
                                        // Notes that had no group link are skipped, so they stay
                                        // without a group.
                                        if (Convert.ToString(dtGroup.Rows[iCount]["GroupId"]) == "")
                                            continue;
                                        sSql = "INSERT INTO FN_Group_L (GroupId,FNoteId) VALUES (" + dtGroup.Rows[iCount]["GroupId"] + "," + dtFNotes.Rows[iCount]["LIBRARY_FNID"] + ")";
                                        clsObjectClass.objCommon.ExecuteQuery(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                                    }
                                }
                            }
                        }
                    }
                }
                objUpgradeConnection.Close();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClsUpgrade:UpdateDefaultLibData", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }



        /// <summary>
        /// this function will change the structure of the existing library
        /// iot match it with new xsd structure
        /// </summary>
        private void UpdateDefaultLibStructure()
        {
            string sSql = "";
            DataTable dtXsd = null;
            DataTable dtAccess = null;
            string sConnString = "";
            try
            {
                OleDbConnection objUpgradeConnection = new OleDbConnection();

                if (System.Configuration.ConfigurationManager.AppSettings["ReleaseType"].ToString().ToLower() == "beta")
                    sConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\Database\\Defaults_Test.lib;User Id=;Password=;";
                else
                    sConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\Database\\Defaults.lib;User Id=;Password=;";

                objUpgradeConnection.ConnectionString = sConnString;
                objUpgradeConnection.Open();

                DataTable dtSchema = objUpgradeConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                foreach (DataRow table in dtSchema.Rows)
                {
                    // Every table in the defaults file is compared, including the three that
                    // UpdateDefaultLibData skips. Both full tables are loaded, and UpdateTable
                    // reshapes the library table to the defaults table's columns, with IsDefault
                    // true passed on to compaction.
                    sSql = "SELECT * FROM " + table["TABLE_NAME"].ToString();
                    dtXsd = clsObjectClass.objCommon.FillDataTable(sSql, sConnString);
                    dtAccess = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                    UpdateTable(dtAccess, dtXsd, table["TABLE_NAME"].ToString(), MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString, true);

                }

                objUpgradeConnection.Close();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClsUpgrade:UpdateDefaultLibStructure", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }



        /// <summary>
        /// function to update the library's version to the new version
        /// </summary>
        private void UpdateDefaultLibVersion(string sNewVersion)
        {
            string sSql = "";
            try
            {
                // The UPDATE has no WHERE clause, so every row of Version gets the new value. A
                // null argument concatenates as empty text, which stores ''.
                sSql = "UPDATE Version SET BuildVersion = '" + (sNewVersion == null ? null : sNewVersion.Replace("'", "''")) + "'";
                clsObjectClass.objCommon.ExecuteQuery(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClsUpgrade:UpdateDefaultLibVersion", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        /// <summary>
        /// Builds a CREATE TABLE from the DataTable's name and columns and appends the primary key
        /// clause from AddConstraint. Types come from GetDataType with length 0, so strings always
        /// become String, never Memo. The statement runs against the project connection, not the
        /// library. A table with no columns makes Columns[0] throw, and the error is shown in the
        /// message box.
        /// </summary>
        public void AddTable(DataTable dtAdd)
        {
            string Query = "";
            int i = 0;
            try
            {
                Query = "CREATE TABLE " + dtAdd.TableName + "( ";
                for (i = 0; i < dtAdd.Columns.Count - 1; i++)
                {
                    Query = Query + dtAdd.Columns[i].Caption + " " + GetDataType(dtAdd.Columns[i].DataType.ToString(), 0) + " , ";
                }
                Query = Query + dtAdd.Columns[i].Caption + " " + GetDataType(dtAdd.Columns[i].DataType.ToString(), 0);
                Query += AddConstraint(dtAdd);
                Query += " )";

                clsObjectClass.objCommon.ExecuteQuery(Query, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClsUpgrade:AddTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        /// <summary>
        /// This function builds the primary key constraint of the table
        /// </summary>
        /// <param name="dtPrice"></param>
        /// <returns></returns>
        private string AddConstraint(DataTable dtPrice)
        {
            string sResult = "";

            try
            {
                // Returns an empty string when there is no primary key. Otherwise the clause
                // starts with a comma so it can follow the last column: for a table named PRICING
                // keyed on LineId and Revision it yields " , CONSTRAINT PRICING_PK PRIMARY
                // KEY(LineId,Revision)". The constraint name comes from the DataTable's ToString,
                // which is the table name when no display expression is set.
                DataColumn[] dCol = dtPrice.PrimaryKey;
                if ((dCol != null) && (dCol.Length > 0))
                {
                    int i = 0;
                    sResult = " , CONSTRAINT " + dtPrice.ToString() + "_PK PRIMARY KEY(";
                    for (i = 0; i < dCol.Length - 1; i++)
                    {
                        sResult = sResult + dCol[i].Caption + ",";
                    }
                    sResult = sResult + dCol[i].Caption + ")";
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClsUpgrade:AddConstraint", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sResult;
        }

        public string GetForeignKey(string sTableName)
        {
            string sResult = "";

            try
            {
                // Only PRICING, pointing at PRICINGHDR, and PRICINGHDR, pointing at SELECTION, get
                // a clause, both on LineId,Revision. The match is case-sensitive, and any other
                // name gives an empty string.
                switch (sTableName)
                {
                    case "PRICING":
                        sResult = CreateRealation(sTableName, "PRICINGHDR", "LineId,Revision");
                        break;
                    case "PRICINGHDR":
                        sResult = CreateRealation(sTableName, "SELECTION", "LineId,Revision");
                        break;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClsUpgrade:GetForeignKey", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sResult;
        }
        public string CreateRealation(string sChildTableName, string sPerentTableName, string skey)
        {
            string sResult = "";
            try
            {
                // The same key list is used on both sides, so the parent and child key columns
                // must share names. PRICING and PRICINGHDR give " , CONSTRAINT PRICING_FK FOREIGN
                // KEY (LineId,Revision ) REFERENCES PRICINGHDR (LineId,Revision) ON UPDATE CASCADE
                // ON DELETE CASCADE ". The leading comma lets the clause be appended inside a
                // CREATE TABLE.
                sResult = " , CONSTRAINT " + sChildTableName + "_FK FOREIGN KEY (" + skey + " ) REFERENCES " + sPerentTableName + " (" + skey + ") ON UPDATE CASCADE ON DELETE CASCADE ";
            }
            catch
            {
            }
            return sResult;
        }

        /// <summary>
        /// Reshapes sTableName in the database at sConString so that its columns match dtXsd. Extra
        /// columns are dropped first, then missing columns are added and mismatched types are
        /// altered. Only the column layouts of the two tables are used here.
        /// </summary>
        public void UpdateTable(DataTable dtAccess, DataTable dtXsd, string sTableName, string sConString, bool IsDefault)
        {
            try
            {
                int iMax = 0;
                string Query = "";

                string dXsd = "";
                string sColumnName = "";
                bool bIsUpdateDatetime= false;

                for (int i = 0; i < dtAccess.Columns.Count; i++)
                {
                    sColumnName = dtAccess.Columns[i].Caption.ToString();
                    // Any column of the existing table whose Caption is not in dtXsd is dropped,
                    // along with its data.
                    if (!dtXsd.Columns.Contains(dtAccess.Columns[i].Caption.ToString()))
                    {
                        Query = "ALTER TABLE " + sTableName + " DROP COLUMN [" + dtAccess.Columns[i].Caption + "]";
                        clsObjectClass.objCommon.ExecuteQuery(Query, sConString);
                    }
                }

                // The shared project connection, when one exists, is closed, and the database is
                // compacted between the drop and add phases. IsDefault is passed through to
                // CompactDataBase.
                if ((MelvoLin.clsGlobalVariables.objclsGlobalVariables != null) && (MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject != null))
                    clsObjectClass.objCommon.CloseConnection(MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnProject);
                CompactDataBase(IsDefault);

                // WHERE 1 = 0 returns no rows, only the current columns, so dtAccess shows the
                // layout after the drops.
                Query = "SELECT * FROM " + sTableName + " WHERE 1 = 0";
                dtAccess = clsObjectClass.objCommon.FillDataTable(Query, sConString);

                for (int i = 0; i < dtXsd.Columns.Count; i++)
                {
                    iMax = dtXsd.Columns[i].MaxLength;
                    // MaxLength is passed on so that a string column can map to Memo; see
                    // GetDataType.
                    dXsd = GetDataType(dtXsd.Columns[i].DataType.ToString(), iMax);
                    sColumnName = dtXsd.Columns[i].Caption.ToString();
                    if (!dtAccess.Columns.Contains(dtXsd.Columns[i].Caption.ToString()))
                    {
                        Query = "ALTER TABLE " + sTableName + " ADD COLUMN [" + dtXsd.Columns[i].Caption + "] " + dXsd;
                        clsObjectClass.objCommon.ExecuteQuery(Query, sConString);
                        bIsUpdateDatetime = true;
                        // After an ADD on a column index above 200, the database is compacted
                        // again. An add at a lower index is not followed by compaction.
                        if (i > 200)
                            CompactDataBase(IsDefault);
                    }
                    else if ((dtAccess.Columns[sColumnName].DataType.ToString() != dtXsd.Columns[i].DataType.ToString()) && dtAccess.Columns[sColumnName].ToString().ToUpper() != "LINEID" && dtAccess.Columns[sColumnName].ToString().ToUpper() != "REVISION")
                    {
                        // Type changes are skipped for LineId and Revision in any case. For
                        // LineIndexId the ALTER is also skipped when the first 10 characters of
                        // the two type names match: System.Int32 and System.Int16 both read
                        // System.Int, so only a change to another kind, such as System.Double, is
                        // applied.
                        if(!((sColumnName == "LineIndexId") && (dtAccess.Columns[sColumnName].DataType.ToString().Substring(0, 10) == dtXsd.Columns[i].DataType.ToString().Substring(0, 10))))
                        {
                            Query = "ALTER TABLE " + sTableName + " ALTER COLUMN  [" + dtXsd.Columns[i].Caption + "] " + dXsd;
                            clsObjectClass.objCommon.ExecuteQuery(Query, sConString);
                            bIsUpdateDatetime = true;
                        }
                    }

                }
                // SELECTION and PROJECTINFO get UpdateDate only if at least one column was added
                // or altered. Drops alone do not trigger it.
                if (sTableName == "SELECTION" || sTableName == "PROJECTINFO")
                {
                    if (bIsUpdateDatetime)
                        UpdateDate(sTableName);
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClsUpgrade:UpdateTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }
        /// <summary>
        /// checks for the change in the 
        /// structure of input files while saving a project
        /// </summary>
        /// <param name="sTableName">Table name to check for its structure</param>
        public void CheckForAlterTable(string sTableName)
        {
            try
            {
                string sSql = "";
                string sFieldType = "";
                string sDataPrevious = "";
                bool bIsUpdateDatetime = false;

                DataSet dsUpdateStruct = new DataSet();
                // The reference layout is read from UpdatedTempVer.xsd in the UpdatedXSDVersion
                // folder under the DB path. sTableName must be a table in that DataSet, or
                // Tables[sTableName] is null and the loop throws.
                dsUpdateStruct.ReadXml( MelvoLin.clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\UpdatedXSDVersion\\UpdatedTempVer.xsd");
                DataTable dtDatabase = new DataTable();
                sSql = "SELECT * FROM " + sTableName;
                // The value from GetProjectFilePath is used as the connection string for both
                // reading and altering the project table.
                dtDatabase = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                // Unlike UpdateTable, this loop never drops columns and uses length 0, so new
                // string columns are always String. It also compares the names LineIndexId, Lineid
                // and Revision exactly as written, with case mattering.
                for (int i = 0; i < dsUpdateStruct.Tables[sTableName].Columns.Count; i++)
                {
                    sFieldType = GetDataType(dsUpdateStruct.Tables[sTableName].Columns[i].DataType.ToString(), 0);
                    sDataPrevious = dsUpdateStruct.Tables[sTableName].Columns[i].Caption.ToString();
                    if (!dtDatabase.Columns.Contains(dsUpdateStruct.Tables[sTableName].Columns[i].Caption.ToString()))
                    {
                        sSql = "ALTER TABLE " + sTableName + " ADD COLUMN " + dsUpdateStruct.Tables[sTableName].Columns[i].Caption + " " + sFieldType;
                        clsObjectClass.objCommon.ExecuteQuery(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        bIsUpdateDatetime = true;
                    }
                    else if ((dtDatabase.Columns[sDataPrevious].DataType.ToString() != dsUpdateStruct.Tables[sTableName].Columns[i].DataType.ToString()) && sDataPrevious != "LineIndexId" && sDataPrevious != "Lineid" && sDataPrevious != "Revision")
                    {
                        sSql = "ALTER TABLE " + sTableName + " ALTER COLUMN  " + dsUpdateStruct.Tables[sTableName].Columns[i].Caption + " " + sFieldType;
                        clsObjectClass.objCommon.ExecuteQuery(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                        bIsUpdateDatetime = true;
                    }
                }
                if (sTableName == "SELECTION" || sTableName == "PROJECTINFO")
                {
                    if (bIsUpdateDatetime)
                        UpdateDate(sTableName);
                }
                dsUpdateStruct.Dispose();
                dtDatabase.Dispose();
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " ClsUpgrade:CheckForAlterTable", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }


        /// <summary>
        /// returns the datatype for the DB from the XSD
        /// </summary>
        /// <param name="sXsdDataType">Datatype from the xsd</param>
        /// <param name="iMaxLength">if the datatype is string, to know how much is the max Length</param>
        /// <returns>the datatype for the database to use for that data</returns>
        public string GetDataType(string sXsdDataType, int iMaxLength)
        {
            string sDataType = "";
            switch (sXsdDataType)
            {
                case "System.String":
                    // Maps the .NET type name to an Access DDL type. A string column with a
                    // MaxLength of exactly 536870910 becomes Memo, and any other length, including
                    // 0 or -1, becomes String with no size. Types not listed, such as
                    // System.Decimal, also fall back to String.
                    if (iMaxLength == 536870910)
                        sDataType = "Memo";
                    else
                        sDataType = "String";
                    break;
                case "System.Int32":
                    sDataType = "Integer";
                    break;
                case "System.Boolean":
                    sDataType = "Bit";
                    break;
                case "System.Double":
                    sDataType = "Double";
                    break;
                case "System.Int16":
                    sDataType = "SMALLINT";
                    break;
                case "System.DateTime":
                    sDataType = "Date";
                    break;
                case "System.Byte":
                    sDataType = "Byte";
                    break;
                case "System.Byte[]":
                    sDataType = "oleObject";
                    break;
                default:
                    sDataType = "String";
                    break;
            }
            return sDataType;
        }

    }
}
