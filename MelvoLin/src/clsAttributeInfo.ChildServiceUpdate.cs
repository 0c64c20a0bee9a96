/*
 * Pushes one parent line's service conditions down to each of its child lines in the project
 * database, and puts every child back into an incomplete state. UpdateChildService walks
 * dtChildSelection by index. For each child it runs two SERVICECONDITION updates built from row 0
 * of dtParentService, reads and edits the child's StatusChars, and may zero its PricingHDR totals
 * before saving SELECTION and then LINEINDEX. Every write reuses the class-level cmd and sql
 * fields. The StatusChars read goes through objCommon with the project connection string instead.
 * The method opens no transaction of its own, so statements that already ran stay in effect when a
 * later one fails and false is returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace MelvoLin
{
    public partial class clsAttributeInfo
    {
        /// <summary>
        /// Copies row 0 of dtParentService onto the SERVICECONDITION row of every line in
        /// dtChildSelection. It clears each child's calculated results and advisories, then marks
        /// the child's selection and line index incomplete. When isActBecomeInvalid is true,
        /// children that have a valve model also get their pricing totals zeroed and their pricing
        /// status characters reset. Returns true when every child is written or when there are
        /// none. On any exception it shows the message and returns false. All statements go through
        /// the shared cmd field, with four or five UPDATEs per child plus one StatusChars read.
        /// </summary>
        private bool UpdateChildService(ref DataTable dtParentService, ref DataTable dtChildSelection, ref int iLineIndexID, ref bool isActBecomeInvalid)
        {
            // Every kind of failure reaches the same catch and leaves the caller with only a bool.
            // This includes conversion errors on the parent row, a column name missing from either
            // DataTable (the DataRow indexer throws for an unknown name) and errors raised by the
            // database.
            try
            {
                // With an empty child table nothing is written and the method returns true.
                if (dtChildSelection.Rows.Count > 0)
                {
                    // Rows.Count is read again on each pass, but nothing in the loop adds or
                    // removes rows, so it stays fixed. The child rows are never changed; only
                    // LineIndexId and ValveModel are read from each. A LineIndexId listed twice is
                    // processed twice. Every value written comes from the parent row or from fixed
                    // enum values, and StatusChars is rewritten at the same positions, so the
                    // second pass leaves the same result as the first.
                    for (int i = 0; i < dtChildSelection.Rows.Count; i++)
                    {
                        // sql is a field, not a local, so its value is shared with the rest of the
                        // class. After a successful run it holds the last child's LINEINDEX
                        // statement. After a failure it holds the last statement assigned before
                        // the exception. With no children it keeps whatever it held before the
                        // call.
                        sql = "";
                        // Numeric columns are written into the SQL text as the parent's value
                        // rendered by Convert.ToString. A DBNull source renders as "", so empty
                        // and missing values both become the literal null; a DBNull MinFlowRate
                        // gives "MinFlowRate = null". Boolean columns go through
                        // Convert.ToBoolean, which throws on DBNull, so every flag column in the
                        // parent row must hold a value or the whole call fails. Only row 0 of
                        // dtParentService is read, and an empty parent table throws here. The
                        // child's LineIndexId passes through Convert.ToInt32, so an empty or
                        // non-numeric ID throws FormatException before any statement runs for that
                        // child.
                        sql = "UPDATE SERVICECONDITION " +
                            "SET " +
                            "Revision = " + (Convert.ToString(dtParentService.Rows[0]["Revision"]) != "" ? Convert.ToString(dtParentService.Rows[0]["Revision"]) : "null") + ", " +
                            "IsOrificePlate = " + Convert.ToBoolean(dtParentService.Rows[0]["IsOrificePlate"]).ToString() + ", " +
                            "MinFlowRate = " + (Convert.ToString(dtParentService.Rows[0]["MinFlowRate"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MinFlowRate"]) : "null") + ", " +
                            "NormFlowRate = " + (Convert.ToString(dtParentService.Rows[0]["NormFlowRate"]) != "" ? Convert.ToString(dtParentService.Rows[0]["NormFlowRate"]) : "null") + ", " +
                            "MaxFlowRate = " + (Convert.ToString(dtParentService.Rows[0]["MaxFlowRate"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MaxFlowRate"]) : "null") + ", " +
                            "OtherFlowRate = " + (Convert.ToString(dtParentService.Rows[0]["OtherFlowRate"]) != "" ? Convert.ToString(dtParentService.Rows[0]["OtherFlowRate"]) : "null") + ", " +
                            "ShutOffFlowRate = " + (Convert.ToString(dtParentService.Rows[0]["ShutOffFlowRate"]) != "" ? Convert.ToString(dtParentService.Rows[0]["ShutOffFlowRate"]) : "null") + ", " +
                            "FlowRateUOM = ?, " +
                            "MinInletPress = " + (Convert.ToString(dtParentService.Rows[0]["MinInletPress"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MinInletPress"]) : "null") + ", " +
                            "NormInletPress = " + (Convert.ToString(dtParentService.Rows[0]["NormInletPress"]) != "" ? Convert.ToString(dtParentService.Rows[0]["NormInletPress"]) : "null") + ", " +
                            "MaxInletPress = " + (Convert.ToString(dtParentService.Rows[0]["MaxInletPress"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MaxInletPress"]) : "null") + ", " +
                            "OtherInletPress = " + (Convert.ToString(dtParentService.Rows[0]["OtherInletPress"]) != "" ? Convert.ToString(dtParentService.Rows[0]["OtherInletPress"]) : "null") + ", " +
                            "ShutOffInletPress = " + (Convert.ToString(dtParentService.Rows[0]["ShutOffInletPress"]) != "" ? Convert.ToString(dtParentService.Rows[0]["ShutOffInletPress"]) : "null") + ", " +
                            "InletPressUOM = ?, " +
                            "MinOutletPress = " + (Convert.ToString(dtParentService.Rows[0]["MinOutletPress"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MinOutletPress"]) : "null") + ", " +
                            "NormOutletPress = " + (Convert.ToString(dtParentService.Rows[0]["NormOutletPress"]) != "" ? Convert.ToString(dtParentService.Rows[0]["NormOutletPress"]) : "null") + ", " +
                            "MaxOutletPress = " + (Convert.ToString(dtParentService.Rows[0]["MaxOutletPress"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MaxOutletPress"]) : "null") + ", " +
                            "OtherOutletPress = " + (Convert.ToString(dtParentService.Rows[0]["OtherOutletPress"]) != "" ? Convert.ToString(dtParentService.Rows[0]["OtherOutletPress"]) : "null") + ", " +
                            "ShutOffOutletPress = " + (Convert.ToString(dtParentService.Rows[0]["ShutOffOutletPress"]) != "" ? Convert.ToString(dtParentService.Rows[0]["ShutOffOutletPress"]) : "null") + ", " +
                            "OutletPressUOM = ?, " +
                            "MinPressDrop = " + (Convert.ToString(dtParentService.Rows[0]["MinPressDrop"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MinPressDrop"]) : "null") + ", " +
                            "NormPressDrop = " + (Convert.ToString(dtParentService.Rows[0]["NormPressDrop"]) != "" ? Convert.ToString(dtParentService.Rows[0]["NormPressDrop"]) : "null") + ", " +
                            "MaxPressDrop = " + (Convert.ToString(dtParentService.Rows[0]["MaxPressDrop"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MaxPressDrop"]) : "null") + ", " +
                            "OtherPressDrop = " + (Convert.ToString(dtParentService.Rows[0]["OtherPressDrop"]) != "" ? Convert.ToString(dtParentService.Rows[0]["OtherPressDrop"]) : "null") + ", " +
                            "ShutOffPressDrop = " + (Convert.ToString(dtParentService.Rows[0]["ShutOffPressDrop"]) != "" ? Convert.ToString(dtParentService.Rows[0]["ShutOffPressDrop"]) : "null") + ", " +
                            "PressDropUOM = ?, " +
                            "MinServiceTemp = " + (Convert.ToString(dtParentService.Rows[0]["MinServiceTemp"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MinServiceTemp"]) : "null") + ", " +
                            "NormServiceTemp = " + (Convert.ToString(dtParentService.Rows[0]["NormServiceTemp"]) != "" ? Convert.ToString(dtParentService.Rows[0]["NormServiceTemp"]) : "null") + ", " +
                            "MaxServiceTemp = " + (Convert.ToString(dtParentService.Rows[0]["MaxServiceTemp"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MaxServiceTemp"]) : "null") + ", " +
                            "OtherServiceTemp = " + (Convert.ToString(dtParentService.Rows[0]["OtherServiceTemp"]) != "" ? Convert.ToString(dtParentService.Rows[0]["OtherServiceTemp"]) : "null") + ", " +
                            "ShutOffServiceTemp = " + (Convert.ToString(dtParentService.Rows[0]["ShutOffServiceTemp"]) != "" ? Convert.ToString(dtParentService.Rows[0]["ShutOffServiceTemp"]) : "null") + ", " +
                            "TempUOM = ?, " +
                            "MinVapourPress = " + (Convert.ToString(dtParentService.Rows[0]["MinVapourPress"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MinVapourPress"]) : "null") + ", " +
                            "NormVapourPress = " + (Convert.ToString(dtParentService.Rows[0]["NormVapourPress"]) != "" ? Convert.ToString(dtParentService.Rows[0]["NormVapourPress"]) : "null") + ", " +
                            "MaxVapourPress = " + (Convert.ToString(dtParentService.Rows[0]["MaxVapourPress"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MaxVapourPress"]) : "null") + ", " +
                            "OtherVapourPress = " + (Convert.ToString(dtParentService.Rows[0]["OtherVapourPress"]) != "" ? Convert.ToString(dtParentService.Rows[0]["OtherVapourPress"]) : "null") + ", " +
                            "ShutOffVapourPress = " + (Convert.ToString(dtParentService.Rows[0]["ShutOffVapourPress"]) != "" ? Convert.ToString(dtParentService.Rows[0]["ShutOffVapourPress"]) : "null") + ", " +
                            "VapourPressUOM = ?, " +
                            "MinSpecificHeat = " + (Convert.ToString(dtParentService.Rows[0]["MinSpecificHeat"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MinSpecificHeat"]) : "null") + ", " +
                            "NormSpecificHeat = " + (Convert.ToString(dtParentService.Rows[0]["NormSpecificHeat"]) != "" ? Convert.ToString(dtParentService.Rows[0]["NormSpecificHeat"]) : "null") + ", " +
                            "MaxSpecificHeat = " + (Convert.ToString(dtParentService.Rows[0]["MaxSpecificHeat"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MaxSpecificHeat"]) : "null") + ", " +
                            "OtherSpecificHeat = " + (Convert.ToString(dtParentService.Rows[0]["OtherSpecificHeat"]) != "" ? Convert.ToString(dtParentService.Rows[0]["OtherSpecificHeat"]) : "null") + ", " +
                            "ShutOffSpecificHeat = " + (Convert.ToString(dtParentService.Rows[0]["ShutOffSpecificHeat"]) != "" ? Convert.ToString(dtParentService.Rows[0]["ShutOffSpecificHeat"]) : "null") + ", " +
                            "MinCriticalPress = " + (Convert.ToString(dtParentService.Rows[0]["MinCriticalPress"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MinCriticalPress"]) : "null") + ", " +
                            "NormCriticalPress = " + (Convert.ToString(dtParentService.Rows[0]["NormCriticalPress"]) != "" ? Convert.ToString(dtParentService.Rows[0]["NormCriticalPress"]) : "null") + ", " +
                            "MaxCriticalPress = " + (Convert.ToString(dtParentService.Rows[0]["MaxCriticalPress"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MaxCriticalPress"]) : "null") + ", " +
                            "OtherCriticalPress = " + (Convert.ToString(dtParentService.Rows[0]["OtherCriticalPress"]) != "" ? Convert.ToString(dtParentService.Rows[0]["OtherCriticalPress"]) : "null") + ", " +
                            "ShutOffCriticalPress = " + (Convert.ToString(dtParentService.Rows[0]["ShutOffCriticalPress"]) != "" ? Convert.ToString(dtParentService.Rows[0]["ShutOffCriticalPress"]) : "null") + ", " +
                            "CriticalPressUOM = ?, " +
                            "MinViscosity = " + (Convert.ToString(dtParentService.Rows[0]["MinViscosity"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MinViscosity"]) : "null") + ", " +
                            "NormViscosity = " + (Convert.ToString(dtParentService.Rows[0]["NormViscosity"]) != "" ? Convert.ToString(dtParentService.Rows[0]["NormViscosity"]) : "null") + ", " +
                            "MaxViscosity = " + (Convert.ToString(dtParentService.Rows[0]["MaxViscosity"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MaxViscosity"]) : "null") + ", " +
                            "OtherViscosity = " + (Convert.ToString(dtParentService.Rows[0]["OtherViscosity"]) != "" ? Convert.ToString(dtParentService.Rows[0]["OtherViscosity"]) : "null") + ", " +
                            "ShutOffViscosity = " + (Convert.ToString(dtParentService.Rows[0]["ShutOffViscosity"]) != "" ? Convert.ToString(dtParentService.Rows[0]["ShutOffViscosity"]) : "null") + ", " +
                            "ViscosityUOM = ?, " +
                            "MinLiquidGF = " + (Convert.ToString(dtParentService.Rows[0]["MinLiquidGF"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MinLiquidGF"]) : "null") + ", " +
                            "NormLiquidGF = " + (Convert.ToString(dtParentService.Rows[0]["NormLiquidGF"]) != "" ? Convert.ToString(dtParentService.Rows[0]["NormLiquidGF"]) : "null") + ", " +
                            "MaxLiquidGF = " + (Convert.ToString(dtParentService.Rows[0]["MaxLiquidGF"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MaxLiquidGF"]) : "null") + ", " +
                            "OtherLiquidGF = " + (Convert.ToString(dtParentService.Rows[0]["OtherLiquidGF"]) != "" ? Convert.ToString(dtParentService.Rows[0]["OtherLiquidGF"]) : "null") + ", " +
                            "ShutOffLiquidGF = " + (Convert.ToString(dtParentService.Rows[0]["ShutOffLiquidGF"]) != "" ? Convert.ToString(dtParentService.Rows[0]["ShutOffLiquidGF"]) : "null") + ", " +
                            "VelocityUOM = ?, " +
                            "MinCompressFactor = " + (Convert.ToString(dtParentService.Rows[0]["MinCompressFactor"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MinCompressFactor"]) : "null") + ", " +
                            "NormCompressFactor = " + (Convert.ToString(dtParentService.Rows[0]["NormCompressFactor"]) != "" ? Convert.ToString(dtParentService.Rows[0]["NormCompressFactor"]) : "null") + ", " +
                            "MaxCompressFactor = " + (Convert.ToString(dtParentService.Rows[0]["MaxCompressFactor"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MaxCompressFactor"]) : "null") + ", " +
                            "OtherCompressFactor = " + (Convert.ToString(dtParentService.Rows[0]["OtherCompressFactor"]) != "" ? Convert.ToString(dtParentService.Rows[0]["OtherCompressFactor"]) : "null") + ", " +
                            "ShutOffCompressFactor = " + (Convert.ToString(dtParentService.Rows[0]["ShutOffCompressFactor"]) != "" ? Convert.ToString(dtParentService.Rows[0]["ShutOffCompressFactor"]) : "null") + ", " +
                            "MinMolecularWt = " + (Convert.ToString(dtParentService.Rows[0]["MinMolecularWt"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MinMolecularWt"]) : "null") + ", " +
                            "NormMolecularWt = " + (Convert.ToString(dtParentService.Rows[0]["NormMolecularWt"]) != "" ? Convert.ToString(dtParentService.Rows[0]["NormMolecularWt"]) : "null") + ", " +
                            "MaxMolecularWt = " + (Convert.ToString(dtParentService.Rows[0]["MaxMolecularWt"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MaxMolecularWt"]) : "null") + ", " +
                            "OtherMolecularWt = " + (Convert.ToString(dtParentService.Rows[0]["OtherMolecularWt"]) != "" ? Convert.ToString(dtParentService.Rows[0]["OtherMolecularWt"]) : "null") + ", " +
                            "ShutOffMolecularWt = " + (Convert.ToString(dtParentService.Rows[0]["ShutOffMolecularWt"]) != "" ? Convert.ToString(dtParentService.Rows[0]["ShutOffMolecularWt"]) : "null") + ", " +
                            "MinFlowRateTotal = " + (Convert.ToString(dtParentService.Rows[0]["MinFlowRateTotal"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MinFlowRateTotal"]) : "null") + ", " +
                            "NormFlowRateTotal = " + (Convert.ToString(dtParentService.Rows[0]["NormFlowRateTotal"]) != "" ? Convert.ToString(dtParentService.Rows[0]["NormFlowRateTotal"]) : "null") + ", " +
                            "MaxFlowRateTotal = " + (Convert.ToString(dtParentService.Rows[0]["MaxFlowRateTotal"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MaxFlowRateTotal"]) : "null") + ", " +
                            "OtherFlowRateTotal = " + (Convert.ToString(dtParentService.Rows[0]["OtherFlowRateTotal"]) != "" ? Convert.ToString(dtParentService.Rows[0]["OtherFlowRateTotal"]) : "null") + ", " +
                            "ShutOffFlowRateTotal = " + (Convert.ToString(dtParentService.Rows[0]["ShutOffFlowRateTotal"]) != "" ? Convert.ToString(dtParentService.Rows[0]["ShutOffFlowRateTotal"]) : "null") + ", " +
                            "FlowRateTotalUOM = ?, " +
                            "GasDensityUOM = ?, " +
                            "MolecularWtUOM=?, " +
                            "GasPropertiesType=" + (Convert.ToString(dtParentService.Rows[0]["GasPropertiesType"]) != "" ? Convert.ToString(dtParentService.Rows[0]["GasPropertiesType"]) : "null") + ", " +
                            "FlowRateType=?, " +
                            "MinInletSpecVol=" + (Convert.ToString(dtParentService.Rows[0]["MinInletSpecVol"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MinInletSpecVol"]) : "null") + ", " +
                            "NormInletSpecVol=" + (Convert.ToString(dtParentService.Rows[0]["NormInletSpecVol"]) != "" ? Convert.ToString(dtParentService.Rows[0]["NormInletSpecVol"]) : "null") + ", " +
                            "MaxInletSpecVol=" + (Convert.ToString(dtParentService.Rows[0]["MaxInletSpecVol"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MaxInletSpecVol"]) : "null") + ", " +
                            "OtherInletSpecVol=" + (Convert.ToString(dtParentService.Rows[0]["OtherInletSpecVol"]) != "" ? Convert.ToString(dtParentService.Rows[0]["OtherInletSpecVol"]) : "null") + ", " +
                            "ShutOffInletSpecVol=" + (Convert.ToString(dtParentService.Rows[0]["ShutOffInletSpecVol"]) != "" ? Convert.ToString(dtParentService.Rows[0]["ShutOffInletSpecVol"]) : "null") + ", " +
                            "InletSpecVolUOM = ?, " +
                            "MinOutletTemp = " + (Convert.ToString(dtParentService.Rows[0]["MinOutletTemp"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MinOutletTemp"]) : "null") + ", " +
                            "NormOutletTemp = " + (Convert.ToString(dtParentService.Rows[0]["NormOutletTemp"]) != "" ? Convert.ToString(dtParentService.Rows[0]["NormOutletTemp"]) : "null") + ", " +
                            "MaxOutletTemp = " + (Convert.ToString(dtParentService.Rows[0]["MaxOutletTemp"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MaxOutletTemp"]) : "null") + ", " +
                            "OtherOutletTemp = " + (Convert.ToString(dtParentService.Rows[0]["OtherOutletTemp"]) != "" ? Convert.ToString(dtParentService.Rows[0]["OtherOutletTemp"]) : "null") + ", " +
                            "ShutOffOutletTemp = " + (Convert.ToString(dtParentService.Rows[0]["ShutOffOutletTemp"]) != "" ? Convert.ToString(dtParentService.Rows[0]["ShutOffOutletTemp"]) : "null") + ", " +
                            "MinIsBackPressureUsed = " + Convert.ToBoolean(dtParentService.Rows[0]["MinIsBackPressureUsed"]).ToString() + ", " +
                            "NormIsBackPressureUsed = " + Convert.ToBoolean(dtParentService.Rows[0]["NormIsBackPressureUsed"]).ToString() + ", " +
                            "MaxIsBackPressureUsed = " + Convert.ToBoolean(dtParentService.Rows[0]["MaxIsBackPressureUsed"]).ToString() + ", " +
                            "OtherIsBackPressureUsed = " + Convert.ToBoolean(dtParentService.Rows[0]["OtherIsBackPressureUsed"]).ToString() + ", " +
                            "ShutOffIsBackPressureUsed = " + Convert.ToBoolean(dtParentService.Rows[0]["ShutOffIsBackPressureUsed"]).ToString() + ", " +
                            "IsCustomMinVapourPress = " + Convert.ToBoolean(dtParentService.Rows[0]["IsCustomMinVapourPress"]).ToString() + ", " +
                            "IsCustomNormVapourPress = " + Convert.ToBoolean(dtParentService.Rows[0]["IsCustomNormVapourPress"]).ToString() + ", " +
                            "IsCustomMaxVapourPress = " + Convert.ToBoolean(dtParentService.Rows[0]["IsCustomMaxVapourPress"]).ToString() + ", " +
                            "IsCustomOtherVapourPress = " + Convert.ToBoolean(dtParentService.Rows[0]["IsCustomOtherVapourPress"]).ToString() + " " +
                            "WHERE LineIndexId = " + Convert.ToInt32(Convert.ToString(dtChildSelection.Rows[i]["LineIndexId"])).ToString();
                        // OLE DB binds "?" placeholders by position, not by name. These fourteen
                        // AddTextParameter calls must stay in the same order as the "?" marks in
                        // the statement above: FlowRateUOM first, FlowRateType thirteenth,
                        // InletSpecVolUOM last. If a placeholder is added, removed or moved
                        // without moving its parameter, a unit is written into the wrong column.
                        cmd.Parameters.Clear();
                        // Unit values are passed as text, not written into the SQL.
                        // Convert.ToString turns DBNull into "", so a missing unit reaches
                        // AddTextParameter as an empty string, not as the literal null the numeric
                        // columns get. For example, a DBNull FlowRateUOM is passed as "", while a
                        // DBNull MinFlowRate is written as null.
                        AddTextParameter(Convert.ToString(dtParentService.Rows[0]["FlowRateUOM"]));
                        // InletPressUOM is second because its placeholder closes the five
                        // inlet-pressure columns, which follow FlowRateUOM's placeholder.
                        AddTextParameter(Convert.ToString(dtParentService.Rows[0]["InletPressUOM"]));
                        AddTextParameter(Convert.ToString(dtParentService.Rows[0]["OutletPressUOM"]));
                        AddTextParameter(Convert.ToString(dtParentService.Rows[0]["PressDropUOM"]));
                        AddTextParameter(Convert.ToString(dtParentService.Rows[0]["TempUOM"]));
                        AddTextParameter(Convert.ToString(dtParentService.Rows[0]["VapourPressUOM"]));
                        // CriticalPressUOM is seventh and follows VapourPressUOM directly, because
                        // the SpecificHeat columns between them have no unit placeholder in the
                        // statement.
                        AddTextParameter(Convert.ToString(dtParentService.Rows[0]["CriticalPressUOM"]));
                        AddTextParameter(Convert.ToString(dtParentService.Rows[0]["ViscosityUOM"]));
                        // VelocityUOM is ninth. Its placeholder sits right after the LiquidGF
                        // columns in the SET list, not beside any velocity column, so its position
                        // follows the statement and not the column name.
                        AddTextParameter(Convert.ToString(dtParentService.Rows[0]["VelocityUOM"]));
                        // The CompressFactor and MolecularWt columns have no placeholder of their
                        // own, so FlowRateTotalUOM comes straight after VelocityUOM as tenth.
                        AddTextParameter(Convert.ToString(dtParentService.Rows[0]["FlowRateTotalUOM"]));
                        AddTextParameter(Convert.ToString(dtParentService.Rows[0]["GasDensityUOM"]));
                        // MolecularWtUOM is twelfth. Its placeholder is written as
                        // "MolecularWtUOM=?" with no spaces, which does not affect binding, since
                        // only the count and order of the "?" marks matter.
                        AddTextParameter(Convert.ToString(dtParentService.Rows[0]["MolecularWtUOM"]));
                        // FlowRateType is the only bound value here whose name does not end in
                        // UOM. Its "?" comes after the GasPropertiesType column, which is written
                        // into the text, so it lands thirteenth.
                        AddTextParameter(Convert.ToString(dtParentService.Rows[0]["FlowRateType"]));
                        // InletSpecVolUOM is fourteenth and last. The outlet temperatures and
                        // every boolean flag after it in the SET list are written into the text,
                        // so no further parameter is needed.
                        AddTextParameter(Convert.ToString(dtParentService.Rows[0]["InletSpecVolUOM"]));
                        // CommandText is set after the parameters are added. The parameters are
                        // matched to the "?" marks only when the command runs, so either order
                        // works as long as both happen before ExecuteNonQuery.
                        cmd.CommandText = sql;
                        // The affected-row count is ignored. If a child's LineIndexId has no
                        // SERVICECONDITION row, nothing is updated and no error is raised, so the
                        // loop carries on and the method can still return true.
                        cmd.ExecuteNonQuery();
                        // Cleared before the second UPDATE, which has no placeholders, so the
                        // fourteen unit values are not sent along with it.
                        cmd.Parameters.Clear();

                        // This second statement binds no parameters; every value, including the
                        // flags copied from the parent, is part of the text. Flags render through
                        // bool.ToString as True or False, so a set flag is written as
                        // "IsCustomMinViscosity = True".
                        sql = "";
                        // Copies the remaining flags and the outlet specific volumes. It then sets
                        // every calculated sizing result of the child to NULL, because those
                        // values were worked out from the child's previous conditions. This covers
                        // required and rated Cv, travel, sound level, FL, XT, velocities, Mach
                        // number, cavitation numbers, warnings and recommendations. It uses the
                        // same WHERE clause as the first UPDATE, so both must keep targeting the
                        // same line.
                        sql = "UPDATE SERVICECONDITION " +
                            "SET " +
                            "IsCustomShutOffVapourPress = " + Convert.ToBoolean(dtParentService.Rows[0]["IsCustomShutOffVapourPress"]).ToString() + ", " +
                            "IsCustomMinViscosity = " + Convert.ToBoolean(dtParentService.Rows[0]["IsCustomMinViscosity"]).ToString() + ", " +
                            "IsCustomNormViscosity = " + Convert.ToBoolean(dtParentService.Rows[0]["IsCustomNormViscosity"]).ToString() + ", " +
                            "IsCustomMaxViscosity = " + Convert.ToBoolean(dtParentService.Rows[0]["IsCustomMaxViscosity"]).ToString() + ", " +
                            "IsCustomOtherViscosity = " + Convert.ToBoolean(dtParentService.Rows[0]["IsCustomOtherViscosity"]).ToString() + ", " +
                            "IsCustomShutOffViscosity = " + Convert.ToBoolean(dtParentService.Rows[0]["IsCustomShutOffViscosity"]).ToString() + ", " +
                            "IsCustomMinLiquidGF = " + Convert.ToBoolean(dtParentService.Rows[0]["IsCustomMinLiquidGF"]).ToString() + ", " +
                            "IsCustomNormLiquidGF = " + Convert.ToBoolean(dtParentService.Rows[0]["IsCustomNormLiquidGF"]).ToString() + ", " +
                            "IsCustomMaxLiquidGF = " + Convert.ToBoolean(dtParentService.Rows[0]["IsCustomMaxLiquidGF"]).ToString() + ", " +
                            "IsCustomOtherLiquidGF = " + Convert.ToBoolean(dtParentService.Rows[0]["IsCustomOtherLiquidGF"]).ToString() + ", " +
                            "IsCustomShutOffLiquidGF = " + Convert.ToBoolean(dtParentService.Rows[0]["IsCustomShutOffLiquidGF"]).ToString() + ", " +
                            "bNoServiceData = " + Convert.ToBoolean(dtParentService.Rows[0]["bNoServiceData"]).ToString() + ", " +
                            "IsCustomMinCompressFactor = " + Convert.ToBoolean(dtParentService.Rows[0]["IsCustomMinCompressFactor"]).ToString() + ", " +
                            "IsCustomNormCompressFactor = " + Convert.ToBoolean(dtParentService.Rows[0]["IsCustomNormCompressFactor"]).ToString() + ", " +
                            "IsCustomMaxCompressFactor = " + Convert.ToBoolean(dtParentService.Rows[0]["IsCustomMaxCompressFactor"]).ToString() + ", " +
                            "IsCustomOtherCompressFactor = " + Convert.ToBoolean(dtParentService.Rows[0]["IsCustomOtherCompressFactor"]).ToString() + ", " +
                            "IsCustomShutOffCompressFactor = " + Convert.ToBoolean(dtParentService.Rows[0]["IsCustomShutOffCompressFactor"]).ToString() + ", " +
                            "MinOutletSpecVol=" + (Convert.ToString(dtParentService.Rows[0]["MinOutletSpecVol"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MinOutletSpecVol"]) : "null") + ", " +
                            "NormOutletSpecVol=" + (Convert.ToString(dtParentService.Rows[0]["NormOutletSpecVol"]) != "" ? Convert.ToString(dtParentService.Rows[0]["NormOutletSpecVol"]) : "null") + ", " +
                            "MaxOutletSpecVol=" + (Convert.ToString(dtParentService.Rows[0]["MaxOutletSpecVol"]) != "" ? Convert.ToString(dtParentService.Rows[0]["MaxOutletSpecVol"]) : "null") + ", " +
                            "OtherOutletSpecVol=" + (Convert.ToString(dtParentService.Rows[0]["OtherOutletSpecVol"]) != "" ? Convert.ToString(dtParentService.Rows[0]["OtherOutletSpecVol"]) : "null") + ", " +
                            "ShutOffOutletSpecVol=" + (Convert.ToString(dtParentService.Rows[0]["ShutOffOutletSpecVol"]) != "" ? Convert.ToString(dtParentService.Rows[0]["ShutOffOutletSpecVol"]) : "null") +
                            ",MinFlowCondition = null " +
                            ",NormFlowCondition = null" +
                            ",MaxFlowCondition = null" +
                            ",OtherFlowCondition = null" +
                            ",ShutOffFlowCondition = null" +
                            ",MinRequiredCV = null" +
                            ",NormRequiredCV = null" +
                            ",MaxRequiredCV = null" +
                            ",OtherRequiredCV = null" +
                            ",ShutOffRequiredCV = null" +
                            ",MinRatedCv = null" +
                            ",NormRatedCv = null" +
                            ",MaxRatedCv = null" +
                            ",OtherRatedCv = null" +
                            ",ShutOffRatedCv = null" +
                            ",MinTravel = null" +
                            ",NormTravel = null" +
                            ",MaxTravel = null" +
                            ",OtherTravel = null" +
                            ",ShutOffTravel = null" +
                            ",MinSoundLVL = null" +
                            ",NormSoundLVL = null" +
                            ",MaxSoundLVL = null" +
                            ",OtherSoundLVL = null" +
                            ",ShutOffSoundLVL = null" +
                            ",MinFL = null" +
                            ",NormFL = null" +
                            ",MaxFL = null" +
                            ",OtherFL = null" +
                            ",ShutOffFL = null" +
                            ",MinXT = null" +
                            ",NormXT = null" +
                            ",MaxXT = null" +
                            ",OtherXT = null" +
                            ",ShutOffXT = null" +
                            ",MinCalcVelocity = null" +
                            ",NormCalcVelocity = null" +
                            ",MaxCalcVelocity = null" +
                            ",OtherCalcVelocity = null" +
                            ",ShutOffCalcVelocity = null" +
                            ",Warning1 = null" +
                            ",Warning2 = null" +
                            ",Warning3 = null" +
                            ",Warning4 = null" +
                            ",Warning5 = null" +
                            ",Recommendation1 = null" +
                            ",Recommendation2 = null" +
                            ",Recommendation3 = null" +
                            ",Recommendation4 = null" +
                            ",Recommendation5 = null" +
                            ",MinActualCavitationNo = null" +
                            ",NormActualCavitationNo = null" +
                            ",MaxActualCavitationNo = null" +
                            ",OtherActualCavitationNo = null" +
                            ",ShutOffActualCavitationNo = null" +
                            ",MinInletVelocity = null" +
                            ",NormInletVelocity = null" +
                            ",MaxInletVelocity = null" +
                            ",OtherInletVelocity = null" +
                            ",ShutOffInletVelocity = null" +
                            ",MinBodyVelocity = null" +
                            ",NormBodyVelocity = null" +
                            ",MaxBodyVelocity = null" +
                            ",OtherBodyVelocity = null" +
                            ",ShutOffBodyVelocity = null" +
                            ",MinOutletVelocity = null" +
                            ",NormOutletVelocity = null" +
                            ",MaxOutletVelocity = null" +
                            ",OtherOutletVelocity = null" +
                            ",ShutOffOutletVelocity = null" +
                            ",MinVelocityLimit = null" +
                            ",NormVelocityLimit = null" +
                            ",MaxVelocityLimit = null" +
                            ",OtherVelocityLimit = null" +
                            ",ShutOffVelocityLimit = null" +
                            ",MinMachNo = null" +
                            ",NormMachNo = null" +
                            ",MaxMachNo = null" +
                            ",OtherMachNo = null" +
                            ",ShutOffMachNo = null " +
                            "WHERE LineIndexId = " + Convert.ToInt32(Convert.ToString(dtChildSelection.Rows[i]["LineIndexId"])).ToString();
                        // cmd holds no parameters at this point because of the Clear after the
                        // first update, which matches this statement having no "?" marks.
                        cmd.CommandText = sql;
                        // Both SERVICECONDITION updates for the child have now run. If anything
                        // after this fails, the child's conditions are already copied and its
                        // results cleared, while its SELECTION and LINEINDEX status still hold
                        // their earlier values.
                        cmd.ExecuteNonQuery();
                        // StatusChars is read for each child and edited one character at a time,
                        // with each position treated as its own status code. Position 0 always
                        // becomes the configuration status. Positions 1 and 8 change only in the
                        // pricing branch below. Example: "ABCDEFGHI" becomes c + "BCDEFGHI" here,
                        // where c is the text of ConfigurationStatus.InCompleteSelection.
                        string SelectionChars = objCommon.GetQueryValue("SELECT StatusChars FROM SELECTION WHERE LineIndexId = " + Convert.ToInt32(Convert.ToString(dtChildSelection.Rows[i]["LineIndexId"])).ToString(), clsGlobalVariables.objclsGlobalVariables.sProjectConnString.ToString()).ToString();
                        // Remove then Insert swaps exactly one character only while the enum value
                        // is a single digit. A two-digit value would lengthen the string and shift
                        // every later position. An empty StatusChars throws here and ends the
                        // whole call.
                        SelectionChars = SelectionChars.Remove(0, 1);
                        // The cast to int followed by ToString writes the enum's numeric value as
                        // decimal digits. This is the same value the SELECTION update below stores
                        // in ConfigStatus, so the first character and the column agree. This
                        // method never touches positions 2 to 7 or anything from position 9 on.
                        SelectionChars = SelectionChars.Insert(0, ((int)clsCommon.ConfigurationStatus.InCompleteSelection).ToString());

                        // Pricing is reset only when the actuator became invalid and the child has
                        // a ValveModel other than "0" or empty. Other children keep their pricing
                        // totals and pricing characters.
                        if (isActBecomeInvalid == true && Convert.ToString(dtChildSelection.Rows[i]["ValveModel"]) != "0" && Convert.ToString(dtChildSelection.Rows[i]["ValveModel"]) != "")
                        {
                            // StatusChars must be at least nine characters long, since position 8
                            // is replaced. A shorter string throws ArgumentOutOfRangeException,
                            // which the catch turns into a false result. Continuing the example, c
                            // + "BCDEFGHI" becomes c + p + "CDEFGH" + u, where p is
                            // PricingStatus.InCompleteSelection and u is PricingStatus.UnPriced.
                            SelectionChars = SelectionChars.Remove(1, 1);
                            // Reached only for a child whose ValveModel text is neither "0" nor
                            // empty. A DBNull ValveModel renders as "" and so skips this branch,
                            // together with the PricingHDR update. Position 1 receives a pricing
                            // status rather than a configuration status, so two different enums
                            // share the one string.
                            SelectionChars = SelectionChars.Insert(1, ((int)clsCommon.PricingStatus.InCompleteSelection).ToString());
                            // Position 8 is counted on the string after the edits at positions 0
                            // and 1. Those edits keep its length only while both inserted values
                            // are single digits. If either insert had two digits, the character
                            // that started at index 7 would sit at index 8 and be the one removed.
                            SelectionChars = SelectionChars.Remove(8, 1);
                            // For single-digit values the string now has its original length
                            // again, and that is the text the SELECTION update saves. The
                            // PricingHDR update that follows does not touch StatusChars.
                            SelectionChars = SelectionChars.Insert(8, ((int)clsCommon.PricingStatus.UnPriced).ToString());

                            // Zeroes the stored totals so no price tied to the old actuator stays
                            // on the line. The PricingHDR row itself is kept.
                            sql = " UPDATE PricingHDR " +
                                                " SET " +
                                                "  ChargeTotal = 0," +
                                                "  OtherAdderTotal = 0 ," +
                                                "  TotalUnitPrice = 0, " +
                                                " DiscountedUnitPrice = 0 ," +
                                                " TotalNetPrice = 0 " +
                                                " WHERE LineIndexId = " + Convert.ToInt32(Convert.ToString(dtChildSelection.Rows[i]["LineIndexId"])).ToString();

                            // Runs before the SELECTION update in the same pass. If the child has
                            // no PricingHDR row, the update affects no rows and raises no error.
                            // The characters edited above are still saved, so a line can be marked
                            // unpriced with no totals row behind it.
                            cmd.CommandText = sql;
                            // If this statement fails, the catch returns before the SELECTION
                            // update, so the edited SelectionChars is never written. The two
                            // SERVICECONDITION updates for this child remain in place.
                            cmd.ExecuteNonQuery();

                        }
                       
                        // Must run after the pricing branch, because SelectionChars is only saved
                        // here. Moving this UPDATE earlier would lose the pricing characters set
                        // above. Advisories are cleared along with the sizing results.
                        sql = "";
                        // ConfigStatus is written into the SQL text as the enum's integer, while
                        // StatusChars goes through a parameter because it is a string. Advisories
                        // is set to null in the same statement, so these three changes reach the
                        // child's SELECTION row together.
                        sql = "UPDATE SELECTION " +
                            "SET Advisories=null, " +
                            "ConfigStatus = " + ((int)clsCommon.ConfigurationStatus.InCompleteSelection) + ", " +
                            "StatusChars = ?" +
                            " WHERE LineIndexId = " + Convert.ToInt32(Convert.ToString(dtChildSelection.Rows[i]["LineIndexId"])).ToString();

                        // StatusChars is bound as the single "?" parameter. Clearing first leaves
                        // no stray parameter ahead of it.
                        cmd.Parameters.Clear();
                        // For a child that skipped the pricing branch, the bound string differs
                        // from the stored StatusChars only at position 0. For a child that took
                        // the branch, it also differs at positions 1 and 8.
                        AddTextParameter(SelectionChars);
                        cmd.CommandText = sql;
                        // As with the other updates, a missing SELECTION row is not detected. The
                        // call affects nothing and the loop moves on to LINEINDEX.
                        cmd.ExecuteNonQuery();
                        // This Clear is what keeps StatusChars from being sent with the LINEINDEX
                        // update, which has no "?" mark. The next child's first statement clears
                        // again before adding its own fourteen values.
                        cmd.Parameters.Clear();

                        // Each statement for the child repeats the same LineIndexId conversion and
                        // gets the same integer. Int32.ToString yields only digits and an optional
                        // leading minus sign, so the WHERE clause can only ever hold a whole
                        // number.
                        sql = "";
                        // LINEINDEX gets the same ConfigStatus as SELECTION, so both tables report
                        // the child as incomplete.
                        sql = "UPDATE LINEINDEX  " +
                            "SET  ConfigStatus = " + ((int)clsCommon.ConfigurationStatus.InCompleteSelection) + " " +
                            " WHERE LineIndexId = " + Convert.ToInt32(Convert.ToString(dtChildSelection.Rows[i]["LineIndexId"])).ToString();

                        // Runs with an empty parameter collection. This is the child's last
                        // statement, so once it completes the child is fully written before the
                        // next index starts.
                        cmd.CommandText = sql;
                        // When this returns, SERVICECONDITION, SELECTION and LINEINDEX for this
                        // LineIndexId hold the parent's conditions, the cleared results and the
                        // incomplete statuses. A pricing-branch child also has zeroed PricingHDR
                        // totals.
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            { 
                // An exception ends the loop at the current child, so later children are not
                // processed in this call.
                clsCommon.Show(ex.Message + "UpdateChildService", clsCommon.Buttons.OK, clsCommon.Icons.Error); 
                // The finally block still runs before this value reaches the caller. The message
                // has no separator before the method name, so a FormatException text such as
                // "Input string was not in a correct format." is shown with UpdateChildService
                // joined directly after the final period.
                return false;
            }
            finally
            {
                // Runs on success and on failure, so the shared command never keeps this method's
                // parameters, even when an exception falls between adding and clearing them.
                cmd.Parameters.Clear();
            }
            // Reached when the loop finishes or dtChildSelection is empty. True means only that no
            // statement threw, not that any row changed, since affected-row counts are never
            // checked.
            return true;
        }
    }
}
