/*
 * Reads single values and tables from OLE DB databases, checks and tidies numeric text typed into
 * text boxes, and builds and reads back the advisory list kept in the line item's selection row.
 * GetQueryValue and FillDataTable sit under most lookups and share the class-level sql, cmd,
 * dataAdapter and dataTable fields, so each call overwrites what the previous one left there.
 * ValidateAdvisory writes an "id:column," list through SaveFormData, and GetAdvisory and
 * GetAdvisoryCount later split that list apart. ValidatePipeSize and ChangeSizeFormate turn stored
 * size text into numbers for one advisory check. Many methods catch their own exceptions and
 * return a default or show a message box instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Text.RegularExpressions;

namespace MelvoLin
{
    public partial class clsCommon
    {
        #region Methods

        #region common Function
        /// <summary>
        /// Returns the CN multiplier stored for one company as text, with "0" as the fallback for a
        /// missing, empty or failing lookup.
        /// </summary>
        public string GetProjectInfoCNMultiplier(int sBrandId)
        {
            string sql = "";
            string sCNMultiplier = "0";
            try
            {
                // Because sBrandId is an int, the converted number is all that reaches the SQL
                // text.
                sql = "SELECT CNMultiplier FROM Brand_CNMultiplier WHERE CompanyID =" + Convert.ToInt32(sBrandId).ToString();
                sCNMultiplier = Convert.ToString(GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                // Convert.ToString gives "" for null or DBNull, for example when no row matches
                // the company, so that case also becomes "0".
                if (string.IsNullOrEmpty(sCNMultiplier)) sCNMultiplier = "0";
            }
            catch
            {
            }
            return sCNMultiplier;
        }

        /// <summary>
        /// Reads Discount from PROJECTINFO as text and returns "0" when the value is empty or the
        /// lookup throws.
        /// </summary>
        public string GetProjectInfoDiscount()
        {
            string sql = "";
            string sDiscount = "0";
            try
            {
                sql = "SELECT Discount FROM PROJECTINFO";
                sDiscount = Convert.ToString(GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                if (string.IsNullOrEmpty(sDiscount)) sDiscount = "0";
            }
            catch
            {
            }
            return sDiscount;
        }

        /// <summary>
        /// To Get Brand Name From Brand ID
        /// </summary>
        /// <param name="sBrandId"></param>
        /// <returns>Brand Name </returns>
        public string GetBrandNameFromId(string sBrandId)
        {
            string sBrandName = string.Empty;
            try
            {
                // Convert.ToInt32 throws on non-numeric text such as "abc", so the catch leaves
                // sBrandName empty and "" is returned. Only the parsed number goes into the query.
                sql = "SELECT BrandName FROM Brands_Ref WHERE BrandId=" + Convert.ToInt32(sBrandId).ToString();
                sBrandName = Convert.ToString(GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sInputConnString));

                // An id of "100", with or without surrounding spaces, always yields "Other",
                // whatever Brands_Ref holds for it.
                if (sBrandId.Trim() == "100")
                    sBrandName = "Other";
            }
            catch (Exception ex)
            {
            }
            return sBrandName;
        }

        /// <summary>
        /// To Get BrandID from Brand Name 
        /// </summary>
        /// <param name="sBrandName"></param>
        /// <returns>BrandID</returns>
        public int GetBrandIdFromName(string sBrandName)
        {
            string sBrandId = "0";

            try
            {
                // Single quotes are doubled so a name like O'Neil stays inside the SQL literal. A
                // null name gives the literal ''.
                sql = "SELECT BrandId FROM Brands_Ref WHERE BrandName='" + (sBrandName == null ? null : sBrandName.Replace("'", "''")) + "' ";
                sBrandId = Convert.ToString(GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput));
            }
            catch
            {
            }

            // GetQueryValue on this connection returns null when there is no match or the query
            // fails, and Convert.ToString turns null into "". Both cases end up as brand id 0.
            if (sBrandId == "")
                sBrandId = "0";

            // This parse is outside the try, so a stored value that isn't integer text throws to
            // the caller.
            return int.Parse(sBrandId);
        }

        /// <summary>
        /// To Fill DataTable
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="objOledbCon"></param>
        /// <returns></returns>
        public DataTable FillDataTable(string sql, OleDbConnection objOledbCon)
        {
            // Works on a new connection built from the given connection string, so the caller's
            // connection object is never opened or closed here.
            OleDbConnection objOleDbCon = new OleDbConnection(objOledbCon.ConnectionString);
            try
            {
                // The adapter goes into the shared dataAdapter field and is disposed and cleared
                // in the finally block.
                dataAdapter = new OleDbDataAdapter(sql, objOleDbCon);

                // DisposeFillDataTable runs before the shared dataTable field is replaced with a
                // new empty table.
                DisposeFillDataTable();
                dataTable = new DataTable();

                // Fill opens the closed connection for the query and closes it again when done.
                // The finally block still checks the state before disposing it.
                dataAdapter.Fill(dataTable);
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box with the global error title instead of being
                // thrown.
                MessageBox.Show(ex.Message, clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
            }
            finally
            {
                dataAdapter.Dispose();
                dataAdapter = null;
                if (objOleDbCon.State == ConnectionState.Open)
                    objOleDbCon.Close();
                objOleDbCon.Dispose();
                objOleDbCon = null;
            }
            // A copy is returned so the caller's table is not affected when the next call replaces
            // the shared dataTable field.
            return dataTable.Copy();
        }

        /// <summary>
        /// Runs sSql on the given connection and returns the first column of the first row, or null
        /// when there are no rows or the query fails.
        /// </summary>
        public object GetQueryValue(string sSql, OleDbConnection objOledbCon)
        {
            object objValue = null;
            try
            {
                // The connection is opened only if it is closed, and it is left open after the
                // call, so later calls on the same connection reuse it.
                if (objOledbCon.State == ConnectionState.Closed)
                    objOledbCon.Open();
                // The shared cmd field is created on first use and is disposed in the finally
                // block after each query.
                if (cmd == null)
                    cmd = new OleDbCommand();

                cmd.Connection = objOledbCon;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                objValue = cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                // On error a message box with a fixed caption is shown and null is returned, so
                // callers that call ToString on the result throw next.
                MessageBox.Show(ex.Message, "Smart Select Error");
            }
            finally
            {
                cmd.Dispose();
            }
            return objValue;
        }

        /// <summary>
        /// True only for non-empty text whose characters are all ASCII digits, so "123" passes
        /// while "12.3", "-5" and " 7" fail. A null argument throws.
        /// </summary>
        public bool IsNumeric(string sValue)
        {
            if (sValue.Length == 0)     // If there is no text return false.
            {
                return false;
            }
            else
            {
                // Loop through the characters and return false if the
                // char is not between '0' and '9'.
                int iTemp;
                for (int i = 0; i < sValue.Length; i++)
                {
                    iTemp = sValue[i];
                    // 48 and 57 are the codes of '0' and '9'.
                    if (iTemp < 48 || iTemp > 57)
                    {
                        return false;
                    }
                }

                return true;    // Otherwise return true.
            }
        }

        /// <summary>
        /// Accepts digits and '.' only. The number and position of points aren't checked, so "."
        /// and "1.2.3" also pass, while "-1" fails.
        /// </summary>
        public bool IsNumericOrDecimal(string sValue)
        {
            if (sValue.Length == 0)     // If there is no text return false.
            {
                return false;
            }
            else
            {
                // Loop through the characters and return false if the
                // char is not between '0' and '9' and is not '.'.
                int iTemp;
                for (int i = 0; i < sValue.Length; i++)
                {
                    iTemp = sValue[i];
                    if (iTemp < 48 || iTemp > 57)
                    {
                        // 46 is the code of '.'.
                        if (!(iTemp == 46))
                        {
                            return false;
                        }
                    }
                }
                return true;    // Otherwise return true.
            }
        }

        /// <summary>
        /// Returns true when the key code is neither a digit code (48 to 57) nor 8, the backspace
        /// code. For example 65 gives true, while 53 and 8 give false.
        /// </summary>
        public bool IsNumeric(int Value)
        {
            if ((Value < 48 || Value > 57) && Value != 8)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Checks one key press against text that is limited to iPrefix digits before the point and
        /// iSuffix after it. Returns the key code to let the key through, or 0 to reject it.
        /// </summary>
        public int fn_ValidateDecimal(string sData, int iPrefix, int iSuffix, int ikeyAscii)
        {
            int functionReturnValue = 0;
            int iSuffixLen = 0;
            int iLen = 0;

            try
            {
                iLen = 0;

                //To check for a value of '0' to '9', a backspace or a '.'.
                if (((ikeyAscii >= 48 && ikeyAscii <= 57) || ikeyAscii == 8) || ikeyAscii == 46) // '0' to '9', backspace, '.'
                {
                    // With no point yet, the digits typed so far all count against iPrefix.
                    if (sData.IndexOf(".", 0) == -1) //To check there are no points characters in the existing string.
                    {
                        // Length of the text as it would be after this key. For example, sData
                        // "12" with key '3' gives "123", length 3.
                        iLen = string.Concat(sData, Convert.ToChar(ikeyAscii)).Length;
                        // With iPrefix 2, "123" has length 3, which is over the limit, so the key
                        // is rejected. A '.' or a backspace is accepted whatever the length.
                        if (iLen > iPrefix && ikeyAscii != 46 && ikeyAscii != 8) //To check the new string length is not longer than iPrefix, it is not a '.' and is an allowable keypress.
                        {
                            iLen = 0;
                        }
                        else
                        {
                            iLen = ikeyAscii;
                        }
                    }
                    else if (sData.IndexOf(".", 0) != -1 && string.Concat(sData, Convert.ToChar(ikeyAscii)).Substring(sData.IndexOf(".", 0) + 1).ToString() != "")
                    {
                        // Once there is a point, only the digits after it are counted. For
                        // example, sData "12.5" gives iSuffixLen 1.
                        iSuffixLen = sData.Substring(sData.IndexOf(".") + 1).Length;
                        // With iSuffix 2, "12.5" and key '7' gives 1 < 2, so 55 is returned.
                        // "12.57" and key '8' gives 0, and a second '.' is always rejected. A
                        // backspace is always accepted.
                        if (!(iSuffixLen < iSuffix || ikeyAscii == 8) || ikeyAscii == 46)
                        {
                            iLen = 0;
                        }
                        else
                        {
                            iLen = ikeyAscii;
                        }
                    }

                    else if (sData.IndexOf(".") > 0 && ikeyAscii == 46)
                    {
                        iLen = 0;
                    }
                }
                //Reset the value if keypress is not numeric
                else { iLen = 0; }

                functionReturnValue = iLen;
                return functionReturnValue;

            }
            catch (Exception ex)
            {
                functionReturnValue = 0;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Does the same check as fn_ValidateDecimal but also allows a '-' key. A leading '-' is
        /// not counted against iPrefix, and only one '-' is accepted.
        /// </summary>
        public int fn_ValidateDecimal_Minus(string sData, int iPrefix, int iSuffix, int ikeyAscii)
        {
            int functionReturnValue = 0;
            int iSuffixLen = 0;
            int iLen = 0;

            try
            {
                iLen = 0;

                //To check for a value of '0' to '9', a backspace, a '.' or a '-'.
                if ((ikeyAscii >= 48 && ikeyAscii <= 57) || ikeyAscii == 8 || ikeyAscii == 46 || ikeyAscii == 45) // '0' to '9', backspace, '.', '-'
                {

                    // Rejects a key that would make the text start with "." or with "-.". For
                    // example, sData "-" with key '.' gives "-.", so 0 is returned.
                    if ((string.Concat(sData, Convert.ToChar(ikeyAscii)).IndexOf(".", 0) == 0) || (string.Concat(sData, Convert.ToChar(ikeyAscii)).IndexOf("-", 0) == 0) && (string.Concat(sData, Convert.ToChar(ikeyAscii)).IndexOf(".", 0) == 1))  //start with .
                    {
                        iLen = 0; return iLen;
                    }

                    if (sData.IndexOf(".", 0) == -1) //To check there are no points characters in the existing string.
                    {

                        // The leading minus is taken off the count. For example, sData "-12" with
                        // key '3' gives length 4, then 3, which is over an iPrefix of 2.
                        iLen = string.Concat(sData, Convert.ToChar(ikeyAscii)).Length;
                        if (sData.IndexOf("-", 0) == 0)
                            iLen = iLen - 1;

                        // With iPrefix 3, typing '-' into empty text gives length 1 and returns
                        // 45. The later check still rejects a second '-'.
                        if (iLen > iPrefix && ikeyAscii != 46 && ikeyAscii != 8) //To check the new string length is not longer than iPrefix, it is not a '.' and is an allowable keypress.
                            iLen = 0;
                        else
                            iLen = ikeyAscii;
                    }


                    else if (string.Concat(sData, Convert.ToChar(ikeyAscii)).IndexOf(".") != -1 && string.Concat(sData, Convert.ToChar(ikeyAscii)).Substring(sData.IndexOf(".") + 1).ToString() != "")
                    {
                        // The suffix count uses only the existing text, so the digits after the
                        // point are counted before this key is added.
                        if (sData.IndexOf(".", 0) != -1)
                            iSuffixLen = sData.Substring(sData.IndexOf(".", 0) + 1).Length;
                        // Same rule as the unsigned version: under iSuffix digits after the point,
                        // or a backspace, passes. Any further '.' is rejected.
                        if (!(iSuffixLen < iSuffix || ikeyAscii == 8) || ikeyAscii == 46)
                            iLen = 0;
                        else
                            iLen = ikeyAscii;
                    }

                    else if (sData.IndexOf(".", 0) != -1 && ikeyAscii == 46)
                    {
                        iLen = 0;
                    }
                }

                else { iLen = 0; }
                //Allow only one - in the text
                if (sData.Contains('-') && ikeyAscii == 45) // 45 = '-'
                    iLen = 0;

                // The single-minus rule is applied last, so it overrides any acceptance from the
                // branches above.
                functionReturnValue = iLen;
                return functionReturnValue;
            }
            catch (Exception ex)
            {
                functionReturnValue = 0;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Function to validate decimal in Textbox KeyPress
        /// </summary>
        /// <param name="Newtext">Custom text box Text property</param>
        /// <param name="OldText">-1</param>
        /// <param name="index">Custom text box SelectionStart property</param>
        /// <param name="iPrefix">No of digit Before decimal </param>
        /// <param name="iSuffix">No of digit After decimal </param>
        /// <param name="iAscii">KeyEventArgs Asscii Code</param>
        /// <param name="isNegative">Is Negative Or Not</param>
        /// <returns>True False</returns>
        public bool validateDecimal(string Newtext, string OldText, int index, int iPrefix, int iSuffix, int iAscii, bool isNegative)
        {
            // Returns false when the resulting text fits the pattern and true when it doesn't. The
            // pattern is an optional '-', up to iPrefix digits, and an optional point with up to
            // iSuffix digits, or else 100, 100.0 or 100.00 with an optional '-'.
            if (isNegative)
            {
                //Handling Back Key press
                if (OldText != string.Empty || iAscii != 8)
                {

                    // Key codes 22 and 3 with the caret at position 0 return false straight away,
                    // before any pattern check.
                    if (iAscii == 22 && index == 0 || (iAscii == 3 && index == 0))
                    {
                        return false;
                    }
                    else if (iAscii == 8 && index > 0)
                    {
                        // For backspace, the character before the caret is removed from OldText
                        // and the shortened text is checked instead of Newtext. For example,
                        // OldText "12.3" with index 3 becomes "123".
                        OldText = OldText.Remove(index - 1, 1);
                        // With iPrefix 2 and iSuffix 2, "-12.34" matches and gives false, "123"
                        // fails both alternatives and gives true, and "-100.00" matches the second
                        // alternative.
                        if (Regex.IsMatch(OldText, "^-?[0-9]{0," + iPrefix + "}(\\.[0-9]{0," + iSuffix + "})?$|^-?(100)(\\.[0]{1,2})?$"))
                        {
                            return false;
                        }
                        else
                            return true;
                    }
                    else if (OldText.IndexOf(".") != -1 || iAscii != 46)
                    {
                        // Used when OldText already has a point or the key isn't '.', so Newtext
                        // is checked as it stands.
                        if (Regex.IsMatch(Newtext, "^-?[0-9]{0," + iPrefix + "}(\\.[0-9]{0," + iSuffix + "})?$|^-?(100)(\\.[0]{1,2})?$"))
                        {
                            return false;
                        }
                        else
                            return true;
                    }
                    else
                    {
                        // A first '.' is also allowed when OldText is empty, whatever the pattern
                        // says about Newtext.
                        if (Regex.IsMatch(Newtext, "^-?[0-9]{0," + iPrefix + "}(\\.[0-9]{0," + iSuffix + "})?$|^-?(100)(\\.[0]{1,2})?$") || OldText == string.Empty)
                        {
                            return false;
                        }
                        else
                            return true;
                    }
                }
                else
                    return true;
            }
            else
            {
                //Handling Back Key press
                if (OldText != string.Empty || iAscii != 8)
                {

                    if (iAscii == 22 && index == 0 || (iAscii == 3 && index == 0))
                    {
                        return false;
                    }
                    else if (iAscii == 8 && index > 0)
                    {
                        OldText = OldText.Remove(index - 1, 1);
                        // Unsigned mode drops the '-' from the first alternative only. The 100
                        // alternative keeps its optional '-', so "-100" still gives false here.
                        if (Regex.IsMatch(OldText, "^[0-9]{0," + iPrefix + "}(\\.[0-9]{0," + iSuffix + "})?$|^-?(100)(\\.[0]{1,2})?$"))
                        {
                            return false;
                        }
                        else
                            return true;
                    }
                    else if (OldText.IndexOf(".") != -1 || iAscii != 46)
                    {
                        // With iPrefix 3 and iSuffix 1, "45.6" gives false, while "45.67" and "-4"
                        // give true.
                        if (Regex.IsMatch(Newtext, "^[0-9]{0," + iPrefix + "}(\\.[0-9]{0," + iSuffix + "})?$|^-?(100)(\\.[0]{1,2})?$"))
                        {
                            return false;
                        }
                        else
                            return true;
                    }
                    else
                    {
                        if (Regex.IsMatch(Newtext, "^[0-9]{0," + iPrefix + "}(\\.[0-9]{0," + iSuffix + "})?$|^-?(100)(\\.[0]{1,2})?$") || OldText == string.Empty)
                        {
                            return false;
                        }
                        else
                            return true;
                    }
                }
                else
                    return true;
            }

        }

        /// <summary>
        /// Function to check whether given number is inside entered text box range
        /// </summary>
        /// <param name="sData"></param>
        /// <param name="iPreLength"></param>
        /// <param name="iPostLength"></param>
        /// <returns>True-Valid and False-Invalid</returns>
        public bool ValidateNumber(string sData, int iPreLength, int iPostLength)
        {
            // Returns true when sData is digits with at most one point, has at most iPreLength
            // digits before the point and at most iPostLength after it. Any exception also ends in
            // true.
            try
            {
                string sText = sData;
                string splitPre; string splitPost;
                int iiPreLength;


                // Only the first point is removed. A second one stays and makes IsNumeric fail.
                if (sText.Contains('.'))
                {
                    int iIndex = Convert.ToInt16(sText.IndexOf('.'));
                    sText = sText.Remove(iIndex, 1);
                }

                // Empty text, a lone ".", a sign or any other character gives false here.
                if (!IsNumeric(sText)) return false;

                if (sData != string.Empty)
                {
                    // With a point, the whole length is compared first, and the text is split only
                    // when that length, or the part after the point, is over a limit.
                    if (sData.Contains('.'))
                    {
                        // Text is split and checked when it is longer than iPreLength or has
                        // more than iPostLength digits after the point.
                        if (sData.Length > iPreLength || sData.Length - (sData.IndexOf('.') + 1) > iPostLength)
                        {
                            // With iPreLength 3 and iPostLength 2, "12.345" splits into "12" and
                            // "345", and 3 > 2 gives false. "12.3" splits into "12" and "3" and
                            // passes.
                            int iIndex = sData.IndexOf('.');
                            splitPre = sData.Substring(0, iIndex);
                            iiPreLength = sData.Length - (splitPre.Length + 1);
                            splitPost = sData.Substring(iIndex + 1, iiPreLength);

                            if (splitPre.Length > iPreLength || splitPost.Length > iPostLength)
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // Without a point the whole text is the integer part. With iPreLength 3,
                        // "1234" gives false.
                        if (sData.Length > iPreLength)
                        {
                            return false;
                        }
                    }
                }
            }
            catch { }
            // Reached both for valid input and after any swallowed exception.
            return true;
        }
        /// <summary>
        /// Normalises a text box's numeric text in place by dropping extra leading and trailing
        /// zeros, adding a leading 0 before a bare point, and clearing text that is out of range or
        /// is only a sign.
        /// </summary>
        public void setDecimalText(TextBox txtBox)
        {
            // Unless the box name contains "temperature" (in any case), text beyond 9 integer
            // digits or 3 decimals, outside the 100 forms, is cleared and nothing else is done.
            // Temperature boxes skip this range check.
            try
            {
                //Verify Value greater than 9 digit also contains more than 3 decimal points
                if (!txtBox.Name.ToLower().Contains("temperature") && !Regex.IsMatch(txtBox.Text, "^-?[0-9]{0,9}(\\.[0-9]{0,3})?$|^-?(100)(\\.[0]{1,2})?$"))
                {
                    // Clearing here returns early, so an empty box never becomes "0".
                    txtBox.Text = string.Empty;
                    return;
                }

                if (txtBox.Text != string.Empty)
                {
                    // Sign handling: the minus is stripped, zeros are trimmed, and the minus is
                    // put back. For example, "-007.50" becomes "-7.50", and "-0.5" passes through
                    // "-.5" and comes back as "-0.5".
                    if (txtBox.Text.StartsWith("-"))
                    {
                        txtBox.Text = txtBox.Text.TrimStart(new char[] { '-' });
                        txtBox.Text = txtBox.Text.TrimStart(new char[] { '0' });
                        txtBox.Text = txtBox.Text.Insert(0, "-");
                        if (txtBox.Text.Contains("-."))
                            txtBox.Text = txtBox.Text.Replace("-.", "-0.");
                    }
                    // Zeros are trimmed only at the front, so integer trailing zeros stay: "0100"
                    // becomes "100".
                    txtBox.Text = txtBox.Text.TrimStart(new char[] { '0' });
                    // Trailing zeros are cut only when there is a point. For example, "2.500"
                    // becomes "2.5", and "3.000" becomes "3." and then "3".
                    if (txtBox.Text.Contains('.'))
                        txtBox.Text = txtBox.Text.TrimEnd(new char[] { '0' });
                    if (txtBox.Text.EndsWith("."))
                        txtBox.Text = txtBox.Text.TrimEnd(new char[] { '.' });
                    // Text made only of zeros, such as "000" or "0.00", is trimmed to nothing and
                    // becomes "0".
                    if (txtBox.Text == string.Empty)
                        txtBox.Text = "0";

                    // For example, "0.25" loses its leading zero above, becomes ".25", and is
                    // restored here to "0.25".
                    if (txtBox.Text.StartsWith("."))
                        txtBox.Text = txtBox.Text.Insert(0, "0");

                    // "-0" leaves only "-" after trimming, and that is cleared to empty text.
                    if (txtBox.Text == "-")
                    {
                        txtBox.Text = "";
                    }
                }
                txtBox = null;
            }
            catch { }
        }
        //To set the Advisories in attribute Database
        public void ValidateAdvisory()
        {
            // Builds the advisory string as entries "id:column," with no spaces. The column is 1
            // to 5 for the Max, Norm, Min, Other and ShutOff service columns, or -1 for the pipe
            // size check. For example, MaxTravel 10 and NormTravel 90 on a non-zero ValveModel
            // give "2:1,3:2,".
            StringBuilder sbAdv = new StringBuilder();

            sql = "SELECT AdvisoryID,AdvisoryDesc FROM Advisory WHERE LanguageId = 1";
            // Advisory rows come from language 1, and their order decides the order of entries in
            // the string. Ids outside 1 to 6 match no case and add nothing.
            DataTable dt = FillDataTable(sql, sInputConString);
            string[] arrAdv = new string[4];
            // SetTableName runs before sSelectionTableName and sServiceConditionTableName are
            // used. It and FillDataTable sit outside the try, so exceptions from them reach the
            // caller.
            SetTableName();

            try
            {
                // All checks read only row 0 of the line item's tables.
                for (int iRow = 0; iRow < dt.Rows.Count; iRow++)
                {
                    switch ((int)dt.Rows[iRow]["AdvisoryID"])
                    {
                        case 1:
                            {
                                // Case 1 has no try of its own. If it throws, control goes to the
                                // outer catch and nothing is saved for this call.
                                string sValveSize = clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveSize"].ToString();
                                if (ValidatePipeSize(sValveSize))
                                    sbAdv.Append("1:-1,");
                                break;
                            }
                        case 2:
                            {
                                try
                                {
                                    // An empty travel cell is skipped. Any value under 15 adds an
                                    // entry when ValveModel is not 0. An exception stops the rest
                                    // of the checks for this case only.
                                    if (clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["MaxTravel"].ToString() != "")
                                    {
                                        if (Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["MaxTravel"]) < 15 && Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"]) != 0)
                                            sbAdv.Append(dt.Rows[iRow]["AdvisoryID"].ToString() + ":1,");
                                    }
                                    if (clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["NormTravel"].ToString() != "")
                                    {
                                        if (Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["NormTravel"]) < 15 && Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"]) != 0)
                                            sbAdv.Append(dt.Rows[iRow]["AdvisoryID"].ToString() + ":2,");
                                    }
                                    if (clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["MinTravel"].ToString() != "")
                                    {
                                        if (Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["MinTravel"]) < 15 && Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"]) != 0)
                                            sbAdv.Append(dt.Rows[iRow]["AdvisoryID"].ToString() + ":3,");
                                    }
                                    if (clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["OtherTravel"].ToString() != "")
                                    {
                                        if (Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["OtherTravel"]) < 15 && Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"]) != 0)
                                            sbAdv.Append(dt.Rows[iRow]["AdvisoryID"].ToString() + ":4,");
                                    }
                                    if (clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["ShutOffTravel"].ToString() != "")
                                    {
                                        if (Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["ShutOffTravel"]) < 15 && Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["ValveModel"]) != 0)
                                            sbAdv.Append(dt.Rows[iRow]["AdvisoryID"].ToString() + ":5,");
                                    }
                                }
                                catch (Exception ex)
                                { }
                                break;
                            }
                        case 3:
                            {
                                try
                                {

                                    // Case 3 flags travel values above 85 in each column and
                                    // doesn't look at ValveModel. A value of exactly 85 or 15
                                    // triggers neither case.
                                    if (clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["MaxTravel"].ToString() != "")
                                    {
                                        if (Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["MaxTravel"]) > 85)
                                            sbAdv.Append(dt.Rows[iRow]["AdvisoryID"].ToString() + ":1,");
                                    }
                                    if (clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["NormTravel"].ToString() != "")
                                    {
                                        if (Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["NormTravel"]) > 85)
                                            sbAdv.Append(dt.Rows[iRow]["AdvisoryID"].ToString() + ":2,");
                                    }
                                    if (clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["MinTravel"].ToString() != "")
                                    {
                                        if (Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["MinTravel"]) > 85)
                                            sbAdv.Append(dt.Rows[iRow]["AdvisoryID"].ToString() + ":3,");
                                    }
                                    if (clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["OtherTravel"].ToString() != "")
                                    {
                                        if (Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["OtherTravel"]) > 85)
                                            sbAdv.Append(dt.Rows[iRow]["AdvisoryID"].ToString() + ":4,");
                                    }
                                    if (clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["ShutOffTravel"].ToString() != "")
                                    {
                                        if (Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["ShutOffTravel"]) > 85)
                                            sbAdv.Append(dt.Rows[iRow]["AdvisoryID"].ToString() + ":5,");
                                    }
                                }
                                catch
                                { }
                                break;
                            }
                        case 4:
                            {
                                // Case 4 adds a column's entry only when its sound level cell
                                // holds exactly the text "XX".
                                if (clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["MaxSoundLVL"].ToString() == "XX")
                                    sbAdv.Append(dt.Rows[iRow]["AdvisoryID"].ToString() + ":1,");
                                if (clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["NormSoundLVL"].ToString() == "XX")
                                    sbAdv.Append(dt.Rows[iRow]["AdvisoryID"].ToString() + ":2,");
                                if (clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["MinSoundLVL"].ToString() == "XX")
                                    sbAdv.Append(dt.Rows[iRow]["AdvisoryID"].ToString() + ":3,");
                                if (clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["OtherSoundLVL"].ToString() == "XX")
                                    sbAdv.Append(dt.Rows[iRow]["AdvisoryID"].ToString() + ":4,");
                                if (clsAttributeInfo.dsLineItem.Tables[sServiceConditionTableName].Rows[0]["ShutOffSoundLVL"].ToString() == "XX")
                                    sbAdv.Append(dt.Rows[iRow]["AdvisoryID"].ToString() + ":5,");
                                break;
                            }

                        case 5:
                            {
                                try
                                {
                                    // Cases 5 and 6 add a single column-1 entry from global flags
                                    // set elsewhere, not from the line item tables.
                                    if (clsGlobalVariables.objclsGlobalVariables.IsDeltaPGreaterThan600)
                                    {
                                        sbAdv.Append("5:1,");
                                    }
                                }
                                catch { }
                                break;
                            }
                        case 6:
                            {
                                try
                                {
                                    if (clsGlobalVariables.objclsGlobalVariables.bIsGreaterCavitation)
                                        sbAdv.Append("6:1,");
                                }
                                catch { }
                                break;
                            }
                    }
                }

                // The four values are passed to SaveFormData: the column name "Advisories", the
                // built string (empty when nothing is flagged), "false" and an empty string.
                arrAdv[0] = "Advisories";
                arrAdv[1] = sbAdv.ToString();
                arrAdv[2] = "false";
                arrAdv[3] = "";

                // The advisory string is written to the selection table, where GetAdvisory and
                // GetAdvisoryCount read it back.
                clsAttributeInfo.objAttributeInfo.SaveFormData(ref arrAdv, sSelectionTableName);

                dt.Clear();
                dt.Dispose();
                dt = null;

                Array.Clear(arrAdv, 0, arrAdv.Length);
                arrAdv = null;
            }
            catch (Exception ex)
            {
            }
            if (arrAdv != null)
                Array.Clear(arrAdv, 0, arrAdv.Length);
            arrAdv = null;
        }

        /// <summary>
        /// Turns the stored advisory string into a table with a 1-based AdvNo and a description per
        /// entry. If any step throws, the rows built so far are returned.
        /// </summary>
        public DataTable GetAdvisory()
        {
            DataTable dtAdv = new DataTable();
            DataRow dr;
            int cnt = 0;



            dtAdv.Columns.Add("AdvNo");
            dtAdv.Columns.Add("AdvDesc");

            try
            {
                SetTableName();
                string sAdvisoryDesc = "";
                string sAdvisory = clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Advisories"].ToString();
                // The trailing comma leaves an empty last piece, which the check below skips. For
                // example, "1:-1,3:2," gives three pieces, two of which are used.
                string[] arr = sAdvisory.Split(',');

                foreach (string sSplit in arr)
                {
                    // Only non-empty pieces are counted, so AdvNo runs 1, 2, 3 with no gaps.
                    if (sSplit != "")
                    {
                        cnt = cnt + 1;
                        dr = dtAdv.NewRow();

                        string[] arrAdv = sSplit.Split(':');
                        // The id part must parse as an integer, and only that number goes into the
                        // query. A piece without ':' makes arrAdv[1] throw and ends the loop.
                        string sql = " SELECT AdvisoryDesc FROM Advisory  WHERE AdvisoryID = " + Convert.ToInt32(arrAdv[0]).ToString() + " AND LanguageId= 1";
                        sAdvisoryDesc = GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();


                        // Column 1 to 5 replaces the "<Service Column Name>" placeholder with
                        // "Service Column n". A "-1" or any other value leaves the description
                        // unchanged.
                        switch (arrAdv[1])
                        {
                            case "-1": break;
                            case "1":
                                sAdvisoryDesc = sAdvisoryDesc.Replace("<Service Column Name>", "Service Column 1");
                                break;
                            case "2":
                                sAdvisoryDesc = sAdvisoryDesc.Replace("<Service Column Name>", "Service Column 2");
                                break;
                            case "3":
                                sAdvisoryDesc = sAdvisoryDesc.Replace("<Service Column Name>", "Service Column 3");
                                break;
                            case "4":
                                sAdvisoryDesc = sAdvisoryDesc.Replace("<Service Column Name>", "Service Column 4");
                                break;
                            case "5":
                                sAdvisoryDesc = sAdvisoryDesc.Replace("<Service Column Name>", "Service Column 5");
                                break;
                        }
                        // For "1:-1,3:2," the table gets ("1", text of advisory 1) and ("2", text
                        // of advisory 3 naming Service Column 2).
                        dr["AdvNo"] = cnt.ToString();
                        dr["AdvDesc"] = sAdvisoryDesc;
                        dtAdv.Rows.Add(dr);
                    }
                }
                Array.Clear(arr, 0, arr.Length);
                arr = null;
            }
            catch (Exception ex)
            { }
            return dtAdv;
        }

        /// <summary>
        /// Counts advisory entries by counting commas in the stored string. Any exception gives 0.
        /// </summary>
        public int GetAdvisoryCount()
        {
            int cnt = 0;
            try
            {
                SetTableName();
                if (clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].ToString() != null)
                {
                    string sAdvisory = clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["Advisories"].ToString();
                    string[] arr = sAdvisory.Split(',');
                    // Each entry ends in a comma, so there is one more piece than there are
                    // entries. For example, "1:-1,3:2," gives 3 pieces and a count of 2, and ""
                    // gives 1 piece and a count of 0.
                    cnt = arr.Length - 1;
                    Array.Clear(arr, 0, arr.Length);
                    arr = null;
                }
            }
            catch (Exception ex)
            { }
            return cnt;
        }
        //For the pipe in size validation while selecting the valve size in that Column
        private bool ValidatePipeSize(string sValveSize)
        {
            SetTableName();
            // Returns true when the selected valve size falls outside the min to max range allowed
            // for the row's pipe size. An empty size or any exception gives false.
            bool bAdvisory = false;
            try
            {
                if (sValveSize != "")
                {
                    // PipeInSize in the selection row must hold integer text. It selects the
                    // PipeIn_Valve_Size row whose limits apply.
                    int iPipeSize = Convert.ToInt32(clsAttributeInfo.dsLineItem.Tables[sSelectionTableName].Rows[0]["PipeInSize"].ToString());

                    sql = "SELECT MinValveSize FROM PipeIn_Valve_Size WHERE PipeInSizeID = " + iPipeSize.ToString();
                    // The cast needs the query to return a boxed double. A null or another numeric
                    // type throws, and the catch gives false.
                    double dMinValve = (double)GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                    sql = "SELECT MaxValveSize FROM PipeIn_Valve_Size WHERE PipeInSizeID = " + iPipeSize.ToString();
                    double dMaxValve = (double)GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.objOleDbConnInput);

                    sql = " SELECT ValveSizein  FROM ValveSize_Ref  WHERE ValveSizeID = " + Convert.ToInt32(sValveSize).ToString();
                    string sSelectedValve = GetQueryValue(sql, sInputConString).ToString();
                    // The stored size text, such as "1-1/2", is turned into a plain number before
                    // it is compared.
                    sSelectedValve = ChangeSizeFormate(sSelectedValve);
                    double dSeletedValve = Convert.ToDouble(sSelectedValve);

                    // With min 2 and max 4, a valve of "1-1/2" gives 1.5, which is below the
                    // minimum, so the advisory is raised. The limits themselves are inside the
                    // range.
                    if (dSeletedValve < dMinValve || dSeletedValve > dMaxValve)
                    {
                        bAdvisory = true;
                    }
                }
            }
            catch (Exception ex)
            { }
            return bAdvisory;
        }

        /// <summary>
        /// To Change Size Format As per UOM
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public string ChangeSizeFormate(string input)
        {
            // Converts size text to decimal text. In non-metric units, "W-N/D" becomes W + N/D and
            // "N/D" becomes N/D. In metric units a '"' is stripped. Empty input is returned as is.
            string sUOMType = null;

            if (input.Length > 0)
            {
                // The product type decides which line item table's UOM is read: sSelection for CV
                // and TSO, or for BT with a control valve, and sDSHSelection for BT alone.
                if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)PRODUCT_TYPE.CV || clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)PRODUCT_TYPE.TSO)
                    sUOMType = clsGlobalVariables.objclsGlobalVariables.sSelection;
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)PRODUCT_TYPE.BT && clsGlobalVariables.objclsGlobalVariables.G_bIsControlValveWithProduct)
                {
                    sUOMType = clsGlobalVariables.objclsGlobalVariables.sSelection;
                }
                else if (clsGlobalVariables.objclsGlobalVariables.G_iProductType == (int)PRODUCT_TYPE.BT)
                {
                    sUOMType = clsGlobalVariables.objclsGlobalVariables.sDSHSelection;
                }
                // Any UOM other than exactly "Metric" is treated as fractional input.
                if (clsAttributeInfo.dsLineItem.Tables[sUOMType].Rows[0]["UOM"].ToString() != "Metric")
                {
                    double dblNumerator;
                    string sWholeNumber, sFraction2;
                    double dblDenominator;
                    // The whole part is read before the '-' and the fraction after it. The
                    // fraction must contain '/', and any trailing character after the denominator
                    // makes the number conversion throw.
                    if (input.Contains('-'))
                    {
                        sWholeNumber = input.Substring(0, input.IndexOf('-'));
                        sFraction2 = input.Substring(input.IndexOf('-') + 1, input.Length - input.IndexOf('-')-1);

                        dblNumerator = Convert.ToDouble(sFraction2.Substring(0, sFraction2.IndexOf('/')));
                        dblDenominator = Convert.ToDouble(sFraction2.Substring(sFraction2.IndexOf('/') + 1, sFraction2.Length - sFraction2.IndexOf('/') - 1));

                        // For "1-1/2": (1 × 2 + 1) / 2 = 1.5, returned as "1.5" using the current
                        // culture's format.
                        return Convert.ToString((Convert.ToDouble(sWholeNumber) * dblDenominator + dblNumerator) / dblDenominator);
                    }
                    else if (input.Contains('/'))
                    {
                        // For "3/4": 3 / 4 gives "0.75".
                        dblNumerator = Convert.ToDouble(input.Substring(0, input.IndexOf('/')));
                        dblDenominator = Convert.ToDouble(input.Substring(input.IndexOf('/') + 1, input.Length - input.IndexOf('/') - 1));

                        return Convert.ToString(dblNumerator / dblDenominator);
                    }
                    else
                    {
                        return input;
                    }
                }
                else
                {
                    // Metric branch: when the text contains a '"', its last character is removed,
                    // so "25\"" becomes "25". This assumes the mark is at the end.
                    if (input.Contains('"'))
                    {
                        return input.Substring(0, input.Length - 1);
                    }
                    else
                    {
                        // Without a mark the whole text is returned unchanged.
                        return input.Substring(0, input.Length);
                    }
                }
            }

            return input;
        }

        /// <summary>
        /// Rewrites one character of each row's order code from its trim or cage settings and saves
        /// the new code to SELECTION in the project file, row by row.
        /// </summary>
        public void SetOrderCodeForDLO(DataTable dtSelection)
        {
            try
            {
                string sOrderCode = "";

                foreach (DataRow drSelRow in dtSelection.Rows)
                {
                    // The order code is edited as a char array, so it must be long enough for the
                    // index being set. A shorter code throws, the message box is shown, and the
                    // remaining rows are skipped.
                    sOrderCode = drSelRow["OrderCode"].ToString();
                    char[] chars = sOrderCode.ToCharArray();

                    // For ValveModel 3, character 10 (index 9) is chosen from the TrimType and
                    // TrimChar pair. For example, 102 and 103 give 'B'. A pair not listed keeps
                    // the old character, but the row is still written back.
                    if (Convert.ToInt16(drSelRow["ValveModel"]) == 3)
                    {
                        if (Convert.ToInt16(drSelRow["TrimType"]) == 101 && Convert.ToInt16(drSelRow["TrimChar"]) == 102)
                        {
                            chars[9] = 'F';
                        }
                        else if (Convert.ToInt16(drSelRow["TrimType"]) == 101 && Convert.ToInt16(drSelRow["TrimChar"]) == 101)
                        {
                            chars[9] = 'J';
                        }
                        else if (Convert.ToInt16(drSelRow["TrimType"]) == 102 && Convert.ToInt16(drSelRow["TrimChar"]) == 102)
                        {
                            chars[9] = 'H';
                        }
                        else if (Convert.ToInt16(drSelRow["TrimType"]) == 102 && Convert.ToInt16(drSelRow["TrimChar"]) == 101)
                        {
                            chars[9] = 'L';
                        }
                        else if (Convert.ToInt16(drSelRow["TrimType"]) == 102 && Convert.ToInt16(drSelRow["TrimChar"]) == 103)
                        {
                            chars[9] = 'B';
                        }
                        else if (Convert.ToInt16(drSelRow["TrimType"]) == 103 && Convert.ToInt16(drSelRow["TrimChar"]) == 102)
                        {
                            chars[9] = 'G';
                        }
                        else if (Convert.ToInt16(drSelRow["TrimType"]) == 103 && Convert.ToInt16(drSelRow["TrimChar"]) == 101)
                        {
                            chars[9] = 'X';
                        }
                        string sRevisedOrderCode = new string(chars);
                        // Single quotes in the code are doubled for the SQL literal. LineId is
                        // added as it is stored in the row.
                        string sUpdateQuery = "UPDATE SELECTION SET OrderCode = '" + sRevisedOrderCode.Replace("'", "''") + "' WHERE LineId = " + drSelRow["LineId"].ToString();
                        ExecuteQuery(sUpdateQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());

                    }
                    else if (Convert.ToInt16(drSelRow["ValveModel"]) == 9 && Convert.ToInt16(drSelRow["ProductBrand"]) == 1)
                    {
                        // For ValveModel 9 with ProductBrand 1, index 7 becomes 'B' only for
                        // CageType 101 with TrimChar 102. Every such row is written back whether
                        // or not it changed.
                        if (Convert.ToInt16(drSelRow["CageType"]) == 101 && Convert.ToInt16(drSelRow["TrimChar"]) == 102)
                        {
                            chars[7] = 'B';
                        }
                        string sRevisedOrderCode = new string(chars);
                        string sUpdateQuery = "UPDATE SELECTION SET OrderCode = '" + sRevisedOrderCode.Replace("'", "''") + "' WHERE LineId = " + drSelRow["LineId"].ToString();
                        ExecuteQuery(sUpdateQuery, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath());
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown with the method name in front and are not thrown.
                MessageBox.Show("clsCommon - SetOrderCodeForDLO() :" + ex.Message, clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
            }
        }

        /// <summary>
        /// To Change Size Format As per UOM
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public string ChangeSizeFormate(string input, string sUOMType)
        {

            // Does the same conversion with the unit passed in, and expects non-metric fractions
            // to end in one extra character, such as an inch mark.
            if (input.Length > 0)
            {
                if (sUOMType != "Metric")
                {
                    double dblNumerator;
                    string sWholeNumber, sFraction2;
                    double dblDenominator;
                    if (input.Contains('-'))
                    {
                        sWholeNumber = input.Substring(0, input.IndexOf('-'));
                        // The length leaves out the last character. For example, "1-1/2\"" gives
                        // whole "1" and fraction "1/2", so the result is "1.5".
                        sFraction2 = input.Substring(input.IndexOf('-') + 1, input.Length - input.IndexOf('-') - 2);

                        dblNumerator = Convert.ToDouble(sFraction2.Substring(0, sFraction2.IndexOf('/')));
                        dblDenominator = Convert.ToDouble(sFraction2.Substring(sFraction2.IndexOf('/') + 1, sFraction2.Length - sFraction2.IndexOf('/') - 1));

                        return Convert.ToString((Convert.ToDouble(sWholeNumber) * dblDenominator + dblNumerator) / dblDenominator);
                    }
                    else if (input.Contains('/'))
                    {
                        // The trailing character is dropped before the split, so "3/4\"" becomes
                        // "3/4" and then "0.75". Without that character the denominator loses its
                        // last digit.
                        input = input.Remove(input.Length - 1, 1);

                        dblNumerator = Convert.ToDouble(input.Substring(0, input.IndexOf('/')));
                        dblDenominator = Convert.ToDouble(input.Substring(input.IndexOf('/') + 1, input.Length -input.IndexOf('/') - 1));

                        return Convert.ToString(dblNumerator / dblDenominator);
                    }
                    else
                    {
                        return input;
                    }
                }
                else
                {
                    // Metric text loses its last character when it contains a '"'. Other text,
                    // including non-metric text without '-' or '/', is returned unchanged.
                    if (input.Contains('"'))
                    {
                        return input.Substring(0, input.Length - 1);
                    }
                    else
                    {
                        return input;
                    }

                }
            }
            return input;
        }

        /// <summary>
        /// Opens a document with the program the system gives its type. Mono's shell execute finds
        /// xdg-open but does not start it, so off Windows the file goes to xdg-open.
        /// </summary>
        public void OpenDocument(string sPath)
        {
            // A backslash directory separator is taken to mean Windows, where the path is passed
            // to the shell as it is.
            if (System.IO.Path.DirectorySeparatorChar == '\\')
                System.Diagnostics.Process.Start(sPath);
            else
                System.Diagnostics.Process.Start("xdg-open", "\"" + sPath.Replace('\\', '/') + "\"");
        }

        #region AppVersion
        // To Get the Application build version
        public string GetBuildVersion()
        {
            // Returns BuildVersion from the Version table, or "" when the lookup or the ToString
            // on its result throws.
            string sBuildVersion = "";
            try
            {
                sql = "SELECT BuildVersion FROM Version";
                sBuildVersion = GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sInputConnString).ToString();
            }
            catch (Exception ex)
            {
            }
            return sBuildVersion;
        }


        // To Get the Instrument & Positioner Pricing version
        public string GetBrandPricingVersion(int iProductBrand)
        {
            // Returns the pricing Version text for one product brand, or "" on failure.
            string sInsPriceVersion = "";
            try
            {
                sql = "SELECT Version FROM Version WHERE ProductBrandid = " + iProductBrand.ToString();
                // When no row exists, the result is null and ToString throws, so control moves to
                // the catch.
                sInsPriceVersion = GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sPricingConnString).ToString();
            }
            catch (Exception ex)
            {
                // Only brand 3 gets a missing row created with an empty version and is then read
                // again, giving "". This retry has no try of its own, so a failure there reaches
                // the caller. Other brands just return "".
                if (iProductBrand == 3) // Set the version for product brand 3
                {
                    sql = "INSERT INTO Version VALUES(3,'')";
                    ExecuteQuery(sql, clsGlobalVariables.objclsGlobalVariables.sPricingConnString);
                    sql = "SELECT Version FROM Version WHERE ProductBrandid = " + iProductBrand.ToString();
                    sInsPriceVersion = GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.sPricingConnString).ToString();
                }
            }
            return sInsPriceVersion;
        }
        #endregion AppVersion
        #endregion

        #endregion
    }
}
