/*
 * Holds shared helpers that map a language name to a culture code, test a character code against a
 * fixed symbol set, wrap text at separators, and convert temperatures by way of degrees
 * Fahrenheit. Other helpers copy the applied profile's CN multipliers and currency factors from
 * the Library UserPreferences into the project database. Further methods read line data from
 * LINEINDEX, pick the selection, accessories and service-condition table names from the global
 * product type, and compare the build version with the Compatibility table. The rest invalidate a
 * line's selection, read the active brand, and extend privilege strings for beta releases. Queries
 * go through GetQueryValue and ExecuteQuery using the Library, project, input and
 * application-control connection strings held in clsGlobalVariables.objclsGlobalVariables. Most
 * methods catch exceptions themselves and then either show the message in a MessageBox or return a
 * fallback such as 0, false or empty text.
 */
using System;
using System.Windows.Forms;
using System.Resources ;
using System.Data ;
using System.Text ;
using System.Globalization;
using System.Xml.Serialization ;
using C1.Win.C1List;
using C1.Win.C1TrueDBGrid   ;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Collections.Generic;
using MelvoLin;
namespace MelvoLin
{    
    public partial class clsCommon
    {
        #region Get Resource Symbol to the appropriate Language
        
        //To get the  Language 
        public string GetResourceSymbol(string sLanguage)
        {        
            string sSymb = string.Empty ;				
            // The match on the language name is exact and case-sensitive. Any other name,
            // including null, falls to the default and gives "en-US", so the result is never
            // empty.
            switch (sLanguage)
            {
                case "English":
                    sSymb = "en-US";
                    break;
                case "Spanish":
                    sSymb = "es-ES";
                    break;
                case "Portuguese":
                    sSymb = "pt-BR";
                    break;
                case "French":
                    sSymb = "fr-FR";
                    break;
                case "German":
                    sSymb = "de-DE";
                    break;
                case "China":
                    sSymb = "zh-CN";
                    break;
                default:
                    sSymb = "en-US";
                    break;
            }
            return sSymb;
        }
       #endregion

        #region Servive Condition Lbl Inputs Validation for 9 Charaters
        public bool ValidateServiceCondLbls(int iASCII)
        {
            bool bIsValid = false;
            // Each row pairs a symbol with its character code, stored as text. Only the code
            // column is compared, so 35 ('#') is accepted, while 65 ('A') matches no row and gives
            // false.
            string[,]  strValidInput = new string[,] { { "!", "33" }, { "#", "35" }, { "$", "36" }, { "%", "37" }, { "&", "38" }, { "*", "42" }, { "@", "64" }, { "<", "60" }, { ">", "62" }, { "?", "63" }, { "^", "94" } };
            // GetUpperBound(0) is the last row index, which is 10 for these eleven rows, so the
            // outer loop visits every row.
            int UpperBound = Convert.ToInt32(strValidInput.GetUpperBound(0));            
            for (byte i = 0; i <= UpperBound; i++)
            {  
                // This inner loop runs only once, with j = 1, so it reads just the code column.
                for (byte j = 1; j <= 1; j++)
                {                    
                    string  Word = strValidInput[i, j].ToString();                    
                    if (iASCII == Convert.ToInt32(Word))
                    {
                        bIsValid = true;                       
                        // The method returns at the first match. When no row matches, the loops
                        // end and bIsValid is still false.
                        return true;                      
                    }
                }
            }

            Array.Clear(strValidInput, 0, strValidInput.Length);
            strValidInput = null;
            return bIsValid;
        }


