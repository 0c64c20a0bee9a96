/*
 * Copies the actuator rows of chosen line items from an imported table into the ACTUATOR and
 * DSHACTUATOR tables of the open database. Each loader selects the rows whose LineIndexId is in
 * the given list and builds an INSERT that names the columns as the imported table spells them. It
 * fills a matching value array, where numbers and flags pass through ImportedNumber and text
 * columns go in as their string form. ExecuteImportInsert runs each statement with positional
 * OleDb parameters on the form's connection and transaction. The new LineIndexId, the line id and
 * a revision of 0 replace the imported keys, and a loader stops with false at its first failed
 * insert.
 */
#region NameSpace
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using SmartSelect.Classes;
using C1.Win.C1Ribbon;
using System.Data.OleDb;
using C1.Win.C1Input;
#endregion

namespace SmartSelect
{
    public partial class frmImport : C1RibbonForm
    {
        /// <summary>
        /// A number or flag of an imported row, as a parameter value: DBNull when the row leaves it
        /// empty, a number read with the invariant culture (the export writes "1.5"), True or False
        /// as a flag, and any other text as it is, for the database to take or refuse.
        /// </summary>
        private static object ImportedNumber(DataRow dRow, string sColumn)
        {
            // A DBNull cell also gives "" here, so a null cell and empty text both become DBNull.
            string sValue = dRow[sColumn].ToString();
            double dValue;
            bool bValue;
            // Empty maps to DBNull rather than 0, so the column is stored as NULL instead of a
            // zero that was never entered.
            if (sValue == "")
                return DBNull.Value;
            // The number test runs first, so "1" and "0" become the doubles 1 and 0, never a flag.
            // "1.5" gives 1.5 and "2E3" gives 2000 whatever the machine culture.
            // NumberStyles.Float allows no thousands separator, so "1,500" fails here and falls
            // through.
            if (double.TryParse(sValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dValue))
                return dValue;
            // Only text that is not a number reaches this test; "True" or "false", in any letter
            // case, becomes the matching bool.
            if (bool.TryParse(sValue, out bValue))
                return bValue;
            // Example: "1,500" or "Fail Close" is passed on as that string. The provider then
            // converts it to the column type or raises an error, which ExecuteImportInsert
            // reports.
            return sValue;
        }

