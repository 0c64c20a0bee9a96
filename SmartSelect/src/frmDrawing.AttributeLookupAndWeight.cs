/*
 * Turns stored ids into display text for drawing reports and assembles the per-line data that
 * drawings need. Small lookups convert reference ids into text through single-value queries on the
 * input database. Attribute helpers read actuator or selection values and let a non-empty custom
 * column win over the id-based lookup. GetDwgWt builds a DwgWeight query from dependency rows,
 * with group-id and rule-based substitutions, and returns the weight as "pound\r\n[kg]".
 * GenerateDrawings must call GetLineItemsData first so that dsLineItems is filled. It then walks
 * the line ids and product ids in step, using the shared fields iPid, iModelId, dTblDimensions,
 * sSrcImgName and AeroflowReportNote, and returns one CF-flag row for each valve drawing.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using SmartSelect.Classes;
using clsException = SmartSelect.Classes.clsException;
using System.Data.OleDb;
using MelvoLin;

namespace SmartSelect
{
    public partial class frmDrawing : Form
    {
        #region Private Functions

        /// <summary>
        /// Function for getting stub size
        /// </summary>
        /// <param name="iStubSizeId"></param>
        /// <returns></returns>
        private string GetStubSize(int iStubSizeId)
        {
            // StubSize holds the SQL text and sQrySZ the result; sQrySZ stays empty when the query
            // throws, because the catch only reports the error.
            string StubSize = string.Empty, sQrySZ = string.Empty;
            try
            {

                StubSize = " SELECT ValveSize FROM   ValveSize_Ref WHERE  ValveSizeID=" + iStubSizeId;
                // Convert.ToString returns an empty string for null or DBNull, so an id with no
                // ValveSize_Ref row yields "" rather than an exception.
                sQrySZ = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(StubSize, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
            }
            catch (Exception ex)
            {
                // show a message box with error Message and write it into the Error Log
                frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "GetStubSize"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "GetStubSize");
            }
            finally
            {
                // Only the query text is cleared here; the return after the finally hands back
                // whatever sQrySZ holds, which is "" after a failure.
                StubSize = null;
            }
            return sQrySZ;
        }
        /// <summary>
        /// Function for getting Pipe material
        /// </summary>
        /// <param name="iStemPipeId"></param>
        /// <returns></returns>
        private string GetPipeMaterial(int iStemPipeId)
        {
            // Same pattern as GetStubSize: the SQL text goes in sPipeMaterial, and the looked-up
            // text goes in ssqlPM, which stays "" on error or when no row matches.
            string sPipeMaterial = string.Empty, ssqlPM = string.Empty;
            try
            {
                sPipeMaterial = " SELECT PipeMaterial FROM   PipeMaterial_Ref WHERE  PipeMaterialID=" + iStemPipeId;
                // A missing PipeMaterial_Ref row gives "" because Convert.ToString maps null to an
                // empty string.
                ssqlPM = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sPipeMaterial, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
            }
            catch (Exception ex)
            {
                // show a message box with error Message and write it into the Error Log
                frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "GetStubSize"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "GetStubSize");
            }
            finally
            {
                sPipeMaterial = null;
            }
            return ssqlPM;
        }
        /// <summary>
        /// Function for getting Pipe Schedule
        /// </summary>
        /// <param name="piPipeSchId"></param>
        /// <returns></returns>
        private string GetPipeSchedule(int piPipeSchId)
        {
            // sPipeSchedule carries the query and ssqlPS the ScheduleID's text; ssqlPS is returned
            // as "" if the lookup throws or finds nothing.
            string sPipeSchedule = string.Empty, ssqlPS = string.Empty;
            try
            {
                sPipeSchedule = " SELECT Schedule FROM   PipeSchedule_Ref WHERE  ScheduleID=" + piPipeSchId;
                // Returns the Schedule column of the first matching row, converted to a string.
                ssqlPS = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sPipeSchedule, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
            }
            catch (Exception ex)
            {
                // show a message box with error Message and write it into the Error Log
                frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "GetPipeSchedule"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "GetPipeSchedule");
            }
            finally
            {
                sPipeSchedule = null;
            }
            return ssqlPS;
        }
        /// <summary>
        /// This will return the pipe size for the query passed.
        /// This is generic function as in some case single squery could return pipe size, piep material, pipe schedule
        /// and will return just the pipe size value for pipe size query passed.
        /// </summary>
        /// <param name="sQuery"></param>
        /// <returns></returns>
        private string GetPipeSize(string sQuery)
        {
            // Get the pipe size from the product specific tables
            return Convert.ToString(clsObjectClass.objCommon.GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
        }
        /// <summary>
        /// This method returns the text with the lines wrapped at the last separator
        /// within the mentioned number of characters
        /// </summary>
        /// <param name="Text"></param>
        /// <param name="LineLength"></param>
        /// <returns></returns>
        private string GetWrappedText(string Text, int LineLength)
        {
            // Text must be non-null and LineLength positive; a LineLength of zero makes the
            // division in the loop condition throw.
            int stringlength = Text.Length;
            int startIndex = 0;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // The loop runs while at least LineLength characters remain, so a remainder of exactly
            // LineLength is still searched for a break point. Example: "AB CD,EF" with length 4
            // cuts "AB" at the space, then "CD" at the comma, and appends "EF", giving three
            // lines.
            while ((stringlength - startIndex) / LineLength >= 1)
            {
                // Only the next LineLength characters are searched, and the last comma, space or
                // colon among them becomes the break, so a line can be much shorter than
                // LineLength.
                int endIndex = Text.Substring(startIndex, LineLength).LastIndexOfAny(new char[] { ',', ' ', ':' });
                if (endIndex == -1)
                {
                    // With no separator in the window, the text is cut hard at LineLength
                    // characters.
                    endIndex = LineLength;
                }
                sb.AppendLine(Text.Substring(startIndex, endIndex));

                // After a separator break, the separator itself is skipped by adding 1. After a
                // hard cut nothing is skipped, so no character is lost. A separator at index 0
                // emits an empty line and advances by one.
                startIndex += endIndex + (endIndex == LineLength ? 0 : 1);
            }
            // The tail, which is shorter than LineLength, is appended without a trailing newline.
            sb.Append(Text.Substring(startIndex));
            return sb.ToString();
        }
        /// <summary>
        /// This Method will return the actuator attribute value by looking into the respective tables and if it 
        /// is empty then Custom attribute column is checked to get the value.
        /// </summary>
        /// <param name="sAttributeName"></param>
        /// <param name="sAttributeValue"></param>
        /// <returns></returns>
        private string GetActuatorInfoFromDB(string sAttributeName, string sAttributeValue)
        {
            string sReturnValue = string.Empty;

            // this condition will check for the custom columns
            if (sAttributeName.Contains("Custom"))
            {
                // remove the custom attribute and check for the value to get
                sAttributeName = sAttributeName.Replace("Custom", "");
            }

            // Every "Custom" in the name was removed above, so "CustomActSize" and "ActSize" both
            // reach the spec sheet as base name "ActSize" with custom column "CustomActSize" for
            // the current iLineItemId and the ACTUATOR table.
            return objclsSpecSheet.GetAttributeValue(iLineItemId, sAttributeName, "", "Custom" + sAttributeName, "ACTUATOR");
        }
        /// <summary>
        /// Use to get the selection/actuator attribute value
        /// </summary>
        /// <param name="sAttriColName"></param>
        /// <param name="sCustomColName"></param>
        /// <param name="sTableName"></param>
        /// <param name="sAltColName"></param>
        /// <returns></returns>
        public string GetAttributeValue(string sAttriColName, string sCustomColName, string sTableName, string sAltColName)
        {
            // Returns "" when dsLineItem has no tables or when sTableName lacks both the custom
            // and the attribute column. The named table must exist and have a row 0, because only
            // row 0 is read.
            string attriVal = "";
            if (MelvoLin.clsAttributeInfo.dsLineItem.Tables.Count > 0)
            {
                // A non-empty custom column overrides the id lookup, except for CustomActSize,
                // which is never used here, so ActSize always resolves through its id.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sTableName].Columns.Contains(sCustomColName) && sCustomColName != "CustomActSize")
                {
                    if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sTableName].Rows[0][sCustomColName].ToString() != "")
                    {
                        return MelvoLin.clsAttributeInfo.dsLineItem.Tables[sTableName].Rows[0][sCustomColName].ToString();
                    }
                }

                // The stored value in this column is an id; the text is fetched from the reference
                // table that the Attributes table names for this attribute.
                if (MelvoLin.clsAttributeInfo.dsLineItem.Tables[sTableName].Columns.Contains(sAttriColName))
                {
                    //Get the tablename and attribute column name from the attributes table
                    string sqlq = " SELECT AttributeTableName, AttributeIDColName, AttributeColName FROM Attributes  WHERE AttributeColName = '" + sAttriColName.Replace("'", "''") + "'";
                    // Column 0 of the Attributes row is the reference table and column 1 is its id
                    // column. If no Attributes row matches, the Rows[0] accesses below throw, and
                    // nothing in this method catches that.
                    DataTable dt = clsObjectClass.objCommon.FillDataTable(sqlq, clsGlobalVariables.objclsGlobalVariables.sInputConnString);
                    // With no alternate column, the attribute's own column name is selected from
                    // the reference table. Example: ActSize id 5 and an Attributes row (RefTable,
                    // RefId) build "SELECT ActSize FROM RefTable WHERE RefId = 5". A blank stored
                    // id becomes 0.
                    if (sAltColName == "")
                    {
                        // Get the metric value for the attribute
                        sqlq = " SELECT " + sAttriColName + " FROM " + dt.Rows[0][0] + " WHERE " + dt.Rows[0][1] + " = " + ((MelvoLin.clsAttributeInfo.dsLineItem.Tables[sTableName].Rows[0][sAttriColName].ToString() != "") ? MelvoLin.clsAttributeInfo.dsLineItem.Tables[sTableName].Rows[0][sAttriColName].ToString() : "0");
                    }
                    else
                    {
                        // Get the metric value for the attribute
                        sqlq = " SELECT " + sAltColName + " FROM " + dt.Rows[0][0] + " WHERE " + dt.Rows[0][1] + " = " + ((MelvoLin.clsAttributeInfo.dsLineItem.Tables[sTableName].Rows[0][sAttriColName].ToString() != "") ? MelvoLin.clsAttributeInfo.dsLineItem.Tables[sTableName].Rows[0][sAttriColName].ToString() : "0");
                    }
                    // GetQueryValue runs once for the null test and again to read the value; a
                    // null result maps to "".
                    attriVal = clsObjectClass.objCommon.GetQueryValue(sqlq, clsGlobalVariables.objclsGlobalVariables.sInputConnString) != null
                        ? clsObjectClass.objCommon.GetQueryValue(sqlq, clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString()
                        : "";
                    // The Attributes lookup table is disposed once the value has been read.
                    dt.Dispose();
                    dt = null;
                }
            }
            return attriVal;
        }
        /// <summary>
        /// Use to get the attribute value for AttributeName passed
        /// </summary>
        /// <param name="sAttributeName"></param>
        /// <returns></returns>
        private string GetAttributeVal(string sAttributeName)
        {
            // strTableName is passed as the alternate column to GetAttributeValue and stays ""
            // unless the ActType rule below sets it.
            string strVal = string.Empty, strTableName = string.Empty;
            // These five names (compared case-insensitively) are actuator attributes resolved
            // against sActuator; every other name is resolved against sSelection in the else
            // branch.
            if ((sAttributeName.ToUpper() == "ACTSIZE") || (sAttributeName.ToUpper() == "ACTACTION") || (sAttributeName.ToUpper() == "ACTMODEL") || (sAttributeName.ToUpper() == "ACTTYPE") || (sAttributeName.ToUpper() == "ACTHODREQ"))
            {
                // For ActType when iProductBrand is 2, the text comes from the ActTypeMallard
                // column of the reference table instead of the ActType column.
                if (sAttributeName.ToUpper() == "ACTTYPE" && iProductBrand == 2)
                {
                    strTableName = "ActTypeMallard";
                }
                strVal = GetAttributeValue(sAttributeName, "Custom" + sAttributeName, sActuator, strTableName);
                // A literal "NULL" (any case) or an empty result is treated as missing, and the
                // value is taken from the common GetAttributeValue lookup on the actuator table
                // instead.
                if (strVal.ToUpper() == "NULL" || strVal == "")
                {
                    //else get from AttributeInfo Class from memory.
                    strVal = clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuator, "string", sAttributeName);
                    strVal = clsObjectClass.objCommon.GetAttributeValue(sAttributeName, "", "Custom" + sAttributeName, sActuator);
                }
                // stype stays 0 when the actuator's ActType is missing or not an integer, so the
                // brand 3 rule below does not apply then.
                int.TryParse(clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuator, "int", "ActType"), out int stype);
                // For ActSize under global brand 3 with ActType 15, the value is looked up again,
                // replacing the result from above. This time the common fallback is used only for
                // an empty result, not for "NULL".
                if ((sAttributeName.ToUpper() == "ACTSIZE") && (clsGlobalVariables.objclsGlobalVariables.G_iBrandID == 3) && (stype == 15))
                {
                    strVal = GetAttributeValue(sAttributeName, "Custom" + sAttributeName, sActuator, strTableName);
                    if (strVal == string.Empty)
                    {
                        strVal = clsObjectClass.objCommon.GetAttributeValue(sAttributeName, "", "Custom" + sAttributeName, sActuator);
                    }
                }
            }
            else
            {
                // Non-actuator attributes are read through the common lookup against the selection
                // table, with the Custom-prefixed column passed alongside.
                strVal = clsObjectClass.objCommon.GetAttributeValue(sAttributeName, "", "Custom" + sAttributeName, sSelection);
            }
            return strVal;
        }
        /// <summary>
        /// Use to Get the DWGWeight for the product
        /// </summary>
        /// <param name="Modelid"></param>
        /// <param name="iAssembyType"></param>
        /// <returns></returns>
        public string GetDwgWt(int Modelid, int iAssembyType)
        {
            // The WHERE clause grows by one "IdCol=value AND " term per dependency row, and the
            // ValveModelId term closes it. Example: rows A and B with values 12 and empty give
            // "... WHERE A=12 AND B=-1 AND   ValveModelId=17".
            string singlestring = "SELECT WeightPound,WeightKg FROM DwgWeight WHERE ";
            DataTable dtGetWt;
            // iCheckGruopId holds a dependency attribute id and iGroupId the group it maps to; i
            // indexes the dependency rows.
            int i = 0, iCheckGruopId, iGroupId;
            string strWt = string.Empty;
            // sgroupid is set only when a group id is found and is never reset inside the loop, so
            // after one row maps to group 21 or 23, the -1 rules below apply to every later row
            // too.
            String sgroupid = "";
            String sRatingStd = "";
            String sValveSize = "";
            String sEndCon = "";
            try
            {
                string sname = string.Empty;
                string sAttrValue = string.Empty;
                // The rating, end connection and valve size values are read once, up front, for
                // the model 17 ActModel exception below.
                sRatingStd = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "RatingStd").ToString();
                sEndCon = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "int", "EndConnection").ToString();
                sValveSize = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "string", "ValveSize");
                // Dependency rows say which attribute id columns key DwgWeight for this model and
                // assembly type, and whether each value must first be mapped to a group.
                dtGetWt = GetDwgWtDependency(Modelid, iAssembyType);
                // With no dependency rows, no weight query runs and "" is returned.
                if (dtGetWt.Rows.Count != 0)
                {
                    for (i = 0; i < dtGetWt.Rows.Count; i++)
                    {
                        // CheckGroup is read as text and parsed as a boolean. A false value means
                        // the attribute's own value is used directly as the key.
                        if (!(Convert.ToBoolean(dtGetWt.Rows[i]["CheckGroup"].ToString())))
                        {
                            sname = dtGetWt.Rows[i]["AttributeColName"].ToString();
                            // These six actuator attribute names are read from the actuator
                            // record; every other name is read from the selection record.
                            if ((sname.ToUpper() == "ACTSIZE") || (sname.ToUpper() == "ACTACTION") || (sname.ToUpper() == "ACTMODEL") || (sname.ToUpper() == "ACTTYPE") || (sname.ToUpper() == "ACTHODREQ") || (sname.ToUpper() == "ACTFAILPOSITION"))
                            {
                                sAttrValue = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuator, "string", sname);
                            }
                            else
                            {
                                sAttrValue = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "string", sname);
                            }
                        }
                        else
                        {
                            // CheckGroup rows read the value the same way, then replace it with
                            // the group id that Group_Ref gives for this attribute, model and
                            // value.
                            sname = dtGetWt.Rows[i]["AttributeColName"].ToString();
                            if ((sname.ToUpper() == "ACTSIZE") || (sname.ToUpper() == "ACTACTION") || (sname.ToUpper() == "ACTMODEL") || (sname.ToUpper() == "ACTTYPE") || (sname.ToUpper() == "ACTHODREQ") || (sname.ToUpper() == "ACTFAILPOSITION"))
                            {
                                sAttrValue = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuator, "string", sname);
                            }
                            else
                            {
                                sAttrValue = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "string", sname);
                            }
                            iCheckGruopId = Convert.ToInt16(dtGetWt.Rows[i]["DepAttributeID"].ToString());
                            // A result of 0 means no group was found (or the value was not
                            // numeric), and the raw attribute value is kept as the key.
                            iGroupId = CheckGroupId(iCheckGruopId, Modelid, sAttrValue);
                            if (iGroupId != 0)
                            {
                                // Exception for model 17: with rating 102, valve size 112 and end
                                // connection 133, 134 or 136, an ActModel whose integer value is
                                // 113 or 114 keeps that value instead of its group id.
                                if (Modelid == 17 && sRatingStd == "102" && sname == "ActModel" && sValveSize == "112" && (sEndCon == "134" || sEndCon == "133" || sEndCon == "136"))
                                {
                                    sAttrValue = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuator, "int", sname);
                                    if (sAttrValue != "113" && sAttrValue != "114")
                                        sAttrValue = System.Convert.ToString(iGroupId);
                                }
                                else
                                    sAttrValue = System.Convert.ToString(iGroupId);


                                // sgroupid records the substituted value, which is the group id
                                // except in the model 17 case above.
                                sgroupid = sAttrValue;
                            }
                        }
                        // Under group 21 or 23, the values 115, 112, 116 and 117 become -1, the
                        // same key used for an empty value.
                        if (sgroupid == "21")
                        {
                            if (sAttrValue == "115" || sAttrValue == "112" || sAttrValue == "116" || sAttrValue == "117")
                                sAttrValue = "-1";
                        }
                        if (sgroupid == "23")
                        {
                            if (sAttrValue == "115" || sAttrValue == "112" || sAttrValue == "116" || sAttrValue == "117")
                                sAttrValue = "-1";
                        }
                        // For the Stroke attribute, values 126, 118 and 117 are likewise turned
                        // into -1.
                        if (sname == "Stroke")
                        {
                            if (sAttrValue == "126" || sAttrValue == "118" || sAttrValue == "117")
                                sAttrValue = "-1";
                        }
                        #region Added to rule the CF for Weight- 2374596, 2374595

                        // For models 17 and 18, ActHODReq is forced to 16 for the listed
                        // order-code prefixes. The 6411, 6421 and 6431 prefixes need one of
                        // actuator models 127 to 130 as well.
                        if (Modelid == 17 || Modelid == 18)
                        {
                            if (sname == "ActHODReq")
                            {
                                String sactType = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuator, "int", "ActModel").ToString();
                                // Only the first seven characters of the order code are compared.
                                // A shorter code makes Substring throw, and the outer catch then
                                // returns an empty weight.
                                String sorderCode = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sSelection, "string", "OrderCode").ToString().Substring(0, 7);
                                if (sorderCode == "PV 6214" || sorderCode == "PV 6314" || sorderCode == "PV 6414" || sorderCode == "PV 6224" || sorderCode == "PV 6234" || sorderCode == "PV 6324" || sorderCode == "PV 6334" || sorderCode == "PV 6424" || sorderCode == "PV 6434")
                                {
                                    sAttrValue = "16";

                                }

                                if (sorderCode == "PV 6411" || sorderCode == "PV 6421" || sorderCode == "PV 6431")
                                {
                                    if (sactType == "127" || sactType == "128" || sactType == "129" || sactType == "130")
                                    {
                                        sAttrValue = "16";

                                    }
                                }
                            }
                        }
                        #endregion

                        // An empty value or "0" is written as -1, so each dependency column always
                        // gets a numeric key. The trailing " AND " is closed by the ValveModelId
                        // term after the loop.
                        singlestring = singlestring + dtGetWt.Rows[i]["AttributeIDColName"].ToString() + "=" + ((sAttrValue == "" || sAttrValue == "0") ? "-1" : sAttrValue) + " AND ";
                        sname = null;
                        sAttrValue = null;
                    }
                    // The model id term ends the WHERE clause that the loop left open.
                    singlestring = singlestring + "  ValveModelId=" + Modelid.ToString();
                    // Only the first matching weight row is used, even if the keys match several
                    // rows.
                    DataTable drWt = clsObjectClass.objCommon.FillDataTable(singlestring, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                    if (drWt.Rows.Count != 0)
                    {
                        // Column 0 is WeightPound and column 1 WeightKg. Example: 120 and 54 give
                        // "120\r\n[54]". An empty kilogram value gives "120\r\n[0]".
                        if (Convert.ToString(drWt.Rows[0][1]) != string.Empty)
                        {
                            strWt = Convert.ToString(drWt.Rows[0][0]) + "\r\n[" + Convert.ToString(drWt.Rows[0][1]) + "]";
                        }
                        else
                        {
                            strWt = Convert.ToString(drWt.Rows[0][0]) + "\r\n[0]";
                        }
                    }
                    drWt.Dispose();
                }
            }
            catch (Exception)
            {
            }
            // Any exception in the lookup is discarded, so callers get "" both for "no weight" and
            // for a failure.
            return strWt;
        }
        /// <summary>
        /// Use to check the group id for the product based on the condition
        /// </summary>
        /// <param name="iAttribute"></param>
        /// <param name="ModelId"></param>
        /// <param name="sAttributeValue"></param>
        /// <returns></returns>
        public int CheckGroupId(int iAttribute, int ModelId, string sAttributeValue)
        {
            // Returns 0 when no Group_Ref row matches or when anything throws. Callers treat 0 as
            // "no group".
            object getgroupid = null;
            int igrpId = 0;
            string sQry = string.Empty;
            try
            {
                // Convert.ToInt32 on the attribute value throws for an empty or non-numeric
                // string. The catch then returns 0, so such values are never grouped.
                sQry = "SELECT " +
                       " GroupId FROM " +
                       " Group_Ref WHERE AttributeID= " + iAttribute.ToString() +
                       " AND ValveModelId=" + ModelId.ToString() +
                       " AND AttributeValueId=" + Convert.ToInt32(sAttributeValue);
                // GetQueryValue gives null when no row matches, which is mapped to 0 below.
                getgroupid = clsObjectClass.objCommon.GetQueryValue(sQry, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                if (getgroupid != null)
                {
                    igrpId = Convert.ToInt32(getgroupid.ToString());
                }
                else
                {
                    igrpId = 0;
                }
            }
            catch (Exception)
            {
            }
            return igrpId;
        }
        /// <summary>
        /// Use to get the DWGWt details for the product
        /// </summary>
        /// <param name="sModelId"></param>
        /// <param name="iAssemblytype"></param>
        /// <returns></returns>
        public DataTable GetDwgWtDependency(int sModelId, int iAssemblytype)
        {
            // dt starts as an empty table, so an exception before FillDataTable finishes still
            // returns a table whose zero row count GetDwgWt checks.
            DataTable dt = new DataTable();
            string sdbquery = string.Empty;
            try
            {
                // The implicit join adds each dependency's Attributes row, giving the id column
                // that keys DwgWeight and the attribute name used to read the line item value.
                sdbquery = " SELECT " +
                 " DwgWtDependency.DepAttributeId, DwgWtDependency.CheckGroup, " +
                 " Attributes.AttributeIDColName, Attributes.AttributeColName " +
                 " FROM DwgWtDependency, Attributes " +
                 " WHERE DwgWtDependency.ValveModelId= " + sModelId.ToString() +
                 "  AND DwgWtDependency.AssemblyType= " + iAssemblytype.ToString() +
                 "  AND DwgWtDependency.DepAttributeId=Attributes.AttributeID";
                dt = clsObjectClass.objCommon.FillDataTable(sdbquery, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                return dt;
            }
            catch (Exception)
            {
            }
            return dt;
        }
        /// <summary>
        /// Use to get the attribut value from the Custom Table
        /// </summary>
        /// <param name="sAttributeName"></param>
        /// <param name="strVal"></param>
        /// <param name="iTableid"></param>
        /// <returns></returns>
        private string GetAttributeValCustom(string sAttributeName, string strVal, int iTableid)
        {
            // The incoming strVal is always overwritten. For names containing CUSTOM, the
            // in-memory actuator attribute info is tried first, whatever iTableid is.
            if (sAttributeName.ToUpper().Contains("CUSTOM"))
            {
                strVal = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuator, "string", sAttributeName);
                // An empty in-memory value falls back to the common lookup against the table
                // identified by iTableid.
                if (strVal.Length == 0)
                {
                    strVal = SmartSelect.Classes.clsObjectClass.objCommon.GetAttributeValue(sAttributeName, "", "Custom" + sAttributeName, iTableid);
                }
            }
            else
            {
                // Names without CUSTOM go straight to the common lookup for iTableid.
                strVal = SmartSelect.Classes.clsObjectClass.objCommon.GetAttributeValue(sAttributeName, "", "Custom" + sAttributeName, iTableid);
            }
            return strVal;
        }
        /// <summary>
        /// Use to get the attribut value from the Custom Table
        /// </summary>
        /// <param name="sAttributeName"></param>
        /// <param name="strVal"></param>
        /// <param name="sTableName"></param>
        /// <returns></returns>
        private string GetAttributeValCustom(string sAttributeName, string strVal, string sTableName)
        {
            // Same flow as the iTableid overload, except the table is identified by name. The
            // in-memory check still reads the actuator record.
            if (sAttributeName.ToUpper().Contains("CUSTOM"))
            {
                strVal = MelvoLin.clsAttributeInfo.objAttributeInfo.GetAttributeInfo(sActuator, "string", sAttributeName);
                if (strVal.Length == 0)
                {
                    // The database fallback is used only when the in-memory actuator value is
                    // empty.
                    strVal = SmartSelect.Classes.clsObjectClass.objCommon.GetAttributeValue(sAttributeName, "", "Custom" + sAttributeName, sTableName);
                }
            }
            else
            {
                // Non-custom names are looked up directly in the named table.
                strVal = SmartSelect.Classes.clsObjectClass.objCommon.GetAttributeValue(sAttributeName, "", "Custom" + sAttributeName, sTableName);
            }
            return strVal;
        }

        #endregion Private Functions
        /// <summary>
        /// Use to get the data for the linedId Passed
        /// </summary>
        /// <param name="iLineIds"></param>
        public void GetLineItemsData(int[] iLineIds)
        {
            // dsLineItems is rebuilt on every call. Each product group keeps one row per line id
            // of that group, in call order, which GenerateDrawings relies on when it walks its
            // per-group counters.
            dsLineItems = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt7 = new DataTable();
            DataTable dt8 = new DataTable();
            DataTable dt4 = new DataTable();
            DataTable dt41 = new DataTable();
            DataTable dt42 = new DataTable();
            DataTable dt6 = new DataTable();
            DataTable dt61 = new DataTable();
            DataTable dtTemp;
            string sProductTable = string.Empty;
            string ssql;
            int iProductId;
            bool bCv = false;


            try
            {
                for (int i = 0; i < iLineIds.Length; i++)
                {
                    // ProductId comes from the project database and the product table name from
                    // the input database. The two lookups use different connection strings.
                    ssql = " SELECT ProductId From  LineIndex WHERE LineIndexId=" + iLineIds[i];
                    iProductId = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(ssql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                    ssql = " SELECT TableName  FROM ProductType_Ref WHERE ProductTypeId = " + iProductId;
                    sProductTable = Convert.ToString(clsObjectClass.objCommon.GetQueryValue(ssql, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                    // The row from the product-specific table is used only for product 102. For
                    // other products, dtTemp is replaced by the next query before it is read.
                    ssql = "SELECT * FROM " + sProductTable + " WHERE LineIndexid=" + iLineIds[i];
                    dtTemp = null;
                    dtTemp = clsObjectClass.objCommon.FillDataTable(ssql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                    // Product 102 collects three rows per line: the product row, the DSH service
                    // condition and the DSH actuator, in dt4, dt41 and dt42.
                    if (iProductId == 102)
                    {
                        // A blank row stands in when a line has no record, so each table still
                        // gains exactly one row per line and stays index-aligned with the others.
                        if (dtTemp.Rows.Count == 0)
                        {
                            DataRow dr = dtTemp.NewRow();
                            dtTemp.Rows.Add(dr);
                        }
                        // The schema is cloned only for the first row. After that, ImportRow
                        // copies each line's row into the same shape.
                        if (dt4.Rows.Count == 0)
                        {
                            dt4 = dtTemp.Clone();
                        }
                        // bCv decides below whether this DSH line also needs selection, service
                        // condition and actuator rows.
                        bCv = Convert.ToBoolean(dtTemp.Rows[0]["IsDSHWithCV"]);
                        DataRow drOld = dtTemp.Rows[0];
                        dt4.ImportRow(drOld);

                        //get DSHServiveCondition Details to show on record sheet
                        ssql = "SELECT * FROM DSHSERVICECONDITION WHERE LineIndexid=" + iLineIds[i];
                        dtTemp = null;
                        dtTemp = clsObjectClass.objCommon.FillDataTable(ssql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        if (dtTemp.Rows.Count == 0)
                        {
                            DataRow dr = dtTemp.NewRow();
                            dtTemp.Rows.Add(dr);
                        }
                        if (dt41.Rows.Count == 0)
                        {
                            dt41 = dtTemp.Clone();
                        }
                        DataRow drOld41 = dtTemp.Rows[0];
                        dt41.ImportRow(drOld41);

                        //get Dsh Actuator Details to Show on Record Sheet
                        ssql = "SELECT * FROM DSHACTUATOR WHERE LineIndexid=" + iLineIds[i];
                        dtTemp = null;
                        dtTemp = clsObjectClass.objCommon.FillDataTable(ssql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        if (dtTemp.Rows.Count == 0)
                        {
                            DataRow dr = dtTemp.NewRow();
                            dtTemp.Rows.Add(dr);
                        }
                        if (dt42.Rows.Count == 0)
                        {
                            dt42 = dtTemp.Clone();
                        }
                        DataRow drOld42 = dtTemp.Rows[0];
                        dt42.ImportRow(drOld42);

                    }


                    // Selection data is loaded for products 101 and 108 and for product 102 lines
                    // flagged IsDSHWithCV. bCv is only consulted together with product 102.
                    if (iProductId == 101 || iProductId == 108 || (iProductId == 102 && bCv))
                    {
                        //get selection
                        ssql = "SELECT * FROM SELECTION WHERE LineIndexid=" + iLineIds[i];
                        dtTemp = clsObjectClass.objCommon.FillDataTable(ssql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        if (dtTemp.Rows.Count == 0)
                        {
                            DataRow dr = dtTemp.NewRow();
                            dtTemp.Rows.Add(dr);
                        }
                        // dt, dt6 and dt61 each take one row per qualifying line, with schemas
                        // from the first line's results.
                        if (dt.Rows.Count == 0)
                        {
                            dt = dtTemp.Clone();
                        }
                        DataRow drnew = dtTemp.Rows[0];
                        dt.ImportRow(drnew);

                        //get ServiveCondition Details to show on record sheet
                        ssql = "SELECT * FROM SERVICECONDITION WHERE LineIndexid=" + iLineIds[i];
                        dtTemp = null;
                        dtTemp = clsObjectClass.objCommon.FillDataTable(ssql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        if (dtTemp.Rows.Count == 0)
                        {
                            DataRow dr = dtTemp.NewRow();
                            dtTemp.Rows.Add(dr);
                        }
                        if (dt6.Rows.Count == 0)
                        {
                            dt6 = dtTemp.Clone();
                        }
                        DataRow drOld = dtTemp.Rows[0];
                        dt6.ImportRow(drOld);


                        //get Actuator Details to Show on Record Sheet
                        ssql = "SELECT * FROM ACTUATOR WHERE LineIndexid=" + iLineIds[i];
                        dtTemp = null;
                        dtTemp = clsObjectClass.objCommon.FillDataTable(ssql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        if (dtTemp.Rows.Count == 0)
                        {
                            DataRow dr = dtTemp.NewRow();
                            dtTemp.Rows.Add(dr);

                        }
                        if (dt61.Rows.Count == 0)
                        {
                            dt61 = dtTemp.Clone();
                        }
                        DataRow drOld61 = dtTemp.Rows[0];
                        dt61.ImportRow(drOld61);


                    }
                    // Product 107 uses its own selection and service-condition tables, collected
                    // in dt7 and dt8.
                    if (iProductId == 107)
                    {
                        //get selection
                        ssql = " SELECT * FROM HSPRVSELECTION WHERE LineIndexid=" + iLineIds[i];
                        dtTemp = clsObjectClass.objCommon.FillDataTable(ssql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        if (dtTemp.Rows.Count == 0)
                        {
                            DataRow dr = dtTemp.NewRow();
                            dtTemp.Rows.Add(dr);
                        }
                        if (dt7.Rows.Count == 0)
                        {
                            dt7 = dtTemp.Clone();
                        }
                        DataRow drnew = dtTemp.Rows[0];
                        dt7.ImportRow(drnew);

                        //get ServiveCondition Details to show on record sheet
                        ssql = " SELECT * FROM HSRVSERVICECONDITION WHERE LineIndexid=" + iLineIds[i];
                        dtTemp = null;
                        dtTemp = clsObjectClass.objCommon.FillDataTable(ssql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        if (dtTemp.Rows.Count == 0)
                        {
                            DataRow dr = dtTemp.NewRow();
                            dtTemp.Rows.Add(dr);
                        }
                        if (dt8.Rows.Count == 0)
                        {
                            dt8 = dtTemp.Clone();
                        }
                        DataRow drOld = dtTemp.Rows[0];
                        dt8.ImportRow(drOld);

                    }
                }
            }
            catch (Exception ex)
            {
                // show a message box with error Message and write it into the Error Log
                frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "GetLineItemsData"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                // A failure stops the loop, but the tables filled so far are still added to
                // dsLineItems below.
                clsException.WriteErrorLog(ex, this.Name, "GetLineItemsData");
            }
            // dt, dt4 and dt7 are created non-null above, so all eight tables are always added,
            // some possibly empty. Adding dt first makes the selection table Tables[0], which
            // GenerateDrawings reads by position.
            if (dt != null)
            {
                dsLineItems.Tables.Add(dt);
                dsLineItems.Tables.Add(dt6);
                dsLineItems.Tables.Add(dt61);
            }
            if (dt4 != null)
            {
                dsLineItems.Tables.Add(dt4);
                dsLineItems.Tables.Add(dt41);
                dsLineItems.Tables.Add(dt42);
            }
            if (dt7 != null)
            {
                dsLineItems.Tables.Add(dt7);
                dsLineItems.Tables.Add(dt8);
            }
        }

        /// <summary>
        /// Generates the Drawing File(including the selection details if required) based on the line Id and 
        /// Product Id passed   
        /// </summary>
        /// <param name="iLineIds"></param>
        /// <param name="iProductId"></param>
        public DataTable GenerateDrawings(int[] iLineIds, int[] iProductId)
        {
            // The result has one row per valve drawing, with string flags "true" or "false" for a
            // CF dimension (CFFlag) and for a drawing with no model or no dimensions (DwgCF).
            DataTable dttblUniqueDrg = new DataTable();
            dttblUniqueDrg.Columns.Add("LineId");
            dttblUniqueDrg.Columns.Add("CFFlag");
            dttblUniqueDrg.Columns.Add("DwgCF");
            try
            {
                //delete Temp files
                if (System.IO.Directory.Exists(Application.StartupPath + "\\temp"))
                {
                    // Output from earlier runs is removed first. If deletion fails, the error is
                    // reported and drawing generation still goes on.
                    System.IO.Directory.Delete(Application.StartupPath + "\\temp", true);
                }
            }
            catch (Exception ex)
            {
                // show a message box with error Message and write it into the Error Log
                frmMsgBox.Show(getErrMsg(ex.Message, this.Name, "GenerateDrawings"), frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
                clsException.WriteErrorLog(ex, this.Name, "GenerateDrawings");
            }

            // The counters index rows of the per-group tables in dsLineItems; each advances only
            // when a line of its group is processed.
            int iLineId;
            int iValveCounter, iDSHCounter, iHseleCounter;
            iLineId = 0;
            iValveCounter = 0;
            iDSHCounter = 0;
            iHseleCounter = 0;
            // iPid is a shared field. It and iLineId advance together, so iLineIds and iProductId
            // are parallel arrays, read pairwise by position.
            iPid = 0;

            // This must run before the loop, which reads the tables built into dsLineItems.
            GetLineItemsData(iLineIds);

            while (iPid < iProductId.Length)
            {
                // For products other than 101, 107 and 108, the CV flag is read from the TABLE4
                // row whose LineIndexId matches; that row must exist.
                if (iProductId[iPid] != 101 && iProductId[iPid] != 107 && iProductId[iPid] != 108)
                {
                    b_isProductWithCv = Convert.ToBoolean((dsLineItems.Tables["TABLE4"].Select("LineIndexId = " + iLineIds[iPid])[0])["Isdshwithcv"]);
                }
                if (iProductId[iPid] == 102)
                {
                    // If the counter has run past the table's rows, iModelId keeps its previous
                    // value.
                    if (iDSHCounter < dsLineItems.Tables["TABLE4"].Rows.Count)
                    {
                        iModelId = Convert.ToInt16(dsLineItems.Tables["TABLE4"].Rows[iDSHCounter]["ValveModel"]);
                        iDSHCounter++;
                    }

                    getDrawingFileForReport(iModelId, iLineIds[iLineId]);
                    getDimensionsApplicable(iModelId);
                    // Models 11 and 12 skip the dimension fill and get fixed source image names
                    // instead.
                    if (iModelId != 12 && iModelId != 11)
                    {
                        for (int i = 0; i < dTblDimensions.Rows.Count; i++)
                        {
                            string sValue1 = string.Empty;
                            // For model 10, dimension E is derived from row 3's computed Value1
                            // instead of being looked up, so row 3 must have been filled before
                            // E's row.
                            if (iModelId == 10 && dTblDimensions.Rows[i][e_Drawing.Dimesion.ToString()].ToString() == "E")
                            {
                                sValue1 = Convert.ToString(dTblDimensions.Rows[3][e_Drawing.Value1.ToString()]);
                                if (sValue1 != "" && sValue1 != "CF*")
                                {
                                    // Both numbers are split on "\r\n" and "[". Example: row 3
                                    // "4\r\n[102]" gives 20.27 − 2 = 18.27 and 515 − 51 = 464, so
                                    // E is "18.27\r\n[464]". An empty or "CF*" row 3 value is
                                    // copied unchanged.
                                    sValue1 = Convert.ToString(Convert.ToDouble("20.27\r\n[515]".Substring(0, "20.27\r\n[515]".IndexOf("\r\n"))) - (Convert.ToDouble(sValue1.Substring(0, sValue1.IndexOf("\r\n"))) / 2)) + "\r\n[" + Convert.ToString(Convert.ToDouble("20.27\r\n[515]".Substring("20.27\r\n[515]".IndexOf("[") + 1).Replace("]", "")) - (Convert.ToDouble(sValue1.Substring(sValue1.IndexOf("[") + 1).Replace("]", "")) / 2)) + "]";
                                }
                            }
                            else
                            {
                                // All other dimensions are looked up for the model, dimension id
                                // and line. This path does not apply the CF marking used for valve
                                // drawings.
                                sValue1 = GetDimensionValueForReport(iModelId, Convert.ToInt16(dTblDimensions.Rows[i][e_Drawing.dwgdimid.ToString()].ToString()), iLineIds[iLineId]);
                            }
                            dTblDimensions.Rows[i][e_Drawing.Value1.ToString()] = sValue1;
                        }
                    }
                    if (iModelId == 11)
                        sSrcImgName = "VENTURI DSHM";
                    if (iModelId == 12)
                        sSrcImgName = "DOUBLE VENTURI DSH SAMPLE";

                    SaveDrawingFile(iLineIds[iLineId], iProductId[iPid], iLineIds);
                }

                // A product 102 line with CV passes through both this block and the one above, so
                // it is saved twice and also gets a result row.
                if ((iProductId[iPid] == 101 || iProductId[iPid] == 108) || (iProductId[iPid] == 102 && b_isProductWithCv == true))
                {
                    DataRow drUniqueDrg = dttblUniqueDrg.NewRow();
                    drUniqueDrg["LineId"] = iLineIds[iLineId].ToString();
                    drUniqueDrg["CFFlag"] = "false";
                    drUniqueDrg["DwgCF"] = "false";
                    // iValveCounter walks Tables[0]. That table holds rows for 101, 108 and
                    // CV-flagged 102 lines, in the same order this loop meets them.
                    if (iValveCounter < dsLineItems.Tables[0].Rows.Count)
                    {
                        iModelId = Convert.ToInt16(dsLineItems.Tables[0].Rows[iValveCounter]["ValveModel"]);
                        iValveCounter++;
                    }
                    getDrawingFileForReport(iModelId, iLineIds[iLineId]);
                    getDimensionsApplicable(iModelId);
                    for (int i = 0; i < dTblDimensions.Rows.Count; i++)
                    {
                        string sValue1 = string.Empty;
                        if (iModelId == 10 && dTblDimensions.Rows[i][e_Drawing.Dimesion.ToString()].ToString() == "E")
                        {
                            // Same derivation of dimension E from row 3 as in the product 102
                            // block.
                            sValue1 = Convert.ToString(dTblDimensions.Rows[3][e_Drawing.Value1.ToString()]);
                            if (sValue1 != "" && sValue1 != "CF*")
                            {
                                sValue1 = Convert.ToString(Convert.ToDouble("20.27\r\n[515]".Substring(0, "20.27\r\n[515]".IndexOf("\r\n"))) - (Convert.ToDouble(sValue1.Substring(0, sValue1.IndexOf("\r\n"))) / 2)) + "\r\n[" + Convert.ToString(Convert.ToDouble("20.27\r\n[515]".Substring("20.27\r\n[515]".IndexOf("[") + 1).Replace("]", "")) - (Convert.ToDouble(sValue1.Substring(sValue1.IndexOf("[") + 1).Replace("]", "")) / 2)) + "]";
                            }
                        }
                        else
                        {
                            sValue1 = GetDimensionValueForReport(iModelId, Convert.ToInt16(dTblDimensions.Rows[i][e_Drawing.dwgdimid.ToString()].ToString()), iLineIds[iLineId]);
                        }

                        // Only the first dimension containing "CF" is replaced by "CF*", and that
                        // sets the flag; later CF values keep their text because the flag is
                        // already "true".
                        if (sValue1.Contains("CF") && drUniqueDrg["CFFlag"].ToString() != "true")
                        {
                            drUniqueDrg["CFFlag"] = "true";
                            sValue1 = "CF*";
                        }
                        dTblDimensions.Rows[i][e_Drawing.Value1.ToString()] = sValue1;
                    }

                    // A missing model (id 0) or an empty dimension list marks both flags and
                    // clears the pending report note.
                    if (iModelId == 0 || dTblDimensions.Rows.Count == 0)
                    {
                        drUniqueDrg["CFFlag"] = "true";
                        drUniqueDrg["DwgCF"] = "true";
                        AeroflowReportNote = "";
                    }
                    dttblUniqueDrg.Rows.Add(drUniqueDrg);

                    if (iModelId == 11)
                        sSrcImgName = "VENTURI DSHM";
                    if (iModelId == 12)
                        sSrcImgName = "DOUBLE VENTURI DSH SAMPLE";

                    SaveDrawingFile(iLineIds[iLineId], iProductId[iPid], iLineIds);
                }
                else if (iProductId[iPid] == 107)
                {
                    // Product 107 saves its drawing without the dimension fill; its model comes
                    // from the next TABLE7 row.
                    if (iHseleCounter < dsLineItems.Tables["TABLE7"].Rows.Count)
                    {
                        iModelId = Convert.ToInt16(dsLineItems.Tables["TABLE7"].Rows[iHseleCounter]["ValveModel"]);
                        iHseleCounter++;
                    }
                    getDrawingFileForReport(iModelId, iLineIds[iLineId]);
                    SaveDrawingFile(iLineIds[iLineId], iProductId[iPid], iLineIds);
                }
                // For model 1, the report note is written to the line's selection row and then
                // cleared so that it does not carry over to the next line.
                if (iModelId == 1)
                {
                    sSql = "Update selection set AeroflowNoteDrawingReport='" + Convert.ToString(AeroflowReportNote).Replace("'", "''") + "' where LineIndexId=" + iLineIds[iLineId];
                    clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                    AeroflowReportNote = "";
                }
                // Both indexes move together, so iLineId always equals iPid.
                iLineId++;
                iPid++;
            }
            return dttblUniqueDrg;
        }
    }
}
