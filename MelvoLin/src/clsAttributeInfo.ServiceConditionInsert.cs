/*
 * Saves one row of service-condition data into the SERVICECONDITION table. InsertServiceConditions
 * builds a single INSERT statement by concatenation, taking each value from a GetAttributeInfo
 * lookup on clsGlobalVariables.objclsGlobalVariables.sServiceCondition tagged "int", "string" or
 * "boolean". Only the "string" values are wrapped in single quotes, after EscapeSqlText doubles
 * their apostrophes. The statement passes through the class fields sql and cmd, and the outcome is
 * stored in the field bSave and also returned. Any exception thrown while building or running the
 * statement is shown to the user, logged, and turned into a false result.
 */
using System;
using System.Windows.Forms;
namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        /// <summary>
        /// Returns true only when the database reports exactly one affected row, and false in every
        /// other case, including any exception. The row's first two columns come straight from
        /// iLineIndexId and iLineID. Every other column is read through GetAttributeInfo from the
        /// shared service-condition source. The method only reads the two ref parameters and never
        /// assigns them, so callers see the same values after it returns. The result goes into the
        /// class field bSave before it is returned, so the last outcome also stays on the instance.
        /// </summary>
        private bool InsertServiceConditions(ref int iLineIndexId, ref int iLineID, string sParentNode)
        {
            // The try covers both building the statement and running it. An exception from any of
            // the many GetAttributeInfo or EscapeSqlText calls ends the method in the same catch
            // as a database error. In that case no command is executed, because the assignment to
            // cmd.CommandText is never reached. Each attribute lookup is evaluated in order while
            // the single expression is concatenated, so the first failing lookup stops the whole
            // insert and nothing is written.
            try
            {
                // sql is a class-level field rather than a local, so the statement built here
                // replaces whatever text an earlier call left in it. It stays readable on the
                // instance after this method returns, whether the insert succeeded or failed.
                sql = "";
                // Columns and values are matched only by position, so the nth name in the column
                // list receives the nth value, and the two lists must stay in step. For example,
                // the list names MaxChokeDrop before MinChokeDrop, and the values are appended in
                // that same Max-then-Min order. Adding a column means adding its name and a
                // matching value at the same position, with the same quoting. Quoting follows the
                // type argument passed to GetAttributeInfo, not the column name. MinTravel,
                // MinSoundLVL, MinCalcVelocity and MinMachNo are read as "string" and quoted, even
                // though their neighbours in the same group are numeric.
                sql = "INSERT INTO SERVICECONDITION (" +
                        " LineIndexId, Lineid, Revision, MinFlowRate, NormFlowRate, MaxFlowRate, OtherFlowRate, ShutOffFlowRate, FlowRateUOM, " +
                        " MinInletPress, NormInletPress, MaxInletPress, OtherInletPress, ShutOffInletPress, InletPressUOM, " +
                        " MinOutletPress, NormOutletPress, MaxOutletPress, OtherOutletPress, ShutOffOutletPress, OutletPressUOM, " +
                        " MinPressDrop, NormPressDrop, MaxPressDrop, OtherPressDrop, ShutOffPressDrop, PressDropUOM, " +
                        " MinServiceTemp, NormServiceTemp, MaxServiceTemp, OtherServiceTemp, ShutOffServiceTemp, TempUOM, " +
                        " MinVapourPress, NormVapourPress, MaxVapourPress, OtherVapourPress, ShutOffVapourPress, VapourPressUOM, " +
                        " MinSpecificHeat, NormSpecificHeat, MaxSpecificHeat, OtherSpecificHeat, ShutOffSpecificHeat, " +
                        " MinCriticalPress, NormCriticalPress, MaxCriticalPress, OtherCriticalPress, ShutOffCriticalPress, CriticalPressUOM, " +
                        " MinViscosity, NormViscosity, MaxViscosity, OtherViscosity, ShutOffViscosity, ViscosityUOM, " +
                        " MinLiquidGF, NormLiquidGF, MaxLiquidGF, OtherLiquidGF, ShutOffLiquidGF, VelocityUOM, " +
                        " MinCompressFactor, NormCompressFactor, MaxCompressFactor, OtherCompressFactor, ShutOffCompressFactor, " +
                        " MinMolecularWt, NormMolecularWt, MaxMolecularWt, OtherMolecularWt, ShutOffMolecularWt, MolecularWtUOM, " +
                        "  MinFlowRateTotal, NormFlowRateTotal, MaxFlowRateTotal, OtherFlowRateTotal, ShutOffFlowRateTotal, FlowRateTotalUOM, GasDensityUOM, " +
                        " MinFlowCondition, NormFlowCondition, MaxFlowCondition, OtherFlowCondition, ShutOffFlowCondition, " +
                        " MinRequiredCV, NormRequiredCV, MaxRequiredCV, OtherRequiredCV, ShutOffRequiredCV, " +
                        " MinRatedCv, NormRatedCv, MaxRatedCv, OtherRatedCv, ShutOffRatedCv, " +
                        " MinTravel, NormTravel, MaxTravel, OtherTravel, ShutOffTravel, MinSoundLVL, NormSoundLVL, MaxSoundLVL, OtherSoundLVL, ShutOffSoundLVL, " +
                        " MinFL, NormFL, MaxFL, OtherFL, ShutOffFL, " +
                        " MinXT, NormXT, MaxXT, OtherXT, ShutOffXT, " +
                        "  MinCalcVelocity, NormCalcVelocity, MaxCalcVelocity, OtherCalcVelocity, ShutOffCalcVelocity, " +
                        "  Warning1, Warning2, Warning3, Warning4, Warning5, GasPropertiesType, FlowRateType, Recommendation1, Recommendation2, Recommendation3, Recommendation4, Recommendation5,  " +
                        " MinActualCavitationNo, NormActualCavitationNo, MaxActualCavitationNo, OtherActualCavitationNo, ShutOffActualCavitationNo , " +
                        " MinInletVelocity, NormInletVelocity, MaxInletVelocity, OtherInletVelocity, ShutOffInletVelocity , " +
                        " MinBodyVelocity, NormBodyVelocity, MaxBodyVelocity, OtherBodyVelocity, ShutOffBodyVelocity , " +
                        " MinOutletVelocity, NormOutletVelocity, MaxOutletVelocity, OtherOutletVelocity, ShutOffOutletVelocity , " +
                        " MinVelocityLimit, NormVelocityLimit, MaxVelocityLimit, OtherVelocityLimit, ShutOffVelocityLimit , " +
                        " MinInletSpecVol, NormInletSpecVol, MaxInletSpecVol, OtherInletSpecVol, ShutOffInletSpecVol, InletSpecVolUOM, " +
                        " MinOutletTemp, NormOutletTemp, MaxOutletTemp, OtherOutletTemp, ShutOffOutletTemp , " +
                        " MinMachNo, NormMachNo, MaxMachNo, OtherMachNo, ShutOffMachNo , " +
                        " MinIsBackPressureUsed, NormIsBackPressureUsed, MaxIsBackPressureUsed, OtherIsBackPressureUsed, ShutOffIsBackPressureUsed , " +
                        " IsCustomMinVapourPress, IsCustomNormVapourPress, IsCustomMaxVapourPress, IsCustomOtherVapourPress, IsCustomShutOffVapourPress ," +
                        " IsCustomMinViscosity, IsCustomNormViscosity, IsCustomMaxViscosity, IsCustomOtherViscosity, IsCustomShutOffViscosity ," +
                        " IsCustomMinLiquidGF, IsCustomNormLiquidGF, IsCustomMaxLiquidGF, IsCustomOtherLiquidGF, IsCustomShutOffLiquidGF, bNoServiceData, " +
                        " IsCustomMinCompressFactor, IsCustomNormCompressFactor, IsCustomMaxCompressFactor, IsCustomOtherCompressFactor, IsCustomShutOffCompressFactor, " +
                        "MinOutletSpecVol,NormOutletSpecVol,MaxOutletSpecVol,OtherOutletSpecVol,ShutOffOutletSpecVol," +
                        "OrgMinOutletPress,OrgNormOutletPress,OrgMaxOutletPress,OrgOtherOutletPress,OrgShutOffOutletPress, " +
                        " IsKv, MinKv, NormKv, MaxKv, OtherKv, ShutOffKv," +
                        "CustomPipeInSch,CustomPipeOutSch,MaxChokeDrop,MinChokeDrop,NormChokeDrop,OtherChokeDrop,ShutOffChokeDrop,ChokeDropUOM" +
                        ")" +
                        "Values (" +
                        iLineIndexId.ToString() + "," +
                        iLineID.ToString() + ", " + //Revision
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "Revision") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinFlowRate") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormFlowRate") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxFlowRate") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherFlowRate") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffFlowRate") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "FlowRateUOM")) + "', " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinInletPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormInletPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxInletPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherInletPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffInletPress") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "InletPressUOM")) + "', " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinOutletPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormOutletPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxOutletPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherOutletPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffOutletPress") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "OutletPressUOM")) + "', " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinPressDrop") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormPressDrop") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxPressDrop") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherPressDrop") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffPressDrop") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "PressDropUOM")) + "', " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinServiceTemp") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormServiceTemp") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxServiceTemp") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherServiceTemp") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffServiceTemp") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "TempUOM")) + "', " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinVapourPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormVapourPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxVapourPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherVapourPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffVapourPress") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "VapourPressUOM")) + "', " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinSpecificHeat") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormSpecificHeat") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxSpecificHeat") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherSpecificHeat") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffSpecificHeat") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinCriticalPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormCriticalPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxCriticalPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherCriticalPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffCriticalPress") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "CriticalPressUOM")) + "', " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinViscosity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormViscosity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxViscosity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherViscosity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffViscosity") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "ViscosityUOM")) + "', " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinLiquidGF") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormLiquidGF") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxLiquidGF") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherLiquidGF") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffLiquidGF") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "VelocityUOM")) + "', " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinCompressFactor") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormCompressFactor") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxCompressFactor") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherCompressFactor") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffCompressFactor") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinMolecularWt") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormMolecularWt") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxMolecularWt") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherMolecularWt") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffMolecularWt") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "MolecularWtUOM")) + "', " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinFlowRateTotal") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormFlowRateTotal") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxFlowRateTotal") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherFlowRateTotal") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffFlowRateTotal") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "FlowRateTotalUOM")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "GasDensityUOM")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "MinFlowCondition")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "NormFlowCondition")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "MaxFlowCondition")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "OtherFlowCondition")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "ShutOffFlowCondition")) + "', " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinRequiredCV") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormRequiredCV") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxRequiredCV") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherRequiredCV") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffRequiredCV") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinRatedCv") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormRatedCv") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxRatedCv") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherRatedCv") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffRatedCv") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "MinTravel")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "NormTravel")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "MaxTravel")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "OtherTravel")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "ShutOffTravel")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "MinSoundLVL")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "NormSoundLVL")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "MaxSoundLVL")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "OtherSoundLVL")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "ShutOffSoundLVL")) + "', " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinFL") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormFL") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxFL") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherFL") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffFL") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinXT") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormXT") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxXT") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherXT") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffXT") + ", '" +
                         EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "MinCalcVelocity")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "NormCalcVelocity")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "MaxCalcVelocity")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "OtherCalcVelocity")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "ShutOffCalcVelocity")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "Warning1")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "Warning2")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "Warning3")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "Warning4")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "Warning5")) + "', " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "GasPropertiesType") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "FlowRateType")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "Recommendation1")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "Recommendation2")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "Recommendation3")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "Recommendation4")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "Recommendation5")) + "', " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinActualCavitationNo") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormActualCavitationNo") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxActualCavitationNo") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherActualCavitationNo") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffActualCavitationNo") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinInletVelocity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormInletVelocity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxInletVelocity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherInletVelocity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffInletVelocity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinBodyVelocity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormBodyVelocity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxBodyVelocity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherBodyVelocity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffBodyVelocity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinOutletVelocity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormOutletVelocity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxOutletVelocity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherOutletVelocity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffOutletVelocity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinVelocityLimit") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormVelocityLimit") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxVelocityLimit") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherVelocityLimit") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffVelocityLimit") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinInletSpecVol") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormInletSpecVol") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxInletSpecVol") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherInletSpecVol") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffInletSpecVol") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "InletSpecVolUOM")) + "', " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinOutletTemp") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormOutletTemp") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxOutletTemp") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherOutletTemp") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffOutletTemp") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "MinMachNo")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "NormMachNo")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "MaxMachNo")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "OtherMachNo")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "ShutOffMachNo")) + "', " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "MinIsBackPressureUsed") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "NormIsBackPressureUsed") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "MaxIsBackPressureUsed") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "OtherIsBackPressureUsed") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "ShutOffIsBackPressureUsed") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsCustomMinVapourPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsCustomNormVapourPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsCustomMaxVapourPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsCustomOtherVapourPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsCustomShutOffVapourPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsCustomMinViscosity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsCustomNormViscosity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsCustomMaxViscosity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsCustomOtherViscosity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsCustomShutOffViscosity") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsCustomMinLiquidGF") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsCustomNormLiquidGF") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsCustomMaxLiquidGF") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsCustomOtherLiquidGF") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsCustomShutOffLiquidGF") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "bNoServiceData") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsCustomMinCompressFactor") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsCustomNormCompressFactor") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsCustomMaxCompressFactor") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsCustomOtherCompressFactor") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsCustomShutOffCompressFactor") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinOutletSpecVol") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormOutletSpecVol") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxOutletSpecVol") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherOutletSpecVol") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffOutletSpecVol") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OrgMinOutletPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OrgNormOutletPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OrgMaxOutletPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OrgOtherOutletPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OrgShutOffOutletPress") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "boolean", "IsKv") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinKv") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormKv") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxKv") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherKv") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffKv") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "CustomPipeInSch")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "CustomPipeOutSch")) + "', " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MaxChokeDrop") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "MinChokeDrop") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "NormChokeDrop") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "OtherChokeDrop") + ", " +
                        GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "int", "ShutOffChokeDrop") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sServiceCondition, "string", "ChokeDropUOM")) + "')";

                // The text returned by GetAttributeInfo for "int" and "boolean" lookups is placed
                // into the statement unquoted and unescaped, so it must already read as a valid
                // SQL literal. An empty result would leave two adjacent commas, the statement
                // would fail to parse, and the catch below would run. cmd is a shared class field,
                // so it must already be able to execute when this line runs. Assigning CommandText
                // here replaces any command text left from a previous use of cmd.
                cmd.CommandText = sql;
                // ExecuteNonQuery returns the number of rows affected, and a single-row INSERT is
                // expected to report 1. Any other count, such as 0, is treated as a failed save
                // and sets bSave to false without raising an error. The count is compared exactly,
                // so a count greater than one is also reported as failure rather than success.
                if (cmd.ExecuteNonQuery() == 1) bSave = true;
                else bSave = false;
            }
            catch (Exception ex)
            {
                bSave = false;
                // The method name is appended directly to the exception message with no separator,
                // so the user sees the two run together. The message box uses the OK button and
                // the error icon through clsCommon.Show. It is shown before the error is logged,
                // so the log entry is written only after the user has seen the message.
                clsCommon.Show(ex.Message + "InsertServiceConditions", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                // The log entry records the exception together with the class name and method name
                // as literal strings. If the class or method is renamed, these strings will not
                // follow the rename, so they must be updated by hand to keep log entries
                // traceable.
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertServiceConditions");
            }

            // The returned value is read from the field rather than a local. It is therefore
            // whatever the try or catch path last assigned: true only after exactly one row was
            // reported, and false after any other count or any exception.
            return bSave;
        }

        /// <summary>
        /// Turns any value into text that can sit between single quotes in a SQL string literal. It
        /// is static and reads no instance state, so it depends only on its argument. Every
        /// "string" attribute in the insert passes through it, and the caller supplies the
        /// surrounding quotes. For example, "it's" becomes 'it''s' in the final statement.
        /// </summary>
        private static string EscapeSqlText(object oValue)
        {
            // Convert.ToString with an object argument returns an empty string for null, so a
            // missing value is stored as an empty quoted literal ('') instead of throwing. Replace
            // then doubles every single quote, which SQL reads back as one literal apostrophe. For
            // example, a value containing two apostrophes comes out with four, and the stored text
            // keeps the original two. Other characters are passed through unchanged.
            return Convert.ToString(oValue).Replace("'", "''");
        }
    }
}
