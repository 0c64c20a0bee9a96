/*
 * Groups the plain data containers used by the sizing code: nested public structs that have only
 * public fields, and nested enums with explicit integer values. No member has a method,
 * constructor or property, so nothing here computes, checks or converts a value; callers fill the
 * fields and read them back. Because the containers are structs, assigning one or passing it by
 * value copies every field, so a method that changes a copy must return it or take it by ref for
 * the caller to see the change. Fields left unset hold their type defaults: 0 for numbers, false
 * for bools, and null for strings and DataTable references.
 */
using System.Data;
using System.Windows;

namespace QuaroDor
{
    /// <summary>
    /// Acts only as an enclosing scope with no instance state of its own; the nested types are
    /// reached as Sizing_DataStructures.DSHParameters and so on, and an instance of this class
    /// would carry no data.
    /// </summary>
    public class Sizing_DataStructures
    {
        /// <summary>
        /// Holds In, Out and SW values for flow rate, temperature and enthalpy, plus one velocity
        /// limit; unlike PRDSParameters it has pressure only for the In and SW streams and no
        /// OutPressure field.
        /// </summary>
        public struct DSHParameters
        {
            /// <summary>
            /// Every quantity is a bare double with no matching unit field, so its unit is fixed
            /// only by agreement between the code that writes it and the code that reads it.
            /// </summary>
            public double InFlowRate;
            public double OutFlowRate;
            public double SWFlowRate;
            public double InPressure;
            public double SWPressure;
            public double InTemperature;
            public double OutTemperature;
            public double SWTemperature;
            public double InEnthalpy;
            public double OutEnthalpy;
            public double SWEnthalpy;
            public double VelocityLimit;
        }

        /// <summary>
        /// Same layout as DSHParameters with OutPressure added between InPressure and SWPressure;
        /// the two are distinct types, so one cannot be assigned to the other except field by
        /// field.
        /// </summary>
        public struct PRDSParameters
        {
            public double InFlowRate;
            public double OutFlowRate;
            public double SWFlowRate;
            public double InPressure;
            public double OutPressure;
            public double SWPressure;
            public double InTemperature;
            public double OutTemperature;
            public double SWTemperature;
            public double InEnthalpy;
            public double OutEnthalpy;
            public double SWEnthalpy;
            public double VelocityLimit;
        }
        /// <summary>
        /// Numbered 1 to 13 with no zero member, so an unset field of this type holds 0, which
        /// matches no name and fails Enum.IsDefined. The values are not powers of two and cannot be
        /// combined as flags: OR-ing subcritical (1) with cavitating (2) gives 3, which reads back
        /// as flashing.
        /// </summary>
        public enum FlowStateCondition
        {
            subcritical = 1,
            cavitating = 2,
            flashing = 3,
            incipient = 4,
            laminar = 5,
            transitional = 6,
            acceptableCavitation = 7,
            cavitationLevelExceed = 8,
            pressureTooHigh = 9,
            soundLevelTooHigh = 10,
            cageVelocityTooHigh = 11,
            bodyVelocityTooHigh = 12,
            /// <summary>
            /// Any integer already holding one of these numbers depends on them staying as they
            /// are; renumbering a member changes the meaning of every such value.
            /// </summary>
            critical = 13
        }


        /// <summary>
        /// Zero names neither member. sizingParameters.FlowType is an int, not this enum, so values
        /// cross between them by cast, and a cast from int accepts numbers outside 1 and 2 without
        /// complaint.
        /// </summary>
        public enum FlowType
        {
            Laminar = 1,
            Turbulent = 2
        }

        /// <summary>
        /// Keeps the language both as a string and as an int id; nothing ties the two, so code that
        /// changes one must change the other itself.
        /// </summary>
        public struct defaultData
        {
            public double defaultMaxLiquidVelocity;
            public double defaultMaxSoundLevel;
            public double defaultPreliminaryFL;
            public double defaultMaxDesignPressure;
            public string language;
            public int languageID;
        }

        /// <summary>
        /// HydroFireSizingParameters stores FireSizingMethodId as an int, so these values can reach
        /// that field only through a cast, and its default 0 names neither method.
        /// </summary>
        public enum HydroFireSizingMethod
        {
            Wetted = 1,
            Unwetted = 2
        }

