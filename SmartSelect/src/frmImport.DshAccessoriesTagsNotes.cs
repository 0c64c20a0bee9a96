/*
 * Copies child records of selected line items (accessories, tag details and footnotes) from
 * in-memory DataTables into database tables. Each copy is attached to a new line index id and line
 * id. Every loader filters its source table by a list of LineIndexId values and builds one SQL
 * INSERT text per matching row. It stores that text in the shared sInsert and then sQuery fields
 * and runs it through clsObjectClass.objCommon.ExecuteQuery on the shared conn and objTrans. A
 * loader stops and returns false at the first statement that reports -1. FormatSqlValue renders
 * most cell values as SQL literals; the remaining text columns are quoted inline. The conn,
 * objTrans and, for accessories, iNewLineId fields must already hold usable values when a loader
 * is called.
 */
#region "Imports"

using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Linq;
using System.Web.Services;
using System.Management;
using System.Data.SqlClient;
using C1.Win.C1Ribbon;
using System.Data.OleDb;
using System.Globalization;
using SmartSelect.Classes;

#endregion

namespace SmartSelect
{
  public partial class frmImport : C1RibbonForm
  {
    /// <summary>
    /// Turns one DataRow cell into SQL literal text for the INSERT statements in this file. Empty
    /// input returns sEmpty verbatim, so each caller decides whether missing data becomes null,
    /// False or something else. CLR numbers and bools go out bare. Strings that read back exactly
    /// as a decimal, or that parse as a bool, also go out bare. Anything else is wrapped in single
    /// quotes with embedded quotes doubled.
    /// </summary>
    private static string FormatSqlValue(object value, string sEmpty)
    {
      // Invariant culture keeps the decimal separator a period, so 1.5 becomes "1.5" even under a
      // culture that would print "1,5", and the number stays a valid SQL literal.
      string sValue = Convert.ToString(value, CultureInfo.InvariantCulture);
      // Convert.ToString yields "" for DBNull.Value and for null, so a database NULL in the source
      // row takes this branch, as does an empty string.
      if (sValue == "")
      {
        // The fallback is returned unquoted, so "null" becomes SQL NULL and "False" becomes a bare
        // boolean literal.
        return sEmpty;
      }
      // Boxed numeric and bool values are recognised by type before any parsing, so their
      // invariant text is used directly; a bool cell holding true yields True.
      if (value is bool || value is byte || value is sbyte || value is short || value is ushort || value is int || value is uint
          || value is long || value is ulong || value is float || value is double || value is decimal)
      {
        return sValue;
      }
      // A string is left bare only if it parses as a decimal and prints back identically. "12.5"
      // prints "12.5" and stays unquoted, while "007" prints "7" and "1e3" prints "1000"; both
      // fall through and get quoted, which keeps their original text.
      decimal dValue;
      if (decimal.TryParse(sValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue)
          && dValue.ToString(CultureInfo.InvariantCulture) == sValue)
      {
        return sValue;
      }
      // bool.TryParse ignores case, so "true" or "FALSE" count as booleans here.
      bool bValue;
      if (bool.TryParse(sValue, out bValue))
      {
        // The parsed value is written back in its normalised form, so "false" leaves as False,
        // unquoted.
        return bValue.ToString();
      }
      // All remaining text is quoted and any single quote inside is doubled so it cannot close the
      // literal early: it's becomes 'it''s'.
      return "'" + sValue.Replace("'", "''") + "'";
    }

