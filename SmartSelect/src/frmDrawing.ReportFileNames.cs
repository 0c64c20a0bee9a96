/*
 * Builds the per-line values that go into a drawing report: a dimension's display text, an
 * optional schedule note and the drawing file name for a valve model. Each lookup reads a line
 * item's attributes from the tables of dsLineItems through GetAttributeInformation. It turns any
 * null or zero value into -1, which the lookup tables use as a match-any value, and concatenates
 * those values into an SQL WHERE clause run over the input OLE DB connection. The form fields act
 * as shared state: the dimension method leaves AeroflowReportNote for ShowAeroflowNoteForReport to
 * read afterwards, and the file-name methods reset and then set sSrcImgName, iSrcFileID and
 * bIsActuatorAssigned. In each method a caught exception is shown in a message box and logged, and
 * the method returns whatever value it had reached.
 */
#region -------------- NameSpaces ------------------

using System;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Timers;
using System.IO.Compression;


using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;

using MelvoLin;
using FarPoint.Excel;
using SPLPDFMerger;
using C1.Win.C1FlexGrid;


#endregion ------------------------------------------

namespace SmartSelect
{
    public partial class frmDrawing : Form  
    {
        #region---------------- Functions Block ----------------

        /// <summary>
        /// Returns the text for one drawing dimension of one line item. It finds the dimension's
        /// letter, builds a query on that letter's DwgDim table, and filters the query with one
        /// clause per dependent attribute, each allowing the line's value or -1. The result is
        /// "inches\r\n[mm]", the inch value alone when the mm column is empty, or "CF*" when
        /// nothing matches. For model 1, dimensions A and B, it also sets AeroflowReportNote and
        /// can force "CF*" when the pipe and connection sizes differ.
        /// </summary>
        private string GetDimensionValueForReport(int piModelID, int piDimensionID,int piLineId)
        {
            string sDimensionValue = string.Empty;
            string sRating=string.Empty;
            string sEndConnection = string.Empty;
            string sValveSize=string.Empty;
            string istr = string.Empty;
            string sOutletConnectionSize = string.Empty;
            // Runs before either loop below reads the dTblDimensions and dTblDependantAttrs
            // fields.
            getDimensionDependancy(piDimensionID);
            string sDimensionAttr = string.Empty;
            int i; 
            try
            {
                // Scans every row and keeps the Dimesion value of the last row whose dwgdimid
                // equals piDimensionID. If no row matches, sDimensionAttr stays empty, and the
                // query text below is built without a letter.
                for (i = 0; i < dTblDimensions.Rows.Count; i++)
                {
                    if (piDimensionID.ToString() == dTblDimensions.Rows[i][e_Drawing.dwgdimid.ToString()].ToString())
                    {                        
                            sDimensionAttr = dTblDimensions.Rows[i][e_Drawing.Dimesion.ToString()].ToString();
                    }
                }
            }
            catch (Exception ex) { frmMsgBox.Show(getErrMsg(ex.Message, Name, "GetDimensionValueForReport"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error); clsException.WriteErrorLog(ex, this.Name, "GetDimensionValueForReport"); }

            // Builds the query in the form-level sSql field. For letter "A" the text is "SELECT
            // Ain, Amm FROM DwgDimA_L WHERE ", and every later clause is appended with a trailing
            // " AND ".
            sSql = "SELECT " + sDimensionAttr + "in, " + sDimensionAttr + "mm FROM DwgDim" + sDimensionAttr + "_L WHERE ";
            istr = GetAttributeInformation(piLineId, "OrderCode", "string", 0);
            // Models 17, 18, 26 and 27 also read RatingStd, ValveSize and EndConnection for the
            // special cases in the loop. They restrict rows to the order-code prefix or to the
            // OrderCode of '-1'.
            if (((piModelID == 17 || piModelID == 18) || (piModelID == 27 || piModelID == 26)))
            {
                // Keeps the first seven characters, so the comparisons below test prefixes such as
                // "MV 5411". This line is outside both try blocks. A non-empty code shorter than
                // seven characters therefore makes Substring throw to the caller.
                if (istr != "") istr = istr.Substring(0, 7);
                sRating = GetAttributeInformation(piLineId, "RatingStd", "int", 0);
                sValveSize = GetAttributeInformation(piLineId, "ValveSize", "int", 0);
                sEndConnection = GetAttributeInformation(piLineId, "EndConnection", "string", 0);
                sSql = "SELECT " + sDimensionAttr + "in, " + sDimensionAttr + "mm FROM DwgDim" + sDimensionAttr + "_L WHERE (OrderCode='" + istr + "' OR OrderCode='-1') AND ";
            }
            //Modify for Schedule Applicable Note
            if (piModelID == 1)
            {
                if ((sDimensionAttr == "A") || (sDimensionAttr == "B"))
                {
                    // Adds Schedule_Applicable as a third column. The schedule note code below
                    // reads it as column index 2, so only model 1 with dimension A or B may reach
                    // that code.
                    sSql = "SELECT " + sDimensionAttr + "in, " + sDimensionAttr + "mm" + ",Schedule_Applicable FROM DwgDim" + sDimensionAttr + "_L WHERE ";
                }
            }
            else
            {
                // For model 1 the note is not cleared here. It is only rewritten further down for
                // dimensions A and B when the query returns rows, so other model 1 dimensions
                // leave the earlier value in place.
                AeroflowReportNote = "";
            }
            try
            {
                // Each dependent-attribute row gives the line-item column to read
                // (AttributeColName) and the column in the dimension table to filter on
                // (AttributeIDColName).
                for (int iCount = 0; iCount < dTblDependantAttrs.Rows.Count; iCount++)
                {
                    string strAttrValue = string.Empty;
                    string sAttrValue = string.Empty;
                    strAttrValue = dTblDependantAttrs.Rows[iCount][e_Drawing.AttributeColName.ToString()].ToString();
                   
                    // Model 10 keeps its valve size under SteamInSize, so the line-item column
                    // name is swapped before the value is read.
                    if ((piModelID == 10) && (strAttrValue == "ValveSize")) strAttrValue = "SteamInSize";
                    int iLookOrder;
                    int iCheckGroupAttrValue;
                    // The actuator attributes in the list are read from table 2 of dsLineItems and
                    // all others from table 0. SteamInSize is then re-read from table 3, which
                    // overrides the table 0 value.
                    if (Convert.ToBoolean(dTblDependantAttrs.Rows[iCount]["CheckGroup"].ToString()) == false)
                    {
                        if (strAttrValue.ToUpper() == "ACTSIZE" || strAttrValue.ToUpper() == "ACTACTION" || strAttrValue.ToUpper() == "ACTMODEL" || strAttrValue.ToUpper() == "ACTTYPE" || strAttrValue.ToUpper() == "ACTHODREQ" || strAttrValue.ToUpper() == "ACTFAILPOSITION")
                        {
                            sAttrValue = GetAttributeInformation(piLineId, strAttrValue, "string", 2);
                        }
                        else
                        {
                            sAttrValue = GetAttributeInformation(piLineId, strAttrValue, "string", 0);
                            if (strAttrValue == "SteamInSize")
                            {
                                sAttrValue = GetAttributeInformation(piLineId, strAttrValue, "string", 3);
                            }
                        }
                    }
                    else
                    {
                        #region Multiple Tags
                        // Grouped attributes read their raw value the same way, except that there
                        // is no table 3 re-read for SteamInSize.
                        if (strAttrValue.ToUpper() == "ACTSIZE" || strAttrValue.ToUpper() == "ACTACTION" || strAttrValue.ToUpper() == "ACTMODEL" || strAttrValue.ToUpper() == "ACTTYPE" || strAttrValue.ToUpper() == "ACTHODREQ" || strAttrValue.ToUpper() == "ACTFAILPOSITION")
                        {
                            sAttrValue = GetAttributeInformation(piLineId, strAttrValue, "string", 2);
                        }
                        else
                            sAttrValue = GetAttributeInformation(piLineId, strAttrValue, "string", 0);
                        #endregion
                        // DwgDimDepAttr gives the look order passed to CheckGroupId along with the
                        // model and raw value. A nonzero result replaces the raw value with the
                        // group id, and zero leaves the raw value in the clause.
                        iLookOrder = Convert.ToInt16(dTblDependantAttrs.Rows[iCount]["DwgDimDepAttr"].ToString());

                        iCheckGroupAttrValue = CheckGroupId(iLookOrder, piModelID, sAttrValue);
                        if (iCheckGroupAttrValue != 0)
                        {
                            // Reads ACTTYPE from table 2 only to decide the model 9 exception
                            // below.
                            string iActTypeId = GetAttributeInformation(piLineId, "ACTTYPE", "string",2);
                            // Model 9, ValveSize, actuator type "8" and dimension E use the raw
                            // table 0 value instead of the group id.
                            if ((piModelID == 9) && (strAttrValue == "ValveSize") && (iActTypeId == "8") && (sDimensionAttr == "E"))
                            {
                                sAttrValue = GetAttributeInformation(piLineId, strAttrValue, "string",0);
                            }
                            else
                            {
                                // For models 17, 18, 26 and 27 on dimension A, order codes MV
                                // 5411, 5421 or 5431 with RatingStd 102, ActModel and ValveSize
                                // 117 get special handling. With end connection 134, 133 or 136,
                                // the raw ActModel is kept when it is 113 or 114. Every other
                                // combination falls back to the group id.
                                if (((piModelID == 17 || piModelID == 18) || (piModelID == 27 || piModelID == 26)) && (sDimensionAttr == "A"))
                                {
                                    if (istr == "MV 5411" || istr == "MV 5421" || istr == "MV 5431")
                                    {
                                        if (sRating == "102" && strAttrValue == "ActModel" && sValveSize == "117")
                                        {
                                            if (sEndConnection == "134" || sEndConnection == "133" || sEndConnection == "136")
                                            {
                                                // ActModel is read as "int" from table 2, so an
                                                // empty value comes back as "null" and becomes -1 at
                                                // the blank check further down.
                                                sAttrValue = GetAttributeInformation(piLineId, strAttrValue, "int", 2);
                                                if (sAttrValue != "113" && sAttrValue != "114")
                                                {
                                                    sAttrValue = System.Convert.ToString(iCheckGroupAttrValue);
                                                }
                                            }
                                            else
                                            {
                                                sAttrValue = System.Convert.ToString(iCheckGroupAttrValue);
                                            }
                                        }
                                        else
                                        {
                                            sAttrValue = System.Convert.ToString(iCheckGroupAttrValue);
                                        }
                                    }
                                    else
                                    {
                                        sAttrValue = System.Convert.ToString(iCheckGroupAttrValue);
                                    }
                                }
                                else
                                {
                                    sAttrValue = System.Convert.ToString(iCheckGroupAttrValue);
                                }
                            }
                        }
                    }
                    // An attribute with no value becomes -1, so its clause reduces to "(X=-1 OR
                    // X=-1)" and matches only the dimension rows marked as applying to any value.
                    if ((sAttrValue.ToUpper() == "NULL") || sAttrValue.Trim() == string.Empty)
                    {
                        sAttrValue = "-1";
                    }

                    // ACTHODREQ with value 3 gets an exact-match clause without the -1
                    // alternative, so rows stored for any value are excluded.
                    if ((strAttrValue.ToUpper().Equals("ACTHODREQ")) && (sAttrValue.Equals("3")))
                    {
                        sSql = sSql + "(" + dTblDependantAttrs.Rows[iCount][e_Drawing.AttributeIDColName.ToString()].ToString() + "=" + sAttrValue + ") AND ";
                    }
                    else if ((strAttrValue == "Rating" && piModelID == 17) || (strAttrValue == "Rating" && piModelID == 18))
                    {
                            if (sRating == "101")
                            {
                                sSql = sSql + "(" + dTblDependantAttrs.Rows[iCount][e_Drawing.AttributeIDColName.ToString()].ToString() + "=" + sAttrValue + " OR " + dTblDependantAttrs.Rows[iCount][e_Drawing.AttributeIDColName.ToString()].ToString() + "=-1) AND ";
                            }
                            else 
                            {
                                sSql = sSql + "(" + dTblDependantAttrs.Rows[iCount][e_Drawing.AttributeIDColName.ToString()].ToString() + "=" + sAttrValue + " OR " + dTblDependantAttrs.Rows[iCount][e_Drawing.AttributeIDColName.ToString()].ToString() + "=-1) AND ";
                            }
                    }
                    else
                    {
                        // For model 18, dimension G and order codes PV 6421 or PV 6431, a
                        // ValveSize attribute with RatingStd 102 is handled here. Each path ends
                        // with continue, so the general clause at the bottom of the loop is not
                        // appended a second time.
                        if (piModelID == 18 && sDimensionAttr=="G")
                        {
                            if (istr == "PV 6421" || istr == "PV 6431")
                            {
                                if ((strAttrValue == "ValveSize") && (sRating == "102"))
                                {
                                    // The actuator model comes from table 2. An "int" read returns
                                    // "null" when it is empty, which matches none of the four
                                    // listed ids.
                                    string iActModel = GetAttributeInformation(piLineId, "ActModel", "int", 2);
                                    if (sDimensionAttr == "G" )
                                        {
                                            // Example: ActModel 128 with ValveSize 109 matches, so
                                            // the clause becomes "(X=0) AND " and only rows stored
                                            // with 0 qualify. ActModel 131 falls to the usual
                                            // value-or--1 clause.
                                            if ((iActModel == "127" || iActModel == "128" || iActModel == "129" || iActModel == "130") && (sValveSize == "107" || sValveSize == "108" || sValveSize == "117" || sValveSize == "109" || sValveSize == "110"))
                                            {
                                                sAttrValue = "0";
                                                sSql = sSql + "(" + dTblDependantAttrs.Rows[iCount][e_Drawing.AttributeIDColName.ToString()].ToString() + "=" + sAttrValue + ") AND ";
                                                continue; 
                                            }
                                            else
                                            {
                                                sSql = sSql + "(" + dTblDependantAttrs.Rows[iCount][e_Drawing.AttributeIDColName.ToString()].ToString() + "=" + sAttrValue + " OR " + dTblDependantAttrs.Rows[iCount][e_Drawing.AttributeIDColName.ToString()].ToString() + "=-1) AND ";
                                                continue; 
                                            }
                                        }
                                    else
                                    {
                                        continue;
                                    }
                                }
                            }
                        }
                        //Outlet Connection size dependent on Inlet change
                        if (piModelID == 1)
                        {
                            if ((sDimensionAttr == "A") || (sDimensionAttr == "B"))
                            {
                                if ((strAttrValue == "InletConnectionSize") || (strAttrValue == "OutletConnectionSize"))
                                {
                                    if (strAttrValue == "InletConnectionSize")
                                    {
                                        sOutletConnectionSize = sAttrValue;
                                        continue;
                                    }
                                    else
                                    {
                                        // Example: inlet 104 and outlet 106 give "(X=104 OR X=106
                                        // OR X = -1) AND ".
                                        sSql = sSql + "(" + dTblDependantAttrs.Rows[iCount][e_Drawing.AttributeIDColName.ToString()].ToString() + "=" + sOutletConnectionSize + " OR " + dTblDependantAttrs.Rows[iCount][e_Drawing.AttributeIDColName.ToString()].ToString() + "=" + sAttrValue + " OR " + dTblDependantAttrs.Rows[iCount][e_Drawing.AttributeIDColName.ToString()].ToString() + " = -1) AND ";
                                        continue;
                                    }
                                }
                            }
                        }
                        // Default clause. For a value 107 on column X it appends "(X=107 OR X=-1)
                        // AND ".
                        sSql = sSql + "(" + dTblDependantAttrs.Rows[iCount][e_Drawing.AttributeIDColName.ToString()].ToString() + "=" + sAttrValue + " OR " + dTblDependantAttrs.Rows[iCount][e_Drawing.AttributeIDColName.ToString()].ToString() + "=-1) AND ";
                    }
                }
                // The final ValveModelId test completes the trailing " AND ", so the WHERE clause
                // is well formed even when there are no dependent attributes.
                sSql = sSql + "ValveModelId = " + piModelID.ToString();
                // This local table is separate from the dTblDimensions field searched at the top
                // of the method. Only its first row sets the value, but the model 1 code below
                // also checks Rows.Count and row 1.
                DataTable dTblDimensions = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                if (dTblDimensions.Rows.Count != 0)
                {
                    // Column 0 is the inch value and column 1 the mm value. For example, "4.5" and
                    // "114" give "4.5\r\n[114]".
                    if (Convert.ToString(dTblDimensions.Rows[0][1]) != string.Empty)
                    {
                        sDimensionValue = Convert.ToString(dTblDimensions.Rows[0][0]) + "\r\n[" + Convert.ToString(dTblDimensions.Rows[0][1]) + "]";
                    }
                    else
                    {
                        sDimensionValue = Convert.ToString(dTblDimensions.Rows[0][0]);
                    }
                    //Aeroflow Note Reports
                    if (piModelID == 1)
                    {
                        if (sDimensionAttr == "A" || sDimensionAttr == "B")
                        {
                            // OutletConnectionType selects between the size-consistency check and
                            // the schedule note. Both paths reset AeroflowReportNote first, or in
                            // the schedule path replace it outright.
                            string sOutletType = GetAttributeInformation(piLineId, "OutletConnectionType", "string", 0);
                            if (sOutletType == "101" || sOutletType == "102" || sOutletType == "103") //Conditional - XK - Ignore when ends are not Pipes
                            {
                                string sBodySize = "";
                                string sRAPipeInSize = "";
                                string sRAPipeOutSize = "";
                                string sRAInletConnectionSize = "";
                                string sRAOutletConnectionSize = "";
                                string sUnitOfMeasurement = "";
                                AeroflowReportNote = "";
                                sUnitOfMeasurement = GetAttributeInformation(piLineId, "UOM", "string", 0);
                                sBodySize = GetAttributeInformation(piLineId, "ValveSize", "string", 0); //Body Size
                                // Each size is normalised through the report size helpers using
                                // the unit of measurement, so all the comparisons below work on
                                // converted values.
                                sBodySize = getPipeSizeForAeroFlowReport(sBodySize, sUnitOfMeasurement);
                                sRAPipeInSize = GetAttributeInformation(piLineId, "PipeInSize", "string", 0); //Pipe In Size
                                sRAPipeInSize = getPipeSizeForAeroFlowReport(sRAPipeInSize, sUnitOfMeasurement);
                                sRAPipeOutSize = GetAttributeInformation(piLineId, "PipeOutSize", "string", 0); //Pipe Out Size
                                sRAPipeOutSize = getPipeSizeForAeroFlowReport(sRAPipeOutSize, sUnitOfMeasurement);
                                sRAInletConnectionSize = GetAttributeInformation(piLineId, "InletConnectionSize", "string", 0).ToString(); //Inlet Connection Size
                                sRAInletConnectionSize = getInletSizeForAeroFlowReport(sRAInletConnectionSize, sUnitOfMeasurement);
                                sRAOutletConnectionSize = GetAttributeInformation(piLineId, "OutletConnectionSize", "string", 0).ToString(); //Outlet Connection Size
                                sRAOutletConnectionSize = getOutletSizeForAeroFlowReport(sRAOutletConnectionSize, sUnitOfMeasurement);
                                // Any mismatch among body size, pipe-in, pipe-out, inlet and
                                // outlet sizes replaces the dimension with "CF*". Otherwise the
                                // value from the query stays in place.
                                if (sRAPipeOutSize != sBodySize || sRAPipeInSize != sBodySize || sBodySize != sRAInletConnectionSize || sBodySize != sRAOutletConnectionSize) //Conditional - XK - Combination of ME 402
                                {
                                    sDimensionValue = "CF*";
                                }
                            }
                            else
                            {
                                string sUnitOfMeasurement= GetAttributeInformation(piLineId, "UOM", "string", 0);
                                string sRAInletConnectionSize = GetAttributeInformation(piLineId, "InletConnectionSize", "string", 0).ToString(); //Inlet Connection Size
                                sRAInletConnectionSize = getInletSizeForAeroFlowReport(sRAInletConnectionSize, sUnitOfMeasurement);
                                string sRAOutletConnectionSize = GetAttributeInformation(piLineId, "OutletConnectionSize", "string", 0).ToString(); //Outlet Connection Size
                                sRAOutletConnectionSize = getOutletSizeForAeroFlowReport(sRAOutletConnectionSize, sUnitOfMeasurement);
                                // A schedule note is built when the query returned more than one
                                // row or the inlet and outlet sizes agree. Otherwise the dimension
                                // becomes "CF*" with no note.
                                if (dTblDimensions.Rows.Count > 1 || sRAInletConnectionSize == sRAOutletConnectionSize)
                                {
                                    //Schedule Applicable Note in Aeroflow Report
                                    bool IsSchedule = Convert.ToBoolean(dTblDimensions.Rows[0][2]);
                                    // When the first row is not marked as schedule-applicable, the
                                    // second row gets a chance to set the flag.
                                    if ((dTblDimensions.Rows.Count > 1) && !IsSchedule)
                                    {
                                        IsSchedule = Convert.ToBoolean(dTblDimensions.Rows[1][2]);
                                    }

                                    // This prefix always gets a suffix from the branches below, or
                                    // is cleared by them. In the body sizes 2 and 4, however,
                                    // neither condition can hold, and the bare prefix is kept.
                                    AeroflowReportNote = "NOTE: End To End Dimensions Applicable for Schedule ";
                                    if (IsSchedule)
                                    {
                                        if (sOutletType == "104")
                                        {//Laser 42 screw end has sixed 40 and 80 specs 
                                            AeroflowReportNote = AeroflowReportNote + "40 and 80 Only";
                                        }
                                        else
                                        {
                                                // Body, inlet and outlet sizes are converted to
                                                // whole numbers. The outlet size also goes through
                                                // getInletSizeForAeroFlow, and iPipeSchedule comes
                                                // from the same call on the same body size as
                                                // iBodySize, so the two hold the same number.
                                                int iPipeSchedule = 0;
                                                int iInletSize = 0;
                                                int iOutletSize = 0;
                                                string sBodySize = GetAttributeInformation(piLineId, "ValveSize", "string", 0); //Body Size
                                                int iBodySize = Convert.ToInt32(getPipeSizeForAeroFlow(sBodySize));
                                                string sInletConnectionSize = GetAttributeInformation(piLineId, "InletConnectionSize", "string", 0); //Inlet Connection Size
                                                string sOutletConnSize = GetAttributeInformation(piLineId, "OutletConnectionSize", "string", 0); //Outlet Connection Size
                                                // Both branches compute the same three sizes but
                                                // switch the sLengthUnitType field between the
                                                // calls. The English branch leaves the field at "in"
                                                // and the other branch leaves it at "mm".
                                                if (sUnitOfMeasurement == "English")
                                                {
                                                    sLengthUnitType = "mm";
                                                    iInletSize = Convert.ToInt32(getInletSizeForAeroFlow(sInletConnectionSize));
                                                    iOutletSize = Convert.ToInt32(getInletSizeForAeroFlow(sOutletConnSize));
                                                    iPipeSchedule = Convert.ToInt32(getPipeSizeForAeroFlow(sBodySize));
                                                    sLengthUnitType = "in";
                                                    iBodySize = Convert.ToInt32(getPipeSizeForAeroFlow(sBodySize));
                                                }
                                                else
                                                {
                                                    sLengthUnitType = "mm";
                                                    iInletSize = Convert.ToInt32(getInletSizeForAeroFlow(sInletConnectionSize));
                                                    iOutletSize = Convert.ToInt32(getInletSizeForAeroFlow(sOutletConnSize));
                                                    iPipeSchedule = Convert.ToInt32(getPipeSizeForAeroFlow(sBodySize));
                                                    sLengthUnitType = "in";
                                                    iBodySize = Convert.ToInt32(getPipeSizeForAeroFlow(sBodySize));
                                                    sLengthUnitType = "mm";
                                                }

                                                // Picks the schedule list from the body size. For
                                                // sizes 2 and 4 it also compares the body size with
                                                // the connection sizes.
                                                switch (iBodySize)
                                                {
                                                    // Example: body 2, inlet 2 and outlet 3 make both
                                                    // "greater than" tests false and the first equality
                                                    // true, so the note ends in "40  Only". Body 2 with
                                                    // inlet 1 would take the first branch.
                                                    case 2:
                                                        if (iPipeSchedule > iInletSize || iPipeSchedule > iOutletSize)
                                                        {
                                                            AeroflowReportNote = AeroflowReportNote + "40,80 and 160 Only";
                                                        }
                                                        else if(iPipeSchedule == iInletSize || iPipeSchedule == iOutletSize)
                                                        {
                                                            AeroflowReportNote = AeroflowReportNote + "40  Only";
                                                        }
                                                        break;
                                                    case 3:
                                                        AeroflowReportNote = AeroflowReportNote + "40 and 80 Only";
                                                        break;
                                                    case 4:
                                                        if (iPipeSchedule > iInletSize || iPipeSchedule > iOutletSize)
                                                        {
                                                            AeroflowReportNote = AeroflowReportNote + "40 and 80 Only";
                                                        }
                                                        else if (iPipeSchedule == iInletSize || iPipeSchedule == iOutletSize)
                                                        {
                                                            AeroflowReportNote = AeroflowReportNote + "40,80,120 and 160 Only";
                                                        }
                                                        break;
                                                    case 6:
                                                        AeroflowReportNote = AeroflowReportNote + "40,80 and 120 Only";
                                                        break;
                                                    case 8:
                                                        AeroflowReportNote = AeroflowReportNote + "20,30,40,60,80 and 100 Only";
                                                        break;
                                                    // Body sizes with no list (anything but 2, 3, 4, 6
                                                    // or 8) clear the note entirely.
                                                    default:
                                                        AeroflowReportNote = "";
                                                        break;
                                                }
                                        }
                                    }
                                    else
                                    {
                                        AeroflowReportNote = "";
                                    }
                                }
                                else
                                {
                                    AeroflowReportNote = "";
                                    sDimensionValue = "CF*";
                                }
                            }
                        }
                    }
                }
                else
                {
                    // No matching dimension row gives "CF*". In that case AeroflowReportNote keeps
                    // whatever it held after the earlier clearing.
                    sDimensionValue = "CF*";
                }
            }
            catch (Exception ex) { frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "GetDimensionValueForReport"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error); clsException.WriteErrorLog(ex, this.Name, "GetDimensionValueForReport"); }

            // On an exception this is whatever had been set before the failure, which is the empty
            // string if the query step was never reached.
            return sDimensionValue;
        }