        /// <summary>
        /// Most quantities come in triples: an entered value, a copy under a unit suffix such as
        /// _ftSq, _ft, _R or _psig, and a unit string. The struct converts nothing, so the suffixed
        /// copy is right only if the code that sets the entered value also fills it; reading a copy
        /// nobody wrote gives 0.
        /// </summary>
        public struct HydroFireSizingParameters
        {
            public double FDash;
            public bool isCalculateFireSizing;
            public int FireSizingMethodId;
            public double LatentHeat;
            public double LatentHeat_btulb;
            public string LatentHeatUnit;
            public double F;
            public double FireSizingFactor;
            public double OperatingTemp;
            public double OperatingTemp_R;
            public string OperatingTempUnit;
            public double WallTemp;
            public double WallTemp_R;
            public string WallTempUnit;
            public double OperatingPressure;
            public double OperatingPressure_psig;
            public string OperatingPressureUnit;
            public double WettedArea;
            public double WettedArea_ftSq;
            public string WettedAreaUnit;
            public double UnWettedArea;
            public double UnWettedArea_ftSq;
            public string UnWettedAreaUnit;
            public double SurfaceArea;
            public double SurfaceArea_ftSq;
            public string SurfaceAreaUOM;
            public double ReqFlowRate;
            public string FlowRateUnit;
            public double AdditionalCapacity;
            public string AdditionalCapacityUOM;
            public bool isTankData;
            /// <summary>
            /// A plain int; HydroTankShape values 1 and 2 reach it by cast, and 0, its unset value,
            /// names no shape.
            /// </summary>
            public int TankShape;
            /// <summary>
            /// isOrientationHorizontal and isOrientationVertical, like isFlatends and
            /// isHemisphericalends below, are independent bools, so both of a pair can be true or
            /// both false; nothing here keeps them exclusive.
            /// </summary>
            public bool isOrientationHorizontal;
            public bool isOrientationVertical;
            public bool isFlatends;
            public bool isHemisphericalends;
            public double Diameter;
            public double Diameter_ft;
            public string DiameterUnit;
            public double Elevation;
            public double Elevation_ft;
            public string ElevationUnit;
            public double Height;
            public double Height_ft;
            public string HeightUnit;
            public double LiquidDepth;
            public double LiquidDepth_ft;
            public string LiquidDepthUnit;
            public double EndtoEndLength;
            public double EndtoEndLength_ft;
            public string EndtoEndLengthUnit;
            public double SeamToSeamLength;
            public double SeamToSeamLength_ft;
            public string SeamToSeamLengthUnit;
        }

        /// <summary>
        /// Has no member for 0, the default of any field of this type or of an int not yet set, so
        /// an unset shape matches neither name.
        /// </summary>
        public enum HydroTankShape
        {
            Spherical = 1,
            Cylindrical = 2
        }


        /// <summary>
        /// HydroPRVParameters.twoPhaseType is an int, so these values pass through a cast either
        /// way and nothing here checks that the number lies between 1 and 3.
        /// </summary>
        public enum HydroTwoPhaseType
        {
            MassFluxDirectIntegration = 1,
            FlashingNonFlashing = 2,
            SubcooledSaturatedLiquid = 3
        }

