/*
 * Writes the service-condition data for one line, picked out by iLineIndexID, back to the
 * HSRVSERVICECONDITION table by running two SQL UPDATE statements one after the other on the
 * shared cmd. Each column value comes from GetAttributeInfo, called with
 * clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, a type tag of "string", "int" or
 * "boolean", and the column name; the value is then spliced into the statement text. The first
 * statement has two forms, chosen by isFromMultiValve. The second, which covers the fire-sizing
 * and tank columns, runs in both cases. Success is judged by the affected-row count, and any
 * exception is shown to the user, logged, and turned into a false result.
 */
using System;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;

namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        //update hsrv service conditions
        private bool UpdateHSRVServiceConditions(ref int iLineIndexID, string sParentNode, bool isFromMultiValve)
        {
            // Everything from building the first statement to the last ExecuteNonQuery sits in
            // this one try block. An exception thrown by GetAttributeInfo while the text is being
            // built is therefore handled the same way as a database error: the catch below sets
            // bSave to false and reports it. The two updates run in sequence inside the block. If
            // the first one throws, the second is never attempted. If the second one throws, the
            // first has already executed against the table, and this method itself rolls nothing
            // back.
            try
            {
                // sql and cmd are not declared in this method, so they are shared with the rest of
                // the class. Each statement is rebuilt from scratch into sql and copied into
                // cmd.CommandText just before it runs. Clearing sql here means no text from an
                // earlier call in this class is still held in it while the new statement is
                // assembled. Both branches below overwrite it in full anyway, so this reset does
                // not change which statement executes.
                sql = "";
                // The branch decides which columns the first UPDATE writes. The multi-valve form
                // leaves out FlowRate, RequiredArea and warnings, so those columns keep whatever
                // the row already holds. The single-valve form writes all three. Every other
                // column in the two statements is the same, in the same order. A column added to
                // one branch therefore normally has to be added to the other as well, or the two
                // callers will store different sets of fields for the same line.
                if (isFromMultiValve) //if comming from multi valve sizing
                {
                    // The statement is built from literal fragments and lookups, and the quoting
                    // depends on the pattern of each fragment. Most "string"-tagged values sit
                    // between a fragment that ends with an opening quote and the next fragment,
                    // which starts with the closing quote. Most "int" and "boolean" values are
                    // placed bare. For example, if InletPress comes back as 150 and InletPressUOM
                    // as psig, the text reads ",InletPress=150,InletPressUOM='psig'". When
                    // inserting a column, keep these quote pairs balanced across neighbouring
                    // fragments, or the SQL will not parse.
                    sql = "UPDATE HSRVSERVICECONDITION SET UOMSelected='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "UOMSelected") +
                    "',SizingStandard='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SizingStandard") +
                    "',SizingBasis='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SizingBasis") +
                    "',FlowRateUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "FlowRateUOM") +
                    "',InletPress=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "InletPress") +
                    ",AtmPress=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "AtmPress") +
                    ",SystemMAWP=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "SystemMAWP") +
                    ",OperatingPress=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "OperatingPress") +
                    ",SetPress=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "SetPress") +
                    ",OverPressurePercent=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "OverPressurePercent") +
                    ",OverPress=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "OverPress") +
                    ",InletPressUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "InletPressUOM") +
                    "',AtmPressUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "AtmPressUOM") +
                    "',SystemMAWPUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SystemMAWPUOM") +
                    "',OperatingPressUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "OperatingPressUOM") +
                    "',SetPressUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SetPressUOM") +
                    "',OverPressUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "OverPressUOM") +
                    "',SatTemp=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "SatTemp") +
                    ",RelievingTemp=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "RelievingTemp") +
                    ",OperatingTemp = " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "OperatingTemp") +
                    ",MinDesignTemp = " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "MinDesignTemp") +
                    ",MaxDesignTemp = " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "MaxDesignTemp") +
                    ",PressDropUOM = '" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "PressDropUOM") +
                    "',SatTempUOM= '" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SatTempUOM") +
                    "', RelievingTempUOM= '" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "RelievingTempUOM") +
                    "',OperatingTempUOM = '" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "OperatingTempUOM") +
                    "',MinDesignTempUOM = '" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "MinDesignTempUOM") +
                    "',MaxDesignTempUOM = '" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "MaxDesignTempUOM") +
                    "',BuiltUpBackPressure = " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "BuiltUpBackPressure") +
                    ",BuiltUpBackPressureUOM =' " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "BuiltUpBackPressureUOM") +
                    "',ConstSuperimposedPress = " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "ConstSuperimposedPress") +
                    ", ConstSuperimposedPressUOM= '" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "ConstSuperimposedPressUOM") +
                    "',VarSuperimposedPress = " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "VarSuperimposedPress") +
                    ",VarSuperimposedPressUOM =' " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "VarSuperimposedPressUOM") +
                    "',TotalBackPress = " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "TotalBackPress") +
                    ", TotalBackPressUOM= '" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "TotalBackPressUOM") +
                    "',InletLossPercent = " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "InletLossPercent") +
                    ",InletLoss = " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "InletLoss") +
                    ",InletLossUOM = '" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "InletLossUOM") +
                    "',RequiredAreaUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "RequiredAreaUOM") +
                    "',FluidTypeId=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "FluidTypeId") +
                    ",FluidNameId=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "FluidNameId") +
                    ",FluidOtherName = '" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "FluidOtherName") +
                    " ',SpecificGravity=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "SpecificGravity") +
                    ",Viscosity=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Viscosity") +
                    ",ViscosityUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "ViscosityUOM") +
                    "',MolecularWt=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "MolecularWt") +
                    ",K=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "K") +
                    ",Compressibility=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Compressibility") +
                    ",IsSaturatedSteam=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsSaturatedSteam") +
                    ",TwoPhaseTypeId=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "TwoPhaseTypeId") +
                    ",IsLiquidOnlyAtInlet=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsLiquidOnlyAtInlet") +
                    ",GasDensity=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "GasDensity") +
                    ",LiquidDensity=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiquidDensity") +
                    ",DensityUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "DensityUOM") +
                    "',GasSpecificVolume=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "GasSpecificVolume") +
                    ",LiquidSpecificVolume=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiquidSpecificVolume") +
                    ",SpecificVolumeUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SpecificVolumeUOM") +
                    "',MassFlux=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "MassFlux") +
                    ",MassFluxUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "MassFluxUOM") +
                    "',LiquidFlowRate=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiquidFlowRate") +
                    ",VaporFlowRate=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "VaporFlowRate") +
                    ",HasRuptureDisk=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "HasRuptureDisk") +
                    ",IsPRVInstalled=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsPRVInstalled") +
                    ",Kc=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Kc") +
                    ",Kd=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Kd") +
                    ",Kb=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Kb") +
                    ",Kv=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Kv") +
                    ",Kw=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Kw") +
                    ",PreliminaryArea=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "PreliminaryArea") +
                    ",PreliminaryFlow=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "PreliminaryFlow") +
                    ",IsLiqOnlyAtInlet_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "IsLiqOnlyAtInlet_Tphase") +
                    ",K_CpByCv_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "K_CpByCv_Tphase") +
                    ",CombinedSpecVolAt90PerP1_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "CombinedSpecVolAt90PerP1_Tphase") +
                    ",CombinedSpecVolAt90PerP1UOM_Tphase='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "CombinedSpecVolAt90PerP1UOM_Tphase") +
                    "',CombinedSpecVolAtInlet_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "CombinedSpecVolAtInlet_Tphase") +
                    ",CombinedSpecVolAtInletUOM_Tphase='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "CombinedSpecVolAtInletUOM_Tphase") +
                    "',VaporPressure_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "VaporPressure_Tphase") +
                    ",LiqDensityAtInlet_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiqDensityAtInlet_Tphase") +
                    ",LiqSpecVolume_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiqSpecVolume_Tphase") +
                    ",IsDensity_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsDensity_Tphase") +
                    ",LiqDensityAt90PerSat_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiqDensityAt90PerSat_Tphase") +
                    ",SpecVolAt90PerSat_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "SpecVolAt90PerSat_Tphase") +
                    ",IsResetSelection=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsResetSelection") +
                    ",IsDensityAt90Per_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsDensityAt90Per_Tphase") +
                    ",IsSpecVolAt90Per_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsSpecVolAt90Per_Tphase") +
                    ",IsSpecVolume_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsSpecVolume_Tphase") +
                    ",VaporPressureUOM_Tphase='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "VaporPressureUOM_Tphase") +
                    "',LiqDensityAt90PerSatUOM_Tphase='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiqDensityAt90PerSatUOM_Tphase") +
                    "',SpecVolAt90PerSatUOM_Tphase='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SpecVolAt90PerSatUOM_Tphase") +
                    "',LiqDensityAtInletUOM_Tphase='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "LiqDensityAtInletUOM_Tphase") +
                    "',LiqSpecVolumeUOM_Tphase='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "LiqSpecVolumeUOM_Tphase") +
                    "',IsLiqDensityAtInlet_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsLiqDensityAtInlet_Tphase") +
                    ",IsLiqSpecVolume_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsLiqSpecVolume_Tphase") +
                    ",bNoServiceData=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "bNoServiceData") +
                    ",Application=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Application") +
                    " ,OtherApplicationName='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "OtherApplicationName") +
                    " ',ReactionForce =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "ReactionForce") +
                    " ,ReactionForceUOM ='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "ReactionForceUOM") +
                    " ',Noise =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Noise") +
                    " ,NoiseUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "NoiseUOM") +
                    " ',Noise100ft =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Noise100ft") +
                    "  WHERE LineIndexId = " + iLineIndexID.ToString();
                    // The finished multi-valve statement replaces whatever text cmd held before.
                    // The method neither creates nor opens a connection. It relies on cmd already
                    // being attached to an open connection when it is called; if it is not,
                    // ExecuteNonQuery throws and control goes straight to the catch block. The
                    // fire-sizing statement further down reuses this same command object. That is
                    // why each CommandText assignment must come immediately before its own
                    // ExecuteNonQuery.
                    cmd.CommandText = sql;
                    // ExecuteNonQuery returns the number of rows the UPDATE changed, and only a
                    // count of exactly 1 counts as success. If no row has LineIndexId equal to
                    // iLineIndexID, the count is 0 and bSave becomes false. The same happens if
                    // more than one row shares that id. For example, with iLineIndexID 42 the
                    // clause reads "WHERE LineIndexId = 42", and one matching row gives true. This
                    // result is only provisional, because the fire-sizing update below sets bSave
                    // again.
                    if (cmd.ExecuteNonQuery() == 1)
                        bSave = true;
                    else
                        bSave = false;
                }
                else //if comming from single valve
                {
                    // This is the single-valve form of the same statement. FlowRate is added
                    // straight after SizingBasis, and RequiredArea straight before
                    // RequiredAreaUOM. Because FlowRate is numeric, the fragment after SizingBasis
                    // opens with a closing quote and the FlowRateUOM fragment that follows reopens
                    // one. The statement also ends differently. Here the last column is the quoted
                    // warnings value, so the closing fragment starts with a quote before the WHERE
                    // clause. In the multi-valve form, the last value is the bare Noise100ft
                    // number and no quote is needed. Both forms key the row by the same
                    // iLineIndexID.
                    sql = "UPDATE HSRVSERVICECONDITION SET UOMSelected='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "UOMSelected") +
                        "',SizingStandard='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SizingStandard") +
                        "',SizingBasis='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SizingBasis") +
                        "',FlowRate=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "FlowRate") +
                        ",FlowRateUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "FlowRateUOM") +
                        "',InletPress=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "InletPress") +
                        ",AtmPress=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "AtmPress") +
                        ",SystemMAWP=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "SystemMAWP") +
                        ",OperatingPress=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "OperatingPress") +
                        ",SetPress=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "SetPress") +
                        ",OverPressurePercent=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "OverPressurePercent") +
                        ",OverPress=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "OverPress") +
                        ",InletPressUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "InletPressUOM") +
                        "',AtmPressUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "AtmPressUOM") +
                        "',SystemMAWPUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SystemMAWPUOM") +
                        "',OperatingPressUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "OperatingPressUOM") +
                        "',SetPressUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SetPressUOM") +
                        "',OverPressUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "OverPressUOM") +
                        "',SatTemp=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "SatTemp") +
                        ",RelievingTemp=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "RelievingTemp") +
                        ",OperatingTemp = " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "OperatingTemp") +
                        ",MinDesignTemp = " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "MinDesignTemp") +
                        ",MaxDesignTemp = " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "MaxDesignTemp") +
                        ",PressDropUOM = '" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "PressDropUOM") +
                        "',SatTempUOM= '" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SatTempUOM") +
                        "', RelievingTempUOM= '" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "RelievingTempUOM") +
                        "',OperatingTempUOM = '" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "OperatingTempUOM") +
                        "',MinDesignTempUOM = '" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "MinDesignTempUOM") +
                        "',MaxDesignTempUOM = '" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "MaxDesignTempUOM") +
                        "',BuiltUpBackPressure = " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "BuiltUpBackPressure") +
                        ",BuiltUpBackPressureUOM =' " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "BuiltUpBackPressureUOM") +
                        "',ConstSuperimposedPress = " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "ConstSuperimposedPress") +
                        ", ConstSuperimposedPressUOM= '" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "ConstSuperimposedPressUOM") +
                        "',VarSuperimposedPress = " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "VarSuperimposedPress") +
                        ",VarSuperimposedPressUOM =' " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "VarSuperimposedPressUOM") +
                        "',TotalBackPress = " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "TotalBackPress") +
                        ", TotalBackPressUOM= '" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "TotalBackPressUOM") +
                        "',InletLossPercent = " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "InletLossPercent") +
                        ",InletLoss = " + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "InletLoss") +
                        ",InletLossUOM = '" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "InletLossUOM") +
                        "',RequiredArea=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "RequiredArea") +
                        ",RequiredAreaUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "RequiredAreaUOM") +
                        "',FluidTypeId=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "FluidTypeId") +
                        ",FluidNameId=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "FluidNameId") +
                        ",FluidOtherName = '" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "FluidOtherName") +
                        " ',SpecificGravity=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "SpecificGravity") +
                        ",Viscosity=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Viscosity") +
                        ",ViscosityUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "ViscosityUOM") +
                        "',MolecularWt=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "MolecularWt") +
                        ",K=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "K") +
                        ",Compressibility=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Compressibility") +
                        ",IsSaturatedSteam=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsSaturatedSteam") +
                        ",TwoPhaseTypeId=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "TwoPhaseTypeId") +
                        ",IsLiquidOnlyAtInlet=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsLiquidOnlyAtInlet") +
                        ",GasDensity=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "GasDensity") +
                        ",LiquidDensity=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiquidDensity") +
                        ",DensityUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "DensityUOM") +
                        "',GasSpecificVolume=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "GasSpecificVolume") +
                        ",LiquidSpecificVolume=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiquidSpecificVolume") +
                        ",SpecificVolumeUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SpecificVolumeUOM") +
                        "',MassFlux=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "MassFlux") +
                        ",MassFluxUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "MassFluxUOM") +
                        "',LiquidFlowRate=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiquidFlowRate") +
                        ",VaporFlowRate=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "VaporFlowRate") +
                        ",HasRuptureDisk=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "HasRuptureDisk") +
                        ",IsPRVInstalled=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsPRVInstalled") +
                        ",Kc=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Kc") +
                        ",Kd=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Kd") +
                        ",Kb=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Kb") +
                        ",Kv=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Kv") +
                        ",Kw=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Kw") +
                        ",PreliminaryArea=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "PreliminaryArea") +
                        ",PreliminaryFlow=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "PreliminaryFlow") +
                        ",IsLiqOnlyAtInlet_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "IsLiqOnlyAtInlet_Tphase") +
                        ",K_CpByCv_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "K_CpByCv_Tphase") +
                        ",CombinedSpecVolAt90PerP1_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "CombinedSpecVolAt90PerP1_Tphase") +
                        ",CombinedSpecVolAt90PerP1UOM_Tphase='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "CombinedSpecVolAt90PerP1UOM_Tphase") +
                        "',CombinedSpecVolAtInlet_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "CombinedSpecVolAtInlet_Tphase") +
                        ",CombinedSpecVolAtInletUOM_Tphase='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "CombinedSpecVolAtInletUOM_Tphase") +
                        "',VaporPressure_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "VaporPressure_Tphase") +
                        ",LiqDensityAtInlet_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiqDensityAtInlet_Tphase") +
                        ",LiqSpecVolume_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiqSpecVolume_Tphase") +
                        ",IsDensity_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsDensity_Tphase") +
                        ",LiqDensityAt90PerSat_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiqDensityAt90PerSat_Tphase") +
                        ",SpecVolAt90PerSat_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "SpecVolAt90PerSat_Tphase") +
                        ",IsResetSelection=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsResetSelection") +
                        ",IsDensityAt90Per_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsDensityAt90Per_Tphase") +
                        ",IsSpecVolAt90Per_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsSpecVolAt90Per_Tphase") +
                        ",IsSpecVolume_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsSpecVolume_Tphase") +
                        ",VaporPressureUOM_Tphase='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "VaporPressureUOM_Tphase") +
                        "',LiqDensityAt90PerSatUOM_Tphase='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiqDensityAt90PerSatUOM_Tphase") +
                        "',SpecVolAt90PerSatUOM_Tphase='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SpecVolAt90PerSatUOM_Tphase") +
                        "',LiqDensityAtInletUOM_Tphase='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "LiqDensityAtInletUOM_Tphase") +
                        "',LiqSpecVolumeUOM_Tphase='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "LiqSpecVolumeUOM_Tphase") +
                        "',IsLiqDensityAtInlet_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsLiqDensityAtInlet_Tphase") +
                        ",IsLiqSpecVolume_Tphase=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsLiqSpecVolume_Tphase") +
                        ",bNoServiceData=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "bNoServiceData") +
                        ",Application=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Application") +
                        " ,OtherApplicationName='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "OtherApplicationName") +
                        " ',ReactionForce =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "ReactionForce") +
                        " ,ReactionForceUOM ='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "ReactionForceUOM") +
                        " ',Noise =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Noise") +
                        " ,NoiseUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "NoiseUOM") +
                        " ',Noise100ft =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Noise100ft") +
                        ",warnings ='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "warnings") +
                        "'  WHERE LineIndexId = " + iLineIndexID.ToString();
                    // As in the other branch, the assembled text goes into the shared cmd just
                    // before execution, replacing the earlier statement. No parameters are added
                    // to the command. Every value has already been written into the SQL text, so
                    // the command carries the whole statement as one string, and GetAttributeInfo
                    // is not consulted again once this assignment has run. Any value read after
                    // this point would not affect what the database receives.
                    cmd.CommandText = sql;
                    // The row-count check has the same rule as in the multi-valve branch: exactly
                    // one changed row gives true, and zero or several give false. Whichever branch
                    // ran, its outcome lands in bSave, but the method does not return here or stop
                    // on a false result. Execution always continues to the fire-sizing statement,
                    // even if this update matched no row. So a missing HSRVSERVICECONDITION row
                    // still leads to a second UPDATE against the same missing LineIndexId.
                    if (cmd.ExecuteNonQuery() == 1)
                        bSave = true;
                    else
                        bSave = false;
                }

                // This second UPDATE runs after either branch, on the same row, chosen by the same
                // LineIndexId clause. It writes the fire-sizing columns, the W_ and UW_ prefixed
                // inputs with their unit columns, and the tank shape, orientation, end type and
                // dimension columns. It is a separate statement and a separate round trip, not
                // part of the first one. The same quoting pattern applies: for example, a Diameter
                // of 10 with DiameterUOM ft gives ",Diameter =10,DiameterUOM ='ft'". The final
                // fragment closes the UW_WallTemperatureUOM quote before the WHERE clause.
                sql = "UPDATE HSRVSERVICECONDITION SET ISFireSizing =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "ISFireSizing") +
                ",FireSizingMethod =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "FireSizingMethod") +
                ",W_LatentHeatOfVaporization =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "W_LatentHeatOfVaporization") +
                ",W_EnvironmentFactor =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "W_EnvironmentFactor") +
                ",W_WettedArea =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "W_WettedArea") +
                ",W_AdditionalCapacity =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "W_AdditionalCapacity") +
                ",W_ReqPressureFlow =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "W_ReqPressureFlow") +
                ",W_LatentHeatOfVaporizationUOM ='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "W_LatentHeatOfVaporizationUOM") +
                "',W_WeetedAreaUOM ='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "W_WeetedAreaUOM") +
                "',W_AdditionalCapacityUOM ='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "W_AdditionalCapacityUOM") +
                "',W_ReqPressureFlowUOM ='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "W_ReqPressureFlowUOM") +
                "',ISTankData =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "ISTankData") +
                ",UW_EnvironmentFactor =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "UW_EnvironmentFactor") +
                ",IsCalculateFireSizingFactor =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "IsCalculateFireSizingFactor") +
                ",UW_FireSizingFactor =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "UW_FireSizingFactor") +
                ",UW_OperatingTemp =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "UW_OperatingTemp") +
                ",UW_OperatingPressure =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "UW_OperatingPressure") +
                ",UW_SurfaceArea =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "UW_SurfaceArea") +
                ",UW_AdditionalCapacity =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "UW_AdditionalCapacity") +
                ",UW_OperatingTempUOM ='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "UW_OperatingTempUOM") +
                "',UW_OperatingPressureUOM ='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "UW_OperatingPressureUOM") +
                "',UW_SurfaceAreaUOM ='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "UW_SurfaceAreaUOM") +
                "',UW_AdditionalCapacityUOM ='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "UW_AdditionalCapacityUOM") +
                "',TankShape=" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "TankShape") +
                ",ISOrientationHorizontal =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "ISOrientationHorizontal") +
                ",ISOrientationVertical =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "ISOrientationVertical") +
                ",ISFlatEnds =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "ISFlatEnds") +
                ",ISHemispericalEnds =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "boolean", "ISHemispericalEnds") +
                ",Diameter =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Diameter") +
                ",Height =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Height") +
                ",Elevation =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "Elevation") +
                ",LiquidDepth =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "LiquidDepth") +
                ",EndtoendLength =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "EndtoendLength") +
                ",SeamtoseamLength =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "SeamtoseamLength") +
                ",DiameterUOM ='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "DiameterUOM") +
                "',HeightUOM ='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "HeightUOM") +
                "',ElevationUOM ='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "ElevationUOM") +
                "',LiquidDepthUOM ='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "LiquidDepthUOM") +
                "',EndtoendLengthUOM ='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "EndtoendLengthUOM") +
                "',SeamtoseamLengthUOM ='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "SeamtoseamLengthUOM") +
                "',UW_WallTemperature =" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "int", "UW_WallTemperature") +
                ",UW_WallTemperatureUOM='" + this.GetAttributeInfo(clsGlobalVariables.objclsGlobalVariables.sHSRVServiceCondition, "string", "UW_WallTemperatureUOM") +
                "'  WHERE LineIndexId = " + iLineIndexID.ToString();
                // The fire-sizing text replaces the first statement in the shared cmd. By this
                // point the first UPDATE has already executed, so overwriting CommandText loses
                // nothing needed later. It also means that after the method returns,
                // cmd.CommandText holds this second statement, not the branch statement, for any
                // later code that reads or reuses the command. The connection is left exactly as
                // it was found.
                cmd.CommandText = sql;
                // bSave is assigned again here, so the method's result comes from this statement's
                // row count alone. For example, if the branch update changed 1 row and this one
                // changed 0, the result is false. If the branch update changed 0 and this one 1,
                // the result is true. A caller that needs to know whether the first statement
                // matched cannot tell from the return value. The only difference it sees is
                // between an exception and a normal finish.
                if (cmd.ExecuteNonQuery() == 1)
                    bSave = true;
                else
                    bSave = false;
            }
            catch (Exception ex)
            {
                // Any exception from building either statement or executing either one ends up
                // here. bSave is set to false whatever earlier assignments made it, so a first
                // update that succeeded followed by a failing second one still reports false. The
                // exception is handled completely inside this method and not rethrown. Callers
                // never see it, and must rely on the false return value together with the message
                // and the log entry below.
                bSave = false;
                // The user is shown the exception message with a fixed label appended directly,
                // with no space or separator, using an OK button and the error icon. For example,
                // a message of "Timeout expired." is displayed as "Timeout expired.UpdateHydroseal
                // ServiceConditions". Because the message box is raised from inside this data
                // method, any caller that runs it in a loop will show one box per failing line.
                clsCommon.Show(ex.Message + "UpdateHydroseal ServiceConditions", clsCommon.Buttons.OK, clsCommon.Icons.Error);
                // The error log entry records the exception together with the class name and the
                // label "UpdateServiceConditions". The label is a fixed string and does not come
                // from the method itself. Failures from this method therefore appear in the log
                // under that label, not under UpdateHYSRVServiceConditions. The entry is written
                // after the message box call, so the log is written only once that call returns.
                clsException.WriteErrorLog(ex, "clsAttributeInfo", "UpdateServiceConditions");
            }
            // bSave is true only when the fire-sizing UPDATE ran without an exception and reported
            // exactly one affected row. Every other path ends false: an exception anywhere in the
            // try block, a row count of 0, or a row count above 1 from that final statement.
            // iLineIndexID is passed by reference but is never assigned in this method, so the
            // caller's variable comes back unchanged.
            return bSave;
        }
    }
}
