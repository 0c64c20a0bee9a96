/*
 * Works out the next free ids for rows in the LINEINDEX table and, during import, checks whether a
 * line item's GUID is already stored in the SELECTION table. Every query goes through
 * GetQueryValue with the form's shared connstr. The id methods first count rows, then take MAX
 * plus one. The GUID check asks the user whether to overwrite and turns the answer into a line
 * number.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using MelvoLin;
using SmartSelect.LanguageResources;

namespace SmartSelect
{
    public partial class frmImport : C1RibbonForm
    {
        /// <summary>
        /// Returns the next value for column sColName. An empty LINEINDEX gives 1. A parent of "0"
        /// takes the table-wide maximum plus one. Any other parent takes the maximum among that
        /// parent's children plus one, or 1 if it has none. For example, children holding 1, 2 and
        /// 3 give 4.
        /// </summary>
        int GetNewLineIdCounter(string sColName, string sParentID, DataRow drSelection)
        {
            int iNewLineIndex = 0;
            string strselect = "";
            string sQuery = "";
            int iParentId;
            // A non-numeric sParentID is not "0", so it skips the top-level branch and is queried
            // as ParentLineId = 0.
            int.TryParse(sParentID, out iParentId);

            strselect = sColName;
            // Counting first means MAX is never run over an empty table, where it would return no
            // value to convert.
            sQuery = "SELECT COUNT(1) FROM LINEINDEX";
            if (System.Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sQuery, connstr)) == 0)
            {
                iNewLineIndex = 1;
            }
            else
            {
                if (sParentID == "0")
                {
                    // sColName is joined straight into the SQL text, so it must be a real column
                    // name.
                    sQuery = "SELECT MAX (" + strselect + ") FROM LINEINDEX";
                    iNewLineIndex = System.Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sQuery, connstr)) + 1;
                }
                else
                {
                    sQuery = "SELECT COUNT(1) FROM LINEINDEX WHERE ParentLineId = " + iParentId.ToString();
                    if (System.Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sQuery, connstr)) == 0)
                    {
                        iNewLineIndex = 1;
                    }
                    else
                    {
                        sQuery = "SELECT MAX (" + strselect + ") FROM LINEINDEX WHERE ParentLineId = " + iParentId.ToString();
                        iNewLineIndex = System.Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sQuery, connstr)) + 1;
                    }
                }
            }
            return iNewLineIndex;
        }
        

        /// <summary>
        /// Returns the next LineIndexId across the whole table: 1 when LINEINDEX is empty,
        /// otherwise the maximum plus one, so a maximum of 7 gives 8.
        /// </summary>
        int GetNewLineId()
        {
            int iNewLineId = 0;
            string strselect = "";
            string sQuery = "";
            strselect = "LineIndexId";
            sQuery = "SELECT COUNT(1) FROM LINEINDEX";
            if (System.Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sQuery, connstr)) == 0)
            {
                iNewLineId = 1;
            }
            else
            {
                sQuery = "SELECT MAX (" + strselect + ") FROM LINEINDEX";
                iNewLineId = System.Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sQuery, connstr)) + 1;
            }
            return iNewLineId;
        }

        #region Style

        /// <summary>
        /// Takes the form and grid visual styles, plus the back colour, from the shared global
        /// settings.
        /// </summary>
        private void SetFormStyle()
        {
            this.VisualStyle = clsGlobalVariables.objclsGlobalVariables.vs;
            this.grdItem.VisualStyle = clsGlobalVariables.objclsGlobalVariables.gridvs;
            this.BackColor = SmartSelect.Classes.clsObjectClass.objCommon.SetFormStyleColor();
        }
        #endregion

        #region Import

        /// <summary>
        /// Returns 0 when the GUID is not in SELECTION, and -1 when it exists but the user declines
        /// to overwrite. If the user agrees, it returns the existing row's Lineid.
        /// </summary>
        private int IsGUIDPresent(string sGuid)
        {
            string sqlQuery = "";
            string sSelectionTable = "";
            string sGUIDField = "";
            string sLineNoField = "";
            int LineNo = 0;
            // A null GUID becomes empty, and single quotes are doubled so the value fits inside
            // the SQL string literal.
            string sSafeGuid = (sGuid ?? "").Replace("'", "''");
            sSelectionTable = "SELECTION";
            sGUIDField = "LineItemGUID";
            sLineNoField = "Lineid";
            sqlQuery = "SELECT COUNT(1) FROM " + sSelectionTable + " WHERE " + sGUIDField + " = '" + sSafeGuid + "'";
            if (System.Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sqlQuery, connstr)) != 0)
            {
                var lineItmsamConfigAldyExsisting = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                         SmartSelect.LanguageResources.Resource.resLineItmsamConfigAldyExist, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                var doYouWantToOverwrite = string.Format(clsGlobalVariables.objclsGlobalVariables.myCultureInfo,
                    SmartSelect.LanguageResources.Resource.resDouwantoverwrite, clsGlobalVariables.objclsGlobalVariables.sCultureSymbol);
                // The prompt joins two localized messages. Only a Yes answer looks up the existing
                // line number.
                if (frmMsgBox.Show(lineItmsamConfigAldyExsisting + "...!" + "\n" + doYouWantToOverwrite + "?", frmMsgBox.Buttons.YesNo, frmMsgBox.Icons.Exclamation) == DialogResult.Yes)
                {
                    sqlQuery = "SELECT " + sLineNoField + " FROM " + sSelectionTable + " WHERE "
                        + sGUIDField + " = '" + sSafeGuid + "'";
                    LineNo = System.Convert.ToInt32(SmartSelect.Classes.clsObjectClass.objCommon.GetQueryValue(sqlQuery, connstr));
                }
                else
                {
                    LineNo = -1;
                }
            }
            else
            {
                LineNo = 0;
            };
            return LineNo;
        }

        #endregion

    }
}