        /// <summary>
        /// Holds one relief-valve case in a single mutable struct of 221 fields: flags, unit
        /// strings and numbers, many repeated under suffixes such as _psia, _psig, _kPa, _kPag and
        /// _BarA. Each copy is a separate field with no conversion, so after a base value changes,
        /// every suffixed copy that later code reads has to be set again. Passing this struct by
        /// value copies all 221 fields.
        /// </summary>
        public struct HydroPRVParameters
        {
            public bool isInitialCalculation;
            public bool isBelows;
            /// <summary>
            /// Ids here and in the other structs are doubles; whole numbers up to 2^53 convert from
            /// int without loss, so comparing them with integer ids by equality works only for
            /// whole values.
            /// </summary>
            public double ValveModelID;
            /// <summary>
            /// isCalculateArea and isCalculateCapacity are separate bools, so both or neither may
            /// be true; nothing here chooses between them.
            /// </summary>
            public bool isCalculateArea;
            public bool isCalculateCapacity;
            public string fluidType;
            public double fluidTypeID;
            public string flowType;
            public double rho1;
            public bool CE;
            /// <summary>
            /// The unit fields are free text; comparing them with == is ordinal and case-sensitive,
            /// so a reader matches a unit only if the writer used the same spelling and case.
            /// </summary>
            public string PcfUnit;
            public string P1Unit;
            public string A_Unit;
            public string W_Unit;
            public string C_Unit;
            public string T_Unit;
            public string P2Unit;
            public string V_Unit;
            public string Q_Unit;
            public string PsUnit;
            public string v_voUnit;
            public string v0Unit;
            public string P0Unit;
            public string v_vloUnit;
            public string h_vloUnit;
            public string CpUnit;
            public string T0Unit;
            public string v9Unit;
            public string v_vgoUnit;
            public string PcUnit;
            public string PaUnit;
            public string G_Unit;
            public string TrUnit;
            public string PrUnit;
            public string AtmPressureUnit;
            public int FluidID;
            public string FluidName;
            /// <summary>
            /// FluidType and fluidType are two distinct fields that differ only in letter case;
            /// fluidType sits beside fluidTypeID, FluidType beside FluidID and FluidName, and
            /// setting one leaves the other unchanged.
            /// </summary>
            public string FluidType;
            public double Pcf;
            /// <summary>
            /// P1 and its five suffixed copies are six independent doubles; setting P1_psia to
            /// 114.7, for example, leaves P1_psig at 0 until some code writes it.
            /// </summary>
            public double P1;
            public double P1_psia;
            public double P1_psig;
            public double P1_kPa;
            public double P1_kPag;
            public double P1_BarA;
            public double k_Gas;
            public double A_Inch;
            public double A_mm;
            public double A_Preliminary_Inch;
            public double A_Preliminary_mm;
            public double A_Selected;
            public double A_Selected_Inch;
            public double A_Selected_mm;
            public string A_Selected_Unit;
            public double W;
            public double W_KgHr;
            public double W_lbpHr;
            public double C;
            public double Kd_Gas;
            public double Kd_Preliminary;
            public double Kb;
            public double Kc;
            public double Tc;
            public double Tc_K;
            public double Tc_R;
            public string Tc_Unit;
            public double T_Relieving;
            public double T_RelievingK;
            public double T_RelievingR;
            public string T_RelievingUnit;
            public double Z;
            public double Mw;
            public double F2;
            public double r;
            public double P2;
            public double P2_psia;
            public double P2_psig;
            public double P2_kPa;
            public double P2_kPag;
            public double P2_BarA;
            public double allowPressure;
            public double allowPressure_kPa;
            public double allowPressure_psia;
            public double allowPressure_BarA;
            public string allowPressureUnit;
            public double atmpressure;
            public double atmpressure_psia;
            public double atmpressure_kPa;
            public double atmpressure_BarA;
            public string atmpressureUnit;
            public double DesignPressure;
            public double DesignPressure_kPa;
            public double DesignPressure_kPag;
            public double DesignPressure_BarA;
            public string DesignPressureUnit;
            public double BackPressure;
            public double BackPressure_psig;
            public double BackPressure_kPag;
            public double BackPressure_BarA;
            public string BackPressureUnit;
            public double Pcfratio;
            public double Pcf_BarA;
            public double Pcf_psig;
            public double Pcf_kPa;
            public double V_scfm;
            public double Q;
            public double Q_ltrpm;
            public double Q_KgHr;
            public double Q_gpm;
            public double Kd_Liquid;
            public double Kw;
            public double Kv;
            public double Gf_Liquid;
            public double Gg;
            public double Kp;
            public double Ps;
            public double Ps_psia;
            public double Ps_kPa;
            public double Ps_psig;
            public double Ps_kPag;
            public double Ps_BarA;
            public double Pb;
            public double Pb_psia;
            public double Pb_kPa;
            public double Pb_psig;
            public double Pb_kPag;
            public double Pb_BarA;
            public double ActualOverPressure;
            public double overPressure;
            public double overPressure_psia;
            public double overPressure_kPa;
            public double overPressure_psig;
            public double overPressure_kPag;
            public double overPressure_BarA;
            public string overPressureUnit;
            /// <summary>
            /// Kept apart from overPressure and overPressureUnit, with nothing here making them
            /// agree, so code that sets the value must also set this flag; the same holds for
            /// isInletLossPressurePercent and the inletLossPressure group.
            /// </summary>
            public bool isOverPressurePercent;
            public double ActualInletLoss;
            public double inletLossPressure;
            public double inletLossPressure_psia;
            public double inletLossPressure_kPa;
            public double inletLossPressure_psig;
            public double inletLossPressure_kPag;
            public double inletLossPressure_BarA;
            public string inletLossPressureUnit;
            public bool isInletLossPressurePercent;
            public string SizingUOM;
            public double Kn;
            public double KSH;
            public double Kd_Steam;
            public double Omega;
            public double x0D1D2;
            public double x0D4;
            public double v_vo;
            public double v0;
            public double P0;
            public double P0_psia;
            public double P0_psig;
            public double P0_kPa;
            public double Psat;
            public double Psat_BarA;
            public double Psat_psia;
            public double Psat_psig;
            public double Psat_kPa;
            public string Psat_unit;
            public bool isHighSubcooling;
            public double v_vlo;
            public double h_vlo;
            public double Cp;
            public double T0_R;
            public double k_TwoPhase;
            public double v9;
            public double v_vgo;
            public double Pc;
            public string Pc_Unit;
            public double Pc_psia;
            public double Pc_psig;
            public double eta_c;
            public double Pa;
            public double Pa_psia;
            public double Pa_Pa;
            public double G_TwoPhase;
            public double eta_a;
            public double Kd_TwoPhase;
            public double P_flash;
            public double rho;
            public double v;
            public double o;
            public double x;
            public double Tr;
            public double Pr;
            public double t;
            public double rho_i;
            public double rho_v;
            public string rholoUnit;
            public double rho_l;
            public string rholUnit;
            public double alpha;
            public double eta_st;
            public double eta_s;
            public double rho_lo;
            public double rho_9;
            public bool isCritical;
            public bool isPRVInstall;
            public bool isRupturedisk;
            public bool isSaturatedSteam;
            public double Liquid_Visc;
            public double Liquid_Visc_CentiPoise;
            public string Liquid_Visc_Unit;
            /// <summary>
            /// An int, so a HydroTwoPhaseType value needs a cast to be stored here, and 0 stays in
            /// place until one is written.
            /// </summary>
            public int twoPhaseType;
            public double A0;
            public double Kr;
            public double Fg;
            public double F;
            public string FUOM;
            public double Fs;
            public double L100;
            public double Lp;
            public string LpUOM;
            public double r_noise;
            public double OutletConnectionSize;
            public double OrificeArea;
        }

