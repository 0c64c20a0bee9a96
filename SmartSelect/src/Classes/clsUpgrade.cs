/*
 * Checks and upgrades a Jet project database and the default library against the version and table
 * layout this build expects. Version checks read BuildVersion from the Version table through the
 * input connection and from ProjectInfo through the project file, then compare the two strings
 * exactly. Schema work loads a template DataSet from UpdatedTempVer.xsd under sDBPath and lists
 * the project database's tables through OleDb schema rows. It then creates each missing template
 * table via AddTable and hands an empty copy of each listed table, with its template, to
 * UpdateTable. Paths and connection strings come from the shared
 * clsGlobalVariables.objclsGlobalVariables instance, and each method catches its own exceptions,
 * shows them in frmMsgBox and falls back to false, an empty string or no change.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using MelvoLin;
using JRO;

namespace SmartSelect.Classes
{
	public partial class clsUpgrade
	{
		/// <summary>
		/// Compares a caller-supplied version with BuildVersion from the Version table of the input
		/// connection. The match is an exact, case-sensitive string test, so "1.2" and "1.2.0"
		/// count as different. If the query yields null, the ToString call throws and the catch
		/// reports a mismatch.
		/// </summary>
		public  bool IsVersionMatch(string sPrjInfoVer)
		{
		    string sSQL = "";
		    try
		    {
		        sSQL = "";
                sSQL = "SELECT BuildVersion FROM Version";
                string strBuildVersion = clsObjectClass.objCommon.GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
                if (sPrjInfoVer == strBuildVersion)
                {
                    return true;
                }
		        else
		        {
		            return false;
		        }
		    }
		    catch (Exception e)
		    {

		        frmMsgBox.Show("FrmMain:IsVersionMatch " + e.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return false;
            }
            
        }

		/// <summary>
		/// Same check as the overload, but the left-hand version comes from GetProjectVersion, i.e.
		/// the ProjectInfo table of the project file. Only an inequality returns false inside the
		/// try; a match falls through to the final return true.
		/// </summary>
		public bool IsVersionMatch()
		{
		    string sSQL = "";
		    try
		    {
		        sSQL = "";
		        sSQL = "SELECT BuildVersion FROM Version";

		        // if match then no need to check furthers
                string strBuildVersion = clsObjectClass.objCommon.GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
                // GetProjectVersion handles its own errors and returns an empty string, so a
                // failed project read shows its own message and then compares unequal to any
                // non-empty build version here.
                if (GetProjectVersion() != strBuildVersion)
		        {
		            return false;
		        }
            }
		    catch (Exception e)
		    {

		        frmMsgBox.Show("clsUpgrage:IsVersionMatch " + e.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return false;
            }

            return true;
		}

		/// <summary>
		/// True here means the project version equals the build version and every template table
		/// already exists in the project database. A version mismatch skips the table check and
		/// reaches the final return false, as does any exception, so false covers a mismatch, a
		/// missing table and an error alike.
		/// </summary>
		public bool IsTableDefinitationChange()
		{
		    string sSQL = "";
		    try
		    {
		        sSQL = "";
		        sSQL = "SELECT BuildVersion FROM Version";

		        string strBuildVersion = clsObjectClass.objCommon.GetQueryValue(sSQL,clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
		        // When the versions differ this body is skipped entirely and the method returns
		        // false at the end without looking at any table.
		        if (GetProjectVersion() == strBuildVersion)
		        {
		            // then we need to check whether table defination change
		            if (IsTableCountSame() == false)
                        return false;

		            return true;
		        }
            }
		    catch (Exception e)
		    {

		        frmMsgBox.Show("clsUpgrage:IsTableDefinitationChange " + e.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return false;
            }

            return false;
		}

		/// <summary>
		/// Checks presence, not count: each table in the template DataSet needs a row with the same
		/// name in the project database's table list. Extra tables in the database are ignored, and
		/// a template with no tables returns true.
		/// </summary>
		public bool IsTableCountSame()
		{
            // getthe schema from schema file template
		    string sTemplateDBFilePath = clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\UpdatedXSDVersion\\UpdatedTempVer.xsd";
		    DataTable tblDBSchema = null;

		    try
            {
                DataSet objDataSet = new DataSet();
		        // A missing or unreadable template file throws here, and the catch turns that into
		        // false after showing the message.
		        objDataSet.ReadXml(sTemplateDBFilePath);

		        OleDbConnection jetConnection = new OleDbConnection();
		        jetConnection.ConnectionString = clsGlobalVariables.objclsGlobalVariables.sProjectConnString;
                // The "Tables" restrictions are catalog, schema, name and type in that order; only
                // the fourth is set, so rows are filtered by table type while every table name is
                // kept.
                string[] restrictions = { null, null, null, "Table" };

		        // The connection is held open only to read the table list; every comparison
		        // afterwards runs against the in-memory tblDBSchema.
		        jetConnection.Open();
                tblDBSchema = jetConnection.GetSchema("Tables", restrictions);
                jetConnection.Close();

		        foreach (DataTable objDataTable in objDataSet.Tables)
		        {
                    // Concatenating the DataTable uses its string form, which is its TableName
                    // when no display expression is set, so the filter reads e.g. TABLE_NAME =
                    // 'SELECTION'. DataTable filters compare strings case-insensitively unless
                    // CaseSensitive is set.
                    DataRow[] ScemaRow = tblDBSchema.Select("TABLE_NAME = '" + objDataTable + "'");
                    if (ScemaRow == null || ScemaRow.Length == 0)
                    {
                        // The first missing table ends the check, and the remaining template
                        // tables are not examined.
                        return false;
                    }
                }

		        return true;
		    }
		    catch (Exception ex)
		    {
                frmMsgBox.Show("clsUpgrage:IsTableCountSame " + ex.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                return false;
            }
        }

		/// <summary>
		/// Reads BuildVersion from the ProjectInfo table. Convert.ToString turns a null or DBNull
		/// result into an empty string instead of throwing. A failed query also leaves the empty
		/// string in place after the error box, so callers get "" rather than an exception.
		/// </summary>
		public string GetProjectVersion()
		{
		    string sProjectVersion = string.Empty;
            string sSQL = "";
		    try
		    {
		        sSQL = "";
                sSQL = "SELECT BuildVersion FROM ProjectInfo";

		        // The connection argument here is GetProjectFilePath, unlike the Version queries
		        // that use sInputConnString, so the two versions the checks compare come from
		        // different databases.
		        sProjectVersion =Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sSQL,clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
		    }
		    catch (Exception exp)
		    {
		        frmMsgBox.Show(exp.Message + " Function: GetProjectVersion()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

		    return sProjectVersion;
		}

		/// <summary>
		/// Reports whether the project holds any row matching the hard-coded productBrand and
		/// ValveModel filters. It checks SELECTION, then DSHSELECTION, then NCSELECTION, and
		/// returns true at the first table with a match. Each query loads the whole table and
		/// filters it in memory with DataTable.Select. An error in any step, such as a filter
		/// column the table lacks, is shown and yields false.
		/// </summary>
		public bool chkMallardLineItemExist()
		{
		    string sSQL = "";
		    try
		    {
		        sSQL = "";
                sSQL = "SELECT * From SELECTION";

                //Select the project info
		        DataRow[] foundrow = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).Select("productBrand = 2 OR productBrand = 1 OR(productBrand = 3 AND ( ValveModel = 17 OR ValveModel = 9)) ");
		        if ((foundrow != null) && (foundrow.Length != 0)) 
		            return true;

                // Reached only when SELECTION had no match; here only productBrand 1 counts.
                sSQL = "SELECT * From DSHSELECTION";

                //Select the project info
                foundrow = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).Select("productBrand = 1 ");
                if ((foundrow != null) && (foundrow.Length != 0))
                    return true;

                // Last table checked; brands 1 and 2 count here, and no match in all three tables
                // falls through to return false.
                sSQL = "SELECT * From NCSELECTION";

                //Select the project info
                foundrow = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).Select("productBrand = 2 OR productBrand = 1");
                if ((foundrow != null) && (foundrow.Length != 0))
                    return true;
            }
		    catch (Exception exp)
		    {
		        frmMsgBox.Show(exp.Message + " Function: GetProjectVersion()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
		    }

		    return false;
		}

		/// <summary>
		/// Compacts either the open project file or the default library. JRO's JetEngine writes a
		/// compacted copy into the user's Personal folder, and that copy then replaces the original
		/// file. IsDefault false picks the project's connection, name and path. True picks the
		/// library connection and a Defaults or Defaults_Test file under sdefaultdb, depending on
		/// ReleaseType.
		/// </summary>
		public void CompactDataBase(bool IsDefault)
		{
			// open jetengine class and compact the database
		    try
            {
				string sConnString = "";
				string sFileName = "";
				string sFullFilePath="";
				if(IsDefault==false)
				{
					sConnString=clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
					sFileName = clsGlobalVariables.objclsGlobalVariables.G_sProjectFileName;
					sFullFilePath=clsGlobalVariables.objclsGlobalVariables.sProjectFilePath;
				}
				else
				{
					sConnString=clsGlobalVariables.objclsGlobalVariables.sLibraryConnString;
					
					// A missing ReleaseType setting makes ToString throw, so the catch shows the
					// error and nothing is compacted. The value is lower-cased first, so "Beta"
					// and "BETA" also select the test library.
					if((ConfigurationManager.AppSettings["ReleaseType"].ToString()).ToLower() =="beta")
					{
                        sFileName = "Defaults_Test";
                        sFullFilePath = sdefaultdb +"\\Defaults_Test.lib" ;
                    }
					else
					{
                        sFileName = "Defaults";
                        sFullFilePath = sdefaultdb + "\\Defaults.lib";
                    }
				}
				
				// The temp name is the chosen file name plus "Compact.csp", e.g. Defaults becomes
				// <Personal>\DefaultsCompact.csp. sTempConn points the Jet provider at that same
				// path, so the compaction target and the later move source agree.
				string sTempFileName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) +"\\" +sFileName+"Compact.csp";
				var sTempConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Environment.GetFolderPath(Environment.SpecialFolder.Personal) +"\\" + sFileName+"Compact.csp" +";User Id=;Password=;";

				JetEngine objJetEngine = new JetEngine();
				// CompactDatabase creates the destination file and fails if it already exists, so
				// a leftover copy from an earlier run is removed first.
				if(File.Exists(sTempFileName))
					File.Delete(sTempFileName);

				// The original is deleted only after the compacted copy has been written; if
				// compaction throws, the catch runs and the original file is left as it was.
				objJetEngine.CompactDatabase(sConnString,sTempConn);
             	//Delete the file specified
                File.Delete(sFullFilePath);
				// File.Delete above throws if the original is held open elsewhere; in that case
				// the catch runs and the compacted copy stays in the Personal folder.
				File.Move(sTempFileName,sFullFilePath);
			}
            catch (Exception exp)
            {
				frmMsgBox.Show(exp.Message + " ClsUpgrade:CompactDataBase", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
		}

		/// <summary>
		/// Creates one table from the template if the project database lacks it, using the same
		/// template load and table listing as UpdateVersion. It only considers the template table
		/// whose TableName equals sTableName. That match is exact and case-sensitive, so an unknown
		/// or differently cased name does nothing. An existing table is left untouched, and no
		/// column update runs here.
		/// </summary>
		public void AddCnMultiPlier(string sTableName)
		{ 
		    string sTemplateDBFilePath = clsGlobalVariables.objclsGlobalVariables.sDBPath + "\\UpdatedXSDVersion\\UpdatedTempVer.xsd";
		    DataTable tblDBSchema = null;

		    try
            {
                DataSet objDataSet = new DataSet();
                objDataSet.ReadXml(sTemplateDBFilePath);

		        OleDbConnection jetConnection = new OleDbConnection();
		        jetConnection.ConnectionString = clsGlobalVariables.objclsGlobalVariables.sProjectConnString;
		        string[] Restrictions = { null, null, null, "Table" };

                jetConnection.Open();
                tblDBSchema = jetConnection.GetSchema("Tables", Restrictions);
                jetConnection.Close();

		        foreach (DataTable objDataTable in objDataSet.Tables)
		        {
                    if (objDataTable.TableName == sTableName)
		            {
                        // Only after the name match is the table looked up in the database list,
                        // and only a missing table reaches AddTable.
                        DataRow[] ScemaRow = tblDBSchema.Select("TABLE_NAME = '" + objDataTable + "'");
                        if (ScemaRow == null || ScemaRow.Length == 0)
                        {
                            AddTable(objDataTable);
                        }
                    }
		        }
            }
		    catch(Exception ex)
            {
				frmMsgBox.Show(ex.Message + " ClsUpgrade:AddCnMultiPlier", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
        }

        /// <summary>
        /// Brings the project database to the template layout in two passes. First every missing
        /// template table is created, then each listed table is compared with its template through
        /// UpdateTable. Creation comes first so the queries in the second pass find the tables just
        /// added.
        /// </summary>
        public void UpdateVersion()
        {     
            string sTemplateDBFilePath = clsGlobalVariables.objclsGlobalVariables.sDBPath +"\\UpdatedXSDVersion\\UpdatedTempVer.xsd";
            string sSQL = ";";
			DataTable tblDBSchema = null;

		    try
            {
                // get the schema from template file
                DataSet objDataSet = new DataSet();
                objDataSet.ReadXml(sTemplateDBFilePath);

		        OleDbConnection jetConnection = new OleDbConnection();
		        jetConnection.ConnectionString = clsGlobalVariables.objclsGlobalVariables.sProjectConnString;
		        string[] Restrictions = { null, null, null, "Table" };

		        jetConnection.Open();
                tblDBSchema = jetConnection.GetSchema("Tables", Restrictions);
                jetConnection.Close();

		        // Same presence check as IsTableCountSame, but a missing table is created instead
		        // of ending the loop, so every template table is visited.
		        foreach (DataTable objDataTable in objDataSet.Tables)
		        {
                    DataRow[] ScemaRow = tblDBSchema.Select("TABLE_NAME = '" + objDataTable + "'");
                    if (ScemaRow == null || ScemaRow.Length == 0)
		            {
                        AddTable(objDataTable);
                    }
		        }

                DataTable rsSelection = new DataTable();
                // WHERE 1 = 0 matches no rows, so the result carries only the table's current
                // columns. UpdateTable receives this column layout and the template table of the
                // same name, with the project file as target and false as its last argument.
                sSQL = "SELECT * FROM DSHSELECTION WHERE 1 = 0";
                rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                // objDataSet.Tables[name] returns null if the template has no table of that name,
                // and that null is what UpdateTable then receives. Each block repeats the same
                // steps for one table in a fixed order. An exception thrown in any block ends the
                // whole run at the catch, so the tables after it are not processed.
                UpdateTable(rsSelection, objDataSet.Tables["DSHSELECTION"], "DSHSELECTION", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
                rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM DSHSERVICECONDITION WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["DSHSERVICECONDITION"], "DSHSERVICECONDITION", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM DSHACTUATOR WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["DSHACTUATOR"], "DSHACTUATOR", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM DSHACTUATOR_NEW WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["DSHACTUATOR_NEW"], "DSHACTUATOR_NEW ", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM DSHACCESSORIES WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["DSHACCESSORIES"], "DSHACCESSORIES", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM DSHPRICINGHDR WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["DSHPRICINGHDR"], "DSHPRICINGHDR", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        sSQL = "SELECT * FROM DSHITEM_FNotes WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["DSHITEM_FNotes"], "DSHITEM_FNotes", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM SELECTION WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["SELECTION"], "SELECTION", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM SELECTION_ADDITIONAL WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["SELECTION_ADDITIONAL"], "SELECTION_ADDITIONAL", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM CustomGraph WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["CustomGraph"], "CustomGraph", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM CustomTrim WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["CustomTrim"], "CustomTrim", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM ACTUATOR WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["ACTUATOR"], "ACTUATOR", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM ACTUATOR_NEW WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["ACTUATOR_NEW"], "ACTUATOR_NEW", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM ConsolidatedTable WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["ConsolidatedTable"], "ConsolidatedTable", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM SERVICECONDITION WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["SERVICECONDITION"], "SERVICECONDITION", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM ACCESSORIES WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["ACCESSORIES"], "ACCESSORIES", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM PRICINGHDR WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["PRICINGHDR"], "PRICINGHDR", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM PRICING WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["PRICING"], "PRICING", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        // PROJECTINFO holds the BuildVersion that GetProjectVersion reads; its columns are
		        // reconciled like the others, and this method writes no version value itself.
		        sSQL = "SELECT * FROM PROJECTINFO WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["PROJECTINFO"], "PROJECTINFO", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM SERVICECONDITION_ORIFICEPLATE WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["SERVICECONDITION_ORIFICEPLATE"], "SERVICECONDITION_ORIFICEPLATE", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM SERVICECONDITION_ORIFICEVALVE WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["SERVICECONDITION_ORIFICEVALVE"], "SERVICECONDITION_ORIFICEVALVE", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM SERVICECONDITION_ORIFICEVALVE WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["SERVICECONDITION_ORIFICEVALVE"], "SERVICECONDITION_ORIFICEVALVE", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM ITEM_TAGS_DTL WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["ITEM_TAGS_DTL"], "ITEM_TAGS_DTL", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM ITEM_FNotes WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["ITEM_FNotes"], "ITEM_FNotes", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM NCITEM_FNotes WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["NCITEM_FNotes"], "NCITEM_FNotes", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM NCITEM_TAGS_DTL WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["NCITEM_TAGS_DTL"], "NCITEM_TAGS_DTL", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM NCITEM_TAGS_DTL WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["NCITEM_TAGS_DTL"], "NCITEM_TAGS_DTL", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM NCPRICINGHDR WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["NCPRICINGHDR"], "NCPRICINGHDR", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM NCPRICING WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["NCPRICING"], "NCPRICING", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM NCSELECTION WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["NCSELECTION"], "NCSELECTION", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM LeakageCalculator WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["LeakageCalculator"], "LeakageCalculator", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM LINEINDEX WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["LINEINDEX"], "LINEINDEX", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM HSPRVSELECTION WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["HSPRVSELECTION"], "HSPRVSELECTION", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM HSRVSERVICECONDITION WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["HSRVSERVICECONDITION"], "HSRVSERVICECONDITION", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM HSRVPRICINGHDR WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["HSRVPRICINGHDR"], "HSRVPRICINGHDR", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM HSRVPRICING WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["HSRVPRICING"], "HSRVPRICING", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM HSRVITEM_TAGS_DTL WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["HSRVITEM_TAGS_DTL"], "HSRVITEM_TAGS_DTL", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();

		        // This is the last table in the list. The method returns nothing, so a caller
		        // cannot tell from the result whether every table was processed or the catch ended
		        // the run early.
		        rsSelection = new DataTable();
		        sSQL = "SELECT * FROM HSRVITEM_FNotes WHERE 1 = 0";
		        rsSelection = clsObjectClass.objCommon.FillDataTable(sSQL, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
		        UpdateTable(rsSelection, objDataSet.Tables["HSRVITEM_FNotes"], "HSRVITEM_FNotes", clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath(), false);
		        rsSelection.Dispose();
            }
		    catch (Exception ex)
		    {
				frmMsgBox.Show(ex.Message + " ClsUpgrade:UpdateVersion", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
        }

		/// <summary>
		/// Decides whether to upgrade the default library in use. It reads BuildVersion through
		/// sLibraryConnString, reads it again from Defaults.lib or Defaults_Test.lib in the
		/// Database folder beside the executable, and passes both to CompareDefaultLibVersion. A
		/// false result returns before any update call runs.
		/// </summary>
		public void UpdateDateDefaultLib()
		{
		    try
            {
                //get the default library version
		        string sSQL = "";
				sSQL="";
				sSQL = "SELECT BuildVersion FROM Version";
				// This is the library currently in use, reached through the shared library
				// connection; its version is the second argument to the comparison below.
				string sInputLibVersion = (clsObjectClass.objCommon.GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString)).ToString();

				sSQL="";
				sSQL = "SELECT BuildVersion FROM Version";
				// need to check the release mode whether it is for beta or common release
				// for beta release the version will be be taken from beta version of database
				string sConnString =string.Empty;
				// Same ReleaseType switch as CompactDataBase, so beta and normal builds each read
				// the version from their own shipped library file.
				if((ConfigurationManager.AppSettings["ReleaseType"].ToString()).ToLower() =="beta")
				{
					sConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\Database\\Defaults_Test.lib;User Id=;Password=;";
				}
				else
				{
					sConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.GetDirectoryName(Application.ExecutablePath) + "\\Database\\Defaults.lib;User Id=;Password=;";
				}
			
				// get the Library version which is attached with valve selector main exe file
				string sInstalledLibVersion = clsObjectClass.objCommon.GetQueryValue(sSQL, sConnString).ToString();

                // if the versions match then no code change is there
                if (CompareDefaultLibVersion(sInstalledLibVersion, sInputLibVersion) == false) 
						return;

                // Update the Library Version
                UpdateDefaultLibStructure();
                // Structure is updated before data and user preferences. The version update comes
                // last, so the library is stamped only after the three update calls above have
                // returned.
                UpdateDefaultLibData();
                UpdateDefaultUserPreferences();
                // Passes the version read from the shipped library file, not the one read through
                // the library connection.
                UpdateDefaultLibVersion(sInstalledLibVersion);
            }
            catch (Exception exp)
            {
				// Any exception, including a missing ReleaseType setting or an unreadable shipped
				// library, stops the sequence at whatever step it reached and is only shown to the
				// user.
				frmMsgBox.Show(exp.Message + " ClsUpgrade:UpdateDateDefaultLib", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
			}
        }
    }
}
