/*
 * Builds the column layout of two DataTables that the caller supplies, one for sizing equations
 * and one for a DSH analysis sheet. Each method only appends columns and never adds rows or
 * returns a new table, so the caller fills the rows afterwards. Every column is string-typed
 * except the byte-array image columns. The table should not already hold a column of the same
 * name, because DataColumnCollection.Add throws DuplicateNameException on a repeated name, so each
 * method can run only once per table.
 */
using System;
using System.Data;

namespace SmartSelect.Classes
{
    partial class clsSpecSheet
    {
        /// <summary>
        /// Appends the sizing-equation schema to the caller's table in place. The table is taken by
        /// ref but never reassigned, so the caller's reference stays the same object. A null table
        /// fails with NullReferenceException on the first Add. Calling this twice on one table
        /// throws at "PlantName" because that column already exists. Column order matters to
        /// anything that reads by ordinal; the full layout has 70 columns, ordinals 0 to 69.
        /// </summary>
        public void CreateSizingEquationsDataTable(ref DataTable dtSizingEquations)
        {
            // Columns.Add with only a name creates a column whose DataType is string, so numbers
            // and dates put here are stored as text. These seven header columns take ordinals 0 to
            // 6.
            dtSizingEquations.Columns.Add("PlantName");
            dtSizingEquations.Columns.Add("UnitNo");
            dtSizingEquations.Columns.Add("LinePID");
            dtSizingEquations.Columns.Add("PlantSite");
            dtSizingEquations.Columns.Add("Application");
            dtSizingEquations.Columns.Add("Quantity");
            dtSizingEquations.Columns.Add("TagNo");

            // Quote and customer identification columns, ordinals 7 to 13, still string-typed.
            dtSizingEquations.Columns.Add("QuoteNo");
            dtSizingEquations.Columns.Add("ItemDesc");
            dtSizingEquations.Columns.Add("ItemRev");
            dtSizingEquations.Columns.Add("Customer");
            dtSizingEquations.Columns.Add("CustRFQ");
            dtSizingEquations.Columns.Add("ProjectName");
            dtSizingEquations.Columns.Add("EndUser");

            // Four parallel groups of twelve columns follow, each group numbered 1 to 12, so every
            // index n has one Description, one Variable, one InputValue and one EquationValue
            // column. Ordinals follow from the order: Description n is at 13+n, so Description1 is
            // at 14 and Description12 at 25.
            dtSizingEquations.Columns.Add("Description1");
            dtSizingEquations.Columns.Add("Description2");
            dtSizingEquations.Columns.Add("Description3");
            dtSizingEquations.Columns.Add("Description4");
            dtSizingEquations.Columns.Add("Description5");
            dtSizingEquations.Columns.Add("Description6");
            dtSizingEquations.Columns.Add("Description7");
            dtSizingEquations.Columns.Add("Description8");
            dtSizingEquations.Columns.Add("Description9");
            dtSizingEquations.Columns.Add("Description10");
            dtSizingEquations.Columns.Add("Description11");
            dtSizingEquations.Columns.Add("Description12");

            // Variable n sits at ordinal 25+n, so Variable1 is at 26 and Variable12 at 37.
            dtSizingEquations.Columns.Add("Variable1");
            dtSizingEquations.Columns.Add("Variable2");
            dtSizingEquations.Columns.Add("Variable3");
            dtSizingEquations.Columns.Add("Variable4");
            dtSizingEquations.Columns.Add("Variable5");
            dtSizingEquations.Columns.Add("Variable6");
            dtSizingEquations.Columns.Add("Variable7");
            dtSizingEquations.Columns.Add("Variable8");
            dtSizingEquations.Columns.Add("Variable9");
            dtSizingEquations.Columns.Add("Variable10");
            dtSizingEquations.Columns.Add("Variable11");
            dtSizingEquations.Columns.Add("Variable12");

            // InputValue n sits at ordinal 37+n; for example, InputValue3 is at 40.
            dtSizingEquations.Columns.Add("InputValue1");
            dtSizingEquations.Columns.Add("InputValue2");
            dtSizingEquations.Columns.Add("InputValue3");
            dtSizingEquations.Columns.Add("InputValue4");
            dtSizingEquations.Columns.Add("InputValue5");
            dtSizingEquations.Columns.Add("InputValue6");
            dtSizingEquations.Columns.Add("InputValue7");
            dtSizingEquations.Columns.Add("InputValue8");
            dtSizingEquations.Columns.Add("InputValue9");
            dtSizingEquations.Columns.Add("InputValue10");
            dtSizingEquations.Columns.Add("InputValue11");
            dtSizingEquations.Columns.Add("InputValue12");

            // EquationValue n sits at ordinal 49+n, ending with EquationValue12 at 61. Adding or
            // removing an index in one group would shift every ordinal after it.
            dtSizingEquations.Columns.Add("EquationValue1");
            dtSizingEquations.Columns.Add("EquationValue2");
            dtSizingEquations.Columns.Add("EquationValue3");
            dtSizingEquations.Columns.Add("EquationValue4");
            dtSizingEquations.Columns.Add("EquationValue5");
            dtSizingEquations.Columns.Add("EquationValue6");
            dtSizingEquations.Columns.Add("EquationValue7");
            dtSizingEquations.Columns.Add("EquationValue8");
            dtSizingEquations.Columns.Add("EquationValue9");
            dtSizingEquations.Columns.Add("EquationValue10");
            dtSizingEquations.Columns.Add("EquationValue11");
            dtSizingEquations.Columns.Add("EquationValue12");

            // Type.GetType("System.Byte[]") resolves to typeof(byte[]), so these three columns
            // hold raw image bytes rather than text. They take ordinals 62 to 64. Assigning a
            // string to them makes the DataRow try to convert it to byte[], which fails for
            // ordinary text.
            dtSizingEquations.Columns.Add("ImageVal", Type.GetType("System.Byte[]"));
            dtSizingEquations.Columns.Add("ImageValArea", Type.GetType("System.Byte[]"));
            dtSizingEquations.Columns.Add("ImageValP1", Type.GetType("System.Byte[]"));
            // The trailing columns, SubmittedBy through BuildVersion, take ordinals 65 to 69 and
            // revert to the default string type.
            dtSizingEquations.Columns.Add("SubmittedBy");
            dtSizingEquations.Columns.Add("Company");
            dtSizingEquations.Columns.Add("ContactInfo");
            // "Date" is a string column, so a DateTime stored here is turned into text when it is
            // assigned. Any ordering or comparison on it is done on that text, not on dates.
            dtSizingEquations.Columns.Add("Date");
            dtSizingEquations.Columns.Add("BuildVersion");
        }

