using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using MelvoLin;
using System.Globalization;

namespace QuaroDor
{
    public class Sizing_GetDataFromDatabase
    {
        /// <summary>
        /// Field initializers have already created the shared connection and helper objects when
        /// this body runs. If reading the global setting throws, strConnection stays empty and the
        /// failure is only recorded, so the instance is still returned to the caller.
        /// </summary>
        public Sizing_GetDataFromDatabase()
        {
            try
            {
                strConnection = clsGlobalVariables.objclsGlobalVariables.sInputConnString;
            }
            catch (Exception ex)
            {
                // Errors are appended to the global ExceptionMessage text with a method label and
                // then passed to clsException.catchErr; most methods below follow this pattern and
                // then carry on with their default return value.
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Sizing_GetDataFromDatabase()";
                clsException.catchErr(ex);
            }

        }
        #region To get Object
        /// <summary>
        /// Command object most recently built by GetDataReader or GetSingleValue; each call
        /// replaces it with a new one.
        /// </summary>
        private OleDbCommand objCmd;
        /// <summary>
        /// Reader shared by most lookups: each method assigns the result of GetDataReader here,
        /// reads it and closes it before returning, so the next lookup does not find a reader still
        /// open on the shared connection.
        /// </summary>
        private OleDbDataReader objDR;
        private clsGetObjectsClass objclsObjectClass = new clsGetObjectsClass();
        private clsUnitsConversion objclsUnitsConversion = new clsUnitsConversion();
        #endregion
        /// <summary>
        /// SQL text of the latest lookup. It is overwritten by each method, and GetFL_FromDatabase
        /// and GetXt_FromDatabase declare a local variable of the same name that hides this field.
        /// </summary>
        private string Query = string.Empty;
        /// <summary>
        /// Connection string for most lookups. It is set from the global input database in the
        /// constructor, switched to the project file by getSizingData, and set back to the input
        /// database by convertValveSizeToMM and GetValveInfo_FromDatabase.
        /// </summary>
        private string strConnection = string.Empty;

        /// <summary>
        /// Doubles single quotes so that a value can be placed inside a quoted SQL literal.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Each single quote becomes two, so a value such as 1/2' line becomes 1/2'' line and
            // stays inside the surrounding quotes of the SQL literal; a null value stays null and
            // concatenates as an empty literal.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the value when it is a number, otherwise NULL, so that it can be placed in a SQL condition.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlNumber(string value)
        {
            double number;
            // Parsing uses the invariant culture with NumberStyles.Float, which accepts a sign, a
            // decimal point, an exponent and surrounding white space but not thousands separators;
            // so "2.5" and "1e3" pass through as written, while "2,5", "abc", an empty string or
            // null become NULL, and a comparison with NULL matches no row.
            return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? value : "NULL";
        }