        /// <summary>
        /// Places Plate and Valve fields side by side for Cv, velocity, Mach number and noise.
        /// IsError is a string despite its name, so a check has to test its text rather than a
        /// truth value, and its default is null. OriginalSysP1 is a field separate from sysP1;
        /// nothing here copies one into the other.
        /// </summary>
        public struct OrificeParameters
        {
            public double outletPipeOD;
            public double outletPipeWallThickness;
            public double SystemSPL;
            public double machLim;
            public double d2;
            public double sysP1;
            public double sysP2;
            public double Pi;
            public double v2;
            public double MaxPlateCv;
            public double PlateCv;
            public double PlateVelocity;
            public double PlateMachNumber;
            public double PlateNoise;
            public double ValveCv;
            public double ValveVelocity;
            public double ValveNoise;
            public double orificePlateSizeID;
            public double orificeSchId;
            public double orificePlateSize;
            public double OriginalSysP1;
            public double deltaPbyP1;
            public string IsError;
            public string Warning;
            public double ValveInletVelocity;
            public double ValveBodyVelocity;
            public double PlateInletVelocity;
            public double PlateBodyVelocity;
            public double ValveInletMach;
            public double ValveBodyMach;
            public double ValveOutletMach;
            public double PlateInletMach;
            public double PlateBodyMach;
        }

        /// <summary>
        /// The values are the years themselves, 2007 and 2012, not 1 and 2, so casting a stored 1
        /// or 2 to this enum gives an unnamed value. sizingDataFromUserInput.SizingMethodVersion is
        /// an int and holds these numbers only through a cast.
        /// </summary>
        public enum SizingMethodVersion
        {
            V_2007 = 2007,
            V_2012 = 2012
        }

        /// <summary>
        /// Numbered 111 to 113, so its codes never overlap those of the other enums here; an unset
        /// field of this type reads 0 and matches no member.
        /// </summary>
        public enum ValveType
        {
            Mixing = 111,
            Diverting = 112,
            MixingShortened = 113
        }

