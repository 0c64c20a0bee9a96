/*
 * Writes one row into SELECTION_ADDITIONAL for the current line item. Its values come from the
 * current selection's attributes through GetAttributeInfo and from the line status, counter and
 * parent ids on the global variables object. The insert runs only when the shared bSave flag is
 * already true, and the result is written back to that flag. Numeric attribute text goes into the
 * SQL unquoted after SqlNumber checks it, while text values pass through EscapeSqlText and are
 * quoted.
 */
using System;
using System.Linq;
using C1.Win.C1List;
using C1.Win.C1TrueDBGrid;
using System.Data.OleDb;
using System.Globalization;

namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        #region Selection Additional
       
        /// <summary>
        /// Returns the updated bSave. The ref ids are only read, and go into the LineIndexId and
        /// Lineid columns.
        /// </summary>
        private bool InsertSelection_Additional(ref int iLineIndexId, ref int iLineID, string sParentNode)
        {
            try
            {
                
                
                string sValue = this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "Description"); 
                // Both the column and the value are uppercased, so the description match ignores
                // case.
                sql = "SELECT COUNT(1) from SELECTION WHERE UCASE(Description) = '" + EscapeSqlText(sValue.ToUpper()) + "'";

                string sCount = objCommon.GetQueryValue(sql, clsGlobalVariables.objclsGlobalVariables.GetProjectFilePath()).ToString();
                // When the flag is false on entry, no insert is attempted and false is returned at
                // once, though the COUNT query above has already run.
                if (bSave == true)
                {

                  
                    // Revision is always written as 0. If any attribute is neither a number nor
                    // NULL, SqlNumber throws while this string is built, so nothing is executed
                    // and the catch sets bSave to false.
                    sql = "INSERT INTO  SELECTION_ADDITIONAL (LineIndexId, LineItemGUID, ConfigStatus, StatusChars, Description,Lineid, ParentLineId," +
                        "LineItemCounter,Revision, Compliance, End_Ext_Special, GuidingRing, GuideBush, GlandBush_LanternRing, Bonnet_SeatGasket, DiscStackStud," +
                        " DiscStackNut, PostGuideBush,GlandPacking,CapNut) VALUES "  
                        + "( " 
                        + iLineIndexId.ToString() + ","
                        + "'" + EscapeSqlText(sGuid) + "' " + ","  
                        + clsGlobalVariables.objclsGlobalVariables.G_iLineItemStatus.ToString() + "," 
                        + "'" + EscapeSqlText(clsGlobalVariables.objclsGlobalVariables.G_sLineItemFormStatus) + "'" + "," 
                        + "'" + EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "string", "Description")) + "'" + "," 
                        + iLineID.ToString() + " ," 
                        + SqlNumber(clsGlobalVariables.objclsGlobalVariables.G_sParentLineId) + ", " 
                        + SqlNumber(clsGlobalVariables.objclsGlobalVariables.G_sLineItemCounter) + ", " 
                        + "0 " + " ," 
                        + SqlNumber(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Compliance")) + "," 
                        + SqlNumber(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "End_Ext_Special")) + "," 
                        + SqlNumber(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "GuidingRing")) + "," 
                        + SqlNumber(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "GuideBush")) + "," 
                        + SqlNumber(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "GlandBush_LanternRing")) + "," 
                        + SqlNumber(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "Bonnet_SeatGasket")) + "," 
                        + SqlNumber(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "DiscStackStud")) + ","
                        + SqlNumber(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "DiscStackNut")) + "," 
                        + SqlNumber(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "PostGuideBush")) + "," 
                        + SqlNumber(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "GlandPacking")) + ","
                        + SqlNumber(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sSelection, "int", "CapNut"))
                        + ")"; 
                    
                    cmd.CommandText = sql;
                    int iResult = cmd.ExecuteNonQuery();
                    // ExecuteNonQuery returns the number of affected rows, and any count other
                    // than exactly one is treated as a failed save.
                    if (iResult == 1)
                    {
                       
                        bSave = true;
                    }
                    else
                        bSave = false;
                    
                }
                else
                    return bSave;


            }
            catch (Exception ex)
            {
                // Any exception from the queries or from SqlNumber is shown to the user, logged
                // under the name InsertSelection and reported as a failed save.
                bSave = false;
                clsCommon.Show(ex.Message + "InsertSelection", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex,"clsAttributeInfo", "InsertSelection");
            }
            return bSave;
        }

        /// <summary>
        /// Returns the trimmed text unchanged when it parses as a decimal in the invariant culture,
        /// and the literal NULL for any casing of null. NumberStyles.Float allows a sign, a decimal
        /// point and an exponent but no thousands separator. So " 12 " gives "12", "-1.5e2" passes
        /// and "1,000" throws. Null or blank input becomes empty text, which does not parse and so
        /// also throws.
        /// </summary>
        private static string SqlNumber(string sText)
        {
            string sTrimmed = sText == null ? string.Empty : sText.Trim();
            decimal dValue;
            if (decimal.TryParse(sTrimmed, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue))
                return sTrimmed;
            if (string.Equals(sTrimmed, "NULL", StringComparison.OrdinalIgnoreCase))
                return "NULL";
            throw new FormatException("Invalid numeric value: " + sText);
        }
        #endregion
    }
}
