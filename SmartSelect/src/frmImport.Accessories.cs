/*
 * Builds and runs one SQL INSERT per accessory row taken from a DataTable, writing each row under
 * iNewLineIndexId and iNewLineId with Revision 0. AccessoryColumns fixes which columns are copied,
 * in what order, and how each value is written into the SQL text. LoadACCESSORIES walks that array
 * twice per row, once for names and once for values, so both lists stay aligned.
 * FormatAccessoryValue applies the per-column rule and hands most non-empty values to
 * FormatAccessoryToken, which chooses between a bare boolean, a bare number or a quoted string.
 * The statement passes through the form's sInsert and sQuery members and runs on the form's conn
 * and objTrans, stopping at the first failed execute.
 */
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;

namespace SmartSelect {
    
    public partial class frmImport : C1.Win.C1Ribbon.C1RibbonForm {
        
        /// <summary>
        /// Per-column rule for turning a cell's text into a SQL literal. The cases differ mainly in
        /// what an empty cell becomes: NumberOrNull gives null, Text gives '', Raw also gives ''
        /// (through FormatAccessoryToken), FlagOrFalse gives a bare False and TextOrFalse gives
        /// 'False'.
        /// </summary>
        private enum AccessoryValueFormat {
            NumberOrNull,
            Text,
            Raw,
            FlagOrFalse,
            TextOrFalse
        }
        
