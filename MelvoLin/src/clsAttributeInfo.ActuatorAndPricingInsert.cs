/*
 * Writes one line item's DSHACTUATOR, GARVEREXACTUATOR, pricing rows, pricing headers and
 * LINEINDEX row to the database through the shared cmd command. Each method reads its values from
 * the in-memory tables of dsLineItem via GetAttributeInfo. Int and boolean values are spliced
 * straight into the SQL text, and string values go through AddTextParameter. Most methods then run
 * a single INSERT; the two pricing methods run a DELETE followed by one INSERT per row. Every
 * method clears cmd.Parameters in its finally block, reports an exception in a message box and the
 * error log, and returns false instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;


namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        #region Insert/Update Commands

        /// <summary>
        /// Inserts one DSHACTUATOR row for the line item, keyed by the given LineIndexId and
        /// LineID; the ref arguments are only read. Returns true only when the INSERT reports
        /// exactly one affected row, and leaves the same result in the class field bSave.
        /// </summary>
        private bool InsertDSHActuator(ref int iLineIndexId, ref int iLineID, string sParentNode)
        {
            try
            {
                // The command object is shared by every save method, so parameters left over from
                // an earlier statement are removed before this statement is built.
                cmd.Parameters.Clear();
                // The column list and the VALUES list are matched by position, so a column added
                // or moved must be added or moved in both. Unset int and boolean attributes appear
                // in the text as null. PressureUOM is read from sDSHSelection, and the last eight
                // columns, from ActPowerSupply on, are read from sActuator rather than
                // sDSHActuator, so all three tables must already be filled in dsLineItem.
                sql = "INSERT INTO DSHACTUATOR "
                + "(LineIndexId,"
                + "LineID,"
                + "Revision,"
                + "ActSize,"
                + "MinAir, "
                + "MaxAir,"
                + "CustomActSize,"
                + "CustomMinAir,"
                + "CustomMaxAir,"
                + "isCustomActSize,"
                + "isCustomMinAir,"
                + "isCustomMaxAir,"
                + "ActType,"
                + "ActFailPosition,"
                + "ActService,"
                + "ActModel,"
                + "ActSpringNo,"
                + "ActHODReq,"
                + "MaxAllowAirPress,"
                + "MinReqAirPress,"
                + "AvailableSupplyPress,"
                + "BenchSetting,"
                + "Span,"
                + "ShuttOffDeltaP,"
                + "Stroke,"
                + "StemThrust,"
                + "InitialBenchSet,"
                + "FinalBenchSet,"
                + "ShutOff,"
                + "TrimSize,"
                + "ShuttOffPressure,"
                + "ValveSize,"
                + "Torque,"
                + "ActOnIncrInputSignal,"
                + "Control,"
                + "ActAction,"
                + "ActSpringRange,"
                + "ValveModel,"
                + "FlowDirect,"
                + "ActOrient,"
                + "PressureUOM,"
                + "CustomActType,"
                + "SpanWithSpring,"
                + "CustomStroke,"
                + "ActModelDesc,"
                + "ActPowerSupply,"
                + "ActSrokeTime,"
                + "InputSignal,"
                + "OnIncreasingSignal,"
                + "PositionFeedback,"
                + "LimitSwitches,"
                + "AntiCondensationHeater,"
                + "EmergencyClosingUnit"
                + ")"
                + "Values ("
                + iLineIndexId
                + "," + iLineID
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "Revision")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActSize")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "MinAir")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "MaxAir")
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "string", "CustomActSize"))
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "string", "CustomMinAir"))
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "string", "CustomMaxAir"))
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "boolean", "isCustomActSize")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "boolean", "isCustomMinAir")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "boolean", "isCustomMaxAir")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActType")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActFailPosition")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActService")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActModel")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActSpringNo")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActHODReq")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "MaxAllowAirPress")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "MinReqAirPress")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "AvailableSupplyPress")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "BenchSetting")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "Span")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ShuttOffDeltaP")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "Stroke")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "StemThrust")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "InitialBenchSet")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "FinalBenchSet")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ShutOff")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "TrimSize")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ShuttOffPressure")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ValveSize")
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "string", "Torque"))
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActOnIncrInputSignal")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "Control")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActAction")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActSpringRange")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ValveModel")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "FlowDirect")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "ActOrient")
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHSelection, "String", "PressureUOM"))
                + " , " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "String", "CustomActType"))
                + " , " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "SpanWithSpring")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "int", "CustomStroke")
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHActuator, "String", "ActModelDesc"))
                + " , " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActPowerSupply")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActSrokeTime")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "InputSignal")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "OnIncreasingSignal")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "PositionFeedback")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "LimitSwitches")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "AntiCondensationHeater")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "EmergencyClosingUnit")
                + ")";

                // CommandText is set only after the whole text is built, so an exception from any
                // GetAttributeInfo call skips the database call and goes to the catch.
                cmd.CommandText = sql;
                // ExecuteNonQuery gives the affected row count. Any count other than 1 counts as
                // not saved, without raising an error.
                if (cmd.ExecuteNonQuery() == 1)
                    bSave = true;
                else
                    bSave = false;
            }
            catch (Exception ex)
            {
                // Any failure, whether from reading an attribute or from the database, yields
                // false rather than an exception, so the caller must test the return value.
                bSave = false;
                // The method name is appended to the message so the box shows which save failed.
                // The same exception is then written to the error log.
                clsCommon.Show(ex.Message + "InsertDSHActuator", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertDSHActuator");
            }
            finally
            {
                // This runs on success and on failure, so no parameter from this INSERT stays on
                // the shared command for the next save.
                cmd.Parameters.Clear();
            }
            // bSave is the class field here, not a local, so the result can also be read from it
            // after the call.
            return bSave;
        }
        /// <summary>
        /// Inserts one GARVEREXACTUATOR row for the line item, with every value read from the
        /// sActuator table of dsLineItem. It uses the same result rule as InsertDSHActuator: true
        /// only for exactly one inserted row.
        /// </summary>
        private bool InsertGarverexActuator(ref int iLineIndexId, ref int iLineID, string sParentNode)
        {
            try
            {
                // Clears parameters left on the shared command by an earlier save before this
                // statement is built.
                cmd.Parameters.Clear();
                // Several columns are filled from an attribute with a different name, matched only
                // by position: ActMachanism from ActMechanism, ActLockInLastPosition from
                // ActOnIncrInputSignal, Leakage from ShutOff, ActElectricPower from ElectricPower,
                // ActSpringNo from SpringNo. Check both lists together when changing either.
                // MinAir, MaxAir and ShuttOffPressure are sent here as text, while
                // InsertDSHActuator sends them as int.
                sql = "INSERT INTO GARVEREXACTUATOR "
                + "(LineIndexId,"
                + "LineID,"
                + "Revision,"
                + "ValveModel, "
                + "ActType,"
                + "CustomActType, "
                + "ActMachanism,"
                + "ActAction,"
                + "ActFailPosition,"
                + "ActLockInLastPosition,"
                + "Leakage,"
                + "MinAir,"
                + "MaxAir,"
                + "ActHydraulicPressure,"
                + "ActElectricPower,"
                + "CustumActElectricPower,"
                + "ActHydraulicFlowRate,"
                + "ActMake,"
                + "ActModelSize,"
                + "ActSpringNo,"
                + "ActSpringRange,"
                + "ActManualOveride,"
                + "ActNotes,"
                + "ValveSize,"
                + "Control,"
                + "PressureUOM,"
                + "UOM,"
                + "ActValveStemAntiBlowOut,"
                + "ActEmergencySeatSealInjection,"
                + "ActEmergencyStemSealInjection,"
                + "ActAntiStatic,"
                + "ActExtendedStem,"
                + "ShuttOffPressure,"
                + "ActLengthOfExtendedStem,"
              + "ActLengthOfPups,"
                + "ActManufacturer,"
                + "CustomActManufacturer"
                + ")"
                + "Values ("
                + iLineIndexId
                + "," + iLineID
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "Revision")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ValveModel")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActType")
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomActType"))
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActMechanism")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActAction")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActFailPosition")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActOnIncrInputSignal")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ShutOff")
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "MinAir"))
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "MaxAir"))
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "HydraulicPressure"))
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ElectricPower")
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomElectricPower"))
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "HydraulicFlowRate"))
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "ActMake"))
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "ActModelSize"))
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "SpringNo"))
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "SpringRange"))
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ManualOverRide")
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "ActNotes"))
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ValveSize")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "Control")
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "PressureUOM"))
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "UOM"))
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ValveStemAntiBlowOut")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "EmergencySeatSealInjection")
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "EmergencyStemSealInjection")
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "AntiStatic"))
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ExtendedStem")
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "ShuttOffPressure"))
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "LengthOfExtendedStem"))
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "LengthOfPups"))
                + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActManufacturer")
                + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomActManufacturer"))
                + ")";

                // As in InsertDSHActuator, a row count other than 1 is treated as not saved.
                cmd.CommandText = sql;
                if (cmd.ExecuteNonQuery() == 1)
                    bSave = true;
                else
                    bSave = false;
            }
            catch (Exception ex)
            {
                // An exception while building the text or inserting ends with false in bSave, the
                // message box and a log entry.
                bSave = false;
                clsCommon.Show(ex.Message + "InsertGarverexActuator", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertGarverexActuator");
            }
            finally
            {
                // Leaves the shared command without this statement's parameters, whatever the
                // outcome.
                cmd.Parameters.Clear();
            }
            // The result is also left in the class field bSave.
            return bSave;
        }
        /// <summary>
        /// Replaces the line's stored DSHPRICING rows. It deletes every row with the given LineID,
        /// then inserts one row per row of the in-memory sDSHPricing table. Deleted rows are
        /// matched by LineID alone, and inserted rows get both LineIndexId and LineID.
        /// </summary>
        private bool InsertDshPricing(ref int iLineIndexId, ref int iLineID)
        {
            // This local hides the class field bSave, so this method's result never reaches that
            // field. It starts true so that a loop with no rows leaves it true.
            bool bSave = true;
            try
            {
                // Removes the line's earlier pricing rows first so the inserts below do not add to
                // them. The DELETE's row count is ignored, so a line with no stored rows is not an
                // error.
                sql = " DELETE * FROM DSHPRICING WHERE lineid = " + iLineID;
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                // Runs one INSERT per in-memory pricing row. GetAttributeInfo is given drPricing
                // so that each value is read from the current row.
                foreach (DataRow drPricing in dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPricing].Rows)
                {

                    sql = "";
                    // Cleared for each row so that no parameter of the previous row's INSERT stays
                    // on the command.
                    cmd.Parameters.Clear();
                    // Revision is always written as 0, whatever the in-memory row holds.
                    // ListPrice, CNPrice, Discount, NetPrice and Rank are read with the int type
                    // name and spliced into the text; only CustomAdders goes through
                    // AddTextParameter.
                    sql = "INSERT INTO DSHPRICING "
                    + "( LineIndexId,"
                    + " LineID,"
                    + " Revision,"
                    + " ValveModelId,"
                    + " ChargeId,"
                    + " ListPrice,"
                    + " CNPrice ,"
                    + "Discount,"
                    + "NetPrice,"
                    + "CustomAdders,"
                    + "Rank"
                    + ")"
                    + "VALUES (" + iLineIndexId + "," + iLineID
                    + ",0, " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPricing, "int", "ValveModelId", drPricing)
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPricing, "int", "ChargeId", drPricing)
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPricing, "int", "ListPrice", drPricing)
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPricing, "int", "CNPrice", drPricing)
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPricing, "int", "Discount", drPricing)
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPricing, "int", "NetPrice", drPricing)
                    + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPricing, "string", "CustomAdders", drPricing))
                    + " , " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPricing, "int", "Rank", drPricing)
                    + " )";
                    int iRetVal = -1;
                    cmd.CommandText = sql;
                    iRetVal = cmd.ExecuteNonQuery();
                    // A count of 0 is accepted as well as 1. bSave is overwritten on each pass, so
                    // only the last row's count decides the result.
                    if (iRetVal == 1 || iRetVal == 0)
                        bSave = true;
                    else
                        bSave = false;
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop at the failing row and makes the result false,
                // unless the in-memory table has no rows.
                bSave = false;
                clsCommon.Show(ex.Message + "InsertDshPricing", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertDshPricing");
            }
            finally
            {
                // The DELETE and every INSERT ran on the same command, so clearing here removes
                // whatever the last INSERT left on it.
                cmd.Parameters.Clear();
            }
            // With no in-memory pricing rows the method returns true, even when the DELETE above
            // threw. In that case the delete alone does the work, clearing the line's stored
            // pricing.
            if (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sDSHPricing].Rows.Count == 0)
                bSave = true;
            // Returns the local result, not the class field.
            return bSave;
        }
        /// <summary>
        /// Does for PRICING and the sPricing table what InsertDshPricing does for DSHPRICING. It
        /// deletes the line's rows by LineID, inserts one row per in-memory row with Revision 0,
        /// and returns the last insert's result, or true when there are no rows.
        /// </summary>
        private bool InsertPricing(ref int iLineIndexId, ref int iLineID)
        {
            // This local hides the class field bSave and starts true, so an empty loop leaves the
            // result true.
            bool bSave = true;
            try
            {
                // Clears the line's stored pricing so the inserts below replace it instead of
                // adding to it; the count returned is not checked.
                sql = " DELETE * FROM PRICING WHERE lineid = " + iLineID;
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();

                // Each pass reads its values from drPricing, the current in-memory row.
                foreach (DataRow drPricing in dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPricing].Rows)
                {

                    sql = "";
                    cmd.Parameters.Clear();
                    // Revision is fixed at 0. CustomAdders is the one value passed through
                    // AddTextParameter; the rest are spliced as int text.
                    sql = "INSERT INTO PRICING "
                    + "( LineIndexId,"
                    + " LineID,"
                    + " Revision,"
                    + " ValveModelId,"
                    + " ChargeId,"
                    + " ListPrice,"
                    + " CNPrice ,"
                    + "Discount,"
                    + "NetPrice,"
                    + "CustomAdders,"
                    + "Rank"
                    + ")"
                    + "VALUES (" + iLineIndexId + "," + iLineID
                    + ",0, " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPricing, "int", "ValveModelId", drPricing)
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPricing, "int", "ChargeId", drPricing)
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPricing, "int", "ListPrice", drPricing)
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPricing, "int", "CNPrice", drPricing)
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPricing, "int", "Discount", drPricing)
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPricing, "int", "NetPrice", drPricing)
                    + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPricing, "string", "CustomAdders", drPricing))
                    + " , " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPricing, "int", "Rank", drPricing)
                    + " )";
                    int iRetVal = -1;
                    cmd.CommandText = sql;
                    iRetVal = cmd.ExecuteNonQuery();
                    // As in InsertDshPricing, 0 or 1 affected rows both count as saved, and each
                    // row's result overwrites the one before it.
                    if (iRetVal == 1 || iRetVal == 0)
                        bSave = true;
                    else
                        bSave = false;
                }
            }
            catch (Exception ex)
            {
                bSave = false;
                clsCommon.Show(ex.Message + "InsertPricing", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertPricing");
            }
            finally
            {
                cmd.Parameters.Clear();
            }
            // An empty in-memory table gives true regardless of what happened in the try block.
            if (dsLineItem.Tables[clsGlobalVariables.objclsGlobalVariables.sPricing].Rows.Count == 0)
                bSave = true;
            return bSave;
        }
        /// <summary>
        /// Inserts the line item's single DSHPRICINGHDR row from the sDSHPRICINGHDR table, after
        /// refreshing the global pricing version that goes into the Version column. Revision is
        /// written as 0. The result is true only for exactly one inserted row and is also left in
        /// the bSave field.
        /// </summary>
        private bool InsertDshPricingHDR(ref int iLineIndexId, ref int iLineID, string sParentNode)
        {
            try
            {
                // The version is fetched before the INSERT and kept in the global, so the stored
                // Version equals what other code then reads from G_sPricingVersion. The assignment
                // stays even if the INSERT fails.
                clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion = objCommon.GetPricingVersion();
                cmd.Parameters.Clear();
                // Version is spliced between single quotes rather than through AddTextParameter.
                // status is quoted as well. GetAttributeInfo is called for it, and when it returns
                // the text null, '0' is written; otherwise its own value is written. So an unset
                // status stores '0', and a status of 2 stores '2'.
                sql = "INSERT INTO DSHPRICINGHDR"
                        + "( LineIndexId"
                            + " , Lineid"
                            + " , Revision "
                            + " , Discount "
                            + ", DiscountType "
                            + ", DiscountApplicableOn "
                            + ", ChargeTotal "
                            + ", OtherAdderTotal "
                            + ", TotalUnitPrice "
                            + ", DiscountAmount "
                            + ", DiscountedUnitPrice "
                            + ", TotalNetPrice "
                            + ", ItemQty"
                            + ", AuthRef"
                            + ", Version"
                            + ",CurrencyID"
                            + ",CNMultiplier"
                            + ",PricedBy"
                            + ",PricedByEmailID"
                            + ",LineTotalPrice"
                            + ",ConvertedTotalNetPrice"
                            + ",ConversionFactor"
                            + ",status"
                        + " ) "
                    + "VALUES (" + iLineIndexId 
                    + ", " + iLineID 
                    + ",0 , " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "Discount")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "DiscountType")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "DiscountApplicableOn")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "ChargeTotal")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "OtherAdderTotal")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "TotalUnitPrice")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "DiscountAmount")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "DiscountedUnitPrice")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "TotalNetPrice")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "ItemQty")
                    + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "string", "AuthRef"))
                    + ", '" + clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion
                    + "', " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "CurrencyID")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "CNMultiplier")
                    + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "string", "PricedBy"))
                    + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "string", "PricedByEmailID"))
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "LineTotalPrice")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "ConvertedTotalNetPrice")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "ConversionFactor")
                    + ", " + "'" + (GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "status")=="null"?"0":GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sDSHPRICINGHDR, "int", "status")) + "')";

                // A row count other than 1 leaves bSave false without raising an error.
                cmd.CommandText = sql;
                if (cmd.ExecuteNonQuery() == 1)
                    bSave = true;
                else
                    bSave = false;
            }
            catch (Exception ex)
            {
                // Failure returns false, leaves false in bSave, shows the message and writes the
                // log entry.
                bSave = false;
                clsCommon.Show(ex.Message + "InsertPricing", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertPricing");
            }
            finally
            {
                // Leaves no parameter of this INSERT on the shared command.
                cmd.Parameters.Clear();
            }
            // The class field bSave carries this result after the call as well.
            return bSave;
        }
        /// <summary>
        /// Inserts the line's single PRICINGHDR row from the sPRICINGHDR table. It is built like
        /// InsertDshPricingHDR, except that status goes through AddTextParameter as a string, with
        /// no substitution of 0 for an unset value.
        /// </summary>
        private bool InsertPricingHDR(ref int iLineIndexId, ref int iLineID, string sParentNode)
        {
            try
            {
                // Refreshes the shared pricing version first, as InsertDshPricingHDR does, so
                // whichever header is saved last sets G_sPricingVersion.
                clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion = objCommon.GetPricingVersion();
                cmd.Parameters.Clear();
                // The column and value lists match by position. Revision is fixed at 0, and
                // Version is quoted text from the global just set.
                sql = "INSERT INTO PRICINGHDR"
                        + "( LineIndexId"
                            + " , Lineid"
                            + " , Revision "
                            + " , Discount "
                            + ", DiscountType "
                            + ", DiscountApplicableOn "
                            + ", ChargeTotal "
                            + ", OtherAdderTotal "
                            + ", TotalUnitPrice "
                            + ", DiscountAmount "
                            + ", DiscountedUnitPrice "
                            + ", TotalNetPrice "
                            + ", ItemQty"
                            + ", AuthRef"
                            + ", Version"
                            + ",CurrencyID"
                            + ",CNMultiplier"
                            + ",PricedBy"
                            + ",PricedByEmailID"
                            + ",LineTotalPrice"
                            + ",ConvertedTotalNetPrice"
                            + ",ConversionFactor"
                            + ",status"
                        + " ) "
                    + "VALUES (" + iLineIndexId 
                    + ", " + iLineID 
                    + ",0 , " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "Discount")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "DiscountType")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "DiscountApplicableOn")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "ChargeTotal")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "OtherAdderTotal")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "TotalUnitPrice")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "DiscountAmount")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "DiscountedUnitPrice")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "TotalNetPrice")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "ItemQty")
                    + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "string", "AuthRef"))
                    + ", '" + clsGlobalVariables.objclsGlobalVariables.G_sPricingVersion
                    + "', " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "CurrencyID")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "CNMultiplier")
                    + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "string", "PricedBy"))
                    + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "string", "PricedByEmailID"))
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "LineTotalPrice")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "ConvertedTotalNetPrice")
                    + ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "int", "ConversionFactor")
                    + ", " + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sPRICINGHDR, "string", "status")) + ")";

                // Exactly one inserted row means saved; any other count means not saved.
                cmd.CommandText = sql;
                if (cmd.ExecuteNonQuery() == 1)
                    bSave = true;
                else
                    bSave = false;
            }
            catch (Exception ex)
            {
                // Any exception gives false, a message box and a log entry instead of propagating.
                bSave = false;
                clsCommon.Show(ex.Message + "InsertPricing", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertPricing");
            }
            finally
            {
                // Clears the shared command's parameters whether the INSERT worked or not.
                cmd.Parameters.Clear();
            }
            // The result is left in the class field bSave as well as returned.
            return bSave;
        }
        /// <summary>
        /// Inserts the LINEINDEX row that registers the line item. It combines the method
        /// arguments, the sGuid field, three global values and the first row of the in-memory
        /// LINEINDEX table. iNewRank becomes Rank, and IsLocked is always written as 0. Returns
        /// true only when exactly one row is inserted, and keeps that result in bSave.
        /// </summary>
        private bool InsertLineIndex(ref int iLineIndexId, ref int iLineID, int iNewRank, string sParentNode)
        {

            try
            {
                // Clears parameters left on the shared command before this statement is built.
                cmd.Parameters.Clear();
                // sGuid is wrapped in quotes. G_iProductType, G_sParentLineId and
                // G_sLineItemCounter are spliced without quotes, so the two string globals must
                // already hold SQL literal text such as a number or null. ConfigStatus is read
                // straight from dsLineItem: an empty or DBNull value is written as null, and a
                // stored 3 is written as 3. A LINEINDEX table with no rows makes Rows[0] throw,
                // and the catch turns that into false.
                sql = "INSERT INTO LINEINDEX "
                    + "(LineIndexId,"
                    + "LineItemGUID,"
                    + "Revision,"
                    + "LineId,"
                    + "ProductId,"
                    + "ParentLineId,"
                    + "LineItemCounter,"
                    + "Description,"
                    + "ConfigStatus,"
                    + "IsLocked,"
                    + "Rank,"
                    + "NewDescription"
                    + ")"
                    + "Values ("
                    + iLineIndexId.ToString()
                    + ",'" + sGuid
                    + "'," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sLINEINDEX, "int", "Revision")
                    + "," + iLineID.ToString()
                    + "," + clsGlobalVariables.objclsGlobalVariables.G_iProductType.ToString()
                    + "," + clsGlobalVariables.objclsGlobalVariables.G_sParentLineId
                    + "," + clsGlobalVariables.objclsGlobalVariables.G_sLineItemCounter
                    + "," + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sLINEINDEX, "string", "Description"))
                    + "," + (Convert.ToString(dsLineItem.Tables["LINEINDEX"].Rows[0]["ConfigStatus"]) == "" ? "null" : dsLineItem.Tables["LINEINDEX"].Rows[0]["ConfigStatus"].ToString())
                    + "," + 0.ToString()
                    + "," + iNewRank
                    + "," + AddTextParameter(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sLINEINDEX, "string", "NewDescription"))
                    + ")";

                // CommandText is set only after the text is complete, so a failure while building
                // it never reaches the database.
                cmd.CommandText = sql;
                if (cmd.ExecuteNonQuery() == 1)
                    bSave = true;
                else
                    bSave = false;
            }
            catch (Exception ex)
            {
                // An exception, including a missing LINEINDEX row, ends in false, a message box
                // and a log entry.
                bSave = false;
                clsCommon.Show(ex.Message + "InsertLineIndex", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertLineIndex");
            }
            finally
            {
                // Runs after success or failure, so no parameter from this INSERT reaches the next
                // save.
                cmd.Parameters.Clear();
            }
            // The same result stays in the class field bSave after return.
            return bSave;
        }
        #endregion
    }
}
