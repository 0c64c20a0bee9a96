/*
 * Keeps pricing totals and the parent/child hierarchy of line items in step for a project
 * database. CalcLineTotalPrice works only in memory on clsAttributeInfo.dsLineItem. The other data
 * methods build SQL in the shared sSql field and run it through clsObjectClass.objCommon against
 * the project connection string. Every string id concatenated into SQL first goes through
 * ToSqlNumber, while integer parameters are formatted directly. The counter helpers read a maximum
 * or a count and add one, falling back to 1 on any exception, and SetActiveNode rewrites parent
 * links in both the selection and LineIndex tables.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using MelvoLin; 
namespace SmartSelect.Classes
{
    internal partial class clsSmartSelectMain
    {
        #region clscalculation functions
        private void CalcLineTotalPrice()
        {
            double Ltotal = 0;
            try
            {
                // Sums TotalNetPrice from the first row of each pricing header table that exists;
                // a DBNull counts as 0 and an absent table adds nothing. A present table with no
                // rows makes Rows[0] throw, which reaches the catch before any LineTotalPrice has
                // been written.
                if (clsAttributeInfo.dsLineItem.Tables.Contains("PRICINGHDR"))
                    Ltotal += Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["TotalNetPrice"] == System.DBNull.Value ? "0" : clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["TotalNetPrice"]);

                if (clsAttributeInfo.dsLineItem.Tables.Contains("DSHPRICINGHDR"))
                    Ltotal += Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["TotalNetPrice"] == System.DBNull.Value ? "0" : clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["TotalNetPrice"]);

                if (clsAttributeInfo.dsLineItem.Tables.Contains("NCPRICINGHDR"))
                    Ltotal += Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["TotalNetPrice"] == System.DBNull.Value ? "0" : clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["TotalNetPrice"]);

                if (clsAttributeInfo.dsLineItem.Tables.Contains("HSRVPRICINGHDR"))
                    Ltotal += Convert.ToDouble(clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["TotalNetPrice"] == System.DBNull.Value ? "0" : clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["TotalNetPrice"]);

                // The combined total goes back into every table that exists, so TotalNetPrice 100
                // in PRICINGHDR and 25 in NCPRICINGHDR stores 125 in both. These writes must
                // follow all four additions, or earlier tables would get a partial sum.
                if (clsAttributeInfo.dsLineItem.Tables.Contains("PRICINGHDR"))
                    clsAttributeInfo.dsLineItem.Tables["PRICINGHDR"].Rows[0]["LineTotalPrice"] = Ltotal.ToString();

                if (clsAttributeInfo.dsLineItem.Tables.Contains("DSHPRICINGHDR"))
                    clsAttributeInfo.dsLineItem.Tables["DSHPRICINGHDR"].Rows[0]["LineTotalPrice"] = Ltotal.ToString();

                if (clsAttributeInfo.dsLineItem.Tables.Contains("NCPRICINGHDR"))
                    clsAttributeInfo.dsLineItem.Tables["NCPRICINGHDR"].Rows[0]["LineTotalPrice"] = Ltotal.ToString();

                if (clsAttributeInfo.dsLineItem.Tables.Contains("HSRVPRICINGHDR"))
                    clsAttributeInfo.dsLineItem.Tables["HSRVPRICINGHDR"].Rows[0]["LineTotalPrice"] = Ltotal.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ":CalcLineTotalPrice", clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
            }
        }
        #endregion

        #region Event

        private static string ToSqlNumber(string sValue)
        {
            long lValue;
            // NumberStyles.Integer allows only surrounding whitespace and a leading sign, so " 42
            // " becomes "42" and "-7" stays "-7". The re-formatted text holds nothing but digits
            // and an optional minus. "4a", an empty string, null or a value outside the long range
            // throws.
            if (!long.TryParse(sValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out lValue))
                throw new FormatException("Invalid numeric value.");
            return lValue.ToString(CultureInfo.InvariantCulture);
        }

        public int GetLineItemCounter(string sParentLineId)
        {
            int counter = 1;
            try
            {
                // A parent id of "0" marks top-level lines and is written as a literal. Any other
                // id goes through ToSqlNumber, where non-numeric input throws and the method
                // returns the default 1.
                if (sParentLineId != "0")
                {
                    // IIF(ISNULL(...)) turns the NULL that MAX gives for a parent with no children
                    // into 0, so the first child gets 1. Siblings with counters up to 3 give 4.
                    sSql = "SELECT  IIF(ISNULL(MAX(LineItemCounter)),0,MAX(LineItemCounter)) FROM LineIndex WHERE ParentLineId=" + ToSqlNumber(sParentLineId);
                }
                else
                {
                    sSql = "SELECT  IIF(ISNULL(MAX(LineItemCounter)),0,MAX(LineItemCounter)) FROM LineIndex WHERE ParentLineId=0" ;
                }

                // The unboxing cast needs a boxed int from the query; any failure skips the
                // increment and leaves counter at 1.
                counter = (int)(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                counter++;
            }
            catch
            {
                
            }
            return counter;
        }


        public string GetParentLineCounter(string sParentLineId)
        {
            string counter = string.Empty;
            try
            {
                sSql = "SELECT LineItemCounter FROM Selection WHERE LineId=" + ToSqlNumber(sParentLineId);
                // If the query fails or its result is null, the ToString call throws inside the
                // try and an empty string is returned instead of a counter.
                counter = (clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)).ToString();
            }
            catch
            {

            }
            return counter;
        }



        public void SetActiveNode(string sParentLineId,string sParentLineCounter,string sParentDesc,string sCurrentLineId,string sChildLineCounter,string sChildDesc)
        {
            try
            {
                // All four ids are checked before any UPDATE runs, so a non-numeric value reaches
                // the catch without touching the database.
                ToSqlNumber(sParentLineCounter); ToSqlNumber(sChildLineCounter); ToSqlNumber(sCurrentLineId); ToSqlNumber(sParentLineId);
                // The current node becomes top-level and takes over the former parent's counter.
                sSql = "UPDATE selection SET ParentLineId=0,LineItemCounter=" + ToSqlNumber(sParentLineCounter) + " WHERE LineIndexId=" + ToSqlNumber(sCurrentLineId);
                clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                // The former parent becomes a child of the current node with the child counter.
                sSql = "UPDATE selection SET ParentLineId=" + ToSqlNumber(sCurrentLineId) + ",LineItemCounter=" + ToSqlNumber(sChildLineCounter) + " WHERE LineIndexId=" + ToSqlNumber(sParentLineId);
                clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                // The remaining children of the former parent move under the current node. This
                // must run after the first UPDATE, which already reset the current node's
                // ParentLineId to 0; otherwise this statement would match the current node and
                // make it its own parent.
                sSql = "UPDATE selection SET ParentLineId=" + ToSqlNumber(sCurrentLineId) + " WHERE ParentLineId=" + ToSqlNumber(sParentLineId);
                clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                //************Update LineIndex

                sSql = "UPDATE LineIndex SET ParentLineId=0,LineItemCounter=" + ToSqlNumber(sParentLineCounter) + " WHERE LineIndexId=" + ToSqlNumber(sCurrentLineId);
                // LineIndex gets the same three statements, in the same order for the same reason,
                // so both tables hold matching hierarchies. Each ExecuteQuery runs on its own, so
                // an exception stops the sequence at the step where it occurred.
                clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                sSql = "UPDATE LineIndex SET ParentLineId=" + ToSqlNumber(sCurrentLineId) + ",LineItemCounter=" + ToSqlNumber(sChildLineCounter) + " WHERE LineIndexId=" + ToSqlNumber(sParentLineId);
                clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);

                sSql = "UPDATE LineIndex SET ParentLineId=" + ToSqlNumber(sCurrentLineId) + " WHERE ParentLineId=" + ToSqlNumber(sParentLineId);
                clsObjectClass.objCommon.ExecuteQuery(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + ":SetActiveNode", clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
                 
            }

        }


        public string GetCurrentItemCounter(string sLineId)
        {
            string counter = string.Empty;
            try
            {
                // Matches on LineIndexId, while GetParentLineCounter matches on LineId; any
                // failure returns an empty string.
                sSql = "SELECT  LineItemCounter FROM selection WHERE LineIndexId=" + ToSqlNumber(sLineId);
                counter = (clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString)).ToString();
            }
            catch
            {

            }
            return counter;
        }

        /// <summary>
        /// Returns true only when the parent's ConfigStatus is neither 0 nor 3 and at least one
        /// child in LineIndex has ConfigStatus 1 or 2. iParentLineId is read but never changed.
        /// </summary>
        public bool IsParentChildValid(ref int iParentLineId)
        {
            bool blValidityFlag = false;
            object iLineId = null;
            try 
	        {
                sSql = string.Empty;
                sSql = "SELECT ConfigStatus FROM LineIndex WHERE LineIndexId=" + iParentLineId.ToString();
                iLineId = clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                // A null result skips the parent check, and the method goes on to the children.
                if (iLineId != null)
                {
                    if (Convert.ToByte(iLineId) == 0 || Convert.ToByte(iLineId) == 3)
                    {
                        return false;
                    }
                }


                sSql = string.Empty;
                sSql = "SELECT ConfigStatus FROM LineIndex WHERE ParentLineId=" + iParentLineId.ToString();
                DataTable oDtChildItems = clsObjectClass.objCommon.FillDataTable(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString);
                if (oDtChildItems != null)
                {
                    // Having no children gives false, even when the parent passed its check.
                    if (oDtChildItems.Rows.Count == 0)//No Child Items available
                    {
                        return false;
                    }
                    else//Child Items available
                    {
                        // Returns at the first child with status 1 or 2. Statuses 0 then 2 give
                        // true on the second row, while rows with only 0 or 3 leave the flag false
                        // after the loop.
                        foreach (DataRow oDr in oDtChildItems.Rows)
                        {
                            if (Convert.ToByte(oDr["ConfigStatus"]) == (byte)1 || Convert.ToByte(oDr["ConfigStatus"]) == (byte)2)
                            {
                                blValidityFlag = true;
                                return true;//Atleast one or more child items are defined with prams.
                            }
                            else
                            {
                                blValidityFlag = false; //blank child items 
                            }
                        }      
                    }
                    
                }
	        }
	        catch
	        {
		    }
            // Reached when no qualifying child was found, the table was null, or an exception was
            // swallowed, such as Convert.ToByte failing on a DBNull ConfigStatus. In each of these
            // cases the flag is false.
            return blValidityFlag;
        }

        public int GetNewChildLineItemCount(string sParentLineId)
        {
            int counter = 1;
            try
            {
                // Counts the existing children and adds one, so two children give 3. This is a
                // count, not the highest counter: with counters 1 and 5 it gives 3, while
                // GetLineItemCounter gives 6.
                sSql = "SELECT  COUNT(lineid) FROM selection WHERE ParentLineId=" + ToSqlNumber(sParentLineId);
                counter = (int)(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                counter++;
            }
            catch
            {

            }
            return counter;
        }

        public int GetNewTemplateItemId()
        {
            int counter = 1;
            try
            {
                // The next template id is the highest existing one plus one. Any failure,
                // including a result that cannot be unboxed as int, returns 1.
                sSql = "SELECT MAX(templateid) FROM Template_library";
                counter = (int)(clsObjectClass.objCommon.GetQueryValue(sSql, clsGlobalVariables.objclsGlobalVariables.sProjectConnString));
                counter++;
            }
            catch
            {

            }
            return counter;
        }

        /// <summary>
        /// Fills in the caller's node and appends it under ParentTreeViewItem. ChildTreeViewItem
        /// must already be a non-null node, and the method never reassigns it. Adding a node that
        /// already belongs to a tree makes Nodes.Add throw ArgumentException.
        /// </summary>
        public void createControlValveTreeViewItem(string Name, string Tag, string Header, TreeNode ParentTreeViewItem, ref TreeNode ChildTreeViewItem)
        {
            ChildTreeViewItem.Name = Name;
            ChildTreeViewItem.Tag = Tag;
            ChildTreeViewItem.Text = Header;
            ParentTreeViewItem.Nodes.Add(ChildTreeViewItem);
        }
        #endregion
    }

}