        /// <summary>
        /// Ids and diameters are all doubles, and most ids come with an _FLn twin beside them; the
        /// struct does not link a base id to its twin, so each must be written on its own.
        /// </summary>
        public struct sizingDataFromDatabase
        {
            public string flowType;
            public double inletPipeDiameterStandardUnit;
            public double outletPipeDiameterStandardUnit;
            public double valveDiameterStandardUnit;
            public double maxRatedCv;
            public double sizingDataCodeID;
            public double sizingDataCodeID_FLn;
            public double cvCurveID;
            public double cvCurveID_FLn;
            public double noiseDataID;
            public double RW;
            public double RW_FLn;
            public double trimTypeID;
            public double cageTypeID;
            public double FLDataID;
            public double FLDataID_FLn;
            public double XtDataID;
            public double XtDataID_FLn;
            public double FDDataID;
            public double FDDataID_FLn;
            public double inletPipeDiameterID;
            public double outletPipeDiameterID;
            public double valveDiameterID;
            public double valveInletDiameterID;
            public double valveOutletDiameterID;
            public string ratingClass;
            public double trimCharID;
            public double trimFormID;
            public double trimSizeID;
            /// <summary>
            /// Held as text, while sizingParameters.FlowStateCondition is an int; moving between
            /// the two forms is left to the code that uses them.
            /// </summary>
            public string flowState;
            public double IECTrimTypeID;
            public double KcLimitID;
            public double ServicesID;
            public double insulationID;
            public double thicknessID;
            public double fluidID;
            public double valveTypeId;
        }

        /// <summary>
        /// Keeps names beside their ids (valveLine with valveLineID, trimType with trimTypeID,
        /// bodyMaterial with bodyMaterialID) as separate fields, so changing a name does not update
        /// its id. The four DataTable fields are references: copying the struct copies the
        /// references, not the tables, so every copy shares the same table objects and a row
        /// changed through one is seen through all.
        /// </summary>
        public struct sizingDataFromUserInput
        {
            /// <summary>
            /// An int rather than the SizingMethodVersion enum, so storing a member needs a cast
            /// that yields 2007 or 2012.
            /// </summary>
            public int SizingMethodVersion;
            public bool calcFlowRate;
            public int brandID;
            public string calculationType;
            public bool isCalculatePressureDrop;
            public bool isCalculateOutletPressure;
            public string pressureUnit;
            public string vaporPressureUnit;
            public string temperatureUnit;
            public string valveSizeUnit;
            public string velocityUnit;
            public string densityUnit;
            public string fluidName;
            public string fluidListType;
            public string fluidType;
            public double valveModelID;
            public double valveSize;
            public double valveSizeID;
            public string valveLine;
            public double valveLineID;
            public double ratedCV;
            public double ratedCVIDForQuamevan;
            public double adjustantCV;
            public string trimType;
            public double trimTypeID;
            public string trimChar;
            public double trimCharID;
            public string rating;
            public double ratingClassID;
            public double ratingStandardID;
            public double strokeID;
            public double plugTypeID;
            public string flowDirection;
            public double flowDirectionID;
            public string bodyMaterial;
            public double bodyMaterialID;
            public double fluidTypeID;
            public double calculationTypeID;
            public double inletPipeSize;
            public double outletPipeSize;
            public double inletPipeSizeId;
            public double outletPipeSizeId;
            public double inletPipeOD;
            public double outletPipeOD;
            public double inletPipeWallThickness;
            public double outletPipeWallThickness;
            public string outletPipeSchedule;
            public double inletPipeScheduleId;
            public double outletPipeScheduleId;
            public int CurrentServiceCond;
            public string ServiceCondName;
            /// <summary>
            /// An int despite the "is" prefix, so a test for non-zero and a test for 1 give
            /// different answers when the field holds a value such as 2.
            /// </summary>
            public int isExcel;
            public bool bIsChart;
            public int FluidState;
            /// <summary>
            /// Null until assigned, like the other three tables, so reading rows needs the
            /// reference to be set first.
            /// </summary>
            public DataTable dtFlData;
            public DataTable dtXtData;
            public DataTable dtFdData;
            public DataTable dtCvData;
            public int percentOpenLimit;
            public double PreliminaryFL;
        }

