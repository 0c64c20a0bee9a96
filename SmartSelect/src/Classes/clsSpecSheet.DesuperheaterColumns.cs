/*
 * Builds the column layout of a desuperheater data table and fills no rows. The one method takes a
 * caller-supplied DataTable and adds one column per field, mostly in pairs: a caption column whose
 * name starts with "lbl", then the column for its value. Measured quantities get five value
 * columns each, for the Max, Norm, Min, Other and ShutOff conditions. Every column holds strings
 * except Watermark, which holds a byte array. The caller must pass an existing table that has none
 * of these column names yet, and fill rows only after this returns.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Windows.Forms;

namespace SmartSelect.Classes
{
    partial class clsSpecSheet
    {
        /// <summary>
        /// Adds every column to dtDSH in a fixed order and changes nothing else. The parameter is
        /// passed by ref, but the body never assigns dtDSH, so the caller's variable keeps pointing
        /// at the same table. A null table throws before any column is added. Adding a name the
        /// table already has throws a DuplicateNameException, which leaves the columns added before
        /// it in place. Calling this twice on one table therefore fails partway through. Each
        /// Columns.Add(string) call creates a column whose DataType is string.
        /// </summary>
        public void Create_DeSuperHeater_DataTable(ref DataTable dtDSH)
        {
            // First column, so it has ordinal 0. Adding, removing or moving any line below shifts
            // the ordinal of every later column, which matters to any reader that indexes columns
            // by position rather than by name.
            dtDSH.Columns.Add("LineID");

            // Caption columns and value columns are separate, so a row carries its own label text
            // next to each value, and a label can be empty while its value is not.
            dtDSH.Columns.Add("lblFluidName");
            dtDSH.Columns.Add("FluidName");
            dtDSH.Columns.Add("lblShutOff");
            dtDSH.Columns.Add("ShutOff");

            // These six caption columns head the condition grid. lblMax, lblNorm, lblMin, lblCond4
            // and lblCond5 come in the same order as the Max, Norm, Min, Other and ShutOff value
            // columns of each quantity group below.
            dtDSH.Columns.Add("lblSizingProperties");
            dtDSH.Columns.Add("lblUnits");
            dtDSH.Columns.Add("lblMax");
            dtDSH.Columns.Add("lblNorm");
            dtDSH.Columns.Add("lblMin");
            dtDSH.Columns.Add("lblCond4");
            dtDSH.Columns.Add("lblCond5");

            //Steam
            dtDSH.Columns.Add("lblSteam");

            //Inlet Flow Rate
            dtDSH.Columns.Add("lblInletFlowRate");
            // Each steam quantity group follows the same shape: a caption column, an optional
            // units column, then five value columns in the order Max, Norm, Min, Other, ShutOff. A
            // new quantity should keep that order so it lines up with the headers added above.
            dtDSH.Columns.Add("SteamFlowRateUOM");
            dtDSH.Columns.Add("MaxSteamInletFlowRate");
            dtDSH.Columns.Add("NormSteamInletFlowRate");
            dtDSH.Columns.Add("MinSteamInletFlowRate");
            dtDSH.Columns.Add("OtherSteamInletFlowRate");
            dtDSH.Columns.Add("ShutOffSteamInletFlowRate");

            //Pressure
            dtDSH.Columns.Add("lblPressure");
            dtDSH.Columns.Add("SteamInletPressUOM");
            dtDSH.Columns.Add("MaxSteamInletPress");
            dtDSH.Columns.Add("NormSteamInletPress");
            dtDSH.Columns.Add("MinSteamInletPress");
            dtDSH.Columns.Add("OtherSteamInletPress");
            dtDSH.Columns.Add("ShutOffSteamInletPress");

            //Temperature
            dtDSH.Columns.Add("lblInletTemp");
            dtDSH.Columns.Add("SteamInletTempUOM");
            // In this inlet temperature group the value columns are named SaturatedTemp rather
            // than SteamInletTemp. Any code that fills or reads the group must use these names.
            dtDSH.Columns.Add("MaxSaturatedTemp");
            dtDSH.Columns.Add("NormSaturatedTemp");
            dtDSH.Columns.Add("MinSaturatedTemp");
            dtDSH.Columns.Add("OtherSaturatedTemp");
            dtDSH.Columns.Add("ShutOffSaturatedTemp");

            //Enthalpy 
            dtDSH.Columns.Add("lblSteamInEnthalpy");
            // Unlike the groups before it, this steam inlet enthalpy group adds no units column of
            // its own. It goes straight from the caption to the five condition values.
            dtDSH.Columns.Add("MaxSteamInEnthalpy");
            dtDSH.Columns.Add("NormSteamInEnthalpy");
            dtDSH.Columns.Add("MinSteamInEnthalpy");
            dtDSH.Columns.Add("OtherSteamInEnthalpy");
            dtDSH.Columns.Add("ShutOffSteamInEnthalpy");


            //Inlet Specific Volume
            dtDSH.Columns.Add("lblInletSpecVolume");
            dtDSH.Columns.Add("SteamInletSpecVolumeUOM");
            dtDSH.Columns.Add("MaxSteamInletSpecVolume");
            dtDSH.Columns.Add("NormSteamInletSpecVolume");
            dtDSH.Columns.Add("MinSteamInletSpecVolume");
            dtDSH.Columns.Add("OtherSteamInletSpecVolume");
            dtDSH.Columns.Add("ShutOffSteamInletSpecVolume");

            //Outlet Flow Rate
            dtDSH.Columns.Add("lblOutletFlowRate");
            // Neither the outlet flow rate group nor the outlet temperature, outlet enthalpy and
            // outlet specific volume groups after it add a units column. Each adds just a caption
            // and the five condition values.
            dtDSH.Columns.Add("MaxSteamOutletFlowRate");
            dtDSH.Columns.Add("NormSteamOutletFlowRate");
            dtDSH.Columns.Add("MinSteamOutletFlowRate");
            dtDSH.Columns.Add("OtherSteamOutletFlowRate");
            dtDSH.Columns.Add("ShutOffSteamOutletFlowRate");

            //Outlet Temp
            dtDSH.Columns.Add("lblOutletTemp");
            dtDSH.Columns.Add("MaxSteamOutletTemp");
            dtDSH.Columns.Add("NormSteamOutletTemp");
            dtDSH.Columns.Add("MinSteamOutletTemp");
            dtDSH.Columns.Add("OtherSteamOutletTemp");
            dtDSH.Columns.Add("ShutOffSteamOutletTemp");

            //Enthalpy 
            dtDSH.Columns.Add("lblSteamOutEnthalpy");
            dtDSH.Columns.Add("MaxSteamOutEnthalpy");
            dtDSH.Columns.Add("NormSteamOutEnthalpy");
            dtDSH.Columns.Add("MinSteamOutEnthalpy");
            dtDSH.Columns.Add("OtherSteamOutEnthalpy");
            dtDSH.Columns.Add("ShutOffSteamOutEnthalpy");

            //Outlet Spec Vol
            dtDSH.Columns.Add("lblOutletSpecVol");
            dtDSH.Columns.Add("MaxSteamOutletSpecVolume");
            dtDSH.Columns.Add("NormSteamOutletSpecVolume");
            dtDSH.Columns.Add("MinSteamOutletSpecVolume");
            dtDSH.Columns.Add("OtherSteamOutletSpecVolume");
            dtDSH.Columns.Add("ShutOffSteamOutletSpecVolume");

            //Spray Water Flow Rate
            dtDSH.Columns.Add("lblSprayWater");
            // Spray water has two caption columns here. lblSprayWater is the caption for the
            // section, and lblSWFlowRate is the caption for the flow rate row. The flow rate and
            // pressure groups add no units column, while temperature and enthalpy below each add
            // one.
            dtDSH.Columns.Add("lblSWFlowRate");
            dtDSH.Columns.Add("MaxSprayWaterFlowRate");
            dtDSH.Columns.Add("NormSprayWaterFlowRate");
            dtDSH.Columns.Add("MinSprayWaterFlowRate");
            dtDSH.Columns.Add("OtherSprayWaterFlowRate");
            dtDSH.Columns.Add("ShutOffSprayWaterFlowRate");

            //Spray Water Pressure
            dtDSH.Columns.Add("lblSWPressure");
            dtDSH.Columns.Add("MaxSprayWaterPressure");
            dtDSH.Columns.Add("NormSprayWaterPressure");
            dtDSH.Columns.Add("MinSprayWaterPressure");
            dtDSH.Columns.Add("OtherSprayWaterPressure");
            dtDSH.Columns.Add("ShutOffSprayWaterPressure");

            //Spray Water Temperature
            dtDSH.Columns.Add("lblSWTemp");
            dtDSH.Columns.Add("SWTempUOM");
            dtDSH.Columns.Add("MaxSWTemp");
            dtDSH.Columns.Add("NormSWTemp");
            dtDSH.Columns.Add("MinSWTemp");
            dtDSH.Columns.Add("OtherSWTemp");
            dtDSH.Columns.Add("ShutOffSWTemp");

            //Enthalpy
            dtDSH.Columns.Add("lblEnthalpy");
            dtDSH.Columns.Add("EnthalpyUnit");
            dtDSH.Columns.Add("MaxEnthalpy");
            dtDSH.Columns.Add("NormEnthalpy");
            dtDSH.Columns.Add("MinEnthalpy");
            dtDSH.Columns.Add("OtherEnthalpy");
            dtDSH.Columns.Add("ShutOffEnthalpy");

            //Sizing Information:
            dtDSH.Columns.Add("lblSteamSize_SchIn");
            // The sizing block pairs each caption with exactly one value column, with separate
            // inlet and outlet entries for the steam line and the spray water line.
            dtDSH.Columns.Add("SteamInSizeSch");
            dtDSH.Columns.Add("lblSteamSize_SchOut");
            dtDSH.Columns.Add("SteamOutSizeSch");

            dtDSH.Columns.Add("lblSteamPipeMatlIn");
            dtDSH.Columns.Add("SteamInMatl");
            dtDSH.Columns.Add("lblSteamPipeMatlOut");
            dtDSH.Columns.Add("SteamOutMatl");

            dtDSH.Columns.Add("lblSWSteamSize_SchIn");
            dtDSH.Columns.Add("SWInSizeSch");
            dtDSH.Columns.Add("lblSWSteamSize_SchOut");
            dtDSH.Columns.Add("SWOutSizeSch");

            dtDSH.Columns.Add("lblSWSteamPipeMatlIn");
            dtDSH.Columns.Add("SWInMatl");
            dtDSH.Columns.Add("lblSWSteamPipeMatlOut");
            dtDSH.Columns.Add("SWOutMatl");

            dtDSH.Columns.Add("lblLinerSizeSch");
            dtDSH.Columns.Add("LinerSizeSch");

            dtDSH.Columns.Add("lblValveType");
            dtDSH.Columns.Add("ValveType");

            dtDSH.Columns.Add("lblStubSize");
            dtDSH.Columns.Add("StubSize");

            dtDSH.Columns.Add("lblPressureClass");
            dtDSH.Columns.Add("RatingStd_Class");

            dtDSH.Columns.Add("lblSteamDsgnTemp");
            dtDSH.Columns.Add("SteamDsgnTemp");

            dtDSH.Columns.Add("lblSWDsgnTemp");
            dtDSH.Columns.Add("SWDsgnTemp");

            //Body/Bonnet Details:
            dtDSH.Columns.Add("lblBodyMfrModel");

            // lblBodyMfrModel is followed directly by ProdBrand_Type, so here the caption and
            // value names do not share a stem. The same is true of several pairs below, such as
            // lblModelNo with OrderingCode and lblPressureClass with RatingStd_Class.
            dtDSH.Columns.Add("ProdBrand_Type");

            dtDSH.Columns.Add("lblModelNo");
            dtDSH.Columns.Add("OrderingCode");

            dtDSH.Columns.Add("lblBodyMatl");
            dtDSH.Columns.Add("BodyMaterial");

            dtDSH.Columns.Add("lblStubMatl");
            dtDSH.Columns.Add("StubMaterial");

            dtDSH.Columns.Add("lblBodyTrimMatl");
            dtDSH.Columns.Add("BodyTrimMatl");


            dtDSH.Columns.Add("lblEndConnection");
            dtDSH.Columns.Add("EndConnection");

            //Trim
            dtDSH.Columns.Add("lblCharacteristics");
            dtDSH.Columns.Add("TrimChar");

            dtDSH.Columns.Add("lblTrimMatl");
            dtDSH.Columns.Add("TrimMatl");

            //Spray System
            dtDSH.Columns.Add("lblNozzelMatl");
            // The column names NozzelMaterial and lblNozzelMatl are spelled as shown. Lookups by
            // name must match them exactly.
            dtDSH.Columns.Add("NozzelMaterial");

            dtDSH.Columns.Add("lblSWFLangeSize");
            dtDSH.Columns.Add("SWFlangeSize");

            dtDSH.Columns.Add("lblSWFlangeRating");
            dtDSH.Columns.Add("SWFlangeRating");

            //Options:
            dtDSH.Columns.Add("lblRatedCV");
            dtDSH.Columns.Add("RatedCV");

            dtDSH.Columns.Add("lblVolumeBooster");
            // This column name and TankMfg&Model contain an ampersand. DataTable accepts it, but
            // any expression or binding that refers to the column must use the name exactly as
            // written.
            dtDSH.Columns.Add("BoosterMfg&Model");

            dtDSH.Columns.Add("lblTankMfg_Model");
            dtDSH.Columns.Add("TankMfg&Model");

            //Environment:
            dtDSH.Columns.Add("lblEquipLocation");
            dtDSH.Columns.Add("EquipmentLocation");

            dtDSH.Columns.Add("lblAmbMin_MaxTemp");
            dtDSH.Columns.Add("AmbMin_MaxTemp");

            dtDSH.Columns.Add("lblAreaClassification");
            dtDSH.Columns.Add("AreaClassification");

            //Certification
            dtDSH.Columns.Add("lblPEDCategory");
            dtDSH.Columns.Add("PEDCategory");

            //Limit Switch
            dtDSH.Columns.Add("lblSwitchMfr_Model");
            // The limit switch manufacturer value column is named Mfr_Model, without a section
            // prefix. Its meaning comes only from its caption pairing with lblSwitchMfr_Model.
            dtDSH.Columns.Add("Mfr_Model");

            dtDSH.Columns.Add("lblContacts_Rating");
            dtDSH.Columns.Add("Contacts_Rating");

            dtDSH.Columns.Add("lblSwitchType");
            dtDSH.Columns.Add("SwitchType");

            dtDSH.Columns.Add("lblActuationPoints");
            dtDSH.Columns.Add("ActuationPoints");

            //Actuator Details:
            dtDSH.Columns.Add("lblActType");
            dtDSH.Columns.Add("ActType");

            dtDSH.Columns.Add("lblActMfr_ModelNo");
            dtDSH.Columns.Add("ActModel");

            dtDSH.Columns.Add("lblSize_EffArea");
            dtDSH.Columns.Add("ActSize");

            dtDSH.Columns.Add("lblActService");
            dtDSH.Columns.Add("ActService");

            dtDSH.Columns.Add("lblSprgActn_AirFail");
            dtDSH.Columns.Add("ActFailPosition");

            dtDSH.Columns.Add("lblSpringNo");
            dtDSH.Columns.Add("ActSpringNo");

            //Air Details:
            dtDSH.Columns.Add("lblMaxAllowPress");
            dtDSH.Columns.Add("MaxAllowAirPress");

            dtDSH.Columns.Add("lblMinReqPress");
            dtDSH.Columns.Add("MinReqAirPress");

            dtDSH.Columns.Add("lblAvailAirSupply");
            dtDSH.Columns.Add("AvailableAirSupply");

            dtDSH.Columns.Add("lblMax_MinPress");
            dtDSH.Columns.Add("Max_MinPress");

            dtDSH.Columns.Add("lblBenchRange");
            dtDSH.Columns.Add("BenchRange");

            dtDSH.Columns.Add("lblOrientation");
            dtDSH.Columns.Add("Orientation");

            dtDSH.Columns.Add("lblHOD_OverrideType");
            dtDSH.Columns.Add("HOD");

            dtDSH.Columns.Add("lblStroke");
            dtDSH.Columns.Add("Stroke");

            dtDSH.Columns.Add("lblLockupValve");
            dtDSH.Columns.Add("LockupValve");

            dtDSH.Columns.Add("lblSetPress");
            dtDSH.Columns.Add("SetPress");

            dtDSH.Columns.Add("lblTubing_Fittings");
            dtDSH.Columns.Add("Tubing_Fittings");

            dtDSH.Columns.Add("lblDataPlate");
            dtDSH.Columns.Add("DataPlateMatl");

            //Positioner:
            dtDSH.Columns.Add("lblPosMfr_Model");
            dtDSH.Columns.Add("Positioner_MfrModel");

            dtDSH.Columns.Add("lblPositioner_InputSignal");
            dtDSH.Columns.Add("Positioner_InputSignal");

            dtDSH.Columns.Add("lblPos_OnIncSignal");
            dtDSH.Columns.Add("Pos_OnIncSignal");

            dtDSH.Columns.Add("lblPositioner_Type");
            dtDSH.Columns.Add("Positioner_Type");

            dtDSH.Columns.Add("lblPos_Gauges_Bypass");
            dtDSH.Columns.Add("Pos_Gauges_Bypass");

            dtDSH.Columns.Add("lblPos_CamChar");
            dtDSH.Columns.Add("Pos_CamChar");

            dtDSH.Columns.Add("lblPos_PositionFeedback");
            dtDSH.Columns.Add("Pos_PositionFeedback");

            //Air Set:
            dtDSH.Columns.Add("lblAirset_MfrModel");
            dtDSH.Columns.Add("Airset_MfrModel");

            dtDSH.Columns.Add("lblAirset_Range");
            dtDSH.Columns.Add("Airset_Range");

            dtDSH.Columns.Add("lblAirset_Filter_Guage");
            dtDSH.Columns.Add("Airset_Filter_Guage");

            dtDSH.Columns.Add("lblAirsetSetPress");
            // The air set pressure value column is SetPressure. It is a different column from
            // SetPress, added earlier with lblSetPress.
            dtDSH.Columns.Add("SetPressure");

            //Solenoid:
            dtDSH.Columns.Add("lblSolenoid_MfrModel");
            dtDSH.Columns.Add("Solenoid_MfrModel");

            dtDSH.Columns.Add("lblSolenoid_Qty");
            dtDSH.Columns.Add("Solenoid_Qty");

            dtDSH.Columns.Add("lblSolenoid_Voltage");
            dtDSH.Columns.Add("Solenoid_Voltage");

            //Testing:
            dtDSH.Columns.Add("lblHydroTest");
            dtDSH.Columns.Add("HydroTestValue");

            dtDSH.Columns.Add("lblSeatLeakage");
            dtDSH.Columns.Add("SeatLeakageValue");

            //Other:
            dtDSH.Columns.Add("lblTestOther");
            // This testing block ends with two caption columns, lblTestOther and
            // lblSeeFactoryNotes, and neither has a value column of its own.
            dtDSH.Columns.Add("lblSeeFactoryNotes");

            // ImageVal and ParentLineId are plain string columns like the others. Anything stored
            // in them must be converted to text by the code that fills the row.
            dtDSH.Columns.Add("ImageVal");

            dtDSH.Columns.Add("ParentLineId");

            //Legend
            dtDSH.Columns.Add("Plant");
            dtDSH.Columns.Add("UnitNo");
            dtDSH.Columns.Add("LinePIDNo");
            dtDSH.Columns.Add("Site");
            dtDSH.Columns.Add("Application");
            dtDSH.Columns.Add("Quantity");
            dtDSH.Columns.Add("TagNo");
            dtDSH.Columns.Add("QuoteNo");
            dtDSH.Columns.Add("ItemRev");
            // ItemRevDate and Date are string columns, not DateTime columns. Values stored in them
            // are kept as text, and formatting or parsing is left to the code that fills and reads
            // the row.
            dtDSH.Columns.Add("ItemRevDate");
            dtDSH.Columns.Add("Customer");
            dtDSH.Columns.Add("CustomerRFQ");
            dtDSH.Columns.Add("ProjName");
            dtDSH.Columns.Add("EndUser");

            dtDSH.Columns.Add("PrimaryLineItemDesc");
            dtDSH.Columns.Add("FactoryReviewReq");
            dtDSH.Columns.Add("MsgFactoryNote");
            dtDSH.Columns.Add("BackPressUsed");
            dtDSH.Columns.Add("SubmittedBy");
            dtDSH.Columns.Add("Company");
            dtDSH.Columns.Add("ContactInfo");
            // PageNumber is a string column too, so sorting or comparing it as text puts "10"
            // before "2".
            dtDSH.Columns.Add("PageNumber");

            dtDSH.Columns.Add("lblCompletedBy");
            dtDSH.Columns.Add("CompletedBy");
            dtDSH.Columns.Add("lblDate");
            dtDSH.Columns.Add("Date");

            // These caption columns belong to the header values added above. lblQuoteNoRev,
            // lblItemDesc and lblCustRfqRev have no value column with a matching stem.
            dtDSH.Columns.Add("lblPlant");
            dtDSH.Columns.Add("lblUnitNo");
            dtDSH.Columns.Add("lblLinePIDNo");
            dtDSH.Columns.Add("lblSite");
            dtDSH.Columns.Add("lblReportName");
            dtDSH.Columns.Add("lblApplication");
            dtDSH.Columns.Add("lblQty");
            dtDSH.Columns.Add("lblPrimaryLineItemDesc");
            dtDSH.Columns.Add("lblTagNo");
            dtDSH.Columns.Add("lblQuoteNoRev");
            dtDSH.Columns.Add("lblItemDesc");
            dtDSH.Columns.Add("lblItemRevDate");
            dtDSH.Columns.Add("lblCustomer");
            dtDSH.Columns.Add("lblCustRfqRev");
            dtDSH.Columns.Add("lblProjName");
            dtDSH.Columns.Add("lblEndUser");

            dtDSH.Columns.Add("lblSubmittalBy");
            dtDSH.Columns.Add("lblCompany");
            dtDSH.Columns.Add("lblContactInfo");

            dtDSH.Columns.Add("Notes");
            dtDSH.Columns.Add("lblPressTemp");

            dtDSH.Columns.Add("BuildVersion");

            // Watermark is the only column given a non-string type. Type.GetType("System.Byte[]")
            // resolves to typeof(byte[]), so a row must store a byte array or DBNull here.
            // Assigning a string to this column fails conversion.
            dtDSH.Columns.Add("Watermark", System.Type.GetType("System.Byte[]"));

            // The Custom columns each hold a value that has no caption column of its own. They
            // appear to sit beside a standard field added earlier, such as AreaClassification,
            // VolumeBooster and the size and schedule fields.
            dtDSH.Columns.Add("CustomAreaClassification");
            dtDSH.Columns.Add("CustomVolBooster");
            dtDSH.Columns.Add("CustomVolTank");

            dtDSH.Columns.Add("CustomSteamSizeSchIn");
            dtDSH.Columns.Add("CustomSteamSizeSchOut");
            dtDSH.Columns.Add("CustomSWSizeSchIn");
            dtDSH.Columns.Add("CustomSWSizeSchOut");

            dtDSH.Columns.Add("CustomPressClass");
            dtDSH.Columns.Add("CustomSWFlangeRating");

            dtDSH.Columns.Add("CustomPosMfrModel");
            dtDSH.Columns.Add("CustomPosInputSignal");

            dtDSH.Columns.Add("CustomAirSetMfrModel");
            dtDSH.Columns.Add("CustomAirSetRange");

            dtDSH.Columns.Add("CustomSolMfrModel");
            dtDSH.Columns.Add("CustomSolVoltage");

            dtDSH.Columns.Add("CustomLimitSwitchMfrModel");
            dtDSH.Columns.Add("CustomLimitSwitchContactRating");
            dtDSH.Columns.Add("CustomLimitSwitchType");
            dtDSH.Columns.Add("CustomEndConnection");
            dtDSH.Columns.Add("CustomLockupValve");

            // These last four columns are appended after the Custom block instead of within their
            // sections. That keeps the ordinals of all earlier columns unchanged.
            dtDSH.Columns.Add("lblTrimType");
            dtDSH.Columns.Add("TrimType");

            dtDSH.Columns.Add("lblCertification");
            dtDSH.Columns.Add("Certification");

            dtDSH.Columns.Add("lblSchIn");
            // Last column added. After the method returns the table holds the full schema and no
            // rows, so the caller adds and fills rows using these exact column names.
            dtDSH.Columns.Add("lblMatIn");
        }
    }
}
