/*
 * Writes one row into the HSRVSERVICECONDITION table for a line, taking every column value from
 * attributes read through GetAttributeInfo. Numeric and boolean attributes, plus the two line
 * identifiers, are written straight into the INSERT text. Text attributes such as units, names and
 * warnings are passed as positional OleDb parameters. The method relies on the class's shared sql,
 * cmd and bSave fields: it overwrites sql and cmd's text and parameters, sets bSave from the
 * outcome, and returns bSave. The command is run as cmd already stands, so its connection must be
 * set up before this method is called.
 */
using System;
using System.Data.OleDb;
using C1.Win.C1Ribbon;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;

namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        //INSERT SERVICECONDITION INFO
               private bool InsertHSRVServiceConditions(ref int iLineIndexId, ref int iLineID, string sParentNode)
        {
            // Any failure is caught below and turned into a false return, so callers only see the
            // boolean result plus the message shown to the user.
            try
            {
                // The VALUES list must match the column list position by position. LineIndexId and
                // Lineid come from the two ref arguments, and each "int" or "boolean" lookup is
                // inlined as literal text where its column sits. Every text column is a ?
                // placeholder instead. There are 39 placeholders in all, and they must line up one
                // for one with the 39 AddWithValue calls below. Because the inlined values become
                // part of the SQL text, each lookup must render as a valid SQL literal. An empty
                // result would leave two commas side by side, and the statement would then fail
                // inside the try.
                sql = "INSERT INTO HSRVSERVICECONDITION ( LineIndexId, Lineid, Revision,UOMSelected,SizingStandard,SizingBasis,FlowRate,FlowRateUOM,InletPress,AtmPress,SystemMAWP,OperatingPress,SetPress,OverPressurePercent,OverPress,InletPressUOM,AtmPressUOM,SystemMAWPUOM, OperatingPressUOM,SetPressUOM,OverPressUOM,SatTemp,RelievingTemp,OperatingTemp,MinDesignTemp,MaxDesignTemp,PressDropUOM,SatTempUOM,RelievingTempUOM,OperatingTempUOM,MinDesignTempUOM,MaxDesignTempUOM,BuiltUpBackPressure,BuiltUpBackPressureUOM,ConstSuperimposedPress,ConstSuperimposedPressUOM,VarSuperimposedPress,VarSuperimposedPressUOM,TotalBackPress,TotalBackPressUOM,InletLossPercent,InletLoss,InletLossUOM,RequiredArea,RequiredAreaUOM,FluidTypeId,FluidNameId,FluidOtherName,SpecificGravity,Viscosity,ViscosityUOM,MolecularWt,K,Compressibility,IsSaturatedSteam,TwoPhaseTypeId,IsLiquidOnlyAtInlet,GasDensity,LiquidDensity,DensityUOM,GasSpecificVolume,LiquidSpecificVolume,SpecificVolumeUOM, MassFlux,MassFluxUOM,LiquidFlowRate,VaporFlowRate,MolecularWtUOM,HasRuptureDisk,IsPRVInstalled,Kc,Kd,Kb,Kv,Kw,  PreliminaryArea, PreliminaryFlow, IsLiqOnlyAtInlet_Tphase, K_CpByCv_Tphase, CombinedSpecVolAt90PerP1_Tphase, CombinedSpecVolAt90PerP1UOM_Tphase,  CombinedSpecVolAtInlet_Tphase, CombinedSpecVolAtInletUOM_Tphase,"
                       + "\tVaporPressure_Tphase, LiqDensityAtInlet_Tphase, LiqSpecVolume_Tphase,  IsDensity_Tphase,"
                       + "\tLiqDensityAt90PerSat_Tphase, SpecVolAt90PerSat_Tphase, IsResetSelection, IsDensityAt90Per_Tphase, IsSpecVolAt90Per_Tphase,  IsSpecVolume_Tphase, VaporPressureUOM_Tphase, LiqDensityAt90PerSatUOM_Tphase, SpecVolAt90PerSatUOM_Tphase, LiqDensityAtInletUOM_Tphase,  LiqSpecVolumeUOM_Tphase, IsLiqDensityAtInlet_Tphase, IsLiqSpecVolume_Tphase,bNoServiceData,Application,OtherApplicationName" 
                + ",  ReactionForce, ReactionForceUOM, Noise, NoiseUOM, Noise100ft, warnings)"
               + "Values ("+ iLineIndexId + "," + iLineID + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Revision") + ",?,?,?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "FlowRate") + ",?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "InletPress") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "AtmPress") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "SystemMAWP") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "OperatingPress") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "SetPress") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "OverPressurePercent") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "OverPress") + ",?,?,?,?,?,?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "SatTemp") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "RelievingTemp") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "OperatingTemp") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "MinDesignTemp") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "MaxDesignTemp") + ",?,?,?,?,?,?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "BuiltUpBackPressure") + ",?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "ConstSuperimposedPress") + ",?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "VarSuperimposedPress") + ",?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "TotalBackPress") + ",?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "InletLossPercent") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "InletLoss") + ",?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "RequiredArea") + ",?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "FluidTypeId") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "FluidNameId") + " ,?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "SpecificGravity") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Viscosity") + ",?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "MolecularWt") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "K") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Compressibility") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsSaturatedSteam") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "TwoPhaseTypeId") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsLiquidOnlyAtInlet") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "GasDensity") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiquidDensity") + ",?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "GasSpecificVolume") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiquidSpecificVolume") + ",?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "MassFlux") + ",?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiquidFlowRate") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "VaporFlowRate") + ",?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "HasRuptureDisk") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsPRVInstalled") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Kc") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Kd") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Kb") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Kv") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Kw") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "PreliminaryArea") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Preliminaryflow") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "IsLiqOnlyAtInlet_Tphase") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "K_CpByCv_Tphase") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "CombinedSpecVolAt90PerP1_Tphase") + ",?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "CombinedSpecVolAtInlet_Tphase") + ",?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "VaporPressure_Tphase") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiqDensityAtInlet_Tphase") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiqSpecVolume_Tphase") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "IsDensity_Tphase") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiqDensityAt90PerSat_Tphase") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "SpecVolAt90PerSat_Tphase") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsResetSelection") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsDensityAt90Per_Tphase") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsSpecVolAt90Per_Tphase") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsSpecVolume_Tphase") + ",?,?,?,?,?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsLiqDensityAtInlet_Tphase") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsLiqSpecVolume_Tphase") + "," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "bNoServiceData") + " ," +  GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Application") + " ,?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "ReactionForce") + " ,?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Noise") + " ,?," + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Noise100ft") + " ,?)";
                // cmd is a shared field, so its text is replaced here and its parameter list is
                // reset on the next line before this statement's values are bound.
                cmd.CommandText = sql;
                // Clearing first prevents parameters left over from an earlier command on the
                // shared cmd from shifting the positions of this statement's placeholders.
                cmd.Parameters.Clear();
                // OleDb binds ? placeholders by order of addition, not by the @ names, which only
                // serve as labels. These first three fill the three placeholders right after
                // Revision: UOMSelected, SizingStandard and SizingBasis. Prefixing "" converts
                // each lookup result to a string, and a null result becomes an empty string, so no
                // parameter is ever null.
                cmd.Parameters.AddWithValue("@UOMSelected", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "UOMSelected"));
                cmd.Parameters.AddWithValue("@SizingStandard", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SizingStandard"));
                cmd.Parameters.AddWithValue("@SizingBasis", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SizingBasis"));
                // FlowRateUOM is the single placeholder between the inlined FlowRate and
                // InletPress values, so it must be the fourth parameter added.
                cmd.Parameters.AddWithValue("@FlowRateUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "FlowRateUOM"));
                // This call and the five after it fill the run of six placeholders that follows
                // the inlined OverPress value, in column order from InletPressUOM to OverPressUOM.
                cmd.Parameters.AddWithValue("@InletPressUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "InletPressUOM"));
                cmd.Parameters.AddWithValue("@AtmPressUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "AtmPressUOM"));
                cmd.Parameters.AddWithValue("@SystemMAWPUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SystemMAWPUOM"));
                cmd.Parameters.AddWithValue("@OperatingPressUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "OperatingPressUOM"));
                cmd.Parameters.AddWithValue("@SetPressUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SetPressUOM"));
                cmd.Parameters.AddWithValue("@OverPressUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "OverPressUOM"));
                // PressDropUOM opens the second run of six placeholders, which comes after
                // MaxDesignTemp. The five temperature unit parameters that follow complete that
                // run.
                cmd.Parameters.AddWithValue("@PressDropUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "PressDropUOM"));
                cmd.Parameters.AddWithValue("@SatTempUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SatTempUOM"));
                cmd.Parameters.AddWithValue("@RelievingTempUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "RelievingTempUOM"));
                cmd.Parameters.AddWithValue("@OperatingTempUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "OperatingTempUOM"));
                cmd.Parameters.AddWithValue("@MinDesignTempUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "MinDesignTempUOM"));
                cmd.Parameters.AddWithValue("@MaxDesignTempUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "MaxDesignTempUOM"));
                // From here the placeholders alternate with inlined values, one unit placeholder
                // after each of BuiltUpBackPressure, ConstSuperimposedPress, VarSuperimposedPress
                // and TotalBackPress. That is why these four are added one after another.
                cmd.Parameters.AddWithValue("@BuiltUpBackPressureUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "BuiltUpBackPressureUOM"));
                cmd.Parameters.AddWithValue("@ConstSuperimposedPressUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "ConstSuperimposedPressUOM"));
                cmd.Parameters.AddWithValue("@VarSuperimposedPressUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "VarSuperimposedPressUOM"));
                cmd.Parameters.AddWithValue("@TotalBackPressUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "TotalBackPressUOM"));
                // InletLossUOM follows the inlined InletLossPercent and InletLoss values.
                // RequiredAreaUOM then follows RequiredArea.
                cmd.Parameters.AddWithValue("@InletLossUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "InletLossUOM"));
                cmd.Parameters.AddWithValue("@RequiredAreaUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "RequiredAreaUOM"));
                // FluidOtherName is the placeholder after the inlined FluidTypeId and FluidNameId
                // values. It is the 23rd parameter in order.
                cmd.Parameters.AddWithValue("@FluidOtherName", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "FluidOtherName"));
                // ViscosityUOM, DensityUOM, SpecificVolumeUOM and MassFluxUOM each sit right after
                // their inlined value columns, so adding them in this sequence keeps the positions
                // aligned.
                cmd.Parameters.AddWithValue("@ViscosityUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "ViscosityUOM"));
                cmd.Parameters.AddWithValue("@DensityUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "DensityUOM"));
                cmd.Parameters.AddWithValue("@SpecificVolumeUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SpecificVolumeUOM"));
                cmd.Parameters.AddWithValue("@MassFluxUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "MassFluxUOM"));
                // MolecularWtUOM is bound here even though its column is listed after
                // VaporFlowRate, far from MolecularWt. Its placeholder position in VALUES follows
                // VaporFlowRate as well, so the order holds.
                cmd.Parameters.AddWithValue("@MolecularWtUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "MolecularWtUOM"));
                // These two fill the placeholders after the inlined
                // CombinedSpecVolAt90PerP1_Tphase and CombinedSpecVolAtInlet_Tphase values. They
                // are the 29th and 30th parameters.
                cmd.Parameters.AddWithValue("@CombinedSpecVolAt90PerP1UOM_Tphase", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "CombinedSpecVolAt90PerP1UOM_Tphase"));
                cmd.Parameters.AddWithValue("@CombinedSpecVolAtInletUOM_Tphase", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "CombinedSpecVolAtInletUOM_Tphase"));
                // This call and the next four fill the run of five placeholders that follows
                // IsSpecVolume_Tphase in the VALUES list. Their order must match the column list:
                // VaporPressureUOM_Tphase, LiqDensityAt90PerSatUOM_Tphase,
                // SpecVolAt90PerSatUOM_Tphase, LiqDensityAtInletUOM_Tphase, then
                // LiqSpecVolumeUOM_Tphase.
                cmd.Parameters.AddWithValue("@VaporPressureUOM_Tphase", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "VaporPressureUOM_Tphase"));
                // This lookup passes "int" as its type argument, but the result is still turned
                // into a string by the "" prefix and bound as a parameter, not inlined.
                cmd.Parameters.AddWithValue("@LiqDensityAt90PerSatUOM_Tphase", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiqDensityAt90PerSatUOM_Tphase"));
                cmd.Parameters.AddWithValue("@SpecVolAt90PerSatUOM_Tphase", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SpecVolAt90PerSatUOM_Tphase"));
                cmd.Parameters.AddWithValue("@LiqDensityAtInletUOM_Tphase", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "LiqDensityAtInletUOM_Tphase"));
                cmd.Parameters.AddWithValue("@LiqSpecVolumeUOM_Tphase", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "LiqSpecVolumeUOM_Tphase"));
                // OtherApplicationName fills the placeholder after the inlined Application value.
                // It is the 36th parameter.
                cmd.Parameters.AddWithValue("@OtherApplicationName", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "OtherApplicationName"));
                // ReactionForceUOM and NoiseUOM each follow their inlined value columns, giving
                // the 37th and 38th parameters.
                cmd.Parameters.AddWithValue("@ReactionForceUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "ReactionForceUOM"));
                cmd.Parameters.AddWithValue("@NoiseUOM", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "NoiseUOM"));
                // warnings is the 39th and last parameter and matches the final placeholder after
                // Noise100ft. Any column added to the INSERT needs its placeholder and its
                // AddWithValue call placed at the same relative position.
                cmd.Parameters.AddWithValue("@warnings", "" + GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "warnings"));

                // ExecuteNonQuery returns the number of rows affected, so success means exactly
                // one row was inserted. Any other count sets bSave to false without raising an
                // error.
                if (cmd.ExecuteNonQuery() == 1)
                    bSave = true;
                else
                    bSave = false;

            }
            catch (Exception oEx)
            {
                // bSave is reset here because the failure may happen before it is assigned on this
                // call. Otherwise it would keep the value left by an earlier save.
                bSave = false;
                // Shows the exception text to the user with the method label appended directly
                // after it, and offers a single OK button.
                clsCommon.Show(oEx.Message + "InsertServiceConditions", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                // After the message is shown, the same exception is written to the error log under
                // this class and method label. It is not rethrown.
                clsException.WriteErrorLog(oEx, "clsAttributeInfo", "InsertServiceConditions");
            }
            finally
            {
                // The finally block runs on both success and failure, so the shared cmd never
                // keeps this statement's parameters for its next use. The null check matters
                // because a null cmd would have thrown at the CommandText assignment and still
                // reached this block.
                if (cmd != null)
                    cmd.Parameters.Clear();
            }
            // Returns the shared bSave field. It is true only when the insert ran without an
            // exception and affected exactly one row.
            return bSave;
        }
    }
}
