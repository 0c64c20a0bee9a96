/*
 * Builds and runs two single-row SQL INSERT statements for one line item: one into the ACCESSORIES
 * table and one into the ACTUATOR table, each keyed by the line index id and line id the caller
 * passes in. Apart from those keys and two global ids, every value comes from a call to
 * GetAttributeInfo with a section object from clsGlobalVariables (sAccessories or sActuator), a
 * type tag and the column name, and the result is spliced straight into the statement text. Both
 * methods share fields of the partial class: sql holds the text, cmd executes it and bSave carries
 * the outcome. Neither method sets up cmd beyond its CommandText, so cmd must already have a
 * usable connection before either is called. Each returns true only when the command reports
 * exactly one affected row; on any exception it shows a message box, writes the error log and
 * returns false.
 */
using System;


using System.Data.OleDb;



namespace MelvoLin
{
    public partial class clsAttributeInfo
    {

        /// <summary>
        /// Inserts one ACCESSORIES row for the line identified by iLineIndexId and iLineID and
        /// reports whether it was written. The two ids are taken by ref but are only read here,
        /// through ToString, so the caller's variables come back unchanged. sParentNode is not read
        /// in this body. The result is the shared bSave field as it stands after the insert or the
        /// catch block, so a caller reading bSave afterwards sees the same value that was returned.
        /// </summary>
        private bool InsertAccessories(ref Int32 iLineIndexId, ref Int32 iLineID, string sParentNode)
        {

            // The try covers both building the text and executing it, so an exception thrown from
            // any GetAttributeInfo call or from the database lands in the same catch and yields
            // false. In that case no command is run at all.
            try
            {



                // Resets the shared sql field before use; the assignment below replaces it in
                // full, so no text left over from an earlier call, including one from
                // InsertActuator, can reach this statement.
                sql = "";



                sql = "INSERT INTO " +

                    "ACCESSORIES" +

                    " (LineIndexId" +

                    ",LineID" +

                    ",LanguageID" +

                    ",Positioner_MfrModel" +

                    ",Positioner_Type" +

                    ",Positioner_InputSignal" +

                    ",Pos_OnIncSignal" +

                    ",Pos_Gauges" +

                    ",Pos_Bypass" +

                    ",Pos_CamChar" +

                    ",Pos_PositionFeedback" +

                    ",Pos_ManufacturerCode" +

                    ",Pos_RaldabexPartNo" +

                    ",LImitSwitch_MfrModel" +

                    ",LimitSwitch_Type" +

                    ",LimitSwitch_ContactsRating" +

                    ",LimitSwitch_ActuationPoints" +

                    ",Airset_MfrModel" +

                    ", Airset_Filter" +

                    ",Airset_Gauge" +

                    ",Airset_Range" +

                    ",Solenoid_MfrModel" +

                    ",Solenoid_Voltage" +

                    ",Solenoid_Qty" +

                    ",Solenoid_EnergizedQty" +

                    ",Solenoid_DeenergizedQty" +

                    ",LockupValve_MfrModel" +

                    ",LockupValve_Range" +

                    ",LockupValve_Connections" +

                    ",LockupValve_SetPressure" +

                    ", Tubing_MfrModel" +

                    ",VolumeBooster_MfrModel" +

                    ",VolumeTank_MfrModel" +

                    ",VolumeTank_ManufacturerCode" +

                    ",DataTag_Material" +

                    ",DataTag_Information" +

                    ",CustomPositioner_MfrModel" +

                    ",CustomPositioner_InputSignal" +

                    ",CustomLimitSwitch_MfrModel" +

                    ",CustomLimitSwitch_Type" +

                    ",CustomLimitSwitch_ContactsRating" +

                    ",CustomAirset_MfrModel" +

                    ",CustomAirset_Filter" +

                    ",CustomAirset_Gauge" +

                    ",CustomAirset_Range" +

                    ",CustomSolenoid_MfrModel" +

                    ",CustomSolenoid_Voltage" +

                    ",CustomLockupValve_MfrModel" +

                    ",CustomVolumeTank_MfrModel" +

                    ",CustomVolumeBooster_MfrModel" +

                    ",isCustomPositioner_MfrModel" +

                    ",isCustomPositioner_InputSignal" +

                    ",isCustomLimitSwitch_MfrModel" +

                    ",isCustomLimitSwitch_Type" +

                    ",isCustomLimitSwitch_ContactsRating" +

                    ",isCustomAirset_MfrModel" +

                    ",isCustomAirset_Range" +

                    ", isCustomSolenoid_MfrModel" +

                    ",isCustomSolenoid_Voltage" +

                    ",isCustomLockupValve_MfrModel" +

                    ",isCustomVolumeTank_MfrModel" +

                    ",isCustomVolumeBooster_MfrModel" +

                    ",PressController_MfrModel" +

                    ",PressController_Action" +

                    ",PressController_InputSignal" +

                    ", PressController_Mode" +

                    ",PressController_Mounting" +

                    ",PressController_Options" +

                    ", PressController_Output" +

                    ",Brandid" +

                    ",PressControllerOrderCode" +

                    ",Tubing_Fittings_Matl" +

                    ", Pos_Qty" +

                    ",LimitSwitch_Qty" +

                    ",Airset_Qty" +

                    ",LockupValve_Qty" +

                    ",VolumeBooster_Qty" +

                    ",VolumeTank_Qty" +

                    ",PressController_Qty" +

                    ",isCustomTubing_MfrModel" +

                    ",isCustomTubing_Fittings_Matl" +

                    ",CustomTubing_MfrModel" +

                    ",CustomPositioner_Type" +

                    ",CustomTubing_Fittings_Matl" +

                    ",  PositionerModeNumber" +

                    ",AirsetModeNumber" +

                    ",VolBoosterModeNumber" +

                    ",LockUpModeNumber" +

                    ",LimitSwitchModeNumber" +

                    ",SolenoidModeNumber" +

                    ",CustomPositioner_Feedback" +

                    ",CustomLockupValve_Connection" +

                    ",CustomDataTag_Material" +

                    ",SpecialNote1 " +

                    ",SpecialNote2 " +

                    ",SpecialNote3 " +

                    ",SpecialNote4 " +

                    ",SpecialNote5 " +

                    ",SpecialNote6 " +

                    ",SpecialNote7 " +

                    ",SpecialNote8 " +

                    ",LimitSwitch_Voltage" +

                    ",CustomLimitSwitch_Voltage)" +

                    " VALUES (" +

                    iLineIndexId.ToString() +

                    "," + iLineID.ToString() +

                    " ," + clsGlobalVariables.objclsGlobalVariables.G_iDefaultLanguageID.ToString() +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "Positioner_MfrModel") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "Positioner_Type") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "Positioner_InputSignal") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "Pos_OnIncSignal") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "Pos_Gauges") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "Pos_Bypass") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "Pos_CamChar") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "Pos_PositionFeedback") +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "Pos_ManufacturerCode") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "Pos_RaldabexPartNo") + "'" +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "LImitSwitch_MfrModel") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "LimitSwitch_Type") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "LimitSwitch_ContactsRating") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "LimitSwitch_ActuationPoints") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "Airset_MfrModel") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "Airset_Filter") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "Airset_Gauge") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "Airset_Range") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "Solenoid_MfrModel") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "Solenoid_Voltage") +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "Solenoid_Qty") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "Solenoid_EnergizedQty") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "Solenoid_DeenergizedQty") + "'" +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "LockupValve_MfrModel") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "LockupValve_Range") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "LockupValve_Connections") +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "LockupValve_SetPressure") + "'" +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "Tubing_MfrModel") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "VolumeBooster_MfrModel") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "VolumeTank_MfrModel") +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "VolumeTank_ManufacturerCode") + "'" +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "DataTag_Material") +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "DataTag_Information") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomPositioner_MfrModel") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomPositioner_InputSignal") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomLimitSwitch_MfrModel") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomLimitSwitch_Type") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomLimitSwitch_ContactsRating") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomAirset_MfrModel") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomAirset_Filter") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomAirset_Gauge") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomAirset_Range") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomSolenoid_MfrModel") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomSolenoid_Voltage") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomLockupValve_MfrModel") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomVolumeTank_MfrModel") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomVolumeBooster_MfrModel") + "'" +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "boolean", "isCustomPositioner_MfrModel") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "boolean", "isCustomPositioner_InputSignal") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "boolean", "isCustomLimitSwitch_MfrModel") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "boolean", "isCustomLimitSwitch_Type") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "boolean", "isCustomLimitSwitch_ContactsRating") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "boolean", "isCustomAirset_MfrModel") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "boolean", "isCustomAirset_Range") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "boolean", "isCustomSolenoid_MfrModel") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "boolean", "isCustomSolenoid_Voltage") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "boolean", "isCustomLockupValve_MfrModel") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "boolean", "isCustomVolumeTank_MfrModel") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "boolean", "isCustomVolumeBooster_MfrModel") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "PressController_MfrModel") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "PressController_Action") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "PressController_InputSignal") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "PressController_Mode") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "PressController_Mounting") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "PressController_Options") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "PressController_Output") +

                    " ," + clsGlobalVariables.objclsGlobalVariables.G_iBrandID.ToString() +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "PressControllerOrderCode") + "'" +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "Tubing_Fittings_Matl") +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "Pos_Qty") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "LimitSwitch_Qty") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "Airset_Qty") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "LockupValve_Qty") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "VolumeBooster_Qty") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "VolumeTank_Qty") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "PressController_Qty") + "'" +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "boolean", "isCustomTubing_MfrModel") +

                    " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "boolean", "isCustomTubing_Fittings_Matl") +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomTubing_MfrModel") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomPositioner_Type") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomTubing_Fittings_Matl") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "PositionerModeNumber") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "AirsetModeNumber") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "VolBoosterModeNumber") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "LockUpModeNumber") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "LimitSwitchModeNumber") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "SolenoidModeNumber") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomPositioner_Feedback") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomLockupValve_Connection") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomDataTag_Material") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "SpecialNote1") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "SpecialNote2") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "SpecialNote3") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "SpecialNote4") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "SpecialNote5") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "SpecialNote6") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "SpecialNote7") + "'" +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "SpecialNote8") + "'" +

                     " ," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "int", "LimitSwitch_Voltage") +

                    " ,'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sAccessories, "string", "CustomLimitSwitch_Voltage") + "')";







                // Hands the finished statement to the shared command; cmd must already be bound to
                // its connection, since nothing here opens or assigns one.
                cmd.CommandText = sql;

                // ExecuteNonQuery returns the number of affected rows; only exactly 1 counts as
                // success. Zero, or any count other than one, is reported as false without raising
                // an error, while a database error goes to the catch instead.
                if (cmd.ExecuteNonQuery() == 1)

                    bSave = true;

                else

                    bSave = false;



            }

            catch (Exception exc)

            {

                // Marks the insert as failed so the method returns false whatever bSave held
                // before this call.
                bSave = false;

                // Shows the exception text to the user with the method name appended directly
                // after it, with no separator, so the message reads like
                // "...errorInsertAccessories". The box uses an OK button and the error icon.
                clsCommon.Show(exc.Message + "InsertAccessories", clsCommon.Buttons.OK, clsCommon.Icons.Error);

                // Records the exception in the error log under this class and method name, after
                // the message box has been shown, so logging happens only once the user has
                // dismissed the message.
                clsException.WriteErrorLog(exc, "clsAttributeInfo", "InsertAccessories");

            }

            // Returns the shared flag set in the try or the catch; the caller gets false both for
            // an exception and for an affected-row count other than one, and cannot tell the two
            // apart from this value alone.
            return bSave;

        }







        /// <summary>
        /// Inserts one ACTUATOR row for the line identified by iLineIndexId and iLineID and reports
        /// whether it was written. As with InsertAccessories, the ref ids are only read,
        /// sParentNode is not used in this body, and the result is the shared bSave field after the
        /// attempt. Unlike the accessories insert, this row carries no language id or brand id,
        /// only the two line keys plus values from the actuator section.
        /// </summary>
        private bool InsertActuator(ref Int32 iLineIndexId, ref Int32 iLineID, string sParentNode)
        {



            // As in InsertAccessories, both the text building and the execution sit inside the
            // try, so a failure in any GetAttributeInfo call aborts the insert before any command
            // runs and returns false.
            try
            {

                // The column list and the Values list are matched only by position, so any column
                // change must be mirrored at the same position in the values, including the
                // order-sensitive Custom and isCustom pairs for ActSize, MinAir and MaxAir. Values
                // fetched as "string" or "String" are wrapped in single quotes, and those fetched
                // as "int" or "boolean" are pasted bare; the type tag is passed to
                // GetAttributeInfo exactly as written, with its mixed capitals, so any change to
                // how GetAttributeInfo reads that tag affects these calls. The text after "ActAu)"
                // runs straight into "Values (" with no space between them. As a trace, with
                // iLineIndexId 5 and iLineID 2, the values start "Values (5, 2, " followed by the
                // Revision value, and the final ")" appended on its own line closes the list after
                // ActAu. SafetyFactor and ActIsValid are fetched and quoted as strings even though
                // they sit between numeric columns, so they must stay inside quotes if the text is
                // rearranged.
                sql = "INSERT INTO " +

                "ACTUATOR" +

                " (LineIndexId" +

                ", LineID" +



                ", Revision" +

                ", ActSize" +


                ", MinAir" +

                ", MaxAir" +

                ", CustomActSize" +


                ", CustomMinAir" +

                ", CustomMaxAir" +

                ", isCustomActSize" +

                ", isCustomMinAir" +

                ", isCustomMaxAir" +

                ", ActType" +

                ", ActFailPosition" +

                ", ActService" +

                ", ActModel" +

                ", ActSpringNo" +

                ", ActHODReq" +

                ", MaxAllowAirPress" +

                ", MinReqAirPress" +

                ", AvailableSupplyPress" +

                ", BenchSetting" +

                ", Span" +

                ", ShuttOffDeltaP" +

                ", Stroke" +

                ", StemThrust" +

                ", InitialBenchSet" +

                ", FinalBenchSet" +

                ", ShutOff" +

                ", TrimSize" +

                ", ShuttOffPressure" +

                ", ValveSize" +

                ", Torque" +

                ", ActOnIncrInputSignal" +

                " ,Control" +

                " ,ActAction" +

                " , ActSpringRange" +

                " ,ValveModel" +

                " ,FlowDirect" +

                " ,ActOrient" +

                " ,PressureUOM" +

                " ,CustomActType" +

                " ,SpanWithSpring" +

                ", ActThrust" +

                ", MaxAllowThrust" +

                ", ActModelDesc" +

                ", ActPowerSupply" +

                ", ActSrokeTime" +

                ", InputSignal" +

                ", OnIncreasingSignal" +

                ", PositionFeedback" +

                ", LimitSwitches" +

                ", AntiCondensationHeater" +

                ", EmergencyClosingUnit" +

                ", CustomOtherActSize" +

                ", CustomOtherSpan" +

                ", CustomOtherSpring" +

                ", CustomOtherHOD" +

                ", CustomOtherOrien" +

                ", CustomOtherModel" +

                ", CustomOtherECU" +

                ", ActMake" +

                ", InitialBenchSet3100" +

                ", FinalBenchSet3100" +

                ", FactUp" +

                ", FactDown" +

                ", FactMin" +

                ", FOpen" +

                ", FClose" +

                ", FMin" +

                ", ECUElectric" +

                ", SafetyFactor" +

                ", ActIsValid" +

                ", Astem" +

                ", ActAs" +

                ", ActAu)" +


                "Values (" +

                iLineIndexId.ToString() +

                ", " + iLineID.ToString() +


                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "Revision") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActSize") +


                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "MinAir") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "MaxAir") +

                ", '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomActSize") + "'" +


                ", '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomMinAir") + "'" +

                ", '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomMaxAir") + "'" +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "boolean", "isCustomActSize") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "boolean", "isCustomMinAir") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "boolean", "isCustomMaxAir") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActType") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActFailPosition") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActService") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActModel") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActSpringNo") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActHODReq") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "MaxAllowAirPress") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "MinReqAirPress") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "AvailableSupplyPress") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "BenchSetting") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "Span") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ShuttOffDeltaP") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "Stroke") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "StemThrust") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "InitialBenchSet") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "FinalBenchSet") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ShutOff") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "TrimSize") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ShuttOffPressure") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ValveSize") +

                ", '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "Torque") + "'" +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActOnIncrInputSignal") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "Control") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActAction") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActSpringRange") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ValveModel") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "FlowDirect") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActOrient") +

                ", '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "String", "PressureUOM") + "' " +

                ", '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "String", "CustomActType") + "' " +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "SpanWithSpring") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActThrust") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "MaxAllowThrust") +

                ", '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "String", "ActModelDesc") + "' " +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActPowerSupply") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActSrokeTime") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "InputSignal") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "OnIncreasingSignal") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "PositionFeedback") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "LimitSwitches") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "AntiCondensationHeater") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "EmergencyClosingUnit") +

                ", '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomOtherActSize") + "'" +

                ", '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomOtherSpan") + "'" +

                ", '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomOtherSpring") + "'" +

                ", '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomOtherHOD") + "'" +

                ", '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomOtherOrien") + "'" +

                ", '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomOtherModel") + "'" +

                ", '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "CustomOtherECU") + "'" +

                ", '" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "ActMake") + "'" +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "InitialBenchSet3100") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "FinalBenchSet3100") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "FactUp") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "FactDown") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "FactMin") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "FOpen") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "FClose") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "FMin") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ECUElectric") +

                ",'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "SafetyFactor") + "'" +

                ",'" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "string", "ActIsValid") + "'" +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "Astem") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActAs") +

                ", " + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sActuator, "int", "ActAu") +

                ")";



                // Puts the actuator statement on the same shared command used by
                // InsertAccessories, replacing whatever text it held before; cmd must already be
                // connected, since only CommandText is set here.
                cmd.CommandText = sql;

                // Success means exactly one affected row; any other count sets false without an
                // exception, and a database error skips this test and goes to the catch.
                if (cmd.ExecuteNonQuery() == 1)

                    bSave = true;

                else

                    bSave = false;





            }

            catch (Exception exc)

            {

                // Forces the failure result so the method returns false after any exception,
                // whatever bSave held from an earlier call to either insert method.
                bSave = false;

                // Shows the exception text with the method name appended with no separator, in an
                // OK box with the error icon, in the same way as in InsertAccessories.
                clsCommon.Show(exc.Message + "InsertActuator", clsCommon.Buttons.OK, clsCommon.Icons.Error);

                // Logs the exception under this class and method name once the user has dismissed
                // the message box.
                clsException.WriteErrorLog(exc, "clsAttributeInfo", "InsertActuator");

            }

            // Returns the shared flag, so the caller sees true only for a one-row insert and false
            // for both an exception and an unexpected row count.
            return bSave;



        }



    }

}
