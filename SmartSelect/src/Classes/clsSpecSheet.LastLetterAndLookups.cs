/*
 * Builds the report data for a spec sheet's cover letter and looks up reference values for valve
 * selections. Update_Last_CoverLetter_DataTable reads the first PROJECTINFO row and adds one
 * cover-letter row whose warranty text, contact fields, logo and date depend on the LogoName code.
 * Smaller helpers convert stem thrust, fetch unit symbols and test the CF thrust conditions. The
 * HSPRV methods share the drHSPRVSelection, iSrcFileID and dTblDimensions fields. GetDwgWtHSPRV
 * and GetHSPRVDrawingFileName first load the line's rows into drHSPRVSelection, and
 * GetAttributeInfoHSPRV then reads attribute values from its first row. GetDimensionsHSPRV depends
 * on GetHSPRVDrawingFileName setting iSrcFileID before it queries dimensions and fills each one
 * through GetDimensionValue.
 */
using System;
using OVT.CustomControls; // To use frmMessageBox
using MelvoLin;
using System.Data;
using System.IO;

namespace SmartSelect.Classes
{
    partial class clsSpecSheet
    {
        /// <summary>
        /// Appends exactly one row to dtLastCL on success. The new row's columns are filled from
        /// the LogoName code of the first PROJECTINFO row, from WatermarkType and from the current
        /// clock. Any failure is reported in a message box and nothing is added.
        /// </summary>
        public void Update_Last_CoverLetter_DataTable(ref System.Data.DataTable dtLastCL, ref System.Globalization.CultureInfo myCultureInfo, ref string sCultureSymbol)
        {
            System.Data.DataRow dr;
            try
            {
                // Only Rows[0] is used. An empty PROJECTINFO table makes that index throw; the
                // catch reports it and no cover-letter row is added.
                dtProjectInfo = clsObjectClass.objCommon.FillDataTable("SELECT * FROM PROJECTINFO ", MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                dr = dtProjectInfo.Rows[0];
                // NewRow only takes dtLastCL's schema and does not attach the row. The row joins
                // the table only at Rows.Add at the end, so an exception in any step before that
                // leaves dtLastCL unchanged.
                DataRow newRow = dtLastCL.NewRow();

                // These two labels are defaults. Some branches below overwrite them with empty
                // strings so that they print blank.
                newRow["lblTitle"] = "WARRANTY INFORMATION";
                newRow["lblWarranty"] = "WARRANTY: ";
                // LogoName is compared as text here ("1", "2", "100", "3", "5") except for code 4,
                // which is parsed to an integer. Codes outside these values leave the warranty and
                // contact columns at the row's defaults.
                string sLogoEmbedded = dr["LogoName"].ToString();
                if (sLogoEmbedded == 1.ToString())	 //Vellatra Product
                {
                    newRow["lblWarrantyObligation"] = "WARRANTY OBLIGATION - REMEDY :";
                    // Each contact field comes from the same GetAttributeValue call. Only the
                    // column name changes, and the call is keyed by the LogoName code.
                    newRow["warranty"] = GetAttributeValue(0, "warranty", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepName"] = GetAttributeValue(0, "CLBrandName", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepAddr"] = GetAttributeValue(0, "CLAddress", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepPhone"] = GetAttributeValue(0, "CLPhoneNo", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepFaxNo"] = GetAttributeValue(0, "CLFaxNo", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepEmail"] = GetAttributeValue(0, "CLEmail", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    // Code 1 is the only branch that writes a full obligation paragraph. Every
                    // other branch sets WarrantyObligation to an empty string.
                    string mystr = "If any goods covered hereby manufactured by Vellatra Controls, Inc. are alleged to be " +
                     " defective under the warranty given in paragraph 12, the Purchaser shall notify Vellatra Controls, Inc. in writing and, after receipt of shipping advice, the Purchaser may return the alleged defective item to Vellatra Controls, Inc., Tampa, Florida, transportation charges prepaid " +
                     " by the Purchaser. If found to be defective, Vellatra Controls, Inc. will, at its option, repair the item or replace it free of all charges, " +
                     " except said transportation charges. The parties hereto agree that the Purchaser’s sole and exclusive remedy against Vellatra Controls, " +
                     " Inc. shall be the repair or replacement as provided above and that Vellatra Controls, Inc. shall have no other liability, except said repair " +
                     " or replacement, for any damages from any cause whatsoever. The Purchaser specifically agrees that no other remedy shall be " +
                     " available to the Purchaser (including, but not limited to, special, incidental or consequential damages for personal injury, property " +
                     " damage, lost profits, repair or replacement costs, labor expenses, interruption of operations, or any other special, incidental or " +
                     " consequential damages) and that Vellatra Controls, Inc. shall in no event be responsible for same. This exclusive remedy shall not be " +
                     " deemed to have failed of its essential purpose so long as Vellatra Controls, Inc. has made or is willing and able to make said repair or " +
                     " replacement. Vellatra Controls, Inc. neither assumes, nor authorizes any other person to assume for Vellatra Controls, Inc. any other " +
                     " liability in connection with the goods covered hereby.";


                    newRow["WarrantyObligation"] = mystr;
                }
                else if (sLogoEmbedded == 2.ToString())		//Rep Standard Product
                {
                    // Code 2 blanks both labels set above and also fills the link column, which
                    // code 1 leaves untouched.
                    newRow["lblWarranty"] = "";
                    newRow["lblWarrantyObligation"] = "";
                    newRow["warranty"] = GetAttributeValue(0, "warranty", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepName"] = GetAttributeValue(0, "CLBrandName", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepAddr"] = GetAttributeValue(0, "CLAddress", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepPhone"] = GetAttributeValue(0, "CLPhoneNo", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepFaxNo"] = GetAttributeValue(0, "CLFaxNo", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepEmail"] = GetAttributeValue(0, "CLEmail", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["link"] = GetAttributeValue(0, "TermsConditionLink", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["WarrantyObligation"] = "";
                }
                else if (sLogoEmbedded == 100.ToString())	// Quote to Rep
                {
                    // Code 100 takes its contact details straight from the PROJECTINFO row instead
                    // of a lookup. Empty fields become a single space, not an empty string. A
                    // non-empty phone or fax gets a suffix; for example, "123" becomes "123 P" for
                    // the phone and "123 F" for the fax.
                    newRow["txtRepName"] = (dr["RepName"].ToString() != ""? dr["RepName"].ToString() : " ");
                    newRow["txtRepAddr"] = (dr["SalesRepAddress"].ToString() != ""? dr["SalesRepAddress"].ToString() : " ");
                    newRow["txtRepPhone"] = (dr["SalesRepPhone"].ToString() != "" ? dr["SalesRepPhone"].ToString() + " P" : " ");
                    newRow["txtRepFaxNo"] = (dr["SalesRepFaxNo"].ToString() != "" ? dr["SalesRepFaxNo"].ToString() + " F" : " ");
                    newRow["txtRepEmail"] = (dr["SalesRepEmail"].ToString() != "" ? dr["SalesRepEmail"].ToString() : " ");
                    newRow["WarrantyObligation"] = "";
                    // Code 100 writes a fixed warranty sentence instead of a looked-up value.
                    newRow["warranty"] = " Consult us for warranty information.";
                }
                else if (sLogoEmbedded == 3.ToString())
                {
					// Code 3 blanks only the obligation label and keeps lblWarranty as "WARRANTY:
					// ".
					newRow["lblWarrantyObligation"] = "";
                    newRow["warranty"] = GetAttributeValue(0, "warranty", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepName"] = GetAttributeValue(0, "CLBrandName", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepAddr"] = GetAttributeValue(0, "CLAddress", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepPhone"] = GetAttributeValue(0, "CLPhoneNo", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepFaxNo"] = GetAttributeValue(0, "CLFaxNo", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepEmail"] = GetAttributeValue(0, "CLEmail", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["link"] = GetAttributeValue(0, "TermsConditionLink", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["WarrantyObligation"] = "";
                }

                else if (Convert.ToInt32(sLogoEmbedded) == 4)		// PBV
                {

                    // This test uses Convert.ToInt32. A non-numeric LogoName that matched none of
                    // the earlier string tests throws a FormatException, which the catch reports,
                    // and no row is added.
                    newRow["lblWarranty"] = "";
                    newRow["lblWarrantyObligation"] = "";

                    newRow["warranty"] = GetAttributeValue(0, "warranty", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepName"] = GetAttributeValue(0, "CLBrandName", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepAddr"] = GetAttributeValue(0, "CLAddress", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepPhone"] = GetAttributeValue(0, "CLPhoneNo", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepFaxNo"] = GetAttributeValue(0, "CLFaxNo", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepEmail"] = GetAttributeValue(0, "CLEmail", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["link"] = GetAttributeValue(0, "TermsConditionLink", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["WarrantyObligation"] = "";
                }

                else if (sLogoEmbedded == 5.ToString())		// Zenmelia 
                {
                    // Code 5 fills the contact and link fields by lookup but writes a fixed string
                    // into the warranty column.
                    newRow["lblWarranty"] = "";
                    newRow["lblWarrantyObligation"] = "";
                    newRow["warranty"] = "Zenmelias warranty should be displayed here.";
                    newRow["txtRepName"] = GetAttributeValue(0, "CLBrandName", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepAddr"] = GetAttributeValue(0, "CLAddress", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepPhone"] = GetAttributeValue(0, "CLPhoneNo", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepFaxNo"] = GetAttributeValue(0, "CLFaxNo", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["txtRepEmail"] = GetAttributeValue(0, "CLEmail", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["link"] = GetAttributeValue(0, "TermsConditionLink", "", "", "PROJECTINFO", "Brands_Ref", sLogoEmbedded);
                    newRow["WarrantyObligation"] = "";
                }




                // Only a WatermarkType of exactly 0 gives "0". Every other value, including
                // negatives, gives "1".
                if (WatermarkType == 0)
                    newRow["watermark"] = "0";
                else
                    newRow["watermark"] = "1";


                // Add Logo to the cover letter
                sLogoEmbedded = dr["LogoName"].ToString();
                // The logo is chosen by a second pass over the same code. Here every comparison is
                // an integer parse, so a non-numeric code throws at this point.
                if (Convert.ToInt32(sLogoEmbedded) == 2)
                {
                    // The numbered brand codes store 0 in Logo. Only code 100 can carry image
                    // bytes.
                    newRow["Logo_Embedded"] = 2.ToString();
                    newRow["Logo"] = 0;
                }
                else if (Convert.ToInt32(sLogoEmbedded) == 100)
                {
                    newRow["Logo_Embedded"] = 100.ToString();
                    if (dr["Logo"] != System.DBNull.Value)
                    {
                        // The stored byte array is read back in full through a BinaryReader, which
                        // yields a new array of the stream's whole length.
                        BinaryReader br = new BinaryReader(new MemoryStream((byte[])dr["Logo"]));
                        newRow["Logo"] = br.ReadBytes((int)br.BaseStream.Length);
                        br = null;
                    }
                    else
                    {
                        // A DBNull logo under code 100 falls back to 0, the same as the brand
                        // codes.
                        newRow["Logo"] = 0;
                    }
                }
                else if (Convert.ToInt32(sLogoEmbedded) == 1)
                {
                    newRow["Logo_Embedded"] = 1.ToString();
                    newRow["Logo"] = 0;
                }
                else if (Convert.ToInt32(sLogoEmbedded) == 3)
                {
                    newRow["Logo_Embedded"] = 3.ToString();
                    newRow["Logo"] = 0;
                }
                else if (Convert.ToInt32(sLogoEmbedded) == 4)
                {
                    newRow["Logo_Embedded"] = 4.ToString();
                    newRow["Logo"] = 0;
                }
                else if (Convert.ToInt32(sLogoEmbedded) == 5)
                {
                    newRow["Logo_Embedded"] = 5.ToString();
                    newRow["Logo"] = 0;
                }
                // The date part is the current day with the time stripped.
                DateTime systemDateTime = System.DateTime.Now;
                systemDateTime = systemDateTime.Date;
                // The format gives a two-digit day, an abbreviated month name and a four-digit
                // year, joined by hyphens. The month name follows the current culture.
                string projectDate= systemDateTime.ToString("dd-MMM-yyyy");
                // The short time string, also culture-dependent, is appended after a comma to form
                // the lblDate text.
                string TimeValue = ", "+ DateTime.Now.ToShortTimeString();
                newRow["lblDate"] = "Date: " + projectDate + TimeValue;
                // Add row
                dtLastCL.Rows.Add(newRow);

            }
            catch (System.Exception er)
            {
                // The message names the class and method so that the failing step can be traced
                // from the dialog.
                frmMsgBox.Show("clsSpecSheet :Update_Last_CoverLetter_DataTable " + er.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            finally
            {
                // The dtProjectInfo field is cleared on both success and failure, so the
                // PROJECTINFO data does not stay on the instance after the call.
                dtProjectInfo = null;
                dr = null;
            }

        }

        // Converts stem thrust between English and Metric UOM.
        public string ConvertStemThrust(string sPrivUOM, string sNewUOM, string sStemThrust)
        {
            // The text is parsed with the current culture, and no catch is present, so a
            // non-numeric value throws to the caller.
            double Temp = Convert.ToDouble(sStemThrust);
            double iPrice = Temp;
            // Only these two direction pairs convert. Equal or unrecognised UOM names return the
            // input, rounded. For example, 100 English to Metric gives 444.8222, returned as
            // "444.82"; 100 Metric to English gives 22.48089, returned as "22.48".
            if (sPrivUOM == "English" && sNewUOM == "Metric")
            {
                // 4.448222 is the pound-force to newton factor, and 0.2248089 below is its
                // inverse.
                iPrice = Temp * 4.448222;
            }
            else if (sPrivUOM == "Metric" && sNewUOM == "English")
            {
                iPrice = Temp * 0.2248089;
            }
            // The result is rounded to two decimals before being turned back into text.
            return System.Math.Round(iPrice, 2).ToString();
        }

        /// <summary>
        /// Stores the flag as 1 or 0 in the QuoteToRep column of PROJECTINFO. Failures are shown in
        /// a message box and not rethrown.
        /// </summary>
        public void SetQuoteToRep(bool bIsQuoteToRep)
        {
            try
            {
                string sUpdateQuery = "";

                byte QuoteToRep;
                if (bIsQuoteToRep)
                    QuoteToRep = 1;
                else
                    QuoteToRep = 0;
                // The UPDATE has no WHERE clause, so it sets the column on every PROJECTINFO row.
                // The cover-letter method likewise reads only the first row.
                sUpdateQuery = " UPDATE PROJECTINFO  SET QuoteToRep = " + QuoteToRep.ToString() + " ";
                clsObjectClass.objCommon.ExecuteQuery(sUpdateQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            }
            catch (System.Exception er)
            {
                frmMsgBox.Show("clsSpecSheet :SetQuoteToRep " + er.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
        }

        /// <summary>
        /// Returns the TypeOfActuator value for the given ActTypeID. It returns 0 when the lookup
        /// is empty or any step fails.
        /// </summary>
        public int GetRTK_ActType(int ActTypeId)
        {
            int iactType = 0;

            try
            {
                string sQuery = "";
                sQuery = "select TypeOfActuator from ActType_Ref where ActTypeID=" + ActTypeId.ToString();
                // The global variables instance is created on demand before its input connection
                // string is read.
                if (MelvoLin.clsGlobalVariables.objclsGlobalVariables == null)
                {
                    MelvoLin.clsGlobalVariables.GetclsGlobalVariablesInstance();
                }
                // The same query runs twice: once to test for an empty result and once to convert
                // it. A null result would make ToString throw, which the catch reports, leaving 0.
                if (clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString() != "")
                {
                    iactType = Convert.ToInt32(clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                }
            }
            catch (System.Exception er)
            {
                frmMsgBox.Show("clsSpecSheet :GetRTK_ActType" + er.Message, frmMsgBox.Buttons.OK, frmMsgBox.Icons.Exclamation);
            }
            return iactType;
        }

        /// <summary>
        /// For 3 Way Valve- Retrieve RatedCV and RatedCvID , we need to GetRatedCv for Globe Type valve.
        /// </summary>
        /// <param name="drSelection">From DataTable containing Valve Selection details</param>
        /// <returns>Rated CV and RatedCvID</returns>
        public DataTable GetRatedCvValFor3Way(DataRow drSelection)
        {
            // A selection column that is empty or DBNull leaves its number at 0, and that 0 is
            // written into the query as an ID.
            double dValveType = 0.0;
            double dValveSize = 0.0;
            double dStroke = 0.0;
            int iRatingStdID = 0;


            if (!string.IsNullOrEmpty(drSelection["ValveType"].ToString()))
                dValveType = Convert.ToDouble(drSelection["ValveType"]);

            if (!string.IsNullOrEmpty(drSelection["ValveSize"].ToString()))
                dValveSize = Convert.ToDouble(drSelection["ValveSize"]);

            if (!string.IsNullOrEmpty(drSelection["stroke"].ToString()))
                dStroke = Convert.ToDouble(drSelection["stroke"]);

            // RatingStd has no empty check. A DBNull value makes Convert.ToInt32 throw, and this
            // method has no catch, so the exception reaches the caller.
            iRatingStdID = Convert.ToInt32(drSelection["RatingStd"]);

            sQuery = "";
            // In RatedCV_L, an ID of -1 acts as a wildcard. A row matches when each of its IDs
            // equals the selection's value or is -1.
            sQuery = "SELECT RatedCV , RatedCVID,KVS FROM RatedCV_Ref " +
                                "WHERE RatedCVID IN (SELECT RatedCVID FROM RatedCV_L WHERE  " +
                                "(ValveTypeID =" + dValveType + " OR ValveTypeID = -1) " +
                                " AND ( (ValveSizeID =" + dValveSize + " OR ValveSizeID= -1) " +
                                "AND(RatingStdID = " + iRatingStdID + " OR RatingStdID = -1) " +
                                "AND (StrokeID =" + dStroke + " OR StrokeID=-1)))";

            DataTable dtRated = new DataTable();
            dtRated = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

            //Get Rated from GLOBE.

            sQuery = "";
            // This second query uses the same size, rating and stroke filters but fixes the valve
            // type at 111.
            sQuery = "SELECT RatedCV , RatedCVID,KVS FROM RatedCV_Ref" +
                                " WHERE RatedCVID IN (SELECT RatedCVID FROM RatedCV_L WHERE  " +
                                                "ValveTypeID =  111 " +
                                                " AND ( (ValveSizeID =" + dValveSize + " OR ValveSizeID= -1) " +
                                                "AND(RatingStdID = " + iRatingStdID + " OR RatingStdID = -1) " +
                                                "AND (StrokeID =" + dStroke + " OR StrokeID=-1)))";

            // The returned table is this second result set, so its columns are RatedCV, RatedCVID
            // and KVS in that order.
            DataTable dt = new DataTable();

            dt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

            // One row copying the first row of the first query is appended after the type-111
            // rows. The values are written by position 0, 1 and 2. If the first query found no
            // rows, Rows[0] throws to the caller.
            DataRow drnew = dt.NewRow();
            drnew[0] = dtRated.Rows[0]["RatedCV"];
            drnew[1] = dtRated.Rows[0]["RatedCVID"];
            drnew[2] = dtRated.Rows[0]["KVS"];
            dt.Rows.Add(drnew);

            return dt;
        }
        public string GetDisplayUnitSymbol(string sUnitValue, string sUnitsFor)
        {
            string sDispUnit = "";
            try
            {
                // Null inputs become empty strings, and single quotes are doubled so the values
                // stay inside the SQL literals.
                sQuery = " SELECT Symbol FROM Units_S WHERE UnitsValue = '" + (sUnitValue ?? "").Replace("'", "''") + "' AND UnitsFor = '" + (sUnitsFor ?? "").Replace("'", "''") + "'";
                // The query is executed twice, once for the null test and once for the value. A
                // null result gives an empty symbol.
                sDispUnit = ((clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString)) != null) ? (clsObjectClass.objCommon.GetQueryValue(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.sInputConnString)).ToString() : "";

            }
            catch (Exception ex)
            {
                frmMsgBox.Show(ex.Message + "clsSpecsheet- GetDisplayUnitSymbol()", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return sDispUnit;
        }

        /// <summary>
        /// CONTINUOUS Flow-CF Thrust calculation depends on various attributes, it will be determined based on these two conditions
        /// </summary>
        /// <param name="drSelection"></param>
        /// <param name="drActuator"></param>
        /// <returns></returns>
        public bool CFThrust(DataRow drSelection, DataRow drActuator)
        {
            try
            {
                // True when the trim type is 104 or 105, the flow direction is 102 and the
                // actuator type is not 5, 6 or 7. It is also true whenever ChkValveSizeCondition
                // returns false. Because of short-circuiting, ChkValveSizeCondition runs only when
                // the first group is false.
                if ((drSelection["TrimType"] != System.DBNull.Value && ((Convert.ToString(drSelection["TrimType"]) == "104" || Convert.ToString(drSelection["TrimType"]) == "105") && (drSelection["FlowDirect"] != System.DBNull.Value && Convert.ToString(drSelection["FlowDirect"]) == "102" && drActuator["ActType"] != System.DBNull.Value && Convert.ToInt32(drActuator["ActType"]) != 5 && Convert.ToInt32(drActuator["ActType"]) != 6 && Convert.ToInt32(drActuator["ActType"]) != 7))) || ChkValveSizeCondition(drSelection) == false)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                // On an exception, the message is shown and the method falls through to return
                // false.
                frmMsgBox.Show(ex.Message + "- CFThrust", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return false;
        }

        /// <summary>
        /// CF thrust calculation depends on valve rating and valve size condition that need to be checked
        /// </summary>
        /// <param name="drSelection"></param>
        /// <returns></returns>
        public bool ChkValveSizeCondition(DataRow drSelection)
        {
            // The ValveModel conversion sits outside the try, so a missing or non-numeric model
            // throws to the caller instead of being reported.
            int iValveModel = Convert.ToInt32(drSelection["ValveModel"]);
            try
            {
                // Only valve model 1 can produce false. Every other model returns true.
                if (iValveModel == 1)
                {
                    string sRating = "0";
                    string sValveSize = Convert.ToString(drSelection["ValveSize"]);
                    string sRatingId = Convert.ToString(drSelection["Rating"]);
                    double dValue = objActuator.GetValveSizevalue(sValveSize);
                    sRating = objActuator.GetRatingClass(sRatingId);

                    // For example, a valve size value of 12, or a rating class of "4500", returns
                    // false, which makes CFThrust return true.
                    if (dValue > 10 || sRating == "4500" || sRating == "4500 SPCL")
                        return false;
                }
            }
            catch (Exception ex)
            {
                // After an error is reported, the method still returns true.
                frmMsgBox.Show(ex.Message + " ChkValveSizeCondition", frmMsgBox.Buttons.OK, frmMsgBox.Icons.Error);
            }
            return true;
        }

        // To exclude the abbreviation of the UOM for pressure
        public string PressureUOM(string UOM)
        {

            // Conditions are tested in order, and the first Contains match decides the cut. The
            // test is case-sensitive, so other spellings are returned unchanged. For example,
            // "psig" becomes "psi".
            if (UOM.Contains("psi"))
            {
                UOM = UOM.Substring(0, 3); //takes the 1st 3 char, excluding abbreviation char's.
            }
            else if (UOM.Contains("kg/cm²"))
            {
                // Keeps six characters, so "kg/cm²g" becomes "kg/cm²".
                UOM = UOM.Substring(0, 6);
            }
            else if (UOM.Contains("kPa"))
            {
                UOM = UOM.Substring(0, 3);
            }
            else if (UOM.Contains("Mpa"))
            {
                UOM = UOM.Substring(0, 3);
            }
            else if (UOM.Contains("bar"))
            {
                UOM = UOM.Substring(0, 3);
            }
            return UOM;
        }
        /// <summary>
        /// 'To get drawing weight information based on sQuery criteria
        /// </summary>
        /// <param name="Modelid"></param>
        /// <param name="piLineId"></param>
        /// <returns></returns>
        public string GetDwgWtHSPRV(int Modelid, string IsMultiValve, int piLineId, DataTable dtTable)
        {
            // The WHERE clause is built as one "column=value AND " term per dependency row,
            // followed by the model ID. For example, a single row for ValveSizeID with value 5 and
            // model 21 gives "ValveSizeID=5 AND   ValveModelId=21".
            string sQuery = "SELECT Weightlbs FROM DwgWeight WHERE ";
            DataTable dt;
            string sWeight = string.Empty;
            // drHSPRVSelection is reset and then reloaded with the rows for this line.
            // GetAttributeInfoHSPRV reads its attribute values from the first of those rows.
            drHSPRVSelection = null;
            try
            {
                drHSPRVSelection = dtTable.Select("LineIndexId = " + piLineId.ToString());

                string sToken = string.Empty;
                string sAttribute = string.Empty;
                int iCount = 0;
                // The dependency list is fetched with assembly type 1.
                dt = GetDwgWtDependencyHSPRV(Modelid, 1);

                // With no dependency rows, the weight query is never run and an empty string is
                // returned.
                if (dt.Rows.Count != 0)
                {
                    for (iCount = 0; iCount < dt.Rows.Count; iCount++)
                    {
                        if (!Convert.ToBoolean(dt.Rows[iCount]["CheckGroup"].ToString()))
                        {
                            sToken = dt.Rows[iCount]["AttributeColName"].ToString();
                            if (IsMultiValve == "True")
                            {
                                sAttribute = GetAttributeInfoHSPRV("HSPRVSelection", "string", sToken);
                            }
                            else
                            {
                                sAttribute = GetAttributeInfoHSPRV("HSPRVSelection", "string", sToken);
                            }
                        }
                        else
                        {
                            sToken = dt.Rows[iCount]["AttributeColName"].ToString();

                            if (IsMultiValve == "True")
                            {
                                sAttribute = GetAttributeInfoHSPRV("HSPRVSelection", "string", sToken);
                            }
                            else
                            {
                                sAttribute = GetAttributeInfoHSPRV("HSPRVSelection", "string", sToken);

                            }
                            Convert.ToInt16(dt.Rows[iCount]["DepAttributeID"].ToString());
                        }
                        //Weight calculation doesnt have any condition for  null attribute, so '-1' would be minimum.
                        sQuery += dt.Rows[iCount]["AttributeIDColName"].ToString() + "=" + (sAttribute == "" || sAttribute == "0" ? "-1" : sAttribute) + " AND ";

                        // Both variables are cleared before each loop pass, so no value carries
                        // over from the previous dependency.
                        sToken = null;
                        sAttribute = null;
                    }

                    sQuery += "  ValveModelId=" + Modelid.ToString();
                    // Only the first column of the first matching row is used.
                    DataTable dtt = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                    if (dtt.Rows.Count != 0)
                    {
                        sWeight = Convert.ToString(dtt.Rows[0][0]);
                    }
                    dtt.Dispose();
                }
            }
            catch
            {
            }
            // Any exception is swallowed, so failures also return an empty string.
            return sWeight;
        }

        /// <summary>
        /// To get the attributes that affect weight calculation
        /// Output table will contain:-
        /// DepAttributeId
        /// CheckGroup
        /// AttributeIDColName
        /// AttributeColName
        /// </summary>

        public DataTable GetDwgWtDependencyHSPRV(int sModelId, int iAssemblytype)
        {
            // Returns the weight dependencies of a model and assembly type, each joined to its
            // attribute's ID-column and value-column names. On failure it returns the empty table
            // created here.
            DataTable dtQuery = new DataTable();
            string sQuery = string.Empty;
            try
            {
                sQuery = " SELECT " +
                         "DwgWtDependency.DepAttributeId, " +
                         "DwgWtDependency.CheckGroup, " +
                         "Attributes.AttributeIDColName, " +
                         "Attributes.AttributeColName " +
                         " FROM " +
                         "DwgWtDependency, Attributes " +
                         " WHERE " +
                         "DwgWtDependency.ValveModelId= " + sModelId.ToString() + " " +
                         " AND " +
                         "DwgWtDependency.AssemblyType= " + iAssemblytype.ToString() + " " +
                         " AND " +
                         "DwgWtDependency.DepAttributeId=Attributes.AttributeID";
                // The two tables are joined in the WHERE clause on DepAttributeId equal to
                // AttributeID.
                dtQuery = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);
                return dtQuery;
            }
            catch
            {
                return dtQuery;
            }
        }
        /// <summary>
        /// To get drawing info based on sQuery criteria
        /// </summary>
        /// <param name="piModelID"></param>
        /// <param name="piLineId"></param>
        /// <returns></returns>
        public string GetHSPRVDrawingFileName(int piModelID, int piLineId, DataTable dtTable)
        {
            // Finds the drawing file for a model and line. As a side effect, it sets
            // drHSPRVSelection and iSrcFileID.
            string sFileName = "";
            DataTable dt = new DataTable();
            drHSPRVSelection = null;
            string query = "";
            // iSrcFileID is reset first, so a failed or empty lookup leaves 0. GetDimensionsHSPRV
            // then filters positions by file ID 0.
            iSrcFileID = 0;

            try
            {
                // actionvalue stays "0" unless the model ID is 21.
                string actionvalue = "0";
                string endconvalue = "";

                // If no row has this LineIndexId, the [0] index below throws. The catch swallows
                // it and an empty file name is returned.
                drHSPRVSelection = dtTable.Select("LineIndexId = " + piLineId.ToString());

                if (Convert.ToString(drHSPRVSelection[0]["IsMultiValve"]) == "True")
                {
                    // The "int" type makes an empty attribute come back as the text "null". In
                    // SQL, "ID=null" never matches, so only rows with -1 remain.
                    endconvalue = GetAttributeInfoHSPRV("HSPRVSelection", "int", "EndConnectionFacingStyle");
                    if (piModelID == 21) //If Model ID is ABV
                    {
                        actionvalue = GetAttributeInfoHSPRV("HSPRVSelection", "int", "ValveAction");
                    }
                }
                else
                {
                    endconvalue = GetAttributeInfoHSPRV("HSPRVSelection", "int", "EndConnectionFacingStyle");
                    if (piModelID == 21)//If Model ID is ABV
                    {
                        actionvalue = GetAttributeInfoHSPRV("HSPRVSelection", "int", "ValveAction");
                    }
                }

                // As in the other lookups, -1 in DwgFileSelection means the row applies to any
                // value of that attribute.
                query = " SELECT df.FileName, df.FileID " +
                         " FROM   DwgFileSelection ds, DwgFileName_Ref df " +
                         " WHERE  ds.FileID=df.FileID " +
                         " AND    (EndConnectionFacingStyleID=" + endconvalue + " or " +
                         "               EndConnectionFacingStyleID=-1 ) " +
                         " AND    (ValveActionID=" + actionvalue + " or " +
                         "               ValveActionID=-1 ) " +
                         " AND    ValveModelID=" + piModelID.ToString();



                dt = clsObjectClass.objCommon.FillDataTable(query, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                // Only the first returned row is used. The query has no ORDER BY, so when several
                // files match, the choice follows the database's row order.
                if (dt.Rows.Count > 0)
                {
                    sFileName = dt.Rows[0]["FileName"].ToString();
                    iSrcFileID = Convert.ToInt16(dt.Rows[0]["FileID"].ToString());
                }
            }
            catch
            {
            }
            finally
            {
                query = null;
                // dt is disposed in finally. This covers both the table built at the start and the
                // one returned by the query.
                dt.Dispose();
            }
            return sFileName;
        }

        /// <summary>
        /// To get dimensions for Valve
        /// </summary>
        /// <param name="iValveModel"></param>
        /// <returns></returns>
        public DataTable GetDimensionsHSPRV(int iValveModel, int iLineId,DataTable dtSelection)
        {
            string sQuery = string.Empty;
            try
            {
                // The call is made for its side effects: it loads drHSPRVSelection and sets
                // iSrcFileID, which the query below uses. Its return value is ignored.
                GetHSPRVDrawingFileName(iValveModel, iLineId,dtSelection);

                // Value1 is returned as an empty column and filled for each dimension in the loop
                // below.
                sQuery = " SELECT dr.DwgDimid, dr.ValveModelid,dr.Dimesion, " +
                         " dp.Position_X, dp.Position_Y,'' as Value1 " +
                         " FROM   DwgDimension_Ref dr,  DwgDimPositions dp" +
                         " WHERE  dr.ValveModelid=dp.ValveModelid AND " +
                         "     dr.DwgDimid=dp.DwgDimid AND " +
                         "     dr.ValveModelid=" + iValveModel.ToString() +
                         " AND     dp.fileid=" + iSrcFileID.ToString();

                // The result is kept in the dTblDimensions field, because GetDimensionValue looks
                // up each dimension's name in it.
                dTblDimensions = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                for (int iCount = 0; iCount < dTblDimensions.Rows.Count; iCount++)
                {
                    string sValue1 = string.Empty;
                    sValue1 = GetDimensionValue(iValveModel, Convert.ToInt16(dTblDimensions.Rows[iCount][e_Drawing.dwgdimid.ToString()].ToString()));

                    // Each row's Value1 receives the formatted value, or "CF*" when no value row
                    // matches.
                    dTblDimensions.Rows[iCount][e_Drawing.Value1.ToString()] = sValue1;

                    sValue1 = null;
                }
            }
            catch
            {
            }
            // Errors are swallowed. If the fill itself fails, the field may still hold the table
            // from an earlier call, and that table is returned.
            return dTblDimensions;
        }

        /// <summary>
        /// To get dimensional value based on Dimensions table
        /// </summary>

        private string GetDimensionValue(int piModelID, int piDimensionID)
        {
            // Builds and runs a per-dimension query against a table whose name is derived from the
            // dimension. It returns inches with millimetres in brackets, "CF*" when nothing
            // matches, or an empty string on error.
            string sValueResult = string.Empty;
            string sQuery = string.Empty;
            string sWhereQuery = string.Empty;
            string sParam = string.Empty;

            //'To get dependant attributes for Dimensions
            sQuery = " SELECT " +
                     " dwgdimid, DwgDimDepAttr,dd.CheckGroup, AttributeIDColName, AttributeColName" +
                     " FROM   dwgDimDependency dd, Attributes a" +
                     " WHERE  dd.DwgDimDepAttr=a.attributeid AND " +
                     "    dd.dwgdimid=" + piDimensionID.ToString();

            // The dependency query runs outside any try. A failure here propagates to
            // GetDimensionsHSPRV, whose catch swallows it.
            dTblDependantAttrs = clsObjectClass.objCommon.FillDataTable(sQuery, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

            string sMMDm1Col = string.Empty;
            try
            {
                // Every row is scanned, so if the ID appears more than once, the last match wins.
                // If it is never found, the name stays empty.
                for (int iCount = 0; iCount < dTblDimensions.Rows.Count; iCount++)
                {
                    if (piDimensionID.ToString() == dTblDimensions.Rows[iCount][e_Drawing.dwgdimid.ToString()].ToString())
                    {
                        sMMDm1Col = dTblDimensions.Rows[iCount][e_Drawing.Dimesion.ToString()].ToString();
                    }
                }
            }
            catch
            {
            }

            // The dimension name is used as a prefix for both column names and the table name. For
            // example, "A" gives "SELECT Ain, Amm FROM   DwgDimA_L WHERE ".
            sParam = " SELECT " + sMMDm1Col + "in, " + sMMDm1Col + "mm" +
                     " FROM   DwgDim" + sMMDm1Col + "_L WHERE ";

            try
            {
                // To get dimensional value based Dependant Attributes, as there are more than one dependant attribute for a dimension.
                //For each dependant attribute we check for particular dimensional value

                for (int iCount = 0; iCount < dTblDependantAttrs.Rows.Count; iCount++)
                {
                    string sDependAttrColName = dTblDependantAttrs.Rows[iCount][e_Drawing.AttributeColName.ToString()].ToString();
                    string sAttribval = string.Empty;
                    if (!Convert.ToBoolean(dTblDependantAttrs.Rows[iCount]["CheckGroup"].ToString()))
                    {

                        sAttribval = GetAttributeInfoHSPRV("HSPRVSelection", "string", sDependAttrColName);
                    }
                    else
                    {
                        sAttribval = GetAttributeInfoHSPRV("HSPRVSelection", "string", sDependAttrColName);

                        Convert.ToInt16(dTblDependantAttrs.Rows[iCount]["DwgDimDepAttr"].ToString());

                    }
                    // A literal "NULL" from GetAttributeInfoHSPRV or a blank value is treated as
                    // -1.
                    if (sAttribval.ToUpper() == "NULL" || sAttribval.Trim() == string.Empty)
                    {
                        sAttribval = "-1";
                    }

                    //For A30-133(Enhance packed bore drawing for 1&1/2). We need  bore length from dependency
                    if (sDependAttrColName.ToUpper().Equals("ACTHODREQ") && sAttribval.Equals("3"))
                    {
                        // For ACTHODREQ with value 3, the term requires an exact match and does
                        // not accept -1 rows.
                        sParam = sParam + "(" + dTblDependantAttrs.Rows[iCount][e_Drawing.AttributeIDColName.ToString()].ToString() + "=" + sAttribval + ") AND ";
                    }
                    else
                    {
                        // Every other term accepts either the value or -1. For example:
                        // "(ValveSizeID=5 OR ValveSizeID=-1) AND ".
                        sParam = sParam + "(" + dTblDependantAttrs.Rows[iCount][e_Drawing.AttributeIDColName.ToString()].ToString() + "=" + sAttribval + " OR " +
                                                                 dTblDependantAttrs.Rows[iCount][e_Drawing.AttributeIDColName.ToString()].ToString() + "=-1) AND ";
                    }
                    sDependAttrColName = null;
                    sAttribval = null;
                }//endfor

                // The model filter closes the AND chain, so the trailing " AND " from the loop
                // stays valid.
                sParam = sParam + "ValveModelId = " + piModelID.ToString();

                DataTable dt = clsObjectClass.objCommon.FillDataTable(sParam, MelvoLin.clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                if (dt.Rows.Count != 0)
                {
                    // When the millimetre column has a value, the result is two lines, for example
                    // "4.5" followed by "[114]". Otherwise only the inch value is returned.
                    if (Convert.ToString(dt.Rows[0][1]) != string.Empty)
                    {
                        sValueResult = Convert.ToString(dt.Rows[0][0]) + "\r\n[" + Convert.ToString(dt.Rows[0][1]) + "]";
                    }
                    else
                    {
                        sValueResult = Convert.ToString(dt.Rows[0][0]);
                    }
                }
                else
                {
                    // No matching value row gives "CF*".
                    sValueResult = "CF*";
                }
                dt.Dispose();
            }
            catch
            {
            }
            // A failure in the second block is swallowed, and whatever sValueResult holds at that
            // point is returned.
            return sValueResult;
        }

        /// <summary>
        /// for a particular multi row selection perform the below task.
        /// if the attribute is null, return value as null.
        /// else get attribute value from particular row.
        /// </summary>
        /// <param name="sTableName"></param>
        /// <param name="DataType"></param>
        /// <param name="AttributeColName"></param>
        /// <returns></returns>
        public string GetAttributeInfoHSPRV(string sTableName, string DataType, string AttributeColName)
        {
            // Reads the named column from the first row in drHSPRVSelection, so one of the
            // selection methods must set that field first.
            string Att_Value = "";
            try
            {
                if (Convert.ToString(drHSPRVSelection[0][AttributeColName]).Trim() != "")
                {
                    // Single quotes are doubled because the value is pasted into SQL text by the
                    // callers.
                    Att_Value = drHSPRVSelection[0][AttributeColName].ToString().Replace("'", "''");
                }
                else
                {
                    // For an empty value, the "int" and "boolean" types return the literal text
                    // "null" so the query stays valid. "int" and "boolean" are matched
                    // case-sensitively, while "datetime" is matched in any case. Other types
                    // return an empty string.
                    if (DataType == "int" || DataType == "boolean" || DataType.ToLower() == "datetime")  //' Null values throws exceptions in DB Query
                    {
                        return "null"; //' Other allowed values : 0,-1
                                       // Else Leave sAttributeValue ="" 'empty string is OK for string 
                    }
                    return Att_Value.Replace("'", "''");
                }
            }
            catch (Exception er)
            {
                // Errors such as a null selection, no rows or an unknown column are shown and
                // written to the error log, and the method then returns an empty string.
                MelvoLin.clsCommon.Show(er.Message + "GetAttributeInfoHSPRV", MelvoLin.clsCommon.Buttons.OK, MelvoLin.clsCommon.Icons.Error);
                clsException.WriteErrorLog(er, "clsSpecSheet", "GetAttributeInfoHSPRV");
            }
            return Att_Value;
        }
    }
}