        /// <summary>
        /// Groups the values of a sizing run: flags, quantities in both entered and converted forms
        /// (suffixes _InStandardUnit, _InPa, _Inpsia, _InInch, _InKgh), intermediate factors and
        /// results, per-port fields for ports A and B, liquid and gas noise fields, and lower, mid
        /// and upper sets. With no methods, none of the unit pairs is derived automatically; code
        /// that fills P1 must fill P1_InPa and P1_Inpsia too if later readers use them.
        /// </summary>
        public struct sizingParameters
        {
            public bool IsMolecularWeightAvail;
            public bool IsSpecificGravityAvail;
            public bool IsDensityAvail;
            public bool IsForLeakage;
            public bool IsLeakageExistingValve;
            public bool IsBackPressure;
            public bool IsKv;
            /// <summary>
            /// An int although an enum of the same name is nested in the enclosing class; storing a
            /// member needs an explicit cast, for example critical becomes 13.
            /// </summary>
            public int FlowStateCondition;
            public string ServiceType;
            public string WUnit;
            public string QUnit;
            public double ValveSize_InMM;
            public double ValveInletDia_InStandardUnit;
            public double ValveOutletDia_InStandardUnit;
            public double InletPipeDia_InStandardUnit;
            public double OutletPipeDia_InStandardUnit;
            public double InletPipeOD_InStandardUnit;
            public double OutletPipeOD_InStandardUnit;
            public double InletPipeID_IN;
            public double OutletPipeID_IN;
            public double InletPipeWallThickness_InStandardUnit;
            public double OutletPipeWallThickness_InStandardUnit;
            public double P1_InStandardUnit;
            public double P2_InStandardUnit;
            public double Pv_InStandardUnit;
            public double Pc_InStandardUnit;
            public double Temperature_InStandardUnit;
            public double W_InStandardUnit;
            public double W_InKgh;
            public double Q_InStandardUnit;
            public double MaxVelocity_InStandardUnit;
            public double VSonic;
            public double P1_InPa;
            public double P2_InPa;
            public double Pv_InPa;
            public double Pc_InPa;
            public double Velocity_InUserSpecifiedUnit;
            public double MaxVelocityDiameter_InUserSpecifiedUnit;
            public double ValveInletDia_InInch;
            public double ValveOutletDia_InInch;
            public double ValveInletDiaForVelocity_InInch;
            public double ValveOutletDiaForVelocity_InInch;
            public double InletPipeDia_InInch;
            public double OutletPipeDia_InInch;
            public double P1_Inpsia;
            public double P2_Inpsia;
            public double InletVelocity;
            public double SteamVelocitywithLiner;
            public double SteamVelocityWOLiner;
            public double Cv;
            public double Kv;
            public double UnCorrectedCv;
            public double Kc;
            public double Kc_Limit;
            public double Velocity_Limit;
            public double Q;
            public double W;
            public double T1;
            public double T2;
            public double T2_StandardUnit;
            public double P1;
            public double P2;
            public double DeltaP;
            public double DeltaP_InStandardUnit;
            public double Pv;
            public double Pc;
            public double Tc;
            public double Tc_InStandardUnit;
            public double FL;
            public double FLn;
            public double FLc;
            public double LpInitial;
            public double Lp;
            public double LpNewIEC;
            public double Fp;
            public double FLp;
            public double KSummation;
            public double Ki;
            public double Viscosity;
            public double Gf;
            public double Fb;
            public double RaynoldsNumber;
            public double n1;
            public double n2;
            public double Fr1;
            public double Fr2;
            public double K1;
            public double K1B;
            public double K2;
            public double K2B;
            public double DeltaPMax;
            public double Ff;
            public double Fd;
            public double HolesPerCv;
            public double LDRatio;
            public double XFZ;
            public double DeltaLfc;
            public double PctTravel;
            public double FlowRate_InStandardUnit;
            /// <summary>
            /// A double, not an int, and 0 until some code writes it.
            /// </summary>
            public double errorMessageNo;
            public double Mw;
            public double k;
            public double rho;
            public double Pa;
            public double rho1;
            public double rho2;
            public double Gg;
            public double Z;
            public double Fk;
            public double X;
            public double Xt;
            public double Xtp;
            public double Y;
            public double Fm;
            public double V1;
            public double V2;
            public double Mo;
            public double M2;
            public double MseatDia;
            public double SLInitial;
            public double SL;
            /// <summary>
            /// Separate from SL, so it holds an earlier value only if code copies SL into it;
            /// nothing here does.
            /// </summary>
            public double SL_Old;
            public double DSonic;
            public double D3rdSonic;
            public double HighestVelocity;
            public double BodyVelocity;
            public double OutletVelocity;
            public double SeatRingDia;
            public double InletMach;
            public double BodyMach;
            public double OutletMach;
            public string ExceptionMessage;
            /// <summary>
            /// IsRatedCvLess, IsCavitation, IsVelocityExceed, IsSoundExceed and IsChoked are
            /// independent bools, so any number of them can be true at once.
            /// </summary>
            public bool IsRatedCvLess;
            public bool IsCavitation;
            public bool IsVelocityExceed;
            public bool IsSoundExceed;
            public bool IsChoked;
            public double FlowWgas;
            public double FlowWgas_InStandardUnit;
            public double FlowWtotal;
            public double FlowWtotal_InStandardUnit;
            public double Xm;
            public double spWeightGas;
            public double InletDensity;
            public double DPLiquid;
            public double DPGas;
            public bool isCalculateFlowforDiverting;
            /// <summary>
            /// Results for the two ports sit in parallel _PortA and _PortB fields;
            /// travelRelativePortA and travelRelativePortB are independent bools, so both can be
            /// true, or both false, at the same time.
            /// </summary>
            public bool travelRelativePortA;
            public bool travelRelativePortB;
            public double QPortA_InStandardUnit;
            public double WPortA_InStandardUnit;
            public double QPortB_InStandardUnit;
            public double WPortB_InStandardUnit;
            public double QPortA;
            public double WPortA;
            public double QPortB;
            public double WPortB;
            public double PctTravel_PortA;
            public double PctTravel_PortB;
            public double Cv_PortA;
            public double Cv_PortB;
            public double P2PortA_InStandardUnit;
            public double P2PortB_InStandardUnit;
            public double deltaPPortA_InStandardUnit;
            public double deltaPPortB_InStandardUnit;
            public double OutletVelocity_PortA;
            public double OutletVelocity_PortB;
            public double InletVelocity_PortA;
            public double InletVelocity_PortB;
            public double BodyVelocity_PortA;
            public double BodyVelocity_PortB;
            public double OutletMach_PortA;
            public double OutletMach_PortB;
            public double InletMach_PortA;
            public double InletMach_PortB;
            public double BodyMach_PortA;
            public double BodyMach_PortB;
            public double SPL_PortA;
            public double SPL_PortB;