        #endregion Servive Condition Lbl Inputs Validation for 9 Charaters
        #region wrapped text for ACV Datasheet
        /// <summary>
        /// Create a Lined Version of the Text
        /// </summary>
        /// <param name="Text">String to be Wrapped</param>
        /// <param name="LineLength">Lenght of the lines to be Wrapped</param>
        /// <returns>Wrapped Line</returns>
        public string GetWrappedText(string Text, int LineLength)
        {
            // LineLength must be above zero, because the loop condition divides by it. A null Text
            // throws here.
            int TextLength   = Text.Length;             // Get Length of Text
            int StartIndex   = 0;                       // Start Index
            StringBuilder WrappedText = new StringBuilder();        
            // This is integer division, so the loop runs while at least one full LineLength of
            // text remains. A remainder shorter than LineLength is left for the final Append.
            while ( ( (TextLength - StartIndex) / LineLength ) >= 1 )
            {
                // Finds the last comma, space or colon within the next LineLength characters and
                // breaks the line there. The break character is dropped from both lines, because
                // the line stops before it and StartIndex skips past it.
                int Index = Text.Substring(StartIndex, LineLength).LastIndexOfAny(new char[] { ',', ' ',':' });
                if (Index == -1)
                    Index = LineLength;
                WrappedText.AppendLine(Text.Substring(StartIndex, Index));
                // Example: "abc, def ghi" with LineLength 5 gives "abc," because the space at
                // index 4 is the break. Next comes "def", from the space at index 3 of "def g",
                // and the final Append adds "ghi". A separator at a chunk's first position gives
                // an empty line and moves ahead by one character.
                StartIndex += Index + (Index == LineLength ? 0 : 1);
            }
            WrappedText.Append(Text.Substring(StartIndex));
            return WrappedText.ToString();
        }
        #endregion wrapped text for ACV Datasheet
        #region Convert Temperature

        /// <summary>
        /// Function to convert temperature
        /// </summary>
        /// <param name="dbl_InputNumber">Temperature to be Converted</param>
        /// <param name="str_InputUM">Input unit of measure</param>
        /// <param name="str_OutputUM">Converted unit of measure</param>
        /// <returns>Converted Temperature</returns>
        public Double ConvertTemperature(Double dbl_InputNumber, string str_InputUM, string str_OutputUM)
        {
            Double dbl_NumberInDegF = 0;
            Double dbl_OutputTemperature = 0;

            try
            {
                // The conversion runs in two steps through degrees Fahrenheit, so any supported
                // input unit works with any supported output unit. For example, 100 "deg C" gives
                // 212 °F, and then 0.55555556 × (212 + 459.67) gives about 373.15 "K".
                dbl_NumberInDegF = ConvertTemperatureToDegF(dbl_InputNumber, str_InputUM);

                dbl_OutputTemperature = ConvertTemperatureFromDegF(dbl_NumberInDegF, str_OutputUM);

            }
            catch (Exception er)
            {
                // catchErr has an empty body, so any failure is swallowed and 0 is returned. An
                // unrecognised output unit also gives 0.
                clsException.catchErr(er);
            }
            return dbl_OutputTemperature;
        }
        /// <summary>
        /// Function to convert Temperature into DegF
        /// </summary>
        /// <param name="dbl_Temperature">Temperature to be Converted</param>
        /// <param name="str_UM">Input unit of measure</param>
        /// <returns>Converted Temperature in DegF</returns>
        public Double ConvertTemperatureToDegF(Double dbl_Temperature, string str_UM)
        {
            Double dbl_Temp = 0;

            try
            {
                // Input units are lowercased first, so "Deg C", "deg c" and "°C" all match. Any
                // other unit matches no case and leaves 0. A null unit throws
                // NullReferenceException, which the catch swallows, also returning 0.
                switch (str_UM.ToLower())
                {
                    case "deg k":  
                    case "k":  
                        // Kelvin to Fahrenheit: 1.8 × 273.15 − 459.67 gives 32 °F.
                        dbl_Temp = 1.8 * dbl_Temperature - 459.67;
                        break;
                    case "deg c":  
                    case "°c":  
                        // For example, 100 °C gives 1.8 × 100 + 32 = 212 °F.
                        dbl_Temp = 1.8 * dbl_Temperature + 32;
                        break;
                    case "deg r":  
                    case "°r":  
                        // Rankine uses the Fahrenheit degree size, so only the zero point shifts,
                        // by 459.67.
                        dbl_Temp = dbl_Temperature - 459.67;
                        break;
                    case "deg f":  
                    case "°f":  
                        dbl_Temp = dbl_Temperature;
                        break;
                }
            }
            catch (Exception er)
            {
                clsException.catchErr(er);
            }
            return dbl_Temp;
        }
        /// <summary>
        /// Function to convert Temperature from DegF
        /// </summary>
        /// <param name="dbl_Temperature">Temperature to be Converted</param>
        /// <param name="str_UM">Input unit of measure</param>
        /// <returns>Converted Temperature from DegF</returns>
        public Double ConvertTemperatureFromDegF(Double dbl_Temperature, string str_UM)
        {
            Double dbl_Temp = 0;

            try
            {
                // Unlike ConvertTemperatureToDegF, output units are matched case-sensitively, so
                // "deg c" or "k" match nothing and return 0. A null unit also matches nothing and
                // returns 0 without throwing.
                switch (str_UM)
                {
                    case "deg K":  
                    case "K":  
                        // 0.55555556 approximates 5/9, so results carry a tiny error: 212 °F gives
                        // about 373.15 K, and 32 °F gives exactly 0 °C.
                        dbl_Temp = 0.55555556 * (dbl_Temperature + 459.67);
                        break;
                    case "deg C": 
                    case "°C":    
                        dbl_Temp = 0.55555556 * (dbl_Temperature - 32);
                        break;
                    case "deg R":  
                    case "°R":  
                        dbl_Temp = dbl_Temperature + 459.67;
                        break;
                    case "deg F":   
                    case "°F": 
                        dbl_Temp = dbl_Temperature;
                        break;
                }
            }
            catch (Exception er)
            {
                clsException.catchErr(er);
            }
            return dbl_Temp;
        }