        /// <summary>
        /// Returns the note left by the most recent GetDimensionValueForReport call. It is
        /// meaningful only when read right after that call for the same line and dimension.
        /// </summary>
        public string ShowAeroflowNoteForReport()
        {
            return AeroflowReportNote;
        }

        /// <summary>
        /// Looks up one column for a line in table iTableId of dsLineItems and returns its text
        /// with each single quote doubled for SQL embedding. A non-empty value does not stop the
        /// scan, so the last matching row wins. An empty value returns at once: "null" for "int" or
        /// "boolean" reads, otherwise the value gathered so far. No matching row returns the empty
        /// string.
        /// </summary>
        private string GetAttributeInformation(int iLineId,string sAttributeColName,string DataType,int iTableId)
        {
            string sAttributeValue=string.Empty ;
            int i=0;
            try
            {                
                for (i = 0; i < dsLineItems.Tables[iTableId].Rows.Count; i++)
                {
                    // Rows are matched by comparing LineIndexId and iLineId as strings.
                    if (dsLineItems.Tables[iTableId].Rows[i]["LineIndexId"].ToString().Equals(iLineId.ToString()))
                    {
                        if (dsLineItems.Tables[iTableId].Rows[i][sAttributeColName].ToString() != "")
                        {
                            sAttributeValue = dsLineItems.Tables[iTableId].Rows[i][sAttributeColName].ToString();
                            sAttributeValue = sAttributeValue.Replace("'", "''");
                        }
                        else
                        {
                            // The literal "null" lets callers test for a missing numeric value.
                            // Most callers then turn it into -1 before it reaches a query.
                            if (DataType == "int" || DataType=="boolean")
                            {
                                return "null";
                            }
                            else
                                return sAttributeValue.Replace("'", "''");
                        }
                    }
                }                
            }
            catch (Exception ex) { frmMsgBox.Show(getErrMsg(ex.Message, Name, "GetAttributeInformation"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error); clsException.WriteErrorLog(ex, this.Name, "GetAttributeInformation"); }


            // An exception, such as a missing column or table index, is reported and logged, and
            // the value found up to that point is returned.
            return sAttributeValue;
        }

        /// <summary>
        /// Finds the drawing file for a line item by building a DwgFileSelection join on
        /// DwgFileName_Ref, with a different WHERE clause for each valve model. It stores the first
        /// row's file name and id in sSrcImgName and iSrcFileID. Actuator type "7" gives "CF"
        /// instead of a file name, and no matching row also gives "CF". bIsActuatorAssigned and,
        /// for some models, sValveSizeId and sSamplingValveID are set as a side effect.
        /// </summary>
        private string getDrawingFileNameForReport(int piModelID, int piLineId)
        {
            string sSql = "";
            DataTable dTbl;
            int Attrtableid = 0;
            int Attrtabletype = 0;


            // Model 10 reads actuator attributes from table 5 and valve attributes from table 3.
            // Every other model uses tables 2 and 0.
            if (piModelID == 10)
            {
                Attrtableid = 5;
                Attrtabletype = 3;
            }
            else
            {
                Attrtableid = 2;
                Attrtabletype = 0;
            }
            // Clears the shared results so a failed lookup does not return the previous line's
            // file.
            sSrcImgName = "";
            iSrcFileID = 0;
            string sTmpActuatorID = "";
            string sTmpActTypeID = "";
            string sTempActTypeID = "";
            string sTempActModelID = "0";
            string sTempEndConID = "";
            string sTempOrderCode = "";
            string sTempRating = "";
            string sTempHODReq = "";

            try
            {
                sTempActModelID = GetAttributeInformation(piLineId, "ActModel", "int", Attrtableid);
                if (sTempActModelID.ToUpper() == "NULL" || sTempActModelID == "0")
                {
                    sTempActModelID = "-1";
                }

                sTmpActuatorID = GetAttributeInformation(piLineId, "ActType", "int", Attrtableid);
                
                // An actuator counts as missing when ActType is "null", "0" or empty. That missing
                // state both clears bIsActuatorAssigned and turns the type filter into -1.
                if ((sTmpActuatorID.ToUpper() == "NULL" || sTmpActuatorID == "0" || sTmpActuatorID == ""))
                {
                    bIsActuatorAssigned = false;
                    sTempActTypeID = "-1";
                }
                else
                {
                    sTmpActTypeID = sTmpActuatorID;
                    bIsActuatorAssigned = true;
                    sTempActTypeID = sTmpActuatorID;
                }
                // Takes the first ActHODReq value from the global attribute info for sActuator.
                // For models 14 to 18, 26 and 27 the line item's own ActHODReq replaces it further
                // down.
                sTmpActuatorID = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuator, "int", "ActHODReq").ToString();
                if (sTmpActuatorID.ToUpper() == "NULL" || sTmpActuatorID == "0")
                {
                    sTempHODReq = "-1";
                }
                else
                {
                    sTempHODReq = sTmpActuatorID;
                }
                // These models need valve size, sampling valve, end connection, order code, rating
                // and HOD values for their queries. Each value becomes -1 when it is "null" or
                // "0".
                if (piModelID == 14 || piModelID == 15 || piModelID == 16 || piModelID == 17 || piModelID == 18 || piModelID == 27 || piModelID == 26)
                {
                    sTmpActuatorID = GetAttributeInformation(piLineId, "ValveSize", "int", Attrtabletype);
                    if (sTmpActuatorID.ToUpper() == "NULL" || sTmpActuatorID == "0")
                    {
                        sValveSizeId = "-1";
                    }
                    else
                    {
                        sValveSizeId = sTmpActuatorID;
                    }
                    sTmpActuatorID = GetAttributeInformation(piLineId, "SamplingValve", "int", Attrtabletype);
                    if (sTmpActuatorID.ToUpper() == "NULL" || sTmpActuatorID == "0")
                    {
                        sSamplingValveID = "-1";
                    }
                    else
                    {
                        sSamplingValveID = sTmpActuatorID;
                    }

                    sTmpActuatorID = GetAttributeInformation(piLineId, "EndConnection", "int", Attrtabletype);
                    if (sTmpActuatorID.ToUpper() == "NULL" || sTmpActuatorID == "0")
                    {
                        sTempEndConID = "-1";
                    }
                    else
                    {
                        sTempEndConID = sTmpActuatorID;
                    }

                    // OrderCode is read as "string", so an empty value comes back empty rather
                    // than "null". In that case the query compares OrderCode with an empty string
                    // rather than with -1.
                    sTmpActuatorID = GetAttributeInformation(piLineId, "OrderCode", "string", Attrtabletype);
                    if (sTmpActuatorID.ToUpper() == "NULL" || sTmpActuatorID == "0")
                    {
                        sTempOrderCode = "-1";
                    }
                    else
                    {
                        sTempOrderCode = sTmpActuatorID;
                    }

                   

                    sTmpActuatorID = GetAttributeInformation(piLineId, "Rating", "int", Attrtabletype);
                    if (sTmpActuatorID.ToUpper() == "NULL" || sTmpActuatorID == "0")
                    {
                        sTempRating = "-1";
                    }
                    else
                    {
                        sTempRating = sTmpActuatorID;
                    }

                    sTmpActuatorID = GetAttributeInformation(piLineId,"ActHODReq", "int", Attrtableid);
                    if (sTmpActuatorID.ToUpper() == "NULL" || sTmpActuatorID == "0")
                    {
                        sTempHODReq = "-1";
                    }
                    else
                    {
                        sTempHODReq = sTmpActuatorID;
                    }
                }

                // This HOD value is used by models 10 and 13 and by the default query. "null",
                // "0", "1", "3", "15" and empty are all treated as any HOD (-1).
                sTmpActuatorID = GetAttributeInformation(piLineId, "ActHODReq", "int", Attrtableid);
                if ((sTmpActuatorID.ToUpper() == "NULL" || sTmpActuatorID == "1") || (sTmpActuatorID == "0" || sTmpActuatorID == "3") || (sTmpActuatorID == "15" || sTmpActuatorID == ""))
                {
                    sTmpActuatorID = "-1";
                }

                if (piModelID == 10)
                {
                    // bool.ToString() puts True or False into the SQL text for the IsActuator
                    // test.
                    sSql = " SELECT df.FileName, df.FileID " +
                            "FROM   DwgFileSelection ds, DwgFileName_Ref df " +
                            "WHERE  ds.FileID=df.FileID AND " +
                            "    ds.IsActuator=" + bIsActuatorAssigned.ToString() + " AND " +
                            "    ActHODReqID=" + sTmpActuatorID + " AND " +
                            "    ValveModelID=" + piModelID.ToString();
                }
                else if (piModelID == 13) //for 39 MODEL 
                {
                    string strTempEndConId = "";//Validate Full Body drawing file
                    strTempEndConId = GetAttributeInformation(piLineId, "EndConnection", "int", Attrtabletype);
                    // With actuator type "9", the listed end connection ids (and null or 0) are
                    // widened to -1. Other actuator types keep the raw end connection, which may
                    // be the literal "null".
                    if (sTempActTypeID == "9") //Full conduit needs to be validated
                    {
                        if (strTempEndConId.ToUpper() == "NULL" || strTempEndConId == "0" || strTempEndConId == "131" || strTempEndConId == "132" || strTempEndConId == "110" || strTempEndConId == "111")
                        {
                            strTempEndConId = "-1";
                        }
                    }
                    sSql = " SELECT df.FileName, df.FileID " +
                           "FROM   DwgFileSelection ds, DwgFileName_Ref df " +
                           "WHERE  ds.FileID=df.FileID AND " +
                           "    EndConnectionID=" + strTempEndConId + " AND " +
                             "    ActModelId=" + sTempActModelID + " AND " +
                           "    ds.IsActuator=" + bIsActuatorAssigned.ToString() + " AND " +
                           "    ActHODReqID=" + sTmpActuatorID + " AND " +
                           "    ValveModelID=" + piModelID.ToString();

                }
                else if (piModelID == 9)
                {
                    string sTempActType = string.Empty;
                    string sTempActModel = string.Empty;
                    // Model 9 reads ActType again. Here only "null" and "0" mean no actuator, so
                    // bIsActuatorAssigned is set once more.
                    sTmpActuatorID = GetAttributeInformation(piLineId, "ActType", "int", Attrtableid);
                    if (sTmpActuatorID.ToUpper() == "NULL" || sTmpActuatorID == "0")
                    {
                        bIsActuatorAssigned = false;
                        sTempActType = "-1";
                    }
                    else
                    {
                        sTmpActTypeID = sTmpActuatorID;
                        bIsActuatorAssigned = true;
                        sTempActType = sTmpActuatorID;
                    }
                    sTmpActuatorID = GetAttributeInformation(piLineId, "ActModel", "int", Attrtableid).ToString();
                    if (sTmpActuatorID.ToUpper() == "NULL" || sTmpActuatorID == "0")
                    {
                        sTempActModel = "-1";
                    }
                    else
                    {
                        sTempActModel = sTmpActuatorID;
                    }
                    string sTempValveType = "";
                    sTempValveType = System.Convert.ToString(GetAttributeInformation(piLineId, "ValveType", "int", Attrtabletype));
                    string sTempValveSize = GetAttributeInformation(piLineId, "ValveSize", "int", Attrtabletype).ToString();
                    sTempEndConID = GetAttributeInformation(piLineId, "EndConnection", "int", Attrtabletype);
                    string sTempHodReq = GetAttributeInformation(piLineId, "ActHODReq", "int", Attrtableid).ToString();
                    // Except for valve type "106", the HOD filter is ignored. Actuator type "9"
                    // narrows by end connection, with the listed ids widened to -1, while any
                    // other actuator ignores the actuator model.
                    if (sTempValveType != "106") //For all types other than Two Port Solenoid
                    {
                        sTempHodReq = "-1";
                        if (sTempActType == "9") //Full conduit needs to be validated
                        {
                            if (sTempEndConID.ToUpper() == "NULL" || sTempEndConID == "0" || sTempEndConID == "103" || sTempEndConID == "104" || sTempEndConID == "110" || sTempEndConID == "111" || sTempEndConID == "125" || sTempEndConID == "126" || sTempEndConID == "127" || sTempEndConID == "128" || sTempEndConID == "129" || sTempEndConID == "130")
                            {//Access Hatch
                                sTempEndConID = "-1";
                            }
                        }
                        else //For others with Actuator
                        {
                            sTempActModel = "-1"; //Model to be ignored
                        }
                        sSql = " SELECT df.FileName, df.FileID " +
                               "FROM   DwgFileSelection ds, DwgFileName_Ref df " +
                               "WHERE  ds.FileID=df.FileID AND " +
                               "    EndConnectionID=" + sTempEndConID + "AND " +
                               "    ActTypeID=" + sTempActType + " AND " +
                               "    ActModelId=" + sTempActModel + " AND " +
                               "    IsActuator=" + bIsActuatorAssigned.ToString() + " AND " +
                               "    ActHODReqID=" + sTempHodReq + " AND " +
                               "    ValveSizeID=" + sTempValveSize + " AND " +
                               "    ValveModelID=" + piModelID.ToString();
                    }

                    else if (sTempValveType == "106") //For Two Port Solenoid
                    {
                        // For valve type "106", rating, valve size and HOD are all part of the
                        // match. Only the rating is mapped from null or 0 to -1.
                        sTmpActuatorID = GetAttributeInformation(piLineId, "Rating", "int", Attrtabletype).ToString();
                        if (sTmpActuatorID.ToUpper() == "NULL" || sTmpActuatorID == "0")
                        {
                            sTempRating = "-1";
                        }
                        else
                        {
                            sTempRating = sTmpActuatorID;
                        }
                        string sTempValveSizeID = System.Convert.ToString(GetAttributeInformation(piLineId, "ValveSize", "int", Attrtabletype));
                        sTempHodReq = GetAttributeInformation(piLineId, "ActHODReq", "int", Attrtableid).ToString();

                        sSql = " SELECT df.FileName, df.FileID " +
                              "FROM   DwgFileSelection ds, DwgFileName_Ref df " +
                              "WHERE  ds.FileID=df.FileID AND " +
                              "    EndConnectionID=" + sTempEndConID + " AND " +
                              "    ActTypeID=" + sTempActType + " AND " +
                              "    ActModelId=" + sTempActModel + " AND " +
                              "    IsActuator=" + bIsActuatorAssigned.ToString() + " AND " +
                              "    ActHODReqID=" + sTempHodReq + " AND " +
                              "    RatingId=" + sTempRating + " AND " +
                              "    ValveSizeID=" + sTempValveSizeID + " AND " +
                              "    ValveModelID=" + piModelID.ToString();
                    }

                }

                else if (piModelID == 14)
                {//Model 65 Cryogenic Valve
                    sSql = " SELECT df.FileName, df.FileID " +
                           "FROM   DwgFileSelection ds, DwgFileName_Ref df " +
                           "WHERE  ds.FileID=df.FileID AND " +
                           "    ValveModelID=" + piModelID.ToString() + " AND " +
                            "    ActModelId=" + sTempActModelID + " AND " +
                           "    ValveSizeID=" + sValveSizeId;
                }
                else if (piModelID == 16)
                {//Model 67 Laser Valve
                    sSql = " SELECT df.FileName, df.FileID " +
                            "FROM   DwgFileSelection ds, DwgFileName_Ref df " +
                            "WHERE  ds.FileID=df.FileID AND " +
                            "    ValveModelID=" + piModelID.ToString() + " AND " +
                               "    ActModelId=" + sTempActModelID + " AND " +
                            "    (ValveSizeID=" + sValveSizeId + " OR ValveSizeID= -1) AND " +
                            "    ds.EndConnectionId=" + sTempEndConID + " AND " +
                            "    SamplingValveID=" + sSamplingValveID;
                }

                else if (piModelID == 15)
                {//Model 57 Diaphram valves Valve
                    sSql = " SELECT df.FileName, df.FileID " +
                            "FROM   DwgFileSelection ds, DwgFileName_Ref df " +
                            "WHERE  ds.FileID=df.FileID AND " +
                            "    ValveModelID=" + piModelID.ToString() + " AND " +
                             "    ds.EndConnectionId=" + sTempEndConID + " AND " +
                            "    ActTypeId=" + sTempActTypeID;

                }
                else if (piModelID == 17 || piModelID == 27 || piModelID == 26)
                {//MV-AV-TV
                    // Only the first seven characters of the order code are stored in
                    // DwgFileSelection for these models. The length check keeps shorter codes
                    // unchanged.
                    if (sTempOrderCode.Length > 7) sTempOrderCode = sTempOrderCode.Substring(0, 7);
                    sSql = " SELECT df.FileName, df.FileID " +
                            "FROM   DwgFileSelection ds, DwgFileName_Ref df " +
                            "WHERE  ds.FileID=df.FileID AND " +
                            "    ds.ValveModelID=" + piModelID.ToString() + " AND " +
                               "    ds.EndConnectionId=" + sTempEndConID + " AND " +
                            "    ds.OrderCode='" + sTempOrderCode + "' AND " +
                           "   ds.valvesizeId=" + sValveSizeId + " AND " +
                            "    ds.ActModelId=" + sTempActModelID + " AND" +
                            "    ds.RatingId=" + sTempRating + " AND" +
                            "    ds.ActHODReqID=" + sTempHODReq;
                }
                else if (piModelID == 18)
                {
                    // Model 18 uses the same order-code prefix but does not filter on end
                    // connection.
                    if (sTempOrderCode.Length > 7) sTempOrderCode = sTempOrderCode.Substring(0, 7);
                    sSql = " SELECT df.FileName, df.FileID " +
                            "FROM   DwgFileSelection ds, DwgFileName_Ref df " +
                            "WHERE  ds.FileID=df.FileID AND " +
                            "    ds.ValveModelID=" + piModelID.ToString() + " AND " +
                            "    ds.OrderCode='" + sTempOrderCode + "' AND " +
                             "    ds.ActModelId=" + sTempActModelID + " AND" +
                              "   ds.valvesizeId=" + sValveSizeId + " AND" +
                            "    ds.RatingId=" + sTempRating + " AND" +
                            "    ds.ActHODReqID=" + sTempHODReq;
                }
                else
                {
                    // For any other model the end connection is read inline, so a missing value
                    // enters the SQL as the literal "null".
                    sSql = " SELECT df.FileName, df.FileID " +
                            "FROM   DwgFileSelection ds, DwgFileName_Ref df " +
                            "WHERE  ds.FileID=df.FileID AND " +
                            "    EndConnectionID=" + GetAttributeInformation(piLineId, "EndConnection", "int", Attrtabletype) + " AND " +
                            "    ds.IsActuator=" + bIsActuatorAssigned.ToString() + " AND " +
                            "    ActHODReqID=" + sTmpActuatorID + " AND " +
                            "    ValveModelID=" + piModelID.ToString();
                }
                // A "null" actuator type becomes 0. An empty string is not mapped, so
                // Convert.ToInt32 throws and the catch block handles it.
                string ActTypeId = GetAttributeInformation(piLineId, "ActType", "int", Attrtableid).ToString();
                int sActType = Convert.ToInt32(((ActTypeId == "null") ? "0" : ActTypeId));
                string ProductBrandId = GetAttributeInformation(piLineId, "ProductBrand", "int", Attrtabletype).ToString();
                // For that brand, actuator type 29 with emergency closing unit 105 adds one more
                // filter. It is appended to the end, after whichever model query was built above.
                if (Convert.ToInt32(((ProductBrandId == "null") ? "0" : ProductBrandId)) == 3) //For SKI as ProductID is 3
                {
                    int ECUMechID = Convert.ToInt32(((MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo("ACTUATOR", "int", "EmergencyClosingUnit") == "null") ? "0" : MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo("ACTUATOR", "int", "EmergencyClosingUnit")));
                    if (sActType == 29 && ECUMechID == 105)
                    {
                        sSql = sSql + " AND ds.ECUMechID =" + ECUMechID.ToString();
                    }
                }
                dTbl = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                // Only the first returned row is used. Actuator type "7" (sTmpActTypeID) gives
                // "CF" even when a file matches, and leaves iSrcFileID at 0.
                if (dTbl.Rows.Count > 0){
                    if (sTmpActTypeID == "7") { sSrcImgName = "CF"; }
                    else { sSrcImgName = dTbl.Rows[0]["FileName"].ToString(); iSrcFileID = Convert.ToInt16(dTbl.Rows[0]["FileID"].ToString()); }
                }
                else
                { sSrcImgName = "CF"; }
            } catch (Exception ex) { frmMsgBox.Show(getErrMsg(ex.Message, Name, "getDrawingFileNameForReport"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error); clsException.WriteErrorLog(ex, this.Name, "getDrawingFileNameForReport"); }
            
            return sSrcImgName;
        }

        /// <summary>
        /// Looks up the drawing file for a line item from its actuator type, actuator action, HOD
        /// requirement and end connection, with actuator attributes from table 2 and end connection
        /// from table 0. A missing ActAction defaults to "3" rather than to a match-any -1. When no
        /// row matches, sSrcImgName stays empty instead of becoming "CF".
        /// </summary>
        private string getDrawingFileName5520ForReport(int piModelID, int piLineId)
        {
            string sSql = "";
            DataTable dTbl;
            string qtyActAction = string.Empty;
            sSrcImgName = "";
            iSrcFileID = 0;
            string sTmpActuatorID = "";
         
            try
            {
                sTmpActuatorID = GetAttributeInformation(piLineId, "ActType", "int",2);

                if ((sTmpActuatorID.ToUpper() == "NULL" || sTmpActuatorID == "0"))
                {
                    bIsActuatorAssigned = false;
                }
                else
                {
                    bIsActuatorAssigned = true;
                }
                qtyActAction = GetAttributeInformation(piLineId, "ActAction", "int", 2);
                if (qtyActAction.ToUpper() == "NULL" || qtyActAction == "0")
                {
                    qtyActAction = "3";
                }
                sTmpActuatorID = GetAttributeInformation(piLineId, "ActHODReq", "int", 2);
                // "null", "1", "0" and "3" become -1. Unlike getDrawingFileNameForReport, "15" and
                // empty values are passed on as they are.
                if ((sTmpActuatorID.ToUpper() == "NULL" || sTmpActuatorID == "1") || (sTmpActuatorID == "0" || sTmpActuatorID == "3"))
                {
                    sTmpActuatorID = "-1";
                }

                sSql = " SELECT df.FileName, df.FileID " +
                        "FROM   DwgFileSelection ds, DwgFileName_Ref df " +
                        "WHERE  ds.FileID=df.FileID AND " +
                        "    EndConnectionID=" + GetAttributeInformation(piLineId, "EndConnection", "int", 0) + " AND " +                     
                        "    IsActuator=" + bIsActuatorAssigned.ToString() + " AND " +
                        "    ActHODReqID=" + sTmpActuatorID + " AND " +
                       "    ActActionID=" + qtyActAction + " AND " +
                        "    ValveModelID=" + piModelID.ToString();

                dTbl = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                // The first row supplies the file name and id. Convert.ToInt16 limits FileID to
                // 32767, and a larger id throws into the catch block.
                if (dTbl.Rows.Count > 0)
                {
                    sSrcImgName = dTbl.Rows[0]["FileName"].ToString();
                    iSrcFileID = Convert.ToInt16(dTbl.Rows[0]["FileID"].ToString());
                }
            }
            catch (Exception ex) { frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "getDrawingFileName5520ForReport"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error); clsException.WriteErrorLog(ex, this.Name, "getDrawingFileName5520ForReport"); }
            return sSrcImgName;
        }
        /// <summary>
        /// Same lookup shape as the previous method, but it matches on body style instead of the
        /// HOD requirement. An ActAction of "null", "0" or "3" becomes -1, while BodyStyle is used
        /// raw, so a missing value enters the SQL as "null". No match leaves the result empty.
        /// </summary>
        private string getDrawingFileName5400And5450ForReport(int piModelID, int piLineId)
        {
            string sSql = "";
            sSrcImgName = "";
            iSrcFileID = 0;
            DataTable dTbl;
            string sTmpActuatorID = "";
            string sBodyStyleID = string.Empty;
            string qtyActAction = string.Empty;
            try
            {
                sTmpActuatorID = GetAttributeInformation(piLineId, "ActType", "int",2);
                if (sTmpActuatorID.ToUpper() == "NULL" || sTmpActuatorID == "0")
                {
                    bIsActuatorAssigned = false;
                }
                else
                {
                    bIsActuatorAssigned = true;
                }

                // BodyStyle comes from the valve attributes in table 0, while the actuator
                // attributes come from table 2.
                sBodyStyleID = GetAttributeInformation(piLineId, "BodyStyle", "int", 0);
                qtyActAction = GetAttributeInformation(piLineId, "ActAction", "int", 2);
                if (qtyActAction.ToUpper() == "NULL" || qtyActAction == "0"  || qtyActAction == "3")
                {
                    qtyActAction = "-1";
                }
               

                sTmpActuatorID = GetAttributeInformation(piLineId, "ActHODReq", "int", 2);
                if (sTmpActuatorID.ToUpper() == "NULL" || sTmpActuatorID == "1" || sTmpActuatorID == "2" || sTmpActuatorID == "3")
                {
                    sTmpActuatorID = "-1";
                }

                sSql = " SELECT df.FileName, df.FileID " +
                        "FROM   DwgFileSelection ds, DwgFileName_Ref df " +
                        "WHERE  ds.FileID=df.FileID AND " +
                        "    EndConnectionID=" + GetAttributeInformation(piLineId, "EndConnection", "int", 0) + " AND " +               
                        "    IsActuator=" + bIsActuatorAssigned.ToString() + " AND " +
                       "    ActActionID=" + qtyActAction + " AND " +
                         "    BodyStyleID=" + sBodyStyleID + " AND " +
                        "    ValveModelID=" + piModelID.ToString();
                dTbl = clsObjectClass.objCommon.FillDataTable(sSql, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                // As in the other lookups, only the first matching row sets sSrcImgName and
                // iSrcFileID.
                if (dTbl.Rows.Count > 0)
                {
                    sSrcImgName = dTbl.Rows[0]["FileName"].ToString();
                    iSrcFileID = Convert.ToInt16(dTbl.Rows[0]["FileID"].ToString());
                }
            }
            catch (Exception ex) { frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "getDrawingFileName5400And5450ForReport"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error); clsException.WriteErrorLog(ex, this.Name, "getDrawingFileName5400And5450ForReport"); }
            return sSrcImgName;
        }

        #endregion------------------------------------------    
    }
}
