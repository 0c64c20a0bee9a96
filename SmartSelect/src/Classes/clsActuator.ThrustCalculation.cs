/*
 * Computes actuator thrust and its force components for a valve selection, and builds the SQL
 * filters used to pick actuator sizes. Row 0 of a selection DataTable supplies coded IDs such as
 * trim type, flow direction, valve size, rating, packing and shut-off. Lookup helpers read
 * diameters and factors from the input database, and the Cal* methods combine them with shut-off
 * pressure into seat loads, unbalance forces and a total thrust. CalculateThrustForCGSV (through
 * GetActForceForCGSV) and CalculateThrustFor300 each read one ActCgsvThrust_L row and also store
 * rounded intermediate values in class fields. SetIniConForCGSV turns their result into a WHERE
 * fragment that PopActSizeForCGSV appends to its query. Most methods catch any exception, show it
 * in frmMsgBox with the method name, and return their zero or empty default, so callers see a
 * failure as a plain zero.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using SmartSelect.Classes;


namespace SmartSelect.Classes
{
    partial class clsActuator
    {
        #region Function for Calculating the Unbalance Force

        /// <summary>
        /// Function to get the Data and Call the Function to Calculate the Unbalanced Force
        /// </summary>
        /// <param name="dtSelection"> To get the Data</param>
        /// <param name="dShutOffPre">Shut Off Pressure</param>
        /// <returns>Function Return Unbalanced Force</returns>
        public double CallToCalUnbalance(DataTable dtSelection, double dShutOffPre, double dMainSeat, double dStemDia,double dPilotSeat)
        {
            // Stays 0 and is returned as-is if anything throws before CalUnbalance assigns it.
            double dUnbalance=0;
            string sTrimType="";
            string sFlowDirection="";
            
            try
            {
                // Only row 0 of dtSelection is read; an empty table throws on Rows[0], which is
                // caught and gives a result of 0.
                sTrimType = dtSelection.Rows[0]["TrimType"].ToString();
                sFlowDirection = dtSelection.Rows[0]["FlowDirect"].ToString();
                
                #region Get Cage Dia

                // Unlike CallToCalThrust, blank columns are passed on as empty strings rather than
                // being replaced by "0".
                string sValveSize = dtSelection.Rows[0]["ValveSize"].ToString();
                string sRatedStandard = dtSelection.Rows[0]["RatingStd"].ToString();
                string sRating = dtSelection.Rows[0]["Rating"].ToString(); 

                //Get cage Dia
                double dCageDia = GetCageDia(sValveSize, sRatedStandard, sRating);
                //call calUnbalance
                dUnbalance = CalUnbalance(sTrimType, sFlowDirection, dShutOffPre, dMainSeat, dStemDia, dCageDia, dPilotSeat);

                #endregion

            }
            catch (Exception ex)
            {
                // Each catch in this class appends a method name to the message so the dialog
                // shows where the error came from.
                frmMsgBox.Show(ex.Message+" CallToCalUnbalance", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dUnbalance;
        }

        /// <summary>
        /// For Calculating the Unbalance of the Following formula uses
        /// </summary>
        /// <param name="sTrimType">To Get the Trim Type</param>
        /// <param name="sFlowDirection">To Get the Flow Direct"</param>
        /// <param name="dShutOffPre">Shutoff Pressure</param>
        /// <param name="dCageDia">Cage Diameter</param>
        /// <param name="dStemDia">Main Stem Diameter</param>
        /// <param name="dMainSeat">seat Diameter</param>
        /// <param name="dPilotSeat">Pilot Diameter</param>
        /// <returns></returns>
        public double CalUnbalance(string sTrimType, string sFlowDirection, double dShutOffPre, double dMainSeat, double dStemDia, double dCageDia, double dPilotSeat)
        {
            // Also the result for any flow direction or trim type pair not listed below, so
            // unknown codes give zero unbalance rather than an error.
            double dUnbalance = 0;
            try
            {
                // Codes are matched as exact strings, so only "101" and "102" are handled; a value
                // with spaces or a decimal part falls through to 0.
                switch (sFlowDirection)
                {
                    case "101":
                        {
                            // 0.7854 is π/4, so 0.7854·d² is the area of a circle of diameter d;
                            // here the full main seat area times pressure gives a positive force.
                            // Example: seat 2, pressure 100 gives 0.7854×4×100 = 314.16.
                            if (sTrimType == "106" || sTrimType == "104" || sTrimType == "110" || sTrimType == "105")
                            {
                                dUnbalance = (0.7854 * (dMainSeat * dMainSeat) * dShutOffPre);
                            }
                            else if (sTrimType == "109" || sTrimType == "108")
                            {
                                // Cage bore area minus stem and seat areas, with the sign flipped.
                                // Example: cage 4, stem 1, seat 3, pressure 100 gives
                                // 0.7854×(16−1−9)×−100 = −471.24; if stem plus seat area exceeds
                                // the cage area the result turns positive.
                                dUnbalance = (0.7854 * ((dCageDia * dCageDia) - (dStemDia * dStemDia) - (dMainSeat * dMainSeat))) * (dShutOffPre * -1);
                            }
                        }
                        break;
                    case "102":
                        {
                            // Trims 106 and 110 match nothing in this direction and give 0. Trim
                            // 107 subtracts the pilot seat area when the pilot diameter is at
                            // least the stem diameter (equal values take the pilot branch),
                            // otherwise the stem area. Example: seat 3, pilot 1, stem 0.75,
                            // pressure 200 gives 0.7854×(9−1)×200×−1 = −1256.64.
                            if (sTrimType == "104" || sTrimType == "105")
                                dUnbalance = 0.7854 * (dMainSeat * dMainSeat - dStemDia * dStemDia) * (dShutOffPre * -1);
                            else if (sTrimType == "109" || sTrimType == "108")
                                dUnbalance = 0.7854 * (dCageDia * dCageDia - dMainSeat * dMainSeat) * dShutOffPre;
                            else if (sTrimType == "107" && dPilotSeat >= dStemDia)
                                dUnbalance = 0.7854 * (dMainSeat * dMainSeat - dPilotSeat * dPilotSeat) * dShutOffPre * -1;
                            else if (sTrimType == "107" && dPilotSeat < dStemDia)
                                dUnbalance = 0.7854 * (dMainSeat * dMainSeat - dStemDia * dStemDia) * dShutOffPre * -1;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " CalUnbalance", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dUnbalance;
        }

        #endregion

        #region Calculating the Seat Loads
        /// <summary>
        /// For Calculating the Seat Load Pilots
        /// </summary>
        /// <param name="dPilotSeat">Pilot</param>
        /// <param name="dSeatLoadFactor">Seat Load Factors</param>
        /// <returns></returns>
        public double CalSeatLoadPilot(double dPilotSeat, double dSeatLoadFactor)
        {
            double dSeatLoad = 0;
            try
            {
                // 3.141593·d is the seat circumference, so the load factor is applied per unit of
                // circumference. Example: pilot seat 1, factor 50 gives 157.08.
                dSeatLoad = (3.141593 * dPilotSeat * dSeatLoadFactor);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " CalSeatLoadPilot", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dSeatLoad;
        }

        /// <summary>
        /// for Calculating the Seat Load 
        /// </summary>
        /// <param name="dMainSeat">Main Seat is to calculate</param>
        /// <param name="dSeatLoadFactor">Seat Load Factors</param>
        /// <returns></returns>
        public double CalSeatLoadMain(double dMainSeat, double dSeatLoadFactor)
        {
            double dSeatLoad = 0;
            try
            {
                // Same circumference formula using the main seat. Example: seat 3, factor 50 gives
                // 471.24; CallToCalThrust passes the result to CalThrust.
                dSeatLoad = (3.141593 * dMainSeat * dSeatLoadFactor);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " CalSeatLoadMain", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dSeatLoad;
        }
        /// <summary>
        /// Returns π/4·(stem² − pilot²)·pressure, positive when the stem is larger than the pilot
        /// seat and negative otherwise. Example: stem 1.5, pilot 1, pressure 100 gives
        /// 0.7854×1.25×100 = 98.175. CalThrust uses it only for trim 107 with flow 102.
        /// </summary>
        public double CalUnbalancePilot(double dStemDia, double dPilotSeat, double dShutOffPre)
        {
            double dUnbalance = 0;
            try
            {
                dUnbalance = (0.7854 * ((dStemDia * dStemDia) - (dPilotSeat * dPilotSeat)) * dShutOffPre);

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " CalUnbalancePilot", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dUnbalance;
        }
        #endregion

        /// <summary>
        ///  Call the function to Calculate the Actuator Thrust
        /// </summary>
        /// <param name="dtSelection">To Get the value from the grids</param>
        /// <param name="sShutOffPress">Shut Off Pressure</param>
        /// <returns></returns>
        public double CallToCalThrust(DataTable dtSelection, string sShutOffPress)
        {

            // The return value is set only by the final CalThrust call, so an exception at any
            // step makes the whole method return 0.
            double dStemDia = 0;
            double dMainSeatDia = 0;
            double dPacking = 0;
            double dShutOffPre = 0;
            double dSeatLoadFactors = 0;
            double dActuatorThrust = 0;
            double dPilotSeat = 0;
            double dSeatLoadMain = 0;
            double dSeatLoadPilot = 0;
            double dCageDia = 0;
            double dUnbalance = 0;
            double dUnbalancePilot = 0;
            double dpilotSpring = 0;
            try
            {

                #region Get Required Values including missing Pressure Value

                dShutOffPre = sShutOffPress == "" ? 0 : Convert.ToDouble(sShutOffPress);
                // Each blank column, including a DBNull whose ToString is empty, is replaced by
                // "0" so the lookup helpers always receive numeric-looking ID text.
                string sValveSize = dtSelection.Rows[0]["ValveSize"].ToString() == "" ? "0" : dtSelection.Rows[0]["ValveSize"].ToString();
                string sTrimType = dtSelection.Rows[0]["TrimType"].ToString() == "" ? "0" : dtSelection.Rows[0]["TrimType"].ToString();
                string sFlowDirect = dtSelection.Rows[0]["FlowDirect"].ToString() == "" ? "0" : dtSelection.Rows[0]["FlowDirect"].ToString();
                string sShutOff = dtSelection.Rows[0]["ShutOff"].ToString() == "" ? "0" : dtSelection.Rows[0]["ShutOff"].ToString();
                string sCageType = dtSelection.Rows[0]["CageType"].ToString() == "" ? "0" : dtSelection.Rows[0]["CageType"].ToString();
                // Travel is taken from GetVlvTravel rather than read directly from a column.
                string sVlvTravel = GetVlvTravel(dtSelection);
                string sRatedCV = dtSelection.Rows[0]["RatedCV"].ToString() == "" ? "0" : dtSelection.Rows[0]["RatedCV"].ToString();
                string sTrimChar = dtSelection.Rows[0]["TrimChar"].ToString() == "" ? "0" : dtSelection.Rows[0]["TrimChar"].ToString();
                string sRatingStd = dtSelection.Rows[0]["RatingStd"].ToString() == "" ? "0" : dtSelection.Rows[0]["RatingStd"].ToString();
                string sRating = dtSelection.Rows[0]["Rating"].ToString() == "" ? "0" : dtSelection.Rows[0]["Rating"].ToString();
                string sPacking = dtSelection.Rows[0]["Packing"].ToString() == "" ? "0" : dtSelection.Rows[0]["Packing"].ToString(); 
                int iShutOff = 0;
                // Blank ShutOff was already replaced by "0", so this conversion runs on every
                // call; a non-integer code throws and the result is 0.
                if (sShutOff != "")
                {
                    iShutOff = Convert.ToInt32(sShutOff);
                }
                #endregion

                #region CalThrust
                #region Get the value from DataBase

                //Get Or Calculate the Following Values from the data base
                dStemDia = GetStemDia(sValveSize, sTrimType, sCageType, sVlvTravel, sTrimChar, sRatedCV);
                // Packing load depends on the stem diameter, so GetStemDia must run first.
                dPacking = GetPackingLoad(sPacking, dShutOffPre, dStemDia);
                dMainSeatDia = GetMainSeat(sValveSize, sTrimType, sRatingStd, sRating, sCageType, sVlvTravel, sTrimChar, sRatedCV);
                // The same seat load factor is shared by the main and pilot seat loads below.
                dSeatLoadFactors = GetSeatLoadFactor(iShutOff, dShutOffPre);
                dPilotSeat = GetPilotSeat(sValveSize, sTrimType, sRatingStd, sRating);

                #endregion

                #region Get the value by Caculating

                // Seat loads need the main and pilot diameters and the factor fetched above.
                dSeatLoadMain = CalSeatLoadMain(dMainSeatDia, dSeatLoadFactors);
                dSeatLoadPilot = CalSeatLoadPilot(dPilotSeat, dSeatLoadFactors);
                // The cage diameter must be fetched before CalUnbalance, which uses it for trims
                // 108 and 109.
                dCageDia = GetCageDia(sValveSize, sRatingStd, sRating);
                // Same unbalance formula as CallToCalUnbalance, but a blank trim or flow code
                // arrives here as "0", which matches no case and yields 0.
                dUnbalance = CalUnbalance(sTrimType, sFlowDirect, dShutOffPre, dMainSeatDia, dStemDia, dCageDia, dPilotSeat);
                dUnbalancePilot = CalUnbalancePilot(dStemDia, dPilotSeat, dShutOffPre);
                // CalThrust adds the pilot spring only for trim 107 with flow 102.
                dpilotSpring = GetPilotSpring(sValveSize, sTrimType, sRatingStd, sRating);
                //calculate thrust                
                dActuatorThrust = CalThrust(sTrimType, sFlowDirect, dPacking, dSeatLoadMain, dSeatLoadPilot, dUnbalance, dUnbalancePilot, dpilotSpring);

                #endregion
                #endregion

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " CallToCalTrust", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dActuatorThrust;
        }


        #region Get Seat Diameter

        /// <summary>
        /// To get Seat Diameter
        /// </summary>
        /// <param name="svalveSize">Gets the value from  the Respective ValveSize</param>
        /// <param name="sTrimType">Gets the value from the respective TriplType</param>
        /// <returns>Function Returns the Seat Diameter</returns>
        public double GetSeatDia(string svalveSize, string sTrimType)
        {
            // Writes the shared class fields sQuery and dt, overwriting whatever another method
            // left in them.
            sQuery = "";
            double dSeatDia = 0;
            try
            {
                // ValveModelID is fixed at 1; the size and trim IDs are concatenated into the SQL
                // text, so they must be numeric ID text for the query to parse, with blank mapped
                // to 0.
                sQuery = "SELECT * FROM RatedCV_L WHERE ValveModelID = 1 " + " And ValveSizeID = " + (svalveSize == "" ? "0" : svalveSize)
                         + " And TrimTypeID = " + (sTrimType == "" ? "0" : sTrimType);

                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt != null && dt.Rows.Count > 0)
                {
                    dSeatDia = Convert.ToDouble(dt.Rows[0]["SeatDia_in"].ToString());
                }
                if (dt != null)
                {
                    // Disposes the shared dt once the value has been read.
                    dt.Dispose();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " GetSeatDia", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            return dSeatDia;
        }
        #endregion

        #region Calculating the Thrust Value
        /// <summary>
        /// To Calculating the Actuator Thrust
        /// </summary>
        /// <param name="sTrimType"></param>
        /// <param name="sFlowDirect"></param>
        /// <param name="dPackingLoad"></param>
        /// <param name="dSeatLoadMain"></param>
        /// <param name="dSeatLoadPilot"></param>
        /// <param name="dUnbalanced"></param>
        /// <param name="dUnbalancedPilot"></param>
        /// <param name="dPilotSpring"></param>
        /// <returns></returns>
        public double CalThrust(string sTrimType, string sFlowDirect, double dPackingLoad, double dSeatLoadMain, double dSeatLoadPilot,
                                    double dUnbalanced, double dUnbalancedPilot,double dPilotSpring)
        {
            // Stays 0 for any trim and flow pair not covered below, including trim 107 with flow
            // 101.
            double dThrust = 0;
            double dtempThrust = 0;
            try
            {
                // Main seat load plus unbalance; used only to choose between the two trim-107
                // branches.
                dtempThrust = dSeatLoadMain + dUnbalanced;
                // For these six trims thrust is packing plus main seat load plus unbalance,
                // whatever the flow direction. Example: packing 200, seat load 471.24, unbalance
                // −471.24 gives 200.
                if (sTrimType == "105" || sTrimType == "106" || sTrimType == "104" || sTrimType == "110" || sTrimType == "109" || sTrimType == "108")
                {
                    dThrust = dPackingLoad + dSeatLoadMain + dUnbalanced;
                }
                else if (sTrimType == "107" && sFlowDirect == "102" && dtempThrust <= 0)
                {
                    dThrust = dPackingLoad + dSeatLoadPilot + dUnbalancedPilot + dPilotSpring;

                }
                else if (sTrimType == "107" && sFlowDirect == "102" && dtempThrust > 0)
                {
                    // When the main terms sum above zero, all terms are added. Example: 471.24 +
                    // (−300) = 171.24 > 0, so main and pilot seat loads and both unbalance forces
                    // are summed with packing and spring.
                    dThrust = dPackingLoad + (dSeatLoadMain + dSeatLoadPilot) + (dUnbalanced + dUnbalancedPilot) + dPilotSpring;

                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " CalTrust", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return dThrust;
        }

        #region "Unit Calculations"

       /// <summary>
        /// To Get Display Unit
       /// </summary>
       /// <param name="sValUnit">Valve Units</param>
       /// <returns>Function Return Display Units</returns>
        public string GetDispUnit(string sValUnit)
        {
            // Returned as an empty string when neither query finds a value or an error occurs.
            string sDispUnit = "";
            try
            {
                // Single quotes are doubled so the text can sit inside a quoted SQL literal.
                string sSafeValUnit = sValUnit == null ? null : sValUnit.Replace("'", "''");
                // First matches the input against the display text; empty input is replaced by
                // "0", and a null argument concatenates as an empty literal.
                string sTempQuery = "SELECT UnitsValue FROM Units_S WHERE UnitsDisplay = '" + (sValUnit == "" ? "0" : sSafeValUnit) + "'";
                object oDispUnit = clsObjectClass.objCommon.GetQueryValue(sTempQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                // If no display text matches, the input is retried as a stored UnitsValue, so a
                // value already in stored form returns itself when present in the table.
                if (oDispUnit == null)
                {
                    sTempQuery = "SELECT UnitsValue FROM Units_S WHERE UnitsValue = '" + (sValUnit == "" ? "0" : sSafeValUnit) + "'";
                    oDispUnit = clsObjectClass.objCommon.GetQueryValue(sTempQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                }
                if (oDispUnit != null)
                {
                    sDispUnit = oDispUnit.ToString();
                }

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " GetDispUnit", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sDispUnit;
        }
        #endregion

        #endregion
     
        /// <summary>
        /// Looks up ValveSizeIn for a size ID through the shared sQuery and dt fields, returning 0
        /// for no row, a blank column or any error.
        /// </summary>
        public double GetValveSizevalue(string sValSizeId)
        {
          double dValueSize = 0;
            try
            {
                sQuery = "";
                sQuery = "SELECT ValveSizeIn FROM ValveSize_Ref WHERE ValveSizeID = " + (sValSizeId == "" ? "0" : sValSizeId);
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // A blank column is replaced by "0" before conversion, so unlike GetSeatDia an
                    // empty value gives 0 without an exception.
                    dValueSize = Convert.ToDouble(dt.Rows[0]["ValveSizeIn"].ToString()==""?"0":dt.Rows[0]["ValveSizeIn"].ToString());
                }
                if (dt != null)
                {
                    dt.Dispose();
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " GetValveSizevalue", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
          return dValueSize;
        }


        public string GetRatingClass(string sRatingClassID)
        {
            // Defaults to the text "0", not an empty string, when no row is found or the column is
            // blank.
            string sRating = "0";
            try
            {
                sQuery = "";
                // Blank IDs are mapped to 0 before being concatenated into the query.
                sQuery = "SELECT Rating FROM Rating_Ref WHERE RatingID = " + (sRatingClassID == "" ? "0" : sRatingClassID);
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dt != null && dt.Rows.Count > 0)
                {
                    sRating = dt.Rows[0]["Rating"].ToString() == "" ? "0" : dt.Rows[0]["Rating"].ToString();                     
                }
                if (dt != null)
                {
                    dt.Dispose();
                }
            }
            catch (Exception ex)
            {

                frmMsgBox.Show(ex.Message + " GetValveSizevalue", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sRating;
        }

        /// <summary>
        /// Rebinds the combo to rows of the table sTable + "_Ref" whose sTable column equals 'No
        /// Actuator'; sTable becomes both table and column names, so that table needs columns named
        /// sTable and sTable + "ID".
        /// </summary>
        public void popDataForKMAXNone(C1.Win.C1List.C1Combo cmbBox, string sTable)
        {
            try
            {
                // Global flag set true while the combo is cleared and rebound, and set false once
                // rebinding finishes.
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = true;
                
                sQuery = "SELECT DISTINCT " + sTable + "," + sTable + "ID FROM " + sTable + "_Ref WHERE " + sTable + " = 'No Actuator'";
       
                DataTable dtData = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (dtData != null && dtData.Rows.Count > 0)
                {
                    // Items and DataSource are cleared before rebinding so the combo picks up the
                    // new table.
                    cmbBox.ClearItems();
                    cmbBox.DataSource = null;                   
                    cmbBox.EditorBackColor = Color.White;
                    // A copy is bound because dtData is disposed below; the combo keeps its own
                    // table.
                    cmbBox.DataSource = dtData.Copy();
                    cmbBox.DisplayMember = sTable;
                    cmbBox.ValueMember = sTable + "ID";
                    cmbBox.ColumnHeaders = false;
                    // With headers hidden, the single column is made as wide as the control.
                    cmbBox.ColumnWidth = cmbBox.Width;
                    // Selects the first item only when it is not already selected, avoiding a
                    // redundant selection change.
                    if (cmbBox.ListCount > 0 && cmbBox.SelectedIndex != 0)
                    {
                        cmbBox.SelectedIndex = 0;
                    }
                }
                else
                {
                    // When no 'No Actuator' row exists, the combo is disabled through
                    // DisableCombo.
                    DisableCombo(ref cmbBox);
                }
                if (dtData != null)
                {
                    dtData.Dispose();
                }
                MelvoLin.clsGlobalVariables.objclsGlobalVariables.bIsInComboloop = false;
            }
            catch (Exception ex)
            {

                frmMsgBox.Show(ex.Message + " popActActionForMalardNone", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
        }

        #region Actuator selection for CAGCS+V&S(D series)
        /// <summary>
        /// Method to get Calculated Act Force (lbs) based on the trim type for CGSV valves
        /// </summary>
        /// <param name="dtSelection"></param>
        /// <param name="dShutOffpres"></param>
        /// <param name="iValveModelId"></param>
        /// <returns></returns>
        public double GetActForceForCGSV(DataTable dtSelection, double dShutOffpres,int iValveModelId)
        {
            string StrQry = string.Empty;
            DataTable Dt = new DataTable();
            int flow = 0;
            // 0.785 is used as the π/4 area multiplier in this method, so areas differ slightly
            // from those computed with 0.7854 in CalUnbalance.
            double dQuarterPi = 0.785;
            double dSeatLoad = 0;
            double dStemDia = 0;
            double DCageStemDia = 0;
            double dMainSeatDia=0;
            double dUnbalanceForceDueToSeat = 0;
            double dPackingLoad = 0;
            double dPBSealRingFriction = 0;
            int iPacking=0;
            int iPlugSeal=0;
            double dSeatLoadfactor1=0;
            double dSealLoadfactor2=0;
            double dStemCoefficient=0;
            double dSDroundness=0;


            double dBalconstant = 0;
            // Class field reset to 0 at entry, so a failed lookup leaves it at 0 instead of an
            // earlier call's value.
            dSTEMDIADseriesds = dStemDia;
            double dActForce = 0;

            try
            {
                // Matches the selection's size, rating standard, rating, packing (against the
                // Material column), shut-off and flow direction codes plus the given model ID;
                // blanks become 0.
                StrQry = "SELECT * FROM ActCgsvThrust_L WHERE " 
                         + " ValveSize = " + (dtSelection.Rows[0]["ValveSize"].ToString() == ""?"0":dtSelection.Rows[0]["ValveSize"].ToString())
                         + " AND RatingStd = " + (dtSelection.Rows[0]["RatingStd"].ToString() == "" ? "0" : dtSelection.Rows[0]["RatingStd"].ToString())
                         + " AND Rating =" + (dtSelection.Rows[0]["Rating"].ToString() == "" ? "0" : dtSelection.Rows[0]["Rating"].ToString())
                         + " AND  Material =" + (dtSelection.Rows[0]["Packing"].ToString() == "" ? "0" : dtSelection.Rows[0]["Packing"].ToString())
                         + " AND  Shutoff =" + (dtSelection.Rows[0]["ShutOff"].ToString() == "" ? "0" : dtSelection.Rows[0]["ShutOff"].ToString())
                         + " AND  FlowDirect =" + (dtSelection.Rows[0]["FlowDirect"].ToString() == "" ? "0" : dtSelection.Rows[0]["FlowDirect"].ToString()) 
                         + " AND  ValveModelId = " + iValveModelId.ToString();

                Dt = clsObjectClass.objCommon.FillDataTable(StrQry, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);

                if (Dt != null && Dt.Rows.Count > 0)
                {
                    dMainSeatDia = Convert.ToDouble(Convert.ToString(Dt.Rows[0]["ValveSeatDia"]) == "" ? "0" : Dt.Rows[0]["ValveSeatDia"]);   //valve seat dia
                    // dSeatLoad holds the balanced cage ID diameter and is used as a diameter in
                    // the formulas below.
                    dSeatLoad = Convert.ToDouble(Convert.ToString(Dt.Rows[0]["BalencedCageIDDia"]) == "" ? "0" : Dt.Rows[0]["BalencedCageIDDia"]);    //balanced cage id dia
                    // Also copied to the class field dSTEMDIADseriesds.
                    dStemDia = Convert.ToDouble(Convert.ToString(Dt.Rows[0]["ValveStemDia"]) == "" ? "0" : Dt.Rows[0]["ValveStemDia"]);        //valve stem dia
                    dSTEMDIADseriesds = dStemDia;

                    // The shut-off load column is added directly to the force below, not
                    // multiplied.
                    dSeatLoadfactor1 = Convert.ToDouble(Convert.ToString(Dt.Rows[0]["ValveSeatShutOffLoad"]) == "" ? "0" : Dt.Rows[0]["ValveSeatShutOffLoad"]);
                    dUnbalanceForceDueToSeat = Convert.ToDouble(Convert.ToString(Dt.Rows[0]["PlugWeight"]) == "" ? "0" : Dt.Rows[0]["PlugWeight"]);
                    DCageStemDia = Convert.ToDouble(Convert.ToString(Dt.Rows[0]["UpperplugODDia"]) == "" ? "0" : Dt.Rows[0]["UpperplugODDia"]);
                    // Column J feeds the balance constant below.
                    dSDroundness = Convert.ToDouble(Convert.ToString(Dt.Rows[0]["J"]) == "" ? "0" : Dt.Rows[0]["J"]);

                    // Packing and plug seal codes come from the selection row as Int16;
                    // non-numeric text throws and the result is 0.
                    iPacking = Convert.ToInt16(dtSelection.Rows[0]["Packing"].ToString() == "" ? "0" : dtSelection.Rows[0]["Packing"].ToString());
                    iPlugSeal = Convert.ToInt16(dtSelection.Rows[0]["PlugSeal"].ToString() == "" ? "0" : dtSelection.Rows[0]["PlugSeal"].ToString());

                    // Packing codes 113/114 give 0.03 and 111/112 give 0.15; any other code leaves
                    // the coefficient 0, which makes the packing load 0.
                    if (iPacking == 113 || iPacking == 114)
                        dStemCoefficient = 0.03;
                    else if (iPacking == 111 || iPacking == 112)
                        dStemCoefficient = 0.15;

                    // Plug seal 101 gives factor 0.1 and friction 30, 102 gives 0.25 and 0; any
                    // other code leaves both 0, zeroing the balance constant and seal friction.
                    if (iPlugSeal == 101)
                    {
                        dSealLoadfactor2 = 0.1;
                        dPBSealRingFriction = 30;
                    }
                    else if (iPlugSeal == 102)
                    {
                        dSealLoadfactor2 = 0.25;
                        dPBSealRingFriction = 0;
                    }
                }

                double dtempshutoffpres;
                // Pressure is floored at 1000 only for the packing and stem-area terms; the
                // unfloored value still multiplies the area terms. Example: 500 becomes 1000,
                // while 1500 stays 1500.
                if (dShutOffpres < 1000)
                {
                    dtempshutoffpres = 1000;
                }
                else
                {
                    dtempshutoffpres = dShutOffpres;
                }
                // Example: coefficient 0.15, stem 1, floored pressure 1000 gives
                // 0.15×3.1428×1×1.5905494×1000 ≈ 749.82.
                dPackingLoad = dStemCoefficient * 3.1428 * dStemDia * (dStemDia + 0.5905494) * dtempshutoffpres;


                // Stored in the class field before the flow branch, so it is set for both flow
                // directions.
                dPackingLoadDseries = dPackingLoad;


                // Balance constant: seal factor × 3.1428 × cage ID diameter × J.
                dBalconstant = dSealLoadfactor2 * 3.1428 * dSeatLoad * dSDroundness;
                // Seal ring friction force; it is recorded only in the flow-102 branch and is not
                // part of dActForce.
                dUnbalanceForceDueToSeat = dSealLoadfactor2 * 3.1428 * dSeatLoad * dPBSealRingFriction;
                // Flow code parsed as Int16; blank becomes 0, which matches neither branch and
                // leaves the force at 0.
                flow = Convert.ToInt16(dtSelection.Rows[0]["FlowDirect"].ToString() == "" ? "0" : dtSelection.Rows[0]["FlowDirect"].ToString());


                if (flow == 101)
                {
                    // Flow 101: pressure × ((seat² − cage ID²)·0.785 + balance constant) + stem
                    // area × floored pressure + shut-off load + packing. Example: seat and cage ID
                    // both 3, balance constant 0, stem 1, pressure 500, load 200, packing 749.82
                    // gives 0 + 785 + 200 + 749.82 = 1734.82.
                    dActForce = (dShutOffpres * ((dMainSeatDia * dMainSeatDia - dSeatLoad * dSeatLoad) * dQuarterPi + dBalconstant)) + (dStemDia * dStemDia * dQuarterPi * dtempshutoffpres) + dSeatLoadfactor1 + dPackingLoad;
                }
                else if (flow == 102)
                {
                    // Flow 102 uses cage ID area minus upper plug OD area and has no stem-area
                    // term.
                    dActForce = (dShutOffpres * ((dSeatLoad * dSeatLoad - DCageStemDia * DCageStemDia) * dQuarterPi + dBalconstant)) + dSeatLoadfactor1 + dPackingLoad;
                    // These rounded values reach the class fields only in this branch; for other
                    // flow codes the fields keep what an earlier call left. Math.Round rounds
                    // halves to even by default.
                    DSeriesPackingLoad = Math.Round(dPackingLoad);
                    DSeriesPBSealRingFriction = Math.Round(dUnbalanceForceDueToSeat);
                    // Diameters are rounded only after dActForce is computed, so rounding affects
                    // the stored values but not the returned force.
                    dMainSeatDia = Math.Round(dMainSeatDia,2);
                    dStemDia = Math.Round(dStemDia,2);
                    DSeriesseatdai = dMainSeatDia;
                    DSeriesstemdai = dStemDia;

                    
                }
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "  GetActForceForCGSV", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }

            return dActForce;
        }

        /// <summary>
        /// Method to get Orifice diameter
        /// </summary>
        /// <returns></returns>
        private string GetOrificeDia(int iValveModelId)
        {
            string sOrificeDia = string.Empty;
            try
            {
                // Reads row 0 of the line-item table named by sSelectionTableName and matches
                // model, size, rated CV, trim characteristic and trim type IDs.
                sQuery = "SELECT OrificeDiameter FROM RatedCV_L " +
                    "WHERE ValveModelID = " + iValveModelId.ToString() + " " +
                    "AND ValveSizeID = " + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString()) + " " +
                    "AND RatedCVID = " + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["RatedCV"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["RatedCV"].ToString()) + " " +
                    "AND TrimCharID = " + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimChar"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimChar"].ToString()) + " " +
                    "AND TrimTypeID = " + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimType"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimType"].ToString()) + "";
                // Convert.ToString turns a null or DBNull result into an empty string, which is
                // then replaced by "0" so the caller can place it in SQL as a number.
                sOrificeDia = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                sOrificeDia = sOrificeDia == "" ? "0" : sOrificeDia;
                
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " GetOrificeDia", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                
            }
            // Returns the empty string set at the start if an exception was caught before
            // assignment.
            return sOrificeDia;
        }
        /// <summary>
        /// Method to Calculate Thrust
        /// </summary>
        /// <param name="iValvemodelId"></param>
        /// <returns></returns>
        public double CalculateThrustFor300(int iValveModelId)
        {
            double dForceBal = 0;
            double dQuarterPi = 0.785;
            double dSeatLoad=0;
            double dStemDia = 0;
            double dMainSeatDia=0;
            string sDummy=string.Empty;
            double dPackingLoad = 0;
            string sShutOffPress = string.Empty;
            double dShutOffpres = 0;
            string sSql = string.Empty;
            DataTable Dt = new DataTable();
            string sOrificeDia = string.Empty;
            int flow = 0; 
            // The packing coefficient is fixed at 0.15 in this method, whatever the packing code.
            double dpackcoef=0.15;
            string dCageDia=string.Empty;
            try
            {
                
                // Flow code parsed as Int16; non-numeric text throws and the method returns 0.
                flow = Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["FlowDirect"].ToString() == "" ?"0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["FlowDirect"].ToString());
                int ipacking = Convert.ToInt16(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Packing"].ToString()=="" ?"0":MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Packing"].ToString());
               
                // The orifice diameter is fetched first because it is one of the filters in the
                // thrust query.
                sOrificeDia = GetOrificeDia(iValveModelId);
                
                sShutOffPress=Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ShutOffPressure"]);
                dShutOffpres = Convert.ToDouble(sShutOffPress==""?"0":sShutOffPress);
                // The pressure is converted from the row's PressureUOM to psig and parsed back to
                // a double before use in the formulas below.
                dShutOffpres = Convert.ToDouble(ChangeShutOffPressureOnUnit(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["PressureUOM"]), "psig", dShutOffpres.ToString()));


                // The fragment ends in " AND " so that a following condition is required; the
                // model clause is always appended last to close it.
                sSql = "SELECT * FROM ActCgsvThrust_L WHERE " +
                       " ValveSize = " + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString()) +
                       " AND FlowDirect =" + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["FlowDirect"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["FlowDirect"].ToString()) +
                       " AND  TrimTypeID =" + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimType"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimType"].ToString()) +
                       " AND  TrimCharID =" + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimChar"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["TrimChar"].ToString()) +
                       " AND  OrificeDiameter =" + sOrificeDia + " AND ";
                // The shut-off filter is applied only for flow 101.
                if (flow == 101)
                {
                    sSql = sSql + " Shutoff =" + (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ShutOff"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ShutOff"].ToString()) +" AND ";
                }
                sSql = sSql +  " ValveModelId = " + iValveModelId.ToString() ;
                Dt = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                if (Dt != null && Dt.Rows.Count > 0)
                {
                    // The OrificeDiameter column serves as the main seat diameter here.
                    dMainSeatDia = Convert.ToDouble(Convert.ToString(Dt.Rows[0]["OrificeDiameter"]) == "" ? "0" : Dt.Rows[0]["OrificeDiameter"]);   //valve seat dia
                    dStemDia = Convert.ToDouble(Convert.ToString(Dt.Rows[0]["ValveStemDia"]) == "" ? "0" : Dt.Rows[0]["ValveStemDia"]);        //valve stem dia
                    dSeatLoad = Convert.ToDouble(Convert.ToString(Dt.Rows[0]["ValveSeatShutOffLoad"]) == "" ? "0" : Dt.Rows[0]["ValveSeatShutOffLoad"]);
                }

                double dtempShutOffpres;
                // Same 1000 floor as GetActForceForCGSV, used only for the packing load.
                if (dShutOffpres < 1000)
                {
                    dtempShutOffpres = 1000;
                }
                else
                {
                    dtempShutOffpres = dShutOffpres;
                }
                // The multiplier differs slightly from the 3.1428 in GetActForceForCGSV, so the
                // two give slightly different packing loads for the same stem. Example: stem 1
                // gives 0.15×3.142857×1.5905494×1000 ≈ 749.83.
                dPackingLoad = dpackcoef * 3.14285714285714 * dStemDia * (dStemDia + 0.5905494) * dtempShutOffpres;

                if (flow == 101)
                {
                    // Flow 101: full orifice area × pressure + shut-off load + packing. Example:
                    // orifice 2, pressure 100, load 0, packing 749.83 gives 314 + 749.83 =
                    // 1063.83.
                    dForceBal = dShutOffpres * (dMainSeatDia * dMainSeatDia) * dQuarterPi + dSeatLoad + dPackingLoad;
                }
                else if (flow == 102)
                {
                    // Flow 102 subtracts the stem area and adds no shut-off load; any other flow
                    // code returns 0.
                    dForceBal = dShutOffpres * ((dMainSeatDia * dMainSeatDia - dStemDia * dStemDia) * dQuarterPi) + dPackingLoad;
                }
                // Unlike GetActForceForCGSV, these class fields are set for every flow direction.
                S300PackingLoad = Math.Round(dPackingLoad);
                dStemDia = Math.Round(dStemDia,2);
                S300stemdai = dStemDia;
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "  CalculateThrustForCGSV", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

            }
            return dForceBal;
        }

        /// <summary>
        /// Method to Calculate Thrust Based ondifferent trim types for CGSV
        /// </summary>
        /// <param name="iValveModelId"></param>
        /// <returns></returns>
        public double CalculateThrustForCGSV(int iValveModelId)
        {
            string sShutOffPress = string.Empty;
            double dShutOffpres = 0;
            double dPakForce = 0;
            try
            {
                
                // Row 0 of the selection table supplies the pressure; blank becomes 0 and is
                // converted to psig before GetActForceForCGSV runs.
                sShutOffPress = Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ShutOffPressure"]);
                dShutOffpres = Convert.ToDouble(sShutOffPress == "" ? "0" : sShutOffPress);
                dShutOffpres = Convert.ToDouble(ChangeShutOffPressureOnUnit(Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["PressureUOM"]), "psig", dShutOffpres.ToString()));
                dPakForce = GetActForceForCGSV(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName], dShutOffpres,iValveModelId);

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "  CalculateThrustForCGSV", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

            }
            
            return dPakForce;
        }
        /// <summary>
        /// Method to Populate Actuator Size based on 
        /// Calculated Thrust FOr D series
        /// Failure Position
        /// Actuator Type
        /// Actuator Model
        /// </summary>
        /// <param name="iValModId"></param>
        /// <param name="iActType"></param>
        /// <param name="iFailPos"></param>
        /// <returns></returns>
        public DataTable PopActSizeForCGSV(int iValModId,int iActType,int iFailPos)
        {
            string sValveSize = "";
            string sValveModel = "";
            // Valve size and model are read only for product type 101; otherwise they stay empty
            // and the exclusion check below cannot match.
            if (MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101)
            {
                sValveSize = (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString());
                sValveModel = (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString() == "" ? "0" : MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"].ToString());
            }
            
            // Returned empty if an exception occurs before FillDataTable returns; if FillDataTable
            // returns null, null is returned. This local dt shadows the class field.
            DataTable dt = new DataTable();
            try
            {
                sQuery = "";
                sQuery = "SELECT DISTINCT R.ActSize,R.ActSizeId ,R.Rank  FROM ActSize_Ref R ";
                // Model 10 gets a single fixed size ID with no thrust or air filtering.
                if (iValModId == 10)
                {
                    sQuery += " WHERE R.ActSizeId = 38 ";
                }
                else if ((iValModId == 9 && iActType == 8) || iValModId == 13)
                {
                    // Model 9 with actuator type 8, or model 13, joins the lookup table so thrust,
                    // air, stroke and type can be filtered.
                    sQuery += ", ActCGSVActSize_L L  WHERE R.ActSizeId = L.ActSizeID ";
                    // Within this branch, types 9, 10 and 11 can only occur with model 13, since
                    // model 9 requires type 8.
                    if (iActType == 9 || iActType == 10 || iActType == 11)
                    {
                        sQuery = sQuery + " AND L.ValveModelID = " + iValModId.ToString();
                    }

                    // Appending the conditions runs the thrust calculation and its database
                    // queries.
                    sQuery += SetIniConForCGSV(iValModId, iActType, iFailPos);

                    // The codes are compared as text taken from the selection row.
                    if (sValveModel == "9" && sValveSize == "109")
                    {
                        sQuery += " AND L.ActSizeID <> 44"; //not include 87-24
                    }
                }

               
                // Any other model gets all sizes, ordered by rank.
                sQuery += " ORDER BY R.Rank";
               
                dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString);
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "  PopActSizeForCGSV", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

            }
            return dt;
        }
        /// <summary>
        /// Method to prepare a string for code behind sql query
        /// Combination of values based on the valvemodel type , Act Type and Faliure Position
        /// </summary>
        /// <param name="iValModId"></param>
        /// <param name="iActType"></param>
        /// <param name="iFailPos"></param>
        /// <returns></returns>
        public string SetIniConForCGSV(int iValModId,int iActType,int iFailPos)
        {
           string sActualQry="";
            string sActForce=string.Empty;
         
            try
            {
                // Thrust is computed only for models 9 and 13; for others sActForce stays empty,
                // becomes 0 and adds no thrust filter. Rounded to 2 decimals.
                if (iValModId == 9)
                {
                    sActForce = Math.Round(CalculateThrustForCGSV(iValModId), 2).ToString();
                }
                else if (iValModId == 13)
                {
                    sActForce = Math.Round(CalculateThrustFor300(iValModId),2).ToString();
                }

                double dActForce = Convert.ToDouble(sActForce == "" ? "0" : sActForce);

                // Minimum air supply comes from row 0 of the actuator table, not the selection
                // table.
                string sMinAirSupply = Convert.ToString(MelvoLin.clsAttributeInfo.dsLineItem.Tables[sActuatorTableName].Rows[0]["MinAir"]);
                string sPressUnit = MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["PressureUOM"].ToString() == "" ? "0": MelvoLin.clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["PressureUOM"].ToString();
                    // Makes sure the actuator form instance exists before its fields are read.
                    clsObjectClass.frmActuar_Instance();
                // The first call seeds the stored unit from PressureUOM; later calls reuse
                // whatever value the form holds.
                if (clsObjectClass.objfrmActuator.sOldActuatorpressureUnit == "")
                {
                    clsObjectClass.objfrmActuator.sOldActuatorpressureUnit = sPressUnit;
                }
                // Minimum air is converted to "psi g" unless the stored unit is already psig in
                // either spelling.
                if (clsObjectClass.objfrmActuator.sOldActuatorpressureUnit != "psi g"
                    && clsObjectClass.objfrmActuator.sOldActuatorpressureUnit != "psig")
                {
                    sMinAirSupply = clsObjectClass.objfrmActuator.ChangeValOnUOM(clsObjectClass.objfrmActuator.sOldActuatorpressureUnit, "psi g", sMinAirSupply).ToString();
                }
                double dMinAirSupply = Convert.ToDouble(sMinAirSupply == "" ? "0" : sMinAirSupply);
                string sTravel = GetStrokeVal();
                if (!string.IsNullOrEmpty(sTravel)) //string value having "
                {
                    sTravel = sTravel.Replace("\"", ""); //converting stroke value from 1.75" to 1.75
                }
                // Only positive values add filters, so a zero or failed thrust calculation leaves
                // thrust unconstrained.
                if (dActForce > 0)
                {
                    sActualQry += " AND Thrust >="+dActForce.ToString();
                }
                if (dMinAirSupply > 0)
                {
                    sActualQry += " AND AirSupply >=" + dMinAirSupply.ToString();
                }
                // The actuator type filter is added on every call.
                sActualQry += " AND ActTypeId = " + iActType.ToString();  //represents value from the drop down actuator type
                
                // Type 9 gets neither a failure-position nor a stroke filter.
                if (iActType != 9)
                {
                    // The failure position is filtered only for types 8, 10 and 11.
                    if (iActType == 8 || iActType == 10 || iActType == 11)
                    {
                        sActualQry = sActualQry + " AND ActFailPositionID = " + (iFailPos).ToString(); //represents value from the drop down Failure position
                    }
                    if (sTravel != "")
                    {
                        if (iValModId == 9 && iActType == 8)
                        {
                            // For model 9 with type 8, a travel of 2.5 or less also caps the
                            // stroke below 3. Example: 1.75 gives Stroke >= 1.75 AND Stroke < 3,
                            // while 3 gives Stroke >= 3. Non-numeric travel throws, and the
                            // conditions built so far are returned.
                            if(Convert.ToDouble(sTravel)<=2.5)
                            {
                                sActualQry = sActualQry + " AND Stroke >= " + (sTravel) + " AND Stroke< 3"; //represents the value from the drop down valve travel
                            }
                            else
                            {
                                sActualQry = sActualQry + " AND Stroke >= " + (sTravel); //represents the value from the drop down valve travel
                            }
                        }
                        else
                        {
                            sActualQry = sActualQry + " AND Stroke >= " + (sTravel); //represents the value from the drop down valve travel
                        }
                    }
                }
              
            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + " SetIniConForCGSV", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);

            }
            return sActualQry;
        }

        #endregion
    }
}