    /// <summary>
    /// Inserts one row into sTableName for each accessories row whose LineIndexId is in
    /// sSelLineItem. Returns true when every statement ran, including when no row matched. Returns
    /// false at the first statement ExecuteQuery reports as -1.
    /// </summary>
    private bool LoadDSHACCESSORIES(DataTable dtAccessories, string sSelLineItem, int iResGuid, int iNewLid, string sTableName, int iNewLineIndexId)
    {

      // sSelLineItem is spliced into a DataTable.Select filter expression, so it must be a
      // comma-separated list valid inside IN; for example "3,7" gives LineIndexId in(3,7).
      string sWhere = "LineIndexId" + " in(" + sSelLineItem + ")";

      // Select returns the matching rows as an array. With no match the loop body never runs and
      // the method returns true without touching the database.
      foreach (DataRow item in dtAccessories.Select(sWhere))
      {
        // The INSERT text is only built when iResGuid is 0 or -1.
        if (iResGuid == 0 || iResGuid == -1)
        {
          // Column names come from dtAccessories.Columns, so each named column must exist; the
          // indexer gives null for a missing name and ColumnName would then throw. The column list
          // and VALUES list pair up by position, so a new column must go into both at the same
          // place. LineIndexId and LineId take iNewLineIndexId and the iNewLineId field rather
          // than the source values, and Revision is written as 0. Quantity, code and Custom* text
          // columns are always quoted, with empty becoming '', while the other columns go through
          // FormatSqlValue with null as the empty fallback.
          sInsert = "INSERT INTO " + sTableName + " (" + dtAccessories.Columns["LineIndexId"].ColumnName
              + "," + dtAccessories.Columns["LineId"].ColumnName
              + "," + dtAccessories.Columns["Revision"].ColumnName
              + "," + dtAccessories.Columns["LanguageID"].ColumnName
              + "," + dtAccessories.Columns["Positioner_MfrModel"].ColumnName
              + "," + dtAccessories.Columns["Positioner_Type"].ColumnName
              + "," + dtAccessories.Columns["Positioner_InputSignal"].ColumnName
              + "," + dtAccessories.Columns["Pos_OnIncSignal"].ColumnName
              + "," + dtAccessories.Columns["Pos_Gauges"].ColumnName
              + "," + dtAccessories.Columns["Pos_Bypass"].ColumnName
              + "," + dtAccessories.Columns["Pos_CamChar"].ColumnName
              + "," + dtAccessories.Columns["Pos_PositionFeedback"].ColumnName
              + "," + dtAccessories.Columns["Pos_ManufacturerCode"].ColumnName
              + "," + dtAccessories.Columns["Pos_LesliPartNo"].ColumnName
              + "," + dtAccessories.Columns["Pos_Qty"].ColumnName
              + "," + dtAccessories.Columns["LImitSwitch_MfrModel"].ColumnName
              + "," + dtAccessories.Columns["LimitSwitch_Type"].ColumnName
              + "," + dtAccessories.Columns["LimitSwitch_Quantity"].ColumnName
              + "," + dtAccessories.Columns["LimitSwitch_ContactsRating"].ColumnName
              + "," + dtAccessories.Columns["LimitSwitch_ActuationPoints"].ColumnName
              + "," + dtAccessories.Columns["LimitSwitch_Qty"].ColumnName
              + "," + dtAccessories.Columns["Airset_MfrModel"].ColumnName
              + "," + dtAccessories.Columns["Airset_Filter"].ColumnName
              + "," + dtAccessories.Columns["Airset_Gauge"].ColumnName
              + "," + dtAccessories.Columns["Airset_Range"].ColumnName
              + "," + dtAccessories.Columns["Airset_Qty"].ColumnName
              + "," + dtAccessories.Columns["Solenoid_MfrModel"].ColumnName
              + "," + dtAccessories.Columns["Solenoid_Voltage"].ColumnName
              + "," + dtAccessories.Columns["Solenoid_Qty"].ColumnName
              + "," + dtAccessories.Columns["Solenoid_EnergizedQty"].ColumnName
              + "," + dtAccessories.Columns["Solenoid_DeenergizedQty"].ColumnName
              + "," + dtAccessories.Columns["LockupValve_MfrModel"].ColumnName
              + "," + dtAccessories.Columns["LockupValve_Range"].ColumnName
              + "," + dtAccessories.Columns["LockupValve_Connections"].ColumnName
              + "," + dtAccessories.Columns["LockupValve_SetPressure"].ColumnName
              + "," + dtAccessories.Columns["LockupValve_Qty"].ColumnName
              + "," + dtAccessories.Columns["Tubing_MfrModel"].ColumnName
              + "," + dtAccessories.Columns["VolumeBooster_MfrModel"].ColumnName
              + "," + dtAccessories.Columns["VolumeBooster_Qty"].ColumnName
              + "," + dtAccessories.Columns["VolumeTank_MfrModel"].ColumnName
              + "," + dtAccessories.Columns["VolumeTank_ManufacturerCode"].ColumnName
              + "," + dtAccessories.Columns["VolumeTank_Qty"].ColumnName
              + "," + dtAccessories.Columns["DataTag_Material"].ColumnName
              + "," + dtAccessories.Columns["DataTag_Information"].ColumnName
              + "," + dtAccessories.Columns["PressController_MfrModel"].ColumnName
              + "," + dtAccessories.Columns["PressController_Action"].ColumnName
              + "," + dtAccessories.Columns["PressController_InputSignal"].ColumnName
              + "," + dtAccessories.Columns["PressController_Mode"].ColumnName
              + "," + dtAccessories.Columns["PressController_Mounting"].ColumnName
              + "," + dtAccessories.Columns["PressController_Options"].ColumnName
              + "," + dtAccessories.Columns["PressController_Output"].ColumnName
              + "," + dtAccessories.Columns["PressController_Qty"].ColumnName
              + "," + dtAccessories.Columns["Tubing_Fittings_Matl"].ColumnName
              + "," + dtAccessories.Columns["CustomPositioner_MfrModel"].ColumnName
              + "," + dtAccessories.Columns["CustomPositioner_Type"].ColumnName
              + "," + dtAccessories.Columns["CustomPositioner_InputSignal"].ColumnName
              + "," + dtAccessories.Columns["CustomPos_OnIncSignal"].ColumnName
              + "," + dtAccessories.Columns["CustomPos_Gauges"].ColumnName
              + "," + dtAccessories.Columns["CustomPos_Bypass"].ColumnName
              + "," + dtAccessories.Columns["CustomPos_CamChar"].ColumnName
              + "," + dtAccessories.Columns["CustomLimitSwitch_MfrModel"].ColumnName
              + "," + dtAccessories.Columns["CustomLimitSwitch_Type"].ColumnName
              + "," + dtAccessories.Columns["CustomLimitSwitch_ContactsRating"].ColumnName
              + "," + dtAccessories.Columns["CustomAirset_MfrModel"].ColumnName
              + "," + dtAccessories.Columns["CustomAirset_Filter"].ColumnName
              + "," + dtAccessories.Columns["CustomAirset_Gauge"].ColumnName
              + "," + dtAccessories.Columns["CustomAirset_Range"].ColumnName
              + "," + dtAccessories.Columns["CustomSolenoid_MfrModel"].ColumnName
              + "," + dtAccessories.Columns["CustomSolenoid_Voltage"].ColumnName
              + "," + dtAccessories.Columns["CustomLockupValve_MfrModel"].ColumnName
              + "," + dtAccessories.Columns["CustomVolumeTank_MfrModel"].ColumnName
              + "," + dtAccessories.Columns["CustomVolumeBooster_MfrModel"].ColumnName
              + "," + dtAccessories.Columns["BrandId"].ColumnName
              + "," + dtAccessories.Columns["PressControllerOrderCode"].ColumnName
            + ") VALUES ("
              + iNewLineIndexId.ToString()
              + "," + iNewLineId.ToString()
              + "," + 0.ToString()
              + "," + FormatSqlValue(item["LanguageID"], "null")
              + "," + FormatSqlValue(item["Positioner_MfrModel"], "null")
              + "," + FormatSqlValue(item["Positioner_Type"], "null")
              + "," + FormatSqlValue(item["Positioner_InputSignal"], "null")
              + "," + FormatSqlValue(item["Pos_OnIncSignal"], "null")
              + "," + FormatSqlValue(item["Pos_Gauges"], "null")
              + "," + FormatSqlValue(item["Pos_Bypass"], "null")
              + "," + FormatSqlValue(item["Pos_CamChar"], "null")
              + "," + FormatSqlValue(item["Pos_PositionFeedback"], "null")
              + ",'" + ((item["Pos_ManufacturerCode"].ToString() != "") ? item["Pos_ManufacturerCode"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["Pos_LesliPartNo"].ToString() != "") ? item["Pos_LesliPartNo"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["Pos_Qty"].ToString() != "") ? item["Pos_Qty"].ToString().Replace("'", "''") : "") + "'"
              + "," + FormatSqlValue(item["LImitSwitch_MfrModel"], "null")
              + "," + FormatSqlValue(item["LimitSwitch_Type"], "null")
              + "," + FormatSqlValue(item["LimitSwitch_Quantity"], "null")
              + "," + FormatSqlValue(item["LimitSwitch_ContactsRating"], "null")
              + "," + FormatSqlValue(item["LimitSwitch_ActuationPoints"], "null")
              + ",'" + ((item["LimitSwitch_Qty"].ToString() != "") ? item["LimitSwitch_Qty"].ToString().Replace("'", "''") : "") + "'"
              + "," + FormatSqlValue(item["Airset_MfrModel"], "null")
              + "," + FormatSqlValue(item["Airset_Filter"], "null")
              + "," + FormatSqlValue(item["Airset_Gauge"], "null")
              + "," + FormatSqlValue(item["Airset_Range"], "null")
              + ",'" + ((item["Airset_Qty"].ToString() != "") ? item["Airset_Qty"].ToString().Replace("'", "''") : "") + "'"
              + "," + FormatSqlValue(item["Solenoid_MfrModel"], "null")
              + "," + FormatSqlValue(item["Solenoid_Voltage"], "null")
              + ",'" + ((item["Solenoid_Qty"].ToString() != "") ? item["Solenoid_Qty"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["Solenoid_EnergizedQty"].ToString() != "") ? item["Solenoid_EnergizedQty"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["Solenoid_DeenergizedQty"].ToString() != "") ? item["Solenoid_DeenergizedQty"].ToString().Replace("'", "''") : "") + "'"
              + "," + FormatSqlValue(item["LockupValve_MfrModel"], "null")
              + "," + FormatSqlValue(item["LockupValve_Range"], "null")
              + "," + FormatSqlValue(item["LockupValve_Connections"], "null")
              + ",'" + ((item["LockupValve_SetPressure"].ToString() != "") ? item["LockupValve_SetPressure"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["LockupValve_Qty"].ToString() != "") ? item["LockupValve_Qty"].ToString().Replace("'", "''") : "") + "'"
              + "," + FormatSqlValue(item["Tubing_MfrModel"], "null")
              + "," + FormatSqlValue(item["VolumeBooster_MfrModel"], "null")
              + ",'" + ((item["VolumeBooster_Qty"].ToString() != "") ? item["VolumeBooster_Qty"].ToString().Replace("'", "''") : "") + "'"
              + "," + FormatSqlValue(item["VolumeTank_MfrModel"], "null")
              + ",'" + ((item["VolumeTank_ManufacturerCode"].ToString() != "") ? item["VolumeTank_ManufacturerCode"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["VolumeTank_Qty"].ToString() != "") ? item["VolumeTank_Qty"].ToString().Replace("'", "''") : "") + "'"
              + "," + FormatSqlValue(item["DataTag_Material"], "null")
              + ",'" + ((item["DataTag_Information"].ToString() != "") ? item["DataTag_Information"].ToString().Replace("'", "''") : "") + "'"
              + "," + FormatSqlValue(item["PressController_MfrModel"], "null")
              + "," + FormatSqlValue(item["PressController_Action"], "null")
              + "," + FormatSqlValue(item["PressController_InputSignal"], "null")
              + "," + FormatSqlValue(item["PressController_Mode"], "null")
              + "," + FormatSqlValue(item["PressController_Mounting"], "null")
              + "," + FormatSqlValue(item["PressController_Options"], "null")
              + "," + FormatSqlValue(item["PressController_Output"], "null")
              + ",'" + ((item["PressController_Qty"].ToString() != "") ? item["PressController_Qty"].ToString().Replace("'", "''") : "") + "'"
              + "," + FormatSqlValue(item["Tubing_Fittings_Matl"], "null")
              + ",'" + ((item["CustomPositioner_MfrModel"].ToString() != "") ? item["CustomPositioner_MfrModel"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["CustomPositioner_Type"].ToString() != "") ? item["CustomPositioner_Type"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["CustomPositioner_InputSignal"].ToString() != "") ? item["CustomPositioner_InputSignal"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["CustomPos_OnIncSignal"].ToString() != "") ? item["CustomPos_OnIncSignal"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["CustomPos_Gauges"].ToString() != "") ? item["CustomPos_Gauges"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["CustomPos_Bypass"].ToString() != "") ? item["CustomPos_Bypass"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["CustomPos_CamChar"].ToString() != "") ? item["CustomPos_CamChar"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["CustomLimitSwitch_MfrModel"].ToString() != "") ? item["CustomLimitSwitch_MfrModel"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["CustomLimitSwitch_Type"].ToString() != "") ? item["CustomLimitSwitch_Type"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["CustomLimitSwitch_ContactsRating"].ToString() != "") ? item["CustomLimitSwitch_ContactsRating"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["CustomAirset_MfrModel"].ToString() != "") ? item["CustomAirset_MfrModel"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["CustomAirset_Filter"].ToString() != "") ? item["CustomAirset_Filter"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["CustomAirset_Gauge"].ToString() != "") ? item["CustomAirset_Gauge"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["CustomAirset_Range"].ToString() != "") ? item["CustomAirset_Range"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["CustomSolenoid_MfrModel"].ToString() != "") ? item["CustomSolenoid_MfrModel"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["CustomSolenoid_Voltage"].ToString() != "") ? item["CustomSolenoid_Voltage"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["CustomLockupValve_MfrModel"].ToString() != "") ? item["CustomLockupValve_MfrModel"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["CustomVolumeTank_MfrModel"].ToString() != "") ? item["CustomVolumeTank_MfrModel"].ToString().Replace("'", "''") : "") + "'"
              + ",'" + ((item["CustomVolumeBooster_MfrModel"].ToString() != "") ? item["CustomVolumeBooster_MfrModel"].ToString().Replace("'", "''") : "") + "'"
              + "," + FormatSqlValue(item["BrandId"], "null")
              + ",'" + ((item["PressControllerOrderCode"].ToString() != "") ? item["PressControllerOrderCode"].ToString().Replace("'", "''") : "") + "'"
            + ")";
        }

        // sQuery is the shared field ExecuteQuery reads below; copying the fresh INSERT into it is
        // what makes this row's statement run.
        if (iResGuid == 0 || iResGuid == -1)
        {
          sQuery = sInsert;
        }

        // Statements run one row at a time on the shared connection inside objTrans, and a return
        // of -1 is taken as failure.
        if (clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) == -1)
        {
          // Stops at the first failed row, so later rows are not attempted. Inserts already
          // executed for earlier rows stay within objTrans; this method does not roll them back.
          return false;
        }
      }
      // Reached only when every matching row's statement ran without a -1 result.
      return true;
    }

