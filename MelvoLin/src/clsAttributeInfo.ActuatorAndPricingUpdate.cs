/*
 * Writes the edited actuator and pricing data of one line item back to the database, one UPDATE
 * per target table, each keyed on LineIndexId. Each update method reads its column values through
 * GetAttributeInfo, given a table name, a type and a column. Numeric and boolean values are
 * spliced straight into the SQL text, while text values go through AddTextParameter, which adds a
 * positional parameter to the shared cmd and returns a "?" marker. The cmd, sql and bSave fields
 * are shared by the whole class, so every method clears cmd.Parameters before building its
 * statement and again in finally. A failure is shown in a message box that names the method, and
 * the method returns false instead of rethrowing.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        /// <summary>
        /// Updates the ACTUATOR row for the given line index from the sActuator table and returns
        /// true only when exactly one row changed. The same result is left in the shared bSave
        /// field. The id is only read here and is never assigned.
        /// </summary>
        private bool UpdateActuator(ref  int iLineIndexID, string sParentNode)
        {
            try
            {
                // Clearing first matters because the text values added below are bound by
                // position. A parameter left on the shared cmd by an earlier statement would take
                // the first "?" and shift every text value onto the wrong column.
                cmd.Parameters.Clear();
                // The statement is built in one expression, and C# evaluates the concatenation
                // left to right, so the AddTextParameter calls run in the same order as their "?"
                // markers appear. CustomActSize becomes the first parameter and fills the first
                // "?", CustomMinAir the second, CustomMaxAir the third and Torque the fourth.
                // Moving a text column, or changing a column between "int" and "string", keeps the
                // binding right only while that order still matches.
                sql = "Update ACTUATOR SET Revision = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "Revision") + ", " +
                    "ActSize = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActSize") + ", " +
                    "MinAir = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "MinAir") + ", " +
                    "MaxAir = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "MaxAir") + ", " +
                    "CustomActSize = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomActSize")) + ", " +
                    "CustomMinAir = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomMinAir")) + ", " +
                    "CustomMaxAir = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomMaxAir")) + ", " +
                    "isCustomActSize = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "boolean", "isCustomActSize") + ", " +
                    "isCustomMinAir = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "boolean", "isCustomMinAir") + ", " +
                    "isCustomMaxAir = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "boolean", "isCustomMaxAir") + ", " +
                    "ActType = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActType") + ", " +
                    "ActFailPosition = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActFailPosition") + ", " +
                    "ActService = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActService") + ", " +
                    "ActModel = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActModel") + ", " +
                    "ActSpringNo = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActSpringNo") + ", " +
                    "ActHODReq = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActHODReq") + ", " +
                    "MaxAllowAirPress = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "MaxAllowAirPress") + ", " +
                    "MinReqAirPress = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "MinReqAirPress") + ", " +
                    "AvailableSupplyPress = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "AvailableSupplyPress") + ", " +
                    "BenchSetting = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "BenchSetting") + ", " +
                    "Span = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "Span") + ", " +
                    "ShuttOffDeltaP = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ShuttOffDeltaP") + ", " +
                    "Stroke = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "Stroke") + ", " +
                    "StemThrust = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "StemThrust") + ", " +
                    "InitialBenchSet = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "InitialBenchSet") + ", " +
                    "FinalBenchSet = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "FinalBenchSet") + ", " +
                    "ShutOff = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ShutOff") + ", " +
                    "TrimSize = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "TrimSize") + ", " +
                    "ShuttOffPressure = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ShuttOffPressure") + "," +
                    "ValveSize = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ValveSize") + ", " +
                    "Torque = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "Torque")) + ", " +
                    "ActOnIncrInputSignal = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActOnIncrInputSignal") + ", " +
                    "Control = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "Control") + ", " +
                    "ActAction = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActAction") + ", " +
                    "ActSpringRange = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActSpringRange") + ", " +
                    "ValveModel = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ValveModel") + ", " +
                    "FlowDirect = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "FlowDirect") + ", " +
                    "ActOrient = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActOrient") + ", " +
                    "PressureUOM = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "PressureUOM")) + ", " +
                    "CustomActType = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomActType")) + ", " +
                    "SpanWithSpring = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "SpanWithSpring") + ", " +
                    "ActThrust = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActThrust") + ", " +
                    "MaxAllowThrust = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "MaxAllowThrust") + ", " +
                    "ActModelDesc = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "ActModelDesc")) + ", " +
                    "ActPowerSupply = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActPowerSupply") + ", " +
                    "ActSrokeTime = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActSrokeTime") + ", " +
                    "OnIncreasingSignal = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "OnIncreasingSignal") + ", " +
                    "InputSignal = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "InputSignal") + ", " +
                    "PositionFeedback = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "PositionFeedback") + ", " +
                    "LimitSwitches = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "LimitSwitches") + ", " +
                    "AntiCondensationHeater = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "AntiCondensationHeater") + ", " +
                    "CustomOtherActSize = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomOtherActSize")) + ", " +
                    "CustomOtherSpan = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomOtherSpan")) + ", " +
                    "CustomOtherSpring = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomOtherSpring")) + ", " +
                    "CustomOtherHOD = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomOtherHOD")) + ", " +
                    "CustomOtherOrien = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomOtherOrien")) + ", " +
                    "CustomOtherModel = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomOtherModel")) + ", " +
                    "CustomOtherECU = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomOtherECU")) + ", " +
                    "EmergencyClosingUnit = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "EmergencyClosingUnit")  +
                    ",InitialBenchSet3100 = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "InitialBenchSet3100") +
                    ",FinalBenchSet3100 = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "FinalBenchSet3100") +
                    ",FactUp = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "FactUp") + 
                    ",FactDown = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "FactDown") +
                    ",FactMin = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "FactMin") +
                    ",FOpen = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "FOpen") +
                    ",FClose = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "FClose") +
                    ",FMin = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "FMin") +
                    ",ActMake = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActMake") +
                    ",SafetyFactor=" + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "SafetyFactor")) +
                    ",ActIsValid=" + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "ActIsValid")) +

                    ",Astem=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "Astem") +
                    ",ActAs=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActAs") +
                    ",ActAu=" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActAu") +

                    " WHERE LineIndexId = " + iLineIndexID.ToString();
                // The parameters added while the string was built are already attached to cmd, so
                // setting the text is the only step left before executing.
                cmd.CommandText = sql;

                // ExecuteNonQuery returns the number of rows the UPDATE touched. Since LineIndexId
                // is the only filter, this is 0 when the line item has no ACTUATOR row.
                int iRwsAffected = cmd.ExecuteNonQuery();

                // Only a count of exactly 1 counts as success. Both 0 (no row for this line index)
                // and more than 1 give false, and this method inserts nothing in either case.
                if (iRwsAffected == 1)
                    bSave = true;
                else
                    bSave = false;
            }
            catch (Exception exp)
            {
                // An exception thrown while building the SQL, for example inside GetAttributeInfo,
                // ends up here just like a database error, and both return false.
                bSave = false;
                // The method name is appended straight after the message so the user can tell
                // which update step failed. This method neither rethrows nor writes to the error
                // log.
                clsCommon.Show(exp.Message + "UpdateActuator", clsCommon.Buttons.OK, clsCommon.Icons.Error);
            }
            finally
            {
                // Runs on success and failure alike, so the next statement built on the shared cmd
                // starts with an empty parameter list.
                cmd.Parameters.Clear();
            }
            // Returns the shared field, so the outcome also stays readable by other members after
            // the call.
            return bSave;
        }
        /// <summary>
        /// Updates the DSHACTUATOR row for the given line index. Like UpdateActuator, it counts
        /// only exactly one affected row as success and leaves the result in bSave.
        /// </summary>
        private bool UpdateDSHActuator(ref  int iLineIndexID, string sParentNode)
        {
            try
            {
                // Cleared for the same reason as in UpdateActuator: the positional "?" markers
                // below must bind to this statement's own parameters, starting from the first.
                cmd.Parameters.Clear();
                // Most values come from the sDSHActuator table, but PressureUOM is read from the
                // sDSHSelection table. Text parameters are added in this order: CustomActSize,
                // CustomMinAir, CustomMaxAir, Torque, PressureUOM, CustomActType and ActModelDesc.
                // That matches the seven "?" markers in the text. CustomStroke is spliced in as an
                // "int" value, not passed as a parameter.
                sql = "Update DSHACTUATOR SET Revision = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "Revision") + ", " +
                     "ActSize = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActSize") + ", " +
                     "MinAir = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "MinAir") + ", " +
                     "MaxAir = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "MaxAir") + ", " +
                     "CustomActSize = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "string", "CustomActSize")) + ", " +
                     "CustomMinAir = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "string", "CustomMinAir")) + ", " +
                     "CustomMaxAir = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "string", "CustomMaxAir")) + ", " +
                     "isCustomActSize = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "boolean", "isCustomActSize") + ", " +
                     "isCustomMinAir = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "boolean", "isCustomMinAir") + ", " +
                     "isCustomMaxAir = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "boolean", "isCustomMaxAir") + ", " +
                     "ActType = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActType") + ", " +
                     "ActFailPosition = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActFailPosition") + ", " +
                     "ActService = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActService") + ", " +
                     "ActModel = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActModel") + ", " +
                     "ActSpringNo = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActSpringNo") + ", " +
                     "ActHODReq = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActHODReq") + ", " +
                     "MaxAllowAirPress = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "MaxAllowAirPress") + ", " +
                     "MinReqAirPress = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "MinReqAirPress") + ", " +
                     "AvailableSupplyPress = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "AvailableSupplyPress") + ", " +
                     "BenchSetting = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "BenchSetting") + ", " +
                     "Span = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "Span") + ", " +
                     "ShuttOffDeltaP = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ShuttOffDeltaP") + ", " +
                     "Stroke = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "Stroke") + ", " +
                     "StemThrust = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "StemThrust") + ", " +
                     "InitialBenchSet = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "InitialBenchSet") + ", " +
                     "FinalBenchSet = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "FinalBenchSet") + ", " +
                     "ShutOff = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ShutOff") + ", " +
                     "TrimSize = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "TrimSize") + ", " +
                     "ShuttOffPressure = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ShuttOffPressure") + "," +
                    "ValveSize = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ValveSize") + ", " +
                     "Torque = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "string", "Torque")) + ", " +
                     "ActOnIncrInputSignal = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActOnIncrInputSignal") + ", " +
                     "Control = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "Control") + ", " +
                     "ActAction = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActAction") + ", " +
                     "ActSpringRange = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActSpringRange") + ", " +
                     "ValveModel = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ValveModel") + ", " +
                     "FlowDirect = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "FlowDirect") + ", " +
                     "ActOrient = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActOrient") + ", " +
                     "PressureUOM = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "string", "PressureUOM")) + ", " +
                     "CustomActType = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "string", "CustomActType")) + ", " +
                     "SpanWithSpring = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "SpanWithSpring") + ", " +
                     "CustomStroke = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "CustomStroke") + ", " +

                     "ActModelDesc = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "string", "ActModelDesc")) + ", " +
                    "ActPowerSupply = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActPowerSupply") + ", " +
                    "ActSrokeTime = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActSrokeTime") + ", " +
                    "OnIncreasingSignal = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "OnIncreasingSignal") + ", " +
                    "InputSignal = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "InputSignal") + ", " +
                    "PositionFeedback = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "PositionFeedback") + ", " +
                    "LimitSwitches = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "LimitSwitches") + ", " +
                    "AntiCondensationHeater = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "AntiCondensationHeater") + ", " +
                     "EmergencyClosingUnit = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "EmergencyClosingUnit") +
                    " WHERE LineIndexId = " + iLineIndexID.ToString();

                // cmd already holds the seven text parameters, in marker order, from building the
                // string.
                cmd.CommandText = sql;

                // The count depends only on how many DSHACTUATOR rows share this LineIndexId.
                int iRwsAffected = cmd.ExecuteNonQuery();

                // A missing DSHACTUATOR row gives 0 and therefore false, and nothing is inserted.
                if (iRwsAffected == 1)
                    bSave = true;
                else
                    bSave = false;
            }
            catch (Exception exp)
            {
                // Any exception from building or running the statement becomes a false result.
                bSave = false;
                // The appended method name tells this step apart from the other update methods in
                // the message box.
                clsCommon.Show(exp.Message + "UpdateDSHActuator", clsCommon.Buttons.OK, clsCommon.Icons.Error);
            }
            finally
            {
                // Leaves the shared cmd without parameters for whichever statement comes next.
                cmd.Parameters.Clear();
            }
            // The same value also remains in the shared bSave field.
            return bSave;
        }
        /// <summary>
        /// Writes the actuator for the third-party valve range into GARVEREXACTUATOR. Every value
        /// is read from the sActuator table. Several columns that are numeric in ACTUATOR, such as
        /// MinAir, MaxAir, ActMake, SpringNo, SpringRange and ShuttOffPressure, are saved
        /// here as text parameters. Success means exactly one row updated.
        /// </summary>
        private bool UpdateGarverexActuator(ref  int iLineIndexID, string sParentNode)
        {
            // Any exception from GetAttributeInfo or the database is caught below and turned into
            // false.
            try
            {
                // Positional binding again requires an empty list before the first
                // AddTextParameter call below.
                cmd.Parameters.Clear();
                // Several column names differ from the attribute they read. ActMachanism takes
                // ActMechanism, ActLockInLastPosition takes ActOnIncrInputSignal, Leakage takes
                // ShutOff, ActManualOveride takes ManualOverRide, and CustumActElectricPower takes
                // CustomElectricPower. Text parameters bind in order of appearance, starting with
                // CustomActType, MinAir, MaxAir and HydraulicPressure, so any column moved in this
                // string moves its binding too.
                sql = "Update GARVEREXACTUATOR SET Revision = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "Revision") + ", " +
                     "ValveModel = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ValveModel") + ", " +
                     "ActType = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActType") + ", " +
                     "CustomActType = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomActType")) + ", " +
                     "ActMachanism = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActMechanism") + ", " +
                     "ActAction = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActAction") + ", " +
                     "ActFailPosition = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActFailPosition") + ", " +
                     "ActLockInLastPosition = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActOnIncrInputSignal") + ", " +
                     "Leakage = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ShutOff") + ", " +
                     "MinAir = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "MinAir")) + ", " +
                     "MaxAir = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "MaxAir")) + ", " +
                     "ActHydraulicPressure = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "HydraulicPressure")) + ", " +
                     "ActElectricPower = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ElectricPower") + ", " +
                     "CustumActElectricPower = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomElectricPower")) + ", " +
                     "ActHydraulicFlowRate = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "HydraulicFlowRate")) + ", " +
                     "ActMake = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "ActMake")) + ", " +
                     "ActModelSize = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "ActModelSize")) + ", " +
                     "ActSpringNo = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "SpringNo")) + ", " +
                     "ActSpringRange = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "SpringRange")) + ", " +
                     "ActManualOveride = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ManualOverRide") + ", " +
                     "ActNotes = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "ActNotes")) + ", " +
                     "ValveSize = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ValveSize") + ", " +
                     "Control = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "Control") + ", " +
                     "PressureUOM = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "PressureUOM")) + ", " +
                     "UOM = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "UOM")) + ", " +
                     "ActValveStemAntiBlowOut = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ValveStemAntiBlowOut") + ", " +
                     "ActEmergencySeatSealInjection = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "EmergencySeatSealInjection") + ", " +
                     "ActEmergencyStemSealInjection = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "EmergencyStemSealInjection") + ", " +
                     "ActAntiStatic = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "AntiStatic")) + ", " +
                     "ActExtendedStem = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ExtendedStem") + ", " +
                     "ShuttOffPressure = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "ShuttOffPressure")) + ", " +
                     "ActLengthOfExtendedStem = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "LengthOfExtendedStem")) + ", " +
                    "ActLengthOfPups = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "LengthOfPups")) + ", " +
                    "ActManufacturer = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActManufacturer") + ", " +
                    "CustomActManufacturer = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomActManufacturer")) +
                    " WHERE LineIndexId = " + iLineIndexID.ToString();

                // The text parameters gathered while building the string are already on cmd.
                cmd.CommandText = sql;

                // Counts the GARVEREXACTUATOR rows that carry this LineIndexId.
                int iRwsAffected = cmd.ExecuteNonQuery();

                // Exactly one row means success. A missing row (0) or several rows both give
                // false.
                if (iRwsAffected == 1)
                    bSave = true;
                else
                    bSave = false;
            }
            catch (Exception exp)
            {
                // Any failure, whether in building the string or in executing it, returns false.
                bSave = false;
                // The method name appended to the message identifies this step to the user.
                clsCommon.Show(exp.Message + "UpdateGarverexActuator", clsCommon.Buttons.OK, clsCommon.Icons.Error);
            }
            finally
            {
                // Clears the shared parameter list on every exit path.
                cmd.Parameters.Clear();
            }
            // The result is also kept in the shared bSave field.
            return bSave;
        }

        /// <summary>
        /// Updates the line item's PRICING records, one UPDATE for each row of the sPricing table
        /// in dsLineItem. Each record is matched by LineIndexId, ChargeId and Rank. Unlike the
        /// actuator updates, it accepts a result of zero matched rows and also writes failures to
        /// the error log.
        /// </summary>
        private bool UpdatePricing(ref int iLineIndexID)
        {
            // Starts false. An empty table keeps this value through the loop, and the row-count
            // check near the end then turns it true.
            bool bflag = false;
            try
            {
                // Each DataRow is passed to the GetAttributeInfo overload that takes a row, so
                // every statement is built from that row's own values.
                foreach (DataRow dr in dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPricing].Rows)
                {
                    // Cleared on every pass because cmd is reused for each row. Each statement has
                    // a single "?" (CustomAdders), and a parameter left over from the previous row
                    // would otherwise be bound in its place.
                    cmd.Parameters.Clear();
                    sql = "UPDATE PRICING SET ChargeId = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPricing, "int", "ChargeId", dr) +
                    ", ListPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPricing, "int", "ListPrice", dr) +
                    ", CNPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPricing, "int", "CNPrice", dr) +
                    ", Discount = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPricing, "int", "Discount", dr) +
                    ", NetPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPricing, "int", "NetPrice", dr) +
                    ", CustomAdders = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPricing, "string", "CustomAdders", dr)) +
                    " WHERE LineIndexId = " + iLineIndexID.ToString() + " AND ChargeId = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPricing, "int", "ChargeId", dr) +
                    " AND Rank = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPricing, "int", "Rank", dr);
                    int iRowsAffected = -1;
                    // The single CustomAdders parameter added while building the string is already
                    // attached.
                    cmd.CommandText = sql;
                    // Returns how many PRICING records matched this LineIndexId, ChargeId and Rank
                    // combination.
                    iRowsAffected = cmd.ExecuteNonQuery();
                    // Zero is accepted as well as one, so a pricing row with no matching stored
                    // record is not treated as an error, and nothing inserts it here. bflag is
                    // reassigned on every pass, so its value after the loop comes from the last
                    // row's count.
                    if (iRowsAffected == 1 || iRowsAffected == 0)
                        bflag = true;
                    else
                        bflag = false;
                }
            }
            catch (Exception exp)
            {
                // An exception leaves the loop, so rows after the failing one are not attempted,
                // and the result is false.
                bflag = false;
                // The method name appended to the message identifies this step in the message box.
                clsCommon.Show(exp.Message + "UpdatePricing", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                // Unlike the actuator updates, this failure is also written to the error log,
                // together with the class and method names.
                clsException.WriteErrorLog(exp, "clsAttributeInfo", "UpdatePricing");
            }
            finally
            {
                // Leaves the shared cmd without parameters after the last row or after a failure.
                cmd.Parameters.Clear();
            }
            // An empty pricing table never enters the loop and would otherwise return the initial
            // false, so having nothing to update is counted as success. When rows exist, this
            // check does not change the result.
            if (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPricing].Rows.Count == 0)
                bflag = true;
            // true when there are no rows or when the last row matched 0 or 1 records; otherwise
            // false.
            return bflag;

        }
        /// <summary>
        /// Does the same as UpdatePricing, but for the DSHPRICING records. It loops over the
        /// sDSHPricing table in dsLineItem and matches each row by LineIndexId, ChargeId and Rank.
        /// </summary>
        private bool UpdateDshPricing(ref int iLineIndexID)
        {
            // Stays false for an empty table until the row-count check at the end turns it true.
            bool bflag = false;
            try
            {
                // Each statement takes its values from the current DataRow through the row
                // overload of GetAttributeInfo.
                foreach (DataRow dr in dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPricing].Rows)
                {
                    // Per-row clearing keeps the single CustomAdders parameter bound to this row's
                    // "?" and not to one left by the previous row.
                    cmd.Parameters.Clear();
                    // As in UpdatePricing, ChargeId is both set and matched with the same value,
                    // and Rank is used only in the filter.
                    sql = "UPDATE DSHPRICING SET ChargeId = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPricing, "int", "ChargeId", dr) +
                    ", ListPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPricing, "int", "ListPrice", dr) +
                    ", CNPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPricing, "int", "CNPrice", dr) +
                    ", Discount = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPricing, "int", "Discount", dr) +
                    ", NetPrice = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPricing, "int", "NetPrice", dr) +
                    ", CustomAdders = " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPricing, "string", "CustomAdders", dr)) +
                    " WHERE LineIndexId = " + iLineIndexID.ToString() + " AND ChargeId = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPricing, "int", "ChargeId", dr) +
                    " AND Rank = " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPricing, "int", "Rank", dr);
                    int iRowsAffected = -1;
                    cmd.CommandText = sql;
                    // The count covers DSHPRICING records with this LineIndexId, ChargeId and
                    // Rank.
                    iRowsAffected = cmd.ExecuteNonQuery();
                    // Zero or one matched record counts as success. Because bflag is reassigned on
                    // each pass, the last row decides the value that leaves the loop.
                    if (iRowsAffected == 1 || iRowsAffected == 0)
                        bflag = true;
                    else
                        bflag = false;
                }
            }
            catch (Exception exp)
            {
                // A failure stops the loop at the current row and gives false.
                bflag = false;
                // The appended method name tells the user which pricing update failed.
                clsCommon.Show(exp.Message + "UpdateDshPricing", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                // Also writes the exception to the error log under this class and method name.
                clsException.WriteErrorLog(exp, "clsAttributeInfo", "UpdateDshPricing");
            }
            finally
            {
                // Clears the shared parameter list whether the loop finished or failed.
                cmd.Parameters.Clear();
            }
            // No DSH pricing rows means nothing to update, which is reported as success in place
            // of the initial false.
            if (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPricing].Rows.Count == 0)
                bflag = true;
            return bflag;

        }

        /// <summary>
        /// Adds the value as a new unnamed parameter on the shared cmd and returns the "?" marker,
        /// which the caller splices into the SQL where that value belongs. OleDb binds "?" markers
        /// by position, not by name, so the order of calls is the order of binding.
        /// </summary>
        private string AddTextParameter(object value)
        {
            // CreateParameter builds a parameter of the kind the command's provider expects.
            var param = cmd.CreateParameter();
            // Convert.ToString turns null or DBNull into an empty string, so text columns receive
            // "" rather than a database null. Any other value is stored in its string form.
            param.Value = Convert.ToString(value);
            // Parameters are appended at the end of the collection, which is why callers must add
            // them in the same order as the markers in their statement.
            cmd.Parameters.Add(param);
            // The marker itself carries no name. Its meaning comes only from where it sits in the
            // statement relative to the other "?" markers.
            return "?";
        }
    }
}
