using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;


namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        /// <summary>
        /// Shared across all instances. It caches the reference attributes of the last loaded valve
        /// model so that AttributeMain can skip the query when the model and line have not changed.
        /// </summary>
        public static DataSet dsRef;//Stores all the details of attributes and valvemodelid in database
        /// <summary>
        /// Each table is expected to hold exactly one working row, Rows[0], which the form writes
        /// into and the save code reads from.
        /// </summary>
        public static DataSet dsLineItem;//It is the dataset which is going to save to database
        public static DataSet dsItemNotes;//Save the details of ItemNotes in to database
        public static DataSet dsTemplateLibrary;//This will contain the tempplate library details for selected docs
        /// <summary>
        /// This is a separate cache for valve models 10, 11 and 12. Loading one of these models
        /// does not discard the cache of another model held in dsRef.
        /// </summary>
        public static DataSet dsDSHRef;//Stores all the details of attributes and valvemodelid in database for DSH Actuator
        public DataRow drDataRows;
        /// <summary>
        /// This is the single blank row added to TEMPLATE_LIBRARY in LineItem.
        /// </summary>
        public DataRow drTemplateRows;//Used to create the new row in TEMPLATE_LIBRARY table
        /// <summary>
        /// Set by clsAttributeInfoInstance. It stays null until that method is called.
        /// </summary>
        public static clsAttributeInfo objAttributeInfo = null;//Used for clsAttributeInfo implementation
        OleDbCommand cmd = null;

        //HSR Positioner , RV Actuator end users
        public static DataSet dsHSPRVPricing = null;// used to trundle UI and DB 

        private string sql = "";					//Used to store the sql
        private string sGuid = "";					//Store the Guid
        private bool bSave = false;					//Check if saved
        private bool bDelete = false;				//Check if Deleted
        private int iFailureStatus = 0;				//check for failure status
        /// <summary>
        /// The value false means update and true means insert.
        /// </summary>
        private bool bInsertOrUpdate = false;			//false-Update ,true-Insert
        private int iNewLineID = 0;
        public string sFluid = string.Empty;

        clsGlobalVariables.Attributes objAttributes = new clsGlobalVariables.Attributes();
        clsCommon objCommon = new clsCommon();//Used for creating the object of  common class

        public int iFailedMessage
        {
            get { return iFailureStatus; }
            set
            {
                iFailureStatus = value;
            }
        }

        public bool bInsertSelection
        {
            get { return bInsertOrUpdate; }
            set
            {
                bInsertOrUpdate = value;
            }
        }

        /// <summary>
        /// Builds the empty line item tables from the template database. Every new instance
        /// replaces the static dsLineItem and dsTemplateLibrary, so data held there by an earlier
        /// instance is lost.
        /// </summary>
        public clsAttributeInfo()
        {
            dsLineItem = new DataSet();
            string sConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbPath + "\\database\\template.mdb;User Id=;Password=;";
            // Create the global settings object if it does not exist yet, because later calls read
            // table names and line ids from it.
            if (clsGlobalVariables.objclsGlobalVariables == null)
                clsGlobalVariables.GetclsGlobalVariablesInstance();
            //fill the structure
            LineItem(ref sConn);

            //HSRV pricing dsAutoForm ds for Input
            dsHSPRVPricing = new DataSet();
        }

        /// <summary>
        /// Creates the shared instance only on the first call. Later calls keep the existing object
        /// and its data.
        /// </summary>
        public static void clsAttributeInfoInstance()
        {
            if (objAttributeInfo == null)
                objAttributeInfo = new clsAttributeInfo();
        }




        /// <summary>
        /// Used for getting the refrence attributes
        /// </summary>
        /// <param name="cmb1Value">should product type</param>
        /// <param name="iLineid">should LineIndexID</param>
        public void AttributeMain(int cmb1Value, int iLineid)
        {
            try
            {
                DataSet dsLocal;
                bool bCachedModelMatches = false;
                // Models 10, 11 and 12 read from and write to dsDSHRef. This test must match the
                // one at the end of the method, or the loaded data will go into the wrong cache.
                if (cmb1Value == 11 || cmb1Value == 12 || cmb1Value == 10)
                    dsLocal = dsDSHRef; //DSH Actuator
                else
                    dsLocal = dsRef;
                // An empty or missing cache leaves bCachedModelMatches false, which forces a reload.
                if (dsLocal != null && dsLocal.Tables.Count > 0 && dsLocal.Tables[0].Rows.Count > 0)
                {
                    // Column 11 is valvemodelid in the SELECT below: sequence is 0, attributeid is
                    // 1, and so on up to valvemodelid at 11 and ResourceName at 12. For example,
                    // if the cache holds model 9 and cmb1Value is 9, bCachedModelMatches becomes true. If
                    // columns are added to or reordered in the SELECT, this index must change with
                    // them.
                    if (dsLocal.Tables[0].Rows[0][11].ToString() == Convert.ToString(cmb1Value))
                        bCachedModelMatches = true;
                    else
                        bCachedModelMatches = false;
                }
                // Reload when the model differs or the line has changed, even if the model is the
                // same.
                if (bCachedModelMatches == false || iLineid != clsGlobalVariables.objclsGlobalVariables.G_iLineID)
                {
                    if (dsLocal != null)
                    {
                        // Clears the old cache before replacing it. Other code that still holds a
                        // reference to this DataSet will see it empty.
                        dsLocal.Tables.Clear();
                        dsLocal.Reset();
                        dsLocal.Dispose();
                    }
                    dsLocal = null;
                    dsLocal = new DataSet();

                    //added to filter attributes based on brand
                    if (cmb1Value == 9 || cmb1Value == 25)
                    {
                        // IsOtherSelected and OtherValue are constant placeholder columns. They
                        // give the form a place to store extra values in the same rows.
                        sql = "SELECT DISTINCT sequence, modelconfig.attributeid, attributecolname, attributeidcolname, attributedesc, attributetablename,modelconfig.OrderCodePosition, modelconfig.IsMaterial, modelconfig.IsVisible, 0 AS [IsOtherSelected],\"\" AS [OtherValue], valvemodelid, ResourceName FROM modelconfig, attributes";
                        sql = sql + " WHERE attributes.attributeid = modelconfig.attributeid AND valvemodelid =" + cmb1Value + " AND modelconfig.BrandID=" + clsGlobalVariables.objclsGlobalVariables.G_iBrandID + " ORDER BY sequence";
                    }
                    else
                    {
                        //added ResourceName to the attribute reference                   
                        sql = "SELECT DISTINCT sequence, modelconfig.attributeid, attributecolname, attributeidcolname, attributedesc, attributetablename,modelconfig.OrderCodePosition, modelconfig.IsMaterial, modelconfig.IsVisible, 0 AS [IsOtherSelected],\"\" AS [OtherValue], valvemodelid, ResourceName FROM modelconfig, attributes";
                        sql = sql + " WHERE attributes.attributeid = modelconfig.attributeid AND valvemodelid =" + cmb1Value + " ORDER BY sequence";
                    }

                    //sending the parameters for getting the attribute details
                    dsLocal.Tables.Add(objCommon.FillDataTable(sql, clsGlobalVariables.objclsGlobalVariables.sInputConnString).Copy());
                }

                // Writes the local result back to the matching static cache. This is needed
                // because dsLocal was reassigned when the data was reloaded.
                if (cmb1Value == 11 || cmb1Value == 12 || cmb1Value == 10)
                    dsDSHRef = dsLocal; //DSH Actuator
                else
                    dsRef = dsLocal;
            }
            catch (Exception ex)
            {
                clsCommon.Show(ex.Message + "AttributeMain", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, this.GetType().Name, MethodBase.GetCurrentMethod().Name);

            }
            finally
            {
                connection.Close();
            }
        }
        public void ActuatorAttributeMain(int valvemodelid)
        {
            try
            {
            }
            catch (Exception ex)
            {
                clsCommon.Show(ex.Message + "ActuatorAttributeMain", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, this.GetType().Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Fills the total dataset for the new line item
        /// </summary>
        /// <param name="sDatabasePath">The DataBase Path</param>
        public void LineItem(ref string sDatabasePath)
        {
            try
            {
                if (sDatabasePath != null)//To check the database path 
                {
                    dsLineItem = new DataSet();
                    dsTemplateLibrary = new DataSet();

                    sql = "";

                    #region Lineindex
                    sql = "SELECT * FROM LINEINDEX WHERE LineIndexId = 0";//The SQL Query
                    DataTable dlineIndex = objCommon.FillDataTable(sql, sDatabasePath);//sending the parameters for getting the Line index details
                    // Set the table name from the global name, because every other method finds
                    // these tables by that name.
                    dlineIndex.TableName = clsGlobalVariables.objclsGlobalVariables.sLINEINDEX;
                    dsLineItem.Tables.Add(dlineIndex);//Adding to the structured dataset

                    //To create the data in Database
                    dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows.Clear();
                    drDataRows = dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].NewRow();
                    dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sLINEINDEX].Rows.Add(drDataRows);
                    #endregion

                    sql = "SELECT * FROM SELECTION where LineIndexId = 0";
                    DataTable dSelection = objCommon.FillDataTable(sql, sDatabasePath);//sending the parameters for getting the Selection details
                    dSelection.TableName = clsGlobalVariables.objclsGlobalVariables.sSelection;
                    dsLineItem.Tables.Add(dSelection);//Adding to the structured dataset
                    // SELECTION is not cleared first. If the query returns rows, the blank row
                    // added here will not be Rows[0].
                    drDataRows = dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].NewRow();
                    dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows.Add(drDataRows);

                    sql = "SELECT * FROM TEMPLATE_LIBRARY where Templateid = 0";
                    dsTemplateLibrary.Tables.Add(objCommon.FillDataTable(sql, sDatabasePath));//sending the parameters for getting the Template library details	

                    //To create the data in Database
                    dsTemplateLibrary.Tables[0].Rows.Clear();
                    drTemplateRows = dsTemplateLibrary.Tables[0].NewRow();
                    dsTemplateLibrary.Tables[0].Rows.Add(drTemplateRows);

                    // The tags table gets no blank row, because CreateOrUpdateTagsDataset fills it
                    // with rows copied from the form.
                    sql = " SELECT LineIndexId, SerialNo, Description FROM   item_tags_dtl WHERE  LineIndexId = 0";
                    DataTable dSaveTagsTable = objCommon.FillDataTable(sql, sDatabasePath);
                    dSaveTagsTable.TableName = clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL;
                    dsLineItem.Tables.Add(dSaveTagsTable);

                    sql = "";
                    sql = "Select * from SERVICECONDITION where LineIndexId = 0";
                    DataTable dSSCTable = objCommon.FillDataTable(sql, sDatabasePath);//sending the parameters for getting the ServiceCondition details	
                    dSSCTable.TableName = clsGlobalVariables.objclsGlobalVariables.sServiceCondition;
                    dsLineItem.Tables.Add(dSSCTable);
                    //To create the data in Database
                    dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows.Clear();
                    drDataRows = dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].NewRow();
                    dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sServiceCondition].Rows.Add(drDataRows);


                    sql = "";
                    sql = "Select * from Accessories where LineIndexId = 0";
                    DataTable dSAccTable = objCommon.FillDataTable(sql, sDatabasePath);//sending the parameters for getting the Acessoies details
                    dSAccTable.TableName = clsGlobalVariables.objclsGlobalVariables.sAccessories;
                    dsLineItem.Tables.Add(dSAccTable);
                    drDataRows = dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].NewRow();
                    dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sAccessories].Rows.Add(drDataRows);

                    sql = "";
                    sql = "Select * from ACTUATOR where LineIndexId = 0";
                    DataTable dSActTable = objCommon.FillDataTable(sql, sDatabasePath);//sending the parameters for getting the Actuator details
                    dSActTable.TableName = clsGlobalVariables.objclsGlobalVariables.sActuator;
                    dsLineItem.Tables.Add(dSActTable);
                    drDataRows = dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sActuator].NewRow();
                    dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sActuator].Rows.Add(drDataRows);

                    sql = "";
                    sql = "SELECT * FROM PRICING WHERE LineIndexId = 0";//Query to get the pricing
                    DataTable dsPricing = objCommon.FillDataTable(sql, sDatabasePath);//sending the parameters for getting the Pricing details
                    dsPricing.TableName = clsGlobalVariables.objclsGlobalVariables.sPricing;
                    dsLineItem.Tables.Add(dsPricing);//Adding to the structured dataset
                    drDataRows = dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPricing].NewRow();
                    dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPricing].Rows.Add(drDataRows);//To create the data in Database

                    sql = "";
                    sql = "SELECT * FROM PRICINGHDR WHERE LineIndexId = 0";//Query to get the pricingHdr
                    DataTable dsPricingHdr = objCommon.FillDataTable(sql, sDatabasePath);
                    dsPricingHdr.TableName = clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR;
                    dsLineItem.Tables.Add(dsPricingHdr);//Adding to the structured dataset
                    drDataRows = dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].NewRow();
                    dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR].Rows.Add(drDataRows);//To create the data in Database                                                                               


                }
            }
            catch (Exception ex)
            {
                clsCommon.Show(ex.Message + "LineItem", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, this.GetType().Name, MethodBase.GetCurrentMethod().Name);
            }
            finally
            {
                Connection.Close();
            }
        }

        /// <summary>
        /// Used to save the data to the Local Label dataset
        /// </summary>
        /// <param name="values">values will hold the sReference,sList or Combo value,BalnkValue,Item_input value</param>
        public void SaveFormData(ref string[] Values, string sTableName)
        {
            string sReference = Values[0].ToString();//Stores sReference
            string sCustom = "Custom";//Stores the custom dataColumn name
            string sIs = "Is";//Stores the IsCustom dataColumn name
            try
            {
                if (dsLineItem.Tables.Contains(sTableName) && dsLineItem.Tables[sTableName].Columns.Contains(sReference))
                {
                    // Both the text "null" and an empty string are stored as DBNull.
                    if (Values[1] == "null")
                        dsLineItem.Tables[sTableName].Rows[0][sReference] = DBNull.Value;
                    else
                    {
                        if (Values[1] == "")
                            dsLineItem.Tables[sTableName].Rows[0][sReference] = DBNull.Value;
                        else
                            dsLineItem.Tables[sTableName].Rows[0][sReference] = Values[1];
                    }

                    // When a column named "Custom" plus the reference exists, for example
                    // CustomStroke for Stroke, it receives the custom text.
                    if (dsLineItem.Tables[sTableName].Columns.Contains(sCustom + sReference))
                    {
                        // below if is for attribute id 46- Stroke in Actuator sheet only
                        if (dsLineItem.Tables[sTableName].ToString() == "DSHACTUATOR" && sReference == "Stroke")
                        {
                            // For Stroke in DSHACTUATOR with valve model 10, the plain value in
                            // Values[1] is stored as the custom value instead of Values[3]. This
                            // reads DSHSELECTION, so that table must exist and hold a numeric
                            // ValveModel.
                            if (Convert.ToInt32(dsLineItem.Tables["DSHSELECTION"].Rows[0]["ValveModel"].ToString()) == 10)
                                dsLineItem.Tables[sTableName].Rows[0][sCustom + sReference] = Values[1];
                            else
                                dsLineItem.Tables[sTableName].Rows[0][sCustom + sReference] = Values[3];
                        }
                        else
                        {
                            dsLineItem.Tables[sTableName].Rows[0][sCustom + sReference] = Values[3];
                        }
                    }

                    //to get the text feedback in configure dialog
                    if ((sReference == "CustomPositioner_Feedback" || sReference == "CustomLockupValve_Connection" || sReference == "CustomDataTag_Material") && dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sSelection].Rows[0]["ValveModel"].ToString() == Convert.ToString(25))
                        dsLineItem.Tables[sTableName].Rows[0][sReference] = Values[3];


                    if (dsLineItem.Tables[sTableName].Columns.Contains(sIs + sCustom + sReference))
                        dsLineItem.Tables[sTableName].Rows[0][sIs + sCustom + sReference] = Values[2];

                    // The following model checks apply only to the SELECTION table. An empty
                    // ValveModel skips them, because Convert.ToInt32 would throw on an empty
                    // string.
                    if (dsLineItem.Tables[sTableName].ToString() == "SELECTION")
                    {
                        if (dsLineItem.Tables[sTableName].Rows[0]["ValveModel"].ToString() != "")
                        {
                            if ((Convert.ToInt32(dsLineItem.Tables[sTableName].Rows[0]["ValveModel"].ToString()) == 26 ||
                                Convert.ToInt32(dsLineItem.Tables[sTableName].Rows[0]["ValveModel"].ToString()) == 27) && sReference == "GlandPacking")
                            /*To store values entered from MIS screen, we need this coding*/
                            {
                                // An empty custom packing text does not overwrite an earlier
                                // CustomPacking value.
                                if (!string.IsNullOrEmpty(Values[3]))
                                {
                                    dsLineItem.Tables[sTableName].Rows[0]["CustomPacking"] = Values[3];
                                }
                            }
                            //for CB Bonnet Studs and Nuts
                            if ((Convert.ToInt32(dsLineItem.Tables[sTableName].Rows[0]["ValveModel"].ToString()) == 26 ||
                                Convert.ToInt32(dsLineItem.Tables[sTableName].Rows[0]["ValveModel"].ToString()) == 27 || Convert.ToInt32(dsLineItem.Tables[sTableName].Rows[0]["ValveModel"].ToString()) == 25)
                                && sReference == "BodyMaterial")
                            {
                                // For models 25, 26 and 27, the body material custom text is
                                // copied into both the studs and the nuts columns.
                                dsLineItem.Tables[sTableName].Rows[0]["CustomBodyStuds"] = Values[3];
                                dsLineItem.Tables[sTableName].Rows[0]["CustomBodyNuts"] = Values[3];
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsCommon.Show(ex.Message + "SaveFormData", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, this.GetType().Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Function to create or update local tags dataset based on conditions
        /// </summary>
        /// <param name="dTblTagsDataFromForm">DataTable containing tags data from form</param>        
        public void CreateOrUpdateTagsDataset(DataTable dTblTagsDataFromForm, int iDocTabSelectedIndex)
        {
            try
            {
                if (iDocTabSelectedIndex == 1)
                {
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                    {
                        // The table is cleared first, so an empty or null form table removes all
                        // tags.
                        dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL].Rows.Clear();
                        if (dTblTagsDataFromForm != null && dTblTagsDataFromForm.Rows.Count > 0)
                        {
                            foreach (DataRow dTmpTagItem in dTblTagsDataFromForm.Rows)
                            {
                                // ImportRow copies the values into this table, because a row
                                // cannot belong to two tables. Columns missing from the target are
                                // dropped.
                                dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sHSRVITEM_TAGS_DTL].ImportRow(dTmpTagItem);
                            }
                        }
                   }
                    else
                    {
                        dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL].Rows.Clear();

                        //Update the existing data with new data from dataset
                        //Now store the table into local dataset for product - tags
                        if (dTblTagsDataFromForm != null && dTblTagsDataFromForm.Rows.Count > 0)
                        {
                            foreach (DataRow dTmpTagItem in dTblTagsDataFromForm.Rows)
                            {
                                dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sITEM_TAGS_DTL].ImportRow(dTmpTagItem);
                            }
                           
                        }

                    }
                }
                else if (iDocTabSelectedIndex == 0)
                {
                    if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                    {
                        dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL].Rows.Clear();

                        //Update the existing data with new data from dataset
                        //Now store the table into local dataset for product - tags
                        if (dTblTagsDataFromForm != null && dTblTagsDataFromForm.Rows.Count > 0)
                        {
                            foreach (DataRow dTmpTagItem in dTblTagsDataFromForm.Rows)
                            {
                                dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHITEM_TAGS_DTL].ImportRow(dTmpTagItem);
                            }
                        }
                    }
                    else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                    {
                        dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_TAGS_DTL].Rows.Clear();
                        if (dTblTagsDataFromForm != null && dTblTagsDataFromForm.Rows.Count > 0)
                        {
                            foreach (DataRow dTmpTagItem in dTblTagsDataFromForm.Rows)
                            {
                                dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sNCITEM_TAGS_DTL].ImportRow(dTmpTagItem);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                clsCommon.Show((ex.Message + "CreateOrUpdateTagsDataset"), clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, this.GetType().Name, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Get the value specified on the ColumnName as String
        /// </summary>
        /// <param name="sTableName">The table name</param>
        /// <param name="AttributeColName">The Attribute's ColumnName</param>
        /// <returns></returns>
        private string GetAttributeInfo(string sTableName, string DataType, string AttributeColName, DataRow drPricingData)
        {
            string TextToBeSaved = "";
            //If an Attribute is not selected and moved to the next tab groups after valid reference text is selected.
            //will have to send null, but it's not being sent.
            try
            {
                if (drPricingData[AttributeColName].ToString() != "")
                {
                    TextToBeSaved = (drPricingData[AttributeColName].ToString());
                    TextToBeSaved = TextToBeSaved.Replace("'", "''");
                }
                else
                {
                    if (DataType == "int" || DataType == "boolean")
                        return "null";
                    else
                        return TextToBeSaved.Replace("'", "''");
                }
            }
            catch
            {
            }

            return TextToBeSaved;
        }

        /// <summary>
        /// Get the value specified on the ColumnName as String
        /// </summary>
        /// <param name="sTableName">The table name</param>
        /// <param name="AttributeColName">The Attribute's ColumnName</param>
        /// <returns></returns>
        public string GetAttributeInfo(string sTableName, string DataType, string AttributeColName)
        {
            string TextToBeSaved = "";
            //If an Attribute is not selected and moved to the next tab groups after valid reference text is selected.
            //will have to send null, but it's not being sent.
            try
            {
                if (dsLineItem.Tables.Contains(sTableName) && dsLineItem.Tables[sTableName].Rows[0].Table.Columns.Contains(AttributeColName) && !string.IsNullOrEmpty(Convert.ToString(dsLineItem.Tables[sTableName].Rows[0][AttributeColName]).Trim()))
                {
                    TextToBeSaved = (dsLineItem.Tables[sTableName].Rows[0][AttributeColName]).ToString();
                    TextToBeSaved = TextToBeSaved.Replace("'", "''");
                }
                else
                {
                    if (DataType == "int" || DataType == "boolean" || DataType.ToLower() == "datetime")
                        return "null";
                    else
                        return TextToBeSaved.Replace("'", "''");
                }
            }
            catch (Exception ex)
            {
                clsCommon.Show(ex.Message + "GetAttributeInfo", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, this.GetType().Name, MethodBase.GetCurrentMethod().Name);
            }

            return TextToBeSaved;
        }

        /// <summary>
        /// function to clear datatables, this would be called when new or update is entered
        /// </summary>
        public void ClearDataTables()
        {
            try
            {
                foreach (DataTable dTmpTables in dsLineItem.Tables)
                {
                    dTmpTables.Rows.Clear();
                    drDataRows = dTmpTables.NewRow();
                    dTmpTables.Rows.Add(drDataRows);
                }
                drDataRows = null;
            }
            catch (Exception ex)
            {
                clsCommon.Show(ex.Message + "ClearDataTables", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, this.GetType().Name, MethodBase.GetCurrentMethod().Name);
            }

        }

        /// <summary>
        /// Sends the save to the routine for G_iProductType. Product 102 goes to SaveCV when it is
        /// a control valve with product; that test must stay ahead of the plain 102 test. A product
        /// type with no branch returns the bSave result left by the previous call.
        /// </summary>
        public bool SaveToDataBase(ref int iLineID, ref int iLineIndexId, string sParentNode)
        {
            try
            {
                //only CV+Actuator & Boosters functionality is being moved into CV database, hence other products are in below else if condition
                if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101 ||
                        clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108) ||
                        (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102 && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)) 
                {
                    bSave = SaveCV(ref iLineID, ref iLineIndexId, sParentNode);
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102)
                {
                    bSave = SaveDSH(ref iLineID, ref iLineIndexId, sParentNode);
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 106)
                {
                    bSave = SaveNC(ref iLineID, ref iLineIndexId, sParentNode);
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107)
                {
                    bSave = SaveHSRV(ref iLineID, ref iLineIndexId, sParentNode);
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 109)
                {
                    bSave = SaveSCV(ref iLineID, ref iLineIndexId, sParentNode);
                }
            }
            catch (Exception ex)
            {
                clsCommon.Show(ex.Message + "SaveToDataBase", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, this.GetType().Name, MethodBase.GetCurrentMethod().Name);
                return false;
            }

            return bSave;
        }

        /// <summary>
        /// Used to delete the custom trim record of the line item and clear its custom trim values in ACTUATOR and ACTUATOR_NEW
        /// </summary>
        public void DeleteCustomTrimLineItemRecord()
        {
            try
            {
                // The shared connection is closed first, because the connection string cannot be
                // changed while the connection is open.
                if (Connection.State == ConnectionState.Open)
                    Connection.Close();
                Connection.ConnectionString = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
                Connection.Open();
                cmd = new OleDbCommand();
                cmd.Connection = Connection;
                cmd.CommandType = CommandType.Text;
                sql = "";
                sql = "";
                sql = "DELETE * FROM CustomTrim WHERE LineIndexId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = "";
                sql = "Update Actuator set Stroke=null,StemThrust=null,CustomCageDia=null,CustomSeatDia=null,CustomStemDia=null,CustomPackingLoad=null "
                        + " ,CustomMaxStemThrust=null,CustomPilotSpring=null,CustomPilotSeat=null "
                        + " ,CustomLeakage=null,CustomRingSize=null,CustomBalancedCageDia=null,CustomPBSealFriction=null "
                        + " ,CustomPlugSealFriction=null,CustomPlugWeight=null,CustomUpperPlugODDia=null WHERE LineIndexID = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                sql = "";
                sql = "Update ACTUATOR_NEW set Stroke=null,CustomCageDia='',CustomSeatDia='',CustomStemDia='',CustomPackingLoad='' "
                        + " ,CustomMaxStemThrust='',CustomPilotSpring='',CustomPilotSeat='' "
                        + " ,CustomLeakage='',CustomRingSize='',CustomBalancedCageDia='',CustomPBSealFriction='' "
                        + " ,CustomPlugSealFriction='',CustomPlugWeight='',CustomUpperPlugODDia='' WHERE LineIndexID = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Errors are reported under the name DeleteLineItem.
                clsCommon.Show(ex.Message + "DeleteLineItem", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, this.GetType().Name, "DeleteLineItem");
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
                cmd = null;
                Connection.Close();
            }
        }

        /// <summary>
        /// Used to delete the line item from LINEINDEX together with its child lines and custom graph
        /// </summary>
        /// <returns>True if Success false if fail</returns>
        public bool DeleteLineItem(ref string sParentNode, bool IsChildNode)
        {
            try
            {
                if (Connection.State == ConnectionState.Open)
                    Connection.Close();
                Connection.ConnectionString = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
                Connection.Open();
                cmd = new OleDbCommand();
                cmd.Connection = Connection;
                cmd.CommandType = CommandType.Text;
                if (sParentNode == ("TreeNode: Project") & IsChildNode)
                {
                    sql = "";
                    sql = "SELECT COUNT(1) FROM LINEINDEX WHERE LineIndexId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                    int iRows = Convert.ToInt32(objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString());

                    if (iRows > 0)
                    {
                        sql = "";
                        //here we are checking whether Multivalve line is splitted into individual line items and then check if that is a Multivalve item i.e. RV product.if so, then MultiValveID is deleted
                        if (Convert.ToInt32(dsLineItem.Tables["LINEINDEX"].Rows[0]["ProductId"]) == 107)
                        {
                            object oIsMultivalve = dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"];
                            bool bIsMultivalve = false;
                            // A null or DBNull flag counts as not multivalve.
                            if (oIsMultivalve != null && oIsMultivalve != DBNull.Value)
                            {
                                bIsMultivalve = Convert.ToBoolean(oIsMultivalve);
                            }
                            if (bIsMultivalve)
                            {
                                int iMultivalveID = Convert.ToInt32(dsLineItem.Tables["LINEINDEX"].Rows[0]["MultiValveID"]);
                                sql = "DELETE * FROM LINEINDEX WHERE MultiValveID = " + iMultivalveID;
                            }
                            else
                            {
                                sql = "DELETE * FROM LINEINDEX WHERE LineIndexId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                            }
                        }
                        else
                        {
                            sql = "DELETE * FROM LINEINDEX WHERE LineIndexId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                        }
                        cmd.CommandText = sql;
                        // Child lines and the custom graph are removed only when the main delete
                        // affected at least one row, and the project total is recalculated only
                        // then.
                        if (cmd.ExecuteNonQuery() >= 1)
                        {
                            sql = "DELETE * FROM LINEINDEX WHERE ParentLineId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                            sql = "DELETE * FROM CustomGraph WHERE LineIndexId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                            bDelete = true;
                            UpdateProjectTotalCost();
                        }
                        else
                        {
                            bDelete = false;
                            return bDelete;

                        }
                    }
                    else
                    {
                        bDelete = false;
                        iFailureStatus = (int)clsCommon.clsCommonLists.Failed.LineItemDeleteFailed;
                    }

                }
            }
            catch (Exception ex)
            {
                clsCommon.Show(ex.Message + "DeleteLineItem", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, this.GetType().Name, MethodBase.GetCurrentMethod().Name);
                bDelete = false;
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
                cmd = null;
                Connection.Close();
            }
            return bDelete;
        }

        /// <summary>
        /// Used to delete the child lines of the line item from LINEINDEX, SELECTION and Selection_Additional
        /// </summary>
        /// <returns>True if Success false if fail</returns>
        public bool DeleteChildLineItem(ref string sParentNode)
        {
            try
            {
                Connection.ConnectionString = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();
                Connection.Open();
                cmd = new OleDbCommand();
                cmd.Connection = Connection;
                cmd.CommandType = CommandType.Text;
                if (sParentNode == ("TreeNode: Project"))
                {

                    sql = "";
                    sql = sql = "DELETE * from LINEINDEX where ParentLineId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();

                    sql = "";
                    sql = sql = "DELETE * from SELECTION where ParentLineId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();

                    sql = "";
                    sql = sql = "DELETE * from Selection_Additional where ParentLineId = " + clsGlobalVariables.objclsGlobalVariables.G_iLineIndexId;
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    bDelete = true;
                }
            }
            catch (Exception ex)
            {
                clsCommon.Show(ex.Message + "DeleteChildLineItem", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, this.GetType().Name, MethodBase.GetCurrentMethod().Name);
                bDelete = false;
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
                Connection.Close();
            }
            return bDelete;
        }
    }
}