    /// <summary>
    /// Copies tag detail rows (serial number and description) for the selected line items into
    /// ITEM_TAGS_DTL under the new ids. It returns false at the first failed insert and true
    /// otherwise, including when no row matches.
    /// </summary>
    private bool LoadITEM_TAGS_DTL(DataTable dtItem_Tags_Dtl, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId, DataTable dtItemTagD)
    {
      // Same filter rule as the accessories loader: sSelLineItem must be a valid IN list.
      string sWhere = "LineIndexId in(" + sSelLineItem + ")";
      foreach (DataRow row in dtItem_Tags_Dtl.Select(sWhere))
      {
        // Only when iResGuid is 0 is the shared iNewLineId field overwritten with iNewLid. For
        // other values, the LineID written below is whatever the field already held.
        if (iResGuid == 0)
        {
          iNewLineId = iNewLid;
        }
        // Unlike the accessories insert, this statement is built for every iResGuid. SerialNo and
        // Description are always quoted, so an empty or DBNull cell becomes '' rather than NULL. A
        // serial number such as 007 keeps its leading zeros because it never passes through
        // FormatSqlValue.
        sInsert = "INSERT INTO ITEM_TAGS_DTL ("
            + dtItem_Tags_Dtl.Columns["LineIndexId"].ColumnName
              + "," + dtItem_Tags_Dtl.Columns["LineID"].ColumnName
                + "," + dtItem_Tags_Dtl.Columns["SerialNo"].ColumnName
                  + "," + dtItem_Tags_Dtl.Columns["Description"].ColumnName
            + ") VALUES ("
                + iNewLineIndexId.ToString()
                + "," + iNewLineId.ToString()
                + ",'" + ((row["SerialNo"].ToString() != "") ? row["SerialNo"].ToString().Replace("'", "''") : "") + "'"
                    + ",'" + ((row["Description"].ToString() != "") ? row["Description"].ToString().Replace("'", "''") : "") + "'"
            + ")";

        // Only iResGuid 0 or -1 copies the new text into the shared sQuery that ExecuteQuery runs.
        if (iResGuid == 0 || iResGuid == -1)
        {
          sQuery = sInsert;
        }

        // A -1 result ends the copy for this table, and the caller sees false.
        if (clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) == -1)
        {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Same flow as LoadITEM_TAGS_DTL, but targets NCITEM_TAGS_DTL and also carries the source
    /// Revision.
    /// </summary>
    private bool LoadNCITEM_TAGS_DTL(DataTable dtNCItem_Tags_Dtl, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId, DataTable dtItemTagD)
    {
      // sSelLineItem again feeds an IN filter over LineIndexId.
      string sWhere = "LineIndexId in(" + sSelLineItem + ")";

      foreach (DataRow row in dtNCItem_Tags_Dtl.Select(sWhere))
      {
        // The iNewLid value reaches the shared field only for iResGuid 0, as in the other tag
        // loaders.
        if (iResGuid == 0)
        {
          iNewLineId = iNewLid;
        }
        // Revision goes through FormatSqlValue with a null fallback, so a numeric revision 2 is
        // written bare as 2 and a DBNull revision as null. The accessories insert, by contrast,
        // always writes 0. SerialNo and Description are quoted, with empty becoming ''.
        sInsert = "INSERT INTO NCITEM_TAGS_DTL ("
              + dtNCItem_Tags_Dtl.Columns["LineIndexId"].ColumnName
                + "," + dtNCItem_Tags_Dtl.Columns["LineID"].ColumnName
                  + "," + dtNCItem_Tags_Dtl.Columns["Revision"].ColumnName
                    + "," + dtNCItem_Tags_Dtl.Columns["SerialNo"].ColumnName
                      + "," + dtNCItem_Tags_Dtl.Columns["Description"].ColumnName
              + ") VALUES ("
                  + iNewLineIndexId.ToString()
                  + "," + iNewLineId.ToString()
                  + "," + FormatSqlValue(row["Revision"], "null")
                      + ",'" + ((row["SerialNo"].ToString() != "") ? row["SerialNo"].ToString().Replace("'", "''") : "") + "'"
                      + ",'" + ((row["Description"].ToString() != "") ? row["Description"].ToString().Replace("'", "''") : "") + "'"
              + ")";

        // The statement reaches sQuery only for iResGuid 0 or -1.
        if (iResGuid == 0 || iResGuid == -1)
        {
          sQuery = sInsert;
        }

        // Executes within the shared transaction; -1 aborts the remaining rows.
        if (clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) == -1)
        {
          return false;
        }
      }

      // True means every selected tag row was inserted, or there were none.
      return true;
    }

    /// <summary>
    /// Same shape as LoadITEM_TAGS_DTL, writing LineIndexId, LineID, SerialNo and Description into
    /// DSHITEM_TAGS_DTL.
    /// </summary>
    private bool LoadDSHITEM_TAGS_DTL(DataTable dtItem_Tags_Dtl, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId, DataTable dtDshItemTagD)
    {
      // Filter on the selected LineIndexId list, as in the other loaders.
      string sWhere = "LineIndexId in(" + sSelLineItem + ")";
      foreach (DataRow row in dtItem_Tags_Dtl.Select(sWhere))
      {
        // The shared iNewLineId is refreshed from iNewLid only when iResGuid is 0.
        if (iResGuid == 0)
        {
          iNewLineId = iNewLid;
        }
        // Text columns are quoted and their embedded quotes doubled; an empty value is stored as
        // ''.
        sInsert = "INSERT INTO DSHITEM_TAGS_DTL ("
          + dtItem_Tags_Dtl.Columns["LineIndexId"].ColumnName
            + "," + dtItem_Tags_Dtl.Columns["LineID"].ColumnName
              + "," + dtItem_Tags_Dtl.Columns["SerialNo"].ColumnName
                + "," + dtItem_Tags_Dtl.Columns["Description"].ColumnName
          + ") VALUES ("
            + iNewLineIndexId.ToString()
              + "," + iNewLineId.ToString()
                + ",'" + ((row["SerialNo"].ToString() != "") ? row["SerialNo"].ToString().Replace("'", "''") : "") + "'"
                  + ",'" + ((row["Description"].ToString() != "") ? row["Description"].ToString().Replace("'", "''") : "") + "'"
        + ")";

        if (iResGuid == 0 || iResGuid == -1)
        {
          sQuery = sInsert;
        }

        // Failure is detected only through a -1 return from ExecuteQuery.
        if (clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) == -1)
        {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Copies footnote rows for the selected line items into ITEM_FNotes under the new line index
    /// id and line id. It returns false at the first failed insert.
    /// </summary>
    private bool LoadITEM_FNodes(DataTable dtFNode, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId, DataTable dtItemFNode)
    {
      // Only rows whose LineIndexId appears in sSelLineItem are copied.
      string sWhere = "LineIndexId in(" + sSelLineItem + ")";
      foreach (DataRow row in dtFNode.Select(sWhere))
      {
        // Unlike the tag loaders, this sets the shared iNewLineId from iNewLid on every row,
        // whatever iResGuid is.
        iNewLineId = iNewLid;
        // The 16 columns and 16 values pair up by position. FNoteID and Revision fall back to
        // null. Status falls back to the quoted text '1'. The RTK and Garverex review flags fall
        // back to bare False. Title, description, group and remarks text is quoted, with empty
        // becoming ''. For example, a row with DBNull Status and true for
        // Is_Factory_Review_For_RTK contributes ...,'1',True,... to the VALUES list.
        sInsert = "INSERT INTO ITEM_FNotes ("
          + dtFNode.Columns["LineIndexId"].ColumnName
            + "," + dtFNode.Columns["LineID"].ColumnName
              + "," + dtFNode.Columns["FNoteID"].ColumnName
                + "," + dtFNode.Columns["FNoteTitle"].ColumnName
                  + "," + dtFNode.Columns["FNoteDesc"].ColumnName
                    + "," + dtFNode.Columns["Revision"].ColumnName
                      + "," + dtFNode.Columns["GroupDesc"].ColumnName
                        + "," + dtFNode.Columns["Remarks"].ColumnName
                          + "," + dtFNode.Columns["IS_DEFAULT"].ColumnName
                            + "," + dtFNode.Columns["Is_From_Library"].ColumnName
                              + "," + dtFNode.Columns["Is_Factory_Review"].ColumnName
                                + "," + dtFNode.Columns["GroupID"].ColumnName
                                  + "," + dtFNode.Columns["Is_Factory_Review_For_Mallard"].ColumnName
                                    + "," + dtFNode.Columns["Status"].ColumnName
                                      + "," + dtFNode.Columns["Is_Factory_Review_For_RTK"].ColumnName
                                        + "," + dtFNode.Columns["Is_Factory_Review_For_Garverex"].ColumnName
          + ") VALUES ("
              + iNewLineIndexId
              + "," + iNewLineId
              + "," + FormatSqlValue(row["FNoteID"], "null")
                  + ",'" + ((row["FNoteTitle"].ToString() != "") ? row["FNoteTitle"].ToString().Replace("'", "''") : "") + "'"
                      + ",'" + ((row["FNoteDesc"].ToString() != "") ? row["FNoteDesc"].ToString().Replace("'", "''") : "") + "'"
                          + "," + FormatSqlValue(row["Revision"], "null")
                              + ",'" + ((row["GroupDesc"].ToString() != "") ? row["GroupDesc"].ToString().Replace("'", "''") : "") + "'"
                                  + ",'" + ((row["Remarks"].ToString() != "") ? row["Remarks"].ToString().Replace("'", "''") : "") + "'"
                                      + "," + FormatSqlValue(row["IS_DEFAULT"], "") + "," + FormatSqlValue(row["Is_From_Library"], "")
                                        + "," + FormatSqlValue(row["Is_Factory_Review"], "")
                                          + ",'" + ((row["GroupID"].ToString() != "") ? row["GroupID"].ToString().Replace("'", "''") : "") + "'"
                                            + "," + FormatSqlValue(row["Is_Factory_Review_For_Mallard"], "")
                                              + ",'" + ((row["Status"].ToString() != "") ? row["Status"].ToString().Replace("'", "''") : "1") + "'"
                                                + "," + FormatSqlValue(row["Is_Factory_Review_For_RTK"], "False")
                                                  + "," + FormatSqlValue(row["Is_Factory_Review_For_Garverex"], "False")
          + ")";

        // The INSERT reaches sQuery, and so ExecuteQuery, only when iResGuid is 0 or -1.
        if (iResGuid == 0 || iResGuid == -1)
        {
          sQuery = sInsert;
        }

        // Each footnote is inserted as its own statement inside objTrans.
        if (clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) == -1)
        {
          // Remaining footnotes are skipped once one insert reports -1.
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Same as LoadITEM_FNodes, with the same columns, defaults and order, but writes to
    /// DSHITEM_FNotes.
    /// </summary>
    private bool LoadDSHITEM_FNodes(DataTable dtFNode, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId, DataTable dtDSHItemFNode)
    {
      string sWhere = "LineIndexId in(" + sSelLineItem + ")";
      // Rows come from the same LineIndexId IN filter built from sSelLineItem.
      foreach (DataRow row in dtFNode.Select(sWhere))
      {
        // The shared line id is taken from iNewLid on every row, as in the ITEM_FNotes loader.
        iNewLineId = iNewLid;
        // Status falls back to '1' and the RTK and Garverex flags to False, matching ITEM_FNotes.
        // FNoteID and Revision become null when empty.
        sInsert = "INSERT INTO DSHITEM_FNotes ("
          + dtFNode.Columns["LineIndexId"].ColumnName
            + "," + dtFNode.Columns["LineID"].ColumnName
              + "," + dtFNode.Columns["FNoteID"].ColumnName
                + "," + dtFNode.Columns["FNoteTitle"].ColumnName
                  + "," + dtFNode.Columns["FNoteDesc"].ColumnName
                    + "," + dtFNode.Columns["Revision"].ColumnName
                      + "," + dtFNode.Columns["GroupDesc"].ColumnName
                        + "," + dtFNode.Columns["Remarks"].ColumnName
                          + "," + dtFNode.Columns["IS_DEFAULT"].ColumnName
                            + "," + dtFNode.Columns["Is_From_Library"].ColumnName
                              + "," + dtFNode.Columns["Is_Factory_Review"].ColumnName
                                + "," + dtFNode.Columns["GroupID"].ColumnName
                                  + "," + dtFNode.Columns["Is_Factory_Review_For_Mallard"].ColumnName
                                    + "," + dtFNode.Columns["Status"].ColumnName
                                      + "," + dtFNode.Columns["Is_Factory_Review_For_RTK"].ColumnName
                                        + "," + dtFNode.Columns["Is_Factory_Review_For_Garverex"].ColumnName
          + ") VALUES ("
              + iNewLineIndexId + "," + iNewLineId
                  + "," + FormatSqlValue(row["FNoteID"], "null")
                      + ",'" + ((row["FNoteTitle"].ToString() != "") ? row["FNoteTitle"].ToString().Replace("'", "''") : "") + "'"
                          + ",'" + ((row["FNoteDesc"].ToString() != "") ? row["FNoteDesc"].ToString().Replace("'", "''") : "") + "'"
                              + "," + FormatSqlValue(row["Revision"], "null")
                                  + ",'" + ((row["GroupDesc"].ToString() != "") ? row["GroupDesc"].ToString().Replace("'", "''") : "") + "'"
                                      + ",'" + ((row["Remarks"].ToString() != "") ? row["Remarks"].ToString().Replace("'", "''") : "") + "'"
                                          + "," + FormatSqlValue(row["IS_DEFAULT"], "") + "," + FormatSqlValue(row["Is_From_Library"], "") + "," + FormatSqlValue(row["Is_Factory_Review"], "")
                                              + ",'" + ((row["GroupID"].ToString() != "") ? row["GroupID"].ToString().Replace("'", "''") : "") + "'"
                                                  + "," + FormatSqlValue(row["Is_Factory_Review_For_Mallard"], "")
                                                      + ",'" + ((row["Status"].ToString() != "") ? row["Status"].ToString().Replace("'", "''") : "1") + "'"
                                                          + "," + FormatSqlValue(row["Is_Factory_Review_For_RTK"], "False")
                                                              + "," + FormatSqlValue(row["Is_Factory_Review_For_Garverex"], "False")
          + ")";

        if (iResGuid == 0 || iResGuid == -1)
        {
          sQuery = sInsert;
        }

        // A -1 from ExecuteQuery makes the method return false immediately.
        if (clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) == -1)
        {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Copies footnotes into NCITEM_FNotes. It adds the Hydroseal and QUAMEVAN review flags to the
    /// column set used by the other footnote loaders.
    /// </summary>
    private bool LoadNCITEM_FNodes(DataTable dtNCFNode, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId, DataTable dtItemFNode)
    {
      string sWhere = "LineIndexId in(" + sSelLineItem + ")";

      // Iterates only the footnotes of the selected line items.
      foreach (DataRow row in dtNCFNode.Select(sWhere))
      {
        // iNewLineId is reset from iNewLid for every row before the statement is built.
        iNewLineId = iNewLid;
        // The 18 columns and 18 values pair up by position. Here the four review flags RTK,
        // Hydroseal, Garverex and QUAMEVAN are quoted as text instead of passing through
        // FormatSqlValue, so a true flag is written as 'True' and an empty one as ''. Status still
        // falls back to '1', and FNoteID and Revision still fall back to null.
        sInsert = "INSERT INTO NCITEM_FNotes ("
          + dtNCFNode.Columns["LineIndexId"].ColumnName
            + "," + dtNCFNode.Columns["LineID"].ColumnName
              + "," + dtNCFNode.Columns["FNoteID"].ColumnName
                + "," + dtNCFNode.Columns["FNoteTitle"].ColumnName
                  + "," + dtNCFNode.Columns["FNoteDesc"].ColumnName
                    + "," + dtNCFNode.Columns["Revision"].ColumnName
                      + "," + dtNCFNode.Columns["GroupDesc"].ColumnName
                        + "," + dtNCFNode.Columns["Remarks"].ColumnName
                          + "," + dtNCFNode.Columns["IS_DEFAULT"].ColumnName
                            + "," + dtNCFNode.Columns["Is_From_Library"].ColumnName
                              + "," + dtNCFNode.Columns["Is_Factory_Review"].ColumnName
                                + "," + dtNCFNode.Columns["GroupID"].ColumnName
                                  + "," + dtNCFNode.Columns["Is_Factory_Review_For_Mallard"].ColumnName
                                    + "," + dtNCFNode.Columns["Status"].ColumnName
                                      + "," + dtNCFNode.Columns["Is_Factory_Review_For_RTK"].ColumnName
                                        + "," + dtNCFNode.Columns["Is_Factory_Review_For_Hydroseal"].ColumnName
                                          + "," + dtNCFNode.Columns["Is_Factory_Review_For_Garverex"].ColumnName
                                            + "," + dtNCFNode.Columns["Is_Factory_Review_For_QUAMEVAN"].ColumnName
          + ") VALUES ("
              + iNewLineIndexId
              + "," + iNewLineId
              + "," + FormatSqlValue(row["FNoteID"], "null")
                  + ",'" + ((row["FNoteTitle"].ToString() != "") ? row["FNoteTitle"].ToString().Replace("'", "''") : "") + "'"
                      + ",'" + ((row["FNoteDesc"].ToString() != "") ? row["FNoteDesc"].ToString().Replace("'", "''") : "") + "'"
                          + "," + FormatSqlValue(row["Revision"], "null")
                              + ",'" + ((row["GroupDesc"].ToString() != "") ? row["GroupDesc"].ToString().Replace("'", "''") : "") + "'"
                                  + ",'" + ((row["Remarks"].ToString() != "") ? row["Remarks"].ToString().Replace("'", "''") : "") + "'"
                                      + "," + FormatSqlValue(row["IS_DEFAULT"], "") + "," + FormatSqlValue(row["Is_From_Library"], "") + "," + FormatSqlValue(row["Is_Factory_Review"], "")
                                          + ",'" + ((row["GroupID"].ToString() != "") ? row["GroupID"].ToString().Replace("'", "''") : "") + "'"
                                              + "," + FormatSqlValue(row["Is_Factory_Review_For_Mallard"], "")
                                                  + ",'" + ((row["Status"].ToString() != "") ? row["Status"].ToString().Replace("'", "''") : "1") + "'"
                                                      + ",'" + ((row["Is_Factory_Review_For_RTK"].ToString() != "") ? row["Is_Factory_Review_For_RTK"].ToString().Replace("'", "''") : "") + "'"
                                                          + ",'" + ((row["Is_Factory_Review_For_Hydroseal"].ToString() != "") ? row["Is_Factory_Review_For_Hydroseal"].ToString().Replace("'", "''") : "") + "'"
                                                              + ",'" + ((row["Is_Factory_Review_For_Garverex"].ToString() != "") ? row["Is_Factory_Review_For_Garverex"].ToString().Replace("'", "''") : "") + "'"
                                                                  + ",'" + ((row["Is_Factory_Review_For_QUAMEVAN"].ToString() != "") ? row["Is_Factory_Review_For_QUAMEVAN"].ToString().Replace("'", "''") : "") + "'"
          + ")";

        // Only iResGuid 0 or -1 sends the new INSERT to sQuery.
        if (iResGuid == 0 || iResGuid == -1)
        {
          sQuery = sInsert;
        }

        // Runs the statement on the shared connection and transaction, treating -1 as failure.
        if (clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) == -1)
        {
          return false;
        }
      }

      // Every selected footnote was inserted, or none matched the filter.
      return true;
    }
  }
}