        /// <summary>
        /// Runs an INSERT whose values are "?" markers, filled in order from arrValues, on the
        /// import's connection and transaction. Like objCommon.ExecuteQuery, it returns the number
        /// of rows written, or -1 after the error has been shown.
        /// </summary>
        private int ExecuteImportInsert(string sInsert, object[] arrValues)
        {
            // Any exception from building or running the command, including a value the provider
            // cannot convert, ends up in the catch below.
            try
            {
                // OleDb needs the transaction on the command while its connection has a pending
                // local transaction, or ExecuteNonQuery throws. Passing objTrans also keeps every
                // insert in the import's single unit of work. The using disposes only the command,
                // so conn stays open for the next row.
                using (OleDbCommand cmdInsert = new OleDbCommand(sInsert, conn, objTrans))
                {
                    // OleDb ignores parameter names and binds by position, so the n-th value fills
                    // the n-th "?". The array order must match the column list exactly.
                    foreach (object oValue in arrValues)
                        cmdInsert.Parameters.AddWithValue("?", oValue);
                    // Callers test only for -1, so any other count, even 0, counts as success.
                    return cmdInsert.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // The exception is shown and swallowed here, so callers see only the -1. Nothing
                // is rolled back here; undoing earlier rows is left to whoever owns objTrans.
                MessageBox.Show(ex.Message, MelvoLin.clsGlobalVariables.objclsGlobalVariables.G_sErrorTitle);
                return -1;
            }
        }

        /*function to insert actutator information of selected line items*/
        private bool LoadACTUATOR(DataTable dtActuator, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId)
        {
            // sSelLineItem is a comma-separated id list; for example, "12,15" gives "LineIndexId
            // in(12,15)", and Select returns the rows of both items. The text goes straight into
            // the filter expression, so it must parse as a DataTable expression list.
            string sFilter = "LineIndexId in(" + sSelLineItem + ")";

            DataRow[] dRows = null;
            // When nothing matches, the loop does not run and the method returns true.
            dRows = dtActuator.Select(sFilter);
            foreach (DataRow dRow in dRows)
            {
                // With iResGuid 0, every row is written under iNewLid; otherwise iNewLineId keeps
                // the value it held before this call.
                if (iResGuid == 0)
                {
                    iNewLineId = iNewLid;
                }
                // Column names are read from the imported table's own DataColumns, and the name
                // lookup ignores case, so the statement uses the table's spelling. A column the
                // table lacks makes the indexer return null and the ColumnName call throw. That
                // exception is not caught here, so the import table must carry every column
                // listed.
                sInsert = "INSERT INTO  ACTUATOR ("
                         + dtActuator.Columns["LineIndexId"].ColumnName + ","
                         + dtActuator.Columns["LineID"].ColumnName + ","
                         + dtActuator.Columns["Revision"].ColumnName + ","
                         + dtActuator.Columns["ActSize"].ColumnName + ","
                         + dtActuator.Columns["MinAir"].ColumnName + ","
                         + dtActuator.Columns["MaxAir"].ColumnName + ","
                         + dtActuator.Columns["CustomActSize"].ColumnName + ","
                         + dtActuator.Columns["CustomMinAir"].ColumnName + ","
                         + dtActuator.Columns["CustomMaxAir"].ColumnName + ","
                         + dtActuator.Columns["isCustomActSize"].ColumnName + ","
                         + dtActuator.Columns["isCustomMinAir"].ColumnName + ","
                         + dtActuator.Columns["isCustomMaxAir"].ColumnName + ","
                         + dtActuator.Columns["ActType"].ColumnName + ","
                         + dtActuator.Columns["ActFailPosition"].ColumnName + ","
                         + dtActuator.Columns["ActService"].ColumnName + ","
                         + dtActuator.Columns["ActModel"].ColumnName + ","
                         + dtActuator.Columns["ActSpringNo"].ColumnName + ","
                         + dtActuator.Columns["ActHODReq"].ColumnName + ","
                         + dtActuator.Columns["MaxAllowAirPress"].ColumnName + ","
                         + dtActuator.Columns["MinReqAirPress"].ColumnName + ","
                         + dtActuator.Columns["AvailableSupplyPress"].ColumnName + ","
                         + dtActuator.Columns["BenchSetting"].ColumnName + ","
                         + dtActuator.Columns["Span"].ColumnName + ","
                         + dtActuator.Columns["ShuttOffDeltaP"].ColumnName + ","
                         + dtActuator.Columns["Stroke"].ColumnName + ","
                         + dtActuator.Columns["StemThrust"].ColumnName + ","
                         + dtActuator.Columns["InitialBenchSet"].ColumnName + ","
                         + dtActuator.Columns["FinalBenchSet"].ColumnName + ","
                         + dtActuator.Columns["ShutOff"].ColumnName + ","
                         + dtActuator.Columns["TrimSize"].ColumnName + ","
                         + dtActuator.Columns["ShuttOffPressure"].ColumnName + ","
                         + dtActuator.Columns["ValveSize"].ColumnName + ","
                         + dtActuator.Columns["Torque"].ColumnName + ","
                         + dtActuator.Columns["ActOnIncrInputSignal"].ColumnName + ","
                         + dtActuator.Columns["Control"].ColumnName + ","
                         + dtActuator.Columns["ActAction"].ColumnName + ","
                         + dtActuator.Columns["ActSpringRange"].ColumnName + ","
                         + dtActuator.Columns["ValveModel"].ColumnName + ","
                         + dtActuator.Columns["FlowDirect"].ColumnName + ","
                         + dtActuator.Columns["ActOrient"].ColumnName + ","
                         + dtActuator.Columns["PressureUOM"].ColumnName + ","
                         + dtActuator.Columns["CustomActType"].ColumnName + ","
                         + dtActuator.Columns["SpanWithSpring"].ColumnName + ","
                         + dtActuator.Columns["ActThrust"].ColumnName + ","
                         + dtActuator.Columns["MaxAllowThrust"].ColumnName + ","
                         + dtActuator.Columns["ActPowerSupply"].ColumnName + ","
                         + dtActuator.Columns["ActSrokeTime"].ColumnName + ","
                         + dtActuator.Columns["InputSignal"].ColumnName + ","
                         + dtActuator.Columns["OnIncreasingSignal"].ColumnName + ","
                         + dtActuator.Columns["PositionFeedback"].ColumnName + ","
                         + dtActuator.Columns["LimitSwitches"].ColumnName + ","
                         + dtActuator.Columns["AntiCondensationHeater"].ColumnName + ","
                         + dtActuator.Columns["EmergencyClosingUnit"].ColumnName + ","
                         + dtActuator.Columns["ActManufacturer"].ColumnName + ","
                         + dtActuator.Columns["CustomActManufacturer"].ColumnName + ","
                         + dtActuator.Columns["ActMechanism"].ColumnName + ","
                         + dtActuator.Columns["HydraulicPressure"].ColumnName + ","
                         + dtActuator.Columns["CustomElectricPower"].ColumnName + ","
                         + dtActuator.Columns["ElectricPower"].ColumnName + ","
                         + dtActuator.Columns["HydraulicFlowRate"].ColumnName + ","
                         + dtActuator.Columns["ManualOverRide"].ColumnName + ","
                         + dtActuator.Columns["ActMake"].ColumnName + ","
                         + dtActuator.Columns["ValveStemAntiBlowOut"].ColumnName + ","
                         + dtActuator.Columns["ActModelSize"].ColumnName + ","
                         + dtActuator.Columns["EmergencySeatSealInjection"].ColumnName + ","
                         + dtActuator.Columns["EmergencyStemSealInjection"].ColumnName + ","
                         + dtActuator.Columns["SpringNo"].ColumnName + ","
                         + dtActuator.Columns["ExtendedStem"].ColumnName + ","
                         + dtActuator.Columns["SpringRange"].ColumnName + ","
                         + dtActuator.Columns["ActNotes"].ColumnName + ","
                         + dtActuator.Columns["AntiStatic"].ColumnName + ","
                         + dtActuator.Columns["LengthOfExtendedStem"].ColumnName + ","
                         + dtActuator.Columns["LengthOfPups"].ColumnName + ","
                         + dtActuator.Columns["CustomOtherActSize"].ColumnName + ","
                         + dtActuator.Columns["CustomOtherSpan"].ColumnName + ","
                         + dtActuator.Columns["CustomOtherSpring"].ColumnName + ","
                         + dtActuator.Columns["CustomOtherHOD"].ColumnName + ","
                         + dtActuator.Columns["CustomOtherOrien"].ColumnName + ","
                         + dtActuator.Columns["CustomOtherModel"].ColumnName + ","
                         + dtActuator.Columns["CustomOtherECU"].ColumnName + ","
                         + dtActuator.Columns["CustomCageDia"].ColumnName + ","
                         + dtActuator.Columns["CustomSeatDia"].ColumnName + ","
                         + dtActuator.Columns["CustomStemDia"].ColumnName + ","
                         + dtActuator.Columns["CustomPackingLoad"].ColumnName + ","
                         + dtActuator.Columns["CustomMaxStemThrust"].ColumnName + ","
                         + dtActuator.Columns["CustomPilotSpring"].ColumnName + ","
                         + dtActuator.Columns["CustomPilotSeat"].ColumnName + ","
                         + dtActuator.Columns["CustomLeakage"].ColumnName + ","
                         + dtActuator.Columns["CustomRingSize"].ColumnName + ","
                         + dtActuator.Columns["CustomBalancedCageDia"].ColumnName + ","
                         + dtActuator.Columns["CustomPBSealFriction"].ColumnName + ","
                         + dtActuator.Columns["CustomPlugSealFriction"].ColumnName + ","
                         + dtActuator.Columns["CustomPlugWeight"].ColumnName + ","
                         + dtActuator.Columns["CustomUpperPlugODDia"].ColumnName + ","
                         + dtActuator.Columns["InitialBenchSet3100"].ColumnName + ","
                         + dtActuator.Columns["FinalBenchSet3100"].ColumnName + ","
                         + dtActuator.Columns["FactUp"].ColumnName + ","
                         + dtActuator.Columns["FactDown"].ColumnName + ","
                         + dtActuator.Columns["FactMin"].ColumnName + ","
                         + dtActuator.Columns["FOpen"].ColumnName + ","
                         + dtActuator.Columns["FClose"].ColumnName + ","
                         + dtActuator.Columns["FMin"].ColumnName + ","
                         + dtActuator.Columns["ECUElectric"].ColumnName + ","
                         + dtActuator.Columns["SafetyFactor"].ColumnName + ","
                         + dtActuator.Columns["ActIsValid"].ColumnName + ","
                         + dtActuator.Columns["Astem"].ColumnName + ","
                         + dtActuator.Columns["ActAs"].ColumnName + ","
                         + dtActuator.Columns["ActAu"].ColumnName

                         + ") VALUES (";
                // Holds one value per column above, in the same position. The first three replace
                // the exported keys: the new LineIndexId, the line id set above, and Revision 0.
                // Numbers and flags go through ImportedNumber, so an empty cell is stored as NULL.
                // Columns read with ToString, such as CustomActSize, Torque or ActNotes, store an
                // empty cell as "" instead.
                object[] arrValues = {
                    iNewLineIndexId, iNewLineId, 0,
                    ImportedNumber(dRow, "ActSize"),
                    ImportedNumber(dRow, "MinAir"),
                    ImportedNumber(dRow, "MaxAir"),
                    dRow["CustomActSize"].ToString(),
                    dRow["CustomMinAir"].ToString(),
                    dRow["CustomMaxAir"].ToString(),
                    ImportedNumber(dRow, "isCustomActSize"),
                    ImportedNumber(dRow, "isCustomMinAir"),
                    ImportedNumber(dRow, "isCustomMaxAir"),
                    ImportedNumber(dRow, "ActType"),
                    ImportedNumber(dRow, "ActFailPosition"),
                    ImportedNumber(dRow, "ActService"),
                    ImportedNumber(dRow, "ActModel"),
                    ImportedNumber(dRow, "ActSpringNo"),
                    ImportedNumber(dRow, "ActHODReq"),
                    ImportedNumber(dRow, "MaxAllowAirPress"),
                    ImportedNumber(dRow, "MinReqAirPress"),
                    ImportedNumber(dRow, "AvailableSupplyPress"),
                    ImportedNumber(dRow, "BenchSetting"),
                    ImportedNumber(dRow, "Span"),
                    ImportedNumber(dRow, "ShuttOffDeltaP"),
                    ImportedNumber(dRow, "Stroke"),
                    ImportedNumber(dRow, "StemThrust"),
                    ImportedNumber(dRow, "InitialBenchSet"),
                    ImportedNumber(dRow, "FinalBenchSet"),
                    ImportedNumber(dRow, "ShutOff"),
                    ImportedNumber(dRow, "TrimSize"),
                    ImportedNumber(dRow, "ShuttOffPressure"),
                    ImportedNumber(dRow, "ValveSize"),
                    dRow["Torque"].ToString(),
                    ImportedNumber(dRow, "ActOnIncrInputSignal"),
                    ImportedNumber(dRow, "Control"),
                    ImportedNumber(dRow, "ActAction"),
                    ImportedNumber(dRow, "ActSpringRange"),
                    ImportedNumber(dRow, "ValveModel"),
                    ImportedNumber(dRow, "FlowDirect"),
                    ImportedNumber(dRow, "ActOrient"),
                    dRow["PressureUOM"].ToString(),
                    dRow["CustomActType"].ToString(),
                    ImportedNumber(dRow, "SpanWithSpring"),
                    ImportedNumber(dRow, "ActThrust"),
                    ImportedNumber(dRow, "MaxAllowThrust"),
                    ImportedNumber(dRow, "ActPowerSupply"),
                    ImportedNumber(dRow, "ActSrokeTime"),
                    ImportedNumber(dRow, "InputSignal"),
                    ImportedNumber(dRow, "OnIncreasingSignal"),
                    ImportedNumber(dRow, "PositionFeedback"),
                    ImportedNumber(dRow, "LimitSwitches"),
                    ImportedNumber(dRow, "AntiCondensationHeater"),
                    ImportedNumber(dRow, "EmergencyClosingUnit"),
                    ImportedNumber(dRow, "ActManufacturer"),
                    dRow["CustomActManufacturer"].ToString(),
                    ImportedNumber(dRow, "ActMechanism"),
                    dRow["HydraulicPressure"].ToString(),
                    dRow["CustomElectricPower"].ToString(),
                    ImportedNumber(dRow, "ElectricPower"),
                    dRow["HydraulicFlowRate"].ToString(),
                    ImportedNumber(dRow, "ManualOverRide"),
                    dRow["ActMake"].ToString(),
                    ImportedNumber(dRow, "ValveStemAntiBlowOut"),
                    dRow["ActModelSize"].ToString(),
                    ImportedNumber(dRow, "EmergencySeatSealInjection"),
                    ImportedNumber(dRow, "EmergencyStemSealInjection"),
                    dRow["SpringNo"].ToString(),
                    ImportedNumber(dRow, "ExtendedStem"),
                    dRow["SpringRange"].ToString(),
                    dRow["ActNotes"].ToString(),
                    dRow["AntiStatic"].ToString(),
                    dRow["LengthOfExtendedStem"].ToString(),
                    dRow["LengthOfPups"].ToString(),
                    dRow["CustomOtherActSize"].ToString(),
                    dRow["CustomOtherSpan"].ToString(),
                    dRow["CustomOtherSpring"].ToString(),
                    dRow["CustomOtherHOD"].ToString(),
                    dRow["CustomOtherOrien"].ToString(),
                    dRow["CustomOtherModel"].ToString(),
                    dRow["CustomOtherECU"].ToString(),
                    dRow["CustomCageDia"].ToString(),
                    dRow["CustomSeatDia"].ToString(),
                    dRow["CustomStemDia"].ToString(),
                    dRow["CustomPackingLoad"].ToString(),
                    dRow["CustomMaxStemThrust"].ToString(),
                    dRow["CustomPilotSpring"].ToString(),
                    dRow["CustomPilotSeat"].ToString(),
                    dRow["CustomLeakage"].ToString(),
                    dRow["CustomRingSize"].ToString(),
                    dRow["CustomBalancedCageDia"].ToString(),
                    dRow["CustomPBSealFriction"].ToString(),
                    dRow["CustomPlugSealFriction"].ToString(),
                    dRow["CustomPlugWeight"].ToString(),
                    dRow["CustomUpperPlugODDia"].ToString(),
                    ImportedNumber(dRow, "InitialBenchSet3100"),
                    ImportedNumber(dRow, "FinalBenchSet3100"),
                    ImportedNumber(dRow, "FactUp"),
                    ImportedNumber(dRow, "FactDown"),
                    ImportedNumber(dRow, "FactMin"),
                    ImportedNumber(dRow, "FOpen"),
                    ImportedNumber(dRow, "FClose"),
                    ImportedNumber(dRow, "FMin"),
                    ImportedNumber(dRow, "ECUElectric"),
                    dRow["SafetyFactor"].ToString(),
                    dRow["ActIsValid"].ToString(),
                    ImportedNumber(dRow, "Astem"),
                    ImportedNumber(dRow, "ActAs"),
                    ImportedNumber(dRow, "ActAu")
                };
                // The marker count is taken from the array, so the statement always has exactly as
                // many "?" as values; with three values the tail would be "?,?,?)".
                sInsert += string.Join(",", Enumerable.Repeat("?", arrValues.Length)) + ")";

                // sInsert and sQuery are form members, so after the loop they hold the last
                // statement built.
                sQuery = sInsert;

                // A failed insert ends the loop at once. Rows of this call written before it stay
                // in the transaction, and later rows are not tried.
                if (ExecuteImportInsert(sQuery, arrValues) == -1)
                {
                    return false;
                }
            }
            // Reached only when every selected row was written, or when no row was selected.
            return true;
        }

        /*function to insert DSH actutator information of selected line items*/
        private bool LoadDSHACTUATOR(DataTable dtActuator, string sSelLineItem, int iResGuid, int iNewLid, int iNewLineIndexId)
        {
            // Same filter as LoadACTUATOR: the ids in sSelLineItem choose which imported rows are
            // copied.
            string sFilter = "LineIndexId in(" + sSelLineItem + ")";

            DataRow[] dRows = null;
            dRows = dtActuator.Select(sFilter);
            foreach (DataRow dRow in dRows)
            {
                if (iResGuid == 0)
                {
                    // As in LoadACTUATOR, iResGuid 0 gives each row iNewLid, and any other value
                    // leaves iNewLineId as it was.
                    iNewLineId = iNewLid;
                }
                // Shares the ACTUATOR columns up to SpanWithSpring, then adds CustomStroke and
                // ActModelDesc. It leaves out the thrust, manufacturer, custom geometry and 3100
                // bench columns, and every column named here must exist in dtActuator.
                sInsert = "INSERT INTO  DSHACTUATOR ("
                         + dtActuator.Columns["LineIndexId"].ColumnName + ","
                         + dtActuator.Columns["LineID"].ColumnName + ","
                         + dtActuator.Columns["Revision"].ColumnName + ","
                         + dtActuator.Columns["ActSize"].ColumnName + ","
                         + dtActuator.Columns["MinAir"].ColumnName + ","
                         + dtActuator.Columns["MaxAir"].ColumnName + ","
                         + dtActuator.Columns["CustomActSize"].ColumnName + ","
                         + dtActuator.Columns["CustomMinAir"].ColumnName + ","
                         + dtActuator.Columns["CustomMaxAir"].ColumnName + ","
                         + dtActuator.Columns["isCustomActSize"].ColumnName + ","
                         + dtActuator.Columns["isCustomMinAir"].ColumnName + ","
                         + dtActuator.Columns["isCustomMaxAir"].ColumnName + ","
                         + dtActuator.Columns["ActType"].ColumnName + ","
                         + dtActuator.Columns["ActFailPosition"].ColumnName + ","
                         + dtActuator.Columns["ActService"].ColumnName + ","
                         + dtActuator.Columns["ActModel"].ColumnName + ","
                         + dtActuator.Columns["ActSpringNo"].ColumnName + ","
                         + dtActuator.Columns["ActHODReq"].ColumnName + ","
                         + dtActuator.Columns["MaxAllowAirPress"].ColumnName + ","
                         + dtActuator.Columns["MinReqAirPress"].ColumnName + ","
                         + dtActuator.Columns["AvailableSupplyPress"].ColumnName + ","
                         + dtActuator.Columns["BenchSetting"].ColumnName + ","
                         + dtActuator.Columns["Span"].ColumnName + ","
                         + dtActuator.Columns["ShuttOffDeltaP"].ColumnName + ","
                         + dtActuator.Columns["Stroke"].ColumnName + ","
                         + dtActuator.Columns["StemThrust"].ColumnName + ","
                         + dtActuator.Columns["InitialBenchSet"].ColumnName + ","
                         + dtActuator.Columns["FinalBenchSet"].ColumnName + ","
                         + dtActuator.Columns["ShutOff"].ColumnName + ","
                         + dtActuator.Columns["TrimSize"].ColumnName + ","
                         + dtActuator.Columns["ShuttOffPressure"].ColumnName + ","
                         + dtActuator.Columns["ValveSize"].ColumnName + ","
                         + dtActuator.Columns["Torque"].ColumnName + ","
                         + dtActuator.Columns["ActOnIncrInputSignal"].ColumnName + ","
                         + dtActuator.Columns["Control"].ColumnName + ","
                         + dtActuator.Columns["ActAction"].ColumnName + ","
                         + dtActuator.Columns["ActSpringRange"].ColumnName + ","
                         + dtActuator.Columns["ValveModel"].ColumnName + ","
                         + dtActuator.Columns["FlowDirect"].ColumnName + ","
                         + dtActuator.Columns["ActOrient"].ColumnName + ","
                         + dtActuator.Columns["PressureUOM"].ColumnName + ","
                         + dtActuator.Columns["CustomActType"].ColumnName + ","
                         + dtActuator.Columns["SpanWithSpring"].ColumnName + ","
                         + dtActuator.Columns["CustomStroke"].ColumnName + ","
                         + dtActuator.Columns["ActPowerSupply"].ColumnName + ","
                         + dtActuator.Columns["ActModelDesc"].ColumnName + ","
                         + dtActuator.Columns["ActSrokeTime"].ColumnName + ","
                         + dtActuator.Columns["InputSignal"].ColumnName + ","
                         + dtActuator.Columns["OnIncreasingSignal"].ColumnName + ","
                         + dtActuator.Columns["PositionFeedback"].ColumnName + ","
                         + dtActuator.Columns["LimitSwitches"].ColumnName + ","
                         + dtActuator.Columns["AntiCondensationHeater"].ColumnName + ","
                         + dtActuator.Columns["EmergencyClosingUnit"].ColumnName

                         + ") VALUES (";
                // Follows the same layout as the column list. CustomStroke goes through
                // ImportedNumber, so an empty cell stores NULL, while ActModelDesc is stored as
                // its text, "" when empty.
                object[] arrValues = {
                    iNewLineIndexId, iNewLineId, 0,
                    ImportedNumber(dRow, "ActSize"),
                    ImportedNumber(dRow, "MinAir"),
                    ImportedNumber(dRow, "MaxAir"),
                    dRow["CustomActSize"].ToString(),
                    dRow["CustomMinAir"].ToString(),
                    dRow["CustomMaxAir"].ToString(),
                    ImportedNumber(dRow, "isCustomActSize"),
                    ImportedNumber(dRow, "isCustomMinAir"),
                    ImportedNumber(dRow, "isCustomMaxAir"),
                    ImportedNumber(dRow, "ActType"),
                    ImportedNumber(dRow, "ActFailPosition"),
                    ImportedNumber(dRow, "ActService"),
                    ImportedNumber(dRow, "ActModel"),
                    ImportedNumber(dRow, "ActSpringNo"),
                    ImportedNumber(dRow, "ActHODReq"),
                    ImportedNumber(dRow, "MaxAllowAirPress"),
                    ImportedNumber(dRow, "MinReqAirPress"),
                    ImportedNumber(dRow, "AvailableSupplyPress"),
                    ImportedNumber(dRow, "BenchSetting"),
                    ImportedNumber(dRow, "Span"),
                    ImportedNumber(dRow, "ShuttOffDeltaP"),
                    ImportedNumber(dRow, "Stroke"),
                    ImportedNumber(dRow, "StemThrust"),
                    ImportedNumber(dRow, "InitialBenchSet"),
                    ImportedNumber(dRow, "FinalBenchSet"),
                    ImportedNumber(dRow, "ShutOff"),
                    ImportedNumber(dRow, "TrimSize"),
                    ImportedNumber(dRow, "ShuttOffPressure"),
                    ImportedNumber(dRow, "ValveSize"),
                    dRow["Torque"].ToString(),
                    ImportedNumber(dRow, "ActOnIncrInputSignal"),
                    ImportedNumber(dRow, "Control"),
                    ImportedNumber(dRow, "ActAction"),
                    ImportedNumber(dRow, "ActSpringRange"),
                    ImportedNumber(dRow, "ValveModel"),
                    ImportedNumber(dRow, "FlowDirect"),
                    ImportedNumber(dRow, "ActOrient"),
                    dRow["PressureUOM"].ToString(),
                    dRow["CustomActType"].ToString(),
                    ImportedNumber(dRow, "SpanWithSpring"),
                    ImportedNumber(dRow, "CustomStroke"),
                    ImportedNumber(dRow, "ActPowerSupply"),
                    dRow["ActModelDesc"].ToString(),
                    ImportedNumber(dRow, "ActSrokeTime"),
                    ImportedNumber(dRow, "InputSignal"),
                    ImportedNumber(dRow, "OnIncreasingSignal"),
                    ImportedNumber(dRow, "PositionFeedback"),
                    ImportedNumber(dRow, "LimitSwitches"),
                    ImportedNumber(dRow, "AntiCondensationHeater"),
                    ImportedNumber(dRow, "EmergencyClosingUnit")
                };
                // As in LoadACTUATOR, one "?" per array entry keeps the markers and values in
                // step.
                sInsert += string.Join(",", Enumerable.Repeat("?", arrValues.Length)) + ")";

                sQuery = sInsert;

                // Same stop rule as LoadACTUATOR: the first -1 returns false and leaves earlier
                // rows in objTrans for the caller.
                if (ExecuteImportInsert(sQuery, arrValues) == -1)
                {
                    return false;
                }
            }
            // True when every matching row was inserted, including when no row matched.
            return true;
        }
    }
}
