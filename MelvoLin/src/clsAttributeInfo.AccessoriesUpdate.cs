using System;
using System.Data;
using System.Text;

namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        /// <summary>
        /// Writes the edited accessories of one line item back to ACCESSORIES. Returns true only
        /// when exactly one row matched the line index, as the other Update methods do.
        /// </summary>
        private bool UpdateAccessories(ref int iLineIndexID, string sParentNode)
        {
            return UpdateAccessoriesTable(clsGlobalVariables.objclsGlobalVariables.sAccessories, iLineIndexID, "UpdateAccessories");
        }

        /// <summary>
        /// Writes the edited desuperheater accessories of one line item back to DSHACCESSORIES.
        /// </summary>
        private bool UpdateDSHAccessories(ref int iLineIndexID, string sParentNode)
        {
            return UpdateAccessoriesTable(clsGlobalVariables.objclsGlobalVariables.sDSHAccessories, iLineIndexID, "UpdateDSHAccessories");
        }

        /// <summary>
        /// One UPDATE of every column of the line item's in-memory accessories row except the keys
        /// (LineIndexId, LineID). Values go in as positional parameters in column order; an empty
        /// value becomes NULL, as GetAttributeInfo gives "null" for unselected attributes.
        /// </summary>
        private bool UpdateAccessoriesTable(string sTableName, int iLineIndexID, string sMethod)
        {
            try
            {
                cmd.Parameters.Clear();
                DataRow drAccessories = dsLineItem.Tables[sTableName].Rows[0];
                StringBuilder sbSql = new StringBuilder("UPDATE " + sTableName + " SET ");
                bool bFirst = true;
                foreach (DataColumn dcColumn in drAccessories.Table.Columns)
                {
                    if (string.Equals(dcColumn.ColumnName, "LineIndexId", StringComparison.OrdinalIgnoreCase)
                        || string.Equals(dcColumn.ColumnName, "LineID", StringComparison.OrdinalIgnoreCase))
                        continue;
                    object oValue = drAccessories[dcColumn];
                    if (Convert.ToString(oValue).Trim() == "")
                        oValue = DBNull.Value;
                    sbSql.Append(bFirst ? "" : ", ").Append("[" + dcColumn.ColumnName + "] = ?");
                    IDbDataParameter param = cmd.CreateParameter();
                    param.Value = oValue;
                    cmd.Parameters.Add(param);
                    bFirst = false;
                }
                sbSql.Append(" WHERE LineIndexId = " + iLineIndexID.ToString());
                sql = sbSql.ToString();
                cmd.CommandText = sql;
                bSave = cmd.ExecuteNonQuery() == 1;
            }
            catch (Exception exp)
            {
                bSave = false;
                clsCommon.Show(exp.Message + sMethod, clsCommon.Buttons.OK, clsCommon.Icons.Error);
            }
            finally
            {
                cmd.Parameters.Clear();
            }
            return bSave;
        }
    }
}