        /// <summary>
        /// To close the connection. This Method is used to close the connection used while fetching the Database values
        /// </summary>
        public void closeConnection()
        {
            try
            {
                // Only an open connection is closed. The same object stays in objCon with a Closed
                // state, which makes the next GetDataReader or GetSingleValue call build and open
                // a new connection with whatever connection string it is given.
                if (objCon.State == ConnectionState.Open)
                {
                    objCon.Close();
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  closeConnection()";
                clsException.catchErr(ex);
            }
        }
        /// <summary>
        /// Starts as a connection with no connection string and a Closed state, so the first
        /// GetDataReader call replaces it with a real one. Readers returned by GetDataReader run on
        /// this connection, and it stays open after they are closed until closeConnection or
        /// GetSingleValue closes it.
        /// </summary>
        private OleDbConnection objCon = new OleDbConnection();

        /// <summary>
        /// To retrive the values from database according to the parameters(i.e)string sold,string ConnectionString.
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="myConnection"></param>
        /// <returns></returns>
        public DataTable FillDataTable(string sql, string conString)
        {

            // Uses its own connection rather than objCon, so it does not disturb a reader open on
            // the shared connection. The data adapter opens the connection for the fill and closes
            // it again when it had to open it.
            OleDbConnection cn01 = new OleDbConnection(conString);
            DataTable dTable = null;

            OleDbDataAdapter da = null;

            try
            {
                da = new OleDbDataAdapter(sql, cn01);
                dTable = new System.Data.DataTable();
                // Any failure while filling is discarded without logging, so the caller gets
                // whatever rows were loaded before the error, often an empty table.
                da.Fill(dTable);
            }
            catch
            {
            }
            finally
            {
                da.Dispose();
                da = null;

                if (cn01.State == ConnectionState.Open) cn01.Close();
                cn01.Dispose();
            }
            // The caller receives a separate copy with the same columns and rows.
            return dTable.Copy();
        }

        /// <summary>
        /// To retrive the values from database according to the parameters(i.e)string sold,string ConnectionString.
        /// </summary>
        /// <param name="query"></param>
        /// <param name="ConnectionString"></param>
        /// <returns></returns>
        public OleDbDataReader GetDataReader(string query, string ConnectionString)
        {
            OleDbDataReader reader = null;
            try
            {
                // While objCon is open it is reused and the ConnectionString argument is ignored;
                // a different connection string only takes effect after closeConnection or
                // GetSingleValue has closed the connection. The returned reader is left open and
                // each caller must close it.
                if (!(objCon.State == ConnectionState.Open))
                {
                    objCon = new OleDbConnection(ConnectionString);
                    objCon.Open();
                }
                objCmd = new OleDbCommand();
                objCmd.CommandText = query;
                objCmd.Connection = objCon;
                // On any failure the method logs and returns null; callers that then read HasRows
                // throw inside their own try block and log a second entry.
                reader = objCmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetDataReader()";
                clsException.catchErr(ex);
            }
            return reader;
        }

        /// <summary>
        /// To retrive the values from database according to the parameters(i.e)string sold,string ConnectionString.
        /// </summary>
        /// <param name="query"></param>
        /// <param name="ConnectionString"></param>
        /// <returns></returns>
        public object GetSingleValue(string query, string ConnectionString)
        {
            object objSingleValue = new object();
            try
            {
                if (!(objCon.State == ConnectionState.Open))
                {
                    objCon = new OleDbConnection(ConnectionString);
                    objCon.Open();
                }
                objCmd = new OleDbCommand();
                objCmd.CommandText = query;
                objCmd.Connection = objCon;
                objSingleValue = objCmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetDataReader()";
                clsException.catchErr(ex);
            }
            finally
            {
                // The shared connection is closed after every scalar query, so the next
                // GetDataReader call opens a fresh connection with its own connection string.
                objCon.Close();
            }
            return objSingleValue;
        }

        #region Sizing Calculations
        /// <summary>
        /// To fetch the flow type(i.e) gas, liquid or steam. Flow type will be fetched based on the Fluid type and Flow Rate Unit of Measure. 
        /// </summary>
        /// <param name="FlowRateUM"></param>
        /// <param name="FluidType"></param>
        /// <returns></returns>
        public string GetFlowType_FromDatabase(string FlowRateUM, string FluidType)
        {
            string FlowType = string.Empty;
            try
            {
                // Both values are escaped before being quoted. Like is used without wildcards, so
                // it compares like equality unless FluidType itself contains the provider's
                // wildcard characters; when no row matches, an empty string is returned, and when
                // several match the last one read wins.
                Query = " SELECT fluidflowtype "
                      + " FROM units_s "
                      + " WHERE unitsfor Like '" + EscapeSql(FluidType) + "'"
                      + " AND unitsvalue = '" + EscapeSql(FlowRateUM) + "'";
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows)
                {
                    while (objDR.Read())
                    {
                        FlowType = Convert.ToString(objDR[0]);
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetFlowType_FromDatabase()";
                clsException.catchErr(ex);
            }
            return FlowType;
        }

        /// <summary>
        /// To fetch the Pipe_InsideDiameter based on the Pipe Size and Pipe Schedule
        /// </summary>
        /// <param name="ValveSizeID"></param>
        /// <param name="schId"></param>
        /// <returns></returns>
        public double GetPipeInsideDiameter_FromDatabase(double ValveSizeID, double schId)
        {
            double PipeID_In = 0;
            try
            {
                // The IDs are placed as numeric literals through ToString, which uses the current
                // culture; whole-number IDs such as 12 give "12" in any culture. No match leaves
                // the result at 0.
                Query = " SELECT PipeID_In "
                      + " FROM Piping_L "
                      + " WHERE valvesizeid = " + ValveSizeID.ToString()
                      + " AND PipeSchedid = " + schId.ToString();
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows)
                {
                    while (objDR.Read())
                    {
                        PipeID_In = Convert.ToDouble(objDR[0]);
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetFlowType_FromDatabase()";
                clsException.catchErr(ex);
            }
            return PipeID_In;
        }

        /// <summary>
        /// To fetch the Pipe_InsideDiameter based on the Pipe Size and Pipe Schedule
        /// </summary>
        /// <param name="ValveSizeID"></param>
        /// <param name="schId"></param>
        /// <returns></returns>
        public double GetPipeMMsideDiameter_FromDatabase(double ValveSizeID, double schId)
        {
            // Same lookup as GetPipeInsideDiameter_FromDatabase but it reads PipeID_MM, so the
            // value returned is the millimetre inside diameter even though the local variable
            // keeps the inch name.
            double PipeID_In = 0;
            try
            {
                Query = " SELECT PipeID_MM "
                      + " FROM Piping_L "
                      + " WHERE valvesizeid = " + ValveSizeID.ToString()
                      + " AND PipeSchedid = " + schId.ToString();
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows)
                {
                    while (objDR.Read())
                    {
                        PipeID_In = Convert.ToDouble(objDR[0]);
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetFlowType_FromDatabase()";
                clsException.catchErr(ex);
            }
            return PipeID_In;
        }
        #endregion

        #region Generic Calculation

        /// <summary>
        /// To fetch the RatingClass from the database based on the ratingId
        /// </summary>
        /// <param name="RatingID"></param>
        /// <returns></returns>
        public string GetRatingClass_FromDatabase(double RatingID)
        {
            string RatingClass = string.Empty;
            DataSet dsData = new DataSet();
            try
            {
                // The rating is read as text, so a table value such as 300 is returned as "300";
                // an unknown RatingID returns an empty string.
                Query = " SELECT rating "
                      + " FROM rating_ref "
                      + " WHERE rating_ref.ratingid = " + RatingID.ToString();
                // The inner catch handles failures of the reader work; the outer catch is only
                // reached by exceptions raised while building the query text.
                try
                {
                    objDR = GetDataReader(Query, strConnection);
                    if (objDR.HasRows)
                    {
                        while (objDR.Read())
                        {
                            RatingClass = Convert.ToString(objDR[0]).ToString();
                        }
                    }
                    objDR.Close();
                }
                catch (Exception ex)
                {
                    clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetRatingClass_FromDatabase()";
                    clsException.catchErr(ex);
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetRatingClass_FromDatabase()";
                clsException.catchErr(ex);
            }
            return RatingClass;
        }

        /// <summary>
        /// To fetch the RatedCv from the database based on the ValveSizeId,RatingId,TrimTypeId,CageTypeId,TrimCharId,TravelId,valveModelID
        /// </summary>
        /// <param name="ValveSizeID"></param>
        /// <param name="RatingId"></param>
        /// <param name="TrimTypeID"></param>
        /// <param name="CageTypeID"></param>
        /// <param name="TrimCharID"></param>
        /// <param name="TravelID"></param>
        /// <param name="valveModelID"></param>
        /// <returns></returns>
        public double GetRatedCv_FromDatabase(double ValveSizeID, double RatingId, double TrimTypeID, double CageTypeID, double TrimCharID, double TravelID, double valveModelID, double MinPress)
        {
            double RatedCv = 0;
            DataSet dsData = new DataSet();
            try
            {
                // Every filter except the model and language accepts a stored -1 as a wildcard. A
                // row's pressure band matches when MinPress lies between rl.MinPress and
                // rl.MaxPress inclusive, or when either bound is -1. Column 0 is a display string
                // made of the Cv, its percentage (with % added unless the text is OTHER in any
                // case) and the Cv type; column 2 is the bare value the method returns.
                Query = @"SELECT  rf.RatedCV & "" ("" & IIF(UCASE(CV_Perc)='OTHER',CV_Perc,CV_Perc & '%') & ""-"" &  CVType & "")""  as [RatedCV], "
                      + " rf.RatedCVID,rf.RatedCV AS [RatedCVValue], rl.OrderingCode "
                      + " FROM RatedCV_Ref rf, RatedCV_L rl "
                      + " WHERE rf.RatedCVID=rl.RatedCVID"
                      + " AND  (ValveSizeID = " + ValveSizeID.ToString() + " OR ValveSizeID = -1)"
                      + " AND  (RatingID = " + RatingId.ToString() + " OR RatingID = -1)"
                      + " AND  (TrimTypeID = " + TrimTypeID.ToString() + " OR TrimTypeID = -1) "
                      + " AND  (CageTypeID = " + CageTypeID.ToString() + " OR CageTypeID = -1)"
                      + " AND  (TrimCharID = " + TrimCharID.ToString() + " OR TrimCharID = -1)"
                      + " AND   (TravelID = " + TravelID.ToString() + " OR TravelID = -1)"
                      + " AND    ValveModelID = " + valveModelID.ToString()
                      + " AND languageid= 1 "
                      + " AND ((rl.MinPress<= " + MinPress.ToString() + " AND  rl.MaxPress>= " + MinPress.ToString() + " ) OR   "
                      + " rl.MinPress=-1 OR rl.MaxPress=-1) "
                      + " ORDER BY SortBy DESC ,Rank ASC";


                try
                {
                    objDR = GetDataReader(Query, strConnection);
                    if (objDR.HasRows)
                    {
                        while (objDR.Read())
                        {
                            // Rows come sorted by SortBy descending and then Rank ascending, and
                            // each row overwrites the result, so the last row wins: with rows
                            // (SortBy 2, Rank 1), (1, 1) and (1, 3), the value from (1, 3) is
                            // returned. No match gives 0.
                            RatedCv = Convert.ToDouble(objDR[2].ToString());
                        }
                    }
                    objDR.Close();
                }
                catch (Exception ex)
                {
                    clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetRatingClass_FromDatabase()";
                    clsException.catchErr(ex);
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetRatingClass_FromDatabase()";
                clsException.catchErr(ex);
            }
            return RatedCv;
        }

        /// <summary>
        /// To fetch the FloStateCondition from the database based on the FloStateCondition and LanguageID.
        /// </summary>
        /// <param name="FloStateCondition"></param>
        /// <param name="LanguageID"></param>
        /// <returns></returns>
        public string GetFlowState_FromDatabase(int FloStateCondition, int LanguageID)
        {
            string FlowState = string.Empty;
            DataTable dtData = new DataTable();
            try
            {
                // Both the short and the long description are selected, but only column 0, the
                // short flowcondition text, is returned; the statement ends with a semicolon,
                // which the provider accepts.
                Query = " SELECT flowstatecondition_ref.flowcondition, flowstatecondition_ref.flowcondition_longdesc "
                      + " FROM flowstatecondition_ref "
                      + " WHERE flowstatecondition_ref.flowstateid = " + FloStateCondition.ToString()
                      + " AND flowstatecondition_ref.languageid = " + LanguageID.ToString() + ";";

                try
                {
                    // A reader left open by an earlier call is closed before a new one is
                    // requested on the shared connection.
                    if (objDR != null) objDR.Close();
                    objDR = GetDataReader(Query, strConnection);
                    if (objDR.HasRows == true)
                    {
                        while (objDR.Read())
                        {
                            FlowState = objDR[0].ToString();
                        }
                    }
                    objDR.Close();
                }
                catch (Exception ex)
                {
                    clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetFlowState_FromDatabase()";
                    clsException.catchErr(ex);
                }

            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetFlowState_FromDatabase()";
                clsException.catchErr(ex);
            }
            return FlowState;
        }

        /// <summary>
        /// Get the KcLimit from the database based on the KcLimitId
        /// </summary>
        /// <param name="KcLimitId"></param>
        /// <returns></returns>
        public double GetKcLimit_FromDatabase(double KcLimitId)
        {
            double Kc = 0;
            // The query text is built outside the try block; a row missing for KcLimitId returns
            // 0.
            Query = " SELECT Kc "
                  + " FROM KcLimit_C "
                  + " WHERE Kc_Data_Id = " + KcLimitId.ToString();
            try
            {
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows == true)
                {
                    while (objDR.Read())
                    {
                        Kc = Convert.ToDouble(objDR[0]);
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetKcLimit_FromDatabase()";
                clsException.catchErr(ex);
            }
            return Kc;
        }

        /// <summary>
        /// Get the MachNumberLimit from the database based on the bodyMaterialID
        /// </summary>
        /// <param name="bodyMaterialID"></param>
        /// <returns></returns>
        public double GetMachNumberLimit_FromDatabase(double bodyMaterialID)
        {
            double MachNumber = 0;
            // One limit per body material ID; with no row 0 is returned, and with several rows the
            // last one read is used.
            Query = " SELECT MachNumber "
                  + " FROM MachNumber_C "
                  + " WHERE  BodyMaterialID = " + bodyMaterialID.ToString();
            try
            {
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows == true)
                {
                    while (objDR.Read())
                    {
                        MachNumber = Convert.ToDouble(objDR[0]);
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetMachNumberLimit_FromDatabase()";
                clsException.catchErr(ex);
            }
            return MachNumber;
        }

        /// <summary>
        /// Get the C2New from the database based on the valveModelId,valveSizeId,cageTypeId,ratingClassId,trimSizeId,trimCharId,flowDirectionId.
        /// </summary>
        /// <param name="valveModelId"></param>
        /// <param name="valveSizeId"></param>
        /// <param name="cageTypeId"></param>
        /// <param name="ratingClassId"></param>
        /// <param name="trimSizeId"></param>
        /// <param name="trimCharId"></param>
        /// <param name="flowDirectionId"></param>
        /// <returns></returns>
        public double GetC2NewNoiseCal_FromDatabase(double valveModelId, double valveSizeId, double cageTypeId, double ratingClassId, double trimSizeId, double trimCharId, double flowDirectionId)
        {
            double C2 = 0;
            // Valve size and model must match exactly, while rating class, trim size, cage type,
            // trim characteristic and flow direction accept a stored -1 as a wildcard. No ORDER BY
            // is given, so when several rows match, the one kept depends on the order in which the
            // provider returns them.
            Query = " SELECT C2New "
                  + " FROM DSeriesMultiStageNoiseParams_C "
                  + " WHERE ValveSizeId = " + valveSizeId.ToString()
                  + " AND (RatingClassId = " + ratingClassId.ToString() + " OR RatingClassId = -1)"
                  + " AND (trimsizeId = " + trimSizeId.ToString() + " OR trimsizeId = -1) "
                  + " AND (cageTypeID = " + cageTypeId.ToString() + " OR cageTypeID = -1) "
                  + " AND (trimCharID = " + trimCharId.ToString() + " OR trimCharID = -1)"
                  + " AND (FlowDirectID = " + flowDirectionId.ToString() + " OR FlowDirectID = -1)"
                  + " AND ValveModelID = " + valveModelId.ToString();
            try
            {
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows == true)
                {
                    while (objDR.Read())
                    {
                        // Convert.ToInt32 rounds to the nearest integer with ties going to the
                        // even number, so a stored 2.7 becomes 3, 2.5 becomes 2 and 3.5 becomes 4
                        // before the value is kept as a double.
                        C2 = Convert.ToInt32(objDR[0]);
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetMachNumberLimit_FromDatabase()";
                clsException.catchErr(ex);
            }
            return C2;
        }

        /// <summary>
        /// Gets the TrimSize for Quamevan Valves
        /// </summary>
        /// <param name="stdUnits"></param>
        /// <returns></returns>
        public DataTable GetTrimSizeForQuamevan(double valveModelId, double valveSizeId, double cageTypeId, double trimCharId, double ratedcvID, double trimTypeID, double ratingid)
        {
            // Works in two steps through FillDataTable, so it uses its own short-lived connections
            // and leaves objCon alone: first it reads the Cv percentage for the rated Cv entry,
            // then it looks up the trim size whose text equals that percentage.
            DataTable dsTrimSize = new DataTable();
            DataTable dtRatedCV = new DataTable();
            // The rated Cv ID is rounded to an integer by Convert.ToInt32 before being placed in
            // the query, and the percentage comes back with a % appended, so a stored 60 is
            // returned as "60%".
            string query = " SELECT Distinct CV_Perc &'%' As CV_Perc ,RatedCVID FROM RatedCV_L "
                                     + " WHERE RatedCVID = " + Convert.ToInt32(ratedcvID).ToString()
                                     + " AND ValveSizeID = " + valveSizeId.ToString()
                                     + "AND TrimCharID =" + trimCharId.ToString() + "AND CageTypeID = " + cageTypeId.ToString()
                                     + " AND TrimTypeID = " + trimTypeID.ToString()
                                     + " AND RatingID = " + ratingid.ToString();
            // A failed first query gives an empty table, and the method then returns the empty
            // dsTrimSize table without running the second query.
            dtRatedCV = FillDataTable(query, strConnection);
            if (dtRatedCV != null && dtRatedCV.Rows.Count > 0)
            {
                // Only the first row's percentage is used, even when several distinct percentages
                // are returned; the text is escaped before it is compared with the trimsize
                // column.
                string CV_Perc = Convert.ToString(dtRatedCV.Rows[0]["CV_Perc"]);
                string query1 = "Select trimsizeID from TrimSize_Ref where trimsize='" + EscapeSql(CV_Perc) + "'";
                dsTrimSize = FillDataTable(query1, strConnection);
            }
            return dsTrimSize;
        }

        /// <summary>
        /// To fetch the velocityLimit from the database based on the serviceID,bodyMaterialId,brandId,fluidId
        /// </summary>
        /// <param name="serviceID"></param>
        /// <param name="bodyMaterialID"></param>
        /// <param name="brandID"></param>
        /// <param name="fluidId"></param>
        /// <returns></returns>
        public double GetVelocityLimit_FromDatabase(double serviceID, double bodyMaterialID, double brandID, double fluidId)
        {
            double VelocityLimit = 0;
            // Brand and fluid type must match exactly; service and body material accept a stored
            // -1 as a wildcard. Without an ORDER BY, the row kept when several match is whichever
            // the provider returns last.
            Query = " SELECT Velocitylimit "
                  + " FROM services_L "
                  + " WHERE BrandID = " + brandID.ToString()
                  + " AND (serviceid = " + serviceID.ToString() + " OR serviceid = -1) "
                  + " AND (BodyMaterialID = " + bodyMaterialID.ToString() + " OR BodyMaterialID = -1) "
                  + " AND FluidTypeid = " + fluidId.ToString();
            try
            {
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows == true)
                {
                    while (objDR.Read())
                    {
                        VelocityLimit = Convert.ToDouble(objDR[0]);
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetVelocityLimit_FromDatabase()";
                clsException.catchErr(ex);
            }
            return VelocityLimit;
        }

        /// <summary>
        /// To fetch the acoustic velocity (ZRA) from the Database based on the fluidId.
        /// </summary>
        /// <param name="fluidId"></param>
        public double GetZRA_FromDatabase(double fluidId)
        {

            double ZRA = 0;
            // Reads the ZRA column for the fluid; with no row for the fluid the result is 0.
            Query = " SELECT ZRA "
                      + " FROM FluidListName_L "
                      + " WHERE fluidId = " + fluidId.ToString();
            try
            {
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows == true)
                {
                    while (objDR.Read())
                    {
                        ZRA = Convert.ToDouble(objDR[0]);
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetSoundSpeed_FromDatabase()";
                clsException.catchErr(ex);
            }
            return ZRA;

        }

        /// <summary>
        /// Resolves the seat ring diameter in two lookups: a link table maps model, size and trim
        /// size to a diameter ID, with -1 accepted as a wildcard for size and trim size, and a
        /// reference table maps that ID to the diameter. If the first lookup finds nothing, the ID
        /// stays 0 and the second query asks for ID 0, so the result is 0 unless such a row exists.
        /// </summary>
        public double GetSeatRingDia_FromDatabase(double valveSizeId, double trimSizeId, double ValveModelID)
        {
            double SeatRingDiaId = 0;
            double SeatRingDia = 0;
            Query = " SELECT SeatRingDiaID "
                  + " FROM SeatRingDia_L "
                  + " WHERE Valvemodelid = " + ValveModelID.ToString()
                  + " AND (Valvesizeid = " + valveSizeId.ToString() + " OR Valvesizeid = -1) "
                  + " AND (trimSizeId = " + trimSizeId.ToString() + " OR trimSizeId = -1)";
            try
            {
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows == true)
                {
                    while (objDR.Read())
                    {
                        SeatRingDiaId = Convert.ToDouble(objDR[0]);
                    }
                }
                objDR.Close();
                // The first reader is closed above before this second query runs on the same
                // shared connection.
                Query = " SELECT SeatRingDia "
                      + " FROM SeatRingDia_Ref "
                      + " WHERE SeatRingDiaID = " + SeatRingDiaId.ToString();
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows == true)
                {
                    while (objDR.Read())
                    {
                        SeatRingDia = Convert.ToDouble(objDR[0]);
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetSeatRingDia_FromDatabase()";
                clsException.catchErr(ex);
            }
            return SeatRingDia;
        }
        #endregion

        #region Get SizingDatatypes from database
        /// <summary>
        /// To convert the valve size in inches to the valve size in millimetres.
        /// </summary>
        /// <param name="valveSize"></param>
        public double convertValveSizeToMM(double valveSize)
        {
            // Resets the connection string to the global input database, so a project-file path
            // left by getSizingData no longer applies to this or later lookups once the shared
            // connection has been closed.
            strConnection = clsGlobalVariables.objclsGlobalVariables.sInputConnString;
            string valsize = "";
            int i = 0;
            // Convert.ToInt32 rounds to the nearest integer, and the comparison only holds for
            // whole numbers: 4.0 gives 4, so the text becomes "4", while 0.75 gives 1, not equal,
            // so the text stays "0.75". The text has to match the stored valvesizein text exactly.
            i = Convert.ToInt32(valveSize);
            if (i == valveSize)
                valsize = valveSize.ToString().Replace(".0", "");
            else
                valsize = valveSize.ToString();

            double valmm = 0;

            // The inch size is compared as text, so "4" and "4.0" are different keys; DISTINCT
            // removes duplicate rows, and no match returns 0.
            Query = " SELECT DISTINCT valvesizemm "
                  + " FROM valvesize_ref "
                  + " WHERE valvesizein = '" + valsize + "'";
            try
            {
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows == true)
                {
                    while (objDR.Read())
                    {
                        valmm = Convert.ToDouble(objDR[0]);
                    }
                }
                objDR.Close();
            }

            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  convertValveSizeToMM()";
                clsException.catchErr(ex);
            }
            return valmm;
        }
        /// <summary>
        /// To fetch the SizingDataCodeID from the database based on the valveLineID,trimTypeID,flowDirectionID,lng_SIZE_ID,trimCharID,trimFormID,trimSizeID,cageTypeID,valveTypeId,ratingClassId,plugTypeId,ratingStandardId,Strokeid.
        /// </summary>
        /// <param name="valveLineID"></param>
        /// <param name="trimTypeID"></param>
        /// <param name="flowDirectionID"></param>
        /// <param name="lng_SIZE_ID"></param>
        /// <param name="trimCharID"></param>
        /// <param name="trimFormID"></param>
        /// <param name="trimSizeID"></param>
        /// <param name="cageTypeID"></param>
        /// <param name="valveTypeId"></param>
        /// <param name="ratingClassId"></param>
        /// <param name="plugTypeId"></param>
        /// <param name="ratingStandardId"></param>
        /// <param name="Strokeid"></param>
        /// <returns></returns>
        public double GetSizingDataCodeID_FromDatabase(double valveLineID, double trimTypeID, double flowDirectionID,
            double lng_SIZE_ID, double trimCharID, double trimFormID, double trimSizeID, double cageTypeID,
            double valveTypeId, double ratingClassId, double plugTypeId, double ratingStandardId, double Strokeid)
        {
            string SizingDataCodeFormID = string.Empty;
            double l_Sizing_Data_ID = 0;
            // A zero valve model skips the query and returns 10000; the query below excludes rows
            // whose ID is 10000, so that value only comes back for a zero model.
            if (valveLineID == 0)
            {
                l_Sizing_Data_ID = 10000;
                return l_Sizing_Data_ID;
            }
            try
            {           

                // Only the valve model must match exactly; every other criterion also accepts a
                // stored -1 as a wildcard. When several rows qualify, the last one read wins, and
                // no match returns 0.
                Query = " SELECT sizingdatalinks_c.sizingdata_id "
                    + " FROM sizingdatalinks_c "
                    + " WHERE sizingdatalinks_c.valvemodelid = " + valveLineID.ToString()
                    + " AND (sizingdatalinks_c.flowdirectid = " + flowDirectionID.ToString() + " OR sizingdatalinks_c.flowdirectid = -1) "
                    + " AND (sizingdatalinks_c.ValveTypeID = " + valveTypeId.ToString() + " OR sizingdatalinks_c.ValveTypeID = -1) "
                    + " AND (sizingdatalinks_c.TrimCharid = " + trimCharID.ToString() + " OR sizingdatalinks_c.TrimCharid = -1) "
                    + " AND (sizingdatalinks_c.trimsizeid = " + trimSizeID.ToString() + " OR sizingdatalinks_c.trimsizeid = -1) "
                    + " AND (sizingdatalinks_c.trimtypeid = " + trimTypeID.ToString() + " OR sizingdatalinks_c.trimtypeid = -1) "
                    + " AND (sizingdatalinks_c.trimformid = " + trimFormID.ToString() + " OR sizingdatalinks_c.trimformid = -1) "
                    + " AND (sizingdatalinks_c.cagetypeid = " + cageTypeID.ToString() + " OR sizingdatalinks_c.cagetypeid = -1) "
                    + " AND (sizingdatalinks_c.ratingclassid = " + ratingClassId.ToString() + " OR sizingdatalinks_c.ratingclassid = -1) "
                    + " AND (sizingdatalinks_c.plugTypeid = " + plugTypeId.ToString() + " OR sizingdatalinks_c.plugTypeid = -1) "
                    + " AND (sizingdatalinks_c.ratingStdid = " + ratingStandardId.ToString() + " OR sizingdatalinks_c.ratingStdid = -1) "
                    + " AND (sizingdatalinks_c.Strokeid = " + Strokeid.ToString() + " OR sizingdatalinks_c.Strokeid = -1) "
                    + " AND (sizingdatalinks_c.size_id = " + lng_SIZE_ID.ToString() + " OR sizingdatalinks_c.size_id = -1) "
                    + " AND sizingdatalinks_c.sizingdata_id <> 10000";
                try
                {
                    objDR = GetDataReader(Query, strConnection);
                    if (objDR.HasRows)
                    {
                        while (objDR.Read())
                        {
                            l_Sizing_Data_ID = Convert.ToDouble(objDR[0]);
                        }
                    }
                    objDR.Close();
                }
                catch (Exception ex)
                {
                    clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetSizingDataCodeID_FromDatabase()";
                    clsException.catchErr(ex);
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetSizingDataCodeID_FromDatabase()";
                clsException.catchErr(ex);
            }
            return l_Sizing_Data_ID;
        }

        /// <summary>
        /// To fetch the valveSizeID from the database based on the valveSize and Length Unit of Measure.
        /// </summary>
        /// <param name="valveSize"></param>
        /// <param name="LengthUM"></param>
        /// <returns></returns>
        public double GetValveSizeID_FromDatabase(double valveSize, string LengthUM)
        {
            double valveSizeId = 0;
            try
            {
                // "in" and "inches" search the inch column and "mm" the millimetre column; both
                // columns are compared as text, so the size must print exactly as stored, for
                // example 0.75 as "0.75" and 3 as "3".
                switch (LengthUM)
                {
                    case "in":
                    case "inches":
                        Query = " SELECT valvesizeid "
                              + " FROM valvesize_ref "
                              + " WHERE valvesizein = '" + valveSize.ToString() + "'";
                        break;
                    case "mm":
                        Query = " SELECT valvesizeid "
                              + " FROM valvesize_ref "
                              + " WHERE valvesizemm = '" + valveSize.ToString() + "'";
                        break;
                }
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows == true)
                {
                    while (objDR.Read())
                    {
                        valveSizeId = Convert.ToDouble(objDR[0]);
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetValveSizeID_FromDatabase()";
                clsException.catchErr(ex);
            }
            return valveSizeId;
        }

        /// <summary>
        /// To fetch the ValveSize from the database based on the valveSize_ID and Length Unit of Measure.
        /// </summary>
        /// <param name="valveSize_ID"></param>
        /// <param name="LengthUM"></param>
        /// <returns></returns>
        public double GetValveSizeFromID_FromDatabase(double valveSize_ID, string LengthUM)
        {
            double valveSize = 0;
            try
            {
                // Only "in" and "mm" are recognised here; "inches", accepted by
                // GetValveSizeID_FromDatabase, is not a case of this switch.
                switch (LengthUM)
                {
                    case "in":
                        Query = " SELECT valvesizein "
                              + " FROM valvesize_ref "
                              + " WHERE valvesizeid = " + valveSize_ID.ToString();
                        break;
                    case "mm":
                        Query = " SELECT valvesizemm "
                              + " FROM valvesize_ref "
                              + " WHERE valvesizeid = " + valveSize_ID.ToString();
                        break;
                }
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows == true)
                {
                    while (objDR.Read())
                    {
                        valveSize = Convert.ToDouble(objDR[0]);
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetValveSizeFromID_FromDatabase()";
                clsException.catchErr(ex);
            }
            return valveSize;
        }

        /// <summary>
        /// To fetch the Cv_Curve_ID,FL_DATA_ID,FD_DATA_ID,Xt_Data_ID,RW,trimType_ID,KcLimitId from the Database based on the SizingData_ID.
        /// </summary>
        /// <param name="SizingData_ID"></param>
        /// <param name="Cv_Curve_ID"></param>
        /// <param name="FL_DATA_ID"></param>
        /// <param name="FD_DATA_ID"></param>
        /// <param name="Xt_Data_ID"></param>
        /// <param name="RW"></param>
        /// <param name="trimType_ID"></param>
        /// <param name="KcLimitId"></param>
        public void GetSizingDataCodes_FromDatabase(double SizingData_ID, ref double Cv_Curve_ID,
            ref double FL_DATA_ID, ref double FD_DATA_ID, ref double Xt_Data_ID, ref double RW, ref double trimType_ID,
            ref double KcLimitId)
        {
            // Four outputs are cleared first, but Xt_Data_ID and KcLimitId keep the caller's
            // values when no row is found, and trimType_ID is never assigned by this method.
            Cv_Curve_ID = 0;
            FL_DATA_ID = 0;
            FD_DATA_ID = 0;
            RW = 0;
            try
            {
                Query = " SELECT  flid, xtid, fdid, rw, cvcurveid, KcLimitID "
                    + " FROM sizingdatalinks_c "
                    + " WHERE sizingdata_id = " + SizingData_ID.ToString();
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows)
                {
                    while (objDR.Read())
                    {
                        FL_DATA_ID = Convert.ToDouble(objDR[0].ToString());
                        Xt_Data_ID = Convert.ToDouble(objDR[1].ToString());
                        FD_DATA_ID = Convert.ToDouble(objDR[2].ToString());
                        RW = Convert.ToDouble(objDR[3].ToString());
                        Cv_Curve_ID = Convert.ToDouble(objDR[4].ToString());
                        KcLimitId = Convert.ToDouble(objDR[5].ToString());
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetSizingDataCodes_FromDatabase()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// To fetch the Fd from database based on the valveModel,FDDataID,CvCurveID,Ci,ratedCv,ModelId,deltaPByP1,cageType.
        /// </summary>
        /// <param name="valveModelID"></param>
        /// <param name="FDDataID"></param>
        /// <param name="CvCurveID"></param>
        /// <param name="Ci"></param>
        /// <param name="ratedCv"></param>
        public double GetFd_FromDatabase(double valveModelID, double FDDataID, double CvCurveID, double Ci, double ratedCv, double ModelId, double deltaPByP1, double cageType)
        {
            string query = string.Empty;
            double Travel = 0, LB = 0, UB = 0, dFd1 = 0, dFd2 = 0, Fd = 0;
            try
            {

                // A zero Fd data ID returns 0 without querying. Otherwise the travel is derived
                // from the Cv curve with Ci as the required Cv.
                if (FDDataID == 0) return Fd;


                // Get Travel
                Travel = GetTravel_FromDatabase(valveModelID, CvCurveID, ratedCv, Ci);
                // Travel is clamped to the range 10 to 99.999 so that the bounds computed next
                // always name existing columns from fd10 up to fd100.
                if (Travel >= 100) Travel = 99.999;
                if (Travel < 10) Travel = 10;


                // Below 20 the bounds use a step of 10, giving fd10 and fd20; from 20 upward a
                // step of 20 applies. For travel 47.3: Truncate gives 47, 47 % 20 is 7, so LB is
                // 40 and UB is 60, selecting fd40 and fd60; for 99.999, LB is 80 and UB is 100.
                if (Travel < 20) GetBounds(Travel, 10, ref LB, ref UB);
                else GetBounds(Travel, 20, ref LB, ref UB);

                // Only model 1 with cage type 102 adds a pressure-ratio band, and both band limits
                // are exclusive, so a ratio equal to deltapbyp1from or deltapbyp1to matches no row
                // and Fd falls to 0.
                if ((ModelId == 1) && (cageType == 102))
                {
                    //Condition Added for Continuous Cage Model
                    query = " SELECT fd" + LB.ToString() + ", fd" + UB.ToString()
                            + " FROM fd_c "
                            + " WHERE fd_data_id = " + FDDataID.ToString()
                            + " AND " + deltaPByP1.ToString() + " < deltapbyp1to AND " + deltaPByP1.ToString() + " > deltapbyp1from";
                }
                else
                {
                    query = " SELECT fd" + LB.ToString() + ", fd" + UB.ToString()
                          + " FROM fd_c "
                          + " WHERE fd_data_id = " + FDDataID.ToString();
                }

                objDR = GetDataReader(query, strConnection);

                if (objDR.HasRows)
                {
                    while (objDR.Read())
                    {
                        string strFd1 = objDR[0].ToString();
                        // A null column reads as an empty string and is taken as 0 instead of
                        // causing a conversion error.
                        if (string.IsNullOrEmpty(strFd1))
                        {
                            strFd1 = 0.ToString();
                        }
                        string strFd2 = objDR[1].ToString();
                        if (string.IsNullOrEmpty(strFd2))
                        {
                            strFd2 = 0.ToString();
                        }

                        dFd1 = Convert.ToDouble(strFd1);
                        dFd2 = Convert.ToDouble(strFd2);
                    }
                }
                // With the reader closed, the two column values are blended linearly. Example:
                // travel 47.3, fd40 = 0.30 and fd60 = 0.40 give 0.30 + (0.10 / 20) × 7.3 = 0.3365;
                // with no row both values stay 0 and so does Fd.
                objDR.Close();
                // Interpolate
                Fd = Interpolate(Travel, LB, UB, dFd1, dFd2, ref Fd);
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetFd_FromDatabase()";
                clsException.catchErr(ex);
            }
            return Fd;
        }

        /// <summary>
        /// To fetch the Fd from database based on the valveModel,FDDataID,CvCurveID,Ci,ratedCv,ModelId,deltaPByP1,cageType,TravelPercent.
        /// </summary>
        /// <param name="valveModelID"></param>
        /// <param name="FDDataID"></param>
        /// <param name="CvCurveID"></param>
        /// <param name="Ci"></param>
        /// <param name="ratedCv"></param>
        public double GetFd_FromDatabase(double valveModelID, double FDDataID, double CvCurveID, double Ci, double ratedCv, double ModelId, double deltaPByP1, double cageType, double travelPercent)
        {
            string query = string.Empty;
            double Travel = 0, LB = 0, UB = 0, dFd1 = 0, dFd2 = 0, Fd = 0;
            try
            {

                // Same as the overload above except that the caller's travel percentage is used
                // directly instead of being derived from the Cv curve.
                if (FDDataID == 0) return Fd;

                // Get Travel
                Travel = travelPercent;
                // The same 10 to 99.999 clamp and column bounds as in the other overload apply to
                // the supplied travel.
                if (Travel >= 100) Travel = 99.999;
                if (Travel < 10) Travel = 10;

                if (Travel < 20) GetBounds(Travel, 10, ref LB, ref UB);
                else GetBounds(Travel, 20, ref LB, ref UB);

                if ((ModelId == 1) && (cageType == 102))
                {
                    //Condition Added for Continuous Cage Model
                    query = " SELECT fd" + LB.ToString() + ", fd" + UB.ToString()
                            + " FROM fd_c "
                            + " WHERE fd_data_id = " + FDDataID.ToString()
                            + " AND " + deltaPByP1.ToString() + " < deltapbyp1to AND " + deltaPByP1.ToString() + " > deltapbyp1from";
                }
                else
                {
                    query = " SELECT fd" + LB.ToString() + ", fd" + UB.ToString()
                          + " FROM fd_c "
                          + " WHERE fd_data_id = " + FDDataID.ToString();
                }

                objDR = GetDataReader(query, strConnection);

                if (objDR.HasRows)
                {
                    while (objDR.Read())
                    {
                        string strFd1 = objDR[0].ToString();
                        if (string.IsNullOrEmpty(strFd1))
                        {
                            strFd1 = 0.ToString();
                        }
                        string strFd2 = objDR[1].ToString();
                        if (string.IsNullOrEmpty(strFd2))
                        {
                            strFd2 = 0.ToString();
                        }

                        dFd1 = Convert.ToDouble(strFd1);
                        dFd2 = Convert.ToDouble(strFd2);
                    }
                }
                objDR.Close();
                // Interpolate
                Fd = Interpolate(Travel, LB, UB, dFd1, dFd2, ref Fd);
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetFd_FromDatabase()";
                clsException.catchErr(ex);
            }
            return Fd;
        }

        /// <summary>
        /// To fetch the Travel from the database based on the valveModelId,CvCurveId,ratedCv,Cv.
        /// </summary>
        /// <param name="valveModelID"></param>
        /// <param name="CvCurveID"></param>
        /// <param name="ratedCv"></param>
        /// <param name="Cv"></param>
        public double GetTravel_FromDatabase(double valveModelID, double CvCurveID, double ratedCv, double Cv)
        {
            double CvPercentage = 0;

            double CvLower = 0;
            double CvUpper = 0;

            double TravelLower = 0;
            double TravelUpper = 0;
            double Travel = 0;
            DataTable siCvData = new DataTable();
            try
            {
                // A zero valve model returns a travel of 0 without any query.
                if (valveModelID == 0)
                {
                    Travel = 0;
                    return Travel;
                }

                // Required Cv as a percentage of rated Cv: Cv 45 on a rated Cv of 150 gives 30. A
                // rated Cv of 0 with a positive Cv gives infinity, which the next check turns into
                // 100.
                CvPercentage = (Cv / ratedCv) * 100;

                // At or above the rated Cv the valve is taken as fully open, so 100 is returned
                // without a query.
                if (CvPercentage >= 100)
                {
                    Travel = 100;
                    return Travel;
                }

                // The UNION returns the tabulated point just below and the point just above the
                // percentage on this Cv curve. Both comparisons are strict, so a percentage equal
                // to a tabulated Cv is bracketed by its neighbours rather than read directly; the
                // percentage is written into the SQL through the current culture.
                Query = "SELECT Cv, Travel "
                        + " from TravelPercentForCv_C "
                        + " WHERE Cv = (select max(Cv) from TravelPercentForCv_C where Cv < " + CvPercentage + " and CvCurveID = " + CvCurveID + ") "
                        + " AND CvCurveID = " + CvCurveID
                        + "  UNION "
                        + " SELECT Cv, Travel "
                        + " from TravelPercentForCv_C "
                        + " WHERE Cv = (select min(Cv) from TravelPercentForCv_C where Cv > " + CvPercentage + " and CvCurveID = " + CvCurveID + ") "
                        + " AND CvCurveID = " + CvCurveID + " ";

                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows)
                {
                    // The first row read fills the lower point and the second the upper point. If
                    // only one neighbour exists, it goes into the lower pair and the upper pair
                    // stays 0.
                    int i = 0;
                    while (objDR.Read())
                    {
                        if (i == 0)
                        {
                            CvLower = Convert.ToDouble(objDR[0].ToString());
                            TravelLower = Convert.ToDouble(objDR[1].ToString());

                        }
                        else if (i == 1)
                        {
                            CvUpper = Convert.ToDouble(objDR[0].ToString());
                            TravelUpper = Convert.ToDouble(objDR[1].ToString());
                        }
                        i = i + 1;
                    }
                }
                objDR.Close();
                // Example: percentage 30 between points (20 %, travel 35) and (40 %, travel 55)
                // gives 35 + (20 / 20) × (30 − 20) = 45. If the two Cv values are equal,
                // Interpolate returns the upper travel.
                Travel = Interpolate(CvPercentage, CvLower, CvUpper, TravelLower, TravelUpper, ref Travel);
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetTravel_FromDatabase()";
                clsException.catchErr(ex);
            }
            return Travel;
        }

        /// <summary>
        /// To fetch FL from the database Based on the TravelPercentage.
        /// </summary>
        /// <param name="ValveLine"></param>
        /// <param name="ValveModelID"></param>
        /// <param name="FLDataID"></param>
        /// <param name="CvCurveID"></param>
        /// <param name="ratedCv"></param>
        /// <param name="Cv"></param>
        public double GetFL_FromDatabase(string ValveLine, double ValveModelID, double FLDataID, double CvCurveID, double ratedCv, double Cv)
        {
            double Travel = 0;
            double LB = 0;
            double UB = 0;
            double dFl1 = 0;
            double dFl2 = 0;
            string Query = string.Empty;
            // 0.9 is the value returned when the inputs are rejected below or when no
            // interpolation takes place. This catch passes errors to clsException.catchErr without
            // adding to ExceptionMessage.
            double Fl = 0.9;

            // A rated Cv of zero or less, or a negative Cv, returns the default 0.9 without
            // touching the database.
            if ((ratedCv <= 0) || Cv < 0)
            {
                return Fl;
            }
            try
            {
                // Get Travel
                Travel = GetTravel_FromDatabase(ValveModelID, CvCurveID, ratedCv, Cv);
                // A travel of 0, which GetTravel_FromDatabase returns for a zero valve model, is
                // treated as fully open.
                if (Travel == 0) Travel = 100;

                // Step of 10: travel 63.4 gives LB 60 and UB 70, so columns Fl60 and Fl70 are
                // read.
                GetBounds(Travel, 10, ref LB, ref UB);
                // From 100 upward both bounds become 100; with equal bounds Interpolate returns
                // the Fl100 value unchanged.
                if (Travel >= 100)
                {
                    LB = 90;
                    LB = 100;
                    UB = 100;
                }
                // Below 10 the bounds are forced to 10 and 20, and Interpolate extrapolates: Fl10
                // = 0.80 and Fl20 = 0.85 at travel 5 give 0.80 + 0.005 × (5 − 10) = 0.775.
                if (Travel < 10)
                {
                    LB = 10;
                    UB = 20;
                }
                // The column names are built from the bounds, so only multiples of 10 between 10
                // and 100 form names that the FL_C table has to provide.
                Query = "SELECT Fl" + LB.ToString() + ", Fl" + UB.ToString()
                               + " FROM FL_C "
                               + " WHERE Fl_data_id = " + FLDataID.ToString();
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows)
                {
                    while (objDR.Read())
                    {
                        dFl1 = Convert.ToDouble(objDR[0].ToString());
                        dFl2 = Convert.ToDouble(objDR[1].ToString());
                    }
                }
                objDR.Close();
                Fl = Interpolate(Travel, LB, UB, dFl1, dFl2, ref Fl);
            }

            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }

            return Fl;
        }

        /// <summary>
        /// To fetch FL from the database Based on the TravelPercentage.
        /// </summary>
        /// <param name="ValveLine"></param>
        /// <param name="ValveModelID"></param>
        /// <param name="FLDataID"></param>
        /// <param name="CvCurveID"></param>
        /// <param name="ratedCv"></param>
        /// <param name="Cv"></param>
        /// <param name="travelPercent"></param>
        public double GetFL_FromDatabase(string ValveLine, double ValveModelID, double FLDataID, double CvCurveID, double ratedCv, double Cv, double travelPercent)
        {
            double Travel = 0;
            double LB = 0;
            double UB = 0;
            double dFl1 = 0;
            double dFl2 = 0;
            string Query = string.Empty;
            // Same steps as the overload above, with the caller's travel percentage used directly;
            // a supplied travel of 0 is also treated as 100.
            double Fl = 0.9;

            if ((ratedCv <= 0) || Cv < 0)
            {
                return Fl;
            }
            try
            {
                // Get Travel
                Travel = travelPercent;
                if (Travel == 0) Travel = 100;

                GetBounds(Travel, 10, ref LB, ref UB);
                if (Travel >= 100)
                {
                    LB = 90;
                    LB = 100;
                    UB = 100;
                }
                if (Travel < 10)
                {
                    LB = 10;
                    UB = 20;
                }
                Query = "SELECT Fl" + LB.ToString() + ", Fl" + UB.ToString()
                               + " FROM FL_C "
                               + " WHERE Fl_data_id = " + FLDataID.ToString();
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows)
                {
                    while (objDR.Read())
                    {
                        dFl1 = Convert.ToDouble(objDR[0].ToString());
                        dFl2 = Convert.ToDouble(objDR[1].ToString());
                    }
                }
                objDR.Close();
                Fl = Interpolate(Travel, LB, UB, dFl1, dFl2, ref Fl);
            }

            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }

            return Fl;
        }

        /// <summary>
        /// To fetch XT from the database based on the TravelPercentage.
        /// </summary>
        /// <param name="ValveLine"></param>
        /// <param name="ValveModelID"></param>
        /// <param name="XtDataID"></param>
        /// <param name="CvCurveID"></param>
        /// <param name="ratedCv"></param>
        /// <param name="Cv"></param>
        public double GetXt_FromDatabase(string ValveLine, double ValveModelID, double XtDataID, double CvCurveID, double ratedCv, double Cv)
        {
            double Travel = 0;
            double LB = 0;
            double UB = 0;
            double dXt1 = 0;
            double dXt2 = 0;
            string Query = string.Empty;
            // 0.75 is the Xt returned for rejected inputs and when no interpolation takes place;
            // the travel, bounds and interpolation follow the same rules as the FL lookup, using
            // the Xt columns.
            double Xt = 0.75;
            if ((ratedCv <= 0) || Cv < 0)
            {
                return Xt;
            }
            try
            {
                // Get Travel
                Travel = GetTravel_FromDatabase(ValveModelID, CvCurveID, ratedCv, Cv);
                // A zero travel, as returned for a zero valve model, is read as fully open; the
                // clamp blocks below pin travel of 100 or more to the Xt100 value and make travel
                // under 10 extrapolate from Xt10 and Xt20.
                if (Travel == 0) Travel = 100;

                GetBounds(Travel, 10, ref LB, ref UB);
                if (Travel >= 100)
                {
                    LB = 90;
                    LB = 100;
                    UB = 100;
                }
                if (Travel < 10)
                {
                    LB = 10;
                    UB = 20;
                }

                Query = "SELECT Xt" + LB.ToString() + ", Xt" + UB.ToString()
                               + " FROM Xt_C "
                               + " WHERE Xt_data_id = " + XtDataID.ToString();
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows)
                {
                    while (objDR.Read())
                    {
                        dXt1 = Convert.ToDouble(objDR[0].ToString());
                        dXt2 = Convert.ToDouble(objDR[1].ToString());
                    }
                }
                objDR.Close();
                Xt = Interpolate(Travel, LB, UB, dXt1, dXt2, ref Xt);
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }

            return Xt;
        }

        /// <summary>
        /// To fetch XT from the database based on the TravelPercentage.
        /// </summary>
        /// <param name="ValveLine"></param>
        /// <param name="ValveModelID"></param>
        /// <param name="XtDataID"></param>
        /// <param name="CvCurveID"></param>
        /// <param name="ratedCv"></param>
        /// <param name="Cv"></param>
        /// <param name="travelPercent"></param>
        public double GetXt_FromDatabase(string ValveLine, double ValveModelID, double XtDataID, double CvCurveID, double ratedCv, double Cv, double travelPercent)
        {
            double Travel = 0;
            double LB = 0;
            double UB = 0;
            double dXt1 = 0;
            double dXt2 = 0;
            string Query = string.Empty;
            // Xt counterpart of the supplied-travel FL overload: the caller's travel replaces the
            // Cv-curve lookup, with 0.75 as the fallback.
            double Xt = 0.75;
            if ((ratedCv <= 0) || Cv < 0)
            {
                return Xt;
            }
            try
            {
                // Get Travel
                Travel = travelPercent;
                if (Travel == 0) Travel = 100;

                GetBounds(Travel, 10, ref LB, ref UB);
                if (Travel >= 100)
                {
                    LB = 90;
                    LB = 100;
                    UB = 100;
                }
                if (Travel < 10)
                {
                    LB = 10;
                    UB = 20;
                }

                Query = "SELECT Xt" + LB.ToString() + ", Xt" + UB.ToString()
                               + " FROM Xt_C "
                               + " WHERE Xt_data_id = " + XtDataID.ToString();
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows)
                {
                    while (objDR.Read())
                    {
                        dXt1 = Convert.ToDouble(objDR[0].ToString());
                        dXt2 = Convert.ToDouble(objDR[1].ToString());
                    }
                }
                objDR.Close();
                Xt = Interpolate(Travel, LB, UB, dXt1, dXt2, ref Xt);
            }
            catch (Exception ex)
            {
                clsException.catchErr(ex);
            }

            return Xt;
        }

        /// <summary>
        /// To get the lower and upper bounds around a value for the given interval.
        /// </summary>
        /// <param name="IV"></param>
        /// <param name="Interval"></param>
        /// <param name="IVLB"></param>
        /// <param name="IVUB"></param>
        public void GetBounds(double IV, double Interval, ref double IVLB, ref double IVUB)
        {
            IVLB = 0;
            IVUB = 0;
            try
            {
                // The lower bound is the truncated value minus its remainder by the interval: 47.8
                // with interval 20 gives 47 − 7 = 40 and an upper bound of 60. For a negative
                // input the remainder keeps the sign of the dividend, so −3.5 gives −3 − (−3) = 0
                // and 10. An interval of 0 gives NaN bounds rather than an exception.
                IVLB = Math.Truncate(IV) - (Math.Truncate(IV) % Interval);
                IVUB = IVLB + Interval;
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetBounds()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// To interpolate linearly between the lower and upper bound values.
        /// </summary>
        /// <param name="IV"></param>
        /// <param name="IVLB"></param>
        /// <param name="IVUB"></param>
        /// <param name="DVLB"></param>
        /// <param name="DVUB"></param>
        /// <param name="DV"></param>
        /// <returns></returns>
        public double Interpolate(double IV, double IVLB, double IVUB, double DVLB, double DVUB, ref double DV)
        {
            try
            {
                // Equal bounds would mean dividing by zero, so the upper dependent value is
                // returned instead; the FL and Xt lookups use this to return the value at 100 %
                // travel directly.
                if ((IVUB - IVLB) == 0)
                {
                    DV = DVUB;
                }
                else
                {
                    // Straight-line interpolation, which also extrapolates outside the bounds: IV
                    // 25 between 20 and 30 with values 1 and 3 gives 1 + (2 / 10) × 5 = 2. The
                    // result is written to the ref argument and also returned.
                    DV = DVLB + ((DVUB - DVLB) / (IVUB - IVLB)) * (IV - IVLB);
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  Interpolate()";
                clsException.catchErr(ex);
            }
            return DV;
        }

        /// <summary>
        /// To fetch the acentricFactor,Pc,Tc,Mw from the Database based on the Fluid Id.
        /// </summary>
        /// <param name="_fluidid"></param>
        /// <param name="acentricFactor"></param>
        public void GetAcentricFactor_FromDatabase(double _fluidid, ref double acentricFactor, ref double Pc, ref double Tc, ref double Mw)
        {
            try
            {
                // Four fluid constants come from one row. The ref outputs keep the caller's values
                // when the fluid has no row, and an empty field stops the conversion with the
                // earlier outputs already set.
                Query = " SELECT acentricfactor, pc, tc, Mw "
                      + " FROM FluidListName_L "
                      + " WHERE fluidid = " + _fluidid.ToString();
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows == true)
                {
                    while (objDR.Read())
                    {
                        acentricFactor = Convert.ToDouble(objDR[0].ToString());
                        Pc = Convert.ToDouble(objDR[1].ToString());
                        Tc = Convert.ToDouble(objDR[2].ToString());
                        Mw = Convert.ToDouble(objDR[3].ToString());
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetCorrelationConstants_FromDatabase()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// To fetch  PcPsi, Tc, Mw,K from the Database based on the Fluid Id.
        /// </summary>
        /// <param name="_FluidID"></param>
        /// <param name="Pc"></param>
        /// <param name="Tc"></param>
        /// <param name="Mw"></param>
        /// <param name="k"></param>
        public void GetGasProperties_FromDatabase(double _FluidID, ref double Pc, ref double Tc, ref double Mw, ref double k)
        {
            try
            {
                // Same pattern as the acentric factor lookup, reading Pc, Tc, Mw and k for the
                // fluid; outputs are left unchanged when no row exists.
                Query = " SELECT fluidlistname_L.pc, fluidlistname_L.tc, fluidlistname_L.mw, fluidlistname_L.k "
                      + " FROM fluidlistname_L "
                      + " WHERE fluidlistname_L.fluidId = " + _FluidID.ToString();
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows == true)
                {
                    while (objDR.Read())
                    {
                        Pc = Convert.ToDouble(objDR[0].ToString());
                        Tc = Convert.ToDouble(objDR[1].ToString());
                        Mw = Convert.ToDouble(objDR[2].ToString());
                        k = Convert.ToDouble(objDR[3].ToString());
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetGasProperties_FromDatabase()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// To fetch DBA reduction from the Database based on the PipeInsulationId and Thickness Id.
        /// </summary>
        /// <param name="insulationId"></param>
        /// <param name="thicknessId"></param>
        /// <returns></returns>
        public double GetDBAReduction(double insulationId, double thicknessId)
        {
            double PipePath_Loss = 0;
            Query = "SELECT dbaReduction "
                 + " FROM dbaReduction_c "
                 + " WHERE PipeinsulationId=" + insulationId.ToString()
                 + " AND thicknessId=" + thicknessId.ToString();
            // This lookup has no try block, so a failing query or a null reader throws to the
            // caller rather than returning 0.
            objDR = GetDataReader(Query, strConnection);

            if (objDR.HasRows)
            {
                while (objDR.Read())
                {
                    PipePath_Loss = Convert.ToDouble(objDR[0]);
                }
            }
            objDR.Close();
            return PipePath_Loss;
        }

        /// <summary>
        /// To fetch the MinMaxViscosity and On Reference temperature from the Database based on the FluidId.
        /// </summary>
        /// <param name="fluidId"></param>
        /// <param name="Tr1"></param>
        /// <param name="Tr2"></param>
        /// <param name="Mu1"></param>
        /// <param name="Mu2"></param>
        public void getMinMaxViscosity(double fluidId, ref double Tr1, ref double Tr2, ref double Mu1, ref double Mu2)
        {
            // Without a try block, failures reach the caller. Each output is only assigned when
            // its column is not empty, so null fields leave the caller's value in place.
            Query = "SELECT mintempVisc, maxtempVisc, minVisc, maxVisc "
                   + " FROM FluidlistName_l "
                   + " WHERE FluidId=" + fluidId.ToString();
            objDR = GetDataReader(Query, strConnection);

            if (objDR.HasRows)
            {
                while (objDR.Read())
                {
                    if (objDR["mintempVisc"].ToString() != string.Empty)
                    {
                        Tr1 = Convert.ToDouble(objDR["mintempVisc"].ToString());
                    }
                    if (objDR["maxtempVisc"].ToString() != string.Empty)
                    {
                        Tr2 = Convert.ToDouble(objDR["maxtempVisc"].ToString());
                    }
                    if (objDR["minVisc"].ToString() != string.Empty)
                    {
                        Mu1 = Convert.ToDouble(objDR["minVisc"].ToString());
                    }
                    if (objDR["maxVisc"].ToString() != string.Empty)
                    {
                        Mu2 = Convert.ToDouble(objDR["maxVisc"].ToString());
                    }
                }
            }
            objDR.Close();
            // The shared connection is closed at the end, so the next lookup opens a new one.
            closeConnection();
        }

        /// <summary>
        /// To retrive the OrificeNoiseBDB value from Database based on the deltaPbyP1 and Fluid Type.
        /// </summary>
        /// <param name="deltaPbyP1"></param>
        /// <param name="fluidType"></param>
        /// <returns></returns>
        public double GetOrificeNoise_FromDatabase(double deltaPbyP1, string fluidType)
        {
            double DPByP11 = 0;
            double DPByP12 = 0;
            double Factor1 = 0;
            double Factor2 = 0;
            double FactorBDBA = 0;
            DataTable dtData = new DataTable();
            try
            {
                // The fluid type text chooses the table: "gas" and "steam" use the gas table and
                // "liquid" the liquid table; comparisons are case-sensitive.
                if ((fluidType == "gas") || (fluidType == "steam"))
                {
                    Query = "SELECT DeltaPByP1, FactorBDBA "
                          + " from GasOrificeNoise_C "
                          + " WHERE DeltaPByP1 = (select max(DeltaPByP1) from GasOrificeNoise_C where DeltaPByP1 < " + deltaPbyP1.ToString() + " ) "
                          + " UNION "
                          + " SELECT DeltaPByP1, FactorBDBA "
                          + " from GasOrificeNoise_C "
                          + " WHERE DeltaPByP1 = (select min(DeltaPByP1) from GasOrificeNoise_C where DeltaPByP1 > " + deltaPbyP1.ToString() + ") ";
                }
                else if (fluidType == "liquid")
                {
                    // For liquids the pressure-ratio argument is compared against the
                    // DeltaPByP1MinusPv column, while the result variable keeps the gas name.
                    Query = "SELECT DeltaPByP1MinusPv, FactorCDBA "
                          + " from LiquidOrificeNoise_C "
                          + " WHERE DeltaPByP1MinusPv = (select max(DeltaPByP1MinusPv) from LiquidOrificeNoise_C where DeltaPByP1MinusPv < " + deltaPbyP1.ToString() + " ) "
                          + " UNION "
                          + " SELECT DeltaPByP1MinusPv, FactorCDBA "
                          + " from LiquidOrificeNoise_C "
                          + " WHERE DeltaPByP1MinusPv = (select min(DeltaPByP1MinusPv) from LiquidOrificeNoise_C where DeltaPByP1MinusPv > " + deltaPbyP1.ToString() + ") ";

                }
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows)
                {
                    // As in GetTravel_FromDatabase, the first row is taken as the point below and
                    // the second as the point above; the strict comparisons mean a ratio equal to
                    // a tabulated one is bracketed by its neighbours.
                    int i = 0;
                    while (objDR.Read())
                    {
                        if (i == 0)
                        {
                            DPByP11 = Convert.ToDouble(objDR[0].ToString());
                            Factor1 = Convert.ToDouble(objDR[1].ToString());
                        }
                        else if (i == 1)
                        {
                            DPByP12 = Convert.ToDouble(objDR[0].ToString());
                            Factor2 = Convert.ToDouble(objDR[1].ToString());
                        }
                        i = i + 1;
                    }
                }
                objDR.Close();
                // Example: ratio 0.45 between points (0.4, 10) and (0.5, 14) gives 10 + (4 / 0.1)
                // × 0.05 = 12. A ratio beyond the table's range finds one neighbour only, and the
                // upper pair stays 0.
                FactorBDBA = Interpolate(deltaPbyP1, DPByP11, DPByP12, Factor1, Factor2, ref FactorBDBA);
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetTravel_FromDatabase()";
                clsException.catchErr(ex);
            }
            return FactorBDBA;
        }

        /// <summary>
        /// To retrive the OrificeNoiseC1 value from Database based on the deltaPbyP1MinusPv.
        /// </summary>
        /// <param name="deltaPbyP1MinusPv"></param>
        /// <returns></returns>
        public double GetOrificeNoiseC1_FromDatabase(double deltaPbyP1MinusPv)
        {
            double DPLB = 0;
            double DPUB = 0;
            double Factor1 = 0;
            double Factor2 = 0;
            double FactorBDBA = 0;
            DataTable dtData = new DataTable();
            try
            {
                // Same bracketing and interpolation as the orifice noise lookup, applied to the
                // liquid C1 table with one argument.
                Query = "SELECT DPByP1MinusPv, FactorAC1 "
                      + " from LiquidOrificeNoiseC1_C "
                      + " WHERE DPByP1MinusPv = (select max(DPByP1MinusPv) from LiquidOrificeNoiseC1_C where DPByP1MinusPv < " + deltaPbyP1MinusPv.ToString() + " ) "
                      + " UNION "
                      + " SELECT DPByP1MinusPv, FactorAC1 "
                      + " from LiquidOrificeNoiseC1_C "
                      + " WHERE DPByP1MinusPv = (select min(DPByP1MinusPv) from LiquidOrificeNoiseC1_C where DPByP1MinusPv > " + deltaPbyP1MinusPv.ToString() + ") ";
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows)
                {
                    int i = 0;
                    while (objDR.Read())
                    {
                        if (i == 0)
                        {
                            DPLB = Convert.ToDouble(objDR[0].ToString());
                            Factor1 = Convert.ToDouble(objDR[1].ToString());
                        }
                        else if (i == 1)
                        {
                            DPUB = Convert.ToDouble(objDR[0].ToString());
                            Factor2 = Convert.ToDouble(objDR[1].ToString());
                        }
                        i = i + 1;
                    }
                }
                objDR.Close();
                FactorBDBA = Interpolate(deltaPbyP1MinusPv, DPLB, DPUB, Factor1, Factor2, ref FactorBDBA);
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetTravel_FromDatabase()";
                clsException.catchErr(ex);
            }
            return FactorBDBA;
        }

        /// <summary>
        /// To get the maximumSize and pipeSchedule.
        /// </summary>
        /// <param name="outletPipeSizeID"></param>
        /// <param name="outletPipeSchID"></param>
        /// <param name="calculatedD2"></param>
        public double GetOutletPipeOrifice_FromDatabase(double outletPipeSizeID, double outletPipeSchID, double calculatedD2)
        {
            // PipeID holds the inside diameter as text, starting at "0" so that the loop runs at
            // least once; Rank holds the size rank of the last pipe found.
            string PipeID = "0";
            double Rank = 0; //stores the rank value of previously selected pipe 
            double outletPipeSizeValueIN = 0; //For converting outletPipeSizeID to inches (e.g. 3D to 3")
            try
            {
                // The loop keeps stepping to larger sizes until a pipe's inside diameter exceeds
                // calculatedD2. Example: D2 3.2 and a starting pipe of 3.068 at rank 8 lead to a
                // query at rank 9; a row with 4.026 ends the loop.
                while ((calculatedD2 > Convert.ToDouble(PipeID)) || (Convert.ToDouble(PipeID) == 0)) //stops when found PipeID that is greater than calculatedD2
                {
                    // Once the rank passes 10000 the search stops with the last pipe found.
                    if (Rank > 10000)//to stop loop manually
                    {
                        break;
                    }
                    if (Rank == 0)//if initial value
                    {
                        // The first pass reads the starting pipe's inside diameter and rank for
                        // the given size and schedule.
                        Query = "SELECT PipeID_IN, Rank "
                              + " FROM Piping_L "
                              + " WHERE ValveSizeID =  " + outletPipeSizeID.ToString()
                              + " AND PipeschedID = " + outletPipeSchID.ToString();
                    }
                    else if (Rank > 0)
                    {
                        // The starting size in inches is read again on each pass; outletPipeSizeID
                        // is not changed inside the loop, so candidates must be larger than the
                        // original nominal size.
                        outletPipeSizeValueIN = GetValveSizeFromID_FromDatabase(outletPipeSizeID, "in");
                        // A candidate must have the same schedule, the next rank up, a larger
                        // nominal inch size than the starting one, and orifice plate data for its
                        // size.
                        Query = "SELECT Piping_L.PipeID_IN, ValveSize_Ref.Rank "
                              + " FROM Piping_L, ValveSize_Ref, OrificePlateMaxCV_C "
                              + " WHERE  Piping_L.ValveSizeID = ValveSize_Ref.ValveSizeID "
                              + " AND Piping_L.PipeschedID = " + outletPipeSchID.ToString()
                              + " AND ValveSize_Ref.rank = " + (Rank + 1)
                              + " AND val(ValveSizeIn) > " + outletPipeSizeValueIN
                              + " AND OrificePlateMaxCV_C.PipeSizeId = ValveSize_Ref.ValveSizeID";
                        // The rank advances even when the query finds nothing, so the next pass
                        // tries the rank after; a found row then replaces it with that row's rank.
                        Rank = Rank + 1;
                    }
                    objDR = GetDataReader(Query, strConnection);
                    if (objDR.HasRows)
                    {
                        while (objDR.Read())
                        {
                            PipeID = Convert.ToString(objDR[0]);
                            Rank = Convert.ToDouble(objDR[1]);
                        }
                    }
                    objDR.Close();
                    // A rank still 0 means the starting size and schedule were not found, so the
                    // search ends with PipeID "0".
                    if (Rank == 0) break;
                }
                // The chosen pipe's size ID is found by matching the inside diameter text and
                // schedule; with no match, the size ID passed in is returned.
                Query = "SELECT ValveSizeID, Rank FROM Piping_L WHERE PipeID_IN =  '" + PipeID + "' AND PipeschedID = " + outletPipeSchID.ToString();
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows)
                {
                    while (objDR.Read())
                    {
                        outletPipeSizeID = Convert.ToDouble(objDR[0]);
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetFlowType_FromDatabase()";
                clsException.catchErr(ex);
            }
            return outletPipeSizeID;
        }
        /// <summary>
        /// To get MaxCv value of a orifice plate. MaxCv value is used to calculate D2 Orifice diameter
        /// </summary>
        /// <param name="outletPipeSizeID"></param>
        /// <param name="outletPipeSchID"></param>
        /// <param name="deltaPbyP1"></param>
        public double GetOrificeMaxCv_FromDatabase(double outletPipeSizeID, ref double outletPipeSchID, double deltaPbyP1)
        {
            double MaxCv = 0;
            double tempPipeSchID = 0;
            try
            {
                // The caller's schedule is saved before the alternate lookup can overwrite the ref
                // argument.
                tempPipeSchID = outletPipeSchID;
                Query = "SELECT AlternateSchId FROM OrificeAlterPipeSch_C "
                      + " WHERE PipeSizeID =  " + outletPipeSizeID.ToString()
                      + " AND schID = " + outletPipeSchID.ToString();
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows)
                {
                    while (objDR.Read())
                    {
                        // When an alternate schedule is stored, it is written into the caller's
                        // ref variable, so the caller sees the alternate, including a stored -1.
                        outletPipeSchID = Convert.ToDouble(objDR[0]);
                    }
                }
                objDR.Close();
                // A stored -1 is not used for the MaxCv query; the original schedule saved above
                // stays in use, though the caller's variable already holds -1.
                if (outletPipeSchID != -1)
                {
                    tempPipeSchID = outletPipeSchID;
                }

                // Below 0.85 the ratio must fall inside a row's band, with BETWEEN including both
                // ends: 0.5 matches a row from 0.4 to 0.6.
                if (deltaPbyP1 < 0.85)
                {
                    Query = "SELECT MaxCv FROM OrificePlateMaxCv_C "
                      + " WHERE PipeSizeID =  " + outletPipeSizeID.ToString()
                      + " AND schID = " + tempPipeSchID.ToString()
                      + " AND " + deltaPbyP1.ToString() + "  BETWEEN DeltaPByP1Min AND DeltaPByP1Max";
                }
                else
                {
                    // From 0.85 upward any row whose lower limit is below the ratio qualifies, and
                    // the last row read supplies MaxCv; no row leaves 0.
                    Query = "SELECT MaxCv FROM OrificePlateMaxCv_C "
                      + " WHERE PipeSizeID =  " + outletPipeSizeID.ToString()
                      + " AND schID = " + tempPipeSchID.ToString()
                      + " AND " + deltaPbyP1.ToString() + " > DeltaPByP1Min";
                }
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows)
                {
                    while (objDR.Read())
                    {
                        MaxCv = Convert.ToDouble(objDR[0]);
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetFlowType_FromDatabase()";
                clsException.catchErr(ex);
            }
            return MaxCv;
        }
        /// <summary>
        /// To get alternate pipe sceduleId
        /// </summary>
        /// <param name="outletPipeSizeID"></param>
        /// <param name="outletPipeSchID"></param>
        public double GetAlternatePipeSch_FromDatabase(double outletPipeSizeID, double outletPipeSchID)
        {
            double tempAlternatePipeSchID = 0;
            try
            {
                // Same alternate schedule lookup as in GetOrificeMaxCv_FromDatabase, but it only
                // returns the result, 0 when no alternate is stored, and changes nothing else.
                Query = "SELECT AlternateSchId FROM OrificeAlterPipeSch_C "
                      + " WHERE PipeSizeID =  " + outletPipeSizeID.ToString()
                      + " AND schID = " + outletPipeSchID.ToString();
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows)
                {
                    while (objDR.Read())
                    {
                        tempAlternatePipeSchID = Convert.ToDouble(objDR[0]);
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetAlternatePipeSch_FromDatabase()";
                clsException.catchErr(ex);
            }
            return tempAlternatePipeSchID;
        }
        /// <summary>
        /// To get higher size which has MaxCv data
        /// </summary>
        /// <param name="outletPipeSizeID"></param>
        public double GetHigherPipeSize_FromDatabase(double outletPipeSizeID)
        {
            double Rank = 0;
            double tempHigherPipeSize = 0;
            try
            {
                // An unknown size leaves Rank at 0, so the search below starts at rank 1.
                Query = "SELECT Rank FROM valvesize_ref "
                      + "   WHERE valvesizeid = " + outletPipeSizeID.ToString();
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows)
                {
                    while (objDR.Read())
                    {
                        Rank = Convert.ToDouble(objDR[0]);
                    }
                }
                objDR.Close();
                bool Flag = false;
                // The rank is stepped up one at a time until a size that has orifice plate data is
                // found. Example: starting at rank 10, if rank 11 has no data and rank 12 has, the
                // ID of the rank 12 size is returned.
                while (!Flag)
                {
                    Rank = Rank + 1;
                    Query = "SELECT ValveSizeID FROM valvesize_ref, OrificePlateMaxCv_c "
                          + " WHERE rank = " + Rank.ToString()
                          + " AND valvesize_ref.ValveSizeID = OrificePlateMaxCv_c.PipeSizeId";
                    objDR = GetDataReader(Query, strConnection);
                    if (objDR.HasRows)
                    {
                        while (objDR.Read())
                        {
                            tempHigherPipeSize = Convert.ToDouble(objDR[0]);
                            Flag = true;
                        }
                    }
                    else
                    {
                        // Misses below rank 23 keep the search going; a miss at rank 23 or above
                        // returns -1. A size found at any rank ends the loop with its ID.
                        if (Rank >= 23 && !objDR.HasRows)
                        {
                            tempHigherPipeSize = -1;
                            objDR.Close();
                            return tempHigherPipeSize;
                        }
                    }
                    objDR.Close();
                }
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetFlowType_FromDatabase()";
                clsException.catchErr(ex);
            }
            return tempHigherPipeSize;
        }
        public static string DbPath = string.Empty;
        /// <summary>
        /// To get the sizing data based on the lineindex id.
        /// </summary>
        /// <param name="lineIndexId"></param>
        /// <param name="revision"></param>
        public void getSizingData(int lineIndexId, int revision, ref double[] SPL, ref double[] Velocity, ref double[] Mach, ref double[] Cv, ref double[] RatedCv)
        {
            try
            {
                // New arrays replace whatever the caller passed, so values from an earlier call
                // never carry over.
                SPL = new double[5];
                Velocity = new double[5];
                Mach = new double[5];
                Cv = new double[5];
                RatedCv= new double[5];
                // Each condition name is a column prefix, and index i of every output array
                // belongs to SessionName[i]: 0 Max, 1 Norm, 2 Min, 3 other, 4 shutoff.
                string[] SessionName = new string[] { "Max", "Norm", "Min", "other", "shutoff" };

                // Closing first matters because GetDataReader ignores a new connection string
                // while objCon is open; without this the query would run against whichever
                // database was already connected.
                closeConnection();
                // strConnection stays pointed at the project file after this method, and later
                // lookups on this instance use it until convertValveSizeToMM or
                // GetValveInfo_FromDatabase sets it back.
                strConnection = clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath();

                // A row matches the requested revision or has no revision at all; with several
                // matches the last one read fills the arrays.
                Query = "SELECT MaxrequiredCv, NormrequiredCv, minrequiredCv, otherrequiredCv, shutoffrequiredCv, "
                     + " MaxRatedCv, NormRatedCv, minratedcv, otherratedcv, shutoffratedcv, "
                     + " MaxSoundLVL, NormSoundLVL, MinSoundLVL, OtherSoundLVL, ShutoffSoundLVL, "
                     + " MaxOutletVelocity, NormOutletVelocity, MinOutletVelocity, OtherOutletVelocity, ShutoffOutletVelocity, "
                     + " MaxMachNo, NormMachNo, MinMachNo, OtherMachNo, ShutoffMachNo "
                     + " FROM ServiceCondition "
                     + " WHERE LineIndexId = " + lineIndexId.ToString()
                     + " AND (Revision = " + revision.ToString() + " OR Revision IS NULL)";
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows == true)
                {
                    while (objDR.Read())
                    {
                        // Column names are built from the prefix, for example "Min" + "ratedCv".
                        // The stored names differ in case, such as minratedcv, and the reader
                        // falls back to a case-insensitive match when no exact name exists.
                        for (int i = 0; i < 5; i++)
                        {
                            // Empty fields leave the array entry at 0.
                            if (objDR[SessionName[i] + "requiredCv"].ToString() != string.Empty)
                            {
                                Cv[i] = Convert.ToDouble(objDR[SessionName[i] + "requiredCv"].ToString());
                            }
                            if (objDR[SessionName[i] + "ratedCv"].ToString()!=string.Empty)
                            {
                                RatedCv[i]=Convert.ToDouble(objDR[SessionName[i] + "ratedCv"].ToString());
                            }
                            if (objDR[SessionName[i] + "SoundLVL"].ToString() != string.Empty)
                            {
                                // The stored text "&lt; 70" is taken as 70. Other text that does
                                // not parse leaves 0.
                                if (objDR[SessionName[i] + "SoundLVL"].ToString() == "&lt; 70")
                                {
                                    SPL[i] = 70;
                                }
                                else
                                {
                                    double.TryParse(objDR[SessionName[i] + "SoundLVL"].ToString(), out SPL[i]);
                                }
                            }

                            if (objDR[SessionName[i] + "OutletVelocity"].ToString() != string.Empty)
                            {
                                Velocity[i] = Convert.ToDouble(objDR[SessionName[i] + "OutletVelocity"].ToString());
                            }
                            if (objDR[SessionName[i] + "MachNo"].ToString() != string.Empty)
                            {
                                // The Mach text is split on semicolons and the third part is used,
                                // so "0.12;0.20;0.31" gives 0.31. Text with fewer than three parts
                                // throws and ends the loop with only the earlier entries filled.
                                Mach[i] = Convert.ToDouble(objDR[SessionName[i] + "MachNo"].ToString().Split(';')[2].ToString());
                            }
                        }
                    }
                }
                objDR.Close();
                closeConnection();
            }
            catch (Exception ex)
            {
                // Errors here are written to the console only, not to the global message text.
                Console.Write(ex.ToString());
            }
        }

        /// <summary>
        /// To get the ValveModel,ValveSize and Rated CV from the database.
        /// </summary>
        /// <param name="ValveModel"></param>
        /// <param name="ValveSize"></param>
        /// <param name="RatedCv"></param>
        public void GetValveInfo_FromDatabase(ref string ValveModel, ref string ValveSize, ref string RatedCv)
        {
            try
            {
                // Closing first lets the new connection string take effect, since GetDataReader
                // keeps using an already open connection.
                closeConnection();
                strConnection = clsGlobalVariables.objclsGlobalVariables.sInputConnString;// Global variable value is assigned local to ths class
                // The three ref strings carry IDs in and names out. SqlNumber turns any
                // non-numeric ID into NULL, which matches nothing, and the three tables are joined
                // only through these ID filters, each on its own table.
                Query = "SELECT ValveModel, ValveSize, RatedCV "
                      + " FROM ValveModel_Ref, ValveSize_Ref, RatedCV_Ref "
                      + " WHERE ValveModelID = " + SqlNumber(ValveModel) + ""
                      + " AND ValveSizeID = " + SqlNumber(ValveSize) + ""
                      + " AND RatedCVID = " + SqlNumber(RatedCv) + "";
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows == true)
                {
                    while (objDR.Read())
                    {
                        // With no matching row the ref strings keep the ID text the caller passed
                        // in.
                        ValveModel = objDR["ValveModel"].ToString();
                        ValveSize = objDR["ValveSize"].ToString();
                        RatedCv = objDR["RatedCV"].ToString();
                    }
                }
                objDR.Close();
                closeConnection();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetFlowType_FromDatabase()";
                clsException.catchErr(ex);
            }
        }

        /// <summary>
        /// To get the allowable stress based on the temperature
        /// </summary>
        /// <param name="dTemp"></param>
        /// <returns></returns>
        public double GetAllowableStress(double dTemp)
        {
            // Up to 300 the stress is fixed at 15000 without a query.
            if (dTemp <= 300)
            {
                return 15000;
            }
            else
            {
                Query = "SELECT AllowableStress_C.Stress FROM AllowableStress_C where " + dTemp.ToString() + " >= AllowableStress_C.LowerTempLimit and " + dTemp.ToString() + " <= AllowableStress_C.UpperTempLimit;";
                return Convert.ToDouble(GetSingleValue(Query, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
            }
        }

        /// <summary>
        /// To get the plate thickness
        /// </summary>
        /// <param name="dPlateThick"></param>
        /// <returns></returns>
        public double GetPlateThick(double dPlateThick)
        {
            // A thickness of 0.375 or less is returned as 0.375; anything larger is rounded to the
            // plate value whose inclusive range contains it, or 0 when no range does.
            if (dPlateThick > 0.375)
            {
                Query = "SELECT PlateThickness.PlateThickValue FROM PlateThickness  where " + dPlateThick.ToString() + " >= PlateThickness.LowerLimit and " + dPlateThick.ToString() + " <= PlateThickness.UpperLimit;";
            }
            else
            {
                return 0.375;
            }
            return Convert.ToDouble(GetSingleValue(Query, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
        }

        /// <summary>
        /// To get the Standard Inner Dimater from the backend as well as the value of -y
        /// </summary>
        /// <param name="iPipeSizeId"></param>
        /// <param name="iRatingStdId"></param>
        /// <param name="iRatingClassId"></param>
        /// <param name="dInnerDia"></param>
        /// <param name="iRefC"></param>
        public void GetStdDsnInnrDia(double iPipeSizeId, double iRatingStdId, double iRatingClassId, ref double dInnerDia, ref double iRefC)
        {
            // The three IDs must all match exactly; the ref outputs keep the caller's values when
            // no row exists.
            Query = "SELECT StdDsgnInnerDia_C.InnerDiameter, StdDsgnInnerDia_C.RefY " +
                "FROM StdDsgnInnerDia_C where PipeSizeId=" + iPipeSizeId.ToString() + " and RatingStdId=" + iRatingStdId.ToString() +
                " and RatingClassId=" + iRatingClassId.ToString() + ";";
            OleDbDataReader oleDbDataReader = null;
            try
            {
                // The global input connection string is passed, but it only applies if the shared
                // connection is closed; an open connection is reused as it is.
                oleDbDataReader = GetDataReader(Query, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (oleDbDataReader.HasRows)
                {
                    while (oleDbDataReader.Read())
                    {
                        dInnerDia = Convert.ToDouble(oleDbDataReader["InnerDiameter"]);
                        // RefY goes through Convert.ToInt16, which rounds to the nearest integer,
                        // before it is stored in the double output. Failures are discarded without
                        // logging, leaving the outputs as they were when the error occurred.
                        iRefC = Convert.ToInt16(oleDbDataReader["RefY"]);
                    }
                }
            }
            catch
            {

            }
            finally
            {
                // The reader is closed even after an error, so the shared connection is free for
                // the next lookup.
                if (oleDbDataReader != null) oleDbDataReader.Close();
            }
        }

        /// <summary>
        /// This method is used to get the Bolting circle inner dia from Backend
        /// </summary>
        /// <param name="iPipeSizeId"></param>
        /// <param name="iRatingStdId"></param>
        /// <param name="iRatingClassId"></param>
        /// <param name="dInnerDia"></param>
        /// <param name="iRefC"></param>
        public void GetBoltingCircleInnrDia(double iPipeSizeId, double iRatingStdId, double iRatingClassId, ref double dInnerDia, ref double iRefC)
        {
            // Same pattern as the standard inner diameter lookup, reading the bolting circle
            // table: silent failure, RefY rounded to an integer, reader closed in finally.
            Query = "SELECT BoltingCircleDia_C.InnerDiameter, BoltingCircleDia_C.RefY FROM BoltingCircleDia_C where BoltingCircleDia_C.PipeSizeId=" +
                iPipeSizeId.ToString() + " and BoltingCircleDia_C.RatingStdId=" + iRatingStdId.ToString() +
                " and BoltingCircleDia_C.RatingClassId=" + iRatingClassId.ToString() + ";";
            OleDbDataReader oleDbDataReader = null;
            try
            {
                oleDbDataReader = GetDataReader(Query, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (oleDbDataReader.HasRows)
                {
                    while (oleDbDataReader.Read())
                    {
                        dInnerDia = Convert.ToDouble(oleDbDataReader["InnerDiameter"]);
                        iRefC = Convert.ToInt16(oleDbDataReader["RefY"]);
                    }
                }
            }
            catch
            {

            }
            finally
            {
                if (oleDbDataReader != null) oleDbDataReader.Close();
            }
        }

        /// <summary>
        /// To get the Bolt dia
        /// </summary>
        /// <param name="iPipeSizeId"></param>
        /// <param name="iRatingStdId"></param>
        /// <param name="iRatingClassId"></param>
        /// <param name="dInnerDia"></param>
        /// <param name="iRefC"></param>
        public void GetBoltSizeInnrDia(double iPipeSizeId, double iRatingStdId, double iRatingClassId, ref double dInnerDia, ref double iRefC)
        {
            // Same pattern again for the bolt size table, returning its InnerDiameter and RefY
            // through the ref outputs.
            Query = "SELECT BoltSize_C.InnerDiameter, BoltSize_C.RefY FROM BoltSize_C where BoltSize_C.PipeSizeId=" +
                iPipeSizeId.ToString() + " and BoltSize_C.RatingStdId=" + iRatingStdId.ToString() +
                " and BoltSize_C.RatingClassId=" + iRatingClassId.ToString() + ";";
            OleDbDataReader oleDbDataReader = null;
            try
            {
                oleDbDataReader = GetDataReader(Query, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (oleDbDataReader.HasRows)
                {
                    while (oleDbDataReader.Read())
                    {
                        dInnerDia = Convert.ToDouble(oleDbDataReader["InnerDiameter"]);
                        iRefC = Convert.ToInt16(oleDbDataReader["RefY"]);
                    }
                }
            }
            catch
            {

            }
            finally
            {
                if (oleDbDataReader != null) oleDbDataReader.Close();
            }
        }

        /// <summary>
        /// Get Pipe OD and Wall Thickness
        /// </summary>
        /// <param name="ValveSizeID"></param>
        /// <param name="schId"></param>
        /// <param name="UOM"></param>
        /// <param name="PipeOD"></param>
        /// <param name="PipeWallThickness"></param>
        public void GetPipeODWallThickness_FromDatabase(double ValveSizeID, double schId, string UOM, ref double PipeOD, ref double PipeWallThickness)
        {
            try
            {
                // "in" and "inches" read the inch columns and "mm" the millimetre columns; the
                // outputs keep the caller's values when no row matches.
                switch (UOM)
                {
                    case "in":
                    case "inches":
                        Query = " SELECT PipeoD_In, WallThickness_In "
                              + " FROM Piping_L "
                              + " WHERE valvesizeid = " + ValveSizeID.ToString()
                              + " AND PipeSchedid = " + schId.ToString();
                        break;
                    case "mm":
                        Query = " SELECT PipeoD_MM, WallThickness_MM "
                              + " FROM Piping_L "
                              + " WHERE valvesizeid = " + ValveSizeID.ToString()
                              + " AND PipeSchedid = " + schId.ToString();
                        break;
                }
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows)
                {
                    while (objDR.Read())
                    {
                        PipeOD = Convert.ToDouble(objDR[0]);
                        PipeWallThickness = Convert.ToDouble(objDR[1]);
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetFlowType_FromDatabase()";
                clsException.catchErr(ex);
            }
        }


        #region Calculate the DesignPressureMinimum

        /// <summary>
        /// Method to get the D2Noise values from DSeriesMulitiStageNoiseParameter
        /// </summary>
        /// <param name="ValveSizeId"></param>
        /// <param name="RatingClassId"></param>
        /// <param name="TrimSizeId"></param>
        /// <param name="FluidTypeId"></param>
        /// <param name="C_Stage"></param>
        /// <param name="HoleDiameter"></param>
        /// <param name="N0"></param>
        /// <param name="InnerHoleDia"></param>
        /// <param name="An"></param>
        /// <param name="A"></param>
        /// <param name="Iw"></param>
        public void getDSeriesMultiStageNoiseParameter(double ValveSizeId,
                                                        double RatingClassId, double TrimSizeId,double FluidTypeId, double cageTypeID, double trimCharID,
                                                        ref double[] C_Stage, ref double HoleDiameter, ref double N0,ref double InnerHoleDia, ref double An, ref double A,
                                                        ref double Iw)
        {
            try
            {
                // Fluid type 3 is looked up as 2 and fluid type 5 as 1, so these types share rows
                // with those IDs.
                if (FluidTypeId == 3)
                    FluidTypeId = 2;
                if (FluidTypeId == 5)
                    FluidTypeId = 1;
                // A new five-element array replaces the caller's; only elements 1 to 3 are filled
                // from the row, so elements 0 and 4 stay 0. HoleDiameter and N0 are reset, while
                // InnerHoleDia, An, A and Iw keep the caller's values when their fields are empty
                // or no row matches.
                C_Stage = new double[5];
                HoleDiameter = 0;
                N0 = 0;
                // Closing first makes GetDataReader open a new connection with the input database
                // string passed below.
                closeConnection();

                Query = "SELECT C, C1, InnerHoleDia_mm, N, C2, OuteHoleDia_mm, N0,InnerHoleDia_mm, An, A, Iw, Fd "
                      + " FROM DSeriesMultiStageNoiseParams_C "
                      + " WHERE ValveSizeId = " + ValveSizeId.ToString()
                      + " AND (RatingClassId = " + RatingClassId.ToString() + " OR RatingClassId = -1) "
                      + " AND (trimsizeId = " + TrimSizeId.ToString() + " OR trimsizeId = -1) "
                      + " AND (cageTypeID = " + cageTypeID.ToString() + " OR cageTypeID = -1) "
                      + " AND (trimCharID = " + trimCharID.ToString() + " OR trimCharID = -1) "
                      + " AND Fluidtypeid = " + FluidTypeId.ToString();

                // Valve size and fluid type must match exactly; rating class, trim size, cage type
                // and trim characteristic accept a stored -1 as a wildcard, and the last matching
                // row read wins.
                objDR = GetDataReader(Query, clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                if (objDR.HasRows)
                {
                    while (objDR.Read())
                    {
                        // Each field is only converted when it is not empty, so null columns leave
                        // the previous value in place.
                        if (objDR["C"].ToString() != string.Empty)
                        {
                            C_Stage[1] = Convert.ToDouble(objDR["C"].ToString());
                        }
                        if (objDR["C1"].ToString() != string.Empty)
                        {
                            C_Stage[2] = Convert.ToDouble(objDR["C1"].ToString());
                        }
                        if (objDR["C2"].ToString() != string.Empty)
                        {
                            C_Stage[3] = Convert.ToDouble(objDR["C2"].ToString());
                        }
                        if (objDR["N0"].ToString() != string.Empty)
                        {
                            N0 = Convert.ToDouble(objDR["N0"].ToString());
                        }
                        if (objDR["OuteHoleDia_mm"].ToString() != string.Empty)
                        {
                            HoleDiameter = Convert.ToDouble(objDR["OuteHoleDia_mm"].ToString());
                        }
                        if (objDR["An"].ToString() != string.Empty)
                        {
                            An = Convert.ToDouble(objDR["An"].ToString());
                        }
                        if (objDR["A"].ToString() != string.Empty)
                        {
                            A = Convert.ToDouble(objDR["A"].ToString());
                        }
                        if (objDR["Iw"].ToString() != string.Empty)
                        {
                            Iw = Convert.ToDouble(objDR["Iw"].ToString());
                        }
                        if (objDR["InnerHoleDia_mm"].ToString() != string.Empty)
                            InnerHoleDia = Convert.ToDouble(objDR["InnerHoleDia_mm"].ToString());
                    }
                }
                objDR.Close();
                closeConnection();
            }
            catch (Exception ex)
            {
                // Failures are written to the console only and leave the outputs as filled so far.
                Console.Write(ex.ToString());
            }
        }

        /// <summary>
        /// Method to get the D2Noise values from DSeriesMulitiStageNoiseParameter
        /// </summary>
        /// <param name="ValveSizeId"></param>
        /// <param name="RatingClassId"></param>
        /// <param name="TrimSizeId"></param>
        /// <param name="FluidTypeId"></param>
        /// <param name="C_Stage"></param>
        /// <param name="Fd"></param>
        public void getDSeriesMultiStageNoiseParameter(double ValveSizeId,
                                                        double RatingClassId, double TrimSizeId, double FluidTypeId, 
                                                        double cageTypeID, double trimCharID,
                                                        ref double[] C_Stage, ref double Fd)
        {
            try
            {
                // Same fluid type mapping as the other overload.
                if (FluidTypeId == 3)
                    FluidTypeId = 2;
                if (FluidTypeId == 5)
                    FluidTypeId = 1;
                closeConnection();

                // The newer coefficient columns are read under the aliases C, C1 and C2. This
                // overload does not allocate C_Stage, so the caller's array must have at least
                // four elements; otherwise the write throws and the error only reaches the
                // console.
                Query = "SELECT CNew As C, C1New As C1, InnerHoleDia_mm, N, C2New As C2, OuteHoleDia_mm, N0,InnerHoleDia_mm, An, A, Iw, Fd "
                      + " FROM DSeriesMultiStageNoiseParams_C "
                      + " WHERE ValveSizeId = " + ValveSizeId.ToString()
                      + " AND (RatingClassId = " + RatingClassId.ToString() + " OR RatingClassId = -1) "
                      + " AND (trimsizeId = " + TrimSizeId.ToString() + " OR trimsizeId = -1) "
                      + " AND (cageTypeID = " + cageTypeID.ToString() + " OR cageTypeID = -1) "
                      + " AND (trimCharID = " + trimCharID.ToString() + " OR trimCharID = -1) "
                      + " AND Fluidtypeid = " + FluidTypeId.ToString();

                objDR = GetDataReader(Query, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (objDR.HasRows)
                {
                    while (objDR.Read())
                    {
                        // Elements 1 to 3 receive the coefficients and Fd comes from its own
                        // column; empty fields leave the caller's values.
                        if (objDR["C"].ToString() != string.Empty)
                        {
                            C_Stage[1] = Convert.ToDouble(objDR["C"].ToString());
                        }
                        if (objDR["C1"].ToString() != string.Empty)
                        {
                            C_Stage[2] = Convert.ToDouble(objDR["C1"].ToString());
                        }
                        if (objDR["C2"].ToString() != string.Empty)
                        {
                            C_Stage[3] = Convert.ToDouble(objDR["C2"].ToString());
                        }
                        if (objDR["Fd"].ToString() != string.Empty)
                        {
                            Fd = Convert.ToDouble(objDR["Fd"].ToString());
                        }
                    }
                }
                objDR.Close();
                closeConnection();
            }
            catch (Exception ex)
            {
                Console.Write(ex.ToString());
            }
        }

        #endregion

        #region Leakage and Relief Valve Data
        /// <summary>
        /// Method to get the FL leakage value from LeakageFLXt_C
        /// </summary>
        /// <param name="valveTypeLeakageId"></param>
        /// <returns></returns>
        public double GetFLLeakage_FromDatabase(double valveTypeLeakageId)
        {
            double PxSeat = 0;
            try
            {
                // The Fl value for the leakage ID is returned; no row gives 0, and several rows
                // give the last one read.
                Query = " SELECT Fl "
                      + " FROM LeakageFLXt_C "
                      + " WHERE ValveTypeLeakageID = " + valveTypeLeakageId.ToString();
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows == true)
                {
                    while (objDR.Read())
                    {
                        PxSeat = Convert.ToDouble(objDR[0].ToString());
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetFLLeakage_FromDatabase()";
                clsException.catchErr(ex);
            }
            return PxSeat;
        }

        /// <summary>
        /// Method to get the Xt leakage value from LeakageFLXt_C
        /// </summary>
        /// <param name="valveTypeLeakageId"></param>
        /// <returns></returns>
        public double GetXtLeakage_FromDatabase(double valveTypeLeakageId)
        {
            double PxSeat_P1 = 0;
            try
            {
                // Same lookup as GetFLLeakage_FromDatabase but reading the Xt column.
                Query = " SELECT Xt "
                      + " FROM LeakageFLXt_C "
                      + " WHERE ValveTypeLeakageID = " + valveTypeLeakageId.ToString();
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows == true)
                {
                    while (objDR.Read())
                    {
                        PxSeat_P1 = Convert.ToDouble(objDR[0].ToString());
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetXtLeakage_FromDatabase()";
                clsException.catchErr(ex);
            }
            return PxSeat_P1;
        }
        /// <summary>
        /// Method to get the Yield Stress for the material ID
        /// </summary>
        /// <param name="MaterialID"></param>
        /// <returns></returns>
        public double GetBWEYieldStress_FromDatabase(double MaterialID)
        {
            double YS = 0;
            try
            {
                // One yield stress per material ID; no row gives 0.
                Query = " SELECT YieldStress "
                      + " FROM BWEYieldSress_C "
                      + " WHERE MaterialID = " + MaterialID.ToString();
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows == true)
                {
                    while (objDR.Read())
                    {
                        YS = Convert.ToDouble(objDR[0].ToString());
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetBWEYieldStress_FromDatabase()";
                clsException.catchErr(ex);
            }
            return YS;
        }

        /// <summary>
        /// Reads the Pcf value of one fluid; no row gives 0, and errors are logged and leave 0.
        /// </summary>
        public double GetPcf_FromDatabase(int FluidId)
        {
            double Pcf = 0;
            try
            {
                Query = "SELECT FluidListName_L.Pcf " + " FROM FluidListName_L "
                + "   WHERE FluidListName_L.FluidID = " + FluidId.ToString() + "";
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows)
                {
                    while (objDR.Read())
                    {
                        Pcf = Convert.ToDouble(objDR[0]);
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetFlowType_FromDatabase()";
                clsException.catchErr(ex);
            }
            return Pcf;
        }
        /// <summary>
        /// Method to calculate KrEqn
        /// </summary>
        /// <param name="K"></param>
        /// <returns></returns>
        public double GetKrFromDataBase(double K)
        {
            double KrEqn = 0;
            // Any exception in this block is discarded without logging, returning 0 or the value
            // read so far.
            try
            {
                // A K of exactly 1.4 returns 1.04 without a query.
                if (K != 1.4)
                {
                    // The row's K must lie in the range from K − 0.05 inclusive up to K exclusive:
                    // for K 1.3, rows from 1.25 up to just below 1.3 qualify. TOP 1 has no ORDER
                    // BY, so with several qualifying rows any one of them may be returned; no row
                    // gives 0.
                    Query = "Select TOP 1 Kr From Hydro_KrCorr Where K <" + K.ToString() + " AND K>=" + K.ToString() + "-0.05";
                    objDR = GetDataReader(Query, strConnection);
                    if (objDR.HasRows)
                    {
                        while (objDR.Read())
                        {
                            KrEqn = Convert.ToDouble(objDR[0]);
                        }
                    }
                    objDR.Close();
                }
                else
                {
                    KrEqn = 1.04;
                }

            }
            catch (Exception) { }
            return KrEqn;
        }

        /// <summary>
        /// Get the Orifice area based on the Orifice Size selected and the Valve Model selected
        /// </summary>
        /// <param name="ValveModelId"></param>
        /// <param name="OrificeAreaID"></param>
        public double GetSRVOrificeArea_FromDataBase(double ValveModelId, double OrificeAreaID)
        {
            double Value = 0;
            // No try block here: a failing query throws to the caller. No matching orifice gives
            // 0.
            Query = "SELECT ActualArea From OrificeArea_Ref WHERE  ValveModelId = " + ValveModelId.ToString() +
            " AND OrificeAreaID =" + OrificeAreaID.ToString() + "";
            objDR = GetDataReader(Query, strConnection);
            if (objDR.HasRows)
            {
                while (objDR.Read())
                {
                    Value = Convert.ToDouble(objDR[0]);
                }
            }
            objDR.Close();
            return Value;

        }


        /// <summary>
        /// Get the Kd value from the database for Hydroseal
        /// </summary>
        /// <param name="ValveModelId"></param>
        /// <param name="FluidId"></param>
        /// <param name="b_isPRVInstall"></param>
        /// <param name="isInitialCalculation"></param>
        public double GetSRVKD_FromDataBase(double ValveModelId, double FluidId, bool b_isPRVInstall, bool isInitialCalculation)
        {
            double Value = -1;
            // The initial calculation skips the database, and a zero model or fluid ID also skips
            // the query.
            if (!isInitialCalculation)
            {
                if (ValveModelId != 0 && FluidId != 0)
                {
                    Query = "SELECT KDValue From HydrosealKD_C "
                    + " WHERE ValveModelId = " + ValveModelId.ToString() + " AND FluidTypeId =" + FluidId.ToString();
                    objDR = GetDataReader(Query, strConnection);
                    if (objDR.HasRows)
                    {
                        while (objDR.Read())
                        {
                            Value = Convert.ToDouble(objDR[0]);
                        }
                    }
                    objDR.Close();
                }
            }
            // The result falls back to 0.878 for an initial calculation, for skipped or unmatched
            // lookups, and when the stored value is itself -1.
            if (Value == -1 | isInitialCalculation)
            {
                Value = 0.878;
            }
            return Value;

        }
        #endregion

        /// <summary>
        /// Variant that returns both size and schedule through ref arguments and matches candidate
        /// pipes by wall thickness in millimetres instead of by schedule. The first pass reads the
        /// starting pipe; later passes step up one rank at a time among sizes with orifice plate
        /// data, filtering directly on an inside diameter larger than calculatedD2, and GROUP BY
        /// collapses duplicate rows produced by the join.
        /// </summary>
        public void GetOutletPipeOrifice_FromDatabase(ref double outletPipeSizeID, ref double outletPipeSchID, double calculatedD2, double wallThickness_mm)
        {
            string PipeID = "0";
            double Rank = 0; //stores the rank value of previously selected pipe 
            double outletPipeSizeValueIN = 0; //For converting outletPipeSizeID to inches (e.g. 3D to 3")
            try
            {
                // The loop ends when the pipe found has an inside diameter above calculatedD2; if
                // the first pipe already does, no larger size is searched.
                while ((calculatedD2 > Convert.ToDouble(PipeID)) || (Convert.ToDouble(PipeID) == 0)) //stops when found PipeID that is greater than calculatedD2
                {
                    if (Rank > 10000)//to stop loop manually
                    {
                        break;
                    }
                    if (Rank == 0)//if initial value
                    {
                        Query = "SELECT PipeID_IN, Rank "
                              + " FROM Piping_L "
                              + " WHERE ValveSizeID =  " + outletPipeSizeID.ToString()
                              + " AND PipeschedID = " + outletPipeSchID.ToString();
                    }
                    else if (Rank > 0)
                    {
                        outletPipeSizeValueIN = GetValveSizeFromID_FromDatabase(outletPipeSizeID, "in");
                        // Unlike the other overload, the size filter compares the pipe's inside
                        // diameter with calculatedD2 and the candidate's wall thickness, not the
                        // starting nominal size.
                        Query = "SELECT Piping_L.PipeID_IN, ValveSize_Ref.Rank "
                              + " FROM Piping_L, ValveSize_Ref, OrificePlateMaxCV_C "
                              + " WHERE  Piping_L.ValveSizeID = ValveSize_Ref.ValveSizeID "
                              + " AND Piping_L.wallThickness_mm = " + wallThickness_mm.ToString()
                              + " AND ValveSize_Ref.rank = " + (Rank + 1)
                              + " AND OrificePlateMaxCV_C.PipeSizeId = ValveSize_Ref.ValveSizeID "
                              + " AND val(Piping_L.PipeID_IN) > " + calculatedD2.ToString()
                              + " GROUP BY Piping_L.PipeID_IN, ValveSize_Ref.Rank";
                        // The rank moves on even on a miss, so the next pass tries the rank after.
                        Rank = Rank + 1;
                    }
                    objDR = GetDataReader(Query, strConnection);
                    if (objDR.HasRows)
                    {
                        while (objDR.Read())
                        {
                            PipeID = Convert.ToString(objDR[0]);
                            Rank = Convert.ToDouble(objDR[1]);
                        }
                    }
                    else if (Rank >= 23 && !objDR.HasRows)
                    {
                        // On a miss at rank 23 or above, both the size and schedule IDs are set to
                        // -1 and the method returns. Example: starting at rank 20 with no
                        // candidates at 21 and 22, the miss at 23 ends the search.
                        outletPipeSizeID = outletPipeSchID = -1;
                        objDR.Close();
                        return;
                    }
                    objDR.Close();
                    if (Rank == 0) break;
                }
                // The final size and schedule come from the first pipe table row with the chosen
                // inside diameter text and wall thickness; with several such rows the last one
                // read wins, and with none the ref values stay as they were.
                Query = "SELECT ValveSizeID, PipeSchedId, Rank FROM Piping_L WHERE PipeID_IN =  '" + PipeID + "' AND wallThickness_mm = " + wallThickness_mm.ToString();
                objDR = GetDataReader(Query, strConnection);
                if (objDR.HasRows)
                {
                    while (objDR.Read())
                    {
                        outletPipeSizeID = Convert.ToDouble(objDR[0]);
                        outletPipeSchID = Convert.ToDouble(objDR[1]);
                    }
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                clsGlobalVariables.objclsGlobalVariables.ExceptionMessage += ex.Message + "  GetFlowType_FromDatabase()";
                clsException.catchErr(ex);
            }
        }
        #endregion
    }
}
