using System;
using System.Windows.Forms;
namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        private bool InsertServiceConditions(ref int iLineIndexId, ref int iLineID, string sParentNode)
        {
            try
            {
                sql = "";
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
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "Revision") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinFlowRate") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormFlowRate") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxFlowRate") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherFlowRate") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffFlowRate") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "FlowRateUOM")) + "', " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinInletPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormInletPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxInletPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherInletPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffInletPress") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "InletPressUOM")) + "', " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinOutletPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormOutletPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxOutletPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherOutletPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffOutletPress") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "OutletPressUOM")) + "', " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinPressDrop") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormPressDrop") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxPressDrop") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherPressDrop") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffPressDrop") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "PressDropUOM")) + "', " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinServiceTemp") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormServiceTemp") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxServiceTemp") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherServiceTemp") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffServiceTemp") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "TempUOM")) + "', " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinVapourPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormVapourPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxVapourPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherVapourPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffVapourPress") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "VapourPressUOM")) + "', " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinSpecificHeat") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormSpecificHeat") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxSpecificHeat") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherSpecificHeat") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffSpecificHeat") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinCriticalPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormCriticalPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxCriticalPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherCriticalPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffCriticalPress") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "CriticalPressUOM")) + "', " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinViscosity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormViscosity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxViscosity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherViscosity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffViscosity") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "ViscosityUOM")) + "', " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinLiquidGF") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormLiquidGF") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxLiquidGF") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherLiquidGF") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffLiquidGF") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "VelocityUOM")) + "', " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinCompressFactor") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormCompressFactor") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxCompressFactor") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherCompressFactor") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffCompressFactor") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinMolecularWt") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormMolecularWt") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxMolecularWt") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherMolecularWt") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffMolecularWt") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "MolecularWtUOM")) + "', " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinFlowRateTotal") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormFlowRateTotal") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxFlowRateTotal") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherFlowRateTotal") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffFlowRateTotal") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "FlowRateTotalUOM")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "GasDensityUOM")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "MinFlowCondition")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "NormFlowCondition")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "MaxFlowCondition")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "OtherFlowCondition")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "ShutOffFlowCondition")) + "', " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinRequiredCV") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormRequiredCV") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxRequiredCV") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherRequiredCV") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffRequiredCV") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinRatedCv") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormRatedCv") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxRatedCv") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherRatedCv") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffRatedCv") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "MinTravel")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "NormTravel")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "MaxTravel")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "OtherTravel")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "ShutOffTravel")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "MinSoundLVL")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "NormSoundLVL")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "MaxSoundLVL")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "OtherSoundLVL")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "ShutOffSoundLVL")) + "', " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinFL") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormFL") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxFL") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherFL") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffFL") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinXT") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormXT") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxXT") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherXT") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffXT") + ", '" +
                         EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "MinCalcVelocity")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "NormCalcVelocity")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "MaxCalcVelocity")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "OtherCalcVelocity")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "ShutOffCalcVelocity")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "Warning1")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "Warning2")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "Warning3")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "Warning4")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "Warning5")) + "', " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "GasPropertiesType") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "FlowRateType")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "Recommendation1")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "Recommendation2")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "Recommendation3")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "Recommendation4")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "Recommendation5")) + "', " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinActualCavitationNo") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormActualCavitationNo") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxActualCavitationNo") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherActualCavitationNo") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffActualCavitationNo") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinInletVelocity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormInletVelocity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxInletVelocity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherInletVelocity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffInletVelocity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinBodyVelocity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormBodyVelocity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxBodyVelocity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherBodyVelocity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffBodyVelocity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinOutletVelocity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormOutletVelocity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxOutletVelocity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherOutletVelocity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffOutletVelocity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinVelocityLimit") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormVelocityLimit") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxVelocityLimit") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherVelocityLimit") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffVelocityLimit") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinInletSpecVol") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormInletSpecVol") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxInletSpecVol") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherInletSpecVol") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffInletSpecVol") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "InletSpecVolUOM")) + "', " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinOutletTemp") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormOutletTemp") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxOutletTemp") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherOutletTemp") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffOutletTemp") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "MinMachNo")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "NormMachNo")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "MaxMachNo")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "OtherMachNo")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "ShutOffMachNo")) + "', " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "MinIsBackPressureUsed") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "NormIsBackPressureUsed") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "MaxIsBackPressureUsed") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "OtherIsBackPressureUsed") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "ShutOffIsBackPressureUsed") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsCustomMinVapourPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsCustomNormVapourPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsCustomMaxVapourPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsCustomOtherVapourPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsCustomShutOffVapourPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsCustomMinViscosity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsCustomNormViscosity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsCustomMaxViscosity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsCustomOtherViscosity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsCustomShutOffViscosity") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsCustomMinLiquidGF") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsCustomNormLiquidGF") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsCustomMaxLiquidGF") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsCustomOtherLiquidGF") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsCustomShutOffLiquidGF") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "bNoServiceData") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsCustomMinCompressFactor") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsCustomNormCompressFactor") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsCustomMaxCompressFactor") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsCustomOtherCompressFactor") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsCustomShutOffCompressFactor") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinOutletSpecVol") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormOutletSpecVol") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxOutletSpecVol") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherOutletSpecVol") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffOutletSpecVol") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OrgMinOutletPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OrgNormOutletPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OrgMaxOutletPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OrgOtherOutletPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OrgShutOffOutletPress") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "boolean", "IsKv") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinKv") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormKv") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxKv") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherKv") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffKv") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "CustomPipeInSch")) + "', '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "CustomPipeOutSch")) + "', " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MaxChokeDrop") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "MinChokeDrop") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "NormChokeDrop") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "OtherChokeDrop") + ", " +
                        GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "int", "ShutOffChokeDrop") + ", '" +
                        EscapeSqlText(GetAttributeInfo(clmelvoLinVariables.objclmelvoLinVariables.sServiceCondition, "string", "ChokeDropUOM")) + "')";

                cmd.CommandText = sql;
                if (cmd.ExecuteNonQuery() == 1) bSave = true;
                else bSave = false;
            }
            catch (Exception ex)
            {
                bSave = false;
                clsCommon.Show(ex.Message + "InsertServiceConditions", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "InsertServiceConditions");
            }

            return bSave;
        }

        private static string EscapeSqlText(object oValue)
        {
            return Convert.ToString(oValue).Replace("'", "''");
        }
    }
}
