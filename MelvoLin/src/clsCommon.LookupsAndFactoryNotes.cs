/*
 * Looks up values for the selected line item and its factory notes from the shared static state in
 * clsAttributeInfo and clsGlobalVariables.objclsGlobalVariables and from the input, project and
 * library OleDb connections. GetMinCtrlCV queries RatedCV_L with wildcard matching and falls back
 * to a seat-diameter range table. Other methods choose the service-condition table, read positions
 * from clsAttributeInfo.dsRef, count accessories, fetch a user name and run non-query statements
 * on the shared connection. GetDefaultItemFNFromLibrary builds the brand-dependent default-note
 * table. InitializeItemFNFromLibrary and UpdateDefaultItemFN load that table into
 * clsAttributeInfo.dsItemNotes, saving the remarks on default rows beforehand and copying them
 * back by ID afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using C1.Win.C1TrueDBGrid;
using System.Linq;

namespace MelvoLin
{
    public partial class clsCommon
    {
        #region Bug No:46078  30-07-2018
        /// <summary>
        /// Returns the minimum controllable CV for the current selection as text, or "0" when no
        /// rated CV is chosen, no row matches or any step throws, since the empty catch swallows
        /// every exception.
        /// </summary>
        public string GetMinCtrlCV()
        {
            DataTable objMinCtrlCV;
            // Stays "0" unless the line item has a non-empty CustomRatedCV, so the fallback
            // conversion below always has a number to parse.
            string _sMinCtrlCV = "0";
            string _sResult = "0";
            string _sRatedCVId = "0";
            string _sQry = "";
            string _sValveSizeId = "0";
            string _sTrimCharId = "0";
            string _sTrimTypeId = "0";
            string _sCageType = "0";
            string _sTrimForm = "0";
            string _sTrimSize = "0";
            string _sFlowDirect = "0";
            string _sTravelID = "0";
            string _sValveModel = "0";

            try
            {
                #region Quering for Min Controllable CV - In case of Multiple Rated CV
                _sRatedCVId = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "RatedCV");
                // The selection text "null" or "0" means no rated CV is chosen, so the method
                // skips every query and returns "0".
                if (_sRatedCVId != "null" && _sRatedCVId != "0")
                {
                    _sValveSizeId = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveSize");
                    _sTrimCharId = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimChar");
                    _sTrimTypeId = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimType");
                    _sCageType = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "CageType");
                    _sValveModel = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "ValveModel");
                    _sTrimForm = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimForm");
                    _sTrimSize = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "TrimSize");
                    _sFlowDirect = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "FlowDirect");
                  
                     
                    // Valve model 9 keys its travel row on the Stroke attribute; all other models
                    // use Travel.
                    if (_sValveModel == "9")
                        _sTravelID = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Stroke");
                    else
                        _sTravelID = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Travel");

                    //Added null column value check and seperated the conditions by Value, NULL, 0 and -1...................
                    _sQry = "SELECT MinControllableCV FROM RatedCV_L WHERE ValveModelID=" + _sValveModel +
                            " and  RatedCVID = " + _sRatedCVId + 
                            " and ValveSizeID = " + _sValveSizeId +
                            " and(TrimCharId  " + (_sTrimCharId.ToLower() == "null" ? "IS Null" : "=" + _sTrimCharId) +
                            " or TrimCharId =0 or  TrimCharId =-1 or  TrimCharId Is null) and(TrimFormID " + (_sTrimForm.ToLower() == "null" ? "IS Null" : "=" + _sTrimForm) +
                            " or TrimFormID=0 or TrimFormID=-1 or TrimFormID Is null) and(TrimSizeID " + (_sTrimSize.ToLower() == "null" ? "IS Null" : "=" + _sTrimSize) +
                            " or TrimSizeID=0 or TrimSizeID=-1 or TrimSizeID Is null) and(FlowDirectID " + (_sFlowDirect.ToLower() == "null" ? "IS Null" : "=" + _sFlowDirect) +
                            " or FlowDirectID=0 or FlowDirectID=-1 or FlowDirectID Is null) and(CageTypeID " + (_sCageType.ToLower() == "null" ? "IS Null" : "=" + _sCageType) +
                            " or CageTypeID=0 or CageTypeID=-1 or CageTypeID Is null) and(TravelID " + (_sTravelID.ToLower() == "null" ? "IS Null" : "=" + _sTravelID) +
                            " or TravelID=0 or TravelID=-1 or TravelID Is null) and(TrimTypeID " + (_sTrimTypeId.ToLower() == "null" ? "IS Null" : "=" + _sTrimTypeId) + 
                            " or TrimTypeID=0 or TrimTypeID=-1 or TrimTypeID Is null)";

                    // Each optional column in the query matches either the selected ID or a
                    // wildcard row (0, -1 or NULL), and a selection of "null" turns the equality
                    // into IS Null. The wildcards let one RatedCV_L row cover many trims. If
                    // several rows match, the caller gets whatever GetQueryValue returns for the
                    // result set.
                    _sResult = GetQueryValue(_sQry, clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
                    // The marker "NOTE 3" stored in MinControllableCV means the value is not
                    // tabulated and must come from the custom rated CV through SeatDiaForMT.
                    if (_sResult == "NOTE 3")
                    {
                        if (!string.IsNullOrEmpty(clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["CustomRatedCV"].ToString()))
                            _sMinCtrlCV = clsAttributeInfo.dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["CustomRatedCV"].ToString();
                        _sQry = "";
                        // The "R" round-trip format with the invariant culture keeps a '.' decimal
                        // separator in the SQL text whatever the user's locale, so 12.5 is written
                        // as 12.5 and not as 12,5.
                        string _sMinCtrlCVValue = Convert.ToDouble(_sMinCtrlCV).ToString("R", CultureInfo.InvariantCulture);
                        // Selects the range row whose FromRatedCV..ToRatedCV bounds contain the
                        // custom rated CV, both bounds inclusive.
                        _sQry = "SELECT * FROM SeatDiaForMT WHERE FromRatedCV <= " + _sMinCtrlCVValue + " AND ToRatedCV >= " + _sMinCtrlCVValue;
                        objMinCtrlCV = null;
                        objMinCtrlCV = new DataTable();
                        objMinCtrlCV = FillDataTable(_sQry, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                        if (objMinCtrlCV != null && objMinCtrlCV.Rows.Count > 0)
                        {
                            // Only the first matching range row is used when ranges overlap.
                            _sResult = objMinCtrlCV.Rows[0]["MinCV"].ToString();
                            // An empty MinCV falls back to a turndown of 150: a custom rated CV of
                            // 300 gives 300 / 150 = "2".
                            if (_sResult == string.Empty && _sMinCtrlCV != "")
                                _sResult = Convert.ToString(Convert.ToDouble(_sMinCtrlCV) / 150);
                        }
                        else
                        {
                            // No range row contains the custom rated CV, so "NOTE 3" is replaced
                            // by "0".
                            _sResult = "0";
                        }

                        if (objMinCtrlCV != null)
                            objMinCtrlCV.Dispose();
                    }
                }
                #endregion
            }
            catch
            {
            }
            _sQry = string.Empty;
            return _sResult;
        }
        #endregion

        #region Bug Fix: 32905-03-08-2015
        /// <summary>
        /// Chooses which service-condition table holds the line's data:
        /// "servicecondition_OrificeValve" when the line's IsOrificePlate value is non-zero,
        /// otherwise "servicecondition".
        /// </summary>
        public string GetServiceConditionTableName(int piLineID)
        {
            int liOrificePlate = 0;
            string sSQL;
            string sReturnTable = "servicecondition";

            try
            {
                // Line ID 0 skips the lookup and keeps the default table.
                if (piLineID != 0)
                {
                    //Query to get Service condition parameter for orificeplate on line item level.  
                    sSQL = "SELECT IsOrificePlate " +
                           "FROM servicecondition WHERE LineIndexId = " + piLineID.ToString();
                    // The same query runs twice, once to test for null and once to read the value.
                    if (GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString) != null)
                    {
                        // A DBNull or non-numeric IsOrificePlate makes Convert throw; the catch
                        // logs the message and the default "servicecondition" is returned.
                        liOrificePlate = Convert.ToInt32(GetQueryValue(sSQL, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                    }
                }

                //To Know that servicecondition or  servicecondition_OrificeValve has to be used.  
                if (liOrificePlate == 0)
                {
                    sReturnTable = "servicecondition";
                }
                else
                {
                    sReturnTable = "servicecondition_OrificeValve";
                }
            }
            catch (Exception exp)
            {
                Console.Write(exp.Message);
            }
            return sReturnTable;
        }
        #endregion

        /// <summary>
        /// Finds the dsRef row whose attributecolname equals AttributeName and returns its first
        /// column plus one, so a stored 4 gives 5.
        /// </summary>
        public int GetSequenceNo(string AttributeName)
        {
            int iSequence = 0;
            string strSeqName = "attributecolname = '" + AttributeName + "'";
            // Returns 0 when no row matches, and -1 when dsRef is missing, has no tables or its
            // first table is empty.
            if (clsAttributeInfo.dsRef != null && clsAttributeInfo.dsRef.Tables.Count != 0)
            {
                if (clsAttributeInfo.dsRef.Tables[0].Rows.Count > 0)
                {
                    DataRow[] dr = clsAttributeInfo.dsRef.Tables[0].Select(strSeqName);
                    if (dr.Length != 0)
                    {
                        iSequence = Convert.ToInt32(dr[0].ItemArray.GetValue(0).ToString()) + 1;
                    }
                    Array.Clear(dr, 0, dr.Length);
                    dr = null;
                }
                else
                    iSequence = -1;
            }
            else
                iSequence = -1;
            return iSequence;
        }
        //To get Order Code Positions for Display Columns
        public int GetOrderCodePosition(int AttributeID)
        {
            // Matches dsRef rows on AttributeID and returns column 6 plus one; 0 when nothing
            // matches or dsRef is null, -1 when the first table has no rows.
            int iSequence = 0;
            string strSeqName = "AttributeID = " + AttributeID;
            if (clsAttributeInfo.dsRef != null)
            {
                if (clsAttributeInfo.dsRef.Tables[0].Rows.Count > 0)
                {
                    DataRow[] dr = clsAttributeInfo.dsRef.Tables[0].Select(strSeqName);
                    if (dr.Length != 0)
                    {
                        // Column 6 is read by position, so the column order of dsRef's first table
                        // must not change.
                        iSequence = Convert.ToInt32(dr[0].ItemArray.GetValue(6).ToString()) + 1;
                    }
                    Array.Clear(dr, 0, dr.Length);
                    dr = null;
                }
                else
                    iSequence = -1;
            }
            return iSequence;
        }

        /// <summary>
        /// Counts the accessory slots whose manufacturer-model ID is above 1. Codes "3", "NULL",
        /// "1" and "" count as 1, because only "3" passes. psParentNode is not read.
        /// </summary>
        public int GetAccessoriesCount(string psParentNode)
        {
            string AccessoryCode = "";
            int Count = 0;
            clsGlobalVariables.Attributes objAttributes = new clsGlobalVariables.Attributes();

            //Multiple Accessories Requirement 03-Dec-2010: Selecting Accessories based on Product Type
            //Control Valve With Panel OR Control Valve With Positioner
            //Control Valve With Positioner and Booster
            //Control Valve With Panel, Positioner, and Booster
            string sAccessories = string.Empty;
            // Product types 101 and 108, and type 102 when flagged as a control valve with
            // product, read the main accessories table; plain type 102 reads the DSH table; any
            // other type leaves the table name empty.
            if (!(clsGlobalVariables.objclsGlobalVariables.G_iProductType != 101 && clsGlobalVariables.objclsGlobalVariables.G_iProductType != 108)
                || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct))
            {
                sAccessories = clsGlobalVariables.objclsGlobalVariables.sAccessories;
            }
            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
            {
                sAccessories = clsGlobalVariables.objclsGlobalVariables.sDSHAccessories;
            }

            // An empty code or the text "NULL" skips the slot; a non-numeric code makes
            // Convert.ToInt16 throw out of this method, which has no catch.
            AccessoryCode = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sAccessories, "int", objAttributes.Pos_MfrModel);

            if (AccessoryCode != "" && AccessoryCode.ToUpper() != "NULL")
                if (Convert.ToInt16(AccessoryCode) > 1)
                    Count++;

            AccessoryCode = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sAccessories, "int", objAttributes.Airset_MfrModel);

            if (AccessoryCode != "" && AccessoryCode.ToUpper() != "NULL")
                if (Convert.ToInt16(AccessoryCode) > 1)
                    Count++;

            AccessoryCode = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sAccessories, "int", objAttributes.VolumeTank_MfrModel);

            if (AccessoryCode != "" && AccessoryCode.ToUpper() != "NULL")
                if (Convert.ToInt16(AccessoryCode) > 1)
                    Count++;

            AccessoryCode = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sAccessories, "int", objAttributes.Solenoid_MfrModel);

            if (AccessoryCode != "" && AccessoryCode.ToUpper() != "NULL")
                if (Convert.ToInt16(AccessoryCode) > 1)
                    Count++;

            AccessoryCode = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sAccessories, "int", objAttributes.LimitSwitch_MfrModel);

            if (AccessoryCode != "" && AccessoryCode.ToUpper() != "NULL")
                if (Convert.ToInt16(AccessoryCode) > 1)
                    Count++;

            AccessoryCode = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sAccessories, "int", objAttributes.LockupValve_MfrModel);

            if (AccessoryCode != "" && AccessoryCode.ToUpper() != "NULL")
                if (Convert.ToInt16(AccessoryCode) > 1)
                    Count++;

            AccessoryCode = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sAccessories, "int", objAttributes.VolumeBooster_MfrModel);

            if (AccessoryCode != "" && AccessoryCode.ToUpper() != "NULL")
                if (Convert.ToInt16(AccessoryCode) > 1)
                    Count++;

            AccessoryCode = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sAccessories, "int", objAttributes.PressController_MfrModel);

            if (AccessoryCode != "" && AccessoryCode.ToUpper() != "NULL")
                if (Convert.ToInt16(AccessoryCode) > 1)
                    Count++;

            objAttributes = null;
            return Count;
        } 
        /// <summary>
        /// Reads the UP_UserName preference for the given profile from the library database;
        /// returns an empty string when no value exists or the query fails, after showing the
        /// error.
        /// </summary>
        public string GetUserName(string sAppliedProfileId)
        {
            string sSQLAttributeID = string.Empty;
            string sUserName = string.Empty;            
            try
            {
                sSQLAttributeID = " SELECT  AttributeValue FROM UserPreferences WHERE AttributeName='UP_UserName'  AND ProfileId = " + sAppliedProfileId;
                sUserName = Convert.ToString(GetQueryValue(sSQLAttributeID, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));                    
            }
            catch (Exception ex)
            {
                MessageBox.Show("clsCommom:GetUserName " + ex.Message);
            }
            return sUserName;                      
        }
        /// <summary>
        /// Runs any non-query statement on the shared objOledbCon, first closing it if open so its
        /// connection string can be changed, and closes it again afterwards. The class-level cmd
        /// field is replaced and set to null on each call.
        /// </summary>
        public void InsertRecord(string sql, string conString)
        {
            cmd = new OleDbCommand(sql);
            if (objOledbCon.State == ConnectionState.Open) objOledbCon.Close();
            objOledbCon.ConnectionString = conString;
            cmd.Connection = objOledbCon;
            objOledbCon.Open();
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            cmd = null;
            objOledbCon.Close();
        }
        /// <summary>
        /// Builds the table of default factory notes for a valve model from the library. It returns
        /// null if any step throws, because the catch is empty.
        /// </summary>
        public DataTable GetDefaultItemFNFromLibrary(string sValveModelId)
        {
            DataTable dtDefaultFromLibrary = null;
            try
            {
                //Bug 32753 - Fill 'Is Default' attribute from FN Library for 'NoseGuide' and 'Insulation'
                //Bug 28738, No Remarks updating properly..
                SetTableName();
                // CR 30237 - Multi Brand requirement
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 107)
                {
                    // Outside product type 107, brand 5 always uses model 22. Other brands remap
                    // certain models to model 2 first.
                    if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 5)
                    {
                        // Bug:29450
                        if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ShutOff"].ToString() != null && (sValveModelId != "10" && sValveModelId != "11" && sValveModelId != "12"))
                        {
                            // For brand 1, models other than 10, 11 and 12 use model 2's notes
                            // unless ShutOff is "110": model "5" with ShutOff "120" becomes "2".
                            if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 1 && clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ShutOff"].ToString() != "110")
                            {
                                sValveModelId = "2";
                            }
                        }
                        // Models 0, 13, 9 and 25 have no notes of their own and use model 2's.
                        if (sValveModelId.Equals("0") || sValveModelId.Equals("13") || (sValveModelId.Equals("9")) || sValveModelId.Equals("25"))
                            sValveModelId = "2";
                    }
                    else
                        sValveModelId = "22";
                }

                // Product type 107 always uses model 19, whatever the brand logic above chose.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType != 107)
                {
                    if (sValveModelId.Equals("0") || sValveModelId.Equals("13") || (sValveModelId.Equals("9")))
                        sValveModelId = "2";
                }
                else
                    sValveModelId = "19";

                // CR 30237 - Multi Brand requirement
                if (clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 5)
                {
                    //'Is_From_Library' & 'Is_Default' fields fetched from library table 'FactoryNotes' instead of fetching from 'FactoryNotes_L'
                    sql = " SELECT Cint(0) as LineIndexId, fn.library_fnid AS ID, " +
                           "(SELECT  groupdesc FROM groups gp, fn_group_l fl WHERE gp.GroupId=fl.GroupId AND fl.fnoteid=fn.library_fnid) AS Category, " +
                           "Title, Description, Remarks, '' AS DeleteIt, Is_From_Library, Is_Default," +
                           "(SELECT  gp.GroupId FROM groups gp, fn_group_l fl WHERE gp.GroupId=fl.GroupId AND fl.fnoteid=fn.library_fnid) AS GroupId," +
                           "Is_Factory_Review,Is_Factory_Review_For_Mallard,Is_Factory_Review_For_RTK,Is_Factory_Review_For_Mivazo,Is_Factory_Review_For_Garverex,Is_Factory_Review_For_QUAMEVAN,Is_Factory_Review_For_PRIVEVIO " +
                           "FROM   FactoryNotes fn,FactoryNotes_L fl " +
                           "WHERE  IS_DEFAULT=true AND fn.library_fnid= fl.library_fnid AND    fl.ValveModelid=" + sValveModelId;
                }
                else
                {
                    string _sGroupID;
                    // For brand 5, only notes in groups tagged for product type -1 or 101 are
                    // returned, and Is_Default_ForGarverex is used as the default flag.
                    _sGroupID = "SELECT DISTINCT GroupId FROM Groups WHERE ProductType IN(-1 ,101)";
                    // Added "Cint(0) as LineIndexId" for the bug SL no.562
                    sql = " select DISTINCT Cint(0) as LineIndexId, fn.LIBRARY_FNID  AS ID, gp.GroupDesc AS Category," +
                          " Title, Description, Remarks, '' AS DeleteIt, Is_From_Library, Is_Default_ForGarverex AS Is_Default,gp.GroupId AS GroupId, Is_Factory_Review,Is_Factory_Review_For_Mallard,Is_Factory_Review_For_RTK,Is_Factory_Review_For_Mivazo,Is_Factory_Review_For_Garverex,Is_Factory_Review_For_QUAMEVAN" +
                          "  from FactoryNotes fn,FactoryNotes_L fnl,Groups gp,FN_Group_L fngl " +
                          "where fn.LIBRARY_FNID =fnl.LIBRARY_FNID AND ValveModelID=" + sValveModelId +
                          " AND gp.GroupId=fngl.GroupID AND fnl.LIBRARY_FNID=fngl.FNoteId " +
                          " AND    fngl.GroupId IN (" + _sGroupID + ") AND fn.Is_Default_ForGarverex=true";
                }
                // Both query forms return the same leading columns with the brand's default flag
                // aliased to Is_Default, so the callers can read Is_Default and ID without knowing
                // the brand.
                dtDefaultFromLibrary = FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);

                // Adding a column with a default value to a filled table gives every fetched row
                // Status 1. UpdateDefaultItemFN later overwrites Status on the first row.
                DataColumn dcStatus = new DataColumn();
                dcStatus.DefaultValue = 1;
                dcStatus.ColumnName = "Status";
                dcStatus.DataType = Type.GetType("System.Byte");
                dtDefaultFromLibrary.Columns.Add(dcStatus);
            }
            catch (Exception)
            {

            }
            return dtDefaultFromLibrary;
        }

        public DataTable InitializeItemFNFromLibrary(string sValveModelId, string sFNTableName)
        {
            //Bug Fix - 23768
            DataTable dtInsert = new DataTable();
            // dtInsert keeps the ID and remarks of default notes whose remarks are not empty, so
            // they survive when the table is replaced below.
            dtInsert.Columns.Add("ID");
            dtInsert.Columns.Add("Remarks");
            // The loop condition also guards against a missing dataset or table, so with nothing
            // loaded no remarks are saved.
            for (int lnRowCnt = 0; clsAttributeInfo.dsItemNotes != null && clsAttributeInfo.dsItemNotes.Tables.Contains(sFNTableName) && lnRowCnt < clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows.Count; lnRowCnt++)
            {
                // Is_Default must hold text that Convert.ToBoolean accepts, such as "True" or
                // "False"; a DBNull gives an empty string and throws.
                if (Convert.ToBoolean(clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows[lnRowCnt]["Is_Default"].ToString()))
                {
                    if (!clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows[lnRowCnt]["Remarks"].ToString().Equals(string.Empty))
                    {
                        DataRow drRow = dtInsert.NewRow();
                        drRow["ID"] = clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows[lnRowCnt]["ID"].ToString();
                        drRow["Remarks"] = clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows[lnRowCnt]["Remarks"].ToString();
                        dtInsert.Rows.Add(drRow);
                    }
                }
            }

            // This null check runs after the loop above, which skips a missing dataset or table.
            if (clsAttributeInfo.dsItemNotes == null)
                clsAttributeInfo.dsItemNotes = new DataSet();
            //to fetch all values from FN Library

            DataTable dtDefaultData = GetDefaultItemFNFromLibrary(sValveModelId);
            // A null library result leaves any existing table in place. Otherwise the old table is
            // replaced whole, so its non-default rows are dropped too.
            if (dtDefaultData != null)
            {
                dtDefaultData.TableName = sFNTableName;
                // The table is removed before the add because a DataSet refuses two tables with
                // the same name.
                if (clsAttributeInfo.dsItemNotes.Tables.Contains(sFNTableName))
                {
                    clsAttributeInfo.dsItemNotes.Tables.Remove(sFNTableName);
                }
                clsAttributeInfo.dsItemNotes.Tables.Add(dtDefaultData);
            }
            //Bug Fix: 21891 
            //For Tags Table
            if (dtInsert.Rows.Count != 0 && clsAttributeInfo.dsItemNotes.Tables.Contains(sFNTableName))
            {
                // Copies saved remarks back onto default rows with the same ID. A remark on old
                // note 12 lands on the new note 12, and notes no longer in the library lose
                // theirs.
                for (int lnRowCnt = 0; lnRowCnt < clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows.Count; lnRowCnt++)
                {
                    if (Convert.ToBoolean(clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows[lnRowCnt]["Is_Default"].ToString()))
                    {
                        for (int j = 0; j < dtInsert.Rows.Count; j++)
                        {
                            if (clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows[lnRowCnt]["ID"].ToString().Equals(dtInsert.Rows[j]["ID"].ToString()))
                            {
                                clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows[lnRowCnt]["Remarks"] = dtInsert.Rows[j]["Remarks"].ToString();
                            }
                        }
                    }
                }
            }
            dtInsert.Dispose();
            // Returns null through the string indexer when no table of that name exists.
            return clsAttributeInfo.dsItemNotes.Tables[sFNTableName];
        }

        /// <summary>
        /// Refreshes the default notes in place. Default rows are removed and refetched,
        /// non-default rows are kept, and remarks and the first row's Status carry over.
        /// </summary>
        public DataTable UpdateDefaultItemFN(string sValveModelId, string sFNTableName)
        {

            try
            {
                DataTable dtInsert = new DataTable();
                dtInsert.Columns.Add("ID");
                dtInsert.Columns.Add("Remarks");
                string Status = "";
                // A missing table makes the loop below throw; the catch shows the message and the
                // method returns null.
                if (clsAttributeInfo.dsItemNotes.Tables[sFNTableName] != null)
                {
                    // The first row's Status is kept so it can be written back onto the refreshed
                    // rows; an empty table uses "1".
                    if (clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows.Count > 0) //Bug No.43566 Indexoutofrangexception in new application
                        Status = Convert.ToString(clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows[0]["Status"]);
                    else
                        Status = "1";
                }
                // The loop stops at Count, which is read again on each pass because rows are
                // removed inside it.
                for (int lnRowCnt = 0; lnRowCnt < clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows.Count; lnRowCnt++)
                {
                    if (Convert.ToBoolean(clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows[lnRowCnt]["Is_Default"].ToString()))
                    {
                        if (!clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows[lnRowCnt]["Remarks"].ToString().Equals(string.Empty))
                        {
                            DataRow drRow = dtInsert.NewRow();
                            drRow["ID"] = clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows[lnRowCnt]["ID"].ToString();
                            drRow["Remarks"] = clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows[lnRowCnt]["Remarks"].ToString();
                            dtInsert.Rows.Add(drRow);
                        }
                        // Decrementing after RemoveAt keeps the index on the row that shifted into
                        // this slot. Without it, the row after each removed default row would be
                        // skipped.
                        clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows.RemoveAt(lnRowCnt);
                        lnRowCnt--;
                    }
                }


                // Fetches the current defaults using the same brand and model remapping that
                // initial loading uses.
                DataTable dtDefaultData = GetDefaultItemFNFromLibrary(sValveModelId);

                if (dtDefaultData != null)
                {
                    // Status is written only onto the first fetched row; the other rows keep the
                    // column default of 1.
                    if (dtDefaultData.Rows.Count > 0 && Status != "")
                        dtDefaultData.Rows[0]["Status"] = Convert.ToByte(Status);
                    // Merge adds the fetched default rows to the kept non-default rows.
                    clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Merge(dtDefaultData);
                }
                //for Pressure Balanced SO valves, 
                //'Pilot Controlled Butterfly Valve can be used in throttling service in ON/OFF service', Bug No. 46082
                //always this note is should be false.. (same needs apply for SO XHeat Transfer Valve valves, BugNo:49472)
                DataTable dtNotes = clsAttributeInfo.dsItemNotes.Tables[sFNTableName];
                DataRow[] lsdrow;
                if (dtNotes.Rows.Count > 0 && clsGlobalVariables.objclsGlobalVariables.G_iBrandID != 5)
                {
                    lsdrow = dtNotes.Select("ID=34 OR ID=54 OR ID=33");//toggling is not supported for Type - 'PB' 
                    if (lsdrow.Count() > 0)
                    {
                        lsdrow = dtNotes.Select("ID=53");
                        if (lsdrow.Count() > 0)
                            dtNotes.Rows.Remove(lsdrow[0]);
                    }
                }




                //Bug Fix: 21891 
                //For Tags Table
                if (dtInsert.Rows.Count != 0)
                {
                    // Remarks are copied back only after the merge and the removal of note 53, so
                    // they apply to the final set of default rows matched by ID.
                    for (int lnRowCnt = 0; lnRowCnt < clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows.Count; lnRowCnt++)
                    {
                        if (Convert.ToBoolean(clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows[lnRowCnt]["Is_Default"].ToString()))
                        {
                            for (int j = 0; j < dtInsert.Rows.Count; j++)
                            {
                                if (clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows[lnRowCnt]["ID"].ToString().Equals(dtInsert.Rows[j]["ID"].ToString()))
                                {
                                    clsAttributeInfo.dsItemNotes.Tables[sFNTableName].Rows[lnRowCnt]["Remarks"] = dtInsert.Rows[j]["Remarks"].ToString();
                                }
                            }
                        }
                    }
                }
                dtInsert.Dispose();




            }
            catch (Exception ex)
            {
                // Any failure is shown to the user, and the table is returned in whatever state it
                // had reached.
                MessageBox.Show(ex.Message);
            }
            return clsAttributeInfo.dsItemNotes.Tables[sFNTableName];
        }

        
    }
}