            // Liquid Noise
            public double Liq_Fd;
            /// <summary>
            /// These Liq_ fields share names with sizingParametersLiquidNoise members (Xf, XFZ, Dj,
            /// Wm and others) but are separate storage in an unrelated struct, so values must be
            /// copied across explicitly.
            /// </summary>
            public double Liq_M;
            public double Liq_Pfluid;
            public double Liq_Do;
            public double Liq_Di;
            public double Liq_d;
            public double Liq_d0;
            public double Liq_tp;
            public double Liq_ringFrequency;
            public double Liq_DeltaP_InPa;
            public double Liq_Xf;
            public double Liq_deltaPc;
            public double Liq_UncorrectedXFZ;
            public double Liq_XFZ;
            public double Liq_Dj;
            public double Liq_Uvc;
            public double Liq_Wm;
            public double Liq_nTurb;
            public double Liq_nCav;
            public double Liq_Wa;
            public double Liq_TLfr;
            public double Liq_LpiInitial;
            public double Liq_NSTR;
            public double Liq_fpTurb;
            public double Liq_fpCav;
            public double Liq_deltaTLfpturb;
            public double Liq_TLTurb;
            public double Liq_TLCav;
            public double Liq_LpAe;
            public double Liq_reduction;
            public double Liq_FinalLpAe;

            // Gas Noise Output

            public double Gas_Fd;
            /// <summary>
            /// Like the liquid group, these Gas_ fields share names with sizingParametersGasNoise
            /// members (Fr, Fo, Fg, Lpi, LpAe1m) without sharing storage with them.
            /// </summary>
            public double Gas_Di;
            public double Gas_Pvc;
            public double Gas_Pvcc;
            public double Gas_P2c;
            public double Gas_Alpha;
            public double Gas_P2b;
            public double Gas_P2ce;
            public double Gas_Dj;
            public double Gas_Tvcc;
            public double Gas_Cvcc;
            public double Gas_Wms;
            public double Gas_Mj;
            public double Gas_Wa;
            public double Gas_PeakFrequency;
            public double Gas_C2;
            public double Gas_Mo;
            public double Gas_M2;
            public double Gas_Lpi;
            public double Gas_Fr;
            public double Gas_Fo;
            public double Gas_Fg;
            public double Gas_Gx;
            public double Gas_Gy;
            public double Gas_TL;
            public double Gas_Lg;
            public double Gas_LpAe;
            public double Gas_LpAe1m;
            public double Gas_LpS;
            public double Gas_reduction;

            /// <summary>
            /// A pair separate from SLInitial and SL earlier in the struct; writing one pair leaves
            /// the other as it was.
            /// </summary>
            public double Gas_SLInitial;
            public double Gas_SL;

