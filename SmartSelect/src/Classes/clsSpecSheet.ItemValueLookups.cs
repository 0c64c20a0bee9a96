/*
 * Reads the item-level values that a spec sheet needs, such as accessory texts, factory notes, tag
 * numbers, travel, size text, sizing codes and hydro test pressure, from the project, input and
 * library databases. Most methods build SQL text from the shared iProductType field and a line or
 * model id, put it in the shared sQuery field, and run it through the clsObjectClass.objCommon
 * helpers. GetSizingDataCodes_FromDatabase instead goes through GetDataReader, which keeps the
 * class's objCon and objCmd fields between calls. Errors are caught inside each method and either
 * shown in a frmMsgBox or appended to the global ExceptionMessage, and the method then returns
 * whatever it had built so far.
 */
using System;
using System.Linq;
using System.Collections;
using System.Web;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using C1.Win.C1FlexGrid;
using System.Data;
using SSelect;

namespace SmartSelect.Classes
{
    partial class clsSpecSheet
    {
        /// <summary>
        /// Builds the accessory text list for one line item from row 0 of the accessories table.
        /// For each column holding an ID above 0, it looks the column up in Attributes to find its
        /// reference table and category, then reads the display text. Each kept accessory adds two
        /// entries: the HTML-decoded text, and the same text followed by the tubing sentence when
        /// one was resolved. drAccessory must hold a row with a Custom&lt;column&gt; field for
        /// every checked column. sTableName is only passed on to GetAttributeValue.
        /// </summary>
        public ArrayList GetAccessoriesValue(Int32 iLineItemId, ref DataRow[] drAccessory, string sTableName)
        {
            ArrayList loArraylist = new ArrayList();
            DataTable dtblAccessories = new DataTable();
            int iAcc = 0;
            string sAccTableName = "", sAcc = "", sTubingValue = "", sTubingFittingsValue = "";
            try
            {
                sProjectConnString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
                // Only the shutoff, SSV and HDT product types set sQuery here. For any other type,
                // the query that runs is whatever an earlier call left in the shared field.
                if (iProductType == (int)SSelect.clsSSelect.sSelectProducts.eShutoff_DSH)
                {
                    // Both queries return the same column list and differ only in the table. The
                    // loop below walks these columns in this order and uses each column name as an
                    // AttributeColName key.
                    sQuery = " SELECT Positioner_MfrModel, Airset_MfrModel,        Tubing_MfrModel, DataTag_Material,        Solenoid_MfrModel, LImitSwitch_MfrModel,        LockupValve_MfrModel,VolumeBooster_MfrModel,        VolumeTank_MfrModel,PressController_MfrModel, Tubing_Fittings_Matl " + " FROM DSHACCESSORIES " + " WHERE LineIndexId = " + iLineItemId;
                }
                if(iProductType == (int)SSelect.clsSSelect.sSelectProducts.eControl_SSV || iProductType == (int)SSelect.clsSSelect.sSelectProducts.eControl_HDT)
                {
                    sQuery = " SELECT Positioner_MfrModel, Airset_MfrModel,        Tubing_MfrModel, DataTag_Material,        Solenoid_MfrModel, LImitSwitch_MfrModel,        LockupValve_MfrModel,VolumeBooster_MfrModel,        VolumeTank_MfrModel,PressController_MfrModel, Tubing_Fittings_Matl " + " FROM ACCESSORIES " + " WHERE LineIndexId = " + iLineItemId;
                }
                // The accessory row is read from the project file, while the attribute and
                // reference lookups below go to the input database.
                dtblAccessories = clsObjectClass.objCommon.FillDataTable(sQuery, sProjectConnString);
                // The combined tubing sentence is built only when Tubing_MfrModel is non-empty and
                // above 1, so 0 or 1 leaves sTubingValue empty. A non-numeric value throws and
                // ends the method through the catch. For example, tubing text "SS" with fittings
                // text "Brass" gives "SS Tubing and Brass Fittings".
                if (dtblAccessories.Rows.Count > 0 && dtblAccessories.Rows[0]["Tubing_MfrModel"].ToString() != "" && Convert.ToInt32(dtblAccessories.Rows[0]["Tubing_MfrModel"].ToString()) > 1)
                {
                    sTubingValue = GetAttributeValue(iLineItemId, "Tubing_MfrModel", "", "", sTableName, "Tubing_MfrModel_Ref", Convert.ToString(dtblAccessories.Rows[0]["Tubing_MfrModel"]));
                    //--------- Tubing Fittings und Material ---------------------
                    sTubingFittingsValue = ""; sTubingFittingsValue = GetAttributeValue(iLineItemId, "Tubing_Fittings_Matl", "", "", sTableName, "Tubing_Fittings_Matl_Ref", Convert.ToString(dtblAccessories.Rows[0]["Tubing_Fittings_Matl"]));
                    sTubingValue = sTubingValue + " Tubing and " + sTubingFittingsValue + " Fittings";
                    //------- End and Tubing and Material Fittings One text generate code --------------------
                }
                // Only row 0 is read. A non-numeric cell makes Convert.ToInt32 throw, which stops
                // the whole loop, and the entries already added are returned.
                for (int jCnt = 0; jCnt < dtblAccessories.Columns.Count; jCnt++)
                {
                    if (dtblAccessories.Rows.Count > 0 && dtblAccessories.Rows[0][jCnt].ToString() != "")
                    {
                        iAcc = Convert.ToInt32(dtblAccessories.Rows[0][jCnt].ToString());
                        if (iAcc > 0)
                        {
                            // The Attributes row is used by index below: [0] the column name, [1]
                            // the reference table and [3] the ID column. If the column has no
                            // Attributes row, dt.Rows[0] throws.
                            sQuery = " SELECT AttributeColName,AttributeTableName,"+ " AttributeId,AttributeIDColName " +" FROM Attributes " +" WHERE AttributeColName = '" + dtblAccessories.Columns[jCnt] + "'";
                            DataTable dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                            // Finds the accessory category name (for example "Tubing") that
                            // AccDependency links to this attribute. It is compared against fixed
                            // names below to decide overriding and listing.
                            sQuery= " SELECT Accessories " +" FROM Accessories_Ref " +" WHERE AccessoriesId IN  ( SELECT AccessoryId FROM AccDependency WHERE ATTRIBUTEID IN (SELECT ATTRIBUTEID FROM ATTRIBUTES WHERE AttributeColName = '" + dt.Rows[0][0] + "'))";
                            sAcc = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
                            // For example, Positioner_MfrModel with iAcc 3 becomes SELECT
                            // Positioner_MfrModel FROM <ref table> WHERE <ID column> = 3, which
                            // gives the display text.
                            sQuery = " SELECT " + dt.Rows[0][0] + " FROM " + dt.Rows[0][1] + " WHERE " + dt.Rows[0][3] + " = " + iAcc;
                            sAccTableName = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
                            // Accessories whose text is "none", in any letter case, are left out
                            // entirely.
                            if (sAccTableName.ToLower() != "none")
                            {
                                // Pressure Controller is still listed below but never takes the
                                // custom text. Tubing, DataTag and Fittings are excluded from both
                                // steps.
                                if (sAcc != "Tubing" && sAcc != "DataTag" && sAcc != "Pressure Controller" && sAcc != "Fittings")
                                {
                                    // A non-blank Custom<column> value in the selection row
                                    // replaces the reference-table text.
                                    if (drAccessory[0]["Custom" + dtblAccessories.Columns[jCnt]].ToString().Trim() != "")
                                    {
                                        sAccTableName = drAccessory[0]["Custom" + dtblAccessories.Columns[jCnt]].ToString();
                                    }
                                }
                                if (sAcc != "Tubing" && sAcc != "DataTag" && sAcc != "Fittings")
                                {
                                    loArraylist.Add(HttpUtility.HtmlDecode(sAccTableName));
                                    // The tubing sentence is appended to every listed accessory,
                                    // so the same tubing text can appear several times.
                                    loArraylist.Add(HttpUtility.HtmlDecode(sAccTableName) + (sTubingValue != "" ? "," + HttpUtility.HtmlDecode(sTubingValue) : ""));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The list keeps any entries added before the failure and is still returned.
                frmMsgBox.Show(ex.Message + " clsSpecSheet : GetAccessoriesValue ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // These locals are reset after the method has done its work; the returned list is
                // a separate object and is not affected.
                iAcc = 0;
                sAcc = null;
                sAccTableName = null;
                sTubingValue = null;
                sTubingFittingsValue = null;
            }
            return loArraylist;
        }
         /// <summary>
         /// Returns the default factory notes (LIBRARY_FNID, TITLE, Remarks, DESCRIPTION) from the
         /// library database for a valve model id given as text. Neck cooling controllers get an
         /// empty table that still has the columns. For every product type except the heater/steam
         /// desuperheater, notes 68 to 71 are then removed. The result is null if an exception
         /// occurs before the table is filled.
         /// </summary>
         public DataTable GetDefaultFactoryNotes(String sValveModelID, string sShutOff)
        {
            DataTable dtblDefaultFactoryNotes = null;
            try
            {
                if (iProductType != (int)SSelect.clsSSelect.sSelectProducts.eNeck_Cooling_Controllers)
                {
                    int iValveModelID;
                    // The string comparisons below use the raw text, while later branches use the
                    // parsed number. A non-numeric id parses to 0 but does not match the "0"
                    // branch. A null id throws at Equals and yields null.
                    int.TryParse(sValveModelID, out iValveModelID);
                    // Models "0", "13" and "9" are not limited to one model: they take every
                    // default note outside model FH99, with extra exclusions for heater products.
                    if (sValveModelID == "0" || sValveModelID.Equals("13") || sValveModelID.Equals("9"))
                    {
                        if (iProductType == (int)SSelect.clsSSelect.sSelectProducts.eHeater_Steam_Desuperheater)
                        {
                            sQuery = " SELECT DISTINCT FactoryNotes.LIBRARY_FNID, TITLE, Remarks, DESCRIPTION " + " FROM FactoryNotes, FactoryNotes_L " + " WHERE FactoryNotes.LIBRARY_FNID = FactoryNotes_L.LIBRARY_FNID" + "        AND IS_DEFAULT = TRUE" + "        AND ValveModelID <> " + ((int)ValveModel.FH99) + "        AND FactoryNotes.LIBRARY_FNID NOT IN(53, 1, 2, 50) ";
                        }
                        else
                        {
                            sQuery = " SELECT DISTINCT FactoryNotes.LIBRARY_FNID, TITLE, Remarks, DESCRIPTION  FROM FactoryNotes, FactoryNotes_L "  + " WHERE FactoryNotes.LIBRARY_FNID = FactoryNotes_L.LIBRARY_FNID"+  "        AND IS_DEFAULT = TRUE"  + "        AND ValveModelID <> " + ((int)ValveModel.FH99) + "        AND FactoryNotes.LIBRARY_FNID <> 53";
                        }
                    }
                    else if (sValveModelID == "1" && sShutOff != "110")
                    {
                        // Model "1" reads the notes stored under ValveModelID 2, except when
                        // sShutOff is "110", which falls to the general branch. Groups is listed
                        // in FROM without a join condition, so DISTINCT folds the repeated rows,
                        // and no rows come back if Groups is empty.
                        sQuery = " SELECT DISTINCT FactoryNotes.LIBRARY_FNID, TITLE, Remarks, DESCRIPTION  FROM FactoryNotes, FactoryNotes_L,Groups "  + " WHERE FactoryNotes.LIBRARY_FNID = FactoryNotes_L.LIBRARY_FNID"    +    "        AND IS_DEFAULT = TRUE"  +  "        AND ValveModelID = 2" + "       AND FactoryNotes.LIBRARY_FNID <> 53";
                    }
                    else if (sValveModelID == "22" || sValveModelID == "23" || sValveModelID == "24")//ES-2Hot 
                    {
                        // Models 22 to 24 join through FN_Group_L and filter on
                        // Is_Default_ForGarverex instead of IS_DEFAULT. Note 53 is not excluded
                        // here.
                        sQuery = " select DISTINCT fn.LIBRARY_FNID , TITLE , Remarks , DESCRIPTION  from FactoryNotes fn," +
                            "FactoryNotes_L fnl,Groups gp,FN_Group_L fngl where fn.LIBRARY_FNID =fnl.LIBRARY_FNID" +
                            " AND ValveModelID=" + iValveModelID +
                            " AND gp.GroupId=fngl.GroupID AND fnl.LIBRARY_FNID=fngl.FNoteId " +
                            " AND fn.Is_Default_ForGarverex=true";
                    }
                    else
                    {
                        // Any other model id is filtered by its parsed number, so a non-numeric id
                        // queries model 0.
                        sQuery = " SELECT DISTINCT FactoryNotes.LIBRARY_FNID, TITLE, Remarks, DESCRIPTION  FROM FactoryNotes, FactoryNotes_L,Groups "+" WHERE FactoryNotes.LIBRARY_FNID = FactoryNotes_L.LIBRARY_FNID"+"        AND IS_DEFAULT = TRUE"  +"        AND ValveModelID = " + iValveModelID+ "       AND FactoryNotes.LIBRARY_FNID <> 53";//29 July 2016 FNote ID : 53 is accessories details & so remove it from Default notes
                    }
                    dtblDefaultFactoryNotes = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                }
                else
                {
                    sQuery = " SELECT DISTINCT FactoryNotes.LIBRARY_FNID, TITLE, Remarks, DESCRIPTION  FROM FactoryNotes, FactoryNotes_L,Groups "  + " WHERE FactoryNotes.LIBRARY_FNID = FactoryNotes_L.LIBRARY_FNID" + "        AND IS_DEFAULT = TRUE ";
                    dtblDefaultFactoryNotes = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sLibraryConnString);
                    // Clear drops the rows but keeps the schema, so callers get an empty table
                    // with the expected columns instead of null.
                    dtblDefaultFactoryNotes.Clear();

                }
                // The four-slot array is only a placeholder; Select replaces it with an array of
                // the actual matches.
                DataRow[] dr = new DataRow[4];
                if (iProductType != (int)SSelect.clsSSelect.sSelectProducts.eHeater_Steam_Desuperheater)
                {
                    if (dtblDefaultFactoryNotes.Rows.Count > 0)
                    {
                        // Select returns its own array, so removing those rows from the table
                        // inside the loop does not disturb the iteration.
                        dr = dtblDefaultFactoryNotes.Select("Library_FNID = 68 OR Library_FNID = 69 OR Library_FNID = 70 OR Library_FNID = 71");
                        if (dr.Length != 0)
                        {
                            for (Int32 iCnt = 0; iCnt < dr.Length; iCnt++)
                            {
                                dtblDefaultFactoryNotes.Rows.Remove(dr[iCnt]);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "clsSpecSheet :GetDefaultFactoryNotes()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dtblDefaultFactoryNotes;
        }
        /// <summary>
        /// This Method gets the Item Factory Notes
        /// </summary>
        /// <param name="iLineID"></param>
        /// <returns></returns>
        public DataTable GetItemFactoryNotes(int iLineID)
        {
            // Reads the factory notes saved for one line from the item notes table of the current
            // product type, sorted by GroupID. The query runs on the global object's
            // sProjectConnString, not on the sProjectConnString field set on the next line. null
            // is returned on failure.
            DataTable dtblItemFactoryNotes = null; //10-Jun-15
            sProjectConnString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
            string sTableName = "";
            try
            {
                // If the product type matches none of the four branches, sTableName stays empty
                // and the query has no table after FROM.
                if (iProductType == (int)SSelect.clsSSelect.sSelectProducts.eControl_SSV || iProductType == (int)SSelect.clsSSelect.sSelectProducts.eControl_HDT)
                {
                    sTableName = "ITEM_FNotes";
                }
                else if (iProductType == (int)SSelect.clsSSelect.sSelectProducts.eShutoff_DSH)
                {
                    sTableName = "DSHITEM_FNotes";
                }
                else if (iProductType == (int)SSelect.clsSSelect.sSelectProducts.eNeck_Cooling_Controllers)
                {
                    sTableName = "NCITEM_FNotes";
                }
                else if (iProductType == (int)SSelect.clsSSelect.sSelectProducts.eHeater_Steam_Desuperheater)
                {
                    sTableName = "HSRVITEM_FNotes";
                }
                sQuery = " SELECT FNoteID, FNoteTitle, GroupDesc, Remarks, FNoteDesc,GroupID "
                    + " FROM  " + sTableName 
                    + " WHERE LineID = " + iLineID.ToString()   
                    + " ORDER BY GroupID";

                
                dtblItemFactoryNotes = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "clsSpecSheet :GetItemFactoryNotes()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // The shared sQuery is nulled here, so any caller has to set it again before using
                // it.
                sQuery = null;
                sTableName = null;
            }
            return dtblItemFactoryNotes;
        }
        /// <summary>
        /// This Method gets the Actual Dimensions of the Aeroflow Travel to show it in the Pdf Specsheet
        /// </summary>
        /// <param name="iLineid"></param>
        /// <param name="dtSelection"></param>
        /// <returns></returns>
        public string GetActualDimForAeroflowTravel(int iLineid, DataTable dtSelection)
        {
            // Returns the Travel value from RatedCV_L for model FH99 that fits the current
            // selection row, or "" when nothing matches or no dependent attributes exist. The
            // WHERE clause is built from every attribute that the Dependency table lists as a
            // dependent of RatedCV for this model.
            string sActualDim = "";
            DataTable dtDependentAttributes;
            string sQuery2="" ;
            string sQuery3 = "";
            sQuery = "";
            try
            {
                sQuery = " SELECT DependentAttrID "
		            + " FROM Dependency " 
                    + " WHERE AttributeID IN ( SELECT AttributeID FROM Attributes WHERE AttributeColName='RatedCV')"
                    + " AND ValveModelID = " + Convert.ToInt32(ValveModel.FH99);
                dtDependentAttributes = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString); 
                // An empty RatedCV selection is queried as ID 0. The text ends with " AND ", so at
                // least one dependent condition must follow; when there are none, the query is
                // never run.
                sQuery = " SELECT DISTINCT Travel "
                    + " FROM RatedCV_L "
                    + " WHERE ValveModelID = " + Convert.ToInt32(ValveModel.FH99)
                     + " AND  RatedCVID = " + (dtSelection.Rows[0][objAttributes.RatedCV].ToString() != "" ? dtSelection.Rows[0][objAttributes.RatedCV].ToString() : "0") + " AND ";
                for (int jCnt = 0; jCnt < dtDependentAttributes.Rows.Count; jCnt++)
                {
                    // Each dependent's AttributeColName is used both as the column read from the
                    // selection row and, with "ID" appended, as the column in RatedCV_L.
                    sQuery2 = " SELECT AttributeColName FROM Attributes WHERE AttributeID = " + dtDependentAttributes.Rows[jCnt]["DependentAttrID"];
                    sQuery3 = clsObjectClass.objCommon.GetQueryValue(sQuery2, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
                    // Every condition except the last ends with " AND ". For a dependent column X
                    // whose selection value is 4, "(XID = 4 OR XID = -1)" is added, so rows stored
                    // with -1 match any selection.
                    if (jCnt != dtDependentAttributes.Rows.Count - 1)
                    {
                        sQuery += "(" + sQuery3 + "ID = " + dtSelection.Rows[0][sQuery3] + " OR " + sQuery3 + "ID = -1) AND ";
                    }
                    else
                    {
                        sQuery += "(" + sQuery3 + "ID = " + dtSelection.Rows[0][sQuery3] + " OR " + sQuery3 + "ID = -1)";
                    }
                }
                if (dtDependentAttributes.Rows.Count > 0)
                {
                    // The query is run once to test for null and again to read the value.
                    sActualDim = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString) != null ? clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString() : "";
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "clsSpecSheet : GetActualDimForAeroflowTravel", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sActualDim;
        }
        /// <summary>
        /// This Method converts the Size values to Report Usage Values.
        /// </summary>
        /// <param name="input"></param>
        /// <param name="sUOMType"></param>
        /// <returns></returns>
        public string ChangeSizeFormate(String input, string sUOMType)
        {
            // Turns size text into a plain decimal string for reports. Non-metric mixed numbers
            // expect a trailing quote: "1-1/2\"" drops its last character to get "1/2", then
            // (1*2+1)/2 gives "1.5". Parsing and formatting use the current culture. Any parse
            // failure, or null input, is added to ExceptionMessage and the input comes back
            // unchanged.
            try
            {
                if (input.Length > 0)
                {
                    if (sUOMType != "Metric")
                    {
                        if (input.Contains('-'))
                        {
                            String sFirst = input.Substring(0, input.IndexOf('-'));
                            // The length subtracts 2 so that the last character is dropped along
                            // with the dash. "1-1/2" without a quote becomes "1/", its empty
                            // denominator throws, and the input is returned as is.
                            String sSec = input.Substring(input.IndexOf('-') + 1, input.Length - input.IndexOf('-') - 2);
                            Double dResd1 = Convert.ToDouble(sSec.Substring(0, sSec.IndexOf('/')));
                            Double dResd2 = Convert.ToDouble(sSec.Substring(sSec.IndexOf('/') + 1, sSec.Length - sSec.IndexOf('/') - 1));
                            return Convert.ToString((Convert.ToDouble(sFirst) * dResd2 + dResd1) / dResd2);
                        }
                        else if (input.Contains('/'))
                        {
                            Double dResd1 = Convert.ToDouble(input.Substring(0, input.IndexOf('/')));
                            // A missing denominator counts as 1, so "3/" gives "3" and "3/4" gives
                            // "0.75". A quote after the denominator, as in "3/4\"", makes the
                            // parse fail, and the input is returned.
                            Double dResd2 = dResd2 = Convert.ToDouble((input.Substring(input.IndexOf('/') + 1, input.Length - input.IndexOf('/') - 1) == "") ? "1" : input.Substring(input.IndexOf('/') + 1, input.Length - input.IndexOf('/') - 1));
                            return Convert.ToString(dResd1 / dResd2);
                        }
                        else if (input.Contains('"'))
                        {
                            // The last character is dropped whatever it is, so "2\"" becomes "2".
                            return input.Substring(0, input.Length - 1);
                        }
                        else
                        {
                            return input;
                        }
                    }
                    else
                    {
                        if (input.Contains('"'))
                        {
                            return input.Substring(0, input.Length - 1);
                        }
                        else
                        {
                            // Metric text without a quote is returned whole.
                            return input.Substring(0, input.Length);
                        }
                    }
                }
                else
                {
                    return input;
                }
            }
            catch (Exception ex)
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "clsSpecSheet :ChangeSizeFormate()";
            }
            return input;
        }
        /// <summary>
        /// This Method fetches only the Sizing Codes
        /// </summary>
        /// <returns></returns>
        public double GetSizingDataCodes_FromDatabase(double SizingData_ID)
        {
            // Returns the cvcurveid linked to a sizing data id as a double. When several rows
            // match, the loop keeps the last one. The result is 0 when no rows match or when any
            // step fails, including a null cvcurveid that converts from empty text.
            double dblSizingData_Codes = 0;
            String ConnectionString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString;

            try
            {
                OleDbDataReader myOleDbDataReader;

                String Query =" SELECT cvcurveid "+
                                " FROM sizingdatalinks_c " +
                                " WHERE sizingdata_id = " + SizingData_ID;
                
                // The reader comes from the class's shared connection, so it is closed here before
                // another reader is requested.
                myOleDbDataReader = GetDataReader(Query, ConnectionString);
                
                if (myOleDbDataReader.HasRows)
                {
                    while (myOleDbDataReader.Read())
                    {
                        dblSizingData_Codes = Convert.ToDouble(myOleDbDataReader[0].ToString ());
                    }
                    
                }
                myOleDbDataReader.Close();
                
            }
            catch (Exception ex)
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "clsSpecSheet :GetSizingDataCodes_FromDatabase()";
            }
            return dblSizingData_Codes;
        }
        /// <summary>
        /// This Method gets the Data Reader
        /// </summary>
        /// <param name="query"></param>
        /// <param name="ConnectionString"></param>
        /// <returns></returns>
        public OleDbDataReader GetDataReader(String query, String ConnectionString)
        {
            // Returns an open reader for the query. The caller must close it; the connection in
            // objCon stays open for later calls. When objCon is already open it is reused, and
            // ConnectionString is ignored. Only a closed connection is replaced with a new one for
            // ConnectionString.
            try
            {
                if (objCon.State != ConnectionState.Open)
                {
                    objCon = new OleDbConnection(ConnectionString);
                    objCon.Open();
                }

                // objCmd is a class field and is replaced on every call.
                objCmd = new OleDbCommand();
                objCmd.CommandText = query;
                objCmd.Connection = objCon;
            }
            catch (Exception ex)
            {
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage = MelvoLin.clsGlobalVariables.objclsGlobalVariables.ExceptionMessage + ex.Message + "clsSpecSheet :GetDataReader()";
            }

            // ExecuteReader sits outside the try, so a failed open or a bad query is logged above
            // and then also throws to the caller.
            return objCmd.ExecuteReader();
        }
        /// <summary>
        /// This method returns the Tag Numbers.
        /// </summary>
        /// <param name="iLineItemId"></param>
        /// <param name="dtTagNumbers"></param>
        /// <returns></returns>
        public DataTable GetTagNumbers(int iLineItemId, ref DataTable dtTagNumbers)
        {
            // Loads the tag descriptions for one line from the tag table of the current product
            // type, ordered by SerialNo. The result is written to dtTagNumbers and also returned.
            // On failure the ref table keeps whatever the caller passed in.
            sProjectConnString = MelvoLin.clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
            try
            {
                string sTagTableName = "";
                // An unmatched product type leaves sTagTableName empty, and the query then has no
                // table after FROM.
                if (iProductType == (int)SSelect.clsSSelect.sSelectProducts.eControl_SSV || iProductType == (int)SSelect.clsSSelect.sSelectProducts.eControl_HDT)
                {
                    sTagTableName = "ITEM_TAGS_DTL";
                }
                else if (iProductType == (int)SSelect.clsSSelect.sSelectProducts.eShutoff_DSH)
                {
                    sTagTableName = "DSHITEM_TAGS_DTL";
                }
                else if (iProductType == (int)SSelect.clsSSelect.sSelectProducts.eNeck_Cooling_Controllers)
                {
                    sTagTableName = "NCITEM_TAGS_DTL";
                }
                else if (iProductType == (int)SSelect.clsSSelect.sSelectProducts.eHeater_Steam_Desuperheater)
                {
                    sTagTableName = "HSRVITEM_TAGS_DTL";
                }
                sQuery = " SELECT Description "+
                        " FROM " + sTagTableName +
                        " WHERE LineID = " + iLineItemId + 
                        " ORDER BY SerialNo ASC"; //03-Mar-15 - Order by added to correctly map with factor value nos
                dtTagNumbers = clsObjectClass.objCommon.FillDataTable(sQuery, sProjectConnString);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "clsSpecSheet :GetTagNumbers", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dtTagNumbers;
        }

        public string GetHydroTestValue(ref DataRow[] drSelection,int iLineItemID)
        {
            // Builds the hydro test pressure text as 1.5 times the material's 100 °F pressure
            // rating, in psig or bar[g] by the row's UOM. It returns "" when required inputs are
            // missing, when a custom rating is set, or when no rating value is found. Body
            // material or construction code 105 overrides the result with fixed text.
            string sValue = "";
            double dValue = 0;
            string sMaterialTable = "";
            sQuery = "";
            try
            {
                // The brand chooses which reference table gives the material table name. A brand
                // or model outside these branches leaves sQuery empty.
                if (drSelection[0][objAttributes.ProductBrand].ToString() == ((int)ProductBrand.Masoneilan).ToString() || drSelection[0][objAttributes.ProductBrand].ToString() == ((int)ProductBrand.ControlValves).ToString() || drSelection[0][objAttributes.ProductBrand].ToString() == ((int)ProductBrand.Consolidated).ToString())
                {
                    sQuery = " SELECT MaterialTableName FROM BodyMaterial_Ref WHERE BodyMaterialID = " + drSelection[0][objAttributes.BodyMaterial].ToString();
                }
                else if (drSelection[0][objAttributes.ProductBrand].ToString() == ((int)ProductBrand.Jamesbury).ToString())
                {
                    // The cast requires ValveModel to hold a boxed int. Any other stored type
                    // throws, and the message box is shown.
                    if ((int)drSelection[0]["ValveModel"] == 9)
                    {
                        sQuery = " SELECT MaterialTableName FROM BodyMaterial_Ref WHERE BodyMaterialID = " + drSelection[0][objAttributes.BodyMaterial].ToString();
                    }
                    else
                    {
                        sQuery = " SELECT MaterialTableName FROM MatlConstn_Ref WHERE MatlConstnID = " + drSelection[0][objAttributes.MatlConstn].ToString();
                    }
                }
                else if (drSelection[0][objAttributes.ProductBrand].ToString() == ((int)ProductBrand.Hofmann).ToString())
                {
                    if ((int)drSelection[0]["ValveModel"] == 25)
                    {
                        sQuery = " SELECT MaterialTableName FROM BodyMaterial_Ref WHERE BodyMaterialID = " + drSelection[0][objAttributes.BodyMaterial].ToString();
                    }
                }
                // Control products, and shutoff products flagged with a control valve, read
                // ratings from MaterialPressureRating by GroupName. Shutoff products without one
                // read from the material table itself.
                if (iProductType == (int)SSelect.clsSSelect.sSelectProducts.eControl_SSV || iProductType == (int)SSelect.clsSSelect.sSelectProducts.eControl_HDT || (iProductType == (int)SSelect.clsSSelect.sSelectProducts.eShutoff_DSH && bDSH_with_CV == true))
                {
                    if ((Convert.ToString(drSelection[0][objAttributes.BodyMaterial]) != "" || Convert.ToString(drSelection[0][objAttributes.MatlConstn]) != "") && (Convert.ToString(drSelection[0][objAttributes.ValveModel]) != "" && Convert.ToString(drSelection[0][objAttributes.ValveModel]) != "0"))
                    {
                        sMaterialTable = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString) != null ? clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString() : "";
                        if (sMaterialTable != "" && drSelection[0][objAttributes.CustomRating].ToString() == "")
                        {
                            string s = string.Empty;
                            // For the LightCategory2500 standard, the rating print description
                            // minus its first three characters must parse as an integer. For
                            // example, a remainder of 40 returns "60 bar g" at once, skipping the
                            // UOM handling and the code 105 override.
                            if (Convert.ToInt32(drSelection[0]["RatingStd"]) == (int)Standard.LightCategory2500)
                            {
                                string sQry = " SELECT RatingPrintDesc FROM Rating_Ref WHERE RatingID = " + Convert.ToString(drSelection[0][objAttributes.Rating]);
                                s = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                                s = s.Substring(3, s.Length - 3);
                                s = (Convert.ToInt32(s) * 1.5).ToString() + " bar g";
                                return s;
                            }
                            else
                            {
                                // The rating text becomes part of a column name, so " SPCL" is
                                // turned into "SC" and "4000 psig" is mapped to "1600". For
                                // example, "600" reads column ANSI600.
                                s = GetAttributeValue(iLineItemID, "Rating", "", "CustomRating", "SELECTION", "Rating_Ref", Convert.ToString(drSelection[0][objAttributes.Rating])).Replace(" SPCL", "SC");
                                if (s == "4000 psig")
                                    s = "1600";
                            }
                            // Single quotes in the group name are doubled so they stay inside the
                            // SQL string literal.
                            sQuery = " SELECT ANSI" + s + " FROM MaterialPressureRating WHERE TempF = 100 and GroupName='" + sMaterialTable.Replace("'", "''") + "'";
                            sValue = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString) != null ? clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString() : "";
                            if (sValue != "")
                            {
                                if (drSelection[0][objAttributes.UOM].ToString().ToLower() == "english")
                                {
                                    dValue = Convert.ToDouble(sValue) * 1.5;
                                    // The psig value is rounded up to the next multiple of 25. For
                                    // example, 285 × 1.5 = 427.5, and 427.5 − 2.5 + 25 = 450,
                                    // giving "450 psig".
                                    if (dValue % 25 != 0)
                                    {
                                        dValue = dValue - dValue % 25 + 25;
                                    }
                                    sValue = Convert.ToString(dValue);
                                    sValue += " psig";
                                }
                                else if (drSelection[0][objAttributes.UOM].ToString().ToLower() == "metric")
                                {
                                    dValue = Convert.ToDouble(sValue);
                                    // Here the psig value is converted to bar g first and
                                    // multiplied by 1.5 after, with no rounding to 25, only to two
                                    // decimals.
                                    dValue = objClsUnitsConversion.convertPressureToBarA(dValue, "psig");
                                    dValue = objClsUnitsConversion.convertPressureFromBarA(dValue, "bar g");
                                    dValue = dValue * 1.5;

                                    sValue = Convert.ToString(Math.Round(dValue, 2));
                                    if (sValue != "")
                                    {
                                        sValue += " bar[g]";
                                    }
                                }
                            }
                        }
                        // The fixed text replaces any computed value, even when a custom rating
                        // left sValue empty.
                        if (Convert.ToString(drSelection[0][objAttributes.BodyMaterial]) == "105" || Convert.ToString(drSelection[0][objAttributes.MatlConstn]) == "105")
                        {
                            sValue = "Per ASTM B16.34";
                        }
                    }
                }
                else if(iProductType == (int)SSelect.clsSSelect.sSelectProducts.eShutoff_DSH && bDSH_with_CV ==false)
                {
                    if (Convert.ToString(drSelection[0][objAttributes.BodyMaterial]) != "" && Convert.ToString(drSelection[0][objAttributes.ValveModel]) != "" && Convert.ToString(drSelection[0][objAttributes.ValveModel]) != "0")
                    {
                        sMaterialTable = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString) != null ? clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString() : "";
                        if (sMaterialTable != "" && drSelection[0][objAttributes.CustomRating].ToString() == "")
                        {
                            // This overload reads the rating from the DSHSELECTION table without a
                            // reference table name, unlike the control branch.
                            string s = GetAttributeValue(iLineItemID, objAttributes.Rating, "", "CustomRating", "DSHSELECTION").Replace(" SPCL", "SC");
                            if (s == "4000 psig")
                                s = "1600";
                            // The material table name read above is used as the FROM table here,
                            // with no GroupName filter.
                            sQuery = " SELECT ANSI" + s + " FROM " + sMaterialTable + " WHERE TempF = 100";
                            sValue = clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString) != null ? clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString() : "";
                            if (sValue != "")
                            {
                                if (drSelection[0][objAttributes.UOM].ToString().ToLower() == "english")
                                {
                                    dValue = Convert.ToDouble(sValue) * 1.5;
                                    if (dValue % 25 != 0)
                                    {
                                        dValue = dValue - dValue % 25 + 25;
                                    }
                                    sValue = Convert.ToString(dValue);
                                    sValue += " psig";
                                }
                                else if (drSelection[0][objAttributes.UOM].ToString().ToLower() == "metric")
                                {
                                    dValue = Convert.ToDouble(sValue) * 1.5;

                                    // In this branch the psig value is also rounded up to a
                                    // multiple of 25 before conversion to bar g and the 2-decimal rounding.
                                    if (dValue % 25 != 0)
                                    {
                                        dValue = dValue - dValue % 25 + 25;
                                    }
                                    dValue = objClsUnitsConversion.convertPressureToBarA(dValue, "psig");
                                    dValue = objClsUnitsConversion.convertPressureFromBarA(dValue, "bar g");
                                    sValue = Convert.ToString(Math.Round(dValue, 2));
                                    if (sValue != "")
                                    {
                                        sValue += " bar[g]";
                                    }
                                }
                            }
                        }
                        // Only BodyMaterial is checked for code 105 here, because this branch
                        // never reads MatlConstn.
                        if (Convert.ToString(drSelection[0][objAttributes.BodyMaterial]) == "105")
                        {
                            sValue = "Per ASTM B16.34";
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                // Any failure, such as a non-numeric rating or a missing column, shows a message,
                // and the value built so far is returned.
                frmMsgBox.Show(ex.Message + " clsSpecSheet : GetHydroTestValue ", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sValue;
        }
        /// <summary>
        /// TO get the language Symbol
        /// </summary>
        /// <param name="sLanguage"></param>
        /// <returns></returns>
        public string GetResourceSymbol(string sLanguage)
        {
            // Maps a language name to a culture name. Only "Spanish" gives "es-ES"; every other
            // value, including null, gives "en-US".
            string sResValue = string.Empty;
            switch (sLanguage)
            {
                case "English":
                    sResValue = "en-US";
                    break;
                case "Spanish":
                    sResValue = "es-ES";
                    break;
                default:
                    sResValue = "en-US";
                    break;
            }
            return sResValue;
        }
    }
}