        /// <summary>
        /// Ordered list of copied columns and their formats. LoadACCESSORIES reads it in the same
        /// order for both the column list and the value list, so adding, removing or reordering an
        /// entry changes both together. Each key must exist in the source DataTable, because a
        /// missing name throws while the statement is built, and each key is also named as a column
        /// of sTableName in the INSERT.
        /// </summary>
        private static readonly KeyValuePair<string, AccessoryValueFormat>[] AccessoryColumns = new KeyValuePair<string, AccessoryValueFormat>[] {
            new KeyValuePair<string, AccessoryValueFormat>("LanguageID", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("Positioner_MfrModel", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("Positioner_Type", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("Positioner_InputSignal", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("Pos_OnIncSignal", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("Pos_Gauges", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("Pos_Bypass", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("Pos_CamChar", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("Pos_PositionFeedback", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("Pos_ManufacturerCode", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("Pos_RaldabexPartNo", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("Pos_Qty", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("LImitSwitch_MfrModel", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("LimitSwitch_Type", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("LimitSwitch_Quantity", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("LimitSwitch_ContactsRating", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("LimitSwitch_ActuationPoints", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("LimitSwitch_Qty", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("Airset_MfrModel", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("Airset_Filter", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("Airset_Gauge", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("Airset_Range", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("Airset_Qty", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("Solenoid_MfrModel", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("Solenoid_Voltage", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("Solenoid_Qty", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("Solenoid_EnergizedQty", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("Solenoid_DeenergizedQty", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("LockupValve_MfrModel", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("LockupValve_Range", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("LockupValve_Connections", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("LockupValve_SetPressure", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("LockupValve_Qty", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("Tubing_MfrModel", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("VolumeBooster_MfrModel", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("VolumeBooster_Qty", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("VolumeTank_MfrModel", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("VolumeTank_ManufacturerCode", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("VolumeTank_Qty", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("DataTag_Material", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("DataTag_Information", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("PressController_MfrModel", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("PressController_Action", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("PressController_InputSignal", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("PressController_Mode", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("PressController_Mounting", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("PressController_Options", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("PressController_Output", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("PressController_Qty", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("Tubing_Fittings_Matl", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("CustomPositioner_MfrModel", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomPositioner_Type", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomPositioner_InputSignal", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomPos_OnIncSignal", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomPos_Gauges", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomPos_Bypass", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomPos_CamChar", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomLimitSwitch_MfrModel", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomLimitSwitch_Type", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomLimitSwitch_ContactsRating", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomAirset_MfrModel", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomAirset_Filter", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomAirset_Gauge", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomAirset_Range", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomSolenoid_MfrModel", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomSolenoid_Voltage", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomLockupValve_MfrModel", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomVolumeTank_MfrModel", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomVolumeBooster_MfrModel", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomPositioner_MfrModel", AccessoryValueFormat.Raw),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomPositioner_Type", AccessoryValueFormat.Raw),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomPositioner_InputSignal", AccessoryValueFormat.Raw),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomPos_OnIncSignal", AccessoryValueFormat.Raw),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomPos_Gauges", AccessoryValueFormat.Raw),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomPos_Bypass", AccessoryValueFormat.Raw),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomPos_CamChar", AccessoryValueFormat.Raw),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomLimitSwitch_MfrModel", AccessoryValueFormat.Raw),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomLimitSwitch_Type", AccessoryValueFormat.Raw),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomLimitSwitch_ContactsRating", AccessoryValueFormat.Raw),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomAirset_MfrModel", AccessoryValueFormat.Raw),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomAirset_Filter", AccessoryValueFormat.Raw),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomAirset_Gauge", AccessoryValueFormat.Raw),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomAirset_Range", AccessoryValueFormat.Raw),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomSolenoid_MfrModel", AccessoryValueFormat.Raw),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomSolenoid_Voltage", AccessoryValueFormat.Raw),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomLockupValve_MfrModel", AccessoryValueFormat.Raw),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomVolumeTank_MfrModel", AccessoryValueFormat.Raw),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomVolumeBooster_MfrModel", AccessoryValueFormat.Raw),
            new KeyValuePair<string, AccessoryValueFormat>("BrandId", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("PressControllerOrderCode", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomTubing_MfrModel", AccessoryValueFormat.FlagOrFalse),
            new KeyValuePair<string, AccessoryValueFormat>("CustomTubing_MfrModel", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomTubing_Fittings_Matl", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("isCustomTubing_Fittings_Matl", AccessoryValueFormat.FlagOrFalse),
            new KeyValuePair<string, AccessoryValueFormat>("PositionerModeNumber", AccessoryValueFormat.TextOrFalse),
            new KeyValuePair<string, AccessoryValueFormat>("AirsetModeNumber", AccessoryValueFormat.TextOrFalse),
            new KeyValuePair<string, AccessoryValueFormat>("VolBoosterModeNumber", AccessoryValueFormat.TextOrFalse),
            new KeyValuePair<string, AccessoryValueFormat>("LockUpModeNumber", AccessoryValueFormat.TextOrFalse),
            new KeyValuePair<string, AccessoryValueFormat>("LimitSwitchModeNumber", AccessoryValueFormat.TextOrFalse),
            new KeyValuePair<string, AccessoryValueFormat>("SolenoidModeNumber", AccessoryValueFormat.TextOrFalse),
            new KeyValuePair<string, AccessoryValueFormat>("CustomPositioner_Feedback", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomLockupValve_Connection", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("CustomDataTag_Material", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("SpecialNote1", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("SpecialNote2", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("SpecialNote3", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("SpecialNote4", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("SpecialNote5", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("SpecialNote6", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("SpecialNote7", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("SpecialNote8", AccessoryValueFormat.Text),
            new KeyValuePair<string, AccessoryValueFormat>("LimitSwitch_Voltage", AccessoryValueFormat.NumberOrNull),
            new KeyValuePair<string, AccessoryValueFormat>("CustomLimitSwitch_Voltage", AccessoryValueFormat.Text)
        };
        
        /// <summary>
        /// Turns cell text into a SQL literal. Booleans become bare True or False, text that is
        /// purely a number stays bare, and anything else is wrapped in single quotes with embedded
        /// quotes doubled. Examples: "true" gives True, "12.5" gives 12.5, "1e3" gives 1e3, and
        /// "O'Neil" gives 'O''Neil'.
        /// </summary>
        private static string FormatAccessoryToken(string sValue) {
            bool bFlag;
            // bool.TryParse ignores case and surrounding spaces, so inputs such as " TRUE " and
            // "false" are normalised to the capitalised bare words instead of reusing the original
            // text.
            if (bool.TryParse(sValue, out bFlag)) {
                return bFlag ? "True" : "False";
            }
            // The character whitelist runs before double.TryParse because, with NumberStyles.Float
            // and the invariant culture, parsing alone would also accept " 5 " with spaces, "NaN"
            // or "Infinity", and these would then be written into the SQL bare. An empty string
            // starts as non-numeric, so "" ends up as ''.
            bool bNumeric = sValue.Length > 0;
            foreach (char c in sValue) {
                if ("0123456789+-.eE".IndexOf(c) < 0) {
                    bNumeric = false;
                    break;
                }
            }
            double dNumber;
            // Both checks are needed: "-", "." or "1-2" pass the character test but fail parsing,
            // so they get quoted, for example "-" becomes '-'. The original text is returned
            // rather than dNumber, so "007" stays 007 and no precision or formatting changes.
            if (bNumeric && double.TryParse(sValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dNumber)) {
                return sValue;
            }
            // Doubling single quotes keeps a value like "O'Neil" inside one SQL string literal.
            return "'" + sValue.Replace("'", "''") + "'";
        }
        
        /// <summary>
        /// Applies the column's rule from AccessoryColumns to one cell's text. The caller passes
        /// the cell already converted to a string, so a database null arrives here as "".
        /// </summary>
        private static string FormatAccessoryValue(string sValue, AccessoryValueFormat format) {
            switch (format) {
                case AccessoryValueFormat.NumberOrNull:
                    // An empty value becomes SQL null. Anything else goes through
                    // FormatAccessoryToken, so a cell holding "abc" in a NumberOrNull column is
                    // still written, as 'abc'.
                    return sValue != "" ? FormatAccessoryToken(sValue) : "null";
                case AccessoryValueFormat.Text:
                    // Always quoted, even when the text looks numeric: "5" is written as '5' and
                    // "" as ''.
                    return "'" + sValue.Replace("'", "''") + "'";
                case AccessoryValueFormat.FlagOrFalse:
                    // An empty value becomes a bare False. Otherwise "1" passes the number test
                    // and is written as 1, and "True" is written as True.
                    return sValue == "" ? "False" : FormatAccessoryToken(sValue);
                case AccessoryValueFormat.TextOrFalse:
                    // Always quoted: "" becomes 'False', "M2" becomes 'M2', and a numeric "3"
                    // stays quoted as '3'.
                    return "'" + (sValue == "" ? "False" : sValue.Replace("'", "''")) + "'";
                default:
                    // Raw columns have no empty case of their own, so "" reaches
                    // FormatAccessoryToken and comes back as ''.
                    return FormatAccessoryToken(sValue);
            }
        }
        
        /// <summary>
        /// Inserts one row into sTableName for each row of dtAccessories whose LineIndexId is in
        /// sSelLineItem. It returns false as soon as an execute reports -1, and true otherwise.
        /// iResGuid decides whether the INSERT text is rebuilt from the current row (0) or an
        /// existing sInsert is reused (-1).
        /// </summary>
        private bool LoadACCESSORIES(DataTable dtAccessories, string sSelLineItem, int iResGuid, int iNewLid, string sTableName, int iNewLineIndexId) {
            // sSelLineItem is spliced into a DataTable filter expression, so it must be a
            // comma-separated list that the in() operator accepts. For "3,7" the filter is
            // LineIndexId in(3,7).
            string sFilter = string.Concat("LineIndexId", " in(", sSelLineItem, ")");
            foreach (DataRow drAccessory in dtAccessories.Select(sFilter)) {
                // The statement text is rebuilt from the current row only when iResGuid is 0. For
                // any other value, nothing in this loop reads drAccessory.
                if (iResGuid == 0) {
                    StringBuilder sbColumns = new StringBuilder();
                    // Reading ColumnName back writes each name as the DataTable spells it, since
                    // DataColumnCollection's string indexer falls back to a case-insensitive
                    // match. If no column matches, the indexer returns null and this line throws.
                    sbColumns.Append(dtAccessories.Columns["LineIndexId"].ColumnName);
                    sbColumns.Append(",").Append(dtAccessories.Columns["LineId"].ColumnName);
                    sbColumns.Append(",").Append(dtAccessories.Columns["Revision"].ColumnName);
                    foreach (KeyValuePair<string, AccessoryValueFormat> column in AccessoryColumns) {
                        sbColumns.Append(",").Append(dtAccessories.Columns[column.Key].ColumnName);
                    }
                    
                    StringBuilder sbValues = new StringBuilder();
                    // The first three values pair with the three names above: iNewLineIndexId,
                    // then the form's iNewLineId, then Revision fixed at 0. All three are written
                    // as bare integers.
                    sbValues.Append(iNewLineIndexId.ToString());
                    sbValues.Append(",").Append(iNewLineId.ToString());
                    sbValues.Append(",").Append(0.ToString());
                    foreach (KeyValuePair<string, AccessoryValueFormat> column in AccessoryColumns) {
                        // DataRow's string indexer throws for an unknown column. A database null
                        // converts to "" through ToString, which is the empty case each format
                        // handles.
                        sbValues.Append(",").Append(FormatAccessoryValue(drAccessory[column.Key].ToString(), column.Value));
                    }
                    
                    // sInsert is a member of the form, not a local, so it keeps its text after
                    // this method returns.
                    sInsert = "INSERT INTO " + sTableName + " (" + sbColumns.ToString() + ") VALUES (" + sbValues.ToString() + ")";
                }
                // With -1, the statement run is whatever sInsert already holds, because this
                // method rebuilds it only when iResGuid is 0. With any value other than 0 or -1,
                // sQuery is left as it was.
                if (iResGuid == 0 || iResGuid == -1) {
                    sQuery = sInsert;
                }
                // A -1 from ExecuteQuery stops the loop at once and leaves later rows unprocessed.
                // Statements already run stay within objTrans, and this method does no rollback of
                // its own.
                if (SmartSelect.Classes.clsObjectClass.objCommon.ExecuteQuery(sQuery, conn, objTrans) == -1) {
                    return false;
                }
            }
            // Also reached when the filter matches no rows, so an empty selection reports success.
            return true;
        }
    }
}