            // 2012 Additions
            public double X_2012;
            /// <summary>
            /// The lower, upper and mid sets each hold the same ten quantities, C through XSizing,
            /// under a _Lower, _Upper or _Mid suffix, so three such sets can sit in one record at
            /// once.
            /// </summary>
            public double C_Lower;
            public double FLXt_Lower;
            public double Fp_Lower;
            public double Flp_Lower;
            public double Xtp_Lower;
            public double DeltaPChoked_Lower;
            public double DeltaPSizing_Lower;
            public double F_Lower;
            public double XChoked_Lower;
            public double XSizing_Lower;
            public double C_Upper;
            public double FLXt_Upper;
            public double Fp_Upper;
            public double Flp_Upper;
            public double Xtp_Upper;
            public double DeltaPChoked_Upper;
            public double DeltaPSizing_Upper;
            public double F_Upper;
            public double XChoked_Upper;
            public double XSizing_Upper;
            /// <summary>
            /// A double although named like a flag, so whichever value stands for true is settled
            /// only by the code that reads and writes it; its default is 0, and IsFMidUpperSame
            /// below is the same.
            /// </summary>
            public double IsFLowerUpperOpposite;

            public double C_Mid;
            public double FLXt_Mid;
            public double Fp_Mid;
            public double Flp_Mid;
            public double Xtp_Mid;
            public double DeltaPChoked_Mid;
            public double DeltaPSizing_Mid;
            public double F_Mid;
            public double XChoked_Mid;
            public double XSizing_Mid;
            public double IsFMidUpperSame;

            public double Q_Predicted;
            public double PercentOpen;

            /// <summary>
            /// Separate from FL, so writing one never changes the other; code that prefers the
            /// overridden figure has to read this field explicitly.
            /// </summary>
            public double FL_Overridden;
            /// <summary>
            /// An int, not the FlowType enum, so Laminar and Turbulent are stored as 1 and 2 by
            /// cast, and 0 means neither.
            /// </summary>
            public int FlowType;
        }

        /// <summary>
        /// Regime and CLAUSE7 are strings, ISSinglestageMultipath is a bool and the rest are
        /// doubles. Several names repeat sizingParameters fields (Fp, FL, T2, InletDensity, Fd, X),
        /// but the two structs share no storage, so values must be copied from one to the other.
        /// </summary>
        public struct sizingParametersGasNoise
        {
            public bool ISSinglestageMultipath;
            public double Fp;
            public double Flp;
            public double FL;
            public double T2;
            public double InletDensity;
            public double OutletDensity;
            public double Fd;
            public double Di;
            public double An;
            public double Stp;
            public double Alpha;
            public double X;
            public double Xvcc;
            public double Xc;
            public double XB;
            public double XCE;
            public double Pvc;
            public double Dj;
            public string Regime;
            public double Wa;
            public double Wm;
            public double Lwi;
            public double Tvc;
            public double Cvc;
            public double Mvc;
            public double PeakFrequency;
            public string CLAUSE7;
            public double C2;
            public double Mo;
            public double Lg;
            public double Lpi;
            public double Ps;
            public double Fs;
            public double DeltaTL;
            public double Fr;
            public double Fo;
            public double Fg;
            public double rhos;
            public double LpAe1m;
            public double Reduction;
            public double PredicatedNoise;
            public double Cn;
        }

        /// <summary>
        /// All doubles. Most names match the Liq_ fields of sizingParameters without the prefix,
        /// from Do, Di and tp through TLTurb, TLCav and LpAe, yet they are separate fields, so each
        /// value has to be copied between the structs by hand.
        /// </summary>
        public struct sizingParametersLiquidNoise
        {
            public double Cp;
            public double cL;
            public double Do;
            public double Di;
            public double tp;
            public double ringFrequency;
            public double dpa;
            public double Xf;
            public double deltaPc;
            public double XFZ;
            public double Dj;
            public double Uvc;
            public double Wm;
            public double nCav;
            public double nTurb;
            public double Wa;
            public double TLfr;
            public double LpiInitial;
            public double NSTR;
            public double fpTurb;
            public double fpCav;
            public double TLTurb;
            public double TLCav;
            public double LpAe;
            public double Noise;
            /// <summary>
            /// A field separate from XFZ, which keeps its own value whatever is stored here.
            /// </summary>
            public double XFZ_AdditionFactor;
            public double An;
        }
    }
}