        /// <summary>
        /// Appends the DSH analysis-sheet schema to the caller's table in place, with the same ref,
        /// null and duplicate-name behaviour as the sizing method. Calling it a second time on one
        /// table throws at "TagNo". All columns are strings except ImageVal. Most measured
        /// quantities come as a run of five columns prefixed Max, Norm, Min, Other and ShutOff, and
        /// many runs are preceded by a "lbl" column of the same stem.
        /// </summary>
        public void CreateDSHAnalysisSheetDataTable(ref DataTable dtDSHAnalysisSheet)
        {
            // Identification and header value columns. Several of them reappear later as
            // "lbl"-prefixed columns with matching stems, such as Plant and lblPlant, or TagNo and
            // lblTagNo, so value and label stay in separate columns of the same row.
            dtDSHAnalysisSheet.Columns.Add("TagNo");
            dtDSHAnalysisSheet.Columns.Add("UnitNo");
            dtDSHAnalysisSheet.Columns.Add("Plant");
            dtDSHAnalysisSheet.Columns.Add("Site");
            dtDSHAnalysisSheet.Columns.Add("QuoteNo");
            dtDSHAnalysisSheet.Columns.Add("ItemRev");
            dtDSHAnalysisSheet.Columns.Add("ItemRevDate");
            dtDSHAnalysisSheet.Columns.Add("Customer");
            dtDSHAnalysisSheet.Columns.Add("CustomerRFQ");
            dtDSHAnalysisSheet.Columns.Add("ProjName");
            dtDSHAnalysisSheet.Columns.Add("EndUser");
            dtDSHAnalysisSheet.Columns.Add("Application");
            dtDSHAnalysisSheet.Columns.Add("Quantity");
            dtDSHAnalysisSheet.Columns.Add("LinePIDNo");
            dtDSHAnalysisSheet.Columns.Add("Notes");
            dtDSHAnalysisSheet.Columns.Add("SubmittedBy");
            dtDSHAnalysisSheet.Columns.Add("Company");
            dtDSHAnalysisSheet.Columns.Add("MsgFactoryNote");
            dtDSHAnalysisSheet.Columns.Add("FactoryReviewReq");
            dtDSHAnalysisSheet.Columns.Add("ContactInfo");
            // These columns are string-typed like the rest. A flag such as BackPressUsed or
            // ShutOff therefore holds whatever text the filler writes, not a bool.
            dtDSHAnalysisSheet.Columns.Add("BackPressUsed");
            dtDSHAnalysisSheet.Columns.Add("lblOutletPress");
            dtDSHAnalysisSheet.Columns.Add("PrimaryLineItemDesc");
            dtDSHAnalysisSheet.Columns.Add("ShutOff");

            // Each five-column run keeps the order Max, Norm, Min, Other, ShutOff. A quantity that
            // gains a column in one operating case should gain it in all five to keep the runs
            // parallel.
            dtDSHAnalysisSheet.Columns.Add("MaxSteamInFlowRate");
            dtDSHAnalysisSheet.Columns.Add("NormSteamInFlowRate");
            dtDSHAnalysisSheet.Columns.Add("MinSteamInFlowRate");
            dtDSHAnalysisSheet.Columns.Add("OtherSteamInFlowRate");
            dtDSHAnalysisSheet.Columns.Add("ShutOffSteamInFlowRate");

            dtDSHAnalysisSheet.Columns.Add("MaxSteamPress");
            dtDSHAnalysisSheet.Columns.Add("NormSteamPress");
            dtDSHAnalysisSheet.Columns.Add("MinSteamPress");
            dtDSHAnalysisSheet.Columns.Add("OtherSteamPress");
            dtDSHAnalysisSheet.Columns.Add("ShutOffSteamPress");

            // "SW" runs pair with the steam runs above and below. For each case prefix there is a
            // steam pressure column and a SW pressure column, for example MaxSteamPress and
            // MaxSWPress.
            dtDSHAnalysisSheet.Columns.Add("MaxSWPress");
            dtDSHAnalysisSheet.Columns.Add("NormSWPress");
            dtDSHAnalysisSheet.Columns.Add("MinSWPress");
            dtDSHAnalysisSheet.Columns.Add("OtherSWPress");
            dtDSHAnalysisSheet.Columns.Add("ShutOffSWPress");

            dtDSHAnalysisSheet.Columns.Add("MaxSteamInletTemp");
            dtDSHAnalysisSheet.Columns.Add("NormSteamInletTemp");
            dtDSHAnalysisSheet.Columns.Add("MinSteamInletTemp");
            dtDSHAnalysisSheet.Columns.Add("OtherSteamInletTemp");
            dtDSHAnalysisSheet.Columns.Add("ShutOffSteamInletTemp");

            dtDSHAnalysisSheet.Columns.Add("MaxSteamOutletTemp");
            dtDSHAnalysisSheet.Columns.Add("NormSteamOutletTemp");
            dtDSHAnalysisSheet.Columns.Add("MinSteamOutletTemp");
            dtDSHAnalysisSheet.Columns.Add("OtherSteamOutletTemp");
            dtDSHAnalysisSheet.Columns.Add("ShutOffSteamOutletTemp");

            dtDSHAnalysisSheet.Columns.Add("MaxSteamInVel");
            dtDSHAnalysisSheet.Columns.Add("NormSteamInVel");
            dtDSHAnalysisSheet.Columns.Add("MinSteamInVel");
            dtDSHAnalysisSheet.Columns.Add("OtherSteamInVel");
            dtDSHAnalysisSheet.Columns.Add("ShutOffSteamInVel");

            dtDSHAnalysisSheet.Columns.Add("MaxSWVel");
            dtDSHAnalysisSheet.Columns.Add("NormSWVel");
            dtDSHAnalysisSheet.Columns.Add("MinSWVel");
            dtDSHAnalysisSheet.Columns.Add("OtherSWVel");
            dtDSHAnalysisSheet.Columns.Add("ShutOffSWVel");

            dtDSHAnalysisSheet.Columns.Add("MaxSteamOutVel");
            dtDSHAnalysisSheet.Columns.Add("NormSteamOutVel");
            dtDSHAnalysisSheet.Columns.Add("MinSteamOutVel");
            dtDSHAnalysisSheet.Columns.Add("OtherSteamOutVel");
            dtDSHAnalysisSheet.Columns.Add("ShutOffSteamOutVel");

            dtDSHAnalysisSheet.Columns.Add("MaxRequiredCV");
            dtDSHAnalysisSheet.Columns.Add("NormRequiredCV");
            dtDSHAnalysisSheet.Columns.Add("MinRequiredCV");
            dtDSHAnalysisSheet.Columns.Add("");
            dtDSHAnalysisSheet.Columns.Add("OtherRequiredCV");
            dtDSHAnalysisSheet.Columns.Add("ShutOffRequiredCV");

            // Flow-condition run, again one column per case prefix. These are the last of the case
            // runs before the sheet-level PressTempTable and DesignPressTemp columns.
            dtDSHAnalysisSheet.Columns.Add("MaxFlowCondition");
            dtDSHAnalysisSheet.Columns.Add("NormFlowCondition");
            dtDSHAnalysisSheet.Columns.Add("MinFlowCondition");
            dtDSHAnalysisSheet.Columns.Add("OtherFlowCondition");
            dtDSHAnalysisSheet.Columns.Add("ShutOffFlowCondition");

            dtDSHAnalysisSheet.Columns.Add("PressTempTable");
            dtDSHAnalysisSheet.Columns.Add("DesignPressTemp");

            // Label columns for the five case headings, one per prefix, spelled with a lowercase
            // "lblShutoff" unlike the "ShutOff" value prefix. Column lookup by name must use the
            // exact spelling shown to be reliable.
            dtDSHAnalysisSheet.Columns.Add("lblMax");
            dtDSHAnalysisSheet.Columns.Add("lblNorm");
            dtDSHAnalysisSheet.Columns.Add("lblMin");
            dtDSHAnalysisSheet.Columns.Add("lblOther");
            dtDSHAnalysisSheet.Columns.Add("lblShutoff");
            dtDSHAnalysisSheet.Columns.Add("lblSWPress");
            // Unit columns such as SteamInVelUnit and SteamOutVelUnit are single strings, not
            // runs. One unit applies to all five case columns of the matching quantity.
            dtDSHAnalysisSheet.Columns.Add("SteamInVelUnit");
            dtDSHAnalysisSheet.Columns.Add("SteamOutVelUnit");
            // From here the layout interleaves each quantity's label column with its five case
            // columns, for example lblSteamInEnthalpy followed by MaxSteamInEnthalpy through
            // ShutOffSteamInEnthalpy.
            dtDSHAnalysisSheet.Columns.Add("lblSteamInEnthalpy");
            dtDSHAnalysisSheet.Columns.Add("MaxSteamInEnthalpy");
            dtDSHAnalysisSheet.Columns.Add("NormSteamInEnthalpy");
            dtDSHAnalysisSheet.Columns.Add("MinSteamInEnthalpy");
            dtDSHAnalysisSheet.Columns.Add("OtherSteamInEnthalpy");
            dtDSHAnalysisSheet.Columns.Add("ShutOffSteamInEnthalpy");
            dtDSHAnalysisSheet.Columns.Add("lblSteamOutEnthalpy");
            dtDSHAnalysisSheet.Columns.Add("MaxSteamOutEnthalpy");
            dtDSHAnalysisSheet.Columns.Add("NormSteamOutEnthalpy");
            dtDSHAnalysisSheet.Columns.Add("MinSteamOutEnthalpy");
            dtDSHAnalysisSheet.Columns.Add("OtherSteamOutEnthalpy");
            dtDSHAnalysisSheet.Columns.Add("ShutOffSteamOutEnthalpy");
            // Section and quantity labels, including lblSizingProperties and lblSteamPressure,
            // carry no case prefix. They are single-value columns.
            dtDSHAnalysisSheet.Columns.Add("lblSizingProperties");
            dtDSHAnalysisSheet.Columns.Add("lblSteamPressure");
            dtDSHAnalysisSheet.Columns.Add("lblSaturatedTemp");
            dtDSHAnalysisSheet.Columns.Add("MaxSaturatedTemp");
            dtDSHAnalysisSheet.Columns.Add("NormSaturatedTemp");
            dtDSHAnalysisSheet.Columns.Add("MinSaturatedTemp");
            dtDSHAnalysisSheet.Columns.Add("OtherSaturatedTemp");
            dtDSHAnalysisSheet.Columns.Add("ShutOffSaturatedTemp");
            dtDSHAnalysisSheet.Columns.Add("lblInletSpecVolume");
            // SteamInletSpecVolumeUOM sits between the label and the five inlet specific-volume
            // columns. It is one unit string for the whole run.
            dtDSHAnalysisSheet.Columns.Add("SteamInletSpecVolumeUOM");

            dtDSHAnalysisSheet.Columns.Add("MaxSteamInletSpecVolume");
            dtDSHAnalysisSheet.Columns.Add("NormSteamInletSpecVolume");
            dtDSHAnalysisSheet.Columns.Add("MinSteamInletSpecVolume");
            dtDSHAnalysisSheet.Columns.Add("OtherSteamInletSpecVolume");
            dtDSHAnalysisSheet.Columns.Add("ShutOffSteamInletSpecVolume");
            dtDSHAnalysisSheet.Columns.Add("lblOutletFlowRate");
            dtDSHAnalysisSheet.Columns.Add("MaxSteamOutletFlowRate");
            dtDSHAnalysisSheet.Columns.Add("NormSteamOutletFlowRate");
            dtDSHAnalysisSheet.Columns.Add("MinSteamOutletFlowRate");
            dtDSHAnalysisSheet.Columns.Add("OtherSteamOutletFlowRate");
            dtDSHAnalysisSheet.Columns.Add("ShutOffSteamOutletFlowRate");

            dtDSHAnalysisSheet.Columns.Add("lblOutletSpecVol");
            dtDSHAnalysisSheet.Columns.Add("MaxSteamOutletSpecVolume");
            dtDSHAnalysisSheet.Columns.Add("NormSteamOutletSpecVolume");
            dtDSHAnalysisSheet.Columns.Add("MinSteamOutletSpecVolume");
            dtDSHAnalysisSheet.Columns.Add("OtherSteamOutletSpecVolume");
            dtDSHAnalysisSheet.Columns.Add("ShutOffSteamOutletSpecVolume");
            // The spray-water section opens with two label columns, lblSprayWater and
            // lblSWFlowRate, before its five flow-rate case columns.
            dtDSHAnalysisSheet.Columns.Add("lblSprayWater");
            dtDSHAnalysisSheet.Columns.Add("lblSWFlowRate");
            dtDSHAnalysisSheet.Columns.Add("MaxSprayWaterFlowRate");
            dtDSHAnalysisSheet.Columns.Add("NormSprayWaterFlowRate");
            dtDSHAnalysisSheet.Columns.Add("MinSprayWaterFlowRate");
            dtDSHAnalysisSheet.Columns.Add("OtherSprayWaterFlowRate");
            dtDSHAnalysisSheet.Columns.Add("ShutOffSprayWaterFlowRate");
            dtDSHAnalysisSheet.Columns.Add("lblSWPressure");
            dtDSHAnalysisSheet.Columns.Add("lblSWTemp");
            dtDSHAnalysisSheet.Columns.Add("MaxSWTemp");
            dtDSHAnalysisSheet.Columns.Add("NormSWTemp");
            dtDSHAnalysisSheet.Columns.Add("MinSWTemp");
            dtDSHAnalysisSheet.Columns.Add("OtherSWTemp");
            dtDSHAnalysisSheet.Columns.Add("ShutOffSWTemp");
            dtDSHAnalysisSheet.Columns.Add("lblSWEnthalpy");
            // EnthalpyUnit is one shared unit column placed ahead of the SW enthalpy run.
            dtDSHAnalysisSheet.Columns.Add("EnthalpyUnit");

            dtDSHAnalysisSheet.Columns.Add("MaxSWEnthalpy");
            dtDSHAnalysisSheet.Columns.Add("NormSWEnthalpy");
            dtDSHAnalysisSheet.Columns.Add("MinSWEnthalpy");
            dtDSHAnalysisSheet.Columns.Add("OtherSWEnthalpy");
            dtDSHAnalysisSheet.Columns.Add("ShutOffSWEnthalpy");
            dtDSHAnalysisSheet.Columns.Add("lblSpecificGravity");
            // SpecificGravityUOM follows the same pattern as the other unit columns: a label, one
            // unit string, then the five case values.
            dtDSHAnalysisSheet.Columns.Add("SpecificGravityUOM");
            dtDSHAnalysisSheet.Columns.Add("MaxSpecificGravity");
            dtDSHAnalysisSheet.Columns.Add("NormSpecificGravity");
            dtDSHAnalysisSheet.Columns.Add("MinSpecificGravity");
            dtDSHAnalysisSheet.Columns.Add("OtherSpecificGravity");
            dtDSHAnalysisSheet.Columns.Add("ShutOffSpecificGravity");
            dtDSHAnalysisSheet.Columns.Add("lblVelocity");
            dtDSHAnalysisSheet.Columns.Add("MaxVelocity");
            dtDSHAnalysisSheet.Columns.Add("NormVelocity");
            dtDSHAnalysisSheet.Columns.Add("MinVelocity");
            dtDSHAnalysisSheet.Columns.Add("OtherVelocity");
            dtDSHAnalysisSheet.Columns.Add("ShutOffVelocity");

            // FluidName is a single value. The following run holds the five steam velocities with
            // a liner, labelled later by lblSteamVelWithLiner.
            dtDSHAnalysisSheet.Columns.Add("FluidName");
            dtDSHAnalysisSheet.Columns.Add("MaxSteamVelWithLiner");
            dtDSHAnalysisSheet.Columns.Add("NormSteamVelWithLiner");
            dtDSHAnalysisSheet.Columns.Add("MinSteamVelWithLiner");
            dtDSHAnalysisSheet.Columns.Add("OtherSteamVelWithLiner");
            dtDSHAnalysisSheet.Columns.Add("ShutOffSteamVelWithLiner");

            // Sheet-wide unit columns; each is a single string rather than a five-case run.
            dtDSHAnalysisSheet.Columns.Add("TempUnit");
            dtDSHAnalysisSheet.Columns.Add("PressUnit");
            dtDSHAnalysisSheet.Columns.Add("FlowUnit");
            dtDSHAnalysisSheet.Columns.Add("VelocityUnit");

            // Single-value results with no case prefix, such as MinRequiredStraightLength,
            // TurnDownRatio and MinDegofSuperheat. Their labels are added further down, for
            // example lblTurnDownRatio.
            dtDSHAnalysisSheet.Columns.Add("lblUnitVelInOut");
            dtDSHAnalysisSheet.Columns.Add("MinRequiredStraightLength");
            dtDSHAnalysisSheet.Columns.Add("MinReqTempSensorsDist");
            dtDSHAnalysisSheet.Columns.Add("Contingency");
            dtDSHAnalysisSheet.Columns.Add("TurnDownRatio");
            dtDSHAnalysisSheet.Columns.Add("MinDegofSuperheat");
            dtDSHAnalysisSheet.Columns.Add("lblSWQtyReq");
            // ShutoffPressTemp and DsgnPressTemp are separate columns from the earlier
            // DesignPressTemp. Writing to one name does not fill the other.
            dtDSHAnalysisSheet.Columns.Add("ShutoffPressTemp");
            dtDSHAnalysisSheet.Columns.Add("DsgnPressTemp");
            // Label columns for the terms of a calculation, named after symbols such as H1, H2, Hw
            // and Qs, plus three generic lines and a Qw line. They are plain text columns like the
            // other labels.
            dtDSHAnalysisSheet.Columns.Add("lblH1");
            dtDSHAnalysisSheet.Columns.Add("lblH2");
            dtDSHAnalysisSheet.Columns.Add("lblHw");
            dtDSHAnalysisSheet.Columns.Add("lblQs");
            dtDSHAnalysisSheet.Columns.Add("lblCalc1");
            dtDSHAnalysisSheet.Columns.Add("lblCalc2");
            dtDSHAnalysisSheet.Columns.Add("lblCalc3");
            dtDSHAnalysisSheet.Columns.Add("lblCalcQw");
            // The only byte-array column in this table. It resolves to typeof(byte[]) through
            // Type.GetType, so it takes image bytes, not a path or text.
            dtDSHAnalysisSheet.Columns.Add("ImageVal", Type.GetType("System.Byte[]"));

            dtDSHAnalysisSheet.Columns.Add("BuildVersion");
            // Second block of label columns, matching the header values added at the start, such
            // as lblPlant for Plant and lblTagNo for TagNo. Some labels combine two values, such
            // as lblQuoteNoRev and lblCustRfqRev.
            dtDSHAnalysisSheet.Columns.Add("lblPlant");
            dtDSHAnalysisSheet.Columns.Add("lblUnitNo");
            dtDSHAnalysisSheet.Columns.Add("lblLinePIDNo");
            dtDSHAnalysisSheet.Columns.Add("lblSite");
            dtDSHAnalysisSheet.Columns.Add("lblApplication");
            dtDSHAnalysisSheet.Columns.Add("lblQty");
            dtDSHAnalysisSheet.Columns.Add("lblTagNo");
            dtDSHAnalysisSheet.Columns.Add("lblQuoteNoRev");
            dtDSHAnalysisSheet.Columns.Add("lblItemDesc");
            dtDSHAnalysisSheet.Columns.Add("lblItemRevDate");
            dtDSHAnalysisSheet.Columns.Add("lblCustomer");
            dtDSHAnalysisSheet.Columns.Add("lblCustRfqRev");
            dtDSHAnalysisSheet.Columns.Add("lblProjName");
            dtDSHAnalysisSheet.Columns.Add("lblEndUser");
            dtDSHAnalysisSheet.Columns.Add("lblFluid");
            dtDSHAnalysisSheet.Columns.Add("lblUnits");
            dtDSHAnalysisSheet.Columns.Add("lblInletPress");
            dtDSHAnalysisSheet.Columns.Add("lblInletTemp");
            dtDSHAnalysisSheet.Columns.Add("lblRequiredCv");
            dtDSHAnalysisSheet.Columns.Add("lblTravel");
            dtDSHAnalysisSheet.Columns.Add("lblAllowSPL");
            dtDSHAnalysisSheet.Columns.Add("lblOutletTemp");
            dtDSHAnalysisSheet.Columns.Add("lblInvel");
            // "Velocity" and "FlowRate" further down are unprefixed value columns. They are
            // distinct from the prefixed MaxVelocity group and from the unit columns.
            dtDSHAnalysisSheet.Columns.Add("Velocity");
            dtDSHAnalysisSheet.Columns.Add("lblOutVel");
            dtDSHAnalysisSheet.Columns.Add("lblSteamInVel");
            dtDSHAnalysisSheet.Columns.Add("lblSteamVelWithLiner");
            dtDSHAnalysisSheet.Columns.Add("lblFlowCond");
            // Several label names are near-duplicates of earlier ones, such as lblShutoffPressTemp
            // and ShutoffPressTemp, or lblFlowCond and lblFlowCondition. They are different
            // columns, so each must be filled on its own.
            dtDSHAnalysisSheet.Columns.Add("lblShutoffPressTemp");
            dtDSHAnalysisSheet.Columns.Add("lblDsgnPressTemp");
            dtDSHAnalysisSheet.Columns.Add("lblCompany");
            dtDSHAnalysisSheet.Columns.Add("lblContactInfo");
            dtDSHAnalysisSheet.Columns.Add("lblReportName");
            dtDSHAnalysisSheet.Columns.Add("lblSubmittalBy");
            dtDSHAnalysisSheet.Columns.Add("lblLineID");
            dtDSHAnalysisSheet.Columns.Add("lblPrimaryLineItemDesc");
            // PageNumber is a string column like the rest, so any page value is stored as text.
            dtDSHAnalysisSheet.Columns.Add("PageNumber");
            dtDSHAnalysisSheet.Columns.Add("lblSteamOutVel");
            dtDSHAnalysisSheet.Columns.Add("lblSteamPress");
            dtDSHAnalysisSheet.Columns.Add("FlowRate");
            dtDSHAnalysisSheet.Columns.Add("lblSWVel");
            dtDSHAnalysisSheet.Columns.Add("lblFlowCondition");
            dtDSHAnalysisSheet.Columns.Add("lblMinDegofSuperheat");
            dtDSHAnalysisSheet.Columns.Add("lblMinRequiredStraightLength");
            dtDSHAnalysisSheet.Columns.Add("lblMinReqTempSensorsDist");
            dtDSHAnalysisSheet.Columns.Add("lblContingency");
            dtDSHAnalysisSheet.Columns.Add("lblTurnDownRatio");

            // Watermark is the last column appended, so it has the highest ordinal in this table.
            dtDSHAnalysisSheet.Columns.Add("Watermark");
        }
    }
}