        #endregion Convert Temperature
        #region LoadDefaults for C1List Control CMultiplier values

        /// <summary>
        /// Loads the default brand CN multiplier values of the user preferences in Library database into the project
        /// </summary> 

        public void LoadDefaultsCNMultiplier()
        {
            try
            {
                string sCNMultiplier = string.Empty;
                int iNoOfRecords = 0;
                int iNoOfBrands = 0;
                int iNoOfCLRecords = 0;
                string sQuery = "";

                //Get the CNMultiplier and its actual value under Application preffered Brand

                sQuery = "SELECT AttributeValue   FROM UserPreferences WHERE AttributeName='UP_CNMultiplier' AND ProfileId=" + clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId + "";
                // The preference value is a flat comma list read as alternating pairs of CompanyID
                // and multiplier. For example, "1,0.85,2,0.9" means company 1 at 0.85 and company
                // 2 at 0.9.
                sCNMultiplier = Convert.ToString(GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
                // Splitting an empty preference (saved without pricing privileges) yields one empty
                // element, which the Length > 1 checks below skip.
                string[] sCNMultiplierArray = sCNMultiplier.Split(',');

                sQuery = "";
                sQuery = "SELECT COUNT(1) FROM BRAND_CNMULTIPLIER";
                // BRAND_CNMULTIPLIER and PROJECTINFO are counted in the project database, and
                // Brands_Ref in the input database. These three counts decide between a full
                // rebuild and an append.
                iNoOfCLRecords = Convert.ToInt32(GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                sQuery = "";
                sQuery = "SELECT COUNT(1) FROM PROJECTINFO";
                iNoOfRecords = Convert.ToInt32(GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                sQuery = "";
                sQuery = "SELECT COUNT(1) FROM Brands_Ref";
                iNoOfBrands = Convert.ToInt32(GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString));


                // When the project has no PROJECTINFO rows, the multiplier table is cleared and
                // refilled from every pair, so old rows never mix with the preference.
                if (iNoOfRecords == 0)
                {
                    sQuery = "";
                    sQuery = "DELETE FROM BRAND_CNMULTIPLIER";
                    ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                    sQuery = "";
                    if (sCNMultiplierArray.Length > 1)
                    {
                        // The loop steps two elements per row. Multipliers are parsed and written
                        // with the invariant culture, so the SQL gets a decimal point whatever the
                        // user's locale. An odd element count throws on the last pair's missing
                        // value, and the catch then reports it.
                        for (int rCnt = 0; rCnt < sCNMultiplierArray.Length; rCnt = rCnt + 1 + 1)
                        {
                            sQuery = "INSERT INTO BRAND_CNMULTIPLIER (CompanyID,CNMultiplier) VALUES (" + Convert.ToInt32(sCNMultiplierArray[rCnt]).ToString() + "," + Convert.ToDouble(sCNMultiplierArray[rCnt + 1], CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) + ")";
                            ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        }
                    }
                } 
                else if (iNoOfCLRecords < iNoOfBrands && sCNMultiplierArray.Length > 1)
                {
                    // Example: with 2 existing rows and 8 elements, rCnt starts at 4 and inserts
                    // the pairs at 4–5 and 6–7. When the list holds no more pairs than there are
                    // existing rows, nothing is inserted.
                    for (int rCnt = iNoOfCLRecords * 2; rCnt < sCNMultiplierArray.Length; rCnt = rCnt + 1 + 1)
                    {
                        if (sCNMultiplierArray[rCnt] != null)
                        {
                            sQuery = "INSERT INTO BRAND_CNMULTIPLIER (CompanyID,CNMultiplier) VALUES (" + Convert.ToInt32(sCNMultiplierArray[rCnt]).ToString() + "," + Convert.ToDouble(sCNMultiplierArray[rCnt + 1], CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) + ")";
                            ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                        }
                    }
                }


            }
            catch (Exception  ex)
            {
                // Any failure, such as a non-numeric element, shows only the exception message.
                // This method does not undo statements that have already executed.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }                    
        }

        #endregion LoadDefaults for C1List Control CMultiplier values
        #region LoadDefaults for C1List Control LoadDefaultsConversionFactor
       

        /// <summary>
        /// Loads the default currency conversion factors of the user preferences in Library database into the project
        /// </summary> 

        public void LoadDefaultsConversionFactor()
        {
            try
            {
                string sConversionFactor = string.Empty;
                int iNoOfRecords = 0;
                int iNoOfCRecords = 0;
                string sQuery = "";

                //Get the currency rank and its conversion factor

                sQuery = "SELECT AttributeValue   FROM UserPreferences WHERE AttributeName='UP_ConversionFactor' AND ProfileId=" + clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId + "";
                // The preference is read as alternating pairs of currency rank and exchange rate.
                // For example, "1,1.0,3,0.92" gives rank 1 at 1.0 and rank 3 at 0.92.
                sConversionFactor = Convert.ToString(GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
                string[] sConversionFactorArray = sConversionFactor.Split(',');

                sQuery = "";
                sQuery = "SELECT COUNT(1) FROM PROJECTCURRENCY";
                iNoOfCRecords = Convert.ToInt32(GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                sQuery = "";
                sQuery = "SELECT COUNT(1) FROM PROJECTINFO";
                iNoOfRecords = Convert.ToInt32(GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                // The currency table is rebuilt when the project has no PROJECTINFO rows or no
                // PROJECTCURRENCY rows. Otherwise the existing currencies are left unchanged.
                if (iNoOfRecords == 0 || iNoOfCRecords == 0)
                {
                    sQuery = "";
                    sQuery = "DELETE FROM PROJECTCURRENCY";
                    ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                    sQuery = "";
                    if (sConversionFactorArray.Length > 1)
                    {
                        for (int rCnt = 0; rCnt < sConversionFactorArray.Length; rCnt = rCnt + 1 + 1)
                        {
                            // Rates are parsed and written with the invariant culture, so the SQL
                            // always gets a decimal point.
                            sQuery = "INSERT INTO PROJECTCURRENCY(Rank,ExchangeRate) VALUES (" + Convert.ToInt32(sConversionFactorArray[rCnt]).ToString() + "," + Convert.ToDouble(sConversionFactorArray[rCnt + 1], CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) + ")";
                            ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);


                            // Each inserted row is then completed by looking up its currency id
                            // and code by rank in CURRENCY_REF in the input database. Those values
                            // are written to every project row with that rank, so a repeated rank
                            // in the list gets the same id and code on all of its rows.
                            sQuery = "SELECT CURRENCYID FROM CURRENCY_REF WHERE Rank =" + Convert.ToInt32(sConversionFactorArray[rCnt]).ToString() + "";
                            int iCurrencyID = Convert.ToInt32(GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                            sQuery = "UPDATE PROJECTCURRENCY SET CurrencyID =" + iCurrencyID.ToString() + " WHERE Rank =" + Convert.ToInt32(sConversionFactorArray[rCnt]).ToString() + "";
                            ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);


                            sQuery = "SELECT CURRENCYCODE FROM CURRENCY_REF WHERE Rank =" + Convert.ToInt32(sConversionFactorArray[rCnt]).ToString() + "";
                            string sCurrencyCode = Convert.ToString(GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sInputConnString));
                            // Single quotes in the code are doubled so the value stays inside its
                            // SQL string literal.
                            sQuery = "UPDATE PROJECTCURRENCY SET CurrencyCode ='" + sCurrencyCode.Replace("'", "''") + "' WHERE Rank =" + Convert.ToInt32(sConversionFactorArray[rCnt]).ToString() + "";
                            ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                        }
                    }
                } 

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        #endregion LoadDefaults for C1List Control  LoadDefaultsCurrencyFactor 

        #region "to get last line item details"

        /// <summary>
        /// To get Max LineIndex value
        /// </summary>
        public int GetMaxLineIndex()
        {
            string SQLSTR = string.Empty ;
            string sMaxLineID = string.Empty ;
            try
            { 
                // If the result is DBNull, as SQL MAX gives for an empty table, ToString yields
                // empty text and the method returns 0.
                SQLSTR  = "SELECT MAX(LineIndexId) FROM LINEINDEX";
                sMaxLineID = GetQueryValue(SQLSTR,clsGlobalVariables.objclsGlobalVariables.sProjectConnString).ToString();

                // If No matching records found, set to zero
                if (Convert.ToString(sMaxLineID)=="")
                   sMaxLineID = "0";
            }
            catch (Exception er)
            {
             MessageBox.Show("clsCommom:GetMaxLineIndex " + er.Message);   
             // After showing the message, the method still returns 0, the same value an empty
             // result gives.
             sMaxLineID = "0";
            }
            return Convert.ToInt32(sMaxLineID);
        }
        /// <summary>
        /// To Get current line id
        /// </summary>
        /// <param name="iLineIndexId"></param>
        public int GetCurrentLineId(int iLineIndexId)
        {
            string SQLSTR = string.Empty ;
            string sLineID = string.Empty ;
            try
            {                                    
                // Convert.ToString turns a null or DBNull result into empty text, which the check
                // below treats as no row.
                SQLSTR = "SELECT LineId FROM LINEINDEX WHERE LineIndexId = " + iLineIndexId.ToString() + "";
                sLineID = Convert.ToString(GetQueryValue(SQLSTR, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));


                // If No matching records found, set to zero
                if (Convert.ToString (sLineID)=="")
                   sLineID = "0";
            }
            catch (Exception er)
            {
                MessageBox.Show("clsCommom:GetCurrentLineId " + er.Message);
            }
            return Convert.ToInt32(sLineID);
        }
        /// <summary>
        /// To Get current line revision
        /// </summary>
        /// <param name="iLineIndexId"></param>
        public int GetCurrentLineRevision(int iLineIndexId)
        {
            string SQLSTR = string.Empty ;
            string iLineRevision = string.Empty ;
            try
            {
                // This reads the Revision column of the same LINEINDEX row that GetCurrentLineId
                // reads LineId from. A null or DBNull result becomes empty text through
                // Convert.ToString.
                SQLSTR = "SELECT Revision FROM LINEINDEX WHERE LineIndexId = " + iLineIndexId.ToString() + "";
                iLineRevision = Convert.ToString(GetQueryValue(SQLSTR, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));

                // If No matching records found, set to zero

                if (Convert.ToString(iLineRevision)=="")
                   iLineRevision = "0";
            }
            catch (Exception er)
            {
                MessageBox.Show("clsCommom:GetCurrentLineRevision " + er.Message);
            }
            return Convert.ToInt32(iLineRevision);
        }

        #endregion "to get last line item details"
        #region "to set Table Name"
        /// <summary>
        /// To set Table Name
        /// </summary>
        public void SetTableName()
        {
            // Product types 101 and 108, and type 102 when it carries a control valve, use the
            // standard selection, accessories and service-condition tables. This test comes first,
            // so the 102 branch below only sees type 102 without a control valve.
            if ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == 101) || (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 108) || ((clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102) && (clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct == true)))
            {
                sSelectionTableName = clsGlobalVariables.objclsGlobalVariables.sSelection;
                sAccessoriesTableName = clsGlobalVariables.objclsGlobalVariables.sAccessories;
                sServiceConditionTableName = clsGlobalVariables.objclsGlobalVariables.sServiceCondition;
            }
            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 102) //DESUPER
            {
                sSelectionTableName = clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
                sAccessoriesTableName = clsGlobalVariables.objclsGlobalVariables.sDSHAccessories;
                sServiceConditionTableName = clsGlobalVariables.objclsGlobalVariables.sDSHServiceCondition;
            }
            else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == 107) //HSRV
            {
                // Type 107 uses fixed table names and has no accessories table, so that name is
                // set to empty. Any other product type leaves all three names as they were.
                sSelectionTableName = "HSPRVSELECTION";
                sAccessoriesTableName = "";
                sServiceConditionTableName = "HSRVSERVICECONDITION";
            }
        }
        #endregion "to set Table Name"
        #region "To check is Latest Version"
        /// <summary>
        /// To check is Latest Version
        /// </summary>
        public bool IsLatestVersion()
        {
            try
            {

                string sCurrentversion = GetBuildVersion().ToString();
                // Reads the AppVersion of the Compatibility row with the highest CheckId from the
                // application-control database. It is compared with the build version as trimmed
                // text, so the two must match character for character.
                string sVersion = Convert.ToString(GetQueryValue(" SELECT  TOP 1 AppVersion " + " FROM Compatibility" + " ORDER BY CheckId DESC ", clsGlobalVariables.objclsGlobalVariables.sAppCtrlConnString));
                if (sCurrentversion.Trim() == sVersion.Trim())
                {
                    return true;
                }

            }
            catch (Exception er)
            {
                MessageBox.Show(" Clscommon : IsLatestVersion - " + er.Message);
            }
            // This is reached when the versions differ or the query fails, so a database error
            // also reports the version as not latest.
            return false;
        }
        #endregion "To check is Latest Version"
        /// <summary>
        /// Invalidates Calulcated data for CV (23.1) Projects
        /// </summary>
        /// <param name="dtSELECTION"></param>
        /// <param name="iCnt"></param>
        private void InvalidateSelectionFor231(ref DataTable dtSELECTION, int iCnt)
        {
            int iConfigStatus;
            string sQuery = string.Empty, sStatusChar = string.Empty;

            try
            {
                // The value 3 is written as ConfigStatus to both SELECTION and LINEINDEX, and the
                // same digit also becomes the first status character.
                iConfigStatus = 3;

                // The line comes from row iCnt of dtSELECTION. The project file path serves as the
                // connection for every query in this method.
                sStatusChar = Convert.ToString (GetQueryValue("SELECT StatusChars FROM SELECTION WHERE LineId = " + dtSELECTION.Rows[iCnt]["LineId"]?.ToString(), clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()));
                // Replaces the first status character with "3" and the ninth, at index 8, with
                // "0", so "1abcdefg1" becomes "3abcdefg0". StatusChars must be at least nine
                // characters long; otherwise Remove throws and the catch shows the message before
                // any update runs.
                sStatusChar = sStatusChar.Remove(0, 1);
                sStatusChar = sStatusChar.Insert(0, (3).ToString());                

                sStatusChar = sStatusChar.Remove(8, 1);
                sStatusChar = sStatusChar.Insert(8, "0");

                //SELECTION    
                sQuery = "UPDATE SELECTION SET ConfigStatus = " + iConfigStatus.ToString() + " ,StatusChars = '" + sStatusChar.Replace("'", "''") + "' WHERE LineId = " + dtSELECTION.Rows[iCnt]["LineId"]?.ToString();
                ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                //LINEINDEX
                sQuery = "";
                sQuery = "UPDATE LINEINDEX SET ConfigStatus = " + iConfigStatus.ToString() + " WHERE Lineid = " + dtSELECTION.Rows[iCnt]["Lineid"].ToString();
                ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                //PRICINGHDR
                sQuery = "";
                // After the selection and line index are updated, the line's pricing header is
                // reset to Status 0.
                sQuery = "UPDATE PRICINGHDR SET Status = 0" + " WHERE Lineid = " + dtSELECTION.Rows[iCnt]["Lineid"].ToString();
                ExecuteQuery(sQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
            }
            catch (Exception er)
            {
                MessageBox.Show(" Clscommon : InvalidateSelectionFor231 - " + er.Message);
            }
        }

        /// <summary>
        /// Returns Active Brand Name from Library.
        /// </summary>
        public string GetActiveBrandName()
        {
            string sBrandName = string.Empty;

            try
            {
                // Reads the applied profile's UP_Brand preference from the Library database. Any
                // failure returns empty text instead of throwing.
                string sQuery = "SELECT AttributeValue FROM UserPreferences WHERE AttributeName='UP_Brand' AND ProfileId=" + clsGlobalVariables.objclsGlobalVariables.G_AppliedProfileId + "";
                sBrandName = Convert.ToString(GetQueryValue(sQuery, clsGlobalVariables.objclsGlobalVariables.sLibraryConnString));
            }
            catch
            {
                return "";
            }
            return sBrandName;
        }

        public static string svalue = "";    // temporary string var
        // unit of measures for pressure
        public static string psia = "psia";    // unit of measure
        public static string psig = "psig";    // unit of measure
        public static string Atmosphere = "atm";     // unit of measure

        /// <summary>
        /// Values start at 1, so default(Buttons), which is 0, matches no named member.
        /// </summary>
        public enum Buttons
        {
            OK = 1,
            YesNo = 2,
            YesNoCancel = 3,
        };

        // message icons to be displayed
        public enum Icons
        {
            Exclamation = 1,
            Error = 2,
            Info = 3,
            Success = 4,
            Question = 5
        };

        // type of messages
        public enum MsgFor
        {
            Required = 1,
            Duplicate = 2,
            Greater = 3,
            Lesser = 4,
            CheckZero = 5,
            ValidDate = 6,
            AddDelete = 7,
            Fordelete = 8,
            DetailRecordDelete = 9,
            SaveDtlRecord = 10,
            SelectRec = 11,
            EmailRequired = 12,
            FilePath = 13,
            SaveQuestion = 14,
            DeleteQuestion = 15,
            SaveSuccess = 16,
            DeleteSuccess = 17,
            SelectRequest = 18,
            AddSuccess=19,
            UpdateSuccess=20,
            ApplySuccess=21,
            SelectAtleastOne=22,
            NoLineAvailable=23

        };

        //Create Static Variable- Message Box
        public static C1.Win.C1Ribbon.C1RibbonForm frmMsgBox = new C1.Win.C1Ribbon.C1RibbonForm();
        /// <summary>
        /// This field is static, so one result is shared by every instance and call. It starts as
        /// Cancel until some code sets it.
        /// </summary>
        public static DialogResult msgBoxResult = DialogResult.Cancel;

        public void setPrivilagesForBetaRelease(ref string PrivilegesStatus)
        {
            try
            {
                // This applies only when the ReleaseType app setting is "beta", in any letter
                // case. A missing key makes ToString throw, so the message is shown and the status
                // is left unchanged.
                if (System.Configuration.ConfigurationManager.AppSettings["ReleaseType"].ToString().ToLower() == "beta")
                {
                    // The length-4 check limits this to a status that has no suffix yet. After
                    // "H0" or "H1" is appended, the status is 6 characters long, so a second call
                    // adds nothing.
                    if (PrivilegesStatus.Length == 4)
                    {
                        if (IsSixtyDaysCompleted())
                        {
                            // H0 is used once the sixty days have passed, and H1 while they have
                            // not.
                            PrivilegesStatus = PrivilegesStatus + "H0";
                        }
                        else
                        {
                            PrivilegesStatus = PrivilegesStatus + "H1";
                        }
                    }
                }
                
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(" Clscommon : setPrivilagesForBetaRelease - " + ex.Message);
            }

        }

        public bool IsMultivalveLineItem()
        {
            try
            {
                // Reads the first LINEINDEX row of the shared dsLineItem set. Convert.ToString
                // turns DBNull or null into empty text, which counts as not multi-valve.
                if (Convert.ToString(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]) != "")
                {
                    if (Convert.ToBoolean(clsAttributeInfo.dsLineItem.Tables["LINEINDEX"].Rows[0]["IsMultiValve"]))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                // A missing table or row, or a value that is not a boolean, also gives false.
                return false;
            }

        }
        /// <summary>
        /// These static controls are created once for the type and are shared by every instance.
        /// </summary>
        private static System.Windows.Forms.Label lblMessage = new System.Windows.Forms.Label();
        private static System.Windows.Forms.PictureBox picIconType = new System.Windows.Forms.PictureBox();
        private static System.Windows.Forms.TableLayoutPanel LayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        private static System.Windows.Forms.TableLayoutPanel tlpMessagePanel = new System.Windows.Forms.TableLayoutPanel();
        public bool IsSixtyDaysCompleted()
        {
            try
            {
                // An empty build date counts as completed, and so does any error. The method
                // returns true in both cases, which sets the beta suffixes to their "0" form.
                string sBuildDate = GetBuildDate();
                DateTime CurrentDate = System.DateTime.Now;

                if (sBuildDate != string.Empty)
                {
                    DateTime BuildDate = Convert.ToDateTime(sBuildDate);
                    // TimeSpan.Days counts whole days and drops the rest, so 60 days and 23 hours
                    // still gives false, and true begins at 61 whole days. Convert.ToDateTime
                    // parses the build date with the current culture.
                    if ((CurrentDate - BuildDate).Days <= 60)
                    {
                        return false;
                    }
                    return true;
                }
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(" Clscommon : IsFourtyDaysCompleted - " + ex.Message);
                return true;
            }
        }

        public void setCharStatusForBetaRelease(ref string PrivilegesStatusChar)
        {
            try
            {
                // This follows the same beta rule as setPrivilagesForBetaRelease, but for a
                // two-character status. It appends "0" after sixty days or "1" within them. A
                // status of any other length, including one already extended to three characters,
                // is left as it is.
                if (System.Configuration.ConfigurationManager.AppSettings["ReleaseType"].ToString().ToLower() == "beta")
                {
                    if (PrivilegesStatusChar.Length == 2)
                    {
                        if (IsSixtyDaysCompleted())
                        {
                            PrivilegesStatusChar = PrivilegesStatusChar + "0";
                        }
                        else
                        {
                            PrivilegesStatusChar = PrivilegesStatusChar + "1";
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(" Clscommon : setCharStatusForBetaRelease - " + ex.Message);
            }

        }
    }
}
